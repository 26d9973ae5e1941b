// Stand-in for the GetirYemek restaurant REST API (food-external-api-gateway), as 015's and 004's GetirYemekSorgu call it
// under the setting GetirYemekSorgu.url (http://127.0.0.1:8090/getir/). Only the operations the code calls:
//   POST auth/login {appSecretKey, restaurantSecretKey} -> {token, restaurantId}   (only an account the tester registered)
//   POST food-orders/periodic/unapproved (header token) -> [orders] not yet verified (also after verify-scheduled)
//   POST food-orders/{id}/verify|verify-scheduled|prepare|handover|deliver|cancel {cancelNote, cancelReasonId}
//   GET  food-orders/{id}/cancel-options -> [{id, message}]
//   GET  restaurants -> {id, name, status 100 open / 300 closed};  PUT restaurants/status/open|close
//   GET  restaurants/menu -> {productCategories: [{id, name{tr}, products: [{id, name{tr}, price, description{tr}}]}]}
// Errors answer HTTP 500 with {"code": -3 (login / token refused) or -1 (no such order or operation), "message"}.
// Tester kinds: gyhesap {restaurantId, appSecretKey, restaurantSecretKey, name, status}, gysiparis {id, restaurantId,
// and the order as the platform sends it: client{...}, products[...], totalPrice, paymentMethod, ...}, gyurun {id,
// restaurantId, categoryId, categoryName, name, price, description}, gyiptalnedeni {id, message}.
// Kept per order: _durum (last operation), _islemler (every operation with its time and cancel fields).
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebStandin
{
    static class GetirYemek
    {
        static string S(JObject r, string a) => Depo.S(r, a);
        static Exception Hata(int kod, string mesaj) => new Exception(new JObject { ["code"] = kod, ["message"] = mesaj }.ToString(Formatting.None));
        static string Zaman() => DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
        static readonly string[] Islemler = { "verify", "verify-scheduled", "prepare", "handover", "deliver", "cancel" };

        // -- The order as the platform sends it: the kept row without the stand-in's own fields (_...) -- //
        static JObject Disari(JObject r)
        {
            JObject o = (JObject)r.DeepClone();
            foreach (var p in o.Properties().Where(p => p.Name.StartsWith("_")).ToList()) p.Remove();
            return o;
        }

        public static string Cevap(Istek i)
        {
            string[] yol = i.Yol.Substring("/getir/".Length).Trim('/').Split('/');
            if (string.Join("/", yol) == "auth/login")
            {
                JObject g = JObject.Parse(i.Govde == "" ? "{}" : i.Govde);
                JObject h = Depo.Bul("gyhesap", x => S(x, "appSecretKey") != "" && S(x, "appSecretKey") == S(g, "appSecretKey") && S(x, "restaurantSecretKey") == S(g, "restaurantSecretKey")).FirstOrDefault();
                if (h == null) throw Hata(-3, "appSecretKey / restaurantSecretKey geçersiz");
                h["token"] = Guid.NewGuid().ToString("N");
                Depo.Kaydet();
                return new JObject { ["token"] = h["token"], ["restaurantId"] = S(h, "restaurantId") }.ToString(Formatting.None);
            }

            JObject hesap = Depo.Tek("gyhesap", "token", i.Basliklar["token"] ?? "");
            if (hesap == null) throw Hata(-3, "token geçersiz");
            string restoran = S(hesap, "restaurantId");

            if (yol[0] == "restaurants")
            {
                if (yol.Length == 1)
                    return new JObject { ["id"] = restoran, ["name"] = S(hesap, "name"), ["status"] = S(hesap, "status") == "" ? 300 : (int)hesap["status"] }.ToString(Formatting.None);
                if (yol.Length == 3 && yol[1] == "status" && (yol[2] == "open" || yol[2] == "close"))
                {
                    hesap["status"] = yol[2] == "open" ? 100 : 300;
                    Depo.Kaydet();
                    return new JObject { ["status"] = hesap["status"] }.ToString(Formatting.None);
                }
                if (yol.Length == 2 && yol[1] == "menu")
                {
                    JArray kategoriler = new JArray();
                    foreach (var k in Depo.Bul("gyurun", x => S(x, "restaurantId") == restoran).GroupBy(x => S(x, "categoryId")))
                        kategoriler.Add(new JObject
                        {
                            ["id"] = k.Key,
                            ["name"] = new JObject { ["tr"] = S(k.First(), "categoryName") },
                            ["products"] = new JArray(k.Select(u => new JObject
                            {
                                ["id"] = S(u, "id"), ["name"] = new JObject { ["tr"] = S(u, "name") },
                                ["price"] = u["price"] ?? 0, ["description"] = new JObject { ["tr"] = S(u, "description") }
                            }))
                        });
                    return new JObject { ["productCategories"] = kategoriler }.ToString(Formatting.None);
                }
            }

            if (yol[0] == "food-orders")
            {
                if (yol.Length == 3 && yol[1] == "periodic" && yol[2] == "unapproved")
                {
                    JArray siparisler = new JArray();
                    foreach (var r in Depo.Bul("gysiparis", x => S(x, "restaurantId") == restoran && (S(x, "_durum") == "" || S(x, "_durum") == "verify-scheduled")))
                    {
                        if (S(r, "checkoutDate") == "") { r["checkoutDate"] = Zaman(); Depo.Kaydet(); }   // the platform's time of checkout
                        siparisler.Add(Disari(r));
                    }
                    return siparisler.ToString(Formatting.None);
                }
                JObject siparis = yol.Length == 3 ? Depo.Bul("gysiparis", x => S(x, "restaurantId") == restoran && S(x, "id") == yol[1]).FirstOrDefault() : null;
                if (siparis == null) throw Hata(-1, "sipariş bulunamadı");
                if (yol[2] == "cancel-options")
                    return Depo.Liste(Depo.Satirlar("gyiptalnedeni"), "id message", "[]");
                if (!Islemler.Contains(yol[2])) throw Hata(-1, "bilinmeyen işlem: " + yol[2]);

                JObject govde = i.Govde.TrimStart().StartsWith("{") ? JObject.Parse(i.Govde) : new JObject();
                if (yol[2] == "verify-scheduled") siparis["scheduleVerifiedDate"] = Zaman();
                siparis["_durum"] = yol[2];
                if (!(siparis["_islemler"] is JArray islemler)) siparis["_islemler"] = islemler = new JArray();
                islemler.Add(new JObject { ["islem"] = yol[2], ["zaman"] = Zaman(), ["cancelNote"] = S(govde, "cancelNote"), ["cancelReasonId"] = S(govde, "cancelReasonId") });
                Depo.Kaydet();
                return new JObject { ["id"] = yol[1], ["status"] = yol[2] }.ToString(Formatting.None);
            }
            throw Hata(-1, "bilinmeyen yol: " + i.Yol);
        }
    }
}
