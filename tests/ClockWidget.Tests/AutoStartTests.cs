/*
 * Tests how meeting links are opened automatically. GetMeetingUrls pulls "text<url>" pairs out of
 * an appointment body and tags each one with a service. CheckAutoStartMeeting, given a clock time,
 * either launches a single link directly or opens one choice dialog that lists the meetings and
 * their links. Each test installs a calendar with OutlookCalendar for its using block, starts the
 * main form with auto-start ticked and closes it in finally. Launches are counted from log lines
 * and the dialog is read from main.meetingChoiceDialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClockWidget.Tests
{
    public class AutoStartTests
    {
        /// <summary>
        /// Pinned to today so the appointments fall on the day the schedule reads; the tests pass
        /// explicit times to CheckAutoStartMeeting instead of waiting for the clock.
        /// </summary>
        private static readonly DateTime Noon = DateTime.Today.AddHours(12);
        /// <summary>
        /// Each link is written as anchor text followed by the URL in angle brackets, the only form
        /// GetMeetingUrls picks up.
        /// </summary>
        private const string TeamsLink = "Teams 会議に参加<https://teams.microsoft.com/l/meetup-join/abc>";
        private const string ZoomLink = "Zoom ミーティングに参加<https://us02web.zoom.us/j/123>";
        /// <summary>
        /// Same Zoom host as ZoomLink but a /u/ path, which comes out as Unknown rather than Zoom.
        /// </summary>
        private const string ZoomLocalLink = "市内番号を検索<https://us02web.zoom.us/u/abcDEF>";

        /// <summary>
        /// Ticks auto-start, then loads the schedule, so it must be called inside the
        /// OutlookCalendar block for GetOutlookSchedule to find the appointments.
        /// </summary>
        private static MainForm StartWithAutoStart()
        {
            var main = Ui.StartMainForm();
            Properties.Settings.Default.autoStartMeetingSecCheck = true;
            main.GetOutlookSchedule();
            return main;
        }

        /// <summary>
        /// Counts both launch successes and launch failures, so any launch attempt counts. Callers
        /// compare against a count taken first because the log can already hold earlier lines.
        /// </summary>
        private static int LaunchLines() =>
            Ui.LogText().Split('\n').Count(l => l.Contains("会議URLの起動に失敗しました。") || l.Contains("を起動しました。"));

        [Fact]
        public void LinksAndTheirServicesComeFromTheBody()
        {
            // Invitations as Outlook's plain body holds them: join links among other links of the same hosts
            string teams = "ここをクリックして会議に参加してください<https://teams.microsoft.com/l/meetup-join/19%3ameeting_abc%40thread.v2/0?context=%7b%7d>\r\n会議 ID: 123 456 789\r\n" +
                "Teams のダウンロード<https://www.microsoft.com/ja-jp/microsoft-teams/download-app> | Web に参加<https://www.microsoft.com/microsoft-teams/join-a-meeting>\r\n" +
                "詳細情報<https://aka.ms/JoinTeamsMeeting> | 会議のオプション<https://teams.microsoft.com/meetingOptions/?organizerId=1&tenantId=2&threadId=19_meeting_abc@thread.v2&messageId=0&language=ja-JP>";
            string others = ZoomLink + "\r\n" + ZoomLocalLink + "\r\nWebex<https://acme.webex.com/acme/j.php?MTID=m123> 個人用<https://acme.webex.com/meet/taro> サイト<https://acme.webex.com/acme/globalcallin.php>\r\n" +
                "Meet<https://meet.google.com/abc-defg-hij> ヘルプ<https://meet.google.com/lookup/abc> Teams<https://teams.live.com/meet/9312> 個人<https://teams.microsoft.com/meet/2345?p=x> Zoom 個人<https://zoom.us/my/taro>";
            var urls = MainForm.GetMeetingUrls(teams + "\r\n" + others);

            // Every bracketed URL comes back in body order, and only real join paths get a
            // service. The teams.microsoft.com meetingOptions link, the download, web-join and
            // aka.ms links, zoom /u/, webex globalcallin and meet.google.com/lookup are Unknown.
            // The j.php and /meet/ Webex paths, teams.live.com/meet, teams.microsoft.com/meet and
            // zoom.us/my are recognised. That gives 15 entries, with Teams at 0 and 12–13 and Zoom
            // at 5 and 14.
            Assert.Equal(new[] { ServiceType.Teams, ServiceType.Unknown, ServiceType.Unknown, ServiceType.Unknown, ServiceType.Unknown,
                ServiceType.Zoom, ServiceType.Unknown, ServiceType.Webex, ServiceType.Webex, ServiceType.Unknown,
                ServiceType.Meet, ServiceType.Unknown, ServiceType.Teams, ServiceType.Teams, ServiceType.Zoom }, urls.Select(u => u.ServiceType).ToArray());
            Assert.Equal("ここをクリックして会議に参加してください", urls[0].AnchorText);
            Assert.Equal("https://us02web.zoom.us/j/123", urls[5].Url);
            Assert.Equal("Meet", urls[10].AnchorText);
            // A bare URL with no angle-bracket anchor yields nothing.
            Assert.Empty(MainForm.GetMeetingUrls("https://teams.microsoft.com/l/no-brackets"));
        }

        [Fact]
        public void OneLinkIsOpenedDirectlyOnceAtTheGivenSeconds()
        {
            using (new OutlookCalendar(OutlookCalendar.Line(Noon, "定例", 3, 3, TeamsLink), OutlookCalendar.Line(Noon.AddHours(1), "リンクなし", 1, 1, "本文のみ")))
            {
                var main = StartWithAutoStart();
                try
                {
                    int before = LaunchLines();
                    // With the settings the form starts with, 16 seconds before the start launches
                    // nothing and 15 seconds before launches once, with no dialog because there is
                    // a single link.
                    main.CheckAutoStartMeeting(Noon.AddSeconds(-16));
                    Assert.Equal(before, LaunchLines());

                    main.CheckAutoStartMeeting(Noon.AddSeconds(-15));
                    Assert.Equal(before + 1, LaunchLines());
                    Assert.Null(main.meetingChoiceDialog);

                    // A later tick for the same meeting does not launch again, and the meeting
                    // whose body has no link launches nothing.
                    main.CheckAutoStartMeeting(Noon.AddSeconds(-5));
                    main.CheckAutoStartMeeting(Noon.AddHours(1).AddSeconds(-5));
                    Assert.Equal(before + 1, LaunchLines());
                    Assert.Null(main.meetingChoiceDialog);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void SeveralLinksOrMeetingsOpenOneChoiceDialogOfTheTickedServices()
        {
            using (new OutlookCalendar(OutlookCalendar.Line(Noon, "二つのリンク", 1, 1, ZoomLink + "\\n" + ZoomLocalLink + "\\n" + TeamsLink), OutlookCalendar.Line(Noon, "同時刻", 0, 0, TeamsLink)))
            {
                var main = StartWithAutoStart();
                try
                {
                    // Two meetings share the start time, so a dialog opens even though only one
                    // launch would otherwise apply; the test waits for full opacity before reading
                    // its controls.
                    main.CheckAutoStartMeeting(Noon.AddSeconds(-10));
                    var dialog = main.meetingChoiceDialog;
                    Assert.NotNull(dialog);
                    Assert.True(Ui.WaitUntil(() => dialog.Opacity == 1));
                    Assert.Equal(new[] { "二つのリンク", "同時刻" }, dialog.meetings.Select(m => m.Subject));
                    var linkLabel = Ui.Get<Label>(dialog, "MeetingUrlsLabel");
                    // The first meeting shows its Zoom link, and Next goes straight to its Teams
                    // link, so the Unknown Zoom /u/ link is not in the list.
                    Assert.StartsWith("Zoom ミーティングに参加", linkLabel.Text);
                    Ui.Click(dialog, "NextButton_Click");
                    Assert.StartsWith("Teams 会議に参加", linkLabel.Text);
                    // a meeting without a link list shown first: Next goes on to the next meeting
                    dialog.UpdateMeetingInfos(new[] { new MeetingInfo { Subject = "リンクなし", MeetingUrls = null }, dialog.meetings[1] }.ToList());
                    Ui.Click(dialog, "NextButton_Click");
                    Assert.Equal("同時刻", Ui.Get<Label>(dialog, "MeetingNameLabel").Text);
                    // Closing the dialog clears the main form's reference to it.
                    dialog.Close();
                    Assert.Null(main.meetingChoiceDialog);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void AnUntickedServiceIsLeftOut()
        {
            using (new OutlookCalendar(OutlookCalendar.Line(Noon, "二つのリンク", 1, 1, ZoomLink + "\\n" + TeamsLink)))
            {
                var main = StartWithAutoStart();
                try
                {
                    // Zoom is unticked after startup, which leaves only the Teams link, so one
                    // direct launch and no dialog.
                    Properties.Settings.Default.autoStartMeetingTypeCheck_Zoom = false;
                    int before = LaunchLines();
                    main.CheckAutoStartMeeting(Noon.AddSeconds(-10));
                    Assert.Null(main.meetingChoiceDialog);
                    Assert.Equal(before + 1, LaunchLines());
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }
    }
}
