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

        private void UcAyarlar_Kaydedildi(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
