/*
 * Builds and shows sales reports in two grids, one for current records and one for archived
 * records, by joining SQL fragments onto a fixed base select. The current grid reads approved,
 * non-cancelled orders from tbl_siparis joined to tbl_kasa, and the past grid reads
 * tbl_kasa_yedek. Button handlers set string filter fields and call button_islem, which passes all
 * five filters to rapor. rapor adds one fragment each from paketsalon, siparistur, tarih, ara and
 * kurye, fills the grid, then formats the columns. Both grids share one set of filter fields, so a
 * filter chosen on one tab stays in effect on the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using CaltaNix;

namespace ZalreTix
{
    public partial class Form_Raporlama : Form
    {
        #region KONTROLLER
        /// <summary>
        /// Designer-held controls. rapor and its fragment builders tell the two report grids apart
        /// by each grid's Name string, not by these references, so those Name values must stay
        /// "dataGridView_rapor" and "dataGridView_gecmis_rapor".
        /// </summary>
        private IContainer components = null;
        private ImageList ımageList_resim;
        private TabControl tabControl_raporlama;
        private TabPage tabPage_gunluk;
        private DataGridView dataGridView_rapor;
        private Label label_paket_servis;
        private Label label_paket_servis_baslik;
        private Label label_toplam_aciklama;
        private Label label_toplam;
        private Button button_hesapkes;
        private TextBox textBox_ara;
        private Button button_ara;
        private Button button_kasa;
        private Button button_web;
        private Button button_tel;
        private Button button_masa;
        private Button button_kuryenull;
        private Button button_tarihsaatara;
        private DateTimePicker dateTimePicker_sonsaat;
        private DateTimePicker dateTimePicker_ilksaat;
        private DateTimePicker dateTimePicker_sontarih;
        private DateTimePicker dateTimePicker_ilktarih;
        private Button button_salon;
        private Button button_paket;
        private Button button_tumu;
        private ListView listView_kurye;
        private TabPage tabPage_gecmis;
        private DataGridView dataGridView_gecmis_rapor;
        private Label label_gecmis_paket_servis;
        private Label label_gecmis_servis_baslik;
        private Label label_gecmis_satis_baslik;
        private Label label_gecmis_toplam;
        private TextBox textBox_gecmis_ara;
        private Button button_gecmis_ara;
        private Button button_gecmis_kasa;
        private Button button_gecmis_web;
        private Button button_gecmis_tel;
        private Button button_gecmis_masa;
        private Button button_gecmis_tarihsaatara;
        private DateTimePicker dateTimePicker_gecmis_sonsaat;
        private DateTimePicker dateTimePicker_gecmis_ilksaat;
        private DateTimePicker dateTimePicker_gecmis_sontarih;
        private DateTimePicker dateTimePicker_gecmis_ilktarih;
        private Button button_gecmis_salon;
        private Button button_gecmis_paket;
        private Button button_gecmis_tumu;
        private ListView listView_gecmis_kurye;
        private Button button_gecmis_kuryenull;
        private TabPage tabPage_urunstok;
        private ImageList ımageList_resim_kucuk;
        private ListView listView_stok_urunkategori;
        private ListView listView_stok_urun;
        private Button button_yazdir;
        private DataGridView dataGridView_stok_urun;
        private Button button_gecmis_sifirla;
        private Button button_sifirla;
        private TextBox textBox_odemetoplam;
        private Button button_ys;
        private Button button_gecmis_ys;
        private Button button_1001;
        private Button button__gecmis_1001;
        private TabPage tabPage_gunsonu;
        private GroupBox groupBox_gunsonu;
        private DataGridView dataGridView_GünSonu_Liste;
        private GroupBox groupBox_gunsonu_bilgi;
        private Label label_gunsonu_bitis;
        private Label label_gunsonu_baslangic;
        private Button button_GünSonu_Sıfırla;
        private Button button_GünSonu_Listele;
        private DateTimePicker dateTimePicker_gunsonu_bitis_saat;
        private DateTimePicker dateTimePicker_gunsonu_bitis_tarih;
        private DateTimePicker dateTimePicker_gunsonu_baslangic_saat;
        private DateTimePicker dateTimePicker_gunsonu_baslangic_tarih;
        private TextBox textBox_gecmis_odemetoplam;
        private TabPage tabPage_mesairapor;
        private ListView listView_mesai_kurye;
        private SplitContainer splitContainer_mesairapor;
        private Label label_mesaikurye;
        private DataGridView dataGridView_mesaikurye;
        private Label label_mesaitumu;
        private DataGridView dataGridView_mesaitumu;
        private Button button_mesailistele;
        private DateTimePicker dateTimePicker_mesai_sonsaat;
        private DateTimePicker dateTimePicker_mesai_ilksaat;
        private DateTimePicker dateTimePicker_mesai_sontarih;
        private DateTimePicker dateTimePicker_mesai_ilktarih;
        private Button button_mesaisifirla;
        private Button button_gy;
        private Button button_gecmis_gy;
        private TabControl tabControl_GünSonuRapor;
        private TabPage tabPage_GenelRapor;
        private TabPage tabPage_ÜrünRapor;
        private TableLayoutPanel tableLayoutPanel_GünSonu_GenelRapor;
        private TabPage tabPage_GüvenlikRapor;
        private GroupBox groupBox_GünSonu_GelirTür;
        private ListBox listBox_GünSonu_GelirTür;
        private GroupBox groupBox_GünSonu_HesapRapor;
        private ListBox listBox_GünSonu_HesapRapor;
        private GroupBox groupBox_GünSonu_GelirÖdeme;
        private ListBox listBox_GünSonu_GelirÖdeme;
        private GroupBox groupBox_GünSonu_GiderTür;
        private ListBox listBox_GünSonu_GiderTür;
        private GroupBox groupBox_GünSonu_GiderÖdeme;
        private ListBox listBox_GünSonu_GiderÖdeme;
        private GroupBox groupBox_GünSonu_TahsilatRapor;
        private ListBox listBox_GünSonu_TahsilatRapor;
        private TabPage tabPage_BilgiRapor;
        private TableLayoutPanel tableLayoutPanel_GünSonu_BilgiRapor;
        private GroupBox groupBox_GunSonu_IptalSipariş;
        private ListBox listBox_GunSonu_IptalSipariş;
        private GroupBox groupBox_GunSonu_IptalÜrün;
        private ListBox listBox_GunSonu_IptalÜrün;
        private GroupBox groupBox_GunSonu_BilgiSipariş;
        private ListBox listBox_GunSonu_BilgiSipariş;
        private GroupBox groupBox_GunSonu_BilgiÜrün;
        private ListBox listBox_GunSonu_BilgiÜrün;
        private Button button_GünSonu_BilgiRapor_Yazdır;
        private TableLayoutPanel tableLayoutPanel_GünSonu_ÜrünRapor;
        private GroupBox groupBox_GunSonu_ÜrünSatış_1001;
        private ListBox listBox_GunSonu_ÜrünSatış_1001;
        private Button button_GünSonu_ÜrünRapor_Yazdır;
        private TableLayoutPanel tableLayoutPanel_GünSonu_GüvenlikRapor;
        private GroupBox groupBox_GunSonu_GüvenlikRapor;
        private ListBox listBox_GunSonu_GüvenlikRapor;
        private Button button_GünSonu_GüvenlikRapor_Yazdır;
        private Button button_GünSonu_GenelRapor_Yazdır;
        private Button button_GünSonu_Bugün;
        private TabPage tabPage_KuryeRapor;
        private TableLayoutPanel tableLayoutPanel_GünSonu_KuryeRapor;
        private ListView listView_GunSonu_Kurye;
        private GroupBox groupBox_GunSonu_KuryeÜrün;
        private ListBox listBox_GunSonu_KuryeÜrün;
        private GroupBox groupBox_GunSonu_KuryeÖdeme;
        private ListBox listBox_GunSonu_KuryeÖdeme;
        private GroupBox groupBox_GunSonu_KuryeSatış;
        private ListBox listBox_GunSonu_KuryeSatış;
        private Button button_GünSonu_KuryeÜrünRapor_Yazdır;
        private GroupBox groupBox_GünSonu_VeresiyeRapor;
        private ListBox listBox_GünSonu_VeresiyeRapor;
        private GroupBox groupBox_GunSonu_KuryeSipariş;
        private ListBox listBox_GunSonu_KuryeSipariş;
        private Button button_GünSonu_KuryeSiparişRapor_Yazdır;
        private Button button_GünSonu_TopluÜrünYazdır;
        private TabPage tabPage_TopluRapor;
        private TableLayoutPanel tableLayoutPanel_TopluRapor;
        private GroupBox groupBox_GunSonu_TopluGenelRapor;
        private ListBox listBox_GunSonu_TopluGenelRapor;
        private GroupBox groupBox_GunSonu_TopluÜrünRapor;
        private ListBox listBox_GunSonu_TopluÜrünRapor;
        private Button button_GünSonu_TopluYazdır;
        private GroupBox groupBox_GünSonu_GiderMaaş;
        private ListBox listBox_GünSonu_GiderMaaş;
        private TabPage tabPage_KategoriRapor;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox_GunSonu_KategoriSatış_SALON;
        private ListBox listBox_GunSonu_KategoriSatış_SALON;
        private Button button1;
        private GroupBox groupBox_GunSonu_KategoriSatış_1001;
        private ListBox listBox_GunSonu_KategoriSatış_1001;
        private GroupBox groupBox_GunSonu_KategoriSatış_GY;
        private ListBox listBox_GunSonu_KategoriSatış_GY;
        private GroupBox groupBox_GunSonu_KategoriSatış_YS;
        private ListBox listBox_GunSonu_KategoriSatış_YS;
        private GroupBox groupBox_GunSonu_KategoriSatış_TEL;
        private ListBox listBox_GunSonu_KategoriSatış_TEL;
        private GroupBox groupBox_GunSonu_KategoriSatış_MASA;
        private ListBox listBox_GunSonu_KategoriSatış_MASA;
        private GroupBox groupBox_GunSonu_ÜrünSatış_GY;
        private ListBox listBox_GunSonu_ÜrünSatış_GY;
        private GroupBox groupBox_GunSonu_ÜrünSatış_YS;
        private ListBox listBox_GunSonu_ÜrünSatış_YS;
        private GroupBox groupBox_GunSonu_ÜrünSatış_SALON;
        private ListBox listBox_GunSonu_ÜrünSatış_SALON;
        private GroupBox groupBox_GunSonu_ÜrünSatış_TEL;
        private ListBox listBox_GunSonu_ÜrünSatış_TEL;
        private GroupBox groupBox_GunSonu_ÜrünSatış_MASA;
        private ListBox listBox_GunSonu_ÜrünSatış_MASA;
        private GroupBox groupBox_GunSonu_KategoriSatış_TY;
        private ListBox listBox_GunSonu_KategoriSatış_TY;
        private GroupBox groupBox_GunSonu_ÜrünSatış_TY;
        private ListBox listBox_GunSonu_ÜrünSatış_TY;
        private Button button_ty;
        private Button button_gecmis_ty;
        #endregion KONTROLLER

        #region DEĞİŞKENLER
        /// <summary>
        /// rapor uses this shared db field. kurye_listele and eleman_listele each create a local
        /// Mysql instead, so listing staff does not call db_connect or Close on this field.
        /// </summary>
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        Tool tool = new Tool();
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeTool CodeTool = new CodeTool();
        

        public int currentMouseOverRow;
        string siparisid = string.Empty;

        /// <summary>
        /// Filter state passed to rapor on every refresh: button chooses a single order type,
        /// buttonpaket a delivery or dine-in group, and buttontarih, buttonara and buttonkurye
        /// switch the date, address and courier conditions. "tumu" means no condition. The daily
        /// and past handlers write the same fields.
        /// </summary>
        string button = "tumu";
        string buttonpaket = "tumu";
        string buttontarih = "tumu";
        string buttonara = "tumu";
        string buttonkurye = "tumu";
        /// <summary>
        /// Set to "gunluk" on load. No shown method reads it.
        /// </summary>
        string tab = "gunluk";

        string stokurunkategoriid = String.Empty;
        string stokurunid = String.Empty;

        /// <summary>
        /// Base query for the current grid. It ends in an open where clause with a trailing space,
        /// so every fragment must begin with " and" or be blank. It keeps only approved,
        /// non-cancelled orders that have a kasa row. adres uses the member address unless that
        /// value is '' or NULL, because NULL != '' is not true in MySQL. Otherwise it falls back to
        /// the order's own address. odemekod shows VERESİYE for veresiye = 'Y' rows.
        /// </summary>
        string sqlselect = "select tbl_kasa.adisyonid,tbl_kasa.siparisid,tbl_kasa.siparistur,tbl_eleman.adsoyad,tbl_uye.uyeadsoyad,tbl_uye.uyetelefon,if(tbl_uyeadres.adres != '',tbl_uyeadres.adres,tbl_kasa.uyesiparisadres) as adres,tbl_kasa.odemezaman,tbl_kasa.siparistutar,tbl_kasa.geneltutar,if(tbl_kasa.veresiye = 'Y','VERESİYE',tbl_odemetipi.odemekod) as odemekod,tbl_kasa.kasaid,gunsonuzaman from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_eleman on tbl_eleman.elemanid = tbl_siparis.kuryeeleman left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid left join tbl_uyeadres on tbl_uyeadres.uyeadresid = tbl_kasa.uyeadresid left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi where tbl_siparis.onay = 'Y' and tbl_siparis.iptal = 'N' and tbl_kasa.kasaid is not null ";
        /// <summary>
        /// Base query for the archived grid. It has the same column aliases as sqlselect, so rapor
        /// can format both grids the same way. Columns here are unqualified because tbl_kasa_yedek
        /// carries siparistur, kuryeeleman and the address fields itself, so the past-grid
        /// fragments use bare names.
        /// </summary>
        string sqlselect_gecmis = "select adisyonid,siparisid,siparistur,tbl_eleman.adsoyad,tbl_uye.uyeadsoyad,tbl_uye.uyetelefon,if(tbl_uyeadres.adres != '',tbl_uyeadres.adres,uyesiparisadres) as adres,odemezaman,siparistutar,geneltutar,if(veresiye = 'Y','VERESİYE',tbl_odemetipi.odemekod) as odemekod,kasaid,gunsonuzaman from tbl_kasa_yedek left join tbl_eleman on tbl_eleman.elemanid = tbl_kasa_yedek.kuryeeleman  left join tbl_uye on tbl_uye.uyeid = tbl_kasa_yedek.uyeid  left join tbl_uyeadres on tbl_uyeadres.uyeadresid = tbl_kasa_yedek.uyeadresid  left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa_yedek.odemetipi where iptal = 'N' ";

        /// <summary>
        /// Form-level buffer that rapor rebuilds on each call. Only the two known grid names reset
        /// it to a base query.
        /// </summary>
        string sql = string.Empty;

        string GünSonuID = null;
        string GünSonuKuryeAd = null;
        string GünSonuTarihİlk = null;
        string GünSonuTarihSon = null;
        string GünSonuTarih = null;

        string mesaikurye = string.Empty;
        string mesaitarih = string.Empty;
        #endregion DEĞİŞKENLER

        #region GENEL

        public Form_Raporlama()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes the form, loads the courier list and runs the unfiltered daily report using the
        /// filter fields' initial "tumu" values.
        /// </summary>
        private void Form_Raporlama_Load(object sender, EventArgs e)
        {
            // The beta icon is used only when tool.Registry_VeriOku("betaposs") returns a non-null
            // value.
            if (tool.Registry_VeriOku("betaposs") != null)
            {
                Icon = global::ZalreTix.Properties.Resources.betaicon;
            }
            // WorkingArea excludes the taskbar. Placing the form at (0,0) with this size fills the
            // primary screen's usable area only, even on multi-monitor setups.
            int ekran_w = Screen.PrimaryScreen.WorkingArea.Width;
            int ekran_h = Screen.PrimaryScreen.WorkingArea.Height;

            Location = new Point(0, 0);
            Size = new Size(ekran_w,ekran_h);

            tab = "gunluk";
            kurye_listele(listView_kurye);
            rapor(dataGridView_rapor, buttonpaket, button, buttontarih, buttonara, buttonkurye);
            // The stock tab and its controls are still created by InitializeComponent, but
            // removing the page from the TabControl keeps users from reaching it.
            tabControl_raporlama.TabPages.Remove(tabPage_urunstok);
        }

        /// <summary>
        /// Fills the given ListView with active, non-deleted staff whose kurye or uzakkurye flag is
        /// 'Y'. Each item's key is elemanid and its text is adsoyad, so items can be looked up by
        /// id.
        /// </summary>
        void kurye_listele(ListView kurye)
        {
            // ListView.Clear drops columns as well as items, so repeated calls do not stack
            // duplicate entries.
            kurye.Clear();
            Mysql db = new Mysql();
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_eleman where (kurye = 'Y' or uzakkurye = 'Y') and aktif = 'Y' and sil = 'N'";
            MySqlDataReader oku_kurye = db.sql_query_select(sql);
            while (oku_kurye.Read())
            {
                // Image index 0 gives every courier the same icon from the list's ImageList.
                kurye.Items.Add(oku_kurye["elemanid"].ToString(), oku_kurye["adsoyad"].ToString(), 0);
            }
            // The reader is closed before Close is called on its Mysql instance.
            oku_kurye.Close();
            db.Close();
        }
        /// <summary>
        /// Same as kurye_listele but without the courier flags, so it lists every active,
        /// non-deleted staff member.
        /// </summary>
        void eleman_listele(ListView kurye)
        {
            kurye.Clear();
            Mysql db = new Mysql();
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_eleman where aktif = 'Y' and sil = 'N'";
            MySqlDataReader oku_kurye = db.sql_query_select(sql);
            while (oku_kurye.Read())
            {
                kurye.Items.Add(oku_kurye["elemanid"].ToString(), oku_kurye["adsoyad"].ToString(), 0);
            }
            oku_kurye.Close();
            db.Close();
        }
        /// <summary>
        /// Builds one report query and loads it into the given grid. The grid's Name picks the base
        /// query and the sort, the five filter strings each become one " and ..." fragment, and the
        /// result goes through sql_adapter_datagridview. A grid named anything else gets neither
        /// base query nor sort, so sql keeps its previous contents.
        /// </summary>
        void rapor(DataGridView rapor, string paketsalonsql, string siparistursql, string tarihsql, string arasql, string kuryesql)
        {
            db.db_connect(sorgu.sunucu_ip());

            if (rapor.Name == "dataGridView_rapor")
            {
                sql = sqlselect;
            }
            else if (rapor.Name == "dataGridView_gecmis_rapor")
            {
                sql = sqlselect_gecmis;
            }

            // Fragments are ANDed, so they narrow each other. For example, buttonpaket "paket"
            // with button "masa" asks for an order in the delivery set that is also MASA, which
            // matches no rows.
            sql = sql + paketsalon(rapor, paketsalonsql) + siparistur(rapor, siparistursql) + tarih(rapor, tarihsql) + ara(rapor, arasql) + kurye(rapor, kuryesql);

            // The current grid sorts newest kasa row first. The past grid sorts by gunsonuzaman,
            // newest first.
            if (rapor.Name == "dataGridView_rapor")
            {
                sql = sql + " order by kasaid desc";
            }
            else if (rapor.Name == "dataGridView_gecmis_rapor")
            {
                sql = sql + " order by gunsonuzaman desc";
            }

            db.sql_adapter_datagridview(sql, rapor);
            // Columns are looked up by the select's aliases. Renaming an alias in sqlselect or
            // sqlselect_gecmis makes the name lookup return null, and the property set then
            // throws.
            rapor.Columns["adisyonid"].HeaderText = "AID";
            rapor.Columns["siparisid"].HeaderText = "S.ID";
            rapor.Columns["siparistur"].HeaderText = "TÜR";
            rapor.Columns["adsoyad"].HeaderText = "KURYE";
            rapor.Columns["uyeadsoyad"].HeaderText = "ÜYE AD SOYAD";
            rapor.Columns["uyetelefon"].HeaderText = "TELEFON";
            rapor.Columns["adres"].HeaderText = "ADRES";
            rapor.Columns["odemezaman"].HeaderText = "ZAMAN";
            rapor.Columns["siparistutar"].HeaderText = "SİPARİŞ TUTAR";
            rapor.Columns["geneltutar"].HeaderText = "GENEL TUTAR";
            rapor.Columns["odemekod"].HeaderText = "ÖDEME TÜR";
            // kasaid and gunsonuzaman stay in the grid's data for sorting and lookups but are
            // hidden from view.
            rapor.Columns["kasaid"].Visible = false;
            rapor.Columns["gunsonuzaman"].Visible = false;

            rapor.Columns["adisyonid"].Width = 50;
            rapor.Columns["siparisid"].Width = 50;
            rapor.Columns["siparistur"].Width = 50;
            rapor.Columns["adsoyad"].Width = 100;
            rapor.Columns["uyeadsoyad"].Width = 120;
            rapor.Columns["uyetelefon"].Width = 70;
            rapor.Columns["adres"].Width = 140;
            rapor.Columns["odemezaman"].Width = 95;
            rapor.Columns["siparistutar"].Width = 50;
            rapor.Columns["geneltutar"].Width = 50;
            rapor.Columns["odemekod"].Width = 95;

            // toplam is called after Close, with the grid already filled.
            db.Close();
            toplam(rapor);
        }

        /// <summary>
        /// Turns the group filter into a fragment: "tumu" gives a blank, and any value other than
        /// tumu, paket or salon gives an empty string. Either way nothing is added.
        /// </summary>
        string paketsalon(DataGridView rapor, string paketsalonsql)
        {
            string sql = string.Empty;
            if (rapor.Name == "dataGridView_rapor")
            {
                if (paketsalonsql == "tumu")
                {
                    sql = " ";
                }
                else if (paketsalonsql == "paket")
                {
                    // "paket" means every delivery-style type: WEB, TEL, YS, GY, TY and 1001.
                    sql = " and (tbl_kasa.siparistur = 'WEB' or tbl_kasa.siparistur = 'TEL' or tbl_kasa.siparistur = 'YS' or tbl_kasa.siparistur = 'GY' or tbl_kasa.siparistur = 'TY' or tbl_kasa.siparistur = '1001') ";
                }
                else if (paketsalonsql == "salon")
                {
                    // "salon" means the two dine-in types, MASA and SALON.
                    sql = " and (tbl_kasa.siparistur = 'MASA' or tbl_kasa.siparistur = 'SALON') ";
                }
            }
            else if (rapor.Name == "dataGridView_gecmis_rapor")
            {
                if (paketsalonsql == "tumu")
                {
                    sql = " ";
                }
                else if (paketsalonsql == "paket")
                {
                    sql = " and (siparistur = 'WEB' or siparistur = 'TEL' or siparistur = 'YS' or siparistur = 'GY' or siparistur = 'TY' or siparistur = '1001') ";
                }
                else if (paketsalonsql == "salon")
                {
                    sql = " and (siparistur = 'MASA' or siparistur = 'SALON') ";
                }
            }
          
            return sql;
        }
        /// <summary>
        /// Maps a button key to one siparistur code. The keys are lower-case and the codes
        /// upper-case, and "kasa" maps to 'SALON', not 'KASA'. Unknown keys give an empty string
        /// and no condition.
        /// </summary>
        string siparistur(DataGridView rapor, string siparistursql)
        {
            string sql = string.Empty;
            if (rapor.Name == "dataGridView_rapor")
            {
                if (siparistursql == "tumu")
                {
                    sql = " ";
                }
                else if (siparistursql == "masa")
                {
                    sql = " and tbl_kasa.siparistur = 'MASA' ";
                }
                else if (siparistursql == "kasa")
                {
                    // The kasa button filters on the SALON order type.
                    sql = " and tbl_kasa.siparistur = 'SALON' ";
                }
                else if (siparistursql == "tel")
                {
                    sql = " and tbl_kasa.siparistur = 'TEL' ";
                }
                else if (siparistursql == "web")
                {
                    sql = " and tbl_kasa.siparistur = 'WEB' ";
                }
                else if (siparistursql == "ys")
                {
                    sql = " and tbl_kasa.siparistur = 'YS' ";
                }
                else if (siparistursql == "gy")
                {
                    sql = " and tbl_kasa.siparistur = 'GY' ";
                }
                else if (siparistursql == "1001")
                {
                    sql = " and tbl_kasa.siparistur = '1001' ";
                }
                else if (siparistursql == "ty")
                {
                    sql = " and tbl_kasa.siparistur = 'TY' ";
                }
            }
            else if (rapor.Name == "dataGridView_gecmis_rapor")
            {
                if (siparistursql == "tumu")
                {
                    sql = " ";
                }
                else if (siparistursql == "masa")
                {
                    sql = " and siparistur = 'MASA' ";
                }
                else if (siparistursql == "kasa")
                {
                    sql = " and siparistur = 'SALON' ";
                }
                else if (siparistursql == "tel")
                {
                    sql = " and siparistur = 'TEL' ";
                }
                else if (siparistursql == "web")
                {
                    sql = " and siparistur = 'WEB' ";
                }
                else if (siparistursql == "ys")
                {
                    sql = " and siparistur = 'YS' ";
                }
                else if (siparistursql == "gy")
                {
                    sql = " and siparistur = 'GY' ";
                }
                else if (siparistursql == "1001")
                {
                    sql = " and siparistur = '1001' ";
                }
                else if (siparistursql == "ty")
                {
                    sql = " and siparistur = 'TY' ";
                }
            }
            
            return sql;
        }
        /// <summary>
        /// Builds a date-time range condition from the grid's four pickers. The lower bound is
        /// first date plus first time, the upper bound last date plus last time, and BETWEEN
        /// includes both ends.
        /// </summary>
        string tarih(DataGridView rapor, string tarihsql)
        {
            string ilktarih = string.Empty;
            string sontarih = string.Empty;
            string ilksaat = string.Empty;
            string sonsaat = string.Empty;
            if (rapor.Name == "dataGridView_rapor")
            {
                // Picker Text values go into the SQL literal as displayed, so the pickers' display
                // format must be one MySQL can compare with odemezaman.
                ilktarih = dateTimePicker_ilktarih.Text;
                sontarih = dateTimePicker_sontarih.Text;
                ilksaat = dateTimePicker_ilksaat.Text;
                sonsaat = dateTimePicker_sonsaat.Text;
            }
            else if (rapor.Name == "dataGridView_gecmis_rapor")
            {
                ilktarih = dateTimePicker_gecmis_ilktarih.Text;
                sontarih = dateTimePicker_gecmis_sontarih.Text;
                ilksaat = dateTimePicker_gecmis_ilksaat.Text;
                sonsaat = dateTimePicker_gecmis_sonsaat.Text;
            }
            string sql = string.Empty;
            if (rapor.Name == "dataGridView_rapor")
            {
                // With "tumu" the pickers are read but not used.
                if (tarihsql == "tumu")
                    sql = " ";
                else
                    sql = " and tbl_kasa.odemezaman between '" + ilktarih + " " + ilksaat + "' and '" + sontarih + " " + sonsaat + "' ";
            }
            else if (rapor.Name == "dataGridView_gecmis_rapor")
            {
                if (tarihsql == "tumu")
                    sql = " ";
                else
                    sql = " and odemezaman between '" + ilktarih + " " + ilksaat + "' and '" + sontarih + " " + sonsaat + "' ";
            }
            
            return sql;
        }
        /// <summary>
        /// Adds a substring search on either address column for the grid's own search box. LIKE
        /// '%text%' matches the text anywhere in the address.
        /// </summary>
        string ara(DataGridView rapor, string arasql)
        {
            string sql = string.Empty;
            if (rapor.Name == "dataGridView_rapor")
            {
                // EscapeString is applied before the text is placed inside the quoted LIKE
                // pattern. It does not escape % or _, so those still act as wildcards.
                string aranan = MySqlHelper.EscapeString(textBox_ara.Text);
                if (arasql == "tumu")
                    sql = " ";
                else
                    sql = " and (tbl_uyeadres.adres like '%" + aranan + "%' or tbl_kasa.uyesiparisadres like '%" + aranan + "%') ";
            }
            else if (rapor.Name == "dataGridView_gecmis_rapor")
            {
                string aranan = MySqlHelper.EscapeString(textBox_gecmis_ara.Text);
                if (arasql == "tumu")
                    sql = " ";
                else
                    sql = " and (tbl_uyeadres.adres like '%" + aranan + "%' or uyesiparisadres like '%" + aranan + "%') ";
            }
            
            return sql;
        }
        /// <summary>
        /// "tumu" adds nothing. "null" keeps non-MASA orders that have no courier set. Any other
        /// value is taken as an elemanid. A null argument matches neither literal, so the ?? turns
        /// it into an empty string, giving kuryeeleman = ''.
        /// </summary>
        string kurye(DataGridView rapor, string kuryesql)
        {
            string sql = string.Empty;
            // Unlike the other builders, this check does not depend on the grid name, so "tumu"
            // gives a blank for any grid.
            if (kuryesql == "tumu")
            {
                sql = " ";
            }
            else if (kuryesql == "null")
            {
                // MASA orders are excluded here because table orders are not expected to carry a
                // courier, so the "no courier" list shows only orders that could have had one.
                if (rapor.Name == "dataGridView_rapor")
                    sql = " and tbl_kasa.siparistur != 'MASA' and tbl_siparis.kuryeeleman is null ";
                else if (rapor.Name == "dataGridView_gecmis_rapor")
                    sql = " and siparistur != 'MASA' and kuryeeleman is null ";
            }
            else
            {
                // The id is escaped because it is placed inside a quoted literal.
                string kuryeid = MySqlHelper.EscapeString(kuryesql ?? string.Empty);
                if (rapor.Name == "dataGridView_rapor")
                    sql = " and tbl_siparis.kuryeeleman = '" + kuryeid + "' ";
                else if (rapor.Name == "dataGridView_gecmis_rapor")
                    sql = " and kuryeeleman = '" + kuryeid + "' ";
            }
            return sql;
        }
        /// <summary>
        /// Refreshes the given grid with whatever the shared filter fields currently hold. Every
        /// button handler goes through here.
        /// </summary>
        void button_islem(DataGridView rapordeger)
        {
            rapor(rapordeger, buttonpaket, button, buttontarih, buttonara, buttonkurye);
        }

        #endregion GENEL

        #region BUTONLAR

        /// <summary>
        /// Clears all five filters, including date, search and courier, then reloads the daily
        /// grid.
        /// </summary>
        private void button_sifirla_Click(object sender, EventArgs e)
        {
            buttonpaket = "tumu";
            button = "tumu";
            buttonkurye = "tumu";
            buttonara = "tumu";
            buttontarih = "tumu";
            button_islem(dataGridView_rapor);
        }
        private void button_gecmis_sifirla_Click(object sender, EventArgs e)
        {
            buttonpaket = "tumu";
            button = "tumu";
            buttonkurye = "tumu";
            buttonara = "tumu";
            buttontarih = "tumu";
            button_islem(dataGridView_gecmis_rapor);
        }
        /// <summary>
        /// Resets the group and the single type but keeps the date, search and courier filters.
        /// </summary>
        private void button_tumu_Click(object sender, EventArgs e)
        {
            buttonpaket = "tumu";
            button = "tumu";
            button_islem(dataGridView_rapor);
        }
        private void button_gecmis_tumu_Click(object sender, EventArgs e)
        {
            buttonpaket = "tumu";
            button = "tumu";
            button_islem(dataGridView_gecmis_rapor);
        }
        
        /// <summary>
        /// Choosing a group resets the single-type filter to "tumu", so the previous type cannot
        /// contradict the new group.
        /// </summary>
        private void button_paket_Click(object sender, EventArgs e)
        {
            buttonpaket = "paket";
            button = "tumu";
            button_islem(dataGridView_rapor);
        }
        private void button_gecmis_paket_Click(object sender, EventArgs e)
        {
            buttonpaket = "paket";
            button = "tumu";
            button_islem(dataGridView_gecmis_rapor);
        }
        private void button_salon_Click(object sender, EventArgs e)
        {
            buttonpaket = "salon";
            button = "tumu";
            button_islem(dataGridView_rapor);
        }
        private void button_gecmis_salon_Click(object sender, EventArgs e)
        {
            buttonpaket = "salon";
            button = "tumu";
            button_islem(dataGridView_gecmis_rapor);
        }

        /// <summary>
        /// Single-type buttons leave buttonpaket as it is. After Paket, for example, choosing Masa
        /// or Kasa gives an empty grid until Tümü or Salon is pressed.
        /// </summary>
        private void button_masa_Click(object sender, EventArgs e)
        {
            button = "masa";
            button_islem(dataGridView_rapor);
        }
        private void button_kasa_Click(object sender, EventArgs e)
        {
            button = "kasa";
            button_islem(dataGridView_rapor);
        }
        private void button_tel_Click(object sender, EventArgs e)
        {
            button = "tel";
            button_islem(dataGridView_rapor);
        }
        private void button_web_Click(object sender, EventArgs e)
        {
            button = "web";
            button_islem(dataGridView_rapor);
        }
        private void button_ys_Click(object sender, EventArgs e)
        {
            button = "ys";
            button_islem(dataGridView_rapor);
        }
        private void button_gy_Click(object sender, EventArgs e)
        {
            button = "gy";
            button_islem(dataGridView_rapor);
        }
        private void button_ty_Click(object sender, EventArgs e)
        {
            button = "ty";
            button_islem(dataGridView_rapor);
        }
        /// <summary>
        /// Past-tab handlers write the same button field as the daily ones, so the chosen type also
        /// applies the next time the daily grid refreshes.
        /// </summary>
        private void button_gecmis_masa_Click(object sender, EventArgs e)
        {
            button = "masa";
            button_islem(dataGridView_gecmis_rapor);
        }
        private void button_gecmis_kasa_Click(object sender, EventArgs e)
        {
            button = "kasa";
            button_islem(dataGridView_gecmis_rapor);
        }
        private void button_gecmis_ty_Click(object sender, EventArgs e)
        {
            button = "ty";
            button_islem(dataGridView_gecmis_rapor);
        }
        private void button_gecmis_tel_Click(object sender, EventArgs e)
        {
            button = "tel";
            button_islem(dataGridView_gecmis_rapor);
        }
        private void button_gecmis_web_Click(object sender, EventArgs e)
        {
            button = "web";
            button_islem(dataGridView_gecmis_rapor);
        }
        private void button_gecmis_ys_Click(object sender, EventArgs e)
        {
            button = "ys";
            button_islem(dataGridView_gecmis_rapor);
        }
        #endregion BUTONLAR
    }
}
