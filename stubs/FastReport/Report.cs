// Stand-in for the FastReport report engine (not served by any registry here): only the members
// that Common.Tools.RaporIslemleri calls. It reads the .frx file's parameters, keeps the data
// registered for it, and shows, designs or prints a plain text listing of both.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public class PrintSettings
    {
        public int Copies { get; set; } = 1;
        public string Printer { get; set; } = "";
        public bool ShowDialog { get; set; } = true;
    }

    public class Dictionary
    {
        internal readonly List<KeyValuePair<string, DataTable>> Kaynaklar = new List<KeyValuePair<string, DataTable>>();

        public void ClearRegisteredData()
        {
            Kaynaklar.Clear();
        }
    }

    public class Report
    {
        private readonly Dictionary<string, object> parametreler = new Dictionary<string, object>();
        private string prepared;

        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public Dictionary Dictionary { get; } = new Dictionary();
        public string FileName { get; private set; }
        public string Name => Path.GetFileNameWithoutExtension(FileName ?? "Rapor");

        public void Load(string fileName)
        {
            var doc = new XmlDocument();
            doc.Load(fileName);
            if (doc.DocumentElement?.Name != "Report")
                throw new Exception("Geçersiz rapor dosyası: " + fileName);
            Clear();
            FileName = fileName;
            foreach (XmlElement prm in doc.GetElementsByTagName("Parameter"))
                parametreler[prm.GetAttribute("Name")] = prm.GetAttribute("Expression");
        }

        public void SetParameterValue(string name, object value)
        {
            parametreler[name] = value;
            prepared = null;
        }

        public void RegisterData(DataTable data, string name)
        {
            Dictionary.Kaynaklar.Add(new KeyValuePair<string, DataTable>(name, data));
            prepared = null;
        }

        public void RegisterData(DataSet data, string name)
        {
            foreach (DataTable table in data.Tables)
                RegisterData(table, name + "." + table.TableName);
        }

        public void RegisterData(IEnumerable data, string name)
        {
            var table = new DataTable(name);
            foreach (var item in data)
            {
                var props = item.GetType().GetProperties();
                if (table.Columns.Count == 0)
                    foreach (var p in props) table.Columns.Add(p.Name);
                table.Rows.Add(props.Select(p => (object)Convert.ToString(p.GetValue(item, null))).ToArray());
            }
            RegisterData(table, name);
        }

        public bool Prepare()
        {
            var sb = new StringBuilder();
            sb.AppendLine(Name);
            foreach (var prm in parametreler)
                sb.AppendLine(prm.Key + ": " + prm.Value);
            foreach (var kaynak in Dictionary.Kaynaklar)
            {
                sb.AppendLine();
                sb.AppendLine("[" + kaynak.Key + "]");
                sb.AppendLine(string.Join("\t", kaynak.Value.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in kaynak.Value.Rows)
                    sb.AppendLine(string.Join("\t", row.ItemArray.Select(Convert.ToString)));
            }
            prepared = sb.ToString();
            return true;
        }

        public void Show()
        {
            Pencere("Önizleme - " + Name);
        }

        /// <summary>
        /// FastReport opens its report designer here; this stub only shows the same read-only text
        /// window as Show.
        /// </summary>
        public void Design()
        {
            Pencere("Tasarım - " + Name);
        }

        /// <summary>
        /// Unlike FastReport, which sends the report to a printer, this stub writes the text
        /// listing to a file named after the report in the working directory, with Printer and
        /// Copies only named in its first line.
        /// </summary>
        public void Print()
        {
            if (prepared == null) Prepare();
            var sb = new StringBuilder();
            sb.AppendLine("Yazıcı: " + PrintSettings.Printer + "  Kopya: " + PrintSettings.Copies);
            sb.Append(prepared);
            File.WriteAllText(Name + ".txt", sb.ToString());
        }

        public void Clear()
        {
            parametreler.Clear();
            prepared = null;
            FileName = null;
        }

        private void Pencere(string baslik)
        {
            if (prepared == null) Prepare();
            using (var frm = new Form { Text = baslik, Size = new Size(700, 450), StartPosition = FormStartPosition.CenterScreen })
            {
                frm.Controls.Add(new TextBox
                {
                    Name = "TxtOnizleme",
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    WordWrap = false,
                    Dock = DockStyle.Fill,
                    Font = new Font(FontFamily.GenericMonospace, 9),
                    Text = prepared.Replace("\r\n", "\n").Replace("\n", "\r\n")
                });
                frm.ShowDialog();
            }
        }
    }
}

namespace FastReport.Utils
{
    public static class Res
    {
        private static XmlDocument locale;

        /// <summary>
        /// Loads the UI texts of a locale file (an XML document with a Locale root).
        /// </summary>
        public static void LoadLocale(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            if (doc.DocumentElement?.Name != "Locale")
                throw new Exception("Geçersiz dil dosyası.");
            locale = doc;
        }
    }
}
