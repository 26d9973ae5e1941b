namespace ZalreTix
{
    partial class Form_FirmaAyarlar
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_firmaayarlar = new System.Windows.Forms.TabControl();
            this.tabPage_bilgiler = new System.Windows.Forms.TabPage();
            this.groupBox_firmabilgileri = new System.Windows.Forms.GroupBox();
            this.label_firmaad = new System.Windows.Forms.Label();
            this.textBox_firmaad = new System.Windows.Forms.TextBox();
            this.label_firmatel = new System.Windows.Forms.Label();
            this.textBox_firmatel = new System.Windows.Forms.TextBox();
            this.label_firmagsm = new System.Windows.Forms.Label();
            this.textBox_firmagsm = new System.Windows.Forms.TextBox();
            this.label_firmawebsite = new System.Windows.Forms.Label();
            this.textBox_firmawebsite = new System.Windows.Forms.TextBox();
            this.label_firmaemail = new System.Windows.Forms.Label();
            this.textBox_firmaemail = new System.Windows.Forms.TextBox();
            this.label_telefon_alankod = new System.Windows.Forms.Label();
            this.textBox_telefon_alankod = new System.Windows.Forms.TextBox();
            this.label_garsoniye = new System.Windows.Forms.Label();
            this.textBox_garsoniye = new System.Windows.Forms.TextBox();
            this.groupBox_adres = new System.Windows.Forms.GroupBox();
            this.label_sehir = new System.Windows.Forms.Label();
            this.comboBox_sehir = new System.Windows.Forms.ComboBox();
            this.label_ilce = new System.Windows.Forms.Label();
            this.comboBox_ilce = new System.Windows.Forms.ComboBox();
            this.label_semt = new System.Windows.Forms.Label();
            this.comboBox_semt = new System.Windows.Forms.ComboBox();
            this.label_adres = new System.Windows.Forms.Label();
            this.textBox_adres = new System.Windows.Forms.TextBox();
            this.groupBox_firmalogo = new System.Windows.Forms.GroupBox();
            this.pictureBox_firmalogo = new System.Windows.Forms.PictureBox();
            this.button_firmalogokaldır = new System.Windows.Forms.Button();
            this.groupBox_odemetipi = new System.Windows.Forms.GroupBox();
            this.checkedListBox_odemetipi = new System.Windows.Forms.CheckedListBox();
            this.checkBox_724 = new System.Windows.Forms.CheckBox();
            this.groupBox_calismasaatleri = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox_Pazartesi = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_Pazartesi_Açılış = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_Pazartesi_Kapanış = new System.Windows.Forms.DateTimePicker();
            this.checkBox_Salı = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_Salı_Açılış = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_Salı_Kapanış = new System.Windows.Forms.DateTimePicker();
            this.checkBox_Çarşamba = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_Çarşamba_Açılış = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_Çarşamba_Kapanış = new System.Windows.Forms.DateTimePicker();
            this.checkBox_Perşembe = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_Perşembe_Açılış = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_Perşembe_Kapanış = new System.Windows.Forms.DateTimePicker();
            this.checkBox_Cuma = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_Cuma_Açılış = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_Cuma_Kapanış = new System.Windows.Forms.DateTimePicker();
            this.checkBox_Cumartesi = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_Cumartesi_Açılış = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_Cumartesi_Kapanış = new System.Windows.Forms.DateTimePicker();
            this.checkBox_Pazar = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_Pazar_Açılış = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_Pazar_Kapanış = new System.Windows.Forms.DateTimePicker();
            this.button_MesaiSaat_Kaydet = new System.Windows.Forms.Button();
            this.tabPage_ayarlar = new System.Windows.Forms.TabPage();
            this.groupBox_ozel = new System.Windows.Forms.GroupBox();
            this.checkBox_selfservis = new System.Windows.Forms.CheckBox();
            this.checkBox_odemetipikontrol = new System.Windows.Forms.CheckBox();
            this.checkBox_mesajgoster = new System.Windows.Forms.CheckBox();
            this.checkBox_smsuyari = new System.Windows.Forms.CheckBox();
            this.checkBox_urunekle = new System.Windows.Forms.CheckBox();
            this.checkBox_ilcesemtgoster = new System.Windows.Forms.CheckBox();
            this.checkBox_teslimkuryekontrol = new System.Windows.Forms.CheckBox();
            this.checkBox_reklamkaldir = new System.Windows.Forms.CheckBox();
            this.checkBox_otomatikonay = new System.Windows.Forms.CheckBox();
            this.checkBox_MasaKonumlandırma = new System.Windows.Forms.CheckBox();
            this.checkBox_siparisodemekontrol = new System.Windows.Forms.CheckBox();
            this.groupBox_cagriekrani = new System.Windows.Forms.GroupBox();
            this.checkBox_cagriekrani_gostergizle = new System.Windows.Forms.CheckBox();
            this.label_cagriekrani_suresi = new System.Windows.Forms.Label();
            this.textBox_cagriekrani_suresi = new System.Windows.Forms.TextBox();
            this.groupBox_yazdirma = new System.Windows.Forms.GroupBox();
            this.checkBox_adisyonkategoriyegoreyazdir = new System.Windows.Forms.CheckBox();
            this.checkBox_adisyonfiyatyazdir = new System.Windows.Forms.CheckBox();
            this.checkBox_selfservistekyazici = new System.Windows.Forms.CheckBox();
            this.checkBox_iptalyazdir = new System.Windows.Forms.CheckBox();
            this.checkBox_yazicidacarigoster = new System.Windows.Forms.CheckBox();
            this.checkBox_YazdırKendiÜrünleri = new System.Windows.Forms.CheckBox();
            this.checkBox_YazdırÜrünAçıklama = new System.Windows.Forms.CheckBox();
            this.groupBox_indirimoranlari = new System.Windows.Forms.GroupBox();
            this.label_telefonsiparisindirimorani = new System.Windows.Forms.Label();
            this.textBox_telefonsiparisindirimorani = new System.Windows.Forms.TextBox();
            this.label_hizlisiparisindirimorani = new System.Windows.Forms.Label();
            this.textBox_hizlisiparisindirimorani = new System.Windows.Forms.TextBox();
            this.label_masasiparisindirimorani = new System.Windows.Forms.Label();
            this.textBox_masasiparisindirimorani = new System.Windows.Forms.TextBox();
            this.tabPage_program = new System.Windows.Forms.TabPage();
            this.groupBox_programtur = new System.Windows.Forms.GroupBox();
            this.radioButton_yemek = new System.Windows.Forms.RadioButton();
            this.radioButton_sutup = new System.Windows.Forms.RadioButton();
            this.radioButton_hizmet = new System.Windows.Forms.RadioButton();
            this.checkBox_distiribitor = new System.Windows.Forms.CheckBox();
            this.groupBox_baslangicayarlari = new System.Windows.Forms.GroupBox();
            this.checkBox_otogiris = new System.Windows.Forms.CheckBox();
            this.checkBox_otobaslangic = new System.Windows.Forms.CheckBox();
            this.checkBox_gorunmez = new System.Windows.Forms.CheckBox();
            this.groupBox_bildirimayarlari = new System.Windows.Forms.GroupBox();
            this.label_ysbildirim = new System.Windows.Forms.Label();
            this.comboBox_ysbildirim = new System.Windows.Forms.ComboBox();
            this.button_ysbildirim = new System.Windows.Forms.Button();
            this.label_1001bildirim = new System.Windows.Forms.Label();
            this.comboBox_1001bildirim = new System.Windows.Forms.ComboBox();
            this.button_1001bildirim = new System.Windows.Forms.Button();
            this.label_gybildirim = new System.Windows.Forms.Label();
            this.comboBox_gybildirim = new System.Windows.Forms.ComboBox();
            this.button_gybildirim = new System.Windows.Forms.Button();
            this.label_tybildirim = new System.Windows.Forms.Label();
            this.comboBox_tybildirim = new System.Windows.Forms.ComboBox();
            this.button_tybildirim = new System.Windows.Forms.Button();
            this.label_uyesipariskapat = new System.Windows.Forms.Label();
            this.textBox_uyesipariskapat = new System.Windows.Forms.TextBox();
            this.label_uyesipariskapataciklama = new System.Windows.Forms.Label();
            this.label_masasipariskapat = new System.Windows.Forms.Label();
            this.textBox_masasipariskapat = new System.Windows.Forms.TextBox();
            this.label_sipariszamanasimi = new System.Windows.Forms.Label();
            this.textBox_sipariszamanasimi = new System.Windows.Forms.TextBox();
            this.label_masasiparisyazdirsure = new System.Windows.Forms.Label();
            this.textBox_masasiparisyazdirsure = new System.Windows.Forms.TextBox();
            this.label_boyutkategori = new System.Windows.Forms.Label();
            this.trackBar_boyutkategori = new System.Windows.Forms.TrackBar();
            this.label_boyuturun = new System.Windows.Forms.Label();
            this.trackBar_boyuturun = new System.Windows.Forms.TrackBar();
            this.tabPage_guvenlik = new System.Windows.Forms.TabPage();
            this.groupBox_programguvenlik = new System.Windows.Forms.GroupBox();
            this.checkBox_sifre_sor = new System.Windows.Forms.CheckBox();
            this.checkBox_yoneticisifresi = new System.Windows.Forms.CheckBox();
            this.checkBox_yoneticiyetki = new System.Windows.Forms.CheckBox();
            this.checkBox_raporgizle = new System.Windows.Forms.CheckBox();
            this.checkBox_adisyonurunsil = new System.Windows.Forms.CheckBox();
            this.label_siparisguvenlikzaman = new System.Windows.Forms.Label();
            this.textBox_siparisguvenlikzaman = new System.Windows.Forms.TextBox();
            this.tabPage_mesai = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_mesaiadi = new System.Windows.Forms.Label();
            this.textBox_mesaiadi = new System.Windows.Forms.TextBox();
            this.label_mesaibas = new System.Windows.Forms.Label();
            this.dateTimePicker_mesaibas = new System.Windows.Forms.DateTimePicker();
            this.label_mesaibit = new System.Windows.Forms.Label();
            this.dateTimePicker_mesaibit = new System.Windows.Forms.DateTimePicker();
            this.label_mesaigecikme = new System.Windows.Forms.Label();
            this.textBox_mesaigecikme = new System.Windows.Forms.TextBox();
            this.label_mesaigecikme_dk = new System.Windows.Forms.Label();
            this.button_mesaiyeni = new System.Windows.Forms.Button();
            this.button_mesaiekle = new System.Windows.Forms.Button();
            this.button_mesaisil = new System.Windows.Forms.Button();
            this.groupBox_mesailiste = new System.Windows.Forms.GroupBox();
            this.dataGridView_mesailistesi = new System.Windows.Forms.DataGridView();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.openFileDialog_firmalogo = new System.Windows.Forms.OpenFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl_firmaayarlar.SuspendLayout();
            this.tabPage_bilgiler.SuspendLayout();
            this.groupBox_firmabilgileri.SuspendLayout();
            this.groupBox_adres.SuspendLayout();
            this.groupBox_firmalogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_firmalogo)).BeginInit();
            this.groupBox_odemetipi.SuspendLayout();
            this.groupBox_calismasaatleri.SuspendLayout();
            this.tabPage_ayarlar.SuspendLayout();
            this.groupBox_ozel.SuspendLayout();
            this.groupBox_cagriekrani.SuspendLayout();
            this.groupBox_yazdirma.SuspendLayout();
            this.groupBox_indirimoranlari.SuspendLayout();
            this.tabPage_program.SuspendLayout();
            this.groupBox_programtur.SuspendLayout();
            this.groupBox_baslangicayarlari.SuspendLayout();
            this.groupBox_bildirimayarlari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_boyutkategori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_boyuturun)).BeginInit();
            this.tabPage_guvenlik.SuspendLayout();
            this.groupBox_programguvenlik.SuspendLayout();
            this.tabPage_mesai.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_mesailiste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_mesailistesi)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_firmaayarlar
            // 
            this.tabControl_firmaayarlar.Controls.Add(this.tabPage_bilgiler);
            this.tabControl_firmaayarlar.Controls.Add(this.tabPage_ayarlar);
            this.tabControl_firmaayarlar.Controls.Add(this.tabPage_program);
            this.tabControl_firmaayarlar.Controls.Add(this.tabPage_guvenlik);
            this.tabControl_firmaayarlar.Controls.Add(this.tabPage_mesai);
            this.tabControl_firmaayarlar.Location = new System.Drawing.Point(6, 6);
            this.tabControl_firmaayarlar.Name = "tabControl_firmaayarlar";
            this.tabControl_firmaayarlar.SelectedIndex = 0;
            this.tabControl_firmaayarlar.Size = new System.Drawing.Size(988, 548);
            this.tabControl_firmaayarlar.TabIndex = 0;
            this.tabControl_firmaayarlar.SelectedIndexChanged += new System.EventHandler(this.tabControl_firmaayarlar_SelectedIndexChanged);
            // 
            // tabPage_bilgiler
            // 
            this.tabPage_bilgiler.Controls.Add(this.groupBox_firmabilgileri);
            this.tabPage_bilgiler.Controls.Add(this.groupBox_adres);
            this.tabPage_bilgiler.Controls.Add(this.groupBox_firmalogo);
            this.tabPage_bilgiler.Controls.Add(this.groupBox_odemetipi);
            this.tabPage_bilgiler.Controls.Add(this.checkBox_724);
            this.tabPage_bilgiler.Controls.Add(this.groupBox_calismasaatleri);
            this.tabPage_bilgiler.Controls.Add(this.button_MesaiSaat_Kaydet);
            this.tabPage_bilgiler.Location = new System.Drawing.Point(4, 22);
            this.tabPage_bilgiler.Name = "tabPage_bilgiler";
            this.tabPage_bilgiler.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_bilgiler.Size = new System.Drawing.Size(980, 522);
            this.tabPage_bilgiler.TabIndex = 0;
            this.tabPage_bilgiler.Text = "Firma Bilgileri";
            this.tabPage_bilgiler.UseVisualStyleBackColor = true;
            // 
            // groupBox_firmabilgileri
            // 
            this.groupBox_firmabilgileri.Controls.Add(this.label_firmaad);
            this.groupBox_firmabilgileri.Controls.Add(this.textBox_firmaad);
            this.groupBox_firmabilgileri.Controls.Add(this.label_firmatel);
            this.groupBox_firmabilgileri.Controls.Add(this.textBox_firmatel);
            this.groupBox_firmabilgileri.Controls.Add(this.label_firmagsm);
            this.groupBox_firmabilgileri.Controls.Add(this.textBox_firmagsm);
            this.groupBox_firmabilgileri.Controls.Add(this.label_firmawebsite);
            this.groupBox_firmabilgileri.Controls.Add(this.textBox_firmawebsite);
            this.groupBox_firmabilgileri.Controls.Add(this.label_firmaemail);
            this.groupBox_firmabilgileri.Controls.Add(this.textBox_firmaemail);
            this.groupBox_firmabilgileri.Controls.Add(this.label_telefon_alankod);
            this.groupBox_firmabilgileri.Controls.Add(this.textBox_telefon_alankod);
            this.groupBox_firmabilgileri.Controls.Add(this.label_garsoniye);
            this.groupBox_firmabilgileri.Controls.Add(this.textBox_garsoniye);
            this.groupBox_firmabilgileri.Location = new System.Drawing.Point(6, 6);
            this.groupBox_firmabilgileri.Name = "groupBox_firmabilgileri";
            this.groupBox_firmabilgileri.Size = new System.Drawing.Size(330, 255);
            this.groupBox_firmabilgileri.TabIndex = 0;
            this.groupBox_firmabilgileri.TabStop = false;
            this.groupBox_firmabilgileri.Text = "Firma Bilgileri";
            // 
            // label_firmaad
            // 
            this.label_firmaad.AutoSize = true;
            this.label_firmaad.Location = new System.Drawing.Point(10, 28);
            this.label_firmaad.Name = "label_firmaad";
            this.label_firmaad.Size = new System.Drawing.Size(58, 13);
            this.label_firmaad.TabIndex = 0;
            this.label_firmaad.Text = "Firma Adı";
            // 
            // textBox_firmaad
            // 
            this.textBox_firmaad.Location = new System.Drawing.Point(125, 25);
            this.textBox_firmaad.Name = "textBox_firmaad";
            this.textBox_firmaad.Size = new System.Drawing.Size(190, 20);
            this.textBox_firmaad.TabIndex = 1;
            this.textBox_firmaad.TextChanged += new System.EventHandler(this.textBox_firmaad_TextChanged);
            // 
            // label_firmatel
            // 
            this.label_firmatel.AutoSize = true;
            this.label_firmatel.Location = new System.Drawing.Point(10, 59);
            this.label_firmatel.Name = "label_firmatel";
            this.label_firmatel.Size = new System.Drawing.Size(46, 13);
            this.label_firmatel.TabIndex = 2;
            this.label_firmatel.Text = "Telefon";
            // 
            // textBox_firmatel
            // 
            this.textBox_firmatel.Location = new System.Drawing.Point(125, 56);
            this.textBox_firmatel.Name = "textBox_firmatel";
            this.textBox_firmatel.Size = new System.Drawing.Size(190, 20);
            this.textBox_firmatel.TabIndex = 3;
            this.textBox_firmatel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_firmatel_KeyPress);
            // 
            // label_firmagsm
            // 
            this.label_firmagsm.AutoSize = true;
            this.label_firmagsm.Location = new System.Drawing.Point(10, 90);
            this.label_firmagsm.Name = "label_firmagsm";
            this.label_firmagsm.Size = new System.Drawing.Size(22, 13);
            this.label_firmagsm.TabIndex = 4;
            this.label_firmagsm.Text = "GSM";
            // 
            // textBox_firmagsm
            // 
            this.textBox_firmagsm.Location = new System.Drawing.Point(125, 87);
            this.textBox_firmagsm.Name = "textBox_firmagsm";
            this.textBox_firmagsm.Size = new System.Drawing.Size(190, 20);
            this.textBox_firmagsm.TabIndex = 5;
            this.textBox_firmagsm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_firmagsm_KeyPress);
            // 
            // label_firmawebsite
            // 
            this.label_firmawebsite.AutoSize = true;
            this.label_firmawebsite.Location = new System.Drawing.Point(10, 121);
            this.label_firmawebsite.Name = "label_firmawebsite";
            this.label_firmawebsite.Size = new System.Drawing.Size(64, 13);
            this.label_firmawebsite.TabIndex = 6;
            this.label_firmawebsite.Text = "Web Sitesi";
            // 
            // textBox_firmawebsite
            // 
            this.textBox_firmawebsite.Location = new System.Drawing.Point(125, 118);
            this.textBox_firmawebsite.Name = "textBox_firmawebsite";
            this.textBox_firmawebsite.Size = new System.Drawing.Size(190, 20);
            this.textBox_firmawebsite.TabIndex = 7;
            // 
            // label_firmaemail
            // 
            this.label_firmaemail.AutoSize = true;
            this.label_firmaemail.Location = new System.Drawing.Point(10, 152);
            this.label_firmaemail.Name = "label_firmaemail";
            this.label_firmaemail.Size = new System.Drawing.Size(46, 13);
            this.label_firmaemail.TabIndex = 8;
            this.label_firmaemail.Text = "E-Posta";
            // 
            // textBox_firmaemail
            // 
            this.textBox_firmaemail.Location = new System.Drawing.Point(125, 149);
            this.textBox_firmaemail.Name = "textBox_firmaemail";
            this.textBox_firmaemail.Size = new System.Drawing.Size(190, 20);
            this.textBox_firmaemail.TabIndex = 9;
            // 
            // label_telefon_alankod
            // 
            this.label_telefon_alankod.AutoSize = true;
            this.label_telefon_alankod.Location = new System.Drawing.Point(10, 183);
            this.label_telefon_alankod.Name = "label_telefon_alankod";
            this.label_telefon_alankod.Size = new System.Drawing.Size(106, 13);
            this.label_telefon_alankod.TabIndex = 10;
            this.label_telefon_alankod.Text = "Telefon Alan Kodu";
            // 
            // textBox_telefon_alankod
            // 
            this.textBox_telefon_alankod.Location = new System.Drawing.Point(125, 180);
            this.textBox_telefon_alankod.Name = "textBox_telefon_alankod";
            this.textBox_telefon_alankod.Size = new System.Drawing.Size(190, 20);
            this.textBox_telefon_alankod.TabIndex = 11;
            this.textBox_telefon_alankod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_telefon_alankod_KeyPress);
            // 
            // label_garsoniye
            // 
            this.label_garsoniye.AutoSize = true;
            this.label_garsoniye.Location = new System.Drawing.Point(10, 214);
            this.label_garsoniye.Name = "label_garsoniye";
            this.label_garsoniye.Size = new System.Drawing.Size(58, 13);
            this.label_garsoniye.TabIndex = 12;
            this.label_garsoniye.Text = "Garsoniye";
            // 
            // textBox_garsoniye
            // 
            this.textBox_garsoniye.Location = new System.Drawing.Point(125, 211);
            this.textBox_garsoniye.Name = "textBox_garsoniye";
            this.textBox_garsoniye.Size = new System.Drawing.Size(190, 20);
            this.textBox_garsoniye.TabIndex = 13;
            this.textBox_garsoniye.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_garsoniye_KeyPress);
            // 
            // groupBox_adres
            // 
            this.groupBox_adres.Controls.Add(this.label_sehir);
            this.groupBox_adres.Controls.Add(this.comboBox_sehir);
            this.groupBox_adres.Controls.Add(this.label_ilce);
            this.groupBox_adres.Controls.Add(this.comboBox_ilce);
            this.groupBox_adres.Controls.Add(this.label_semt);
            this.groupBox_adres.Controls.Add(this.comboBox_semt);
            this.groupBox_adres.Controls.Add(this.label_adres);
            this.groupBox_adres.Controls.Add(this.textBox_adres);
            this.groupBox_adres.Location = new System.Drawing.Point(6, 267);
            this.groupBox_adres.Name = "groupBox_adres";
            this.groupBox_adres.Size = new System.Drawing.Size(330, 249);
            this.groupBox_adres.TabIndex = 1;
            this.groupBox_adres.TabStop = false;
            this.groupBox_adres.Text = "Adres";
            // 
            // label_sehir
            // 
            this.label_sehir.AutoSize = true;
            this.label_sehir.Location = new System.Drawing.Point(10, 28);
            this.label_sehir.Name = "label_sehir";
            this.label_sehir.Size = new System.Drawing.Size(34, 13);
            this.label_sehir.TabIndex = 0;
            this.label_sehir.Text = "Şehir";
            // 
            // comboBox_sehir
            // 
            this.comboBox_sehir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sehir.FormattingEnabled = true;
            this.comboBox_sehir.Location = new System.Drawing.Point(125, 25);
            this.comboBox_sehir.Name = "comboBox_sehir";
            this.comboBox_sehir.Size = new System.Drawing.Size(190, 21);
            this.comboBox_sehir.TabIndex = 1;
            this.comboBox_sehir.SelectedIndexChanged += new System.EventHandler(this.comboBox_sehir_SelectedIndexChanged);
            // 
            // label_ilce
            // 
            this.label_ilce.AutoSize = true;
            this.label_ilce.Location = new System.Drawing.Point(10, 59);
            this.label_ilce.Name = "label_ilce";
            this.label_ilce.Size = new System.Drawing.Size(28, 13);
            this.label_ilce.TabIndex = 2;
            this.label_ilce.Text = "İlçe";
            // 
            // comboBox_ilce
            // 
            this.comboBox_ilce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ilce.FormattingEnabled = true;
            this.comboBox_ilce.Location = new System.Drawing.Point(125, 56);
            this.comboBox_ilce.Name = "comboBox_ilce";
            this.comboBox_ilce.Size = new System.Drawing.Size(190, 21);
            this.comboBox_ilce.TabIndex = 3;
            this.comboBox_ilce.SelectedIndexChanged += new System.EventHandler(this.comboBox_ilce_SelectedIndexChanged);
            // 
            // label_semt
            // 
            this.label_semt.AutoSize = true;
            this.label_semt.Location = new System.Drawing.Point(10, 90);
            this.label_semt.Name = "label_semt";
            this.label_semt.Size = new System.Drawing.Size(28, 13);
            this.label_semt.TabIndex = 4;
            this.label_semt.Text = "Semt";
            // 
            // comboBox_semt
            // 
            this.comboBox_semt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_semt.FormattingEnabled = true;
            this.comboBox_semt.Location = new System.Drawing.Point(125, 87);
            this.comboBox_semt.Name = "comboBox_semt";
            this.comboBox_semt.Size = new System.Drawing.Size(190, 21);
            this.comboBox_semt.TabIndex = 5;
            // 
            // label_adres
            // 
            this.label_adres.AutoSize = true;
            this.label_adres.Location = new System.Drawing.Point(10, 121);
            this.label_adres.Name = "label_adres";
            this.label_adres.Size = new System.Drawing.Size(34, 13);
            this.label_adres.TabIndex = 6;
            this.label_adres.Text = "Adres";
            // 
            // textBox_adres
            // 
            this.textBox_adres.Location = new System.Drawing.Point(125, 118);
            this.textBox_adres.Multiline = true;
            this.textBox_adres.Name = "textBox_adres";
            this.textBox_adres.Size = new System.Drawing.Size(190, 110);
            this.textBox_adres.TabIndex = 7;
            this.textBox_adres.TextChanged += new System.EventHandler(this.textBox_adres_TextChanged);
            // 
            // groupBox_firmalogo
            // 
            this.groupBox_firmalogo.Controls.Add(this.pictureBox_firmalogo);
            this.groupBox_firmalogo.Controls.Add(this.button_firmalogokaldır);
            this.groupBox_firmalogo.Location = new System.Drawing.Point(342, 6);
            this.groupBox_firmalogo.Name = "groupBox_firmalogo";
            this.groupBox_firmalogo.Size = new System.Drawing.Size(200, 200);
            this.groupBox_firmalogo.TabIndex = 2;
            this.groupBox_firmalogo.TabStop = false;
            this.groupBox_firmalogo.Text = "Firma Logo";
            // 
            // pictureBox_firmalogo
            // 
            this.pictureBox_firmalogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_firmalogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_firmalogo.Location = new System.Drawing.Point(12, 22);
            this.pictureBox_firmalogo.Name = "pictureBox_firmalogo";
            this.pictureBox_firmalogo.Size = new System.Drawing.Size(175, 129);
            this.pictureBox_firmalogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_firmalogo.TabIndex = 0;
            this.pictureBox_firmalogo.TabStop = false;
            this.pictureBox_firmalogo.Click += new System.EventHandler(this.pictureBox_firmalogo_Click);
            // 
            // button_firmalogokaldır
            // 
            this.button_firmalogokaldır.Location = new System.Drawing.Point(12, 158);
            this.button_firmalogokaldır.Name = "button_firmalogokaldır";
            this.button_firmalogokaldır.Size = new System.Drawing.Size(175, 30);
            this.button_firmalogokaldır.TabIndex = 1;
            this.button_firmalogokaldır.Text = "Logoyu Kaldır";
            this.button_firmalogokaldır.UseVisualStyleBackColor = true;
            this.button_firmalogokaldır.Click += new System.EventHandler(this.button_firmalogokaldır_Click);
            // 
            // groupBox_odemetipi
            // 
            this.groupBox_odemetipi.Controls.Add(this.checkedListBox_odemetipi);
            this.groupBox_odemetipi.Location = new System.Drawing.Point(342, 212);
            this.groupBox_odemetipi.Name = "groupBox_odemetipi";
            this.groupBox_odemetipi.Size = new System.Drawing.Size(200, 304);
            this.groupBox_odemetipi.TabIndex = 3;
            this.groupBox_odemetipi.TabStop = false;
            this.groupBox_odemetipi.Text = "Ödeme Tipleri";
            // 
            // checkedListBox_odemetipi
            // 
            this.checkedListBox_odemetipi.CheckOnClick = true;
            this.checkedListBox_odemetipi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox_odemetipi.FormattingEnabled = true;
            this.checkedListBox_odemetipi.Location = new System.Drawing.Point(3, 16);
            this.checkedListBox_odemetipi.Name = "checkedListBox_odemetipi";
            this.checkedListBox_odemetipi.Size = new System.Drawing.Size(194, 285);
            this.checkedListBox_odemetipi.TabIndex = 0;
            this.checkedListBox_odemetipi.Click += new System.EventHandler(this.checkedListBox_odemetipi_Click);
            // 
            // checkBox_724
            // 
            this.checkBox_724.AutoSize = true;
            this.checkBox_724.Location = new System.Drawing.Point(556, 10);
            this.checkBox_724.Name = "checkBox_724";
            this.checkBox_724.Size = new System.Drawing.Size(78, 17);
            this.checkBox_724.TabIndex = 4;
            this.checkBox_724.Text = "7/24 Açık";
            this.checkBox_724.UseVisualStyleBackColor = true;
            this.checkBox_724.CheckedChanged += new System.EventHandler(this.checkBox_724_CheckedChanged);
            // 
            // groupBox_calismasaatleri
            // 
            this.groupBox_calismasaatleri.Controls.Add(this.label7);
            this.groupBox_calismasaatleri.Controls.Add(this.label8);
            this.groupBox_calismasaatleri.Controls.Add(this.checkBox_Pazartesi);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Pazartesi_Açılış);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Pazartesi_Kapanış);
            this.groupBox_calismasaatleri.Controls.Add(this.checkBox_Salı);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Salı_Açılış);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Salı_Kapanış);
            this.groupBox_calismasaatleri.Controls.Add(this.checkBox_Çarşamba);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Çarşamba_Açılış);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Çarşamba_Kapanış);
            this.groupBox_calismasaatleri.Controls.Add(this.checkBox_Perşembe);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Perşembe_Açılış);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Perşembe_Kapanış);
            this.groupBox_calismasaatleri.Controls.Add(this.checkBox_Cuma);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Cuma_Açılış);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Cuma_Kapanış);
            this.groupBox_calismasaatleri.Controls.Add(this.checkBox_Cumartesi);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Cumartesi_Açılış);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Cumartesi_Kapanış);
            this.groupBox_calismasaatleri.Controls.Add(this.checkBox_Pazar);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Pazar_Açılış);
            this.groupBox_calismasaatleri.Controls.Add(this.dateTimePicker_Pazar_Kapanış);
            this.groupBox_calismasaatleri.Location = new System.Drawing.Point(548, 33);
            this.groupBox_calismasaatleri.Name = "groupBox_calismasaatleri";
            this.groupBox_calismasaatleri.Size = new System.Drawing.Size(420, 270);
            this.groupBox_calismasaatleri.TabIndex = 5;
            this.groupBox_calismasaatleri.TabStop = false;
            this.groupBox_calismasaatleri.Text = "Çalışma Saatleri";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(150, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Açılış";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(260, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Kapanış";
            // 
            // checkBox_Pazartesi
            // 
            this.checkBox_Pazartesi.AutoSize = true;
            this.checkBox_Pazartesi.Location = new System.Drawing.Point(15, 47);
            this.checkBox_Pazartesi.Name = "checkBox_Pazartesi";
            this.checkBox_Pazartesi.Size = new System.Drawing.Size(78, 17);
            this.checkBox_Pazartesi.TabIndex = 2;
            this.checkBox_Pazartesi.Text = "Pazartesi";
            this.checkBox_Pazartesi.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_Pazartesi_Açılış
            // 
            this.dateTimePicker_Pazartesi_Açılış.CustomFormat = "HH:mm";
            this.dateTimePicker_Pazartesi_Açılış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Pazartesi_Açılış.Location = new System.Drawing.Point(150, 45);
            this.dateTimePicker_Pazartesi_Açılış.Name = "dateTimePicker_Pazartesi_Açılış";
            this.dateTimePicker_Pazartesi_Açılış.ShowUpDown = true;
            this.dateTimePicker_Pazartesi_Açılış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Pazartesi_Açılış.TabIndex = 3;
            this.dateTimePicker_Pazartesi_Açılış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // dateTimePicker_Pazartesi_Kapanış
            // 
            this.dateTimePicker_Pazartesi_Kapanış.CustomFormat = "HH:mm";
            this.dateTimePicker_Pazartesi_Kapanış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Pazartesi_Kapanış.Location = new System.Drawing.Point(260, 45);
            this.dateTimePicker_Pazartesi_Kapanış.Name = "dateTimePicker_Pazartesi_Kapanış";
            this.dateTimePicker_Pazartesi_Kapanış.ShowUpDown = true;
            this.dateTimePicker_Pazartesi_Kapanış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Pazartesi_Kapanış.TabIndex = 4;
            this.dateTimePicker_Pazartesi_Kapanış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // checkBox_Salı
            // 
            this.checkBox_Salı.AutoSize = true;
            this.checkBox_Salı.Location = new System.Drawing.Point(15, 78);
            this.checkBox_Salı.Name = "checkBox_Salı";
            this.checkBox_Salı.Size = new System.Drawing.Size(48, 17);
            this.checkBox_Salı.TabIndex = 5;
            this.checkBox_Salı.Text = "Salı";
            this.checkBox_Salı.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_Salı_Açılış
            // 
            this.dateTimePicker_Salı_Açılış.CustomFormat = "HH:mm";
            this.dateTimePicker_Salı_Açılış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Salı_Açılış.Location = new System.Drawing.Point(150, 76);
            this.dateTimePicker_Salı_Açılış.Name = "dateTimePicker_Salı_Açılış";
            this.dateTimePicker_Salı_Açılış.ShowUpDown = true;
            this.dateTimePicker_Salı_Açılış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Salı_Açılış.TabIndex = 6;
            this.dateTimePicker_Salı_Açılış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // dateTimePicker_Salı_Kapanış
            // 
            this.dateTimePicker_Salı_Kapanış.CustomFormat = "HH:mm";
            this.dateTimePicker_Salı_Kapanış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Salı_Kapanış.Location = new System.Drawing.Point(260, 76);
            this.dateTimePicker_Salı_Kapanış.Name = "dateTimePicker_Salı_Kapanış";
            this.dateTimePicker_Salı_Kapanış.ShowUpDown = true;
            this.dateTimePicker_Salı_Kapanış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Salı_Kapanış.TabIndex = 7;
            this.dateTimePicker_Salı_Kapanış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // checkBox_Çarşamba
            // 
            this.checkBox_Çarşamba.AutoSize = true;
            this.checkBox_Çarşamba.Location = new System.Drawing.Point(15, 109);
            this.checkBox_Çarşamba.Name = "checkBox_Çarşamba";
            this.checkBox_Çarşamba.Size = new System.Drawing.Size(72, 17);
            this.checkBox_Çarşamba.TabIndex = 8;
            this.checkBox_Çarşamba.Text = "Çarşamba";
            this.checkBox_Çarşamba.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_Çarşamba_Açılış
            // 
            this.dateTimePicker_Çarşamba_Açılış.CustomFormat = "HH:mm";
            this.dateTimePicker_Çarşamba_Açılış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Çarşamba_Açılış.Location = new System.Drawing.Point(150, 107);
            this.dateTimePicker_Çarşamba_Açılış.Name = "dateTimePicker_Çarşamba_Açılış";
            this.dateTimePicker_Çarşamba_Açılış.ShowUpDown = true;
            this.dateTimePicker_Çarşamba_Açılış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Çarşamba_Açılış.TabIndex = 9;
            this.dateTimePicker_Çarşamba_Açılış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // dateTimePicker_Çarşamba_Kapanış
            // 
            this.dateTimePicker_Çarşamba_Kapanış.CustomFormat = "HH:mm";
            this.dateTimePicker_Çarşamba_Kapanış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Çarşamba_Kapanış.Location = new System.Drawing.Point(260, 107);
            this.dateTimePicker_Çarşamba_Kapanış.Name = "dateTimePicker_Çarşamba_Kapanış";
            this.dateTimePicker_Çarşamba_Kapanış.ShowUpDown = true;
            this.dateTimePicker_Çarşamba_Kapanış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Çarşamba_Kapanış.TabIndex = 10;
            this.dateTimePicker_Çarşamba_Kapanış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // checkBox_Perşembe
            // 
            this.checkBox_Perşembe.AutoSize = true;
            this.checkBox_Perşembe.Location = new System.Drawing.Point(15, 140);
            this.checkBox_Perşembe.Name = "checkBox_Perşembe";
            this.checkBox_Perşembe.Size = new System.Drawing.Size(72, 17);
            this.checkBox_Perşembe.TabIndex = 11;
            this.checkBox_Perşembe.Text = "Perşembe";
            this.checkBox_Perşembe.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_Perşembe_Açılış
            // 
            this.dateTimePicker_Perşembe_Açılış.CustomFormat = "HH:mm";
            this.dateTimePicker_Perşembe_Açılış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Perşembe_Açılış.Location = new System.Drawing.Point(150, 138);
            this.dateTimePicker_Perşembe_Açılış.Name = "dateTimePicker_Perşembe_Açılış";
            this.dateTimePicker_Perşembe_Açılış.ShowUpDown = true;
            this.dateTimePicker_Perşembe_Açılış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Perşembe_Açılış.TabIndex = 12;
            this.dateTimePicker_Perşembe_Açılış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // dateTimePicker_Perşembe_Kapanış
            // 
            this.dateTimePicker_Perşembe_Kapanış.CustomFormat = "HH:mm";
            this.dateTimePicker_Perşembe_Kapanış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Perşembe_Kapanış.Location = new System.Drawing.Point(260, 138);
            this.dateTimePicker_Perşembe_Kapanış.Name = "dateTimePicker_Perşembe_Kapanış";
            this.dateTimePicker_Perşembe_Kapanış.ShowUpDown = true;
            this.dateTimePicker_Perşembe_Kapanış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Perşembe_Kapanış.TabIndex = 13;
            this.dateTimePicker_Perşembe_Kapanış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // checkBox_Cuma
            // 
            this.checkBox_Cuma.AutoSize = true;
            this.checkBox_Cuma.Location = new System.Drawing.Point(15, 171);
            this.checkBox_Cuma.Name = "checkBox_Cuma";
            this.checkBox_Cuma.Size = new System.Drawing.Size(48, 17);
            this.checkBox_Cuma.TabIndex = 14;
            this.checkBox_Cuma.Text = "Cuma";
            this.checkBox_Cuma.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_Cuma_Açılış
            // 
            this.dateTimePicker_Cuma_Açılış.CustomFormat = "HH:mm";
            this.dateTimePicker_Cuma_Açılış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Cuma_Açılış.Location = new System.Drawing.Point(150, 169);
            this.dateTimePicker_Cuma_Açılış.Name = "dateTimePicker_Cuma_Açılış";
            this.dateTimePicker_Cuma_Açılış.ShowUpDown = true;
            this.dateTimePicker_Cuma_Açılış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Cuma_Açılış.TabIndex = 15;
            this.dateTimePicker_Cuma_Açılış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // dateTimePicker_Cuma_Kapanış
            // 
            this.dateTimePicker_Cuma_Kapanış.CustomFormat = "HH:mm";
            this.dateTimePicker_Cuma_Kapanış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Cuma_Kapanış.Location = new System.Drawing.Point(260, 169);
            this.dateTimePicker_Cuma_Kapanış.Name = "dateTimePicker_Cuma_Kapanış";
            this.dateTimePicker_Cuma_Kapanış.ShowUpDown = true;
            this.dateTimePicker_Cuma_Kapanış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Cuma_Kapanış.TabIndex = 16;
            this.dateTimePicker_Cuma_Kapanış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // checkBox_Cumartesi
            // 
            this.checkBox_Cumartesi.AutoSize = true;
            this.checkBox_Cumartesi.Location = new System.Drawing.Point(15, 202);
            this.checkBox_Cumartesi.Name = "checkBox_Cumartesi";
            this.checkBox_Cumartesi.Size = new System.Drawing.Size(78, 17);
            this.checkBox_Cumartesi.TabIndex = 17;
            this.checkBox_Cumartesi.Text = "Cumartesi";
            this.checkBox_Cumartesi.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_Cumartesi_Açılış
            // 
            this.dateTimePicker_Cumartesi_Açılış.CustomFormat = "HH:mm";
            this.dateTimePicker_Cumartesi_Açılış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Cumartesi_Açılış.Location = new System.Drawing.Point(150, 200);
            this.dateTimePicker_Cumartesi_Açılış.Name = "dateTimePicker_Cumartesi_Açılış";
            this.dateTimePicker_Cumartesi_Açılış.ShowUpDown = true;
            this.dateTimePicker_Cumartesi_Açılış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Cumartesi_Açılış.TabIndex = 18;
            this.dateTimePicker_Cumartesi_Açılış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // dateTimePicker_Cumartesi_Kapanış
            // 
            this.dateTimePicker_Cumartesi_Kapanış.CustomFormat = "HH:mm";
            this.dateTimePicker_Cumartesi_Kapanış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Cumartesi_Kapanış.Location = new System.Drawing.Point(260, 200);
            this.dateTimePicker_Cumartesi_Kapanış.Name = "dateTimePicker_Cumartesi_Kapanış";
            this.dateTimePicker_Cumartesi_Kapanış.ShowUpDown = true;
            this.dateTimePicker_Cumartesi_Kapanış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Cumartesi_Kapanış.TabIndex = 19;
            this.dateTimePicker_Cumartesi_Kapanış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // checkBox_Pazar
            // 
            this.checkBox_Pazar.AutoSize = true;
            this.checkBox_Pazar.Location = new System.Drawing.Point(15, 233);
            this.checkBox_Pazar.Name = "checkBox_Pazar";
            this.checkBox_Pazar.Size = new System.Drawing.Size(54, 17);
            this.checkBox_Pazar.TabIndex = 20;
            this.checkBox_Pazar.Text = "Pazar";
            this.checkBox_Pazar.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_Pazar_Açılış
            // 
            this.dateTimePicker_Pazar_Açılış.CustomFormat = "HH:mm";
            this.dateTimePicker_Pazar_Açılış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Pazar_Açılış.Location = new System.Drawing.Point(150, 231);
            this.dateTimePicker_Pazar_Açılış.Name = "dateTimePicker_Pazar_Açılış";
            this.dateTimePicker_Pazar_Açılış.ShowUpDown = true;
            this.dateTimePicker_Pazar_Açılış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Pazar_Açılış.TabIndex = 21;
            this.dateTimePicker_Pazar_Açılış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // dateTimePicker_Pazar_Kapanış
            // 
            this.dateTimePicker_Pazar_Kapanış.CustomFormat = "HH:mm";
            this.dateTimePicker_Pazar_Kapanış.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Pazar_Kapanış.Location = new System.Drawing.Point(260, 231);
            this.dateTimePicker_Pazar_Kapanış.Name = "dateTimePicker_Pazar_Kapanış";
            this.dateTimePicker_Pazar_Kapanış.ShowUpDown = true;
            this.dateTimePicker_Pazar_Kapanış.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_Pazar_Kapanış.TabIndex = 22;
            this.dateTimePicker_Pazar_Kapanış.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // button_MesaiSaat_Kaydet
            // 
            this.button_MesaiSaat_Kaydet.Location = new System.Drawing.Point(548, 309);
            this.button_MesaiSaat_Kaydet.Name = "button_MesaiSaat_Kaydet";
            this.button_MesaiSaat_Kaydet.Size = new System.Drawing.Size(420, 32);
            this.button_MesaiSaat_Kaydet.TabIndex = 6;
            this.button_MesaiSaat_Kaydet.Text = "Çalışma Saatlerini Kaydet";
            this.button_MesaiSaat_Kaydet.UseVisualStyleBackColor = true;
            this.button_MesaiSaat_Kaydet.Click += new System.EventHandler(this.button_MesaiSaat_Kaydet_Click);
            // 
            // tabPage_ayarlar
            // 
            this.tabPage_ayarlar.Controls.Add(this.groupBox_ozel);
            this.tabPage_ayarlar.Controls.Add(this.groupBox_cagriekrani);
            this.tabPage_ayarlar.Controls.Add(this.groupBox_yazdirma);
            this.tabPage_ayarlar.Controls.Add(this.groupBox_indirimoranlari);
            this.tabPage_ayarlar.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ayarlar.Name = "tabPage_ayarlar";
            this.tabPage_ayarlar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ayarlar.Size = new System.Drawing.Size(980, 522);
            this.tabPage_ayarlar.TabIndex = 1;
            this.tabPage_ayarlar.Text = "Ayarlar";
            this.tabPage_ayarlar.UseVisualStyleBackColor = true;
            // 
            // groupBox_ozel
            // 
            this.groupBox_ozel.Controls.Add(this.checkBox_selfservis);
            this.groupBox_ozel.Controls.Add(this.checkBox_odemetipikontrol);
            this.groupBox_ozel.Controls.Add(this.checkBox_mesajgoster);
            this.groupBox_ozel.Controls.Add(this.checkBox_smsuyari);
            this.groupBox_ozel.Controls.Add(this.checkBox_urunekle);
            this.groupBox_ozel.Controls.Add(this.checkBox_ilcesemtgoster);
            this.groupBox_ozel.Controls.Add(this.checkBox_teslimkuryekontrol);
            this.groupBox_ozel.Controls.Add(this.checkBox_reklamkaldir);
            this.groupBox_ozel.Controls.Add(this.checkBox_otomatikonay);
            this.groupBox_ozel.Controls.Add(this.checkBox_MasaKonumlandırma);
            this.groupBox_ozel.Controls.Add(this.checkBox_siparisodemekontrol);
            this.groupBox_ozel.Location = new System.Drawing.Point(6, 6);
            this.groupBox_ozel.Name = "groupBox_ozel";
            this.groupBox_ozel.Size = new System.Drawing.Size(470, 330);
            this.groupBox_ozel.TabIndex = 0;
            this.groupBox_ozel.TabStop = false;
            this.groupBox_ozel.Text = "Özel Ayarlar";
            // 
            // checkBox_selfservis
            // 
            this.checkBox_selfservis.AutoSize = true;
            this.checkBox_selfservis.Location = new System.Drawing.Point(15, 25);
            this.checkBox_selfservis.Name = "checkBox_selfservis";
            this.checkBox_selfservis.Size = new System.Drawing.Size(90, 17);
            this.checkBox_selfservis.TabIndex = 0;
            this.checkBox_selfservis.Text = "Self Servis";
            this.checkBox_selfservis.UseVisualStyleBackColor = true;
            this.checkBox_selfservis.CheckedChanged += new System.EventHandler(this.checkBox_selfservis_CheckedChanged);
            // 
            // checkBox_odemetipikontrol
            // 
            this.checkBox_odemetipikontrol.AutoSize = true;
            this.checkBox_odemetipikontrol.Location = new System.Drawing.Point(15, 52);
            this.checkBox_odemetipikontrol.Name = "checkBox_odemetipikontrol";
            this.checkBox_odemetipikontrol.Size = new System.Drawing.Size(138, 17);
            this.checkBox_odemetipikontrol.TabIndex = 1;
            this.checkBox_odemetipikontrol.Text = "Ödeme Tipi Kontrolü";
            this.checkBox_odemetipikontrol.UseVisualStyleBackColor = true;
            this.checkBox_odemetipikontrol.CheckedChanged += new System.EventHandler(this.checkBox_odemetipikontrol_CheckedChanged);
            // 
            // checkBox_mesajgoster
            // 
            this.checkBox_mesajgoster.AutoSize = true;
            this.checkBox_mesajgoster.Location = new System.Drawing.Point(15, 79);
            this.checkBox_mesajgoster.Name = "checkBox_mesajgoster";
            this.checkBox_mesajgoster.Size = new System.Drawing.Size(96, 17);
            this.checkBox_mesajgoster.TabIndex = 2;
            this.checkBox_mesajgoster.Text = "Mesaj Göster";
            this.checkBox_mesajgoster.UseVisualStyleBackColor = true;
            this.checkBox_mesajgoster.CheckedChanged += new System.EventHandler(this.checkBox_mesajgosterme_CheckedChanged);
            // 
            // checkBox_smsuyari
            // 
            this.checkBox_smsuyari.AutoSize = true;
            this.checkBox_smsuyari.Location = new System.Drawing.Point(15, 106);
            this.checkBox_smsuyari.Name = "checkBox_smsuyari";
            this.checkBox_smsuyari.Size = new System.Drawing.Size(162, 17);
            this.checkBox_smsuyari.TabIndex = 3;
            this.checkBox_smsuyari.Text = "SMS Uyarı Mesajı Göster";
            this.checkBox_smsuyari.UseVisualStyleBackColor = true;
            this.checkBox_smsuyari.CheckedChanged += new System.EventHandler(this.checkBox_smsuyari_CheckedChanged);
            // 
            // checkBox_urunekle
            // 
            this.checkBox_urunekle.AutoSize = true;
            this.checkBox_urunekle.Location = new System.Drawing.Point(15, 133);
            this.checkBox_urunekle.Name = "checkBox_urunekle";
            this.checkBox_urunekle.Size = new System.Drawing.Size(138, 17);
            this.checkBox_urunekle.TabIndex = 4;
            this.checkBox_urunekle.Text = "Eski Stil Ürün Ekle";
            this.checkBox_urunekle.UseVisualStyleBackColor = true;
            this.checkBox_urunekle.CheckedChanged += new System.EventHandler(this.checkBox_urunekle_CheckedChanged);
            // 
            // checkBox_ilcesemtgoster
            // 
            this.checkBox_ilcesemtgoster.AutoSize = true;
            this.checkBox_ilcesemtgoster.Location = new System.Drawing.Point(15, 160);
            this.checkBox_ilcesemtgoster.Name = "checkBox_ilcesemtgoster";
            this.checkBox_ilcesemtgoster.Size = new System.Drawing.Size(180, 17);
            this.checkBox_ilcesemtgoster.TabIndex = 5;
            this.checkBox_ilcesemtgoster.Text = "Adreste İlçe / Semt Göster";
            this.checkBox_ilcesemtgoster.UseVisualStyleBackColor = true;
            this.checkBox_ilcesemtgoster.CheckedChanged += new System.EventHandler(this.checkBox_ilcesemtgoster_CheckedChanged);
            // 
            // checkBox_teslimkuryekontrol
            // 
            this.checkBox_teslimkuryekontrol.AutoSize = true;
            this.checkBox_teslimkuryekontrol.Location = new System.Drawing.Point(15, 187);
            this.checkBox_teslimkuryekontrol.Name = "checkBox_teslimkuryekontrol";
            this.checkBox_teslimkuryekontrol.Size = new System.Drawing.Size(162, 17);
            this.checkBox_teslimkuryekontrol.TabIndex = 6;
            this.checkBox_teslimkuryekontrol.Text = "Teslimde Kurye Kontrolü";
            this.checkBox_teslimkuryekontrol.UseVisualStyleBackColor = true;
            this.checkBox_teslimkuryekontrol.CheckedChanged += new System.EventHandler(this.checkBox_teslimkuryekontrol_CheckedChanged);
            // 
            // checkBox_reklamkaldir
            // 
            this.checkBox_reklamkaldir.AutoSize = true;
            this.checkBox_reklamkaldir.Location = new System.Drawing.Point(15, 214);
            this.checkBox_reklamkaldir.Name = "checkBox_reklamkaldir";
            this.checkBox_reklamkaldir.Size = new System.Drawing.Size(108, 17);
            this.checkBox_reklamkaldir.TabIndex = 7;
            this.checkBox_reklamkaldir.Text = "Reklamı Kaldır";
            this.checkBox_reklamkaldir.UseVisualStyleBackColor = true;
            this.checkBox_reklamkaldir.CheckedChanged += new System.EventHandler(this.checkBox_reklamkaldir_CheckedChanged);
            // 
            // checkBox_otomatikonay
            // 
            this.checkBox_otomatikonay.AutoSize = true;
            this.checkBox_otomatikonay.Location = new System.Drawing.Point(15, 241);
            this.checkBox_otomatikonay.Name = "checkBox_otomatikonay";
            this.checkBox_otomatikonay.Size = new System.Drawing.Size(186, 17);
            this.checkBox_otomatikonay.TabIndex = 8;
            this.checkBox_otomatikonay.Text = "Siparişleri Otomatik Onayla";
            this.checkBox_otomatikonay.UseVisualStyleBackColor = true;
            this.checkBox_otomatikonay.CheckedChanged += new System.EventHandler(this.checkBox_otomatikonay_CheckedChanged);
            // 
            // checkBox_MasaKonumlandırma
            // 
            this.checkBox_MasaKonumlandırma.AutoSize = true;
            this.checkBox_MasaKonumlandırma.Location = new System.Drawing.Point(15, 268);
            this.checkBox_MasaKonumlandırma.Name = "checkBox_MasaKonumlandırma";
            this.checkBox_MasaKonumlandırma.Size = new System.Drawing.Size(132, 17);
            this.checkBox_MasaKonumlandırma.TabIndex = 9;
            this.checkBox_MasaKonumlandırma.Text = "Masa Konumlandırma";
            this.checkBox_MasaKonumlandırma.UseVisualStyleBackColor = true;
            this.checkBox_MasaKonumlandırma.CheckedChanged += new System.EventHandler(this.checkBox_MasaKonumlandırma_CheckedChanged);
            // 
            // checkBox_siparisodemekontrol
            // 
            this.checkBox_siparisodemekontrol.AutoSize = true;
            this.checkBox_siparisodemekontrol.Location = new System.Drawing.Point(15, 295);
            this.checkBox_siparisodemekontrol.Name = "checkBox_siparisodemekontrol";
            this.checkBox_siparisodemekontrol.Size = new System.Drawing.Size(156, 17);
            this.checkBox_siparisodemekontrol.TabIndex = 10;
            this.checkBox_siparisodemekontrol.Text = "Sipariş Ödeme Kontrolü";
            this.checkBox_siparisodemekontrol.UseVisualStyleBackColor = true;
            this.checkBox_siparisodemekontrol.CheckedChanged += new System.EventHandler(this.checkBox_siparisodemekontrol_CheckedChanged);
            // 
            // groupBox_cagriekrani
            // 
            this.groupBox_cagriekrani.Controls.Add(this.checkBox_cagriekrani_gostergizle);
            this.groupBox_cagriekrani.Controls.Add(this.label_cagriekrani_suresi);
            this.groupBox_cagriekrani.Controls.Add(this.textBox_cagriekrani_suresi);
            this.groupBox_cagriekrani.Location = new System.Drawing.Point(6, 342);
            this.groupBox_cagriekrani.Name = "groupBox_cagriekrani";
            this.groupBox_cagriekrani.Size = new System.Drawing.Size(470, 100);
            this.groupBox_cagriekrani.TabIndex = 1;
            this.groupBox_cagriekrani.TabStop = false;
            this.groupBox_cagriekrani.Text = "Çağrı Ekranı";
            // 
            // checkBox_cagriekrani_gostergizle
            // 
            this.checkBox_cagriekrani_gostergizle.AutoSize = true;
            this.checkBox_cagriekrani_gostergizle.Location = new System.Drawing.Point(15, 25);
            this.checkBox_cagriekrani_gostergizle.Name = "checkBox_cagriekrani_gostergizle";
            this.checkBox_cagriekrani_gostergizle.Size = new System.Drawing.Size(150, 17);
            this.checkBox_cagriekrani_gostergizle.TabIndex = 0;
            this.checkBox_cagriekrani_gostergizle.Text = "Çağrı Ekranını Göster";
            this.checkBox_cagriekrani_gostergizle.UseVisualStyleBackColor = true;
            this.checkBox_cagriekrani_gostergizle.CheckedChanged += new System.EventHandler(this.checkBox_cagriekrani_gostergizle_CheckedChanged);
            // 
            // label_cagriekrani_suresi
            // 
            this.label_cagriekrani_suresi.AutoSize = true;
            this.label_cagriekrani_suresi.Location = new System.Drawing.Point(15, 58);
            this.label_cagriekrani_suresi.Name = "label_cagriekrani_suresi";
            this.label_cagriekrani_suresi.Size = new System.Drawing.Size(148, 13);
            this.label_cagriekrani_suresi.TabIndex = 1;
            this.label_cagriekrani_suresi.Text = "Çağrı Ekranı Süresi (sn)";
            // 
            // textBox_cagriekrani_suresi
            // 
            this.textBox_cagriekrani_suresi.Location = new System.Drawing.Point(200, 55);
            this.textBox_cagriekrani_suresi.Name = "textBox_cagriekrani_suresi";
            this.textBox_cagriekrani_suresi.Size = new System.Drawing.Size(80, 20);
            this.textBox_cagriekrani_suresi.TabIndex = 2;
            // 
            // groupBox_yazdirma
            // 
            this.groupBox_yazdirma.Controls.Add(this.checkBox_adisyonkategoriyegoreyazdir);
            this.groupBox_yazdirma.Controls.Add(this.checkBox_adisyonfiyatyazdir);
            this.groupBox_yazdirma.Controls.Add(this.checkBox_selfservistekyazici);
            this.groupBox_yazdirma.Controls.Add(this.checkBox_iptalyazdir);
            this.groupBox_yazdirma.Controls.Add(this.checkBox_yazicidacarigoster);
            this.groupBox_yazdirma.Controls.Add(this.checkBox_YazdırKendiÜrünleri);
            this.groupBox_yazdirma.Controls.Add(this.checkBox_YazdırÜrünAçıklama);
            this.groupBox_yazdirma.Location = new System.Drawing.Point(482, 6);
            this.groupBox_yazdirma.Name = "groupBox_yazdirma";
            this.groupBox_yazdirma.Size = new System.Drawing.Size(486, 230);
            this.groupBox_yazdirma.TabIndex = 2;
            this.groupBox_yazdirma.TabStop = false;
            this.groupBox_yazdirma.Text = "Yazdırma";
            // 
            // checkBox_adisyonkategoriyegoreyazdir
            // 
            this.checkBox_adisyonkategoriyegoreyazdir.AutoSize = true;
            this.checkBox_adisyonkategoriyegoreyazdir.Location = new System.Drawing.Point(15, 25);
            this.checkBox_adisyonkategoriyegoreyazdir.Name = "checkBox_adisyonkategoriyegoreyazdir";
            this.checkBox_adisyonkategoriyegoreyazdir.Size = new System.Drawing.Size(210, 17);
            this.checkBox_adisyonkategoriyegoreyazdir.TabIndex = 0;
            this.checkBox_adisyonkategoriyegoreyazdir.Text = "Adisyonu Kategoriye Göre Yazdır";
            this.checkBox_adisyonkategoriyegoreyazdir.UseVisualStyleBackColor = true;
            this.checkBox_adisyonkategoriyegoreyazdir.CheckedChanged += new System.EventHandler(this.checkBox_adisyonkategoriyegoreyazdir_CheckedChanged);
            // 
            // checkBox_adisyonfiyatyazdir
            // 
            this.checkBox_adisyonfiyatyazdir.AutoSize = true;
            this.checkBox_adisyonfiyatyazdir.Location = new System.Drawing.Point(15, 52);
            this.checkBox_adisyonfiyatyazdir.Name = "checkBox_adisyonfiyatyazdir";
            this.checkBox_adisyonfiyatyazdir.Size = new System.Drawing.Size(156, 17);
            this.checkBox_adisyonfiyatyazdir.TabIndex = 1;
            this.checkBox_adisyonfiyatyazdir.Text = "Adisyonda Fiyat Yazdır";
            this.checkBox_adisyonfiyatyazdir.UseVisualStyleBackColor = true;
            this.checkBox_adisyonfiyatyazdir.CheckedChanged += new System.EventHandler(this.checkBox_adisyonfiyatyazdir_CheckedChanged);
            // 
            // checkBox_selfservistekyazici
            // 
            this.checkBox_selfservistekyazici.AutoSize = true;
            this.checkBox_selfservistekyazici.Location = new System.Drawing.Point(15, 79);
            this.checkBox_selfservistekyazici.Name = "checkBox_selfservistekyazici";
            this.checkBox_selfservistekyazici.Size = new System.Drawing.Size(168, 17);
            this.checkBox_selfservistekyazici.TabIndex = 2;
            this.checkBox_selfservistekyazici.Text = "Self Serviste Tek Yazıcı";
            this.checkBox_selfservistekyazici.UseVisualStyleBackColor = true;
            this.checkBox_selfservistekyazici.CheckedChanged += new System.EventHandler(this.checkBox_selfservistekyazici_CheckedChanged);
            // 
            // checkBox_iptalyazdir
            // 
            this.checkBox_iptalyazdir.AutoSize = true;
            this.checkBox_iptalyazdir.Location = new System.Drawing.Point(15, 106);
            this.checkBox_iptalyazdir.Name = "checkBox_iptalyazdir";
            this.checkBox_iptalyazdir.Size = new System.Drawing.Size(120, 17);
            this.checkBox_iptalyazdir.TabIndex = 3;
            this.checkBox_iptalyazdir.Text = "İptalleri Yazdır";
            this.checkBox_iptalyazdir.UseVisualStyleBackColor = true;
            this.checkBox_iptalyazdir.CheckedChanged += new System.EventHandler(this.checkBox_iptalyazdir_CheckedChanged);
            // 
            // checkBox_yazicidacarigoster
            // 
            this.checkBox_yazicidacarigoster.AutoSize = true;
            this.checkBox_yazicidacarigoster.Location = new System.Drawing.Point(15, 133);
            this.checkBox_yazicidacarigoster.Name = "checkBox_yazicidacarigoster";
            this.checkBox_yazicidacarigoster.Size = new System.Drawing.Size(144, 17);
            this.checkBox_yazicidacarigoster.TabIndex = 4;
            this.checkBox_yazicidacarigoster.Text = "Yazıcıda Cari Göster";
            this.checkBox_yazicidacarigoster.UseVisualStyleBackColor = true;
            this.checkBox_yazicidacarigoster.CheckedChanged += new System.EventHandler(this.checkBox_yazicidacarigoster_CheckedChanged);
            // 
            // checkBox_YazdırKendiÜrünleri
            // 
            this.checkBox_YazdırKendiÜrünleri.AutoSize = true;
            this.checkBox_YazdırKendiÜrünleri.Location = new System.Drawing.Point(15, 160);
            this.checkBox_YazdırKendiÜrünleri.Name = "checkBox_YazdırKendiÜrünleri";
            this.checkBox_YazdırKendiÜrünleri.Size = new System.Drawing.Size(222, 17);
            this.checkBox_YazdırKendiÜrünleri.TabIndex = 5;
            this.checkBox_YazdırKendiÜrünleri.Text = "Yazıcı Kendi Ürünlerini Yazdırsın";
            this.checkBox_YazdırKendiÜrünleri.UseVisualStyleBackColor = true;
            this.checkBox_YazdırKendiÜrünleri.CheckedChanged += new System.EventHandler(this.checkBox_YazdırKendiÜrünleri_CheckedChanged);
            // 
            // checkBox_YazdırÜrünAçıklama
            // 
            this.checkBox_YazdırÜrünAçıklama.AutoSize = true;
            this.checkBox_YazdırÜrünAçıklama.Location = new System.Drawing.Point(15, 187);
            this.checkBox_YazdırÜrünAçıklama.Name = "checkBox_YazdırÜrünAçıklama";
            this.checkBox_YazdırÜrünAçıklama.Size = new System.Drawing.Size(168, 17);
            this.checkBox_YazdırÜrünAçıklama.TabIndex = 6;
            this.checkBox_YazdırÜrünAçıklama.Text = "Ürün Açıklamasını Yazdır";
            this.checkBox_YazdırÜrünAçıklama.UseVisualStyleBackColor = true;
            this.checkBox_YazdırÜrünAçıklama.CheckedChanged += new System.EventHandler(this.checkBox_YazdırÜrünAçıklama_CheckedChanged);
            // 
            // groupBox_indirimoranlari
            // 
            this.groupBox_indirimoranlari.Controls.Add(this.label_telefonsiparisindirimorani);
            this.groupBox_indirimoranlari.Controls.Add(this.textBox_telefonsiparisindirimorani);
            this.groupBox_indirimoranlari.Controls.Add(this.label_hizlisiparisindirimorani);
            this.groupBox_indirimoranlari.Controls.Add(this.textBox_hizlisiparisindirimorani);
            this.groupBox_indirimoranlari.Controls.Add(this.label_masasiparisindirimorani);
            this.groupBox_indirimoranlari.Controls.Add(this.textBox_masasiparisindirimorani);
            this.groupBox_indirimoranlari.Location = new System.Drawing.Point(482, 242);
            this.groupBox_indirimoranlari.Name = "groupBox_indirimoranlari";
            this.groupBox_indirimoranlari.Size = new System.Drawing.Size(486, 125);
            this.groupBox_indirimoranlari.TabIndex = 3;
            this.groupBox_indirimoranlari.TabStop = false;
            this.groupBox_indirimoranlari.Text = "İndirim Oranları (%)";
            // 
            // label_telefonsiparisindirimorani
            // 
            this.label_telefonsiparisindirimorani.AutoSize = true;
            this.label_telefonsiparisindirimorani.Location = new System.Drawing.Point(15, 28);
            this.label_telefonsiparisindirimorani.Name = "label_telefonsiparisindirimorani";
            this.label_telefonsiparisindirimorani.Size = new System.Drawing.Size(184, 13);
            this.label_telefonsiparisindirimorani.TabIndex = 0;
            this.label_telefonsiparisindirimorani.Text = "Telefon Siparişi İndirim Oranı";
            // 
            // textBox_telefonsiparisindirimorani
            // 
            this.textBox_telefonsiparisindirimorani.Location = new System.Drawing.Point(220, 25);
            this.textBox_telefonsiparisindirimorani.Name = "textBox_telefonsiparisindirimorani";
            this.textBox_telefonsiparisindirimorani.Size = new System.Drawing.Size(80, 20);
            this.textBox_telefonsiparisindirimorani.TabIndex = 1;
            this.textBox_telefonsiparisindirimorani.Text = "0";
            this.textBox_telefonsiparisindirimorani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_telefonsiparisindirimorani_KeyPress);
            // 
            // label_hizlisiparisindirimorani
            // 
            this.label_hizlisiparisindirimorani.AutoSize = true;
            this.label_hizlisiparisindirimorani.Location = new System.Drawing.Point(15, 59);
            this.label_hizlisiparisindirimorani.Name = "label_hizlisiparisindirimorani";
            this.label_hizlisiparisindirimorani.Size = new System.Drawing.Size(154, 13);
            this.label_hizlisiparisindirimorani.TabIndex = 2;
            this.label_hizlisiparisindirimorani.Text = "Hızlı Satış İndirim Oranı";
            // 
            // textBox_hizlisiparisindirimorani
            // 
            this.textBox_hizlisiparisindirimorani.Location = new System.Drawing.Point(220, 56);
            this.textBox_hizlisiparisindirimorani.Name = "textBox_hizlisiparisindirimorani";
            this.textBox_hizlisiparisindirimorani.Size = new System.Drawing.Size(80, 20);
            this.textBox_hizlisiparisindirimorani.TabIndex = 3;
            this.textBox_hizlisiparisindirimorani.Text = "0";
            this.textBox_hizlisiparisindirimorani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_hizlisiparisindirimorani_KeyPress);
            // 
            // label_masasiparisindirimorani
            // 
            this.label_masasiparisindirimorani.AutoSize = true;
            this.label_masasiparisindirimorani.Location = new System.Drawing.Point(15, 90);
            this.label_masasiparisindirimorani.Name = "label_masasiparisindirimorani";
            this.label_masasiparisindirimorani.Size = new System.Drawing.Size(166, 13);
            this.label_masasiparisindirimorani.TabIndex = 4;
            this.label_masasiparisindirimorani.Text = "Masa Siparişi İndirim Oranı";
            // 
            // textBox_masasiparisindirimorani
            // 
            this.textBox_masasiparisindirimorani.Location = new System.Drawing.Point(220, 87);
            this.textBox_masasiparisindirimorani.Name = "textBox_masasiparisindirimorani";
            this.textBox_masasiparisindirimorani.Size = new System.Drawing.Size(80, 20);
            this.textBox_masasiparisindirimorani.TabIndex = 5;
            this.textBox_masasiparisindirimorani.Text = "0";
            this.textBox_masasiparisindirimorani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_masasiparisindirimorani_KeyPress);
            // 
            // tabPage_program
            // 
            this.tabPage_program.Controls.Add(this.groupBox_programtur);
            this.tabPage_program.Controls.Add(this.groupBox_baslangicayarlari);
            this.tabPage_program.Controls.Add(this.groupBox_bildirimayarlari);
            this.tabPage_program.Controls.Add(this.label_uyesipariskapat);
            this.tabPage_program.Controls.Add(this.textBox_uyesipariskapat);
            this.tabPage_program.Controls.Add(this.label_uyesipariskapataciklama);
            this.tabPage_program.Controls.Add(this.label_masasipariskapat);
            this.tabPage_program.Controls.Add(this.textBox_masasipariskapat);
            this.tabPage_program.Controls.Add(this.label_sipariszamanasimi);
            this.tabPage_program.Controls.Add(this.textBox_sipariszamanasimi);
            this.tabPage_program.Controls.Add(this.label_masasiparisyazdirsure);
            this.tabPage_program.Controls.Add(this.textBox_masasiparisyazdirsure);
            this.tabPage_program.Controls.Add(this.label_boyutkategori);
            this.tabPage_program.Controls.Add(this.trackBar_boyutkategori);
            this.tabPage_program.Controls.Add(this.label_boyuturun);
            this.tabPage_program.Controls.Add(this.trackBar_boyuturun);
            this.tabPage_program.Location = new System.Drawing.Point(4, 22);
            this.tabPage_program.Name = "tabPage_program";
            this.tabPage_program.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_program.Size = new System.Drawing.Size(980, 522);
            this.tabPage_program.TabIndex = 2;
            this.tabPage_program.Text = "Program";
            this.tabPage_program.UseVisualStyleBackColor = true;
            // 
            // groupBox_programtur
            // 
            this.groupBox_programtur.Controls.Add(this.radioButton_yemek);
            this.groupBox_programtur.Controls.Add(this.radioButton_sutup);
            this.groupBox_programtur.Controls.Add(this.radioButton_hizmet);
            this.groupBox_programtur.Controls.Add(this.checkBox_distiribitor);
            this.groupBox_programtur.Location = new System.Drawing.Point(6, 6);
            this.groupBox_programtur.Name = "groupBox_programtur";
            this.groupBox_programtur.Size = new System.Drawing.Size(300, 140);
            this.groupBox_programtur.TabIndex = 0;
            this.groupBox_programtur.TabStop = false;
            this.groupBox_programtur.Text = "Program Türü";
            // 
            // radioButton_yemek
            // 
            this.radioButton_yemek.AutoSize = true;
            this.radioButton_yemek.Location = new System.Drawing.Point(15, 25);
            this.radioButton_yemek.Name = "radioButton_yemek";
            this.radioButton_yemek.Size = new System.Drawing.Size(54, 17);
            this.radioButton_yemek.TabIndex = 0;
            this.radioButton_yemek.Text = "Yemek";
            this.radioButton_yemek.UseVisualStyleBackColor = true;
            this.radioButton_yemek.CheckedChanged += new System.EventHandler(this.radioButton_yemek_CheckedChanged);
            // 
            // radioButton_sutup
            // 
            this.radioButton_sutup.AutoSize = true;
            this.radioButton_sutup.Location = new System.Drawing.Point(15, 52);
            this.radioButton_sutup.Name = "radioButton_sutup";
            this.radioButton_sutup.Size = new System.Drawing.Size(72, 17);
            this.radioButton_sutup.TabIndex = 1;
            this.radioButton_sutup.Text = "Su / Tüp";
            this.radioButton_sutup.UseVisualStyleBackColor = true;
            this.radioButton_sutup.CheckedChanged += new System.EventHandler(this.radioButton_sutup_CheckedChanged);
            // 
            // radioButton_hizmet
            // 
            this.radioButton_hizmet.AutoSize = true;
            this.radioButton_hizmet.Location = new System.Drawing.Point(15, 79);
            this.radioButton_hizmet.Name = "radioButton_hizmet";
            this.radioButton_hizmet.Size = new System.Drawing.Size(60, 17);
            this.radioButton_hizmet.TabIndex = 2;
            this.radioButton_hizmet.Text = "Hizmet";
            this.radioButton_hizmet.UseVisualStyleBackColor = true;
            this.radioButton_hizmet.CheckedChanged += new System.EventHandler(this.radioButton_hizmet_CheckedChanged);
            // 
            // checkBox_distiribitor
            // 
            this.checkBox_distiribitor.AutoSize = true;
            this.checkBox_distiribitor.Location = new System.Drawing.Point(15, 110);
            this.checkBox_distiribitor.Name = "checkBox_distiribitor";
            this.checkBox_distiribitor.Size = new System.Drawing.Size(90, 17);
            this.checkBox_distiribitor.TabIndex = 3;
            this.checkBox_distiribitor.Text = "Distribütör";
            this.checkBox_distiribitor.UseVisualStyleBackColor = true;
            this.checkBox_distiribitor.CheckedChanged += new System.EventHandler(this.checkBox_distiribitor_CheckedChanged);
            // 
            // groupBox_baslangicayarlari
            // 
            this.groupBox_baslangicayarlari.Controls.Add(this.checkBox_otogiris);
            this.groupBox_baslangicayarlari.Controls.Add(this.checkBox_otobaslangic);
            this.groupBox_baslangicayarlari.Controls.Add(this.checkBox_gorunmez);
            this.groupBox_baslangicayarlari.Location = new System.Drawing.Point(6, 152);
            this.groupBox_baslangicayarlari.Name = "groupBox_baslangicayarlari";
            this.groupBox_baslangicayarlari.Size = new System.Drawing.Size(300, 110);
            this.groupBox_baslangicayarlari.TabIndex = 1;
            this.groupBox_baslangicayarlari.TabStop = false;
            this.groupBox_baslangicayarlari.Text = "Başlangıç Ayarları";
            // 
            // checkBox_otogiris
            // 
            this.checkBox_otogiris.AutoSize = true;
            this.checkBox_otogiris.Location = new System.Drawing.Point(15, 25);
            this.checkBox_otogiris.Name = "checkBox_otogiris";
            this.checkBox_otogiris.Size = new System.Drawing.Size(108, 17);
            this.checkBox_otogiris.TabIndex = 0;
            this.checkBox_otogiris.Text = "Otomatik Giriş";
            this.checkBox_otogiris.UseVisualStyleBackColor = true;
            this.checkBox_otogiris.CheckedChanged += new System.EventHandler(this.checkBox_otogiris_CheckedChanged);
            // 
            // checkBox_otobaslangic
            // 
            this.checkBox_otobaslangic.AutoSize = true;
            this.checkBox_otobaslangic.Location = new System.Drawing.Point(15, 52);
            this.checkBox_otobaslangic.Name = "checkBox_otobaslangic";
            this.checkBox_otobaslangic.Size = new System.Drawing.Size(180, 17);
            this.checkBox_otobaslangic.TabIndex = 1;
            this.checkBox_otobaslangic.Text = "Bilgisayar Açılınca Başlat";
            this.checkBox_otobaslangic.UseVisualStyleBackColor = true;
            this.checkBox_otobaslangic.CheckedChanged += new System.EventHandler(this.checkBox_otobaslangic_CheckedChanged);
            // 
            // checkBox_gorunmez
            // 
            this.checkBox_gorunmez.AutoSize = true;
            this.checkBox_gorunmez.Location = new System.Drawing.Point(15, 79);
            this.checkBox_gorunmez.Name = "checkBox_gorunmez";
            this.checkBox_gorunmez.Size = new System.Drawing.Size(72, 17);
            this.checkBox_gorunmez.TabIndex = 2;
            this.checkBox_gorunmez.Text = "Görünmez";
            this.checkBox_gorunmez.UseVisualStyleBackColor = true;
            this.checkBox_gorunmez.CheckedChanged += new System.EventHandler(this.checkBox_gorunmez_CheckedChanged);
            // 
            // groupBox_bildirimayarlari
            // 
            this.groupBox_bildirimayarlari.Controls.Add(this.label_ysbildirim);
            this.groupBox_bildirimayarlari.Controls.Add(this.comboBox_ysbildirim);
            this.groupBox_bildirimayarlari.Controls.Add(this.button_ysbildirim);
            this.groupBox_bildirimayarlari.Controls.Add(this.label_1001bildirim);
            this.groupBox_bildirimayarlari.Controls.Add(this.comboBox_1001bildirim);
            this.groupBox_bildirimayarlari.Controls.Add(this.button_1001bildirim);
            this.groupBox_bildirimayarlari.Controls.Add(this.label_gybildirim);
            this.groupBox_bildirimayarlari.Controls.Add(this.comboBox_gybildirim);
            this.groupBox_bildirimayarlari.Controls.Add(this.button_gybildirim);
            this.groupBox_bildirimayarlari.Controls.Add(this.label_tybildirim);
            this.groupBox_bildirimayarlari.Controls.Add(this.comboBox_tybildirim);
            this.groupBox_bildirimayarlari.Controls.Add(this.button_tybildirim);
            this.groupBox_bildirimayarlari.Location = new System.Drawing.Point(312, 6);
            this.groupBox_bildirimayarlari.Name = "groupBox_bildirimayarlari";
            this.groupBox_bildirimayarlari.Size = new System.Drawing.Size(460, 160);
            this.groupBox_bildirimayarlari.TabIndex = 2;
            this.groupBox_bildirimayarlari.TabStop = false;
            this.groupBox_bildirimayarlari.Text = "Bildirim Sesleri";
            // 
            // label_ysbildirim
            // 
            this.label_ysbildirim.AutoSize = true;
            this.label_ysbildirim.Location = new System.Drawing.Point(15, 28);
            this.label_ysbildirim.Name = "label_ysbildirim";
            this.label_ysbildirim.Size = new System.Drawing.Size(76, 13);
            this.label_ysbildirim.TabIndex = 0;
            this.label_ysbildirim.Text = "Yemek Sepeti";
            // 
            // comboBox_ysbildirim
            // 
            this.comboBox_ysbildirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ysbildirim.FormattingEnabled = true;
            this.comboBox_ysbildirim.Location = new System.Drawing.Point(150, 25);
            this.comboBox_ysbildirim.Name = "comboBox_ysbildirim";
            this.comboBox_ysbildirim.Size = new System.Drawing.Size(170, 21);
            this.comboBox_ysbildirim.TabIndex = 1;
            // 
            // button_ysbildirim
            // 
            this.button_ysbildirim.Location = new System.Drawing.Point(330, 24);
            this.button_ysbildirim.Name = "button_ysbildirim";
            this.button_ysbildirim.Size = new System.Drawing.Size(110, 23);
            this.button_ysbildirim.TabIndex = 2;
            this.button_ysbildirim.Text = "Dinle";
            this.button_ysbildirim.UseVisualStyleBackColor = true;
            this.button_ysbildirim.Click += new System.EventHandler(this.button_ysbildirim_Click);
            // 
            // label_1001bildirim
            // 
            this.label_1001bildirim.AutoSize = true;
            this.label_1001bildirim.Location = new System.Drawing.Point(15, 60);
            this.label_1001bildirim.Name = "label_1001bildirim";
            this.label_1001bildirim.Size = new System.Drawing.Size(76, 13);
            this.label_1001bildirim.TabIndex = 3;
            this.label_1001bildirim.Text = "1001 Sipariş";
            // 
            // comboBox_1001bildirim
            // 
            this.comboBox_1001bildirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_1001bildirim.FormattingEnabled = true;
            this.comboBox_1001bildirim.Location = new System.Drawing.Point(150, 57);
            this.comboBox_1001bildirim.Name = "comboBox_1001bildirim";
            this.comboBox_1001bildirim.Size = new System.Drawing.Size(170, 21);
            this.comboBox_1001bildirim.TabIndex = 4;
            // 
            // button_1001bildirim
            // 
            this.button_1001bildirim.Location = new System.Drawing.Point(330, 56);
            this.button_1001bildirim.Name = "button_1001bildirim";
            this.button_1001bildirim.Size = new System.Drawing.Size(110, 23);
            this.button_1001bildirim.TabIndex = 5;
            this.button_1001bildirim.Text = "Dinle";
            this.button_1001bildirim.UseVisualStyleBackColor = true;
            this.button_1001bildirim.Click += new System.EventHandler(this.button_1001bildirim_Click);
            // 
            // label_gybildirim
            // 
            this.label_gybildirim.AutoSize = true;
            this.label_gybildirim.Location = new System.Drawing.Point(15, 92);
            this.label_gybildirim.Name = "label_gybildirim";
            this.label_gybildirim.Size = new System.Drawing.Size(70, 13);
            this.label_gybildirim.TabIndex = 6;
            this.label_gybildirim.Text = "Getir Yemek";
            // 
            // comboBox_gybildirim
            // 
            this.comboBox_gybildirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_gybildirim.FormattingEnabled = true;
            this.comboBox_gybildirim.Location = new System.Drawing.Point(150, 89);
            this.comboBox_gybildirim.Name = "comboBox_gybildirim";
            this.comboBox_gybildirim.Size = new System.Drawing.Size(170, 21);
            this.comboBox_gybildirim.TabIndex = 7;
            // 
            // button_gybildirim
            // 
            this.button_gybildirim.Location = new System.Drawing.Point(330, 88);
            this.button_gybildirim.Name = "button_gybildirim";
            this.button_gybildirim.Size = new System.Drawing.Size(110, 23);
            this.button_gybildirim.TabIndex = 8;
            this.button_gybildirim.Text = "Dinle";
            this.button_gybildirim.UseVisualStyleBackColor = true;
            this.button_gybildirim.Click += new System.EventHandler(this.button_gybildirim_Click);
            // 
            // label_tybildirim
            // 
            this.label_tybildirim.AutoSize = true;
            this.label_tybildirim.Location = new System.Drawing.Point(15, 124);
            this.label_tybildirim.Name = "label_tybildirim";
            this.label_tybildirim.Size = new System.Drawing.Size(88, 13);
            this.label_tybildirim.TabIndex = 9;
            this.label_tybildirim.Text = "Trendyol Yemek";
            // 
            // comboBox_tybildirim
            // 
            this.comboBox_tybildirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tybildirim.FormattingEnabled = true;
            this.comboBox_tybildirim.Location = new System.Drawing.Point(150, 121);
            this.comboBox_tybildirim.Name = "comboBox_tybildirim";
            this.comboBox_tybildirim.Size = new System.Drawing.Size(170, 21);
            this.comboBox_tybildirim.TabIndex = 10;
            // 
            // button_tybildirim
            // 
            this.button_tybildirim.Location = new System.Drawing.Point(330, 120);
            this.button_tybildirim.Name = "button_tybildirim";
            this.button_tybildirim.Size = new System.Drawing.Size(110, 23);
            this.button_tybildirim.TabIndex = 11;
            this.button_tybildirim.Text = "Dinle";
            this.button_tybildirim.UseVisualStyleBackColor = true;
            this.button_tybildirim.Click += new System.EventHandler(this.button_tybildirim_Click);
            // 
            // label_uyesipariskapat
            // 
            this.label_uyesipariskapat.AutoSize = true;
            this.label_uyesipariskapat.Location = new System.Drawing.Point(15, 278);
            this.label_uyesipariskapat.Name = "label_uyesipariskapat";
            this.label_uyesipariskapat.Size = new System.Drawing.Size(190, 13);
            this.label_uyesipariskapat.TabIndex = 3;
            this.label_uyesipariskapat.Text = "Üye Sipariş Ekranı Kapanma (sn)";
            // 
            // textBox_uyesipariskapat
            // 
            this.textBox_uyesipariskapat.Location = new System.Drawing.Point(215, 275);
            this.textBox_uyesipariskapat.Name = "textBox_uyesipariskapat";
            this.textBox_uyesipariskapat.Size = new System.Drawing.Size(80, 20);
            this.textBox_uyesipariskapat.TabIndex = 4;
            this.textBox_uyesipariskapat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_uyesipariskapat_KeyPress);
            // 
            // label_uyesipariskapataciklama
            // 
            this.label_uyesipariskapataciklama.AutoSize = true;
            this.label_uyesipariskapataciklama.Location = new System.Drawing.Point(305, 278);
            this.label_uyesipariskapataciklama.Name = "label_uyesipariskapataciklama";
            this.label_uyesipariskapataciklama.Size = new System.Drawing.Size(232, 13);
            this.label_uyesipariskapataciklama.TabIndex = 5;
            this.label_uyesipariskapataciklama.Text = "Sipariş ekranı bu süre sonunda kapanır";
            // 
            // label_masasipariskapat
            // 
            this.label_masasipariskapat.AutoSize = true;
            this.label_masasipariskapat.Location = new System.Drawing.Point(15, 309);
            this.label_masasipariskapat.Name = "label_masasipariskapat";
            this.label_masasipariskapat.Size = new System.Drawing.Size(196, 13);
            this.label_masasipariskapat.TabIndex = 6;
            this.label_masasipariskapat.Text = "Masa Sipariş Ekranı Kapanma (sn)";
            // 
            // textBox_masasipariskapat
            // 
            this.textBox_masasipariskapat.Location = new System.Drawing.Point(215, 306);
            this.textBox_masasipariskapat.Name = "textBox_masasipariskapat";
            this.textBox_masasipariskapat.Size = new System.Drawing.Size(80, 20);
            this.textBox_masasipariskapat.TabIndex = 7;
            // 
            // label_sipariszamanasimi
            // 
            this.label_sipariszamanasimi.AutoSize = true;
            this.label_sipariszamanasimi.Location = new System.Drawing.Point(15, 340);
            this.label_sipariszamanasimi.Name = "label_sipariszamanasimi";
            this.label_sipariszamanasimi.Size = new System.Drawing.Size(148, 13);
            this.label_sipariszamanasimi.TabIndex = 8;
            this.label_sipariszamanasimi.Text = "Sipariş Zaman Aşımı (dk)";
            // 
            // textBox_sipariszamanasimi
            // 
            this.textBox_sipariszamanasimi.Location = new System.Drawing.Point(215, 337);
            this.textBox_sipariszamanasimi.Name = "textBox_sipariszamanasimi";
            this.textBox_sipariszamanasimi.Size = new System.Drawing.Size(80, 20);
            this.textBox_sipariszamanasimi.TabIndex = 9;
            this.textBox_sipariszamanasimi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_sipariszamanasimi_KeyPress);
            // 
            // label_masasiparisyazdirsure
            // 
            this.label_masasiparisyazdirsure.AutoSize = true;
            this.label_masasiparisyazdirsure.Location = new System.Drawing.Point(15, 371);
            this.label_masasiparisyazdirsure.Name = "label_masasiparisyazdirsure";
            this.label_masasiparisyazdirsure.Size = new System.Drawing.Size(172, 13);
            this.label_masasiparisyazdirsure.TabIndex = 10;
            this.label_masasiparisyazdirsure.Text = "Masa Sipariş Yazdırma Süresi";
            // 
            // textBox_masasiparisyazdirsure
            // 
            this.textBox_masasiparisyazdirsure.Location = new System.Drawing.Point(215, 368);
            this.textBox_masasiparisyazdirsure.Name = "textBox_masasiparisyazdirsure";
            this.textBox_masasiparisyazdirsure.Size = new System.Drawing.Size(80, 20);
            this.textBox_masasiparisyazdirsure.TabIndex = 11;
            // 
            // label_boyutkategori
            // 
            this.label_boyutkategori.AutoSize = true;
            this.label_boyutkategori.Location = new System.Drawing.Point(312, 180);
            this.label_boyutkategori.Name = "label_boyutkategori";
            this.label_boyutkategori.Size = new System.Drawing.Size(130, 13);
            this.label_boyutkategori.TabIndex = 12;
            this.label_boyutkategori.Text = "Kategori Buton Boyutu";
            // 
            // trackBar_boyutkategori
            // 
            this.trackBar_boyutkategori.Location = new System.Drawing.Point(450, 175);
            this.trackBar_boyutkategori.Maximum = 8;
            this.trackBar_boyutkategori.Name = "trackBar_boyutkategori";
            this.trackBar_boyutkategori.Size = new System.Drawing.Size(320, 45);
            this.trackBar_boyutkategori.TabIndex = 13;
            this.trackBar_boyutkategori.Value = 4;
            // 
            // label_boyuturun
            // 
            this.label_boyuturun.AutoSize = true;
            this.label_boyuturun.Location = new System.Drawing.Point(312, 231);
            this.label_boyuturun.Name = "label_boyuturun";
            this.label_boyuturun.Size = new System.Drawing.Size(106, 13);
            this.label_boyuturun.TabIndex = 14;
            this.label_boyuturun.Text = "Ürün Buton Boyutu";
            // 
            // trackBar_boyuturun
            // 
            this.trackBar_boyuturun.Location = new System.Drawing.Point(450, 226);
            this.trackBar_boyuturun.Maximum = 8;
            this.trackBar_boyuturun.Name = "trackBar_boyuturun";
            this.trackBar_boyuturun.Size = new System.Drawing.Size(320, 45);
            this.trackBar_boyuturun.TabIndex = 15;
            this.trackBar_boyuturun.Value = 4;
            // 
            // tabPage_guvenlik
            // 
            this.tabPage_guvenlik.Controls.Add(this.groupBox_programguvenlik);
            this.tabPage_guvenlik.Location = new System.Drawing.Point(4, 22);
            this.tabPage_guvenlik.Name = "tabPage_guvenlik";
            this.tabPage_guvenlik.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_guvenlik.Size = new System.Drawing.Size(980, 522);
            this.tabPage_guvenlik.TabIndex = 3;
            this.tabPage_guvenlik.Text = "Güvenlik";
            this.tabPage_guvenlik.UseVisualStyleBackColor = true;
            // 
            // groupBox_programguvenlik
            // 
            this.groupBox_programguvenlik.Controls.Add(this.checkBox_sifre_sor);
            this.groupBox_programguvenlik.Controls.Add(this.checkBox_yoneticisifresi);
            this.groupBox_programguvenlik.Controls.Add(this.checkBox_yoneticiyetki);
            this.groupBox_programguvenlik.Controls.Add(this.checkBox_raporgizle);
            this.groupBox_programguvenlik.Controls.Add(this.checkBox_adisyonurunsil);
            this.groupBox_programguvenlik.Controls.Add(this.label_siparisguvenlikzaman);
            this.groupBox_programguvenlik.Controls.Add(this.textBox_siparisguvenlikzaman);
            this.groupBox_programguvenlik.Location = new System.Drawing.Point(6, 6);
            this.groupBox_programguvenlik.Name = "groupBox_programguvenlik";
            this.groupBox_programguvenlik.Size = new System.Drawing.Size(470, 215);
            this.groupBox_programguvenlik.TabIndex = 0;
            this.groupBox_programguvenlik.TabStop = false;
            this.groupBox_programguvenlik.Text = "Program Güvenlik";
            // 
            // checkBox_sifre_sor
            // 
            this.checkBox_sifre_sor.AutoSize = true;
            this.checkBox_sifre_sor.Location = new System.Drawing.Point(15, 25);
            this.checkBox_sifre_sor.Name = "checkBox_sifre_sor";
            this.checkBox_sifre_sor.Size = new System.Drawing.Size(138, 17);
            this.checkBox_sifre_sor.TabIndex = 0;
            this.checkBox_sifre_sor.Text = "Kasiyer Şifresi Sor";
            this.checkBox_sifre_sor.UseVisualStyleBackColor = true;
            this.checkBox_sifre_sor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_sifre_sor_MouseClick);
            // 
            // checkBox_yoneticisifresi
            // 
            this.checkBox_yoneticisifresi.AutoSize = true;
            this.checkBox_yoneticisifresi.Location = new System.Drawing.Point(15, 52);
            this.checkBox_yoneticisifresi.Name = "checkBox_yoneticisifresi";
            this.checkBox_yoneticisifresi.Size = new System.Drawing.Size(174, 17);
            this.checkBox_yoneticisifresi.TabIndex = 1;
            this.checkBox_yoneticisifresi.Text = "Yönetici Şifresi Kontrolü";
            this.checkBox_yoneticisifresi.UseVisualStyleBackColor = true;
            this.checkBox_yoneticisifresi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_yoneticisifresi_MouseClick);
            // 
            // checkBox_yoneticiyetki
            // 
            this.checkBox_yoneticiyetki.AutoSize = true;
            this.checkBox_yoneticiyetki.Location = new System.Drawing.Point(15, 79);
            this.checkBox_yoneticiyetki.Name = "checkBox_yoneticiyetki";
            this.checkBox_yoneticiyetki.Size = new System.Drawing.Size(120, 17);
            this.checkBox_yoneticiyetki.TabIndex = 2;
            this.checkBox_yoneticiyetki.Text = "Yönetici Yetkisi";
            this.checkBox_yoneticiyetki.UseVisualStyleBackColor = true;
            this.checkBox_yoneticiyetki.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_checkBox_yoneticiyetki_MouseClick);
            // 
            // checkBox_raporgizle
            // 
            this.checkBox_raporgizle.AutoSize = true;
            this.checkBox_raporgizle.Location = new System.Drawing.Point(15, 106);
            this.checkBox_raporgizle.Name = "checkBox_raporgizle";
            this.checkBox_raporgizle.Size = new System.Drawing.Size(144, 17);
            this.checkBox_raporgizle.TabIndex = 3;
            this.checkBox_raporgizle.Text = "Raporda Kasayı Gizle";
            this.checkBox_raporgizle.UseVisualStyleBackColor = true;
            this.checkBox_raporgizle.CheckedChanged += new System.EventHandler(this.checkBox_raporgizle_CheckedChanged);
            // 
            // checkBox_adisyonurunsil
            // 
            this.checkBox_adisyonurunsil.AutoSize = true;
            this.checkBox_adisyonurunsil.Location = new System.Drawing.Point(15, 133);
            this.checkBox_adisyonurunsil.Name = "checkBox_adisyonurunsil";
            this.checkBox_adisyonurunsil.Size = new System.Drawing.Size(150, 17);
            this.checkBox_adisyonurunsil.TabIndex = 4;
            this.checkBox_adisyonurunsil.Text = "Adisyondan Ürün Silme";
            this.checkBox_adisyonurunsil.UseVisualStyleBackColor = true;
            this.checkBox_adisyonurunsil.CheckedChanged += new System.EventHandler(this.checkBox_adisyonurunsil_CheckedChanged);
            // 
            // label_siparisguvenlikzaman
            // 
            this.label_siparisguvenlikzaman.AutoSize = true;
            this.label_siparisguvenlikzaman.Location = new System.Drawing.Point(15, 171);
            this.label_siparisguvenlikzaman.Name = "label_siparisguvenlikzaman";
            this.label_siparisguvenlikzaman.Size = new System.Drawing.Size(172, 13);
            this.label_siparisguvenlikzaman.TabIndex = 5;
            this.label_siparisguvenlikzaman.Text = "Sipariş Güvenlik Zamanı (dk)";
            // 
            // textBox_siparisguvenlikzaman
            // 
            this.textBox_siparisguvenlikzaman.Location = new System.Drawing.Point(220, 168);
            this.textBox_siparisguvenlikzaman.Name = "textBox_siparisguvenlikzaman";
            this.textBox_siparisguvenlikzaman.Size = new System.Drawing.Size(80, 20);
            this.textBox_siparisguvenlikzaman.TabIndex = 6;
            // 
            // tabPage_mesai
            // 
            this.tabPage_mesai.Controls.Add(this.groupBox1);
            this.tabPage_mesai.Controls.Add(this.groupBox_mesailiste);
            this.tabPage_mesai.Location = new System.Drawing.Point(4, 22);
            this.tabPage_mesai.Name = "tabPage_mesai";
            this.tabPage_mesai.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_mesai.Size = new System.Drawing.Size(980, 522);
            this.tabPage_mesai.TabIndex = 4;
            this.tabPage_mesai.Text = "Mesai";
            this.tabPage_mesai.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_mesaiadi);
            this.groupBox1.Controls.Add(this.textBox_mesaiadi);
            this.groupBox1.Controls.Add(this.label_mesaibas);
            this.groupBox1.Controls.Add(this.dateTimePicker_mesaibas);
            this.groupBox1.Controls.Add(this.label_mesaibit);
            this.groupBox1.Controls.Add(this.dateTimePicker_mesaibit);
            this.groupBox1.Controls.Add(this.label_mesaigecikme);
            this.groupBox1.Controls.Add(this.textBox_mesaigecikme);
            this.groupBox1.Controls.Add(this.label_mesaigecikme_dk);
            this.groupBox1.Controls.Add(this.button_mesaiyeni);
            this.groupBox1.Controls.Add(this.button_mesaiekle);
            this.groupBox1.Controls.Add(this.button_mesaisil);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mesai Tanımla";
            // 
            // label_mesaiadi
            // 
            this.label_mesaiadi.AutoSize = true;
            this.label_mesaiadi.Location = new System.Drawing.Point(15, 28);
            this.label_mesaiadi.Name = "label_mesaiadi";
            this.label_mesaiadi.Size = new System.Drawing.Size(58, 13);
            this.label_mesaiadi.TabIndex = 0;
            this.label_mesaiadi.Text = "Mesai Adı";
            // 
            // textBox_mesaiadi
            // 
            this.textBox_mesaiadi.Location = new System.Drawing.Point(120, 25);
            this.textBox_mesaiadi.Name = "textBox_mesaiadi";
            this.textBox_mesaiadi.Size = new System.Drawing.Size(165, 20);
            this.textBox_mesaiadi.TabIndex = 1;
            // 
            // label_mesaibas
            // 
            this.label_mesaibas.AutoSize = true;
            this.label_mesaibas.Location = new System.Drawing.Point(15, 59);
            this.label_mesaibas.Name = "label_mesaibas";
            this.label_mesaibas.Size = new System.Drawing.Size(58, 13);
            this.label_mesaibas.TabIndex = 2;
            this.label_mesaibas.Text = "Başlangıç";
            // 
            // dateTimePicker_mesaibas
            // 
            this.dateTimePicker_mesaibas.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_mesaibas.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_mesaibas.Location = new System.Drawing.Point(120, 56);
            this.dateTimePicker_mesaibas.Name = "dateTimePicker_mesaibas";
            this.dateTimePicker_mesaibas.ShowUpDown = true;
            this.dateTimePicker_mesaibas.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_mesaibas.TabIndex = 3;
            this.dateTimePicker_mesaibas.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // label_mesaibit
            // 
            this.label_mesaibit.AutoSize = true;
            this.label_mesaibit.Location = new System.Drawing.Point(15, 90);
            this.label_mesaibit.Name = "label_mesaibit";
            this.label_mesaibit.Size = new System.Drawing.Size(34, 13);
            this.label_mesaibit.TabIndex = 4;
            this.label_mesaibit.Text = "Bitiş";
            // 
            // dateTimePicker_mesaibit
            // 
            this.dateTimePicker_mesaibit.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_mesaibit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_mesaibit.Location = new System.Drawing.Point(120, 87);
            this.dateTimePicker_mesaibit.Name = "dateTimePicker_mesaibit";
            this.dateTimePicker_mesaibit.ShowUpDown = true;
            this.dateTimePicker_mesaibit.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_mesaibit.TabIndex = 5;
            this.dateTimePicker_mesaibit.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // label_mesaigecikme
            // 
            this.label_mesaigecikme.AutoSize = true;
            this.label_mesaigecikme.Location = new System.Drawing.Point(15, 121);
            this.label_mesaigecikme.Name = "label_mesaigecikme";
            this.label_mesaigecikme.Size = new System.Drawing.Size(46, 13);
            this.label_mesaigecikme.TabIndex = 6;
            this.label_mesaigecikme.Text = "Gecikme";
            // 
            // textBox_mesaigecikme
            // 
            this.textBox_mesaigecikme.Location = new System.Drawing.Point(120, 118);
            this.textBox_mesaigecikme.Name = "textBox_mesaigecikme";
            this.textBox_mesaigecikme.Size = new System.Drawing.Size(60, 20);
            this.textBox_mesaigecikme.TabIndex = 7;
            this.textBox_mesaigecikme.Text = "0";
            // 
            // label_mesaigecikme_dk
            // 
            this.label_mesaigecikme_dk.AutoSize = true;
            this.label_mesaigecikme_dk.Location = new System.Drawing.Point(186, 121);
            this.label_mesaigecikme_dk.Name = "label_mesaigecikme_dk";
            this.label_mesaigecikme_dk.Size = new System.Drawing.Size(16, 13);
            this.label_mesaigecikme_dk.TabIndex = 8;
            this.label_mesaigecikme_dk.Text = "dk";
            // 
            // button_mesaiyeni
            // 
            this.button_mesaiyeni.Location = new System.Drawing.Point(15, 160);
            this.button_mesaiyeni.Name = "button_mesaiyeni";
            this.button_mesaiyeni.Size = new System.Drawing.Size(85, 35);
            this.button_mesaiyeni.TabIndex = 9;
            this.button_mesaiyeni.Text = "Yeni";
            this.button_mesaiyeni.UseVisualStyleBackColor = true;
            this.button_mesaiyeni.Click += new System.EventHandler(this.button_mesaiyeni_Click);
            // 
            // button_mesaiekle
            // 
            this.button_mesaiekle.Location = new System.Drawing.Point(107, 160);
            this.button_mesaiekle.Name = "button_mesaiekle";
            this.button_mesaiekle.Size = new System.Drawing.Size(85, 35);
            this.button_mesaiekle.TabIndex = 10;
            this.button_mesaiekle.Text = "Ekle";
            this.button_mesaiekle.UseVisualStyleBackColor = true;
            this.button_mesaiekle.Click += new System.EventHandler(this.button_mesaiekle_Click);
            // 
            // button_mesaisil
            // 
            this.button_mesaisil.Location = new System.Drawing.Point(199, 160);
            this.button_mesaisil.Name = "button_mesaisil";
            this.button_mesaisil.Size = new System.Drawing.Size(85, 35);
            this.button_mesaisil.TabIndex = 11;
            this.button_mesaisil.Text = "Sil";
            this.button_mesaisil.UseVisualStyleBackColor = true;
            this.button_mesaisil.Click += new System.EventHandler(this.button_mesaisil_Click);
            // 
            // groupBox_mesailiste
            // 
            this.groupBox_mesailiste.Controls.Add(this.dataGridView_mesailistesi);
            this.groupBox_mesailiste.Location = new System.Drawing.Point(312, 6);
            this.groupBox_mesailiste.Name = "groupBox_mesailiste";
            this.groupBox_mesailiste.Size = new System.Drawing.Size(656, 510);
            this.groupBox_mesailiste.TabIndex = 1;
            this.groupBox_mesailiste.TabStop = false;
            this.groupBox_mesailiste.Text = "Mesai Listesi";
            // 
            // dataGridView_mesailistesi
            // 
            this.dataGridView_mesailistesi.AllowUserToAddRows = false;
            this.dataGridView_mesailistesi.AllowUserToDeleteRows = false;
            this.dataGridView_mesailistesi.AllowUserToResizeRows = false;
            this.dataGridView_mesailistesi.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_mesailistesi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_mesailistesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_mesailistesi.Location = new System.Drawing.Point(3, 16);
            this.dataGridView_mesailistesi.MultiSelect = false;
            this.dataGridView_mesailistesi.Name = "dataGridView_mesailistesi";
            this.dataGridView_mesailistesi.ReadOnly = true;
            this.dataGridView_mesailistesi.RowHeadersVisible = false;
            this.dataGridView_mesailistesi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_mesailistesi.Size = new System.Drawing.Size(650, 491);
            this.dataGridView_mesailistesi.TabIndex = 0;
            this.dataGridView_mesailistesi.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_mesailistesi_CellMouseDoubleClick);
            // 
            // button_kaydet
            // 
            this.button_kaydet.Location = new System.Drawing.Point(844, 560);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(150, 36);
            this.button_kaydet.TabIndex = 1;
            this.button_kaydet.Text = "Kaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // openFileDialog_firmalogo
            // 
            this.openFileDialog_firmalogo.Filter = "Resim Dosyaları|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            this.openFileDialog_firmalogo.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_firmalogo_FileOk);
            // 
            // Form_FirmaAyarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 605);
            this.Controls.Add(this.tabControl_firmaayarlar);
            this.Controls.Add(this.button_kaydet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_FirmaAyarlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firma Ayarlar";
            this.Load += new System.EventHandler(this.Form_FirmaAyarlar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_FirmaAyarlar_KeyDown);
            this.tabControl_firmaayarlar.ResumeLayout(false);
            this.tabPage_bilgiler.ResumeLayout(false);
            this.tabPage_bilgiler.PerformLayout();
            this.groupBox_firmabilgileri.ResumeLayout(false);
            this.groupBox_firmabilgileri.PerformLayout();
            this.groupBox_adres.ResumeLayout(false);
            this.groupBox_adres.PerformLayout();
            this.groupBox_firmalogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_firmalogo)).EndInit();
            this.groupBox_odemetipi.ResumeLayout(false);
            this.groupBox_calismasaatleri.ResumeLayout(false);
            this.groupBox_calismasaatleri.PerformLayout();
            this.tabPage_ayarlar.ResumeLayout(false);
            this.groupBox_ozel.ResumeLayout(false);
            this.groupBox_ozel.PerformLayout();
            this.groupBox_cagriekrani.ResumeLayout(false);
            this.groupBox_cagriekrani.PerformLayout();
            this.groupBox_yazdirma.ResumeLayout(false);
            this.groupBox_yazdirma.PerformLayout();
            this.groupBox_indirimoranlari.ResumeLayout(false);
            this.groupBox_indirimoranlari.PerformLayout();
            this.tabPage_program.ResumeLayout(false);
            this.tabPage_program.PerformLayout();
            this.groupBox_programtur.ResumeLayout(false);
            this.groupBox_programtur.PerformLayout();
            this.groupBox_baslangicayarlari.ResumeLayout(false);
            this.groupBox_baslangicayarlari.PerformLayout();
            this.groupBox_bildirimayarlari.ResumeLayout(false);
            this.groupBox_bildirimayarlari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_boyutkategori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_boyuturun)).EndInit();
            this.tabPage_guvenlik.ResumeLayout(false);
            this.groupBox_programguvenlik.ResumeLayout(false);
            this.groupBox_programguvenlik.PerformLayout();
            this.tabPage_mesai.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_mesailiste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_mesailistesi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
