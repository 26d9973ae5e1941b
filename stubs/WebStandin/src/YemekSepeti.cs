// Stand-in for the YemekSepeti messaging SOAP 1.2 service (MessagingWebService/Integration.asmx), as 016's and 004's
// YemekSepetiSorgu (and 004's Form_YSSiparis) call it under the setting YemekSepetiSorgu.url
// (http://127.0.0.1:8090/yemeksepeti/). Every call carries AuthHeader UserName/Password: only an account the tester
// registered is answered, anything else gets a SOAP fault (HTTP 500). Only the operations the code calls:
//   GetMessageV2 -> GetMessageV2Result: the account's orders not yet confirmed, as escaped XML
//                   <orders><order Id MessageId Customer... ><product id Name Price .../></order>...</orders>
//   MessageSuccessful(messageId) -> that order is confirmed (no longer handed out)
//   UpdateOrder(orderId, orderState, reason) -> UpdateOrderResult OK
//   GetRestaurantStatus(catalogName, categoryName) -> StatusName Açık / Yoğunluk / Kapalı
//   UpdateRestaurantState(catalogName, categoryName, restaurantState Open|HugeDemand|Closed) -> OK
//   GetMenu -> <Products><Id/><Name/><Title/><Price/><Description/></Products>...
//   GetRestaurantList -> <Restaurant><CatalogName/><CategoryName/><DisplayName/></Restaurant>
//   GetRejectReasons -> <RejectReason><ReasonId/><ReasonName/></RejectReason>...
// Tester kinds: yshesap {UserName, Password, CatalogName, CategoryName, DisplayName, RestaurantState}, yssiparis {Id,
// UserName, the order attributes (CustomerId, CustomerName, CustomerPhone, ..., OrderNote), products: [{id, Name, Price,
// ListPrice, Quantity, Options, ...}]}, ysurun {Id, UserName, Name, Title, Price, Description}, ysredneden {ReasonId, ReasonName}.
// Kept per order: _onay (Y once confirmed), _durum / _neden (last UpdateOrder), _islemler.
using System;
using System.Linq;
using System.Security;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace WebStandin
{
    static class YemekSepeti
    {
        static string S(JObject r, string a) => Depo.S(r, a);
        static readonly string[] SiparisAlanlar = { "Id", "MessageId", "CustomerId", "CustomerName", "CustomerPhone", "CustomerPhone2", "AddressId", "City", "Region", "Organization", "Address", "AddressDescription", "DeliveryTime", "PaymentMethodId", "PaymentNote", "Currency", "OrderTotal", "PromoCode", "ChangeInTotal", "OrderNote" };
        static readonly string[] UrunAlanlar = { "id", "Name", "Price", "ListPrice", "Quantity", "Options", "OptionIds", "OrderIndex", "ParentIndex", "PromoParentIndex", "ProductOptionId" };
        static readonly string[][] Durumlar = { new[] { "Open", "Açık" }, new[] { "HugeDemand", "Yoğunluk" }, new[] { "Closed", "Kapalı" } };

        static Exception Hata(string mesaj) => new Exception("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\"><soap:Body><soap:Fault><soap:Code><soap:Value>soap:Sender</soap:Value></soap:Code><soap:Reason><soap:Text xml:lang=\"tr\">" + SecurityElement.Escape(mesaj) + "</soap:Text></soap:Reason></soap:Fault></soap:Body></soap:Envelope>");

        /// <summary>
        /// Isle sends this envelope with the content type text/plain, where a SOAP 1.2 service
        /// answers with application/soap+xml.
        /// </summary>
        static string Zarf(string islem, string icerik) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body><"
            + islem + "Response xmlns=\"http://tempuri.org/\">" + icerik + "</" + islem + "Response></soap:Body></soap:Envelope>";

        // -- Element text escaped as the .asmx serializer writes it: only & < > (quotes stay, so the caller's &lt; / &gt; unescape gives XML) -- //
        static string E(string ad, string deger) => "<" + ad + ">" + deger.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</" + ad + ">";

        public static string Cevap(Istek i)
        {
            XmlDocument d = new XmlDocument();
            d.LoadXml(i.Govde);
            Func<XmlNode, string, string> Al = (n, ad) => n?.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == ad)?.InnerText ?? "";
            // The operation is the first element under Body, picked by local name, and AuthHeader
            // and the parameters are read by local name too, so any namespace is accepted; an ASMX
            // service, unlike this stub, matches those elements against its declared namespace.
            XmlElement govde = d.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == "Body");
            XmlElement istek = govde?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            XmlElement baslik = d.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == "Header")?.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == "AuthHeader");
            if (istek == null) throw Hata("SOAP Body boş");
            string kullanici = Al(baslik, "UserName"), sifre = Al(baslik, "Password");
            JObject hesap = Depo.Bul("yshesap", x => S(x, "UserName") != "" && S(x, "UserName") == kullanici && S(x, "Password") == sifre).FirstOrDefault();
            if (hesap == null) throw Hata("Kullanıcı adı veya şifre hatalı");
            string islem = istek.LocalName;

            switch (islem)
            {
                case "GetMessageV2":
                    {
                        XElement siparisler = new XElement("orders");
                        foreach (var r in Depo.Bul("yssiparis", x => S(x, "UserName") == kullanici && S(x, "_onay") != "Y"))
                        {
                            if (S(r, "MessageId") == "") r["MessageId"] = Guid.NewGuid().ToString();
                            if (S(r, "DeliveryTime") == "") r["DeliveryTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");   // the platform's time of the order
                            XElement o = new XElement("order", SiparisAlanlar.Select(a => new XAttribute(a, S(r, a))));
                            foreach (JObject u in (r["products"] as JArray ?? new JArray()).OfType<JObject>())
                                o.Add(new XElement("product", UrunAlanlar.Select(a => new XAttribute(a, S(u, a)))));
                            siparisler.Add(o);
                        }
                        Depo.Kaydet();
                        return Zarf(islem, E("GetMessageV2Result", siparisler.HasElements ? siparisler.ToString(SaveOptions.DisableFormatting) : ""));
                    }
                case "MessageSuccessful":
                    {
                        JObject r = Depo.Bul("yssiparis", x => S(x, "UserName") == kullanici && S(x, "MessageId") != "" && S(x, "MessageId") == Al(istek, "messageId")).FirstOrDefault();
                        if (r == null) throw Hata("Mesaj bulunamadı: " + Al(istek, "messageId"));
                        r["_onay"] = "Y";
                        Depo.Kaydet();
                        return Zarf(islem, E("MessageSuccessfulResult", "true"));
                    }
                case "UpdateOrder":
                    {
                        JObject r = Depo.Bul("yssiparis", x => S(x, "UserName") == kullanici && S(x, "Id") == Al(istek, "orderId")).FirstOrDefault();
                        if (r == null) throw Hata("Sipariş bulunamadı: " + Al(istek, "orderId"));
                        string durum = Al(istek, "orderState");
                        if (!new[] { "Accepted", "Rejected", "Cancelled", "OnDelivery", "Delivered" }.Contains(durum)) throw Hata("Geçersiz orderState: " + durum);
                        r["_durum"] = durum;
                        r["_neden"] = Al(istek, "reason");
                        if (!(r["_islemler"] is JArray islemler)) r["_islemler"] = islemler = new JArray();
                        islemler.Add(new JObject { ["orderState"] = durum, ["reason"] = Al(istek, "reason"), ["zaman"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
                        Depo.Kaydet();
                        return Zarf(islem, E("UpdateOrderResult", "OK"));
                    }
                case "GetRestaurantStatus":
                case "UpdateRestaurantState":
                    {
                        if (Al(istek, "catalogName") != S(hesap, "CatalogName") || Al(istek, "categoryName") != S(hesap, "CategoryName"))
                            throw Hata("Restoran bulunamadı: " + Al(istek, "catalogName") + " / " + Al(istek, "categoryName"));
                        if (islem == "GetRestaurantStatus")
                        {
                            string ad = Durumlar.FirstOrDefault(x => x[0] == S(hesap, "RestaurantState"))?[1] ?? "Kapalı";
                            return Zarf(islem, "<GetRestaurantStatusResult><RestaurantStatus>" + E("StatusName", ad) + "</RestaurantStatus></GetRestaurantStatusResult>");
                        }
                        string yeni = Al(istek, "restaurantState");
                        if (!Durumlar.Any(x => x[0] == yeni)) throw Hata("Geçersiz restaurantState: " + yeni);
                        hesap["RestaurantState"] = yeni;
                        Depo.Kaydet();
                        return Zarf(islem, E("UpdateRestaurantStateResult", "OK"));
                    }
                case "GetMenu":
                    return Zarf(islem, "<GetMenuResult><Menu>" + string.Concat(Depo.Bul("ysurun", x => S(x, "UserName") == kullanici).Select(u =>
                        "<Products>" + E("Id", S(u, "Id")) + E("Name", S(u, "Name")) + E("Title", S(u, "Title")) + E("Price", S(u, "Price")) + E("Description", S(u, "Description")) + "</Products>")) + "</Menu></GetMenuResult>");
                case "GetRestaurantList":
                    return Zarf(islem, "<GetRestaurantListResult><Restaurant>" + E("CatalogName", S(hesap, "CatalogName")) + E("CategoryName", S(hesap, "CategoryName")) + E("DisplayName", S(hesap, "DisplayName")) + "</Restaurant></GetRestaurantListResult>");
                case "GetRejectReasons":
                    return Zarf(islem, "<GetRejectReasonsResult>" + string.Concat(Depo.Satirlar("ysredneden").Select(n => "<RejectReason>" + E("ReasonId", S(n, "ReasonId")) + E("ReasonName", S(n, "ReasonName")) + "</RejectReason>")) + "</GetRejectReasonsResult>");
            }
            throw Hata("Bilinmeyen işlem: " + islem);
        }
    }
}
