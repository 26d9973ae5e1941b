/*
 * Drives the courier terminal to hand two phone orders to one courier. The first order goes
 * through a selection in the courier list, the second through the courier's password typed as a
 * card reader would, followed by Enter. The constructor clears leftovers and then seeds one
 * courier and two orders, each tagged with table group Z5 so that Temizle can find them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // Courier terminal (Form_Kurye): pick orders, then a courier by click or by card (password + Enter).
    [Collection("ekran")]
    public class KuryeTests : IDisposable
    {
        /// <summary>
        /// Ids returned by the inserts; a and b are also the names of the order buttons in the
        /// panel.
        /// </summary>
        readonly long kurye, a, b;

        public KuryeTests()
        {
            Ekran.Ayarla();
            Temizle();
            kurye = Ekran.Yaz("insert into tbl_eleman (adsoyad,cinsiyet,kurye,sifre,aktif,sil) values ('TEST KURYE VELİ','1','Y','7788','Y','N')");
            a = Sipariş(); b = Sipariş();
        }

        /// <summary>
        /// Inserts an approved, not cancelled TEL order with an open GELIR cash row and returns the
        /// order id.
        /// </summary>
        long Sipariş()
        {
            long id = Ekran.Yaz("insert into tbl_siparis (siparistur,masagrup,onay,iptal,sipariszaman) values ('TEL','Z5','Y','N',now())");
            Ekran.Yaz("insert into tbl_kasa (siparisid,siparistur,hareket,gunsonu) values (@p0,'TEL','GELIR','N')", id);
            return id;
        }

        public void Dispose() { Temizle(); }

        void Temizle()
        {
            // Cash rows go first because they are found only through the join on their orders.
            Ekran.Yaz("delete k from tbl_kasa k join tbl_siparis s on s.siparisid = k.siparisid where s.masagrup = 'Z5'");
            Ekran.Yaz("delete from tbl_siparis where masagrup = 'Z5'");
            Ekran.Yaz("delete from tbl_eleman where adsoyad = 'TEST KURYE VELİ'");
        }

        [Fact]
        public void Orders_are_given_to_a_courier_by_click_and_by_card()
        {
            Ekran.Çalıştır(() =>
            {
                Form_Kurye f = new Form_Kurye();
                Ekran.Aç(f);
                FlowLayoutPanel siparişler = Ekran.Kontrol<FlowLayoutPanel>(f, "flowLayoutPanel_Siparis");
                // Enter with no order picked should only raise the warning checked at the end.
                Ekran.Çağır(f, "Form_Kurye_KeyDown", f, new KeyEventArgs(Keys.Return));   // card with no order picked
                ((Button)siparişler.Controls[a.ToString()]).PerformClick();
                ListView kuryeler = Ekran.Kontrol<ListView>(f, "listView_Kurye");
                kuryeler.Items["Kurye-" + kurye].Selected = true;
                // Lets the selection event run so that the assignment finishes before the button
                // check.
                Application.DoEvents();
                Assert.Null(siparişler.Controls[a.ToString()]);

                ((Button)siparişler.Controls[b.ToString()]).PerformClick();
                // Types the password 7788 key by key through the form's handler, then sends Enter.
                foreach (char c in "7788") Ekran.Çağır(f, "Form_Kurye_KeyPress", f, new KeyPressEventArgs(c));
                Ekran.Çağır(f, "Form_Kurye_KeyDown", f, new KeyEventArgs(Keys.Return));
                Assert.Null(siparişler.Controls[b.ToString()]);
            });
            Assert.Equal("Lütfen İlk Önce Sipariş Seçiniz !", Ekran.Mesajlar[0]);
            // Both orders, one from each path, must carry the courier id.
            Assert.Equal(new[] { kurye.ToString(), kurye.ToString() }, Ekran.Sorgu("select kuryeeleman from tbl_siparis where siparisid in (@p0,@p1)", a, b));
        }
    }
}
