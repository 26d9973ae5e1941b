using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace ReportSettings.Tests
{
    // Licence: days left = (tbl_ayar.odemetarih - tbl_ayar.serversaati).Days + 7 grace; below zero the main window locks.
    // The dates are given here; the stand-in refuses every licence (CyvaTra_Lisans) and no paid date is placed.
    [Collection("rapor")]
    public class LisansTests
    {
        static void Tarihler(string odemetarih, string serversaati)
        {
            Ekran.Yaz("update tbl_ayar set firmaid = '1', odemetarih = @p0, serversaati = @p1", odemetarih, serversaati);
        }

        [Theory]
        [InlineData("2026-01-01", "2026-01-04", 4)]   // paid until 3 days ago: 4 days of grace left
        [InlineData("2026-01-01", "2026-01-08", 0)]   // the last day of grace
        [InlineData("2026-01-01", "2026-01-09", -1)]  // past the grace
        [InlineData("2026-02-01", "2026-01-01", 38)]  // paid ahead
        public void Form_Lisans_counts_the_days_from_the_two_dates(string odemetarih, string serversaati, int gün)
        {
            Tarihler(odemetarih, serversaati);
            Ekran.Çalıştır(() =>
            {
                Form_Lisans f = new Form_Lisans();
                Ekran.Aç(f);
                Assert.Equal("Kalan Süre : " + gün + " Gün", Ekran.Kontrol<Label>(f, "label_Lisans").Text);
                Assert.True(Ekran.Kontrol<Button>(f, "button_Ödeme").Visible);
                Assert.NotEqual("", Ekran.Kontrol<RichTextBox>(f, "richTextBox_Lisans").Text);   // the stand-in's refusal
                if (gün < 0) Tarihler(odemetarih, odemetarih);   // closing below zero ends the whole program (Environment.Exit)
            });
        }

        [Fact]
        public void Without_a_payment_date_Form_Lisans_shows_no_count_and_no_payment_button()
        {
            Ekran.Yaz("update tbl_ayar set firmaid = '1', odemetarih = null");
            Ekran.Çalıştır(() =>
            {
                Form_Lisans f = new Form_Lisans();
                Ekran.Aç(f);
                Assert.DoesNotContain("Kalan Süre : ", Ekran.Kontrol<Label>(f, "label_Lisans").Text);
                Assert.False(Ekran.Kontrol<Button>(f, "button_Ödeme").Visible);
            });
        }

        [Fact]
        public void Main_window_warns_in_the_grace_and_locks_below_zero()
        {
            Ekran.Çalıştır(() =>
            {
                Tarihler("2026-01-01", "2026-01-07");
                Form_AnaSayfa ana = new Form_AnaSayfa();
                Ekran.Çağır(ana, "Lisans_Hesap");
                Assert.Equal("Lisans Süresi : 1 Gün Kaldı", Ekran.Kontrol<ToolStripStatusLabel>(ana, "toolStripStatusLabel_lisans").Text);
                Assert.False(Ekran.Kontrol<SplitContainer>(ana, "splitContainer_Lisans").Panel1Collapsed);   // the warning banner
                Assert.True(Ekran.Kontrol<MenuStrip>(ana, "menuStrip_menu").Enabled);
                Assert.NotNull(Application.OpenForms["Form_Lisans"]);

                Tarihler("2026-01-01", "2026-01-09");
                Ekran.Çağır(ana, "Lisans_Hesap");
                Assert.Equal("Lisans Süresi : Bitti", Ekran.Kontrol<ToolStripStatusLabel>(ana, "toolStripStatusLabel_lisans").Text);
                Assert.False(Ekran.Kontrol<MenuStrip>(ana, "menuStrip_menu").Enabled);
                Assert.False(Ekran.Kontrol<SplitContainer>(ana, "splitContainer_eleman").Enabled);
                Assert.Equal(new[] { "N" }, Ekran.Sorgu("select firmadurum from tbl_ayar"));
                Tarihler("2026-01-01", "2026-01-01");   // closing Form_Lisans below zero ends the whole program (Environment.Exit)
                ana.Dispose();
            });
        }
    }
}
