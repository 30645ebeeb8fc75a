/*
 * Main window of the sales program. It has no system border, so its own buttons minimize,
 * maximize, close and drag it, and a left menu swaps full-panel screens into PanelMain. UcFormAc
 * clears the panel, runs any permission check for the chosen index, then shows a screen reused
 * from UcFormList or newly built (the sales screen always comes from UcSatis.Instance). Top-bar
 * buttons and F1/F12 go through OrtakIslemCagir to whichever screen is open. Shown opens the sales
 * screen, and FormClosing checks UcSatis.SepetList before letting the window close.
 */
using MarketSatis.Properties;
using Common.Tools;
using OkcIntegrations.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MarketSatis
{

    public class MainForm : Form
    {
        /// <summary>
        /// Cache of every screen opened so far, matched by the int Tag that UcFormAc assigns.
        /// Nothing in this class removes entries, so a screen keeps its state between visits.
        /// </summary>
        private List<Control> UcFormList =new List<Control>();
        #region Methods
        public MainForm()
        {
            InitializeComponent();
            // A borderless form would cover the taskbar when maximized, so maximizing is capped at
            // the working area of the form's screen.
            MaximizedBounds = Screen.FromHandle(Handle).WorkingArea;
        }

        public Control SeciliUiForm
        {
            // Only the first child counts as the open screen, since UcFormAc never leaves more
            // than one.
            get { return PanelMain.Controls.Count == 0 ? null : PanelMain.Controls[0]; }
        }

        public void UcFormAc(int index)
        {
            // Clearing first keeps at most one screen in the panel, which SeciliUiForm relies on.
            // A refused check below returns after this, so the panel is left empty.
            PanelMain.Controls.Clear();
            // A screen opened before is shown again (its ParentChanged refreshes it); the checks
            // below still run each time.
            Control suf = UcFormList.Find(x => (int)x.Tag == index);
            // index comes from the Tag of the side-menu controls and is expected to be 0 through
            // 8.
            switch (index)
            {
                case 0:
                    // Settings open only after the admin password check passes.
                    if (!Params.YoneticiSifresiDogru()) return;
                    // The flags are OR-ed, so the settings screen gets all three parameter groups
                    // at once.
                    suf = suf ?? new UcPgmAyarlar(UcPgmAyarlar.ParameterGroups.Behaviours | UcPgmAyarlar.ParameterGroups.Admin |UcPgmAyarlar.ParameterGroups.Database);
                    break;
                case 1:
                     suf = suf ?? new UcHakkinda();
                    break;
                case 2:
                    suf = UcSatis.Instance;
                    break;
                case 3:
                    if (!Params.IadeAktif)
                    {
                        MsgBoxEx.ShowAutoClose("Yetki isteyiniz!", false);
                        return;
                    }
                     suf = suf ?? new UcIade();
                    break;
                case 4:
                    suf = suf ?? new UcHarcama();
                    break;
                case 5:
                    if (!Params.GunsatAktif)
                    {
                        MsgBoxEx.ShowAutoClose("Yetki isteyiniz!", false);
                        return;
                    }

                    suf = suf ?? new UcGunsat();
                    break;
                case 6:
                    suf = suf ?? new UcSayim();
                    break;
                case 7:
                    suf = suf ?? new UcRafEtiketi();
                    break;
                case 8:
                    suf = suf ?? new UcTanitimlar();
                    break;
            }
       
            // The Tag is set before the screen is cached, so the (int)x.Tag cast in the Find above
            // succeeds for every cached entry.
            suf.Tag = index;
            suf.Dock = DockStyle.Fill;
            // Contains stops a reused screen, or the shared sales instance, from being added a
            // second time.
            if (!UcFormList.Contains(suf)) UcFormList.Add(suf);
            // Handles exist before the screen gets its parent, so the grid setup its ParentChanged
            // does holds (Mono's DataGridView rebinds, dropping it, when its handle is created).
            suf.CreateControl();
            PanelMain.Controls.Add(suf);
        }

        /// <summary>
        /// islem 0 to 5 come from the top-bar button Tags, 6 from F1 and 7 from F12. Screens that
        /// do not implement IOrtakIslem ignore the call.
        /// </summary>
        public void OrtakIslemCagir(int islem)
        {
            var sform = SeciliUiForm;
            if (sform == null) return;
            // The as cast gives null for a screen without IOrtakIslem, so the call is skipped
            // instead of throwing.
            if ((sform as IOrtakIslem) != null)(sform as IOrtakIslem).OrtakIslemiUygula(islem);
        }
        #endregion

        private void MainForm_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form handle F1 and F12 before the focused child control sees
            // them.
            KeyPreview = true;
            KeyDown += MainForm_KeyDown;
        }

        /// <summary>
        /// e.Handled is never set, so after F1 or F12 is handled here the focused control still
        /// receives the key; all other keys pass through untouched.
        /// </summary>
        private void MainForm_KeyDown(object sender,KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    OrtakIslemCagir(6);
                    break;
                case Keys.F12:
                    OrtakIslemCagir(7); 
                    break;
      
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnMinimized_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Maximizing stays within the MaximizedBounds set in the constructor.
        /// </summary>
        private void BtnMaximized_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;
            else
                WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// The side buttons, the two bottom icons and the logo's DoubleClick all use this handler.
        /// The marker takes the sender's Top, for example 81 for BtnYan0, which matches the
        /// marker's initial position.
        /// </summary>
        private void SolPanelBtn_Click(object sender, EventArgs e)
        {
            var clt = sender as Control;
            // The marker moves even when UcFormAc then refuses the screen.
            PanelBtnSelected.Top = clt.Top;
            int index = clt.Tag.ToInt32();
            UcFormAc(index);
        }

        private void PanelUst_MouseDown(object sender, MouseEventArgs e)
        {
            // With no title bar, releasing mouse capture and sending WM_SYSCOMMAND with the
            // move-by-caption code lets a drag on the top bar move the window.
            WinApis.ReleaseCapture();
            WinApis.SendMessage(Handle, 0x112, 0xF012, 0);
        }

        /// <summary>
        /// Each top-bar button's Tag is passed on unchanged, for example BtnSil with Tag "1" calls
        /// OrtakIslemCagir(1).
        /// </summary>
        private void TopBarOrtakButon_Click(object sender, EventArgs e)
        {
            var clt = sender as Control;
            int index = clt.Tag.ToInt32();
            OrtakIslemCagir(index);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // The sales screen opens once the window is visible.
            UcFormAc(2);
            // The activation count is checked only after the sales screen is in the panel.
            Activations.AktivasyonCountKontrol();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // One basket with KalemAdedi above zero is enough. An empty SepetList closes without a
            // prompt.
            bool sepetDolu = false;
            foreach (SatisHareketi sh in UcSatis.SepetList)
            {
                sepetDolu = sh.KalemAdedi > 0;
                if (sepetDolu) break;
            }

          
            if (sepetDolu)
            {
                // With SilmeAktif the user may confirm closing and lose the baskets. Choosing
                // Cancel keeps the form open.
                if (Params.SilmeAktif)
                {
                    // OK leaves e.Cancel false, so the form closes and the baskets are lost.
                    if (MsgBoxEx.ShowOKCancelInf("Sepetlerinizde bekleyen ürünler bulundu, programı kapatırsanız sepetler temizlenir!", "Uyarı!") == DialogResult.Cancel) 
                        e.Cancel = true;
                }
                else
                {
                    // Without SilmeAktif, closing is always blocked while any basket holds items.
                    MsgBoxEx.ShowAutoClose("Sepetlerinizde bekleyen ürünler bulundu, lütfen sepetleri onaylayınız!", false);
                    e.Cancel = true;
                }
            }
        }


        #region UI


        /// <summary>
        /// Button names do not follow their Tags, and the Tag is what picks the screen. BtnYan0
        /// through BtnYan6 carry 2, 3, 7, 4, 8, 6 and 5. BtnPgmAyarlar and the logo carry 0,
        /// BtnYardim carries 1, and the top-bar buttons carry 0 to 5 for OrtakIslemCagir.
        /// ControlBox false and FormBorderStyle None remove the system title bar.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.PanelSol = new System.Windows.Forms.Panel();
            this.BtnYan6 = new System.Windows.Forms.Button();
            this.BtnYan5 = new System.Windows.Forms.Button();
            this.BtnYan3 = new System.Windows.Forms.Button();
            this.PanelBtnSelected = new System.Windows.Forms.Panel();
            this.BtnYardim = new System.Windows.Forms.Button();
            this.PanelLogo = new System.Windows.Forms.Panel();
            this.BtnPgmAyarlar = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BtnYan4 = new System.Windows.Forms.Button();
            this.BtnYan2 = new System.Windows.Forms.Button();
            this.BtnYan1 = new System.Windows.Forms.Button();
            this.BtnYan0 = new System.Windows.Forms.Button();
            this.PanelUst = new System.Windows.Forms.Panel();
            this.BtnDuzenle = new System.Windows.Forms.Button();
            this.BtnYazdir = new System.Windows.Forms.Button();
            this.BtnTemizle = new System.Windows.Forms.Button();
            this.BtnListele = new System.Windows.Forms.Button();
            this.BtnSil = new System.Windows.Forms.Button();
            this.BtnYeniKayit = new System.Windows.Forms.Button();
            this.BtnMaximized = new System.Windows.Forms.Button();
            this.BtnMinimized = new System.Windows.Forms.Button();
            this.PanelMain = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PanelSol.SuspendLayout();
            this.PanelUst.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelSol
            // 
            this.PanelSol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(39)))), ((int)(((byte)(40)))));
            this.PanelSol.Controls.Add(this.BtnYan6);
            this.PanelSol.Controls.Add(this.BtnYan5);
            this.PanelSol.Controls.Add(this.BtnYan3);
            this.PanelSol.Controls.Add(this.PanelBtnSelected);
            this.PanelSol.Controls.Add(this.BtnYardim);
            this.PanelSol.Controls.Add(this.PanelLogo);
            this.PanelSol.Controls.Add(this.BtnPgmAyarlar);
            this.PanelSol.Controls.Add(this.BtnClose);
            this.PanelSol.Controls.Add(this.BtnYan4);
            this.PanelSol.Controls.Add(this.BtnYan2);
            this.PanelSol.Controls.Add(this.BtnYan1);
            this.PanelSol.Controls.Add(this.BtnYan0);
            this.PanelSol.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelSol.Location = new System.Drawing.Point(0, 0);
            this.PanelSol.Name = "PanelSol";
            this.PanelSol.Size = new System.Drawing.Size(140, 629);
            this.PanelSol.TabIndex = 0;
            // 
            // BtnYan6
            // 
            this.BtnYan6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnYan6.FlatAppearance.BorderSize = 0;
            this.BtnYan6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.BtnYan6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYan6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnYan6.ForeColor = System.Drawing.Color.White;
            this.BtnYan6.Image = global::MarketSatis.Properties.Resources.overview_40px;
            this.BtnYan6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan6.Location = new System.Drawing.Point(10, 240);
            this.BtnYan6.Name = "BtnYan6";
            this.BtnYan6.Size = new System.Drawing.Size(130, 47);
            this.BtnYan6.TabIndex = 1;
            this.BtnYan6.Tag = "5";
            this.BtnYan6.Text = "Satışlar";
            this.BtnYan6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnYan6.UseVisualStyleBackColor = true;
            this.BtnYan6.Click += new System.EventHandler(this.SolPanelBtn_Click);
            // 
            // BtnYan5
            // 
            this.BtnYan5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnYan5.FlatAppearance.BorderSize = 0;
            this.BtnYan5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.BtnYan5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYan5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnYan5.ForeColor = System.Drawing.Color.White;
            this.BtnYan5.Image = global::MarketSatis.Properties.Resources.sell_40px;
            this.BtnYan5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan5.Location = new System.Drawing.Point(10, 293);
            this.BtnYan5.Name = "BtnYan5";
            this.BtnYan5.Size = new System.Drawing.Size(130, 47);
            this.BtnYan5.TabIndex = 1;
            this.BtnYan5.Tag = "6";
            this.BtnYan5.Text = "Stok Sayım";
            this.BtnYan5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnYan5.UseVisualStyleBackColor = true;
            this.BtnYan5.Click += new System.EventHandler(this.SolPanelBtn_Click);
            // 
            // BtnYan3
            // 
            this.BtnYan3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnYan3.FlatAppearance.BorderSize = 0;
            this.BtnYan3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.BtnYan3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYan3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnYan3.ForeColor = System.Drawing.Color.White;
            this.BtnYan3.Image = global::MarketSatis.Properties.Resources.expenses_40px;
            this.BtnYan3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan3.Location = new System.Drawing.Point(10, 187);
            this.BtnYan3.Name = "BtnYan3";
            this.BtnYan3.Size = new System.Drawing.Size(130, 47);
            this.BtnYan3.TabIndex = 1;
            this.BtnYan3.Tag = "4";
            this.BtnYan3.Text = "Harcamalar";
            this.BtnYan3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnYan3.UseVisualStyleBackColor = true;
            this.BtnYan3.Click += new System.EventHandler(this.SolPanelBtn_Click);
            // 
            // PanelBtnSelected
            // 
            this.PanelBtnSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(172)))), ((int)(((byte)(0)))));
            this.PanelBtnSelected.Location = new System.Drawing.Point(0, 81);
            this.PanelBtnSelected.Name = "PanelBtnSelected";
            this.PanelBtnSelected.Size = new System.Drawing.Size(10, 47);
            this.PanelBtnSelected.TabIndex = 0;
            // 
            // BtnYardim
            // 
            this.BtnYardim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnYardim.BackgroundImage = global::MarketSatis.Properties.Resources.user_manual_80px;
            this.BtnYardim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnYardim.FlatAppearance.BorderSize = 0;
            this.BtnYardim.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.BtnYardim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYardim.Location = new System.Drawing.Point(52, 592);
            this.BtnYardim.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.BtnYardim.Name = "BtnYardim";
            this.BtnYardim.Size = new System.Drawing.Size(33, 34);
            this.BtnYardim.TabIndex = 3;
            this.BtnYardim.Tag = "1";
            this.toolTip1.SetToolTip(this.BtnYardim, "Yardım");
            this.BtnYardim.UseVisualStyleBackColor = true;
            this.BtnYardim.Click += new System.EventHandler(this.SolPanelBtn_Click);
            // 
            // PanelLogo
            // 
            this.PanelLogo.BackgroundImage = global::MarketSatis.Properties.Resources.retrologowhite;
            this.PanelLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PanelLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelLogo.Location = new System.Drawing.Point(0, 0);
            this.PanelLogo.Name = "PanelLogo";
            this.PanelLogo.Size = new System.Drawing.Size(140, 68);
            this.PanelLogo.TabIndex = 2;
            this.PanelLogo.Tag = "0";
            this.toolTip1.SetToolTip(this.PanelLogo, "GalteNix Yazılım Hizmetleri");
            this.PanelLogo.DoubleClick += new System.EventHandler(this.SolPanelBtn_Click);
            // 
            // BtnPgmAyarlar
            // 
            this.BtnPgmAyarlar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnPgmAyarlar.BackgroundImage = global::MarketSatis.Properties.Resources.settings_48px;
            this.BtnPgmAyarlar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnPgmAyarlar.FlatAppearance.BorderSize = 0;
            this.BtnPgmAyarlar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.BtnPgmAyarlar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPgmAyarlar.Location = new System.Drawing.Point(3, 592);
            this.BtnPgmAyarlar.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.BtnPgmAyarlar.Name = "BtnPgmAyarlar";
            this.BtnPgmAyarlar.Size = new System.Drawing.Size(33, 34);
            this.BtnPgmAyarlar.TabIndex = 2;
            this.BtnPgmAyarlar.Tag = "0";
            this.toolTip1.SetToolTip(this.BtnPgmAyarlar, "Program Ayarları");
            this.BtnPgmAyarlar.UseVisualStyleBackColor = true;
            this.BtnPgmAyarlar.Click += new System.EventHandler(this.SolPanelBtn_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.BackgroundImage = global::MarketSatis.Properties.Resources.exit_48;
            this.BtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnClose.FlatAppearance.BorderSize = 0;
            this.BtnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Location = new System.Drawing.Point(101, 592);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(33, 34);
            this.BtnClose.TabIndex = 0;
            this.toolTip1.SetToolTip(this.BtnClose, "Çıkış");
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnYan4
            // 
            this.BtnYan4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnYan4.FlatAppearance.BorderSize = 0;
            this.BtnYan4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.BtnYan4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYan4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnYan4.ForeColor = System.Drawing.Color.White;
            this.BtnYan4.Image = global::MarketSatis.Properties.Resources.data_grid_40px;
            this.BtnYan4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan4.Location = new System.Drawing.Point(10, 399);
            this.BtnYan4.Name = "BtnYan4";
            this.BtnYan4.Size = new System.Drawing.Size(130, 47);
            this.BtnYan4.TabIndex = 1;
            this.BtnYan4.Tag = "8";
            this.BtnYan4.Text = "Tanıtımlar";
            this.BtnYan4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnYan4.UseVisualStyleBackColor = true;
            this.BtnYan4.Click += new System.EventHandler(this.SolPanelBtn_Click);
            // 
            // BtnYan2
            // 
            this.BtnYan2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnYan2.FlatAppearance.BorderSize = 0;
            this.BtnYan2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.BtnYan2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYan2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnYan2.ForeColor = System.Drawing.Color.White;
            this.BtnYan2.Image = global::MarketSatis.Properties.Resources.overview_40px;
            this.BtnYan2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan2.Location = new System.Drawing.Point(10, 346);
            this.BtnYan2.Name = "BtnYan2";
            this.BtnYan2.Size = new System.Drawing.Size(130, 47);
            this.BtnYan2.TabIndex = 1;
            this.BtnYan2.Tag = "7";
            this.BtnYan2.Text = "Raf Etiketi";
            this.BtnYan2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnYan2.UseVisualStyleBackColor = true;
            this.BtnYan2.Click += new System.EventHandler(this.SolPanelBtn_Click);
            // 
            // BtnYan1
            // 
            this.BtnYan1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnYan1.FlatAppearance.BorderSize = 0;
            this.BtnYan1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.BtnYan1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYan1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnYan1.ForeColor = System.Drawing.Color.White;
            this.BtnYan1.Image = global::MarketSatis.Properties.Resources.sell_40px;
            this.BtnYan1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan1.Location = new System.Drawing.Point(10, 134);
            this.BtnYan1.Name = "BtnYan1";
            this.BtnYan1.Size = new System.Drawing.Size(130, 47);
            this.BtnYan1.TabIndex = 1;
            this.BtnYan1.Tag = "3";
            this.BtnYan1.Text = "İade";
            this.BtnYan1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnYan1.UseVisualStyleBackColor = true;
            this.BtnYan1.Click += new System.EventHandler(this.SolPanelBtn_Click);
            // 
            // BtnYan0
            // 
            this.BtnYan0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnYan0.FlatAppearance.BorderSize = 0;
            this.BtnYan0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.BtnYan0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYan0.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnYan0.ForeColor = System.Drawing.Color.White;
            this.BtnYan0.Image = global::MarketSatis.Properties.Resources.shopping_cart_40px;
            this.BtnYan0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan0.Location = new System.Drawing.Point(10, 81);
            this.BtnYan0.Name = "BtnYan0";
            this.BtnYan0.Size = new System.Drawing.Size(130, 47);
            this.BtnYan0.TabIndex = 1;
            this.BtnYan0.Tag = "2";
            this.BtnYan0.Text = " Satış";
            this.BtnYan0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnYan0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnYan0.UseVisualStyleBackColor = true;
            this.BtnYan0.Click += new System.EventHandler(this.SolPanelBtn_Click);
            // 
            // PanelUst
            // 
            this.PanelUst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(172)))), ((int)(((byte)(0)))));
            this.PanelUst.Controls.Add(this.BtnDuzenle);
            this.PanelUst.Controls.Add(this.BtnYazdir);
            this.PanelUst.Controls.Add(this.BtnTemizle);
            this.PanelUst.Controls.Add(this.BtnListele);
            this.PanelUst.Controls.Add(this.BtnSil);
            this.PanelUst.Controls.Add(this.BtnYeniKayit);
            this.PanelUst.Controls.Add(this.BtnMaximized);
            this.PanelUst.Controls.Add(this.BtnMinimized);
            this.PanelUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelUst.Location = new System.Drawing.Point(140, 0);
            this.PanelUst.Name = "PanelUst";
            this.PanelUst.Size = new System.Drawing.Size(995, 54);
            this.PanelUst.TabIndex = 1;
            this.PanelUst.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelUst_MouseDown);
            // 
            // BtnDuzenle
            // 
            this.BtnDuzenle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnDuzenle.BackgroundImage = global::MarketSatis.Properties.Resources.edit32;
            this.BtnDuzenle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnDuzenle.FlatAppearance.BorderSize = 0;
            this.BtnDuzenle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BtnDuzenle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDuzenle.Location = new System.Drawing.Point(87, 6);
            this.BtnDuzenle.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.BtnDuzenle.Name = "BtnDuzenle";
            this.BtnDuzenle.Size = new System.Drawing.Size(42, 42);
            this.BtnDuzenle.TabIndex = 12;
            this.BtnDuzenle.Tag = "5";
            this.toolTip1.SetToolTip(this.BtnDuzenle, "Listede Seçilen Kaydı Düzenler");
            this.BtnDuzenle.UseVisualStyleBackColor = true;
            this.BtnDuzenle.Click += new System.EventHandler(this.TopBarOrtakButon_Click);
            // 
            // BtnYazdir
            // 
            this.BtnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnYazdir.BackgroundImage = global::MarketSatis.Properties.Resources.print;
            this.BtnYazdir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnYazdir.FlatAppearance.BorderSize = 0;
            this.BtnYazdir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BtnYazdir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYazdir.Location = new System.Drawing.Point(369, 6);
            this.BtnYazdir.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.BtnYazdir.Name = "BtnYazdir";
            this.BtnYazdir.Size = new System.Drawing.Size(42, 42);
            this.BtnYazdir.TabIndex = 11;
            this.BtnYazdir.Tag = "4";
            this.toolTip1.SetToolTip(this.BtnYazdir, "Yazdırma Önizlemesi");
            this.BtnYazdir.UseVisualStyleBackColor = true;
            this.BtnYazdir.Click += new System.EventHandler(this.TopBarOrtakButon_Click);
            // 
            // BtnTemizle
            // 
            this.BtnTemizle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnTemizle.BackgroundImage = global::MarketSatis.Properties.Resources.clean;
            this.BtnTemizle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnTemizle.FlatAppearance.BorderSize = 0;
            this.BtnTemizle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BtnTemizle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnTemizle.Location = new System.Drawing.Point(310, 6);
            this.BtnTemizle.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.BtnTemizle.Name = "BtnTemizle";
            this.BtnTemizle.Size = new System.Drawing.Size(42, 42);
            this.BtnTemizle.TabIndex = 10;
            this.BtnTemizle.Tag = "3";
            this.toolTip1.SetToolTip(this.BtnTemizle, "Form Alanlarını Temizler");
            this.BtnTemizle.UseVisualStyleBackColor = true;
            this.BtnTemizle.Click += new System.EventHandler(this.TopBarOrtakButon_Click);
            // 
            // BtnListele
            // 
            this.BtnListele.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnListele.BackgroundImage = global::MarketSatis.Properties.Resources.AlVer;
            this.BtnListele.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnListele.FlatAppearance.BorderSize = 0;
            this.BtnListele.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BtnListele.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnListele.Location = new System.Drawing.Point(253, 6);
            this.BtnListele.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.BtnListele.Name = "BtnListele";
            this.BtnListele.Size = new System.Drawing.Size(42, 42);
            this.BtnListele.TabIndex = 9;
            this.BtnListele.Tag = "2";
            this.toolTip1.SetToolTip(this.BtnListele, "Listelemeyi Yeniler");
            this.BtnListele.UseVisualStyleBackColor = true;
            this.BtnListele.Click += new System.EventHandler(this.TopBarOrtakButon_Click);
            // 
            // BtnSil
            // 
            this.BtnSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSil.BackgroundImage = global::MarketSatis.Properties.Resources.Sil_32;
            this.BtnSil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnSil.FlatAppearance.BorderSize = 0;
            this.BtnSil.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BtnSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSil.Location = new System.Drawing.Point(198, 6);
            this.BtnSil.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.Size = new System.Drawing.Size(42, 42);
            this.BtnSil.TabIndex = 8;
            this.BtnSil.Tag = "1";
            this.toolTip1.SetToolTip(this.BtnSil, "Listede Seçilen Kaydı Siler");
            this.BtnSil.UseVisualStyleBackColor = true;
            this.BtnSil.Click += new System.EventHandler(this.TopBarOrtakButon_Click);
            // 
            // BtnYeniKayit
            // 
            this.BtnYeniKayit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnYeniKayit.BackgroundImage = global::MarketSatis.Properties.Resources.yeni;
            this.BtnYeniKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnYeniKayit.FlatAppearance.BorderSize = 0;
            this.BtnYeniKayit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BtnYeniKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYeniKayit.Location = new System.Drawing.Point(143, 6);
            this.BtnYeniKayit.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.BtnYeniKayit.Name = "BtnYeniKayit";
            this.BtnYeniKayit.Size = new System.Drawing.Size(42, 42);
            this.BtnYeniKayit.TabIndex = 7;
            this.BtnYeniKayit.Tag = "0";
            this.toolTip1.SetToolTip(this.BtnYeniKayit, "Bilgileri Kaydeder");
            this.BtnYeniKayit.UseVisualStyleBackColor = true;
            this.BtnYeniKayit.Click += new System.EventHandler(this.TopBarOrtakButon_Click);
            // 
            // BtnMaximized
            // 
            this.BtnMaximized.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnMaximized.BackgroundImage = global::MarketSatis.Properties.Resources.maximize_window_48px;
            this.BtnMaximized.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnMaximized.FlatAppearance.BorderSize = 0;
            this.BtnMaximized.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BtnMaximized.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMaximized.Location = new System.Drawing.Point(954, 8);
            this.BtnMaximized.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.BtnMaximized.Name = "BtnMaximized";
            this.BtnMaximized.Size = new System.Drawing.Size(33, 34);
            this.BtnMaximized.TabIndex = 4;
            this.toolTip1.SetToolTip(this.BtnMaximized, "Ekranı Kapla");
            this.BtnMaximized.UseVisualStyleBackColor = true;
            this.BtnMaximized.Click += new System.EventHandler(this.BtnMaximized_Click);
            // 
            // BtnMinimized
            // 
            this.BtnMinimized.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnMinimized.BackgroundImage = global::MarketSatis.Properties.Resources.eksi;
            this.BtnMinimized.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnMinimized.FlatAppearance.BorderSize = 0;
            this.BtnMinimized.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BtnMinimized.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMinimized.Location = new System.Drawing.Point(910, 8);
            this.BtnMinimized.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.BtnMinimized.Name = "BtnMinimized";
            this.BtnMinimized.Size = new System.Drawing.Size(33, 34);
            this.BtnMinimized.TabIndex = 1;
            this.toolTip1.SetToolTip(this.BtnMinimized, "Uygulamayı Aşağı Al");
            this.BtnMinimized.UseVisualStyleBackColor = true;
            this.BtnMinimized.Click += new System.EventHandler(this.BtnMinimized_Click);
            // 
            // PanelMain
            // 
            this.PanelMain.BackColor = System.Drawing.Color.Beige;
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(140, 54);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(995, 575);
            this.PanelMain.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1135, 629);
            this.ControlBox = false;
            this.Controls.Add(this.PanelMain);
            this.Controls.Add(this.PanelUst);
            this.Controls.Add(this.PanelSol);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.PanelSol.ResumeLayout(false);
            this.PanelUst.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        private Panel PanelSol;
        private Panel PanelUst;
        private Button BtnClose;
        private Button BtnYan1;
        private Panel PanelLogo;
        private Button BtnYan4;
        private Button BtnMinimized;
        /// <summary>
        /// Holds at most one screen at a time, because UcFormAc clears it before adding.
        /// </summary>
        private Panel PanelMain;
        private Button BtnPgmAyarlar;
        private Button BtnYardim;
        private Button BtnMaximized;
        /// <summary>
        /// Marker strip that SolPanelBtn_Click moves to the Top of the clicked control.
        /// </summary>
        private Panel PanelBtnSelected;
        private ToolTip toolTip1;
        private Button BtnTemizle;
        private Button BtnListele;
        private Button BtnSil;
        private Button BtnYeniKayit;
        private Button BtnYazdir;
        private Button BtnDuzenle;
        private Button BtnYan0;
        private Button BtnYan2;
        private Button BtnYan3;
        private Button BtnYan5;
        private Button BtnYan6;
        /// <summary>
        /// Owns the tooltip and is created in InitializeComponent, so it is disposed together with
        /// the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region disposereg
      
 #pragma warning disable RS0016 // Add public types and members to the declared API

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent never ran. When disposing is false
            // (finalizer path), managed members are left alone and only the base class cleans up.
            if (disposing && (components != null))
            {
               components.Dispose();
            }
            base.Dispose(disposing);
        }
#pragma warning restore RS0016 // Add public types and members to the declared API


        #endregion
 
    }
}
