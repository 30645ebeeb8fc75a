/*
 * Plain data holder with four settable string properties.
 */
using Common.Tools;

namespace MarketSatis
{
    public class Kullanici
    {
        public string Sifre { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string PrsNo { get; set; }
        /// <summary>
        /// Shows the object by Adi alone, which is null until set.
        /// </summary>
        public override string ToString()
        {
            return Adi;
        }
    }
}
