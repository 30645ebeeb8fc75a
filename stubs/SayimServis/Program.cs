// Stand-in for the stock counting service (a server the handheld counters report to): an HTTP
// server on 127.0.0.1. Usage: mono SayimServis.exe [port=5080]
//   POST .../urunlist, .../urungruplist   keep the lists the market program sends (GET shows them)
//   POST .../sayim  {"Barkod","Miktar","DeviceId"}   a handheld's count, matched to its product by
//                                          barcode and queued
//   POST .../sayimlog                      hands out the queued counts once, as a JSON list
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SayimServis
{
    static class Program
    {
        static JArray urunList = new JArray();
        static JArray urunGrupList = new JArray();
        static readonly List<JObject> kuyruk = new List<JObject>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Sayım servisi http://127.0.0.1:" + port + "/");
            while (true)
            {
                var ctx = listener.GetContext();
                int kod = 200;
                string cevap;
                try
                {
                    cevap = Isle(ctx.Request, ref kod);
                }
                catch (JsonException ex)
                {
                    kod = 400;
                    cevap = JsonConvert.SerializeObject(new { Hata = ex.Message });
                }
                var bytes = Encoding.UTF8.GetBytes(cevap);
                ctx.Response.StatusCode = kod;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        static string Isle(HttpListenerRequest req, ref int kod)
        {
            string kaynak = req.Url.AbsolutePath.TrimEnd('/').Split('/').Last().ToLowerInvariant();
            string govde;
            using (var reader = new StreamReader(req.InputStream, Encoding.UTF8)) govde = reader.ReadToEnd();
            bool post = req.HttpMethod == "POST";
            switch (kaynak)
            {
                case "urunlist":
                    if (post) urunList = JArray.Parse(govde);
                    Console.WriteLine("urunlist: " + urunList.Count + " ürün");
                    return urunList.ToString(Formatting.None);
                case "urungruplist":
                    if (post) urunGrupList = JArray.Parse(govde);
                    Console.WriteLine("urungruplist: " + urunGrupList.Count + " grup");
                    return urunGrupList.ToString(Formatting.None);
                case "sayim":
                    var sayim = JObject.Parse(govde);
                    string barkod = (string)sayim["Barkod"];
                    var urun = urunList.OfType<JObject>().FirstOrDefault(u =>
                        (u["UrunDegisiklik"] as JArray)?.Any(d => (string)d["Barkod"] == barkod) == true);
                    if (urun == null)
                    {
                        kod = 404;
                        return JsonConvert.SerializeObject(new { Hata = "Barkod bulunamadı: " + barkod });
                    }
                    var log = JObject.FromObject(new
                    {
                        Tarih = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        UrunId = (int)urun["Id"],
                        Barkod = barkod,
                        Miktar = (double)sayim["Miktar"],
                        DeviceId = (string)sayim["DeviceId"],
                        LogRef = Guid.NewGuid().ToString()
                    });
                    kuyruk.Add(log);
                    Console.WriteLine("sayım: " + log.ToString(Formatting.None));
                    return log.ToString(Formatting.None);
                case "sayimlog":
                    var liste = new JArray(kuyruk);
                    kuyruk.Clear();
                    return liste.ToString(Formatting.None);
                default:
                    kod = 404;
                    return JsonConvert.SerializeObject(new { Hata = "Bilinmeyen kaynak: " + kaynak });
            }
        }
    }
}
