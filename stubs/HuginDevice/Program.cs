// Stand-in for the fiscal cash register (a device, not rebuilt): a TCP server on 127.0.0.1 that
// answers the SDK stand-in's lines "Method|arg|..." with "error|status|params". It keeps the
// receipt's state and the day's totals, and writes every printed line to its journal (standard
// output and a file). Usage: mono HuginDevice.exe [port=4444] [journal=okc-journal.txt]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace HuginDevice
{
    // The codes of Hugin.Common.ErrorCode that this device answers with.
    enum Hata { Yok = 0, GecersizKomut = 1, GecersizParametre = 2, AcikFisVar = 3, AcikFisYok = 4, SiraHatali = 5, SatisYok = 6, OdemeYetersiz = 7, OdemeFazla = 8, MaliNoHatali = 9 }

    // The codes of Hugin.Common.StatusCode.
    enum Durum { Bos = 1, Satis = 2, AraToplam = 3, Odeme = 4 }

    class ZRaporu
    {
        public int No;
        public DateTime Tarih;
        public int FisAdedi;
        public decimal Toplam;
    }

    class Program
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly object Kilit = new object();
        static string journal;

        // Receipt
        static Durum durum = Durum.Bos;
        static int fisNo;
        static decimal fisToplam, odenen;
        static readonly List<string> odemeler = new List<string>();
        static readonly SortedDictionary<int, decimal> fisKisimToplam = new SortedDictionary<int, decimal>();
        static bool odemeVar;

        // Day totals since the last Z report
        static int zNo = 1, gunFisAdedi, iptalAdedi, cekmece;
        static decimal gunToplam;
        static readonly SortedDictionary<int, decimal> kisimToplam = new SortedDictionary<int, decimal>();
        static readonly SortedDictionary<string, decimal> odemeToplam = new SortedDictionary<string, decimal>();
        static readonly List<ZRaporu> zRaporlari = new List<ZRaporu>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 4444;
            journal = args.Length > 1 ? args[1] : "okc-journal.txt";
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Yazarkasa stand-in 127.0.0.1:" + port + ", journal " + Path.GetFullPath(journal));
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Baglanti(client)) { IsBackground = true }.Start();
            }
        }

        static void Baglanti(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, new UTF8Encoding(false)))
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" })
            {
                try
                {
                    string satir;
                    while ((satir = reader.ReadLine()) != null)
                    {
                        string cevap;
                        lock (Kilit) cevap = Isle(satir.Split('|'));
                        writer.WriteLine(cevap);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        static string Cevap(Hata hata, params object[] prm)
        {
            var alanlar = new List<string> { ((int)hata).ToString(), ((int)durum).ToString() };
            alanlar.AddRange(prm.Select(p => Convert.ToString(p, Inv)));
            return string.Join("|", alanlar);
        }

        static void Yaz(string metin)
        {
            Console.WriteLine(metin);
            File.AppendAllText(journal, metin + Environment.NewLine);
        }

        static string Tutar(decimal tutar) => tutar.ToString("N2", Inv);

        static string Isle(string[] a)
        {
            try
            {
                switch (a[0])
                {
                    case "Connect":
                        if (a.Length < 2 || a[1].Length < 3 || !int.TryParse(a[1].Substring(2), out int mali) || mali == 0)
                            return Cevap(Hata.MaliNoHatali);
                        Yaz("EŞLEŞME " + a[1]);
                        return Cevap(Hata.Yok, 4096);
                    case "GetDateTime":
                        return Cevap(Hata.Yok, DateTime.Now.ToString("s", Inv));
                    case "CheckPrinterStatus":
                    case "ClearError":
                        return Cevap(Hata.Yok);
                    case "PrintDocumentHeader":
                        return FisBaslat();
                    case "PrintDepartment":
                        return Satis(int.Parse(a[1]), decimal.Parse(a[2], Inv), decimal.Parse(a[3], Inv), a[4]);
                    case "PrintItem":
                        return Satis(int.Parse(a[6]), decimal.Parse(a[2], Inv), decimal.Parse(a[3], Inv), a[4]);
                    case "PrintSubtotal":
                        if (durum == Durum.Bos) return Cevap(Hata.AcikFisYok);
                        if (fisToplam == 0) return Cevap(Hata.SatisYok);
                        if (durum == Durum.Satis) durum = Durum.AraToplam;
                        Yaz("ARA TOPLAM".PadRight(28) + Tutar(fisToplam));
                        return Cevap(Hata.Yok, fisToplam);
                    case "PrintAdjustment":
                        return Ayarlama(int.Parse(a[1]), decimal.Parse(a[2], Inv), int.Parse(a[3]));
                    case "PrintPayment":
                        return Odeme(int.Parse(a[1]) == 0 ? "NAKİT" : "KREDİ", decimal.Parse(a[3], Inv));
                    case "GetEFTAuthorisation":
                        return Odeme("KREDİ KARTI (EFT-POS)", decimal.Parse(a[1], Inv));
                    case "CloseReceipt":
                        return FisKapat();
                    case "VoidReceipt":
                        if (durum == Durum.Bos) return Cevap(Hata.AcikFisYok);
                        Yaz("*** FİŞ İPTAL ***");
                        iptalAdedi++;
                        FisTemizle();
                        return Cevap(Hata.Yok);
                    case "VoidEFTPayment":
                        Yaz("EFT İPTAL " + a[1] + "/" + a[2] + "/" + a[3]);
                        return Cevap(Hata.Yok);
                    case "OpenDrawer":
                        cekmece++;
                        Yaz("ÇEKMECE AÇILDI");
                        return Cevap(Hata.Yok);
                    case "SaveProduct":
                        Yaz("PLU " + a[1] + " " + a[2] + " KISIM " + a[3] + " " + a[4]);
                        return Cevap(Hata.Yok);
                    case "PrintXReport":
                        return Rapor("X RAPORU", false);
                    case "PrintZReport":
                        return Rapor("Z RAPORU", true);
                    case "PrintEndDayReport":
                        return Rapor("GÜN SONU RAPORU", true);
                    case "PrintPeriodicDateReport":
                    case "PrintPeriodicZZReport":
                        return Periyodik(a);
                    default:
                        return Cevap(Hata.GecersizKomut);
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is IndexOutOfRangeException || ex is OverflowException)
            {
                return Cevap(Hata.GecersizParametre);
            }
        }

        static string FisBaslat()
        {
            if (durum != Durum.Bos) return Cevap(Hata.AcikFisVar);
            durum = Durum.Satis;
            fisNo++;
            Yaz("----------------------------------------");
            Yaz("Z NO: " + zNo + "  FİŞ NO: " + fisNo + "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm", Inv));
            return Cevap(Hata.Yok, fisNo);
        }

        static string Satis(int kisim, decimal miktar, decimal fiyat, string ad)
        {
            if (durum == Durum.Bos) return Cevap(Hata.AcikFisYok);
            if (odemeVar || durum != Durum.Satis) return Cevap(Hata.SiraHatali);
            if (kisim < 1 || miktar <= 0 || fiyat < 0) return Cevap(Hata.GecersizParametre);
            decimal tutar = Math.Round(miktar * fiyat, 2);
            fisToplam += tutar;
            fisKisimToplam[kisim] = (fisKisimToplam.TryGetValue(kisim, out var t) ? t : 0) + tutar;
            Yaz(ad.PadRight(28) + Tutar(tutar));
            Yaz("  " + miktar.ToString("0.###", Inv) + " x " + Tutar(fiyat) + "  KISIM " + kisim);
            return Cevap(Hata.Yok, fisToplam);
        }

        static string Ayarlama(int tip, decimal tutar, int yuzde)
        {
            if (durum == Durum.Bos) return Cevap(Hata.AcikFisYok);
            if (durum != Durum.AraToplam || odemeVar) return Cevap(Hata.SiraHatali);
            // 3 and 1 are percentages, 2 and 0 amounts; 3 and 2 are discounts, 1 and 0 surcharges.
            decimal fark = tip == 3 || tip == 1 ? Math.Round(fisToplam * yuzde / 100m, 2) : tutar;
            if (tip >= 2) fark = -fark;
            if (fisToplam + fark < 0) return Cevap(Hata.GecersizParametre);
            fisToplam += fark;
            Yaz((fark < 0 ? "İNDİRİM" : "ARTIRIM").PadRight(28) + Tutar(fark));
            return Cevap(Hata.Yok, fisToplam);
        }

        static string Odeme(string tip, decimal tutar)
        {
            if (durum == Durum.Bos) return Cevap(Hata.AcikFisYok);
            if (fisToplam == 0) return Cevap(Hata.SatisYok);
            if (tutar <= 0) return Cevap(Hata.GecersizParametre);
            if (tip != "NAKİT" && odenen + tutar > fisToplam) return Cevap(Hata.OdemeFazla);
            if (!odemeVar) Yaz("TOPLAM".PadRight(28) + Tutar(fisToplam));
            odemeVar = true;
            durum = Durum.Odeme;
            odenen += tutar;
            odemeler.Add(tip + "|" + tutar.ToString(Inv));
            Yaz(tip.PadRight(28) + Tutar(tutar));
            if (tip.Contains("EFT")) Yaz("  ONAY KODU " + (fisNo * 7919 % 1000000).ToString("000000"));
            return Cevap(Hata.Yok, Math.Max(0, fisToplam - odenen));
        }

        static string FisKapat()
        {
            if (durum == Durum.Bos) return Cevap(Hata.AcikFisYok);
            if (fisToplam == 0) return Cevap(Hata.SatisYok);
            if (odenen < fisToplam) return Cevap(Hata.OdemeYetersiz);
            if (odenen > fisToplam) Yaz("PARA ÜSTÜ".PadRight(28) + Tutar(odenen - fisToplam));
            // Change comes out of the cash payment, so cash counts only what stays in the drawer.
            decimal ustu = odenen - fisToplam;
            foreach (var o in odemeler)
            {
                var p = o.Split('|');
                decimal tutar = decimal.Parse(p[1], Inv);
                if (p[0] == "NAKİT") { tutar -= Math.Min(tutar, ustu); ustu = 0; }
                odemeToplam[p[0]] = (odemeToplam.TryGetValue(p[0], out var t) ? t : 0) + tutar;
            }
            // Department totals, like the day total, count closed receipts only.
            foreach (var k in fisKisimToplam)
                kisimToplam[k.Key] = (kisimToplam.TryGetValue(k.Key, out var t) ? t : 0) + k.Value;
            gunFisAdedi++;
            gunToplam += fisToplam;
            Yaz("MALİ FİŞ SONU");
            FisTemizle();
            return Cevap(Hata.Yok);
        }

        static void FisTemizle()
        {
            durum = Durum.Bos;
            fisToplam = odenen = 0;
            odemeler.Clear();
            fisKisimToplam.Clear();
            odemeVar = false;
        }

        static string Rapor(string baslik, bool sifirla)
        {
            if (durum != Durum.Bos) return Cevap(Hata.AcikFisVar);
            Yaz("========================================");
            Yaz(baslik + "  Z NO: " + zNo + "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm", Inv));
            Yaz("FİŞ ADEDİ".PadRight(28) + gunFisAdedi);
            Yaz("İPTAL FİŞ ADEDİ".PadRight(28) + iptalAdedi);
            foreach (var k in kisimToplam) Yaz(("KISIM " + k.Key).PadRight(28) + Tutar(k.Value));
            foreach (var o in odemeToplam) Yaz(o.Key.PadRight(28) + Tutar(o.Value));
            Yaz("ÇEKMECE AÇMA".PadRight(28) + cekmece);
            Yaz("GÜNLÜK TOPLAM".PadRight(28) + Tutar(gunToplam));
            Yaz("========================================");
            if (sifirla)
            {
                zRaporlari.Add(new ZRaporu { No = zNo, Tarih = DateTime.Now, FisAdedi = gunFisAdedi, Toplam = gunToplam });
                zNo++;
                gunFisAdedi = iptalAdedi = cekmece = 0;
                gunToplam = 0;
                kisimToplam.Clear();
                odemeToplam.Clear();
            }
            return Cevap(Hata.Yok);
        }

        static string Periyodik(string[] a)
        {
            if (durum != Durum.Bos) return Cevap(Hata.AcikFisVar);
            IEnumerable<ZRaporu> secilen;
            if (a[0] == "PrintPeriodicDateReport")
            {
                DateTime ilk = DateTime.Parse(a[1], Inv).Date, son = DateTime.Parse(a[2], Inv).Date;
                secilen = zRaporlari.Where(z => z.Tarih.Date >= ilk && z.Tarih.Date <= son);
            }
            else
            {
                int ilk = int.Parse(a[1]), son = int.Parse(a[2]);
                secilen = zRaporlari.Where(z => z.No >= ilk && z.No <= son);
            }
            Yaz("========================================");
            Yaz("PERİYODİK RAPOR " + a[1] + " - " + a[2]);
            foreach (var z in secilen)
                Yaz(("Z " + z.No + " " + z.Tarih.ToString("dd.MM.yyyy", Inv)).PadRight(28) + z.FisAdedi + " FİŞ  " + Tutar(z.Toplam));
            Yaz("TOPLAM".PadRight(28) + Tutar(secilen.Sum(z => z.Toplam)));
            Yaz("========================================");
            return Cevap(Hata.Yok);
        }
    }
}
