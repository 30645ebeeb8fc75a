/*
 * Lists KASIYER rows in a grid and lets the user save or delete one through the shared menu
 * commands. Clicking a row copies that cashier into the text boxes, and saving or deleting clears
 * the boxes and reloads the grid.
 */
using System;
using System.Windows.Forms;
using Common.Tools;

namespace MarketSatis
{
    /// <summary>
    /// Definitions of the cashiers (KASIYER) that sign in on the sales screen.
    /// </summary>
    public partial class UcTanitimlar : UserControl, IOrtakIslem
    {
        public UcTanitimlar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save is matched by the literal 0, the other commands by OrtakIslem values; unknown
        /// values do nothing.
        /// </summary>
        public void OrtakIslemiUygula(int islem)
        {
            switch (islem)
            {
                case 0: //Kaydet
                    Kaydet();
                    break;
                case (short)OrtakIslem.Sil:
                    Sil();
                    break;
                case (short)OrtakIslem.Listele:
                    Listele();
                    break;
                case (short)OrtakIslem.Temizle:
                    Temizle();
                    break;
            }
        }

        private void Listele()
        {
            DgListe.DataSource = FbSqlHelper.DataTablosu("select KAS_KODU,KAS_ADI,PRS_NO,SIFRE from KASIYER order by KAS_KODU");
            DgListe.ClearSelection();
            DgListe.Columns["KAS_KODU"].HeaderText = "Kodu";
            DgListe.Columns["KAS_ADI"].HeaderText = "Adı";
            DgListe.Columns["PRS_NO"].HeaderText = "Personel No";
            // SIFRE stays in the grid, hidden, so DgListe_CellClick can still read it into the
            // password box.
            DgListe.Columns["SIFRE"].Visible = false;
        }

        private void Temizle()
        {
            TxtKodu.Clear();
            TxtAdi.Clear();
            TxtSifre.Clear();
            TxtPrsNo.Clear();
            DgListe.ClearSelection();
        }

        private void Kaydet()
        {
            // Password and personnel number may be empty here, but UcSatis refuses an empty
            // password at sign-in, so such a cashier cannot sign in.
            if (TxtKodu.IsStringEmpty() || TxtAdi.IsStringEmpty())
            {
                MsgBoxEx.ShowAutoClose("Kasiyer Kodu ve Adı Yazınız!", false);
                return;
            }
            FbSqlHelper.ParametreEkle("@p0", TxtKodu.Text.Trim());
            FbSqlHelper.ParametreEkle("@p1", TxtAdi.Text.Trim());
            // The password is stored untrimmed, matching how UcSatis compares it.
            FbSqlHelper.ParametreEkle("@p2", TxtSifre.Text);
            FbSqlHelper.ParametreEkle("@p3", TxtPrsNo.Text.Trim());
            // Firebird's UPDATE OR INSERT with MATCHING updates the row with this KAS_KODU or
            // inserts one if none exists, so saving an existing code overwrites its name, password
            // and personnel number.
            FbSqlHelper.IslemiYap("UPDATE OR INSERT INTO KASIYER (KAS_KODU, KAS_ADI, SIFRE, PRS_NO) VALUES (@p0, @p1, @p2, @p3) MATCHING (KAS_KODU)");
            Temizle();
            Listele();
        }

        private void Sil()
        {
            if (!DgListe.RowSelected()) return;
            if (MsgBoxEx.ShowOKCancelWar("Seçili Kasiyer Silinecek", "Dikkat!") == DialogResult.Cancel)
                return;
            // The key comes from the selected grid row, not from TxtKodu, so edits in the box do
            // not change which cashier is deleted.
            FbSqlHelper.ParametreEkle("@p0", DgListe.SelectedRows[0].Cells["KAS_KODU"].ValueToNullableString());
            FbSqlHelper.IslemiYap("DELETE FROM KASIYER WHERE KAS_KODU=@p0");
            Temizle();
            Listele();
        }

        private void DgListe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which has no data row.
            if (e.RowIndex < 0) return;
            var cells = DgListe.Rows[e.RowIndex].Cells;
            TxtKodu.Text = cells["KAS_KODU"].ValueToNullableString();
            TxtAdi.Text = cells["KAS_ADI"].ValueToNullableString();
            TxtSifre.Text = cells["SIFRE"].ValueToNullableString();
            TxtPrsNo.Text = cells["PRS_NO"].ValueToNullableString();
        }

        private void UcTanitimlar_ParentChanged(object sender, EventArgs e)
        {
            // Only attaching to a form reloads the list.
            if (ParentForm == null) return;
            Listele();
        }
    }
}
