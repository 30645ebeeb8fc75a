/*
 * Runs the checkout screen: a cashier signs in against the KASIYER table, scanned barcodes are
 * matched against product and barcode lists cached from the Firebird database, and items go into
 * one of three baskets chosen by buttons. The caches, the baskets and the signed-in cashier are
 * static, so they outlive a screen change. A sale runs in a fixed order: checks, payment added,
 * receipt printed when the fiscal printer is enabled, then GUN_SAT rows written and shelf stock
 * lowered, then the basket emptied. Menu commands shared with other screens arrive through
 * OrtakIslemiUygula.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common.Tools;
using OkcIntegrations.Entity;

namespace MarketSatis
{
    public partial class UcSatis : UserControl, IOrtakIslem
    {
        private static UcSatis instance;

        /// <summary>
        /// One screen for the life of the program, so the baskets survive screen changes.
        /// </summary>
        public static UcSatis Instance => instance ?? (instance = new UcSatis());

        /// <summary>
        /// Null until a cashier signs in on this screen.
        /// </summary>
        public static Kullanici Kasiyer { get; set; }
        /// <summary>
        /// Three baskets, one per basket button; the constructor rebuilds this static list, so a
        /// second instance would discard the baskets of the first.
        /// </summary>
        public static List<SatisHareketi> SepetList = new List<SatisHareketi>();
        /// <summary>
        /// Filled by UrunListRefresh; BarkodOku searches these caches rather than the database, and
        /// SatisKaydet keeps RafMiktari in step after a sale.
        /// </summary>
        public static List<Urun> UrunList = new List<Urun>();
        public static List<UrunBarkodu> UrunBarkodList = new List<UrunBarkodu>();
        /// <summary>
        /// Distinct STOK_TIPI values in the order first met; a null type is stored once like any
        /// other value.
        /// </summary>
        public static List<string> UrunTipList = new List<string>();

        /// <summary>
        /// Index into SepetList of the basket shown in the grid; SepetSec sets it and AktifSepet
        /// reads it.
        /// </summary>
        private int aktifSepet;

        public UcSatis()
        {
            InitializeComponent();
            // Cleared first because the list is static; the loop then adds one basket per button,
            // exactly three, at indexes 0 to 2.
            SepetList.Clear();
            // SepetSec and BtnSepet_Click read each button's Tag as a basket index, so the Tags
            // must hold 0, 1 and 2 in the order the baskets are added here.
            foreach (Button btn in new[] { BtnSepet1, BtnSepet2, BtnSepet3 })
            {
                SepetList.Add(new SatisHareketi());
                btn.Click += BtnSepet_Click;
            }
            UrunListRefresh();
            // Selects the first basket, which also colours its button and fills the grid.
            SepetSec(0);
        }

        public SatisHareketi AktifSepet => SepetList[aktifSepet];

        /// <summary>
        /// Any other command value is ignored; SepetiIptalEt empties only the active basket and
        /// leaves the other two as they are.
        /// </summary>
        public void OrtakIslemiUygula(int islem)
        {
            switch (islem)
            {
                case (short)OrtakIslem.Sil:
                    KalemSil();
                    break;
                case (int)OrtakIslemler.SepetiIptalEt:
                    AktifSepet.Temizle();
                    DgSepetRefresh();
                    break;
            }
        }

        /// <summary>
        /// Products, barcodes and product types from the Firebird database.
        /// </summary>
        void UrunListRefresh()
        {
            // All three caches are emptied before reloading so a refresh never duplicates entries.
            UrunBarkodList.Clear();
            UrunList.Clear();
            UrunTipList.Clear();
            // Barcodes load first because the product loop below looks each product's barcode up
            // in this list.
            foreach (DataRow row in FbSqlHelper.DataTablosu("select S_KODU,BARKOD,PLU_NO from BARKOD").Rows)
            {
                UrunBarkodList.Add(new UrunBarkodu
                {
                    StokKodu = row["S_KODU"].ToNullableString(),
                    Barkod = row["BARKOD"].ToNullableString(),
                    PluNo = row["PLU_NO"].ToInt32()
                });
            }
            foreach (DataRow row in FbSqlHelper.DataTablosu("select S_KODU,S_ADI,FIYAT1,KDV_ORANI,STOK_TIPI,RAF_MIK from EMTIA").Rows)
            {
                var urun = new Urun
                {
                    UrunKodu = row["S_KODU"].ToNullableString(),
                    UrunAdi = row["S_ADI"].ToNullableString(),
                    Fiyat = row["FIYAT1"].ToDecimal(),
                    KDVOrani = row["KDV_ORANI"].ToDecimal(),
                    KisimNo = row["KDV_ORANI"].ToInt32(),
                    UrunTipi = row["STOK_TIPI"].ToNullableString(),
                    RafMiktari = row["RAF_MIK"].ToDecimal()
                };
                // Find takes the first BARKOD row for the stock code, so a product with several
                // barcodes carries only that one on its Urun; BarkodOku still matches any of them
                // because it searches UrunBarkodList itself.
                var barkod = UrunBarkodList.Find(x => x.StokKodu == urun.UrunKodu);
                if (barkod != null)
                {
                    urun.Barkod = barkod.Barkod;
                    urun.PluNo = barkod.PluNo;
                }
                UrunList.Add(urun);
                if (!UrunTipList.Contains(urun.UrunTipi)) UrunTipList.Add(urun.UrunTipi);
            }
        }

        void KasiyerListRefresh()
        {
            CmbKasiyer.Items.Clear();
            // Items are Kullanici objects, so KasiyerGiris can take the chosen cashier straight
            // from SelectedItem.
            foreach (DataRow row in FbSqlHelper.DataTablosu("select KAS_KODU,KAS_ADI,PRS_NO from KASIYER order by KAS_ADI").Rows)
            {
                CmbKasiyer.Items.Add(new Kullanici
                {
                    Kodu = row["KAS_KODU"].ToNullableString(),
                    Adi = row["KAS_ADI"].ToNullableString(),
                    PrsNo = row["PRS_NO"].ToNullableString()
                });
            }
        }

        void KasiyerGiris()
        {
            // The type test also covers no selection, since a null SelectedItem is not a
            // Kullanici.
            if (!(CmbKasiyer.SelectedItem is Kullanici secili))
            {
                MsgBoxEx.ShowAutoClose("Kasiyer Seçiniz!", false);
                return;
            }
            FbSqlHelper.ParametreEkle("@p0", secili.Kodu);
            DataTable dt = FbSqlHelper.DataTablosu("select SIFRE from KASIYER where KAS_KODU=@p0");
            // Rejects an empty box, a code no longer in KASIYER, and a mismatch; the password is
            // compared exactly as typed, untrimmed and case-sensitive.
            if (TxtSifre.IsStringEmpty() || dt.Rows.Count == 0 || dt.Rows[0]["SIFRE"].ToNullableString() != TxtSifre.Text)
            {
                MsgBoxEx.ShowAutoClose("Hatalı Şifre!", false);
                TxtSifre.Clear();
                return;
            }
            secili.Sifre = TxtSifre.Text;
            // Kasiyer is static, so this sign-in holds across screen changes until another cashier
            // signs in.
            Kasiyer = secili;
            TxtSifre.Clear();
            LblKasiyer.Text = Kasiyer.Adi;
            TxtBarkod.Focus();
        }

        /// <summary>
        /// Example: index 1 colours the button whose Tag is 1 orange, resets the others to the
        /// system colour and shows the second basket; an index outside 0 to 2 makes AktifSepet
        /// throw from the list indexer.
        /// </summary>
        void SepetSec(int index)
        {
            aktifSepet = index;
            foreach (Button btn in new[] { BtnSepet1, BtnSepet2, BtnSepet3 })
                btn.BackColor = btn.Tag.ToInt32() == index ? Color.Orange : SystemColors.Control;
            DgSepetRefresh();
        }

        void DgSepetRefresh()
        {
            // Setting null first unbinds the old list before the fresh one is bound.
            DgSepet.DataSource = null;
            DgSepet.DataSource = new BindingList<SatisKalemi>(AktifSepet.KalemListesi());
            DgSepet.ClearSelection();
            // N2 gives two decimals with the current culture's separators; a basket of 2 × 10.00
            // and 1 × 25.50 shows 45.50 in an en-US style culture.
            LblToplam.Text = AktifSepet.SatisToplami.ToString("N2");
        }

        void BarkodOku()
        {
            string barkod = TxtBarkod.Text.Trim();
            if (barkod.IsNullOrEmpty()) return;
            // Two lookups: the barcode gives a stock code, and the stock code gives the product; a
            // miss at either step ends in the same message.
            var urunBarkodu = UrunBarkodList.Find(x => x.Barkod == barkod);
            Urun urun = urunBarkodu == null ? null : UrunList.Find(x => x.UrunKodu == urunBarkodu.StokKodu);
            if (urun == null)
            {
                MsgBoxEx.ShowAutoClose("Barkod bilgisine ulaşılamadı!", false);
                // Selecting the text lets the next scan replace the failed barcode.
                TxtBarkod.SelectAll();
                return;
            }
            // Each scan adds a quantity of one.
            AktifSepet.SatisKalemiEkle(urun, 1);
            TxtBarkod.Clear();
            DgSepetRefresh();
        }

        void KalemSil()
        {
            if (!DgSepet.RowSelected()) return;
            // The row's DataBoundItem is the SatisKalemi from the BindingList bound in
            // DgSepetRefresh.
            AktifSepet.SatisKalemiCikart((SatisKalemi)DgSepet.SelectedRows[0].DataBoundItem);
            DgSepetRefresh();
        }

        void SatisYap(OdemeTipleri odemeTipi)
        {
            if (Kasiyer == null)
            {
                MsgBoxEx.ShowAutoClose("Yetkisiz Kasiyer, Kasiyer Seçiniz!", false);
                return;
            }
            SatisHareketi sepet = AktifSepet;
            if (sepet.KalemAdedi == 0)
            {
                MsgBoxEx.ShowAutoClose("Sepette ürün bulunamadı!", false);
                return;
            }
            Activations.AktivasyonCountKontrol();
            sepet.OdemeEkle((int)odemeTipi);
            // On a failed print the payment is removed so the same basket can be paid again, and
            // nothing is written to GUN_SAT, since saving comes only after a printed receipt; with
            // the fiscal printer disabled the sale is saved without printing.
            if (Params.OkcAktif && !OkcFisYazdir(sepet))
            {
                sepet.OdemeTemizle();
                return;
            }
            // Cash is stored as N and every other payment type as K.
            SatisKaydet(sepet, odemeTipi == OdemeTipleri.Nakit ? "N" : "K");
            sepet.Temizle();
            DgSepetRefresh();
            TxtBarkod.Focus();
        }

        /// <summary>
        /// Prints the receipt on the fiscal printer; a failure shows its message.
        /// </summary>
        static bool OkcFisYazdir(SatisHareketi sepet)
        {
            try
            {
                var okc = OkcBaglanti.GetOkc();
                // A missing printer is turned into an exception so it reaches the same message
                // path as other failures.
                if (okc == null) throw new Exception("Yazarkasa tipi seçilmemiş!");
                // A lost link is dropped here, so the printer is connected again.
                okc.ConnectionCheck();
                if (!okc.Started) okc.Connect();
                // Only a true result from FisYazdir returns true; a false result shows LastError,
                // and both that and any exception end in false.
                if (okc.FisYazdir(sepet)) return true;
                MsgBoxEx.ShowOKErr(okc.LastError);
            }
            catch (Exception ex)
            {
                MsgBoxEx.ShowOKErr(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// One GUN_SAT row per line under one receipt number, and shelf stock lowered by the sale.
        /// </summary>
        static void SatisKaydet(SatisHareketi sepet, string odemeTuru)
        {
            // The receipt number is one more than the highest in GUN_SAT, e.g. MAX 41 gives 42,
            // and every line of this basket shares it.
            int fisno = FbSqlHelper.SonucDon("select MAX(FISNO) from GUN_SAT").ToInt32() + 1;
            foreach (SatisKalemi kalem in sepet.KalemListesi())
            {
                // The 17 values map in order to @p0 to @p16 and to the column list below; TOPLAM
                // gets the basket's line count and SIRA the line number. Kasiyer is non-null here
                // because SatisYap checks it first.
                object[] degerler = { Kasiyer.Kodu, kalem.UrunKodu, kalem.UrunAdi, kalem.Miktar, kalem.Fiyat, kalem.Tutar, kalem.UrunTipi,
                    odemeTuru, "P", "1", 0, fisno, kalem.SatirNo, sepet.KalemAdedi, kalem.PluNo, DateTime.Now, "T" };
                for (int i = 0; i < degerler.Length; i++) FbSqlHelper.ParametreEkle("@p" + i, degerler[i]);
                FbSqlHelper.IslemiYap("INSERT INTO GUN_SAT (KAS_KODU, S_KODU, S_ADI, MIKTARI, FIYATI, TUTARI, TIPI, ODEMETURU, KAP_KAS,"
                    + " HANGIFIYAT, INDIRIM, FISNO, SIRA, TOPLAM, PLU_NO, TARIHSAAT, FISBAS)"
                    + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)");

                // @p0 and @p1 are added again with new values for the stock update that follows
                // each insert.
                FbSqlHelper.ParametreEkle("@p0", kalem.UrunKodu);
                FbSqlHelper.ParametreEkle("@p1", kalem.Miktar);
                FbSqlHelper.IslemiYap("UPDATE EMTIA SET RAF_MIK=RAF_MIK-@p1 WHERE S_KODU=@p0");
                Urun urun = UrunList.Find(x => x.UrunKodu == kalem.UrunKodu);
                // The cached shelf quantity is lowered the same way so it matches the database
                // without a reload; e.g. RafMiktari 10 and Miktar 3 leaves 7.
                if (urun != null) urun.RafMiktari -= kalem.Miktar;
            }
        }

        private void UcSatis_ParentChanged(object sender, EventArgs e)
        {
            // ParentForm is null when the screen is removed; on being shown the cashier list is
            // reloaded, which picks up cashiers saved on the definitions screen.
            if (ParentForm == null) return;
            KasiyerListRefresh();
            // The static cashier survives the screen change, so its name is put back on the label.
            if (Kasiyer != null) LblKasiyer.Text = Kasiyer.Adi;
        }

        private void BtnGiris_Click(object sender, EventArgs e)
        {
            KasiyerGiris();
        }

        private void TxtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            // Suppressing the key press keeps Enter from reaching the text box.
            e.SuppressKeyPress = true;
            BarkodOku();
        }

        private void BtnSepet_Click(object sender, EventArgs e)
        {
            // The clicked button's Tag is the basket index.
            SepetSec(((Control)sender).Tag.ToInt32());
        }

        private void BtnNakit_Click(object sender, EventArgs e)
        {
            SatisYap(OdemeTipleri.Nakit);
        }

        private void BtnKrediKarti_Click(object sender, EventArgs e)
        {
            SatisYap(OdemeTipleri.KrediKarti);
        }
    }
}
