#pragma warning disable 1591

namespace ZalreTix
{
    public partial class Form_Raporlama
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::ZalreTix.Form_Raporlama));
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.ımageList_resim = new global::System.Windows.Forms.ImageList(this.components);
            this.tabControl_raporlama = new global::System.Windows.Forms.TabControl();
            this.tabPage_gunluk = new global::System.Windows.Forms.TabPage();
            this.button_ty = new global::System.Windows.Forms.Button();
            this.button_1001 = new global::System.Windows.Forms.Button();
            this.button_gy = new global::System.Windows.Forms.Button();
            this.button_ys = new global::System.Windows.Forms.Button();
            this.textBox_odemetoplam = new global::System.Windows.Forms.TextBox();
            this.button_sifirla = new global::System.Windows.Forms.Button();
            this.button_yazdir = new global::System.Windows.Forms.Button();
            this.dataGridView_rapor = new global::System.Windows.Forms.DataGridView();
            this.label_paket_servis = new global::System.Windows.Forms.Label();
            this.label_paket_servis_baslik = new global::System.Windows.Forms.Label();
            this.label_toplam_aciklama = new global::System.Windows.Forms.Label();
            this.label_toplam = new global::System.Windows.Forms.Label();
            this.button_hesapkes = new global::System.Windows.Forms.Button();
            this.textBox_ara = new global::System.Windows.Forms.TextBox();
            this.button_ara = new global::System.Windows.Forms.Button();
            this.button_kasa = new global::System.Windows.Forms.Button();
            this.button_web = new global::System.Windows.Forms.Button();
            this.button_tel = new global::System.Windows.Forms.Button();
            this.button_masa = new global::System.Windows.Forms.Button();
            this.button_kuryenull = new global::System.Windows.Forms.Button();
            this.button_tarihsaatara = new global::System.Windows.Forms.Button();
            this.dateTimePicker_sonsaat = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ilksaat = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_sontarih = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ilktarih = new global::System.Windows.Forms.DateTimePicker();
            this.button_salon = new global::System.Windows.Forms.Button();
            this.button_paket = new global::System.Windows.Forms.Button();
            this.button_tumu = new global::System.Windows.Forms.Button();
            this.listView_kurye = new global::System.Windows.Forms.ListView();
            this.tabPage_gecmis = new global::System.Windows.Forms.TabPage();
            this.button_gecmis_ty = new global::System.Windows.Forms.Button();
            this.button_gecmis_gy = new global::System.Windows.Forms.Button();
            this.textBox_gecmis_odemetoplam = new global::System.Windows.Forms.TextBox();
            this.button__gecmis_1001 = new global::System.Windows.Forms.Button();
            this.button_gecmis_ys = new global::System.Windows.Forms.Button();
            this.button_gecmis_sifirla = new global::System.Windows.Forms.Button();
            this.dataGridView_gecmis_rapor = new global::System.Windows.Forms.DataGridView();
            this.label_gecmis_paket_servis = new global::System.Windows.Forms.Label();
            this.label_gecmis_servis_baslik = new global::System.Windows.Forms.Label();
            this.label_gecmis_satis_baslik = new global::System.Windows.Forms.Label();
            this.label_gecmis_toplam = new global::System.Windows.Forms.Label();
            this.textBox_gecmis_ara = new global::System.Windows.Forms.TextBox();
            this.button_gecmis_ara = new global::System.Windows.Forms.Button();
            this.button_gecmis_kasa = new global::System.Windows.Forms.Button();
            this.button_gecmis_web = new global::System.Windows.Forms.Button();
            this.button_gecmis_tel = new global::System.Windows.Forms.Button();
            this.button_gecmis_masa = new global::System.Windows.Forms.Button();
            this.button_gecmis_kuryenull = new global::System.Windows.Forms.Button();
            this.button_gecmis_tarihsaatara = new global::System.Windows.Forms.Button();
            this.dateTimePicker_gecmis_sonsaat = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_gecmis_ilksaat = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_gecmis_sontarih = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_gecmis_ilktarih = new global::System.Windows.Forms.DateTimePicker();
            this.button_gecmis_salon = new global::System.Windows.Forms.Button();
            this.button_gecmis_paket = new global::System.Windows.Forms.Button();
            this.button_gecmis_tumu = new global::System.Windows.Forms.Button();
            this.listView_gecmis_kurye = new global::System.Windows.Forms.ListView();
            this.tabPage_gunsonu = new global::System.Windows.Forms.TabPage();
            this.groupBox_gunsonu_bilgi = new global::System.Windows.Forms.GroupBox();
            this.tabControl_GünSonuRapor = new global::System.Windows.Forms.TabControl();
            this.tabPage_GenelRapor = new global::System.Windows.Forms.TabPage();
            this.tableLayoutPanel_GünSonu_GenelRapor = new global::System.Windows.Forms.TableLayoutPanel();
            this.groupBox_GünSonu_GiderMaaş = new global::System.Windows.Forms.GroupBox();
            this.listBox_GünSonu_GiderMaaş = new global::System.Windows.Forms.ListBox();
            this.groupBox_GünSonu_GelirTür = new global::System.Windows.Forms.GroupBox();
            this.listBox_GünSonu_GelirTür = new global::System.Windows.Forms.ListBox();
            this.button_GünSonu_GenelRapor_Yazdır = new global::System.Windows.Forms.Button();
            this.groupBox_GünSonu_GelirÖdeme = new global::System.Windows.Forms.GroupBox();
            this.listBox_GünSonu_GelirÖdeme = new global::System.Windows.Forms.ListBox();
            this.groupBox_GünSonu_GiderTür = new global::System.Windows.Forms.GroupBox();
            this.listBox_GünSonu_GiderTür = new global::System.Windows.Forms.ListBox();
            this.groupBox_GünSonu_GiderÖdeme = new global::System.Windows.Forms.GroupBox();
            this.listBox_GünSonu_GiderÖdeme = new global::System.Windows.Forms.ListBox();
            this.groupBox_GünSonu_TahsilatRapor = new global::System.Windows.Forms.GroupBox();
            this.listBox_GünSonu_TahsilatRapor = new global::System.Windows.Forms.ListBox();
            this.groupBox_GünSonu_VeresiyeRapor = new global::System.Windows.Forms.GroupBox();
            this.listBox_GünSonu_VeresiyeRapor = new global::System.Windows.Forms.ListBox();
            this.groupBox_GünSonu_HesapRapor = new global::System.Windows.Forms.GroupBox();
            this.listBox_GünSonu_HesapRapor = new global::System.Windows.Forms.ListBox();
            this.tabPage_BilgiRapor = new global::System.Windows.Forms.TabPage();
            this.tableLayoutPanel_GünSonu_BilgiRapor = new global::System.Windows.Forms.TableLayoutPanel();
            this.groupBox_GunSonu_IptalSipariş = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_IptalSipariş = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_IptalÜrün = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_IptalÜrün = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_BilgiSipariş = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_BilgiSipariş = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_BilgiÜrün = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_BilgiÜrün = new global::System.Windows.Forms.ListBox();
            this.button_GünSonu_BilgiRapor_Yazdır = new global::System.Windows.Forms.Button();
            this.tabPage_KategoriRapor = new global::System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.groupBox_GunSonu_KategoriSatış_1001 = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_KategoriSatış_1001 = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_KategoriSatış_GY = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_KategoriSatış_GY = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_KategoriSatış_YS = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_KategoriSatış_YS = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_KategoriSatış_TEL = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_KategoriSatış_TEL = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_KategoriSatış_SALON = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_KategoriSatış_SALON = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_KategoriSatış_MASA = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_KategoriSatış_MASA = new global::System.Windows.Forms.ListBox();
            this.button1 = new global::System.Windows.Forms.Button();
            this.groupBox_GunSonu_KategoriSatış_TY = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_KategoriSatış_TY = new global::System.Windows.Forms.ListBox();
            this.tabPage_ÜrünRapor = new global::System.Windows.Forms.TabPage();
            this.tableLayoutPanel_GünSonu_ÜrünRapor = new global::System.Windows.Forms.TableLayoutPanel();
            this.groupBox_GunSonu_ÜrünSatış_GY = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_ÜrünSatış_GY = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_ÜrünSatış_YS = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_ÜrünSatış_YS = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_ÜrünSatış_SALON = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_ÜrünSatış_SALON = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_ÜrünSatış_TEL = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_ÜrünSatış_TEL = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_ÜrünSatış_MASA = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_ÜrünSatış_MASA = new global::System.Windows.Forms.ListBox();
            this.button_GünSonu_ÜrünRapor_Yazdır = new global::System.Windows.Forms.Button();
            this.groupBox_GunSonu_ÜrünSatış_1001 = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_ÜrünSatış_1001 = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_ÜrünSatış_TY = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_ÜrünSatış_TY = new global::System.Windows.Forms.ListBox();
            this.tabPage_KuryeRapor = new global::System.Windows.Forms.TabPage();
            this.tableLayoutPanel_GünSonu_KuryeRapor = new global::System.Windows.Forms.TableLayoutPanel();
            this.button_GünSonu_KuryeSiparişRapor_Yazdır = new global::System.Windows.Forms.Button();
            this.groupBox_GunSonu_KuryeSipariş = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_KuryeSipariş = new global::System.Windows.Forms.ListBox();
            this.button_GünSonu_KuryeÜrünRapor_Yazdır = new global::System.Windows.Forms.Button();
            this.listView_GunSonu_Kurye = new global::System.Windows.Forms.ListView();
            this.groupBox_GunSonu_KuryeÜrün = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_KuryeÜrün = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_KuryeÖdeme = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_KuryeÖdeme = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_KuryeSatış = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_KuryeSatış = new global::System.Windows.Forms.ListBox();
            this.tabPage_GüvenlikRapor = new global::System.Windows.Forms.TabPage();
            this.tableLayoutPanel_GünSonu_GüvenlikRapor = new global::System.Windows.Forms.TableLayoutPanel();
            this.groupBox_GunSonu_GüvenlikRapor = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_GüvenlikRapor = new global::System.Windows.Forms.ListBox();
            this.button_GünSonu_GüvenlikRapor_Yazdır = new global::System.Windows.Forms.Button();
            this.tabPage_TopluRapor = new global::System.Windows.Forms.TabPage();
            this.tableLayoutPanel_TopluRapor = new global::System.Windows.Forms.TableLayoutPanel();
            this.button_GünSonu_TopluÜrünYazdır = new global::System.Windows.Forms.Button();
            this.groupBox_GunSonu_TopluGenelRapor = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_TopluGenelRapor = new global::System.Windows.Forms.ListBox();
            this.groupBox_GunSonu_TopluÜrünRapor = new global::System.Windows.Forms.GroupBox();
            this.listBox_GunSonu_TopluÜrünRapor = new global::System.Windows.Forms.ListBox();
            this.button_GünSonu_TopluYazdır = new global::System.Windows.Forms.Button();
            this.groupBox_gunsonu = new global::System.Windows.Forms.GroupBox();
            this.button_GünSonu_Bugün = new global::System.Windows.Forms.Button();
            this.label_gunsonu_bitis = new global::System.Windows.Forms.Label();
            this.label_gunsonu_baslangic = new global::System.Windows.Forms.Label();
            this.button_GünSonu_Sıfırla = new global::System.Windows.Forms.Button();
            this.button_GünSonu_Listele = new global::System.Windows.Forms.Button();
            this.dataGridView_GünSonu_Liste = new global::System.Windows.Forms.DataGridView();
            this.dateTimePicker_gunsonu_bitis_saat = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_gunsonu_bitis_tarih = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_gunsonu_baslangic_saat = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_gunsonu_baslangic_tarih = new global::System.Windows.Forms.DateTimePicker();
            this.tabPage_urunstok = new global::System.Windows.Forms.TabPage();
            this.dataGridView_stok_urun = new global::System.Windows.Forms.DataGridView();
            this.listView_stok_urunkategori = new global::System.Windows.Forms.ListView();
            this.ımageList_resim_kucuk = new global::System.Windows.Forms.ImageList(this.components);
            this.listView_stok_urun = new global::System.Windows.Forms.ListView();
            this.tabPage_mesairapor = new global::System.Windows.Forms.TabPage();
            this.button_mesaisifirla = new global::System.Windows.Forms.Button();
            this.button_mesailistele = new global::System.Windows.Forms.Button();
            this.dateTimePicker_mesai_sonsaat = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_mesai_ilksaat = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_mesai_sontarih = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_mesai_ilktarih = new global::System.Windows.Forms.DateTimePicker();
            this.splitContainer_mesairapor = new global::System.Windows.Forms.SplitContainer();
            this.label_mesaikurye = new global::System.Windows.Forms.Label();
            this.dataGridView_mesaikurye = new global::System.Windows.Forms.DataGridView();
            this.label_mesaitumu = new global::System.Windows.Forms.Label();
            this.dataGridView_mesaitumu = new global::System.Windows.Forms.DataGridView();
            this.listView_mesai_kurye = new global::System.Windows.Forms.ListView();
            this.tabControl_raporlama.SuspendLayout();
            this.tabPage_gunluk.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_rapor)).BeginInit();
            this.tabPage_gecmis.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_gecmis_rapor)).BeginInit();
            this.tabPage_gunsonu.SuspendLayout();
            this.groupBox_gunsonu_bilgi.SuspendLayout();
            this.tabControl_GünSonuRapor.SuspendLayout();
            this.tabPage_GenelRapor.SuspendLayout();
            this.tableLayoutPanel_GünSonu_GenelRapor.SuspendLayout();
            this.groupBox_GünSonu_GiderMaaş.SuspendLayout();
            this.groupBox_GünSonu_GelirTür.SuspendLayout();
            this.groupBox_GünSonu_GelirÖdeme.SuspendLayout();
            this.groupBox_GünSonu_GiderTür.SuspendLayout();
            this.groupBox_GünSonu_GiderÖdeme.SuspendLayout();
            this.groupBox_GünSonu_TahsilatRapor.SuspendLayout();
            this.groupBox_GünSonu_VeresiyeRapor.SuspendLayout();
            this.groupBox_GünSonu_HesapRapor.SuspendLayout();
            this.tabPage_BilgiRapor.SuspendLayout();
            this.tableLayoutPanel_GünSonu_BilgiRapor.SuspendLayout();
            this.groupBox_GunSonu_IptalSipariş.SuspendLayout();
            this.groupBox_GunSonu_IptalÜrün.SuspendLayout();
            this.groupBox_GunSonu_BilgiSipariş.SuspendLayout();
            this.groupBox_GunSonu_BilgiÜrün.SuspendLayout();
            this.tabPage_KategoriRapor.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_GunSonu_KategoriSatış_1001.SuspendLayout();
            this.groupBox_GunSonu_KategoriSatış_GY.SuspendLayout();
            this.groupBox_GunSonu_KategoriSatış_YS.SuspendLayout();
            this.groupBox_GunSonu_KategoriSatış_TEL.SuspendLayout();
            this.groupBox_GunSonu_KategoriSatış_SALON.SuspendLayout();
            this.groupBox_GunSonu_KategoriSatış_MASA.SuspendLayout();
            this.groupBox_GunSonu_KategoriSatış_TY.SuspendLayout();
            this.tabPage_ÜrünRapor.SuspendLayout();
            this.tableLayoutPanel_GünSonu_ÜrünRapor.SuspendLayout();
            this.groupBox_GunSonu_ÜrünSatış_GY.SuspendLayout();
            this.groupBox_GunSonu_ÜrünSatış_YS.SuspendLayout();
            this.groupBox_GunSonu_ÜrünSatış_SALON.SuspendLayout();
            this.groupBox_GunSonu_ÜrünSatış_TEL.SuspendLayout();
            this.groupBox_GunSonu_ÜrünSatış_MASA.SuspendLayout();
            this.groupBox_GunSonu_ÜrünSatış_1001.SuspendLayout();
            this.groupBox_GunSonu_ÜrünSatış_TY.SuspendLayout();
            this.tabPage_KuryeRapor.SuspendLayout();
            this.tableLayoutPanel_GünSonu_KuryeRapor.SuspendLayout();
            this.groupBox_GunSonu_KuryeSipariş.SuspendLayout();
            this.groupBox_GunSonu_KuryeÜrün.SuspendLayout();
            this.groupBox_GunSonu_KuryeÖdeme.SuspendLayout();
            this.groupBox_GunSonu_KuryeSatış.SuspendLayout();
            this.tabPage_GüvenlikRapor.SuspendLayout();
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.SuspendLayout();
            this.groupBox_GunSonu_GüvenlikRapor.SuspendLayout();
            this.tabPage_TopluRapor.SuspendLayout();
            this.tableLayoutPanel_TopluRapor.SuspendLayout();
            this.groupBox_GunSonu_TopluGenelRapor.SuspendLayout();
            this.groupBox_GunSonu_TopluÜrünRapor.SuspendLayout();
            this.groupBox_gunsonu.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_GünSonu_Liste)).BeginInit();
            this.tabPage_urunstok.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_stok_urun)).BeginInit();
            this.tabPage_mesairapor.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer_mesairapor)).BeginInit();
            this.splitContainer_mesairapor.Panel1.SuspendLayout();
            this.splitContainer_mesairapor.Panel2.SuspendLayout();
            this.splitContainer_mesairapor.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_mesaikurye)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_mesaitumu)).BeginInit();
            this.SuspendLayout();
            // 
            // ımageList_resim
            // 
            this.ımageList_resim.Images.AddStrip(new System.Drawing.Bitmap(16 * 1, 16));
            this.ımageList_resim.TransparentColor = global::System.Drawing.Color.Transparent;
            this.ımageList_resim.Images.SetKeyName(0, "kurye.png");
            // 
            // tabControl_raporlama
            // 
            this.tabControl_raporlama.Controls.Add(this.tabPage_gunluk);
            this.tabControl_raporlama.Controls.Add(this.tabPage_gecmis);
            this.tabControl_raporlama.Controls.Add(this.tabPage_gunsonu);
            this.tabControl_raporlama.Controls.Add(this.tabPage_urunstok);
            this.tabControl_raporlama.Controls.Add(this.tabPage_mesairapor);
            this.tabControl_raporlama.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControl_raporlama.ImageList = this.ımageList_resim_kucuk;
            this.tabControl_raporlama.Location = new global::System.Drawing.Point(0, 0);
            this.tabControl_raporlama.Name = "tabControl_raporlama";
            this.tabControl_raporlama.SelectedIndex = 0;
            this.tabControl_raporlama.Size = new global::System.Drawing.Size(1042, 625);
            this.tabControl_raporlama.TabIndex = 0;
            this.tabControl_raporlama.SelectedIndexChanged += new global::System.EventHandler(this.tabControl_raporlama_SelectedIndexChanged);
            // 
            // tabPage_gunluk
            // 
            this.tabPage_gunluk.Controls.Add(this.button_ty);
            this.tabPage_gunluk.Controls.Add(this.button_1001);
            this.tabPage_gunluk.Controls.Add(this.button_gy);
            this.tabPage_gunluk.Controls.Add(this.button_ys);
            this.tabPage_gunluk.Controls.Add(this.textBox_odemetoplam);
            this.tabPage_gunluk.Controls.Add(this.button_sifirla);
            this.tabPage_gunluk.Controls.Add(this.button_yazdir);
            this.tabPage_gunluk.Controls.Add(this.dataGridView_rapor);
            this.tabPage_gunluk.Controls.Add(this.label_paket_servis);
            this.tabPage_gunluk.Controls.Add(this.label_paket_servis_baslik);
            this.tabPage_gunluk.Controls.Add(this.label_toplam_aciklama);
            this.tabPage_gunluk.Controls.Add(this.label_toplam);
            this.tabPage_gunluk.Controls.Add(this.button_hesapkes);
            this.tabPage_gunluk.Controls.Add(this.textBox_ara);
            this.tabPage_gunluk.Controls.Add(this.button_ara);
            this.tabPage_gunluk.Controls.Add(this.button_kasa);
            this.tabPage_gunluk.Controls.Add(this.button_web);
            this.tabPage_gunluk.Controls.Add(this.button_tel);
            this.tabPage_gunluk.Controls.Add(this.button_masa);
            this.tabPage_gunluk.Controls.Add(this.button_kuryenull);
            this.tabPage_gunluk.Controls.Add(this.button_tarihsaatara);
            this.tabPage_gunluk.Controls.Add(this.dateTimePicker_sonsaat);
            this.tabPage_gunluk.Controls.Add(this.dateTimePicker_ilksaat);
            this.tabPage_gunluk.Controls.Add(this.dateTimePicker_sontarih);
            this.tabPage_gunluk.Controls.Add(this.dateTimePicker_ilktarih);
            this.tabPage_gunluk.Controls.Add(this.button_salon);
            this.tabPage_gunluk.Controls.Add(this.button_paket);
            this.tabPage_gunluk.Controls.Add(this.button_tumu);
            this.tabPage_gunluk.Controls.Add(this.listView_kurye);
            this.tabPage_gunluk.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPage_gunluk.ImageIndex = 4;
            this.tabPage_gunluk.Location = new global::System.Drawing.Point(4, 55);
            this.tabPage_gunluk.Name = "tabPage_gunluk";
            this.tabPage_gunluk.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_gunluk.Size = new global::System.Drawing.Size(1034, 566);
            this.tabPage_gunluk.TabIndex = 0;
            this.tabPage_gunluk.Text = "Günlük Hesap";
            this.tabPage_gunluk.UseVisualStyleBackColor = true;
            // 
            // button_ty
            // 
            this.button_ty.Location = new global::System.Drawing.Point(442, 35);
            this.button_ty.Name = "button_ty";
            this.button_ty.Size = new global::System.Drawing.Size(47, 23);
            this.button_ty.TabIndex = 82;
            this.button_ty.Text = "TY";
            this.button_ty.UseVisualStyleBackColor = true;
            this.button_ty.Click += new global::System.EventHandler(this.button_ty_Click);
            // 
            // button_1001
            // 
            this.button_1001.Location = new global::System.Drawing.Point(495, 35);
            this.button_1001.Name = "button_1001";
            this.button_1001.Size = new global::System.Drawing.Size(47, 23);
            this.button_1001.TabIndex = 81;
            this.button_1001.Text = "1001";
            this.button_1001.UseVisualStyleBackColor = true;
            this.button_1001.Click += new global::System.EventHandler(this.button_1001_Click);
            // 
            // button_gy
            // 
            this.button_gy.Location = new global::System.Drawing.Point(389, 35);
            this.button_gy.Name = "button_gy";
            this.button_gy.Size = new global::System.Drawing.Size(47, 23);
            this.button_gy.TabIndex = 80;
            this.button_gy.Text = "GY";
            this.button_gy.UseVisualStyleBackColor = true;
            this.button_gy.Click += new global::System.EventHandler(this.button_gy_Click);
            // 
            // button_ys
            // 
            this.button_ys.Location = new global::System.Drawing.Point(336, 35);
            this.button_ys.Name = "button_ys";
            this.button_ys.Size = new global::System.Drawing.Size(47, 23);
            this.button_ys.TabIndex = 80;
            this.button_ys.Text = "YS";
            this.button_ys.UseVisualStyleBackColor = true;
            this.button_ys.Click += new global::System.EventHandler(this.button_ys_Click);
            // 
            // textBox_odemetoplam
            // 
            this.textBox_odemetoplam.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_odemetoplam.Location = new global::System.Drawing.Point(124, 65);
            this.textBox_odemetoplam.Multiline = true;
            this.textBox_odemetoplam.Name = "textBox_odemetoplam";
            this.textBox_odemetoplam.Size = new global::System.Drawing.Size(902, 49);
            this.textBox_odemetoplam.TabIndex = 79;
            // 
            // button_sifirla
            // 
            this.button_sifirla.Location = new global::System.Drawing.Point(8, 6);
            this.button_sifirla.Name = "button_sifirla";
            this.button_sifirla.Size = new global::System.Drawing.Size(110, 23);
            this.button_sifirla.TabIndex = 78;
            this.button_sifirla.Text = "Sıfırla";
            this.button_sifirla.UseVisualStyleBackColor = true;
            this.button_sifirla.Click += new global::System.EventHandler(this.button_sifirla_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.button_yazdir.Location = new global::System.Drawing.Point(708, 6);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new global::System.Drawing.Size(49, 23);
            this.button_yazdir.TabIndex = 54;
            this.button_yazdir.Text = "Yazdır";
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new global::System.EventHandler(this.button_yazdir_Click);
            // 
            // dataGridView_rapor
            // 
            this.dataGridView_rapor.AllowUserToAddRows = false;
            this.dataGridView_rapor.AllowUserToDeleteRows = false;
            this.dataGridView_rapor.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_rapor.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_rapor.Location = new global::System.Drawing.Point(124, 122);
            this.dataGridView_rapor.Name = "dataGridView_rapor";
            this.dataGridView_rapor.ReadOnly = true;
            this.dataGridView_rapor.RowHeadersVisible = false;
            this.dataGridView_rapor.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_rapor.Size = new global::System.Drawing.Size(902, 436);
            this.dataGridView_rapor.TabIndex = 53;
            this.dataGridView_rapor.CellMouseClick += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_rapor_CellMouseClick);
            this.dataGridView_rapor.CellMouseDoubleClick += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_rapor_CellMouseDoubleClick);
            // 
            // label_paket_servis
            // 
            this.label_paket_servis.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label_paket_servis.AutoSize = true;
            this.label_paket_servis.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_paket_servis.Location = new global::System.Drawing.Point(844, 41);
            this.label_paket_servis.Name = "label_paket_servis";
            this.label_paket_servis.Size = new global::System.Drawing.Size(14, 13);
            this.label_paket_servis.TabIndex = 52;
            this.label_paket_servis.Text = "0";
            // 
            // label_paket_servis_baslik
            // 
            this.label_paket_servis_baslik.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label_paket_servis_baslik.AutoSize = true;
            this.label_paket_servis_baslik.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_paket_servis_baslik.Location = new global::System.Drawing.Point(760, 41);
            this.label_paket_servis_baslik.Name = "label_paket_servis_baslik";
            this.label_paket_servis_baslik.Size = new global::System.Drawing.Size(87, 13);
            this.label_paket_servis_baslik.TabIndex = 51;
            this.label_paket_servis_baslik.Text = "Servis Sayısı :";
            // 
            // label_toplam_aciklama
            // 
            this.label_toplam_aciklama.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label_toplam_aciklama.AutoSize = true;
            this.label_toplam_aciklama.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_toplam_aciklama.Location = new global::System.Drawing.Point(868, 41);
            this.label_toplam_aciklama.Name = "label_toplam_aciklama";
            this.label_toplam_aciklama.Size = new global::System.Drawing.Size(43, 13);
            this.label_toplam_aciklama.TabIndex = 50;
            this.label_toplam_aciklama.Text = "Satış :";
            // 
            // label_toplam
            // 
            this.label_toplam.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label_toplam.AutoSize = true;
            this.label_toplam.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_toplam.Location = new global::System.Drawing.Point(908, 41);
            this.label_toplam.Name = "label_toplam";
            this.label_toplam.Size = new global::System.Drawing.Size(33, 13);
            this.label_toplam.TabIndex = 49;
            this.label_toplam.Text = "0 TL";
            // 
            // button_hesapkes
            // 
            this.button_hesapkes.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.button_hesapkes.Location = new global::System.Drawing.Point(763, 6);
            this.button_hesapkes.Name = "button_hesapkes";
            this.button_hesapkes.Size = new global::System.Drawing.Size(75, 23);
            this.button_hesapkes.TabIndex = 48;
            this.button_hesapkes.Text = "Gün Sonu";
            this.button_hesapkes.UseVisualStyleBackColor = true;
            this.button_hesapkes.Click += new global::System.EventHandler(this.button_hesapkes_Click);
            // 
            // textBox_ara
            // 
            this.textBox_ara.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ara.Location = new global::System.Drawing.Point(844, 8);
            this.textBox_ara.Name = "textBox_ara";
            this.textBox_ara.Size = new global::System.Drawing.Size(114, 20);
            this.textBox_ara.TabIndex = 46;
            // 
            // button_ara
            // 
            this.button_ara.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.button_ara.Location = new global::System.Drawing.Point(964, 6);
            this.button_ara.Name = "button_ara";
            this.button_ara.Size = new global::System.Drawing.Size(62, 23);
            this.button_ara.TabIndex = 47;
            this.button_ara.Text = "ARA";
            this.button_ara.UseVisualStyleBackColor = true;
            this.button_ara.Click += new global::System.EventHandler(this.button_ara_Click);
            // 
            // button_kasa
            // 
            this.button_kasa.Location = new global::System.Drawing.Point(177, 36);
            this.button_kasa.Name = "button_kasa";
            this.button_kasa.Size = new global::System.Drawing.Size(47, 23);
            this.button_kasa.TabIndex = 41;
            this.button_kasa.Text = "KASA";
            this.button_kasa.UseVisualStyleBackColor = true;
            this.button_kasa.Click += new global::System.EventHandler(this.button_kasa_Click);
            // 
            // button_web
            // 
            this.button_web.Location = new global::System.Drawing.Point(283, 35);
            this.button_web.Name = "button_web";
            this.button_web.Size = new global::System.Drawing.Size(47, 23);
            this.button_web.TabIndex = 42;
            this.button_web.Text = "WEB";
            this.button_web.UseVisualStyleBackColor = true;
            this.button_web.Click += new global::System.EventHandler(this.button_web_Click);
            // 
            // button_tel
            // 
            this.button_tel.Location = new global::System.Drawing.Point(230, 35);
            this.button_tel.Name = "button_tel";
            this.button_tel.Size = new global::System.Drawing.Size(47, 23);
            this.button_tel.TabIndex = 43;
            this.button_tel.Text = "TEL";
            this.button_tel.UseVisualStyleBackColor = true;
            this.button_tel.Click += new global::System.EventHandler(this.button_tel_Click);
            // 
            // button_masa
            // 
            this.button_masa.Location = new global::System.Drawing.Point(124, 36);
            this.button_masa.Name = "button_masa";
            this.button_masa.Size = new global::System.Drawing.Size(47, 23);
            this.button_masa.TabIndex = 44;
            this.button_masa.Text = "MASA";
            this.button_masa.UseVisualStyleBackColor = true;
            this.button_masa.Click += new global::System.EventHandler(this.button_masa_Click);
            // 
            // button_kuryenull
            // 
            this.button_kuryenull.Location = new global::System.Drawing.Point(548, 35);
            this.button_kuryenull.Name = "button_kuryenull";
            this.button_kuryenull.Size = new global::System.Drawing.Size(112, 23);
            this.button_kuryenull.TabIndex = 40;
            this.button_kuryenull.Text = "Kuryesi Olmayanlar";
            this.button_kuryenull.UseVisualStyleBackColor = true;
            this.button_kuryenull.Click += new global::System.EventHandler(this.button_kuryenull_Click);
            // 
            // button_tarihsaatara
            // 
            this.button_tarihsaatara.Location = new global::System.Drawing.Point(469, 7);
            this.button_tarihsaatara.Name = "button_tarihsaatara";
            this.button_tarihsaatara.Size = new global::System.Drawing.Size(62, 23);
            this.button_tarihsaatara.TabIndex = 39;
            this.button_tarihsaatara.Text = "Listele";
            this.button_tarihsaatara.UseVisualStyleBackColor = true;
            this.button_tarihsaatara.Click += new global::System.EventHandler(this.button_tarihsaatara_Click);
            // 
            // dateTimePicker_sonsaat
            // 
            this.dateTimePicker_sonsaat.CustomFormat = "H:mm:ss";
            this.dateTimePicker_sonsaat.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_sonsaat.Location = new global::System.Drawing.Point(398, 9);
            this.dateTimePicker_sonsaat.Name = "dateTimePicker_sonsaat";
            this.dateTimePicker_sonsaat.ShowUpDown = true;
            this.dateTimePicker_sonsaat.Size = new global::System.Drawing.Size(65, 20);
            this.dateTimePicker_sonsaat.TabIndex = 37;
            this.dateTimePicker_sonsaat.Value = new global::System.DateTime(2016, 2, 5, 23, 59, 0, 0);
            // 
            // dateTimePicker_ilksaat
            // 
            this.dateTimePicker_ilksaat.CustomFormat = "H:mm:ss";
            this.dateTimePicker_ilksaat.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ilksaat.Location = new global::System.Drawing.Point(227, 9);
            this.dateTimePicker_ilksaat.Name = "dateTimePicker_ilksaat";
            this.dateTimePicker_ilksaat.ShowUpDown = true;
            this.dateTimePicker_ilksaat.Size = new global::System.Drawing.Size(65, 20);
            this.dateTimePicker_ilksaat.TabIndex = 38;
            this.dateTimePicker_ilksaat.Value = new global::System.DateTime(2016, 2, 5, 0, 0, 0, 0);
            // 
            // dateTimePicker_sontarih
            // 
            this.dateTimePicker_sontarih.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_sontarih.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_sontarih.Location = new global::System.Drawing.Point(298, 9);
            this.dateTimePicker_sontarih.Name = "dateTimePicker_sontarih";
            this.dateTimePicker_sontarih.Size = new global::System.Drawing.Size(94, 20);
            this.dateTimePicker_sontarih.TabIndex = 36;
            // 
            // dateTimePicker_ilktarih
            // 
            this.dateTimePicker_ilktarih.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_ilktarih.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ilktarih.Location = new global::System.Drawing.Point(124, 9);
            this.dateTimePicker_ilktarih.Name = "dateTimePicker_ilktarih";
            this.dateTimePicker_ilktarih.Size = new global::System.Drawing.Size(97, 20);
            this.dateTimePicker_ilktarih.TabIndex = 35;
            // 
            // button_salon
            // 
            this.button_salon.Location = new global::System.Drawing.Point(8, 93);
            this.button_salon.Name = "button_salon";
            this.button_salon.Size = new global::System.Drawing.Size(110, 23);
            this.button_salon.TabIndex = 33;
            this.button_salon.Text = "Salon";
            this.button_salon.UseVisualStyleBackColor = true;
            this.button_salon.Click += new global::System.EventHandler(this.button_salon_Click);
            // 
            // button_paket
            // 
            this.button_paket.Location = new global::System.Drawing.Point(8, 64);
            this.button_paket.Name = "button_paket";
            this.button_paket.Size = new global::System.Drawing.Size(110, 23);
            this.button_paket.TabIndex = 32;
            this.button_paket.Text = "Paket";
            this.button_paket.UseVisualStyleBackColor = true;
            this.button_paket.Click += new global::System.EventHandler(this.button_paket_Click);
            // 
            // button_tumu
            // 
            this.button_tumu.Location = new global::System.Drawing.Point(8, 35);
            this.button_tumu.Name = "button_tumu";
            this.button_tumu.Size = new global::System.Drawing.Size(110, 23);
            this.button_tumu.TabIndex = 34;
            this.button_tumu.Text = "Tümü";
            this.button_tumu.UseVisualStyleBackColor = true;
            this.button_tumu.Click += new global::System.EventHandler(this.button_tumu_Click);
            // 
            // listView_kurye
            // 
            this.listView_kurye.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.listView_kurye.HideSelection = false;
            this.listView_kurye.LargeImageList = this.ımageList_resim;
            this.listView_kurye.Location = new global::System.Drawing.Point(8, 122);
            this.listView_kurye.Name = "listView_kurye";
            this.listView_kurye.Size = new global::System.Drawing.Size(110, 436);
            this.listView_kurye.TabIndex = 31;
            this.listView_kurye.UseCompatibleStateImageBehavior = false;
            this.listView_kurye.SelectedIndexChanged += new global::System.EventHandler(this.listView_kurye_SelectedIndexChanged);
            // 
            // tabPage_gecmis
            // 
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_ty);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_gy);
            this.tabPage_gecmis.Controls.Add(this.textBox_gecmis_odemetoplam);
            this.tabPage_gecmis.Controls.Add(this.button__gecmis_1001);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_ys);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_sifirla);
            this.tabPage_gecmis.Controls.Add(this.dataGridView_gecmis_rapor);
            this.tabPage_gecmis.Controls.Add(this.label_gecmis_paket_servis);
            this.tabPage_gecmis.Controls.Add(this.label_gecmis_servis_baslik);
            this.tabPage_gecmis.Controls.Add(this.label_gecmis_satis_baslik);
            this.tabPage_gecmis.Controls.Add(this.label_gecmis_toplam);
            this.tabPage_gecmis.Controls.Add(this.textBox_gecmis_ara);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_ara);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_kasa);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_web);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_tel);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_masa);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_kuryenull);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_tarihsaatara);
            this.tabPage_gecmis.Controls.Add(this.dateTimePicker_gecmis_sonsaat);
            this.tabPage_gecmis.Controls.Add(this.dateTimePicker_gecmis_ilksaat);
            this.tabPage_gecmis.Controls.Add(this.dateTimePicker_gecmis_sontarih);
            this.tabPage_gecmis.Controls.Add(this.dateTimePicker_gecmis_ilktarih);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_salon);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_paket);
            this.tabPage_gecmis.Controls.Add(this.button_gecmis_tumu);
            this.tabPage_gecmis.Controls.Add(this.listView_gecmis_kurye);
            this.tabPage_gecmis.ImageIndex = 2;
            this.tabPage_gecmis.Location = new global::System.Drawing.Point(4, 55);
            this.tabPage_gecmis.Name = "tabPage_gecmis";
            this.tabPage_gecmis.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_gecmis.Size = new global::System.Drawing.Size(1034, 566);
            this.tabPage_gecmis.TabIndex = 1;
            this.tabPage_gecmis.Text = "Geçmiş Hesap";
            this.tabPage_gecmis.UseVisualStyleBackColor = true;
            // 
            // button_gecmis_ty
            // 
            this.button_gecmis_ty.Location = new global::System.Drawing.Point(442, 35);
            this.button_gecmis_ty.Name = "button_gecmis_ty";
            this.button_gecmis_ty.Size = new global::System.Drawing.Size(47, 23);
            this.button_gecmis_ty.TabIndex = 85;
            this.button_gecmis_ty.Text = "TY";
            this.button_gecmis_ty.UseVisualStyleBackColor = true;
            this.button_gecmis_ty.Click += new global::System.EventHandler(this.button_gecmis_ty_Click);
            // 
            // button_gecmis_gy
            // 
            this.button_gecmis_gy.Location = new global::System.Drawing.Point(389, 35);
            this.button_gecmis_gy.Name = "button_gecmis_gy";
            this.button_gecmis_gy.Size = new global::System.Drawing.Size(47, 23);
            this.button_gecmis_gy.TabIndex = 84;
            this.button_gecmis_gy.Text = "GY";
            this.button_gecmis_gy.UseVisualStyleBackColor = true;
            this.button_gecmis_gy.Click += new global::System.EventHandler(this.button_gecmis_gy_Click);
            // 
            // textBox_gecmis_odemetoplam
            // 
            this.textBox_gecmis_odemetoplam.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_gecmis_odemetoplam.Location = new global::System.Drawing.Point(124, 67);
            this.textBox_gecmis_odemetoplam.Multiline = true;
            this.textBox_gecmis_odemetoplam.Name = "textBox_gecmis_odemetoplam";
            this.textBox_gecmis_odemetoplam.Size = new global::System.Drawing.Size(902, 49);
            this.textBox_gecmis_odemetoplam.TabIndex = 83;
            // 
            // button__gecmis_1001
            // 
            this.button__gecmis_1001.Location = new global::System.Drawing.Point(495, 35);
            this.button__gecmis_1001.Name = "button__gecmis_1001";
            this.button__gecmis_1001.Size = new global::System.Drawing.Size(47, 23);
            this.button__gecmis_1001.TabIndex = 82;
            this.button__gecmis_1001.Text = "1001";
            this.button__gecmis_1001.UseVisualStyleBackColor = true;
            this.button__gecmis_1001.Click += new global::System.EventHandler(this.button__gecmis_1001_Click);
            // 
            // button_gecmis_ys
            // 
            this.button_gecmis_ys.Location = new global::System.Drawing.Point(336, 35);
            this.button_gecmis_ys.Name = "button_gecmis_ys";
            this.button_gecmis_ys.Size = new global::System.Drawing.Size(47, 23);
            this.button_gecmis_ys.TabIndex = 81;
            this.button_gecmis_ys.Text = "YS";
            this.button_gecmis_ys.UseVisualStyleBackColor = true;
            this.button_gecmis_ys.Click += new global::System.EventHandler(this.button_gecmis_ys_Click);
            // 
            // button_gecmis_sifirla
            // 
            this.button_gecmis_sifirla.Location = new global::System.Drawing.Point(8, 6);
            this.button_gecmis_sifirla.Name = "button_gecmis_sifirla";
            this.button_gecmis_sifirla.Size = new global::System.Drawing.Size(110, 23);
            this.button_gecmis_sifirla.TabIndex = 77;
            this.button_gecmis_sifirla.Text = "Sıfırla";
            this.button_gecmis_sifirla.UseVisualStyleBackColor = true;
            this.button_gecmis_sifirla.Click += new global::System.EventHandler(this.button_gecmis_sifirla_Click);
            // 
            // dataGridView_gecmis_rapor
            // 
            this.dataGridView_gecmis_rapor.AllowUserToAddRows = false;
            this.dataGridView_gecmis_rapor.AllowUserToDeleteRows = false;
            this.dataGridView_gecmis_rapor.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_gecmis_rapor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_gecmis_rapor.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_gecmis_rapor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_gecmis_rapor.Location = new global::System.Drawing.Point(124, 122);
            this.dataGridView_gecmis_rapor.Name = "dataGridView_gecmis_rapor";
            this.dataGridView_gecmis_rapor.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_gecmis_rapor.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_gecmis_rapor.RowHeadersVisible = false;
            this.dataGridView_gecmis_rapor.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_gecmis_rapor.Size = new global::System.Drawing.Size(902, 436);
            this.dataGridView_gecmis_rapor.TabIndex = 76;
            this.dataGridView_gecmis_rapor.CellMouseDoubleClick += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_gecmis_rapor_CellMouseDoubleClick);
            // 
            // label_gecmis_paket_servis
            // 
            this.label_gecmis_paket_servis.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label_gecmis_paket_servis.AutoSize = true;
            this.label_gecmis_paket_servis.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_gecmis_paket_servis.Location = new global::System.Drawing.Point(844, 41);
            this.label_gecmis_paket_servis.Name = "label_gecmis_paket_servis";
            this.label_gecmis_paket_servis.Size = new global::System.Drawing.Size(14, 13);
            this.label_gecmis_paket_servis.TabIndex = 75;
            this.label_gecmis_paket_servis.Text = "0";
            // 
            // label_gecmis_servis_baslik
            // 
            this.label_gecmis_servis_baslik.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label_gecmis_servis_baslik.AutoSize = true;
            this.label_gecmis_servis_baslik.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_gecmis_servis_baslik.Location = new global::System.Drawing.Point(760, 41);
            this.label_gecmis_servis_baslik.Name = "label_gecmis_servis_baslik";
            this.label_gecmis_servis_baslik.Size = new global::System.Drawing.Size(87, 13);
            this.label_gecmis_servis_baslik.TabIndex = 74;
            this.label_gecmis_servis_baslik.Text = "Servis Sayısı :";
            // 
            // label_gecmis_satis_baslik
            // 
            this.label_gecmis_satis_baslik.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label_gecmis_satis_baslik.AutoSize = true;
            this.label_gecmis_satis_baslik.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_gecmis_satis_baslik.Location = new global::System.Drawing.Point(868, 41);
            this.label_gecmis_satis_baslik.Name = "label_gecmis_satis_baslik";
            this.label_gecmis_satis_baslik.Size = new global::System.Drawing.Size(43, 13);
            this.label_gecmis_satis_baslik.TabIndex = 73;
            this.label_gecmis_satis_baslik.Text = "Satış :";
            // 
            // label_gecmis_toplam
            // 
            this.label_gecmis_toplam.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label_gecmis_toplam.AutoSize = true;
            this.label_gecmis_toplam.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_gecmis_toplam.Location = new global::System.Drawing.Point(908, 41);
            this.label_gecmis_toplam.Name = "label_gecmis_toplam";
            this.label_gecmis_toplam.Size = new global::System.Drawing.Size(33, 13);
            this.label_gecmis_toplam.TabIndex = 72;
            this.label_gecmis_toplam.Text = "0 TL";
            // 
            // textBox_gecmis_ara
            // 
            this.textBox_gecmis_ara.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_gecmis_ara.Location = new global::System.Drawing.Point(844, 8);
            this.textBox_gecmis_ara.Name = "textBox_gecmis_ara";
            this.textBox_gecmis_ara.Size = new global::System.Drawing.Size(114, 20);
            this.textBox_gecmis_ara.TabIndex = 69;
            // 
            // button_gecmis_ara
            // 
            this.button_gecmis_ara.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.button_gecmis_ara.Location = new global::System.Drawing.Point(964, 6);
            this.button_gecmis_ara.Name = "button_gecmis_ara";
            this.button_gecmis_ara.Size = new global::System.Drawing.Size(62, 23);
            this.button_gecmis_ara.TabIndex = 70;
            this.button_gecmis_ara.Text = "ARA";
            this.button_gecmis_ara.UseVisualStyleBackColor = true;
            this.button_gecmis_ara.Click += new global::System.EventHandler(this.button_gecmis_ara_Click);
            // 
            // button_gecmis_kasa
            // 
            this.button_gecmis_kasa.Location = new global::System.Drawing.Point(177, 36);
            this.button_gecmis_kasa.Name = "button_gecmis_kasa";
            this.button_gecmis_kasa.Size = new global::System.Drawing.Size(47, 23);
            this.button_gecmis_kasa.TabIndex = 64;
            this.button_gecmis_kasa.Text = "KASA";
            this.button_gecmis_kasa.UseVisualStyleBackColor = true;
            this.button_gecmis_kasa.Click += new global::System.EventHandler(this.button_gecmis_kasa_Click);
            // 
            // button_gecmis_web
            // 
            this.button_gecmis_web.Location = new global::System.Drawing.Point(283, 35);
            this.button_gecmis_web.Name = "button_gecmis_web";
            this.button_gecmis_web.Size = new global::System.Drawing.Size(47, 23);
            this.button_gecmis_web.TabIndex = 65;
            this.button_gecmis_web.Text = "WEB";
            this.button_gecmis_web.UseVisualStyleBackColor = true;
            this.button_gecmis_web.Click += new global::System.EventHandler(this.button_gecmis_web_Click);
            // 
            // button_gecmis_tel
            // 
            this.button_gecmis_tel.Location = new global::System.Drawing.Point(230, 35);
            this.button_gecmis_tel.Name = "button_gecmis_tel";
            this.button_gecmis_tel.Size = new global::System.Drawing.Size(47, 23);
            this.button_gecmis_tel.TabIndex = 66;
            this.button_gecmis_tel.Text = "TEL";
            this.button_gecmis_tel.UseVisualStyleBackColor = true;
            this.button_gecmis_tel.Click += new global::System.EventHandler(this.button_gecmis_tel_Click);
            // 
            // button_gecmis_masa
            // 
            this.button_gecmis_masa.Location = new global::System.Drawing.Point(124, 36);
            this.button_gecmis_masa.Name = "button_gecmis_masa";
            this.button_gecmis_masa.Size = new global::System.Drawing.Size(47, 23);
            this.button_gecmis_masa.TabIndex = 67;
            this.button_gecmis_masa.Text = "MASA";
            this.button_gecmis_masa.UseVisualStyleBackColor = true;
            this.button_gecmis_masa.Click += new global::System.EventHandler(this.button_gecmis_masa_Click);
            // 
            // button_gecmis_kuryenull
            // 
            this.button_gecmis_kuryenull.Location = new global::System.Drawing.Point(548, 35);
            this.button_gecmis_kuryenull.Name = "button_gecmis_kuryenull";
            this.button_gecmis_kuryenull.Size = new global::System.Drawing.Size(112, 23);
            this.button_gecmis_kuryenull.TabIndex = 63;
            this.button_gecmis_kuryenull.Text = "Kuryesi Olmayanlar";
            this.button_gecmis_kuryenull.UseVisualStyleBackColor = true;
            this.button_gecmis_kuryenull.Click += new global::System.EventHandler(this.button_gecmis_kuryenull_Click);
            // 
            // button_gecmis_tarihsaatara
            // 
            this.button_gecmis_tarihsaatara.Location = new global::System.Drawing.Point(469, 7);
            this.button_gecmis_tarihsaatara.Name = "button_gecmis_tarihsaatara";
            this.button_gecmis_tarihsaatara.Size = new global::System.Drawing.Size(62, 23);
            this.button_gecmis_tarihsaatara.TabIndex = 62;
            this.button_gecmis_tarihsaatara.Text = "Listele";
            this.button_gecmis_tarihsaatara.UseVisualStyleBackColor = true;
            this.button_gecmis_tarihsaatara.Click += new global::System.EventHandler(this.button_gecmis_tarihsaatara_Click);
            // 
            // dateTimePicker_gecmis_sonsaat
            // 
            this.dateTimePicker_gecmis_sonsaat.CustomFormat = "H:mm:ss";
            this.dateTimePicker_gecmis_sonsaat.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_gecmis_sonsaat.Location = new global::System.Drawing.Point(398, 9);
            this.dateTimePicker_gecmis_sonsaat.Name = "dateTimePicker_gecmis_sonsaat";
            this.dateTimePicker_gecmis_sonsaat.ShowUpDown = true;
            this.dateTimePicker_gecmis_sonsaat.Size = new global::System.Drawing.Size(65, 20);
            this.dateTimePicker_gecmis_sonsaat.TabIndex = 60;
            this.dateTimePicker_gecmis_sonsaat.Value = new global::System.DateTime(2016, 2, 5, 23, 59, 0, 0);
            // 
            // dateTimePicker_gecmis_ilksaat
            // 
            this.dateTimePicker_gecmis_ilksaat.CustomFormat = "H:mm:ss";
            this.dateTimePicker_gecmis_ilksaat.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_gecmis_ilksaat.Location = new global::System.Drawing.Point(227, 9);
            this.dateTimePicker_gecmis_ilksaat.Name = "dateTimePicker_gecmis_ilksaat";
            this.dateTimePicker_gecmis_ilksaat.ShowUpDown = true;
            this.dateTimePicker_gecmis_ilksaat.Size = new global::System.Drawing.Size(65, 20);
            this.dateTimePicker_gecmis_ilksaat.TabIndex = 61;
            this.dateTimePicker_gecmis_ilksaat.Value = new global::System.DateTime(2016, 2, 5, 0, 0, 0, 0);
            // 
            // dateTimePicker_gecmis_sontarih
            // 
            this.dateTimePicker_gecmis_sontarih.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_gecmis_sontarih.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_gecmis_sontarih.Location = new global::System.Drawing.Point(298, 9);
            this.dateTimePicker_gecmis_sontarih.Name = "dateTimePicker_gecmis_sontarih";
            this.dateTimePicker_gecmis_sontarih.Size = new global::System.Drawing.Size(94, 20);
            this.dateTimePicker_gecmis_sontarih.TabIndex = 59;
            // 
            // dateTimePicker_gecmis_ilktarih
            // 
            this.dateTimePicker_gecmis_ilktarih.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_gecmis_ilktarih.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_gecmis_ilktarih.Location = new global::System.Drawing.Point(124, 9);
            this.dateTimePicker_gecmis_ilktarih.Name = "dateTimePicker_gecmis_ilktarih";
            this.dateTimePicker_gecmis_ilktarih.Size = new global::System.Drawing.Size(97, 20);
            this.dateTimePicker_gecmis_ilktarih.TabIndex = 58;
            // 
            // button_gecmis_salon
            // 
            this.button_gecmis_salon.Location = new global::System.Drawing.Point(8, 93);
            this.button_gecmis_salon.Name = "button_gecmis_salon";
            this.button_gecmis_salon.Size = new global::System.Drawing.Size(110, 23);
            this.button_gecmis_salon.TabIndex = 56;
            this.button_gecmis_salon.Text = "Salon";
            this.button_gecmis_salon.UseVisualStyleBackColor = true;
            this.button_gecmis_salon.Click += new global::System.EventHandler(this.button_gecmis_salon_Click);
            // 
            // button_gecmis_paket
            // 
            this.button_gecmis_paket.Location = new global::System.Drawing.Point(8, 64);
            this.button_gecmis_paket.Name = "button_gecmis_paket";
            this.button_gecmis_paket.Size = new global::System.Drawing.Size(110, 23);
            this.button_gecmis_paket.TabIndex = 55;
            this.button_gecmis_paket.Text = "Paket";
            this.button_gecmis_paket.UseVisualStyleBackColor = true;
            this.button_gecmis_paket.Click += new global::System.EventHandler(this.button_gecmis_paket_Click);
            // 
            // button_gecmis_tumu
            // 
            this.button_gecmis_tumu.Location = new global::System.Drawing.Point(8, 35);
            this.button_gecmis_tumu.Name = "button_gecmis_tumu";
            this.button_gecmis_tumu.Size = new global::System.Drawing.Size(110, 23);
            this.button_gecmis_tumu.TabIndex = 57;
            this.button_gecmis_tumu.Text = "Tümü";
            this.button_gecmis_tumu.UseVisualStyleBackColor = true;
            this.button_gecmis_tumu.Click += new global::System.EventHandler(this.button_gecmis_tumu_Click);
            // 
            // listView_gecmis_kurye
            // 
            this.listView_gecmis_kurye.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.listView_gecmis_kurye.HideSelection = false;
            this.listView_gecmis_kurye.LargeImageList = this.ımageList_resim;
            this.listView_gecmis_kurye.Location = new global::System.Drawing.Point(8, 122);
            this.listView_gecmis_kurye.Name = "listView_gecmis_kurye";
            this.listView_gecmis_kurye.Size = new global::System.Drawing.Size(110, 436);
            this.listView_gecmis_kurye.TabIndex = 54;
            this.listView_gecmis_kurye.UseCompatibleStateImageBehavior = false;
            this.listView_gecmis_kurye.SelectedIndexChanged += new global::System.EventHandler(this.listView_gecmis_kurye_SelectedIndexChanged);
            // 
            // tabPage_gunsonu
            // 
            this.tabPage_gunsonu.Controls.Add(this.groupBox_gunsonu_bilgi);
            this.tabPage_gunsonu.Controls.Add(this.groupBox_gunsonu);
            this.tabPage_gunsonu.ImageIndex = 8;
            this.tabPage_gunsonu.Location = new global::System.Drawing.Point(4, 55);
            this.tabPage_gunsonu.Name = "tabPage_gunsonu";
            this.tabPage_gunsonu.Size = new global::System.Drawing.Size(1034, 566);
            this.tabPage_gunsonu.TabIndex = 8;
            this.tabPage_gunsonu.Text = "Gün Sonu Rapor";
            this.tabPage_gunsonu.UseVisualStyleBackColor = true;
            // 
            // groupBox_gunsonu_bilgi
            // 
            this.groupBox_gunsonu_bilgi.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_gunsonu_bilgi.Controls.Add(this.tabControl_GünSonuRapor);
            this.groupBox_gunsonu_bilgi.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_gunsonu_bilgi.Location = new global::System.Drawing.Point(352, 14);
            this.groupBox_gunsonu_bilgi.Name = "groupBox_gunsonu_bilgi";
            this.groupBox_gunsonu_bilgi.Size = new global::System.Drawing.Size(674, 544);
            this.groupBox_gunsonu_bilgi.TabIndex = 2;
            this.groupBox_gunsonu_bilgi.TabStop = false;
            this.groupBox_gunsonu_bilgi.Text = "Gün Sonu Bilgi";
            // 
            // tabControl_GünSonuRapor
            // 
            this.tabControl_GünSonuRapor.Controls.Add(this.tabPage_GenelRapor);
            this.tabControl_GünSonuRapor.Controls.Add(this.tabPage_BilgiRapor);
            this.tabControl_GünSonuRapor.Controls.Add(this.tabPage_KategoriRapor);
            this.tabControl_GünSonuRapor.Controls.Add(this.tabPage_ÜrünRapor);
            this.tabControl_GünSonuRapor.Controls.Add(this.tabPage_KuryeRapor);
            this.tabControl_GünSonuRapor.Controls.Add(this.tabPage_GüvenlikRapor);
            this.tabControl_GünSonuRapor.Controls.Add(this.tabPage_TopluRapor);
            this.tabControl_GünSonuRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControl_GünSonuRapor.Location = new global::System.Drawing.Point(3, 17);
            this.tabControl_GünSonuRapor.Name = "tabControl_GünSonuRapor";
            this.tabControl_GünSonuRapor.SelectedIndex = 0;
            this.tabControl_GünSonuRapor.Size = new global::System.Drawing.Size(668, 524);
            this.tabControl_GünSonuRapor.TabIndex = 10;
            // 
            // tabPage_GenelRapor
            // 
            this.tabPage_GenelRapor.Controls.Add(this.tableLayoutPanel_GünSonu_GenelRapor);
            this.tabPage_GenelRapor.Location = new global::System.Drawing.Point(4, 24);
            this.tabPage_GenelRapor.Name = "tabPage_GenelRapor";
            this.tabPage_GenelRapor.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_GenelRapor.Size = new global::System.Drawing.Size(660, 496);
            this.tabPage_GenelRapor.TabIndex = 1;
            this.tabPage_GenelRapor.Text = "Genel Rapor";
            this.tabPage_GenelRapor.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_GünSonu_GenelRapor
            // 
            this.tableLayoutPanel_GünSonu_GenelRapor.ColumnCount = 4;
            this.tableLayoutPanel_GünSonu_GenelRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_GenelRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_GenelRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_GenelRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_GenelRapor.Controls.Add(this.groupBox_GünSonu_GiderMaaş, 2, 1);
            this.tableLayoutPanel_GünSonu_GenelRapor.Controls.Add(this.groupBox_GünSonu_GelirTür, 0, 0);
            this.tableLayoutPanel_GünSonu_GenelRapor.Controls.Add(this.button_GünSonu_GenelRapor_Yazdır, 0, 2);
            this.tableLayoutPanel_GünSonu_GenelRapor.Controls.Add(this.groupBox_GünSonu_GelirÖdeme, 0, 1);
            this.tableLayoutPanel_GünSonu_GenelRapor.Controls.Add(this.groupBox_GünSonu_GiderTür, 1, 0);
            this.tableLayoutPanel_GünSonu_GenelRapor.Controls.Add(this.groupBox_GünSonu_GiderÖdeme, 1, 1);
            this.tableLayoutPanel_GünSonu_GenelRapor.Controls.Add(this.groupBox_GünSonu_TahsilatRapor, 2, 0);
            this.tableLayoutPanel_GünSonu_GenelRapor.Controls.Add(this.groupBox_GünSonu_VeresiyeRapor, 3, 0);
            this.tableLayoutPanel_GünSonu_GenelRapor.Controls.Add(this.groupBox_GünSonu_HesapRapor, 3, 1);
            this.tableLayoutPanel_GünSonu_GenelRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_GünSonu_GenelRapor.Location = new global::System.Drawing.Point(3, 3);
            this.tableLayoutPanel_GünSonu_GenelRapor.Name = "tableLayoutPanel_GünSonu_GenelRapor";
            this.tableLayoutPanel_GünSonu_GenelRapor.RowCount = 3;
            this.tableLayoutPanel_GünSonu_GenelRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_GünSonu_GenelRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_GünSonu_GenelRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_GünSonu_GenelRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_GünSonu_GenelRapor.Size = new global::System.Drawing.Size(654, 490);
            this.tableLayoutPanel_GünSonu_GenelRapor.TabIndex = 0;
            // 
            // groupBox_GünSonu_GiderMaaş
            // 
            this.groupBox_GünSonu_GiderMaaş.Controls.Add(this.listBox_GünSonu_GiderMaaş);
            this.groupBox_GünSonu_GiderMaaş.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GünSonu_GiderMaaş.Location = new global::System.Drawing.Point(329, 233);
            this.groupBox_GünSonu_GiderMaaş.Name = "groupBox_GünSonu_GiderMaaş";
            this.groupBox_GünSonu_GiderMaaş.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GünSonu_GiderMaaş.TabIndex = 8;
            this.groupBox_GünSonu_GiderMaaş.TabStop = false;
            this.groupBox_GünSonu_GiderMaaş.Text = "Maaş Gider";
            // 
            // listBox_GünSonu_GiderMaaş
            // 
            this.listBox_GünSonu_GiderMaaş.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GünSonu_GiderMaaş.FormattingEnabled = true;
            this.listBox_GünSonu_GiderMaaş.HorizontalScrollbar = true;
            this.listBox_GünSonu_GiderMaaş.ItemHeight = 15;
            this.listBox_GünSonu_GiderMaaş.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GünSonu_GiderMaaş.Name = "listBox_GünSonu_GiderMaaş";
            this.listBox_GünSonu_GiderMaaş.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GünSonu_GiderMaaş.TabIndex = 1;
            // 
            // groupBox_GünSonu_GelirTür
            // 
            this.groupBox_GünSonu_GelirTür.Controls.Add(this.listBox_GünSonu_GelirTür);
            this.groupBox_GünSonu_GelirTür.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GünSonu_GelirTür.Location = new global::System.Drawing.Point(3, 3);
            this.groupBox_GünSonu_GelirTür.Name = "groupBox_GünSonu_GelirTür";
            this.groupBox_GünSonu_GelirTür.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GünSonu_GelirTür.TabIndex = 1;
            this.groupBox_GünSonu_GelirTür.TabStop = false;
            this.groupBox_GünSonu_GelirTür.Text = "Türe Göre Gelir";
            // 
            // listBox_GünSonu_GelirTür
            // 
            this.listBox_GünSonu_GelirTür.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GünSonu_GelirTür.FormattingEnabled = true;
            this.listBox_GünSonu_GelirTür.HorizontalScrollbar = true;
            this.listBox_GünSonu_GelirTür.ItemHeight = 15;
            this.listBox_GünSonu_GelirTür.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GünSonu_GelirTür.Name = "listBox_GünSonu_GelirTür";
            this.listBox_GünSonu_GelirTür.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GünSonu_GelirTür.TabIndex = 0;
            // 
            // button_GünSonu_GenelRapor_Yazdır
            // 
            this.tableLayoutPanel_GünSonu_GenelRapor.SetColumnSpan(this.button_GünSonu_GenelRapor_Yazdır, 4);
            this.button_GünSonu_GenelRapor_Yazdır.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.button_GünSonu_GenelRapor_Yazdır.Location = new global::System.Drawing.Point(3, 463);
            this.button_GünSonu_GenelRapor_Yazdır.Name = "button_GünSonu_GenelRapor_Yazdır";
            this.button_GünSonu_GenelRapor_Yazdır.Size = new global::System.Drawing.Size(648, 24);
            this.button_GünSonu_GenelRapor_Yazdır.TabIndex = 7;
            this.button_GünSonu_GenelRapor_Yazdır.Text = "Genel Rapor Yazdır";
            this.button_GünSonu_GenelRapor_Yazdır.UseVisualStyleBackColor = true;
            this.button_GünSonu_GenelRapor_Yazdır.Click += new global::System.EventHandler(this.button_GünSonu_GenelRapor_Yazdır_Click);
            // 
            // groupBox_GünSonu_GelirÖdeme
            // 
            this.groupBox_GünSonu_GelirÖdeme.Controls.Add(this.listBox_GünSonu_GelirÖdeme);
            this.groupBox_GünSonu_GelirÖdeme.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GünSonu_GelirÖdeme.Location = new global::System.Drawing.Point(3, 233);
            this.groupBox_GünSonu_GelirÖdeme.Name = "groupBox_GünSonu_GelirÖdeme";
            this.groupBox_GünSonu_GelirÖdeme.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GünSonu_GelirÖdeme.TabIndex = 2;
            this.groupBox_GünSonu_GelirÖdeme.TabStop = false;
            this.groupBox_GünSonu_GelirÖdeme.Text = "Ödemeye Göre Gelir";
            // 
            // listBox_GünSonu_GelirÖdeme
            // 
            this.listBox_GünSonu_GelirÖdeme.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GünSonu_GelirÖdeme.FormattingEnabled = true;
            this.listBox_GünSonu_GelirÖdeme.HorizontalScrollbar = true;
            this.listBox_GünSonu_GelirÖdeme.ItemHeight = 15;
            this.listBox_GünSonu_GelirÖdeme.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GünSonu_GelirÖdeme.Name = "listBox_GünSonu_GelirÖdeme";
            this.listBox_GünSonu_GelirÖdeme.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GünSonu_GelirÖdeme.TabIndex = 1;
            // 
            // groupBox_GünSonu_GiderTür
            // 
            this.groupBox_GünSonu_GiderTür.Controls.Add(this.listBox_GünSonu_GiderTür);
            this.groupBox_GünSonu_GiderTür.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GünSonu_GiderTür.Location = new global::System.Drawing.Point(166, 3);
            this.groupBox_GünSonu_GiderTür.Name = "groupBox_GünSonu_GiderTür";
            this.groupBox_GünSonu_GiderTür.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GünSonu_GiderTür.TabIndex = 3;
            this.groupBox_GünSonu_GiderTür.TabStop = false;
            this.groupBox_GünSonu_GiderTür.Text = "Türe Göre Gider";
            // 
            // listBox_GünSonu_GiderTür
            // 
            this.listBox_GünSonu_GiderTür.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GünSonu_GiderTür.FormattingEnabled = true;
            this.listBox_GünSonu_GiderTür.HorizontalScrollbar = true;
            this.listBox_GünSonu_GiderTür.ItemHeight = 15;
            this.listBox_GünSonu_GiderTür.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GünSonu_GiderTür.Name = "listBox_GünSonu_GiderTür";
            this.listBox_GünSonu_GiderTür.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GünSonu_GiderTür.TabIndex = 1;
            // 
            // groupBox_GünSonu_GiderÖdeme
            // 
            this.groupBox_GünSonu_GiderÖdeme.Controls.Add(this.listBox_GünSonu_GiderÖdeme);
            this.groupBox_GünSonu_GiderÖdeme.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GünSonu_GiderÖdeme.Location = new global::System.Drawing.Point(166, 233);
            this.groupBox_GünSonu_GiderÖdeme.Name = "groupBox_GünSonu_GiderÖdeme";
            this.groupBox_GünSonu_GiderÖdeme.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GünSonu_GiderÖdeme.TabIndex = 4;
            this.groupBox_GünSonu_GiderÖdeme.TabStop = false;
            this.groupBox_GünSonu_GiderÖdeme.Text = "Ödemeye Göre Gider";
            // 
            // listBox_GünSonu_GiderÖdeme
            // 
            this.listBox_GünSonu_GiderÖdeme.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GünSonu_GiderÖdeme.FormattingEnabled = true;
            this.listBox_GünSonu_GiderÖdeme.HorizontalScrollbar = true;
            this.listBox_GünSonu_GiderÖdeme.ItemHeight = 15;
            this.listBox_GünSonu_GiderÖdeme.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GünSonu_GiderÖdeme.Name = "listBox_GünSonu_GiderÖdeme";
            this.listBox_GünSonu_GiderÖdeme.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GünSonu_GiderÖdeme.TabIndex = 1;
            // 
            // groupBox_GünSonu_TahsilatRapor
            // 
            this.groupBox_GünSonu_TahsilatRapor.Controls.Add(this.listBox_GünSonu_TahsilatRapor);
            this.groupBox_GünSonu_TahsilatRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GünSonu_TahsilatRapor.Location = new global::System.Drawing.Point(329, 3);
            this.groupBox_GünSonu_TahsilatRapor.Name = "groupBox_GünSonu_TahsilatRapor";
            this.groupBox_GünSonu_TahsilatRapor.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GünSonu_TahsilatRapor.TabIndex = 6;
            this.groupBox_GünSonu_TahsilatRapor.TabStop = false;
            this.groupBox_GünSonu_TahsilatRapor.Text = "Tahsilat Rapor";
            // 
            // listBox_GünSonu_TahsilatRapor
            // 
            this.listBox_GünSonu_TahsilatRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GünSonu_TahsilatRapor.FormattingEnabled = true;
            this.listBox_GünSonu_TahsilatRapor.HorizontalScrollbar = true;
            this.listBox_GünSonu_TahsilatRapor.ItemHeight = 15;
            this.listBox_GünSonu_TahsilatRapor.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GünSonu_TahsilatRapor.Name = "listBox_GünSonu_TahsilatRapor";
            this.listBox_GünSonu_TahsilatRapor.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GünSonu_TahsilatRapor.TabIndex = 1;
            // 
            // groupBox_GünSonu_VeresiyeRapor
            // 
            this.groupBox_GünSonu_VeresiyeRapor.Controls.Add(this.listBox_GünSonu_VeresiyeRapor);
            this.groupBox_GünSonu_VeresiyeRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GünSonu_VeresiyeRapor.Location = new global::System.Drawing.Point(492, 3);
            this.groupBox_GünSonu_VeresiyeRapor.Name = "groupBox_GünSonu_VeresiyeRapor";
            this.groupBox_GünSonu_VeresiyeRapor.Size = new global::System.Drawing.Size(159, 224);
            this.groupBox_GünSonu_VeresiyeRapor.TabIndex = 7;
            this.groupBox_GünSonu_VeresiyeRapor.TabStop = false;
            this.groupBox_GünSonu_VeresiyeRapor.Text = "Veresiye Rapor";
            // 
            // listBox_GünSonu_VeresiyeRapor
            // 
            this.listBox_GünSonu_VeresiyeRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GünSonu_VeresiyeRapor.FormattingEnabled = true;
            this.listBox_GünSonu_VeresiyeRapor.HorizontalScrollbar = true;
            this.listBox_GünSonu_VeresiyeRapor.ItemHeight = 15;
            this.listBox_GünSonu_VeresiyeRapor.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GünSonu_VeresiyeRapor.Name = "listBox_GünSonu_VeresiyeRapor";
            this.listBox_GünSonu_VeresiyeRapor.Size = new global::System.Drawing.Size(153, 204);
            this.listBox_GünSonu_VeresiyeRapor.TabIndex = 1;
            // 
            // groupBox_GünSonu_HesapRapor
            // 
            this.groupBox_GünSonu_HesapRapor.Controls.Add(this.listBox_GünSonu_HesapRapor);
            this.groupBox_GünSonu_HesapRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GünSonu_HesapRapor.Location = new global::System.Drawing.Point(492, 233);
            this.groupBox_GünSonu_HesapRapor.Name = "groupBox_GünSonu_HesapRapor";
            this.groupBox_GünSonu_HesapRapor.Size = new global::System.Drawing.Size(159, 224);
            this.groupBox_GünSonu_HesapRapor.TabIndex = 5;
            this.groupBox_GünSonu_HesapRapor.TabStop = false;
            this.groupBox_GünSonu_HesapRapor.Text = "Genel Hesap";
            // 
            // listBox_GünSonu_HesapRapor
            // 
            this.listBox_GünSonu_HesapRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GünSonu_HesapRapor.FormattingEnabled = true;
            this.listBox_GünSonu_HesapRapor.HorizontalScrollbar = true;
            this.listBox_GünSonu_HesapRapor.ItemHeight = 15;
            this.listBox_GünSonu_HesapRapor.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GünSonu_HesapRapor.Name = "listBox_GünSonu_HesapRapor";
            this.listBox_GünSonu_HesapRapor.Size = new global::System.Drawing.Size(153, 204);
            this.listBox_GünSonu_HesapRapor.TabIndex = 1;
            // 
            // tabPage_BilgiRapor
            // 
            this.tabPage_BilgiRapor.Controls.Add(this.tableLayoutPanel_GünSonu_BilgiRapor);
            this.tabPage_BilgiRapor.Location = new global::System.Drawing.Point(4, 24);
            this.tabPage_BilgiRapor.Name = "tabPage_BilgiRapor";
            this.tabPage_BilgiRapor.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_BilgiRapor.Size = new global::System.Drawing.Size(660, 496);
            this.tabPage_BilgiRapor.TabIndex = 5;
            this.tabPage_BilgiRapor.Text = "Bilgi Rapor";
            this.tabPage_BilgiRapor.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_GünSonu_BilgiRapor
            // 
            this.tableLayoutPanel_GünSonu_BilgiRapor.ColumnCount = 2;
            this.tableLayoutPanel_GünSonu_BilgiRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_GünSonu_BilgiRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_GünSonu_BilgiRapor.Controls.Add(this.groupBox_GunSonu_IptalSipariş, 0, 0);
            this.tableLayoutPanel_GünSonu_BilgiRapor.Controls.Add(this.groupBox_GunSonu_IptalÜrün, 0, 1);
            this.tableLayoutPanel_GünSonu_BilgiRapor.Controls.Add(this.groupBox_GunSonu_BilgiSipariş, 1, 0);
            this.tableLayoutPanel_GünSonu_BilgiRapor.Controls.Add(this.groupBox_GunSonu_BilgiÜrün, 1, 1);
            this.tableLayoutPanel_GünSonu_BilgiRapor.Controls.Add(this.button_GünSonu_BilgiRapor_Yazdır, 0, 2);
            this.tableLayoutPanel_GünSonu_BilgiRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_GünSonu_BilgiRapor.Location = new global::System.Drawing.Point(3, 3);
            this.tableLayoutPanel_GünSonu_BilgiRapor.Name = "tableLayoutPanel_GünSonu_BilgiRapor";
            this.tableLayoutPanel_GünSonu_BilgiRapor.RowCount = 3;
            this.tableLayoutPanel_GünSonu_BilgiRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_GünSonu_BilgiRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_GünSonu_BilgiRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_GünSonu_BilgiRapor.Size = new global::System.Drawing.Size(654, 490);
            this.tableLayoutPanel_GünSonu_BilgiRapor.TabIndex = 1;
            // 
            // groupBox_GunSonu_IptalSipariş
            // 
            this.groupBox_GunSonu_IptalSipariş.Controls.Add(this.listBox_GunSonu_IptalSipariş);
            this.groupBox_GunSonu_IptalSipariş.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_IptalSipariş.Location = new global::System.Drawing.Point(3, 3);
            this.groupBox_GunSonu_IptalSipariş.Name = "groupBox_GunSonu_IptalSipariş";
            this.groupBox_GunSonu_IptalSipariş.Size = new global::System.Drawing.Size(321, 224);
            this.groupBox_GunSonu_IptalSipariş.TabIndex = 1;
            this.groupBox_GunSonu_IptalSipariş.TabStop = false;
            this.groupBox_GunSonu_IptalSipariş.Text = "İptal Sipariş";
            // 
            // listBox_GunSonu_IptalSipariş
            // 
            this.listBox_GunSonu_IptalSipariş.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_IptalSipariş.FormattingEnabled = true;
            this.listBox_GunSonu_IptalSipariş.HorizontalScrollbar = true;
            this.listBox_GunSonu_IptalSipariş.ItemHeight = 15;
            this.listBox_GunSonu_IptalSipariş.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_IptalSipariş.Name = "listBox_GunSonu_IptalSipariş";
            this.listBox_GunSonu_IptalSipariş.Size = new global::System.Drawing.Size(315, 204);
            this.listBox_GunSonu_IptalSipariş.TabIndex = 0;
            // 
            // groupBox_GunSonu_IptalÜrün
            // 
            this.groupBox_GunSonu_IptalÜrün.Controls.Add(this.listBox_GunSonu_IptalÜrün);
            this.groupBox_GunSonu_IptalÜrün.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_IptalÜrün.Location = new global::System.Drawing.Point(3, 233);
            this.groupBox_GunSonu_IptalÜrün.Name = "groupBox_GunSonu_IptalÜrün";
            this.groupBox_GunSonu_IptalÜrün.Size = new global::System.Drawing.Size(321, 224);
            this.groupBox_GunSonu_IptalÜrün.TabIndex = 2;
            this.groupBox_GunSonu_IptalÜrün.TabStop = false;
            this.groupBox_GunSonu_IptalÜrün.Text = "İptal Ürün";
            // 
            // listBox_GunSonu_IptalÜrün
            // 
            this.listBox_GunSonu_IptalÜrün.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_IptalÜrün.FormattingEnabled = true;
            this.listBox_GunSonu_IptalÜrün.HorizontalScrollbar = true;
            this.listBox_GunSonu_IptalÜrün.ItemHeight = 15;
            this.listBox_GunSonu_IptalÜrün.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_IptalÜrün.Name = "listBox_GunSonu_IptalÜrün";
            this.listBox_GunSonu_IptalÜrün.Size = new global::System.Drawing.Size(315, 204);
            this.listBox_GunSonu_IptalÜrün.TabIndex = 1;
            // 
            // groupBox_GunSonu_BilgiSipariş
            // 
            this.groupBox_GunSonu_BilgiSipariş.Controls.Add(this.listBox_GunSonu_BilgiSipariş);
            this.groupBox_GunSonu_BilgiSipariş.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_BilgiSipariş.Location = new global::System.Drawing.Point(330, 3);
            this.groupBox_GunSonu_BilgiSipariş.Name = "groupBox_GunSonu_BilgiSipariş";
            this.groupBox_GunSonu_BilgiSipariş.Size = new global::System.Drawing.Size(321, 224);
            this.groupBox_GunSonu_BilgiSipariş.TabIndex = 3;
            this.groupBox_GunSonu_BilgiSipariş.TabStop = false;
            this.groupBox_GunSonu_BilgiSipariş.Text = "Bilgi Sipariş";
            // 
            // listBox_GunSonu_BilgiSipariş
            // 
            this.listBox_GunSonu_BilgiSipariş.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_BilgiSipariş.FormattingEnabled = true;
            this.listBox_GunSonu_BilgiSipariş.HorizontalScrollbar = true;
            this.listBox_GunSonu_BilgiSipariş.ItemHeight = 15;
            this.listBox_GunSonu_BilgiSipariş.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_BilgiSipariş.Name = "listBox_GunSonu_BilgiSipariş";
            this.listBox_GunSonu_BilgiSipariş.Size = new global::System.Drawing.Size(315, 204);
            this.listBox_GunSonu_BilgiSipariş.TabIndex = 1;
            // 
            // groupBox_GunSonu_BilgiÜrün
            // 
            this.groupBox_GunSonu_BilgiÜrün.Controls.Add(this.listBox_GunSonu_BilgiÜrün);
            this.groupBox_GunSonu_BilgiÜrün.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_BilgiÜrün.Location = new global::System.Drawing.Point(330, 233);
            this.groupBox_GunSonu_BilgiÜrün.Name = "groupBox_GunSonu_BilgiÜrün";
            this.groupBox_GunSonu_BilgiÜrün.Size = new global::System.Drawing.Size(321, 224);
            this.groupBox_GunSonu_BilgiÜrün.TabIndex = 4;
            this.groupBox_GunSonu_BilgiÜrün.TabStop = false;
            this.groupBox_GunSonu_BilgiÜrün.Text = "Bilgi Ürün";
            // 
            // listBox_GunSonu_BilgiÜrün
            // 
            this.listBox_GunSonu_BilgiÜrün.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_BilgiÜrün.FormattingEnabled = true;
            this.listBox_GunSonu_BilgiÜrün.HorizontalScrollbar = true;
            this.listBox_GunSonu_BilgiÜrün.ItemHeight = 15;
            this.listBox_GunSonu_BilgiÜrün.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_BilgiÜrün.Name = "listBox_GunSonu_BilgiÜrün";
            this.listBox_GunSonu_BilgiÜrün.Size = new global::System.Drawing.Size(315, 204);
            this.listBox_GunSonu_BilgiÜrün.TabIndex = 1;
            // 
            // button_GünSonu_BilgiRapor_Yazdır
            // 
            this.tableLayoutPanel_GünSonu_BilgiRapor.SetColumnSpan(this.button_GünSonu_BilgiRapor_Yazdır, 2);
            this.button_GünSonu_BilgiRapor_Yazdır.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.button_GünSonu_BilgiRapor_Yazdır.Location = new global::System.Drawing.Point(3, 463);
            this.button_GünSonu_BilgiRapor_Yazdır.Name = "button_GünSonu_BilgiRapor_Yazdır";
            this.button_GünSonu_BilgiRapor_Yazdır.Size = new global::System.Drawing.Size(648, 24);
            this.button_GünSonu_BilgiRapor_Yazdır.TabIndex = 8;
            this.button_GünSonu_BilgiRapor_Yazdır.Text = "Bilgi Rapor Yazdır";
            this.button_GünSonu_BilgiRapor_Yazdır.UseVisualStyleBackColor = true;
            this.button_GünSonu_BilgiRapor_Yazdır.Click += new global::System.EventHandler(this.button_GünSonu_BilgiRapor_Yazdır_Click);
            // 
            // tabPage_KategoriRapor
            // 
            this.tabPage_KategoriRapor.Controls.Add(this.tableLayoutPanel1);
            this.tabPage_KategoriRapor.Location = new global::System.Drawing.Point(4, 24);
            this.tabPage_KategoriRapor.Name = "tabPage_KategoriRapor";
            this.tabPage_KategoriRapor.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_KategoriRapor.Size = new global::System.Drawing.Size(660, 496);
            this.tabPage_KategoriRapor.TabIndex = 7;
            this.tabPage_KategoriRapor.Text = "Kategori Rapor";
            this.tabPage_KategoriRapor.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox_GunSonu_KategoriSatış_1001, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox_GunSonu_KategoriSatış_GY, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox_GunSonu_KategoriSatış_YS, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox_GunSonu_KategoriSatış_TEL, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox_GunSonu_KategoriSatış_SALON, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox_GunSonu_KategoriSatış_MASA, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox_GunSonu_KategoriSatış_TY, 3, 1);
            this.tableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new global::System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new global::System.Drawing.Size(654, 490);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // groupBox_GunSonu_KategoriSatış_1001
            // 
            this.groupBox_GunSonu_KategoriSatış_1001.Controls.Add(this.listBox_GunSonu_KategoriSatış_1001);
            this.groupBox_GunSonu_KategoriSatış_1001.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_KategoriSatış_1001.Location = new global::System.Drawing.Point(329, 233);
            this.groupBox_GunSonu_KategoriSatış_1001.Name = "groupBox_GunSonu_KategoriSatış_1001";
            this.groupBox_GunSonu_KategoriSatış_1001.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_KategoriSatış_1001.TabIndex = 2;
            this.groupBox_GunSonu_KategoriSatış_1001.TabStop = false;
            this.groupBox_GunSonu_KategoriSatış_1001.Text = "(1001)";
            // 
            // listBox_GunSonu_KategoriSatış_1001
            // 
            this.listBox_GunSonu_KategoriSatış_1001.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_KategoriSatış_1001.FormattingEnabled = true;
            this.listBox_GunSonu_KategoriSatış_1001.HorizontalScrollbar = true;
            this.listBox_GunSonu_KategoriSatış_1001.ItemHeight = 15;
            this.listBox_GunSonu_KategoriSatış_1001.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_KategoriSatış_1001.Name = "listBox_GunSonu_KategoriSatış_1001";
            this.listBox_GunSonu_KategoriSatış_1001.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_KategoriSatış_1001.TabIndex = 0;
            // 
            // groupBox_GunSonu_KategoriSatış_GY
            // 
            this.groupBox_GunSonu_KategoriSatış_GY.Controls.Add(this.listBox_GunSonu_KategoriSatış_GY);
            this.groupBox_GunSonu_KategoriSatış_GY.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_KategoriSatış_GY.Location = new global::System.Drawing.Point(166, 233);
            this.groupBox_GunSonu_KategoriSatış_GY.Name = "groupBox_GunSonu_KategoriSatış_GY";
            this.groupBox_GunSonu_KategoriSatış_GY.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_KategoriSatış_GY.TabIndex = 2;
            this.groupBox_GunSonu_KategoriSatış_GY.TabStop = false;
            this.groupBox_GunSonu_KategoriSatış_GY.Text = "(GY)";
            // 
            // listBox_GunSonu_KategoriSatış_GY
            // 
            this.listBox_GunSonu_KategoriSatış_GY.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_KategoriSatış_GY.FormattingEnabled = true;
            this.listBox_GunSonu_KategoriSatış_GY.HorizontalScrollbar = true;
            this.listBox_GunSonu_KategoriSatış_GY.ItemHeight = 15;
            this.listBox_GunSonu_KategoriSatış_GY.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_KategoriSatış_GY.Name = "listBox_GunSonu_KategoriSatış_GY";
            this.listBox_GunSonu_KategoriSatış_GY.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_KategoriSatış_GY.TabIndex = 0;
            // 
            // groupBox_GunSonu_KategoriSatış_YS
            // 
            this.groupBox_GunSonu_KategoriSatış_YS.Controls.Add(this.listBox_GunSonu_KategoriSatış_YS);
            this.groupBox_GunSonu_KategoriSatış_YS.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_KategoriSatış_YS.Location = new global::System.Drawing.Point(3, 233);
            this.groupBox_GunSonu_KategoriSatış_YS.Name = "groupBox_GunSonu_KategoriSatış_YS";
            this.groupBox_GunSonu_KategoriSatış_YS.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_KategoriSatış_YS.TabIndex = 2;
            this.groupBox_GunSonu_KategoriSatış_YS.TabStop = false;
            this.groupBox_GunSonu_KategoriSatış_YS.Text = "(YS)";
            // 
            // listBox_GunSonu_KategoriSatış_YS
            // 
            this.listBox_GunSonu_KategoriSatış_YS.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_KategoriSatış_YS.FormattingEnabled = true;
            this.listBox_GunSonu_KategoriSatış_YS.HorizontalScrollbar = true;
            this.listBox_GunSonu_KategoriSatış_YS.ItemHeight = 15;
            this.listBox_GunSonu_KategoriSatış_YS.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_KategoriSatış_YS.Name = "listBox_GunSonu_KategoriSatış_YS";
            this.listBox_GunSonu_KategoriSatış_YS.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_KategoriSatış_YS.TabIndex = 0;
            // 
            // groupBox_GunSonu_KategoriSatış_TEL
            // 
            this.groupBox_GunSonu_KategoriSatış_TEL.Controls.Add(this.listBox_GunSonu_KategoriSatış_TEL);
            this.groupBox_GunSonu_KategoriSatış_TEL.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_KategoriSatış_TEL.Location = new global::System.Drawing.Point(166, 3);
            this.groupBox_GunSonu_KategoriSatış_TEL.Name = "groupBox_GunSonu_KategoriSatış_TEL";
            this.groupBox_GunSonu_KategoriSatış_TEL.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_KategoriSatış_TEL.TabIndex = 2;
            this.groupBox_GunSonu_KategoriSatış_TEL.TabStop = false;
            this.groupBox_GunSonu_KategoriSatış_TEL.Text = "(TEL)";
            // 
            // listBox_GunSonu_KategoriSatış_TEL
            // 
            this.listBox_GunSonu_KategoriSatış_TEL.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_KategoriSatış_TEL.FormattingEnabled = true;
            this.listBox_GunSonu_KategoriSatış_TEL.HorizontalScrollbar = true;
            this.listBox_GunSonu_KategoriSatış_TEL.ItemHeight = 15;
            this.listBox_GunSonu_KategoriSatış_TEL.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_KategoriSatış_TEL.Name = "listBox_GunSonu_KategoriSatış_TEL";
            this.listBox_GunSonu_KategoriSatış_TEL.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_KategoriSatış_TEL.TabIndex = 0;
            // 
            // groupBox_GunSonu_KategoriSatış_SALON
            // 
            this.groupBox_GunSonu_KategoriSatış_SALON.Controls.Add(this.listBox_GunSonu_KategoriSatış_SALON);
            this.groupBox_GunSonu_KategoriSatış_SALON.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_KategoriSatış_SALON.Location = new global::System.Drawing.Point(329, 3);
            this.groupBox_GunSonu_KategoriSatış_SALON.Name = "groupBox_GunSonu_KategoriSatış_SALON";
            this.groupBox_GunSonu_KategoriSatış_SALON.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_KategoriSatış_SALON.TabIndex = 1;
            this.groupBox_GunSonu_KategoriSatış_SALON.TabStop = false;
            this.groupBox_GunSonu_KategoriSatış_SALON.Text = "(SALON)";
            // 
            // listBox_GunSonu_KategoriSatış_SALON
            // 
            this.listBox_GunSonu_KategoriSatış_SALON.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_KategoriSatış_SALON.FormattingEnabled = true;
            this.listBox_GunSonu_KategoriSatış_SALON.HorizontalScrollbar = true;
            this.listBox_GunSonu_KategoriSatış_SALON.ItemHeight = 15;
            this.listBox_GunSonu_KategoriSatış_SALON.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_KategoriSatış_SALON.Name = "listBox_GunSonu_KategoriSatış_SALON";
            this.listBox_GunSonu_KategoriSatış_SALON.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_KategoriSatış_SALON.TabIndex = 0;
            // 
            // groupBox_GunSonu_KategoriSatış_MASA
            // 
            this.groupBox_GunSonu_KategoriSatış_MASA.Controls.Add(this.listBox_GunSonu_KategoriSatış_MASA);
            this.groupBox_GunSonu_KategoriSatış_MASA.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_KategoriSatış_MASA.Location = new global::System.Drawing.Point(3, 3);
            this.groupBox_GunSonu_KategoriSatış_MASA.Name = "groupBox_GunSonu_KategoriSatış_MASA";
            this.groupBox_GunSonu_KategoriSatış_MASA.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_KategoriSatış_MASA.TabIndex = 9;
            this.groupBox_GunSonu_KategoriSatış_MASA.TabStop = false;
            this.groupBox_GunSonu_KategoriSatış_MASA.Text = "(MASA)";
            // 
            // listBox_GunSonu_KategoriSatış_MASA
            // 
            this.listBox_GunSonu_KategoriSatış_MASA.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_KategoriSatış_MASA.FormattingEnabled = true;
            this.listBox_GunSonu_KategoriSatış_MASA.HorizontalScrollbar = true;
            this.listBox_GunSonu_KategoriSatış_MASA.ItemHeight = 15;
            this.listBox_GunSonu_KategoriSatış_MASA.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_KategoriSatış_MASA.Name = "listBox_GunSonu_KategoriSatış_MASA";
            this.listBox_GunSonu_KategoriSatış_MASA.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_KategoriSatış_MASA.TabIndex = 0;
            // 
            // button1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.button1, 4);
            this.button1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.button1.Location = new global::System.Drawing.Point(3, 463);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(648, 24);
            this.button1.TabIndex = 8;
            this.button1.Text = "Kategori Rapor Yazdır";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox_GunSonu_KategoriSatış_TY
            // 
            this.groupBox_GunSonu_KategoriSatış_TY.Controls.Add(this.listBox_GunSonu_KategoriSatış_TY);
            this.groupBox_GunSonu_KategoriSatış_TY.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_KategoriSatış_TY.Location = new global::System.Drawing.Point(492, 233);
            this.groupBox_GunSonu_KategoriSatış_TY.Name = "groupBox_GunSonu_KategoriSatış_TY";
            this.groupBox_GunSonu_KategoriSatış_TY.Size = new global::System.Drawing.Size(159, 224);
            this.groupBox_GunSonu_KategoriSatış_TY.TabIndex = 10;
            this.groupBox_GunSonu_KategoriSatış_TY.TabStop = false;
            this.groupBox_GunSonu_KategoriSatış_TY.Text = "(TY)";
            // 
            // listBox_GunSonu_KategoriSatış_TY
            // 
            this.listBox_GunSonu_KategoriSatış_TY.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_KategoriSatış_TY.FormattingEnabled = true;
            this.listBox_GunSonu_KategoriSatış_TY.HorizontalScrollbar = true;
            this.listBox_GunSonu_KategoriSatış_TY.ItemHeight = 15;
            this.listBox_GunSonu_KategoriSatış_TY.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_KategoriSatış_TY.Name = "listBox_GunSonu_KategoriSatış_TY";
            this.listBox_GunSonu_KategoriSatış_TY.Size = new global::System.Drawing.Size(153, 204);
            this.listBox_GunSonu_KategoriSatış_TY.TabIndex = 0;
            // 
            // tabPage_ÜrünRapor
            // 
            this.tabPage_ÜrünRapor.Controls.Add(this.tableLayoutPanel_GünSonu_ÜrünRapor);
            this.tabPage_ÜrünRapor.Location = new global::System.Drawing.Point(4, 24);
            this.tabPage_ÜrünRapor.Name = "tabPage_ÜrünRapor";
            this.tabPage_ÜrünRapor.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_ÜrünRapor.Size = new global::System.Drawing.Size(660, 496);
            this.tabPage_ÜrünRapor.TabIndex = 2;
            this.tabPage_ÜrünRapor.Text = "Ürün Rapor";
            this.tabPage_ÜrünRapor.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_GünSonu_ÜrünRapor
            // 
            this.tableLayoutPanel_GünSonu_ÜrünRapor.ColumnCount = 4;
            this.tableLayoutPanel_GünSonu_ÜrünRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_ÜrünRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_ÜrünRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_ÜrünRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Controls.Add(this.groupBox_GunSonu_ÜrünSatış_GY, 1, 1);
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Controls.Add(this.groupBox_GunSonu_ÜrünSatış_YS, 0, 1);
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Controls.Add(this.groupBox_GunSonu_ÜrünSatış_SALON, 2, 0);
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Controls.Add(this.groupBox_GunSonu_ÜrünSatış_TEL, 1, 0);
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Controls.Add(this.groupBox_GunSonu_ÜrünSatış_MASA, 0, 0);
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Controls.Add(this.button_GünSonu_ÜrünRapor_Yazdır, 0, 2);
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Controls.Add(this.groupBox_GunSonu_ÜrünSatış_1001, 2, 1);
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Controls.Add(this.groupBox_GunSonu_ÜrünSatış_TY, 3, 1);
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Location = new global::System.Drawing.Point(3, 3);
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Name = "tableLayoutPanel_GünSonu_ÜrünRapor";
            this.tableLayoutPanel_GünSonu_ÜrünRapor.RowCount = 3;
            this.tableLayoutPanel_GünSonu_ÜrünRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_GünSonu_ÜrünRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_GünSonu_ÜrünRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_GünSonu_ÜrünRapor.Size = new global::System.Drawing.Size(654, 490);
            this.tableLayoutPanel_GünSonu_ÜrünRapor.TabIndex = 2;
            // 
            // groupBox_GunSonu_ÜrünSatış_GY
            // 
            this.groupBox_GunSonu_ÜrünSatış_GY.Controls.Add(this.listBox_GunSonu_ÜrünSatış_GY);
            this.groupBox_GunSonu_ÜrünSatış_GY.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_ÜrünSatış_GY.Location = new global::System.Drawing.Point(166, 233);
            this.groupBox_GunSonu_ÜrünSatış_GY.Name = "groupBox_GunSonu_ÜrünSatış_GY";
            this.groupBox_GunSonu_ÜrünSatış_GY.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_ÜrünSatış_GY.TabIndex = 3;
            this.groupBox_GunSonu_ÜrünSatış_GY.TabStop = false;
            this.groupBox_GunSonu_ÜrünSatış_GY.Text = "GY)";
            // 
            // listBox_GunSonu_ÜrünSatış_GY
            // 
            this.listBox_GunSonu_ÜrünSatış_GY.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_ÜrünSatış_GY.FormattingEnabled = true;
            this.listBox_GunSonu_ÜrünSatış_GY.HorizontalScrollbar = true;
            this.listBox_GunSonu_ÜrünSatış_GY.ItemHeight = 15;
            this.listBox_GunSonu_ÜrünSatış_GY.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_ÜrünSatış_GY.Name = "listBox_GunSonu_ÜrünSatış_GY";
            this.listBox_GunSonu_ÜrünSatış_GY.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_ÜrünSatış_GY.TabIndex = 1;
            // 
            // groupBox_GunSonu_ÜrünSatış_YS
            // 
            this.groupBox_GunSonu_ÜrünSatış_YS.Controls.Add(this.listBox_GunSonu_ÜrünSatış_YS);
            this.groupBox_GunSonu_ÜrünSatış_YS.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_ÜrünSatış_YS.Location = new global::System.Drawing.Point(3, 233);
            this.groupBox_GunSonu_ÜrünSatış_YS.Name = "groupBox_GunSonu_ÜrünSatış_YS";
            this.groupBox_GunSonu_ÜrünSatış_YS.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_ÜrünSatış_YS.TabIndex = 3;
            this.groupBox_GunSonu_ÜrünSatış_YS.TabStop = false;
            this.groupBox_GunSonu_ÜrünSatış_YS.Text = "(YS)";
            // 
            // listBox_GunSonu_ÜrünSatış_YS
            // 
            this.listBox_GunSonu_ÜrünSatış_YS.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_ÜrünSatış_YS.FormattingEnabled = true;
            this.listBox_GunSonu_ÜrünSatış_YS.HorizontalScrollbar = true;
            this.listBox_GunSonu_ÜrünSatış_YS.ItemHeight = 15;
            this.listBox_GunSonu_ÜrünSatış_YS.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_ÜrünSatış_YS.Name = "listBox_GunSonu_ÜrünSatış_YS";
            this.listBox_GunSonu_ÜrünSatış_YS.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_ÜrünSatış_YS.TabIndex = 1;
            // 
            // groupBox_GunSonu_ÜrünSatış_SALON
            // 
            this.groupBox_GunSonu_ÜrünSatış_SALON.Controls.Add(this.listBox_GunSonu_ÜrünSatış_SALON);
            this.groupBox_GunSonu_ÜrünSatış_SALON.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_ÜrünSatış_SALON.Location = new global::System.Drawing.Point(329, 3);
            this.groupBox_GunSonu_ÜrünSatış_SALON.Name = "groupBox_GunSonu_ÜrünSatış_SALON";
            this.groupBox_GunSonu_ÜrünSatış_SALON.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_ÜrünSatış_SALON.TabIndex = 3;
            this.groupBox_GunSonu_ÜrünSatış_SALON.TabStop = false;
            this.groupBox_GunSonu_ÜrünSatış_SALON.Text = "(SALON)";
            // 
            // listBox_GunSonu_ÜrünSatış_SALON
            // 
            this.listBox_GunSonu_ÜrünSatış_SALON.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_ÜrünSatış_SALON.FormattingEnabled = true;
            this.listBox_GunSonu_ÜrünSatış_SALON.HorizontalScrollbar = true;
            this.listBox_GunSonu_ÜrünSatış_SALON.ItemHeight = 15;
            this.listBox_GunSonu_ÜrünSatış_SALON.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_ÜrünSatış_SALON.Name = "listBox_GunSonu_ÜrünSatış_SALON";
            this.listBox_GunSonu_ÜrünSatış_SALON.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_ÜrünSatış_SALON.TabIndex = 1;
            // 
            // groupBox_GunSonu_ÜrünSatış_TEL
            // 
            this.groupBox_GunSonu_ÜrünSatış_TEL.Controls.Add(this.listBox_GunSonu_ÜrünSatış_TEL);
            this.groupBox_GunSonu_ÜrünSatış_TEL.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_ÜrünSatış_TEL.Location = new global::System.Drawing.Point(166, 3);
            this.groupBox_GunSonu_ÜrünSatış_TEL.Name = "groupBox_GunSonu_ÜrünSatış_TEL";
            this.groupBox_GunSonu_ÜrünSatış_TEL.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_ÜrünSatış_TEL.TabIndex = 3;
            this.groupBox_GunSonu_ÜrünSatış_TEL.TabStop = false;
            this.groupBox_GunSonu_ÜrünSatış_TEL.Text = "(TEL)";
            // 
            // listBox_GunSonu_ÜrünSatış_TEL
            // 
            this.listBox_GunSonu_ÜrünSatış_TEL.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_ÜrünSatış_TEL.FormattingEnabled = true;
            this.listBox_GunSonu_ÜrünSatış_TEL.HorizontalScrollbar = true;
            this.listBox_GunSonu_ÜrünSatış_TEL.ItemHeight = 15;
            this.listBox_GunSonu_ÜrünSatış_TEL.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_ÜrünSatış_TEL.Name = "listBox_GunSonu_ÜrünSatış_TEL";
            this.listBox_GunSonu_ÜrünSatış_TEL.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_ÜrünSatış_TEL.TabIndex = 1;
            // 
            // groupBox_GunSonu_ÜrünSatış_MASA
            // 
            this.groupBox_GunSonu_ÜrünSatış_MASA.Controls.Add(this.listBox_GunSonu_ÜrünSatış_MASA);
            this.groupBox_GunSonu_ÜrünSatış_MASA.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_ÜrünSatış_MASA.Location = new global::System.Drawing.Point(3, 3);
            this.groupBox_GunSonu_ÜrünSatış_MASA.Name = "groupBox_GunSonu_ÜrünSatış_MASA";
            this.groupBox_GunSonu_ÜrünSatış_MASA.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_ÜrünSatış_MASA.TabIndex = 9;
            this.groupBox_GunSonu_ÜrünSatış_MASA.TabStop = false;
            this.groupBox_GunSonu_ÜrünSatış_MASA.Text = "(MASA)";
            // 
            // listBox_GunSonu_ÜrünSatış_MASA
            // 
            this.listBox_GunSonu_ÜrünSatış_MASA.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_ÜrünSatış_MASA.FormattingEnabled = true;
            this.listBox_GunSonu_ÜrünSatış_MASA.HorizontalScrollbar = true;
            this.listBox_GunSonu_ÜrünSatış_MASA.ItemHeight = 15;
            this.listBox_GunSonu_ÜrünSatış_MASA.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_ÜrünSatış_MASA.Name = "listBox_GunSonu_ÜrünSatış_MASA";
            this.listBox_GunSonu_ÜrünSatış_MASA.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_ÜrünSatış_MASA.TabIndex = 1;
            // 
            // button_GünSonu_ÜrünRapor_Yazdır
            // 
            this.tableLayoutPanel_GünSonu_ÜrünRapor.SetColumnSpan(this.button_GünSonu_ÜrünRapor_Yazdır, 4);
            this.button_GünSonu_ÜrünRapor_Yazdır.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.button_GünSonu_ÜrünRapor_Yazdır.Location = new global::System.Drawing.Point(3, 463);
            this.button_GünSonu_ÜrünRapor_Yazdır.Name = "button_GünSonu_ÜrünRapor_Yazdır";
            this.button_GünSonu_ÜrünRapor_Yazdır.Size = new global::System.Drawing.Size(648, 24);
            this.button_GünSonu_ÜrünRapor_Yazdır.TabIndex = 8;
            this.button_GünSonu_ÜrünRapor_Yazdır.Text = "Ürün Rapor Yazdır";
            this.button_GünSonu_ÜrünRapor_Yazdır.UseVisualStyleBackColor = true;
            this.button_GünSonu_ÜrünRapor_Yazdır.Click += new global::System.EventHandler(this.button_GünSonu_ÜrünRapor_Yazdır_Click);
            // 
            // groupBox_GunSonu_ÜrünSatış_1001
            // 
            this.groupBox_GunSonu_ÜrünSatış_1001.Controls.Add(this.listBox_GunSonu_ÜrünSatış_1001);
            this.groupBox_GunSonu_ÜrünSatış_1001.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_ÜrünSatış_1001.Location = new global::System.Drawing.Point(329, 233);
            this.groupBox_GunSonu_ÜrünSatış_1001.Name = "groupBox_GunSonu_ÜrünSatış_1001";
            this.groupBox_GunSonu_ÜrünSatış_1001.Size = new global::System.Drawing.Size(157, 224);
            this.groupBox_GunSonu_ÜrünSatış_1001.TabIndex = 2;
            this.groupBox_GunSonu_ÜrünSatış_1001.TabStop = false;
            this.groupBox_GunSonu_ÜrünSatış_1001.Text = "(1001)";
            // 
            // listBox_GunSonu_ÜrünSatış_1001
            // 
            this.listBox_GunSonu_ÜrünSatış_1001.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_ÜrünSatış_1001.FormattingEnabled = true;
            this.listBox_GunSonu_ÜrünSatış_1001.HorizontalScrollbar = true;
            this.listBox_GunSonu_ÜrünSatış_1001.ItemHeight = 15;
            this.listBox_GunSonu_ÜrünSatış_1001.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_ÜrünSatış_1001.Name = "listBox_GunSonu_ÜrünSatış_1001";
            this.listBox_GunSonu_ÜrünSatış_1001.Size = new global::System.Drawing.Size(151, 204);
            this.listBox_GunSonu_ÜrünSatış_1001.TabIndex = 1;
            // 
            // groupBox_GunSonu_ÜrünSatış_TY
            // 
            this.groupBox_GunSonu_ÜrünSatış_TY.Controls.Add(this.listBox_GunSonu_ÜrünSatış_TY);
            this.groupBox_GunSonu_ÜrünSatış_TY.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_ÜrünSatış_TY.Location = new global::System.Drawing.Point(492, 233);
            this.groupBox_GunSonu_ÜrünSatış_TY.Name = "groupBox_GunSonu_ÜrünSatış_TY";
            this.groupBox_GunSonu_ÜrünSatış_TY.Size = new global::System.Drawing.Size(159, 224);
            this.groupBox_GunSonu_ÜrünSatış_TY.TabIndex = 10;
            this.groupBox_GunSonu_ÜrünSatış_TY.TabStop = false;
            this.groupBox_GunSonu_ÜrünSatış_TY.Text = "(TY)";
            // 
            // listBox_GunSonu_ÜrünSatış_TY
            // 
            this.listBox_GunSonu_ÜrünSatış_TY.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_ÜrünSatış_TY.FormattingEnabled = true;
            this.listBox_GunSonu_ÜrünSatış_TY.HorizontalScrollbar = true;
            this.listBox_GunSonu_ÜrünSatış_TY.ItemHeight = 15;
            this.listBox_GunSonu_ÜrünSatış_TY.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_ÜrünSatış_TY.Name = "listBox_GunSonu_ÜrünSatış_TY";
            this.listBox_GunSonu_ÜrünSatış_TY.Size = new global::System.Drawing.Size(153, 204);
            this.listBox_GunSonu_ÜrünSatış_TY.TabIndex = 1;
            // 
            // tabPage_KuryeRapor
            // 
            this.tabPage_KuryeRapor.Controls.Add(this.tableLayoutPanel_GünSonu_KuryeRapor);
            this.tabPage_KuryeRapor.Location = new global::System.Drawing.Point(4, 24);
            this.tabPage_KuryeRapor.Name = "tabPage_KuryeRapor";
            this.tabPage_KuryeRapor.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_KuryeRapor.Size = new global::System.Drawing.Size(660, 496);
            this.tabPage_KuryeRapor.TabIndex = 3;
            this.tabPage_KuryeRapor.Text = "Kurye Rapor";
            this.tabPage_KuryeRapor.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_GünSonu_KuryeRapor
            // 
            this.tableLayoutPanel_GünSonu_KuryeRapor.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel_GünSonu_KuryeRapor.ColumnCount = 4;
            this.tableLayoutPanel_GünSonu_KuryeRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_KuryeRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_KuryeRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_KuryeRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_GünSonu_KuryeRapor.Controls.Add(this.button_GünSonu_KuryeSiparişRapor_Yazdır, 2, 2);
            this.tableLayoutPanel_GünSonu_KuryeRapor.Controls.Add(this.groupBox_GunSonu_KuryeSipariş, 0, 1);
            this.tableLayoutPanel_GünSonu_KuryeRapor.Controls.Add(this.button_GünSonu_KuryeÜrünRapor_Yazdır, 0, 2);
            this.tableLayoutPanel_GünSonu_KuryeRapor.Controls.Add(this.listView_GunSonu_Kurye, 0, 0);
            this.tableLayoutPanel_GünSonu_KuryeRapor.Controls.Add(this.groupBox_GunSonu_KuryeÜrün, 0, 1);
            this.tableLayoutPanel_GünSonu_KuryeRapor.Controls.Add(this.groupBox_GunSonu_KuryeÖdeme, 1, 1);
            this.tableLayoutPanel_GünSonu_KuryeRapor.Controls.Add(this.groupBox_GunSonu_KuryeSatış, 2, 1);
            this.tableLayoutPanel_GünSonu_KuryeRapor.Location = new global::System.Drawing.Point(6, 6);
            this.tableLayoutPanel_GünSonu_KuryeRapor.Name = "tableLayoutPanel_GünSonu_KuryeRapor";
            this.tableLayoutPanel_GünSonu_KuryeRapor.RowCount = 3;
            this.tableLayoutPanel_GünSonu_KuryeRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel_GünSonu_KuryeRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_GünSonu_KuryeRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_GünSonu_KuryeRapor.Size = new global::System.Drawing.Size(648, 484);
            this.tableLayoutPanel_GünSonu_KuryeRapor.TabIndex = 3;
            // 
            // button_GünSonu_KuryeSiparişRapor_Yazdır
            // 
            this.tableLayoutPanel_GünSonu_KuryeRapor.SetColumnSpan(this.button_GünSonu_KuryeSiparişRapor_Yazdır, 2);
            this.button_GünSonu_KuryeSiparişRapor_Yazdır.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.button_GünSonu_KuryeSiparişRapor_Yazdır.Location = new global::System.Drawing.Point(327, 457);
            this.button_GünSonu_KuryeSiparişRapor_Yazdır.Name = "button_GünSonu_KuryeSiparişRapor_Yazdır";
            this.button_GünSonu_KuryeSiparişRapor_Yazdır.Size = new global::System.Drawing.Size(318, 24);
            this.button_GünSonu_KuryeSiparişRapor_Yazdır.TabIndex = 35;
            this.button_GünSonu_KuryeSiparişRapor_Yazdır.Text = "Kurye Sipariş Rapor Yazdır";
            this.button_GünSonu_KuryeSiparişRapor_Yazdır.UseVisualStyleBackColor = true;
            this.button_GünSonu_KuryeSiparişRapor_Yazdır.Click += new global::System.EventHandler(this.button_GünSonu_KuryeSiparişRapor_Yazdır_Click);
            // 
            // groupBox_GunSonu_KuryeSipariş
            // 
            this.groupBox_GunSonu_KuryeSipariş.Controls.Add(this.listBox_GunSonu_KuryeSipariş);
            this.groupBox_GunSonu_KuryeSipariş.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_KuryeSipariş.Location = new global::System.Drawing.Point(165, 103);
            this.groupBox_GunSonu_KuryeSipariş.Name = "groupBox_GunSonu_KuryeSipariş";
            this.groupBox_GunSonu_KuryeSipariş.Size = new global::System.Drawing.Size(156, 348);
            this.groupBox_GunSonu_KuryeSipariş.TabIndex = 34;
            this.groupBox_GunSonu_KuryeSipariş.TabStop = false;
            this.groupBox_GunSonu_KuryeSipariş.Text = "Kurye Sipariş";
            // 
            // listBox_GunSonu_KuryeSipariş
            // 
            this.listBox_GunSonu_KuryeSipariş.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_KuryeSipariş.FormattingEnabled = true;
            this.listBox_GunSonu_KuryeSipariş.HorizontalScrollbar = true;
            this.listBox_GunSonu_KuryeSipariş.ItemHeight = 15;
            this.listBox_GunSonu_KuryeSipariş.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_KuryeSipariş.Name = "listBox_GunSonu_KuryeSipariş";
            this.listBox_GunSonu_KuryeSipariş.Size = new global::System.Drawing.Size(150, 328);
            this.listBox_GunSonu_KuryeSipariş.TabIndex = 0;
            // 
            // button_GünSonu_KuryeÜrünRapor_Yazdır
            // 
            this.tableLayoutPanel_GünSonu_KuryeRapor.SetColumnSpan(this.button_GünSonu_KuryeÜrünRapor_Yazdır, 2);
            this.button_GünSonu_KuryeÜrünRapor_Yazdır.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.button_GünSonu_KuryeÜrünRapor_Yazdır.Location = new global::System.Drawing.Point(3, 457);
            this.button_GünSonu_KuryeÜrünRapor_Yazdır.Name = "button_GünSonu_KuryeÜrünRapor_Yazdır";
            this.button_GünSonu_KuryeÜrünRapor_Yazdır.Size = new global::System.Drawing.Size(318, 24);
            this.button_GünSonu_KuryeÜrünRapor_Yazdır.TabIndex = 8;
            this.button_GünSonu_KuryeÜrünRapor_Yazdır.Text = "Kurye Ürün Rapor Yazdır";
            this.button_GünSonu_KuryeÜrünRapor_Yazdır.UseVisualStyleBackColor = true;
            this.button_GünSonu_KuryeÜrünRapor_Yazdır.Click += new global::System.EventHandler(this.button_GünSonu_KuryeÜrünRapor_Yazdır_Click);
            // 
            // listView_GunSonu_Kurye
            // 
            this.tableLayoutPanel_GünSonu_KuryeRapor.SetColumnSpan(this.listView_GunSonu_Kurye, 4);
            this.listView_GunSonu_Kurye.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listView_GunSonu_Kurye.HideSelection = false;
            this.listView_GunSonu_Kurye.LargeImageList = this.ımageList_resim;
            this.listView_GunSonu_Kurye.Location = new global::System.Drawing.Point(3, 3);
            this.listView_GunSonu_Kurye.Name = "listView_GunSonu_Kurye";
            this.listView_GunSonu_Kurye.Size = new global::System.Drawing.Size(642, 94);
            this.listView_GunSonu_Kurye.TabIndex = 33;
            this.listView_GunSonu_Kurye.UseCompatibleStateImageBehavior = false;
            this.listView_GunSonu_Kurye.SelectedIndexChanged += new global::System.EventHandler(this.listView_GunSonu_Kurye_SelectedIndexChanged);
            // 
            // groupBox_GunSonu_KuryeÜrün
            // 
            this.groupBox_GunSonu_KuryeÜrün.Controls.Add(this.listBox_GunSonu_KuryeÜrün);
            this.groupBox_GunSonu_KuryeÜrün.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_KuryeÜrün.Location = new global::System.Drawing.Point(3, 103);
            this.groupBox_GunSonu_KuryeÜrün.Name = "groupBox_GunSonu_KuryeÜrün";
            this.groupBox_GunSonu_KuryeÜrün.Size = new global::System.Drawing.Size(156, 348);
            this.groupBox_GunSonu_KuryeÜrün.TabIndex = 3;
            this.groupBox_GunSonu_KuryeÜrün.TabStop = false;
            this.groupBox_GunSonu_KuryeÜrün.Text = "Kurye Ürün";
            // 
            // listBox_GunSonu_KuryeÜrün
            // 
            this.listBox_GunSonu_KuryeÜrün.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_KuryeÜrün.FormattingEnabled = true;
            this.listBox_GunSonu_KuryeÜrün.HorizontalScrollbar = true;
            this.listBox_GunSonu_KuryeÜrün.ItemHeight = 15;
            this.listBox_GunSonu_KuryeÜrün.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_KuryeÜrün.Name = "listBox_GunSonu_KuryeÜrün";
            this.listBox_GunSonu_KuryeÜrün.Size = new global::System.Drawing.Size(150, 328);
            this.listBox_GunSonu_KuryeÜrün.TabIndex = 1;
            // 
            // groupBox_GunSonu_KuryeÖdeme
            // 
            this.groupBox_GunSonu_KuryeÖdeme.Controls.Add(this.listBox_GunSonu_KuryeÖdeme);
            this.groupBox_GunSonu_KuryeÖdeme.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_KuryeÖdeme.Location = new global::System.Drawing.Point(327, 103);
            this.groupBox_GunSonu_KuryeÖdeme.Name = "groupBox_GunSonu_KuryeÖdeme";
            this.groupBox_GunSonu_KuryeÖdeme.Size = new global::System.Drawing.Size(156, 348);
            this.groupBox_GunSonu_KuryeÖdeme.TabIndex = 2;
            this.groupBox_GunSonu_KuryeÖdeme.TabStop = false;
            this.groupBox_GunSonu_KuryeÖdeme.Text = "Kurye Ödeme";
            // 
            // listBox_GunSonu_KuryeÖdeme
            // 
            this.listBox_GunSonu_KuryeÖdeme.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_KuryeÖdeme.FormattingEnabled = true;
            this.listBox_GunSonu_KuryeÖdeme.HorizontalScrollbar = true;
            this.listBox_GunSonu_KuryeÖdeme.ItemHeight = 15;
            this.listBox_GunSonu_KuryeÖdeme.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_KuryeÖdeme.Name = "listBox_GunSonu_KuryeÖdeme";
            this.listBox_GunSonu_KuryeÖdeme.Size = new global::System.Drawing.Size(150, 328);
            this.listBox_GunSonu_KuryeÖdeme.TabIndex = 1;
            // 
            // groupBox_GunSonu_KuryeSatış
            // 
            this.groupBox_GunSonu_KuryeSatış.Controls.Add(this.listBox_GunSonu_KuryeSatış);
            this.groupBox_GunSonu_KuryeSatış.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_KuryeSatış.Location = new global::System.Drawing.Point(489, 103);
            this.groupBox_GunSonu_KuryeSatış.Name = "groupBox_GunSonu_KuryeSatış";
            this.groupBox_GunSonu_KuryeSatış.Size = new global::System.Drawing.Size(156, 348);
            this.groupBox_GunSonu_KuryeSatış.TabIndex = 1;
            this.groupBox_GunSonu_KuryeSatış.TabStop = false;
            this.groupBox_GunSonu_KuryeSatış.Text = "Kurye Satış";
            // 
            // listBox_GunSonu_KuryeSatış
            // 
            this.listBox_GunSonu_KuryeSatış.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_KuryeSatış.FormattingEnabled = true;
            this.listBox_GunSonu_KuryeSatış.HorizontalScrollbar = true;
            this.listBox_GunSonu_KuryeSatış.ItemHeight = 15;
            this.listBox_GunSonu_KuryeSatış.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_KuryeSatış.Name = "listBox_GunSonu_KuryeSatış";
            this.listBox_GunSonu_KuryeSatış.Size = new global::System.Drawing.Size(150, 328);
            this.listBox_GunSonu_KuryeSatış.TabIndex = 0;
            // 
            // tabPage_GüvenlikRapor
            // 
            this.tabPage_GüvenlikRapor.Controls.Add(this.tableLayoutPanel_GünSonu_GüvenlikRapor);
            this.tabPage_GüvenlikRapor.Location = new global::System.Drawing.Point(4, 24);
            this.tabPage_GüvenlikRapor.Name = "tabPage_GüvenlikRapor";
            this.tabPage_GüvenlikRapor.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_GüvenlikRapor.Size = new global::System.Drawing.Size(660, 496);
            this.tabPage_GüvenlikRapor.TabIndex = 4;
            this.tabPage_GüvenlikRapor.Text = "Güvenlik Rapor";
            this.tabPage_GüvenlikRapor.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_GünSonu_GüvenlikRapor
            // 
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.ColumnCount = 1;
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.Controls.Add(this.groupBox_GunSonu_GüvenlikRapor, 0, 0);
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.Controls.Add(this.button_GünSonu_GüvenlikRapor_Yazdır, 0, 1);
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.Location = new global::System.Drawing.Point(3, 3);
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.Name = "tableLayoutPanel_GünSonu_GüvenlikRapor";
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.RowCount = 2;
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.Size = new global::System.Drawing.Size(654, 490);
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.TabIndex = 4;
            // 
            // groupBox_GunSonu_GüvenlikRapor
            // 
            this.groupBox_GunSonu_GüvenlikRapor.Controls.Add(this.listBox_GunSonu_GüvenlikRapor);
            this.groupBox_GunSonu_GüvenlikRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_GüvenlikRapor.Location = new global::System.Drawing.Point(3, 3);
            this.groupBox_GunSonu_GüvenlikRapor.Name = "groupBox_GunSonu_GüvenlikRapor";
            this.groupBox_GunSonu_GüvenlikRapor.Size = new global::System.Drawing.Size(648, 454);
            this.groupBox_GunSonu_GüvenlikRapor.TabIndex = 1;
            this.groupBox_GunSonu_GüvenlikRapor.TabStop = false;
            this.groupBox_GunSonu_GüvenlikRapor.Text = "Güvenlik Rapor";
            // 
            // listBox_GunSonu_GüvenlikRapor
            // 
            this.listBox_GunSonu_GüvenlikRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_GüvenlikRapor.FormattingEnabled = true;
            this.listBox_GunSonu_GüvenlikRapor.HorizontalScrollbar = true;
            this.listBox_GunSonu_GüvenlikRapor.ItemHeight = 15;
            this.listBox_GunSonu_GüvenlikRapor.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_GüvenlikRapor.Name = "listBox_GunSonu_GüvenlikRapor";
            this.listBox_GunSonu_GüvenlikRapor.Size = new global::System.Drawing.Size(642, 434);
            this.listBox_GunSonu_GüvenlikRapor.TabIndex = 0;
            // 
            // button_GünSonu_GüvenlikRapor_Yazdır
            // 
            this.button_GünSonu_GüvenlikRapor_Yazdır.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.button_GünSonu_GüvenlikRapor_Yazdır.Location = new global::System.Drawing.Point(3, 463);
            this.button_GünSonu_GüvenlikRapor_Yazdır.Name = "button_GünSonu_GüvenlikRapor_Yazdır";
            this.button_GünSonu_GüvenlikRapor_Yazdır.Size = new global::System.Drawing.Size(648, 24);
            this.button_GünSonu_GüvenlikRapor_Yazdır.TabIndex = 8;
            this.button_GünSonu_GüvenlikRapor_Yazdır.Text = "Güvenlik Rapor Yazdır";
            this.button_GünSonu_GüvenlikRapor_Yazdır.UseVisualStyleBackColor = true;
            this.button_GünSonu_GüvenlikRapor_Yazdır.Click += new global::System.EventHandler(this.button_GünSonu_GüvenlikRapor_Yazdır_Click);
            // 
            // tabPage_TopluRapor
            // 
            this.tabPage_TopluRapor.Controls.Add(this.tableLayoutPanel_TopluRapor);
            this.tabPage_TopluRapor.Location = new global::System.Drawing.Point(4, 24);
            this.tabPage_TopluRapor.Name = "tabPage_TopluRapor";
            this.tabPage_TopluRapor.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_TopluRapor.Size = new global::System.Drawing.Size(660, 496);
            this.tabPage_TopluRapor.TabIndex = 6;
            this.tabPage_TopluRapor.Text = "Toplu Rapor";
            this.tabPage_TopluRapor.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_TopluRapor
            // 
            this.tableLayoutPanel_TopluRapor.ColumnCount = 2;
            this.tableLayoutPanel_TopluRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_TopluRapor.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_TopluRapor.Controls.Add(this.button_GünSonu_TopluÜrünYazdır, 1, 1);
            this.tableLayoutPanel_TopluRapor.Controls.Add(this.groupBox_GunSonu_TopluGenelRapor, 0, 0);
            this.tableLayoutPanel_TopluRapor.Controls.Add(this.groupBox_GunSonu_TopluÜrünRapor, 1, 0);
            this.tableLayoutPanel_TopluRapor.Controls.Add(this.button_GünSonu_TopluYazdır, 0, 1);
            this.tableLayoutPanel_TopluRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_TopluRapor.Location = new global::System.Drawing.Point(3, 3);
            this.tableLayoutPanel_TopluRapor.Name = "tableLayoutPanel_TopluRapor";
            this.tableLayoutPanel_TopluRapor.RowCount = 2;
            this.tableLayoutPanel_TopluRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_TopluRapor.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_TopluRapor.Size = new global::System.Drawing.Size(654, 490);
            this.tableLayoutPanel_TopluRapor.TabIndex = 0;
            // 
            // button_GünSonu_TopluÜrünYazdır
            // 
            this.button_GünSonu_TopluÜrünYazdır.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.button_GünSonu_TopluÜrünYazdır.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            this.button_GünSonu_TopluÜrünYazdır.Location = new global::System.Drawing.Point(330, 463);
            this.button_GünSonu_TopluÜrünYazdır.Name = "button_GünSonu_TopluÜrünYazdır";
            this.button_GünSonu_TopluÜrünYazdır.Size = new global::System.Drawing.Size(321, 24);
            this.button_GünSonu_TopluÜrünYazdır.TabIndex = 87;
            this.button_GünSonu_TopluÜrünYazdır.Text = "Toplu Ürün Rapor";
            this.button_GünSonu_TopluÜrünYazdır.UseVisualStyleBackColor = true;
            this.button_GünSonu_TopluÜrünYazdır.Click += new global::System.EventHandler(this.button_GünSonu_TopluÜrünYazdır_Click);
            // 
            // groupBox_GunSonu_TopluGenelRapor
            // 
            this.groupBox_GunSonu_TopluGenelRapor.Controls.Add(this.listBox_GunSonu_TopluGenelRapor);
            this.groupBox_GunSonu_TopluGenelRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_TopluGenelRapor.Location = new global::System.Drawing.Point(3, 3);
            this.groupBox_GunSonu_TopluGenelRapor.Name = "groupBox_GunSonu_TopluGenelRapor";
            this.groupBox_GunSonu_TopluGenelRapor.Size = new global::System.Drawing.Size(321, 454);
            this.groupBox_GunSonu_TopluGenelRapor.TabIndex = 2;
            this.groupBox_GunSonu_TopluGenelRapor.TabStop = false;
            this.groupBox_GunSonu_TopluGenelRapor.Text = "Toplu Genel Rapor";
            // 
            // listBox_GunSonu_TopluGenelRapor
            // 
            this.listBox_GunSonu_TopluGenelRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_TopluGenelRapor.FormattingEnabled = true;
            this.listBox_GunSonu_TopluGenelRapor.HorizontalScrollbar = true;
            this.listBox_GunSonu_TopluGenelRapor.ItemHeight = 15;
            this.listBox_GunSonu_TopluGenelRapor.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_TopluGenelRapor.Name = "listBox_GunSonu_TopluGenelRapor";
            this.listBox_GunSonu_TopluGenelRapor.Size = new global::System.Drawing.Size(315, 434);
            this.listBox_GunSonu_TopluGenelRapor.TabIndex = 0;
            // 
            // groupBox_GunSonu_TopluÜrünRapor
            // 
            this.groupBox_GunSonu_TopluÜrünRapor.Controls.Add(this.listBox_GunSonu_TopluÜrünRapor);
            this.groupBox_GunSonu_TopluÜrünRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.groupBox_GunSonu_TopluÜrünRapor.Location = new global::System.Drawing.Point(330, 3);
            this.groupBox_GunSonu_TopluÜrünRapor.Name = "groupBox_GunSonu_TopluÜrünRapor";
            this.groupBox_GunSonu_TopluÜrünRapor.Size = new global::System.Drawing.Size(321, 454);
            this.groupBox_GunSonu_TopluÜrünRapor.TabIndex = 3;
            this.groupBox_GunSonu_TopluÜrünRapor.TabStop = false;
            this.groupBox_GunSonu_TopluÜrünRapor.Text = "Toplu Ürün Rapor";
            // 
            // listBox_GunSonu_TopluÜrünRapor
            // 
            this.listBox_GunSonu_TopluÜrünRapor.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listBox_GunSonu_TopluÜrünRapor.FormattingEnabled = true;
            this.listBox_GunSonu_TopluÜrünRapor.HorizontalScrollbar = true;
            this.listBox_GunSonu_TopluÜrünRapor.ItemHeight = 15;
            this.listBox_GunSonu_TopluÜrünRapor.Location = new global::System.Drawing.Point(3, 17);
            this.listBox_GunSonu_TopluÜrünRapor.Name = "listBox_GunSonu_TopluÜrünRapor";
            this.listBox_GunSonu_TopluÜrünRapor.Size = new global::System.Drawing.Size(315, 434);
            this.listBox_GunSonu_TopluÜrünRapor.TabIndex = 0;
            // 
            // button_GünSonu_TopluYazdır
            // 
            this.button_GünSonu_TopluYazdır.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.button_GünSonu_TopluYazdır.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold);
            this.button_GünSonu_TopluYazdır.Location = new global::System.Drawing.Point(3, 463);
            this.button_GünSonu_TopluYazdır.Name = "button_GünSonu_TopluYazdır";
            this.button_GünSonu_TopluYazdır.Size = new global::System.Drawing.Size(321, 24);
            this.button_GünSonu_TopluYazdır.TabIndex = 79;
            this.button_GünSonu_TopluYazdır.Text = "Toplu Genel Rapor";
            this.button_GünSonu_TopluYazdır.UseVisualStyleBackColor = true;
            this.button_GünSonu_TopluYazdır.Click += new global::System.EventHandler(this.button_GünSonu_TopluYazdır_Click);
            // 
            // groupBox_gunsonu
            // 
            this.groupBox_gunsonu.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_gunsonu.Controls.Add(this.button_GünSonu_Bugün);
            this.groupBox_gunsonu.Controls.Add(this.label_gunsonu_bitis);
            this.groupBox_gunsonu.Controls.Add(this.label_gunsonu_baslangic);
            this.groupBox_gunsonu.Controls.Add(this.button_GünSonu_Sıfırla);
            this.groupBox_gunsonu.Controls.Add(this.button_GünSonu_Listele);
            this.groupBox_gunsonu.Controls.Add(this.dataGridView_GünSonu_Liste);
            this.groupBox_gunsonu.Controls.Add(this.dateTimePicker_gunsonu_bitis_saat);
            this.groupBox_gunsonu.Controls.Add(this.dateTimePicker_gunsonu_bitis_tarih);
            this.groupBox_gunsonu.Controls.Add(this.dateTimePicker_gunsonu_baslangic_saat);
            this.groupBox_gunsonu.Controls.Add(this.dateTimePicker_gunsonu_baslangic_tarih);
            this.groupBox_gunsonu.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_gunsonu.Location = new global::System.Drawing.Point(8, 14);
            this.groupBox_gunsonu.Name = "groupBox_gunsonu";
            this.groupBox_gunsonu.Size = new global::System.Drawing.Size(338, 544);
            this.groupBox_gunsonu.TabIndex = 1;
            this.groupBox_gunsonu.TabStop = false;
            this.groupBox_gunsonu.Text = "Gün Sonu Liste";
            // 
            // button_GünSonu_Bugün
            // 
            this.button_GünSonu_Bugün.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.button_GünSonu_Bugün.Location = new global::System.Drawing.Point(6, 71);
            this.button_GünSonu_Bugün.Name = "button_GünSonu_Bugün";
            this.button_GünSonu_Bugün.Size = new global::System.Drawing.Size(114, 31);
            this.button_GünSonu_Bugün.TabIndex = 86;
            this.button_GünSonu_Bugün.Text = "Bügün";
            this.button_GünSonu_Bugün.UseVisualStyleBackColor = true;
            this.button_GünSonu_Bugün.Click += new global::System.EventHandler(this.button_GünSonu_Bugün_Click);
            // 
            // label_gunsonu_bitis
            // 
            this.label_gunsonu_bitis.AutoSize = true;
            this.label_gunsonu_bitis.Location = new global::System.Drawing.Point(6, 51);
            this.label_gunsonu_bitis.Name = "label_gunsonu_bitis";
            this.label_gunsonu_bitis.Size = new global::System.Drawing.Size(84, 15);
            this.label_gunsonu_bitis.TabIndex = 85;
            this.label_gunsonu_bitis.Text = "Bitiş Tarihi :";
            // 
            // label_gunsonu_baslangic
            // 
            this.label_gunsonu_baslangic.AutoSize = true;
            this.label_gunsonu_baslangic.Location = new global::System.Drawing.Point(6, 24);
            this.label_gunsonu_baslangic.Name = "label_gunsonu_baslangic";
            this.label_gunsonu_baslangic.Size = new global::System.Drawing.Size(119, 15);
            this.label_gunsonu_baslangic.TabIndex = 2;
            this.label_gunsonu_baslangic.Text = "Başlangıç Tarihi :";
            // 
            // button_GünSonu_Sıfırla
            // 
            this.button_GünSonu_Sıfırla.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.button_GünSonu_Sıfırla.Location = new global::System.Drawing.Point(244, 71);
            this.button_GünSonu_Sıfırla.Name = "button_GünSonu_Sıfırla";
            this.button_GünSonu_Sıfırla.Size = new global::System.Drawing.Size(88, 31);
            this.button_GünSonu_Sıfırla.TabIndex = 84;
            this.button_GünSonu_Sıfırla.Text = "Sıfırla";
            this.button_GünSonu_Sıfırla.UseVisualStyleBackColor = true;
            this.button_GünSonu_Sıfırla.Click += new global::System.EventHandler(this.button_GünSonu_Sıfırla_Click);
            // 
            // button_GünSonu_Listele
            // 
            this.button_GünSonu_Listele.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.button_GünSonu_Listele.Location = new global::System.Drawing.Point(126, 71);
            this.button_GünSonu_Listele.Name = "button_GünSonu_Listele";
            this.button_GünSonu_Listele.Size = new global::System.Drawing.Size(112, 31);
            this.button_GünSonu_Listele.TabIndex = 83;
            this.button_GünSonu_Listele.Text = "Listele";
            this.button_GünSonu_Listele.UseVisualStyleBackColor = true;
            this.button_GünSonu_Listele.Click += new global::System.EventHandler(this.button_GünSonu_Listele_Click);
            // 
            // dataGridView_GünSonu_Liste
            // 
            this.dataGridView_GünSonu_Liste.AllowUserToAddRows = false;
            this.dataGridView_GünSonu_Liste.AllowUserToDeleteRows = false;
            this.dataGridView_GünSonu_Liste.AllowUserToResizeColumns = false;
            this.dataGridView_GünSonu_Liste.AllowUserToResizeRows = false;
            this.dataGridView_GünSonu_Liste.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_GünSonu_Liste.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_GünSonu_Liste.Location = new global::System.Drawing.Point(6, 106);
            this.dataGridView_GünSonu_Liste.MultiSelect = false;
            this.dataGridView_GünSonu_Liste.Name = "dataGridView_GünSonu_Liste";
            this.dataGridView_GünSonu_Liste.ReadOnly = true;
            this.dataGridView_GünSonu_Liste.RowHeadersVisible = false;
            this.dataGridView_GünSonu_Liste.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_GünSonu_Liste.Size = new global::System.Drawing.Size(326, 431);
            this.dataGridView_GünSonu_Liste.TabIndex = 77;
            this.dataGridView_GünSonu_Liste.CellContentClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_GünSonu_Liste_CellContentClick);
            this.dataGridView_GünSonu_Liste.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_GünSonu_Liste_CellDoubleClick);
            // 
            // dateTimePicker_gunsonu_bitis_saat
            // 
            this.dateTimePicker_gunsonu_bitis_saat.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_gunsonu_bitis_saat.CustomFormat = "H:mm:ss";
            this.dateTimePicker_gunsonu_bitis_saat.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_gunsonu_bitis_saat.Location = new global::System.Drawing.Point(244, 46);
            this.dateTimePicker_gunsonu_bitis_saat.Name = "dateTimePicker_gunsonu_bitis_saat";
            this.dateTimePicker_gunsonu_bitis_saat.ShowUpDown = true;
            this.dateTimePicker_gunsonu_bitis_saat.Size = new global::System.Drawing.Size(88, 21);
            this.dateTimePicker_gunsonu_bitis_saat.TabIndex = 81;
            this.dateTimePicker_gunsonu_bitis_saat.Value = new global::System.DateTime(2016, 2, 5, 23, 59, 0, 0);
            // 
            // dateTimePicker_gunsonu_bitis_tarih
            // 
            this.dateTimePicker_gunsonu_bitis_tarih.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_gunsonu_bitis_tarih.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_gunsonu_bitis_tarih.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_gunsonu_bitis_tarih.Location = new global::System.Drawing.Point(126, 46);
            this.dateTimePicker_gunsonu_bitis_tarih.Name = "dateTimePicker_gunsonu_bitis_tarih";
            this.dateTimePicker_gunsonu_bitis_tarih.Size = new global::System.Drawing.Size(112, 21);
            this.dateTimePicker_gunsonu_bitis_tarih.TabIndex = 80;
            // 
            // dateTimePicker_gunsonu_baslangic_saat
            // 
            this.dateTimePicker_gunsonu_baslangic_saat.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_gunsonu_baslangic_saat.CustomFormat = "H:mm:ss";
            this.dateTimePicker_gunsonu_baslangic_saat.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_gunsonu_baslangic_saat.Location = new global::System.Drawing.Point(244, 20);
            this.dateTimePicker_gunsonu_baslangic_saat.Name = "dateTimePicker_gunsonu_baslangic_saat";
            this.dateTimePicker_gunsonu_baslangic_saat.ShowUpDown = true;
            this.dateTimePicker_gunsonu_baslangic_saat.Size = new global::System.Drawing.Size(88, 21);
            this.dateTimePicker_gunsonu_baslangic_saat.TabIndex = 82;
            this.dateTimePicker_gunsonu_baslangic_saat.Value = new global::System.DateTime(2016, 2, 5, 0, 0, 0, 0);
            // 
            // dateTimePicker_gunsonu_baslangic_tarih
            // 
            this.dateTimePicker_gunsonu_baslangic_tarih.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_gunsonu_baslangic_tarih.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_gunsonu_baslangic_tarih.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_gunsonu_baslangic_tarih.Location = new global::System.Drawing.Point(126, 20);
            this.dateTimePicker_gunsonu_baslangic_tarih.Name = "dateTimePicker_gunsonu_baslangic_tarih";
            this.dateTimePicker_gunsonu_baslangic_tarih.Size = new global::System.Drawing.Size(112, 21);
            this.dateTimePicker_gunsonu_baslangic_tarih.TabIndex = 79;
            // 
            // tabPage_urunstok
            // 
            this.tabPage_urunstok.Controls.Add(this.dataGridView_stok_urun);
            this.tabPage_urunstok.Controls.Add(this.listView_stok_urunkategori);
            this.tabPage_urunstok.Controls.Add(this.listView_stok_urun);
            this.tabPage_urunstok.ImageIndex = 3;
            this.tabPage_urunstok.Location = new global::System.Drawing.Point(4, 55);
            this.tabPage_urunstok.Name = "tabPage_urunstok";
            this.tabPage_urunstok.Size = new global::System.Drawing.Size(1034, 566);
            this.tabPage_urunstok.TabIndex = 3;
            this.tabPage_urunstok.Text = "Ürün Stok";
            this.tabPage_urunstok.UseVisualStyleBackColor = true;
            // 
            // dataGridView_stok_urun
            // 
            this.dataGridView_stok_urun.AllowUserToAddRows = false;
            this.dataGridView_stok_urun.AllowUserToDeleteRows = false;
            this.dataGridView_stok_urun.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_stok_urun.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_stok_urun.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_stok_urun.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_stok_urun.Location = new global::System.Drawing.Point(476, 15);
            this.dataGridView_stok_urun.Name = "dataGridView_stok_urun";
            this.dataGridView_stok_urun.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_stok_urun.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView_stok_urun.RowHeadersVisible = false;
            this.dataGridView_stok_urun.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_stok_urun.Size = new global::System.Drawing.Size(550, 543);
            this.dataGridView_stok_urun.TabIndex = 51;
            // 
            // listView_stok_urunkategori
            // 
            this.listView_stok_urunkategori.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.listView_stok_urunkategori.HideSelection = false;
            this.listView_stok_urunkategori.LargeImageList = this.ımageList_resim_kucuk;
            this.listView_stok_urunkategori.Location = new global::System.Drawing.Point(8, 15);
            this.listView_stok_urunkategori.MultiSelect = false;
            this.listView_stok_urunkategori.Name = "listView_stok_urunkategori";
            this.listView_stok_urunkategori.Size = new global::System.Drawing.Size(110, 543);
            this.listView_stok_urunkategori.TabIndex = 49;
            this.listView_stok_urunkategori.UseCompatibleStateImageBehavior = false;
            this.listView_stok_urunkategori.SelectedIndexChanged += new global::System.EventHandler(this.listView_stok_urunkategori_SelectedIndexChanged);
            // 
            // ımageList_resim_kucuk
            // 
            this.ımageList_resim_kucuk.Images.AddStrip(new System.Drawing.Bitmap(16 * 11, 16));
            this.ımageList_resim_kucuk.TransparentColor = global::System.Drawing.Color.Transparent;
            this.ımageList_resim_kucuk.Images.SetKeyName(0, "kurye.png");
            this.ımageList_resim_kucuk.Images.SetKeyName(1, "masa_iptal.png");
            this.ımageList_resim_kucuk.Images.SetKeyName(2, "masa_rezerve.png");
            this.ımageList_resim_kucuk.Images.SetKeyName(3, "tumunuode.png");
            this.ımageList_resim_kucuk.Images.SetKeyName(4, "urun.png");
            this.ımageList_resim_kucuk.Images.SetKeyName(5, "urunayarlar.png");
            this.ımageList_resim_kucuk.Images.SetKeyName(6, "satisrapor.png");
            this.ımageList_resim_kucuk.Images.SetKeyName(7, "cekilisicon.png");
            this.ımageList_resim_kucuk.Images.SetKeyName(8, "rapor.png");
            this.ımageList_resim_kucuk.Images.SetKeyName(9, "RaporGüvenlik.ico");
            this.ımageList_resim_kucuk.Images.SetKeyName(10, "mesai.png");
            // 
            // listView_stok_urun
            // 
            this.listView_stok_urun.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.listView_stok_urun.HideSelection = false;
            this.listView_stok_urun.LargeImageList = this.ımageList_resim;
            this.listView_stok_urun.Location = new global::System.Drawing.Point(124, 15);
            this.listView_stok_urun.MultiSelect = false;
            this.listView_stok_urun.Name = "listView_stok_urun";
            this.listView_stok_urun.Size = new global::System.Drawing.Size(346, 543);
            this.listView_stok_urun.TabIndex = 50;
            this.listView_stok_urun.UseCompatibleStateImageBehavior = false;
            this.listView_stok_urun.Click += new global::System.EventHandler(this.listView_stok_urun_Click);
            // 
            // tabPage_mesairapor
            // 
            this.tabPage_mesairapor.Controls.Add(this.button_mesaisifirla);
            this.tabPage_mesairapor.Controls.Add(this.button_mesailistele);
            this.tabPage_mesairapor.Controls.Add(this.dateTimePicker_mesai_sonsaat);
            this.tabPage_mesairapor.Controls.Add(this.dateTimePicker_mesai_ilksaat);
            this.tabPage_mesairapor.Controls.Add(this.dateTimePicker_mesai_sontarih);
            this.tabPage_mesairapor.Controls.Add(this.dateTimePicker_mesai_ilktarih);
            this.tabPage_mesairapor.Controls.Add(this.splitContainer_mesairapor);
            this.tabPage_mesairapor.Controls.Add(this.listView_mesai_kurye);
            this.tabPage_mesairapor.ImageKey = "mesai.png";
            this.tabPage_mesairapor.Location = new global::System.Drawing.Point(4, 55);
            this.tabPage_mesairapor.Name = "tabPage_mesairapor";
            this.tabPage_mesairapor.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage_mesairapor.Size = new global::System.Drawing.Size(1034, 566);
            this.tabPage_mesairapor.TabIndex = 10;
            this.tabPage_mesairapor.Text = "Mesai Rapor";
            this.tabPage_mesairapor.UseVisualStyleBackColor = true;
            // 
            // button_mesaisifirla
            // 
            this.button_mesaisifirla.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.button_mesaisifirla.Location = new global::System.Drawing.Point(963, 3);
            this.button_mesaisifirla.Name = "button_mesaisifirla";
            this.button_mesaisifirla.Size = new global::System.Drawing.Size(62, 23);
            this.button_mesaisifirla.TabIndex = 45;
            this.button_mesaisifirla.Text = "Sıfırla";
            this.button_mesaisifirla.UseVisualStyleBackColor = true;
            this.button_mesaisifirla.Click += new global::System.EventHandler(this.button_mesaisifirla_Click);
            // 
            // button_mesailistele
            // 
            this.button_mesailistele.Location = new global::System.Drawing.Point(468, 4);
            this.button_mesailistele.Name = "button_mesailistele";
            this.button_mesailistele.Size = new global::System.Drawing.Size(62, 23);
            this.button_mesailistele.TabIndex = 44;
            this.button_mesailistele.Text = "Listele";
            this.button_mesailistele.UseVisualStyleBackColor = true;
            this.button_mesailistele.Click += new global::System.EventHandler(this.button_mesailistele_Click);
            // 
            // dateTimePicker_mesai_sonsaat
            // 
            this.dateTimePicker_mesai_sonsaat.CustomFormat = "H:mm:ss";
            this.dateTimePicker_mesai_sonsaat.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_mesai_sonsaat.Location = new global::System.Drawing.Point(397, 6);
            this.dateTimePicker_mesai_sonsaat.Name = "dateTimePicker_mesai_sonsaat";
            this.dateTimePicker_mesai_sonsaat.ShowUpDown = true;
            this.dateTimePicker_mesai_sonsaat.Size = new global::System.Drawing.Size(65, 20);
            this.dateTimePicker_mesai_sonsaat.TabIndex = 42;
            this.dateTimePicker_mesai_sonsaat.Value = new global::System.DateTime(2016, 2, 5, 23, 59, 0, 0);
            // 
            // dateTimePicker_mesai_ilksaat
            // 
            this.dateTimePicker_mesai_ilksaat.CustomFormat = "H:mm:ss";
            this.dateTimePicker_mesai_ilksaat.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_mesai_ilksaat.Location = new global::System.Drawing.Point(226, 6);
            this.dateTimePicker_mesai_ilksaat.Name = "dateTimePicker_mesai_ilksaat";
            this.dateTimePicker_mesai_ilksaat.ShowUpDown = true;
            this.dateTimePicker_mesai_ilksaat.Size = new global::System.Drawing.Size(65, 20);
            this.dateTimePicker_mesai_ilksaat.TabIndex = 43;
            this.dateTimePicker_mesai_ilksaat.Value = new global::System.DateTime(2016, 2, 5, 0, 0, 0, 0);
            // 
            // dateTimePicker_mesai_sontarih
            // 
            this.dateTimePicker_mesai_sontarih.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_mesai_sontarih.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_mesai_sontarih.Location = new global::System.Drawing.Point(297, 6);
            this.dateTimePicker_mesai_sontarih.Name = "dateTimePicker_mesai_sontarih";
            this.dateTimePicker_mesai_sontarih.Size = new global::System.Drawing.Size(94, 20);
            this.dateTimePicker_mesai_sontarih.TabIndex = 41;
            // 
            // dateTimePicker_mesai_ilktarih
            // 
            this.dateTimePicker_mesai_ilktarih.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_mesai_ilktarih.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_mesai_ilktarih.Location = new global::System.Drawing.Point(123, 6);
            this.dateTimePicker_mesai_ilktarih.Name = "dateTimePicker_mesai_ilktarih";
            this.dateTimePicker_mesai_ilktarih.Size = new global::System.Drawing.Size(97, 20);
            this.dateTimePicker_mesai_ilktarih.TabIndex = 40;
            // 
            // splitContainer_mesairapor
            // 
            this.splitContainer_mesairapor.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer_mesairapor.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer_mesairapor.Location = new global::System.Drawing.Point(122, 32);
            this.splitContainer_mesairapor.Name = "splitContainer_mesairapor";
            // 
            // splitContainer_mesairapor.Panel1
            // 
            this.splitContainer_mesairapor.Panel1.Controls.Add(this.label_mesaikurye);
            this.splitContainer_mesairapor.Panel1.Controls.Add(this.dataGridView_mesaikurye);
            // 
            // splitContainer_mesairapor.Panel2
            // 
            this.splitContainer_mesairapor.Panel2.Controls.Add(this.label_mesaitumu);
            this.splitContainer_mesairapor.Panel2.Controls.Add(this.dataGridView_mesaitumu);
            this.splitContainer_mesairapor.Size = new global::System.Drawing.Size(904, 528);
            this.splitContainer_mesairapor.SplitterDistance = 448;
            this.splitContainer_mesairapor.TabIndex = 37;
            // 
            // label_mesaikurye
            // 
            this.label_mesaikurye.AutoSize = true;
            this.label_mesaikurye.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_mesaikurye.Location = new global::System.Drawing.Point(3, 8);
            this.label_mesaikurye.Name = "label_mesaikurye";
            this.label_mesaikurye.Size = new global::System.Drawing.Size(174, 13);
            this.label_mesaikurye.TabIndex = 2;
            this.label_mesaikurye.Text = "Eleman Bazında Mesai Listesi";
            // 
            // dataGridView_mesaikurye
            // 
            this.dataGridView_mesaikurye.AllowUserToAddRows = false;
            this.dataGridView_mesaikurye.AllowUserToDeleteRows = false;
            this.dataGridView_mesaikurye.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle7.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_mesaikurye.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView_mesaikurye.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle8.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_mesaikurye.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView_mesaikurye.Location = new global::System.Drawing.Point(0, 29);
            this.dataGridView_mesaikurye.Name = "dataGridView_mesaikurye";
            this.dataGridView_mesaikurye.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle9.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_mesaikurye.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView_mesaikurye.RowHeadersVisible = false;
            this.dataGridView_mesaikurye.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_mesaikurye.Size = new global::System.Drawing.Size(446, 497);
            this.dataGridView_mesaikurye.TabIndex = 1;
            this.dataGridView_mesaikurye.RowPostPaint += new global::System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_mesaikurye_RowPostPaint);
            // 
            // label_mesaitumu
            // 
            this.label_mesaitumu.AutoSize = true;
            this.label_mesaitumu.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_mesaitumu.Location = new global::System.Drawing.Point(3, 8);
            this.label_mesaitumu.Name = "label_mesaitumu";
            this.label_mesaitumu.Size = new global::System.Drawing.Size(153, 13);
            this.label_mesaitumu.TabIndex = 3;
            this.label_mesaitumu.Text = "Tüm Eleman Mesai Listesi";
            // 
            // dataGridView_mesaitumu
            // 
            this.dataGridView_mesaitumu.AllowUserToAddRows = false;
            this.dataGridView_mesaitumu.AllowUserToDeleteRows = false;
            this.dataGridView_mesaitumu.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle10.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle10.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_mesaitumu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView_mesaitumu.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle11.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_mesaitumu.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView_mesaitumu.Location = new global::System.Drawing.Point(0, 29);
            this.dataGridView_mesaitumu.Name = "dataGridView_mesaitumu";
            this.dataGridView_mesaitumu.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle12.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_mesaitumu.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView_mesaitumu.RowHeadersVisible = false;
            this.dataGridView_mesaitumu.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_mesaitumu.Size = new global::System.Drawing.Size(450, 497);
            this.dataGridView_mesaitumu.TabIndex = 0;
            this.dataGridView_mesaitumu.RowPostPaint += new global::System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_mesaitumu_RowPostPaint);
            // 
            // listView_mesai_kurye
            // 
            this.listView_mesai_kurye.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.listView_mesai_kurye.HideSelection = false;
            this.listView_mesai_kurye.LargeImageList = this.ımageList_resim;
            this.listView_mesai_kurye.Location = new global::System.Drawing.Point(8, 3);
            this.listView_mesai_kurye.Name = "listView_mesai_kurye";
            this.listView_mesai_kurye.Size = new global::System.Drawing.Size(110, 557);
            this.listView_mesai_kurye.TabIndex = 33;
            this.listView_mesai_kurye.UseCompatibleStateImageBehavior = false;
            this.listView_mesai_kurye.SelectedIndexChanged += new global::System.EventHandler(this.listView_mesai_kurye_SelectedIndexChanged);
            // 
            // Form_Raporlama
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1042, 625);
            this.Controls.Add(this.tabControl_raporlama);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form_Raporlama";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raporlama";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Form_Raporlama_FormClosing);
            this.Load += new global::System.EventHandler(this.Form_Raporlama_Load);
            this.tabControl_raporlama.ResumeLayout(false);
            this.tabPage_gunluk.ResumeLayout(false);
            this.tabPage_gunluk.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_rapor)).EndInit();
            this.tabPage_gecmis.ResumeLayout(false);
            this.tabPage_gecmis.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_gecmis_rapor)).EndInit();
            this.tabPage_gunsonu.ResumeLayout(false);
            this.groupBox_gunsonu_bilgi.ResumeLayout(false);
            this.tabControl_GünSonuRapor.ResumeLayout(false);
            this.tabPage_GenelRapor.ResumeLayout(false);
            this.tableLayoutPanel_GünSonu_GenelRapor.ResumeLayout(false);
            this.groupBox_GünSonu_GiderMaaş.ResumeLayout(false);
            this.groupBox_GünSonu_GelirTür.ResumeLayout(false);
            this.groupBox_GünSonu_GelirÖdeme.ResumeLayout(false);
            this.groupBox_GünSonu_GiderTür.ResumeLayout(false);
            this.groupBox_GünSonu_GiderÖdeme.ResumeLayout(false);
            this.groupBox_GünSonu_TahsilatRapor.ResumeLayout(false);
            this.groupBox_GünSonu_VeresiyeRapor.ResumeLayout(false);
            this.groupBox_GünSonu_HesapRapor.ResumeLayout(false);
            this.tabPage_BilgiRapor.ResumeLayout(false);
            this.tableLayoutPanel_GünSonu_BilgiRapor.ResumeLayout(false);
            this.groupBox_GunSonu_IptalSipariş.ResumeLayout(false);
            this.groupBox_GunSonu_IptalÜrün.ResumeLayout(false);
            this.groupBox_GunSonu_BilgiSipariş.ResumeLayout(false);
            this.groupBox_GunSonu_BilgiÜrün.ResumeLayout(false);
            this.tabPage_KategoriRapor.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox_GunSonu_KategoriSatış_1001.ResumeLayout(false);
            this.groupBox_GunSonu_KategoriSatış_GY.ResumeLayout(false);
            this.groupBox_GunSonu_KategoriSatış_YS.ResumeLayout(false);
            this.groupBox_GunSonu_KategoriSatış_TEL.ResumeLayout(false);
            this.groupBox_GunSonu_KategoriSatış_SALON.ResumeLayout(false);
            this.groupBox_GunSonu_KategoriSatış_MASA.ResumeLayout(false);
            this.groupBox_GunSonu_KategoriSatış_TY.ResumeLayout(false);
            this.tabPage_ÜrünRapor.ResumeLayout(false);
            this.tableLayoutPanel_GünSonu_ÜrünRapor.ResumeLayout(false);
            this.groupBox_GunSonu_ÜrünSatış_GY.ResumeLayout(false);
            this.groupBox_GunSonu_ÜrünSatış_YS.ResumeLayout(false);
            this.groupBox_GunSonu_ÜrünSatış_SALON.ResumeLayout(false);
            this.groupBox_GunSonu_ÜrünSatış_TEL.ResumeLayout(false);
            this.groupBox_GunSonu_ÜrünSatış_MASA.ResumeLayout(false);
            this.groupBox_GunSonu_ÜrünSatış_1001.ResumeLayout(false);
            this.groupBox_GunSonu_ÜrünSatış_TY.ResumeLayout(false);
            this.tabPage_KuryeRapor.ResumeLayout(false);
            this.tableLayoutPanel_GünSonu_KuryeRapor.ResumeLayout(false);
            this.groupBox_GunSonu_KuryeSipariş.ResumeLayout(false);
            this.groupBox_GunSonu_KuryeÜrün.ResumeLayout(false);
            this.groupBox_GunSonu_KuryeÖdeme.ResumeLayout(false);
            this.groupBox_GunSonu_KuryeSatış.ResumeLayout(false);
            this.tabPage_GüvenlikRapor.ResumeLayout(false);
            this.tableLayoutPanel_GünSonu_GüvenlikRapor.ResumeLayout(false);
            this.groupBox_GunSonu_GüvenlikRapor.ResumeLayout(false);
            this.tabPage_TopluRapor.ResumeLayout(false);
            this.tableLayoutPanel_TopluRapor.ResumeLayout(false);
            this.groupBox_GunSonu_TopluGenelRapor.ResumeLayout(false);
            this.groupBox_GunSonu_TopluÜrünRapor.ResumeLayout(false);
            this.groupBox_gunsonu.ResumeLayout(false);
            this.groupBox_gunsonu.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_GünSonu_Liste)).EndInit();
            this.tabPage_urunstok.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_stok_urun)).EndInit();
            this.tabPage_mesairapor.ResumeLayout(false);
            this.splitContainer_mesairapor.Panel1.ResumeLayout(false);
            this.splitContainer_mesairapor.Panel1.PerformLayout();
            this.splitContainer_mesairapor.Panel2.ResumeLayout(false);
            this.splitContainer_mesairapor.Panel2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer_mesairapor)).EndInit();
            this.splitContainer_mesairapor.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_mesaikurye)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView_mesaitumu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

#pragma warning restore 1591
