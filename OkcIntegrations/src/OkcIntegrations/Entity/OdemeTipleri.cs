/*
 * Five payment kinds with implicit values zero to four, Nakit through Diger.
 */
namespace OkcIntegrations.Entity
{
    public enum OdemeTipleri
    {
        Nakit,KrediKarti,YemekCeki,Doviz,Diger
    }
}
