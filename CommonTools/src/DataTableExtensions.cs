/*
 * Conversions out of DataTable and DataRow. Rows are mapped onto objects by matching column names
 * to public fields or properties through reflection. Tables are serialized to JSON in three ways,
 * to XML, and to tab-separated text, which is either returned as a string or written to a file.
 * ToList creates one object per row and fills it with ToClass, and the row access helpers return a
 * detached blank row instead of throwing when an index is missing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
namespace Common.Tools
{
    public static class DataTableExtensions
    {
        /// <summary>
        /// For each column, a public field of the same name is tried first, and a property only
        /// when no field matches. The value is converted with Convert.ChangeType; if that throws,
        /// the raw value is assigned instead. A failed assignment is swallowed, so the member keeps
        /// its previous value. A null target returns at once.
        /// </summary>
        public static void ToClass(this DataRow rw, object o)
        {
            if (o == null) return;
            var tip = o.GetType();
            foreach (DataColumn kol in rw.Table.Columns)
            {
                var field = tip.GetField(kol.ColumnName);
                if (field != null)
                {
                    try
                    {
                        object val = null;
                        try { val = Convert.ChangeType(rw[kol.ColumnName], field.FieldType); } catch { }
                        if (val == null) val = rw[kol.ColumnName];
                        field.SetValue(o, val);
                    }
                    catch { }
                }
                else
                {
                    var prop = tip.GetProperty(kol.ColumnName);
                    if (prop != null)
                    { //property
                        try
                        {
                            object val = null;
                            try { val = Convert.ChangeType(rw[kol.ColumnName], prop.PropertyType); } catch { }
                            if (val == null) val = rw[kol.ColumnName];
                            prop.SetValue(o, val, null);
                        }
                        catch { }
                    }
                }



            }
            // Properties whose type name contains "KayitBilgisi" are filled recursively from the
            // same row by the same column names. The value is written back so that a value type's
            // boxed copy is not lost, and a null property value makes the recursive call return at
            // once.
            foreach (PropertyInfo pi in tip.GetProperties())
            {
                if (pi.PropertyType.Name.Contains("KayitBilgisi"))
                {
                    try
                    {
                        var ot = pi.GetValue(o, null);
                        rw.ToClass(ot);
                        pi.SetValue(o, ot, null);
                    }
                    catch { }
                }
            }

        }
        /// <summary>
        /// T needs a public parameterless constructor for Activator.CreateInstance; a null or empty
        /// table gives an empty list.
        /// </summary>
        public static List<T> ToList<T>(this DataTable dt)
        {
            List<T> items = new List<T>();
            if (dt != null && dt.Rows.Count > 0)
            {

                Type t = typeof(T);

                foreach (DataRow rw in dt.Rows)
                {
                    T ot = (T)Activator.CreateInstance(t);
                    rw.ToClass(ot);
                    items.Add(ot);
                }
            }
            return items;
        }
        public static string ToJsonString3(this DataTable dt)
        {
            DataSet ds = new DataSet();
            ds.Merge(dt);

            //使用StringBuilder来拼接json数据
            System.Text.StringBuilder JsonString = new System.Text.StringBuilder();
            // Returns null, not "[]", when the table has no rows. The output looks like
            // [{"Id":"1","Name":"x"}], with commas only between members and between objects.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                JsonString.Append("[");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    JsonString.Append("{");
                    for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                    {
                        if (j < ds.Tables[0].Columns.Count - 1)
                        {
                            // Every value is written as a quoted string via ToString; JsonConvert
                            // escapes quotes and backslashes inside names and values.
                            JsonString.Append(JsonConvert.ToString(ds.Tables[0].Columns[j].ColumnName) + ":" + JsonConvert.ToString(ds.Tables[0].Rows[i][j].ToString()) + ",");
                        }
                        else if (j == ds.Tables[0].Columns.Count - 1)//最后一个元素后不加，
                        {
                            JsonString.Append(JsonConvert.ToString(ds.Tables[0].Columns[j].ColumnName) + ":" + JsonConvert.ToString(ds.Tables[0].Rows[i][j].ToString()));
                        }
                    }
                    if (i == ds.Tables[0].Rows.Count - 1)
                    {
                        JsonString.Append("}");
                    }
                    else
                    {
                        JsonString.Append("},");
                    }
                }
                JsonString.Append("]");
                return JsonString.ToString();
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Builds one dictionary per row keyed by trimmed column names, so raw cell values, DBNull
        /// included, reach Tools.JsonSerialize. Names that match after trimming make Dictionary.Add
        /// throw.
        /// </summary>
        public static string ToJsonString2(this DataTable dt)
        {

            var list = new List<Dictionary<string, object>>();
            foreach (DataRow row in dt.Rows)
            {
                var dic = new Dictionary<string, object>();
                foreach (DataColumn col in dt.Columns)
                    dic.Add(col.ColumnName.Trim(), row[col]);
                list.Add(dic);
            }
            return Tools.JsonSerialize(list);
        }
        /// <summary>
        /// Passes the table itself to Tools.JsonSerialize, unlike ToJsonString2, which passes a
        /// list of dictionaries.
        /// </summary>
        public static string ToJsonString(this DataTable dt)
        {
            return Tools.JsonSerialize(dt);
        }

        public static string ToXmlString(this DataTable dt)
        {
            // WriteXml refuses a table without a name, so such a table is written as a named copy.
            DataTable tablo = dt;
            if (tablo.TableName.Length == 0)
            {
                tablo = dt.Copy();
                tablo.TableName = "Table";
            }
            using (var sw = new StringWriter())
            {
                tablo.WriteXml(sw);
                return sw.ToString();
            }
        }
        /// <summary>
        /// Grid dan Excel e aktarır
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="filename"></param>
        public static void ExtractToExcelFile(this DataTable dt, string filename)
        {
            // File.Create followed by an immediate dispose creates or empties the file, so the
            // FileMode.Open below finds it, and no old bytes remain past the new content.
            using (var fs = File.Create(filename + ".xls"))
            { }
            // Writes UTF-8, tab-separated text under an .xls extension: a header line of column
            // names, then one line per row, with each field followed by a tab.
            using (StreamWriter sw = new StreamWriter(new FileStream(filename + ".xls", FileMode.Open), System.Text.Encoding.UTF8))
            {
                string satir = "";
                int colCount = dt.Columns.Count;

                for (int colIndex = 0; colIndex < colCount; colIndex++)
                    satir += dt.Columns[colIndex].ColumnName.ToNullableString() + "\t";
                sw.WriteLine(satir);
                for (int rowIndex = 0; rowIndex < dt.Rows.Count; rowIndex++)
                {
                    satir = "";
                    for (int colIndex = 0; colIndex < colCount; colIndex++)
                        satir += dt.Rows[rowIndex][colIndex].ToNullableString().Replace("\r", " ").Replace("\n", " ").Replace("\t", " ") + "\t";
                    sw.WriteLine(satir);
                }
            }

        }
        /// <summary>
        /// Uses the same layout as ExtractToExcelFile, tab-separated despite the name, with lines
        /// joined by Environment.NewLine and returned as one string.
        /// </summary>
        public static string ToCsvString(this DataTable dt)
        {
            string result = "";
            string baslik = "";
            string satir = "";
            int colCount = dt.Columns.Count;

            for (int colIndex = 0; colIndex < colCount; colIndex++)
                baslik += dt.Columns[colIndex].ColumnName.ToNullableString() + "\t";
            result += baslik + Environment.NewLine;
            for (int rowIndex = 0; rowIndex < dt.Rows.Count; rowIndex++)
            {
                satir = "";
                for (int colIndex = 0; colIndex < colCount; colIndex++)
                    satir += dt.Rows[rowIndex][colIndex].ToNullableString().Replace("\r", " ").Replace("\n", " ").Replace("\t", " ") + "\t";
                result += satir + Environment.NewLine;
            }
            return result;
        }

        /// <summary>
        /// An empty table makes Rows[0] throw, and the catch returns NewRow: a row with the table's
        /// columns that is not added to the table, so edits to it stay out of the table.
        /// </summary>
        public static DataRow FirstOrDefaultRow(this DataTable dt)
        {
            try
            { return dt.Rows[0]; }
            catch { return dt.NewRow(); }

        }
        /// <summary>
        /// Any out-of-range index, including a negative one, gives the same detached blank row.
        /// </summary>
        public static DataRow ToNullableRow(this DataTable dt, int index)
        {
            try
            { return dt.Rows[index]; }
            catch { return dt.NewRow(); }

        }

       
    }
}
