/*
 * Tests the sale screen, menu 2: a cashier logs in, barcodes are scanned into one of two baskets,
 * the sale is paid in cash or by card, and the result shows in GUN_SAT and in the EMTIA shelf
 * amount. SatisEkrani and Okut are shared with the other test classes, which start their sales
 * through them. The baskets are static on UcSatis, so tests empty them with SepetiIptalEt or
 * Temizle before they hide the form.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Common.Tools;
using Xunit;
using static MarketSatis.Tests.TestOrtam;

namespace MarketSatis.Tests
{
    public class SatisTests
    {
        public SatisTests()
        {
            Hazirla();
        }

        internal static UcSatis SatisEkrani(MainForm frm, string kasiyer, string sifre)
        {
            // Opening menu 2 makes the sale screen the selected form, which is cast here.
            frm.UcFormAc(2);
            var satis = (UcSatis)frm.SeciliUiForm;
            var cmb = Alan<ComboBox>(satis, "CmbKasiyer");
            // Chooses the combo item whose Kodu matches; if none matches, the selection stays as
            // it was and login uses that.
            foreach (Kullanici k in cmb.Items)
                if (k.Kodu == kasiyer) cmb.SelectedItem = k;
            Alan<TextBox>(satis, "TxtSifre").Text = sifre;
            Tikla(satis, "BtnGiris");
            return satis;
        }

        internal static void Okut(UcSatis satis, params string[] barkodlar)
        {
            // Each barcode goes through the KeyDown handler as if it had been scanned.
            foreach (var barkod in barkodlar) BarkodGir(satis, "TxtBarkod", "TxtBarkod_KeyDown", barkod);
        }

        [Fact]
        public void KasiyerIkiSepetDoldururIlkiniNakitSatarKapanisReddedilir()
        {
            using (var kapatici = new DialogKapatici { Cevap = DialogResult.Cancel })
            {
                var frm = AnaForm();
                Assert.IsType<UcSatis>(frm.SeciliUiForm);
                var satis = SatisEkrani(frm, "1", "1234");
                Assert.Equal("1", UcSatis.Kasiyer.Kodu);
                decimal rafOnce = FbSqlHelper.SonucDon("select RAF_MIK from EMTIA where S_KODU='U001'").ToDecimal();

                // Two EKMEK at 10.00 and one SUT at 25.50 go into basket 1, and PEYNIR goes into
                // basket 2.
                Okut(satis, "8690000000011", "8690000000011", "8690000000028");
                Tikla(satis, "BtnSepet2");
                Okut(satis, "8690000000035");
                Assert.Equal(1, UcSatis.SepetList[1].KalemAdedi);
                Tikla(satis, "BtnSepet1");
                // 2 × 10.00 + 25.50 = 45.50.
                Assert.Equal(45.50m, satis.AktifSepet.SatisToplami);
                Tikla(satis, "BtnNakit");

                Assert.Equal(0, UcSatis.SepetList[0].KalemAdedi);
                int fisno = FbSayi("select max(FISNO) from GUN_SAT where KAS_KODU='1'");
                // The two EKMEK scans end up as one row, so the receipt has two cash rows whose
                // TUTARI sum to 45.50, and EKMEK's shelf amount drops by 2.
                Assert.Equal(2, FbSayi($"select count(*) from GUN_SAT where FISNO={fisno} and ODEMETURU='N'"));
                Assert.Equal(45.50m, FbSqlHelper.SonucDon($"select sum(TUTARI) from GUN_SAT where FISNO={fisno}").ToDecimal());
                Assert.Equal(rafOnce - 2, FbSqlHelper.SonucDon("select RAF_MIK from EMTIA where S_KODU='U001'").ToDecimal());

                // The sale stands in menu 5 once the setting allows it.
                ParamYaz("GunsatAktif", 1);
                frm.UcFormAc(5);
                Assert.True(Alan<DataGridView>(frm.SeciliUiForm, "DgSepet").RowCount >= 2);

                // Closing with the second basket still full is refused.
                frm.Close();
                Assert.False(frm.IsDisposed);
                Assert.Contains("lütfen sepetleri onaylayınız", kapatici.Hepsi);
                // Basket 2 is emptied so the static basket list does not carry this sale into the
                // next test.
                UcSatis.SepetList[1].Temizle();
                frm.Hide();
            }
        }

        [Fact]
        public void YanlisSifreKasiyerVeBosSepetSatisYazmaz()
        {
            using (var kapatici = new DialogKapatici { Cevap = DialogResult.Cancel })
            {
                var frm = AnaForm();
                // Clears any cashier left by another test, so the null assert shows that the wrong
                // password logged nobody in.
                UcSatis.Kasiyer = null;
                var satis = SatisEkrani(frm, "1", "yanlis");
                Assert.Null(UcSatis.Kasiyer);
                Assert.Contains("Hatalı Şifre", kapatici.Hepsi);

                int once = FbSayi("select count(*) from GUN_SAT");
                Okut(satis, "8690000000011");
                Tikla(satis, "BtnNakit");
                Assert.Contains("Yetkisiz Kasiyer", kapatici.Hepsi);

                SatisEkrani(frm, "1", "1234");
                frm.OrtakIslemCagir((int)OrtakIslemler.SepetiIptalEt);
                Tikla(satis, "BtnKrediKarti");
                Assert.Contains("Sepette ürün bulunamadı", kapatici.Hepsi);
                // An unknown barcode adds nothing to the basket and shows the message.
                Okut(satis, "0000");
                Assert.Contains("Barkod bilgisine ulaşılamadı", kapatici.Hepsi);
                // None of the refused actions wrote to GUN_SAT.
                Assert.Equal(once, FbSayi("select count(*) from GUN_SAT"));
                frm.Hide();
            }
        }

        [Fact]
        public void SilSeciliKalemiSepettenCikarir()
        {
            using (new DialogKapatici { Cevap = DialogResult.Cancel })
            {
                var frm = AnaForm();
                var satis = SatisEkrani(frm, "1", "1234");
                frm.OrtakIslemCagir((int)OrtakIslemler.SepetiIptalEt);
                Okut(satis, "8690000000011", "8690000000028");
                var grid = Alan<DataGridView>(satis, "DgSepet");
                grid.Rows[0].Selected = true;
                frm.OrtakIslemCagir((short)OrtakIslem.Sil);
                Assert.Equal(1, satis.AktifSepet.KalemAdedi);
                // After the first line is removed, the remaining line is renumbered to 1.
                Assert.Equal(1, satis.AktifSepet.KalemListesi()[0].SatirNo);
                frm.OrtakIslemCagir((int)OrtakIslemler.SepetiIptalEt);
                frm.Hide();
            }
        }
    }
}
