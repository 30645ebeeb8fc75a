using System.ComponentModel;

namespace Hugin.Common
{
    /// <summary>
    /// Numbers run 1 to 14 with no 0, so a default StatusCode matches no member. The Description
    /// texts are the Turkish display labels.
    /// </summary>
    public enum StatusCode
    {
        [Description("Boş")]
        ST_IDLE = 1,            // Bos
        [Description("Satış")]
        ST_SELLING = 2,         // Satis
        [Description("Alttoplam Hesabı")]
        ST_SUBTOTAL = 3,        // Alttoplam hesaplanması
        [Description("Ödeme")]
        ST_PAYMENT = 4,         // Odeme
        [Description("Açık Fiş")]
        ST_OPEN_SALE = 5,       // Acik fis
        [Description("Fiş Basılma")]
        ST_INFO_RCPT = 6,       // Bilgi fisi yazilmasi
        [Description("Özel Fiş")]
        ST_CUSTOM_RCPT = 7,     // Ozel fis
        [Description("Servis")]
        ST_IN_SERVICE = 8,      // Servis
        [Description("Servis Gerekli")]
        ST_SRV_REQUIRED = 9,    // OKC servise ihtiyac duydu
        [Description("Giriş")]
        ST_LOGIN = 10,        // Login
        [Description("Yazarkasa Mali Değil")]
        ST_NONFISCAL = 11,     // OKC mali değil
        [Description("Iptali Beklenen Belge")]
        ST_ON_PWR_RCOVR = 12,  // Iptali beklenen belge var
        [Description("Fatura")]
        ST_INVOICE = 13,       // Fatura
        [Description("Onaylama Bekleniyor")]
        ST_CONFIRM_REQUIRED = 14,      // Dokumun onaylanmasi gerekmektedir
        /// <summary>
        /// At 999 it sits well outside 1 to 14, so it cannot clash with a real status.
        /// </summary>
        [Description("Tanımsız")]
        TANIMSIZ = 999,
    }
}
