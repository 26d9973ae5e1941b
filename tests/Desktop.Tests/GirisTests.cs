using System;
using System.Linq;
using System.Windows.Forms;
using CaltaNix;
using Xunit;
using ZalreTix;

namespace Desktop.Tests
{
    // The login path as the program opens it: Form_Basla opens CyvaTra.Form_Giris, whose sign-in (islem=firma_giris at the
    // stand-in) opens Form_FirmaSec (no firm chosen yet) or the staff login Form_KullaniciGiris; the staff login opens the main
    // window for the cashier whose password was typed. The manager gate Form_YoneticiGiris stands before the menus of the main
    // window when tbl_ayarprogram.yoneticikontrol='Y'.
    public class GirisTests : IDisposable
    {
        /// <summary>
        /// The number is "55" plus eight digits, ten characters in all. Its last four digits build
        /// the firm ids: for example 5512345678 gives firmaid 775678 and uyeid 885678.
        /// </summary>
        readonly string gsm = "55" + new Random().Next(10000000, 99999999);
        /// <summary>
        /// The password is "k" plus six hex characters. The manager gets the same text with "y"
        /// appended, so the two passwords never match.
        /// </summary>
        readonly string sifre = "k" + Guid.NewGuid().ToString("N").Substring(0, 6);
        readonly CodeTool tool = new CodeTool();
        /// <summary>
        /// Both switches are kept as text joined by "|", with NULL stored as "". Dispose turns ""
        /// back into NULL.
        /// </summary>
        readonly string[] eski;
        /// <summary>
        /// These are the ids of the inserted staff rows as Ekran.Yaz returns them. The cashier
        /// login is checked against them, and Dispose deletes by them.
        /// </summary>
        readonly long kasiyer, yonetici;

        public GirisTests()
        {
            Ekran.Ayarla();
            eski = Ekran.Sorgu("select concat(ifnull(kasiyerkontrol,''),'|',ifnull(yoneticikontrol,'')) from tbl_ayarprogram").First().Split('|');
            Ekran.Yaz("update tbl_ayar set firmaaktif = 'Y'");
            kasiyer = Ekran.Yaz("insert into tbl_eleman (adsoyad,cinsiyet,kasiyer,yonetici,sifre,aktif,sil) values ('Kasiyer Test','1','Y','N',@p0,'Y','N')", sifre);
            yonetici = Ekran.Yaz("insert into tbl_eleman (adsoyad,cinsiyet,kasiyer,yonetici,sifre,aktif,sil) values ('Yönetici Test','1','N','Y',@p0,'Y','N')", sifre + "y");
            Ekran.Tester("firma", "{\"firmaid\":\"77" + gsm.Substring(6) + "\",\"uyeid\":\"88" + gsm.Substring(6) + "\",\"kgsm\":\"" + gsm + "\",\"ksifre\":\"" + sifre + "\",\"adi\":\"Giriş Test\",\"firmaaktif\":\"Y\"}");
            // Login is reset to 0 and auto login is turned off, so Form_Giris waits for typed
            // credentials. Dispose resets the same two values.
            tool.Registry("login", "0");
            tool.Registry("otogiris", "Unchecked");
        }

        public void Dispose()
        {
            // Columns that were NULL before the test get NULL again rather than an empty string.
            Ekran.Yaz("update tbl_ayarprogram set kasiyerkontrol = @p0, yoneticikontrol = @p1", eski[0] == "" ? null : eski[0], eski[1] == "" ? null : eski[1]);
            Ekran.Yaz("delete from tbl_eleman where elemanid in (@p0,@p1)", kasiyer, yonetici);
            tool.Registry("login", "0");
            tool.Registry("otogiris", "Unchecked");
        }

        /// <summary>
        /// Opens Form_Giris as a first login (TekrarGiriş false) and gives it 300 ms to load. It
        /// then types the phone and password and clicks, returning the form so that callers can
        /// check it stayed visible.
        /// </summary>
        CyvaTra.Form_Giris Giriş(string gsm, string sifre)
        {
            CyvaTra.Form_Giris f = new CyvaTra.Form_Giris { TekrarGiriş = false };
            Ekran.Aç(f);
            Ekran.Bekle(300);
            Ekran.Kontrol<TextBox>(f, "textBox_kgsm").Text = gsm;
            Ekran.Kontrol<TextBox>(f, "textBox_sifre").Text = sifre;
            Ekran.Tıkla(f, "button_giris");
            return f;
        }

        [Fact]
        public void Firm_login_with_the_right_password_opens_the_staff_login()
        {
            // With a firmaid present, a successful sign-in goes to the staff login. The next test
            // empties it to reach the firm choice instead.
            tool.Registry("firmaid", "7001");
            Ekran.Çalıştır(() =>
            {
                Giriş(gsm, sifre);
                Assert.NotNull(Ekran.Açık("Form_KullaniciGiris"));
            });
            Assert.Equal("Başarılı Bir Şekilde Giriş Yaptınız.", Ekran.Mesajlar.First());
            Assert.Equal("1", tool.Registry("login"));
            Assert.Equal("88" + gsm.Substring(6), tool.Registry("uyeid"));
            Assert.Equal(gsm, tool.Registry("kgsm"));
        }

        [Fact]
        public void Firm_login_without_a_chosen_firm_opens_the_firm_choice()
        {
            // The finally block puts 7001 back, so later tests still find a chosen firm even if
            // this one fails.
            tool.Registry("firmaid", "");
            try
            {
                Ekran.Çalıştır(() =>
                {
                    Giriş(gsm, sifre);
                    Assert.NotNull(Ekran.Açık("Form_FirmaSec"));
                    Assert.Null(Ekran.Açık("Form_KullaniciGiris"));
                });
            }
            finally { tool.Registry("firmaid", "7001"); }
        }

        [Fact]
        public void Firm_login_with_a_wrong_password_is_refused()
        {
            tool.Registry("firmaid", "7001");
            Ekran.Çalıştır(() =>
            {
                CyvaTra.Form_Giris f = Giriş(gsm, "yanlis");
                Assert.Null(Ekran.Açık("Form_KullaniciGiris"));
                Assert.True(f.Visible);
            });
            Assert.Equal(new[] { "Yanlış Giriş Yaptınız" }, Ekran.Mesajlar);
            Assert.Equal("0", tool.Registry("login"));
            Assert.NotEqual("yanlis", tool.Registry("sifre"));   // kept only once the web service accepts it
        }

        [Fact]
        public void Staff_login_with_the_right_password_opens_the_main_window_for_that_cashier()
        {
            Ekran.Çalıştır(() =>
            {
                Form_KullaniciGiris f = new Form_KullaniciGiris();
                // form_kontrol shows the form the way the program does, instead of calling Show
                // directly.
                Ekran.Program("form_kontrol", f);
                Ekran.Kontrol<TextBox>(f, "textBox_sifre").Text = sifre;
                Ekran.Tıkla(f, "button_giris");
                Assert.NotNull(Ekran.Açık("Form_AnaSayfa"));
                Assert.False(f.Visible);
            });
            // The static elemanid holds the staff row whose password matched, here the cashier
            // added by the constructor.
            Assert.Equal(kasiyer.ToString(), Form_AnaSayfa.elemanid);
        }

        [Fact]
        public void Staff_login_with_a_wrong_password_is_refused()
        {
            Ekran.Çalıştır(() =>
            {
                Form_KullaniciGiris f = new Form_KullaniciGiris();
                Ekran.Program("form_kontrol", f);
                Ekran.Kontrol<TextBox>(f, "textBox_sifre").Text = sifre + "x";
                Ekran.Tıkla(f, "button_giris");
                Assert.Null(Ekran.Açık("Form_AnaSayfa"));
                // A refused password clears the box, and the main window stays closed.
                Assert.Equal("", Ekran.Kontrol<TextBox>(f, "textBox_sifre").Text);
            });
            Assert.Equal(new[] { "Yanlış Giriş Yaptınız" }, Ekran.Mesajlar);
        }

        [Fact]
        public void Without_a_cashier_with_a_password_the_login_tells_it_and_opens_the_main_window()
        {
            // Form_Giris (auto login) when cashier passwords are on but no active cashier has one.
            var şifreliler = Ekran.Sorgu("select elemanid, sifre from tbl_eleman where kasiyer = 'Y' and sil = 'N' and aktif = 'Y' and sifre is not null").Select(s => s.Split('|')).ToList();
            // Every active cashier loses its password, so no cashier has one. The pairs saved
            // above are written back in finally.
            Ekran.Yaz("update tbl_eleman set sifre = null where kasiyer = 'Y' and sil = 'N' and aktif = 'Y'");
            Ekran.Yaz("update tbl_ayarprogram set kasiyerkontrol = 'Y'");
            Ekran.Yaz("update tbl_ayar set vergibilgidoldur = 'N'");
            // With auto login checked, Form_Giris signs in without typed credentials. Together
            // with kasiyerkontrol 'Y' and no passworded cashier, this reaches the message asserted
            // below.
            tool.Registry("otogiris", "Checked");
            try
            {
                Ekran.Çalıştır(() =>
                {
                    CyvaTra.Form_Giris f = new CyvaTra.Form_Giris { TekrarGiriş = false };
                    Ekran.Aç(f);
                    Ekran.Bekle(1000);
                    Assert.NotNull(Ekran.Açık("Form_AnaSayfa"));
                    Assert.Null(Ekran.Açık("Form_KullaniciGiris"));
                });
                Assert.Contains("Sistemde Kayıtlı Şifresi Olan Kasiyer Bulunamadı !", Ekran.Mesajlar);
                // The main window opens for the first active cashier in the order the query
                // returns them.
                Assert.Equal(Ekran.Sorgu("select elemanid from tbl_eleman where kasiyer = 'Y' and sil = 'N' and aktif = 'Y'").First(), Form_AnaSayfa.elemanid);
            }
            finally
            {
                foreach (var s in şifreliler) Ekran.Yaz("update tbl_eleman set sifre = @p0 where elemanid = @p1", s[1], s[0]);
            }
        }

        [Fact]
        public void Manager_gate_opens_the_form_named_by_islem_with_the_right_password()
        {
            Ekran.Yaz("update tbl_ayarprogram set yoneticikontrol = 'Y'");
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa ana = new Form_AnaSayfa();
                // The menu handler is called by name. With yoneticikontrol 'Y', the gate opens
                // instead of the target form, and its islem names that form.
                Ekran.Çağır(ana, "ToolStripMenuItem_elemanTanımla_Click", null, EventArgs.Empty);
                Form_YoneticiGiris f = (Form_YoneticiGiris)Ekran.Açık("Form_YoneticiGiris");
                Assert.Equal("Form_ElemanTanimla", f.islem);
                Assert.Null(Ekran.Açık("Form_ElemanTanimla"));
                // The manager's password is the cashier's with "y" appended. It opens the named
                // form and closes the gate.
                Ekran.Kontrol<TextBox>(f, "textBox_sifre").Text = sifre + "y";
                Ekran.Tıkla(f, "button_giris");
                Assert.NotNull(Ekran.Açık("Form_ElemanTanimla"));
                Assert.Null(Ekran.Açık("Form_YoneticiGiris"));
                ana.Dispose();
            });
            Assert.Empty(Ekran.Mesajlar);
        }

        [Fact]
        public void Manager_gate_refuses_a_wrong_password_and_a_cashier_password()
        {
            Ekran.Yaz("update tbl_ayarprogram set yoneticikontrol = 'Y'");
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa ana = new Form_AnaSayfa();
                Ekran.Çağır(ana, "raporlarToolStripMenuItem_Click", null, EventArgs.Empty);
                Form_YoneticiGiris f = (Form_YoneticiGiris)Ekran.Açık("Form_YoneticiGiris");
                Assert.Equal("Form_Raporlama", f.islem);
                // One unknown password and the cashier's own, whose row has yonetici 'N', are both
                // refused, so the gate stays open.
                foreach (string yanlış in new[] { "yanlis", sifre })
                {
                    Ekran.Kontrol<TextBox>(f, "textBox_sifre").Text = yanlış;
                    Ekran.Tıkla(f, "button_giris");
                }
                Assert.Null(Ekran.Açık("Form_Raporlama"));
                Assert.NotNull(Ekran.Açık("Form_YoneticiGiris"));
                ana.Dispose();
            });
            // Each refused try adds one message, so two tries give two identical messages.
            Assert.Equal(new[] { "Yanlış Giriş Yaptınız", "Yanlış Giriş Yaptınız" }, Ekran.Mesajlar);
        }
    }
}
