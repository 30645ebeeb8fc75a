/*
 * Models a sale document and its parts. SatisHareketi holds lists of items, cancellation items,
 * payments and receipt-level adjustments, and computes totals and counts from those lists on each
 * read. Items are Kalem objects that extend Urun with a quantity, a row number and a line amount
 * of price times quantity; SatisKalemi, IadeKalemi and IptalKalemi differ only in the KalemTipi
 * their constructors set. SatisKalemiEkle and SatisKalemiCikart keep SatirNo so that the newest
 * line sits first with the highest number. Odeme, Indirim and Artirim round their amounts to two
 * places when constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OkcIntegrations.Common;

namespace OkcIntegrations.Entity
{
    public class SatisHareketi
    {
        public int KasaNo { get; set; } = 1;
        public DateTime Tarih { get; set; } = DateTime.Now;

        /// <summary>
        /// Derived from Tarih in the current culture's short time format, so it has no setter and
        /// follows any change to Tarih.
        /// </summary>
        public String Saat
        {
            get { return Tarih.ToShortTimeString(); }
        }

        public int KasiyerNo { get; set; } = 1;

        public string BelgeNo { get; set; }
        public BelgeTipleri BelgeTipi { get; set; }
        public HareketTipleri HareketTipi { get; set; }
        /// <summary>
        /// Sums each item's Tutar, which is already rounded to two places, then rounds the sum; an
        /// empty list gives 0.
        /// </summary>
        public decimal SatisToplami
        {
            get { return Math.Round(SatisKalemleri.Select(x => x.Tutar).Sum(), 2); }
        }
        public decimal OdemeToplami
        {
            get { return Math.Round(Odemeler.Select(x => x.Tutar).Sum(), 2); }
        }
        public int KalemAdedi
        {
            get { return SatisKalemleri.Count; }
        }
        public int OdemeAdedi
        {
            get { return Odemeler.Count; }
        }

        /// <summary>
        /// These internal lists are read directly by OkcHugin.FisYazdir in list order, so insertion
        /// order decides print order.
        /// </summary>
        internal List<SatisKalemi> SatisKalemleri { get; set; } = new List<SatisKalemi>();
        internal List<IptalKalemi> IptalKalemleri { get; set; } = new List<IptalKalemi>();
        internal List<Odeme> Odemeler { get; set; } = new List<Odeme>();

        /// <summary>
        /// Set only through IndirimEkle; while it is null, FisYazdir prints no adjustment.
        /// </summary>
        internal Indirim FisBazindaIndirim { get; private set; }

        internal List<Artirim> FisBazindaArtirim { get; set; } = new List<Artirim>();

        /// <summary>
        /// Appends a line built from raw values, without merging into an existing line and without
        /// setting SatirNo, which stays 0. A kisimNo of 0 is rejected with an exception before
        /// anything is added.
        /// </summary>
        public SatisKalemi SatisKalemiEkle(int pluNo, string urunAdi, decimal miktar, decimal fiyat, int kisimNo)
        {
            if (kisimNo == 0) throw new Exception(urunAdi + "\nürünü için kısım ataması yapınız!\nÜrün eklenemedi!");

            // UrunAdi is trimmed and cut to 200 characters, with a blank name becoming null; Fiyat
            // is rounded to two places, e.g. 4.567 becomes 4.57.
            var kalem = new SatisKalemi
            {
                PluNo = pluNo,
                UrunAdi = urunAdi.Truncate(200),
                Miktar = miktar,
                Fiyat = Math.Round(fiyat, 2),
                KisimNo = kisimNo
            };
            SatisKalemleri.Add(kalem);
            return kalem;
        }

        /// <summary>
        /// Merges by UrunKodu: if a line with the same code exists, only its Miktar grows;
        /// otherwise a new line copied from urun goes to index 0. Here Fiyat is copied unrounded.
        /// </summary>
        public SatisKalemi SatisKalemiEkle(Urun urun, decimal miktar)
        {
            SatisKalemi kalem = SatisKalemleri.Find(x => x.UrunKodu == urun.UrunKodu);

            if (kalem == null)
            {
                kalem = new SatisKalemi(urun) { Miktar = miktar };
                SatisKalemleri.Insert(0, kalem);
                // The new line is first in the list and gets the count as its number, e.g. with
                // two lines present, the third gets SatirNo 3.
                kalem.SatirNo = KalemAdedi; // Güncel olanın satır no'su
            }
            else kalem.Miktar += miktar;

            return kalem;
        }

        /// <summary>
        /// After removal, numbers are reassigned so that index 0 has the highest and the last index
        /// has 1, e.g. three lines minus one leave 2 and 1. A kalem not in the list leaves it
        /// unchanged, but the renumbering still runs.
        /// </summary>
        public void SatisKalemiCikart(SatisKalemi kalem)
        {
            SatisKalemleri.Remove(kalem);

            // Diğer kalemlerin satır numaraları güncelleniyor
            for (int i = 0; i < KalemAdedi; i++)
            {
                SatisKalemleri[i].SatirNo = KalemAdedi - i;
            }
        }

        /// <summary>
        /// A tutar of 0 means the whole SatisToplami at the time of the call. Type 1 payments go to
        /// the front and all others to the end, which sets the order FisYazdir sends them in.
        /// </summary>
        public void OdemeEkle(int tip, decimal tutar = 0)
        {
            if (tutar == 0) tutar = SatisToplami;
            Odeme odeme = new Odeme(tip, tutar);

            if (tip == 1)
                Odemeler.Insert(0, odeme);
            else
                Odemeler.Add(odeme);
        }
        /// <summary>
        /// Replaces any earlier receipt-level Indirim, so only the last one is kept.
        /// </summary>
        public void IndirimEkle(decimal tutar, decimal oran = 0) { FisBazindaIndirim = new Indirim(tutar, oran); }

        /// <summary>
        /// Clears items and payments only; IptalKalemleri, FisBazindaIndirim and FisBazindaArtirim
        /// keep their values.
        /// </summary>
        public void Temizle()
        {
            SatisKalemleri.Clear();
            Odemeler.Clear();
        }
        public void OdemeTemizle() { Odemeler.Clear(); }

        /// <summary>
        /// Returns the same list object, not a copy, so changes made through it affect the totals
        /// and counts.
        /// </summary>
        public IList<SatisKalemi> KalemListesi()
        {
            return SatisKalemleri;
        }

    }

    public class SatisKalemi : Kalem
    {
        public SatisKalemi()
        {
            KalemTipi = KalemTipleri.Satis;
        }

        public SatisKalemi(Urun urun) : base(urun)
        {
            KalemTipi = KalemTipleri.Satis;
        }

        /// <summary>
        /// Neither list has an initializer, so both stay null until assigned.
        /// </summary>
        public List<Indirim> Indirimler { get; set; }
        public List<Artirim> Artirimlar { get; set; }

    }

    public class IadeKalemi : Kalem
    {
        public IadeKalemi()
        {
            KalemTipi = KalemTipleri.Iade;
        }
        public IadeKalemi(Urun urun) : base(urun)
        {
            KalemTipi = KalemTipleri.Iade;
        }
    }

    public class IptalKalemi : Kalem
    {
        public IptalKalemi()
        {
            KalemTipi = KalemTipleri.Iptal;
        }
        public IptalKalemi(Urun urun) : base(urun)
        {
            KalemTipi = KalemTipleri.Iptal;
        }
    }

    public class Kalem : Urun
    {
        public Kalem() { }

        /// <summary>
        /// Copies each Urun property into the new item, so later assignments to urun's properties
        /// do not reach it.
        /// </summary>
        public Kalem(Urun urun) : this()
        {
            PluNo = urun.PluNo;
            UrunAdi = urun.UrunAdi;
            UrunKodu = urun.UrunKodu;
            UrunTipi = urun.UrunTipi;
            Agirlikli = urun.Agirlikli;
            Barkod = urun.Barkod;
            Fiyat = urun.Fiyat;
            KDVOrani = urun.KDVOrani;
            KisimNo = urun.KisimNo;
            RafMiktari = urun.RafMiktari;
        }

        public KalemTipleri KalemTipi { get; set; }
        public int SatirNo { get; set; }
        public decimal Miktar { get; set; }
        /// <summary>
        /// Computed on each read as Fiyat times Miktar rounded to two places, e.g. 2.99 × 0.333 =
        /// 0.99567 gives 1.00.
        /// </summary>
        public decimal Tutar
        {
            get { return Math.Round(Fiyat * Miktar, 2); }
        }

    }

    public class KDV
    {
        public int KDVGrubu { get; set; }
        public int KDVOrani { get; set; }
    }

    public class Urun
    {
        public int PluNo { get; set; }
        public string UrunAdi { get; set; }
        public string UrunKodu { get; set; }
        public string UrunTipi { get; set; }
        public bool Agirlikli { get; set; }
        public string Barkod { get; set; }
        public decimal Fiyat { get; set; }
        public decimal KDVOrani { get; set; }
        public int KisimNo { get; set; }
        
        public decimal RafMiktari { get; set; }
    }

    public class Odeme
    {
        /// <summary>
        /// The int is cast to OdemeTipleri without a range check, so any value is accepted.
        /// </summary>
        public Odeme(int odemeTipi, decimal tutar)
        {
            OdemeTipi = (OdemeTipleri)odemeTipi;
            Tutar = Math.Round(tutar, 2);
        }
        public OdemeTipleri OdemeTipi { get; set; }
        public decimal Tutar { get; set; }
    }

    public class Indirim
    {
        /// <summary>
        /// YuzdeIndirim becomes true only for a positive oran; Tutar is rounded to two places while
        /// Oran is stored as given.
        /// </summary>
        public Indirim(decimal tutar, decimal oran = 0)
        {
            if (oran > 0) YuzdeIndirim = true;

            Tutar = Math.Round(tutar, 2);
            Oran = oran;
        }

        public bool YuzdeIndirim { get; private set; }
        public decimal Oran { get; set; }
        public decimal Tutar { get; set; }
    }

    public class Artirim
    {
        /// <summary>
        /// Follows the same rule as Indirim: YuzdeArtirim is true only for a positive oran, and
        /// only Tutar is rounded.
        /// </summary>
        public Artirim(decimal tutar, decimal oran = 0)
        {
            if (oran > 0) YuzdeArtirim = true;

            Tutar = Math.Round(tutar, 2);
            Oran = oran;
        }

        public bool YuzdeArtirim { get; private set; }
        public decimal Oran { get; set; }
        public decimal Tutar { get; set; }
    }
}
