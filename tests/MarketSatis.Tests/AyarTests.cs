/*
 * xUnit tests that drive three screens of the market program through their controls: the
 * parameters form opened on a broken database path, the settings screen behind the admin password,
 * and the cashier definition screen. Each test finds controls by field name with Alan, presses
 * buttons with Tikla and runs inside a DialogKapatici block, whose Hepsi collection the tests
 * search for dialog texts and whose Once callback can fill a dialog's box. Results are checked on
 * the forms and in stored state: Params values and row counts from SQL queries. xUnit builds a new
 * AyarTests for every test, so Hazirla runs before each one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common.Tools;
using Xunit;
using static MarketSatis.Tests.TestOrtam;

namespace MarketSatis.Tests
{
    public class AyarTests
    {
        public AyarTests()
        {
            Hazirla();
        }

        [Fact]
        public void YanlisVeriYolundaParametrelerDogruYoluKaydedinceOkIleKapanir()
        {
            // The working path is kept so it can be typed back into the form, and the last asserts
            // expect the stored value to equal it again.
            string dogruYol = Params.FbDbPath;
            ParamYaz("FbDbPath", "/yok");
            // With the path set to /yok the connection test must fail, which is the state the
            // parameters form is expected to open in.
            Assert.False(FbSqlHelper.BaglanTest());
            using (new DialogKapatici())
            {
                var frm = new Parametreler();
                frm.Show();
                Application.DoEvents();
                var ayarlar = Alan<UcPgmAyarlar>(frm, "UcAyarlar");
                Assert.Equal("/yok", Alan<TextBox>(ayarlar, "TxtFbDbPath").Text);
                // On this path the firm details group stays hidden, so only the database path is
                // offered for correction.
                Assert.False(Alan<GroupBox>(ayarlar, "GrupFirmaBilgileri").Visible);
                Alan<TextBox>(ayarlar, "TxtFbDbPath").Text = dogruYol;
                Tikla(ayarlar, "BtnKaydet");
                // Saving a path that works closes the form with OK: the result is OK and the form
                // is no longer visible.
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.False(frm.Visible);
            }
            Assert.Equal(dogruYol, Params.FbDbPath);
            Assert.True(FbSqlHelper.BaglanTest());
        }

        [Fact]
        public void YoneticiSifresiYanlisseAyarlarAcilmazDogruysaKaydedilenlerKalir()
        {
            using (var kapatici = new DialogKapatici())
            {
                // A new machine has no admin password: the first one typed becomes it, and no
                // built-in one is let in after that.
                ParamYaz("AdminPass", null);
                var frm = AnaForm();
                string sifre = "1907";
                // The callback types the current value of sifre into the admin password dialog, so
                // changing sifre below changes what each later UcFormAc(0) call answers.
                kapatici.Once = dlg =>
                {
                    var kutu = dlg.Controls.OfType<TextBox>().FirstOrDefault();
                    if (dlg.Text == "Admin Şifresi" && kutu != null) kutu.Text = sifre;
                };
                frm.UcFormAc(0);
                Assert.IsType<UcPgmAyarlar>(frm.SeciliUiForm);
                Assert.Equal("1907", Params.AdminPass);

                sifre = "masterkey";
                frm.UcFormAc(0);
                // A wrong password leaves no screen selected, and the error text is among the
                // texts the helper gathered.
                Assert.Null(frm.SeciliUiForm);
                Assert.Contains("Hatalı Şifre", kapatici.Hepsi);

                sifre = "1907";
                frm.UcFormAc(0);
                var ayarlar = (UcPgmAyarlar)frm.SeciliUiForm;
                Assert.True(Alan<Button>(ayarlar, "BtnKaydet").Visible);
                Assert.Equal(Params.FirmaAdi, Alan<TextBox>(ayarlar, "TxtFirmaAdi").Text);
                Alan<TextBox>(ayarlar, "TxtFirmaAdi").Text = "DENEME MARKET";
                Alan<CheckBox>(ayarlar, "ChkIadeAktif").Checked = true;
                Alan<CheckBox>(ayarlar, "ChkGunsatAktif").Checked = true;
                Tikla(ayarlar, "BtnKaydet");

                // The values are reloaded before the checks, so the checks see what was saved and
                // not only the screen's fields.
                Params.SetParams();
                Assert.Equal("DENEME MARKET", Params.FirmaAdi);
                Assert.True(Params.IadeAktif && Params.GunsatAktif);

                // Screen 1 then shows the new firm name, while its activation label still reports
                // the program as not activated.
                frm.UcFormAc(1);
                Assert.Contains("DENEME MARKET", Alan<Label>(frm.SeciliUiForm, "LblFirma").Text);
                Assert.Contains("etkinleştirilmemiş", Alan<Label>(frm.SeciliUiForm, "LblAktivasyon").Text);
                frm.Hide();
            }
        }

        [Fact]
        public void TanitimlardaEklenenKasiyerGirerSilinenGiremez()
        {
            using (var kapatici = new DialogKapatici())
            {
                var frm = AnaForm();
                frm.UcFormAc(8);
                var tanitim = (UcTanitimlar)frm.SeciliUiForm;
                // The screen's own column setup holds once it is on the form: no passwords shown.
                var ilkListe = Alan<DataGridView>(tanitim, "DgListe");
                Assert.False(ilkListe.Columns["SIFRE"].Visible);
                Assert.Equal("Kodu", ilkListe.Columns["KAS_KODU"].HeaderText);
                // With code and name empty, common action 0 is refused with this prompt; once the
                // fields are filled, the same call adds one KASIYER row for T1.
                frm.OrtakIslemCagir(0);
                Assert.Contains("Kasiyer Kodu ve Adı Yazınız", kapatici.Hepsi);

                Alan<TextBox>(tanitim, "TxtKodu").Text = "T1";
                Alan<TextBox>(tanitim, "TxtAdi").Text = "TANIM KASIYER";
                Alan<TextBox>(tanitim, "TxtSifre").Text = "77";
                frm.OrtakIslemCagir(0);
                Assert.Equal(1, FbSayi("select count(*) from KASIYER where KAS_KODU='T1'"));

                // The new cashier T1 with password 77 can log in to the sales screen.
                SatisTests.SatisEkrani(frm, "T1", "77");
                Assert.Equal("T1", UcSatis.Kasiyer.Kodu);

                // The screen opened before comes back, with its list read again.
                frm.UcFormAc(8);
                Assert.Same(tanitim, frm.SeciliUiForm);
                var liste = Alan<DataGridView>(tanitim, "DgListe");
                // Only the T1 row is selected, so the delete action removes just that cashier, and
                // the count query confirms the row is gone.
                foreach (DataGridViewRow row in liste.Rows)
                    row.Selected = (string)row.Cells["KAS_KODU"].Value == "T1";
                frm.OrtakIslemCagir((short)OrtakIslem.Sil);
                Assert.Equal(0, FbSayi("select count(*) from KASIYER where KAS_KODU='T1'"));

                // Kasiyer is cleared first, so the null check reflects the refused login and not
                // the cashier left over from the earlier one.
                UcSatis.Kasiyer = null;
                SatisTests.SatisEkrani(frm, "T1", "77");
                Assert.Null(UcSatis.Kasiyer);
                frm.Hide();
            }
        }
    }
}
