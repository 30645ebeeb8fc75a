/*
 * Builds small WinForms dialogs in code: an input box, a borderless notice that closes itself, and
 * MessageBox wrappers with fixed button and icon sets. ShowInputBox and ShowAutoClose create their
 * form, show it modally, then dispose the form and the label font they made. The notice is closed
 * by a System.Threading.Timer whose callback runs off the UI thread. Tmr_Tick therefore marshals
 * the close through Invoke onto the form's thread before InvokeMbx calls Close.
 */
using Common.Tools.Properties;
using System;
using System.Drawing;
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace Common.Tools
{ 
    public class MsgBoxEx
    {

        /// <summary>
        /// Gönderilen input tpye e göre TextboxÖzellikleriönayarlanır
        /// Kabul edilen input typelar Number,Decimal,Password,None
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowInputBox(string text, string caption, ref string inputText,
            InputTypes inputType = InputTypes.None)
        {
            // inputText is both the starting text and the result: after the dialog closes it is
            // overwritten with the box's text, whichever way the dialog was closed.
            Form form = new Form();
            TextBox txtInput = new TextBox { Text = inputText };
                FlowLayoutPanel bottomPanele = new FlowLayoutPanel();
            Label label = new Label();
            Button okButton = new Button();

            form.Size = new Size(308, 185);
            form.Text = caption;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.Icon = Resources.filemgmt_236;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.BackColor = Color.White;


            bottomPanele.BackColor = SystemColors.Control;
            bottomPanele.Padding = new Padding(0, 6, 5, 0);
            bottomPanele.RightToLeft = RightToLeft.Yes;
            bottomPanele.TabIndex = 1;
            bottomPanele.Size = new Size(299, 40);
            bottomPanele.Dock = DockStyle.Bottom;

            okButton.Margin = new Padding(0, 0, 5, 0);
            okButton.Size = new Size(75, 28);
            okButton.Name = "BtnOk";
            okButton.Text = "Tamam";
            okButton.TabIndex = 1;
            okButton.DialogResult = DialogResult.OK;
            bottomPanele.Controls.Add(okButton);

            label.Font = new Font("Microsoft Sans Serif", 9.0f);
            label.Location = new Point(12, 23);
            label.AutoSize = true;
            label.Text = text;
            
            if (inputType == InputTypes.Number)
            {
                txtInput = new TxtRakam { Text = inputText };
            }

            if (inputType == InputTypes.Decimal)
            {
                txtInput = new TxtMiktar { DoubleValue = inputText.ToDouble() };
            }

            // These settings follow the replacement so they apply to the box actually added to the
            // form.
            txtInput.KeyDown += TxtInput_KeyDown;
            txtInput.Size = new Size(180, 20);
            txtInput.TabIndex = 0;

            if (inputType == InputTypes.Password)
                txtInput.PasswordChar = '*';


            txtInput.Focus();
            txtInput.SelectAll();

            form.Controls.AddRange(new Control[] { label, txtInput, bottomPanele });
            int clientWidth = form.ClientSize.Width;
            // Height fits the content: twice the label's top offset plus the label, panel and text
            // box heights. Example: label 15, panel 40, text box 20 gives 23*2+15+40+20 = 121
            // pixels.
            int clientHeight = label.Location.Y * 2 + label.Height + bottomPanele.Height + txtInput.Height;
            form.ClientSize = new Size(clientWidth, clientHeight);
            // Placed 30 pixels above the docked panel's top edge, which is only final after
            // ClientSize is set.
            txtInput.Location = new Point(57, bottomPanele.Location.Y - 30);

            form.ShowDialog();
            inputText = txtInput.Text;
            label.Font.Dispose();
            form.Dispose();

            return form.DialogResult;
        }

        /// <summary>
        /// Enter ends the dialog with OK by setting the parent form's DialogResult; the cast needs
        /// the box to sit directly on a Form, as ShowInputBox places it.
        /// </summary>
        private static void TxtInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ((Form)((TextBox)sender).Parent).DialogResult = DialogResult.OK;
        }

        //OTURUM KAPALI GİBİ BİLGİLENDİRMELERİ BELİRTİLEN SÜRE GÖSTERİP KAPATIR
        public static void ShowAutoClose(string text, int timeout, bool playasterixbip = false)
        {
            Form form = new Form();
            Label label = new Label();
            form.Size = new Size(308, 185);
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.ShowIcon = false;
            form.ShowInTaskbar = false;
            form.ControlBox = false;
            form.AutoScaleMode = AutoScaleMode.Dpi;
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.CenterScreen;

            label.Location = new Point(12, 23);
            label.AutoSize = false;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                ((byte)(162)));
            label.BorderStyle = BorderStyle.FixedSingle;
            label.Text = text;
            label.Dock = DockStyle.Fill;

            form.Controls.Add(label);
            // Fires once after timeout milliseconds (period 0 means no repeat) and hands the form
            // to Tmr_Tick, whose close lets ShowDialog return.
            var tmr = new System.Threading.Timer(Tmr_Tick, form, timeout, 0);
            if (playasterixbip)
                SystemSounds.Asterisk.Play();
            form.ShowDialog();
            tmr.Dispose();
            label.Font.Dispose();
            form.Dispose();
        }

        public static void ShowAutoClose(string text, bool playasterixbip = false)
        {
            // Display time is 50 ms per character, clamped to 1.5 to 6 seconds. Example: 40
            // characters give 2000 ms, 10 give 1500, 200 give 6000.
            int zaman = text.Length * 50;
            if (zaman < 1500) zaman = 1500;
            if (zaman > 6000) zaman = 6000;
            ShowAutoClose(text, zaman, playasterixbip);
        }

        /// <summary>
        /// Every public Show variant below funnels here, differing only in buttons, icon and
        /// default caption.
        /// </summary>
        private static DialogResult Show(string text, string caption, MessageBoxButtons buttons,
            MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text)
        {
            return Show(text, null);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult ShowYesNoInf(string text, string caption = "Uyarı!")
        {
            return Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
        }

        public static DialogResult ShowYesNoQue(string text, string caption = "Bilgi!")
        {
            return Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult ShowOKCancelInf(string msg, string caption = "Uyarı!")
        {
            return Show(msg, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
        }

        public static DialogResult ShowOKCancelWar(string text, string caption = "Dikkat!")
        {
            return Show(text, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
        }

        public static DialogResult ShowOKInf(string text, string caption = "Bilgi!")
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static DialogResult ShowOKWar(string text, string caption = "Uyarı!")
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static DialogResult ShowOKErr(string text, string caption = "Hata!")
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static DialogResult ShowOKStp(string text, string caption = "Uyarı!")
        {
            // Same buttons and icon as ShowOKErr; only the default caption differs.
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private static void Tmr_Tick(object obj)
        {
            // Called on a timer thread; when that is not the form's thread, Invoke runs InvokeMbx
            // on the form's own thread and waits for it.
            if (obj is Form)
            {
                if (((Form)obj).InvokeRequired)
                {
                    ((Form)obj).Invoke(new Action<Form>(InvokeMbx), (Form)obj);
                    return;
                }
                InvokeMbx((Form)obj);
            }
        }

        private static void InvokeMbx(Form mbx)
        {
            mbx.Close();
        }
    }
}
