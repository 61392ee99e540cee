/*
 * Tests sound in the setting form's preview and the alert sound the main form loads, both played
 * through NAudio. Previews start through the picture-box click handlers and count as finished once
 * settingForm.soundNowPlaying turns false, which tests poll with Ui.WaitUntil. Saved sound
 * settings are checked on the main form's currentAudioStream_MainForm field after
 * saveButton_Click. User sounds are temporary silent WAV files made by SilentWav.
 */
using NAudio.Wave;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ClockWidget.Tests
{
    /// <summary>
    /// The sound tab's preview through NAudio; the sound device is the winmm stand-in
    /// (stubs/winmm, found through LD_LIBRARY_PATH).
    /// </summary>
    public class SoundTests
    {
        /// <summary>
        /// Writes silence as 8 kHz, 16-bit mono, which is 16000 bytes per second, so 10 seconds
        /// gives 160000 zero bytes. The length goes into the file name, so a call with the same
        /// length writes to the same path again.
        /// </summary>
        private static string SilentWav(double seconds)
        {
            string path = Path.Combine(Path.GetTempPath(), $"clockwidget-test-{seconds}s.wav");
            var format = new WaveFormat(8000, 16, 1);
            using (var writer = new WaveFileWriter(path, format))
            {
                var data = new byte[(int)(format.AverageBytesPerSecond * seconds)];
                writer.Write(data, 0, data.Length);
            }
            return path;
        }

        [Fact]
        public void DefaultSoundPreviewPlaysToTheEndAndTheIconTurnsBack()
        {
            var main = Ui.StartMainForm();
            try
            {
                var settingForm = Ui.OpenSettingForm(main);
                Ui.Get<ComboBox>(settingForm, "playSoundDefaultComboBox").SelectedItem = "コイン";
                var icon = Ui.Get<PictureBox>(settingForm, "soundPlayDefaultPictureBox");
                Ui.Click(settingForm, "soundPlayDefaultPictureBox_Click");
                // Taken right after the click, while the preview is playing.
                var stopImage = icon.Image;

                Assert.True(settingForm.soundNowPlaying);
                Assert.True(Ui.WaitUntil(() => !settingForm.soundNowPlaying, 3000));
                // When playback ends on its own the icon goes back to another image.
                Assert.NotSame(stopImage, icon.Image);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void UserSoundStopsAfterTheGivenSecondsAndFollowsTheVolume()
        {
            var main = Ui.StartMainForm();
            try
            {
                var settingForm = Ui.OpenSettingForm(main);
                Ui.Get<RadioButton>(settingForm, "playSoundUserRadioButton").Checked = true;
                // The file lasts 10 s but the seconds box limits playback to 1 s. The elapsed
                // check of 900–3000 ms shows it stopped long before the end of the file.
                Ui.Get<TextBox>(settingForm, "playSoundUserPathTextBox").Text = SilentWav(10);
                Ui.Get<CheckBox>(settingForm, "playSoundUserSecondsCheckbox").Checked = true;
                Ui.Get<TextBox>(settingForm, "playSoundUserSecondsTextBox").Text = "1";
                Ui.Get<CheckBox>(settingForm, "playSoundVolumeCheckBox").Checked = true;
                var watch = Stopwatch.StartNew();
                Ui.Click(settingForm, "soundPlayUserPictureBox_Click");
                Assert.True(settingForm.soundNowPlaying);

                Ui.Get<TrackBar>(settingForm, "playSoundVolumeTrackBar").Value = 30;
                // Moving the track bar during a preview changes the live stream's volume at once,
                // with 30 becoming 0.3.
                Assert.Equal(0.3f, ((WaveChannel32)main.currentAudioStream_SettingForm).Volume, 3);

                Assert.True(Ui.WaitUntil(() => !settingForm.soundNowPlaying, 4000));
                Assert.InRange(watch.ElapsedMilliseconds, 900, 3000);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void TextFileNamedWavIsRefusedWithTheFormsMessage()
        {
            var main = Ui.StartMainForm();
            try
            {
                // A text file with a .wav name, to show that the extension alone is not enough.
                string path = Path.Combine(Path.GetTempPath(), "clockwidget-test-not-sound.wav");
                File.WriteAllText(path, "not a sound");
                var settingForm = Ui.OpenSettingForm(main);
                Ui.Get<RadioButton>(settingForm, "playSoundUserRadioButton").Checked = true;
                Ui.Get<TextBox>(settingForm, "playSoundUserPathTextBox").Text = path;

                var messages = Ui.AnswerDialogs(DialogResult.OK, () => Ui.Click(settingForm, "soundPlayUserPictureBox_Click"));

                Assert.Equal(new[] { "選択したファイルの再生には対応していません。" }, messages);
                // The refused file shows just the one message and never starts a preview.
                Assert.False(settingForm.soundNowPlaying);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void SavingAnotherSoundReloadsTheAlertSound()
        {
            var main = Ui.StartMainForm();
            try
            {
                var before = Ui.Get<WaveStream>(main, "currentAudioStream_MainForm");
                var settingForm = Ui.OpenSettingForm(main);
                Ui.Get<ComboBox>(settingForm, "playSoundDefaultComboBox").SelectedItem = "太鼓";
                settingForm.saveButton_Click(null, null);

                Assert.Equal("太鼓", Properties.Settings.Default.playSonundDefault);
                Assert.NotNull(before);
                // Saving a different default sound replaces the main form's alert stream with a
                // new object.
                Assert.NotSame(before, Ui.Get<WaveStream>(main, "currentAudioStream_MainForm"));
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void SavingOnlyTheVolumeReachesTheAlertSound()
        {
            var main = Ui.StartMainForm();
            try
            {
                var settingForm = Ui.OpenSettingForm(main);
                Ui.Get<CheckBox>(settingForm, "playSoundVolumeCheckBox").Checked = true;
                Ui.Get<TrackBar>(settingForm, "playSoundVolumeTrackBar").Value = 30;
                settingForm.saveButton_Click(null, null);

                // Saving only a volume change still reaches the main form's alert stream, with 30
                // becoming 0.3.
                Assert.Equal(0.3f, ((WaveChannel32)Ui.Get<WaveStream>(main, "currentAudioStream_MainForm")).Volume, 3);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void UserSoundWhoseFileIsGoneLeavesNoAlertSoundAndNoError()
        {
            var main = Ui.StartMainForm();
            try
            {
                // The user sound points at a file that does not exist and is saved, so the setting
                // form meets it when it opens.
                Properties.Settings.Default.playSoundType = PlaySoundType.ユーザー指定音;
                Properties.Settings.Default.playSoundUserPath = Path.Combine(Path.GetTempPath(), "clockwidget-test-gone.wav");
                Properties.Settings.Default.Save();
                var messages = Ui.AnswerDialogs(DialogResult.OK, () => Ui.OpenSettingForm(main));
                // The message names only the file name, not the full path, and says sound on alert
                // is turned off.
                Assert.Equal(new[] { "アラート時に再生する音声ファイル [clockwidget-test-gone.wav] が見つかりません。\r\nアラート時の音声再生を無効にします。" }, messages);
                string logBefore = Ui.LogText();

                // Loading then reports false and leaves no alert stream, and the unchanged log
                // text shows it wrote no error.
                Assert.False(main.LoadAudioSourceForMainForm());
                Assert.Null(Ui.Get<WaveStream>(main, "currentAudioStream_MainForm"));
                Assert.Equal(logBefore, Ui.LogText());
            }
            finally
            {
                Ui.Close(main);
            }
        }
    }
}
