/* Stand-in for gdi32.dll (memory DCs and bitmap objects) on this machine; not part of ClockWidget itself.
 * A DC handle is a pointer to a struct that remembers the selected bitmap (a libgdiplus GpBitmap*). */
#include <stdlib.h>

struct dc { void *bitmap; };
extern int GdipDisposeImage(void *image);           /* from libgdiplus */

void *CreateCompatibleDC(void *hdc) { (void)hdc; return calloc(1, sizeof(struct dc)); }
int DeleteDC(void *hdc) { free(hdc); return 1; }

void *SelectObject(void *hdc, void *obj)
{
    struct dc *dc = hdc;
    void *old;
    if (!dc) return NULL;
    old = dc->bitmap;
    dc->bitmap = obj;
    return old;
}

int DeleteObject(void *obj) { return obj && GdipDisposeImage(obj) == 0; }
