using System;
using System.Windows.Forms;
using Common.Tools;

namespace MarketSatis
{
    /// <summary>
    /// The Firebird connection settings, shown when the connection test fails at start.
    /// </summary>
    public partial class Parametreler : Form
    {
        public Parametreler()
        {
            InitializeComponent();
        }

        private void Parametreler_Shown(object sender, EventArgs e)
        {
            // The settings fill only groups that are visible, which they are once the form shows.
            UcAyarlar.OrtakIslemiUygula(2);
        }

        private void UcAyarlar_Kaydedildi(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
