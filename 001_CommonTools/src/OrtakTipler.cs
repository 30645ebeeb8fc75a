using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Common.Tools
{
    /// <summary>
    /// Screens that take the top-bar commands (Tags 0..5) and F1/F12 (6, 7) from the main form.
    /// </summary>
    public interface IOrtakIslem
    {
        void OrtakIslemiUygula(int islem);
    }

    public enum InputTypes
    {
        None, Number, Decimal, Password
    }

    /// <summary>
    /// Params.GetValue throws this for a DBNull cell so that the default value is returned.
    /// </summary>
    public class DbNullValueException : Exception
    {
    }

    public static class ControlExtensions
    {
        public static bool IsStringEmpty(this Control control)
        {
            return string.IsNullOrWhiteSpace(control.Text);
        }
    }

    public static class WinApis
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
