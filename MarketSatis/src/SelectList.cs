/*
 * A modal picker that lists UcSatis.UrunList as code-and-name rows. GetSaleItem shows it and hands
 * back the chosen Urun through an out parameter. Double-click, Enter and the Seç button all go
 * through Sec.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OkcIntegrations.Entity;

namespace MarketSatis
{
    /// <summary>
    /// A small dialog that lists the sales screen's products to pick one.
    /// </summary>
    public class SelectList : Form
    {
        private readonly ListBox LstUrunler = new ListBox { Dock = DockStyle.Fill, FormattingEnabled = true, Font = new Font("Microsoft Sans Serif", 11.25f) };

        private SelectList()
        {
            Text = "Ürün Seçiniz";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 380);
            MinimizeBox = false;
            MaximizeBox = false;
            // Format changes only the shown text; the items stay Urun objects, so SelectedItem can
            // be cast back. {0,-12} pads the code to 12 characters so the names line up.
            LstUrunler.Format += (s, e) => e.Value = string.Format("{0,-12} {1}", ((Urun)e.ListItem).UrunKodu, ((Urun)e.ListItem).UrunAdi);
            LstUrunler.DoubleClick += (s, e) => Sec();
            LstUrunler.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Sec(); };
            var btnSec = new Button { Text = "Seç", Dock = DockStyle.Bottom, Height = 36 };
            btnSec.Click += (s, e) => Sec();
            Controls.Add(LstUrunler);
            Controls.Add(btnSec);
            // ToArray copies the list at construction, so later changes to UrunList do not show in
            // an open dialog.
            LstUrunler.Items.AddRange(UcSatis.UrunList.ToArray());
        }

        private void Sec()
        {
            if (LstUrunler.SelectedItem == null) return;
            // Setting DialogResult closes the modal form. With no selection the dialog stays open.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The product chosen, or null when the dialog is closed without a choice.
        /// </summary>
        public static DialogResult GetSaleItem(out Urun urun)
        {
            using (var frm = new SelectList())
            {
                var sonuc = frm.ShowDialog();
                // Read before the using block disposes the form. Any result other than OK, such as
                // closing the window, gives null.
                urun = sonuc == DialogResult.OK ? (Urun)frm.LstUrunler.SelectedItem : null;
                return sonuc;
            }
        }
    }
}
