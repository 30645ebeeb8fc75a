namespace OkcIntegrations.Entity
{
    public enum HareketTipleri
    {
        /// <summary>
        /// Iptal is 1 and Iade 2 here, the other way round in KalemTipleri, so cast between them
        /// with care.
        /// </summary>
        Satis,Iptal,Iade
    }
}
