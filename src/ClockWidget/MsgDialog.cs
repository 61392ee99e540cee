/*
 * Shows a message box replacement whose height follows the message text, whose buttons follow a
 * MessageBoxButtons value, and which is centred on the calling form. The constructor sizes the
 * form, sets up the buttons and computes the position while the form is fully transparent; the
 * Shown handler brings it to the front, copies main's title and makes it visible after a short
 * delay. The DialogResult of the clicked button becomes the dialog's result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ClockWidget
{
    public class MsgDialog : Form
    {
        /// <summary>
        /// メインフォームへの参照
        /// </summary>
        public MainForm main { get; set; }
        /// <summary>
        /// The main property is assigned after construction, so errors logged here are skipped when
        /// it is still null.
        /// </summary>
        public MsgDialog(string msg, MessageBoxButtons buttonType, Form callerForm)
        {
            InitializeComponent();
            // The form starts invisible so the resize and repositioning below are not seen;
            // MsgDialog_Shown restores full opacity.
            Opacity = 0;

            try
            {
                // メッセージテキスト表示設定 => 入力テキストが空でも「MsgTextBox.Text」を空にしないこと。※空だと、MsgTextBox_Enter動作で表示エラーが発生する。
                MsgTextBox.Text = msg;
                MsgTextBox.SelectionStart = 0;
                MsgTextBox.SelectionLength = 0;

                // 「MsgTextBox」の埋め込みテキストに合わせて、「MsgDialog」の高さを変更
                using (Graphics g = MsgTextBox.CreateGraphics())
                {
                    // The text is measured wrapped to the box width: a 40-pixel measurement gives
                    // a 50-pixel box, and with the box at top 13 and 39-pixel buttons the form
                    // becomes 13 + 50 + 39 + 70 = 172 high.
                    SizeF size = g.MeasureString(MsgTextBox.Text, MsgTextBox.Font, MsgTextBox.ClientSize.Width);
                    MsgTextBox.Height = (int)Math.Ceiling(size.Height) + 10;
                    this.Height = MsgTextBox.Top + MsgTextBox.Height + Button1.Height + 70;
                }

                // ボタン表示
                Button2.Visible = false;
                Button3.Visible = false;
                // Button1 is the rightmost slot, Button2 to its left, Button3 furthest left, so
                // cancel or no always sits on the right and the affirmative choice gets focus;
                // unlisted button types fall back to a single OK.
                switch (buttonType)
                {
                    case MessageBoxButtons.OK:
                        Button1.Visible = true;
                        Button1.Text = "OK";
                        Button1.DialogResult = DialogResult.OK;
                        Button1.Focus();
                        break;
                    case MessageBoxButtons.OKCancel:
                        Button1.Visible = true;
                        Button1.Text = "キャンセル";
                        Button1.DialogResult = DialogResult.Cancel;
                        Button2.Visible = true;
                        Button2.Text = "OK";
                        Button2.DialogResult = DialogResult.OK;
                        Button2.Focus();
                        break;
                    case MessageBoxButtons.YesNo:
                        Button1.Visible = true;
                        Button1.Text = "いいえ";
                        Button1.DialogResult = DialogResult.No;
                        Button2.Visible = true;
                        Button2.Text = "はい";
                        Button2.DialogResult = DialogResult.Yes;
                        Button2.Focus();
                        break;
                    case MessageBoxButtons.YesNoCancel:
                        Button1.Visible = true;
                        Button1.Text = "キャンセル";
                        Button1.DialogResult = DialogResult.Cancel;
                        Button2.Visible = true;
                        Button2.Text = "いいえ";
                        Button2.DialogResult = DialogResult.No;
                        Button3.Visible = true;
                        Button3.Text = "はい";
                        Button3.DialogResult = DialogResult.Yes;
                        Button3.Focus();
                        break;
                    default:
                        Button1.Visible = true;
                        Button1.Text = "OK";
                        Button1.DialogResult = DialogResult.OK;
                        Button1.Focus();
                        break;
                }

                // Centring runs last because it uses the height computed above.
                MoveCenterPosi(callerForm);
            }
            catch (Exception ex)
            {
                main?.OutLogFile("ダイアログ表示で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }

        }

        // MsgDialogがアクティブになったとき
        private async void MsgDialog_Shown(object sender, EventArgs e)
        {
            // Switching TopMost on and off brings the dialog in front of other windows without
            // leaving it always on top.
            this.Activate();
            this.TopMost = true;
            this.TopMost = false;
            // main must be set before the dialog is shown, since its title is read here without a
            // null check.
            this.Text = main.Text;
            this.ActiveControl = null;
            // The 100 ms wait lets the dialog finish drawing before it becomes visible.
            await Task.Delay(100);
            Opacity = 1;
        }

        /// <summary>
        /// 呼び出し元フォームの中央に配置するメソッド
        /// </summary>
        public void MoveCenterPosi(Form callerForm)
        {
            try
            {
                this.StartPosition = FormStartPosition.Manual;
                // 表示するウィンドウの中央の位置を計算
                int callerCenterX = callerForm.Location.X + callerForm.Width / 2;
                int callerCenterY = callerForm.Location.Y + callerForm.Height / 2;

                // フォームを中央に配置するための新しい位置を設定
                Location = new System.Drawing.Point(callerCenterX - (this.Width / 2), callerCenterY - (this.Height / 2));
            }
            catch (Exception ex)
            {      
                main?.OutLogFile("メッセージダイアログの表示位置調整処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        // フォームを閉じる:ボタンクリック
        private void CommonButton_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            // Setting the form's DialogResult closes a modal dialog and returns that value to the
            // caller.
            this.DialogResult = btn.DialogResult;
        }
        /// <summary>
        /// メッセージ欄のフォーカスを外す
        /// </summary>
        private void MsgTextBox_Enter(object sender, EventArgs e)
        {
            // Toggling Enabled moves focus off the read-only message so no caret appears in it.
            MsgTextBox.Enabled = false;
            MsgTextBox.Enabled = true;
        }
        // 決定ボタンON
        private void CommonButton_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Disabled buttons keep their colour; only enabled ones show the hover colour from
            // MainForm.
            if (btn.Enabled)
            {
                btn.BackColor = MainForm.OnCursorButtonColor;
            }
        }
        // 決定キャンセルOFF
        private void CommonButton_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Enabled)
            {
                btn.BackColor = MainForm.DefaultButtonColor;
            }
        }
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which here owns the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsgDialog));
            this.Button2 = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.MsgTextBox = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // Button2
            // 
            this.Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button2.Location = new System.Drawing.Point(261, 79);
            this.Button2.Margin = new System.Windows.Forms.Padding(4);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(108, 39);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "ボタン2";
            this.Button2.UseVisualStyleBackColor = false;
            this.Button2.Click += new System.EventHandler(this.CommonButton_Click);
            this.Button2.MouseEnter += new System.EventHandler(this.CommonButton_MouseEnter);
            this.Button2.MouseLeave += new System.EventHandler(this.CommonButton_MouseLeave);
            // 
            // Button1
            // 
            this.Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.Button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button1.Location = new System.Drawing.Point(377, 79);
            this.Button1.Margin = new System.Windows.Forms.Padding(4);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(108, 39);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "ボタン1";
            this.Button1.UseVisualStyleBackColor = false;
            this.Button1.Click += new System.EventHandler(this.CommonButton_Click);
            this.Button1.MouseEnter += new System.EventHandler(this.CommonButton_MouseEnter);
            this.Button1.MouseLeave += new System.EventHandler(this.CommonButton_MouseLeave);
            // 
            // Button3
            // 
            this.Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.Button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button3.Location = new System.Drawing.Point(145, 79);
            this.Button3.Margin = new System.Windows.Forms.Padding(4);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(108, 39);
            this.Button3.TabIndex = 3;
            this.Button3.Text = "ボタン3";
            this.Button3.UseVisualStyleBackColor = false;
            this.Button3.Click += new System.EventHandler(this.CommonButton_Click);
            this.Button3.MouseEnter += new System.EventHandler(this.CommonButton_MouseEnter);
            this.Button3.MouseLeave += new System.EventHandler(this.CommonButton_MouseLeave);
            // 
            // MsgTextBox
            // 
            this.MsgTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MsgTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.MsgTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MsgTextBox.Location = new System.Drawing.Point(13, 13);
            this.MsgTextBox.Multiline = true;
            this.MsgTextBox.Name = "MsgTextBox";
            this.MsgTextBox.ReadOnly = true;
            this.MsgTextBox.Size = new System.Drawing.Size(472, 54);
            this.MsgTextBox.TabIndex = 0;
            this.MsgTextBox.Text = "ここにメッセージを表示\r\nここにメッセージを表示\r\nここにメッセージを表示";
            this.MsgTextBox.Enter += new System.EventHandler(this.MsgTextBox_Enter);
            // 
            // toolTip
            // 
            this.toolTip.BackColor = System.Drawing.Color.Azure;
            // 
            // MsgDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(498, 131);
            this.ControlBox = false;
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.MsgTextBox);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "ClockWidget";
            this.Shown += new System.EventHandler(this.MsgDialog_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button Button2;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.Button Button3;
        private System.Windows.Forms.TextBox MsgTextBox;
        private System.Windows.Forms.ToolTip toolTip;

        #endregion
    }
}
