/*
 * Runs SQLite commands against the DATA.db file named by a relative path, using one static
 * connection shared by every method. Each query method reopens that connection through Baglan,
 * attaches it to the command and executes it. None of them closes the connection afterwards, so it
 * stays open until the next call reopens it. Errors come back in one of three ways, depending on
 * the method: a message box plus a sentinel value, a result object built from the exception, or
 * the exception text returned as a string.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace Common.Tools
{
    public  class SqlBase
    {
        /// <summary>
        /// The one connection every query method reuses; Baglan closes and reopens it before each
        /// command rather than creating a new one.
        /// </summary>
        static SQLiteConnection Cnn = new SQLiteConnection("Data Source = DATA.db;");
        /// <summary>
        /// Reports errors with a blocking message box, so a method that calls it pauses until the
        /// user dismisses the box.
        /// </summary>
        private static void Hata(string message)
        {
            MessageBox.Show("Hata! " + message);
        }
        /// <summary>
        /// Closing first means every command starts on a freshly opened connection. Only
        /// SQLiteException is caught, shown and turned into false; other open failures propagate.
        /// </summary>
        private static bool Baglan()
        {
            if (Cnn.State == ConnectionState.Open) Cnn.Close();
            try
            {
                Cnn.Open();
                return true;
            }
            catch (SQLiteException ex)
            {
                Hata(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns 0 on success and -1 after a SQLiteException has been shown to the user; other
        /// exception types are not caught here.
        /// </summary>
        public static int Execute(SQLiteCommand komut)
        {
            int result = -1;
            try
            {
                Baglan();
                komut.Connection = Cnn;
                komut.ExecuteNonQuery();
                result = 0;
            }
            catch (SQLiteException ex)
            {
                Hata(ex.Message);
            }
            return result;
        }
        public static bool BaglanTest()
        {
            return Baglan();
        }
        /// <summary>
        /// Wraps raw SQL text in a command with no parameters, so any values in the text are sent
        /// exactly as written.
        /// </summary>
        public static int Execute(string komut)
        {
            return Execute(new SQLiteCommand(komut));
        }
        public static object ExecuteScalar(string komut)
        {
            return ExecuteScalar(new SQLiteCommand(komut));
        }
        /// <summary>
        /// Returns the first column of the first row, or null when the result has no rows or a
        /// SQLiteException is shown. A database NULL comes back as DBNull, not null.
        /// </summary>
        public static object ExecuteScalar(SQLiteCommand komut)
        {
            object result= null;
            try
            {
                Baglan();
                komut.Connection = Cnn;
                result = komut.ExecuteScalar();
            }
            catch (SQLiteException ex)
            {
                Hata(ex.Message);
            }
            return result;
        }
        public static SqlResult<int> ExecuteWithResult(string komut)
        {
            return ExecuteWithResult(new SQLiteCommand(komut));
        }
        /// <summary>
        /// Unlike Execute, this catches every exception type and returns a result built from the
        /// exception with Item set to -1; success returns a result constructed from 0.
        /// </summary>
        public static SqlResult<int> ExecuteWithResult(SQLiteCommand komut)
        {
            SqlResult<int>result = new SqlResult<int>(-1);
            try
            {
                Baglan();
                komut.Connection = Cnn;
                komut.ExecuteNonQuery();
                result = new SqlResult<int>(0);
            }
            catch (Exception ex)
            {
                result = new SqlResult<int>(ex){Item=-1};
            }
            return result;
        }
        public static SqlResult<int> ExecuteReturnIdentity(SQLiteCommand komut)
        {
            SqlResult<int> result = new SqlResult<int>("Hata Oldu");
            try
            {
                Baglan();
                komut.Connection = Cnn;
                // For getting identity. 
                komut.CommandText += ";\nselect last_insert_rowid()";
                // The insert produces no rows, so ExecuteScalar returns the select's value, e.g.
                // 42 when the insert created rowid 42. Convert.ToInt32 throws OverflowException
                // for a rowid above int.MaxValue, and the catch below turns that into Item -1.
                result = new SqlResult<int>(Convert.ToInt32(komut.ExecuteScalar()));
            }
            catch (Exception ex)
            {
                result = new SqlResult<int>(ex) { Item = -1 };
            }
            return result;
        }
        /// <summary>
        /// Returns "0" on success or the exception's message on failure, so callers test for the
        /// exact string "0"; both paths replace the starting "-1".
        /// </summary>
        public static string ExecuteReturnString(SQLiteCommand komut)
        {
            string result = "-1";
            try
            {
                Baglan();
                komut.Connection = Cnn;
                komut.ExecuteNonQuery();
                result = "0";
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            return result;
        }
        /// <summary>
        /// The lookup is rebuilt on every call and indexed directly, so a type outside the seven
        /// listed, such as long or int?, throws KeyNotFoundException; typeof(decimal) gives
        /// SqlDbType.Money.
        /// </summary>
        public static SqlDbType GetConverted(Type type)
        {
            Dictionary<Type, SqlDbType> dbTypes = new Dictionary<Type, SqlDbType>
            {
                [typeof(string)] = SqlDbType.VarChar,
                [typeof(Int32)] = SqlDbType.Int,
                [typeof(Boolean)] = SqlDbType.Bit,
                [typeof(DateTime)] = SqlDbType.DateTime,
                [typeof(double)] = SqlDbType.Float,
                [typeof(decimal)] = SqlDbType.Money,
                [typeof(byte)] = SqlDbType.TinyInt
            };
            return dbTypes[type];
        }
        /// <summary>
        /// The command is bound to the shared connection before Baglan reopens it. Fill finds the
        /// connection already open and leaves it open, and a query error is not caught here.
        /// </summary>
        public static DataTable GetDataTable(string selectcmd)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            using (SQLiteCommand cmd = new SQLiteCommand(selectcmd, Cnn))
            {
                Baglan();
                using (System.Data.SQLite.SQLiteDataAdapter da = new System.Data.SQLite.SQLiteDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }
        /// <summary>
        /// Deletes commas, slashes, newlines, single quotes, ampersands, angle brackets and equals
        /// signs from the text. This changes the content, so it suits only values where losing
        /// those characters is acceptable.
        /// </summary>
        public static string SQLInjectionaKarsiTemizle(string metin)
        {
            metin = Regex.Replace(metin, ",", "");
            metin = Regex.Replace(metin, "/", "");
            metin = Regex.Replace(metin, "\n","");
            metin = Regex.Replace(metin, "/?", "");
            metin = Regex.Replace(metin, "/*", "");
            metin = Regex.Replace(metin, "'", "");
            metin = Regex.Replace(metin, "&", "");
            metin = Regex.Replace(metin, "<", "");
            metin = Regex.Replace(metin, ">", "");
            metin = Regex.Replace(metin, "=", "");

            return metin;
        }
        /// <summary>
        /// Same as ExecuteScalar on raw SQL text, under the name the other helpers use.
        /// </summary>
        public static object SonucDon(string Sorgu)
        {
            return ExecuteScalar(Sorgu);
        }
        public static int GetLastId()
        {
            // The connection the last insert ran on stays open, and it knows that row's id.
            return Convert.ToInt32(Cnn.LastInsertRowId);
        }
    }
}
