/*
 * Exercises the table detail screen on the group shared with MasaSiparisTests. It covers four
 * cases: adding items through the product screen and approving them, deleting an approved line
 * behind the manager password, moving a line to an empty table, and the reprint guard with the
 * close timer. Every form is opened through Aç, which sets the static group and table on
 * Form_MasaSiparis before the form is built. The constructor reuses MasaSiparisTests.Temizle and
 * then seeds a group, a shown category and one product at 12.5. Dispose removes the product and
 * category by their ids.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // Table order entry (Form_MasaDetay with Form_UrunDetay and Form_MasaListe) on table group Z7.
    [Collection("ekran")]
    public class MasaDetayTests : IDisposable
    {
        /// <summary>
        /// Shares MasaSiparisTests' group so that its Temizle and Siparis helpers act on the same
        /// rows; the window title check shows it as Z7.
        /// </summary>
        const string Grup = MasaSiparisTests.Grup;
        readonly long kategori, urun;

        public MasaDetayTests()
        {
            Ekran.Ayarla();
            MasaSiparisTests.Temizle();
            // The group is created with mgbasno 1 and mgbitno 4; the move test later picks table 3
            // from this group.
            Ekran.Yaz("insert into tbl_masagrup (mgid,mgtanim,mgbasno,mgbitno,mgsira) values (@p0,'TEST BAHÇE',1,4,'99')", Grup);
            kategori = Ekran.Yaz("insert into tbl_urunkategori (kategoriad,kategorigoster,kategorisira) values ('TEST MASA KATEGORI','Y',99)");
            urun = Ekran.Yaz("insert into tbl_urun (urunad,urunfiyat,urunkategoriid,urungoster,urunsiparis,urunsira,kampanyaadet) values ('TEST Lahmacun',12.5,@p0,'Y','Y',1,0)", kategori);
        }

        public void Dispose()
        {
            MasaSiparisTests.Temizle();
            Ekran.Yaz("delete from tbl_urun where urunid = @p0", urun);
            Ekran.Yaz("delete from tbl_urunkategori where kategoriid = @p0", kategori);
        }

        /// <summary>
        /// The statics must be set before the constructor because the form reads the group and
        /// table it shows from them.
        /// </summary>
        static Form_MasaDetay Aç(string masano)
        {
            Form_MasaSiparis.masagrup = Grup;
            Form_MasaSiparis.masano = masano;
            Form_MasaDetay f = new Form_MasaDetay();
            Ekran.Aç(f);
            return f;
        }

        /// <summary>
        /// Setting Selected in code raises no Click event, so the click handler is called directly
        /// afterwards.
        /// </summary>
        static void SatırSeç(Form f, int sıra)
        {
            ListView liste = Ekran.Kontrol<ListView>(f, "listView_siparisler");
            liste.Items[sıra].Selected = true;
            Ekran.Çağır(f, "listView_siparisler_Click", liste, EventArgs.Empty);
        }

        [Fact]
        public void Items_through_the_product_screen_are_approved_with_the_order_total()
        {
            Ekran.Çalıştır(() =>
            {
                Form_MasaDetay f = Aç("1");
                Assert.Equal("Masa Detay ( Z7 - 1 ) ", f.Text);
                // Approving with nothing added gives the single warning; the form is then opened
                // again for the real entry.
                Ekran.Tıkla(f, "button_siparisonay");     // nothing added yet
                f = Aç("1");
                ListView kategoriler = Ekran.Kontrol<ListView>(f, "listView_urun_kategori");
                kategoriler.Items[kategori.ToString()].Selected = true;
                Application.DoEvents();
                ListView ürünler = Ekran.Kontrol<ListView>(f, "listView_urun");
                ürünler.Items[urun.ToString()].Selected = true;
                // The click must open exactly one Form_UrunDetay, otherwise Single throws.
                Ekran.Çağır(f, "listView_urun_MouseClick", ürünler, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Form_UrunDetay detay = Application.OpenForms.OfType<Form_UrunDetay>().Single();
                // The price text may use a comma as the decimal separator, so commas become dots
                // before comparing with 12.5.
                Assert.Equal("12.5", Ekran.Kontrol<TextBox>(detay, "textBox_tutar").Text.Replace(",", "."));
                Ekran.Kontrol<TextBox>(detay, "textBox_adet").Text = "2";
                Ekran.Tıkla(detay, "button_ekle");
                Assert.True(detay.IsDisposed);
                // The refresh timer's handler is invoked directly, twice, before the order list
                // must show the one added line.
                Ekran.Çağır(f, "timer_yenile_Tick", null, EventArgs.Empty);
                Ekran.Çağır(f, "timer_yenile_Tick", null, EventArgs.Empty);
                Assert.Single(Ekran.Kontrol<ListView>(f, "listView_siparisler").Items);
                // Approve and print must dispose the screen and set Form_MasaSiparis.yenile.
                Ekran.Tıkla(f, "button_siparisonayyazdir");
                Assert.True(f.IsDisposed);
                Assert.True(Form_MasaSiparis.yenile);
                f = Aç("1");   // reopened after the approval
                Assert.False(f.IsDisposed);
            });
            Assert.Equal(new[] { "Hiç Ürün Eklemediniz." }, Ekran.Mesajlar);
            // Worked total: 2 × 12.5 = 25, on the single order of table 1 that is not cancelled.
            Assert.Equal(new[] { "Y|25|D|1" }, Ekran.Sorgu("select onay,siparistutar,masadurum,siparisgrupid from tbl_siparis where masagrup = @p0 and masano = '1' and iptal = 'N'", Grup));
            // Sorgu returns the price with a comma decimal, so 12.5 reads as 12,5 here.
            Assert.Equal(new[] { "TEST Lahmacun|2|12,5|Y" }, Ekran.Sorgu("select d.entegrasyonurunad,d.adet,d.fiyat,d.yazildi from tbl_siparisdetay d join tbl_siparis s on s.siparisid = d.siparisid where s.masagrup = @p0 and d.onayeleman is not null", Grup));
        }

        [Fact]
        public void Deleting_an_approved_item_asks_the_manager_password()
        {
            // Table 1 gets an order holding a Çay line of 2 at 10; a Su line of 1 at 3 is added
            // below.
            long a = MasaSiparisTests.Siparis("1", 2, 10);
            Ekran.Yaz("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,adet,fiyat,ikram,iptal,onayeleman,onayzaman) values (@p0,1,'Su',1,3,'N','N','1',now())", a);
            Ekran.Yaz("insert into tbl_eleman (adsoyad,cinsiyet,yonetici,kasiyer,sifre,aktif,sil) values ('TEST MASA YONETICI','1','Y','Y','4321','Y','N')");
            // Turns on the cashier check for every tbl_ayarprogram row so that the delete requires
            // a password.
            Ekran.Yaz("update tbl_ayarprogram set kasiyerkontrol = 'Y'");
            Ekran.Çalıştır(() =>
            {
                Form_MasaDetay f = Aç("1");
                Assert.Equal(2, Ekran.Kontrol<ListView>(f, "listView_siparisler").Items.Count);
                // Row index 1 is the second line, the Su item.
                SatırSeç(f, 1);
                Ekran.Tıkla(f, "button_sil");
                TextBox şifre = Ekran.Kontrol<TextBox>(f, "textBox_us_sifre");
                Assert.True(şifre.Visible);
                // The wrong password must give one error and keep the line; the manager's 4321
                // then removes it.
                şifre.Text = "9";
                Ekran.Çağır(f, "giris_islem", şifre, "Urun_Islem");
                şifre.Text = "4321";
                Ekran.Çağır(f, "giris_islem", şifre, "Urun_Islem");
                Assert.Single(Ekran.Kontrol<ListView>(f, "listView_siparisler").Items);
                Ekran.Tıkla(f, "button_siparisonay");   // the delete stands once the table is approved again
            });
            Assert.Equal(new[] { "Kullanıcı Şifresi Hatalı" }, Ekran.Mesajlar);
            // 20 is the Çay line alone, 2 × 10; the Su row is kept but marked cancelled.
            Assert.Equal(new[] { "20" }, Ekran.Sorgu("select siparistutar from tbl_siparis where siparisid = @p0", a));
            Assert.Equal(new[] { "Çay|N", "Su|Y" }, Ekran.Sorgu("select entegrasyonurunad,iptal from tbl_siparisdetay where siparisid = @p0 order by siparisdetayid", a));
        }

        [Fact]
        public void Moving_an_item_to_an_empty_table_keeps_the_line_and_both_totals()
        {
            long a = MasaSiparisTests.Siparis("1", 2, 10);
            Ekran.Yaz("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,adet,fiyat,ikram,iptal,onayeleman,onayzaman) values (@p0,1,'Su',1,3,'N','N','1',now())", a);
            // Total 23 = 2 × 10 + 1 × 3, so that the split after the move can be checked.
            Ekran.Yaz("update tbl_siparis set siparistutar = 23 where siparisid = @p0", a);
            Ekran.Çalıştır(() =>
            {
                Form_MasaDetay f = Aç("1");
                SatırSeç(f, 1);
                Ekran.Tıkla(f, "button_tasi");
                Form_MasaListe liste = Application.OpenForms.OfType<Form_MasaListe>().Single();
                ListView masalar = Ekran.Kontrol<ListView>(liste, "listView_masa");
                // Table items are keyed "group,table"; table 3 has no order yet.
                masalar.Items[Grup + ",3"].Selected = true;
                // MouseUp picks the target table and DoubleClick confirms the move, which must
                // close the table list.
                Ekran.Çağır(liste, "listView_masa_MouseUp", masalar, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Ekran.Çağır(liste, "listView_masa_DoubleClick", masalar, EventArgs.Empty);
                Assert.True(liste.IsDisposed);
            });
            Assert.Empty(Ekran.Mesajlar);
            // siparisid_bul returns the id of the order created on table 3 as a string.
            string yeni = (string)Ekran.Program("siparisid_bul", Grup, "3");
            Assert.Equal(new[] { "Su|1|3" }, Ekran.Sorgu("select entegrasyonurunad,adet,fiyat from tbl_siparisdetay where siparisid = @p0", yeni));
            Assert.Equal(new[] { "Çay|2|10" }, Ekran.Sorgu("select entegrasyonurunad,adet,fiyat from tbl_siparisdetay where siparisid = @p0", a));
            // Remaining amounts after the move: 20 on table 1 and 3 on table 3, together the
            // original 23.
            Assert.Equal(20.0, Ekran.Program("masa_kalantutar_hesapla_bul", Grup, "1"));
            Assert.Equal(3.0, Ekran.Program("masa_kalantutar_hesapla_bul", Grup, "3"));
        }

        [Fact]
        public void Reprint_needs_an_order_and_the_close_timer_closes_the_screen()
        {
            Ekran.Çalıştır(() =>
            {
                Form_MasaDetay f = Aç("2");
                // The close timer is expected to run at 45000 ms, i.e. 45 seconds.
                Assert.Equal(45000, Ekran.Kontrol<Timer>(f, "timer_kapat").Interval);
                Ekran.Tıkla(f, "button_yazdir");
                // yenile is cleared first so that the check below proves the close tick sets it.
                Form_MasaSiparis.yenile = false;
                Ekran.Çağır(f, "timer_kapat_Tick", null, EventArgs.Empty);
                Assert.True(f.IsDisposed);
                Assert.True(Form_MasaSiparis.yenile);
            });
            Assert.Equal(new[] { "Sipariş Girilmemiş Masadan Çıktı Alamazsınız !" }, Ekran.Mesajlar);
        }
    }
}
