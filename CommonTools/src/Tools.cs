/*
 * Static helpers for QR code images, paths under the program folder, binary, JSON and XML
 * conversion, and machine details such as the motherboard serial and the local IPv4 address. The
 * methods share no state and can be called in any order.
 */
using System;
using ZXing;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using Newtonsoft.Json;

namespace Common.Tools
{
    public class Tools
    {
        /// <summary>
        /// Returns a square image boyut pixels wide, or null for an empty value or any encoding
        /// failure. The result is copied into a new Bitmap because the written one is disposed by
        /// the using block.
        /// </summary>
        public static Image CreateQrCode(string value, int boyut=150)
        {


            if (value.IsNullOrEmpty()) return null;

            try
            {
                BarcodeWriter barcodewriter = new BarcodeWriter
                {
                    Format = BarcodeFormat.QR_CODE,
                    Options = new ZXing.QrCode.QrCodeEncodingOptions
                    {
                        DisableECI = true,
                        PureBarcode = true,
                        CharacterSet = "UTF-8",
                        Width = boyut,
                        Height = boyut
                    }
                };


                using (Bitmap yazilan = barcodewriter.Write(value))
                {
                    return new Bitmap(yazilan);
                }
            }
            catch
            {
                return null;
            }
        }



        /// <summary>
        /// Combines the parts, then roots them at the executable's folder. As with Path.Combine, a
        /// part that is itself an absolute path replaces everything before it.
        /// </summary>
        public static string GetPath(params string[] paths)
        {
            return System.IO.Path.Combine(Application.StartupPath, System.IO.Path.Combine(paths));
        }

        public static void DizinKontrol(params string[] paths)
        {
            string path = GetPath(paths);
            if (!Directory.Exists(path))Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Returns null for null input; otherwise the object's type must be marked serializable, or
        /// Serialize throws.
        /// </summary>
        public static byte[] BinarySerialize(object obj)
        {
            if (obj == null) return null;
            BinaryFormatter bFormatter = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                bFormatter.Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Returns the SerialNumber of the first Win32_BaseBoard instance, or a fixed string when
        /// WMI returns no instance or throws.
        /// </summary>
        public static string GetAnakartId()
        {
            try
            {
                ManagementObjectSearcher myAnakartSeri = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
                ManagementObjectCollection myAnakartInfo = myAnakartSeri.Get();
                foreach (ManagementObject obj in myAnakartInfo)
                {
                    return (string)obj["SerialNumber"];
                }
                return "ABC12345".ToString();
            }
            catch
            {
                return "ABC12345".ToString();
            }

        }

        public static string GetLocalTcpIp()
        {
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            return IPAddress.Loopback.ToString();
        }


        /// <summary>
        /// Returns default(T) for null input; the cast throws InvalidCastException when the stored
        /// object is not a T.
        /// </summary>
        public static T BinaryDeSerialize<T>(byte[] bytes)
        {
            if (bytes == null) return default(T);
            BinaryFormatter bFormatter = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                object result = bFormatter.Deserialize(ms);
                return (T)result;
            }
        }
        /// <summary>
        /// Setting XmlResolver to null stops the document from fetching external DTDs or entities.
        /// Empty text returns null, and malformed text throws XmlException.
        /// </summary>
        public static XmlElement GetXmlDocumentElement(string strXDoc)
        {
            if (strXDoc.IsNullOrEmpty()) return null;
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.LoadXml(strXDoc);

            return xDoc.DocumentElement;
        }

        public static T JsonDeSerialize<T>(string content)
        {
            return JsonConvert.DeserializeObject<T>(content);
        }
        /// <summary>
        /// Output is indented. Null input returns null rather than the text "null" that
        /// SerializeObject would produce.
        /// </summary>
        public static string JsonSerialize(object content)
        {
            if (content == null)return null;
            return JsonConvert.SerializeObject(content, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Reads the first four bytes of ToByteArray's result as an int in the machine's byte order
        /// and returns its decimal text; fewer than four bytes throws ArgumentException.
        /// </summary>
        public static string ToDigit(string pgmAppId)
        {
            byte[] bytes = pgmAppId.ToByteArray();
            int number = BitConverter.ToInt32(bytes, 0);
            return number.ToString();
        }
    }
}
