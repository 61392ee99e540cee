/*
 * Builds and positions a borderless pop-up that shows today's date and the day's meeting list near
 * the mouse cursor. DispDateAndMeeting runs the whole sequence in order: SetMeetingNames fills the
 * two text boxes from the settings and main.MeetingNameList, ChangeFormSize shrinks the boxes and
 * the form to fit the measured text, and UpdateLocation places the form beside the cursor on the
 * screen that holds dispTimeForm. The designer widths captured in the constructor act as upper
 * limits for every later resize. Both main and dispTimeForm must be assigned before these methods
 * run, because they use them without null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ClockWidget
{
    /// <summary>
    /// 日付ポップアップクラス
    /// </summary>
    public class MeetingNameForm : Form
    {
        /// <summary>
        /// メインフォームクラスのインスタンス
        /// </summary>
        public MainForm main { get; set; }
        /// <summary>
        /// ディスプレイフォームクラスのインスタンス
        /// </summary>
        public DispTimeForm dispTimeForm { get; set; }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MeetingNameForm()
        {
            // Must run first, so the text boxes exist before their widths are read and the border
            // panels are layered over them.
            InitializeComponent();

            // フォームのボーダースタイルを「なし」に設定
            this.FormBorderStyle = FormBorderStyle.None;

            // 表示位置を手動で設定する
            this.StartPosition = FormStartPosition.Manual;

            // フォームの外周の4辺に1ピクセルの黒線を描画
            int borderSize = 1;
            Color borderColor = Color.Black;

            // 上辺の線
            Panel topPanel = new Panel { BackColor = borderColor, Height = borderSize, Dock = DockStyle.Top };
            // Each one-pixel docked panel draws one edge of the frame, because the form has no
            // border of its own.
            this.Controls.Add(topPanel);

            // 下辺の線
            Panel bottomPanel = new Panel { BackColor = borderColor, Height = borderSize, Dock = DockStyle.Bottom };
            this.Controls.Add(bottomPanel);

            // 左辺の線
            Panel leftPanel = new Panel { BackColor = borderColor, Width = borderSize, Dock = DockStyle.Left };
            this.Controls.Add(leftPanel);

            // 右辺の線
            Panel rightPanel = new Panel { BackColor = borderColor, Width = borderSize, Dock = DockStyle.Right };
            this.Controls.Add(rightPanel);

            // Raising the four panels to the top of the z-order keeps the text boxes, added
            // earlier by InitializeComponent, from painting over the frame lines.
            topPanel.BringToFront();
            bottomPanel.BringToFront();
            leftPanel.BringToFront();
            rightPanel.BringToFront();

            // The designer sizes (433 pixels wide for both boxes before DPI scaling) are saved
            // here and later serve as the maximum widths in ChangeFormSize and FormatMeetingNames.
            initialDateTextBoxWidth = dateTextBox.Width;
            initialMeetingNameWidth = meetingNameRichTextBox.Width;
            // Clearing the designer sample text keeps it from ever appearing before
            // SetMeetingNames fills the boxes.
            dateTextBox.Text = "";
            meetingNameRichTextBox.Text = "";
            // Keeps the date box pinned to the top-left corner while ChangeFormSize changes the
            // form size.
            dateTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
        }

        /// <summary>
        /// Upper bound for the date box width, which ChangeFormSize never exceeds.
        /// </summary>
        private int initialDateTextBoxWidth;
        /// <summary>
        /// Upper bound for the meeting list width, used both for truncating names and for sizing
        /// the box.
        /// </summary>
        private int initialMeetingNameWidth;

        private void MeetingNameForm_Shown(object sender, EventArgs e)
        {
            // BeginInvoke queues the refresh on the message loop, so it runs after the Shown event
            // has finished rather than inside it.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                SetMeetingNames();
            }));
        }
        /// <summary>
        /// 日付ポップアップを表示する
        /// </summary>
        public bool DispDateAndMeeting()
        {
            // Returns true only when there is something to show and sizing and positioning have
            // run; false when both boxes are empty or any step throws.
            try
            {
                SetMeetingNames();
                // Nothing to show when the date option is off and the meeting text was cleared, so
                // the form is not resized or moved.
                if (string.IsNullOrEmpty(dateTextBox.Text) && string.IsNullOrEmpty(meetingNameRichTextBox.Text))
                {
                    return false;
                }
                // Sizing must come before UpdateLocation, because the placement uses the form's
                // new Width and Height to decide whether it fits right of and below the cursor.
                ChangeFormSize();
                UpdateLocation();
                // Clearing the selections and the active control leaves no caret or highlighted
                // text in the read-only boxes.
                dateTextBox.SelectionStart = 0;
                dateTextBox.SelectionLength = 0;
                meetingNameRichTextBox.SelectionStart = 0;
                meetingNameRichTextBox.SelectionLength = 0;
                this.ActiveControl = null;
                return true;
            }
            catch (Exception ex)
            {
                main.OutLogFile("日付ポップアップ表示処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), false);
                return false;
            }
        }

        /// <summary>
        /// 日付と会議名を設定するメソッド
        /// </summary>
        public void SetMeetingNames()
        {
            // The date and the meeting text are decided independently: the date only depends on
            // onCursorDateCheck, while the meeting text needs both outlookScheduleCheck and
            // onCursorMeetingNameCheck and otherwise is cleared.
            try
            {
                if (Properties.Settings.Default.onCursorDateCheck)
                {
                    var now = DateTime.Now;
                    // The ja-JP culture gives a Japanese day-of-week name in the parentheses, for
                    // example 2025/12/31（水）.
                    string formattedDate = now.ToString("yyyy/MM/dd（ddd）", new CultureInfo("ja-JP"));
                    dateTextBox.Text = formattedDate;
                }
                else
                {
                    dateTextBox.Text = "";
                }

                if (Properties.Settings.Default.outlookScheduleCheck && Properties.Settings.Default.onCursorMeetingNameCheck)
                {
                    // If none of the three kinds of appointment is selected, a notice is shown
                    // instead of a list and the method stops.
                    if (!Properties.Settings.Default.olNonMeetingCheck && !Properties.Settings.Default.olMeetingCheck && !Properties.Settings.Default.olMeetingReceivedCheck)
                    {
                        meetingNameRichTextBox.Text = "「取得対象の予定」が未選択です。";
                        return;
                    }
                    if (main.OutlookRunning != true)
                    {
                        meetingNameRichTextBox.Text = "Outlookが未起動です。";
                        return;
                    }
                    // The list is read from the main form; null and empty are treated the same.
                    List<MeetingInfo> _meetingNameList = main.MeetingNameList;
                    if (_meetingNameList == null || _meetingNameList.Count == 0)
                    {
                        // The empty-list message is chosen in this order: all-day target mode,
                        // then warning minutes turned off, then within-time mode, which names the
                        // minute count (for example 15 gives 15分以内の予定はありません。), and otherwise the
                        // box is left blank.
                        if (Properties.Settings.Default.onCusorTargetMeeting == OnCursorMeetingType.当日すべての会議)
                        {
                            meetingNameRichTextBox.Text = "本日の予定はありません。";
                        }
                        else if (Properties.Settings.Default.outlookScheduleCheck && !Properties.Settings.Default.outlookWarningMinCheck)
                        {
                            meetingNameRichTextBox.Text = "本日の予定はありません。";
                        }
                        else if (Properties.Settings.Default.onCusorTargetMeeting == OnCursorMeetingType.時間内の会議のみ)
                        {
                            meetingNameRichTextBox.Text = Properties.Settings.Default.outlookWarningMin.ToString() + "分以内の予定はありません。";
                        }
                        else
                        {
                            meetingNameRichTextBox.Text = "";
                            return;
                        }
                        return;
                    }
                    // 現在時間を取得
                    DateTime currentDateTime = DateTime.Now;
                    // StartTimeが現在日付と時間が同じ予定を除外する
                    var filteredMeetings = new List<MeetingInfo>();
                    // Only the hour and minute are compared, so at 13:00 a meeting starting at
                    // 13:00 is dropped while one at 13:05 is kept.
                    foreach (var meeting in _meetingNameList)
                    {
                        DateTime startTime = meeting.StartTime;
                        if (startTime.ToString("HH:mm") != currentDateTime.ToString("HH:mm"))
                        {
                            filteredMeetings.Add(meeting);
                        }
                    }
                    // MeetingInfoのStartTimeとSubjectをフォーマットしてリスト化
                    List<string> formattedMeetingNameList = filteredMeetings.Select(m => string.Format("{0:HH:mm}　{1}", m.StartTime, m.Subject)).ToList();
                    // 会議名が表示幅を超えたら切り捨てて行数は5に制限
                    int maxLines = 5;
                    // The box font and the saved initial width are used so truncation matches the
                    // pixels the box will actually show.
                    var targetFont = meetingNameRichTextBox.Font;
                    List<string> formattedText = FormatMeetingNames(formattedMeetingNameList, targetFont, initialMeetingNameWidth, maxLines);
                    // A null result means FormatMeetingNames already logged an error; the box
                    // keeps whatever text it had before.
                    if (formattedText == null)
                    {
                        return;
                    }
                    meetingNameRichTextBox.Text = string.Join(Environment.NewLine, formattedText);

                    // Warning colouring applies only when warning minutes, meeting names, all-day
                    // target mode and the warning colour option are all on; otherwise every line
                    // keeps the box's default colour.
                    if (Properties.Settings.Default.outlookWarningMinCheck)
                    {
                        if (Properties.Settings.Default.onCursorMeetingNameCheck)
                        {
                            if (Properties.Settings.Default.onCusorTargetMeeting == OnCursorMeetingType.当日すべての会議)
                            {
                                if (Properties.Settings.Default.outlookWarningColorCheck)
                                {
                                    // 0～outlookWarningMin分の予定の文字色を決める
                                    Color textcolor = Color.Red;
                                    // The threshold of 2 is looser than the method's default of
                                    // 4.5; a colour that fails it falls back to red.
                                    bool isReadable = IsTextColorReadable(Properties.Settings.Default.outlookWarningColor, this.BackColor, 2);
                                    if (!isReadable)
                                    {
                                        textcolor = Color.Red;
                                    }
                                    else
                                    {
                                        textcolor = Properties.Settings.Default.outlookWarningColor;
                                    }
                                    // 色を適用する対象のMeetingInfoを選択する
                                    int outlookWarningMin = Properties.Settings.Default.outlookWarningMin;
                                    // The warning window runs from now to now plus the setting, so
                                    // at 12:50 with 15 minutes endTime is 13:05.
                                    DateTime endTime = currentDateTime.AddMinutes(outlookWarningMin);

                                    // 色を適用する部分を特定して色を設定
                                    var lines = meetingNameRichTextBox.Lines;
                                    // Running character offset of the current line's start inside
                                    // the box text.
                                    int index = 0;
                                    meetingNameRichTextBox.SuspendLayout(); // 再描画を抑制
                                    foreach (var line in lines)
                                    {
                                        // Lines outside the window, and lines such as 他 whose
                                        // first five characters are not a time, are painted black.
                                        Color colorToApply = Color.Black;

                                        // 時間部分を解析してチェック   
                                        if (line.Length >= 5 && DateTime.TryParseExact(line.Substring(0, 5), "HH:mm", null, DateTimeStyles.None, out DateTime lineTime))
                                        {
                                            // 条件に一致する行に警告色を適用する
                                            DateTime meetingDateTime = DateTime.Today.AddHours(lineTime.Hour).AddMinutes(lineTime.Minute);
                                            // With now 12:50 and endTime 13:05, a 13:00 line is
                                            // coloured and a 13:10 line stays black; both ends are
                                            // inclusive.
                                            if (meetingDateTime >= currentDateTime && meetingDateTime <= endTime)
                                            {
                                                colorToApply = textcolor;
                                            }
                                        }

                                        // 色を適用
                                        meetingNameRichTextBox.Select(index, line.Length);
                                        // Colour is set line by line through the selection, since
                                        // a RichTextBox colours only the selected range.
                                        meetingNameRichTextBox.SelectionColor = colorToApply;

                                        // 次の行の開始位置を計算
                                        index += line.Length + 1; // +1 は改行文字分
                                    }
                                }
                            }
                        }
                    }
                    // Clears the selection left by the colouring loop so no text appears
                    // highlighted.
                    meetingNameRichTextBox.SelectionLength = 0;
                    meetingNameRichTextBox.ResumeLayout(); // 再描画を再開
                }
                else
                {
                    meetingNameRichTextBox.Text = "";
                }
            }
            catch (Exception ex)
            {
                main.OutLogFile("日時または会議名取得処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
                return;
            }
        }

        /// <summary>
        /// 会議名リストの文字数が一定の文字数を超えたら切り捨てて...で表示するメソッド
        /// </summary>
        private List<string> FormatMeetingNames(List<string> meetingNames, Font font, int maxWidth, int maxLines)
        {
            // Returns at most maxLines truncated entries, then a single 他 entry when more names
            // remain; with seven names and maxLines 5 the result has six lines. Returns null if
            // anything throws.
            try
            {
                var result = new List<string>();
                int lineCount = 0;
                // Four extra pixels of allowance are given before truncation.
                maxWidth = maxWidth + 4;
                foreach (var meetingName in meetingNames)
                {
                    if (lineCount >= maxLines)
                    {
                        // The marker is added only when a further name exists, so exactly five
                        // names give five lines and no marker.
                        result.Add("他");
                        break;
                    }
                    // main.TruncateTextToEnd shortens each line to the pixel width, using ... as
                    // the ending.
                    string truncatedName = main.TruncateTextToEnd(meetingName, font, maxWidth, "...");
                    result.Add(truncatedName);
                    lineCount++;
                }
                return result;
            }
            catch (Exception ex)
            {
                main.OutLogFile("会議名リストの生成処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
                return null;
            }
        }

        // 日付ポップアップの文字数により長さを変える
        /// <summary>
        /// フォームサイズ変更メソッド
        /// </summary>
        public void ChangeFormSize()
        {
            // The date box's current location is the anchor point: the meeting box goes either at
            // that point (no date) or 5 pixels below the date box.
            Point initialPosition = dateTextBox.Location;
            int dateTextBoxNewWidth = 0;
            int meetingNameNewWidth = 0;
            try
            {
                // With no date, the meeting box takes the date box's place and the date box is
                // hidden.
                if (string.IsNullOrEmpty(dateTextBox.Text))
                {
                    meetingNameRichTextBox.Location = initialPosition;
                    dateTextBox.SendToBack();
                    dateTextBox.Visible = false;
                }
                else
                {
                    // 文字列の幅を計算し、widthを調整する
                    using (Graphics g = dateTextBox.CreateGraphics())
                    {
                        // GenericTypographicを使用して余分なスペースを最小限にする
                        StringFormat tightFormat = new StringFormat(StringFormat.GenericTypographic);
                        // A single range covering the whole string lets MeasureCharacterRanges
                        // return the tight ink bounds of the full text.
                        CharacterRange[] ranges = { new CharacterRange(0, dateTextBox.Text.Length) };
                        tightFormat.SetMeasurableCharacterRanges(ranges);

                        // The unbounded layout rectangle keeps the text on one line, so the
                        // measured width is the full single-line width.
                        Region[] tightRegions = g.MeasureCharacterRanges(
                            dateTextBox.Text,
                            dateTextBox.Font,
                            new RectangleF(0, 0, float.MaxValue, float.MaxValue),
                            tightFormat);

                        RectangleF bounds = tightRegions[0].GetBounds(g);
                        tightRegions[0].Dispose();
                        tightFormat.Dispose();

                        // 計算された幅をTextBoxのWidthに設定
                        dateTextBoxNewWidth = (int)Math.Ceiling(bounds.Width);
                        // The width is capped at the designer width; longer dates are clipped
                        // rather than widening the form.
                        if (dateTextBoxNewWidth > initialDateTextBoxWidth)
                        {
                            dateTextBoxNewWidth = initialDateTextBoxWidth; // 最大幅を制限
                        }
                        dateTextBox.Width = dateTextBoxNewWidth;
                        dateTextBox.Height = (int)Math.Ceiling(bounds.Height); // テキストの高さに合わせて調整
                    }
                    dateTextBox.Location = initialPosition;

                    // meetingNameRectichTextBoxの位置調整 
                    meetingNameRichTextBox.Left = dateTextBox.Left;
                    meetingNameRichTextBox.Top = dateTextBox.Bottom + 5;
                    dateTextBox.BringToFront(); // 表示順を最前面に変更
                }

                // With no meeting text, the form wraps only the date box, using its left offset as
                // the margin on both sides and 6 extra pixels in height.
                if (string.IsNullOrEmpty(meetingNameRichTextBox.Text))
                {
                    int borderWidth = dateTextBox.Left;
                    ClientSize = new System.Drawing.Size(dateTextBox.Width + borderWidth * 2, dateTextBox.Height + 6); // 上下の枠線の幅を加算
                    meetingNameRichTextBox.Visible = false;
                }
                else
                {
                    // 各行の幅を計算して最大幅を見つける
                    List<string> lines = meetingNameRichTextBox.Text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None).ToList();
                    int maxLineWidth = 0;

                    foreach (var line in lines)
                    {
                        int lineWidth = TextRenderer.MeasureText(line, meetingNameRichTextBox.Font).Width;
                        maxLineWidth = Math.Max(maxLineWidth, lineWidth);
                    }
                    meetingNameNewWidth = maxLineWidth;
                    int margin = 5;

                    // 枠幅を超えていたらサイズを小さくしてスクロールを出す
                    if (meetingNameNewWidth + margin > initialMeetingNameWidth)
                    {
                        meetingNameNewWidth = initialMeetingNameWidth;
                    }
                    meetingNameRichTextBox.Width = meetingNameNewWidth + margin;
                    // フォームの横幅調整（左右の余白5ピクセルを含む）
                    int borderWidth = dateTextBox.Left;
                    int maxWidth = Math.Max(dateTextBoxNewWidth, meetingNameNewWidth);
                    // 最後の行の絶対位置を取得して高さを設定
                    int lastLineIndex = meetingNameRichTextBox.GetLineFromCharIndex(meetingNameRichTextBox.TextLength);
                    int firstCharIndexOfLastLine = meetingNameRichTextBox.GetFirstCharIndexFromLine(lastLineIndex);
                    Point lastLinePosition = meetingNameRichTextBox.GetPositionFromCharIndex(firstCharIndexOfLastLine);
                    float lastLineHeight;
                    using (Graphics g = meetingNameRichTextBox.CreateGraphics())
                    {
                        lastLineHeight = meetingNameRichTextBox.Font.GetHeight(g);
                    }

                    // 上下の余白3ピクセルを含む高さ
                    meetingNameRichTextBox.Height = (int)Math.Ceiling(lastLinePosition.Y + lastLineHeight) + 6;

                    // ClientSizeを計算
                    ClientSize = new System.Drawing.Size(maxWidth + borderWidth * 2, ClientSize.Height); // 上下の枠線の幅を加算

                    // dateTextBoxが空の場合の処理
                    if (string.IsNullOrEmpty(dateTextBox.Text))
                    {
                        this.Height = meetingNameRichTextBox.Height + 6; // 上下の枠線の幅を合計して設定
                    }
                    else
                    {
                        // The sum is date height, the 5-pixel gap set above, the meeting box
                        // height, and 10 pixels of padding.
                        this.Height = dateTextBox.Height + 5 + meetingNameRichTextBox.Height + 10;
                    }
                    this.Refresh();
                    dateTextBox.Visible = true;
                    meetingNameRichTextBox.Visible = true;
                }
            }
            catch (Exception ex)
            {
                main.OutLogFile("会議名の省略処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }
        /// <summary>
        /// 日付ポップアップの位置を変更
        /// </summary>
        public void UpdateLocation()
        {
            // Starts from the primary screen's working area and switches to any screen whose
            // working area contains dispTimeForm's top-left corner; if several contain it, the
            // last one found wins.
            try
            {
                // DispTimeFormのあるウィンドウを特定
                int screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
                int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
                int screenTop = Screen.PrimaryScreen.WorkingArea.Top;
                int screenLeft = Screen.PrimaryScreen.WorkingArea.Left;
                foreach (System.Windows.Forms.Screen screen in Screen.AllScreens)
                {
                    if (screen.WorkingArea.Contains(dispTimeForm.Location))
                    {
                        // DispTimeFormがあるウィンドウ
                        screenHeight = screen.WorkingArea.Height;
                        screenWidth = screen.WorkingArea.Width;
                        screenTop = screen.WorkingArea.Top;
                        screenLeft = screen.WorkingArea.Left;
                    }
                }        
                Point cursorPosition = Cursor.Position; // マウスカーソルの現在位置を取得
                int dateFormWidth = this.Width;
                int dateFormHeight = this.Height;
                int dispMargin = 5;
                int newX, newY;
                // 右に余白がある場合
                if (cursorPosition.X + dateFormWidth + dispMargin <= screenLeft + screenWidth)
                {
                    newX = cursorPosition.X + dispMargin;
                }
                else
                {
                    newX = cursorPosition.X - dateFormWidth - dispMargin;
                }
                // 下に余白がある場合
                if (cursorPosition.Y + dateFormHeight + dispMargin <= screenTop + screenHeight)
                {
                    newY = cursorPosition.Y + dispMargin;
                }
                else
                {
                    newY = cursorPosition.Y - dateFormHeight - dispMargin;
                }
                Location = new Point(newX, newY);
            }
            catch (Exception ex)
            {
                main.OutLogFile("日付の位置設定処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }
        // 背景色と文字色の相性が良いかを判定するメソッド
        public bool IsTextColorReadable(Color textColor, Color backgroundColor, double minContrastRatio = 4.5)
        {
            // 相対輝度を計算
            double L1 = CalculateRelativeLuminance(textColor);
            double L2 = CalculateRelativeLuminance(backgroundColor);

            // コントラスト比を計算
            double contrastRatio = (Math.Max(L1, L2) + 0.05) / (Math.Min(L1, L2) + 0.05);

            // 判定条件を返す
            return contrastRatio >= minContrastRatio;
        }

        /// <summary>
        /// Each channel is scaled to 0–1 and linearised before weighting, so black gives 0 and
        /// white gives 1.
        /// </summary>
        internal static double CalculateRelativeLuminance(Color color)
        {
            double R = color.R / 255.0;
            double G = color.G / 255.0;
            double B = color.B / 255.0;

            // sRGB変換
            R = R <= 0.03928 ? R / 12.92 : Math.Pow((R + 0.055) / 1.055, 2.4);
            G = G <= 0.03928 ? G / 12.92 : Math.Pow((G + 0.055) / 1.055, 2.4);
            B = B <= 0.03928 ? B / 12.92 : Math.Pow((B + 0.055) / 1.055, 2.4);

            // 相対輝度の計算 (ITU-R BT.709)
            return 0.2126 * R + 0.7152 * G + 0.0722 * B;
        }
        /// <summary>
        /// 会議名の取得結果を一時保存する辞書
        /// </summary>
        private Dictionary<string, List<string>> truncatedNameCache = new Dictionary<string, List<string>>();
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Standard disposal of the designer component container; this form's
            // InitializeComponent does not create one, so only the base disposal does work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// FormClosingイベントハンドラ
        /// </summary>
        private void MeetingNameForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Drops the reference to dispTimeForm and disposes the form while it is closing; any
            // exception is logged and not rethrown.
            try
            {
                // フォームとデータ参照のクリア
                if (dispTimeForm != null)
                {
                    this.dispTimeForm = null;
                }
                // 安全な Dispose 呼び出し
                if (!this.IsDisposed)
                {
                    try
                    {
                        this.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // Dispose の例外もログに記録して握りつぶす
                        this.main?.OutLogFile($"MeetingNameForm.Dispose()時に例外が発生しました: {ex.ToString()}", true);
                    }
                }
            }
            catch (Exception ex)
            {
                this.main?.OutLogFile($"MeetingNameForm_FormClosedで例外が発生しました: {ex.ToString()}", true);
            }
        }
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// The designer sizes set here become the width caps saved in the constructor; the sample
        /// texts are replaced there before display.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateTextBox = new System.Windows.Forms.TextBox();
            this.meetingNameRichTextBox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // dateTextBox
            // 
            this.dateTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dateTextBox.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTextBox.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.dateTextBox.Location = new System.Drawing.Point(5, 3);
            this.dateTextBox.Name = "dateTextBox";
            this.dateTextBox.ReadOnly = true;
            this.dateTextBox.Size = new System.Drawing.Size(433, 25);
            this.dateTextBox.TabIndex = 0;
            this.dateTextBox.TabStop = false;
            this.dateTextBox.Text = "2025/12/31（水）";
            // 
            // meetingNameRichTextBox
            // 
            this.meetingNameRichTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.meetingNameRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.meetingNameRichTextBox.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.meetingNameRichTextBox.Location = new System.Drawing.Point(5, 34);
            this.meetingNameRichTextBox.Name = "meetingNameRichTextBox";
            this.meetingNameRichTextBox.ReadOnly = true;
            this.meetingNameRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.meetingNameRichTextBox.Size = new System.Drawing.Size(433, 79);
            this.meetingNameRichTextBox.TabIndex = 1;
            this.meetingNameRichTextBox.TabStop = false;
            this.meetingNameRichTextBox.Text = "13:00 プロジェクト進捗確認\n13:00 【お願い】コンプリートカー対応のアプリ機能開発に" +
    "ついて\n13:05 １２３４５６７８９０１２３４５６７８９０１２３４５";
            this.meetingNameRichTextBox.WordWrap = false;
            // 
            // MeetingNameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(445, 121);
            this.ControlBox = false;
            this.Controls.Add(this.meetingNameRichTextBox);
            this.Controls.Add(this.dateTextBox);
            this.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MeetingNameForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "MeetingNameForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MeetingNameForm_FormClosing);
            this.Shown += new System.EventHandler(this.MeetingNameForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Shows the formatted date in one line; its width is shrunk to the measured text.
        /// </summary>
        private TextBox dateTextBox;
        /// <summary>
        /// Shows the meeting lines without word wrap or scroll bars, so each entry stays on one
        /// line and is truncated instead.
        /// </summary>
        private RichTextBox meetingNameRichTextBox;

        #endregion
    }
}
