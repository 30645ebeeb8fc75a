/*
 * Keeps a static, process-wide list of per-machine client records and decides whether the current
 * machine is activated. SetClientData must run first: it loads ClientList from Params.ClientData,
 * finds or adds the record whose ClientId equals Tools.GetAnakartId(), and sets IsActivated. A key
 * is valid when it matches a code derived from that ClientId: the MD5 hex product code is passed
 * through DESProvider.EncryptData, hashed again and grouped in fours. SetCurrentActCode stores and
 * rechecks a key and then persists the whole list, while the two Kontrol methods open
 * ActivationBox only while IsActivated is false.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Common.Tools
{
    public class Activations
    {
        /// <summary>
        /// Shared by every member below and null until SetClientData runs, so DefaultClient and
        /// IsClient fail before then.
        /// </summary>
        public static List<ActvdClient> ClientList;

        /// <summary>
        /// When the stored list starts empty, the machine that first runs SetClientData is added at
        /// index 0 and becomes the default.
        /// </summary>
        public static ActvdClient DefaultClient
        {
            get
            {
                return ClientList[0];
            }
        }

        public static ActvdClient CurrentClient { get; internal set; }

        public static bool IsClient
        {
            get
            {
                // Compares ClientId values, so it needs CurrentClient set; true on any machine
                // other than the one stored at index 0.
                return DefaultClient.ClientId != CurrentClient.ClientId;
            }
        }

        public static bool IsActivated { get; set; }

        /// <summary>
        /// Returns the SerialNumber of the last Win32_BaseBoard instance WMI reports, or an empty
        /// string when the query returns none.
        /// </summary>
        public static string GetMBId()
        {
            ManagementObjectSearcher objCmd = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            ManagementObjectCollection objMOC = objCmd.Get();

            string strSerialNo = "";

            foreach (ManagementObject objMO in objMOC)
            {
                strSerialNo = (string)(objMO["SerialNumber"]);
            }

            return strSerialNo;
        }

        /// <summary>
        /// ASCII-encodes s, so non-ASCII characters are hashed as '?', and formats the 16-byte MD5
        /// through GetHexString.
        /// </summary>
        private static string GetHash(string s)
        {
            MD5 md5 = new MD5CryptoServiceProvider();

            ASCIIEncoding encoding = new ASCIIEncoding();

            byte[] bytes = encoding.GetBytes(s);

            return GetHexString(md5.ComputeHash(bytes));
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits, high nibble first, with a dash after every
        /// second byte except the last. Example: 0x3A, 0x0F, 0xB2 gives "3A0F-B2"; a 16-byte hash
        /// gives 8 groups of 4 digits, 39 characters.
        /// </summary>
        private static string GetHexString(byte[] bt)
        {
            string s = string.Empty;

            for (int i = 0; i < bt.Length; i++)
            {
                byte b = bt[i];

                int n, n1, n2;

                n = (int)b;

                // n1 is the low nibble and n2 the high nibble; values 10 to 15 map to 'A' to 'F'.
                n1 = n & 15;

                n2 = (n >> 4) & 15;

                if (n2 > 9)
                {
                    s += ((char)(n2 - 10 + (int)'A')).ToString();
                }
                else
                {
                    s += n2.ToString();
                }

                if (n1 > 9)
                {
                    s += ((char)(n1 - 10 + (int)'A')).ToString();
                }
                else
                {
                    s += n1.ToString();
                }

                if ((i + 1) != bt.Length && (i + 1) % 2 == 0)
                {
                    s += "-";
                }
            }

            return s;
        }

        /// <summary>
        /// Encrypts the product code with DESProvider, hashes the result to 32 hex characters with
        /// ConvertToMD5, then inserts a dash after every fourth character except the last, giving 8
        /// groups of 4 (39 characters).
        /// </summary>
        public static string GetActCode(string pcode)
        {
            DESProvider dp = new DESProvider();

            string s = ConvertToMD5(dp.EncryptData(pcode));

            string o = "";
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                o += c.ToString();

                if (i < s.Length - 1 && (i + 1) % 4 == 0)
                {
                    o += "-";
                }
            }
            return o;
        }

        public static string GetDefaultActCode()
        {
            return GetActCode(GetDefaultProductCode());
        }

        public static string GetCurrentActCode()
        {
            return GetActCode(GetCurrentProductCode());
        }

        /// <summary>
        /// The key is stored before it is validated, and the entire ClientList is serialized back,
        /// so even a key that fails the check is persisted.
        /// </summary>
        public static void SetCurrentActCode(string key)
        {
            CurrentClient.ActKey = key;
            IsActivated = IsValidActKey(key);
            Params.ClientData = Tools.BinarySerialize(ClientList);
        }

        /// <summary>
        /// Ignores dashes, case and surrounding whitespace of the entered key, so "abcd1234..."
        /// matches "ABCD-1234-...".
        /// </summary>
        private static bool IsValidActKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                return false;

            string expected = GetCurrentActCode().Replace("-", "");
            return string.Equals(key.Replace("-", "").Trim(), expected, StringComparison.OrdinalIgnoreCase);
        }

        public static string GetCurrentProductCode()
        {
            return GetHash(CurrentClient.ClientId);
        }

        public static string GetDefaultProductCode()
        {
            return GetHash(DefaultClient.ClientId);
        }

        /// <summary>
        /// Deserializes only while ClientList is null, so later calls reuse the in-memory list; a
        /// null result becomes an empty list.
        /// </summary>
        public static void SetClientData()
        {
            string firmano = Tools.ToDigit(Params.FirmaID);

            if (ClientList == null)
                ClientList = Tools.BinaryDeSerialize<List<ActvdClient>>(Params.ClientData);

            if (ClientList == null)
                ClientList = new List<ActvdClient>();

            CurrentClient = ClientList.Find(x => x.ClientId == Tools.GetAnakartId());

            // First run on this machine: a new record is added and the list is saved at once.
            if (CurrentClient == null)
            {
                CurrentClient = new ActvdClient() { ClientId = Tools.GetAnakartId() };
                ClientList.Add(CurrentClient);
                Params.ClientData =Tools.BinarySerialize(ClientList);
            }

            string actkey = CurrentClient.ActKey;

            IsActivated = IsValidActKey(actkey);
        }

        /// <summary>
        /// Starts at 5 so the first unactivated call shows ActivationBox and resets to 0; the next
        /// five calls only count up, and the sixth shows it again.
        /// </summary>
        private static int ActKntrCount = 5;
        public static void AktivasyonCountKontrol()
        {
            if (IsActivated)
                return;

            if (ActKntrCount == 5)
            {
                ActKntrCount = 0;
                ActivationBox.Showw();
            }
            else
                ActKntrCount++;
        }

        /// <summary>
        /// Unlike the counted check, shows a self-closing notice and ActivationBox on every call
        /// while not activated.
        /// </summary>
        public static void AktivasyonForcedKontrol()
        {
            if (IsActivated)
                return;

                MsgBoxEx.ShowAutoClose("Bu işlem Aktivasyon Gerektirir.\nLütfen Programı Etkinleştiriniz.");

                ActivationBox.Showw();
        }

        /// <summary>
        /// Yields 32 uppercase hex characters with no separators, unlike GetHexString.
        /// </summary>
        public static string ConvertToMD5(string text)
        {
            byte[] md5Bytes = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(text));

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < md5Bytes.Length; i++)
                sb.Append(md5Bytes[i].ToString("X2"));

            return sb.ToString();
        }
    }
}
