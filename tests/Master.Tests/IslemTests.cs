/*
 * Runs the service program's timer jobs against the database and the test web service, checking
 * what each job writes locally and what it sends. The internal Islem class is created through
 * Ortam.Yeni and its methods are called by name. xUnit builds a new instance for each fact, so the
 * constructor re-aims Program.phpconfig and resets tbl_ayar and tbl_ayarprogram to a single firm 1
 * before every test. Most tests seed rows with Sql, queue the service's reply with Tester, run an
 * upload job and then a download job, and read the results back with Tek and Depo.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using static Master.Tests.Ortam;

namespace Master.Tests
{
    // 013's jobs as its timers call them (Islem), against the database and the tests' stand-in.
    public class IslemTests
    {
        /// <summary>
        /// Yeni sets this object's CodeTool.ApiURL once, to Url + "api/". Adres later changes only
        /// the static Program.phpconfig.
        /// </summary>
        object islem = Yeni("Islem");

        public IslemTests()
        {
            // Program.phpconfig is static, so it outlives a test instance. The internet test
            // leaves it on KapaliUrl, and this puts it back before each test.
            Adres(Url);
            // Sql splits its text on ";\n", so each statement must end its line with a semicolon.
            // The firm starts at guncelle 'N', so a test that wants firm info uploaded sets 'Y'
            // itself.
            Sql(@"delete from tbl_ayar;
insert into tbl_ayar (firmaid, firmaad, guncelle) values (1, 'Deneme', 'N');
delete from tbl_ayarprogram;
insert into tbl_ayarprogram (firmaid) values (1)");
        }

        [Fact]
        public void Internet_check_writes_the_flag_the_main_program_reads_and_goes_N_when_the_service_is_down()
        {
            Cagir(islem, "Internet_Kontrol");
            Assert.Equal("Y", Tek("select internetkontrol from tbl_ayar"));
            Assert.True((bool)Cagir(islem, "Internet_Durum"));

            // KapaliUrl is a second free port that Ortam started nothing on, so every post to it
            // fails.
            Adres(KapaliUrl);
            Cagir(islem, "Internet_Kontrol");
            Assert.Equal("N", Tek("select internetkontrol from tbl_ayar"));
            Assert.False((bool)Cagir(islem, "Internet_Durum"));
        }

        [Fact]
        public void Control_stores_server_time_and_sms_length_and_leaves_the_clock()
        {
            // Queues the "ayar" reply. Its smsuzunluk of 155 is expected to come out in
            // tbl_ayarprogram.
            Tester("ayar", new { smsuzunluk = "155", uygulamaguncelle = "N" });
            DateTime once = DateTime.Now;
            Cagir(islem, "Saat_İslem");
            Cagir(islem, "ZalreTix_UygulamaGuncelle");
            Cagir(islem, "ZalreTix_Ayar");
            // date_format returns text, so Tek's Convert.ToString never formats a DateTime through
            // the current culture.
            DateTime sunucu = DateTime.Parse(Tek("select date_format(serversaati, '%Y-%m-%d %H:%i:%s') from tbl_ayar"));
            // The stored server time and the local clock must both stay within a minute of the
            // start, which shows the job recorded the time without setting the clock.
            Assert.True(Math.Abs((sunucu - once).TotalSeconds) < 60);
            Assert.True(Math.Abs((DateTime.Now - once).TotalSeconds) < 60);
            Assert.Equal("155", Tek("select smsuzunluk from tbl_ayarprogram"));
            // Log reads the web service's log file, where the request carries its job name.
            Assert.Contains("islem=saat_islem", Log);
        }

        [Fact]
        public void Firm_info_goes_up_when_changed_then_comes_down_with_payment_types_and_the_refused_licence()
        {
            // guncelle 'Y' marks the firm as changed. All three payment codes start unselected.
            Sql(@"update tbl_ayar set guncelle = 'Y', firmaad = 'Yeni Ad', firmatel = '2161112233';
delete from tbl_odemetipi;
insert into tbl_odemetipi (odemekod, odemesec) values ('NAKIT','N'),('KART','N'),('KK','N')");
            // The service holds the firm under the old name "Eski". After the upload, the local
            // "Yeni Ad" must replace it.
            Tester("firma", new { firmaid = "1", adi = "Eski", ulke = "TR", sehir = "İzmir", ilce = "Konak", semt = "Alsancak", adres = "Kordon", tel = "", gsm = "", email = "", web = "", odemetipi = "~|NAKIT~|KART~|", distiributorweb = "", datatransferaktif = "N", uyeid = "77", kgsm = "5320000000", ksifre = "s", bakiye_sms = "10", kurulumtarihi = "2026-01-01", lisansbasla = "2026-01-01", lisansbitis = "2027-01-01", aktif = "Y", yaziciaktif = "Y", calleridaktif = "N", kasatakipaktif = "N", kuryetakipaktif = "N", uzakkuryeaktif = "N", terminalaktif = "N", androidaktif = "N", webaktif = "N", subeaktif = "N", smsaktif = "N", brosuraktif = "N", reklamsms = "N", raporaktif = "N", raportel = "", ysaktif = "N", gyaktif = "N", miniprogram = "N", webuye = "N", cepsms = "N", uyevergidoldur = "N" });

            Cagir(islem, "FirmaBilgi_Gonder");
            Assert.Equal("N", Tek("select guncelle from tbl_ayar"));
            // Last is used because the service can keep several records for firm 1, and only the
            // newest reflects this upload.
            Assert.Equal("Yeni Ad", (string)Depo("firma").Last(x => (string)x["firmaid"] == "1")["adi"]);

            // The second reply carries only city and payment types. The name, licence end and
            // payment checks below must still hold.
            Tester("firma", new { firmaid = "1", sehir = "İzmir", odemetipi = "~|NAKIT~|KART~|" });
            Cagir(islem, "FirmaBilgi_Gonder");
            Assert.Equal("İzmir", Tek("select firmasehir from tbl_ayar"));
            Assert.Equal("Yeni Ad", Tek("select firmaad from tbl_ayar"));
            Assert.Equal("2027-01-01", Tek("select date_format(lisansbitis, '%Y-%m-%d') from tbl_ayar"));
            // "~|NAKIT~|KART~|" selects NAKIT and KART, and KK stays 'N'. Ordered group_concat
            // gives "KART,NAKIT".
            Assert.Equal("KART,NAKIT", Tek("select group_concat(odemekod order by odemekod) from tbl_odemetipi where odemesec = 'Y'"));
            Assert.Equal("N", Tek("select odemedurum from tbl_ayar"));
            Assert.Equal("2026-01-01", Tek("select date_format(odemetarih, '%Y-%m-%d') from tbl_ayar"));   // the refusal carries the day it registered
            // The member id from the reply goes to the current user's registry key.
            Assert.Equal("77", Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("uyeid"));

            // Empty reply (a firm the service doesn't know): nothing is overwritten.
            Sql("update tbl_ayar set firmaid = 2");
            Cagir(islem, "FirmaBilgi_Gonder");
            Assert.Equal("İzmir", Tek("select firmasehir from tbl_ayar"));
        }

        [Fact]
        public void Products_and_their_options_go_up_with_the_returned_ids_and_new_ones_come_down()
        {
            // Product 9013 is flagged for upload. Its option costs 150.50 against the product's
            // 120.50, and the upload sends that difference.
            Sql(@"delete from tbl_urun;
delete from tbl_uruncarpan;
delete from tbl_urunalt;
insert into tbl_urun (urunid, urunad, urunfiyat, urunkategoriid, urunsira, urungoster, urunweb, favori, urunindirim, guncelle) values (9013, 'Adana', '120.50', 9013, 1, 'N', 'Y', 'N', '0', 'Y');
insert into tbl_uruncarpan (carpanid, urunid, carpanad, carpantip, carpanfiyat, carpansira) values (9013, 9013, 'Büyük', 'S', '150.50', 1)");
            // A product that exists only on the web side, under web id w9014 and local code 9014,
            // for Urun_Al to bring down.
            Tester("urun", new { firmaid = "1", urunkod = "9014", urunid = "w9014", barkod = "", urunsira = "2", urunad = "Lahmacun", fiyat = "60", kategoriid = "9013", urunresim = "", urunkisaaciklama = "ince", urunaciklama = "ince hamur", aktif = "Y", tedarikcikod = "", tedurunidweb = "", favori = "N" });

            Cagir(islem, "Urun_Gonder");
            // Urun_Gonder stores the id the service returns. The option upload below has to use
            // that id.
            string webid = Tek("select urunidweb from tbl_urun where urunid = 9013");
            Assert.NotEqual("", webid);
            Assert.Equal("N", Tek("select guncelle from tbl_urun where urunid = 9013"));
            Assert.Contains(Depo("urun"), x => (string)x["urunid"] == webid && (string)x["urunad"] == "Adana");
            Assert.NotEqual("", Tek("select carpanidweb from tbl_uruncarpan where carpanid = 9013"));
            // The option goes up under the product's web id, with fark = 150.50 − 120.50 = 30.
            Assert.Contains(Depo("uruncarpan"), x => (string)x["urunidweb"] == webid && (string)x["fark"] == "30");   // 150,50 - 120,50

            Cagir(islem, "Urun_Al");
            Assert.Equal("Lahmacun", Tek("select urunad from tbl_urun where urunid = 9014"));
            // The downloaded product keeps the web id it came with, so a later upload can match
            // it.
            Assert.Equal("w9014", Tek("select urunidweb from tbl_urun where urunid = 9014"));
            Assert.Equal("0", Tek("select kampanyaadet from tbl_urun where urunid = 9014"));   // no campaign, which 004 reads as a number
        }

        [Fact]
        public void Categories_send_their_options_under_the_new_web_id_and_new_ones_come_down()
        {
            // Category 9013 is flagged with one live option. The option has no web id of its own
            // until the category gets one.
            Sql(@"delete from tbl_urunkategori;
delete from tbl_urunkategoricarpan;
insert into tbl_urunkategori (kategoriid, kategoriad, kategorisira, kategoriweb, kategorigoster, paketucret, guncelle) values (9013, 'Kebaplar', 1, 'Y', 'N', '2.5', 'Y');
insert into tbl_urunkategoricarpan (kategoricarpanid, kategoriid, kategoricarpanad, kategoricarpantip, kategoricarpansira, kategoricarpansil) values (9013, 9013, 'Acılı', 'S', 1, 'N')");
            Tester("kategori", new { firmaid = "1", kategorikod = "9015", kategoriid = "k9015", kategorisira = "2", kategoriad = "İçecekler", kategoriresim = "", kategoriaciklama = "", kategoridetay = "", kategorigoster = "Y", kategorisil = "N", paketucret = "0" });

            Cagir(islem, "UrunKategori_Gonder");
            string webid = Tek("select kategoriidweb from tbl_urunkategori where kategoriid = 9013");
            Assert.NotEqual("", webid);
            Assert.Equal("N", Tek("select guncelle from tbl_urunkategori where kategoriid = 9013"));
            // The category option is sent with the web id the category upload just received.
            Assert.Contains(Depo("kategoricarpan"), x => (string)x["kategoriidweb"] == webid && (string)x["kategoricarpanad"] == "Acılı");

            Cagir(islem, "UrunKategori_Al");
            Assert.Equal("İçecekler", Tek("select kategoriad from tbl_urunkategori where kategoriid = 9015"));
        }

        [Fact]
        public void A_member_and_then_its_address_go_up_and_keep_their_web_ids()
        {
            // The address starts at guncelle 'N' and so is not yet due for upload.
            Sql(@"delete from tbl_uye;
delete from tbl_uyeadres;
insert into tbl_uye (uyeid, uyeadsoyad, uyetelefon, uyeeposta, karaliste, guncelle) values (9013, 'Ali Veli', '5321234567', 'a@b.c', 'N', 'Y');
insert into tbl_uyeadres (uyeadresid, uyeid, adres, sehir, ilce, semt, sil, guncelle) values (9013, 9013, 'Atatürk Cd. 5', 'İstanbul', 'Kadıköy', 'Moda', 'N', 'N')");
            Cagir(islem, "Uye_Gonder");
            string uye = Tek("select webuyeid from tbl_uye where uyeid = 9013");
            Assert.NotEqual("", uye);
            // The member upload flips the address to 'Y', which queues it to go up next under the
            // member's new web id.
            Assert.Equal("Y", Tek("select guncelle from tbl_uyeadres where uyeadresid = 9013"));
            Cagir(islem, "UyeAdres_Gonder");
            Assert.NotEqual("", Tek("select webuyeadresid from tbl_uyeadres where uyeadresid = 9013"));
            Assert.Equal("N", Tek("select guncelle from tbl_uyeadres where uyeadresid = 9013"));
            // The uploaded address carries the member's web id in uyeid, not the local 9013.
            Assert.Contains(Depo("uyeadres"), x => (string)x["uyeid"] == uye && (string)x["adres"] == "Atatürk Cd. 5");
        }

        [Fact]
        public void Staff_goes_up_and_comes_down()
        {
            // Local staff member 9013, flagged for upload.
            Sql(@"delete from tbl_eleman;
insert into tbl_eleman (elemanid, adsoyad, sifre, garson, aktif, sil, guncelle) values (9013, 'Ayşe Kasiyer', '1234', 'N', 'Y', 'N', 'Y')");
            // A courier that exists only on the web side, for Eleman_Al to bring down as 9016.
            Tester("eleman", new { firmaid = "1", elemanid = "9016", id = "e9016", sifre = "9", adsoyad = "Mehmet Kurye", cinsiyet = "E", ceptel = "5330000000", yonetici = "N", kasiyer = "N", kurye = "Y", garson = "N", mutfak = "N", genel = "N", uygulama = "N", telgoster = "N", aktif = "Y", sil = "N" });
            Cagir(islem, "Eleman_Gonder");
            Assert.NotEqual("", Tek("select elemanidweb from tbl_eleman where elemanid = 9013"));
            Assert.Equal("N", Tek("select guncelle from tbl_eleman where elemanid = 9013"));
            Cagir(islem, "Eleman_Al");
            Assert.Equal("Mehmet Kurye", Tek("select adsoyad from tbl_eleman where elemanid = 9016"));
        }

        [Fact]
        public void Notices_come_down_once()
        {
            Sql("delete from tbl_uyari");
            Tester("uyari", new { uyariid = "9017", uyaribaslik = "Bakım", uyarimesaj = "Gece bakım", uyarilink = "", uyariresim = "", uyarifirmaid = "1", adminid = "1", uyaritarihsaat = "2026-12-13 10:00:00", uyaribasla = "2026-12-13", uyaribitis = "2026-12-20", uyarisaat = "10:00:00", bakanfirmaid = "" });
            // Uyari_Al runs twice with the same notice queued. The count below must stay at one
            // row, so a repeated download adds no duplicate.
            Cagir(islem, "Uyari_Al");
            Cagir(islem, "Uyari_Al");
            Cagir(islem, "Uyari_Kontrol");
            Assert.Equal("1", Tek("select count(*) from tbl_uyari where uyariid = 9017 and uyaribaslik = 'Bakım'"));
        }

        [Fact]
        public void The_launcher_starts_the_backup_service_by_name_and_its_button_stops_it()
        {
            // A stand-in ZalreTixYedekService.exe beside the running program (Application.StartupPath), under Mono.
            string exe = Path.Combine(System.Windows.Forms.Application.StartupPath, "ZalreTixYedekService.exe");
            // Builds an executable that sleeps 60 seconds under the name the launcher looks for,
            // so a running copy can be seen.
            var cevap = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = exe },
                "class P { static void Main() { System.Threading.Thread.Sleep(60000); } }");
            Assert.False(cevap.Errors.HasErrors);
            // Every module flag is off, and the backup service is still expected to start.
            Sql("update tbl_ayar set kasatakipaktif = 'N', kuryetakipaktif = 'N', terminalaktif = 'N', webaktif = 'N', subeaktif = 'N', smsaktif = 'N'");
            // IslemSorgu.program_kontrol reports whether a process with the given name is running.
            object sorgu = Yeni("IslemSorgu");

            Cagir(islem, "Service_Kontrol");
            // Gives the started process time to appear before it is looked up.
            Thread.Sleep(1000);
            Assert.True((bool)Cagir(sorgu, "program_kontrol", "ZalreTixYedekService"));
            // A second check while the first copy runs must not start another one.
            Cagir(islem, "Service_Kontrol");
            Thread.Sleep(500);
            // Counts processes whose /proc command line holds the executable's path. Processes
            // whose command line can't be read count as no match.
            Assert.Single(System.Diagnostics.Process.GetProcesses(), p => { try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(exe); } catch { return false; } });

            // Form_Service is built by reflection and disposed by the using block. Its button
            // handler is called directly, with a null sender.
            using (var form = (System.Windows.Forms.Form)Activator.CreateInstance(Exe.GetType("ZalreTixService.Form_Service")))
                Cagir(form, "button_yedekservice_Click", null, EventArgs.Empty);
            Thread.Sleep(500);
            // After the click, no process by that name is left.
            Assert.False((bool)Cagir(sorgu, "program_kontrol", "ZalreTixYedekService"));
        }
    }
}
