/*
 * Records stock movements in tbl_stok and reports on them, for a central store page and a
 * per-courier vehicle page. Loading fills the category and courier lists. Picking a category fills
 * the product list, and picking items stores their ids in the fields below, which the save buttons
 * and report filters read later. Each save inserts one row whose stokdurum depends on the sign of
 * the quantity. Each report fills a grid, renames its columns and then calls hesap, which sums the
 * grid rows into the total labels. Every query opens db first and closes it afterwards, so the
 * methods share one object but never a live connection.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Drawing;
using System.IO;

namespace ZalreTix
{
    public partial class Form_StokTanimlama : Form
    {
        public Form_StokTanimlama()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by every method except kurye_listele. The save handlers call insert_values on
        /// this object several times and then sql_insert, so the staged columns belong to db
        /// between those calls.
        /// </summary>
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        Tool tool = new Tool();

        /// <summary>
        /// Id of the product picked on the central page, taken from the list item's Name; an empty
        /// value means nothing has been picked and button_kaydet refuses to save.
        /// </summary>
        string urunid = string.Empty;
        string urunkategoriid = string.Empty;
           
        /// <summary>
        /// Picks on the vehicle page; together with kuryeid these also act as report filters and
        /// are reset only by the "Tümü" button.
        /// </summary>
        string arac_urunid = string.Empty;
        string arac_urunkategoriid = string.Empty;
        string kuryeid = string.Empty;

        /// <summary>
        /// Fills both category lists and the courier list first, then runs the unfiltered central
        /// report so its total labels have values as soon as the form opens.
        /// </summary>
        private void Form_StokTanimlama_Load(object sender, EventArgs e)
        {
            if (tool.Registry_VeriOku("betaposs") != null)
                Icon = Properties.Resources.betaicon;

            urunkategori_listele(listView_urun_kategori);
            urunkategori_listele(listView_arac_urun_kategori);
            kurye_listele();

            urunstok_rapor("");
        }

        /// <summary>
        /// The right join keeps only categories that have at least one product, and the
        /// kategorigoster filter drops product rows with no matching category. Grouping by
        /// kategoriad leaves one row per name. Each item's Name is the category id, which the
        /// selection handlers read back.
        /// </summary>
        private void urunkategori_listele(ListView tablo)
        {
            tablo.Clear();
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_urunkategori " +
                "right join tbl_urun on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid " +
                "where kategorigoster = 'Y' group by kategoriad order by kategorisira asc";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                // A stored picture is added to the shared image list under the category id;
                // without one, the bundled placeholder is used under the key "resim".
                if (dr["kategoriresim"].ToString() != "")
                {
                    Byte[] imageBytes = (Byte[])dr["kategoriresim"];
                    MemoryStream strm = new MemoryStream(imageBytes);
                    ımageList_resim.Images.Add(dr["kategoriid"].ToString(), Image.FromStream(strm));
                    tablo.Items.Add(dr["kategoriid"].ToString(), dr["kategoriad"].ToString(), dr["kategoriid"].ToString());
                }
                else
                {
                    ımageList_resim.Images.Add("resim", Properties.Resources.resim);
                    tablo.Items.Add(dr["kategoriid"].ToString(), dr["kategoriad"].ToString(), "resim");
                }
            }
            dr.Close();
            db.Close();
        }

        /// <summary>
        /// Serves both pages. Items.Clear keeps the view's settings and replaces only its rows with
        /// the visible products of one category, in urunsira order, using the same image-key rules
        /// as the category list.
        /// </summary>
        private void urun_listele(ListView tablo, string urunkategoriid)
        {
            tablo.Items.Clear();
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_urun where urungoster = 'Y' and urunkategoriid = '" + MySqlHelper.EscapeString(urunkategoriid) + "' order by urunsira asc";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                if (dr["urunresim"].ToString() != "")
                {
                    Byte[] imageBytes = (Byte[])dr["urunresim"];
                    MemoryStream strm = new MemoryStream(imageBytes);
                    ımageList_resim.Images.Add(dr["urunid"].ToString(), Image.FromStream(strm));
                    tablo.Items.Add(dr["urunid"].ToString(), dr["urunad"].ToString(), dr["urunid"].ToString());
                }
                else
                {
                    ımageList_resim.Images.Add("resim", Properties.Resources.resim);
                    tablo.Items.Add(dr["urunid"].ToString(), dr["urunad"].ToString(), "resim");
                }
            }
            dr.Close();
            db.Close();
        }

        /// <summary>
        /// SelectedIndexChanged also fires when the selection is cleared, so the count check skips
        /// that case and leaves the current product list in place.
        /// </summary>
        private void listView_urun_kategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_urun_kategori.SelectedItems.Count != 0)
            {
                urunkategoriid = listView_urun_kategori.SelectedItems[0].Name;
                urun_listele(listView_urun, urunkategoriid);
            }
        }

        /// <summary>
        /// Deselecting does not clear urunid or the label, so the last picked product stays in
        /// effect for saving.
        /// </summary>
        private void listView_urun_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_urun.SelectedItems.Count != 0)
            {
                urunid = listView_urun.SelectedItems[0].Name;
                label_urun.Text = listView_urun.SelectedItems[0].Text;
            }
        }

        /// <summary>
        /// Uses its own Mysql instance rather than the shared db. Couriers are active tbl_eleman
        /// rows marked as kurye, and each is shown with image index 0, the first entry of the
        /// shared image list.
        /// </summary>
        private void kurye_listele()
        {
            listView_kurye.Clear();

            Mysql db_kurye = new Mysql();
            db_kurye.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_eleman where kurye = 'Y' and aktif = 'Y'";
            MySqlDataReader dr = db_kurye.sql_query_select(sql);
            while (dr.Read())
            {
                listView_kurye.Items.Add(dr["elemanid"].ToString(), dr["adsoyad"].ToString(),0);
            }
            dr.Close();
            db_kurye.Close();
        }

        /// <summary>
        /// Checks run in order: first a product must be picked, then the quantity must parse as an
        /// int, and negative input passes. The adet column gets the raw text, not the parsed value.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            int adet;
            if (urunid == "")
                MessageBox.Show("Lütfen Ürün Seçiniz.");
            else if (textBox_adet.Text == "" || !int.TryParse(textBox_adet.Text, out adet))
                MessageBox.Show("Lütfen Ürün Adedi Giriniz.");
            else
            {
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("urunid", urunid);
                db.insert_values("adet", textBox_adet.Text);
                db.insert_values("stokzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                // Form_AnaSayfa.elemanid is stored as the approving user, and the central report
                // shows that user's name.
                db.insert_values("onayeleman", Form_AnaSayfa.elemanid);
                db.insert_values("stoknot", textBox_stoknot.Text);

                // Example: "5" gives STOK, while "-3" and "0" both give IADE, with the signed text
                // stored as entered.
                if(adet > 0)
                    db.insert_values("stokdurum", "STOK");
                else
                    db.insert_values("stokdurum", "IADE");
               


                string insert_string = db.sql_insert("tbl_stok");
                // Inputs are cleared only when the insert returns true. The product choice is
                // kept, so several movements can be saved for the same product in a row.
                if (Convert.ToBoolean(db.sql_query(insert_string)))
                {
                    MessageBox.Show("Kayıt Yapıldı");
                    textBox_adet.Clear();
                    textBox_stoknot.Clear();
                }
                    
                db.Close();
            }
        }

        /// <summary>
        /// The parameter shadows the field; an empty string lists every product. The CASE flips
        /// IADE rows, so an entry saved as -3 shows as 3, while STOK and SATIS rows keep their
        /// stored sign. Vehicle rows are removed by the WHERE clause, and adsoyad comes from the
        /// approving user.
        /// </summary>
        private void urunstok_rapor(string urunid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select stokdurum,urunad,carpanad," +

                        " case stokdurum when 'SATIS' then adet " +
                        "when 'STOK' then adet " +
                        "when 'IADE' then adet * -1 " +
                        "when 'ARACSTOK' then adet * -1 " +
                        "when 'ARACIADE' then adet * -1 " +
                        "end as adet " +

                        ",stokzaman,stoknot,adsoyad " +
                        "from tbl_stok " +
                        "left join tbl_urun on tbl_urun.urunid = tbl_stok.urunid " +
                        "left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_stok.carpanid " +
                        "left join tbl_eleman on tbl_eleman.elemanid = tbl_stok.onayeleman where stokdurum != 'ARACSTOK' and stokdurum != 'ARACIADE' ";
            
            if (urunid != "")
                sql += " and tbl_stok.urunid = '" + MySqlHelper.EscapeString(urunid) + "' ";
            
            sql += " order by tbl_stok.stokid desc ";
            
            // The header and width lines below look columns up by the aliases in the select list,
            // so renaming a selected column here means changing those lines as well.
            db.sql_adapter_datagridview(sql, dataGridView_stokrapor);

            // kolon baslik degisikligi
            dataGridView_stokrapor.Columns["stokdurum"].HeaderText = "Durum";
            dataGridView_stokrapor.Columns["urunad"].HeaderText = "Ürün Ad";
            dataGridView_stokrapor.Columns["carpanad"].HeaderText = "Çarpan Ad";
            dataGridView_stokrapor.Columns["adet"].HeaderText = "Adet";
            dataGridView_stokrapor.Columns["stokzaman"].HeaderText = "İşlem Zaman";
            dataGridView_stokrapor.Columns["stoknot"].HeaderText = "İşlem Not";
            dataGridView_stokrapor.Columns["adsoyad"].HeaderText = "İşlem Yapan";

            // genislik
            dataGridView_stokrapor.Columns["adet"].Width = 40;

            db.Close();
            // Runs after the grid is filled, because hesap works from the grid's rows rather than
            // from the query.
            hesap(dataGridView_stokrapor);
        }
        /// <summary>
        /// Colours each row by its status after painting; any other status keeps the default
        /// background.
        /// </summary>
        private void dataGridView_stokrapor_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string see = dataGridView_stokrapor.Rows[e.RowIndex].Cells["stokdurum"].Value.ToString();
            if (see == "STOK")
                dataGridView_stokrapor.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LawnGreen;
            else if (see == "IADE")
                dataGridView_stokrapor.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Blue;
            else if (see == "SATIS")
                dataGridView_stokrapor.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
        }

        /// <summary>
        /// Opening the report tab always reloads the unfiltered report, whatever product is picked.
        /// </summary>
        private void tabControl_stokislem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_stokislem.SelectedTab.Name == "tabPage_stokrapor")
            {
                urunstok_rapor("");
            }
        }

        /// <summary>
        /// SelectTab raises tabControl_stokislem_SelectedIndexChanged when the tab actually
        /// changes, which first loads the unfiltered report; the call below then replaces it with
        /// the report for this product.
        /// </summary>
        private void listView_urun_DoubleClick(object sender, EventArgs e)
        {
            if (listView_urun.SelectedItems.Count != 0)
            {
                urunid = listView_urun.SelectedItems[0].Name;
                tabControl_stokislem.SelectTab("tabPage_stokrapor");
                urunstok_rapor(urunid);
            }
        }

        /// <summary>
        /// Stores the picked courier's elemanid, which the vehicle save handler requires and the
        /// vehicle report uses as a filter.
        /// </summary>
        private void listView_kurye_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_kurye.SelectedItems.Count != 0)
            {
                kuryeid = listView_kurye.SelectedItems[0].Name;
                label_arac_kurye.Text = listView_kurye.SelectedItems[0].Text;
            }
        }

        private void listView_arac_urun_kategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_arac_urun_kategori.SelectedItems.Count != 0)
            {
                arac_urunkategoriid = listView_arac_urun_kategori.SelectedItems[0].Name;
                urun_listele(listView_arac_urun, arac_urunkategoriid);
            }
        }
        private void listView_arac_urun_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_arac_urun.SelectedItems.Count != 0)
            {
                arac_urunid = listView_arac_urun.SelectedItems[0].Name;
                label_arac_urun.Text = listView_arac_urun.SelectedItems[0].Text;
            }
        }

        /// <summary>
        /// A courier, a product and an integer quantity are required, in that order. The courier
        /// goes into elemanid and the signed text into adet. A positive amount saves as ARACSTOK,
        /// while zero or less saves as ARACIADE.
        /// </summary>
        private void button_arackaydet_Click(object sender, EventArgs e)
        {
            int adet;
            if (kuryeid == "")
                MessageBox.Show("Lütfen Kurye Seçiniz.");
            else if (arac_urunid == "")
                MessageBox.Show("Lütfen Ürün Seçiniz.");
            else if (textBox_arac_urunadet.Text == "" || !int.TryParse(textBox_arac_urunadet.Text, out adet))
                MessageBox.Show("Lütfen Ürün Adedi Giriniz.");
            else
            {
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("urunid", arac_urunid);
                db.insert_values("elemanid", kuryeid);
                db.insert_values("adet", textBox_arac_urunadet.Text);
                db.insert_values("stokzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                db.insert_values("onayeleman", Form_AnaSayfa.elemanid);
                db.insert_values("stoknot", textBox_arac_stoknot.Text);

                if(adet > 0)
                    db.insert_values("stokdurum", "ARACSTOK");
                else
                    db.insert_values("stokdurum", "ARACIADE");
                string insert_string = db.sql_insert("tbl_stok");
                if (Convert.ToBoolean(db.sql_query(insert_string)))
                {
                    MessageBox.Show("Kayıt Yapıldı");
                    textBox_arac_urunadet.Clear();
                    textBox_arac_stoknot.Clear();
                }
                    
                db.Close();
            }
        }

        /// <summary>
        /// Refreshes the end-of-day choices, then shows every vehicle row; the current courier and
        /// product picks are not applied here.
        /// </summary>
        private void tabControl_aracstokislem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_aracstokislem.SelectedTab.Name == "tabPage_aracstokrapor")
            {
                gunsonu_listele();
                urunstok_arac_rapor("","","","");
            }
        }

        /// <summary>
        /// Empty strings switch each filter off. tarih decides whether the date filter is applied
        /// at all; an empty onceki_tarih leaves the window open at its start.
        /// </summary>
        private void urunstok_arac_rapor(string kuryeid, string urunid,string tarih,string onceki_tarih)
        {
            db.db_connect(sorgu.sunucu_ip());
            // ARACIADE rows are negated for display, and ARACSTOK and SATIS rows keep their sign.
            // Central STOK and IADE rows are excluded. adsoyad joins on tbl_stok.elemanid, so this
            // report names the courier, not the approving user.
            string sql = "select stokdurum,urunad,carpanad," +

                        " case stokdurum when 'ARACSTOK' then adet " +
                        "when 'SATIS' then adet " +
                        "when 'ARACIADE' then adet * -1 " +
                        "end as adet " +

                        ",stokzaman,stoknot,adsoyad " +
                        "from tbl_stok " +
                        "left join tbl_urun on tbl_urun.urunid = tbl_stok.urunid " +
                        "left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_stok.carpanid " +
                        "left join tbl_eleman on tbl_eleman.elemanid = tbl_stok.elemanid where stokdurum != 'STOK' and stokdurum != 'IADE' ";


            if (urunid != "")
                sql += " and tbl_stok.urunid = '" + MySqlHelper.EscapeString(urunid) + "' ";
            if (kuryeid != "")
                sql += " and tbl_stok.elemanid = '" + MySqlHelper.EscapeString(kuryeid) + "' ";
            // With both bounds set, rows run from five seconds after the previous end-of-day up to
            // the selected one, both ends included. When gunsonu_bul finds no earlier end-of-day,
            // only the upper bound applies.
            if(tarih != "" && onceki_tarih != "")
                sql += " and tbl_stok.stokzaman between '" + MySqlHelper.EscapeString(onceki_tarih) + "' + INTERVAL 5 SECOND and '" + MySqlHelper.EscapeString(tarih) + "' ";
            else if(tarih != "")
                sql += " and tbl_stok.stokzaman <= '" + MySqlHelper.EscapeString(tarih) + "' ";

            sql += " order by tbl_stok.stokid desc ";

            db.sql_adapter_datagridview(sql, dataGridView_aracstokrapor);
            // kolon baslik degisikligi
            dataGridView_aracstokrapor.Columns["stokdurum"].HeaderText = "Durum";
            dataGridView_aracstokrapor.Columns["urunad"].HeaderText = "Ürün Ad";
            dataGridView_aracstokrapor.Columns["carpanad"].HeaderText = "Çarpan Ad";
            dataGridView_aracstokrapor.Columns["adet"].HeaderText = "Adet";
            dataGridView_aracstokrapor.Columns["stokzaman"].HeaderText = "İşlem Zaman";
            dataGridView_aracstokrapor.Columns["stoknot"].HeaderText = "İşlem Not";
            dataGridView_aracstokrapor.Columns["adsoyad"].HeaderText = "İşlem Yapan";

            // genislik
            dataGridView_aracstokrapor.Columns["adet"].Width = 40;

            db.Close();
            hesap(dataGridView_aracstokrapor);
        }

        /// <summary>
        /// Chooses its totals by the grid's Name. Status sums are taken from the displayed adet
        /// values, and the sales sum is negated. Then olan = stok - satilan - iade. Vehicle
        /// example: ARACSTOK 10, ARACIADE shown as 2 and SATIS cells summing to -3 give satilan 3
        /// and olan 10 - 3 - 2 = 5.
        /// </summary>
        public void hesap(DataGridView name)
        {
            string islem = string.Empty;
            double stok = 0;
            double iade = 0;
            double satilan = 0;
            double olan = 0;

            if (name.Name == "dataGridView_aracstokrapor")
            {
                for (int i = 0; i < name.Rows.Count; i++)
                {
                    string stokdurum = name.Rows[i].Cells["stokdurum"].Value.ToString();
                    double adet = Convert.ToDouble(name.Rows[i].Cells["adet"].Value);
                    // TOPLAM
                    if (stokdurum == "ARACSTOK") stok += adet;
                    else if (stokdurum == "ARACIADE") iade += adet;
                    else if (stokdurum == "SATIS") satilan += adet;
                }

                satilan = satilan * -1;
                olan = (stok) - satilan - iade;

                label_arac_verilen.Text = "Verilen : " + stok.ToString();
                label_arac_iade.Text = "İade : " + iade.ToString();
                label_arac_satilan.Text = "Satılan : " + satilan.ToString();
                label_arac_olan.Text = "Olan : " + olan.ToString();
            }
            else
            {
                // On the central grid, ARACIADE counts toward stock and ARACSTOK toward sold.
                // Example: STOK 20, IADE shown as 4 and SATIS summing to -6 give satilan 6 and
                // olan 20 - 6 - 4 = 10.
                for (int i = 0; i < name.Rows.Count; i++)
                {
                    string stokdurum = name.Rows[i].Cells["stokdurum"].Value.ToString();
                    double adet = Convert.ToDouble(name.Rows[i].Cells["adet"].Value);
                    // TOPLAM
                    if (stokdurum == "STOK") stok += adet;
                    else if (stokdurum == "IADE") iade += adet;
                    else if (stokdurum == "SATIS") satilan += adet;
                    else if (stokdurum == "ARACSTOK") satilan += adet;
                    else if (stokdurum == "ARACIADE") stok += adet;
                }

                satilan = satilan * -1;
                olan = stok - satilan - iade;

                label_verilen.Text = "Stok : " + stok.ToString();
                label_iade.Text = "İade : " + iade.ToString();
                label_satilan.Text = "Satılan : " + satilan.ToString();
                label_olan.Text = "Olan : " + olan.ToString();
            }

        }

        /// <summary>
        /// Uses the same colour scheme as the central grid, with vehicle stock in green, vehicle
        /// returns in blue and sales in red.
        /// </summary>
        private void dataGridView_aracstokrapor_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string see = dataGridView_aracstokrapor.Rows[e.RowIndex].Cells["stokdurum"].Value.ToString();
            if (see == "ARACSTOK")
                dataGridView_aracstokrapor.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LawnGreen;
            else if (see == "ARACIADE")
                dataGridView_aracstokrapor.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Blue;
            else if (see == "SATIS")
                dataGridView_aracstokrapor.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
        }

        /// <summary>
        /// Lists each distinct end-of-day time from tbl_kasa_yedek, newest first, and uses the
        /// timestamp as both value and display text.
        /// </summary>
        private void gunsonu_listele()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select gunsonuzaman from tbl_kasa_yedek where gunsonuzaman is not null group by gunsonuzaman order by gunsonuzaman desc";
            db.sql_adapter_combobox(sql, comboBox_gunsonu);
            comboBox_gunsonu.ValueMember = "gunsonuzaman";
            comboBox_gunsonu.DisplayMember = "gunsonuzaman";
            db.Close();
        }

        /// <summary>
        /// Finds the latest end-of-day strictly before tarih and reformats it for the SQL
        /// comparison. It returns an empty string when there is none, which the report treats as
        /// having no lower bound.
        /// </summary>
        private string gunsonu_bul(string tarih)
        {
            string onceki_tarih = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select gunsonuzaman from tbl_kasa_yedek where gunsonuzaman is not null and gunsonuzaman < '" + MySqlHelper.EscapeString(tarih) + "' group by gunsonuzaman order by gunsonuzaman desc limit 1";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                onceki_tarih = Convert.ToDateTime(dr["gunsonuzaman"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
            }
            dr.Close();
            db.Close();

            return onceki_tarih;
        }

        /// <summary>
        /// Returns when nothing is selected. The chosen value is normalised to yyyy-MM-dd HH:mm:ss
        /// so it matches the format used for the lower bound, and the current courier and product
        /// picks still filter the result.
        /// </summary>
        private void button_gunsonu_Click(object sender, EventArgs e)
        {
            if (comboBox_gunsonu.SelectedValue == null)
                return;
            string tarih = comboBox_gunsonu.SelectedValue.ToString();
            tarih = Convert.ToDateTime(tarih).ToString("yyyy-MM-dd HH:mm:ss");
            string onceki_tarih = gunsonu_bul(tarih);

            urunstok_arac_rapor(kuryeid, arac_urunid,tarih,onceki_tarih);
        }

        /// <summary>
        /// Clears both vehicle filters, so later saves need a fresh courier and product pick, and
        /// shows every vehicle row without a date window.
        /// </summary>
        private void button_gunsonutum_Click(object sender, EventArgs e)
        {
            kuryeid = string.Empty;
            arac_urunid = string.Empty;
            urunstok_arac_rapor(kuryeid, arac_urunid, "", "");
        }

        /// <summary>
        /// As with the product double-click, changing the tab first triggers the unfiltered load;
        /// this call then filters by this courier and by any product already picked.
        /// </summary>
        private void listView_kurye_DoubleClick(object sender, EventArgs e)
        {
            if (listView_kurye.SelectedItems.Count != 0)
            {
                kuryeid = listView_kurye.SelectedItems[0].Name;
                tabControl_aracstokislem.SelectTab("tabPage_aracstokrapor");
                urunstok_arac_rapor(kuryeid, arac_urunid, "", "");
            }
        }

        /// <summary>
        /// Filters by this product and by any courier already picked, so double-clicking a courier
        /// and then a product narrows the report to both.
        /// </summary>
        private void listView_arac_urun_DoubleClick(object sender, EventArgs e)
        {
            if (listView_arac_urun.SelectedItems.Count != 0)
            {
                arac_urunid = listView_arac_urun.SelectedItems[0].Name;
                tabControl_aracstokislem.SelectTab("tabPage_aracstokrapor");
                urunstok_arac_rapor(kuryeid, arac_urunid, "", "");
            }
        }
    }
}
