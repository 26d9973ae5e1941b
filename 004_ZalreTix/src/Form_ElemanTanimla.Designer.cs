namespace ZalreTix
{
    partial class Form_ElemanTanimla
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ElemanTanimla));
            this.listView_eleman = new System.Windows.Forms.ListView();
            this.ımageList_eleman = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_eleman = new System.Windows.Forms.GroupBox();
            this.groupBox_otomatikata = new System.Windows.Forms.GroupBox();
            this.radioButton_otomatikata_hayir = new System.Windows.Forms.RadioButton();
            this.radioButton_otomatikata_evet = new System.Windows.Forms.RadioButton();
            this.groupBox_uzakkuryeurl = new System.Windows.Forms.GroupBox();
            this.label_uzakkuryeurl = new System.Windows.Forms.Label();
            this.textBox_uzakkuryeurl = new System.Windows.Forms.TextBox();
            this.groupBox_telgoster = new System.Windows.Forms.GroupBox();
            this.radioButton_telgoster_hayir = new System.Windows.Forms.RadioButton();
            this.radioButton_telgoster_evet = new System.Windows.Forms.RadioButton();
            this.groupBox_uygulama = new System.Windows.Forms.GroupBox();
            this.radioButton_uygulama_yok = new System.Windows.Forms.RadioButton();
            this.radioButton_uygulama_var = new System.Windows.Forms.RadioButton();
            this.textBox_ceptel = new System.Windows.Forms.TextBox();
            this.groupBox_sifre = new System.Windows.Forms.GroupBox();
            this.textBox_sifre = new System.Windows.Forms.TextBox();
            this.groupBox_calismadurumu = new System.Windows.Forms.GroupBox();
            this.radioButton_calismiyor = new System.Windows.Forms.RadioButton();
            this.radioButton_calisiyor = new System.Windows.Forms.RadioButton();
            this.groupBox_elemantipi = new System.Windows.Forms.GroupBox();
            this.button_Barkod = new System.Windows.Forms.Button();
            this.checkBox_uzakkurye = new System.Windows.Forms.CheckBox();
            this.checkBox_mutfak = new System.Windows.Forms.CheckBox();
            this.checkBox_kasiyer = new System.Windows.Forms.CheckBox();
            this.checkBox_genel = new System.Windows.Forms.CheckBox();
            this.checkBox_garson = new System.Windows.Forms.CheckBox();
            this.checkBox_yonetici = new System.Windows.Forms.CheckBox();
            this.checkBox_kurye = new System.Windows.Forms.CheckBox();
            this.radioButton_erkek = new System.Windows.Forms.RadioButton();
            this.radioButton_kadin = new System.Windows.Forms.RadioButton();
            this.label_cinsiyet = new System.Windows.Forms.Label();
            this.textBox_adsoyad = new System.Windows.Forms.TextBox();
            this.label_ceptel = new System.Windows.Forms.Label();
            this.label_adsoyad = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.groupBox_elemanmesai = new System.Windows.Forms.GroupBox();
            this.dataGridView_elemanmesai = new System.Windows.Forms.DataGridView();
            this.groupBox_eleman.SuspendLayout();
            this.groupBox_otomatikata.SuspendLayout();
            this.groupBox_uzakkuryeurl.SuspendLayout();
            this.groupBox_telgoster.SuspendLayout();
            this.groupBox_uygulama.SuspendLayout();
            this.groupBox_sifre.SuspendLayout();
            this.groupBox_calismadurumu.SuspendLayout();
            this.groupBox_elemantipi.SuspendLayout();
            this.groupBox_elemanmesai.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_elemanmesai)).BeginInit();
            this.SuspendLayout();
            // 
            // listView_eleman
            // 
            this.listView_eleman.HideSelection = false;
            this.listView_eleman.LargeImageList = this.ımageList_eleman;
            this.listView_eleman.Location = new System.Drawing.Point(283, 16);
            this.listView_eleman.MultiSelect = false;
            this.listView_eleman.Name = "listView_eleman";
            this.listView_eleman.Size = new System.Drawing.Size(432, 544);
            this.listView_eleman.SmallImageList = this.ımageList_eleman;
            this.listView_eleman.TabIndex = 14;
            this.listView_eleman.UseCompatibleStateImageBehavior = false;
            this.listView_eleman.SelectedIndexChanged += new System.EventHandler(this.listView_eleman_SelectedIndexChanged);
            this.listView_eleman.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_eleman_MouseClick);
            // 
            // ımageList_eleman
            // 
            this.ımageList_eleman.Images.AddStrip(new System.Drawing.Bitmap(16 * 5, 16));
            this.ımageList_eleman.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_eleman.Images.SetKeyName(0, "K.png");
            this.ımageList_eleman.Images.SetKeyName(1, "E.png");
            this.ımageList_eleman.Images.SetKeyName(2, "ekle.png");
            this.ımageList_eleman.Images.SetKeyName(3, "sil.png");
            this.ımageList_eleman.Images.SetKeyName(4, "firma.png");
            // 
            // groupBox_eleman
            // 
            this.groupBox_eleman.Controls.Add(this.groupBox_otomatikata);
            this.groupBox_eleman.Controls.Add(this.groupBox_uzakkuryeurl);
            this.groupBox_eleman.Controls.Add(this.groupBox_telgoster);
            this.groupBox_eleman.Controls.Add(this.groupBox_uygulama);
            this.groupBox_eleman.Controls.Add(this.textBox_ceptel);
            this.groupBox_eleman.Controls.Add(this.groupBox_sifre);
            this.groupBox_eleman.Controls.Add(this.groupBox_calismadurumu);
            this.groupBox_eleman.Controls.Add(this.groupBox_elemantipi);
            this.groupBox_eleman.Controls.Add(this.radioButton_erkek);
            this.groupBox_eleman.Controls.Add(this.radioButton_kadin);
            this.groupBox_eleman.Controls.Add(this.label_cinsiyet);
            this.groupBox_eleman.Controls.Add(this.textBox_adsoyad);
            this.groupBox_eleman.Controls.Add(this.label_ceptel);
            this.groupBox_eleman.Controls.Add(this.label_adsoyad);
            this.groupBox_eleman.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_eleman.Location = new System.Drawing.Point(12, 12);
            this.groupBox_eleman.Name = "groupBox_eleman";
            this.groupBox_eleman.Size = new System.Drawing.Size(265, 493);
            this.groupBox_eleman.TabIndex = 1;
            this.groupBox_eleman.TabStop = false;
            this.groupBox_eleman.Text = "Personel Ekle";
            // 
            // groupBox_otomatikata
            // 
            this.groupBox_otomatikata.Controls.Add(this.radioButton_otomatikata_hayir);
            this.groupBox_otomatikata.Controls.Add(this.radioButton_otomatikata_evet);
            this.groupBox_otomatikata.Location = new System.Drawing.Point(6, 442);
            this.groupBox_otomatikata.Name = "groupBox_otomatikata";
            this.groupBox_otomatikata.Size = new System.Drawing.Size(251, 40);
            this.groupBox_otomatikata.TabIndex = 10;
            this.groupBox_otomatikata.TabStop = false;
            this.groupBox_otomatikata.Text = "Otomatik Sipariş Atama";
            // 
            // radioButton_otomatikata_hayir
            // 
            this.radioButton_otomatikata_hayir.AutoSize = true;
            this.radioButton_otomatikata_hayir.Checked = true;
            this.radioButton_otomatikata_hayir.Location = new System.Drawing.Point(124, 17);
            this.radioButton_otomatikata_hayir.Name = "radioButton_otomatikata_hayir";
            this.radioButton_otomatikata_hayir.Size = new System.Drawing.Size(54, 17);
            this.radioButton_otomatikata_hayir.TabIndex = 11;
            this.radioButton_otomatikata_hayir.TabStop = true;
            this.radioButton_otomatikata_hayir.Text = "Hayır";
            this.radioButton_otomatikata_hayir.UseVisualStyleBackColor = true;
            // 
            // radioButton_otomatikata_evet
            // 
            this.radioButton_otomatikata_evet.AutoSize = true;
            this.radioButton_otomatikata_evet.Location = new System.Drawing.Point(12, 17);
            this.radioButton_otomatikata_evet.Name = "radioButton_otomatikata_evet";
            this.radioButton_otomatikata_evet.Size = new System.Drawing.Size(51, 17);
            this.radioButton_otomatikata_evet.TabIndex = 10;
            this.radioButton_otomatikata_evet.Text = "Evet";
            this.radioButton_otomatikata_evet.UseVisualStyleBackColor = true;
            // 
            // groupBox_uzakkuryeurl
            // 
            this.groupBox_uzakkuryeurl.Controls.Add(this.label_uzakkuryeurl);
            this.groupBox_uzakkuryeurl.Controls.Add(this.textBox_uzakkuryeurl);
            this.groupBox_uzakkuryeurl.Location = new System.Drawing.Point(6, 375);
            this.groupBox_uzakkuryeurl.Name = "groupBox_uzakkuryeurl";
            this.groupBox_uzakkuryeurl.Size = new System.Drawing.Size(251, 62);
            this.groupBox_uzakkuryeurl.TabIndex = 9;
            this.groupBox_uzakkuryeurl.TabStop = false;
            this.groupBox_uzakkuryeurl.Text = "Uzak Kurye URL";
            // 
            // label_uzakkuryeurl
            // 
            this.label_uzakkuryeurl.AutoSize = true;
            this.label_uzakkuryeurl.Location = new System.Drawing.Point(9, 43);
            this.label_uzakkuryeurl.Name = "label_uzakkuryeurl";
            this.label_uzakkuryeurl.Size = new System.Drawing.Size(141, 13);
            this.label_uzakkuryeurl.TabIndex = 13;
            this.label_uzakkuryeurl.Text = "Örnek : remote-courier.example";
            this.label_uzakkuryeurl.Click += new System.EventHandler(this.label_uzakkuryeurl_Click);
            // 
            // textBox_uzakkuryeurl
            // 
            this.textBox_uzakkuryeurl.Enabled = false;
            this.textBox_uzakkuryeurl.Location = new System.Drawing.Point(6, 19);
            this.textBox_uzakkuryeurl.Name = "textBox_uzakkuryeurl";
            this.textBox_uzakkuryeurl.Size = new System.Drawing.Size(243, 20);
            this.textBox_uzakkuryeurl.TabIndex = 12;
            // 
            // groupBox_telgoster
            // 
            this.groupBox_telgoster.Controls.Add(this.radioButton_telgoster_hayir);
            this.groupBox_telgoster.Controls.Add(this.radioButton_telgoster_evet);
            this.groupBox_telgoster.Location = new System.Drawing.Point(6, 329);
            this.groupBox_telgoster.Name = "groupBox_telgoster";
            this.groupBox_telgoster.Size = new System.Drawing.Size(251, 40);
            this.groupBox_telgoster.TabIndex = 8;
            this.groupBox_telgoster.TabStop = false;
            this.groupBox_telgoster.Text = "Numaralar Gösterilsin";
            // 
            // radioButton_telgoster_hayir
            // 
            this.radioButton_telgoster_hayir.AutoSize = true;
            this.radioButton_telgoster_hayir.Location = new System.Drawing.Point(124, 17);
            this.radioButton_telgoster_hayir.Name = "radioButton_telgoster_hayir";
            this.radioButton_telgoster_hayir.Size = new System.Drawing.Size(54, 17);
            this.radioButton_telgoster_hayir.TabIndex = 11;
            this.radioButton_telgoster_hayir.TabStop = true;
            this.radioButton_telgoster_hayir.Text = "Hayır";
            this.radioButton_telgoster_hayir.UseVisualStyleBackColor = true;
            // 
            // radioButton_telgoster_evet
            // 
            this.radioButton_telgoster_evet.AutoSize = true;
            this.radioButton_telgoster_evet.Checked = true;
            this.radioButton_telgoster_evet.Location = new System.Drawing.Point(12, 17);
            this.radioButton_telgoster_evet.Name = "radioButton_telgoster_evet";
            this.radioButton_telgoster_evet.Size = new System.Drawing.Size(51, 17);
            this.radioButton_telgoster_evet.TabIndex = 10;
            this.radioButton_telgoster_evet.TabStop = true;
            this.radioButton_telgoster_evet.Text = "Evet";
            this.radioButton_telgoster_evet.UseVisualStyleBackColor = true;
            // 
            // groupBox_uygulama
            // 
            this.groupBox_uygulama.Controls.Add(this.radioButton_uygulama_yok);
            this.groupBox_uygulama.Controls.Add(this.radioButton_uygulama_var);
            this.groupBox_uygulama.Location = new System.Drawing.Point(6, 283);
            this.groupBox_uygulama.Name = "groupBox_uygulama";
            this.groupBox_uygulama.Size = new System.Drawing.Size(251, 40);
            this.groupBox_uygulama.TabIndex = 7;
            this.groupBox_uygulama.TabStop = false;
            this.groupBox_uygulama.Text = "Uygulama Durumu";
            // 
            // radioButton_uygulama_yok
            // 
            this.radioButton_uygulama_yok.AutoSize = true;
            this.radioButton_uygulama_yok.Checked = true;
            this.radioButton_uygulama_yok.Location = new System.Drawing.Point(124, 17);
            this.radioButton_uygulama_yok.Name = "radioButton_uygulama_yok";
            this.radioButton_uygulama_yok.Size = new System.Drawing.Size(47, 17);
            this.radioButton_uygulama_yok.TabIndex = 11;
            this.radioButton_uygulama_yok.TabStop = true;
            this.radioButton_uygulama_yok.Text = "Yok";
            this.radioButton_uygulama_yok.UseVisualStyleBackColor = true;
            // 
            // radioButton_uygulama_var
            // 
            this.radioButton_uygulama_var.AutoSize = true;
            this.radioButton_uygulama_var.Location = new System.Drawing.Point(12, 17);
            this.radioButton_uygulama_var.Name = "radioButton_uygulama_var";
            this.radioButton_uygulama_var.Size = new System.Drawing.Size(44, 17);
            this.radioButton_uygulama_var.TabIndex = 10;
            this.radioButton_uygulama_var.Text = "Var";
            this.radioButton_uygulama_var.UseVisualStyleBackColor = true;
            // 
            // textBox_ceptel
            // 
            this.textBox_ceptel.Location = new System.Drawing.Point(107, 69);
            this.textBox_ceptel.MaxLength = 10;
            this.textBox_ceptel.Name = "textBox_ceptel";
            this.textBox_ceptel.Size = new System.Drawing.Size(148, 20);
            this.textBox_ceptel.TabIndex = 6;
            this.textBox_ceptel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ceptel_KeyPress);
            // 
            // groupBox_sifre
            // 
            this.groupBox_sifre.Controls.Add(this.textBox_sifre);
            this.groupBox_sifre.Location = new System.Drawing.Point(4, 232);
            this.groupBox_sifre.Name = "groupBox_sifre";
            this.groupBox_sifre.Size = new System.Drawing.Size(251, 45);
            this.groupBox_sifre.TabIndex = 5;
            this.groupBox_sifre.TabStop = false;
            this.groupBox_sifre.Text = "Program Giriş Şifresi (Örnek : 1234)";
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Enabled = false;
            this.textBox_sifre.Location = new System.Drawing.Point(8, 18);
            this.textBox_sifre.MaxLength = 10;
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.PasswordChar = '*';
            this.textBox_sifre.Size = new System.Drawing.Size(243, 20);
            this.textBox_sifre.TabIndex = 12;
            this.textBox_sifre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_sifre_KeyPress);
            // 
            // groupBox_calismadurumu
            // 
            this.groupBox_calismadurumu.Controls.Add(this.radioButton_calismiyor);
            this.groupBox_calismadurumu.Controls.Add(this.radioButton_calisiyor);
            this.groupBox_calismadurumu.Location = new System.Drawing.Point(4, 186);
            this.groupBox_calismadurumu.Name = "groupBox_calismadurumu";
            this.groupBox_calismadurumu.Size = new System.Drawing.Size(251, 40);
            this.groupBox_calismadurumu.TabIndex = 4;
            this.groupBox_calismadurumu.TabStop = false;
            this.groupBox_calismadurumu.Text = "Çalışma Durumu";
            // 
            // radioButton_calismiyor
            // 
            this.radioButton_calismiyor.AutoSize = true;
            this.radioButton_calismiyor.Location = new System.Drawing.Point(124, 17);
            this.radioButton_calismiyor.Name = "radioButton_calismiyor";
            this.radioButton_calismiyor.Size = new System.Drawing.Size(81, 17);
            this.radioButton_calismiyor.TabIndex = 11;
            this.radioButton_calismiyor.TabStop = true;
            this.radioButton_calismiyor.Text = "Çalışmıyor";
            this.radioButton_calismiyor.UseVisualStyleBackColor = true;
            // 
            // radioButton_calisiyor
            // 
            this.radioButton_calisiyor.AutoSize = true;
            this.radioButton_calisiyor.Checked = true;
            this.radioButton_calisiyor.Location = new System.Drawing.Point(12, 17);
            this.radioButton_calisiyor.Name = "radioButton_calisiyor";
            this.radioButton_calisiyor.Size = new System.Drawing.Size(72, 17);
            this.radioButton_calisiyor.TabIndex = 10;
            this.radioButton_calisiyor.TabStop = true;
            this.radioButton_calisiyor.Text = "Çalışıyor";
            this.radioButton_calisiyor.UseVisualStyleBackColor = true;
            // 
            // groupBox_elemantipi
            // 
            this.groupBox_elemantipi.Controls.Add(this.button_Barkod);
            this.groupBox_elemantipi.Controls.Add(this.checkBox_uzakkurye);
            this.groupBox_elemantipi.Controls.Add(this.checkBox_mutfak);
            this.groupBox_elemantipi.Controls.Add(this.checkBox_kasiyer);
            this.groupBox_elemantipi.Controls.Add(this.checkBox_genel);
            this.groupBox_elemantipi.Controls.Add(this.checkBox_garson);
            this.groupBox_elemantipi.Controls.Add(this.checkBox_yonetici);
            this.groupBox_elemantipi.Controls.Add(this.checkBox_kurye);
            this.groupBox_elemantipi.Location = new System.Drawing.Point(4, 95);
            this.groupBox_elemantipi.Name = "groupBox_elemantipi";
            this.groupBox_elemantipi.Size = new System.Drawing.Size(251, 85);
            this.groupBox_elemantipi.TabIndex = 3;
            this.groupBox_elemantipi.TabStop = false;
            this.groupBox_elemantipi.Text = "Personel Tipi";
            // 
            // button_Barkod
            // 
            this.button_Barkod.Location = new System.Drawing.Point(205, 42);
            this.button_Barkod.Name = "button_Barkod";
            this.button_Barkod.Size = new System.Drawing.Size(40, 40);
            this.button_Barkod.TabIndex = 11;
            this.button_Barkod.UseVisualStyleBackColor = true;
            this.button_Barkod.Click += new System.EventHandler(this.button_Barkod_Click);
            // 
            // checkBox_uzakkurye
            // 
            this.checkBox_uzakkurye.AutoSize = true;
            this.checkBox_uzakkurye.Location = new System.Drawing.Point(154, 19);
            this.checkBox_uzakkurye.Name = "checkBox_uzakkurye";
            this.checkBox_uzakkurye.Size = new System.Drawing.Size(91, 17);
            this.checkBox_uzakkurye.TabIndex = 10;
            this.checkBox_uzakkurye.Text = "Uzak Kurye";
            this.checkBox_uzakkurye.UseVisualStyleBackColor = true;
            this.checkBox_uzakkurye.CheckedChanged += new System.EventHandler(this.checkBox_uzakkurye_CheckedChanged);
            // 
            // checkBox_mutfak
            // 
            this.checkBox_mutfak.AutoSize = true;
            this.checkBox_mutfak.Location = new System.Drawing.Point(81, 42);
            this.checkBox_mutfak.Name = "checkBox_mutfak";
            this.checkBox_mutfak.Size = new System.Drawing.Size(65, 17);
            this.checkBox_mutfak.TabIndex = 8;
            this.checkBox_mutfak.Text = "Mutfak";
            this.checkBox_mutfak.UseVisualStyleBackColor = true;
            this.checkBox_mutfak.CheckedChanged += new System.EventHandler(this.checkBox_mutfak_CheckedChanged);
            // 
            // checkBox_kasiyer
            // 
            this.checkBox_kasiyer.AutoSize = true;
            this.checkBox_kasiyer.Location = new System.Drawing.Point(81, 19);
            this.checkBox_kasiyer.Name = "checkBox_kasiyer";
            this.checkBox_kasiyer.Size = new System.Drawing.Size(67, 17);
            this.checkBox_kasiyer.TabIndex = 6;
            this.checkBox_kasiyer.Text = "Kasiyer";
            this.checkBox_kasiyer.UseVisualStyleBackColor = true;
            this.checkBox_kasiyer.CheckedChanged += new System.EventHandler(this.checkBox_kasiyer_CheckedChanged);
            // 
            // checkBox_genel
            // 
            this.checkBox_genel.AutoSize = true;
            this.checkBox_genel.Location = new System.Drawing.Point(81, 65);
            this.checkBox_genel.Name = "checkBox_genel";
            this.checkBox_genel.Size = new System.Drawing.Size(59, 17);
            this.checkBox_genel.TabIndex = 9;
            this.checkBox_genel.Text = "Genel";
            this.checkBox_genel.UseVisualStyleBackColor = true;
            this.checkBox_genel.CheckedChanged += new System.EventHandler(this.checkBox_genel_CheckedChanged);
            // 
            // checkBox_garson
            // 
            this.checkBox_garson.AutoSize = true;
            this.checkBox_garson.Location = new System.Drawing.Point(8, 65);
            this.checkBox_garson.Name = "checkBox_garson";
            this.checkBox_garson.Size = new System.Drawing.Size(66, 17);
            this.checkBox_garson.TabIndex = 7;
            this.checkBox_garson.Text = "Garson";
            this.checkBox_garson.UseVisualStyleBackColor = true;
            this.checkBox_garson.CheckedChanged += new System.EventHandler(this.checkBox_garson_CheckedChanged);
            // 
            // checkBox_yonetici
            // 
            this.checkBox_yonetici.AutoSize = true;
            this.checkBox_yonetici.Location = new System.Drawing.Point(8, 19);
            this.checkBox_yonetici.Name = "checkBox_yonetici";
            this.checkBox_yonetici.Size = new System.Drawing.Size(72, 17);
            this.checkBox_yonetici.TabIndex = 5;
            this.checkBox_yonetici.Text = "Yönetici";
            this.checkBox_yonetici.UseVisualStyleBackColor = true;
            this.checkBox_yonetici.CheckedChanged += new System.EventHandler(this.checkBox_yonetici_CheckedChanged);
            // 
            // checkBox_kurye
            // 
            this.checkBox_kurye.AutoSize = true;
            this.checkBox_kurye.Location = new System.Drawing.Point(8, 42);
            this.checkBox_kurye.Name = "checkBox_kurye";
            this.checkBox_kurye.Size = new System.Drawing.Size(58, 17);
            this.checkBox_kurye.TabIndex = 5;
            this.checkBox_kurye.Text = "Kurye";
            this.checkBox_kurye.UseVisualStyleBackColor = true;
            this.checkBox_kurye.CheckedChanged += new System.EventHandler(this.checkBox_kurye_CheckedChanged);
            // 
            // radioButton_erkek
            // 
            this.radioButton_erkek.AutoSize = true;
            this.radioButton_erkek.Location = new System.Drawing.Point(151, 46);
            this.radioButton_erkek.Name = "radioButton_erkek";
            this.radioButton_erkek.Size = new System.Drawing.Size(58, 17);
            this.radioButton_erkek.TabIndex = 3;
            this.radioButton_erkek.TabStop = true;
            this.radioButton_erkek.Text = "Erkek";
            this.radioButton_erkek.UseVisualStyleBackColor = true;
            // 
            // radioButton_kadin
            // 
            this.radioButton_kadin.AutoSize = true;
            this.radioButton_kadin.Location = new System.Drawing.Point(93, 46);
            this.radioButton_kadin.Name = "radioButton_kadin";
            this.radioButton_kadin.Size = new System.Drawing.Size(57, 17);
            this.radioButton_kadin.TabIndex = 2;
            this.radioButton_kadin.TabStop = true;
            this.radioButton_kadin.Text = "Kadın";
            this.radioButton_kadin.UseVisualStyleBackColor = true;
            // 
            // label_cinsiyet
            // 
            this.label_cinsiyet.AutoSize = true;
            this.label_cinsiyet.Location = new System.Drawing.Point(9, 48);
            this.label_cinsiyet.Name = "label_cinsiyet";
            this.label_cinsiyet.Size = new System.Drawing.Size(59, 13);
            this.label_cinsiyet.TabIndex = 0;
            this.label_cinsiyet.Text = "Cinsiyet :";
            // 
            // textBox_adsoyad
            // 
            this.textBox_adsoyad.Location = new System.Drawing.Point(92, 19);
            this.textBox_adsoyad.Name = "textBox_adsoyad";
            this.textBox_adsoyad.Size = new System.Drawing.Size(163, 20);
            this.textBox_adsoyad.TabIndex = 1;
            this.textBox_adsoyad.TextChanged += new System.EventHandler(this.textBox_adsoyad_TextChanged);
            this.textBox_adsoyad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_adsoyad_KeyPress);
            // 
            // label_ceptel
            // 
            this.label_ceptel.AutoSize = true;
            this.label_ceptel.Location = new System.Drawing.Point(9, 72);
            this.label_ceptel.Name = "label_ceptel";
            this.label_ceptel.Size = new System.Drawing.Size(91, 13);
            this.label_ceptel.TabIndex = 0;
            this.label_ceptel.Text = "Cep Telefonu :";
            // 
            // label_adsoyad
            // 
            this.label_adsoyad.AutoSize = true;
            this.label_adsoyad.Location = new System.Drawing.Point(9, 22);
            this.label_adsoyad.Name = "label_adsoyad";
            this.label_adsoyad.Size = new System.Drawing.Size(69, 13);
            this.label_adsoyad.TabIndex = 0;
            this.label_adsoyad.Text = "Ad Soyad :";
            // 
            // button_kaydet
            // 
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(11, 511);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(266, 49);
            this.button_kaydet.TabIndex = 13;
            this.button_kaydet.Text = "KAYDET";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // groupBox_elemanmesai
            // 
            this.groupBox_elemanmesai.Controls.Add(this.dataGridView_elemanmesai);
            this.groupBox_elemanmesai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_elemanmesai.Location = new System.Drawing.Point(721, 12);
            this.groupBox_elemanmesai.Name = "groupBox_elemanmesai";
            this.groupBox_elemanmesai.Size = new System.Drawing.Size(288, 548);
            this.groupBox_elemanmesai.TabIndex = 15;
            this.groupBox_elemanmesai.TabStop = false;
            this.groupBox_elemanmesai.Text = "Eleman Mesai Ayarı";
            // 
            // dataGridView_elemanmesai
            // 
            this.dataGridView_elemanmesai.AllowDrop = true;
            this.dataGridView_elemanmesai.AllowUserToAddRows = false;
            this.dataGridView_elemanmesai.AllowUserToDeleteRows = false;
            this.dataGridView_elemanmesai.AllowUserToOrderColumns = true;
            this.dataGridView_elemanmesai.AllowUserToResizeRows = false;
            this.dataGridView_elemanmesai.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView_elemanmesai.ColumnHeadersHeight = 40;
            this.dataGridView_elemanmesai.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_elemanmesai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_elemanmesai.Location = new System.Drawing.Point(3, 16);
            this.dataGridView_elemanmesai.MultiSelect = false;
            this.dataGridView_elemanmesai.Name = "dataGridView_elemanmesai";
            this.dataGridView_elemanmesai.ReadOnly = true;
            this.dataGridView_elemanmesai.RowHeadersVisible = false;
            this.dataGridView_elemanmesai.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_elemanmesai.Size = new System.Drawing.Size(282, 529);
            this.dataGridView_elemanmesai.TabIndex = 4;
            this.dataGridView_elemanmesai.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_elemanmesai_CellContentClick);
            // 
            // Form_ElemanTanimla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1021, 568);
            this.Controls.Add(this.groupBox_elemanmesai);
            this.Controls.Add(this.button_kaydet);
            this.Controls.Add(this.groupBox_eleman);
            this.Controls.Add(this.listView_eleman);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ElemanTanimla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Personel Tanımlama";
            this.Load += new System.EventHandler(this.Form_Eleman_Load);
            this.groupBox_eleman.ResumeLayout(false);
            this.groupBox_eleman.PerformLayout();
            this.groupBox_otomatikata.ResumeLayout(false);
            this.groupBox_otomatikata.PerformLayout();
            this.groupBox_uzakkuryeurl.ResumeLayout(false);
            this.groupBox_uzakkuryeurl.PerformLayout();
            this.groupBox_telgoster.ResumeLayout(false);
            this.groupBox_telgoster.PerformLayout();
            this.groupBox_uygulama.ResumeLayout(false);
            this.groupBox_uygulama.PerformLayout();
            this.groupBox_sifre.ResumeLayout(false);
            this.groupBox_sifre.PerformLayout();
            this.groupBox_calismadurumu.ResumeLayout(false);
            this.groupBox_calismadurumu.PerformLayout();
            this.groupBox_elemantipi.ResumeLayout(false);
            this.groupBox_elemantipi.PerformLayout();
            this.groupBox_elemanmesai.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_elemanmesai)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView listView_eleman;
        private System.Windows.Forms.ImageList ımageList_eleman;
        private System.Windows.Forms.GroupBox groupBox_eleman;
        private System.Windows.Forms.GroupBox groupBox_calismadurumu;
        private System.Windows.Forms.RadioButton radioButton_calismiyor;
        private System.Windows.Forms.RadioButton radioButton_calisiyor;
        private System.Windows.Forms.GroupBox groupBox_elemantipi;
        private System.Windows.Forms.CheckBox checkBox_mutfak;
        private System.Windows.Forms.CheckBox checkBox_kasiyer;
        private System.Windows.Forms.CheckBox checkBox_genel;
        private System.Windows.Forms.CheckBox checkBox_garson;
        private System.Windows.Forms.CheckBox checkBox_kurye;
        private System.Windows.Forms.RadioButton radioButton_erkek;
        private System.Windows.Forms.RadioButton radioButton_kadin;
        private System.Windows.Forms.Label label_cinsiyet;
        private System.Windows.Forms.TextBox textBox_adsoyad;
        private System.Windows.Forms.Label label_ceptel;
        private System.Windows.Forms.Label label_adsoyad;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.GroupBox groupBox_sifre;
        private System.Windows.Forms.TextBox textBox_sifre;
        private System.Windows.Forms.TextBox textBox_ceptel;
        private System.Windows.Forms.CheckBox checkBox_yonetici;
        private System.Windows.Forms.GroupBox groupBox_uygulama;
        private System.Windows.Forms.RadioButton radioButton_uygulama_yok;
        private System.Windows.Forms.RadioButton radioButton_uygulama_var;
        private System.Windows.Forms.GroupBox groupBox_telgoster;
        private System.Windows.Forms.RadioButton radioButton_telgoster_hayir;
        private System.Windows.Forms.RadioButton radioButton_telgoster_evet;
        private System.Windows.Forms.GroupBox groupBox_uzakkuryeurl;
        private System.Windows.Forms.TextBox textBox_uzakkuryeurl;
        private System.Windows.Forms.CheckBox checkBox_uzakkurye;
        private System.Windows.Forms.GroupBox groupBox_elemanmesai;
        private System.Windows.Forms.DataGridView dataGridView_elemanmesai;
        private System.Windows.Forms.Label label_uzakkuryeurl;
        private System.Windows.Forms.GroupBox groupBox_otomatikata;
        private System.Windows.Forms.RadioButton radioButton_otomatikata_hayir;
        private System.Windows.Forms.RadioButton radioButton_otomatikata_evet;
        private System.Windows.Forms.Button button_Barkod;
    }
}
