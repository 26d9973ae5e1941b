namespace ZalreTix
{
    partial class Form_UrunTanimla
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_UrunTanimla));
            this.tabControl_urun = new System.Windows.Forms.TabControl();
            this.tabPage_kategori = new System.Windows.Forms.TabPage();
            this.tabControl_KategoriKontrol = new System.Windows.Forms.TabControl();
            this.tabPage_KategoriAyar = new System.Windows.Forms.TabPage();
            this.groupBox_kategoritanimla = new System.Windows.Forms.GroupBox();
            this.tabControl_kategoritanimlar = new System.Windows.Forms.TabControl();
            this.tabPage_kategoridetay = new System.Windows.Forms.TabPage();
            this.button_detaykaldir = new System.Windows.Forms.Button();
            this.button_detaysec = new System.Windows.Forms.Button();
            this.checkedListBox_kategoridetay = new System.Windows.Forms.CheckedListBox();
            this.tabPage_kategoricarpan = new System.Windows.Forms.TabPage();
            this.button_carpankaldir = new System.Windows.Forms.Button();
            this.dataGridView_kategoricarpan = new System.Windows.Forms.DataGridView();
            this.comboBox_kategoricarpantur = new System.Windows.Forms.ComboBox();
            this.textBox_kategoricarpanad = new System.Windows.Forms.TextBox();
            this.pictureBox_kategoriresim = new System.Windows.Forms.PictureBox();
            this.label_kategoriresim = new System.Windows.Forms.Label();
            this.textBox_kategoriaciklama = new System.Windows.Forms.TextBox();
            this.label_kategoriaciklama = new System.Windows.Forms.Label();
            this.textBox_kategoriad = new System.Windows.Forms.TextBox();
            this.label_kategoriad = new System.Windows.Forms.Label();
            this.textBox_kategorisira = new System.Windows.Forms.TextBox();
            this.label_kategorisira = new System.Windows.Forms.Label();
            this.tabPage_KategoriWebAyar = new System.Windows.Forms.TabPage();
            this.textBox_paketucret = new System.Windows.Forms.TextBox();
            this.label_paketucret = new System.Windows.Forms.Label();
            this.comboBox_KategoriID_GY = new System.Windows.Forms.ComboBox();
            this.label_KategoriID_GY = new System.Windows.Forms.Label();
            this.comboBox_KategoriID_YS = new System.Windows.Forms.ComboBox();
            this.label_KategoriID_YS = new System.Windows.Forms.Label();
            this.comboBox_KategoriID_BinBir = new System.Windows.Forms.ComboBox();
            this.label_KategoriID_BinBir = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.listView_kategori = new System.Windows.Forms.ListView();
            this.tabPage_urun = new System.Windows.Forms.TabPage();
            this.tabControl_urunkontrol = new System.Windows.Forms.TabControl();
            this.tabPage_urunayar = new System.Windows.Forms.TabPage();
            this.groupBox_urun = new System.Windows.Forms.GroupBox();
            this.label_urunfiyattl = new System.Windows.Forms.Label();
            this.tabControl_uruntanimlar = new System.Windows.Forms.TabControl();
            this.tabPage_urundetay = new System.Windows.Forms.TabPage();
            this.button_urundetaykaldir = new System.Windows.Forms.Button();
            this.button_urundetaysec = new System.Windows.Forms.Button();
            this.checkedListBox_urundetay = new System.Windows.Forms.CheckedListBox();
            this.tabPage_uruncarpan = new System.Windows.Forms.TabPage();
            this.dataGridView_uruncarpan = new System.Windows.Forms.DataGridView();
            this.tabPage_alturun = new System.Windows.Forms.TabPage();
            this.button_alturunsil = new System.Windows.Forms.Button();
            this.button_alturunekle = new System.Windows.Forms.Button();
            this.dataGridView_alturun = new System.Windows.Forms.DataGridView();
            this.tabPage_baglaurun = new System.Windows.Forms.TabPage();
            this.button_baglaurunsil = new System.Windows.Forms.Button();
            this.button_baglaurunekle = new System.Windows.Forms.Button();
            this.dataGridView_baglaurun = new System.Windows.Forms.DataGridView();
            this.comboBox_urunkategoriid = new System.Windows.Forms.ComboBox();
            this.pictureBox_urunresim = new System.Windows.Forms.PictureBox();
            this.label_urunresim = new System.Windows.Forms.Label();
            this.textBox_urunfiyat = new System.Windows.Forms.TextBox();
            this.label_urunfiyat = new System.Windows.Forms.Label();
            this.textBox_urunbarkod = new System.Windows.Forms.TextBox();
            this.textBox_urunad = new System.Windows.Forms.TextBox();
            this.label_urunbarkod = new System.Windows.Forms.Label();
            this.label_urunad = new System.Windows.Forms.Label();
            this.label_urunkategoriid = new System.Windows.Forms.Label();
            this.textBox_urunsira = new System.Windows.Forms.TextBox();
            this.label_urunsira = new System.Windows.Forms.Label();
            this.tabPage_urunwebayar = new System.Windows.Forms.TabPage();
            this.textBox_kampanyaadet = new System.Windows.Forms.TextBox();
            this.label_kampanyaadet = new System.Windows.Forms.Label();
            this.comboBox_UrunID_GY = new System.Windows.Forms.ComboBox();
            this.label_UrunID_GY = new System.Windows.Forms.Label();
            this.comboBox_UrunID_YS = new System.Windows.Forms.ComboBox();
            this.label_UrunID_YS = new System.Windows.Forms.Label();
            this.comboBox_UrunID_BinBir = new System.Windows.Forms.ComboBox();
            this.label_UrunID_BinBir = new System.Windows.Forms.Label();
            this.label_indirimtutartl = new System.Windows.Forms.Label();
            this.textBox_indirimtutar = new System.Windows.Forms.TextBox();
            this.label_indirimtutaryazi = new System.Windows.Forms.Label();
            this.textBox_urunuzunaciklama = new System.Windows.Forms.TextBox();
            this.label_urunuzunaciklama = new System.Windows.Forms.Label();
            this.textBox_urunaciklama = new System.Windows.Forms.TextBox();
            this.label_urunaciklama = new System.Windows.Forms.Label();
            this.button_urunkaydet = new System.Windows.Forms.Button();
            this.listView_urunkategori = new System.Windows.Forms.ListView();
            this.listView_urun = new System.Windows.Forms.ListView();
            this.tabPage_tanimlar = new System.Windows.Forms.TabPage();
            this.groupBox_skategori = new System.Windows.Forms.GroupBox();
            this.textBox_skategoriler = new System.Windows.Forms.TextBox();
            this.listBox_skategoriler = new System.Windows.Forms.ListBox();
            this.groupBox_urundetay = new System.Windows.Forms.GroupBox();
            this.textBox_ayardetayuyari = new System.Windows.Forms.TextBox();
            this.listBox_urundetay = new System.Windows.Forms.ListBox();
            this.textBox_urundetay = new System.Windows.Forms.TextBox();
            this.tabPage_urungostergizle = new System.Windows.Forms.TabPage();
            this.button_urungoster = new System.Windows.Forms.Button();
            this.button_urungizle = new System.Windows.Forms.Button();
            this.dataGridView_kategori_gostergizle = new System.Windows.Forms.DataGridView();
            this.dataGridView_urun_gostergizle = new System.Windows.Forms.DataGridView();
            this.ımageList_menu = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog_kategoriresim = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_urunresim = new System.Windows.Forms.OpenFileDialog();
            this.tabControl_urun.SuspendLayout();
            this.tabPage_kategori.SuspendLayout();
            this.tabControl_KategoriKontrol.SuspendLayout();
            this.tabPage_KategoriAyar.SuspendLayout();
            this.groupBox_kategoritanimla.SuspendLayout();
            this.tabControl_kategoritanimlar.SuspendLayout();
            this.tabPage_kategoridetay.SuspendLayout();
            this.tabPage_kategoricarpan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_kategoricarpan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_kategoriresim)).BeginInit();
            this.tabPage_KategoriWebAyar.SuspendLayout();
            this.tabPage_urun.SuspendLayout();
            this.tabControl_urunkontrol.SuspendLayout();
            this.tabPage_urunayar.SuspendLayout();
            this.groupBox_urun.SuspendLayout();
            this.tabControl_uruntanimlar.SuspendLayout();
            this.tabPage_urundetay.SuspendLayout();
            this.tabPage_uruncarpan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_uruncarpan)).BeginInit();
            this.tabPage_alturun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_alturun)).BeginInit();
            this.tabPage_baglaurun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_baglaurun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_urunresim)).BeginInit();
            this.tabPage_urunwebayar.SuspendLayout();
            this.tabPage_tanimlar.SuspendLayout();
            this.groupBox_skategori.SuspendLayout();
            this.groupBox_urundetay.SuspendLayout();
            this.tabPage_urungostergizle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_kategori_gostergizle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_urun_gostergizle)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_urun
            // 
            this.tabControl_urun.Controls.Add(this.tabPage_kategori);
            this.tabControl_urun.Controls.Add(this.tabPage_urun);
            this.tabControl_urun.Controls.Add(this.tabPage_tanimlar);
            this.tabControl_urun.Controls.Add(this.tabPage_urungostergizle);
            this.tabControl_urun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_urun.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl_urun.ImageList = this.ımageList_menu;
            this.tabControl_urun.Location = new System.Drawing.Point(0, 0);
            this.tabControl_urun.Name = "tabControl_urun";
            this.tabControl_urun.SelectedIndex = 0;
            this.tabControl_urun.Size = new System.Drawing.Size(869, 655);
            this.tabControl_urun.TabIndex = 0;
            this.tabControl_urun.SelectedIndexChanged += new System.EventHandler(this.tabControl_urun_SelectedIndexChanged);
            // 
            // tabPage_kategori
            // 
            this.tabPage_kategori.Controls.Add(this.tabControl_KategoriKontrol);
            this.tabPage_kategori.Controls.Add(this.button_kaydet);
            this.tabPage_kategori.Controls.Add(this.listView_kategori);
            this.tabPage_kategori.ImageKey = "kategori.png";
            this.tabPage_kategori.Location = new System.Drawing.Point(4, 71);
            this.tabPage_kategori.Name = "tabPage_kategori";
            this.tabPage_kategori.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_kategori.Size = new System.Drawing.Size(861, 580);
            this.tabPage_kategori.TabIndex = 0;
            this.tabPage_kategori.Text = "Kategori İşlemleri";
            // 
            // tabControl_KategoriKontrol
            // 
            this.tabControl_KategoriKontrol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl_KategoriKontrol.Controls.Add(this.tabPage_KategoriAyar);
            this.tabControl_KategoriKontrol.Controls.Add(this.tabPage_KategoriWebAyar);
            this.tabControl_KategoriKontrol.Location = new System.Drawing.Point(6, 6);
            this.tabControl_KategoriKontrol.Name = "tabControl_KategoriKontrol";
            this.tabControl_KategoriKontrol.SelectedIndex = 0;
            this.tabControl_KategoriKontrol.Size = new System.Drawing.Size(258, 511);
            this.tabControl_KategoriKontrol.TabIndex = 3;
            this.tabControl_KategoriKontrol.SelectedIndexChanged += new System.EventHandler(this.tabControl_KategoriKontrol_SelectedIndexChanged);
            // 
            // tabPage_KategoriAyar
            // 
            this.tabPage_KategoriAyar.Controls.Add(this.groupBox_kategoritanimla);
            this.tabPage_KategoriAyar.Location = new System.Drawing.Point(4, 25);
            this.tabPage_KategoriAyar.Name = "tabPage_KategoriAyar";
            this.tabPage_KategoriAyar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_KategoriAyar.Size = new System.Drawing.Size(250, 482);
            this.tabPage_KategoriAyar.TabIndex = 0;
            this.tabPage_KategoriAyar.Text = "Kategori Ayar";
            // 
            // groupBox_kategoritanimla
            // 
            this.groupBox_kategoritanimla.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_kategoritanimla.Controls.Add(this.tabControl_kategoritanimlar);
            this.groupBox_kategoritanimla.Controls.Add(this.pictureBox_kategoriresim);
            this.groupBox_kategoritanimla.Controls.Add(this.label_kategoriresim);
            this.groupBox_kategoritanimla.Controls.Add(this.textBox_kategoriaciklama);
            this.groupBox_kategoritanimla.Controls.Add(this.label_kategoriaciklama);
            this.groupBox_kategoritanimla.Controls.Add(this.textBox_kategoriad);
            this.groupBox_kategoritanimla.Controls.Add(this.label_kategoriad);
            this.groupBox_kategoritanimla.Controls.Add(this.textBox_kategorisira);
            this.groupBox_kategoritanimla.Controls.Add(this.label_kategorisira);
            this.groupBox_kategoritanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_kategoritanimla.Location = new System.Drawing.Point(7, 6);
            this.groupBox_kategoritanimla.Name = "groupBox_kategoritanimla";
            this.groupBox_kategoritanimla.Size = new System.Drawing.Size(237, 470);
            this.groupBox_kategoritanimla.TabIndex = 1;
            this.groupBox_kategoritanimla.TabStop = false;
            this.groupBox_kategoritanimla.Text = "Kategori Tanımla";
            // 
            // tabControl_kategoritanimlar
            // 
            this.tabControl_kategoritanimlar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl_kategoritanimlar.Controls.Add(this.tabPage_kategoridetay);
            this.tabControl_kategoritanimlar.Controls.Add(this.tabPage_kategoricarpan);
            this.tabControl_kategoritanimlar.Location = new System.Drawing.Point(0, 274);
            this.tabControl_kategoritanimlar.Name = "tabControl_kategoritanimlar";
            this.tabControl_kategoritanimlar.SelectedIndex = 0;
            this.tabControl_kategoritanimlar.Size = new System.Drawing.Size(237, 190);
            this.tabControl_kategoritanimlar.TabIndex = 9;
            // 
            // tabPage_kategoridetay
            // 
            this.tabPage_kategoridetay.Controls.Add(this.button_detaykaldir);
            this.tabPage_kategoridetay.Controls.Add(this.button_detaysec);
            this.tabPage_kategoridetay.Controls.Add(this.checkedListBox_kategoridetay);
            this.tabPage_kategoridetay.Location = new System.Drawing.Point(4, 22);
            this.tabPage_kategoridetay.Name = "tabPage_kategoridetay";
            this.tabPage_kategoridetay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_kategoridetay.Size = new System.Drawing.Size(229, 164);
            this.tabPage_kategoridetay.TabIndex = 0;
            this.tabPage_kategoridetay.Text = "Detay";
            this.tabPage_kategoridetay.UseVisualStyleBackColor = true;
            // 
            // button_detaykaldir
            // 
            this.button_detaykaldir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_detaykaldir.Location = new System.Drawing.Point(116, -130);
            this.button_detaykaldir.Name = "button_detaykaldir";
            this.button_detaykaldir.Size = new System.Drawing.Size(107, 23);
            this.button_detaykaldir.TabIndex = 6;
            this.button_detaykaldir.Text = "Tümünü Kaldır";
            this.button_detaykaldir.UseVisualStyleBackColor = true;
            this.button_detaykaldir.Click += new System.EventHandler(this.button_detaykaldir_Click);
            // 
            // button_detaysec
            // 
            this.button_detaysec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_detaysec.Location = new System.Drawing.Point(6, -130);
            this.button_detaysec.Name = "button_detaysec";
            this.button_detaysec.Size = new System.Drawing.Size(107, 23);
            this.button_detaysec.TabIndex = 3;
            this.button_detaysec.Text = "Tümünü Seç";
            this.button_detaysec.UseVisualStyleBackColor = true;
            this.button_detaysec.Click += new System.EventHandler(this.button_detaysec_Click);
            // 
            // checkedListBox_kategoridetay
            // 
            this.checkedListBox_kategoridetay.CheckOnClick = true;
            this.checkedListBox_kategoridetay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox_kategoridetay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkedListBox_kategoridetay.FormattingEnabled = true;
            this.checkedListBox_kategoridetay.Location = new System.Drawing.Point(3, 3);
            this.checkedListBox_kategoridetay.Name = "checkedListBox_kategoridetay";
            this.checkedListBox_kategoridetay.Size = new System.Drawing.Size(223, 158);
            this.checkedListBox_kategoridetay.TabIndex = 5;
            // 
            // tabPage_kategoricarpan
            // 
            this.tabPage_kategoricarpan.Controls.Add(this.button_carpankaldir);
            this.tabPage_kategoricarpan.Controls.Add(this.dataGridView_kategoricarpan);
            this.tabPage_kategoricarpan.Controls.Add(this.comboBox_kategoricarpantur);
            this.tabPage_kategoricarpan.Controls.Add(this.textBox_kategoricarpanad);
            this.tabPage_kategoricarpan.Location = new System.Drawing.Point(4, 22);
            this.tabPage_kategoricarpan.Name = "tabPage_kategoricarpan";
            this.tabPage_kategoricarpan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_kategoricarpan.Size = new System.Drawing.Size(229, 164);
            this.tabPage_kategoricarpan.TabIndex = 1;
            this.tabPage_kategoricarpan.Text = "Çarpan";
            this.tabPage_kategoricarpan.UseVisualStyleBackColor = true;
            // 
            // button_carpankaldir
            // 
            this.button_carpankaldir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_carpankaldir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_carpankaldir.Location = new System.Drawing.Point(6, 138);
            this.button_carpankaldir.Name = "button_carpankaldir";
            this.button_carpankaldir.Size = new System.Drawing.Size(217, 23);
            this.button_carpankaldir.TabIndex = 7;
            this.button_carpankaldir.Text = "Seçili Çarpanı Kaldır";
            this.button_carpankaldir.UseVisualStyleBackColor = true;
            this.button_carpankaldir.Click += new System.EventHandler(this.button_carpankaldir_Click);
            // 
            // dataGridView_kategoricarpan
            // 
            this.dataGridView_kategoricarpan.AllowUserToAddRows = false;
            this.dataGridView_kategoricarpan.AllowUserToDeleteRows = false;
            this.dataGridView_kategoricarpan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_kategoricarpan.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_kategoricarpan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_kategoricarpan.Location = new System.Drawing.Point(2, 26);
            this.dataGridView_kategoricarpan.Name = "dataGridView_kategoricarpan";
            this.dataGridView_kategoricarpan.RowHeadersVisible = false;
            this.dataGridView_kategoricarpan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_kategoricarpan.Size = new System.Drawing.Size(221, 106);
            this.dataGridView_kategoricarpan.TabIndex = 3;
            // 
            // comboBox_kategoricarpantur
            // 
            this.comboBox_kategoricarpantur.FormattingEnabled = true;
            this.comboBox_kategoricarpantur.Items.AddRange(new object[] {
            "Porsiyon",
            "Boyut",
            "Çarpan"});
            this.comboBox_kategoricarpantur.Location = new System.Drawing.Point(0, 0);
            this.comboBox_kategoricarpantur.Name = "comboBox_kategoricarpantur";
            this.comboBox_kategoricarpantur.Size = new System.Drawing.Size(105, 21);
            this.comboBox_kategoricarpantur.TabIndex = 2;
            this.comboBox_kategoricarpantur.Text = "Tip Seçiniz";
            // 
            // textBox_kategoricarpanad
            // 
            this.textBox_kategoricarpanad.Location = new System.Drawing.Point(111, 0);
            this.textBox_kategoricarpanad.Name = "textBox_kategoricarpanad";
            this.textBox_kategoricarpanad.Size = new System.Drawing.Size(118, 20);
            this.textBox_kategoricarpanad.TabIndex = 1;
            this.textBox_kategoricarpanad.TextChanged += new System.EventHandler(this.textBox_kategoricarpanad_TextChanged);
            this.textBox_kategoricarpanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_kategoricarpanad_KeyDown);
            // 
            // pictureBox_kategoriresim
            // 
            this.pictureBox_kategoriresim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_kategoriresim.Image = global::ZalreTix.Properties.Resources.resim;
            this.pictureBox_kategoriresim.InitialImage = null;
            this.pictureBox_kategoriresim.Location = new System.Drawing.Point(95, 168);
            this.pictureBox_kategoriresim.Name = "pictureBox_kategoriresim";
            this.pictureBox_kategoriresim.Size = new System.Drawing.Size(135, 100);
            this.pictureBox_kategoriresim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_kategoriresim.TabIndex = 2;
            this.pictureBox_kategoriresim.TabStop = false;
            this.pictureBox_kategoriresim.Click += new System.EventHandler(this.pictureBox_kategoriresim_Click);
            // 
            // label_kategoriresim
            // 
            this.label_kategoriresim.AutoSize = true;
            this.label_kategoriresim.Location = new System.Drawing.Point(5, 168);
            this.label_kategoriresim.Name = "label_kategoriresim";
            this.label_kategoriresim.Size = new System.Drawing.Size(56, 15);
            this.label_kategoriresim.TabIndex = 0;
            this.label_kategoriresim.Text = "Resim :";
            // 
            // textBox_kategoriaciklama
            // 
            this.textBox_kategoriaciklama.Location = new System.Drawing.Point(6, 83);
            this.textBox_kategoriaciklama.Multiline = true;
            this.textBox_kategoriaciklama.Name = "textBox_kategoriaciklama";
            this.textBox_kategoriaciklama.Size = new System.Drawing.Size(225, 79);
            this.textBox_kategoriaciklama.TabIndex = 1;
            this.textBox_kategoriaciklama.TextChanged += new System.EventHandler(this.textBox_kategoriad_TextChanged);
            this.textBox_kategoriaciklama.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_kategoriad_KeyPress);
            // 
            // label_kategoriaciklama
            // 
            this.label_kategoriaciklama.AutoSize = true;
            this.label_kategoriaciklama.Location = new System.Drawing.Point(6, 65);
            this.label_kategoriaciklama.Name = "label_kategoriaciklama";
            this.label_kategoriaciklama.Size = new System.Drawing.Size(131, 15);
            this.label_kategoriaciklama.TabIndex = 0;
            this.label_kategoriaciklama.Text = "Kategori Açıklama :";
            // 
            // textBox_kategoriad
            // 
            this.textBox_kategoriad.Location = new System.Drawing.Point(110, 42);
            this.textBox_kategoriad.Name = "textBox_kategoriad";
            this.textBox_kategoriad.Size = new System.Drawing.Size(120, 20);
            this.textBox_kategoriad.TabIndex = 1;
            this.textBox_kategoriad.TextChanged += new System.EventHandler(this.textBox_kategoriad_TextChanged);
            this.textBox_kategoriad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_kategoriad_KeyPress);
            // 
            // label_kategoriad
            // 
            this.label_kategoriad.AutoSize = true;
            this.label_kategoriad.Location = new System.Drawing.Point(5, 45);
            this.label_kategoriad.Name = "label_kategoriad";
            this.label_kategoriad.Size = new System.Drawing.Size(89, 15);
            this.label_kategoriad.TabIndex = 0;
            this.label_kategoriad.Text = "Kategori Ad :";
            // 
            // textBox_kategorisira
            // 
            this.textBox_kategorisira.Location = new System.Drawing.Point(110, 19);
            this.textBox_kategorisira.Name = "textBox_kategorisira";
            this.textBox_kategorisira.Size = new System.Drawing.Size(120, 20);
            this.textBox_kategorisira.TabIndex = 1;
            this.textBox_kategorisira.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_kategorisira_KeyPress);
            // 
            // label_kategorisira
            // 
            this.label_kategorisira.AutoSize = true;
            this.label_kategorisira.Location = new System.Drawing.Point(5, 22);
            this.label_kategorisira.Name = "label_kategorisira";
            this.label_kategorisira.Size = new System.Drawing.Size(99, 15);
            this.label_kategorisira.TabIndex = 0;
            this.label_kategorisira.Text = "Kategori Sıra :";
            // 
            // tabPage_KategoriWebAyar
            // 
            this.tabPage_KategoriWebAyar.Controls.Add(this.textBox_paketucret);
            this.tabPage_KategoriWebAyar.Controls.Add(this.label_paketucret);
            this.tabPage_KategoriWebAyar.Controls.Add(this.comboBox_KategoriID_GY);
            this.tabPage_KategoriWebAyar.Controls.Add(this.label_KategoriID_GY);
            this.tabPage_KategoriWebAyar.Controls.Add(this.comboBox_KategoriID_YS);
            this.tabPage_KategoriWebAyar.Controls.Add(this.label_KategoriID_YS);
            this.tabPage_KategoriWebAyar.Controls.Add(this.comboBox_KategoriID_BinBir);
            this.tabPage_KategoriWebAyar.Controls.Add(this.label_KategoriID_BinBir);
            this.tabPage_KategoriWebAyar.Location = new System.Drawing.Point(4, 25);
            this.tabPage_KategoriWebAyar.Name = "tabPage_KategoriWebAyar";
            this.tabPage_KategoriWebAyar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_KategoriWebAyar.Size = new System.Drawing.Size(250, 482);
            this.tabPage_KategoriWebAyar.TabIndex = 1;
            this.tabPage_KategoriWebAyar.Text = "Kategori Web Ayar";
            // 
            // textBox_paketucret
            // 
            this.textBox_paketucret.Location = new System.Drawing.Point(124, 6);
            this.textBox_paketucret.Name = "textBox_paketucret";
            this.textBox_paketucret.Size = new System.Drawing.Size(120, 23);
            this.textBox_paketucret.TabIndex = 25;
            this.textBox_paketucret.Text = "0";
            // 
            // label_paketucret
            // 
            this.label_paketucret.AutoSize = true;
            this.label_paketucret.Location = new System.Drawing.Point(6, 9);
            this.label_paketucret.Name = "label_paketucret";
            this.label_paketucret.Size = new System.Drawing.Size(103, 17);
            this.label_paketucret.TabIndex = 24;
            this.label_paketucret.Text = "Paket Ücret :";
            // 
            // comboBox_KategoriID_GY
            // 
            this.comboBox_KategoriID_GY.FormattingEnabled = true;
            this.comboBox_KategoriID_GY.Location = new System.Drawing.Point(124, 120);
            this.comboBox_KategoriID_GY.Name = "comboBox_KategoriID_GY";
            this.comboBox_KategoriID_GY.Size = new System.Drawing.Size(120, 24);
            this.comboBox_KategoriID_GY.TabIndex = 23;
            // 
            // label_KategoriID_GY
            // 
            this.label_KategoriID_GY.AutoSize = true;
            this.label_KategoriID_GY.Location = new System.Drawing.Point(6, 123);
            this.label_KategoriID_GY.Name = "label_KategoriID_GY";
            this.label_KategoriID_GY.Size = new System.Drawing.Size(106, 17);
            this.label_KategoriID_GY.TabIndex = 22;
            this.label_KategoriID_GY.Text = "GY Kategori :";
            // 
            // comboBox_KategoriID_YS
            // 
            this.comboBox_KategoriID_YS.FormattingEnabled = true;
            this.comboBox_KategoriID_YS.Location = new System.Drawing.Point(124, 90);
            this.comboBox_KategoriID_YS.Name = "comboBox_KategoriID_YS";
            this.comboBox_KategoriID_YS.Size = new System.Drawing.Size(120, 24);
            this.comboBox_KategoriID_YS.TabIndex = 21;
            // 
            // label_KategoriID_YS
            // 
            this.label_KategoriID_YS.AutoSize = true;
            this.label_KategoriID_YS.Location = new System.Drawing.Point(6, 93);
            this.label_KategoriID_YS.Name = "label_KategoriID_YS";
            this.label_KategoriID_YS.Size = new System.Drawing.Size(104, 17);
            this.label_KategoriID_YS.TabIndex = 20;
            this.label_KategoriID_YS.Text = "YS Kategori :";
            // 
            // comboBox_KategoriID_BinBir
            // 
            this.comboBox_KategoriID_BinBir.FormattingEnabled = true;
            this.comboBox_KategoriID_BinBir.Location = new System.Drawing.Point(124, 60);
            this.comboBox_KategoriID_BinBir.Name = "comboBox_KategoriID_BinBir";
            this.comboBox_KategoriID_BinBir.Size = new System.Drawing.Size(120, 24);
            this.comboBox_KategoriID_BinBir.TabIndex = 19;
            // 
            // label_KategoriID_BinBir
            // 
            this.label_KategoriID_BinBir.AutoSize = true;
            this.label_KategoriID_BinBir.Location = new System.Drawing.Point(6, 63);
            this.label_KategoriID_BinBir.Name = "label_KategoriID_BinBir";
            this.label_KategoriID_BinBir.Size = new System.Drawing.Size(120, 17);
            this.label_KategoriID_BinBir.TabIndex = 18;
            this.label_KategoriID_BinBir.Text = "1001 Kategori :";
            // 
            // button_kaydet
            // 
            this.button_kaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(8, 523);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(256, 49);
            this.button_kaydet.TabIndex = 2;
            this.button_kaydet.Text = "KAYDET";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // listView_kategori
            // 
            this.listView_kategori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_kategori.HideSelection = false;
            this.listView_kategori.Location = new System.Drawing.Point(270, 6);
            this.listView_kategori.Name = "listView_kategori";
            this.listView_kategori.Size = new System.Drawing.Size(583, 566);
            this.listView_kategori.TabIndex = 0;
            this.listView_kategori.UseCompatibleStateImageBehavior = false;
            this.listView_kategori.SelectedIndexChanged += new System.EventHandler(this.listView_kategori_SelectedIndexChanged);
            // 
            // tabPage_urun
            // 
            this.tabPage_urun.Controls.Add(this.tabControl_urunkontrol);
            this.tabPage_urun.Controls.Add(this.button_urunkaydet);
            this.tabPage_urun.Controls.Add(this.listView_urunkategori);
            this.tabPage_urun.Controls.Add(this.listView_urun);
            this.tabPage_urun.ImageKey = "urun.png";
            this.tabPage_urun.Location = new System.Drawing.Point(4, 71);
            this.tabPage_urun.Name = "tabPage_urun";
            this.tabPage_urun.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_urun.Size = new System.Drawing.Size(861, 580);
            this.tabPage_urun.TabIndex = 1;
            this.tabPage_urun.Text = "Ürün İşlemleri";
            // 
            // tabControl_urunkontrol
            // 
            this.tabControl_urunkontrol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl_urunkontrol.Controls.Add(this.tabPage_urunayar);
            this.tabControl_urunkontrol.Controls.Add(this.tabPage_urunwebayar);
            this.tabControl_urunkontrol.Location = new System.Drawing.Point(0, 0);
            this.tabControl_urunkontrol.Name = "tabControl_urunkontrol";
            this.tabControl_urunkontrol.SelectedIndex = 0;
            this.tabControl_urunkontrol.Size = new System.Drawing.Size(250, 515);
            this.tabControl_urunkontrol.TabIndex = 8;
            this.tabControl_urunkontrol.SelectedIndexChanged += new System.EventHandler(this.tabControl_urunkontrol_SelectedIndexChanged);
            // 
            // tabPage_urunayar
            // 
            this.tabPage_urunayar.Controls.Add(this.groupBox_urun);
            this.tabPage_urunayar.Location = new System.Drawing.Point(4, 25);
            this.tabPage_urunayar.Name = "tabPage_urunayar";
            this.tabPage_urunayar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_urunayar.Size = new System.Drawing.Size(242, 486);
            this.tabPage_urunayar.TabIndex = 0;
            this.tabPage_urunayar.Text = "Ürün Ayar";
            // 
            // groupBox_urun
            // 
            this.groupBox_urun.Controls.Add(this.label_urunfiyattl);
            this.groupBox_urun.Controls.Add(this.tabControl_uruntanimlar);
            this.groupBox_urun.Controls.Add(this.comboBox_urunkategoriid);
            this.groupBox_urun.Controls.Add(this.pictureBox_urunresim);
            this.groupBox_urun.Controls.Add(this.label_urunresim);
            this.groupBox_urun.Controls.Add(this.textBox_urunfiyat);
            this.groupBox_urun.Controls.Add(this.label_urunfiyat);
            this.groupBox_urun.Controls.Add(this.textBox_urunbarkod);
            this.groupBox_urun.Controls.Add(this.textBox_urunad);
            this.groupBox_urun.Controls.Add(this.label_urunbarkod);
            this.groupBox_urun.Controls.Add(this.label_urunad);
            this.groupBox_urun.Controls.Add(this.label_urunkategoriid);
            this.groupBox_urun.Controls.Add(this.textBox_urunsira);
            this.groupBox_urun.Controls.Add(this.label_urunsira);
            this.groupBox_urun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_urun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_urun.Location = new System.Drawing.Point(3, 3);
            this.groupBox_urun.Name = "groupBox_urun";
            this.groupBox_urun.Size = new System.Drawing.Size(236, 480);
            this.groupBox_urun.TabIndex = 3;
            this.groupBox_urun.TabStop = false;
            this.groupBox_urun.Text = "Ürün Tanımla";
            // 
            // label_urunfiyattl
            // 
            this.label_urunfiyattl.AutoSize = true;
            this.label_urunfiyattl.Location = new System.Drawing.Point(208, 221);
            this.label_urunfiyattl.Name = "label_urunfiyattl";
            this.label_urunfiyattl.Size = new System.Drawing.Size(23, 15);
            this.label_urunfiyattl.TabIndex = 8;
            this.label_urunfiyattl.Text = "TL";
            // 
            // tabControl_uruntanimlar
            // 
            this.tabControl_uruntanimlar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl_uruntanimlar.Controls.Add(this.tabPage_uruncarpan);
            this.tabControl_uruntanimlar.Controls.Add(this.tabPage_urundetay);
            this.tabControl_uruntanimlar.Controls.Add(this.tabPage_alturun);
            this.tabControl_uruntanimlar.Controls.Add(this.tabPage_baglaurun);
            this.tabControl_uruntanimlar.Location = new System.Drawing.Point(3, 244);
            this.tabControl_uruntanimlar.Name = "tabControl_uruntanimlar";
            this.tabControl_uruntanimlar.SelectedIndex = 0;
            this.tabControl_uruntanimlar.Size = new System.Drawing.Size(231, 239);
            this.tabControl_uruntanimlar.TabIndex = 7;
            this.tabControl_uruntanimlar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tabControl_uruntanimlar_KeyPress);
            // 
            // tabPage_urundetay
            // 
            this.tabPage_urundetay.Controls.Add(this.button_urundetaykaldir);
            this.tabPage_urundetay.Controls.Add(this.button_urundetaysec);
            this.tabPage_urundetay.Controls.Add(this.checkedListBox_urundetay);
            this.tabPage_urundetay.Location = new System.Drawing.Point(4, 22);
            this.tabPage_urundetay.Name = "tabPage_urundetay";
            this.tabPage_urundetay.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_urundetay.Size = new System.Drawing.Size(223, 213);
            this.tabPage_urundetay.TabIndex = 0;
            this.tabPage_urundetay.Text = "Detay";
            this.tabPage_urundetay.UseVisualStyleBackColor = true;
            // 
            // button_urundetaykaldir
            // 
            this.button_urundetaykaldir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_urundetaykaldir.Location = new System.Drawing.Point(113, 188);
            this.button_urundetaykaldir.Name = "button_urundetaykaldir";
            this.button_urundetaykaldir.Size = new System.Drawing.Size(107, 23);
            this.button_urundetaykaldir.TabIndex = 8;
            this.button_urundetaykaldir.Text = "Kaldır";
            this.button_urundetaykaldir.UseVisualStyleBackColor = true;
            this.button_urundetaykaldir.Click += new System.EventHandler(this.button_urundetaykaldir_Click);
            // 
            // button_urundetaysec
            // 
            this.button_urundetaysec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_urundetaysec.Location = new System.Drawing.Point(3, 188);
            this.button_urundetaysec.Name = "button_urundetaysec";
            this.button_urundetaysec.Size = new System.Drawing.Size(107, 23);
            this.button_urundetaysec.TabIndex = 7;
            this.button_urundetaysec.Text = "Tümünü Seç";
            this.button_urundetaysec.UseVisualStyleBackColor = true;
            this.button_urundetaysec.Click += new System.EventHandler(this.button_urundetaysec_Click);
            // 
            // checkedListBox_urundetay
            // 
            this.checkedListBox_urundetay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.checkedListBox_urundetay.CheckOnClick = true;
            this.checkedListBox_urundetay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkedListBox_urundetay.FormattingEnabled = true;
            this.checkedListBox_urundetay.Location = new System.Drawing.Point(3, 3);
            this.checkedListBox_urundetay.Name = "checkedListBox_urundetay";
            this.checkedListBox_urundetay.Size = new System.Drawing.Size(217, 184);
            this.checkedListBox_urundetay.TabIndex = 5;
            this.checkedListBox_urundetay.Click += new System.EventHandler(this.checkedListBox_urundetay_Click);
            // 
            // tabPage_uruncarpan
            // 
            this.tabPage_uruncarpan.Controls.Add(this.dataGridView_uruncarpan);
            this.tabPage_uruncarpan.Location = new System.Drawing.Point(4, 22);
            this.tabPage_uruncarpan.Name = "tabPage_uruncarpan";
            this.tabPage_uruncarpan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_uruncarpan.Size = new System.Drawing.Size(223, 213);
            this.tabPage_uruncarpan.TabIndex = 1;
            this.tabPage_uruncarpan.Text = "Çarpan";
            this.tabPage_uruncarpan.UseVisualStyleBackColor = true;
            // 
            // dataGridView_uruncarpan
            // 
            this.dataGridView_uruncarpan.AllowUserToAddRows = false;
            this.dataGridView_uruncarpan.AllowUserToDeleteRows = false;
            this.dataGridView_uruncarpan.AllowUserToOrderColumns = true;
            this.dataGridView_uruncarpan.AllowUserToResizeColumns = false;
            this.dataGridView_uruncarpan.AllowUserToResizeRows = false;
            this.dataGridView_uruncarpan.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_uruncarpan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_uruncarpan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_uruncarpan.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_uruncarpan.Name = "dataGridView_uruncarpan";
            this.dataGridView_uruncarpan.RowHeadersVisible = false;
            this.dataGridView_uruncarpan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_uruncarpan.Size = new System.Drawing.Size(217, 207);
            this.dataGridView_uruncarpan.TabIndex = 0;
            // 
            // tabPage_alturun
            // 
            this.tabPage_alturun.Controls.Add(this.button_alturunsil);
            this.tabPage_alturun.Controls.Add(this.button_alturunekle);
            this.tabPage_alturun.Controls.Add(this.dataGridView_alturun);
            this.tabPage_alturun.Location = new System.Drawing.Point(4, 22);
            this.tabPage_alturun.Name = "tabPage_alturun";
            this.tabPage_alturun.Size = new System.Drawing.Size(223, 213);
            this.tabPage_alturun.TabIndex = 2;
            this.tabPage_alturun.Text = "Alt Ürün";
            this.tabPage_alturun.UseVisualStyleBackColor = true;
            // 
            // button_alturunsil
            // 
            this.button_alturunsil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_alturunsil.Location = new System.Drawing.Point(97, 191);
            this.button_alturunsil.Name = "button_alturunsil";
            this.button_alturunsil.Size = new System.Drawing.Size(126, 22);
            this.button_alturunsil.TabIndex = 1;
            this.button_alturunsil.Text = "Seçili Alt Ürünü Sil";
            this.button_alturunsil.UseVisualStyleBackColor = true;
            this.button_alturunsil.Click += new System.EventHandler(this.button_alturunsil_Click);
            // 
            // button_alturunekle
            // 
            this.button_alturunekle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_alturunekle.Location = new System.Drawing.Point(-1, 191);
            this.button_alturunekle.Name = "button_alturunekle";
            this.button_alturunekle.Size = new System.Drawing.Size(89, 22);
            this.button_alturunekle.TabIndex = 1;
            this.button_alturunekle.Text = "Alt Ürün Ekle";
            this.button_alturunekle.UseVisualStyleBackColor = true;
            this.button_alturunekle.Click += new System.EventHandler(this.button_alturunekle_Click);
            // 
            // dataGridView_alturun
            // 
            this.dataGridView_alturun.AllowUserToAddRows = false;
            this.dataGridView_alturun.AllowUserToDeleteRows = false;
            this.dataGridView_alturun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_alturun.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_alturun.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_alturun.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_alturun.Name = "dataGridView_alturun";
            this.dataGridView_alturun.RowHeadersVisible = false;
            this.dataGridView_alturun.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_alturun.Size = new System.Drawing.Size(223, 191);
            this.dataGridView_alturun.TabIndex = 0;
            // 
            // tabPage_baglaurun
            // 
            this.tabPage_baglaurun.Controls.Add(this.button_baglaurunsil);
            this.tabPage_baglaurun.Controls.Add(this.button_baglaurunekle);
            this.tabPage_baglaurun.Controls.Add(this.dataGridView_baglaurun);
            this.tabPage_baglaurun.Location = new System.Drawing.Point(4, 22);
            this.tabPage_baglaurun.Name = "tabPage_baglaurun";
            this.tabPage_baglaurun.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_baglaurun.Size = new System.Drawing.Size(223, 213);
            this.tabPage_baglaurun.TabIndex = 3;
            this.tabPage_baglaurun.Text = "Bağlı Ürün";
            // 
            // button_baglaurunsil
            // 
            this.button_baglaurunsil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_baglaurunsil.Location = new System.Drawing.Point(97, 191);
            this.button_baglaurunsil.Name = "button_baglaurunsil";
            this.button_baglaurunsil.Size = new System.Drawing.Size(126, 22);
            this.button_baglaurunsil.TabIndex = 3;
            this.button_baglaurunsil.Text = "Seçili Ürünü Sil";
            this.button_baglaurunsil.UseVisualStyleBackColor = true;
            this.button_baglaurunsil.Click += new System.EventHandler(this.button_baglaurunsil_Click);
            // 
            // button_baglaurunekle
            // 
            this.button_baglaurunekle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_baglaurunekle.Location = new System.Drawing.Point(-1, 191);
            this.button_baglaurunekle.Name = "button_baglaurunekle";
            this.button_baglaurunekle.Size = new System.Drawing.Size(89, 22);
            this.button_baglaurunekle.TabIndex = 2;
            this.button_baglaurunekle.Text = "Ürün Ekle";
            this.button_baglaurunekle.UseVisualStyleBackColor = true;
            this.button_baglaurunekle.Click += new System.EventHandler(this.button_baglaurunekle_Click);
            // 
            // dataGridView_baglaurun
            // 
            this.dataGridView_baglaurun.AllowUserToAddRows = false;
            this.dataGridView_baglaurun.AllowUserToDeleteRows = false;
            this.dataGridView_baglaurun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_baglaurun.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_baglaurun.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_baglaurun.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_baglaurun.Name = "dataGridView_baglaurun";
            this.dataGridView_baglaurun.RowHeadersVisible = false;
            this.dataGridView_baglaurun.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_baglaurun.Size = new System.Drawing.Size(223, 191);
            this.dataGridView_baglaurun.TabIndex = 1;
            // 
            // comboBox_urunkategoriid
            // 
            this.comboBox_urunkategoriid.FormattingEnabled = true;
            this.comboBox_urunkategoriid.Location = new System.Drawing.Point(111, 15);
            this.comboBox_urunkategoriid.Name = "comboBox_urunkategoriid";
            this.comboBox_urunkategoriid.Size = new System.Drawing.Size(119, 21);
            this.comboBox_urunkategoriid.TabIndex = 3;
            this.comboBox_urunkategoriid.SelectedIndexChanged += new System.EventHandler(this.comboBox_urunkategoriid_SelectedIndexChanged);
            // 
            // pictureBox_urunresim
            // 
            this.pictureBox_urunresim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_urunresim.Image = global::ZalreTix.Properties.Resources.resim;
            this.pictureBox_urunresim.Location = new System.Drawing.Point(95, 87);
            this.pictureBox_urunresim.Name = "pictureBox_urunresim";
            this.pictureBox_urunresim.Size = new System.Drawing.Size(135, 100);
            this.pictureBox_urunresim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_urunresim.TabIndex = 2;
            this.pictureBox_urunresim.TabStop = false;
            this.pictureBox_urunresim.Click += new System.EventHandler(this.pictureBox_urunresim_Click);
            // 
            // label_urunresim
            // 
            this.label_urunresim.AutoSize = true;
            this.label_urunresim.Location = new System.Drawing.Point(5, 95);
            this.label_urunresim.Name = "label_urunresim";
            this.label_urunresim.Size = new System.Drawing.Size(91, 15);
            this.label_urunresim.TabIndex = 0;
            this.label_urunresim.Text = "Ürün Resim :";
            // 
            // textBox_urunfiyat
            // 
            this.textBox_urunfiyat.Location = new System.Drawing.Point(91, 218);
            this.textBox_urunfiyat.Name = "textBox_urunfiyat";
            this.textBox_urunfiyat.Size = new System.Drawing.Size(111, 20);
            this.textBox_urunfiyat.TabIndex = 1;
            this.textBox_urunfiyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_urunfiyat_KeyPress);
            // 
            // label_urunfiyat
            // 
            this.label_urunfiyat.AutoSize = true;
            this.label_urunfiyat.Location = new System.Drawing.Point(5, 221);
            this.label_urunfiyat.Name = "label_urunfiyat";
            this.label_urunfiyat.Size = new System.Drawing.Size(80, 15);
            this.label_urunfiyat.TabIndex = 0;
            this.label_urunfiyat.Text = "Ürün Fiyat :";
            // 
            // textBox_urunbarkod
            // 
            this.textBox_urunbarkod.Location = new System.Drawing.Point(107, 193);
            this.textBox_urunbarkod.Name = "textBox_urunbarkod";
            this.textBox_urunbarkod.Size = new System.Drawing.Size(124, 20);
            this.textBox_urunbarkod.TabIndex = 1;
            this.textBox_urunbarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_urunbarkod_KeyDown);
            // 
            // textBox_urunad
            // 
            this.textBox_urunad.Location = new System.Drawing.Point(79, 61);
            this.textBox_urunad.Name = "textBox_urunad";
            this.textBox_urunad.Size = new System.Drawing.Size(151, 20);
            this.textBox_urunad.TabIndex = 1;
            this.textBox_urunad.TextChanged += new System.EventHandler(this.textBox_urunad_TextChanged);
            this.textBox_urunad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_urunad_KeyPress);
            // 
            // label_urunbarkod
            // 
            this.label_urunbarkod.AutoSize = true;
            this.label_urunbarkod.Location = new System.Drawing.Point(6, 196);
            this.label_urunbarkod.Name = "label_urunbarkod";
            this.label_urunbarkod.Size = new System.Drawing.Size(95, 15);
            this.label_urunbarkod.TabIndex = 0;
            this.label_urunbarkod.Text = "Ürün Barkod :";
            // 
            // label_urunad
            // 
            this.label_urunad.AutoSize = true;
            this.label_urunad.Location = new System.Drawing.Point(5, 64);
            this.label_urunad.Name = "label_urunad";
            this.label_urunad.Size = new System.Drawing.Size(66, 15);
            this.label_urunad.TabIndex = 0;
            this.label_urunad.Text = "Ürün Ad :";
            // 
            // label_urunkategoriid
            // 
            this.label_urunkategoriid.AutoSize = true;
            this.label_urunkategoriid.Location = new System.Drawing.Point(5, 18);
            this.label_urunkategoriid.Name = "label_urunkategoriid";
            this.label_urunkategoriid.Size = new System.Drawing.Size(104, 15);
            this.label_urunkategoriid.TabIndex = 0;
            this.label_urunkategoriid.Text = "Ürün Kategori :";
            // 
            // textBox_urunsira
            // 
            this.textBox_urunsira.Location = new System.Drawing.Point(111, 38);
            this.textBox_urunsira.Name = "textBox_urunsira";
            this.textBox_urunsira.Size = new System.Drawing.Size(119, 20);
            this.textBox_urunsira.TabIndex = 1;
            this.textBox_urunsira.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_urunsira_KeyPress);
            // 
            // label_urunsira
            // 
            this.label_urunsira.AutoSize = true;
            this.label_urunsira.Location = new System.Drawing.Point(5, 41);
            this.label_urunsira.Name = "label_urunsira";
            this.label_urunsira.Size = new System.Drawing.Size(76, 15);
            this.label_urunsira.TabIndex = 0;
            this.label_urunsira.Text = "Ürün Sıra :";
            // 
            // tabPage_urunwebayar
            // 
            this.tabPage_urunwebayar.Controls.Add(this.textBox_kampanyaadet);
            this.tabPage_urunwebayar.Controls.Add(this.label_kampanyaadet);
            this.tabPage_urunwebayar.Controls.Add(this.comboBox_UrunID_GY);
            this.tabPage_urunwebayar.Controls.Add(this.label_UrunID_GY);
            this.tabPage_urunwebayar.Controls.Add(this.comboBox_UrunID_YS);
            this.tabPage_urunwebayar.Controls.Add(this.label_UrunID_YS);
            this.tabPage_urunwebayar.Controls.Add(this.comboBox_UrunID_BinBir);
            this.tabPage_urunwebayar.Controls.Add(this.label_UrunID_BinBir);
            this.tabPage_urunwebayar.Controls.Add(this.label_indirimtutartl);
            this.tabPage_urunwebayar.Controls.Add(this.textBox_indirimtutar);
            this.tabPage_urunwebayar.Controls.Add(this.label_indirimtutaryazi);
            this.tabPage_urunwebayar.Controls.Add(this.textBox_urunuzunaciklama);
            this.tabPage_urunwebayar.Controls.Add(this.label_urunuzunaciklama);
            this.tabPage_urunwebayar.Controls.Add(this.textBox_urunaciklama);
            this.tabPage_urunwebayar.Controls.Add(this.label_urunaciklama);
            this.tabPage_urunwebayar.Location = new System.Drawing.Point(4, 25);
            this.tabPage_urunwebayar.Name = "tabPage_urunwebayar";
            this.tabPage_urunwebayar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_urunwebayar.Size = new System.Drawing.Size(242, 486);
            this.tabPage_urunwebayar.TabIndex = 1;
            this.tabPage_urunwebayar.Text = "Ürün Web Ayar";
            // 
            // textBox_kampanyaadet
            // 
            this.textBox_kampanyaadet.Location = new System.Drawing.Point(134, 35);
            this.textBox_kampanyaadet.Name = "textBox_kampanyaadet";
            this.textBox_kampanyaadet.Size = new System.Drawing.Size(104, 23);
            this.textBox_kampanyaadet.TabIndex = 19;
            this.textBox_kampanyaadet.Text = "0";
            // 
            // label_kampanyaadet
            // 
            this.label_kampanyaadet.AutoSize = true;
            this.label_kampanyaadet.Location = new System.Drawing.Point(6, 38);
            this.label_kampanyaadet.Name = "label_kampanyaadet";
            this.label_kampanyaadet.Size = new System.Drawing.Size(131, 17);
            this.label_kampanyaadet.TabIndex = 18;
            this.label_kampanyaadet.Text = "Kampanya Adet :";
            // 
            // comboBox_UrunID_GY
            // 
            this.comboBox_UrunID_GY.FormattingEnabled = true;
            this.comboBox_UrunID_GY.Location = new System.Drawing.Point(103, 124);
            this.comboBox_UrunID_GY.Name = "comboBox_UrunID_GY";
            this.comboBox_UrunID_GY.Size = new System.Drawing.Size(133, 24);
            this.comboBox_UrunID_GY.TabIndex = 17;
            // 
            // label_UrunID_GY
            // 
            this.label_UrunID_GY.AutoSize = true;
            this.label_UrunID_GY.Location = new System.Drawing.Point(6, 127);
            this.label_UrunID_GY.Name = "label_UrunID_GY";
            this.label_UrunID_GY.Size = new System.Drawing.Size(80, 17);
            this.label_UrunID_GY.TabIndex = 16;
            this.label_UrunID_GY.Text = "GY Ürün :";
            // 
            // comboBox_UrunID_YS
            // 
            this.comboBox_UrunID_YS.FormattingEnabled = true;
            this.comboBox_UrunID_YS.Location = new System.Drawing.Point(103, 94);
            this.comboBox_UrunID_YS.Name = "comboBox_UrunID_YS";
            this.comboBox_UrunID_YS.Size = new System.Drawing.Size(133, 24);
            this.comboBox_UrunID_YS.TabIndex = 15;
            // 
            // label_UrunID_YS
            // 
            this.label_UrunID_YS.AutoSize = true;
            this.label_UrunID_YS.Location = new System.Drawing.Point(6, 97);
            this.label_UrunID_YS.Name = "label_UrunID_YS";
            this.label_UrunID_YS.Size = new System.Drawing.Size(78, 17);
            this.label_UrunID_YS.TabIndex = 14;
            this.label_UrunID_YS.Text = "YS Ürün :";
            // 
            // comboBox_UrunID_BinBir
            // 
            this.comboBox_UrunID_BinBir.FormattingEnabled = true;
            this.comboBox_UrunID_BinBir.Location = new System.Drawing.Point(103, 64);
            this.comboBox_UrunID_BinBir.Name = "comboBox_UrunID_BinBir";
            this.comboBox_UrunID_BinBir.Size = new System.Drawing.Size(133, 24);
            this.comboBox_UrunID_BinBir.TabIndex = 13;
            // 
            // label_UrunID_BinBir
            // 
            this.label_UrunID_BinBir.AutoSize = true;
            this.label_UrunID_BinBir.Location = new System.Drawing.Point(6, 67);
            this.label_UrunID_BinBir.Name = "label_UrunID_BinBir";
            this.label_UrunID_BinBir.Size = new System.Drawing.Size(94, 17);
            this.label_UrunID_BinBir.TabIndex = 12;
            this.label_UrunID_BinBir.Text = "1001 Ürün :";
            // 
            // label_indirimtutartl
            // 
            this.label_indirimtutartl.AutoSize = true;
            this.label_indirimtutartl.Location = new System.Drawing.Point(209, 9);
            this.label_indirimtutartl.Name = "label_indirimtutartl";
            this.label_indirimtutartl.Size = new System.Drawing.Size(27, 17);
            this.label_indirimtutartl.TabIndex = 11;
            this.label_indirimtutartl.Text = "TL";
            // 
            // textBox_indirimtutar
            // 
            this.textBox_indirimtutar.Location = new System.Drawing.Point(120, 6);
            this.textBox_indirimtutar.Name = "textBox_indirimtutar";
            this.textBox_indirimtutar.Size = new System.Drawing.Size(82, 23);
            this.textBox_indirimtutar.TabIndex = 10;
            this.textBox_indirimtutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_indirimtutar_KeyPress);
            // 
            // label_indirimtutaryazi
            // 
            this.label_indirimtutaryazi.AutoSize = true;
            this.label_indirimtutaryazi.Location = new System.Drawing.Point(6, 9);
            this.label_indirimtutaryazi.Name = "label_indirimtutaryazi";
            this.label_indirimtutaryazi.Size = new System.Drawing.Size(114, 17);
            this.label_indirimtutaryazi.TabIndex = 9;
            this.label_indirimtutaryazi.Text = "İndirim Tutarı :";
            // 
            // textBox_urunuzunaciklama
            // 
            this.textBox_urunuzunaciklama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_urunuzunaciklama.Location = new System.Drawing.Point(4, 300);
            this.textBox_urunuzunaciklama.Multiline = true;
            this.textBox_urunuzunaciklama.Name = "textBox_urunuzunaciklama";
            this.textBox_urunuzunaciklama.Size = new System.Drawing.Size(234, 327);
            this.textBox_urunuzunaciklama.TabIndex = 5;
            // 
            // label_urunuzunaciklama
            // 
            this.label_urunuzunaciklama.AutoSize = true;
            this.label_urunuzunaciklama.Location = new System.Drawing.Point(1, 280);
            this.label_urunuzunaciklama.Name = "label_urunuzunaciklama";
            this.label_urunuzunaciklama.Size = new System.Drawing.Size(223, 17);
            this.label_urunuzunaciklama.TabIndex = 4;
            this.label_urunuzunaciklama.Text = "Ürün Uzun Açıklama (HTML) :";
            // 
            // textBox_urunaciklama
            // 
            this.textBox_urunaciklama.Location = new System.Drawing.Point(3, 186);
            this.textBox_urunaciklama.MaxLength = 250;
            this.textBox_urunaciklama.Multiline = true;
            this.textBox_urunaciklama.Name = "textBox_urunaciklama";
            this.textBox_urunaciklama.Size = new System.Drawing.Size(234, 91);
            this.textBox_urunaciklama.TabIndex = 3;
            this.textBox_urunaciklama.TextChanged += new System.EventHandler(this.textBox_urunaciklama_TextChanged);
            // 
            // label_urunaciklama
            // 
            this.label_urunaciklama.AutoSize = true;
            this.label_urunaciklama.Location = new System.Drawing.Point(0, 168);
            this.label_urunaciklama.Name = "label_urunaciklama";
            this.label_urunaciklama.Size = new System.Drawing.Size(122, 17);
            this.label_urunaciklama.TabIndex = 2;
            this.label_urunaciklama.Text = "Ürün Açıklama :";
            // 
            // button_urunkaydet
            // 
            this.button_urunkaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_urunkaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urunkaydet.Location = new System.Drawing.Point(8, 521);
            this.button_urunkaydet.Name = "button_urunkaydet";
            this.button_urunkaydet.Size = new System.Drawing.Size(237, 51);
            this.button_urunkaydet.TabIndex = 7;
            this.button_urunkaydet.Text = "KAYDET";
            this.button_urunkaydet.UseVisualStyleBackColor = true;
            this.button_urunkaydet.Click += new System.EventHandler(this.button_urunkaydet_Click);
            // 
            // listView_urunkategori
            // 
            this.listView_urunkategori.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_urunkategori.HideSelection = false;
            this.listView_urunkategori.Location = new System.Drawing.Point(252, 6);
            this.listView_urunkategori.Name = "listView_urunkategori";
            this.listView_urunkategori.Size = new System.Drawing.Size(602, 132);
            this.listView_urunkategori.TabIndex = 2;
            this.listView_urunkategori.UseCompatibleStateImageBehavior = false;
            this.listView_urunkategori.View = System.Windows.Forms.View.SmallIcon;
            this.listView_urunkategori.SelectedIndexChanged += new System.EventHandler(this.listView_urunkategori_SelectedIndexChanged);
            // 
            // listView_urun
            // 
            this.listView_urun.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_urun.HideSelection = false;
            this.listView_urun.Location = new System.Drawing.Point(251, 143);
            this.listView_urun.Name = "listView_urun";
            this.listView_urun.Size = new System.Drawing.Size(602, 429);
            this.listView_urun.TabIndex = 1;
            this.listView_urun.UseCompatibleStateImageBehavior = false;
            this.listView_urun.SelectedIndexChanged += new System.EventHandler(this.listView_urun_SelectedIndexChanged);
            // 
            // tabPage_tanimlar
            // 
            this.tabPage_tanimlar.Controls.Add(this.groupBox_skategori);
            this.tabPage_tanimlar.Controls.Add(this.groupBox_urundetay);
            this.tabPage_tanimlar.ImageKey = "urunayarlar.png";
            this.tabPage_tanimlar.Location = new System.Drawing.Point(4, 71);
            this.tabPage_tanimlar.Name = "tabPage_tanimlar";
            this.tabPage_tanimlar.Size = new System.Drawing.Size(861, 580);
            this.tabPage_tanimlar.TabIndex = 2;
            this.tabPage_tanimlar.Text = "Tanımlar & Ayarlar";
            // 
            // groupBox_skategori
            // 
            this.groupBox_skategori.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_skategori.Controls.Add(this.textBox_skategoriler);
            this.groupBox_skategori.Controls.Add(this.listBox_skategoriler);
            this.groupBox_skategori.Location = new System.Drawing.Point(252, 7);
            this.groupBox_skategori.Name = "groupBox_skategori";
            this.groupBox_skategori.Size = new System.Drawing.Size(291, 562);
            this.groupBox_skategori.TabIndex = 5;
            this.groupBox_skategori.TabStop = false;
            this.groupBox_skategori.Text = "Silinen Kategoriler";
            // 
            // textBox_skategoriler
            // 
            this.textBox_skategoriler.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_skategoriler.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_skategoriler.Enabled = false;
            this.textBox_skategoriler.Location = new System.Drawing.Point(6, 22);
            this.textBox_skategoriler.Multiline = true;
            this.textBox_skategoriler.Name = "textBox_skategoriler";
            this.textBox_skategoriler.ReadOnly = true;
            this.textBox_skategoriler.Size = new System.Drawing.Size(279, 34);
            this.textBox_skategoriler.TabIndex = 2;
            this.textBox_skategoriler.Text = "Not : Kategoriyi Geri Getirmek için \"Üzerine Çift Tıklayınız.\"";
            // 
            // listBox_skategoriler
            // 
            this.listBox_skategoriler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_skategoriler.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listBox_skategoriler.FormattingEnabled = true;
            this.listBox_skategoriler.ItemHeight = 16;
            this.listBox_skategoriler.Location = new System.Drawing.Point(6, 56);
            this.listBox_skategoriler.Name = "listBox_skategoriler";
            this.listBox_skategoriler.Size = new System.Drawing.Size(279, 500);
            this.listBox_skategoriler.TabIndex = 1;
            this.listBox_skategoriler.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_skategoriler_MouseDoubleClick);
            // 
            // groupBox_urundetay
            // 
            this.groupBox_urundetay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_urundetay.Controls.Add(this.textBox_ayardetayuyari);
            this.groupBox_urundetay.Controls.Add(this.listBox_urundetay);
            this.groupBox_urundetay.Controls.Add(this.textBox_urundetay);
            this.groupBox_urundetay.Location = new System.Drawing.Point(8, 7);
            this.groupBox_urundetay.Name = "groupBox_urundetay";
            this.groupBox_urundetay.Size = new System.Drawing.Size(238, 565);
            this.groupBox_urundetay.TabIndex = 4;
            this.groupBox_urundetay.TabStop = false;
            this.groupBox_urundetay.Text = "Ürün Detay";
            // 
            // textBox_ayardetayuyari
            // 
            this.textBox_ayardetayuyari.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_ayardetayuyari.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_ayardetayuyari.Enabled = false;
            this.textBox_ayardetayuyari.Location = new System.Drawing.Point(7, 43);
            this.textBox_ayardetayuyari.Multiline = true;
            this.textBox_ayardetayuyari.Name = "textBox_ayardetayuyari";
            this.textBox_ayardetayuyari.ReadOnly = true;
            this.textBox_ayardetayuyari.Size = new System.Drawing.Size(225, 48);
            this.textBox_ayardetayuyari.TabIndex = 2;
            this.textBox_ayardetayuyari.Text = "Not : Eklemek için \"Enter\'a Basınız\" Silmek için \"Üzerine Çift Tıklayınız.\"";
            // 
            // listBox_urundetay
            // 
            this.listBox_urundetay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_urundetay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listBox_urundetay.FormattingEnabled = true;
            this.listBox_urundetay.ItemHeight = 16;
            this.listBox_urundetay.Location = new System.Drawing.Point(6, 94);
            this.listBox_urundetay.Name = "listBox_urundetay";
            this.listBox_urundetay.Size = new System.Drawing.Size(226, 468);
            this.listBox_urundetay.TabIndex = 1;
            this.listBox_urundetay.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_urundetay_MouseDoubleClick);
            // 
            // textBox_urundetay
            // 
            this.textBox_urundetay.Location = new System.Drawing.Point(6, 20);
            this.textBox_urundetay.Name = "textBox_urundetay";
            this.textBox_urundetay.Size = new System.Drawing.Size(226, 23);
            this.textBox_urundetay.TabIndex = 0;
            this.textBox_urundetay.TextChanged += new System.EventHandler(this.textBox_urundetay_TextChanged);
            this.textBox_urundetay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_urundetay_KeyDown);
            // 
            // tabPage_urungostergizle
            // 
            this.tabPage_urungostergizle.Controls.Add(this.button_urungoster);
            this.tabPage_urungostergizle.Controls.Add(this.button_urungizle);
            this.tabPage_urungostergizle.Controls.Add(this.dataGridView_kategori_gostergizle);
            this.tabPage_urungostergizle.Controls.Add(this.dataGridView_urun_gostergizle);
            this.tabPage_urungostergizle.ImageKey = "urungostergizle.png";
            this.tabPage_urungostergizle.Location = new System.Drawing.Point(4, 71);
            this.tabPage_urungostergizle.Name = "tabPage_urungostergizle";
            this.tabPage_urungostergizle.Size = new System.Drawing.Size(861, 580);
            this.tabPage_urungostergizle.TabIndex = 3;
            this.tabPage_urungostergizle.Text = "Ürün Göster/Gizle";
            // 
            // button_urungoster
            // 
            this.button_urungoster.BackColor = System.Drawing.Color.LimeGreen;
            this.button_urungoster.ForeColor = System.Drawing.SystemColors.Info;
            this.button_urungoster.Location = new System.Drawing.Point(129, 13);
            this.button_urungoster.Name = "button_urungoster";
            this.button_urungoster.Size = new System.Drawing.Size(128, 35);
            this.button_urungoster.TabIndex = 18;
            this.button_urungoster.Text = "Ürünleri Göster";
            this.button_urungoster.UseVisualStyleBackColor = false;
            this.button_urungoster.Click += new System.EventHandler(this.button_urungoster_Click);
            // 
            // button_urungizle
            // 
            this.button_urungizle.BackColor = System.Drawing.Color.Red;
            this.button_urungizle.ForeColor = System.Drawing.SystemColors.Info;
            this.button_urungizle.Location = new System.Drawing.Point(8, 13);
            this.button_urungizle.Name = "button_urungizle";
            this.button_urungizle.Size = new System.Drawing.Size(116, 35);
            this.button_urungizle.TabIndex = 17;
            this.button_urungizle.Text = "Ürünleri Gizle";
            this.button_urungizle.UseVisualStyleBackColor = false;
            this.button_urungizle.Click += new System.EventHandler(this.button_urungizle_Click);
            // 
            // dataGridView_kategori_gostergizle
            // 
            this.dataGridView_kategori_gostergizle.AllowDrop = true;
            this.dataGridView_kategori_gostergizle.AllowUserToAddRows = false;
            this.dataGridView_kategori_gostergizle.AllowUserToDeleteRows = false;
            this.dataGridView_kategori_gostergizle.AllowUserToOrderColumns = true;
            this.dataGridView_kategori_gostergizle.AllowUserToResizeRows = false;
            this.dataGridView_kategori_gostergizle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_kategori_gostergizle.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_kategori_gostergizle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_kategori_gostergizle.Location = new System.Drawing.Point(8, 54);
            this.dataGridView_kategori_gostergizle.MultiSelect = false;
            this.dataGridView_kategori_gostergizle.Name = "dataGridView_kategori_gostergizle";
            this.dataGridView_kategori_gostergizle.ReadOnly = true;
            this.dataGridView_kategori_gostergizle.RowHeadersVisible = false;
            this.dataGridView_kategori_gostergizle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_kategori_gostergizle.Size = new System.Drawing.Size(249, 518);
            this.dataGridView_kategori_gostergizle.TabIndex = 16;
            this.dataGridView_kategori_gostergizle.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_kategori_gostergizle_CellMouseClick);
            // 
            // dataGridView_urun_gostergizle
            // 
            this.dataGridView_urun_gostergizle.AllowDrop = true;
            this.dataGridView_urun_gostergizle.AllowUserToAddRows = false;
            this.dataGridView_urun_gostergizle.AllowUserToDeleteRows = false;
            this.dataGridView_urun_gostergizle.AllowUserToOrderColumns = true;
            this.dataGridView_urun_gostergizle.AllowUserToResizeRows = false;
            this.dataGridView_urun_gostergizle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_urun_gostergizle.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_urun_gostergizle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_urun_gostergizle.Location = new System.Drawing.Point(263, 54);
            this.dataGridView_urun_gostergizle.MultiSelect = false;
            this.dataGridView_urun_gostergizle.Name = "dataGridView_urun_gostergizle";
            this.dataGridView_urun_gostergizle.ReadOnly = true;
            this.dataGridView_urun_gostergizle.RowHeadersVisible = false;
            this.dataGridView_urun_gostergizle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_urun_gostergizle.Size = new System.Drawing.Size(430, 518);
            this.dataGridView_urun_gostergizle.TabIndex = 15;
            this.dataGridView_urun_gostergizle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_urun_gostergizle_CellContentClick);
            // 
            // ımageList_menu
            // 
            this.ımageList_menu.Images.AddStrip(new System.Drawing.Bitmap(16 * 4, 16));
            this.ımageList_menu.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_menu.Images.SetKeyName(0, "kategori.png");
            this.ımageList_menu.Images.SetKeyName(1, "urun.png");
            this.ımageList_menu.Images.SetKeyName(2, "urunayarlar.png");
            this.ımageList_menu.Images.SetKeyName(3, "urungostergizle.png");
            // 
            // openFileDialog_kategoriresim
            // 
            this.openFileDialog_kategoriresim.Filter = "Resim Dosyası (*.jpg)|*.jpg;*.jpeg";
            this.openFileDialog_kategoriresim.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_kategoriresim_FileOk);
            // 
            // openFileDialog_urunresim
            // 
            this.openFileDialog_urunresim.Filter = "Resim Dosyası (*.jpg)|*.jpg;*.jpeg";
            this.openFileDialog_urunresim.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_urunresim_FileOk);
            // 
            // Form_UrunTanimla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 655);
            this.Controls.Add(this.tabControl_urun);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_UrunTanimla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ürün Tanımlama";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_UrunTanimla_FormClosed);
            this.Load += new System.EventHandler(this.Form_UrunTanimla_Load);
            this.tabControl_urun.ResumeLayout(false);
            this.tabPage_kategori.ResumeLayout(false);
            this.tabControl_KategoriKontrol.ResumeLayout(false);
            this.tabPage_KategoriAyar.ResumeLayout(false);
            this.groupBox_kategoritanimla.ResumeLayout(false);
            this.groupBox_kategoritanimla.PerformLayout();
            this.tabControl_kategoritanimlar.ResumeLayout(false);
            this.tabPage_kategoridetay.ResumeLayout(false);
            this.tabPage_kategoricarpan.ResumeLayout(false);
            this.tabPage_kategoricarpan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_kategoricarpan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_kategoriresim)).EndInit();
            this.tabPage_KategoriWebAyar.ResumeLayout(false);
            this.tabPage_KategoriWebAyar.PerformLayout();
            this.tabPage_urun.ResumeLayout(false);
            this.tabControl_urunkontrol.ResumeLayout(false);
            this.tabPage_urunayar.ResumeLayout(false);
            this.groupBox_urun.ResumeLayout(false);
            this.groupBox_urun.PerformLayout();
            this.tabControl_uruntanimlar.ResumeLayout(false);
            this.tabPage_urundetay.ResumeLayout(false);
            this.tabPage_uruncarpan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_uruncarpan)).EndInit();
            this.tabPage_alturun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_alturun)).EndInit();
            this.tabPage_baglaurun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_baglaurun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_urunresim)).EndInit();
            this.tabPage_urunwebayar.ResumeLayout(false);
            this.tabPage_urunwebayar.PerformLayout();
            this.tabPage_tanimlar.ResumeLayout(false);
            this.groupBox_skategori.ResumeLayout(false);
            this.groupBox_skategori.PerformLayout();
            this.groupBox_urundetay.ResumeLayout(false);
            this.groupBox_urundetay.PerformLayout();
            this.tabPage_urungostergizle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_kategori_gostergizle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_urun_gostergizle)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl_urun;
        private System.Windows.Forms.TabPage tabPage_kategori;
        private System.Windows.Forms.TabPage tabPage_urun;
        private System.Windows.Forms.ListView listView_kategori;
        private System.Windows.Forms.GroupBox groupBox_kategoritanimla;
        private System.Windows.Forms.PictureBox pictureBox_kategoriresim;
        private System.Windows.Forms.Label label_kategoriresim;
        private System.Windows.Forms.TextBox textBox_kategoriad;
        private System.Windows.Forms.Label label_kategoriad;
        private System.Windows.Forms.TextBox textBox_kategorisira;
        private System.Windows.Forms.Label label_kategorisira;
        private System.Windows.Forms.OpenFileDialog openFileDialog_kategoriresim;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.CheckedListBox checkedListBox_kategoridetay;
        private System.Windows.Forms.ListView listView_urun;
        private System.Windows.Forms.ListView listView_urunkategori;
        private System.Windows.Forms.Button button_urunkaydet;
        private System.Windows.Forms.GroupBox groupBox_urun;
        private System.Windows.Forms.CheckedListBox checkedListBox_urundetay;
        private System.Windows.Forms.ComboBox comboBox_urunkategoriid;
        private System.Windows.Forms.PictureBox pictureBox_urunresim;
        private System.Windows.Forms.Label label_urunresim;
        private System.Windows.Forms.TextBox textBox_urunad;
        private System.Windows.Forms.Label label_urunad;
        private System.Windows.Forms.Label label_urunkategoriid;
        private System.Windows.Forms.TextBox textBox_urunsira;
        private System.Windows.Forms.Label label_urunsira;
        private System.Windows.Forms.TextBox textBox_kategoricarpanad;
        private System.Windows.Forms.OpenFileDialog openFileDialog_urunresim;
        private System.Windows.Forms.TabControl tabControl_uruntanimlar;
        private System.Windows.Forms.TabPage tabPage_urundetay;
        private System.Windows.Forms.TabPage tabPage_uruncarpan;
        private System.Windows.Forms.TextBox textBox_urunfiyat;
        private System.Windows.Forms.Label label_urunfiyat;
        private System.Windows.Forms.TabPage tabPage_alturun;
        private System.Windows.Forms.TabControl tabControl_kategoritanimlar;
        private System.Windows.Forms.TabPage tabPage_kategoridetay;
        private System.Windows.Forms.TabPage tabPage_kategoricarpan;
        private System.Windows.Forms.ComboBox comboBox_kategoricarpantur;
        private System.Windows.Forms.DataGridView dataGridView_kategoricarpan;
        private System.Windows.Forms.DataGridView dataGridView_uruncarpan;
        private System.Windows.Forms.DataGridView dataGridView_alturun;
        private System.Windows.Forms.Button button_alturunekle;
        private System.Windows.Forms.Label label_urunfiyattl;
        private System.Windows.Forms.Button button_alturunsil;
        private System.Windows.Forms.TabPage tabPage_tanimlar;
        private System.Windows.Forms.GroupBox groupBox_urundetay;
        private System.Windows.Forms.ListBox listBox_urundetay;
        private System.Windows.Forms.TextBox textBox_urundetay;
        private System.Windows.Forms.TextBox textBox_ayardetayuyari;
        private System.Windows.Forms.TextBox textBox_urunbarkod;
        private System.Windows.Forms.Label label_urunbarkod;
        private System.Windows.Forms.ImageList ımageList_menu;
        private System.Windows.Forms.TabControl tabControl_urunkontrol;
        private System.Windows.Forms.TabPage tabPage_urunayar;
        private System.Windows.Forms.TabPage tabPage_baglaurun;
        private System.Windows.Forms.TabPage tabPage_urunwebayar;
        private System.Windows.Forms.TextBox textBox_urunaciklama;
        private System.Windows.Forms.Label label_urunaciklama;
        private System.Windows.Forms.TextBox textBox_urunuzunaciklama;
        private System.Windows.Forms.Label label_urunuzunaciklama;
        private System.Windows.Forms.Label label_indirimtutartl;
        private System.Windows.Forms.TextBox textBox_indirimtutar;
        private System.Windows.Forms.Label label_indirimtutaryazi;
        private System.Windows.Forms.GroupBox groupBox_skategori;
        private System.Windows.Forms.TextBox textBox_skategoriler;
        private System.Windows.Forms.ListBox listBox_skategoriler;
        private System.Windows.Forms.TextBox textBox_kategoriaciklama;
        private System.Windows.Forms.Label label_kategoriaciklama;
        private System.Windows.Forms.Button button_baglaurunsil;
        private System.Windows.Forms.Button button_baglaurunekle;
        private System.Windows.Forms.DataGridView dataGridView_baglaurun;
        private System.Windows.Forms.Button button_detaysec;
        private System.Windows.Forms.TabPage tabPage_urungostergizle;
        private System.Windows.Forms.DataGridView dataGridView_urun_gostergizle;
        private System.Windows.Forms.DataGridView dataGridView_kategori_gostergizle;
        private System.Windows.Forms.Button button_urungoster;
        private System.Windows.Forms.Button button_urungizle;
        private System.Windows.Forms.Button button_detaykaldir;
        private System.Windows.Forms.Button button_carpankaldir;
        private System.Windows.Forms.Button button_urundetaykaldir;
        private System.Windows.Forms.Button button_urundetaysec;
        private System.Windows.Forms.ComboBox comboBox_UrunID_GY;
        private System.Windows.Forms.Label label_UrunID_GY;
        private System.Windows.Forms.ComboBox comboBox_UrunID_YS;
        private System.Windows.Forms.Label label_UrunID_YS;
        private System.Windows.Forms.ComboBox comboBox_UrunID_BinBir;
        private System.Windows.Forms.Label label_UrunID_BinBir;
        private System.Windows.Forms.TabControl tabControl_KategoriKontrol;
        private System.Windows.Forms.TabPage tabPage_KategoriAyar;
        private System.Windows.Forms.TabPage tabPage_KategoriWebAyar;
        private System.Windows.Forms.ComboBox comboBox_KategoriID_GY;
        private System.Windows.Forms.Label label_KategoriID_GY;
        private System.Windows.Forms.ComboBox comboBox_KategoriID_YS;
        private System.Windows.Forms.Label label_KategoriID_YS;
        private System.Windows.Forms.ComboBox comboBox_KategoriID_BinBir;
        private System.Windows.Forms.Label label_KategoriID_BinBir;
        private System.Windows.Forms.TextBox textBox_paketucret;
        private System.Windows.Forms.Label label_paketucret;
        private System.Windows.Forms.TextBox textBox_kampanyaadet;
        private System.Windows.Forms.Label label_kampanyaadet;
    }
}
