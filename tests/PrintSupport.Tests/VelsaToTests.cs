/*
 * Checks that Sorgu.Yazdir_Islem prints flagged orders and clears their flags, reading the printed
 * text with Önce before the run and YeniPdf after it. The constructor clears yazdir and
 * adisyon_yazdir on every order, so only the order a test inserts is pending, enables printing and
 * leaves one printer row named PDF with one copy. Sipariş inserts a table order with the chosen
 * flag set to Y and a single detail line still marked unprinted.
 */
using Xunit;
using static PrintSupport.Tests.Ortak;

namespace PrintSupport.Tests
{
    // 014 VelsaTo: its start runs Sorgu.Yazdir_Islem on a timer; the receipt printer is cups-pdf's "PDF" (see README).
    [Collection("PrintSupport")]
    public class VelsaToTests
    {
        /// <summary>
        /// A field initializer, so every test gets a new instance before the constructor body runs.
        /// </summary>
        object sorgu = Yeni("VelsaTo", "VelsaTo.Sorgu");

        public VelsaToTests()
        {
            Sql("update tbl_siparis set yazdir = 'N', adisyon_yazdir = 'N'");
            Sql("update tbl_ayar set yaziciaktif = 'Y', firmaad = 'Deneme Lokanta', firmatel = '2125550100'");
            Sql("delete from tbl_ayaryazici");
            Sql("insert into tbl_ayaryazici (yazibicim,yaziboyut,yaziciad,yazicikasa,yazikopya,yazisolbosluk,yaziustbosluk) values ('80mm',0,'PDF','Y',1,0,0)");
        }

        string Sipariş(string bayrak, string ürün)
        {
            // bayrak is concatenated into the column list, so it must be a column name, yazdir or
            // adisyon_yazdir.
            string id = Sql("insert into tbl_siparis (siparistur,siparistutar,sipariszaman,masadurum,masagrup,masano," + bayrak + ") values ('MASA',40,now(),'D','7',4,'Y')");
            Sql("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,adet,fiyat,yazildi,iptal) values (@p0,1,@p1,2,20,'N','N')", id, ürün);
            return id;
        }

        [Fact]
        public void Siparis_yazdirilir_ve_isaretlenir()
        {
            string id = Sipariş("yazdir", "Lahmacun");
            string[] önce = Önce();
            Çalıştır(sorgu, "Yazdir_Islem");
            string pdf = YeniPdf(önce);
            Assert.Contains("S. No : " + id, pdf);
            Assert.Contains("Lahmacun", pdf);
            Assert.Equal("N", Sql("select yazdir from tbl_siparis where siparisid = @p0", id));
            Assert.Equal("Y", Sql("select yazildi from tbl_siparisdetay where siparisid = @p0", id));
        }

        [Fact]
        public void Adisyon_yazdirilir_ve_bayrak_kalkar()
        {
            string id = Sipariş("adisyon_yazdir", "Ayran");
            string[] önce = Önce();
            Çalıştır(sorgu, "Yazdir_Islem");
            string pdf = YeniPdf(önce);
            Assert.Contains("Ayran", pdf);
            Assert.Contains("M.Tutar", pdf);
            Assert.Equal("N", Sql("select adisyon_yazdir from tbl_siparis where siparisid = @p0", id));
            Assert.Equal("Y", Sql("select adisyon from tbl_siparis where siparisid = @p0", id));
        }

        [Fact]
        public void Yazdirilacak_yoksa_bir_sey_basilmaz()
        {
            string[] önce = Önce();
            // Invoked directly rather than through Çalıştır; with no flagged order, YeniPdf is
            // expected to return an empty string.
            sorgu.GetType().GetMethod("Yazdir_Islem").Invoke(sorgu, null);   // returns quietly
            Assert.Equal("", YeniPdf(önce, 1, 5));
        }
    }
}
