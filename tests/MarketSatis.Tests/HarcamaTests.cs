/*
 * Exercises the expense screen, opened as menu 4 of the main form. With a cashier logged in, it
 * refuses a save with no amount, saves an expense to GUN_HAR and lists it, then removes it through
 * the shared delete action. With no cashier it shows a refusal and sends the user to the sale
 * screen.
 */
using System.Windows.Forms;
using Common.Tools;
using Xunit;
using static MarketSatis.Tests.TestOrtam;

namespace MarketSatis.Tests
{
    public class HarcamaTests
    {
        public HarcamaTests()
        {
            Hazirla();
        }

        [Fact]
        public void KasiyerHarcamaKaydederListelerSiler()
        {
            using (var kapatici = new DialogKapatici())
            {
                var frm = AnaForm();
                SatisTests.SatisEkrani(frm, "1", "1234");
                frm.UcFormAc(4);
                var harcama = (UcHarcama)frm.SeciliUiForm;
                var liste = Alan<DataGridView>(harcama, "DgListe");
                int once = liste.RowCount;

                // Saving before an amount is entered only shows the message; the row count is
                // checked against once only after the valid save.
                Tikla(harcama, "BtnKaydet");
                Assert.Contains("Tutar Yazınız", kapatici.Hepsi);
                Alan<TxtPara>(harcama, "TxtTutar").DoubleValue = 12.5;
                Alan<RichTextBox>(harcama, "RTxtAciklama").Text = "Temizlik malzemesi";
                Tikla(harcama, "BtnKaydet");
                Assert.Equal(once + 1, liste.RowCount);
                // The description limits the count to the row this save wrote for cashier 1.
                Assert.Equal(1, FbSayi("select count(*) from GUN_HAR where KAS_KODU='1' and ACIKLAMA='Temizlik malzemesi'"));

                // Sil works on the selected grid row, so the new last row is selected first. The
                // count then goes back to its value before the save.
                liste.Rows[liste.RowCount - 1].Selected = true;
                frm.OrtakIslemCagir((short)OrtakIslem.Sil);
                Assert.Equal(once, liste.RowCount);
                frm.Hide();
            }
        }

        [Fact]
        public void KasiyersizHarcamaEkraniSatisaYonlendirir()
        {
            using (var kapatici = new DialogKapatici { Cevap = DialogResult.Cancel })
            {
                var frm = AnaForm();
                // Clearing the static cashier makes the screen act as if nobody had logged in.
                UcSatis.Kasiyer = null;
                frm.UcFormAc(4);
                Assert.Contains("Yetkisiz Kasiyer", kapatici.Hepsi);
                Assert.IsType<UcSatis>(frm.SeciliUiForm);
                frm.Hide();
            }
        }
    }
}
