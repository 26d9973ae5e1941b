/*
 * Tests for SelneNix.Sorgu's jobs, run the way the timers run them: probe first, then the job.
 * xUnit builds a new instance for every test, so the constructor runs before each one. It points
 * SelneNix.Program.phpconfig at WebStandin, makes a new Sorgu by reflection, gives tbl_ayar a
 * fresh firm id and empties the order tables. Each test seeds MariaDB rows and runs a job. It then
 * checks both what WebStandin stored (read back through Depo) and what the job wrote back into
 * MariaDB.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Services.Tests.Ortam;

namespace Services.Tests
{
    // 002 SelneNix: each job through SelneNix.Sorgu as Form_SubeService's timers call it (probe, then the job).
    public class SelneNixTests
    {
        /// <summary>
        /// The Sorgu instance, made anew for each test.
        /// </summary>
        object sorgu;
        /// <summary>
        /// This test's firm id; WebStandin rows are filtered by it because WebStandin keeps rows
        /// from every earlier test in this process.
        /// </summary>
        string firma;

        public SelneNixTests()
        {
            // phpconfig is static and outlives a test; the offline test sets it to KapaliUrl, so
            // each constructor sets it back.
            Alan("SelneNix", "SelneNix.Program", "phpconfig", Url + "zalretix/");
            sorgu = Yeni("SelneNix", "SelneNix.Sorgu");
            firma = YeniFirma();
            Sql("delete from tbl_kasa", "delete from tbl_kasadetay", "delete from tbl_siparis", "delete from tbl_siparisdetay",
                "delete from tbl_uye", "delete from tbl_uyeadres", "delete from tbl_odemetipi", "delete from tbl_urun");
        }

        /// <summary>
        /// Matches the timer: &amp;&amp; skips the job when the probe answers false; the result is
        /// true only when the probe is true and the job call returns null. A job that throws fails
        /// the test through TargetInvocationException.
        /// </summary>
        bool Tick(string is_) => (bool)Cagir(sorgu, "internet_kontrol") && Cagir(sorgu, is_) == null;

        [Fact]
        public void Sube_gonder_sends_the_order_and_its_lines_and_keeps_the_returned_ids()
        {
            // Two orders for branch 9, both marked subegonder 'Y': a YS order whose line name is
            // in entegrasyonurunad, and a TEL order whose line name must come from tbl_urun
            // through urunid 6.
            Sql("insert into tbl_uye (uyeid, webuyeid, uyeadsoyad) values (1, 'W7', 'Ali Veli')",
                "insert into tbl_uyeadres (uyeadresid, uyeid, webuyeadresid, adres) values (1, 1, 'A7', 'Cami Sk. 3')",
                "insert into tbl_odemetipi (odemeid, odemekod) values (2, 'KK')",
                "insert into tbl_siparis (siparisid, siparisaciklama, paraustu, teslimzaman) values (1, 'zil çalmasın', 100, '0000-00-00 00:00:00')",   // "Hemen": the zero date
                "insert into tbl_kasa (kasaid, siparisid, siparistur, uyeid, uyeadresid, subeid, subegonder, odemezaman, odemetipi, geneltutar) values (1, 1, 'YS', 1, 1, 9, 'Y', now(), 2, 45.5)",
                "insert into tbl_siparisdetay (siparisdetayid, siparisid, entegrasyonurunad, detay) values (1, 1, 'Lahmacun', 'acısız')",
                "insert into tbl_kasadetay (kasadetayid, kasaid, siparisid, siparisdetayid, urunid, adet, fiyat, odendi) values (1, 1, 1, 1, 5, 2, 22.75, 'Y')",
                // a TEL order: its line names come from tbl_urun
                "insert into tbl_urun (urunid, urunad, urunidweb) values (6, 'Ayran', 'U6')",
                "insert into tbl_siparis (siparisid, teslimzaman) values (2, '2026-12-13 23:30:00')",
                "insert into tbl_kasa (kasaid, siparisid, siparistur, uyeid, uyeadresid, subeid, subegonder, odemezaman, odemetipi, geneltutar) values (2, 2, 'TEL', 1, 1, 9, 'Y', now(), 2, 5)",
                "insert into tbl_siparisdetay (siparisdetayid, siparisid, iptal) values (2, 2, 'N')",
                "insert into tbl_kasadetay (kasadetayid, kasaid, siparisid, siparisdetayid, urunid, adet, fiyat, odendi) values (2, 2, 2, 2, 6, 1, 5, 'Y')");

            // Two orders wait; the calls together must send both.
            Assert.True(Tick("sube_gonder"));
            Assert.True(Tick("sube_gonder"));
            Assert.True(Tick("sube_gonder"));   // nothing left

            // Only baskets sent under this test's firm id count; exactly the two seeded orders
            // must be there.
            var sepetler = Depo("sepet").Where(s => (string)s["gonderenfirmaid"] == firma).ToList();
            Assert.Equal(2, sepetler.Count);
            JToken ys = sepetler.Single(s => (string)s["tur"] == "YS");
            // The basket's firmaid is the branch from tbl_kasa.subeid (9), not the sending firm.
            Assert.Equal("9", (string)ys["firmaid"]);
            // Local ids are swapped for web ids: tbl_uye.webuyeid, tbl_uyeadres.webuyeadresid, and
            // the payment type's code from tbl_odemetipi (id 2 becomes KK).
            Assert.Equal("W7", (string)ys["uyeid"]);
            Assert.Equal("A7", (string)ys["uyeadresid"]);
            Assert.Equal("KK", (string)ys["odemetipi"]);
            // geneltutar 45.5 is sent as "45.5".
            Assert.Equal("45.5", (string)ys["sepettoplam"]);
            Assert.Equal("0000-00-00 00:00:00", (string)ys["teslimatsaati"]);   // Hemen
            Assert.Equal("Y", (string)ys["kesinlesti"]);
            // The sepetid WebStandin returns is stored on the till row, and subegonder turns to N,
            // so the order is not sent again.
            Assert.Equal((string)ys["sepetid"], Deger("select sepetid from tbl_kasa where kasaid = 1"));
            Assert.Equal("N", Deger("select subegonder from tbl_kasa where kasaid = 1"));

            // Each line is matched to its basket by sepetid; miktar carries adet (2).
            JToken satir = Depo("sepetdetay").Single(d => (string)d["sepetid"] == (string)ys["sepetid"]);
            Assert.Equal("Lahmacun", (string)satir["urunad"]);   // YS names are kept in entegrasyonurunad
            Assert.Equal("2", (string)satir["miktar"]);
            // The returned line id is written back onto the tbl_kasadetay row.
            Assert.Equal((string)satir["sepetdetayid"], Deger("select sepetdetayid from tbl_kasadetay where kasadetayid = 1"));

            JToken tel = sepetler.Single(s => (string)s["tur"] == "TEL");
            // A real delivery time is passed through unchanged.
            Assert.Equal("2026-12-13 23:30:00", (string)tel["teslimatsaati"]);
            JToken telSatir = Depo("sepetdetay").Single(d => (string)d["sepetid"] == (string)tel["sepetid"]);
            Assert.Equal("Ayran", (string)telSatir["urunad"]);
            // For TEL the name and web product id come from the tbl_urun row (urunad, urunidweb).
            Assert.Equal("U6", (string)telSatir["urunid"]);
            Assert.Equal((string)telSatir["sepetdetayid"], Deger("select sepetdetayid from tbl_kasadetay where kasadetayid = 2"));
        }

        [Fact]
        public void Sube_al_writes_the_branch_decision_once()
        {
            // Two till rows whose sepetid is the firm id plus 01 and 02, so they match the baskets
            // placed just below.
            Sql("insert into tbl_siparis (siparisid) values (1), (2)",
                "insert into tbl_kasa (kasaid, siparisid, sepetid) values (1, 1, '" + firma + "01'), (2, 2, '" + firma + "02')");
            // WebStandin holds one basket approved (onay Y) and one refused (onay X) with a note.
            Tester("sepet", new[] {
                new { sepetid = firma + "01", gonderenfirmaid = firma, onay = "Y", iptalnot = "" },
                new { sepetid = firma + "02", gonderenfirmaid = firma, onay = "X", iptalnot = "Kapalıyız" } });

            Assert.True(Tick("sube_al"));

            // Approval: kuryeislem ONAY, guncelle Y, and onay Y with a time on the order.
            Assert.Equal("ONAY", Deger("select kuryeislem from tbl_kasa where kasaid = 1"));
            Assert.Equal("Y", Deger("select guncelle from tbl_kasa where kasaid = 1"));
            Assert.Equal("Y", Deger("select onay from tbl_siparis where siparisid = 1"));
            Assert.NotNull(Deger("select onayzaman from tbl_siparis where siparisid = 1"));
            // Refusal: kuryeislem IPTAL, and the order gets iptal Y, the branch's note and a time.
            Assert.Equal("IPTAL", Deger("select kuryeislem from tbl_kasa where kasaid = 2"));
            Assert.Equal("Y", Deger("select iptal from tbl_siparis where siparisid = 2"));
            Assert.Equal("Kapalıyız", Deger("select iptalnot from tbl_siparis where siparisid = 2"));
            Assert.NotNull(Deger("select iptalzaman from tbl_siparis where siparisid = 2"));
            // tbl_ayar.yenile is raised once a decision is written.
            Assert.Equal("Y", Deger("select yenile from tbl_ayar"));

            // The next reply is "null": nothing pending, nothing written.
            Sql("update tbl_ayar set yenile = 'N'");
            // After yenile is reset, a second run writes nothing, so yenile stays N.
            Assert.True(Tick("sube_al"));
            Assert.Equal("N", Deger("select yenile from tbl_ayar"));
        }

        [Fact]
        public void Subedurum_al_writes_a_changed_branch_status()
        {
            // firma is 8 digits (ticks % 90000000 + 10000000 lies between 10000000 and 99999999)
            // and ek is empty here; its first six digits serve as the branch id, so 12345678 gives
            // 123456.
            string sube = firma.Substring(0, 6);
            // Both tables are emptied, so the single-row reads below see only these rows.
            Sql("delete from tbl_sube", "delete from tbl_ayarprogram",
                "insert into tbl_ayarprogram (firmaid, subeyenile) values (1, 'N')",
                "insert into tbl_sube (firmaid, subeaktif, subedurum) values (" + sube + ", 'Y', 'N')");
            Tester("subedurum", new { subeid = sube, durum = "Y" });

            // WebStandin's Y for this branch must replace the stored N and raise subeyenile.
            Assert.True(Tick("subedurum_al"));

            Assert.Equal("Y", Deger("select subedurum from tbl_sube"));
            Assert.Equal("Y", Deger("select subeyenile from tbl_ayarprogram"));
        }

        [Fact]
        public void Without_the_web_service_the_probe_fails_and_the_order_waits()
        {
            // A TEL order waiting to be sent to the branch.
            Sql("insert into tbl_uye (uyeid, webuyeid) values (1, 'W7')",
                "insert into tbl_uyeadres (uyeadresid, uyeid, webuyeadresid) values (1, 1, 'A7')",
                "insert into tbl_siparis (siparisid) values (1)",
                "insert into tbl_kasa (kasaid, siparisid, siparistur, uyeid, uyeadresid, subegonder, odemezaman) values (1, 1, 'TEL', 1, 1, 'Y', now())");
            // Points the service at a port where nothing listens.
            Alan("SelneNix", "SelneNix.Program", "phpconfig", KapaliUrl);

            Assert.False((bool)Cagir(sorgu, "internet_kontrol"));
            // The job is called directly, not through Tick, to show that it leaves the order
            // waiting: subegonder stays Y and no sepetid is written.
            Cagir(sorgu, "sube_gonder");
            Assert.Equal("Y", Deger("select subegonder from tbl_kasa"));
            Assert.Null(Deger("select sepetid from tbl_kasa"));
        }
    }
}
