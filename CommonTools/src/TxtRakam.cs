/*
 * Text box for whole numbers that accepts only digits and backspace from the keyboard and selects
 * its whole text on entry. Its text is read back through three properties that convert it to a 64,
 * 32 or 16 bit integer.
 */
using System;
using System.Windows.Forms;

namespace Common.Tools
{
    public class TxtRakam : TextBox
    {
        public TxtRakam()
        {
            TextAlign = HorizontalAlignment.Center;
            Enter += Txt_Enter;
            KeyPress += Txt_KeyPress;
        }


        public int Minimum { get; set; }


        public int Maximum { get; set; }


        /// <summary>
        /// Verilen text in Int64 olarak verir.
        /// </summary>
        public long ToInt64
        {
            get
            {
                // TryParse leaves val at 0 on failure, so empty text or a number too large for
                // long gives 0.
                long.TryParse(Text, out long val);
                return val;
            }
        }

        /// <summary>
        /// Verilen text in Int32 olarak verir
        /// </summary>
        public int ToInt32
        {
            get
            {
                // The conversion is delegated to the ToInt32 extension on string.
                return Text.ToInt32();
            }
        }

        /// <summary>
        /// Verilen text in Int16 olarak verir.
        /// </summary>
        public short ToInt16
        {
            get
            {
                // A number out of range for short, such as "40000", fails to parse, and 0 is
                // returned.
                short.TryParse(Text, out short val);
                return val;
            }
        }

        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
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
                    break;
                default:
                    // Any other character, including a minus sign or a separator, is dropped, so
                    // negative or fractional input cannot be typed.
                    e.Handled = true;
                    break;
            }
        }

        private void Txt_Enter(object sender, EventArgs e)
        {
            // The selection is posted so it runs after the focus change completes.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.SelectAll();
            }));
        }

    }
}
