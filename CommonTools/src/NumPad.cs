/*
 * Pops up a small tool window of twelve keys under a text box and turns each key press into a
 * keystroke typed into that box. Show builds the pad, owned by the box's form. The constructor
 * lays out the keys and places the pad just below the box on screen. Each click puts focus back on
 * the box and sends the key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Tools
{
    /// <summary>
    /// A small digit pad that types into the text box it is shown for.
    /// </summary>
    public class NumPad : Form
    {
        private readonly TextBox hedef;

        private NumPad(TextBox textBox)
        {
            hedef = textBox;
            Text = "";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(156, 208);
            // Keys go three per row, left to right: index 4 ("5") lands at column 1, row 1, so at
            // (53, 53). "\b" stands for backspace and is drawn as an arrow.
            string[] tuslar = { "7", "8", "9", "4", "5", "6", "1", "2", "3", ".", "0", "\b" };
            for (int i = 0; i < tuslar.Length; i++)
            {
                var btn = new Button
                {
                    Text = tuslar[i] == "\b" ? "←" : tuslar[i],
                    Tag = tuslar[i],
                    Size = new Size(50, 50),
                    Location = new Point(2 + i % 3 * 51, 2 + i / 3 * 51),
                    TabStop = false
                };
                btn.Click += Tus_Click;
                Controls.Add(btn);
            }
            var rect = textBox.RectangleToScreen(textBox.ClientRectangle);
            Location = new Point(rect.Left, rect.Bottom);
        }

        /// <summary>
        /// The pad appears without taking activation from the form it is shown over.
        /// </summary>
        protected override bool ShowWithoutActivation => true;

        public static void Show(TextBox textBox)
        {
            new NumPad(textBox).Show(textBox.FindForm());
        }

        private void Tus_Click(object sender, EventArgs e)
        {
            // SendKeys types into whatever has focus, so the box must get focus back first.
            hedef.Focus();
            // The key goes through the box's own KeyPress rules, as a typed key does.
            var tus = ((Control)sender).Tag.ToString();
            SendKeys.Send(tus == "\b" ? "{BACKSPACE}" : tus);
        }
    }
}
