/*
 * Drives the ZalreTixArac main form's repair, flag, backup and test jobs by calling its private
 * handlers and fields by name, as its buttons and timers would. The constructor clears the member,
 * address, till and order tables, builds the form, and points its FTP address and its CodeTool's
 * API URL at the test host. Each test then seeds its own rows, runs the handlers in button order,
 * and checks both the database and the label and button states the handlers leave behind.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Backup.Tests.Ortam;

namespace Backup.Tests
{
    // 005's jobs, called as its buttons and timers call them, on rows each test makes.
    public class AracTests
    {
        /// <summary>
        /// Loaded once for the class; the form type is then resolved from it by full name.
        /// </summary>
        static readonly Assembly Exe = Assembly.Load("ZalreTixArac");
        Form form;

        public AracTests()
        {
            // Labels count rows across whole tables, so these four are emptied before every test;
            // tbl_urun and tbl_urunkategori are emptied only by the test that fills them.
            Sql(@"delete from tbl_uye;
delete from tbl_uyeadres;
delete from tbl_kasa;
delete from tbl_siparis");
            form = (Form)Activator.CreateInstance(Exe.GetType("ZalreTixArac.Form_AnaSayfa"));
            Yaz(form, "ftpAddress", Ftp005);
            Yaz(Al(form, "CodeTool"), "ApiURL", Url + "api/");
            // Reading Handle forces the window handle to be created before any handler runs, as it
            // would be on a shown form.
            IntPtr h = form.Handle;
        }

        string Metin(string kontrol) => ((Control)Al(form, kontrol)).Text;
        bool Acik(string kontrol) => ((Control)Al(form, kontrol)).Enabled;

        [Fact]
        public void Load_counts_the_problems_and_each_repair_clears_its_own()
        {
            // Expected counts, traced from these rows: members 1 and 2 share a phone, giving 2
            // duplicate records; member 3's phone '12 34' is the single problem record; address 1
            // is the single empty one; addresses 2 and 3 are both 'Ev' for member 4, giving 2
            // double addresses.
            Sql(@"insert into tbl_uye (uyeid, uyeadsoyad, uyetelefon, uyebakiye, guncelle) values (1, 'A', '5321112233', 5, 'N'), (2, 'A2', '5321112233', 0, 'N'), (3, 'Bozuk', '12 34', 0, 'N'), (4, 'C', '5329998877', 0, 'N');
insert into tbl_uyeadres (uyeadresid, uyeid, adres, sil, webuyeadresid) values (1, 4, '', 'N', ''), (2, 4, 'Ev', 'N', ''), (3, 4, 'Ev', 'N', 'W3'), (4, 2, 'İş', 'N', ''), (5, 3, 'Köy', 'N', '');
insert into tbl_kasa (kasaid, uyeid, uyeadresid, siparisid, siparistur) values (1, 2, 4, 1, 'PAKET'), (2, 4, 1, 2, 'PAKET'), (3, 3, 5, 3, 'PAKET');
insert into tbl_siparis (siparisid, siparistur, gelensiparisid) values (3, 'PAKET', 7)");
            Cagir(form, "Form_AnaSayfa_Load", null, EventArgs.Empty);
            Assert.Equal("Boş Adresler : 1", Metin("label_bosadres"));
            Assert.Equal("Çift Kayıtlar : 2", Metin("label_ciftkayit"));
            Assert.Equal("Sorunlu Kayıtlar : 1", Metin("label_sorunlu"));
            Assert.Equal("Çift Adresler : 2", Metin("label_ciftadres"));
            Assert.True(Acik("button_sorunlukayit"));

            // The blank address row goes, and till 2, which pointed at it, is left with no address
            // id.
            Cagir(form, "bosadres_duzelt");
            Assert.Equal("0", Tek("select count(*) from tbl_uyeadres where adres = ''"));
            Assert.Equal("", Tek("select uyeadresid from tbl_kasa where kasaid = 2"));

            // Called three times: the first merges the one duplicate pair, and the later calls
            // find nothing, which sets the not-found text and disables the button.
            for (int i = 0; i < 3; i++) Cagir(form, "cifkayit_duzelt");
            Assert.Equal("1", Tek("select count(*) from tbl_uye where uyetelefon = '5321112233'"));
            string kalan = Tek("select uyeid from tbl_uye where uyetelefon = '5321112233'");
            Assert.Equal(kalan, Tek("select uyeid from tbl_kasa where kasaid = 1"));
            Assert.Equal(kalan, Tek("select uyeid from tbl_uyeadres where uyeadresid = 4"));
            Assert.Equal("Çift Kayıt Bulunamadı.", Metin("label_ciftkayit_bilgi"));
            Assert.False(Acik("button_ciftkayit"));

            // Member 3 is removed; its PAKET till and order become SALON, the till keeps the
            // address text 'Köy' with no member id, and the order loses its incoming order id.
            for (int i = 0; i < 2; i++) Cagir(form, "sorunlukayit_duzelt");
            Assert.Equal("0", Tek("select count(*) from tbl_uye where uyeid = 3"));
            Assert.Equal("SALON|Köy|", Tek("select concat(siparistur, '|', uyesiparisadres, '|', ifnull(uyeid, '')) from tbl_kasa where kasaid = 3"));
            Assert.Equal("SALON", Tek("select concat(siparistur, ifnull(gelensiparisid, '')) from tbl_siparis where siparisid = 3"));

            for (int i = 0; i < 2; i++) Cagir(form, "ciftadres_duzelt");
            // Of the two "Ev" rows the first stays; the other has a web id, so it is marked for deletion, not deleted.
            Assert.Equal("2N,3Y", Tek("select group_concat(concat(uyeadresid, sil) order by uyeadresid) from tbl_uyeadres where uyeid = 4"));

            // A table that fails its check shows a problem, and the next scan of sound tables clears it.
            Cagir(form, "veritabanı_hata_bul", "yok");
            Assert.Equal("Sorun Var !", Metin("label_veritabani_bilgi"));
            Cagir(form, "button_tara_Click", null, EventArgs.Empty);
            Assert.Equal("Sorun Yok", Metin("label_veritabani_bilgi"));
        }

        [Fact]
        public void Flag_buttons_mark_every_row_and_clear_ids_and_balances()
        {
            // One row per table with every flag at 'N', web ids set and a balance of 12, so each
            // button's effect shows in a single value.
            Sql(@"insert into tbl_uye (uyeid, uyetelefon, uyebakiye, guncelle) values (1, '5321112233', 12, 'N');
insert into tbl_uyeadres (uyeadresid, uyeid, adres, guncelle) values (1, 1, 'Ev', 'N');
delete from tbl_urun;
delete from tbl_urunkategori;
insert into tbl_urun (urunid, urunad, urunidweb, guncelle, guncellebinbir) values (1, 'Adana', '55', 'N', 'N');
insert into tbl_urunkategori (kategoriid, kategoriad, kategoriidweb, guncelle, guncellebinbir) values (1, 'Kebap', '66', 'N', 'N')");
            Kutu(() =>
            {
                foreach (string b in new[] { "button_uyeguncelle_Click", "button_adresguncelle_Click", "button_urunguncelle_Click", "button_kaegoriguncelle_Click", "button_urunwebidsil_Click", "button_kategoriwebidsil_Click", "button_bakiyesifira_Click", "button_BinBirUrunGuncelle_Click" })
                    Cagir(form, b, null, EventArgs.Empty);
            });
            // The scalar subqueries work only while each table holds exactly one row; with more,
            // MySQL would raise a "more than one row" error.
            Assert.Equal("Y|Y|Y|Y", Tek("select concat((select guncelle from tbl_uye), '|', (select guncelle from tbl_uyeadres), '|', (select guncelle from tbl_urun), '|', (select guncelle from tbl_urunkategori))"));
            // concat with an SQL NULL would return NULL, so this expectation means the web id
            // columns hold the text "null".
            Assert.Equal("null|null", Tek("select concat((select urunidweb from tbl_urun), '|', (select kategoriidweb from tbl_urunkategori))"));
            Assert.Equal("0", Tek("select uyebakiye + 0 from tbl_uye"));
            Assert.Equal("Y|Y", Tek("select concat((select guncellebinbir from tbl_urun), '|', (select guncellebinbir from tbl_urunkategori))"));
        }

        [Fact]
        public void Double_address_repair_keeps_the_members_other_addresses()
        {
            // Rows 1 and 2 are the same 'Ev' with no web id, so row 2 is deleted; 'İş' is a
            // different address and must survive.
            Sql(@"insert into tbl_uye (uyeid, uyeadsoyad, uyetelefon) values (1, 'A', '5321112233');
insert into tbl_uyeadres (uyeadresid, uyeid, adres, sil, webuyeadresid) values (1, 1, 'Ev', 'N', ''), (2, 1, 'Ev', 'N', ''), (3, 1, 'İş', 'N', '')");
            Cagir(form, "ciftadres_duzelt");
            Assert.Equal("1,3", Tek("select group_concat(uyeadresid order by uyeadresid) from tbl_uyeadres"));
        }

        [Fact]
        public void Backup_goes_to_a_file_and_the_FTP_server_and_restores_from_both()
        {
            Sql("insert into tbl_uye (uyeid, uyeadsoyad, uyetelefon) values (1, 'Yedekli', '5321112233')");
            // The trailing slash is needed because the handlers build file paths by appending the
            // name to this folder.
            string yer = Path.Combine(Path.GetTempPath(), "arac-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(yer);
            Cagir(form, "Backup", yer, "yedek");
            // Sql_Zip is called with true after the dump and, further down, with false before the
            // restore.
            new CaltaNix.CodeTool().Sql_Zip(true, yer, "yedek");
            ((SaveFileDialog)Al(form, "saveFileDialog_Backup")).FileName = yer + "yedek.sql";
            Directory.CreateDirectory(Path.Combine(FtpKlasor, "1"));   // the firm's folder, as 011's uploads leave it on the host
            // Invoked directly with a fresh worker, so the upload runs on the test thread and
            // returns its status text for the assert.
            string sonuc = (string)Cagir(form, "processFtp", new BackgroundWorker { WorkerReportsProgress = true });
            Assert.Contains("Gönderim Tamamlandı", sonuc);
            Assert.Single(Directory.GetFiles(Path.Combine(FtpKlasor, "1"), "*_ElleYedek.zip"));

            Sql("update tbl_uye set uyeadsoyad = 'Değişti'");
            new CaltaNix.CodeTool().Sql_Zip(false, yer, "yedek");
            Cagir(form, "Restore", yer, "yedek");
            Assert.Equal("Yedekli", Tek("select uyeadsoyad from tbl_uye where uyeid = 1"));

            // Run directly so that listBox_Yedek is filled with the server's file names before one
            // is selected.
            Cagir(form, "backgroundWorker_FileList_DoWork", null, null);
            var liste = (ListBox)Al(form, "listBox_Yedek");
            liste.SelectedItem = liste.Items.Cast<string>().First(x => x.Contains("_ElleYedek.zip"));
            Sql("update tbl_uye set uyeadsoyad = 'Değişti'");
            sonuc = (string)Cagir(form, "processFtp_Download", new BackgroundWorker { WorkerReportsProgress = true });
            Assert.Contains("İndirme Tamamlandı", sonuc);
            // The completion handler is the step that restores from the downloaded file, so the
            // name only returns to 'Yedekli' after it.
            Cagir(form, "backgroundWorker_Download_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(sonuc, null, false));
            Assert.Equal("Yedekli", Tek("select uyeadsoyad from tbl_uye where uyeid = 1"));

            // A second double-click while the download runs starts no second one; a download of a file
            // the server does not have restores nothing.
            var isci = (BackgroundWorker)Al(form, "backgroundWorker_Download");
            liste.Items.Add("yok.zip");
            liste.SelectedItem = "yok.zip";
            Sql("update tbl_uye set uyeadsoyad = 'Değişti'");
            // The second call comes while the first download may still be busy, so it checks that
            // the busy worker is not started twice.
            Cagir(form, "listBox_Yedek_MouseDoubleClick", null, null);
            Cagir(form, "listBox_Yedek_MouseDoubleClick", null, null);
            // Waits at most 100 × 100 ms = 10 s for the worker, pumping messages so its completion
            // event can run.
            for (int i = 0; i < 100 && isci.IsBusy; i++) { Application.DoEvents(); Thread.Sleep(100); }
            Assert.Equal("Değişti", Tek("select uyeadsoyad from tbl_uye where uyeid = 1"));
        }

        [Fact]
        public void Test_call_asks_the_web_service_for_the_firm()
        {
            using (var wc = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
                wc.UploadString(Url + "_tester/firma", "{\"firmaid\":\"1\",\"adi\":\"Arac Lokanta\"}");
            Kutu(() => Cagir(form, "button_Test_Click", null, EventArgs.Empty));
            Assert.Contains("islem=CyvaTra_FirmaBilgi FirmaID=1 -> 200 [{\"adi\":\"Arac Lokanta\"", Log);
        }
    }
}
