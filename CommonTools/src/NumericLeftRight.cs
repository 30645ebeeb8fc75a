/*
 * Shows a number between two step buttons and keeps it within Minimum..Maximum. The buttons and
 * outside callers all go through the Value setter. The setter clamps, returns early on an
 * unchanged value, refreshes the label and then raises ValueChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Tools
{
    /// <summary>
    /// Shows Value between a left and a right button that step it by 1 within Minimum..Maximum.
    /// </summary>
    public class NumericLeftRight : UserControl
    {
        private readonly Button btnSol = new Button { Text = "<", Dock = DockStyle.Left, Width = 40, TabStop = false };
        private readonly Button btnSag = new Button { Text = ">", Dock = DockStyle.Right, Width = 40, TabStop = false };
        private readonly Label lblDeger = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private double _value;

        public event EventHandler ValueChanged;

        public NumericLeftRight()
        {
            Controls.Add(lblDeger);
            Controls.Add(btnSol);
            Controls.Add(btnSag);
            // A step past a bound is clamped by the setter, so at Maximum the right button changes
            // nothing and raises no event.
            btnSol.Click += (s, e) => Value = Value - 1;
            btnSag.Click += (s, e) => Value = Value + 1;
            // Matches DefaultValue(100); Minimum and the value both start at 0.
            Maximum = 100;
            Goster();
        }

        [DefaultValue(0D)]
        public double Minimum { get; set; }

        [DefaultValue(100D)]
        public double Maximum { get; set; }

        public double Value
        {
            get { return _value; }
            set
            {
                // Clamped before the comparison: with Minimum 0 and Maximum 100, setting 150
                // stores 100, and setting 150 again returns early with no event.
                value = Math.Max(Minimum, Math.Min(Maximum, value));
                if (value == _value) return;
                _value = value;
                Goster();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public Color ValueBackColor
        {
            get { return lblDeger.BackColor; }
            set { lblDeger.BackColor = value; }
        }

        public Color ValueForeColor
        {
            get { return lblDeger.ForeColor; }
            set { lblDeger.ForeColor = value; }
        }

        private void Goster()
        {
            // Shows at most three decimals and drops trailing zeros, so 2.5 shows as "2.5" and 3
            // as "3", with the current culture's separator.
            lblDeger.Text = _value.ToString("0.###");
        }
    }
}
