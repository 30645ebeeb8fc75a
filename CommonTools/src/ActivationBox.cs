/*
 * Shows a modal dialog with the current product code in a read-only box and takes an activation
 * code. The constructor fills the product code from Activations and retitles the dialog for
 * clients. Showw creates, shows and disposes the form and returns its result. A matching code is
 * stored and closes the dialog with OK; a wrong one shows an error balloon and clears the input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Common.Tools
    {
    /// <summary>
	/// Product Activations dialog.
	/// </summary>

    public class ActivationBox : System.Windows.Forms.Form
        {

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox PcrIco;
        private System.Windows.Forms.TextBox TxtActKey;
        private System.Windows.Forms.Button BtnOk;
        private System.Windows.Forms.ErrorProvider HataBalonu;
        private System.Windows.Forms.Label LblActError;
        private System.Windows.Forms.RichTextBox RtxtProductKey;
        private System.Windows.Forms.ContextMenuStrip SagTusCopyClipbord;
        private System.Windows.Forms.ToolStripMenuItem MenuItemCopy;
        private System.ComponentModel.IContainer components = null;

        #region Show Activations Box
        public ActivationBox()
            {
            InitializeComponent();

            RtxtProductKey.Text = Activations.GetCurrentProductCode();

            if (Activations.IsClient == true) 
                this.Text = "Terminal Aktivasyonu";

            }

        public static System.Windows.Forms.DialogResult Showw()
            {
            System.Windows.Forms.DialogResult retVal;

            using (ActivationBox frm = new ActivationBox())
                {
                // The result is kept before the using block disposes the form, so the caller still
                // gets it.
                retVal = frm.ShowDialog();
                }

            return retVal;

            }

        private void BtnOk_Click(object sender, System.EventArgs e)
            {
            HataBalonu.Clear();

            // This is an exact, case-sensitive match with no trimming, so a trailing space fails.
            if (TxtActKey.Text == Activations.GetCurrentActCode())
                {
                Activations.SetCurrentActCode(TxtActKey.Text);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                } 
            else
                {
                
                // The error is tied to the empty label under the text box, so the balloon icon
                // appears there.
                HataBalonu.SetError(LblActError, "Aktivasyon Kodu Hatalı veya Eksik!");
                TxtActKey.Clear();
                TxtActKey.Focus();
                }
                                                 
            }
        #endregion

        private void SagTusCopyClipbord_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
            {
            // SourceControl is the control the menu was opened on, which is only RtxtProductKey.
            Control ctrl = this.SagTusCopyClipbord.SourceControl;

            if (e.ClickedItem == MenuItemCopy)
                {
                // Clipboard.SetText rejects empty text, so copying is skipped when there is none.
                if(ctrl.Text == string.Empty)
                    return;

                Clipboard.SetText(ctrl.Text);
                }
            } 

        private void InitializeComponent()
            {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ActivationBox));
            this.label1 = new System.Windows.Forms.Label();
            this.PcrIco = new System.Windows.Forms.PictureBox();
            this.TxtActKey = new System.Windows.Forms.TextBox();
            this.BtnOk = new System.Windows.Forms.Button();
            this.HataBalonu = new System.Windows.Forms.ErrorProvider(this.components);
            this.LblActError = new System.Windows.Forms.Label();
            this.RtxtProductKey = new System.Windows.Forms.RichTextBox();
            this.SagTusCopyClipbord = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
          ((System.ComponentModel.ISupportInitialize)(this.PcrIco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HataBalonu)).BeginInit();
            this.SagTusCopyClipbord.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(122, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "\"Ürün Anahtarını Satıcı Firmaya Bildiriniz\"";
            // 
            // PcrIco
            // 
            this.PcrIco.Image = ((System.Drawing.Image)(resources.GetObject("PcrIco.Image")));
            this.PcrIco.Location = new System.Drawing.Point(12, 12);
            this.PcrIco.Name = "PcrIco";
            this.PcrIco.Size = new System.Drawing.Size(99, 107);
            this.PcrIco.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PcrIco.TabIndex = 2;
            this.PcrIco.TabStop = false;
            // 
            // TxtActKey
            // 
            this.TxtActKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtActKey.Location = new System.Drawing.Point(117, 85);
            this.TxtActKey.MaxLength = 39;
            this.TxtActKey.Name = "TxtActKey";
            this.TxtActKey.Size = new System.Drawing.Size(184, 22);
            this.TxtActKey.TabIndex = 4;
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnOk.BackgroundImage")));
            this.BtnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnOk.Location = new System.Drawing.Point(307, 74);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(45, 45);
            this.BtnOk.TabIndex = 10;
            this.BtnOk.UseVisualStyleBackColor = false;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // HataBalonu
            // 
            this.HataBalonu.ContainerControl = this;
            // 
            // LblActError
            // 
            this.LblActError.AutoSize = true;
            this.LblActError.Location = new System.Drawing.Point(208, 110);
            this.LblActError.Name = "LblActError";
            this.LblActError.Size = new System.Drawing.Size(0, 13);
            this.LblActError.TabIndex = 11;
            // 
            // RtxtProductKey
            // 
            this.RtxtProductKey.BackColor = System.Drawing.SystemColors.Control;
            this.RtxtProductKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RtxtProductKey.ContextMenuStrip = this.SagTusCopyClipbord;
            this.RtxtProductKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.RtxtProductKey.Location = new System.Drawing.Point(123, 39);
            this.RtxtProductKey.Name = "RtxtProductKey";
            this.RtxtProductKey.ReadOnly = true;
            this.RtxtProductKey.Size = new System.Drawing.Size(225, 39);
            this.RtxtProductKey.TabIndex = 12;
            this.RtxtProductKey.TabStop = false;
            this.RtxtProductKey.Text = "";
            // 
            // SagTusCopyClipbord
            // 
            this.SagTusCopyClipbord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemCopy});
            this.SagTusCopyClipbord.Name = "SagTusMenuStrip1";
            this.SagTusCopyClipbord.Size = new System.Drawing.Size(117, 26);
            this.SagTusCopyClipbord.Text = "İşlem Detayını Göster";
            this.SagTusCopyClipbord.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.SagTusCopyClipbord_ItemClicked);
            // 
            // MenuItemCopy
            // 
            this.MenuItemCopy.Name = "MenuItemCopy";
            this.MenuItemCopy.Size = new System.Drawing.Size(116, 22);
            this.MenuItemCopy.Text = "Kopyala";
            // 
            // ActivationBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 131);
            this.Controls.Add(this.LblActError);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.TxtActKey);
            this.Controls.Add(this.PcrIco);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RtxtProductKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivationBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Ürün Aktivasyonu";
          ((System.ComponentModel.ISupportInitialize)(this.PcrIco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HataBalonu)).EndInit();
            this.SagTusCopyClipbord.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            }
        protected override void Dispose(bool disposing)
            {
               if (disposing && (components != null))
                {
                      components.Dispose();
                }
               base.Dispose(disposing);
            }       

        }


    }
