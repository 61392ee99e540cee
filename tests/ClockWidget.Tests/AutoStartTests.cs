using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClockWidget.Tests
{
    public class AutoStartTests
    {
        private static readonly DateTime Noon = DateTime.Today.AddHours(12);
        private const string TeamsLink = "Teams 会議に参加<https://teams.microsoft.com/l/meetup-join/abc>";
        private const string ZoomLink = "Zoom ミーティングに参加<https://us02web.zoom.us/j/123>";

        private static MainForm StartWithAutoStart()
        {
            var main = Ui.StartMainForm();
            Properties.Settings.Default.autoStartMeetingSecCheck = true;
            main.GetOutlookSchedule();
            return main;
        }

        private static int LaunchLines() =>
            Ui.LogText().Split('\n').Count(l => l.Contains("会議URLの起動に失敗しました。") || l.Contains("を起動しました。"));

        [Fact]
        public void LinksAndTheirServicesComeFromTheBody()
        {
            string body = "議題\r\n" + TeamsLink + "\r\n" + ZoomLink + "\r\nWebex<https://acme.webex.com/meet/x> Meet<https://meet.google.com/abc-defg-hij>\r\n資料<https://example.com/doc>";
            var urls = MainForm.GetMeetingUrls(body);

            Assert.Equal(new[] { ServiceType.Teams, ServiceType.Zoom, ServiceType.Webex, ServiceType.Meet, ServiceType.Unknown }, urls.Select(u => u.ServiceType).ToArray());
            Assert.Equal("Teams 会議に参加", urls[0].AnchorText);
            Assert.Equal("https://us02web.zoom.us/j/123", urls[1].Url);
            Assert.Equal("Meet", urls[3].AnchorText);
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
                    main.CheckAutoStartMeeting(Noon.AddSeconds(-16));
                    Assert.Equal(before, LaunchLines());

                    main.CheckAutoStartMeeting(Noon.AddSeconds(-15));
                    Assert.Equal(before + 1, LaunchLines());
                    Assert.Null(main.meetingChoiceDialog);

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
            using (new OutlookCalendar(OutlookCalendar.Line(Noon, "二つのリンク", 1, 1, ZoomLink + "\\n" + TeamsLink), OutlookCalendar.Line(Noon, "同時刻", 0, 0, TeamsLink)))
            {
                var main = StartWithAutoStart();
                try
                {
                    main.CheckAutoStartMeeting(Noon.AddSeconds(-10));
                    var dialog = main.meetingChoiceDialog;
                    Assert.NotNull(dialog);
                    Assert.True(Ui.WaitUntil(() => dialog.Opacity == 1));
                    Assert.Equal(new[] { "二つのリンク", "同時刻" }, dialog.meetings.Select(m => m.Subject));
                    var linkLabel = Ui.Get<Label>(dialog, "MeetingUrlsLabel");
                    Assert.StartsWith("Zoom ミーティングに参加", linkLabel.Text);
                    Ui.Click(dialog, "NextButton_Click");
                    Assert.StartsWith("Teams 会議に参加", linkLabel.Text);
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
