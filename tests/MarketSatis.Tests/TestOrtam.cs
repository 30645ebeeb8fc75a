/*
 * Test support for the sales program: it builds one throwaway Firebird database from the shipped
 * shell and isql scripts and points the program's parameters at it. It also offers reflection
 * helpers that reach private fields and handlers of forms, so tests can type barcodes and click
 * buttons as a user would. A timer-driven helper closes modal dialogs and records their text.
 * Hazirla must run before any test touches the database. Tests run one at a time, which the shared
 * static flag and working directory rely on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.Tools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MarketSatis.Tests
{
    /// <summary>
    /// One Firebird database (the shipped schema and sample data) and one DATA.db for the run, set
    /// up the way the README does; dialogs are answered by DialogKapatici.
    /// </summary>
    public static class TestOrtam
    {
        /// <summary>
        /// Set only after setup succeeds, so the database is built once per run. If an assert fails
        /// midway, the flag stays false and the next call starts over.
        /// </summary>
        private static bool hazir;
        public static string Dizin => AppDomain.CurrentDomain.BaseDirectory;

        public static void Hazirla()
        {
            if (hazir) return;
            // Relative paths such as DATA.db resolve against the test output directory.
            Directory.SetCurrentDirectory(Dizin);
            // A fresh GUID name keeps every run from reusing an earlier database file.
            string db = "/tmp/marketsatis-test-" + Guid.NewGuid().ToString("N") + ".fdb";
            Calistir("bash", Path.Combine(Dizin, "Database", "create-db.sh") + " " + db);
            Calistir("isql-fb", "-user SYSDBA -password masterkey localhost:" + db + " -i " + Path.Combine(Dizin, "Database", "ornek-veri.sql"));
            // Removes any DATA.db left by an earlier run before the parameters are set.
            File.Delete("DATA.db");
            Params.SetAll();
            ParamYaz("FbDbPath", Path.GetDirectoryName(db));
            ParamYaz("FbDbName", Path.GetFileName(db));
            // If connecting fails, the assertion message shows the helper's last error.
            Assert.True(FbSqlHelper.BaglanTest(), FbSqlHelper.LastError);
            hazir = true;
        }

        public static void Calistir(string dosya, string argumanlar)
        {
            // Reading stderr to the end before WaitForExit keeps the child from blocking on a full
            // pipe.
            var p = Process.Start(new ProcessStartInfo(dosya, argumanlar) { UseShellExecute = false, RedirectStandardError = true });
            string hata = p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, dosya + ": " + hata);
        }

        public static Process StandInBaslat(string exe, string argumanlar)
        {
            // Standard output is redirected, so the caller reads it and must end the process.
            return Process.Start(new ProcessStartInfo("mono", Path.Combine(Dizin, exe) + " " + argumanlar)
            { UseShellExecute = false, RedirectStandardOutput = true });
        }

        public static int BosPort()
        {
            // Port 0 lets the OS pick a free port. It is released before returning, so another
            // process could take it first.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static void ParamYaz(string alan, object deger)
        {
            Params.GetValue<string>(alan);
            SqlLiteHelper.ParametreEkle("@p0", deger);
            // The field name goes into the SQL text while the value is bound as @p0. With no WHERE
            // clause, every row of Params is updated.
            SqlLiteHelper.IslemiYap($"update Params set {alan}=@p0");
            Params.SetParams();
        }

        public static T Alan<T>(object nesne, string ad)
        {
            // GetField returns null for an unknown name, which ends in a NullReferenceException
            // here. A wrong T throws InvalidCastException.
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }

        public static object Cagir(object nesne, string ad, params object[] argumanlar)
        {
            // GetMethod without parameter types throws AmbiguousMatchException when the name is
            // overloaded.
            return nesne.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(nesne, argumanlar);
        }

        /// <summary>
        /// Types a barcode into a box and presses Enter on it.
        /// </summary>
        public static void BarkodGir(Control ekran, string kutu, string handler, string barkod)
        {
            Alan<TextBox>(ekran, kutu).Text = barkod;
            // The handler gets the box as sender and Return as the key, as a real key event would.
            Cagir(ekran, handler, Alan<TextBox>(ekran, kutu), new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// The main window as the program starts it; its start opens the sales screen.
        /// </summary>
        public static MainForm AnaForm()
        {
            var frm = new MainForm();
            frm.Show();
            // Pumps messages at most 100 times 20 ms, about two seconds, until SeciliUiForm is
            // set. It returns the form even if that never happens.
            for (int i = 0; i < 100 && frm.SeciliUiForm == null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return frm;
        }

        public static void Tikla(Control ekran, string dugme)
        {
            Alan<Button>(ekran, dugme).PerformClick();
        }

        public static int FbSayi(string sorgu)
        {
            return FbSqlHelper.SonucDon(sorgu).ToInt32();
        }
    }

    /// <summary>
    /// Closes each modal dialog the code opens (with OK, or Cancel where asked) and keeps its
    /// texts, so that what a user would have been told can be checked.
    /// </summary>
    public sealed class DialogKapatici : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread only while messages are pumped, such as
        /// inside a modal dialog's loop.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        public readonly List<string> Mesajlar = new List<string>();
        public DialogResult Cevap { get; set; } = DialogResult.OK;
        public Action<Form> Once { get; set; }

        public DialogKapatici()
        {
            timer.Tick += (s, e) =>
            {
                // ToList takes a copy, because closing forms changes OpenForms during the loop.
                foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Mono's message box draws its text itself rather than in a label.
                    var kutuMetni = frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(frm);
                    // Each entry is the title, a colon, the message box text, then all nested
                    // control texts.
                    Mesajlar.Add(frm.Text + ": " + kutuMetni + string.Join(" ", Metinler(frm)));
                    // Runs before the close, so a test can fill in or inspect the dialog first.
                    Once?.Invoke(frm);
                    frm.DialogResult = Cevap;
                    frm.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<string> Metinler(Control c)
        {
            foreach (Control alt in c.Controls)
            {
                if (!string.IsNullOrEmpty(alt.Text)) yield return alt.Text;
                // Recurses depth-first, so texts of nested panels follow their parent's.
                foreach (var m in Metinler(alt)) yield return m;
            }
        }

        public string Hepsi => string.Join("\n", Mesajlar);

        public void Dispose()
        {
            // After disposal, dialogs are no longer closed and a modal one would wait for input.
            timer.Dispose();
        }
    }
}
