/*
 * Renders the current hours and minutes as an outlined, antialiased text image and shows it as a
 * borderless layered window with per-pixel alpha on the primary screen. DrawTime builds a glyph
 * path, measures it, paints fill and outline onto a 32bpp bitmap, picks the position from
 * settings, then passes the bitmap to SetLayeredBitmap, which pushes it to the window through
 * UpdateLayeredWindow. The owning MainForm sets main and isAlert and calls DrawTime again on each
 * timer tick; isAlert only changes which colours GetTimeColors returns. Hovering the window opens
 * at most one MeetingNameForm popup, which is closed and disposed when the cursor leaves.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ClockWidget
{
    /// <summary>
    /// デスクトップに時刻を表示するレイヤードウィンドウ
    /// </summary>
    public class DispTimeForm : Form
    {
        /// <summary>
        /// メインフォームクラスのインスタンス
        /// </summary>
        public MainForm main { get; set; }

        /// <summary>
        /// アラート中（アラートカラーで表示する）
        /// </summary>
        public bool isAlert = false;

        /// <summary>
        /// The popup currently shown on hover, or null; it is created only in the MouseEnter
        /// handler and released and cleared only in CloseMeetingNameForm.
        /// </summary>
        private MeetingNameForm meetingNameForm;
        private readonly Font timeFont = new Font("Meiryo UI", 36F, FontStyle.Bold, GraphicsUnit.Point, 128);

        /// <summary>
        /// Win32 extended window styles: the layered style lets UpdateLayeredWindow supply the
        /// window's pixels with alpha, and the tool-window style keeps the window out of the
        /// taskbar and the Alt+Tab list.
        /// </summary>
        private const int WS_EX_LAYERED = 0x00080000;
        private const int WS_EX_TOOLWINDOW = 0x00000080;

        /// <summary>
        /// Native device-context and bitmap calls, used only by SetLayeredBitmap.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        [DllImport("user32.dll")]
        private static extern bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref POINT pptDst, ref SIZE psize, IntPtr hdcSrc, ref POINT pptSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);
        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateCompatibleDC(IntPtr hDC);
        [DllImport("gdi32.dll")]
        private static extern bool DeleteDC(IntPtr hdc);
        [DllImport("gdi32.dll")]
        private static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DispTimeForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "ClockWidget";
            // The first image is drawn once the window has been shown and its handle exists; until
            // then DrawTime would return without drawing.
            Shown += (sender, e) => DrawTime();
            MouseEnter += DispTimeForm_MouseEnter;
            MouseLeave += DispTimeForm_MouseLeave;
        }

        /// <summary>
        /// レイヤードウィンドウ・タスクバー非表示
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The styles must be present when the handle is created, because the window's
                // content comes from SetLayeredBitmap rather than from normal painting.
                cp.ExStyle |= WS_EX_LAYERED | WS_EX_TOOLWINDOW;
                return cp;
            }
        }

        /// <summary>
        /// 現在時刻（HH:mm）を設定の色と輪郭で描画し、設定の位置に表示する
        /// </summary>
        public void DrawTime()
        {
            // UpdateLayeredWindow needs the real handle; returning here keeps the Handle property
            // from forcing handle creation before the form is shown.
            if (!IsHandleCreated)
            {
                return;
            }
            try
            {
                GetTimeColors(out Color fillColor, out Color outlineColor);
                using (var path = new GraphicsPath())
                {
                    // AddString takes the size in pixels, not points, so the 36 pt font is
                    // converted at 96 DPI: 36 × 96 / 72 = 48.
                    float emSize = timeFont.SizeInPoints * 96F / 72F;
                    path.AddString(DateTime.Now.ToString("HH:mm"), timeFont.FontFamily, (int)timeFont.Style, emSize, new Point(0, 0), StringFormat.GenericTypographic);
                    // 輪郭線の太さ分の余白を足す
                    int margin = 4;
                    RectangleF bounds = path.GetBounds();
                    // Width and height are rounded up and padded on both sides: a path 120.3 wide
                    // gives 121 + 4 × 2 = 129 pixels.
                    Size size = new Size((int)Math.Ceiling(bounds.Width) + margin * 2, (int)Math.Ceiling(bounds.Height) + margin * 2);
                    using (var bitmap = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb))
                    {
                        using (Graphics g = Graphics.FromImage(bitmap))
                        using (var brush = new SolidBrush(fillColor))
                        using (var pen = new Pen(outlineColor, 3F) { LineJoin = LineJoin.Round })
                        {
                            g.SmoothingMode = SmoothingMode.AntiAlias;
                            // Shifts the path so its measured top-left lands at (margin, margin),
                            // whatever offset the glyphs had from the origin.
                            g.TranslateTransform(margin - bounds.Left, margin - bounds.Top);
                            g.FillPath(brush, path);
                            // The outline is stroked after the fill so the 3-pixel pen lies over
                            // the fill edge; the part of the pen outside the path falls inside the
                            // 4-pixel margin.
                            g.DrawPath(pen, path);
                        }
                        Point location = GetDisplayLocation(size);
                        // Bounds is set before the bitmap is applied so the form's own position
                        // and size match what UpdateLayeredWindow shows.
                        Bounds = new Rectangle(location, size);
                        SetLayeredBitmap(bitmap, location);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and the previous image stays on screen; this relies on main
                // having been assigned by the owner.
                main.OutLogFile("時刻の画像変換処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        /// <summary>
        /// 時刻の塗りつぶし色と輪郭色（指定なしは白と黒、アラート中はアラートカラーの指定を優先）
        /// </summary>
        public void GetTimeColors(out Color fillColor, out Color outlineColor)
        {
            var settings = Properties.Settings.Default;
            // Each colour falls back on its own: with only the fill option on, a custom fill is
            // drawn with the default black outline.
            fillColor = settings.defaultColorCheck ? settings.defaultColor : Color.White;
            outlineColor = settings.defaultOutlineCheck ? settings.defaultOutlineColor : Color.Black;
            // During an alert each alert colour replaces the normal one only when its own option
            // is on; otherwise the normal colour stays.
            if (isAlert)
            {
                if (settings.outlookWarningColorCheck)
                {
                    fillColor = settings.outlookWarningColor;
                }
                if (settings.outlookWarningOutlineCheck)
                {
                    outlineColor = settings.outlookWarningOutlineColor;
                }
            }
        }

        /// <summary>
        /// 表示位置（プライマリスクリーンの作業領域の四隅・中心と位置補正）
        /// </summary>
        public Point GetDisplayLocation(Size size)
        {
            var settings = Properties.Settings.Default;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Each corner coordinate moves inward by its offset; right and bottom also subtract
            // the image size so the image's far edge, not its origin, sits at the offset.
            int left = area.Left + settings.offsetLeft;
            int right = area.Right - size.Width - settings.offsetRight;
            int top = area.Top + settings.offsetTop;
            int bottom = area.Bottom - size.Height - settings.offsetBottom;
            // Worked case: working area 1920×1040 at (0,0), image 129×60, right and bottom offsets
            // 10 gives (1920−129−10, 1040−60−10) = (1781, 970) at bottom-right.
            switch (settings.SelectedPosition)
            {
                case DisplayPosition.左上:
                    return new Point(left, top);
                case DisplayPosition.右上:
                    return new Point(right, top);
                case DisplayPosition.中心:
                    // The centre position ignores all four offsets.
                    return new Point(area.Left + (area.Width - size.Width) / 2, area.Top + (area.Height - size.Height) / 2);
                case DisplayPosition.左下:
                    return new Point(left, bottom);
                // Bottom-right is also the result for any position value not listed above.
                default:
                    return new Point(right, bottom);
            }
        }

        /// <summary>
        /// 32bpp ARGBのビットマップをUpdateLayeredWindowで画面に反映する
        /// </summary>
        private void SetLayeredBitmap(Bitmap bitmap, Point location)
        {
            // The screen DC is the destination for UpdateLayeredWindow and the template for the
            // memory DC that holds the source bitmap.
            IntPtr screenDc = GetDC(IntPtr.Zero);
            IntPtr memDc = CreateCompatibleDC(screenDc);
            IntPtr hBitmap = IntPtr.Zero;
            IntPtr oldBitmap = IntPtr.Zero;
            try
            {
                // UpdateLayeredWindow reads its source from a device context, so the managed
                // bitmap is copied into a GDI bitmap that must be deleted afterwards.
                hBitmap = bitmap.GetHbitmap(Color.FromArgb(0));
                // The memory DC's previous bitmap is kept so it can be selected back before the
                // new bitmap is deleted.
                oldBitmap = SelectObject(memDc, hBitmap);
                SIZE size = new SIZE { cx = bitmap.Width, cy = bitmap.Height };
                POINT pointSource = new POINT { x = 0, y = 0 };
                POINT topPos = new POINT { x = location.X, y = location.Y };
                // Constant alpha 255 leaves opacity entirely to each pixel's alpha, and
                // AC_SRC_ALPHA makes the blend use that per-pixel alpha.
                BLENDFUNCTION blend = new BLENDFUNCTION
                {
                    BlendOp = AC.AC_SRC_OVER,
                    BlendFlags = 0,
                    SourceConstantAlpha = 255,
                    AlphaFormat = AC.AC_SRC_ALPHA
                };
                UpdateLayeredWindow(Handle, screenDc, ref topPos, ref size, memDc, ref pointSource, 0, ref blend, ULW.ULW_ALPHA);
            }
            finally
            {
                ReleaseDC(IntPtr.Zero, screenDc);
                if (hBitmap != IntPtr.Zero)
                {
                    // Cleanup runs even when GetHbitmap or the update throws; the old bitmap is
                    // put back first because a GDI bitmap still selected into a DC is not deleted.
                    SelectObject(memDc, oldBitmap);
                    DeleteObject(hBitmap);
                }
                DeleteDC(memDc);
            }
        }

        /// <summary>
        /// カーソルが重なったら日付と会議のポップアップを表示する
        /// </summary>
        private void DispTimeForm_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                var settings = Properties.Settings.Default;
                // With both popup contents switched off in settings, nothing is shown.
                if (!settings.onCursorDateCheck && !settings.onCursorMeetingNameCheck)
                {
                    return;
                }
                // Any earlier popup is closed first, so at most one exists.
                CloseMeetingNameForm();
                meetingNameForm = new MeetingNameForm { main = main, dispTimeForm = this, TopMost = true };
                // The popup decides itself whether it has anything to show; when it reports false
                // it is discarded without being shown.
                if (meetingNameForm.DispDateAndMeeting())
                {
                    meetingNameForm.Show();
                }
                else
                {
                    CloseMeetingNameForm();
                }
            }
            catch (Exception ex)
            {
                main.OutLogFile("日付ポップアップの表示処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        /// <summary>
        /// カーソルが外れたらポップアップを閉じる
        /// </summary>
        private void DispTimeForm_MouseLeave(object sender, EventArgs e)
        {
            CloseMeetingNameForm();
        }

        private void CloseMeetingNameForm()
        {
            if (meetingNameForm != null && !meetingNameForm.IsDisposed)
            {
                meetingNameForm.Close();
                // 表示前のフォームはCloseで破棄されないため
                meetingNameForm.Dispose();
            }
            // Cleared even when the form was already disposed elsewhere, so the next hover starts
            // fresh.
            meetingNameForm = null;
        }
    }
}
