/*
 * Tests the program's version check against a page served on the loopback address. Each test
 * starts a MainForm through Ui and points the vectorUrl setting at a VersionPage that serves fixed
 * HTML. It then runs the check and inspects the dialogs answered by Ui.AnswerDialogs, the saved
 * settings and the settings screen's labels. The last test calls IsVersionCheckDue with fixed
 * dates, then starts forms with an old or recent check date and counts the page's requests.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ClockWidget.Tests
{
    public class VersionTests
    {
        /// <summary>The download page, served on 127.0.0.1.</summary>
        private sealed class VersionPage : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            public readonly string Url;
            public int Requests;

            public VersionPage(string html)
            {
                // Binding port 0 lets the system pick a free loopback port; the probe is stopped
                // so the HttpListener can take that port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
                probe.Stop();
                listener.Prefixes.Add(Url);
                listener.Start();
                // Runs in the background until the listener stops, answering every request with
                // the same HTML and counting it in Requests.
                Task.Run(async () =>
                {
                    while (listener.IsListening)
                    {
                        var context = await listener.GetContextAsync();
                        Requests++;
                        byte[] body = Encoding.UTF8.GetBytes(html);
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });
                // Written after the listener starts, so the program's next check reaches this
                // page; the value is not saved here and stays after Dispose.
                Properties.Settings.Default["vectorUrl"] = Url;
            }

            public void Dispose()
            {
                listener.Close();
            }
        }

        /// <summary>
        /// Outlook counts as installed: without it the settings screen reloads the settings when shown,
        /// which drops the page's vectorUrl.
        /// </summary>
        public VersionTests()
        {
            Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("Outlook.Application").Close();
        }

        /// <summary>
        /// Opens the settings screen first so its labels exist, then runs the check with each
        /// dialog answered by the given result. WaitUntil pumps messages while waiting up to 15
        /// seconds, so the dialogs and the check can proceed on the UI thread.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckFromSettingsScreen(MainForm main, DialogResult answer)
        {
            var settingForm = Ui.OpenSettingForm(main);
            return Ui.AnswerDialogs(answer, () =>
            {
                Task check = main.GetLatestVersionAsync(true, true);
                Assert.True(Ui.WaitUntil(() => check.IsCompleted, 15000));
            });
        }

        [Fact]
        public void NewerVersionIsStoredShownAndOffered()
        {
            var main = Ui.StartMainForm();
            // The page holds both 9.9.9 and 1.0.0; the assertions below expect 9.9.9 to be
            // reported, stored and shown.
            using (new VersionPage("<html><body><p>ClockWidget Ver 9.9.9 (2026/12/01)</p><p>Ver 1.0.0</p></body></html>"))
            {
                try
                {
                    // No answers the dialog's offer to open the download page.
                    var messages = CheckFromSettingsScreen(main, DialogResult.No);
                    var settingForm = Ui.Get<SettingForm>(main, "settingForm");

                    Assert.Single(messages);
                    Assert.Contains("Ver 9.9.9", messages[0]);
                    Assert.Contains("ダウンロードページを開きますか？", messages[0]);
                    Assert.Equal("9.9.9", Properties.Settings.Default.latestVersion);
                    Assert.Equal(settingForm.latestVerTitle + "9.9.9", settingForm.latestVersionLabel.Text);
                    Assert.Equal(settingForm.latestCheckDateTitle + Properties.Settings.Default.latestVersionCheckDate, settingForm.lastCheckDateLabel.Text);
                    // The saved check date must begin with today's date in yyyy/MM/dd form.
                    Assert.StartsWith(DateTime.Now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), Properties.Settings.Default.latestVersionCheckDate);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void SameVersionIsSaidToBeTheLatest()
        {
            var main = Ui.StartMainForm();
            // The expected message shows the page's 1.0.0 treated as the version in use.
            using (new VersionPage("<p>Version 1.0.0</p>"))
            {
                try
                {
                    Assert.Equal(new[] { "最新バージョン（Ver 1.0.0）を利用中です。" }, CheckFromSettingsScreen(main, DialogResult.OK));
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void FailedCheckIsSaidAndKeepsTheOldValues()
        {
            var main = Ui.StartMainForm();
            // Known old values are set first so the test can see that a failed check leaves them
            // unchanged.
            Properties.Settings.Default.latestVersion = "1.0.0";
            Properties.Settings.Default.latestVersionCheckDate = "2026/01/01 10:00:00";
            // Starting and closing a page at once leaves vectorUrl pointing at a port with no
            // listener, so the check fails.
            new VersionPage("").Dispose();
            try
            {
                var messages = CheckFromSettingsScreen(main, DialogResult.OK);
                var settingForm = Ui.Get<SettingForm>(main, "settingForm");

                Assert.Single(messages);
                Assert.Contains("最新バージョンの確認に失敗しました。", messages[0]);
                Assert.Equal("2026/01/01 10:00:00", Properties.Settings.Default.latestVersionCheckDate);
                Assert.Equal(settingForm.latestVerTitle + "1.0.0", settingForm.latestVersionLabel.Text);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void StartChecksQuietlyOnlyWhenThePeriodHasPassed()
        {
            // Worked cases with now at 2026/12/14 09:00:00: an empty date is always due. Daily is
            // due at exactly one day (12/13 09:00:00) but not one second later. Weekly is not due
            // after six days. Monthly is due from 11/14 09:00:00 but not from 11/15.
            DateTime now = new DateTime(2026, 12, 14, 9, 0, 0);
            Assert.True(MainForm.IsVersionCheckDue(now, "", AutoGetVersionType.週次));
            Assert.True(MainForm.IsVersionCheckDue(now, "2026/12/13 09:00:00", AutoGetVersionType.日次));
            Assert.False(MainForm.IsVersionCheckDue(now, "2026/12/13 09:00:01", AutoGetVersionType.日次));
            Assert.False(MainForm.IsVersionCheckDue(now, "2026/12/08 09:00:00", AutoGetVersionType.週次));
            Assert.True(MainForm.IsVersionCheckDue(now, "2026/11/14 09:00:00", AutoGetVersionType.月次));
            Assert.False(MainForm.IsVersionCheckDue(now, "2026/11/15 09:00:00", AutoGetVersionType.月次));

            using (var page = new VersionPage("<p>Ver 1.0.0</p>"))
            {
                // Each pair is a last-check date and the expected request count: eight days ago
                // gives one request, one day ago gives none.
                foreach (var (lastCheck, requests) in new[] { (DateTime.Now.AddDays(-8), 1), (DateTime.Now.AddDays(-1), 0) })
                {
                    Ui.ResetSettings();
                    // ResetSettings turns the start check off, so it is turned back on before the
                    // form is created.
                    Properties.Settings.Default.autoGetVersionCheck = true;
                    Properties.Settings.Default.latestVersionCheckDate = lastCheck.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
                    // The page is shared by both cases, so its count starts again at zero.
                    page.Requests = 0;
                    var main = new MainForm();
                    try
                    {
                        var messages = Ui.AnswerDialogs(DialogResult.OK, () =>
                        {
                            // Showing the form inside AnswerDialogs records any dialog the start
                            // check opens; the empty list confirms that the check stays quiet.
                            main.Show();
                            // The result is ignored: when no request is expected, this simply
                            // waits the full three seconds.
                            Ui.WaitUntil(() => page.Requests > 0 && Properties.Settings.Default.latestVersion != "", 3000);
                        });
                        Assert.Equal(requests, page.Requests);
                        Assert.Empty(messages);
                    }
                    finally
                    {
                        Ui.Close(main);
                    }
                }
            }
        }
    }
}
