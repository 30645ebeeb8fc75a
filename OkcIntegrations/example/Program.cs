using System;
using OkcIntegrations;
using OkcIntegrations.Entity;

namespace OkcOrnek
{
    /// <summary>
    /// Prints a receipt of two items paid in cash, then an X report, on the fiscal printer at
    /// 127.0.0.1:port. Usage: mono OkcOrnek.exe [port=4444]
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            IOkc okc = OkcFactory.GetOkc(OkcTipleri.Hugin);
            okc.SetOkcParams(new OkcParams
            {
                OkcSerial = "AB12345678",
                TcpIp = "127.0.0.1",
                TcpPort = args.Length > 0 ? int.Parse(args[0]) : 4444,
                TcpHostIp = "127.0.0.1"
            });
            okc.Connect();

            var satis = new SatisHareketi();
            satis.SatisKalemiEkle(1, "EKMEK", 2, 10.00m, 1);
            satis.SatisKalemiEkle(2, "SUT 1L", 1, 25.50m, 2);
            satis.OdemeEkle((int)OdemeTipleri.Nakit);
            if (!okc.FisYazdir(satis))
            {
                Console.Error.WriteLine(okc.LastError);
                return 1;
            }
            Console.WriteLine("Fiş yazdırıldı: " + satis.SatisToplami.ToString("N2"));
            okc.RaporYaz("X");
            Console.WriteLine("X raporu yazdırıldı.");
            okc.Disconnect();
            return 0;
        }
    }
}
