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
            Activations.ClientList = null;
            Activations.SetClientData();
            Assert.Equal(1, SqlLiteHelper.KayitSayisi("FormAyar", ""));
            Assert.Single(Activations.ClientList);
        }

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
            Assert.False(log.Insert().HasError);
            Assert.NotNull(SayimLogModel.SingleOrDefault());
            var okunan = SayimLogModel.Select(log.Id);
            Assert.Equal("X7", okunan.Barkod);
            Assert.Equal(1.5, okunan.Miktar);
            Assert.Contains(SayimLogModel.SelectAll(), x => x.LogRef == "R7");
            Assert.False(SayimLogModel.Delete(log.Id).HasError);
        }

        [Fact]
        public void AktivasyonKutusuYanlisKoduReddeder()
        {
            Assert.False(Activations.IsActivated);
            using (var kapatici = new DialogKapatici { Cevap = DialogResult.Cancel })
            {
                DialogResult tiklamaSonucu = DialogResult.Abort;
                kapatici.Once = frm =>
                {
                    if (!(frm is ActivationBox)) return;
                    TestOrtam.Alan<TextBox>(frm, "TxtActKey").Text = "1234-5678";
                    TestOrtam.Alan<Button>(frm, "BtnOk").PerformClick();
                    tiklamaSonucu = frm.DialogResult;
                };
                Assert.Equal(DialogResult.Cancel, ActivationBox.Showw());
                Assert.Equal(DialogResult.None, tiklamaSonucu);
            }
            Assert.False(Activations.IsActivated);
        }
    }
}
