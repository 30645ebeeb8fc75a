using System;
using System.Collections.Generic;

namespace Hugin.Helper
{
    /// <summary>
    /// POS &#220;retici firmasının dönmüş olduğu cevabı parselleme işlemini yapar.
    /// </summary>
    public class CPResponse
    {
        /// <summary>
        /// Fonksiyon işleme sonuç kodu.
        /// </summary>
        public int ErrorCode { get; }

        /// <summary>
        /// Durum kodu
        /// 17. ve 18. n bitler fonksiyon kategorisini, 19. ve 20. n bitler fonksiyon 
        /// aşamasını tanımlar. Kalan n bitler ise yazılım versiyonunu tanımlar.
        /// </summary>
        public int StatusCode { get; }

        /// <summary>
        /// Fonksiyonda istenilen dönen cevap değerlerinin sıralı olduğu liste.
        /// </summary>
        private List<string> ParamList = null;

        /// <summary>
        /// Fonksiyon parse edilen parametreler listenin başına konumlandınılıyor.
        /// </summary>
        private int paramIndex = 0;

        /// <summary>
        /// POS &#220;retici firmasının dönmüş olduğu cevabı parselleme işlemini yapar.
        /// </summary>
        /// <param name="response"></param>
        public CPResponse(String response)
        {
            // Resetting the cursor here means every new instance reads its parameters from the
            // first one.
            paramIndex = 0;

            // On a null or empty reply ErrorCode and StatusCode stay 0 and ParamList stays null,
            // so the reply looks like success with no parameters.
            if (String.IsNullOrEmpty(response))
            {
                return;
            }

            // Fields are separated by '|': field 0 is the error code, field 1 the status code, and
            // every later field is a parameter in order.
            List<String> responseList = new List<String>(response.Split('|'));

            int i = 0;

            // The list is only created when there is a third field; for a reply like "0|5" it
            // stays null and GetNextParam returns null at once.
            if (responseList.Count > 2)
            {
                ParamList = new List<string>();
            }

            foreach (var item in responseList)
            {
                // An empty error or status field leaves that property at 0 rather than failing.
                if (!String.IsNullOrEmpty(item))
                {
                    switch (i)
                    {
                        case 0:
                            // A non-numeric first field makes Int32.Parse throw, so a malformed
                            // reply fails in the constructor.
                            this.ErrorCode = Int32.Parse(item);
                            break;
                        case 1:
                            this.StatusCode = Int32.Parse(item);
                            break;
                        default:
                            this.ParamList.Add(item);
                            break;
                    }
                }
                else
                {
                    // Empty parameter fields are kept as null so later parameters keep their
                    // positions; "0|1||7" gives the parameters [null, "7"].
                    if (i > 1)
                        ParamList.Add(null);
                }

                i++;
            }
        }

        /// <summary>
        /// Istenilen bilgiyi parametre listesinden sırasını belirtir 
        /// </summary>
        /// <returns></returns>
        public string GetNextParam()
        {
            // Once every parameter has been read, further calls return null, the same value an
            // empty field gives.
            if (ParamList == null || (paramIndex == ParamList.Count))
                return null;
            String retval = ParamList[paramIndex];
            paramIndex++;

            return retval;
        }

        /// <summary>
        /// POS Üreticisi integrationer dan her hangi bir cevap geldiğinde eğer parse etmek isterseniz eğer
        /// Geriye hata kodunu döner
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static int GetErrorCode(string response)
        {
            // -1 is what a null or empty reply returns, so callers treat it the same as a failed
            // call.
            int retVal = -1;

            if (String.IsNullOrEmpty(response))
                return retVal;

            string[] responseList = response.Split(new char[] {'|'});

            // Only the first field is read; a reply with no '|' is parsed as a whole, and a
            // non-numeric one throws FormatException.
            retVal = int.Parse(responseList[0]);


            return retVal;
        }
    }
}
