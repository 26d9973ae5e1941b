/*
 * Drives the report screen and the day end through the program's own forms, on rows written
 * straight into the day tables. The constructor empties those tables, sets two tbl_ayar flags to
 * 'N', and adds two couriers, a member and a cash payment type under a per-instance random name.
 * Sipariş then writes one paid order across the four tables as closing an order would. Each test
 * opens its screen inside Ekran.Çalıştır, and the database checks after a screen come once that
 * call has returned, when its thread has ended and its open forms are closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace ReportSettings.Tests
{
    // Reports (Form_Raporlama, Form_RaporlamaDetay) and the day end ("Hesap Kes", CodeSorgu.GünSonu) on a day made here.
    // The day tables are the program's own: each test empties them first, as the day end itself does.
    [Collection("rapor")]
    public class RaporTests
    {
        /// <summary>
        /// A six-hex-character suffix from a fresh GUID gives each test's courier, member, product
        /// and payment type names of its own, as xUnit builds a new instance per test; the search
        /// and reassign steps find rows by these names.
        /// </summary>
        readonly string ad = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// Ids returned by Ekran.Yaz for the constructor's rows: kurye and kurye2 are the courier
        /// before and after the reassignment, and nakit is the payment type every register row here
        /// uses.
        /// </summary>
        long kurye, kurye2, uye, nakit;

        public RaporTests()
        {
            // Messages from an earlier test would otherwise be counted by the Mesajlar assertions.
            Ekran.Mesajlar.Clear();
            foreach (string t in new[] { "tbl_kasa", "tbl_kasadetay", "tbl_siparis", "tbl_siparisdetay", "tbl_gelensiparis", "tbl_ayaryazici" })
                Ekran.Yaz("delete from " + t);
            // serverkasagunsonu starts at 'N' so that the day-end test's check for 'Y' shows the
            // day end set it.
            Ekran.Yaz("update tbl_ayar set yaziciaktif = 'N', serverkasagunsonu = 'N'");
            kurye = Ekran.Yaz("insert into tbl_eleman (adsoyad,kurye,aktif,sil) values (@p0,'Y','Y','N')", ad + " Kurye");
            kurye2 = Ekran.Yaz("insert into tbl_eleman (adsoyad,kurye,aktif,sil) values (@p0,'Y','Y','N')", ad + " Kurye2");
            uye = Ekran.Yaz("insert into tbl_uye (uyeadsoyad,uyetelefon,uyebakiye) values (@p0,'5550000000',0)", ad + " Üye");
            nakit = Ekran.Yaz("insert into tbl_odemetipi (odemetanim,odemekod,odemesec,odemegizle) values (@p0,'N','Y','N')", ad + "NAKIT");
        }

        // One paid order: tbl_siparis + its lines + tbl_kasa (GELIR) + tbl_kasadetay, as closing an order leaves them.
        long Sipariş(string tür, double tutar, object kuryeeleman, string adres, object uyeid = null, string veresiye = "N", string masadurum = "B")
        {
            // masano is 3 for a MASA order and null for any other, through the SQL if(); masadurum
            // defaults to 'B', and the day-end test passes 'D' to leave a table open.
            long s = Ekran.Yaz("insert into tbl_siparis (siparistur,kuryeeleman,onay,iptal,siparistutar,masadurum,masano,sipariszaman) values (@p0,@p1,'Y','N',@p2,@p3,if(@p0 = 'MASA',3,null),now())", tür, kuryeeleman, tutar, masadurum);
            long d = Ekran.Yaz("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,adet,fiyat,ikram,iptal,onayeleman) values (@p0,1,@p1,1,@p2,'N','N','1')", s, ad + " Lahmacun", tutar);
            // For a credit sale (veresiye "Y") geneltutar is 0 while siparistutar keeps the full
            // amount; e.g. the 30 SALON credit order is stored as 30 ordered and 0 paid, which the
            // member balance check reads.
            long k = Ekran.Yaz("insert into tbl_kasa (hareket,siparistur,siparisid,siparistutar,geneltutar,odemetipi,odemezaman,uyeid,uyesiparisadres,veresiye,kuryeislem) values ('GELIR',@p0,@p1,@p2,@p3,@p4,now(),@p5,@p6,@p7,'TESLIM')", tür, s, tutar, veresiye == "Y" ? 0 : tutar, nakit, uyeid, adres, veresiye);
            // The detail row ties together the register row k, the order s and its line d, and is
            // marked paid.
            Ekran.Yaz("insert into tbl_kasadetay (kasaid,siparisid,siparisdetayid,urunid,urunad,kategoriid,adet,fiyat,odendi,ikram) values (@p0,@p1,@p2,1,@p3,1,1,@p4,'Y','N')", k, s, d, ad + " Lahmacun", tutar);
            return s;
        }

        /// <summary>
        /// Counts only data rows, leaving out the blank new row a grid can show for input, so an
        /// empty grid gives 0.
        /// </summary>
        static int Satır(DataGridView g) => g.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);

        [Fact]
        public void Reports_list_the_day_by_channel_courier_and_search_and_reassign_a_courier()
        {
            // Two orders: 40 by phone with a courier and an address, and 25 in the salon with
            // neither, so the total label holds 40 + 25 = 65.
            long tel = Sipariş("TEL", 40, kurye, "Kavak Sok. 5");
            Sipariş("SALON", 25, null, "");
            Ekran.Çalıştır(() =>
            {
                Form_Raporlama f = new Form_Raporlama();
                Ekran.Aç(f);
                DataGridView g = Ekran.Kontrol<DataGridView>(f, "dataGridView_rapor");
                Assert.Equal(2, Satır(g));
                Assert.Contains("65", Ekran.Kontrol<Label>(f, "label_toplam").Text);

                // Each filter is followed by button_sifirla, so every filter is checked from the
                // full list.
                Ekran.Tıkla(f, "button_tel");
                Assert.Equal(new[] { "TEL" }, g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["siparistur"].Value.ToString()));
                Ekran.Tıkla(f, "button_sifirla");
                ListView kuryeler = Ekran.Kontrol<ListView>(f, "listView_kurye");
                // Courier items are keyed by elemanid as a string; DoEvents lets the selection
                // handler run, and only the TEL order has this courier, so one row is left.
                kuryeler.Items[kurye.ToString()].Selected = true;
                Application.DoEvents();
                Assert.Equal(1, Satır(g));
                Ekran.Tıkla(f, "button_sifirla");
                // "Kavak" matches the TEL order's address only.
                Ekran.Kontrol<TextBox>(f, "textBox_ara").Text = "Kavak";
                Ekran.Tıkla(f, "button_ara");
                Assert.Equal(1, Satır(g));
                Ekran.Kontrol<TextBox>(f, "textBox_ara").Text = "Yok Böyle Sokak";   // the mistake: a search that matches nothing
                Ekran.Tıkla(f, "button_ara");
                Assert.Equal(0, Satır(g));
                Ekran.Tıkla(f, "button_sifirla");

                // Re-assign: the right-click menu keeps the order and kurye_sec assigns the courier chosen by name.
                f.GetType().GetField("siparisid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, tel.ToString());
                // A menu item whose text is the second courier's name acts as the click on that
                // courier's entry, for the order set into siparisid just above.
                Ekran.Çağır(f, "kurye_sec", new ToolStripMenuItem(ad + " Kurye2"), EventArgs.Empty);
            });
            // Read after the screen has closed: the same order now has the second courier.
            Assert.Equal(new[] { kurye2.ToString() }, Ekran.Sorgu("select kuryeeleman from tbl_siparis where siparisid = @p0", tel));
        }

        [Fact]
        public void An_orders_lines_open_from_the_daily_report()
        {
            long s = Sipariş("TEL", 40, kurye, "Kavak Sok. 5");
            // The detail screen is keyed by the register row, so the kasaid that Sipariş wrote for
            // the order is looked up first.
            string kasaid = Ekran.Sorgu("select kasaid from tbl_kasa where siparisid = @p0", s)[0];
            Ekran.Çalıştır(() =>
            {
                // KasaID and Durum are set before Ekran.Aç, so they are in place when the screen
                // loads; the grid's first row is the single line Sipariş wrote.
                Form_RaporlamaDetay d = new Form_RaporlamaDetay { KasaID = kasaid, Durum = "Şimdi" };
                Ekran.Aç(d);
                DataGridView g = Ekran.Kontrol<DataGridView>(d, "dataGridView_SiparisDetay");
                Assert.Equal(ad + " Lahmacun", g.Rows[0].Cells["urunad"].Value.ToString());
            });
        }

        [Fact]
        public void Day_end_is_stopped_by_an_open_table_then_moves_the_day_to_the_yedek_tables()
        {
            // The day: a 40 TEL sale and a 30 SALON credit sale, both for the member, and a 20
            // MASA order whose table is still open.
            long tel = Sipariş("TEL", 40, kurye, "Kavak Sok. 5", uye);
            long ver = Sipariş("SALON", 30, null, "", uye, "Y");
            long masa = Sipariş("MASA", 20, null, "", null, "N", "D");   // the mistake: a table still open
            // A 15 expense with no order, which the day end counts as gidertutar.
            Ekran.Yaz("insert into tbl_kasa (hareket,geneltutar,odemetipi,odemezaman,faturaaciklama,veresiye) values ('GIDER',15,@p0,now(),'Ekmek','N')", nakit);
            // The day-end row count before, to show whether an attempt added a row.
            int önce = Ekran.Sorgu("select gunsonuid from tbl_gunsonu").Count;

            Ekran.Çalıştır(() =>
            {
                Form_Raporlama f = new Form_Raporlama();
                Ekran.Aç(f);
                Ekran.Tıkla(f, "button_hesapkes");
                Assert.NotNull(Application.OpenForms["Form_MasaSiparis"]);
                Assert.False(f.IsDisposed);
            });
            // The first attempt stopped at the open table, left the report screen open and added
            // no day-end row.
            Assert.Contains(Ekran.Mesajlar, m => m.Contains("Açık Masa"));
            Assert.Equal(önce, Ekran.Sorgu("select gunsonuid from tbl_gunsonu").Count);

            // Closing the table in the database lets the second attempt through; Mesajlar is
            // cleared so only that attempt's messages are checked.
            Ekran.Yaz("update tbl_siparis set masadurum = 'B' where siparisid = @p0", masa);
            Ekran.Mesajlar.Clear();
            Ekran.Çalıştır(() =>
            {
                Form_Raporlama f = new Form_Raporlama();
                Ekran.Aç(f);
                Ekran.Tıkla(f, "button_hesapkes");
                // After a day end that goes through, the report screen has closed itself.
                Assert.True(f.IsDisposed);
            });
            Assert.DoesNotContain(Ekran.Mesajlar, m => m.Contains("Alınamadı"));
            // tbl_gunsonu: income without credit sales and cancels, expense, income minus expense.
            Assert.Equal(new[] { "60|15|45" }, Ekran.Sorgu("select gelirtutar,gidertutar,toplamtutar from tbl_gunsonu order by gunsonuid desc limit 1"));
            // Income 60 is the 40 TEL and 20 MASA sales with the 30 credit sale left out, and 60 −
            // 15 = 45; exactly one new day-end row.
            Assert.Equal(önce + 1, Ekran.Sorgu("select gunsonuid from tbl_gunsonu").Count);
            // The new row's time is read back and parsed so that the _yedek rows can be matched on
            // the same gunsonuzaman.
            string zaman = Ekran.Sorgu("select gunsonuzaman from tbl_gunsonu order by gunsonuid desc limit 1")[0];
            // Every register row and line moved to the _yedek tables with the order's fields and the day-end time.
            Assert.Equal(new[] { tel + "|TEL|" + kurye + "|Y", ver + "|SALON||Y", masa + "|MASA||Y" },
                Ekran.Sorgu("select siparisid,siparistur,ifnull(kuryeeleman,''),gunsonu from tbl_kasa_yedek where siparisid in (@p0,@p1,@p2) and gunsonuzaman = @p3 order by siparisid", tel, ver, masa, DateTime.Parse(zaman)));
            // One detail row per order, three in all, under the same day-end time.
            Assert.Equal(3, Ekran.Sorgu("select kasadetayid from tbl_kasadetay_yedek where siparisid in (@p0,@p1,@p2) and gunsonuzaman = @p3", tel, ver, masa, DateTime.Parse(zaman)).Count);
            foreach (string t in new[] { "tbl_kasa", "tbl_kasadetay", "tbl_siparis", "tbl_siparisdetay" })
                Assert.Empty(Ekran.Sorgu("select * from " + t));
            // The member's balance: the credit sale (30 ordered, 0 paid) is owed.
            Assert.Equal(new[] { "30" }, Ekran.Sorgu("select uyebakiye from tbl_uye where uyeid = @p0", uye));
            // Set to 'N' in the constructor, the flag now reads 'Y'.
            Assert.Equal(new[] { "Y" }, Ekran.Sorgu("select serverkasagunsonu from tbl_ayar"));
        }
    }
}
