using System.Drawing;
using System.Windows.Forms;

namespace ClockWidget
{
    partial class MainForm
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
            outlookScheduleCheckBox = new CheckBox();
            outlookWarningMinCheckBox = new CheckBox();
            outlookWarningMinNumericUpDown = new NumericUpDown();
            outlookWarningMinLabel = new Label();
            startupCheckBox = new CheckBox();
            settingPictureBox = new PictureBox();
            questionPictureBox = new PictureBox();
            notifyIcon = new NotifyIcon(components);
            notifyContextMenuStrip = new ContextMenuStrip(components);
            showMainMenuItem = new ToolStripMenuItem();
            settingMenuItem = new ToolStripMenuItem();
            exitMenuItem = new ToolStripMenuItem();
            clockTimer = new Timer(components);
            toolTip = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)outlookWarningMinNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)settingPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)questionPictureBox).BeginInit();
            notifyContextMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // outlookScheduleCheckBox
            // 
            outlookScheduleCheckBox.AutoSize = true;
            outlookScheduleCheckBox.Location = new Point(20, 20);
            outlookScheduleCheckBox.Name = "outlookScheduleCheckBox";
            outlookScheduleCheckBox.Size = new Size(158, 21);
            outlookScheduleCheckBox.TabIndex = 0;
            outlookScheduleCheckBox.Text = "Outlook予定表の取得";
            outlookScheduleCheckBox.UseVisualStyleBackColor = true;
            outlookScheduleCheckBox.CheckedChanged += outlookScheduleCheckBox_CheckedChanged;
            // 
            // outlookWarningMinCheckBox
            // 
            outlookWarningMinCheckBox.AutoSize = true;
            outlookWarningMinCheckBox.Location = new Point(20, 55);
            outlookWarningMinCheckBox.Name = "outlookWarningMinCheckBox";
            outlookWarningMinCheckBox.Size = new Size(92, 21);
            outlookWarningMinCheckBox.TabIndex = 1;
            outlookWarningMinCheckBox.Text = "アラート開始";
            outlookWarningMinCheckBox.UseVisualStyleBackColor = true;
            outlookWarningMinCheckBox.CheckedChanged += outlookWarningMinCheckBox_CheckedChanged;
            // 
            // outlookWarningMinNumericUpDown
            // 
            outlookWarningMinNumericUpDown.Location = new Point(130, 53);
            outlookWarningMinNumericUpDown.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            outlookWarningMinNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            outlookWarningMinNumericUpDown.Name = "outlookWarningMinNumericUpDown";
            outlookWarningMinNumericUpDown.Size = new Size(50, 24);
            outlookWarningMinNumericUpDown.TabIndex = 2;
            outlookWarningMinNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            outlookWarningMinNumericUpDown.ValueChanged += outlookWarningMinNumericUpDown_ValueChanged;
            // 
            // outlookWarningMinLabel
            // 
            outlookWarningMinLabel.AutoSize = true;
            outlookWarningMinLabel.Location = new Point(185, 56);
            outlookWarningMinLabel.Name = "outlookWarningMinLabel";
            outlookWarningMinLabel.Size = new Size(34, 17);
            outlookWarningMinLabel.TabIndex = 3;
            outlookWarningMinLabel.Text = "分前";
            // 
            // startupCheckBox
            // 
            startupCheckBox.AutoSize = true;
            startupCheckBox.Location = new Point(20, 90);
            startupCheckBox.Name = "startupCheckBox";
            startupCheckBox.Size = new Size(170, 21);
            startupCheckBox.TabIndex = 4;
            startupCheckBox.Text = "Windows起動時に実行";
            startupCheckBox.UseVisualStyleBackColor = true;
            startupCheckBox.CheckedChanged += startupCheckBox_CheckedChanged;
            // 
            // settingPictureBox
            // 
            settingPictureBox.Cursor = Cursors.Hand;
            settingPictureBox.Image = Properties.Resources.setting_gray;
            settingPictureBox.Location = new Point(230, 125);
            settingPictureBox.Name = "settingPictureBox";
            settingPictureBox.Size = new Size(32, 32);
            settingPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            settingPictureBox.TabIndex = 5;
            settingPictureBox.TabStop = false;
            toolTip.SetToolTip(settingPictureBox, "設定画面");
            settingPictureBox.Click += settingPictureBox_Click;
            settingPictureBox.MouseEnter += settingPictureBox_MouseEnter;
            settingPictureBox.MouseLeave += settingPictureBox_MouseLeave;
            // 
            // questionPictureBox
            // 
            questionPictureBox.Cursor = Cursors.Hand;
            questionPictureBox.Image = Properties.Resources.question_gray;
            questionPictureBox.Location = new Point(270, 125);
            questionPictureBox.Name = "questionPictureBox";
            questionPictureBox.Size = new Size(32, 32);
            questionPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            questionPictureBox.TabIndex = 6;
            questionPictureBox.TabStop = false;
            toolTip.SetToolTip(questionPictureBox, "バージョン情報");
            questionPictureBox.Click += questionPictureBox_Click;
            questionPictureBox.MouseEnter += questionPictureBox_MouseEnter;
            questionPictureBox.MouseLeave += questionPictureBox_MouseLeave;
            // 
            // notifyIcon
            // 
            notifyIcon.ContextMenuStrip = notifyContextMenuStrip;
            notifyIcon.Text = "ClockWidget";
            notifyIcon.Visible = true;
            notifyIcon.DoubleClick += showMainMenuItem_Click;
            // 
            // notifyContextMenuStrip
            // 
            notifyContextMenuStrip.Items.AddRange(new ToolStripItem[] { showMainMenuItem, settingMenuItem, exitMenuItem });
            notifyContextMenuStrip.Name = "notifyContextMenuStrip";
            // 
            // showMainMenuItem
            // 
            showMainMenuItem.Name = "showMainMenuItem";
            showMainMenuItem.Text = "メイン画面を表示";
            showMainMenuItem.Click += showMainMenuItem_Click;
            // 
            // settingMenuItem
            // 
            settingMenuItem.Name = "settingMenuItem";
            settingMenuItem.Text = "設定";
            settingMenuItem.Click += settingPictureBox_Click;
            // 
            // exitMenuItem
            // 
            exitMenuItem.Name = "exitMenuItem";
            exitMenuItem.Text = "終了";
            exitMenuItem.Click += exitMenuItem_Click;
            // 
            // clockTimer
            // 
            clockTimer.Interval = 1000;
            clockTimer.Tick += clockTimer_Tick;
            // 
            // toolTip
            // 
            toolTip.BackColor = Color.Azure;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.ControlLightLight;
            ClientSize = new Size(320, 170);
            Controls.Add(outlookScheduleCheckBox);
            Controls.Add(outlookWarningMinCheckBox);
            Controls.Add(outlookWarningMinNumericUpDown);
            Controls.Add(outlookWarningMinLabel);
            Controls.Add(startupCheckBox);
            Controls.Add(settingPictureBox);
            Controls.Add(questionPictureBox);
            Font = new Font("Meiryo UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ClockWidget";
            FormClosing += MainForm_FormClosing;
            Load += MainForm_Load;
            ((System.ComponentModel.ISupportInitialize)outlookWarningMinNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)settingPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)questionPictureBox).EndInit();
            notifyContextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private CheckBox outlookScheduleCheckBox;
        private CheckBox outlookWarningMinCheckBox;
        private NumericUpDown outlookWarningMinNumericUpDown;
        private Label outlookWarningMinLabel;
        private CheckBox startupCheckBox;
        private PictureBox settingPictureBox;
        private PictureBox questionPictureBox;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip notifyContextMenuStrip;
        private ToolStripMenuItem showMainMenuItem;
        private ToolStripMenuItem settingMenuItem;
        private ToolStripMenuItem exitMenuItem;
        private Timer clockTimer;
        private ToolTip toolTip;
    }
}
