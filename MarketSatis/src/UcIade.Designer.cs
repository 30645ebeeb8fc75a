namespace MarketSatis
{
    partial class UcIade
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GrupMlz = new System.Windows.Forms.GroupBox();
            this.LblSeciliUrun = new System.Windows.Forms.Label();
            this.BtnBos = new System.Windows.Forms.Button();
            this.TxtTutar = new Common.Tools.TxtPara();
            this.BtnKalemSil = new System.Windows.Forms.Button();
            this.BtnMlzSec = new System.Windows.Forms.Button();
            this.NmrMiktar = new Common.Tools.NumericLeftRight();
            this.TxtBarkod = new System.Windows.Forms.TextBox();
            this.BtnMlzTemizle = new System.Windows.Forms.Button();
            this.BtnMiktarSec = new System.Windows.Forms.Button();
            this.BtnSepeteEkle = new System.Windows.Forms.Button();
            this.GrupIslemlerList = new System.Windows.Forms.GroupBox();
            this.DgSepet = new System.Windows.Forms.DataGridView();
            this.GrupIslemAlan = new System.Windows.Forms.GroupBox();
            this.BtnIadeOnay = new System.Windows.Forms.Button();
            this.GrupMlz.SuspendLayout();
            this.GrupIslemlerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgSepet)).BeginInit();
            this.GrupIslemAlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrupMlz
            // 
            this.GrupMlz.Controls.Add(this.LblSeciliUrun);
            this.GrupMlz.Controls.Add(this.BtnBos);
            this.GrupMlz.Controls.Add(this.TxtTutar);
            this.GrupMlz.Controls.Add(this.BtnKalemSil);
            this.GrupMlz.Controls.Add(this.BtnMlzSec);
            this.GrupMlz.Controls.Add(this.NmrMiktar);
            this.GrupMlz.Controls.Add(this.TxtBarkod);
            this.GrupMlz.Controls.Add(this.BtnMlzTemizle);
            this.GrupMlz.Controls.Add(this.BtnMiktarSec);
            this.GrupMlz.Controls.Add(this.BtnSepeteEkle);
            this.GrupMlz.Location = new System.Drawing.Point(3, 3);
            this.GrupMlz.MinimumSize = new System.Drawing.Size(384, 97);
            this.GrupMlz.Name = "GrupMlz";
            this.GrupMlz.Size = new System.Drawing.Size(489, 159);
            this.GrupMlz.TabIndex = 229;
            this.GrupMlz.TabStop = false;
            // 
            // LblSeciliUrun
            // 
            this.LblSeciliUrun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblSeciliUrun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSeciliUrun.Font = new System.Drawing.Font("Consolas", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LblSeciliUrun.ForeColor = System.Drawing.Color.DarkGreen;
            this.LblSeciliUrun.Location = new System.Drawing.Point(6, 107);
            this.LblSeciliUrun.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.LblSeciliUrun.Name = "LblSeciliUrun";
            this.LblSeciliUrun.Size = new System.Drawing.Size(477, 43);
            this.LblSeciliUrun.TabIndex = 227;
            this.LblSeciliUrun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnBos
            // 
            this.BtnBos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBos.Location = new System.Drawing.Point(341, 57);
            this.BtnBos.Name = "BtnBos";
            this.BtnBos.Size = new System.Drawing.Size(45, 43);
            this.BtnBos.TabIndex = 225;
            this.BtnBos.TabStop = false;
            this.BtnBos.UseVisualStyleBackColor = false;
            // 
            // TxtTutar
            // 
            this.TxtTutar.BackColor = System.Drawing.Color.YellowGreen;
            this.TxtTutar.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtTutar.DoubleValue = 0D;
            this.TxtTutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.TxtTutar.Formatted = false;
            this.TxtTutar.Location = new System.Drawing.Point(239, 17);
            this.TxtTutar.Name = "TxtTutar";
            this.TxtTutar.Size = new System.Drawing.Size(148, 31);
            this.TxtTutar.TabIndex = 224;
            this.TxtTutar.Text = "0,00";
            this.TxtTutar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BtnKalemSil
            // 
            this.BtnKalemSil.BackgroundImage = global::MarketSatis.Properties.Resources.Sil_32;
            this.BtnKalemSil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnKalemSil.Location = new System.Drawing.Point(290, 57);
            this.BtnKalemSil.Name = "BtnKalemSil";
            this.BtnKalemSil.Size = new System.Drawing.Size(45, 43);
            this.BtnKalemSil.TabIndex = 221;
            this.BtnKalemSil.TabStop = false;
            this.BtnKalemSil.UseVisualStyleBackColor = false;
            // 
            // BtnMlzSec
            // 
            this.BtnMlzSec.BackgroundImage = global::MarketSatis.Properties.Resources.stock;
            this.BtnMlzSec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnMlzSec.Location = new System.Drawing.Point(189, 16);
            this.BtnMlzSec.Name = "BtnMlzSec";
            this.BtnMlzSec.Size = new System.Drawing.Size(33, 33);
            this.BtnMlzSec.TabIndex = 2;
            this.BtnMlzSec.TabStop = false;
            this.BtnMlzSec.UseVisualStyleBackColor = false;
            this.BtnMlzSec.Click += new System.EventHandler(this.BtnMlzSec_Click);
            // 
            // NmrMiktar
            // 
            this.NmrMiktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F);
            this.NmrMiktar.Location = new System.Drawing.Point(6, 58);
            this.NmrMiktar.Maximum = 100D;
            this.NmrMiktar.Minimum = 0D;
            this.NmrMiktar.MinimumSize = new System.Drawing.Size(130, 30);
            this.NmrMiktar.Name = "NmrMiktar";
            this.NmrMiktar.Size = new System.Drawing.Size(180, 40);
            this.NmrMiktar.TabIndex = 223;
            this.NmrMiktar.Value = 1D;
            this.NmrMiktar.ValueBackColor = System.Drawing.Color.Red;
            this.NmrMiktar.ValueForeColor = System.Drawing.Color.White;
            // 
            // TxtBarkod
            // 
            this.TxtBarkod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.TxtBarkod.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtBarkod.Location = new System.Drawing.Point(6, 17);
            this.TxtBarkod.Name = "TxtBarkod";
            this.TxtBarkod.Size = new System.Drawing.Size(180, 31);
            this.TxtBarkod.TabIndex = 0;
            this.TxtBarkod.TabStop = false;
            this.TxtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtMlzBarkod_KeyDown);
            // 
            // BtnMlzTemizle
            // 
            this.BtnMlzTemizle.BackgroundImage = global::MarketSatis.Properties.Resources.cleaning;
            this.BtnMlzTemizle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnMlzTemizle.Location = new System.Drawing.Point(239, 57);
            this.BtnMlzTemizle.Name = "BtnMlzTemizle";
            this.BtnMlzTemizle.Size = new System.Drawing.Size(45, 43);
            this.BtnMlzTemizle.TabIndex = 220;
            this.BtnMlzTemizle.TabStop = false;
            this.BtnMlzTemizle.UseVisualStyleBackColor = false;
            this.BtnMlzTemizle.Click += new System.EventHandler(this.BtnMlzTemizle_Click);
            // 
            // BtnMiktarSec
            // 
            this.BtnMiktarSec.BackgroundImage = global::MarketSatis.Properties.Resources.numpad;
            this.BtnMiktarSec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnMiktarSec.Location = new System.Drawing.Point(189, 57);
            this.BtnMiktarSec.Name = "BtnMiktarSec";
            this.BtnMiktarSec.Size = new System.Drawing.Size(45, 43);
            this.BtnMiktarSec.TabIndex = 219;
            this.BtnMiktarSec.TabStop = false;
            this.BtnMiktarSec.UseVisualStyleBackColor = false;
            // 
            // BtnSepeteEkle
            // 
            this.BtnSepeteEkle.BackgroundImage = global::MarketSatis.Properties.Resources.sepet_icon;
            this.BtnSepeteEkle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnSepeteEkle.Location = new System.Drawing.Point(393, 15);
            this.BtnSepeteEkle.Name = "BtnSepeteEkle";
            this.BtnSepeteEkle.Size = new System.Drawing.Size(90, 86);
            this.BtnSepeteEkle.TabIndex = 222;
            this.BtnSepeteEkle.TabStop = false;
            this.BtnSepeteEkle.UseVisualStyleBackColor = false;
            this.BtnSepeteEkle.Click += new System.EventHandler(this.BtnSepeteEkle_Click);
            // 
            // GrupIslemlerList
            // 
            this.GrupIslemlerList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrupIslemlerList.Controls.Add(this.DgSepet);
            this.GrupIslemlerList.Location = new System.Drawing.Point(3, 163);
            this.GrupIslemlerList.MinimumSize = new System.Drawing.Size(384, 97);
            this.GrupIslemlerList.Name = "GrupIslemlerList";
            this.GrupIslemlerList.Padding = new System.Windows.Forms.Padding(6);
            this.GrupIslemlerList.Size = new System.Drawing.Size(695, 388);
            this.GrupIslemlerList.TabIndex = 228;
            this.GrupIslemlerList.TabStop = false;
            // 
            // DgSepet
            // 
            this.DgSepet.AllowUserToAddRows = false;
            this.DgSepet.AllowUserToDeleteRows = false;
            this.DgSepet.AllowUserToOrderColumns = true;
            this.DgSepet.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.DgSepet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgSepet.BackgroundColor = System.Drawing.Color.Khaki;
            this.DgSepet.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgSepet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgSepet.ColumnHeadersHeight = 30;
            this.DgSepet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DarkGreen;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgSepet.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgSepet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgSepet.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DgSepet.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DgSepet.Location = new System.Drawing.Point(6, 19);
            this.DgSepet.MultiSelect = false;
            this.DgSepet.Name = "DgSepet";
            this.DgSepet.ReadOnly = true;
            this.DgSepet.RowHeadersVisible = false;
            this.DgSepet.RowHeadersWidth = 24;
            this.DgSepet.RowTemplate.Height = 35;
            this.DgSepet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgSepet.Size = new System.Drawing.Size(683, 363);
            this.DgSepet.StandardTab = true;
            this.DgSepet.TabIndex = 217;
            this.DgSepet.TabStop = false;
            // 
            // GrupIslemAlan
            // 
            this.GrupIslemAlan.Controls.Add(this.BtnIadeOnay);
            this.GrupIslemAlan.Location = new System.Drawing.Point(498, 3);
            this.GrupIslemAlan.Name = "GrupIslemAlan";
            this.GrupIslemAlan.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.GrupIslemAlan.Size = new System.Drawing.Size(200, 159);
            this.GrupIslemAlan.TabIndex = 230;
            this.GrupIslemAlan.TabStop = false;
            // 
            // BtnIadeOnay
            // 
            this.BtnIadeOnay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnIadeOnay.Image = global::MarketSatis.Properties.Resources.confirmdelivery48;
            this.BtnIadeOnay.Location = new System.Drawing.Point(9, 15);
            this.BtnIadeOnay.Name = "BtnIadeOnay";
            this.BtnIadeOnay.Size = new System.Drawing.Size(182, 135);
            this.BtnIadeOnay.TabIndex = 224;
            this.BtnIadeOnay.Text = "İade Onay";
            this.BtnIadeOnay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnIadeOnay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnIadeOnay.UseVisualStyleBackColor = false;
            this.BtnIadeOnay.Click += new System.EventHandler(this.BtnIadeOnay_Click);
            // 
            // UcIade
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.GrupIslemAlan);
            this.Controls.Add(this.GrupMlz);
            this.Controls.Add(this.GrupIslemlerList);
            this.Name = "UcIade";
            this.Size = new System.Drawing.Size(895, 554);
            this.ParentChanged += new System.EventHandler(this.UcIade_ParentChanged);
            this.GrupMlz.ResumeLayout(false);
            this.GrupMlz.PerformLayout();
            this.GrupIslemlerList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgSepet)).EndInit();
            this.GrupIslemAlan.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox GrupMlz;
        private System.Windows.Forms.Button BtnBos;
        private Common.Tools.TxtPara TxtTutar;
        private System.Windows.Forms.Button BtnKalemSil;
        private System.Windows.Forms.Button BtnMlzSec;
        private Common.Tools.NumericLeftRight NmrMiktar;
        private System.Windows.Forms.TextBox TxtBarkod;
        private System.Windows.Forms.Button BtnMlzTemizle;
        private System.Windows.Forms.Button BtnMiktarSec;
        private System.Windows.Forms.Button BtnSepeteEkle;
        private System.Windows.Forms.GroupBox GrupIslemlerList;
        private System.Windows.Forms.DataGridView DgSepet;
        private System.Windows.Forms.GroupBox GrupIslemAlan;
        private System.Windows.Forms.Button BtnIadeOnay;
        private System.Windows.Forms.Label LblSeciliUrun;
    }
}
