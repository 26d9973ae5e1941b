// Stand-in for the maker's firm pages under phpconfig (urun_al.php, siparistakip*.php, lisans_basla_gonder.php)
// and for a remote courier company's proses.php (009, address: the uzakkuryeurl setting + tbl_eleman.uzakkuryeurl +
// "/proses.php", so any path ending in proses.php lands here).
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebStandin
{
    static class Sayfalar
    {
        static string S(JObject r, string a) => Depo.S(r, a);
        static double Sayi(string s) => double.TryParse((s ?? "").Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out double d) ? d : 0;

        // -- Courier site: Siparis_Gonder keeps the order, Siparis_Al answers the courier's status changes (kind "uzakkurye") -- //
        public static string Proses(Istek i)
        {
            switch (i.Islem)
            {
                case "Siparis_Gonder":
                    JObject r = Depo.Eslestir(i.Form, "firmaid kasaid uyeadsoyad uyetelefon siparisaciklama adres odemekod odemezaman geneltutar");
                    r["siparisdurum"] = "";
                    return Depo.Ekle("uzakkurye", r);
                case "Siparis_Al":
                    return Depo.Liste(Depo.Bul("uzakkurye", x => S(x, "firmaid") == i.Form["firmaid"] && S(x, "siparisdurum") != "" && Depo.BirKez(x, S(x, "siparisdurum"))), "kasaid siparisdurum", "null");
            }
            throw new System.NotSupportedException("unknown islem: " + i.Islem);
        }

        // -- A supplier's products as a DataSet XML (columns read by position in Form_FirmaTanimlama) -- //
        public static string UrunAl(Istek i)
        {
            XElement ds = new XElement("NewDataSet");
            foreach (var u in Depo.Bul("urun", x => S(x, "firmaid") == i.Form["firmaid"]))
                ds.Add(new XElement("urun",
                    new XElement("urunid", S(u, "urunkod")), new XElement("urunidweb", S(u, "urunid")), new XElement("urunad", S(u, "urunad")),
                    new XElement("urunfiyat", S(u, "fiyat")), new XElement("urunkategoriid", S(u, "kategoriid")), new XElement("urunresim", S(u, "urunresim")),
                    new XElement("urunaciklama", S(u, "urunkisaaciklama")), new XElement("urunweb", S(u, "aktif"))));
            // No product (or no supplier code): one row of empty fields, the form checks the second field for "".
            if (!ds.HasElements) ds.Add(new XElement("urun", "urunid urunidweb urunad urunfiyat urunkategoriid urunresim urunaciklama urunweb".Split(' ').Select(a => new XElement(a, ""))));
            return ds.ToString();
        }

        // -- A supplier's till rows for one member (sent by 012's yeni_kasa_gonder) -- //
        public static string SiparisTakip(Istek i) =>
            Depo.Liste(Depo.Bul("kasa", x => S(x, "firmaid") == i.Form["firmaid"] && S(x, "uyeid") == i.Form["uyeid"])
                .Select(x => new JObject { ["kasaid"] = S(x, "kasawebid"), ["hareket"] = S(x, "hareket"), ["geneltutar"] = S(x, "geneltutar"), ["odemezaman"] = S(x, "odemezaman"), ["odemedurum"] = S(x, "odemedurum"), ["odemetipi"] = S(x, "odemetipi") }),
                "kasaid hareket geneltutar odemezaman odemedurum odemetipi", "[]");

        public static string SiparisTakipDetay(Istek i) =>
            Depo.Liste(Depo.Bul("kasadetay", x => S(x, "firmaid") == i.Form["firmaid"] && S(x, "kasawebid") == i.Form["kasaid"])
                .Select(x => new JObject
                {
                    ["urunad"] = S(Depo.Bul("urun", u => S(u, "firmaid") == S(x, "firmaid") && S(u, "urunkod") == S(x, "urunid")).FirstOrDefault(), "urunad") is string ad && ad != "" ? ad : S(x, "urunid"),
                    ["adet"] = S(x, "adet"), ["fiyat"] = S(x, "fiyat"), ["ikram"] = S(x, "ikram"), ["emanet"] = S(x, "emanet"), ["takas"] = S(x, "takas")
                }),
                "urunad adet fiyat ikram emanet takas", "[]");

        // -- Totals of one member's account at a supplier; the balance is what was sold on account (veresiye) -- //
        public static string SiparisTakipCari(Istek i)
        {
            var kasa = Depo.Bul("kasa", x => S(x, "firmaid") == i.Form["firmaid"] && S(x, "uyeid") == i.Form["uyeid"] && S(x, "iptal") != "Y");
            var ids = kasa.Select(x => S(x, "kasawebid")).ToList();
            var detay = Depo.Bul("kasadetay", x => ids.Contains(S(x, "kasawebid")) && S(x, "iptal") != "Y");
            JObject o = new JObject
            {
                ["siparistutar"] = kasa.Sum(x => Sayi(S(x, "siparistutar"))),
                ["iskontotutar"] = kasa.Sum(x => Sayi(S(x, "indirimtutar"))),
                ["geneltutar"] = kasa.Sum(x => Sayi(S(x, "geneltutar"))),
                ["hesaptutar"] = kasa.Where(x => S(x, "veresiye") == "Y").Sum(x => Sayi(S(x, "geneltutar"))),
                ["adet"] = detay.Sum(x => Sayi(S(x, "adet"))),
                ["bedelsizadet"] = detay.Where(x => S(x, "ikram") == "Y").Sum(x => Sayi(S(x, "adet"))),
                ["emanetadet"] = detay.Sum(x => Sayi(S(x, "emanet"))),
                ["takasadet"] = detay.Sum(x => Sayi(S(x, "takas")))
            };
            return o.ToString(Formatting.None);
        }

        // -- The licence start is kept, but never confirmed: licences always refuse here -- //
        public static string LisansBasla(Istek i)
        {
            Depo.Ekle("lisansbasla", Depo.Eslestir(i.Form, "firmaid lisansbasla"));
            return "0";
        }
    }
}
