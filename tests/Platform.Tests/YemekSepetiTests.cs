/*
 * Runs YemekSepetiSorgu's order, order-state, shop-status and menu jobs by reflection against the
 * local test server's /yemeksepeti/ endpoint, then checks MariaDB rows and the server's tester
 * state. The constructor aims the class's static url at the server and clears its lists. It then
 * seeds one Closed account with a two-item menu, all keyed by the per-instance suffix g. Tests add
 * an integration row with Hesap, passing the catalog and category names as resid and token, seed
 * orders from Siparis, Urun and Telefon, run the jobs in timer order and find rows through
 * Siparisid.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Platform.Tests.Ortam;

namespace Platform.Tests
{
    // 016_ZalreTixYSService: each job through its own YemekSepetiSorgu, called as Form_YSService's timers call it
    // (timer_YSSiparis -> YemekSepeti_Siparis(null), timer_YSSiparisDurum -> YemekSepeti_SiparisDurum(),
    // timer_YSDurum -> YemekSepeti_Durum(), timer_YSUrun / load -> YemekSepeti_Urun()), against the stand-in's
    // YemekSepeti SOAP endpoint (/yemeksepeti/).
    public class YemekSepetiTests
    {
        /// <summary>
        /// One YemekSepetiSorgu per test, made by Yeni after the constructor has set the static
        /// url.
        /// </summary>
        readonly object sorgu;
        readonly string g = Benzersiz();
        /// <summary>
        /// Login name, password, catalog and category of the seeded account; Hesap receives the
        /// same four, so changing the password alone makes the login fail.
        /// </summary>
        readonly string kullanici, sifre, katalog, kategori;
        /// <summary>
        /// Static, so it keeps counting across test instances and keeps Telefon's numbers apart
        /// even within one clock tick.
        /// </summary>
        static int sayac;

        public YemekSepetiTests()
        {
            Alan("ZalreTixYSService", "ZalreTix.YemekSepetiSorgu", "url", Url + "yemeksepeti/");
            sorgu = Yeni("ZalreTixYSService", "ZalreTix.YemekSepetiSorgu");
            Temizle("yshesap", "yssiparis", "ysurun", "ysredneden");
            kullanici = "ys" + g; sifre = "pw" + g; katalog = "CAT" + g; kategori = "CATG" + g;
            // RestaurantState starts Closed; the shop-status test moves it away, and the
            // refused-login test expects it to stay.
            Tester("yshesap", new { UserName = kullanici, Password = sifre, CatalogName = katalog, CategoryName = kategori, DisplayName = "YS Restoran", RestaurantState = "Closed" });
            // Title is the category name; the menu test expects each Title to become a category.
            Tester("ysurun", new[] {
                new { Id = "y1" + g, UserName = kullanici, Name = "Lahmacun", Title = "Pideler", Price = "60", Description = "Acılı" },
                new { Id = "y2" + g, UserName = kullanici, Name = "Kola", Title = "İçecekler", Price = "25", Description = "330 ml" } });
        }

        /// <summary>
        /// Ticks / 10 plus the counter, modulo 10^7, padded to seven digits after 0532: e.g. a sum
        /// of 123456789012 gives 6789012, so the phone is 05326789012.
        /// </summary>
        static string Telefon() => "0532" + ((DateTime.Now.Ticks / 10 + ++sayac) % 10000000).ToString("D7");

        /// <summary>
        /// Builds one order whose customer, address and names all derive from musteri, so two
        /// orders in one reply can be told apart in tbl_uye and tbl_uyeadres.
        /// </summary>
        JObject Siparis(string id, string musteri, string telefon, string odeme, string toplam, params object[] urunler) => JObject.FromObject(new
        {
            Id = id, UserName = kullanici, CustomerId = "c" + musteri, CustomerName = "Müşteri " + musteri, CustomerPhone = telefon, CustomerPhone2 = "",
            AddressId = "a" + musteri, City = "İstanbul", Region = "Kadıköy", Organization = "", Address = "Moda Cad. " + musteri, AddressDescription = "Kapı yeşil",
            PaymentMethodId = odeme, PaymentNote = "", Currency = "TL", OrderTotal = toplam, PromoCode = "", ChangeInTotal = "", OrderNote = "Not " + id,
            products = urunler
        });

        /// <summary>
        /// Price and ListPrice are the same value, and Options is empty.
        /// </summary>
        static object Urun(string id, string ad, string fiyat, string adet) => new { id, Name = ad, Price = fiyat, ListPrice = fiyat, Quantity = adet, Options = "" };

        /// <summary>
        /// tur = 'YS' limits the lookup to this platform's incoming rows, which share
        /// tbl_gelensiparis with GetirYemek's.
        /// </summary>
        static string Siparisid(string id) => Deger("select s.siparisid from tbl_gelensiparis g join tbl_siparis s on s.gelensiparisid = g.gelensiparisid where g.websiparisid = @p0 and g.tur = 'YS'", id);

        [Fact]
        public void Orders_in_writes_two_orders_of_one_reply_each_with_its_own_customer_and_lines()
        {
            string cuzdan = Cuzdan();
            // Range 2000000..2999999, apart from the 1000000..1999999 the GetirYemek test uses for
            // its payment ids.
            int odeme = (int)(DateTime.Now.Ticks % 1000000) + 2000000;
            string odemeid = Sql("insert into tbl_odemetipi (odemekod, odemetanim, ysodemeid) values ('NAKIT', 'Nakit', @p0)", odeme).ToString();
            string entegrasyonid = Hesap("YemekSepeti", kullanici, sifre, katalog, kategori);
            // The menu must be read before the orders so their lines can take its Title as their
            // category.
            Cagir(sorgu, "YemekSepeti_Urun");   // the menu, so the lines find their categories
            // o2 pays with 987654, which no ysodemeid matches, so it is expected to fall back to
            // CUZDAN.
            Tester("yssiparis", new[] {
                Siparis("o1" + g, "1" + g, Telefon(), odeme.ToString(), "145", Urun("y1" + g, "Lahmacun", "60", "2"), Urun("y2" + g, "Kola", "25", "1")),
                Siparis("o2" + g, "2" + g, Telefon(), "987654", "25", Urun("y2" + g, "Kola", "25", "1")) });

            // One null argument, passed as the method's single parameter.
            Cagir(sorgu, "YemekSepeti_Siparis", new object[] { null });

            foreach (string no in new[] { "1", "2" })
            {
                string id = "o" + no + g;
                Assert.Equal("BEKLEMEDE", Deger("select durum from tbl_gelensiparis where websiparisid = @p0 and tur = 'YS'", id));
                Assert.Equal(entegrasyonid, Deger("select entegrasyonid from tbl_gelensiparis where websiparisid = @p0", id));
                // The server's MessageId for each order is expected on its incoming row.
                Assert.Equal((string)Depo("yssiparis").Cast<JObject>().Single(o => (string)o["Id"] == id)["MessageId"], Deger("select messageid from tbl_gelensiparis where websiparisid = @p0", id));
                // Each order's member and address are its own customer's.
                Assert.Equal("c" + no + g, Deger("select u.ysuyeid from tbl_kasa k join tbl_uye u on u.uyeid = k.uyeid where k.siparisid = @p0", Siparisid(id)));
                Assert.Equal("a" + no + g, Deger("select a.ysuyeadresid from tbl_kasa k join tbl_uyeadres a on a.uyeadresid = k.uyeadresid where k.siparisid = @p0", Siparisid(id)));
            }
            // o1's two lines in order, each carrying the Title read from the menu as its category.
            Assert.Equal("Lahmacun|2|Pideler,Kola|1|İçecekler", Deger("select group_concat(concat(entegrasyonurunad, '|', adet, '|', entegrasyonkategoriad) order by siparisdetayid) from tbl_siparisdetay where siparisid = @p0", Siparisid("o1" + g)));
            Assert.Equal("Kola|1", Deger("select group_concat(concat(urunad, '|', adet)) from tbl_kasadetay where siparisid = @p0", Siparisid("o2" + g)));
            Assert.Equal(odemeid, Deger("select odemetipi from tbl_kasa where siparisid = @p0", Siparisid("o1" + g)));
            Assert.Equal(cuzdan, Deger("select odemetipi from tbl_kasa where siparisid = @p0", Siparisid("o2" + g)));
            // OrderTotal 145 equals 2 x 60 for the Lahmacun plus 25 for the Kola.
            Assert.Equal("145.00", Deger("select concat(geneltutar) from tbl_kasa where siparisid = @p0", Siparisid("o1" + g)));
            // Both messages confirmed (MessageSuccessful), so the next read hands out nothing and writes nothing twice.
            Assert.All(Depo("yssiparis").Cast<JObject>(), o => Assert.Equal("Y", (string)o["_onay"]));
            Cagir(sorgu, "YemekSepeti_Siparis", new object[] { null });
            // Still one row for o2 after the second read.
            Assert.Equal("1", Deger("select count(*) from tbl_gelensiparis where websiparisid = @p0", "o2" + g));
        }

        [Fact]
        public void Order_state_out_sends_UpdateOrder_from_kuryeislem()
        {
            Cuzdan();
            Hesap("YemekSepeti", kullanici, sifre, katalog, kategori);
            Tester("yssiparis", new[] {
                Siparis("s1" + g, "3" + g, Telefon(), "1", "60", Urun("y1" + g, "Lahmacun", "60", "1")),
                Siparis("s2" + g, "4" + g, Telefon(), "1", "60", Urun("y1" + g, "Lahmacun", "60", "1")) });
            // Writes both orders first so they have tbl_siparis and tbl_kasa rows to flag.
            Cagir(sorgu, "YemekSepeti_Siparis", new object[] { null });
            // s1 is flagged with ONAY and expected to go out as OnDelivery; s2 gets RED and an
            // iptalnot, expected as Rejected with that note as the reason.
            Sql("update tbl_siparis set guncelle = 'Y' where siparisid = @p0", Siparisid("s1" + g));
            Sql("update tbl_kasa set kuryeislem = 'ONAY' where siparisid = @p0", Siparisid("s1" + g));
            Sql("update tbl_siparis set guncelle = 'Y', iptalnot = 'Malzeme yok' where siparisid = @p0", Siparisid("s2" + g));
            Sql("update tbl_kasa set kuryeislem = 'RED' where siparisid = @p0", Siparisid("s2" + g));

            Cagir(sorgu, "YemekSepeti_SiparisDurum");

            JObject Kayit(string id) => Depo("yssiparis").Cast<JObject>().Single(o => (string)o["Id"] == id);
            Assert.Equal("OnDelivery", (string)Kayit("s1" + g)["_durum"]);
            Assert.Equal("Rejected", (string)Kayit("s2" + g)["_durum"]);
            Assert.Equal("Malzeme yok", (string)Kayit("s2" + g)["_neden"]);
            // Both flags are expected back at N once sent.
            Assert.Equal("N", Deger("select guncelle from tbl_siparis where siparisid = @p0", Siparisid("s1" + g)));
            Assert.Equal("N", Deger("select guncelle from tbl_siparis where siparisid = @p0", Siparisid("s2" + g)));
        }

        [Fact]
        public void Shop_status_sets_the_restaurant_state_when_it_differs()
        {
            // sayfadurum Y asks for Open while the seeded account is Closed.
            string entegrasyonid = Hesap("YemekSepeti", kullanici, sifre, katalog, kategori, sayfadurum: "Y");

            Cagir(sorgu, "YemekSepeti_Durum");

            Assert.Equal("Open", (string)Depo("yshesap").Single()["RestaurantState"]);
            Assert.Equal("N", Deger("select entegrasyonsayfastate from tbl_ayarentegrasyon where entegrasyonid = @p0", entegrasyonid));   // the state read before the change, as written
            // W is expected to map to HugeDemand. entegrasyonsayfastate holds the state read
            // before each call: Closed gave N, and Open now gives Y.
            Sql("update tbl_ayarentegrasyon set entegrasyonsayfadurum = 'W' where entegrasyonid = @p0", entegrasyonid);
            Cagir(sorgu, "YemekSepeti_Durum");
            Assert.Equal("HugeDemand", (string)Depo("yshesap").Single()["RestaurantState"]);
            Assert.Equal("Y", Deger("select entegrasyonsayfastate from tbl_ayarentegrasyon where entegrasyonid = @p0", entegrasyonid));
            // Nothing differs this time; the state read, HugeDemand, is recorded as W.
            Cagir(sorgu, "YemekSepeti_Durum");
            Assert.Equal("W", Deger("select entegrasyonsayfastate from tbl_ayarentegrasyon where entegrasyonid = @p0", entegrasyonid));
        }

        [Fact]
        public void Menu_in_writes_categories_and_products()
        {
            string entegrasyonid = Hesap("YemekSepeti", kullanici, sifre, katalog, kategori);

            Cagir(sorgu, "YemekSepeti_Urun");

            // The category id is expected to be the account id, a dash and the product id: account
            // 42 and product y1abc would give 42-y1abc.
            Assert.Equal(entegrasyonid + "-y1" + g, Deger("select categoryid from tbl_entegrasyonkategori where entegrasyonid = @p0 and categoryname = 'Pideler'", entegrasyonid));
            Assert.Equal("Lahmacun|60.00|Acılı|" + entegrasyonid + "-y1" + g, Deger("select concat(productname, '|', productprice, '|', productdescription, '|', categoryid) from tbl_entegrasyonurun where productid = @p0", "y1" + g));
            // Products are tied to their category row through entegrasyonkategoriid.
            Assert.Equal("İçecekler", Deger("select k.categoryname from tbl_entegrasyonurun u join tbl_entegrasyonkategori k on k.entegrasyonkategoriid = u.entegrasyonkategoriid where u.productid = @p0", "y2" + g));
        }

        [Fact]
        public void Login_refused_writes_nothing_and_leaves_the_orders_unconfirmed()
        {
            Cuzdan();
            // Only the password differs from the seeded account, so every call below is refused.
            string entegrasyonid = Hesap("YemekSepeti", kullanici, "yanlis", katalog, kategori, sayfadurum: "Y");
            Tester("yssiparis", Siparis("r1" + g, "5" + g, Telefon(), "1", "60", Urun("y1" + g, "Lahmacun", "60", "1")));

            Cagir(sorgu, "YemekSepeti_Siparis", new object[] { null });
            Cagir(sorgu, "YemekSepeti_Durum");
            Cagir(sorgu, "YemekSepeti_Urun");

            Assert.Equal("0", Deger("select count(*) from tbl_gelensiparis where websiparisid = @p0", "r1" + g));
            // The refused order stays unconfirmed on the server.
            Assert.Null((string)Depo("yssiparis").Single()["_onay"]);
            // The state stays Closed and no menu product is written.
            Assert.Equal("Closed", (string)Depo("yshesap").Single()["RestaurantState"]);
            Assert.Equal("0", Deger("select count(*) from tbl_entegrasyonurun where productid = @p0", "y1" + g));
        }

        [Fact]
        public void Empty_reply_and_no_orders_write_nothing()
        {
            string entegrasyonid = Hesap("YemekSepeti", kullanici, sifre, katalog, kategori);

            Cagir(sorgu, "YemekSepeti_Siparis", new object[] { null });   // no orders: an empty GetMessageV2Result
            Tester("yssiparis", Siparis("e1" + g, "6" + g, Telefon(), "1", "60", Urun("y1" + g, "Lahmacun", "60", "1")));
            // Static url to a closed port; both calls must return without throwing, since Cagir
            // lets exceptions through.
            Alan("ZalreTixYSService", "ZalreTix.YemekSepetiSorgu", "url", KapaliUrl + "yemeksepeti/");
            Cagir(sorgu, "YemekSepeti_Siparis", new object[] { null });   // nobody answers
            Cagir(sorgu, "YemekSepeti_SiparisDurum");

            Assert.Equal("0", Deger("select count(*) from tbl_gelensiparis where entegrasyonid = @p0", entegrasyonid));
            // e1 was never read, so it stays unconfirmed.
            Assert.Null((string)Depo("yssiparis").Single()["_onay"]);
        }
    }
}
