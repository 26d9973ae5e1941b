/*
 * Drives the quick counter-sale form against the shared database. The constructor seeds a fresh
 * menu and a cash payment type under a random name prefix. The single test clicks two products in,
 * applies a percentage discount, picks the payment type and approves. Dispose then removes the
 * order, till and detail rows it finds through the prefixed product names, and after them the
 * payment type and the menu, so each run deletes only its own rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace OrderJobs.Tests
{
    // Quick counter sale (Form_HizliSiparis, "Hızlı Sipariş" of the main menu): products clicked in, a discount, the change, approve.
    public class HizliSiparisTests : IDisposable
    {
        /// <summary>
        /// A random six-hex prefix that every row of this class carries, so Dispose can find its
        /// orders by the product names copied into the order lines ('ad %').
        /// </summary>
        readonly string ad = "H" + Guid.NewGuid().ToString("N").Substring(0, 6);
        readonly long[] urunler, kategoriler;
        readonly long nakit;

        public HizliSiparisTests()
        {
            Ekran.Ayarla();
            urunler = Ekran.Menü(ad, out kategoriler);
            nakit = Ekran.Yaz("insert into tbl_odemetipi (odemetanim,odemekod,odemesec,odemegizle) values (@p0,'N','Y','N')", ad + "NAKIT");
        }

        public void Dispose()
        {
            // The ids come from the detail rows, so tbl_siparisdetay is deleted last: removing it
            // first would lose the keys of the till and order rows.
            foreach (string id in Ekran.Sorgu("select siparisid from tbl_siparisdetay where entegrasyonurunad like @p0", ad + " %"))
            {
                Ekran.Yaz("delete from tbl_kasadetay where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_kasa where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_siparis where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_siparisdetay where siparisid = @p0", id);
            }
            Ekran.Yaz("delete from tbl_odemetipi where odemeid = @p0", nakit);
            Ekran.MenüSil(ad);
        }

        [Fact]
        public void Quick_sale_with_two_products_and_ten_percent_discount_is_approved_into_the_till()
        {
            Exception yakalanan = null;
            Ekran.Çalıştır(() =>
            {
                Application.ThreadException += (s, e) => yakalanan = e.Exception;
                // The static staff id is set before the form is built.
                Form_AnaSayfa.elemanid = "1";
                Form_HizliSiparis f = new Form_HizliSiparis();
                Ekran.Aç(f);
                Assert.True(yakalanan == null, yakalanan?.ToString());
                Assert.False(f.IsDisposed);
                ListView ürün = Ekran.Kontrol<ListView>(f, "listView_urun");
                foreach (long u in new[] { urunler[0], urunler[1] })
                {
                    // Reloads the first category before each click so that the item keyed by the
                    // product id is in the list; the click handler then adds the selected item.
                    Ekran.Çağır(f, "urun_listele", kategoriler[0].ToString());
                    ürün.Items[u.ToString()].Selected = true;
                    Ekran.Çağır(f, "listView_urun_MouseClick", ürün, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                }
                Assert.True(yakalanan == null, yakalanan?.ToString());
                // 30 (Köfte) + 20 (Pilav) = 50; the percentage option with 10 leaves 50 − 5 = 45.
                Assert.Equal("50", Ekran.Kontrol<TextBox>(f, "textBox_siparistutar").Text);
                Ekran.Kontrol<RadioButton>(f, "radioButton_iskonto_yuzde").Checked = true;
                Ekran.Kontrol<TextBox>(f, "textBox_iskonto").Text = "10";
                Assert.Equal("45", Ekran.Kontrol<TextBox>(f, "textBox_geneltutar").Text);
                Ekran.Kontrol<ComboBox>(f, "comboBox_odemetipi").SelectedValue = nakit.ToString();
                Ekran.Tıkla(f, "button_siparisonay");
                Assert.True(f.IsDisposed);
            });
            string siparisid = Ekran.Tek("select siparisid from tbl_siparisdetay where entegrasyonurunad = @p0", ad + " Köfte");
            // The order keeps the undiscounted 50; the till row holds 50, the 10 discount, Y for
            // the percentage option chosen here, 45 and the payment type id.
            Assert.Equal("SALON|Y|50.00", Ekran.Tek("select concat(siparistur,'|',onay,'|',siparistutar) from tbl_siparis where siparisid = @p0", siparisid));
            Assert.Equal("50.00|10.00|Y|45.00|" + nakit, Ekran.Tek("select concat(siparistutar,'|',iskonto,'|',iskontotipi,'|',geneltutar,'|',odemetipi) from tbl_kasa where siparisid = @p0", siparisid));
        }
    }
}
