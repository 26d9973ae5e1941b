/*
 * Tests the table group definition screen and the QR PDF made from a group. The constructor and
 * Dispose delete groups Z8 and Z9, so reruns start without them. Seç selects a list item by its
 * name and pumps messages, so the screen's selection handling runs. Selecting "ekle" is used for
 * adding a group, and selecting an existing group turns the save button into DÜZENLE for editing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // Table groups and their QR codes (Form_MasaTanimla, CodeSorgu.PDF_Masa).
    [Collection("ekran")]
    public class MasaTanimlaTests : IDisposable
    {
        public MasaTanimlaTests() { Ekran.Ayarla(); Ekran.Yaz("delete from tbl_masagrup where mgid in ('Z8','Z9')"); }
        public void Dispose() { Ekran.Yaz("delete from tbl_masagrup where mgid in ('Z8','Z9')"); }

        static void Seç(Form f, string ad)
        {
            ListView liste = Ekran.Kontrol<ListView>(f, "listView_masagrup");
            liste.Items[ad].Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// The first save has no name and is refused with a message. The second save adds Z8 with
        /// tables 1 to 6. Selecting Z8 and saving again edits the end number to 8, which leaves
        /// aktif and guncelle as Y.
        /// </summary>
        [Fact]
        public void Group_is_added_only_with_a_name_then_edited()
        {
            Ekran.Çalıştır(() =>
            {
                Form_MasaTanimla f = new Form_MasaTanimla();
                Ekran.Aç(f);
                Seç(f, "ekle");
                Ekran.Kontrol<TextBox>(f, "textBox_mgid").Text = "Z8";
                Ekran.Kontrol<TextBox>(f, "textBox_mgbasno").Text = "1";
                Ekran.Kontrol<TextBox>(f, "textBox_mgbitno").Text = "6";
                Ekran.Kontrol<TextBox>(f, "textBox_sira").Text = "98";
                Ekran.Tıkla(f, "button_kaydet");        // no name
                Ekran.Kontrol<TextBox>(f, "textBox_mgtanim").Text = "TERAS";
                Ekran.Tıkla(f, "button_kaydet");
                Assert.Contains("Z8", Ekran.Kontrol<ListView>(f, "listView_masagrup").Items.Cast<ListViewItem>().Select(i => i.Name));
                Seç(f, "Z8");
                Assert.Equal("DÜZENLE", Ekran.Kontrol<Button>(f, "button_kaydet").Text);
                Ekran.Kontrol<TextBox>(f, "textBox_mgbitno").Text = "8";
                Ekran.Tıkla(f, "button_kaydet");
            });
            Assert.Equal("Masa Tanım Kısmını Doldurunuz.", Ekran.Mesajlar.First());
            Assert.Equal(new[] { "TERAS|1|8|Y|Y" }, Ekran.Sorgu("select mgtanim,mgbasno,mgbitno,aktif,guncelle from tbl_masagrup where mgid = 'Z8'"));
        }

        [Fact]
        public void QR_PDF_of_a_group_has_one_readable_page_per_table()
        {
            // The group spans tables 1 to 3, so its PDF should have three table pages.
            Ekran.Yaz("insert into tbl_masagrup (mgid,mgtanim,mgbasno,mgbitno,mgsira,webmgid) values ('Z9','ÇATI',1,3,'97','55')");
            string pdf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "MasaBarkod_Z9.pdf");
            // Any earlier file is deleted first, so the checks below can only pass on a file
            // written by this run.
            File.Delete(pdf);
            Ekran.Çalıştır(() =>
            {
                Form_MasaTanimla f = new Form_MasaTanimla();
                Ekran.Aç(f);
                // Without a chosen group the button only shows a message. The second click writes
                // the PDF to the desktop and reports that it did.
                Ekran.Tıkla(f, "button_BarkodPDF");    // no group chosen
                Seç(f, "Z9");
                Ekran.Tıkla(f, "button_BarkodPDF");
            });
            Assert.Equal(new[] { "Lütfen Masa Grubu Seçiniz !", "PDF Dosyasının Kaydı Masa Üstüne Yapıldı." }, Ekran.Mesajlar);
            // pdftotext with "-" as the output writes the text to standard output, which the test
            // reads in full before waiting for the process to exit.
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string metin = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Contains("Masa Numarası : Z9-1", metin);
            Assert.Contains("Masa Numarası : Z9-3", metin);
            // pdftotext separates pages with a form feed, so counting the pages that contain "Masa
            // Numarası" gives one per table: 3 for tables 1 to 3.
            Assert.Equal(3, metin.Split('\f').Count(s => s.Contains("Masa Numarası")));
        }
    }
}
