namespace OkcIntegrations.Entity
{
    public enum HareketTipleri
    {
        /// <summary>
        /// Satis is 0 here but 1 in KalemTipleri, so cast between them with care.
        /// </summary>
        Satis,Iptal,Iade
    }
}
