using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MarketSatis
{
    public partial class UcSatis
    {
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        private GroupBox GrupKasiyer;
        private ComboBox CmbKasiyer;
        private TextBox TxtSifre;
        private Button BtnGiris;
        private Label LblKasiyer;
        private GroupBox GrupSepet;
        private TextBox TxtBarkod;
        private Button BtnSepet1;
        private Button BtnSepet2;
        private Button BtnSepet3;
        private DataGridView DgSepet;
        private DataGridViewTextBoxColumn DgColSatirNo;
        private DataGridViewTextBoxColumn DgColUrunAdi;
        private DataGridViewTextBoxColumn DgColMiktar;
        private DataGridViewTextBoxColumn DgColFiyat;
        private DataGridViewTextBoxColumn DgColTutar;
        private Label LblToplam;
        private Button BtnNakit;
        private Button BtnKrediKarti;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            GrupKasiyer = new GroupBox();
            CmbKasiyer = new ComboBox();
            TxtSifre = new TextBox();
            BtnGiris = new Button();
            LblKasiyer = new Label();
            GrupSepet = new GroupBox();
            TxtBarkod = new TextBox();
            BtnSepet1 = new Button();
            BtnSepet2 = new Button();
            BtnSepet3 = new Button();
            DgSepet = new DataGridView();
            DgColSatirNo = new DataGridViewTextBoxColumn { Name = "DgColSatirNo", DataPropertyName = "SatirNo", HeaderText = "Sıra", Width = 50 };
            DgColUrunAdi = new DataGridViewTextBoxColumn { Name = "DgColUrunAdi", DataPropertyName = "UrunAdi", HeaderText = "Ürün Adı", Width = 250 };
            DgColMiktar = new DataGridViewTextBoxColumn { Name = "DgColMiktar", DataPropertyName = "Miktar", HeaderText = "Miktar", Width = 80 };
            DgColFiyat = new DataGridViewTextBoxColumn { Name = "DgColFiyat", DataPropertyName = "Fiyat", HeaderText = "Fiyat", Width = 100 };
            DgColTutar = new DataGridViewTextBoxColumn { Name = "DgColTutar", DataPropertyName = "Tutar", HeaderText = "Tutar", Width = 100 };
            DgColFiyat.DefaultCellStyle.Format = "N2";
            DgColTutar.DefaultCellStyle.Format = "N2";
            LblToplam = new Label();
            BtnNakit = new Button();
            BtnKrediKarti = new Button();
            GrupKasiyer.SuspendLayout();
            GrupSepet.SuspendLayout();
            ((ISupportInitialize)DgSepet).BeginInit();
            SuspendLayout();
            // 
            // GrupKasiyer
            // 
            GrupKasiyer.Controls.Add(CmbKasiyer);
            GrupKasiyer.Controls.Add(TxtSifre);
            GrupKasiyer.Controls.Add(BtnGiris);
            GrupKasiyer.Controls.Add(LblKasiyer);
            GrupKasiyer.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
            GrupKasiyer.Location = new Point(3, 3);
            GrupKasiyer.Name = "GrupKasiyer";
            GrupKasiyer.Size = new Size(633, 60);
            GrupKasiyer.TabIndex = 0;
            GrupKasiyer.TabStop = false;
            GrupKasiyer.Text = "Kasiyer";
            // 
            // CmbKasiyer
            // 
            CmbKasiyer.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbKasiyer.Location = new Point(12, 22);
            CmbKasiyer.Name = "CmbKasiyer";
            CmbKasiyer.Size = new Size(180, 24);
            CmbKasiyer.TabIndex = 0;
            // 
            // TxtSifre
            // 
            TxtSifre.Location = new Point(200, 22);
            TxtSifre.Name = "TxtSifre";
            TxtSifre.PasswordChar = '*';
            TxtSifre.Size = new Size(120, 22);
            TxtSifre.TabIndex = 1;
            // 
            // BtnGiris
            // 
            BtnGiris.Location = new Point(328, 20);
            BtnGiris.Name = "BtnGiris";
            BtnGiris.Size = new Size(80, 28);
            BtnGiris.TabIndex = 2;
            BtnGiris.Text = "Giriş";
            BtnGiris.Click += new EventHandler(BtnGiris_Click);
            // 
            // LblKasiyer
            // 
            LblKasiyer.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            LblKasiyer.ForeColor = Color.DarkGreen;
            LblKasiyer.Location = new Point(420, 22);
            LblKasiyer.Name = "LblKasiyer";
            LblKasiyer.Size = new Size(200, 24);
            LblKasiyer.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // GrupSepet
            // 
            GrupSepet.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            GrupSepet.Controls.Add(TxtBarkod);
            GrupSepet.Controls.Add(BtnSepet1);
            GrupSepet.Controls.Add(BtnSepet2);
            GrupSepet.Controls.Add(BtnSepet3);
            GrupSepet.Controls.Add(DgSepet);
            GrupSepet.Controls.Add(LblToplam);
            GrupSepet.Controls.Add(BtnNakit);
            GrupSepet.Controls.Add(BtnKrediKarti);
            GrupSepet.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
            GrupSepet.Location = new Point(3, 66);
            GrupSepet.Name = "GrupSepet";
            GrupSepet.Size = new Size(633, 485);
            GrupSepet.TabIndex = 1;
            GrupSepet.TabStop = false;
            GrupSepet.Text = "Sepet";
            // 
            // TxtBarkod
            // 
            TxtBarkod.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            TxtBarkod.Location = new Point(12, 24);
            TxtBarkod.Name = "TxtBarkod";
            TxtBarkod.Size = new Size(300, 29);
            TxtBarkod.TabIndex = 0;
            TxtBarkod.KeyDown += new KeyEventHandler(TxtBarkod_KeyDown);
            // 
            // BtnSepet1, BtnSepet2, BtnSepet3
            // 
            BtnSepet1.Location = new Point(330, 22);
            BtnSepet1.Name = "BtnSepet1";
            BtnSepet1.Size = new Size(90, 32);
            BtnSepet1.Tag = "0";
            BtnSepet1.Text = "Sepet 1";
            BtnSepet2.Location = new Point(426, 22);
            BtnSepet2.Name = "BtnSepet2";
            BtnSepet2.Size = new Size(90, 32);
            BtnSepet2.Tag = "1";
            BtnSepet2.Text = "Sepet 2";
            BtnSepet3.Location = new Point(522, 22);
            BtnSepet3.Name = "BtnSepet3";
            BtnSepet3.Size = new Size(90, 32);
            BtnSepet3.Tag = "2";
            BtnSepet3.Text = "Sepet 3";
            // 
            // DgSepet
            // 
            DgSepet.AllowUserToAddRows = false;
            DgSepet.AllowUserToDeleteRows = false;
            DgSepet.AllowUserToResizeRows = false;
            DgSepet.AutoGenerateColumns = false;
            DgSepet.Columns.AddRange(new DataGridViewColumn[] { DgColSatirNo, DgColUrunAdi, DgColMiktar, DgColFiyat, DgColTutar });
            DgSepet.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            DgSepet.BackgroundColor = Color.Khaki;
            DgSepet.ColumnHeadersHeight = 30;
            DgSepet.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            DgSepet.DefaultCellStyle.ForeColor = Color.DarkGreen;
            DgSepet.EditMode = DataGridViewEditMode.EditProgrammatically;
            DgSepet.Location = new Point(12, 62);
            DgSepet.MultiSelect = false;
            DgSepet.Name = "DgSepet";
            DgSepet.ReadOnly = true;
            DgSepet.RowHeadersVisible = false;
            DgSepet.RowTemplate.Height = 35;
            DgSepet.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgSepet.Size = new Size(600, 340);
            DgSepet.TabStop = false;
            // 
            // LblToplam
            // 
            LblToplam.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            LblToplam.BorderStyle = BorderStyle.FixedSingle;
            LblToplam.Font = new Font("Consolas", 24f, FontStyle.Bold, GraphicsUnit.Point, 162);
            LblToplam.ForeColor = Color.FromArgb(192, 0, 0);
            LblToplam.Location = new Point(12, 415);
            LblToplam.Name = "LblToplam";
            LblToplam.Size = new Size(250, 55);
            LblToplam.TextAlign = ContentAlignment.MiddleRight;
            // 
            // BtnNakit
            // 
            BtnNakit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtnNakit.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            BtnNakit.Location = new Point(300, 415);
            BtnNakit.Name = "BtnNakit";
            BtnNakit.Size = new Size(150, 55);
            BtnNakit.TabIndex = 1;
            BtnNakit.Text = "Nakit";
            BtnNakit.Click += new EventHandler(BtnNakit_Click);
            // 
            // BtnKrediKarti
            // 
            BtnKrediKarti.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtnKrediKarti.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            BtnKrediKarti.Location = new Point(462, 415);
            BtnKrediKarti.Name = "BtnKrediKarti";
            BtnKrediKarti.Size = new Size(150, 55);
            BtnKrediKarti.TabIndex = 2;
            BtnKrediKarti.Text = "Kredi Kartı";
            BtnKrediKarti.Click += new EventHandler(BtnKrediKarti_Click);
            // 
            // UcSatis
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(GrupKasiyer);
            Controls.Add(GrupSepet);
            Name = "UcSatis";
            Size = new Size(895, 554);
            ParentChanged += new EventHandler(UcSatis_ParentChanged);
            GrupKasiyer.ResumeLayout(false);
            GrupKasiyer.PerformLayout();
            GrupSepet.ResumeLayout(false);
            GrupSepet.PerformLayout();
            ((ISupportInitialize)DgSepet).EndInit();
            ResumeLayout(false);
        }
    }
}
