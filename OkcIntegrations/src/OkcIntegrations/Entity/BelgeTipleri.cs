/*
 * Three document kinds with implicit values zero to two, in declaration order.
 */
namespace OkcIntegrations.Entity
{
    public enum BelgeTipleri
    {
        Fiş,Fatura,Veresiye
    }
}
