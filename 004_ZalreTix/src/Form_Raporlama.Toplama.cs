/*
 * Handles the report form's buttons, lists and grids, and works out the totals shown under each
 * report grid. Most handlers set one of the shared filter fields (button, buttonkurye,
 * buttontarih, buttonara) and then call button_islem on the daily or past grid. The filter fields
 * keep their values between clicks, so each click changes one filter and keeps the others. The
 * same fields are passed to rapor when the tab changes. Other handlers assign a courier through a
 * right-click menu, run the day-end close after checking for open tables, list stock by category
 * and product, and save or mail past day-end reports as Excel files.
 */
using MySql.Data.MySqlClient;
using ZalreTix.Properties;
using CaltaNix;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_Raporlama : Form
    {
        #region Button Click Eventleri

        /// <summary>
        /// Stores "gy" in the shared button field before reloading the past grid. The value
        /// persists, so a later tab change also passes it to rapor for the daily grid.
        /// </summary>
        private void button_gecmis_gy_Click(object sender, EventArgs e)
        {
            button = "gy";
            button_islem(dataGridView_gecmis_rapor);
        }

        /// <summary>
        /// buttonkurye gets the literal text "null", not a null reference; rapor receives it as the
        /// courier filter.
        /// </summary>
        private void button_kuryenull_Click(object sender, EventArgs e)
        {
            buttonkurye = "null";
            button_islem(dataGridView_rapor);
        }

        private void button_gecmis_kuryenull_Click(object sender, EventArgs e)
        {
            buttonkurye = "null";
            button_islem(dataGridView_gecmis_rapor);
        }

        /// <summary>
        /// Only buttontarih changes here, so any courier, button or search filter chosen earlier
        /// still applies to the reload.
        /// </summary>
        private void button_tarihsaatara_Click(object sender, EventArgs e)
        {
            buttontarih = "tarihsaatara";
            button_islem(dataGridView_rapor);
        }

        private void button_gecmis_tarihsaatara_Click(object sender, EventArgs e)
        {
            buttontarih = "tarihsaatara";
            button_islem(dataGridView_gecmis_rapor);
        }

        /// <summary>
        /// Sets the search flag; button_islem reads it together with the other persisted filter
        /// fields.
        /// </summary>
        private void button_ara_Click(object sender, EventArgs e)
        {
            buttonara = "ara";
            button_islem(dataGridView_rapor);
        }

        private void button_gecmis_ara_Click(object sender, EventArgs e)
        {
            buttonara = "ara";
            button_islem(dataGridView_gecmis_rapor);
        }

        /// <summary>
        /// SelectedIndexChanged also fires while the list has no selected item, for example when
        /// the old item is deselected before the new one is selected, so the count check prevents
        /// an index error on SelectedItems[0].
        /// </summary>
        private void listView_kurye_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_kurye.SelectedItems.Count != 0)
            {
                // The selected item's Name, not its display text, becomes the courier filter.
                buttonkurye = listView_kurye.SelectedItems[0].Name;
                button_islem(dataGridView_rapor);
            }
        }

        private void listView_gecmis_kurye_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_gecmis_kurye.SelectedItems.Count != 0)
            {
                buttonkurye = listView_gecmis_kurye.SelectedItems[0].Name;
                button_islem(dataGridView_gecmis_rapor);
            }
        }
        #endregion

        #region Toplama / Komisyon Metotları

        /// <summary>
        /// Picks the labels to fill by the grid's control name; any other grid leaves all labels
        /// untouched. For the daily grid, the payment text is followed by the open-table total from
        /// sorgu. For example, "KOD 120,00 TL VERESİYE 30,00 TL  AÇIK MASA TUTARI : 45 TL". That
        /// last amount uses the default ToString, not the "#,##0.00" pattern used by the other
        /// amounts.
        /// </summary>
        private void toplam(DataGridView name)
        {
            if (name.Name.ToString() == "dataGridView_rapor")
            {
                double masatoplam = sorgu.masa_toplamsiparistutar_hesapla_bul();
                label_toplam.Text = toplama(name);
                textBox_odemetoplam.Text = odemetoplama(name) + veresiyetoplam(name) + " AÇIK MASA TUTARI : " + masatoplam.ToString() + " TL";
                // The paket-servis label shows the number of grid rows, not a sum.
                label_paket_servis.Text = name.RowCount.ToString();
            }
            else if (name.Name.ToString() == "dataGridView_gecmis_rapor")
            {
                label_gecmis_toplam.Text = toplama(name);
                // The past grid omits the open-table amount because that figure comes from current
                // orders only.
                textBox_gecmis_odemetoplam.Text = odemetoplama(name) + veresiyetoplam(name);
                label_gecmis_paket_servis.Text = name.RowCount.ToString();
            }
        }

        /// <summary>
        /// Gives the unpaid remainder of VERESİYE rows: each such row adds siparistutar and
        /// subtracts geneltutar. For example, a row with siparistutar 100 and geneltutar 40 adds 60
        /// to the total. Empty cells are skipped on either side. The text ends with a space so it
        /// can be concatenated straight after odemetoplama's output.
        /// </summary>
        public string veresiyetoplam(DataGridView name)
        {
            string toplam = string.Empty;
            double toplamfinal = 0;

            for (int i = 0; i < name.Rows.Count; i++)
            {
                if (name.Rows[i].Cells["odemekod"].Value.ToString() == "VERESİYE")
                {
                    if (name.Rows[i].Cells["siparistutar"].Value.ToString() != "")
                        toplamfinal = toplamfinal + Convert.ToDouble(name.Rows[i].Cells["siparistutar"].Value);
                    if (name.Rows[i].Cells["geneltutar"].Value.ToString() != "")
                        toplamfinal = toplamfinal - Convert.ToDouble(name.Rows[i].Cells["geneltutar"].Value);
                }
            }
            // "#,##0.00" adds group separators and exactly two decimals, with symbols from the
            // current culture; for example, 1234.5 becomes "1,234.50" under an English culture.
            toplam = toplam + "VERESİYE " + toplamfinal.ToString("#,##0.00") + " TL ";

            return toplam;
        }

        /// <summary>
        /// Sums geneltutar over every row, whatever its payment type, skipping cells whose text is
        /// empty. For example, rows 10, "" and 2.5 give "12.50 TL" under an English culture.
        /// </summary>
        public string toplama(DataGridView name)
        {
            string toplam = string.Empty;
            double toplamfinal = 0;

            for (int i = 0; i < name.Rows.Count; i++)
            {
                if (name.Rows[i].Cells["geneltutar"].Value.ToString() != "")
                    toplamfinal = toplamfinal + Convert.ToDouble(name.Rows[i].Cells["geneltutar"].Value);
            }
            toplam = toplamfinal.ToString("#,##0.00") + " TL";

            return toplam;
        }

        /// <summary>
        /// Builds one "code amount TL " segment for each payment type with odemesec = 'Y', in the
        /// order the reader returns them. For each type it rescans all grid rows and sums
        /// geneltutar where the row's odemekod matches. A type with no rows still appears as 0,00.
        /// Rows whose code is not among the selected types are not counted here.
        /// </summary>
        public string odemetoplama(DataGridView name)
        {
            string toplam = string.Empty;

            // Uses the form's shared db connection. The reader and then the connection are closed
            // before the method returns.
            db.db_connect(sorgu.sunucu_ip());
            string ssorgu = "select * from tbl_odemetipi where odemesec = 'Y'";
            MySqlDataReader oku = db.sql_query_select(ssorgu);
            while (oku.Read())
            {
                // The total restarts for each payment type, so the amounts are per type and not
                // running totals.
                double toplamfinal = 0;
                for (int i = 0; i < name.Rows.Count; i++)
                {
                    if ((name.Rows[i].Cells["odemekod"].Value.ToString() == oku["odemekod"].ToString()))
                    {
                        if (name.Rows[i].Cells["geneltutar"].Value.ToString() != "")
                            toplamfinal = toplamfinal + Convert.ToDouble(name.Rows[i].Cells["geneltutar"].Value);
                    }

                }
                toplam = toplam + oku["odemekod"].ToString() + " " + toplamfinal.ToString("#,##0.00") + " TL ";

            }
            oku.Close();
            db.Close();

            return toplam;
        }
        #endregion

        /// <summary>
        /// Reads the cursor position first, converted to form coordinates, because the menu is
        /// later shown relative to the form. Right-clicking a data row builds a fresh menu of
        /// active, non-deleted couriers. A header click has RowIndex -1, so no menu is built for
        /// it.
        /// </summary>
        private void dataGridView_rapor_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Point pt = this.PointToClient(Cursor.Position);
            currentMouseOverRow = e.RowIndex;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ContextMenuStrip strip = new ContextMenuStrip();
                if (currentMouseOverRow >= 0)
                {
                    // siparisid is a form field. It must be set here, before the menu is shown,
                    // because kurye_sec receives only the clicked menu item and reads the order
                    // from this field.
                    string kasaid = dataGridView_rapor.Rows[e.RowIndex].Cells["kasaid"].Value.ToString();
                    siparisid = sorgu.siparisid_kasaid_bul(kasaid);

                    //kurye listesi
                    Mysql db = new Mysql();
                    // A local Mysql instance is used here, separate from the form's shared db
                    // field.
                    db.db_connect(sorgu.sunucu_ip());
                    string ssorgu = "select * from tbl_eleman where kurye = 'Y' and aktif = 'Y' and sil = 'N'";
                    MySqlDataReader oku = db.sql_query_select(ssorgu);
                    while (oku.Read())
                    {
                        ToolStripMenuItem adsoyad = new ToolStripMenuItem(oku["adsoyad"].ToString());
                        // A cinsiyet of "0" gets image K and "1" gets image E; any other value
                        // leaves the item without an image.
                        if (oku["cinsiyet"].ToString() == "0")
                            adsoyad.Image = Resources.K;
                        else if (oku["cinsiyet"].ToString() == "1")
                            adsoyad.Image = Resources.E;
                        // Every item shares one handler, which identifies the courier only by the
                        // item's text.
                        adsoyad.Click += new EventHandler(kurye_sec);
                        strip.Items.Add(adsoyad);
                    }
                    oku.Close();
                    db.Close();
                    strip.Show(this, pt);
                }
            }
        }

        /// <summary>
        /// Resolves the clicked name back to an elemanid, then applies the change in order. It
        /// finds the cash record of the stored siparisid and assigns the courier to that order. It
        /// sets the courier status to BEKLIYOR when eleman_sifre_kontrol returns true, and to
        /// TESLIM otherwise. It then calls kasa_guncelle_ac on the cash record. If no courier
        /// matches the name, nothing is written, but the grid is still reloaded.
        /// </summary>
        private void kurye_sec(object sender, EventArgs e)
        {
            db.db_connect(sorgu.sunucu_ip());
            // The display name is escaped with MySqlHelper.EscapeString before being placed in the
            // SQL, and a null text becomes an empty string.
            string ssorgu = "select elemanid from tbl_eleman where kurye = 'Y' and aktif = 'Y' and sil = 'N' and adsoyad = '" + MySqlHelper.EscapeString(((ToolStripItem)sender).Text ?? "") + "'";
            MySqlDataReader oku = db.sql_query_select(ssorgu);
            // Only the first matching row is used, so two active couriers with the same adsoyad
            // resolve to whichever the query returns first.
            if (oku.Read())
            {
                string kuryeid = oku["elemanid"].ToString();
                string kasaid = sorgu.kasaid_bul_siparis(siparisid);
                sorgu.kurye_ata(siparisid, kuryeid);
                if (sorgu.eleman_sifre_kontrol(kuryeid))
                    sorgu.kurye_islem(kasaid, "BEKLIYOR");
                else
                    sorgu.kurye_islem(kasaid, "TESLIM");
                sorgu.kasa_guncelle_ac(kasaid);
            }
            oku.Close();
            db.Close();

            // tab is set only by the tab-change handler; while it holds neither value, no grid is
            // reloaded.
            if (tab == "gunluk")
                button_islem(dataGridView_rapor);
            else if (tab == "gecmis")
                button_islem(dataGridView_gecmis_rapor);
        }

        /// <summary>
        /// Loads each tab's data when that tab is selected. The daily and past tabs record the tab
        /// field used by kurye_sec, refill their courier list and call rapor with all the persisted
        /// filter fields. The stock tab resets the category to the first one and reloads
        /// categories. It then reloads stock rows for the last clicked product, which may be empty,
        /// meaning all products.
        /// </summary>
        private void tabControl_raporlama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_raporlama.SelectedTab.Name == "tabPage_gunluk")
            {
                tab = "gunluk";
                kurye_listele(listView_kurye);
                rapor(dataGridView_rapor, buttonpaket, button, buttontarih, buttonara, buttonkurye);
            }
            else if (tabControl_raporlama.SelectedTab.Name == "tabPage_gecmis")
            {
                tab = "gecmis";
                kurye_listele(listView_gecmis_kurye);
                rapor(dataGridView_gecmis_rapor, buttonpaket, button, buttontarih, buttonara, buttonkurye);
            }
            else if (tabControl_raporlama.SelectedTab.Name == "tabPage_urunstok")
            {
                // stokurunkategoriid is reset here, but the stock rows below are still filtered by
                // stokurunid, the last product clicked.
                stokurunkategoriid = sorgu.kategori_ilk();
                stok_urunkategori_listele();
                urun_stok_listele(stokurunid);
            }
            else if (tabControl_raporlama.SelectedTab.Name == "tabPage_gunsonu")
            {
                GünSonu_Listele();
            }
            else if (tabControl_raporlama.SelectedTab.Name == "tabPage_mesairapor")
            {
                eleman_listele(listView_mesai_kurye);
                mesaitumu_listele();
            }
        }

        /// <summary>
        /// Runs the day-end close only if tbl_kasa has a row; the helper's text result "false" is
        /// treated as no rows. It refuses to continue while any uncancelled MASA order with a table
        /// number and an amount has masadurum 'D'. After confirmation, the two optional prints are
        /// offered before CodeSorgu.GünSonu runs. The form closes only when GünSonu returns true.
        /// </summary>
        private void button_hesapkes_Click(object sender, EventArgs e)
        {
            string kasaid = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kasaid from tbl_kasa"), false);
            if (kasaid == "false") CodeTool.Uyarı("Sistemde Sipariş Yok. Gün Sonu Alamazsınız !", "Uyarı");
            else
            {
                string kasaid_2 = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select masadurum from tbl_siparis where masadurum = 'D' and siparistur = 'MASA' and masano is not null and siparistutar is not null and iptal = 'N'"), false);
                if (kasaid_2 == "false")
                {
                    if (CodeTool.Soru("Gün Sonu Almak İstediğinize Emin Misiniz ? \nSiparişleriniz Geçmiş Hesap Kısmına Taşınacaktır.", "Soru"))
                    {
                        if (CodeTool.Soru("Ürün ve Kategori Olarak Gün Sonu Raporu İstiyor Musunuz !", "Soru"))
                            CodeSorgu.Yazdır("RAPORURUN");
                        if (CodeTool.Soru("Genel Rapor Şeklinde Gün Sonu Raporu İstiyor Musunuz !", "Soru"))
                            CodeSorgu.Yazdır("RAPOR");
                        bool durum = CodeSorgu.GünSonu();
                        if (durum == false) CodeTool.Uyarı("Gün Sonu Alınamadı! Sistem Yöneticinize Başvurunuz!", "Uyarı");
                        else Close();

                    }
                }
                else
                {
                    CodeTool.Uyarı("Açık Masa (lar) Bulunuyor !!! Lütfen Masaları Kapatınız.", "Uyarı");
                    // When open tables block the close, the table order form is opened through
                    // form_kontrol so they can be closed.
                    Form_MasaSiparis masa = new Form_MasaSiparis();
                    sorgu.form_kontrol(masa);
                }
            }
        }

        #region Stok

        /// <summary>
        /// Fills the category list from a right join on products, keeping kategorigoster = 'Y' and
        /// grouping by kategoriad, so each category name appears once. Each image is stored under
        /// the category id and the item uses the same id as its image key. Categories without a
        /// picture share the key "resim". After filling the list, it loads the products of the
        /// first category, whatever item is selected.
        /// </summary>
        private void stok_urunkategori_listele()
        {
            listView_stok_urunkategori.Clear();

            db.db_connect(sorgu.sunucu_ip());
            string ssorgu = "select * from tbl_urunkategori right join tbl_urun on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid where kategorigoster = 'Y' group by kategoriad order by kategorisira asc";
            MySqlDataReader oku = db.sql_query_select(ssorgu);
            while (oku.Read())
            {
                if (oku["kategoriresim"].ToString() != "")
                {
                    // The blob column is read as a byte array and decoded through a MemoryStream
                    // into an Image.
                    byte[] img = (byte[])(oku["kategoriresim"]);
                    MemoryStream ms = new MemoryStream(img);
                    ımageList_resim_kucuk.Images.Add(oku["kategoriid"].ToString(), Image.FromStream(ms));
                    listView_stok_urunkategori.Items.Add(oku["kategoriid"].ToString(), oku["kategoriad"].ToString(), oku["kategoriid"].ToString());
                }
                else
                {
                    // Categories without a stored picture fall back to the shared "resim" resource
                    // image.
                    ımageList_resim_kucuk.Images.Add("resim", Resources.resim);
                    listView_stok_urunkategori.Items.Add(oku["kategoriid"].ToString(), oku["kategoriad"].ToString(), "resim");
                }
            }
            oku.Close();
            db.Close();

            stok_urun_listele(sorgu.kategori_ilk());

        }

        /// <summary>
        /// Keeps the chosen category id in stokurunkategoriid, then lists that category's products.
        /// </summary>
        private void listView_stok_urunkategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_stok_urunkategori.SelectedItems.Count != 0)
            {
                stokurunkategoriid = listView_stok_urunkategori.SelectedItems[0].Name;
                stok_urun_listele(stokurunkategoriid);
            }
        }

        /// <summary>
        /// Lists visible products of one category ordered by urunsira, using the same image-key
        /// scheme as the categories: the product id, or "resim" when there is no picture.
        /// Items.Clear keeps the list view's columns, unlike the Clear call used for categories.
        /// </summary>
        private void stok_urun_listele(string urunkategoriid)
        {
            listView_stok_urun.Items.Clear();

            db.db_connect(sorgu.sunucu_ip());
            // A null category id is turned into an empty string before escaping.
            string ssorgu = "select * from tbl_urun where urungoster = 'Y' and urunkategoriid = '" + MySqlHelper.EscapeString(urunkategoriid ?? "") + "' order by urunsira asc";

            MySqlDataReader oku = db.sql_query_select(ssorgu);
            while (oku.Read())
            {
                if (oku["urunresim"].ToString() != "")
                {
                    byte[] img = (byte[])(oku["urunresim"]);
                    MemoryStream ms = new MemoryStream(img);
                    ımageList_resim.Images.Add(oku["urunid"].ToString(), Image.FromStream(ms));
                    listView_stok_urun.Items.Add(oku["urunid"].ToString(), oku["urunad"].ToString(), oku["urunid"].ToString());
                }
                else
                {
                    ımageList_resim.Images.Add("resim", Resources.resim);
                    listView_stok_urun.Items.Add(oku["urunid"].ToString(), oku["urunad"].ToString(), "resim");
                }
            }
            oku.Close();
            db.Close();
        }

        /// <summary>
        /// Uses the same tbl_kasa check and the same two print prompts as the day-end close, but
        /// prints only. It does not check for open tables and does not run GünSonu.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            string kasaid = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kasaid from tbl_kasa"), false);
            if (kasaid == "false") CodeTool.Uyarı("Sistemde Sipariş Yok. Gün Sonu Alamazsınız !", "Uyarı");
            else
            {
                if (CodeTool.Soru("Ürün ve Kategori Olarak Gün Sonu Raporu İstiyor Musunuz !", "Soru"))
                    CodeSorgu.Yazdır("RAPORURUN");
                if (CodeTool.Soru("Genel Rapor Şeklinde Gün Sonu Raporu İstiyor Musunuz !", "Soru"))
                    CodeSorgu.Yazdır("RAPOR");
            }
        }

        /// <summary>
        /// stokurunid is stored in a field so a later visit to the stock tab shows the same product
        /// again.
        /// </summary>
        private void listView_stok_urun_Click(object sender, EventArgs e)
        {
            if (listView_stok_urun.SelectedItems.Count != 0)
            {
                stokurunid = listView_stok_urun.SelectedItems[0].Name;
                urun_stok_listele(stokurunid);
            }
        }

        /// <summary>
        /// Sums adet per product from tbl_stok, leaving out ARACSTOK and ARACIADE movements and
        /// hidden products. For example, two rows with adet 5 and 3 for one product show as 8.
        /// Grouping by urunid gives one row per product, and carpanad comes from one of the grouped
        /// rows. The header and width settings depend on the column names urunad, carpanad and adet
        /// in the select.
        /// </summary>
        private void urun_stok_listele(string stokurunid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string ssorgu = string.Empty;
            ssorgu = "select urunad,carpanad,sum(adet) as adet from tbl_stok left join tbl_urun on tbl_urun.urunid = tbl_stok.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_stok.carpanid where stokdurum != 'ARACSTOK' and stokdurum != 'ARACIADE' and tbl_urun.urungoster = 'Y' ";
            // An empty or null product id adds no filter, so every visible product is summed.
            if (!string.IsNullOrEmpty(stokurunid))
                ssorgu = ssorgu + " and tbl_stok.urunid = '" + MySqlHelper.EscapeString(stokurunid) + "' ";

            ssorgu += " group by tbl_stok.urunid";

            db.sql_adapter_datagridview(ssorgu, dataGridView_stok_urun);
            dataGridView_stok_urun.Columns["urunad"].HeaderText = "Ürün Ad";
            dataGridView_stok_urun.Columns["carpanad"].HeaderText = "Çarpan Ad";
            dataGridView_stok_urun.Columns["adet"].HeaderText = "Adet";
            dataGridView_stok_urun.Columns["urunad"].Width = 200;
            dataGridView_stok_urun.Columns["adet"].Width = 40;

            db.Close();
        }

        #endregion

        private void dataGridView_rapor_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the header row (RowIndex -1) is ignored.
            if (e.RowIndex < 0) return;
            string kasaid = dataGridView_rapor.Rows[e.RowIndex].Cells["kasaid"].Value.ToString();

            Form_RaporlamaDetay raporlamadetay = new Form_RaporlamaDetay();
            raporlamadetay.KasaID = kasaid;
            // Durum "Şimdi" tells the detail form the row comes from the daily grid; the past-grid
            // handler below passes "Geçmiş" and the day-end time.
            raporlamadetay.Durum = "Şimdi";
            sorgu.form_kontrol(raporlamadetay);
        }

        private void dataGridView_gecmis_rapor_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            string kasaid = dataGridView_gecmis_rapor.Rows[e.RowIndex].Cells["kasaid"].Value.ToString();
            string ztarih = dataGridView_gecmis_rapor.Rows[e.RowIndex].Cells["gunsonuzaman"].Value.ToString();

            Form_RaporlamaDetay raporlamadetay = new Form_RaporlamaDetay();
            raporlamadetay.KasaID = kasaid;
            raporlamadetay.GünsonuZaman = ztarih;
            raporlamadetay.Durum = "Geçmiş";
            sorgu.form_kontrol(raporlamadetay);
        }

        private void button_1001_Click(object sender, EventArgs e)
        {
            // Sets the shared button filter to "1001"; it replaces any earlier button value such
            // as "gy".
            button = "1001";
            button_islem(dataGridView_rapor);
        }

        private void button__gecmis_1001_Click(object sender, EventArgs e)
        {
            button = "1001";
            button_islem(dataGridView_gecmis_rapor);
        }

        #region GünSonu

        /// <summary>
        /// Binds the day-end list and then adds the Excel and Mail icon columns. The parameter has
        /// the same name as the GünSonuTarih field and hides it inside this method. A non-empty
        /// value is inserted as raw SQL right after the table name, and the query continues with "
        /// and hesaprapor is not null". The value must therefore be a condition clause that this
        /// "and" can extend. When the query returns no rows, the grid keeps whatever it showed
        /// before.
        /// </summary>
        private void GünSonu_Listele(string GünSonuTarih = "")
        {

            string gunsonu_query = "select gunsonuid,gunsonuzaman,concat(toplamtutar, ' TL') as toplamtutar from tbl_gunsonu order by gunsonuzaman desc";
            if (GünSonuTarih != "")
                gunsonu_query = "select gunsonuid,gunsonuzaman,concat(toplamtutar,' TL') as toplamtutar from tbl_gunsonu " + GünSonuTarih + " and hesaprapor is not null order by gunsonuzaman desc";

            System.Data.DataTable dataTable_GünSonu = CodeDB.Veritabanı(gunsonu_query);
            if (CaltaNix.CodeÖzellik.DataTable_Tek(dataTable_GünSonu, false) != "false")
            {
                dataGridView_GünSonu_Liste.DataSource = dataTable_GünSonu;
                dataGridView_GünSonu_Liste.Columns["gunsonuid"].Visible = false;
                dataGridView_GünSonu_Liste.Columns["gunsonuzaman"].HeaderText = "Gün Sonu Zaman";
                dataGridView_GünSonu_Liste.Columns["gunsonuzaman"].Width = 145;
                dataGridView_GünSonu_Liste.Columns["toplamtutar"].HeaderText = "Toplam Tutar";
                dataGridView_GünSonu_Liste.Columns["toplamtutar"].Width = 110;
                // Excel is inserted at index 0 first and Mail at index 0 second, so Mail ends up
                // as the first column and Excel as the second.
                GünSonu_Listele_Excel();
                GünSonu_Listele_Mail();
            }
        }
        private void GünSonu_Listele_Excel()
        {
            // The check by column name stops a second Excel column from being added when the list
            // is rebound.
            if (!dataGridView_GünSonu_Liste.Columns.Contains("Excel"))
            {
                DataGridViewImageColumn img = new DataGridViewImageColumn();
                img.HeaderText = "Excel";
                img.Name = "Excel";
                img.Image = new Bitmap(Resources.Excel, 25, 25);
                img.DefaultCellStyle.BackColor = SystemColors.Control;
                img.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                img.Width = 25;
                dataGridView_GünSonu_Liste.Columns.Insert(0, img);
            }
        }

        private void GünSonu_Listele_Mail()
        {
            // This check looks at the header of column 0 and not at the column name. It works
            // because Mail is always inserted at index 0 after Excel.
            if (dataGridView_GünSonu_Liste.Columns[0].HeaderText != "Mail")
            {
                DataGridViewImageColumn img = new DataGridViewImageColumn();
                img.HeaderText = "Mail";
                img.Name = "Mail";
                img.Image = new Bitmap(Resources.Mail, 25, 25);
                img.DefaultCellStyle.BackColor = SystemColors.Control;
                img.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                img.Width = 25;
                dataGridView_GünSonu_Liste.Columns.Insert(0, img);
            }
        }
        /// <summary>
        /// Reads the firm name, the firm email and the current row's values before checking which
        /// column was clicked, so any content click runs both tbl_ayar queries. The Excel column
        /// asks for a target path and copies the generated file there, replacing an existing file.
        /// The Mail column asks for confirmation, generates the Excel file and sends it as an
        /// attachment, then reports success or failure.
        /// </summary>
        private void dataGridView_GünSonu_Liste_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string firmaad = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaad from tbl_ayar"), false);
            string mail = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaeposta from tbl_ayar"), false);
            // CurrentRow is used instead of e.RowIndex; clicking a cell makes its row current, so
            // both point to the clicked row.
            string gunsonuid = dataGridView_GünSonu_Liste.CurrentRow.Cells["gunsonuid"].Value.ToString();
            string gunsonuzaman = dataGridView_GünSonu_Liste.CurrentRow.Cells["gunsonuzaman"].Value.ToString();
            string toplamtutar = dataGridView_GünSonu_Liste.CurrentRow.Cells["toplamtutar"].Value.ToString();
            if (dataGridView_GünSonu_Liste.Columns[e.ColumnIndex].HeaderText == "Excel")
            {
                string file = CodeSorgu.Rapor_Excel(gunsonuid);
                SaveFileDialog dlg = new SaveFileDialog()
                {
                    Filter = "Excel files|*.xlsx",
                    Title = "Save an Excel File",
                    FileName = gunsonuzaman.Replace(".", "-").Replace(":", "-")
                };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string filePath = dlg.FileName;
                    System.IO.File.Copy(file, filePath, true);
                }
            }
            if (dataGridView_GünSonu_Liste.Columns[e.ColumnIndex].HeaderText == "Mail")
            {
                bool cevap = CodeTool.Soru(""+ mail +" Adresine GünSonu Maili Göndermek İstiyor Musun ! Eğer Mail Adresiniz Yanlış ise Ayarlar -> Firma Ayarları Sayfasından Düzeltiniz.", "Soru");
                if (cevap == true)
                {
                    string excel = CodeSorgu.Rapor_Excel(gunsonuid);
                    // The subject joins the firm name, the day-end time and the formatted total
                    // with " & ".
                    bool mailgönder = CodeSorgu.Mail(mail, "CyvaTra GünSonu Raporu - " + firmaad + " & " + gunsonuzaman + " & " + toplamtutar , "Detaylı Rapor Ekteki Excel Dosyasındadır. Kolay Gelsin. Bizi Tercih Ettiğiniz İçin Teşekkürler.", excel);
                    if (mailgönder) CodeTool.Uyarı("Mail Gönderimi Başarılı. Lütfen Maillerinizi Kontrol Ediniz.", "Uyarı");
                    else CodeTool.Uyarı("Mail Gönderimi Başarısız! Lütfen Sistem Yöneticinize Bilgi Veriniz.", "Uyarı");
                }
            }
        }
        /// <summary>
        /// Returns the day-end tab to an empty state: every report list box is unbound by setting
        /// its DataSource to null, the selection fields are set to null and the courier list view
        /// is cleared.
        /// </summary>
        private void GünSonu_Sıfırla()
        {
            listBox_GünSonu_GelirTür.DataSource = null;
            listBox_GünSonu_GelirÖdeme.DataSource = null;
            listBox_GünSonu_GiderTür.DataSource = null;
            listBox_GünSonu_GiderÖdeme.DataSource = null;
            listBox_GünSonu_TahsilatRapor.DataSource = null;
            listBox_GünSonu_VeresiyeRapor.DataSource = null;
            listBox_GünSonu_HesapRapor.DataSource = null;
            listBox_GunSonu_IptalSipariş.DataSource = null;
            listBox_GunSonu_IptalÜrün.DataSource = null;
            listBox_GunSonu_BilgiSipariş.DataSource = null;
            listBox_GunSonu_BilgiÜrün.DataSource = null;
            listBox_GunSonu_KategoriSatış_MASA.DataSource = null;
            listBox_GunSonu_KategoriSatış_TEL.DataSource = null;
            listBox_GunSonu_KategoriSatış_SALON.DataSource = null;
            listBox_GunSonu_KategoriSatış_YS.DataSource = null;
            listBox_GunSonu_KategoriSatış_GY.DataSource = null;
            listBox_GunSonu_KategoriSatış_1001.DataSource = null;
            listBox_GunSonu_ÜrünSatış_MASA.DataSource = null;
            listBox_GunSonu_ÜrünSatış_TEL.DataSource = null;
            listBox_GunSonu_ÜrünSatış_SALON.DataSource = null;
            listBox_GunSonu_ÜrünSatış_YS.DataSource = null;
            listBox_GunSonu_ÜrünSatış_GY.DataSource = null;
            listBox_GunSonu_ÜrünSatış_1001.DataSource = null;
            listBox_GunSonu_KuryeSatış.DataSource = null;
            listBox_GunSonu_KuryeÖdeme.DataSource = null;
            listBox_GunSonu_KuryeÜrün.DataSource = null;
            listBox_GunSonu_GüvenlikRapor.DataSource = null;
            listBox_GunSonu_TopluGenelRapor.DataSource = null;
            listBox_GunSonu_TopluÜrünRapor.DataSource = null;
            GünSonuID = null;
            GünSonuKuryeAd = null;
            GünSonuTarihİlk = null;
            GünSonuTarihSon = null;
            GünSonuTarih = null;
            listView_GunSonu_Kurye.Clear();
        }
        #endregion
    }
}
