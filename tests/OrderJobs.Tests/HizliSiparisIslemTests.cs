/*
 * Drives the quick counter sale form, Form_HizliSiparis, through Ekran's helpers and checks the
 * database rows it writes and, when the slip printer is on, the text of the slips read back from
 * the PDF folder. The constructor resets the settings and printers, builds a four-product menu
 * under a random prefix and installs payment type 1 as cash. Satış opens a new sale and clicks
 * products in, and Onaylı approves one and reopens it by id. Dispose deletes every order whose
 * lines carry the prefix, then the table group, the payment type, the printers and the menu.
 * Printing tests call Yazıcı before opening the form and take their time mark just before the
 * click that prints.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace OrderJobs.Tests
{
    // The quick counter sale's other jobs (Form_HizliSiparis): approve-and-print, print and cancel of an approved sale opened
    // again from the board, delete all, the note buttons, move to a table (Form_MasaListe) and a barcode scanned on the
    // main window; then the totals with a TL discount and the change.
    public class HizliSiparisIslemTests : IDisposable
    {
        /// <summary>
        /// The prefix is six hex characters of a Guid. Every row this test creates carries it, and
        /// Dispose and MenüSil find those rows with "ad + ' %'". The product barcodes are ad + "1"
        /// to ad + "4", in Menü's order.
        /// </summary>
        readonly string ad = "S" + Guid.NewGuid().ToString("N").Substring(0, 6).Replace('f', '9');   // no "ff": the slips print it as a ligature
        /// <summary>
        /// Gives "Q0" to "Q9". It is used as the table group's mgid in the move test, and Dispose
        /// deletes that id in every test.
        /// </summary>
        readonly string masagrup = "Q" + new Random().Next(10);
        /// <summary>
        /// The product ids are in Menü's order: 0 Köfte 30 and 1 Pilav 20 are in kategoriler[0]; 2
        /// Ayran 10 and 3 Kola 15 are in kategoriler[1].
        /// </summary>
        readonly long[] urunler, kategoriler;
        /// <summary>
        /// Holds the value Yaz returns for the cash insert. Satış selects it in the payment combo
        /// and Dispose deletes by it as odemeid.
        /// </summary>
        readonly long nakit;

        public HizliSiparisIslemTests()
        {
            // Starts the server and makes sure one settings row of each kind exists, with the slip
            // printer off.
            Ekran.Ayarla();
            // Clears every printer row and category mapping, so the only printer is the one Yazıcı
            // adds.
            Ekran.Yaz("delete from tbl_ayaryazici");
            Ekran.Yaz("delete from tbl_ayaryazicikategori");
            urunler = Ekran.Menü(ad, out kategoriler);
            // Cash is payment type 1 (the one the change is offered for).
            Ekran.Yaz("delete from tbl_odemetipi where odemeid = 1");
            // odemeid is given as 1 explicitly, because the change box is offered only for payment
            // type 1.
            nakit = Ekran.Yaz("insert into tbl_odemetipi (odemeid,odemetanim,odemekod,odemesec,odemegizle) values (1,@p0,'NAKİT','Y','N')", ad + "NAKIT");
            // A static field read by the forms. The cancel test expects this 1 back as
            // iptaleleman.
            Form_AnaSayfa.elemanid = "1";
        }

        public void Dispose()
        {
            // Finds this test's orders through their detail lines, whose entegrasyonurunad starts
            // with the prefix.
            foreach (string id in Ekran.Sorgu("select distinct siparisid from tbl_siparisdetay where entegrasyonurunad like @p0", ad + " %"))
            {
                // Removes the till detail rows, the till row and the order first, then the order's
                // lines.
                Ekran.Yaz("delete from tbl_kasadetay where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_kasa where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_siparis where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_siparisdetay where siparisid = @p0", id);
            }
            Ekran.Yaz("delete from tbl_masagrup where mgid = @p0", masagrup);
            Ekran.Yaz("delete from tbl_odemetipi where odemeid = @p0", nakit);
            Ekran.Yaz("delete from tbl_ayaryazici");
            // Turns the slip printer off again, because the settings row is shared with the next
            // test.
            Ekran.Yaz("update tbl_ayar set yaziciaktif = 'N'");
            Ekran.MenüSil(ad);
        }

        /// <summary>
        /// Adds one till printer named 'PDF'. That is the queue Fişler polls with lpstat -o PDF. It
        /// also switches printing on.
        /// </summary>
        static void Yazıcı() { Ekran.Yaz("insert into tbl_ayaryazici (yaziciad,yazicikasa,yazikopya,yaziboyut,yazibicim,yazisolbosluk,yaziustbosluk) values ('PDF','Y',1,1,'80mm',0,0)"); Ekran.Yaz("update tbl_ayar set yaziciaktif = 'Y'"); }

        // The quick sale as the main menu opens it, with the given products clicked in from their category.
        Form_HizliSiparis Satış(params int[] sıra)
        {
            Form_HizliSiparis f = new Form_HizliSiparis();
            Ekran.Aç(f);
            ListView ürün = Ekran.Kontrol<ListView>(f, "listView_urun");
            foreach (int i in sıra)
            {
                // Lists the category of product i: i / 2 maps 0 and 1 to kategoriler[0], and 2 and
                // 3 to kategoriler[1]. For example, i = 3 gives kategoriler[1], the one holding
                // Kola.
                Ekran.Çağır(f, "urun_listele", kategoriler[i / 2].ToString());
                // The product list's items are keyed by product id, so the clicked product is
                // found by id.
                ürün.Items[urunler[i].ToString()].Selected = true;
                Ekran.Çağır(f, "listView_urun_MouseClick", ürün, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }
            // Cash is chosen so the change combo and the payment checks apply.
            Ekran.Kontrol<ComboBox>(f, "comboBox_odemetipi").SelectedValue = nakit.ToString();
            return f;
        }

        /// <summary>
        /// Returns the newest order id that has a line for the named product under this prefix. The
        /// default is Köfte, so a sale must include Köfte unless another product is named.
        /// </summary>
        string SiparişID(string ürün = "Köfte") { return Ekran.Tek("select siparisid from tbl_siparisdetay where entegrasyonurunad = @p0 order by siparisid desc", ad + " " + ürün); }

        // The slip's text without the letters that come out of cups-pdf here as control characters (İ, Ş, ı, ğ).
        static string Düz(string yazı) { return new string(yazı.Where(c => (c >= ' ' || c == '\n') && c < 'Ā').ToArray()); }

        // The slip of the order printed after the given time that holds the given text (other slips may come out meanwhile).
        static string Fiş(DateTime önce, string siparisid, string yazı)
        {
            // Each pass waits for at least adet slips since önce, up to five. In that way a slip
            // of this order that comes out after other slips is still reached.
            for (int adet = 1; adet <= 5; adet++)
            {
                // The \b keeps order 12 from matching "S. No : 123". Both sides go through Düz so
                // letters lost in the PDF do not break the match.
                string fiş = Ekran.Fişler(önce, adet).LastOrDefault(f => Regex.IsMatch(f, "S\\. No : " + siparisid + "\\b") && Düz(f).Contains(Düz(yazı)));
                if (fiş != null) return fiş;
            }
            // An empty string makes the callers' Assert.Contains fail and show the text it looked
            // for.
            return "";
        }

        // An approved quick sale of Köfte and Ayran (40 TL), opened again as a double-click on the board opens it.
        Form_HizliSiparis Onaylı(out string siparisid)
        {
            // Köfte 30 plus Ayran 10 gives a 40 TL sale, approved without printing because the
            // printer is not yet set.
            Ekran.Tıkla(Satış(0, 2), "button_siparisonay");
            siparisid = SiparişID();
            // siparisid is set before Aç, so the form loads the saved order instead of starting a
            // new one.
            Form_HizliSiparis f = new Form_HizliSiparis { siparisid = siparisid };
            Ekran.Aç(f);
            return f;
        }

        [Fact]
        public void Approve_and_print_prints_the_bill_of_the_sale()
        {
            Yazıcı();
            // Şimdi sleeps just over a second first, so slips written before this moment have an
            // earlier LastWriteTime.
            DateTime önce = Ekran.Şimdi();
            Ekran.Çalıştır(() =>
            {
                // Köfte 30 plus Pilav 20 gives 50. A 10 % discount leaves 45, the "Ödenecek : 45
                // TL" checked below.
                Form_HizliSiparis f = Satış(0, 1);
                Ekran.Kontrol<RadioButton>(f, "radioButton_iskonto_yuzde").Checked = true;
                Ekran.Kontrol<TextBox>(f, "textBox_iskonto").Text = "10";
                Ekran.Tıkla(f, "button_siparisonayyazdir");
                Assert.True(f.IsDisposed);
            });
            string siparisid = SiparişID();
            // The quick sale is saved as type SALON and is approved.
            Assert.Equal("SALON|Y", Ekran.Tek("select concat(siparistur,'|',onay) from tbl_siparis where siparisid = @p0", siparisid));
            string fiş = Fiş(önce, siparisid, ad + " Köfte");
            Assert.Contains(ad + " Köfte", fiş);
            Assert.Contains(ad + " Pilav", fiş);
            Assert.Contains(Düz("İskonto : 10 %"), Düz(fiş));
            Assert.Contains("Ödenecek : 45 TL", fiş);
        }

        [Fact]
        public void Approved_sale_opened_again_prints_its_bill()
        {
            Yazıcı();
            DateTime önce = DateTime.MinValue;
            string siparisid = null;
            Ekran.Çalıştır(() =>
            {
                Form_HizliSiparis f = Onaylı(out siparisid);
                Assert.True(Ekran.Kontrol<Button>(f, "button_yazdir").Enabled);
                // The time is taken after Onaylı, so only the reprint's slip counts.
                önce = Ekran.Şimdi();
                Ekran.Tıkla(f, "button_yazdir");
                Assert.True(f.IsDisposed);
            });
            string fiş = Fiş(önce, siparisid, ad + " Ayran");
            Assert.Contains(ad + " Ayran", fiş);
            Assert.Contains("Ödenecek : 40 TL", fiş);
        }

        [Fact]
        public void Approved_sale_is_cancelled_with_its_slip()
        {
            Yazıcı();
            DateTime önce = DateTime.MinValue;
            string siparisid = null;
            Ekran.Çalıştır(() =>
            {
                Form_HizliSiparis f = Onaylı(out siparisid);
                önce = Ekran.Şimdi();
                Ekran.Tıkla(f, "button_siparisiptal");
                Assert.True(f.IsDisposed);
            });
            // Approved and cancelled, with iptaleleman 1 taken from Form_AnaSayfa.elemanid.
            Assert.Equal("Y|Y|1", Ekran.Tek("select concat(onay,'|',iptal,'|',iptaleleman) from tbl_siparis where siparisid = @p0", siparisid));
            Assert.Equal("IPTAL", Ekran.Tek("select kuryeislem from tbl_kasa where siparisid = @p0", siparisid));
            string fiş = Fiş(önce, siparisid, "SALON SİPARİŞ İPTAL EDİLDİ !");
            Assert.Contains(Düz("SALON SİPARİŞ İPTAL EDİLDİ !"), Düz(fiş));
        }

        [Fact]
        public void Delete_all_removes_every_line_of_the_sale()
        {
            Ekran.Çalıştır(() =>
            {
                Form_HizliSiparis f = Satış(0, 1, 3);
                string siparisid = SiparişID();
                // All three lines are already saved in the database while the sale is still open
                // and unapproved.
                Assert.Equal("3", Ekran.Tek("select count(*) from tbl_siparisdetay where siparisid = @p0", siparisid));
                Ekran.Tıkla(f, "button_tumunusil");
                Assert.Equal("0", Ekran.Tek("select count(*) from tbl_siparisdetay where siparisid = @p0", siparisid));
                Assert.Equal("0", Ekran.Kontrol<TextBox>(f, "textBox_siparistutar").Text);
                Assert.Empty(Ekran.Kontrol<ListView>(f, "listView_siparisler").Items);
            });
        }

        [Fact]
        public void Note_button_writes_the_note_into_the_till_row()
        {
            Ekran.Çalıştır(() =>
            {
                Form_HizliSiparis f = Satış(2);
                // The note button's text is saved into the till row's address field when the sale
                // is approved.
                Ekran.Tıkla(f, "button_aciklama_gelipalacak");
                Ekran.Tıkla(f, "button_siparisonay");
            });
            // Only Ayran was sold here, so the order is found by Ayran.
            Assert.Equal("GELİP ALACAK", Ekran.Tek("select uyesiparisadres from tbl_kasa where siparisid = @p0", SiparişID("Ayran")));
        }

        [Fact]
        public void Approved_sale_is_moved_to_an_empty_table()
        {
            // A table group with tables 1 to 2, so table 2 of this group is free.
            Ekran.Yaz("insert into tbl_masagrup (mgid,mgtanim,mgbasno,mgbitno,mgsira) values (@p0,@p1,1,2,99)", masagrup, ad + " Bahçe");
            string siparisid = null;
            Ekran.Çalıştır(() =>
            {
                Form_HizliSiparis f = Onaylı(out siparisid);
                Assert.True(Ekran.Kontrol<Button>(f, "button_masaya_tasi").Enabled);
                Ekran.Tıkla(f, "button_masaya_tasi");
                Form_MasaListe liste = Application.OpenForms.OfType<Form_MasaListe>().Single();
                ListView masalar = Ekran.Kontrol<ListView>(liste, "listView_masa");
                // The table list's items are keyed "group,number".
                masalar.Items[masagrup + ",2"].Selected = true;
                Ekran.Çağır(liste, "listView_masa_MouseUp", masalar, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Ekran.Çağır(liste, "listView_masa_DoubleClick", masalar, EventArgs.Empty);
                // Lets pending messages run, so the quick sale closes and the table form opens
                // before the checks.
                Application.DoEvents();
                Assert.True(f.IsDisposed);
                Assert.Single(Application.OpenForms.OfType<Form_MasaSiparis>());
            });
            // The order becomes table 2 of the group with masadurum D and stays approved.
            Assert.Equal("MASA|D|" + masagrup + "|2|Y", Ekran.Tek("select concat(siparistur,'|',masadurum,'|',masagrup,'|',masano,'|',onay) from tbl_siparis where siparisid = @p0", siparisid));
            // Its till row is removed.
            Assert.Equal("0", Ekran.Tek("select count(*) from tbl_kasa where siparisid = @p0", siparisid));
            // Both lines move with it uncancelled.
            Assert.Equal("2", Ekran.Tek("select count(*) from tbl_siparisdetay where siparisid = @p0 and iptal = 'N'", siparisid));
        }

        [Fact]
        public void Barcode_scanned_on_the_main_window_opens_the_quick_sale_and_the_next_scan_adds_to_it()
        {
            Ekran.Çalıştır(() =>
            {
                // A scanner types the code and Return: KeyDown of Return, then its KeyPress ('\r').
                void Okut(Form form, string ön, string kod)
                {
                    foreach (char c in kod) Ekran.Çağır(form, ön + "_KeyPress", form, new KeyPressEventArgs(c));
                    Ekran.Çağır(form, ön + "_KeyDown", form, new KeyEventArgs(Keys.Return));
                    Ekran.Çağır(form, ön + "_KeyPress", form, new KeyPressEventArgs('\r'));
                    Application.DoEvents();
                }
                // Köfte's code starts with 0 but is too short for a scale code (0 + product + weight): it is read whole.
                string sıfırlı = "0" + new Random().Next(1000000, 9999999);
                Ekran.Yaz("update tbl_urun set urunbarkod = @p0 where urunid = @p1", sıfırlı, urunler[0]);
                Form_AnaSayfa ana = new Form_AnaSayfa();
                // Scanning Ayran (ad + "3") on the main window opens a quick sale with Ayran in
                // it.
                Okut(ana, "Form_AnaSayfa", ad + "3");
                Form_HizliSiparis f = Application.OpenForms.OfType<Form_HizliSiparis>().Single();
                Okut(f, "Form_HizliSiparis", sıfırlı);
                Okut(f, "Form_HizliSiparis", ad + "2");
                Assert.Equal(new[] { ad + " Ayran", ad + " Köfte", ad + " Pilav" }, Ekran.Sorgu("select entegrasyonurunad from tbl_siparisdetay where siparisid = @p0 order by siparisdetayid", f.siparisid));
                // Ayran 10 plus Köfte 30 plus Pilav 20 gives 60.
                Assert.Equal("60", Ekran.Kontrol<TextBox>(f, "textBox_siparistutar").Text);
                Assert.Equal(ad + " Ayran - 1 x 10 TL ", Ekran.Kontrol<ListView>(f, "listView_siparisler").Groups[0].Header);
                f.Close();
                // After the first sale is closed, scanning Kola opens a new quick sale. Single
                // checks that exactly one is open.
                Okut(ana, "Form_AnaSayfa", ad + "4");
                Assert.Single(Application.OpenForms.OfType<Form_HizliSiparis>());
            });
        }

        [Fact]
        public void Self_service_starts_the_next_sale_with_the_default_percent_discount()
        {
            // The settings row is shared, so the finally block below restores both values even if
            // an assertion fails.
            Ekran.Yaz("update tbl_ayarprogram set selfservis = 'Y', indirimhizli = '10'");
            try
            {
                Ekran.Çalıştır(() =>
                {
                    Form_HizliSiparis f = Satış(0);
                    Ekran.Tıkla(f, "button_siparisonay");
                    // In self-service, approving keeps the form open for the next sale and presets
                    // the 10 % discount.
                    Assert.False(f.IsDisposed);
                    Assert.True(Ekran.Kontrol<RadioButton>(f, "radioButton_iskonto_yuzde").Checked);
                    Assert.Equal("10", Ekran.Kontrol<TextBox>(f, "textBox_iskonto").Text);
                });
            }
            finally { Ekran.Yaz("update tbl_ayarprogram set selfservis = 'N', indirimhizli = '0'"); }
        }

        // The rule: the amount to pay is the order total less a TL discount; the change is the note given less that amount,
        // offered for cash (payment type 1, the first one here); an empty sale is not approved.
        [Fact]
        public void Totals_with_a_TL_discount_and_the_change()
        {
            Ekran.Çalıştır(() =>
            {
                Form_HizliSiparis boş = new Form_HizliSiparis();
                Ekran.Aç(boş);
                Ekran.Tıkla(boş, "button_siparisonay");
                // The text of the message shown for an empty sale is collected in Ekran.Mesajlar.
                Assert.Contains("Hiç Ürün Eklemediniz.", Ekran.Mesajlar);
                boş.Close();

                Form_HizliSiparis f = Satış(0, 1);
                Ekran.Kontrol<RadioButton>(f, "radioButton_iskonto_tl").Checked = true;
                Ekran.Kontrol<TextBox>(f, "textBox_iskonto").Text = "4,5";   // Turkish decimal comma
                // 50 less the 4,5 TL discount gives 45,5.
                Assert.Equal("45,5", Ekran.Kontrol<TextBox>(f, "textBox_geneltutar").Text);
                ComboBox paraüstü = Ekran.Kontrol<ComboBox>(f, "comboBox_paraustu");
                Assert.True(paraüstü.Enabled);
                paraüstü.SelectedItem = "100";
                // A note of 100 less 45,5 leaves 54,5 TL of change.
                Assert.Equal("54,5 TL", Ekran.Kontrol<Label>(f, "label_paraustuhesap").Text);
                Ekran.Tıkla(f, "button_siparisonay");
            });
            string siparisid = SiparişID();
            // The database keeps dot decimals: total 50, discount 4.50 with iskontotipi 'P', and
            // amount to pay 45.50.
            Assert.Equal("50.00|4.50|P|45.50", Ekran.Tek("select concat(siparistutar,'|',iskonto,'|',iskontotipi,'|',geneltutar) from tbl_kasa where siparisid = @p0", siparisid));
            Assert.Equal("100", Ekran.Tek("select paraustu from tbl_siparis where siparisid = @p0", siparisid));
        }
    }
}
