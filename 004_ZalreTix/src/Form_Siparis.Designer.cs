namespace ZalreTix
{
    partial class Form_Siparis
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_uyebilgileri = new System.Windows.Forms.GroupBox();
            this.label_uyetelefon = new System.Windows.Forms.Label();
            this.textBox_uyetelefon = new System.Windows.Forms.TextBox();
            this.button_ara = new System.Windows.Forms.Button();
            this.label_uyeadsoyad = new System.Windows.Forms.Label();
            this.textBox_uyeadsoyad = new System.Windows.Forms.TextBox();
            this.label_uyefirmaad = new System.Windows.Forms.Label();
            this.comboBox_uyefirmaad = new System.Windows.Forms.ComboBox();
            this.label_grup = new System.Windows.Forms.Label();
            this.comboBox_uyegrup = new System.Windows.Forms.ComboBox();
            this.label_uyebakiye = new System.Windows.Forms.Label();
            this.textBox_uyebakiye = new System.Windows.Forms.TextBox();
            this.button_uyebul = new System.Windows.Forms.Button();
            this.button_uyekaydet = new System.Windows.Forms.Button();
            this.button_karaliste = new System.Windows.Forms.Button();
            this.label_siparis_sayi = new System.Windows.Forms.Label();
            this.label_son_siparis = new System.Windows.Forms.Label();
            this.button_onceki_siparis = new System.Windows.Forms.Button();
            this.tabControl_uyebilgiler = new System.Windows.Forms.TabControl();
            this.tabPage_adresekle = new System.Windows.Forms.TabPage();
            this.label_sehir = new System.Windows.Forms.Label();
            this.comboBox_sehir = new System.Windows.Forms.ComboBox();
            this.label_ilce = new System.Windows.Forms.Label();
            this.comboBox_ilce = new System.Windows.Forms.ComboBox();
            this.label_semt = new System.Windows.Forms.Label();
            this.comboBox_semt = new System.Windows.Forms.ComboBox();
            this.label_adres = new System.Windows.Forms.Label();
            this.textBox_adres = new System.Windows.Forms.TextBox();
            this.textBox_adresaciklama = new System.Windows.Forms.TextBox();
            this.tabPage_adres = new System.Windows.Forms.TabPage();
            this.dataGridView_adresler = new System.Windows.Forms.DataGridView();
            this.tabPage_yeniadres = new System.Windows.Forms.TabPage();
            this.tabPage_sonsiparisler = new System.Windows.Forms.TabPage();
            this.dataGridView_sonsiparisler = new System.Windows.Forms.DataGridView();
            this.tabPage_emanet = new System.Windows.Forms.TabPage();
            this.dataGridView_emanet = new System.Windows.Forms.DataGridView();
            this.tabPage_sms = new System.Windows.Forms.TabPage();
            this.richTextBox_sms = new System.Windows.Forms.RichTextBox();
            this.button_gonder = new System.Windows.Forms.Button();
            this.button_brosur_ekle = new System.Windows.Forms.Button();
            this.button_brosur = new System.Windows.Forms.Button();
            this.splitContainer_urunayar = new System.Windows.Forms.SplitContainer();
            this.panel_sayi = new System.Windows.Forms.Panel();
            this.label_tutar = new System.Windows.Forms.Label();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.label_tl = new System.Windows.Forms.Label();
            this.button_ikram = new System.Windows.Forms.Button();
            this.panel_yemekdetay = new System.Windows.Forms.Panel();
            this.panel_carpan = new System.Windows.Forms.Panel();
            this.button_alturun = new System.Windows.Forms.Button();
            this.flowLayoutPanel_detay = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_sudetay = new System.Windows.Forms.Panel();
            this.label_alinanurunadet = new System.Windows.Forms.Label();
            this.button_alinanurunadet_eksi = new System.Windows.Forms.Button();
            this.textBox_alinanurunadet = new System.Windows.Forms.TextBox();
            this.button_alinanurunadet_arti = new System.Windows.Forms.Button();
            this.label_takasurunadet = new System.Windows.Forms.Label();
            this.button_takasurunadet_eksi = new System.Windows.Forms.Button();
            this.textBox_takasurunadet = new System.Windows.Forms.TextBox();
            this.button_takasurunadet_arti = new System.Windows.Forms.Button();
            this.splitContainer_ÜrünKategori = new System.Windows.Forms.SplitContainer();
            this.listView_urun_kategori = new System.Windows.Forms.ListView();
            this.ımageList_kategori = new System.Windows.Forms.ImageList(this.components);
            this.listView_urun = new System.Windows.Forms.ListView();
            this.ımageList_masa = new System.Windows.Forms.ImageList(this.components);
            this.panel_ekurun = new System.Windows.Forms.Panel();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.button_iptal = new System.Windows.Forms.Button();
            this.textBox_sifre = new System.Windows.Forms.TextBox();
            this.button_kapat = new System.Windows.Forms.Button();
            this.groupBox_siparisdetay = new System.Windows.Forms.GroupBox();
            this.label_siparistutari = new System.Windows.Forms.Label();
            this.textBox_siparistutar = new System.Windows.Forms.TextBox();
            this.label_siparistutari_tl = new System.Windows.Forms.Label();
            this.label_iskonto = new System.Windows.Forms.Label();
            this.textBox_iskonto = new System.Windows.Forms.TextBox();
            this.radioButton_iskonto_tl = new System.Windows.Forms.RadioButton();
            this.radioButton_iskonto_yuzde = new System.Windows.Forms.RadioButton();
            this.label_geneltutar = new System.Windows.Forms.Label();
            this.textBox_geneltutar = new System.Windows.Forms.TextBox();
            this.label_geneltutar_tl = new System.Windows.Forms.Label();
            this.label_odemetipi = new System.Windows.Forms.Label();
            this.comboBox_odemetipi = new System.Windows.Forms.ComboBox();
            this.label_odemedurum = new System.Windows.Forms.Label();
            this.comboBox_odemedurum = new System.Windows.Forms.ComboBox();
            this.label_paraustu = new System.Windows.Forms.Label();
            this.comboBox_paraustu = new System.Windows.Forms.ComboBox();
            this.label_paraustuhesap = new System.Windows.Forms.Label();
            this.checkBox_veresiye = new System.Windows.Forms.CheckBox();
            this.label_teslimsaati = new System.Windows.Forms.Label();
            this.dateTimePicker_teslimsaati = new System.Windows.Forms.DateTimePicker();
            this.label_siparisnotu = new System.Windows.Forms.Label();
            this.textBox_siparisnotu = new System.Windows.Forms.TextBox();
            this.button_siparisonay = new System.Windows.Forms.Button();
            this.button_siparisonayyazdir = new System.Windows.Forms.Button();
            this.listView_siparisler = new System.Windows.Forms.ListView();
            this.ımageList_masa_kucuk = new System.Windows.Forms.ImageList(this.components);
            this.button_sil = new System.Windows.Forms.Button();
            this.button_tumunusil = new System.Windows.Forms.Button();
            this.button_duzelt = new System.Windows.Forms.Button();
            this.textBox_us_sifre = new System.Windows.Forms.TextBox();
            this.textBox_tus_sifre = new System.Windows.Forms.TextBox();
            this.ımageList_siparis = new System.Windows.Forms.ImageList(this.components);
            this.ımageList_buton = new System.Windows.Forms.ImageList(this.components);
            this.timer_yenile = new System.Windows.Forms.Timer(this.components);
            this.timer_kapat = new System.Windows.Forms.Timer(this.components);
            this.groupBox_uyebilgileri.SuspendLayout();
            this.tabControl_uyebilgiler.SuspendLayout();
            this.tabPage_adresekle.SuspendLayout();
            this.tabPage_adres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_adresler)).BeginInit();
            this.tabPage_sonsiparisler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_sonsiparisler)).BeginInit();
            this.tabPage_emanet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_emanet)).BeginInit();
            this.tabPage_sms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_urunayar)).BeginInit();
            this.splitContainer_urunayar.Panel1.SuspendLayout();
            this.splitContainer_urunayar.Panel2.SuspendLayout();
            this.splitContainer_urunayar.SuspendLayout();
            this.panel_yemekdetay.SuspendLayout();
            this.panel_sudetay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ÜrünKategori)).BeginInit();
            this.splitContainer_ÜrünKategori.Panel1.SuspendLayout();
            this.splitContainer_ÜrünKategori.Panel2.SuspendLayout();
            this.splitContainer_ÜrünKategori.SuspendLayout();
            this.groupBox_siparisdetay.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_uyebilgileri
            // 
            this.groupBox_uyebilgileri.Controls.Add(this.label_uyetelefon);
            this.groupBox_uyebilgileri.Controls.Add(this.textBox_uyetelefon);
            this.groupBox_uyebilgileri.Controls.Add(this.button_ara);
            this.groupBox_uyebilgileri.Controls.Add(this.label_uyeadsoyad);
            this.groupBox_uyebilgileri.Controls.Add(this.textBox_uyeadsoyad);
            this.groupBox_uyebilgileri.Controls.Add(this.label_uyefirmaad);
            this.groupBox_uyebilgileri.Controls.Add(this.comboBox_uyefirmaad);
            this.groupBox_uyebilgileri.Controls.Add(this.label_grup);
            this.groupBox_uyebilgileri.Controls.Add(this.comboBox_uyegrup);
            this.groupBox_uyebilgileri.Controls.Add(this.label_uyebakiye);
            this.groupBox_uyebilgileri.Controls.Add(this.textBox_uyebakiye);
            this.groupBox_uyebilgileri.Controls.Add(this.button_uyebul);
            this.groupBox_uyebilgileri.Controls.Add(this.button_uyekaydet);
            this.groupBox_uyebilgileri.Controls.Add(this.button_karaliste);
            this.groupBox_uyebilgileri.Controls.Add(this.label_siparis_sayi);
            this.groupBox_uyebilgileri.Controls.Add(this.label_son_siparis);
            this.groupBox_uyebilgileri.Controls.Add(this.button_onceki_siparis);
            this.groupBox_uyebilgileri.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_uyebilgileri.Location = new System.Drawing.Point(5, 5);
            this.groupBox_uyebilgileri.Name = "groupBox_uyebilgileri";
            this.groupBox_uyebilgileri.Size = new System.Drawing.Size(440, 255);
            this.groupBox_uyebilgileri.TabIndex = 0;
            this.groupBox_uyebilgileri.TabStop = false;
            this.groupBox_uyebilgileri.Text = "Üye Bilgileri";
            // 
            // label_uyetelefon
            // 
            this.label_uyetelefon.AutoSize = true;
            this.label_uyetelefon.Location = new System.Drawing.Point(10, 25);
            this.label_uyetelefon.Name = "label_uyetelefon";
            this.label_uyetelefon.Size = new System.Drawing.Size(76, 17);
            this.label_uyetelefon.TabIndex = 0;
            this.label_uyetelefon.Text = "Telefon :";
            // 
            // textBox_uyetelefon
            // 
            this.textBox_uyetelefon.Location = new System.Drawing.Point(110, 22);
            this.textBox_uyetelefon.MaxLength = 10;
            this.textBox_uyetelefon.Name = "textBox_uyetelefon";
            this.textBox_uyetelefon.Size = new System.Drawing.Size(180, 23);
            this.textBox_uyetelefon.TabIndex = 1;
            this.textBox_uyetelefon.TextChanged += new System.EventHandler(this.textBox_uyetelefon_TextChanged);
            this.textBox_uyetelefon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_uyetelefon_KeyPress);
            // 
            // button_ara
            // 
            this.button_ara.Location = new System.Drawing.Point(300, 19);
            this.button_ara.Name = "button_ara";
            this.button_ara.Size = new System.Drawing.Size(130, 29);
            this.button_ara.TabIndex = 2;
            this.button_ara.Text = "Geri Ara";
            this.button_ara.UseVisualStyleBackColor = true;
            this.button_ara.Click += new System.EventHandler(this.button_ara_Click);
            // 
            // label_uyeadsoyad
            // 
            this.label_uyeadsoyad.AutoSize = true;
            this.label_uyeadsoyad.Location = new System.Drawing.Point(10, 54);
            this.label_uyeadsoyad.Name = "label_uyeadsoyad";
            this.label_uyeadsoyad.Size = new System.Drawing.Size(88, 17);
            this.label_uyeadsoyad.TabIndex = 3;
            this.label_uyeadsoyad.Text = "Ad Soyad :";
            // 
            // textBox_uyeadsoyad
            // 
            this.textBox_uyeadsoyad.Location = new System.Drawing.Point(110, 51);
            this.textBox_uyeadsoyad.Name = "textBox_uyeadsoyad";
            this.textBox_uyeadsoyad.Size = new System.Drawing.Size(320, 23);
            this.textBox_uyeadsoyad.TabIndex = 4;
            this.textBox_uyeadsoyad.TextChanged += new System.EventHandler(this.textBox_uyeadsoyad_TextChanged);
            this.textBox_uyeadsoyad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_uyeadsoyad_KeyPress);
            // 
            // label_uyefirmaad
            // 
            this.label_uyefirmaad.AutoSize = true;
            this.label_uyefirmaad.Location = new System.Drawing.Point(10, 83);
            this.label_uyefirmaad.Name = "label_uyefirmaad";
            this.label_uyefirmaad.Size = new System.Drawing.Size(60, 17);
            this.label_uyefirmaad.TabIndex = 5;
            this.label_uyefirmaad.Text = "Firma :";
            // 
            // comboBox_uyefirmaad
            // 
            this.comboBox_uyefirmaad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_uyefirmaad.FormattingEnabled = true;
            this.comboBox_uyefirmaad.Location = new System.Drawing.Point(110, 80);
            this.comboBox_uyefirmaad.Name = "comboBox_uyefirmaad";
            this.comboBox_uyefirmaad.Size = new System.Drawing.Size(320, 24);
            this.comboBox_uyefirmaad.TabIndex = 6;
            // 
            // label_grup
            // 
            this.label_grup.AutoSize = true;
            this.label_grup.Location = new System.Drawing.Point(10, 113);
            this.label_grup.Name = "label_grup";
            this.label_grup.Size = new System.Drawing.Size(52, 17);
            this.label_grup.TabIndex = 7;
            this.label_grup.Text = "Grup :";
            // 
            // comboBox_uyegrup
            // 
            this.comboBox_uyegrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_uyegrup.FormattingEnabled = true;
            this.comboBox_uyegrup.Location = new System.Drawing.Point(110, 110);
            this.comboBox_uyegrup.Name = "comboBox_uyegrup";
            this.comboBox_uyegrup.Size = new System.Drawing.Size(180, 24);
            this.comboBox_uyegrup.TabIndex = 8;
            this.comboBox_uyegrup.SelectedIndexChanged += new System.EventHandler(this.comboBox_uyegrup_SelectedIndexChanged);
            // 
            // label_uyebakiye
            // 
            this.label_uyebakiye.AutoSize = true;
            this.label_uyebakiye.Location = new System.Drawing.Point(10, 143);
            this.label_uyebakiye.Name = "label_uyebakiye";
            this.label_uyebakiye.Size = new System.Drawing.Size(69, 17);
            this.label_uyebakiye.TabIndex = 9;
            this.label_uyebakiye.Text = "Bakiye :";
            // 
            // textBox_uyebakiye
            // 
            this.textBox_uyebakiye.Location = new System.Drawing.Point(110, 140);
            this.textBox_uyebakiye.Name = "textBox_uyebakiye";
            this.textBox_uyebakiye.ReadOnly = true;
            this.textBox_uyebakiye.Size = new System.Drawing.Size(180, 23);
            this.textBox_uyebakiye.TabIndex = 10;
            // 
            // button_uyebul
            // 
            this.button_uyebul.Image = global::ZalreTix.Properties.Resources.uyebul;
            this.button_uyebul.Location = new System.Drawing.Point(10, 170);
            this.button_uyebul.Name = "button_uyebul";
            this.button_uyebul.Size = new System.Drawing.Size(135, 35);
            this.button_uyebul.TabIndex = 11;
            this.button_uyebul.Text = "Üye Bul";
            this.button_uyebul.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_uyebul.UseVisualStyleBackColor = true;
            this.button_uyebul.Click += new System.EventHandler(this.button_uyebul_Click);
            // 
            // button_uyekaydet
            // 
            this.button_uyekaydet.Image = global::ZalreTix.Properties.Resources.uyeekle;
            this.button_uyekaydet.Location = new System.Drawing.Point(150, 170);
            this.button_uyekaydet.Name = "button_uyekaydet";
            this.button_uyekaydet.Size = new System.Drawing.Size(135, 35);
            this.button_uyekaydet.TabIndex = 12;
            this.button_uyekaydet.Text = "Üye Kaydet";
            this.button_uyekaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_uyekaydet.UseVisualStyleBackColor = true;
            this.button_uyekaydet.Click += new System.EventHandler(this.button_uyekaydet_Click);
            // 
            // button_karaliste
            // 
            this.button_karaliste.Location = new System.Drawing.Point(290, 170);
            this.button_karaliste.Name = "button_karaliste";
            this.button_karaliste.Size = new System.Drawing.Size(140, 35);
            this.button_karaliste.TabIndex = 13;
            this.button_karaliste.Text = "Kara Liste";
            this.button_karaliste.UseVisualStyleBackColor = true;
            this.button_karaliste.Click += new System.EventHandler(this.button_karaliste_Click);
            // 
            // label_siparis_sayi
            // 
            this.label_siparis_sayi.AutoSize = true;
            this.label_siparis_sayi.ForeColor = System.Drawing.Color.Red;
            this.label_siparis_sayi.Location = new System.Drawing.Point(10, 212);
            this.label_siparis_sayi.Name = "label_siparis_sayi";
            this.label_siparis_sayi.Size = new System.Drawing.Size(125, 17);
            this.label_siparis_sayi.TabIndex = 14;
            this.label_siparis_sayi.Text = "Sipariş Adeti : 0";
            this.label_siparis_sayi.Visible = false;
            // 
            // label_son_siparis
            // 
            this.label_son_siparis.AutoSize = true;
            this.label_son_siparis.Location = new System.Drawing.Point(10, 232);
            this.label_son_siparis.Name = "label_son_siparis";
            this.label_son_siparis.Size = new System.Drawing.Size(101, 17);
            this.label_son_siparis.TabIndex = 15;
            this.label_son_siparis.Text = "Son Sipariş :";
            this.label_son_siparis.Visible = false;
            // 
            // button_onceki_siparis
            // 
            this.button_onceki_siparis.Location = new System.Drawing.Point(290, 210);
            this.button_onceki_siparis.Name = "button_onceki_siparis";
            this.button_onceki_siparis.Size = new System.Drawing.Size(140, 35);
            this.button_onceki_siparis.TabIndex = 16;
            this.button_onceki_siparis.Text = "Önceki Sipariş";
            this.button_onceki_siparis.UseVisualStyleBackColor = true;
            this.button_onceki_siparis.Visible = false;
            this.button_onceki_siparis.Click += new System.EventHandler(this.button_onceki_siparis_Click);
            // 
            // tabControl_uyebilgiler
            // 
            this.tabControl_uyebilgiler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl_uyebilgiler.Controls.Add(this.tabPage_adresekle);
            this.tabControl_uyebilgiler.Controls.Add(this.tabPage_adres);
            this.tabControl_uyebilgiler.Controls.Add(this.tabPage_yeniadres);
            this.tabControl_uyebilgiler.Controls.Add(this.tabPage_sonsiparisler);
            this.tabControl_uyebilgiler.Controls.Add(this.tabPage_emanet);
            this.tabControl_uyebilgiler.Controls.Add(this.tabPage_sms);
            this.tabControl_uyebilgiler.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl_uyebilgiler.Location = new System.Drawing.Point(5, 265);
            this.tabControl_uyebilgiler.Name = "tabControl_uyebilgiler";
            this.tabControl_uyebilgiler.SelectedIndex = 0;
            this.tabControl_uyebilgiler.Size = new System.Drawing.Size(440, 458);
            this.tabControl_uyebilgiler.TabIndex = 1;
            this.tabControl_uyebilgiler.SelectedIndexChanged += new System.EventHandler(this.tabControl_uyebilgiler_SelectedIndexChanged);
            // 
            // tabPage_adresekle
            // 
            this.tabPage_adresekle.Controls.Add(this.label_sehir);
            this.tabPage_adresekle.Controls.Add(this.comboBox_sehir);
            this.tabPage_adresekle.Controls.Add(this.label_ilce);
            this.tabPage_adresekle.Controls.Add(this.comboBox_ilce);
            this.tabPage_adresekle.Controls.Add(this.label_semt);
            this.tabPage_adresekle.Controls.Add(this.comboBox_semt);
            this.tabPage_adresekle.Controls.Add(this.label_adres);
            this.tabPage_adresekle.Controls.Add(this.textBox_adres);
            this.tabPage_adresekle.Controls.Add(this.textBox_adresaciklama);
            this.tabPage_adresekle.Location = new System.Drawing.Point(4, 25);
            this.tabPage_adresekle.Name = "tabPage_adresekle";
            this.tabPage_adresekle.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_adresekle.Size = new System.Drawing.Size(432, 429);
            this.tabPage_adresekle.TabIndex = 0;
            this.tabPage_adresekle.Text = "Adres";
            this.tabPage_adresekle.UseVisualStyleBackColor = true;
            // 
            // label_sehir
            // 
            this.label_sehir.AutoSize = true;
            this.label_sehir.Location = new System.Drawing.Point(10, 15);
            this.label_sehir.Name = "label_sehir";
            this.label_sehir.Size = new System.Drawing.Size(56, 17);
            this.label_sehir.TabIndex = 0;
            this.label_sehir.Text = "Şehir :";
            // 
            // comboBox_sehir
            // 
            this.comboBox_sehir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sehir.FormattingEnabled = true;
            this.comboBox_sehir.Location = new System.Drawing.Point(100, 12);
            this.comboBox_sehir.Name = "comboBox_sehir";
            this.comboBox_sehir.Size = new System.Drawing.Size(320, 24);
            this.comboBox_sehir.TabIndex = 1;
            this.comboBox_sehir.SelectedIndexChanged += new System.EventHandler(this.comboBox_sehir_SelectedIndexChanged);
            // 
            // label_ilce
            // 
            this.label_ilce.AutoSize = true;
            this.label_ilce.Location = new System.Drawing.Point(10, 45);
            this.label_ilce.Name = "label_ilce";
            this.label_ilce.Size = new System.Drawing.Size(45, 17);
            this.label_ilce.TabIndex = 2;
            this.label_ilce.Text = "İlçe :";
            // 
            // comboBox_ilce
            // 
            this.comboBox_ilce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ilce.FormattingEnabled = true;
            this.comboBox_ilce.Location = new System.Drawing.Point(100, 42);
            this.comboBox_ilce.Name = "comboBox_ilce";
            this.comboBox_ilce.Size = new System.Drawing.Size(320, 24);
            this.comboBox_ilce.TabIndex = 3;
            this.comboBox_ilce.SelectedIndexChanged += new System.EventHandler(this.comboBox_ilce_SelectedIndexChanged);
            // 
            // label_semt
            // 
            this.label_semt.AutoSize = true;
            this.label_semt.Location = new System.Drawing.Point(10, 75);
            this.label_semt.Name = "label_semt";
            this.label_semt.Size = new System.Drawing.Size(53, 17);
            this.label_semt.TabIndex = 4;
            this.label_semt.Text = "Semt :";
            // 
            // comboBox_semt
            // 
            this.comboBox_semt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_semt.FormattingEnabled = true;
            this.comboBox_semt.Location = new System.Drawing.Point(100, 72);
            this.comboBox_semt.Name = "comboBox_semt";
            this.comboBox_semt.Size = new System.Drawing.Size(320, 24);
            this.comboBox_semt.TabIndex = 5;
            // 
            // label_adres
            // 
            this.label_adres.AutoSize = true;
            this.label_adres.Location = new System.Drawing.Point(10, 105);
            this.label_adres.Name = "label_adres";
            this.label_adres.Size = new System.Drawing.Size(60, 17);
            this.label_adres.TabIndex = 6;
            this.label_adres.Text = "Adres :";
            // 
            // textBox_adres
            // 
            this.textBox_adres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_adres.Location = new System.Drawing.Point(100, 102);
            this.textBox_adres.Multiline = true;
            this.textBox_adres.Name = "textBox_adres";
            this.textBox_adres.Size = new System.Drawing.Size(320, 230);
            this.textBox_adres.TabIndex = 7;
            this.textBox_adres.TextChanged += new System.EventHandler(this.textBox_adres_TextChanged);
            // 
            // textBox_adresaciklama
            // 
            this.textBox_adresaciklama.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_adresaciklama.Location = new System.Drawing.Point(100, 340);
            this.textBox_adresaciklama.Multiline = true;
            this.textBox_adresaciklama.Name = "textBox_adresaciklama";
            this.textBox_adresaciklama.Size = new System.Drawing.Size(320, 80);
            this.textBox_adresaciklama.TabIndex = 8;
            this.textBox_adresaciklama.Text = "Adres Açıklama";
            this.textBox_adresaciklama.Click += new System.EventHandler(this.textBox_adresaciklama_Click);
            this.textBox_adresaciklama.TextChanged += new System.EventHandler(this.textBox_adresaciklama_TextChanged);
            // 
            // tabPage_adres
            // 
            this.tabPage_adres.Controls.Add(this.dataGridView_adresler);
            this.tabPage_adres.Location = new System.Drawing.Point(4, 25);
            this.tabPage_adres.Name = "tabPage_adres";
            this.tabPage_adres.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_adres.Size = new System.Drawing.Size(432, 429);
            this.tabPage_adres.TabIndex = 1;
            this.tabPage_adres.Text = "Adresler";
            this.tabPage_adres.UseVisualStyleBackColor = true;
            // 
            // dataGridView_adresler
            // 
            this.dataGridView_adresler.AllowUserToAddRows = false;
            this.dataGridView_adresler.AllowUserToDeleteRows = false;
            this.dataGridView_adresler.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_adresler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_adresler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_adresler.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_adresler.MultiSelect = false;
            this.dataGridView_adresler.Name = "dataGridView_adresler";
            this.dataGridView_adresler.ReadOnly = true;
            this.dataGridView_adresler.RowHeadersVisible = false;
            this.dataGridView_adresler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_adresler.Size = new System.Drawing.Size(426, 423);
            this.dataGridView_adresler.TabIndex = 0;
            this.dataGridView_adresler.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_adresler_CellMouseClick);
            this.dataGridView_adresler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_adresler_KeyDown);
            // 
            // tabPage_yeniadres
            // 
            this.tabPage_yeniadres.Location = new System.Drawing.Point(4, 25);
            this.tabPage_yeniadres.Name = "tabPage_yeniadres";
            this.tabPage_yeniadres.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_yeniadres.Size = new System.Drawing.Size(432, 429);
            this.tabPage_yeniadres.TabIndex = 2;
            this.tabPage_yeniadres.Text = "Yeni Adres";
            this.tabPage_yeniadres.UseVisualStyleBackColor = true;
            // 
            // tabPage_sonsiparisler
            // 
            this.tabPage_sonsiparisler.Controls.Add(this.dataGridView_sonsiparisler);
            this.tabPage_sonsiparisler.Location = new System.Drawing.Point(4, 25);
            this.tabPage_sonsiparisler.Name = "tabPage_sonsiparisler";
            this.tabPage_sonsiparisler.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_sonsiparisler.Size = new System.Drawing.Size(432, 429);
            this.tabPage_sonsiparisler.TabIndex = 3;
            this.tabPage_sonsiparisler.Text = "Son Siparişler";
            this.tabPage_sonsiparisler.UseVisualStyleBackColor = true;
            // 
            // dataGridView_sonsiparisler
            // 
            this.dataGridView_sonsiparisler.AllowUserToAddRows = false;
            this.dataGridView_sonsiparisler.AllowUserToDeleteRows = false;
            this.dataGridView_sonsiparisler.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_sonsiparisler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_sonsiparisler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_sonsiparisler.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_sonsiparisler.MultiSelect = false;
            this.dataGridView_sonsiparisler.Name = "dataGridView_sonsiparisler";
            this.dataGridView_sonsiparisler.ReadOnly = true;
            this.dataGridView_sonsiparisler.RowHeadersVisible = false;
            this.dataGridView_sonsiparisler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_sonsiparisler.Size = new System.Drawing.Size(426, 423);
            this.dataGridView_sonsiparisler.TabIndex = 0;
            this.dataGridView_sonsiparisler.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_sonsiparisler_CellMouseClick);
            // 
            // tabPage_emanet
            // 
            this.tabPage_emanet.Controls.Add(this.dataGridView_emanet);
            this.tabPage_emanet.Location = new System.Drawing.Point(4, 25);
            this.tabPage_emanet.Name = "tabPage_emanet";
            this.tabPage_emanet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_emanet.Size = new System.Drawing.Size(432, 429);
            this.tabPage_emanet.TabIndex = 4;
            this.tabPage_emanet.Text = "Emanet";
            this.tabPage_emanet.UseVisualStyleBackColor = true;
            // 
            // dataGridView_emanet
            // 
            this.dataGridView_emanet.AllowUserToAddRows = false;
            this.dataGridView_emanet.AllowUserToDeleteRows = false;
            this.dataGridView_emanet.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_emanet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_emanet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_emanet.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_emanet.MultiSelect = false;
            this.dataGridView_emanet.Name = "dataGridView_emanet";
            this.dataGridView_emanet.ReadOnly = true;
            this.dataGridView_emanet.RowHeadersVisible = false;
            this.dataGridView_emanet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_emanet.Size = new System.Drawing.Size(426, 423);
            this.dataGridView_emanet.TabIndex = 0;
            // 
            // tabPage_sms
            // 
            this.tabPage_sms.Controls.Add(this.richTextBox_sms);
            this.tabPage_sms.Controls.Add(this.button_gonder);
            this.tabPage_sms.Controls.Add(this.button_brosur_ekle);
            this.tabPage_sms.Controls.Add(this.button_brosur);
            this.tabPage_sms.Location = new System.Drawing.Point(4, 25);
            this.tabPage_sms.Name = "tabPage_sms";
            this.tabPage_sms.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_sms.Size = new System.Drawing.Size(432, 429);
            this.tabPage_sms.TabIndex = 5;
            this.tabPage_sms.Text = "SMS";
            this.tabPage_sms.UseVisualStyleBackColor = true;
            // 
            // richTextBox_sms
            // 
            this.richTextBox_sms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_sms.Location = new System.Drawing.Point(6, 6);
            this.richTextBox_sms.Name = "richTextBox_sms";
            this.richTextBox_sms.Size = new System.Drawing.Size(420, 369);
            this.richTextBox_sms.TabIndex = 0;
            this.richTextBox_sms.Text = "";
            this.richTextBox_sms.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_sms_LinkClicked);
            this.richTextBox_sms.TextChanged += new System.EventHandler(this.richTextBox_sms_TextChanged);
            // 
            // button_gonder
            // 
            this.button_gonder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_gonder.Image = global::ZalreTix.Properties.Resources.sms;
            this.button_gonder.Location = new System.Drawing.Point(6, 381);
            this.button_gonder.Name = "button_gonder";
            this.button_gonder.Size = new System.Drawing.Size(150, 40);
            this.button_gonder.TabIndex = 1;
            this.button_gonder.Text = "Gönder";
            this.button_gonder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_gonder.UseVisualStyleBackColor = true;
            this.button_gonder.Click += new System.EventHandler(this.button_gonder_Click);
            // 
            // button_brosur_ekle
            // 
            this.button_brosur_ekle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_brosur_ekle.Location = new System.Drawing.Point(161, 381);
            this.button_brosur_ekle.Name = "button_brosur_ekle";
            this.button_brosur_ekle.Size = new System.Drawing.Size(130, 40);
            this.button_brosur_ekle.TabIndex = 2;
            this.button_brosur_ekle.Text = "e-Broşür Ekle";
            this.button_brosur_ekle.UseVisualStyleBackColor = true;
            this.button_brosur_ekle.Click += new System.EventHandler(this.button_brosur_ekle_Click);
            // 
            // button_brosur
            // 
            this.button_brosur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_brosur.Location = new System.Drawing.Point(296, 381);
            this.button_brosur.Name = "button_brosur";
            this.button_brosur.Size = new System.Drawing.Size(130, 40);
            this.button_brosur.TabIndex = 3;
            this.button_brosur.Text = "e-Broşür Gönder";
            this.button_brosur.UseVisualStyleBackColor = true;
            this.button_brosur.Click += new System.EventHandler(this.button_brosur_Click);
            // 
            // splitContainer_urunayar
            // 
            this.splitContainer_urunayar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer_urunayar.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_urunayar.Location = new System.Drawing.Point(450, 5);
            this.splitContainer_urunayar.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer_urunayar.Name = "splitContainer_urunayar";
            this.splitContainer_urunayar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_urunayar.Panel1
            // 
            this.splitContainer_urunayar.Panel1.Controls.Add(this.panel_sudetay);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.panel_yemekdetay);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.panel_sayi);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.label_tutar);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.textBox_tutar);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.label_tl);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.button_ikram);
            // 
            // splitContainer_urunayar.Panel2
            // 
            this.splitContainer_urunayar.Panel2.Controls.Add(this.splitContainer_ÜrünKategori);
            this.splitContainer_urunayar.Size = new System.Drawing.Size(560, 718);
            this.splitContainer_urunayar.SplitterDistance = 241;
            this.splitContainer_urunayar.TabIndex = 2;
            this.splitContainer_urunayar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitContainer_urunayar_MouseUp);
            // 
            // panel_sayi
            // 
            this.panel_sayi.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_sayi.Location = new System.Drawing.Point(3, 3);
            this.panel_sayi.Margin = new System.Windows.Forms.Padding(0);
            this.panel_sayi.Name = "panel_sayi";
            this.panel_sayi.Size = new System.Drawing.Size(300, 40);
            this.panel_sayi.TabIndex = 0;
            // 
            // label_tutar
            // 
            this.label_tutar.AutoSize = true;
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.Location = new System.Drawing.Point(305, 13);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(62, 20);
            this.label_tutar.TabIndex = 1;
            this.label_tutar.Text = "Tutar :";
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.Location = new System.Drawing.Point(368, 10);
            this.textBox_tutar.MaxLength = 5;
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(70, 26);
            this.textBox_tutar.TabIndex = 2;
            this.textBox_tutar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_tutar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tutar_KeyDown);
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            // 
            // label_tl
            // 
            this.label_tl.AutoSize = true;
            this.label_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tl.Location = new System.Drawing.Point(440, 13);
            this.label_tl.Name = "label_tl";
            this.label_tl.Size = new System.Drawing.Size(29, 20);
            this.label_tl.TabIndex = 3;
            this.label_tl.Text = "TL";
            // 
            // button_ikram
            // 
            this.button_ikram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ikram.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ikram.Location = new System.Drawing.Point(475, 3);
            this.button_ikram.Name = "button_ikram";
            this.button_ikram.Size = new System.Drawing.Size(82, 40);
            this.button_ikram.TabIndex = 4;
            this.button_ikram.Text = "İKRAM";
            this.button_ikram.UseVisualStyleBackColor = true;
            this.button_ikram.Click += new System.EventHandler(this.button_ikram_Click);
            // 
            // panel_yemekdetay
            // 
            this.panel_yemekdetay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_yemekdetay.Controls.Add(this.flowLayoutPanel_detay);
            this.panel_yemekdetay.Controls.Add(this.button_alturun);
            this.panel_yemekdetay.Controls.Add(this.panel_carpan);
            this.panel_yemekdetay.Location = new System.Drawing.Point(0, 45);
            this.panel_yemekdetay.Margin = new System.Windows.Forms.Padding(0);
            this.panel_yemekdetay.Name = "panel_yemekdetay";
            this.panel_yemekdetay.Size = new System.Drawing.Size(560, 196);
            this.panel_yemekdetay.TabIndex = 5;
            // 
            // panel_carpan
            // 
            this.panel_carpan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_carpan.BackColor = System.Drawing.Color.Moccasin;
            this.panel_carpan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_carpan.Location = new System.Drawing.Point(3, 3);
            this.panel_carpan.Name = "panel_carpan";
            this.panel_carpan.Size = new System.Drawing.Size(424, 40);
            this.panel_carpan.TabIndex = 0;
            // 
            // button_alturun
            // 
            this.button_alturun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_alturun.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_alturun.Location = new System.Drawing.Point(430, 3);
            this.button_alturun.Name = "button_alturun";
            this.button_alturun.Size = new System.Drawing.Size(127, 40);
            this.button_alturun.TabIndex = 1;
            this.button_alturun.Text = "Alt Ürün";
            this.button_alturun.UseVisualStyleBackColor = true;
            this.button_alturun.Click += new System.EventHandler(this.button_alturun_Click);
            // 
            // flowLayoutPanel_detay
            // 
            this.flowLayoutPanel_detay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel_detay.AutoScroll = true;
            this.flowLayoutPanel_detay.BackColor = System.Drawing.Color.LightCyan;
            this.flowLayoutPanel_detay.Location = new System.Drawing.Point(3, 47);
            this.flowLayoutPanel_detay.Name = "flowLayoutPanel_detay";
            this.flowLayoutPanel_detay.Size = new System.Drawing.Size(554, 146);
            this.flowLayoutPanel_detay.TabIndex = 2;
            // 
            // panel_sudetay
            // 
            this.panel_sudetay.Controls.Add(this.label_alinanurunadet);
            this.panel_sudetay.Controls.Add(this.button_alinanurunadet_eksi);
            this.panel_sudetay.Controls.Add(this.textBox_alinanurunadet);
            this.panel_sudetay.Controls.Add(this.button_alinanurunadet_arti);
            this.panel_sudetay.Controls.Add(this.label_takasurunadet);
            this.panel_sudetay.Controls.Add(this.button_takasurunadet_eksi);
            this.panel_sudetay.Controls.Add(this.textBox_takasurunadet);
            this.panel_sudetay.Controls.Add(this.button_takasurunadet_arti);
            this.panel_sudetay.Location = new System.Drawing.Point(0, 45);
            this.panel_sudetay.Name = "panel_sudetay";
            this.panel_sudetay.Size = new System.Drawing.Size(560, 125);
            this.panel_sudetay.TabIndex = 6;
            // 
            // label_alinanurunadet
            // 
            this.label_alinanurunadet.AutoSize = true;
            this.label_alinanurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_alinanurunadet.Location = new System.Drawing.Point(6, 18);
            this.label_alinanurunadet.Name = "label_alinanurunadet";
            this.label_alinanurunadet.Size = new System.Drawing.Size(330, 39);
            this.label_alinanurunadet.TabIndex = 0;
            this.label_alinanurunadet.Text = "Alınan Ürün Adedi :";
            // 
            // button_alinanurunadet_eksi
            // 
            this.button_alinanurunadet_eksi.Image = global::ZalreTix.Properties.Resources.eksi;
            this.button_alinanurunadet_eksi.Location = new System.Drawing.Point(343, 10);
            this.button_alinanurunadet_eksi.Name = "button_alinanurunadet_eksi";
            this.button_alinanurunadet_eksi.Size = new System.Drawing.Size(50, 50);
            this.button_alinanurunadet_eksi.TabIndex = 1;
            this.button_alinanurunadet_eksi.UseVisualStyleBackColor = true;
            this.button_alinanurunadet_eksi.Click += new System.EventHandler(this.button_alinanurunadet_eksi_Click);
            // 
            // textBox_alinanurunadet
            // 
            this.textBox_alinanurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_alinanurunadet.Location = new System.Drawing.Point(399, 14);
            this.textBox_alinanurunadet.MaxLength = 3;
            this.textBox_alinanurunadet.Name = "textBox_alinanurunadet";
            this.textBox_alinanurunadet.Size = new System.Drawing.Size(92, 42);
            this.textBox_alinanurunadet.TabIndex = 2;
            this.textBox_alinanurunadet.Text = "1";
            this.textBox_alinanurunadet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_alinanurunadet.TextChanged += new System.EventHandler(this.textBox_alinanurunadet_TextChanged);
            this.textBox_alinanurunadet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_alinanurunadet_KeyPress);
            this.textBox_alinanurunadet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_alinanurunadet_KeyUp);
            // 
            // button_alinanurunadet_arti
            // 
            this.button_alinanurunadet_arti.Image = global::ZalreTix.Properties.Resources.arti;
            this.button_alinanurunadet_arti.Location = new System.Drawing.Point(497, 10);
            this.button_alinanurunadet_arti.Name = "button_alinanurunadet_arti";
            this.button_alinanurunadet_arti.Size = new System.Drawing.Size(50, 50);
            this.button_alinanurunadet_arti.TabIndex = 3;
            this.button_alinanurunadet_arti.UseVisualStyleBackColor = true;
            this.button_alinanurunadet_arti.Click += new System.EventHandler(this.button_alinanurunadet_arti_Click);
            // 
            // label_takasurunadet
            // 
            this.label_takasurunadet.AutoSize = true;
            this.label_takasurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_takasurunadet.Location = new System.Drawing.Point(9, 74);
            this.label_takasurunadet.Name = "label_takasurunadet";
            this.label_takasurunadet.Size = new System.Drawing.Size(326, 39);
            this.label_takasurunadet.TabIndex = 4;
            this.label_takasurunadet.Text = "Takas Ürün Adedi :";
            // 
            // button_takasurunadet_eksi
            // 
            this.button_takasurunadet_eksi.Image = global::ZalreTix.Properties.Resources.eksi;
            this.button_takasurunadet_eksi.Location = new System.Drawing.Point(343, 66);
            this.button_takasurunadet_eksi.Name = "button_takasurunadet_eksi";
            this.button_takasurunadet_eksi.Size = new System.Drawing.Size(50, 50);
            this.button_takasurunadet_eksi.TabIndex = 5;
            this.button_takasurunadet_eksi.UseVisualStyleBackColor = true;
            this.button_takasurunadet_eksi.Click += new System.EventHandler(this.button_takasurunadet_eksi_Click);
            // 
            // textBox_takasurunadet
            // 
            this.textBox_takasurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_takasurunadet.Location = new System.Drawing.Point(399, 70);
            this.textBox_takasurunadet.MaxLength = 3;
            this.textBox_takasurunadet.Name = "textBox_takasurunadet";
            this.textBox_takasurunadet.Size = new System.Drawing.Size(92, 42);
            this.textBox_takasurunadet.TabIndex = 6;
            this.textBox_takasurunadet.Text = "0";
            this.textBox_takasurunadet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_takasurunadet.TextChanged += new System.EventHandler(this.textBox_takasurunadet_TextChanged);
            this.textBox_takasurunadet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_takasurunadet_KeyPress);
            this.textBox_takasurunadet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_takasurunadet_KeyUp);
            // 
            // button_takasurunadet_arti
            // 
            this.button_takasurunadet_arti.Image = global::ZalreTix.Properties.Resources.arti;
            this.button_takasurunadet_arti.Location = new System.Drawing.Point(497, 66);
            this.button_takasurunadet_arti.Name = "button_takasurunadet_arti";
            this.button_takasurunadet_arti.Size = new System.Drawing.Size(50, 50);
            this.button_takasurunadet_arti.TabIndex = 7;
            this.button_takasurunadet_arti.UseVisualStyleBackColor = true;
            this.button_takasurunadet_arti.Click += new System.EventHandler(this.button_takasurunadet_arti_Click);
            // 
            // splitContainer_ÜrünKategori
            // 
            this.splitContainer_ÜrünKategori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_ÜrünKategori.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_ÜrünKategori.Name = "splitContainer_ÜrünKategori";
            this.splitContainer_ÜrünKategori.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_ÜrünKategori.Panel1
            // 
            this.splitContainer_ÜrünKategori.Panel1.Controls.Add(this.listView_urun_kategori);
            // 
            // splitContainer_ÜrünKategori.Panel2
            // 
            this.splitContainer_ÜrünKategori.Panel2.Controls.Add(this.listView_urun);
            this.splitContainer_ÜrünKategori.Size = new System.Drawing.Size(560, 473);
            this.splitContainer_ÜrünKategori.SplitterDistance = 143;
            this.splitContainer_ÜrünKategori.TabIndex = 0;
            this.splitContainer_ÜrünKategori.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitContainer_ÜrünKategori_MouseUp);
            // 
            // listView_urun_kategori
            // 
            this.listView_urun_kategori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_urun_kategori.HideSelection = false;
            this.listView_urun_kategori.LargeImageList = this.ımageList_kategori;
            this.listView_urun_kategori.Location = new System.Drawing.Point(0, 0);
            this.listView_urun_kategori.Margin = new System.Windows.Forms.Padding(0);
            this.listView_urun_kategori.MultiSelect = false;
            this.listView_urun_kategori.Name = "listView_urun_kategori";
            this.listView_urun_kategori.Size = new System.Drawing.Size(560, 143);
            this.listView_urun_kategori.SmallImageList = this.ımageList_kategori;
            this.listView_urun_kategori.TabIndex = 0;
            this.listView_urun_kategori.UseCompatibleStateImageBehavior = false;
            this.listView_urun_kategori.SelectedIndexChanged += new System.EventHandler(this.listView_urun_kategori_SelectedIndexChanged);
            // 
            // ımageList_kategori
            // 
            this.ımageList_kategori.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ımageList_kategori.ImageSize = new System.Drawing.Size(48, 38);
            this.ımageList_kategori.TransparentColor = System.Drawing.Color.Black;
            // 
            // listView_urun
            // 
            this.listView_urun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_urun.HideSelection = false;
            this.listView_urun.LargeImageList = this.ımageList_masa;
            this.listView_urun.Location = new System.Drawing.Point(0, 0);
            this.listView_urun.MultiSelect = false;
            this.listView_urun.Name = "listView_urun";
            this.listView_urun.Size = new System.Drawing.Size(560, 326);
            this.listView_urun.TabIndex = 0;
            this.listView_urun.UseCompatibleStateImageBehavior = false;
            this.listView_urun.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_urun_MouseClick);
            // 
            // ımageList_masa
            // 
            this.ımageList_masa.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ımageList_masa.ImageSize = new System.Drawing.Size(58, 48);
            this.ımageList_masa.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_ekurun
            // 
            this.panel_ekurun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ekurun.BackColor = System.Drawing.Color.Honeydew;
            this.panel_ekurun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_ekurun.Location = new System.Drawing.Point(707, 95);
            this.panel_ekurun.Name = "panel_ekurun";
            this.panel_ekurun.Size = new System.Drawing.Size(300, 360);
            this.panel_ekurun.TabIndex = 3;
            this.panel_ekurun.Visible = false;
            // 
            // button_yazdir
            // 
            this.button_yazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Image = global::ZalreTix.Properties.Resources.yazdir;
            this.button_yazdir.Location = new System.Drawing.Point(1015, 5);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(80, 55);
            this.button_yazdir.TabIndex = 4;
            this.button_yazdir.Text = "Yazdır";
            this.button_yazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // button_iptal
            // 
            this.button_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_iptal.Enabled = false;
            this.button_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Image = global::ZalreTix.Properties.Resources.eksi;
            this.button_iptal.Location = new System.Drawing.Point(1100, 5);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(125, 55);
            this.button_iptal.TabIndex = 5;
            this.button_iptal.Text = "Sipariş İptal";
            this.button_iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_sifre.Location = new System.Drawing.Point(1100, 13);
            this.textBox_sifre.MaxLength = 10;
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.PasswordChar = '★';
            this.textBox_sifre.Size = new System.Drawing.Size(125, 38);
            this.textBox_sifre.TabIndex = 6;
            this.textBox_sifre.Visible = false;
            this.textBox_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_sifre_KeyDown);
            // 
            // button_kapat
            // 
            this.button_kapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kapat.Image = global::ZalreTix.Properties.Resources.iptal;
            this.button_kapat.Location = new System.Drawing.Point(1230, 5);
            this.button_kapat.Name = "button_kapat";
            this.button_kapat.Size = new System.Drawing.Size(130, 55);
            this.button_kapat.TabIndex = 7;
            this.button_kapat.Text = "Kapat";
            this.button_kapat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_kapat.UseVisualStyleBackColor = true;
            this.button_kapat.Click += new System.EventHandler(this.button_kapat_Click);
            // 
            // groupBox_siparisdetay
            // 
            this.groupBox_siparisdetay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_siparisdetay.Controls.Add(this.label_siparistutari);
            this.groupBox_siparisdetay.Controls.Add(this.textBox_siparistutar);
            this.groupBox_siparisdetay.Controls.Add(this.label_siparistutari_tl);
            this.groupBox_siparisdetay.Controls.Add(this.label_iskonto);
            this.groupBox_siparisdetay.Controls.Add(this.textBox_iskonto);
            this.groupBox_siparisdetay.Controls.Add(this.radioButton_iskonto_tl);
            this.groupBox_siparisdetay.Controls.Add(this.radioButton_iskonto_yuzde);
            this.groupBox_siparisdetay.Controls.Add(this.label_geneltutar);
            this.groupBox_siparisdetay.Controls.Add(this.textBox_geneltutar);
            this.groupBox_siparisdetay.Controls.Add(this.label_geneltutar_tl);
            this.groupBox_siparisdetay.Controls.Add(this.label_odemetipi);
            this.groupBox_siparisdetay.Controls.Add(this.comboBox_odemetipi);
            this.groupBox_siparisdetay.Controls.Add(this.label_odemedurum);
            this.groupBox_siparisdetay.Controls.Add(this.comboBox_odemedurum);
            this.groupBox_siparisdetay.Controls.Add(this.label_paraustu);
            this.groupBox_siparisdetay.Controls.Add(this.comboBox_paraustu);
            this.groupBox_siparisdetay.Controls.Add(this.label_paraustuhesap);
            this.groupBox_siparisdetay.Controls.Add(this.checkBox_veresiye);
            this.groupBox_siparisdetay.Controls.Add(this.label_teslimsaati);
            this.groupBox_siparisdetay.Controls.Add(this.dateTimePicker_teslimsaati);
            this.groupBox_siparisdetay.Controls.Add(this.label_siparisnotu);
            this.groupBox_siparisdetay.Controls.Add(this.textBox_siparisnotu);
            this.groupBox_siparisdetay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_siparisdetay.Location = new System.Drawing.Point(1015, 63);
            this.groupBox_siparisdetay.Name = "groupBox_siparisdetay";
            this.groupBox_siparisdetay.Size = new System.Drawing.Size(345, 330);
            this.groupBox_siparisdetay.TabIndex = 8;
            this.groupBox_siparisdetay.TabStop = false;
            this.groupBox_siparisdetay.Text = "Sipariş Detay";
            // 
            // label_siparistutari
            // 
            this.label_siparistutari.AutoSize = true;
            this.label_siparistutari.Location = new System.Drawing.Point(5, 25);
            this.label_siparistutari.Name = "label_siparistutari";
            this.label_siparistutari.Size = new System.Drawing.Size(116, 17);
            this.label_siparistutari.TabIndex = 0;
            this.label_siparistutari.Text = "Sipariş Tutarı :";
            // 
            // textBox_siparistutar
            // 
            this.textBox_siparistutar.Enabled = false;
            this.textBox_siparistutar.Location = new System.Drawing.Point(127, 22);
            this.textBox_siparistutar.Name = "textBox_siparistutar";
            this.textBox_siparistutar.Size = new System.Drawing.Size(162, 23);
            this.textBox_siparistutar.TabIndex = 1;
            this.textBox_siparistutar.TextChanged += new System.EventHandler(this.textBox_siparistutar_TextChanged);
            this.textBox_siparistutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_siparistutar_KeyPress);
            // 
            // label_siparistutari_tl
            // 
            this.label_siparistutari_tl.AutoSize = true;
            this.label_siparistutari_tl.Location = new System.Drawing.Point(295, 25);
            this.label_siparistutari_tl.Name = "label_siparistutari_tl";
            this.label_siparistutari_tl.Size = new System.Drawing.Size(27, 17);
            this.label_siparistutari_tl.TabIndex = 2;
            this.label_siparistutari_tl.Text = "TL";
            // 
            // label_iskonto
            // 
            this.label_iskonto.AutoSize = true;
            this.label_iskonto.Location = new System.Drawing.Point(-2, 54);
            this.label_iskonto.Name = "label_iskonto";
            this.label_iskonto.Size = new System.Drawing.Size(123, 17);
            this.label_iskonto.TabIndex = 3;
            this.label_iskonto.Text = "İskonto/İndirim :";
            // 
            // textBox_iskonto
            // 
            this.textBox_iskonto.Location = new System.Drawing.Point(127, 51);
            this.textBox_iskonto.Name = "textBox_iskonto";
            this.textBox_iskonto.Size = new System.Drawing.Size(60, 23);
            this.textBox_iskonto.TabIndex = 4;
            this.textBox_iskonto.Text = "0";
            this.textBox_iskonto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_iskonto_MouseClick);
            this.textBox_iskonto.TextChanged += new System.EventHandler(this.textBox_iskonto_TextChanged);
            this.textBox_iskonto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_iskonto_KeyPress);
            this.textBox_iskonto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_iskonto_KeyUp);
            // 
            // radioButton_iskonto_tl
            // 
            this.radioButton_iskonto_tl.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_iskonto_tl.AutoSize = true;
            this.radioButton_iskonto_tl.Checked = true;
            this.radioButton_iskonto_tl.Location = new System.Drawing.Point(193, 49);
            this.radioButton_iskonto_tl.Name = "radioButton_iskonto_tl";
            this.radioButton_iskonto_tl.Size = new System.Drawing.Size(37, 27);
            this.radioButton_iskonto_tl.TabIndex = 5;
            this.radioButton_iskonto_tl.TabStop = true;
            this.radioButton_iskonto_tl.Text = "TL";
            this.radioButton_iskonto_tl.UseVisualStyleBackColor = true;
            this.radioButton_iskonto_tl.CheckedChanged += new System.EventHandler(this.radioButton_iskonto_tl_CheckedChanged);
            // 
            // radioButton_iskonto_yuzde
            // 
            this.radioButton_iskonto_yuzde.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_iskonto_yuzde.AutoSize = true;
            this.radioButton_iskonto_yuzde.Location = new System.Drawing.Point(236, 49);
            this.radioButton_iskonto_yuzde.Name = "radioButton_iskonto_yuzde";
            this.radioButton_iskonto_yuzde.Size = new System.Drawing.Size(93, 27);
            this.radioButton_iskonto_yuzde.TabIndex = 6;
            this.radioButton_iskonto_yuzde.TabStop = true;
            this.radioButton_iskonto_yuzde.Text = "% (Yüzde)";
            this.radioButton_iskonto_yuzde.UseVisualStyleBackColor = true;
            this.radioButton_iskonto_yuzde.CheckedChanged += new System.EventHandler(this.radioButton_iskonto_yuzde_CheckedChanged);
            // 
            // label_geneltutar
            // 
            this.label_geneltutar.AutoSize = true;
            this.label_geneltutar.Location = new System.Drawing.Point(5, 83);
            this.label_geneltutar.Name = "label_geneltutar";
            this.label_geneltutar.Size = new System.Drawing.Size(117, 17);
            this.label_geneltutar.TabIndex = 7;
            this.label_geneltutar.Text = "Ödeme Tutarı :";
            // 
            // textBox_geneltutar
            // 
            this.textBox_geneltutar.Location = new System.Drawing.Point(127, 80);
            this.textBox_geneltutar.Name = "textBox_geneltutar";
            this.textBox_geneltutar.Size = new System.Drawing.Size(162, 23);
            this.textBox_geneltutar.TabIndex = 8;
            this.textBox_geneltutar.TextChanged += new System.EventHandler(this.textBox_geneltutar_TextChanged);
            this.textBox_geneltutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_geneltutar_KeyPress);
            // 
            // label_geneltutar_tl
            // 
            this.label_geneltutar_tl.AutoSize = true;
            this.label_geneltutar_tl.Location = new System.Drawing.Point(295, 83);
            this.label_geneltutar_tl.Name = "label_geneltutar_tl";
            this.label_geneltutar_tl.Size = new System.Drawing.Size(27, 17);
            this.label_geneltutar_tl.TabIndex = 9;
            this.label_geneltutar_tl.Text = "TL";
            // 
            // label_odemetipi
            // 
            this.label_odemetipi.AutoSize = true;
            this.label_odemetipi.Location = new System.Drawing.Point(5, 113);
            this.label_odemetipi.Name = "label_odemetipi";
            this.label_odemetipi.Size = new System.Drawing.Size(101, 17);
            this.label_odemetipi.TabIndex = 10;
            this.label_odemetipi.Text = "Ödeme Tipi :";
            // 
            // comboBox_odemetipi
            // 
            this.comboBox_odemetipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_odemetipi.FormattingEnabled = true;
            this.comboBox_odemetipi.Location = new System.Drawing.Point(127, 110);
            this.comboBox_odemetipi.Name = "comboBox_odemetipi";
            this.comboBox_odemetipi.Size = new System.Drawing.Size(205, 24);
            this.comboBox_odemetipi.TabIndex = 11;
            this.comboBox_odemetipi.SelectedIndexChanged += new System.EventHandler(this.comboBox_odemetipi_SelectedIndexChanged);
            // 
            // label_odemedurum
            // 
            this.label_odemedurum.AutoSize = true;
            this.label_odemedurum.Location = new System.Drawing.Point(5, 143);
            this.label_odemedurum.Name = "label_odemedurum";
            this.label_odemedurum.Size = new System.Drawing.Size(118, 17);
            this.label_odemedurum.TabIndex = 12;
            this.label_odemedurum.Text = "Ödeme Durum :";
            // 
            // comboBox_odemedurum
            // 
            this.comboBox_odemedurum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_odemedurum.FormattingEnabled = true;
            this.comboBox_odemedurum.Location = new System.Drawing.Point(127, 140);
            this.comboBox_odemedurum.Name = "comboBox_odemedurum";
            this.comboBox_odemedurum.Size = new System.Drawing.Size(205, 24);
            this.comboBox_odemedurum.TabIndex = 13;
            // 
            // label_paraustu
            // 
            this.label_paraustu.AutoSize = true;
            this.label_paraustu.Location = new System.Drawing.Point(5, 173);
            this.label_paraustu.Name = "label_paraustu";
            this.label_paraustu.Size = new System.Drawing.Size(90, 17);
            this.label_paraustu.TabIndex = 14;
            this.label_paraustu.Text = "Para Üstü :";
            // 
            // comboBox_paraustu
            // 
            this.comboBox_paraustu.Enabled = false;
            this.comboBox_paraustu.FormattingEnabled = true;
            this.comboBox_paraustu.Items.AddRange(new object[] {
            "YOK",
            "20",
            "50",
            "100",
            "200"});
            this.comboBox_paraustu.Location = new System.Drawing.Point(127, 170);
            this.comboBox_paraustu.Name = "comboBox_paraustu";
            this.comboBox_paraustu.Size = new System.Drawing.Size(76, 24);
            this.comboBox_paraustu.TabIndex = 15;
            this.comboBox_paraustu.SelectedIndexChanged += new System.EventHandler(this.comboBox_paraustu_SelectedIndexChanged);
            // 
            // label_paraustuhesap
            // 
            this.label_paraustuhesap.AutoSize = true;
            this.label_paraustuhesap.Location = new System.Drawing.Point(210, 173);
            this.label_paraustuhesap.Name = "label_paraustuhesap";
            this.label_paraustuhesap.Size = new System.Drawing.Size(64, 17);
            this.label_paraustuhesap.TabIndex = 16;
            this.label_paraustuhesap.Text = "0.00 TL";
            // 
            // checkBox_veresiye
            // 
            this.checkBox_veresiye.AutoSize = true;
            this.checkBox_veresiye.Location = new System.Drawing.Point(127, 200);
            this.checkBox_veresiye.Name = "checkBox_veresiye";
            this.checkBox_veresiye.Size = new System.Drawing.Size(88, 21);
            this.checkBox_veresiye.TabIndex = 17;
            this.checkBox_veresiye.Text = "Veresiye";
            this.checkBox_veresiye.UseVisualStyleBackColor = true;
            this.checkBox_veresiye.CheckedChanged += new System.EventHandler(this.checkBox_veresiye_CheckedChanged);
            // 
            // label_teslimsaati
            // 
            this.label_teslimsaati.AutoSize = true;
            this.label_teslimsaati.Location = new System.Drawing.Point(5, 230);
            this.label_teslimsaati.Name = "label_teslimsaati";
            this.label_teslimsaati.Size = new System.Drawing.Size(111, 17);
            this.label_teslimsaati.TabIndex = 18;
            this.label_teslimsaati.Text = "Teslim Saati :";
            // 
            // dateTimePicker_teslimsaati
            // 
            this.dateTimePicker_teslimsaati.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker_teslimsaati.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_teslimsaati.Location = new System.Drawing.Point(127, 227);
            this.dateTimePicker_teslimsaati.Name = "dateTimePicker_teslimsaati";
            this.dateTimePicker_teslimsaati.Size = new System.Drawing.Size(205, 23);
            this.dateTimePicker_teslimsaati.TabIndex = 19;
            // 
            // label_siparisnotu
            // 
            this.label_siparisnotu.AutoSize = true;
            this.label_siparisnotu.Location = new System.Drawing.Point(5, 259);
            this.label_siparisnotu.Name = "label_siparisnotu";
            this.label_siparisnotu.Size = new System.Drawing.Size(110, 17);
            this.label_siparisnotu.TabIndex = 20;
            this.label_siparisnotu.Text = "Sipariş Notu :";
            // 
            // textBox_siparisnotu
            // 
            this.textBox_siparisnotu.Location = new System.Drawing.Point(127, 256);
            this.textBox_siparisnotu.Multiline = true;
            this.textBox_siparisnotu.Name = "textBox_siparisnotu";
            this.textBox_siparisnotu.Size = new System.Drawing.Size(205, 65);
            this.textBox_siparisnotu.TabIndex = 21;
            this.textBox_siparisnotu.TextChanged += new System.EventHandler(this.textBox_siparisnotu_TextChanged);
            // 
            // button_siparisonay
            // 
            this.button_siparisonay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_siparisonay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_siparisonay.Image = global::ZalreTix.Properties.Resources.onay;
            this.button_siparisonay.Location = new System.Drawing.Point(1015, 398);
            this.button_siparisonay.Name = "button_siparisonay";
            this.button_siparisonay.Size = new System.Drawing.Size(160, 35);
            this.button_siparisonay.TabIndex = 9;
            this.button_siparisonay.Text = "SİPARİŞ ONAY";
            this.button_siparisonay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_siparisonay.UseVisualStyleBackColor = true;
            this.button_siparisonay.Click += new System.EventHandler(this.button_siparisonay_Click);
            // 
            // button_siparisonayyazdir
            // 
            this.button_siparisonayyazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_siparisonayyazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_siparisonayyazdir.Image = global::ZalreTix.Properties.Resources.yazdir;
            this.button_siparisonayyazdir.Location = new System.Drawing.Point(1180, 398);
            this.button_siparisonayyazdir.Name = "button_siparisonayyazdir";
            this.button_siparisonayyazdir.Size = new System.Drawing.Size(180, 35);
            this.button_siparisonayyazdir.TabIndex = 10;
            this.button_siparisonayyazdir.Text = "SİPARİŞ ONAY YAZDIR";
            this.button_siparisonayyazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_siparisonayyazdir.UseVisualStyleBackColor = true;
            this.button_siparisonayyazdir.Click += new System.EventHandler(this.button_siparisonayyazdir_Click);
            // 
            // listView_siparisler
            // 
            this.listView_siparisler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_siparisler.HideSelection = false;
            this.listView_siparisler.LargeImageList = this.ımageList_masa;
            this.listView_siparisler.Location = new System.Drawing.Point(1015, 438);
            this.listView_siparisler.MultiSelect = false;
            this.listView_siparisler.Name = "listView_siparisler";
            this.listView_siparisler.Size = new System.Drawing.Size(345, 240);
            this.listView_siparisler.SmallImageList = this.ımageList_masa_kucuk;
            this.listView_siparisler.TabIndex = 11;
            this.listView_siparisler.UseCompatibleStateImageBehavior = false;
            this.listView_siparisler.View = System.Windows.Forms.View.SmallIcon;
            this.listView_siparisler.Click += new System.EventHandler(this.listView_siparisler_Click);
            this.listView_siparisler.DoubleClick += new System.EventHandler(this.listView_siparisler_DoubleClick);
            // 
            // ımageList_masa_kucuk
            // 
            this.ımageList_masa_kucuk.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ımageList_masa_kucuk.ImageSize = new System.Drawing.Size(24, 24);
            this.ımageList_masa_kucuk.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button_sil
            // 
            this.button_sil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Image = global::ZalreTix.Properties.Resources.eksi;
            this.button_sil.Location = new System.Drawing.Point(1015, 684);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(70, 35);
            this.button_sil.TabIndex = 12;
            this.button_sil.Text = "SİL";
            this.button_sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // button_tumunusil
            // 
            this.button_tumunusil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_tumunusil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_tumunusil.Image = global::ZalreTix.Properties.Resources.eksi;
            this.button_tumunusil.Location = new System.Drawing.Point(1090, 684);
            this.button_tumunusil.Name = "button_tumunusil";
            this.button_tumunusil.Size = new System.Drawing.Size(135, 35);
            this.button_tumunusil.TabIndex = 13;
            this.button_tumunusil.Text = "TÜMÜNÜ SİL";
            this.button_tumunusil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_tumunusil.UseVisualStyleBackColor = true;
            this.button_tumunusil.Click += new System.EventHandler(this.button_tumunusil_Click);
            // 
            // button_duzelt
            // 
            this.button_duzelt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_duzelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzelt.Image = global::ZalreTix.Properties.Resources.arti;
            this.button_duzelt.Location = new System.Drawing.Point(1230, 684);
            this.button_duzelt.Name = "button_duzelt";
            this.button_duzelt.Size = new System.Drawing.Size(130, 35);
            this.button_duzelt.TabIndex = 14;
            this.button_duzelt.Text = "DÜZELT";
            this.button_duzelt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_duzelt.UseVisualStyleBackColor = true;
            this.button_duzelt.Click += new System.EventHandler(this.button_duzelt_Click);
            // 
            // textBox_us_sifre
            // 
            this.textBox_us_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_us_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_us_sifre.Location = new System.Drawing.Point(1015, 682);
            this.textBox_us_sifre.MaxLength = 10;
            this.textBox_us_sifre.Name = "textBox_us_sifre";
            this.textBox_us_sifre.PasswordChar = '★';
            this.textBox_us_sifre.Size = new System.Drawing.Size(113, 38);
            this.textBox_us_sifre.TabIndex = 15;
            this.textBox_us_sifre.Visible = false;
            this.textBox_us_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_us_sifre_KeyDown);
            // 
            // textBox_tus_sifre
            // 
            this.textBox_tus_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_tus_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tus_sifre.Location = new System.Drawing.Point(1090, 682);
            this.textBox_tus_sifre.MaxLength = 10;
            this.textBox_tus_sifre.Name = "textBox_tus_sifre";
            this.textBox_tus_sifre.PasswordChar = '★';
            this.textBox_tus_sifre.Size = new System.Drawing.Size(135, 38);
            this.textBox_tus_sifre.TabIndex = 16;
            this.textBox_tus_sifre.Visible = false;
            this.textBox_tus_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tus_sifre_KeyDown);
            // 
            // ımageList_siparis
            // 
            this.ımageList_siparis.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ımageList_siparis.ImageSize = new System.Drawing.Size(24, 24);
            this.ımageList_siparis.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ımageList_buton
            // 
            this.ımageList_buton.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ımageList_buton.ImageSize = new System.Drawing.Size(24, 24);
            this.ımageList_buton.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer_yenile
            // 
            this.timer_yenile.Tick += new System.EventHandler(this.timer_yenile_Tick);
            // 
            // timer_kapat
            // 
            this.timer_kapat.Tick += new System.EventHandler(this.timer_kapat_Tick);
            // 
            // Form_Siparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1366, 728);
            this.Controls.Add(this.textBox_tus_sifre);
            this.Controls.Add(this.textBox_us_sifre);
            this.Controls.Add(this.textBox_sifre);
            this.Controls.Add(this.panel_ekurun);
            this.Controls.Add(this.button_duzelt);
            this.Controls.Add(this.button_tumunusil);
            this.Controls.Add(this.button_sil);
            this.Controls.Add(this.listView_siparisler);
            this.Controls.Add(this.button_siparisonayyazdir);
            this.Controls.Add(this.button_siparisonay);
            this.Controls.Add(this.groupBox_siparisdetay);
            this.Controls.Add(this.button_kapat);
            this.Controls.Add(this.button_iptal);
            this.Controls.Add(this.button_yazdir);
            this.Controls.Add(this.splitContainer_urunayar);
            this.Controls.Add(this.tabControl_uyebilgiler);
            this.Controls.Add(this.groupBox_uyebilgileri);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Form_Siparis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Üye Sipariş";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Siparis_FormClosing);
            this.Load += new System.EventHandler(this.Form_TelefonSiparis_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Siparis_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_Siparis_KeyPress);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_Siparis_MouseMove);
            this.groupBox_uyebilgileri.ResumeLayout(false);
            this.groupBox_uyebilgileri.PerformLayout();
            this.tabPage_adresekle.ResumeLayout(false);
            this.tabPage_adresekle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_adresler)).EndInit();
            this.tabPage_adres.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_sonsiparisler)).EndInit();
            this.tabPage_sonsiparisler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_emanet)).EndInit();
            this.tabPage_emanet.ResumeLayout(false);
            this.tabPage_sms.ResumeLayout(false);
            this.tabControl_uyebilgiler.ResumeLayout(false);
            this.panel_yemekdetay.ResumeLayout(false);
            this.panel_sudetay.ResumeLayout(false);
            this.panel_sudetay.PerformLayout();
            this.splitContainer_urunayar.Panel1.ResumeLayout(false);
            this.splitContainer_urunayar.Panel1.PerformLayout();
            this.splitContainer_urunayar.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_urunayar)).EndInit();
            this.splitContainer_urunayar.ResumeLayout(false);
            this.splitContainer_ÜrünKategori.Panel1.ResumeLayout(false);
            this.splitContainer_ÜrünKategori.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ÜrünKategori)).EndInit();
            this.splitContainer_ÜrünKategori.ResumeLayout(false);
            this.groupBox_siparisdetay.ResumeLayout(false);
            this.groupBox_siparisdetay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
