/*
 * Runs entry points of a Sorgu instance one at a time through Çalıştır, after seeding tables with
 * Sql and posting records with Tester, then checks both the database and the records Kayıtlar
 * returns. The constructor calls Ayar before Yeni, so the phpconfig setting is already in place
 * when the instance is built. It then resets the integration rows so that exactly one enabled
 * '1001Sipariş' account exists, with resid 77001. Satır builds one JSON order line for that firm;
 * each test posts such lines, runs one entry point and asserts on the rows it leaves behind.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;
using static PrintSupport.Tests.Ortak;

namespace PrintSupport.Tests
{
    // 001 ZalreTix1001Service: its start runs Sorgu's entry points on a timer, catching what they throw. The 1001 islem.php is the
    // test's own stand-in; the 1001 restaurant id (tbl_ayarentegrasyon.entegrasyonresid) is 77001.
    [Collection("PrintSupport")]
    public class BinBirServiceTests
    {
        /// <summary>
        /// Held as a plain object because its type is named only by string in Yeni, and every entry
        /// point is reached by name through Çalıştır.
        /// </summary>
        object sorgu;

        public BinBirServiceTests()
        {
            StandinBaşlat();
            // This must come before the Yeni call below; reversing the two would build the
            // instance before its phpconfig points at the 1001/islem.php path.
            Ayar("ZalreTix1001Service", "phpconfig", Standin + "1001/islem.php");
            sorgu = Yeni("ZalreTix1001Service", "ZalreTix1001Service.Sorgu");
            // Deleting every '1001Sipariş' row before the single insert leaves exactly one, so
            // later lookups by entegrasyontur, such as the entegrasyonsayfastate check, read this
            // row.
            Sql("delete from tbl_ayarentegrasyon where entegrasyontur = '1001Sipariş'");
            Sql("insert into tbl_ayarentegrasyon (entegrasyontur,entegrasyondurum,entegrasyonresid,entegrasyonname,entegrasyonprogram,entegrasyonsayfadurum) values ('1001Sipariş','Y','77001','1001 Deneme','ZalreTix','Y')");
        }

        /// <summary>
        /// Builds one order line as a JSON string, and lines that share a siparisid form one order,
        /// e.g. the two 9001 lines are expected to give 2 detail rows. An empty masa makes a
        /// delivery line whose phone, member id and address come from the id: siparisid 9001 gives
        /// uyetelefon 5557779001, uyeid u9001 and uyeadresid a9001. A masa such as 1_3 blanks those
        /// fields and sets uyeid to -1.
        /// </summary>
        static string Satır(string siparisid, string urun, string masa = "", string garson = "") => new JObject
        {
            ["firmaid"] = "77001", ["siparisid"] = siparisid, ["siparisgarson"] = garson, ["siparismasa"] = masa, ["sipariszaman"] = "2026-01-02 12:00:00",
            ["siparistutar"] = "30", ["siparisparaustu"] = "", ["siparisaciklama"] = "", ["sessid"] = "s" + siparisid, ["uyetelefon"] = masa == "" ? "555777" + siparisid : "",
            ["uyeid"] = masa == "" ? "u" + siparisid : "-1", ["uyeadsoyad"] = "Ali Veli", ["uyeadresid"] = masa == "" ? "a" + siparisid : "", ["uyeadres"] = "Deneme Sok. 1",
            ["indirimtutar"] = "0", ["siparisfirmabonus"] = "0", ["geneltutar"] = "30", ["siparisodemesekli"] = "NAKIT",
            ["urunid"] = "5", ["urunad"] = urun, ["urunfiyat"] = "15", ["urunadet"] = "2", ["urundetayyazi"] = "", ["urunpromosyon"] = ""
        }.ToString();

        [Fact]
        public void Siparisler_alinir_her_biri_bekleyene_gecer_satirlar_kendi_siparisinde()
        {
            // Removing every quaterexid starting with 900 lets repeated runs start clean; the 9000
            // row inserted next marks that order as already stored, so its incoming 'Eski' line
            // must not produce any detail rows.
            Sql("delete from tbl_gelensiparis where quaterexid like '900%'");
            Sql("insert into tbl_gelensiparis (quaterexid,durum,tur) values ('9000','BEKLEMEDE','1001')");   // stored in an earlier batch
            Sql("delete from tbl_eleman where elemanidweb = 'g1'");
            Sql("insert into tbl_eleman (adsoyad,garson,aktif,elemanidweb) values ('Garson Bir','Y','Y','g1')");
            // Table group 1, number 3 is set to masadurum K before the run; the 9003 line targets
            // that table through siparismasa 1_3 and waiter g1.
            Sql("update tbl_siparis set masadurum = 'K' where masagrup = '1' and masano = 3");
            // The recorded lines are cleared first, so the posted array is the only input: 9001
            // twice, then 9000, 9002, 9003 and 9004 once each.
            Tester("POST", "clear/binbirsiparis");
            Tester("POST", "binbirsiparis", "[" + string.Join(",", Satır("9001", "Pide"), Satır("9001", "Ayran"), Satır("9000", "Eski"), Satır("9002", "Kebap"), Satır("9003", "Corba", "1_3", "g1"), Satır("9004", "Lahmacun")) + "]");

            Çalıştır(sorgu, "BinBirSiparisAl");

            // Each tuple holds quaterexid, expected tur and expected detail count: 9001 has two
            // lines, 9003 is a table order with tur MASA, and tbl_kasadetay rows are expected only
            // for tur 1001.
            foreach (var (q, tur, satır) in new[] { ("9001", "1001", 2), ("9002", "1001", 1), ("9003", "MASA", 1) })
            {
                string g = Sql("select gelensiparisid from tbl_gelensiparis where quaterexid = @p0", q);
                Assert.Equal("BEKLEMEDE", Sql("select durum from tbl_gelensiparis where gelensiparisid = @p0", g));
                Assert.Equal(tur, Sql("select tur from tbl_gelensiparis where gelensiparisid = @p0", g));
                string s = Sql("select siparisid from tbl_siparis where gelensiparisid = @p0", g);
                // messageid on the incoming row is expected to equal the siparisid of the order
                // created for it, so each table points to the other.
                Assert.Equal(s, Sql("select messageid from tbl_gelensiparis where gelensiparisid = @p0", g));
                Assert.Equal(satır.ToString(), Sql("select count(*) from tbl_siparisdetay where siparisid = @p0", s));
                Assert.Equal(tur == "1001" ? satır.ToString() : "0", Sql("select count(*) from tbl_kasadetay where siparisid = @p0", s));
            }
            Assert.Equal("0", Sql("select count(*) from tbl_siparisdetay where entegrasyonurunad = 'Eski'"));
            // Prefixing '|' and mapping null to '' makes both a null and an empty bilgi read as
            // '|', so the check fails only if 9004 received text.
            Assert.Equal("|", Sql("select concat('|', ifnull(bilgi,'')) from tbl_gelensiparis where quaterexid = '9004'"));   // not the table order's before it
            string masa = Sql("select siparisid from tbl_siparis s join tbl_gelensiparis g on s.gelensiparisid = g.gelensiparisid where quaterexid = '9003'");
            // The siparismasa value 1_3 is expected to split into masagrup 1 and masano 3.
            Assert.Equal("1|3", Sql("select concat(masagrup,'|',masano) from tbl_siparis where siparisid = @p0", masa));
            Assert.Equal("1001", Sql("select k.siparistur from tbl_kasa k join tbl_siparis s on s.siparisid = k.siparisid join tbl_gelensiparis g on g.gelensiparisid = s.gelensiparisid where quaterexid = '9001'"));
            // The delivery line of 9001 should yield a member found by phone 5557779001 and
            // 1001uyeid u9001.
            Assert.NotNull(Sql("select uyeid from tbl_uye where uyetelefon = '5557779001' and 1001uyeid = 'u9001'"));
        }

        [Fact]
        public void Siparis_durumu_gonderilir()
        {
            Sql("delete from tbl_gelensiparis where quaterexid = '9101'");
            // Sql on an insert returns the new row's id here, which chains the incoming row, the
            // order and the kasa row together.
            string g = Sql("insert into tbl_gelensiparis (quaterexid,durum,tur) values ('9101','BEKLEMEDE','1001')");
            string s = Sql("insert into tbl_siparis (gelensiparisid,siparistur,onay,guncelle) values (@p0,'1001','Y','Y')", g);
            Sql("insert into tbl_kasa (siparisid,siparistur,kuryeislem) values (@p0,'1001','BEKLIYOR')", s);
            // The kasa row starts at BEKLIYOR; after the run, the posted 9101 record is expected
            // to show kuryeislem ALINDI.
            Tester("POST", "binbirsiparis", Satır("9101", "Pide"));

            Çalıştır(sorgu, "BinBirSiparisGonder");

            // guncelle dropping from Y to N shows the order was handled in this run.
            Assert.Equal("N", Sql("select guncelle from tbl_siparis where siparisid = @p0", s));
            Assert.Contains(Kayıtlar("binbirsiparis"), r => (string)r["siparisid"] == "9101" && (string)r["kuryeislem"] == "ALINDI");
        }

        [Fact]
        public void Sayfa_durumu_masalar_ve_garsonlar_gonderilir()
        {
            Sql("delete from tbl_masagrup where mgid = 'T1'");
            Sql("insert into tbl_masagrup (mgid,mgtanim,mgbasno,mgbitno,guncelle) values ('T1','Teras',1,2,'Y')");
            // Every other group is cleared, so T1 is the only flagged group when the run starts.
            Sql("update tbl_masagrup set guncelle = 'N' where mgid <> 'T1'");
            Sql("delete from tbl_eleman where adsoyad = 'Garson Iki'");
            string e = Sql("insert into tbl_eleman (adsoyad,garson,aktif,guncelle) values ('Garson Iki','Y','Y','Y')");

            // The three entry points run in this order on the same instance; the effect of each
            // one is checked separately below.
            foreach (string iş in new[] { "BinBirSiparisDurum", "BinBirSiparisMasa", "BinBirSiparisGarson" }) Çalıştır(sorgu, iş);

            Assert.Equal("Y", Sql("select entegrasyonsayfastate from tbl_ayarentegrasyon where entegrasyontur = '1001Sipariş'"));
            Assert.Equal("N", Sql("select guncelle from tbl_masagrup where mgid = 'T1'"));
            // ?? "" turns a null result into an empty string, so a missing webmgid fails the
            // assertion instead of throwing on a null argument.
            Assert.NotEmpty(Sql("select webmgid from tbl_masagrup where mgid = 'T1'") ?? "");
            Assert.Equal("N", Sql("select guncelle from tbl_eleman where elemanid = @p0", e));
            Assert.NotEmpty(Sql("select elemanidweb from tbl_eleman where elemanid = @p0", e) ?? "");
            Assert.Contains(Kayıtlar("binbirgarson"), r => (string)r["adsoyad"] == "Garson Iki");
        }

        [Fact]
        public void Menu_gonderilir_ve_alinir()
        {
            Sql("delete from tbl_urundetay where urundetay in ('Acili','Sade')");
            string d1 = Sql("insert into tbl_urundetay (urundetay) values ('Acili')"), d2 = Sql("insert into tbl_urundetay (urundetay) values ('Sade')");
            // Clearing the flag on every category and every product leaves only the two rows
            // inserted below to be sent.
            Sql("update tbl_urunkategori set guncellebinbir = 'N'");
            Sql("update tbl_urun set guncellebinbir = 'N'");
            // Detail ids are stored comma-wrapped, e.g. ',12,13,', and the sent category is
            // expected to carry their names joined as 'Acili,Sade'.
            string k = Sql("insert into tbl_urunkategori (kategoriad,kategoridetay,guncellebinbir) values ('Pideler',@p0,'Y')", "," + d1 + "," + d2 + ",");
            string u = Sql("insert into tbl_urun (urunad,urunfiyat,urunkategoriid,urundetay,guncellebinbir) values ('Kiymali Pide',90,@p0,@p1,'Y')", k, "," + d1 + ",");
            Sql("delete from tbl_entegrasyonurun where productid = 'bb55'");
            // This posted product is the menu the run should pull back, filling
            // tbl_entegrasyonurun for bb55 and tbl_entegrasyonkategori for bk5.
            Tester("POST", "binbirurun", new JObject { ["firmaid"] = "77001", ["kategoriid"] = "bk5", ["kategoriad"] = "Icecek", ["urunid"] = "bb55", ["urunad"] = "Ayran", ["urunfiyat"] = "10", ["urunaciklama"] = "" }.ToString());

            Çalıştır(sorgu, "BBUrunKategori");

            Assert.Equal("N", Sql("select guncellebinbir from tbl_urunkategori where kategoriid = @p0", k));
            Assert.Contains(Kayıtlar("binbirkategori"), r => (string)r["kategoriad"] == "Pideler" && (string)r["kategoridetayad"] == "Acili,Sade");
            Assert.Equal("N", Sql("select guncellebinbir from tbl_urun where urunid = @p0", u));
            Assert.Contains(Kayıtlar("binbirurun"), r => (string)r["urunad"] == "Kiymali Pide" && (string)r["urundetayad"] == "Acili");
            Assert.Equal("Ayran", Sql("select productname from tbl_entegrasyonurun where productid = 'bb55'"));
            Assert.Equal("Icecek", Sql("select categoryname from tbl_entegrasyonkategori where categoryid = 'bk5'"));
        }

        [Fact]
        public void Masa_hesap_istegi_adisyon_kuyruguna_duser()
        {
            Sql("delete from tbl_masagrup where mgid = 'T2'");
            Sql("insert into tbl_masagrup (mgid,mgtanim,mgbasno,mgbitno) values ('T2','Bahce',1,2)");
            // adisyon_yazdir starts at N; the request below, with masaadisyonyaz Y for T2 table 2,
            // is expected to change it to Y.
            string s = Sql("insert into tbl_siparis (siparistur,siparistutar,masagrup,masano,masadurum,adisyon_yazdir) values ('MASA',25,'T2',2,'D','N')");
            // firmaid is read from tbl_ayar, so the request carries the same firm id as this
            // database.
            Tester("POST", "masahesap", new JObject { ["firmaid"] = Sql("select firmaid from tbl_ayar"), ["masagrup"] = "T2", ["masano"] = "2", ["masaadisyonyaz"] = "Y" }.ToString());

            Çalıştır(sorgu, "BBMasaDetay");

            Assert.Equal("Y", Sql("select adisyon_yazdir from tbl_siparis where siparisid = @p0", s));
            Assert.Contains(Kayıtlar("masadetay"), r => (string)r["masagrup"] == "T2" && (string)r["masano"] == "2" && (string)r["masadurum"] == "D");
        }

        [Fact]
        public void Cekilis_hakki_isaretlenir_ve_gonderilir()
        {
            // Marking every existing kasa row G keeps older rows out of both runs, so only the
            // inserted row moves from N to Y and then to G.
            Sql("update tbl_kasa set 1001sms = 'G'");
            Sql("delete from tbl_uye where uyetelefon = '5321112233'");
            string uye = Sql("insert into tbl_uye (uyeadsoyad,uyetelefon) values ('Ayse','5321112233')");
            string s = Sql("insert into tbl_siparis (siparistur,onay,iptal) values ('1001','Y','N')");
            string kasa = Sql("insert into tbl_kasa (siparisid,uyeid,siparistur,odemezaman,adisyonid,geneltutar,1001sms) values (@p0,@p1,'1001',now(),12,45.5,'N')", s, uye);

            // The order matters: Cekilis_Hakki_Kontrol is expected to mark the row Y, and
            // Cekilis_Hakki_Gonder then sends it and sets it to G.
            Çalıştır(sorgu, "Cekilis_Hakki_Kontrol");
            Assert.Equal("Y", Sql("select 1001sms from tbl_kasa where kasaid = @p0", kasa));
            Çalıştır(sorgu, "Cekilis_Hakki_Gonder");

            Assert.Equal("G", Sql("select 1001sms from tbl_kasa where kasaid = @p0", kasa));
            Assert.Contains(Kayıtlar("cekilis"), r => (string)r["kasaid"] == kasa && (string)r["uyetelefon"] == "5321112233" && (string)r["geneltutar"] == "45.5");
        }
    }
}
