/*
 * Drives four screens (members, bulk SMS, register entries and the dealer page). Each test class
 * inserts its own rows in the constructor and in Dispose removes them, or restores the tbl_ayar
 * values it changed. Screens open inside Ekran.Çalıştır, the texts of message boxes they raise
 * collect in Ekran.Mesajlar, which Ayarla clears for each test, and the database is checked once
 * the screen's thread has ended. All classes share the "ekran" collection, so they don't run in
 * parallel with one another.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace Screens.Tests
{
    // Form_UyeTanimla: from "Üye Bul" in Form_Siparis (static uyetelefon set, then shown) and from the "Üye İşlemleri" menu.
    [Collection("ekran")]
    public class UyeTanimlaTests : IDisposable
    {
        /// <summary>
        /// A random ten-digit number starting 59, so the phone lookup is unlikely to match another
        /// member.
        /// </summary>
        readonly string telefon = "59" + new Random().Next(10000000, 99999999).ToString();
        readonly long uyeid, adresid;

        public UyeTanimlaTests()
        {
            Ekran.Ayarla();
            // One member with one address; Dispose deletes both by uyeid.
            uyeid = Ekran.Yaz("insert into tbl_uye (uyetelefon,uyeadsoyad,karaliste,sil) values (@p0,'Ali Test','N','N')", telefon);
            adresid = Ekran.Yaz("insert into tbl_uyeadres (uyeid,adres,aciklama,sil) values (@p0,'Eski Sokak 1','Kapı','N')", uyeid);
        }

        public void Dispose()
        {
            Ekran.Yaz("delete from tbl_uyeadres where uyeid = @p0", uyeid);
            Ekran.Yaz("delete from tbl_uye where uyeid = @p0", uyeid);
        }

        [Fact]
        public void Member_found_by_phone_gets_its_name_and_address_edited()
        {
            Ekran.Çalıştır(() =>
            {
                // uyetelefon is static, so it is set on the class before the screen is created;
                // the screen loads the member found by it and then empties it.
                Form_UyeTanimla.uyetelefon = telefon;
                Form_UyeTanimla f = new Form_UyeTanimla();
                Ekran.Aç(f);
                Assert.Equal("Form_UyeTanimla", f.Name);
                Assert.Equal("", Form_UyeTanimla.uyetelefon);
                Assert.Equal(1, Ekran.Kontrol<DataGridView>(f, "dataGridView_uye").Rows.Count);
                Assert.Equal("Ali Test", Ekran.Kontrol<TextBox>(f, "textBox_uyeadsoyad").Text);

                Ekran.Kontrol<TextBox>(f, "textBox_uyeadsoyad").Text = "Ali Veli";
                Ekran.Tıkla(f, "button_kaydet");

                // The address grid's click handler is called directly for row 0 with a null
                // sender, which loads that address into the edit box.
                Ekran.Çağır(f, "dataGridView_adres_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("Eski Sokak 1", Ekran.Kontrol<TextBox>(f, "textBox_adres").Text);
                Ekran.Kontrol<TextBox>(f, "textBox_adres").Text = "Yeni Sokak 2";
                Ekran.Tıkla(f, "button_adreskaydet");
            });
            // Only the member save shows a message; the address save shows none.
            Assert.Equal(new[] { "Üye Bilgileri Düzenlendi." }, Ekran.Mesajlar);
            // Both saves set guncelle 'Y', and the address keeps its aciklama.
            Assert.Equal(new[] { "Ali Veli|Y" }, Ekran.Sorgu("select uyeadsoyad,guncelle from tbl_uye where uyeid = @p0", uyeid));
            Assert.Equal(new[] { "Yeni Sokak 2|Kapı|Y" }, Ekran.Sorgu("select adres,aciklama,guncelle from tbl_uyeadres where uyeadresid = @p0", adresid));
        }

        [Fact]
        public void Search_by_address_finds_the_member_and_deleting_marks_it_and_its_addresses()
        {
            Ekran.Çalıştır(() =>
            {
                Form_UyeTanimla f = new Form_UyeTanimla();
                Ekran.Aç(f);
                Ekran.Kontrol<TextBox>(f, "textBox_ara_adres").Text = "Eski Sokak";
                Ekran.Kontrol<TextBox>(f, "textBox_ara_adsoyad").Text = "Ali Test";
                // The address and name filters together find this one member.
                Ekran.Tıkla(f, "button_ara");
                Assert.Equal(1, Ekran.Kontrol<DataGridView>(f, "dataGridView_uye").Rows.Count);
                // Deleting sets sil 'Y' on the member and on its addresses rather than removing
                // the rows.
                Ekran.Tıkla(f, "button_sil");
            });
            Assert.Single(Ekran.Mesajlar);
            Assert.Equal(new[] { "Y" }, Ekran.Sorgu("select sil from tbl_uye where uyeid = @p0", uyeid));
            Assert.Equal(new[] { "Y" }, Ekran.Sorgu("select sil from tbl_uyeadres where uyeid = @p0", uyeid));
        }

        [Fact]
        public void Nothing_found_is_told()
        {
            Ekran.Çalıştır(() =>
            {
                Form_UyeTanimla f = new Form_UyeTanimla();
                Ekran.Aç(f);
                // A number no member has, so the grid stays empty and a message tells so.
                Ekran.Kontrol<TextBox>(f, "textBox_ara_telefon").Text = "0000000000001";
                Ekran.Tıkla(f, "button_ara");
                Assert.Equal(0, Ekran.Kontrol<DataGridView>(f, "dataGridView_uye").Rows.Count);
            });
            Assert.Equal(new[] { "Üye Bulunamadı." }, Ekran.Mesajlar);
        }
    }

    // Form_SmsTanimla from the "SMS İşlemleri" menu.
    [Collection("ekran")]
    public class SmsTanimlaTests : IDisposable
    {
        /// <summary>
        /// The saved reklamsms and firmasmsbakiye values, joined with '|', which Dispose puts back.
        /// </summary>
        readonly string eski;
        readonly long[] uyeler;
        readonly string[] telefonlar = { "5901000001", "5901000002", "5901000003" };

        public SmsTanimlaTests()
        {
            Ekran.Ayarla();
            // ifnull turns a null into '' so the split always gives two parts; Dispose turns ''
            // back into null.
            eski = Ekran.Sorgu("select concat(ifnull(reklamsms,''),'|',ifnull(firmasmsbakiye,'')) from tbl_ayar").First();
            Ekran.Yaz("update tbl_ayar set reklamsms = 'Y',firmasmsbakiye = 100");
            // A test city Z9 with two districts, Z1 and Z2.
            Ekran.Yaz("insert into tbl_sehir (sehirkodu,sehiradi) values ('Z9','TESTŞEHİR')");
            Ekran.Yaz("insert into tbl_ilce (sehirkodu,ilcekodu,ilceadi) values ('Z9','Z1','BİRİNCİ'),('Z9','Z2','İKİNCİ')");
            uyeler = telefonlar.Select((t, i) => Ekran.Yaz("insert into tbl_uye (uyetelefon,uyeadsoyad,karaliste,sil) values (@p0,'Sms Test','N','N')", t)).ToArray();
            // Members 0 and 1 live in Z1 and member 2 in Z2, so Z1 finds two members and Z2 one.
            for (int i = 0; i < 3; i++)
                Ekran.Yaz("insert into tbl_uyeadres (uyeid,adres,sehir,ilce,sil) values (@p0,'x','Z9',@p1,'N')", uyeler[i], i < 2 ? "Z1" : "Z2");
            // The tests start with no queued TEST KAMPANYA message.
            Ekran.Yaz("delete from tbl_sms where mesaj like 'TEST KAMPANYA%'");
        }

        public void Dispose()
        {
            string[] e = eski.Split('|');
            Ekran.Yaz("update tbl_ayar set reklamsms = @p0,firmasmsbakiye = @p1", e[0] == "" ? null : e[0], e[1] == "" ? null : e[1]);
            Ekran.Yaz("delete from tbl_sehir where sehirkodu = 'Z9'");
            Ekran.Yaz("delete from tbl_ilce where sehirkodu = 'Z9'");
            foreach (long u in uyeler) { Ekran.Yaz("delete from tbl_uyeadres where uyeid = @p0", u); Ekran.Yaz("delete from tbl_uye where uyeid = @p0", u); }
            Ekran.Yaz("delete from tbl_sms where mesaj like 'TEST KAMPANYA%'");
            Ekran.Yaz("delete from tbl_smsislem where mesaj like 'TEST KAMPANYA%'");
        }

        /// <summary>
        /// The city is chosen and handled before the district; setting SelectedValue in code
        /// doesn't raise SelectionChangeCommitted, so each handler is called directly.
        /// </summary>
        Form_SmsTanimla Aç(string ilce, string mesaj)
        {
            Form_SmsTanimla f = new Form_SmsTanimla();
            Ekran.Aç(f);
            Ekran.Kontrol<ComboBox>(f, "comboBox_sehir").SelectedValue = "Z9";
            Ekran.Çağır(f, "comboBox_sehir_SelectionChangeCommitted", null, EventArgs.Empty);
            Ekran.Kontrol<ComboBox>(f, "comboBox_ilce").SelectedValue = ilce;
            Ekran.Çağır(f, "comboBox_ilce_SelectionChangeCommitted", null, EventArgs.Empty);
            Ekran.Kontrol<RichTextBox>(f, "richTextBox_mesaj").Text = mesaj;
            return f;
        }

        [Fact]
        public void Message_to_one_district_is_queued_and_taken_off_the_balance()
        {
            Ekran.Çalıştır(() =>
            {
                Form_SmsTanimla f = Aç("Z1", "TEST KAMPANYA bugün");
                Assert.Equal("SMS Bakiye : 100", Ekran.Kontrol<Label>(f, "label_smsbakiye").Text);
                Ekran.Tıkla(f, "button_uyebul");
                // The two Z1 members are selected.
                Assert.Equal("Seçilen Üye : 2", Ekran.Kontrol<Label>(f, "label_secilen").Text);
                Ekran.Tıkla(f, "button_gonder");
                // 100 minus 2 messages sent leaves 98 on screen and in tbl_ayar.
                Assert.Equal("SMS Bakiye : 98", Ekran.Kontrol<Label>(f, "label_smsbakiye").Text);
            });
            Assert.Equal(new[] { "2 Üyeye SMS Gönderime Alındı." }, Ekran.Mesajlar);
            // One TOPLU row with both phones joined by a comma, not yet sent.
            Assert.Equal(new[] { "TOPLU|5901000001,5901000002|N" }, Ekran.Sorgu("select tur,gsm,gonderildi from tbl_sms where mesaj like 'TEST KAMPANYA%'"));
            // tbl_smsislem logs the city and district names and the count.
            Assert.Equal(new[] { "TESTŞEHİR|BİRİNCİ|2" }, Ekran.Sorgu("select il,ilce,adet from tbl_smsislem where mesaj like 'TEST KAMPANYA%'"));
            Assert.Equal(new[] { "98" }, Ekran.Sorgu("select firmasmsbakiye from tbl_ayar"));
        }

        [Fact]
        public void Empty_message_and_no_member_queue_nothing()
        {
            Ekran.Çalıştır(() =>
            {
                // An empty message is refused first, and that screen is closed before a second is
                // opened for Z2.
                Form_SmsTanimla f = Aç("Z1", "");
                Ekran.Tıkla(f, "button_gonder");
                f.Close();
                Form_SmsTanimla g = Aç("Z2", "TEST KAMPANYA yok");
                // The Z2 case with textBox_bas at 5 ends in the second message and queues nothing.
                Ekran.Kontrol<TextBox>(g, "textBox_bas").Text = "5";
                Ekran.Tıkla(g, "button_gonder");
            });
            Assert.Equal(new[] { "Mesaj Giriniz.", "Seçime Uygun Üye Bulunamadı." }, Ekran.Mesajlar);
            Assert.Empty(Ekran.Sorgu("select smsid from tbl_sms where mesaj like 'TEST KAMPANYA%'"));
            // With nothing queued, the balance stays 100.
            Assert.Equal(new[] { "100" }, Ekran.Sorgu("select firmasmsbakiye from tbl_ayar"));
        }
    }

    // Form_KasaIslemleri from the "Kasa İşlemleri" menu (yoneticikontrol off).
    [Collection("ekran")]
    public class KasaIslemleriTests : IDisposable
    {
        /// <summary>
        /// The same name serves as order group, payment type name and expense text, so Dispose
        /// finds all of them by it.
        /// </summary>
        readonly string grup = "KASA" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly long odemeid;

        public KasaIslemleriTests()
        {
            Ekran.Ayarla();
            odemeid = Ekran.Yaz("insert into tbl_odemetipi (odemetanim,odemekod,odemesec,odemegizle) values (@p0,'N','Y','N')", grup);
        }

        public void Dispose()
        {
            foreach (string id in Ekran.Sorgu("select siparisid from tbl_siparis where masagrup = @p0", grup))
                Ekran.Yaz("delete from tbl_kasa where siparisid = @p0", id);
            Ekran.Yaz("delete from tbl_siparis where masagrup = @p0", grup);
            Ekran.Yaz("delete from tbl_kasa where faturaaciklama = @p0", grup);
            Ekran.Yaz("delete from tbl_odemetipi where odemeid = @p0", odemeid);
        }

        /// <summary>
        /// Opens a new register screen for each call and strips the label's text and " TL", leaving
        /// the number for double.Parse.
        /// </summary>
        string Toplam()
        {
            string metin = null;
            Ekran.Çalıştır(() =>
            {
                Form_KasaIslemleri f = new Form_KasaIslemleri();
                Ekran.Aç(f);
                Assert.Equal("Form_KasaIslemleri", f.Name);
                metin = Ekran.Kontrol<Label>(f, "label_kasatoplam").Text;
            });
            return metin.Replace("Kasa Toplam : ", "").Replace(" TL", "");
        }

        [Fact]
        public void Till_total_grows_by_two_sales()
        {
            // Only the difference is checked, as tbl_kasa can already hold other rows: 20 + 15 =
            // 35, compared to two decimal places.
            double önce = double.Parse(Toplam());
            foreach (int tutar in new[] { 20, 15 })
            {
                long s = Ekran.Yaz("insert into tbl_siparis (siparistur,masagrup,masano,masadurum,iptal,onay,siparistutar) values ('SALON',@p0,1,'B','N','Y',@p1)", grup, tutar);
                Ekran.Yaz("insert into tbl_kasa (hareket,siparistur,siparisid,siparistutar,geneltutar,odemetipi,odemezaman) values ('GELIR','SALON',@p0,@p1,@p1,@p2,now())", s, tutar, odemeid);
            }
            double sonra = double.Parse(Toplam());
            Assert.Equal(35, sonra - önce, 2);
        }

        [Fact]
        public void Expense_is_entered_and_an_empty_amount_is_refused()
        {
            Ekran.Çalıştır(() =>
            {
                Form_KasaIslemleri f = new Form_KasaIslemleri();
                Ekran.Aç(f);
                // The first click has no amount and is refused; the second saves a GIDER of 12,5
                // with the chosen payment type.
                Ekran.Tıkla(f, "button_kaydet");
                Ekran.Kontrol<RadioButton>(f, "radioButton_gider").Checked = true;
                // The amount is typed with a comma and reads back as 12,5.
                Ekran.Kontrol<TextBox>(f, "textBox_tutar").Text = "12,5";
                Ekran.Kontrol<ComboBox>(f, "comboBox_odemetipi").SelectedValue = odemeid.ToString();
                Ekran.Kontrol<TextBox>(f, "textBox_aciklama").Text = grup;
                Ekran.Tıkla(f, "button_kaydet");
                Assert.Contains(Ekran.Kontrol<DataGridView>(f, "dataGridView_kasa").Rows.Cast<DataGridViewRow>(), r => r.Cells["faturaaciklama"].Value.ToString() == grup);
            });
            Assert.Equal(new[] { "Tutar Giriniz.", "Kasa İşlemi Kaydedildi." }, Ekran.Mesajlar);
            Assert.Equal(new[] { "GIDER|12,5|" + odemeid }, Ekran.Sorgu("select hareket,geneltutar,odemetipi from tbl_kasa where faturaaciklama = @p0", grup));
        }
    }

    // Form_Distributor from the "Bayi Takip" menu.
    [Collection("ekran")]
    public class DistributorTests : IDisposable
    {
        readonly string eski;

        public DistributorTests()
        {
            Ekran.Ayarla();
            // The saved dealer address, '' for null, which Dispose puts back.
            eski = Ekran.Sorgu("select ifnull(distiributorweb,'') from tbl_ayar").First();
        }

        public void Dispose()
        {
            Ekran.Yaz("update tbl_ayar set distiributorweb = @p0", eski == "" ? null : eski);
        }

        [Fact]
        public void Dealer_page_address_is_shown_and_a_missing_one_is_refused()
        {
            // The page address points at the local service on port 8090.
            Ekran.Yaz("update tbl_ayar set distiributorweb = 'http://127.0.0.1:8090/bayi'");
            Ekran.Çalıştır(() =>
            {
                Form_Distributor f = new Form_Distributor();
                Ekran.Aç(f);
                Assert.Equal("Form_Distributor", f.Name);
                // Mono's WebBrowser has no engine here and reports no Url back: the page is accepted and the window stays.
                Assert.False(f.IsDisposed);
                Assert.NotNull(Ekran.Kontrol<WebBrowser>(f, "webBrowser_web"));
            });
            Assert.Empty(Ekran.Mesajlar);

            // With no address the screen shows a message and closes itself while loading.
            Ekran.Yaz("update tbl_ayar set distiributorweb = null");
            Ekran.Çalıştır(() =>
            {
                Form_Distributor f = new Form_Distributor();
                Ekran.Aç(f);
                Assert.True(f.IsDisposed);
            });
            Assert.Equal(new[] { "Geçerli Bir İşlem Değil !" }, Ekran.Mesajlar);
        }
    }
}
