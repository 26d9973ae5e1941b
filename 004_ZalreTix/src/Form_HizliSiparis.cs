/*
 * Runs a full-screen sales screen that builds one sale row in tbl_siparis, adds line rows to
 * tbl_siparisdetay from product clicks, a barcode reader or Form_UrunDetay, and settles the sale
 * into tbl_kasa and tbl_kasadetay. The handlers share fields that hold the current sale id, the
 * selected line id and that line's editing state: quantity, multiplier, detail and extra-item
 * lists, and the free flag. After most edits the line is either inserted as a new row or updated
 * in place, and then the list and totals are redrawn. Editing some lines inserts a replacement and
 * marks the old row cancelled with a link to the new one. The save path turns these links into a
 * change report, and the closing path rolls them back if the sale was never confirmed.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.IO;
using System.Drawing;
using System.Linq;
using CaltaNix;

namespace ZalreTix
{
    public partial class Form_HizliSiparis : Form
    {
        /// <summary>
        /// siparisid is empty until a tbl_siparis row exists. Load and siparis_kaydet_hizli_siparis
        /// create that row, and siparis_islem, iptal_islem and FormClosing clear the id. barkod
        /// buffers keystrokes from a scanner, and the Shown handler processes it if a caller filled
        /// it in before the form appeared.
        /// </summary>
        public string siparisid = string.Empty,gelensiparisid = string.Empty, barkod = string.Empty;
        /// <summary>
        /// Id of the tbl_kasa row that belongs to this sale, or empty while the sale has never been
        /// settled. Load uses it to choose between applying the default discount and reloading the
        /// saved settlement values, and it is passed to the printing calls.
        /// </summary>
        string kasaid = string.Empty;
        /// <summary>
        /// Line total that the discount arithmetic works from. siparis_doldur sets it from the
        /// database, and textBox_siparistutar_TextChanged sets it from whatever is typed into that
        /// box.
        /// </summary>
        double siparistutar = 0;
        /// <summary>
        /// Editing state of the selected line. urun_detay and urun_alturun hold comma-wrapped id
        /// lists such as ",4,9,". adet is the quantity as text. onayeleman is copied from the
        /// selected row, and when it is non-empty the settlement stamps use it in place of the
        /// current user.
        /// </summary>
        string adet = "1", urunid = string.Empty, siparisdetayid = string.Empty, urun_carpan = string.Empty, urun_detay = string.Empty, urun_alturun = string.Empty,onayeleman = string.Empty;
        /// <summary>
        /// urunfiyat is the base or multiplier price of the selected product, and alturunfiyat is
        /// the sum of its selected extras. textBox_tutar shows their sum.
        /// </summary>
        double urunfiyat = 0, alturunfiyat = 0;
        /// <summary>
        /// Counts timer ticks after Form_UrunDetay has closed, so that the refresh runs only on the
        /// second tick.
        /// </summary>
        int sayi = 0;

        /// <summary>
        /// Remembers the multiplier button that was highlighted last, so that Carpan_Click can
        /// reset its color.
        /// </summary>
        Button secilicarpan;
        /// <summary>
        /// When true, the next digit key replaces the quantity instead of being appended to it.
        /// urun_doldur sets it so that typing after selecting a line starts a fresh number.
        /// </summary>
        bool adet_degis = true;
        /// <summary>
        /// Free-item flag of the selected line, as "Y" or "N". It is written to the ikram column on
        /// insert and on update.
        /// </summary>
        string ikram = "N";

        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();

        public Form_HizliSiparis()
        {
            InitializeComponent();
        }

        #region Load
        /// <summary>
        /// Sets up the screen in a fixed order. The sale row must exist first, then the lists,
        /// payment types and totals are filled, and only after that is the settlement state read,
        /// because it overrides the default discount and the total boxes.
        /// </summary>
        private void Form_HizliSiparis_Load(object sender, EventArgs e)
        {
            // Covers the primary screen's working area, which leaves the taskbar visible.
            int width = Screen.PrimaryScreen.WorkingArea.Width;
            int height = Screen.PrimaryScreen.WorkingArea.Height;
            Location = new Point(0, 0);
            Size = new Size(width, height);

            // With no sale id, a new tbl_siparis row is inserted at once so that lines have a sale
            // to point to. If the insert does not report one affected row, siparisid stays empty
            // and the first product add creates the row instead.
            if (siparisid == "")
            {
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("siparistur", "SALON");
                db.insert_values("sipariszaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                string sql_tbl_siparis = db.sql_insert("tbl_siparis");
                if (db.sql_query(sql_tbl_siparis) == 1)
                    siparisid = db.sql_lastid().ToString();
                db.Close();
            }
            // Icon sizes and fonts come from settings and must be applied before the lists are
            // filled.
            ımageList_kategori.ImageSize = sorgu.Simge_Boyut("kategori");
            ımageList_masa.ImageSize = sorgu.Simge_Boyut("urun");
            listView_urun_kategori.Font = sorgu.Yazı_Boyut("kategori");
            listView_urun.Font = sorgu.Yazı_Boyut("urun");
            urunkategori_listele();
            odeme_tipi_doldur();
            urun_listele(sorgu.kategori_ilk());
            siparis_doldur();
            sayi_doldur();
            // When eskistil_urunekle is "N", product clicks open Form_UrunDetay, so the inline
            // line editor in Panel1 is hidden.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*") == "N") splitContainer_urunayar.Panel1Collapsed = true;
            // The program type decides which of the two detail panels is hidden.
            if (sorgu.programtur() == "Y")
            {
                panel_sudetay.Visible = false;
            }
            else if (sorgu.programtur() == "S")
            {
                panel_yemekdetay.Visible = false;
            }
            #region Kasa Hareketi
            // An empty kasaid means the sale has not been settled yet. In that case only the
            // default discount is applied, and otherwise the saved amounts, discount and payment
            // type are reloaded.
            kasaid = sorgu.kasaid_bul_siparis(siparisid);
            if (kasaid == "")
            {
                string indirim = sorgu.Veri_Bul("tbl_ayarprogram", "", "indirimhizli", "*");
                // An indirimhizli setting of "0" means no default discount. Any other value is
                // entered as a percentage, so a setting of 10 on a total of 200 gives 180.
                if (indirim != "0")
                {
                    textBox_iskonto.Text = indirim;
                    radioButton_iskonto_yuzde.Checked = true;
                }
            }
            else
            {
                siparis_bilgi_doldur();
            }


            // For a sale that sorgu reports as "ONAY", the total boxes are locked and cancel,
            // print and move are enabled.
            if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
            {
                textBox_siparistutar.Enabled = false;
                textBox_geneltutar.Enabled = false;
                button_siparisiptal.Enabled = true;
                button_yazdir.Enabled = true;
                button_masaya_tasi.Enabled = true;
            }
            #endregion

            // The splitter positions are restored from the values the MouseUp handlers store in
            // tbl_ayarprogram.
            splitContainer_ÜrünKategori.SplitterDistance = Convert.ToInt32(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategorialan from tbl_ayarprogram"),false));
            splitContainer_urunayar.SplitterDistance = Convert.ToInt32(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select detayalan from tbl_ayarprogram"),false));
        }
        /// <summary>
        /// Fills the category list. The right join with tbl_urun plus group by kategoriid gives one
        /// entry per category that has at least one product row, filtered to visible categories and
        /// ordered by kategorisira. Each item's Name is the category id, which SelectedIndexChanged
        /// passes on to urun_listele. The image key is also the id, and categories without a
        /// picture share the bundled "resim" image.
        /// </summary>
        private void urunkategori_listele()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_urunkategori right join tbl_urun on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid where kategorigoster = 'Y' group by kategoriid order by kategorisira asc";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                if (dr["kategoriresim"].ToString() != "")
                {
                    byte[] data = (byte[])dr["kategoriresim"];
                    MemoryStream ms = new MemoryStream(data);
                    ımageList_kategori.Images.Add(dr["kategoriid"].ToString(), Image.FromStream(ms));
                    listView_urun_kategori.Items.Add(dr["kategoriid"].ToString(), dr["kategoriad"].ToString(), dr["kategoriid"].ToString());
                }
                else
                {
                    ımageList_kategori.Images.Add("resim", ZalreTix.Properties.Resources.resim);
                    listView_urun_kategori.Items.Add(dr["kategoriid"].ToString(), dr["kategoriad"].ToString(), "resim");
                }
            }
            dr.Close();
            db.Close();
            urun_listele(sorgu.kategori_ilk());
        }
        /// <summary>
        /// Clears and refills the product list with products of one category that are both shown
        /// and orderable, ordered by urunsira. Each item's Name is the product id, which
        /// listView_urun_MouseClick reads.
        /// </summary>
        private void urun_listele(string urunkategoriid)
        {
            listView_urun.Items.Clear();
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_urun where urungoster = 'Y' and urunsiparis = 'Y' and urunkategoriid = '" + urunkategoriid + "' order by urunsira asc";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                if (dr["urunresim"].ToString() != "")
                {
                    byte[] data = (byte[])dr["urunresim"];
                    MemoryStream ms = new MemoryStream(data);
                    ımageList_masa.Images.Add(dr["urunid"].ToString(), Image.FromStream(ms));
                    listView_urun.Items.Add(dr["urunid"].ToString(), dr["urunad"].ToString(), dr["urunid"].ToString());
                }
                else
                {
                    ımageList_masa.Images.Add("resim", ZalreTix.Properties.Resources.resim);
                    listView_urun.Items.Add(dr["urunid"].ToString(), dr["urunad"].ToString(), "resim");
                }

            }
            dr.Close();
            db.Close();
        }
        /// <summary>
        /// Selection changes also fire when an item is deselected, so the handler acts only when
        /// something is still selected.
        /// </summary>
        private void listView_urun_kategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_urun_kategori.SelectedItems.Count != 0)
            {
                urun_listele(listView_urun_kategori.SelectedItems[0].Name);
            }
        }

        /// <summary>
        /// Polls while Form_UrunDetay may be open. Ticks are counted only after no form of that
        /// name remains. The first such tick sets sayi to 1 and the second reloads the line list,
        /// resets the counter and stops the timer, so edits made in that form appear here.
        /// </summary>
        private void timer_yenile_Tick(object sender, EventArgs e)
        {
            bool yeni_form_kontrol = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_UrunDetay");
            if (!yeni_form_kontrol)
            {
                sayi++;
                if (sayi == 2)
                {
                    siparis_doldur();
                    sayi = 0;
                    timer_yenile.Enabled = false;
                }
            }
        }
        #endregion

        #region Tutar Hesapla

        /// <summary>
        /// Copies the stored settlement of this kasaid into the boxes. The iskontotipi value "P"
        /// selects the TL radio and "Y" selects the percent radio. Each text assignment fires the
        /// recompute handlers, and geneltutar is assigned after the discount so the stored total
        /// replaces the recomputed one. Empty amounts or an empty payment type leave the current
        /// box values.
        /// </summary>
        private void siparis_bilgi_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = @"select * from tbl_kasa 
            left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid
            where kasaid = '" + kasaid + "'";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                if (dr["siparistutar"].ToString() != "") textBox_siparistutar.Text = dr["siparistutar"].ToString();
                textBox_iskonto.Text = dr["iskonto"].ToString();

                if (dr["iskontotipi"].ToString() == "P") radioButton_iskonto_tl.Checked = true;
                else if (dr["iskontotipi"].ToString() == "Y") radioButton_iskonto_yuzde.Checked = true;

                if (dr["geneltutar"].ToString() != "") textBox_geneltutar.Text = dr["geneltutar"].ToString();
                if (dr["odemetipi"].ToString() != "") comboBox_odemetipi.SelectedValue = dr["odemetipi"].ToString();
                textBox_siparisnotu.Text = dr["uyesiparisadres"].ToString();
                if (dr["odemetipi"].ToString() != "") comboBox_odemetipi.SelectedValue = dr["odemetipi"].ToString();
                comboBox_paraustu.SelectedText = dr["paraustu"].ToString();
            }
            dr.Close();
            db.Close();
        }
        /// <summary>
        /// Rebuilds the line list. Each active line of the sale becomes a ListViewGroup named by
        /// its siparisdetayid, and its detail names, free text and extras become items in that
        /// group. Afterwards the sale total is fetched again and pushed through the discount and
        /// change calculation.
        /// </summary>
        private void siparis_doldur()
        {
            listView_siparisler.Items.Clear();
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_siparisdetay left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid where tbl_siparis.siparisid = '" + siparisid + "' and tbl_siparisdetay.iptal = 'N' order by siparisdetayid asc";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                // These locals shadow the ikram and adet fields, so drawing the list leaves the
                // editor state of the selected line unchanged.
                string ikram = string.Empty;
                string carpan = string.Empty;
                string adet = sorgu.adet_cevir(dr["adet"].ToString());
                string fiyat = dr["fiyat"].ToString();
                string detayresim = "resim";
                string ekurunresim = "resim";
                if (dr["ikram"].ToString() == "Y") ikram = "(İKRAM)";
                if (dr["carpanid"].ToString() != "") carpan = " - " + dr["carpanad"].ToString();
                // Group header example: urunad "Tost", carpanad "Büyük", an adet that adet_cevir
                // turns into "2", fiyat "30" and ikram "Y" give "Tost - Büyük - 2 x 30 TL
                // (İKRAM)". The group's Name is the line id that listView_siparisler_Click reads
                // back.
                var group = listView_siparisler.Groups.Add(new ListViewGroup(dr["siparisdetayid"].ToString(), dr["urunad"].ToString() + carpan + " - " + adet + " x " + fiyat + " TL " + ikram));

                // The product picture is added to the small image list under the product id so
                // that this group's items can reference it, and products without a picture use
                // "resim".
                if (dr["urunresim"].ToString() != "")
                {
                    byte[] dt = (byte[])dr["urunresim"];
                    MemoryStream mss = new MemoryStream(dt);
                    ımageList_masa_kucuk.Images.Add(dr["urunid"].ToString(), Image.FromStream(mss));
                    detayresim = dr["urunid"].ToString();
                }
                else
                {
                    ımageList_masa_kucuk.Images.Add("resim", ZalreTix.Properties.Resources.resim);
                    detayresim = "resim";
                }

                // The stored detail value goes through sorgu.masa_detayadi_bul to get a readable
                // name, and it becomes one item of the group.
                if (dr["detay"].ToString() != "")
                {
                    string detay = sorgu.masa_detayadi_bul(dr["detay"].ToString());
                    ListViewItem items = new ListViewItem(detay, detayresim);
                    items.Group = listView_siparisler.Groups[group];
                    listView_siparisler.Items.Add(items);
                }

                if (dr["detayyazi"].ToString() != "")
                {
                    string yazi = dr["detayyazi"].ToString();
                    ListViewItem items = new ListViewItem(yazi, detayresim);
                    items.Group = listView_siparisler.Groups[group];
                    listView_siparisler.Items.Add(items);
                }
                // A placeholder item is added when the line has neither detail nor free text. This
                // way every line has at least one clickable item, and a ListView does not show
                // groups that have no items.
                if (dr["detay"].ToString() == "" && dr["detayyazi"].ToString() == "")
                {
                    ListViewItem items = new ListViewItem("AÇIKLAMA YOK", detayresim);
                    items.Group = listView_siparisler.Groups[group];
                    listView_siparisler.Items.Add(items);
                }

                // Each id in the comma list of extras becomes its own item with name and price.
                // RemoveEmptyEntries drops the empty pieces that come from the ",3,8," wrapping.
                if (dr["alturun"].ToString() != "")
                {
                    string[] key = dr["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string k in key)
                    {
                        byte[] data = sorgu.masa_alturunresim_bul(k);
                        string aciklama = sorgu.masa_alturunadi_bul(k);
                        string fiyat2 = sorgu.masa_alturunfiyat_bul(k).ToString();
                        ListViewItem items;
                        if (data != null)
                        {
                            MemoryStream ms = new MemoryStream(data);
                            ımageList_masa_kucuk.Images.Add(k, Image.FromStream(ms));
                            ekurunresim = k;
                        }
                        else
                        {
                            ımageList_masa_kucuk.Images.Add("resim", ZalreTix.Properties.Resources.resim);
                            ekurunresim = "resim";
                        }
                        items = new ListViewItem(aciklama + " - " + fiyat2 + " TL", ekurunresim);
                        items.Group = listView_siparisler.Groups[group];
                        listView_siparisler.Items.Add(items);
                    }
                }
            }
            dr.Close();
            db.Close();
            // The total comes from sorgu rather than from the rows read above. Writing it to the
            // textbox also fires textBox_siparistutar_TextChanged.
            siparistutar = sorgu.siparis_siparistutar_hesapla(siparisid);
            textBox_siparistutar.Text = siparistutar.ToString();
            siparis_tutar_hesapla();
        }
        /// <summary>
        /// Computes the payable amount from siparistutar. With percent 10 on 200, the result is 200
        /// - (200/100)*10 = 180. With TL 15 on 200, the result is 185. An empty discount box leaves
        /// geneltutar as it is, and a discount that fails to parse is ignored by the empty catch,
        /// so the box keeps its last value.
        /// </summary>
        private void siparis_tutar_hesapla()
        {
            try
            {
                if (textBox_iskonto.Text != "")
                {
                    if (radioButton_iskonto_yuzde.Checked)
                    {
                        textBox_geneltutar.Text = (siparistutar - ((siparistutar / 100) * Convert.ToDouble(textBox_iskonto.Text))).ToString();
                    }
                    else if (radioButton_iskonto_tl.Checked)
                    {
                        textBox_geneltutar.Text = (siparistutar - Convert.ToDouble(textBox_iskonto.Text)).ToString();
                    }
                }
                // The change label depends on geneltutar, so it is recomputed on every pass.
                paraustu_hesap();
            }
            catch { }
        }
        /// <summary>
        /// Every keystroke in the discount box recomputes the payable amount.
        /// </summary>
        private void textBox_iskonto_TextChanged(object sender, EventArgs e)
        {
            siparis_tutar_hesapla();
        }
        /// <summary>
        /// TryParse leaves 0 for empty or invalid text, so in that case the payable amount equals
        /// the full total.
        /// </summary>
        private void radioButton_iskonto_tl_CheckedChanged(object sender, EventArgs e)
        {
            double iskonto;
            double.TryParse(textBox_iskonto.Text, out iskonto);
            textBox_geneltutar.Text = (siparistutar - iskonto).ToString();
        }
        /// <summary>
        /// The percentage version of the recompute, with the same TryParse fallback to no discount.
        /// </summary>
        private void radioButton_iskonto_yuzde_CheckedChanged(object sender, EventArgs e)
        {
            double iskonto;
            double.TryParse(textBox_iskonto.Text, out iskonto);
            textBox_geneltutar.Text = (siparistutar - ((siparistutar / 100) * iskonto)).ToString();
        }
        #endregion

        #region Ödeme Tipi Belirle
        /// <summary>
        /// Binds the payment types that are selectable and not hidden, with value odemeid and
        /// display odemetanim. The selection handler is then called by hand so that the enabled
        /// state of the change combo matches the first type. It is skipped on an empty list because
        /// that handler reads SelectedValue.
        /// </summary>
        void odeme_tipi_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_odemetipi where odemesec = 'Y' and odemegizle = 'N'";
            db.sql_adapter_combobox(sql, comboBox_odemetipi);
            comboBox_odemetipi.ValueMember = "odemeid";
            comboBox_odemetipi.DisplayMember = "odemetanim";
            if (comboBox_odemetipi.Items.Count > 0) comboBox_odemetipi_SelectedIndexChanged(comboBox_odemetipi, EventArgs.Empty);
            db.Close();
        }
        #endregion

        #region Sipariş Düzenle
        /// <summary>
        /// A line with no onayeleman is deleted at once. A line that has one needs a password when
        /// Guvenlik_Sifre_Kontrol is on: the password box is shown, and Enter there goes to
        /// giris_islem with "Urun_Islem", which deletes the same siparisdetayid.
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
        /// In "N" mode a double click opens Form_UrunDetay for the selected line and starts the
        /// refresh timer. In "Y" mode it behaves exactly like the delete button.
        /// </summary>
        private void listView_siparisler_DoubleClick(object sender, EventArgs e)
        {
            if (siparisdetayid != "")
            {
                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*") == "N")
                {
                    Form_UrunDetay frm_urundetay = new Form_UrunDetay();
                    frm_urundetay.islem = "Form_HizliSiparis";
                    frm_urundetay.siparisdetayid = siparisdetayid;
                    sorgu.form_kontrol(frm_urundetay);
                    timer_yenile.Enabled = true;
                }
                else
                {
                    button_sil_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// The edit button always opens Form_UrunDetay for the selected line, whatever the
        /// eskistil_urunekle setting is.
        /// </summary>
        private void button_duzelt_Click(object sender, EventArgs e)
        {
            if (siparisdetayid != "")
            {
                Form_UrunDetay frm_urundetay = new Form_UrunDetay();
                frm_urundetay.islem = "Form_HizliSiparis";
                frm_urundetay.siparisdetayid = siparisdetayid;
                sorgu.form_kontrol(frm_urundetay);
                timer_yenile.Enabled = true;
            }
        }
        #endregion
        #region Siparişi Bitir -Kaydet-

        /// <summary>
        /// When odemetipkontrol is "Y", the chosen payment type is shown for confirmation, and
        /// Cancel aborts the save.
        /// </summary>
        private void button_siparisonay_Click(object sender, EventArgs e)
        {
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "odemetipkontrol", "*") == "Y")
            {
                DialogResult dialogResult = MessageBox.Show("Ödeme Biçimi " + sorgu.odemetipi_bul(comboBox_odemetipi.SelectedValue.ToString()) + " Devam Etmek İstiyor Musunuz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.OK)
                {
                    siparis_islem(false);
                }
            }
            else
            {
                siparis_islem(false);
            }
        }
        /// <summary>
        /// Same flow as the confirm button, except that siparis_islem also prints the receipt.
        /// </summary>
        private void button_siparisonayyazdir_Click(object sender, EventArgs e)
        {
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "odemetipkontrol", "*") == "Y")
            {
                DialogResult dialogResult = MessageBox.Show("Ödeme Biçimi " + sorgu.odemetipi_bul(comboBox_odemetipi.SelectedValue.ToString()) + " Devam Etmek İstiyor Musunuz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.OK)
                {
                    siparis_islem(true);
                }
            }
            else
            {
                siparis_islem(true);
            }
        }
        /// <summary>
        /// Saves the sale, prints it if asked, and then either closes or resets for the next sale.
        /// Since siparis_doldur gives every line at least one item, an empty list means the sale
        /// has no lines.
        /// </summary>
        private void siparis_islem(bool yazdir)
        {
            if (listView_siparisler.Items.Count == 0)
            {
                MessageBox.Show("Hiç Ürün Eklemediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                siparis_kaydet();
                if (yazdir) CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
                // With selfservis "N", the main page is flagged for a refresh and the form closes.
                // The id is cleared first, so the closing handler runs its rollback with an empty
                // id rather than the saved sale's id.
                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "selfservis", "*") == "N")
                {
                    Form_AnaSayfa.kontrol = true;
                    Form_AnaSayfa.yenile = true;
                    siparisid = string.Empty;
                    Close();
                }
                else
                {
                    // Self-service mode keeps the form open. With siparisid empty, the next
                    // product add creates a new tbl_siparis row, and the default discount is
                    // applied again as on Load.
                    siparisid = string.Empty;
                    listView_siparisler.Clear();
                    textBox_siparistutar.Text = "0";
                    radioButton_iskonto_tl.Checked = true;
                    string indirim = sorgu.Veri_Bul("tbl_ayarprogram", "", "indirimhizli", "*");
                    if (indirim != "0")
                    {
                        textBox_iskonto.Text = indirim;
                        radioButton_iskonto_yuzde.Checked = true;
                    }
                    else textBox_iskonto.Text = "0";

                    textBox_geneltutar.Text = "0";
                    comboBox_odemetipi.SelectedIndex = 0;
                }
            }

        }
        /// <summary>
        /// Marks the sale row confirmed with the time, the cashier and goruldu "N". The iptal = 'N'
        /// condition leaves a cancelled sale untouched. A change index of 0 is treated as no
        /// amount. Only when the update succeeds is tbl_kasa inserted or updated, depending on
        /// whether a kasa row already exists.
        /// </summary>
        private void siparis_kaydet()
        {
            db.db_connect(sorgu.sunucu_ip());
            // Amounts are stored with "." as the decimal separator, so "12,5" is written as
            // "12.5".
            db.update_values("siparistutar", textBox_siparistutar.Text.Replace(",", "."));
            if (comboBox_paraustu.SelectedIndex > 0) db.update_values("paraustu", comboBox_paraustu.SelectedItem.ToString());
            db.update_values("onay", "Y");
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("kasiyereleman", Form_AnaSayfa.elemanid);
            db.update_values("goruldu", "N");
            string sql_tbl_siparis = db.sql_update("tbl_siparis", "siparisid = '" + siparisid + "'" + " and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(sql_tbl_siparis)))
            {
                if (sorgu.kasaid_bul_siparis(siparisid) == "") siparis_kaydet_kasa();
                else siparis_guncelle_kasa(siparisid);
            }
            db.Close();
        }
        /// <summary>
        /// Builds the audit text for a settled sale. It starts with "Adisyon No : ..., Sipariş No :
        /// ..., Sipariş Saat : ...". "ONAY" reads the stored tbl_kasa values, and "IPTAL" only
        /// appends the cancellation sentence before passing the text to sorgu.Ropor_Islem.
        /// </summary>
        private void siparis_rapor_kontrol(string islem, string siparisid)
        {
            string adisyon = "Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid);
            string siparis = " Sipariş No : " + siparisid;
            string saat = " Sipariş Saat : " + DateTime.Now.ToLongTimeString();

            string eski_rapor = adisyon + siparis + saat;
            if (islem == "ONAY")
            {
                db.db_connect(sorgu.sunucu_ip());
                string sql = "select * from tbl_kasa where siparisid = '" + siparisid + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    string siparistutar = dr["siparistutar"].ToString();
                    string iskontotutari = dr["iskonto"].ToString();
                    string iskontotipi = dr["iskontotipi"].ToString();
                    string geneltutar = dr["geneltutar"].ToString();
                    string veresiye = dr["veresiye"].ToString();
                    if (iskontotipi == "P") iskontotipi = " TL";
                    else iskontotipi = " %";

                    // The form's discount type is written in the same " TL" or " %" form, so it
                    // can be compared with the stored type.
                    string iskontotipi_detay = string.Empty;
                    if (radioButton_iskonto_tl.Checked) iskontotipi_detay = " TL";
                    else iskontotipi_detay = " %";

                    // A report is written only when the payable amount went down. For example, a
                    // stored 200 against 180 in the box adds the discount and total changes plus
                    // the line changes.
                    if (Convert.ToDouble(geneltutar) > Convert.ToDouble(textBox_geneltutar.Text))
                    {
                        if (iskontotutari != textBox_iskonto.Text || iskontotipi != iskontotipi_detay) eski_rapor = eski_rapor + " İskonto Tutarı Değişti : " + iskontotutari + iskontotipi + " => " + textBox_iskonto.Text + iskontotipi_detay;
                        if (geneltutar != textBox_geneltutar.Text) eski_rapor = eski_rapor + " Ödeme Tutar Değişti : " + geneltutar + " TL => " + textBox_geneltutar.Text + " TL";

                        string sonrapor = eski_rapor + siparisdetay_degisiklik_kontrol(siparisid) + siparisdetay_degisiklik_iptal_kontrol(siparisid);
                        sorgu.Ropor_Islem(siparisid, sonrapor);
                    }
                    else
                    {
                        // Without a decrease, both line checks still run, because they mark their
                        // rows with rapor = 'Y' and those changes must not show up in a later
                        // report.
                        siparisdetay_degisiklik_kontrol(siparisid);
                        siparisdetay_degisiklik_iptal_kontrol(siparisid);
                    }
                }
                dr.Close();
                db.Close();
            }
            else if (islem == "IPTAL")
            {
                string sonrapor = eski_rapor + " Sipariş İptal Edildi.";
                sorgu.Ropor_Islem(siparisid, sonrapor);
            }
        }
        /// <summary>
        /// Lists lines that were replaced by a newer line (iptalneden set) and not yet reported.
        /// Each one is compared with its replacement and then marked reported. The result starts
        /// with a space so it can be appended straight after the header.
        /// </summary>
        private string siparisdetay_degisiklik_kontrol(string siparisid)
        {
            string sonuc = " ";
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_siparisdetay where siparisid = '" + siparisid + "' and iptalneden is not null and rapor = 'N'";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                string iptalneden = dr["iptalneden"].ToString();
                string urunid = dr["urunid"].ToString();
                string carpanid = dr["carpanid"].ToString();
                string alturun = dr["alturun"].ToString();
                string adet = dr["adet"].ToString();
                string fiyat = dr["fiyat"].ToString();
                string ikram = dr["ikram"].ToString();
                sonuc = sonuc + siparisdetay_degisiklik_kontrol_eklenen(iptalneden, urunid, carpanid, alturun, adet, fiyat, ikram) + " ";
                rapor_kapat(dr["siparisdetayid"].ToString());
            }
            dr.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Lists lines pending removal, which have a cancel time but no cancelling staff yet and
        /// are not reported. With adet 2 and fiyat 15 the entry reads "2 Adet &lt;name&gt; (30
        /// TL)". The first entry gets the " İptal Edilen : " prefix and later ones are joined with
        /// ", ".
        /// </summary>
        private string siparisdetay_degisiklik_iptal_kontrol(string siparisid)
        {
            string sonuc = "";
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_siparisdetay where siparisid = '" + siparisid + "' and iptaleleman is null and iptalzaman is not null and rapor = 'N'";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                string urunid = dr["urunid"].ToString();
                string adet = dr["adet"].ToString();
                string fiyat = dr["fiyat"].ToString();

                string topfiyat = (Convert.ToDouble(fiyat) * Convert.ToDouble(adet)).ToString();

                string yazi = adet + " Adet " + sorgu.urunid_urunad_bul(urunid) + " (" + topfiyat + " TL) ";
                if (sonuc == "") sonuc = sonuc + " İptal Edilen : " + yazi;
                else sonuc = sonuc + ", " + yazi;
                rapor_kapat(dr["siparisdetayid"].ToString());
            }
            dr.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Loads the replacement row whose id is iptalneden and reports the product name plus only
        /// the fields that differ. For example, an old adet "1" against a new "2" adds " Adet
        /// Değişti : 1 =&gt; 2". If the replacement row is gone, the result is empty.
        /// </summary>
        private string siparisdetay_degisiklik_kontrol_eklenen(string iptalneden, string urunid, string carpanid, string alturun, string adet, string fiyat, string ikram)
        {
            string sonuc = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_siparisdetay where siparisdetayid = '" + iptalneden + "'";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                string n_urunid = dr["urunid"].ToString();
                string n_carpanid = dr["carpanid"].ToString();
                string n_alturun = dr["alturun"].ToString();
                string n_adet = dr["adet"].ToString();
                string n_fiyat = dr["fiyat"].ToString();
                string n_ikram = dr["ikram"].ToString();
                sonuc = sonuc + "Ürün Ad : " + sorgu.urunid_urunad_bul(n_urunid);
                if (carpanid != n_carpanid) sonuc = sonuc + " Carpan Değişti : " + sorgu.carpanid_carpanad_bul(carpanid) + " => " + sorgu.carpanid_carpanad_bul(n_carpanid);
                if (alturun != n_alturun) sonuc = sonuc + " Alt Ürün Değişti : " + sorgu.alturun_alturunad_bul(alturun) + " => " + sorgu.alturun_alturunad_bul(n_alturun);
                if (adet != n_adet) sonuc = sonuc + " Adet Değişti : " + adet + " => " + n_adet;
                if (fiyat != n_fiyat) sonuc = sonuc + " Fiyat Değişti : " + fiyat + " => " + n_fiyat;
                if (ikram != n_ikram) sonuc = sonuc + " İkram Türü Değişti : " + ikram + " => " + n_ikram;
            }
            dr.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Sets rapor = 'Y' on one line, so neither change check picks it up again.
        /// </summary>
        private void rapor_kapat(string siparisdetayid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("rapor", "Y");
            string sql_tbl_siparisdetay_date = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + siparisdetayid + "'");
            db.sql_query(sql_tbl_siparisdetay_date);
            db.Close();
        }
        /// <summary>
        /// First settlement of the sale. Inserts a GELIR tbl_kasa row with the note, amounts,
        /// discount type ("Y" percent or "P" TL) and payment type. On success it keeps the new
        /// kasaid and runs the follow-ups in order: confirm the unconfirmed lines, stamp the
        /// pending removals, call sorgu.tel_kasadetay_sil, then write the tbl_kasadetay rows.
        /// </summary>
        private void siparis_kaydet_kasa()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("hareket", "GELIR");
            db.insert_values("siparistur", "SALON");
            db.insert_values("siparisid", siparisid);
            db.insert_values("adisyonid", sorgu.adisyonid_bul());
            db.insert_values("uyesiparisadres", textBox_siparisnotu.Text);
            db.insert_values("siparistutar", textBox_siparistutar.Text.Replace(",", "."));
            db.insert_values("iskonto", textBox_iskonto.Text.Replace(",", "."));
            if (radioButton_iskonto_yuzde.Checked) db.insert_values("iskontotipi", "Y");
            else if (radioButton_iskonto_tl.Checked) db.insert_values("iskontotipi", "P");
            db.insert_values("geneltutar", textBox_geneltutar.Text.Replace(",", "."));
            db.insert_values("odemetipi", comboBox_odemetipi.SelectedValue.ToString());
            db.insert_values("odemezaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            if (sorgu.kasatakipaktif()) db.insert_values("guncelle", "Y");
            string sql_tbl_kasa = db.sql_insert("tbl_kasa");
            if (db.sql_query(sql_tbl_kasa) == 1)
            {
                kasaid = db.sql_lastid().ToString();
                tel_kasadetay_onay(siparisid);
                tel_kasadetay_onay_sil(siparisid);
                sorgu.tel_kasadetay_sil(siparisid);
                tumunu_ode(siparisid);
            }
            db.Close();
        }
        /// <summary>
        /// Settles again an already settled sale. The report runs first, while tbl_kasa still holds
        /// the old total and discount, because the update below overwrites them. The kasa row is
        /// then found again by sale id and updated, followed by the same steps as the first
        /// settlement.
        /// </summary>
        private void siparis_guncelle_kasa(string siparisid)
        {
            siparis_rapor_kontrol("ONAY", siparisid);
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("uyesiparisadres", textBox_siparisnotu.Text);
            db.update_values("siparistutar", textBox_siparistutar.Text.Replace(",", "."));
            db.update_values("iskonto", textBox_iskonto.Text.Replace(",", "."));
            if (radioButton_iskonto_yuzde.Checked) db.update_values("iskontotipi", "Y");
            else if (radioButton_iskonto_tl.Checked) db.update_values("iskontotipi", "P");
            db.update_values("geneltutar", textBox_geneltutar.Text.Replace(",", "."));
            db.update_values("odemetipi", comboBox_odemetipi.SelectedValue.ToString());
            if (sorgu.kasatakipaktif()) db.update_values("guncelle", "Y");
            string sql_tbl_kasa = db.sql_update("tbl_kasa", "kasaid = '" + sorgu.kasaid_bul_siparis(siparisid) + "'");
            if (db.sql_query(sql_tbl_kasa) == 1)
            {
                tel_kasadetay_onay(siparisid);
                tel_kasadetay_onay_sil(siparisid);
                sorgu.tel_kasadetay_sil(siparisid);
                tumunu_ode(siparisid);
            }
            db.Close();
        }
        /// <summary>
        /// Gives pending removals a cancelling staff member: onayeleman when it is set, otherwise
        /// the logged-in user. After this, siparisdetayid_sil_gerigetir, which needs iptaleleman to
        /// be null, no longer restores them when the form closes.
        /// </summary>
        private void tel_kasadetay_onay_sil(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            if (onayeleman != "") db.update_values("iptaleleman", onayeleman);
            else db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            string sql_tbl_siparisdetay = db.sql_update("tbl_siparisdetay", "siparisid = '" + siparisid + "' and iptalzaman is not null and iptaleleman is null");
            if (Convert.ToBoolean(db.sql_query(sql_tbl_siparisdetay)))
            {
            }
            db.Close();
        }
        /// <summary>
        /// Stamps a confirming staff member on every line of the sale that has none. After this,
        /// tel_kasadetay_onay_gerigetir no longer treats those lines as unsaved additions when the
        /// form closes.
        /// </summary>
        private void tel_kasadetay_onay(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            if (onayeleman != "") db.update_values("onayeleman", onayeleman);
            else db.update_values("onayeleman", Form_AnaSayfa.elemanid);
            string sql_tbl_siparisdetay = db.sql_update("tbl_siparisdetay", "siparisid = '" + siparisid + "' and onayeleman is null");
            if (Convert.ToBoolean(db.sql_query(sql_tbl_siparisdetay)))
            {
            }
            db.Close();
        }
        /// <summary>
        /// Runs on close and undoes pending removals. Lines that had been confirmed but were
        /// cancelled without a cancelling staff member become active again and get yazildi = 'Y'.
        /// </summary>
        private void siparisdetayid_sil_gerigetir(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "update tbl_siparisdetay set iptal = 'N',iptalzaman = null,yazildi = 'Y' where siparisid = '" + siparisid + "' and iptaleleman is null and onayeleman is not null";
            if (db.sql_query(sql) == 1)
            {

            }
            db.Close();
        }
        /// <summary>
        /// Runs on close and undoes additions that were never confirmed. For each line without
        /// onayeleman, the line it replaced is first made active again and then the line itself is
        /// deleted.
        /// </summary>
        private void tel_kasadetay_onay_gerigetir(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_siparisdetay where siparisid = '" + siparisid + "' and onayeleman is null";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                string siparisdetayid = dr["siparisdetayid"].ToString();
                siparisdetayid_onay_gerigetir(siparisdetayid);
                siparisdetayid_onay_sil(siparisdetayid);
            }
            dr.Close();
            db.Close();
        }
        /// <summary>
        /// Reverse of urun_iptal. It finds the line whose iptalneden points to the given id and
        /// clears all of its cancel fields.
        /// </summary>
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
        /// Writes one tbl_kasadetay row per active line. The left join leaves kasadetayid empty for
        /// lines that have no row yet, which makes tumunu_ode_kaydet insert instead of update.
        /// Names come from the entegrasyon columns stored when the line was added.
        /// </summary>
        private void tumunu_ode(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = @"select tbl_siparisdetay.*,kasadetayid,kasaid from tbl_siparisdetay 
            left join tbl_kasadetay on tbl_kasadetay.siparisdetayid = tbl_siparisdetay.siparisdetayid
            where tbl_siparisdetay.siparisid = '" + siparisid + "' and iptal = 'N'";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                string kasaid2 = sorgu.kasaid_bul_siparis(siparisid);
                string kasadetayid2 = dr["kasadetayid"].ToString();
                string siparisdetayid2 = dr["siparisdetayid"].ToString();
                string urunid2 = dr["urunid"].ToString();
                string urunad2 = dr["entegrasyonurunad"].ToString();
                string kategoriid2 = dr["kategoriid"].ToString();
                string kategoriad2 = dr["entegrasyonkategoriad"].ToString();
                string adet2 = dr["adet"].ToString().Replace(",", ".");
                string ikram2 = dr["ikram"].ToString();
                string fiyat = dr["fiyat"].ToString().Replace(",", ".");
                string emanet = dr["emanet"].ToString().Replace(",", ".");
                string takas = dr["takas"].ToString();
                tumunu_ode_kaydet(kasaid2, kasadetayid2, siparisid, siparisdetayid2, urunid2, urunad2, kategoriid2, kategoriad2, adet2, fiyat, ikram2, emanet, takas);
            }
            dr.Close();
            db.Close();
        }
        /// <summary>
        /// Inserts or updates one tbl_kasadetay row and marks it odendi = 'Y'. guncelle is set only
        /// when sorgu.kasatakipaktif() is true. Exceptions are caught and shown only when
        /// sorgu.test() is true, so settlement continues with the next line.
        /// </summary>
        private void tumunu_ode_kaydet(string kasaid, string kasadetayid, string siparisid, string siparisdetayid, string urunid, string urunad, string kategoriid, string kategoriad, string adet, string fiyat, string ikram, string emanet, string takas)
        {
            try
            {
                db.db_connect(sorgu.sunucu_ip());
                if (kasadetayid == "")
                {
                    db.insert_values("kasaid", kasaid);
                    db.insert_values("siparisid", siparisid);
                    db.insert_values("siparisdetayid", siparisdetayid);
                    db.insert_values("urunid", urunid);
                    db.insert_values("urunad", urunad);
                    db.insert_values("kategoriid", kategoriid);
                    db.insert_values("kategoriad", kategoriad);
                    db.insert_values("adet", adet.Replace(",", "."));
                    db.insert_values("fiyat", fiyat.Replace(",", "."));
                    db.insert_values("ikram", ikram);
                    db.insert_values("emanet", emanet.Replace(",", "."));
                    db.insert_values("takas", takas);
                    db.insert_values("odendi", "Y");
                    if (sorgu.kasatakipaktif()) db.insert_values("guncelle", "Y");
                    string sql_tbl_kasadetay_insert = db.sql_insert("tbl_kasadetay");
                    if (db.sql_query(sql_tbl_kasadetay_insert) == 1)
                    {
                    }
                }
                else
                {
                    db.update_values("kasaid", kasaid);
                    db.update_values("siparisid", siparisid);
                    db.update_values("siparisdetayid", siparisdetayid);
                    db.update_values("urunid", urunid);
                    db.update_values("urunad", urunad);
                    db.update_values("kategoriid", kategoriid);
                    db.update_values("kategoriad", kategoriad);
                    db.update_values("adet", adet.Replace(",", "."));
                    db.update_values("fiyat", fiyat.Replace(",", "."));
                    db.update_values("ikram", ikram);
                    db.update_values("emanet", emanet.Replace(",", "."));
                    db.update_values("takas", takas);
                    db.update_values("odendi", "Y");
                    if (sorgu.kasatakipaktif()) db.update_values("guncelle", "Y");
                    string sql_tbl_kasadetay_update = db.sql_update("tbl_kasadetay", "kasadetayid = '" + kasadetayid + "'");
                    if (Convert.ToBoolean(db.sql_query(sql_tbl_kasadetay_update)))
                    {
                    }
                }
                db.Close();
            }
            catch (Exception ex)
            {
                if(sorgu.test())MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region Sipariş İptal

        /// <summary>
        /// Cancelling the whole sale needs a password when Guvenlik_Sifre_Kontrol is on. Enter in
        /// textBox_sifre then calls giris_islem with "Siparis_Islem".
        /// </summary>
        private void button_siparisiptal_Click(object sender, EventArgs e)
        {
            if(sorgu.Guvenlik_Sifre_Kontrol())
            {
                textBox_sifre.Visible = true;
                textBox_sifre.Select();
            }
            else
            {
                iptal_islem();
            }
        }
        /// <summary>
        /// The report is written first, then the cancellation slip is printed, then sorgu cancels
        /// the sale. A courier update follows only if the sale had a kasa row. Finally the main
        /// page is flagged, the id cleared and the form closed.
        /// </summary>
        private void iptal_islem()
        {
            siparis_rapor_kontrol("IPTAL", siparisid);
            CodeSorgu.Yazdır("İPTAL", false, siparisid, kasaid);
            sorgu.salon_siparis_iptal(siparisid);
            if (kasaid != "") sorgu.kurye_islem(kasaid, "IPTAL");
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
            siparisid = string.Empty;
            Close();
        }
        #endregion

        #region Barkod Ürün Ekleme
        /// <summary>
        /// A scanner types characters followed by Enter. Every character except the carriage return
        /// is appended to the buffer, and KeyDown decides what to do with it.
        /// </summary>
        private void Form_HizliSiparis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r') barkod += e.KeyChar;
        }
        /// <summary>
        /// A code that starts with "0" and is longer than 10 characters carries a quantity. For
        /// "0200001012500" the product code is "020000" and the quantity is "10" + "." + "125" =
        /// "10.125". Any other code is looked up as a whole with quantity 1.
        /// </summary>
        private void barkod_islem()
        {
            string okutulanbarkod = "";
            string adet = "1";
            if (barkod.Substring(0, 1) == "0" && barkod.Length > 10)
            {
                okutulanbarkod = barkod.Substring(0, 6);
                adet = barkod.Substring(6, 2) + "." + barkod.Substring(8, 3);
            }
            else
            {
                okutulanbarkod = barkod;
                adet = "1";
            }

            urunid = sorgu.barkod_urunid_bul(okutulanbarkod);
            // For an unknown code nothing is added. The buffer is cleared either way.
            if (urunid != "")
            {
                // The editor state is reset so the new line carries no multiplier, extras or free
                // flag from the previous line. siparisdetayid is cleared so urun_kaydet does not
                // cancel the line that was selected.
                siparisdetayid = "";
                urun_alturun = string.Empty;
                urun_carpan = string.Empty;
                urun_detay = string.Empty;
                ikram = "N";
                textBox_alinanurunadet.Text = "1";
                textBox_takasurunadet.Text = "0";
                this.adet = adet;

                urunfiyat = sorgu.detay_urunfiyat_bul(urunid);
                textBox_tutar.Text = urunfiyat.ToString().Replace(",", ".");
                if (siparisid == "") siparis_kaydet_hizli_siparis(ikram, urunid);
                else urun_kaydet(siparisid, ikram, this.adet, urun_carpan, urun_alturun, urunid);
                // The notice closes on its own after 1000 ms, so scanning can go on without a
                // click.
                AutoClosingMessageBox.Show("Ürün Ekleniyor", "Uyarı", 1000, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, DialogResult.None);
                siparisdetayid = "";
            }
            barkod = string.Empty;
        }

        /// <summary>
        /// Enter with more than five buffered characters is handled as a scan. Shorter input, such
        /// as ordinary typing, is thrown away.
        /// </summary>
        private void Form_HizliSiparis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (barkod.Length > 5) barkod_islem();
                else barkod = string.Empty;
            }
        }

        /// <summary>
        /// Handles a barcode that the caller placed in barkod before the form was shown.
        /// </summary>
        private void Form_HizliSiparis_Shown(object sender, EventArgs e)
        {
            if (barkod != "") barkod_islem();
        }
        #endregion

        #region Sipariş Ekleme
        private void button_cik_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Clearing siparisdetayid first makes the add a new line rather than a replacement of the
        /// selected one. In "Y" mode any click adds the product with default settings. In "N" mode
        /// a right click adds it directly, and a left click opens Form_UrunDetay.
        /// </summary>
        private void listView_urun_MouseClick(object sender, MouseEventArgs e)
        {
            siparisdetayid = string.Empty;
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
                    textBox_alinanurunadet.Text = "1";
                    textBox_takasurunadet.Text = "0";

                    // Shows the product's base price in textBox_tutar, which urun_kaydet stores as
                    // the line price.
                    urunfiyat = sorgu.detay_urunfiyat_bul(urunid);
                    textBox_tutar.Text = urunfiyat.ToString().Replace(",", ".");
                    if (siparisid == "") siparis_kaydet_hizli_siparis(ikram, urunid);
                    else urun_kaydet(siparisid, ikram, "1", urun_carpan, urun_alturun, urunid);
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
                    // Right-click quick add: not free, quantity "1", no multiplier or extras.
                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        urunid = listView_urun.SelectedItems[0].Name;
                        urunfiyat = sorgu.detay_urunfiyat_bul(urunid);
                        textBox_tutar.Text = urunfiyat.ToString().Replace(",", ".");
                        if (siparisid == "") siparis_kaydet_hizli_siparis("N", urunid);
                        else urun_kaydet(siparisid, "N", "1", urun_carpan, urun_alturun, urunid);
                    }
                    else
                    {
                        // Only one Form_UrunDetay is opened at a time. The timer then refreshes
                        // the list after it closes.
                        bool yeni_form_kontrol = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_UrunDetay");
                        if (!yeni_form_kontrol)
                        {
                            Form_UrunDetay frm_urundetay = new Form_UrunDetay();
                            frm_urundetay.islem = "Form_HizliSiparis";
                            frm_urundetay.urunid = urunid;
                            frm_urundetay.siparisid = siparisid;
                            sorgu.form_kontrol(frm_urundetay);
                            timer_yenile.Enabled = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads one line into the editor fields and rebuilds the multiplier, detail and extra
        /// buttons so they show its choices. The price comes from the multiplier when one is set.
        /// adet_degis is set so the next digit starts a new quantity. The window title shows the
        /// product name.
        /// </summary>
        private void urun_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_siparisdetay where siparisdetayid = '" + siparisdetayid + "'";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                siparisid = dr["siparisid"].ToString();
                urunid = dr["urunid"].ToString();
                urunfiyat = sorgu.detay_urunfiyat_bul(urunid);
                urun_carpan = dr["carpanid"].ToString();
                Text = "Ürün : " + sorgu.detay_urunad_bul(urunid);
                if (urun_carpan != "")
                {
                    urunfiyat = sorgu.detay_carpanunfiyat_bul(urunid, urun_carpan);
                }
                urun_detay = dr["detay"].ToString();
                urun_alturun = dr["alturun"].ToString();
                alturunfiyat = sorgu.alturun_fiyat_bul(urun_alturun);
                adet = dr["adet"].ToString();
                adet_degis = true;
                textBox_tutar.Text = dr["fiyat"].ToString();
                onayeleman = dr["onayeleman"].ToString();
                textBox_alinanurunadet.Text = dr["emanet"].ToString();
                textBox_takasurunadet.Text = dr["takas"].ToString();
                if (dr["ikram"].ToString() == "Y")
                {
                    ikram = "Y";
                    button_ikram.BackColor = Color.LawnGreen;
                }
                else
                {
                    button_ikram.BackColor = SystemColors.Control;
                    ikram = "N";
                }
                carpan_listele();
                detay_listele();
                alturun_listele();
            }
            dr.Close();
            db.Close();
        }
        #endregion

        #region Sipariş Kaydet Güncelle
        /// <summary>
        /// Creates the sale row on the first product add, then adds the line under the new id. The
        /// quantity comes from the adet field rather than from a parameter.
        /// </summary>
        private void siparis_kaydet_hizli_siparis(string ikram, string urunid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("siparistur", "SALON");
            db.insert_values("sipariszaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sql_tbl_siparis = db.sql_insert("tbl_siparis");
            if (db.sql_query(sql_tbl_siparis) == 1)
            {
                siparisid = db.sql_lastid().ToString();
                urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
            }
            db.Close();
        }
        /// <summary>
        /// Inserts a new line. Each lookup reads the first row, so it needs a matching row. A
        /// carpanad of "false" is taken as no multiplier, and otherwise the name gets a prefix, as
        /// in "(Büyük) Tost". The price comes from textBox_tutar, and emanet and takas start at 1
        /// and 0.
        /// </summary>
        private void urun_kaydet(string siparisid, string ikram, string adet, string carpanid, string alturun, string urunid)
        {
            string urunad = CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + urunid + "'").Rows[0][0].ToString();
            string carpanad = CodeDB.Veritabanı("select carpanad from tbl_uruncarpan where carpanid = '" + carpanid + "'").Rows[0][0].ToString();
            string kategoriid = CodeDB.Veritabanı("select urunkategoriid from tbl_urun where urunid = '" + urunid + "'").Rows[0][0].ToString();
            string kategoriad = CodeDB.Veritabanı("select kategoriad from tbl_urunkategori where kategoriid = '" + kategoriid + "'").Rows[0][0].ToString();
            if (carpanad != "false") urunad = "(" + carpanad + ") " + urunad;
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("siparisid", siparisid);
            db.insert_values("urunid", urunid);
            db.insert_values("entegrasyonurunad", urunad);
            db.insert_values("kategoriid", kategoriid);
            db.insert_values("entegrasyonkategoriad", kategoriad);
            db.insert_values("adet", adet);
            if (carpanid != "") db.insert_values("carpanid", carpanid);
            if (alturun != "") db.insert_values("alturun", alturun);
            db.insert_values("fiyat", textBox_tutar.Text.Replace(",", "."));
            if (ikram == "Y") db.insert_values("ikram", "Y");
            else if (ikram == "N") db.insert_values("ikram", "N");
            db.insert_values("iptal", "N");
            db.insert_values("emanet", "1");
            db.insert_values("takas", "0");
            db.insert_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sql_tbl_siparisdetay = db.sql_insert("tbl_siparisdetay");
            // After a successful insert, the previously selected line, if any, is cancelled and
            // linked to the new one. The list is then redrawn, and the newest line of the sale
            // becomes the selection and is loaded into the editor.
            if (db.sql_query(sql_tbl_siparisdetay) == 1)
            {
                if (siparisdetayid != "") urun_iptal(siparisdetayid, sorgu.siparisdetayid_siparisid_bul(siparisid));
                siparis_doldur();
                siparisdetayid = sorgu.son_siparisdetayid_bul(siparisid);
                urun_doldur();
            }
            db.Close();
        }
        /// <summary>
        /// Marks a replaced line cancelled with the time and the current user. iptalneden holds the
        /// id of its replacement, which the change report and the close rollback follow. yazildi is
        /// reset to "N", and sorgu.kasadetay_guncelle_ac runs only when the update succeeds.
        /// </summary>
        private void urun_iptal(string siparisdetayid, string yenisiparisdetayid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            db.update_values("iptalneden", yenisiparisdetayid);
            db.update_values("yazildi", "N");
            string sql_tbl_siparisdetay = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + siparisdetayid + "'");
            if (Convert.ToBoolean(db.sql_query(sql_tbl_siparisdetay)))
            {
                sorgu.kasadetay_guncelle_ac(siparisdetayid);
            }
            db.Close();
        }

        /// <summary>
        /// Rollback when the form closes without being confirmed. Unconfirmed additions are undone
        /// first, then pending removals are restored, then the sale row is deleted if it is still
        /// unconfirmed. The main page is flagged for a refresh at the end.
        /// </summary>
        private void Form_HizliSiparis_FormClosing(object sender, FormClosingEventArgs e)
        {
            tel_kasadetay_onay_gerigetir(siparisid);
            siparisdetayid_sil_gerigetir(siparisid);
            siparis_kontrol(siparisid);
            siparisid = string.Empty;
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
        }
        /// <summary>
        /// Deletes the sale row only when it is neither cancelled nor confirmed, so a saved or
        /// cancelled sale survives closing.
        /// </summary>
        private void siparis_kontrol(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "delete from tbl_siparis where iptal = 'N' and onay = 'N' and siparisid = '" + siparisid + "'";
            if (db.sql_query(sql) == 1)
            {

            }
            db.Close();
        }
        #endregion

        #region Yazdır
        /// <summary>
        /// Prints the receipt with the second argument set to true, then closes.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            CodeSorgu.Yazdır("ADİSYON", true, siparisid, kasaid);
            Close();
        }
        #endregion

        #region Sayı
        /// <summary>
        /// Digit keypad for the quantity. Starting from "1" with adet_degis true, "5" gives "5",
        /// then "2" gives "52", then "3" replaces the two digits and gives "3". A "0" is appended
        /// only while the text is not two characters long, so "5" becomes "50" and "50" stays "50".
        /// </summary>
        private void adet_islem(string adet_deger)
        {
            if (adet_deger == "0")
            {
                if (adet.Length != 2)
                {
                    this.adet = this.adet + adet_deger;
                    adet_degis = false;
                }
            }
            else
            {
                if (adet.Length == 2)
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
            textBox_alinanurunadet.Text = this.adet;
            // The price is reset to the base product price only when there is no multiplier and no
            // extras, since those set textBox_tutar themselves. The stored price is a unit price,
            // and quantity is shown beside it.
            if (urun_carpan == "" && urun_alturun == "") textBox_tutar.Text = sorgu.detay_urunfiyat_bul(urunid).ToString().Replace(",", ".");
            // When siparisdetayid_onay_kontrol returns true, the change is saved as a new line
            // that replaces the selected one. Otherwise the selected line is updated in place.
            if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid)) urun_kaydet(siparisid, ikram, this.adet, urun_carpan, urun_alturun, urunid);
            else urun_guncelle(siparisdetayid);
        }
        /// <summary>
        /// Builds ten buttons, 0 to 9, each 30 px wide, placed side by side from left 0 to 270. The
        /// digit in each Name is what Sayi_Click passes on.
        /// </summary>
        private void sayi_doldur()
        {
            int left = 0;
            for (int i = 0; i <= 9; i++)
            {
                Button btn = new Button();
                btn.Top = 0;
                btn.Left = left;
                btn.Width = 30;
                btn.Height = 40;
                btn.Text = i.ToString();
                btn.Name = i.ToString();
                panel_sayi.Controls.Add(btn);
                btn.Click += Sayi_Click;
                left = left + 30;
            }
        }
        private void Sayi_Click(object sender, EventArgs e)
        {
            Button clickButton = (Button)sender;
            adet_islem(clickButton.Name);
        }
        #endregion

        #region Carpan

        /// <summary>
        /// Rebuilds the multiplier buttons for the current product, leaving out zero-priced and
        /// deleted multipliers, ordered by kategoricarpansira and laid out in one row of 60 px
        /// buttons. The stored multiplier is highlighted.
        /// </summary>
        private void carpan_listele()
        {
            panel_carpan.Controls.Clear();

            db.db_connect(sorgu.sunucu_ip());
            int left = 0;
            int top = 0;
            string sql = @"select * from tbl_uruncarpan 
            left join tbl_urun on tbl_uruncarpan.urunid = tbl_urun.urunid
            left join tbl_urunkategoricarpan on tbl_urunkategoricarpan.kategoricarpanid = tbl_uruncarpan.kategoricarpanid
            where tbl_urun.urunid = '" + urunid + "' and tbl_uruncarpan.carpanfiyat != '0' and  kategoricarpansil = 'N' and tbl_uruncarpan.carpansil = 'N' order by kategoricarpansira asc";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                Button btn = new Button();
                btn.Top = top;
                btn.Left = left;
                btn.Width = 60;
                btn.Height = 40;
                btn.Text = dr["carpanad"].ToString();
                btn.Name = dr["carpanid"].ToString();
                btn.Tag = "carpan";
                if (urun_carpan != "")
                {
                    if (dr["carpanid"].ToString() == urun_carpan) btn.BackColor = Color.LawnGreen;
                    else btn.BackColor = SystemColors.Control;
                }
                panel_carpan.Controls.Add(btn);
                btn.Click += Carpan_Click;
                left = left + 60;
            }
            dr.Close();
            db.Close();
        }
        /// <summary>
        /// Picks a multiplier. Its price becomes the base price, the extras are added on top, and
        /// the choice is saved through the same insert-or-update test as the digit keypad.
        /// </summary>
        private void Carpan_Click(object sender, EventArgs e)
        {
            Button clickButton = (Button)sender;
            if (clickButton.Tag.ToString() == "carpan")
            {
                urunfiyat = sorgu.detay_carpanunfiyat_bul(urunid, clickButton.Name);
                urunfiyat_hesapla();
                urun_carpan = clickButton.Name;

                if (secilicarpan != null)
                    secilicarpan.BackColor = SystemColors.Control;
                secilicarpan = clickButton;
                clickButton.BackColor = Color.LawnGreen;

                carpan_listele();
                if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid)) urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
                else urun_guncelle(siparisdetayid);
            }
        }
        #endregion

        #region Detay
        /// <summary>
        /// Builds the detail buttons. Their size grows with the editor splitter: a SplitterDistance
        /// of 250 gives 250/50 = 5, so each button is 75 x 45. The product's own detail list is
        /// used, or its category's list when the product has none.
        /// </summary>
        private void detay_listele()
        {
            int sidervalue = splitContainer_urunayar.SplitterDistance;
            int result = sidervalue / 50;
            flowLayoutPanel_detay.Controls.Clear();

            string detay = string.Empty;

            if (sorgu.detay_urundetay_bul(urunid) == "") detay = sorgu.kategoridetay_bul(sorgu.urunkategoriid_bul(urunid));
            else detay = sorgu.detay_urundetay_bul(urunid);

            string[] key = detay.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            // One slot per id. An id with no tbl_urundetay row leaves its slot null, and the loop
            // below skips it.
            string[] sor = new string[key.Length];

            for (int i = 0; i < key.Length; i++)
            {
                db.db_connect(sorgu.sunucu_ip());
                string sql = "select * from tbl_urundetay where urundetayid = '" + key[i] + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    string adi = dr["urundetay"].ToString();
                    string urundetayid = dr["urundetayid"].ToString();
                    string degerler = adi + "|" + urundetayid;
                    sor[i] = degerler;
                }
                dr.Close();
                db.Close();
            }
            // The entries are "name|id" strings, so sorting puts the buttons in alphabetical order
            // of name.
            Array.Sort(sor);
            foreach (string k in sor)
            {
                if (k == null) continue;
                string aciklama = k.Substring(0, k.IndexOf('|'));
                string uruncarpanid = k.Substring(k.IndexOf('|') + 1);

                Button btn = new Button();

                btn.Width = 70 + result;
                btn.Height = 40 + result;
                btn.Font = new Font(this.Font, FontStyle.Bold);
                btn.Text = aciklama;
                btn.Name = uruncarpanid;
                btn.Tag = "detay";
                // A detail counts as selected when ",id," appears in the stored list, or when the
                // list starts with "id,".
                if (urun_detay != "")
                {
                    if (urun_detay.IndexOf("," + uruncarpanid + ",") != -1 && btn.Tag.ToString() == "detay") btn.BackColor = Color.LawnGreen;
                    else if (urun_detay.IndexOf(uruncarpanid + ",") == 0 && btn.Tag.ToString() == "detay") btn.BackColor = Color.LawnGreen;
                }
                flowLayoutPanel_detay.Controls.Add(btn);
                btn.Click += Detay_Click;
            }
        }
        /// <summary>
        /// Toggles a detail in urun_detay. From "" a click on 5 gives ",5,", then 7 gives ",5,7,",
        /// and removing 5 replaces ",5," with "," and gives ",7,". The change is always saved in
        /// place with urun_guncelle, never as a new line.
        /// </summary>
        private void Detay_Click(object sender, EventArgs e)
        {
            Button clickButton = (Button)sender;
            if (clickButton.Tag.ToString() == "detay")
            {
                string butondeger = clickButton.Name;
                var sonuc = urun_detay.IndexOf("," + butondeger + ",");
                if (sonuc >= 0)
                {
                    urun_detay = urun_detay.Replace("," + butondeger + ",", ",");
                    clickButton.BackColor = SystemColors.Control;
                }
                else if (sonuc == -1)
                {
                    if (urun_detay == "") urun_detay = urun_detay + "," + butondeger + "," + "";
                    else urun_detay = urun_detay + butondeger + "," + "";
                    clickButton.BackColor = Color.LawnGreen;
                }
            }
            urun_guncelle(siparisdetayid);
        }

        #endregion

        #region Ek Urun

        /// <summary>
        /// Builds the extra-item buttons for the current product, 100 x 60 px each, and highlights
        /// those in urun_alturun with the same rule as the details.
        /// </summary>
        private void alturun_listele()
        {
            panel_ekurun.Controls.Clear();
            int left = 0;
            int top = 0;
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_urunalt left join tbl_urun on tbl_urunalt.alturunid = tbl_urun.urunid where alturunsil = 'N' and tbl_urunalt.urunid = '" + urunid + "'";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                Button btn = new Button();
                btn.Top = top;
                btn.Left = left;
                btn.Width = 100;
                btn.Height = 60;
                btn.Text = dr["urunad"].ToString() + " + " + dr["alturunfiyat"].ToString() + " TL";
                btn.Name = dr["urunaltid"].ToString();
                btn.Tag = "alt";

                if (urun_alturun != "")
                {
                    if (urun_alturun.IndexOf("," + dr["urunaltid"].ToString() + ",") != -1 && btn.Tag.ToString() == "alt") btn.BackColor = Color.LawnGreen;
                    else if (urun_alturun.IndexOf(dr["urunaltid"].ToString() + ",") == 0 && btn.Tag.ToString() == "alt") btn.BackColor = Color.LawnGreen;
                }
                panel_ekurun.Controls.Add(btn);
                btn.Click += Alturun_Click;
                left = left + 100;
                // Three buttons fit in a row. When left reaches 300, the next button starts a new
                // row 60 px lower.
                if (left == 300)
                {
                    top = top + 60;
                    left = 0;
                }
            }
            dr.Close();
            db.Close();
        }
        /// <summary>
        /// Toggles an extra with the same comma-list rules as Detay_Click. The price is then
        /// recomputed, and the line is saved through the insert-or-update test.
        /// </summary>
        private void Alturun_Click(object sender, EventArgs e)
        {
            Button clickButton = (Button)sender;
            if (clickButton.Tag.ToString() == "alt")
            {
                string butondeger = clickButton.Name;
                var sonuc = urun_alturun.IndexOf("," + butondeger + ",");
                if (sonuc >= 0)
                {
                    urun_alturun = urun_alturun.Replace("," + butondeger + ",", ",");
                    clickButton.BackColor = SystemColors.Control;
                }
                else if (sonuc == -1)
                {
                    if (urun_alturun == "") urun_alturun = urun_alturun + "," + butondeger + "," + "";
                    else urun_alturun = urun_alturun + butondeger + "," + "";

                    clickButton.BackColor = Color.LawnGreen;
                }
            }
            urunfiyat_hesapla();
            if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid)) urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
            else urun_guncelle(siparisdetayid);
        }

        /// <summary>
        /// The clicked item's group name is the line id. In "Y" mode the line is also loaded into
        /// the inline editor.
        /// </summary>
        private void listView_siparisler_Click(object sender, EventArgs e)
        {
            if (listView_siparisler.SelectedItems.Count != 0)
            {
                siparisdetayid = listView_siparisler.SelectedItems[0].Group.Name;
                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*") == "Y") urun_doldur();
            }
        }
        /// <summary>
        /// Adds the prices of all selected extras to the base price. A base of 50 with ",3,8,"
        /// whose extras cost 5 and 7 shows 62.
        /// </summary>
        private void urunfiyat_hesapla()
        {
            alturunfiyat = 0;
            string[] key = urun_alturun.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string k in key)
            {
                alturunfiyat = alturunfiyat + sorgu.detay_alturunfiyat_bul(k);
            }
            textBox_tutar.Text = (urunfiyat + alturunfiyat).ToString();
        }
        /// <summary>
        /// Updates the selected line in place. The product id is re-read from the row, and the name
        /// is rebuilt with the multiplier prefix as in urun_kaydet. Editor values that are empty
        /// are skipped, so they leave the stored columns unchanged. The list is redrawn only when
        /// the update succeeds.
        /// </summary>
        private void urun_guncelle(string siparisdetayid)
        {
            urunid = CodeDB.Veritabanı("select urunid from tbl_siparisdetay where siparisdetayid = '" + siparisdetayid + "'").Rows[0][0].ToString();
            string urunad = CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + urunid + "'").Rows[0][0].ToString();
            string carpanad = CodeDB.Veritabanı("select carpanad from tbl_uruncarpan where carpanid = '" + urun_carpan + "'").Rows[0][0].ToString();
            string kategoriid = CodeDB.Veritabanı("select urunkategoriid from tbl_urun where urunid = '" + urunid + "'").Rows[0][0].ToString();
            string kategoriad = CodeDB.Veritabanı("select kategoriad from tbl_urunkategori where kategoriid = '" + kategoriid + "'").Rows[0][0].ToString();
            if (carpanad != "false") urunad = "(" + carpanad + ") " + urunad;
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("entegrasyonurunad", urunad);
            db.update_values("kategoriid", kategoriid);
            db.update_values("entegrasyonkategoriad", kategoriad);
            if (urun_carpan != "") db.update_values("carpanid", urun_carpan);
            if (urun_detay != "") db.update_values("detay", urun_detay);
            if (urun_alturun != "") db.update_values("alturun", urun_alturun);
            if (adet != "") db.update_values("adet", adet.Replace(",", "."));
            if (textBox_tutar.Text != "") db.update_values("fiyat", textBox_tutar.Text.Replace(",", "."));
            if (ikram == "Y") db.update_values("ikram", "Y");
            else if (ikram == "N") db.update_values("ikram", "N");
            if (textBox_alinanurunadet.Text != "") db.update_values("emanet", textBox_alinanurunadet.Text);
            if (textBox_takasurunadet.Text != "") db.update_values("takas", textBox_takasurunadet.Text);
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sql_tbl_siparisdetay = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + siparisdetayid + "'");
            if (Convert.ToBoolean(db.sql_query(sql_tbl_siparisdetay)))
            {
                siparis_doldur();
            }
            db.Close();
        }

        #endregion

        #region İkram

        /// <summary>
        /// Toggles the free flag, shows it in the button color and saves it on the selected line.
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
        #endregion
        #region Alınan ve Takas Ürün
        /// <summary>
        /// Decrements only while the value is above 1, so the count never drops below 1 through
        /// this button.
        /// </summary>
        private void button_alinanurunadet_eksi_Click(object sender, EventArgs e)
        {

            if (textBox_alinanurunadet.Text != "")
            {
                if (Convert.ToDouble(textBox_alinanurunadet.Text) > 1)
                {
                    textBox_alinanurunadet.Text = (Convert.ToDouble(textBox_alinanurunadet.Text.Replace(",", ".")) - 1).ToString();
                }
            }

            urun_guncelle(siparisdetayid);
        }
        /// <summary>
        /// Adds one and saves. An empty box is left as it is, but the line is still saved.
        /// </summary>
        private void button_alinanurunadet_arti_Click(object sender, EventArgs e)
        {
            if (textBox_alinanurunadet.Text != "")
                textBox_alinanurunadet.Text = (Convert.ToDouble(textBox_alinanurunadet.Text) + 1).ToString();

            urun_guncelle(siparisdetayid);
        }
        /// <summary>
        /// Same rule as the other minus button: values of 1 or less, including the starting 0, are
        /// not decremented.
        /// </summary>
        private void button_takasurunadet_eksi_Click(object sender, EventArgs e)
        {

            if (textBox_takasurunadet.Text != "")
            {
                if (Convert.ToDouble(textBox_takasurunadet.Text) > 1)
                {
                    textBox_takasurunadet.Text = (Convert.ToDouble(textBox_takasurunadet.Text.Replace(",", ".")) - 1).ToString();
                }
            }

            urun_guncelle(siparisdetayid);
        }
        private void button_takasurunadet_arti_Click(object sender, EventArgs e)
        {
            if (textBox_takasurunadet.Text != "")
                textBox_takasurunadet.Text = (Convert.ToDouble(textBox_takasurunadet.Text) + 1).ToString();

            urun_guncelle(siparisdetayid);
        }
        private void textBox_alinanurunadet_TextChanged(object sender, EventArgs e)
        {

        }
        private void textBox_takasurunadet_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// The note text is replaced with what sorgu.textbox_cevir returns. Assigning Text raises
        /// this event again only when the returned string differs.
        /// </summary>
        private void textBox_siparisnotu_TextChanged(object sender, EventArgs e)
        {
            textBox_siparisnotu.Text = sorgu.textbox_cevir(textBox_siparisnotu);
        }

        /// <summary>
        /// Accepts only digits, control keys such as Backspace, and both decimal separators.
        /// </summary>
        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar.ToString() == ".");
        }

        private void textBox_alinanurunadet_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar.ToString() == ".");
        }

        private void textBox_takasurunadet_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar.ToString() == ".");
        }

        private void textBox_siparistutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar.ToString() == ".");
        }

        private void textBox_iskonto_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar.ToString() == ".");
        }

        private void textBox_geneltutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar.ToString() == ".");
        }

        /// <summary>
        /// Shows or hides the extra-item panel.
        /// </summary>
        private void button_alturun_Click(object sender, EventArgs e)
        {
            if (!panel_ekurun.Visible) panel_ekurun.Visible = true;
            else panel_ekurun.Visible = false;
        }

        /// <summary>
        /// Enter submits the sale-cancel password.
        /// </summary>
        private void textBox_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                giris_islem(textBox_sifre, "Siparis_Islem");
            }
        }
        /// <summary>
        /// The entered text is accepted when it equals what sorgu.elemansifre_bul returns for it.
        /// The islem string decides the action: cancel the sale, delete the selected line, or
        /// delete all lines. Each action then hides the password box that was used for it.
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
                    else if (islem == "TumUrun_Islem")
                    {
                        sorgu.siparis_tumu_sil(siparisid);
                        siparis_doldur();
                        textBox_tus_sifre.Visible = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("Lütfen Şifre Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each key release saves the received count on the selected line.
        /// </summary>
        private void textBox_alinanurunadet_KeyUp(object sender, KeyEventArgs e)
        {
            urun_guncelle(siparisdetayid);
        }

        private void textBox_takasurunadet_KeyUp(object sender, KeyEventArgs e)
        {
            urun_guncelle(siparisdetayid);
        }

        private void comboBox_paraustu_SelectedIndexChanged(object sender, EventArgs e)
        {
            paraustu_hesap();
        }
        /// <summary>
        /// Computes the change from the selected amount and the payable amount. Choosing 200
        /// against 180 shows "20 TL". The "YOK" item, no selection, or an amount that fails to
        /// parse shows "0.00 TL". The "." is turned into "," before parsing.
        /// </summary>
        private void paraustu_hesap()
        {
            try
            {
                if (comboBox_paraustu.SelectedItem.ToString() == "YOK")
                {
                    label_paraustuhesap.Text = "0.00 TL";
                }
                else
                {
                    label_paraustuhesap.Text = (Convert.ToDouble(comboBox_paraustu.SelectedItem.ToString()) - Convert.ToDouble(textBox_geneltutar.Text.Replace(".", ","))).ToString() + " TL";
                }
            }
            catch
            {
                label_paraustuhesap.Text = "0.00 TL";
            }
        }
        private void textBox_geneltutar_TextChanged(object sender, EventArgs e)
        {
            paraustu_hesap();
        }

        /// <summary>
        /// Only payment type id "1" allows choosing an amount for change. Any other type disables
        /// the combo and resets it to the first item.
        /// </summary>
        private void comboBox_odemetipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_odemetipi.SelectedValue.ToString() == "1") comboBox_paraustu.Enabled = true;
            else
            {
                comboBox_paraustu.Enabled = false;
                comboBox_paraustu.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// An emptied discount box becomes "0", which fires the recompute through TextChanged.
        /// </summary>
        private void textBox_iskonto_KeyUp(object sender, KeyEventArgs e)
        {
            if (textBox_iskonto.Text == "") textBox_iskonto.Text = "0";
        }

        /// <summary>
        /// Keeps siparistutar in step with the box, where empty counts as 0, and recomputes the
        /// payable amount.
        /// </summary>
        private void textBox_siparistutar_TextChanged(object sender, EventArgs e)
        {
            if (textBox_siparistutar.Text == "") siparistutar = 0;
            else siparistutar = Convert.ToDouble(textBox_siparistutar.Text);
            siparis_tutar_hesapla();
        }

        /// <summary>
        /// Enter in the price box saves the typed price through the insert-or-update test.
        /// </summary>
        private void textBox_tutar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid)) urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
                else urun_guncelle(siparisdetayid);
            }
        }

        /// <summary>
        /// If the sale has no active confirmed lines, all lines are deleted at once. Otherwise a
        /// password is needed when Guvenlik_Sifre_Kontrol is on, handled through textBox_tus_sifre
        /// and "TumUrun_Islem".
        /// </summary>
        private void button_tumunusil_Click(object sender, EventArgs e)
        {
            if (sorgu.Veri_Bul("tbl_siparisdetay", "siparisid = '" + siparisid + "' and onayeleman is not null and iptal = 'N'", "onayeleman", "*") == "")
            {
                sorgu.siparis_tumu_sil(siparisid);
                siparis_doldur();
            }
            else
            {
                if (sorgu.Guvenlik_Sifre_Kontrol())
                {
                    textBox_tus_sifre.Visible = true;
                    textBox_tus_sifre.Select();
                }
                else
                {
                    sorgu.siparis_tumu_sil(siparisid);
                    siparis_doldur();
                }
            }
        }

        /// <summary>
        /// Opens the table list in "Hızlı" mode with this sale's id, so the sale can be moved to a
        /// table.
        /// </summary>
        private void button_masaya_tasi_Click(object sender, EventArgs e)
        {
            Form_MasaListe liste = new Form_MasaListe();
            liste.hizlisiparisid = siparisid;
            liste.masalistedurum = "Hızlı";
            sorgu.form_kontrol(liste);
        }

        /// <summary>
        /// Enter submits the single-line delete password.
        /// </summary>
        private void textBox_us_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                giris_islem(textBox_us_sifre, "Urun_Islem");
            }
        }

        /// <summary>
        /// Enter submits the delete-all password.
        /// </summary>
        private void textBox_tus_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                giris_islem(textBox_tus_sifre, "TumUrun_Islem");
            }
        }

        /// <summary>
        /// Preset note texts replace whatever is in the note box.
        /// </summary>
        private void button_aciklama_gelipalacak_Click(object sender, EventArgs e)
        {
            textBox_siparisnotu.Text = "Gelip Alacak";
        }

        private void button_aciklama_bekliyor_Click(object sender, EventArgs e)
        {
            textBox_siparisnotu.Text = "Bekliyor";
        }

        private void button_aciklama_masadayiyecek_Click(object sender, EventArgs e)
        {
            textBox_siparisnotu.Text = "Masada Yiyecek";
        }

        /// <summary>
        /// Saves the category splitter position so that Load restores it next time.
        /// </summary>
        private void splitContainer_ÜrünKategori_MouseUp(object sender, MouseEventArgs e)
        {
            CodeDB.Veritabanı("update tbl_ayarprogram set kategorialan = '" + splitContainer_ÜrünKategori.SplitterDistance.ToString()+"'");
        }

        /// <summary>
        /// Saves the editor splitter position, which Load restores and detay_listele uses for
        /// button size.
        /// </summary>
        private void splitContainer_urunayar_MouseUp(object sender, MouseEventArgs e)
        {
            CodeDB.Veritabanı("update tbl_ayarprogram set detayalan = '" + splitContainer_urunayar.SplitterDistance.ToString() + "'");
        }
    }
}
