using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Common.Tools;


namespace MarketSatis
{
    public partial class UcHarcama : UserControl, IOrtakIslem
    {

        // UserControl, formun Dispose'unu geçersiz kılar, çalıştırmayı kullanarak bileşen listesini temizleyin.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Geçerli bir yaygın WinForms Tasarımcısı için ihtiyaç.
        private IContainer components = null;

        private GroupBox GrupIslemlerList;
        private DataGridView DgListe;
        private Button BtnKaydet;
        private GroupBox GrupHarcamaBilgisi;
        private RichTextBox RTxtAciklama;
        private TxtPara TxtTutar;
        private Label label1;
        private Label LblTutar;

        // NOT: Aşağıdaki yordam WinForms Tasarımcısı için gerekli
        // Modifiye etmek için WinForms Tasarımcısını kullanın.
        // Kod düzenleyicisini kullanarak modifiye etmeyin.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DataGridViewCellStyle AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle DefaultCellStyle = new DataGridViewCellStyle();
            GrupIslemlerList = new GroupBox();
            DgListe = new DataGridView();
            BtnKaydet = new Button();
            GrupHarcamaBilgisi = new GroupBox();
            label1 = new Label();
            LblTutar = new Label();
            RTxtAciklama = new RichTextBox();
            TxtTutar = new TxtPara();
            GrupIslemlerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgListe).BeginInit();
            GrupHarcamaBilgisi.SuspendLayout();
            SuspendLayout();
            // 
            // GrupIslemlerList
            // 
            GrupIslemlerList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            GrupIslemlerList.Controls.Add(DgListe);
            GrupIslemlerList.Location = new Point(3, 142);
            GrupIslemlerList.MinimumSize = new Size(384, 97);
            GrupIslemlerList.Name = "GrupIslemlerList";
            GrupIslemlerList.Padding = new Padding(6);
            GrupIslemlerList.Size = new Size(633, 409);
            GrupIslemlerList.TabIndex = 228;
            GrupIslemlerList.TabStop = false;
            // 
            // DgListe
            // 
            DgListe.AllowUserToAddRows = false;
            DgListe.AllowUserToDeleteRows = false;
            DgListe.AllowUserToOrderColumns = true;
            DgListe.AllowUserToResizeRows = false;
            AlternatingRowsDefaultCellStyle.ForeColor = Color.DarkGreen;
            AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(128, 255, 255);
            DgListe.AlternatingRowsDefaultCellStyle = AlternatingRowsDefaultCellStyle;
            DgListe.BackgroundColor = Color.Khaki;
            DgListe.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
            ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
            ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.WindowText;
            ColumnHeadersDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            ColumnHeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DgListe.ColumnHeadersDefaultCellStyle = ColumnHeadersDefaultCellStyle;
            DgListe.ColumnHeadersHeight = 30;
            DgListe.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DefaultCellStyle.BackColor = SystemColors.Window;
            DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            DefaultCellStyle.ForeColor = Color.DarkGreen;
            DefaultCellStyle.SelectionBackColor = Color.FromArgb(128, 255, 255);
            DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            DgListe.DefaultCellStyle = DefaultCellStyle;
            DgListe.Dock = DockStyle.Fill;
            DgListe.EditMode = DataGridViewEditMode.EditProgrammatically;
            DgListe.GridColor = Color.FromArgb(224, 224, 224);
            DgListe.Location = new Point(6, 19);
            DgListe.MultiSelect = false;
            DgListe.Name = "DgListe";
            DgListe.ReadOnly = true;
            DgListe.RowHeadersVisible = false;
            DgListe.RowHeadersWidth = 24;
            DgListe.RowTemplate.Height = 35;
            DgListe.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgListe.Size = new Size(621, 384);
            DgListe.StandardTab = true;
            DgListe.TabIndex = 217;
            DgListe.TabStop = false;
            // 
            // BtnKaydet
            // 
            BtnKaydet.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            BtnKaydet.Image = Properties.Resources.save3;
            BtnKaydet.Location = new Point(469, 23);
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Size = new Size(151, 100);
            BtnKaydet.TabIndex = 224;
            BtnKaydet.TextAlign = ContentAlignment.MiddleLeft;
            BtnKaydet.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnKaydet.UseVisualStyleBackColor = false;
            BtnKaydet.Click += new EventHandler(BtnKaydet_Click);
            // 
            // GrupHarcamaBilgisi
            // 
            GrupHarcamaBilgisi.Controls.Add(BtnKaydet);
            GrupHarcamaBilgisi.Controls.Add(label1);
            GrupHarcamaBilgisi.Controls.Add(LblTutar);
            GrupHarcamaBilgisi.Controls.Add(RTxtAciklama);
            GrupHarcamaBilgisi.Controls.Add(TxtTutar);
            GrupHarcamaBilgisi.Location = new Point(3, 3);
            GrupHarcamaBilgisi.MinimumSize = new Size(384, 97);
            GrupHarcamaBilgisi.Name = "GrupHarcamaBilgisi";
            GrupHarcamaBilgisi.Size = new Size(633, 138);
            GrupHarcamaBilgisi.TabIndex = 229;
            GrupHarcamaBilgisi.TabStop = false;
            // 
            // label1
            // 
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Font = new Font("Consolas", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            label1.ForeColor = Color.FromArgb(192, 0, 0);
            label1.Location = new Point(16, 51);
            label1.Margin = new Padding(0, 2, 0, 0);
            label1.Name = "label1";
            label1.Padding = new Padding(4, 0, 0, 0);
            label1.Size = new Size(93, 70);
            label1.TabIndex = 230;
            label1.Text = "Açıklama";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblTutar
            // 
            LblTutar.BorderStyle = BorderStyle.FixedSingle;
            LblTutar.Font = new Font("Consolas", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            LblTutar.ForeColor = Color.FromArgb(192, 0, 0);
            LblTutar.Location = new Point(16, 21);
            LblTutar.Margin = new Padding(0, 2, 0, 0);
            LblTutar.Name = "LblTutar";
            LblTutar.Padding = new Padding(4, 0, 0, 0);
            LblTutar.Size = new Size(93, 24);
            LblTutar.TabIndex = 229;
            LblTutar.Text = "Tutar";
            LblTutar.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // RTxtAciklama
            // 
            RTxtAciklama.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            RTxtAciklama.Location = new Point(112, 51);
            RTxtAciklama.MaxLength = 50;
            RTxtAciklama.Name = "RTxtAciklama";
            RTxtAciklama.Size = new Size(334, 72);
            RTxtAciklama.TabIndex = 1;
            RTxtAciklama.Text = "";
            // 
            // TxtTutar
            // 
            TxtTutar.DecimalValue = 0m;
            TxtTutar.DoubleValue = 0d;
            TxtTutar.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            TxtTutar.Formatted = false;
            TxtTutar.Location = new Point(112, 21);
            TxtTutar.Name = "TxtTutar";
            TxtTutar.Size = new Size(145, 24);
            TxtTutar.TabIndex = 0;
            TxtTutar.Text = "0,00";
            TxtTutar.TextAlign = HorizontalAlignment.Right;
            // 
            // UcHarcama
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(GrupHarcamaBilgisi);
            Controls.Add(GrupIslemlerList);
            Name = "UcHarcama";
            Size = new Size(895, 554);
            ParentChanged += new EventHandler(UcHarcama_ParentChanged);
            GrupIslemlerList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgListe).EndInit();
            GrupHarcamaBilgisi.ResumeLayout(false);
            GrupHarcamaBilgisi.PerformLayout();
            ResumeLayout(false);
        }
    }
}
