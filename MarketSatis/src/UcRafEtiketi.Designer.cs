namespace MarketSatis
{
    partial class UcRafEtiketi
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CmbTipler = new System.Windows.Forms.ComboBox();
            this.CmbIller = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DgBaskiList = new System.Windows.Forms.DataGridView();
            this.DgColStokKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgColStokAdı = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgColFiyati = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgColOldFiyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgColMaliyeti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgColKdvKisim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgColMensei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgColYerliUretim = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DgStokList = new System.Windows.Forms.DataGridView();
            this.GrupAraBul = new System.Windows.Forms.GroupBox();
            this.TxtAraBul = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.BtnTipTemizle = new System.Windows.Forms.Button();
            this.BtnMnsGuncelle = new System.Windows.Forms.Button();
            this.BtnRemoveToList = new System.Windows.Forms.Button();
            this.BtnListToAdd = new System.Windows.Forms.Button();
            this.SpliterMain = new System.Windows.Forms.SplitContainer();
            this.PanelSag = new System.Windows.Forms.Panel();
            this.PanelTop = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnBaskiKaydet = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgBaskiList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgStokList)).BeginInit();
            this.GrupAraBul.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpliterMain)).BeginInit();
            this.SpliterMain.Panel1.SuspendLayout();
            this.SpliterMain.Panel2.SuspendLayout();
            this.SpliterMain.SuspendLayout();
            this.PanelSag.SuspendLayout();
            this.PanelTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CmbTipler
            // 
            this.CmbTipler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CmbTipler.FormattingEnabled = true;
            this.CmbTipler.Location = new System.Drawing.Point(6, 18);
            this.CmbTipler.Name = "CmbTipler";
            this.CmbTipler.Size = new System.Drawing.Size(176, 24);
            this.CmbTipler.TabIndex = 240;
            this.CmbTipler.SelectedIndexChanged += new System.EventHandler(this.CmbTipler_SelectedIndexChanged);
            this.CmbTipler.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbNoHandled_KeyPress);
            // 
            // CmbIller
            // 
            this.CmbIller.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbIller.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbIller.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CmbIller.FormattingEnabled = true;
            this.CmbIller.Items.AddRange(new object[] {
            "TÜRKİYE"});
            this.CmbIller.Location = new System.Drawing.Point(12, 187);
            this.CmbIller.Name = "CmbIller";
            this.CmbIller.Size = new System.Drawing.Size(153, 24);
            this.CmbIller.TabIndex = 235;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 226);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 234;
            this.label1.Text = "Baskı Listesi";
            // 
            // DgBaskiList
            // 
            this.DgBaskiList.AllowUserToAddRows = false;
            this.DgBaskiList.AllowUserToDeleteRows = false;
            this.DgBaskiList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.DgBaskiList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgBaskiList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DgBaskiList.ColumnHeadersHeight = 24;
            this.DgBaskiList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgBaskiList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DgColStokKodu,
            this.DgColStokAdı,
            this.DgColFiyati,
            this.DgColOldFiyat,
            this.DgColMaliyeti,
            this.DgColKdvKisim,
            this.DgColMensei,
            this.DgColYerliUretim});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgBaskiList.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgBaskiList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgBaskiList.GridColor = System.Drawing.SystemColors.ControlLight;
            this.DgBaskiList.Location = new System.Drawing.Point(0, 0);
            this.DgBaskiList.MultiSelect = false;
            this.DgBaskiList.Name = "DgBaskiList";
            this.DgBaskiList.RowHeadersVisible = false;
            this.DgBaskiList.RowHeadersWidth = 25;
            this.DgBaskiList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgBaskiList.Size = new System.Drawing.Size(899, 234);
            this.DgBaskiList.StandardTab = true;
            this.DgBaskiList.TabIndex = 233;
            this.DgBaskiList.SelectionChanged += new System.EventHandler(this.DgBaskiList_SelectionChanged);
            this.DgBaskiList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DgBaskiList_MouseDoubleClick);
            // 
            // DgColStokKodu
            // 
            this.DgColStokKodu.HeaderText = "StokKodu";
            this.DgColStokKodu.Name = "DgColStokKodu";
            this.DgColStokKodu.ReadOnly = true;
            // 
            // DgColStokAdı
            // 
            this.DgColStokAdı.HeaderText = "StokAdı";
            this.DgColStokAdı.Name = "DgColStokAdı";
            this.DgColStokAdı.ReadOnly = true;
            this.DgColStokAdı.Width = 210;
            // 
            // DgColFiyati
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.DgColFiyati.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgColFiyati.HeaderText = "Fiyatı";
            this.DgColFiyati.Name = "DgColFiyati";
            this.DgColFiyati.ReadOnly = true;
            this.DgColFiyati.Width = 60;
            // 
            // DgColOldFiyat
            // 
            this.DgColOldFiyat.HeaderText = "Eski Fiyatı";
            this.DgColOldFiyat.Name = "DgColOldFiyat";
            // 
            // DgColMaliyeti
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0";
            this.DgColMaliyeti.DefaultCellStyle = dataGridViewCellStyle4;
            this.DgColMaliyeti.HeaderText = "Maliyeti";
            this.DgColMaliyeti.Name = "DgColMaliyeti";
            this.DgColMaliyeti.ReadOnly = true;
            this.DgColMaliyeti.Width = 60;
            // 
            // DgColKdvKisim
            // 
            this.DgColKdvKisim.HeaderText = "Kdv Kısım";
            this.DgColKdvKisim.Name = "DgColKdvKisim";
            // 
            // DgColMensei
            // 
            this.DgColMensei.HeaderText = "Menşei";
            this.DgColMensei.Name = "DgColMensei";
            this.DgColMensei.Width = 150;
            // 
            // DgColYerliUretim
            // 
            this.DgColYerliUretim.HeaderText = "YerliÜretim";
            this.DgColYerliUretim.Name = "DgColYerliUretim";
            this.DgColYerliUretim.Width = 60;
            // 
            // DgStokList
            // 
            this.DgStokList.AllowUserToAddRows = false;
            this.DgStokList.AllowUserToDeleteRows = false;
            this.DgStokList.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.DgStokList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.DgStokList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DgStokList.ColumnHeadersHeight = 24;
            this.DgStokList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgStokList.DefaultCellStyle = dataGridViewCellStyle6;
            this.DgStokList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgStokList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DgStokList.GridColor = System.Drawing.SystemColors.ControlLight;
            this.DgStokList.Location = new System.Drawing.Point(0, 51);
            this.DgStokList.Name = "DgStokList";
            this.DgStokList.ReadOnly = true;
            this.DgStokList.RowHeadersVisible = false;
            this.DgStokList.RowHeadersWidth = 25;
            this.DgStokList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgStokList.Size = new System.Drawing.Size(614, 190);
            this.DgStokList.StandardTab = true;
            this.DgStokList.TabIndex = 231;
            this.DgStokList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DgStokList_MouseDoubleClick);
            // 
            // GrupAraBul
            // 
            this.GrupAraBul.Controls.Add(this.TxtAraBul);
            this.GrupAraBul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrupAraBul.Location = new System.Drawing.Point(5, 0);
            this.GrupAraBul.Name = "GrupAraBul";
            this.GrupAraBul.Size = new System.Drawing.Size(242, 48);
            this.GrupAraBul.TabIndex = 230;
            this.GrupAraBul.TabStop = false;
            this.GrupAraBul.Text = "Ara";
            // 
            // TxtAraBul
            // 
            this.TxtAraBul.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.TxtAraBul.Location = new System.Drawing.Point(6, 18);
            this.TxtAraBul.Name = "TxtAraBul";
            this.TxtAraBul.Size = new System.Drawing.Size(230, 22);
            this.TxtAraBul.TabIndex = 2;
            this.TxtAraBul.TextChanged += new System.EventHandler(this.TxtAraBul_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 170);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 229;
            this.label4.Text = "Menşei";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 228;
            this.label3.Text = "S.K Tarihi";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 227;
            this.label2.Text = "Üretim Tarihi";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(12, 144);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(153, 20);
            this.textBox3.TabIndex = 226;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(12, 101);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(153, 20);
            this.textBox2.TabIndex = 225;
            // 
            // BtnTipTemizle
            // 
            this.BtnTipTemizle.BackgroundImage = global::MarketSatis.Properties.Resources.cleaning;
            this.BtnTipTemizle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnTipTemizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnTipTemizle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnTipTemizle.Location = new System.Drawing.Point(187, 17);
            this.BtnTipTemizle.Name = "BtnTipTemizle";
            this.BtnTipTemizle.Size = new System.Drawing.Size(23, 26);
            this.BtnTipTemizle.TabIndex = 241;
            this.BtnTipTemizle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnTipTemizle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnTipTemizle.UseVisualStyleBackColor = false;
            this.BtnTipTemizle.Click += new System.EventHandler(this.BtnTipTemizle_Click);
            // 
            // BtnMnsGuncelle
            // 
            this.BtnMnsGuncelle.BackgroundImage = global::MarketSatis.Properties.Resources.down32;
            this.BtnMnsGuncelle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnMnsGuncelle.Enabled = false;
            this.BtnMnsGuncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnMnsGuncelle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnMnsGuncelle.Location = new System.Drawing.Point(168, 186);
            this.BtnMnsGuncelle.Name = "BtnMnsGuncelle";
            this.BtnMnsGuncelle.Size = new System.Drawing.Size(23, 26);
            this.BtnMnsGuncelle.TabIndex = 239;
            this.BtnMnsGuncelle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnMnsGuncelle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnMnsGuncelle.UseVisualStyleBackColor = false;
            this.BtnMnsGuncelle.Click += new System.EventHandler(this.BtnMnsGuncelle_Click);
            // 
            // BtnRemoveToList
            // 
            this.BtnRemoveToList.BackgroundImage = global::MarketSatis.Properties.Resources.eksi;
            this.BtnRemoveToList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnRemoveToList.Enabled = false;
            this.BtnRemoveToList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnRemoveToList.Location = new System.Drawing.Point(228, 99);
            this.BtnRemoveToList.Name = "BtnRemoveToList";
            this.BtnRemoveToList.Size = new System.Drawing.Size(44, 44);
            this.BtnRemoveToList.TabIndex = 236;
            this.BtnRemoveToList.UseVisualStyleBackColor = false;
            this.BtnRemoveToList.Click += new System.EventHandler(this.BtnRemoveToList_Click);
            // 
            // BtnListToAdd
            // 
            this.BtnListToAdd.BackgroundImage = global::MarketSatis.Properties.Resources.arti;
            this.BtnListToAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnListToAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnListToAdd.Location = new System.Drawing.Point(228, 168);
            this.BtnListToAdd.Name = "BtnListToAdd";
            this.BtnListToAdd.Size = new System.Drawing.Size(44, 44);
            this.BtnListToAdd.TabIndex = 232;
            this.BtnListToAdd.UseVisualStyleBackColor = false;
            this.BtnListToAdd.Click += new System.EventHandler(this.BtnListAdd_Click);
            // 
            // SpliterMain
            // 
            this.SpliterMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpliterMain.Location = new System.Drawing.Point(6, 6);
            this.SpliterMain.Margin = new System.Windows.Forms.Padding(0);
            this.SpliterMain.Name = "SpliterMain";
            this.SpliterMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SpliterMain.Panel1
            // 
            this.SpliterMain.Panel1.Controls.Add(this.DgStokList);
            this.SpliterMain.Panel1.Controls.Add(this.PanelTop);
            this.SpliterMain.Panel1.Controls.Add(this.PanelSag);
            // 
            // SpliterMain.Panel2
            // 
            this.SpliterMain.Panel2.Controls.Add(this.DgBaskiList);
            this.SpliterMain.Size = new System.Drawing.Size(899, 483);
            this.SpliterMain.SplitterDistance = 241;
            this.SpliterMain.SplitterIncrement = 5;
            this.SpliterMain.SplitterWidth = 8;
            this.SpliterMain.TabIndex = 242;
            // 
            // PanelSag
            // 
            this.PanelSag.Controls.Add(this.label4);
            this.PanelSag.Controls.Add(this.label1);
            this.PanelSag.Controls.Add(this.BtnListToAdd);
            this.PanelSag.Controls.Add(this.label3);
            this.PanelSag.Controls.Add(this.label2);
            this.PanelSag.Controls.Add(this.BtnMnsGuncelle);
            this.PanelSag.Controls.Add(this.CmbIller);
            this.PanelSag.Controls.Add(this.textBox2);
            this.PanelSag.Controls.Add(this.textBox3);
            this.PanelSag.Controls.Add(this.BtnBaskiKaydet);
            this.PanelSag.Controls.Add(this.BtnRemoveToList);
            this.PanelSag.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelSag.Location = new System.Drawing.Point(614, 0);
            this.PanelSag.Name = "PanelSag";
            this.PanelSag.Size = new System.Drawing.Size(285, 241);
            this.PanelSag.TabIndex = 242;
            // 
            // PanelTop
            // 
            this.PanelTop.Controls.Add(this.GrupAraBul);
            this.PanelTop.Controls.Add(this.groupBox1);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.Margin = new System.Windows.Forms.Padding(0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(614, 51);
            this.PanelTop.TabIndex = 243;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CmbTipler);
            this.groupBox1.Controls.Add(this.BtnTipTemizle);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(284, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(215, 48);
            this.groupBox1.TabIndex = 231;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ürün Tipi";
            // 
            // BtnBaskiKaydet
            // 
            this.BtnBaskiKaydet.BackgroundImage = global::MarketSatis.Properties.Resources.save3;
            this.BtnBaskiKaydet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnBaskiKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnBaskiKaydet.Location = new System.Drawing.Point(228, 8);
            this.BtnBaskiKaydet.Name = "BtnBaskiKaydet";
            this.BtnBaskiKaydet.Size = new System.Drawing.Size(44, 44);
            this.BtnBaskiKaydet.TabIndex = 236;
            this.BtnBaskiKaydet.UseVisualStyleBackColor = false;
            this.BtnBaskiKaydet.Click += new System.EventHandler(this.BtnBaskiKaydet_Click);
            // 
            // UcRafEtiketi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.SpliterMain);
            this.Name = "UcRafEtiketi";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Size = new System.Drawing.Size(911, 495);
            this.ParentChanged += new System.EventHandler(this.UcRafEtiketi_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.DgBaskiList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgStokList)).EndInit();
            this.GrupAraBul.ResumeLayout(false);
            this.GrupAraBul.PerformLayout();
            this.SpliterMain.Panel1.ResumeLayout(false);
            this.SpliterMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpliterMain)).EndInit();
            this.SpliterMain.ResumeLayout(false);
            this.PanelSag.ResumeLayout(false);
            this.PanelSag.PerformLayout();
            this.PanelTop.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BtnTipTemizle;
        private System.Windows.Forms.ComboBox CmbTipler;
        private System.Windows.Forms.Button BtnMnsGuncelle;
        private System.Windows.Forms.Button BtnRemoveToList;
        private System.Windows.Forms.ComboBox CmbIller;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView DgBaskiList;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgColStokKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgColStokAdı;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgColFiyati;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgColOldFiyat;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgColMaliyeti;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgColKdvKisim;
        private System.Windows.Forms.DataGridViewTextBoxColumn DgColMensei;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DgColYerliUretim;
        private System.Windows.Forms.Button BtnListToAdd;
        private System.Windows.Forms.DataGridView DgStokList;
        private System.Windows.Forms.GroupBox GrupAraBul;
        private System.Windows.Forms.TextBox TxtAraBul;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.SplitContainer SpliterMain;
        private System.Windows.Forms.Panel PanelTop;
        private System.Windows.Forms.Panel PanelSag;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BtnBaskiKaydet;
    }
}
