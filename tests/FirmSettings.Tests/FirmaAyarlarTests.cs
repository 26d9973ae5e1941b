/*
 * Checks the firm settings screen Form_FirmaAyarlar against the shared database. A test changes
 * values through the screen's controls and its own click handlers, opens a fresh screen to see
 * them shown again, and reads the stored columns back with Ekran.Değer. The constructor makes sure
 * a tbl_ayar and a tbl_ayarprogram row exist, snapshots the listed columns into eski, then writes
 * a known firm with a random city code; Dispose writes the snapshot back and deletes that city.
 * Tests that add a payment type or a shift delete it in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Xunit;

namespace FirmSettings.Tests
{
    // Ayarlar > Firma Ayarlar (Form_FirmaAyarlar): each job is saved through the screen's own handlers, then a new
    // screen is opened and shows it. The settings rows (tbl_ayar, tbl_ayarprogram) are put back as they were.
    public class FirmaAyarlarTests : IDisposable
    {
        /// <summary>
        /// Only these columns are saved and put back; the second test replaces the tbl_ayarprogram
        /// row, and Dispose then writes the saved values onto the new row.
        /// </summary>
        static readonly string[] AyarAlan = { "firmaad", "firmasehir", "firmailce", "firmasemt", "guncelle" };
        static readonly string[] ProgramAlan = { "selfservis", "adisyonfiyatkontrol", "boyutkategori", "boyuturun", "yssound", "binbirsorund", "gysound",
            "firmalogo", "firmamesai", "sipariszamanasimi", "indirimtelefon", "indirimhizli", "indirimmasa", "siparisguvenlikzaman", "masasiparisyazdirsure" };
        /// <summary>
        /// Keyed "table.column"; values are kept as read, DBNull for a NULL column.
        /// </summary>
        readonly Dictionary<string, object> eski = new Dictionary<string, object>();
        /// <summary>
        /// A three-character city code, "9" followed by 10 to 98 (e.g. "957"), shared by the seeded
        /// city, district and neighbourhood.
        /// </summary>
        readonly string kod = "9" + new Random().Next(10, 99);

        public FirmaAyarlarTests()
        {
            Ekran.Ayarla();
            // An empty table gets a row with firmaid 1, so the screen and the snapshot have one to
            // read.
            if (Ekran.Değer("select count(*) from tbl_ayar") == "0") Ekran.Yaz("insert into tbl_ayar (firmaid) values (1)");
            if (Ekran.Değer("select count(*) from tbl_ayarprogram") == "0") Ekran.Yaz("insert into tbl_ayarprogram (firmaid) values (1)");
            // Taken before the test values below overwrite them.
            Sakla("tbl_ayar", AyarAlan);
            Sakla("tbl_ayarprogram", ProgramAlan);
            // What a synced firm holds: a name and its city, district and neighbourhood; the slider sizes and sounds.
            Ekran.Yaz("insert into tbl_sehir (sehirkodu,sehiradi) values (@p0,'H12 ŞEHİR')", kod);
            Ekran.Yaz("insert into tbl_ilce (sehirkodu,ilcekodu,ilceadi) values (@p0,'1','H12 İLÇE')", kod);
            Ekran.Yaz("insert into tbl_semt (sehirkodu,ilcekodu,semtkodu,semtadi) values (@p0,'1','1','H12 SEMT')", kod);
            // No where clause: every settings row gets the test firm.
            Ekran.Yaz("update tbl_ayar set firmaad = 'H12 FİRMA', firmasehir = @p0, firmailce = '1', firmasemt = '1'", kod);
            // Known start state: the sound test expects "orjinal" and the logo test an empty
            // picture.
            Ekran.Yaz("update tbl_ayarprogram set boyutkategori = '4', boyuturun = '4', yssound = 'orjinal', binbirsorund = 'orjinal', gysound = 'orjinal', firmalogo = null, firmamesai = null");
        }

        /// <summary>
        /// Reads the first row of the table only; with no row nothing is kept, and Dispose leaves
        /// that table as the test left it.
        /// </summary>
        void Sakla(string tablo, string[] alanlar)
        {
            using (MySqlConnection c = new MySqlConnection(Ekran.Bağlantı))
            using (MySqlCommand k = new MySqlCommand("select " + string.Join(",", alanlar) + " from " + tablo, c))
            {
                c.Open();
                using (MySqlDataReader r = k.ExecuteReader())
                    if (r.Read()) foreach (string a in alanlar) eski[tablo + "." + a] = r[a];
            }
        }

        /// <summary>
        /// Each key splits into table and column; the update has no where clause, so it covers
        /// every row.
        /// </summary>
        public void Dispose()
        {
            foreach (var d in eski)
            {
                string[] ad = d.Key.Split('.');
                Ekran.Yaz("update " + ad[0] + " set " + ad[1] + " = @p0", d.Value);
            }
            // Neighbourhoods and districts go before their city.
            Ekran.Yaz("delete from tbl_semt where sehirkodu = @p0", kod);
            Ekran.Yaz("delete from tbl_ilce where sehirkodu = @p0", kod);
            Ekran.Yaz("delete from tbl_sehir where sehirkodu = @p0", kod);
        }

        static T K<T>(Form f, string ad) where T : class { return Ekran.Kontrol<T>(f, ad); }

        [Fact]
        public void Firm_name_and_two_options_are_saved_and_shown_again()
        {
            Ekran.Çalıştır(() =>
            {
                var f = Ekran.Aç();
                Assert.Equal("H12 FİRMA", K<TextBox>(f, "textBox_firmaad").Text);
                Assert.Equal(kod, K<ComboBox>(f, "comboBox_sehir").SelectedValue.ToString());
                // Saved upper-cased: "H12 Yeni Firma" comes back as "H12 YENİ FİRMA".
                K<TextBox>(f, "textBox_firmaad").Text = "H12 Yeni Firma";
                K<CheckBox>(f, "checkBox_selfservis").Checked = true;
                // This box is stored in the adisyonfiyatkontrol column, which the last check
                // reads.
                K<CheckBox>(f, "checkBox_adisyonfiyatyazdir").Checked = true;
                Ekran.Tıkla(f, "button_kaydet");
                // Saving also closes and disposes the screen.
                Assert.True(f.IsDisposed);

                f = Ekran.Aç();
                Assert.Equal("H12 YENİ FİRMA", K<TextBox>(f, "textBox_firmaad").Text);
                Assert.True(K<CheckBox>(f, "checkBox_selfservis").Checked);
                Assert.True(K<CheckBox>(f, "checkBox_adisyonfiyatyazdir").Checked);
                // Unticked on the second screen with no second save; the check below still expects
                // selfservis 'N'.
                K<CheckBox>(f, "checkBox_selfservis").Checked = false;
            });
            Assert.Equal("H12 YENİ FİRMA", Ekran.Değer("select firmaad from tbl_ayar"));
            Assert.Equal("N", Ekran.Değer("select selfservis from tbl_ayarprogram"));
            Assert.Equal("Y", Ekran.Değer("select adisyonfiyatkontrol from tbl_ayarprogram"));
        }

        // A settings row as the program's own check makes it holds the off values the screens read: this screen shows the
        // saved discount rate and saves with no sound chosen, the rates stay, and the quick sale opens on them.
        [Fact]
        public void A_new_settings_row_is_shown_saved_and_opens_the_quick_sale()
        {
            // A row holding only firmaid, as the program's own check makes it, plus a quick-sale
            // discount of 5.
            Ekran.Yaz("delete from tbl_ayarprogram");
            Ekran.Yaz("insert into tbl_ayarprogram (firmaid) values (1)");
            Ekran.Yaz("update tbl_ayarprogram set indirimhizli = '5'");
            Ekran.Çalıştır(() =>
            {
                var f = Ekran.Aç();
                Assert.Equal("5", K<TextBox>(f, "textBox_hizlisiparisindirimorani").Text);
                Ekran.Tıkla(f, "button_kaydet");
                Assert.True(f.IsDisposed);
                var hızlı = new ZalreTix.Form_HizliSiparis();
                hızlı.Show();
                Application.DoEvents();
                // The quick sale screen opens with the same discount of 5.
                Assert.Equal("5", K<TextBox>(hızlı, "textBox_iskonto").Text);
            });
            Assert.Empty(Ekran.Mesajlar);
            // The save left no messages and wrote the off values: phone and table discounts 0,
            // quick discount 5, selfservis N, print time 0, sound orjinal.
            Assert.Equal("0|5|0|N|0|orjinal", Ekran.Değer("select concat(indirimtelefon,'|',indirimhizli,'|',indirimmasa,'|',selfservis,'|',masasiparisyazdirsure,'|',gysound) from tbl_ayarprogram"));
        }

        [Fact]
        public void Payment_type_click_saves_the_tick_it_makes()
        {
            string ad = "H12KART" + kod;
            // A payment type that is not ticked (odemesec 'N'), whose name holds the city code so
            // FindStringExact matches only it.
            long id = Ekran.Yaz("insert into tbl_odemetipi (odemetanim,odemekod,odemesec,odemegizle) values (@p0,'K','N','N')", ad);
            try
            {
                Ekran.Çalıştır(() =>
                {
                    var f = Ekran.Aç();
                    CheckedListBox l = K<CheckedListBox>(f, "checkedListBox_odemetipi");
                    // FindStringExact gives -1 when no item matches, and GetItemChecked then
                    // throws.
                    int i = l.FindStringExact(ad);
                    Assert.False(l.GetItemChecked(i));
                    // Under Mono a click raises Click before CheckOnClick turns the tick: the handler reads the old tick.
                    l.SelectedIndex = i;
                    Ekran.Çağır(f, "checkedListBox_odemetipi_Click", l, EventArgs.Empty);
                    // The tick is set after the handler, in the order Mono runs them.
                    l.SetItemChecked(i, true);
                    f.Close();

                    f = Ekran.Aç();
                    l = K<CheckedListBox>(f, "checkedListBox_odemetipi");
                    Assert.True(l.GetItemChecked(l.FindStringExact(ad)));
                });
                // The handler turned the stored 'N' into 'Y'.
                Assert.Equal("Y", Ekran.Değer("select odemesec from tbl_odemetipi where odemeid = @p0", id));
            }
            finally { Ekran.Yaz("delete from tbl_odemetipi where odemeid = @p0", id); }
        }

        [Fact]
        public void Shift_needs_a_name_then_is_added_and_listed()
        {
            string ad = "H12 Sabah " + kod;
            try
            {
                Ekran.Çalıştır(() =>
                {
                    var f = Ekran.Aç();
                    K<TabControl>(f, "tabControl_firmaayarlar").SelectedTab = K<TabPage>(f, "tabPage_mesai");
                    // An empty name is refused with a message before anything is added.
                    Ekran.Tıkla(f, "button_mesaiekle");
                    Assert.Contains("Mesai Adı Boş Bırakılamaz !", Ekran.Mesajlar);
                    K<TextBox>(f, "textBox_mesaiadi").Text = ad;
                    K<DateTimePicker>(f, "dateTimePicker_mesaibas").Text = "08:00:00";
                    K<DateTimePicker>(f, "dateTimePicker_mesaibit").Text = "16:00:00";
                    K<TextBox>(f, "textBox_mesaigecikme").Text = "10";
                    Ekran.Tıkla(f, "button_mesaiekle");
                    f.Close();

                    f = Ekran.Aç();
                    K<TabControl>(f, "tabControl_firmaayarlar").SelectedTab = K<TabPage>(f, "tabPage_mesai");
                    Application.DoEvents();
                    DataGridView g = K<DataGridView>(f, "dataGridView_mesailistesi");
                    // A null mesaiadi cell is read as empty, so such a row never matches.
                    Assert.Contains(g.Rows.Cast<DataGridViewRow>(), r => (r.Cells["mesaiadi"].Value ?? "").ToString() == ad);
                });
                // Times are stored as "08:00:00" and "16:00:00", with a delay of 10.
                Assert.Equal("08:00:00|16:00:00|10", Ekran.Değer("select concat(mesaibaslangic,'|',mesaibitis,'|',mesaigecikme) from tbl_mesai where mesaiadi = @p0", ad));
            }
            finally { Ekran.Yaz("delete from tbl_mesai where mesaiadi = @p0", ad); }
        }

        [Fact]
        public void Opening_hours_are_saved_and_shown_again()
        {
            Ekran.Çalıştır(() =>
            {
                var f = Ekran.Aç();
                // Only Monday is ticked; the other days stay closed.
                K<CheckBox>(f, "checkBox_Pazartesi").Checked = true;
                K<DateTimePicker>(f, "dateTimePicker_Pazartesi_Açılış").Text = "09:00";
                K<DateTimePicker>(f, "dateTimePicker_Pazartesi_Kapanış").Text = "23:00";
                Ekran.Tıkla(f, "button_MesaiSaat_Kaydet");
                f.Close();

                f = Ekran.Aç();
                Assert.True(K<CheckBox>(f, "checkBox_Pazartesi").Checked);
                Assert.False(K<CheckBox>(f, "checkBox_Salı").Checked);
                Assert.Equal("09:00", K<DateTimePicker>(f, "dateTimePicker_Pazartesi_Açılış").Text);
                Assert.Equal("23:00", K<DateTimePicker>(f, "dateTimePicker_Pazartesi_Kapanış").Text);
            });
            // The stored text ends with the Sunday part, and an unticked day is saved as KAPALI
            // with 00:00 times.
            Assert.EndsWith("PazarDurum=KAPALI;PazarAçılış=00:00;PazarKapanış=00:00", Ekran.Değer("select firmamesai from tbl_ayarprogram"));
        }

        [Fact]
        public void Logo_is_saved_shown_and_removed()
        {
            Ekran.Çalıştır(() =>
            {
                var f = Ekran.Aç();
                Assert.Null(K<PictureBox>(f, "pictureBox_firmalogo").Image);
                // A blank 175 by 129 bitmap is enough to give a stored, non-null logo.
                K<PictureBox>(f, "pictureBox_firmalogo").Image = new Bitmap(175, 129);
                Ekran.Tıkla(f, "button_kaydet");

                f = Ekran.Aç();
                Assert.NotNull(K<PictureBox>(f, "pictureBox_firmalogo").Image);
                // Removal with no second save: the check below expects firmalogo to be NULL again,
                // read back as "1".
                Ekran.Tıkla(f, "button_firmalogokaldır");
                Assert.Null(K<PictureBox>(f, "pictureBox_firmalogo").Image);
            });
            Assert.Equal("1", Ekran.Değer("select firmalogo is null from tbl_ayarprogram"));
        }

        [Fact]
        public void Auto_login_and_start_with_the_computer_go_to_the_registry()
        {
            // The per-user Run key, where the program is listed to start with Windows.
            const string Run = @"Software\Microsoft\Windows\CurrentVersion\Run";
            Ekran.Çalıştır(() =>
            {
                var f = Ekran.Aç();
                // Ekran.Ayarla wrote otogiris as "Unchecked", so the box starts unticked.
                Assert.False(K<CheckBox>(f, "checkBox_otogiris").Checked);
                K<CheckBox>(f, "checkBox_otogiris").Checked = true;
                K<CheckBox>(f, "checkBox_otobaslangic").Checked = true;
                // Closing the screen is enough: both ticks reach the registry, otogiris "Checked"
                // under ZalreTix and the quoted exe path as the CyvaTra value.
                f.Close();
                Assert.Equal("Checked", Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("otogiris"));
                Assert.Equal("\"" + Application.ExecutablePath + "\"", Registry.CurrentUser.OpenSubKey(Run).GetValue("CyvaTra"));

                f = Ekran.Aç();
                Assert.True(K<CheckBox>(f, "checkBox_otogiris").Checked);
                Assert.True(K<CheckBox>(f, "checkBox_otobaslangic").Checked);
                K<CheckBox>(f, "checkBox_otogiris").Checked = false;
                K<CheckBox>(f, "checkBox_otobaslangic").Checked = false;
            });
            Assert.Equal("Unchecked", Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("otogiris"));
            // Unticking removes the CyvaTra value rather than emptying it.
            Assert.Null(Registry.CurrentUser.OpenSubKey(Run).GetValue("CyvaTra"));
        }

        [Fact]
        public void Sound_per_platform_is_saved_shown_and_previewed()
        {
            Ekran.Çalıştır(() =>
            {
                var f = Ekran.Aç();
                Assert.Equal("orjinal", K<ComboBox>(f, "comboBox_ysbildirim").SelectedItem);
                // Sounds are chosen for four platforms, but only three are stored in the columns
                // checked below.
                K<ComboBox>(f, "comboBox_ysbildirim").SelectedItem = "bird";
                K<ComboBox>(f, "comboBox_1001bildirim").SelectedItem = "htc";
                K<ComboBox>(f, "comboBox_gybildirim").SelectedItem = "magic";
                K<ComboBox>(f, "comboBox_tybildirim").SelectedItem = "twotone";
                // The previews play the WAV resources (blank placeholders here).
                foreach (string b in new[] { "button_ysbildirim", "button_1001bildirim", "button_gybildirim", "button_tybildirim" }) Ekran.Tıkla(f, b);
                Ekran.Tıkla(f, "button_kaydet");

                f = Ekran.Aç();
                Assert.Equal("bird", K<ComboBox>(f, "comboBox_ysbildirim").SelectedItem);
                Assert.Equal("htc", K<ComboBox>(f, "comboBox_1001bildirim").SelectedItem);
                Assert.Equal("magic", K<ComboBox>(f, "comboBox_gybildirim").SelectedItem);
            });
            // yssound, binbirsorund and gysound hold the chosen names, joined by '|'.
            Assert.Equal("bird|htc|magic", Ekran.Değer("select concat(yssound,'|',binbirsorund,'|',gysound) from tbl_ayarprogram"));
        }
    }
}
