using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MarketSatis
{
    public partial class UcTanitimlar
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

        private GroupBox GrupKasiyerBilgisi;
        private Label LblKodu;
        private Label LblAdi;
        private Label LblSifre;
        private Label LblPrsNo;
        private TextBox TxtKodu;
        private TextBox TxtAdi;
        private TextBox TxtSifre;
        private TextBox TxtPrsNo;
        private DataGridView DgListe;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            GrupKasiyerBilgisi = new GroupBox();
            LblKodu = new Label();
            LblAdi = new Label();
            LblSifre = new Label();
            LblPrsNo = new Label();
            TxtKodu = new TextBox();
            TxtAdi = new TextBox();
            TxtSifre = new TextBox();
            TxtPrsNo = new TextBox();
            DgListe = new DataGridView();
            GrupKasiyerBilgisi.SuspendLayout();
            ((ISupportInitialize)DgListe).BeginInit();
            SuspendLayout();
            // 
            // GrupKasiyerBilgisi
            // 
            GrupKasiyerBilgisi.Controls.Add(LblKodu);
            GrupKasiyerBilgisi.Controls.Add(TxtKodu);
            GrupKasiyerBilgisi.Controls.Add(LblAdi);
            GrupKasiyerBilgisi.Controls.Add(TxtAdi);
            GrupKasiyerBilgisi.Controls.Add(LblSifre);
            GrupKasiyerBilgisi.Controls.Add(TxtSifre);
            GrupKasiyerBilgisi.Controls.Add(LblPrsNo);
            GrupKasiyerBilgisi.Controls.Add(TxtPrsNo);
            GrupKasiyerBilgisi.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
            GrupKasiyerBilgisi.Location = new Point(3, 3);
            GrupKasiyerBilgisi.Name = "GrupKasiyerBilgisi";
            GrupKasiyerBilgisi.Size = new Size(633, 90);
            GrupKasiyerBilgisi.TabIndex = 0;
            GrupKasiyerBilgisi.TabStop = false;
            GrupKasiyerBilgisi.Text = "Kasiyer";
            // 
            // LblKodu, TxtKodu
            // 
            LblKodu.Location = new Point(12, 24);
            LblKodu.Size = new Size(50, 22);
            LblKodu.Text = "Kodu";
            TxtKodu.Location = new Point(70, 22);
            TxtKodu.MaxLength = 20;
            TxtKodu.Name = "TxtKodu";
            TxtKodu.Size = new Size(120, 22);
            TxtKodu.TabIndex = 0;
            // 
            // LblAdi, TxtAdi
            // 
            LblAdi.Location = new Point(210, 24);
            LblAdi.Size = new Size(40, 22);
            LblAdi.Text = "Adı";
            TxtAdi.Location = new Point(260, 22);
            TxtAdi.MaxLength = 50;
            TxtAdi.Name = "TxtAdi";
            TxtAdi.Size = new Size(200, 22);
            TxtAdi.TabIndex = 1;
            // 
            // LblSifre, TxtSifre
            // 
            LblSifre.Location = new Point(12, 56);
            LblSifre.Size = new Size(50, 22);
            LblSifre.Text = "Şifre";
            TxtSifre.Location = new Point(70, 54);
            TxtSifre.MaxLength = 20;
            TxtSifre.Name = "TxtSifre";
            TxtSifre.PasswordChar = '*';
            TxtSifre.Size = new Size(120, 22);
            TxtSifre.TabIndex = 2;
            // 
            // LblPrsNo, TxtPrsNo
            // 
            LblPrsNo.Location = new Point(210, 56);
            LblPrsNo.Size = new Size(50, 22);
            LblPrsNo.Text = "Prs No";
            TxtPrsNo.Location = new Point(260, 54);
            TxtPrsNo.MaxLength = 20;
            TxtPrsNo.Name = "TxtPrsNo";
            TxtPrsNo.Size = new Size(120, 22);
            TxtPrsNo.TabIndex = 3;
            // 
            // DgListe
            // 
            DgListe.AllowUserToAddRows = false;
            DgListe.AllowUserToDeleteRows = false;
            DgListe.AllowUserToResizeRows = false;
            DgListe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            DgListe.BackgroundColor = Color.Khaki;
            DgListe.ColumnHeadersHeight = 30;
            DgListe.EditMode = DataGridViewEditMode.EditProgrammatically;
            DgListe.Location = new Point(3, 99);
            DgListe.MultiSelect = false;
            DgListe.Name = "DgListe";
            DgListe.ReadOnly = true;
            DgListe.RowHeadersVisible = false;
            DgListe.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgListe.Size = new Size(633, 450);
            DgListe.TabStop = false;
            DgListe.CellClick += new DataGridViewCellEventHandler(DgListe_CellClick);
            // 
            // UcTanitimlar
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(GrupKasiyerBilgisi);
            Controls.Add(DgListe);
            Name = "UcTanitimlar";
            Size = new Size(895, 554);
            ParentChanged += new EventHandler(UcTanitimlar_ParentChanged);
            GrupKasiyerBilgisi.ResumeLayout(false);
            GrupKasiyerBilgisi.PerformLayout();
            ((ISupportInitialize)DgListe).EndInit();
            ResumeLayout(false);
        }
    }
}
