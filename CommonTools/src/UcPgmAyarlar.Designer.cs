using System;
using System.Windows.Forms;

namespace Common.Tools
{
    partial class UcPgmAyarlar
    {
        private GroupBox GrupFormIslemleri;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbFormlar;
        private System.Windows.Forms.Button BtnFormRefresh;
        private System.Windows.Forms.CheckBox ChkRaporTasarimiAktif;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CmbSabitYazici;
        private System.Windows.Forms.Button BtnPrintRefresh;
        private System.Windows.Forms.CheckBox ChkDirekYazdir;
        private GroupBox GrupFirmaBilgileri;
        private System.Windows.Forms.RichTextBox RtxtFirmaAdres;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TxtFirmaTlf;
        private System.Windows.Forms.TextBox TxtFirmaVNo;
        private System.Windows.Forms.TextBox TxtFirmaVd;
        private System.Windows.Forms.TextBox TxtFirmaAdi;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox GrupMesaiSaatleri;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox CmbMesai2;
        private System.Windows.Forms.ComboBox CmbMesai1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CmbOAra1;
        private System.Windows.Forms.ComboBox CmbOAra2;
        private System.Windows.Forms.Label label16;
        private GroupBox GrupSqlBaglanti;
        private System.Windows.Forms.ComboBox CmbSqlSecurity;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TxtSqlUserId;
        private System.Windows.Forms.TextBox TxtSqlUserPwd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TxtSqlSrvName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.RichTextBox RtxtAltBilgi;
        private System.Windows.Forms.Button BtnSqlBaglantiTest;
        private System.Windows.Forms.TextBox TxtSqlDbName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private GroupBox GrupFirebirdBaglanti;
        private System.Windows.Forms.Button BtnFirebirdBaglantiTest;
        private System.Windows.Forms.Button BtnFirebirdDbFind;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox TxtFbUserId;
        private System.Windows.Forms.TextBox TxtFbUserPwd;
        private System.Windows.Forms.TextBox TxtFbServer;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox TxtFbDbPath;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox TxtFbDbName;
        private System.Windows.Forms.Label label21;
        private GroupBox GrupOkcAyar;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox CmbOkcTip;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox TxtOkcComPort;
        private System.Windows.Forms.TextBox TxtOkcTcpPort;
        private System.Windows.Forms.TextBox TxtOkcSerial;
        private System.Windows.Forms.TextBox TxtTcpOkcIp;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.FlowLayoutPanel FlPanelMain;
        private System.Windows.Forms.Button BtnOkcBeklet;
        private System.Windows.Forms.CheckBox ChkOkcEftPosAktif;
        private System.Windows.Forms.ToolTip ToolTip;
        private CheckBox ChkOtoFisYaz;
        private Button BtnKaydet;
        private GroupBox GrupMesajAyar;
        private TextBox txtMsgUserId;
        internal Label label29;
        private TextBox txtMsgTitle;
        private TextBox txtMsgUri;
        internal Label label30;
        internal Label label31;
        private TextBox txtMsgUserPwd;
        internal Label label32;
        private GroupBox GrupGenelAyar;
        private CheckBox ChkIadeAktif;
        private CheckBox ChkSilmeAktif;
        private CheckBox ChkTeraziAktif;
        private Label label33;
        private ComboBox CmbFormIslemi;
        private Label label34;
        private TextBox TxtFirmaUzanti;
        private Button BtnExecuteQuery;
        private FlowLayoutPanel panel1;
        private CheckBox ChkIkincilEkranAktif;
        private CheckBox ChkGunsatAktif;
        private TextBox TxtApiUrl;
        private Label label35;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GrupFormIslemleri = new System.Windows.Forms.GroupBox();
            this.BtnExecuteQuery = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.RtxtAltBilgi = new System.Windows.Forms.RichTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbFormIslemi = new System.Windows.Forms.ComboBox();
            this.CmbFormlar = new System.Windows.Forms.ComboBox();
            this.BtnFormRefresh = new System.Windows.Forms.Button();
            this.ChkDirekYazdir = new System.Windows.Forms.CheckBox();
            this.ChkRaporTasarimiAktif = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CmbSabitYazici = new System.Windows.Forms.ComboBox();
            this.BtnPrintRefresh = new System.Windows.Forms.Button();
            this.ChkOtoFisYaz = new System.Windows.Forms.CheckBox();
            this.GrupFirmaBilgileri = new System.Windows.Forms.GroupBox();
            this.TxtApiUrl = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.RtxtFirmaAdres = new System.Windows.Forms.RichTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtFirmaTlf = new System.Windows.Forms.TextBox();
            this.TxtFirmaVNo = new System.Windows.Forms.TextBox();
            this.TxtFirmaVd = new System.Windows.Forms.TextBox();
            this.TxtFirmaUzanti = new System.Windows.Forms.TextBox();
            this.TxtFirmaAdi = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.GrupMesaiSaatleri = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.CmbMesai2 = new System.Windows.Forms.ComboBox();
            this.CmbMesai1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CmbOAra1 = new System.Windows.Forms.ComboBox();
            this.CmbOAra2 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.GrupSqlBaglanti = new System.Windows.Forms.GroupBox();
            this.BtnSqlBaglantiTest = new System.Windows.Forms.Button();
            this.CmbSqlSecurity = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.TxtSqlUserId = new System.Windows.Forms.TextBox();
            this.TxtSqlUserPwd = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TxtSqlDbName = new System.Windows.Forms.TextBox();
            this.TxtSqlSrvName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.GrupFirebirdBaglanti = new System.Windows.Forms.GroupBox();
            this.BtnFirebirdBaglantiTest = new System.Windows.Forms.Button();
            this.BtnFirebirdDbFind = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.TxtFbUserId = new System.Windows.Forms.TextBox();
            this.TxtFbUserPwd = new System.Windows.Forms.TextBox();
            this.TxtFbDbName = new System.Windows.Forms.TextBox();
            this.TxtFbServer = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.TxtFbDbPath = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.GrupOkcAyar = new System.Windows.Forms.GroupBox();
            this.BtnOkcBeklet = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.CmbOkcTip = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TxtOkcComPort = new System.Windows.Forms.TextBox();
            this.TxtOkcTcpPort = new System.Windows.Forms.TextBox();
            this.ChkOkcEftPosAktif = new System.Windows.Forms.CheckBox();
            this.TxtOkcSerial = new System.Windows.Forms.TextBox();
            this.TxtTcpOkcIp = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.FlPanelMain = new System.Windows.Forms.FlowLayoutPanel();
            this.GrupGenelAyar = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ChkTeraziAktif = new System.Windows.Forms.CheckBox();
            this.ChkSilmeAktif = new System.Windows.Forms.CheckBox();
            this.ChkIadeAktif = new System.Windows.Forms.CheckBox();
            this.ChkGunsatAktif = new System.Windows.Forms.CheckBox();
            this.ChkIkincilEkranAktif = new System.Windows.Forms.CheckBox();
            this.GrupMesajAyar = new System.Windows.Forms.GroupBox();
            this.txtMsgUserId = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtMsgTitle = new System.Windows.Forms.TextBox();
            this.txtMsgUri = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtMsgUserPwd = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.BtnKaydet = new System.Windows.Forms.Button();
            this.GrupFormIslemleri.SuspendLayout();
            this.GrupFirmaBilgileri.SuspendLayout();
            this.GrupMesaiSaatleri.SuspendLayout();
            this.GrupSqlBaglanti.SuspendLayout();
            this.GrupFirebirdBaglanti.SuspendLayout();
            this.GrupOkcAyar.SuspendLayout();
            this.FlPanelMain.SuspendLayout();
            this.GrupGenelAyar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.GrupMesajAyar.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrupFormIslemleri
            // 
            this.GrupFormIslemleri.Controls.Add(this.BtnExecuteQuery);
            this.GrupFormIslemleri.Controls.Add(this.label15);
            this.GrupFormIslemleri.Controls.Add(this.RtxtAltBilgi);
            this.GrupFormIslemleri.Controls.Add(this.label33);
            this.GrupFormIslemleri.Controls.Add(this.label1);
            this.GrupFormIslemleri.Controls.Add(this.CmbFormIslemi);
            this.GrupFormIslemleri.Controls.Add(this.CmbFormlar);
            this.GrupFormIslemleri.Controls.Add(this.BtnFormRefresh);
            this.GrupFormIslemleri.Controls.Add(this.ChkDirekYazdir);
            this.GrupFormIslemleri.Controls.Add(this.ChkRaporTasarimiAktif);
            this.GrupFormIslemleri.Controls.Add(this.label5);
            this.GrupFormIslemleri.Controls.Add(this.CmbSabitYazici);
            this.GrupFormIslemleri.Controls.Add(this.BtnPrintRefresh);
            this.GrupFormIslemleri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrupFormIslemleri.Location = new System.Drawing.Point(340, 3);
            this.GrupFormIslemleri.Name = "GrupFormIslemleri";
            this.GrupFormIslemleri.Size = new System.Drawing.Size(354, 217);
            this.GrupFormIslemleri.TabIndex = 0;
            this.GrupFormIslemleri.TabStop = false;
            this.GrupFormIslemleri.Text = "Form İşlemleri";
            // 
            // BtnExecuteQuery
            // 
            this.BtnExecuteQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnExecuteQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnExecuteQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnExecuteQuery.Location = new System.Drawing.Point(19, 172);
            this.BtnExecuteQuery.Name = "BtnExecuteQuery";
            this.BtnExecuteQuery.Size = new System.Drawing.Size(26, 25);
            this.BtnExecuteQuery.TabIndex = 38;
            this.BtnExecuteQuery.TabStop = false;
            this.BtnExecuteQuery.Text = "*";
            this.ToolTip.SetToolTip(this.BtnExecuteQuery, "Sql Komut Uygulayıcı");
            this.BtnExecuteQuery.UseVisualStyleBackColor = false;
            this.BtnExecuteQuery.Click += new System.EventHandler(this.BtnExecuteQuery_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 139);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 16);
            this.label15.TabIndex = 37;
            this.label15.Text = "Alt Bilgi";
            // 
            // RtxtAltBilgi
            // 
            this.RtxtAltBilgi.Location = new System.Drawing.Point(66, 135);
            this.RtxtAltBilgi.MaxLength = 300;
            this.RtxtAltBilgi.Name = "RtxtAltBilgi";
            this.RtxtAltBilgi.Size = new System.Drawing.Size(272, 73);
            this.RtxtAltBilgi.TabIndex = 29;
            this.RtxtAltBilgi.Text = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(13, 26);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(39, 16);
            this.label33.TabIndex = 36;
            this.label33.Text = "İşlem";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 16);
            this.label1.TabIndex = 36;
            this.label1.Text = "Form";
            // 
            // CmbFormIslemi
            // 
            this.CmbFormIslemi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CmbFormIslemi.FormattingEnabled = true;
            this.CmbFormIslemi.Location = new System.Drawing.Point(66, 23);
            this.CmbFormIslemi.Name = "CmbFormIslemi";
            this.CmbFormIslemi.Size = new System.Drawing.Size(245, 23);
            this.CmbFormIslemi.TabIndex = 34;
            this.CmbFormIslemi.SelectedIndexChanged += new System.EventHandler(this.CmbFormIslemi_SelectedIndexChanged);
            this.CmbFormIslemi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbNoHandled_KeyPress);
            // 
            // CmbFormlar
            // 
            this.CmbFormlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CmbFormlar.FormattingEnabled = true;
            this.CmbFormlar.Location = new System.Drawing.Point(66, 52);
            this.CmbFormlar.Name = "CmbFormlar";
            this.CmbFormlar.Size = new System.Drawing.Size(245, 23);
            this.CmbFormlar.TabIndex = 34;
            this.CmbFormlar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbNoHandled_KeyPress);
            // 
            // BtnFormRefresh
            // 
            this.BtnFormRefresh.BackgroundImage = global::Common.Tools.Properties.Resources.AlVer;
            this.BtnFormRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnFormRefresh.Location = new System.Drawing.Point(312, 51);
            this.BtnFormRefresh.Name = "BtnFormRefresh";
            this.BtnFormRefresh.Size = new System.Drawing.Size(26, 25);
            this.BtnFormRefresh.TabIndex = 35;
            this.BtnFormRefresh.TabStop = false;
            this.BtnFormRefresh.UseVisualStyleBackColor = false;
            this.BtnFormRefresh.Click += new System.EventHandler(this.BtnFormRefresh_Click);
            // 
            // ChkDirekYazdir
            // 
            this.ChkDirekYazdir.AutoSize = true;
            this.ChkDirekYazdir.Location = new System.Drawing.Point(66, 112);
            this.ChkDirekYazdir.Name = "ChkDirekYazdir";
            this.ChkDirekYazdir.Size = new System.Drawing.Size(142, 20);
            this.ChkDirekYazdir.TabIndex = 28;
            this.ChkDirekYazdir.Text = "Ön İzlemesiz Yazdır";
            this.ChkDirekYazdir.UseVisualStyleBackColor = true;
            // 
            // ChkRaporTasarimiAktif
            // 
            this.ChkRaporTasarimiAktif.AutoSize = true;
            this.ChkRaporTasarimiAktif.Location = new System.Drawing.Point(209, 110);
            this.ChkRaporTasarimiAktif.Name = "ChkRaporTasarimiAktif";
            this.ChkRaporTasarimiAktif.Size = new System.Drawing.Size(141, 20);
            this.ChkRaporTasarimiAktif.TabIndex = 33;
            this.ChkRaporTasarimiAktif.Text = "Tasarım Modu Aktif";
            this.ChkRaporTasarimiAktif.UseVisualStyleBackColor = true;
            this.ChkRaporTasarimiAktif.CheckedChanged += new System.EventHandler(this.ChkRaporTasarimiAktif_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 16);
            this.label5.TabIndex = 30;
            this.label5.Text = "Yazıcı";
            // 
            // CmbSabitYazici
            // 
            this.CmbSabitYazici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CmbSabitYazici.FormattingEnabled = true;
            this.CmbSabitYazici.Location = new System.Drawing.Point(66, 81);
            this.CmbSabitYazici.Name = "CmbSabitYazici";
            this.CmbSabitYazici.Size = new System.Drawing.Size(245, 23);
            this.CmbSabitYazici.TabIndex = 27;
            this.CmbSabitYazici.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbNoHandled_KeyPress);
            // 
            // BtnPrintRefresh
            // 
            this.BtnPrintRefresh.BackgroundImage = global::Common.Tools.Properties.Resources.AlVer;
            this.BtnPrintRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnPrintRefresh.Location = new System.Drawing.Point(312, 80);
            this.BtnPrintRefresh.Name = "BtnPrintRefresh";
            this.BtnPrintRefresh.Size = new System.Drawing.Size(26, 25);
            this.BtnPrintRefresh.TabIndex = 29;
            this.BtnPrintRefresh.TabStop = false;
            this.BtnPrintRefresh.UseVisualStyleBackColor = false;
            this.BtnPrintRefresh.Click += new System.EventHandler(this.BtnPrintRefresh_Click);
            // 
            // ChkOtoFisYaz
            // 
            this.ChkOtoFisYaz.AutoSize = true;
            this.ChkOtoFisYaz.Location = new System.Drawing.Point(3, 3);
            this.ChkOtoFisYaz.Name = "ChkOtoFisYaz";
            this.ChkOtoFisYaz.Size = new System.Drawing.Size(195, 20);
            this.ChkOtoFisYaz.TabIndex = 33;
            this.ChkOtoFisYaz.Text = "Satış işlemlerine Oto Fiş Yaz";
            this.ChkOtoFisYaz.UseVisualStyleBackColor = true;
            // 
            // GrupFirmaBilgileri
            // 
            this.GrupFirmaBilgileri.Controls.Add(this.TxtApiUrl);
            this.GrupFirmaBilgileri.Controls.Add(this.label35);
            this.GrupFirmaBilgileri.Controls.Add(this.RtxtFirmaAdres);
            this.GrupFirmaBilgileri.Controls.Add(this.label10);
            this.GrupFirmaBilgileri.Controls.Add(this.label8);
            this.GrupFirmaBilgileri.Controls.Add(this.label34);
            this.GrupFirmaBilgileri.Controls.Add(this.label7);
            this.GrupFirmaBilgileri.Controls.Add(this.TxtFirmaTlf);
            this.GrupFirmaBilgileri.Controls.Add(this.TxtFirmaVNo);
            this.GrupFirmaBilgileri.Controls.Add(this.TxtFirmaVd);
            this.GrupFirmaBilgileri.Controls.Add(this.TxtFirmaUzanti);
            this.GrupFirmaBilgileri.Controls.Add(this.TxtFirmaAdi);
            this.GrupFirmaBilgileri.Controls.Add(this.label9);
            this.GrupFirmaBilgileri.Controls.Add(this.label2);
            this.GrupFirmaBilgileri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrupFirmaBilgileri.Location = new System.Drawing.Point(3, 3);
            this.GrupFirmaBilgileri.Name = "GrupFirmaBilgileri";
            this.GrupFirmaBilgileri.Size = new System.Drawing.Size(331, 217);
            this.GrupFirmaBilgileri.TabIndex = 1;
            this.GrupFirmaBilgileri.TabStop = false;
            this.GrupFirmaBilgileri.Text = "Firma Bilgileri";
            // 
            // TxtApiUrl
            // 
            this.TxtApiUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtApiUrl.Location = new System.Drawing.Point(57, 189);
            this.TxtApiUrl.Name = "TxtApiUrl";
            this.TxtApiUrl.Size = new System.Drawing.Size(264, 22);
            this.TxtApiUrl.TabIndex = 31;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 192);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(44, 16);
            this.label35.TabIndex = 32;
            this.label35.Text = "ApiUrl";
            // 
            // RtxtFirmaAdres
            // 
            this.RtxtFirmaAdres.Location = new System.Drawing.Point(57, 135);
            this.RtxtFirmaAdres.Name = "RtxtFirmaAdres";
            this.RtxtFirmaAdres.Size = new System.Drawing.Size(264, 48);
            this.RtxtFirmaAdres.TabIndex = 29;
            this.RtxtFirmaAdres.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 139);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 16);
            this.label10.TabIndex = 25;
            this.label10.Text = "Adres";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 16);
            this.label8.TabIndex = 27;
            this.label8.Text = "Vd";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(3, 54);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(51, 16);
            this.label34.TabIndex = 28;
            this.label34.Text = "Başlık2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 16);
            this.label7.TabIndex = 28;
            this.label7.Text = "Başlık1";
            // 
            // TxtFirmaTlf
            // 
            this.TxtFirmaTlf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtFirmaTlf.Location = new System.Drawing.Point(57, 107);
            this.TxtFirmaTlf.Name = "TxtFirmaTlf";
            this.TxtFirmaTlf.Size = new System.Drawing.Size(264, 22);
            this.TxtFirmaTlf.TabIndex = 21;
            // 
            // TxtFirmaVNo
            // 
            this.TxtFirmaVNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtFirmaVNo.Location = new System.Drawing.Point(210, 79);
            this.TxtFirmaVNo.MaxLength = 11;
            this.TxtFirmaVNo.Name = "TxtFirmaVNo";
            this.TxtFirmaVNo.Size = new System.Drawing.Size(111, 22);
            this.TxtFirmaVNo.TabIndex = 22;
            // 
            // TxtFirmaVd
            // 
            this.TxtFirmaVd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtFirmaVd.Location = new System.Drawing.Point(57, 79);
            this.TxtFirmaVd.Name = "TxtFirmaVd";
            this.TxtFirmaVd.Size = new System.Drawing.Size(113, 22);
            this.TxtFirmaVd.TabIndex = 23;
            // 
            // TxtFirmaUzanti
            // 
            this.TxtFirmaUzanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtFirmaUzanti.Location = new System.Drawing.Point(57, 51);
            this.TxtFirmaUzanti.Name = "TxtFirmaUzanti";
            this.TxtFirmaUzanti.Size = new System.Drawing.Size(264, 22);
            this.TxtFirmaUzanti.TabIndex = 24;
            // 
            // TxtFirmaAdi
            // 
            this.TxtFirmaAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtFirmaAdi.Location = new System.Drawing.Point(57, 23);
            this.TxtFirmaAdi.Name = "TxtFirmaAdi";
            this.TxtFirmaAdi.Size = new System.Drawing.Size(264, 22);
            this.TxtFirmaAdi.TabIndex = 24;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 16);
            this.label9.TabIndex = 26;
            this.label9.Text = "Telefon";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(176, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 16);
            this.label2.TabIndex = 30;
            this.label2.Text = "VNo";
            // 
            // GrupMesaiSaatleri
            // 
            this.GrupMesaiSaatleri.Controls.Add(this.label45);
            this.GrupMesaiSaatleri.Controls.Add(this.CmbMesai2);
            this.GrupMesaiSaatleri.Controls.Add(this.CmbMesai1);
            this.GrupMesaiSaatleri.Controls.Add(this.label3);
            this.GrupMesaiSaatleri.Controls.Add(this.label6);
            this.GrupMesaiSaatleri.Controls.Add(this.CmbOAra1);
            this.GrupMesaiSaatleri.Controls.Add(this.CmbOAra2);
            this.GrupMesaiSaatleri.Controls.Add(this.label16);
            this.GrupMesaiSaatleri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrupMesaiSaatleri.Location = new System.Drawing.Point(330, 514);
            this.GrupMesaiSaatleri.Name = "GrupMesaiSaatleri";
            this.GrupMesaiSaatleri.Size = new System.Drawing.Size(265, 86);
            this.GrupMesaiSaatleri.TabIndex = 31;
            this.GrupMesaiSaatleri.TabStop = false;
            this.GrupMesaiSaatleri.Text = "Mesai Saatleri";
            this.GrupMesaiSaatleri.Visible = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(152, 52);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(32, 16);
            this.label45.TabIndex = 11;
            this.label45.Text = "Bitiş";
            // 
            // CmbMesai2
            // 
            this.CmbMesai2.FormattingEnabled = true;
            this.CmbMesai2.Location = new System.Drawing.Point(191, 22);
            this.CmbMesai2.Name = "CmbMesai2";
            this.CmbMesai2.Size = new System.Drawing.Size(59, 24);
            this.CmbMesai2.TabIndex = 6;
            this.CmbMesai2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbNoHandled_KeyPress);
            // 
            // CmbMesai1
            // 
            this.CmbMesai1.FormattingEnabled = true;
            this.CmbMesai1.Location = new System.Drawing.Point(84, 22);
            this.CmbMesai1.Name = "CmbMesai1";
            this.CmbMesai1.Size = new System.Drawing.Size(62, 24);
            this.CmbMesai1.TabIndex = 7;
            this.CmbMesai1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbNoHandled_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(152, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "Bitiş";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Başlangıç";
            // 
            // CmbOAra1
            // 
            this.CmbOAra1.FormattingEnabled = true;
            this.CmbOAra1.Location = new System.Drawing.Point(84, 49);
            this.CmbOAra1.Name = "CmbOAra1";
            this.CmbOAra1.Size = new System.Drawing.Size(62, 24);
            this.CmbOAra1.TabIndex = 5;
            this.CmbOAra1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbNoHandled_KeyPress);
            // 
            // CmbOAra2
            // 
            this.CmbOAra2.FormattingEnabled = true;
            this.CmbOAra2.Location = new System.Drawing.Point(191, 49);
            this.CmbOAra2.Name = "CmbOAra2";
            this.CmbOAra2.Size = new System.Drawing.Size(59, 24);
            this.CmbOAra2.TabIndex = 8;
            this.CmbOAra2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbNoHandled_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 16);
            this.label16.TabIndex = 9;
            this.label16.Text = "Öğlen Arası";
            // 
            // GrupSqlBaglanti
            // 
            this.GrupSqlBaglanti.Controls.Add(this.BtnSqlBaglantiTest);
            this.GrupSqlBaglanti.Controls.Add(this.CmbSqlSecurity);
            this.GrupSqlBaglanti.Controls.Add(this.label4);
            this.GrupSqlBaglanti.Controls.Add(this.label11);
            this.GrupSqlBaglanti.Controls.Add(this.TxtSqlUserId);
            this.GrupSqlBaglanti.Controls.Add(this.TxtSqlUserPwd);
            this.GrupSqlBaglanti.Controls.Add(this.label12);
            this.GrupSqlBaglanti.Controls.Add(this.TxtSqlDbName);
            this.GrupSqlBaglanti.Controls.Add(this.TxtSqlSrvName);
            this.GrupSqlBaglanti.Controls.Add(this.label13);
            this.GrupSqlBaglanti.Controls.Add(this.label14);
            this.GrupSqlBaglanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrupSqlBaglanti.Location = new System.Drawing.Point(340, 370);
            this.GrupSqlBaglanti.Name = "GrupSqlBaglanti";
            this.GrupSqlBaglanti.Size = new System.Drawing.Size(354, 113);
            this.GrupSqlBaglanti.TabIndex = 0;
            this.GrupSqlBaglanti.TabStop = false;
            this.GrupSqlBaglanti.Text = "Sql Bağlantı Ayarları";
            // 
            // BtnSqlBaglantiTest
            // 
            this.BtnSqlBaglantiTest.BackgroundImage = global::Common.Tools.Properties.Resources.AlVer;
            this.BtnSqlBaglantiTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnSqlBaglantiTest.Location = new System.Drawing.Point(280, 52);
            this.BtnSqlBaglantiTest.Name = "BtnSqlBaglantiTest";
            this.BtnSqlBaglantiTest.Size = new System.Drawing.Size(61, 50);
            this.BtnSqlBaglantiTest.TabIndex = 36;
            this.BtnSqlBaglantiTest.TabStop = false;
            this.BtnSqlBaglantiTest.UseVisualStyleBackColor = false;
            this.BtnSqlBaglantiTest.Click += new System.EventHandler(this.BtnSqlBaglantiTest_Click);
            // 
            // CmbSqlSecurity
            // 
            this.CmbSqlSecurity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CmbSqlSecurity.FormattingEnabled = true;
            this.CmbSqlSecurity.Items.AddRange(new object[] {
            "false",
            "true"});
            this.CmbSqlSecurity.Location = new System.Drawing.Point(280, 23);
            this.CmbSqlSecurity.Name = "CmbSqlSecurity";
            this.CmbSqlSecurity.Size = new System.Drawing.Size(60, 24);
            this.CmbSqlSecurity.TabIndex = 26;
            this.CmbSqlSecurity.SelectedIndexChanged += new System.EventHandler(this.CmbSqlSecurity_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(281, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 16);
            this.label4.TabIndex = 25;
            this.label4.Text = "Security";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 16);
            this.label11.TabIndex = 22;
            this.label11.Text = "Server";
            // 
            // TxtSqlUserId
            // 
            this.TxtSqlUserId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtSqlUserId.Location = new System.Drawing.Point(66, 80);
            this.TxtSqlUserId.Name = "TxtSqlUserId";
            this.TxtSqlUserId.Size = new System.Drawing.Size(90, 22);
            this.TxtSqlUserId.TabIndex = 20;
            // 
            // TxtSqlUserPwd
            // 
            this.TxtSqlUserPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtSqlUserPwd.Location = new System.Drawing.Point(191, 80);
            this.TxtSqlUserPwd.Name = "TxtSqlUserPwd";
            this.TxtSqlUserPwd.PasswordChar = '*';
            this.TxtSqlUserPwd.Size = new System.Drawing.Size(85, 22);
            this.TxtSqlUserPwd.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(157, 83);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 16);
            this.label12.TabIndex = 23;
            this.label12.Text = "Pwd";
            // 
            // TxtSqlDbName
            // 
            this.TxtSqlDbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtSqlDbName.Location = new System.Drawing.Point(66, 52);
            this.TxtSqlDbName.Name = "TxtSqlDbName";
            this.TxtSqlDbName.Size = new System.Drawing.Size(210, 22);
            this.TxtSqlDbName.TabIndex = 19;
            this.TxtSqlDbName.Text = "master";
            // 
            // TxtSqlSrvName
            // 
            this.TxtSqlSrvName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtSqlSrvName.Location = new System.Drawing.Point(66, 24);
            this.TxtSqlSrvName.Name = "TxtSqlSrvName";
            this.TxtSqlSrvName.Size = new System.Drawing.Size(210, 22);
            this.TxtSqlSrvName.TabIndex = 19;
            this.TxtSqlSrvName.Text = "(local)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 83);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 16);
            this.label13.TabIndex = 24;
            this.label13.Text = "User Id";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 16);
            this.label14.TabIndex = 22;
            this.label14.Text = "DbName";
            // 
            // GrupFirebirdBaglanti
            // 
            this.GrupFirebirdBaglanti.Controls.Add(this.BtnFirebirdBaglantiTest);
            this.GrupFirebirdBaglanti.Controls.Add(this.BtnFirebirdDbFind);
            this.GrupFirebirdBaglanti.Controls.Add(this.label21);
            this.GrupFirebirdBaglanti.Controls.Add(this.label17);
            this.GrupFirebirdBaglanti.Controls.Add(this.TxtFbUserId);
            this.GrupFirebirdBaglanti.Controls.Add(this.TxtFbUserPwd);
            this.GrupFirebirdBaglanti.Controls.Add(this.TxtFbDbName);
            this.GrupFirebirdBaglanti.Controls.Add(this.TxtFbServer);
            this.GrupFirebirdBaglanti.Controls.Add(this.label20);
            this.GrupFirebirdBaglanti.Controls.Add(this.TxtFbDbPath);
            this.GrupFirebirdBaglanti.Controls.Add(this.label18);
            this.GrupFirebirdBaglanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrupFirebirdBaglanti.Location = new System.Drawing.Point(3, 370);
            this.GrupFirebirdBaglanti.Name = "GrupFirebirdBaglanti";
            this.GrupFirebirdBaglanti.Size = new System.Drawing.Size(331, 138);
            this.GrupFirebirdBaglanti.TabIndex = 37;
            this.GrupFirebirdBaglanti.TabStop = false;
            this.GrupFirebirdBaglanti.Text = "Firebird Bağlantı Ayarları";
            // 
            // BtnFirebirdBaglantiTest
            // 
            this.BtnFirebirdBaglantiTest.BackgroundImage = global::Common.Tools.Properties.Resources.AlVer;
            this.BtnFirebirdBaglantiTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnFirebirdBaglantiTest.Location = new System.Drawing.Point(261, 79);
            this.BtnFirebirdBaglantiTest.Name = "BtnFirebirdBaglantiTest";
            this.BtnFirebirdBaglantiTest.Size = new System.Drawing.Size(61, 50);
            this.BtnFirebirdBaglantiTest.TabIndex = 36;
            this.BtnFirebirdBaglantiTest.TabStop = false;
            this.BtnFirebirdBaglantiTest.UseVisualStyleBackColor = false;
            this.BtnFirebirdBaglantiTest.Click += new System.EventHandler(this.BtnFirebirdBaglantiTest_Click);
            // 
            // BtnFirebirdDbFind
            // 
            this.BtnFirebirdDbFind.BackgroundImage = global::Common.Tools.Properties.Resources.findfolder;
            this.BtnFirebirdDbFind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnFirebirdDbFind.Location = new System.Drawing.Point(296, 22);
            this.BtnFirebirdDbFind.Name = "BtnFirebirdDbFind";
            this.BtnFirebirdDbFind.Size = new System.Drawing.Size(29, 24);
            this.BtnFirebirdDbFind.TabIndex = 14;
            this.BtnFirebirdDbFind.TabStop = false;
            this.BtnFirebirdDbFind.UseVisualStyleBackColor = true;
            this.BtnFirebirdDbFind.Click += new System.EventHandler(this.BtnFirebirdDbFind_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label21.Location = new System.Drawing.Point(7, 112);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 13);
            this.label21.TabIndex = 19;
            this.label21.Text = "Server";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label17.Location = new System.Drawing.Point(7, 54);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "Db Adı";
            // 
            // TxtFbUserId
            // 
            this.TxtFbUserId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtFbUserId.Location = new System.Drawing.Point(78, 79);
            this.TxtFbUserId.Name = "TxtFbUserId";
            this.TxtFbUserId.Size = new System.Drawing.Size(89, 22);
            this.TxtFbUserId.TabIndex = 17;
            // 
            // TxtFbUserPwd
            // 
            this.TxtFbUserPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtFbUserPwd.Location = new System.Drawing.Point(170, 79);
            this.TxtFbUserPwd.Name = "TxtFbUserPwd";
            this.TxtFbUserPwd.PasswordChar = '*';
            this.TxtFbUserPwd.Size = new System.Drawing.Size(84, 22);
            this.TxtFbUserPwd.TabIndex = 18;
            // 
            // TxtFbDbName
            // 
            this.TxtFbDbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtFbDbName.Location = new System.Drawing.Point(78, 51);
            this.TxtFbDbName.Name = "TxtFbDbName";
            this.TxtFbDbName.Size = new System.Drawing.Size(215, 22);
            this.TxtFbDbName.TabIndex = 21;
            // 
            // TxtFbServer
            // 
            this.TxtFbServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtFbServer.Location = new System.Drawing.Point(78, 107);
            this.TxtFbServer.Name = "TxtFbServer";
            this.TxtFbServer.Size = new System.Drawing.Size(176, 22);
            this.TxtFbServer.TabIndex = 16;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label20.Location = new System.Drawing.Point(7, 82);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 22;
            this.label20.Text = "UserId / Pwd";
            // 
            // TxtFbDbPath
            // 
            this.TxtFbDbPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtFbDbPath.Location = new System.Drawing.Point(78, 23);
            this.TxtFbDbPath.Name = "TxtFbDbPath";
            this.TxtFbDbPath.Size = new System.Drawing.Size(215, 22);
            this.TxtFbDbPath.TabIndex = 15;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label18.Location = new System.Drawing.Point(7, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 13);
            this.label18.TabIndex = 20;
            this.label18.Text = "Db Adress";
            // 
            // GrupOkcAyar
            // 
            this.GrupOkcAyar.Controls.Add(this.BtnOkcBeklet);
            this.GrupOkcAyar.Controls.Add(this.label23);
            this.GrupOkcAyar.Controls.Add(this.CmbOkcTip);
            this.GrupOkcAyar.Controls.Add(this.label19);
            this.GrupOkcAyar.Controls.Add(this.TxtOkcComPort);
            this.GrupOkcAyar.Controls.Add(this.TxtOkcTcpPort);
            this.GrupOkcAyar.Controls.Add(this.ChkOkcEftPosAktif);
            this.GrupOkcAyar.Controls.Add(this.TxtOkcSerial);
            this.GrupOkcAyar.Controls.Add(this.TxtTcpOkcIp);
            this.GrupOkcAyar.Controls.Add(this.label24);
            this.GrupOkcAyar.Controls.Add(this.label22);
            this.GrupOkcAyar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrupOkcAyar.Location = new System.Drawing.Point(340, 226);
            this.GrupOkcAyar.Name = "GrupOkcAyar";
            this.GrupOkcAyar.Size = new System.Drawing.Size(354, 138);
            this.GrupOkcAyar.TabIndex = 38;
            this.GrupOkcAyar.TabStop = false;
            this.GrupOkcAyar.Text = "Okc Ayarları";
            // 
            // BtnOkcBeklet
            // 
            this.BtnOkcBeklet.BackgroundImage = global::Common.Tools.Properties.Resources.officon2;
            this.BtnOkcBeklet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnOkcBeklet.Location = new System.Drawing.Point(200, 21);
            this.BtnOkcBeklet.Name = "BtnOkcBeklet";
            this.BtnOkcBeklet.Size = new System.Drawing.Size(121, 107);
            this.BtnOkcBeklet.TabIndex = 36;
            this.BtnOkcBeklet.TabStop = false;
            this.BtnOkcBeklet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnOkcBeklet.UseVisualStyleBackColor = false;
            this.BtnOkcBeklet.Click += new System.EventHandler(this.BtnOkcBeklet_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label23.Location = new System.Drawing.Point(7, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(22, 13);
            this.label23.TabIndex = 28;
            this.label23.Text = "Tip";
            // 
            // CmbOkcTip
            // 
            this.CmbOkcTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CmbOkcTip.FormattingEnabled = true;
            this.CmbOkcTip.Items.AddRange(new object[] {
            "Seçiniz",
            "Hugin FP300",
            "Incenico",
            "Beko"});
            this.CmbOkcTip.Location = new System.Drawing.Point(80, 21);
            this.CmbOkcTip.Name = "CmbOkcTip";
            this.CmbOkcTip.Size = new System.Drawing.Size(114, 24);
            this.CmbOkcTip.TabIndex = 27;
            this.CmbOkcTip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbNoHandled_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label19.Location = new System.Drawing.Point(7, 56);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(33, 13);
            this.label19.TabIndex = 19;
            this.label19.Text = "Serial";
            // 
            // TxtOkcComPort
            // 
            this.TxtOkcComPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtOkcComPort.Location = new System.Drawing.Point(137, 106);
            this.TxtOkcComPort.Name = "TxtOkcComPort";
            this.TxtOkcComPort.Size = new System.Drawing.Size(57, 22);
            this.TxtOkcComPort.TabIndex = 17;
            // 
            // TxtOkcTcpPort
            // 
            this.TxtOkcTcpPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtOkcTcpPort.Location = new System.Drawing.Point(80, 106);
            this.TxtOkcTcpPort.Name = "TxtOkcTcpPort";
            this.TxtOkcTcpPort.Size = new System.Drawing.Size(56, 22);
            this.TxtOkcTcpPort.TabIndex = 21;
            // 
            // ChkOkcEftPosAktif
            // 
            this.ChkOkcEftPosAktif.AutoSize = true;
            this.ChkOkcEftPosAktif.Location = new System.Drawing.Point(176, 84);
            this.ChkOkcEftPosAktif.Name = "ChkOkcEftPosAktif";
            this.ChkOkcEftPosAktif.Size = new System.Drawing.Size(15, 14);
            this.ChkOkcEftPosAktif.TabIndex = 39;
            this.ToolTip.SetToolTip(this.ChkOkcEftPosAktif, "Eft Pos Aktif ise Seçiniz.");
            this.ChkOkcEftPosAktif.UseVisualStyleBackColor = true;
            // 
            // TxtOkcSerial
            // 
            this.TxtOkcSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtOkcSerial.Location = new System.Drawing.Point(80, 51);
            this.TxtOkcSerial.Name = "TxtOkcSerial";
            this.TxtOkcSerial.Size = new System.Drawing.Size(114, 22);
            this.TxtOkcSerial.TabIndex = 16;
            // 
            // TxtTcpOkcIp
            // 
            this.TxtTcpOkcIp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TxtTcpOkcIp.Location = new System.Drawing.Point(80, 79);
            this.TxtTcpOkcIp.Name = "TxtTcpOkcIp";
            this.TxtTcpOkcIp.Size = new System.Drawing.Size(90, 22);
            this.TxtTcpOkcIp.TabIndex = 15;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label24.Location = new System.Drawing.Point(7, 84);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(38, 13);
            this.label24.TabIndex = 20;
            this.label24.Text = "Tcp Ip";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label22.Location = new System.Drawing.Point(7, 111);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(74, 13);
            this.label22.TabIndex = 19;
            this.label22.Text = "Tcp/Com Port";
            // 
            // FlPanelMain
            // 
            this.FlPanelMain.AutoScroll = true;
            this.FlPanelMain.Controls.Add(this.GrupFirmaBilgileri);
            this.FlPanelMain.Controls.Add(this.GrupFormIslemleri);
            this.FlPanelMain.Controls.Add(this.GrupGenelAyar);
            this.FlPanelMain.Controls.Add(this.GrupOkcAyar);
            this.FlPanelMain.Controls.Add(this.GrupFirebirdBaglanti);
            this.FlPanelMain.Controls.Add(this.GrupSqlBaglanti);
            this.FlPanelMain.Controls.Add(this.GrupMesajAyar);
            this.FlPanelMain.Controls.Add(this.GrupMesaiSaatleri);
            this.FlPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlPanelMain.Location = new System.Drawing.Point(0, 0);
            this.FlPanelMain.Name = "FlPanelMain";
            this.FlPanelMain.Size = new System.Drawing.Size(774, 668);
            this.FlPanelMain.TabIndex = 39;
            // 
            // GrupGenelAyar
            // 
            this.GrupGenelAyar.Controls.Add(this.panel1);
            this.GrupGenelAyar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrupGenelAyar.Location = new System.Drawing.Point(3, 226);
            this.GrupGenelAyar.Name = "GrupGenelAyar";
            this.GrupGenelAyar.Size = new System.Drawing.Size(331, 138);
            this.GrupGenelAyar.TabIndex = 41;
            this.GrupGenelAyar.TabStop = false;
            this.GrupGenelAyar.Text = "Genel";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ChkOtoFisYaz);
            this.panel1.Controls.Add(this.ChkTeraziAktif);
            this.panel1.Controls.Add(this.ChkSilmeAktif);
            this.panel1.Controls.Add(this.ChkIadeAktif);
            this.panel1.Controls.Add(this.ChkGunsatAktif);
            this.panel1.Controls.Add(this.ChkIkincilEkranAktif);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panel1.Location = new System.Drawing.Point(3, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(325, 117);
            this.panel1.TabIndex = 34;
            this.panel1.WrapContents = false;
            // 
            // ChkTeraziAktif
            // 
            this.ChkTeraziAktif.AutoSize = true;
            this.ChkTeraziAktif.Location = new System.Drawing.Point(3, 29);
            this.ChkTeraziAktif.Name = "ChkTeraziAktif";
            this.ChkTeraziAktif.Size = new System.Drawing.Size(155, 20);
            this.ChkTeraziAktif.TabIndex = 33;
            this.ChkTeraziAktif.Text = "Terazi Barkodu Algıla";
            this.ChkTeraziAktif.UseVisualStyleBackColor = true;
            // 
            // ChkSilmeAktif
            // 
            this.ChkSilmeAktif.AutoSize = true;
            this.ChkSilmeAktif.Location = new System.Drawing.Point(3, 55);
            this.ChkSilmeAktif.Name = "ChkSilmeAktif";
            this.ChkSilmeAktif.Size = new System.Drawing.Size(126, 20);
            this.ChkSilmeAktif.TabIndex = 33;
            this.ChkSilmeAktif.Text = "Silme İşlemi Aktif";
            this.ChkSilmeAktif.UseVisualStyleBackColor = true;
            // 
            // ChkIadeAktif
            // 
            this.ChkIadeAktif.AutoSize = true;
            this.ChkIadeAktif.Location = new System.Drawing.Point(3, 81);
            this.ChkIadeAktif.Name = "ChkIadeAktif";
            this.ChkIadeAktif.Size = new System.Drawing.Size(119, 20);
            this.ChkIadeAktif.TabIndex = 33;
            this.ChkIadeAktif.Text = "İade İşlemi Aktif";
            this.ChkIadeAktif.UseVisualStyleBackColor = true;
            // 
            // ChkGunsatAktif
            // 
            this.ChkGunsatAktif.AutoSize = true;
            this.ChkGunsatAktif.Location = new System.Drawing.Point(3, 107);
            this.ChkGunsatAktif.Name = "ChkGunsatAktif";
            this.ChkGunsatAktif.Size = new System.Drawing.Size(145, 20);
            this.ChkGunsatAktif.TabIndex = 34;
            this.ChkGunsatAktif.Text = "Satış Listeleme Aktif";
            this.ChkGunsatAktif.UseVisualStyleBackColor = true;
            // 
            // ChkIkincilEkranAktif
            // 
            this.ChkIkincilEkranAktif.AutoSize = true;
            this.ChkIkincilEkranAktif.Location = new System.Drawing.Point(3, 133);
            this.ChkIkincilEkranAktif.Name = "ChkIkincilEkranAktif";
            this.ChkIkincilEkranAktif.Size = new System.Drawing.Size(125, 20);
            this.ChkIkincilEkranAktif.TabIndex = 33;
            this.ChkIkincilEkranAktif.Text = "İkincil Ekran Aktif";
            this.ChkIkincilEkranAktif.UseVisualStyleBackColor = true;
            // 
            // GrupMesajAyar
            // 
            this.GrupMesajAyar.Controls.Add(this.txtMsgUserId);
            this.GrupMesajAyar.Controls.Add(this.label29);
            this.GrupMesajAyar.Controls.Add(this.txtMsgTitle);
            this.GrupMesajAyar.Controls.Add(this.txtMsgUri);
            this.GrupMesajAyar.Controls.Add(this.label30);
            this.GrupMesajAyar.Controls.Add(this.label31);
            this.GrupMesajAyar.Controls.Add(this.txtMsgUserPwd);
            this.GrupMesajAyar.Controls.Add(this.label32);
            this.GrupMesajAyar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.GrupMesajAyar.Location = new System.Drawing.Point(3, 514);
            this.GrupMesajAyar.Name = "GrupMesajAyar";
            this.GrupMesajAyar.Size = new System.Drawing.Size(321, 75);
            this.GrupMesajAyar.TabIndex = 40;
            this.GrupMesajAyar.TabStop = false;
            this.GrupMesajAyar.Text = "Sms Bilgileri";
            // 
            // txtMsgUserId
            // 
            this.txtMsgUserId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMsgUserId.Location = new System.Drawing.Point(70, 20);
            this.txtMsgUserId.Name = "txtMsgUserId";
            this.txtMsgUserId.Size = new System.Drawing.Size(72, 22);
            this.txtMsgUserId.TabIndex = 14;
            // 
            // label29
            // 
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label29.Location = new System.Drawing.Point(3, 20);
            this.label29.Name = "label29";
            this.label29.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label29.Size = new System.Drawing.Size(63, 22);
            this.label29.TabIndex = 77;
            this.label29.Text = "KulAdi";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMsgTitle
            // 
            this.txtMsgTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMsgTitle.Location = new System.Drawing.Point(200, 45);
            this.txtMsgTitle.Name = "txtMsgTitle";
            this.txtMsgTitle.Size = new System.Drawing.Size(114, 22);
            this.txtMsgTitle.TabIndex = 14;
            // 
            // txtMsgUri
            // 
            this.txtMsgUri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMsgUri.Location = new System.Drawing.Point(200, 20);
            this.txtMsgUri.Name = "txtMsgUri";
            this.txtMsgUri.Size = new System.Drawing.Size(114, 22);
            this.txtMsgUri.TabIndex = 14;
            // 
            // label30
            // 
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label30.Location = new System.Drawing.Point(3, 45);
            this.label30.Name = "label30";
            this.label30.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label30.Size = new System.Drawing.Size(63, 22);
            this.label30.TabIndex = 77;
            this.label30.Text = "Şifre";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label31.Location = new System.Drawing.Point(147, 20);
            this.label31.Name = "label31";
            this.label31.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label31.Size = new System.Drawing.Size(49, 22);
            this.label31.TabIndex = 77;
            this.label31.Text = "Url";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMsgUserPwd
            // 
            this.txtMsgUserPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMsgUserPwd.Location = new System.Drawing.Point(70, 45);
            this.txtMsgUserPwd.Name = "txtMsgUserPwd";
            this.txtMsgUserPwd.Size = new System.Drawing.Size(71, 22);
            this.txtMsgUserPwd.TabIndex = 14;
            // 
            // label32
            // 
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label32.Location = new System.Drawing.Point(147, 45);
            this.label32.Name = "label32";
            this.label32.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.label32.Size = new System.Drawing.Size(49, 22);
            this.label32.TabIndex = 77;
            this.label32.Text = "Başlık";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnKaydet
            // 
            this.BtnKaydet.BackColor = System.Drawing.Color.Khaki;
            this.BtnKaydet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnKaydet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnKaydet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtnKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnKaydet.Location = new System.Drawing.Point(0, 668);
            this.BtnKaydet.Name = "BtnKaydet";
            this.BtnKaydet.Size = new System.Drawing.Size(774, 36);
            this.BtnKaydet.TabIndex = 40;
            this.BtnKaydet.Text = "Değişiklikleri Kaydet";
            this.BtnKaydet.UseVisualStyleBackColor = false;
            this.BtnKaydet.Click += new System.EventHandler(this.BtnKaydet_Click);
            // 
            // UcPgmAyarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.FlPanelMain);
            this.Controls.Add(this.BtnKaydet);
            this.Name = "UcPgmAyarlar";
            this.Size = new System.Drawing.Size(774, 704);
            this.ParentChanged += new System.EventHandler(this.UcPgmAyarlar_ParentChanged);
            this.GrupFormIslemleri.ResumeLayout(false);
            this.GrupFormIslemleri.PerformLayout();
            this.GrupFirmaBilgileri.ResumeLayout(false);
            this.GrupFirmaBilgileri.PerformLayout();
            this.GrupMesaiSaatleri.ResumeLayout(false);
            this.GrupMesaiSaatleri.PerformLayout();
            this.GrupSqlBaglanti.ResumeLayout(false);
            this.GrupSqlBaglanti.PerformLayout();
            this.GrupFirebirdBaglanti.ResumeLayout(false);
            this.GrupFirebirdBaglanti.PerformLayout();
            this.GrupOkcAyar.ResumeLayout(false);
            this.GrupOkcAyar.PerformLayout();
            this.FlPanelMain.ResumeLayout(false);
            this.GrupGenelAyar.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.GrupMesajAyar.ResumeLayout(false);
            this.GrupMesajAyar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
