/*
 * Lists the item kinds Satis, Iade and Iptal with fixed values 0, 1 and 2, which the Kalem
 * subclasses set in their constructors.
 */
using OkcIntegrations.Common;

namespace OkcIntegrations.Entity
{
    public enum KalemTipleri
    {
        Satis       =   0,  // Satış
        Iade        =   1, 
        Iptal       =   2
    }
}
