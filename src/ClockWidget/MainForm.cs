/*
 * Main settings window and the program's controller: it owns the clock overlay, the tray icon, a
 * once-per-second timer, Outlook calendar reading, alert sound playback, automatic opening of
 * meeting links and the update check. Each tick refetches today's meetings when the minute
 * changes, then updates alert state and plays the alert sound for newly arrived meetings, opens
 * links for meetings about to start, and redraws the overlay. Meetings already alerted or
 * auto-started are remembered by EntryId plus start time, so each occurrence fires once per run.
 * Audio is held in two independent slots, one for the settings window's preview and one for the
 * alert, chosen by the caller form's type. Closing the window only hides it; the tray Exit item
 * ends the program.
 */
using Microsoft.Win32;
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace ClockWidget
{
    /// <summary>
    /// メイン画面。時刻表示・タスクトレイ・Outlook予定表・アラート音・会議の自動起動・バージョン確認を受け持つ。
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// ボタンの通常色・オンカーソル色・無効色
        /// </summary>
        public static Color DefaultButtonColor = Color.LightSkyBlue;
        public static Color OnCursorButtonColor = Color.DeepSkyBlue;
        public static Color DisableButtonColor = Color.LightGray;

        /// <summary>
        /// ログファイルのパス（exeと同じフォルダ）
        /// </summary>
        public static string logFilePath = Path.Combine(Application.StartupPath, "ClockWidget.log");

        /// <summary>
        /// 設定画面で保存されたときに立つフラグ（SettingsChangedで処理後に下ろす）
        /// </summary>
        public bool settingChangedFlg = false;

        /// <summary>
        /// デフォルトの通知音（リソース名）
        /// </summary>
        public List<string> defaultSoundList = new List<string>
        {
            "エレクトリックサイン", "お知らせ_1", "お知らせ_2", "コイン", "ポップアップ通知", "メッセージ受信", "太鼓", "着信", "通知", "通話中", "速報"
        };

        // 音声再生（設定画面の試聴用とアラート用）
        public WaveStream currentAudioStream_SettingForm;
        /// <summary>
        /// Preview slot (fields ending _SettingForm) and alert slot (_MainForm); LoadAudioSource
        /// fills one pair and DisposeAudioResource empties it, chosen by whether the caller is a
        /// SettingForm.
        /// </summary>
        private WaveOutEvent waveOut_SettingForm;
        private WaveStream currentAudioStream_MainForm;
        private WaveOutEvent waveOut_MainForm;

        // Outlook関連
        public bool outlookInstalled = false;
        /// <summary>
        /// Refreshed from the process list on every GetOutlookSchedule call.
        /// </summary>
        public bool OutlookRunning = false;
        /// <summary>
        /// Meeting-choice dialog currently open, if any; CheckAutoStartMeeting hands new meetings
        /// to it instead of opening a second one.
        /// </summary>
        public MeetingChoiceDialog meetingChoiceDialog = null;
        /// <summary>
        /// Today's meetings from the last successful Outlook read; it is always replaced with a new
        /// list, never modified in place.
        /// </summary>
        private List<MeetingInfo> todayMeetings = new List<MeetingInfo>();
        // アラート済み・自動起動済みの会議（EntryIdと開始時刻）
        private HashSet<string> alertedMeetings = new HashSet<string>();
        private HashSet<string> startedMeetings = new HashSet<string>();
        /// <summary>
        /// Minute of the last schedule fetch; −1 never equals a real minute, so the first tick
        /// always fetches.
        /// </summary>
        private int lastScheduleMinute = -1;

        private DispTimeForm dispTimeForm;
        private SettingForm settingForm;
        /// <summary>
        /// Set only by the tray Exit item, so FormClosing lets that close through instead of
        /// hiding.
        /// </summary>
        private bool exiting = false;
        // 画面の値を読み込み中はチェック変更イベントで保存しない
        private bool loadingFlg = true;

        private const string StartupRunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string StartupValueName = "ClockWidget";

        /// <summary>
        /// オンカーソル時に表示する会議（1:当日のすべての会議 2:アラート時間内の会議のみ）
        /// </summary>
        public List<MeetingInfo> MeetingNameList
        {
            get
            {
                // In the within-time mode the list is recomputed from the alert window on each
                // read; otherwise the cached whole-day list is returned.
                if (Properties.Settings.Default.onCusorTargetMeeting == OnCursorMeetingType.時間内の会議のみ)
                {
                    return GetAlertMeetings(DateTime.Now);
                }
                return todayMeetings;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            notifyIcon.Icon = Icon;
            // The overlay is created here but shown only in MainForm_Load.
            dispTimeForm = new DispTimeForm { main = this };

            // Outlookのインストール有無（レジストリにOutlook.Applicationがあるか）
            try
            {
                // Outlook counts as installed when the Outlook.Application class is registered;
                // any failure leaves it false, which disables the Outlook controls below.
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("Outlook.Application"))
                {
                    outlookInstalled = key != null;
                }
            }
            catch (Exception ex)
            {
                OutLogFile("Outlookのインストール確認で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }

            outlookScheduleCheckBox.Checked = Properties.Settings.Default.outlookScheduleCheck;
            outlookWarningMinCheckBox.Checked = Properties.Settings.Default.outlookWarningMinCheck;
            // Clamped to the control's 1–60 range because setting NumericUpDown.Value outside
            // Minimum and Maximum throws; a stored 0 shows as 1, a stored 90 as 60.
            outlookWarningMinNumericUpDown.Value = Math.Min(Math.Max(Properties.Settings.Default.outlookWarningMin, 1), 60);
            // The startup box reflects the registry's Run entry rather than a saved setting.
            startupCheckBox.Checked = IsStartupRegistered();
            outlookScheduleCheckBox.Enabled = outlookInstalled;
            outlookWarningMinCheckBox.Enabled = outlookInstalled;
            outlookWarningMinNumericUpDown.Enabled = outlookInstalled;
            // Cleared only after every control is filled, so the change handlers raised above
            // neither saved settings nor touched the registry.
            loadingFlg = false;
        }

        /// <summary>
        /// 起動時の処理：時刻表示・アラート音・予定表・バージョン確認
        /// </summary>
        private async void MainForm_Load(object sender, EventArgs e)
        {
            // The overlay is shown before the first tick so DrawTime finds a created handle.
            dispTimeForm.Show();
            LoadAudioSourceForMainForm();
            // One tick runs at once so the time, schedule and alert state appear without waiting
            // the 1000 ms interval.
            clockTimer_Tick(clockTimer, EventArgs.Empty);
            clockTimer.Start();

            var settings = Properties.Settings.Default;
            // Runs only when auto check is on and the period since the saved check date has
            // passed; error and up-to-date messages are off here, so only a newer version is
            // announced.
            if (settings.autoGetVersionCheck && IsVersionCheckDue(DateTime.Now, settings.latestVersionCheckDate, settings.autoGetVersionType))
            {
                await GetLatestVersionAsync(false, false);
            }
        }

        /// <summary>
        /// 毎秒：予定表の取得（毎分）・アラート判定・会議の自動起動・時刻の再描画
        /// </summary>
        private void clockTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                DateTime now = DateTime.Now;
                // Outlook is read once per minute change; the alert and auto-start checks still
                // run every second against the cached list.
                if (now.Minute != lastScheduleMinute)
                {
                    lastScheduleMinute = now.Minute;
                    GetOutlookSchedule();
                }
                UpdateAlert(now);
                CheckAutoStartMeeting(now);
                // Drawn last so the alert state set by UpdateAlert colours the time in the same
                // tick.
                dispTimeForm.DrawTime();
            }
            catch (Exception ex)
            {
                OutLogFile("時刻表示の更新処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        /// <summary>
        /// 閉じるボタンでは非表示にするだけ（終了はタスクトレイのメニューから）
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close while not exiting becomes a hide; every other close reason falls
            // through to cleanup.
            if (e.CloseReason == CloseReason.UserClosing && !exiting)
            {
                e.Cancel = true;
                Hide();
                return;
            }
            clockTimer.Stop();
            notifyIcon.Visible = false;
            // Only the alert slot is released here.
            DisposeAudioResource(this);
        }

        private void showMainMenuItem_Click(object sender, EventArgs e)
        {
            Show();
            // Restores a minimized window before activating it.
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            exiting = true;
            Application.Exit();
        }

        #region メイン画面のスイッチ

        private void outlookScheduleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // loadingFlg keeps these handlers from saving while the constructor fills the
            // controls.
            if (loadingFlg)
            {
                return;
            }
            Properties.Settings.Default.outlookScheduleCheck = outlookScheduleCheckBox.Checked;
            Properties.Settings.Default.Save();
            // Refetches at once, so switching the calendar off empties the meeting list without
            // waiting for the next minute.
            GetOutlookSchedule();
        }

        private void outlookWarningMinCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (loadingFlg)
            {
                return;
            }
            Properties.Settings.Default.outlookWarningMinCheck = outlookWarningMinCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void outlookWarningMinNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (loadingFlg)
            {
                return;
            }
            Properties.Settings.Default.outlookWarningMin = (int)outlookWarningMinNumericUpDown.Value;
            Properties.Settings.Default.Save();
        }

        private void startupCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (loadingFlg)
            {
                return;
            }
            // Writes the registry directly; unlike the other switches, startup has no saved
            // setting.
            registerStartup(startupCheckBox.Checked);
        }

        private void settingPictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                // 設定画面は一つだけ開く
                if (settingForm != null && !settingForm.IsDisposed)
                {
                    // Only one settings window: a second click brings the existing one forward.
                    settingForm.Activate();
                    return;
                }
                settingForm = new SettingForm(this) { main = this };
                settingForm.SettingsChanged += SettingForm_SettingsChanged;
                // Clearing the field when the window closes lets the next click create a new one.
                settingForm.FormClosed += (s, args) => settingForm = null;
                settingForm.Show();
            }
            catch (Exception ex)
            {
                OutLogFile("設定画面の表示で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        private void questionPictureBox_Click(object sender, EventArgs e)
        {
            using (var about = new About(this))
            {
                about.ShowDialog(this);
            }
        }

        private void settingPictureBox_MouseEnter(object sender, EventArgs e)
        {
            settingPictureBox.Image = Properties.Resources.setting_blue;
        }

        private void settingPictureBox_MouseLeave(object sender, EventArgs e)
        {
            settingPictureBox.Image = Properties.Resources.setting_gray;
        }

        private void questionPictureBox_MouseEnter(object sender, EventArgs e)
        {
            questionPictureBox.Image = Properties.Resources.question_blue;
        }

        private void questionPictureBox_MouseLeave(object sender, EventArgs e)
        {
            questionPictureBox.Image = Properties.Resources.question_gray;
        }

        /// <summary>
        /// 設定画面で保存されたときに、時刻表示と予定表へ反映する
        /// </summary>
        private void SettingForm_SettingsChanged()
        {
            // Acts only when the settings window has set settingChangedFlg, and clears the flag
            // after applying, even if applying failed.
            if (!settingChangedFlg)
            {
                return;
            }
            try
            {
                // The meeting list is refreshed first, alert state is then recomputed from it, and
                // the overlay is redrawn last with the resulting colours.
                GetOutlookSchedule();
                UpdateAlert(DateTime.Now);
                dispTimeForm.DrawTime();
            }
            catch (Exception ex)
            {
                OutLogFile("設定の反映処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
            settingChangedFlg = false;
        }

        #endregion

        #region 共通処理

        /// <summary>
        /// ログファイルへ日時付きで1行追記する
        /// </summary>
        public void OutLogFile(string message, bool isError)
        {
            try
            {
                string kind = isError ? "[ERROR]" : "[INFO]";
                // Each call appends one entry such as "yyyy/MM/dd HH:mm:ss [ERROR] message"; a
                // message with line breaks spans several lines of the file.
                File.AppendAllText(logFilePath, $"{DateTime.Now:yyyy/MM/dd HH:mm:ss} {kind} {message}\r\n");
            }
            catch (Exception)
            {
                // ログが書けない場合は何もしない（書けないことを記録する先がない）
            }
        }

        /// <summary>
        /// 呼び出し元フォームの中央にメッセージダイアログを表示する
        /// </summary>
        public DialogResult ShowMsgDialog(string msg, MessageBoxButtons buttonType, Form callerForm)
        {
            using (var dialog = new MsgDialog(msg, buttonType, callerForm) { main = this })
            {
                return dialog.ShowDialog(callerForm);
            }
        }

        /// <summary>
        /// 表示幅を超える文字列の末尾を省略する（先頭を残す）
        /// </summary>
        public string TruncateTextToEnd(string text, Font font, int maxWidth, string ellipsis)
        {
            return TruncateText(text, font, maxWidth, ellipsis, true);
        }

        /// <summary>
        /// 表示幅を超える文字列の先頭を省略する（末尾を残す）
        /// </summary>
        public string TruncateTextToStart(string text, Font font, int maxWidth, string ellipsis)
        {
            return TruncateText(text, font, maxWidth, ellipsis, false);
        }

        private string TruncateText(string text, Font font, int maxWidth, string ellipsis, bool keepHead)
        {
            // Null or empty text, and text that already fits, are returned unchanged.
            if (string.IsNullOrEmpty(text) || TextRenderer.MeasureText(text, font).Width <= maxWidth)
            {
                return text;
            }
            // Drops one character per step from the far end until text plus ellipsis fits; for
            // "ABCDEFG" keeping the head, candidates are "ABCDEF" + ellipsis, then "ABCDE" +
            // ellipsis, and so on, while keepHead false keeps the tail instead.
            for (int length = text.Length - 1; length > 0; length--)
            {
                string candidate = keepHead ? text.Substring(0, length) + ellipsis : ellipsis + text.Substring(text.Length - length);
                if (TextRenderer.MeasureText(candidate, font).Width <= maxWidth)
                {
                    return candidate;
                }
            }
            // If not even one character plus the ellipsis fits, only the ellipsis is returned.
            return ellipsis;
        }

        /// <summary>
        /// 全角数字を半角数字に変換する
        /// </summary>
        public string ConvertToHalfWidthNumbers(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            // Full-width digits form a contiguous block in the same order as ASCII digits, so the
            // offset from '０' maps each to its ASCII digit: "１２" becomes "12"; other characters
            // pass through.
            return new string(text.Select(c => c >= '０' && c <= '９' ? (char)(c - '０' + '0') : c).ToArray());
        }

        /// <summary>
        /// Windows起動時の自動実行（HKCUのRun）を登録・解除する
        /// </summary>
        public void registerStartup(bool register)
        {
            try
            {
                // CreateSubKey opens the Run key, or creates it when absent.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StartupRunKey))
                {
                    if (register)
                    {
                        // The stored value is the running executable's path, so moving the
                        // executable requires registering again.
                        key.SetValue(StartupValueName, Application.ExecutablePath);
                    }
                    else if (key.GetValue(StartupValueName) != null)
                    {
                        // Deleted only when present, since deleting a missing value throws.
                        key.DeleteValue(StartupValueName);
                    }
                }
            }
            catch (Exception ex)
            {
                OutLogFile("スタートアップ登録処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        private bool IsStartupRegistered()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(StartupRunKey))
                {
                    // A missing key and a missing value both count as not registered.
                    return key?.GetValue(StartupValueName) != null;
                }
            }
            catch (Exception ex)
            {
                OutLogFile("スタートアップ登録の確認で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
                return false;
            }
        }

        #endregion

        #region 音声再生（NAudio）

        /// <summary>
        /// NAudioで開ける音声ファイルか（.wav / .mp3）
        /// </summary>
        public bool IsSupportedByNAudio(string filePath)
        {
            try
            {
                // Opening the file is the whole test; the reader is disposed at once.
                using (WaveStream reader = OpenAudioFile(filePath))
                {
                    return reader != null;
                }
            }
            catch (Exception ex)
            {
                OutLogFile("音声ファイルの形式確認で再生できないファイルが指定されました。\r\n" + ex.Message, false);
                return false;
            }
        }

        private static WaveStream OpenAudioFile(string filePath)
        {
            // Only the extension decides the reader; anything other than .wav or .mp3 gives null.
            switch (Path.GetExtension(filePath).ToLowerInvariant())
            {
                case ".wav":
                    return new WaveFileReader(filePath);
                case ".mp3":
                    // MP3はACMで展開する
                    return new Mp3FileReaderBase(filePath, format => new AcmMp3FrameDecompressor(format));
                default:
                    return null;
            }
        }

        /// <summary>
        /// 音声（ユーザー指定ファイル、またはデフォルトの通知音）を読み込み、呼び出し元ごとに保持する
        /// </summary>
        public bool LoadAudioSource(Form callerForm, string userPath, string defaultName, int volume)
        {
            try
            {
                // The previous stream and player of the same slot are released first, so reloading
                // does not keep the old device open.
                DisposeAudioResource(callerForm);
                WaveStream reader;
                if (!string.IsNullOrEmpty(userPath))
                {
                    reader = OpenAudioFile(userPath);
                }
                else
                {
                    // Without a user file, the named resource is read as WAV bytes from memory, so
                    // defaultName must be a resource name such as those in defaultSoundList.
                    reader = new WaveFileReader(new MemoryStream((byte[])Properties.Resources.ResourceManager.GetObject(defaultName)));
                }
                // 末尾で無音を足し続けると再生が終わらないため、PadWithZeroesは使わない
                var channel = new WaveChannel32(reader) { Volume = volume / 100f, PadWithZeroes = false };
                var waveOut = new WaveOutEvent();
                waveOut.Init(channel);
                // The handler captures this player instance so AudioPlaybackStopped can tell an
                // old player's event from the current one's.
                waveOut.PlaybackStopped += (sender, e) => AudioPlaybackStopped(callerForm, waveOut);
                // A SettingForm caller gets the preview slot; every other form gets the alert
                // slot.
                if (callerForm is SettingForm)
                {
                    currentAudioStream_SettingForm = channel;
                    waveOut_SettingForm = waveOut;
                }
                else
                {
                    currentAudioStream_MainForm = channel;
                    waveOut_MainForm = waveOut;
                }
                return true;
            }
            catch (Exception ex)
            {
                OutLogFile("音声ファイルの読み込み処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
                return false;
            }
        }

        /// <summary>
        /// 読み込んだ音声を再生する（seconds が0より大きい場合はその秒数で停止）
        /// </summary>
        public async void PlayAudio(Form callerForm, int seconds)
        {
            try
            {
                bool isSettingForm = callerForm is SettingForm;
                WaveOutEvent waveOut = isSettingForm ? waveOut_SettingForm : waveOut_MainForm;
                WaveStream stream = isSettingForm ? currentAudioStream_SettingForm : currentAudioStream_MainForm;
                // Nothing is loaded in this slot (sound off or load failed), so there is nothing
                // to play.
                if (waveOut == null)
                {
                    return;
                }
                // アラート用は再生のたびに先頭から
                stream.Position = 0;
                waveOut.Play();
                if (seconds > 0)
                {
                    // After the delay the player is stopped only if it is still the slot's current
                    // player and still playing, so a reload during the wait is not cut short by
                    // this call; with seconds = 3 the sound stops 3 s after starting.
                    await Task.Delay(seconds * 1000);
                    if (waveOut == (isSettingForm ? waveOut_SettingForm : waveOut_MainForm) && waveOut.PlaybackState == PlaybackState.Playing)
                    {
                        waveOut.Stop();
                    }
                }
            }
            catch (Exception ex)
            {
                OutLogFile("音声の再生処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        /// <summary>
        /// 再生終了時：設定画面の試聴なら再生アイコンに戻す
        /// </summary>
        private void AudioPlaybackStopped(Form callerForm, WaveOutEvent waveOut)
        {
            // Only the preview slot updates the UI, and only for its current player and a
            // still-open settings window, resetting the playing flag and icon.
            if (callerForm is SettingForm form && waveOut == waveOut_SettingForm && !form.IsDisposed)
            {
                form.soundNowPlaying = false;
                if (form.currentSoundPictureBox != null)
                {
                    form.currentSoundPictureBox.Image = Properties.Resources.play_black;
                }
            }
        }

        /// <summary>
        /// 設定画面の試聴を停止する
        /// </summary>
        public void StopAudio()
        {
            try
            {
                waveOut_SettingForm?.Stop();
            }
            catch (Exception ex)
            {
                OutLogFile("音声の停止処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        /// <summary>
        /// 試聴中の音量を変更する（0～100）
        /// </summary>
        public void SetVolume(int volume)
        {
            // Applies only to the preview channel; the alert keeps the volume it was loaded with.
            if (currentAudioStream_SettingForm is WaveChannel32 channel)
            {
                channel.Volume = volume / 100f;
            }
        }

        /// <summary>
        /// 呼び出し元の再生リソースを解放する
        /// </summary>
        public void DisposeAudioResource(Form callerForm)
        {
            try
            {
                if (callerForm is SettingForm)
                {
                    waveOut_SettingForm?.Dispose();
                    currentAudioStream_SettingForm?.Dispose();
                    // Fields are nulled after disposal so PlayAudio sees an empty slot instead of
                    // a disposed player.
                    waveOut_SettingForm = null;
                    currentAudioStream_SettingForm = null;
                }
                else
                {
                    waveOut_MainForm?.Dispose();
                    currentAudioStream_MainForm?.Dispose();
                    waveOut_MainForm = null;
                    currentAudioStream_MainForm = null;
                }
            }
            catch (Exception ex)
            {
                OutLogFile("音声リソースの解放処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        /// <summary>
        /// 保存された設定からアラート音を読み込む
        /// </summary>
        public bool LoadAudioSourceForMainForm()
        {
            var settings = Properties.Settings.Default;
            // Volume is 0–100 and becomes a 0.0–1.0 gain in LoadAudioSource; with the volume
            // option off the sound plays at 100.
            int volume = settings.playSoundVolumeCheck ? settings.playSoundVolume : 100;
            switch (settings.playSoundType)
            {
                case PlaySoundType.デフォルト通知音:
                    return LoadAudioSource(this, null, settings.playSonundDefault, volume);
                // A user sound without a path falls to the default branch, the same as no sound.
                case PlaySoundType.ユーザー指定音 when !string.IsNullOrEmpty(settings.playSoundUserPath):
                    return LoadAudioSource(this, settings.playSoundUserPath, null, volume);
                default:
                    // 再生しない、またはファイル未指定の任意の音声ファイル
                    DisposeAudioResource(this);
                    return false;
            }
        }

        #endregion

        #region Outlook予定表・アラート・会議の自動起動

        /// <summary>
        /// 当日の予定をOutlookから取得し、取得対象の設定で絞り込む
        /// </summary>
        public void GetOutlookSchedule()
        {
            var settings = Properties.Settings.Default;
            // Checked on every call so the calendar is only read while an Outlook process is
            // already running.
            OutlookRunning = Process.GetProcessesByName("OUTLOOK").Length > 0;
            // When Outlook is not installed, the calendar option is off or Outlook is not running,
            // the list is emptied so no alerts or auto-starts fire from old data.
            if (!outlookInstalled || !settings.outlookScheduleCheck || !OutlookRunning)
            {
                todayMeetings = new List<MeetingInfo>();
                return;
            }
            try
            {
                // Attaches to the Outlook automation object through COM.
                var outlook = (Outlook.Application)Microsoft.VisualBasic.Interaction.CreateObject("Outlook.Application");
                Outlook.Items items = outlook.GetNamespace("MAPI").GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar).Items;
                // Sorting by start before turning on recurrences makes each occurrence of a
                // recurring series appear as its own item, in start order.
                items.Sort("[Start]");
                items.IncludeRecurrences = true;
                DateTime today = DateTime.Today;
                DateTime tomorrow = today.AddDays(1);
                // Start is limited to the range from midnight today up to, but not including,
                // midnight tomorrow, written in an invariant yyyy/MM/dd HH:mm form.
                string filter = "[Start] >= '" + today.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture) + "' AND [Start] < '" + tomorrow.ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture) + "'";
                var meetings = new List<MeetingInfo>();
                foreach (object item in items.Restrict(filter))
                {
                    // Calendar items that are not appointments are skipped.
                    if (!(item is Outlook.AppointmentItem appointment))
                    {
                        continue;
                    }
                    // 繰り返しを含むと件数が定まらないため、日付で打ち切る
                    if (appointment.Start >= tomorrow)
                    {
                        break;
                    }
                    if (!IsTargetMeeting(appointment.MeetingStatus, appointment.ResponseStatus))
                    {
                        continue;
                    }
                    meetings.Add(new MeetingInfo
                    {
                        EntryId = appointment.EntryID,
                        Subject = appointment.Subject,
                        StartTime = appointment.Start,
                        ResponseStatus = appointment.ResponseStatus,
                        // 本文の読み取りはOutlookが警告を出すことがあるため、自動起動がONの場合のみ
                        MeetingUrls = settings.autoStartMeetingSecCheck ? GetMeetingUrls(appointment.Body) : new List<MeetingUrlInfo>()
                    });
                }
                // The list is swapped in only after the loop completes; an exception keeps the
                // previous list.
                todayMeetings = meetings;
            }
            catch (Exception ex)
            {
                OutLogFile("Outlook予定表の取得処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        /// <summary>
        /// 「取得対象の予定」の設定に合う予定か（キャンセルされた会議は対象外）
        /// </summary>
        internal static bool IsTargetMeeting(Outlook.OlMeetingStatus meetingStatus, Outlook.OlResponseStatus responseStatus)
        {
            var settings = Properties.Settings.Default;
            // Plain appointments and organised meetings follow one option each; received
            // invitations also need their response status enabled; any other status, including
            // cancellations, is excluded.
            switch (meetingStatus)
            {
                case Outlook.OlMeetingStatus.olNonMeeting:
                    return settings.olNonMeetingCheck;
                case Outlook.OlMeetingStatus.olMeeting:
                    return settings.olMeetingCheck;
                case Outlook.OlMeetingStatus.olMeetingReceived:
                    if (!settings.olMeetingReceivedCheck)
                    {
                        return false;
                    }
                    switch (responseStatus)
                    {
                        case Outlook.OlResponseStatus.olResponseNone:
                        // No response and not yet responded share one option.
                        case Outlook.OlResponseStatus.olResponseNotResponded:
                            return settings.olResponseNoneCheck;
                        case Outlook.OlResponseStatus.olResponseAccepted:
                            return settings.olResponseAcceptedCheck;
                        case Outlook.OlResponseStatus.olResponseTentative:
                            return settings.olResponseTentativeCheck;
                        default:
                            return false;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// 本文から会議リンクを取り出す（Outlookのテキスト本文ではリンクが「テキスト&lt;https://…&gt;」で書かれる）
        /// </summary>
        internal static List<MeetingUrlInfo> GetMeetingUrls(string body)
        {
            var urls = new List<MeetingUrlInfo>();
            if (string.IsNullOrEmpty(body))
            {
                return urls;
            }
            // Each match takes the text on the same line just before '<', without line breaks or
            // angle brackets, and an http or https address up to whitespace or '>'; a line with
            // two links yields two entries.
            foreach (Match match in Regex.Matches(body, @"(?<text>[^\r\n<>]*)<(?<url>https?://[^\s<>]+)>"))
            {
                string url = match.Groups["url"].Value;
                // The text before the link is trimmed and may be empty.
                urls.Add(new MeetingUrlInfo
                {
                    Url = url,
                    AnchorText = match.Groups["text"].Value.Trim(),
                    ServiceType = GetServiceType(url)
                });
            }
            return urls;
        }

        private static ServiceType GetServiceType(string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
            {
                return ServiceType.Unknown;
            }
            // 会議への参加リンクのみ（会議のオプションやダウンロードなどのリンクは対象外）
            string host = uri.Host.ToLowerInvariant();
            string path = uri.AbsolutePath.ToLowerInvariant();
            // Matches the domain itself or any subdomain, but not a host that merely ends in the
            // same letters without a separating dot.
            bool IsHost(string domain) => host == domain || host.EndsWith("." + domain);
            if ((IsHost("teams.microsoft.com") && (path.StartsWith("/l/meetup-join/") || path.StartsWith("/meet/"))) ||
                (IsHost("teams.live.com") && path.StartsWith("/meet/")))
            {
                return ServiceType.Teams;
            }
            if (IsHost("zoom.us") && (path.StartsWith("/j/") || path.StartsWith("/my/")))
            {
                return ServiceType.Zoom;
            }
            // Webex counts only for a j.php path with an MTID query value, or a /meet/ path.
            if (IsHost("webex.com") && ((path.EndsWith("/j.php") && uri.Query.Contains("MTID=")) || path.StartsWith("/meet/")))
            {
                return ServiceType.Webex;
            }
            // Meet paths must be exactly three, four and three lowercase letters separated by
            // hyphens, such as /abc-defg-hij.
            if (IsHost("meet.google.com") && Regex.IsMatch(path, "^/[a-z]{3}-[a-z]{4}-[a-z]{3}$"))
            {
                return ServiceType.Meet;
            }
            // Links with other hosts or other paths, such as options or download pages, are
            // Unknown, and IsAutoStartService rejects them.
            return ServiceType.Unknown;
        }

        /// <summary>
        /// 現在からアラート分数以内に始まる予定（アラート開始がOFFの場合はなし）
        /// </summary>
        internal List<MeetingInfo> GetAlertMeetings(DateTime now)
        {
            var settings = Properties.Settings.Default;
            if (!settings.outlookScheduleCheck || !settings.outlookWarningMinCheck)
            {
                return new List<MeetingInfo>();
            }
            DateTime endTime = now.AddMinutes(settings.outlookWarningMin);
            // Both ends are inclusive: with 5 minutes at 10:00:00, starts from 10:00:00 to
            // 10:05:00 match, and a meeting stays in alert until its start time has passed.
            return todayMeetings.Where(m => m.StartTime >= now && m.StartTime <= endTime).ToList();
        }

        /// <summary>
        /// アラート中は時刻をアラート色にし、会議が新たにアラート時間に入ったら音を鳴らして最前面表示を切り替える
        /// </summary>
        internal void UpdateAlert(DateTime now)
        {
            var settings = Properties.Settings.Default;
            List<MeetingInfo> alertMeetings = GetAlertMeetings(now);
            bool newAlert = false;
            foreach (var meeting in alertMeetings)
            {
                // HashSet.Add returns false for an occurrence already alerted, so sound and
                // bring-to-front happen once per occurrence while the alert colour stays on every
                // second.
                if (alertedMeetings.Add(MeetingKey(meeting)))
                {
                    newAlert = true;
                }
            }
            dispTimeForm.isAlert = alertMeetings.Count > 0;
            if (newAlert)
            {
                // Sound plays only for the default or user sound types; a user sound with the
                // seconds option is cut after that many seconds, and 0 means play to the end.
                if (settings.playSoundType == PlaySoundType.デフォルト通知音 || settings.playSoundType == PlaySoundType.ユーザー指定音)
                {
                    int seconds = 0;
                    if (settings.playSoundType == PlaySoundType.ユーザー指定音 && settings.playSoundUserSecondsCheck)
                    {
                        seconds = settings.playSoundUserSeconds;
                    }
                    PlayAudio(this, seconds);
                }
                if (settings.dispTimeTopMostType == TimeTopMostType.指定時間内のみ_一度だけ)
                {
                    // 一度だけ前面に出し、最前面には固定しない
                    dispTimeForm.TopMost = true;
                    dispTimeForm.TopMost = false;
                }
            }
            // Pinned on top when always-on-top is chosen, or in the always-within-time mode while
            // any meeting is in alert; every other case unpins.
            bool topMost = settings.dispTimeTopMostType == TimeTopMostType.常に前面表示 ||
                (settings.dispTimeTopMostType == TimeTopMostType.指定時間内のみ_常に && dispTimeForm.isAlert);
            if (dispTimeForm.TopMost != topMost)
            {
                dispTimeForm.TopMost = topMost;
            }
        }

        /// <summary>
        /// 開始の指定秒数前になった会議のリンクを開く（リンクが複数なら選択ダイアログ）
        /// </summary>
        internal void CheckAutoStartMeeting(DateTime now)
        {
            var settings = Properties.Settings.Default;
            if (!settings.outlookScheduleCheck || !settings.autoStartMeetingSecCheck)
            {
                return;
            }
            var startMeetings = new List<MeetingInfo>();
            foreach (var meeting in todayMeetings)
            {
                // Seconds until start; a meeting qualifies from autoStartMeetingSec seconds before
                // its start up to the start itself, so with 60 a 10:00:00 meeting qualifies from
                // 09:59:00 to 10:00:00.
                double seconds = (meeting.StartTime - now).TotalSeconds;
                if (seconds < 0 || seconds > settings.autoStartMeetingSec)
                {
                    continue;
                }
                // The occurrence is marked as started before its links are checked, so a meeting
                // with no enabled link is not reconsidered on later ticks.
                if (!startedMeetings.Add(MeetingKey(meeting)))
                {
                    continue;
                }
                var urls = meeting.MeetingUrls.Where(u => IsAutoStartService(u.ServiceType)).ToList();
                if (urls.Count == 0)
                {
                    continue;
                }
                // A copy holding only the enabled-service links is passed on; the cached meeting
                // keeps all of its links.
                startMeetings.Add(new MeetingInfo
                {
                    EntryId = meeting.EntryId,
                    Subject = meeting.Subject,
                    StartTime = meeting.StartTime,
                    ResponseStatus = meeting.ResponseStatus,
                    MeetingUrls = urls
                });
            }
            if (startMeetings.Count == 0)
            {
                return;
            }
            // Exactly one meeting with exactly one link opens directly; anything else goes to the
            // choice dialog, updating an open one rather than opening another.
            if (startMeetings.Count == 1 && startMeetings[0].MeetingUrls.Count == 1)
            {
                OpenMeetingUrl(startMeetings[0]);
            }
            else if (meetingChoiceDialog != null)
            {
                meetingChoiceDialog.UpdateMeetingInfos(startMeetings);
            }
            else
            {
                meetingChoiceDialog = new MeetingChoiceDialog(startMeetings) { main = this };
                meetingChoiceDialog.Show();
            }
        }

        /// <summary>
        /// アラート済み・自動起動済みの判定に使う会議のキー（繰り返しの各回はEntryIdが同じため開始時刻を加える）
        /// </summary>
        private static string MeetingKey(MeetingInfo meeting)
        {
            // The round-trip "o" format keeps the full start time, so two occurrences of one
            // series still get different keys.
            return meeting.EntryId + meeting.StartTime.ToString("o");
        }

        private static bool IsAutoStartService(ServiceType serviceType)
        {
            var settings = Properties.Settings.Default;
            switch (serviceType)
            {
                case ServiceType.Teams:
                    return settings.autoStartMeetingTypeCheck_Teams;
                case ServiceType.Zoom:
                    return settings.autoStartMeetingTypeCheck_Zoom;
                case ServiceType.Webex:
                    return settings.autoStartMeetingTypeCheck_Webex;
                case ServiceType.Meet:
                    return settings.autoStartMeetingTypeCheck_Meet;
                default:
                    return false;
            }
        }

        private void OpenMeetingUrl(MeetingInfo meeting)
        {
            try
            {
                // Only the first link is opened; shell execution lets the system's default handler
                // open the address.
                ProcessStartInfo psi = new ProcessStartInfo
                {
                    FileName = meeting.MeetingUrls[0].Url,
                    UseShellExecute = true
                };
                Process.Start(psi);
                OutLogFile($"オンライン会議「{meeting.Subject}」を起動しました。", false);
            }
            catch (Exception ex)
            {
                OutLogFile("会議URLの起動に失敗しました。\r\n" + ex.ToString(), true);
            }
        }

        #endregion

        #region バージョン確認

        /// <summary>
        /// ダウンロードページから最新バージョンを取得して、利用中のバージョンと比べる。
        /// showErrorMsg:取得失敗も知らせる showLatestMsg:最新版を利用中であることも知らせる（新しい版は常に知らせる）
        /// </summary>
        public async Task GetLatestVersionAsync(bool showErrorMsg, bool showLatestMsg)
        {
            var settings = Properties.Settings.Default;
            string latestVersion;
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                {
                    // The 10-second timeout bounds the wait; network, timeout and parse failures
                    // all end in the catch below.
                    string page = await client.GetStringAsync(settings.vectorUrl);
                    // Takes the first "Ver" or "Version" followed by two to four dot-separated
                    // numbers: "Ver 1.4.2" gives "1.4.2".
                    Match match = Regex.Match(page, @"Ver(?:sion)?\s*(\d+(?:\.\d+){1,3})");
                    if (!match.Success)
                    {
                        throw new FormatException("ページにバージョン情報がありません。");
                    }
                    latestVersion = match.Groups[1].Value;
                }
            }
            catch (Exception ex)
            {
                OutLogFile("最新バージョンの取得に失敗しました。\r\n" + ex.ToString(), true);
                if (showErrorMsg)
                {
                    ShowMsgDialog("最新バージョンの確認に失敗しました。\r\n時間をおいて再度お試しください。", MessageBoxButtons.OK, VersionMsgCaller());
                }
                return;
            }

            // Version and check date are saved only after a successful read, so a failed check
            // stays due at the next start.
            settings.latestVersion = latestVersion;
            settings.latestVersionCheckDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
            settings.Save();
            // An open settings window shows the new values at once.
            if (settingForm != null && !settingForm.IsDisposed)
            {
                settingForm.latestVersionLabel.Text = settingForm.latestVerTitle + settings.latestVersion;
                settingForm.lastCheckDateLabel.Text = settingForm.latestCheckDateTitle + settings.latestVersionCheckDate;
            }

            // 桁数をそろえて比較する（1.2.3 と 1.2.3.0 を同じとみなす）
            Version latest = new Version(latestVersion);
            latest = new Version(latest.Major, latest.Minor, Math.Max(latest.Build, 0), Math.Max(latest.Revision, 0));
            // Only a strictly newer published version leads to the download prompt.
            if (latest > Assembly.GetExecutingAssembly().GetName().Version)
            {
                string msg = $"新しいバージョン（Ver {latestVersion}）が公開されています。\r\nダウンロードページを開きますか？";
                if (ShowMsgDialog(msg, MessageBoxButtons.YesNo, VersionMsgCaller()) == DialogResult.Yes)
                {
                    OpenVectorUrl();
                }
            }
            else if (showLatestMsg)
            {
                ShowMsgDialog($"最新バージョン（Ver {latestVersion}）を利用中です。", MessageBoxButtons.OK, VersionMsgCaller());
            }
        }

        private Form VersionMsgCaller()
        {
            // Dialogs are centred on the settings window while it is open, otherwise on this form.
            return settingForm != null && !settingForm.IsDisposed ? (Form)settingForm : this;
        }

        /// <summary>
        /// 前回の確認から日次・週次・月次の期間が過ぎたか（未確認なら確認する）
        /// </summary>
        internal static bool IsVersionCheckDue(DateTime now, string lastCheckDate, int autoGetVersionType)
        {
            // An empty or unparseable saved date counts as never checked, so the check is due.
            if (!DateTime.TryParseExact(lastCheckDate, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime lastCheck))
            {
                return true;
            }
            switch (autoGetVersionType)
            {
                case AutoGetVersionType.日次:
                    // Checked at time T, a daily check is due from T plus 1 day, a weekly one from
                    // T plus 7 days, and a monthly one from the same day and time one calendar
                    // month later.
                    return now >= lastCheck.AddDays(1);
                case AutoGetVersionType.週次:
                    return now >= lastCheck.AddDays(7);
                case AutoGetVersionType.月次:
                    return now >= lastCheck.AddMonths(1);
                default:
                    // Any other period type never triggers a check.
                    return false;
            }
        }

        /// <summary>
        /// ダウンロードページを開く
        /// </summary>
        public void OpenVectorUrl()
        {
            try
            {
                // Opens the saved download page address with the default handler.
                Process.Start(Properties.Settings.Default.vectorUrl);
            }
            catch (Exception error)
            {
                OutLogFile($"Webサイトを表示する処理で予期しないエラーが発生しました。\r\n{error.ToString()}", true);
            }
        }

        #endregion
    }
}
