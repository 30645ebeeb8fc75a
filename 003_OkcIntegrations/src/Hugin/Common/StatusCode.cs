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
        ST_IDLE = (int)1,            // Bos
        [Description("Satış")]
        ST_SELLING = (int)2,         // Satis
        [Description("Alttoplam Hesabı")]
        ST_SUBTOTAL = (int)3,        // Alttoplam hesaplanması
        [Description("Ödeme")]
        ST_PAYMENT = (int)4,         // Odeme
        [Description("Açık Fiş")]
        ST_OPEN_SALE = (int)5,       // Acik fis
        [Description("Fiş Basılma")]
        ST_INFO_RCPT = (int)6,       // Bilgi fisi yazilmasi
        [Description("Özel Fiş")]
        ST_CUSTOM_RCPT = (int)7,     // Ozel fis
        [Description("Servis")]
        ST_IN_SERVICE = (int)8,      // Servis
        [Description("Servis Gerekli")]
        ST_SRV_REQUIRED = (int)9,    // OKC servise ihtiyac duydu
        [Description("Giriş")]
        ST_LOGIN = (int)10,        // Login
        [Description("Yazarkasa Mali Değil")]
        ST_NONFISCAL = (int)11,     // OKC mali değil
        [Description("Iptali Beklenen Belge")]
        ST_ON_PWR_RCOVR = (int)12,  // Iptali beklenen belge var
        [Description("Fatura")]
        ST_INVOICE = (int)13,       // Fatura
        [Description("Onaylama Bekleniyor")]
        ST_CONFIRM_REQUIRED = (int)14,      // Dokumun onaylanmasi gerekmektedir
        /// <summary>
        /// At 999 it sits well outside 1 to 14, so it cannot clash with a real status.
        /// </summary>
        [Description("Tanımsız")]
        TANIMSIZ = 999,
    }
}
