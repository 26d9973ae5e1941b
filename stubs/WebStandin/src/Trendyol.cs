// Stand-in for the Trendyol Yemek supplier REST API (api.trendyol.com/mealgw/suppliers/), as 004's TrendyolYemekSorgu
// calls it under the setting TrendyolYemekSorgu.url (http://127.0.0.1:8090/trendyol/). Only what 004 calls:
//   GET {supplierId}/restaurants -> {restaurants: [{id, name, workingStatus, email}]}
//   GET {supplierId}/restaurants/{id}/products -> {sections: [{name, products: [{id}]}], products: [{id, name, sellingPrice, description}]}
// Header Authorization "Basic base64(apiKey:apiSecret)" must match the account the tester registered, else HTTP 500
// with {"errors": [{"message"}]}.
// Tester kinds: tyhesap {supplierId, apiKey, apiSecret}, tyrestoran {id, supplierId, name, workingStatus, email},
// tyurun {id, restaurantId, section, name, sellingPrice, description}.
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebStandin
{
    static class Trendyol
    {
        static string S(JObject r, string a) => Depo.S(r, a);
        static Exception Hata(string mesaj) => new Exception(new JObject { ["errors"] = new JArray(new JObject { ["message"] = mesaj }) }.ToString(Formatting.None));

        public static string Cevap(Istek i)
        {
            string[] yol = i.Yol.Substring("/trendyol/".Length).Trim('/').Split('/');
            string yetki = i.Basliklar["Authorization"] ?? "";
            string kimlik = "";
            try { kimlik = yetki.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(yetki.Substring(6))) : ""; } catch { }
            JObject hesap = Depo.Tek("tyhesap", "supplierId", yol[0]);
            if (hesap == null || kimlik == "" || kimlik != S(hesap, "apiKey") + ":" + S(hesap, "apiSecret")) throw Hata("Unauthorized");

            if (yol.Length == 2 && yol[1] == "restaurants")
                return new JObject { ["restaurants"] = JArray.Parse(Depo.Liste(Depo.Bul("tyrestoran", x => S(x, "supplierId") == yol[0]), "id name workingStatus email", "[]")) }.ToString(Formatting.None);

            if (yol.Length == 4 && yol[1] == "restaurants" && yol[3] == "products")
            {
                if (Depo.Bul("tyrestoran", x => S(x, "supplierId") == yol[0] && S(x, "id") == yol[2]).Count == 0) throw Hata("restaurant not found: " + yol[2]);
                var urunler = Depo.Bul("tyurun", x => S(x, "restaurantId") == yol[2]);
                return new JObject
                {
                    ["sections"] = new JArray(urunler.GroupBy(u => S(u, "section")).Select(g => new JObject { ["name"] = g.Key, ["products"] = new JArray(g.Select(u => new JObject { ["id"] = S(u, "id") })) })),
                    ["products"] = new JArray(urunler.Select(u => new JObject { ["id"] = S(u, "id"), ["name"] = S(u, "name"), ["sellingPrice"] = u["sellingPrice"] ?? 0, ["description"] = S(u, "description") }))
                }.ToString(Formatting.None);
            }
            throw Hata("not found: " + i.Yol);
        }
    }
}
