namespace OkcIntegrations
{
    /// <summary>
    /// Gives the IOkc of a fiscal printer type; the printer classes themselves are internal.
    /// </summary>
    public static class OkcFactory
    {
        public static IOkc GetOkc(OkcTipleri tip)
        {
            switch (tip)
            {
                case OkcTipleri.Hugin:
                    return new OkcHugin();
                case OkcTipleri.Ingenico:
                    return new OkcIngenico();
                case OkcTipleri.Verifone:
                    return new OkcVerifone();
                default:
                    return null;
            }
        }
    }
}
