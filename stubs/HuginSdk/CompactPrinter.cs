// Stand-in for the fiscal printer maker's SDK (Hugin.POS.CompactPrinter.FP300), which no registry
// here serves: only the members that OkcIntegrations calls. Each call goes to the device as one
// line "Method|arg|arg..." over the comm object (a connected Socket), and the device's answer
// line "error|status|params" is returned as it came.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Hugin.POS.CompactPrinter.FP300
{
    public enum IPProtocol
    {
        IPV4 = 1,
        IPV6 = 2
    }

    public class DeviceInfo
    {
        public IPAddress IP { get; set; }
        public IPProtocol IPProtocol { get; set; }
        public string Brand { get; set; }
        public string Model { get; set; }
        public int Port { get; set; }
        public string TerminalNo { get; set; }
        public string SerialNum { get; set; }
        public string Version { get; set; }
    }

    public interface ICompactPrinter
    {
        string FiscalRegisterNo { get; set; }
        int LogerLevel { get; set; }
        int PrinterBufferSize { get; }
        bool Connect(object commObj, DeviceInfo deviceInfo);
        void SetCommObject(object commObj);
        DateTime GetDateTime();
        string CheckPrinterStatus();
        string PrintDocumentHeader();
        string PrintItem(int pluNo, decimal quantity, decimal price, string name, string barcode, int deptId, int weighable);
        string PrintDepartment(int deptId, decimal quantity, decimal price, string name, int weighable);
        string PrintSubtotal(bool stopPayment);
        string PrintAdjustment(int adjustmentType, decimal amount, int percentage);
        string PrintPayment(int paymentType, int index, decimal paidTotal);
        string GetEFTAuthorisation(decimal amount, int installment, string cardNumber);
        string CloseReceipt(bool slipCopy);
        string VoidReceipt();
        string VoidEFTPayment(int acquierID, int batchNo, int stanNo);
        string OpenDrawer();
        string SaveProduct(int productId, string name, int deptId, decimal price, int weighable, string barcode, int subCatId);
        string PrintJSONDocumentDeptOnly(string jsonStr);
        string PrintXReport(int copy);
        string PrintZReport();
        string PrintEndDayReport();
        string PrintPeriodicZZReport(int firstZ, int lastZ, int copy, bool detail);
        string PrintPeriodicDateReport(DateTime firstDay, DateTime lastDay, int copy, bool detail);
        string PrintXPluReport(int firstPLU, int lastPLU, int copy);
        string PrintSystemInfoReport(int copy);
        string PrintReceiptTotalReport(int copy);
        string PrintEJDetail(int copy);
        string PrintEJPeriodic(int firstZId, int firstDocId, int lastZId, int lastDocId, int copy);
        string PrintEJPeriodic(DateTime startDate, DateTime endDate, int copy);
        string PrintEJPeriodic(DateTime date, int copy);
        string ClearError();
    }

    public class CompactPrinter : ICompactPrinter
    {
        private Socket socket;
        private StreamReader reader;

        public string FiscalRegisterNo { get; set; }
        public int LogerLevel { get; set; }
        public int PrinterBufferSize { get; private set; }

        public bool Connect(object commObj, DeviceInfo deviceInfo)
        {
            SetCommObject(commObj);
            var cevap = Gonder("Connect", FiscalRegisterNo, deviceInfo.Brand, deviceInfo.Model, deviceInfo.TerminalNo,
                deviceInfo.SerialNum, deviceInfo.Version);
            var alanlar = cevap.Split('|');
            if (alanlar[0] != "0") return false;
            PrinterBufferSize = alanlar.Length > 2 ? int.Parse(alanlar[2]) : 0;
            return true;
        }

        public void SetCommObject(object commObj)
        {
            var yeni = (Socket)commObj;
            if (yeni == socket) return;
            socket = yeni;
            reader = new StreamReader(new NetworkStream(socket, false), Encoding.UTF8);
        }

        public DateTime GetDateTime()
        {
            var alanlar = Gonder("GetDateTime").Split('|');
            return DateTime.ParseExact(alanlar[2], "s", CultureInfo.InvariantCulture);
        }

        public string CheckPrinterStatus() => Gonder("CheckPrinterStatus");
        public string PrintDocumentHeader() => Gonder("PrintDocumentHeader");
        public string PrintItem(int pluNo, decimal quantity, decimal price, string name, string barcode, int deptId, int weighable)
            => Gonder("PrintItem", pluNo, quantity, price, name, barcode, deptId, weighable);
        public string PrintDepartment(int deptId, decimal quantity, decimal price, string name, int weighable)
            => Gonder("PrintDepartment", deptId, quantity, price, name, weighable);
        public string PrintSubtotal(bool stopPayment) => Gonder("PrintSubtotal", stopPayment);
        public string PrintAdjustment(int adjustmentType, decimal amount, int percentage) => Gonder("PrintAdjustment", adjustmentType, amount, percentage);
        public string PrintPayment(int paymentType, int index, decimal paidTotal) => Gonder("PrintPayment", paymentType, index, paidTotal);
        public string GetEFTAuthorisation(decimal amount, int installment, string cardNumber) => Gonder("GetEFTAuthorisation", amount, installment, cardNumber);
        public string CloseReceipt(bool slipCopy) => Gonder("CloseReceipt", slipCopy);
        public string VoidReceipt() => Gonder("VoidReceipt");
        public string VoidEFTPayment(int acquierID, int batchNo, int stanNo) => Gonder("VoidEFTPayment", acquierID, batchNo, stanNo);
        public string OpenDrawer() => Gonder("OpenDrawer");
        public string SaveProduct(int productId, string name, int deptId, decimal price, int weighable, string barcode, int subCatId)
            => Gonder("SaveProduct", productId, name, deptId, price, weighable, barcode, subCatId);
        public string PrintJSONDocumentDeptOnly(string jsonStr) => Gonder("PrintJSONDocumentDeptOnly", jsonStr);
        public string PrintXReport(int copy) => Gonder("PrintXReport", copy);
        public string PrintZReport() => Gonder("PrintZReport");
        public string PrintEndDayReport() => Gonder("PrintEndDayReport");
        public string PrintPeriodicZZReport(int firstZ, int lastZ, int copy, bool detail) => Gonder("PrintPeriodicZZReport", firstZ, lastZ, copy, detail);
        public string PrintPeriodicDateReport(DateTime firstDay, DateTime lastDay, int copy, bool detail) => Gonder("PrintPeriodicDateReport", firstDay, lastDay, copy, detail);
        public string PrintXPluReport(int firstPLU, int lastPLU, int copy) => Gonder("PrintXPluReport", firstPLU, lastPLU, copy);
        public string PrintSystemInfoReport(int copy) => Gonder("PrintSystemInfoReport", copy);
        public string PrintReceiptTotalReport(int copy) => Gonder("PrintReceiptTotalReport", copy);
        public string PrintEJDetail(int copy) => Gonder("PrintEJDetail", copy);
        public string PrintEJPeriodic(int firstZId, int firstDocId, int lastZId, int lastDocId, int copy) => Gonder("PrintEJPeriodic", firstZId, firstDocId, lastZId, lastDocId, copy);
        public string PrintEJPeriodic(DateTime startDate, DateTime endDate, int copy) => Gonder("PrintEJPeriodic", startDate, endDate, copy);
        public string PrintEJPeriodic(DateTime date, int copy) => Gonder("PrintEJPeriodic", date, copy);
        public string ClearError() => Gonder("ClearError");

        private string Gonder(string komut, params object[] args)
        {
            if (socket == null) throw new InvalidOperationException("Yazarkasa bağlantısı yok.");
            var sb = new StringBuilder(komut);
            foreach (var arg in args)
            {
                string metin = arg is DateTime t ? t.ToString("s", CultureInfo.InvariantCulture)
                    : Convert.ToString(arg, CultureInfo.InvariantCulture);
                sb.Append('|').Append((metin ?? "").Replace("|", "/").Replace("\n", " "));
            }
            sb.Append('\n');
            socket.Send(Encoding.UTF8.GetBytes(sb.ToString()));
            var cevap = reader.ReadLine();
            if (cevap == null) throw new IOException("Yazarkasa bağlantısı kapandı.");
            return cevap;
        }
    }
}
