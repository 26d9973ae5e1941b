// Stand-in for the maker's web service (and the 1001 service, the firm pages and a courier site):
// one small HTTP server on 127.0.0.1 that the programs' address settings point at in runs and tests.
// Start: mono bin/WebStandin.exe [port] [seed.json] [state.json]
//        (or the keys port / veri / durum / log of WebStandin.exe.config)
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace WebStandin
{
    // -- One request as the handlers see it -- //
    class Istek
    {
        public string Yol;                 // path, e.g. /zalretix/islem.php
        public NameValueCollection Form;   // posted form fields plus the query string
        public string Govde;               // raw body
        public NameValueCollection Basliklar;   // request headers (the platforms' token / Authorization)
        public string Islem => Form["islem"] ?? "";
    }

    static class Program
    {
        // -- The dispatcher's table, in one place: a path prefix ("/getir/") or a file name ("islem.php") -> handler.
        //    The first match wins; a helper adding a delivery platform adds its line here and its own file. -- //
        static readonly List<KeyValuePair<string, Func<Istek, string>>> Yollar = new List<KeyValuePair<string, Func<Istek, string>>>
        {
            new KeyValuePair<string, Func<Istek, string>>("/_tester/", Tester.Cevap),
            new KeyValuePair<string, Func<Istek, string>>("proses.php", Sayfalar.Proses),
            new KeyValuePair<string, Func<Istek, string>>("urun_al.php", Sayfalar.UrunAl),
            new KeyValuePair<string, Func<Istek, string>>("siparistakip.php", Sayfalar.SiparisTakip),
            new KeyValuePair<string, Func<Istek, string>>("siparistakipdetay.php", Sayfalar.SiparisTakipDetay),
            new KeyValuePair<string, Func<Istek, string>>("siparistakipcari.php", Sayfalar.SiparisTakipCari),
            new KeyValuePair<string, Func<Istek, string>>("lisans_basla_gonder.php", Sayfalar.LisansBasla),
            new KeyValuePair<string, Func<Istek, string>>("islem.php", Islemler.Cevap),   // any folder, also /1001/islem.php
            new KeyValuePair<string, Func<Istek, string>>("/api/", Islemler.Cevap),       // CodeTool.ApiURL (islem, FirmaID, Json)
            new KeyValuePair<string, Func<Istek, string>>("/getir/", GetirYemek.Cevap),   // GetirYemekSorgu.url (015, 004)
            new KeyValuePair<string, Func<Istek, string>>("/yemeksepeti/", YemekSepeti.Cevap),   // YemekSepetiSorgu.url (016, 004)
            new KeyValuePair<string, Func<Istek, string>>("/trendyol/", Trendyol.Cevap),  // TrendyolYemekSorgu.url (004)
        };

        static string logDosya;
        static readonly object logKilit = new object();

        static void Main(string[] args)
        {
            string klasor = AppDomain.CurrentDomain.BaseDirectory;
            Func<string, string> ayar = k => ConfigurationManager.AppSettings[k] ?? "";
            string port = args.Length > 0 ? args[0] : (ayar("port") != "" ? ayar("port") : "8090");
            string seed = args.Length > 1 ? args[1] : ayar("veri");
            logDosya = Path.Combine(klasor, ayar("log") != "" ? ayar("log") : "WebStandin.log");
            Depo.DurumDosya = args.Length > 2 ? args[2] : Path.Combine(klasor, ayar("durum") != "" ? ayar("durum") : "WebStandin.state.json");

            Depo.Yukle(Depo.DurumDosya);
            if (seed != "") { Depo.Yukle(seed); Depo.Kaydet(); }

            HttpListener dinleyici = new HttpListener();
            dinleyici.Prefixes.Add("http://127.0.0.1:" + port + "/");
            dinleyici.Start();
            Console.WriteLine("WebStandin http://127.0.0.1:" + port + "/  state " + Depo.DurumDosya + "  log " + logDosya);
            while (true)
            {
                HttpListenerContext c = dinleyici.GetContext();
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Isle(c));
            }
        }

        static void Isle(HttpListenerContext c)
        {
            string cevap, yol = "";
            int kod = 200;
            Istek istek = new Istek();
            try
            {
                yol = c.Request.Url.AbsolutePath;
                istek.Yol = yol;
                istek.Basliklar = c.Request.Headers;
                using (var sr = new StreamReader(c.Request.InputStream, Encoding.UTF8)) istek.Govde = sr.ReadToEnd();
                istek.Form = new NameValueCollection();
                istek.Form.Add(HttpUtility.ParseQueryString(c.Request.Url.Query, Encoding.UTF8));
                if ((c.Request.ContentType ?? "").StartsWith("application/x-www-form-urlencoded"))
                    istek.Form.Add(HttpUtility.ParseQueryString(istek.Govde, Encoding.UTF8));

                var yer = Yollar.FirstOrDefault(y => y.Key.StartsWith("/") ? yol.StartsWith(y.Key) : yol.EndsWith("/" + y.Key));
                if (yer.Value == null) { kod = 404; cevap = "no such path"; }
                else cevap = yer.Value(istek) ?? "";
            }
            catch (Exception e) { kod = 500; cevap = e.Message; }

            Log(c.Request.HttpMethod + " " + c.Request.Url + " islem=" + (istek.Form?["islem"] ?? "") + " FirmaID=" + (istek.Form?["FirmaID"] ?? istek.Form?["firmaid"] ?? "")
                + " -> " + kod + " " + (cevap.Length > 200 ? cevap.Substring(0, 200) + "…" : cevap).Replace("\n", " "));
            try
            {
                byte[] b = Encoding.UTF8.GetBytes(cevap);
                c.Response.StatusCode = kod;
                c.Response.ContentType = yol.EndsWith("urun_al.php") ? "text/xml; charset=utf-8" : "text/plain; charset=utf-8";
                c.Response.ContentLength64 = b.Length;
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            }
            catch { }
        }

        public static void Log(string satir)
        {
            lock (logKilit) File.AppendAllText(logDosya, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + satir + Environment.NewLine);
        }
    }

    // -- The tester's side: what customers, branches, couriers, 1001 and the maker would create -- //
    static class Tester
    {
        // POST /_tester/<kind>  body: a JSON row or array of rows -> appended (or merged by the kind's id); answers the ids.
        // GET  /_tester/state   -> everything kept.   POST /_tester/clear/<kind> -> empties that kind.
        public static string Cevap(Istek i)
        {
            string tur = i.Yol.Substring("/_tester/".Length).Trim('/');
            if (tur == "state") return Depo.Dok();
            if (tur.StartsWith("clear/")) { Depo.Sil(tur.Substring(6), r => true); return "ok"; }
            JToken t = JToken.Parse(i.Govde);
            JArray ids = new JArray();
            foreach (JObject r in t is JArray a ? a : new JArray(t))
            {
                r["_verildi"] = "";   // a new or changed row is handed out again
                ids.Add(Depo.Ekle(tur, r));
            }
            return ids.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
