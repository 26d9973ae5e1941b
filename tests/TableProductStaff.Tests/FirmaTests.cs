/*
 * Checks the supplier screen from end to end. A product for supplier code 7707 is first posted as
 * JSON to the local test endpoint. The form is then saved twice, and the test asserts the messages
 * shown and the rows left in tbl_firma and tbl_urun. The constructor and Dispose both run the same
 * cleanup, so rows left by an earlier run cannot reach the assertions.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // Firms and suppliers (Form_FirmaTanimlama): a supplier with a code takes its products from urun_al.php of the stand-in (127.0.0.1:8090).
    [Collection("ekran")]
    public class FirmaTests : IDisposable
    {
        public FirmaTests()
        {
            Ekran.Ayarla();
            Temizle();
        }

        public void Dispose() { Temizle(); }

        /// <summary>
        /// Deletes only by the test's fixed supplier code and firm name, so other rows in these
        /// tables are kept.
        /// </summary>
        void Temizle()
        {
            Ekran.Yaz("delete from tbl_urun where tedarikcikod = '7707'");
            Ekran.Yaz("delete from tbl_firma where firmaad = 'TEST TOPTANCI'");
        }

        [Fact]
        public void Supplier_is_saved_only_with_a_name_and_brings_its_products()
        {
            using (WebClient wc = new WebClient())
            {
                wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                // The endpoint must know product 5501 before the form saves, because the final
                // tbl_urun assertion expects the save to have brought it in.
                wc.UploadString("http://127.0.0.1:8090/_tester/urun", "{\"firmaid\":\"7707\",\"urunid\":\"5501\",\"urunkod\":\"12\",\"urunad\":\"TEST Un 50kg\",\"fiyat\":\"900\",\"kategoriid\":\"3\",\"urunkisaaciklama\":\"çuval\",\"aktif\":\"Y\"}");
            }
            Ekran.Çalıştır(() =>
            {
                Form_FirmaTanimlama f = new Form_FirmaTanimlama();
                Ekran.Aç(f);
                Ekran.Kontrol<TextBox>(f, "textBox_tedarikcikod").Text = "7707";
                // This save fills only the code, so it must be refused with the first expected
                // message and write no row.
                Ekran.Tıkla(f, "button_kaydet");      // no name
                Ekran.Kontrol<TextBox>(f, "textBox_firmaad").Text = "TEST TOPTANCI";
                Ekran.Kontrol<TextBox>(f, "textBox_firmatelefon").Text = "02120000000";
                Ekran.Tıkla(f, "button_kaydet");
            });
            Assert.Equal(new[] { "Lütfen Firma Adını Giriniz.", "Firma Kaydı Başarıyla Yapıldı." }, Ekran.Mesajlar);
            // Exactly one row: the refused save wrote nothing, and aktif is Y although the test
            // never sets it.
            Assert.Equal(new[] { "7707|02120000000|Y" }, Ekran.Sorgu("select tedarikcikod,firmatelefon,aktif from tbl_firma where firmaad = 'TEST TOPTANCI'"));
            Assert.Equal(new[] { "5501|TEST Un 50kg|çuval" }, Ekran.Sorgu("select tedurunidweb,urunad,urunaciklama from tbl_urun where tedarikcikod = '7707'"));
        }
    }
}
