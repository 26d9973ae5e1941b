/*
 * Runs GetirYemekSorgu's order, shop-status, order-state and menu jobs by reflection against the
 * local test server's /getir/ endpoints, then checks two things: rows in the shared MariaDB and
 * what the server's tester state recorded. The constructor points the class's static url field at
 * the server and clears its tester lists. It then seeds one restaurant account and a two-item menu
 * under a per-instance suffix g. Each test adds its own integration row with Hesap, seeds orders
 * built by Siparis and Urun, calls the jobs in the order the timers would, and reads results back
 * with Deger and Depo.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Platform.Tests.Ortam;

namespace Platform.Tests
{
    // 015_DalveRen: each job through its own GetirYemekSorgu, called as Form_GYService's timers call it
    // (timer_GYSiparis -> YemekGetir_Login(null), timer_GYDurum -> GYDurum(), timer_GYSiparisDurum -> GYSiparisDurum(),
    // load / GYUrun -> YemekGetir_Urun()), against the stand-in's GetirYemek endpoints (/getir/).
    public class GetirYemekTests
    {
        /// <summary>
        /// One GetirYemekSorgu object per test, made through Yeni; every job call in a test goes to
        /// this same object.
        /// </summary>
        readonly object sorgu;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own ten-character
        /// suffix. Every id it seeds ends in g, which keeps its rows apart from those of earlier
        /// tests in the shared database.
        /// </summary>
        readonly string g = Benzersiz();
        /// <summary>
        /// Account keys built from g: the restaurant id, app secret and restaurant secret that the
        /// seeded account holds and Hesap stores. The refused-login test changes only the
        /// restaurant secret.
        /// </summary>
        readonly string restoran, app, rest;

        public GetirYemekTests()
        {
            // The url field is static, so it is set before the object is made and holds for every
            // instance. Setting it here also undoes a previous test that pointed it at KapaliUrl.
            Alan("DalveRen", "DalveRen.GetirYemekSorgu", "url", Url + "getir/");
            sorgu = Yeni("DalveRen", "DalveRen.GetirYemekSorgu");
            // Empties the server's account, order, menu and cancel-reason lists, so
            // Depo(...).Single() sees only what this test seeds.
            Temizle("gyhesap", "gysiparis", "gyurun", "gyiptalnedeni");
            restoran = "R" + g; app = "app" + g; rest = "rest" + g;
            // status 300 is the closed value in these tests' terms: the shop-status test expects
            // 100 after opening and 300 after closing.
            Tester("gyhesap", new { restaurantId = restoran, appSecretKey = app, restaurantSecretKey = rest, name = "Test Restoran", status = 300 });
            // Two products in two categories; the order test expects these category names on its
            // lines once YemekGetir_Urun has read the menu.
            Tester("gyurun", new[] {
                new { id = "p1" + g, restaurantId = restoran, categoryId = "c1" + g, categoryName = "Burgerler", name = "Hamburger", price = 120, description = "Klasik" },
                new { id = "p2" + g, restaurantId = restoran, categoryId = "c2" + g, categoryName = "İçecekler", name = "Ayran", price = 20, description = "300 ml" } });
        }

        /// <summary>
        /// Builds one order as JSON with fixed totals 140 and 130, so its kasa row is expected to
        /// hold geneltutar 130.00 and indirimtutar 10.00 (140 - 130). The phone ends in the first
        /// four characters of musteri; Substring(0, 4) needs at least four, which "1" + g always
        /// gives.
        /// </summary>
        JObject Siparis(string id, string musteri, object adres, int odeme, params object[] urunler)
        {
            JObject s = JObject.FromObject(new
            {
                id, restaurantId = restoran, confirmationId = "K" + id, isScheduled = false, clientNote = "Not " + id, totalPrice = 140, totalDiscountedPrice = 130,
                paymentMethod = odeme, doNotKnock = false, isEcoFriendly = false,
                client = new { id = "cl" + musteri, name = "Müşteri " + musteri, clientPhoneNumber = "+90 (532) 111-" + musteri.Substring(0, 4) },
                products = urunler
            });
            // An order carries either a delivery address under client or, when adres is null, a
            // courier object. The first test expects a courier order to get an address row keyed
            // by the courier id ("kr" + id).
            if (adres != null) s["client"]["deliveryAddress"] = JObject.FromObject(adres);
            else s["courier"] = JObject.FromObject(new { id = "kr" + id, name = "Getir Kurye" });
            return s;
        }

        /// <summary>
        /// One order line; totalPriceWithOption is count times price, e.g. 2 x 20 = 40 for the two
        /// Ayran of order o2.
        /// </summary>
        static object Urun(string satir, string urun, string ad, int adet, int fiyat) =>
            new { id = satir, product = urun, name = new { tr = ad }, count = adet, priceWithOption = fiyat, totalPriceWithOption = adet * fiyat, displayInfo = new { options = new { tr = new[] { "Acılı" } } }, note = "Soğansız" };

        [Fact]
        public void Orders_in_writes_both_orders_of_one_account_and_unknown_payment_falls_back_to_CUZDAN()
        {
            // Returns CUZDAN's odemeid, the value an order whose payment method matches no row is
            // expected to get.
            string cuzdan = Cuzdan();
            // Ticks % 1000000 lies in 0..999999, so adding 1000000 gives a seven-digit value in
            // 1000000..1999999 for the new gyodemeid.
            string odeme = (DateTime.Now.Ticks % 1000000 + 1000000).ToString();
            // Sql returns LastInsertedId, so odemeid is the new payment row's key, which order
            // o1's kasa row must carry.
            string odemeid = Sql("insert into tbl_odemetipi (odemekod, odemetanim, gyodemeid) values ('NAKIT', 'Nakit', @p0)", odeme).ToString();
            // Hesap first switches off every other GetirYemek and YemekSepeti account, so the jobs
            // see only this one.
            string entegrasyonid = Hesap("GetirYemek", app, rest);
            // o1 pays with the new payment id and has an address. o2 uses 987654321, which no row
            // carries, and has no address, so it covers the payment fallback and the courier case.
            Tester("gysiparis", new[] {
                Siparis("o1" + g, "1" + g, new { id = "ad1" + g, address = "Atatürk Cad. 5", aptNo = "3", floor = "2", doorNo = "7", description = "Zil bozuk" }, int.Parse(odeme),
                    Urun("l1", "p1" + g, "Hamburger", 1, 120), Urun("l2", "p2" + g, "Ayran", 1, 20)),
                Siparis("o2" + g, "2" + g, null, 987654321, Urun("l3", "p2" + g, "Ayran", 2, 20)) });
            Cagir(sorgu, "YemekGetir_Urun");   // on load: the menu, so the lines find their categories

            // The array holds one null passed as the method's single argument; a bare null would
            // reach Invoke as no arguments and fail the parameter count.
            Cagir(sorgu, "YemekGetir_Login", new object[] { null });
            Cagir(sorgu, "YemekGetir_Login", new object[] { null });   // the orders are still unapproved: read again, written once

            // The token the server issued at login must be the one saved on this integration row.
            Assert.Equal((string)Depo("gyhesap").Single()["token"], Deger("select entegrasyontoken from tbl_ayarentegrasyon where entegrasyonid = @p0", entegrasyonid));
            foreach (string id in new[] { "o1" + g, "o2" + g })
            {
                // Exactly one row per order despite the two reads.
                Assert.Equal("1", Deger("select count(*) from tbl_gelensiparis where websiparisid = @p0 and tur = 'GY'", id));
                Assert.Equal("BEKLEMEDE", Deger("select durum from tbl_gelensiparis where websiparisid = @p0", id));
                Assert.Equal(entegrasyonid, Deger("select entegrasyonid from tbl_gelensiparis where websiparisid = @p0", id));
            }
            // Reads one tbl_kasa column of an order through its incoming and main order rows.
            // concat() turns a decimal into text such as 130.00, which Deger returns as is.
            string Kasa(string id, string alan) => Deger("select concat(k." + alan + ") from tbl_gelensiparis g join tbl_siparis s on s.gelensiparisid = g.gelensiparisid join tbl_kasa k on k.siparisid = s.siparisid where g.websiparisid = @p0", id);
            Assert.Equal(odemeid, Kasa("o1" + g, "odemetipi"));
            Assert.Equal(cuzdan, Kasa("o2" + g, "odemetipi"));
            Assert.Equal("130.00", Kasa("o1" + g, "geneltutar"));
            Assert.Equal("10.00", Kasa("o1" + g, "indirimtutar"));
            // Lines keep the menu's product names in the order they were written.
            Assert.Equal("Hamburger,Ayran", Deger("select group_concat(d.entegrasyonurunad order by d.siparisdetayid) from tbl_gelensiparis g join tbl_siparisdetay d on d.gelensiparisid = g.gelensiparisid where g.websiparisid = @p0", "o1" + g));
            Assert.Equal("Burgerler", Deger("select d.entegrasyonkategoriad from tbl_gelensiparis g join tbl_siparisdetay d on d.gelensiparisid = g.gelensiparisid where g.websiparisid = @p0 order by d.siparisdetayid limit 1", "o1" + g));
            // Order o2's single line keeps its quantity of 2.
            Assert.Equal("Ayran|2", Deger("select group_concat(concat(k.urunad, '|', k.adet)) from tbl_gelensiparis g join tbl_siparis s on s.gelensiparisid = g.gelensiparisid join tbl_kasadetay k on k.siparisid = s.siparisid where g.websiparisid = @p0", "o2" + g));
            // A new member is placed in the GetirYemek group that Cuzdan ensured.
            Assert.Equal(Deger("select uyegrupid from tbl_uyegrup where uyegruptanim = 'GetirYemek'"), Deger("select uyegrupid from tbl_uye where gyuyeid = @p0", "cl1" + g));
            // The address is expected upper-cased and followed by APT NO: and the apartment
            // number; only the start is checked.
            Assert.StartsWith("ATATÜRK CAD. 5 APT NO: 3", Deger("select adres from tbl_uyeadres where gyuyeadresid = @p0", "ad1" + g));
            Assert.Equal("Getir Kuryesine Teslim Edilecek !", Deger("select aciklama from tbl_uyeadres where gyuyeadresid = @p0", "kro2" + g));
        }

        // "code" in the customer's note, an address without a description and a line without displayInfo: the order and its
        // line are still written.
        [Fact]
        public void Order_with_code_in_its_note_and_optional_fields_left_out_is_written_with_its_line()
        {
            Cuzdan();
            Hesap("GetirYemek", app, rest);
            JObject s = Siparis("n1" + g, "5" + g, new { id = "ad5" + g, address = "İnönü Sok. 2", aptNo = "1", floor = "1", doorNo = "1" }, 1, Urun("l1", "p1" + g, "Hamburger", 1, 120));
            s["clientNote"] = "Kapı code 1234";
            ((JObject)s["products"][0]).Remove("displayInfo");
            Tester("gysiparis", new[] { s });
            Cagir(sorgu, "YemekGetir_Urun");
            Cagir(sorgu, "YemekGetir_Login", new object[] { null });
            // Only the line name is checked: the line being written shows that none of the three
            // changes stopped the order.
            Assert.Equal("Hamburger", Deger("select group_concat(d.entegrasyonurunad) from tbl_gelensiparis g join tbl_siparisdetay d on d.gelensiparisid = g.gelensiparisid where g.websiparisid = @p0", "n1" + g));
        }

        [Fact]
        public void Order_state_out_sends_verify_prepare_and_cancel_from_kuryeislem()
        {
            Cuzdan();
            Hesap("GetirYemek", app, rest);
            Tester("gysiparis", new[] {
                Siparis("s1" + g, "3" + g, null, 1, Urun("l1", "p1" + g, "Hamburger", 1, 120)),
                Siparis("s2" + g, "3" + g, null, 1, Urun("l1", "p1" + g, "Hamburger", 1, 120)),
                Siparis("s3" + g, "3" + g, null, 1, Urun("l1", "p1" + g, "Hamburger", 1, 120)) });
            // Writes the three orders first so they have tbl_siparis and tbl_kasa rows to flag.
            Cagir(sorgu, "YemekGetir_Login", new object[] { null });
            string Siparisid(string id) => Deger("select s.siparisid from tbl_gelensiparis g join tbl_siparis s on s.gelensiparisid = g.gelensiparisid where g.websiparisid = @p0", id);
            // Flags an order for sending: guncelle = 'Y' on tbl_siparis selects it, kuryeislem on
            // tbl_kasa picks the action, and the cancel note and reason go with IPTAL.
            void Durum(string id, string kuryeislem, string iptalnot = null, string iptalnedeni = null)
            {
                Sql("update tbl_siparis set guncelle = 'Y', iptalnot = @p1, iptalnedeni = @p2 where siparisid = @p0", Siparisid(id), iptalnot, iptalnedeni);
                Sql("update tbl_kasa set kuryeislem = @p1 where siparisid = @p0", Siparisid(id), kuryeislem);
            }
            // BEKLIYOR is expected to go out as verify, ONAY as prepare, and IPTAL as cancel.
            Durum("s1" + g, "BEKLIYOR");
            Durum("s2" + g, "ONAY");
            Durum("s3" + g, "IPTAL", "Müşteri vazgeçti", "5");

            Cagir(sorgu, "GYSiparisDurum");

            // The server's stored copy of an order, whose _durum and _islemler fields record what
            // it received.
            JObject Kayit(string id) => Depo("gysiparis").Cast<JObject>().Single(o => (string)o["id"] == id);
            Assert.Equal("verify", (string)Kayit("s1" + g)["_durum"]);
            Assert.Equal("prepare", (string)Kayit("s2" + g)["_durum"]);
            Assert.Equal("cancel", (string)Kayit("s3" + g)["_durum"]);
            Assert.Equal("Müşteri vazgeçti", (string)Kayit("s3" + g)["_islemler"][0]["cancelNote"]);
            Assert.Equal("5", (string)Kayit("s3" + g)["_islemler"][0]["cancelReasonId"]);
            // Each sent order's guncelle flag is expected back at N.
            foreach (string id in new[] { "s1" + g, "s2" + g, "s3" + g })
                Assert.Equal("N", Deger("select guncelle from tbl_siparis where siparisid = @p0", Siparisid(id)));
        }

        [Fact]
        public void Scheduled_order_is_verified_scheduled_then_waits_until_an_hour_before_delivery()
        {
            Cuzdan();
            Hesap("GetirYemek", app, rest);
            // One due now (an hour and more past "one hour before"), one three hours ahead.
            JObject simdi = Siparis("z1" + g, "4" + g, null, 1, Urun("l1", "p1" + g, "Hamburger", 1, 120));
            // UtcNow in an ISO form with a literal Z, the same shape the other date is given in.
            simdi["isScheduled"] = true; simdi["scheduledDate"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
            JObject sonra = Siparis("z2" + g, "4" + g, null, 1, Urun("l1", "p1" + g, "Hamburger", 1, 120));
            sonra["isScheduled"] = true; sonra["scheduledDate"] = DateTime.UtcNow.AddHours(3).ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
            Tester("gysiparis", new[] { simdi, sonra });
            Cagir(sorgu, "YemekGetir_Login", new object[] { null });
            foreach (string id in new[] { "z1" + g, "z2" + g })
            {
                string siparisid = Deger("select s.siparisid from tbl_gelensiparis g join tbl_siparis s on s.gelensiparisid = g.gelensiparisid where g.websiparisid = @p0", id);
                // Scheduled orders are expected to get a delivery time on tbl_siparis when first
                // written.
                Assert.NotNull(Deger("select teslimzaman from tbl_siparis where siparisid = @p0", siparisid));
                Sql("update tbl_siparis set guncelle = 'Y' where siparisid = @p0", siparisid);   // accepted in the main program
                Sql("update tbl_kasa set kuryeislem = 'BEKLIYOR' where siparisid = @p0", siparisid);
            }
            Cagir(sorgu, "GYSiparisDurum");
            // Both scheduled orders are expected to go out as verify-scheduled, however far ahead
            // they are.
            Assert.All(Depo("gysiparis").Cast<JObject>(), o => Assert.Equal("verify-scheduled", (string)o["_durum"]));

            Cagir(sorgu, "YemekGetir_Login", new object[] { null });   // still unapproved, now with scheduleVerifiedDate

            // Only z1, already inside the hour before delivery, gets ononayzaman on this second
            // read; z2, three hours ahead, stays null.
            Assert.NotNull(Deger("select s.ononayzaman from tbl_gelensiparis g join tbl_siparis s on s.gelensiparisid = g.gelensiparisid where g.websiparisid = @p0", "z1" + g));
            Assert.Null(Deger("select s.ononayzaman from tbl_gelensiparis g join tbl_siparis s on s.gelensiparisid = g.gelensiparisid where g.websiparisid = @p0", "z2" + g));
        }

        [Fact]
        public void Shop_status_opens_the_restaurant_to_match_entegrasyonsayfadurum()
        {
            // sayfadurum Y asks for the shop to be open, and update Y marks the setting as
            // changed.
            string entegrasyonid = Hesap("GetirYemek", app, rest, sayfadurum: "Y", update: "Y");
            Cagir(sorgu, "YemekGetir_Login", new object[] { null });   // the token

            // GYDurum runs after the login above has saved the token.
            Cagir(sorgu, "GYDurum");

            // The account's status moves from the seeded 300 to 100.
            Assert.Equal(100, (int)Depo("gyhesap").Single()["status"]);
            // The change flag is cleared and entegrasyonsayfastate records Y.
            Assert.Equal("N", Deger("select entegrasyonupdate from tbl_ayarentegrasyon where entegrasyonid = @p0", entegrasyonid));
            Assert.Equal("Y", Deger("select entegrasyonsayfastate from tbl_ayarentegrasyon where entegrasyonid = @p0", entegrasyonid));

            // Asking for closed and flagging the change again is expected to send status 300 and
            // record N.
            Sql("update tbl_ayarentegrasyon set entegrasyonsayfadurum = 'N', entegrasyonupdate = 'Y' where entegrasyonid = @p0", entegrasyonid);
            Cagir(sorgu, "GYDurum");
            Assert.Equal(300, (int)Depo("gyhesap").Single()["status"]);
            Assert.Equal("N", Deger("select entegrasyonsayfastate from tbl_ayarentegrasyon where entegrasyonid = @p0", entegrasyonid));
        }

        [Fact]
        public void Menu_in_writes_categories_and_products_and_updates_prices()
        {
            string entegrasyonid = Hesap("GetirYemek", app, rest);

            // The menu read from the server is written into tbl_entegrasyonkategori and
            // tbl_entegrasyonurun for this account.
            Cagir(sorgu, "YemekGetir_Urun");

            Assert.Equal("Burgerler", Deger("select categoryname from tbl_entegrasyonkategori where categoryid = @p0 and entegrasyonid = @p1", "c1" + g, entegrasyonid));
            Assert.Equal("Hamburger|120.00|Klasik", Deger("select concat(productname, '|', productprice, '|', productdescription) from tbl_entegrasyonurun where productid = @p0 and entegrasyonid = @p1", "p1" + g, entegrasyonid));
            // A new price for p1 on the server; the second read must update the existing row
            // rather than add one.
            Tester("gyurun", new { id = "p1" + g, price = 135 });
            Cagir(sorgu, "YemekGetir_Urun");
            Assert.Equal("1", Deger("select count(*) from tbl_entegrasyonurun where productid = @p0", "p1" + g));
            Assert.Equal("135.00", Deger("select concat(productprice) from tbl_entegrasyonurun where productid = @p0", "p1" + g));
        }

        [Fact]
        public void Login_refused_writes_no_token_and_no_orders()
        {
            // Only the restaurant secret differs from the seeded account, so the server refuses
            // the login.
            string entegrasyonid = Hesap("GetirYemek", app, "yanlis" + g);
            Tester("gysiparis", Siparis("r1" + g, "5" + g, null, 1, Urun("l1", "p1" + g, "Hamburger", 1, 120)));

            Cagir(sorgu, "YemekGetir_Login", new object[] { null });

            // Neither a token nor the seeded order is written.
            Assert.Null(Deger("select entegrasyontoken from tbl_ayarentegrasyon where entegrasyonid = @p0", entegrasyonid));
            Assert.Equal("0", Deger("select count(*) from tbl_gelensiparis where websiparisid = @p0", "r1" + g));
        }

        [Fact]
        public void Empty_reply_and_no_orders_write_nothing()
        {
            string entegrasyonid = Hesap("GetirYemek", app, rest);

            Cagir(sorgu, "YemekGetir_Login", new object[] { null });   // no orders: []
            // Depo returns an empty array when the state lacks the key, so this reads [] whether
            // the list exists or not.
            Assert.Equal("[]", Depo("gysiparis").ToString(Newtonsoft.Json.Formatting.None));
            Tester("gysiparis", Siparis("e1" + g, "6" + g, null, 1, Urun("l1", "p1" + g, "Hamburger", 1, 120)));
            // Points the static url at a port nobody listens on. The three calls below must return
            // without throwing, since any exception would pass through Cagir and fail the test.
            Alan("DalveRen", "DalveRen.GetirYemekSorgu", "url", KapaliUrl + "getir/");
            Cagir(sorgu, "YemekGetir_Login", new object[] { null });   // nobody answers: empty reply
            Cagir(sorgu, "GYDurum");
            Cagir(sorgu, "GYSiparisDurum");

            // Neither the empty reply nor the refused connection wrote an order for this account,
            // including e1 seeded just before.
            Assert.Equal("0", Deger("select count(*) from tbl_gelensiparis where entegrasyonid = @p0", entegrasyonid));
        }
    }
}
