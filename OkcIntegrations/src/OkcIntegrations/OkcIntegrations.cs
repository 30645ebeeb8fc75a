/*
 * Defines the settings object and the IOkc implementations that send a SatisHareketi to a device.
 * OkcParams carries connection settings, filled by property or by a positional constructor.
 * OkcVerifone and OkcIngenico report Started as false, while OkcHugin does its work through a
 * Receipt object that it creates with itself as the IBridge. For OkcHugin the required order is
 * SetOkcParams, which validates the serial, then Connect, which opens a TCP link and pairs the
 * printer; only after that is Started true and FisYazdir able to print. Print failures go to
 * LastError and void the open receipt, while a lost link is thrown.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;

using OkcIntegrations.Entity;
using OkcIntegrations.Common;

using Hugin.Common;
using Hugin.POS.CompactPrinter.FP300;
using Hugin.Helper;

namespace OkcIntegrations
{
    public class OkcParams
    {
        public OkcParams() { }

        // 0: okc tip / 1: serial / 2: tcp_port / 3: tcp_ip / 4: tcp_host_ip / 5: eft_pos_aktif
        public OkcParams(params object[] prm) {

            if (prm.Length > 0) this.OkcTip = (int)prm[0];
            if (prm.Length > 1) this.OkcSerial = (string)prm[1];
            if (prm.Length > 2) TcpPort = (int)prm[2];
            if (prm.Length > 3) TcpIp = (string)prm[3];
            if (prm.Length > 4) TcpHostIp = (string)prm[4];
            if (prm.Length > 5) EftPosAktif = (bool)prm[5]; 
        }

        public int OkcTip { get; set; }
        public string OkcSerial { get; set; }
        public int TcpPort { get; set; }
        public string TcpIp { get; set; }
        public string TcpHostIp { get; set; }
        public string ComPort { get; set; }
        public string TrmSerial { get; set; }

        public bool EftPosAktif { get; set; }
        public bool OtoCekmeceAc { get; set; }
        public decimal FisLimiti { get; set; }
    }

    #region Verifone

    /// <summary>
    /// Started is always false here; RaporYazTarihArali, FisIptal and OdemeIptal throw
    /// NotSupportedException, FisYazdir returns true, and the other Fis methods return false.
    /// </summary>
    class OkcVerifone : IOkc
    {
        OkcParams okcParams;

        public string LastError { get; set; }

        public bool Started
        {
            get
            {
                return false;
            }
        }

        public void SetOkcParams(OkcParams prm) {
            okcParams = prm;
        }
        public void RaporYaz(string tip)    {
            switch (tip.ToUpper()) {
                case "X":
                    break;
                case "Z":
                    break;
            }
        }
        public void Disconnect() { }
        public void Connect(){ }
        public bool FisYazdir(SatisHareketi satis) {
            foreach (Odeme o in satis.Odemeler) {
                if (o.OdemeTipi == OdemeTipleri.KrediKarti & okcParams.EftPosAktif) { }
                else { }
            }
            return true;
        }
        public bool FisOdemeIsle(Odeme odeme) { return false; }
        public bool FisKalemiYazdir(SatisKalemi kalem) { return false; }

        public bool FisiBaslat() { return false;  }
        public bool FisSonlandir() { return false; }

        public void ConnectionCheck(){}
        public void CekmeceAc() { }
        public void RaporYazTarihArali(DateTime d1, DateTime d2, int copy, bool detayrapor) { throw new NotSupportedException(); }
        public void FisIptal() { throw new NotSupportedException(); }
        public void OdemeIptal(int acquierID, int batchNo, int siraNo) { throw new NotSupportedException(); }
        public void AraToplam() { }
    }

    #endregion

    #region Ingenico

    /// <summary>
    /// Has the same members and results as OkcVerifone, but is public.
    /// </summary>
    public class OkcIngenico : IOkc
    {
        OkcParams okcParams;

        public string LastError { get; set; }

        public bool Started
        {
            get
            {
                return false;
            }
        }

        public void SetOkcParams(OkcParams prm)
        {
            okcParams = prm;
        }
        public void RaporYaz(string tip)
        {
            switch (tip.ToUpper())
            {
                case "X":
                    break;
                case "Z":
                    break;
            }
        }
        public void Disconnect() { }
        public void Connect() { }
        public bool FisYazdir(SatisHareketi satis)
        {
            foreach (Odeme o in satis.Odemeler)
            {
                if (o.OdemeTipi == OdemeTipleri.KrediKarti & okcParams.EftPosAktif)
                {
                }
                else
                {
                }
            }
            return true;
        }
        public bool FisOdemeIsle(Odeme odeme) { return false; }
        public bool FisKalemiYazdir(SatisKalemi kalem) { return false; }

        public bool FisiBaslat() { return false; }
        public bool FisSonlandir() { return false; }

        public void ConnectionCheck() { }
        public void CekmeceAc() { }
        public void RaporYazTarihArali(DateTime d1, DateTime d2, int copy, bool detayrapor) { throw new NotSupportedException(); }
        public void FisIptal() { throw new NotSupportedException(); }
        public void OdemeIptal(int acquierID, int batchNo, int siraNo) { throw new NotSupportedException(); }
        public void AraToplam() { }
    }

    #endregion

    #region Hugin

    class OkcHugin : IBridge, IOkc
    {
        /// <summary>
        /// Static, so it is shared by every OkcHugin in the process: after one successful pairing,
        /// later connections skip printer.Connect and only hand over the new link.
        /// </summary>
        static bool isMatchedBefore;
        /// <summary>
        /// Static; set by SetFiscalId and used as the printer's FiscalRegisterNo on each
        /// MatchExDevice call.
        /// </summary>
        static string fiscalId;

        /// <summary>
        /// Created once per instance with this object as its IBridge, whose Connection and Printer
        /// properties return the fields that Connect fills.
        /// </summary>
        private readonly Receipt receipt;
        OkcParams okcParams;
        ICompactPrinter printer;
        IConnection conn;

        public IConnection Connection
        {
            get { return conn; }
        }
        public ICompactPrinter Printer
        {
            get { return printer; }
        }

        public void Log(string log)
        {
        }
        public void Log() { }
        /// <summary>
        /// Evaluates as conn != null &amp;&amp; (conn.IsOpen &amp; isMatchedBefore), because &amp;
        /// binds tighter than &amp;&amp;, so a null conn stops evaluation before IsOpen is read.
        /// </summary>
        public bool Started
        {
            get
            {
                // bağlantı açık olsa bile printer eşleştirmesi atlanabilmektedir
                return conn != null && conn.IsOpen & isMatchedBefore;
            }
        }
        public string LastError { get; set; }

        public OkcHugin()
        {
            receipt = new Receipt(this);
        }

        /// <summary>
        /// Turns a nonzero device code into text through EnumHelper, for exception messages and
        /// LastError.
        /// </summary>
        private string GetHuginError(int errorCode)
        {
            return EnumHelper.GetError(errorCode);
        }

        #region Helper metotları

        /// <summary>
        /// raporyaz için yardımcı metot
        /// </summary>
        /// <param name="tip">X, Z ya da G</param>
        public void RaporYaz(string tip)
        {
            try
            {
                int error = 0;

                // Letters are matched case-insensitively; an unknown letter calls nothing, leaves
                // error at 0 and returns quietly, and a null tip throws.
                switch (tip.ToUpper())
                {
                    case "X":
                        int rapor_tipi = 3;
                        error = receipt.PrintXReport(rapor_tipi);
                        break;
                    case "Z":
                        error = receipt.PrintZReport();
                        break;
                    case "G":
                        error = receipt.PrintEndDayReport();
                        break;
                }

                // Only positive codes count as errors, and they become an exception carrying the
                // library's text.
                if (error > 0)
                {
                    throw new Exception(GetHuginError(error));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void RaporYazTarihArali(DateTime d1, DateTime d2, int copy, bool detayrapor)
        {
            try
            {
                receipt.PrintPeriodicDateReport(d1, d2, copy, detayrapor);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void CekmeceAc() { receipt.OpenDrawer(); }
        public void AraToplam() { receipt.PrintSubtotal(); }
        /// <summary>
        /// Does nothing when no connection exists; otherwise closes and nulls conn, which makes
        /// Started false.
        /// </summary>
        public void Disconnect()
        {
            if (conn != null)
            {
                conn.Close();
                conn = null;
            }
        }

        public void SetFiscalId()
        {
            // The part after the first two characters must parse to a whole number from 1 to
            // 99999999, e.g. two letters followed by 00001234 gives 1234 and passes. Non-digits
            // throw FormatException, a serial of fewer than two characters throws, and a number
            // beyond int range throws OverflowException. Only after these checks is the whole
            // serial stored.
            int fiscalId_lastPart = int.Parse(okcParams.OkcSerial.Substring(2));
            if (fiscalId_lastPart == 0 || fiscalId_lastPart > 99999999) throw new Exception("Geçersiz mali numara.");

            fiscalId = okcParams.OkcSerial;
        }
        /// <summary>
        /// Builds the DeviceInfo used for pairing, then does a full pairing on the first call in
        /// the process, or only reattaches the link on later calls; it does nothing when conn is
        /// not open.
        /// </summary>
        void MatchExDevice()
        {
            FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
            // Takes the first eight characters of TrmSerial, which throws if it is shorter, and a
            // fixed default when TrmSerial is blank.
            string serial = String.IsNullOrWhiteSpace(okcParams.TrmSerial) ? "ABC12345" : okcParams.TrmSerial.Substring(0, 8);

            // TcpHostIp must be a valid IP literal or IPAddress.Parse throws; Version is the
            // short-format date on which this assembly file was last written.
            DeviceInfo di = new DeviceInfo
            {
                IP = IPAddress.Parse(okcParams.TcpHostIp),
                IPProtocol = (IPProtocol)1,
                Brand = "HUGIN",
                Model = "HUGIN COMPACT",
                Port = okcParams.TcpPort,
                TerminalNo = okcParams.OkcSerial,
                SerialNum = serial,
                Version = fi.LastWriteTime.ToShortDateString()
            };

            if (conn.IsOpen)
            {
                try
                {
                    // A new printer object is created on every call, even when pairing is skipped.
                    printer = new CompactPrinter { FiscalRegisterNo = fiscalId, LogerLevel = 6 };

                    if (isMatchedBefore)
                    {
                        Printer.SetCommObject(conn.ToObject());
                    }
                    else
                    {
                        // A failed pairing throws here, so isMatchedBefore stays false and the
                        // next Connect tries the full pairing again.
                        if (!printer.Connect(conn.ToObject(), di)) throw new OperationCanceledException("Eşleşme yapılamadı!");

                        // The connection's buffer size is set to the size the printer reports
                        // before the link is handed to the printer.
                        if (printer.PrinterBufferSize != conn.BufferSize)
                        {
                            conn.BufferSize = printer.PrinterBufferSize;
                        }
                        printer.SetCommObject(conn.ToObject());
                        isMatchedBefore = true;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        #endregion

        /// <summary>
        /// Any exception from the status check is swallowed and the link is closed, so callers see
        /// the failure only as Started turning false.
        /// </summary>
        public void ConnectionCheck()
        {
            try
            {
                receipt.CheckStatus();
            }
            catch
            {
                Disconnect();
            }
        }
        /// <summary>
        /// okcParams is stored first, then the serial is checked; a bad OkcSerial throws here and
        /// leaves the static fiscalId unchanged.
        /// </summary>
        public void SetOkcParams(OkcParams prm) {
            okcParams = prm;
            SetFiscalId();
        }
        public void Connect()
        {
            // A connection still open from before is closed, not left behind.
            Disconnect();
            // TcpIp and TcpPort select the device link, while TcpHostIp goes only into the
            // DeviceInfo used for pairing.
            conn = new TCPConnection(okcParams.TcpIp, okcParams.TcpPort);

            Connection.Open();

            if (!Connection.IsOpen) throw new Exception("Yazarkasa ile bağlantı sağlanamadı!");

            // Pairing needs an open connection, so it has to follow Open; a failed pairing closes it.
            try { MatchExDevice(); }
            catch { Disconnect(); throw; }
        }
        public bool FisYazdirJson(SatisHareketi satisfisi)
        {
            try
            {
                string jsonstr = "";

                int fisyazdirilacakmi = receipt.PrintJSONDocumentDeptOnly(jsonstr);
                if (fisyazdirilacakmi > 0) throw new Exception(GetHuginError(fisyazdirilacakmi));

                return true;
            }
            catch (Exception ex)
            {
                // Handles failures in the same way as FisYazdir.
                if (ex.Message == "~")
                {
                    Disconnect();
                    throw ex;
                }

                LastError = ex.Message;
                if (Started) { FisIptal(); }
            }
            return false;
        }
        /// <summary>
        /// Prints a whole receipt in the order the device needs: start, every item, an optional
        /// receipt-level adjustment after a subtotal, every payment, then finish. Returns true on
        /// success and false on any device error.
        /// </summary>
        public bool FisYazdir(SatisHareketi satisfisi)
        {
            try
            {
                // The "~" message marks the not-connected case so the catch block can tell it
                // apart from device errors; the null and empty checks come before StartReceipt, so
                // no receipt is opened for them.
                if (!Started) throw new Exception("~");
                if (satisfisi == null) throw new Exception("Satış hareketi bulunamadı");
                if (satisfisi.SatisKalemleri.Count == 0) throw new Exception("Fiş kalemi bulunamadı");

                int errorstart = receipt.StartReceipt();
                if (errorstart > 0) throw new Exception("Fiş Başlatma Hatası\n" + GetHuginError(errorstart));

                // Items are sent in list order; lines added with the Urun overload sit at the
                // front, so the newest line prints first.
                foreach (SatisKalemi kalem in satisfisi.SatisKalemleri)
                {
                    int errorsale = receipt.SaleDepartment(kalem);
                    if (errorsale > 0) throw new Exception("Ürün Eklenirken Hata Algılandı\n" + GetHuginError(errorsale));
                }

                if (satisfisi.FisBazindaIndirim != null)
                {
                    // A subtotal is printed before the adjustment, and the adjustment is sent only
                    // when IndirimEkle was called.
                    AraToplam();

                    int errorindirim = receipt.PrintAdjustment(satisfisi.FisBazindaIndirim);
                    if (errorindirim > 0) throw new Exception("İndirim Eklenirken Hata Algılandı\n" + GetHuginError(errorindirim));
                }

                int errorpayment = 0;
                foreach (Odeme odeme in satisfisi.Odemeler)
                {
                    // Credit card payments go to PosPayment only when EftPosAktif is set;
                    // otherwise Payment gets the amount and the OdemeTipi value as an int. Both
                    // operands of & are evaluated.
                    if (odeme.OdemeTipi == OdemeTipleri.KrediKarti & okcParams.EftPosAktif)
                        errorpayment = receipt.PosPayment(odeme.Tutar);
                    else
                        errorpayment = receipt.Payment(odeme.Tutar, (int)odeme.OdemeTipi);

                    if (errorpayment > 0) throw new Exception("Ödeme İşlenirken Hata Algılandı\n" + GetHuginError(errorpayment));
                }

                int error = receipt.FinishReceipt();
                if (error > 0)  throw new Exception("Fiş Bitirme Hatası\n" + GetHuginError(error));
                
                return true;
            }
            catch (Exception ex)
            {
                // Only the not-connected case escapes as an exception, after Disconnect. Device
                // errors are kept in LastError, and the open receipt is voided while Started still
                // holds, so the caller gets false.
                if (ex.Message == "~")
                {
                    Disconnect();
                    throw ex;
                }

                LastError = ex.Message;
                if (Started) { FisIptal(); }
            }
            return false;
        }

        public void FisIptal() { receipt.VoidReceipt(); }
        public void OdemeIptal(int acquierID, int batchNo, int siraNo) { receipt.VoidEFTPayment(acquierID, batchNo, siraNo);  }
        /// <summary>
        /// The helper methods below return false on an error and leave its text in LastError.
        /// </summary>
        public bool FisiBaslat()
        {
            int error = receipt.StartReceipt();
            // Here any nonzero code, negative ones included, counts as a failure, whereas the
            // other helpers test for a positive code.
            if (error != 0)
            {
                LastError = GetHuginError(error);
                return false;
            }
            return true;
        }
        public bool FisKalemiYazdir(SatisKalemi kalem)
        {
            // Uses SaleItem, whereas FisYazdir sends items with SaleDepartment.
            int error = receipt.SaleItem(kalem);
            if (error > 0)
            {
                LastError = GetHuginError(error);
                return false;
            }
            return true;
        }
        public bool FisOdemeIsle(Odeme odeme)
        {
            int error;
            // Routes payments in the same way as FisYazdir: PosPayment for credit cards with
            // EftPosAktif set, and Payment otherwise.
            if (odeme.OdemeTipi == OdemeTipleri.KrediKarti & okcParams.EftPosAktif)
                error = receipt.PosPayment(odeme.Tutar);
            else
                error = receipt.Payment(odeme.Tutar, (int)odeme.OdemeTipi);
            if (error > 0)
            {
                LastError = GetHuginError(error);
                return false;
            }
            return true;
        }
        public bool FisIndirimIsle(Indirim ind)
        {
            // Prints a subtotal first, matching the order FisYazdir uses before an adjustment.
            AraToplam();
            int error = receipt.PrintAdjustment(ind);
            if (error > 0)
            {
                LastError = GetHuginError(error);
                return false;
            }
            return true;
        }
        public bool FisSonlandir()
        {
            int error = receipt.FinishReceipt();
            if (error > 0)
            {
                LastError = GetHuginError(error);
                return false;
            }
            return true;
        }
    }

    #endregion
}
