/*
 * Runs each web and platform order screen the way the main window opens it. Gelen writes a waiting
 * 40 order under the class prefix, and Aç marks every other waiting order taken and lets the main
 * window's order check open the screen. The tests then approve, cancel or reject on that screen,
 * or run its timer, and Onaylı and Reddet check the rows left behind. The GetirYemek and
 * YemekSepeti cases first seed the test server with the account, order and reject reasons the
 * screen reads. Dispose finds the orders by their description, removes the member, group, payment
 * type, SMS, notification and printer rows, and sets otomatikonay back to N.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace OrderJobs.Tests
{
    // The web and platform order screens (Form_WebSiparis, Form_YSSiparis, Form_GYSiparis, Form_TYSiparis, Form_quateRex), each
    // opened by the main window's order timer on a waiting order as the platform services (or, for Trendyol, the tester) leave
    // it: approve, cancel / reject with a reason (YemekSepeti's and GetirYemek's from the stand-in), and the auto-approve rule.
    public class PlatformEkranTests : IDisposable
    {
        readonly string ad = "W" + Guid.NewGuid().ToString("N").Substring(0, 6).Replace('f', '9');   // no "ff": the slips print it as a ligature
        /// <summary>
        /// A random ten-digit number beginning with 5; it is the member's phone, so this test's SMS
        /// and notification rows are found and deleted by it.
        /// </summary>
        readonly string telefon = "5" + new Random().Next(100000000, 999999999);
        readonly long[] urunler, kategoriler;
        readonly long odeme, grup, uye;

        public PlatformEkranTests()
        {
            Ekran.Ayarla();
            // Printer rows are cleared so no slip prints unless a test inserts its own; Dispose
            // clears them again.
            Ekran.Yaz("delete from tbl_ayaryazici");
            Ekran.Yaz("delete from tbl_ayaryazicikategori");
            Ekran.Yaz("update tbl_ayar set internetkontrol = 'N', distiributor = 'N'");
            Ekran.Yaz("update tbl_ayarprogram set mesajgoster = 'N'");
            urunler = Ekran.Menü(ad, out kategoriler);
            odeme = Ekran.Yaz("insert into tbl_odemetipi (odemetanim,odemesec,odemegizle,odemesira) values (@p0,'Y','N',0)", ad + " Nakit");
            // A group with a 10 % discount; its member is put on every till row Gelen writes,
            // which is how the web screen shows 36 for a 40 order.
            grup = Ekran.Yaz("insert into tbl_uyegrup (uyegruptanim,iskontoorani) values (@p0,10)", ad + " Grup");
            uye = Ekran.Yaz("insert into tbl_uye (uyeadsoyad,uyetelefon,uyegrupid,siparistoplam) values (@p0,@p1,@p2,3)", ad + " Müşteri", telefon, grup);
        }

        public void Dispose()
        {
            foreach (string id in Ekran.Sorgu("select siparisid from tbl_siparis where siparisaciklama = @p0", ad))
            {
                Ekran.Yaz("delete from tbl_siparisdetay where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_kasadetay where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_kasa where siparisid = @p0", id);
            }
            Ekran.Yaz("delete from tbl_siparis where siparisaciklama = @p0", ad);
            Ekran.Yaz("delete from tbl_gelensiparis where numara = @p0", ad);
            Ekran.Yaz("delete from tbl_ayarentegrasyon where entegrasyonname = @p0", ad);
            Ekran.Yaz("delete from tbl_sms where gsm = @p0", telefon);
            Ekran.Yaz("delete from tbl_bildirim where gsm = @p0", telefon);
            Ekran.Yaz("delete from tbl_uye where uyeid = @p0", uye);
            Ekran.Yaz("delete from tbl_uyegrup where uyegrupid = @p0", grup);
            Ekran.Yaz("delete from tbl_odemetipi where odemeid = @p0", odeme);
            Ekran.Yaz("delete from tbl_ayaryazici");
            Ekran.MenüSil(ad);
            Ekran.Yaz("update tbl_ayarprogram set otomatikonay = 'N'");
        }

        // A waiting order (Köfte 30 + Ayran 10) as the services leave it: tbl_gelensiparis BEKLEMEDE, an unapproved tbl_siparis
        // with its lines, tbl_kasa with its lines. Answers {gelensiparisid, siparisid, kasaid}.
        long[] Gelen(string tur, string websiparisid = "", long entegrasyonid = 0)
        {
            // websiparisid and messageid both get the platform order number, and entegrasyonid
            // stays 0 when no account is passed.
            long gelen = Ekran.Yaz("insert into tbl_gelensiparis (tur,durum,numara,websiparisid,messageid,entegrasyonid,tarihsaat) values (@p0,'BEKLEMEDE',@p1,@p2,@p2,@p3,now())", tur, ad, websiparisid, entegrasyonid);
            // 40 = Köfte 30 + Ayran 10, the two products added below; the prefix as description is
            // how Dispose finds the order.
            long siparis = Ekran.Yaz("insert into tbl_siparis (gelensiparisid,siparistur,siparisaciklama,iptal,onay,siparistutar,sipariszaman,paraustu,servis) values (@p0,@p1,@p2,'N','N',40,now(),0,'Y')", gelen, tur, ad);
            long kasa = Ekran.Yaz("insert into tbl_kasa (siparisid,siparistur,hareket,siparistutar,geneltutar,indirimtutar,kazanilanbonus,kullanilanbonus,uyeid,odemetipi,odemezaman,gunsonu) values (@p0,@p1,'GELIR',40,40,0,0,0,@p2,@p3,now(),'N')", siparis, tur, uye, odeme);
            foreach (long u in new[] { urunler[0], urunler[2] })
            {
                // The product's name is copied into entegrasyonurunad and its price and category
                // into the line; each line then gets a matching unpaid till line.
                long detay = Ekran.Yaz("insert into tbl_siparisdetay (siparisid,gelensiparisid,urunid,entegrasyonurunad,kategoriid,adet,fiyat,ikram,iptal,detay) select @p0,@p1,urunid,urunad,urunkategoriid,1,urunfiyat,'N','N','' from tbl_urun where urunid = @p2", siparis, gelen, u);
                Ekran.Yaz("insert into tbl_kasadetay (kasaid,siparisid,siparisdetayid,urunid,urunad,adet,fiyat,odendi) select @p0,@p1,@p2,urunid,urunad,1,urunfiyat,'N' from tbl_urun where urunid = @p3", kasa, siparis, detay, u);
            }
            return new[] { gelen, siparis, kasa };
        }

        long Hesap(string tur, string kullanıcı, string şifre, string token = "")
        {
            return Ekran.Yaz("insert into tbl_ayarentegrasyon (entegrasyontur,entegrasyonuser,entegrasyonpass,entegrasyontoken,entegrasyonname,entegrasyondurum) values (@p0,@p1,@p2,@p3,@p4,'Y')", tur, kullanıcı, şifre, token, ad);
        }

        // The main window's order timer (siparis_kontrol_online) opens the screen of the oldest waiting order: this one.
        static Form Aç(long gelen)
        {
            // The order check takes the oldest waiting order, so every other waiting one,
            // including rows left by other tests, is marked ALINDI first.
            Ekran.Yaz("update tbl_gelensiparis set durum = 'ALINDI' where durum = 'BEKLEMEDE' and gelensiparisid <> @p0", gelen);
            Form_AnaSayfa.elemanid = "1";
            Form_AnaSayfa pano = new Form_AnaSayfa();
            pano.CreateControl();
            // Runs the main window's order check once, directly.
            Ekran.Çağır(pano, "siparis_kontrol_online");
            Application.DoEvents();
            // Exactly one open form besides the main window may have a Form_ name; a screen left
            // open would fail the Single.
            return Application.OpenForms.Cast<Form>().Single(f => f.Name != "Form_AnaSayfa" && f.Name.StartsWith("Form_"));
        }

        static string Durum(long gelen) { return Ekran.Tek("select durum from tbl_gelensiparis where gelensiparisid = @p0", gelen); }

        // Approved: tbl_gelensiparis ALINDI, the order and its till row approved and paid, courier waiting where the screen sets it.
        // (The 1001 screen gives no bill number: its approval writes none.)
        static void Onaylı(long[] g, bool adisyon = true)
        {
            Assert.Equal("ALINDI", Durum(g[0]));
            // Y|N|1: approved, not cancelled, and cashier 1, the staff id Aç sets.
            Assert.Equal("Y|N|1", Ekran.Tek("select concat(onay,'|',iptal,'|',kasiyereleman) from tbl_siparis where siparisid = @p0", g[1]));
            // Exactly two till lines, one for each product Gelen wrote, and both paid.
            Assert.Equal(new[] { "Y", "Y" }, Ekran.Sorgu("select odendi from tbl_kasadetay where kasaid = @p0", g[2]));
            // ifnull turns a missing bill number into an empty string so NotEqual can catch it.
            if (adisyon) Assert.NotEqual("", Ekran.Tek("select ifnull(adisyonid,'') from tbl_kasa where kasaid = @p0", g[2]));
        }

        [Fact]
        public void Web_order_opened_by_the_timer_is_approved_with_its_group_discount_its_bill_printed_and_the_customer_told()
        {
            long[] g = Gelen("WEB", "W-" + ad);
            // Printer, internet check, SMS on approval with a balance and the app flag are turned
            // on for this test; the next setup turns yaziciaktif and internetkontrol off again.
            Ekran.Yaz("update tbl_ayar set yaziciaktif = 'Y', internetkontrol = 'Y', onaysms = 'Y', firmasmsbakiye = 100, android_uygulama = 'Y'");
            // One PDF printer for the till slip, which Fişler then reads back as text.
            Ekran.Yaz("insert into tbl_ayaryazici (yaziciad,yazicikasa,yazikopya,yaziboyut,yazibicim,yazisolbosluk,yaziustbosluk) values ('PDF','Y',1,1,'80mm',0,0)");
            // Şimdi sleeps just over a second first, so slips written earlier fail the
            // LastWriteTime filter.
            DateTime önce = Ekran.Şimdi();
            Ekran.Çalıştır(() =>
            {
                Form f = Aç(g[0]);
                Assert.IsType<Form_WebSiparis>(f);
                // Opening the screen already moves the incoming order to ALINIYOR, before any
                // button is clicked.
                Assert.Equal("ALINIYOR", Durum(g[0]));
                Assert.Equal("36", Ekran.Kontrol<TextBox>(f, "textBox_tutar").Text);   // 40 less the group's 10 %
                Ekran.Tıkla(f, "button_onay");
                Assert.False(f.Visible);
            });
            Onaylı(g);
            Assert.Equal("36.00|10.00", Ekran.Tek("select concat(geneltutar,'|',iskonto) from tbl_kasa where kasaid = @p0", g[2]));
            // The SMS and the app notification both quote the platform order number.
            Assert.Contains("W-" + ad, Ekran.Tek("select mesaj from tbl_sms where gsm = @p0", telefon));
            Assert.Contains("W-" + ad, Ekran.Tek("select mesaj from tbl_bildirim where gsm = @p0", telefon));
            // Single: exactly one slip was printed after the moment taken above.
            Assert.Contains(ad + " Köfte", Ekran.Fişler(önce).Single());
        }

        [Fact]
        public void Web_order_on_credit_is_approved_with_nothing_paid()
        {
            long[] g = Gelen("WEB", "W-" + ad);
            Ekran.Çalıştır(() =>
            {
                Form f = Aç(g[0]);
                Ekran.Kontrol<CheckBox>(f, "checkBox_veresiye").Checked = true;
                Ekran.Tıkla(f, "button_onay");
            });
            Onaylı(g);
            // On credit the till's grand total is stored as 0.00, while both lines still count as
            // paid for Onaylı.
            Assert.Equal("Y|0.00", Ekran.Tek("select concat(veresiye,'|',geneltutar) from tbl_kasa where kasaid = @p0", g[2]));
        }

        [Fact]
        public void Web_order_is_cancelled_with_a_reason_after_one_try_without()
        {
            long[] g = Gelen("WEB", "W-" + ad);
            Ekran.Çalıştır(() =>
            {
                Form f = Aç(g[0]);
                Ekran.Tıkla(f, "button_iptal");
                // Confirming without a note only shows the message, which Ekran.Mesajlar collects,
                // and keeps the screen open.
                Ekran.Tıkla(f, "button_web_iptal");
                Assert.Contains("Lütfen Açıklama Yazınız ?", Ekran.Mesajlar);
                Assert.True(f.Visible);
                Ekran.Kontrol<TextBox>(f, "textBox_web_iptal").Text = "Adres dışı";
                // The second confirm, now with a note, cancels; the note lands in iptalnot.
                Ekran.Tıkla(f, "button_web_iptal");
            });
            Assert.Equal("IPTAL", Durum(g[0]));
            Assert.Equal("Y|Adres dışı", Ekran.Tek("select concat(iptal,'|',iptalnot) from tbl_siparis where siparisid = @p0", g[1]));
            Assert.Equal("IPTAL", Ekran.Tek("select kuryeislem from tbl_kasa where kasaid = @p0", g[2]));
        }

        // Approve on each platform screen: the courier is then waiting (BEKLIYOR).
        [Theory]
        [InlineData("YS")]
        [InlineData("GY")]
        [InlineData("TY")]
        [InlineData("1001")]
        public void Platform_order_opened_by_the_timer_is_approved(string tur)
        {
            long[] g = Gelen(tur, tur + "-" + ad);
            Ekran.Çalıştır(() =>
            {
                Form f = Aç(g[0]);
                // Pairs each kind with its form name; every kind appears once, so First finds the
                // one for tur.
                Assert.Equal(new[] { "YS", "GY", "TY", "1001" }.Zip(new[] { "Form_YSSiparis", "Form_GYSiparis", "Form_TYSiparis", "Form_quateRex" }, (a, b) => a == tur ? b : null).First(b => b != null), f.Name);
                Ekran.Tıkla(f, "button_onay");
            });
            // The 1001 screen writes no bill number, so only the other kinds are checked for one.
            Onaylı(g, tur != "1001");
            Assert.Equal("BEKLIYOR", Ekran.Tek("select kuryeislem from tbl_kasa where kasaid = @p0", g[2]));
        }

        // A payment type that is not offered on the screen: the order is approved and keeps it.
        [Theory]
        [InlineData("WEB")]
        [InlineData("YS")]
        [InlineData("GY")]
        [InlineData("TY")]
        [InlineData("1001")]
        public void Order_paid_by_a_type_not_offered_is_approved_and_keeps_it(string tur)
        {
            long[] g = Gelen(tur, tur + "-" + ad);
            // A type with odemesec N, which the screen does not offer, is put on the till row
            // before the screen opens.
            long kart = Ekran.Yaz("insert into tbl_odemetipi (odemetanim,odemesec,odemegizle,odemesira) values (@p0,'N','N',0)", ad + " Kart");
            Ekran.Yaz("update tbl_kasa set odemetipi = @p0 where kasaid = @p1", kart, g[2]);
            Ekran.Çalıştır(() => Ekran.Tıkla(Aç(g[0]), "button_onay"));
            // Deleted before the checks, which compare only the id kept on the till row.
            Ekran.Yaz("delete from tbl_odemetipi where odemeid = @p0", kart);
            Onaylı(g, tur != "1001");
            Assert.Equal(kart.ToString(), Ekran.Tek("select odemetipi from tbl_kasa where kasaid = @p0", g[2]));
        }

        // While the reject note is written, neither Enter nor the auto-approve timer approves the order.
        [Theory]
        [InlineData("YS")]
        [InlineData("GY")]
        [InlineData("TY")]
        public void Order_being_rejected_is_not_approved_by_Enter_or_the_timer(string tur)
        {
            long hesap = 0;
            if (tur == "GY")   // its screen reads the cancel options of the order's account
            {
                Ekran.Tester("gyhesap", "{\"restaurantId\":\"r" + ad + "\",\"appSecretKey\":\"a" + ad + "\",\"restaurantSecretKey\":\"k" + ad + "\",\"name\":\"" + ad + "\",\"token\":\"t" + ad + "\"}");
                Ekran.Tester("gysiparis", "{\"id\":\"GY-" + ad + "\",\"restaurantId\":\"r" + ad + "\",\"totalPrice\":40}");
                Ekran.Tester("gyiptalnedeni", "[{\"id\":\"g1\",\"message\":\"Ürün kalmadı\"}]");
                hesap = Hesap("GetirYemek", "a" + ad, "k" + ad, "t" + ad);
            }
            // hesap stays 0 for the kinds that need no account.
            long[] g = Gelen(tur, tur + "-" + ad, hesap);
            Ekran.Çalıştır(() =>
            {
                Form f = Aç(g[0]);
                Ekran.Tıkla(f, "button_iptal");
                Ekran.Kontrol<TextBox>(f, "textBox_ys_iptal").Text = "Müşteriye ulaşılamadı";
                // Enter is sent through the form's own KeyDown handler, whose name is built from
                // the form's name.
                Ekran.Çağır(f, f.Name + "_KeyDown", f, new KeyEventArgs(Keys.Return));
                // Auto-approve is switched on while the screen is open, and the timer step runs at
                // once.
                Ekran.Yaz("update tbl_ayarprogram set otomatikonay = 'Y'");
                Ekran.Çağır(f, "timer_onay_Tick", null, EventArgs.Empty);
                Application.DoEvents();
                // The screen stays open because the reject note is being written.
                Assert.True(f.Visible);
            });
            Assert.Equal("N", Ekran.Tek("select onay from tbl_siparis where siparisid = @p0", g[1]));
        }

        // Reject: the reason list of the platform, a reason and a note; the courier row becomes IPTAL.
        void Reddet(long[] g, string iptalpaneli, string not, string neden, string nedenid)
        {
            Ekran.Çalıştır(() =>
            {
                Form f = Aç(g[0]);
                Ekran.Tıkla(f, "button_iptal");
                ComboBox nedenler = Ekran.Kontrol<ComboBox>(f, "comboBox_iptal");
                // The reason must be offered, and it is picked by its text.
                Assert.Contains(neden, nedenler.Items.Cast<object>().Select(o => o.ToString()));
                nedenler.SelectedIndex = nedenler.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(neden);
                Ekran.Kontrol<TextBox>(f, not).Text = "Müşteriye ulaşılamadı";
                Ekran.Tıkla(f, iptalpaneli);
            });
            Assert.Equal("IPTAL", Durum(g[0]));
            // The id stored is the one the screen paired with the chosen text; for example 'Adres
            // Dışı' is stored as 72.
            Assert.Equal("Y|" + nedenid + "|Müşteriye ulaşılamadı", Ekran.Tek("select concat(iptal,'|',iptalnedeni,'|',iptalnot) from tbl_siparis where siparisid = @p0", g[1]));
            Assert.Equal("IPTAL", Ekran.Tek("select kuryeislem from tbl_kasa where kasaid = @p0", g[2]));
        }

        [Fact]
        public void YemekSepeti_order_is_rejected_with_a_reason_from_GetRejectReasons()
        {
            Ekran.Tester("yshesap", "{\"UserName\":\"" + ad + "\",\"Password\":\"s" + ad + "\",\"CatalogName\":\"TR_" + ad + "\",\"CategoryName\":\"c" + ad + "\",\"DisplayName\":\"" + ad + "\"}");
            // Two reasons; picking the second shows that the stored id follows the chosen text,
            // not the first entry.
            Ekran.Tester("ysredneden", "[{\"ReasonId\":\"71\",\"ReasonName\":\"Restoran Kapalı\"},{\"ReasonId\":\"72\",\"ReasonName\":\"Adres Dışı\"}]");
            long[] g = Gelen("YS", "YS-" + ad, Hesap("YemekSepeti", ad, "s" + ad));
            Reddet(g, "button_ys_iptal", "textBox_ys_iptal", "Adres Dışı", "72");
        }

        [Fact]
        public void GetirYemek_order_is_rejected_with_a_reason_from_cancel_options()
        {
            string token = "t" + ad;
            Ekran.Tester("gyhesap", "{\"restaurantId\":\"r" + ad + "\",\"appSecretKey\":\"a" + ad + "\",\"restaurantSecretKey\":\"k" + ad + "\",\"name\":\"" + ad + "\",\"token\":\"" + token + "\"}");
            Ekran.Tester("gysiparis", "{\"id\":\"GY-" + ad + "\",\"restaurantId\":\"r" + ad + "\",\"totalPrice\":40}");
            // Seeds the account, the order with its 40 total and two cancel options, and the
            // reject below picks g2.
            Ekran.Tester("gyiptalnedeni", "[{\"id\":\"g1\",\"message\":\"Ürün kalmadı\"},{\"id\":\"g2\",\"message\":\"Yoğunluk\"}]");
            long[] g = Gelen("GY", "GY-" + ad, Hesap("GetirYemek", "a" + ad, "k" + ad, token));
            Reddet(g, "button_ys_iptal", "textBox_ys_iptal", "Yoğunluk", "g2");
        }

        [Fact]
        public void Trendyol_order_placed_in_the_database_is_rejected_with_a_fixed_reason()
        {
            long[] g = Gelen("TY", "TY-" + ad);
            // No test-server data is seeded: the screen's own reason list offers 'Mağaza Kapalı',
            // stored as 622.
            Reddet(g, "button_ys_iptal", "textBox_ys_iptal", "Mağaza Kapalı", "622");
        }

        [Fact]
        public void Order_of_1001_is_rejected_with_a_note()
        {
            long[] g = Gelen("1001", "Q-" + ad);
            Ekran.Çalıştır(() =>
            {
                Form f = Aç(g[0]);
                Ekran.Tıkla(f, "button_iptal");
                Ekran.Kontrol<TextBox>(f, "textBox_binbir_iptal").Text = "Kapaniyoruz";
                // The 1001 screen takes a note only, so only iptal and iptalnot are checked.
                Ekran.Tıkla(f, "button_binbir_iptal");
            });
            Assert.Equal("IPTAL", Durum(g[0]));
            Assert.Equal("Y|Kapaniyoruz", Ekran.Tek("select concat(iptal,'|',iptalnot) from tbl_siparis where siparisid = @p0", g[1]));
        }

        // The rule: with tbl_ayarprogram.otomatikonay = 'Y' the screen's timer approves the waiting order by itself and closes;
        // with 'N' it waits for the staff.
        [Theory]
        [InlineData("WEB", "timer_otosiparis_Tick")]
        [InlineData("YS", "timer_onay_Tick")]
        [InlineData("GY", "timer_onay_Tick")]
        [InlineData("TY", "timer_onay_Tick")]
        [InlineData("1001", "timer_onay_Tick")]
        public void Auto_approve_when_otomatikonay_is_Y(string tur, string zamanlayıcı)
        {
            long[] g = Gelen(tur, tur + "-" + ad);
            Ekran.Çalıştır(() =>
            {
                Form f = Aç(g[0]);
                // With otomatikonay N, the value from setup and Dispose, the first tick leaves the
                // order waiting and the screen open.
                Ekran.Çağır(f, zamanlayıcı, null, EventArgs.Empty);
                Assert.True(f.Visible);
                Assert.Equal("N", Ekran.Tek("select onay from tbl_siparis where siparisid = @p0", g[1]));
                Ekran.Yaz("update tbl_ayarprogram set otomatikonay = 'Y'");
                // The same tick with Y approves the order by itself and closes the screen.
                Ekran.Çağır(f, zamanlayıcı, null, EventArgs.Empty);
                Application.DoEvents();
                Assert.False(f.Visible);
            });
            Onaylı(g, tur != "1001");
            // An auto-approved order ends like one approved by hand, with its courier waiting.
            Assert.Equal("BEKLIYOR", Ekran.Tek("select kuryeislem from tbl_kasa where kasaid = @p0", g[2]));
        }
    }
}
