/*
 * Exercises the firm screen's ledger: invoices and payments saved as tbl_kasa rows tied to the
 * firm by tedfirmaid, with their tbl_kasadetay lines, then the movements tab and its balance
 * label, and the online ledger tab filled from records loaded into the web service through Tester.
 * The constructor clears leftovers and inserts a firm with supplier code 77081, a category and a
 * product, keeping their ids; Temizle runs again on Dispose. Aç opens the form with the firm
 * selected, Sekme switches tabs and Satır adds one invoice line. Each screen step runs inside
 * Ekran.Çalıştır, and the values it gathers are asserted afterwards.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // Firms' ledger (Form_FirmaTanimlama): invoices with their lines and payments (tbl_kasa GELIR/GIDER with tedfirmaid,
    // tbl_kasadetay), the movements tab with its balance, and the supplier's online ledger pages of the stand-in
    // (siparistakip.php, siparistakipdetay.php, siparistakipcari.php; the member is the registry uyeid 4401).
    [Collection("ekran")]
    public class FirmaHesapTests : IDisposable
    {
        /// <summary>
        /// Ids returned by Ekran.Yaz for the test firm, category and product; invoice lines refer
        /// to urun.
        /// </summary>
        long firma, kategori, urun;

        public FirmaHesapTests()
        {
            Ekran.Ayarla();
            Temizle();
            firma = Ekran.Yaz("insert into tbl_firma (firmaad,tedarikcikod,aktif,silindi) values ('TEST CARİ TOPTANCI','77081','Y','N')");
            kategori = Ekran.Yaz("insert into tbl_urunkategori (kategoriad,kategorigoster) values ('TEST CARİ KATEGORİ','Y')");
            urun = Ekran.Yaz("insert into tbl_urun (urunad,urunkategoriid,urungoster) values ('TEST CARİ Un',@p0,'Y')", kategori);
        }

        public void Dispose() { Temizle(); }

        void Temizle()
        {
            // Lines are deleted while the product name can still find them, and cash rows while
            // the firm names can still find them; only then are product, category and firms
            // removed.
            Ekran.Yaz("delete d from tbl_kasadetay d join tbl_urun u on u.urunid = d.urunid where u.urunad = 'TEST CARİ Un'");
            Ekran.Yaz("delete k from tbl_kasa k join tbl_firma f on f.firmaid = k.tedfirmaid where f.firmaad in ('TEST CARİ TOPTANCI','TEST CARİ DÜKKAN')");
            Ekran.Yaz("delete from tbl_urun where urunad = 'TEST CARİ Un'");
            Ekran.Yaz("delete from tbl_urunkategori where kategoriad = 'TEST CARİ KATEGORİ'");
            Ekran.Yaz("delete from tbl_firma where firmaad in ('TEST CARİ TOPTANCI','TEST CARİ DÜKKAN')");
        }

        /// <summary>
        /// Posts raw JSON to the web service's _tester path for the given kind, which loads the
        /// records that the online ledger tab reads.
        /// </summary>
        static void Tester(string tür, string json)
        {
            using (WebClient wc = new WebClient { Encoding = Encoding.UTF8 })
            {
                wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                wc.UploadString("http://127.0.0.1:8090/_tester/" + tür, json);
            }
        }

        // Opens the screen with the firm picked, as a click on it in the list does.
        Form_FirmaTanimlama Aç()
        {
            Form_FirmaTanimlama f = new Form_FirmaTanimlama();
            Ekran.Aç(f);
            // List items are keyed by the firm id as text; DoEvents lets the selection handler
            // load the firm before any tab is used.
            Ekran.Kontrol<ListView>(f, "listView_firma").Items[firma.ToString()].Selected = true;
            Application.DoEvents();
            return f;
        }

        static void Sekme(Form f, string sekme)
        {
            // DoEvents lets the tab's change handler fill it before the test reads its controls.
            Ekran.Kontrol<TabControl>(f, "tabControl_firma").SelectTab(sekme);
            Application.DoEvents();
        }

        static void Satır(Form f, long urun, string adet, string fiyat)
        {
            // The product is chosen by its id as text; the button then adds a line with the given
            // quantity and price, or shows a message if either is empty.
            Ekran.Kontrol<ComboBox>(f, "comboBox_faturadetayurun").SelectedValue = urun.ToString();
            Ekran.Kontrol<TextBox>(f, "textBox_faturadetayadet").Text = adet;
            Ekran.Kontrol<TextBox>(f, "textBox_faturadetayfiyat").Text = fiyat;
            Ekran.Tıkla(f, "button_faturadetayekle");
        }

        [Fact]
        public void An_invoice_is_saved_with_its_lines_against_the_firm()
        {
            Ekran.Çalıştır(() =>
            {
                Form_FirmaTanimlama f = Aç();
                Sekme(f, "tabPage_firmacari");
                Ekran.Kontrol<RadioButton>(f, "radioButton_gider").Checked = true;
                Ekran.Kontrol<TextBox>(f, "textBox_faturano").Text = "F-77";
                // Saving with no total gives Genel Tutar Giriniz and no row, so Single below finds
                // just the second save.
                Ekran.Tıkla(f, "button_carikaydet");     // no amount
                Satır(f, urun, "10", "90");
                Ekran.Kontrol<TextBox>(f, "textBox_geneltutar").Text = "900";
                Ekran.Tıkla(f, "button_carikaydet");
            });
            Assert.Equal(new[] { "Genel Tutar Giriniz." }, Ekran.Mesajlar);
            string kasa = Ekran.Sorgu("select kasaid from tbl_kasa where tedfirmaid = @p0", firma).Single();
            // The GIDER invoice keeps its number and the total of 900, with kuryeislem TESLIM.
            Assert.Equal(new[] { "GIDER|F-77|900|TESLIM" }, Ekran.Sorgu("select hareket,faturano,geneltutar,kuryeislem from tbl_kasa where kasaid = @p0", kasa));
            // The single line holds the product, quantity 10 and price 90.
            Assert.Equal(new[] { urun + "|10|90" }, Ekran.Sorgu("select urunid,adet+0,fiyat+0 from tbl_kasadetay where kasaid = @p0", kasa));
        }

        [Fact]
        public void Movements_tab_balances_collections_against_payments_and_each_invoice_keeps_its_own_lines()
        {
            string hesap = null;
            string[] hareketler = null, satırlar = null;
            Ekran.Çalıştır(() =>
            {
                Form_FirmaTanimlama f = Aç();
                Sekme(f, "tabPage_firmacari");
                // An empty quantity, then an empty price, give the two expected messages and add
                // no line.
                Ekran.Tıkla(f, "button_faturadetayekle");                  // no quantity
                Satır(f, urun, "3", "");                                     // no price
                Satır(f, urun, "3", "100");
                Satır(f, urun, "1", "5");
                ListView liste = Ekran.Kontrol<ListView>(f, "listView_faturadetay");
                satırlar = liste.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                // Selecting the last line and then the sil item removes it, leaving only the 3 ×
                // 100 line to be saved with the GIDER invoice.
                liste.Items.Cast<ListViewItem>().Last().Selected = true; Application.DoEvents();   // pick the wrong line,
                liste.Items["sil"].Selected = true; Application.DoEvents();                          // then "ÜRÜN SİL"
                Ekran.Kontrol<RadioButton>(f, "radioButton_gider").Checked = true;
                Ekran.Kontrol<TextBox>(f, "textBox_geneltutar").Text = "300";
                Ekran.Tıkla(f, "button_carikaydet");

                // A new invoice starts with an empty line list, so the GELIR of 120 is saved with
                // no lines.
                Ekran.Tıkla(f, "button_cariyenifatura");                    // a collection of 120 with no lines
                Ekran.Kontrol<RadioButton>(f, "radioButton_gelir").Checked = true;
                Ekran.Kontrol<TextBox>(f, "textBox_geneltutar").Text = "120";
                Ekran.Tıkla(f, "button_carikaydet");

                Sekme(f, "tabPage_firmahareket");
                hesap = Ekran.Kontrol<Label>(f, "label_carihesap").Text;
                // Cells 2 to 5 give movement, kind, amount and type, sorted so the grid's order
                // does not matter.
                hareketler = Ekran.Kontrol<DataGridView>(f, "dataGridView_firmacari").Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells[2].Value, r.Cells[3].Value, r.Cells[4].Value, r.Cells[5].Value)).OrderBy(x => x).ToArray();
            });
            Assert.Equal(new[] { "Adet Giriniz", "Fiyat Giriniz" }, Ekran.Mesajlar);
            Assert.Equal(new[] { "ÜRÜN SİL", "TEST CARİ Un\nAdet : 3 Fiyat : 100", "TEST CARİ Un\nAdet : 1 Fiyat : 5" }, satırlar);
            Assert.Equal(new[] { "GELIR|CARİ|120|FATURA", "GIDER|CARİ|300|FATURA" }, hareketler);
            // Collections minus payments: 120 − 300 = −180.
            Assert.Contains(" Cari Tutar => -180 ", hesap);
            // Only the kept line of 3 was saved, and it sits under the GIDER row; the GELIR row
            // got no lines.
            Assert.Equal(new[] { "GIDER|3" }, Ekran.Sorgu("select k.hareket,d.adet+0 from tbl_kasadetay d join tbl_kasa k on k.kasaid = d.kasaid where d.urunid = @p0", urun));
            // No line may be written without a cash row.
            Assert.Empty(Ekran.Sorgu("select * from tbl_kasadetay where kasaid is null"));
        }

        [Fact]
        public void Online_ledger_shows_the_suppliers_rows_lines_and_totals()
        {
            // Records for supplier 77081, the test firm's code; product code 31 names the line,
            // and the second kasa row belongs to member 4402, so it must not be listed.
            Tester("urun", "{\"firmaid\":\"77081\",\"urunid\":\"770811\",\"urunkod\":\"31\",\"urunad\":\"TEST Tüp 12kg\",\"fiyat\":\"50\",\"aktif\":\"Y\"}");
            Tester("kasa", "[{\"kasawebid\":\"770812\",\"firmaid\":\"77081\",\"uyeid\":\"4401\",\"hareket\":\"GELIR\",\"siparistutar\":\"260\",\"indirimtutar\":\"10\",\"geneltutar\":\"250\",\"odemezaman\":\"2026-12-13 10:00:00\",\"odemedurum\":\"TESLIM\",\"odemetipi\":\"NAKİT\",\"veresiye\":\"Y\"}," +
                             "{\"kasawebid\":\"770813\",\"firmaid\":\"77081\",\"uyeid\":\"4402\",\"hareket\":\"GELIR\",\"geneltutar\":\"999\"}]");
            Tester("kasadetay", "{\"kasadetaywebid\":\"770814\",\"firmaid\":\"77081\",\"kasawebid\":\"770812\",\"urunid\":\"31\",\"adet\":\"5\",\"fiyat\":\"52\",\"emanet\":\"2\",\"takas\":\"1\"}");
            string[] liste = null, detay = null;
            string hesap = null, adet = null;
            Ekran.Çalıştır(() =>
            {
                Form_FirmaTanimlama f = Aç();
                Sekme(f, "tabPage_onlinecari");
                DataGridView g = Ekran.Kontrol<DataGridView>(f, "dataGridView_onlinecari");
                liste = g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                hesap = Ekran.Kontrol<Label>(f, "label_hesap").Text;
                adet = Ekran.Kontrol<Label>(f, "label_adet").Text;
                g.CurrentCell = g.Rows[0].Cells[1];
                Ekran.Çağır(f, "dataGridView_onlinecari_CellMouseClick", g, new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                detay = Ekran.Kontrol<DataGridView>(f, "dataGridView_onlinesiparisdetay").Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
            });
            // Only member 4401's row is listed, with web id, movement, total, time, state and
            // payment type.
            Assert.Equal(new[] { "770812|GELIR|250|2026-12-13 10:00:00|TESLIM|NAKİT" }, liste);
            // The line's product code 31 is shown by its name, and the field not sent in the
            // record stays empty, followed by emanet 2 and takas 1.
            Assert.Equal(new[] { "TEST Tüp 12kg|5|52||2|1" }, detay);
            // Totals come from the one listed row: 260 ordered, 10 discount, 250 overall and 250
            // as the balance.
            Assert.Equal("Hesap : Sipariş Tutar => 260 TL İskonto Tutar => 10 TL Genel Tutar => 250 TL Bakiye Tutar => 250 TL ", hesap);
            // Counts sum the lines: 5 in all, 2 deposit, 1 exchange, and 0 free because none was
            // sent.
            Assert.Equal("Adet : Toplam Adet => 5 ADET Bedelsiz Adet => 0 ADET Emanet Adet => 2 ADET Takas Adet => 1 ADET ", adet);
        }
        [Fact]
        public void Online_ledger_marks_payments_clears_the_lines_of_a_row_without_any_and_a_firm_with_no_rows_stays_empty()
        {
            // Two rows for code 77082: a GELIR with one line, and one with an empty movement that
            // the grid shows as ÖDEME.
            Tester("kasa", "[{\"kasawebid\":\"770821\",\"firmaid\":\"77082\",\"uyeid\":\"4401\",\"hareket\":\"GELIR\",\"geneltutar\":\"80\"}," +
                             "{\"kasawebid\":\"770822\",\"firmaid\":\"77082\",\"uyeid\":\"4401\",\"hareket\":\"\",\"geneltutar\":\"50\"}]");
            Tester("kasadetay", "{\"kasadetaywebid\":\"770823\",\"firmaid\":\"77082\",\"kasawebid\":\"770821\",\"urunid\":\"31\",\"adet\":\"2\",\"fiyat\":\"40\"}");
            Ekran.Yaz("update tbl_firma set tedarikcikod = '77082' where firmaid = @p0", firma);   // rows of its own at the stand-in
            // A second firm whose code 77089 has no records, used to check that the tab empties
            // when it is picked.
            long boş = Ekran.Yaz("insert into tbl_firma (firmaad,tedarikcikod,aktif,silindi) values ('TEST CARİ DÜKKAN','77089','Y','N')");
            string[] hareket = null;
            int detay1 = -1, detay2 = -1, boşliste = -1;
            string boşhesap = null;
            Ekran.Çalıştır(() =>
            {
                Form_FirmaTanimlama f = Aç();
                Sekme(f, "tabPage_onlinecari");
                DataGridView g = Ekran.Kontrol<DataGridView>(f, "dataGridView_onlinecari");
                DataGridView d = Ekran.Kontrol<DataGridView>(f, "dataGridView_onlinesiparisdetay");
                hareket = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value).ToArray();
                foreach (int i in new[] { 0, 1 })
                {
                    // Each row is made current before its click handler runs; row 1 has no lines,
                    // so the detail grid must be cleared rather than keep row 0's line.
                    g.CurrentCell = g.Rows[i].Cells[1];
                    Ekran.Çağır(f, "dataGridView_onlinecari_CellMouseClick", g, new DataGridViewCellMouseEventArgs(1, i, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    if (i == 0) detay1 = d.Rows.Count; else detay2 = d.Rows.Count;
                }
                // Picking the empty firm on the firm tab and then reopening the online tab reloads
                // the tab for code 77089.
                Sekme(f, "tabPage_firmaekle");
                Ekran.Kontrol<ListView>(f, "listView_firma").Items[boş.ToString()].Selected = true;
                Application.DoEvents();
                Sekme(f, "tabPage_onlinecari");
                boşliste = Ekran.Kontrol<DataGridView>(f, "dataGridView_onlinecari").Rows.Count;
                boşhesap = Ekran.Kontrol<Label>(f, "label_hesap").Text;
            });
            Assert.Equal(new[] { "770821|GELIR", "770822|ÖDEME" }, hareket);
            Assert.Equal(1, detay1);
            Assert.Equal(0, detay2);
            Assert.Equal(0, boşliste);
            // With no rows, every total shows 0.
            Assert.Equal("Hesap : Sipariş Tutar => 0 TL İskonto Tutar => 0 TL Genel Tutar => 0 TL Bakiye Tutar => 0 TL ", boşhesap);
        }

        [Fact]
        public void A_firm_without_a_supplier_code_is_saved_without_products()
        {
            Ekran.Çalıştır(() =>
            {
                Form_FirmaTanimlama f = new Form_FirmaTanimlama();
                Ekran.Aç(f);
                Ekran.Kontrol<TextBox>(f, "textBox_firmaad").Text = "TEST CARİ DÜKKAN";
                // A firm saved with only a name, without a supplier code or products.
                Ekran.Tıkla(f, "button_kaydet");
            });
            Assert.Equal(new[] { "Firma Kaydı Başarıyla Yapıldı." }, Ekran.Mesajlar);
            // Ekran.Sorgu turns NULL into an empty field, so |Y means no supplier code and aktif
            // Y.
            Assert.Equal(new[] { "|Y" }, Ekran.Sorgu("select tedarikcikod,aktif from tbl_firma where firmaad = 'TEST CARİ DÜKKAN'"));
        }
    }
}
