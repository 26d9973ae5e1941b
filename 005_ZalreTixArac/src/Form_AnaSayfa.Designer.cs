namespace ZalreTixArac
{
	partial class Form_AnaSayfa
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AnaSayfa));
			this.label_bosadres = new System.Windows.Forms.Label();
			this.button_bosadres = new System.Windows.Forms.Button();
			this.label_ciftkayit = new System.Windows.Forms.Label();
			this.button_ciftkayit = new System.Windows.Forms.Button();
			this.label_ciftkayit_bilgi = new System.Windows.Forms.Label();
			this.button_tara = new System.Windows.Forms.Button();
			this.progressBar_ciftkayit_bilgi = new System.Windows.Forms.ProgressBar();
			this.button_veritabani = new System.Windows.Forms.Button();
			this.label_veritabani = new System.Windows.Forms.Label();
			this.label_veritabani_bilgi = new System.Windows.Forms.Label();
			this.button_sorunlukayit = new System.Windows.Forms.Button();
			this.label_sorunlu = new System.Windows.Forms.Label();
			this.timer_ciftkayit = new System.Windows.Forms.Timer(this.components);
			this.progressBar_sorunlukayit_bilgi = new System.Windows.Forms.ProgressBar();
			this.label_sorunlukayit_bilgi = new System.Windows.Forms.Label();
			this.timer_sorunlukayit = new System.Windows.Forms.Timer(this.components);
			this.progressBar_ciftadres_bilgi = new System.Windows.Forms.ProgressBar();
			this.label_ciftadres_bilgi = new System.Windows.Forms.Label();
			this.button_ciftadres = new System.Windows.Forms.Button();
			this.label_ciftadres = new System.Windows.Forms.Label();
			this.timer_ciftadres = new System.Windows.Forms.Timer(this.components);
			this.button_uyeguncelle = new System.Windows.Forms.Button();
			this.button_adresguncelle = new System.Windows.Forms.Button();
			this.button_urunguncelle = new System.Windows.Forms.Button();
			this.saveFileDialog_Backup = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog_Restore = new System.Windows.Forms.OpenFileDialog();
			this.backgroundWorker_Upload = new System.ComponentModel.BackgroundWorker();
			this.progressBar_Upload = new System.Windows.Forms.ProgressBar();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button_BinBirUrunGuncelle = new System.Windows.Forms.Button();
			this.button_bakiyesifira = new System.Windows.Forms.Button();
			this.button_kategoriwebidsil = new System.Windows.Forms.Button();
			this.button_urunwebidsil = new System.Windows.Forms.Button();
			this.button_kaegoriguncelle = new System.Windows.Forms.Button();
			this.textBox_mesaj = new System.Windows.Forms.TextBox();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage_hatakontrol = new System.Windows.Forms.TabPage();
			this.tabPage_yedekleme = new System.Windows.Forms.TabPage();
			this.listBox_Yedek = new System.Windows.Forms.ListBox();
			this.button_FTPRestore = new System.Windows.Forms.Button();
			this.button_Backup = new System.Windows.Forms.Button();
			this.button_Restore = new System.Windows.Forms.Button();
			this.tabPage_arac = new System.Windows.Forms.TabPage();
			this.button_TestSıfırla = new System.Windows.Forms.Button();
			this.textBox_Sıfırla = new System.Windows.Forms.TextBox();
			this.button_Sıfırla = new System.Windows.Forms.Button();
			this.ımageList = new System.Windows.Forms.ImageList(this.components);
			this.backgroundWorker_Download = new System.ComponentModel.BackgroundWorker();
			this.backgroundWorker_FileList = new System.ComponentModel.BackgroundWorker();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.button_Test = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPage_hatakontrol.SuspendLayout();
			this.tabPage_yedekleme.SuspendLayout();
			this.tabPage_arac.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_bosadres
			// 
			this.label_bosadres.AutoSize = true;
			this.label_bosadres.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_bosadres.Location = new System.Drawing.Point(6, 50);
			this.label_bosadres.Name = "label_bosadres";
			this.label_bosadres.Size = new System.Drawing.Size(222, 31);
			this.label_bosadres.TabIndex = 0;
			this.label_bosadres.Text = "Boş Adresler : 0";
			// 
			// button_bosadres
			// 
			this.button_bosadres.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_bosadres.Location = new System.Drawing.Point(630, 50);
			this.button_bosadres.Name = "button_bosadres";
			this.button_bosadres.Size = new System.Drawing.Size(115, 31);
			this.button_bosadres.TabIndex = 1;
			this.button_bosadres.Text = "Düzelt";
			this.button_bosadres.UseVisualStyleBackColor = true;
			this.button_bosadres.Click += new System.EventHandler(this.button_bosadres_Click);
			// 
			// label_ciftkayit
			// 
			this.label_ciftkayit.AutoSize = true;
			this.label_ciftkayit.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_ciftkayit.Location = new System.Drawing.Point(6, 152);
			this.label_ciftkayit.Name = "label_ciftkayit";
			this.label_ciftkayit.Size = new System.Drawing.Size(208, 31);
			this.label_ciftkayit.TabIndex = 0;
			this.label_ciftkayit.Text = "Çift Kayıtlar : 0";
			// 
			// button_ciftkayit
			// 
			this.button_ciftkayit.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_ciftkayit.Location = new System.Drawing.Point(630, 152);
			this.button_ciftkayit.Name = "button_ciftkayit";
			this.button_ciftkayit.Size = new System.Drawing.Size(115, 31);
			this.button_ciftkayit.TabIndex = 1;
			this.button_ciftkayit.Text = "Düzelt";
			this.button_ciftkayit.UseVisualStyleBackColor = true;
			this.button_ciftkayit.Click += new System.EventHandler(this.button_ciftkayit_Click);
			// 
			// label_ciftkayit_bilgi
			// 
			this.label_ciftkayit_bilgi.AutoSize = true;
			this.label_ciftkayit_bilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_ciftkayit_bilgi.ForeColor = System.Drawing.Color.Red;
			this.label_ciftkayit_bilgi.Location = new System.Drawing.Point(522, 190);
			this.label_ciftkayit_bilgi.Name = "label_ciftkayit_bilgi";
			this.label_ciftkayit_bilgi.Size = new System.Drawing.Size(225, 25);
			this.label_ciftkayit_bilgi.TabIndex = 2;
			this.label_ciftkayit_bilgi.Text = "Çift Kayıt Bulunamadı.";
			// 
			// button_tara
			// 
			this.button_tara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button_tara.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_tara.ForeColor = System.Drawing.Color.Red;
			this.button_tara.Location = new System.Drawing.Point(6, 299);
			this.button_tara.Name = "button_tara";
			this.button_tara.Size = new System.Drawing.Size(739, 37);
			this.button_tara.TabIndex = 1;
			this.button_tara.Text = "Sorun Tara (Veritabanı Hatalarını Tarar)";
			this.button_tara.UseVisualStyleBackColor = true;
			this.button_tara.Click += new System.EventHandler(this.button_tara_Click);
			// 
			// progressBar_ciftkayit_bilgi
			// 
			this.progressBar_ciftkayit_bilgi.Location = new System.Drawing.Point(6, 186);
			this.progressBar_ciftkayit_bilgi.Name = "progressBar_ciftkayit_bilgi";
			this.progressBar_ciftkayit_bilgi.Size = new System.Drawing.Size(510, 31);
			this.progressBar_ciftkayit_bilgi.TabIndex = 3;
			// 
			// button_veritabani
			// 
			this.button_veritabani.Enabled = false;
			this.button_veritabani.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_veritabani.Location = new System.Drawing.Point(560, 13);
			this.button_veritabani.Name = "button_veritabani";
			this.button_veritabani.Size = new System.Drawing.Size(185, 31);
			this.button_veritabani.TabIndex = 1;
			this.button_veritabani.Text = "Hata Kontrolü Yap";
			this.button_veritabani.UseVisualStyleBackColor = true;
			this.button_veritabani.Click += new System.EventHandler(this.button_veritabani_Click);
			// 
			// label_veritabani
			// 
			this.label_veritabani.AutoSize = true;
			this.label_veritabani.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_veritabani.Location = new System.Drawing.Point(6, 13);
			this.label_veritabani.Name = "label_veritabani";
			this.label_veritabani.Size = new System.Drawing.Size(215, 31);
			this.label_veritabani.TabIndex = 0;
			this.label_veritabani.Text = "Tablo Sayısı : 0";
			// 
			// label_veritabani_bilgi
			// 
			this.label_veritabani_bilgi.AutoSize = true;
			this.label_veritabani_bilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_veritabani_bilgi.ForeColor = System.Drawing.Color.Red;
			this.label_veritabani_bilgi.Location = new System.Drawing.Point(248, 16);
			this.label_veritabani_bilgi.Name = "label_veritabani_bilgi";
			this.label_veritabani_bilgi.Size = new System.Drawing.Size(113, 25);
			this.label_veritabani_bilgi.TabIndex = 2;
			this.label_veritabani_bilgi.Text = "Sorun Yok";
			// 
			// button_sorunlukayit
			// 
			this.button_sorunlukayit.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_sorunlukayit.Location = new System.Drawing.Point(630, 87);
			this.button_sorunlukayit.Name = "button_sorunlukayit";
			this.button_sorunlukayit.Size = new System.Drawing.Size(115, 31);
			this.button_sorunlukayit.TabIndex = 5;
			this.button_sorunlukayit.Text = "Düzelt";
			this.button_sorunlukayit.UseVisualStyleBackColor = true;
			this.button_sorunlukayit.Click += new System.EventHandler(this.button_sorunlukayit_Click);
			// 
			// label_sorunlu
			// 
			this.label_sorunlu.AutoSize = true;
			this.label_sorunlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_sorunlu.Location = new System.Drawing.Point(6, 87);
			this.label_sorunlu.Name = "label_sorunlu";
			this.label_sorunlu.Size = new System.Drawing.Size(262, 31);
			this.label_sorunlu.TabIndex = 4;
			this.label_sorunlu.Text = "Sorunlu Kayıtlar : 0";
			// 
			// timer_ciftkayit
			// 
			this.timer_ciftkayit.Tick += new System.EventHandler(this.timer_ciftkayit_Tick);
			// 
			// progressBar_sorunlukayit_bilgi
			// 
			this.progressBar_sorunlukayit_bilgi.Location = new System.Drawing.Point(6, 121);
			this.progressBar_sorunlukayit_bilgi.Name = "progressBar_sorunlukayit_bilgi";
			this.progressBar_sorunlukayit_bilgi.Size = new System.Drawing.Size(466, 31);
			this.progressBar_sorunlukayit_bilgi.TabIndex = 7;
			// 
			// label_sorunlukayit_bilgi
			// 
			this.label_sorunlukayit_bilgi.AutoSize = true;
			this.label_sorunlukayit_bilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_sorunlukayit_bilgi.ForeColor = System.Drawing.Color.Red;
			this.label_sorunlukayit_bilgi.Location = new System.Drawing.Point(480, 125);
			this.label_sorunlukayit_bilgi.Name = "label_sorunlukayit_bilgi";
			this.label_sorunlukayit_bilgi.Size = new System.Drawing.Size(267, 25);
			this.label_sorunlukayit_bilgi.TabIndex = 6;
			this.label_sorunlukayit_bilgi.Text = "Sorunlu Kayıt Bulunamadı.";
			// 
			// timer_sorunlukayit
			// 
			this.timer_sorunlukayit.Interval = 1000;
			this.timer_sorunlukayit.Tick += new System.EventHandler(this.timer_sorunlukayit_Tick);
			// 
			// progressBar_ciftadres_bilgi
			// 
			this.progressBar_ciftadres_bilgi.Location = new System.Drawing.Point(6, 254);
			this.progressBar_ciftadres_bilgi.Name = "progressBar_ciftadres_bilgi";
			this.progressBar_ciftadres_bilgi.Size = new System.Drawing.Size(500, 31);
			this.progressBar_ciftadres_bilgi.TabIndex = 11;
			// 
			// label_ciftadres_bilgi
			// 
			this.label_ciftadres_bilgi.AutoSize = true;
			this.label_ciftadres_bilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_ciftadres_bilgi.ForeColor = System.Drawing.Color.Red;
			this.label_ciftadres_bilgi.Location = new System.Drawing.Point(512, 260);
			this.label_ciftadres_bilgi.Name = "label_ciftadres_bilgi";
			this.label_ciftadres_bilgi.Size = new System.Drawing.Size(233, 25);
			this.label_ciftadres_bilgi.TabIndex = 10;
			this.label_ciftadres_bilgi.Text = "Çift Adres Bulunamadı.";
			// 
			// button_ciftadres
			// 
			this.button_ciftadres.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_ciftadres.Location = new System.Drawing.Point(630, 220);
			this.button_ciftadres.Name = "button_ciftadres";
			this.button_ciftadres.Size = new System.Drawing.Size(115, 31);
			this.button_ciftadres.TabIndex = 9;
			this.button_ciftadres.Text = "Düzelt";
			this.button_ciftadres.UseVisualStyleBackColor = true;
			this.button_ciftadres.Click += new System.EventHandler(this.button_ciftadres_Click);
			// 
			// label_ciftadres
			// 
			this.label_ciftadres.AutoSize = true;
			this.label_ciftadres.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_ciftadres.Location = new System.Drawing.Point(6, 220);
			this.label_ciftadres.Name = "label_ciftadres";
			this.label_ciftadres.Size = new System.Drawing.Size(218, 31);
			this.label_ciftadres.TabIndex = 8;
			this.label_ciftadres.Text = "Çift Adresler : 0";
			// 
			// timer_ciftadres
			// 
			this.timer_ciftadres.Interval = 1000;
			this.timer_ciftadres.Tick += new System.EventHandler(this.timer_ciftadres_Tick);
			// 
			// button_uyeguncelle
			// 
			this.button_uyeguncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_uyeguncelle.Location = new System.Drawing.Point(6, 20);
			this.button_uyeguncelle.Name = "button_uyeguncelle";
			this.button_uyeguncelle.Size = new System.Drawing.Size(201, 31);
			this.button_uyeguncelle.TabIndex = 12;
			this.button_uyeguncelle.Text = "Üye Güncelle Aç";
			this.button_uyeguncelle.UseVisualStyleBackColor = true;
			this.button_uyeguncelle.Click += new System.EventHandler(this.button_uyeguncelle_Click);
			// 
			// button_adresguncelle
			// 
			this.button_adresguncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_adresguncelle.Location = new System.Drawing.Point(6, 57);
			this.button_adresguncelle.Name = "button_adresguncelle";
			this.button_adresguncelle.Size = new System.Drawing.Size(201, 31);
			this.button_adresguncelle.TabIndex = 13;
			this.button_adresguncelle.Text = "Adres Güncelle Aç";
			this.button_adresguncelle.UseVisualStyleBackColor = true;
			this.button_adresguncelle.Click += new System.EventHandler(this.button_adresguncelle_Click);
			// 
			// button_urunguncelle
			// 
			this.button_urunguncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_urunguncelle.Location = new System.Drawing.Point(6, 94);
			this.button_urunguncelle.Name = "button_urunguncelle";
			this.button_urunguncelle.Size = new System.Drawing.Size(201, 31);
			this.button_urunguncelle.TabIndex = 13;
			this.button_urunguncelle.Text = "Ürün Güncelle Aç";
			this.button_urunguncelle.UseVisualStyleBackColor = true;
			this.button_urunguncelle.Click += new System.EventHandler(this.button_urunguncelle_Click);
			// 
			// backgroundWorker_Upload
			// 
			this.backgroundWorker_Upload.WorkerReportsProgress = true;
			this.backgroundWorker_Upload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Upload_DoWork);
			this.backgroundWorker_Upload.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Upload_ProgressChanged);
			this.backgroundWorker_Upload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Upload_RunWorkerCompleted);
			// 
			// progressBar_Upload
			// 
			this.progressBar_Upload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar_Upload.Location = new System.Drawing.Point(8, 296);
			this.progressBar_Upload.Name = "progressBar_Upload";
			this.progressBar_Upload.Size = new System.Drawing.Size(736, 55);
			this.progressBar_Upload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBar_Upload.TabIndex = 16;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button_BinBirUrunGuncelle);
			this.groupBox1.Controls.Add(this.button_bakiyesifira);
			this.groupBox1.Controls.Add(this.button_kategoriwebidsil);
			this.groupBox1.Controls.Add(this.button_urunwebidsil);
			this.groupBox1.Controls.Add(this.button_kaegoriguncelle);
			this.groupBox1.Controls.Add(this.button_uyeguncelle);
			this.groupBox1.Controls.Add(this.button_adresguncelle);
			this.groupBox1.Controls.Add(this.button_urunguncelle);
			this.groupBox1.Location = new System.Drawing.Point(8, 15);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(214, 389);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			// 
			// button_BinBirUrunGuncelle
			// 
			this.button_BinBirUrunGuncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_BinBirUrunGuncelle.Location = new System.Drawing.Point(7, 279);
			this.button_BinBirUrunGuncelle.Name = "button_BinBirUrunGuncelle";
			this.button_BinBirUrunGuncelle.Size = new System.Drawing.Size(201, 31);
			this.button_BinBirUrunGuncelle.TabIndex = 17;
			this.button_BinBirUrunGuncelle.Text = "1001 Ürün Güncelle";
			this.button_BinBirUrunGuncelle.UseVisualStyleBackColor = true;
			this.button_BinBirUrunGuncelle.Click += new System.EventHandler(this.button_BinBirUrunGuncelle_Click);
			// 
			// button_bakiyesifira
			// 
			this.button_bakiyesifira.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_bakiyesifira.Location = new System.Drawing.Point(7, 242);
			this.button_bakiyesifira.Name = "button_bakiyesifira";
			this.button_bakiyesifira.Size = new System.Drawing.Size(201, 31);
			this.button_bakiyesifira.TabIndex = 16;
			this.button_bakiyesifira.Text = "Uye Bakiyelerini Sıfırla";
			this.button_bakiyesifira.UseVisualStyleBackColor = true;
			this.button_bakiyesifira.Click += new System.EventHandler(this.button_bakiyesifira_Click);
			// 
			// button_kategoriwebidsil
			// 
			this.button_kategoriwebidsil.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_kategoriwebidsil.Location = new System.Drawing.Point(6, 205);
			this.button_kategoriwebidsil.Name = "button_kategoriwebidsil";
			this.button_kategoriwebidsil.Size = new System.Drawing.Size(201, 31);
			this.button_kategoriwebidsil.TabIndex = 16;
			this.button_kategoriwebidsil.Text = "Kategori Web ID Sil";
			this.button_kategoriwebidsil.UseVisualStyleBackColor = true;
			this.button_kategoriwebidsil.Click += new System.EventHandler(this.button_kategoriwebidsil_Click);
			// 
			// button_urunwebidsil
			// 
			this.button_urunwebidsil.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_urunwebidsil.Location = new System.Drawing.Point(6, 168);
			this.button_urunwebidsil.Name = "button_urunwebidsil";
			this.button_urunwebidsil.Size = new System.Drawing.Size(201, 31);
			this.button_urunwebidsil.TabIndex = 15;
			this.button_urunwebidsil.Text = "Ürün Web ID Sil";
			this.button_urunwebidsil.UseVisualStyleBackColor = true;
			this.button_urunwebidsil.Click += new System.EventHandler(this.button_urunwebidsil_Click);
			// 
			// button_kaegoriguncelle
			// 
			this.button_kaegoriguncelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_kaegoriguncelle.Location = new System.Drawing.Point(6, 131);
			this.button_kaegoriguncelle.Name = "button_kaegoriguncelle";
			this.button_kaegoriguncelle.Size = new System.Drawing.Size(201, 31);
			this.button_kaegoriguncelle.TabIndex = 14;
			this.button_kaegoriguncelle.Text = "Kategori Güncelle Aç";
			this.button_kaegoriguncelle.UseVisualStyleBackColor = true;
			this.button_kaegoriguncelle.Click += new System.EventHandler(this.button_kaegoriguncelle_Click);
			// 
			// textBox_mesaj
			// 
			this.textBox_mesaj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_mesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_mesaj.Location = new System.Drawing.Point(284, 6);
			this.textBox_mesaj.Multiline = true;
			this.textBox_mesaj.Name = "textBox_mesaj";
			this.textBox_mesaj.Size = new System.Drawing.Size(460, 284);
			this.textBox_mesaj.TabIndex = 19;
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPage_hatakontrol);
			this.tabControl.Controls.Add(this.tabPage_yedekleme);
			this.tabControl.Controls.Add(this.tabPage_arac);
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.ImageList = this.ımageList;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(760, 416);
			this.tabControl.TabIndex = 20;
			// 
			// tabPage_hatakontrol
			// 
			this.tabPage_hatakontrol.Controls.Add(this.label_veritabani);
			this.tabPage_hatakontrol.Controls.Add(this.label_bosadres);
			this.tabPage_hatakontrol.Controls.Add(this.progressBar_ciftadres_bilgi);
			this.tabPage_hatakontrol.Controls.Add(this.button_bosadres);
			this.tabPage_hatakontrol.Controls.Add(this.label_ciftadres_bilgi);
			this.tabPage_hatakontrol.Controls.Add(this.button_veritabani);
			this.tabPage_hatakontrol.Controls.Add(this.button_ciftadres);
			this.tabPage_hatakontrol.Controls.Add(this.label_ciftkayit);
			this.tabPage_hatakontrol.Controls.Add(this.label_ciftadres);
			this.tabPage_hatakontrol.Controls.Add(this.button_ciftkayit);
			this.tabPage_hatakontrol.Controls.Add(this.progressBar_sorunlukayit_bilgi);
			this.tabPage_hatakontrol.Controls.Add(this.button_tara);
			this.tabPage_hatakontrol.Controls.Add(this.label_sorunlukayit_bilgi);
			this.tabPage_hatakontrol.Controls.Add(this.label_ciftkayit_bilgi);
			this.tabPage_hatakontrol.Controls.Add(this.button_sorunlukayit);
			this.tabPage_hatakontrol.Controls.Add(this.label_veritabani_bilgi);
			this.tabPage_hatakontrol.Controls.Add(this.label_sorunlu);
			this.tabPage_hatakontrol.Controls.Add(this.progressBar_ciftkayit_bilgi);
			this.tabPage_hatakontrol.ImageIndex = 1;
			this.tabPage_hatakontrol.Location = new System.Drawing.Point(4, 55);
			this.tabPage_hatakontrol.Name = "tabPage_hatakontrol";
			this.tabPage_hatakontrol.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_hatakontrol.Size = new System.Drawing.Size(752, 357);
			this.tabPage_hatakontrol.TabIndex = 0;
			this.tabPage_hatakontrol.Text = "Hata Kontrol";
			this.tabPage_hatakontrol.UseVisualStyleBackColor = true;
			// 
			// tabPage_yedekleme
			// 
			this.tabPage_yedekleme.Controls.Add(this.listBox_Yedek);
			this.tabPage_yedekleme.Controls.Add(this.button_FTPRestore);
			this.tabPage_yedekleme.Controls.Add(this.textBox_mesaj);
			this.tabPage_yedekleme.Controls.Add(this.button_Backup);
			this.tabPage_yedekleme.Controls.Add(this.button_Restore);
			this.tabPage_yedekleme.Controls.Add(this.progressBar_Upload);
			this.tabPage_yedekleme.ImageIndex = 0;
			this.tabPage_yedekleme.Location = new System.Drawing.Point(4, 55);
			this.tabPage_yedekleme.Name = "tabPage_yedekleme";
			this.tabPage_yedekleme.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_yedekleme.Size = new System.Drawing.Size(752, 357);
			this.tabPage_yedekleme.TabIndex = 1;
			this.tabPage_yedekleme.Text = "Yedekleme";
			this.tabPage_yedekleme.UseVisualStyleBackColor = true;
			// 
			// listBox_Yedek
			// 
			this.listBox_Yedek.FormattingEnabled = true;
			this.listBox_Yedek.Location = new System.Drawing.Point(8, 6);
			this.listBox_Yedek.Name = "listBox_Yedek";
			this.listBox_Yedek.Size = new System.Drawing.Size(270, 186);
			this.listBox_Yedek.TabIndex = 21;
			this.listBox_Yedek.Visible = false;
			this.listBox_Yedek.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_Yedek_MouseDoubleClick);
			// 
			// button_FTPRestore
			// 
			this.button_FTPRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_FTPRestore.Image = global::ZalreTixArac.Properties.Resources.RestoreFTP;
			this.button_FTPRestore.Location = new System.Drawing.Point(8, 196);
			this.button_FTPRestore.Name = "button_FTPRestore";
			this.button_FTPRestore.Size = new System.Drawing.Size(270, 92);
			this.button_FTPRestore.TabIndex = 20;
			this.button_FTPRestore.Text = "Sunucudan Veritabanı Geri Yükle";
			this.button_FTPRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button_FTPRestore.UseVisualStyleBackColor = true;
			this.button_FTPRestore.Click += new System.EventHandler(this.button_FTPRestore_Click);
			// 
			// button_Backup
			// 
			this.button_Backup.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_Backup.Image = global::ZalreTixArac.Properties.Resources.Backup;
			this.button_Backup.Location = new System.Drawing.Point(8, 5);
			this.button_Backup.Name = "button_Backup";
			this.button_Backup.Size = new System.Drawing.Size(270, 92);
			this.button_Backup.TabIndex = 14;
			this.button_Backup.Text = "Veritabanı Yedekle";
			this.button_Backup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button_Backup.UseVisualStyleBackColor = true;
			this.button_Backup.Click += new System.EventHandler(this.button_Backup_Click);
			// 
			// button_Restore
			// 
			this.button_Restore.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_Restore.Image = global::ZalreTixArac.Properties.Resources.Restore;
			this.button_Restore.Location = new System.Drawing.Point(8, 100);
			this.button_Restore.Name = "button_Restore";
			this.button_Restore.Size = new System.Drawing.Size(270, 92);
			this.button_Restore.TabIndex = 15;
			this.button_Restore.Text = "Veritabanı Geri Yükle";
			this.button_Restore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button_Restore.UseVisualStyleBackColor = true;
			this.button_Restore.Click += new System.EventHandler(this.button_Restore_Click);
			// 
			// tabPage_arac
			// 
			this.tabPage_arac.Controls.Add(this.button_TestSıfırla);
			this.tabPage_arac.Controls.Add(this.textBox_Sıfırla);
			this.tabPage_arac.Controls.Add(this.button_Sıfırla);
			this.tabPage_arac.Controls.Add(this.groupBox1);
			this.tabPage_arac.ImageIndex = 2;
			this.tabPage_arac.Location = new System.Drawing.Point(4, 55);
			this.tabPage_arac.Name = "tabPage_arac";
			this.tabPage_arac.Size = new System.Drawing.Size(752, 357);
			this.tabPage_arac.TabIndex = 2;
			this.tabPage_arac.Text = "Araçlar";
			this.tabPage_arac.UseVisualStyleBackColor = true;
			// 
			// button_TestSıfırla
			// 
			this.button_TestSıfırla.Location = new System.Drawing.Point(581, 44);
			this.button_TestSıfırla.Name = "button_TestSıfırla";
			this.button_TestSıfırla.Size = new System.Drawing.Size(153, 23);
			this.button_TestSıfırla.TabIndex = 20;
			this.button_TestSıfırla.Text = "Test Modunda Sıfırla";
			this.button_TestSıfırla.UseVisualStyleBackColor = true;
			this.button_TestSıfırla.Click += new System.EventHandler(this.button_TestSıfırla_Click);
			// 
			// textBox_Sıfırla
			// 
			this.textBox_Sıfırla.Location = new System.Drawing.Point(581, 18);
			this.textBox_Sıfırla.Name = "textBox_Sıfırla";
			this.textBox_Sıfırla.Size = new System.Drawing.Size(72, 20);
			this.textBox_Sıfırla.TabIndex = 19;
			// 
			// button_Sıfırla
			// 
			this.button_Sıfırla.Location = new System.Drawing.Point(659, 15);
			this.button_Sıfırla.Name = "button_Sıfırla";
			this.button_Sıfırla.Size = new System.Drawing.Size(75, 23);
			this.button_Sıfırla.TabIndex = 18;
			this.button_Sıfırla.Text = "Sıfırla";
			this.button_Sıfırla.UseVisualStyleBackColor = true;
			this.button_Sıfırla.Click += new System.EventHandler(this.button_Sıfırla_Click);
			// 
			// ımageList
			// 
			this.ımageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// backgroundWorker_Download
			// 
			this.backgroundWorker_Download.WorkerReportsProgress = true;
			this.backgroundWorker_Download.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Download_DoWork);
			this.backgroundWorker_Download.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Download_ProgressChanged);
			this.backgroundWorker_Download.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Download_RunWorkerCompleted);
			// 
			// backgroundWorker_FileList
			// 
			this.backgroundWorker_FileList.WorkerReportsProgress = true;
			this.backgroundWorker_FileList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_FileList_DoWork);
			this.backgroundWorker_FileList.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_FileList_ProgressChanged);
			this.backgroundWorker_FileList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_FileList_RunWorkerCompleted);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.button_Test);
			this.tabPage1.Location = new System.Drawing.Point(4, 55);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(752, 357);
			this.tabPage1.TabIndex = 3;
			this.tabPage1.Text = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// button_Test
			// 
			this.button_Test.Location = new System.Drawing.Point(197, 138);
			this.button_Test.Name = "button_Test";
			this.button_Test.Size = new System.Drawing.Size(75, 23);
			this.button_Test.TabIndex = 0;
			this.button_Test.Text = "ApiTest";
			this.button_Test.UseVisualStyleBackColor = true;
			this.button_Test.Click += new System.EventHandler(this.button_Test_Click);
			// 
			// Form_AnaSayfa
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(760, 416);
			this.Controls.Add(this.tabControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_AnaSayfa";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CyvaTra Araç";
			this.Load += new System.EventHandler(this.Form_AnaSayfa_Load);
			this.groupBox1.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabPage_hatakontrol.ResumeLayout(false);
			this.tabPage_hatakontrol.PerformLayout();
			this.tabPage_yedekleme.ResumeLayout(false);
			this.tabPage_yedekleme.PerformLayout();
			this.tabPage_arac.ResumeLayout(false);
			this.tabPage_arac.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label label_bosadres;
		private System.Windows.Forms.Button button_bosadres;
		private System.Windows.Forms.Label label_ciftkayit;
		private System.Windows.Forms.Button button_ciftkayit;
		private System.Windows.Forms.Label label_ciftkayit_bilgi;
		private System.Windows.Forms.Button button_tara;
		private System.Windows.Forms.ProgressBar progressBar_ciftkayit_bilgi;
		private System.Windows.Forms.Button button_veritabani;
		private System.Windows.Forms.Label label_veritabani;
		private System.Windows.Forms.Label label_veritabani_bilgi;
		private System.Windows.Forms.Button button_sorunlukayit;
		private System.Windows.Forms.Label label_sorunlu;
		private System.Windows.Forms.Timer timer_ciftkayit;
		private System.Windows.Forms.ProgressBar progressBar_sorunlukayit_bilgi;
		private System.Windows.Forms.Label label_sorunlukayit_bilgi;
		private System.Windows.Forms.Timer timer_sorunlukayit;
		private System.Windows.Forms.ProgressBar progressBar_ciftadres_bilgi;
		private System.Windows.Forms.Label label_ciftadres_bilgi;
		private System.Windows.Forms.Button button_ciftadres;
		private System.Windows.Forms.Label label_ciftadres;
		private System.Windows.Forms.Timer timer_ciftadres;
		private System.Windows.Forms.Button button_uyeguncelle;
		private System.Windows.Forms.Button button_adresguncelle;
		private System.Windows.Forms.Button button_urunguncelle;
		private System.Windows.Forms.Button button_Backup;
		private System.Windows.Forms.Button button_Restore;
		private System.Windows.Forms.SaveFileDialog saveFileDialog_Backup;
		private System.Windows.Forms.OpenFileDialog openFileDialog_Restore;
		private System.ComponentModel.BackgroundWorker backgroundWorker_Upload;
		private System.Windows.Forms.ProgressBar progressBar_Upload;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button button_kaegoriguncelle;
		private System.Windows.Forms.Button button_kategoriwebidsil;
		private System.Windows.Forms.Button button_urunwebidsil;
		private System.Windows.Forms.TextBox textBox_mesaj;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPage_hatakontrol;
		private System.Windows.Forms.TabPage tabPage_yedekleme;
		private System.Windows.Forms.TabPage tabPage_arac;
		private System.Windows.Forms.ImageList ımageList;
		private System.Windows.Forms.Button button_FTPRestore;
		private System.Windows.Forms.ListBox listBox_Yedek;
		private System.ComponentModel.BackgroundWorker backgroundWorker_Download;
		private System.ComponentModel.BackgroundWorker backgroundWorker_FileList;
		private System.Windows.Forms.Button button_bakiyesifira;
		private System.Windows.Forms.Button button_BinBirUrunGuncelle;
		private System.Windows.Forms.Button button_Sıfırla;
		private System.Windows.Forms.TextBox textBox_Sıfırla;
		private System.Windows.Forms.Button button_TestSıfırla;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Button button_Test;
	}
}
