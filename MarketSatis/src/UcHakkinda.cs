/*
 * Fills an about panel with the program name and version, the firm details from Params and the
 * activation state. It refills when it is placed on a form and when the Listele command arrives.
 */
using System;
using System.Windows.Forms;
using Common.Tools;

namespace MarketSatis
{
    public partial class UcHakkinda : UserControl, IOrtakIslem
    {
        public UcHakkinda()
        {
            InitializeComponent();
        }

        public void OrtakIslemiUygula(int islem)
        {
            if (islem == (short)OrtakIslem.Listele) Doldur();
        }

        void Doldur()
        {
            LblProgram.Text = Application.ProductName + " " + Application.ProductVersion;
            LblFirma.Text = Params.FirmaAdi + "\n" + Params.FirmaAdres + "\n" + Params.FirmaTlf;
            LblAktivasyon.Text = (Activations.IsActivated ? "Program etkinleştirilmiş." : "Program etkinleştirilmemiş.")
                                 + "\nÜrün Anahtarı: " + Activations.GetCurrentProductCode();
        }

        private void UcHakkinda_ParentChanged(object sender, EventArgs e)
        {
            // ParentChanged also fires when the control is removed, so it fills only when a form
            // holds it.
            if (ParentForm == null) return;
            Doldur();
        }
    }
}
