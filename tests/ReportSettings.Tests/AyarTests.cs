/*
 * Tests for the device and program settings screen, branch entry, the main-window column layout,
 * notices, and category-based printer routing. Screens are opened and driven through Ekran:
 * controls are found by name, buttons clicked and handlers invoked directly. Messages the screens
 * show collect in Ekran.Mesajlar, which each test starts empty. Results are checked in the
 * database and in the values CodeTool.Registry reads back. The firm lookups are answered by
 * records posted first through ŞemaFixture.Standin.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CaltaNix;
using Xunit;
using ZalreTix;

namespace ReportSettings.Tests
{
    // Devices and program (Form_CihazAyarlar), branches (Form_SubeTanimla), main window layout (Form_AnaSayfaAyar),
    // notices (Form_Bildirim) and the printer routing rule (CodeSorgu.Yazdır_Kategori).
    [Collection("rapor")]
    public class AyarTests
    {
        /// <summary>
        /// A random tag per test instance, used as the firm id, program name or notice title so
        /// that rows from other runs don't match.
        /// </summary>
        readonly string ad = "A" + Guid.NewGuid().ToString("N").Substring(0, 6);

        public AyarTests() { Ekran.Mesajlar.Clear(); Ekran.Ayarla(); }

        [Fact]
        public void Device_settings_test_the_server_find_the_head_office_and_keep_the_program_type()
        {
            // Registers a firm record under the id `ad`; the head-office lookup below is expected
            // to find it and offer "<ad> Merkez".
            ŞemaFixture.Standin("firma", "{\"firmaid\":\"" + ad + "\",\"uyeid\":\"" + ad + "\",\"adi\":\"" + ad + " Merkez\",\"firmaaktif\":\"Y\"}");
            CodeTool tool = new CodeTool();
            // The caller-id values the setup writes (Form_Basla.Kurulum_Ayar): the screen's Load reads them.
            tool.Registry("cid", "0"); tool.Registry("cidcom", ""); tool.Registry("cidmic", "");
            Ekran.Çalıştır(() =>
            {
                Form_CihazAyarlar f = new Form_CihazAyarlar();
                Ekran.Aç(f);
                // The server settings tab, and the client panel that holds the server test, as the user opens them.
                Ekran.Kontrol<TabControl>(f, "tabControl_ayar").SelectedTab = Ekran.Kontrol<TabPage>(f, "tabPage_sunucuayar");
                // The client mode panel must be active for the server test button to apply.
                Ekran.Kontrol<RadioButton>(f, "radioButton_istemci").Checked = true;
                Ekran.Kontrol<TextBox>(f, "textBox_sunucuip").Text = "127.0.0.1";
                Ekran.Tıkla(f, "button_sunucutest");
                Ekran.Kontrol<TextBox>(f, "textBox_merkez").Text = ad;
                // Looks up `ad` as the head office; the asserts expect the firm name in a question
                // and `ad` saved as merkez.
                Ekran.Tıkla(f, "button_merkez");
                Ekran.Kontrol<TextBox>(f, "textBox_programad").Text = "";   // the mistake: no program name
                // The first save has an empty program name and is expected to be refused with a
                // message.
                Ekran.Tıkla(f, "button_kaydet");
                Ekran.Kontrol<TextBox>(f, "textBox_programad").Text = ad;
                Ekran.Kontrol<RadioButton>(f, "radioButton_sunucu").Checked = true;
                // The second save is done in server mode with a name, so programtip is expected to
                // stay "S".
                Ekran.Tıkla(f, "button_kaydet");
            });
            // The messages are expected in exactly this order: server test, head-office question,
            // missing program name.
            Assert.Equal(new[] { "Bağlantı Başarılı !", ad + " Merkez Firmasını Merkez Olarak Eklemek İstiyor Musunuz ?", "Lütfen Program Adı Yazınız !" }, Ekran.Mesajlar);
            Assert.Equal(new[] { ad }, Ekran.Sorgu("select merkez from tbl_ayarprogram"));
            // The server address entered on the client panel is still saved even though the save
            // itself was made in server mode.
            Assert.Equal("127.0.0.1", tool.Registry("sunucuip"));
            Assert.Equal("S", tool.Registry("programtip"));
            Assert.Equal(ad, tool.Registry("programad"));
        }

        [Fact]
        public void Printer_routing_sends_a_category_to_the_printers_chosen_for_it()
        {
            Ekran.Yaz("delete from tbl_ayaryazici");
            Ekran.Yaz("delete from tbl_ayaryazicikategori where entegrasyontur = 'CyvaTra'");
            // The non-cash-desk printer is used for deliveries.
            long mutfak = Ekran.Yaz("insert into tbl_ayaryazici (yaziciad,yazicikasa,yazikopya,yaziboyut,yazibicim) values ('PDF','N',1,1,'80mm')");
            long bar = Ekran.Yaz("insert into tbl_ayaryazici (yaziciad,yazicikasa,yazikopya,yaziboyut,yazibicim) values ('PDF','Y',1,1,'80mm')");
            // Category 901 goes to the kitchen for deliveries and to the bar for tables.
            Ekran.Yaz("insert into tbl_ayaryazicikategori (categoryid,categoryname,entegrasyonid,entegrasyontur,yaziciid_masa,yaziciid_paket) values ('901','Izgara',0,'CyvaTra',@p0,@p1)", "," + bar + ",", "," + mutfak + ",");
            // Builds a one-line order of the given type in category 901 and returns the printer-id
            // list that routing gives for its bill.
            Func<string, string> yönlendir = tür =>
            {
                long s = Ekran.Yaz("insert into tbl_siparis (siparistur,onay,iptal) values (@p0,'Y','N')", tür);
                Ekran.Yaz("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,kategoriid,adet,fiyat,iptal) values (@p0,1,'Köfte',901,1,10,'N')", s);
                return (string)typeof(CodeSorgu).GetMethod("Yazdır_Kategori", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new CodeSorgu(), new object[] { "ADİSYON", s.ToString(), null });
            };
            // TEL orders are expected to take the paket column, giving the kitchen printer only.
            // Empty strings from the surrounding commas are filtered out.
            Assert.Equal(new[] { mutfak.ToString() }, new CodeSorgu().Dizi_Array(yönlendir("TEL")).Cast<string>().Where(x => x != ""));
            // MASA orders are expected to take the masa column, giving the bar printer.
            Assert.Equal(new[] { bar.ToString() }, new CodeSorgu().Dizi_Array(yönlendir("MASA")).Cast<string>().Where(x => x != ""));

            // A release over the category list with no category selected changes nothing.
            CodeTool tool = new CodeTool();
            // The same caller-id values as the first test, which the settings screen reads when it
            // loads.
            tool.Registry("cid", "0"); tool.Registry("cidcom", ""); tool.Registry("cidmic", "");
            Ekran.Çalıştır(() =>
            {
                Form_CihazAyarlar f = new Form_CihazAyarlar();
                Ekran.Aç(f);
                // Invokes the handler directly with a left-button release, without selecting any
                // item first.
                Ekran.Çağır(f, "checkedListBox_yazicikategori_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            });
        }

        [Fact]
        public void A_notice_shows_and_is_marked_seen_when_closed()
        {
            // The notice starts today at 00:00 and is unseen ('N'), so it is already due.
            long id = Ekran.Yaz("insert into tbl_uyari (uyariid,uyaribaslik,uyarimesaj,uyarilink,uyariresim,goruldu,uyaribasla,uyarisaat) values (floor(rand()*1000000000),@p0,'Yarın bakım var','','','N',curdate(),'00:00:00')", ad);
            // The stored id is read back by title, because the random value is made inside
            // MariaDB.
            string uyariid = Ekran.Sorgu("select uyariid from tbl_uyari where uyaribaslik = @p0", ad)[0];
            Ekran.Çalıştır(() =>
            {
                // The id is set before the form opens, so loading shows this notice.
                Form_Bildirim f = new Form_Bildirim { uyariid = uyariid };
                Ekran.Aç(f);
                Assert.Equal(ad, Ekran.Kontrol<Label>(f, "label_uyaribaslik").Text);
                Assert.False(Ekran.Kontrol<Button>(f, "button_uyarilink").Enabled);   // no link ("İlgili Sayfa")
                Ekran.Tıkla(f, "button_kapat");
            });
            // Closing the form is expected to mark the notice as seen.
            Assert.Equal(new[] { "Y" }, Ekran.Sorgu("select goruldu from tbl_uyari where uyariid = @p0", uyariid));
        }

        [Fact]
        public void A_branch_is_added_from_the_head_office_lookup()
        {
            // Shadows the field `ad` with a numeric string, since firm ids must be numbers here.
            string ad = new Random().Next(100000000, 999999999).ToString();   // firm ids are numbers (tbl_sube.firmaid int)
            ŞemaFixture.Standin("firma", "{\"firmaid\":\"" + ad + "\",\"uyeid\":\"" + ad + "\",\"adi\":\"" + ad + " Şube\",\"firmaaktif\":\"Y\"}");
            Ekran.Çalıştır(() =>
            {
                Form_SubeTanimla f = new Form_SubeTanimla();
                Ekran.Aç(f);
                Ekran.Kontrol<TextBox>(f, "textBox_firmaid").Text = ad;
                Ekran.Tıkla(f, "button_firmaid");
            });
            // The branch name is taken from the looked-up firm record, "<id> Şube".
            Assert.Equal(new[] { ad + " Şube" }, Ekran.Sorgu("select firmaad from tbl_sube where firmaid = @p0", ad));
        }

        [Fact]
        public void The_main_window_layout_lists_and_saves_its_columns()
        {
            // Clears column rows left by earlier runs (names starting with T) so that the test row
            // is the only one of its kind.
            Ekran.Yaz("delete from tbl_ayargrid where gridad = 'dataGridView_toplam_siparisler' and gridalanad like 'T%'");
            // This row is stored with order -1, and the test expects it to be the first row the
            // screen lists.
            long ilk = Ekran.Yaz("insert into tbl_ayargrid (gridad,gridalanad,gridtext,gridboyut,griddurum,gridsira) values ('dataGridView_toplam_siparisler',@p0,'Adres',100,'Y',-1)", "T" + ad);
            string ikinci = null, sıra = null;
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfaAyar f = new Form_AnaSayfaAyar();
                Ekran.Aç(f);
                DataGridView g = Ekran.Kontrol<DataGridView>(f, "dataGridView_AnaSayfaAyar");
                Assert.Contains(g.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow && r.Cells["gridalanad"].Value.ToString() == "T" + ad);
                // The second row's id and order are saved so the test can restore that row
                // afterwards.
                ikinci = g.Rows[1].Cells["gridid"].Value.ToString();
                sıra = g.Rows[1].Cells["gridsira"].Value.ToString();
                Ekran.Tıkla(f, "button_asagi");   // the first row is the current one before any click
            });
            // Both orders are read before the restore below overwrites the second row's.
            string[] sıralar = { Ekran.Sorgu("select gridsira from tbl_ayargrid where gridid = @p0", ilk)[0], Ekran.Sorgu("select gridsira from tbl_ayargrid where gridid = @p0", ikinci)[0] };
            // Puts the other row's order back, so later runs see the layout as it was.
            Ekran.Yaz("update tbl_ayargrid set gridsira = @p0 where gridid = @p1", sıra, ikinci);
            // After one move down, the test row is expected at 1 and the row below it at 0: the
            // two have swapped places.
            Assert.Equal(new[] { "1", "0" }, sıralar);
        }
    }
}
