/*
 * Text box for a money amount that keeps a double value behind its currency-formatted text. Keys
 * are limited to digits, backspace, linefeed and one decimal point, with a comma read as a point,
 * and a TextChanged that follows such a key parses the text into DoubleValue. Each value change
 * raises ValueChanged, which the box handles by calling Formatla; a change that came from typing
 * also raises ValueChangedWithKeyPress. Formatting waits while the box has focus unless Formatted
 * is set, and it runs again on Leave.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common.Tools
{
    public class TxtPara : TextBox
    {
        public event EventHandler ValueChanged;
        /// <summary>
        /// Raised for changes parsed from typing, because KeyPressing is still set when
        /// Txt_TextChanged assigns DoubleValue and is cleared only afterwards.
        /// </summary>
        public event EventHandler ValueChangedWithKeyPress;
        private bool KeyPressing = false;
        private bool TextSelected = false;

        private double _value;

        public TxtPara()
        {
            TextAlign = HorizontalAlignment.Right;
            TextChanged += Txt_TextChanged;
            Leave += Txt_Leave;
            Enter += Txt_Enter;
            KeyDown += TxtPara_KeyDown;
            KeyPress += Txt_KeyPress;
            ValueChanged += TxtPara_ValueChanged;
            // The setters skip an unchanged 0, so the initial text is formatted directly here.
            Formatla(0);
        }

        [DefaultValue(false)]
        public bool ShowNumPad { get; set; } = false;

        /// <summary>
        /// Setting it lets the next Formatla run while the box is focused; Formatla then clears it
        /// again.
        /// </summary>
        public bool Formatted { get; set; }

        private void Formatla(double val)
        {
            if (Focused)
                if (!Formatted)
                    return;
            Text = val.ToCurrencyFormatString();
            Formatted = false;
        }

        public void Sifirla()
        {
            // Forces the zero to be formatted even while focused; the flag is reset afterwards
            // because an unchanged zero never reaches Formatla.
            Formatted = true;
            DoubleValue = 0;
            Formatted = false;
        }

        public double DoubleValue
        {
            get
            {
                return _value;
            }
            set
            {
                if (value == _value) return;
                _value = value;
                ValueChanged?.Invoke(this, new EventArgs());

                if (KeyPressing)
                    ValueChangedWithKeyPress?.Invoke(this, new EventArgs());
            }
        }

        public decimal DecimalValue
        {
            get
            {
                return _value.ToDecimal();
            }
            set
            {
                // Values are compared as decimal, so a double that converts to the same decimal
                // raises nothing; this setter never raises ValueChangedWithKeyPress.
                if (value == _value.ToDecimal()) return;
                _value = value.ToDouble();
                ValueChanged?.Invoke(this, new EventArgs());
            }
        }

        private void TxtPara_ValueChanged(object sender, EventArgs e)
        {
            Formatla(DoubleValue);
        }

        private void TxtPara_KeyDown(object sender, KeyEventArgs e)
        {
            // This runs before KeyPress on each key, so it clears the flag unless the key is
            // Delete, which produces no KeyPress.
            KeyPressing = e.KeyCode == Keys.Delete;
        }

        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextSelected = SelectedText != string.Empty;

            switch (e.KeyChar)
            {
                case ',':
                case '.':
                    if (e.KeyChar == ',')
                        e.KeyChar = '.';
                    if (Text.Contains(".")) e.Handled = true;
                    else KeyPressing = true;
                    break;
                case '\b':
                // A linefeed character is let through and marks the edit as typing, just as a
                // digit does.
                case '\n':
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    KeyPressing = true;
                    break;
                default:
                    e.Handled = true;
                    break;
            }
        }

        private void Txt_Leave(object sender, EventArgs e)
        {
            Formatla(DoubleValue);
        }

        private void Txt_Enter(object sender, EventArgs e)
        {
            if (ShowNumPad)
                NumPad.Show(this);
            if (DoubleValue == 0)
            {
                Clear();
            }
            else
            {
                // Every ".00" is removed from the formatted text before editing, so "12.00"
                // becomes "12"; the value itself is not touched.
                Text = Text.Replace(".00", "");
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    SelectAll();
                }));
            }
        }

        private void Txt_TextChanged(object sender, EventArgs e)
        {
            if (!KeyPressing)
                return;

            if (TextSelected)
            {
                TextSelected = false;
                // After a selection was replaced, an empty result returns before parsing, so the
                // previous value stays.
                if (this.IsStringEmpty())
                    return;
            }

            if (Text.StartsWith("."))
            {
                // A leading point becomes "0.", and the caret is put back at the end after pending
                // messages, since assigning Text moves it.
                Text = "0.";
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.Select(Text.Length, 0);
                }));
                DoubleValue = 0;
            }
            else DoubleValue = Text.ToDouble();
            KeyPressing = false;
        }

    }
}
