/*
 * Tests the shelf label screen, menu 7. Stock cards are chosen into a print list, the list is
 * saved to BaskiListe.xml next to the program, and printing opens a preview with code, name,
 * prices and origin. Sec selects rows in DgStokList by S_KODU and moves them across with
 * BtnListToAdd; the closer's Once captures the preview text.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Tools;
using Xunit;
using static MarketSatis.Tests.TestOrtam;

namespace MarketSatis.Tests
{
    public class RafEtiketiTests
    {
        public RafEtiketiTests()
        {
            Hazirla();
        }

        private static void Sec(UcRafEtiketi ekran, params string[] kodlar)
        {
            var stok = Alan<DataGridView>(ekran, "DgStokList");
            foreach (DataGridViewRow row in stok.Rows)
                row.Selected = kodlar.Contains(row.Cells["S_KODU"].Value.ToString());
            Tikla(ekran, "BtnListToAdd");
        }

        [Fact]
        public void IkiStokKartiBaskiListesindenOnizlemedeKodFiyatVeMenseiyleCikar()
        {
            // Deleted first so that the File.Exists assert proves this run saved the list.
            File.Delete(Path.Combine(Application.StartupPath, "BaskiListe.xml"));
            string onizleme = null;
            using (var kapatici = new DialogKapatici())
            {
                // The first control of the preview dialog holds the text the asserts read.
                kapatici.Once = dlg => { if (dlg.Text.StartsWith("Önizleme")) onizleme = dlg.Controls[0].Text; };
                var frm = AnaForm();
                frm.UcFormAc(7);
                var ekran = (UcRafEtiketi)frm.SeciliUiForm;
                Sec(ekran, "U001", "U003");
                Assert.Equal(2, Alan<DataGridView>(ekran, "DgBaskiList").RowCount);
                Tikla(ekran, "BtnBaskiKaydet");
                Assert.True(File.Exists(Path.Combine(Application.StartupPath, "BaskiListe.xml")), kapatici.Hepsi);

                frm.OrtakIslemCagir((short)OrtakIslem.YazdirNormal);
                Assert.NotNull(onizleme);
                // Fields are tab-separated, and the price may or may not carry two decimals.
                Assert.Matches(@"U001\tEKMEK\t10(\.00)?\t", onizleme);
                Assert.Matches(@"U003\tPEYNIR 500G\t120(\.00)?\t128\.4", onizleme);
                Assert.Contains("TÜRKİYE", onizleme);

                // After a restart the saved list gives the origin of a card added with none chosen.
                frm.UcFormAc(7);
                ekran = (UcRafEtiketi)frm.SeciliUiForm;
                // Clearing both the text and the index leaves no origin chosen, so DgColMensei can
                // only get its value from the saved list.
                Alan<ComboBox>(ekran, "CmbIller").Text = "";
                Alan<ComboBox>(ekran, "CmbIller").SelectedIndex = -1;
                Sec(ekran, "U003");
                Assert.Equal("TÜRKİYE", Alan<DataGridView>(ekran, "DgBaskiList").Rows[0].Cells["DgColMensei"].Value);

                // With the report file missing, the message names it.
                string rapor = Path.Combine(Dizin, "Reports", "RafEtiketi.frx");
                // The file is renamed rather than deleted, and finally puts it back so later print
                // tests still find it.
                File.Move(rapor, rapor + ".yedek");
                try
                {
                    frm.OrtakIslemCagir((short)OrtakIslem.YazdirNormal);
                    Assert.Contains("Dosya Adı: RafEtiketi", kapatici.Hepsi);
                }
                finally
                {
                    File.Move(rapor + ".yedek", rapor);
                }
                frm.Hide();
            }
        }
    }
}
