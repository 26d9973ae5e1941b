/*
 * Shows and edits the open order of one restaurant table, whose group and number are copied from
 * Form_MasaSiparis on load. Products are added by clicking the product list or by scanning a
 * barcode. Each addition goes through urun_kaydet, which inserts a line, or urun_guncelle, which
 * updates the selected line; both then rebuild the grouped order list in siparis_doldur. The
 * fields siparisid, siparisdetayid, urunid, adet, urun_carpan, urun_detay, urun_alturun and ikram
 * hold the current order and line, and every handler reads and writes them. The confirm buttons
 * write approval and report data. Closing the form by any path runs FormClosing, which undoes
 * unapproved replacements and deletes an unconfirmed order row.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using CaltaNix;

namespace ZalreTix
{
    public partial class Form_MasaDetay : Form
    {
        /// <summary>
        /// Multiplier button last highlighted by Carpan_Click, kept so its colour can be reset when
        /// another is picked; null until the first pick.
        /// </summary>
        private Button secilicarpan;
        /// <summary>
        /// Shared connection helper: each method opens it with db_connect, builds values with
        /// insert_values or update_values, runs the query and calls Close.
        /// </summary>
        private Mysql db = new Mysql();
        private Sorgu sorgu = new Sorgu();
        /// <summary>
        /// Runs one-statement queries and returns a table; callers read the first cell, either
        /// directly or through CodeÖzellik.DataTable_Tek.
        /// </summary>
        private CodeDB CodeDB = new CodeDB();
        private CodeSorgu CodeSorgu = new CodeSorgu();
        private CodeTool CodeTool = new CodeTool();
        /// <summary>
        /// Id of the table's open order, or empty when there is none; the first product added
        /// creates the order and fills it. It is static, so FormClosing resets it for the next
        /// table.
        /// </summary>
        public static string siparisid = string.Empty;
        /// <summary>
        /// Characters typed into the form since the last Enter; KeyPress adds to it and KeyDown
        /// either processes it as a barcode or discards it.
        /// </summary>
        private string barkod = string.Empty;
        /// <summary>
        /// Quantity as text. adet_islem builds it digit by digit, and a weighed barcode can set a
        /// decimal form such as "01.250".
        /// </summary>
        private string adet = "1";
        /// <summary>
        /// When true, the next non-zero digit replaces adet instead of being appended; urun_doldur
        /// sets it after loading a line.
        /// </summary>
        private bool adet_degis = true;
        private string urunid = string.Empty;
        /// <summary>
        /// Incoming-order id of the loaded line; when it is non-empty, urun_kaydet takes product
        /// and category names from the integration tables.
        /// </summary>
        private string gelensiparisid = string.Empty;
        /// <summary>
        /// Selected order line. When urun_kaydet inserts while this is non-empty, the old line is
        /// cancelled and the new row takes its place.
        /// </summary>
        private string siparisdetayid = string.Empty;
        /// <summary>
        /// Id of the chosen multiplier for the current line; empty means none.
        /// </summary>
        private string urun_carpan = string.Empty;
        /// <summary>
        /// Chosen detail ids in comma-wrapped form, for example ",4,9,", so a search for ",id,"
        /// finds whole ids only.
        /// </summary>
        private string urun_detay = string.Empty;
        /// <summary>
        /// Chosen side-product ids in the same comma-wrapped form as urun_detay.
        /// </summary>
        private string urun_alturun = string.Empty;
        /// <summary>
        /// Base or multiplier price of the product; urunfiyat_hesapla adds alturunfiyat to it and
        /// writes the sum to textBox_tutar.
        /// </summary>
        private double urunfiyat = 0.00;
        private double alturunfiyat = 0.00;
        /// <summary>
        /// Approver of the loaded line; when empty, the saving code uses the logged-in
        /// Form_AnaSayfa.elemanid instead.
        /// </summary>
        private string onayeleman = string.Empty;
        /// <summary>
        /// "Y" marks the line as complimentary, "N" as normal; button_ikram turns green while it is
        /// "Y".
        /// </summary>
        private string ikram = "N";
        /// <summary>
        /// Member group chosen in comboBox_uyegrup; it selects group prices in grup_ozel_fiyat_bul
        /// and is saved on the order at confirmation.
        /// </summary>
        private string siparisgrupid = string.Empty;
        /// <summary>
        /// Inactivity limit read from the current user's registry key. "0000" turns auto-close off;
        /// any other value becomes timer_kapat's interval in milliseconds.
        /// </summary>
        private string kapattimer = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("masakapattimer").ToString();
        private string masagrup = string.Empty;
        private string masano = string.Empty;
        /// <summary>
        /// Counts timer_yenile ticks after the detail form has closed; the list is reloaded on the
        /// second such tick.
        /// </summary>
        int sayi = 0;

        public Form_MasaDetay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the whole working area of the primary screen, finds the table's open order, builds
        /// the lists and applies the settings read from tbl_ayarprogram.
        /// </summary>
        private void Form_MasaDetay_Load(object sender, EventArgs e)
        {
            int w = Screen.PrimaryScreen.WorkingArea.Width;
            int h = Screen.PrimaryScreen.WorkingArea.Height;
            Location = new Point(0, 0);
            Size = new Size(w, h);
            masagrup = Form_MasaSiparis.masagrup;
            masano = Form_MasaSiparis.masano;
            string masaad = " ( " + masagrup + " - " + masano + " ) ";

            // Icon sizes and fonts are set before any item is added, so every item uses the
            // configured size.
            imageList_kategori.ImageSize = sorgu.Simge_Boyut("kategori");
            imageList_masa.ImageSize = sorgu.Simge_Boyut("urun");
            listView_urun_kategori.Font = sorgu.Yazı_Boyut("kategori");
            listView_urun.Font = sorgu.Yazı_Boyut("urun");
         
            Text = "Masa Detay" + masaad;
            button_kapat.Text += System.Environment.NewLine + masaad;

            // Picks the lowest-numbered order of this table that is open (masadurum 'D') and not
            // cancelled; no match leaves siparisid empty.
            siparisid = sorgu.Veri_Bul("tbl_siparis left join tbl_gelensiparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid", "masagrup = '"+ masagrup +"' and masano = '"+ masano +"' and masadurum = 'D' and iptal = 'N' order by numara asc limit 1", "siparisid", "*");

            // Categories come first, then the current order lines, then the products of the
            // category returned by sorgu.kategori_ilk().
            urunkategori_listele();
            siparis_doldur();
            urun_listele(sorgu.kategori_ilk());

            // When setting adisyonurunsil is "N" and masa_adisyon is true for the order, deleting,
            // editing and the inline editing panel are all disabled.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonurunsil", "*") == "N")
            {
                if (sorgu.masa_adisyon(siparisid))
                {
                    button_sil.Enabled = false;
                    button_duzelt.Enabled = false;
                    splitContainer_urunayar.Panel1.Enabled = false;
                }
            }

            // Without an order there is nothing to bill, so the bill button stays disabled.
            if (siparisid == "")
                button_masa_hesap.Enabled = false;

            sayi_doldur();

            // "N" means the new style: the inline editing panel is hidden, and product clicks open
            // Form_UrunDetay instead.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*") == "N")
                splitContainer_urunayar.Panel1Collapsed = true;

            uye_grup_doldur();

            // Preselects the group stored on the order; when this changes the selection,
            // SelectedIndexChanged copies it into siparisgrupid.
            if (sorgu.masa_siparisgrupid_bul(siparisid) != "")
                comboBox_uyegrup.SelectedValue = sorgu.masa_siparisgrupid_bul(siparisid);

            // Restores the splitter positions that the MouseUp handlers save into kategorialan and
            // detayalan.
            splitContainer_ÜrünKategori.SplitterDistance = Convert.ToInt32(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategorialan from tbl_ayarprogram"), false));
            splitContainer_urunayar.SplitterDistance = Convert.ToInt32(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select detayalan from tbl_ayarprogram"), false));

            // Starts the inactivity timer unless it is turned off; mouse moves and list clicks
            // restart it.
            if (kapattimer != "0000")
            {
                timer_kapat.Interval = Convert.ToInt32(kapattimer);
                timer_kapat.Enabled = true;
            }
        }

        /// <summary>
        /// Binds comboBox_uyegrup to every tbl_uyegrup row, using uyegrupid as the value and
        /// uyegruptanim as the text.
        /// </summary>
        private void uye_grup_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_uyegrup";
            db.sql_adapter_combobox(sql, comboBox_uyegrup);
            comboBox_uyegrup.ValueMember = "uyegrupid";
            comboBox_uyegrup.DisplayMember = "uyegruptanim";
            db.Close();
        }

        /// <summary>
        /// The right join with group by kategoriid gives one row for each category that has
        /// products, ordered by kategorisira. Each item is keyed by kategoriid, which the
        /// SelectedIndexChanged handler reads back through Name.
        /// </summary>
        private void urunkategori_listele()
        {
            db.db_connect(this.sorgu.sunucu_ip());
            string sql = "select * from tbl_urunkategori right join tbl_urun on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid where kategorigoster = 'Y' group by kategoriid order by kategorisira asc";
            MySqlDataReader sorgu = db.sql_query_select(sql);
            while (sorgu.Read())
            {
                // DBNull turns into an empty string through ToString, so this tests whether an
                // image is stored; without one, the shared "resim" placeholder key is used.
                if (sorgu["kategoriresim"].ToString() != "")
                {
                    byte[] img = (byte[])sorgu["kategoriresim"];
                    MemoryStream ms = new MemoryStream(img);
                    imageList_kategori.Images.Add(sorgu["kategoriid"].ToString(), Image.FromStream(ms));
                    listView_urun_kategori.Items.Add(sorgu["kategoriid"].ToString(), sorgu["kategoriad"].ToString(), sorgu["kategoriid"].ToString());
                }
                else
                {
                    imageList_kategori.Images.Add("resim", Properties.Resources.resim);
                    listView_urun_kategori.Items.Add(sorgu["kategoriid"].ToString(), sorgu["kategoriad"].ToString(), "resim");
                }
            }
            sorgu.Close();
            db.Close();
        }

        /// <summary>
        /// Any category interaction restarts the inactivity countdown; the count check covers
        /// deselection, which also raises this event.
        /// </summary>
        private void listView_urun_kategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (kapattimer != "0000")
            {
                timer_kapat.Stop();
                timer_kapat.Start();
            }

            if (listView_urun_kategori.SelectedItems.Count != 0)
            {
                urun_listele(listView_urun_kategori.SelectedItems[0].Name);
            }
        }

        /// <summary>
        /// Replaces the product list with the visible, orderable products of one category, in
        /// urunsira order; each item's Name is its urunid.
        /// </summary>
        private void urun_listele(string urunkategoriid)
        {
            listView_urun.Items.Clear();
            db.db_connect(this.sorgu.sunucu_ip());
            string sql = "select * from tbl_urun where urungoster = 'Y' and urunsiparis = 'Y' and urunkategoriid = '" + urunkategoriid + "' order by urunsira asc";
            MySqlDataReader sorgu = db.sql_query_select(sql);
            while (sorgu.Read())
            {
                if (sorgu["urunresim"].ToString() != "")
                {
                    byte[] img = (byte[])sorgu["urunresim"];
                    MemoryStream ms = new MemoryStream(img);
                    imageList_masa.Images.Add(sorgu["urunid"].ToString(), Image.FromStream(ms));
                    listView_urun.Items.Add(sorgu["urunid"].ToString(), sorgu["urunad"].ToString(), sorgu["urunid"].ToString());
                }
                else
                {
                    imageList_masa.Images.Add("resim", Properties.Resources.resim);
                    listView_urun.Items.Add(sorgu["urunid"].ToString(), sorgu["urunad"].ToString(), "resim");
                }
            }
            sorgu.Close();
            db.Close();
        }

        /// <summary>
        /// Adds or opens a product. Clearing siparisdetayid first makes urun_kaydet insert a plain
        /// new line instead of replacing the previously selected one.
        /// </summary>
        private void listView_urun_MouseClick(object sender, MouseEventArgs e)
        {
            if (kapattimer != "0000")
            {
                timer_kapat.Stop();
                timer_kapat.Start();
            }

            siparisdetayid = string.Empty;
            gelensiparisid = string.Empty;

            // Old style: every click adds a new, non-complimentary line of quantity 1 at the group
            // price, creating the order first when the table has none.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*") == "Y")
            {
                if (listView_urun.SelectedItems.Count != 0)
                {
                    urunid = listView_urun.SelectedItems[0].Name;
                    urun_alturun = string.Empty;
                    urun_carpan = string.Empty;
                    urun_detay = string.Empty;

                    button_ikram.BackColor = SystemColors.Control;
                    ikram = "N";
                    adet = "1";
                    urunfiyat = sorgu.grup_ozel_fiyat_bul(siparisgrupid, urunid, adet);
                    // The price is formatted with the current culture; the replace turns a decimal
                    // comma into a point, because the saving code stores the textbox text.
                    textBox_tutar.Text = urunfiyat.ToString().Replace(",", ".");

                    if (siparisid == "")
                        siparis_kaydet_masasiparis(ikram, urunid);
                    else
                        urun_kaydet(siparisid, ikram, "1", urun_carpan, urun_alturun, urunid);
                }
            }
            else
            {
                if (listView_urun.SelectedItems.Count != 0)
                {
                    urunid = listView_urun.SelectedItems[0].Name;
                    urun_alturun = string.Empty;
                    urun_carpan = string.Empty;
                    urun_detay = string.Empty;

                    // New style: a right click adds the product at once, while a left click opens
                    // Form_UrunDetay unless one is already open.
                    if (e.Button == MouseButtons.Right)
                    {
                        urunid = listView_urun.SelectedItems[0].Name;
                        urunfiyat = sorgu.grup_ozel_fiyat_bul(siparisgrupid, urunid, adet);
                        textBox_tutar.Text = urunfiyat.ToString().Replace(",", ".");

                        if (siparisid == "")
                            siparis_kaydet_masasiparis("N", urunid);
                        else
                            urun_kaydet(siparisid, "N", "1", urun_carpan, urun_alturun, urunid);
                    }
                    else
                    {
                        bool form = Application.OpenForms.Cast<Form>().Any(f => f.Name == "Form_UrunDetay");
                        if (!form)
                        {
                            Form_UrunDetay urun = new Form_UrunDetay();
                            urun.islem = "Form_MasaDetay";
                            urun.siparisid = siparisid;
                            urun.uyegrupid = siparisgrupid;
                            urun.urunid = urunid;
                            sorgu.form_kontrol(urun);
                            // timer_yenile reloads the order list after the detail form closes.
                            timer_yenile.Enabled = true;
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Creates the table's order row (type MASA, open status 'D', current time) and, only if
        /// exactly one row was inserted, reads back its id and adds the first line.
        /// </summary>
        private void siparis_kaydet_masasiparis(string ikram, string urunid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("siparistur", "MASA");
            db.insert_values("sipariszaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.insert_values("masagrup", masagrup);
            db.insert_values("masano", masano);
            db.insert_values("masadurum", "D");
            string sql = db.sql_insert("tbl_siparis");
            if (db.sql_query(sql) == 1)
            {
                siparisid = sorgu.siparisid_bul_son_masa_siparis();
                // Passes the field adet, so a barcode quantity survives order creation.
                urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
            }
            db.Close();

        }

        /// <summary>
        /// Inserts one order line. Names are stored with the line, so the list still shows them
        /// later. After a successful insert it cancels the replaced line if one was selected,
        /// reloads the list and loads the new line into the editor.
        /// </summary>
        private void urun_kaydet(string siparisid, string ikram, string adet, string carpanid, string alturun, string urunid)
        {
            string urunad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + urunid + "'"), false);
            // Looks the multiplier name up from the field urun_carpan. DataTable_Tek's text
            // "false" is treated as "no name" below.
            string carpanad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select carpanad from tbl_uruncarpan where carpanid = '" + urun_carpan + "'"), false);
            string kategoriid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunkategoriid from tbl_urun where urunid = '" + urunid + "'"), false);
            string kategoriad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategoriad from tbl_urunkategori where kategoriid = '" + kategoriid + "'"), false);

            // Lines of an incoming order take their names from the integration tables, and
            // carpanad is forced to "false" so no multiplier prefix is added.
            if (gelensiparisid != "")
            {
                urunad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select productname from tbl_entegrasyonurun where entegrasyontur = '1001Sipariş' and productid = '" + urunid + "'"), false);
                carpanad = "false";
                kategoriid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryid from tbl_entegrasyonurun where entegrasyontur = '1001Sipariş' and productid = '" + urunid + "'"), false);
                kategoriad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryname from tbl_entegrasyonkategori where entegrasyontur = '1001Sipariş' and categoryid = '" + kategoriid + "'"), false);
            }
            // Prefixes the multiplier name; for example, multiplier "Large" and product "Tea" give
            // "(Large) Tea".
            if (carpanad != "false")
                urunad = "(" + carpanad + ") " + urunad;

            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("siparisid", siparisid);
            db.insert_values("gelensiparisid", gelensiparisid);
            db.insert_values("urunid", urunid);
            db.insert_values("entegrasyonurunad", urunad);
            db.insert_values("kategoriid", kategoriid);
            db.insert_values("entegrasyonkategoriad", kategoriad);
            db.insert_values("adet", adet);
            // Multiplier and side products are written only when chosen, so empty selections leave
            // those columns unset.
            if (carpanid != "")
                db.insert_values("carpanid", carpanid);
            if (alturun != "")
                db.insert_values("alturun", alturun);
            // The price is the textbox text, possibly typed by hand, with a decimal comma turned
            // into a point.
            db.insert_values("fiyat", textBox_tutar.Text.Replace(",", "."));
            if (ikram == "Y")
                db.insert_values("ikram", "Y");
            else if (ikram == "N")
                db.insert_values("ikram", "N");
            db.insert_values("iptal", "N");
            db.insert_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sql = db.sql_insert("tbl_siparisdetay");
            if (db.sql_query(sql) == 1)
            {
                // A selected line is being replaced: it is cancelled, and the value returned by
                // siparisdetayid_siparisid_bul goes into its iptalneden.
                if (siparisdetayid != "")
                    urun_iptal(siparisdetayid, sorgu.siparisdetayid_siparisid_bul(siparisid));
                siparis_doldur();
                // The newest line of the order becomes the selection, so later digit, multiplier
                // and detail clicks edit it.
                siparisdetayid = sorgu.son_siparisdetayid_bul(siparisid);
                urun_doldur();
            }
            db.Close();
        }

        /// <summary>
        /// Marks a line cancelled with time, user and iptalneden, and sets yazildi to 'N';
        /// kasadetay_guncelle_ac runs only when the update succeeds.
        /// </summary>
        private void urun_iptal(string siparisdetayid, string yenisiparisdetayid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            db.update_values("iptalneden", yenisiparisdetayid);
            db.update_values("yazildi", "N");
            string sql = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + siparisdetayid + "'");
            if (Convert.ToBoolean(db.sql_query(sql)))
            {
                sorgu.kasadetay_guncelle_ac(siparisdetayid);
            }
            db.Close();
        }

        /// <summary>
        /// Rebuilds the order list with one group per open line. The group is named by
        /// siparisdetayid, which the click handler reads back, and its header shows name,
        /// multiplier, quantity, price and complimentary mark. Under each group come the detail,
        /// note and side-product rows, or "AÇIKLAMA YOK" when there is neither detail nor note.
        /// </summary>
        private void siparis_doldur()
        {
            listView_siparisler.Items.Clear();
            db.db_connect(this.sorgu.sunucu_ip());
            string sql = @"select * from tbl_siparisdetay   
            left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid
            left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid
            left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid
            where tbl_siparis.siparisid = '" + siparisid + @"' and tbl_siparisdetay.adet is not null and masadurum = 'D' and tbl_siparisdetay.iptal = 'N'
            group by siparisdetayid asc";
            MySqlDataReader sorgu = db.sql_query_select(sql);
            while (sorgu.Read())
            {
                double adet = Convert.ToDouble(sorgu["adet"].ToString());
                // Subtracts the quantity already counted for this line by
                // kasa_siparisdetay_adet_bul; for example, 3 ordered with 1 counted shows 2, and a
                // line with nothing left is skipped.
                adet = adet - this.sorgu.kasa_siparisdetay_adet_bul(sorgu["siparisdetayid"].ToString());
                if (adet > 0)
                {
                    string iram = string.Empty;
                    string carpan = string.Empty;
                    string adetsira = this.sorgu.adet_cevir(adet.ToString());
                    string fiyat = sorgu["fiyat"].ToString();
                    string urimg = "resim";
                    string altimg = "resim";
                    string olus = sorgu["siparisdetayid"].ToString();
                    string urunad = sorgu["urunad"].ToString();
                    string entegrasyonurunad = sorgu["entegrasyonurunad"].ToString();
                    string detay = sorgu["detay"].ToString();
                    // Lines whose product is missing from tbl_urun, such as incoming-order lines,
                    // fall back to the stored name.
                    if (urunad == "")
                        urunad = entegrasyonurunad;

                    if (sorgu["ikram"].ToString() == "Y")
                        iram = "(İKRAM)";

                    if (sorgu["carpanid"].ToString() != "")
                        carpan = " - " + sorgu["carpanad"].ToString();

                    int x = listView_siparisler.Groups.Add(new ListViewGroup(olus, urunad + carpan + " - " + adetsira + " x " + fiyat + " TL " + iram));

                    if (sorgu["urunresim"].ToString() != "")
                    {
                        byte[] img = (byte[])sorgu["urunresim"];
                        MemoryStream ms = new MemoryStream(img);
                        imageList_masa_kucuk.Images.Add(sorgu["urunid"].ToString(), Image.FromStream(ms));
                        urimg = sorgu["urunid"].ToString();
                    }
                    else
                    {
                        imageList_masa_kucuk.Images.Add("resim", Properties.Resources.resim);
                        urimg = "resim";
                    }

                    if (detay != "")
                    {
                        // Detail text without "-detay" is a value passed to masa_detayadi_bul.
                        // Otherwise it is read as '_'-separated segments: in each comma list,
                        // element 0 is skipped, element 1 becomes the heading and the remaining
                        // elements are joined after it.
                        if (detay.IndexOf("-detay") == -1)
                        {
                            detay = this.sorgu.masa_detayadi_bul(sorgu["detay"].ToString());
                            ListViewItem detaylistele = new ListViewItem(detay, urimg);
                            detaylistele.Group = listView_siparisler.Groups[x];
                            listView_siparisler.Items.Add(detaylistele);
                        }
                        else
                        {
                            foreach (string dseq in CodeSorgu.Dizi_Array(detay, '_'))
                            {
                                string a = "";
                                ArrayList array = CodeSorgu.Dizi_Array(dseq, ',');
                                string name = CodeÖzellik.Yazı(array[1], false);
                                a = CodeSorgu.Dizi(true, a, name + " : ", ',', true);
                                for (int i = 2; i < array.Count; i++)
                                {
                                    string name2 = CodeÖzellik.Yazı(array[i], false).Replace(",", "");
                                    a = CodeSorgu.Dizi(true, a, name2, ',', true);
                                }
                                a = a.Substring(1, a.Length - 2).Replace(":,", ": ");
                                ListViewItem order = new ListViewItem(a, "quateRexLogo.png");
                                order.Group = listView_siparisler.Groups[x];
                                listView_siparisler.Items.Add(order);
                            }
                        }
                    }

                    if (sorgu["detayyazi"].ToString() != "")
                    {
                        string siparisnot = sorgu["detayyazi"].ToString();
                        ListViewItem detaylistele = new ListViewItem(siparisnot, urimg);
                        detaylistele.Group = listView_siparisler.Groups[x];
                        listView_siparisler.Items.Add(detaylistele);
                    }

                    if (sorgu["detay"].ToString() == "" && sorgu["detayyazi"].ToString() == "")
                    {
                        ListViewItem detaylistele = new ListViewItem("AÇIKLAMA YOK", urimg);
                        detaylistele.Group = listView_siparisler.Groups[x];
                        listView_siparisler.Items.Add(detaylistele);
                    }

                    if (sorgu["alturun"].ToString() != "")
                    {
                        // Empty entries are dropped, so the comma-wrapped form ",3,7," yields the
                        // ids 3 and 7.
                        string[] alturunid = sorgu["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string aid in alturunid)
                        {
                            byte[] altResim = this.sorgu.masa_alturunresim_bul(aid);
                            string altUrunAd = this.sorgu.masa_alturunadi_bul(aid);
                            string altUrunFiyat = this.sorgu.masa_alturunfiyat_bul(aid).ToString();
                            if (altResim != null)
                            {
                                System.IO.MemoryStream ms = new System.IO.MemoryStream(altResim);
                                imageList_masa_kucuk.Images.Add(aid, Image.FromStream(ms));
                                altimg = aid;
                            }
                            else
                            {
                                imageList_masa_kucuk.Images.Add("resim", Properties.Resources.resim);
                                altimg = "resim";
                            }
                            ListViewItem altlistele = new ListViewItem(altUrunAd + " - " + altUrunFiyat + " TL", altimg);
                            altlistele.Group = listView_siparisler.Groups[x];
                            listView_siparisler.Items.Add(altlistele);
                        }
                    }
                }
            }
            sorgu.Close();
            db.Close();
        }

        /// <summary>
        /// Waits until no Form_UrunDetay is open, then reloads the list on the second tick and
        /// stops, so the detail form's saves are shown after it closes.
        /// </summary>
        private void timer_yenile_Tick(object sender, EventArgs e)
        {
            bool form = Application.OpenForms.Cast<Form>().Any(f => f.Name == "Form_UrunDetay");
            if (!form)
            {
                sayi = sayi + 1;
                if (sayi == 2)
                {
                    siparis_doldur();
                    sayi = 0;
                    timer_yenile.Enabled = false;
                }
            }
        }

        /// <summary>
        /// A double click acts only when the password check is off, the table's bill is not printed
        /// and a line is selected. The new style opens the line in the detail form; the old style
        /// deletes it at once and clears the selection.
        /// </summary>
        private void listView_siparisler_DoubleClick(object sender, EventArgs e)
        {
            if (!sorgu.Guvenlik_Sifre_Kontrol())
            {
                if (!sorgu.masa_adisyon(siparisid))
                {
                    if (siparisdetayid != "")
                    {
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*") == "N")
                        {
                            Form_UrunDetay urun = new Form_UrunDetay();
                            urun.islem = "Form_MasaDetay";
                            urun.siparisdetayid = siparisdetayid;
                            sorgu.form_kontrol(urun);
                            timer_yenile.Enabled = true;
                        }
                        else
                        {
                            sorgu.masa_siparis_sil(siparisdetayid);
                            siparisdetayid = string.Empty;
                            gelensiparisid = string.Empty;
                            siparis_doldur();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A line without an approver can be edited freely. For an approved line, when the password
        /// check is on, the password box is shown, and its Enter key continues through giris_islem
        /// with "Duzenle_Islem".
        /// </summary>
        private void button_duzelt_Click(object sender, EventArgs e)
        {     
            if (siparisdetayid != "")
            {
                if (sorgu.Veri_Bul("tbl_siparisdetay", "siparisdetayid = '" + siparisdetayid + "'", "onayeleman", "*") == "")
                {
                    Form_UrunDetay urun = new Form_UrunDetay();
                    urun.islem = "Form_MasaDetay";
                    urun.siparisdetayid = siparisdetayid;
                    sorgu.form_kontrol(urun);
                    timer_yenile.Enabled = true;
                }
                else
                {
                    if (sorgu.Guvenlik_Sifre_Kontrol())
                    {
                        textBox_duzenle_sifre.Visible = true;
                        textBox_duzenle_sifre.Select();
                    }
                    else
                    {
                        Form_UrunDetay urun = new Form_UrunDetay();
                        urun.islem = "Form_MasaDetay";
                        urun.siparisdetayid = siparisdetayid;
                        sorgu.form_kontrol(urun);
                        timer_yenile.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as editing: unapproved lines are deleted directly; approved ones need a
        /// password when the check is on, entered in textBox_us_sifre.
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {
            if (siparisdetayid != "")
            {
                if (sorgu.Veri_Bul("tbl_siparisdetay", "siparisdetayid = '" + siparisdetayid + "'", "onayeleman", "*") == "")
                {
                    sorgu.masa_siparis_sil(siparisdetayid);
                    siparis_doldur();
                }
                else
                {
                    if (sorgu.Guvenlik_Sifre_Kontrol())
                    {
                        textBox_us_sifre.Visible = true;
                        textBox_us_sifre.Select();
                    }
                    else
                    {
                        sorgu.masa_siparis_sil(siparisdetayid);
                        siparis_doldur();
                    }
                }
            }      
        }

        /// <summary>
        /// After confirmation it writes the cancel report, prints the cancellation, cancels the
        /// order found again by table group and number, and asks the table screen to refresh.
        /// </summary>
        private void iptal_islem()
        {
            DialogResult result = MessageBox.Show("Siparişi İptal Etmek İstediğinize Emin Misiniz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (result == DialogResult.OK)
            {
                siparis_rapor_kontrol("IPTAL", siparisid);
                CodeSorgu.Yazdır("İPTAL", false, siparisid);
                sorgu.masa_siparis_iptal(sorgu.siparisid_bul(masagrup, masano));
                Form_MasaSiparis.yenile = true;
                Close();
            }
        }

        /// <summary>
        /// Writes report text only when reporting is on. For "ONAY" the stored total is read before
        /// siparis_tamamla overwrites it, so the old and new totals can be compared.
        /// </summary>
        private void siparis_rapor_kontrol(string islem, string siparisid)
        {
            if (sorgu.raporaktif())
            {
                string rapor_1 = "Masa No : " + masagrup + " - " + masano;
                string rapor_2 = " Sipariş No : " + siparisid;
                string rapor_3 = " Sipariş Saat : " + DateTime.Now.ToLongTimeString();
                string rapor_4 = rapor_1 + rapor_2 + rapor_3;

                if (islem == "ONAY")
                {
                    db.db_connect(sorgu.sunucu_ip());
                    string siparissorgu = "select * from tbl_siparis where siparisid = '" + siparisid + "'";
                    MySqlDataReader Siparissorgu = db.sql_query_select(siparissorgu);
                    if (Siparissorgu.Read())
                    {
                        string siparistutar = Siparissorgu["siparistutar"].ToString();
                        if (siparistutar != "")
                        {
                            string masatutar = sorgu.masa_siparistutar_hesapla(siparisid).ToString();
                            // A report is saved only when the total dropped; for example, stored
                            // 120 against a new 100 adds "120 TL => 100 TL". Otherwise the two
                            // checks still run only to mark the rows as reported.
                            if (Convert.ToDouble(siparistutar) > Convert.ToDouble(masatutar))
                            {
                                if (siparistutar != masatutar)
                                    rapor_4 = rapor_4 + " Sipariş Tutar Değişti : " + siparistutar + " TL => " + masatutar + " TL";
                                string rapor = rapor_4 + siparisdetay_degisiklik_kontrol(siparisid) + siparisdetay_degisiklik_iptal_kontrol(siparisid);
                                sorgu.Ropor_Islem(siparisid, rapor);
                            }
                            else
                            {
                                siparisdetay_degisiklik_kontrol(siparisid);
                                siparisdetay_degisiklik_iptal_kontrol(siparisid);
                            }
                        }
                    }
                    Siparissorgu.Close();
                    db.Close();
                }
                else if (islem == "IPTAL")
                {
                    string rapor = rapor_4 + " Sipariş İptal Edildi.";
                    sorgu.Ropor_Islem(siparisid, rapor);
                }
            }
        }

        /// <summary>
        /// Collects change text for each unreported line that has an iptalneden, comparing it with
        /// the line named there, and marks each line reported so it appears only once.
        /// </summary>
        private string siparisdetay_degisiklik_kontrol(string siparisid)
        {
            string sonuc = " ";
            db.db_connect(sorgu.sunucu_ip());
            string detaysorgu = "select * from tbl_siparisdetay where siparisid = '" + siparisid + "' and iptalneden is not null and rapor = 'N'";
            MySqlDataReader Detaysorgu = db.sql_query_select(detaysorgu);
            while (Detaysorgu.Read())
            {
                string iptalneden = Detaysorgu["iptalneden"].ToString();
                string urunid = Detaysorgu["urunid"].ToString();
                string carpanid = Detaysorgu["carpanid"].ToString();
                string alturun = Detaysorgu["alturun"].ToString();
                string adet = Detaysorgu["adet"].ToString();
                string fiyat = Detaysorgu["fiyat"].ToString();
                string ikram = Detaysorgu["ikram"].ToString();

                sonuc = sonuc + siparisdetay_degisiklik_kontrol_eklenen(iptalneden, urunid, carpanid, alturun, adet, fiyat, ikram) + " ";
                rapor_kapat(Detaysorgu["siparisdetayid"].ToString());
            }
            Detaysorgu.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Lists unreported lines that are cancelled (iptalzaman set) but have no canceller yet,
        /// with their totals; for example, fiyat 15 and adet 2 give "2 Adet ... (30 TL)". The first
        /// entry gets the " İptal Edilen : " prefix and later ones are comma-separated.
        /// </summary>
        private string siparisdetay_degisiklik_iptal_kontrol(string siparisid)
        {
            string sonuc = "";
            db.db_connect(sorgu.sunucu_ip());
            string detaysorgu = "select * from tbl_siparisdetay where siparisid = '" + siparisid + "' and iptaleleman is null and iptalzaman is not null and rapor = 'N'";
            MySqlDataReader Detaysorgu = db.sql_query_select(detaysorgu);
            while (Detaysorgu.Read())
            {
                string urunid = Detaysorgu["urunid"].ToString();
                string adet = Detaysorgu["adet"].ToString();
                string fiyat = Detaysorgu["fiyat"].ToString();
                string toplamat = ((Convert.ToDouble(fiyat) * Convert.ToDouble(adet)).ToString());
                string rapor = adet + " Adet " + sorgu.urunid_urunad_bul(urunid) + " (" + toplamat + " TL) ";
                if (sonuc == "")
                    sonuc = sonuc + " İptal Edilen : " + rapor;
                else
                    sonuc = sonuc + ", " + rapor;
                rapor_kapat(Detaysorgu["siparisdetayid"].ToString());
            }
            Detaysorgu.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// In each "Değişti" part, the values of the line being read come first and those of the
        /// line named by its iptalneden come after "=&gt;"; a missing iptalneden row gives empty
        /// text.
        /// </summary>
        private string siparisdetay_degisiklik_kontrol_eklenen(string iptalneden, string urunid, string carpanid, string alturun, string adet, string fiyat, string ikram)
        {
            string sonuc = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            string detaysorgu = "select * from tbl_siparisdetay where siparisdetayid = '" + iptalneden + "'";
            MySqlDataReader Detaysorgu = db.sql_query_select(detaysorgu);
            if (Detaysorgu.Read())
            {
                string iptalneden_urunid = Detaysorgu["urunid"].ToString();
                string iptalneden_carpanid = Detaysorgu["carpanid"].ToString();
                string iptalneden_alturun = Detaysorgu["alturun"].ToString();
                string iptalneden_adet = Detaysorgu["adet"].ToString();
                string iptalneden_fiyat = Detaysorgu["fiyat"].ToString();
                string iptalneden_ikram = Detaysorgu["ikram"].ToString();

                sonuc = sonuc + "Ürün Ad : " + sorgu.urunid_urunad_bul(iptalneden_urunid);

                if (carpanid != iptalneden_carpanid)
                    sonuc = sonuc + " Carpan Değişti : " + sorgu.carpanid_carpanad_bul(carpanid) + " => " + sorgu.carpanid_carpanad_bul(iptalneden_carpanid);

                if (alturun != iptalneden_alturun)
                    sonuc = sonuc + " Alt Ürün Değişti : " + sorgu.alturun_alturunad_bul(alturun) + " => " + sorgu.alturun_alturunad_bul(iptalneden_alturun);

                if (adet != iptalneden_adet)
                    sonuc = sonuc + " Adet Değişti : " + adet + " => " + iptalneden_adet;

                if (fiyat != iptalneden_fiyat)
                    sonuc = sonuc + " Fiyat Değişti : " + fiyat + " => " + iptalneden_fiyat;

                if (ikram != iptalneden_ikram)
                    sonuc = sonuc + " İkram Türü Değişti : " + ikram + " => " + iptalneden_ikram;
            }
            Detaysorgu.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Sets rapor to 'Y' so the report queries skip this line next time.
        /// </summary>
        private void rapor_kapat(string siparisdetayid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("rapor", "Y");
            string sql = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + siparisdetayid + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Confirms the order. It reports first, then stores the recalculated total, the waiter
        /// (only if none is set), onay 'Y', the time, the cashier and the group. Only on success
        /// does it stamp the approver on unapproved lines and the canceller on cancelled lines,
        /// which takes those lines out of the rollback run at closing.
        /// </summary>
        private void siparis_tamamla(string siparisid, string masagrup, string masano)
        {
            // Counts list rows; an order whose lines all have nothing left after kasa counting
            // shows no rows and is refused.
            if(listView_siparisler.Items.Count == 0)
                MessageBox.Show("Hiç Ürün Eklemediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                siparis_rapor_kontrol("ONAY", siparisid);
                db.db_connect(sorgu.sunucu_ip());
                db.update_values("siparistutar", sorgu.masa_siparistutar_hesapla(siparisid).ToString().Replace(",", "."));
                if (CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select garsoneleman from tbl_siparis where siparisid = '" + siparisid + "'"), false) == "")
                    db.update_values("garsoneleman", Form_AnaSayfa.elemanid);
                db.update_values("onay", "Y");
                db.update_values("goruldu", "N");
                db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                db.update_values("kasiyereleman", Form_AnaSayfa.elemanid);
                db.update_values("siparisgrupid", siparisgrupid);

                string sql = db.sql_update("tbl_siparis", "siparisid = '" + siparisid + "' and iptal = 'N'");
                if (Convert.ToBoolean(db.sql_query(sql)))
                {
                    tel_kasadetay_onay(siparisid);
                    tel_kasadetay_onay_sil(siparisid);
                }
                db.Close();
            }
           
        }

        /// <summary>
        /// Gives cancelled lines without a canceller the loaded line's approver, or the current
        /// user.
        /// </summary>
        private void tel_kasadetay_onay_sil(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            if (onayeleman != "")
                db.update_values("iptaleleman", onayeleman);
            else
                db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            string sql = db.sql_update("tbl_siparisdetay", "siparisid = '" + siparisid + "' and iptalzaman is not null and iptaleleman is null");
            if (Convert.ToBoolean(db.sql_query(sql)))
            {

            }
            db.Close();
        }

        /// <summary>
        /// Gives every line without an approver the loaded line's approver, or the current user.
        /// </summary>
        private void tel_kasadetay_onay(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());

            if (onayeleman != "")
                db.update_values("onayeleman", onayeleman);
            else
                db.update_values("onayeleman", Form_AnaSayfa.elemanid);
            string sql = db.sql_update("tbl_siparisdetay", "siparisid = '" + siparisid + "' and onayeleman is null");
            if (Convert.ToBoolean(db.sql_query(sql)))
            {

            }
            db.Close();
        }

        /// <summary>
        /// Un-cancels lines that were cancelled but never got a canceller, while still having an
        /// approver and not belonging to an incoming order; lines stamped by siparis_tamamla no
        /// longer match.
        /// </summary>
        private void siparisdetayid_sil_gerigetir(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "update tbl_siparisdetay set iptal = 'N',iptalzaman = null,yazildi = 'Y' where siparisid = '" + siparisid + "' and iptaleleman is null and onayeleman is not null and gelensiparisid is null and iptal = 'Y'";
            if (db.sql_query(sql) == 1)
            {
            }
            db.Close();
        }

        /// <summary>
        /// For each unapproved, non-incoming line, it first restores the line whose iptalneden
        /// points at it and then deletes it, which undoes replacements made by urun_kaydet before
        /// confirmation.
        /// </summary>
        private void tel_kasadetay_onay_gerigetir(string siparisid)
        {
            db.db_connect(this.sorgu.sunucu_ip());
            string sql = "select * from tbl_siparisdetay where siparisid = '" + siparisid + "' and onayeleman is null and gelensiparisid is null";
            MySqlDataReader sorgu = db.sql_query_select(sql);
            while (sorgu.Read())
            {
                string siparisdetayid = sorgu["siparisdetayid"].ToString();
                siparisdetayid_onay_gerigetir(siparisdetayid);
                siparisdetayid_onay_sil(siparisdetayid);
            }
            sorgu.Close();
            db.Close();
        }

        private void siparisdetayid_onay_gerigetir(string siparisdetayid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "update tbl_siparisdetay set iptal = 'N',iptalzaman = null,iptaleleman = null,iptalneden = null where iptalneden = '" + siparisdetayid + "'";
            if (db.sql_query(sql) == 1)
            {
            }
            db.Close();
        }

        private void siparisdetayid_onay_sil(string siparisdetayid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "delete from tbl_siparisdetay where siparisdetayid = '" + siparisdetayid + "'";
            if (db.sql_query(sql) == 1)
            {
            }
            db.Close();
        }

        /// <summary>
        /// Runs on every close, including after confirmation. It undoes replacements, restores
        /// cancelled lines, then deletes the order row if it was never confirmed, and clears the
        /// static id. After siparis_tamamla the approval stamps leave nothing for these steps to
        /// change.
        /// </summary>
        private void Form_MasaDetay_FormClosing(object sender, FormClosingEventArgs e)
        {
            tel_kasadetay_onay_gerigetir(siparisid);
            siparisdetayid_sil_gerigetir(siparisid);
            siparis_kontrol(siparisid);
            siparisid = string.Empty;
        }

        /// <summary>
        /// Deletes the order row only while it is unconfirmed, not cancelled and not from an
        /// incoming order.
        /// </summary>
        private void siparis_kontrol(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "delete from tbl_siparis where iptal = 'N' and onay = 'N' and gelensiparisid is null and siparisid = '" + siparisid + "'";
            if (db.sql_query(sql) == 1)
            {
            }
            db.Close();
        }

        /// <summary>
        /// Every character except carriage return is collected; Enter is handled in KeyDown.
        /// </summary>
        private void Form_MasaDetay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                barkod = barkod + e.KeyChar.ToString();
        }

        /// <summary>
        /// A code that starts with "0" and is longer than 10 characters is weighed: "0123450125000"
        /// gives product code "012345" and quantity "01.250". Any other code is a product code with
        /// quantity 1. A match adds a new line, and barkod is cleared in every case.
        /// </summary>
        private void barkod_islem()
        {
            string barkodurn = "";
            string adet = "1";
            if (barkod.Substring(0, 1) == "0" && barkod.Length > 10)
            {
                barkodurn = barkod.Substring(0, 6);
                adet = barkod.Substring(6, 2) + "." + barkod.Substring(8, 3);
            }
            else
            {
                barkodurn = barkod;
                adet = "1";
            }

            urunid = sorgu.barkod_urunid_bul(barkodurn);
            if (urunid != "")
            {
                // Cleared so urun_kaydet inserts instead of replacing the selected line.
                siparisdetayid = "";
                urun_alturun = string.Empty;
                urun_carpan = string.Empty;
                urun_detay = string.Empty;
                ikram = "N";
                this.adet = adet;
                urunfiyat = sorgu.grup_ozel_fiyat_bul(siparisgrupid, urunid, this.adet);
                textBox_tutar.Text = urunfiyat.ToString().Replace(",", ".");

                if (siparisid == "")
                    siparis_kaydet_masasiparis(ikram, urunid);
                else
                    urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
                AutoClosingMessageBox.Show("Ürün Ekleniyor", "Uyarı", 1000, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Cleared again after the insert selected the new line, so the next action does
                // not edit the scanned line.
                siparisdetayid = "";
            }
            barkod = string.Empty;
        }

        private void Form_MasaDetay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Shorter input is treated as stray keys and discarded.
                if (barkod.Length > 5)
                    barkod_islem();
                else
                    barkod = string.Empty;
            }
        }

        /// <summary>
        /// Digit pad logic. After a line is loaded with adet "3", pressing 5 gives "5", then 2
        /// gives "52", then 7 gives "7", because a two-character value is replaced. A 0 is appended
        /// unless the value already has two characters, so "5" becomes "50". The result is then
        /// inserted or saved in place.
        /// </summary>
        private void adet_islem(string adet_deger)
        {
            if (adet_deger == "0")
            {
                if (this.adet.Length != 2)
                {
                    this.adet = this.adet + adet_deger;
                    adet_degis = false;
                }
            }
            else
            {
                if (this.adet.Length == 2)
                {
                    this.adet = adet_deger;
                }
                else
                {
                    if (adet_degis)
                    {
                        this.adet = adet_deger;
                        adet_degis = false;
                    }
                    else this.adet = this.adet + adet_deger;
                }
            }

            // Resets the price to the base price only when no multiplier or side product sets a
            // different one.
            if (urun_carpan == "" && urun_alturun == "")
                textBox_tutar.Text = sorgu.detay_urunfiyat_bul(urunid).ToString().Replace(",", ".");
            
            // When siparisdetayid_onay_kontrol is true, a new line is inserted through
            // urun_kaydet, which cancels the selected one; otherwise the selected line is updated
            // in place.
            if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid))
                urun_kaydet(siparisid, ikram, this.adet, urun_carpan, urun_alturun, urunid);
            else
                urun_guncelle(siparisdetayid);
        }

        /// <summary>
        /// Builds the ten digit buttons 0 to 9 side by side, each 30 px wide; each button's Name
        /// holds its digit for Sayi_Click.
        /// </summary>
        private void sayi_doldur()
        {
            int left = 0;
            for (int i = 0; i < 10; i++)
            {
                System.Windows.Forms.Button saydir = new System.Windows.Forms.Button();
                saydir.Top = 0;
                saydir.Left = left;
                saydir.Width = 30;
                saydir.Height = 40;
                saydir.Text = i.ToString();
                saydir.Name = i.ToString();
                panel_sayi.Controls.Add(saydir);
                saydir.Click += new System.EventHandler(Sayi_Click);
                left = left + 30;
            }
        }

        private void Sayi_Click(object sender, EventArgs e)
        {
            Button saydir = (Button)sender;
            adet_islem(saydir.Name);
        }

        /// <summary>
        /// Builds one 80 px button per undeleted multiplier with a non-zero price for the current
        /// product, in category order, highlighting the chosen one. Inside the loop urun_carpan is
        /// the new button, and this.urun_carpan is the chosen id.
        /// </summary>
        private void carpan_listele()
        {
            panel_carpan.Controls.Clear();
            db.db_connect(this.sorgu.sunucu_ip());
            int left = 0;
            string sql = @"select * from tbl_uruncarpan 
            left join tbl_urun on tbl_uruncarpan.urunid = tbl_urun.urunid
            left join tbl_urunkategoricarpan on tbl_urunkategoricarpan.kategoricarpanid = tbl_uruncarpan.kategoricarpanid
            where tbl_urun.urunid = '" + urunid + @"' and tbl_uruncarpan.carpanfiyat != '0' and  kategoricarpansil = 'N' and tbl_uruncarpan.carpansil = 'N' order by kategoricarpansira asc";
            MySqlDataReader sorgu = db.sql_query_select(sql);
            while (sorgu.Read())
            {
                System.Windows.Forms.Button urun_carpan = new System.Windows.Forms.Button();
                urun_carpan.Top = 0;
                urun_carpan.Left = left;
                urun_carpan.Width = 80;
                urun_carpan.Height = 40;
                urun_carpan.Text = sorgu["carpanad"].ToString();
                urun_carpan.Name = sorgu["carpanid"].ToString();
                urun_carpan.Tag = "carpan";
                if (this.urun_carpan != "")
                {
                    if (sorgu["carpanid"].ToString() == this.urun_carpan)
                        urun_carpan.BackColor = Color.LawnGreen;
                    else
                        urun_carpan.BackColor = SystemColors.Control;
                }
                panel_carpan.Controls.Add(urun_carpan);
                urun_carpan.Click += new EventHandler(Carpan_Click);
                left = left + 80;
            }
            sorgu.Close();
            db.Close();
        }

        /// <summary>
        /// Takes the multiplier's price, adds the side products, stores the choice and rebuilds the
        /// buttons, then inserts or updates like the digit pad.
        /// </summary>
        private void Carpan_Click(object sender, EventArgs e)
        {
            Button urun_carpan = (Button)sender;
            if (urun_carpan.Tag.ToString() == "carpan")
            {
                urunfiyat = sorgu.detay_carpanunfiyat_bul(urunid, urun_carpan.Name);
                urunfiyat_hesapla();
                this.urun_carpan = urun_carpan.Name;
                if (secilicarpan != null)
                    secilicarpan.BackColor = SystemColors.Control;
                secilicarpan = urun_carpan;
                urun_carpan.BackColor = Color.LawnGreen;
                carpan_listele();
                if(sorgu.siparisdetayid_onay_kontrol(siparisdetayid))
                    urun_kaydet(siparisid, ikram, adet, this.urun_carpan, this.urun_alturun, urunid);
                else
                    urun_guncelle(siparisdetayid);
            }
        }

        /// <summary>
        /// Button size grows with the splitter: a distance of 400 gives boyut 8 and 78×48 buttons.
        /// Details come from the product, or from its category when the product has none, and are
        /// shown sorted by name.
        /// </summary>
        private void detay_listele()
        {
            int alan = splitContainer_urunayar.SplitterDistance;
            int boyut = alan / 50;

            flowLayoutPanel_detay.Controls.Clear();
            string temp_detay = string.Empty;

            if (sorgu.detay_urundetay_bul(urunid) == "")
                temp_detay = sorgu.kategoridetay_bul(sorgu.urunkategoriid_bul(urunid));
            else
                temp_detay = sorgu.detay_urundetay_bul(urunid);

            string[] tempdetay = temp_detay.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string[] gelensiparisdetay = new string[tempdetay.Length];
            for (int i = 0; i < tempdetay.Length; i++)
            {
                db.db_connect(sorgu.sunucu_ip());
                string detaysorgu = "select * from tbl_urundetay where urundetayid = '" + tempdetay[i] + "'";
                MySqlDataReader Detaysorgu = db.sql_query_select(detaysorgu);
                if (Detaysorgu.Read())
                {
                    string urundetay = Detaysorgu["urundetay"].ToString();
                    string urundetayid = Detaysorgu["urundetayid"].ToString();
                    // "name|id" strings sort by name, and the id is split back off at the '|'; ids
                    // with no tbl_urundetay row leave null entries, which are skipped.
                    string detaysirala = urundetay + "|" + urundetayid;
                    gelensiparisdetay[i] = detaysirala;
                }
                Detaysorgu.Close();
                db.Close();
            }

            Array.Sort(gelensiparisdetay);

            foreach (string seq in gelensiparisdetay)
            {
                if (seq == null)
                    continue;
                string urundetay = seq.Substring(0, seq.IndexOf('|'));
                string urundetayid = seq.Substring(seq.IndexOf('|') + 1);

                System.Windows.Forms.Button urun_detay = new System.Windows.Forms.Button();
                urun_detay.Width = 70 + boyut;
                urun_detay.Height = 40 + boyut;
                urun_detay.Font = new Font(Font, FontStyle.Bold);
                urun_detay.Text = urundetay;
                urun_detay.Name = urundetayid;
                urun_detay.Tag = "detay";
                if (this.urun_detay != "")
                {
                    // Matches ",id," anywhere, or "id," at the very start, so lists stored without
                    // a leading comma are also highlighted.
                    if (this.urun_detay.IndexOf("," + urundetayid + ",") != -1 && urun_detay.Tag.ToString() == "detay")
                        urun_detay.BackColor = Color.LawnGreen;
                    else if (this.urun_detay.IndexOf(urundetayid + ",") == 0 && urun_detay.Tag.ToString() == "detay")
                        urun_detay.BackColor = Color.LawnGreen;
                }
                flowLayoutPanel_detay.Controls.Add(urun_detay);
                urun_detay.Click += new EventHandler(Detay_Click);
            }
        }

        /// <summary>
        /// Toggles a detail id in urun_detay: from empty, clicking 4 gives ",4,", then 9 gives
        /// ",4,9,", and 4 again gives ",9,". Unlike the other editors it always updates the
        /// selected line in place.
        /// </summary>
        private void Detay_Click(object sender, EventArgs e)
        {
            Button urun_detay = (Button)sender;
            if (urun_detay.Tag.ToString() == "detay")
            {
                string id = urun_detay.Name;
                int ayirma = this.urun_detay.IndexOf("," + id + ",");
                if (ayirma >= 0)
                {
                    this.urun_detay = this.urun_detay.Replace("," + id + ",", ",");
                    urun_detay.BackColor = SystemColors.Control;
                }
                else if (ayirma == -1)
                {
                    if (this.urun_detay == "")
                        this.urun_detay = this.urun_detay + "," + id + ",";
                    else
                        this.urun_detay = this.urun_detay + id + ",";
                    urun_detay.BackColor = Color.LawnGreen;
                }
            }
            urun_guncelle(siparisdetayid);
        }

        /// <summary>
        /// Lays side-product buttons out three per row at 100×60 px, so the fourth button starts a
        /// new row at (0, 60).
        /// </summary>
        private void alturun_listele()
        {
            panel_ekurun.Controls.Clear();
            int soldeger = 0;
            int asagideger = 0;
            db.db_connect(this.sorgu.sunucu_ip());
            string sql = "select * from tbl_urunalt left join tbl_urun on tbl_urunalt.alturunid = tbl_urun.urunid where alturunsil = 'N' and tbl_urunalt.urunid = '" + urunid + "'";
            MySqlDataReader sorgu = db.sql_query_select(sql);
            while (sorgu.Read())
            {
                System.Windows.Forms.Button alturun = new System.Windows.Forms.Button();
                alturun.Top = asagideger;
                alturun.Left = soldeger;
                alturun.Width = 100;
                alturun.Height = 60;
                alturun.Text = sorgu["urunad"].ToString() + " + " + sorgu["alturunfiyat"].ToString() + " TL";
                alturun.Name = sorgu["urunaltid"].ToString();
                alturun.Tag = "alt";
                if (urun_alturun != "")
                {
                    if (urun_alturun.IndexOf("," + sorgu["urunaltid"].ToString() + ",") != -1 && alturun.Tag.ToString() == "alt")
                        alturun.BackColor = Color.LawnGreen;
                    else if (urun_alturun.IndexOf(sorgu["urunaltid"].ToString() + ",") == 0 && alturun.Tag.ToString() == "alt")
                        alturun.BackColor = Color.LawnGreen;
                }
                panel_ekurun.Controls.Add(alturun);
                alturun.Click += new EventHandler(Alturun_Click);
                soldeger = soldeger + 100;
                if (soldeger == 300)
                {
                    asagideger = asagideger + 60;
                    soldeger = 0;
                }
            }
            sorgu.Close();
            db.Close();
        }

        /// <summary>
        /// Toggles a side-product id in urun_alturun like Detay_Click, recalculates the total and
        /// then inserts or updates.
        /// </summary>
        private void Alturun_Click(object sender, EventArgs e)
        {
            Button alturun = (Button)sender;
            if (alturun.Tag.ToString() == "alt")
            {
                string id = alturun.Name;
                int ayirma = urun_alturun.IndexOf("," + id + ",");
                if (ayirma >= 0)
                {
                    urun_alturun = urun_alturun.Replace("," + id + ",", ",");
                    alturun.BackColor = SystemColors.Control;
                }
                else if (ayirma == -1)
                {
                    if (urun_alturun == "")
                        urun_alturun = urun_alturun + "," + id + ",";
                    else
                        urun_alturun = urun_alturun + id + ",";
                    alturun.BackColor = Color.LawnGreen;
                }
            }
            urunfiyat_hesapla();

            if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid))
                urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
            else
                urun_guncelle(siparisdetayid);
        }

        private void listView_siparisler_Click(object sender, EventArgs e)
        {
            if (listView_siparisler.SelectedItems.Count != 0)
            {
                // Every row of a group carries the group name, so clicking any detail row selects
                // its line.
                siparisdetayid = listView_siparisler.SelectedItems[0].Group.Name;
                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*") == "Y")
                    urun_doldur();
            }
        }

        /// <summary>
        /// Total is base price plus all chosen side products; for example, 20 with sides of 3 and 5
        /// gives 28. It is written without replacing a decimal comma, which the save paths do.
        /// </summary>
        private void urunfiyat_hesapla()
        {
            alturunfiyat = 0.00;
            string[] alturunid = urun_alturun.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string aid in alturunid)
            {
                alturunfiyat = alturunfiyat + sorgu.detay_alturunfiyat_bul(aid);
            }
            textBox_tutar.Text = (urunfiyat + alturunfiyat).ToString();
        }

        /// <summary>
        /// Saves the editor state into the selected line. It reads the product id again from the
        /// line, rebuilds the stored names, writes only the non-empty fields, stamps approver and
        /// time, and reloads the list on success.
        /// </summary>
        private void urun_guncelle(string siparisdetayid)
        {
            urunid = CodeDB.Veritabanı("select urunid from tbl_siparisdetay where siparisdetayid = '" + siparisdetayid + "'").Rows[0][0].ToString();

            string urunad = CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + urunid + "'").Rows[0][0].ToString();
            string carpanad = CodeDB.Veritabanı("select carpanad from tbl_uruncarpan where carpanid = '" + urun_carpan + "'").Rows[0][0].ToString();
            string kategoriid = CodeDB.Veritabanı("select urunkategoriid from tbl_urun where urunid = '" + urunid + "'").Rows[0][0].ToString();
            string kategoriad = CodeDB.Veritabanı("select kategoriad from tbl_urunkategori where kategoriid = '" + kategoriid + "'").Rows[0][0].ToString();

            if (carpanad != "false")
                urunad = "(" + carpanad + ") " + urunad;

            db.db_connect(sorgu.sunucu_ip());
            db.update_values("entegrasyonurunad", urunad);
            db.update_values("kategoriid", kategoriid);
            db.update_values("entegrasyonkategoriad", kategoriad);
            if (urun_carpan != "")
                db.update_values("carpanid", urun_carpan);
            if (urun_detay != "")
                db.update_values("detay", urun_detay);
            if (urun_alturun != "")
                db.update_values("alturun", urun_alturun);
            if (adet != "")
                db.update_values("adet", adet.Replace(",", "."));
            if (textBox_tutar.Text != "")
                db.update_values("fiyat", textBox_tutar.Text.Replace(",", "."));
            if (ikram == "Y")
                db.update_values("ikram", "Y");
            else if (ikram == "N")
                db.update_values("ikram", "N");
            if (onayeleman != "")
                db.update_values("onayeleman", onayeleman);
            else
                db.update_values("onayeleman", Form_AnaSayfa.elemanid);
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sql = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + siparisdetayid + "'");
            if (Convert.ToBoolean(db.sql_query(sql)))
            {
                siparis_doldur();
            }
            db.Close();
        }

        /// <summary>
        /// Toggles the complimentary flag and saves it to the selected line at once.
        /// </summary>
        private void button_ikram_Click(object sender, EventArgs e)
        {
            if (ikram == "N")
            {
                ikram = "Y";
                button_ikram.BackColor = Color.LawnGreen;
            }
            else
            {
                button_ikram.BackColor = SystemColors.Control;
                ikram = "N";
            }
            urun_guncelle(siparisdetayid);
        }

        /// <summary>
        /// Loads the selected line into the editor fields and takes the price from the multiplier
        /// when one is set. adet_degis is set so the next digit replaces the quantity. The three
        /// button panels are rebuilt last because they read these fields for highlighting.
        /// </summary>
        private void urun_doldur()
        {
            db.db_connect(this.sorgu.sunucu_ip());
            string sql = "select * from tbl_siparisdetay where siparisdetayid = '" + siparisdetayid + "'";
            MySqlDataReader sorgu = db.sql_query_select(sql);
            if (sorgu.Read())
            {
                siparisid = sorgu["siparisid"].ToString();
                gelensiparisid = sorgu["gelensiparisid"].ToString();
                urunid = sorgu["urunid"].ToString();
                urunfiyat = this.sorgu.detay_urunfiyat_bul(urunid);
                urun_carpan = sorgu["carpanid"].ToString();
                Text = "Ürün : " + this.sorgu.detay_urunad_bul(urunid);
                if (urun_carpan != "")
                {
                    urunfiyat = this.sorgu.detay_carpanunfiyat_bul(urunid, urun_carpan);
                }

                urun_detay = sorgu["detay"].ToString();

                urun_alturun = sorgu["alturun"].ToString();

                string[] alturunid = urun_alturun.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string aid in alturunid)
                {
                    alturunfiyat = alturunfiyat + this.sorgu.detay_alturunfiyat_bul(aid);
                }

                adet = sorgu["adet"].ToString();
                adet_degis = true;
                textBox_tutar.Text = sorgu["fiyat"].ToString();
                onayeleman = sorgu["onayeleman"].ToString();
                if (sorgu["ikram"].ToString() == "Y")
                {
                    ikram = "Y";
                    button_ikram.BackColor = Color.LawnGreen;
                }
                else
                {
                    button_ikram.BackColor = SystemColors.Control;
                    ikram = "N";
                }
                this.carpan_listele();
                this.detay_listele();
                this.alturun_listele();
            }
            sorgu.Close();
            db.Close();
        }

        private void button_alturun_Click(object sender, EventArgs e)
        {
            if (!panel_ekurun.Visible)
                panel_ekurun.Visible = true;
            else
                panel_ekurun.Visible = false;
        }

        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys, commas and points reach the price box.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }

        /// <summary>
        /// Asks the table screen to refresh; Close runs FormClosing's rollback.
        /// </summary>
        private void button_kapat_Click(object sender, EventArgs e)
        {
            Form_MasaSiparis.yenile = true;
            Close();
        }

        /// <summary>
        /// Enter saves a typed price, inserting or updating like the digit pad.
        /// </summary>
        private void textBox_tutar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid))
                    urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
                else
                    urun_guncelle(siparisdetayid);
            }
        }

        private void comboBox_uyegrup_SelectedIndexChanged(object sender, EventArgs e)
        {
            siparisgrupid = comboBox_uyegrup.SelectedValue.ToString();
        }

        /// <summary>
        /// Opens the move dialog for the selected line. This requires that the bill is not printed,
        /// that every line is approved, that a line is selected and that the list has more than one
        /// row. Each line adds at least one row under its header, whether a detail, a note or
        /// "AÇIKLAMA YOK".
        /// </summary>
        private void button_tasi_Click(object sender, EventArgs e)
        {
            if (!sorgu.masa_adisyon(siparisid))
            {
                if (sorgu.Veri_Bul("tbl_siparisdetay", "siparisid = '" + siparisid + "' and onayeleman is null", "siparisdetayid", "*") == "")
                {
                    if (siparisdetayid == string.Empty)
                        MessageBox.Show("Lütfen Ürün Seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        if (listView_siparisler.Items.Count > 1)
                        {
                            Form_MasaListe liste = new Form_MasaListe();
                            liste.hizlisiparisdetayid = siparisdetayid;
                            liste.masalistedurum = "Masa";
                            sorgu.form_kontrol(liste);
                            timer_yenile.Enabled = true;
                        }
                        else
                            MessageBox.Show("Masada Tek Ürün Var Bunu Taşıyamazsınız !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                    MessageBox.Show("Masada Onaylanmamış Ürünler Var ! Ürün Taşıyamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                MessageBox.Show("Adisyonu Yazılmış Masadan Ürün Taşıyamazsınız !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Approves the lines, confirms the order and marks all lines yazildi 'Y', then closes. The
        /// order matters: siparis_tamamla reads the old stored total before replacing it.
        /// </summary>
        private void button_siparisonay_Click(object sender, EventArgs e)
        {
            sorgu.masa_siparisdetay_onayla(siparisid);
            siparis_tamamla(siparisid, masagrup, masano);
            CodeDB.Veritabanı("update tbl_siparisdetay set yazildi = 'Y' where siparisid = '" + siparisid + "'");
            Form_MasaSiparis.yenile = true;
            Close();
        }

        /// <summary>
        /// Same as confirming, but it also prints the order when yazdirildi_kontrol is true, before
        /// the lines are marked yazildi 'Y'.
        /// </summary>
        private void button_siparisonayyazdir_Click(object sender, EventArgs e)
        {
            sorgu.masa_siparisdetay_onayla(siparisid);
            siparis_tamamla(siparisid, masagrup, masano);
            if (sorgu.yazdirildi_kontrol(siparisid))
            {
                CodeSorgu.Yazdır("SİPARİŞ", false, siparisid);
            }

            CodeDB.Veritabanı("update tbl_siparisdetay set yazildi = 'Y' where siparisid = '" + siparisid + "'");
            Form_MasaSiparis.yenile = true;
            Close();
        }

        private void textBox_us_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                giris_islem(textBox_us_sifre, "Urun_Islem");
            }
        }

        /// <summary>
        /// The entry is accepted when elemansifre_bul returns the same text. islem then selects the
        /// action: cancel the order, delete the selected line, or open it for editing.
        /// </summary>
        private void giris_islem(TextBox text, string islem)
        {
            if (text.Text.Length != 0)
            {
                if (text.Text != sorgu.elemansifre_bul(text.Text))
                    MessageBox.Show("Kullanıcı Şifresi Hatalı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                    if (islem == "Siparis_Islem")
                    {
                        iptal_islem();
                        text.Visible = false;
                    }
                    else if (islem == "Urun_Islem")
                    {
                        sorgu.masa_siparis_sil(siparisdetayid);
                        siparis_doldur();
                        textBox_us_sifre.Visible = false;
                    }
                    else if (islem == "Duzenle_Islem")
                    {
                        Form_UrunDetay urun = new Form_UrunDetay();
                        urun.islem = "Form_MasaDetay";
                        urun.siparisdetayid = siparisdetayid;
                        sorgu.form_kontrol(urun);
                        timer_yenile.Enabled = true;
                        textBox_duzenle_sifre.Clear();
                        textBox_duzenle_sifre.Visible = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("Lütfen Şifre Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Closes this form, which triggers the closing rollback, replaces any open Form_MasaKapat
        /// and opens a new one for the same table.
        /// </summary>
        private void button_masa_hesap_Click(object sender, EventArgs e)
        {
            Close();
            Form form = Application.OpenForms.Cast<Form>().Where(f => f.GetType() == typeof(Form_MasaKapat)).FirstOrDefault();

            if (form != null)
                form.Close();

            Form_MasaKapat masahesap = new Form_MasaKapat();
            masahesap.masagrup = masagrup;
            masahesap.masano = masano;
            sorgu.form_kontrol(masahesap);
        }

        private void textBox_duzenle_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                giris_islem(textBox_duzenle_sifre, "Duzenle_Islem");
            }
        }

        private void splitContainer_ÜrünKategori_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        private void splitContainer_ÜrünKategori_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void splitContainer_ÜrünKategori_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void splitContainer_ÜrünKategori_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
        }

        /// <summary>
        /// Prints only if some line was approved within masasiparisyazdirsure minutes; for example,
        /// with 10, a line approved 4 minutes ago allows printing. DataTable_Tek returns "false"
        /// when no line matches.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            if (siparisid == "")
                CodeTool.Uyarı("Sipariş Girilmemiş Masadan Çıktı Alamazsınız !", "Uyarı", 0);
            else
            {
                string masasiparisyazdirsure = sorgu.Veri_Bul("tbl_ayarprogram", "", "masasiparisyazdirsure", "*");
                string sql = "select siparisid from tbl_siparisdetay where siparisid = '" + siparisid + "' and TIMESTAMPDIFF(MINUTE,onayzaman, now()) <= " + masasiparisyazdirsure;
                string deger = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı(sql), false);
                if(deger=="false")
                    CodeTool.Uyarı("Masada " + masasiparisyazdirsure + " Dakika İçinde Yazılan Ürün Bulunamadı ! Dakkika Süresini Artırmak için Ayarlar / Firma Ayarları / Program Ayarları / Masa Ürün Çıkartma (DK) Ayarını Değiştiriniz.", "Uyarı", 0);
                else
                    CodeSorgu.Yazdır("SİPARİŞ", false, siparisid);
            }
        }

        /// <summary>
        /// Fires after the configured idle time; the mouse move and list handlers restart it.
        /// </summary>
        private void timer_kapat_Tick(object sender, EventArgs e)
        {
            Form_MasaSiparis.yenile = true;
            Close();
        }

        private void Form_MasaDetay_MouseMove(object sender, MouseEventArgs e)
        {
            if (kapattimer != "0000")
            {
                timer_kapat.Stop();
                timer_kapat.Start();
            }
        }

        private void splitContainer_ÜrünKategori_MouseUp(object sender, MouseEventArgs e)
        {
            // Saves the category splitter position, which Load restores.
            CodeDB.Veritabanı("update tbl_ayarprogram set kategorialan = '" + splitContainer_ÜrünKategori.SplitterDistance + "'");
        }

        private void splitContainer_urunayar_MouseUp(object sender, MouseEventArgs e)
        {
            // Detail button size depends on this splitter, so the buttons are rebuilt before the
            // new position is saved.
            detay_listele();

            CodeDB.Veritabanı("update tbl_ayarprogram set detayalan = '" + splitContainer_urunayar.SplitterDistance + "'");
        }
    }
}
