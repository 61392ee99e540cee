/*
 * Backs the settings dialog, copying Properties.Settings.Default into the controls when built and
 * writing them back when saved. Almost every control's change event goes through Common_Changed
 * into CheckChenged, which sets which dependent controls are enabled and then calls CompareConfig.
 * CompareConfig enables the save button only while the screen differs from the stored settings.
 * onLoadingFlg keeps CheckChenged idle until the constructor has filled every control, and
 * SettingForm_Shown then hides or disables options based on MainForm state. saveButton_Click
 * validates with CheckError, writes, saves and reloads, then raises SettingsChanged, while preview
 * icons play and stop audio through MainForm, tracked by soundNowPlaying.
 */
using NAudio.Wave;
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ClockWidget
{
    /// <summary>
    /// 設定画面を保持するクラス。
    /// 時刻を表示する位置を設定するための画面を生成する。
    /// </summary>
    public partial class SettingForm : Form
    {
        /// <summary>
        /// Owning main window; dialogs, logging, audio and version checks all go through it. The
        /// constructor never assigns it and uses its mainForm argument instead. So main is still
        /// null while the constructor runs and only becomes usable once the caller has set it.
        /// </summary>
        public MainForm main { get; set; }

        /// <summary>
        /// 設定が有効化されたタイミングで通知するイベント。
        /// 呼出し元でサブスクライブして利用してください。
        /// </summary>
        public event Action SettingsChanged;

        /// <summary>
        /// 画面描画・処理中かどうかのフラグ
        /// </summary>
        private bool onLoadingFlg = false;

        /// <summary>
        /// Prefix for currentVersionLabel; the constructor appends the executing assembly's version
        /// string to it.
        /// </summary>
        private string currentVerTitle = "利用バージョン：";
        /// <summary>
        /// Prefixes for the latest-version and last-check labels. The constructor joins them with
        /// the stored strings, and both they and those labels are public.
        /// </summary>
        public string latestVerTitle = "最新バージョン：";
        public string latestCheckDateTitle = "確認日時：";

        // 音声再生の状態管理用
        public bool soundNowPlaying = false;

        // 画面上現在再生中のサウンドファイルのアイコン
        public PictureBox currentSoundPictureBox { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingForm(MainForm mainForm)
        {
            // InitializeComponent must run first: it creates the controls and wires their change
            // handlers. Those handlers fire while the stored values below are assigned, but
            // CheckChenged ignores them because onLoadingFlg is still false.
            InitializeComponent();

            //画面のサイズ指定
            MinimumSize = Size;
            MaximumSize = Size;
            MaximizeBox = false;

            //画面上に表示している設定情報をMainFormから取得してセット
            LoadSelectedPosition();

            // Offsets are shown as plain integer text, and CompareConfig later compares this text
            // with the stored int's ToString.
            offsetTopTextBox.Text = Properties.Settings.Default.offsetTop.ToString();
            offsetBottomTextBox.Text = Properties.Settings.Default.offsetBottom.ToString();
            offsetLeftTextBox.Text = Properties.Settings.Default.offsetLeft.ToString();
            offsetRightTextBox.Text = Properties.Settings.Default.offsetRight.ToString();

            // Maps the stored top-most mode to one radio; any value outside the four known
            // constants falls back to the alert-once option.
            switch (Properties.Settings.Default.dispTimeTopMostType)
            {
                case TimeTopMostType.前面表示しない:
                    topMostNoneRadioButton.Checked = true;
                    break;
                case TimeTopMostType.指定時間内のみ_一度だけ:
                    topMostOnceRadioButton.Checked = true;
                    break;
                case TimeTopMostType.指定時間内のみ_常に:
                    topMostWhileMeetingRadioButton.Checked = true;
                    break;
                case TimeTopMostType.常に前面表示:
                    topMostAlwaysRadioButton.Checked = true;
                    break;
                default:
                    topMostOnceRadioButton.Checked = true;
                    break;
            }

            // Colors live only in the buttons' BackColor, so saveButton_Click and CompareConfig
            // both read them back from the buttons.
            defaultColorCheckBox.Checked = Properties.Settings.Default.defaultColorCheck;
            defaultColorButton.BackColor = Properties.Settings.Default.defaultColor;
            defaultOutlineCheckBox.Checked = Properties.Settings.Default.defaultOutlineCheck;
            defaultOutlineColorButton.BackColor = Properties.Settings.Default.defaultOutlineColor;

            outlookWarningColorCheckBox.Checked = Properties.Settings.Default.outlookWarningColorCheck;
            outlookWarningColorButton.BackColor = Properties.Settings.Default.outlookWarningColor;
            outlookWarningOutlineCheckBox.Checked = Properties.Settings.Default.outlookWarningOutlineCheck;
            outlookWarningOutlineColorButton.BackColor = Properties.Settings.Default.outlookWarningOutlineColor;

            // Any stored sound type other than default or user, including the unset value, shows
            // the no-sound radio.
            if (Properties.Settings.Default.playSoundType == PlaySoundType.デフォルト通知音)
            {
                playSoundDefaultRadioButton.Checked = true;
            }
            else if (Properties.Settings.Default.playSoundType == PlaySoundType.ユーザー指定音)
            {
                playSoundUserRadioButton.Checked = true;
            }
            else
            {
                playSoundNoneRadioButton.Checked = true;
            }

            // Binding to MainForm's list means the combo's items and SelectedItem strings are
            // exactly that list's entries, which CheckError relies on.
            playSoundDefaultComboBox.DataSource = mainForm.defaultSoundList;
            int selectIndex = 0;
            var defaultSoundContents = Properties.Settings.Default.playSonundDefault;
            if (!string.IsNullOrEmpty(defaultSoundContents))
            {
                // A stored name missing from the list gives IndexOf -1, which is clamped to 0. For
                // example, with three sounds and a stored name that is not among them, the first
                // sound is selected.
                selectIndex = mainForm.defaultSoundList.IndexOf(defaultSoundContents);
                if (selectIndex < 0)
                {
                    selectIndex = 0;
                }
            }
            else
            {
                selectIndex = 0;
            }
            playSoundDefaultComboBox.SelectedIndex = selectIndex;
            // The stored user file reaches the path box only if it exists and MainForm reports
            // NAudio can play it; otherwise the box stays empty. If the user-file radio is not the
            // chosen mode, the stored path is kept. That empty box then differs from it, so the
            // save button starts enabled.
            if (!string.IsNullOrEmpty(Properties.Settings.Default.playSoundUserPath))
            {
                var setPath = Properties.Settings.Default.playSoundUserPath;
                if(File.Exists(setPath))
                {
                    if (mainForm.IsSupportedByNAudio(setPath))
                    {
                        this.playSoundUserPathTextBox.Text = setPath;
                    }
                    else
                    {
                        if (playSoundUserRadioButton.Checked)
                        {
                            // 再生対象外のファイルを指定している場合
                            var cautionMsg = $"アラート音で指定されたファイルは再生できないファイル形式です。再指定してください。";
                            // Shown only when the user-file mode is active; confirming clears the
                            // stored path and saves at once, so box and setting match again and
                            // the next opening does not warn.
                            DialogResult result = mainForm.ShowMsgDialog(cautionMsg, MessageBoxButtons.OK, this);
                            if (result == DialogResult.OK)
                            {
                                Properties.Settings.Default.playSoundUserPath = "";
                                Properties.Settings.Default.Save();
                            }
                        }
                    }
                }
                else
                {
                    // 「任意の音声ファイル」が指定対象で、設定ファイル上で指定したファイルがなかった場合
                    if (playSoundUserRadioButton.Checked)
                    {
                        // 指定したファイルが存在しなかった場合、
                        // 設定をクリア＆確認のダイアログを表示
                        string path = System.IO.Path.GetFileName(Properties.Settings.Default.playSoundUserPath);
                        // Only the file name, not the full path, appears in the message;
                        // confirming clears and saves the stored path just like the unplayable
                        // case above.
                        var cautionMsg = $"アラート時に再生する音声ファイル [{path}] が見つかりません。" + "\r\n" + "アラート時の音声再生を無効にします。";
                        DialogResult result = mainForm.ShowMsgDialog(cautionMsg, MessageBoxButtons.OK, this);
                        if (result == DialogResult.OK)
                        {
                            Properties.Settings.Default.playSoundUserPath = "";
                            Properties.Settings.Default.Save();
                        }
                    }
                }
            }

            // The seconds text is filled even when the seconds limit is off, because CheckError
            // and saveButton_Click parse it in every mode.
            playSoundUserSecondsCheckbox.Checked = Properties.Settings.Default.playSoundUserSecondsCheck;
            playSoundUserSecondsTextBox.Text = Properties.Settings.Default.playSoundUserSeconds.ToString();
            playSoundVolumeCheckBox.Checked = Properties.Settings.Default.playSoundVolumeCheck;
            // Assigning the bar raises playSoundVolumeTrackBar_ValueChanged. soundNowPlaying is
            // still false, so that handler only sets the label and never reaches main, which is
            // still null here.
            playSoundVolumeTrackBar.Value = Properties.Settings.Default.playSoundVolume;
            // Set explicitly because the designer leaves the bar at 1 with the label at 100%. A
            // stored volume of 1 raises no ValueChanged, and the label would otherwise keep
            // showing 100%.
            playSoundVolumeLlabel.Text = Properties.Settings.Default.playSoundVolume.ToString() + "%";

            olNonMeetingCheckBox.Checked = Properties.Settings.Default.olNonMeetingCheck;
            olMeetingCheckBox.Checked = Properties.Settings.Default.olMeetingCheck;
            olMeetingReceivedCheckBox.Checked = Properties.Settings.Default.olMeetingReceivedCheck;
            olResponseNoneCheckBox.Checked = Properties.Settings.Default.olResponseNoneCheck;
            olResponseAcceptedCheckBox.Checked = Properties.Settings.Default.olResponseAcceptedCheck;
            olResponseTentativeCheckBox.Checked = Properties.Settings.Default.olResponseTentativeCheck;

            // Setting this checkbox raises autoStartMeetingSecCheckBox_CheckedChanged. With main
            // still null, that handler skips its warning dialog, and its CheckChenged call returns
            // at once.
            autoStartMeetingSecCheckBox.Checked = Properties.Settings.Default.autoStartMeetingSecCheck;
            autoStartMeetingSecTextBox.Text = Properties.Settings.Default.autoStartMeetingSec.ToString();
            autoStartMeetingTypeCheckBox_Teams.Checked = Properties.Settings.Default.autoStartMeetingTypeCheck_Teams;
            autoStartMeetingTypeCheckBox_Zoom.Checked = Properties.Settings.Default.autoStartMeetingTypeCheck_Zoom;
            autoStartMeetingTypeCheckBox_Webex.Checked = Properties.Settings.Default.autoStartMeetingTypeCheck_Webex;
            autoStartMeetingTypeCheckBox_Meet.Checked = Properties.Settings.Default.autoStartMeetingTypeCheck_Meet;

            // オンカーソル設定
            onCursorDateCheckBox.Checked = Properties.Settings.Default.onCursorDateCheck;
            onCursorMeetingNameCheckBox.Checked = Properties.Settings.Default.onCursorMeetingNameCheck;
            // Both radios are set explicitly so exactly one ends up checked; an unknown stored
            // value selects the all-meetings radio.
            switch (Properties.Settings.Default.onCusorTargetMeeting)
            {
                case OnCursorMeetingType.当日すべての会議:
                    onCursorTargetMeetingRadioButton_1.Checked = true;
                    onCursorTargetMeetingRadioButton_2.Checked = false;
                    break;
                case OnCursorMeetingType.時間内の会議のみ:
                    onCursorTargetMeetingRadioButton_1.Checked = false;
                    onCursorTargetMeetingRadioButton_2.Checked = true;
                    break;
                default:
                    onCursorTargetMeetingRadioButton_1.Checked = true;
                    onCursorTargetMeetingRadioButton_2.Checked = false;
                    break;
            }

            // バージョンタブの設定
            // 現在のアプリケーションのバージョンを取得
            currentVersionLabel.Text = currentVerTitle + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // 日付情報がある場合はセット
            if (!string.IsNullOrEmpty(Properties.Settings.Default.latestVersion))
            {
                // Latest version and check date are stored as plain strings. An empty version
                // shows (未取得), and an empty date leaves only the prefix.
                latestVersionLabel.Text = latestVerTitle + Properties.Settings.Default.latestVersion;
            }
            else
            {
                latestVersionLabel.Text = latestVerTitle + "(未取得)";
            }
            if (!string.IsNullOrEmpty(Properties.Settings.Default.latestVersionCheckDate))
            {
                lastCheckDateLabel.Text = latestCheckDateTitle + Properties.Settings.Default.latestVersionCheckDate;
            }
            else
            {
                lastCheckDateLabel.Text = latestCheckDateTitle;
            }
            // バージョンチェック設定（方法）の読み出し
            autoGetVersionCheckBox.Checked = Properties.Settings.Default.autoGetVersionCheck;
            // The enum is mapped to the designer's literal item strings, and any type other than
            // daily or weekly selects 毎月. GetSelectedAutoGetVersionType and saveButton_Click map
            // back with the same literals, so item text must be changed in all three places
            // together.
            if (Properties.Settings.Default.autoGetVersionType == AutoGetVersionType.日次)
            {
                autoGetVersionComboBox.SelectedItem = "毎日";
            }
            else if (Properties.Settings.Default.autoGetVersionType == AutoGetVersionType.週次)
            {
                autoGetVersionComboBox.SelectedItem = "毎週";
            }
            else
            {
                autoGetVersionComboBox.SelectedItem = "毎月";
            }

            // From here on CheckChenged reacts to change events. The All pass sets every dependent
            // control's enabled state from the loaded values and ends in CompareConfig. That
            // normally greys the save button, since screen and settings now match.
            onLoadingFlg = true;

            // 指定されているオプション項目に応じて再度コントロールの活性周りをケアする
            CheckChenged("All");
        }
        /// <summary>
        /// Runs after the form is displayed and reads main.outlookInstalled and the stored Outlook
        /// flags, so main must be set before the form is shown.
        /// </summary>
        private void SettingForm_Shown(object sender,EventArgs e)
        {
            try
            {
                // Outlookがインストールされていない場合は、関連設定を非表示
                if (main.outlookInstalled == false)
                {
                    // 色々イベント対応するのが面倒なので最前面のみ対象にする
                    if (Properties.Settings.Default.dispTimeTopMostType == TimeTopMostType.指定時間内のみ_一度だけ ||
                        Properties.Settings.Default.dispTimeTopMostType == TimeTopMostType.指定時間内のみ_常に)
                    {
                        // The stored mode is changed before the radio is checked. When the radio's
                        // event reaches CompareConfig, screen and setting already agree and the
                        // save button stays grey.
                        Properties.Settings.Default.dispTimeTopMostType = TimeTopMostType.前面表示しない;
                        topMostNoneRadioButton.Checked = true;
                    }
                    // Moves the always option into the alert-once slot and shrinks the group to 16
                    // px below it. The moved radio spans Y 53 to 74, so the group height becomes
                    // 90.
                    topMostAlwaysRadioButton.Location = topMostOnceRadioButton.Location;
                    topMostOnceRadioButton.Visible = false;
                    topMostWhileMeetingRadioButton.Visible = false;
                    cautionRichTextBox_1.Visible = false;
                    cautionRichTextBox_2.Visible = false;
                    topMostGroupBox.Size = new Size(topMostGroupBox.Width, topMostAlwaysRadioButton.Bottom + 16);

                    // Same pattern as above: setting first, then checkbox, so these forced changes
                    // do not light up the save button.
                    Properties.Settings.Default.outlookWarningColorCheck = false;
                    outlookWarningColorCheckBox.Checked = false;
                    Properties.Settings.Default.outlookWarningOutlineCheck = false;
                    outlookWarningOutlineCheckBox.Checked = false;
                    outlookWarningGroupBox.Visible = false;
                    cautionRichTextBox_3.Visible = false;

                    // Tabs are removed rather than hidden, and the Contains checks mean a second
                    // pass does nothing.
                    if (settingTabControl.TabPages.Contains(SoundTab))
                    {
                        settingTabControl.TabPages.Remove(SoundTab);
                    }
                    if (settingTabControl.TabPages.Contains(outlookTab))
                    {
                        settingTabControl.TabPages.Remove(outlookTab);
                    }

                    // カーソルを合わせると表示内容側で該当アプリをチェックするれると思われたくないので消す
                    Properties.Settings.Default.onCursorMeetingNameCheck = false;
                    onCursorMeetingNameCheckBox.Checked = false;
                    onCursorMeetingNameCheckBox.Visible = false;
                    onCursorTargetMeetingRadioButton_1.Visible = false;
                    onCursorTargetMeetingRadioButton_2.Visible = false;
                    cautionRichTextBox_7.Visible = false;
                    cautionRichTextBox.Visible = false;

                    // 移動しない日時情報欄（見た目の調整）
                    int boxBottom = onCursorDateCheckBox.Location.Y + onCursorDateCheckBox.Height + 13;
                    // Group height is the date checkbox's Y plus its height plus 13: 29 + 21 + 13
                    // = 63, which drops the space of the hidden meeting options.
                    onCursorGroupBox.Height = boxBottom;

                    // Save persists the forced values, and Reload makes the in-memory settings
                    // match what was written before the checks below read them.
                    Properties.Settings.Default.Save();
                    // 小さい範囲で保存したのでリロードしておくことで、後続処理で扱える変数が正しくなる
                    Properties.Settings.Default.Reload();
                }
                // 以下、outlookの取得を許可していない場合は、最前面の表示を無効化する。
                // もし、最前面に表示後許可しない設定に変更した場合は最前面に表示しない
                if (Properties.Settings.Default.outlookScheduleCheck == false ||
                    Properties.Settings.Default.outlookWarningMinCheck == false)
                {
                    // Unlike the branch above, no setting is changed here. Switching a radio makes
                    // the screen differ from the stored values, and CompareConfig enables the save
                    // button so the user can persist the adjustment.
                    if (topMostOnceRadioButton.Checked == true || topMostWhileMeetingRadioButton.Checked == true)
                    {
                        topMostNoneRadioButton.Checked = true;
                    }
                    topMostOnceRadioButton.Enabled = false;
                    topMostWhileMeetingRadioButton.Enabled = false;

                    // 以下、予定を取得しないと指定しているor 取得対象の時間を指定していない場合は、アラート中の色付けを無効化する。
                    outlookWarningColorCheckBox.Enabled = false;
                    outlookWarningColorButton.Enabled = false;
                    outlookWarningOutlineCheckBox.Enabled = false;
                    outlookWarningOutlineColorButton.Enabled = false;

                    // 以下、予定を取得しないと指定しているor 取得対象の時間を指定していない場合は、アラート時のサウンド再生を無効化する。
                    playSoundNoneRadioButton.Checked = true;
                    // Checking a radio that is already checked raises no CheckedChanged. The
                    // no-sound branch is called directly so the sound controls are greyed and any
                    // preview stops in every case.
                    CheckChenged("playSoundNoneRadioButton");
                    playSoundDefaultRadioButton.Enabled = false;
                    playSoundUserRadioButton.Enabled = false;

                    if (Properties.Settings.Default.outlookScheduleCheck == false)
                    {
                        // outlookの取得自体が無効の場合は、取得対象の各種選択を無効化する。
                        olNonMeetingCheckBox.Enabled = false;
                        olMeetingCheckBox.Enabled = false;
                        olMeetingReceivedCheckBox.Enabled = false;
                        olMeetingReceivedGroupBox.Enabled = false;

                        // 他のアプリ関連の設定も無効化する
                        onCursorMeetingNameCheckBox.Enabled = false;
                        onCursorTargetMeetingRadioButton_1.Enabled = false;
                        onCursorTargetMeetingRadioButton_2.Enabled = false;
                        autoStartMeetingSecCheckBox.Enabled = false;
                        autoStartMeetingSecTextBox.Enabled = false;
                        autoStartMeetingSecLabel.Enabled = false;
                        autoStartMeetingTypeGroupBox.Enabled = false;
                    }
                    // Schedules are fetched but no alert window is set, so the alerting-only
                    // on-cursor choice would match nothing. It is switched to all meetings and
                    // disabled.
                    if (Properties.Settings.Default.outlookScheduleCheck == true && 
                        Properties.Settings.Default.outlookWarningMinCheck == false)
                    {
                        // アラート時間が指定されていない場合、「アラート中の会議のみ」は表示対象が無いことになるため
                        // 「当日のすべての会議」に調整する
                        if (onCursorTargetMeetingRadioButton_2.Checked == true)
                        {
                            onCursorTargetMeetingRadioButton_1.Checked = true;
                        }
                        onCursorTargetMeetingRadioButton_2.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                main.OutLogFile("時刻の画像変換処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }
        /// <summary>
        /// [閉じる]ボタン押下時
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            // Close runs SettingForm_FormClosing, which stops a running preview; unsaved edits on
            // screen are discarded.
            Close();
        }
        /// <summary>
        /// [初期化]ボタン押下時
        /// </summary>
        public void resetButton_Click(object sender, EventArgs e)
        {
            // 本当に初期化するか確認する
            string cautionMsg = $"全設定を初期化します。\r\nよろしいですか？";
            // Only Yes goes ahead. No returns, and any other result falls through both branches,
            // so nothing changes.
            DialogResult result = main.ShowMsgDialog(cautionMsg, MessageBoxButtons.YesNo, this);
            if (result == DialogResult.No)
            {
                return;
            }
            else if (result == DialogResult.Yes)
            {
                // ログファイルは先に削除しないと、アプリ再実行時にログが出力されてしまう
                try
                {
                    // File.Delete does nothing for a missing file, but a missing folder raises
                    // DirectoryNotFoundException. That exception, like any IOException below, ends
                    // the reset silently before the restart.
                    File.Delete(MainForm.logFilePath);
                    // ファイル名を含む絶対パスを取得
                    string absolutePath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;

                    // フォルダ名を含まない絶対パスのみ取り出す
                    string versionDirectoryPath = Path.GetDirectoryName(absolutePath); // パス＋最終バージョンのフォルダ
                    if (versionDirectoryPath == null)
                    {
                        Console.WriteLine("バージョンフォルダが取得できません。");
                        // The null cases are reported only on the console, and the reset stops
                        // without removing anything or restarting.
                        return;
                    }
                    // アプリケーション名のフォルダまで取得
                    string appDirectoryPath = Path.GetDirectoryName(versionDirectoryPath);
                    if (appDirectoryPath == null)
                    {
                        Console.WriteLine("対象フォルダが取得できません。");
                        return;
                    }
                    // アプリケーション名フォルダ配下を削除する
                    deleteAllFiles(appDirectoryPath);

                    // Windowsスタートアップ登録の解除を強制実行しておく
                    main.registerStartup(false);

                    // 再起動
                    Program.RestartApplication();
                }
                catch (DirectoryNotFoundException)
                {
                    // 特に何もしない
                }
                catch (IOException)
                {
                    // 特に何もしない
                }
                catch (Exception ex)
                {
                    // Other failures are logged through main with the full exception text; as with
                    // the exceptions above, no restart follows.
                    string output = "設定初期化で予期しないエラーが発生しました。\r\n" + ex.ToString();
                    main.OutLogFile(output, true);
                }
            }
        }
        /// <summary>
        /// [保存]ボタン押下時
        /// </summary>
        public void saveButton_Click(object sender, EventArgs e)
        {
            // Order matters: validate, copy every control into Properties.Settings.Default, then
            // Save and Reload. After that come the audio reload, CompareConfig and
            // SettingsChanged, so MainForm and listeners see the new values.
            try
            {
                // CheckError shows its own dialog listing the problems, and returning here leaves
                // every stored value unchanged.
                if (CheckError() == false)
                {
                    return;
                }

                // Saves the position with its own Save call before the rest is written. The
                // int.Parse calls for the offsets that follow rely on CheckError having accepted
                // all four boxes, greyed-out ones included, as integers 0 to 500.
                SaveSelectedPosition();

                // 表示位置（左右上下）の値を設定ファイルにセット
                Properties.Settings.Default.offsetTop = int.Parse(offsetTopTextBox.Text);
                Properties.Settings.Default.offsetBottom = int.Parse(offsetBottomTextBox.Text);
                Properties.Settings.Default.offsetLeft = int.Parse(offsetLeftTextBox.Text);
                Properties.Settings.Default.offsetRight = int.Parse(offsetRightTextBox.Text);
                // If no top-most radio were checked, the stored mode would be left as it was;
                // CheckError already rejects that state.
                if (topMostNoneRadioButton.Checked)
                {
                    // 事前エラーチェックで不正な設定はしたくないので、そのまま
                    Properties.Settings.Default.dispTimeTopMostType = TimeTopMostType.前面表示しない;
                }
                else if (topMostOnceRadioButton.Checked)
                {
                    Properties.Settings.Default.dispTimeTopMostType = TimeTopMostType.指定時間内のみ_一度だけ;
                }
                else if (topMostWhileMeetingRadioButton.Checked)
                {
                    Properties.Settings.Default.dispTimeTopMostType = TimeTopMostType.指定時間内のみ_常に;
                }
                else if (topMostAlwaysRadioButton.Checked)
                {
                    Properties.Settings.Default.dispTimeTopMostType = TimeTopMostType.常に前面表示;
                }
                // 表示色関連
                Properties.Settings.Default.defaultColorCheck = defaultColorCheckBox.Checked;
                Properties.Settings.Default.defaultColor = defaultColorButton.BackColor;
                Properties.Settings.Default.defaultOutlineCheck = defaultOutlineCheckBox.Checked;
                Properties.Settings.Default.defaultOutlineColor = defaultOutlineColorButton.BackColor;
                Properties.Settings.Default.outlookWarningColorCheck = outlookWarningColorCheckBox.Checked;
                Properties.Settings.Default.outlookWarningColor = outlookWarningColorButton.BackColor;
                Properties.Settings.Default.outlookWarningOutlineCheck = outlookWarningOutlineCheckBox.Checked;
                Properties.Settings.Default.outlookWarningOutlineColor = outlookWarningOutlineColorButton.BackColor;
                // 音声設定関連
                var saveSoundType = GetSelectedPlaySoundType();
                bool soundFileChanged = false;
                // True when the mode differs, the same default mode has another combo item, or the
                // same user mode has another path. Example: stored default sound A, screen default
                // sound B; the middle term is false, so the conjunction fails and the negation
                // gives true. Changing only the combo while in user mode leaves it false.
                if (!(Properties.Settings.Default.playSoundType == saveSoundType &&
                    !(saveSoundType == PlaySoundType.デフォルト通知音 && Properties.Settings.Default.playSonundDefault != playSoundDefaultComboBox.SelectedItem as string) &&
                    !(saveSoundType == PlaySoundType.ユーザー指定音 && Properties.Settings.Default.playSoundUserPath != playSoundUserPathTextBox.Text)))
                {
                    soundFileChanged = true;
                }
                // 音量（指定の有無を含む）の変更もアラート音へ反映するため読み込み直す
                bool soundVolumeChanged = Properties.Settings.Default.playSoundVolumeCheck != playSoundVolumeCheckBox.Checked ||
                    Properties.Settings.Default.playSoundVolume != playSoundVolumeTrackBar.Value;
                // Both change flags above are computed before these assignments, because
                // afterwards the stored and screen values are equal.
                Properties.Settings.Default.playSoundType = GetSelectedPlaySoundType();
                Properties.Settings.Default.playSonundDefault = playSoundDefaultComboBox.SelectedItem as string;
                Properties.Settings.Default.playSoundUserPath = playSoundUserPathTextBox.Text;
                Properties.Settings.Default.playSoundUserSecondsCheck = playSoundUserSecondsCheckbox.Checked;
                // Parsed whatever the mode, since CheckError validates the seconds text as 1 to 60
                // in every mode.
                Properties.Settings.Default.playSoundUserSeconds = int.Parse(playSoundUserSecondsTextBox.Text);
                Properties.Settings.Default.playSoundVolumeCheck = playSoundVolumeCheckBox.Checked;
                Properties.Settings.Default.playSoundVolume = playSoundVolumeTrackBar.Value;
                // 会議取得対象関連
                Properties.Settings.Default.olNonMeetingCheck = olNonMeetingCheckBox.Checked;
                Properties.Settings.Default.olMeetingCheck = olMeetingCheckBox.Checked;
                Properties.Settings.Default.olMeetingReceivedCheck = olMeetingReceivedCheckBox.Checked;
                Properties.Settings.Default.olResponseNoneCheck = olResponseNoneCheckBox.Checked;
                Properties.Settings.Default.olResponseAcceptedCheck = olResponseAcceptedCheckBox.Checked;
                Properties.Settings.Default.olResponseTentativeCheck = olResponseTentativeCheckBox.Checked;
                // 会議自動起動
                Properties.Settings.Default.autoStartMeetingSecCheck = autoStartMeetingSecCheckBox.Checked;
                // Parsed for the same reason: CheckError requires 1 to 59 even when auto-start is
                // off.
                Properties.Settings.Default.autoStartMeetingSec = int.Parse(autoStartMeetingSecTextBox.Text);
                Properties.Settings.Default.autoStartMeetingTypeCheck_Teams = autoStartMeetingTypeCheckBox_Teams.Checked;
                Properties.Settings.Default.autoStartMeetingTypeCheck_Zoom = autoStartMeetingTypeCheckBox_Zoom.Checked;
                Properties.Settings.Default.autoStartMeetingTypeCheck_Webex = autoStartMeetingTypeCheckBox_Webex.Checked;
                Properties.Settings.Default.autoStartMeetingTypeCheck_Meet = autoStartMeetingTypeCheckBox_Meet.Checked;
                // オンカーソル設定
                Properties.Settings.Default.onCursorDateCheck = onCursorDateCheckBox.Checked;
                Properties.Settings.Default.onCursorMeetingNameCheck = onCursorMeetingNameCheckBox.Checked;
                // Only radio 2 maps to the alerting-only type; every other state, including
                // neither radio checked, stores all meetings.
                if (onCursorTargetMeetingRadioButton_2.Checked)
                {
                    Properties.Settings.Default.onCusorTargetMeeting = OnCursorMeetingType.時間内の会議のみ;
                }
                else
                {
                    Properties.Settings.Default.onCusorTargetMeeting = OnCursorMeetingType.当日すべての会議;
                }
                // バージョンチェック設定
                Properties.Settings.Default.autoGetVersionCheck = autoGetVersionCheckBox.Checked;
                // Same literals as the constructor; anything other than daily or weekly is stored
                // as monthly.
                if (autoGetVersionComboBox.SelectedItem.Equals("毎日"))
                {
                    Properties.Settings.Default.autoGetVersionType = AutoGetVersionType.日次;
                }
                else if (autoGetVersionComboBox.SelectedItem.Equals("毎週"))
                {
                    Properties.Settings.Default.autoGetVersionType = AutoGetVersionType.週次;
                }
                else
                {
                    Properties.Settings.Default.autoGetVersionType = AutoGetVersionType.月次;
                }

                // Reload after Save so MainForm, which reads Properties.Settings.Default, sees
                // exactly what was written.
                Properties.Settings.Default.Save();
                // 後段処理でここで更新した値をMainFormで利用するので読み直しておく
                Properties.Settings.Default.Reload();

                // Uses the flags computed before the assignments, and runs after Reload so
                // MainForm loads the newly stored source and volume.
                if (soundFileChanged == true || soundVolumeChanged == true)
                {
                    // Audio is reloaded when the sound source or the volume changed. A seconds
                    // change alone does not reload it (the seconds are read at each alert).
                    main.LoadAudioSourceForMainForm();
                }

                // 保存したので現在の画面状態を再取得して保存グレーアウトを行う
                CompareConfig();

                // タスクトレイアイコン表示を更新するためにメイン画面へ通知
                main.settingChangedFlg = true;
                // Raised last, after main's flag is set; the null-conditional skips it when
                // nothing has subscribed.
                SettingsChanged?.Invoke();
            }
            catch (Exception ex)
            {
                main.OutLogFile("設定保存処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        // フォルダ内のファイル・フォルダをすべて削除する
        public void deleteAllFiles(string targetDirectoryPath)
        {
            // Recomputes the per-app settings folder from the user config path, with the same two
            // GetDirectoryName steps as resetButton_Click, and deletes that folder recursively.
            try
            {
                // ファイル名を含む絶対パスを取得
                string absolutePath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;

                // フォルダ名を含まない絶対パスのみ取り出す
                string versionDirectoryPath = Path.GetDirectoryName(absolutePath); // パス＋最終バージョンのフォルダ
                if (versionDirectoryPath == null)
                {
                    Console.WriteLine("バージョンフォルダが取得できません。");
                    return;
                }
                // アプリケーション名のフォルダまで取得
                string appDirectoryPath = Path.GetDirectoryName(versionDirectoryPath);
                if (appDirectoryPath == null)
                {
                    Console.WriteLine("対象フォルダが取得できません。");
                    return;
                }

                // The recursive delete also removes the current version's user.config; a missing
                // folder is only reported on the console.
                if (Directory.Exists(appDirectoryPath))
                {
                    // ディレクトリごと削除
                    Directory.Delete(appDirectoryPath, true);
                    Console.WriteLine("フォルダ " + appDirectoryPath + " を削除しました。");
                }
                else
                {
                    Console.WriteLine("フォルダ " + appDirectoryPath + " は存在しません。");
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, and the exception stops here. resetButton_Click
                // therefore still unregisters startup and restarts after a failed delete.
                main.OutLogFile("設定初期化のディレクトリ削除処理で予期しないエラーが発生しました。\r\n" + ex.Message, true);
            }
        }
        /// <summary>
        /// 画面上設定されている内容のエラーチェック処理
        /// </summary>
        /// <returns>true:エラーなし false:エラーあり</returns>
        public bool CheckError()
        {   
            // エラーメッセージを格納する変数
            string errorMsg = string.Empty;
            // 数値比較用の変数
            int iNum = 0;

            // iNum is shared by every TryParse below; each check reads it right after its own
            // TryParse.
            try
            {   //1
                // 表示位置のラジオボタンの選択団を判定
                ValidateSingleRadioSelected(posiGroupBox, ref errorMsg, "表示位置");
                // 位置補正の値検査
                if (string.IsNullOrEmpty(offsetTopTextBox.Text))
                {   //2
                    errorMsg += "・位置補正「上から」が未入力です。\r\n";
                }
                else 
                {   //3
                    // Each offset goes through empty, then not an integer, then outside 0 to 500.
                    // For example, 1.5 gets the invalid message and 501 or -1 the range message.
                    // Greyed-out boxes are checked too, because saveButton_Click parses all four.
                    if (!int.TryParse(offsetTopTextBox.Text, out iNum))
                    {   //4
                        errorMsg += "・位置補正「上から」の設定値が不正です。\r\n";
                    }
                    else 
                    {   //5
                        if (iNum < 0 || iNum > 500)
                        {   //6
                            errorMsg += "・位置補正「上から」の設定値が不正です。0～500で設定してください。\r\n";
                        }   //6
                    }   //5
                }   //3
                if (string.IsNullOrEmpty(offsetBottomTextBox.Text))
                {   //7
                    errorMsg += "・位置補正「下から」が未入力です。\r\n";
                }
                else
                {   //8
                    if (!int.TryParse(offsetBottomTextBox.Text, out iNum))
                    {   //9
                        errorMsg += "・位置補正「下から」の設定値が不正です。\r\n";
                    }
                    else
                    {   //10
                        if (iNum < 0 || iNum > 500)
                        {   //11
                            errorMsg += "・位置補正「下から」の設定値が不正です。0～500で設定してください。\r\n";
                        }   //11
                    }   //10
                }   //8
                if (string.IsNullOrEmpty(offsetRightTextBox.Text))
                {   //12
                    errorMsg += "・位置補正「右から」が未入力です。\r\n";
                }
                else
                {   //13
                    if (!int.TryParse(offsetRightTextBox.Text, out iNum))
                    {   //14
                        errorMsg += "・位置補正「右から」の設定値が不正です。\r\n";
                    }
                    else
                    {   //15
                        if (iNum < 0 || iNum > 500)
                        {   //16
                            errorMsg += "・位置補正「右から」の設定値が不正です。0～500で設定してください。\r\n";
                        }   //16
                    }   //15
                }   //13
                if (string.IsNullOrEmpty(offsetLeftTextBox.Text))
                {   //17
                    errorMsg += "・位置補正「左から」が未入力です。\r\n";
                }
                else
                {   //18
                    if (!int.TryParse(offsetLeftTextBox.Text, out iNum))
                    {   //19
                        errorMsg += "・位置補正「左から」の設定値が不正です。\r\n";
                    }
                    else
                    {   //20
                        if (iNum < 0 || iNum > 500)
                        {   //21
                            errorMsg += "・位置補正「左から」の設定値が不正です。0～500で設定してください。\r\n";
                        }   //21
                    }   //20
                }   //18
                // 最前面表示のラジオボタンの選択団を判定
                ValidateSingleRadioSelected(topMostGroupBox, ref errorMsg, "最前面表示");
                // デフォルトの通知音指定の場合
                if (playSoundDefaultRadioButton.Checked == true)
                {   //22
                    // A null selection and a name not in main's list give different messages; the
                    // combo is bound to that same list.
                    var soundContents = playSoundDefaultComboBox.SelectedItem as string;
                    if (string.IsNullOrEmpty(soundContents))
                    {   //23
                        errorMsg += "・「アラート音」が指定されていません。\r\n";
                    }
                    else 
                    {   //24
                        if (!main.defaultSoundList.Contains(soundContents))
                        {   //25
                            errorMsg += "・「アラート音」で不正な選択がされています。\r\n";
                        }   //25
                    }   //24
                }   //22
                // ユーザー指定の場合
                if (playSoundUserRadioButton.Checked == true)
                {   //26
                    // Only existence is tested here. The playable-format test runs when the file
                    // is picked and when the form loads.
                    if (string.IsNullOrEmpty(playSoundUserPathTextBox.Text))
                    {   //27
                        errorMsg += "・「アラート音」が指定されていません。\r\n";
                    }   //27
                    else if (!File.Exists(playSoundUserPathTextBox.Text))
                    {   //28
                        errorMsg += "・「アラート音」で指定されたファイルが見つかりません。\r\n";
                    }   //28
                }   //26
                // 再生秒数のチェックは全パターンで行う
                // textは未入力時に初期値( "3" )が入る想定
                if (string.IsNullOrWhiteSpace(playSoundUserSecondsTextBox.Text))
                {   //32
                    errorMsg += "・「アラート音」の再生秒数が設定されていません。\r\n";
                } //32

                // TryParse sets iNum to 0 on failure, so a non-number also fails the range test
                // below. Whitespace-only text therefore adds all three seconds messages.
                if (!int.TryParse(playSoundUserSecondsTextBox.Text, out iNum))
                {   //33
                    errorMsg += "・「アラート音」の再生秒数の設定値が不正です。\r\n";
                } //33

                // Accepted range is 1 to 60: 0 and 61 fail, 60 passes.
                if (iNum <= 0 || iNum >= 61)
                {   //34
                    errorMsg += "・「アラート音」の再生秒数の設定値が不正です。1～60で指定してください。\r\n";
                }   //34

                // 取得対象の予定の個数
                int targetCount = CountCheckedOptions(targetScheduleGroupBox);
                // CountCheckedOptions reads direct children only, so the three response checkboxes
                // in the nested group are not counted. With only 招待された会議 ticked, the count is 1.
                if (targetCount == 0)
                {   //35
                    errorMsg += "・「取得対象の予定」は最低1つ選択してください。\r\n";
                }   //35
                // The nested response group needs at least one tick only while invited meetings
                // are fetched.
                if (olMeetingReceivedCheckBox.Checked == true)
                {
                    //36
                    int targetCount2 = CountCheckedOptions(olMeetingReceivedGroupBox);
                    if (targetCount2 == 0)
                    {   //37
                        errorMsg += "・「招待された会議」を選択する場合は取得対象を最低1つ選択してください。\r\n";
                    }   //37
                }
                // 会議自動起動の秒数
                // textは空白も文字化けした文字は許容しない想定（半角数字以外不可）
                if (string.IsNullOrEmpty(autoStartMeetingSecTextBox.Text))
                {   //38
                    // An else-if chain, so at most one auto-start message is added; the range 1 to
                    // 59 applies even when auto-start is off.
                    errorMsg += "・会議の起動秒数が未入力です。\r\n";
                } //38
                else if (!int.TryParse(autoStartMeetingSecTextBox.Text, out iNum))
                {   //39
                    errorMsg += "・会議の起動秒数の設定値が不正です。\r\n";
                } //39
                else if (iNum < 1 || iNum > 59)
                {   //40
                    errorMsg += "・会議の起動秒数の設定値が不正です。1～59で設定してください。\r\n";
                }   //40

                // At least one meeting service must be ticked only when auto-start is on.
                if (autoStartMeetingSecCheckBox.Checked == true)
                {   //41
                    int targetCount2 = CountCheckedOptions(autoStartMeetingTypeGroupBox);
                    if (targetCount2 == 0)
                    {   //42
                        errorMsg += "・「起動対象の会議」は最低1つ選択してください。\r\n";
                    }   //42
                }   //41

                // With meeting names shown on hover, exactly one of the two target radios must be
                // checked.
                if (onCursorMeetingNameCheckBox.Checked == true)
                {   //42
                    var radio1 = onCursorTargetMeetingRadioButton_1.Checked;
                    var radio2 = onCursorTargetMeetingRadioButton_2.Checked;
                    if ((radio1 == true && radio2 == true) ||
                        (radio1 == false && radio2 == false))
                    {   //43
                        errorMsg = "・オンカーソルの会議の表示対象の選択が不正です。\r\n";
                        return false;
                    }   //43
                }   //42

                // エラーが存在する場合は処理をexitしてエラーを分かりやすくメッセージ表示する
                if (!string.IsNullOrEmpty(errorMsg))
                {   //44
                    // The CRLF after the last entry is trimmed so the dialog has no blank trailing
                    // line.
                    errorMsg = errorMsg.TrimEnd('\r', '\n');
                    main.ShowMsgDialog(errorMsg, MessageBoxButtons.OK, this);
                    return false;
                }   //44
                //1
            }
            catch (Exception ex)
            {
                main.OutLogFile("設定のエラーチェック処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
                // 未知のエラーの場合はエラー無し扱いで他機能を壊さない
                return true;
            }
            return true;
        }

        /// <summary>
        /// Counts checked RadioButton and CheckBox controls among the container's direct children
        /// only. Nested groups are not searched, other control types are ignored, and an empty
        /// container gives 0.
        /// </summary>
        private int CountCheckedOptions(Control container)
        {
            // GroupBox 内の RadioButton または CheckBox で Checked が true のものをカウント
            int checkedCount = container.Controls
                .OfType<Control>()
                .Where(ctrl =>
                    (ctrl is RadioButton rb && rb.Checked) ||
                    (ctrl is CheckBox cb && cb.Checked)
                )
                .Count();

            return checkedCount;
        }

        /// <summary>
        /// Only direct RadioButton children count; caution text boxes in the same group are
        /// ignored. errorMsg is passed by ref so the message is appended to the caller's string.
        /// </summary>
        private bool ValidateSingleRadioSelected(GroupBox group, ref string errorMsg,string label)
        {
            // グループ内の RadioButton を列挙し、Checked が true のものをカウント
            var checkedRadios = group.Controls
                .OfType<RadioButton>()
                .Where(rb => rb.Checked)
                .ToList();
            // 判定結果初期化
            bool isValid = true;
            
            // 選択されている個数によってエラーチェックを行う
            if (checkedRadios.Count == 0)
            {
                errorMsg += "・「" + label + "」が未選択です。\r\n";
                isValid  = false;
            }
            else if(checkedRadios.Count > 1)
            {
                errorMsg += "・「" + label + "」が2つ以上選択されています。\r\n";
                isValid  = false;
            }
            // 判定結果返却
            return isValid;
        }

        /// <summary>
        /// 選択状態の配置位置を保存する処理
        /// </summary>
        /// <remarks>
        /// [注]
        ///   左上:1
        ///   右上:2
        ///   中央:3
        ///   左下:4
        ///   右下:5
        /// </remarks>
        private void SaveSelectedPosition()
        {
            // Stays 0 when no position radio is checked; that case is logged instead of saved. A
            // checked radio whose Name matches no case returns without logging or saving.
            int selectValue = 0;
            // チェック状態のラジオボタンから保存値を決める
            foreach (Control control in posiGroupBox.Controls)
            {
                if (control is RadioButton rb && rb.Checked)
                {
                    switch (rb.Name)
                    {
                        case "posiTopLeftRadioButton":
                            selectValue = DisplayPosition.左上;
                            break;
                        case "posiTopRightRadioButton":
                            selectValue = DisplayPosition.右上;
                            break;
                        case "posiCenterRadioButton":
                            selectValue = DisplayPosition.中心;
                            break;
                        case "posiBottomLeftRadioButton":
                            selectValue = DisplayPosition.左下;
                            break;
                        case "posiBottomRightRadioButton":
                            selectValue = DisplayPosition.右下;
                            break;
                        default:
                            return;
                    }
                    break;
                }
            }

            // 保存
            if (selectValue == 0)
            {
                main.OutLogFile("表示位置の選択が不正です。\r\n", true);
            }
            else
            {
                // Saved here immediately; saveButton_Click's later Save writes the remaining
                // values.
                Properties.Settings.Default.SelectedPosition = selectValue;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// 保存した配置位置状態を読み出す
        /// </summary>
        /// <remarks>
        /// 読み出した値を選択状態にする
        /// [注]
        ///   左上:1
        ///   右上:2
        ///   中央:3
        ///   左下:4
        ///   右下:5
        /// </remarks>
        private void LoadSelectedPosition()
        {   //1
            try
            {   //2
                // An unknown stored value returns with no radio checked, which CheckError later
                // reports as unselected.
                int selectValue = Properties.Settings.Default.SelectedPosition;
                string chk_condition = "";

                switch (selectValue)
                {   //3
                    case DisplayPosition.左上:
                        chk_condition = "posiTopLeftRadioButton";
                        break;
                    case DisplayPosition.右上:
                        chk_condition = "posiTopRightRadioButton";
                        break;
                    case DisplayPosition.中心:
                        chk_condition = "posiCenterRadioButton";
                        break;
                    case DisplayPosition.左下:
                        chk_condition = "posiBottomLeftRadioButton";
                        break;
                    case DisplayPosition.右下:
                        chk_condition = "posiBottomRightRadioButton";
                        break;
                    default:
                        return;
                }   //3
                // Matching is by control Name. A radio renamed in the designer must also be
                // renamed here, in SaveSelectedPosition and in CompareConfig.
                foreach (Control control in posiGroupBox.Controls)
                {   //4
                    if (control is RadioButton rb)
                    {   //5
                        if (rb.Name == chk_condition)
                        {
                            rb.Checked = true;
                            return;
                        }
                    }   //5
                }   //4
            }   //2
            catch (Exception ex)
            {   //6
                main.OutLogFile("時刻の表示位置復元処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }//6
        }   //1
        /// <summary>
        /// 設定情報と画面の値を比較して
        /// 保存ボタンのアクティブ・グレーアウトを切り替える処理
        /// </summary>
        public void CompareConfig()
        {
            // Compares each group of screen values with the stored values, and any difference sets
            // changed. The save button is then enabled in the default color or disabled in the
            // disabled color.
            bool changed = false;
            try
            {
                // 表示位置の値を退避用の変数に格納
                int savePosiValue = 0;
                // savePosiValue stays 0 when no radio is checked, never equal to a stored position
                // 1 to 5, so saving is enabled. An unmatched Name returns before the button is
                // touched.
                foreach (Control control in posiGroupBox.Controls)
                {
                    if (control is RadioButton rb && rb.Checked)
                    {
                        switch (rb.Name)
                        {
                            case "posiTopLeftRadioButton":
                                savePosiValue = DisplayPosition.左上;
                                break;
                            case "posiTopRightRadioButton":
                                savePosiValue = DisplayPosition.右上;
                                break;
                            case "posiCenterRadioButton":
                                savePosiValue = DisplayPosition.中心;
                                break;
                            case "posiBottomLeftRadioButton":
                                savePosiValue = DisplayPosition.左下;
                                break;
                            case "posiBottomRightRadioButton":
                                savePosiValue = DisplayPosition.右下;
                                break;
                            default:
                                return;
                        }
                        break;
                    }
                }
                int savetopMostType = 0;
                if (topMostNoneRadioButton.Checked)
                {
                    savetopMostType = TimeTopMostType.前面表示しない;
                }
                else if (topMostOnceRadioButton.Checked)
                {
                    savetopMostType = TimeTopMostType.指定時間内のみ_一度だけ;
                }
                else if (topMostWhileMeetingRadioButton.Checked)
                {
                    savetopMostType = TimeTopMostType.指定時間内のみ_常に;
                }
                else if (topMostAlwaysRadioButton.Checked)
                {
                    savetopMostType = TimeTopMostType.常に前面表示;
                }
                // 表示位置設定値（表示位置・位置補正・前面表示）に変更があるか判定
                if (savePosiValue != Properties.Settings.Default.SelectedPosition ||
                    offsetTopTextBox.Text != Properties.Settings.Default.offsetTop.ToString() ||
                    offsetBottomTextBox.Text != Properties.Settings.Default.offsetBottom.ToString() ||
                    offsetLeftTextBox.Text != Properties.Settings.Default.offsetLeft.ToString() ||
                    offsetRightTextBox.Text != Properties.Settings.Default.offsetRight.ToString() ||
                    savetopMostType != Properties.Settings.Default.dispTimeTopMostType)
                {
                    // Text boxes are compared as strings against the stored int's ToString. Stored
                    // 10 with text 10 matches, but text 010 counts as changed although it parses
                    // to 10.
                    changed = true;
                }
                // 表示スタイル設定値（表示色・アラート時色・アラート音）に変更があるか判定
                if (defaultColorCheckBox.Checked != Properties.Settings.Default.defaultColorCheck ||
                    defaultColorButton.BackColor != Properties.Settings.Default.defaultColor ||
                    defaultOutlineCheckBox.Checked != Properties.Settings.Default.defaultOutlineCheck ||
                    defaultOutlineColorButton.BackColor != Properties.Settings.Default.defaultOutlineColor ||
                    outlookWarningColorCheckBox.Checked != Properties.Settings.Default.outlookWarningColorCheck ||
                    outlookWarningColorButton.BackColor != Properties.Settings.Default.outlookWarningColor ||
                    outlookWarningOutlineCheckBox.Checked != Properties.Settings.Default.outlookWarningOutlineCheck ||
                    outlookWarningOutlineColorButton.BackColor != Properties.Settings.Default.outlookWarningOutlineColor)
                {
                    changed = true;
                }
                // 音楽チェックボタンの選択状態の保存取得値をチェックして切り替え
                int selectedPlaySoundType = GetSelectedPlaySoundType();

                // Here any difference in combo item or path counts, even when that source is not
                // the chosen mode, unlike soundFileChanged in saveButton_Click.
                if (selectedPlaySoundType != Properties.Settings.Default.playSoundType ||
                    (playSoundDefaultComboBox.SelectedItem as string) != Properties.Settings.Default.playSonundDefault ||
                    playSoundUserPathTextBox.Text != Properties.Settings.Default.playSoundUserPath ||
                    playSoundUserSecondsCheckbox.Checked != Properties.Settings.Default.playSoundUserSecondsCheck ||
                    playSoundUserSecondsTextBox.Text != Properties.Settings.Default.playSoundUserSeconds.ToString() ||
                    playSoundVolumeCheckBox.Checked != Properties.Settings.Default.playSoundVolumeCheck ||
                    playSoundVolumeTrackBar.Value != Properties.Settings.Default.playSoundVolume)
                {
                    changed = true;
                }
                // 会議取得対象関連設定値（会議取得対象・会議自動起動）に変更があるか判定
                if (olNonMeetingCheckBox.Checked != Properties.Settings.Default.olNonMeetingCheck ||
                    olMeetingCheckBox.Checked != Properties.Settings.Default.olMeetingCheck ||
                    olMeetingReceivedCheckBox.Checked != Properties.Settings.Default.olMeetingReceivedCheck ||
                    olResponseNoneCheckBox.Checked != Properties.Settings.Default.olResponseNoneCheck ||
                    olResponseAcceptedCheckBox.Checked != Properties.Settings.Default.olResponseAcceptedCheck ||
                    olResponseTentativeCheckBox.Checked != Properties.Settings.Default.olResponseTentativeCheck ||
                    autoStartMeetingSecCheckBox.Checked != Properties.Settings.Default.autoStartMeetingSecCheck ||
                    autoStartMeetingSecTextBox.Text != Properties.Settings.Default.autoStartMeetingSec.ToString() ||
                    autoStartMeetingTypeCheckBox_Teams.Checked != Properties.Settings.Default.autoStartMeetingTypeCheck_Teams ||
                    autoStartMeetingTypeCheckBox_Zoom.Checked != Properties.Settings.Default.autoStartMeetingTypeCheck_Zoom ||
                    autoStartMeetingTypeCheckBox_Webex.Checked != Properties.Settings.Default.autoStartMeetingTypeCheck_Webex ||
                    autoStartMeetingTypeCheckBox_Meet.Checked != Properties.Settings.Default.autoStartMeetingTypeCheck_Meet)
                {
                    changed = true;
                }
                // オンカーソル設定値
                int saveOnCusorTargetMeeting = 0;
                // Stays 0 when neither on-cursor radio is checked.
                if (onCursorTargetMeetingRadioButton_1.Checked)
                {
                    saveOnCusorTargetMeeting = OnCursorMeetingType.当日すべての会議;
                }
                else if (onCursorTargetMeetingRadioButton_2.Checked)
                {
                    saveOnCusorTargetMeeting = OnCursorMeetingType.時間内の会議のみ;
                }
                if ((onCursorDateCheckBox.Checked != Properties.Settings.Default.onCursorDateCheck ||
                       onCursorMeetingNameCheckBox.Checked != Properties.Settings.Default.onCursorMeetingNameCheck) ||
                       saveOnCusorTargetMeeting != Properties.Settings.Default.onCusorTargetMeeting)
                {
                    changed = true;
                }
                // バージョンチェック設定の値判定
                if (autoGetVersionCheckBox.Checked != Properties.Settings.Default.autoGetVersionCheck ||
                    GetSelectedAutoGetVersionType() != Properties.Settings.Default.autoGetVersionType)
                {
                    // GetSelectedAutoGetVersionType turns the combo text back into the enum for
                    // this comparison.
                    changed = true;
                }
                // 変更の有無に応じて保存ボタンの色と活性状態を切り替える
                if (changed)
                {
                    // These colors also act as state: Button_MouseEnter and Button_MouseLeave
                    // recognise an inactive button by the disabled color, so only MainForm's
                    // constants should be used here.
                    saveButton.BackColor = MainForm.DefaultButtonColor;
                    saveButton.Enabled = true;
                }
                else
                {
                    saveButton.BackColor = MainForm.DisableButtonColor;
                    saveButton.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                main.OutLogFile("設定画面の保存ボタン活性化処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }
        /// <summary>
        /// 共通テキストボックス変更イベント
        /// </summary>
        private void CommonTextBox_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves a numeric box. Blank or whitespace text gets that box's
            // fallback (10 for offsets, 3 for seconds, 15 for auto-start) and nothing more.
            // Otherwise the text goes through main.ConvertToHalfWidthNumbers. Assigning Text
            // raises TextChanged, so CompareConfig runs again.
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                if (tb == offsetTopTextBox || tb == offsetBottomTextBox || tb == offsetLeftTextBox || (tb == offsetRightTextBox))
                {   //1
                    if (string.IsNullOrWhiteSpace(tb.Text))
                    {   //2
                        tb.Text = "10";
                        return;
                    }   //2
                }   //1

                if (tb == playSoundUserSecondsTextBox)
                {   //3
                    if (string.IsNullOrWhiteSpace(tb.Text))
                    {   //4
                        tb.Text = "3";
                        return;
                    }   //4
                }   //3

                if (tb == autoStartMeetingSecTextBox)
                {   //5
                    if (string.IsNullOrWhiteSpace(tb.Text))
                    {   //6
                        tb.Text = "15";
                        return;
                    }   //6
                }   //5
                tb.Text = main.ConvertToHalfWidthNumbers(tb.Text);
            }
        }
        /// <summary>
        /// 共通カラーボタン変更イベント
        /// </summary>
        private void CommonColorButton_Click(object sender, EventArgs e)
        {
            // Shared by the four color buttons; the picked color becomes the button's BackColor,
            // whose BackColorChanged event feeds Common_Changed.
            Button btn = sender as Button;
            if (btn != null)
            {
                ShowColorDialog(btn);
            }
        }
        /// <summary>
        /// カラーパレット
        /// </summary>
        public void ShowColorDialog(Button targetButton)
        {   //1
            try
            {   //2
                // Custom colors are kept in colorHistory as comma-separated ints, with Split
                // capped at 16 parts to match the dialog's 16 custom slots. A part that is not an
                // integer makes int.Parse throw, and the catch logs it without showing the dialog.
                if (targetButton != null)
                {   //3
                    if (!string.IsNullOrEmpty(Properties.Settings.Default.colorHistory))
                    {   //4
                        // 保存されたカスタムカラーを default.colorHistory から読み込み
                        defaultColorDialog.CustomColors = Properties.Settings.Default.colorHistory
                            .Split(new char[] { ',' }, 16)
                            .Select(int.Parse)
                            .ToArray();
                    }   //4

                    if (targetButton != null)
                    {   //5
                        // The dialog opens at the button's current color; Cancel leaves both the
                        // button and the history untouched.
                        defaultColorDialog.Color = targetButton.BackColor;
                        // ダイアログを表示し、OKが押されたら背景色を変更
                        if (defaultColorDialog.ShowDialog() == DialogResult.OK)
                        {   //6
                            targetButton.BackColor = defaultColorDialog.Color;

                            Properties.Settings.Default.colorHistory = string.Join(",", defaultColorDialog.CustomColors);

                            // カスタムカラーの履歴はここで保存する（ボタンの色自体は[保存]ボタン押下時に保存する）
                            Properties.Settings.Default.Save();
                        }   //6
                    }   //5
                }   //3
            }   //2
            catch (Exception ex)
            {   //7
                main.OutLogFile("カラーパレットの呼び出し処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }   //7
            //1
        }
        /// <summary>
        /// Tested in the order none, default, user; 未指定 comes back only when no radio is checked.
        /// </summary>
        private int GetSelectedPlaySoundType()
        {
            if (playSoundNoneRadioButton.Checked)
            {
                return PlaySoundType.再生しない;
            }
            else if (playSoundDefaultRadioButton.Checked)
            {
                return PlaySoundType.デフォルト通知音;
            }
            else if (playSoundUserRadioButton.Checked)
            {
                return PlaySoundType.ユーザー指定音;
            }

            return PlaySoundType.未指定; // どれも選ばれていない場合
        }
        /// <summary>
        /// Uses the same literals as the constructor; text matching none of them gives monthly.
        /// </summary>
        private int GetSelectedAutoGetVersionType()
        {
            var item = autoGetVersionComboBox.SelectedItem as string;
            if (item.Equals("毎日"))
            {
                return AutoGetVersionType.日次;
            }
            else if (item.Equals("毎週"))
            {
                return AutoGetVersionType.週次;
            }
            else if (item.Equals("毎月"))
            {
                return AutoGetVersionType.月次;
            }

            return AutoGetVersionType.月次;
        }
        /// <summary>
        /// アラート音のデフォルト音声の音声再生
        /// </summary>
        private void soundPlayDefaultPictureBox_Click(object sender, EventArgs e)
        {
            // Same icon toggles: a click while anything is playing stops it, otherwise the
            // selected default sound is previewed.
            PlaySoundCommon(soundPlayDefaultPictureBox);
        }
        /// <summary>
        /// アラート音のユーザー指定音声の音声試しに再生
        /// </summary>
        private void soundPlayUserPictureBox_Click(object sender, EventArgs e)
        {
            // 再生中の場合は停止
            if (soundNowPlaying)
            {
                // While playing, a click only stops playback, with no validation.
                PlaySoundCommon(soundPlayUserPictureBox);
                return;
            }
            // 未再生の場合ファイルと再生秒数の指定を確認
            var selectFilePath = playSoundUserPathTextBox.Text;
            int iNum = 0;
            string cautionMsg = "";
            // ファイル指定未入力
            if (string.IsNullOrEmpty(playSoundUserPathTextBox.Text))
            {
                // An empty path shows the message and returns once it is confirmed.
                cautionMsg = $"ファイルが選択されていません。";
                DialogResult result = main.ShowMsgDialog(cautionMsg, MessageBoxButtons.OK, this);
                if (result == DialogResult.OK)
                {
                    // 処理を抜ける
                    return;
                }
            }
            // ファイルの存在チェック・選択形式チェック
            if (!CheckSoundFile(selectFilePath))
            {
                // CheckSoundFile has already shown its own message for a missing or unplayable
                // file.
                return;
            }
            // 秒数指定チェックされている場合のみ
            if (playSoundUserSecondsCheckbox.Checked == true)
            {
                // 未入力は初期値が入るので不正な値
                if (string.IsNullOrEmpty(playSoundUserSecondsTextBox.Text))
                {
                    // Seconds are checked only when the limit is on, with the same 1 to 60 range
                    // as CheckError, so PlaySoundCommon can int.Parse them. The else-if chain
                    // shows at most one message.
                    cautionMsg = $"再生秒数が設定されていません。";
                }
                // 半角数値以外
                else if (!int.TryParse(playSoundUserSecondsTextBox.Text, out iNum))
                {
                    cautionMsg = $"再生秒数の設定値が不正です。";
                }
                // 範囲外
                else if (iNum <= 0 || iNum >= 61)
                {
                    cautionMsg = $"再生秒数の設定値が不正です。1～60で指定してください。";
                }
                // エラー存在チェック
                if (!string.IsNullOrEmpty(cautionMsg))
                {
                    DialogResult result = main.ShowMsgDialog(cautionMsg, MessageBoxButtons.OK, this);
                    if (result == DialogResult.OK)
                    {
                        // 処理を抜ける
                        return;
                    }
                }
            }
            // All checks passed, so PlaySoundCommon starts the preview.
            PlaySoundCommon(soundPlayUserPictureBox);
        }

        // 共通再生ボタン処理
        private void PlaySoundCommon(PictureBox pb)
        {
            // 再生中は処理を止める
            if (soundNowPlaying)
            {
                // Toggle keyed on soundNowPlaying: when true, the given icon goes back to play,
                // MainForm stops the audio, and the flag and current icon are cleared.
                pb.Image = Properties.Resources.play_black;
                pb.Refresh();

                // 再生を停止するだけ
                main.StopAudio();

                soundNowPlaying = false;
                currentSoundPictureBox = null;
            }
            else
            {
                // Volume is 100 unless volume control is ticked, in which case the bar's 0 to 100
                // value is used.
                int volume = 100;
                // 非制御の場合は100が利用される想定
                if (playSoundVolumeCheckBox.Checked)
                {
                    // 制御に表示されている値で保存されるので、そのままの値を利用
                    volume = playSoundVolumeTrackBar.Value;
                }
                string selectSound = string.Empty;
                bool audioLoaded = false;
                int playSoundSeconds = 0; // 再生秒数
                // The default icon loads by sound name and the user icon by file path; exactly one
                // of the two is passed to LoadAudioSource along with this form.
                if (pb == soundPlayDefaultPictureBox)
                {
                    selectSound = playSoundDefaultComboBox.SelectedItem as string;
                    audioLoaded = main.LoadAudioSource(this, null, selectSound, volume);
                }
                else if (pb == soundPlayUserPictureBox)
                {
                    selectSound = playSoundUserPathTextBox.Text;
                    audioLoaded = main.LoadAudioSource(this, selectSound, null, volume);
                    // playSoundSeconds stays 0 unless the user icon is used with the limit on;
                    // limit on with text 5 passes 5.
                    if (playSoundUserSecondsCheckbox.Checked == true)
                    {
                        playSoundSeconds = int.Parse(playSoundUserSecondsTextBox.Text);
                    }
                }
                // State changes only after a successful load: the icon becomes stop, it is
                // remembered in currentSoundPictureBox, and the flag is set before PlayAudio
                // starts.
                if (audioLoaded)
                {
                    pb.Image = Properties.Resources.stop_black;
                    pb.Refresh();

                    currentSoundPictureBox = pb; // 今再生に際いているPictureBoxの参照渡し
                    soundNowPlaying = true;
                    // 再生の処理をキックする
                    main.PlayAudio(this,playSoundSeconds);
                }
                else
                {
                    // A failed load leaves the icon showing play and the flag false, so the next
                    // click tries to load again.
                    soundNowPlaying = false;
                }
            }
        }

        /// <summary>
        /// Returns false after telling the user when the file is missing or MainForm reports NAudio
        /// cannot play it; true means both checks passed.
        /// </summary>
        private bool CheckSoundFile(string filePath)
        {
            // ファイル存在確認
            if (!File.Exists(filePath))
            {
                string msg = $"選択したファイルが見つかりません。";
                DialogResult result = main.ShowMsgDialog(msg, MessageBoxButtons.OK, this);
                if (result == DialogResult.OK)
                {
                    // 処理を抜ける
                    return false;
                }
            }

            // 再生可能なファイルかどうか
            if (!main.IsSupportedByNAudio(filePath))
            {
                string msg = $"選択したファイルの再生には対応していません。";
                DialogResult result = main.ShowMsgDialog(msg, MessageBoxButtons.OK, this);
                if (result == DialogResult.OK)
                {
                    // 処理を抜ける
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// アラート音ユーザー指定の変更時
        /// </summary>
        private void playSoundUserPictureBox_Click(object sender, EventArgs e)
        {
            // Wired in the designer to the folder icon, not the play icon. It picks a file,
            // validates it, stops any playing audio, then stores the path. Setting the path text
            // raises TextChanged and CompareConfig, and the play icon is enabled because a path
            // now exists.
            try
            {
                using (var dialog = new OpenFileDialog())
                {
                    dialog.Title = "通知音ファイルを選択";
                    // The filter narrows the dialog to mp3 and wav, but CheckSoundFile still asks
                    // MainForm whether NAudio can play the chosen file.
                    dialog.Filter = "オーディオ ファイル (*.mp3;*.wav)|*.mp3;*.wav";
                    dialog.CheckFileExists = true;
                    dialog.CheckPathExists = true;
                    dialog.RestoreDirectory = true;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        var selectFilePath = dialog.FileName;
                        if (!CheckSoundFile(selectFilePath))
                        {
                            return;
                        }
                        // もし再生中の音源がいれば止めて上書きしないと常時再生の処理が入る余地がでてくる
                        main.StopAudio();
                        playSoundUserPathTextBox.Text = selectFilePath;
                        soundPlayUserPictureBox.Enabled = true;
                        soundPlayUserPictureBox.Image = Properties.Resources.play_black;
                    }
                }
            }
            catch (Exception ex)
            {
                main.OutLogFile("通知音指定時に予期しないエラーが発生しました。\r\n" + ex.ToString(), false);
            }
        }
        /// <summary>
        /// 再生時の音量の指定値 再生中はリアルタイムで変更できる
        /// </summary>
        public void playSoundVolumeTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Setting the label raises its TextChanged, which is wired to Common_Changed. That is
            // how a volume move reaches CompareConfig, since the bar itself is not wired there.
            // During a preview, the volume follows the bar when control is ticked and returns to
            // 100 when unticked.
            playSoundVolumeLlabel.Text = playSoundVolumeTrackBar.Value.ToString() + "%";
            if (playSoundVolumeCheckBox.Checked == true && soundNowPlaying == true && main.currentAudioStream_SettingForm as WaveChannel32 != null)
            {
                // 再生中の音量を指定値に変更する
                main.SetVolume(playSoundVolumeTrackBar.Value);
            }
            else if (playSoundVolumeCheckBox.Checked == false && soundNowPlaying == true)
            {
                // 再生中にチェックを外した場合は音量100に戻す
                main.SetVolume(100);
            }
        }
        /// <summary>
        /// [最新バージョンを確認する]ボタン押下時
        /// </summary>
        private async void versionCheckButton_Click(object sender, EventArgs e)
        {
            // async void, so the click handler returns to the UI loop while
            // main.GetLatestVersionAsync runs.
            await main.GetLatestVersionAsync(true,true);
        }
        /// <summary>
        /// [vectorを開く]ボタン押下時
        /// </summary>
        private void vectorOpenButton_Click(object sender, EventArgs e)
        {
            // Opening the download page is left entirely to main.
            main.OpenVectorUrl();
        }
        /// <summary>
        /// 共通のチェックボックス値変更時
        /// </summary>
        private void Common_Changed(object sender, EventArgs e)
        {
            // Forwards the sender's Name so CheckChenged can branch on it. A non-Control sender
            // gives null, which matches no branch but still reaches CompareConfig.
            var name = (sender as Control)?.Name;
            CheckChenged(name);
        }
        /// <summary>
        /// Ticking asks for confirmation. No unticks the box, which raises this handler again with
        /// Checked false and takes the else branch, so CheckChenged runs once for the final state.
        /// While main is null, as during the constructor, no dialog is shown.
        /// </summary>
        private void autoStartMeetingSecCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // チェック操作したタイミングで、既にメイン画面が表示されている前提なので注意喚起の警告をここで表示する
            // ただしメイン画面のチェックボックスの状態によって分岐させる
            if (main != null && autoStartMeetingSecCheckBox.Checked)
            {   //1
                string msg = $"この機能ではOutlookのメール本文から会議リンクを取得するため、Outlookが警告を出すことがあります。" + "\r\n" + $"メールから取得した情報を不正に扱うことありませんが、気になる方はOFFのままにしてください。" + "\r\n" + $"設定を有効にしますか？";
                DialogResult result = main.ShowMsgDialog(msg, MessageBoxButtons.YesNo, this);
                if (result == DialogResult.Yes)
                {   //2
                    CheckChenged("autoStartMeetingSecCheckBox");
                }   //2
                else if (result == DialogResult.No)
                {   //3
                    autoStartMeetingSecCheckBox.Checked = false;
                }   //3
            }   //1
            else
            {   
                // 警告表示する状態ではない場合は無条件
                CheckChenged("autoStartMeetingSecCheckBox");
            }
        }
        /// <summary>
        /// チェックボックス・ラジオボタン値変更時などの処理。
        /// </summary>
        private void CheckChenged(string controlName)
        {   //1
            // 画面描画・各処理中などで処理が呼ばれた施与の例外処理
            if (!onLoadingFlg)
            {   //8
                // onLoadingFlg is false until the constructor ends, so events raised while values
                // load do nothing. Every call that gets past here ends in CompareConfig.
                return;
            }   //8

            // 表示位置変更時
            if(controlName == "posiTopLeftRadioButton" ||
                controlName == "posiTopRightRadioButton" ||
                controlName == "posiCenterRadioButton" ||
                controlName == "posiBottomLeftRadioButton" ||
                controlName == "posiBottomRightRadioButton" ||
                controlName == "All"
                )
            {   //1
                // 位置指定で無効値になったフィールドを無効化
                offsetTopTextBox.Enabled = false;
                offsetBottomTextBox.Enabled = false;
                offsetLeftTextBox.Enabled = false;
                offsetRightTextBox.Enabled = false;

                // After all four offsets are disabled, only the two edges of the chosen corner are
                // re-enabled; bottom-right enables bottom and right. Center matches no branch, so
                // all four stay disabled.
                if (posiTopLeftRadioButton.Checked == true)
                {   //2
                    // 左上の場合は上側と左側を活性化
                    offsetTopTextBox.Enabled = true;
                    offsetLeftTextBox.Enabled = true;
                }   //2
                else if (posiTopRightRadioButton.Checked == true)
                {   //3
                    // 右上の場合は上側と右側を活性化
                    offsetTopTextBox.Enabled = true;
                    offsetRightTextBox.Enabled = true;
                }   //3
                else if (posiBottomLeftRadioButton.Checked == true)
                {   //4
                    // 左下の場合は下側と左側を活性化
                    offsetBottomTextBox.Enabled = true;
                    offsetLeftTextBox.Enabled = true;
                }   //4
                else if (posiBottomRightRadioButton.Checked == true)
                {   //5
                    // 右下の場合は下側と右側を活性化
                    offsetBottomTextBox.Enabled = true;
                    offsetRightTextBox.Enabled = true;
                }   //5
            }   //1
            
            // 表示色の設定関連
            if(controlName == "defaultColorCheckBox" ||
                controlName == "All")
            {   //1
                // Each color button can be used only while its checkbox is ticked.
                defaultColorButton.Enabled = defaultColorCheckBox.Checked;
            }   //1

            if(controlName == "defaultOutlineCheckBox" ||
                controlName == "All")
            {   //2
                defaultOutlineColorButton.Enabled = defaultOutlineCheckBox.Checked;
            }   //2

            if(controlName == "outlookWarningColorCheckBox" ||
                controlName == "All")
            {   //3
                outlookWarningColorButton.Enabled = outlookWarningColorCheckBox.Checked;
            }   //3

            if(controlName == "outlookWarningOutlineCheckBox" ||
                controlName == "All")
            {   //4
                outlookWarningOutlineColorButton.Enabled = outlookWarningOutlineCheckBox.Checked;
            }   //4

            // アラート音やグレーアウトおよびその時の音再生に関連する処理
            if(controlName == "playSoundNoneRadioButton" ||
                controlName == "All")
            {   //5
                // Each sound-radio branch acts only for the radio that became checked. The radio
                // being unchecked also raises an event, but its Checked is false, so it changes
                // nothing. Switching mode stops any running preview first.
                if (playSoundNoneRadioButton.Checked)
                {   //6
                    if (soundNowPlaying)
                    {
                        main.StopAudio(); // 再生を停止
                        soundNowPlaying = false;
                    }
                    // なしを選択時は全て無効化
                    playSoundDefaultComboBox.Enabled = false;

                    // アイコン操作
                    soundPlayDefaultPictureBox.Enabled = false;
                    soundPlayDefaultPictureBox.Image = Properties.Resources.play_gray;

                    playSoundUserFilePictureBox.Enabled = false;
                    playSoundUserFilePictureBox.Image = Properties.Resources.folder_gray;
                    soundPlayUserPictureBox.Enabled = false;
                    soundPlayUserPictureBox.Image = Properties.Resources.play_gray;

                    playSoundUserSecondsCheckbox.Enabled = false;
                    playSoundUserSecondsTextBox.Enabled = false;
                    playSoundUserSecondsLabel.Enabled = false;

                    playSoundVolumeCheckBox.Enabled = false;
                    playSoundVolumeTrackBar.Enabled = playSoundVolumeCheckBox.Checked;
                    playSoundVolumeLlabel.Enabled = playSoundVolumeCheckBox.Checked;
                }   //6
            }   //5

            if(controlName == "playSoundDefaultRadioButton" ||
                controlName == "All")
            {   //7
                if (playSoundDefaultRadioButton.Checked)
                {   //8
                    if (soundNowPlaying)
                    {
                        main.StopAudio(); // 再生を停止
                        soundNowPlaying = false;
                    }
                    // Default mode enables the combo and its play icon, greys the user-file
                    // controls and the seconds limit, and enables volume control.
                    playSoundDefaultComboBox.Enabled = true;

                    // アイコン操作
                    soundPlayDefaultPictureBox.Enabled = true;
                    soundPlayDefaultPictureBox.Image = Properties.Resources.play_black;

                    playSoundUserFilePictureBox.Enabled = false;
                    playSoundUserFilePictureBox.Image = Properties.Resources.folder_gray;
                    soundPlayUserPictureBox.Enabled = false;
                    soundPlayUserPictureBox.Image = Properties.Resources.play_gray;

                    playSoundUserSecondsCheckbox.Enabled = false;
                    playSoundUserSecondsTextBox.Enabled = false;
                    playSoundUserSecondsLabel.Enabled = false;

                    playSoundVolumeCheckBox.Enabled = true;
                    playSoundVolumeTrackBar.Enabled = playSoundVolumeCheckBox.Checked;
                    playSoundVolumeLlabel.Enabled = playSoundVolumeCheckBox.Checked;
                }   //8
            }   //7

            if(controlName == "playSoundUserRadioButton" ||
                controlName == "All")
            {   //9
                if (playSoundUserRadioButton.Checked)
                {   //10
                    if (soundNowPlaying)
                    {
                        main.StopAudio();  // 再生を強制完了
                        soundNowPlaying = false;
                    }
                    playSoundDefaultComboBox.Enabled = false;

                    // アイコン操作
                    soundPlayDefaultPictureBox.Enabled = false;
                    soundPlayDefaultPictureBox.Image = Properties.Resources.play_gray;

                    playSoundUserFilePictureBox.Enabled = true;
                    playSoundUserFilePictureBox.Image = Properties.Resources.folder_black;

                    // テキストボックスが未入力(初期化後)の状態ではグレーアウトさせる
                    if (!string.IsNullOrEmpty(playSoundUserPathTextBox.Text))
                    {
                        // The user play icon is enabled only when a path is set; an empty path, as
                        // after a reset, keeps it grey.
                        soundPlayUserPictureBox.Enabled = true;
                        soundPlayUserPictureBox.Image = Properties.Resources.play_black;
                    }
                    else
                    {
                        soundPlayUserPictureBox.Enabled = false;
                        soundPlayUserPictureBox.Image = Properties.Resources.play_gray;
                    }

                    playSoundUserSecondsCheckbox.Enabled = true;
                    playSoundUserSecondsTextBox.Enabled = true;
                    playSoundUserSecondsLabel.Enabled = true;

                    playSoundVolumeCheckBox.Enabled = true;
                    playSoundVolumeTrackBar.Enabled = playSoundVolumeCheckBox.Checked;
                    playSoundVolumeLlabel.Enabled = playSoundVolumeCheckBox.Checked;
                }   //10
            }   //9

            // アラート音の音量調整関連
            if(controlName == "playSoundVolumeCheckBox" ||
                controlName == "All")
            {   //11
                // The explicit ValueChanged call refreshes the label and applies the bar value, or
                // 100, to a running preview when the tick changes.
                playSoundVolumeTrackBar.Enabled = playSoundVolumeCheckBox.Checked;
                playSoundVolumeLlabel.Enabled = playSoundVolumeCheckBox.Checked;
                // 値がバグらないか余分に呼び出して調整
                playSoundVolumeTrackBar_ValueChanged(playSoundVolumeTrackBar, EventArgs.Empty);
            }   //11

            // アウトルック取得関連設定
            if(controlName == "olMeetingReceivedCheckBox" ||
                controlName == "All")
            {   //12
                // Response options are enabled only while invited meetings are fetched.
                olMeetingReceivedGroupBox.Enabled = olMeetingReceivedCheckBox.Checked;
            }   //12

            if(controlName == "autoStartMeetingSecCheckBox" ||
                controlName == "All")
            {   //13
                // The seconds box and service group follow the tick; the block below can still
                // disable them.
                autoStartMeetingSecTextBox.Enabled = autoStartMeetingSecCheckBox.Checked;
                autoStartMeetingTypeGroupBox.Enabled = autoStartMeetingSecCheckBox.Checked;
            }   //13

            // 業務対象の予定と会議起動の連動設定
            if (controlName == "olNonMeetingCheckBox" ||
                controlName == "olMeetingCheckBox" ||
                controlName == "olMeetingReceivedCheckBox"||
                controlName == "All")
            {   //14
                // With no schedule type fetched, every auto-start control is disabled. Otherwise
                // the checkbox and label are enabled and the seconds box and service group follow
                // its tick. This block runs after the one above, so on All it decides.
                if (olNonMeetingCheckBox.Checked == false && 
                    olMeetingCheckBox.Checked == false && 
                    olMeetingReceivedCheckBox.Checked == false)
                {   //15
                    autoStartMeetingSecCheckBox.Enabled = false;
                    autoStartMeetingSecTextBox.Enabled = false;
                    autoStartMeetingSecLabel.Enabled = false;
                    autoStartMeetingTypeGroupBox.Enabled = false;
                }   //15
                else
                {   //16
                    autoStartMeetingSecCheckBox.Enabled = true;
                    autoStartMeetingSecTextBox.Enabled = autoStartMeetingSecCheckBox.Checked;
                    autoStartMeetingSecLabel.Enabled = true;
                    autoStartMeetingTypeGroupBox.Enabled = autoStartMeetingSecCheckBox.Checked;
                }   //16
            }   //14

            // オンカーソル関連設定
            if (controlName == "onCursorMeetingNameCheckBox" ||
                controlName == "All")
            {   //17
                // Target radios are usable only while meeting names are shown on hover.
                onCursorTargetMeetingRadioButton_1.Enabled = onCursorMeetingNameCheckBox.Checked;
                onCursorTargetMeetingRadioButton_2.Enabled = onCursorMeetingNameCheckBox.Checked;
            }   //17

            // バージョンチェック関連設定
            if (controlName == "autoGetVersionCheckBox" ||
                controlName == "All")
            {   //18
                // The frequency combo is usable only while periodic checking is ticked.
                autoGetVersionComboBox.Enabled = autoGetVersionCheckBox.Checked;
            }   //18

            // 処理の最後に設定ファイルと現在画面の値に変更があるか確認
            CompareConfig();
        }   //1

        /// <summary>
        /// 共通のボタンのマウスオンイベント
        /// </summary>
        private void Button_MouseEnter(object sender, EventArgs e)
        {   // マウスオーバー時の処理
            // Hover swaps only between the default and hover colors. A button in the disabled
            // color, such as a greyed save button, keeps it, and any other color is left alone.
            Button button = (Button)sender;
            if (button.BackColor == MainForm.DisableButtonColor)
            {   //1
                // 活性化していない場合は処理なし.. 色を変えない
                return;
            }   //1
            else if (button.BackColor == MainForm.DefaultButtonColor )
            {   //2
                // 活性化している状態（デフォルト色（水色）と判断できる色が設定されている場合）はマウスがオンカーソルした時の色に切り替える
                button.BackColor = MainForm.OnCursorButtonColor;
            }   //2
        }
        /// <summary>
        /// 共通のボタンのマウスオフイベント
        /// </summary>
        private void Button_MouseLeave(object sender, EventArgs e)
        {
            // マウスが離れた時の処理
            Button button = (Button)sender;
            // Restores the default color only if the hover color is still set, so a color
            // CompareConfig applied while the pointer was over the button is kept.
            if (button.BackColor == MainForm.DisableButtonColor)
            {   //1
                // 活性化していない場合は処理なし.. 色を変えない
                return;
            }   //1
            else if (button.BackColor == MainForm.OnCursorButtonColor)
            {   //2
                // もし背景色がオンカーソル時の背景色に設定されている場合は、デフォルト色に変更して戻す
                button.BackColor = MainForm.DefaultButtonColor;
            }   //2
        }

        private void SettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a running preview is stopped, and its audio is released through
            // DisposeAudioResource for this form; closing neither saves nor asks about unsaved
            // edits.
            if (soundNowPlaying)
            {
                // 再生を停止
                main.StopAudio();

                // リソースを解放
                main.DisposeAudioResource(this);
            }
        }
    }
}
