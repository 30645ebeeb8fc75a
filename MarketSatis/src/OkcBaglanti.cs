using Common.Tools;
using OkcIntegrations;

namespace MarketSatis
{
    /// <summary>
    /// The fiscal printer of the settings (OkcTip), with its parameters taken from Params.
    /// </summary>
    public static class OkcBaglanti
    {
        private static IOkc okc;
        private static int okcTip;

        public static OkcParams GetOkcParams()
        {
            return new OkcParams
            {
                OkcTip = Params.OkcTip,
                OkcSerial = Params.OkcSerial,
                TcpPort = Params.OkcPort,
                TcpIp = Params.OkcIp,
                TcpHostIp = Tools.GetLocalTcpIp(),
                ComPort = Params.OkcComPort,
                EftPosAktif = Params.OkcEftPosAktif,
                OtoCekmeceAc = Params.OtoCekmeceAc,
                FisLimiti = Params.OkcFisLimiti
            };
        }

        /// <summary>
        /// Kept while OkcTip stays the same, so an open connection is reused; the parameters are
        /// read again each time.
        /// </summary>
        public static IOkc GetOkc()
        {
            if (okc == null || okcTip != Params.OkcTip)
            {
                okc?.Disconnect();
                okcTip = Params.OkcTip;
                okc = OkcFactory.GetOkc((OkcTipleri)okcTip);
            }
            okc?.SetOkcParams(GetOkcParams());
            return okc;
        }
    }
}
