/*
 * Edits one order line in a touch-screen dialog. The caller sets the public id fields and islem.
 * Form_UrunDetay_Load then either reloads a saved tbl_siparisdetay row through urun_doldur or
 * prices a new line, and builds clickable unit, note and extra-product buttons from the database.
 * Clicks on those buttons update urun_carpan and the comma-wrapped id lists urun_detay and
 * urun_alturun, and extras recompute textBox_tutar through urunfiyat_hesapla. The on-screen keypad
 * writes into whichever box secilitext names, and button_ekle_Click or button_ikram_Click creates
 * the order if needed, then inserts, updates or replaces the line before closing the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CaltaNix;

namespace ZalreTix
{
    public partial class Form_UrunDetay : Form
    {
        /// <summary>
        /// Shared by every database method here; each opens with db_connect and ends with Close.
        /// The siparis_kaydet_* methods call urun_kaydet while their own connection is open, and
        /// urun_kaydet connects and closes db again before the caller's own Close runs.
        /// </summary>
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CodeDB CodeDB = new CodeDB();
        /// <summary>
        /// Public ids are read in Form_UrunDetay_Load and in the save handlers, so the caller must
        /// set them before the form loads. A non-empty siparisdetayid means an existing line is
        /// being edited.
        /// </summary>
        public string uyeid = string.Empty;
        public string urunid = string.Empty;
        public string uyegrupid = string.Empty;
        public string siparisdetayid = string.Empty;
        public string gelensiparisid = string.Empty;
        /// <summary>
        /// Selects the save path; the handlers act only on "Form_MasaDetay", "Form_Siparis" and
        /// "Form_HizliSiparis", and only "Form_Siparis" adds sorgu.paketucret_bul to the unit
        /// price.
        /// </summary>
        public string islem = string.Empty;
        /// <summary>
        /// Either given by the caller, loaded by urun_doldur, or filled in by the order-creating
        /// methods once a new tbl_siparis row exists.
        /// </summary>
        public string siparisid = string.Empty;
        /// <summary>
        /// urun_detay and urun_alturun hold the selected ids as a list wrapped in commas, such as
        /// ",4,7,"; the click handlers add and remove an id by matching ",id,".
        /// </summary>
        string urun_detay = string.Empty;
        string urun_alturun = string.Empty;
        string urun_alturun_eski = string.Empty;
        /// <summary>
        /// Holds the single selected carpanid, or stays empty when no unit is chosen; it is written
        /// to the database only when non-empty.
        /// </summary>
        string urun_carpan = string.Empty;
        /// <summary>
        /// Name of the box the keypad buttons write to. Only "textBox_adet" and "textBox_tutar" are
        /// acted on, and only the two box Click handlers change it.
        /// </summary>
        string secilitext = "textBox_adet";
        /// <summary>
        /// urunfiyat is the base unit price, including the package fee on the Form_Siparis path,
        /// and alturunfiyat is the sum of the selected extras; textBox_tutar shows their sum and
        /// falls back to it when emptied.
        /// </summary>
        double urunfiyat = 0;
        double alturunfiyat = 0;
        string onayeleman = string.Empty;
        public Form_UrunDetay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escapes a value for splicing between single quotes in the hand-built SQL below; null
        /// becomes an empty string first, so EscapeString never receives null.
        /// </summary>
        private static string sql_deger(string deger)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(deger ?? string.Empty);
        }

        /// <summary>
        /// siparisdetayid picks the mode. An edit reloads the saved fields before the button lists
        /// are built, so urun_carpan, urun_detay and urun_alturun are already set when the listings
        /// decide which buttons to paint LawnGreen.
        /// </summary>
        private void Form_UrunDetay_Load(object sender, EventArgs e)
        {
            if (siparisdetayid != "")
            {
                urun_doldur();
            }
            else
            {
                // A new line is priced for the member group with textBox_adet's starting text of
                // "1" as the quantity.
                urunfiyat = sorgu.grup_ozel_fiyat_bul(uyegrupid, urunid, textBox_adet.Text);
                if (islem == "Form_Siparis")
                    urunfiyat += sorgu.paketucret_bul(urunid);
                textBox_tutar.Text = urunfiyat.ToString();
            }

            // sorgu.programtur picks the layout: "Y" fills the three button groups, "S" reveals
            // panel_sutup over them and reshapes button_ikram, and any other value does neither.
            if (sorgu.programtur() == "Y")
            {
                carpan_listele();
                detay_listele();
                alturun_listele();
            }
            else if (sorgu.programtur() == "S")
            {
                panel_sutup.Visible = true;
                button_ikram.Text = "BEDELSİZ";
                button_ikram.Width = 210;
                button_ikram.Location = new System.Drawing.Point(191, 476);
            }
            // Focus starts on textBox_adet, which matches the initial value of secilitext.
            textBox_adet.Select();
        }

        /// <summary>
        /// Returns true when urunid has at least one tbl_uruncarpan row whose carpanfiyat is not
        /// '0'; only the first row is read.
        /// </summary>
        bool carpan_kontrol()
        {
            bool carpankontrol = false;
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_uruncarpan left join tbl_urun on tbl_uruncarpan.urunid = tbl_urun.urunid where tbl_urun.urunid = '" + sql_deger(urunid) + "' and tbl_uruncarpan.carpanfiyat != '0' order by carpansira asc";
            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                carpankontrol = true;
            }
            else
            {
                carpankontrol = false;
            }
            dr.Close();
            db.Close();
            return carpankontrol;
        }

        /// <summary>
        /// Adds one Button per matching unit row to groupBox_birim. The query drops units or unit
        /// categories marked deleted and units priced '0', and orders them by kategoricarpansira.
        /// </summary>
        void carpan_listele() // ÜRÜNLERE GÖRE BİRİM ÖZELLİKLERİ LİSTELEME
        {
            db.db_connect(sorgu.sunucu_ip());

            int Left = 3;
            int Top = 15;

            string sql =
            "select * from tbl_uruncarpan " +
            "left join tbl_urun on tbl_uruncarpan.urunid = tbl_urun.urunid " +
            "left join tbl_urunkategoricarpan on tbl_urunkategoricarpan.kategoricarpanid = tbl_uruncarpan.kategoricarpanid " +
            "where tbl_urun.urunid = '" + sql_deger(urunid) + "' and tbl_uruncarpan.carpanfiyat != '0' and  kategoricarpansil = 'N' and tbl_uruncarpan.carpansil = 'N' order by kategoricarpansira asc";
            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                // The layout forms one column. After each row Left becomes 153, which is at least
                // 150, so Top grows by 45 and Left returns to 3. Tops run 15, 60, … 285; an eighth
                // row would sit at 330 > 320 and is skipped, so at most seven units appear.
                if (Top <= 320)
                {
                    if (Left <= 150)
                    {
                        System.Windows.Forms.Button button = new System.Windows.Forms.Button();
                        button.Top = Top;
                        button.Left = Left;
                        button.Width = 150;
                        button.Height = 40;
                        button.Font = new System.Drawing.Font("Microsoft Sans Serif", 11, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                        button.Text = dr["carpanad"].ToString();
                        // The button's Name carries the carpanid, which Carpan_Click uses to look
                        // up the unit price.
                        button.Name = dr["carpanid"].ToString();
                        // Coloring happens only when a unit is already chosen; with urun_carpan
                        // empty every button keeps its default look.
                        if (urun_carpan != "")
                        {
                            if (dr["carpanid"].ToString() == urun_carpan)
                                button.BackColor = System.Drawing.Color.LawnGreen;
                            else
                                button.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
                        }
                        groupBox_birim.Controls.Add(button);
                        button.Click += Carpan_Click;
                    }
                }
                Left += 150;
                if (Left >= 150) Top += 45;
                if (Left >= 150) Left = 3;
            }
            dr.Close();
            db.Close();
        }

        /// <summary>
        /// Prices the line by the clicked unit. urunfiyat becomes that unit's price, plus the
        /// package fee on the Form_Siparis path, and urunfiyat_hesapla adds the selected extras
        /// back on top.
        /// </summary>
        private void Carpan_Click(object sender, EventArgs e) // BİRİM BUTONUNA BASILINCA FİYAT HESAPLAMA
        {
            System.Windows.Forms.Button Birim = (System.Windows.Forms.Button)sender;
            urunfiyat = sorgu.detay_carpanunfiyat_bul(urunid, Birim.Name);
            if (islem == "Form_Siparis")
                urunfiyat += sorgu.paketucret_bul(urunid);
            urunfiyat_hesapla();
            // urun_carpan must be set before carpan_listele runs again. That call adds a new
            // button set to groupBox_birim, in which the button whose carpanid matches is
            // LawnGreen and the others use the Control color.
            urun_carpan = Birim.Name;
            if (secilicarpan != null)
                secilicarpan.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
            secilicarpan = Birim;
            Birim.BackColor = System.Drawing.Color.LawnGreen;
            carpan_listele();
        }

        /// <summary>
        /// Note ids come from the product's own list, or from its category's list when the product
        /// has none. Both are comma-separated strings, split with empty entries dropped.
        /// </summary>
        void detay_listele() // ÜRÜNLERE GÖRE AÇIKLAMA LİSTELEME
        {
            int Left = 3;
            int Top = 15;
            string urundetayid = string.Empty;
            if (sorgu.detay_urundetay_bul(urunid) == "")
                urundetayid = sorgu.kategoridetay_bul(sorgu.urunkategoriid_bul(urunid));
            else
                urundetayid = sorgu.detay_urundetay_bul(urunid);

            string[] urundetay = urundetayid.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            // Left and Top are declared outside this loop, so buttons for successive ids continue
            // one grid. Each id opens and closes its own connection.
            foreach (string urundetayitem in urundetay)
            {
                db.db_connect(sorgu.sunucu_ip());

                string sql = "select * from tbl_urundetay where urundetayid = '" + sql_deger(urundetayitem) + "'";
                MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(sql);
                while (dr.Read())
                {
                    // Five buttons fit per row, at Left 3, 115, 227, 339 and 451. The next step
                    // reaches 563, which is at least 560, so the layout wraps to a new row 40
                    // lower. Rows run from Top 15 to 295, so at most 40 notes are shown.
                    if (Top <= 320)
                    {
                        if (Left <= 500)
                        {
                            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
                            button.Top = Top;
                            button.Left = Left;
                            button.Width = 112;
                            button.Height = 40;
                            button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                            button.Text = dr["urundetay"].ToString();
                            // Name carries the urundetayid and Tag marks the button kind;
                            // Detay_Click relies on both.
                            button.Name = dr["urundetayid"].ToString();
                            button.Tag = "detay";
                            // A saved list may lack the leading comma, so besides ",id," the check
                            // also accepts "id," at position 0.
                            if (urun_detay != "")
                            {
                                if (urun_detay.IndexOf("," + dr["urundetayid"].ToString() + ",") != -1 && button.Tag.ToString() == "detay")
                                    button.BackColor = System.Drawing.Color.LawnGreen;
                                else if (urun_detay.IndexOf(dr["urundetayid"].ToString() + ",") == 0 && button.Tag.ToString() == "detay")
                                    button.BackColor = System.Drawing.Color.LawnGreen;
                            }
                            groupBox_aciklama.Controls.Add(button);
                            button.Click += Detay_Click;
                        }
                    }
                    Left += 112;
                    if (Left >= 560) Top += 40;
                    if (Left >= 560) Left = 3;
                }
                dr.Close();
                db.Close();
            }
        }

        /// <summary>
        /// Toggles a note id in urun_detay. "" becomes ",4,", and clicking 7 gives ",4,7,".
        /// Clicking 4 again replaces ",4," by "," and leaves ",7,". Removing the last id leaves
        /// ",", which is non-empty, so the next add appends "id," and the list keeps its wrapped
        /// form. Notes do not change the price.
        /// </summary>
        private void Detay_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Button Listele = (System.Windows.Forms.Button)sender;
            if (Listele.Tag.ToString() == "detay")
            {
                string local = Listele.Name;
                int satir = urun_detay.IndexOf("," + local + ",");
                if (satir >= 0)
                {
                    urun_detay = urun_detay.Replace("," + local + ",", ",");
                    Listele.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
                }
                else if (satir == -1)
                {
                    if (urun_detay == "")
                        urun_detay = urun_detay + "," + local + ",";
                    else
                        urun_detay = urun_detay + local + ",";
                    Listele.BackColor = System.Drawing.Color.LawnGreen;
                }
            }
        }

        /// <summary>
        /// Lists extras from tbl_urunalt. Each button shows the extra's urunad and alturunfiyat and
        /// is named by urunaltid, which Alturun_Click stores.
        /// </summary>
        void alturun_listele() // ÜRÜNLERE GÖRE ALT ÜRÜN LİSTELEME
        {
            int Top = 15;
            int Left = 3;
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_urunalt left join tbl_urun on tbl_urunalt.alturunid = tbl_urun.urunid where alturunsil = 'N' and tbl_urunalt.urunid = '" + sql_deger(urunid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                // Same single-column layout as carpan_listele, so at most seven extras appear.
                if (Top <= 320)
                {
                    if (Left <= 150)
                    {
                        System.Windows.Forms.Button button = new System.Windows.Forms.Button();
                        button.Top = Top;
                        button.Left = Left;
                        button.Width = 150;
                        button.Height = 40;
                        button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                        button.Text = dr["urunad"].ToString() + Environment.NewLine + "Fiyat : " + dr["alturunfiyat"].ToString() + " TL";
                        button.Name = dr["urunaltid"].ToString();
                        button.Tag = "alt";
                        if (urun_alturun != "")
                        {
                            if (urun_alturun.IndexOf("," + dr["urunaltid"].ToString() + ",") != -1 && button.Tag.ToString() == "alt")
                                button.BackColor = System.Drawing.Color.LawnGreen;
                            else if (urun_alturun.IndexOf(dr["urunaltid"].ToString() + ",") == 0 && button.Tag.ToString() == "alt")
                                button.BackColor = System.Drawing.Color.LawnGreen;
                        }
                        // A row with an empty alturunfiyat gets no button, but Left and Top still
                        // advance below, so that slot stays blank.
                        if (dr["alturunfiyat"].ToString() != "")
                        {
                            groupBox_ekurun.Controls.Add(button);
                            button.Click += Alturun_Click;
                        }
                    }
                }
                Left += 150;
                if (Left >= 150) Top += 45;
                if (Left >= 150) Left = 3;
            }
            dr.Close();
            db.Close();
        }

        /// <summary>
        /// Toggles an extra in urun_alturun with the same list rules as Detay_Click, then reprices.
        /// For example, urunfiyat 20 with extras priced 5 and 3.5 selected gives textBox_tutar
        /// 28.5.
        /// </summary>
        private void Alturun_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Button AltUrun = (System.Windows.Forms.Button)sender;
            if (AltUrun.Tag.ToString() == "alt")
            {
                string local = AltUrun.Name;
                int satir = urun_alturun.IndexOf("," + local + ",");
                if (satir >= 0)
                {
                    urun_alturun = urun_alturun.Replace("," + local + ",", ",");
                    AltUrun.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
                }
                else if (satir == -1)
                {
                    if (urun_alturun == "")
                        urun_alturun = urun_alturun + "," + local + ",";
                    else
                        urun_alturun = urun_alturun + local + ",";
                    AltUrun.BackColor = System.Drawing.Color.LawnGreen;
                }
                urunfiyat_hesapla();
            }
        }

        /// <summary>
        /// Keypad digit. With no selection the digit is appended. Once a box's Click handler has
        /// selected all its text, the first digit replaces the whole value instead. button_2 to
        /// button_9 repeat this with their own digit.
        /// </summary>
        private void button_1_Click(object sender, EventArgs e)
        {
            string number = "1";
            if (secilitext == "textBox_adet")
            {
                if (textBox_adet.SelectionLength == 0)
                    textBox_adet.Text += number;
                else
                {
                    textBox_adet.Select(0, 0);
                    textBox_adet.Text = number;
                }

            }
            else if (secilitext == "textBox_tutar")
            {
                if (textBox_tutar.SelectionLength == 0)
                    textBox_tutar.Text += number;
                else
                {
                    textBox_tutar.Select(0, 0);
                    textBox_tutar.Text = number;
                }
            }
        }

        private void button_2_Click(object sender, EventArgs e)
        {
            string number = "2";
            if (secilitext == "textBox_adet")
            {
                if (textBox_adet.SelectionLength == 0)
                    textBox_adet.Text += number;
                else
                {
                    textBox_adet.Select(0, 0);
                    textBox_adet.Text = number;
                }
            }
            else if (secilitext == "textBox_tutar")
            {
                if (textBox_tutar.SelectionLength == 0)
                    textBox_tutar.Text += number;
                else
                {
                    textBox_tutar.Select(0, 0);
                    textBox_tutar.Text = number;
                }
            }
        }

        private void button_3_Click(object sender, EventArgs e)
        {
            string number = "3";
            if (secilitext == "textBox_adet")
            {
                if (textBox_adet.SelectionLength == 0)
                    textBox_adet.Text += number;
                else
                {
                    textBox_adet.Select(0, 0);
                    textBox_adet.Text = number;
                }
            }
            else if (secilitext == "textBox_tutar")
            {
                if (textBox_tutar.SelectionLength == 0)
                    textBox_tutar.Text += number;
                else
                {
                    textBox_tutar.Select(0, 0);
                    textBox_tutar.Text = number;
                }
            }
        }

        private void button_4_Click(object sender, EventArgs e)
        {
            string number = "4";
            if (secilitext == "textBox_adet")
            {
                if (textBox_adet.SelectionLength == 0)
                    textBox_adet.Text += number;
                else
                {
                    textBox_adet.Select(0, 0);
                    textBox_adet.Text = number;
                }
            }
            else if (secilitext == "textBox_tutar")
            {
                if (textBox_tutar.SelectionLength == 0)
                    textBox_tutar.Text += number;
                else
                {
                    textBox_tutar.Select(0, 0);
                    textBox_tutar.Text = number;
                }
            }
        }

        private void button_5_Click(object sender, EventArgs e)
        {
            string number = "5";
            if (secilitext == "textBox_adet")
            {
                if (textBox_adet.SelectionLength == 0)
                    textBox_adet.Text += number;
                else
                {
                    textBox_adet.Select(0, 0);
                    textBox_adet.Text = number;
                }
            }
            else if (secilitext == "textBox_tutar")
            {
                if (textBox_tutar.SelectionLength == 0)
                    textBox_tutar.Text += number;
                else
                {
                    textBox_tutar.Select(0, 0);
                    textBox_tutar.Text = number;
                }
            }
        }

        private void button_6_Click(object sender, EventArgs e)
        {
            string number = "6";
            if (secilitext == "textBox_adet")
            {
                if (textBox_adet.SelectionLength == 0)
                    textBox_adet.Text += number;
                else
                {
                    textBox_adet.Select(0, 0);
                    textBox_adet.Text = number;
                }
            }
            else if (secilitext == "textBox_tutar")
            {
                if (textBox_tutar.SelectionLength == 0)
                    textBox_tutar.Text += number;
                else
                {
                    textBox_tutar.Select(0, 0);
                    textBox_tutar.Text = number;
                }
            }
        }

        private void button_7_Click(object sender, EventArgs e)
        {
            string number = "7";
            if (secilitext == "textBox_adet")
            {
                if (textBox_adet.SelectionLength == 0)
                    textBox_adet.Text += number;
                else
                {
                    textBox_adet.Select(0, 0);
                    textBox_adet.Text = number;
                }
            }
            else if (secilitext == "textBox_tutar")
            {
                if (textBox_tutar.SelectionLength == 0)
                    textBox_tutar.Text += number;
                else
                {
                    textBox_tutar.Select(0, 0);
                    textBox_tutar.Text = number;
                }
            }
        }

        private void button_8_Click(object sender, EventArgs e)
        {
            string number = "8";
            if (secilitext == "textBox_adet")
            {
                if (textBox_adet.SelectionLength == 0)
                    textBox_adet.Text += number;
                else
                {
                    textBox_adet.Select(0, 0);
                    textBox_adet.Text = number;
                }
            }
            else if (secilitext == "textBox_tutar")
            {
                if (textBox_tutar.SelectionLength == 0)
                    textBox_tutar.Text += number;
                else
                {
                    textBox_tutar.Select(0, 0);
                    textBox_tutar.Text = number;
                }
            }
        }

        private void button_9_Click(object sender, EventArgs e)
        {
            string number = "9";
            if (secilitext == "textBox_adet")
            {
                if (textBox_adet.SelectionLength == 0)
                    textBox_adet.Text += number;
                else
                {
                    textBox_adet.Select(0, 0);
                    textBox_adet.Text = number;
                }
            }
            else if (secilitext == "textBox_tutar")
            {
                if (textBox_tutar.SelectionLength == 0)
                    textBox_tutar.Text += number;
                else
                {
                    textBox_tutar.Select(0, 0);
                    textBox_tutar.Text = number;
                }
            }
        }

        /// <summary>
        /// A zero is not appended to an empty box, so a typed value cannot start with 0 this way;
        /// for textBox_adet, replacing also needs non-empty text. textBox_adet's TextChanged
        /// handler puts "1" back whenever it empties, so its empty cases do not come up in
        /// practice.
        /// </summary>
        private void button_0_Click(object sender, EventArgs e)
        {
            string number = "0";
            if (secilitext == "textBox_adet")
            {
                if (textBox_adet.SelectionLength == 0)
                {
                    if (textBox_adet.Text != "")
                        textBox_adet.Text += number;
                }
                else
                {
                    textBox_adet.Select(0, 0);
                    if (textBox_adet.Text != "")
                        textBox_adet.Text = number;
                }
            }
            else if (secilitext == "textBox_tutar")
            {
                if (textBox_tutar.SelectionLength == 0)
                {
                    if (textBox_tutar.Text != "")
                        textBox_tutar.Text += number;
                }
                else
                {
                    textBox_tutar.Select(0, 0);
                    textBox_tutar.Text = number;
                }
            }
        }

        /// <summary>
        /// An empty box gets "0." so the value does not start with a bare separator; a selected
        /// value is replaced by "0.".
        /// </summary>
        private void button_nokta_Click(object sender, EventArgs e)
        {
            if (secilitext == "textBox_adet")
            {
                if (textBox_adet.SelectionLength == 0)
                {
                    if (textBox_adet.Text == "")
                        textBox_adet.Text += "0.";
                    else
                        textBox_adet.Text += ".";
                }
                else
                {
                    textBox_adet.Text = "0.";
                }
            }
            else if (secilitext == "textBox_tutar")
            {
                if (textBox_tutar.SelectionLength == 0)
                {
                    if (textBox_tutar.Text == "")
                        textBox_tutar.Text += "0.";
                    else
                        textBox_tutar.Text += ".";
                }
                else
                {
                    textBox_tutar.Text = "0.";
                }
            }
        }

        /// <summary>
        /// Clearing textBox_adet makes its TextChanged handler restore "1", and clearing
        /// textBox_tutar restores urunfiyat + alturunfiyat.
        /// </summary>
        private void button_sil_Click(object sender, EventArgs e)
        {
            if (secilitext == "textBox_adet") textBox_adet.Clear();
            else if (secilitext == "textBox_tutar") textBox_tutar.Clear();
        }

        /// <summary>
        /// Also wired to the Click of textBox_alinanurunadet and textBox_takasurunadet. It always
        /// selects textBox_adet and points secilitext at it, so keypad input after clicking those
        /// boxes goes to textBox_adet.
        /// </summary>
        private void textBox_adet_Click(object sender, EventArgs e)
        {
            textBox_adet.SelectAll();
            secilitext = textBox_adet.Name;
        }

        private void textBox_tutar_Click(object sender, EventArgs e)
        {
            textBox_tutar.SelectAll();
            secilitext = textBox_tutar.Name;
        }

        /// <summary>
        /// Decrements textBox_adet with 1 as the floor, so values at or below 1 are left as they
        /// are. A comma is read as the decimal point, so "2,5" becomes 1.5. The result is written
        /// with the current culture's ToString.
        /// </summary>
        private void button_eksi_Click(object sender, EventArgs e)
        {
            if (textBox_adet.Text != "")
            {
                if (Convert.ToDouble(textBox_adet.Text.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture) > 1)
                {
                    textBox_adet.Text = (Convert.ToDouble(textBox_adet.Text.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture) - 1).ToString();
                }
            }
        }

        private void button_arti_Click(object sender, EventArgs e)
        {
            if (textBox_adet.Text != "")
                textBox_adet.Text = (Convert.ToDouble(textBox_adet.Text) + 1).ToString();
        }

        /// <summary>
        /// Recomputes from scratch: alturunfiyat is reset, then summed over every id in
        /// urun_alturun through sorgu.detay_alturunfiyat_bul. The total is formatted with the
        /// current culture, which is why the save methods turn commas into dots.
        /// </summary>
        void urunfiyat_hesapla()
        {
            alturunfiyat = 0;
            string[] alturunalt = urun_alturun.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string urundetayitem in alturunalt)
            {
                alturunfiyat += sorgu.detay_alturunfiyat_bul(urundetayitem);
            }
            textBox_tutar.Text = (urunfiyat + alturunfiyat).ToString();
        }

        /// <summary>
        /// Lets digits through, plus control keys such as Backspace and both ',' and '.' as decimal
        /// marks; any other character is swallowed. The two panel_sutup boxes use this handler too.
        /// </summary>
        private void textBox_adet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Enter reaches this handler from any focused control
        /// and saves through button_ekle.
        /// </summary>
        private void Form_UrunDetay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) button_ekle.PerformClick();
        }

        /// <summary>
        /// Numpad plus and minus step the quantity through button_arti and button_eksi. Those
        /// buttons act on textBox_adet even when the key is pressed in a panel_sutup box that
        /// shares this handler.
        /// </summary>
        private void textBox_adet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add) button_arti.PerformClick();
            else if (e.KeyCode == Keys.Subtract) button_eksi.PerformClick();
            if (e.KeyCode == Keys.Back && e.KeyCode == Keys.Delete) button_sil.PerformClick();
        }

        /// <summary>
        /// Creates a "MASA" order for Form_MasaSiparis.masagrup and masano. Only when exactly one
        /// row was inserted does it look up the new id and save the line under it.
        /// </summary>
        void siparis_kaydet_masasiparis(string ikram)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("siparistur", "MASA");
            db.insert_values("sipariszaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.insert_values("masagrup", Form_MasaSiparis.masagrup);
            db.insert_values("masano", Form_MasaSiparis.masano);
            db.insert_values("masadurum", "D");
            string sql = db.sql_insert("tbl_siparis");
            if (db.sql_query(sql) == 1)
            {
                // The new id is found by table group and number through sorgu.siparisid_bul and
                // published in Form_MasaDetay.siparisid as well as locally.
                Form_MasaDetay.siparisid = sorgu.siparisid_bul(Form_MasaSiparis.masagrup, Form_MasaSiparis.masano);
                siparisid = Form_MasaDetay.siparisid;
                urun_kaydet(siparisid, ikram);
            }
            db.Close();
        }

        void urun_kaydet(string siparisid, string ikram)
        {
            // Campaign cap: urunkampanyaadet is the product's limit and the three sorgu calls add
            // up what this member already has. A limit of 0 disables the check. Example: limit 3
            // with 2 + 0 + 1 already counted gives 3 <= 3, so a warning is shown and nothing is
            // saved.
            int urunkampanyaadet = sorgu.urun_kampanyaadet(urunid);
            double uyekampanyaadet = sorgu.uye_kampanyaadet(uyeid, urunid) + sorgu.uye_kampanyaadet_yedek(uyeid, urunid) + sorgu.uye_kampanyaadet_siparis(siparisid, urunid);

            if (urunkampanyaadet <= uyekampanyaadet && urunkampanyaadet != 0)
                System.Windows.Forms.MessageBox.Show("Kampanyalı Ürün Adedini Doldurmuş ! Daha Fazla Satın Alamaz !", "Uyarı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            else
            {
                // Product name, unit name, category id and category name are copied into the line
                // at save time.
                string urunad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + sql_deger(urunid) + "'"), false);
                string urunoran = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select carpanad from tbl_uruncarpan where carpanid = '" + sql_deger(urun_carpan) + "'"), false);
                string kategoriid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunkategoriid from tbl_urun where urunid = '" + sql_deger(urunid) + "'"), false);
                string kategoriad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategoriad from tbl_urunkategori where kategoriid = '" + sql_deger(kategoriid) + "'"), false);
                // Lines from an integration order take product and category names from the
                // integration tables. urunoran is set to the sentinel "false" so that no unit
                // prefix is added.
                if (gelensiparisid != "")
                {
                    urunad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select productname from tbl_entegrasyonurun where entegrasyontur = '1001Sipariş' and productid = '" + sql_deger(urunid) + "'"), false);

                    urunoran = "false";
                    kategoriid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryid from tbl_entegrasyonurun where entegrasyontur = '1001Sipariş' and productid = '" + sql_deger(urunid) + "'"), false);
                    kategoriad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryname from tbl_entegrasyonkategori where entegrasyontur = '1001Sipariş' and categoryid = '" + sql_deger(kategoriid) + "'"), false);
                }
                // Otherwise the unit name is put in front of the product name: carpanad "X" and
                // urunad "Y" give "(X) Y".
                if (urunoran != "false")
                    urunad = "(" + urunoran + ") " + urunad;
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("siparisid", siparisid);
                db.insert_values("gelensiparisid", gelensiparisid);
                db.insert_values("urunid", urunid);
                db.insert_values("entegrasyonurunad", urunad);
                db.insert_values("kategoriid", kategoriid);
                db.insert_values("entegrasyonkategoriad", kategoriad);
                // Optional selections are included only when set; an empty one leaves its column
                // out of the insert.
                if (urun_carpan != "") db.insert_values("carpanid", urun_carpan);
                if (urun_detay != "") db.insert_values("detay", urun_detay);
                // Single quotes are stripped from the free-text note before it is stored.
                db.insert_values("detayyazi", textBox_detayyazi.Text.Replace("'", ""));
                if (urun_alturun != "") db.insert_values("alturun", urun_alturun);
                // Quantity, price, emanet and takas are stored with '.' as the decimal mark, since
                // the boxes may hold ',' from typing or from culture formatting.
                db.insert_values("adet", textBox_adet.Text.Replace(",", "."));
                db.insert_values("fiyat", textBox_tutar.Text.Replace(",", "."));
                // Only "Y" and "N" write the ikram column; any other value leaves it out.
                if (ikram == "Y") db.insert_values("ikram", "Y");
                else if (ikram == "N") db.insert_values("ikram", "N");
                db.insert_values("emanet", textBox_alinanurunadet.Text.Replace(",", "."));
                db.insert_values("takas", textBox_takasurunadet.Text.Replace(",", "."));
                db.insert_values("iptal", "N");
                db.insert_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                string sql = db.sql_insert("tbl_siparisdetay");
                // When an edited line's order is no longer pending, the new row replaces the old
                // one. After a successful insert, urun_iptal cancels the old siparisdetayid and
                // records the id from sorgu.siparisdetayid_siparisid_bul as the reason.
                if (db.sql_query(sql) == 1)
                {
                    if (siparisdetayid != "") urun_iptal(siparisdetayid, sorgu.siparisdetayid_siparisid_bul(siparisid)); // Ürün Düzenleme İptal Ediliyor
                }
                db.Close();
            }
        }

        /// <summary>
        /// Updates an existing line in place; the save handlers use this only while the order
        /// status is "BEKLIYOR". The campaign check uses the product stored on that line, while the
        /// names are looked up from urunid.
        /// </summary>
        void urun_guncelle(string siparisdetayid, string ikram)
        {
            string detayurunid = sorgu.siparisdetayid_urunid_bul(siparisdetayid);
            int urunkampanyaadet = sorgu.urun_kampanyaadet(detayurunid);
            double uyekampanyaadet = sorgu.uye_kampanyaadet(uyeid, detayurunid) + sorgu.uye_kampanyaadet_yedek(uyeid, detayurunid) + sorgu.uye_kampanyaadet_siparis(siparisid, detayurunid);

            if (urunkampanyaadet <= uyekampanyaadet && urunkampanyaadet != 0)
                System.Windows.Forms.MessageBox.Show("Kampanyalı Ürün Adedini Doldurmuş ! Daha Fazla Satın Alamaz !", "Uyarı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            else
            {
                string urunad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + sql_deger(urunid) + "'"), false);
                string urunoran = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select carpanad from tbl_uruncarpan where carpanid = '" + sql_deger(urun_carpan) + "'"), false);
                string kategoriid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunkategoriid from tbl_urun where urunid = '" + sql_deger(urunid) + "'"), false);
                string kategoriad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategoriad from tbl_urunkategori where kategoriid = '" + sql_deger(kategoriid) + "'"), false);
                if (gelensiparisid != "")
                {
                    urunad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select productname from tbl_entegrasyonurun where entegrasyontur = '1001Sipariş' and productid = '" + sql_deger(urunid) + "'"), false);

                    urunoran = "false";
                    kategoriid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryid from tbl_entegrasyonurun where entegrasyontur = '1001Sipariş' and productid = '" + sql_deger(urunid) + "'"), false);
                    kategoriad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryname from tbl_entegrasyonkategori where entegrasyontur = '1001Sipariş' and categoryid = '" + sql_deger(kategoriid) + "'"), false);
                }
                if (urunoran != "false")
                    urunad = "(" + urunoran + ") " + urunad;
                db.db_connect(sorgu.sunucu_ip());
                db.update_values("entegrasyonurunad", urunad);
                db.update_values("kategoriid", kategoriid);
                db.update_values("entegrasyonkategoriad", kategoriad);
                if (urun_carpan != "") db.update_values("carpanid", urun_carpan);
                if (urun_detay != "") db.update_values("detay", urun_detay);
                db.update_values("detayyazi", textBox_detayyazi.Text.Replace("'", ""));
                if (urun_alturun != "") db.update_values("alturun", urun_alturun);

                // An empty box leaves its column unchanged rather than overwriting it with empty
                // text.
                if (textBox_adet.Text != "") db.update_values("adet", textBox_adet.Text.Replace(",", "."));
                if (textBox_tutar.Text != "") db.update_values("fiyat", textBox_tutar.Text.Replace(",", "."));
                if (ikram == "Y") db.update_values("ikram", "Y");
                else if (ikram == "N") db.update_values("ikram", "N");
                if (textBox_alinanurunadet.Text != "") db.update_values("emanet", textBox_alinanurunadet.Text.Replace(",", "."));
                if (textBox_takasurunadet.Text != "") db.update_values("takas", textBox_takasurunadet.Text.Replace(",", "."));
                db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                // Only the row with this siparisdetayid is updated.
                string sql = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + sql_deger(siparisdetayid) + "'");
                if (Convert.ToBoolean(db.sql_query(sql)))
                {
                }
                db.Close();
            }
        }

        /// <summary>
        /// Creates a "TEL" order and saves the line under it, but only when the insert affects
        /// exactly one row.
        /// </summary>
        void siparis_kaydet_siparis(string ikram)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("siparistur", "TEL");
            db.insert_values("sipariszaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sql = db.sql_insert("tbl_siparis");
            if (db.sql_query(sql) == 1)
            {
                // The new phone order's id is the one this insert made.
                siparisid = db.sql_lastid().ToString();
                urun_kaydet(siparisid, ikram);
            }
            db.Close();
        }

        /// <summary>
        /// Same flow as siparis_kaydet_siparis, for a "SALON" order.
        /// </summary>
        void siparis_kaydet_hizli_siparis(string ikram)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("siparistur", "SALON");
            db.insert_values("sipariszaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sql = db.sql_insert("tbl_siparis");
            if (db.sql_query(sql) == 1)
            {
                siparisid = db.sql_lastid().ToString();
                urun_kaydet(siparisid, ikram);
            }
            db.Close();
        }

        /// <summary>
        /// Routes the save by islem and the ids held. With no siparisid, the order and its first
        /// line are created. With no siparisdetayid, a line is added. An existing line is updated
        /// in place while the order is "BEKLIYOR" and replaced by a new row otherwise. ikram is "N"
        /// on every path here.
        /// </summary>
        private void button_ekle_Click(object sender, EventArgs e)
        {
            if (islem == "Form_MasaDetay")
            {
                if (siparisid == "")
                    siparis_kaydet_masasiparis("N");
                else if (siparisdetayid == "")
                    urun_kaydet(siparisid, "N");
                else
                {
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "BEKLIYOR")
                        urun_guncelle(siparisdetayid, "N");
                    else
                        urun_kaydet(siparisid, "N");
                }
                // Cleared once saved so nothing refers to the edited line any more; an islem other
                // than the three checked saves nothing and just closes.
                siparisdetayid = string.Empty;
            }
            else if (islem == "Form_Siparis")
            {
                if (siparisid == "")
                    siparis_kaydet_siparis("N");
                else if (siparisdetayid == "")
                    urun_kaydet(siparisid, "N");
                else
                {
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "BEKLIYOR")
                        urun_guncelle(siparisdetayid, "N");
                    else
                        urun_kaydet(siparisid, "N");
                }
                siparisdetayid = string.Empty;
            }
            else if (islem == "Form_HizliSiparis")
            {
                if (siparisid == "")
                    siparis_kaydet_hizli_siparis("N");
                else if (siparisdetayid == "")
                    urun_kaydet(siparisid, "N");
                else
                {
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "BEKLIYOR")
                        urun_guncelle(siparisdetayid, "N");
                    else
                        urun_kaydet(siparisid, "N");
                }
                siparisdetayid = string.Empty;
            }
            Close();
        }

        /// <summary>
        /// Same routing as button_ekle_Click, but every path passes ikram "Y"; Load relabels this
        /// button in "S" mode.
        /// </summary>
        private void button_ikram_Click(object sender, EventArgs e)
        {
            if (islem == "Form_MasaDetay")
            {
                if (siparisid == "")
                    siparis_kaydet_masasiparis("Y");
                else if (siparisdetayid == "")
                    urun_kaydet(siparisid, "Y");
                else
                {
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "BEKLIYOR")
                        urun_guncelle(siparisdetayid, "Y");
                    else
                        urun_kaydet(siparisid, "Y");
                }
                siparisdetayid = string.Empty;
            }
            else if (islem == "Form_Siparis")
            {
                if (siparisid == "")
                    siparis_kaydet_siparis("Y");
                else if (siparisdetayid == "")
                    urun_kaydet(siparisid, "Y");
                else
                {
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "BEKLIYOR")
                        urun_guncelle(siparisdetayid, "Y");
                    else
                        urun_kaydet(siparisid, "Y");
                }
                siparisdetayid = string.Empty;
            }
            else if (islem == "Form_HizliSiparis")
            {
                if (siparisid == "")
                    siparis_kaydet_hizli_siparis("Y");
                else if (siparisdetayid == "")
                    urun_kaydet(siparisid, "Y");
                else
                {
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "BEKLIYOR")
                        urun_guncelle(siparisdetayid, "Y");
                    else
                        urun_kaydet(siparisid, "Y");
                }
                siparisdetayid = string.Empty;
            }
            Close();
        }

        /// <summary>
        /// Leaves without saving, with siparisdetayid cleared.
        /// </summary>
        private void button_iptal_Click(object sender, EventArgs e)
        {
            siparisdetayid = string.Empty;
            Close();
        }

        /// <summary>
        /// Loads a saved line into the fields and boxes. alturunfiyat is only added to here and
        /// starts from its field value of 0, since Load calls this once.
        /// </summary>
        void urun_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_siparisdetay where siparisdetayid = '" + sql_deger(siparisdetayid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                gelensiparisid = dr["gelensiparisid"].ToString();
                siparisid = dr["siparisid"].ToString();
                urunid = dr["urunid"].ToString();
                // The base price is the product price, replaced by the unit's price when the line
                // has a carpanid. No package fee is added here, and textBox_tutar shows the saved
                // fiyat instead.
                urunfiyat = sorgu.detay_urunfiyat_bul(urunid);
                urun_carpan = dr["carpanid"].ToString();
                if (urun_carpan != "")
                {
                    urunfiyat = sorgu.detay_carpanunfiyat_bul(urunid, urun_carpan);
                }
                urun_detay = dr["detay"].ToString();
                textBox_detayyazi.Text = dr["detayyazi"].ToString();
                urun_alturun = dr["alturun"].ToString();
                string[] alturunalt = urun_alturun.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string urundetayitem in alturunalt)
                {
                    alturunfiyat += sorgu.detay_alturunfiyat_bul(urundetayitem);
                }
                // Setting textBox_adet fires its TextChanged handler, which copies the quantity
                // into textBox_alinanurunadet. The saved emanet is assigned afterwards and so
                // takes precedence.
                textBox_adet.Text = sorgu.adet_cevir(dr["adet"].ToString());
                // An empty saved fiyat makes textBox_tutar's TextChanged handler fill in urunfiyat
                // + alturunfiyat.
                textBox_tutar.Text = dr["fiyat"].ToString();
                onayeleman = dr["onayeleman"].ToString();
                textBox_alinanurunadet.Text = dr["emanet"].ToString();
                textBox_takasurunadet.Text = dr["takas"].ToString();
                // The title shows the product name, taken from the integration table when the line
                // came from an integration order.
                if (gelensiparisid == "")
                    Text = "Ürün : " + sorgu.detay_urunad_bul(urunid);
                else
                    Text = "Ürün : " + CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select productname from tbl_entegrasyonurun where entegrasyontur = '1001Sipariş' and productid = '" + sql_deger(urunid) + "'"), false);
            }
            dr.Close();
            db.Close();
        }

        /// <summary>
        /// Marks the old line cancelled, with the time, Form_AnaSayfa.elemanid in iptaleleman and
        /// yenisiparisdetayid in iptalneden, and sets yazildi back to "N". Only when sql_query
        /// reports a non-zero result is sorgu.kasadetay_guncelle_ac called for that line.
        /// </summary>
        void urun_iptal(string siparisdetayid, string yenisiparisdetayid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            db.update_values("iptalneden", yenisiparisdetayid);
            db.update_values("yazildi", "N");
            string sql = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + sql_deger(siparisdetayid) + "'");
            if(Convert.ToBoolean(db.sql_query(sql)))
            {
                sorgu.kasadetay_guncelle_ac(siparisdetayid);
            }
            db.Close();
        }

        /// <summary>
        /// Runs on every way of closing, so siparisdetayid is empty once the form has closed.
        /// </summary>
        private void Form_UrunDetay_FormClosing(object sender, FormClosingEventArgs e)
        {
            siparisdetayid = string.Empty;
        }

        /// <summary>
        /// Decrements with a floor of 1, so a value of 1 or less is left as it is; an empty box is
        /// ignored.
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
        }

        /// <summary>
        /// Adds one to textBox_alinanurunadet; an empty box is ignored.
        /// </summary>
        private void button_alinanurunadet_arti_Click(object sender, EventArgs e)
        {
            if (textBox_alinanurunadet.Text != "")
                textBox_alinanurunadet.Text = (Convert.ToDouble(textBox_alinanurunadet.Text) + 1).ToString();
        }

        /// <summary>
        /// Same floor-of-1 rule, so textBox_takasurunadet's starting "0" cannot be lowered by this
        /// button.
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
        }

        private void button_takasurunadet_arti_Click(object sender, EventArgs e)
        {
            if (textBox_takasurunadet.Text != "")
                textBox_takasurunadet.Text = (Convert.ToDouble(textBox_takasurunadet.Text) + 1).ToString();
        }

        /// <summary>
        /// Keeps textBox_adet from staying empty and makes textBox_alinanurunadet follow it, so the
        /// saved emanet matches the quantity unless it is changed afterwards.
        /// </summary>
        private void textBox_adet_TextChanged(object sender, EventArgs e)
        {
            if (textBox_adet.Text == "")
                textBox_adet.Text = "1";
            textBox_alinanurunadet.Text = textBox_adet.Text;
        }

        /// <summary>
        /// An emptied price box falls back to the computed total, so an empty fiyat is not saved
        /// from here.
        /// </summary>
        private void textBox_tutar_TextChanged(object sender, EventArgs e)
        {
            if (textBox_tutar.Text == "")
                textBox_tutar.Text = (urunfiyat + alturunfiyat).ToString();
        }
    }
}
