/*
 * Builds the product-return screen. The cashier picks a product with BtnMlzSec or scans a barcode,
 * and IadeSepeteEkle checks the requested quantity against that cashier's GUN_SAT rows before
 * adding it to IadeKalemListesi, which DgSepet displays. On confirmation, IadeOnay writes each
 * basket line to GUN_SAT with ODEMETURU "I" under one new FISNO and raises RAF_MIK in EMTIA.
 * Barcode lookup reads UcSatis.UrunBarkodList and UcSatis.UrunList, while IadeOnay adjusts this
 * class's own static UrunList. UcSatis.Kasiyer must be set before any database step, and
 * UcIade_ParentChanged redirects when it is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common.Tools;
using OkcIntegrations.Entity;

namespace MarketSatis
{
    public partial class UcIade : UserControl, IOrtakIslem
    {
        /// <summary>
        /// Static, so every UcIade instance shares these lists; UrunListRefresh rebuilds UrunList,
        /// and IadeOnay raises RafMiktari on its entries.
        /// </summary>
        public static List<UrunBarkodu> UrunBarkodList = new List<UrunBarkodu>();
        public static List<Urun> UrunList = new List<Urun>();
        /// <summary>
        /// The return basket holds one entry per product code, because IadeSepeteEkle merges repeat
        /// additions into the existing entry.
        /// </summary>
        public List<IadeKalemi> IadeKalemListesi { get; set; } = new List<IadeKalemi>();

        public UcIade()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only SepetiIptalEt and GiderPusulasiKes do anything here; every other listed command,
        /// and any value not listed, falls through with no effect.
        /// </summary>
        public void OrtakIslemiUygula(int islem)
        {
            switch (islem)
            {
                case (int)OrtakIslemler.FisUyariSil:
                    break;
                case (int)OrtakIslemler.EskiHarfOzelUpdate:
                    break;
                case (int)OrtakIslemler.EskiVerileriAktar:
                    break;
                case (int)OrtakIslemler.SepetiIptalEt:
                    SepetiTemizle();
                    break;
                case (int)OrtakIslemler.GiderPusulasiKes:
                    GiderPusulaYazdir();
                    break;
                case (int)OrtakIslemler.KopyaSatisFis:
                    break;
                case (int)OrtakIslemler.SatisGunSonu:
                    break;
            }
        }


        /// <summary>
        /// Unbinding the grid before clearing the list drops the displayed rows, since clearing the
        /// wrapped list directly raises no BindingList change notification.
        /// </summary>
        void SepetiTemizle()
        {
            UrunSahaTemizle();
            DgSepet.DataSource = null;
            IadeKalemListesi.Clear();
            TxtBarkod.Focus();
        }

        /// <summary>
        /// Only shows a notice; nothing is printed or stored.
        /// </summary>
        void GiderPusulaYazdir()
        {
            MsgBoxEx.ShowAutoClose("Gider Pusulası Yazdırma İşlemi Kaydedilmemiş!", false);
        }


        /// <summary>
        /// Scale barcodes are recognised by switch, length and prefix; "2800123012505" passes,
        /// while a 12-character or "86"-prefixed code returns false, and the length test runs first
        /// so Substring cannot throw.
        /// </summary>
        public static bool TeraziBarkodu(string barkod)
        {
            if (!Params.TeraziAktif) return false;
            if (barkod.Length < 13) return false;

            string onek = barkod.Substring(0, 2);
            switch (onek)
            {
                case "27":
                case "28":
                case "29":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Takes characters 7-8 as the whole part and 9-11 as the fraction; for "2800123012505" it
        /// builds "01.250", and the last character is ignored.
        /// </summary>
        public double TeraziBarkodMiktarAyir(string barkod)
        {
            return string.Format("{0}.{1}", barkod.Substring(7, 2), barkod.Substring(9, 3)).ToDouble();
        }

        /// <summary>
        /// Wrapping the same list in a new BindingList and resetting DataSource to null regenerates
        /// the columns from IadeKalemi properties, so the column settings below must be reapplied
        /// after each rebind.
        /// </summary>
        void DgSepetRefresh()
        {
            BindingList<IadeKalemi> bindingList = new BindingList<IadeKalemi>(IadeKalemListesi);
            DgSepet.DataSource = null;
            DgSepet.DataSource = bindingList;
            DgSepet.ClearSelection();

            // Columns are looked up by property name; if a name is missing, the indexer returns
            // null and the property access throws.
            DgSepet.Columns["SatirNo"].HeaderText = "Sıra";
            DgSepet.Columns["SatirNo"].DisplayIndex = 0;
            DgSepet.Columns["SatirNo"].Width = 40;

            DgSepet.Columns["UrunAdi"].HeaderText = "Ürün Adı";
            DgSepet.Columns["UrunAdi"].DisplayIndex = 1;
            DgSepet.Columns["UrunAdi"].Width = 200;

            DgSepet.Columns["Miktar"].HeaderText = "Miktar";
            DgSepet.Columns["Miktar"].DisplayIndex = 2;

            DgSepet.Columns["Miktar"].Width = 60;
            DgSepet.Columns["Miktar"].DefaultCellStyle.Format = "F2";
            DgSepet.Columns["Miktar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DgSepet.Columns["Fiyat"].HeaderText = "Fiyat";
            DgSepet.Columns["Fiyat"].DisplayIndex = 3;
            DgSepet.Columns["Fiyat"].Width = 80;
            DgSepet.Columns["Fiyat"].DefaultCellStyle.Format = "N2";
            DgSepet.Columns["Fiyat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            DgSepet.Columns["UrunKodu"].HeaderText = "Ürün Kodu";
            DgSepet.Columns["UrunKodu"].DisplayIndex = 5;
            DgSepet.Columns["UrunKodu"].Width = 100;

            DgSepet.Columns["Barkod"].HeaderText = "Barkod";
            DgSepet.Columns["Barkod"].DisplayIndex = 6;

            DgSepet.Columns["PluNo"].HeaderText = "Plu No";
            DgSepet.Columns["PluNo"].DisplayIndex = 7;

            DgSepet.Columns["KDVOrani"].HeaderText = "KDV";
            DgSepet.Columns["KDVOrani"].DisplayIndex = 8;

            DgSepet.Columns["KisimNo"].HeaderText = "Kısım No";
            DgSepet.Columns["KisimNo"].DisplayIndex = 9;

            DgSepet.Columns["UrunTipi"].HeaderText = "Ürün Tipi";
            DgSepet.Columns["UrunTipi"].DisplayIndex = 10;

            DgSepet.Columns["Agirlikli"].Visible = false;
            DgSepet.Columns["KalemTipi"].Visible = false;
        }

        /// <summary>
        /// Resets only the entry area and sets quantity back to 1; the basket and grid rows are
        /// untouched.
        /// </summary>
        void UrunSahaTemizle()
        {
            LblSeciliUrun.Text = "";
            LblSeciliUrun.Tag = null;
            NmrMiktar.Value = 1;
            TxtTutar.Sifirla();
            TxtBarkod.Clear();
            DgSepet.ClearSelection();
        }



        /// <summary>
        /// Does nothing on an empty basket; otherwise each line gets its own INSERT and EMTIA
        /// update with freshly added parameters.
        /// </summary>
        void IadeOnay()
        {
            if (IadeKalemListesi.Count == 0) return;
            Activations.AktivasyonCountKontrol();
            // MAX(FISNO)+1 is read once, so every line of this return shares one receipt number,
            // with SIRA taken from SatirNo and TOPLAM from the line count.
            int fisno = FbSqlHelper.SonucDon("select MAX(FISNO) from GUN_SAT").ToInt32() + 1;
            foreach (IadeKalemi kalem in IadeKalemListesi)
            {
                FbSqlHelper.ParametreEkle("@KAS_KODU", UcSatis.Kasiyer.Kodu);
                FbSqlHelper.ParametreEkle("@S_KODU", kalem.UrunKodu);
                FbSqlHelper.ParametreEkle("@S_ADI", kalem.UrunAdi);
                FbSqlHelper.ParametreEkle("@MIKTARI", kalem.Miktar);
                FbSqlHelper.ParametreEkle("@FIYATI", kalem.Fiyat);
                FbSqlHelper.ParametreEkle("@TUTARI", kalem.Tutar);
                FbSqlHelper.ParametreEkle("@TIPI", kalem.UrunTipi);
                // "I" is the marker IadeSepeteEkle counts as already returned, so these rows lower
                // what can be returned next time.
                FbSqlHelper.ParametreEkle("@ODEMETURU", "I");
                FbSqlHelper.ParametreEkle("@UPDATE1", "");
                FbSqlHelper.ParametreEkle("@KAP_KAS", "P");
                FbSqlHelper.ParametreEkle("@HANGIFIYAT", "1");
                FbSqlHelper.ParametreEkle("@INDIRIM", 0);
                FbSqlHelper.ParametreEkle("@CARI_KODU", "");
                FbSqlHelper.ParametreEkle("@CARI_ADI", "");
                FbSqlHelper.ParametreEkle("@FISNO", fisno);
                FbSqlHelper.ParametreEkle("@SIRA", kalem.SatirNo);
                FbSqlHelper.ParametreEkle("@TOPLAM", IadeKalemListesi.Count);
                FbSqlHelper.ParametreEkle("@PLU_NO", kalem.PluNo);
                FbSqlHelper.ParametreEkle("@TARIHSAAT", DateTime.Now);
                FbSqlHelper.ParametreEkle("@FISBAS", "T");
                FbSqlHelper.IslemiYap("INSERT INTO GUN_SAT"
                + " (KAS_KODU, S_KODU, S_ADI, MIKTARI, FIYATI, TUTARI, TIPI, ODEMETURU, UPDATE1, KAP_KAS,"
                + " HANGIFIYAT,INDIRIM, CARI_KODU, CARI_ADI, FISNO, SIRA, TOPLAM, PLU_NO, TARIHSAAT, FISBAS )"
                + " VALUES"
                + " (@KAS_KODU, @S_KODU, @S_ADI, @MIKTARI, @FIYATI, @TUTARI, @TIPI, @ODEMETURU, @UPDATE1, @KAP_KAS,@HANGIFIYAT, @INDIRIM,"
                + " @CARI_KODU, @CARI_ADI, @FISNO, @SIRA, @TOPLAM, @PLU_NO, @TARIHSAAT, @FISBAS);");

                FbSqlHelper.ParametreEkle("@p0", kalem.UrunKodu);
                FbSqlHelper.ParametreEkle("@p1", kalem.Miktar);
                // Returned goods go back on the shelf, so shelf stock rises by the returned
                // quantity. The in-memory copy is adjusted only when the product is in UrunList.
                FbSqlHelper.IslemiYap("UPDATE EMTIA SET RAF_MIK=RAF_MIK+@p1 WHERE S_KODU=@p0");
                Urun urun = UrunList.Find(X => X.UrunKodu == kalem.UrunKodu);
                if (urun!=null)  urun.RafMiktari +=kalem.Miktar;
            }
        }

        /// <summary>
        /// Returns goods unit by unit instead of writing new rows.
        /// </summary>
        void IadeOnayOld()
        {
            if (IadeKalemListesi.Count == 0) return;
            Activations.AktivasyonCountKontrol();
            foreach (IadeKalemi kalem in IadeKalemListesi)
            {
                DataTable satirlar = new DataTable();
                // The cast truncates, so a quantity of 2.5 makes two passes.
                for (int i = (int)kalem.Miktar; i > 0; i--)
                {
                    // Each pass finds the first row with quantity left; it deletes a row holding
                    // exactly 1 or decrements a larger one, adds 1 to shelf stock and breaks to
                    // the next unit.
                    foreach (DataRow row in satirlar.Rows)
                    {
                        decimal rMiktar = row["MIKTARI"].ToDecimal();
                        if (rMiktar == decimal.Zero) continue;
                        FbSqlHelper.ParametreEkle("@p0", row["GUNSAT_NO"].ToString());
                        if (rMiktar == 1)
                        {
                            FbSqlHelper.IslemiYap("DELETE FROM GUN_SAT WHERE GUNSAT_NO=@p0");
                            row["MIKTARI"] = 0;
                        }
                        else
                        {
                            FbSqlHelper.IslemiYap("UPDATE GUN_SAT SET MIKTARI=MIKTARI-1 WHERE GUNSAT_NO=@p0");
                            row["MIKTARI"] = rMiktar - 1;
                        }

                        FbSqlHelper.ParametreEkle("@p0", row["S_KODU"].ToString());
                        FbSqlHelper.IslemiYap("UPDATE EMTIA SET RAF_MIK=RAF_MIK+1 WHERE S_KODU=@p0");
                        kalem.RafMiktari += 1;
                        break;
                    }
                }
            }

            SepetiTemizle();
            MsgBoxEx.ShowAutoClose("İşlem Tamamlandı!", false);
        }


        /// <summary>
        /// Satış yapılan ürünlerin list e eklenmesi sağlanıyor
        /// </summary>
        void UrunListRefresh()
        {
            // Groups the cashier's GUN_SAT rows by code and name, including return rows, so each
            // sold product appears once. Its barcode is the first match in UrunBarkodList, and its
            // other fields keep their defaults.
            UrunList.Clear();
            FbSqlHelper.ParametreEkle("@p0", UcSatis.Kasiyer.Kodu);
            DataView satislar = FbSqlHelper.DataTablosu("select S_KODU,S_ADI from GUN_SAT where KAS_KODU=@p0 GROUP BY S_KODU,S_ADI").DefaultView; 
            for (int i = 0; i < satislar.Count; i++)
            {
                DataRowView row = satislar[i];
                Urun urun=new Urun()
                {
                    UrunAdi = row["S_ADI"].ToNullableString(),
                    UrunKodu = row["S_KODU"].ToNullableString(),
                };
                List<UrunBarkodu> list = UrunBarkodList.FindAll(x => x.StokKodu == urun.UrunKodu);
                if (list.Count > 0) urun.Barkod = list[0].Barkod;
                UrunList.Add(urun);
            }
        }


        /// <summary>
        /// Validates a return against the cashier's sales: rows with ODEMETURU "I" count as already
        /// returned and every other row counts as sold.
        /// </summary>
        void IadeSepeteEkle(Urun urun)
        {
            decimal miktar;
            decimal eskiMiktar = 0, satilanMiktar = 0;
            decimal silinmisMiktar = 0;
            // NmrMiktar holds a double (Minimum 0, Maximum 100 in the designer), converted here
            // for decimal arithmetic.
            decimal iadeIstenilenMiktar = (decimal)NmrMiktar.Value;

            FbSqlHelper.ParametreEkle("@p0", urun.UrunKodu);
            FbSqlHelper.ParametreEkle("@p1", UcSatis.Kasiyer.Kodu);
            DataTable satirlar = FbSqlHelper.DataTablosu("SELECT GUNSAT_NO,S_KODU,MIKTARI,ODEMETURU FROM GUN_SAT WHERE S_KODU=@p0 and KAS_KODU=@p1");
            for (int i = 0; i < satirlar.Rows.Count; i++)
            {
                DataRow row = satirlar.Rows[i];
                miktar = row["MIKTARI"].ToDecimal();
                if (row["ODEMETURU"].ToString() == "I") silinmisMiktar = silinmisMiktar + miktar;
                else satilanMiktar = satilanMiktar + miktar;
            }

            if (satilanMiktar == decimal.Zero)
            {
                MsgBoxEx.ShowAutoClose("Seçilen ürün kasiyerin bu günün satışlarında bulunamadı!", false);
                return;
            }

            // A specific message for a product that is fully returned; partial over-returns are
            // caught by the next check.
            if (silinmisMiktar == satilanMiktar)
            {
                MsgBoxEx.ShowOKInf("Seçilen ürün için toplam satış miktarı kadar iade alınmış!", "Bilgi!");
                return;
            }

            // For example, with 5 sold, 2 already returned and 1 in the basket, a request of 3
            // gives 6 > 5 and is refused, while a request of 2 gives exactly 5 and is accepted.
            decimal sepettekiMiktar = IadeKalemListesi.Where(x => x.UrunKodu == urun.UrunKodu).Sum(x => x.Miktar);
            if (iadeIstenilenMiktar + silinmisMiktar + sepettekiMiktar > satilanMiktar)
            {
                MsgBoxEx.ShowOKInf("İade alım miktarı, aynı ürünün" + "\n"
                   + "önceki iade alım toplamı ile birlikte toplam satış miktarını aşamaz!" + "\n"
                   +"Toplam satış miktarı= " + satilanMiktar + "\n"
                   +"Toplam önceki iade miktarı= "+ silinmisMiktar, "Bilgi!");
                return;
            }

            IadeKalemi kalem=IadeKalemListesi.Find(x=>x.UrunKodu==urun.UrunKodu);
            if (kalem==null)
            {
                // On a new line, a zero or negative request is stored as 1, and SatirNo continues
                // the sequence from the current basket size.
                kalem=new IadeKalemi(urun)
                {
                    Miktar = iadeIstenilenMiktar <= decimal.Zero ? 1 : iadeIstenilenMiktar,
                    SatirNo = IadeKalemListesi.Count + 1,
                };
                IadeKalemListesi.Add(kalem);
            }
            else
            {
                // A repeat scan adds to the existing line instead of creating a second line for
                // the same product.
                kalem.Miktar += iadeIstenilenMiktar;
            }

            DgSepetRefresh();
            UrunSahaTemizle();
            // Runs after UrunSahaTemizle, so the label shows the last product added while Tag
            // stays null; BtnSepeteEkle cannot re-add it until a product is picked again.
            LblSeciliUrun.Text = string.Format("{0,-10} {1,5}", urun.UrunAdi, string.Format("{0:0.00₺}", urun.Fiyat));
            TxtBarkod.Focus();
        }




        /// <summary>
        /// A null result (nothing chosen) leaves the current selection as it is; Tag holds the
        /// chosen product for BtnSepeteEkle.
        /// </summary>
        private void BtnMlzSec_Click(object sender, EventArgs e)
        {
            Urun urun;
            SelectList.GetSaleItem(out urun);

            if (urun==null) return;
            LblSeciliUrun.Text = string.Format("{0,-10} {1,5}", urun.UrunAdi, string.Format("{0:0.00₺}", urun.Fiyat));
            LblSeciliUrun.Tag = urun;
        }

        /// <summary>
        /// Only Enter is handled. A scale barcode moves its weight into NmrMiktar and is cut to its
        /// first 7 characters, which become the lookup key.
        /// </summary>
        private void TxtMlzBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
                string barkod = TxtBarkod.Text;
                if (barkod.IsNullOrEmpty()) return;
                double miktar = 0;
                if (TeraziBarkodu(barkod))
                {
                    miktar = TeraziBarkodMiktarAyir(barkod);
                    barkod = barkod.Substring(0, 7);
                    TxtBarkod.Text = barkod;
                    NmrMiktar.Value = miktar;
                }

                // The lookup uses UcSatis's lists; the first barcode match decides the product.
                List<UrunBarkodu> barkodsonuc=UcSatis.UrunBarkodList.FindAll(x => x.Barkod == barkod);
                if (barkodsonuc.Count>0)
                {
                    Urun urun = UcSatis.UrunList.Find(x => x.UrunKodu == barkodsonuc[0].StokKodu);
                    // The key press is consumed whenever the barcode matches, even when no product
                    // has that stock code and nothing is added.
                    if (urun!=null)  IadeSepeteEkle(urun);                    
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
                else
                {
                    MsgBoxEx.ShowAutoClose("Barkod bilgisine ulaşılamadı!", false);
                    TxtBarkod.SelectAll();
                }
                
            }
        }

        private void BtnSepeteEkle_Click(object sender, EventArgs e)
        {
            // Tag is set only by BtnMlzSec_Click and cleared by UrunSahaTemizle, so this adds
            // nothing until a product has been picked.
            if (LblSeciliUrun.Tag is Urun urun) IadeSepeteEkle(urun);
        }

        private void BtnIadeOnay_Click(object sender, EventArgs e)
        {
            // The basket is cleared afterwards in every case; an empty basket simply makes
            // IadeOnay return at once.
            IadeOnay();
            SepetiTemizle();
        }

        private void UcIade_ParentChanged(object sender, EventArgs e)
        {
            // The check runs only once the control sits inside a form.
            if (this.ParentForm==null) return;

            if(UcSatis.Kasiyer == null)
            {
                // Control returns to the form two levels up, which the cast requires to be a
                // MainForm, or it throws.
                MsgBoxEx.ShowAutoClose("Yetkisiz Kasiyer, Kasiyer Seçiniz!", false);
                ((MainForm)Parent.Parent).UcFormAc(2);
            }
        }

        private void BtnMlzTemizle_Click(object sender, EventArgs e)
        {
            // Clears the whole basket as well as the entry fields.
            SepetiTemizle();
        }
    }
}
