/*
 * Exercises the table map screen against the database, all on table group Z7. Each test seeds
 * orders with Siparis and drives Form_MasaSiparis inside Ekran.Çalıştır. It then checks the list
 * on screen and the rows left in the tables. The constructor and Dispose both call Temizle, so
 * each test starts and ends with no Z7 data, and the group row is inserted again each time. Aç has
 * to run before Seç or Masalar, because the table list for Z7 only appears once its group item is
 * selected. Message boxes are read afterwards from Ekran.Mesajlar in the order they were raised.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // The table map (Form_MasaSiparis) on its own table group "Z7" with tables 1..4.
    [Collection("ekran")]
    public class MasaSiparisTests : IDisposable
    {
        /// <summary>
        /// Every row these tests create or delete is keyed on this group id. Table item names are
        /// built as Grup + "," + table number, for example "Z7,3".
        /// </summary>
        public const string Grup = "Z7";

        public MasaSiparisTests()
        {
            Ekran.Ayarla();
            Temizle();
            // The group runs from table 1 (mgbasno) to table 4 (mgbitno), which is why the map
            // shows exactly four items in the filter test.
            Ekran.Yaz("insert into tbl_masagrup (mgid,mgtanim,mgbasno,mgbitno,mgsira) values (@p0,'TEST BAHÇE',1,4,'99')", Grup);
        }

        public void Dispose() { Temizle(); }

        public static void Temizle()
        {
            // Detail lines are deleted first, through a join on their order. Once the tbl_siparis
            // rows are gone, the detail rows could no longer be matched to the group.
            Ekran.Yaz("delete d from tbl_siparisdetay d join tbl_siparis s on s.siparisid = d.siparisid where s.masagrup = @p0", Grup);
            // Log rows are matched by their message text, which starts with "Masa No : Z7 " and is
            // followed by the LIKE wildcard.
            Ekran.Yaz("delete from tbl_raporguvenlik where raporguvenlikmesaj like @p0", "Masa No : " + Grup + " %");
            Ekran.Yaz("delete from tbl_siparis where masagrup = @p0", Grup);
            // Saved table places use keys such as "Z7,2", so the pattern Z7,% removes only this
            // group's places.
            Ekran.Yaz("delete from tbl_masakonum where masakod like @p0", Grup + ",%");
            Ekran.Yaz("delete from tbl_masagrup where mgid = @p0", Grup);
            // Removes the manager row that the cancel test inserts.
            Ekran.Yaz("delete from tbl_eleman where adsoyad = 'TEST MASA YONETICI'");
        }

        // An approved table order with one line (as Form_MasaDetay leaves it).
        public static long Siparis(string masano, int adet, double fiyat, string adisyon = "N")
        {
            // Inserts an approved, uncancelled order whose total is adet * fiyat, e.g. 2 * 10 =
            // 20, which the map shows as "(20 TL)". Passing adisyon "Y" is what puts a table under
            // the billed filter in the first test.
            long id = Ekran.Yaz("insert into tbl_siparis (siparistur,masagrup,masano,masadurum,iptal,onay,adisyon,siparistutar,sipariszaman) values ('MASA',@p0,@p1,'D','N','Y',@p2,@p3,now())", Grup, masano, adisyon, adet * fiyat);
            // The detail line points at the id returned by the insert above, so Yaz must return
            // the new order's key.
            Ekran.Yaz("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,adet,fiyat,ikram,iptal,onayeleman,onayzaman) values (@p0,1,'Çay',@p1,@p2,'N','N','1',now())", id, adet, fiyat);
            return id;
        }

        /// <summary>
        /// Opens the map and selects the Z7 group item. DoEvents lets the selection handling run,
        /// so the table list is filled before the caller reads it.
        /// </summary>
        static Form_MasaSiparis Aç()
        {
            Form_MasaSiparis f = new Form_MasaSiparis();
            Ekran.Aç(f);
            ListView gruplar = Ekran.Kontrol<ListView>(f, "listView_masa_grup");
            gruplar.Items[Grup].Selected = true;
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Returns the item names, which are the "group,table" keys, in list order.
        /// </summary>
        static string[] Masalar(Form f) { return Ekran.Kontrol<ListView>(f, "listView_masa").Items.Cast<ListViewItem>().Select(i => i.Name).ToArray(); }

        // A left click on a table, as the waiter does.
        static void Seç(Form f, string masano)
        {
            ListView liste = Ekran.Kontrol<ListView>(f, "listView_masa");
            liste.SelectedItems.Clear();
            liste.Items[Grup + "," + masano].Selected = true;
            // The list is cleared first so that only one table is selected. The mouse-up handler
            // is then called directly with a left click at (5,5), because setting Selected does
            // not raise MouseUp, and that handler is what moves, merges or saves the place.
            Ekran.Çağır(f, "listView_masa_MouseUp", liste, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>
        /// Table 1 is open at 2 * 10 = 20 TL, table 2 is billed, and tables 3 and 4 are empty. Each
        /// filter button narrows the list to its kind, and "all" brings back the four tables.
        /// </summary>
        [Fact]
        public void Filters_show_open_billed_empty_and_all_tables()
        {
            Siparis("1", 2, 10);
            Siparis("2", 1, 5, "Y");
            Ekran.Çalıştır(() =>
            {
                Form_MasaSiparis f = Aç();
                Assert.Equal(new[] { "Z7,1", "Z7,2", "Z7,3", "Z7,4" }, Masalar(f));
                Assert.StartsWith("Z7 - 1 (20 TL)", Ekran.Kontrol<ListView>(f, "listView_masa").Items["Z7,1"].Text);
                Ekran.Tıkla(f, "button_acikmasalar");
                Assert.Equal(new[] { "Z7,1" }, Masalar(f));
                Ekran.Tıkla(f, "button_adisyonmasalar");
                Assert.Equal(new[] { "Z7,2" }, Masalar(f));
                Ekran.Tıkla(f, "button_bosmasalar");
                Assert.Equal(new[] { "Z7,3", "Z7,4" }, Masalar(f));
                Ekran.Tıkla(f, "button_tummasalar");
                Assert.Equal(4, Masalar(f).Length);
            });
            // None of the filters may raise a message box.
            Assert.Empty(Ekran.Mesajlar);
        }

        /// <summary>
        /// After button_tasi, the next click picks the target table. Table 2 already has an order,
        /// so it is refused. Table 3 then takes order a, which keeps its id and its line, and only
        /// its table number changes.
        /// </summary>
        [Fact]
        public void Move_to_an_empty_table_keeps_the_lines_and_a_full_target_is_refused()
        {
            long a = Siparis("1", 2, 10);
            Siparis("2", 1, 5);
            Ekran.Çalıştır(() =>
            {
                Form_MasaSiparis f = Aç();
                Seç(f, "1");
                Ekran.Tıkla(f, "button_tasi");
                Seç(f, "2");     // full: refused
                Seç(f, "3");
            });
            Assert.Equal("Lütfen Boş Bir Masa Seçiniz", Ekran.Mesajlar[0]);
            // Sorgu returns one string per row, with its columns joined by "|".
            Assert.Equal(new[] { "Z7|3" }, Ekran.Sorgu("select masagrup,masano from tbl_siparis where siparisid = @p0", a));
            Assert.Equal(new[] { "Çay|2|10" }, Ekran.Sorgu("select entegrasyonurunad,adet,fiyat from tbl_siparisdetay where siparisid = @p0", a));
        }

        /// <summary>
        /// Merges table 1 into table 2. Table 4 is empty, so it is refused first. Order b then
        /// holds its own line of 1, followed by the moved line of 2.
        /// </summary>
        [Fact]
        public void Merge_puts_both_tables_lines_on_the_target_and_its_total_is_the_sum()
        {
            long a = Siparis("1", 2, 10), b = Siparis("2", 1, 5);
            Ekran.Çalıştır(() =>
            {
                Form_MasaSiparis f = Aç();
                Seç(f, "1");
                Ekran.Tıkla(f, "button_birlestir");
                Seç(f, "4");     // empty: refused
                Seç(f, "2");
            });
            Assert.Equal("Lütfen Dolu Bir Masa Seçiniz", Ekran.Mesajlar[0]);
            Assert.Equal(new[] { "2", "1" }, Ekran.Sorgu("select adet from tbl_siparisdetay where siparisid = @p0 order by siparisdetayid", b));
            // Table 1 is left with no order, and table 2's remaining and overall totals are 20 + 5
            // = 25.
            Assert.Equal("", Ekran.Program("siparisid_bul", Grup, "1"));
            Assert.Equal(25.0, Ekran.Program("masa_kalantutar_hesapla_bul", Grup, "2"));
            Assert.Equal(25.0, Ekran.Program("masa_geneltutar_hesapla_bul", Grup, "2"));
        }

        [Fact]
        public void Cancel_asks_the_manager_password_then_cancels_and_logs()
        {
            long a = Siparis("1", 2, 10);
            // The manager whose password, 4321, is accepted below.
            Ekran.Yaz("insert into tbl_eleman (adsoyad,cinsiyet,yonetici,kasiyer,sifre,aktif,sil) values ('TEST MASA YONETICI','1','Y','Y','4321','Y','N')");
            // With kasiyerkontrol set to Y, button_iptal asks for a password instead of cancelling
            // at once.
            Ekran.Yaz("update tbl_ayarprogram set kasiyerkontrol = 'Y'");
            Ekran.Yaz("update tbl_ayar set raporaktif = 'N'");
            Ekran.Çalıştır(() =>
            {
                Form_MasaSiparis f = Aç();
                Seç(f, "1");
                Ekran.Tıkla(f, "button_iptal");
                TextBox şifre = Ekran.Kontrol<TextBox>(f, "textBox_sifre");
                Assert.True(şifre.Visible);
                // The wrong password raises "Kullanıcı Şifresi Hatalı" and the box stays open. The
                // right one hides the box and brings up the confirm prompt, which goes ahead
                // because Ayarla sets Yanıt to OK.
                şifre.Text = "1111";
                Ekran.Çağır(f, "giris_islem");
                şifre.Text = "4321";
                Ekran.Çağır(f, "giris_islem");
                Assert.False(şifre.Visible);
                // An ImageIndex of 1 marks a table holding an order (see the refresh test), so
                // table 1 must no longer carry it.
                Assert.DoesNotContain("Z7,1", Ekran.Kontrol<ListView>(f, "listView_masa").Items.Cast<ListViewItem>().Where(i => i.ImageIndex == 1).Select(i => i.Name));
            });
            Assert.Equal(new[] { "Kullanıcı Şifresi Hatalı", "Siparişi İptal Etmek İstediğinize Emin Misiniz ?" }, Ekran.Mesajlar);
            // The cancelled order is flagged iptal Y with masadurum B, and its detail line is
            // flagged as well.
            Assert.Equal(new[] { "Y|B" }, Ekran.Sorgu("select iptal,masadurum from tbl_siparis where siparisid = @p0", a));
            Assert.Equal(new[] { "Y" }, Ekran.Sorgu("select iptal from tbl_siparisdetay where siparisid = @p0", a));
        }

        /// <summary>
        /// Ayarla sets masakonumlandirma to Y, so a click on a table stores its place in
        /// tbl_masakonum. The reset button then removes every place in the group and names the
        /// group in its message.
        /// </summary>
        [Fact]
        public void A_click_saves_the_table_place_and_reset_clears_the_group()
        {
            Ekran.Çalıştır(() =>
            {
                Form_MasaSiparis f = Aç();
                Seç(f, "2");
                Assert.Single(Ekran.Sorgu("select masakod from tbl_masakonum where masakod = 'Z7,2'"));
                Ekran.Tıkla(f, "button_MasaDüzeniSıfırla");
            });
            Assert.Contains("TEST BAHÇE Masa Grubu", Ekran.Mesajlar.Single());
            Assert.Empty(Ekran.Sorgu("select masakod from tbl_masakonum where masakod like 'Z7,%'"));
        }

        [Fact]
        public void Refresh_timer_rebuilds_after_the_detail_screen_raises_yenile_and_Masa_Hesap_opens_the_bill()
        {
            Ekran.Çalıştır(() =>
            {
                Form_MasaSiparis f = Aç();
                Assert.Equal(0, Ekran.Kontrol<ListView>(f, "listView_masa").Items["Z7,1"].ImageIndex);
                Siparis("1", 1, 7);
                // The flag is static, so the test sets it directly. The timer tick rebuilds the
                // list, after which table 1 shows image 1, and the flag is cleared.
                Form_MasaSiparis.yenile = true;
                Ekran.Çağır(f, "timer_yenile_Tick", null, EventArgs.Empty);
                Assert.Equal(1, Ekran.Kontrol<ListView>(f, "listView_masa").Items["Z7,1"].ImageIndex);
                Assert.False(Form_MasaSiparis.yenile);

                Seç(f, "1");
                // With table 1 selected, button_kapat opens Form_MasaKapat carrying that table's
                // group and number.
                Ekran.Tıkla(f, "button_kapat");
                Form_MasaKapat hesap = Application.OpenForms.OfType<Form_MasaKapat>().Single();
                Assert.Equal(Grup, hesap.masagrup);
                Assert.Equal("1", hesap.masano);
            });
            Assert.Empty(Ekran.Mesajlar);
        }
    }
}
