namespace OkcIntegrations.Entity
{
    public enum KalemTipleri
    {
        /// <summary>
        /// Starts at 1, so a default (0) value matches no member.
        /// </summary>
        Satis=1,Iptal=2,Iade=3,
        Diger=100
    }
}
