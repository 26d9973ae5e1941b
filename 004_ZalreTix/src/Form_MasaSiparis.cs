/*
 * Runs the table screen of an ordering program. It loads table groups and tables from MySQL, shows
 * each table as a list item whose icon and text reflect its open order, and lets the user open,
 * bill, move, merge or cancel that order. masa_doldur rebuilds the table list through
 * masa_doldur_detay; it runs on load, on a group or filter change, on the timer and after each
 * change to an order. A mouse release on a table (listView_masa_MouseUp) sets the shared masagrup,
 * masano and siparisid fields that the action buttons read. Move and merge take two steps: a
 * button arms the mode with the current table as the source, and the next click on another table
 * completes it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.IO;
using Microsoft.Win32;
using System.Threading;
using RestSharp;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace ZalreTix
{
    public partial class Form_MasaSiparis : Form
    {
        /// <summary>
        /// Query helper used for most lookups and actions. The db field below holds the connection
        /// that masa_doldur and iptal_islem open and close.
        /// </summary>
        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();
        CaltaNix.CodeDB CodeDB = new CaltaNix.CodeDB();
        CaltaNix.CodeSorgu CodeSorgu = new CaltaNix.CodeSorgu();
        CaltaNix.CodeTool CodeTool = new CaltaNix.CodeTool();
        /// <summary>
        /// Static, so every instance of this form shares it. When it is true, the next timer tick
        /// reloads the tables once and then stops the timer.
        /// </summary>
        public static bool yenile = false;
        /// <summary>
        /// Group id whose tables are shown; "tumu" means all groups.
        /// </summary>
        public static string mgid = "tumu";
        /// <summary>
        /// Group and number of the table last clicked. listView_masa_MouseUp splits them from the
        /// item key "group,number", and the action buttons and Form_MasaKapat read them.
        /// </summary>
        public static string masagrup = string.Empty;
        public static string masano = string.Empty;
        /// <summary>
        /// Source table of an armed move or merge. It is emptied when the operation completes or is
        /// cancelled.
        /// </summary>
        string eski_masagrup = string.Empty;
        string eski_masano = string.Empty;

        /// <summary>
        /// Set by button_tasi_Click and button_birlestir_Click. The next left click on a different
        /// table carries out the move or merge.
        /// </summary>
        bool masa_tasi_islem = false;
        bool masa_birlestir_islem = false;

        /// <summary>
        /// Item being dragged and the cursor's offset from the item's position. MouseDown sets them
        /// and MouseUp clears the item.
        /// </summary>
        ListViewItem heldDownItem;
        Point heldDownPoint;

        /// <summary>
        /// Status filter read by masa_doldur_detay: empty for all tables, or "acik", "adisyon" or
        /// "bos".
        /// </summary>
        string durum = string.Empty;

        /// <summary>
        /// Tick counter for the one-shot refresh requested through yenile.
        /// </summary>
        int i = 0;

        /// <summary>
        /// Order id of the selected table, looked up in MouseUp. The cancel, move, merge and bill
        /// buttons pass it to masa_dolubos to test whether the table is occupied.
        /// </summary>
        string siparisid = string.Empty;

        /// <summary>
        /// Tick counter for the periodic refresh.
        /// </summary>
        int zaman = 0;

        public Form_MasaSiparis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the primary screen's working area, then loads the groups and all tables, since
        /// mgid starts as "tumu" and durum as empty.
        /// </summary>
        private void Form_MasaSiparis_Load(object sender, EventArgs e) // Açılış
        {
            int width = Screen.PrimaryScreen.WorkingArea.Width;
            int height = Screen.PrimaryScreen.WorkingArea.Height;
            this.Location = new Point(0, 0);
            this.Size = new Size(width, height);

            masagrup_doldur();
            masagrup = "tumu";
            masa_doldur(mgid, durum);
        }

        /// <summary>
        /// Rebuilds the group list. A fixed "tumu" entry always comes first, then one item per
        /// tbl_masagrup row in mgsira order, keyed by mgid so the selection handler can read the id
        /// back from Name.
        /// </summary>
        private void masagrup_doldur() // Masa Grup Doldur
        {
            listView_masa_grup.Items.Clear();
            listView_masa_grup.Items.Add("tumu", "TÜM MASALAR", 2);

            // Uses a local connection, not the db field.
            Mysql db = new Mysql();
            db.db_connect(sorgu.sunucu_ip());

            string sql = "select * from tbl_masagrup order by mgsira asc";
            MySqlDataReader dr = db.sql_query_select(sql);

            while (dr.Read())
            {
                // This local mgid hides the static field of the same name, so the field is not
                // changed here.
                string mgid = dr["mgid"].ToString();
                string mgtanim = dr["mgtanim"].ToString();
                listView_masa_grup.Items.Add(mgid, mgtanim, 2);
            }
            dr.Close();
            db.Close();
        }

        /// <summary>
        /// Clears the table list. For each group row (all rows, or only the one matching mgid) it
        /// adds one item per table number from mgbasno to mgbitno through masa_doldur_detay.
        /// masa_doldur_detay filters by the durum field, not by this parameter; every caller passes
        /// that field.
        /// </summary>
        private void masa_doldur(string mgid, string durum) // Masa Doldur
        {
            listView_masa.Items.Clear();

            db.db_connect(sorgu.sunucu_ip());

            string sql1 = string.Empty;

            if (mgid == "tumu")
                sql1 = "select * from tbl_masagrup order by mgsira asc";
            else
                sql1 = "select * from tbl_masagrup where mgid = '" + MySqlHelper.EscapeString(mgid) + "'";

            MySqlDataReader dr1 = db.sql_query_select(sql1);
            while (dr1.Read())
            {
                string masagrupid = dr1["mgid"].ToString();

                int basla = Convert.ToInt32(dr1["mgbasno"].ToString());
                int bitir = Convert.ToInt32(dr1["mgbitno"].ToString());

                // Each group row sets the background in turn. With all groups shown, the last row
                // in mgsira order decides it, and a group with no image clears it.
                if (dr1["mgresim"].ToString() != "")
                {
                    byte[] image = (byte[])dr1["mgresim"];
                    MemoryStream ms = new MemoryStream(image);
                    listView_masa.BackgroundImage = Image.FromStream(ms);
                }
                else listView_masa.BackgroundImage = null;

                // The range includes both ends. mgbasno 1 and mgbitno 5 give tables 1 to 5, with
                // keys "g,1" through "g,5".
                while (bitir >= basla)
                {
                    masa_doldur_detay(masagrupid, basla.ToString());
                    basla++;
                }
            }
            dr1.Close();

            db.Close();

            // Saved positions are applied only when one group is shown. MouseDown likewise allows
            // dragging only then.
            if (mgid != "tumu")
                masa_konum();
        }

        /// <summary>
        /// Moves each item to its saved coordinates in tbl_masakonum, matched on the item key. An
        /// item with no saved row, or with an empty X or Y, stays where it was added. It makes two
        /// lookups per table.
        /// </summary>
        private void masa_konum() // Masa Konum
        {
            foreach (ListViewItem item in listView_masa.Items)
            {
                string masaKod = item.Name;

                string masaX = sorgu.Veri_Bul("tbl_masakonum", "masakod = '" + MySqlHelper.EscapeString(masaKod) + "'", "masaX", "*");
                string masaY = sorgu.Veri_Bul("tbl_masakonum", "masakod = '" + MySqlHelper.EscapeString(masaKod) + "'", "masaY", "*");

                if (masaX != "" && masaY != "")
                    item.Position = new Point(Convert.ToInt32(masaX), Convert.ToInt32(masaY));
            }
        }

        /// <summary>
        /// Adds one item for table bas of group mgid, keyed "mgid,bas". The text looks like "3 - 12
        /// (45 TL)" followed by a duration line. The amount part appears only when the remaining
        /// total is not "0", and the duration part only when it is non-empty.
        /// </summary>
        private void masa_doldur_detay(string mgid, string bas) // Masa Detay Doldur
        {
            string key = mgid + "," + bas;
            string siparisid = string.Empty;
            string sure = string.Empty;
            string tutar = string.Empty;
            bool durum1 = false;
            bool adisyon = false;
            bool beklet = false;
            string value = string.Empty;

            siparisid = sorgu.siparisid_bul(mgid, bas);

            sure = sorgu.masa_siparissure_hesapla_bul(siparisid);
            tutar = sorgu.masa_kalantutar_hesapla_bul(mgid, bas).ToString();

            durum1 = sorgu.masa_dolubos(siparisid);
            adisyon = sorgu.masa_adisyon(siparisid);
            beklet = sorgu.masa_beklet(siparisid);

            string str2 = string.Empty;
            if (tutar != "0")
                str2 = " (" + tutar + " TL)";

            string str3 = string.Empty;
            if (sure != "")
                str3 = " \nSüre: " + sure;

            value = mgid + " - " + bas + str2 + str3;

            // Icon indexes follow the image list keys (0 bos, 1 dolu, 4 adisyon, 5 beklet). With
            // no filter every table gets exactly one icon: held gives 5; otherwise a free table
            // gives 0, an occupied one with a printed bill gives 4, and one without gives 1.
            if (durum == "")
            {
                if (durum1 == true && adisyon == false && beklet == false)
                    listView_masa.Items.Add(key, value, 1);
                else if (durum1 == false && beklet == false)
                    listView_masa.Items.Add(key, value, 0);
                else if (adisyon == true && beklet == false)
                    listView_masa.Items.Add(key, value, 4);
                else if (beklet == true)
                    listView_masa.Items.Add(key, value, 5);
            }
            else if (durum == "acik")
            {
                // The open filter shows occupied tables with no printed bill, plus held tables.
                // All other tables are left out.
                if (durum1 == true && adisyon == false && beklet == false)
                    listView_masa.Items.Add(key, value, 1);
                else if (beklet == true)
                    listView_masa.Items.Add(key, value, 5);
            }
            else if (durum == "adisyon")
            {
                // Only tables with a printed bill that are not held.
                if (adisyon == true && beklet == false)
                    listView_masa.Items.Add(key, value, 4);
            }
            else if (durum == "bos")
            {
                // Only free tables that are not held.
                if (durum1 == false && beklet == false)
                    listView_masa.Items.Add(key, value, 0);
            }
        }

        /// <summary>
        /// The check skips events that fire while the selection is empty. It reads the group id
        /// from the item's Name into the static mgid and then reloads.
        /// </summary>
        private void listView_masa_grup_SelectedIndexChanged(object sender, EventArgs e) // Masa Grup Seçimi
        {
            if (listView_masa_grup.SelectedItems.Count == 0)
                return;

            mgid = listView_masa_grup.SelectedItems[0].Name;

            masa_doldur(mgid, durum);
        }

        /// <summary>
        /// Hands a new Form_MasaDetay to form_kontrol. The timer is turned back on because a served
        /// yenile request disables it.
        /// </summary>
        private void listView_masa_DoubleClick(object sender, EventArgs e) // Masa Sipariş
        {
            timer_yenile.Enabled = true;

            Form_MasaDetay t1 = new Form_MasaDetay();
            sorgu.form_kontrol(t1);
        }

        /// <summary>
        /// Each tick either serves a pending yenile request, reloading once and stopping the timer,
        /// or counts toward a reload every 50 ticks. The designer sets no Interval, so the default
        /// 100 ms applies and 50 ticks are about 5 seconds. zaman keeps its count while the timer
        /// is off.
        /// </summary>
        private void timer_yenile_Tick(object sender, EventArgs e) // Yenile Timer
        {
            if (yenile == true)
            {
                // i goes from 0 to 1 on the first tick after yenile is set, so the reload happens
                // on that same tick.
                i = i + 1;
                if (i == 1)
                {
                    masa_doldur(mgid, durum);
                    yenile = false;
                    timer_yenile.Enabled = false;
                    i = 0;
                }
            }
            else
            {
                zaman = zaman + 1;
                if (zaman == 50)
                {
                    masa_doldur(mgid, durum);
                    zaman = 0;
                }
            }
        }

        /// <summary>
        /// Checks run in order. The table's detail form must be closed (it is found by its title
        /// "Masa Detay ( group - number ) "), no bill may be printed, and the table must be
        /// occupied. If a security password is required, the password box appears and Enter
        /// continues in giris_islem; otherwise iptal_islem runs at once.
        /// </summary>
        private void button_iptal_Click(object sender, EventArgs e) // İptal İşlemi
        {
            if (sorgu.form_acik_kontrol("Masa Detay ( " + masagrup + " - " + masano + " ) " + ""))
            {
                MessageBox.Show("Masanın Ürün Ekleme Sayfası Açıktır ! Kapatmadan Bu İşlemi Yapamazsınız...", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The order id is looked up again here, while the occupancy check below uses the
                // siparisid field set on the last click.
                if (sorgu.masa_adisyon(sorgu.siparisid_bul(masagrup, masano)) == true)
                {
                    AutoClosingMessageBox.Show("Adisyon Yazdırılmış", "Uyarı", 1000, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (sorgu.masa_dolubos(siparisid) == false)
                    {
                        MessageBox.Show("Lütfen Dolu Bir Masa Seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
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
                }
            }
        }

        /// <summary>
        /// After confirmation, cancels every order with masadurum 'D' on the selected table. For
        /// each order it writes the report line, prints an "İPTAL" slip and cancels the order. It
        /// calls the courier step when the order has a kasa id and marks the tbl_gelensiparis row
        /// whose messageid equals the order id as IPTAL. The list is reloaded at the end.
        /// </summary>
        private void iptal_islem()
        {
            DialogResult result = MessageBox.Show("Siparişi İptal Etmek İstediğinize Emin Misiniz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (result == DialogResult.OK)
            {
                db.db_connect(sorgu.sunucu_ip());

                string delSql = "select siparisid from tbl_siparis where masano = '" + MySqlHelper.EscapeString(masano) + "' and masagrup = '" + MySqlHelper.EscapeString(masagrup) + "' and masadurum = 'D'";
                MySqlDataReader delDr = db.sql_query_select(delSql);
                while (delDr.Read())
                {
                    string siparisid = delDr["siparisid"].ToString();

                    siparis_rapor_kontrol("IPTAL", siparisid);

                    CodeSorgu.Yazdır("İPTAL", false, siparisid, null);

                    sorgu.masa_siparis_iptal(siparisid);

                    string kasaid = sorgu.kasaid_bul_siparis(siparisid);

                    if (kasaid != "")
                        sorgu.kurye_islem(kasaid, "IPTAL");

                    sorgu.Veri_Guncelle("tbl_gelensiparis", "messageid = '" + MySqlHelper.EscapeString(siparisid) + "'", "durum", "IPTAL");
                }
                delDr.Close();

                db.Close();

                masa_doldur(mgid, durum);
            }
        }

        /// <summary>
        /// Writes a report entry only when reporting is active and only for "IPTAL". For group 3,
        /// table 12 and order 845 the text starts "Masa No : 3 - 12 Sipariş No : 845 Sipariş Saat :
        /// ", followed by the current time and "Sipariş İptal Edildi.".
        /// </summary>
        private void siparis_rapor_kontrol(string islem, string siparisid)
        {
            if (sorgu.raporaktif() == true)
            {
                string masaid = "Masa No : " + masagrup + " - " + masano;
                string siparisno = " Sipariş No : " + siparisid;
                string siparissaat = " Sipariş Saat : " + DateTime.Now.ToLongTimeString();
                string ropor = masaid + siparisno + siparissaat;
                if (islem == "IPTAL")
                {
                    string iptal = ropor + " Sipariş İptal Edildi.";
                    sorgu.Ropor_Islem(siparisid, iptal);
                }
            }
        }

        /// <summary>
        /// The first press with an occupied table stores it as the move source and arms
        /// masa_tasi_islem. Pressing again while the same table is still selected cancels and
        /// clears the source. The target is the next left click, handled in listView_masa_MouseUp.
        /// </summary>
        private void button_tasi_Click(object sender, EventArgs e) // Masa Taşı
        {
            if (sorgu.form_acik_kontrol("Masa Detay ( " + masagrup + " - " + masano + " ) " + ""))
            {
                MessageBox.Show("Masanın Ürün Ekleme Sayfası Açıktır ! Kapatmadan Bu İşlemi Yapamazsınız...", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (eski_masagrup == masagrup && eski_masano == masano)
                {
                    MessageBox.Show("Taşıma işlemi İptal Edildi", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    eski_masagrup = string.Empty;
                    eski_masano = string.Empty;
                    masa_tasi_islem = false;
                }
                else
                {
                    if (sorgu.masa_dolubos(siparisid) == false)
                    {
                        MessageBox.Show("Lütfen Dolu Bir Masa Seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        eski_masagrup = masagrup;
                        eski_masano = masano;
                        masa_tasi_islem = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same two-step pattern as button_tasi_Click, but it arms masa_birlestir_islem.
        /// </summary>
        private void button_birlestir_Click(object sender, EventArgs e) // Masa Birleştir
        {
            if (sorgu.form_acik_kontrol("Masa Detay ( " + masagrup + " - " + masano + " ) " + ""))
            {
                MessageBox.Show("Masanın Ürün Ekleme Sayfası Açıktır ! Kapatmadan Bu İşlemi Yapamazsınız...", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (eski_masagrup == masagrup && eski_masano == masano)
                {
                    MessageBox.Show("Birleştirme işlemi İptal Edildi", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    eski_masagrup = string.Empty;
                    eski_masano = string.Empty;
                    masa_birlestir_islem = false;
                }
                else
                {
                    if (sorgu.masa_dolubos(siparisid) == false)
                    {
                        MessageBox.Show("Lütfen Dolu Bir Masa Seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        eski_masagrup = masagrup;
                        eski_masano = masano;
                        masa_birlestir_islem = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the detail form for the selected table and refuses only when no table has been
        /// clicked yet.
        /// </summary>
        private void button_siparis_Click(object sender, EventArgs e)
        {
            if (masano == "")
            {
                CodeTool.Uyarı("Lütfen Masa Seçiniz !", "Uyarı", 0);
                return;
            }

            timer_yenile.Enabled = true;

            Form_MasaDetay t1 = new Form_MasaDetay();
            sorgu.form_kontrol(t1);
        }

        /// <summary>
        /// For an occupied table whose detail form is closed, it closes any open Form_MasaKapat and
        /// opens a new one with the selected group and number, so this screen keeps at most one of
        /// them open.
        /// </summary>
        private void button_kapat_Click(object sender, EventArgs e) // Masa Kapat
        {
            if (sorgu.form_acik_kontrol("Masa Detay ( " + masagrup + " - " + masano + " ) " + ""))
            {
                MessageBox.Show("Masanın Ürün Ekleme Sayfası Açıktır ! Kapatmadan Bu İşlemi Yapamazsınız...", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (sorgu.masa_dolubos(siparisid) == false)
                {
                    MessageBox.Show("Lütfen Dolu Bir Masa Seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Form f = Application.OpenForms.Cast<Form>().Where(f1 => f1.GetType() == typeof(Form_MasaKapat)).FirstOrDefault();
                    if (f != null)
                        f.Close();

                    timer_yenile.Enabled = true;

                    Form_MasaKapat t1 = new Form_MasaKapat();
                    t1.masagrup = masagrup;
                    t1.masano = masano;
                    sorgu.form_kontrol(t1);
                }
            }
        }

        /// <summary>
        /// Each filter button sets durum and reloads; the chosen group in mgid is kept.
        /// </summary>
        private void button_acikmasalar_Click(object sender, EventArgs e) // Açık Masalar
        {
            durum = "acik";
            masa_doldur(mgid, durum);
        }

        private void button_adisyonmasalar_Click(object sender, EventArgs e) // Adisyon Masalar
        {
            durum = "adisyon";
            masa_doldur(mgid, durum);
        }

        private void button_bosmasalar_Click(object sender, EventArgs e) // Boş Masalar
        {
            durum = "bos";
            masa_doldur(mgid, durum);
        }

        /// <summary>
        /// Clears the filter so every table of the current group is shown again.
        /// </summary>
        private void button_tummasalar_Click(object sender, EventArgs e) // Tüm Masalar
        {
            durum = string.Empty;
            masa_doldur(mgid, durum);
        }

        /// <summary>
        /// Reads programtip from the ZalreTix key under HKEY_CURRENT_USER. "M" ends the whole
        /// process with exit code 0; any other value only closes this form.
        /// </summary>
        private void button_cikis_Click(object sender, EventArgs e) // MasaSipariş Form Çıkış
        {
            string programtip = Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("programtip").ToString();
            if (programtip == "M")
                Environment.Exit(0);
            else
                Close();
        }

        /// <summary>
        /// Raises two static flags on Form_AnaSayfa when this form closes.
        /// </summary>
        private void Form_MasaSiparis_FormClosing(object sender, FormClosingEventArgs e) // Form Kapanış
        {
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
        }

        /// <summary>
        /// Only the Enter key submits the password.
        /// </summary>
        private void textBox_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                giris_islem();
            }
        }

        /// <summary>
        /// The typed text is accepted when elemansifre_bul, given that text, returns the same
        /// string; then the cancel runs and the box is hidden. An empty box only shows a warning.
        /// </summary>
        private void giris_islem()
        {
            if (textBox_sifre.Text.Length != 0)
            {
                if (textBox_sifre.Text != sorgu.elemansifre_bul(textBox_sifre.Text))
                {
                    MessageBox.Show("Kullanıcı Şifresi Hatalı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    iptal_islem();
                    textBox_sifre.Visible = false;
                }
            }
            else
            {
                MessageBox.Show("Lütfen Şifre Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Handles every mouse release on the table list. It splits the selected key, so "3,12"
        /// gives masagrup "3" and masano "12", shows the table and looks up its order id. The right
        /// button lists the order lines in a context menu; other buttons complete an armed move or
        /// merge. It then ends any drag and stores or wipes positions. Any exception, including
        /// having no selected item, ends the handler silently.
        /// </summary>
        private void listView_masa_MouseUp(object sender, MouseEventArgs e)
        {

            try
            {
                string masaKod = listView_masa.SelectedItems[0].Name;

                string[] keyList = masaKod.Split(',');

                masagrup = keyList[0];
                masano = keyList[1];

                textBox_masano.Text = masagrup + " " + masano;

                siparisid = sorgu.siparisid_bul(masagrup, masano);

                #region SürükleBırak
                if (e.Button == MouseButtons.Right)
                {
                    Point bul = this.PointToClient(Cursor.Position);
                    ContextMenuStrip cmenu = new ContextMenuStrip();
                    Mysql db = new Mysql();
                    db.db_connect(sorgu.sunucu_ip());

                    string sql = "select siparisdetayid,if(urunad is null,entegrasyonurunad,urunad) as urunad,carpanad,detay,adet,fiyat,ikram,urunresim from tbl_siparisdetay left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid where tbl_siparis.siparisid = '" + MySqlHelper.EscapeString(siparisid) + "' and tbl_siparisdetay.iptal = 'N' group by siparisdetayid asc";

                    MySqlDataReader dr = db.sql_query_select(sql);
                    while (dr.Read())
                    {
                        // Quantity left after subtracting what was already moved to the till
                        // (kasa). Lines with nothing left are not shown.
                        double adet = Convert.ToDouble(dr["adet"].ToString()); // Adet
                        adet -= sorgu.kasa_siparisdetay_adet_bul(dr["siparisdetayid"].ToString()); // Sipariş Kasa Aktarım Adet Düşürme

                        if (adet > 0)
                        {
                            string urun = string.Empty;
                            string carpan = string.Empty;
                            string detay = string.Empty;

                            // The label and price use the row's adet through adet_cevir. If that
                            // returns "2" and fiyat is 15, f is "30" and the entry reads "(2 Adet)
                            // ... (30 TL)". Complimentary lines, where ikram is not "N", show
                            // İKRAM instead of a price.
                            string a = sorgu.adet_cevir(dr["adet"].ToString());
                            string f = (Convert.ToDouble(a) * Convert.ToDouble(dr["fiyat"].ToString())).ToString();

                            urun = dr["urunad"].ToString() + " ";
                            if (dr["carpanad"].ToString() != "")
                                carpan = "(" + dr["carpanad"].ToString() + ") ";
                            a = "(" + a + " Adet) ";

                            if (dr["ikram"].ToString() == "N")
                                f = "(" + f + " TL)";
                            else
                                f = "İKRAM";

                            // detay stays empty here. Each entry starts with the default picture
                            // and switches to the product image when one is stored.
                            ToolStripMenuItem item = new ToolStripMenuItem(a + carpan + urun + detay + f);
                            item.Image = Properties.Resources.resim;
                            if (dr["urunresim"].ToString() != "")
                            {
                                byte[] image = (byte[])dr["urunresim"];
                                MemoryStream ms = new MemoryStream(image);
                                item.Image = Image.FromStream(ms);
                            }

                            cmenu.Items.Add(item);
                        }
                    }
                    dr.Close();

                    db.Close();
                    cmenu.Show(this, bul);
                }
                else
                {
                    #region Masa Taşı

                    // The move target must differ from the source and be free. On success the list
                    // reloads and the mode is disarmed; otherwise the mode stays armed for another
                    // click.
                    if (masa_tasi_islem == true)
                    {
                        if (eski_masagrup == masagrup && eski_masano == masano)
                        {
                            MessageBox.Show("Lütfen Başka Bir Masa Seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            if (sorgu.masa_dolubos(siparisid) == true)
                            {
                                MessageBox.Show("Lütfen Boş Bir Masa Seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                if (sorgu.masa_tasi(masagrup, masano, eski_masagrup, eski_masano) == true)
                                {
                                    AutoClosingMessageBox.Show("Masa Taşındı", "Uyarı", 1000, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    masa_doldur(mgid, durum);
                                    eski_masagrup = string.Empty;
                                    eski_masano = string.Empty;
                                    masa_tasi_islem = false;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Masa Birleştir

                    // The merge block runs after the move block, so if both modes are armed the
                    // same click reaches both. The target must differ from the source and be
                    // occupied. masa_birlestir gets the target's order id first and the source's
                    // second.
                    if (masa_birlestir_islem == true)
                    {
                        if (eski_masagrup == masagrup && eski_masano == masano)
                        {
                            MessageBox.Show("Lütfen Başka Bir Masa Seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            if (sorgu.masa_dolubos(siparisid) == false)
                            {
                                MessageBox.Show("Lütfen Dolu Bir Masa Seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                if (sorgu.masa_birlestir(sorgu.siparisid_bul(masagrup, masano), sorgu.siparisid_bul(eski_masagrup, eski_masano)) == true)
                                {
                                    AutoClosingMessageBox.Show("Masa Birleştirildi", "Uyarı", 1000, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    masa_doldur(mgid, durum);
                                    eski_masagrup = string.Empty;
                                    eski_masano = string.Empty;
                                    masa_birlestir_islem = false;
                                }
                            }
                        }
                    }

                    #endregion
                }

                // The saved position is the item rectangle's left plus 21 and its top plus 2,
                // taken after any dragging in MouseMove.
                int x = listView_masa.GetItemRect(listView_masa.SelectedItems[0].Index).Left + 21;
                int y = listView_masa.GetItemRect(listView_masa.SelectedItems[0].Index).Top + 2;

                // Ends the drag started in MouseDown so MouseMove stops moving the item.
                heldDownItem = null;

                // When positioning is on ("Y" in tbl_ayarprogram), inserts or updates the row for
                // this table key. Otherwise it deletes every stored position in all groups, so
                // each release clears the layout while the setting is off.
                string masaKonumlu = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select masakonumlandirma from tbl_ayarprogram"), false);
                if (masaKonumlu == "Y")
                {
                    string veri = sorgu.Veri_Bul("tbl_masakonum", "masakod = '" + MySqlHelper.EscapeString(masaKod) + "'", "masakod", "*");
                    if (veri == "")
                        sorgu.Veri_Kaydet("insert into tbl_masakonum (masakod,masaX,masaY) value ('" + MySqlHelper.EscapeString(masaKod) + "','" + x.ToString() + "','" + y.ToString() + "')");
                    else
                        sorgu.Veri_Kaydet("update tbl_masakonum set masaX = '" + x.ToString() + "',masaY = '" + y.ToString() + "' where masakod = '" + MySqlHelper.EscapeString(masaKod) + "'");
                }
                else
                {
                    CodeDB.Veritabanı("delete from tbl_masakonum");
                }
            }
            catch
            {
                return;
            }
        }
        #endregion

        #region Masa İşlemleri

        private void button_yenile_Click(object sender, EventArgs e) // Yenile
        {
            masa_doldur(mgid, durum);
        }

        /// <summary>
        /// Dragging starts only when a single group is shown. The offset between the cursor and the
        /// item's position is kept so the item does not jump under the cursor.
        /// </summary>
        private void listView_masa_MouseDown(object sender, MouseEventArgs e) // Sürükleme İşlemi
        {
            if (mgid != "tumu")
            {
                heldDownItem = listView_masa.GetItemAt(e.X, e.Y);
                if (heldDownItem != null)
                    heldDownPoint = new Point(e.X - heldDownItem.Position.X,
                        e.Y - heldDownItem.Position.Y);
            }
        }

        /// <summary>
        /// Moves the held item so the cursor keeps that offset. Grabbing at (110, 60) an item at
        /// (100, 50) gives an offset of (10, 10); moving to (210, 160) then places the item at
        /// (200, 150).
        /// </summary>
        private void listView_masa_MouseMove(object sender, MouseEventArgs e) // Sürükleme İşlemi
        {
            if (heldDownItem != null)
                heldDownItem.Position = new Point(e.Location.X - heldDownPoint.X,
                    e.Location.Y - heldDownPoint.Y);
        }

        /// <summary>
        /// After confirmation, deletes stored positions for all groups, or only keys whose part
        /// before the first comma equals mgid. For "3,12", substring(masakod, 1, 2 - 1) is "3". The
        /// list then reloads without saved positions for those tables.
        /// </summary>
        private void button_MasaDüzeniSıfırla_Click(object sender, EventArgs e) // Masa Düzeni Sıfırla
        {
            string masaGrupAdı = "TÜM";
            if (mgid != "tumu")
                masaGrupAdı = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select mgtanim from tbl_masagrup where mgid = '" + MySqlHelper.EscapeString(mgid) + "'"), false);

            if (CodeTool.Soru(masaGrupAdı + " Masa Grubu Düzenini Sıfırlamak İstiyor Musunuz ?", "Soru"))
            {
                if (mgid == "tumu")
                    CodeDB.Veritabanı("delete from tbl_masakonum");
                else
                    CodeDB.Veritabanı("delete from tbl_masakonum where substring(masakod,1,POSITION(',' IN masakod) -1) = '" + MySqlHelper.EscapeString(mgid) + "'");

                masa_doldur(mgid, durum);
            }
        }

        #endregion
    }
}
