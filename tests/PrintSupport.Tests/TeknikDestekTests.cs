/*
 * Opens the support form through Yeni and drives it by setting its combo box and text box, then
 * clicking its send button, checking the message boxes shown, the records sent and tbl_ayar. A
 * WinForms timer started in the constructor polls every 100 ms for an open MessageBoxForm, reads
 * its private msgbox_text into kutular and closes it with OK, so a box does not wait for a user.
 * Application.DoEvents after each action gives queued messages, and with them the timer, a chance
 * to run. Dispose stops the timer, removes the betaposs value and disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static PrintSupport.Tests.Ortak;

namespace PrintSupport.Tests
{
    // 007 ZalreTixTeknikDestek: its start shows Form_TeknikDestek. Message boxes are read and answered OK by a timer.
    [Collection("PrintSupport")]
    public class TeknikDestekTests : IDisposable
    {
        Form form;
        string firma;
        List<string> kutular = new List<string>();
        /// <summary>
        /// A System.Windows.Forms.Timer ticks on the UI thread, so it fires only while a message
        /// loop runs, such as inside a modal box or during DoEvents.
        /// </summary>
        Timer kapatıcı = new Timer { Interval = 100 };

        public TeknikDestekTests()
        {
            StandinBaşlat();
            Tester("POST", "clear/tekniktalep");
            Ayar("ZalreTixTeknikDestek", "phpconfig", Standin);
            RegistryKey anahtar = Registry.CurrentUser.CreateSubKey("ZalreTix");
            // firmaid gets 1 only when no value exists; it is then read back, so the assertion
            // compares against whatever the key holds.
            if (anahtar.GetValue("firmaid") == null) anahtar.SetValue("firmaid", "1");
            firma = (string)anahtar.GetValue("firmaid");
            // betaposs is removed here and in Dispose, so only the test that sets it sees the
            // other title.
            Registry.CurrentUser.CreateSubKey("ZalreTix").DeleteValue("betaposs", false);
            Sql("delete from tbl_teknikdestek");
            // Two topics are seeded, so with a leading placeholder the combo box is expected to
            // hold three items; only topic 1 has a quick answer.
            Sql("insert into tbl_teknikdestek (destekmesajid,destekmesaj,destekcevap) values (1,'Yazici yazmiyor','Yaziciyi kapatip acin'),(2,'Program acilmiyor','')");
            // A null time means no earlier request, so the 15-minute wait does not block sending.
            Sql("update tbl_ayar set teknikdestekzaman = null");
            kapatıcı.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm") { kutular.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)); f.DialogResult = DialogResult.OK; break; }
            };
            kapatıcı.Start();
        }

        public void Dispose() { kapatıcı.Stop(); Registry.CurrentUser.CreateSubKey("ZalreTix").DeleteValue("betaposs", false); if (form != null && !form.IsDisposed) form.Dispose(); }

        /// <summary>
        /// Searches nested controls as well and takes the first match; an unknown name yields an
        /// empty array, so [0] throws IndexOutOfRangeException.
        /// </summary>
        T Denetim<T>(string ad) where T : Control => (T)form.Controls.Find(ad, true)[0];

        void Aç()
        {
            form = (Form)Yeni("ZalreTixTeknikDestek", "ZalreTixTeknikDestek.Form_TeknikDestek");
            form.Show();
            // Processes the messages queued after Show before the test reads any controls.
            Application.DoEvents();
        }

        void Gönder(int konu, string metin)
        {
            Denetim<ComboBox>("comboBox_TeknikDestekMesaj").SelectedIndex = konu;
            // A null metin leaves the text box unchanged, which lets a test send with no text.
            if (metin != null) Denetim<TextBox>("textBox_TeknikDestekMesaj").Text = metin;
            Denetim<Button>("button_teknikdestek").PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void Konular_gelir_hizli_cevap_gosterilir_resimler_yuklenir()
        {
            Registry.CurrentUser.CreateSubKey("ZalreTix").SetValue("betaposs", "Y");
            Aç();
            ComboBox combo = Denetim<ComboBox>("comboBox_TeknikDestekMesaj");
            Assert.Equal(3, combo.Items.Count);
            Assert.Equal("Yazici yazmiyor", ((KeyValuePair<string, string>)combo.Items[1]).Value);
            Assert.Equal("BetaPoss Teknik Destek", form.Text);
            Assert.NotNull(Denetim<PictureBox>("pictureBox_tamir").Image);    // araç
            Assert.NotNull(Denetim<PictureBox>("pictureBox_update").Image);   // guncelle
            var kaynak = Program("ZalreTixTeknikDestek").GetType("ZalreTixTeknikDestek.Properties.Resources", true);
            foreach (string ad in new[] { "arac", "araç", "update", "guncelle", "TeamViewer", "AnyDesk", "Ammyy", "Alpemix", "AeroAdmin", "betaicon" })
                Assert.NotNull(kaynak.GetProperty(ad, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));

            // Selecting topic 1 is expected to show its quick answer in a box, which the timer
            // records in kutular.
            combo.SelectedIndex = 1;
            Application.DoEvents();
            Assert.Contains("Yaziciyi kapatip acin", kutular);
            Assert.True(Denetim<TextBox>("textBox_TeknikDestekMesaj").Enabled);
        }

        [Fact]
        public void Destek_talebi_gonderilir_ve_zaman_yazilir()
        {
            Aç();
            Gönder(2, "Program acilirken hata veriyor");
            Assert.Contains(kutular, k => k.StartsWith("Destek Talebiniz Alınmıştır"));
            Assert.Contains(Kayıtlar("tekniktalep"), r => (string)r["firmaid"] == firma && (string)r["destekmesaj"] == "Program acilmiyor - Program acilirken hata veriyor");
            Assert.Equal("1", Sql("select count(*) from tbl_ayar where teknikdestekzaman > now() - interval 1 minute"));
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void Konu_secilmeden_ya_da_kisa_metinle_gonderilmez()
        {
            Aç();
            Gönder(0, null);
            Gönder(1, "kisa metin");   // 10 characters
            Assert.Contains("Lütfen Sorununuzu Seçiniz !", kutular);
            Assert.Contains(kutular, k => k.Contains("Minimum 10 Karakter"));
            Assert.Empty(Kayıtlar("tekniktalep"));
        }

        [Fact]
        public void On_bes_dakika_dolmadan_tekrar_gonderilmez()
        {
            // Five minutes ago falls inside the 15-minute window, so sending is expected to be
            // refused and nothing recorded.
            Sql("update tbl_ayar set teknikdestekzaman = now() - interval 5 minute");
            Aç();
            Gönder(1, "Yazici hic yazmiyor artik");
            Assert.Contains(kutular, k => k.Contains("15 Dakika Beklemeniz Gerekiyor"));
            Assert.Empty(Kayıtlar("tekniktalep"));
        }
    }
}
