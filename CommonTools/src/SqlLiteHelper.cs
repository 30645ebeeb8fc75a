/*
 * Runs SQLite commands against DATA.db through a static connection, a queue of values and an
 * identity flag. Values are queued with ParametreEkle, then IslemiYap attaches them, executes and
 * clears them. Commands open the connection through Baglan and close it afterwards, so IslemiYap
 * copies the last insert's rowid into SonEklenenId before closing, for GetLastId to return later.
 * The remaining methods build SQL from the names and values they are given, fill combo boxes from
 * tables, and create and seed the application's tables in TabloKontrol.
 */
using System;
using System.Data;
using System.Management;
using System.Data.SQLite;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace Common.Tools
{
    public class SqlLiteHelper
    {
        static SQLiteConnection Cnn = new SQLiteConnection("Data Source=DATA.db;");
        private static Collection<SQLiteParameter> Parameters = new Collection<SQLiteParameter>();
        private static string KayitId = null;
        private static bool IdDon = false;
        /// <summary>
        /// Rowid of the last row inserted through IslemiYap, copied before the connection closes so
        /// GetLastId can return it later.
        /// </summary>
        private static long SonEklenenId;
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
                MessageBox.Show("Hata! " + ex.Message);
                return false;
            }
        }
        public static void ParametreEkle(string pName, object pValue)
        {
            Parameters.Add(new SQLiteParameter(pName, ValueOrDbNull(pValue)));
        }
        /// <summary>
        /// Null, DBNull, empty strings and empty arrays become DBNull. Non-empty strings, non-empty
        /// arrays such as byte[] data, and value types pass through unchanged. Any other reference
        /// type throws.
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
        /// <summary>
        /// With IdDon set, the rowid is read twice: from the connection into SonEklenenId, and by
        /// SELECT last_insert_rowid() on the same open connection into KayitId. Inserting row 42
        /// gives 42 in both.
        /// </summary>
        public static bool IslemiYap(string Sorgu)
        {
            try
            {
                if (!Baglan()) return false;

                using (SQLiteCommand cmd = new SQLiteCommand(Sorgu, Cnn))
                {
                    foreach (SQLiteParameter param in Parameters) cmd.Parameters.Add(param);
                    cmd.ExecuteNonQuery();
                    // The connection closes below, and last_insert_rowid goes with it.
                    SonEklenenId = Cnn.LastInsertRowId;
                    if (IdDon)
                    {
                        cmd.CommandText = "SELECT last_insert_rowid()";
                        KayitId = Convert.ToString(cmd.ExecuteScalar());
                        IdDon = false;
                    }
                }
                return true;
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("Hata " + ex.Message);
                Cnn.Close();
                return false;
            }
            finally
            {
                Cnn.Close();
                Parameters.Clear();
            }
        }
        /// <summary>
        /// Sets IdDon for one run and hands back KayitId as text. IslemiYap clears IdDon after a
        /// successful read, and KayitId is reset here so the next call starts empty.
        /// </summary>
        public static bool IslemiYap(string Sorgu, ref string Id)
        {
            bool bStatus = false;
            IdDon = true;
            bStatus = IslemiYap(Sorgu);
            Id = KayitId;
            KayitId = null;
            return bStatus;
        }
        public static DataTable DataTablosu(string Sorgu)
        {
            DataTable table = new DataTable();
            if (string.IsNullOrEmpty(Sorgu)) return table;
            try
            {

                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(Sorgu, Cnn))
                {
                    // Closing first leaves Fill to open and close the connection, so it is closed
                    // afterwards. An empty query returns an empty table, and after a
                    // SQLiteException the table may be empty.
                    if (Cnn.State == ConnectionState.Open) Cnn.Close();
                    adapter.Fill(table);
                }
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("Hata! " + ex.Message);
            }
            return table;
        }
        /// <summary>
        /// Adds the column as nullable, then sets it to 0 in every row unless the type is TEXT or
        /// BLOB. For example, ("Params","Kopya","INTEGER") runs ALTER TABLE Params ADD Kopya
        /// INTEGER NULL and then update Params SET Kopya=0. Each statement reports its own failure
        /// through IslemiYap's message box.
        /// </summary>
        public static void AlterColumn(string table, string field, string dbtype)
        {
            IslemiYap(string.Format("ALTER TABLE {0} ADD {1} {2} NULL", table, field, dbtype));
            if (dbtype != "TEXT" && dbtype != "BLOB") IslemiYap(string.Format("update {0} SET {1}=0", table, field));
        }
        /// <summary>
        /// Maps a CLR type to a SQLite column type name through DbType, e.g. typeof(bool) gives
        /// "Boolean", then DbType.Boolean, then "BOOLEAN". byte[] is matched directly because its
        /// name "Byte[]" is not a DbType member. Any DbType without a case here, such as DateTime,
        /// becomes TEXT.
        /// </summary>
        public static string GetDBType(Type type)
        {
            SQLiteParameter p = new SQLiteParameter();
            TypeConverter tc = TypeDescriptor.GetConverter(p.DbType);
            if (tc.CanConvertFrom(type))
            {
                p.DbType = (DbType)tc.ConvertFrom(type.Name);
            }
            else
            {
                try
                {
                    p.DbType = type == typeof(byte[]) ? DbType.Binary : (DbType)tc.ConvertFrom(type.Name);
                }
                catch
                {
                }
            }
            switch (p.DbType)
            {
                case DbType.String:
                    return "TEXT";
                case DbType.Boolean:
                    return "BOOLEAN";
                case DbType.Decimal:
                    return "DECIMAL";
                case DbType.Double:
                    return "DOUBLE";
                case DbType.Int32:
                    return "INTEGER";
                case DbType.Binary:
                    return "BLOB";
                default:
                    return "TEXT";
            }
        }
        /// <summary>
        /// Returns the first column of the first row, DBNull for NULL, or null when there are no
        /// rows, the connection fails or a SQLiteException occurs. The connection is closed in
        /// finally.
        /// </summary>
        public static object SonucDon(string Sorgu)
        {
            try
            {
                if (!Baglan()) return null;
                using (SQLiteCommand cmd = new SQLiteCommand("", Cnn))
                {
                    cmd.CommandText = Sorgu;
                    return cmd.ExecuteScalar();
                }
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("Hata! " + ex.Message);
            }
            finally
            {
                Cnn.Close();
            }
            return null;
        }
        /// <summary>
        /// Converts the saved 64-bit rowid to int; Convert.ToInt32 throws OverflowException for a
        /// rowid above int.MaxValue.
        /// </summary>
        public static int GetLastId()
        {
            return Convert.ToInt32(SonEklenenId);
        }
        /// <summary>
        /// Clears the box first, then adds each distinct non-null value of the column. Kolon must
        /// be a plain column name, because it is also used to read each row by name.
        /// </summary>
        public static void ComboDoldur(ComboBox CmbBox, string Tablo, string Kolon)
        {
            CmbBox.Items.Clear();
            DataTable dt = DataTablosu(string.Format("select distinct {0} from {1} where {0} is not null", Kolon, Tablo));
            foreach (DataRow dr in dt.Rows)
            {
                CmbBox.Items.Add(dr[Kolon]);
            }
        }
        /// <summary>
        /// Binds the box to a table of Id plus the display column, sorted by that column. The table
        /// must have an Id column, which becomes the box's SelectedValue.
        /// </summary>
        public static void ComboDsDoldur(ComboBox CmbBox, string Tablo, string DspMmbr)
        {
            DataTable dt = DataTablosu(string.Format("select Id,{0} from {1} order by {0}", DspMmbr, Tablo));
            CmbBox.DataSource = dt;
            CmbBox.ValueMember = "Id";
            CmbBox.DisplayMember = DspMmbr;
        }
        /// <summary>
        /// kriter is appended with no space, so it must begin with one, e.g. " where Barkod='x'". A
        /// null or empty kriter counts every row.
        /// </summary>
        public static int KayitSayisi(string tablo, string kriter)
        {
            return Convert.ToInt32(SonucDon(string.Format("select count(*) "
                                                          + "from {0}"
                                                          + "{1}", tablo, kriter)));

        }
        /// <summary>
        /// Creates DATA.db's tables on a new machine; Params.GetValue adds the other Params columns
        /// itself when they are first read.
        /// </summary>
        public static void TabloKontrol()
        {
            // CREATE TABLE IF NOT EXISTS makes each statement do nothing when the table is already
            // there, so this can run at every start.
            IslemiYap("CREATE TABLE IF NOT EXISTS Params (Id INTEGER PRIMARY KEY AUTOINCREMENT, KayitTarihi DATETIME, FirmaAdi TEXT, ClientData BLOB)");
            IslemiYap("CREATE TABLE IF NOT EXISTS FormAyar (Id INTEGER PRIMARY KEY AUTOINCREMENT, Islem TEXT, FormAdi TEXT, SabitYazici TEXT, AltBilgi TEXT, DirekYazdir BOOLEAN, Kopya INTEGER)");
            IslemiYap("CREATE TABLE IF NOT EXISTS SayimLog (Id INTEGER PRIMARY KEY AUTOINCREMENT, Tarih TEXT, UrunId INTEGER, Barkod TEXT, Miktar DOUBLE, DeviceId TEXT, LogRef TEXT)");
            // The shelf-label print reads this row (RaporIslemleri.Yazdir("Raf Etiketi")).
            ParametreEkle("@p0", "Raf Etiketi");
            ParametreEkle("@p1", "RafEtiketi");
            ParametreEkle("@p2", 0);
            ParametreEkle("@p3", 1);
            // The WHERE NOT EXISTS guard inserts the row only when no FormAyar row has that Islem,
            // so repeated runs keep a single row. @p0 appears twice in the SQL but is queued once.
            IslemiYap("INSERT INTO FormAyar (Islem, FormAdi, SabitYazici, AltBilgi, DirekYazdir, Kopya) SELECT @p0, @p1, '', '', @p2, @p3"
                      + " WHERE NOT EXISTS (SELECT 1 FROM FormAyar WHERE Islem=@p0)");
        }
    }
}
