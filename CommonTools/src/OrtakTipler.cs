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

    /// <summary>
    /// user32 where it exists; where it can't be called (Mono on Linux) the calls do nothing.
    /// </summary>
    public static class WinApis
    {
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern bool User32ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int User32SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        // EntryPointNotFoundException and DllNotFoundException are both TypeLoadExceptions.
        public static bool ReleaseCapture()
        {
            try { return User32ReleaseCapture(); }
            catch (TypeLoadException) { return false; }
        }

        public static int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            try { return User32SendMessage(hWnd, msg, wParam, lParam); }
            catch (TypeLoadException) { return 0; }
        }
    }
}
