using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // In-house messages (Form_Mesaj) and member groups with their own prices (Form_UyeGrupTanimla).
    [Collection("ekran")]
    public class MesajUyeGrupTests : IDisposable
    {
        readonly long urun;

        public MesajUyeGrupTests()
        {
            Ortam.Ayarla();
            Temizle();
            urun = Ortam.Yaz("insert into tbl_urun (urunad,urunfiyat,urungoster,kampanyaadet) values ('TEST Gözleme',40,'Y',0)");
        }

        public void Dispose() { Temizle(); }

        void Temizle()
        {
            Ortam.Yaz("delete from tbl_mesaj where mesaj like 'TEST %'");
            Ortam.Yaz("delete from tbl_mesaj_yedek where mesaj like 'TEST %'");
            Ortam.Yaz("delete from tbl_kasa where faturaaciklama = 'TEST MESAJ'");
            Ortam.Yaz("delete from tbl_siparis where masagrup = 'Z6'");
            Ortam.Yaz("delete f from tbl_uyegrupfiyat f join tbl_uyegrup g on g.uyegrupid = f.uyegrupid where g.uyegruptanim like 'TEST%'");
            Ortam.Yaz("delete from tbl_uyegrup where uyegruptanim like 'TEST%'");
            Ortam.Yaz("delete from tbl_urun where urunad = 'TEST Gözleme'");
        }

        [Fact]
        public void Message_is_sent_only_with_text_and_a_double_click_opens_its_order()
        {
            long siparis = Ortam.Yaz("insert into tbl_siparis (siparistur,masagrup,iptal,onay,sipariszaman) values ('SALON','Z6','N','Y',now())");
            long kasa = Ortam.Yaz("insert into tbl_kasa (siparisid,siparistur,hareket,faturaaciklama) values (@p0,'SALON','GELIR','TEST MESAJ')", siparis);
            Ortam.Yaz("insert into tbl_mesaj (elemanid,kasaid,mesaj,mesajtarih,mesajgonder) values (0,@p0,'TEST kurye yolda',now(),'N')", kasa);
            Ortam.Yaz("insert into tbl_mesaj_yedek (elemanid,kasaid,mesaj,mesajtarih) values (0,@p0,'TEST dünkü',now() - interval 1 day)", kasa);
            Ortam.Çalıştır(() =>
            {
                Form_Mesaj f = new Form_Mesaj();
                Ortam.Aç(f);
                Ortam.Tıkla(f, "button_mesaj");          // empty
                Ortam.Kontrol<TextBox>(f, "textBox_mesaj").Text = "TEST masa 4 temizlensin";
                Ortam.Tıkla(f, "button_mesaj");
                DataGridView liste = Ortam.Kontrol<DataGridView>(f, "dataGridView_mesaj");
                Assert.Equal("TEST masa 4 temizlensin", liste.Rows[0].Cells["mesaj"].Value.ToString());
                DataGridViewRow satır = liste.Rows.Cast<DataGridViewRow>().First(r => r.Cells["mesaj"].Value.ToString() == "TEST kurye yolda");
                liste.CurrentCell = satır.Cells["mesaj"];
                Ortam.Çağır(f, "dataGridView_mesaj_CellDoubleClick", liste, new DataGridViewCellEventArgs(3, satır.Index));
                Form_HizliSiparis sipariş = Application.OpenForms.OfType<Form_HizliSiparis>().Single();
                Assert.Equal(siparis.ToString(), sipariş.siparisid);

                TabControl sekmeler = Ortam.Kontrol<TabControl>(f, "tabControl_mesaj");
                sekmeler.SelectedTab = sekmeler.TabPages["tabPage_mesajyedek"];
                Application.DoEvents();
                Ortam.Kontrol<DateTimePicker>(f, "dateTimePicker_ilktarih").Value = DateTime.Today.AddDays(-1);
                Ortam.Kontrol<DateTimePicker>(f, "dateTimePicker_ilksaat").Value = DateTime.Today;
                Ortam.Tıkla(f, "button_mesajlistele");
                DataGridView arşiv = Ortam.Kontrol<DataGridView>(f, "dataGridView_mesajyedek");
                Assert.Contains("TEST dünkü", arşiv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["mesaj"].Value?.ToString()));
            });
            Assert.Equal("Mesaj Kısmı Boş Bırakmayınız !", Ortam.Mesajlar[0]);
            Assert.Equal(new[] { "0|Y" }, Ortam.Sorgu("select elemanid,mesajgonder from tbl_mesaj where mesaj = 'TEST masa 4 temizlensin'"));
        }

        [Fact]
        public void Member_group_is_saved_with_discount_bonus_and_a_product_price()
        {
            Ortam.Çalıştır(() =>
            {
                Form_UyeGrupTanimla f = new Form_UyeGrupTanimla();
                Ortam.Aç(f);
                ListView gruplar = Ortam.Kontrol<ListView>(f, "listView_grup");
                gruplar.Items["ekle"].Selected = true;
                Application.DoEvents();
                Ortam.Tıkla(f, "button_kaydet");       // no name
                Ortam.Kontrol<TextBox>(f, "textBox_uyegruptanim").Text = "TESTBAYI";
                Ortam.Kontrol<TextBox>(f, "textBox_iskontoorani").Text = "10";
                Ortam.Kontrol<TextBox>(f, "textBox_bonusorani").Text = "2";
                DataGridView ürünler = Ortam.Kontrol<DataGridView>(f, "dataGridView_urunler");
                DataGridViewRow satır = ürünler.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value?.ToString() == urun.ToString());
                satır.Cells["fiyat"].Value = "35";
                satır.Cells["adetsonra"].Value = "5";
                satır.Cells["adetsonrafiyat"].Value = "30";
                Ortam.Tıkla(f, "button_kaydet");
            });
            Assert.Equal(new[] { "Grup Adı Kısmını Doldurunuz.", "Üye Grup Kaydı Başarıyla Yapıldı." }, Ortam.Mesajlar);
            Assert.Equal(new[] { "TESTBAYI|10|2|35|5|30" }, Ortam.Sorgu("select uyegruptanim,iskontoorani,bonusorani,urunfiyat,urunadetsonra,urunadetsonrafiyat from tbl_uyegrup g join tbl_uyegrupfiyat f on f.uyegrupid = g.uyegrupid where g.uyegruptanim = 'TESTBAYI' and f.urunid = @p0", urun));
        }
    }
}
