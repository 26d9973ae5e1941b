/*
 * Runs a WinForms editor for product categories and products kept in MySQL tables, on four tabs:
 * categories, products, shared notes with deleted categories, and per-product show/hide flags.
 * Form fields hold the current selection. An empty id means the next save inserts a new row; a
 * filled id means it updates that row. Clicking a list item fills the inputs from the database,
 * the save button writes them back, and the lists are rebuilt. Multipliers, sub-products and
 * linked products added before a record's first save are stored with a null owner id and attached
 * once the insert returns an id. Chosen images are scaled on pick, re-encoded as JPEG and stored
 * as blobs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Drawing.Imaging;

namespace ZalreTix
{
    public partial class Form_UrunTanimla : Form
    {
        /// <summary>
        /// Shared selection state. kategoriid and urunid are "" for a new record and otherwise hold
        /// the id being edited. kategoriidtext and uruntext feed the delete confirmations.
        /// urundetay is a comma-wrapped list of note ids toggled by clicks on the product note
        /// list. urunkategoriid is the category the product list and combo currently follow.
        /// </summary>
        string kategoriid = string.Empty, kategoriidtext = string.Empty, urundetay = string.Empty, urunid = string.Empty, uruntext = string.Empty, urunkategoriid = string.Empty;
        /// <summary>
        /// Target size for every picked category or product image. Both FileOk handlers scale the
        /// chosen file to 500×370 before showing it.
        /// </summary>
        Size size = new Size(500, 370);
        /// <summary>
        /// Pick modes switched by the sub-product and linked-product buttons. While one is on, a
        /// click in the product list adds that product instead of opening it for editing.
        /// </summary>
        bool alturunislem = false, baglaurunislem = false;
        /// <summary>
        /// Shared by the category and product lists. It is 0 once a real item is selected and 1
        /// after a reset, and the "sil" item only deletes when it is 0, so a delete always targets
        /// an item picked first.
        /// </summary>
        int isil = 1;

        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CaltaNix.CodeDB CodeDB = new CaltaNix.CodeDB();
        CaltaNix.CodeSorgu CodeSorgu = new CaltaNix.CodeSorgu();
        CaltaNix.CodeTool CodeTool = new CaltaNix.CodeTool();
        Tool tool = new Tool();

        /// <summary>
        /// Category filter for the show/hide tab. "" means all products, both for listing and for
        /// the hide-all and show-all buttons.
        /// </summary>
        string kategoriid_gostergizle = string.Empty;

        public Form_UrunTanimla()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup fills the category tab, which is the first tab shown, and loads every
        /// integration combo before any selection exists.
        /// </summary>
        private void Form_UrunTanimla_Load(object sender, EventArgs e)
        {
            // A value under that registry name switches the window to the alternate icon;
            // otherwise the designer icon stays.
            if (tool.Registry_VeriOku("betaposs") != null) Icon = Properties.Resources.betaicon;

            // The window covers the primary screen's working area from the top-left corner, which
            // leaves the taskbar uncovered, whatever size the designer gave.
            int monitorWidth = Screen.PrimaryScreen.WorkingArea.Width;
            int monitorHeight = Screen.PrimaryScreen.WorkingArea.Height;
            Location = new Point(0, 0);
            Size = new Size(monitorWidth, monitorHeight);

            // The note list is filled before the categories are listed. The category handlers
            // later check and uncheck items in it by index.
            kategoridetay_doldur();
            kategori_listele();



            // Each combo is given an id column, a display column and a prompt text. The product
            // combos start unfiltered here. Selecting a category later reloads them narrowed to
            // that category's mapped integration category.
            CodeDB.DB_ComboBox(comboBox_KategoriID_BinBir, "select * from tbl_entegrasyonkategori where entegrasyontur = '1001Sipariş' group by categoryid", "categoryid", "categoryname", "Kategori Seçiniz");
            CodeDB.DB_ComboBox(comboBox_KategoriID_YS, "select * from tbl_entegrasyonkategori where entegrasyontur = 'YemekSepeti' and categoryid is not null group by categoryid", "categoryid", "categoryname", "Kategori Seçiniz");
            CodeDB.DB_ComboBox(comboBox_KategoriID_GY, "select * from tbl_entegrasyonkategori where entegrasyontur = 'GetirYemek' group by categoryid", "categoryid", "categoryname", "Kategori Seçiniz");
            CodeDB.DB_ComboBox(comboBox_UrunID_BinBir, "select * from tbl_entegrasyonurun where entegrasyontur = '1001Sipariş' group by productid", "productid", "productname", "Ürün Seçiniz");
            CodeDB.DB_ComboBox(comboBox_UrunID_YS, "select * from tbl_entegrasyonurun where entegrasyontur = 'YemekSepeti' group by productid", "productid", "productname", "Ürün Seçiniz");
            CodeDB.DB_ComboBox(comboBox_UrunID_GY, "select * from tbl_entegrasyonurun where entegrasyontur = 'GetirYemek' group by productid", "productid", "productname", "Ürün Seçiniz");
        }

        /// <summary>
        /// Rebuilds the category icon view from scratch on every call, so it can follow any save,
        /// delete or reset without tracking earlier state.
        /// </summary>
        void kategori_listele()
        {
            string kategoriid = string.Empty, kategoriad = string.Empty, kategorisira = string.Empty;
            object kategoriresim;

            string altkategorisim = "resim";

            // A fresh ImageList is built each time, so image keys from earlier calls cannot
            // collide. Keys are "ekle", "sil", "resim" and one per category id that has a stored
            // image.
            ImageList ımageList_kategori = new ImageList();
            ımageList_kategori.ColorDepth = ColorDepth.Depth32Bit;
            // Icon size and font come from stored display settings for the "kategori" view, so
            // this list and the product category list share one look.
            ımageList_kategori.ImageSize = sorgu.Simge_Boyut("kategori");

            listView_kategori.Font = sorgu.Yazı_Boyut("kategori");

            ımageList_kategori.Images.Add("ekle", Properties.Resources.ekle);
            ımageList_kategori.Images.Add("sil", Properties.Resources.sil);
            ımageList_kategori.Images.Add(altkategorisim, Properties.Resources.resim);

            listView_kategori.SmallImageList = ımageList_kategori;
            listView_kategori.LargeImageList = ımageList_kategori;

            listView_kategori.Items.Clear();
            // The two command items are named "ekle" and "sil".
            // listView_kategori_SelectedIndexChanged tells them from real categories by Name,
            // which for real items is the kategoriid.
            listView_kategori.Items.Add("ekle", "YENİ ÜRÜN KATEGORİ", "ekle");
            listView_kategori.Items.Add("sil", "ÜRÜN KATEGORİ SİL", "sil");

            db.db_connect(sorgu.sunucu_ip());
            // ISNULL(kategorisira) is 0 for set values and 1 for nulls, so categories without an
            // order go last. Example: orders 2, null, 1 list as 1, 2, null, and ties fall back to
            // kategoriid.
            string select_kategori = "select * from tbl_urunkategori where kategorigoster = 'Y' order by ISNULL(kategorisira), kategorisira, kategoriid ASC";
            MySqlDataReader sqlread_kategori = db.sql_query_select(select_kategori);
            while (sqlread_kategori.Read())
            {
                kategoriid = sqlread_kategori["kategoriid"].ToString();
                kategoriad = sqlread_kategori["kategoriad"].ToString();
                kategorisira = sqlread_kategori["kategorisira"].ToString();
                kategoriresim = sqlread_kategori["kategoriresim"];

                // A NULL blob reads as DBNull, whose ToString is "", so such categories fall to
                // the default "resim" icon. A real blob is a byte array.
                if (kategoriresim.ToString() != "")
                {
                    altkategorisim = kategoriid;

                    byte[] bytes = (byte[])kategoriresim;
                    MemoryStream imagestream = new MemoryStream(bytes);
                    ımageList_kategori.Images.Add(altkategorisim, Image.FromStream(imagestream));
                }
                else
                {
                    altkategorisim = "resim";
                }

                // The caption shows the name with its order number on a second line, e.g.
                // "Tatlı\n(3)". The item key is the category id.
                listView_kategori.Items.Add(kategoriid, kategoriad + "\n(" + kategorisira + ")", altkategorisim);
            }
            sqlread_kategori.Close();
            db.Close();
        }

        private void pictureBox_kategoriresim_Click(object sender, EventArgs e)
        {
            openFileDialog_kategoriresim.ShowDialog();
        }

        /// <summary>
        /// Runs only after the user confirms a file. new Bitmap(image, size) scales the JPEG to the
        /// 500×370 field, and the preview then holds that scaled copy, which is what
        /// kategoriresim_kaydet later encodes.
        /// </summary>
        private void openFileDialog_kategoriresim_FileOk(object sender, CancelEventArgs e)
        {
            Bitmap b = new Bitmap(openFileDialog_kategoriresim.FileName);
            Bitmap ResizeImg = new Bitmap((Image)b, size);

            pictureBox_kategoriresim.Image = ResizeImg;
        }

        /// <summary>
        /// Fills the category-tab note checklist from tbl_urundetay. ValueMember and DisplayMember
        /// are set after the rows are loaded, to urundetayid and urundetay.
        /// </summary>
        void kategoridetay_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string select_kategoridetay = "select * from tbl_urundetay";
            db.sql_adapter_listbox(select_kategoridetay, checkedListBox_kategoridetay);
            checkedListBox_kategoridetay.ValueMember = "urundetayid";
            checkedListBox_kategoridetay.DisplayMember = "urundetay";
            db.Close();
        }

        /// <summary>
        /// Saves the category inputs. An empty kategoriid inserts; otherwise it updates that id.
        /// The image upload runs only when a file was chosen since the last reset, because
        /// kategori_sifirla clears the dialog's FileName.
        /// </summary>
        void kategori_kaydet(string kategoriid)
        {
            string kategorisira = string.Empty, kategoriad = string.Empty, kategoriaciklama = string.Empty, kategoridetay = string.Empty, paketucret = string.Empty, kategoriidbinbir = string.Empty, kategoriidys = string.Empty, kategoriidgy = string.Empty, query = string.Empty;
            kategorisira = textBox_kategorisira.Text;
            kategoriad = textBox_kategoriad.Text;
            // Commas become dots so the text fits a decimal column, e.g. "12,50" becomes "12.50".
            // An empty box is stored as "0" just below.
            paketucret = textBox_paketucret.Text.Replace(",", ".");
            kategoriaciklama = textBox_kategoriaciklama.Text;
            // Builds the note string from the checked items' urundetayid values.
            // secilikategori_doldur reads this string back by splitting on commas.
            kategoridetay = sorgu.Detay_Bul(checkedListBox_kategoridetay, "urundetayid");
            kategoriidbinbir = CaltaNix.CodeÖzellik.Value(comboBox_KategoriID_BinBir);
            kategoriidys = CaltaNix.CodeÖzellik.Value(comboBox_KategoriID_YS);
            kategoriidgy = CaltaNix.CodeÖzellik.Value(comboBox_KategoriID_GY);

            if (paketucret == "")
                paketucret = "0";

            // No category selected means a new row. Both branches set guncelle and guncellebinbir
            // to "Y" on every save.
            if (kategoriid == "")
            {
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("kategorisira", kategorisira);
                db.insert_values("kategoriad", kategoriad);
                db.insert_values("paketucret", paketucret);
                db.insert_values("kategoriaciklama", kategoriaciklama);
                db.insert_values("kategoridetay", kategoridetay);
                db.insert_values("guncelle", "Y");

                // When a combo's value comes back as "-1", that integration column is left out of
                // the statement, so an insert does not set it and an update keeps the stored
                // mapping.
                if (kategoriidbinbir != "-1") db.insert_values("kategoriidbinbir", kategoriidbinbir);
                if (kategoriidys != "-1") db.insert_values("kategoriidys", kategoriidys);
                if (kategoriidgy != "-1") db.insert_values("kategoriidgy", kategoriidgy);
                db.insert_values("guncellebinbir", "Y");

                query = db.sql_insert("tbl_urunkategori");

                // The new category's image and the multipliers added before this first save (stored
                // with a null kategoriid) take the id this insert made.
                if (Convert.ToBoolean(db.sql_query(query)))
                {
                    // The new id is read right after the insert succeeds. It is needed both to
                    // store the image against the new row and to move unowned multipliers onto it.
                    string yenikategoriid = db.sql_lastid().ToString();
                    if (openFileDialog_kategoriresim.FileName != "") kategoriresim_kaydet(yenikategoriid);
                    sorgu.Veri_Guncelle("tbl_urunkategoricarpan", "kategoriid is null", "kategoriid", yenikategoriid);
                }

                db.Close();
            }
            else
            {
                db.db_connect(sorgu.sunucu_ip());
                db.update_values("kategorisira", kategorisira);
                db.update_values("kategoriad", kategoriad);
                db.update_values("paketucret", paketucret);
                db.update_values("kategoriaciklama", kategoriaciklama);
                db.update_values("kategoridetay", kategoridetay);
                db.update_values("guncelle", "Y");

                if (kategoriidbinbir != "-1") db.update_values("kategoriidbinbir", kategoriidbinbir);
                if (kategoriidys != "-1") db.update_values("kategoriidys", kategoriidys);
                if (kategoriidgy != "-1") db.update_values("kategoriidgy", kategoriidgy);
                db.update_values("guncellebinbir", "Y");

                // The update targets only the edited id, escaped before it goes into the WHERE
                // text.
                query = db.sql_update("tbl_urunkategori", "kategoriid = '" + MySqlHelper.EscapeString(kategoriid) + "'");

                // The image upload and the short-lived success notice happen only when sql_query's
                // result converts to exactly 1.
                if (Convert.ToInt32(db.sql_query(query)) == 1)
                {
                    if (openFileDialog_kategoriresim.FileName != "") kategoriresim_kaydet(kategoriid);
                    AutoClosingMessageBox.Show("Kategori Başarıyla Güncellendi", "Uyarı", 500, MessageBoxButtons.OK, MessageBoxIcon.Information, DialogResult.None);
                }

                db.Close();

                // Only edits of an existing category write back the multiplier grid. This stores
                // each row's order and clears its "new" flag.
                kategoricarpan_kaydet();
            }
        }

        /// <summary>
        /// Writes back, for every grid row, the order typed into the Sıra cell and sets
        /// kategoricarpanyeni to "N". Rows are matched by the hidden kategoricarpanid column, so
        /// that column must stay in kategoricarpan_listele's select.
        /// </summary>
        void kategoricarpan_kaydet()
        {
            for (int j = 0; j < dataGridView_kategoricarpan.RowCount; j++)
            {
                string kategoricarpanid = dataGridView_kategoricarpan.Rows[j].Cells["kategoricarpanid"].Value.ToString();
                string kategoricarpantip = dataGridView_kategoricarpan.Rows[j].Cells["kategoricarpantip"].Value.ToString();
                string kategoricarpanad = dataGridView_kategoricarpan.Rows[j].Cells["kategoricarpanad"].Value.ToString();
                string kategoricarpansira = dataGridView_kategoricarpan.Rows[j].Cells["kategoricarpansira"].Value.ToString();

                // Two separate single-column updates per row: one stores the order and one clears
                // the "new" flag.
                sorgu.Veri_Guncelle("tbl_urunkategoricarpan", "kategoricarpanid = '" + MySqlHelper.EscapeString(kategoricarpanid) + "'", "kategoricarpansira", kategoricarpansira);
                sorgu.Veri_Guncelle("tbl_urunkategoricarpan", "kategoricarpanid = '" + MySqlHelper.EscapeString(kategoricarpanid) + "'", "kategoricarpanyeni", "N");
            }
        }

        /// <summary>
        /// Stores the preview image as the category's blob with a parameterized UPDATE on its own
        /// connection, separate from the db calls elsewhere.
        /// </summary>
        void kategoriresim_kaydet(string kategoriid)
        {
            MySqlConnection conn = new MySqlConnection(Mysql.baglan);
            conn.Open();

            MySqlCommand comm = new MySqlCommand("UPDATE tbl_urunkategori SET kategoriresim = @image WHERE kategoriid = @kategoriid", conn);

            // GetEncoder returns the codec whose FormatID matches JPEG, and the quality parameter
            // 30 makes this first encode strongly compressed.
            ImageCodecInfo jpgEncoder = GetEncoder(ImageFormat.Jpeg);

            System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;

            EncoderParameters myEncoderParameters = new EncoderParameters(1);

            EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 30L);
            myEncoderParameters.Param[0] = myEncoderParameter;

            MemoryStream stream = new MemoryStream();
            // The preview is swapped for the decoded quality-30 copy. imageToByteArray then
            // re-encodes that copy with the default JPEG settings, and those bytes are what get
            // stored.
            pictureBox_kategoriresim.Image.Save(stream, jpgEncoder, myEncoderParameters);
            pictureBox_kategoriresim.Image = Image.FromStream(stream);

            Image img = pictureBox_kategoriresim.Image;
            comm.Parameters.Add("@image", MySqlDbType.Blob).Value = imageToByteArray(img);
            comm.Parameters.AddWithValue("@kategoriid", kategoriid);
            comm.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Saves the category, then rebuilds the list so new names, orders and icons appear.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // A name is required. The image check only fails if the picture box is empty, since
            // resets put the default resource image back in it.
            if (textBox_kategoriad.Text == "")
                MessageBox.Show("Lütfen Kategori Adını Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (pictureBox_kategoriresim.Image == null)
                MessageBox.Show("Lütfen Kategori Resmi Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // Passes the current field, so "" inserts a new category and a selected id updates
                // it.
                kategori_kaydet(kategoriid);
                kategori_listele();
                // The printer categories for "CyvaTra" are rebuilt after each category save.
                CodeSorgu.YazıcıKategori_Olustur("CyvaTra");
            }
        }

        /// <summary>
        /// One handler serves three kinds of item: "ekle" clears the inputs for a new category,
        /// "sil" deletes the selected one after confirmation, and any other item is loaded for
        /// editing by its id.
        /// </summary>
        private void listView_kategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_kategori.SelectedItems.Count != 0)
            {
                string name = listView_kategori.SelectedItems[0].Name;
                string text = listView_kategori.SelectedItems[0].Text;

                if (name == "ekle")
                {
                    kategori_sifirla();
                }
                else if (name == "sil")
                {
                    // isil is 0 only after a real category was clicked, so "sil" without a prior
                    // pick does nothing.
                    if (isil == 0)
                    {
                        DialogResult dialog = MessageBox.Show(kategoriidtext + " Kategorisini Silmek İstediğinize Emin Misinisiz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (dialog == DialogResult.OK)
                        {
                            // The deletion itself happens in sorgu.urunkategori_sil. The reset
                            // afterwards also reloads every list, so the removed category
                            // disappears from them.
                            sorgu.urunkategori_sil(kategoriid);
                            kategori_sifirla();
                        }
                    }
                }
                else
                {
                    // Resetting first clears the checks and the image state. The id, caption and
                    // isil set after it would otherwise be wiped by the reset.
                    kategori_sifirla();
                    isil = 0;
                    kategoriid = name;
                    kategoriidtext = text;
                    secilikategori_doldur(kategoriid);
                    button_kaydet.Text = "DÜZENLE";
                }
            }
        }

        /// <summary>
        /// Puts the category tab back into "new category" state and refreshes the category list,
        /// the product category list and the product category combo.
        /// </summary>
        void kategori_sifirla()
        {
            kategoriid = string.Empty;
            kategoriidtext = string.Empty;

            // The product tab's category view and combo are refreshed here as well, so a category
            // change is visible there without reopening the tab.
            kategori_listele();
            urunkategori_listele();
            urunkategori_doldur();

            textBox_kategorisira.Clear();
            textBox_kategoriad.Clear();
            textBox_kategoriaciklama.Clear();
            textBox_paketucret.Text = "0";

            pictureBox_kategoriresim.Image = Properties.Resources.resim;
            // Clearing the dialog's file name makes the save path skip the image upload until a
            // new file is picked.
            openFileDialog_kategoriresim.FileName = null;

            for (int i = 0; i < checkedListBox_kategoridetay.Items.Count; i++)
            {
                checkedListBox_kategoridetay.SetItemChecked(i, false);
            }

            button_kaydet.Text = "KAYDET";

            // Blocks the "sil" item until another category is selected.
            isil = 1;
            
            // kategoriid is "" at this point, so the grid lists the multipliers not yet tied to a
            // category, which the next insert will claim.
            kategoricarpan_listele(kategoriid);
            // Each integration combo returns to its first entry.
            comboBox_KategoriID_BinBir.SelectedIndex = 0;
            comboBox_KategoriID_YS.SelectedIndex = 0;
            comboBox_KategoriID_GY.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads one category into the inputs. The integration combos are reloaded first so that
        /// the stored ids can be found when they are assigned to SelectedValue.
        /// </summary>
        void secilikategori_doldur(string kategoriid)
        {
            CodeDB.DB_ComboBox(comboBox_KategoriID_BinBir, "select * from tbl_entegrasyonkategori where entegrasyontur = '1001Sipariş' group by categoryid", "categoryid", "categoryname", "Kategori Seçiniz");
            CodeDB.DB_ComboBox(comboBox_KategoriID_YS, "select * from tbl_entegrasyonkategori where entegrasyontur = 'YemekSepeti' and categoryid is not null group by categoryid", "categoryid", "categoryname", "Kategori Seçiniz");
            CodeDB.DB_ComboBox(comboBox_KategoriID_GY, "select * from tbl_entegrasyonkategori where entegrasyontur = 'GetirYemek' group by categoryid", "categoryid", "categoryname", "Kategori Seçiniz");
            db.db_connect(sorgu.sunucu_ip());
            string select_kategori = "select * from tbl_urunkategori where kategoriid = '" + MySqlHelper.EscapeString(kategoriid) + "'";
            MySqlDataReader sqlread_kategori = db.sql_query_select(select_kategori);
            if (sqlread_kategori.Read())
            {
                textBox_kategorisira.Text = sqlread_kategori["kategorisira"].ToString();
                textBox_kategoriad.Text = sqlread_kategori["kategoriad"].ToString();
                textBox_paketucret.Text = sqlread_kategori["paketucret"].ToString();
                textBox_kategoriaciklama.Text = sqlread_kategori["kategoriaciklama"].ToString();

                // A mapping is assigned only when the stored value is non-empty, so unmapped
                // categories keep the combo's first entry.
                if (CaltaNix.CodeÖzellik.Yazı(sqlread_kategori["kategoriidbinbir"], false) != "") comboBox_KategoriID_BinBir.SelectedValue = CaltaNix.CodeÖzellik.Yazı(sqlread_kategori["kategoriidbinbir"], false);
                if (CaltaNix.CodeÖzellik.Yazı(sqlread_kategori["kategoriidys"], false) != "") comboBox_KategoriID_YS.SelectedValue = CaltaNix.CodeÖzellik.Yazı(sqlread_kategori["kategoriidys"], false);
                if (CaltaNix.CodeÖzellik.Yazı(sqlread_kategori["kategoriidgy"], false) != "") comboBox_KategoriID_GY.SelectedValue = CaltaNix.CodeÖzellik.Yazı(sqlread_kategori["kategoriidgy"], false);

                kategoricarpan_listele(kategoriid);

                // A NULL blob gives "" and falls back to the default image.
                if (sqlread_kategori["kategoriresim"].ToString() != "")
                {
                    byte[] bytes = (byte[])sqlread_kategori["kategoriresim"];
                    MemoryStream imagestream = new MemoryStream(bytes);

                    pictureBox_kategoriresim.Image = Image.FromStream(imagestream);
                }
                else
                {
                    pictureBox_kategoriresim.Image = Properties.Resources.resim;
                }


                // Stored notes are a comma list such as ",3,5,". RemoveEmptyEntries drops the
                // blanks from the outer commas, giving "3" and "5".
                string kat_det_snc = sqlread_kategori["kategoridetay"].ToString();
                string[] txtkatdetay = kat_det_snc.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string item in txtkatdetay)
                {
                    // Each id is turned into its note text, and that text is looked up by exact
                    // match to get the checklist index to check.
                    checkedListBox_kategoridetay.SetItemCheckState(checkedListBox_kategoridetay.FindStringExact(sorgu.urundetay_bul(item)), CheckState.Checked);
                }
            }
            sqlread_kategori.Close();
            db.Close();
        }

        /// <summary>
        /// Only digits and control keys such as Backspace pass, so the order box takes whole
        /// numbers; "12" is kept, "1.5" loses the dot.
        /// </summary>
        private void textBox_kategorisira_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Letters, control keys and separator characters such as space pass. The designer also
        /// wires this handler to the description box. In "Kola 2" the "2" is rejected.
        /// </summary>
        private void textBox_kategoriad_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsSeparator(e.KeyChar);

        }

        /// <summary>
        /// Enter adds or revives the typed multiplier for the current category, then reloads the
        /// grid and clears the box. A type must be picked first, or nothing is written.
        /// </summary>
        private void textBox_kategoricarpanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (comboBox_kategoricarpantur.SelectedIndex == -1)
                    MessageBox.Show("Lütfen Çarpan Tipi Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                    kategoricarpan_kaydet(kategoriid);
                    kategoricarpan_listele(kategoriid);
                    textBox_kategoricarpanad.Text = "";
                }
            }
        }

        /// <summary>
        /// Adds a multiplier by name to the category, or revives the one with that name. With
        /// kategoriid "" the inserted row has a NULL kategoriid, so it waits for the category's
        /// first save.
        /// </summary>
        void kategoricarpan_kaydet(string kategoriid)
        {
            string kategoricarpanad = MySqlHelper.EscapeString(textBox_kategoricarpanad.Text), kategoricarpantip = MySqlHelper.EscapeString(comboBox_kategoricarpantur.SelectedItem.ToString());
            string kategoriidsql = MySqlHelper.EscapeString(kategoriid);
            // The lookup matches on name and category. A returned "false" is treated as no
            // existing row.
            string kategoricarpanid = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategoricarpanid from tbl_urunkategoricarpan where kategoricarpanad = '" + kategoricarpanad + "' and kategoriid = '" + kategoriidsql + "'"), false);
            if (kategoricarpanid == "false")
            {
                // New rows start with kategoricarpanyeni "Y". kategoricarpan_kaydet() flips that
                // to "N" when the category is saved.
                CodeDB.Veritabanı("insert into tbl_urunkategoricarpan (kategoriid,kategoricarpantip,kategoricarpanad,kategoricarpanyeni) value (" + (kategoriid == "" ? "null" : "'" + kategoriidsql + "'") + ",'" + kategoricarpantip + "', '" + kategoricarpanad + "','Y')");
            }
            else
            {
                // A name that already exists gets the new type and has its delete flag cleared.
                // The products' prices under it are also un-deleted, so old prices reappear.
                CodeDB.Veritabanı("update tbl_urunkategoricarpan set kategoricarpantip = '" + kategoricarpantip + "',kategoricarpansil = 'N' where kategoricarpanid = '" + MySqlHelper.EscapeString(kategoricarpanid) + "'");
                CodeDB.Veritabanı("update tbl_uruncarpan set carpansil = 'N' where kategoricarpanid = '" + MySqlHelper.EscapeString(kategoricarpanid) + "'");
            }
        }

        /// <summary>
        /// Fills the category multiplier grid. The parameter is reused to hold the WHERE fragment:
        /// "" becomes "kategoriid is null", an id becomes an equality test.
        /// </summary>
        void kategoricarpan_listele(string kategoriid)
        {
            if (kategoriid == "")
                kategoriid = " where kategoriid is null";
            else
                kategoriid = " where kategoriid = '" + MySqlHelper.EscapeString(kategoriid) + "'";

            db.db_connect(sorgu.sunucu_ip());
            // Only rows with kategoricarpansil = 'N' are shown. Null orders sort last, as in the
            // category list.
            string select_kategoricarpan = "select kategoricarpanid,kategoricarpantip,kategoricarpanad,kategoricarpansira from tbl_urunkategoricarpan " + kategoriid + " and kategoricarpansil = 'N' order by ISNULL(kategoricarpansira), kategoricarpansira ASC";
            db.sql_adapter_datagridview(select_kategoricarpan, dataGridView_kategoricarpan);
            // The id column stays in the grid but hidden, because kategoricarpan_kaydet() and the
            // remove button read it from each row.
            dataGridView_kategoricarpan.Columns["kategoricarpanid"].Visible = false;
            dataGridView_kategoricarpan.Columns["kategoricarpantip"].HeaderText = "Tip";
            dataGridView_kategoricarpan.Columns["kategoricarpantip"].Width = 60;
            dataGridView_kategoricarpan.Columns["kategoricarpanad"].HeaderText = "Ad";
            dataGridView_kategoricarpan.Columns["kategoricarpanad"].Width = 110;
            dataGridView_kategoricarpan.Columns["kategoricarpansira"].HeaderText = "Sıra";
            dataGridView_kategoricarpan.Columns["kategoricarpansira"].Width = 36;
            db.Close();
        }

        /// <summary>
        /// Builds the product tab's category strip. Each item is named by kategoriid, which
        /// listView_urunkategori_SelectedIndexChanged reads to filter products.
        /// </summary>
        void urunkategori_listele()
        {
            string kategoriid = string.Empty, kategoriad = string.Empty;
            object kategoriresim;

            string altkategorisim = "resim";

            ImageList imagelist_kategori = new ImageList();
            imagelist_kategori.ColorDepth = ColorDepth.Depth32Bit;
            imagelist_kategori.ImageSize = sorgu.Simge_Boyut("kategori");

            listView_urunkategori.Font = sorgu.Yazı_Boyut("kategori");

            // Only the default image is added up front. This strip has no "ekle" or "sil" command
            // items.
            imagelist_kategori.Images.Add(altkategorisim, Properties.Resources.resim);

            listView_urunkategori.SmallImageList = imagelist_kategori;
            listView_urunkategori.LargeImageList = imagelist_kategori;

            listView_urunkategori.Items.Clear();

            db.db_connect(sorgu.sunucu_ip());
            string select_kategori = "select * from tbl_urunkategori where kategorigoster = 'Y' order by ISNULL(kategorisira), kategorisira, kategoriid ASC";
            MySqlDataReader sqlread_kategori = db.sql_query_select(select_kategori);
            while (sqlread_kategori.Read())
            {
                kategoriid = sqlread_kategori["kategoriid"].ToString();
                kategoriad = sqlread_kategori["kategoriad"].ToString();
                kategoriresim = sqlread_kategori["kategoriresim"];

                if (kategoriresim.ToString() != "")
                {
                    altkategorisim = kategoriid;

                    byte[] bytes = (byte[])kategoriresim;
                    MemoryStream imagestream = new MemoryStream(bytes);
                    imagelist_kategori.Images.Add(altkategorisim, Image.FromStream(imagestream));
                }
                // The caption is just the name, without the order number the category tab shows.
                listView_urunkategori.Items.Add(kategoriid, kategoriad, altkategorisim);
            }
            sqlread_kategori.Close();

            db.Close();
        }

        /// <summary>
        /// Binds the product category combo to the visible categories. ValueMember kategoriid is
        /// what urun_kaydet stores as urunkategoriid.
        /// </summary>
        void urunkategori_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string select_urunkategori = "select * from tbl_urunkategori where kategorigoster = 'Y'";
            db.sql_adapter_combobox(select_urunkategori, comboBox_urunkategoriid);
            comboBox_urunkategoriid.ValueMember = "kategoriid";
            comboBox_urunkategoriid.DisplayMember = "kategoriad";
            db.Close();
            // The first loaded category becomes the current product category. With no visible
            // categories, SelectedValue is null and the id is empty.
            urunkategoriid = Convert.ToString(comboBox_urunkategoriid.SelectedValue);
        }

        /// <summary>
        /// Toggles the clicked note in the comma-wrapped urundetay field. Starting from "",
        /// clicking id 3 gives ",3,", then 5 gives ",3,5,", then 3 again gives ",5,".
        /// </summary>
        private void checkedListBox_urundetay_Click(object sender, EventArgs e)
        {
            if (checkedListBox_urundetay.SelectedIndex != -1)
            {
                string urundetayid = checkedListBox_urundetay.SelectedValue.ToString();

                // yer 0 and yer above 0 both remove the id, leaving one comma in its place; -1
                // means it is absent and is appended.
                int yer = urundetay.IndexOf("," + urundetayid + ",");
                if (yer == 0)
                {
                    urundetay = urundetay.Replace("," + urundetayid + ",", ",");
                }
                else if (yer > 0)
                {
                    urundetay = urundetay.Replace("," + urundetayid + ",", ",");
                }
                else if (yer == -1)
                {
                    if (urundetay == "")
                        urundetay = urundetay + "," + urundetayid + ",";
                    else
                        urundetay = urundetay + urundetayid + ",";
                }

                // Removing the last id leaves ",", e.g. ",5," minus 5, which is reset to "" so the
                // next add starts the list again with a leading comma.
                if (urundetay.Length == 1)
                    urundetay = string.Empty;
            }
        }

        /// <summary>
        /// Product counterpart of kategoriresim_kaydet: the same quality-30 encode and re-encode,
        /// then a parameterized UPDATE of tbl_urun's blob for the given id.
        /// </summary>
        void urunresim_kaydet(string urunid)
        {
            MySqlConnection conn = new MySqlConnection(Mysql.baglan);
            conn.Open();

            MySqlCommand comm = new MySqlCommand("UPDATE tbl_urun SET urunresim = @image WHERE urunid = @urunid", conn);

            ImageCodecInfo jpgEncoder = GetEncoder(ImageFormat.Jpeg);

            System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;

            EncoderParameters myEncoderParameters = new EncoderParameters(1);

            EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 30L);
            myEncoderParameters.Param[0] = myEncoderParameter;

            MemoryStream stream = new MemoryStream();
            pictureBox_urunresim.Image.Save(stream, jpgEncoder, myEncoderParameters);
            pictureBox_urunresim.Image = Image.FromStream(stream);

            Image img = pictureBox_urunresim.Image;
            comm.Parameters.Add("@image", MySqlDbType.Blob).Value = imageToByteArray(img);
            comm.Parameters.AddWithValue("@urunid", urunid);
            comm.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Searches the installed decoders for one whose FormatID equals the format's Guid. It
        /// returns null when none matches.
        /// </summary>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        /// <summary>
        /// Draws an image into a new width×height bitmap with high-quality interpolation and
        /// smoothing, keeping the source's DPI.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            Rectangle destRect = new Rectangle(0, 0, width, height);
            Bitmap destImage = new Bitmap(width, height);

            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    // TileFlipXY mirrors the edge pixels during sampling, so the borders of the
                    // scaled image do not pick up a faint frame.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }

        /// <summary>
        /// Encodes with the default JPEG settings and returns the stream's bytes, which the image
        /// save methods bind as the blob parameter.
        /// </summary>
        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }

        private void pictureBox_urunresim_Click(object sender, EventArgs e)
        {
            openFileDialog_urunresim.ShowDialog();
        }

        /// <summary>
        /// Same as the category handler: the chosen file is scaled to 500×370 and shown as the
        /// product preview.
        /// </summary>
        private void openFileDialog_urunresim_FileOk(object sender, CancelEventArgs e)
        {
            Bitmap b = new Bitmap(openFileDialog_urunresim.FileName);
            Bitmap ResizeImg = new Bitmap((Image)b, size);

            pictureBox_urunresim.Image = ResizeImg;
        }

        /// <summary>
        /// Fills the product note checklist from the same tbl_urundetay rows the category checklist
        /// uses, so note ids mean the same in both.
        /// </summary>
        void urundetay_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string select_kategoridetay = "select * from tbl_urundetay";
            db.sql_adapter_listbox(select_kategoridetay, checkedListBox_urundetay);
            checkedListBox_urundetay.ValueMember = "urundetayid";
            checkedListBox_urundetay.DisplayMember = "urundetay";
            db.Close();
        }

        /// <summary>
        /// A name and a price are required. The image check only fails for an empty picture box,
        /// since resets load the default image.
        /// </summary>
        private void button_urunkaydet_Click(object sender, EventArgs e)
        {
            if (textBox_urunad.Text == "")
                MessageBox.Show("Lütfen Ürün Adını Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (pictureBox_urunresim.Image == null)
                MessageBox.Show("Lütfen Ürün Resmi Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (textBox_urunfiyat.Text == "")
                MessageBox.Show("Lütfen Ürün Fiyatı Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // Saves with the current urunid ("" inserts), then lists the products of the
                // category the combo last pointed at.
                urun_kaydet(urunid);
                urun_listele(urunkategoriid);
            }
        }

        /// <summary>
        /// Collects the product inputs and inserts or updates tbl_urun. After a successful write it
        /// attaches pending sub-products and links, stores the image, and writes back sub-product
        /// prices, linked quantities and multiplier prices.
        /// </summary>
        void urun_kaydet(string urunid)
        {
            string query = string.Empty, kategoriid = string.Empty, urunsira = string.Empty, urunad = string.Empty, urunfiyat = string.Empty, urunweb = "Y", urunsiparis = "Y", favori = "Y";
            string urunaciklama = string.Empty, urundetay = string.Empty, sonurundetay = string.Empty;
            string urunuzunaciklama = string.Empty;
            string urunbarkod = string.Empty, kampanyaadet = string.Empty, urunindirim = string.Empty, urunidbinbir = string.Empty, urunidys = string.Empty, urunidgy = string.Empty;

            db.db_connect(sorgu.sunucu_ip());

            // The combo must have a selected category; its value becomes the product's
            // urunkategoriid.
            kategoriid = comboBox_urunkategoriid.SelectedValue.ToString();
            urunsira = textBox_urunsira.Text;
            urunad = textBox_urunad.Text;
            urunfiyat = textBox_urunfiyat.Text.Replace(",", ".");
            // If the checked notes equal the category's notes, an empty string is stored.
            // seciliurun_doldur treats an empty value as "use the category's notes", so such
            // products keep following later category changes.
            sonurundetay = sorgu.kategoridetay_bul(kategoriid);
            urundetay = sorgu.Detay_Bul(checkedListBox_urundetay, "urundetayid");
            if (urundetay == sonurundetay) urundetay = string.Empty;
            urunaciklama = textBox_urunaciklama.Text;
            urunuzunaciklama = textBox_urunuzunaciklama.Text;
            urunbarkod = textBox_urunbarkod.Text;
            kampanyaadet = textBox_kampanyaadet.Text;
            urunindirim = textBox_indirimtutar.Text.Replace(",", ".");
            urunidbinbir = CaltaNix.CodeÖzellik.Value(comboBox_UrunID_BinBir);
            urunidys = CaltaNix.CodeÖzellik.Value(comboBox_UrunID_YS);
            urunidgy = CaltaNix.CodeÖzellik.Value(comboBox_UrunID_GY);
            // An empty campaign amount is stored as "0". The discount only has its comma turned
            // into a dot.
            if (kampanyaadet == "") kampanyaadet = "0";

            // An empty urunid means insert. The insert leaves out urunweb, urunsiparis and favori.
            if (urunid == "")
            {
                db.insert_values("urunkategoriid", kategoriid);
                db.insert_values("urunsira", urunsira);
                db.insert_values("urunad", urunad);
                db.insert_values("urunfiyat", urunfiyat);
                db.insert_values("urundetay", urundetay);
                db.insert_values("urunaciklama", urunaciklama);
                db.insert_values("urunuzunaciklama", urunuzunaciklama);
                db.insert_values("urunbarkod", urunbarkod);
                db.insert_values("kampanyaadet", kampanyaadet);
                db.insert_values("urunindirim", urunindirim);
                // As for categories, "-1" from an integration combo leaves that mapping column
                // out.
                if (urunidbinbir != "-1") db.insert_values("urunidbinbir", urunidbinbir);
                if (urunidys != "-1") db.insert_values("urunidys", urunidys);
                if (urunidgy != "-1") db.insert_values("urunidgy", urunidgy);
                db.insert_values("guncelle", "Y");
                db.insert_values("guncellebinbir", "Y");
                query = db.sql_insert("tbl_urun");
            }
            else
            {
                db.update_values("urunkategoriid", kategoriid);
                db.update_values("urunsira", urunsira);
                db.update_values("urunad", urunad);
                db.update_values("urunfiyat", urunfiyat);
                db.update_values("urundetay", urundetay);
                db.update_values("urunaciklama", urunaciklama);
                db.update_values("urunuzunaciklama", urunuzunaciklama);
                db.update_values("urunbarkod", urunbarkod);
                db.update_values("kampanyaadet", kampanyaadet);
                // Saving an existing product sets urunweb, urunsiparis and favori to "Y", so a
                // product turned off on the show/hide tab is switched back on by an edit saved
                // here.
                db.update_values("urunweb", urunweb);
                db.update_values("urunsiparis", urunsiparis);
                db.update_values("favori", favori);
                db.update_values("urunindirim", urunindirim);
                if (urunidbinbir != "-1") db.update_values("urunidbinbir", urunidbinbir);
                if (urunidys != "-1") db.update_values("urunidys", urunidys);
                if (urunidgy != "-1") db.update_values("urunidgy", urunidgy);
                db.update_values("guncelle", "Y");
                db.update_values("guncellebinbir", "Y");
                query = db.sql_update("tbl_urun", "urunid = '" + MySqlHelper.EscapeString(urunid) + "'");
            }

            if (Convert.ToBoolean(db.sql_query(query)))
            {
                // A non-zero last insert id replaces the local id. The attach, image and price
                // steps below then use the new product's id, or the edited one after an update.
                if (db.sql_lastid() != 0) urunid = db.sql_lastid().ToString();
                // Sub-products and links picked before a new product was first saved (stored with a null
                // urunid) are attached to it.
                sorgu.urunalt_duzelt(urunid);
                sorgu.urunbagla_duzelt(urunid);
                // The upload runs only if a file was picked since the last reset, because
                // urun_sifirla clears FileName.
                if (openFileDialog_urunresim.FileName != "") urunresim_kaydet(urunid);
                // Grid edits to sub-product prices and linked quantities are stored only through
                // this save, not when the cells are edited.
                urunaltfiyat_kaydet();
                urunbaglaadet_kaydet();
                // Multiplier prices need both the category and the final product id.
                carpanfiyat_kaydet(kategoriid, urunid);
            }

            db.Close();
        }

        /// <summary>
        /// Rebuilds the product icon view, optionally for one category, with "ekle" and "sil"
        /// command items like the category view.
        /// </summary>
        void urun_listele(string urunkategoriid)
        {
            string urunid = string.Empty, urunad = string.Empty, urunsira = string.Empty;
            object urunresim;

            string altkategorisim = "resim";

            ImageList ımageList_urun = new ImageList();
            ımageList_urun.ColorDepth = ColorDepth.Depth32Bit;
            ımageList_urun.ImageSize = sorgu.Simge_Boyut("urun");

            listView_urun.Font = sorgu.Yazı_Boyut("urun");

            ımageList_urun.Images.Add("ekle", Properties.Resources.ekle);
            ımageList_urun.Images.Add("sil", Properties.Resources.sil);
            ımageList_urun.Images.Add(altkategorisim, Properties.Resources.resim);

            listView_urun.SmallImageList = ımageList_urun;
            listView_urun.LargeImageList = ımageList_urun;

            listView_urun.Items.Clear();
            listView_urun.Items.Add("ekle", "YENİ ÜRÜN", "ekle");
            listView_urun.Items.Add("sil", "ÜRÜN SİL", "sil");

            db.db_connect(sorgu.sunucu_ip());
            // The left join brings the category columns along; only products with urungoster = 'Y'
            // are listed.
            string select_urun = "select * from tbl_urun left join tbl_urunkategori on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid where urungoster = 'Y'";
            // "" lists every visible product. An id adds a category filter, e.g. "5" lists only
            // rows with urunkategoriid '5'.
            if (urunkategoriid != "") select_urun += " and urunkategoriid = '" + MySqlHelper.EscapeString(urunkategoriid) + "'";
            // Null orders sort last, then by order, then by id.
            select_urun += " order by ISNULL(urunsira), urunsira, urunid ASC";
            MySqlDataReader sqlread_urun = db.sql_query_select(select_urun);
            while (sqlread_urun.Read())
            {
                urunid = sqlread_urun["urunid"].ToString();
                urunad = sqlread_urun["urunad"].ToString();
                urunsira = sqlread_urun["urunsira"].ToString();
                urunresim = sqlread_urun["urunresim"];

                if (urunresim.ToString() != "")
                {
                    altkategorisim = urunid;

                    byte[] bytes = (byte[])urunresim;
                    MemoryStream imagestream = new MemoryStream(bytes);
                    ımageList_urun.Images.Add(altkategorisim, Image.FromStream(imagestream));
                }
                else
                {
                    altkategorisim = "resim";
                }

                // Caption is the name with the order in brackets on a second line. The item key is
                // the urunid, which the selection handler reads back.
                listView_urun.Items.Add(urunid, urunad + "\n(" + urunsira + ")", altkategorisim);
            }
            sqlread_urun.Close();
            db.Close();
        }

        /// <summary>
        /// Loads one product into the inputs, including integration mappings, image, barcode and
        /// checked notes.
        /// </summary>
        void seciliurun_doldur(string urunid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string select_urun = "select * from tbl_urun where urunid = '" + MySqlHelper.EscapeString(urunid) + "'";
            MySqlDataReader sqlread_urun = db.sql_query_select(select_urun);
            if (sqlread_urun.Read())
            {
                // Assigning the category here can raise the combo's SelectedIndexChanged, which
                // updates urunkategoriid and checks that category's notes.
                comboBox_urunkategoriid.SelectedValue = sqlread_urun["urunkategoriid"].ToString();
                string urunkategoriidsql = MySqlHelper.EscapeString(sqlread_urun["urunkategoriid"].ToString());
                // The category's three integration ids are looked up, so each product combo lists
                // only integration products under the mapped category.
                string kategoriidbinbir = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategoriidbinbir from tbl_urunkategori where kategoriid = '" + urunkategoriidsql + "'"), false);
                string kategoriidys = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategoriidys from tbl_urunkategori where kategoriid = '" + urunkategoriidsql + "'"), false);
                string kategoriidgy = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategoriidgy from tbl_urunkategori where kategoriid = '" + urunkategoriidsql + "'"), false);

                // Reloading a combo clears its selection, which is why the stored product mappings
                // are assigned only after these three calls.
                CodeDB.DB_ComboBox(comboBox_UrunID_BinBir, "select * from tbl_entegrasyonurun where entegrasyontur = '1001Sipariş' and categoryid = '" + MySqlHelper.EscapeString(kategoriidbinbir) + "' group by productid", "productid", "productname", "Ürün Seçiniz");
                CodeDB.DB_ComboBox(comboBox_UrunID_YS, "select * from tbl_entegrasyonurun where entegrasyontur = 'YemekSepeti' and categoryid = '" + MySqlHelper.EscapeString(kategoriidys) + "' group by productid", "productid", "productname", "Ürün Seçiniz");
                CodeDB.DB_ComboBox(comboBox_UrunID_GY, "select * from tbl_entegrasyonurun where entegrasyontur = 'GetirYemek' and categoryid = '" + MySqlHelper.EscapeString(kategoriidgy) + "' group by productid", "productid", "productname", "Ürün Seçiniz");

                textBox_urunsira.Text = sqlread_urun["urunsira"].ToString();
                textBox_urunad.Text = sqlread_urun["urunad"].ToString();
                // Prices are shown with a dot, matching the comma-to-dot rewrite applied when
                // saving.
                textBox_urunfiyat.Text = sqlread_urun["urunfiyat"].ToString().Replace(",", ".");
                textBox_urunaciklama.Text = sqlread_urun["urunaciklama"].ToString();
                textBox_urunuzunaciklama.Text = sqlread_urun["urunuzunaciklama"].ToString();
                textBox_kampanyaadet.Text = sqlread_urun["kampanyaadet"].ToString();
                textBox_indirimtutar.Text = sqlread_urun["urunindirim"].ToString().Replace(",", ".");
                if (CaltaNix.CodeÖzellik.Yazı(sqlread_urun["urunidbinbir"], false) != "") comboBox_UrunID_BinBir.SelectedValue = CaltaNix.CodeÖzellik.Yazı(sqlread_urun["urunidbinbir"], false);
                if (CaltaNix.CodeÖzellik.Yazı(sqlread_urun["urunidys"], false) != "") comboBox_UrunID_YS.SelectedValue = CaltaNix.CodeÖzellik.Yazı(sqlread_urun["urunidys"], false);
                if (CaltaNix.CodeÖzellik.Yazı(sqlread_urun["urunidgy"], false) != "") comboBox_UrunID_GY.SelectedValue = CaltaNix.CodeÖzellik.Yazı(sqlread_urun["urunidgy"], false);

                if (sqlread_urun["urunresim"].ToString() != "")
                {
                    byte[] bytes = (byte[])sqlread_urun["urunresim"];
                    MemoryStream imagestream = new MemoryStream(bytes);

                    pictureBox_urunresim.Image = Image.FromStream(imagestream);
                }
                else
                {
                    pictureBox_urunresim.Image = Properties.Resources.resim;
                }
                textBox_urunbarkod.Text = sqlread_urun["urunbarkod"].ToString();

                // An empty stored note list falls back to the category's list, the counterpart of
                // the rule in urun_kaydet.
                if (sqlread_urun["urundetay"].ToString() == "") urundetay = sorgu.kategoridetay_bul(sorgu.urunkategoriid_bul(urunid));
                else urundetay = sqlread_urun["urundetay"].ToString();

                // Same splitting as for categories: ",2,7," checks the items whose texts match ids
                // 2 and 7.
                string[] txtkatdetay = urundetay.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in txtkatdetay)
                {
                    checkedListBox_urundetay.SetItemCheckState(checkedListBox_urundetay.FindStringExact(sorgu.urundetay_bul(item)), CheckState.Checked);
                }
            }
            sqlread_urun.Close();
            db.Close();
        }

        /// <summary>
        /// Handles clicks on the product list in three ways: adding a sub-product, adding a linked
        /// product, or normal edit, new and delete handling.
        /// </summary>
        private void listView_urun_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_urun.SelectedItems.Count != 0)
            {
                // The combo's current category is read before anything else, so it must hold a
                // value for any click here.
                string kategoriid = comboBox_urunkategoriid.SelectedValue.ToString();

                // In sub-product mode the clicked item's Name, a urunid, becomes a sub-product of
                // the current product. The grid is then reloaded for that product, or for the
                // unowned rows when the product is new.
                if (alturunislem)
                {
                    string alturunid = listView_urun.SelectedItems[0].Name;
                    alturun_kaydet(alturunid);
                    alturun_listele(urunid);
                }
                else if (baglaurunislem)
                {
                    // Linked-product mode works the same way against tbl_urunbagla.
                    string baglaurunid = listView_urun.SelectedItems[0].Name;
                    baglaurun_kaydet(baglaurunid);
                    baglaurun_listele(urunid);
                }
                else if (!alturunislem)
                {
                    // Normal mode: "ekle" resets for a new product in the current category, "sil"
                    // deletes the current product after confirmation, and any other item opens
                    // that product.
                    string name = listView_urun.SelectedItems[0].Name;

                    if (name == "ekle")
                    {
                        urun_sifirla(kategoriid);
                    }
                    else if (name == "sil")
                    {
                        // isil is 0 only after a product was opened, so the delete needs a prior
                        // pick.
                        if (isil == 0)
                        {
                            DialogResult dialog = MessageBox.Show(uruntext + " Ürününü Silmek İstediğinize Emin Misinisiz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (dialog == DialogResult.OK)
                            {
                                sorgu.urun_sil(urunid);
                                urun_sifirla(kategoriid);
                                urun_listele(kategoriid);
                            }
                        }
                    }
                    else
                    {
                        // The reset runs before the new id and caption are set, because the reset
                        // clears them.
                        urun_sifirla(kategoriid);
                        urunid = listView_urun.SelectedItems[0].Name;
                        isil = 0;
                        uruntext = listView_urun.SelectedItems[0].Text;
                        seciliurun_doldur(urunid);
                        // Multiplier prices are loaded for the combo's category, which
                        // seciliurun_doldur has just set to the product's own category.
                        uruncarpan_doldur(kategoriid, urunid);
                        alturun_listele(urunid);
                        baglaurun_listele(urunid);
                        button_urunkaydet.Text = "DÜZENLE";
                    }
                }
            }
        }

        /// <summary>
        /// Clicking a category in the product tab either narrows the product list for picking, or
        /// switches the category being edited.
        /// </summary>
        private void listView_urunkategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_urunkategori.SelectedItems.Count != 0)
            {
                if (alturunislem || baglaurunislem)
                {
                    // While a pick mode is on, only the product list changes. The current product,
                    // category and inputs stay, so a sub-product or linked product can come from
                    // any category.
                    urun_listele(listView_urunkategori.SelectedItems[0].Name.ToString());
                }
                else if (!alturunislem)
                {
                    // Outside pick mode the clicked category becomes urunkategoriid, the inputs
                    // reset for a new product there, and its products are listed.
                    urunkategoriid = listView_urunkategori.SelectedItems[0].Name.ToString();
                    urun_sifirla(urunkategoriid);
                    urun_listele(urunkategoriid);
                    string urunkategoriidsql = MySqlHelper.EscapeString(urunkategoriid);
                    // The category's mapped integration ids narrow the three product combos, the
                    // same as when a product is opened.
                    string kategoriidbinbir = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategoriidbinbir from tbl_urunkategori where kategoriid = '" + urunkategoriidsql + "'"), false);
                    string kategoriidys = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategoriidys from tbl_urunkategori where kategoriid = '" + urunkategoriidsql + "'"), false);
                    string kategoriidgy = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategoriidgy from tbl_urunkategori where kategoriid = '" + urunkategoriidsql + "'"), false);

                    CodeDB.DB_ComboBox(comboBox_UrunID_BinBir, "select * from tbl_entegrasyonurun where entegrasyontur = '1001Sipariş' and categoryid = '" + MySqlHelper.EscapeString(kategoriidbinbir) + "' group by productid", "productid", "productname", "Ürün Seçiniz");
                    CodeDB.DB_ComboBox(comboBox_UrunID_YS, "select * from tbl_entegrasyonurun where entegrasyontur = 'YemekSepeti' and categoryid = '" + MySqlHelper.EscapeString(kategoriidys) + "' group by productid", "productid", "productname", "Ürün Seçiniz");
                    CodeDB.DB_ComboBox(comboBox_UrunID_GY, "select * from tbl_entegrasyonurun where entegrasyontur = 'GetirYemek' and categoryid = '" + MySqlHelper.EscapeString(kategoriidgy) + "' group by productid", "productid", "productname", "Ürün Seçiniz");
                }
            }
        }

        /// <summary>
        /// Puts the product inputs into "new product in this category" state and reloads the
        /// dependent grids with no product selected.
        /// </summary>
        void urun_sifirla(string kategoriid)
        {
            // The category's note list is fetched before the fields are cleared.
            string object_kategoridetayid = sorgu.kategoridetay_bul(kategoriid);
            urundetay = string.Empty;
            urunid = string.Empty;
            uruntext = string.Empty;

            textBox_urunsira.Clear();
            textBox_urunfiyat.Clear();
            textBox_urunad.Clear();
            textBox_urunaciklama.Clear();
            textBox_urunuzunaciklama.Clear();
            textBox_urunbarkod.Clear();
            textBox_urunfiyat.Clear();
            textBox_indirimtutar.Clear();
            textBox_urunsira.Text = "";
            // The campaign amount starts at "0", the same value urun_kaydet stores for an empty
            // box.
            textBox_kampanyaadet.Text = "0";

            pictureBox_urunresim.Image = Properties.Resources.resim;
            openFileDialog_urunresim.FileName = null;

            urunkategoridetay_doldur(object_kategoridetayid);

            for (int i = 0; i < checkedListBox_urundetay.Items.Count; i++)
            {
                checkedListBox_urundetay.SetItemChecked(i, false);
            }

            button_urunkaydet.Text = "KAYDET";

            // "" lists the sub-products and links stored with a NULL urunid, i.e. those picked for
            // a product not yet saved.
            alturun_listele("");
            baglaurun_listele("");
            // Lists every multiplier of the category with no product prices, so a new product's
            // prices start empty.
            uruncarpan_doldur(kategoriid, "");
            isil = 1;
            
            // Setting the category here can raise the combo's SelectedIndexChanged, which checks
            // that category's notes again and sets urunkategoriid.
            comboBox_urunkategoriid.SelectedValue = kategoriid;
            comboBox_UrunID_BinBir.SelectedIndex = 0;
            comboBox_UrunID_GY.SelectedIndex = 0;
            comboBox_UrunID_YS.SelectedIndex = 0;
        }

        /// <summary>
        /// Removes the selected category multiplier after confirmation. Any exception, such as no
        /// current row in the grid, ends in the "select a multiplier" notice.
        /// </summary>
        private void button_carpankaldir_Click(object sender, EventArgs e)
        {
            try
            {
                string kategoricarpanid = dataGridView_kategoricarpan.CurrentRow.Cells["kategoricarpanid"].Value.ToString();
                string kategoricarpanad = dataGridView_kategoricarpan.CurrentRow.Cells["kategoricarpanad"].Value.ToString();

                DialogResult dialog = MessageBox.Show(kategoricarpanad + " Çarpanı Silmek İstiyor Musunuz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dialog == DialogResult.OK)
                {
                    // The product prices under this multiplier are flagged first, then the
                    // multiplier itself. Both lists filter on 'N', so both disappear from the
                    // grids.
                    sorgu.Veri_Guncelle("tbl_uruncarpan", "kategoricarpanid = '" + MySqlHelper.EscapeString(kategoricarpanid) + "'", "carpansil", "Y");
                    sorgu.Veri_Guncelle("tbl_urunkategoricarpan", "kategoricarpanid = '" + MySqlHelper.EscapeString(kategoricarpanid) + "'", "kategoricarpansil", "Y");
                    // Every product of the current category is set to guncelle = 'Y' after a
                    // multiplier is removed.
                    sorgu.Veri_Guncelle("tbl_urun", "urunkategoriid = '" + MySqlHelper.EscapeString(kategoriid) + "'", "guncelle", "Y");

                    kategoricarpan_listele(kategoriid);
                }
            }
            catch
            {
                AutoClosingMessageBox.Show("Lütfen Çarpan Seçiniz", "Uyarı", 1000, MessageBoxButtons.OK, MessageBoxIcon.Information, DialogResult.None);
            }
        }

        /// <summary>
        /// Rebuilds the product multiplier grid: one row per active multiplier of the category,
        /// each with this product's price if it has one.
        /// </summary>
        void uruncarpan_doldur(string kategoriid, string urunid)
        {
            dataGridView_uruncarpan.Columns.Clear();
            db.db_connect(sorgu.sunucu_ip());
            // The inner query groups this product's active price rows by multiplier and name and
            // keeps the highest price. The outer group by keeps one row per category multiplier,
            // so multipliers without a price appear with a NULL price.
            string select_uruncarpan = @"select * from tbl_urunkategoricarpan
            left join (select carpanid,kategoricarpanid as kcarpanid,carpanad,max(carpanfiyat) as carpanfiyat from tbl_uruncarpan where urunid = '" + MySqlHelper.EscapeString(urunid) + @"' and carpansil = 'N' group by kategoricarpanid,carpanad) tbl_uruncarpan on tbl_uruncarpan.kcarpanid = tbl_urunkategoricarpan.kategoricarpanid
            where kategoriid = '" + MySqlHelper.EscapeString(kategoriid) + @"' and kategoricarpansil = 'N' group by tbl_urunkategoricarpan.kategoricarpanid order by ISNULL(kategoricarpansira), kategoricarpansira, tbl_urunkategoricarpan.kategoricarpanid ASC";
            db.sql_adapter_datagridview(select_uruncarpan, dataGridView_uruncarpan);
            // Column names come from both tables' select *, so the hidden columns must still exist
            // in the schema. carpanfiyat_kaydet reads carpanid, kategoricarpanid,
            // kategoricarpanidweb, kategoricarpanad, kategoricarpantip and carpanfiyat from these
            // cells.
            dataGridView_uruncarpan.Columns["kategoricarpanid"].Visible = false;
            dataGridView_uruncarpan.Columns["kategoricarpanidweb"].Visible = false;
            dataGridView_uruncarpan.Columns["kategoriid"].Visible = false;
            dataGridView_uruncarpan.Columns["kcarpanid"].Visible = false;
            dataGridView_uruncarpan.Columns["kategoricarpanid"].Visible = false;
            dataGridView_uruncarpan.Columns["kategoricarpansil"].Visible = false;
            dataGridView_uruncarpan.Columns["kategoricarpansira"].Visible = false;
            dataGridView_uruncarpan.Columns["kategoricarpanyeni"].Visible = false;
            dataGridView_uruncarpan.Columns["kategoricarpantip"].HeaderText = "Tip";
            dataGridView_uruncarpan.Columns["kategoricarpantip"].Width = 60;
            dataGridView_uruncarpan.Columns["kategoricarpanad"].HeaderText = "Ad";
            dataGridView_uruncarpan.Columns["kategoricarpanad"].Width = 80;
            dataGridView_uruncarpan.Columns["carpanid"].Visible = false;
            dataGridView_uruncarpan.Columns["carpanad"].Visible = false;
            dataGridView_uruncarpan.Columns["carpanfiyat"].HeaderText = "Fiyat";
            dataGridView_uruncarpan.Columns["carpanfiyat"].Width = 57;
            db.Close();

            // After the grid is built, every tbl_uruncarpan row in the table with a NULL price is
            // flagged as deleted, not only this product's rows.
            CodeDB.Veritabanı("update tbl_uruncarpan set carpansil = 'Y' where carpanfiyat is null");
        }

        /// <summary>
        /// Switching the category re-checks that category's notes and makes it the current product
        /// category. SelectedValue must be set.
        /// </summary>
        private void comboBox_urunkategoriid_SelectedIndexChanged(object sender, EventArgs e)
        {
            urunkategoridetay_doldur(sorgu.kategoridetay_bul(comboBox_urunkategoriid.SelectedValue.ToString()));
            urunkategoriid = comboBox_urunkategoriid.SelectedValue.ToString();
        }

        /// <summary>
        /// Clears all checks, then checks each note id in the given comma list, e.g. ",1,4," checks
        /// the items whose texts match notes 1 and 4.
        /// </summary>
        void urunkategoridetay_doldur(string kategoridetay)
        {
            for (int i = 0; i < checkedListBox_urundetay.Items.Count; i++)
            {
                checkedListBox_urundetay.SetItemChecked(i, false);
            }
            string[] txtkatdetay = kategoridetay.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in txtkatdetay)
            {
                checkedListBox_urundetay.SetItemCheckState(checkedListBox_urundetay.FindStringExact(sorgu.urundetay_bul(item)), CheckState.Checked);
            }
        }

        /// <summary>
        /// Fills the sub-product grid with id, name and price. The parameter is reused to hold the
        /// WHERE fragment: "" selects rows whose urunid is NULL.
        /// </summary>
        void alturun_listele(string urunid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string select_alturun = "select urunaltid,urunad,alturunfiyat from tbl_urunalt left join tbl_urun on tbl_urun.urunid = tbl_urunalt.alturunid";
            if (urunid == "")
                urunid = " where tbl_urunalt.urunid is null";
            else
                urunid = " where tbl_urunalt.urunid = '" + MySqlHelper.EscapeString(urunid) + "'";

            // Rows with alturunsil other than 'N' stay hidden.
            select_alturun += urunid + " and alturunsil = 'N' ";

            db.sql_adapter_datagridview(select_alturun, dataGridView_alturun);
            // The column positions follow the select list: 0 urunaltid, 1 urunad, 2 alturunfiyat.
            // urunaltfiyat_kaydet writes back by these same indexes.
            dataGridView_alturun.Columns[0].Visible = false;
            dataGridView_alturun.Columns[1].Width = 146;
            dataGridView_alturun.Columns[1].HeaderText = "Alt Ürün Adı";
            dataGridView_alturun.Columns[2].Width = 73;
            dataGridView_alturun.Columns[2].HeaderText = "Fiyatı";
            db.Close();
        }

        /// <summary>
        /// Adds one sub-product row for the current product field.
        /// </summary>
        void alturun_kaydet(string alturunid)
        {

            string query = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            // With no product selected the urunid column is left out of the insert.
            // alturun_listele("") then looks for rows with a NULL urunid, and urun_kaydet's attach
            // step handles them.
            if (urunid != "") db.insert_values("urunid", urunid);
            db.insert_values("alturunid", alturunid);
            query = db.sql_insert("tbl_urunalt");
            db.sql_query(query);

            db.Close();
        }

        /// <summary>
        /// Fills the linked-product grid. An empty id selects rows whose urunid is NULL, as for
        /// sub-products.
        /// </summary>
        void baglaurun_listele(string urunid)
        {
            db.db_connect(sorgu.sunucu_ip());

            if (urunid == "")
                urunid = " where tbl_urunbagla.urunid is null";
            else
                urunid = " where tbl_urunbagla.urunid = '" + MySqlHelper.EscapeString(urunid) + "'";

            // FORMAT(baglaurunadet,3) shows the quantity with three decimals, e.g. 2 as "2.000".
            // urunbaglaadet_kaydet reads that text back, with any comma turned into a dot.
            string select_alturun = "select urunbaglaid,urunad,FORMAT(baglaurunadet,3) as baglaurunadet from tbl_urunbagla left join tbl_urun on tbl_urun.urunid = tbl_urunbagla.baglaurunid" + urunid;
            db.sql_adapter_datagridview(select_alturun, dataGridView_baglaurun);
            dataGridView_baglaurun.Columns["urunbaglaid"].Visible = false;
            dataGridView_baglaurun.Columns["urunad"].Width = 146;
            dataGridView_baglaurun.Columns["urunad"].HeaderText = "Ürün Adı";
            dataGridView_baglaurun.Columns["baglaurunadet"].Width = 73;
            dataGridView_baglaurun.Columns["baglaurunadet"].HeaderText = "Adet";
            db.Close();
        }

        /// <summary>
        /// Adds one link from the current product to the clicked one. The urunid column is left out
        /// while the product is new.
        /// </summary>
        void baglaurun_kaydet(string baglaurunid)
        {
            string query = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            if (urunid != "") db.insert_values("urunid", urunid);
            db.insert_values("baglaurunid", baglaurunid);
            query = db.sql_insert("tbl_urunbagla");
            db.sql_query(query);

            db.Close();
        }

        /// <summary>
        /// The button's text colour is the mode flag: ControlText means off and HotTrack means on.
        /// Changing the colour elsewhere would stop the toggle from matching either branch.
        /// </summary>
        private void button_alturunekle_Click(object sender, EventArgs e)
        {
            if (button_alturunekle.ForeColor == SystemColors.ControlText)
            {
                button_alturunekle.ForeColor = SystemColors.HotTrack;
                alturunislem = true;
            }
            else if (button_alturunekle.ForeColor == SystemColors.HotTrack)
            {
                button_alturunekle.ForeColor = SystemColors.ControlText;
                alturunislem = false;
            }
        }

        /// <summary>
        /// Writes each grid row's price cell back to tbl_urunalt by its urunaltid, with commas
        /// turned into dots, e.g. "7,5" becomes "7.5".
        /// </summary>
        void urunaltfiyat_kaydet()
        {
            db.db_connect(sorgu.sunucu_ip());
            for (int j = 0; j < dataGridView_alturun.RowCount; j++)
            {
                // Each row builds and runs its own update, so the write-back is repeated once per
                // row.
                db.update_values("alturunfiyat", dataGridView_alturun.Rows[j].Cells[2].Value.ToString().Replace(",", "."));
                string query = db.sql_update("tbl_urunalt", "urunaltid = '" + MySqlHelper.EscapeString(dataGridView_alturun.Rows[j].Cells[0].Value.ToString()) + "'");
                db.sql_query(query);
            }
            db.Close();
        }

        /// <summary>
        /// Writes each linked row's quantity back to tbl_urunbagla by urunbaglaid, matched by the
        /// column indexes set in baglaurun_listele.
        /// </summary>
        void urunbaglaadet_kaydet()
        {
            db.db_connect(sorgu.sunucu_ip());
            for (int j = 0; j < dataGridView_baglaurun.RowCount; j++)
            {
                db.update_values("baglaurunadet", dataGridView_baglaurun.Rows[j].Cells[2].Value.ToString().Replace(",", "."));
                string query = db.sql_update("tbl_urunbagla", "urunbaglaid = '" + MySqlHelper.EscapeString(dataGridView_baglaurun.Rows[j].Cells[0].Value.ToString()) + "'");
                db.sql_query(query);
            }
            db.Close();
        }

        /// <summary>
        /// Stores the multiplier prices typed into the product grid. Each row first flags the
        /// product's old rows for that multiplier as deleted, then inserts a new price row or
        /// revives and updates the existing one. A row that throws is skipped and the loop moves
        /// on.
        /// </summary>
        void carpanfiyat_kaydet(string kategoriid, string urunid)
        {
            string carpanid = string.Empty, carpanad = string.Empty, kcarpanid = string.Empty, kcarpanidpos = string.Empty, kcarpanad = string.Empty, kcarpantip = string.Empty, carpanfiyat = string.Empty;

            for (int i = 0; i < dataGridView_uruncarpan.RowCount; i++)
            {
                try
                {
                    // A DBNull cell reads as "", so a multiplier with no saved price gives an
                    // empty carpanid and takes the insert path. The inner catches only handle a
                    // missing cell value.
                    try { carpanid = dataGridView_uruncarpan.Rows[i].Cells["carpanid"].Value.ToString(); } catch { carpanid = string.Empty; }
                    try { carpanad = dataGridView_uruncarpan.Rows[i].Cells["carpanad"].Value.ToString(); } catch { carpanad = string.Empty; }
                    kcarpanid = dataGridView_uruncarpan.Rows[i].Cells["kategoricarpanid"].Value.ToString();
                    kcarpanidpos = dataGridView_uruncarpan.Rows[i].Cells["kategoricarpanidweb"].Value.ToString();
                    kcarpanad = dataGridView_uruncarpan.Rows[i].Cells["kategoricarpanad"].Value.ToString();
                    kcarpantip = dataGridView_uruncarpan.Rows[i].Cells["kategoricarpantip"].Value.ToString();
                    // A new price cell left blank reads as "", and the insert below is then
                    // skipped, so no zero-price row is created.
                    try { carpanfiyat = dataGridView_uruncarpan.Rows[i].Cells["carpanfiyat"].Value.ToString().Replace(",", "."); } catch { carpanfiyat = "0"; }
                    // The clear-then-set order means only the row updated below stays active. Any
                    // other price rows this product had for the multiplier remain flagged as
                    // deleted.
                    CodeDB.Veritabanı("update tbl_uruncarpan set carpansil = 'Y' where kategoricarpanid = '" + MySqlHelper.EscapeString(kcarpanid) + "' and urunid = '" + MySqlHelper.EscapeString(urunid) + "'");
                    // No carpanid means the product has no active price for this multiplier yet.
                    if (carpanid == "")
                    {
                        // Example: a Boyut row with price "15,5" and no carpanid inserts a row
                        // with carpanfiyat "15.5" tied to the category, the multiplier and the
                        // product.
                        if (carpanfiyat != "")
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            db.insert_values("urunid", urunid);
                            db.insert_values("carpantip", kcarpantip);
                            db.insert_values("carpanad", kcarpanad);
                            db.insert_values("carpanfiyat", carpanfiyat);
                            db.insert_values("kategoriid", kategoriid);
                            db.insert_values("kategoricarpanid", kcarpanid);
                            string query = db.sql_insert("tbl_uruncarpan");
                            db.sql_query(query);
                            db.Close();
                        }
                    }
                    else
                    {
                        // An existing price row is rewritten in full, and its carpansil is set
                        // back to 'N' to undo the flag set above.
                        db.db_connect(sorgu.sunucu_ip());
                        db.update_values("urunid", urunid);
                        db.update_values("carpantip", kcarpantip);
                        db.update_values("carpanad", kcarpanad);
                        db.update_values("carpanfiyat", carpanfiyat);
                        db.update_values("kategoriid", kategoriid);
                        db.update_values("kategoricarpanid", kcarpanid);
                        db.update_values("carpansil", "N");
                        string query = db.sql_update("tbl_uruncarpan", "carpanid = '" + MySqlHelper.EscapeString(carpanid) + "'");
                        db.sql_query(query);
                        db.Close();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Digits and control keys only, the same rule as the category order box.
        /// </summary>
        private void textBox_urunsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBox_urunad_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Digits, control keys, comma and dot pass, the same rule used for the price boxes.
        /// </summary>
        private void tabControl_uruntanimlar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }

        /// <summary>
        /// Needs a current row in the sub-product grid. The list is then reloaded for the current
        /// product field, or for the unowned rows when it is "".
        /// </summary>
        private void button_alturunsil_Click(object sender, EventArgs e)
        {
            sorgu.urunseciliurunalt_sil(dataGridView_alturun.CurrentRow.Cells["urunaltid"].Value.ToString());
            alturun_listele(urunid);
        }

        /// <summary>
        /// Each tab is reloaded from the database when it is opened, so edits made on one tab show
        /// on the next.
        /// </summary>
        private void tabControl_urun_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_urun.SelectedTab.Name == "tabPage_kategori")
            {
                // Notes are reloaded before the categories, matching the order used at startup.
                kategoridetay_doldur();
                kategori_listele();
            }
            else if (tabControl_urun.SelectedTab.Name == "tabPage_urun")
            {
                // The product tab needs at least one category. Without one, the user is sent back
                // to the category tab.
                if (!sorgu.kategori_kontrol())
                {
                    MessageBox.Show("Lütfen Önce Ürün Kategorisi Tanmlayın.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl_urun.SelectTab("tabPage_kategori");
                }
                else
                {
                    // The category list and combo are filled before the product list, because
                    // product handling reads the combo's selected value. The notes come first, as
                    // the combo's change handler checks the category's notes in that list.
                    urundetay_doldur();
                    urunkategori_listele();
                    urunkategori_doldur();
                    alturun_listele("");
                    urun_listele("");
                }
            }
            else if (tabControl_urun.SelectedTab.Name == "tabPage_tanimlar")
            {
                // The notes tab lists every note and every category hidden with kategorigoster =
                // 'N'.
                urun_detay_listele();
                skategori_listele();
            }
            else if (tabControl_urun.SelectedTab.Name == "tabPage_urungostergizle")
            {
                // The product filter is cleared, so the tab opens with all products and the
                // hide-all and show-all buttons act on every product.
                kategori_gostergizle_listele();
                kategoriid_gostergizle = string.Empty;
                urun_gostergizle_listele("");
            }
        }

        /// <summary>
        /// Lists categories with kategorigoster = 'N'. A double-click on one sets the flag back to
        /// 'Y'.
        /// </summary>
        void skategori_listele()
        {
            db.db_connect(sorgu.sunucu_ip());
            string select_urundetay = "select * from tbl_urunkategori where kategorigoster = 'N'";
            db.sql_adapter_listbox(select_urundetay, listBox_skategoriler);
            listBox_skategoriler.DisplayMember = "kategoriad";
            listBox_skategoriler.ValueMember = "kategoriid";
            db.Close();
        }

        /// <summary>
        /// Enter adds the typed note and refreshes the list; empty text is ignored.
        /// </summary>
        private void textBox_urundetay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_urundetay.Text != "")
                {
                    urun_detay_ekle(textBox_urundetay.Text);
                    textBox_urundetay.Clear();
                    urun_detay_listele();
                }
            }
        }

        /// <summary>
        /// Double-clicking a note deletes it, then removes its id from every category and product
        /// note list, so no stored list keeps pointing at it.
        /// </summary>
        private void listBox_urundetay_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            db.db_connect(sorgu.sunucu_ip());
            string del_urundetay = "DELETE FROM tbl_urundetay WHERE urundetayid = '" + MySqlHelper.EscapeString(listBox_urundetay.SelectedValue.ToString()) + "'";
            db.sql_query(del_urundetay);
            db.Close();

            // Both cleanups use the id read again from the list's SelectedValue, which still holds
            // it because the list is refreshed only afterwards.
            kategoridetay_sil(listBox_urundetay.SelectedValue.ToString());
            urundetay_sil(listBox_urundetay.SelectedValue.ToString());

            urun_detay_listele();
        }

        /// <summary>
        /// Rewrites every product note list that contains the id. Removing 5 from ",3,5,7," gives
        /// ",3,7,". The comma-wrapped match keeps 5 from hitting 15.
        /// </summary>
        void urundetay_sil(string urundetay)
        {
            db.db_connect(sorgu.sunucu_ip());
            string urundetaysql = MySqlHelper.EscapeString(urundetay);
            string select_urundetay = "update tbl_urun set urundetay = replace(urundetay,'," + urundetaysql + ",',',') where urundetay like '%," + urundetaysql + ",%'";
            db.sql_query(select_urundetay);
            db.Close();
        }

        /// <summary>
        /// Same rewrite for category note lists: ",5," becomes ",", the single-comma form left when
        /// the last id goes.
        /// </summary>
        void kategoridetay_sil(string kategoridetay)
        {
            db.db_connect(sorgu.sunucu_ip());
            string kategoridetaysql = MySqlHelper.EscapeString(kategoridetay);
            string select_urunkategori = "update tbl_urunkategori set kategoridetay = replace(kategoridetay,'," + kategoridetaysql + ",',',') where kategoridetay like '%," + kategoridetaysql + ",%'";
            db.sql_query(select_urunkategori);
            db.Close();
        }

        /// <summary>
        /// Inserts one note text into tbl_urundetay. Its new urundetayid is the value stored in the
        /// note lists.
        /// </summary>
        void urun_detay_ekle(string sip_aciklama)
        {
            string query = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("urundetay", sip_aciklama);

            query = db.sql_insert("tbl_urundetay");
            db.sql_query(query);
            db.Close();
        }

        /// <summary>
        /// Fills the note list on the notes tab, valued by urundetayid, which the double-click
        /// delete reads.
        /// </summary>
        void urun_detay_listele()
        {
            db.db_connect(sorgu.sunucu_ip());
            string select_urundetay = "select * from tbl_urundetay";
            db.sql_adapter_listbox(select_urundetay, listBox_urundetay);
            listBox_urundetay.DisplayMember = "urundetay";
            listBox_urundetay.ValueMember = "urundetayid";
            db.Close();
        }

        /// <summary>
        /// The price accepts digits, comma and dot. urun_kaydet turns commas into dots, so "19,90"
        /// is stored as "19.90".
        /// </summary>
        private void textBox_urunfiyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }

        /// <summary>
        /// The name box's text is replaced with what sorgu.textbox_cevir returns for it on each
        /// change. The same applies to the boxes in the handlers below.
        /// </summary>
        private void textBox_kategoriad_TextChanged(object sender, EventArgs e)
        {
            textBox_kategoriad.Text = sorgu.textbox_cevir(textBox_kategoriad);
        }

        private void textBox_kategoricarpanad_TextChanged(object sender, EventArgs e)
        {
            textBox_kategoricarpanad.Text = sorgu.textbox_cevir(textBox_kategoricarpanad);
        }

        private void textBox_urundetay_TextChanged(object sender, EventArgs e)
        {
            textBox_urundetay.Text = sorgu.textbox_cevir(textBox_urundetay);
        }

        private void textBox_urunad_TextChanged(object sender, EventArgs e)
        {
            textBox_urunad.Text = sorgu.textbox_cevir(textBox_urunad);
        }

        private void textBox_urunaciklama_TextChanged(object sender, EventArgs e)
        {
            textBox_urunaciklama.Text = sorgu.textbox_cevir(textBox_urunaciklama);
        }

        /// <summary>
        /// Same filter as the price: digits, control keys, comma and dot.
        /// </summary>
        private void textBox_indirimtutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }

        /// <summary>
        /// Digits, control keys, comma and dot pass.
        /// </summary>
        private void textBox_stok_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }

        /// <summary>
        /// Sets kategorigoster back to 'Y' for the double-clicked category, which brings it back
        /// into every category list and combo, then refreshes the deleted list.
        /// </summary>
        private void listBox_skategoriler_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            db.db_connect(sorgu.sunucu_ip());
            string query = "update tbl_urunkategori set kategorigoster = 'Y' WHERE kategoriid = '" + MySqlHelper.EscapeString(listBox_skategoriler.SelectedValue.ToString()) + "'";
            db.sql_query(query);
            db.Close();

            skategori_listele();
        }

        /// <summary>
        /// Same colour-driven toggle as the sub-product button, with a message each time the mode
        /// changes.
        /// </summary>
        private void button_baglaurunekle_Click(object sender, EventArgs e)
        {
            if (button_baglaurunekle.ForeColor == SystemColors.ControlText)
            {
                button_baglaurunekle.ForeColor = SystemColors.HotTrack;

                MessageBox.Show("Bağlı Ürün Seçiniz.");

                baglaurunislem = true;
            }
            else if (button_baglaurunekle.ForeColor == SystemColors.HotTrack)
            {
                button_baglaurunekle.ForeColor = SystemColors.ControlText;

                MessageBox.Show("Bağlı Ürün Ekleme İşlemi Durduruldu.");

                baglaurunislem = false;
            }
        }

        /// <summary>
        /// Removes the selected link through sorgu and reloads the grid for the current product, or
        /// for the unowned rows when it is "".
        /// </summary>
        private void button_baglaurunsil_Click(object sender, EventArgs e)
        {
            sorgu.urunseciliurunbagla_sil(dataGridView_baglaurun.CurrentRow.Cells["urunbaglaid"].Value.ToString());
            baglaurun_listele(urunid);
        }

        /// <summary>
        /// Checks every category note. The notes are stored only when the category is saved.
        /// </summary>
        private void button_detaysec_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox_kategoridetay.Items.Count; i++)
            {
                checkedListBox_kategoridetay.SetItemChecked(i, true);
            }
        }

        private void button_detaykaldir_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox_kategoridetay.Items.Count; i++)
            {
                checkedListBox_kategoridetay.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Lists visible categories by order. Clicking a row sets the filter for the product grid
        /// beside it.
        /// </summary>
        void kategori_gostergizle_listele()
        {
            db.db_connect(sorgu.sunucu_ip());
            string query = "select kategoriid,kategoriad from tbl_urunkategori where kategorigoster = 'Y' order by kategorisira asc";
            db.sql_adapter_datagridview(query, dataGridView_kategori_gostergizle);

            dataGridView_kategori_gostergizle.Columns["kategoriid"].Visible = false;
            dataGridView_kategori_gostergizle.Columns["kategoriad"].HeaderText = "Kategori Ad";
            dataGridView_kategori_gostergizle.Columns["kategoriad"].Width = 245;
            db.Close();
        }

        /// <summary>
        /// Loads id, name and the two flags. The flag columns stay hidden because the check-box
        /// columns added afterwards display them.
        /// </summary>
        void urun_gostergizle_listele(string urunkategoriid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string query = "select urunid,urunad,urunweb,urunsiparis from tbl_urun where urungoster = 'Y'";
            if (urunkategoriid != "") query += " and urunkategoriid = '" + MySqlHelper.EscapeString(urunkategoriid) + "'";
            query += " order by urunsira asc";
            db.sql_adapter_datagridview(query, dataGridView_urun_gostergizle);

            dataGridView_urun_gostergizle.Columns["urunid"].Visible = false;
            dataGridView_urun_gostergizle.Columns["urunweb"].Visible = false;
            dataGridView_urun_gostergizle.Columns["urunsiparis"].Visible = false;
            dataGridView_urun_gostergizle.Columns["urunad"].HeaderText = "Ürün Ad";
            dataGridView_urun_gostergizle.Columns["urunad"].Width = 250;
            db.Close();

            urun_gostergizle_listele_detay();
        }

        /// <summary>
        /// Adds the two check-box columns once, then mirrors each row's hidden flags into them,
        /// green for "Y" and red for anything else.
        /// </summary>
        void urun_gostergizle_listele_detay()
        {
            // Each column is added only if a column with its name is not there yet, so repeated
            // refreshes do not stack duplicate columns.
            if (!sorgu.dataGridView_kontrol(dataGridView_urun_gostergizle, "urunsiparis_CheckBoxColumn"))
            {
                DataGridViewCheckBoxColumn urunsiparis_CheckBoxColumn = new DataGridViewCheckBoxColumn();
                urunsiparis_CheckBoxColumn.HeaderText = "Siparişte";
                urunsiparis_CheckBoxColumn.Name = "urunsiparis_CheckBoxColumn";
                urunsiparis_CheckBoxColumn.Width = 80;
                dataGridView_urun_gostergizle.Columns.Add(urunsiparis_CheckBoxColumn);
            }

            if (!sorgu.dataGridView_kontrol(dataGridView_urun_gostergizle, "urunweb_CheckBoxColumn"))
            {
                DataGridViewCheckBoxColumn urunweb_CheckBoxColumn = new DataGridViewCheckBoxColumn();
                urunweb_CheckBoxColumn.HeaderText = "Webte";
                urunweb_CheckBoxColumn.Name = "urunweb_CheckBoxColumn";
                urunweb_CheckBoxColumn.Width = 80;
                dataGridView_urun_gostergizle.Columns.Add(urunweb_CheckBoxColumn);
            }

            // Example: urunweb "Y" and urunsiparis "N" give a green ticked web cell and a red
            // unticked order cell.
            for (int i = 0; i < dataGridView_urun_gostergizle.Rows.Count; i++)
            {
                string urunweb = dataGridView_urun_gostergizle.Rows[i].Cells["urunweb"].Value.ToString();
                DataGridViewCell urunweb_CheckBoxColumn = dataGridView_urun_gostergizle.Rows[i].Cells["urunweb_CheckBoxColumn"];
                if (urunweb == "Y")
                {
                    urunweb_CheckBoxColumn.Value = true;
                    urunweb_CheckBoxColumn.Style.BackColor = Color.LimeGreen;
                }
                else
                {
                    urunweb_CheckBoxColumn.Value = false;
                    urunweb_CheckBoxColumn.Style.BackColor = Color.Red;
                }

                string urunsiparis = dataGridView_urun_gostergizle.Rows[i].Cells["urunsiparis"].Value.ToString();
                DataGridViewCell urunsiparis_CheckBoxColumn = dataGridView_urun_gostergizle.Rows[i].Cells["urunsiparis_CheckBoxColumn"];
                if (urunsiparis == "Y")
                {
                    urunsiparis_CheckBoxColumn.Value = true;
                    urunsiparis_CheckBoxColumn.Style.BackColor = Color.LimeGreen;
                }
                else
                {
                    urunsiparis_CheckBoxColumn.Value = false;
                    urunsiparis_CheckBoxColumn.Style.BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Remembers the clicked category for the hide-all and show-all buttons and lists only its
        /// products.
        /// </summary>
        private void dataGridView_kategori_gostergizle_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            kategoriid_gostergizle = dataGridView_kategori_gostergizle.CurrentRow.Cells["kategoriid"].Value.ToString();
            urun_gostergizle_listele(kategoriid_gostergizle);
        }

        /// <summary>
        /// Toggles a flag when one of the check-box columns is clicked, writing each change to
        /// tbl_urun at once. Clicks on other columns do nothing.
        /// </summary>
        private void dataGridView_urun_gostergizle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int colIndex = e.ColumnIndex;

            var cell = dataGridView_urun_gostergizle[colIndex, rowIndex];
            string colname = dataGridView_urun_gostergizle.Columns[colIndex].Name;
            string urunid = dataGridView_urun_gostergizle.Rows[rowIndex].Cells["urunid"].Value.ToString();
            DataGridViewCell urunsiparis_CheckBoxColumn = dataGridView_urun_gostergizle.Rows[rowIndex].Cells["urunsiparis_CheckBoxColumn"];
            DataGridViewCell urunweb_CheckBoxColumn = dataGridView_urun_gostergizle.Rows[rowIndex].Cells["urunweb_CheckBoxColumn"];

            // The order flag drives the web flag: turning it off also turns web off, and turning
            // it on also turns web on. Example: order off and web off, one click sets both to "Y".
            if (colname == "urunsiparis_CheckBoxColumn")
            {
                if (Convert.ToBoolean(cell.Value))
                {
                    cell.Value = false;
                    cell.Style.BackColor = Color.Red;
                    urun_gizlegoster_islem(urunid, "urunsiparis", "N");

                    urunweb_CheckBoxColumn.Value = false;
                    urunweb_CheckBoxColumn.Style.BackColor = Color.Red;
                    urun_gizlegoster_islem(urunid, "urunweb", "N");
                }
                else
                {
                    cell.Value = true;
                    cell.Style.BackColor = Color.LimeGreen;
                    urun_gizlegoster_islem(urunid, "urunsiparis", "Y");

                    urunweb_CheckBoxColumn.Value = true;
                    urunweb_CheckBoxColumn.Style.BackColor = Color.LimeGreen;
                    urun_gizlegoster_islem(urunid, "urunweb", "Y");
                }
            }
            // The web flag toggles alone, so a product can be orderable but not on the web.
            if (colname == "urunweb_CheckBoxColumn")
            {
                if (Convert.ToBoolean(cell.Value))
                {
                    cell.Value = false;
                    cell.Style.BackColor = Color.Red;
                    urun_gizlegoster_islem(urunid, "urunweb", "N");
                }
                else
                {
                    cell.Value = true;
                    cell.Style.BackColor = Color.LimeGreen;
                    urun_gizlegoster_islem(urunid, "urunweb", "Y");
                }
            }
        }

        /// <summary>
        /// Sets one flag column on one product and marks it with guncelle and guncellebinbir = 'Y'.
        /// </summary>
        void urun_gizlegoster_islem(string urunid, string islem, string deger)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values(islem, deger);
            db.update_values("guncelle", "Y");
            db.update_values("guncellebinbir", "Y");
            string query = db.sql_update("tbl_urun", "urunid = '" + MySqlHelper.EscapeString(urunid) + "'");
            db.sql_query(query);
            db.Close();
        }

        /// <summary>
        /// Hides every product in the filtered category, or every product when no category is
        /// picked.
        /// </summary>
        private void button_urungizle_Click(object sender, EventArgs e)
        {
            tumu_gostergizle_islem(kategoriid_gostergizle, "N");
        }

        private void button_urungoster_Click(object sender, EventArgs e)
        {
            tumu_gostergizle_islem(kategoriid_gostergizle, "Y");
        }

        /// <summary>
        /// Sets both flags to the given value for a category's products, or for every row in
        /// tbl_urun when the category is "", then reloads the grid with the same filter.
        /// </summary>
        void tumu_gostergizle_islem(string kategoriid, string islem)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("urunweb", islem);
            db.update_values("urunsiparis", islem);
            db.update_values("guncelle", "Y");
            db.update_values("guncellebinbir", "Y");
            string query = string.Empty;
            // An empty category uses the update without a WHERE clause, so all products change.
            if (kategoriid == "") query = db.sql_update_not_where("tbl_urun"); else query = db.sql_update("tbl_urun", "urunkategoriid = '" + MySqlHelper.EscapeString(kategoriid) + "'");
            db.sql_query(query);

            if (kategoriid == "") urun_gostergizle_listele(""); else urun_gostergizle_listele(kategoriid_gostergizle);
            db.Close();
        }

        private void button_urundetaysec_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox_urundetay.Items.Count; i++)
            {
                checkedListBox_urundetay.SetItemChecked(i, true);
            }
        }

        private void button_urundetaykaldir_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox_urundetay.Items.Count; i++)
            {
                checkedListBox_urundetay.SetItemChecked(i, false);
            }
        }

        private void Form_UrunTanimla_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void textBox_urunbarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // On Enter, a barcode that starts with "0" and is longer than six characters is
                // cut to its first six. Example: "0123456789" becomes "012345", while "123456789"
                // stays unchanged.
                if (textBox_urunbarkod.Text.StartsWith("0") && textBox_urunbarkod.Text.Length > 6) textBox_urunbarkod.Text = textBox_urunbarkod.Text.Substring(0, 6);
            }
        }

        private void tabControl_KategoriKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_KategoriKontrol.SelectedTab.Name == "tabPage_KategoriWebAyar")
            {
            }
        }

        private void tabControl_urunkontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_urunkontrol.SelectedTab.Name == "tabPage_urunwebayar")
            {
            }
        }
    }
}
