/*
 * Runs the SMS and brochure jobs of RalroRo.Sorgu one method at a time through Cagir, against the
 * test database and the web service at its app/ path. The constructor sets phpconfig, creates the
 * job object, takes a fresh firm id and empties tbl_sms and tbl_brosurtakip. Tests then check what
 * was sent through Depo and what was written back with Deger.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Services.Tests.Ortam;

namespace Services.Tests
{
    // 008 RalroRo: each job through RalroRo.Sorgu as Form_SMSService's timers call it (no probe: the form calls the job).
    public class RalroRoTests
    {
        /// <summary>
        /// Job object whose methods Cagir invokes by name.
        /// </summary>
        object sorgu;
        string firma;

        public RalroRoTests()
        {
            Alan("RalroRo", "RalroRo.Program", "phpconfig", Url + "app/");
            sorgu = Yeni("RalroRo", "RalroRo.Sorgu");
            firma = YeniFirma();
            Sql("delete from tbl_sms", "delete from tbl_brosurtakip");
        }

        [Fact]
        public void Sms_gonder_sends_one_queued_sms_in_its_age_window()
        {
            // Two queued TEK messages to the same number: one stamped now, and one 11 minutes old
            // that lies outside the send window.
            Sql("insert into tbl_sms (smsid, tur, gsm, mesaj, sira, smstarih, gonderildi, periyodik) values (1, 'TEK', '5321112233', 'Siparişiniz yola çıktı', 1, now(), 'N', 'N')",
                "insert into tbl_sms (smsid, tur, gsm, mesaj, sira, smstarih, gonderildi, periyodik) values (2, 'TEK', '5321112233', 'eski', 1, now() - interval 11 minute, 'N', 'N')");

            // Called twice, yet only one sms record for the firm may be sent, so the second call
            // must neither resend smsid 1 nor pick up smsid 2.
            Cagir(sorgu, "sms_gonder");
            Cagir(sorgu, "sms_gonder");

            JToken sms = Depo("sms").Single(s => (string)s["firmaid"] == firma);
            Assert.Equal("5321112233", (string)sms["numara"]);
            Assert.Equal("Siparişiniz yola çıktı", (string)sms["mesaj"]);
            Assert.Equal("TEK", (string)sms["tur"]);
            Assert.Equal("Y", Deger("select gonderildi from tbl_sms where smsid = 1"));
            // onay holds the smsid that came back with the sent record.
            Assert.Equal((string)sms["smsid"], Deger("select onay from tbl_sms where smsid = 1"));
            Assert.NotNull(Deger("select tarih from tbl_sms where smsid = 1"));
            Assert.Equal("N", Deger("select gonderildi from tbl_sms where smsid = 2"));   // older than 10 minutes
        }

        [Fact]
        public void Brosur_Al_inserts_then_updates_the_views()
        {
            Sql("update tbl_ayar set brosuraktif = 'Y'");
            Tester("brosur", new { takipid = firma, firmaid = firma, tarih = "2024-05-01", gosterim = "5" });

            Cagir(sorgu, "Brosur_Al");
            Assert.Equal("5", Deger("select gosterim from tbl_brosurtakip where takipid = " + firma));
            Assert.Equal("2024-05-01", Deger("select date_format(tarih, '%Y-%m-%d') from tbl_brosurtakip"));

            // Same takipid with gosterim 7: the row is updated in place, so the count stays 1.
            Tester("brosur", new { takipid = firma, gosterim = "7" });
            Cagir(sorgu, "Brosur_Al");
            Assert.Equal("7", Deger("select gosterim from tbl_brosurtakip where takipid = " + firma));
            Assert.Equal("1", Deger("select count(*) from tbl_brosurtakip"));
        }

        [Fact]
        public void Brosur_Al_with_an_empty_reply_or_switched_off_writes_nothing()
        {
            Sql("update tbl_ayar set brosuraktif = 'Y'");
            Cagir(sorgu, "Brosur_Al");   // "[]" for this firm
            Sql("update tbl_ayar set brosuraktif = 'N'");
            Tester("brosur", new { takipid = firma, firmaid = firma, tarih = "2024-05-01", gosterim = "5" });
            // With brosuraktif N even a reply that has a row is ignored, so nothing is written
            // across both calls.
            Cagir(sorgu, "Brosur_Al");
            Assert.Equal("0", Deger("select count(*) from tbl_brosurtakip"));
        }

        [Fact]
        public void Without_the_web_service_the_sms_stays_queued()
        {
            Sql("insert into tbl_sms (smsid, tur, gsm, mesaj, smstarih, gonderildi, periyodik) values (1, 'TEK', '5321112233', 'x', now(), 'N', 'N')");
            // With KapaliUrl nothing answers, so the sms keeps gonderildi N and onay stays NULL.
            Alan("RalroRo", "RalroRo.Program", "phpconfig", KapaliUrl);

            Cagir(sorgu, "sms_gonder");
            Assert.Equal("N", Deger("select gonderildi from tbl_sms"));
            Assert.Null(Deger("select onay from tbl_sms"));
        }
    }
}
