/*
 * Wraps a device bridge and turns each cash register operation into one call on bridge.Printer,
 * reducing the device's pipe-separated reply to an integer result code. Most public methods hand
 * the raw reply to CPResponse.GetErrorCode, which parses the field before the first '|' and
 * returns -1 for a null or empty reply; any parse or device exception goes straight to the caller.
 * The report methods, SaveProduct and the private ...Old methods instead build a full CPResponse,
 * pass the code and its EnumHelper description to WriteLog, and turn any exception into -1.
 * CheckStatus signals failure by throwing, and ParseResponse reads the reply's extra fields in a
 * fixed order through GetNextParam. The class holds no state besides the bridge, so it enforces no
 * order of receipt calls.
 */
using System;
using OkcIntegrations.Entity;
using Hugin.Common;

namespace Hugin.Helper
{
    /// <summary>
    /// POS üretici firması ile, cihaza mesaj göndermek için kullanılan interface
    /// </summary>
    public class Receipt
    {
        /// <summary>
        /// The only state in the class. Every method goes through its Printer property or its Log
        /// method.
        /// </summary>
        private readonly Hugin.Common.IBridge bridge;
        
        /// <summary>
        /// The bridge is stored without a null check, so a null argument only fails later, with a
        /// NullReferenceException on the first method that touches bridge.Printer or bridge.Log.
        /// </summary>
        public Receipt(Hugin.Common.IBridge paramBridge)
        {
            bridge = paramBridge;
        }

        /// <summary>
        /// Bağlı Cihazdan tarih-saat bilgilerini alır.
        /// </summary>
        /// <returns>Tarih Saat Bilgisi</returns>
        public DateTime GetDateTime()
        {
            // Returns the device's value directly, with no reply string to parse and no error
            // code, so any failure surfaces as an exception from the printer call.
            return bridge.Printer.GetDateTime();
        }

        /// <summary>
        /// Yeni bir fi&#351; kesmeye başlanır.
        /// </summary>
        /// <returns></returns>
        public int StartReceipt()
        {
            // Pass-through pattern used by most public methods: the reply string goes to
            // CPResponse.GetErrorCode. For example, a reply of "0|1234|..." yields 0, a null or
            // empty reply yields -1, and a reply whose first field is not numeric throws
            // FormatException to the caller.
            return CPResponse.GetErrorCode(bridge.Printer.PrintDocumentHeader());
        }

        /// <summary>
        /// Fi&#351;e ürün ekleme işlemi yapılır.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int SaleItem(SatisKalemi item)
        {
            // KisimNo is passed in both the first and the sixth argument positions. The weighted
            // flag is sent as 1 when Agirlikli is true and as -1 otherwise, the same mapping used
            // by SaleDepartment and SaveProduct.
            return CPResponse.GetErrorCode(bridge.Printer.PrintItem(item.KisimNo, item.Miktar,
                item.Fiyat, item.UrunAdi, item.Barkod, item.KisimNo,
                item.Agirlikli ? 1 : -1));
        }

        /// <summary>
        /// Fi&#351;e bölüm ekleme işlemi yapılır.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int SaleDepartment(SatisKalemi item)
        {
            // Same as SaleItem but without a barcode or second KisimNo. Only department number,
            // quantity, price, name and the 1/-1 weighted flag are sent.
            return CPResponse.GetErrorCode(bridge.Printer.PrintDepartment(item.KisimNo, item.Miktar, item.Fiyat, 
                item.UrunAdi, item.Agirlikli ? 1 : -1));
        }
        
        
        /// <summary>
        /// Cihazın durumunu kontorol eder.
        /// </summary>
        public void CheckStatus()
        {
            // The try covers both the device call and CPResponse parsing, so a non-numeric error
            // field (FormatException) is logged here just like a nonzero code.
            try
            {
                CPResponse response = new CPResponse(bridge.Printer.CheckPrinterStatus());
                // A reply of "0|..." passes silently. Any other first field, for example "5|...",
                // raises a generic Exception whose message is only "Status Error", so the actual
                // code does not reach the caller. An empty reply leaves ErrorCode at its default 0
                // and also passes.
                if (response.ErrorCode != 0)
                    throw new Exception("Status Error");
            }
            catch (Exception e)
            {
                // The log line gets the exception's Message only. For a nonzero code that is the
                // fixed "Status Error" text.
                bridge.Log("İŞLEM BAŞARISIZ: " + e.Message);
                // A bare throw rethrows the same exception with its stack trace kept. Unlike the
                // int-returning methods, the caller must catch to learn about a failed status
                // check.
                throw;
            }
        }

        /// <summary>
        /// Cihazın kasa çekmecesini açar.
        /// </summary>
        public void OpenDrawer()
        {
            // Whatever the device call returns is ignored. No code reaches the caller, and failure
            // shows only as an exception from the bridge.
            bridge.Printer.OpenDrawer();
        }

        /// <summary>
        /// Açık olan fi&#351;i tamamlar ve kapatır.
        /// </summary>
        /// <returns></returns>
        public int FinishReceipt()
        {
            // Closes through the pass-through pattern, so the caller gets the parsed first field,
            // or -1 for an empty reply. The argument true is passed unchanged to CloseReceipt.
            return CPResponse.GetErrorCode(bridge.Printer.CloseReceipt(true));
        }

        /// <summary>
        /// Açık olan fi&#351;i tamamlar ve kapatır.
        /// </summary>
        /// <returns></returns>
        private int FinishReceiptOld()
        {
            // Wrapped pattern shared by the ...Old methods and the report methods. The status
            // starts at -1 and keeps that value only if an exception occurs before ErrorCode is
            // read.
            int status = -1;
            try
            {
                // The CPResponse constructor parses the whole reply. Unlike GetErrorCode, a null
                // or empty reply leaves ErrorCode at its default 0, so this path reports 0 where
                // the pass-through path reports -1.
                CPResponse response = new CPResponse(bridge.Printer.CloseReceipt(true));
                // This is the value finally returned. Both branches below only choose the outcome
                // label handed to WriteLog and never change it.
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Fiş Bitirme", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Fiş Bitirme", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
                
            }
            catch (Exception ex)
            {
                // Any exception, from the device call or from Int32.Parse inside CPResponse, is
                // reduced to -1. The exception text goes only to WriteLog and never to the caller.
                status = -1;
                this.WriteLog("FinishRecepit", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Nakit/Banka ödeme işlemi yapılır.
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        public int Payment(decimal amount, int paymentType)
        {
            // paymentType is passed through unchanged. It only decides the second PrintPayment
            // argument: for example, Payment(50m, 1) sends (1, 0, 50) and Payment(50m, 2) sends
            // (2, -1, 50).
            if (paymentType != 1)
            {
                return CPResponse.GetErrorCode(bridge.Printer.PrintPayment(paymentType, -1, amount));
            }
            else
            {
                return CPResponse.GetErrorCode(bridge.Printer.PrintPayment(paymentType, 0, amount));
            }
        }

        /// <summary>
        /// POS ile ödeme alma işlemi yapılır.
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        public int PosPayment(decimal amount)
        {
            // The amount is sent with a fixed 0 and an empty string as the remaining authorisation
            // arguments. The result is only the first field of the reply, and any other fields are
            // discarded.
            return CPResponse.GetErrorCode(bridge.Printer.GetEFTAuthorisation(amount,0,""));
        }

        /// <summary>
        /// Bölümleri system belleğine kaydeder.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int SaveProduct(SatisKalemi item)
        {
            int status = -1;
            try
            {
                // PluNo, name, department, price, the 1/-1 weighted flag and barcode are sent, and
                // the last argument is always -1. Unlike SaleItem, this uses the wrapped pattern,
                // so exceptions become -1 instead of propagating.
                CPResponse response = new CPResponse(bridge.Printer.SaveProduct(item.PluNo, item.UrunAdi, item.KisimNo, item.Fiyat,
                    item.Agirlikli ? 1 : -1, item.Barkod,-1));
                // Returned unchanged. For example, "0|..." returns 0 and "12|..." returns 12, and
                // only the WriteLog label differs between the two.
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Ürün Kaydetme", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Ürün Kaydetme", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
            }
            catch (Exception ex)
            {
                // A parse or bridge failure while saving gives -1, the same value GetErrorCode
                // gives for an empty reply, so the two cases look alike to the caller.
                status = -1;
                this.WriteLog("SaveProduct", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Bölüm bazlı metot
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <returns></returns>
        public int PrintJSONDocumentDeptOnly(string jsonStr)
        {
            // The JSON text is handed to the device as is, with no parsing or validation here.
            // Only the reply's first field comes back.
            return CPResponse.GetErrorCode(bridge.Printer.PrintJSONDocumentDeptOnly(jsonStr));
        }

        /// <summary>
        /// ara toplamı olan fişe toplam satırı basıyoruz.
        /// </summary>
        /// <returns></returns>
        public int PrintSubtotal()
        {
            // The argument false is passed unchanged to PrintSubtotal, and the reply is reduced to
            // its first field.
            return CPResponse.GetErrorCode(bridge.Printer.PrintSubtotal(false));
        }

        /// <summary>
        /// yazar kasa göndermek için generate edilmiş indirim/artırım objesi
        /// </summary>
        /// <param name="indr"></param>
        /// <returns></returns>
        public int PrintAdjustment(Indirim indr)
        {
            // Discounts map to adjustment types 3 (percentage) and 2 (amount). Together with the
            // Artirim overload, all four codes 0 to 3 are used, so the two overloads must stay in
            // step.
            int type = indr.YuzdeIndirim ? 3 : 2;
            // Both Tutar and the cast rate are sent, and the type code decides which one the
            // device uses. The explicit int cast drops any fraction, so a rate of 12.75 is sent as
            // 12.
            return CPResponse.GetErrorCode(bridge.Printer.PrintAdjustment(type, indr.Tutar, (int)indr.Oran));
        }

        /// <summary>
        /// yazar kasa göndermek için generate edilmiş indirim/artırım objesi
        /// </summary>
        /// <param name="art"></param>
        /// <returns></returns>
        public int PrintAdjustment(Artirim art)
        {
            // Surcharges map to 1 (percentage) and 0 (amount), the counterpart of the discount
            // codes 3 and 2.
            int type = art.YuzdeArtirim ? 1 : 0;
            return CPResponse.GetErrorCode(bridge.Printer.PrintAdjustment(type, art.Tutar, (int)art.Oran));
        }
        /// <summary>
        /// Z Raporu Yazdırır.
        /// </summary>
        /// <returns></returns>
        public int PrintZReport()
        {
            // Pass-through Z report. Device errors arrive as the parsed code, and malformed
            // replies as exceptions.
            return CPResponse.GetErrorCode(bridge.Printer.PrintZReport());
        }

        /// <summary>
        /// Z Raporu Yazdırır.
        /// </summary>
        /// <returns></returns>
        private int PrintZReportOld()
        {
            int status = -1;
            try
            {
                // Same wrapped sequence as FinishReceiptOld, applied to the Z report reply.
                CPResponse response = new CPResponse(bridge.Printer.PrintZReport());
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Z Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Z Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
                
            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("PrintZReport", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Periyodik Z Raporu Yazdırır.
        /// </summary>
        /// <param name="firstZ"></param>
        /// <param name="lastZ"></param>
        /// <param name="copy"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        public int PrintPeriodicZReport(int firstZ, int lastZ, int copy, bool detail)
        {
            // Forwards the Z number range, copy count and detail flag to PrintPeriodicZZReport
            // unchanged. No check that firstZ is not greater than lastZ is made here.
            return CPResponse.GetErrorCode(bridge.Printer.PrintPeriodicZZReport(firstZ, lastZ, copy, detail));
        }

        /// <summary>
        /// Periyodik Z Raporu Yazdırır.
        /// </summary>
        /// <param name="firstZ"></param>
        /// <param name="lastZ"></param>
        /// <param name="copy"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        private int PrintPeriodicZReportOld(int firstZ, int lastZ, int copy, bool detail)
        {
            int status = -1;
            try
            {
                // Wrapped variant of the periodic Z report. A FormatException from a malformed
                // reply becomes -1 rather than reaching the caller.
                CPResponse response = new CPResponse(bridge.Printer.PrintPeriodicZZReport(firstZ, lastZ, copy, detail));
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Periyodik Z Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Periyodik Z Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("PrintPeriodicZReport", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Periyodik Tarih Aralıklı Z Raporu Yazdırır.
        /// </summary>
        /// <param name="firstZDate"></param>
        /// <param name="lastZDate"></param>
        /// <param name="copy"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        public int PrintPeriodicDateReport(DateTime firstZDate, DateTime lastZDate, int copy, bool detail)
        {
            // Dates are passed as DateTime values with no range check. Any conversion to the
            // device's format happens beyond this class.
            return CPResponse.GetErrorCode(bridge.Printer.PrintPeriodicDateReport(firstZDate, lastZDate, copy, detail));
        }

        /// <summary>
        /// Periyodik Tarih Aralıklı Z Raporu Yazdırır.
        /// </summary>
        /// <param name="firstZDate"></param>
        /// <param name="lastZDate"></param>
        /// <param name="copy"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        private int PrintPeriodicDateReportOld(DateTime firstZDate, DateTime lastZDate, int copy, bool detail)
        {
            int status = -1;
            try
            {
                CPResponse response = new CPResponse(bridge.Printer.PrintPeriodicDateReport(firstZDate, lastZDate, copy, detail));
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Periyodik Tarih Aralıklı Z Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Periyodik Tarih Aralıklı Z Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("PrintPeriodicDateReport", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// X Raporu Yazdırır.
        /// </summary>
        /// <returns></returns>
        public int PrintXReport(int copy = 0)
        {
            // copy defaults to 0 when omitted and is forwarded unchanged.
            return CPResponse.GetErrorCode(bridge.Printer.PrintXReport(copy));
        }

        /// <summary>
        /// X Raporu Yazdırır.
        /// </summary>
        /// <returns></returns>
        private int PrintXReportOld(int copy = 0)
        {
            int status = -1;
            try
            {
                // Wrapped X report. The private ...Old methods return the same codes as their
                // public counterparts for well-formed replies and differ only in turning
                // exceptions into -1 and in calling WriteLog.
                CPResponse response = new CPResponse(bridge.Printer.PrintXReport(copy));
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("X Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("X Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
                
            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("PrintXReport", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        public int PrintEndDayReport()
        {
            // Pass-through pattern, so an empty reply returns -1 and a malformed one throws.
            return CPResponse.GetErrorCode(bridge.Printer.PrintEndDayReport());
        }

        /// <summary>
        /// PLU X Raporu Yazdırır.
        /// </summary>
        /// <returns></returns>
        public int PrintXPluReport(int firstPLU, int lastPLU, int copy)
        {
            int status = -1;
            try
            {
                // From here on the report methods use the wrapped pattern publicly, so callers get
                // -1 instead of an exception when the device or the parser fails.
                CPResponse response = new CPResponse(bridge.Printer.PrintXPluReport(firstPLU, lastPLU, copy));
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("PLU X Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("PLU X Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
                
            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("PrintXPluReport", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Sistem Bilgi Raporu Yazdırır.
        /// </summary>
        /// <returns></returns>
        public int PrintSystemInfoReport(int copy)
        {
            int status = -1;
            try
            {
                // Same wrapped sequence. The copy count is forwarded unchanged.
                CPResponse response = new CPResponse(bridge.Printer.PrintSystemInfoReport(copy));
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Sistem Bilgi Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Sistem Bilgi Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
                
            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("PrintSystemInfoReport", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Fi&#351; Toplamları Raporu Yazdırır.
        /// </summary>
        /// <returns></returns>
        public int PrintReceiptTotalReport(int copy)
        {
            int status = -1;
            try
            {
                // Same wrapped sequence. Only the WriteLog labels differ from the other reports.
                CPResponse response = new CPResponse(bridge.Printer.PrintReceiptTotalReport(copy));
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Fiş Toplamları Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Fiş Toplamları Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
                

            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("PrintReceiptTotalReport", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// EKÜ Detay Raporu Yazdırır.
        /// </summary>
        public int PrintEJDetail(int copy)
        {
            int status = -1;
            try
            {
                // Wrapped electronic journal detail report. The copy count goes to the device
                // unchanged.
                CPResponse response = new CPResponse(bridge.Printer.PrintEJDetail(copy));
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("EKÜ Detay Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("EKÜ Detay Raporu Yazdırma", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
                

            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("PrintEJDetail", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Periyodik EKÜ Raporu Yazdırır
        /// </summary>
        /// <returns></returns>
        public int PrintEJPeriodic(int firstZId, int firstDocId, int lastZId, int lastDocId, int copy)
        {
            int status = -1;
            try
            {
                // Range form: the start Z and document numbers and the end Z and document numbers
                // are forwarded in that order with the copy count. The "Z Aralık" labels tell this
                // overload apart in WriteLog.
                CPResponse response = new CPResponse(bridge.Printer.PrintEJPeriodic(firstZId, firstDocId, lastZId, lastDocId, copy));
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Periyodik EKÜ Raporu Yazdırma Z Aralık", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Periyodik EKÜ Raporu Yazdırma Z Aralık", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
                

            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("PrintEJPeriodic Z Aralık", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Periyodik EKÜ Raporu Yazdırır
        /// </summary>
        /// <returns></returns>
        public int PrintEJPeriodic(DateTime startDate, DateTime endDate, int copy)
        {
            int status = -1;
            try
            {
                // Date-range form of the same report, told apart by its "Tarih Aralık" labels.
                CPResponse response = new CPResponse(bridge.Printer.PrintEJPeriodic(startDate, endDate, copy));
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Periyodik EKÜ Raporu Yazdırma Tarih Aralık", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Periyodik EKÜ Raporu Yazdırma Tarih Aralık", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
                

            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("PrintEJPeriodic Tarih Aralık", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Periyodik EKÜ Raporu Yazdırır
        /// </summary>
        /// <returns></returns>
        public int PrintEJPeriodic(DateTime date, int copy)
        {
            int status = -1;
            try
            {
                // Single-date form. The three PrintEJPeriodic overloads are resolved at compile
                // time by their argument types.
                CPResponse response = new CPResponse(bridge.Printer.PrintEJPeriodic(date, copy));
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Periyodik EKÜ Raporu Yazdırma Tarih Bazlı", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Periyodik EKÜ Raporu Yazdırma Tarih Bazlı", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
                

            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("PrintEJPeriodic Tarih Bazlı", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Hata Temizleme Raporu Yazdırır.
        /// </summary>
        /// <returns></returns>
        public int ClearErrors()
        {
            // Pass-through error clearing. The returned code is the device's answer to the clear
            // request.
            return CPResponse.GetErrorCode(bridge.Printer.ClearError());
        }

        /// <summary>
        /// Hata Temizleme Raporu Yazdırır.
        /// </summary>
        /// <returns></returns>
        private int ClearErrorsOld()
        {
            int status = -1;
            try
            {
                // Wrapped variant of ClearError, with the same 0-on-empty-reply behaviour as the
                // other CPResponse-based methods.
                CPResponse response = new CPResponse(bridge.Printer.ClearError());
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Hata Temizleme", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Hata Temizleme", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }
                
            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("ClearErrors", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Açık Fi&#351;in iptalini sağlar
        /// </summary>
        /// <returns></returns>
        public int VoidReceipt()
        {
            // Pass-through receipt cancel. Like StartReceipt, it does no check here on whether a
            // receipt is open.
            return CPResponse.GetErrorCode(bridge.Printer.VoidReceipt());
        }

        /// <summary>
        /// Açık Fi&#351;in iptalini sağlar
        /// </summary>
        /// <returns></returns>
        private int VoidReceiptOld()
        {
            int status = -1;
            try
            {
                CPResponse response = new CPResponse(bridge.Printer.VoidReceipt());
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Fiş İptali", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Fiş İptali", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }

            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("VoidReceipt", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Linkpoint ya da fiş satırındaki EFT ödemesini iptal ettirir.
        /// </summary>
        /// <param name="acquierID"></param>
        /// <param name="batchNo"></param>
        /// <param name="stanNo"></param>
        /// <returns></returns>
        public int VoidEFTPayment(int acquierID, int batchNo, int stanNo)
        {
            // The acquirer, batch and STAN numbers are forwarded as given to identify the payment
            // to cancel.
            return CPResponse.GetErrorCode(bridge.Printer.VoidEFTPayment(acquierID, batchNo, stanNo));
        }

        /// <summary>
        /// Linkpoint ya da fiş satırındaki EFT ödemesini iptal ettirir.
        /// </summary>
        /// <param name="acquierID"></param>
        /// <param name="batchNo"></param>
        /// <param name="stanNo"></param>
        /// <returns></returns>
        private int VoidEFTPaymentOld(int acquierID, int batchNo, int stanNo)
        {
            int status = -1;
            try
            {
                // Wrapped variant of the EFT cancel, returning the parsed code or -1 on exception.
                CPResponse response = new CPResponse(bridge.Printer.VoidEFTPayment(acquierID, batchNo, stanNo));
                status = response.ErrorCode;
                if (response.ErrorCode == 0)
                {
                    this.WriteLog("Ödeme İptali", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "BAŞARILI");
                }
                else
                {
                    this.WriteLog("Ödeme İptali", response.ErrorCode, EnumHelper.GetError(response.ErrorCode), "HATALI");
                }

            }
            catch (Exception ex)
            {
                status = -1;
                this.WriteLog("VoidReceipt", -1, ex.ToString(), "EXCEPTION");
            }
            return status;
        }

        /// <summary>
        /// Dönen datanın parse edilmesini sağlar.
        /// </summary>
        /// <param name="response"></param>
        private void ParseResponse(CPResponse response)
        {
            // An exception anywhere inside, for example from bridge.Log, is logged and swallowed,
            // unlike CheckStatus which rethrows.
            try
            {
                // Extra fields are read only for a successful reply. Any other code logs nothing
                // and leaves the parameter cursor in the response untouched.
                if (response.ErrorCode == 0)
                {
                    // GetNextParam returns fields after the first two in order and advances an
                    // internal cursor. It returns null when the reply had fewer than three fields
                    // or all have been read, so every read below is skipped safely.
                    String param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        bridge.Log(String.Format("{0}:{1}", "TARİH".PadRight(12, ' '), param));
                    }
                    param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        bridge.Log(String.Format("{0}:{1}", "SAAT".PadRight(12, ' '), param));
                    }

                    param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        bridge.Log(String.Format("{0}:{1}", "NOTE".PadRight(12, ' '), param));
                    }


                    param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        bridge.Log(String.Format("{0}:{1}", "MİKTAR".PadRight(12, ' '), param));
                    }

                    param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        bridge.Log("FİŞ NO".PadRight(12, ' ') + ":" + param);
                    }

                    // The sixth field is read and discarded. The read is still needed because it
                    // moves the cursor, so that the next call returns the seventh field.
                    param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                    }

                    // Empty fields are stored as null by CPResponse, so a blank authority field is
                    // skipped here just like a missing one.
                    param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        String state = "";
                        try
                        {
                            // Int32.Parse throws on non-numeric text. The inner empty catch drops
                            // that case silently, so no "YETKİ" line is written.
                            switch (Int32.Parse(param))
                            {

                                case 0: state = "SATIŞ YAP"; break;
                                case 1: state = "PROGRAM"; break;
                                case 2:  state = "SATIŞ YAP & Z"; break;
                                case 3:  state = "HEPSİ"; break;
                                // A numeric value outside 0 to 3, for example 7, still reaches the
                                // log call below, as "YETKİ" followed by an empty value.
                                default: state = ""; break;

                            }

                            // The PadRight(12) used on every label here lines values up in one
                            // column; "YETKİ" is five characters, so seven spaces follow it before
                            // the colon.
                            bridge.Log("YETKİ".PadRight(12, ' ') + ":" + state);
                        }
                        catch
                        {
                        }
                    }

                }

            }
            catch (Exception exp)
            {
                // Only the exception message is recorded and the method returns normally, so
                // callers cannot tell that parsing failed.
                bridge.Log("İŞLEM BAŞARISIZ: " + exp.Message);
            }
        }

        /// <summary>
        /// Takes the operation label, the code, a detail text (the EnumHelper description or the
        /// exception text) and an outcome label: BAŞARILI, HATALI or EXCEPTION, as passed by the
        /// wrapped methods.
        /// </summary>
        public void WriteLog(string function, int code, string detail, string statu)
        {
        }
    }
}
