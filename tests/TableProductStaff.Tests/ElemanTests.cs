using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // Staff (Form_ElemanTanimla): add, edit, soft-delete, roles, shift, the waiter QR.
    [Collection("ekran")]
    public class ElemanTests : IDisposable
    {
        readonly long mesai;

        public ElemanTests()
        {
            Ortam.Ayarla();
            Ortam.Yaz("delete from tbl_eleman where adsoyad like 'TEST GARSON%'");
            mesai = Ortam.Yaz("insert into tbl_mesai (mesaiadi) values ('TEST SABAH')");
        }

        public void Dispose()
        {
            Ortam.Yaz("delete from tbl_eleman where adsoyad like 'TEST GARSON%'");
            Ortam.Yaz("delete from tbl_mesai where mesaiid = @p0", mesai);
        }

        static void Tıkla(Form f, string ad)
        {
            ListView liste = Ortam.Kontrol<ListView>(f, "listView_eleman");
            liste.SelectedItems.Clear();
            liste.Items[ad].Selected = true;
            Ortam.Çağır(f, "listView_eleman_MouseClick", liste, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        [Fact]
        public void Waiter_is_added_with_a_password_edited_given_a_shift_shown_as_QR_and_soft_deleted()
        {
            string id = null;
            Ortam.Çalıştır(() =>
            {
                Form_ElemanTanimla f = new Form_ElemanTanimla();
                Ortam.Aç(f);
                Tıkla(f, "ekle");
                Ortam.Kontrol<TextBox>(f, "textBox_adsoyad").Text = "TEST GARSON ALİ";
                Ortam.Kontrol<RadioButton>(f, "radioButton_erkek").Checked = true;
                Ortam.Kontrol<CheckBox>(f, "checkBox_garson").Checked = true;
                Ortam.Tıkla(f, "button_kaydet");          // waiter with no password
                Ortam.Kontrol<TextBox>(f, "textBox_sifre").Text = "55";
                Ortam.Tıkla(f, "button_kaydet");
                id = Ortam.Sorgu("select elemanid from tbl_eleman where adsoyad = 'TEST GARSON ALİ'").Single();

                Tıkla(f, id);
                Assert.Equal("DÜZENLE", Ortam.Kontrol<Button>(f, "button_kaydet").Text);
                Ortam.Kontrol<TextBox>(f, "textBox_ceptel").Text = "5321234567";
                Ortam.Tıkla(f, "button_kaydet");

                Ortam.Çağır(f, "Eleman_Mesai_Ayarı");   // as when the screen is opened again
                DataGridView mesailer = Ortam.Kontrol<DataGridView>(f, "dataGridView_elemanmesai");
                DataGridViewRow satır = mesailer.Rows.Cast<DataGridViewRow>().First(r => r.Cells["elemanid"].Value.ToString() == id);
                Ortam.Çağır(f, "dataGridView_elemanmesai_CellContentClick", mesailer, new DataGridViewCellEventArgs(mesailer.Columns[mesai + "CheckBoxColumn"].Index, satır.Index));

                Ortam.Yaz("update tbl_eleman set elemanidweb = '9001' where elemanid = @p0", id);
                Ortam.Tıkla(f, "button_Barkod");
                Form qr = Application.OpenForms.Cast<Form>().Single(x => x.Text == "Garson Barkod");
                Assert.NotNull(((PictureBox)qr.Controls["pictureBox"]).Image);

                Tıkla(f, id);
                Tıkla(f, "sil");
            });
            Assert.Equal(new[] { "Lütfen Şifre Tanımlayınız.", "Personel Kaydı Başarıyla Yapıldı.", "Personel Başarıyla Düzenlendi.", "TEST GARSON ALİ Personeli Silmek İstediğinize Emin Misinisiz ?" },
                Ortam.Mesajlar);
            Assert.Equal(new[] { "Y|N|55|5321234567|Y|N|" + mesai }, Ortam.Sorgu("select garson,kasiyer,sifre,ceptel,sil,aktif,mesaiid from tbl_eleman where elemanid = @p0", id));
        }
    }
}
