/*
 * Six device kinds; None has value zero, so an unset field reads as None.
 */
namespace OkcIntegrations
{
    public enum OkcTipleri
    {
        None,
        Hugin,
        Ingenico,
        Verifone,
        Beko, 
        Inpos
    }
}
