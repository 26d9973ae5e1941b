/*
 * Runs the till upload of the separate EldeMex program against a web service and reads back what
 * the service stored through Depo, picking this test's rows by the firm id from YeniFirma. The
 * constructor sets the program's phpconfig to the service's address, makes a new query object and
 * a new firm, and empties every table the upload reads. Tick repeats one timer pass over the query
 * object. Each test then compares the stored rows with the local ones and checks that a sent local
 * row's guncelle goes from Y to N.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static Services.Tests.Ortam;

namespace Services.Tests
{
    // 012 EldeMex: RalroRo.Sorgu as timer_KasaGonder calls it: probe before each of kasa_gonder, kasa_detay_gonder, kasa_gunsonu.
    public class EldeMexTests
    {
        object sorgu;
        string firma;

        public EldeMexTests()
        {
            Alan("EldeMex", "EldeMex.Program", "phpconfig", Url + "zalretix/");
            sorgu = Yeni("EldeMex", "RalroRo.Sorgu");
            // A new firm for each test instance lets the Single lookups on Depo ignore rows stored
            // by earlier tests.
            firma = YeniFirma();
            // With these tables emptied, the only local rows are the ones each test inserts, so
            // one till row and one detail row are expected.
            Sql("delete from tbl_kasa", "delete from tbl_kasadetay", "delete from tbl_siparis", "delete from tbl_siparisdetay", "delete from tbl_uye",
                "delete from tbl_uyeadres", "delete from tbl_sehir", "delete from tbl_ilce", "delete from tbl_semt", "delete from tbl_uruncarpan",
                "delete from tbl_urundetay", "delete from tbl_urunalt", "delete from tbl_urun");
        }

        /// <summary>
        /// Each call runs only when internet_kontrol returns true just before it.
        /// </summary>
        void Tick()
        {
            if ((bool)Cagir(sorgu, "internet_kontrol")) Cagir(sorgu, "kasa_gonder");
            if ((bool)Cagir(sorgu, "internet_kontrol")) Cagir(sorgu, "kasa_detay_gonder");
            if ((bool)Cagir(sorgu, "internet_kontrol")) Cagir(sorgu, "kasa_gunsonu");
        }

        [Fact]
        public void KasaGonder_sends_the_till_row_its_line_and_the_day_end()
        {
            // The ids link up: till row 1 points at member 1 and address 1, whose codes 35/1/2
            // give İzmir, Karşıyaka and Bostanlı. The detail row's carpanid 3, detay '4' and
            // alturun '6' give Büyük, acısız and Ayran (sub-product 6 belongs to product 7).
            // serverkasagunsonu 'Y' asks for a day end.
            Sql("insert into tbl_sehir (sehirkodu, sehiradi) values ('35', 'İzmir')",
                "insert into tbl_ilce (sehirkodu, ilcekodu, ilceadi) values ('35', '1', 'Karşıyaka')",
                "insert into tbl_semt (sehirkodu, ilcekodu, semtkodu, semtadi) values ('35', '1', '2', 'Bostanlı')",
                "insert into tbl_uye (uyeid, webuyeid) values (1, 'W1')",
                "insert into tbl_uyeadres (uyeadresid, uyeid, webuyeadresid, adres, sehir, ilce, semt, aciklama) values (1, 1, 'A1', 'Cami Sk. 3', '35', '1', '2', 'kapı 2')",
                "insert into tbl_siparis (siparisid, siparisaciklama) values (1, 'acele')",
                "insert into tbl_kasa (kasaid, siparisid, siparistur, hareket, uyeid, uyeadresid, guncelle, geneltutar, odemezaman, odemetipi) values (1, 1, 'TEL', 'GELIR', 1, 1, 'Y', 45.5, '2024-05-01 12:30:00', '2')",
                "insert into tbl_uruncarpan (carpanid, carpanad) values (3, 'Büyük')",
                "insert into tbl_urundetay (urundetayid, urundetay) values (4, 'acısız')",
                "insert into tbl_urun (urunid, urunad) values (7, 'Ayran')",
                "insert into tbl_urunalt (urunaltid, urunid) values (6, 7)",
                "insert into tbl_siparisdetay (siparisdetayid, siparisid, carpanid, detay, alturun) values (1, 1, 3, '4', '6')",
                "insert into tbl_kasadetay (kasadetayid, kasaid, siparisid, siparisdetayid, urunid, adet, fiyat, odendi, guncelle) values (1, 1, 1, 1, 5, 2, 22.75, 'Y', 'Y')",
                "update tbl_ayar set serverkasagunsonu = 'Y'");

            Tick();

            JToken kasa = Depo("kasa").Single(k => (string)k["firmaid"] == firma);
            Assert.Equal("1", (string)kasa["kasaid"]);
            Assert.Equal("W1", (string)kasa["uyeid"]);
            Assert.Equal("A1", (string)kasa["uyeadresid"]);
            // The address is address, " - ", area / district / city, then the note in brackets,
            // with a trailing space.
            Assert.Equal("Cami Sk. 3 - Bostanlı / Karşıyaka / İzmir ( kapı 2 ) ", (string)kasa["uyesiparisadres"]);
            Assert.Equal("45.5", (string)kasa["geneltutar"]);
            Assert.Equal("2024-05-01 12:30:00", (string)kasa["odemezaman"]);
            // The web id the service stored is also written to the local row, and guncelle N marks
            // the row as sent.
            Assert.Equal((string)kasa["kasawebid"], Deger("select kasawebid from tbl_kasa"));
            Assert.Equal("N", Deger("select guncelle from tbl_kasa"));

            JToken detay = Depo("kasadetay").Single(k => (string)k["firmaid"] == firma);
            Assert.Equal("Büyük", (string)detay["carpan"]);
            Assert.Equal("acısız", (string)detay["detay"]);
            Assert.Equal("Ayran", (string)detay["alturun"]);
            Assert.Equal("22.75", (string)detay["fiyat"]);
            Assert.Equal((string)detay["kasadetaywebid"], Deger("select kasadetaywebid from tbl_kasadetay"));
            Assert.Equal("N", Deger("select guncelle from tbl_kasadetay"));

            // After the day end the firm's stored till row has gunsonu Y, and the local
            // serverkasagunsonu is reset to N.
            Assert.Equal("Y", (string)Depo("kasa").Single(k => (string)k["firmaid"] == firma)["gunsonu"]);
            Assert.Equal("N", Deger("select serverkasagunsonu from tbl_ayar"));
        }

        [Fact]
        public void A_TEL_row_without_web_ids_waits_without_holding_back_later_rows_and_without_the_web_service_nothing_goes()
        {
            // Row 1 is a TEL order whose member has no webuyeid and which has no address; row 2 is
            // a SALON order with no member.
            Sql("insert into tbl_uye (uyeid) values (1)",
                "insert into tbl_siparis (siparisid) values (1), (2)",
                "insert into tbl_kasa (kasaid, siparisid, siparistur, uyeid, guncelle) values (1, 1, 'TEL', 1, 'Y'), (2, 2, 'SALON', null, 'Y')");
            Tick();
            // Row 1 stays pending while row 2, inserted after it, is still the firm's only stored
            // till row.
            Assert.Equal("Y", Deger("select guncelle from tbl_kasa where kasaid = 1"));
            Assert.Equal("2", (string)Depo("kasa").Single(k => (string)k["firmaid"] == firma)["kasaid"]);

            // Making row 1 SALON takes away its TEL wait, so if it stays pending below, that comes
            // from the closed address alone.
            Sql("update tbl_kasa set siparistur = 'SALON'");
            Alan("EldeMex", "EldeMex.Program", "phpconfig", KapaliUrl);
            Assert.False((bool)Cagir(sorgu, "internet_kontrol"));
            // kasa_gonder is called even though the probe has just returned false, and row 1 still
            // stays at guncelle Y.
            Cagir(sorgu, "kasa_gonder");
            Assert.Equal("Y", Deger("select guncelle from tbl_kasa where kasaid = 1"));
        }
    }
}
