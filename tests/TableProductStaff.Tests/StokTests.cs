/*
 * Tests stock entry on Form_StokTanimlama for a shop product and for a courier's vehicle, then the
 * reports built from those rows. The constructor removes leftovers by name, then inserts a
 * category, a product and a courier. It keeps their ids, which are used as list item names and by
 * Dispose. Dispose deletes the stock rows before the product they point to. As the final query
 * shows, a positive count is stored as STOK or ARACSTOK and a negative one as IADE or ARACIADE,
 * with its sign kept.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // Stock in and returns per product and per courier vehicle, the vehicle report by day-end (Form_StokTanimlama).
    [Collection("ekran")]
    public class StokTests : IDisposable
    {
        /// <summary>
        /// Keys returned by the inserts in the constructor. They are used both to select list items
        /// and for cleanup.
        /// </summary>
        readonly long kategori, urun, kurye;

        public StokTests()
        {
            Ekran.Ayarla();
            Ekran.Yaz("delete from tbl_urunkategori where kategoriad = 'TEST STOK KATEGORI'");
            Ekran.Yaz("delete from tbl_urun where urunad = 'TEST Tüp'");
            Ekran.Yaz("delete from tbl_eleman where adsoyad = 'TEST STOK KURYE'");
            kategori = Ekran.Yaz("insert into tbl_urunkategori (kategoriad,kategorigoster,kategorisira) values ('TEST STOK KATEGORI','Y',99)");
            urun = Ekran.Yaz("insert into tbl_urun (urunad,urunfiyat,urunkategoriid,urungoster,urunsiparis,urunsira,kampanyaadet) values ('TEST Tüp',300,@p0,'Y','Y',1,0)", kategori);
            kurye = Ekran.Yaz("insert into tbl_eleman (adsoyad,cinsiyet,kurye,aktif,sil) values ('TEST STOK KURYE','1','Y','Y','N')");
        }

        public void Dispose()
        {
            Ekran.Yaz("delete from tbl_stok where urunid = @p0", urun);
            Ekran.Yaz("delete from tbl_kasa_yedek where kasaid in (999001,999002)");
            Ekran.Yaz("delete from tbl_urun where urunid = @p0", urun);
            Ekran.Yaz("delete from tbl_urunkategori where kategoriid = @p0", kategori);
            Ekran.Yaz("delete from tbl_eleman where elemanid = @p0", kurye);
        }

        /// <summary>
        /// List items are named by their id as text. DoEvents lets the selection handler fill the
        /// dependent list, e.g. the products of a chosen category.
        /// </summary>
        static void Seç(Form f, string liste, long ad)
        {
            ListView l = Ekran.Kontrol<ListView>(f, liste);
            l.Items[ad.ToString()].Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Types a count and clicks the save button, just as a user would.
        /// </summary>
        static void Kaydet(Form f, string kutu, string düğme, string adet)
        {
            Ekran.Kontrol<TextBox>(f, kutu).Text = adet;
            Ekran.Tıkla(f, düğme);
        }

        [Fact]
        public void Stock_in_and_out_of_the_shop_and_a_vehicle_balance()
        {
            // The two day-end rows fall one hour before now and one minute after, so the stock
            // saved during the test lies between them. The high kasaid values let Dispose remove
            // exactly these rows.
            Ekran.Yaz("insert into tbl_kasa_yedek (gunsonuzaman,kasaid) values (now() - interval 1 hour,999001),(now() + interval 1 minute,999002)");
            Ekran.Çalıştır(() =>
            {
                Form_StokTanimlama f = new Form_StokTanimlama();
                Ekran.Aç(f);
                Seç(f, "listView_urun_kategori", kategori);
                Seç(f, "listView_urun", urun);
                // "on" is not a number, so it is refused with "Lütfen Ürün Adedi Giriniz." and no
                // row is written.
                Kaydet(f, "textBox_adet", "button_kaydet", "on");     // not a number
                Kaydet(f, "textBox_adet", "button_kaydet", "10");
                // A negative count is saved as a return of 3.
                Kaydet(f, "textBox_adet", "button_kaydet", "-3");

                // Each tab change is followed by DoEvents, so the page's handlers run before its
                // lists are used.
                Ekran.Kontrol<TabControl>(f, "tabControl_stoktanimlama").SelectedTab = Ekran.Kontrol<TabPage>(f, "tabPage_aracstok");
                Application.DoEvents();
                Seç(f, "listView_kurye", kurye);
                Seç(f, "listView_arac_urun_kategori", kategori);
                Seç(f, "listView_arac_urun", urun);
                Kaydet(f, "textBox_arac_urunadet", "button_arackaydet", "5");
                Kaydet(f, "textBox_arac_urunadet", "button_arackaydet", "-2");

                Ekran.Kontrol<TabControl>(f, "tabControl_stoktanimlama").SelectedTab = Ekran.Kontrol<TabPage>(f, "tabPage_urunstok");
                Application.DoEvents();
                // Double-clicking the product shows its report of 2 rows. It shows 10 in stock and
                // 3 returned, the return as a positive number, leaving 10 - 3 = 7.
                Ekran.Çağır(f, "listView_urun_DoubleClick", null, EventArgs.Empty);
                Assert.Equal(2, Ekran.Kontrol<DataGridView>(f, "dataGridView_stokrapor").Rows.Count);
                Assert.Equal("Stok : 10", Ekran.Kontrol<Label>(f, "label_verilen").Text);
                Assert.Equal("İade : 3", Ekran.Kontrol<Label>(f, "label_iade").Text);
                Assert.Equal("Olan : 7", Ekran.Kontrol<Label>(f, "label_olan").Text);

                Ekran.Kontrol<TabControl>(f, "tabControl_stoktanimlama").SelectedTab = Ekran.Kontrol<TabPage>(f, "tabPage_aracstok");
                Application.DoEvents();
                // The courier's vehicle report nets out the same way: 5 given, 2 returned, 5 - 2 =
                // 3 left.
                Ekran.Çağır(f, "listView_kurye_DoubleClick", null, EventArgs.Empty);
                Assert.Equal("Verilen : 5", Ekran.Kontrol<Label>(f, "label_arac_verilen").Text);
                Assert.Equal("İade : 2", Ekran.Kontrol<Label>(f, "label_arac_iade").Text);
                Assert.Equal("Olan : 3", Ekran.Kontrol<Label>(f, "label_arac_olan").Text);

                ComboBox günsonu = Ekran.Kontrol<ComboBox>(f, "comboBox_gunsonu");
                günsonu.SelectedIndex = 0;
                // The day-end report for the first combo entry lists the vehicle's two rows.
                Ekran.Çağır(f, "button_gunsonu_Click", null, EventArgs.Empty);
                Assert.Equal(2, Ekran.Kontrol<DataGridView>(f, "dataGridView_aracstokrapor").Rows.Count);
            });
            // One refusal, then one "Kayıt Yapıldı" for each of the four saves.
            Assert.Equal(new[] { "Lütfen Ürün Adedi Giriniz.", "Kayıt Yapıldı", "Kayıt Yapıldı", "Kayıt Yapıldı", "Kayıt Yapıldı" }, Ekran.Mesajlar);
            // Shop rows carry no staff id, which ifnull turns into an empty last column. Vehicle
            // rows carry the courier's id.
            Assert.Equal(new[] { "STOK|10|", "IADE|-3|", "ARACSTOK|5|" + kurye, "ARACIADE|-2|" + kurye }, Ekran.Sorgu("select stokdurum,adet,ifnull(elemanid,'') from tbl_stok where urunid = @p0 order by stokid", urun));
        }
    }
}
