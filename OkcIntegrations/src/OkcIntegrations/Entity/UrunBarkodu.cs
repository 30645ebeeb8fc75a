/*
 * Plain data holder pairing StokKodu and Barkod with a PluNo; it has no behavior.
 */
namespace OkcIntegrations.Entity
{
    public class UrunBarkodu
    {
        public string StokKodu { get; set; }
        public string Barkod { get; set; }
        public int PluNo { get; set; }
    }
}
