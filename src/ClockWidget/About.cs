/*
 * A fixed-size About dialog that belongs to a MainForm. When shown, it takes that form's title and
 * icon. The close button closes it and recolours on hover using MainForm's colours. The link label
 * opens a web page and reports failures to the MainForm log. The constructor's MainForm must be
 * non-null, since the Shown and link handlers read it.
 */
using System;
using System.Windows.Forms;

namespace ClockWidget {
    public class About : Form {
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.TextBox AboutTextBox;
        private System.Windows.Forms.LinkLabel OfficialWebLinkLabel;
        private System.Windows.Forms.Label AuthorPosiLabel;
        private System.Windows.Forms.Label AuthorNameLabel;

        /// <summary>
        /// アバウトボックスを初期化します
        /// </summary>
        public About(MainForm main) {
            InitializeComponent();
            this.main = main;
            // Pinning maximum and minimum to the designer size stops any resizing, together with
            // the fixed border.
            MaximumSize = Size;
            MinimumSize = Size;
            // Focus starts on the close button rather than the read-only text.
            ActiveControl = CloseButton;
        }

        /// <summary>
        /// アバウトボックスウィンドウのメインの <see cref="MainForm"/> です
        /// </summary>
        public MainForm main {
            get;
            set;
        }

        /// <summary>
        /// アバウトボックスが表示されたときに処理します
        /// </summary>
        private void About_Shown(object sender,EventArgs e) {
            // Replaces the designer title, so a main title of "ClockWidget" gives
            // "ClockWidgetについて".
            Text = $"{main.Text}について";
            Icon = main.Icon;
        }

        /// <summary>
        /// 任意のコントロールを破棄します
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The base call disposes the child controls; this only frees the designer container
            // when one exists.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 必要なデザイナー変数です
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            CloseButton = new System.Windows.Forms.Button();
            AboutTextBox = new System.Windows.Forms.TextBox();
            OfficialWebLinkLabel = new System.Windows.Forms.LinkLabel();
            AuthorPosiLabel = new System.Windows.Forms.Label();
            AuthorNameLabel = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // CloseButton
            // 
            CloseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CloseButton.BackColor = System.Drawing.Color.LightSkyBlue;
            CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            CloseButton.Location = new System.Drawing.Point(455,545);
            CloseButton.Margin = new System.Windows.Forms.Padding(4);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new System.Drawing.Size(120,40);
            CloseButton.TabIndex = 0;
            CloseButton.Text = "閉じる";
            CloseButton.UseVisualStyleBackColor = false;
            CloseButton.Click += CloseButton_Click;
            CloseButton.MouseEnter += CloseButton_MouseEnter;
            CloseButton.MouseLeave += CloseButton_MouseLeave;
            // 
            // AboutTextBox
            // 
            AboutTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            AboutTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            AboutTextBox.Font = new System.Drawing.Font("Meiryo UI",9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,128);
            AboutTextBox.Location = new System.Drawing.Point(13,13);
            AboutTextBox.Multiline = true;
            AboutTextBox.Name = "AboutTextBox";
            AboutTextBox.ReadOnly = true;
            AboutTextBox.Size = new System.Drawing.Size(562,468);
            AboutTextBox.TabIndex = 1;
            AboutTextBox.TabStop = false;
            AboutTextBox.Text = resources.GetString("AboutTextBox.Text");
            AboutTextBox.Enter += AboutTextBox_Enter;
            // 
            // OfficialWebLinkLabel
            // 
            OfficialWebLinkLabel.Anchor = AnchorStyles.Top;
            OfficialWebLinkLabel.AutoSize = true;
            OfficialWebLinkLabel.Location = new System.Drawing.Point(13,560);
            OfficialWebLinkLabel.Margin = new System.Windows.Forms.Padding(4,0,4,0);
            OfficialWebLinkLabel.Name = "OfficialWebLinkLabel";
            OfficialWebLinkLabel.Padding = new System.Windows.Forms.Padding(0,0,0,12);
            OfficialWebLinkLabel.Size = new System.Drawing.Size(120,29);
            OfficialWebLinkLabel.TabIndex = 4;
            OfficialWebLinkLabel.TabStop = true;
            OfficialWebLinkLabel.Text = "サンプルソフト公式サイト";
            OfficialWebLinkLabel.LinkClicked += OfficialWebLinkLabel_LinkClicked;
            // 
            // AuthorPosiLabel
            // 
            AuthorPosiLabel.Anchor = AnchorStyles.Top;
            AuthorPosiLabel.AutoSize = true;
            AuthorPosiLabel.Font = new System.Drawing.Font("Yu Gothic UI",9F,System.Drawing.FontStyle.Italic,System.Drawing.GraphicsUnit.Point,128);
            AuthorPosiLabel.Location = new System.Drawing.Point(10,528);
            AuthorPosiLabel.Margin = new System.Windows.Forms.Padding(4,0,4,0);
            AuthorPosiLabel.Name = "AuthorPosiLabel";
            AuthorPosiLabel.Size = new System.Drawing.Size(206,15);
            AuthorPosiLabel.TabIndex = 2;
            AuthorPosiLabel.Text = "Executive producer && Senior engineer";
            // 
            // AuthorNameLabel
            // 
            AuthorNameLabel.Anchor = AnchorStyles.Top;
            AuthorNameLabel.AutoSize = true;
            AuthorNameLabel.Font = new System.Drawing.Font("Yu Gothic UI",9.75F,System.Drawing.FontStyle.Italic,System.Drawing.GraphicsUnit.Point,128);
            AuthorNameLabel.Location = new System.Drawing.Point(13,543);
            AuthorNameLabel.Margin = new System.Windows.Forms.Padding(4,0,4,0);
            AuthorNameLabel.Name = "AuthorNameLabel";
            AuthorNameLabel.Size = new System.Drawing.Size(106,17);
            AuthorNameLabel.TabIndex = 5;
            AuthorNameLabel.Text = "Taro Sample";
            // 
            // About
            // 
            AcceptButton = CloseButton;
            AutoScaleDimensions = new System.Drawing.SizeF(96F,96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.ControlLightLight;
            ClientSize = new System.Drawing.Size(588,598);
            Controls.Add(AuthorNameLabel);
            Controls.Add(OfficialWebLinkLabel);
            Controls.Add(AuthorPosiLabel);
            Controls.Add(AboutTextBox);
            Controls.Add(CloseButton);
            Font = new System.Drawing.Font("Meiryo UI",9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,128);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            ShowInTaskbar = false;
            Text = "ClockWidgetについて";
            Shown += About_Shown;
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 閉じるボタンが押されたときに処理します
        /// </summary>
        private void CloseButton_Click(object sender,EventArgs e) {
            Close();
        }

        /// <summary>
        /// フォーカスが設定されたときに処理します
        /// </summary>
        private void AboutTextBox_Enter(object sender,EventArgs e) {
            // Disabling the focused box moves focus to another control, and re-enabling it keeps
            // the text readable, so focus never stays in the text.
            AboutTextBox.Enabled = false;
            AboutTextBox.Enabled = true;
        }

        /// <summary>
        /// 閉じるボタンにカーソルがセットされたときに処理します
        /// </summary>
        private void CloseButton_MouseEnter(object sender,EventArgs e) {
            CloseButton.BackColor = MainForm.OnCursorButtonColor;
            // Repaints the form at once so the new colour shows without waiting.
            Refresh();
        }

        /// <summary>
        /// 閉じるボタンからカーソルが外れたときに処理します
        /// </summary>
        private void CloseButton_MouseLeave(object sender,EventArgs e) {
            CloseButton.BackColor = MainForm.DefaultButtonColor;
        }

        /// <summary>
        /// 公式サイトのリンクがクリックされた時に処理します
        /// </summary>
        private void OfficialWebLinkLabel_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e) {
            try {
                System.Diagnostics.Process.Start("https://software.example/?utm_medium=app&utm_source=clockwidget");
            }
            catch(Exception error) {
                // Logs the full exception text instead of letting the click handler throw.
                main.OutLogFile($"Webサイトを表示する処理で予期しないエラーが発生しました。\r\n{error.ToString()}",true);
            }
        }
    }
}
