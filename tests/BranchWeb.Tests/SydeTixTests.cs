/*
 * Tests for the jobs of SydeTix's RalroRo.Sorgu, run as the timers run them: probe first, then the
 * job. Before each test the constructor points SydeTix.Program.phpconfig at WebStandin's api path,
 * makes a new Sorgu, gives tbl_ayar a fresh firm id and writes telkod into HKCU\ZalreTix. It also
 * empties the member and order tables and seeds member group 3 and payment type 2. WebSiparis
 * places a web basket with one line in WebStandin; the tests then check what the jobs write into
 * MariaDB, or what they publish back to WebStandin.
 */
using System.Linq;
using Microsoft.Win32;
using Xunit;
using static Services.Tests.Ortam;

namespace Services.Tests
{
    // 003 SydeTix: each job through SydeTix's RalroRo.Sorgu as Form_WebService's timers call it (probe, then the job).
    public class SydeTixTests
    {
        /// <summary>
        /// The Sorgu instance, made anew for each test.
        /// </summary>
        object sorgu;
        /// <summary>
        /// This test's firm id; baskets are placed under it and state rows are filtered by it.
        /// </summary>
        string firma;

        public SydeTixTests()
        {
            // Static, so it is reset every time; the offline test points it at KapaliUrl.
            Alan("SydeTix", "SydeTix.Program", "phpconfig", Url + "api/");
            sorgu = Yeni("SydeTix", "RalroRo.Sorgu");
            firma = YeniFirma();
            Registry.CurrentUser.CreateSubKey("ZalreTix").SetValue("telkod", "232");
            // Group 3 and payment 2 are the ids the web order maps to below.
            Sql("delete from tbl_uye", "delete from tbl_uyeadres", "delete from tbl_gelensiparis", "delete from tbl_siparis", "delete from tbl_kasa",
                "delete from tbl_siparisdetay", "delete from tbl_kasadetay", "delete from tbl_uyegrup", "delete from tbl_odemetipi",
                "insert into tbl_uyegrup (uyegrupid, uyegruptanim) values (3, 'WebMüşteri')",
                "insert into tbl_odemetipi (odemeid, odemekod) values (2, 'KK')");
        }

        /// <summary>
        /// The job runs only when the probe answers true; the result is true only if the job call
        /// also returns null.
        /// </summary>
        bool Tick(string is_) => (bool)Cagir(sorgu, "internet_kontrol") && Cagir(sorgu, is_) == null;

        void WebSiparis(string sepetid, string gsm)
        {
            // A web basket for this firm with amount 80.5 and payment code KK; the phone is a
            // parameter so the tests can vary it.
            Tester("sepet", new
            {
                sepetid, firmaid = firma, uyeid = "W5", gsm, adi = "Ayşe Yılmaz", uyeadresid = "WA5", adres = "lale sk. 4 ışık apt", sehir = "35", ilce = "1", semt = "2",
                tur = "WEB", tarihsaat = "2024-05-01 12:30:00", teslimatnotu = "kapıda öde", teslimatsaati = "", odemetipi = "KK", paraustu = "100",
                kazanilanindirim = "0", kazanilanbonus = "0", kullanilanbonus = "0", sepettoplam = "80.5", servis = "0"
            });
            // One line: 2 of product 11 at 40.25 with multiplier 4.
            Tester("sepetdetay", new { sepetid, urunkod = "11", urunid = "11", urunad = "Adana Dürüm", carpanid = "4", ekurun = "", miktar = "2", fiyat = "40.25", detay = "" });
        }

        [Fact]
        public void Web_kontrol_takes_a_web_order_into_the_till()
        {
            WebSiparis(firma + "1", "0 (532) 111-22-33");

            Assert.True(Tick("web_kontrol"));

            // The phone is stored as bare digits with no leading zero: "0 (532) 111-22-33" becomes
            // 5321112233.
            Assert.Equal("5321112233", Deger("select uyetelefon from tbl_uye"));
            // A new member goes into group 3, the seeded web group.
            Assert.Equal("3", Deger("select uyegrupid from tbl_uye"));
            Assert.Equal("W5", Deger("select webuyeid from tbl_uye"));
            string uyeid = Deger("select uyeid from tbl_uye");
            Assert.Equal("WA5", Deger("select webuyeadresid from tbl_uyeadres where uyeid = " + uyeid));
            // The address is stored upper-cased.
            Assert.Equal("LALE SK. 4 IŞIK APT", Deger("select adres from tbl_uyeadres"));
            // The incoming order is keyed by the basket's sepetid and waits as BEKLEMEDE.
            Assert.Equal("BEKLEMEDE", Deger("select durum from tbl_gelensiparis where websiparisid = '" + firma + "1'"));
            Assert.Equal("Sunucu", Deger("select program from tbl_gelensiparis"));
            // The order row points at its incoming-order row.
            Assert.Equal(Deger("select gelensiparisid from tbl_gelensiparis"), Deger("select gelensiparisid from tbl_siparis"));
            Assert.Equal("WEB", Deger("select siparistur from tbl_siparis"));
            Assert.Equal("kapıda öde", Deger("select siparisaciklama from tbl_siparis"));
            Assert.Equal("2", Deger("select odemetipi from tbl_kasa"));
            Assert.Equal(uyeid, Deger("select uyeid from tbl_kasa"));
            // sepettoplam fills siparistutar; the member and payment id 2 (code KK) are on the
            // till row.
            Assert.Equal("80.5", Deger("select siparistutar from tbl_kasa"));
            Assert.Equal("80.50|LALE SK. 4 IŞIK APT", Deger("select concat(geneltutar, '|', uyesiparisadres) from tbl_kasa"));   // the courier SMS reads these
            Assert.Equal("Adana Dürüm", Deger("select entegrasyonurunad from tbl_siparisdetay"));   // the slip prints it
            Assert.Equal("4", Deger("select carpanid from tbl_siparisdetay"));
            // miktar 2 becomes the till line's adet.
            Assert.Equal("2", Deger("select adet from tbl_kasadetay where siparisdetayid = (select siparisdetayid from tbl_siparisdetay)"));

            // The next answer is "[]": nothing new is written.
            Assert.True(Tick("web_kontrol"));
            // The second run must not take the same basket again.
            Assert.Equal("1", Deger("select count(*) from tbl_gelensiparis"));
        }

        [Fact]
        public void An_order_with_an_empty_phone_comes_in_without_a_member()
        {
            WebSiparis(firma + "2", "");

            Assert.True(Tick("web_kontrol"));

            // With an empty phone no member row is made, yet the incoming order and its till row
            // still are.
            Assert.Equal("0", Deger("select count(*) from tbl_uye"));
            Assert.Equal("BEKLEMEDE", Deger("select durum from tbl_gelensiparis where websiparisid = '" + firma + "2'"));
            Assert.Equal("1", Deger("select count(*) from tbl_kasa"));
        }

        [Fact]
        public void WebSiparis_Gonder_reports_the_order_state_once()
        {
            // A bare basket under this firm, for the job to update.
            Tester("sepet", new { sepetid = firma + "3", firmaid = firma });
            // The order is flagged for sending (guncelle Y) and cancelled with a note.
            Sql("insert into tbl_gelensiparis (gelensiparisid, websiparisid) values (1, '" + firma + "3')",
                "insert into tbl_siparis (siparisid, gelensiparisid, siparistur, guncelle, onay, iptal, iptalnot) values (1, 1, 'WEB', 'Y', 'N', 'Y', 'Adres bulunamadı')");

            Assert.True(Tick("WebSiparis_Gonder"));

            var sepet = Depo("sepet").Single(s => (string)s["sepetid"] == firma + "3");
            // iptal Y is published as onay X, with the note.
            Assert.Equal("X", (string)sepet["onay"]);
            Assert.Equal("Adres bulunamadı", (string)sepet["iptalnot"]);
            // guncelle drops to N, so the state is reported only once.
            Assert.Equal("N", Deger("select guncelle from tbl_siparis"));
        }

        [Fact]
        public void WebSiparis_Ac_Kapat_publishes_whether_the_shop_is_open()
        {
            // The shop is switched off locally.
            Sql("update tbl_ayar set firmadurum = 'N'");   // the main window's shop switch

            Assert.True(Tick("WebSiparis_Ac_Kapat"));

            // WebStandin's open flag for this firm must read N.
            Assert.Equal("N", (string)Depo("websiparisdurum").Single(s => (string)s["firmaid"] == firma)["websiparis"]);
        }

        [Fact]
        public void Without_the_web_service_the_probe_fails_and_nothing_is_taken()
        {
            WebSiparis(firma + "4", "05321112233");
            // Points the service at a port where nothing listens.
            Alan("SydeTix", "SydeTix.Program", "phpconfig", KapaliUrl);

            Assert.False((bool)Cagir(sorgu, "internet_kontrol"));
            // Called directly even though the probe failed; no incoming order may be written.
            Cagir(sorgu, "web_kontrol");
            Assert.Equal("0", Deger("select count(*) from tbl_gelensiparis"));
        }
    }
}
