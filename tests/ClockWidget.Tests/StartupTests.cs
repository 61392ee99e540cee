/*
 * Tests registering the app to run at login and the reset button. RunValue reads the ClockWidget
 * value under the current user's Run key. Restarting reads Program's private static restarting
 * field by reflection, which is how a restart request is observed.
 */
using Microsoft.Win32;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ClockWidget.Tests
{
    public class StartupTests
    {
        private static object RunValue()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                // Null when either the key or the value is missing.
                return key?.GetValue("ClockWidget");
            }
        }

        private static bool Restarting()
        {
            var field = typeof(MainForm).Assembly.GetType("ClockWidget.Program").GetField("restarting", BindingFlags.Static | BindingFlags.NonPublic);
            return (bool)field.GetValue(null);
        }

        [Fact]
        public void StartupBoxWritesAndRemovesTheRunValue()
        {
            var main = Ui.StartMainForm();
            try
            {
                var box = Ui.Get<CheckBox>(main, "startupCheckBox");
                box.Checked = true;
                // Ticking the box stores the executable's path, and unticking removes the value.
                Assert.Equal(Application.ExecutablePath, RunValue());
                box.Checked = false;
                Assert.Null(RunValue());
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void ResetRemovesLogAndRunValueAndRestartsOnlyWhenConfirmed()
        {
            var main = Ui.StartMainForm();
            try
            {
                main.registerStartup(true);
                main.OutLogFile("リセット前", false);
                var settingForm = Ui.OpenSettingForm(main);

                // Answering No leaves the log file, the Run value and the restart flag as they
                // were. It runs first, so the Yes case starts from the same state.
                Ui.AnswerDialogs(DialogResult.No, () => settingForm.resetButton_Click(null, null));
                Assert.False(Restarting());
                Assert.True(File.Exists(MainForm.logFilePath));
                Assert.NotNull(RunValue());

                // Answering Yes deletes the log file, removes the Run value and sets the restart
                // flag.
                Ui.AnswerDialogs(DialogResult.Yes, () => settingForm.resetButton_Click(null, null));
                Assert.True(Restarting());
                Assert.False(File.Exists(MainForm.logFilePath));
                Assert.Null(RunValue());
            }
            finally
            {
                Ui.Close(main);
            }
        }
    }
}
