/*
 * Tests for closing a day (CodeSorgu.GünSonu) and the closed-day screen on Form_Raporlama. The
 * constructor empties the cash, order and printer tables, records one SALON sale of 2 × 25 = 50,
 * and closes the day, so each test starts with one fresh closed day in gunsonuid. The tests then
 * check the day-end totals and archive failure, the closed-day expense and cancelled-product
 * reports, the list, detail and print buttons, the Excel file, and the e-mail sent with that file
 * attached. GunSonuRaporTests and AyarTests share the "rapor" collection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CaltaNix;
using Xunit;
using ZalreTix;

namespace ReportSettings.Tests
{
    // "Gün Sonu Rapor" (the tabPage_gunsonu of Form_Raporlama): a closed day from tbl_gunsonu, its prints, the Excel file
    // (ClosedXML) and the e-mail (CodeSorgu.Mail) to the SMTP stand-in (Debian's python3 smtpd on the Mail.Port setting).
    [Collection("rapor")]
    public class GunSonuRaporTests
    {
        readonly string ad = "G" + Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// The id of the day closed in the constructor, taken as the highest gunsonuid.
        /// </summary>
        readonly string gunsonuid;

        public GunSonuRaporTests()
        {
            Ekran.Mesajlar.Clear();
            // The tables are emptied so that the day closed below holds only this test's sale.
            foreach (string t in new[] { "tbl_kasa", "tbl_kasadetay", "tbl_siparis", "tbl_siparisdetay", "tbl_ayaryazici" })
                Ekran.Yaz("delete from " + t);
            // The kasa printer is the receipt printer stand-in (CUPS "PDF", .ci/cups.sh).
            Ekran.Yaz("insert into tbl_ayaryazici (yaziciad,yazicikasa,yazikopya,yaziboyut,yazibicim) values ('PDF','Y',1,1,'80mm')");
            // The firm e-mail set here is what the mail test later finds in the captured message.
            Ekran.Yaz("update tbl_ayar set yaziciaktif = 'Y', firmaad = @p0, firmatel = '2120000000', firmaeposta = 'rapor@ornek.example'", ad);
            long s = Ekran.Yaz("insert into tbl_siparis (siparistur,onay,iptal,siparistutar,sipariszaman) values ('SALON','Y','N',50,now())");
            long d = Ekran.Yaz("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,entegrasyonkategoriad,adet,fiyat,ikram,iptal,onayeleman) values (@p0,1,@p1,'PİDE',2,25,'N','N','1')", s, ad + " Pide");
            long k = Ekran.Yaz("insert into tbl_kasa (hareket,siparistur,siparisid,siparistutar,geneltutar,odemezaman,veresiye,kuryeislem) values ('GELIR','SALON',@p0,50,50,now(),'N','TESLIM')", s);
            Ekran.Yaz("insert into tbl_kasadetay (kasaid,siparisid,siparisdetayid,urunid,urunad,kategoriid,kategoriad,adet,fiyat,odendi,ikram) values (@p0,@p1,@p2,1,@p3,1,'PİDE',2,25,'Y','N')", k, s, d, ad + " Pide");
            // The close must succeed, otherwise every test would start without its closed day.
            Assert.True(new CodeSorgu().GünSonu());
            gunsonuid = Ekran.Sorgu("select max(gunsonuid) from tbl_gunsonu")[0];
        }

        [Fact]
        public void Day_end_keeps_the_day_when_its_copy_to_the_archive_fails()
        {
            // An open cash row that the failing close must leave in place.
            long k = Ekran.Yaz("insert into tbl_kasa (hareket,siparistur,geneltutar,odemezaman) values ('GELIR','SALON',10,now())");
            // Renames an archive table so the close's copy step fails; the finally block renames
            // it back even if the assert fails.
            Ekran.Yaz("rename table tbl_mesaj_yedek to tbl_mesaj_yedek_kapali");
            try { Assert.False(new CodeSorgu().GünSonu()); }
            finally { Ekran.Yaz("rename table tbl_mesaj_yedek_kapali to tbl_mesaj_yedek"); }
            // The row is expected to still be the first one in tbl_kasa, so nothing was removed.
            Assert.Equal(k.ToString(), Ekran.Sorgu("select kasaid from tbl_kasa")[0]);
        }

        [Fact]
        public void Day_end_total_leaves_out_credit_sales_and_the_closed_day_gives_its_cancelled_products()
        {
            // Three cash rows: 30 income, 20 income on credit (veresiye 'Y'), and 4 expense.
            Ekran.Yaz("insert into tbl_kasa (hareket,siparistur,geneltutar,odemezaman,veresiye,kuryeislem) values ('GELIR','SALON',30,now(),'N','TESLIM'),('GELIR','SALON',20,now(),'Y','TESLIM'),('GIDER','SALON',4,now(),'N','TESLIM')");
            long s = Ekran.Yaz("insert into tbl_siparis (siparistur,onay,iptal,siparistutar,sipariszaman) values ('SALON','Y','N',9,now())");
            // A cancelled line (iptal 'Y') with a cancellation time, which the closed day's
            // cancelled-products report must list.
            Ekran.Yaz("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,adet,fiyat,ikram,iptal,onayeleman,iptalzaman) values (@p0,1,@p1,1,9,'N','Y','1',now())", s, ad + " Ayran");
            Assert.True(new CodeSorgu().GünSonu());
            string id = Ekran.Sorgu("select max(gunsonuid) from tbl_gunsonu")[0];
            // The credit sale is left out: 30 − 4 = 26.
            Assert.Equal("26", Ekran.Sorgu("select toplamtutar + 0 from tbl_gunsonu where gunsonuid = " + id)[0]);
            Assert.Contains(ad + " Ayran", new CodeSorgu().Rapor("İptalÜrün", "Bilgi", id));
        }

        [Fact]
        public void Closed_day_lists_one_expense_line_per_description()
        {
            // The day's rows use a fixed timestamp, so leftovers from earlier runs are removed
            // first and each expense appears once.
            Ekran.Yaz("delete from tbl_kasa_yedek where gunsonuzaman = '2026-01-02 03:04:05'");
            Ekran.Yaz("insert into tbl_kasa_yedek (hareket,geneltutar,aciklama,gunsonu,gunsonuzaman,iptal) values ('GIDER',5,'Ekmek','Y','2026-01-02 03:04:05','N'),('GIDER',7,'Su','Y','2026-01-02 03:04:05','N')");
            // The private report method is given the day's exact close time; rows are selected by
            // gunsonuzaman.
            string gider = (string)Ekran.Çağır(new Form_Raporlama(), "gunsonu_rapor_gidertur", new DateTime(2026, 1, 2, 3, 4, 5));
            Assert.Contains("Ekmek Tutar : 5", gider);
            Assert.Contains("Su Tutar : 7", gider);
        }

        /// <summary>
        /// Opens the report form on its day-end tab. DoEvents lets the tab-change handling run
        /// before the test reads the grid.
        /// </summary>
        static Form_Raporlama GünSonuSekmesi()
        {
            Form_Raporlama f = new Form_Raporlama();
            Ekran.Aç(f);
            TabControl t = Ekran.Kontrol<TabControl>(f, "tabControl_raporlama");
            t.SelectedTab = Ekran.Kontrol<TabPage>(f, "tabPage_gunsonu");
            Application.DoEvents();
            return f;
        }

        static int Sütun(DataGridView g, string ad) => g.Columns[ad].Index;

        [Fact]
        public void A_closed_day_is_listed_opened_and_printed()
        {
            Ekran.Çalıştır(() =>
            {
                Form_Raporlama f = GünSonuSekmesi();
                DataGridView g = Ekran.Kontrol<DataGridView>(f, "dataGridView_GünSonu_Liste");
                // The newest closed day is expected in the first row, with the constructor's total
                // of 50.
                Assert.Equal(gunsonuid, g.Rows[0].Cells["gunsonuid"].Value.ToString());
                Assert.Equal("50.00 TL", g.Rows[0].Cells["toplamtutar"].Value.ToString());
                Assert.Equal("Mail", g.Columns[0].HeaderText);
                Assert.Equal("Excel", g.Columns[1].HeaderText);
                int sütunlar = g.Columns.Count;
                // Listing again must not add the Mail and Excel button columns a second time.
                Ekran.Tıkla(f, "button_GünSonu_Sıfırla");   // listed again
                Assert.Equal(sütunlar, g.Columns.Count);

                // A double click on the time cell of row 0 loads that day's product and account
                // lists.
                Ekran.Çağır(f, "dataGridView_GünSonu_Liste_CellDoubleClick", g, new DataGridViewCellEventArgs(Sütun(g, "gunsonuzaman"), 0));
                Assert.Contains(Ekran.Kontrol<ListBox>(f, "listBox_GunSonu_TopluÜrünRapor").Items.Cast<object>(), i => i.ToString().Contains(ad + " Pide"));
                Assert.NotEmpty(Ekran.Kontrol<ListBox>(f, "listBox_GünSonu_HesapRapor").Items);

                foreach (string düğme in new[] { "button_GünSonu_GenelRapor_Yazdır", "button_GünSonu_BilgiRapor_Yazdır", "button_GünSonu_ÜrünRapor_Yazdır",
                    "button_GünSonu_GüvenlikRapor_Yazdır", "button_GünSonu_TopluYazdır", "button_GünSonu_TopluÜrünYazdır" })
                    Ekran.Tıkla(f, düğme);
            });
            // None of the print buttons showed a message.
            Assert.Empty(Ekran.Mesajlar);
        }

        // The program writes the file under its working folder and hands on the path under its start folder (bin/): the same
        // folder when started there, as the README does; the test host's start folder is elsewhere.
        static void ProgramKlasörü() => Environment.CurrentDirectory = Application.StartupPath;

        [Fact]
        public void The_excel_file_holds_the_closed_days_sheets()
        {
            ProgramKlasörü();
            // Returns the path of the written workbook for the constructor's closed day.
            string dosya = new CodeSorgu().Rapor_Excel(gunsonuid);
            Assert.True(File.Exists(dosya), dosya);
            using (ClosedXML.Excel.XLWorkbook kitap = new ClosedXML.Excel.XLWorkbook(dosya))
            {
                Assert.Contains("Toplam Ürün Satış", kitap.Worksheets.Select(w => w.Name));
                // The constructor's product is expected on the "Toplam Ürün Satış" sheet.
                Assert.Contains(kitap.Worksheet("Toplam Ürün Satış").CellsUsed(), c => c.GetString().Contains(ad + " Pide"));
            }
        }

        [Fact]
        public void The_mail_goes_to_the_smtp_stand_in_with_the_excel_file()
        {
            // The SMTP server's console output is sent to this file, which is read below to find
            // the message.
            string çıktı = Path.GetTempFileName();
            // The SMTP stand-in: Debian's python3 (3.11) smtpd, which prints every message it takes.
            Process smtp = Process.Start(new ProcessStartInfo("/bin/sh", "-c 'exec /usr/bin/python3 -u -m smtpd -n -c DebuggingServer 127.0.0.1:2526 > " + çıktı + " 2>&1'") { UseShellExecute = false });
            try
            {
                ProgramKlasörü();
                // Gives the server time to start listening before the mail is sent.
                Thread.Sleep(1500);
                Ekran.Çalıştır(() =>
                {
                    Form_Raporlama f = GünSonuSekmesi();
                    DataGridView g = Ekran.Kontrol<DataGridView>(f, "dataGridView_GünSonu_Liste");
                    // Makes row 0 the current row, as a user's click would, before calling the
                    // content-click handler on its Mail cell.
                    g.CurrentCell = g.Rows[0].Cells["gunsonuzaman"];
                    Ekran.Çağır(f, "dataGridView_GünSonu_Liste_CellContentClick", g, new DataGridViewCellEventArgs(Sütun(g, "Mail"), 0));
                });
                Assert.Contains(Ekran.Mesajlar, m => m.Contains("Mail Gönderimi Başarılı"));
                string posta = "";
                // Polls up to 50 × 200 ms = 10 s until the captured output mentions the
                // attachment.
                for (int i = 0; i < 50 && !posta.Contains("xlsx"); i++) { Thread.Sleep(200); posta = File.ReadAllText(çıktı); }
                Assert.Contains("rapor@ornek.example", posta);
                Assert.Contains("xlsx", posta);
            }
            finally { smtp.Kill(); }
        }
    }
}
