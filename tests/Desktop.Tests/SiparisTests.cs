/*
 * Drives the phone order screen Form_Siparis end to end against the shared database. Each test
 * inserts a waiting TEL call for this instance's random phone number, opens the screen as the main
 * window does, and works it through its own controls and handlers inside Ekran.Çalıştır. It then
 * checks the stored member, address, order, cash, call, SMS and PDF slip. The constructor pins the
 * settings the screen reads and seeds cities, two products and a manager; Dispose restores those
 * settings and deletes the rows reachable through the phone number and the seeded ids.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace Desktop.Tests
{
    // The phone order screen Form_Siparis as the main window opens it for a waiting call (siparis_kontrol_tel: a TEL row of
    // tbl_gelensiparis, the caller ID's record) or from a TEL row of the order board (Siparis_Ac: siparisid set).
    public class SiparisTests : IDisposable
    {
        /// <summary>
        /// The first six hex characters of a new GUID name this run's category and products; e.g.
        /// "3fa9f2" becomes "39a992".
        /// </summary>
        readonly string ad = "S" + Guid.NewGuid().ToString("N").Substring(0, 6).Replace('f', '9');   // no "ff": the slips print it as a ligature
        /// <summary>
        /// Ten digits starting 55, from 5510000000 to 5599999998, since Next's upper bound is
        /// exclusive; xUnit makes a new instance per test, so each test's calls, member and SMS
        /// carry their own number.
        /// </summary>
        readonly string telefon = "55" + new Random().Next(10000000, 99999999);
        /// <summary>
        /// The manager's password, stored as sifre below and typed in the cancel test.
        /// </summary>
        readonly string yönetici = "y" + Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// Ids of the seeded rows, as Ekran.Yaz returns them for each insert.
        /// </summary>
        readonly long kategori, yemek, içecek, eleman;
        readonly string[] eskiProgram, eskiAyar;

        public SiparisTests()
        {
            Ekran.Ayarla();
            // concat_ws with ifnull turns each NULL into an empty string, so the values always
            // split into as many fields as there are columns; Boş turns those empty fields back
            // into NULL in Dispose.
            eskiProgram = Ekran.Sorgu("select concat_ws('|',ifnull(eskistil_urunekle,''),ifnull(smsuyarimesajgoster,''),ifnull(kasiyerkontrol,'')) from tbl_ayarprogram").First().Split('|');
            eskiAyar = Ekran.Sorgu("select concat_ws('|',ifnull(onaysms,''),ifnull(onaysmsmetin,''),ifnull(yaziciaktif,''),ifnull(webuye,'')) from tbl_ayar").First().Split('|');
            // Pinned options; kasiyerkontrol starts at 'N' and only the cancel test turns it on.
            Ekran.Yaz("update tbl_ayarprogram set eskistil_urunekle = 'Y', smsuyarimesajgoster = 'N', kasiyerkontrol = 'N'");
            // With a 30 and a 10 item, -TUTAR- is filled so that the first test expects the SMS to
            // start "Siparisiniz alindi. Tutar 40"; yaziciaktif 'Y' lets approval print.
            Ekran.Yaz("update tbl_ayar set onaysms = 'Y', onaysmsmetin = 'Siparişiniz alındı. Tutar -TUTAR- TL', yaziciaktif = 'Y', webuye = 'N'");
            // The firm's name and 10-digit phone (the slip's heading), the SMS length and a payment type come from the maker's site
            // (013, DB_Doldur).
            Ekran.Yaz("update tbl_ayar set firmaad = ifnull(firmaad,'Deneme Firma'), firmatel = ifnull(firmatel,'2120000016')");
            Ekran.Yaz("update tbl_ayarprogram set smsuzunluk = ifnull(smsuzunluk,160)");
            Ekran.Yaz("insert ignore into tbl_odemetipi (odemeid,odemekod,odemetanim,odemesira,odemesec,odemegizle) values (1,'NAKIT','NAKİT',1,'Y','N')");
            // Only the PDF printer below remains, so each slip lands as a new file that
            // Ekran.YeniPdf can read.
            Ekran.Yaz("delete from tbl_ayaryazici");
            Ekran.Yaz("insert into tbl_ayaryazici (yaziciad,yazicikasa,yazikopya,yaziboyut,yazibicim,yazisolbosluk,yaziustbosluk) values ('PDF','Y',1,1,'80mm',0,0)");
            // The seed codes are fixed: rows an earlier run left behind are removed before they
            // are inserted again.
            Ekran.Yaz("delete from tbl_sehir where sehirkodu = 'H1'");
            Ekran.Yaz("delete from tbl_ilce where sehirkodu = 'H1'");
            Ekran.Yaz("delete from tbl_semt where sehirkodu = 'H1'");
            Ekran.Yaz("delete from tbl_sehir where sehirkodu = 'H0'");
            // A list shows its first row when filled: the city and district picked are the second ones, as a person picks.
            Ekran.Yaz("insert into tbl_sehir (sehirkodu,sehiradi) values ('H0','H10ŞEHİR'),('H1','H11ŞEHİR')");
            // District H2 exists only under city H1, and neighbourhood H3 only under H1/H2, so the
            // first test sets city, district and neighbourhood in that order.
            Ekran.Yaz("insert into tbl_ilce (sehirkodu,ilcekodu,ilceadi) values ('H1','H1','H10İLÇE'),('H1','H2','H11İLÇE')");
            Ekran.Yaz("insert into tbl_semt (sehirkodu,ilcekodu,semtkodu,semtadi) values ('H1','H2','H3','H11SEMT')");
            kategori = Ekran.Yaz("insert into tbl_urunkategori (kategoriad,kategorigoster,kategorisira,paketucret) values (@p0,'Y',0,0)", ad + " Yemek");
            // Prices 30 and 10: one of each totals 40.
            yemek = Ekran.Yaz("insert into tbl_urun (urunad,urunfiyat,urunkategoriid,urungoster,urunsiparis,kampanyaadet) values (@p0,30,@p1,'Y','Y',0)", ad + " Köfte", kategori);
            içecek = Ekran.Yaz("insert into tbl_urun (urunad,urunfiyat,urunkategoriid,urungoster,urunsiparis,kampanyaadet) values (@p0,10,@p1,'Y','Y',0)", ad + " Ayran", kategori);
            eleman = Ekran.Yaz("insert into tbl_eleman (adsoyad,cinsiyet,kasiyer,yonetici,sifre,aktif,sil) values ('Yönetici Sipariş','1','N','Y',@p0,'Y','N')", yönetici);
        }

        /// <summary>
        /// Child rows (addresses, cash details) are deleted before the member and cash rows they
        /// belong to.
        /// </summary>
        public void Dispose()
        {
            Ekran.Yaz("update tbl_ayarprogram set eskistil_urunekle = @p0, smsuyarimesajgoster = @p1, kasiyerkontrol = @p2", Boş(eskiProgram[0]), Boş(eskiProgram[1]), Boş(eskiProgram[2]));
            Ekran.Yaz("update tbl_ayar set onaysms = @p0, onaysmsmetin = @p1, yaziciaktif = @p2, webuye = @p3", Boş(eskiAyar[0]), Boş(eskiAyar[1]), Boş(eskiAyar[2]), Boş(eskiAyar[3]));
            foreach (string u in Ekran.Sorgu("select uyeid from tbl_uye where uyetelefon = @p0", telefon))
            {
                Ekran.Yaz("delete from tbl_uyeadres where uyeid = @p0", u);
                foreach (string k in Ekran.Sorgu("select kasaid from tbl_kasa where uyeid = @p0", u)) Ekran.Yaz("delete from tbl_kasadetay where kasaid = @p0", k);
                Ekran.Yaz("delete from tbl_kasa where uyeid = @p0", u);
            }
            Ekran.Yaz("delete from tbl_uye where uyetelefon = @p0", telefon);
            Ekran.Yaz("delete from tbl_siparisdetay where urunid in (@p0,@p1)", yemek, içecek);
            Ekran.Yaz("delete from tbl_gelensiparis where numara = @p0", telefon);
            Ekran.Yaz("delete from tbl_sms where gsm = @p0", telefon);
            Ekran.Yaz("delete from tbl_urun where urunid in (@p0,@p1)", yemek, içecek);
            Ekran.Yaz("delete from tbl_urunkategori where kategoriid = @p0", kategori);
            Ekran.Yaz("delete from tbl_eleman where elemanid = @p0", eleman);
            Ekran.Yaz("delete from tbl_sehir where sehirkodu in ('H0','H1')");
            Ekran.Yaz("delete from tbl_ilce where sehirkodu = 'H1'");
            Ekran.Yaz("delete from tbl_semt where sehirkodu = 'H1'");
            Ekran.Yaz("delete from tbl_ayaryazici");
        }

        static object Boş(string s) { return s == "" ? null : s; }

        /// <summary>
        /// A waiting TEL call for this test's phone, not yet seen (cagridurum 'N'); returns its id.
        /// </summary>
        long Çağrı()
        {
            return Ekran.Yaz("insert into tbl_gelensiparis (tur,durum,numara,cagridurum,tarihsaat) values ('TEL','BEKLEMEDE',@p0,'N',now())", telefon);
        }

        // The main window's siparis_kontrol_tel for a waiting call.
        static Form_Siparis Aç(long gelensiparisid)
        {
            Form_Siparis f = new Form_Siparis();
            f.gelensiparisid = gelensiparisid.ToString();
            f.siparisid = (string)Ekran.Program("gelensiparisid_siparisid_bul", gelensiparisid.ToString());
            // Opened through the program's form_kontrol rather than Show; DoEvents lets its load
            // handlers run before the caller reads any control.
            Ekran.Program("form_kontrol", f);
            Application.DoEvents();
            return f;
        }

        void Ürünler(Form_Siparis f)
        {
            // Lists the seeded category, then selects each product by its ListView key (the id as
            // text) and raises the left-click handler, which adds one line per product.
            Ekran.Çağır(f, "urun_listele", kategori.ToString());
            foreach (long ürün in new[] { yemek, içecek })
            {
                ListView liste = Ekran.Kontrol<ListView>(f, "listView_urun");
                liste.Items[ürün.ToString()].Selected = true;
                Ekran.Çağır(f, "listView_urun_MouseClick", liste, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }
            Assert.Equal(2, Ekran.Kontrol<ListView>(f, "listView_siparisler").Items.Count);
        }

        [Fact]
        public void A_call_from_a_new_member_with_two_items_is_approved_printed_and_the_member_found_again()
        {
            long çağrı = Çağrı();
            string[] önce = Ekran.Pdfler();
            Ekran.Çalıştır(() =>
            {
                Form_Siparis f = Aç(çağrı);
                Assert.Equal("Form_Siparis", f.Name);
                Assert.Equal(telefon, Ekran.Kontrol<TextBox>(f, "textBox_uyetelefon").Text);
                Ekran.Kontrol<TextBox>(f, "textBox_uyeadsoyad").Text = "Yeni Üye";
                Ekran.Kontrol<ComboBox>(f, "comboBox_sehir").SelectedValue = "H1";
                Ekran.Kontrol<ComboBox>(f, "comboBox_ilce").SelectedValue = "H2";
                Ekran.Kontrol<ComboBox>(f, "comboBox_semt").SelectedValue = "H3";
                Ekran.Kontrol<TextBox>(f, "textBox_adres").Text = "Deneme Sokak 11";
                Ürünler(f);
                // The checks below expect this click alone to save the member, address, order and
                // cash rows, queue the SMS, print the slip and close or hide the screen.
                Ekran.Tıkla(f, "button_siparisonayyazdir");
                Assert.True(f.IsDisposed || !f.Visible);
            });
            Assert.DoesNotContain(Ekran.Mesajlar, m => m.Contains("Exception"));
            string uyeid = Ekran.Sorgu("select uyeid from tbl_uye where uyetelefon = @p0 and uyeadsoyad = 'Yeni Üye'", telefon).Single();
            // Stored upper-cased and returned with the columns joined by '|': "Deneme Sokak 11"
            // becomes "DENEME SOKAK 11".
            Assert.Equal(new[] { "DENEME SOKAK 11|H1|H2|H3" }, Ekran.Sorgu("select adres,sehir,ilce,semt from tbl_uyeadres where uyeid = @p0", uyeid));
            string siparisid = Ekran.Sorgu("select siparisid from tbl_siparis where gelensiparisid = @p0 and onay = 'Y'", çağrı).Single();
            Assert.Equal(2, Ekran.Sorgu("select siparisdetayid from tbl_siparisdetay where siparisid = @p0 and iptal = 'N'", siparisid).Count);
            // One cash row for the order and member, with one detail line per item.
            string kasaid = Ekran.Sorgu("select kasaid from tbl_kasa where siparisid = @p0 and uyeid = @p1", siparisid, uyeid).Single();
            Assert.Equal(2, Ekran.Sorgu("select kasadetayid from tbl_kasadetay where kasaid = @p0", kasaid).Count);
            Assert.Equal(new[] { "ALINDI" }, Ekran.Sorgu("select durum from tbl_gelensiparis where gelensiparisid = @p0", çağrı));
            Assert.StartsWith("Siparisiniz alindi. Tutar 40", Ekran.Sorgu("select mesaj from tbl_sms where gsm = @p0", telefon).Single());
            // Waits up to 30 seconds for a new non-empty PDF and returns its text from pdftotext,
            // or null.
            string fiş = Ekran.YeniPdf(önce);
            Assert.NotNull(fiş);
            Assert.Contains("Köfte", fiş);

            // The same member calls again: found by phone, with the address.
            long çağrı2 = Çağrı();
            Ekran.Çalıştır(() =>
            {
                Form_Siparis f = Aç(çağrı2);
                // Upper-cased the Turkish way: "Yeni Üye" comes back with a dotted İ.
                Assert.Equal("YENİ ÜYE", Ekran.Kontrol<TextBox>(f, "textBox_uyeadsoyad").Text);
                Assert.Equal("DENEME SOKAK 11", Ekran.Kontrol<TextBox>(f, "textBox_adres").Text);   // the one address, filled in
                Assert.Equal("H3", Ekran.Kontrol<ComboBox>(f, "comboBox_semt").SelectedValue);
                Ürünler(f);
                // Approval without printing; the checks after it expect no second member and a
                // second cash row on the same member.
                Ekran.Tıkla(f, "button_siparisonay");
            });
            Assert.DoesNotContain(Ekran.Mesajlar, m => m.Contains("Exception"));
            Assert.Single(Ekran.Sorgu("select uyeid from tbl_uye where uyetelefon = @p0", telefon));
            Assert.Single(Ekran.Sorgu("select siparisid from tbl_siparis where gelensiparisid = @p0 and onay = 'Y'", çağrı2));
            Assert.Equal(2, Ekran.Sorgu("select kasaid from tbl_kasa where uyeid = @p0", uyeid).Count);
        }

        [Fact]
        public void An_approved_order_is_cancelled_with_the_staff_password_printed_and_logged()
        {
            long çağrı = Çağrı();
            Ekran.Çalıştır(() =>
            {
                Form_Siparis f = Aç(çağrı);
                Ekran.Kontrol<TextBox>(f, "textBox_uyeadsoyad").Text = "İptal Üye";
                Ekran.Kontrol<TextBox>(f, "textBox_adres").Text = "İptal Sokak 1";
                Ürünler(f);
                Ekran.Tıkla(f, "button_siparisonay");
            });
            string siparisid = Ekran.Sorgu("select siparisid from tbl_siparis where gelensiparisid = @p0 and onay = 'Y'", çağrı).Single();
            // With cashier control on, the checks below expect button_iptal to ask for a password
            // instead of cancelling at once.
            Ekran.Yaz("update tbl_ayarprogram set kasiyerkontrol = 'Y'");
            // Cleared so the wrong-password message comes first; the PDF list is taken after the
            // approval, which did not print.
            Ekran.Mesajlar.Clear();
            string[] önce = Ekran.Pdfler();
            Ekran.Çalıştır(() =>
            {
                // A TEL row of the order board (Form_AnaSayfa.Siparis_Ac).
                Form_Siparis f = new Form_Siparis { siparisid = siparisid, gelensiparisid = çağrı.ToString() };
                Ekran.Program("form_kontrol", f);
                Application.DoEvents();
                Assert.True(Ekran.Kontrol<Button>(f, "button_iptal").Enabled);
                Ekran.Tıkla(f, "button_iptal");
                TextBox şifre = Ekran.Kontrol<TextBox>(f, "textBox_sifre");
                Assert.True(şifre.Visible);
                şifre.Text = "yanlis";
                // Return submits the password; a wrong one leaves iptal at 'N'.
                Ekran.Çağır(f, "textBox_sifre_KeyDown", şifre, new KeyEventArgs(Keys.Return));
                Assert.Equal("N", Ekran.Sorgu("select iptal from tbl_siparis where siparisid = @p0", siparisid).Single());
                şifre.Text = yönetici;
                // The manager's password cancels: iptal becomes 'Y', the call turns IPTAL, a
                // tbl_raporguvenlik row is logged and a slip is printed.
                Ekran.Çağır(f, "textBox_sifre_KeyDown", şifre, new KeyEventArgs(Keys.Return));
            });
            Assert.Equal("Kullanıcı Şifresi Hatalı", Ekran.Mesajlar.First());
            Assert.Equal(new[] { "Y" }, Ekran.Sorgu("select iptal from tbl_siparis where siparisid = @p0", siparisid));
            Assert.Equal(new[] { "IPTAL" }, Ekran.Sorgu("select durum from tbl_gelensiparis where gelensiparisid = @p0", çağrı));
            Assert.NotEmpty(Ekran.Sorgu("select raporguvenlikid from tbl_raporguvenlik where siparisid = @p0", siparisid));
            string fiş = Ekran.YeniPdf(önce);
            Assert.NotNull(fiş);
            // "TEL SİPARİŞ İPTAL EDİLDİ !": cups-pdf draws İ and Ş as Type 3 glyphs that pdftotext reads back as control characters.
            Assert.Matches("TEL S.PAR.. .PTAL ED.LD. !", fiş);
        }

        [Fact]
        public void Approval_asks_for_items_and_for_a_phone_number()
        {
            long çağrı = Çağrı();
            Ekran.Çalıştır(() =>
            {
                Form_Siparis f = Aç(çağrı);
                // No items: refused with "Hiç Ürün Eklemediniz.", and the screen stays open.
                Ekran.Tıkla(f, "button_siparisonay");
                Assert.True(f.Visible);

                // "Üye Sipariş" from the menu: no call, no number typed.
                f.Close();
                Form_Siparis g = new Form_Siparis();
                Ekran.Program("form_kontrol", g);
                Application.DoEvents();
                Assert.Equal("", Ekran.Kontrol<TextBox>(g, "textBox_uyetelefon").Text);
                Ekran.Kontrol<TextBox>(g, "textBox_adres").Text = "Bir Sokak";
                Ürünler(g);
                // Items and an address but no phone: refused as well.
                Ekran.Tıkla(g, "button_siparisonay");
                Assert.True(g.Visible);
            });
            Assert.Equal(new[] { "Hiç Ürün Eklemediniz.", "Telefon Numarası Giriniz." }, Ekran.Mesajlar);
            // The refused approval made no member with an empty phone.
            Assert.Empty(Ekran.Sorgu("select uyeid from tbl_uye where uyetelefon = ''"));
        }

        [Fact]
        public void A_second_call_while_the_order_screen_is_open_shows_the_call_popup_and_Gordum_marks_it_seen()
        {
            long çağrı = Çağrı();
            Ekran.Çalıştır(() =>
            {
                Form_Siparis f = Aç(çağrı);
                // Opening the screen marks its call seen: cagridurum 'N' becomes 'Y'.
                Assert.Equal(new[] { "Y" }, Ekran.Sorgu("select cagridurum from tbl_gelensiparis where gelensiparisid = @p0", çağrı));
                long ikinci = Çağrı();
                Form_AnaSayfa ana = new Form_AnaSayfa();
                // A new main window's check finds the second, unseen call, and the test expects it
                // to be shown in a Form_Cagri popup.
                Ekran.Çağır(ana, "siparis_kontrol_tel");
                Form_Cagri c = (Form_Cagri)Ekran.Açık("Form_Cagri");
                Assert.NotNull(c);
                Assert.Equal(ikinci.ToString(), c.gelensiparisid);
                // Gordum marks the second call seen and closes the popup.
                Ekran.Tıkla(c, "button_gordum");
                Assert.Equal(new[] { "Y" }, Ekran.Sorgu("select cagridurum from tbl_gelensiparis where gelensiparisid = @p0", ikinci));
                Assert.Null(Ekran.Açık("Form_Cagri"));
                ana.Dispose();
            });
        }
    }
}
