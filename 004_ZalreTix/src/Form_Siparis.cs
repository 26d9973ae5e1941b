/*
 * Drives one telephone order screen. On load it takes the caller's number from the incoming-call
 * row, creates a "TEL" order row when no order id was passed in, and fits the form to the primary
 * screen. It then fills the lookup combo boxes and the category and product lists, and loads
 * either an existing order or the calling member's details. Methods share their state through
 * string fields such as siparisid, gelensiparisid, uyeid, kasaid and uyeadresid. The fill methods
 * must run before anything assigns SelectedValue, and choosing a city reloads the district list,
 * which in turn reloads the neighbourhood list.
 */
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using CaltaNix;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZalreTix.Properties;
using System.Threading;
using System.ServiceProcess;
using System.Windows.Forms.VisualStyles;

namespace ZalreTix
{
    public partial class Form_Siparis : Form
    {
        private Button secilicarpan;
        private GroupBox groupBox_uyebilgileri;
        private TabControl tabControl_uyebilgiler;
        private TabPage tabPage_adresekle;
        private TabPage tabPage_adres;
        private TextBox textBox_uyebakiye;
        private TextBox textBox_uyetelefon;
        private Label label_uyebakiye;
        private Label label_uyetelefon;
        private Label label_uyefirmaad;
        private TextBox textBox_uyeadsoyad;
        private Label label_uyeadsoyad;
        private Button button_duzelt;
        private Button button_sil;
        private ListView listView_siparisler;
        private GroupBox groupBox_siparisdetay;
        private DateTimePicker dateTimePicker_teslimsaati;
        private Label label_teslimsaati;
        private CheckBox checkBox_veresiye;
        private ComboBox comboBox_odemetipi;
        private RadioButton radioButton_iskonto_yuzde;
        private RadioButton radioButton_iskonto_tl;
        private Label label_geneltutar_tl;
        private Label label_siparistutari_tl;
        private TextBox textBox_iskonto;
        private TextBox textBox_geneltutar;
        private Label label_odemetipi;
        private Label label_iskonto;
        private Label label_geneltutar;
        private TextBox textBox_siparisnotu;
        private TextBox textBox_siparistutar;
        private Label label_siparisnotu;
        private Label label_siparistutari;
        private ListView listView_urun_kategori;
        private ListView listView_urun;
        private TabPage tabPage_emanet;
        private TabPage tabPage_sonsiparisler;
        private ComboBox comboBox_ilce;
        private ComboBox comboBox_semt;
        private ComboBox comboBox_sehir;
        private Label label_ilce;
        private Label label_semt;
        private TextBox textBox_adres;
        private Label label_sehir;
        private Label label_adres;
        private DataGridView dataGridView_adresler;
        private DataGridView dataGridView_emanet;
        private DataGridView dataGridView_sonsiparisler;
        private TextBox textBox_adresaciklama;
        private ImageList ımageList_masa;
        private ComboBox comboBox_uyegrup;
        private Label label_grup;
        private ComboBox comboBox_paraustu;
        private System.Windows.Forms.Timer timer_yenile;
        private ImageList ımageList_masa_kucuk;
        private Button button_siparisonay;
        private TabPage tabPage_yeniadres;
        private System.Windows.Forms.Timer timer_kapat;
        private ImageList ımageList_kategori;
        private ImageList ımageList_siparis;
        private ComboBox comboBox_uyefirmaad;
        private Label label_siparis_sayi;
        private SplitContainer splitContainer_urunayar;
        private Panel panel_sayi;
        private TextBox textBox_tutar;
        private Label label_tl;
        private Label label_tutar;
        private Button button_ikram;
        private Panel panel_ekurun;
        private Panel panel_carpan;
        private Panel panel_yemekdetay;
        private Panel panel_sudetay;
        private Button button_takasurunadet_arti;
        private Label label_takasurunadet;
        private Button button_alinanurunadet_arti;
        private TextBox textBox_takasurunadet;
        private Label label_alinanurunadet;
        private Button button_takasurunadet_eksi;
        private TextBox textBox_alinanurunadet;
        private Button button_alinanurunadet_eksi;
        private Button button_kapat;
        private Button button_iptal;
        private Button button_siparisonayyazdir;
        private ImageList ımageList_buton;
        private Button button_uyebul;
        private Button button_uyekaydet;
        private Button button_karaliste;
        private Button button_alturun;
        private TextBox textBox_sifre;
        private TabPage tabPage_sms;
        private RichTextBox richTextBox_sms;
        private Button button_gonder;
        private Label label_paraustu;
        private Label label_paraustuhesap;
        private Button button_brosur;
        private Label label_son_siparis;
        private Button button_onceki_siparis;
        private Button button_brosur_ekle;
        private Button button_tumunusil;
        private Button button_yazdir;
        private TextBox textBox_tus_sifre;
        private TextBox textBox_us_sifre;
        private ComboBox comboBox_odemedurum;
        private Label label_odemedurum;
        private Button button_ara;
        private SplitContainer splitContainer_ÜrünKategori;
        private FlowLayoutPanel flowLayoutPanel_detay;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// db is a single connection helper that every query method reuses. Each method calls
        /// db_connect with sorgu.sunucu_ip(), runs its query and calls Close, so a method has to
        /// finish and close before it calls another method that connects again.
        /// </summary>
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        Kontrol kontrol = new Kontrol();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeDB CodeDB = new CodeDB();

        #region Değişkenler
        /// <summary>
        /// These three public fields can be set by the opener before the form is shown.
        /// Form_TelefonSiparis_Load reads them first: an empty uyetelefon is looked up, and an
        /// empty siparisid causes a new order row.
        /// </summary>
        public string gelensiparisid       = string.Empty;
        public string siparisid            = string.Empty;
        public string uyetelefon           = string.Empty;
        string siparistur                  = string.Empty;
        string kasaid                      = string.Empty;
        string uyeid                       = string.Empty;
        string uyewebid                    = string.Empty;
        string uyeadsoyad                  = string.Empty;
        string uyegrupid                   = string.Empty;
        string uyefirma                    = string.Empty;
        string uyeadresid                  = string.Empty;
        string barkod                      = string.Empty;

        int iskontoorani                   = 0;
        double siparistutar                = 0.00;
        double indirimtutar                = 0.00;
        double kullanilanbonus             = 0.00;
        double iskontotutar                = 0.00;
        double geneltutar                  = 0.00;

        /// <summary>
        /// Read once when the form is constructed. The value "0000" leaves the close timer off; any
        /// other value is converted to int and used as timer_kapat.Interval in milliseconds, so
        /// "30000" gives thirty seconds.
        /// </summary>
        string kapattimer                  = Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("kapattimer").ToString();
        int mesaj_adet                     = 1;

        string adet                        = "1";
        bool adet_degis                    = true;
        string urunid                      = string.Empty;
        string urunkategoriid              = string.Empty;
        string siparisdetayid              = string.Empty;
        string urun_carpan                 = string.Empty;
        string urun_detay                  = string.Empty;
        string urun_alturun                = string.Empty;
        double urunfiyat                   = 0.00;
        double alturunfiyat                = 0.00;
        string onayeleman                  = string.Empty;
        string ikram                       = "N";
        string teslimatsaati               = string.Empty;
        int sayi                           = 0;

        #endregion DEĞİŞKENLER

        public Form_Siparis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the whole start-up sequence. Combo boxes and lists are filled before any
        /// SelectedValue is assigned, member lookup comes after the order is loaded, and the
        /// splitter positions are restored last.
        /// </summary>
        private void Form_TelefonSiparis_Load(object sender, EventArgs e)
        {
            // With no number passed in, the number is taken from the incoming-call row matched by
            // gelensiparisid; Temizle escapes the id before it is placed inside the quoted
            // condition.
            if (uyetelefon == "") uyetelefon = sorgu.Veri_Bul("tbl_gelensiparis", "gelensiparisid = '" + Temizle(gelensiparisid) + "'", "numara", "*");

            // A new order row gets the call id, type "TEL" and the current time. Its id is taken
            // from sql_lastid only when sql_query reports exactly one affected row, so a failed
            // insert leaves siparisid empty.
            if (siparisid == "")
            {
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("gelensiparisid", gelensiparisid);

                db.insert_values("siparistur", "TEL");
                db.insert_values("sipariszaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));

                string qry_insert = db.sql_insert("tbl_siparis");
                if (db.sql_query(qry_insert) == 1)
                    siparisid = db.sql_lastid().ToString();
                db.Close();
            }

            ///////////////////////////EKRAN BOYUTLARI//////////////////////////
            var width = Screen.PrimaryScreen.WorkingArea.Width;
            var height = Screen.PrimaryScreen.WorkingArea.Height;
            // The form is placed at the top-left corner and given the working area's size, which
            // excludes the taskbar.
            Location = new Point(0, 0);
            this.Size = new Size(width, height);
            ///////////////////////////GÖRSEL BOYUTLARI//////////////////////////
            ımageList_kategori.ImageSize = sorgu.Simge_Boyut("kategori");//urunkategori
            ımageList_masa.ImageSize = sorgu.Simge_Boyut("urun");//urun
            listView_urun_kategori.Font = sorgu.Yazı_Boyut("kategori");
            listView_urun.Font = sorgu.Yazı_Boyut("urun");
            //////////////////////////TIMER//////////////////////////////////////
            if (kapattimer != "0000")
            {
                timer_kapat.Interval = Convert.ToInt32(kapattimer);
                timer_kapat.Enabled = true;
            }
            // The delivery picker starts at the current time, and teslimatsaati keeps the picker's
            // displayed text rather than a DateTime value.
            dateTimePicker_teslimsaati.Value = DateTime.Now;
            teslimatsaati = dateTimePicker_teslimsaati.Text;
            // Items must be filled before they are selected. Setting comboBox_sehir.SelectedValue
            // below raises SelectedIndexChanged, which fills the district list; that is why the
            // district and neighbourhood values can be assigned next, in this order.
            odeme_durum_doldur();
            odeme_tipi_doldur();
            uye_grup_doldur();

            sehir_doldur();
            firma_doldur();
            // No company is shown as selected until a member's company is found in
            // kullanıcı_doldur or secili_siparis_doldur.
            comboBox_uyefirmaad.SelectedIndex = -1;
            if (sorgu.firmasehir_bul() != "")
                comboBox_sehir.SelectedValue = sorgu.firmasehir_bul();
            if (sorgu.firmailce_bul() != "")
                comboBox_ilce.SelectedValue = sorgu.firmailce_bul();
            if (sorgu.firmasemt_bul() != "")
                comboBox_semt.SelectedValue = sorgu.firmasemt_bul();

            urunkategori_listele();

            comboBox_paraustu.SelectedIndex = 0;

            // The add-address tab is the default; kullanıcı_doldur switches to the address list
            // when the member has more than one address.
            tabControl_uyebilgiler.SelectTab("tabPage_adresekle");

            textBox_uyetelefon.Text = uyetelefon;

            // Because the block above sets siparisid whenever the insert succeeds, the else branch
            // is reached only when the insert did not affect one row; printing is then disabled.
            if (siparisid != "") secili_siparis_doldur();
            else button_yazdir.Enabled = false;

            // For an incoming call, the call is marked with Cagri_Gordum and the member is looked
            // up by phone. If no local member is found and the webuye setting is "Y", a web lookup
            // runs only when internet_kontrol passes, and kullanıcı_doldur runs either way. If a
            // local member is found, kullanıcı_doldur runs directly.
            if (gelensiparisid != "")
            {
                sorgu.Cagri_Gordum(gelensiparisid);

                if (sorgu.uyeid_bul_siparis(uyetelefon) != "")
                {
                    kullanıcı_doldur();
                }
                else
                {
                    if (sorgu.Veri_Bul("tbl_ayar", "", "webuye", "*") == "Y")
                    {
                        if (sorgu.internet_kontrol())
                            sorgu.web_uye_bul(uyetelefon);
                        kullanıcı_doldur();
                    }
                }
            }
            else
            {
                // Without an incoming call there is no number to call back, so the call button is
                // disabled.
                button_ara.Enabled = false;
            }


            // The product list opens on the first category. kullanıcı_doldur may already have
            // listed it, and it is listed again here.
            urunkategoriid = sorgu.kategori_ilk();
            urun_listele(urunkategoriid);
            sayi_doldur();

            // When eskistil_urunekle is "N", the left panel of splitContainer_urunayar is
            // collapsed.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*") == "N")
                splitContainer_urunayar.Panel1Collapsed = true;

            // A programtur of "Y" hides panel_sudetay and "S" hides panel_yemekdetay; any other
            // value leaves both panels visible.
            if (sorgu.programtur() == "Y")
            {
                panel_sudetay.Visible = false;
            }
            else if (sorgu.programtur() == "S")
            {
                panel_yemekdetay.Visible = false;
            }

            // For an order already marked "ONAY", the amount boxes are locked, and cancel and
            // print are enabled.
            if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
            {
                textBox_siparistutar.Enabled = false;
                textBox_geneltutar.Enabled = false;
                button_iptal.Enabled = true;
                button_yazdir.Enabled = true;
            }


            //******************************ÜRÜNKATEGORİ ALAN AYAR YAPMA ve bölünme noktasını alı******************************
            splitContainer_ÜrünKategori.SplitterDistance = Convert.ToInt32(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategorialan from tbl_ayarprogram"), false));
            // Both splitter positions are read from single-value columns in tbl_ayarprogram and
            // converted with Convert.ToInt32.
            splitContainer_urunayar.SplitterDistance = Convert.ToInt32(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select detayalan from tbl_ayarprogram"), false));

            listView_siparisler.Select();
        }

        /// <summary>
        /// Lists only companies with aktif 'Y' and silindi 'N'. The value member is firmaid, so
        /// every SelectedValue assignment on this combo must pass a firmaid.
        /// </summary>
        private void firma_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select * from tbl_firma where aktif = 'Y' and silindi = 'N'";
            db.sql_adapter_combobox(qry, comboBox_uyefirmaad);
            comboBox_uyefirmaad.ValueMember = "firmaid";
            comboBox_uyefirmaad.DisplayMember = "firmaad";
            db.Close();
        }

        /// <summary>
        /// Loads an existing order into the form. It fills the order lines, takes the member id
        /// from the order and fills the member fields, then the delivery address, the order header
        /// and the deposit grid. Each lookup is called twice, once to test for "" and once to
        /// assign, so a field or control keeps its earlier value whenever the lookup returns "".
        /// </summary>
        private void secili_siparis_doldur()
        {
            if (siparisid != "")
                siparis_doldur();

            if (sorgu.siparisid_uyeid_bul(siparisid) != "")
                uyeid = sorgu.siparisid_uyeid_bul(siparisid);

            if (uyeid != "")
            {
                if (sorgu.uyetelefon_bul(uyeid) != "")
                    textBox_uyetelefon.Text = sorgu.uyetelefon_bul(uyeid);
                if (sorgu.uyeadsoyad_bul(uyeid) != "")
                    textBox_uyeadsoyad.Text = sorgu.uyeadsoyad_bul(uyeid);
                if (sorgu.uyefirmaid_bul(uyeid) != "")
                    comboBox_uyefirmaad.SelectedValue = sorgu.uyefirmaid_bul(uyeid);
                if (sorgu.uyegrupid_bul(uyeid) != "")
                    comboBox_uyegrup.SelectedValue = sorgu.uyegrupid_bul(uyeid);
            }

            if (sorgu.siparisid_uyeadresid_bul(siparisid) != "") uyeadresid = sorgu.siparisid_uyeadresid_bul(siparisid);
            if (uyeadresid != "") uye_adres_doldur(uyeadresid);

            siparis_bilgileri_doldur(siparisid);
            emanet_listele(uyeid);
        }

        /// <summary>
        /// Joins the till table, so kasaid stays empty while the order has no till row, because a
        /// null column converts to "". uye_iskonto_islem relies on this: it applies the default
        /// discount only while kasaid is "".
        /// </summary>
        private void siparis_bilgileri_doldur(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select * from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid where tbl_siparis.siparisid = '" + Temizle(siparisid) + "'";
            MySqlDataReader read = db.sql_query_select(qry);
            if (read.Read())
            {
                string teslimzaman = read["teslimzaman"].ToString();
                // A zero date converts to this text only under a culture that formats dates as
                // dd.MM.yyyy HH:mm:ss; when it matches, the delivery time is treated as unset and
                // the picker keeps its current value.
                if (teslimzaman == "01.01.0001 00:00:00") teslimzaman = "";
                string odemetipi = read["odemetipi"].ToString();
                kasaid = read["kasaid"].ToString();
                gelensiparisid = read["gelensiparisid"].ToString();

                if (teslimzaman != "") dateTimePicker_teslimsaati.Value = Convert.ToDateTime(teslimzaman);
                if (read["siparistutar"].ToString() != "") textBox_siparistutar.Text = read["siparistutar"].ToString();
                textBox_iskonto.Text = read["iskonto"].ToString();
                // Only "Y" and "N" change the credit box. For the discount type, "P" selects the
                // TL radio and "Y" selects the percent radio; any other code leaves the controls
                // unchanged.
                if (read["veresiye"].ToString() == "Y") checkBox_veresiye.Checked = true;
                else if (read["veresiye"].ToString() == "N") checkBox_veresiye.Checked = false;
                if (read["iskontotipi"].ToString() == "P") radioButton_iskonto_tl.Checked = true;
                else if (read["iskontotipi"].ToString() == "Y") radioButton_iskonto_yuzde.Checked = true;
                if (read["geneltutar"].ToString() != "") textBox_geneltutar.Text = read["geneltutar"].ToString();                
                if (odemetipi != "") comboBox_odemetipi.SelectedValue = odemetipi;
                // Stored payment-state codes are mapped to the display items added in
                // odeme_durum_doldur, so the strings must match exactly. An unknown code leaves
                // the current item selected, which is "Seçiniz" from load.
                if (read["odemeolay"].ToString() == "PARASIALINDI") comboBox_odemedurum.SelectedItem = "Parası Alındı";
                else if (read["odemeolay"].ToString() == "GELIPYIYECEK") comboBox_odemedurum.SelectedItem = "Gelip Yiyecek";
                else if (read["odemeolay"].ToString() == "GELIPALACAK") comboBox_odemedurum.SelectedItem = "Gelip Alacak";
                // The change-due box is cleared, and the stored value is then written as text
                // instead of being chosen from the list items.
                comboBox_paraustu.Text = "";
                comboBox_paraustu.SelectedText = read["paraustu"].ToString();
                textBox_siparisnotu.Text = read["siparisaciklama"].ToString();
            }
            read.Close();
            db.Close();
        }

        /// <summary>
        /// Only payment types with odemesec 'Y' and odemegizle 'N' are listed. The value member is
        /// odemeid, so an order whose payment type is hidden shows no selection.
        /// </summary>
        private void odeme_tipi_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select * from tbl_odemetipi where odemesec = 'Y' and odemegizle = 'N'";
            db.sql_adapter_combobox(qry, comboBox_odemetipi);
            comboBox_odemetipi.ValueMember = "odemeid";
            comboBox_odemetipi.DisplayMember = "odemetanim";
            db.Close();
        }

        /// <summary>
        /// The four item texts must stay in step with the mapping in siparis_bilgileri_doldur.
        /// Index 0 is the "choose" entry. Items are added without clearing, so a second call would
        /// duplicate them.
        /// </summary>
        private void odeme_durum_doldur()
        {
            comboBox_odemedurum.Items.Add("Seçiniz");
            comboBox_odemedurum.Items.Add("Parası Alındı");
            comboBox_odemedurum.Items.Add("Gelip Yiyecek");
            comboBox_odemedurum.Items.Add("Gelip Alacak");
            comboBox_odemedurum.SelectedIndex = 0;
        }

        private void uye_grup_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select * from tbl_uyegrup";
            db.sql_adapter_combobox(qry, comboBox_uyegrup);
            comboBox_uyegrup.ValueMember = "uyegrupid";
            comboBox_uyegrup.DisplayMember = "uyegruptanim";
            db.Close();
        }

        private void sehir_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select * from tbl_sehir";
            db.sql_adapter_combobox(qry, comboBox_sehir);
            comboBox_sehir.DisplayMember = "sehiradi";
            comboBox_sehir.ValueMember = "sehirkodu";
            db.Close();
        }
        /// <summary>
        /// Fills districts for one city code; it is called by the city combo's change handler.
        /// </summary>
        private void ilce_doldur(string sehirkodu)
        {
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select * from tbl_ilce where sehirkodu = '" + Temizle(sehirkodu) + "'";
            db.sql_adapter_combobox(qry, comboBox_ilce);
            comboBox_ilce.DisplayMember = "ilceadi";
            comboBox_ilce.ValueMember = "ilcekodu";
            db.Close();
        }
        /// <summary>
        /// Neighbourhoods are filtered by both city and district code, so both combos need a value
        /// when this runs.
        /// </summary>
        private void semt_doldur(string sehirkodu, string ilcekodu)
        {
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select * from tbl_semt where sehirkodu = '" + Temizle(sehirkodu) + "' and ilcekodu = '" + Temizle(ilcekodu) + "'";
            db.sql_adapter_combobox(qry, comboBox_semt);
            comboBox_semt.DisplayMember = "semtadi";
            comboBox_semt.ValueMember = "semtkodu";
            db.Close();
        }

        /// <summary>
        /// Each city change reloads the districts. Rebinding the district combo changes its
        /// selection, which then reloads the neighbourhoods through
        /// comboBox_ilce_SelectedIndexChanged.
        /// </summary>
        private void comboBox_sehir_SelectedIndexChanged(object sender, EventArgs e)
        {
            ilce_doldur(comboBox_sehir.SelectedValue.ToString());
        }

        private void comboBox_ilce_SelectedIndexChanged(object sender, EventArgs e)
        {
            semt_doldur(comboBox_sehir.SelectedValue.ToString(), comboBox_ilce.SelectedValue.ToString());
        }

        private void textBox_adresaciklama_Click(object sender, EventArgs e)
        {
            // The box holds a hint text; it is cleared on the first click only while that hint is
            // still shown, so typed text is never lost.
            if (textBox_adresaciklama.Text == "Adres Açıklama")
            {
                textBox_adresaciklama.Clear();
            }
        }

        /// <summary>
        /// Lists categories for the category list view. The right join plus the kategorigoster
        /// filter keeps only shown categories that have at least one product, and group by gives
        /// one row per category, ordered by kategorisira. Each item's key is its kategoriid, which
        /// the selection handler reads back through Name.
        /// </summary>
        private void urunkategori_listele()
        {
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select * from tbl_urunkategori right join tbl_urun on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid where kategorigoster = 'Y' group by kategoriid order by kategorisira asc";
            MySqlDataReader read = db.sql_query_select(qry);
            while (read.Read())
            {
                if (read["kategoriresim"].ToString() != "")
                {
                    byte[] img = (byte[])(read["kategoriresim"]);
                    MemoryStream ms = new MemoryStream(img);
                    ımageList_kategori.Images.Add(read["kategoriid"].ToString(), Image.FromStream(ms));
                    listView_urun_kategori.Items.Add(read["kategoriid"].ToString(), read["kategoriad"].ToString(), read["kategoriid"].ToString());
                }
                else
                {
                    // A category without a picture uses the bundled image under the shared key
                    // "resim", and the item refers to that key instead of its own id.
                    ımageList_kategori.Images.Add("resim", Resources.resim);
                    listView_urun_kategori.Items.Add(read["kategoriid"].ToString(), read["kategoriad"].ToString(), "resim");
                }
            }

            read.Close();
            db.Close();
        }

        /// <summary>
        /// Rebuilds the product list for one category: visible, orderable products ordered by
        /// urunsira. ımageList_masa is not cleared here, so images from earlier categories remain
        /// in it.
        /// </summary>
        private void urun_listele(string urunkategoriid)
        {
            listView_urun.Items.Clear();
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select * from tbl_urun where urungoster = 'Y' and urunsiparis = 'Y' and urunkategoriid = '" + Temizle(urunkategoriid) + "' order by urunsira asc";
            MySqlDataReader read = db.sql_query_select(qry);
            while (read.Read())
            {
                // This local urunid hides the field of the same name; the field is not changed by
                // listing.
                string urunid = read["urunid"].ToString();
                string urunad = read["urunad"].ToString();
                string uruntanim = string.Empty;

                // For campaign products, the name gets a prefix that sums three counts: the
                // member's count, the member's backup count and this order's count. For example, 2
                // + 1 + 0 gives "(3) " in front of the name. Empty uyeid or siparisid values are
                // passed as they are.
                if (read["kampanyaadet"].ToString() != "0")
                {
                    double kampanyaadet = sorgu.uye_kampanyaadet(uyeid, urunid) + sorgu.uye_kampanyaadet_yedek(uyeid, urunid) + sorgu.uye_kampanyaadet_siparis(siparisid, urunid);
                    uruntanim = "(" + kampanyaadet.ToString() + ") ";
                }
                if (read["urunresim"].ToString() != "")
                {
                    byte[] img = (byte[])(read["urunresim"]);
                    MemoryStream ms = new MemoryStream(img);
                    ımageList_masa.Images.Add(read["urunid"].ToString(), Image.FromStream(ms));
                    listView_urun.Items.Add(urunid, uruntanim + urunad, urunid);
                }
                else
                {
                    ımageList_masa.Images.Add("resim", Resources.resim);
                    listView_urun.Items.Add(urunid, uruntanim + urunad, "resim");
                }
            }
            read.Close();
            db.Close();
        }

        private void listView_urun_kategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the old item is deselected and nothing is
            // selected, so that case is skipped.
            if (listView_urun_kategori.SelectedItems.Count != 0)
            {
                urunkategoriid = listView_urun_kategori.SelectedItems[0].Name;
                urun_listele(urunkategoriid);
            }
        }
        /// <summary>
        /// Clears all columns first, so repeated calls do not stack extra delete-button columns.
        /// The id column is hidden and widths are set by index before adres_sil inserts its column
        /// at index 0, which moves the hidden id to index 1.
        /// </summary>
        private void adres_listele(string uyeid)
        {
            dataGridView_adresler.Columns.Clear();
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select uyeadresid,adres from tbl_uyeadres where uyeid = '" + Temizle(uyeid) + "' and sil = 'N'";
            db.sql_adapter_datagridview(qry, dataGridView_adresler);
            dataGridView_adresler.Columns[0].Visible = false;
            dataGridView_adresler.Columns[1].Width = 600;

            adres_sil();
            db.Close();
        }

        private void adres_sil()
        {
            // The button column is named "sil", and UseColumnTextForButtonValue makes every row's
            // button show "Sil" regardless of cell value.
            DataGridViewButtonColumn Sil = new DataGridViewButtonColumn();
            Sil.HeaderText = "Sil";
            Sil.Text = "Sil";
            Sil.Name = "sil";
            Sil.UseColumnTextForButtonValue = true;
            Sil.DefaultCellStyle.BackColor = Color.Red;
            Sil.DefaultCellStyle.SelectionBackColor = Color.Red;
            Sil.Width = 70;
            dataGridView_adresler.Columns.Insert(0, Sil);
        }

        /// <summary>
        /// Loads the member found by the uyetelefon field (not the text box) and fills ids,
        /// discount, counts, balance, deposit state and address. It ends by recalculating totals,
        /// relisting the first category so campaign counts include the member, and running the draw
        /// check, which may overwrite the labels set here.
        /// </summary>
        private void kullanıcı_doldur()
        {
            uyeid = sorgu.uyeid_bul_siparis(uyetelefon);
            uyewebid = sorgu.webuyeid_bul(uyeid);
            uyeadsoyad = sorgu.uyeadsoyad_bul(uyeid);
            uyefirma = sorgu.uyefirmaid_bul(uyeid);
            uyegrupid = sorgu.uyegrupid_bul(uyeid);
            uye_iskonto_islem(uyegrupid);

            // A member marked "Y" gets the blacklist button disabled; nothing in this method
            // enables it again.
            if (sorgu.uyekaraliste_bul(uyeid) == "Y") button_karaliste.Enabled = false;

            label_siparis_sayi.Visible = true;
            label_siparis_sayi.Text = "Sipariş Adeti : " + sorgu.siparis_adet(uyeid);
            onceki_siparis(uyeid);

            label_son_siparis.Visible = true;
            label_son_siparis.Text = "Son Sipariş : " + sorgu.uyeid_sonsiparis(uyeid);

            if (uyeadsoyad != "") textBox_uyeadsoyad.Text = uyeadsoyad;
            else textBox_uyeadsoyad.Clear();

            // An empty company or group resets the combo (no company, or the first group), so a
            // previous caller's values do not remain.
            if (uyefirma != "") comboBox_uyefirmaad.SelectedValue = uyefirma;
            else comboBox_uyefirmaad.SelectedIndex = -1;

            if (uyegrupid != "") comboBox_uyegrup.SelectedValue = uyegrupid;
            else comboBox_uyegrup.SelectedIndex = 0;

            // A non-zero balance is shown with " TL" on white-on-red, so 150.5 becomes "150.5 TL".
            // Zero restores the normal colours, which matters when the form refills for another
            // member.
            if (sorgu.toplam_bekiye_tutari(uyeid) != 0.00)
            {
                textBox_uyebakiye.Text = sorgu.toplam_bekiye_tutari(uyeid) + " TL";
                textBox_uyebakiye.BackColor = Color.Red;
                textBox_uyebakiye.ForeColor = Color.White;
            }
            else
            {
                textBox_uyebakiye.Text = "0.00 TL";
                textBox_uyebakiye.BackColor = SystemColors.Window;
                textBox_uyebakiye.ForeColor = SystemColors.WindowText;
            }

            // The red colour is set only in the "Var" branch; the other branch changes just the
            // text.
            if (!sorgu.emanet_kontrol(uyeid))
                tabPage_emanet.Text = "Emanet";
            else if (sorgu.emanet_kontrol(uyeid))
            {
                tabPage_emanet.Text = "Emanet (Var)";
                tabPage_emanet.ForeColor = Color.Red;
            }

            // The address count is compared as the string "1". One address is filled straight into
            // the form, more than one opens the list tab, and none opens the add-address tab.
            if (sorgu.uyeadres_bul(uyeid))
            {
                if (sorgu.uye_adres_sayisi(uyeid) == "1")
                {
                    uyeadresid = sorgu.uye_tek_adres(uyeid);
                    uye_adres_doldur(uyeadresid);
                }
                else
                {
                    adres_listele(uyeid);
                    tabControl_uyebilgiler.SelectTab("tabPage_adres");
                }
            }
            else
            {
                tabControl_uyebilgiler.SelectTab("tabPage_adresekle");
            }

            son_siparis(uyeid);
            tutar_hesapla();
            urun_listele(sorgu.kategori_ilk());
            cekilis_kontrol();
        }

        /// <summary>
        /// Looks for a draw entry for this phone whose onaytarih falls between today and today plus
        /// cekilissure minus one day; with cekilissure 7, that is today through six days ahead. A
        /// match relabels the treat button and replaces the order-count text with the draw date and
        /// won item, and hides the last-order label and the previous-order button.
        /// </summary>
        private void cekilis_kontrol()
        {
            ///////ÇEKİLİŞ KONTROL//////////
            string cekilisid = sorgu.Veri_Bul("tbl_cekilis", "uyetelefon = '" + Temizle(uyetelefon) + "' and onaytarih between curdate() and DATE_ADD(curdate(),interval cekilissure -1 day)", "cekilisid", "*");
            if (cekilisid != "")
            {
                button_ikram.Text = "ÇEKİLİŞ";
                string cekilisdetayad = sorgu.Veri_Bul("tbl_cekilis", "cekilisid = '" + Temizle(cekilisid) + "'", "cekilisdetayad", "*");
                string onaytarihi = Convert.ToDateTime(sorgu.Veri_Bul("tbl_cekilis", "cekilisid = '" + Temizle(cekilisid) + "'", "onaytarih", "*")).ToLongDateString();
                label_siparis_sayi.Text = onaytarihi + " Tarihli Çekilişten Müşterinin Kazandığı Ürün " + cekilisdetayad;
                label_son_siparis.Visible = false;
                button_onceki_siparis.Visible = false;
            }
        }

        /// <summary>
        /// Shows the previous-order button only when the member has a non-cancelled "TEL" till row;
        /// the open order is excluded when siparisid is set.
        /// </summary>
        private void onceki_siparis(string uyeid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select * from tbl_kasa left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid where uyeid = '" + Temizle(uyeid) + "' and iptal = 'N' and tbl_siparis.siparistur = 'TEL'";
            if (siparisid != "") qry += " and tbl_siparis.siparisid != '" + Temizle(siparisid) + "'";
            MySqlDataReader read = db.sql_query_select(qry);
            if (read.Read()) button_onceki_siparis.Visible = true;
            else button_onceki_siparis.Visible = false;
            read.Close();
            db.Close();
        }

        /// <summary>
        /// Opens the member's newest non-cancelled "TEL" till row, choosing by highest kasaid.
        /// </summary>
        private void button_onceki_siparis_Click(object sender, EventArgs e)
        {
            db.db_connect(sorgu.sunucu_ip());
            string qry = "select * from tbl_kasa left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid where uyeid = '" + Temizle(uyeid) + "' and iptal = 'N' and tbl_siparis.siparistur = 'TEL' order by kasaid desc";
            MySqlDataReader read = db.sql_query_select(qry);
            string yenisiparisid = string.Empty;
            string yenigelensiparisid = string.Empty;
            string yenikasaid = string.Empty;
            string odemezaman = string.Empty;
            bool bulundu = read.Read();
            if (bulundu)
            {
                // The order, call and till ids are only taken over after the time check passes.
                yenisiparisid = read["siparisid"].ToString();
                yenigelensiparisid = read["gelensiparisid"].ToString();
                yenikasaid = read["kasaid"].ToString();
                odemezaman = read["odemezaman"].ToString();
            }
            // The reader and connection are closed before the time check and the refill, because
            // secili_siparis_doldur reconnects through the same db object.
            read.Close();
            db.Close();

            if (bulundu)
            {
                // When Siparis_Guvenlik_Zaman rejects the payment time, a warning is shown and the
                // open order stays as it was.
                if (!sorgu.Siparis_Guvenlik_Zaman(odemezaman))
                    MessageBox.Show("Sipariş Güvenlik Süresi Geçmiş. Siparişi Açamazsınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                {
                    siparisid = yenisiparisid;
                    gelensiparisid = yenigelensiparisid;
                    kasaid = yenikasaid;
                    secili_siparis_doldur();
                    siparis_doldur();
                }
            }
        }

        /// <summary>
        /// Sets the default discount only while kasaid is empty. The member group's rate, when
        /// present and not "0", is applied as a percent. Otherwise the indirimtelefon setting is
        /// used: "0" means zero in TL, and any other value is a percent. For example, a group with
        /// no rate and a setting of "5" gives "5" with the percent radio checked. The local string
        /// iskontoorani hides the int field of the same name.
        /// </summary>
        private void uye_iskonto_islem(string uyegrupid)
        {
            if (kasaid == "")
            {
                string iskontoorani = sorgu.Veri_Bul("tbl_uyegrup", "uyegrupid = '" + Temizle(uyegrupid) + "'", "iskontoorani", "*");
                if (iskontoorani == "" || iskontoorani == "0")
                {
                    string indirimtelefon = sorgu.Veri_Bul("tbl_ayarprogram", "", "indirimtelefon", "*");
                    if (indirimtelefon == "0")
                    {
                        textBox_iskonto.Text = "0";
                        radioButton_iskonto_tl.Checked = true;
                    }
                    else
                    {
                        textBox_iskonto.Text = indirimtelefon;
                        radioButton_iskonto_yuzde.Checked = true;
                    }
                }
                else
                {
                    textBox_iskonto.Text = iskontoorani;
                    radioButton_iskonto_yuzde.Checked = true;
                }
            }
        }

        /// <summary>
        /// Returns "" for null; otherwise MySqlHelper.EscapeString escapes quote and backslash
        /// characters, so the value can sit inside the single-quoted literals that the queries in
        /// this form build.
        /// </summary>
        private static string Temizle(string deger)
        {
            if (deger == null) return "";
            return MySqlHelper.EscapeString(deger);
        }
    }
}
