/*
 * Checks start-up and shared plumbing: the SQLite tables and default rows a fresh setup creates, a
 * repository class that writes and reads SQLite, the main form's top bar, DataTable export to XML
 * and JSON, and how the activation box handles a wrong key. The constructor calls
 * TestOrtam.Hazirla, and xUnit builds a new instance for each test, so it runs before every test.
 * Dialogs the screens raise are answered by a DialogKapatici held in a using block; the tests set
 * its Cevap and Once and read its collected Hepsi text.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common.Tools;
using Xunit;

namespace MarketSatis.Tests
{
    public class BaslangicTests
    {
        public BaslangicTests()
        {
            TestOrtam.Hazirla();
        }

        /// <summary>
        /// A fresh setup leaves exactly one Params row with a company name, and a FormAyar row that
        /// ties the "Raf Etiketi" action to the RafEtiketi form.
        /// </summary>
        [Fact]
        public void YeniMakinedeVeriTablolariVeRafEtiketiKaydiOlusur()
        {
            Assert.Equal(1, SqlLiteHelper.KayitSayisi("Params", ""));
            Assert.False(Params.FirmaAdi.IsNullOrEmpty());
            var formAyar = SqlLiteHelper.DataTablosu("select * from FormAyar where Islem='Raf Etiketi'");
            Assert.Equal("RafEtiketi", formAyar.Rows[0]["FormAdi"]);
            // A second start finds the tables and the row, and the activation data reads back.
            SqlLiteHelper.TabloKontrol();
            Params.SetParams();
            // ClientList is set to null before SetClientData, so Assert.Single checks the list
            // this call loads rather than one kept from an earlier load.
            Activations.ClientList = null;
            Activations.SetClientData();
            // FormAyar still has one row after TabloKontrol runs a second time, so the start-up
            // check does not add a duplicate.
            Assert.Equal(1, SqlLiteHelper.KayitSayisi("FormAyar", ""));
            Assert.Single(Activations.ClientList);
        }

        /// <summary>
        /// Its properties match the SayimLog columns that SayimTests inserts; the Id used below is
        /// inherited from RepositoryBase.
        /// </summary>
        public class SayimLogModel : RepositoryBase<SayimLogModel>
        {
            public string Tarih { get; set; }
            public int UrunId { get; set; }
            public string Barkod { get; set; }
            public double Miktar { get; set; }
            public string DeviceId { get; set; }
            public string LogRef { get; set; }
        }

        [Fact]
        public void DepoSinifiSqliteTablosunaYazarOkur()
        {
            var log = new SayimLogModel { Tarih = "2026-12-14", UrunId = 7, Barkod = "X7", Miktar = 1.5, DeviceId = "EL", LogRef = "R7" };
            // Insert returns a result whose HasError is false on success and sets log.Id, which
            // Select and Delete use below.
            Assert.False(log.Insert().HasError);
            Assert.NotNull(SayimLogModel.SingleOrDefault());
            var okunan = SayimLogModel.Select(log.Id);
            Assert.Equal("X7", okunan.Barkod);
            Assert.Equal(1.5, okunan.Miktar);
            Assert.Contains(SayimLogModel.SelectAll(), x => x.LogRef == "R7");
            Assert.False(SayimLogModel.Delete(log.Id).HasError);
        }

        [Fact]
        public void UstCubugaTiklamakAnaFormuKapatmaz()
        {
            using (new DialogKapatici())
            {
                var frm = TestOrtam.AnaForm();
                var panelUst = TestOrtam.Alan<Panel>(frm, "PanelUst");
                // The handler is called directly with a left press at (300, 10) on the top panel.
                // After DoEvents runs the queued messages, the form must still be shown and not
                // disposed.
                TestOrtam.Cagir(frm, "PanelUst_MouseDown", panelUst, new MouseEventArgs(MouseButtons.Left, 1, 300, 10, 0));
                Application.DoEvents();
                Assert.True(frm.Visible);
                Assert.False(frm.IsDisposed);
                frm.Hide();
            }
        }

        [Fact]
        public void TabloXmlVeJsonOlarakIkiSatiriDaVerir()
        {
            var tablo = new DataTable();
            tablo.Columns.Add("Barkod");
            tablo.Columns.Add("Miktar", typeof(int));
            tablo.Rows.Add("8690000000011", 5);
            tablo.Rows.Add("8690000000028", 2);
            // ToXmlString writes each cell as an element named after its column, so values from
            // both rows appear.
            string xml = tablo.ToXmlString();
            Assert.Contains("<Barkod>8690000000011</Barkod>", xml);
            Assert.Contains("<Miktar>2</Miktar>", xml);
            var satirlar = Tools.JsonDeSerialize<List<Dictionary<string, object>>>(tablo.ToJsonString2());
            Assert.Equal(2, satirlar.Count);
            Assert.Equal("8690000000028", satirlar[1]["Barkod"]);
            // The integer column comes back from JSON as a boxed long, so 5 is compared with 5L; a
            // boxed int would not be equal.
            Assert.Equal(5L, satirlar[0]["Miktar"]);
        }

        [Fact]
        public void AktivasyonKutusuYanlisKoduReddeder()
        {
            Assert.False(Activations.IsActivated);
            using (var kapatici = new DialogKapatici { Cevap = DialogResult.Cancel })
            {
                // Starts as Abort so that the None assert fails if the Once handler never reached
                // the activation box.
                DialogResult tiklamaSonucu = DialogResult.Abort;
                kapatici.Once = frm =>
                {
                    // Any other dialog passes through untouched and is answered with Cancel.
                    if (!(frm is ActivationBox)) return;
                    TestOrtam.Alan<TextBox>(frm, "TxtActKey").Text = "1234-5678";
                    TestOrtam.Alan<Button>(frm, "BtnOk").PerformClick();
                    tiklamaSonucu = frm.DialogResult;
                };
                Assert.Equal(DialogResult.Cancel, ActivationBox.Showw());
                // A wrong key leaves DialogResult at None, so the box stays open after OK until
                // the closer answers Cancel, and Showw returns that Cancel.
                Assert.Equal(DialogResult.None, tiklamaSonucu);
            }
            Assert.False(Activations.IsActivated);
        }
    }
}
