using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // Courier terminal (Form_Kurye) shift clock: "Mesai Giriş" / "Mesai Çıkış" arms the card reader, a card (password + Enter)
    // writes tbl_elemanmesai with the shift's name and times copied from tbl_mesai and the difference to the shift's start/end.
    [Collection("ekran")]
    public class KuryeMesaiTests : IDisposable
    {
        readonly long eleman, mesai;

        public KuryeMesaiTests()
        {
            Ekran.Ayarla();
            Temizle();
            // A shift over the whole day, so the recorded difference is the time of day of the swipe (from its start or to its end).
            mesai = Ekran.Yaz("insert into tbl_mesai (mesaiadi,mesaibaslangic,mesaibitis,mesaigecikme) values ('TEST MESAİ GÜN','00:00:00','23:59:59','15')");
            eleman = Ekran.Yaz("insert into tbl_eleman (adsoyad,cinsiyet,kurye,sifre,mesaiid,aktif,sil) values ('TEST MESAİ ALİ','1','Y','55123',@p0,'Y','N')", mesai);
        }

        public void Dispose() { Temizle(); }

        void Temizle()
        {
            Ekran.Yaz("delete m from tbl_elemanmesai m join tbl_eleman e on e.elemanid = m.elemanid where e.adsoyad = 'TEST MESAİ ALİ'");
            Ekran.Yaz("delete from tbl_eleman where adsoyad = 'TEST MESAİ ALİ'");
            Ekran.Yaz("delete from tbl_mesai where mesaiadi = 'TEST MESAİ GÜN'");
        }

        // A card reader types the password and Enter into the form (KeyPreview).
        static void Kart(Form f, string kart)
        {
            foreach (char c in kart) Ekran.Çağır(f, "Form_Kurye_KeyPress", f, new KeyPressEventArgs(c));
            Ekran.Çağır(f, "Form_Kurye_KeyDown", f, new KeyEventArgs(Keys.Return));
        }

        static Form_Kurye Aç()
        {
            Form_Kurye f = new Form_Kurye();
            Ekran.Aç(f);
            return f;
        }

        List<string> Kayıtlar() => Ekran.Sorgu("select elemanmesaidurum,mesaiid,mesaiadi,mesaibaslangic,mesaibitis,mesaigecikme from tbl_elemanmesai where elemanid = @p0 order by elemanmesaiid", eleman);

        [Fact]
        public void A_courier_clocks_in_with_the_card()
        {
            Ekran.Çalıştır(() =>
            {
                Form_Kurye f = Aç();
                Ekran.Tıkla(f, "button_mesai_giris");
                Kart(f, "55999");        // someone else's card
                Kart(f, "55123");
            });
            Assert.Equal(new[] { "Bu Karta Ait Eleman Bulunamadı !", "TEST MESAİ ALİ GIRIS İşleminiz Başarı ile Yapıldı." }, Ekran.Mesajlar);
            Assert.Equal(new[] { "GIRIS|" + mesai + "|TEST MESAİ GÜN|00:00:00|23:59:59|15" }, Kayıtlar());
        }

        [Fact]
        public void Clock_in_and_out_alternate_record_the_difference_and_then_the_card_assigns_orders_again()
        {
            Ekran.Çalıştır(() =>
            {
                Form_Kurye f = Aç();
                Ekran.Tıkla(f, "button_mesai_giris");
                Kart(f, "55123");
                Ekran.Tıkla(f, "button_mesai_giris");
                Kart(f, "55123");        // a second clock-in is refused and leaves the button armed
                Ekran.Tıkla(f, "button_mesai_cikis");
                Kart(f, "55123");
                Kart(f, "55123");        // nothing armed: the card is for orders again
            });
            Assert.Equal(new[] { "TEST MESAİ ALİ GIRIS İşleminiz Başarı ile Yapıldı.", "Bu İşlemi Daha Önce Gerçekleştirdiniz !",
                                 "TEST MESAİ ALİ CIKIS İşleminiz Başarı ile Yapıldı.", "Lütfen İlk Önce Sipariş Seçiniz !" }, Ekran.Mesajlar);
            Assert.Equal(new[] { "GIRIS", "CIKIS" }, Kayıtlar().Select(k => k.Split('|')[0]));
            foreach (string k in Ekran.Sorgu("select elemanmesaidurum,elemanmesaizaman,mesaifark from tbl_elemanmesai where elemanid = @p0", eleman))
            {
                string[] s = k.Split('|');
                TimeSpan saat = DateTime.Parse(s[1]).TimeOfDay;
                TimeSpan fark = s[0] == "GIRIS" ? saat : new TimeSpan(23, 59, 59) - saat;
                Assert.Equal(fark, TimeSpan.Parse(s[2]));
            }
        }
    }
}
