using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClockWidget.Tests
{
    public class OutlookTests
    {
        private static readonly DateTime Noon = DateTime.Today.AddHours(12);

        /// <summary>
        /// Subjects in the order MeetingNameList holds them.
        /// </summary>
        private static string[] Subjects(MainForm main) => main.MeetingNameList.Select(m => m.Subject).ToArray();

        [Fact]
        public void TodaysAppointmentsAreKeptByKindAndResponse()
        {
            // Yesterday's and tomorrow's appointments drop out by date; the subjects name the case
            // each of the other lines sets up.
            using (new OutlookCalendar(
                OutlookCalendar.Line(DateTime.Today.AddDays(-1).AddHours(9), "昨日", 0, 0),
                OutlookCalendar.Line(Noon, "個人", 0, 0),
                OutlookCalendar.Line(Noon.AddMinutes(10), "主催", 1, 1),
                OutlookCalendar.Line(Noon.AddMinutes(20), "承諾", 3, 3),
                OutlookCalendar.Line(Noon.AddMinutes(30), "仮", 3, 2),
                OutlookCalendar.Line(Noon.AddMinutes(40), "未回答", 3, 0),
                OutlookCalendar.Line(Noon.AddMinutes(50), "未返信", 3, 5),
                OutlookCalendar.Line(Noon.AddMinutes(60), "辞退", 3, 4),
                OutlookCalendar.Line(Noon.AddMinutes(70), "中止", 5, 0),
                OutlookCalendar.Line(Noon.AddMinutes(80), "中止受信", 7, 3),
                OutlookCalendar.Line(DateTime.Today.AddDays(1), "明日", 0, 0)))
            {
                var main = Ui.StartMainForm();
                try
                {
                    Assert.True(main.outlookInstalled);
                    main.GetOutlookSchedule();
                    Assert.True(main.OutlookRunning);
                    // With the default boxes, declined and the two cancelled appointments are
                    // dropped and the rest keep their start order.
                    Assert.Equal(new[] { "個人", "主催", "承諾", "仮", "未回答", "未返信" }, Subjects(main));

                    var settingForm = Ui.OpenSettingForm(main);
                    Ui.Get<CheckBox>(settingForm, "olNonMeetingCheckBox").Checked = false;
                    Ui.Get<CheckBox>(settingForm, "olResponseNoneCheckBox").Checked = false;
                    settingForm.saveButton_Click(null, null);
                    // Unticking the non-meeting and no-response boxes refilters at once on save.
                    // It drops 個人 along with both 未回答 and 未返信, so the not-replied case falls under
                    // the no-response box too.
                    Assert.Equal(new[] { "主催", "承諾", "仮" }, Subjects(main));
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void AlertWindowRunsFromTheWarningMinutesBeforeStartToTheStart()
        {
            using (new OutlookCalendar(OutlookCalendar.Line(Noon, "会議", 1, 1)))
            {
                var main = Ui.StartMainForm();
                try
                {
                    main.GetOutlookSchedule();
                    // The alert window is inclusive at both ends, from five minutes before the
                    // start up to the start itself. One second outside either end gives nothing,
                    // and with the minutes check off there is no window.
                    Assert.Single(main.GetAlertMeetings(Noon.AddMinutes(-5)));
                    Assert.Empty(main.GetAlertMeetings(Noon.AddMinutes(-5).AddSeconds(-1)));
                    Assert.Single(main.GetAlertMeetings(Noon));
                    Assert.Empty(main.GetAlertMeetings(Noon.AddSeconds(1)));
                    Properties.Settings.Default.outlookWarningMinCheck = false;
                    Assert.Empty(main.GetAlertMeetings(Noon));
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void PersonalAppointmentThreeMinutesAheadTurnsOnTheAlertOnce()
        {
            using (new OutlookCalendar(OutlookCalendar.Line(Noon, "個人の予定", 0, 0)))
            {
                var main = Ui.StartMainForm();
                try
                {
                    // This topmost mode makes the clock topmost only while an alert is on.
                    Properties.Settings.Default.dispTimeTopMostType = TimeTopMostType.指定時間内のみ_常に;
                    var clock = Ui.Get<DispTimeForm>(main, "dispTimeForm");
                    main.GetOutlookSchedule();

                    // Three minutes ahead, even a personal appointment turns the alert on, makes
                    // the clock topmost and starts the sound. The test then waits for the sound to
                    // end on its own.
                    main.UpdateAlert(Noon.AddMinutes(-3));
                    var alertSound = Ui.Get<NAudio.Wave.WaveOutEvent>(main, "waveOut_MainForm");
                    Assert.True(clock.isAlert);
                    Assert.True(clock.TopMost);
                    Assert.Equal(NAudio.Wave.PlaybackState.Playing, alertSound.PlaybackState);
                    Assert.True(Ui.WaitUntil(() => alertSound.PlaybackState == NAudio.Wave.PlaybackState.Stopped));

                    main.UpdateAlert(Noon.AddMinutes(-2));
                    // A later tick inside the same window does not play the sound again.
                    Assert.Equal(NAudio.Wave.PlaybackState.Stopped, alertSound.PlaybackState);

                    // One second past the start the alert and topmost state are both cleared.
                    main.UpdateAlert(Noon.AddSeconds(1));
                    Assert.False(clock.isAlert);
                    Assert.False(clock.TopMost);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void CursorOnTheClockListsMeetingsByModeAndTellsWhenOutlookIsClosed()
        {
            DateTime now = DateTime.Now;
            // The near meeting is two minutes after the current minute, with seconds dropped, and
            // the far one is an hour later.
            DateTime near = now.Date.AddHours(now.Hour).AddMinutes(now.Minute + 2);
            DateTime far = near.AddHours(1);
            // Only today's appointments are read, so the test returns early when the far one would
            // fall after midnight.
            if (far.Date != now.Date)
            {
                return; // the two meetings would not both fall on today
            }
            using (var outlook = new OutlookCalendar(OutlookCalendar.Line(near, "近い会議", 1, 1), OutlookCalendar.Line(far, "遠い会議", 1, 1)))
            {
                var main = Ui.StartMainForm();
                try
                {
                    var clock = Ui.Get<DispTimeForm>(main, "dispTimeForm");
                    main.GetOutlookSchedule();
                    // Calls the mouse-enter handler, then waits 200 ms on a condition that never
                    // holds so the popup can refill itself before it is fetched.
                    Func<MeetingNameForm> hover = () =>
                    {
                        Ui.Click(clock, "DispTimeForm_MouseEnter");
                        // the popup fills itself again once shown
                        Ui.WaitUntil(() => false, 200);
                        return Ui.Get<MeetingNameForm>(clock, "meetingNameForm");
                    };

                    var popup = hover();
                    Assert.True(popup.Visible);
                    Assert.StartsWith(now.ToString("yyyy/MM/dd"), Ui.Get<TextBox>(popup, "dateTextBox").Text);
                    var list = Ui.Get<RichTextBox>(popup, "meetingNameRichTextBox");
                    // Each line is the HH:mm start, a full-width space, then the subject, in start
                    // order.
                    Assert.Equal(new[] { near.ToString("HH:mm") + "　近い会議", far.ToString("HH:mm") + "　遠い会議" }, list.Lines);
                    list.Select(0, 5);
                    // The near meeting's time is drawn red and the far one's black.
                    Assert.Equal(Color.Red.ToArgb(), list.SelectionColor.ToArgb());
                    list.Select(list.Lines[0].Length + 1, 5);
                    Assert.Equal(Color.Black.ToArgb(), list.SelectionColor.ToArgb());

                    Properties.Settings.Default.onCusorTargetMeeting = OnCursorMeetingType.時間内の会議のみ;
                    // In this mode only the near meeting is listed.
                    Assert.Equal(new[] { near.ToString("HH:mm") + "　近い会議" }, Ui.Get<RichTextBox>(hover(), "meetingNameRichTextBox").Lines);

                    Ui.Click(clock, "DispTimeForm_MouseLeave");
                    // Leaving the clock disposes the popup, so every hover builds a new one.
                    Assert.True(popup.IsDisposed);

                    outlook.StopOutlook();
                    main.GetOutlookSchedule();
                    // Once Outlook is stopped and the schedule reloaded, the popup shows the
                    // not-running message instead of a list.
                    Assert.Equal("Outlookが未起動です。", Ui.Get<RichTextBox>(hover(), "meetingNameRichTextBox").Text);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void WithoutTheRegistryKeyTheSettingsScreenHidesItsOutlookTabs()
        {
            // Passing false stops DeleteSubKeyTree from throwing when the key is already gone.
            Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("Outlook.Application", false);
            var main = Ui.StartMainForm();
            try
            {
                Assert.False(main.outlookInstalled);
                Assert.False(Ui.Get<CheckBox>(main, "outlookScheduleCheckBox").Enabled);
                var settingForm = Ui.OpenSettingForm(main);
                var tabs = Ui.Get<TabControl>(settingForm, "settingTabControl").TabPages;
                // The Outlook and sound pages still exist as fields but are removed from the tab
                // control.
                Assert.False(tabs.Contains(Ui.Get<TabPage>(settingForm, "outlookTab")));
                Assert.False(tabs.Contains(Ui.Get<TabPage>(settingForm, "SoundTab")));
            }
            finally
            {
                Ui.Close(main);
            }
        }
    }
}
