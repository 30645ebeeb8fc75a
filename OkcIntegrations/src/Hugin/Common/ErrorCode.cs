/*
 * Numeric result codes of the fiscal printer, each with Turkish text for the user: ERR_SUCCESS is
 * zero, codes the device reports are positive, and ERR_NO_RESPONSE is the one negative value, for
 * when no answer came at all.
 */
using System.ComponentModel;

namespace Hugin.Common
{
    /// <summary>
    /// Error codes of the fiscal printer's answers; EnumHelper.GetError shows the Description.
    /// </summary>
    public enum ErrorCode
    {
        [Description("İşlem Başarılı")]
        ERR_SUCCESS = 0,
        [Description("Cihazdan Cevap Alınamadı")]
        ERR_NO_RESPONSE = -1,
        [Description("Geçersiz Komut")]
        ERR_INVALID_COMMAND = 1,
        [Description("Geçersiz Parametre")]
        ERR_INVALID_PARAM = 2,
        [Description("Açık Fiş Var")]
        ERR_RECEIPT_OPEN = 3,
        [Description("Açık Fiş Yok")]
        ERR_NO_OPEN_RECEIPT = 4,
        [Description("İşlem Sırası Hatalı")]
        ERR_INVALID_SEQUENCE = 5,
        [Description("Fişte Satış Yok")]
        ERR_NO_SALE = 6,
        [Description("Ödeme Tutarı Fiş Tutarını Karşılamıyor")]
        ERR_PAYMENT_NOT_COVERED = 7,
        [Description("Ödeme Tutarı Kalan Tutarı Aşıyor")]
        ERR_PAYMENT_EXCEEDS = 8,
        [Description("Geçersiz Mali Numara")]
        ERR_INVALID_FISCAL_ID = 9,
    }
}
