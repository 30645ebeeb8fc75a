namespace MarketSatis
{
    partial class UcSayim
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /** <summary> 
         Clean up any resources being used.
         </summary>
         <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
         */
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GrupIslemlerList = new System.Windows.Forms.GroupBox();
            this.DgListe = new System.Windows.Forms.DataGridView();
            this.GrupIslemAlan = new System.Windows.Forms.GroupBox();
            this.PcrQrCode = new System.Windows.Forms.PictureBox();
            this.BtnSayimOnay = new System.Windows.Forms.Button();
            this.TmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.DgClmnTarih = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgClmnBarkod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgClmnMiktar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgClmnCihazNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrupIslemlerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgListe)).BeginInit();
            this.GrupIslemAlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PcrQrCode)).BeginInit();
            this.SuspendLayout();
            // 
            // GrupIslemlerList
            // 
            this.GrupIslemlerList.Controls.Add(this.DgListe);
            this.GrupIslemlerList.Dock = System.Windows.Forms.DockStyle.Left;
            this.GrupIslemlerList.Location = new System.Drawing.Point(0, 0);
            this.GrupIslemlerList.MinimumSize = new System.Drawing.Size(384, 97);
            this.GrupIslemlerList.Name = "GrupIslemlerList";
            this.GrupIslemlerList.Padding = new System.Windows.Forms.Padding(6);
            this.GrupIslemlerList.Size = new System.Drawing.Size(695, 554);
            this.GrupIslemlerList.TabIndex = 228;
            this.GrupIslemlerList.TabStop = false;
            // 
            // DgListe
            // 
            this.DgListe.AllowUserToAddRows = false;
            this.DgListe.AllowUserToDeleteRows = false;
            this.DgListe.AllowUserToOrderColumns = true;
            this.DgListe.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.DgListe.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.DgListe.BackgroundColor = System.Drawing.Color.Khaki;
            this.DgListe.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgListe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.DgListe.ColumnHeadersHeight = 30;
            this.DgListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgListe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DgClmnTarih,
            this.DgClmnBarkod,
            this.DgClmnMiktar,
            this.DgClmnCihazNo});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgListe.DefaultCellStyle = dataGridViewCellStyle15;
            this.DgListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgListe.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DgListe.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DgListe.Location = new System.Drawing.Point(6, 19);
            this.DgListe.MultiSelect = false;
            this.DgListe.Name = "DgListe";
            this.DgListe.ReadOnly = true;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgListe.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.DgListe.RowHeadersVisible = false;
            this.DgListe.RowHeadersWidth = 24;
            this.DgListe.RowTemplate.Height = 35;
            this.DgListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgListe.Size = new System.Drawing.Size(683, 529);
            this.DgListe.StandardTab = true;
            this.DgListe.TabIndex = 217;
            this.DgListe.TabStop = false;
            // 
            // GrupIslemAlan
            // 
            this.GrupIslemAlan.Controls.Add(this.PcrQrCode);
            this.GrupIslemAlan.Location = new System.Drawing.Point(701, 0);
            this.GrupIslemAlan.Name = "GrupIslemAlan";
            this.GrupIslemAlan.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.GrupIslemAlan.Size = new System.Drawing.Size(200, 176);
            this.GrupIslemAlan.TabIndex = 230;
            this.GrupIslemAlan.TabStop = false;
            // 
            // PcrQrCode
            // 
            this.PcrQrCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PcrQrCode.Location = new System.Drawing.Point(6, 13);
            this.PcrQrCode.Name = "PcrQrCode";
            this.PcrQrCode.Size = new System.Drawing.Size(188, 157);
            this.PcrQrCode.TabIndex = 0;
            this.PcrQrCode.TabStop = false;
            // 
            // BtnSayimOnay
            // 
            this.BtnSayimOnay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnSayimOnay.Image = global::MarketSatis.Properties.Resources.confirmdelivery48;
            this.BtnSayimOnay.Location = new System.Drawing.Point(707, 214);
            this.BtnSayimOnay.Name = "BtnSayimOnay";
            this.BtnSayimOnay.Size = new System.Drawing.Size(188, 101);
            this.BtnSayimOnay.TabIndex = 224;
            this.BtnSayimOnay.Text = "Sayım Onay";
            this.BtnSayimOnay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSayimOnay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSayimOnay.UseVisualStyleBackColor = false;
            this.BtnSayimOnay.Click += new System.EventHandler(this.BtnSayimOnay_Click);
            // 
            // TmrRefresh
            // 
            this.TmrRefresh.Interval = 7000;
            this.TmrRefresh.Tick += new System.EventHandler(this.TmrRefresh_Tick);
            // 
            // DgClmnTarih
            // 
            this.DgClmnTarih.DataPropertyName = "Tarih";
            this.DgClmnTarih.HeaderText = "Tarih";
            this.DgClmnTarih.Name = "DgClmnTarih";
            this.DgClmnTarih.ReadOnly = true;
            // 
            // DgClmnBarkod
            // 
            this.DgClmnBarkod.DataPropertyName = "Barkod";
            this.DgClmnBarkod.HeaderText = "Barkod";
            this.DgClmnBarkod.Name = "DgClmnBarkod";
            this.DgClmnBarkod.ReadOnly = true;
            // 
            // DgClmnMiktar
            // 
            this.DgClmnMiktar.DataPropertyName = "Miktar";
            this.DgClmnMiktar.HeaderText = "Miktar";
            this.DgClmnMiktar.Name = "DgClmnMiktar";
            this.DgClmnMiktar.ReadOnly = true;
            // 
            // DgClmnCihazNo
            // 
            this.DgClmnCihazNo.DataPropertyName = "DeviceId";
            this.DgClmnCihazNo.HeaderText = "Cihaz No";
            this.DgClmnCihazNo.Name = "DgClmnCihazNo";
            this.DgClmnCihazNo.ReadOnly = true;
            // 
            // UcSayim
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BtnSayimOnay);
            this.Controls.Add(this.GrupIslemAlan);
            this.Controls.Add(this.GrupIslemlerList);
            this.Name = "UcSayim";
            this.Size = new System.Drawing.Size(918, 554);
            this.ParentChanged += new System.EventHandler(this.UcSayim_ParentChanged);
            this.GrupIslemlerList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgListe)).EndInit();
            this.GrupIslemAlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PcrQrCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox GrupIslemlerList;
        private System.Windows.Forms.DataGridView DgListe;
        private System.Windows.Forms.GroupBox GrupIslemAlan;
        private System.Windows.Forms.Button BtnSayimOnay;
        private System.Windows.Forms.PictureBox PcrQrCode;
        private System.Windows.Forms.Timer TmrRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgClmnTarih;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgClmnBarkod;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgClmnMiktar;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgClmnCihazNo;
    }
}
