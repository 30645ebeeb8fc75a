/*
 * Text box for a quantity that keeps a double value behind its text. Key presses are filtered to
 * digits, backspace and one decimal point, and they mark the next TextChanged as typing, which
 * then parses the text into DoubleValue. Changing DoubleValue raises ValueChanged, which the box
 * handles itself by rewriting its text through Formatla. It does this only when the box is not
 * focused or when Formatted is set, so text being typed is not rewritten under the caret. Leaving
 * the box reformats it, and entering it clears a zero or selects the whole text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common.Tools
{
    public class TxtMiktar : TextBox
    {
        public event EventHandler ValueChanged;
        /// <summary>
        /// Set by an accepted key or by Delete, and cleared after the text is parsed; TextChanged
        /// ignores any change made while it is false, including the box's own formatting.
        /// </summary>
        private bool KeyPressing = false;
        /// <summary>
        /// Records whether a key replaced a selection, so an edit that leaves the box empty keeps
        /// the old value instead of parsing the empty text.
        /// </summary>
        private bool TextSelected = false;

        private double _value;

        public TxtMiktar()
        {
            TextAlign = HorizontalAlignment.Center;
            TextChanged += Txt_TextChanged;
            Leave += Txt_Leave;
            Enter += Txt_Enter;
            KeyPress += Txt_KeyPress;
            KeyDown += TxtMiktar_KeyDown;
            ValueChanged += TxtMiktar_ValueChanged;
            MaxLength = 30;
        }

        [DefaultValue(false)]
        public bool ShowNumPad { get; set; } = false;

        public bool Formatted { get; set; }

        private void Formatla(double val)
        {
            // While the user is in the box, formatting waits for Leave unless a caller forced it
            // by setting Formatted.
            if (Focused)
                if (!Formatted)
                    return;
            Formatted = false;
            // Zero is caught first because Math.Ceiling(0) is 0 and 0 % 0 is NaN. Whole numbers
            // then show plainly: 5 % 5 is 0, giving "5", while 2.5 % 3 is 2.5, so that value goes
            // to ToNumberFormatString.
            if (val == 0) Text = val.ToString();
            else if (val % Math.Ceiling(val) == 0) Text = val.ToString();
            else Text = val.ToNumberFormatString();
        }

        public void Sifirla()
        {
            // An unchanged zero skips Formatla, so the flag is cleared here as well.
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
                // Equal values raise no event, so assigning the same number does not reformat the
                // text.
                if (value == _value) return;
                _value = value;
                ValueChanged?.Invoke(this, new EventArgs());
            }
        }

        private void TxtMiktar_ValueChanged(object sender, EventArgs e)
        {
            Formatla(DoubleValue);
        }

        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextSelected = SelectedText != string.Empty;

            switch (e.KeyChar)
            {
                case ',':
                case '.':
                    // A comma is turned into a point so both keys give the same separator, and a
                    // second separator is refused.
                    if (e.KeyChar == ',')
                        e.KeyChar = '.';
                    if (Text.Contains(".")) e.Handled = true;
                    else KeyPressing = true;
                    break;
                case '\b':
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

        private void TxtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown runs before KeyPress, so this resets the flag on every key; only Delete,
            // which raises no KeyPress, sets it here.
            KeyPressing = e.KeyCode == Keys.Delete;
        }

        private void Txt_Leave(object sender, EventArgs e)
        {
            Formatla(DoubleValue);
        }

        private void Txt_Enter(object sender, EventArgs e)
        {
            if (ShowNumPad)
                NumPad.Show(this);
            // A zero value gives an empty box to type into; otherwise the selection is posted with
            // BeginInvoke so it runs after the focus change finishes.
            if (DoubleValue == 0)
            {
                Clear();
            }
            else
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.Select(0, Text.Length);
                }));
        }

        private void Txt_TextChanged(object sender, EventArgs e)
        {
            if (!KeyPressing)
                return;

            if (TextSelected)
            {
                TextSelected = false;
                if (string.IsNullOrEmpty(Text))
                    return;
            }

            if (Text.StartsWith("."))
            {
                // A leading point, such as "." typed into an empty box, becomes "0."; assigning
                // Text moves the caret, so the caret is put back at the end once pending messages
                // run.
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
