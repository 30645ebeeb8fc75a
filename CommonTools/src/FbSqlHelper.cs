/*
 * Runs SQL against a Firebird database through one static FbConnection and one static list of
 * pending parameters. BaglanTest must run first, because it builds the connection string from
 * Params; each query method then calls Baglan, which reopens that connection. Callers queue values
 * with ParametreEkle before calling IslemiYap or DataTablosu, which attach them and clear the list
 * in finally. SonucDon and YakitTablosu leave the list untouched. Each query method closes the
 * connection when done and reports an FbException by a MessageBox and a false, empty or null
 * result.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.IO;
using Common.Tools.Properties;
using System.Windows.Forms;

namespace Common.Tools
{
    public class FbSqlHelper
    {
        /// <summary>
        /// Starts with an empty connection string, so Baglan returns false until SetConnection has
        /// run.
        /// </summary>
        static FbConnection Cnn = new FbConnection();
        /// <summary>
        /// Pending values for the next IslemiYap or DataTablosu call; cleared in their finally
        /// blocks whether or not the query runs.
        /// </summary>
        static Collection<FbParameter> Parameters = new Collection<FbParameter>();
        /// <summary>
        /// Message of the latest connection failure; never reset on success, so it may describe an
        /// earlier call.
        /// </summary>
        static public string LastError = null;
        /// <summary>
        /// KayitId and IdDon carry the identity request and its result between the two IslemiYap
        /// overloads.
        /// </summary>
        static string KayitId = null;
        static bool IdDon = false;

        public static void ParametreEkle(string pName, object pValue)
        {
            Parameters.Add(new FbParameter(pName, ValueOrDbNull(pValue)));
        }

        /// <summary>
        /// Null, DBNull, empty strings and empty arrays become DBNull.Value; value types, non-empty
        /// strings and non-empty arrays pass unchanged; any other reference type throws. Example:
        /// "" gives DBNull, "x" gives "x", new byte[0] gives DBNull, a List&lt;int&gt; throws.
        /// </summary>
        private static object ValueOrDbNull(object paramvalue)
        {
            object result = DBNull.Value;
            if (paramvalue == null || paramvalue == DBNull.Value)
                return result;

            if (!paramvalue.GetType().IsValueType)
            {
                // tipe string ise bos olmadığını ara
                if (paramvalue.GetType() == typeof(System.String))
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(paramvalue)))
                        result = paramvalue;

                }
                // diziyse ve boyutu birden büyükse degeri gönder
                else if (paramvalue.GetType().BaseType == typeof(System.Array) && ((System.Array)paramvalue).Length > 0)
                {
                    result = paramvalue;
                }
                else if (paramvalue.GetType().BaseType == typeof(System.Array) && ((System.Array)paramvalue).Length == 0)
                {
                    // boş dizi DBNull olarak gönderilir
                }
                else
                {
                    throw new Exception("Sql cümlesinde bilinmeyen veri tipine rastlandı. Gelen veri tipi:" + paramvalue.GetType().ToString() + ", temel veri tipi:" + paramvalue.GetType().BaseType.ToString());
                }

            }
            else//Değer Tip ise direk degeri gönder(DBNull ile kabul yapılıyor. )
                result = paramvalue;

            return result;
        }


        /// <summary>
        /// The Database part is written as server:path, with the file path joined from
        /// Params.FbDbPath and Params.FbDbName.
        /// </summary>
        private static void SetConnection()
        {
            try
            {
                Cnn = new FbConnection(string.Format("User ID={0};Password={1};Database={2}:{3};Charset=NONE;"
                                    , Params.FbUserId, Params.FbUserPwd, Params.FbServer, Path.Combine(Params.FbDbPath, Params.FbDbName)));
            }
            catch (Exception ex)
            {
                // The old connection's settings must not stand in for the new ones.
                LastError = ex.Message;
                Cnn = new FbConnection();
            }
        }


        public static bool BaglanTest()
        {
            SetConnection();
            return Baglan();

        }


        /// <summary>
        /// Returns false without trying when no connection string is set, and closes an open
        /// connection before reopening it. Only FbException is caught and recorded in LastError;
        /// other exception types reach the caller.
        /// </summary>
        public static bool Baglan()
        {
            if (string.IsNullOrEmpty(Cnn.ConnectionString))
                return false;

            if (Cnn.State == ConnectionState.Open)
                Cnn.Close();

            try
            {
                Cnn.Open();
                return true;
            }
            catch (FbException hata)
            {
                LastError = hata.Message;
                return false;
            }

        }

        /// <summary>
        ///  sorgu çalıştırarak geriye true  veya false deger döndürür
        /// </summary>
        /// <param name="Sorgu"></param>
        /// <returns></returns>
        public static bool IslemiYap(string Sorgu)
        {
            // When IdDon is set, the same command, with its parameters still attached, is reused
            // to read @@IDENTITY into KayitId after the statement runs. A failed connection
            // returns false before any command is built, yet finally still clears Parameters and
            // closes the connection.
            try
            {
                if(!Baglan())
                    return false;
                using (FbCommand fbComm = new FbCommand(Sorgu, Cnn))
                {
                    foreach (FbParameter item in Parameters)
                        fbComm.Parameters.Add(item);

                    fbComm.ExecuteNonQuery();

                    if (IdDon)
                    {
                        //@@IDENTITY
                        fbComm.CommandText = "SELECT @@IDENTITY;";
                        KayitId = Convert.ToString(fbComm.ExecuteScalar());
                        IdDon = false;
                    }
                    
                    return true;
                }
            }
            catch (FbException hata)
            {
                MessageBox.Show("Hata " + hata.Message);
                return false;
            }
            finally
            {
                // A failed call also discards the queued values, so they must be queued again
                // before a retry.
                Parameters.Clear();
                Cnn.Close();
            }
        }

        /// <summary>
        /// Sets IdDon so the inner call fetches the identity, then hands KayitId to the caller and
        /// resets both fields. Id stays null when the connection or the statement fails.
        /// </summary>
        public static bool IslemiYap(string Sorgu, ref string Id)
        {
            bool sonuc = false;
            IdDon = true;
            sonuc = IslemiYap(Sorgu);
            Id = KayitId;
            KayitId = null;
            IdDon = false;

            return sonuc;
        }



        /// <summary>
        /// Parametre olarak gönderilen sorguyu çalıştırır ve geriye DataTable döndürür
        /// </summary>
        /// <param name="Sorgu">SQL sorgusu burada yapılır</param>
        /// <returns></returns>
        public static DataTable DataTablosu(string Sorgu)
        {

            // A null or empty query, a failed connection and an FbException all return an empty
            // table, the same result as a query with no rows.
            DataTable dt = new DataTable();
            if (string.IsNullOrEmpty(Sorgu))
                return dt;

            try
            {
                if (!Baglan())
                    return dt;
                using (FbCommand fbComm = new FbCommand(Sorgu, Cnn))
                {
                    foreach (FbParameter item in Parameters)
                        fbComm.Parameters.Add(item);
                    using (FbDataReader reader = fbComm.ExecuteReader())
                    {
                        dt.Load(reader);
                    }
                }
            }
            catch (FbException hata)
            {
                MessageBox.Show("Hata! " + hata.Message);

            }
            finally
            {
                Parameters.Clear();
                Cnn.Close();
            }

            return dt;
        }



        /// <summary>
        /// Ürün tablosunu okur ve geriye DataTable döndürür
        /// </summary>
        /// <returns></returns>
        public static DataTable YakitTablosu()
        {

            DataTable dt = new DataTable();


            try
            {
                if (!Baglan())
                    return dt;

                // The \t escapes are tab whitespace between SQL keywords; the query takes no
                // parameters.
                string sorgu ="SELECT\tRID,PRODUCTNAME,ACCCODE,ERPCODE,NUMBER,VATRATE FROM\tPRODUCTS;";

                using (FbCommand fbComm = new FbCommand(sorgu, Cnn))
                using (FbDataReader reader = fbComm.ExecuteReader())
                {
                    dt.Load(reader);
                }
            }
            catch (FbException hata)
            {
                MessageBox.Show("Hata! " + hata.Message);

            }
            finally
            {
                Cnn.Close();
            }

            return dt;
        }



        /// <summary>
        /// Parametre olarak verilen sorguyu çalıştırır ve geriye değer döndürür
        /// </summary>
        /// <param name="Sorgu">SQL sorgusu burada yapılır</param>
        /// <returns>Scalar olarak objectş. CEvirme işlemi yapılmalı</returns>
        public static object SonucDon(string Sorgu)
        {

            // Returns the first column of the first row, or null when the connection fails or an
            // FbException is caught; ExecuteScalar also yields null when there are no rows. Queued
            // parameters are neither used nor cleared.
            try
            {
                if (!Baglan())
                    return null;

                object obj;
                using (FbCommand fbComm = new FbCommand("", Cnn))
                {
                    fbComm.CommandText = Sorgu;
                    obj = fbComm.ExecuteScalar();
                }
          
                return obj;
            }
            catch (FbException hata)
            {
                MessageBox.Show("Hata! " + hata.Message);
            }
            finally
            {
                Cnn.Close();
            }

            return null;
        }
        /// <summary>
        /// SONUÇDON methodu ile kullanılmalı
        /// @@Identity kullanarak en son eklenen kaydın id sini döndürür
        /// </summary>
        /// <returns>Integer döndürür</returns>
        public static int GetLastId()
        {
            // Runs on a freshly reopened connection through SonucDon; the cast throws if the
            // result is null or not a boxed int.
            return (int)SonucDon("SELECT @@IDENTITY;");
        }
    }

}
