namespace MarketSatis
{
    /// <summary>
    /// Top-bar commands in the order of the top-bar button Tags (Sil 1 ... YazdirNormal 4).
    /// </summary>
    public enum OrtakIslem : short
    {
        Iade, Sil, Listele, Temizle, YazdirNormal
    }

    /// <summary>
    /// Commands of the sales and returns screens, numbered as the top-bar Tags they come with.
    /// </summary>
    public enum OrtakIslemler
    {
        FisUyariSil, EskiHarfOzelUpdate, EskiVerileriAktar, SepetiIptalEt, GiderPusulasiKes, KopyaSatisFis, SatisGunSonu
    }

    /// <summary>
    /// One count that the counting service took from a handheld counter.
    /// </summary>
    public class WebSayimLog
    {
        public string Tarih { get; set; }
        public int UrunId { get; set; }
        public string Barkod { get; set; }
        public double Miktar { get; set; }
        public string DeviceId { get; set; }
        public string LogRef { get; set; }
    }
}
