/*
 * Tests Common.Tools helpers that the screens use: number and text conversions, the ID number
 * check, JSON and Excel export of tables, last-id lookups on SQLite, recovery after a failed
 * Firebird call, a paged MS SQL query with no server, and the input box. Each test stands alone.
 * Tests that raise dialogs wrap them in a DialogKapatici and pass its collected text as the assert
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Common.Tools;
using Xunit;
using static MarketSatis.Tests.TestOrtam;

namespace MarketSatis.Tests
{
    /// <summary>
    /// The shared library's helpers that the screens rest on: text conversions, table exports,
    /// the database helpers and the input box.
    /// </summary>
    public class OrtakAracTests
    {
        public OrtakAracTests()
        {
            Hazirla();
        }

        [Fact]
        public void MetinCevirileriBinlikAyiriciyiHarfliKimlikNoyuVeBosMesaiyiKaldirir()
        {
            Assert.Equal(1234.5, 1234.5.ToCurrencyFormatString().ToDouble());
            // A comma is read as the decimal mark, so "12,5" becomes 12.5.
            Assert.Equal(12.5, "12,5".ToDouble());
            Assert.True("10000000146".IsValidTcNo());
            // The same eleven characters with a letter in the last place fail the check.
            Assert.False("1000000014A".IsValidTcNo());
            ParamYaz("MesaiSaatleri", null);
            // With MesaiSaatleri null, FirmaMesaileri is empty and joins to "".
            Assert.Equal("", string.Join(",", Params.FirmaMesaileri));
        }

        [Fact]
        public void TablonunJsonuTirnakVeTersBoluIcerenAdVeDegerlerdeOkunur()
        {
            var tablo = new DataTable();
            tablo.Columns.Add("Ad\"i");
            tablo.Columns.Add("Yol");
            tablo.Rows.Add("5\" EKRAN", @"C:\RAPOR");
            // For the round trip to return the same text, ToJsonString3 has to escape the quote in
            // the column name and value and the backslash in the path.
            var satir = Tools.JsonDeSerialize<List<Dictionary<string, string>>>(tablo.ToJsonString3())[0];
            Assert.Equal("5\" EKRAN", satir["Ad\"i"]);
            Assert.Equal(@"C:\RAPOR", satir["Yol"]);
        }

        [Fact]
        public void BindingSourceaBagliListeExcelDosyasinaYazilir()
        {
            var tablo = new DataTable();
            tablo.Columns.Add("Barkod");
            tablo.Rows.Add("8690000000011");
            using (var frm = new Form())
            {
                // AllowUserToAddRows false keeps the empty new-row line out of the export. The
                // form is shown so the grid binds to the BindingSource before the export.
                var liste = new DataGridView { AllowUserToAddRows = false, DataSource = new BindingSource(tablo, null) };
                frm.Controls.Add(liste);
                frm.Show();
                Application.DoEvents();
                string dosya = Path.Combine(Path.GetTempPath(), "liste-" + Guid.NewGuid().ToString("N"));
                liste.ExtractToExcelFile(dosya);
                // ExtractToExcelFile adds .xls to the name and writes a header line and one line
                // per row, with each cell followed by a tab.
                Assert.Equal(new[] { "Barkod\t", "8690000000011\t" }, File.ReadAllLines(dosya + ".xls"));
            }
        }

        [Fact]
        public void SqliteYardimcilariSonEklenenSatirinIdsiniVerir()
        {
            using (new DialogKapatici())
            {
                SqlLiteHelper.IslemiYap("insert into SayimLog (Barkod) values ('ID-1')");
                // Each expected id is read with max(Id) right after its insert. Cleanup runs
                // before the asserts, so a failing assert still leaves no ID- rows behind.
                int ilkBeklenen = SqlLiteHelper.SonucDon("select max(Id) from SayimLog").ToInt32();
                int ilk = SqlLiteHelper.GetLastId();
                // The second insert goes through SqlBase, so its GetLastId is checked against the
                // same table.
                SqlBase.Execute("insert into SayimLog (Barkod) values ('ID-2')");
                int ikinci = SqlBase.GetLastId();
                int ikinciBeklenen = SqlLiteHelper.SonucDon("select max(Id) from SayimLog").ToInt32();
                SqlLiteHelper.IslemiYap("delete from SayimLog where Barkod like 'ID-%'");
                Assert.Equal(ilkBeklenen, ilk);
                Assert.Equal(ikinciBeklenen, ikinci);
            }
        }

        [Fact]
        public void FirebirdKopukkenIdIsteyenIslemSonrakiIslemiBozmaz()
        {
            string yol = Params.FbDbPath;
            // An unreachable path makes the connection test and the next id-returning call fail.
            // Restoring the path must then let a plain call succeed, which shows the failed call
            // did not break later ones.
            ParamYaz("FbDbPath", "/yok");
            FbSqlHelper.BaglanTest();
            string id = null;
            Assert.False(FbSqlHelper.IslemiYap("update KASIYER set PRS_NO=PRS_NO", ref id));
            ParamYaz("FbDbPath", yol);
            Assert.True(FbSqlHelper.BaglanTest());
            using (var kapatici = new DialogKapatici())
            {
                Assert.True(FbSqlHelper.IslemiYap("update KASIYER set PRS_NO=PRS_NO"), kapatici.Hepsi);
            }
        }

        [Fact]
        public void SayfaliMsSqlSorgusuSunucuYokkenHatayiGosterirBosTabloVerir()
        {
            using (var kapatici = new DialogKapatici())
            {
                // Port 1 on the local host with a two-second timeout makes the connection fail
                // quickly.
                SqlHelper.Cnn.ConnectionString = "Data Source=127.0.0.1,1;Connect Timeout=2;User ID=sa;Password=yok";
                // The paged overload, with 0 and 10, still returns a table, empty, after it shows
                // the error.
                Assert.Equal(0, SqlHelper.DataTablosu("select 1", 0, 10).Rows.Count);
                Assert.Contains("Hata!", kapatici.Hepsi);
            }
        }

        [Fact]
        public void GirisKutusuVerilenDegerleAcilir()
        {
            using (new DialogKapatici())
            {
                string deger = "ÖNCEKİ";
                // The box is answered OK without any typing, so the value passed in comes back
                // unchanged.
                Assert.Equal(DialogResult.OK, MsgBoxEx.ShowInputBox("Değer Giriniz", "Giriş", ref deger));
                Assert.Equal("ÖNCEKİ", deger);
            }
        }
    }
}
