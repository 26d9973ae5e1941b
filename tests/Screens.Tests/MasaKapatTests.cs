/*
 * Pays off table orders through Form_MasaKapat, then checks the register rows, order states and
 * lines it leaves, as well as the bill-print button and the screens it opens. Each instance's
 * orders share a random masagrup at table 7, and it adds two payment types, coded 'N' and 'K'.
 * Dispose finds everything by that group and removes register detail, register and line rows
 * before the orders themselves. Aç sets masagrup and masano before showing the form, and Öde picks
 * a payment type, types an amount and clicks button_ode.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace Screens.Tests
{
    // Form_MasaKapat as Form_MasaSiparis ("Masa Hesap") and Form_MasaDetay ("HESAP") open it: masagrup and masano set, then shown.
    [Collection("ekran")]
    public class MasaKapatTests : IDisposable
    {
        /// <summary>
        /// The random suffix keeps this test's orders and waiters apart from other rows, and
        /// Dispose deletes by it as a name prefix.
        /// </summary>
        readonly string grup = "TEST" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly long nakit, kart;

        public MasaKapatTests()
        {
            Ekran.Ayarla();
            nakit = Ekran.Yaz("insert into tbl_odemetipi (odemetanim,odemekod,odemesec,odemegizle) values (@p0,'N','Y','N')", grup + "NAKIT");
            kart = Ekran.Yaz("insert into tbl_odemetipi (odemetanim,odemekod,odemesec,odemegizle) values (@p0,'K','Y','N')", grup + "KART");
        }

        public void Dispose()
        {
            // Each order's register, register detail and line rows are found through its
            // siparisid, so they are removed while the orders still exist to be found by group.
            foreach (string id in Ekran.Sorgu("select siparisid from tbl_siparis where masagrup = @p0", grup))
            {
                Ekran.Yaz("delete from tbl_kasadetay where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_kasa where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_siparisdetay where siparisid = @p0", id);
            }
            // Incoming-order rows are reached through the orders' gelensiparisid, so this must run
            // before the orders are deleted.
            Ekran.Yaz("delete from tbl_gelensiparis where gelensiparisid in (select gelensiparisid from tbl_siparis where masagrup = @p0)", grup);
            Ekran.Yaz("delete from tbl_siparis where masagrup = @p0", grup);
            // The bills test names its waiters with the group as prefix, which this pattern
            // matches.
            Ekran.Yaz("delete from tbl_eleman where adsoyad like @p0", grup + "%");
            Ekran.Yaz("delete from tbl_odemetipi where odemeid in (@p0,@p1)", nakit, kart);
        }

        // An approved table order (as Form_MasaDetay leaves it: siparistutar = approved lines) with one line.
        long Siparis(int adet, double fiyat, string urun)
        {
            // siparistutar is adet × fiyat, e.g. 2 × 10 = 20 for the tea order; masadurum 'D'
            // leaves the table open.
            long siparisid = Ekran.Yaz("insert into tbl_siparis (siparistur,masagrup,masano,masadurum,iptal,onay,siparistutar,sipariszaman) values ('MASA',@p0,7,'D','N','Y',@p1,now())", grup, adet * fiyat);
            Ekran.Yaz("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,adet,fiyat,ikram,iptal,onayeleman) values (@p0,1,@p1,@p2,@p3,'N','N','1')", siparisid, urun, adet, fiyat);
            return siparisid;
        }

        Form_MasaKapat Aç()
        {
            Form_MasaKapat f = new Form_MasaKapat();
            f.masagrup = grup;
            f.masano = "7";
            Ekran.Aç(f);
            return f;
        }

        /// <summary>
        /// Tıkla lets pending events and a just-closed message box settle first, so each payment's
        /// effect is visible to the assertions that follow.
        /// </summary>
        void Öde(Form_MasaKapat f, string tutar, long odemeid)
        {
            Ekran.Kontrol<ComboBox>(f, "comboBox_odemetipi").SelectedValue = odemeid.ToString();
            Ekran.Kontrol<TextBox>(f, "textBox_tutar").Text = tutar;
            Ekran.Tıkla(f, "button_ode");
        }

        [Fact]
        public void Table_with_two_orders_paid_in_two_payment_types_is_closed()
        {
            // Orders of 2 × 10 = 20 and 1 × 15 = 15, which make the 35 TL general and remaining
            // amounts.
            long a = Siparis(2, 10, "Çay"), b = Siparis(1, 15, "Tost");
            Ekran.Çalıştır(() =>
            {
                Form_MasaKapat f = Aç();
                Assert.Equal("Form_MasaKapat", f.Name);
                Assert.Equal(2, Ekran.Kontrol<ListBox>(f, "listBox_siparisler").Items.Count);
                Assert.Equal("Genel Tutar : 35 TL", Ekran.Kontrol<Label>(f, "label_geneltutar").Text);
                Assert.Equal("Kalan Tutar : 35 TL", Ekran.Kontrol<Label>(f, "label_kalantutar").Text);

                Öde(f, "20", nakit);
                // The first order is settled and closed, so the table's open amounts are the second order's.
                Assert.Equal("Genel Tutar : 15 TL", Ekran.Kontrol<Label>(f, "label_geneltutar").Text);
                // The 20 paid went to the closed order, so the paid amount shown for the remaining
                // 15 is back at 0.
                Assert.Equal("Ödenen Tutar : 0 TL", Ekran.Kontrol<Label>(f, "label_odenentutar").Text);
                Assert.Equal("Kalan Tutar : 15 TL", Ekran.Kontrol<Label>(f, "label_kalantutar").Text);
                Assert.False(f.IsDisposed);

                // Paying the last 15 by card closes the table, and the screen disposes itself.
                Öde(f, "15", kart);
                Assert.True(f.IsDisposed);
            });
            // Neither payment raised a message box.
            Assert.Empty(Ekran.Mesajlar);
            // One GELIR row per order, each with its own payment type and amount, in kasaid order.
            Assert.Equal(new[] { a + "|" + nakit + "|20|GELIR|MASA", b + "|" + kart + "|15|GELIR|MASA" },
                Ekran.Sorgu("select siparisid,odemetipi,geneltutar,hareket,siparistur from tbl_kasa where siparisid in (@p0,@p1) order by kasaid", a, b));
            Assert.Equal(new[] { "B", "B" }, Ekran.Sorgu("select masadurum from tbl_siparis where siparisid in (@p0,@p1)", a, b));
            // The lines were copied into tbl_kasadetay with odendi 'Y'.
            Assert.Equal(new[] { a + "|Çay|2|Y", b + "|Tost|1|Y" }, Ekran.Sorgu("select siparisid,urunad,adet,odendi from tbl_kasadetay where siparisid in (@p0,@p1) order by kasadetayid", a, b));
        }

        [Fact]
        public void Part_payment_leaves_the_unpaid_remainder_open_and_no_more_than_it_is_taken()
        {
            // One order of 3 × 10 = 30.
            long a = Siparis(3, 10, "Çorba");
            Ekran.Çalıştır(() =>
            {
                Form_MasaKapat f = Aç();
                Öde(f, "10", nakit);
                Assert.False(f.IsDisposed);
                Assert.Equal("Ödenen Tutar : 10 TL", Ekran.Kontrol<Label>(f, "label_odenentutar").Text);
                Assert.Equal("Kalan Tutar : 20 TL", Ekran.Kontrol<Label>(f, "label_kalantutar").Text);
                // After 10 is paid, the remaining 20 is placed in the amount box for the next
                // payment.
                Assert.Equal("20", Ekran.Kontrol<TextBox>(f, "textBox_tutar").Text);

                // 25 is more than the 20 left, so it is refused with one message and the screen
                // stays open.
                Öde(f, "25", kart);
                Assert.False(f.IsDisposed);
            });
            Assert.Single(Ekran.Mesajlar);
            Assert.Contains("Büyük Olamaz", Ekran.Mesajlar[0]);
            // Only the 10 payment has a register row; no lines reached tbl_kasadetay and the table
            // is still open.
            Assert.Equal(new[] { "10" }, Ekran.Sorgu("select geneltutar from tbl_kasa where siparisid = @p0", a));
            Assert.Empty(Ekran.Sorgu("select kasadetayid from tbl_kasadetay where siparisid = @p0", a));
            Assert.Equal(new[] { "D" }, Ekran.Sorgu("select masadurum from tbl_siparis where siparisid = @p0", a));
        }

        [Fact]
        public void Bill_print_marks_the_order_billed_and_the_sub_screens_open()
        {
            long a = Siparis(1, 12, "Kola");
            Ekran.Çalıştır(() =>
            {
                Form_MasaKapat f = Aç();
                // The bill print's effect is read only after the screen has closed, as adisyon 'Y'
                // on the order.
                Ekran.Tıkla(f, "button_adisyon");
                Ekran.Tıkla(f, "button_hesaplar");
                // The sub-screen is found by form name among the open forms and must carry this
                // table's group.
                Form hesap = Application.OpenForms["Form_MasaHesap"];
                Assert.NotNull(hesap);
                Assert.Equal(grup, ((Form_MasaHesap)hesap).masagrup);
                Ekran.Tıkla(f, "button_odenenler");
                Assert.NotNull(Application.OpenForms["Form_MasaKapatOdenen"]);
            });
            Assert.Equal(new[] { "Y" }, Ekran.Sorgu("select adisyon from tbl_siparis where siparisid = @p0", a));
        }

        // Form_MasaHesap as button_hesaplar opens it: a table order made here (no bilgi) and one from 001 (bilgi "masa|tutar|not|garson"),
        // each shown with its own total and its waiter, found by the local elemanid that garsoneleman holds.
        [Fact]
        public void Bills_screen_shows_each_order_with_its_total_and_waiter_and_marks_the_clicked_one()
        {
            long ayse = Ekran.Yaz("insert into tbl_eleman (adsoyad,elemanidweb) values (@p0,'W1')", grup + "Ayşe");
            long veli = Ekran.Yaz("insert into tbl_eleman (adsoyad,elemanidweb) values (@p0,'W2')", grup + "Veli");
            long a = Siparis(1, 12, "Kola");
            Ekran.Yaz("update tbl_siparis set garsoneleman = @p0 where siparisid = @p1", ayse, a);
            long gelen = Ekran.Yaz("insert into tbl_gelensiparis (tur,numara,bilgi) values ('MASA','','7|30.50|acele|W2')");
            // The incoming row's bilgi holds 30.50 while siparistutar is 44.75, and the bill shows
            // 44,75, so the total comes from tbl_siparis; the waiter is the one in garsoneleman.
            long b = Ekran.Yaz("insert into tbl_siparis (gelensiparisid,siparistur,masagrup,masano,masadurum,iptal,onay,siparistutar,garsoneleman) values (@p0,'MASA',@p1,7,'D','N','Y',44.75,@p2)", gelen, grup, veli);
            Ekran.Çalıştır(() =>
            {
                Form_MasaHesap f = new Form_MasaHesap { masagrup = grup, masano = "7" };
                Ekran.Aç(f);
                FlowLayoutPanel bills = Ekran.Kontrol<FlowLayoutPanel>(f, "flowLayoutPanel_altmasa");
                // Each bill is a button named by its siparisid whose text holds the total and the
                // waiter, in order of the orders.
                Assert.Equal(new[] { a + "|Tutar : 12 TL\nGarson : " + grup + "Ayşe", b + "|Tutar : 44,75 TL\nGarson : " + grup + "Veli" },
                    bills.Controls.Cast<Control>().Select(c => c.Name + "|" + c.Text));
                ((Button)bills.Controls[1]).PerformClick();
                Application.DoEvents();
                // Clicking the second bill colours only that one LawnGreen; the first keeps the
                // default colour.
                Assert.Equal(new[] { SystemColors.Control, Color.LawnGreen }, bills.Controls.Cast<Control>().Select(c => c.BackColor));
            });
        }
    }
}
