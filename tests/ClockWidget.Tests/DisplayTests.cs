/*
 * Tests where the clock window sits and which colours it draws, the setting form's refusal of bad
 * position offsets, and MainForm's text helpers. Most tests start the main form through Ui and set
 * setting-form controls found by name. They call saveButton_Click directly, then compare the
 * clock's Location with the primary screen's working area or read Properties.Settings.Default.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ClockWidget.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void ClockStartsBottomRightTenPixelsIn()
        {
            var main = Ui.StartMainForm();
            try
            {
                var clock = Ui.Get<DispTimeForm>(main, "dispTimeForm");
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                // The default is bottom-right and 10 px in from both edges: for example a working
                // area ending at 1920×1040 and a 200×60 clock gives (1710, 970).
                Assert.Equal(new Point(area.Right - clock.Width - 10, area.Bottom - clock.Height - 10), clock.Location);
                clock.GetTimeColors(out Color fill, out Color outline);
                // Default colours are a black fill and a white outline.
                Assert.Equal((Color.Black, Color.White), (fill, outline));
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void SavingTopLeftWithOffset50MovesTheClockAtOnce()
        {
            var main = Ui.StartMainForm();
            try
            {
                var settingForm = Ui.OpenSettingForm(main);
                Ui.Get<RadioButton>(settingForm, "posiTopLeftRadioButton").Checked = true;
                Ui.Get<TextBox>(settingForm, "offsetTopTextBox").Text = "50";
                Ui.Get<TextBox>(settingForm, "offsetLeftTextBox").Text = "50";
                // The save handler is called directly with null sender and arguments.
                settingForm.saveButton_Click(null, null);

                var clock = Ui.Get<DispTimeForm>(main, "dispTimeForm");
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                Assert.Equal(new Point(area.Left + 50, area.Top + 50), clock.Location);
                // After a save the clock moves immediately, the position choice is stored as 1 and
                // the changed flag is cleared.
                Assert.Equal(1, Properties.Settings.Default.SelectedPosition);
                Assert.False(main.settingChangedFlg);
                // The other saved settings survive the save and reload
                Assert.Equal(Color.Black, Properties.Settings.Default.defaultColor);
                // The setting name keeps the spelling playSonundDefault.
                Assert.Equal("お知らせ_1", Properties.Settings.Default.playSonundDefault);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void SettingsRefuseAnEmptyOrOutOfRangeOffset()
        {
            var main = Ui.StartMainForm();
            try
            {
                var settingForm = Ui.OpenSettingForm(main);
                Ui.Get<TextBox>(settingForm, "offsetBottomTextBox").Text = "";
                Ui.Get<TextBox>(settingForm, "offsetRightTextBox").Text = "600";
                // AnswerDialogs answers each box with OK and returns what was shown. Both faults
                // arrive in a single message, and the accepted range for an offset is 0 to 500.
                var messages = Ui.AnswerDialogs(DialogResult.OK, () => settingForm.saveButton_Click(null, null));

                Assert.Single(messages);
                Assert.Contains("位置補正「下から」が未入力です。", messages[0]);
                Assert.Contains("位置補正「右から」の設定値が不正です。0～500で設定してください。", messages[0]);
                // Refused input saves nothing, so offsetRight keeps its default of 10.
                Assert.Equal(10, Properties.Settings.Default.offsetRight);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void QuestionIconOpensAbout()
        {
            var main = Ui.StartMainForm();
            try
            {
                var opened = Ui.AnswerDialogs(DialogResult.Cancel, () => Ui.Click(main, "questionPictureBox_Click"));
                // The icon opens the About form, recorded by its type name.
                Assert.Equal(new[] { nameof(About) }, opened);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void ClockColoursFollowTheirChecksAndTheAlert()
        {
            // Settings are reset first because this test builds a DispTimeForm on its own and
            // changes settings directly.
            Ui.ResetSettings();
            var clock = new DispTimeForm();
            var settings = Properties.Settings.Default;
            settings.defaultColorCheck = false;
            settings.defaultOutlineCheck = false;
            clock.GetTimeColors(out Color fill, out Color outline);
            // With both checks off the colours come out as white fill and black outline.
            Assert.Equal((Color.White, Color.Black), (fill, outline));

            clock.isAlert = true;
            clock.GetTimeColors(out fill, out outline);
            // During an alert the fill turns red and the outline white.
            Assert.Equal((Color.Red, Color.White), (fill, outline));

            settings.outlookWarningOutlineCheck = false;
            settings.defaultOutlineCheck = true;
            settings.defaultOutlineColor = Color.Blue;
            clock.GetTimeColors(out fill, out outline);
            // With the warning outline check off, the alert keeps its red fill but the outline
            // falls back to the default outline colour.
            Assert.Equal((Color.Red, Color.Blue), (fill, outline));
            clock.Dispose();
        }

        [Fact]
        public void HalfWidthNumbersAndTruncation()
        {
            // The form is only constructed, never shown, because just its helper methods are used.
            var main = new MainForm();
            try
            {
                // Full-width digits become ASCII digits and other characters are left as they are.
                Assert.Equal("12a3", main.ConvertToHalfWidthNumbers("１2a３"));
                var font = new Font("Meiryo UI", 11.25F);
                string text = "13:00　とても長い会議の名前がここに入ります、とても長い会議の名前";
                // TruncateTextToEnd keeps the start and appends the ellipsis; TruncateTextToStart
                // keeps the end and prefixes it. Both fit within 150 px as measured by
                // TextRenderer, and text that already fits is returned unchanged.
                string head = main.TruncateTextToEnd(text, font, 150, "...");
                string tail = main.TruncateTextToStart(text, font, 150, "...");
                Assert.StartsWith("13:00", head);
                Assert.EndsWith("...", head);
                Assert.StartsWith("...", tail);
                Assert.EndsWith("会議の名前", tail);
                Assert.True(TextRenderer.MeasureText(head, font).Width <= 150);
                Assert.Equal("短い", main.TruncateTextToEnd("短い", font, 150, "..."));
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
