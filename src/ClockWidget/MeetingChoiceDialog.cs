/*
 * Shows a dialog for choosing which online meeting link to open from a list of meetings, each of
 * which may hold several links. The parent form supplies the list through the constructor or
 * UpdateMeetingInfos and must be assigned to main before the dialog is shown, because the Shown
 * handler and UpdateDisplay call into it. Before and Next walk one flat sequence of links that
 * crosses meeting boundaries, driven by two indexes, and every move ends in UpdateDisplay, which
 * refreshes the labels and button states. ChangeFormHeight then moves the buttons and fits the
 * fixed-size window around the visible labels. OpenButton hands an http or https link to the shell
 * and closes the dialog.
 */
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ClockWidget
{
    /// <summary>
    /// 会議URL選択用ダイアログ
    /// </summary>
    public class MeetingChoiceDialog : Form
    {
        // 親フォームからのListリストへのアクセス
        public List<MeetingInfo> meetings = null;

        // 親フォームへのアクセス
        public MainForm main { get; set; } = null;

        /// <summary>
        /// Together with currentLinkIndex this picks the one link on display; the pair changes only
        /// through the navigation handlers and UpdateMeetingInfos, which resets both.
        /// </summary>
        private int currentMeetingIndex = 0;  // 現在表示中の会議インデックス
        private int currentLinkIndex = 0;     // 現在表示中のリンクインデックス

        // フォームサイズ変更用
        // 初期サイズ保持
        int originalClientWidth = 0;
        /// <summary>
        /// The width here is the outer form width read in the Shown handler, and ChangeFormHeight
        /// reuses it as the outer width, so the form never changes width.
        /// </summary>
        int originalClientHeight = 0;

        /// <summary>
        /// These three layout values are captured from the designer layout in the Shown handler;
        /// the 20 is only a starting value that is overwritten there before ChangeFormHeight ever
        /// reads it.
        /// </summary>
        int defaultButtonY = 0;
        int buttonHeight = 0;
        int buttonMarginBottom = 20;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="meetingInfos">会議情報リスト</param>
        public MeetingChoiceDialog(List<MeetingInfo> meetingInfos)
        {
            InitializeComponent();
            // The form starts fully transparent so that centering and the deferred height change
            // happen while it cannot be seen; the Shown handler sets it opaque later.
            this.Opacity = 0;  // フェードイン用に透明で開始
            // Pinning the minimum and maximum size to the current size stops the user from
            // resizing; ChangeFormHeight has to lift these limits before it can change the height
            // itself.
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;

            MaximizeBox = false;// 最大化を無効化

            meetings = meetingInfos;
            
        }


        /// <summary>
        /// 初期表示処理
        /// </summary>
        private async void MeetingChoiceDialog_Shown(object sender, EventArgs e)
        {
            // 親ウィンドウからタイトルをコピー
            this.Text = main.Text;

            // 入力フォーカスを設定しない
            this.ActiveControl = null;

            // 初期サイズを保持
            originalClientWidth = this.Size.Width;
            // These must be read before ChangeFormHeight runs, because it builds the new size from
            // them.
            originalClientHeight = this.Size.Height;

            defaultButtonY = this.BeforeButton.Location.Y;
            buttonHeight = BeforeButton.Height;
            // The bottom gap is derived from the designer layout; at 96 DPI the client height is
            // 235, the button top is 183 and its height is 39, so the gap is 235 - (183 + 39) =
            // 13.
            buttonMarginBottom = ClientSize.Height - (BeforeButton.Location.Y + BeforeButton.Height);


            // 表示を更新
            UpdateDisplay();

            // 高さを調整
            this.BeginInvoke(new Action(() =>
            {
                // BeginInvoke posts the call to the message queue, so the height change runs after
                // this handler yields, once the label texts set by UpdateDisplay are in place.
                ChangeFormHeight();
            }));


            // フォーム位置初期化処理
            this.ShowDialogAtScreenCenter();



            // During this wait the posted ChangeFormHeight gets to run, so the window appears
            // already at its final height.
            await Task.Delay(100);  // フェードインを開始するための遅延
            this.Opacity = 1;  // フェードインを開始

            Activate();
            TopMost = true;
            // Setting TopMost and clearing it at once brings the dialog to the front without
            // leaving it always on top.
            TopMost = false;

            // ウィンドウを表示した際のサウンドを鳴らす SystemSounds.Exclamation
            System.Media.SystemSounds.Exclamation.Play();
        }

        /// <summary>
        /// メインディスプレイ中央にフォームを移動する処理
        /// </summary>
        public void ShowDialogAtScreenCenter()
        {
            var workingArea = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;

            int centerX = workingArea.Left + workingArea.Width / 2;
            int centerY = workingArea.Top + workingArea.Height / 2;

            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // Centering uses the primary screen only; for example a working area from 0 with width
            // 1920 gives centerX 960, and a 532-pixel-wide form is placed at X 694.
            this.Location = new System.Drawing.Point(centerX - this.Width / 2, centerY - this.Height / 2);

        }

        /// <summary>
        /// 会議情報リストを更新
        /// </summary>
        public void UpdateMeetingInfos(List<MeetingInfo> newMeetings)
        {
            // The indexes are reset because the old ones may point past the end of the new list.
            meetings = newMeetings;
            
            // インデックスをリセット
            currentMeetingIndex = 0;
            currentLinkIndex = 0;
            
            // 表示を更新
            UpdateDisplay();

            // 高さを調整
            this.BeginInvoke(new Action(() =>
            {
                ChangeFormHeight();
            }));

        }

        /// <summary>
        /// 表示内容を更新
        /// </summary>
        public void UpdateDisplay()
        {
            // Any exception during the refresh is logged through the parent form rather than
            // thrown, which can leave some labels and buttons as they were before the call.
            try
            {
                // 会議情報がない場合
                if (meetings == null)
                {
                    // A null list and an empty list get the same placeholder text and disable all
                    // three buttons, so no click handler ever sees an empty list through the UI.
                    MeetingNameLabel.Text = "(会議情報なし)";
                    MeetingNameExplanLabel.Text = "";
                    MeetingUrlsLabel.Text = "会議リンクがありません";
                    BeforeButton.Enabled = false;
                    NextButton.Enabled = false;
                    OpenButton.Enabled = false;
                    return;
                }

                if (meetings.Count == 0)
                {
                    MeetingNameLabel.Text = "(会議情報なし)";
                    MeetingNameExplanLabel.Text = "";
                    MeetingUrlsLabel.Text = "会議リンクがありません";
                    BeforeButton.Enabled = false;
                    NextButton.Enabled = false;
                    OpenButton.Enabled = false;
                    return;
                }

                // 現在の会議情報を取得
                MeetingInfo currentMeeting = meetings[currentMeetingIndex];
                // A meeting whose link list is null is treated as having zero links below.
                List<MeetingUrlInfo> currentUrls = currentMeeting.MeetingUrls;

                // 会議リンク数を取得
                int totalLinks = 0;
                if (currentUrls != null)
                {
                    totalLinks = currentUrls.Count;
                }


                // 会議名を表示
                if (string.IsNullOrEmpty(currentMeeting.Subject))
                {
                    MeetingNameLabel.Text = "(無題の会議)";
                }
                else
                {
                    // ラベルの幅から表示可能な幅を取得
                    int widthMargin = MeetingNameLabel.Width - 10;  // Labelの左側に高さ分の余白追加
                    Font font = MeetingNameLabel.Font;

                    // The width passed in is the label width minus 10, and the result is what fits
                    // in one line of the label.
                    MeetingNameLabel.Text = main.TruncateTextToEnd(currentMeeting.Subject, font, widthMargin, "...");
                }

                ////////////////////////////////////////////////////////////////////////
                // 説明テキストを表示
                ////////////////////////////////////////////////////////////////////////
                // 会議情報数
                int meetingCnt = meetings.Count;
                // 複数URLを含む会議数を取得
                int multiUrlMeetings = 0;

                // 会議リンクの総数
                int totalLinksCnt = 0;

                // This counts over the whole list, not just the current meeting, so the
                // explanation text depends on all meetings.
                for (int i = 0; i < meetings.Count; i++)
                {
                    if (meetings[i].MeetingUrls != null)
                    {
                        if (meetings[i].MeetingUrls.Count > 1)
                        {
                            multiUrlMeetings += 1;
                        }
                        totalLinksCnt += meetings[i].MeetingUrls.Count;
                    }
                }

                // 説明テキストを作成
                string explanation = "";
                // For example three meetings with one link each hit this branch and hide the link
                // labels, while one meeting with two links takes the next branch.
                if (meetingCnt > 1 && multiUrlMeetings == 0)
                {
                    explanation = "複数の会議が開催予定です。以下の会議を開きますか？";
                    // リンクはないので非表示
                    MeetingUrlsExplainLabel.Visible = false;
                    MeetingUrlsLabel.Visible = false;
                }
                else if (meetingCnt == 1 && multiUrlMeetings == 1)
                {
                    explanation = "この会議には複数の会議リンクが含まれています。";
                    MeetingUrlsExplainLabel.Text = "以下のリンクを開きますか？";
                    MeetingUrlsExplainLabel.Visible = true;
                    MeetingUrlsLabel.Visible = true;
                }
                else if (meetingCnt > 1 && multiUrlMeetings > 0)
                {
                    explanation = "複数の会議が開催予定で、かつ同一会議に複数リンクが含まれています。";
                    MeetingUrlsExplainLabel.Text = "以下のリンクを開きますか？";
                    MeetingUrlsExplainLabel.Visible = true;
                    MeetingUrlsLabel.Visible = true;
                }
                else
                {
                    // This branch covers cases such as one meeting with a single link; it does not
                    // set the link labels' visibility, so they keep what the designer or a
                    // previous call set.
                    explanation = "以下の会議を開きますか？";
                }

                MeetingNameExplanLabel.Text = explanation;


                // The link text is filled only when the link label is visible, so with link labels
                // hidden the text is cleared even if the meeting has links.
                if (MeetingUrlsLabel.Visible && totalLinks > 0)
                {
                    MeetingUrlInfo currentUrlInfo = currentUrls[currentLinkIndex];

                    int widthMargin = MeetingUrlsLabel.Width - 10;  // Labelの左側に高さ分の余白追加
                    Font font = MeetingUrlsLabel.Font;

                    // 完成された表示文字列
                    string displayUrlInfoStr = "";

                    if (string.IsNullOrEmpty(currentUrlInfo.AnchorText))
                    {
                        // アンカーテキストがない場合はURLA単独で表示
                        displayUrlInfoStr = main.TruncateTextToEnd(currentUrlInfo.Url, font, widthMargin, "...");
                    }
                    else
                    {

                        // アンカーテキスト、URLが同じ文字列だった場合、URLのみで表示
                        if (currentUrlInfo.AnchorText.Equals(currentUrlInfo.Url, StringComparison.OrdinalIgnoreCase))
                        {
                            displayUrlInfoStr = main.TruncateTextToEnd(currentUrlInfo.Url, font, widthMargin, "...");
                        }
                        else
                        {
                            // アンカーテキストとURLが異なる文字列だった場合、それぞれ文字列表示幅を計算して表示
                            // アンカーテキストを頭から表示
                            string displayAnchorText = main.TruncateTextToStart(currentUrlInfo.AnchorText, font, widthMargin, "...");
                            // URLを後ろから表示
                            string displayUrl = main.TruncateTextToEnd(currentUrlInfo.Url, font, widthMargin, "...");

                            // Both lines are fitted to the same width, which is why the label may
                            // need two lines of height.
                            displayUrlInfoStr = displayAnchorText + Environment.NewLine + displayUrl;
                        }

                    }

                    MeetingUrlsLabel.Text = displayUrlInfoStr;

                    ////////////////////////////////////////////////////
                    // Label1.Textがセットされた後
                    // Label1の幅に応じた高さを計算してセットする
                    ////////////////////////////////////////////////////
                    var preferredSize = MeetingUrlsLabel.GetPreferredSize(new Size(MeetingUrlsLabel.Width, 0));
                    // Passing 0 as the height limit lets the preferred size grow with the wrapped
                    // text while the width stays fixed.
                    MeetingUrlsLabel.Height = preferredSize.Height;
                }
                else
                {
                    MeetingUrlsLabel.Text = "";
                }


                // 高さを調整
                this.BeginInvoke(new Action(() =>
                {
                    // The posted height change runs after this method returns, so it sees the
                    // label height just set.
                    ChangeFormHeight();
                }));


                // 前へボタンの有効/無効を設定
                bool canGoBack = false;
                // With several meetings Before may step back into the previous meeting, but only
                // when that meeting has at least one link; with one meeting it moves between links
                // only.
                if (meetings.Count > 1)
                {
                    // 複数会議がある場合

                    if (currentLinkIndex > 0)
                    {
                        // 同一会議の前のリンクがある場合
                        canGoBack = true;
                    }
                    else if (currentMeetingIndex > 0)
                    {
                        // 全体の前の会議がある場合
                        MeetingInfo previousMeeting = meetings[currentMeetingIndex - 1];
                        if (previousMeeting.MeetingUrls != null && previousMeeting.MeetingUrls.Count > 0)
                        {
                            canGoBack = true;
                        }
                    }
                }
                else
                {
                    // 単一会議の場合はURL単位の移動のみ
                    if (currentLinkIndex > 0)
                    {
                        canGoBack = true;
                    }
                }

                BeforeButton.Enabled = canGoBack;
                if (canGoBack)
                {
                    // The colour is switched together with Enabled so the disabled look stays
                    // after the mouse handlers, which skip disabled buttons.
                    BeforeButton.BackColor = MainForm.DefaultButtonColor;
                }
                else
                {
                    BeforeButton.BackColor = MainForm.DisableButtonColor;
                }


                // 次へボタンの有効/無効を設定
                bool canGoNext = false;
                // This mirrors the Before logic: the next meeting is reachable only when it has at
                // least one link.
                if (meetings.Count > 1)
                {
                    // 複数会議がある場合
                    if (currentLinkIndex < totalLinks - 1)
                    {
                        // 同一会議の次のリンクがある場合
                        canGoNext = true;
                    }
                    else if (currentMeetingIndex < meetings.Count - 1)
                    {
                        // 全体の次の会議がある場合
                        MeetingInfo nextMeeting = meetings[currentMeetingIndex + 1];
                        if (nextMeeting.MeetingUrls != null && nextMeeting.MeetingUrls.Count > 0)
                        {
                            canGoNext = true;
                        }
                    }
                }
                else
                {
                    // 単一会議の場合はURL単位の移動のみ
                    if (currentLinkIndex < totalLinks - 1)
                    {
                        canGoNext = true;
                    }
                }

                NextButton.Enabled = canGoNext;
                if (canGoNext)
                {
                    NextButton.BackColor = MainForm.DefaultButtonColor;
                }
                else
                {
                    NextButton.BackColor = MainForm.DisableButtonColor;
                }

                // 「会議を開く」ボタンの有効/無効を設定（現在表示中の会議にURLがある場合のみ有効）
                if (totalLinks > 0)
                {
                    // Open depends only on the current meeting having links, not on whether the
                    // link label is visible.
                    OpenButton.Enabled = true;
                    OpenButton.BackColor = MainForm.DefaultButtonColor;
                }
                else
                {
                    OpenButton.Enabled = false;
                    OpenButton.BackColor = MainForm.DisableButtonColor;
                }

            }
            catch (Exception ex)
            {
                // ここに予期しない処理 //
                main.OutLogFile("会議リンクの選択ダイアログ表示処理で予期しないエラーが発生しました。"+ ex.ToString(), true);
            }
        }

        /// <summary>
        /// フォームの高さを内部要素にあわせて調整
        /// </summary>
        private void ChangeFormHeight()
        {
            // Layout is suspended so the button moves and the resize are applied together when
            // layout resumes.
            this.SuspendLayout();
            // URLラベルの高さを再計算してセット
            if (MeetingUrlsLabel.Visible)
            {
                ////////////////////////////////////////////////////
                // Label1.Textがセットされた後
                // Label1の幅に応じた高さを計算してセットする
                ////////////////////////////////////////////////////
                var preferredSize = MeetingUrlsLabel.GetPreferredSize(new Size(MeetingUrlsLabel.Width, 0));
                // The link label height is recomputed here as well, because this method also runs
                // from the Shown handler and UpdateMeetingInfos.
                MeetingUrlsLabel.Height = preferredSize.Height;
            }

            // With the link explanation hidden the buttons sit 30 pixels under the meeting name,
            // for example 35 + 22 + 30 = 87 at 96 DPI; otherwise they go back to the designer
            // position.
            int newY = 0;
            // 次へ、前へ、開くボタンのY座標を更新
            if (!MeetingUrlsExplainLabel.Visible)
            {
                // URLがなければ次へ、前へ、開くボタンを上に移動
                newY = MeetingNameLabel.Top + MeetingNameLabel.Height + 30;
            }
            else
            {
                // URLがあれば次へ、前へ、開くボタンを下に移動して確保
                newY = defaultButtonY;
            }

            // ボタンのY座標を更新
            this.BeforeButton.Location = new Point(BeforeButton.Location.X, newY);
            this.NextButton.Location = new Point(NextButton.Location.X, newY);
            // All three buttons share one Y so they stay on one row.
            this.OpenButton.Location = new Point(OpenButton.Location.X, newY);

            // フォームの高さを調整
            int newClientHeight = newY + buttonHeight + buttonMarginBottom;
            // The border height is the outer height minus the client height, which turns the
            // wanted client height into an outer size; for example 87 + 39 + 13 = 139 of client
            // height plus the border.
            int currentBorderHeight = this.Height - ClientSize.Height;
            int newHeight = newClientHeight + currentBorderHeight;

            // 制限でサイズ更新が行われないため一度リセット
            this.MinimumSize = new Size(0, 0);
            // Size is clamped to MinimumSize and MaximumSize, so without this reset the new height
            // would be ignored.
            this.MaximumSize = new Size(10000, 10000);

            // サイズを調整
            this.Size = new Size(originalClientWidth, newHeight);
            this.MinimumSize = this.Size;
            // The limits are pinned again to the new size so the user still cannot resize the
            // dialog.
            this.MaximumSize = this.Size;

            // レイアウトを再開
            this.ResumeLayout();
            this.PerformLayout();

            // Debug.WriteLine is compiled only into debug builds.
            Debug.WriteLine("Height:" + this.Height.ToString() + "  Width:" + this.Width.ToString());
        }


        /// <summary>
        /// 前へボタンのクリック処理
        /// </summary>
        private void BeforeButton_Click(object sender, EventArgs e)
        {
            // Each click handler repeats the empty check because they can be reached without going
            // through UpdateDisplay first.
            if (meetings == null || meetings.Count == 0)
            {
                return;
            }

            // 前のリンクがあるかチェック
            if (currentLinkIndex > 0)
            {
                currentLinkIndex--;
            }
            else if (currentMeetingIndex > 0)
            {
                // 前の会議に移動
                currentMeetingIndex--;
                // Stepping back into the previous meeting lands on its last link, so Before and
                // Next walk the same sequence in opposite directions.
                currentLinkIndex = meetings[currentMeetingIndex].MeetingUrls.Count - 1;
            }

            // 表示を更新
            UpdateDisplay();
        }


        /// <summary>
        /// 次へボタンのクリック処理
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e)
        {
            if (meetings == null || meetings.Count == 0)
            {
                return;
            }

            MeetingInfo currentMeeting = meetings[currentMeetingIndex];
            // A null link list counts as zero links, so the first branch fails and the index moves
            // to the next meeting.
            int totalLinks = currentMeeting.MeetingUrls?.Count ?? 0;

            // For example with two links and index 0, 0 < 1 moves to link 1; at index 1 the
            // handler moves to the next meeting's first link; on the last link of the last meeting
            // nothing changes.
            if (currentLinkIndex < totalLinks - 1)
            {
                // 同じ会議の次のリンクがあるかチェック
                currentLinkIndex++;
            }
            else if (currentMeetingIndex < meetings.Count - 1)
            {
                // 次の会議に移動
                currentMeetingIndex++;
                currentLinkIndex = 0;
            }

            // 表示を更新
            UpdateDisplay();
        }

        /// <summary>
        /// 会議を開くボタンクリック処理
        /// </summary>
        private void OpenButton_Click(object sender, EventArgs e)
        {
            if (meetings == null || meetings.Count == 0)
            {
                return;
            }

            MeetingInfo currentMeeting = meetings[currentMeetingIndex];
            if (currentMeeting.MeetingUrls == null || currentMeeting.MeetingUrls.Count == 0)
            {
                return;
            }

            // The URL comes from the current pair of indexes, which is the link shown in the link
            // label.
            string urlToOpen = currentMeeting.MeetingUrls[currentLinkIndex].Url;

            if (!IsWebUrl(urlToOpen))
            {
                main.OutLogFile("会議URLの形式が不正なため起動しませんでした。\r\n" + urlToOpen, true);
                // A rejected URL is logged and the dialog still closes, the same as after a
                // launch.
                this.Close();
                return;
            }

            try
            {
                // UseShellExecute hands the URL to the shell, which opens it with the handler
                // registered for its scheme.
                ProcessStartInfo psi = new ProcessStartInfo
                {
                    FileName = urlToOpen,
                    UseShellExecute = true
                };
                Process.Start(psi);

                // ログ出力
                main.OutLogFile($"オンライン会議「{currentMeeting.Subject}」を起動しました。", false);
            }
            catch (Exception ex)
            {
                // A failed launch is logged with the full exception text, and the dialog is closed
                // below either way.
                main.OutLogFile("会議URLの起動に失敗しました。\r\n" + ex.ToString(), true);
            }

            this.Close();
        }

        /// <summary>
        /// ブラウザで開くURL（http/https）かどうかを判定
        /// </summary>
        private static bool IsWebUrl(string url)
        {
            Uri uri;
            // Leading and trailing spaces are trimmed before parsing, and only absolute URIs pass.
            if (string.IsNullOrWhiteSpace(url) || !Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
            {
                return false;
            }
            // A value that parses as absolute but has another scheme, such as ftp or mailto,
            // returns false.
            return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps;
        }

        /// <summary>
        /// ダイアログ閉じ時の処理
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base call runs first so FormClosed subscribers still see the parent link in
            // place.
            base.OnFormClosed(e);
            // MainFormの参照をクリア
            if (main != null)
            {
                // Clearing the parent's field means the parent no longer holds this closed form.
                main.meetingChoiceDialog = null;
            }
        }

        /// <summary>
        /// 共通ボタン共通機能（マウスが乗ったとき）
        /// </summary>
        private void CommonButton_MouseEnter(object sender, EventArgs e)
        {
            Button _btn = (Button)sender;
            // Disabled buttons are skipped so they keep the disabled colour set by UpdateDisplay.
            if (_btn.Enabled)  // ボタンが有効な場合のみ
            {
                _btn.BackColor = MainForm.OnCursorButtonColor;
            }
        }

        /// <summary>
        /// 共通ボタン共通機能（マウスが離れたとき）
        /// </summary>
        private void CommonButton_MouseLeave(object sender, EventArgs e)
        {
            Button _btn = (Button)sender;
            if (_btn.Enabled)  // ボタンが有効な場合のみ
            {
                // Leaving restores the default colour, which is correct only because disabled
                // buttons are skipped above.
                _btn.BackColor = MainForm.DefaultButtonColor;
            }
        }

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// Holds designer-created components and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BeforeButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.OpenButton = new System.Windows.Forms.Button();
            this.MeetingNameExplanLabel = new System.Windows.Forms.Label();
            this.MeetingUrlsLabel = new System.Windows.Forms.Label();
            this.MeetingNameLabel = new System.Windows.Forms.Label();
            this.MeetingUrlsExplainLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BeforeButton
            // 
            this.BeforeButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BeforeButton.BackColor = System.Drawing.Color.LightSkyBlue;
            this.BeforeButton.Location = new System.Drawing.Point(12, 183);
            this.BeforeButton.Margin = new System.Windows.Forms.Padding(4);
            this.BeforeButton.Name = "BeforeButton";
            this.BeforeButton.Size = new System.Drawing.Size(108, 39);
            this.BeforeButton.TabIndex = 5;
            this.BeforeButton.Text = "前へ";
            this.BeforeButton.UseVisualStyleBackColor = false;
            this.BeforeButton.Click += new System.EventHandler(this.BeforeButton_Click);
            this.BeforeButton.MouseEnter += new System.EventHandler(this.CommonButton_MouseEnter);
            this.BeforeButton.MouseLeave += new System.EventHandler(this.CommonButton_MouseLeave);
            // 
            // NextButton
            // 
            this.NextButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NextButton.BackColor = System.Drawing.Color.LightSkyBlue;
            this.NextButton.Location = new System.Drawing.Point(128, 183);
            this.NextButton.Margin = new System.Windows.Forms.Padding(4);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(108, 39);
            this.NextButton.TabIndex = 6;
            this.NextButton.Text = "次へ";
            this.NextButton.UseVisualStyleBackColor = false;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            this.NextButton.MouseEnter += new System.EventHandler(this.CommonButton_MouseEnter);
            this.NextButton.MouseLeave += new System.EventHandler(this.CommonButton_MouseLeave);
            // 
            // OpenButton
            // 
            this.OpenButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.OpenButton.BackColor = System.Drawing.Color.LightSkyBlue;
            this.OpenButton.Location = new System.Drawing.Point(395, 183);
            this.OpenButton.Margin = new System.Windows.Forms.Padding(4);
            this.OpenButton.Name = "OpenButton";
            this.OpenButton.Size = new System.Drawing.Size(108, 39);
            this.OpenButton.TabIndex = 0;
            this.OpenButton.Text = "会議に参加";
            this.OpenButton.UseVisualStyleBackColor = false;
            this.OpenButton.Click += new System.EventHandler(this.OpenButton_Click);
            this.OpenButton.MouseEnter += new System.EventHandler(this.CommonButton_MouseEnter);
            this.OpenButton.MouseLeave += new System.EventHandler(this.CommonButton_MouseLeave);
            // 
            // MeetingNameExplanLabel
            // 
            this.MeetingNameExplanLabel.AutoSize = true;
            this.MeetingNameExplanLabel.Location = new System.Drawing.Point(9, 9);
            this.MeetingNameExplanLabel.Name = "MeetingNameExplanLabel";
            this.MeetingNameExplanLabel.Size = new System.Drawing.Size(262, 17);
            this.MeetingNameExplanLabel.TabIndex = 1;
            this.MeetingNameExplanLabel.Text = "この会議には複数の会議リンクが含まれています。";
            // 
            // MeetingUrlsLabel
            // 
            this.MeetingUrlsLabel.BackColor = System.Drawing.Color.LightYellow;
            this.MeetingUrlsLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MeetingUrlsLabel.Location = new System.Drawing.Point(12, 103);
            this.MeetingUrlsLabel.Name = "MeetingUrlsLabel";
            this.MeetingUrlsLabel.Padding = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.MeetingUrlsLabel.Size = new System.Drawing.Size(491, 54);
            this.MeetingUrlsLabel.TabIndex = 4;
            this.MeetingUrlsLabel.Text = "アンカーテキスト\r\nURL";
            // 
            // MeetingNameLabel
            // 
            this.MeetingNameLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.MeetingNameLabel.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MeetingNameLabel.Location = new System.Drawing.Point(9, 35);
            this.MeetingNameLabel.Name = "MeetingNameLabel";
            this.MeetingNameLabel.Size = new System.Drawing.Size(494, 22);
            this.MeetingNameLabel.TabIndex = 2;
            this.MeetingNameLabel.Text = "会議名";
            // 
            // MeetingUrlsExplainLabel
            // 
            this.MeetingUrlsExplainLabel.AutoSize = true;
            this.MeetingUrlsExplainLabel.Location = new System.Drawing.Point(9, 76);
            this.MeetingUrlsExplainLabel.Name = "MeetingUrlsExplainLabel";
            this.MeetingUrlsExplainLabel.Size = new System.Drawing.Size(148, 17);
            this.MeetingUrlsExplainLabel.TabIndex = 3;
            this.MeetingUrlsExplainLabel.Text = "以下のURLを開きますか？";
            // 
            // MeetingChoiceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(516, 235);
            this.Controls.Add(this.MeetingUrlsExplainLabel);
            this.Controls.Add(this.MeetingNameLabel);
            this.Controls.Add(this.MeetingUrlsLabel);
            this.Controls.Add(this.MeetingNameExplanLabel);
            this.Controls.Add(this.BeforeButton);
            this.Controls.Add(this.NextButton);
            this.Controls.Add(this.OpenButton);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MeetingChoiceDialog";
            this.ShowIcon = false;
            this.Text = "ClockWidget";
            this.Shown += new System.EventHandler(this.MeetingChoiceDialog_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Controls created in InitializeComponent; the Shown handler and UpdateDisplay read their
        /// sizes and positions, so the dialog depends on this designer layout.
        /// </summary>
        private System.Windows.Forms.Button BeforeButton;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Button OpenButton;
        private System.Windows.Forms.Label MeetingNameExplanLabel;
        private System.Windows.Forms.Label MeetingUrlsLabel;
        private System.Windows.Forms.Label MeetingNameLabel;
        private System.Windows.Forms.Label MeetingUrlsExplainLabel;

        #endregion
    }
}
