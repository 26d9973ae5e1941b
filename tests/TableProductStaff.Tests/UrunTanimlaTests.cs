/*
 * Drives the product-definition screen through its own handlers, as a user would, and then checks
 * the rows it leaves in the database. Each test seeds rows whose names start with 'TEST ' (or, for
 * platform rows, ids starting with 'T-'), and Temizle removes them before and after every test.
 * The screen work runs inside Ekran.Çalıştır. Inside it, Aç opens the form, Seç picks list items
 * by their Name key, Sekme switches tabs and ResimSeç feeds a picture file. Afterwards
 * Ekran.Mesajlar holds the message texts the screen showed, in order, and Ekran.Sorgu returns each
 * row as its column values joined with '|'. The xUnit collection keeps these tests from running in
 * parallel with the others that share the "ekran" collection and its database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    // Products (Form_UrunTanimla, opened from the main window's menu): categories with picture, notes, multipliers and
    // visibility; products with barcode, price, picture, sub-products, linked products and the platform product mapping.
    [Collection("ekran")]
    public class UrunTanimlaTests : IDisposable
    {
        // The picture the user picks: a file on the disk, made here (no image ships).
        static readonly string resim = Path.Combine(Path.GetTempPath(), "UrunTanimlaTests-resim.png");

        /// <summary>
        /// Runs before each test; the fresh instance gives every test the same starting rows and
        /// picture file.
        /// </summary>
        public UrunTanimlaTests()
        {
            // Ayarla comes first because on first use it builds the schema, and Temizle's deletes
            // need those tables to exist.
            Ekran.Ayarla();
            Temizle();
            // A small solid picture is written to the temp folder so the screen's picture loading
            // reads a real image file.
            using (Bitmap b = new Bitmap(60, 40)) { using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Orange); b.Save(resim); }
        }

        /// <summary>
        /// Runs after each test, so the rows a test made do not remain for the next one in the same
        /// database.
        /// </summary>
        public void Dispose() { Temizle(); File.Delete(resim); }

        /// <summary>
        /// Deletes in child-to-parent order: multipliers, sub-products and links are found through
        /// the 'TEST ' products and categories, so those must still exist when these rows are
        /// deleted.
        /// </summary>
        static void Temizle()
        {
            Ekran.Yaz("delete from tbl_uruncarpan where urunid in (select urunid from tbl_urun where urunad like 'TEST %')");
            // The 'is null' branches also clear multiplier, sub-product and link rows that have no
            // owner id.
            Ekran.Yaz("delete from tbl_urunkategoricarpan where kategoriid in (select kategoriid from tbl_urunkategori where kategoriad like 'TEST %') or kategoriid is null");
            Ekran.Yaz("delete from tbl_urunalt where urunid in (select urunid from tbl_urun where urunad like 'TEST %') or urunid is null");
            Ekran.Yaz("delete from tbl_urunbagla where urunid in (select urunid from tbl_urun where urunad like 'TEST %') or urunid is null");
            Ekran.Yaz("delete from tbl_urun where urunad like 'TEST %'");
            Ekran.Yaz("delete from tbl_urunkategori where kategoriad like 'TEST %'");
            Ekran.Yaz("delete from tbl_urundetay where urundetay like 'TEST %'");
            // Integration rows are matched by the 'T-' id prefix that the platform mapping test
            // gives them, since their names are not prefixed.
            Ekran.Yaz("delete from tbl_entegrasyonkategori where categoryid like 'T-%'");
            Ekran.Yaz("delete from tbl_entegrasyonurun where productid like 'T-%'");
        }

        /// <summary>
        /// Returns the form after its start-up events have run, so its lists are filled before the
        /// test touches any control.
        /// </summary>
        static Form_UrunTanimla Aç()
        {
            Form_UrunTanimla f = new Form_UrunTanimla();
            Ekran.Program("form_kontrol", f);      // as the main window's menu item opens it
            // Lets the queued form events (loading and showing) run before the caller looks at the
            // controls.
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Items are found by their Name key; ad.ToString() lets the same call take a long row id
        /// or a command item such as "ekle" or "sil".
        /// </summary>
        static void Seç(Form f, string liste, object ad)
        {
            ListView l = Ekran.Kontrol<ListView>(f, liste);
            // Clearing first, with its own DoEvents, makes the later Selected = true a real
            // selection change, so the screen's handler runs even when the same item was already
            // selected.
            l.SelectedItems.Clear();
            Application.DoEvents();
            l.Items[ad.ToString()].Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// The default is the outer tab control; the nested category and product tab controls are
        /// passed by name.
        /// </summary>
        static void Sekme(Form f, string sekme, string denetim = "tabControl_urun")
        {
            TabControl t = Ekran.Kontrol<TabControl>(f, denetim);
            t.SelectedTab = t.TabPages[sekme];
            Application.DoEvents();
        }

        // The file dialog's path: the user picks the file, the dialog raises FileOk.
        static void ResimSeç(Form f, string dialog)
        {
            // The dialog is never shown. FileName is set directly, and the FileOk handler is
            // called by name, so the screen reads the path just as it would after a real pick.
            OpenFileDialog d = Ekran.Kontrol<OpenFileDialog>(f, dialog);
            d.FileName = resim;
            Ekran.Çağır(f, dialog + "_FileOk", d, new CancelEventArgs());
        }

        /// <summary>
        /// Seeds a visible category with order 90 and no package fee; the value from Ekran.Yaz is
        /// used as its kategoriid.
        /// </summary>
        static long Kategori(string ad)
        {
            return Ekran.Yaz("insert into tbl_urunkategori (kategoriad,kategorigoster,kategorisira,paketucret) values (@p0,'Y',90,0)", ad);
        }

        static long Ürün(string ad, long kategori)
        {
            // Seeds a product priced 10 in the given category, visible, orderable and on the web,
            // with order 1; that order shows up as "(1)" in the delete question of the last test.
            return Ekran.Yaz("insert into tbl_urun (urunad,urunfiyat,urunkategoriid,urungoster,urunsiparis,urunweb,urunsira,kampanyaadet) values (@p0,10,@p1,'Y','Y','Y',1,0)", ad, kategori);
        }

        [Fact]
        public void Category_is_saved_with_picture_fee_and_notes_then_hidden_and_restored()
        {
            // The note is inserted before the form opens, so it is already in the category notes
            // list when the screen loads.
            long detay = Ekran.Yaz("insert into tbl_urundetay (urundetay) values ('TEST ACILI')");
            Ekran.Çalıştır(() =>
            {
                Form_UrunTanimla f = Aç();
                // Selecting the "ekle" item puts the screen into new-category mode, so the next
                // save inserts a row.
                Seç(f, "listView_kategori", "ekle");
                // Typed in lower case; the later query looks for 'TEST PİZZA', which shows the
                // name is stored upper-cased with Turkish casing (i becomes İ).
                Ekran.Kontrol<TextBox>(f, "textBox_kategoriad").Text = "test pizza";
                Ekran.Kontrol<TextBox>(f, "textBox_kategorisira").Text = "91";
                Ekran.Kontrol<TextBox>(f, "textBox_paketucret").Text = "2,5";
                Ekran.Kontrol<TextBox>(f, "textBox_kategoriaciklama").Text = "ince hamur";
                CheckedListBox notlar = Ekran.Kontrol<CheckedListBox>(f, "checkedListBox_kategoridetay");
                notlar.SetItemChecked(notlar.FindStringExact("TEST ACILI"), true);
                ResimSeç(f, "openFileDialog_kategoriresim");
                Ekran.Tıkla(f, "button_kaydet");
                // Single() also proves that exactly one row was inserted.
                string id = Ekran.Sorgu("select kategoriid from tbl_urunkategori where kategoriad = 'TEST PİZZA'").Single();
                Assert.Contains(id, Ekran.Kontrol<ListView>(f, "listView_kategori").Items.Cast<ListViewItem>().Select(i => i.Name));

                Seç(f, "listView_kategori", id);
                // Reselecting the saved category switches the save button to edit mode, shown by
                // its text.
                Assert.Equal("DÜZENLE", Ekran.Kontrol<Button>(f, "button_kaydet").Text);
                // The "sil" item hides the category rather than deleting the row: kategorigoster
                // becomes N after the confirmation, which Ayarla sets to be answered OK.
                Seç(f, "listView_kategori", "sil");
                Assert.Equal("N", Ekran.Sorgu("select kategorigoster from tbl_urunkategori where kategoriid = @p0", id).Single());

                // The definitions tab lists hidden categories, and a double-click on one shows it
                // again; the final check reads kategorigoster Y.
                Sekme(f, "tabPage_tanimlar");
                ListBox silinen = Ekran.Kontrol<ListBox>(f, "listBox_skategoriler");
                silinen.SelectedValue = Convert.ToInt32(id);
                Ekran.Çağır(f, "listBox_skategoriler_MouseDoubleClick", silinen, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            });
            // The only message is the delete question, built from the name and the category order,
            // 91.
            Assert.Equal(new[] { "TEST PİZZA\n(91) Kategorisini Silmek İstediğinize Emin Misinisiz ?" }, Ekran.Mesajlar);
            // The notes are stored as a comma-wrapped id list, so a note id of 7 would read ",7,".
            // length(kategoriresim) > 0 reading 1 shows that the picture bytes were saved, and
            // "2,5" is kept as typed.
            Assert.Equal(new[] { "91|2,5|ince hamur|," + detay + ",|Y|1" },
                Ekran.Sorgu("select kategorisira,paketucret,kategoriaciklama,kategoridetay,kategorigoster,length(kategoriresim) > 0 from tbl_urunkategori where kategoriad = 'TEST PİZZA'"));
        }

        // The product tab with one category chosen, as the user opens it.
        static Form_UrunTanimla ÜrünSekmesi(long kategori)
        {
            // The category must be picked on the product tab before the product list holds that
            // category's products.
            Form_UrunTanimla f = Aç();
            Sekme(f, "tabPage_urun");
            Seç(f, "listView_urunkategori", kategori);
            return f;
        }

        [Fact]
        public void Product_is_saved_with_barcode_price_and_picture_then_edited()
        {
            long kategori = Kategori("TEST İÇECEK");
            Ekran.Çalıştır(() =>
            {
                Form_UrunTanimla f = ÜrünSekmesi(kategori);
                Seç(f, "listView_urun", "ekle");
                Ekran.Kontrol<TextBox>(f, "textBox_urunad").Text = "test ayran";
                Ekran.Kontrol<TextBox>(f, "textBox_urunsira").Text = "3";
                // The price is typed with a decimal comma; when the saved product is read back,
                // the box shows "7.5".
                Ekran.Kontrol<TextBox>(f, "textBox_urunfiyat").Text = "7,50";
                Ekran.Kontrol<TextBox>(f, "textBox_urunbarkod").Text = "8690000000017";
                ResimSeç(f, "openFileDialog_urunresim");
                Ekran.Tıkla(f, "button_urunkaydet");
                string id = Ekran.Sorgu("select urunid from tbl_urun where urunad = 'TEST AYRAN'").Single();
                Assert.Contains(id, Ekran.Kontrol<ListView>(f, "listView_urun").Items.Cast<ListViewItem>().Select(i => i.Name));

                Seç(f, "listView_urun", id);
                // After the product is reselected, the price box is filled from the saved row,
                // here in dot form.
                Assert.Equal("7.5", Ekran.Kontrol<TextBox>(f, "textBox_urunfiyat").Text);
                Ekran.Kontrol<TextBox>(f, "textBox_urunfiyat").Text = "8";
                Ekran.Tıkla(f, "button_urunkaydet");
            });
            // A successful add and edit shows no messages at all.
            Assert.Empty(Ekran.Mesajlar);
            // The edit to 8 reads back as "8.00" through format(…,2), and guncelle is Y after the
            // update.
            Assert.Equal(new[] { kategori + "|3|8.00|8690000000017|Y|Y|1" },
                Ekran.Sorgu("select urunkategoriid,urunsira,format(urunfiyat,2),urunbarkod,urungoster,guncelle,length(urunresim) > 0 from tbl_urun where urunad = 'TEST AYRAN'"));
        }

        [Fact]
        public void Sub_products_and_linked_products_are_added_to_a_product_with_price_and_quantity()
        {
            long kategori = Kategori("TEST MENÜ");
            // Three products in one category: the menu that receives the others, a sub-product and
            // a linked product.
            long menü = Ürün("TEST MENÜ 1", kategori), alt = Ürün("TEST KOLA", kategori), bağlı = Ürün("TEST KUTU", kategori);
            Ekran.Çalıştır(() =>
            {
                Form_UrunTanimla f = ÜrünSekmesi(kategori);
                Seç(f, "listView_urun", menü);
                Sekme(f, "tabPage_alturun", "tabControl_uruntanimlar");
                Ekran.Tıkla(f, "button_alturunekle");        // sub-product mode on: a click adds the product
                // With sub-product mode on, the selection changes the chosen sub-product rather
                // than the product being edited, which stays the menu.
                Seç(f, "listView_urun", alt);
                Ekran.Tıkla(f, "button_alturunekle");
                DataGridView altlar = Ekran.Kontrol<DataGridView>(f, "dataGridView_alturun");
                // Column 1 of the sub-product grid holds the name and column 2 the price; 3.5 is
                // stored as 3.50.
                Assert.Equal("TEST KOLA", altlar.Rows[0].Cells[1].Value.ToString());
                altlar.Rows[0].Cells[2].Value = 3.5;

                Sekme(f, "tabPage_baglaurun", "tabControl_uruntanimlar");
                // Only the linked-product button shows messages: a prompt on the first click and a
                // stopped notice on the second, which are the two expected afterwards.
                Ekran.Tıkla(f, "button_baglaurunekle");      // linked-product mode on
                Seç(f, "listView_urun", bağlı);
                Ekran.Tıkla(f, "button_baglaurunekle");
                DataGridView bağlılar = Ekran.Kontrol<DataGridView>(f, "dataGridView_baglaurun");
                Assert.Equal("TEST KUTU", bağlılar.Rows[0].Cells[1].Value.ToString());
                // Column 2 of the linked grid is the quantity, stored in baglaurunadet as 2.
                bağlılar.Rows[0].Cells[2].Value = "2";
                // One product save writes both grids: the sub-product with its price and the
                // linked product with its quantity.
                Ekran.Tıkla(f, "button_urunkaydet");
            });
            Assert.Equal(new[] { "Bağlı Ürün Seçiniz.", "Bağlı Ürün Ekleme İşlemi Durduruldu." }, Ekran.Mesajlar);
            Assert.Equal(new[] { alt + "|3.50|N" }, Ekran.Sorgu("select alturunid,format(alturunfiyat,2),alturunsil from tbl_urunalt where urunid = @p0", menü));
            Assert.Equal(new[] { bağlı + "|2" }, Ekran.Sorgu("select baglaurunid,baglaurunadet from tbl_urunbagla where urunid = @p0", menü));
        }

        [Fact]
        public void Notes_are_defined_given_to_a_category_and_multiplier_prices_saved_for_its_product()
        {
            long kategori = Kategori("TEST DÖNER");
            long ürün = Ürün("TEST DÜRÜM", kategori);
            Ekran.Çalıştır(() =>
            {
                Form_UrunTanimla f = Aç();
                Sekme(f, "tabPage_tanimlar");
                TextBox not = Ekran.Kontrol<TextBox>(f, "textBox_urundetay");
                not.Text = "test soğansız";
                // Enter in the note box adds the note, stored upper-cased, and refreshes the bound
                // note list, whose items are DataRowViews.
                Ekran.Çağır(f, "textBox_urundetay_KeyDown", not, new KeyEventArgs(Keys.Return));
                Assert.Contains("TEST SOĞANSIZ", Ekran.Kontrol<ListBox>(f, "listBox_urundetay").Items.Cast<System.Data.DataRowView>().Select(r => r["urundetay"].ToString()));

                Sekme(f, "tabPage_kategori");
                Seç(f, "listView_kategori", kategori);
                CheckedListBox notlar = Ekran.Kontrol<CheckedListBox>(f, "checkedListBox_kategoridetay");
                notlar.SetItemChecked(notlar.FindStringExact("TEST SOĞANSIZ"), true);
                // The multiplier type is chosen before the name; Enter in the name box then adds a
                // Boyut multiplier named BÜYÜK to the category.
                Ekran.Kontrol<ComboBox>(f, "comboBox_kategoricarpantur").SelectedItem = "Boyut";
                TextBox çarpan = Ekran.Kontrol<TextBox>(f, "textBox_kategoricarpanad");
                çarpan.Text = "büyük";
                Ekran.Çağır(f, "textBox_kategoricarpanad_KeyDown", çarpan, new KeyEventArgs(Keys.Return));
                Ekran.Tıkla(f, "button_kaydet");

                Sekme(f, "tabPage_urun");
                Seç(f, "listView_urunkategori", kategori);
                Seç(f, "listView_urun", ürün);
                // The product has no notes of its own, yet its note list shows the category's note
                // checked; the final query shows that the product's urundetay stays empty after
                // saving.
                Assert.Equal(new[] { "TEST SOĞANSIZ" }, Ekran.Kontrol<CheckedListBox>(f, "checkedListBox_urundetay").CheckedItems.Cast<System.Data.DataRowView>().Select(r => r["urundetay"].ToString()));
                DataGridView fiyatlar = Ekran.Kontrol<DataGridView>(f, "dataGridView_uruncarpan");
                // The product's multiplier grid lists the category's multipliers, and a price
                // entered there is saved per product: 4.5 reads back as 4.50.
                Assert.Equal("BÜYÜK", fiyatlar.Rows[0].Cells["kategoricarpanad"].Value.ToString());
                fiyatlar.Rows[0].Cells["carpanfiyat"].Value = 4.5;
                Ekran.Tıkla(f, "button_urunkaydet");
            });
            string detay = Ekran.Sorgu("select urundetayid from tbl_urundetay where urundetay = 'TEST SOĞANSIZ'").Single();
            Assert.Equal(new[] { "," + detay + ",|" }, Ekran.Sorgu("select k.kategoridetay,u.urundetay from tbl_urunkategori k join tbl_urun u on u.urunkategoriid = k.kategoriid where u.urunid = @p0", ürün));
            // kategoricarpanyeni reads N once the category has been saved.
            Assert.Equal(new[] { "Boyut|BÜYÜK|N" }, Ekran.Sorgu("select kategoricarpantip,kategoricarpanad,kategoricarpanyeni from tbl_urunkategoricarpan where kategoriid = @p0", kategori));
            Assert.Equal(new[] { "Boyut|BÜYÜK|4.50|N" }, Ekran.Sorgu("select carpantip,carpanad,format(carpanfiyat,2),carpansil from tbl_uruncarpan where urunid = @p0", ürün));
        }

        [Fact]
        public void Multiplier_added_to_a_new_category_is_listed_and_attached_when_it_is_first_saved()
        {
            Ekran.Çalıştır(() =>
            {
                Form_UrunTanimla f = Aç();
                // The multiplier is added while the category is still unsaved and has no id.
                Seç(f, "listView_kategori", "ekle");
                Ekran.Kontrol<TextBox>(f, "textBox_kategoriad").Text = "test tatlı";
                Ekran.Kontrol<ComboBox>(f, "comboBox_kategoricarpantur").SelectedItem = "Boyut";
                TextBox çarpan = Ekran.Kontrol<TextBox>(f, "textBox_kategoricarpanad");
                çarpan.Text = "yarım";
                Ekran.Çağır(f, "textBox_kategoricarpanad_KeyDown", çarpan, new KeyEventArgs(Keys.Return));
                // The grid shows the new multiplier before any save; the ?. guards cells with no
                // value.
                Assert.Contains("YARIM", Ekran.Kontrol<DataGridView>(f, "dataGridView_kategoricarpan").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["kategoricarpanad"].Value?.ToString()));
                Ekran.Tıkla(f, "button_kaydet");
            });
            // The join by category name shows that the multiplier was attached to the row created
            // by the first save.
            Assert.Equal(new[] { "Boyut|YARIM" }, Ekran.Sorgu("select kategoricarpantip,kategoricarpanad from tbl_urunkategoricarpan c join tbl_urunkategori k on k.kategoriid = c.kategoriid where k.kategoriad = 'TEST TATLI'"));
        }

        [Fact]
        public void Category_and_product_are_mapped_to_the_platforms_products_read_from_the_integration_tables()
        {
            // The rows the platform integrations leave (YemekSepeti, GetirYemek, 1001).
            foreach (string tür in new[] { "YemekSepeti", "GetirYemek", "1001Sipariş" })
            {
                // One category row and one product row are seeded per platform type; the 'T-K-'
                // and 'T-U-' ids are what the combo boxes take as SelectedValue.
                Ekran.Yaz("insert into tbl_entegrasyonkategori (categoryid,categoryname,entegrasyonid,entegrasyontur) values (@p0,'Dürümler',1,@p1)", "T-K-" + tür, tür);
                Ekran.Yaz("insert into tbl_entegrasyonurun (categoryid,entegrasyonid,entegrasyontur,productid,productname,productprice) values (@p0,1,@p1,@p2,'Tavuk Dürüm',60)", "T-K-" + tür, tür, "T-U-" + tür);
            }
            long kategori = Kategori("TEST DÜRÜMLER");
            long ürün = Ürün("TEST TAVUK DÜRÜM", kategori);
            Ekran.Çalıştır(() =>
            {
                Form_UrunTanimla f = Aç();
                Seç(f, "listView_kategori", kategori);
                Ekran.Kontrol<ComboBox>(f, "comboBox_KategoriID_YS").SelectedValue = "T-K-YemekSepeti";
                Ekran.Kontrol<ComboBox>(f, "comboBox_KategoriID_GY").SelectedValue = "T-K-GetirYemek";
                Ekran.Kontrol<ComboBox>(f, "comboBox_KategoriID_BinBir").SelectedValue = "T-K-1001Sipariş";
                // Saving the category stores the three platform category ids; guncellebinbir then
                // reads Y.
                Ekran.Tıkla(f, "button_kaydet");

                Sekme(f, "tabPage_urun");
                Seç(f, "listView_urunkategori", kategori);
                Seç(f, "listView_urun", ürün);
                Ekran.Kontrol<ComboBox>(f, "comboBox_UrunID_YS").SelectedValue = "T-U-YemekSepeti";
                Ekran.Kontrol<ComboBox>(f, "comboBox_UrunID_GY").SelectedValue = "T-U-GetirYemek";
                Ekran.Kontrol<ComboBox>(f, "comboBox_UrunID_BinBir").SelectedValue = "T-U-1001Sipariş";
                // The product save stores the three platform product ids in the same way.
                Ekran.Tıkla(f, "button_urunkaydet");
            });
            Assert.Equal(new[] { "T-K-YemekSepeti|T-K-GetirYemek|T-K-1001Sipariş|Y" }, Ekran.Sorgu("select kategoriidys,kategoriidgy,kategoriidbinbir,guncellebinbir from tbl_urunkategori where kategoriid = @p0", kategori));
            Assert.Equal(new[] { "T-U-YemekSepeti|T-U-GetirYemek|T-U-1001Sipariş|Y" }, Ekran.Sorgu("select urunidys,urunidgy,urunidbinbir,guncellebinbir from tbl_urun where urunid = @p0", ürün));
        }

        [Fact]
        public void Names_and_a_price_are_required_and_a_scale_barcode_is_cut_to_six()
        {
            long kategori = Kategori("TEST TATLI");
            Ekran.Çalıştır(() =>
            {
                Form_UrunTanimla f = Aç();
                Seç(f, "listView_kategori", "ekle");
                // A picture alone does not allow a save; the missing name gives the first message,
                // and no row with an empty name is left.
                ResimSeç(f, "openFileDialog_kategoriresim");
                Ekran.Tıkla(f, "button_kaydet");                // no category name

                Sekme(f, "tabPage_urun");
                Seç(f, "listView_urunkategori", kategori);
                Seç(f, "listView_urun", "ekle");
                Ekran.Kontrol<TextBox>(f, "textBox_urunfiyat").Text = "5";
                // With a price but no name the save stops; with the name set and the price cleared
                // it stops again, giving the second and third messages.
                Ekran.Tıkla(f, "button_urunkaydet");            // no product name
                Ekran.Kontrol<TextBox>(f, "textBox_urunfiyat").Text = "";
                Ekran.Kontrol<TextBox>(f, "textBox_urunad").Text = "TEST SÜTLAÇ";
                Ekran.Tıkla(f, "button_urunkaydet");            // no price

                TextBox barkod = Ekran.Kontrol<TextBox>(f, "textBox_urunbarkod");
                // Enter on a 10-digit code leaves its first six digits, "012345"; the 13-digit
                // code is left unchanged. Only these two lengths are checked.
                barkod.Text = "0123456789";                      // a scale's label barcode
                Ekran.Çağır(f, "textBox_urunbarkod_KeyDown", barkod, new KeyEventArgs(Keys.Return));
                Assert.Equal("012345", barkod.Text);
                barkod.Text = "8690000000017";
                Ekran.Çağır(f, "textBox_urunbarkod_KeyDown", barkod, new KeyEventArgs(Keys.Return));
                Assert.Equal("8690000000017", barkod.Text);
            });
            Assert.Equal(new[] { "Lütfen Kategori Adını Giriniz.", "Lütfen Ürün Adını Giriniz.", "Lütfen Ürün Fiyatı Giriniz." }, Ekran.Mesajlar);
            Assert.Empty(Ekran.Sorgu("select kategoriid from tbl_urunkategori where kategoriad = ''"));
            // None of the failed saves inserted a product into the category.
            Assert.Empty(Ekran.Sorgu("select urunid from tbl_urun where urunkategoriid = @p0", kategori));
        }

        [Fact]
        public void Product_tab_opens_when_the_first_category_has_notes_and_a_product_shows_only_its_own()
        {
            long a1 = Ekran.Yaz("insert into tbl_urundetay (urundetay) values ('TEST A1')"), a2 = Ekran.Yaz("insert into tbl_urundetay (urundetay) values ('TEST A2')");
            // The visible categories are recorded so the finally block can restore them, because
            // the next update hides every category.
            List<string> açık = Ekran.Sorgu("select kategoriid from tbl_urunkategori where kategorigoster = 'Y'");
            // With all others hidden, the noted category is the only visible one, which is the
            // case the screen meets when the product tab opens.
            Ekran.Yaz("update tbl_urunkategori set kategorigoster = 'N'");
            // The category carries notes A1 and A2, while the product carries only A1.
            long kategori = Ekran.Yaz("insert into tbl_urunkategori (kategoriad,kategorigoster,kategorisira,paketucret,kategoridetay) values ('TEST NOTLU','Y',90,0,@p0)", "," + a1 + "," + a2 + ",");
            long ürün = Ekran.Yaz("insert into tbl_urun (urunad,urunfiyat,urunkategoriid,urungoster,urunsiparis,urunweb,urunsira,kampanyaadet,urundetay) values ('TEST NOTLU',10,@p0,'Y','Y','Y',1,0,@p1)", kategori, "," + a1 + ",");
            try
            {
                Ekran.Çalıştır(() =>
                {
                    Form_UrunTanimla f = ÜrünSekmesi(kategori);
                    Seç(f, "listView_urun", ürün);
                    // A product with notes of its own shows only those checked, not every note of
                    // its category.
                    Assert.Equal(new[] { "TEST A1" }, Ekran.Kontrol<CheckedListBox>(f, "checkedListBox_urundetay").CheckedItems.Cast<System.Data.DataRowView>().Select(r => r["urundetay"].ToString()));
                });
            }
            finally { foreach (string id in açık) Ekran.Yaz("update tbl_urunkategori set kategorigoster = 'Y' where kategoriid = @p0", id); }
        }

        /// <summary>
        /// Sub-products and linked products are picked while the product has no id yet, and they
        /// are attached on its first save.
        /// </summary>
        [Fact]
        public void Sub_and_linked_products_picked_for_a_new_product_are_attached_when_it_is_first_saved()
        {
            long kategori = Kategori("TEST KAHVALTI");
            long alt = Ürün("TEST ÇAY", kategori), bağlı = Ürün("TEST SİMİT", kategori);
            Ekran.Çalıştır(() =>
            {
                Form_UrunTanimla f = ÜrünSekmesi(kategori);
                // Choosing "ekle" before the picks means the rows are collected for a product that
                // does not exist yet.
                Seç(f, "listView_urun", "ekle");
                Sekme(f, "tabPage_alturun", "tabControl_uruntanimlar");
                Ekran.Tıkla(f, "button_alturunekle");
                Seç(f, "listView_urun", alt);
                Ekran.Tıkla(f, "button_alturunekle");
                Sekme(f, "tabPage_baglaurun", "tabControl_uruntanimlar");
                Ekran.Tıkla(f, "button_baglaurunekle");
                Seç(f, "listView_urun", bağlı);
                Ekran.Tıkla(f, "button_baglaurunekle");
                Ekran.Kontrol<TextBox>(f, "textBox_urunad").Text = "TEST SERPME";
                Ekran.Kontrol<TextBox>(f, "textBox_urunfiyat").Text = "250";
                Ekran.Tıkla(f, "button_urunkaydet");
            });
            string id = Ekran.Sorgu("select urunid from tbl_urun where urunad = 'TEST SERPME'").Single();
            Assert.Equal(new[] { alt.ToString() }, Ekran.Sorgu("select alturunid from tbl_urunalt where urunid = @p0", id));
            Assert.Equal(new[] { bağlı.ToString() }, Ekran.Sorgu("select baglaurunid from tbl_urunbagla where urunid = @p0", id));
        }

        [Fact]
        public void Hiding_from_orders_hides_from_the_web_a_deleted_product_or_multiplier_is_kept_hidden()
        {
            long kategori = Kategori("TEST SALATA");
            long çoban = Ürün("TEST ÇOBAN", kategori), sezar = Ürün("TEST SEZAR", kategori);
            // A category multiplier and a matching row for one product are seeded so that removing
            // the multiplier can be checked on both tables.
            long çarpan = Ekran.Yaz("insert into tbl_urunkategoricarpan (kategoriid,kategoricarpantip,kategoricarpanad,kategoricarpansil) values (@p0,'Porsiyon','TEST YARIM','N')", kategori);
            Ekran.Yaz("insert into tbl_uruncarpan (urunid,kategoriid,kategoricarpanid,carpantip,carpanad,carpanfiyat,carpansil) values (@p0,@p1,@p2,'Porsiyon','TEST YARIM',5,'N')", sezar, kategori, çarpan);
            Ekran.Çalıştır(() =>
            {
                Form_UrunTanimla f = Aç();
                Sekme(f, "tabPage_urungostergizle");
                DataGridView kategoriler = Ekran.Kontrol<DataGridView>(f, "dataGridView_kategori_gostergizle");
                kategoriler.CurrentCell = kategoriler.Rows.Cast<DataGridViewRow>().First(r => r.Cells["kategoriid"].Value.ToString() == kategori.ToString()).Cells["kategoriad"];
                // Clicking a category row on the show/hide tab loads that category's products into
                // the lower grid.
                Ekran.Çağır(f, "dataGridView_kategori_gostergizle_CellMouseClick", kategoriler, new DataGridViewCellMouseEventArgs(0, kategoriler.CurrentCell.RowIndex, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                DataGridView ürünler = Ekran.Kontrol<DataGridView>(f, "dataGridView_urun_gostergizle");
                int satır = ürünler.Rows.Cast<DataGridViewRow>().First(r => r.Cells["urunid"].Value.ToString() == çoban.ToString()).Index;
                // Taking a product off orders also turns web off (N|N) and marks it updated.
                // Clicking the web column afterwards turns web back on while orders stay off.
                Ekran.Çağır(f, "dataGridView_urun_gostergizle_CellContentClick", ürünler, new DataGridViewCellEventArgs(ürünler.Columns["urunsiparis_CheckBoxColumn"].Index, satır));
                Assert.Equal(new[] { "N|N|Y" }, Ekran.Sorgu("select urunsiparis,urunweb,guncelle from tbl_urun where urunid = @p0", çoban));
                Ekran.Çağır(f, "dataGridView_urun_gostergizle_CellContentClick", ürünler, new DataGridViewCellEventArgs(ürünler.Columns["urunweb_CheckBoxColumn"].Index, satır));
                Assert.Equal(new[] { "N|Y" }, Ekran.Sorgu("select urunsiparis,urunweb from tbl_urun where urunid = @p0", çoban));

                Sekme(f, "tabPage_kategori");
                Seç(f, "listView_kategori", kategori);
                Sekme(f, "tabPage_kategoricarpan", "tabControl_kategoritanimlar");
                DataGridView çarpanlar = Ekran.Kontrol<DataGridView>(f, "dataGridView_kategoricarpan");
                çarpanlar.CurrentCell = çarpanlar.Rows[0].Cells["kategoricarpanad"];
                // Removing the multiplier asks first. Once the answer is OK, both the category
                // multiplier and the product's copy are marked deleted (Y|Y), not removed.
                Ekran.Tıkla(f, "button_carpankaldir");

                Sekme(f, "tabPage_urun");
                Seç(f, "listView_urunkategori", kategori);
                Seç(f, "listView_urun", sezar);
                // The product's multiplier grid no longer lists the removed multiplier.
                Assert.Equal(0, Ekran.Kontrol<DataGridView>(f, "dataGridView_uruncarpan").RowCount);
                // "sil" on a product hides it (urungoster N, guncelle Y) and drops it from the
                // list; the question shows its order, "(1)".
                Seç(f, "listView_urun", "sil");
                Assert.DoesNotContain(sezar.ToString(), Ekran.Kontrol<ListView>(f, "listView_urun").Items.Cast<ListViewItem>().Select(i => i.Name));
            });
            Assert.Equal(new[] { "TEST YARIM Çarpanı Silmek İstiyor Musunuz ?", "TEST SEZAR\n(1) Ürününü Silmek İstediğinize Emin Misinisiz ?" }, Ekran.Mesajlar);
            Assert.Equal(new[] { "Y|Y" }, Ekran.Sorgu("select k.kategoricarpansil,u.carpansil from tbl_urunkategoricarpan k join tbl_uruncarpan u on u.kategoricarpanid = k.kategoricarpanid where k.kategoricarpanid = @p0", çarpan));
            Assert.Equal(new[] { "N|Y" }, Ekran.Sorgu("select urungoster,guncelle from tbl_urun where urunid = @p0", sezar));
        }
    }
}
