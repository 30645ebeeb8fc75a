using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Common.Tools;

namespace MarketSatis
{
    public partial class Parametreler
    {
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        private UcPgmAyarlar UcAyarlar;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UcAyarlar = new UcPgmAyarlar(UcPgmAyarlar.ParameterGroups.MsSql | UcPgmAyarlar.ParameterGroups.Mesailer
                | UcPgmAyarlar.ParameterGroups.OKC | UcPgmAyarlar.ParameterGroups.Firma | UcPgmAyarlar.ParameterGroups.Forms
                | UcPgmAyarlar.ParameterGroups.LogoPrm | UcPgmAyarlar.ParameterGroups.Sms | UcPgmAyarlar.ParameterGroups.Genel);
            SuspendLayout();
            // 
            // UcAyarlar
            // 
            UcAyarlar.Dock = DockStyle.Fill;
            UcAyarlar.Name = "UcAyarlar";
            UcAyarlar.Kaydedildi += new EventHandler(UcAyarlar_Kaydedildi);
            // 
            // Parametreler
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(720, 480);
            Controls.Add(UcAyarlar);
            Name = "Parametreler";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Parametreler";
            Shown += new EventHandler(Parametreler_Shown);
            ResumeLayout(false);
        }
    }
}
