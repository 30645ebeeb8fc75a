/*
 * Keeps a local SayimLog table of stock counts in step with a web API and turns confirmed counts
 * into shelf stock. When the control gets a parent form, it draws a QR code of the API address and
 * company id. If Params.WebApiAktif is set, it also pushes the product and group lists to the API
 * and starts a 7-second timer that pulls new log rows into SQLite and refreshes the grid. Leaving
 * the form stops the timer.
 */
using Common.Tools;
using OkcIntegrations.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace MarketSatis
{
    public partial class UcSayim : UserControl, IOrtakIslem
    {
        public UcSayim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only command 2 does anything: it reloads the grid from SayimLog.
        /// </summary>
        public void OrtakIslemiUygula(int islem)
        {
            switch (islem)
            {
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    Listele();
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
            }
        }
        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil.
        /// </summary>
        static string SqlMetin(object deger)
        {
            return Convert.ToString(deger)?.Replace("'", "''");
        }
        void LogListRefresh()
        {
            // Every failure, including an API error code, is swallowed, so a failed poll leaves
            // the grid unchanged and the timer keeps running.
            try
            {
                var api = RestApiHelper.GetBaseApiInstance();
                WebApiResponse rtrn = api.PostWithRequestBody("sayimlog", null);
                if (rtrn.HataKodu > 0)
                    throw new Exception(rtrn.HataMsg);
                var liste = Tools.JsonDeSerialize<List<WebSayimLog>>(rtrn.Content);
                // The grid is reloaded only when the API returned at least one row.
                if (liste.Count > 0)
                {
                    var sql = "insert into SayimLog (Tarih, UrunId, Barkod, Miktar, DeviceId, LogRef) values ";
                    for (var iLoop = 0; iLoop < liste.Count; iLoop++)
                    {
                        var satir = liste[iLoop];
                        // Runs one insert per received row, with text fields escaped and UrunId
                        // and Miktar written unquoted.
                        SqlLiteHelper.IslemiYap(sql + string.Format("('{0}',{1},'{2}',{3},'{4}','{5}')",
                            SqlMetin(satir.Tarih), satir.UrunId, SqlMetin(satir.Barkod), satir.Miktar, SqlMetin(satir.DeviceId), SqlMetin(satir.LogRef)));
                    }
                    Listele();
                }
            }
            catch { }

        }
        void Listele()
        {
            DataTable dt = SqlLiteHelper.DataTablosu("select * from SayimLog");
            
            DgListe.DataSource = null;
            DgListe.DataSource = dt;
            DgListe.ClearSelection();
        }

        void KareKodOlustur()
        {
            var kroot = new { Adres = Params.ApiUrl, Firma = Params.FirmaID };
            var jkroot = Tools.JsonSerialize(kroot);
            var qrImage = Tools.CreateQrCode(jkroot, 150);
            // Disposes the previous QR image first, because this runs on every parent change.
            PcrQrCode.Image?.Dispose();
            PcrQrCode.Image = qrImage;
            // Also writes the QR code to the application folder as a PNG, replacing any earlier
            // file of that name.
            PcrQrCode.Image.Save(Path.Combine(Application.StartupPath, "mironqr.png"), ImageFormat.Png);
        }

        void UrunListRefresh()
        {

            var urunlist = UcSatis.UrunList;
            var urungrouplist = UcSatis.UrunTipList;
            var list = new object[urunlist.Count];
            for (var iLoop = 0; iLoop < urunlist.Count; iLoop++)
            {
                Urun urun = urunlist[iLoop];
                // The group id is the 1-based position of the product's type in
                // UcSatis.UrunTipList, so the third type gives 3 and an unknown type (IndexOf -1)
                // gives 0.
                var urungrp = UcSatis.UrunTipList.IndexOf(urun.UrunTipi) + 1;
                list[iLoop] = new
                {
                    Id = urun.PluNo,
                    PluNo = urun.PluNo,
                    UrunGroupId = urungrp,
                    UrunAdi = urun.UrunAdi,
                    UrunKodu = urun.UrunKodu,
                    Gorsel = "",
                    UrunDegisiklik = new object[] { new {
                        Id = urun.PluNo,
                        OlcuBirim = "ADET",
                        BirimKodu = "AD",
                        Barkod = urun.Barkod,
                        Fiyat = urun.Fiyat,
                        Aktif = 0,
                        GunceMi = 0,
                        MiktarGirmesiGerek = 0,
                        AgirlikliUrun = 0
                    } }
                };
            }
            // Group ids are built the same way (index 0 gives Id 1), so they match the UrunGroupId
            // values sent with the products.
            var ulist = new object[urungrouplist.Count];
            for (var iLoop = 0; iLoop < urungrouplist.Count; iLoop++)
            {
                ulist[iLoop] = new
                {
                    Id = iLoop + 1,
                    PluNo = iLoop + 1,
                    UrunGrup = urungrouplist[iLoop],
                    Gorsel = DBNull.Value,
                };
            }

            var api = RestApiHelper.GetBaseApiInstance();
            WebApiResponse rtrn = api.PostWithRequestBody("urunlist", list);
            // Groups are sent only if the product upload succeeded; the error shown comes from
            // whichever call ran last.
            if (rtrn.HataKodu == 0) rtrn = api.PostWithRequestBody("urungruplist", ulist);

            if (rtrn.HataKodu > 0) { MsgBoxEx.ShowAutoClose(rtrn.HataMsg, false); }

        }

        /// <summary>
        /// The counted quantities become the shelf stock: the counts of one barcode (from every
        /// handheld) are summed into RAF_MIK of its product, and the applied rows leave SayimLog.
        /// </summary>
        private void BtnSayimOnay_Click(object sender, EventArgs e)
        {
            // Counts from all devices are summed per barcode; for example, rows of 3 and 5 for one
            // barcode give 8.
            DataTable dt = SqlLiteHelper.DataTablosu("select Barkod, sum(Miktar) as Miktar from SayimLog group by Barkod");
            if (dt.Rows.Count == 0) return;
            foreach (DataRow row in dt.Rows)
            {
                UrunBarkodu urunBarkodu = UcSatis.UrunBarkodList.Find(x => x.Barkod == row["Barkod"].ToString());
                // Barcodes missing from UcSatis.UrunBarkodList are skipped, so their rows stay in
                // SayimLog.
                if (urunBarkodu == null) continue;
                decimal miktar = row["Miktar"].ToDecimal();
                // Parameters must be added before IslemiYap; the summed count replaces RAF_MIK
                // rather than adding to it.
                FbSqlHelper.ParametreEkle("@p0", urunBarkodu.StokKodu);
                FbSqlHelper.ParametreEkle("@p1", miktar);
                FbSqlHelper.IslemiYap("UPDATE EMTIA SET RAF_MIK=@p1 WHERE S_KODU=@p0");
                // Keeps the cached product in UcSatis.UrunList in step with the stored shelf
                // quantity.
                Urun urun = UcSatis.UrunList.Find(x => x.UrunKodu == urunBarkodu.StokKodu);
                if (urun != null) urun.RafMiktari = miktar;
                SqlLiteHelper.ParametreEkle("@p0", urunBarkodu.Barkod);
                // Removes every log row of this barcode, from all devices.
                SqlLiteHelper.IslemiYap("delete from SayimLog where Barkod=@p0");
            }
            Listele();
            MsgBoxEx.ShowAutoClose("İşlem Tamamlandı!", false);
        }
        private void UcSayim_ParentChanged(object sender, EventArgs e)
        {
            // A null ParentForm means the control was taken off its form, so polling stops.
            if (this.ParentForm == null)
                TmrRefresh.Stop();
            else
            {
                KareKodOlustur();
             
                if (Params.WebApiAktif)
                {
                    UrunListRefresh();
                    TmrRefresh.Start();
                }
            }
        }
        private void TmrRefresh_Tick(object sender, EventArgs e)
        {
            // Stopping during the tick keeps a slow API call from overlapping the next tick. If
            // WebApiAcilDur is set, the method returns without restarting the timer, so polling
            // stays off until the next parent change starts it again.
            TmrRefresh.Stop();  
            if (Params.WebApiAcilDur)
                return;
            LogListRefresh();
            TmrRefresh.Start();
        }
    }
}
