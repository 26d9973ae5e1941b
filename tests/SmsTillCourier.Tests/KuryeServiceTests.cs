/*
 * Drives the courier service's job object through its tick against the test database, one test per
 * kind of job. The constructor sets the static phpconfig field to the web service's zalretix/
 * path, creates one RalroRo.Sorgu, takes a fresh firm id and switches the remote courier off. It
 * also empties the order, cash, message, staff and member tables. Each test seeds rows with Sql
 * and replies with Tester, calls Tick once or twice, then reads tables back with Deger and the
 * records the service sent with Depo, filtered on the firm id.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Services.Tests.Ortam;

namespace Services.Tests
{
    // 009 ZalreTixKuryeService: every job through its RalroRo.Sorgu as the start's timer calls it (PelreFen.Program.Kurye_Tick).
    public class KuryeServiceTests
    {
        /// <summary>
        /// The one job object that Tick hands to Kurye_Tick; xUnit builds a new test instance for
        /// each fact, so every test gets its own.
        /// </summary>
        object sorgu;
        /// <summary>
        /// Fresh firm id from YeniFirma; tests pick their own sent records by it, and the message
        /// test also uses it as the incoming message's web id.
        /// </summary>
        string firma;

        public KuryeServiceTests()
        {
            // Points the service at the zalretix/ path; the last test swaps this for KapaliUrl to
            // cut the service off.
            Alan("ZalreTixKuryeService", "PelreFen.Program", "phpconfig", Url + "zalretix/");
            sorgu = Yeni("ZalreTixKuryeService", "RalroRo.Sorgu");
            firma = YeniFirma();
            // uzakkuryeaktif N keeps the remote courier branch off except in the test that turns
            // it on, and the deletes leave single-row selects through Deger reading only this
            // test's rows.
            Sql("update tbl_ayar set uzakkuryeaktif = 'N'", "delete from tbl_kasa", "delete from tbl_kasadetay", "delete from tbl_siparis",
                "delete from tbl_mesaj", "delete from tbl_eleman", "delete from tbl_uye", "delete from tbl_uyeadres");
        }

        /// <summary>
        /// Calls the static Kurye_Tick with the job object, the way the start's timer does.
        /// </summary>
        void Tick() => Statik("ZalreTixKuryeService", "PelreFen.Program", "Kurye_Tick", sorgu);

        [Fact]
        public void Kurye_islem_writes_the_courier_actions_and_a_cancel()
        {
            // Orders 1 and 2 and cash rows 1 and 2 must exist beforehand, as the tick updates
            // these rows by id rather than inserting them.
            Sql("insert into tbl_siparis (siparisid) values (1), (2)", "insert into tbl_kasa (kasaid, siparisid) values (1, 1), (2, 2)");
            // KURYEDE on cash 1 should set courier 4 and payment type 2; IPTAL on cash 2 should
            // cancel order 2 with staff 4 as both canceller and cashier.
            Tester("kuryeislem", new[] {
                new { firmaid = firma, kasaid = "1", islem = "KURYEDE", kuryeeleman = "4", siparisid = "1", odemetipi = "2" },
                new { firmaid = firma, kasaid = "2", islem = "IPTAL", kuryeeleman = "4", siparisid = "2", odemetipi = "1" } });

            Tick();

            Assert.Equal("4", Deger("select kuryeeleman from tbl_siparis where siparisid = 1"));
            Assert.Equal("KURYEDE", Deger("select kuryeislem from tbl_kasa where kasaid = 1"));
            Assert.Equal("2", Deger("select odemetipi from tbl_kasa where kasaid = 1"));
            // Any applied action sets tbl_ayar.yenile to Y, which is reset and checked again after
            // the second tick.
            Assert.Equal("Y", Deger("select yenile from tbl_ayar"));
            Assert.Equal("Y", Deger("select iptal from tbl_siparis where siparisid = 2"));
            Assert.Equal("4", Deger("select iptaleleman from tbl_siparis where siparisid = 2"));
            Assert.Equal("4", Deger("select kasiyereleman from tbl_siparis where siparisid = 2"));
            Assert.Equal("Y", Deger("select guncelle from tbl_kasa where kasaid = 2"));

            // The next answer is "null": nothing is written again.
            Sql("update tbl_ayar set yenile = 'N'");
            Tick();
            Assert.Equal("N", Deger("select yenile from tbl_ayar"));
        }

        [Fact]
        public void Kuryedetay_islem_writes_deposit_and_exchange()
        {
            // The detail row must exist, as emanet and takas are written onto it by kasadetayid.
            Sql("insert into tbl_kasadetay (kasadetayid, kasaid) values (1, 1)");
            Tester("kasadetaykurye", new { firmaid = firma, kasadetayid = "1", emanet = "Y", takas = "N" });

            Tick();

            Assert.Equal("Y", Deger("select emanet from tbl_kasadetay"));
            Assert.Equal("N", Deger("select takas from tbl_kasadetay"));
        }

        [Fact]
        public void Mesaj_al_and_mesaj_gonder_move_messages_both_ways()
        {
            // An outgoing message waiting to be sent, marked by mesajgonder Y.
            Sql("insert into tbl_mesaj (mesajid, elemanid, mesaj, mesajgonder) values (1, 4, 'Geliyorum', 'Y')");
            Tester("gelenmesaj", new { mesajid = firma, firmaid = firma, elemanid = "4", kasaid = "1", mesaj = "Adres yanlış", mesajtarih = "2024-05-01 12:00:00" });

            Tick();

            // The incoming message is stored under mesajwebid equal to the firm id it arrived
            // with.
            Assert.Equal("Adres yanlış", Deger("select mesaj from tbl_mesaj where mesajwebid = " + firma));
            // A received message is stored with mesajgonder N, so it is not sent back out.
            Assert.Equal("N", Deger("select mesajgonder from tbl_mesaj where mesajwebid = " + firma));
            JToken giden = Depo("mesaj").Single(m => (string)m["firmaid"] == firma);
            Assert.Equal("Geliyorum", (string)giden["mesaj"]);
            Assert.Equal("4", (string)giden["elemanid"]);
            // The local row takes the web id returned with the sent record, and mesajgonder drops
            // to N so it is not sent twice.
            Assert.Equal((string)giden["mesajwebid"], Deger("select mesajwebid from tbl_mesaj where mesajid = 1"));
            Assert.Equal("N", Deger("select mesajgonder from tbl_mesaj where mesajid = 1"));
        }

        [Fact]
        public void Kurye_gonder_sends_a_changed_courier()
        {
            // Staff 4 is an active, undeleted local courier, and cash 1 carries kuryeguncelle Y
            // with the firm id as its web id, which marks it as a changed assignment to send.
            Sql("insert into tbl_eleman (elemanid, kurye, aktif, sil, uzakkurye) values (4, 'Y', 'Y', 'N', 'N')",
                "insert into tbl_siparis (siparisid, kuryeeleman) values (1, '4')",
                "insert into tbl_kasa (kasaid, siparisid, kuryeguncelle, kasawebid, geneltutar) values (1, 1, 'Y', '" + firma + "', 45.5)");

            Tick();

            // Exactly one kasa record with this web id must be sent, carrying courier 4 and the
            // total 45.5 as text.
            JToken kasa = Depo("kasa").Single(k => (string)k["kasawebid"] == firma);
            Assert.Equal("4", (string)kasa["kuryeeleman"]);
            Assert.Equal("45.5", (string)kasa["geneltutar"]);
            Assert.Equal(firma, Deger("select kasawebid from tbl_kasa"));
            // kuryeguncelle falls back to N, so the next tick does not send the assignment again.
            Assert.Equal("N", Deger("select kuryeguncelle from tbl_kasa"));
        }

        [Fact]
        public void Uzakkurye_sends_the_order_to_the_courier_site_and_takes_its_state()
        {
            // With the remote courier on, staff 5 is a remote courier, order 1 is assigned to it,
            // and cash 1 links member 1 and address 1, so the sent record can carry name, address
            // and total.
            Sql("update tbl_ayar set uzakkuryeaktif = 'Y'",
                "insert into tbl_eleman (elemanid, kurye, aktif, sil, uzakkurye, uzakkuryeurl) values (5, 'N', 'Y', 'N', 'Y', 'kuryefirma')",
                "insert into tbl_uye (uyeid, uyeadsoyad, uyetelefon) values (1, 'Ali Veli', '5321112233')",
                "insert into tbl_uyeadres (uyeadresid, uyeid, adres) values (1, 1, 'Cami Sk. 3')",
                "insert into tbl_siparis (siparisid, kuryeeleman, siparisaciklama) values (1, '5', 'zil')",
                "insert into tbl_kasa (kasaid, siparisid, uyeid, uyeadresid, kuryeguncelle, kasawebid, geneltutar, odemetipi) values (1, 1, 1, 1, 'Y', 'K1', 30, '2')");

            Tick();

            JToken giden = Depo("uzakkurye").Single(u => (string)u["firmaid"] == firma);
            Assert.Equal("Ali Veli", (string)giden["uyeadsoyad"]);
            Assert.Equal("Cami Sk. 3", (string)giden["adres"]);
            Assert.Equal("30", (string)giden["geneltutar"]);
            // The courier web id from the sent record is written back to tbl_kasa, linking the
            // local row to the remote order.
            Assert.Equal((string)giden["kuryewebid"], Deger("select kuryewebid from tbl_kasa"));
            Assert.Equal("N", Deger("select kuryeguncelle from tbl_kasa"));

            // The remote reply for that id reports KURYEDE; yenile is reset first, so a Y
            // afterwards can only come from this tick.
            Tester("uzakkurye", new { kuryewebid = (string)giden["kuryewebid"], siparisdurum = "KURYEDE" });
            Sql("update tbl_ayar set yenile = 'N'");
            Tick();
            // A remote KURYEDE state is stored locally as ONAY.
            Assert.Equal("ONAY", Deger("select kuryeislem from tbl_kasa"));
            Assert.Equal("Y", Deger("select yenile from tbl_ayar"));
        }

        [Fact]
        public void Without_the_web_service_the_tick_stops_at_the_probe()
        {
            Sql("insert into tbl_mesaj (mesajid, elemanid, mesaj, mesajgonder) values (1, 4, 'Geliyorum', 'Y')");
            // KapaliUrl gives no answer; the message staying queued shows the tick wrote nothing.
            Alan("ZalreTixKuryeService", "PelreFen.Program", "phpconfig", KapaliUrl);

            Tick();

            Assert.Equal("Y", Deger("select mesajgonder from tbl_mesaj"));
        }
    }
}
