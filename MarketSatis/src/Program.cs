/*
 * Starts the Windows Forms app and, while FbSqlHelper.BaglanTest fails, shows a notice and the
 * Parametreler form before retesting; MainForm opens only after a passing test.
 */
using System;
using System.Windows.Forms;
using Common.Tools;

namespace MarketSatis
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.SetCompatibleTextRenderingDefault(false);
            Application.EnableVisualStyles();
            Params.SetAll();
            while (true)
            {
                if (!FbSqlHelper.BaglanTest())
                {
                    MsgBoxEx.ShowAutoClose("FireBird Data Bağlantısını Test Ediniz!", false);
                    Parametreler frm = new Parametreler();
                    Application.Run(frm);
                    // OK retries the connection test; any other result exits the application.
                    if (frm.DialogResult == DialogResult.OK) continue;
                    else Application.Exit();
                }
                else
                    Application.Run(new MainForm());
                break;
            }
        }
    }
}
