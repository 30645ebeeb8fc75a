/*
 * Shared helpers for a Windows Forms application: a Triple DES string cipher, string and date
 * conversion extensions, a static settings store, a FastReport print wrapper and a
 * reflection-based SQLite repository base. Params caches the first row of the Params table in
 * PrmRow, and its column-backed properties read that row through GetValue. GetValue uses the
 * StringExtensions conversions, which follow the culture that SetDefaultAppCulture installs.
 * Writes go through SqlLiteHelper and then either reload PrmRow or patch it in place. SetAll gives
 * the start-up order; RaporIslemleri.Yazdir expects parameters and data to be added first and
 * clears them after each run.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Common.Tools
{
    /// <summary>
    /// Encrypts strings to Base64 text and back with Triple DES. The key and IV are derived the
    /// same way in every constructor call, so any instance can decrypt what another produced.
    /// </summary>
    class DESProvider
    {
        // 192 bit şifreler ile 8 bytes bloklar üzeride çalışan Üçlü DES metodu kullanılmaktadır
        private readonly TripleDESCryptoServiceProvider TripleDes = new TripleDESCryptoServiceProvider();
        /// <summary>
        /// Decoded through the FromBase64 extension when an instance is created; this text, not raw
        /// bytes, is what TruncateHash turns into the key.
        /// </summary>
        private readonly string key = "S0VZX1BMQUNFSE9MREVS".FromBase64();

        public DESProvider()
        {
            // KeySize defaults to 192 bits, so 24 bytes are requested; SHA-1 yields only 20, and
            // Array.Resize in TruncateHash pads the last 4 with zeros.
            TripleDes.Key = TruncateHash(key, TripleDes.KeySize / 8);
            // BlockSize is 64 bits, so the IV is the first 8 bytes of a hash. Because it is fixed,
            // the same plaintext always encrypts to the same output.
            TripleDes.IV = TruncateHash("", TripleDes.BlockSize / 8);
        }
        /// <summary>
        /// Hashes the UTF-16 bytes of key with SHA-1, then cuts or zero-pads the 20-byte result to
        /// length bytes.
        /// </summary>
        private byte[] TruncateHash(string key, int length)
        {
            // Unicode hash basit hash algoritması
            SHA1CryptoServiceProvider Sha1 = new SHA1CryptoServiceProvider();
            byte[] hash = Sha1.ComputeHash(Encoding.Unicode.GetBytes(key));

            // yeni hasha belirlenen hash den gelen uzunluğu ataması
            Array.Resize(ref hash, length);
            return hash;
        }

        /// <summary>
        /// Metin Database de şifreli değerlerin saklanabilmesi için string döndürür
        /// </summary>
        /// <param name="plaintext">Şifrelenecek Text</param>
        public string EncryptData(string plaintext)
        {
            //Unicode encoded string dizisini oluşturma
            byte[] buff = Encoding.Unicode.GetBytes(plaintext);
            MemoryStream ms = new MemoryStream();

            // Şifreleme başlangıcı
            CryptoStream encStream = new CryptoStream(ms, TripleDes.CreateEncryptor(), CryptoStreamMode.Write);
            encStream.Write(buff, 0, buff.Length);
            // FlushFinalBlock writes the padded last block; without it the trailing partial block
            // would never reach ms. With the default PKCS7 padding, a 2-character string (4 bytes)
            // becomes one 8-byte block, which is 12 Base64 characters.
            encStream.FlushFinalBlock();

            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// Belirtilen string ifadeyi okuyabilmemizi sağlar
        /// </summary>
        /// <param name="encryptedtext">string cinsinden verilen değer</param>
        public string DecryptData(string encryptedtext)
        {
            // Any failure, from bad Base64 to corrupt padding, is rethrown as a plain Exception
            // whose message is a fixed Turkish prefix plus the original message. No inner
            // exception is attached, so callers see only the text.
            try
            {
                byte[] buffer = Convert.FromBase64String(encryptedtext);
                MemoryStream ms = new MemoryStream();

                // Şifre çözme işlemi
                CryptoStream encStream = new CryptoStream(ms, TripleDes.CreateDecryptor(), CryptoStreamMode.Write);
                encStream.Write(buffer, 0, buffer.Length);
                encStream.FlushFinalBlock();
                // Decodes with Encoding.Unicode to mirror EncryptData.
                return Encoding.Unicode.GetString(ms.ToArray());
            }
            catch (Exception ex)
            {
                throw new Exception("Şifrelenmiş veri okunurken hata oluştu. " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Serializable holder of a client id and an activation key; ToString returns ClientId, which
    /// is what Params.PgmAppId exposes.
    /// </summary>
    [Serializable]
    public class ActvdClient
    {
        public ActvdClient()
        {
        }

        public string ClientId { get; set; }
        public string ActKey { get; set; }
        public override string ToString()
        {
            return ClientId;
        }
    }

    /// <summary>
    /// Extension methods that turn loosely typed strings and objects into typed values; several of
    /// them return a fallback such as 0, false, null or Guid.Empty instead of throwing.
    /// </summary>
    public static class StringExtensions
    {
        public static string[] ToStringSplit(this string text, params string[] chars)
        {
            // With no separators passed, splits on comma, semicolon, CRLF and LF, and empty pieces
            // are dropped, e.g. "a,b;;c" gives a, b, c.
            if (chars.Length == 0)
                chars = new[] { ",", ";", "\r\n", "\n" };
            return text.Split(chars, StringSplitOptions.RemoveEmptyEntries);
        }
        #region Crypto
        /// <summary>
        /// A null or false buyukHarf gives lowercase hex and true gives uppercase; the 16-byte MD5
        /// of the UTF-8 text always becomes 32 characters.
        /// </summary>
        public static string ToMD5(this string text, bool? buyukHarf)
        {
            var md5 = System.Security.Cryptography.MD5.Create();

            byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(text);
            byte[] hash = md5.ComputeHash(inputBytes);
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < hash.Length; i++)
            {
                if (!buyukHarf.HasValue || !buyukHarf.Value)
                    sb.Append(hash[i].ToString("x2"));
                else
                    sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }

        //Base64Encode
        public static string Base64Encode(this string text)
        {
            // Encodes the UTF-8 bytes through the shared Params.UTF8Enc; any exception, such as
            // one from a null text, yields null instead of throwing.
            try
            {
                var textBytes = Params.UTF8Enc.GetBytes(text);
                var base64String = System.Convert.ToBase64String(textBytes);
                return base64String;
            }
            catch { return null; }
        }
        public static string Base64Decode(this string base64EncodedText)
        {
            // Invalid Base64 (a bad length or characters) or null input returns null rather than
            // throwing; the decoded bytes are read as UTF-8.
            try
            {
                var base64Bytes = Convert.FromBase64String(base64EncodedText);
                var decodedtext = Params.UTF8Enc.GetString(base64Bytes);
                return decodedtext;
            }
            catch { return null; }
        }
        /// <summary>
        /// ToBase64 and FromBase64 only forward to Base64Encode and Base64Decode, so they share the
        /// null-on-failure behaviour.
        /// </summary>
        public static string ToBase64(this string text)
        {
            return Base64Encode(text);
        }
        public static string FromBase64(this string text)
        {
            return Base64Decode(text);
        }
        #endregion Crypto
        public static string ToTersDuz(this string text)
        {
            // Reverses the UTF-16 code units, e.g. "abc" becomes "cba".
            char[] charArray = text.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
        /// <summary>
        /// Replaces the six Turkish-specific letters, in both cases, with ASCII look-alikes, e.g.
        /// "Işık" becomes "Isik". A null input passes through as null.
        /// </summary>
        public static string ToTrCharsClean(this string text)
        {
            if (text == null) return null;
            return text
                .Replace("Ü", "U")
                .Replace("Ğ", "G")
                .Replace("İ", "I")
                .Replace("Ş", "S")
                .Replace("Ç", "C")
                .Replace("Ö", "O")
                .Replace("ü", "u")
                .Replace("ğ", "g")
                .Replace("ı", "i")
                .Replace("ş", "s")
                .Replace("ç", "c")
                .Replace("ö", "o")
                ;
        }

        public static bool IsValidEmail(this string ePosta)
        {
            string patern = "^([0-9a-zA-Z]([-.\\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,9})$";
            return System.Text.RegularExpressions.Regex.IsMatch(ePosta, patern);
        }
        /// <summary>
        /// Any parse failure, including null or malformed text, returns Guid.Empty instead of
        /// throwing.
        /// </summary>
        public static Guid ToGuid(this string value)
        {
            try
            {
                return new Guid(value);
            }
            catch (Exception)
            {
                return Guid.Empty;
            }
        }
        public static bool IsGuid(this string value)
        {
            // Relies on ToGuid's fallback, so text that parses to Guid.Empty itself also reports
            // false.
            return value.ToGuid() != Guid.Empty;
        }
        public static bool IsValidTcNo(this string TcNo)
        {
            // Anything shorter than 11 characters fails at once. Longer strings pass only if every
            // character is a digit and the first 11 digits satisfy the checks.
            if (TcNo.Length < 11) return false;
            int[] TcNoAray = new int[TcNo.Length];
            int tek, cift, T1;
            // Each character is parsed on its own, so spaces, signs or letters fail the whole
            // number.
            for (int i = 0; i < TcNo.Length; i++)
                if (!int.TryParse(TcNo[i] + "", out TcNoAray[i])) return false;
            if (TcNoAray[0] == 0) return false;
            // tek sums the digits at one-based positions 1,3,5,7,9 and cift those at 2,4,6,8. The
            // tenth digit must equal (7·tek − cift) mod 10, and the eleventh (tek + cift + tenth)
            // mod 10. For example, with tek 20 and cift 15 the tenth must be 5 and the eleventh 0.
            tek = TcNoAray[0] + TcNoAray[2] + TcNoAray[4] + TcNoAray[6] + TcNoAray[8];
            cift = TcNoAray[1] + TcNoAray[3] + TcNoAray[5] + TcNoAray[7];
            T1 = tek + cift + TcNoAray[9];
            if (((tek * 7) - cift) % 10 == TcNoAray[9] & T1 % 10 == TcNoAray[10])
                return true;
            return false;
        }
        /// <summary>
        /// Tests with IsNullOrWhiteSpace, so whitespace-only text counts as empty; as an extension
        /// method it also works on a null reference.
        /// </summary>
        public static bool IsNullOrEmpty(this string TcNo)
        {
            return string.IsNullOrWhiteSpace(TcNo);
        }
        /// <summary>
        /// Returns text unchanged, null included.
        /// </summary>
        public static string ToNullConvert(this string text)
        {
            try
            {
                return text;
            }
            catch
            {
                return null;
            }

        }
        public static string HtmlToInnerText(this string text)
        {
            // Removes every <...> span and turns &nbsp; into a space; other entities such as &amp;
            // stay as written, e.g. "<b>a&nbsp;b</b>" becomes "a b".
            return System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", "").Replace("&nbsp;", " ");
        }
        public static string ToSQLDateTime(this string Tarih)
        {
            // Builds SQL Server CONVERT text with style 102, the ANSI yyyy.mm.dd form. The string
            // is inserted as given, so it must already have that shape.
            return string.Format("convert(datetime,'{0}',102)", Tarih);
        }
        public static string ToSQLDateTime(this DateTime date)
        {
            // Inserts date.ToShortDateString(), which follows the calling thread's current
            // culture.
            return string.Format("convert(datetime,'{0}',102)", date.ToShortDateString());
        }
        public static DateTime ToDateTime(this string value)
        {
            // Parsing uses the current thread culture, so after SetDefaultAppCulture day-first
            // dd.MM.yyyy text is read as intended.
            DateTime dateValue = DateTime.Today;
            DateTime.TryParse(value, out dateValue);
            return dateValue;
        }
        public static DateTime ToDateTime(this object value)
        {
            // Calls value.ToString(), so a null value throws NullReferenceException, while DBNull
            // becomes an empty string before parsing.
            return value.ToString().ToDateTime();
        }
        public static bool ToBolean(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            // Matching ignores case after trimming. Only 1, true, yes, sspi and sspı give true;
            // everything else, including null and empty, gives false.
            switch (value.Trim().ToLower())
            {
                case "1":
                case "true":
                case "yes":
                case "sspı":
                case "sspi":
                    return true;
                case "0":
                case "false":
                case "no":
                    return false;
                default: return false;
            }
        }
        public static bool ToBolean(this object value)
        {
            // Convert.ToString turns null and DBNull into an empty string, which yields false.
            return Convert.ToString(value).ToBolean();
        }
        public static double ToDouble(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return 0;
            double d;
            // A comma is treated as the decimal separator only when no dot is present. "12,5"
            // becomes "12.5" → 12.5, and "1,234" becomes 1.234. "1,234.5" keeps its comma as a
            // thousands separator → 1234.5 under the culture from SetDefaultAppCulture. NumStyle
            // allows no surrounding whitespace, hence the Trim. Text that still fails to parse
            // leaves d at 0.
            double.TryParse((value.Contains(".") ? value : value.Replace(",", ".")).Trim(), Params.NumStyle, Params.AppCurrentCulture, out d);
            return d;
        }
        public static double ToDouble(this object value)
        {
            // ToNullableString turns null and DBNull into "", so they end up as 0.
            return value.ToNullableString().ToDouble();
        }
        public static decimal ToDecimal(this string value)
        {
            // Goes through double, so the result is limited to double's range and about 15
            // significant digits.
            return (decimal)value.ToDouble();
        }
        public static decimal ToDecimal(this object value)
        {
            return value.ToNullableString().ToDecimal();
        }
        public static float ToSingle(this string value)
        {
            return (float)value.ToDouble();
        }
        public static int ToInt32(this object value)
        {
            return value.ToNullableString().ToInt32();
        }
        /// <summary>
        /// Uses int.TryParse with the current culture and integer style only, so "12.5", "" or null
        /// give 0.
        /// </summary>
        public static int ToInt32(this string value)
        {
            int.TryParse(value, out int temp);
            return temp;
        }
        public static byte[] ToByteArray(this string str)
        {
            return System.Text.Encoding.UTF8.GetBytes(str);
        }
        public static byte[] ToByteArray(this System.Drawing.Image img)
        {
            byte[] bytes;
            using (var ms = new System.IO.MemoryStream())
            {
                // The image is always re-encoded as JPEG, whatever its original format, so
                // transparency and lossless data are not kept.
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                bytes = ms.ToArray();
            }
            return bytes;
        }
        public static string GetString(this Byte[] bytes)
        {
            // Copies raw bytes into chars two bytes at a time in machine byte order, and an odd
            // trailing byte is dropped, e.g. 5 bytes give 2 chars. It reads Encoding.Unicode-style
            // bytes, not the UTF-8 bytes from ToByteArray.
            char[] chars = new char[bytes.Length / sizeof(char)];
            Buffer.BlockCopy(bytes, 0, chars, 0, chars.Length * sizeof(char));
            return new string(chars);
        }
        public static string ToSqlDateTime(this DateTime date)
        {
            // Fixed year-month-day order, so the text sorts as dates sort; ToSqlDateOnly drops the
            // time part.
            return date.ToString("yyyy-MM-dd HH:mm:ss");
        }
        public static string ToSqlDateOnly(this DateTime date)
        {
            return date.ToString("yyyy-MM-dd");
        }
        public static string ToSQLString(this DateTime giris)
        {
            // Same fields with dots between the date parts, the yyyy.mm.dd shape that CONVERT
            // style 102 reads.
            return string.Format("{0:yyyy.MM.dd HH:mm:ss}", giris);
        }
        public static DateTime GetHaftaBası(this DateTime date)
        {
            // Returns the Monday of the same week and keeps the time of day. DayOfWeek numbers
            // Sunday 0 and Monday 1, so adding 1 − day moves back to Monday, e.g. Thursday (4)
            // goes back 3 days. For Sunday that would give +1, so it is handled first with −6.
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    break;
                case DayOfWeek.Tuesday:
                    break;
                case DayOfWeek.Wednesday:
                    break;
                case DayOfWeek.Thursday:
                    break;
                case DayOfWeek.Friday:
                    break;
                case DayOfWeek.Saturday:
                    break;
                case DayOfWeek.Sunday:
                    return date.AddDays(-6);
                default:
                    break;
            }
            return date.AddDays(1 - (int)date.DayOfWeek);
        }
        public static DateTime GetAyBası(this DateTime date)
        {
            // Subtracts day − 1 days, e.g. day 17 goes back 16 days to the 1st; the time of day
            // stays.
            return date.AddDays(1 - date.Day);
        }
        /// <summary>
        /// Same word list as ToBolean but without the sspi forms; null short-circuits to false.
        /// </summary>
        public static bool ToBoolean(this object value)
        {
            if (value == null)
                return false;
            switch (value.ToString().Trim().ToLower())
            {
                case "1":
                case "true":
                case "yes":
                    return true;
                case "0":
                case "false":
                case "no":
                    return false;
                default: return false;
            }
        }
        public static string ToNullableString(this object value)
        {
            // Convert.ToString returns an empty string, not null, for null and DBNull, so chained
            // string calls need no null check.
            return Convert.ToString(value);
        }
        public static string ToCurrencyFormatString(this double tutar)
        {
            // N2 adds group separators and two decimals, while F2 in ToNumberFormatString gives
            // only two decimals. With the culture from SetDefaultAppCulture, 1234.5 becomes
            // "1,234.50" and "1234.50".
            return tutar.ToString("N2", Params.AppCurrentCulture);
        }
        public static string ToNumberFormatString(this double tutar)
        {
            return tutar.ToString("F2", Params.AppCurrentCulture);
        }
    }
    /// <summary>
    /// Static application settings backed by the first row of the SQLite Params table, cached in
    /// PrmRow. The column-backed properties read through GetValue, and their setters write to the
    /// table.
    /// </summary>
    public class Params
    {
        #region Constructor
        public Params()
        {

        }
        #endregion Constructor

        /// <summary>
        /// Shared encoder used by Base64Encode and Base64Decode.
        /// </summary>
        public static System.Text.UTF8Encoding UTF8Enc = new System.Text.UTF8Encoding();
        /// <summary>
        /// Allows signs, a decimal point, thousands separators and a currency symbol, but not
        /// exponents or surrounding whitespace.
        /// </summary>
        public static System.Globalization.NumberStyles NumStyle
        { get { return System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowTrailingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowCurrencySymbol; } }
        public static System.Globalization.CultureInfo AppCurrentCulture { get; set; }
        public static void SetDefaultAppCulture()
        {
            // Starts from tr-TR but switches to a dot for decimals and a comma for groups, so
            // "1,234.50" parses and formats the same way everywhere in the app.
            // Application.CurrentCulture sets the calling thread's formatting culture, and the
            // later line sets its UI culture.
            AppCurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            AppCurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            AppCurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";
            AppCurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            AppCurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            AppCurrentCulture.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            Application.CurrentCulture = AppCurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = AppCurrentCulture;
        }

        public static ActvdClient DefaultClient => Activations.DefaultClient;

        /// <summary>
        /// Prompts through MsgBoxEx and compares the entry with AdminPass, which reads PrmRow, so
        /// SetParams must have run first.
        /// </summary>
        public static bool YoneticiSifresiDogru()
        {
            string sifre = null;
            if (AdminPass.IsNullOrEmpty())
            {
                // No admin password yet: the first one typed becomes it.
                MsgBoxEx.ShowInputBox("Yeni Yönetici Şifresi Belirleyiniz", "Admin Şifresi", ref sifre, InputTypes.Password);
                // A blank entry returns false and leaves no password stored.
                if (sifre.IsNullOrEmpty()) return false;
                AdminPass = sifre.Trim();
                return true;
            }
            MsgBoxEx.ShowInputBox("Yönetici Şifresi Giriniz", "Admin Şifresi", ref sifre, InputTypes.Password);
            // The entry is trimmed and then compared exactly and case-sensitively; the stored
            // value was trimmed when it was set.
            if (sifre.Trim() != AdminPass)
            {
                MsgBoxEx.ShowAutoClose("Hatalı Şifre!", false);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Installed printer names, filled by YaziciListRefresh; Yazdir checks a report's fixed
        /// printer against this list before printing without a dialog.
        /// </summary>
        public static System.Collections.Generic.List<string> Yazicilar = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Index 0 is blank so a month number indexes directly, e.g. Aylar[3] is MART.
        /// </summary>
        public static string[] Aylar = new[] { "", "OCAK", "ŞUBAT", "MART", "NİSAN", "MAYIS", "HAZİRAN", "TEMMUZ", "AĞUSTOS", "EYLÜL", "EKİM", "KASIM", "ARALIK" };
        /// <summary>
        /// Cached first row of Params, null until SetParams runs; GetValue reads only this copy.
        /// </summary>
        public static System.Data.DataRow PrmRow;

        public static void SetParams()
        {
            // Loops until a row can be read. If the table is empty, Rows[0] throws, so a default
            // row with today's date and a placeholder firm name is inserted and the select is
            // retried. The break leaves once PrmRow is set.
            while (true)
            {
                try { PrmRow = SqlLiteHelper.DataTablosu("select * from Params").Rows[0]; }
                catch
                {
                    SqlLiteHelper.ParametreEkle("@P0", DateTime.Today);
                    SqlLiteHelper.ParametreEkle("@P1", "FİRMA ADI YAZINIZ");
                    SqlLiteHelper.IslemiYap("INSERT INTO Params (KayitTarihi,FirmaAdi) VALUES (@P0,@P1);");
                    continue;
                } break;
            }

        }
        public static System.Data.DataTable GetParams()
        {
            // Returns the whole DataTable the cached row came from, so SetParams must run first.
            return PrmRow.Table;
        }

        /// <summary>
        /// Reads field from PrmRow and converts it by T's simple name, e.g. GetValue&lt;bool&gt; on
        /// a column holding 1 gives true via ToBoolean. DBNull is signalled with
        /// DbNullValueException and returns default(T), such as null, 0 or false.
        /// </summary>
        public static T GetValue<T>(string field)
        {
            try
            {
                object val = PrmRow[field];
                if (val == DBNull.Value) throw new DbNullValueException();
                switch (typeof(T).Name)
                {
                    case "String": val = val.ToNullableString(); break;
                    case "Int32": val = val.ToInt32(); break;
                    case "Double": val = val.ToDouble(); break;
                    case "Boolean": val = val.ToBoolean(); break;
                    case "DateTime": val = val.ToDateTime(); break;
                    // Byte[] casts the raw value and Image passes it through unchanged. Any T not
                    // listed is cast directly, so the stored value must already be of that type.
                    case "Byte[]": val = (byte[])val; break;
                    case "Image": break;
                }
                return (T)val;
            }
            catch (DbNullValueException)
            {
                return default;
            }
            catch
            {
                // Any other failure, such as a missing column or a failed cast, asks SqlLiteHelper
                // to alter the column to the type GetDBType gives for T. It then reloads PrmRow
                // and retries by calling itself.
                string dbType = SqlLiteHelper.GetDBType((typeof(T)));
                SqlLiteHelper.AlterColumn("Params", field, dbType);
                SetParams();
                return GetValue<T>(field);
            }
        }

        private static void SetValue(string field, object value)
        {
            SqlLiteHelper.ParametreEkle("@p0", value);
            SqlLiteHelper.IslemiYap($"update Params SET {field}=@p0");
            Params.SetParams();
        }
        public static int ThemeColor
        {
            get { return GetValue<int>(nameof(ThemeColor)); }
            set
            {
                SetValue(nameof(ThemeColor), value);
            }
        }

        /// <summary>
        /// An empty or whitespace value is what makes YoneticiSifresiDogru ask for a new password.
        /// </summary>
        public static string AdminPass
        {
            get { return GetValue<string>(nameof(AdminPass)); }
            set
            {
                SetValue(nameof(AdminPass), value);
            }
        }

        public static int MaliyetOrani
        {
            get { return GetValue<int>(nameof(MaliyetOrani)); }
        }
        public static bool SilmeAktif
        {
            get { return GetValue<bool>(nameof(SilmeAktif)); }
        }
        public static bool IadeAktif
        {
            get { return GetValue<bool>(nameof(IadeAktif)); }
        }
        public static bool GunsatAktif
        {
            get { return GetValue<bool>(nameof(GunsatAktif)); }
        }
        public static bool TeraziAktif
        {
            get { return GetValue<bool>(nameof(TeraziAktif)); }
        }
        public static bool IkincilEkranAktif
        {
            get { return GetValue<bool>(nameof(IkincilEkranAktif)); }
        }
        public static bool OtoCekmeceAc
        {
            get { return GetValue<bool>(nameof(OtoCekmeceAc)); }
        }
        public static bool OtoFisYaz
        {
            get { return GetValue<bool>(nameof(OtoFisYaz)); }
        }
        public static string MsgUserId
        {
            get { return GetValue<string>(nameof(MsgUserId)); }
        }
        public static string MsgUserPwd
        {
            get { return GetValue<string>(nameof(MsgUserPwd)); }
        }
        public static string MsgTitle
        {
            get { return GetValue<string>(nameof(MsgTitle)); }
        }
        public static string MsgUri
        {
            get { return GetValue<string>(nameof(MsgUri)); }
        }
        public static string FirmaAdi
        {
            get { return GetValue<string>(nameof(FirmaAdi)); }
        }
        public static string FirmaAdres
        {
            get { return GetValue<string>(nameof(FirmaAdres)); }
        }
        public static string FirmaTlf
        {
            get { return GetValue<string>(nameof(FirmaTlf)); }
        }
        public static string FirmaVd
        {
            get { return GetValue<string>(nameof(FirmaVd)); }
        }
        public static string FirmaVNo
        {
            get { return GetValue<string>(nameof(FirmaVNo)); }
        }
        public static string[] FirmaMesaileri
        {
            // Reads the MesaiSaatleri column. Null becomes "", so the result is never null: ""
            // yields one empty entry and "09:00,18:00" yields two.
            get { return (GetValue<string>("MesaiSaatleri") ?? "").Split(','); }
        }
        public static string KayitTarihi
        {
            // DBNull yields default(DateTime), shown as the year-1 minimum date.
            get { return GetValue<DateTime>(nameof(KayitTarihi)).ToShortDateString(); }
        }

        public static byte[] ClientData
        {
            get
            {
                return GetValue<byte[]>(nameof(ClientData));
            }
            // The setter writes to the table and patches PrmRow in place instead of calling
            // SetParams, so the cache matches without a reload.
            set
            {
                SqlLiteHelper.ParametreEkle("@p0", value);
                SqlLiteHelper.IslemiYap("update Params set ClientData=@p0");
                PrmRow[nameof(ClientData)] = value;
            }
        }
        public static bool MsSqlSecurity
        {
            get { return GetValue<bool>(nameof(MsSqlSecurity)); }
        }
        public static string MsSqlUserPwd
        {
            get { return GetValue<string>(nameof(MsSqlUserPwd)); }
        }
        public static string MsSqlUserId
        {
            get { return GetValue<string>(nameof(MsSqlUserId)); }
        }
        public static string MsSqlSrvName
        {
            get { return GetValue<string>(nameof(MsSqlSrvName)); }
        }
        public static string MsSqlErpDbName
        {
            get { return GetValue<string>(nameof(MsSqlErpDbName)); }
        }
        public static string FbDbPath
        {
            get { return GetValue<string>(nameof(FbDbPath)); }
        }
        public static string FbDbName
        {
            get { return GetValue<string>(nameof(FbDbName)); }
        }
        public static string FbServer
        {
            get
            {
                string temp = GetValue<string>(nameof(FbServer));
                // FbServer, FbUserId and FbUserPwd fall back to fixed defaults when the column is
                // null or blank.
                return string.IsNullOrWhiteSpace(temp) ? "localhost" : temp;
            }
        }
        public static string FbUserId
        {
            get
            {
                string temp = GetValue<string>(nameof(FbUserId));
                return string.IsNullOrWhiteSpace(temp) ? "sysdba" : temp;
            }
        }
        public static string FbUserPwd
        {
            get
            {
                string temp = GetValue<string>(nameof(FbUserPwd));
                return string.IsNullOrWhiteSpace(temp) ? "masterkey" : temp;
            }
        }

        public static string LgUserName
        {
            get { return GetValue<string>(nameof(LgUserName)); }
        }
        public static string LgUserPwd
        {
            get { return GetValue<string>(nameof(LgUserPwd)); }
        }
        public static string LgDonem
        {
            get { return GetValue<string>(nameof(LgDonem)); }
        }
        public static string LgFirma
        {
            get { return GetValue<string>(nameof(LgFirma)); }
        }
        public static string LgTemsilciId
        {
            get { return GetValue<string>(nameof(LgTemsilciId)); }
        }
        public static string LgVersiyon
        {
            get { return GetValue<string>(nameof(LgVersiyon)); }
        }
        public static string LgVsCari
        {
            get { return GetValue<string>(nameof(LgVsCari)); }
        }



        public static bool OkcAktif
        {
            get
            {
                return GetValue<bool>(nameof(OkcAktif));
            }
            // Stored as 1 or 0, which ToBoolean reads back as true or false; the cached row is
            // patched in place as in ClientData.
            set
            {
                SqlLiteHelper.ParametreEkle("@p0", value ? 1 : 0);
                SqlLiteHelper.IslemiYap("update Params set OkcAktif=@p0");
                PrmRow[nameof(OkcAktif)] = value ? 1 : 0;
            }
        }
        public static bool OkcEftPosAktif => GetValue<bool>(nameof(OkcEftPosAktif));
        public static int OkcTip => GetValue<int>(nameof(OkcTip));
        public static int OkcPort => GetValue<int>(nameof(OkcPort));
        public static string OkcIp => GetValue<string>(nameof(OkcIp));
        public static string OkcSerial => GetValue<string>(nameof(OkcSerial));
        public static string OkcComPort => GetValue<string>(nameof(OkcComPort));
        /// <summary>
        /// A fixed value, not read from the Params table.
        /// </summary>
        public static decimal OkcFisLimiti => 6900;

        public static bool WebApiAktif => GetValue<bool>(nameof(WebApiAktif));
        /// <summary>
        /// Held only in memory for the life of the process and not stored in Params.
        /// </summary>
        public static bool WebApiAcilDur { get; set; }
        public static string ApiUrl => GetValue<string>(nameof(ApiUrl));
        public static string FirmaID
        {
            get
            {
                string temp = GetValue<string>(nameof(FirmaID));
                // On a read that finds a blank value, a new GUID is generated and saved through
                // SetValue, so later reads return the same id.
                if (temp.IsNullOrEmpty())
                {
                    temp = Guid.NewGuid().ToString();
                    SetValue(nameof(FirmaID), temp);
                }
                return temp;
            }
        }
        /// <summary>
        /// Text of the default ActvdClient, which is its ClientId via ToString.
        /// </summary>
        public static string PgmAppId => Activations.DefaultClient.ToString();

        /// <summary>
        /// Sets the culture first so later parsing and formatting use it, then fills the printer
        /// list. TabloKontrol runs before SetParams because SetParams selects from Params, and
        /// Activations.SetClientData runs last, once PrmRow is loaded.
        /// </summary>
        public static void SetAll()
        {
            SetDefaultAppCulture();
            YaziciListRefresh();
            SqlLiteHelper.TabloKontrol();
            SetParams();
            Activations.SetClientData();
        }

        #region Printer
        public static void YaziciListRefresh()
        {
            // Rebuilds the list from PrinterSettings.InstalledPrinters; call again to pick up
            // printers added later.
            Yazicilar.Clear();
            foreach (string sPrinterName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                Yazicilar.Add(sPrinterName);
            }
        }
        public static void ComboYaziciDoldur(ComboBox cmb)
        {
            // Uses the cached list, so it shows printers as of the last YaziciListRefresh.
            cmb.Items.Clear();
            cmb.Items.AddRange(Yazicilar.ToArray());
        }
        public static void ComboFormIslemDoldur(ComboBox cmb)
        {
            // Binds FormAyar rows sorted by Islem, showing Islem and returning Id as
            // SelectedValue.
            cmb.DataSource = Common.Tools.SqlLiteHelper.DataTablosu("select * from FormAyar order by Islem");
            cmb.DisplayMember = "Islem";
            cmb.ValueMember = "Id";
        }
        #endregion Printer

        internal static void ComboFormDoldur(ComboBox cmbFormlar)
        {
            // Creates Reports under the current working directory if it is absent, then lists its
            // .frx files by name without extension; these are the names RaporHazirla expects as
            // FormAdi.
            System.IO.Directory.CreateDirectory("Reports");
            cmbFormlar.Items.Clear();
            var dosyalar = System.IO.Directory.GetFiles("Reports", "*.frx");
            for (int i = 0; i < dosyalar.Length; i++)
            {
                cmbFormlar.Items.Add(System.IO.Path.GetFileNameWithoutExtension(dosyalar[i]));
            }
        }
    }

    /// <summary>
    /// FastReport wrapper used as a single instance. Callers add parameters and data, then Yazdir
    /// loads the report for an operation name and previews, prints or designs it, clearing all
    /// state afterwards.
    /// </summary>
    public class RaporIslemleri
    {
        private RaporIslemleri()
        {
            // Loads a FastReport locale from the FrTrLng resource; if this throws, RIslem shows
            // the message and stays null.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(Common.Tools.Properties.Resources.FrTrLng))
            {
                FastReport.Utils.Res.LoadLocale(ms);
            }
        }
        private bool direkyazdir;
        private string formAdi;
        /// <summary>
        /// One-shot flag set by SetPreview and cleared in Yazdir's finally block, so a forced
        /// preview affects only the next Yazdir.
        /// </summary>
        private static bool ZorunluOnizleme;
        /// <summary>
        /// When true, Yazdir opens the designer instead of previewing or printing; it stays set
        /// until changed.
        /// </summary>
        public static bool FormTasarimModuAktif;
        public static RaporIslemleri RIslem
        {
            get
            {
                // Created on first access. A failed construction shows a message and returns null,
                // and the next access tries again.
                if (_RIslem == null)
                {
                    try { _RIslem = new RaporIslemleri(); }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Rapor Modülü Bulunamadı.");
                    }
                }
                return _RIslem;
            }
        }
        private static RaporIslemleri _RIslem = null;

        /// <summary>
        /// One report object reused for every job; Yazdir clears it after each run.
        /// </summary>
        FastReport.Report FReport = new FastReport.Report();
        /// <summary>
        /// Parameters collected by ParametreEkle and applied only after RaporHazirla loads the
        /// report file.
        /// </summary>
        System.Collections.Generic.Dictionary<string, object> Parametreler = new System.Collections.Generic.Dictionary<string, object>();
        private bool RaporHazirla(string islem)
        {
            try
            {
                // Looks up the FormAyar row whose Islem equals islem, doubling single quotes so
                // the value stays one SQL literal. If no row matches, Rows[0] throws and the catch
                // handles it.
                DataRow dr = SqlLiteHelper.DataTablosu("select * from FormAyar where Islem='" + islem?.Replace("'", "''") + "'").Rows[0];
                #region Strup Parametreler İşle
                // Set from the row before the caller's parameters are applied, so an AltBilgi
                // added by a caller is overwritten.
                ParametreEkle("AltBilgi", dr["AltBilgi"].ToNullableString());
                direkyazdir = dr["DirekYazdir"].ToBoolean();
                formAdi = dr["FormAdi"].ToString();
                // Report files live in Reports relative to the working directory, named FormAdi
                // plus .frx.
                string rapor = System.IO.Path.Combine("Reports", formAdi + ".frx");
                if (!System.IO.File.Exists(rapor))
                {
                    MsgBoxEx.ShowAutoClose($"Rapor Taslak dosyası bulunamadı!" + "\nDosya Adı: " + formAdi, false);
                    return false;
                }
                FReport.Load(rapor);//Rapor dosyasını belirtilen ad da yükle.
                FReport.PrintSettings.Copies = dr["Kopya"].ToInt32();
                FReport.PrintSettings.Printer = dr["SabitYazici"].ToNullableString();
                // Parameters are applied after Load, which reads the report definition from file.
                foreach (var par in Parametreler)
                {
                    FReport.SetParameterValue(par.Key, par.Value);
                }
                return true;
                #endregion Strup Parametreler İşle
            }
            catch
            {
                // Any failure in the block, including a report file that fails to load, ends here
                // with the missing-definition message and false.
                MsgBoxEx.ShowAutoClose($"{islem} için bir rapor tanım kaydı bulunamadı!", false);
                return false;
            }
        }

        /// <summary>
        /// The indexer adds a new key or overwrites an existing one, so the last value for a key
        /// wins.
        /// </summary>
        public void ParametreEkle(string key, object value)
        {
            try
            {
                Parametreler[key] = value;
            }
            catch
            {
                Parametreler.Add(key, value);
            }
        }

        public void RegisterData(string DataSetName, object Data)
        {
            if (FReport == null) return;
            // Dispatches on the runtime type, and a DataView is first copied into a new DataTable.
            // DataView is tested before IEnumerable because it also implements IEnumerable. Values
            // of any other type are ignored.
            if (Data is DataTable)
            {
                FReport.RegisterData(Data as DataTable, DataSetName);
            }
            else if (Data is DataView)
            {
                FReport.RegisterData((Data as DataView).ToTable(), DataSetName);
            }
            else if (Data is DataSet)
            {
                FReport.RegisterData(Data as DataSet, DataSetName);
            }
            else if (Data is System.Collections.IEnumerable)
            {
                FReport.RegisterData(Data as System.Collections.IEnumerable, DataSetName);
            }
            else
            {
            }
        }
        /// <summary>
        /// Expected sequence: optionally SetPreview, then ParametreEkle and RegisterData, then
        /// Yazdir with the operation name.
        /// </summary>
        public void Yazdir(string formAdi)
        {
            try
            {
                // Runs first; an exception from it is caught below and shown, so nothing is
                // printed or previewed.
                Activations.AktivasyonCountKontrol();
                if (!RaporHazirla(formAdi)) return;
                if (FormTasarimModuAktif)
                    FReport.Design();
                else
                {
                    if (ZorunluOnizleme)
                    {
                        FReport.Show(); return;
                    }
                    // Printing without a dialog needs a non-empty fixed printer, DirekYazdir set,
                    // and that printer present in Params.Yazicilar; every other case opens the
                    // preview.
                    if (FReport.PrintSettings.Printer != string.Empty & direkyazdir)
                    {
                        if (Params.Yazicilar.Contains(FReport.PrintSettings.Printer))
                        {
                            FReport.PrintSettings.ShowDialog = false;
                            FReport.Prepare();
                            FReport.Print();
                        }
                        else
                        {
                            FReport.Show();
                        }
                    }
                    else
                    {
                        FReport.Show();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally
            {
                // Runs after every path, including the early returns. Registered data, the loaded
                // report, the preview flag and all parameters are cleared, so each job must add
                // its data again.
                FReport.Dictionary.ClearRegisteredData();
                FReport.Clear();
                ZorunluOnizleme = false;
                Parametreler.Clear();
            }
        }




        public static void SetPreview()
        {
            ZorunluOnizleme = true;
        }
    }

    /// <summary>
    /// Reflection-based SQLite CRUD base meant for class X : RepositoryBase&lt;X&gt;. T's public
    /// properties map to columns of a table named after T with every "Model" removed, e.g.
    /// UrunModel becomes Urun, and Id is the key.
    /// </summary>
    public class RepositoryBase<T>
    {
        public int Id { get; set; }

        #region WRITE
        public SqlResult<int> Insert()//-------------------SAVE
        {
            var cmd = new System.Data.SQLite.SQLiteCommand();
            // Property getters of T are invoked on a shallow copy of this, which works only when
            // this is a T.
            var o = MemberwiseClone();
            var type = typeof(T);
            var Ozellikler = type.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            string paramIsim = "";
            string paramDegeri = "";
            for (int i = 0; i < Ozellikler.Length; i++)
            {
                // Parameter numbers follow the property index, so the skipped Id leaves a gap;
                // e.g. if the properties are Id, Ad, Fiyat, the names are @P1 and @P2. Null values
                // are stored as empty strings.
                if (Ozellikler[i].Name == "Id") continue;//Primerkey geçir.
                var v = Ozellikler[i].GetValue(o, null);
                if (v == null) v = "";
                cmd.Parameters.AddWithValue("@P" + i, v);
                paramDegeri += $"{Ozellikler[i].Name},";
                paramIsim += $"@P{i},";
            }//hepsinin değerlerin al.
            cmd.CommandText = $"insert into {type.Name.Replace("Model", "")} ({(paramDegeri.TrimEnd(','))}) values ({(paramIsim.TrimEnd(','))});";
            var response = SqlBase.ExecuteReturnIdentity(cmd);
            // Id takes the result's Item so the object can be updated or deleted afterwards.
            this.Id = response.Item;
            return response;
        }

        public SqlResult<int> Update(string field)//-------------------Guncelle
        {
            var cmd = new System.Data.SQLite.SQLiteCommand();
            var o = MemberwiseClone();
            var type = typeof(T);
            // field must name a public instance property of T, and it serves both to read the
            // value and as the column name.
            var Ozelligi = type.GetProperty(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            cmd.Parameters.AddWithValue("@P0", Ozelligi.GetValue(o, null));
            cmd.Parameters.AddWithValue("@P1", this.Id);
            cmd.CommandText = $"update {type.Name.Replace("Model", "")} set {field}=@P0 where Id=@P1";
            return SqlBase.ExecuteWithResult(cmd);
        }

        /// <summary>
        /// Writes every non-Id property, with null stored as an empty string, to the row whose Id
        /// is embedded in the SQL text.
        /// </summary>
        public SqlResult<int> Update()//-------------------Guncelle
        {
            var cmd = new System.Data.SQLite.SQLiteCommand();
            var o = MemberwiseClone();
            var type = typeof(T);
            var Ozellikler = type.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty);
            string paramKod = "";
            for (int i = 0; i < Ozellikler.Length; i++)
            {
                if (Ozellikler[i].Name == "Id") continue;//Primerkey geçir.
                var v = Ozellikler[i].GetValue(o, null);
                if (v == null) v = "";
                cmd.Parameters.AddWithValue("@P" + i, v);
                paramKod += $"{Ozellikler[i].Name}=@P{i},";
            }
            cmd.CommandText = $"update {type.Name.Replace("Model", "")} set {(paramKod.TrimEnd(','))} where Id={this.Id}";
            return SqlBase.ExecuteWithResult(cmd);
        }

        public SqlResult<int> Delete()
        {
            // Deletes the row matching this object's Id; the static overload below takes the id
            // directly.
            var cmd = new System.Data.SQLite.SQLiteCommand { CommandText = $"delete from {typeof(T).Name.Replace("Model", "")} where Id={this.Id}" };
            return SqlBase.ExecuteWithResult(cmd);
        }
        public static SqlResult<int> Delete(int id)
        {
            var cmd = new System.Data.SQLite.SQLiteCommand { CommandText = $"delete from {typeof(T).Name.Replace("Model", "")} where Id={id}" };
            return SqlBase.ExecuteWithResult(cmd);
        }

        #endregion
        #region READ
        /// <summary>
        /// Returns default(T), null for classes, when no row matches. Otherwise it creates T with
        /// its parameterless constructor and fills it with ToClass.
        /// </summary>
        public static T Select(int id)
        {
            var dt = SqlBase.GetDataTable($"select * from {typeof(T).Name.Replace("Model", "")} where Id={id}");
            if (dt.Rows.Count == 0) return default;
            var obj = Activator.CreateInstance(typeof(T));
            dt.Rows[0].ToClass(obj);
            return (T)obj;
        }
        public static T SingleOrDefault()
        {
            // Uses limit 1 without ORDER BY, so the row returned is whichever one SQLite reads
            // first.
            var dt = SqlBase.GetDataTable($"select * from {typeof(T).Name.Replace("Model", "")} limit 1");
            if (dt.Rows.Count == 0) return default;
            var obj = Activator.CreateInstance(typeof(T));
            dt.Rows[0].ToClass(obj);
            return (T)obj;
        }
        public static System.Collections.Generic.List<T> SelectAll()
        {
            var dt = SqlBase.GetDataTable($"select * from {typeof(T).Name.Replace("Model", "")}");
            return dt.ToList<T>();
        }

        /// <summary>
        /// Loads the whole table, then filters in memory with FindAll.
        /// </summary>
        public static System.Collections.Generic.List<T> SelectAll(Predicate<T> match)
        {
            return SelectAll().FindAll(match);
        }

        #endregion--------------------------SELECT

    }
}
