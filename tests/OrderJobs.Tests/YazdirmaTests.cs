/*
 * Tests that orders, bills and the firm's own reports reach a PDF printer and that printing is
 * routed by product category. The constructor empties both printer tables and builds a menu named
 * after the run's random tag `ad`, so each test adds only the printers it needs. Orders, members,
 * day-end and cash rows all carry that tag in a text column, which lets Dispose find and delete
 * exactly what this run wrote. Printed slips are read back with Ekran.Fişler from a timestamp
 * taken just before the printing call.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;
using ZalreTix;

namespace OrderJobs.Tests
{
    // Printing: CodeSorgu.Yazdır to the printers of tbl_ayaryazici (here cups-pdf's queue "PDF") when tbl_ayar.yaziciaktif='Y',
    // from the main window's print queue (tbl_siparis.yazdir / adisyon_yazdir, Form_AnaSayfa.Yazdir_Islem on its timer).
    public class YazdirmaTests : IDisposable
    {
        readonly string ad = "Y" + Guid.NewGuid().ToString("N").Substring(0, 6).Replace('f', '9');   // no "ff": the slips print it as a ligature
        /// <summary>
        /// Filled once by Ekran.Menü; the tests index them by position, so the order Menü returns
        /// them in matters to every assert below.
        /// </summary>
        readonly long[] urunler, kategoriler;

        /// <summary>
        /// Runs before each test, since xUnit makes a new instance per test: each test starts with
        /// no printers and no category routing.
        /// </summary>
        public YazdirmaTests()
        {
            Ekran.Ayarla();
            Ekran.Yaz("delete from tbl_ayaryazici");
            Ekran.Yaz("delete from tbl_ayaryazicikategori");
            // Products and categories are named after `ad`, which is how the slip asserts find
            // this run's lines.
            urunler = Ekran.Menü(ad, out kategoriler);
        }

        /// <summary>
        /// Order details and cash rows are deleted per order before the orders themselves, because
        /// they can only be found through the order ids. The other rows are matched by the suffixed
        /// tags the report test writes.
        /// </summary>
        public void Dispose()
        {
            foreach (string id in Ekran.Sorgu("select siparisid from tbl_siparis where siparisaciklama = @p0", ad))
            {
                Ekran.Yaz("delete from tbl_siparisdetay where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_kasa where siparisid = @p0", id);
            }
            Ekran.Yaz("delete from tbl_siparis where siparisaciklama = @p0", ad);
            Ekran.Yaz("delete from tbl_kasa where faturaaciklama = @p0", ad + " Bugün");
            Ekran.Yaz("delete from tbl_gunsonu where gidermaas = @p0", ad + " Maaş");
            Ekran.Yaz("delete from tbl_uye where uyeadsoyad = @p0", ad);
            // The report test sets this program-wide flag, so it is reset here rather than left
            // for later tests.
            Ekran.Yaz("update tbl_ayarprogram set yazicicarigoster = null");
            Ekran.Yaz("delete from tbl_ayaryazici");
            Ekran.Yaz("delete from tbl_ayaryazicikategori");
            Ekran.MenüSil(ad);
        }

        /// <summary>
        /// Adds a 'PDF' printer with one copy at 80mm and returns its new id; `kasa` is 'Y' for the
        /// cash-desk printer and 'N' for the others.
        /// </summary>
        long Yazıcı(string kasa) { return Ekran.Yaz("insert into tbl_ayaryazici (yaziciad,yazicikasa,yazikopya,yaziboyut,yazibicim,yazisolbosluk,yaziustbosluk) values ('PDF',@p0,1,1,'80mm',0,0)", kasa); }

        // A TEL order with one line of each given product, as the phone order screen leaves it.
        long Sipariş(params long[] ürünler)
        {
            // The order total is left at 0; the cash row below carries the amount of 40.
            long siparisid = Ekran.Yaz("insert into tbl_siparis (siparistur,siparisaciklama,iptal,onay,siparistutar,sipariszaman) values ('TEL',@p0,'N','Y',0,now())", ad);
            foreach (long u in ürünler)
                Ekran.Yaz("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,kategoriid,adet,fiyat,ikram,iptal,yazildi,onayzaman) select @p0,urunid,urunad,urunkategoriid,1,urunfiyat,'N','N','N',now() from tbl_urun where urunid = @p1", siparisid, u);
            // A GELIR cash row of 40 for the order, independent of the actual line prices.
            Ekran.Yaz("insert into tbl_kasa (siparisid,siparistur,hareket,siparistutar,geneltutar,odemezaman) values (@p0,'TEL','GELIR',40,40,now())", siparisid);
            return siparisid;
        }

        [Fact]
        public void Print_queue_of_the_main_timer_prints_the_order_and_the_bill_to_the_pdf_printer()
        {
            Yazıcı("Y");
            // Turns printing on program-wide, so the print queue actually sends to the printer.
            Ekran.Yaz("update tbl_ayar set yaziciaktif = 'Y'");
            long siparisid = Sipariş(urunler[0], urunler[2]);
            // Queues both the order slip (yazdir) and the bill (adisyon_yazdir) for this one
            // order.
            Ekran.Yaz("update tbl_siparis set yazdir = 'Y', adisyon_yazdir = 'Y' where siparisid = @p0", siparisid);
            // Taken before printing so that only slips produced by this run are counted.
            DateTime önce = Ekran.Şimdi();
            Ekran.Çalıştır(() => new Form_AnaSayfa().Yazdir_Islem());

            // After one pass, both queue flags are back to 'N' and the order is marked as having
            // had its bill (adisyon 'Y').
            Assert.Equal("N|N|Y", Ekran.Tek("select concat(yazdir,'|',adisyon_yazdir,'|',adisyon) from tbl_siparis where siparisid = @p0", siparisid));
            // Both order lines are expected to be marked printed.
            Assert.Equal(new[] { "Y", "Y" }, Ekran.Sorgu("select yazildi from tbl_siparisdetay where siparisid = @p0", siparisid));
            // Two slips are expected: the order slip and the bill.
            var fişler = Ekran.Fişler(önce, 2);
            Assert.Equal(2, fişler.Count);
            Assert.All(fişler, f => Assert.Contains(ad + " Köfte", f));
        }

        [Fact]
        public void With_the_printer_switched_off_nothing_is_printed_but_the_queue_is_emptied()
        {
            // Unlike the first test, yaziciaktif is not set to 'Y' here.
            Yazıcı("Y");
            long siparisid = Sipariş(urunler[1]);
            Ekran.Yaz("update tbl_siparis set yazdir = 'Y' where siparisid = @p0", siparisid);
            DateTime önce = Ekran.Şimdi();
            Ekran.Çalıştır(() => new Form_AnaSayfa().Yazdir_Islem());
            // The queue flag is still cleared, so the order does not stay queued while printing is
            // off.
            Assert.Equal("N", Ekran.Tek("select yazdir from tbl_siparis where siparisid = @p0", siparisid));
            // Asks for one slip since `önce` and expects none to appear.
            Assert.Empty(Ekran.Fişler(önce, 1));
        }

        // The rule: with several printers an order's slip goes to the printers that tbl_ayaryazicikategori gives its categories.
        [Fact]
        public void Printer_routing_by_category()
        {
            // Only the first printer is the cash-desk printer; routing is expected to pick from
            // the other two.
            long kasa = Yazıcı("Y"), mutfak = Yazıcı("N"), bar = Yazıcı("N");
            // Printer ids are stored wrapped in commas, as ",id,". The same printer is used for
            // delivery (paket) and table (masa) orders, so the order type does not change the
            // result here.
            Ekran.Yaz("insert into tbl_ayaryazicikategori (categoryid,entegrasyonid,entegrasyontur,yaziciid_paket,yaziciid_masa) values (@p0,'0','CyvaTra',@p1,@p1)", kategoriler[0], "," + mutfak + ",");
            Ekran.Yaz("insert into tbl_ayaryazicikategori (categoryid,entegrasyonid,entegrasyontur,yaziciid_paket,yaziciid_masa) values (@p0,'0','CyvaTra',@p1,@p1)", kategoriler[1], "," + bar + ",");
            // The routing method is non-public, so it is found and invoked through reflection.
            MethodInfo kategori = typeof(CaltaNix.CodeSorgu).GetMethod("Yazdır_Kategori", BindingFlags.NonPublic | BindingFlags.Instance);
            // Returns the comma-separated list of printer ids for the order's bill ("ADİSYON").
            string Yönlendir(long siparisid) => (string)kategori.Invoke(new CaltaNix.CodeSorgu(), new object[] { "ADİSYON", siparisid.ToString(), null });

            // Two products of the first category give a single printer; Trim(',') turns ",5," into
            // "5".
            Assert.Equal(mutfak.ToString(), Yönlendir(Sipariş(urunler[0], urunler[1])).Trim(','));
            Assert.Equal(bar.ToString(), Yönlendir(Sipariş(urunler[3])).Trim(','));
            // Products from both categories give both printers, in the order kitchen then bar;
            // empty entries from the surrounding commas are dropped.
            Assert.Equal(new[] { mutfak.ToString(), bar.ToString() }, Yönlendir(Sipariş(urunler[0], urunler[2])).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        // CodeSorgu's own reports, for a firm with no phone number yet (a fresh firm): the bulk credit print gives each listed
        // member's balance line; a closed day's general report prints that day's stored salaries, not today's.
        [Fact]
        public void Bulk_credit_print_and_a_closed_days_general_report()
        {
            Yazıcı("Y");
            // An empty firm phone is set so that the reports are exercised as they print for a new
            // firm.
            Ekran.Yaz("update tbl_ayar set yaziciaktif = 'Y', firmatel = ''");
            // Turns on the member-balance line that the bulk credit print is asserted to contain.
            Ekran.Yaz("update tbl_ayarprogram set yazicicarigoster = 'Y'");
            long bir = Ekran.Yaz("insert into tbl_uye (uyeadsoyad,uyetelefon,uyebakiye) values (@p0,'5320000001',30)", ad);
            long iki = Ekran.Yaz("insert into tbl_uye (uyeadsoyad,uyetelefon,uyebakiye) values (@p0,'5320000002',45)", ad);
            // A closed day with a stored salary text; its id is what the general report is given.
            long gün = Ekran.Yaz("insert into tbl_gunsonu (gunsonuzaman,gidertur,gidermaas) values (now(),@p0,@p1)", ad + " Gider", ad + " Maaş");
            // An expense row dated today, tagged "Bugün". The closed-day report must leave it out.
            Ekran.Yaz("insert into tbl_kasa (hareket,siparistur,geneltutar,odemezaman,elemanid,faturaaciklama) values ('GIDER','SALON',7,now(),1,@p0)", ad + " Bugün");
            DateTime önce = Ekran.Şimdi();
            // The members to print are passed as a comma-joined id list, "bir,iki".
            new CaltaNix.CodeSorgu().Yazdır("VERESİYETOPLU", true, bir + "," + iki);
            new CaltaNix.CodeSorgu().Yazdır("GENELRAPOR", true, gün.ToString());
            var fişler = Ekran.Fişler(önce, 2);
            Assert.Equal(2, fişler.Count);
            // Both members' balances, 30 and 45, are expected on the first slip.
            Assert.Contains("Cari Veresiye Bakiye : 30 TL", fişler[0]);
            Assert.Contains("Cari Veresiye Bakiye : 45 TL", fişler[0]);
            // Only the prefix of the salary text is checked.
            Assert.Contains(ad + " Ma", fişler[1]);
            Assert.DoesNotContain(ad + " Bug", fişler[1]);
        }
    }
}
