/*
 * Runs SQL Server commands through one static connection and a static set of pending state. The
 * usual sequence is: set Sorgu, add values with ParametreEkle, then call IslemiYap, which attaches
 * the values, executes and resets the shared state. BaglanTest must run first, because it gives
 * the connection its string from SqlCnnBuilder; most query methods then reopen the connection
 * through Baglan and close it again afterwards. Most methods show a SqlException in a message box
 * and turn it into false, null or an empty table, while other exception types reach the caller.
 * Because all of this state is static, two call sequences must not interleave.
 */
using System;
using System.Data;
using System.Management;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace Common.Tools
{
    public class SqlHelper
    {
        /// <summary>
        /// Values queued by ParametreEkle for the next parameterised command. IslemiYap and
        /// PrmIslemiYap clear it in their finally blocks once they reach their try, so values do
        /// not carry over from a call that attempted to execute.
        /// </summary>
        private static Collection<SqlParameter> Parameters = new Collection<SqlParameter>();
        public static SqlConnection Cnn = new SqlConnection();
        public static SqlConnection LgCnn = new SqlConnection();
        /// <summary>
        /// Identity text captured by the last IslemiYap run while IdDon was set; IslemiYap(ref
        /// string) copies it out and resets both fields.
        /// </summary>
        private static string KayitId = null;
        private static bool IdDon = false;
        static SqlCnnBuilder cnnBuilder;
        public static bool BaglanTest()
        {
            // A fresh builder re-reads Params on every test. Closing first is required because
            // ConnectionString cannot be changed while the connection is open.
            cnnBuilder = new SqlCnnBuilder();
            if (Cnn.State == ConnectionState.Open) Cnn.Close();
            Cnn.ConnectionString = cnnBuilder.ToString();
            return Baglan();
        }
        public static string Sorgu
        {
            get;
            set;
        }
        public static string IslemKayitInfo
        {
            get;
            set;
        }
        public static void ParametreEkle(string pName, object pValue)
        {
            Parameters.Add(new SqlParameter(pName, ValueOrDbNull(pValue)));
        }

        /// <summary>
        /// Parses the CLR type's name as a DbType member, e.g. typeof(int) gives "Int32", then
        /// DbType.Int32, then SqlDbType.Int. Both branches attempt the same parse; the second
        /// discards a failure, so the parameter keeps its default type.
        /// </summary>
        private static SqlDbType GetDBType(Type type)
        {
            SqlParameter p = new SqlParameter();
            TypeConverter tc = TypeDescriptor.GetConverter(p.DbType);
            if (tc.CanConvertFrom(type))
            {
                p.DbType = (DbType)tc.ConvertFrom(type.Name);
            }
            else
            {
                try
                {
                    p.DbType = (DbType)tc.ConvertFrom(type.Name);
                }
                catch
                {
                }
            }
            return p.SqlDbType;
        }
        /// <summary>
        /// Turns null, DBNull, empty strings and empty arrays into DBNull. Non-empty strings,
        /// non-empty arrays such as a byte[] image, and any value type pass through unchanged. Any
        /// other reference type, for example a List&lt;int&gt;, throws.
        /// </summary>
        private static object ValueOrDbNull(object paramvalue)
        {
            object rValue = DBNull.Value;

            if (paramvalue != null && paramvalue != DBNull.Value)
            {
                if (!paramvalue.GetType().IsValueType) //object tipi değerse
                {
                    if (paramvalue.GetType() == typeof(string)) //string değerse
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(paramvalue))) rValue = paramvalue;
                    }
                    else if (paramvalue.GetType().BaseType == typeof(Array) && ((Array)paramvalue).Length > 0)
                    //Array ise ve element sayısı sfırdan büyükse
                    {
                        rValue = paramvalue;
                    }
                    else if (paramvalue.GetType().BaseType == typeof(Array) && ((Array)paramvalue).Length == 0)
                    //Sıfır değerli Object Array ise
                    {
                    }
                    else throw new Exception("Sql cümlesinde bilinmeyen veri tipine rastlandı. Gelen veri tipi:" + paramvalue.GetType().ToString() + ", temel veri tipi:" + paramvalue.GetType().BaseType.ToString());
                }
                else rValue = paramvalue;
            }
            return rValue;
        }
       
        public static bool IslemiKaydet
        {
            get;
            set;
        }
        /// <summary>
        /// Closing before opening lets this work whether the connection was left open or closed.
        /// Only SqlException is caught, shown and turned into false.
        /// </summary>
        private static bool Baglan()
        {
            if (Cnn.State == ConnectionState.Open) Cnn.Close();
            try
            {
                Cnn.Open();
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show("Hata! " + ex.Message);
                return false;
            }
        }
        //Parametreli Objeleriyle Belirlenen sorguyu çalıştırır.
        public static bool PrmIslemiYap(string sorgu)
        {
            // A failed open returns false before the try, so queued values are not cleared and
            // stay for the next call.
            if (!Baglan()) return false;
            using (SqlCommand cmd = new SqlCommand("", Cnn))
            {
                try
                {
                    cmd.CommandText = sorgu;
                    // The queued values are attached here. The finally block clears them and
                    // closes the connection after success and after a SqlException alike.
                    foreach (SqlParameter param in Parameters) cmd.Parameters.Add(param);
                    // Execute the command.
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("Hata " + ex.Message);
                    return false;
                }
                finally
                {
                    Cnn.Close();
                    Parameters.Clear();
                }
            }
        }

        //Store Procedureleri çalıştırmak için 
        public static bool SPrsIslemiYap(string PrsName)
        {
            if (!Baglan()) return false;

            using (SqlCommand cmd = new SqlCommand(PrsName, Cnn))
            {
                // The text is treated as a procedure name, and a timeout of 0 lets it run with no
                // time limit. No queued values are attached, and the queue is left as it was.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
             
                try
                {

                    // Execute the command.
                    cmd.ExecuteNonQuery();
                 
                    return true;

                }
                catch (SqlException ex)
                {
                    MessageBox.Show("Hata " + ex.Message);
                    return false;
                }
                finally
                {
                    Cnn.Close();
                }
            }
        }
        //Belirlenen sorguyu çalıştırır.
        public static bool IslemiYap()
        {
            // An empty Sorgu returns false before the try, so queued values and the other pending
            // state remain for the next attempt.
            if (string.IsNullOrEmpty(Sorgu)) return false;

            try
            {
                if (!Baglan()) return false;

                using (SqlCommand cmd = new SqlCommand(Sorgu, Cnn))
                {

                    foreach (SqlParameter param in Parameters) cmd.Parameters.Add(param);

                    // With IdDon set, SELECT SCOPE_IDENTITY() is appended, so ExecuteScalar
                    // returns the identity created by the insert in the same batch, e.g. "17". A
                    // statement that inserts nothing yields DBNull, which is stored as an empty
                    // string.
                    if (IdDon)
                    {
                        cmd.CommandText += ";\nSELECT SCOPE_IDENTITY();";
                        KayitId = Convert.ToString(cmd.ExecuteScalar());
                    }
                    else cmd.ExecuteNonQuery();

                    // This reset runs only after a successful execute. After a SqlException, Sorgu
                    // and the flags keep their values, while the finally block still clears the
                    // queued values.
                    IslemiTemizle();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show("Hata " + ex.Message);
                return false;
            }
            finally
            {
                Cnn.Close();
                Parameters.Clear();
            }
            return true;
        }

        //Belirlenen sorguyu çalıştırır.
        public static bool IslemiYap(string sorgu)
        {

           

            try
            {
                // Runs the text as it is, without attaching or clearing queued values and without
                // touching Sorgu.
                if (!Baglan()) return false;

                using (SqlCommand cmd = new SqlCommand(sorgu, Cnn))
                {
                    cmd.ExecuteNonQuery();

                    return true;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show("Hata! " + ex.Message);
                return false;
            }
            finally
            {
                Cnn.Close();

            }

        }

        /// <summary>
        /// Sets the shared Sorgu and flag, then takes the parameterised path, so any values already
        /// queued with ParametreEkle are sent with this text.
        /// </summary>
        public static bool IslemiYap(string sorgu, bool kaydet)
        {
            IslemiKaydet = kaydet;
            Sorgu = sorgu;
            return IslemiYap();
        }
        public static bool IslemiYap(bool kaydet)
        {
            IslemiKaydet = kaydet;

            return IslemiYap();
        }
        /// <summary>
        /// Enables identity capture for one run and copies the result into Id, e.g. "17" after an
        /// insert. When the command fails, Id gets null, because KayitId is null before the run and
        /// is reset afterwards.
        /// </summary>
        public static bool IslemiYap(ref string Id)
        {
            IdDon = true;
            bool bStatus = IslemiYap();
            Id = KayitId;
            KayitId = null;
            IdDon = false;
            return bStatus;
        }
        /// <summary>
        /// Clears everything a call sequence may have set, so the next caller starts with no query
        /// and an empty queue.
        /// </summary>
        private static void IslemiTemizle()
        {

            IslemiKaydet = false;
            IslemKayitInfo = null;
            Sorgu = null;
            Parameters.Clear();


        }

        /// <summary>
        /// Every row must have at least two columns, or GetSqlValue(1) throws. A SqlException from
        /// ExecuteReader is not caught here.
        /// </summary>
        public static void DataReader(string sorgu)
        {
            using (SqlCommand komut = new SqlCommand(sorgu, Cnn))
            {
                Baglan();
                // Execute the command;
                // Closing the reader closes the connection too.
                using (SqlDataReader rdr = komut.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    if (rdr.HasRows)
                    {
                        // Always call Read before accessing data.
                        while (rdr.Read())
                        {
                            object i = rdr.GetSqlValue(0);
                            object s = rdr.GetSqlValue(1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No rows found.");
                    }
                    rdr.Close();
                }
            }
        }

        public static DataTable DataTablosu(string sorgu)
        {
            DataTable table = new DataTable();

            if (string.IsNullOrEmpty(sorgu)) return table;
            try
            {

                using (SqlDataAdapter adapter = new SqlDataAdapter(sorgu, Cnn))
                {
                    // Closing first lets Fill open and close the connection itself, so the shared
                    // connection is closed again when this returns. After a SqlException the
                    // returned table may be empty.
                    if (Cnn.State == ConnectionState.Open) Cnn.Close();
                    adapter.Fill(table);
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show("Hata! " + ex.Message);
            }


            return table;
        }

        /// <summary>
        /// Fill skips StartRecord rows and keeps at most MaxRecord, e.g. 20 and 10 return rows 21
        /// to 30. A DataSet is used because this Fill overload requires one, and a failure returns
        /// the new empty table.
        /// </summary>
        public static DataTable DataTablosu(string sorgu, int StartRecord, int MaxRecord)
        {
            DataSet set = new DataSet();

            DataTable table = new DataTable();

            if (string.IsNullOrEmpty(sorgu)) return table;
            try
            {

                using (SqlDataAdapter adapter = new SqlDataAdapter(sorgu, Cnn))
                {
                    // Unlike the overload above, the connection is not closed first, so Fill
                    // leaves it in whatever state it found.
                    adapter.Fill(set, StartRecord, MaxRecord, "Table");
                    table = set.Tables[0];
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show("Hata! " + ex.Message);
            }


            return table;
        }

        /// <summary>
        /// The parts are joined as "select {0} from {1}{2}" with no space before kriter, so a
        /// criterion must begin with its own space, e.g. " where Id=5". A null result becomes an
        /// empty string, because Convert.ToString(null) returns one.
        /// </summary>
        public static string DegerDon(string kolon, string tablo, string kriter)
        {
            return Convert.ToString(SonucDon(string.Format("select {0} "
                                                           + "from {1}"
                                                           + "{2}", kolon, tablo, kriter)));

        }

        /// <summary>
        /// Returns the first column of the first row, DBNull for a NULL value, or null when there
        /// are no rows, the connection fails or a SqlException occurs. The finally block closes the
        /// connection even after the return inside using.
        /// </summary>
        public static object SonucDon(string sorgu)
        {
            try
            {
                if (!Baglan()) return null;

                using (SqlCommand cmd = new SqlCommand(sorgu, Cnn))
                {
                    cmd.CommandText = sorgu;
                    return cmd.ExecuteScalar();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show("Hata! " + ex.Message);
            }
            finally
            {
                Cnn.Close();
            }
            return null;

        }

        public static double DoubleDon(string kolon, string tablo, string kriter)
        {
            return Convert.ToDouble(SonucDon(string.Format("select isnull({0},0) "
                                                           + "from {1}"
                                                           + "{2}", kolon, tablo, kriter)));

        }

        /// <summary>
        /// Wraps the column in Sum inside DoubleDon's isnull, so no matching rows give 0, e.g.
        /// select isnull(Sum(Miktar),0) from the table plus the criterion.
        /// </summary>
        public static double ToplamDon(string kolon, string tablo, string kriter)
        {
            return DoubleDon("Sum(" + kolon + ")", tablo, kriter);
        }

        /// <summary>
        /// Gives the next number after the column's largest integer value: a maximum of 41 yields
        /// 42, and an empty table yields 1. A null criterion means the whole table is searched.
        /// </summary>
        public static int MaxDegerAl(string tablo, string maxKolon)
        {
            return Convert.ToInt32(DegerDon("isnull(max(Convert(int," + maxKolon + ")),0)", tablo, null)) + 1;
        }

        /// <summary>
        /// count(column) counts only rows where that column is not NULL; pass * to count every row.
        /// </summary>
        public static int KayitSayisi(string tablo, string kriter, string countKolon)
        {
            return Convert.ToInt32(DegerDon("count(" + countKolon + ")", tablo, kriter));
        }
        /// <summary>
        /// Deletes the listed characters from the text by plain string replacement, applied in the
        /// order written.
        /// </summary>
        public static string SQLInjectionaKarsiTemizle(string sorgu)
        {
            return sorgu.Replace(",", "").Replace("/", "").Replace("\n", "").Replace("/?", "")
                .Replace("/*", "").Replace("'", "").Replace("&", "").Replace("<", "").Replace(">", "").Replace("=", "");
        }

        /// <summary>
        /// Reads SQL Server's clock rather than this machine's. A failed query gives
        /// DateTime.MinValue, because Convert.ToDateTime(null) returns it.
        /// </summary>
        public static DateTime GetServerDateTime()
        {
            return Convert.ToDateTime(SonucDon("select GETDATE()"));
        }

        /// <summary>
        /// Single quotes in the name are doubled so it stays one string literal, and null becomes
        /// ''. sysobjects holds every object type, so a view or procedure with that name also
        /// counts; a failed query reads as false.
        /// </summary>
        public static bool DbTableExist(string tablo)
        {
            return Convert.ToBoolean(SonucDon("IF EXISTS (SELECT name FROM sysobjects WHERE name = '" + (tablo ?? string.Empty).Replace("'", "''") + "') select 1 ELSE select 0"));
        }

        public static DataTable Yakitlar()
        {
            return DataTablosu("SELECT RID,PRODUCTNAME,ACCCODE,ERPCODE,NUMBER,VATRATE FROM PRODUCTS");
        }

        public static DataTable ParamsDeneme(string format, params object[] args)
        {
            return DataTablosu(format);
        }

    }
}
