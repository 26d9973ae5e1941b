/*
 * Covers changing the payment type of a table bill's cash row, plus approving and cancelling a
 * waiter-app order. Two payment types are seeded for each test and removed by id in Dispose.
 * Before that, Dispose clears the group's cash rows and incoming orders, then calls
 * MasaSiparisTests.Temizle. Garson builds each waiter order in the linked, unapproved state that
 * Form_XGarson opens on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // The payment type of a paid table bill (Form_MasaKapatAyar) and waiter-app table orders (Form_XGarson).
    [Collection("ekran")]
    public class MasaOdemeGarsonTests : IDisposable
    {
        const string Grup = MasaSiparisTests.Grup;
        /// <summary>
        /// Ids of the two seeded payment types; the cash row starts on nakit and is changed to
        /// kart.
        /// </summary>
        readonly long nakit, kart;

        public MasaOdemeGarsonTests()
        {
            Ekran.Ayarla();
            MasaSiparisTests.Temizle();
            nakit = Ekran.Yaz("insert into tbl_odemetipi (odemetanim,odemekod,odemesec,odemegizle) values ('TEST MASA NAKIT','N','Y','N')");
            kart = Ekran.Yaz("insert into tbl_odemetipi (odemetanim,odemekod,odemesec,odemegizle) values ('TEST MASA KART','K','Y','N')");
        }

        public void Dispose()
        {
            Ekran.Yaz("delete k from tbl_kasa k join tbl_siparis s on s.siparisid = k.siparisid where s.masagrup = @p0", Grup);
            // Removes incoming orders whose info starts with Z7_. The escaped underscore makes
            // LIKE match it literally and not as any single character.
            Ekran.Yaz("delete from tbl_gelensiparis where bilgi like 'Z7\\_%'");
            MasaSiparisTests.Temizle();
            Ekran.Yaz("delete from tbl_odemetipi where odemeid in (@p0,@p1)", nakit, kart);
        }

        [Fact]
        public void Payment_type_of_a_table_payment_is_changed()
        {
            // An order of 1 × 15 on table 1, whose 15 GELIR cash row is first paid with the cash
            // type.
            long a = MasaSiparisTests.Siparis("1", 1, 15);
            long kasa = Ekran.Yaz("insert into tbl_kasa (siparisid,odemetipi,geneltutar,hareket,siparistur) values (@p0,@p1,15,'GELIR','MASA')", a, nakit);
            Ekran.Çalıştır(() =>
            {
                // Both ids are set as strings before Aç so that the form loads this payment.
                Form_MasaKapatAyar f = new Form_MasaKapatAyar { siparisid = a.ToString(), kasaid = kasa.ToString() };
                Ekran.Aç(f);
                ComboBox tip = Ekran.Kontrol<ComboBox>(f, "comboBox_odemetipi");
                // The combo's value is the payment id as a string; saving must write it to
                // tbl_kasa and close the form.
                tip.SelectedValue = kart.ToString();
                Ekran.Tıkla(f, "button_kaydet");
                Assert.True(f.IsDisposed);
            });
            Assert.Equal(new[] { kart.ToString() }, Ekran.Sorgu("select odemetipi from tbl_kasa where kasaid = @p0", kasa));
        }

        // An order of the waiter app as the sync leaves it: tbl_gelensiparis BEKLEMEDE, bilgi "table|amount|note|waiter".
        long Garson(out long siparisid, double tutar)
        {
            // With tutar 20 the info text becomes Z7_1|20|az acı|77.
            long gelen = Ekran.Yaz("insert into tbl_gelensiparis (tur,durum,tarihsaat,numara,bilgi) values ('MASA','BEKLEMEDE',now(),'',@p0)", "Z7_1|" + tutar + "|az acı|77");
            siparisid = MasaSiparisTests.Siparis("1", 2, 10);
            // Links the order to the incoming row and marks it unapproved.
            Ekran.Yaz("update tbl_siparis set gelensiparisid = @p0, onay = 'N' where siparisid = @p1", gelen, siparisid);
            // Clearing onayeleman leaves the lines unapproved, so approval has to set it.
            Ekran.Yaz("update tbl_siparisdetay set gelensiparisid = @p0, onayeleman = null where siparisid = @p1", gelen, siparisid);
            // messageid points back to the order, so the two rows reference each other.
            Ekran.Yaz("update tbl_gelensiparis set messageid = @p0 where gelensiparisid = @p1", siparisid, gelen);
            return gelen;
        }

        [Fact]
        public void Waiter_order_is_approved()
        {
            long gelen = Garson(out long a, 20);
            Ekran.Çalıştır(() =>
            {
                Form_XGarson f = new Form_XGarson { gelensiparisid = gelen.ToString(), siparisid = a.ToString() };
                Ekran.Aç(f);
                Assert.Equal("Z7-1", Ekran.Kontrol<Label>(f, "label_masa").Text);
                Assert.True(Ekran.Kontrol<Timer>(f, "timer_onay").Enabled);
                Assert.Equal(2000, Ekran.Kontrol<Timer>(f, "timer_onay").Interval);
                // Just opening the form moves the incoming order from BEKLEMEDE to ALINIYOR.
                Assert.Equal(new[] { "ALINIYOR" }, Ekran.Sorgu("select durum from tbl_gelensiparis where gelensiparisid = @p0", gelen));
                Ekran.Çağır(f, "timer_onay_Tick", null, EventArgs.Empty);   // no auto-approve: it stays
                Assert.False(f.IsDisposed);
                // Approval must close the form, set ALINDI, approve the order, and give the lines
                // onayeleman 0 and yazildi Y.
                Ekran.Tıkla(f, "button_onay");
                Assert.True(f.IsDisposed);
            });
            Assert.Empty(Ekran.Mesajlar);
            Assert.Equal(new[] { "ALINDI" }, Ekran.Sorgu("select durum from tbl_gelensiparis where gelensiparisid = @p0", gelen));
            Assert.Equal(new[] { "Y|N" }, Ekran.Sorgu("select onay,iptal from tbl_siparis where siparisid = @p0", a));
            Assert.Equal(new[] { "0|Y" }, Ekran.Sorgu("select onayeleman,yazildi from tbl_siparisdetay where siparisid = @p0", a));
        }

        [Fact]
        public void Waiter_order_is_cancelled_only_with_a_note()
        {
            long gelen = Garson(out long a, 20);
            Ekran.Çalıştır(() =>
            {
                Form_XGarson f = new Form_XGarson { gelensiparisid = gelen.ToString(), siparisid = a.ToString() };
                Ekran.Aç(f);
                // This first button leads to the note step, where confirming without text must
                // give the note warning.
                Ekran.Tıkla(f, "button_iptal");
                Ekran.Tıkla(f, "button_binbir_iptal");     // no note
                Ekran.Kontrol<TextBox>(f, "textBox_binbir_iptal").Text = "Müşteri vazgeçti";
                // With a note, the confirmation question is recorded and the cancel must close the
                // form.
                Ekran.Tıkla(f, "button_binbir_iptal");
                Assert.True(f.IsDisposed);
            });
            Assert.Equal(new[] { "Lütfen Açıklama Yazınız ?", "İptal Etmek İstediğinizden Emin misiniz ?" }, Ekran.Mesajlar);
            // Cancelling marks the order cancelled with masadurum B and takes the total from 20 to
            // 0.
            Assert.Equal(new[] { "Y|B|0" }, Ekran.Sorgu("select iptal,masadurum,siparistutar from tbl_siparis where siparisid = @p0", a));
            Assert.Equal(new[] { "IPTAL" }, Ekran.Sorgu("select durum from tbl_gelensiparis where gelensiparisid = @p0", gelen));
            Assert.Equal(new[] { "Y" }, Ekran.Sorgu("select iptal from tbl_siparisdetay where siparisid = @p0", a));
        }
    }
}
