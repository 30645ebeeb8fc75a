/*
 * Contract for an OKC device covering reports, connect and disconnect, a drawer and receipt calls;
 * Started and a settable LastError string expose its state.
 */
using OkcIntegrations.Entity;
using System;

namespace OkcIntegrations
{
    public interface IOkc
    {
        string LastError { get; set; }
        bool Started { get; }
        void RaporYaz(string tip);
        void RaporYazTarihArali(DateTime d1,DateTime d2,int copy,bool detayrapor);
        void Disconnect();
        void Connect();
        void ConnectionCheck();
        void CekmeceAc();
        void AraToplam();
        void SetOkcParams(OkcParams prm);
        /// <summary>
        /// Takes a whole SatisHareketi at once, unlike the separate FisiBaslat, FisKalemiYazdir,
        /// FisOdemeIsle and FisSonlandir calls.
        /// </summary>
        bool FisYazdir(SatisHareketi satis);
        void FisIptal();
        void OdemeIptal(int acquierID, int batchNo, int siraNo);
        bool FisiBaslat();
        bool FisKalemiYazdir(SatisKalemi kalem);
        bool FisOdemeIsle(Odeme odeme);
        bool FisSonlandir();

    }
}
