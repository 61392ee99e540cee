using System.Drawing;
using System.Windows.Forms;

namespace ClockWidget
{
    partial class SettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            settingTabControl = new TabControl();
            positionTab = new TabPage();
            topMostGroupBox = new GroupBox();
            cautionRichTextBox_2 = new RichTextBox();
            cautionRichTextBox_1 = new RichTextBox();
            topMostAlwaysRadioButton = new RadioButton();
            topMostNoneRadioButton = new RadioButton();
            topMostOnceRadioButton = new RadioButton();
            topMostWhileMeetingRadioButton = new RadioButton();
            positionExplainTextBox = new TextBox();
            offsetGroupBox = new GroupBox();
            label5 = new Label();
            label6 = new Label();
            offsetRightTextBox = new TextBox();
            label7 = new Label();
            label8 = new Label();
            offsetLeftTextBox = new TextBox();
            label3 = new Label();
            label4 = new Label();
            offsetBottomTextBox = new TextBox();
            label2 = new Label();
            label1 = new Label();
            offsetTopTextBox = new TextBox();
            posiGroupBox = new GroupBox();
            posiBottomRightRadioButton = new RadioButton();
            posiBottomLeftRadioButton = new RadioButton();
            posiTopRightRadioButton = new RadioButton();
            posiTopLeftRadioButton = new RadioButton();
            posiCenterRadioButton = new RadioButton();
            styleTab = new TabPage();
            textBox1 = new TextBox();
            defaultColorGroupBox = new GroupBox();
            defaultOutlineColorButton = new Button();
            defaultOutlineCheckBox = new CheckBox();
            defaultColorButton = new Button();
            defaultColorCheckBox = new CheckBox();
            outlookWarningGroupBox = new GroupBox();
            cautionRichTextBox_3 = new RichTextBox();
            outlookWarningOutlineColorButton = new Button();
            outlookWarningOutlineCheckBox = new CheckBox();
            outlookWarningColorButton = new Button();
            outlookWarningColorCheckBox = new CheckBox();
            SoundTab = new TabPage();
            soundSettingGroupBox = new GroupBox();
            playSoundVolumeLlabel = new Label();
            playSoundVolumeCheckBox = new CheckBox();
            playSoundVolumeTrackBar = new TrackBar();
            cautionRichTextBox_5 = new RichTextBox();
            textBox2 = new TextBox();
            soundGroupBox = new GroupBox();
            soundPlayUserPictureBox = new PictureBox();
            cautionRichTextBox_4 = new RichTextBox();
            playSoundUserSecondsCheckbox = new CheckBox();
            soundPlayDefaultPictureBox = new PictureBox();
            playSoundUserSecondsLabel = new Label();
            playSoundUserSecondsTextBox = new TextBox();
            playSoundUserFilePictureBox = new PictureBox();
            playSoundUserPathTextBox = new TextBox();
            playSoundNoneRadioButton = new RadioButton();
            playSoundDefaultRadioButton = new RadioButton();
            playSoundUserRadioButton = new RadioButton();
            playSoundDefaultComboBox = new ComboBox();
            outlookTab = new TabPage();
            autoStartMeetingGroupBox = new GroupBox();
            autoStartMeetingTypeGroupBox = new GroupBox();
            autoStartMeetingTypeCheckBox_Teams = new CheckBox();
            autoStartMeetingTypeCheckBox_Meet = new CheckBox();
            autoStartMeetingTypeCheckBox_Webex = new CheckBox();
            autoStartMeetingTypeCheckBox_Zoom = new CheckBox();
            richTextBox1 = new RichTextBox();
            autoStartMeetingSecCheckBox = new CheckBox();
            autoStartMeetingSecLabel = new Label();
            autoStartMeetingSecTextBox = new TextBox();
            targetScheduleTextBox = new TextBox();
            targetScheduleGroupBox = new GroupBox();
            cautionRichTextBox_6 = new RichTextBox();
            olMeetingReceivedGroupBox = new GroupBox();
            olResponseAcceptedCheckBox = new CheckBox();
            olResponseNoneCheckBox = new CheckBox();
            olResponseTentativeCheckBox = new CheckBox();
            olMeetingReceivedCheckBox = new CheckBox();
            olNonMeetingCheckBox = new CheckBox();
            olMeetingCheckBox = new CheckBox();
            OnCursorTab = new TabPage();
            onCursorExplainTextBox = new TextBox();
            onCursorGroupBox = new GroupBox();
            cautionRichTextBox_7 = new RichTextBox();
            onCursorTargetMeetingRadioButton_1 = new RadioButton();
            onCursorTargetMeetingRadioButton_2 = new RadioButton();
            onCursorDateCheckBox = new CheckBox();
            onCursorMeetingNameCheckBox = new CheckBox();
            versionTab = new TabPage();
            lastCheckDateLabel = new Label();
            vectorGroupBox = new GroupBox();
            vectorOpenButton = new Button();
            versionCheckGroupBox = new GroupBox();
            autoGetVersionComboBox = new ComboBox();
            autoGetVersionCheckBox = new CheckBox();
            versionCheckButton = new Button();
            latestVersionLabel = new Label();
            versionExplainTextBox = new TextBox();
            currentVersionLabel = new Label();
            cautionRichTextBox = new RichTextBox();
            closeButton = new Button();
            saveButton = new Button();
            resetButton = new Button();
            toolTip = new ToolTip(components);
            defaultColorDialog = new ColorDialog();
            settingTabControl.SuspendLayout();
            positionTab.SuspendLayout();
            topMostGroupBox.SuspendLayout();
            offsetGroupBox.SuspendLayout();
            posiGroupBox.SuspendLayout();
            styleTab.SuspendLayout();
            defaultColorGroupBox.SuspendLayout();
            outlookWarningGroupBox.SuspendLayout();
            SoundTab.SuspendLayout();
            soundSettingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)playSoundVolumeTrackBar).BeginInit();
            soundGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)soundPlayUserPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)soundPlayDefaultPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)playSoundUserFilePictureBox).BeginInit();
            outlookTab.SuspendLayout();
            autoStartMeetingGroupBox.SuspendLayout();
            autoStartMeetingTypeGroupBox.SuspendLayout();
            targetScheduleGroupBox.SuspendLayout();
            olMeetingReceivedGroupBox.SuspendLayout();
            OnCursorTab.SuspendLayout();
            onCursorGroupBox.SuspendLayout();
            versionTab.SuspendLayout();
            vectorGroupBox.SuspendLayout();
            versionCheckGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // settingTabControl
            // 
            settingTabControl.Controls.Add(positionTab);
            settingTabControl.Controls.Add(styleTab);
            settingTabControl.Controls.Add(SoundTab);
            settingTabControl.Controls.Add(outlookTab);
            settingTabControl.Controls.Add(OnCursorTab);
            settingTabControl.Controls.Add(versionTab);
            settingTabControl.Location = new Point(12, 12);
            settingTabControl.Name = "settingTabControl";
            settingTabControl.SelectedIndex = 0;
            settingTabControl.Size = new Size(523, 490);
            settingTabControl.TabIndex = 2;
            // 
            // positionTab
            // 
            positionTab.BackColor = SystemColors.ControlLightLight;
            positionTab.Controls.Add(topMostGroupBox);
            positionTab.Controls.Add(positionExplainTextBox);
            positionTab.Controls.Add(offsetGroupBox);
            positionTab.Controls.Add(posiGroupBox);
            positionTab.Location = new Point(4, 26);
            positionTab.Name = "positionTab";
            positionTab.Padding = new Padding(3);
            positionTab.Size = new Size(515, 460);
            positionTab.TabIndex = 0;
            positionTab.Text = "表示位置";
            // 
            // topMostGroupBox
            // 
            topMostGroupBox.Controls.Add(cautionRichTextBox_2);
            topMostGroupBox.Controls.Add(cautionRichTextBox_1);
            topMostGroupBox.Controls.Add(topMostAlwaysRadioButton);
            topMostGroupBox.Controls.Add(topMostNoneRadioButton);
            topMostGroupBox.Controls.Add(topMostOnceRadioButton);
            topMostGroupBox.Controls.Add(topMostWhileMeetingRadioButton);
            topMostGroupBox.Location = new Point(16, 296);
            topMostGroupBox.Name = "topMostGroupBox";
            topMostGroupBox.Size = new Size(480, 142);
            topMostGroupBox.TabIndex = 3;
            topMostGroupBox.TabStop = false;
            topMostGroupBox.Text = "前面表示";
            // 
            // cautionRichTextBox_2
            // 
            cautionRichTextBox_2.BackColor = SystemColors.ControlLightLight;
            cautionRichTextBox_2.BorderStyle = BorderStyle.None;
            cautionRichTextBox_2.ForeColor = Color.IndianRed;
            cautionRichTextBox_2.Location = new Point(184, 82);
            cautionRichTextBox_2.Multiline = false;
            cautionRichTextBox_2.Name = "cautionRichTextBox_2";
            cautionRichTextBox_2.ReadOnly = true;
            cautionRichTextBox_2.ScrollBars = RichTextBoxScrollBars.None;
            cautionRichTextBox_2.Size = new Size(17, 19);
            cautionRichTextBox_2.TabIndex = 4;
            cautionRichTextBox_2.Text = "※";
            // 
            // cautionRichTextBox_1
            // 
            cautionRichTextBox_1.BackColor = SystemColors.ControlLightLight;
            cautionRichTextBox_1.BorderStyle = BorderStyle.None;
            cautionRichTextBox_1.ForeColor = Color.IndianRed;
            cautionRichTextBox_1.Location = new Point(256, 55);
            cautionRichTextBox_1.Multiline = false;
            cautionRichTextBox_1.Name = "cautionRichTextBox_1";
            cautionRichTextBox_1.ReadOnly = true;
            cautionRichTextBox_1.ScrollBars = RichTextBoxScrollBars.None;
            cautionRichTextBox_1.Size = new Size(17, 19);
            cautionRichTextBox_1.TabIndex = 2;
            cautionRichTextBox_1.Text = "※";
            // 
            // topMostAlwaysRadioButton
            // 
            topMostAlwaysRadioButton.AutoSize = true;
            topMostAlwaysRadioButton.Location = new Point(19, 107);
            topMostAlwaysRadioButton.Name = "topMostAlwaysRadioButton";
            topMostAlwaysRadioButton.Size = new Size(124, 21);
            topMostAlwaysRadioButton.TabIndex = 5;
            topMostAlwaysRadioButton.Text = "常に最前面に表示";
            toolTip.SetToolTip(topMostAlwaysRadioButton, "予定有無にかかわらず常に時刻を最前面に表示します。");
            topMostAlwaysRadioButton.UseVisualStyleBackColor = true;
            topMostAlwaysRadioButton.CheckedChanged += Common_Changed;
            // 
            // topMostNoneRadioButton
            // 
            topMostNoneRadioButton.AutoSize = true;
            topMostNoneRadioButton.Location = new Point(19, 26);
            topMostNoneRadioButton.Name = "topMostNoneRadioButton";
            topMostNoneRadioButton.Size = new Size(132, 21);
            topMostNoneRadioButton.TabIndex = 0;
            topMostNoneRadioButton.Text = "最前面に表示しない";
            toolTip.SetToolTip(topMostNoneRadioButton, "最前面に表示しません。\r\n時刻を前面表示したい場合はタスクトレイアイコンをクリックするか、メイン画面を表示してください。");
            topMostNoneRadioButton.UseVisualStyleBackColor = true;
            topMostNoneRadioButton.CheckedChanged += Common_Changed;
            // 
            // topMostOnceRadioButton
            // 
            topMostOnceRadioButton.AutoSize = true;
            topMostOnceRadioButton.Location = new Point(19, 53);
            topMostOnceRadioButton.Name = "topMostOnceRadioButton";
            topMostOnceRadioButton.Size = new Size(236, 21);
            topMostOnceRadioButton.TabIndex = 1;
            topMostOnceRadioButton.Text = "アラート開始時に一度だけ最前面に表示";
            toolTip.SetToolTip(topMostOnceRadioButton, "予定が指定分数後になった場合に時刻を一時的に最前面に表示します。\r\n他アプリケーションをクリックすることで再度背面に隠れます。");
            topMostOnceRadioButton.UseVisualStyleBackColor = true;
            topMostOnceRadioButton.CheckedChanged += Common_Changed;
            // 
            // topMostWhileMeetingRadioButton
            // 
            topMostWhileMeetingRadioButton.AutoSize = true;
            topMostWhileMeetingRadioButton.Location = new Point(19, 80);
            topMostWhileMeetingRadioButton.Name = "topMostWhileMeetingRadioButton";
            topMostWhileMeetingRadioButton.Size = new Size(164, 21);
            topMostWhileMeetingRadioButton.TabIndex = 3;
            topMostWhileMeetingRadioButton.Text = "アラート中は最前面に表示";
            toolTip.SetToolTip(topMostWhileMeetingRadioButton, "アラート開始から予定開始時刻まで時刻を最前面に表示し続けます。");
            topMostWhileMeetingRadioButton.UseVisualStyleBackColor = true;
            topMostWhileMeetingRadioButton.CheckedChanged += Common_Changed;
            // 
            // positionExplainTextBox
            // 
            positionExplainTextBox.BorderStyle = BorderStyle.None;
            positionExplainTextBox.Location = new Point(16, 14);
            positionExplainTextBox.Multiline = true;
            positionExplainTextBox.Name = "positionExplainTextBox";
            positionExplainTextBox.Size = new Size(347, 19);
            positionExplainTextBox.TabIndex = 0;
            positionExplainTextBox.Text = "時刻の表示位置を設定します。";
            // 
            // offsetGroupBox
            // 
            offsetGroupBox.Controls.Add(label5);
            offsetGroupBox.Controls.Add(label6);
            offsetGroupBox.Controls.Add(offsetRightTextBox);
            offsetGroupBox.Controls.Add(label7);
            offsetGroupBox.Controls.Add(label8);
            offsetGroupBox.Controls.Add(offsetLeftTextBox);
            offsetGroupBox.Controls.Add(label3);
            offsetGroupBox.Controls.Add(label4);
            offsetGroupBox.Controls.Add(offsetBottomTextBox);
            offsetGroupBox.Controls.Add(label2);
            offsetGroupBox.Controls.Add(label1);
            offsetGroupBox.Controls.Add(offsetTopTextBox);
            offsetGroupBox.Location = new Point(16, 183);
            offsetGroupBox.Name = "offsetGroupBox";
            offsetGroupBox.Size = new Size(480, 107);
            offsetGroupBox.TabIndex = 2;
            offsetGroupBox.TabStop = false;
            offsetGroupBox.Text = "位置補正（0～500）";
            toolTip.SetToolTip(offsetGroupBox, "基準の表示位置に対して上下左右に余白を持たせたい場合、pxで幅を指定します。");
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(442, 70);
            label5.Name = "label5";
            label5.Size = new Size(23, 17);
            label5.TabIndex = 11;
            label5.Text = "px";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(339, 70);
            label6.Name = "label6";
            label6.Size = new Size(41, 17);
            label6.TabIndex = 9;
            label6.Text = "右から";
            // 
            // offsetRightTextBox
            // 
            offsetRightTextBox.BorderStyle = BorderStyle.FixedSingle;
            offsetRightTextBox.Location = new Point(386, 68);
            offsetRightTextBox.Name = "offsetRightTextBox";
            offsetRightTextBox.Size = new Size(50, 24);
            offsetRightTextBox.TabIndex = 10;
            offsetRightTextBox.TextAlign = HorizontalAlignment.Center;
            offsetRightTextBox.TextChanged += Common_Changed;
            offsetRightTextBox.Leave += CommonTextBox_Leave;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(119, 70);
            label7.Name = "label7";
            label7.Size = new Size(23, 17);
            label7.TabIndex = 8;
            label7.Text = "px";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(16, 70);
            label8.Name = "label8";
            label8.Size = new Size(41, 17);
            label8.TabIndex = 6;
            label8.Text = "左から";
            // 
            // offsetLeftTextBox
            // 
            offsetLeftTextBox.BorderStyle = BorderStyle.FixedSingle;
            offsetLeftTextBox.Location = new Point(63, 68);
            offsetLeftTextBox.Name = "offsetLeftTextBox";
            offsetLeftTextBox.Size = new Size(50, 24);
            offsetLeftTextBox.TabIndex = 7;
            offsetLeftTextBox.TextAlign = HorizontalAlignment.Center;
            offsetLeftTextBox.TextChanged += Common_Changed;
            offsetLeftTextBox.Leave += CommonTextBox_Leave;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(442, 32);
            label3.Name = "label3";
            label3.Size = new Size(23, 17);
            label3.TabIndex = 5;
            label3.Text = "px";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(339, 37);
            label4.Name = "label4";
            label4.Size = new Size(41, 17);
            label4.TabIndex = 3;
            label4.Text = "下から";
            // 
            // offsetBottomTextBox
            // 
            offsetBottomTextBox.BorderStyle = BorderStyle.FixedSingle;
            offsetBottomTextBox.Location = new Point(386, 30);
            offsetBottomTextBox.Name = "offsetBottomTextBox";
            offsetBottomTextBox.Size = new Size(50, 24);
            offsetBottomTextBox.TabIndex = 4;
            offsetBottomTextBox.TextAlign = HorizontalAlignment.Center;
            offsetBottomTextBox.TextChanged += Common_Changed;
            offsetBottomTextBox.Leave += CommonTextBox_Leave;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(119, 32);
            label2.Name = "label2";
            label2.Size = new Size(23, 17);
            label2.TabIndex = 2;
            label2.Text = "px";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(16, 32);
            label1.Name = "label1";
            label1.Size = new Size(41, 17);
            label1.TabIndex = 0;
            label1.Text = "上から";
            // 
            // offsetTopTextBox
            // 
            offsetTopTextBox.BorderStyle = BorderStyle.FixedSingle;
            offsetTopTextBox.Location = new Point(63, 30);
            offsetTopTextBox.Name = "offsetTopTextBox";
            offsetTopTextBox.Size = new Size(50, 24);
            offsetTopTextBox.TabIndex = 1;
            offsetTopTextBox.TextAlign = HorizontalAlignment.Center;
            offsetTopTextBox.TextChanged += Common_Changed;
            offsetTopTextBox.Leave += CommonTextBox_Leave;
            // 
            // posiGroupBox
            // 
            posiGroupBox.Controls.Add(posiBottomRightRadioButton);
            posiGroupBox.Controls.Add(posiBottomLeftRadioButton);
            posiGroupBox.Controls.Add(posiTopRightRadioButton);
            posiGroupBox.Controls.Add(posiTopLeftRadioButton);
            posiGroupBox.Controls.Add(posiCenterRadioButton);
            posiGroupBox.Location = new Point(16, 54);
            posiGroupBox.Name = "posiGroupBox";
            posiGroupBox.Size = new Size(480, 123);
            posiGroupBox.TabIndex = 1;
            posiGroupBox.TabStop = false;
            posiGroupBox.Text = "表示位置";
            toolTip.SetToolTip(posiGroupBox, "時刻の表示位置を指定します。");
            // 
            // posiBottomRightRadioButton
            // 
            posiBottomRightRadioButton.AutoSize = true;
            posiBottomRightRadioButton.Location = new Point(413, 87);
            posiBottomRightRadioButton.Name = "posiBottomRightRadioButton";
            posiBottomRightRadioButton.Size = new Size(52, 21);
            posiBottomRightRadioButton.TabIndex = 4;
            posiBottomRightRadioButton.TabStop = true;
            posiBottomRightRadioButton.Text = "右下";
            posiBottomRightRadioButton.UseVisualStyleBackColor = true;
            posiBottomRightRadioButton.CheckedChanged += Common_Changed;
            // 
            // posiBottomLeftRadioButton
            // 
            posiBottomLeftRadioButton.AutoSize = true;
            posiBottomLeftRadioButton.Location = new Point(24, 87);
            posiBottomLeftRadioButton.Name = "posiBottomLeftRadioButton";
            posiBottomLeftRadioButton.Size = new Size(52, 21);
            posiBottomLeftRadioButton.TabIndex = 3;
            posiBottomLeftRadioButton.TabStop = true;
            posiBottomLeftRadioButton.Text = "左下";
            posiBottomLeftRadioButton.UseVisualStyleBackColor = true;
            posiBottomLeftRadioButton.CheckedChanged += Common_Changed;
            // 
            // posiTopRightRadioButton
            // 
            posiTopRightRadioButton.AutoSize = true;
            posiTopRightRadioButton.Location = new Point(413, 29);
            posiTopRightRadioButton.Name = "posiTopRightRadioButton";
            posiTopRightRadioButton.Size = new Size(52, 21);
            posiTopRightRadioButton.TabIndex = 1;
            posiTopRightRadioButton.TabStop = true;
            posiTopRightRadioButton.Text = "右上";
            posiTopRightRadioButton.UseVisualStyleBackColor = true;
            posiTopRightRadioButton.CheckedChanged += Common_Changed;
            // 
            // posiTopLeftRadioButton
            // 
            posiTopLeftRadioButton.AutoSize = true;
            posiTopLeftRadioButton.Location = new Point(24, 29);
            posiTopLeftRadioButton.Name = "posiTopLeftRadioButton";
            posiTopLeftRadioButton.Size = new Size(52, 21);
            posiTopLeftRadioButton.TabIndex = 0;
            posiTopLeftRadioButton.TabStop = true;
            posiTopLeftRadioButton.Text = "左上";
            posiTopLeftRadioButton.UseVisualStyleBackColor = true;
            posiTopLeftRadioButton.CheckedChanged += Common_Changed;
            // 
            // posiCenterRadioButton
            // 
            posiCenterRadioButton.AutoSize = true;
            posiCenterRadioButton.Location = new Point(221, 58);
            posiCenterRadioButton.Name = "posiCenterRadioButton";
            posiCenterRadioButton.Size = new Size(52, 21);
            posiCenterRadioButton.TabIndex = 2;
            posiCenterRadioButton.TabStop = true;
            posiCenterRadioButton.Text = "中心";
            posiCenterRadioButton.UseVisualStyleBackColor = true;
            posiCenterRadioButton.CheckedChanged += Common_Changed;
            // 
            // styleTab
            // 
            styleTab.BackColor = SystemColors.ControlLightLight;
            styleTab.Controls.Add(textBox1);
            styleTab.Controls.Add(defaultColorGroupBox);
            styleTab.Controls.Add(outlookWarningGroupBox);
            styleTab.Location = new Point(4, 26);
            styleTab.Name = "styleTab";
            styleTab.Size = new Size(515, 460);
            styleTab.TabIndex = 3;
            styleTab.Text = "表示スタイル";
            // 
            // textBox1
            // 
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Location = new Point(16, 14);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(347, 19);
            textBox1.TabIndex = 0;
            textBox1.Text = "時刻表示の色と輪郭を設定します。";
            // 
            // defaultColorGroupBox
            // 
            defaultColorGroupBox.Controls.Add(defaultOutlineColorButton);
            defaultColorGroupBox.Controls.Add(defaultOutlineCheckBox);
            defaultColorGroupBox.Controls.Add(defaultColorButton);
            defaultColorGroupBox.Controls.Add(defaultColorCheckBox);
            defaultColorGroupBox.Location = new Point(16, 54);
            defaultColorGroupBox.Name = "defaultColorGroupBox";
            defaultColorGroupBox.Size = new Size(480, 149);
            defaultColorGroupBox.TabIndex = 1;
            defaultColorGroupBox.TabStop = false;
            defaultColorGroupBox.Text = "デフォルトカラー";
            // 
            // defaultOutlineColorButton
            // 
            defaultOutlineColorButton.BackColor = Color.White;
            defaultOutlineColorButton.ForeColor = SystemColors.ControlLight;
            defaultOutlineColorButton.Location = new Point(46, 113);
            defaultOutlineColorButton.Name = "defaultOutlineColorButton";
            defaultOutlineColorButton.Size = new Size(50, 24);
            defaultOutlineColorButton.TabIndex = 3;
            defaultOutlineColorButton.UseVisualStyleBackColor = false;
            defaultOutlineColorButton.BackColorChanged += Common_Changed;
            defaultOutlineColorButton.Click += CommonColorButton_Click;
            // 
            // defaultOutlineCheckBox
            // 
            defaultOutlineCheckBox.AutoSize = true;
            defaultOutlineCheckBox.Location = new Point(24, 86);
            defaultOutlineCheckBox.Name = "defaultOutlineCheckBox";
            defaultOutlineCheckBox.Size = new Size(139, 21);
            defaultOutlineCheckBox.TabIndex = 2;
            defaultOutlineCheckBox.Text = "文字の輪郭色を指定";
            toolTip.SetToolTip(defaultOutlineCheckBox, "時刻表示が見づらい場合はONにし、塗りつぶし色と異なる色を設定してください。\r\n輪郭を表示することで視認性が上がります。\r\nOFFの場合は輪郭を表示ししません。\r\n");
            defaultOutlineCheckBox.UseVisualStyleBackColor = true;
            defaultOutlineCheckBox.CheckedChanged += Common_Changed;
            // 
            // defaultColorButton
            // 
            defaultColorButton.BackColor = Color.Black;
            defaultColorButton.ForeColor = SystemColors.ControlLight;
            defaultColorButton.Location = new Point(46, 56);
            defaultColorButton.Name = "defaultColorButton";
            defaultColorButton.Size = new Size(50, 24);
            defaultColorButton.TabIndex = 1;
            defaultColorButton.UseVisualStyleBackColor = false;
            defaultColorButton.BackColorChanged += Common_Changed;
            defaultColorButton.Click += CommonColorButton_Click;
            // 
            // defaultColorCheckBox
            // 
            defaultColorCheckBox.AutoSize = true;
            defaultColorCheckBox.Location = new Point(24, 29);
            defaultColorCheckBox.Name = "defaultColorCheckBox";
            defaultColorCheckBox.Size = new Size(164, 21);
            defaultColorCheckBox.TabIndex = 0;
            defaultColorCheckBox.Text = "文字の塗りつぶし色を指定";
            toolTip.SetToolTip(defaultColorCheckBox, "フォントカラーを指定したい場合はONにし、色を選択してください。\r\nOFFの場合は黒色で表示します。");
            defaultColorCheckBox.UseVisualStyleBackColor = true;
            defaultColorCheckBox.CheckedChanged += Common_Changed;
            // 
            // outlookWarningGroupBox
            // 
            outlookWarningGroupBox.Controls.Add(cautionRichTextBox_3);
            outlookWarningGroupBox.Controls.Add(outlookWarningOutlineColorButton);
            outlookWarningGroupBox.Controls.Add(outlookWarningOutlineCheckBox);
            outlookWarningGroupBox.Controls.Add(outlookWarningColorButton);
            outlookWarningGroupBox.Controls.Add(outlookWarningColorCheckBox);
            outlookWarningGroupBox.Location = new Point(16, 216);
            outlookWarningGroupBox.Name = "outlookWarningGroupBox";
            outlookWarningGroupBox.Size = new Size(480, 149);
            outlookWarningGroupBox.TabIndex = 2;
            outlookWarningGroupBox.TabStop = false;
            outlookWarningGroupBox.Text = "アラートカラー\u3000\u3000";
            // 
            // cautionRichTextBox_3
            // 
            cautionRichTextBox_3.BackColor = SystemColors.ControlLightLight;
            cautionRichTextBox_3.BorderStyle = BorderStyle.None;
            cautionRichTextBox_3.ForeColor = Color.IndianRed;
            cautionRichTextBox_3.Location = new Point(82, 0);
            cautionRichTextBox_3.Multiline = false;
            cautionRichTextBox_3.Name = "cautionRichTextBox_3";
            cautionRichTextBox_3.ReadOnly = true;
            cautionRichTextBox_3.ScrollBars = RichTextBoxScrollBars.None;
            cautionRichTextBox_3.Size = new Size(17, 19);
            cautionRichTextBox_3.TabIndex = 0;
            cautionRichTextBox_3.Text = "※";
            // 
            // outlookWarningOutlineColorButton
            // 
            outlookWarningOutlineColorButton.BackColor = Color.White;
            outlookWarningOutlineColorButton.ForeColor = SystemColors.ControlLight;
            outlookWarningOutlineColorButton.Location = new Point(46, 110);
            outlookWarningOutlineColorButton.Name = "outlookWarningOutlineColorButton";
            outlookWarningOutlineColorButton.Size = new Size(50, 24);
            outlookWarningOutlineColorButton.TabIndex = 4;
            outlookWarningOutlineColorButton.UseVisualStyleBackColor = false;
            outlookWarningOutlineColorButton.BackColorChanged += Common_Changed;
            outlookWarningOutlineColorButton.Click += CommonColorButton_Click;
            // 
            // outlookWarningOutlineCheckBox
            // 
            outlookWarningOutlineCheckBox.AutoSize = true;
            outlookWarningOutlineCheckBox.Location = new Point(24, 83);
            outlookWarningOutlineCheckBox.Name = "outlookWarningOutlineCheckBox";
            outlookWarningOutlineCheckBox.Size = new Size(139, 21);
            outlookWarningOutlineCheckBox.TabIndex = 3;
            outlookWarningOutlineCheckBox.Text = "文字の輪郭色を指定";
            toolTip.SetToolTip(outlookWarningOutlineCheckBox, "アラート中に輪郭を表示したい場合はONにし、塗りつぶし色と異なる色を設定してください。\r\n輪郭を表示することで視認性が上がります。\r\nOFFの場合は輪郭を表示ししません。\r\n");
            outlookWarningOutlineCheckBox.UseVisualStyleBackColor = true;
            outlookWarningOutlineCheckBox.CheckedChanged += Common_Changed;
            // 
            // outlookWarningColorButton
            // 
            outlookWarningColorButton.BackColor = Color.Red;
            outlookWarningColorButton.ForeColor = SystemColors.ControlText;
            outlookWarningColorButton.Location = new Point(46, 53);
            outlookWarningColorButton.Name = "outlookWarningColorButton";
            outlookWarningColorButton.Size = new Size(50, 24);
            outlookWarningColorButton.TabIndex = 2;
            outlookWarningColorButton.UseVisualStyleBackColor = false;
            outlookWarningColorButton.BackColorChanged += Common_Changed;
            outlookWarningColorButton.Click += CommonColorButton_Click;
            // 
            // outlookWarningColorCheckBox
            // 
            outlookWarningColorCheckBox.AutoSize = true;
            outlookWarningColorCheckBox.Checked = true;
            outlookWarningColorCheckBox.CheckState = CheckState.Checked;
            outlookWarningColorCheckBox.Location = new Point(24, 26);
            outlookWarningColorCheckBox.Name = "outlookWarningColorCheckBox";
            outlookWarningColorCheckBox.Size = new Size(164, 21);
            outlookWarningColorCheckBox.TabIndex = 1;
            outlookWarningColorCheckBox.Text = "文字の塗りつぶし色を指定";
            toolTip.SetToolTip(outlookWarningColorCheckBox, "アラート中にフォントカラーを変えたい場合に設定します。\r\nOFFの場合はデフォルトカラーの塗りつぶし色のままになります。");
            outlookWarningColorCheckBox.UseVisualStyleBackColor = true;
            outlookWarningColorCheckBox.CheckedChanged += Common_Changed;
            // 
            // SoundTab
            // 
            SoundTab.BackColor = SystemColors.ControlLightLight;
            SoundTab.Controls.Add(soundSettingGroupBox);
            SoundTab.Controls.Add(textBox2);
            SoundTab.Controls.Add(soundGroupBox);
            SoundTab.Location = new Point(4, 26);
            SoundTab.Name = "SoundTab";
            SoundTab.Size = new Size(515, 460);
            SoundTab.TabIndex = 5;
            SoundTab.Text = "アラート音";
            // 
            // soundSettingGroupBox
            // 
            soundSettingGroupBox.Controls.Add(playSoundVolumeLlabel);
            soundSettingGroupBox.Controls.Add(playSoundVolumeCheckBox);
            soundSettingGroupBox.Controls.Add(playSoundVolumeTrackBar);
            soundSettingGroupBox.Controls.Add(cautionRichTextBox_5);
            soundSettingGroupBox.Location = new Point(16, 277);
            soundSettingGroupBox.Name = "soundSettingGroupBox";
            soundSettingGroupBox.Size = new Size(480, 108);
            soundSettingGroupBox.TabIndex = 2;
            soundSettingGroupBox.TabStop = false;
            soundSettingGroupBox.Text = "再生設定  ";
            // 
            // playSoundVolumeLlabel
            // 
            playSoundVolumeLlabel.AutoSize = true;
            playSoundVolumeLlabel.Location = new Point(412, 62);
            playSoundVolumeLlabel.Name = "playSoundVolumeLlabel";
            playSoundVolumeLlabel.Size = new Size(45, 17);
            playSoundVolumeLlabel.TabIndex = 3;
            playSoundVolumeLlabel.Text = "100%";
            playSoundVolumeLlabel.TextAlign = ContentAlignment.MiddleRight;
            playSoundVolumeLlabel.TextChanged += Common_Changed;
            // 
            // playSoundVolumeCheckBox
            // 
            playSoundVolumeCheckBox.AutoSize = true;
            playSoundVolumeCheckBox.Location = new Point(24, 24);
            playSoundVolumeCheckBox.Name = "playSoundVolumeCheckBox";
            playSoundVolumeCheckBox.Size = new Size(115, 21);
            playSoundVolumeCheckBox.TabIndex = 1;
            playSoundVolumeCheckBox.Text = "再生音量を指定";
            playSoundVolumeCheckBox.UseVisualStyleBackColor = true;
            playSoundVolumeCheckBox.CheckedChanged += Common_Changed;
            // 
            // playSoundVolumeTrackBar
            // 
            playSoundVolumeTrackBar.Location = new Point(24, 53);
            playSoundVolumeTrackBar.Maximum = 100;
            playSoundVolumeTrackBar.Name = "playSoundVolumeTrackBar";
            playSoundVolumeTrackBar.Size = new Size(382, 45);
            playSoundVolumeTrackBar.TabIndex = 2;
            playSoundVolumeTrackBar.TickFrequency = 10;
            playSoundVolumeTrackBar.Value = 1;
            playSoundVolumeTrackBar.ValueChanged += playSoundVolumeTrackBar_ValueChanged;
            // 
            // cautionRichTextBox_5
            // 
            cautionRichTextBox_5.BackColor = SystemColors.ControlLightLight;
            cautionRichTextBox_5.BorderStyle = BorderStyle.None;
            cautionRichTextBox_5.ForeColor = Color.IndianRed;
            cautionRichTextBox_5.Location = new Point(67, 0);
            cautionRichTextBox_5.Multiline = false;
            cautionRichTextBox_5.Name = "cautionRichTextBox_5";
            cautionRichTextBox_5.ReadOnly = true;
            cautionRichTextBox_5.ScrollBars = RichTextBoxScrollBars.None;
            cautionRichTextBox_5.Size = new Size(17, 19);
            cautionRichTextBox_5.TabIndex = 0;
            cautionRichTextBox_5.Text = "※";
            // 
            // textBox2
            // 
            textBox2.BorderStyle = BorderStyle.None;
            textBox2.Location = new Point(16, 14);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(347, 19);
            textBox2.TabIndex = 0;
            textBox2.Text = "アラートモードに入った際に鳴らす音を設定します。";
            // 
            // soundGroupBox
            // 
            soundGroupBox.Controls.Add(soundPlayUserPictureBox);
            soundGroupBox.Controls.Add(cautionRichTextBox_4);
            soundGroupBox.Controls.Add(playSoundUserSecondsCheckbox);
            soundGroupBox.Controls.Add(soundPlayDefaultPictureBox);
            soundGroupBox.Controls.Add(playSoundUserSecondsLabel);
            soundGroupBox.Controls.Add(playSoundUserSecondsTextBox);
            soundGroupBox.Controls.Add(playSoundUserFilePictureBox);
            soundGroupBox.Controls.Add(playSoundUserPathTextBox);
            soundGroupBox.Controls.Add(playSoundNoneRadioButton);
            soundGroupBox.Controls.Add(playSoundDefaultRadioButton);
            soundGroupBox.Controls.Add(playSoundUserRadioButton);
            soundGroupBox.Controls.Add(playSoundDefaultComboBox);
            soundGroupBox.Location = new Point(16, 54);
            soundGroupBox.Name = "soundGroupBox";
            soundGroupBox.Size = new Size(480, 217);
            soundGroupBox.TabIndex = 1;
            soundGroupBox.TabStop = false;
            soundGroupBox.Text = "通知音  ";
            // 
            // soundPlayUserPictureBox
            // 
            soundPlayUserPictureBox.Image = Properties.Resources.play_black;
            soundPlayUserPictureBox.Location = new Point(441, 143);
            soundPlayUserPictureBox.Name = "soundPlayUserPictureBox";
            soundPlayUserPictureBox.Size = new Size(23, 23);
            soundPlayUserPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            soundPlayUserPictureBox.TabIndex = 13;
            soundPlayUserPictureBox.TabStop = false;
            toolTip.SetToolTip(soundPlayUserPictureBox, "指定された任意の通知音を視聴します。\r\n再生秒数や再生音量の指定が有効な場合、画面上の設定値で再生します。");
            soundPlayUserPictureBox.Click += soundPlayUserPictureBox_Click;
            // 
            // cautionRichTextBox_4
            // 
            cautionRichTextBox_4.BackColor = SystemColors.ControlLightLight;
            cautionRichTextBox_4.BorderStyle = BorderStyle.None;
            cautionRichTextBox_4.ForeColor = Color.IndianRed;
            cautionRichTextBox_4.Location = new Point(55, 0);
            cautionRichTextBox_4.Multiline = false;
            cautionRichTextBox_4.Name = "cautionRichTextBox_4";
            cautionRichTextBox_4.ReadOnly = true;
            cautionRichTextBox_4.ScrollBars = RichTextBoxScrollBars.None;
            cautionRichTextBox_4.Size = new Size(17, 19);
            cautionRichTextBox_4.TabIndex = 0;
            cautionRichTextBox_4.Text = "※";
            // 
            // playSoundUserSecondsCheckbox
            // 
            playSoundUserSecondsCheckbox.AutoSize = true;
            playSoundUserSecondsCheckbox.Location = new Point(46, 179);
            playSoundUserSecondsCheckbox.Name = "playSoundUserSecondsCheckbox";
            playSoundUserSecondsCheckbox.Size = new Size(15, 14);
            playSoundUserSecondsCheckbox.TabIndex = 6;
            toolTip.SetToolTip(playSoundUserSecondsCheckbox, "再生時間が長い音声ファイルを選択した場合、必要に応じて再生秒数を指定してください。\r\n再生秒数を指定しない場合、最後まで再生されます。");
            playSoundUserSecondsCheckbox.UseVisualStyleBackColor = true;
            playSoundUserSecondsCheckbox.CheckedChanged += Common_Changed;
            // 
            // soundPlayDefaultPictureBox
            // 
            soundPlayDefaultPictureBox.Image = Properties.Resources.play_black;
            soundPlayDefaultPictureBox.Location = new Point(206, 83);
            soundPlayDefaultPictureBox.Name = "soundPlayDefaultPictureBox";
            soundPlayDefaultPictureBox.Size = new Size(23, 23);
            soundPlayDefaultPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            soundPlayDefaultPictureBox.TabIndex = 12;
            soundPlayDefaultPictureBox.TabStop = false;
            toolTip.SetToolTip(soundPlayDefaultPictureBox, "選択されたデフォルト通知音を視聴します。\r\n再生音量の指定が有効な場合、画面上の設定値で再生します。");
            soundPlayDefaultPictureBox.Click += soundPlayDefaultPictureBox_Click;
            // 
            // playSoundUserSecondsLabel
            // 
            playSoundUserSecondsLabel.AutoSize = true;
            playSoundUserSecondsLabel.Location = new Point(123, 177);
            playSoundUserSecondsLabel.Name = "playSoundUserSecondsLabel";
            playSoundUserSecondsLabel.Size = new Size(121, 17);
            playSoundUserSecondsLabel.TabIndex = 8;
            playSoundUserSecondsLabel.Text = "秒で停止（1～60）";
            toolTip.SetToolTip(playSoundUserSecondsLabel, "再生時間が長い音声ファイルを選択した場合、必要に応じて再生秒数を指定してください。\r\n再生秒数を指定しない場合、最後まで再生されます。");
            // 
            // playSoundUserSecondsTextBox
            // 
            playSoundUserSecondsTextBox.BorderStyle = BorderStyle.FixedSingle;
            playSoundUserSecondsTextBox.Location = new Point(67, 175);
            playSoundUserSecondsTextBox.Name = "playSoundUserSecondsTextBox";
            playSoundUserSecondsTextBox.Size = new Size(50, 24);
            playSoundUserSecondsTextBox.TabIndex = 7;
            playSoundUserSecondsTextBox.Text = "1";
            playSoundUserSecondsTextBox.TextAlign = HorizontalAlignment.Center;
            toolTip.SetToolTip(playSoundUserSecondsTextBox, "再生時間が長い音声ファイルを選択した場合、必要に応じて再生秒数を指定してください。\r\n再生秒数を指定しない場合、最後まで再生されます。");
            playSoundUserSecondsTextBox.TextChanged += Common_Changed;
            playSoundUserSecondsTextBox.Leave += CommonTextBox_Leave;
            // 
            // playSoundUserFilePictureBox
            // 
            playSoundUserFilePictureBox.Image = Properties.Resources.folder_black;
            playSoundUserFilePictureBox.Location = new Point(412, 142);
            playSoundUserFilePictureBox.Name = "playSoundUserFilePictureBox";
            playSoundUserFilePictureBox.Size = new Size(23, 23);
            playSoundUserFilePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            playSoundUserFilePictureBox.TabIndex = 11;
            playSoundUserFilePictureBox.TabStop = false;
            toolTip.SetToolTip(playSoundUserFilePictureBox, "任意の通知音を使う場合、このアイコンからファイルを選択してください。");
            playSoundUserFilePictureBox.Click += playSoundUserPictureBox_Click;
            // 
            // playSoundUserPathTextBox
            // 
            playSoundUserPathTextBox.BorderStyle = BorderStyle.FixedSingle;
            playSoundUserPathTextBox.Enabled = false;
            playSoundUserPathTextBox.Location = new Point(46, 142);
            playSoundUserPathTextBox.Name = "playSoundUserPathTextBox";
            playSoundUserPathTextBox.ReadOnly = true;
            playSoundUserPathTextBox.Size = new Size(360, 24);
            playSoundUserPathTextBox.TabIndex = 5;
            playSoundUserPathTextBox.TextChanged += Common_Changed;
            // 
            // playSoundNoneRadioButton
            // 
            playSoundNoneRadioButton.AutoSize = true;
            playSoundNoneRadioButton.Location = new Point(24, 29);
            playSoundNoneRadioButton.Name = "playSoundNoneRadioButton";
            playSoundNoneRadioButton.Size = new Size(128, 21);
            playSoundNoneRadioButton.TabIndex = 1;
            playSoundNoneRadioButton.TabStop = true;
            playSoundNoneRadioButton.Text = "通知音を鳴らさない";
            toolTip.SetToolTip(playSoundNoneRadioButton, "アラート時に通知音を再生しません");
            playSoundNoneRadioButton.UseVisualStyleBackColor = true;
            playSoundNoneRadioButton.CheckedChanged += Common_Changed;
            // 
            // playSoundDefaultRadioButton
            // 
            playSoundDefaultRadioButton.AutoSize = true;
            playSoundDefaultRadioButton.Location = new Point(24, 56);
            playSoundDefaultRadioButton.Name = "playSoundDefaultRadioButton";
            playSoundDefaultRadioButton.Size = new Size(171, 21);
            playSoundDefaultRadioButton.TabIndex = 2;
            playSoundDefaultRadioButton.TabStop = true;
            playSoundDefaultRadioButton.Text = "デフォルトの通知音から選択";
            toolTip.SetToolTip(playSoundDefaultRadioButton, "アラート時にアプリ側で準備した通知音を再生します。");
            playSoundDefaultRadioButton.UseVisualStyleBackColor = true;
            playSoundDefaultRadioButton.CheckedChanged += Common_Changed;
            // 
            // playSoundUserRadioButton
            // 
            playSoundUserRadioButton.AutoSize = true;
            playSoundUserRadioButton.Location = new Point(24, 114);
            playSoundUserRadioButton.Name = "playSoundUserRadioButton";
            playSoundUserRadioButton.Size = new Size(138, 21);
            playSoundUserRadioButton.TabIndex = 4;
            playSoundUserRadioButton.TabStop = true;
            playSoundUserRadioButton.Text = "任意の通知音を指定";
            toolTip.SetToolTip(playSoundUserRadioButton, "アラート時にローカルフォルダから選択した通知音を再生します。\r\nアラート時に再生を途中で止めることが出来ないため、再生時間が長いファイルを指定する場合は\r\n再生秒数を必ず指定してください。");
            playSoundUserRadioButton.UseVisualStyleBackColor = true;
            playSoundUserRadioButton.CheckedChanged += Common_Changed;
            // 
            // playSoundDefaultComboBox
            // 
            playSoundDefaultComboBox.BackColor = SystemColors.ControlLightLight;
            playSoundDefaultComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            playSoundDefaultComboBox.FormattingEnabled = true;
            playSoundDefaultComboBox.Location = new Point(46, 83);
            playSoundDefaultComboBox.Name = "playSoundDefaultComboBox";
            playSoundDefaultComboBox.Size = new Size(154, 25);
            playSoundDefaultComboBox.TabIndex = 3;
            playSoundDefaultComboBox.SelectedIndexChanged += Common_Changed;
            // 
            // outlookTab
            // 
            outlookTab.BackColor = SystemColors.ControlLightLight;
            outlookTab.Controls.Add(autoStartMeetingGroupBox);
            outlookTab.Controls.Add(targetScheduleTextBox);
            outlookTab.Controls.Add(targetScheduleGroupBox);
            outlookTab.Location = new Point(4, 26);
            outlookTab.Name = "outlookTab";
            outlookTab.Padding = new Padding(3);
            outlookTab.Size = new Size(515, 460);
            outlookTab.TabIndex = 1;
            outlookTab.Text = "取得対象と起動";
            // 
            // autoStartMeetingGroupBox
            // 
            autoStartMeetingGroupBox.Controls.Add(autoStartMeetingTypeGroupBox);
            autoStartMeetingGroupBox.Controls.Add(richTextBox1);
            autoStartMeetingGroupBox.Controls.Add(autoStartMeetingSecCheckBox);
            autoStartMeetingGroupBox.Controls.Add(autoStartMeetingSecLabel);
            autoStartMeetingGroupBox.Controls.Add(autoStartMeetingSecTextBox);
            autoStartMeetingGroupBox.Location = new Point(16, 226);
            autoStartMeetingGroupBox.Name = "autoStartMeetingGroupBox";
            autoStartMeetingGroupBox.Size = new Size(480, 202);
            autoStartMeetingGroupBox.TabIndex = 2;
            autoStartMeetingGroupBox.TabStop = false;
            autoStartMeetingGroupBox.Text = "会議の起動  ";
            toolTip.SetToolTip(autoStartMeetingGroupBox, "オンライン会議の自動起動を行います。\r\n本設定を有効にした場合、メール本文から会議リンクを取得するため、\r\nOutlookが警告を出すことがあります。\r\n外部送信など不正な処理は行いませんが、気になる方はOFFにしてください。");
            // 
            // autoStartMeetingTypeGroupBox
            // 
            autoStartMeetingTypeGroupBox.Controls.Add(autoStartMeetingTypeCheckBox_Teams);
            autoStartMeetingTypeGroupBox.Controls.Add(autoStartMeetingTypeCheckBox_Meet);
            autoStartMeetingTypeGroupBox.Controls.Add(autoStartMeetingTypeCheckBox_Webex);
            autoStartMeetingTypeGroupBox.Controls.Add(autoStartMeetingTypeCheckBox_Zoom);
            autoStartMeetingTypeGroupBox.Location = new Point(47, 59);
            autoStartMeetingTypeGroupBox.Name = "autoStartMeetingTypeGroupBox";
            autoStartMeetingTypeGroupBox.Size = new Size(200, 129);
            autoStartMeetingTypeGroupBox.TabIndex = 4;
            autoStartMeetingTypeGroupBox.TabStop = false;
            autoStartMeetingTypeGroupBox.Text = "起動対象の会議";
            toolTip.SetToolTip(autoStartMeetingTypeGroupBox, "自動起動対象の会議サービスを選択します。\r\n自動起動とは別にタスクトレイアイコンからも会議を起動可能ですが、\r\nその際の起動対象の会議サービスも本設定に依存します。");
            // 
            // autoStartMeetingTypeCheckBox_Teams
            // 
            autoStartMeetingTypeCheckBox_Teams.AutoSize = true;
            autoStartMeetingTypeCheckBox_Teams.Checked = true;
            autoStartMeetingTypeCheckBox_Teams.CheckState = CheckState.Checked;
            autoStartMeetingTypeCheckBox_Teams.Location = new Point(10, 23);
            autoStartMeetingTypeCheckBox_Teams.Name = "autoStartMeetingTypeCheckBox_Teams";
            autoStartMeetingTypeCheckBox_Teams.Size = new Size(129, 21);
            autoStartMeetingTypeCheckBox_Teams.TabIndex = 0;
            autoStartMeetingTypeCheckBox_Teams.Text = "Microsoft Teams";
            toolTip.SetToolTip(autoStartMeetingTypeCheckBox_Teams, "Microsoft Teams");
            autoStartMeetingTypeCheckBox_Teams.UseVisualStyleBackColor = true;
            autoStartMeetingTypeCheckBox_Teams.CheckedChanged += Common_Changed;
            // 
            // autoStartMeetingTypeCheckBox_Meet
            // 
            autoStartMeetingTypeCheckBox_Meet.AutoSize = true;
            autoStartMeetingTypeCheckBox_Meet.Checked = true;
            autoStartMeetingTypeCheckBox_Meet.CheckState = CheckState.Checked;
            autoStartMeetingTypeCheckBox_Meet.Location = new Point(10, 100);
            autoStartMeetingTypeCheckBox_Meet.Name = "autoStartMeetingTypeCheckBox_Meet";
            autoStartMeetingTypeCheckBox_Meet.Size = new Size(107, 21);
            autoStartMeetingTypeCheckBox_Meet.TabIndex = 3;
            autoStartMeetingTypeCheckBox_Meet.Text = "Google Meet";
            toolTip.SetToolTip(autoStartMeetingTypeCheckBox_Meet, "Google Meet");
            autoStartMeetingTypeCheckBox_Meet.UseVisualStyleBackColor = true;
            autoStartMeetingTypeCheckBox_Meet.CheckedChanged += Common_Changed;
            // 
            // autoStartMeetingTypeCheckBox_Webex
            // 
            autoStartMeetingTypeCheckBox_Webex.AutoSize = true;
            autoStartMeetingTypeCheckBox_Webex.Checked = true;
            autoStartMeetingTypeCheckBox_Webex.CheckState = CheckState.Checked;
            autoStartMeetingTypeCheckBox_Webex.Location = new Point(10, 73);
            autoStartMeetingTypeCheckBox_Webex.Name = "autoStartMeetingTypeCheckBox_Webex";
            autoStartMeetingTypeCheckBox_Webex.Size = new Size(126, 21);
            autoStartMeetingTypeCheckBox_Webex.TabIndex = 2;
            autoStartMeetingTypeCheckBox_Webex.Text = "Webex by Cisco";
            toolTip.SetToolTip(autoStartMeetingTypeCheckBox_Webex, "Webex by Cisco");
            autoStartMeetingTypeCheckBox_Webex.UseVisualStyleBackColor = true;
            autoStartMeetingTypeCheckBox_Webex.CheckedChanged += Common_Changed;
            // 
            // autoStartMeetingTypeCheckBox_Zoom
            // 
            autoStartMeetingTypeCheckBox_Zoom.AutoSize = true;
            autoStartMeetingTypeCheckBox_Zoom.Checked = true;
            autoStartMeetingTypeCheckBox_Zoom.CheckState = CheckState.Checked;
            autoStartMeetingTypeCheckBox_Zoom.Location = new Point(10, 50);
            autoStartMeetingTypeCheckBox_Zoom.Name = "autoStartMeetingTypeCheckBox_Zoom";
            autoStartMeetingTypeCheckBox_Zoom.Size = new Size(63, 21);
            autoStartMeetingTypeCheckBox_Zoom.TabIndex = 1;
            autoStartMeetingTypeCheckBox_Zoom.Text = "Zoom";
            toolTip.SetToolTip(autoStartMeetingTypeCheckBox_Zoom, "Zoom");
            autoStartMeetingTypeCheckBox_Zoom.UseVisualStyleBackColor = true;
            autoStartMeetingTypeCheckBox_Zoom.CheckedChanged += Common_Changed;
            // 
            // richTextBox1
            // 
            richTextBox1.BackColor = SystemColors.ControlLightLight;
            richTextBox1.BorderStyle = BorderStyle.None;
            richTextBox1.ForeColor = Color.IndianRed;
            richTextBox1.Location = new Point(77, 0);
            richTextBox1.Multiline = false;
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.ScrollBars = RichTextBoxScrollBars.None;
            richTextBox1.Size = new Size(17, 19);
            richTextBox1.TabIndex = 0;
            richTextBox1.Text = "※";
            // 
            // autoStartMeetingSecCheckBox
            // 
            autoStartMeetingSecCheckBox.AutoSize = true;
            autoStartMeetingSecCheckBox.Location = new Point(24, 32);
            autoStartMeetingSecCheckBox.Name = "autoStartMeetingSecCheckBox";
            autoStartMeetingSecCheckBox.Size = new Size(15, 14);
            autoStartMeetingSecCheckBox.TabIndex = 1;
            toolTip.SetToolTip(autoStartMeetingSecCheckBox, "会議が指定秒数内になった時点で会議を自動起動します。\r\n例）15秒前を指定した場合、15:00:00開始のTeams会議が14:59:45に起動します。");
            autoStartMeetingSecCheckBox.UseVisualStyleBackColor = true;
            autoStartMeetingSecCheckBox.CheckedChanged += autoStartMeetingSecCheckBox_CheckedChanged;
            // 
            // autoStartMeetingSecLabel
            // 
            autoStartMeetingSecLabel.AutoSize = true;
            autoStartMeetingSecLabel.Location = new Point(103, 31);
            autoStartMeetingSecLabel.Name = "autoStartMeetingSecLabel";
            autoStartMeetingSecLabel.Size = new Size(216, 17);
            autoStartMeetingSecLabel.TabIndex = 3;
            autoStartMeetingSecLabel.Text = "秒前に会議を自動起動する（1～59）";
            toolTip.SetToolTip(autoStartMeetingSecLabel, "会議が指定秒数内になった時点で会議を自動起動します。\r\n例）15秒前を指定した場合、15:00:00開始のTeams会議が14:59:45に起動します。");
            // 
            // autoStartMeetingSecTextBox
            // 
            autoStartMeetingSecTextBox.BorderStyle = BorderStyle.FixedSingle;
            autoStartMeetingSecTextBox.Location = new Point(47, 28);
            autoStartMeetingSecTextBox.Name = "autoStartMeetingSecTextBox";
            autoStartMeetingSecTextBox.Size = new Size(50, 24);
            autoStartMeetingSecTextBox.TabIndex = 2;
            autoStartMeetingSecTextBox.Text = "15";
            autoStartMeetingSecTextBox.TextAlign = HorizontalAlignment.Center;
            toolTip.SetToolTip(autoStartMeetingSecTextBox, "会議が指定秒数内になった時点で会議を自動起動します。\r\n例）15秒前を指定した場合、15:00:00開始のTeams会議が14:59:45に起動します。");
            autoStartMeetingSecTextBox.TextChanged += Common_Changed;
            autoStartMeetingSecTextBox.Leave += CommonTextBox_Leave;
            // 
            // targetScheduleTextBox
            // 
            targetScheduleTextBox.BorderStyle = BorderStyle.None;
            targetScheduleTextBox.Location = new Point(16, 14);
            targetScheduleTextBox.Multiline = true;
            targetScheduleTextBox.Name = "targetScheduleTextBox";
            targetScheduleTextBox.Size = new Size(347, 19);
            targetScheduleTextBox.TabIndex = 0;
            targetScheduleTextBox.Text = "Outlook予定表の取得対象と会議の起動設定をします。";
            // 
            // targetScheduleGroupBox
            // 
            targetScheduleGroupBox.Controls.Add(cautionRichTextBox_6);
            targetScheduleGroupBox.Controls.Add(olMeetingReceivedGroupBox);
            targetScheduleGroupBox.Controls.Add(olMeetingReceivedCheckBox);
            targetScheduleGroupBox.Controls.Add(olNonMeetingCheckBox);
            targetScheduleGroupBox.Controls.Add(olMeetingCheckBox);
            targetScheduleGroupBox.Location = new Point(16, 54);
            targetScheduleGroupBox.Name = "targetScheduleGroupBox";
            targetScheduleGroupBox.Size = new Size(480, 165);
            targetScheduleGroupBox.TabIndex = 1;
            targetScheduleGroupBox.TabStop = false;
            targetScheduleGroupBox.Text = "取得対象の予定  ";
            // 
            // cautionRichTextBox_6
            // 
            cautionRichTextBox_6.BackColor = SystemColors.ControlLightLight;
            cautionRichTextBox_6.BorderStyle = BorderStyle.None;
            cautionRichTextBox_6.ForeColor = Color.IndianRed;
            cautionRichTextBox_6.Location = new Point(105, 0);
            cautionRichTextBox_6.Multiline = false;
            cautionRichTextBox_6.Name = "cautionRichTextBox_6";
            cautionRichTextBox_6.ReadOnly = true;
            cautionRichTextBox_6.ScrollBars = RichTextBoxScrollBars.None;
            cautionRichTextBox_6.Size = new Size(17, 19);
            cautionRichTextBox_6.TabIndex = 0;
            cautionRichTextBox_6.Text = "※";
            // 
            // olMeetingReceivedGroupBox
            // 
            olMeetingReceivedGroupBox.Controls.Add(olResponseAcceptedCheckBox);
            olMeetingReceivedGroupBox.Controls.Add(olResponseNoneCheckBox);
            olMeetingReceivedGroupBox.Controls.Add(olResponseTentativeCheckBox);
            olMeetingReceivedGroupBox.Location = new Point(241, 20);
            olMeetingReceivedGroupBox.Name = "olMeetingReceivedGroupBox";
            olMeetingReceivedGroupBox.Size = new Size(208, 110);
            olMeetingReceivedGroupBox.TabIndex = 4;
            olMeetingReceivedGroupBox.TabStop = false;
            olMeetingReceivedGroupBox.Text = "「招待された会議」の取得対象";
            // 
            // olResponseAcceptedCheckBox
            // 
            olResponseAcceptedCheckBox.AutoSize = true;
            olResponseAcceptedCheckBox.Checked = true;
            olResponseAcceptedCheckBox.CheckState = CheckState.Checked;
            olResponseAcceptedCheckBox.Location = new Point(24, 50);
            olResponseAcceptedCheckBox.Name = "olResponseAcceptedCheckBox";
            olResponseAcceptedCheckBox.Size = new Size(53, 21);
            olResponseAcceptedCheckBox.TabIndex = 1;
            olResponseAcceptedCheckBox.Text = "承諾";
            toolTip.SetToolTip(olResponseAcceptedCheckBox, "会議通知に対して承諾をした予定です。");
            olResponseAcceptedCheckBox.UseVisualStyleBackColor = true;
            olResponseAcceptedCheckBox.CheckedChanged += Common_Changed;
            // 
            // olResponseNoneCheckBox
            // 
            olResponseNoneCheckBox.AutoSize = true;
            olResponseNoneCheckBox.Checked = true;
            olResponseNoneCheckBox.CheckState = CheckState.Checked;
            olResponseNoneCheckBox.Location = new Point(24, 23);
            olResponseNoneCheckBox.Name = "olResponseNoneCheckBox";
            olResponseNoneCheckBox.Size = new Size(66, 21);
            olResponseNoneCheckBox.TabIndex = 0;
            olResponseNoneCheckBox.Text = "未回答";
            toolTip.SetToolTip(olResponseNoneCheckBox, "出席依頼に未応答または返信ステータスが不明な予定です。");
            olResponseNoneCheckBox.UseVisualStyleBackColor = true;
            olResponseNoneCheckBox.CheckedChanged += Common_Changed;
            // 
            // olResponseTentativeCheckBox
            // 
            olResponseTentativeCheckBox.AutoSize = true;
            olResponseTentativeCheckBox.Checked = true;
            olResponseTentativeCheckBox.CheckState = CheckState.Checked;
            olResponseTentativeCheckBox.Location = new Point(24, 77);
            olResponseTentativeCheckBox.Name = "olResponseTentativeCheckBox";
            olResponseTentativeCheckBox.Size = new Size(77, 21);
            olResponseTentativeCheckBox.TabIndex = 2;
            olResponseTentativeCheckBox.Text = "仮の予定";
            toolTip.SetToolTip(olResponseTentativeCheckBox, "会議通知に対して仮の予定とした予定です。");
            olResponseTentativeCheckBox.UseVisualStyleBackColor = true;
            olResponseTentativeCheckBox.CheckedChanged += Common_Changed;
            // 
            // olMeetingReceivedCheckBox
            // 
            olMeetingReceivedCheckBox.AutoSize = true;
            olMeetingReceivedCheckBox.Checked = true;
            olMeetingReceivedCheckBox.CheckState = CheckState.Checked;
            olMeetingReceivedCheckBox.Location = new Point(24, 83);
            olMeetingReceivedCheckBox.Name = "olMeetingReceivedCheckBox";
            olMeetingReceivedCheckBox.Size = new Size(110, 21);
            olMeetingReceivedCheckBox.TabIndex = 3;
            olMeetingReceivedCheckBox.Text = "招待された会議";
            toolTip.SetToolTip(olMeetingReceivedCheckBox, "他人が主催者の会議を取得します。\r\n更に詳細な取得対象を右側の選択肢から選択してください。");
            olMeetingReceivedCheckBox.UseVisualStyleBackColor = true;
            olMeetingReceivedCheckBox.CheckedChanged += Common_Changed;
            // 
            // olNonMeetingCheckBox
            // 
            olNonMeetingCheckBox.AutoSize = true;
            olNonMeetingCheckBox.Checked = true;
            olNonMeetingCheckBox.CheckState = CheckState.Checked;
            olNonMeetingCheckBox.Location = new Point(24, 29);
            olNonMeetingCheckBox.Name = "olNonMeetingCheckBox";
            olNonMeetingCheckBox.Size = new Size(90, 21);
            olNonMeetingCheckBox.TabIndex = 1;
            olNonMeetingCheckBox.Text = "個人の予定";
            toolTip.SetToolTip(olNonMeetingCheckBox, "自分のみのスケジュールを取得します。");
            olNonMeetingCheckBox.UseVisualStyleBackColor = true;
            olNonMeetingCheckBox.CheckedChanged += Common_Changed;
            // 
            // olMeetingCheckBox
            // 
            olMeetingCheckBox.AutoSize = true;
            olMeetingCheckBox.Checked = true;
            olMeetingCheckBox.CheckState = CheckState.Checked;
            olMeetingCheckBox.Location = new Point(24, 56);
            olMeetingCheckBox.Name = "olMeetingCheckBox";
            olMeetingCheckBox.Size = new Size(137, 21);
            olMeetingCheckBox.TabIndex = 2;
            olMeetingCheckBox.Text = "自分が開催する会議";
            toolTip.SetToolTip(olMeetingCheckBox, "自分が主催者となる会議を取得します。");
            olMeetingCheckBox.UseVisualStyleBackColor = true;
            olMeetingCheckBox.CheckedChanged += Common_Changed;
            // 
            // OnCursorTab
            // 
            OnCursorTab.BackColor = SystemColors.ControlLightLight;
            OnCursorTab.Controls.Add(onCursorExplainTextBox);
            OnCursorTab.Controls.Add(onCursorGroupBox);
            OnCursorTab.Location = new Point(4, 26);
            OnCursorTab.Name = "OnCursorTab";
            OnCursorTab.Size = new Size(515, 460);
            OnCursorTab.TabIndex = 2;
            OnCursorTab.Text = "オンカーソル";
            // 
            // onCursorExplainTextBox
            // 
            onCursorExplainTextBox.BorderStyle = BorderStyle.None;
            onCursorExplainTextBox.Location = new Point(16, 14);
            onCursorExplainTextBox.Multiline = true;
            onCursorExplainTextBox.Name = "onCursorExplainTextBox";
            onCursorExplainTextBox.Size = new Size(347, 19);
            onCursorExplainTextBox.TabIndex = 0;
            onCursorExplainTextBox.Text = "時刻にマウスカーソルを重ねたときに出す情報を設定します。";
            // 
            // onCursorGroupBox
            // 
            onCursorGroupBox.Controls.Add(cautionRichTextBox_7);
            onCursorGroupBox.Controls.Add(onCursorTargetMeetingRadioButton_1);
            onCursorGroupBox.Controls.Add(onCursorTargetMeetingRadioButton_2);
            onCursorGroupBox.Controls.Add(onCursorDateCheckBox);
            onCursorGroupBox.Controls.Add(onCursorMeetingNameCheckBox);
            onCursorGroupBox.Location = new Point(16, 54);
            onCursorGroupBox.Name = "onCursorGroupBox";
            onCursorGroupBox.Size = new Size(480, 149);
            onCursorGroupBox.TabIndex = 1;
            onCursorGroupBox.TabStop = false;
            onCursorGroupBox.Text = "オンカーソル時の表示項目";
            // 
            // cautionRichTextBox_7
            // 
            cautionRichTextBox_7.BackColor = SystemColors.ControlLightLight;
            cautionRichTextBox_7.BorderStyle = BorderStyle.None;
            cautionRichTextBox_7.ForeColor = Color.IndianRed;
            cautionRichTextBox_7.Location = new Point(232, 57);
            cautionRichTextBox_7.Multiline = false;
            cautionRichTextBox_7.Name = "cautionRichTextBox_7";
            cautionRichTextBox_7.ReadOnly = true;
            cautionRichTextBox_7.ScrollBars = RichTextBoxScrollBars.None;
            cautionRichTextBox_7.Size = new Size(17, 19);
            cautionRichTextBox_7.TabIndex = 2;
            cautionRichTextBox_7.Text = "※";
            // 
            // onCursorTargetMeetingRadioButton_1
            // 
            onCursorTargetMeetingRadioButton_1.AutoSize = true;
            onCursorTargetMeetingRadioButton_1.Location = new Point(39, 83);
            onCursorTargetMeetingRadioButton_1.Name = "onCursorTargetMeetingRadioButton_1";
            onCursorTargetMeetingRadioButton_1.Size = new Size(132, 21);
            onCursorTargetMeetingRadioButton_1.TabIndex = 3;
            onCursorTargetMeetingRadioButton_1.TabStop = true;
            onCursorTargetMeetingRadioButton_1.Text = "当日のすべての会議";
            toolTip.SetToolTip(onCursorTargetMeetingRadioButton_1, "深夜0時までの予定のうち、開始時間の近い順に最大5件表示します。\r\nアラートカラーの塗りつぶし色が設定されている場合は直近の予定を同色で表示しますが、\r\n白背景に対して見えづらいと判断した場合は強制的に赤色で表示します。");
            onCursorTargetMeetingRadioButton_1.UseVisualStyleBackColor = true;
            onCursorTargetMeetingRadioButton_1.CheckedChanged += Common_Changed;
            // 
            // onCursorTargetMeetingRadioButton_2
            // 
            onCursorTargetMeetingRadioButton_2.AutoSize = true;
            onCursorTargetMeetingRadioButton_2.Location = new Point(39, 110);
            onCursorTargetMeetingRadioButton_2.Name = "onCursorTargetMeetingRadioButton_2";
            onCursorTargetMeetingRadioButton_2.Size = new Size(138, 21);
            onCursorTargetMeetingRadioButton_2.TabIndex = 4;
            onCursorTargetMeetingRadioButton_2.TabStop = true;
            onCursorTargetMeetingRadioButton_2.Text = "アラート中の会議のみ";
            toolTip.SetToolTip(onCursorTargetMeetingRadioButton_2, "メイン画面で指定したアラート時間内の会議のみ表示します。\r\n最大表示件数は5件です。");
            onCursorTargetMeetingRadioButton_2.UseVisualStyleBackColor = true;
            onCursorTargetMeetingRadioButton_2.CheckedChanged += Common_Changed;
            // 
            // onCursorDateCheckBox
            // 
            onCursorDateCheckBox.AutoSize = true;
            onCursorDateCheckBox.Checked = true;
            onCursorDateCheckBox.CheckState = CheckState.Checked;
            onCursorDateCheckBox.Location = new Point(24, 29);
            onCursorDateCheckBox.Name = "onCursorDateCheckBox";
            onCursorDateCheckBox.Size = new Size(53, 21);
            onCursorDateCheckBox.TabIndex = 0;
            onCursorDateCheckBox.Text = "日付";
            toolTip.SetToolTip(onCursorDateCheckBox, "時刻にカーソルを重ねた際に日付と曜日を表示します。");
            onCursorDateCheckBox.UseVisualStyleBackColor = true;
            onCursorDateCheckBox.CheckedChanged += Common_Changed;
            // 
            // onCursorMeetingNameCheckBox
            // 
            onCursorMeetingNameCheckBox.AutoSize = true;
            onCursorMeetingNameCheckBox.Location = new Point(24, 56);
            onCursorMeetingNameCheckBox.Name = "onCursorMeetingNameCheckBox";
            onCursorMeetingNameCheckBox.Size = new Size(212, 21);
            onCursorMeetingNameCheckBox.TabIndex = 1;
            onCursorMeetingNameCheckBox.Text = "「取得対象の予定」で選択した予定";
            toolTip.SetToolTip(onCursorMeetingNameCheckBox, "時刻にカーソルを重ねた際に会議予定を表示します。");
            onCursorMeetingNameCheckBox.UseVisualStyleBackColor = true;
            onCursorMeetingNameCheckBox.CheckedChanged += Common_Changed;
            // 
            // versionTab
            // 
            versionTab.BackColor = SystemColors.ControlLightLight;
            versionTab.Controls.Add(lastCheckDateLabel);
            versionTab.Controls.Add(vectorGroupBox);
            versionTab.Controls.Add(versionCheckGroupBox);
            versionTab.Controls.Add(latestVersionLabel);
            versionTab.Controls.Add(versionExplainTextBox);
            versionTab.Controls.Add(currentVersionLabel);
            versionTab.Location = new Point(4, 26);
            versionTab.Name = "versionTab";
            versionTab.Padding = new Padding(3);
            versionTab.Size = new Size(515, 460);
            versionTab.TabIndex = 4;
            versionTab.Text = "バージョン";
            // 
            // lastCheckDateLabel
            // 
            lastCheckDateLabel.AutoSize = true;
            lastCheckDateLabel.Location = new Point(24, 90);
            lastCheckDateLabel.Name = "lastCheckDateLabel";
            lastCheckDateLabel.Size = new Size(164, 17);
            lastCheckDateLabel.TabIndex = 3;
            lastCheckDateLabel.Text = "最終確認日時：（未実行）";
            // 
            // vectorGroupBox
            // 
            vectorGroupBox.Controls.Add(vectorOpenButton);
            vectorGroupBox.Location = new Point(16, 266);
            vectorGroupBox.Name = "vectorGroupBox";
            vectorGroupBox.Size = new Size(480, 80);
            vectorGroupBox.TabIndex = 5;
            vectorGroupBox.TabStop = false;
            vectorGroupBox.Text = "ダウンロード";
            // 
            // vectorOpenButton
            // 
            vectorOpenButton.BackColor = Color.LightSkyBlue;
            vectorOpenButton.Location = new Point(21, 23);
            vectorOpenButton.Name = "vectorOpenButton";
            vectorOpenButton.Size = new Size(108, 39);
            vectorOpenButton.TabIndex = 0;
            vectorOpenButton.Text = "Vectorを開く";
            toolTip.SetToolTip(vectorOpenButton, "vectorのダウンロードページを開きます。");
            vectorOpenButton.UseVisualStyleBackColor = false;
            vectorOpenButton.Click += vectorOpenButton_Click;
            // 
            // versionCheckGroupBox
            // 
            versionCheckGroupBox.Controls.Add(autoGetVersionComboBox);
            versionCheckGroupBox.Controls.Add(autoGetVersionCheckBox);
            versionCheckGroupBox.Controls.Add(versionCheckButton);
            versionCheckGroupBox.Location = new Point(16, 121);
            versionCheckGroupBox.Name = "versionCheckGroupBox";
            versionCheckGroupBox.Size = new Size(480, 139);
            versionCheckGroupBox.TabIndex = 4;
            versionCheckGroupBox.TabStop = false;
            versionCheckGroupBox.Text = "最新バージョンチェック";
            // 
            // autoGetVersionComboBox
            // 
            autoGetVersionComboBox.BackColor = SystemColors.ControlLightLight;
            autoGetVersionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            autoGetVersionComboBox.FormattingEnabled = true;
            autoGetVersionComboBox.Items.AddRange(new object[] {
            "毎日",
            "毎週",
            "毎月"});
            autoGetVersionComboBox.Location = new Point(46, 95);
            autoGetVersionComboBox.Name = "autoGetVersionComboBox";
            autoGetVersionComboBox.Size = new Size(83, 25);
            autoGetVersionComboBox.TabIndex = 2;
            autoGetVersionComboBox.SelectedIndexChanged += Common_Changed;
            // 
            // autoGetVersionCheckBox
            // 
            autoGetVersionCheckBox.AutoSize = true;
            autoGetVersionCheckBox.Checked = true;
            autoGetVersionCheckBox.CheckState = CheckState.Checked;
            autoGetVersionCheckBox.Location = new Point(24, 68);
            autoGetVersionCheckBox.Name = "autoGetVersionCheckBox";
            autoGetVersionCheckBox.Size = new Size(168, 21);
            autoGetVersionCheckBox.TabIndex = 1;
            autoGetVersionCheckBox.Text = "定期的に更新チェックを行う";
            toolTip.SetToolTip(autoGetVersionCheckBox, "アプリケーション起動時に更新チェックを行います。\r\nチェック頻度を指定してください。");
            autoGetVersionCheckBox.UseVisualStyleBackColor = true;
            autoGetVersionCheckBox.CheckedChanged += Common_Changed;
            // 
            // versionCheckButton
            // 
            versionCheckButton.Anchor = AnchorStyles.Top;
            versionCheckButton.BackColor = Color.LightSkyBlue;
            versionCheckButton.Location = new Point(21, 23);
            versionCheckButton.Name = "versionCheckButton";
            versionCheckButton.Size = new Size(108, 39);
            versionCheckButton.TabIndex = 0;
            versionCheckButton.Text = "チェック";
            toolTip.SetToolTip(versionCheckButton, "インターネットに接続し、最新バージョンを確認します。");
            versionCheckButton.UseVisualStyleBackColor = false;
            versionCheckButton.Click += versionCheckButton_Click;
            // 
            // latestVersionLabel
            // 
            latestVersionLabel.AutoSize = true;
            latestVersionLabel.Location = new Point(24, 70);
            latestVersionLabel.Name = "latestVersionLabel";
            latestVersionLabel.Size = new Size(173, 17);
            latestVersionLabel.TabIndex = 2;
            latestVersionLabel.Text = "最新のバージョン：（未取得）";
            // 
            // versionExplainTextBox
            // 
            versionExplainTextBox.BorderStyle = BorderStyle.None;
            versionExplainTextBox.Location = new Point(16, 14);
            versionExplainTextBox.Multiline = true;
            versionExplainTextBox.Name = "versionExplainTextBox";
            versionExplainTextBox.Size = new Size(347, 19);
            versionExplainTextBox.TabIndex = 0;
            versionExplainTextBox.Text = "最新バージョンチェックを行います。";
            // 
            // currentVersionLabel
            // 
            currentVersionLabel.AutoSize = true;
            currentVersionLabel.Location = new Point(24, 50);
            currentVersionLabel.Name = "currentVersionLabel";
            currentVersionLabel.Size = new Size(121, 17);
            currentVersionLabel.TabIndex = 1;
            currentVersionLabel.Text = "利用中のバージョン：";
            // 
            // cautionRichTextBox
            // 
            cautionRichTextBox.BackColor = SystemColors.ControlLightLight;
            cautionRichTextBox.BorderStyle = BorderStyle.None;
            cautionRichTextBox.ForeColor = Color.IndianRed;
            cautionRichTextBox.Location = new Point(16, 508);
            cautionRichTextBox.Multiline = false;
            cautionRichTextBox.Name = "cautionRichTextBox";
            cautionRichTextBox.ReadOnly = true;
            cautionRichTextBox.ScrollBars = RichTextBoxScrollBars.None;
            cautionRichTextBox.Size = new Size(515, 19);
            cautionRichTextBox.TabIndex = 3;
            cautionRichTextBox.Text = "※）メイン画面で「Outlook予定表の取得」や「アラート開始」がONになっている場合のみ有効";
            // 
            // closeButton
            // 
            closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            closeButton.BackColor = Color.LightSkyBlue;
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.Location = new Point(427, 549);
            closeButton.Name = "closeButton";
            closeButton.Size = new Size(108, 39);
            closeButton.TabIndex = 1;
            closeButton.Text = "閉じる";
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += closeButton_Click;
            closeButton.MouseEnter += Button_MouseEnter;
            closeButton.MouseLeave += Button_MouseLeave;
            // 
            // saveButton
            // 
            saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            saveButton.BackColor = Color.LightSkyBlue;
            saveButton.Location = new Point(313, 550);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(108, 39);
            saveButton.TabIndex = 0;
            saveButton.Text = "保存";
            saveButton.UseVisualStyleBackColor = false;
            saveButton.Click += saveButton_Click;
            saveButton.MouseEnter += Button_MouseEnter;
            saveButton.MouseLeave += Button_MouseLeave;
            // 
            // resetButton
            // 
            resetButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            resetButton.BackColor = Color.LightSkyBlue;
            resetButton.Location = new Point(16, 549);
            resetButton.Name = "resetButton";
            resetButton.Size = new Size(108, 39);
            resetButton.TabIndex = 4;
            resetButton.Text = "初期設定に戻す";
            resetButton.UseVisualStyleBackColor = false;
            resetButton.Click += resetButton_Click;
            resetButton.MouseEnter += Button_MouseEnter;
            resetButton.MouseLeave += Button_MouseLeave;
            // 
            // toolTip
            // 
            toolTip.BackColor = Color.Azure;
            // 
            // SettingForm
            // 
            AcceptButton = saveButton;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.ControlLightLight;
            ClientSize = new Size(549, 600);
            ControlBox = false;
            Controls.Add(cautionRichTextBox);
            Controls.Add(resetButton);
            Controls.Add(saveButton);
            Controls.Add(closeButton);
            Controls.Add(settingTabControl);
            Font = new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            Name = "SettingForm";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "設定画面";
            FormClosing += SettingForm_FormClosing;
            Shown += SettingForm_Shown;
            settingTabControl.ResumeLayout(false);
            positionTab.ResumeLayout(false);
            positionTab.PerformLayout();
            topMostGroupBox.ResumeLayout(false);
            topMostGroupBox.PerformLayout();
            offsetGroupBox.ResumeLayout(false);
            offsetGroupBox.PerformLayout();
            posiGroupBox.ResumeLayout(false);
            posiGroupBox.PerformLayout();
            styleTab.ResumeLayout(false);
            styleTab.PerformLayout();
            defaultColorGroupBox.ResumeLayout(false);
            defaultColorGroupBox.PerformLayout();
            outlookWarningGroupBox.ResumeLayout(false);
            outlookWarningGroupBox.PerformLayout();
            SoundTab.ResumeLayout(false);
            SoundTab.PerformLayout();
            soundSettingGroupBox.ResumeLayout(false);
            soundSettingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)playSoundVolumeTrackBar).EndInit();
            soundGroupBox.ResumeLayout(false);
            soundGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)soundPlayUserPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)soundPlayDefaultPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)playSoundUserFilePictureBox).EndInit();
            outlookTab.ResumeLayout(false);
            outlookTab.PerformLayout();
            autoStartMeetingGroupBox.ResumeLayout(false);
            autoStartMeetingGroupBox.PerformLayout();
            autoStartMeetingTypeGroupBox.ResumeLayout(false);
            autoStartMeetingTypeGroupBox.PerformLayout();
            targetScheduleGroupBox.ResumeLayout(false);
            targetScheduleGroupBox.PerformLayout();
            olMeetingReceivedGroupBox.ResumeLayout(false);
            olMeetingReceivedGroupBox.PerformLayout();
            OnCursorTab.ResumeLayout(false);
            OnCursorTab.PerformLayout();
            onCursorGroupBox.ResumeLayout(false);
            onCursorGroupBox.PerformLayout();
            versionTab.ResumeLayout(false);
            versionTab.PerformLayout();
            vectorGroupBox.ResumeLayout(false);
            versionCheckGroupBox.ResumeLayout(false);
            versionCheckGroupBox.PerformLayout();
            ResumeLayout(false);
        }

        private TabControl settingTabControl;
        private TabPage positionTab;
        private TabPage outlookTab;
        private GroupBox offsetGroupBox;
        private GroupBox posiGroupBox;
        private RadioButton posiBottomRightRadioButton;
        private RadioButton posiBottomLeftRadioButton;
        private RadioButton posiTopRightRadioButton;
        private RadioButton posiTopLeftRadioButton;
        private RadioButton posiCenterRadioButton;
        private Button closeButton;
        private Button resetButton;
        private Label label5;
        private Label label6;
        private TextBox offsetRightTextBox;
        private Label label7;
        private Label label8;
        private TextBox offsetLeftTextBox;
        private Label label3;
        private Label label4;
        private TextBox offsetBottomTextBox;
        private Label label2;
        private Label label1;
        private TextBox offsetTopTextBox;
        private GroupBox targetScheduleGroupBox;
        private CheckBox olMeetingReceivedCheckBox;
        private CheckBox olNonMeetingCheckBox;
        private CheckBox olMeetingCheckBox;
        private GroupBox olMeetingReceivedGroupBox;
        private CheckBox olResponseAcceptedCheckBox;
        private CheckBox olResponseNoneCheckBox;
        private CheckBox olResponseTentativeCheckBox;
        private TabPage OnCursorTab;
        private CheckBox onCursorMeetingNameCheckBox;
        private CheckBox onCursorDateCheckBox;
        private GroupBox onCursorGroupBox;
        private RadioButton onCursorTargetMeetingRadioButton_1;
        private RadioButton onCursorTargetMeetingRadioButton_2;
        private TextBox onCursorExplainTextBox;
        private TextBox targetScheduleTextBox;
        private TextBox positionExplainTextBox;
        private ToolTip toolTip;
        private TabPage styleTab;
        private GroupBox defaultColorGroupBox;
        private GroupBox outlookWarningGroupBox;
        private Button outlookWarningOutlineColorButton;
        private CheckBox outlookWarningOutlineCheckBox;
        private Button outlookWarningColorButton;
        private CheckBox outlookWarningColorCheckBox;
        private Button defaultOutlineColorButton;
        private CheckBox defaultOutlineCheckBox;
        private Button defaultColorButton;
        private CheckBox defaultColorCheckBox;
        private GroupBox topMostGroupBox;
        private RadioButton topMostAlwaysRadioButton;
        private RadioButton topMostNoneRadioButton;
        private RadioButton topMostOnceRadioButton;
        private RadioButton topMostWhileMeetingRadioButton;
        private TextBox textBox1;
        private RichTextBox cautionRichTextBox;
        private RichTextBox cautionRichTextBox_2;
        private RichTextBox cautionRichTextBox_1;
        private RichTextBox cautionRichTextBox_3;
        private RichTextBox cautionRichTextBox_6;
        private RichTextBox cautionRichTextBox_7;
        private ColorDialog defaultColorDialog;
        private TabPage versionTab;
        private Label currentVersionLabel;
        private TextBox versionExplainTextBox;
        private GroupBox versionCheckGroupBox;
        private Button versionCheckButton;
        private GroupBox vectorGroupBox;
        private Button vectorOpenButton;
        private TabPage SoundTab;
        private TextBox textBox2;
        private GroupBox soundGroupBox;
        private ComboBox playSoundDefaultComboBox;
        private RadioButton playSoundNoneRadioButton;
        private RadioButton playSoundDefaultRadioButton;
        private RadioButton playSoundUserRadioButton;
        private PictureBox playSoundUserFilePictureBox;
        private TextBox playSoundUserPathTextBox;
        public PictureBox soundPlayDefaultPictureBox;
        public CheckBox playSoundUserSecondsCheckbox;
        private Label playSoundUserSecondsLabel;
        private TextBox playSoundUserSecondsTextBox;
        private RichTextBox cautionRichTextBox_4;
        public PictureBox soundPlayUserPictureBox;
        private GroupBox soundSettingGroupBox;
        private RichTextBox cautionRichTextBox_5;
        private Label playSoundVolumeLlabel;
        private CheckBox playSoundVolumeCheckBox;
        private TrackBar playSoundVolumeTrackBar;
        private CheckBox autoGetVersionCheckBox;
        private ComboBox autoGetVersionComboBox;
        public Label latestVersionLabel;
        public Label lastCheckDateLabel;
        public Button saveButton;
        private GroupBox autoStartMeetingGroupBox;
        private RichTextBox richTextBox1;
        public CheckBox autoStartMeetingSecCheckBox;
        private Label autoStartMeetingSecLabel;
        private TextBox autoStartMeetingSecTextBox;
        private GroupBox autoStartMeetingTypeGroupBox;
        private CheckBox autoStartMeetingTypeCheckBox_Teams;
        private CheckBox autoStartMeetingTypeCheckBox_Meet;
        private CheckBox autoStartMeetingTypeCheckBox_Webex;
        private CheckBox autoStartMeetingTypeCheckBox_Zoom;
    }
}
