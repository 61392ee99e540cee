using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClockWidget.Tests
{
    /// <summary>
    /// Drives the program's forms from tests: private members, the message loop, and answers to
    /// the modal dialogs (MsgDialog, About) that the program opens.
    /// </summary>
    internal static class Ui
    {
        public static T Get<T>(object target, string name)
        {
            var type = target.GetType();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var field = type.GetField(name, flags);
            return (T)(field != null ? field.GetValue(target) : type.GetProperty(name, flags).GetValue(target));
        }

        public static object Call(object target, string name, params object[] args)
        {
            var method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return method.Invoke(target, args);
        }

        public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

        /// <summary>Pumps the message loop until the condition holds or the time runs out.</summary>
        public static bool WaitUntil(Func<bool> condition, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Answers every modal dialog that opens during the action with the given result and
        /// returns the texts they showed (a MsgDialog's message, or the About form's type name).
        /// </summary>
        public static List<string> AnswerDialogs(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is MsgDialog dialog && dialog.Visible && dialog.DialogResult == DialogResult.None)
                    {
                        texts.Add(Get<TextBox>(dialog, "MsgTextBox").Text);
                        dialog.DialogResult = answer;
                        return;
                    }
                    if (form is About about && about.Visible)
                    {
                        texts.Add(nameof(About));
                        about.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Default settings, without the version check at start.</summary>
        public static void ResetSettings()
        {
            // Mono's Settings.Reset keeps the saved values, so each default is written back
            foreach (SettingsProperty property in Properties.Settings.Default.Properties)
            {
                if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                {
                    Properties.Settings.Default[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
                }
            }
            Properties.Settings.Default.autoGetVersionCheck = false;
            Properties.Settings.Default.Save();
        }

        /// <summary>A MainForm as Program starts it, shown, with its clock window up.</summary>
        public static MainForm StartMainForm()
        {
            ResetSettings();
            var main = new MainForm();
            main.Show();
            var clock = Get<DispTimeForm>(main, "dispTimeForm");
            Assert.True(WaitUntil(() => clock.Visible && clock.Width > 0));
            return main;
        }

        public static void Close(MainForm main)
        {
            foreach (Form form in Application.OpenForms.OfType<Form>().ToList())
            {
                if (!(form is MainForm))
                {
                    form.Dispose();
                }
            }
            main.Dispose();
            Application.DoEvents();
        }

        public static SettingForm OpenSettingForm(MainForm main)
        {
            Click(main, "settingPictureBox_Click");
            var form = Get<SettingForm>(main, "settingForm");
            Assert.True(WaitUntil(() => form.Visible));
            return form;
        }

        public static string LogText()
        {
            return File.Exists(MainForm.logFilePath) ? File.ReadAllText(MainForm.logFilePath) : "";
        }
    }
}

namespace ClockWidget.Tests
{
    /// <summary>
    /// Starts the Outlook stand-in as stubs/start does: the registry key, a process named OUTLOOK and
    /// the calendar file named by OUTLOOK_STANDIN_CALENDAR (OutlookStandIn.dll is beside the tests).
    /// </summary>
    internal sealed class OutlookCalendar : IDisposable
    {
        private readonly Process process;
        private readonly string calendarPath;

        public OutlookCalendar(params string[] lines)
        {
            Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("Outlook.Application").Close();
            string dir = Path.Combine(Path.GetTempPath(), "clockwidget-outlook");
            Directory.CreateDirectory(dir);
            string exe = Path.Combine(dir, "OUTLOOK");
            if (!File.Exists(exe))
            {
                File.Copy("/bin/sleep", exe);
            }
            process = Process.Start(new ProcessStartInfo(exe, "600") { UseShellExecute = false });
            calendarPath = Path.Combine(dir, "calendar.txt");
            File.WriteAllLines(calendarPath, lines);
            Environment.SetEnvironmentVariable("OUTLOOK_STANDIN_CALENDAR", calendarPath);
        }

        public static string Line(DateTime start, string subject, int meetingStatus, int responseStatus, string body = "")
        {
            return start.ToString("yyyy/MM/dd HH:mm", System.Globalization.CultureInfo.InvariantCulture) + $"\t{subject}\t{meetingStatus}\t{responseStatus}\t{body}";
        }

        public void StopOutlook()
        {
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
        }

        public void Dispose()
        {
            StopOutlook();
        }
    }
}
