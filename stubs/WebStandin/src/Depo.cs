// Stand-in for the maker's web service: the store that takes the place of its database.
// Rows are kept per kind (urun, kasa, sepet, ...) in memory and written to a JSON state file after
// every change, so they survive a restart. The file's shape is {"kind": [rows], "_sayac": {"kind": lastid}};
// a seed file given at start and the tester's requests use the same {"kind": [rows]} shape.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebStandin
{
    static class Depo
    {
        static readonly object kilit = new object();
        static JObject veri = new JObject();
        public static string DurumDosya;

        // -- Each kind's id field: a sent row without it (or with an unknown one) gets a new id -- //
        public static readonly Dictionary<string, string> IdAlan = new Dictionary<string, string>
        {
            {"firma","firmaid"}, {"urun","urunid"}, {"uruncarpan","urunaltid"}, {"urunekurun","urunaltid"},
            {"kategori","kategoriid"}, {"kategoricarpan","kategoricarpanid"}, {"uye","uyeid"}, {"uyeadres","uyeadresid"},
            {"eleman","id"}, {"uyari","uyariid"}, {"sepet","sepetid"}, {"sepetdetay","sepetdetayid"},
            {"subedurum","subeid"}, {"tekniktalep","destekmesajid"}, {"sms","smsid"}, {"brosur","takipid"},
            {"kasa","kasawebid"}, {"kasadetay","kasadetaywebid"}, {"kuryeislem","kuryeislemid"},
            {"kasadetaykurye","kasadetaykuryeid"}, {"mesaj","mesajwebid"}, {"gelenmesaj","mesajid"},
            {"hata","hataid"}, {"vergi","firmaid"}, {"sehir","SehirKodu"}, {"ilce","satirid"}, {"semt","satirid"},
            {"odemetipi","odemeId"}, {"ayar","ayarid"}, {"saat","firmaid"}, {"websiparisdurum","firmaid"},
            {"lisansbasla","firmaid"}, {"cekilis","cekilisid"}, {"uzakkurye","kuryewebid"},
            {"binbirhesap","firmaid"}, {"binbirkategori","kategoriidbinbir"}, {"binbirurun","urunid"},
            {"binbirsiparis","satirid"}, {"binbirdurum","entegrasyonid"}, {"binbirmasa","webmgid"},
            {"binbirgarson","elemanidweb"}, {"masadetay","masadetayid"}, {"masahesap","masahesapid"},
            {"gyhesap","restaurantId"}, {"gysiparis","id"}, {"gyurun","id"}, {"gyiptalnedeni","id"}, {"yshesap","UserName"}, {"yssiparis","Id"}, {"ysurun","Id"}, {"ysredneden","ReasonId"}, {"tyhesap","supplierId"}, {"tyrestoran","id"}, {"tyurun","id"}
        };

        public static void Yukle(string dosya)
        {
            if (string.IsNullOrEmpty(dosya) || !File.Exists(dosya)) return;
            JObject gelen = JObject.Parse(File.ReadAllText(dosya));
            if (gelen["_sayac"] is JObject sayac) { veri["_sayac"] = sayac; gelen.Remove("_sayac"); }
            foreach (var p in gelen.Properties())
                foreach (JObject satir in (JArray)p.Value) Ekle(p.Name, satir, false);
        }

        public static void Kaydet()
        {
            lock (kilit)
                if (!string.IsNullOrEmpty(DurumDosya)) File.WriteAllText(DurumDosya, veri.ToString(Formatting.Indented));
        }

        public static string Dok() { lock (kilit) return veri.ToString(Formatting.Indented); }

        public static List<JObject> Satirlar(string tur)
        {
            lock (kilit)
            {
                if (!(veri[tur] is JArray a)) veri[tur] = a = new JArray();
                return a.Cast<JObject>().ToList();
            }
        }

        public static List<JObject> Bul(string tur, Func<JObject, bool> kosul) => Satirlar(tur).Where(kosul).ToList();

        public static JObject Tek(string tur, string alan, string deger) => Satirlar(tur).FirstOrDefault(r => S(r, alan) == deger && deger != "");

        public static string YeniId(string tur)
        {
            lock (kilit)
            {
                if (!(veri["_sayac"] is JObject sayac)) veri["_sayac"] = sayac = new JObject();
                int son = (int?)sayac[tur] ?? 0;
                foreach (var r in Satirlar(tur)) if (int.TryParse(S(r, IdAlan[tur]), out int n) && n > son) son = n;
                sayac[tur] = son + 1;
                return (son + 1).ToString();
            }
        }

        // -- Adds a row, or merges it into the row with the same id; returns the row's id -- //
        public static string Ekle(string tur, JObject satir, bool kaydet = true)
        {
            if (!IdAlan.ContainsKey(tur)) throw new ArgumentException("bilinmeyen tür: " + tur);
            string idalan = IdAlan[tur];
            lock (kilit)
            {
                JObject eski = Tek(tur, idalan, S(satir, idalan));
                if (eski != null) eski.Merge(satir);
                else
                {
                    if (S(satir, idalan) == "") satir[idalan] = YeniId(tur);
                    if (tur == "firma" && S(satir, "kurulumtarihi") == "") satir["kurulumtarihi"] = DateTime.Now.ToString("yyyy-MM-dd");   // the day it registered
                    Satirlar(tur);
                    ((JArray)veri[tur]).Add(satir);
                }
                if (kaydet) Kaydet();
                return S(satir, idalan);
            }
        }

        public static void Sil(string tur, Func<JObject, bool> kosul)
        {
            lock (kilit) foreach (var r in Bul(tur, kosul)) r.Remove();
            Kaydet();
        }

        // -- Field as text ("" when missing) -- //
        public static string S(JObject r, string alan) => r?[alan] == null || r[alan].Type == JTokenType.Null ? "" : r[alan].ToString();

        // -- Builds a row from form fields: "hedef=kaynak hedef2 ..." (no '=' keeps the name) -- //
        public static JObject Eslestir(NameValueCollection form, string harita)
        {
            JObject r = new JObject();
            foreach (string parca in harita.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] k = parca.Split('=');
                r[k[0]] = form[k.Length > 1 ? k[1] : k[0]] ?? "";
            }
            return r;
        }

        // -- Reply array with only the named fields (missing ones as ""), or the given empty reply -- //
        public static string Liste(IEnumerable<JObject> satirlar, string alanlar, string bos)
        {
            JArray a = new JArray();
            string[] ad = alanlar.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var r in satirlar)
            {
                JObject o = new JObject();
                foreach (string x in ad) o[x] = S(r, x);
                a.Add(o);
            }
            return a.Count == 0 ? bos : a.ToString(Formatting.None);
        }

        // -- True once per value: a row is handed out again only when its state changed -- //
        public static bool BirKez(JObject r, string deger)
        {
            lock (kilit)
            {
                if (S(r, "_verildi") == deger) return false;
                r["_verildi"] = deger;
                return true;
            }
        }
    }
}
