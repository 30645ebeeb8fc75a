/*
 * A settings panel that loads values from the static Params class into grouped controls and writes
 * edits back with parameterised update statements through SqlLiteHelper. Flags passed to the
 * constructor hide groups, and each group's Visible flag then gates both Doldur and Kaydet, so a
 * hidden group is neither loaded nor saved. Loading runs whenever the parent changes or
 * OrtakIslemiUygula receives 2. Saving runs from the save button or OrtakIslemiUygula receiving 0,
 * and ends with Params.SetParams and a confirmation box. Other handlers test database connections,
 * refresh the printer list, toggle the OKC state and run SQL typed into the footer box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common.Tools.Properties;

namespace Common.Tools
{
    public partial class UcPgmAyarlar : UserControl, IOrtakIslem
    {
        /// <summary>
        /// Values are single bits so they combine with "|" and are tested with HasFlag; for example
        /// Firebird | MsSql is 3 and hides both connection groups. Several members (LogoPrm,
        /// Behaviours, Admin, Database) are not checked by the constructor.
        /// </summary>
        public enum ParameterGroups
        {
            None = 0,
            Firebird = 1,
            MsSql = 2,
            Mesailer = 4,
            OKC = 8,
            Firma = 16,
            Forms = 32,
            LogoPrm = 64,
            Sms = 128,
            Genel = 256,
            Behaviours = 512,
            Admin = 1024,
            Database = 2048,
        }

        /// <summary>
        /// Raised only from BtnKaydet_Click, after Kaydet has finished, so a saved change made
        /// through OrtakIslemiUygula does not raise it.
        /// </summary>
        public event EventHandler Kaydedildi;

        public UcPgmAyarlar(ParameterGroups invisibles = ParameterGroups.None)
        {
            // Must run first because it creates every control the following lines touch.
            InitializeComponent();
            // The save button appears only when at least one group is hidden; with None it stays
            // hidden and saving has to go through OrtakIslemiUygula(0).
            BtnKaydet.Visible = invisibles != ParameterGroups.None;
            GrupFirebirdBaglanti.Visible = !invisibles.HasFlag(ParameterGroups.Firebird);
            GrupSqlBaglanti.Visible = !invisibles.HasFlag(ParameterGroups.MsSql);
            GrupFirmaBilgileri.Visible = !invisibles.HasFlag(ParameterGroups.Firma);
            GrupFormIslemleri.Visible = !invisibles.HasFlag(ParameterGroups.Forms);
            GrupOkcAyar.Visible = !invisibles.HasFlag(ParameterGroups.OKC);
            GrupMesaiSaatleri.Visible = !invisibles.HasFlag(ParameterGroups.Mesailer);
            GrupMesajAyar.Visible = !invisibles.HasFlag(ParameterGroups.Sms);
            GrupGenelAyar.Visible = !invisibles.HasFlag(ParameterGroups.Genel);
        }

        /// <summary>
        /// Fires each time the control is placed in or moved to another parent, so fields are
        /// re-read from Params on every such change.
        /// </summary>
        private void UcPgmAyarlar_ParentChanged(object sender, EventArgs e)
        {
            Doldur();
        }

        public void OrtakIslemiUygula(int islem)
        {
            // Only codes 0 (save) and 2 (reload) do work; 1, 3, 4 and any other value are ignored.
            switch (islem)
            {
                case 0:
                    Kaydet();
                    break;
                case 1:
                    break;
                case 2:
                    Doldur();
                    break;
                case 3:
                    break;
                case 4:
                    break;
            }
        }

        void Kaydet()
        {
            // Each block registers its @p parameters right before its own IslemiYap call, so the
            // parameter names restart at @p0 per statement. The Params updates carry no where
            // clause and therefore apply to every row of that table.
            if (GrupFirmaBilgileri.Visible)
            {
                SqlLiteHelper.ParametreEkle("@p0", TxtFirmaAdi.Text);
                SqlLiteHelper.ParametreEkle("@p1", RtxtFirmaAdres.Text);
                SqlLiteHelper.ParametreEkle("@p2", TxtFirmaTlf.Text);
                SqlLiteHelper.ParametreEkle("@p3", TxtFirmaVd.Text);
                SqlLiteHelper.ParametreEkle("@p4", TxtFirmaVNo.Text);
                SqlLiteHelper.ParametreEkle("@p5", TxtApiUrl.Text);
                SqlLiteHelper.IslemiYap("update Params set FirmaAdi=@p0,FirmaAdres=@p1,FirmaTlf=@p2,FirmaVd=@p3,FirmaVNo=@p4,ApiUrl=@p5");
            }
            if (GrupFormIslemleri.Visible)
            {
                SqlLiteHelper.ParametreEkle("@p0", CmbFormlar.Text);
                SqlLiteHelper.ParametreEkle("@p1", CmbSabitYazici.Text);
                SqlLiteHelper.ParametreEkle("@p2", RtxtAltBilgi.Text);
                SqlLiteHelper.ParametreEkle("@p3", ChkDirekYazdir.Checked);
                // The Id comes from the selected item's value, so the row updated is whichever
                // form action is chosen in CmbFormIslemi.
                SqlLiteHelper.ParametreEkle("@p4", CmbFormIslemi.SelectedValue);
                SqlLiteHelper.IslemiYap("update FormAyar set FormAdi=@p0,SabitYazici=@p1,AltBilgi=@p2,DirekYazdir=@p3 where Id=@p4");
            }
            if (GrupSqlBaglanti.Visible)
            {
                SqlLiteHelper.ParametreEkle("@p0", TxtSqlDbName.Text);
                SqlLiteHelper.ParametreEkle("@p1", TxtSqlSrvName.Text);
                SqlLiteHelper.ParametreEkle("@p2", TxtSqlUserId.Text);
                SqlLiteHelper.ParametreEkle("@p3", TxtSqlUserPwd.Text);
                // Stored as the index, not the text: 0 for "false", 1 for "true", -1 when nothing
                // is selected.
                SqlLiteHelper.ParametreEkle("@p4", CmbSqlSecurity.SelectedIndex);
                SqlLiteHelper.IslemiYap("update Params set MsSqlErpDbName=@p0,MsSqlSrvName=@p1,MsSqlUserId=@p2,MsSqlUserPwd=@p3,MsSqlSecurity=@p4");
            }
            if (GrupFirebirdBaglanti.Visible)
            {
                SqlLiteHelper.ParametreEkle("@p0", TxtFbDbPath.Text);
                SqlLiteHelper.ParametreEkle("@p1", TxtFbDbName.Text);
                SqlLiteHelper.ParametreEkle("@p2", TxtFbUserId.Text);
                SqlLiteHelper.ParametreEkle("@p3", TxtFbUserPwd.Text);
                SqlLiteHelper.ParametreEkle("@p4", TxtFbServer.Text);
                SqlLiteHelper.IslemiYap("update Params set FbDbPath=@p0,FbDbName=@p1,FbUserId=@p2,FbUserPwd=@p3,FbServer=@p4");
            }

            if (GrupOkcAyar.Visible)
            {
                // The type is saved as its position in the designer's item list (0 is the
                // "Seçiniz" prompt), so reordering those items changes what stored numbers mean.
                SqlLiteHelper.ParametreEkle("@p0", CmbOkcTip.SelectedIndex);
                // Checkbox states are written as 1 or 0 here and in the general group.
                SqlLiteHelper.ParametreEkle("@p1", ChkOkcEftPosAktif.Checked ? 1 : 0);
                SqlLiteHelper.ParametreEkle("@p2", TxtOkcTcpPort.Text);
                SqlLiteHelper.ParametreEkle("@p3", TxtTcpOkcIp.Text);
                SqlLiteHelper.ParametreEkle("@p4", TxtOkcSerial.Text);
                SqlLiteHelper.ParametreEkle("@p5", TxtOkcComPort.Text);
                SqlLiteHelper.IslemiYap("update Params set OkcTip=@p0,OkcEftPosAktif=@p1,OkcPort=@p2,OkcIp=@p3,OkcSerial=@p4,OkcComPort=@p5");
            }
            if (GrupMesaiSaatleri.Visible)
            {
            }
            if (GrupMesajAyar.Visible)
            {
                SqlLiteHelper.ParametreEkle("@p0", txtMsgUserId.Text);
                SqlLiteHelper.ParametreEkle("@p1", txtMsgUserPwd.Text);
                SqlLiteHelper.ParametreEkle("@p2", txtMsgTitle.Text);
                SqlLiteHelper.ParametreEkle("@p3", txtMsgUri.Text);
                SqlLiteHelper.IslemiYap("update Params set MsgUserId=@p0,MsgUserPwd=@p1,MsgTitle=@p2,MsgUri=@p3");
            }
            if (GrupGenelAyar.Visible)
            {
                SqlLiteHelper.ParametreEkle("@p0", ChkOtoFisYaz.Checked ? 1 : 0);
                SqlLiteHelper.ParametreEkle("@p1", ChkSilmeAktif.Checked ? 1 : 0);
                SqlLiteHelper.ParametreEkle("@p2", ChkIadeAktif.Checked ? 1 : 0);
                SqlLiteHelper.ParametreEkle("@p3", ChkTeraziAktif.Checked ? 1 : 0);
                SqlLiteHelper.ParametreEkle("@p4", ChkIkincilEkranAktif.Checked ? 1 : 0);
                SqlLiteHelper.ParametreEkle("@p5", ChkGunsatAktif.Checked ? 1 : 0);
                SqlLiteHelper.IslemiYap("update Params set OtoFisYaz=@p0,SilmeAktif=@p1,IadeAktif=@p2,TeraziAktif=@p3,IkincilEkranAktif=@p4,GunsatAktif=@p5");
            }
            // Called once after all visible blocks have been written and before the confirmation,
            // so it sees every update made above.
            Params.SetParams();
            MsgBoxEx.ShowAutoClose("Ayarlar Kaydedildi!", false);
        }

        void Doldur()
        {
            if (GrupFirmaBilgileri.Visible)
            {
                TxtFirmaAdi.Text = Params.FirmaAdi;
                TxtFirmaVd.Text = Params.FirmaVd;
                TxtFirmaVNo.Text = Params.FirmaVNo;
                TxtFirmaTlf.Text = Params.FirmaTlf;
                RtxtFirmaAdres.Text = Params.FirmaAdres;
                TxtApiUrl.Text = Params.ApiUrl;
                // An empty URL is replaced in the box by a fixed local default; it is stored only
                // when Kaydet runs.
                if (TxtApiUrl.IsStringEmpty()) TxtApiUrl.Text = "http://localhost/mironsayim/";
            }
            if (GrupFormIslemleri.Visible)
            {
                // Filling CmbFormIslemi can select an item, and then
                // CmbFormIslemi_SelectedIndexChanged overwrites the printer, form, footer and
                // direct-print fields from that row.
                Params.ComboYaziciDoldur(CmbSabitYazici);
                Params.ComboFormDoldur(CmbFormlar);
                Params.ComboFormIslemDoldur(CmbFormIslemi);
            }
            if (GrupSqlBaglanti.Visible)
            {

                TxtSqlDbName.Text = Params.MsSqlErpDbName;
                TxtSqlSrvName.Text = Params.MsSqlSrvName;
                TxtSqlUserId.Text = Params.MsSqlUserId;
                TxtSqlUserPwd.Text = Params.MsSqlUserPwd;
                CmbSqlSecurity.Text = Params.MsSqlSecurity.ToString();
            }
            if (GrupFirebirdBaglanti.Visible)
            {
                TxtFbServer.Text = Params.FbServer;
                TxtFbDbPath.Text = Params.FbDbPath;
                TxtFbDbName.Text = Params.FbDbName;
                TxtFbUserId.Text = Params.FbUserId;
                TxtFbUserPwd.Text = Params.FbUserPwd;
            }
            if (GrupOkcAyar.Visible)
            {
                // Setting SelectedIndex outside -1..3 throws, so the stored OKC type has to match
                // the four designer items.
                CmbOkcTip.SelectedIndex = Params.OkcTip;
                ChkOkcEftPosAktif.Checked = Params.OkcEftPosAktif;
                TxtOkcTcpPort.Text = Params.OkcPort.ToString();
                TxtTcpOkcIp.Text = Params.OkcIp;
                TxtOkcSerial.Text = Params.OkcSerial;
                TxtOkcComPort.Text = Params.OkcComPort;
                // The button image shows the in-memory OKC state: officon2 when active, playwhite
                // when paused.
                BtnOkcBeklet.BackgroundImage =
                    Params.OkcAktif ? Resources.officon2 : Resources.playwhite;
            }
            if (GrupMesajAyar.Visible)
            {
                txtMsgUserId.Text = Params.MsgUserId;
                txtMsgUserPwd.Text = Params.MsgUserPwd;
                txtMsgTitle.Text = Params.MsgTitle;
                txtMsgUri.Text = Params.MsgUri;
            }
            if (GrupMesaiSaatleri.Visible)
            {
            }
            if (GrupGenelAyar.Visible)
            {
                ChkOtoFisYaz.Checked = Params.OtoFisYaz;
                ChkTeraziAktif.Checked = Params.TeraziAktif;
                ChkSilmeAktif.Checked = Params.SilmeAktif;
                ChkIadeAktif.Checked = Params.IadeAktif;
                ChkGunsatAktif.Checked = Params.GunsatAktif;
                ChkIkincilEkranAktif.Checked = Params.IkincilEkranAktif;
            }
        }

        /// <summary>
        /// Shared by the combo boxes: every key press is marked handled, so values can only be
        /// picked from the list, not typed.
        /// </summary>
        private void CmbNoHandled_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void BtnPrintRefresh_Click(object sender, EventArgs e)
        {
            Params.YaziciListRefresh();
            Params.ComboYaziciDoldur(CmbSabitYazici);
        }

        private void BtnFormRefresh_Click(object sender, EventArgs e)
        {
        }

        private void CmbFormIslemi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards the -1 index that occurs when the list is cleared or refilled; the cast
            // assumes items are DataRowView rows with DirekYazdir, SabitYazici, FormAdi and
            // AltBilgi columns.
            if (CmbFormIslemi.SelectedIndex == -1) return;
            var drv = CmbFormIslemi.SelectedItem as DataRowView;
            ChkDirekYazdir.Checked = drv["DirekYazdir"].ToBoolean();
            CmbSabitYazici.Text = drv["SabitYazici"].ToNullableString();
            CmbFormlar.Text = drv["FormAdi"].ToNullableString();
            RtxtAltBilgi.Text = drv["AltBilgi"].ToNullableString();
        }

        private void CmbSqlSecurity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the "true" item; it disables the user id and password boxes and empties
            // them, so a later save stores blank credentials.
            if (CmbSqlSecurity.SelectedIndex == 1)
            {
                TxtSqlUserId.Enabled = false;
                TxtSqlUserPwd.Enabled = false;
                TxtSqlUserId.Clear();
                TxtSqlUserPwd.Clear();
            }
            else
            {
                TxtSqlUserId.Enabled = true;
                TxtSqlUserPwd.Enabled = true;
            }
        }

        private void BtnSqlBaglantiTest_Click(object sender, EventArgs e)
        {
            // The current SQL fields are written and Params.SetParams called before
            // SqlHelper.BaglanTest, so a failing test still leaves the new values saved.
            SqlLiteHelper.ParametreEkle("@p0", TxtSqlDbName.Text);
            SqlLiteHelper.ParametreEkle("@p1", TxtSqlSrvName.Text);
            SqlLiteHelper.ParametreEkle("@p2", TxtSqlUserId.Text);
            SqlLiteHelper.ParametreEkle("@p3", TxtSqlUserPwd.Text);
            SqlLiteHelper.ParametreEkle("@p4", CmbSqlSecurity.SelectedIndex);
            SqlLiteHelper.IslemiYap("update Params set MsSqlErpDbName=@p0,MsSqlSrvName=@p1,MsSqlUserId=@p2,MsSqlUserPwd=@p3,MsSqlSecurity=@p4");
            Params.SetParams();
            if (SqlHelper.BaglanTest()) { MsgBoxEx.ShowAutoClose("Bağlantı Sağlandı.", false); }
            else MsgBoxEx.ShowOKErr("Bağlantı Sağlanamadı.", "Hata!");
        }

        private void BtnFirebirdBaglantiTest_Click(object sender, EventArgs e)
        {
            // Unlike the SQL test, nothing is written first; edits in the Firebird boxes are not
            // stored by this button.
            if (FbSqlHelper.BaglanTest()) { MsgBoxEx.ShowAutoClose("Bağlantı Sağlandı.", false); }
            else MsgBoxEx.ShowOKErr("Bağlantı Sağlanamadı.", "Hata!");
        }

        private void BtnFirebirdDbFind_Click(object sender, EventArgs e)
        {
            using (var dlg = new FolderBrowserDialog())
            {
                // Cancel keeps the previous path; a chosen folder fills the box but is saved only
                // by Kaydet.
                if (dlg.ShowDialog() == DialogResult.Cancel) return;
                TxtFbDbPath.Text = dlg.SelectedPath;
            }
        }

        private void BtnOkcBeklet_Click(object sender, EventArgs e)
        {
            // Changes only the in-memory flag; Kaydet's OKC block does not write OkcAktif.
            Params.OkcAktif = !Params.OkcAktif;
            BtnOkcBeklet.BackgroundImage =
                Params.OkcAktif ? Resources.officon2 : Resources.playwhite;
        }

        private void ChkRaporTasarimiAktif_CheckedChanged(object sender, EventArgs e)
        {
            // Takes effect immediately as a static flag and is not part of what Kaydet stores.
            RaporIslemleri.FormTasarimModuAktif = ChkRaporTasarimiAktif.Checked;
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            Kaydet();
            // Forwards the button as sender, after the save and its confirmation have run.
            Kaydedildi?.Invoke(sender, e);
        }

        private void BtnExecuteQuery_Click(object sender, EventArgs e)
        {
            // The footer box doubles as the input for this command runner; its trimmed text is
            // sent unchanged to IslemiYap.
            var sql = RtxtAltBilgi.Text.Trim();
            if (string.IsNullOrEmpty(sql)) { MsgBoxEx.ShowAutoClose("Lütfen SQL komutu yazınız.", false); return; }
            var ok = SqlLiteHelper.IslemiYap(sql);
            // On a false result the text stays in the box so it can be edited and run again.
            if (!ok) return;
            // Clearing the footer box means a later Kaydet with the form group visible stores an
            // empty footer unless it is re-entered or reloaded.
            RtxtAltBilgi.Clear();
            MsgBoxEx.ShowAutoClose("Komut uygulama başarılı.", false);
        }
    }
}
