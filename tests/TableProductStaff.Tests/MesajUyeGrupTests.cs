/*
 * Runs the in-house message screen and the member group screen against the shared test database.
 * The constructor clears leftovers and inserts one product for the group price grid to list. Every
 * row the tests make is marked (a TEST prefix, faturaaciklama TEST MESAJ, masagrup Z6, the product
 * name), so Temizle deletes just those rows before and after each test. Each screen runs inside
 * Ekran.Çalıştır, and the texts of its message boxes are collected in Ekran.Mesajlar, which is
 * checked after Çalıştır returns.
 */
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
        /// <summary>
        /// The inserted product's id picks its row in the price grid and its stored group price.
        /// </summary>
        readonly long urun;

        public MesajUyeGrupTests()
        {
            Ekran.Ayarla();
            Temizle();
            urun = Ekran.Yaz("insert into tbl_urun (urunad,urunfiyat,urungoster,kampanyaadet) values ('TEST Gözleme',40,'Y',0)");
        }

        public void Dispose() { Temizle(); }

        void Temizle()
        {
            Ekran.Yaz("delete from tbl_mesaj where mesaj like 'TEST %'");
            Ekran.Yaz("delete from tbl_mesaj_yedek where mesaj like 'TEST %'");
            Ekran.Yaz("delete from tbl_kasa where faturaaciklama = 'TEST MESAJ'");
            Ekran.Yaz("delete from tbl_siparis where masagrup = 'Z6'");
            // Group prices are deleted through the join before their groups, because once the
            // groups are gone the join can no longer reach them.
            Ekran.Yaz("delete f from tbl_uyegrupfiyat f join tbl_uyegrup g on g.uyegrupid = f.uyegrupid where g.uyegruptanim like 'TEST%'");
            Ekran.Yaz("delete from tbl_uyegrup where uyegruptanim like 'TEST%'");
            Ekran.Yaz("delete from tbl_urun where urunad = 'TEST Gözleme'");
        }

        [Fact]
        public void Message_is_sent_only_with_text_and_a_double_click_opens_its_order()
        {
            // The message points at the till row and the till row points at the order. The double
            // click below has to follow this chain to open that order.
            long siparis = Ekran.Yaz("insert into tbl_siparis (siparistur,masagrup,iptal,onay,sipariszaman) values ('SALON','Z6','N','Y',now())");
            long kasa = Ekran.Yaz("insert into tbl_kasa (siparisid,siparistur,hareket,faturaaciklama) values (@p0,'SALON','GELIR','TEST MESAJ')", siparis);
            Ekran.Yaz("insert into tbl_mesaj (elemanid,kasaid,mesaj,mesajtarih,mesajgonder) values (0,@p0,'TEST kurye yolda',now(),'N')", kasa);
            // An archived message dated yesterday, which is looked for on the archive tab.
            Ekran.Yaz("insert into tbl_mesaj_yedek (elemanid,kasaid,mesaj,mesajtarih) values (0,@p0,'TEST dünkü',now() - interval 1 day)", kasa);
            Ekran.Çalıştır(() =>
            {
                Form_Mesaj f = new Form_Mesaj();
                Ekran.Aç(f);
                // A click with the text box empty only gives the warning, and that warning is
                // checked as the first message.
                Ekran.Tıkla(f, "button_mesaj");          // empty
                Ekran.Kontrol<TextBox>(f, "textBox_mesaj").Text = "TEST masa 4 temizlensin";
                Ekran.Tıkla(f, "button_mesaj");
                DataGridView liste = Ekran.Kontrol<DataGridView>(f, "dataGridView_mesaj");
                // The message just sent is expected in row 0 of the list.
                Assert.Equal("TEST masa 4 temizlensin", liste.Rows[0].Cells["mesaj"].Value.ToString());
                DataGridViewRow satır = liste.Rows.Cast<DataGridViewRow>().First(r => r.Cells["mesaj"].Value.ToString() == "TEST kurye yolda");
                liste.CurrentCell = satır.Cells["mesaj"];
                // The handler is called directly with the row's index. CurrentCell is set first,
                // so the grid's current row matches that row.
                Ekran.Çağır(f, "dataGridView_mesaj_CellDoubleClick", liste, new DataGridViewCellEventArgs(3, satır.Index));
                // Single fails if the double click opened no order screen or more than one.
                Form_HizliSiparis sipariş = Application.OpenForms.OfType<Form_HizliSiparis>().Single();
                Assert.Equal(siparis.ToString(), sipariş.siparisid);

                TabControl sekmeler = Ekran.Kontrol<TabControl>(f, "tabControl_mesaj");
                sekmeler.SelectedTab = sekmeler.TabPages["tabPage_mesajyedek"];
                Application.DoEvents();
                // The start date is moved back to yesterday so that the listed range takes in the
                // archived row.
                Ekran.Kontrol<DateTimePicker>(f, "dateTimePicker_ilktarih").Value = DateTime.Today.AddDays(-1);
                Ekran.Kontrol<DateTimePicker>(f, "dateTimePicker_ilksaat").Value = DateTime.Today;
                Ekran.Tıkla(f, "button_mesajlistele");
                DataGridView arşiv = Ekran.Kontrol<DataGridView>(f, "dataGridView_mesajyedek");
                Assert.Contains("TEST dünkü", arşiv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["mesaj"].Value?.ToString()));
            });
            Assert.Equal("Mesaj Kısmı Boş Bırakmayınız !", Ekran.Mesajlar[0]);
            // A sent message is stored with elemanid 0 and mesajgonder Y, while the seeded one has
            // N.
            Assert.Equal(new[] { "0|Y" }, Ekran.Sorgu("select elemanid,mesajgonder from tbl_mesaj where mesaj = 'TEST masa 4 temizlensin'"));
        }

        [Fact]
        public void Member_group_is_saved_with_discount_bonus_and_a_product_price()
        {
            Ekran.Çalıştır(() =>
            {
                Form_UyeGrupTanimla f = new Form_UyeGrupTanimla();
                Ekran.Aç(f);
                ListView gruplar = Ekran.Kontrol<ListView>(f, "listView_grup");
                // The item keyed ekle opens an empty group, and the first save without a name is
                // refused.
                gruplar.Items["ekle"].Selected = true;
                Application.DoEvents();
                Ekran.Tıkla(f, "button_kaydet");       // no name
                Ekran.Kontrol<TextBox>(f, "textBox_uyegruptanim").Text = "TESTBAYI";
                // The discount is typed with a decimal comma and is expected back from the
                // database as 10,5.
                Ekran.Kontrol<TextBox>(f, "textBox_iskontoorani").Text = "10,5";
                Ekran.Kontrol<TextBox>(f, "textBox_bonusorani").Text = "2";
                DataGridView ürünler = Ekran.Kontrol<DataGridView>(f, "dataGridView_urunler");
                // Cell 0 holds the product id, which picks the row of the product inserted by the
                // constructor.
                DataGridViewRow satır = ürünler.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value?.ToString() == urun.ToString());
                // These three cells should be stored as urunfiyat, urunadetsonra and
                // urunadetsonrafiyat in the group's price row, and the final query checks them.
                satır.Cells["fiyat"].Value = "35";
                satır.Cells["adetsonra"].Value = "5";
                satır.Cells["adetsonrafiyat"].Value = "30";
                Ekran.Tıkla(f, "button_kaydet");
            });
            Assert.Equal(new[] { "Grup Adı Kısmını Doldurunuz.", "Üye Grup Kaydı Başarıyla Yapıldı." }, Ekran.Mesajlar);
            Assert.Equal(new[] { "TESTBAYI|10,5|2|35|5|30" }, Ekran.Sorgu("select uyegruptanim,iskontoorani,bonusorani,urunfiyat,urunadetsonra,urunadetsonrafiyat from tbl_uyegrup g join tbl_uyegrupfiyat f on f.uyegrupid = g.uyegrupid where g.uyegruptanim = 'TESTBAYI' and f.urunid = @p0", urun));
        }

        [Fact]
        public void Deleting_a_group_leaves_one_set_of_price_columns()
        {
            long grup = Ekran.Yaz("insert into tbl_uyegrup (uyegruptanim,iskontoorani,bonusorani) values ('TESTSIL',0,0)");
            Ekran.Çalıştır(() =>
            {
                Form_UyeGrupTanimla f = new Form_UyeGrupTanimla();
                Ekran.Aç(f);
                ListView gruplar = Ekran.Kontrol<ListView>(f, "listView_grup");
                DataGridView ürünler = Ekran.Kontrol<DataGridView>(f, "dataGridView_urunler");
                // The column count before any group is selected is the baseline for the check
                // below.
                int sütunlar = ürünler.Columns.Count;
                // A group is selected first, then cleared, and then sil deletes it. Afterwards the
                // grid must have the same number of columns as at the start.
                gruplar.Items[grup.ToString()].Selected = true;
                Application.DoEvents();
                gruplar.SelectedItems.Clear();
                gruplar.Items["sil"].Selected = true;
                Application.DoEvents();
                Assert.Equal(sütunlar, ürünler.Columns.Count);
            });
            // After sil the group's row is gone from the database.
            Assert.Empty(Ekran.Sorgu("select uyegrupid from tbl_uyegrup where uyegrupid = @p0", grup));
        }
    }
}
