/*
 * Takes the staff screen through its save, edit, shift, QR and delete paths by setting controls
 * and calling the form's handlers, then checks the collected messages and the tbl_eleman rows read
 * back through Ekran.Sorgu. The constructor removes leftovers named TEST GARSON and inserts a test
 * shift; Dispose removes both. Ekran.Yaz returns the new id for an insert, which is how the shift
 * and manager ids are obtained.
 */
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
        /// <summary>
        /// Id of the TEST SABAH shift; the shift grid's checkbox column is named from it, and the
        /// saved mesaiid must equal it.
        /// </summary>
        readonly long mesai;

        public ElemanTests()
        {
            Ekran.Ayarla();
            Ekran.Yaz("delete from tbl_eleman where adsoyad like 'TEST GARSON%'");
            mesai = Ekran.Yaz("insert into tbl_mesai (mesaiadi) values ('TEST SABAH')");
        }

        public void Dispose()
        {
            Ekran.Yaz("delete from tbl_eleman where adsoyad like 'TEST GARSON%'");
            Ekran.Yaz("delete from tbl_mesai where mesaiid = @p0", mesai);
        }

        /// <summary>
        /// Selects the list item keyed by ad (an elemanid, or the ekle and sil items) and calls the
        /// MouseClick handler directly, since setting Selected in code does not raise a mouse
        /// click.
        /// </summary>
        static void Tıkla(Form f, string ad)
        {
            ListView liste = Ekran.Kontrol<ListView>(f, "listView_eleman");
            liste.SelectedItems.Clear();
            liste.Items[ad].Selected = true;
            Ekran.Çağır(f, "listView_eleman_MouseClick", liste, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        [Fact]
        public void Waiter_is_added_with_a_password_edited_given_a_shift_shown_as_QR_and_soft_deleted()
        {
            string id = null;
            Ekran.Çalıştır(() =>
            {
                Form_ElemanTanimla f = new Form_ElemanTanimla();
                Ekran.Aç(f);
                Tıkla(f, "ekle");
                Ekran.Kontrol<TextBox>(f, "textBox_adsoyad").Text = "TEST GARSON ALİ";
                Ekran.Kontrol<RadioButton>(f, "radioButton_erkek").Checked = true;
                Ekran.Kontrol<CheckBox>(f, "checkBox_garson").Checked = true;
                // A waiter with no password is refused with the first expected message, and no row
                // is saved.
                Ekran.Tıkla(f, "button_kaydet");          // waiter with no password
                Ekran.Kontrol<TextBox>(f, "textBox_sifre").Text = "55";
                Ekran.Tıkla(f, "button_kaydet");
                // Single would throw if the refused save had also written a row.
                id = Ekran.Sorgu("select elemanid from tbl_eleman where adsoyad = 'TEST GARSON ALİ'").Single();

                Tıkla(f, id);
                // Picking an existing person turns the save button into DÜZENLE, so the next save
                // edits this row.
                Assert.Equal("DÜZENLE", Ekran.Kontrol<Button>(f, "button_kaydet").Text);
                Ekran.Kontrol<TextBox>(f, "textBox_ceptel").Text = "5321234567";
                Ekran.Tıkla(f, "button_kaydet");

                Ekran.Çağır(f, "Eleman_Mesai_Ayarı");   // as when the screen is opened again
                DataGridView mesailer = Ekran.Kontrol<DataGridView>(f, "dataGridView_elemanmesai");
                DataGridViewRow satır = mesailer.Rows.Cast<DataGridViewRow>().First(r => r.Cells["elemanid"].Value.ToString() == id);
                // The checkbox column is named mesai plus CheckBoxColumn; clicking it in this
                // person's row assigns the test shift.
                Ekran.Çağır(f, "dataGridView_elemanmesai_CellContentClick", mesailer, new DataGridViewCellEventArgs(mesailer.Columns[mesai + "CheckBoxColumn"].Index, satır.Index));

                // The QR form needs a web id on the row, so one is set directly.
                Ekran.Yaz("update tbl_eleman set elemanidweb = '9001' where elemanid = @p0", id);
                Ekran.Tıkla(f, "button_Barkod");
                Form qr = Application.OpenForms.Cast<Form>().Single(x => x.Text == "Garson Barkod");
                Assert.NotNull(((PictureBox)qr.Controls["pictureBox"]).Image);

                Tıkla(f, id);
                // Picking the person and then sil asks for the confirmation in the last expected
                // message and soft-deletes the row, setting sil Y and aktif N.
                Tıkla(f, "sil");
            });
            Assert.Equal(new[] { "Lütfen Şifre Tanımlayınız.", "Personel Kaydı Başarıyla Yapıldı.", "Personel Başarıyla Düzenlendi.", "TEST GARSON ALİ Personeli Silmek İstediğinize Emin Misinisiz ?" },
                Ekran.Mesajlar);
            // Columns joined with |: garson Y, kasiyer N, password 55, the phone from the edit,
            // sil Y, aktif N, and the test shift.
            Assert.Equal(new[] { "Y|N|55|5321234567|Y|N|" + mesai }, Ekran.Sorgu("select garson,kasiyer,sifre,ceptel,sil,aktif,mesaiid from tbl_eleman where elemanid = @p0", id));
        }

        // A new person entered after a manager was selected starts blank: none of the manager's roles are saved with it.
        [Fact]
        public void New_person_after_a_manager_was_selected_gets_only_the_roles_ticked()
        {
            // A manager with the cashier role and password 77, inserted directly; its id picks it
            // in the list.
            long müdür = Ekran.Yaz("insert into tbl_eleman (adsoyad,cinsiyet,yonetici,kasiyer,sifre,aktif,sil) values ('TEST GARSON MÜDÜR','1','Y','Y','77','Y','N')");
            Ekran.Çalıştır(() =>
            {
                Form_ElemanTanimla f = new Form_ElemanTanimla();
                Ekran.Aç(f);
                Tıkla(f, müdür.ToString());
                Tıkla(f, "ekle");
                Ekran.Kontrol<TextBox>(f, "textBox_adsoyad").Text = "TEST GARSON VELİ";
                Ekran.Kontrol<RadioButton>(f, "radioButton_erkek").Checked = true;
                Ekran.Kontrol<CheckBox>(f, "checkBox_garson").Checked = true;
                Ekran.Kontrol<TextBox>(f, "textBox_sifre").Text = "56";
                Ekran.Tıkla(f, "button_kaydet");
            });
            // The new person has only garson; the manager's kasiyer and yonetici are not carried
            // over, and the manager's own row is left unchanged.
            Assert.Equal(new[] { "Y|N|N" }, Ekran.Sorgu("select garson,kasiyer,yonetici from tbl_eleman where adsoyad = 'TEST GARSON VELİ'"));
            Assert.Equal(new[] { "Y|Y" }, Ekran.Sorgu("select kasiyer,yonetici from tbl_eleman where elemanid = @p0", müdür));
        }
    }
}
