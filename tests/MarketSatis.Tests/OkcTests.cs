/*
 * Drives the Hugin fiscal printer library against a device process on a free local port; the
 * process writes what it prints to a temp journal file that the tests read back. The constructor
 * starts the process and waits for its first output line before any test connects. Dispose stops
 * the process and turns the OkcAktif setting back off. Most tests go straight through OkcFactory
 * and IOkc; the last one writes the settings so the sale screen prints through the device and
 * takes card payment via EFT-POS. xUnit makes a new instance for each test, so each test gets its
 * own port, journal and process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Common.Tools;
using OkcIntegrations;
using OkcIntegrations.Entity;
using Xunit;
using static MarketSatis.Tests.TestOrtam;

namespace MarketSatis.Tests
{
    /// <summary>
    /// The fiscal printer library against the device stand-in, through the SDK stand-in.
    /// </summary>
    public sealed class OkcTests : IDisposable
    {
        private readonly Process cihaz;
        private readonly int port = BosPort();
        private readonly string journal = Path.GetTempFileName();

        public OkcTests()
        {
            Hazirla();
            cihaz = StandInBaslat("HuginDevice.exe", port + " " + journal);
            // Reading one line blocks until the device process writes its first output, so Connect
            // cannot run before the device is ready.
            cihaz.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // A test may already have killed the process, so Kill runs only if it is still
            // running.
            if (!cihaz.HasExited) cihaz.Kill();
            ParamYaz("OkcAktif", 0);
        }

        private IOkc Baglan()
        {
            IOkc okc = OkcFactory.GetOkc(OkcTipleri.Hugin);
            // Connects to the port this instance gave the device process.
            okc.SetOkcParams(new OkcParams { OkcSerial = "AB12345678", TcpIp = "127.0.0.1", TcpPort = port, TcpHostIp = "127.0.0.1" });
            okc.Connect();
            return okc;
        }

        [Fact]
        public void IkiKalemliNakitFisVeXRaporuJournaldaDogruToplamlarlaDurur()
        {
            var okc = Baglan();
            var satis = new SatisHareketi();
            satis.SatisKalemiEkle(1, "EKMEK", 2, 10.00m, 1);
            satis.SatisKalemiEkle(2, "SUT 1L", 1, 25.50m, 2);
            satis.OdemeEkle((int)OdemeTipleri.Nakit, 50);
            // LastError is the message xUnit shows if printing fails.
            Assert.True(okc.FisYazdir(satis), okc.LastError);
            okc.RaporYaz("X");
            okc.Disconnect();

            string yazilan = File.ReadAllText(journal);
            // 2 × 10.00 + 1 × 25.50 = 45.50; with 50 paid, the change is 4.50.
            Assert.Matches(@"TOPLAM\s+45\.50", yazilan);
            Assert.Matches(@"PARA ÜSTÜ\s+4\.50", yazilan);
            // KISIM 1 holds 20.00 because only EKMEK, 2 × 10.00, was given 1 in the last argument;
            // cash and the day total are both 45.50.
            Assert.Matches(@"X RAPORU[\s\S]*KISIM 1\s+20\.00[\s\S]*NAKİT\s+45\.50[\s\S]*GÜNLÜK TOPLAM\s+45\.50", yazilan);
        }

        [Fact]
        public void KarsilanmayanOdemeFisiIptalEderVeHatayiSoyler()
        {
            var okc = Baglan();
            var satis = new SatisHareketi();
            satis.SatisKalemiEkle(1, "EKMEK", 1, 10.00m, 1);
            satis.OdemeEkle((int)OdemeTipleri.Nakit, 5);
            // Cash of 5 does not cover 10.00, so printing fails, LastError says why, and the
            // journal shows the receipt cancelled.
            Assert.False(okc.FisYazdir(satis));
            Assert.Contains("Ödeme Tutarı Fiş Tutarını Karşılamıyor", okc.LastError);
            Assert.Contains("FİŞ İPTAL", File.ReadAllText(journal));

            // Out of order: closing a receipt that has no sale, or a report while one is open.
            Assert.True(okc.FisiBaslat());
            Assert.False(okc.FisSonlandir());
            // Assert.Throws needs the exact type, System.Exception, for a report asked for while a
            // receipt is open. After FisIptal the same Z report prints.
            Assert.Throws<Exception>(() => okc.RaporYaz("Z"));
            okc.FisIptal();
            okc.RaporYaz("Z");
            Assert.Contains("Z RAPORU", File.ReadAllText(journal));
        }

        [Fact]
        public void GecersizMaliNumaraReddedilir()
        {
            var okc = OkcFactory.GetOkc(OkcTipleri.Hugin);
            // SetOkcParams throws on this serial before any connection is made.
            Assert.Throws<Exception>(() => okc.SetOkcParams(new OkcParams { OkcSerial = "AB00000000" }));
        }

        /// <summary>
        /// Writes the settings the sale screen reads to reach the device on the given port, and
        /// sets Params.OkcAktif in memory; Dispose writes OkcAktif 0 afterwards.
        /// </summary>
        private static void OkcAyarla(int port, bool eftPos)
        {
            ParamYaz("OkcTip", (int)OkcTipleri.Hugin);
            ParamYaz("OkcIp", "127.0.0.1");
            ParamYaz("OkcPort", port);
            ParamYaz("OkcSerial", "AB12345678");
            ParamYaz("OkcEftPosAktif", eftPos ? 1 : 0);
            Params.OkcAktif = true;
        }

        [Fact]
        public void OkcAcikkenSatisYazarkasadaBasilirKartEftPostanGecer()
        {
            using (var kapatici = new DialogKapatici { Cevap = DialogResult.Cancel })
            {
                OkcAyarla(port, true);
                var frm = AnaForm();
                var satis = SatisTests.SatisEkrani(frm, "1", "1234");
                frm.OrtakIslemCagir((int)OrtakIslemler.SepetiIptalEt);
                // A cash sale of one PEYNIR, then a card sale of one SUT, each printed as a
                // separate receipt.
                SatisTests.Okut(satis, "8690000000035");
                Tikla(satis, "BtnNakit");
                SatisTests.Okut(satis, "8690000000028");
                Tikla(satis, "BtnKrediKarti");
                string yazilan = File.ReadAllText(journal);
                Assert.Matches(@"PEYNIR 500G\s+120\.00[\s\S]*NAKİT\s+120\.00", yazilan);
                Assert.Matches(@"SUT 1L\s+25\.50[\s\S]*KREDİ KARTI \(EFT-POS\)\s+25\.50", yazilan);
                // The newest GUN_SAT row is the card sale, marked K.
                Assert.Equal("K", FbSqlHelper.SonucDon("select ODEMETURU from GUN_SAT where GUNSAT_NO=(select max(GUNSAT_NO) from GUN_SAT)"));

                // With the device stopped the sale shows the error, writes nothing and keeps the basket.
                cihaz.Kill();
                cihaz.WaitForExit();
                // Counted after the device is stopped, so the assert below shows the failed sale
                // added no rows.
                int once = FbSayi("select count(*) from GUN_SAT");
                SatisTests.Okut(satis, "8690000000011");
                Tikla(satis, "BtnNakit");
                Assert.Contains("Yazarkasa ile bağlantı sağlanamadı", kapatici.Hepsi);
                Assert.Equal(once, FbSayi("select count(*) from GUN_SAT"));
                Assert.Equal(1, satis.AktifSepet.KalemAdedi);
                Assert.Equal(0, satis.AktifSepet.OdemeAdedi);
                frm.OrtakIslemCagir((int)OrtakIslemler.SepetiIptalEt);
                frm.Hide();
            }
        }
    }
}
