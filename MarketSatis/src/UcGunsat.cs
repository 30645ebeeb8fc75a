/*
 * Shows the rows of the GUN_SAT table in a read-only grid and refreshes it when the control is
 * placed on a form. Shared commands come in through OrtakIslemiUygula, which either reloads the
 * grid, clears its selection or calls Yazdir. Listele binds the query result first and only then
 * sets up the columns by name, because those columns exist only after binding.
 */
using System;
using System.Windows.Forms;
using Common.Tools;


namespace MarketSatis
{
    public partial class UcGunsat : UserControl, IOrtakIslem
    {
        public UcGunsat()
        {
            InitializeComponent();
        }
        public void OrtakIslemiUygula(int islem)
        {
            // The incoming int is compared with OrtakIslem members cast to short, and a code that
            // matches no case passes through the switch with no effect.
            switch (islem)
            {
                case (short)OrtakIslem.Iade:
                    {
                        break;
                    }

                case (short)OrtakIslem.Sil:
                    {
                        break;
                    }

                case (short)OrtakIslem.Listele:
                    {
                        Listele();
                        break;
                    }

                case (short)OrtakIslem.Temizle:
                    {
                        // Only the selection is cleared here, while the bound rows stay in the
                        // grid.
                        DgSepet.ClearSelection();
                        break;
                    }

                case (short)OrtakIslem.YazdirNormal:
                    {
                        Yazdir();
                        break;
                    }
            }
        }
        private void Yazdir()
        {
            MsgBoxEx.ShowAutoClose("Rapor dosyası bulunamadı!", false);
        }
        private void Listele()
        {
            // The query has no WHERE clause, so every call loads every GUN_SAT row, and the new
            // table replaces the one bound before.
            var tablo = FbSqlHelper.DataTablosu("select KAS_KODU,TARIHSAAT,S_KODU,S_ADI,MIKTARI,FIYATI,TUTARI,ODEMETURU from GUN_SAT");
            DgSepet.DataSource = tablo;
            // Clearing right after binding stops the first row from being shown as selected once
            // the data loads.
            DgSepet.ClearSelection();
            // Each name here must match a column in the select list, because Columns returns null
            // for an unknown name and the property access would then throw.
            DgSepet.Columns["KAS_KODU"].HeaderText = "Kasiyer";
            DgSepet.Columns["KAS_KODU"].Width = 70;
            DgSepet.Columns["TARIHSAAT"].HeaderText = "Tarih";
            DgSepet.Columns["TARIHSAAT"].Width = 160;
            DgSepet.Columns["S_KODU"].HeaderText = "Ürün Kodu";
            DgSepet.Columns["S_KODU"].Width = 200;
            DgSepet.Columns["S_ADI"].HeaderText = "Ürün Adı";
            DgSepet.Columns["S_ADI"].Width = 350;
            DgSepet.Columns["MIKTARI"].HeaderText = "Miktar";
            DgSepet.Columns["MIKTARI"].Width = 70;
            // F2 always shows two decimals without group separators, unlike the N2 format used for
            // the hidden money columns.
            DgSepet.Columns["MIKTARI"].DefaultCellStyle.Format = "F2";
            DgSepet.Columns["MIKTARI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgSepet.Columns["ODEMETURU"].HeaderText = "O.Tipi";
            DgSepet.Columns["ODEMETURU"].Width = 50;
            DgSepet.Columns["ODEMETURU"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // These columns are hidden but still fully formatted, so setting Visible back to true
            // shows them right-aligned as N2.
            DgSepet.Columns["FIYATI"].Visible = false;
            DgSepet.Columns["FIYATI"].HeaderText = "Fiyat";
            DgSepet.Columns["FIYATI"].Width = 100;
            DgSepet.Columns["FIYATI"].DefaultCellStyle.Format = "N2";
            DgSepet.Columns["FIYATI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgSepet.Columns["TUTARI"].Visible = false;
            DgSepet.Columns["TUTARI"].HeaderText = "Tutar";
            DgSepet.Columns["TUTARI"].Width = 100;
            DgSepet.Columns["TUTARI"].DefaultCellStyle.Format = "N2";
            DgSepet.Columns["TUTARI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        private void UcGunsat_ParentChanged(object sender, EventArgs e)
        {
            // ParentChanged also fires when the control is removed, and ParentForm is null unless
            // it sits on a form, so data loads only while hosted.
            if (ParentForm is null)
                return;

            Listele();
        }
    }
}
