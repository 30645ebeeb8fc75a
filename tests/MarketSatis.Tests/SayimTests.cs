/*
 * Tests the stock count screen, menu 6. With WebApiAktif on, hand-terminal counts are posted as
 * JSON to a service process on a free local port, and a timer tick on the screen pulls them into
 * its list. Confirming a count sets each product's shelf amount to the total counted for it and
 * clears the SQLite SayimLog table. The finally block stops the service and turns WebApiAktif back
 * off even when an assert fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Common.Tools;
using Xunit;
using static MarketSatis.Tests.TestOrtam;

namespace MarketSatis.Tests
{
    public class SayimTests
    {
        public SayimTests()
        {
            Hazirla();
        }

        private static string Gonder(string adres, string govde)
        {
            // Posts the body with a JSON content type and returns the response text.
            using (var web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                return web.UploadString(adres, govde);
            }
        }

        [Fact]
        public void ElTerminaliSayimlariListeyeGelirServisDurunculaEkranAyaktaKalir()
        {
            int port = BosPort();
            string adres = "http://127.0.0.1:" + port + "/";
            Process servis = StandInBaslat("SayimServis.exe", port.ToString());
            try
            {
                // Waits for the service's first output line before sending any request.
                servis.StandardOutput.ReadLine();
                ParamYaz("ApiUrl", adres);
                ParamYaz("WebApiAktif", 1);
                File.Delete(Path.Combine(Application.StartupPath, "mironqr.png"));
                using (new DialogKapatici())
                {
                    var frm = AnaForm();
                    frm.UcFormAc(6);
                    var sayim = (UcSayim)frm.SeciliUiForm;
                    // Opening the screen writes mironqr.png; the file was deleted above, so its
                    // presence proves the screen wrote it.
                    Assert.True(File.Exists(Path.Combine(Application.StartupPath, "mironqr.png")));
                    Assert.Contains("8690000000028", new WebClient().DownloadString(adres + "urunlist"));

                    Gonder(adres + "sayim", "{\"Barkod\":\"8690000000011\",\"Miktar\":5,\"DeviceId\":\"EL-1\"}");
                    Gonder(adres + "sayim", "{\"Barkod\":\"8690000000035\",\"Miktar\":2,\"DeviceId\":\"EL-1\"}");
                    Cagir(sayim, "TmrRefresh_Tick", null, EventArgs.Empty);
                    var liste = Alan<DataGridView>(sayim, "DgListe");
                    Assert.Equal(2, liste.RowCount);
                    // UrunId 1 and 3 show that each posted barcode was matched to a product before
                    // it was listed.
                    Assert.Equal(1, liste.Rows[0].Cells["UrunId"].ValueToInt32());
                    Assert.Equal(3, liste.Rows[1].Cells["UrunId"].ValueToInt32());

                    // A count is handed out once; with the service stopped the screen keeps polling.
                    servis.Kill();
                    servis.WaitForExit();
                    Cagir(sayim, "TmrRefresh_Tick", null, EventArgs.Empty);
                    Assert.Equal(2, liste.RowCount);
                    Assert.True(Alan<Timer>(sayim, "TmrRefresh").Enabled);
                    frm.UcFormAc(2);
                    // Switching to another menu stops the screen's timer.
                    Assert.False(Alan<Timer>(sayim, "TmrRefresh").Enabled);
                    frm.Hide();
                }
            }
            finally
            {
                if (!servis.HasExited) servis.Kill();
                ParamYaz("WebApiAktif", 0);
            }
        }

        [Fact]
        public void SayimOnayiSayilanToplamlariRafMiktariYaparKayitlariSiler()
        {
            // Starts from an empty SayimLog, so the totals come only from the three rows inserted
            // here.
            SqlLiteHelper.IslemiYap("delete from SayimLog");
            foreach (var sayim in new[] { ("8690000000011", 5), ("8690000000011", 3), ("8690000000035", 2) })
            {
                // Barcode and amount are bound as @p0 and @p1 for each insert.
                SqlLiteHelper.ParametreEkle("@p0", sayim.Item1);
                SqlLiteHelper.ParametreEkle("@p1", sayim.Item2);
                SqlLiteHelper.IslemiYap("insert into SayimLog (Tarih, UrunId, Barkod, Miktar, DeviceId, LogRef) values ('2026-12-14', 0, @p0, @p1, 'EL-1', '')");
            }
            using (var kapatici = new DialogKapatici())
            {
                var frm = AnaForm();
                frm.UcFormAc(6);
                var ekran = (UcSayim)frm.SeciliUiForm;
                // After shared action 2, the list shows the stored rows one by one, and the first
                // is 5 of 8690000000011.
                frm.OrtakIslemCagir(2);
                var liste = Alan<DataGridView>(ekran, "DgListe");
                Assert.Equal("8690000000011", liste.Rows[0].Cells["DgClmnBarkod"].Value);
                Assert.Equal(5.0, liste.Rows[0].Cells["DgClmnMiktar"].Value);

                Tikla(ekran, "BtnSayimOnay");
                // U001 gets 5 + 3 = 8 and U003 gets 2. These replace what the shelf held before
                // rather than adding to it.
                Assert.Equal(8m, FbSqlHelper.SonucDon("select RAF_MIK from EMTIA where S_KODU='U001'").ToDecimal());
                Assert.Equal(2m, FbSqlHelper.SonucDon("select RAF_MIK from EMTIA where S_KODU='U003'").ToDecimal());
                Assert.Equal(0, SqlLiteHelper.KayitSayisi("SayimLog", ""));
                Assert.Equal(0, liste.RowCount);
                Assert.Contains("İşlem Tamamlandı", kapatici.Hepsi);
                frm.Hide();
            }
        }
    }
}
