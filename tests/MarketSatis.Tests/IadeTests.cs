/*
 * Covers returns, opened as menu 3 once the IadeAktif setting is on. A cashier first sells through
 * the sale screen and then takes goods back, either by barcode or through the product picker. The
 * return screen checks each line against that cashier's sales for the day: it refuses more than
 * was sold and refuses products that were not sold. On confirm it writes return rows to GUN_SAT
 * with ODEMETURU 'I' and puts the goods back on the shelf. Each test logs in with its own cashier
 * code, so the KAS_KODU filters see only that test's sales.
 */
using System.Windows.Forms;
using Common.Tools;
using OkcIntegrations.Entity;
using Xunit;
using static MarketSatis.Tests.TestOrtam;

namespace MarketSatis.Tests
{
    public class IadeTests
    {
        public IadeTests()
        {
            Hazirla();
        }

        [Fact]
        public void SatilanUcUrundenIkisiBarkodlaBiriSeciciyleIadeAlinirFazlasiReddedilir()
        {
            using (var kapatici = new DialogKapatici())
            {
                // UPDATE OR INSERT … MATCHING makes sure the cashier row exists whether or not it
                // was already there, so the test can run again.
                FbSqlHelper.IslemiYap("UPDATE OR INSERT INTO KASIYER (KAS_KODU, KAS_ADI, SIFRE, PRS_NO) VALUES ('IADE', 'IADE KASIYERI', '9', '9') MATCHING (KAS_KODU)");
                ParamYaz("IadeAktif", 1);
                var frm = AnaForm();
                var satis = SatisTests.SatisEkrani(frm, "IADE", "9");
                // Empties the active basket so that only the four scans below are sold.
                frm.OrtakIslemCagir((int)OrtakIslemler.SepetiIptalEt);
                // Three of 8690000000028 and one of 8690000000011 are sold for cash. The shelf
                // asserts below tie these barcodes to U002 and U001.
                SatisTests.Okut(satis, "8690000000028", "8690000000028", "8690000000028", "8690000000011");
                Tikla(satis, "BtnNakit");
                // Shelf amounts are read after the sale, so the return asserts compare against the
                // stock the sale left.
                decimal sutRaf = FbSqlHelper.SonucDon("select RAF_MIK from EMTIA where S_KODU='U002'").ToDecimal();
                decimal ekmekRaf = FbSqlHelper.SonucDon("select RAF_MIK from EMTIA where S_KODU='U001'").ToDecimal();

                frm.UcFormAc(3);
                var iade = (UcIade)frm.SeciliUiForm;
                // The quantity box sets how many units one barcode entry returns; here it is 2.
                Alan<Common.Tools.NumericLeftRight>(iade, "NmrMiktar").Value = 2;
                BarkodGir(iade, "TxtBarkod", "TxtMlzBarkod_KeyDown", "8690000000028");
                Assert.Equal(2m, iade.IadeKalemListesi[0].Miktar);

                string seciciMetni = null;
                // When the picker opens, Once selects U002 in its list and records the list text
                // for that item, so the picker closes with U002 chosen.
                kapatici.Once = dlg =>
                {
                    if (!(dlg is SelectList)) return;
                    var liste = Alan<ListBox>(dlg, "LstUrunler");
                    liste.SelectedItem = UcSatis.UrunList.Find(u => u.UrunKodu == "U002");
                    seciciMetni = liste.GetItemText(liste.SelectedItem);
                };
                Tikla(iade, "BtnMlzSec");
                Assert.Matches(@"U002\s+SUT 1L", seciciMetni);
                // The picked product waits on LblSeciliUrun's Tag until BtnSepeteEkle adds it.
                // Adding it raises the SUT line already in the basket from 2 to 3 instead of
                // opening a new line.
                Assert.Equal("U002", ((Urun)Alan<Label>(iade, "LblSeciliUrun").Tag).UrunKodu);
                Tikla(iade, "BtnSepeteEkle");
                Assert.Equal(3m, iade.IadeKalemListesi[0].Miktar);
                BarkodGir(iade, "TxtBarkod", "TxtMlzBarkod_KeyDown", "8690000000011");
                Tikla(iade, "BtnIadeOnay");
                // The confirm writes return rows of 3 for U002 and 1 for U001, so MIKTARI sums to
                // 4.
                Assert.Equal(4m, FbSqlHelper.SonucDon("select sum(MIKTARI) from GUN_SAT where KAS_KODU='IADE' and ODEMETURU='I'").ToDecimal());
                // A return puts the goods back on the shelf; its rows carry the basket line numbers.
                Assert.Equal(sutRaf + 3, FbSqlHelper.SonucDon("select RAF_MIK from EMTIA where S_KODU='U002'").ToDecimal());
                Assert.Equal(ekmekRaf + 1, FbSqlHelper.SonucDon("select RAF_MIK from EMTIA where S_KODU='U001'").ToDecimal());
                Assert.Equal("1,2", FbSqlHelper.SonucDon("select list(SIRA, ',') from (select SIRA from GUN_SAT where KAS_KODU='IADE' and ODEMETURU='I' order by SIRA)").ToString());

                // Once is cleared and earlier messages are dropped, so the asserts below see only
                // the messages from these two scans.
                kapatici.Once = null;
                kapatici.Mesajlar.Clear();
                BarkodGir(iade, "TxtBarkod", "TxtMlzBarkod_KeyDown", "8690000000028");
                // All three SUT units sold were returned above, so a fourth is refused.
                Assert.Contains("toplam satış miktarı kadar iade alınmış", kapatici.Hepsi);
                // This barcode is not among this cashier's sales, so it is refused as well and the
                // basket stays empty.
                BarkodGir(iade, "TxtBarkod", "TxtMlzBarkod_KeyDown", "8690000000035");
                Assert.Contains("kasiyerin bu günün satışlarında bulunamadı", kapatici.Hepsi);
                Assert.Empty(iade.IadeKalemListesi);
                frm.Hide();
            }
        }

        [Fact]
        public void SatistanFazlaIadeReddedilirTemizleSepetiBosaltir()
        {
            using (var kapatici = new DialogKapatici())
            {
                FbSqlHelper.IslemiYap("UPDATE OR INSERT INTO KASIYER (KAS_KODU, KAS_ADI, SIFRE, PRS_NO) VALUES ('IADE2', 'IADE KASIYERI 2', '9', '9') MATCHING (KAS_KODU)");
                ParamYaz("IadeAktif", 1);
                var frm = AnaForm();
                var satis = SatisTests.SatisEkrani(frm, "IADE2", "9");
                frm.OrtakIslemCagir((int)OrtakIslemler.SepetiIptalEt);
                SatisTests.Okut(satis, "8690000000011", "8690000000011");
                Tikla(satis, "BtnNakit");

                frm.UcFormAc(3);
                var iade = (UcIade)frm.SeciliUiForm;
                // Three units are asked for while only two were sold, so the message quotes the
                // sold total and nothing is added.
                Alan<Common.Tools.NumericLeftRight>(iade, "NmrMiktar").Value = 3;
                BarkodGir(iade, "TxtBarkod", "TxtMlzBarkod_KeyDown", "8690000000011");
                Assert.Contains("Toplam satış miktarı= 2", kapatici.Hepsi);
                Assert.Empty(iade.IadeKalemListesi);

                Alan<Common.Tools.NumericLeftRight>(iade, "NmrMiktar").Value = 1;
                BarkodGir(iade, "TxtBarkod", "TxtMlzBarkod_KeyDown", "8690000000011");
                Assert.Single(iade.IadeKalemListesi);
                // The shared basket-cancel action also empties the return basket while the return
                // screen is active.
                frm.OrtakIslemCagir((int)OrtakIslemler.SepetiIptalEt);
                Assert.Empty(iade.IadeKalemListesi);
                frm.Hide();
            }
        }

        [Fact]
        public void IadeYetkisiKapaliykenEkranAcilmaz()
        {
            using (var kapatici = new DialogKapatici())
            {
                ParamYaz("IadeAktif", 0);
                var frm = AnaForm();
                frm.UcFormAc(3);
                // With returns turned off, the screen does not open and no form is left selected.
                Assert.Null(frm.SeciliUiForm);
                Assert.Contains("Yetki isteyiniz", kapatici.Hepsi);
                frm.Hide();
            }
        }
    }
}
