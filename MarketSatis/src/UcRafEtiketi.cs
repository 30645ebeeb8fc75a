/*
 * Loads stock rows from a database query into the upper grid and lets the user narrow them by
 * search text or by type. It copies chosen rows into the lower print grid with computed price and
 * cost values, saves that grid to an XML file beside the executable, and hands it to a report for
 * printing. The load happens in the ParentChanged handler once a parent form exists, because the
 * grids and the lookup table must be filled before AddToList runs. Both filter handlers share
 * DvListe, and AddToList reads DtBaskiListe to fill in an origin value when none is chosen.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Common.Tools;
using MarketSatis.Properties;

namespace MarketSatis
{
    public partial class UcRafEtiketi : UserControl, IOrtakIslem
    {
        /// <summary>
        /// Lookup table built from the print grid and filled from the XML file at load. It is
        /// replaced on each save, and AddToList searches its first column for a stored Mensei
        /// value.
        /// </summary>
        private DataTable DtBaskiListe;
        private readonly string xmlpath = System.IO.Path.Combine(Application.StartupPath, "BaskiListe.xml");
        /// <summary>
        /// Replaced on every Listele call, so any RowFilter set earlier is lost. Each filter
        /// handler overwrites RowFilter, so only the last search or type filter is in force.
        /// </summary>
        private DataView DvListe = new DataView();

        public UcRafEtiketi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Codes 1 to 4 map to Sil, Listele, Temizle and Yazdir; every other code is ignored.
        /// </summary>
        public void OrtakIslemiUygula(int islem)
        {
            switch (islem)
            {
                case 0: //Kaydet
                    break;
                case 1://Sil
                    Sil();
                    break;
                case 2:
                    Listele();
                    break;
                case 3:
                    Temizle();
                    break;
                case 4:
                    Yazdir();
                    break;
                case 5:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ParentChanged also fires when the control is removed, so the ParentForm check skips work
        /// when there is no form. Any failure in the reload or the XML read is caught and shown,
        /// and the column types below are still set.
        /// </summary>
        private void UcRafEtiketi_ParentChanged(object sender, EventArgs e)
        {
            if (ParentForm == null) return;
            Listele();
            try
            {
                CmbIller.SelectedIndex = 0;
                Listele();
                DtBaskiListe = DgBaskiList.RowsToDataTable();
                DtBaskiListe.TableName = "BaskiListe";
                if (File.Exists(xmlpath)) DtBaskiListe.ReadXml(xmlpath);
            }
            catch (Exception exp)
            {
                MessageBox.Show("Bilgiler Okunamadı!\n" + exp.Message, "Xml Okuma Hatası");
            }

            // These types are set after the XML read so the N2 formats set in the designer apply
            // to numeric cells.
            DgColYerliUretim.ValueType = typeof(bool);
            DgColFiyati.ValueType = typeof(double);
            DgColOldFiyat.ValueType = typeof(double);
            DgColMaliyeti.ValueType = typeof(double);
            DgColKdvKisim.ValueType = typeof(int);
        }

        /// <summary>
        /// Re-queries the stock table and rebinds the grid, while the search box and type combo
        /// keep their old text. The column lookups by name throw if the query's column names
        /// change.
        /// </summary>
        private void Listele()
        {
            DvListe =
                FbSqlHelper.DataTablosu("select S_KODU,S_ADI,FIYAT1,A_FIYAT,ANA_BRIM,KDV_ORANI,STOK_TIPI from EMTIA").
                    DefaultView;
            DgStokList.DataSource = DvListe;
            DgStokList.ClearSelection();
            DgStokList.Columns["S_KODU"].HeaderText = "Stok Kodu";
            DgStokList.Columns["S_ADI"].Width = 200;
            DgStokList.Columns["S_ADI"].HeaderText = "Stok Tanımı";
            DgStokList.Columns["ANA_BRIM"].HeaderText = "Birim";
            DgStokList.Columns["FIYAT1"].HeaderText = "Fiyat";
            DgStokList.Columns["FIYAT1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgStokList.Columns["FIYAT1"].DefaultCellStyle.Format = "N2";
            DgStokList.Columns["A_FIYAT"].HeaderText = "AlışFiyatı";
            DgStokList.Columns["A_FIYAT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgStokList.Columns["A_FIYAT"].DefaultCellStyle.Format = "N2";
            DgStokList.Columns["KDV_ORANI"].HeaderText = "Kdv Oranı";
            DgStokList.Columns["STOK_TIPI"].HeaderText = "Tipi";

            // Rebuilds the type list with distinct STOK_TIPI values in row order; Contains keeps
            // duplicates out.
            CmbTipler.Items.Clear();
            foreach (DataRowView dr in DvListe)
            {
                string atip = dr["STOK_TIPI"].ToString();
                if (!CmbTipler.Items.Contains(atip)) CmbTipler.Items.Add(atip);
            }
        }

        /// <summary>
        /// Returns silently if no report object is available or the print list is empty.
        /// </summary>
        public void Yazdir()
        {
            var rp = RaporIslemleri.RIslem;
            if (rp == null) return;
            if (DgBaskiList.RowCount == 0) return;
            rp.RegisterData("Baski", DgBaskiList.RowsToDataTable());
            rp.Yazdir("Raf Etiketi");
        }


        public void Temizle()
        {
            CmbTipler.SelectedIndex = -1;
            CmbTipler.Text = "";
            TxtAraBul.Text = "";
        }


        private void Sil()
        {
        }

        /// <summary>
        /// Each selected stock row is checked against the print grid by its first cell. With a
        /// single selection, a duplicate shows a message, selects the existing cell and stops. With
        /// several selected rows, duplicates are skipped and counted in basvr.
        /// </summary>
        private void AddToList()
        {
            if (DgStokList.Rows.Count == 0) return;
            if (DgStokList.SelectedRows.Count == 0) return;
            bool bvar = false;
            int basvr = 0;
            foreach (DataGridViewRow drw in DgStokList.SelectedRows)
            {
                foreach (DataGridViewRow dr in DgBaskiList.Rows)
                {
                    if (dr.Cells[0].Value.ToString() == drw.Cells[0].Value.ToString())
                    {
                        if (DgStokList.SelectedRows.Count == 1)
                        {
                            MessageBox.Show("Bu stok kartı listede mevcut.");
                            dr.Cells[0].Selected = true;
                            return;
                        }
                        else
                        {
                            bvar = true;
                            break;
                        }
                    }
                }

                if (bvar)
                {
                    bvar = false;
                    basvr += 1;
                    continue;
                }

                var aFiyat = Convert.ToDouble(drw.Cells["A_FIYAT"].Value);
                var Fiyat = Convert.ToDouble(drw.Cells["FIYAT1"].Value);
                var FiyatKdv = Fiyat;
                // Only a KDV_ORANI of 3 changes this value: a price of 10.00 gives 10.70. The
                // value lands in the Eski Fiyatı column.
                if (Convert.ToInt32(drw.Cells["KDV_ORANI"].Value) == 3) FiyatKdv = Fiyat*1.07;

                if (Params.MaliyetOrani > 0)
                {
                    // A positive ratio replaces the purchase price with a cost backed out of the
                    // sale price: price 12 and ratio 20 give 12 / 1.2 = 10.
                    aFiyat = Fiyat/(Convert.ToDouble(Params.MaliyetOrani)/100.0 + 1.0);
                }
                var mensei = CmbIller.Text;
                // When no origin is typed or chosen, the saved list supplies it; if the code
                // appears more than once, the last match wins.
                if (string.IsNullOrEmpty(mensei))
                {
                    foreach (DataRow drBaskBul in DtBaskiListe.Rows)
                    {
                        if (drBaskBul[0].ToString() == drw.Cells[0].Value.ToString())
                        {
                            mensei = drBaskBul["Mensei"].ToString();
                        }
                    }
                }
                // Argument order follows the designer's column order: code, name, price, Eski
                // Fiyatı, cost, tax code, origin, and the domestic flag.
                DgBaskiList.Rows.Add(drw.Cells["S_KODU"].Value.ToString(), drw.Cells["S_ADI"].Value.ToString(),
                    Fiyat, FiyatKdv, aFiyat, drw.Cells["KDV_ORANI"].Value.ToString(), mensei, "true");

                DgBaskiList.ClearSelection();
            }

            // For example, with 3 rows selected and 2 already listed, basvr is 2, so the partial
            // message shows.
            if (basvr == DgStokList.SelectedRows.Count)
            {
                MessageBox.Show("Seçilen stok kartlarının tümü listede mevcut.");
            }
            else if (basvr > 0)
            {
                MessageBox.Show("Seçilen bazı stok kartları listede mevcuttu.");
            }
            // Clearing the selection means the next add needs a fresh selection.
            DgStokList.ClearSelection();
        }

        private void BtnListAdd_Click(object sender, EventArgs e)
        {
            AddToList();
        }

        private void BtnRemoveToList_Click(object sender, EventArgs e)
        {
            if (DgBaskiList.RowCount == 0) return;
            if (DgBaskiList.SelectedRows.Count == 0) return;

            // MultiSelect is off, so at most one row is selected and removed.
            DgBaskiList.Rows.Remove(DgBaskiList.SelectedRows[0]);
        }

        private void DgStokList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The selection is cleared first so only the double-clicked row is added. A click on
            // empty space calls Temizle, whose text resets fire both filter handlers and remove
            // the filters.
            DgStokList.ClearSelection();
            if (DgStokList.RowCount == 0) return;
            DataGridView.HitTestInfo hitTest = DgStokList.HitTest(e.X, e.Y);
            if (hitTest.RowIndex < 0)
            {
                // Ekranın boşluğuna basıldığında kontrollerin resetlenmesi için
                Temizle();
            }
            else
            {
                DgStokList.Rows[hitTest.RowIndex].Selected = true;
                AddToList();
            }
        }

        private void DgBaskiList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (DgBaskiList.RowCount == 0) return;
            if (DgBaskiList.SelectedRows.Count == 0) return;

            // The row is removed only after the user confirms.
            if (MessageBox.Show("Seçili stok baskı listesinden çırtılacak!", "Dikkat", MessageBoxButtons.OKCancel) ==
                DialogResult.Cancel)
                return;
            DgBaskiList.Rows.Remove(DgBaskiList.SelectedRows[0]);
        }

        private void DgBaskiList_SelectionChanged(object sender, EventArgs e)
        {
            // Both buttons start disabled in the designer and follow whether a print row is
            // selected.
            BtnRemoveToList.Enabled = DgBaskiList.SelectedRows.Count > 0;
            BtnMnsGuncelle.Enabled = DgBaskiList.SelectedRows.Count > 0;
        }

        private void TxtAraBul_TextChanged(object sender, EventArgs e)
        {
            if (TxtAraBul.Text == string.Empty)
                DvListe.RowFilter = "";
            else
            {
                // Names match anywhere and codes match from the start: "ab" becomes S_ADI like
                // '%ab%' or S_KODU like 'ab%'.
                DvListe.RowFilter = string.Format("S_ADI like '%{0}%' or S_KODU like '{0}%'", LikeKacis(TxtAraBul.Text));
            }
            DgStokList.ClearSelection();
        }

        /// <summary>
        /// Escapes text for a DataView LIKE expression. Quotes are doubled and bracket and wildcard
        /// characters are wrapped in brackets: "50%" becomes "50[%]" and "O'K" becomes "O''K".
        /// </summary>
        private static string LikeKacis(string deger)
        {
            if (string.IsNullOrEmpty(deger)) return deger;
            var sb = new StringBuilder();
            foreach (char c in deger)
            {
                switch (c)
                {
                    case '\'':
                        sb.Append("''");
                        break;
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        #region Event Handled

        private void CmbNoHandled_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed characters are discarded, so the type text can only come from the list or from
            // a reset.
            e.Handled = true;
        }

        #endregion

        private void BtnBaskiKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list returns early, so an existing XML file is left as it is.
                if (DgBaskiList.RowCount == 0) return;
                DtBaskiListe = DgBaskiList.RowsToDataTable();
                // The table name written here matches the one set before ReadXml at load, so the
                // saved file reads back into the same table.
                DtBaskiListe.TableName = "BaskiListe";
                DtBaskiListe.WriteXml(xmlpath);
                MessageBox.Show("Bilgiler Kaydedildi.");
            }
            catch (Exception exp)
            {
                MessageBox.Show("Bilgiler Kaydedilemedi!\n" + exp.Message, "Xml Kaydetme Hatası");
            }
        }

        private void BtnMnsGuncelle_Click(object sender, EventArgs e)
        {
            if (DgBaskiList.RowCount == 0) return;
            if (DgBaskiList.SelectedRows.Count == 0) return;

            // The column is addressed by its Name, not by its header text.
            DgBaskiList.SelectedRows[0].Cells["DgColMensei"].Value = CmbIller.Text;
        }

        private void BtnTipTemizle_Click(object sender, EventArgs e)
        {
            // Setting the index to -1 fires SelectedIndexChanged, which clears the type filter.
            CmbTipler.SelectedIndex = -1;
            CmbTipler.Text = "";
        }

        private void CmbTipler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbTipler.Text == string.Empty)
                DvListe.RowFilter = "";
            else
            {
                // Type matching is by substring, and this filter replaces any search-text filter.
                DvListe.RowFilter = string.Format("STOK_TIPI like '%{0}%'", LikeKacis(CmbTipler.Text));
            }
            DgStokList.ClearSelection();
        }
    }
}
