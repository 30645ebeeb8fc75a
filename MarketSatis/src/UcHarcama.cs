/*
 * Records expense entries in GUN_HAR for the cashier held in the static UcSatis.Kasiyer, and
 * lists, adds and deletes them. When the control is attached to a form it either loads that
 * cashier's rows or, if no cashier is set, shows a message and calls UcFormAc(2) on the MainForm.
 * Saving and deleting both queue their parameters with FbSqlHelper.ParametreEkle before calling
 * IslemiYap, then refresh the grid through Listele.
 */
using System;
using System.Windows.Forms;
using Common.Tools;


namespace MarketSatis
{
    public partial class UcHarcama : UserControl, IOrtakIslem
    {
        public UcHarcama()
        {
            InitializeComponent();
        }

        private void UcHarcama_ParentChanged(object sender, EventArgs e)
        {
            if (ParentForm is null)
                return;

            // Listele reads Kasiyer.Kodu, so it must not run while Kasiyer is null.
            if (UcSatis.Kasiyer is null)
            {
                // The cast takes Parent.Parent to be a MainForm and throws if the control sits in
                // any other hierarchy.
                MsgBoxEx.ShowAutoClose("Yetkisiz Kasiyer, Kasiyer Seçiniz!", false);
                ((MainForm)Parent.Parent).UcFormAc(2);
            }

            else Listele();
        }
        public void OrtakIslemiUygula(int islem)
        {
            // Codes with no case here, such as the print code, are ignored.
            switch (islem)
            {
                case (short)OrtakIslem.Sil:
                    {
                        Sil();
                        break;
                    }

                case (short)OrtakIslem.Listele:
                    {
                        Listele();
                        break;
                    }

                case (short)OrtakIslem.Temizle:
                    {
                        Temizle();
                        break;
                    }
            }
        }
        private void Temizle()
        {
            TxtTutar.Sifirla();
            RTxtAciklama.Clear();
            DgListe.ClearSelection();
        }
        private void Listele()
        {
            // Single quotes in the code are doubled so the value stays inside the SQL literal:
            // AB'C becomes 'AB''C'. Because of select *, the column names used below must exist in
            // the table.
            DgListe.DataSource = FbSqlHelper.DataTablosu($"select * from GUN_HAR where KAS_KODU='{$"{UcSatis.Kasiyer.Kodu}".Replace("'", "''")}'");
            DgListe.ClearSelection();
            // GUNHAR_NO is hidden but stays in the row so Sil can read it.
            DgListe.Columns["GUNHAR_NO"].Visible = false;
            DgListe.Columns["KAS_KODU"].Visible = false;
            DgListe.Columns["TARIH"].HeaderText = "Tarih";
            DgListe.Columns["MIKTARI"].HeaderText = "Tutar";
            DgListe.Columns["MIKTARI"].DefaultCellStyle.Format = "N2";
            DgListe.Columns["MIKTARI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgListe.Columns["ACIKLAMA"].HeaderText = "Açıklama";
        }

        private void Kaydet()
        {
            // Only an amount of exactly zero is rejected here.
            if (TxtTutar.DecimalValue == 0m)
            {
                MsgBoxEx.ShowAutoClose("Tutar Yazınız!", false);
            }
            else if (RTxtAciklama.IsStringEmpty())
            {
                MsgBoxEx.ShowAutoClose("Açıklam Yazınız!", false);
            }

            else
            {
                Activations.AktivasyonCountKontrol();
                // The new key is the current maximum plus one, so with a largest GUNHAR_NO of 41
                // the new row gets 42.
                var no = FbSqlHelper.SonucDon("select MAX(GUNHAR_NO) from GUN_HAR").ToInt32() + 1;
                // Parameters are queued before IslemiYap runs, and their names must match the
                // placeholders in the INSERT text.
                FbSqlHelper.ParametreEkle("@GUNHAR_NO", no);
                FbSqlHelper.ParametreEkle("@KAS_KODU", UcSatis.Kasiyer.Kodu);
                FbSqlHelper.ParametreEkle("@TARIH", DateTime.Now);
                FbSqlHelper.ParametreEkle("@MIKTARI", TxtTutar.DecimalValue);
                FbSqlHelper.ParametreEkle("@ACIKLAMA", RTxtAciklama.Text);
                string Sql = "INSERT INTO GUN_HAR (GUNHAR_NO, KAS_KODU, TARIH, MIKTARI, ACIKLAMA) " +
                                "VALUES (@GUNHAR_NO, @KAS_KODU, @TARIH, @MIKTARI, @ACIKLAMA);";
                FbSqlHelper.IslemiYap(Sql);
                // The inputs are reset first, then the grid is reloaded so the new row appears.
                Temizle();
                Listele();
            }
        }
        private void Sil()
        {
            // With no selected row the method returns quietly, without a message.
            if (!DataGridExtensions.RowSelected(DgListe))
                return;
            if (MsgBoxEx.ShowOKCancelWar("Seçili Harcama Silinecek", "Dikkat!") == DialogResult.Cancel)
                return;
            // MultiSelect is off, so SelectedRows holds at most the one row whose hidden key is
            // read here.
            var no = DataGridExtensions.ValueToInt32(DgListe.SelectedRows[0].Cells["GUNHAR_NO"]);
            FbSqlHelper.ParametreEkle("@p0", no);
            FbSqlHelper.IslemiYap("DELETE FROM GUN_HAR WHERE GUNHAR_NO=@p0;");
            Listele();
        }
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            Kaydet();
        }
    }
}
