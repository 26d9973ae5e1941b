/*
 * Adds one account of each of four types through Form_EntegrasyonAyar, then opens three of them
 * from the list and pulls their menus, checking the messages shown, the saved accounts and the
 * pulled products. The constructor loads fixed responses with ŞemaFixture.Standin whose user
 * names, ids and product names all start with the random prefix ad, so the queries match only this
 * run's rows. Giriş fills the type, user and password fields and clicks the login button. All form
 * work runs inside Ekran.Çalıştır, and its messages collect in Ekran.Mesajlar.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace ReportSettings.Tests
{
    // Platform accounts (Form_EntegrasyonAyar): each type is added by logging in to the stand-in (/yemeksepeti/, /getir/,
    // /trendyol/, 1001Giriş of /1001/islem.php), then its menu is pulled into tbl_entegrasyonkategori / tbl_entegrasyonurun.
    [Collection("rapor")]
    public class EntegrasyonTests
    {
        /// <summary>
        /// The N format gives 32 hex digits with no dashes; the first six form a short prefix, e.g.
        /// E3f9a1c.
        /// </summary>
        readonly string ad = "E" + Guid.NewGuid().ToString("N").Substring(0, 6);

        public EntegrasyonTests()
        {
            // Cleared so the ordered message list compared below holds only this test's messages.
            Ekran.Mesajlar.Clear();
            ŞemaFixture.Standin("yshesap", "{\"UserName\":\"" + ad + "ys\",\"Password\":\"p1\",\"CatalogName\":\"TR_ISTANBUL\",\"CategoryName\":\"" + ad + "\",\"DisplayName\":\"" + ad + " YS\"}");
            ŞemaFixture.Standin("ysurun", "{\"Id\":\"" + ad + "1\",\"UserName\":\"" + ad + "ys\",\"Name\":\"" + ad + " Döner\",\"Title\":\"Dönerler\",\"Price\":\"80\",\"Description\":\"\"}");
            ŞemaFixture.Standin("gyhesap", "{\"restaurantId\":\"" + ad + "gy\",\"appSecretKey\":\"" + ad + "app\",\"restaurantSecretKey\":\"" + ad + "rest\",\"name\":\"" + ad + " GY\",\"status\":100}");
            ŞemaFixture.Standin("gyurun", "{\"id\":\"" + ad + "2\",\"restaurantId\":\"" + ad + "gy\",\"categoryId\":\"" + ad + "k\",\"categoryName\":\"Pideler\",\"name\":\"" + ad + " Pide\",\"price\":60,\"description\":\"\"}");
            ŞemaFixture.Standin("tyhesap", "{\"supplierId\":\"" + ad + "ty\",\"apiKey\":\"k\",\"apiSecret\":\"s\"}");
            ŞemaFixture.Standin("tyrestoran", "{\"id\":\"" + ad + "r\",\"supplierId\":\"" + ad + "ty\",\"name\":\"" + ad + " TY\",\"workingStatus\":\"OPEN\",\"email\":\"ty@ornek.example\"}");
            ŞemaFixture.Standin("tyurun", "{\"id\":\"" + ad + "3\",\"restaurantId\":\"" + ad + "r\",\"section\":\"Kebaplar\",\"name\":\"" + ad + " Kebap\",\"sellingPrice\":120,\"description\":\"\"}");
            ŞemaFixture.Standin("binbirhesap", "{\"firmaid\":\"" + ad + "bb\",\"entegrasyonuser\":\"" + ad + "5550\",\"entegrasyonpass\":\"p4\",\"firmaad\":\"" + ad + " 1001\"}");
            ŞemaFixture.Standin("binbirurun", "{\"firmaid\":\"" + ad + "bb\",\"kategoriid\":\"" + ad + "k4\",\"kategoriad\":\"Çorbalar\",\"urunid\":\"" + ad + "4\",\"urunad\":\"" + ad + " Çorba\",\"urunfiyat\":\"40\",\"urunaciklama\":\"\"}");
        }

        static void Giriş(Form_EntegrasyonAyar f, string tür, string kullanıcı, string şifre)
        {
            Ekran.Kontrol<ComboBox>(f, "comboBox_entegrasyontur").SelectedItem = tür;
            Ekran.Kontrol<TextBox>(f, "textBox_entegrasyonuser").Text = kullanıcı;
            Ekran.Kontrol<TextBox>(f, "textBox_entegrasyonpass").Text = şifre;
            Ekran.Tıkla(f, "button_entegrasyon_giris");
        }

        [Fact]
        public void An_account_of_each_type_logs_in_and_its_menu_is_pulled()
        {
            Ekran.Çalıştır(() =>
            {
                Form_EntegrasyonAyar f = new Form_EntegrasyonAyar();
                Ekran.Aç(f);
                Giriş(f, "YemekSepeti", ad + "ys", "yanlış");   // the mistake: a wrong password is refused and nothing is kept
                Giriş(f, "YemekSepeti", ad + "ys", "p1");
                Giriş(f, "GetirYemek", ad + "app", ad + "rest");
                // The password k:s pairs the apiKey k and apiSecret s of the tyhesap response.
                Giriş(f, "TrendyolYemek", ad + "ty", "k:s");
                Giriş(f, "1001Sipariş", ad + "5550", "p4");
                DataGridView liste = Ekran.Kontrol<DataGridView>(f, "dataGridView_entegrasyonliste");
                foreach (string tür in new[] { "YemekSepeti", "GetirYemek", "1001Sipariş" })
                {
                    // max(entegrasyonid) picks the newest row of the type, which is the one just
                    // added.
                    string id = Ekran.Sorgu("select max(entegrasyonid) from tbl_ayarentegrasyon where entegrasyontur = @p0", tür)[0];
                    DataGridViewRow satır = liste.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["entegrasyonid"].Value.ToString() == id);
                    liste.CurrentCell = satır.Cells["entegrasyontur"];
                    // CurrentCell is set first, then the double-click handler is called with
                    // column 1, this row's index and a two-click left-button event.
                    Ekran.Çağır(f, "dataGridView_entegrasyonliste_CellMouseDoubleClick", liste, new DataGridViewCellMouseEventArgs(1, satır.Index, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                    Ekran.Tıkla(f, "button_entegrasyon_urun");
                }
            });
            // Assert.Equal compares the lists item by item, so the refused login's message must
            // come first and the four saves must follow in login order.
            Assert.Equal(new[] { "YemekSepeti Giriş Bilgileri Hatalı !", "YemekSepeti Kayıt Başarıyla Yapıldı", "GetirYemek Kayıt Başarıyla Yapıldı",
                "TrendyolYemek Kayıt Başarıyla Yapıldı", "1001Sipariş Kayıt Başarıyla Yapıldı" }, Ekran.Mesajlar);
            // Results are ordered by entegrasyontur, so the expected list is alphabetical; a
            // single YemekSepeti row shows the wrong password saved nothing.
            Assert.Equal(new[] { "1001Sipariş|" + ad + "5550", "GetirYemek|" + ad + "app", "TrendyolYemek|" + ad + "ty", "YemekSepeti|" + ad + "ys" },
                Ekran.Sorgu("select entegrasyontur,entegrasyonuser from tbl_ayarentegrasyon where entegrasyonuser like @p0 order by entegrasyontur", ad + "%"));
            // Each product name carries the ad prefix, so a match proves that this run pulled it.
            foreach (string ürün in new[] { " Döner", " Pide", " Kebap", " Çorba" })
                Assert.NotEmpty(Ekran.Sorgu("select entegrasyonurunid from tbl_entegrasyonurun where productname = @p0", ad + ürün));
        }
    }
}
