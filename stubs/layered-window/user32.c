/* Stand-in for user32.dll (GetDC, ReleaseDC, UpdateLayeredWindow) on this machine; not part of ClockWidget itself.
 * hwnd is Mono's Control.Handle = the X client window; its X parent is the form's whole window.
 * No compositor: the window is cleared to the desktop (root) background, then the bitmap is
 * alpha-blended onto it with libgdiplus. Mono may still paint the form's BackColor on Expose. */
#include <X11/Xlib.h>

typedef struct { int x, y; } POINT;
typedef struct { int cx, cy; } SIZE;
struct dc { void *bitmap; };                        /* same layout as in gdi32.c */

extern int GdipCreateFromXDrawable_linux(Drawable d, Display *dpy, void **graphics);
extern int GdipDrawImageI(void *graphics, void *image, int x, int y);
extern int GdipDeleteGraphics(void *graphics);

static Display *dpy;
static struct dc screen_dc;

void *GetDC(void *hwnd) { (void)hwnd; return &screen_dc; }
int ReleaseDC(void *hwnd, void *hdc) { (void)hwnd; (void)hdc; return 1; }

int UpdateLayeredWindow(void *hwnd, void *hdcDst, POINT *pptDst, SIZE *psize, void *hdcSrc,
                        POINT *pptSrc, int crKey, void *pblend, int dwFlags)
{
    Window win = (Window)hwnd, root, parent, *kids;
    unsigned int nkids;
    void *g, *bmp = hdcSrc ? ((struct dc *)hdcSrc)->bitmap : NULL;
    (void)hdcDst; (void)pptSrc; (void)crKey; (void)pblend; (void)dwFlags;

    if (!win || !psize || psize->cx <= 0 || psize->cy <= 0) return 0;
    if (!dpy && !(dpy = XOpenDisplay(NULL))) return 0;
    if (!XQueryTree(dpy, win, &root, &parent, &kids, &nkids)) return 0;
    if (kids) XFree(kids);
    if (parent != root) {
        XSetWindowBackgroundPixmap(dpy, parent, ParentRelative);
        if (pptDst) XMoveResizeWindow(dpy, parent, pptDst->x, pptDst->y, psize->cx, psize->cy);
    }
    XSetWindowBackgroundPixmap(dpy, win, ParentRelative);
    XResizeWindow(dpy, win, psize->cx, psize->cy);
    XClearWindow(dpy, win);       /* previous frame gone; the desktop (root background) shows through */
    if (bmp && GdipCreateFromXDrawable_linux(win, dpy, &g) == 0) {
        GdipDrawImageI(g, bmp, 0, 0);
        GdipDeleteGraphics(g);
    }
    XFlush(dpy);
    return 1;
}
