namespace ZalreTix
{
    partial class Form_HizliSiparis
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_HizliSiparis));
            this.listView_urun_kategori = new System.Windows.Forms.ListView();
            this.ımageList_kategori = new System.Windows.Forms.ImageList(this.components);
            this.ımageList_masa = new System.Windows.Forms.ImageList(this.components);
            this.ımageList_masa_kucuk = new System.Windows.Forms.ImageList(this.components);
            this.timer_yenile = new System.Windows.Forms.Timer(this.components);
            this.listView_urun = new System.Windows.Forms.ListView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_paraustuhesap = new System.Windows.Forms.Label();
            this.comboBox_paraustu = new System.Windows.Forms.ComboBox();
            this.label_paraustu = new System.Windows.Forms.Label();
            this.comboBox_odemetipi = new System.Windows.Forms.ComboBox();
            this.radioButton_iskonto_yuzde = new System.Windows.Forms.RadioButton();
            this.radioButton_iskonto_tl = new System.Windows.Forms.RadioButton();
            this.label_geneltutar_tl = new System.Windows.Forms.Label();
            this.label_siparistutari_tl = new System.Windows.Forms.Label();
            this.textBox_iskonto = new System.Windows.Forms.TextBox();
            this.textBox_geneltutar = new System.Windows.Forms.TextBox();
            this.label_odemetipi = new System.Windows.Forms.Label();
            this.label_iskonto = new System.Windows.Forms.Label();
            this.label_geneltutar = new System.Windows.Forms.Label();
            this.textBox_siparistutar = new System.Windows.Forms.TextBox();
            this.label_siparistutari = new System.Windows.Forms.Label();
            this.button_siparisonay = new System.Windows.Forms.Button();
            this.ımageList_buton = new System.Windows.Forms.ImageList(this.components);
            this.button_duzelt = new System.Windows.Forms.Button();
            this.button_sil = new System.Windows.Forms.Button();
            this.listView_siparisler = new System.Windows.Forms.ListView();
            this.textBox_siparisnotu = new System.Windows.Forms.TextBox();
            this.button_siparisiptal = new System.Windows.Forms.Button();
            this.button_cik = new System.Windows.Forms.Button();
            this.panel_carpan = new System.Windows.Forms.Panel();
            this.panel_ekurun = new System.Windows.Forms.Panel();
            this.button_ikram = new System.Windows.Forms.Button();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.label_tl = new System.Windows.Forms.Label();
            this.label_tutar = new System.Windows.Forms.Label();
            this.splitContainer_urunayar = new System.Windows.Forms.SplitContainer();
            this.panel_sudetay = new System.Windows.Forms.Panel();
            this.button_takasurunadet_arti = new System.Windows.Forms.Button();
            this.label_takasurunadet = new System.Windows.Forms.Label();
            this.button_alinanurunadet_arti = new System.Windows.Forms.Button();
            this.textBox_takasurunadet = new System.Windows.Forms.TextBox();
            this.label_alinanurunadet = new System.Windows.Forms.Label();
            this.button_takasurunadet_eksi = new System.Windows.Forms.Button();
            this.textBox_alinanurunadet = new System.Windows.Forms.TextBox();
            this.button_alinanurunadet_eksi = new System.Windows.Forms.Button();
            this.panel_yemekdetay = new System.Windows.Forms.Panel();
            this.flowLayoutPanel_detay = new System.Windows.Forms.FlowLayoutPanel();
            this.button_alturun = new System.Windows.Forms.Button();
            this.panel_sayi = new System.Windows.Forms.Panel();
            this.splitContainer_ÜrünKategori = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_aciklama_masadayiyecek = new System.Windows.Forms.Button();
            this.button_aciklama_bekliyor = new System.Windows.Forms.Button();
            this.button_aciklama_gelipalacak = new System.Windows.Forms.Button();
            this.textBox_sifre = new System.Windows.Forms.TextBox();
            this.button_siparisonayyazdir = new System.Windows.Forms.Button();
            this.button_tumunusil = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.button_masaya_tasi = new System.Windows.Forms.Button();
            this.textBox_us_sifre = new System.Windows.Forms.TextBox();
            this.textBox_tus_sifre = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_urunayar)).BeginInit();
            this.splitContainer_urunayar.Panel1.SuspendLayout();
            this.splitContainer_urunayar.Panel2.SuspendLayout();
            this.splitContainer_urunayar.SuspendLayout();
            this.panel_sudetay.SuspendLayout();
            this.panel_yemekdetay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ÜrünKategori)).BeginInit();
            this.splitContainer_ÜrünKategori.Panel1.SuspendLayout();
            this.splitContainer_ÜrünKategori.Panel2.SuspendLayout();
            this.splitContainer_ÜrünKategori.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_urun_kategori
            // 
            this.listView_urun_kategori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_urun_kategori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listView_urun_kategori.HideSelection = false;
            this.listView_urun_kategori.LargeImageList = this.ımageList_kategori;
            this.listView_urun_kategori.Location = new System.Drawing.Point(0, 0);
            this.listView_urun_kategori.Margin = new System.Windows.Forms.Padding(0);
            this.listView_urun_kategori.MultiSelect = false;
            this.listView_urun_kategori.Name = "listView_urun_kategori";
            this.listView_urun_kategori.Size = new System.Drawing.Size(850, 143);
            this.listView_urun_kategori.SmallImageList = this.ımageList_kategori;
            this.listView_urun_kategori.TabIndex = 24;
            this.listView_urun_kategori.UseCompatibleStateImageBehavior = false;
            this.listView_urun_kategori.SelectedIndexChanged += new System.EventHandler(this.listView_urun_kategori_SelectedIndexChanged);
            // 
            // ımageList_kategori
            // 
            this.ımageList_kategori.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ımageList_kategori.ImageSize = new System.Drawing.Size(48, 38);
            this.ımageList_kategori.TransparentColor = System.Drawing.Color.Black;
            // 
            // ımageList_masa
            // 
            this.ımageList_masa.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ımageList_masa.ImageSize = new System.Drawing.Size(58, 48);
            this.ımageList_masa.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ımageList_masa_kucuk
            // 
            this.ımageList_masa_kucuk.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ımageList_masa_kucuk.ImageSize = new System.Drawing.Size(24, 24);
            this.ımageList_masa_kucuk.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer_yenile
            // 
            this.timer_yenile.Tick += new System.EventHandler(this.timer_yenile_Tick);
            // 
            // listView_urun
            // 
            this.listView_urun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_urun.HideSelection = false;
            this.listView_urun.LargeImageList = this.ımageList_masa;
            this.listView_urun.Location = new System.Drawing.Point(0, 0);
            this.listView_urun.MultiSelect = false;
            this.listView_urun.Name = "listView_urun";
            this.listView_urun.Size = new System.Drawing.Size(850, 140);
            this.listView_urun.TabIndex = 25;
            this.listView_urun.UseCompatibleStateImageBehavior = false;
            this.listView_urun.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_urun_MouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label_paraustuhesap);
            this.groupBox1.Controls.Add(this.comboBox_paraustu);
            this.groupBox1.Controls.Add(this.label_paraustu);
            this.groupBox1.Controls.Add(this.comboBox_odemetipi);
            this.groupBox1.Controls.Add(this.radioButton_iskonto_yuzde);
            this.groupBox1.Controls.Add(this.radioButton_iskonto_tl);
            this.groupBox1.Controls.Add(this.label_geneltutar_tl);
            this.groupBox1.Controls.Add(this.label_siparistutari_tl);
            this.groupBox1.Controls.Add(this.textBox_iskonto);
            this.groupBox1.Controls.Add(this.textBox_geneltutar);
            this.groupBox1.Controls.Add(this.label_odemetipi);
            this.groupBox1.Controls.Add(this.label_iskonto);
            this.groupBox1.Controls.Add(this.label_geneltutar);
            this.groupBox1.Controls.Add(this.textBox_siparistutar);
            this.groupBox1.Controls.Add(this.label_siparistutari);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(863, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(335, 185);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sipariş Detay";
            // 
            // label_paraustuhesap
            // 
            this.label_paraustuhesap.AutoSize = true;
            this.label_paraustuhesap.Location = new System.Drawing.Point(210, 157);
            this.label_paraustuhesap.Name = "label_paraustuhesap";
            this.label_paraustuhesap.Size = new System.Drawing.Size(64, 17);
            this.label_paraustuhesap.TabIndex = 16;
            this.label_paraustuhesap.Text = "0.00 TL";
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
            this.comboBox_paraustu.Location = new System.Drawing.Point(128, 154);
            this.comboBox_paraustu.Name = "comboBox_paraustu";
            this.comboBox_paraustu.Size = new System.Drawing.Size(76, 24);
            this.comboBox_paraustu.TabIndex = 15;
            this.comboBox_paraustu.SelectedIndexChanged += new System.EventHandler(this.comboBox_paraustu_SelectedIndexChanged);
            // 
            // label_paraustu
            // 
            this.label_paraustu.AutoSize = true;
            this.label_paraustu.Location = new System.Drawing.Point(32, 157);
            this.label_paraustu.Name = "label_paraustu";
            this.label_paraustu.Size = new System.Drawing.Size(90, 17);
            this.label_paraustu.TabIndex = 14;
            this.label_paraustu.Text = "Para Üstü :";
            // 
            // comboBox_odemetipi
            // 
            this.comboBox_odemetipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_odemetipi.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_odemetipi.FormattingEnabled = true;
            this.comboBox_odemetipi.Location = new System.Drawing.Point(127, 109);
            this.comboBox_odemetipi.Name = "comboBox_odemetipi";
            this.comboBox_odemetipi.Size = new System.Drawing.Size(195, 39);
            this.comboBox_odemetipi.TabIndex = 11;
            this.comboBox_odemetipi.SelectedIndexChanged += new System.EventHandler(this.comboBox_odemetipi_SelectedIndexChanged);
            // 
            // radioButton_iskonto_yuzde
            // 
            this.radioButton_iskonto_yuzde.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_iskonto_yuzde.AutoSize = true;
            this.radioButton_iskonto_yuzde.Location = new System.Drawing.Point(236, 49);
            this.radioButton_iskonto_yuzde.Name = "radioButton_iskonto_yuzde";
            this.radioButton_iskonto_yuzde.Size = new System.Drawing.Size(93, 27);
            this.radioButton_iskonto_yuzde.TabIndex = 4;
            this.radioButton_iskonto_yuzde.TabStop = true;
            this.radioButton_iskonto_yuzde.Text = "% (Yüzde)";
            this.radioButton_iskonto_yuzde.UseVisualStyleBackColor = true;
            this.radioButton_iskonto_yuzde.CheckedChanged += new System.EventHandler(this.radioButton_iskonto_yuzde_CheckedChanged);
            // 
            // radioButton_iskonto_tl
            // 
            this.radioButton_iskonto_tl.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_iskonto_tl.AutoSize = true;
            this.radioButton_iskonto_tl.Checked = true;
            this.radioButton_iskonto_tl.Location = new System.Drawing.Point(193, 49);
            this.radioButton_iskonto_tl.Name = "radioButton_iskonto_tl";
            this.radioButton_iskonto_tl.Size = new System.Drawing.Size(37, 27);
            this.radioButton_iskonto_tl.TabIndex = 4;
            this.radioButton_iskonto_tl.TabStop = true;
            this.radioButton_iskonto_tl.Text = "TL";
            this.radioButton_iskonto_tl.UseVisualStyleBackColor = true;
            this.radioButton_iskonto_tl.CheckedChanged += new System.EventHandler(this.radioButton_iskonto_tl_CheckedChanged);
            // 
            // label_geneltutar_tl
            // 
            this.label_geneltutar_tl.AutoSize = true;
            this.label_geneltutar_tl.Location = new System.Drawing.Point(295, 83);
            this.label_geneltutar_tl.Name = "label_geneltutar_tl";
            this.label_geneltutar_tl.Size = new System.Drawing.Size(27, 17);
            this.label_geneltutar_tl.TabIndex = 3;
            this.label_geneltutar_tl.Text = "TL";
            // 
            // label_siparistutari_tl
            // 
            this.label_siparistutari_tl.AutoSize = true;
            this.label_siparistutari_tl.Location = new System.Drawing.Point(295, 25);
            this.label_siparistutari_tl.Name = "label_siparistutari_tl";
            this.label_siparistutari_tl.Size = new System.Drawing.Size(27, 17);
            this.label_siparistutari_tl.TabIndex = 3;
            this.label_siparistutari_tl.Text = "TL";
            // 
            // textBox_iskonto
            // 
            this.textBox_iskonto.Location = new System.Drawing.Point(127, 51);
            this.textBox_iskonto.Name = "textBox_iskonto";
            this.textBox_iskonto.Size = new System.Drawing.Size(60, 23);
            this.textBox_iskonto.TabIndex = 9;
            this.textBox_iskonto.Text = "0";
            this.textBox_iskonto.TextChanged += new System.EventHandler(this.textBox_iskonto_TextChanged);
            this.textBox_iskonto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_iskonto_KeyPress);
            this.textBox_iskonto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_iskonto_KeyUp);
            // 
            // textBox_geneltutar
            // 
            this.textBox_geneltutar.Location = new System.Drawing.Point(127, 80);
            this.textBox_geneltutar.Name = "textBox_geneltutar";
            this.textBox_geneltutar.Size = new System.Drawing.Size(162, 23);
            this.textBox_geneltutar.TabIndex = 10;
            this.textBox_geneltutar.TextChanged += new System.EventHandler(this.textBox_geneltutar_TextChanged);
            this.textBox_geneltutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_geneltutar_KeyPress);
            // 
            // label_odemetipi
            // 
            this.label_odemetipi.AutoSize = true;
            this.label_odemetipi.Location = new System.Drawing.Point(20, 112);
            this.label_odemetipi.Name = "label_odemetipi";
            this.label_odemetipi.Size = new System.Drawing.Size(101, 17);
            this.label_odemetipi.TabIndex = 0;
            this.label_odemetipi.Text = "Ödeme Tipi :";
            // 
            // label_iskonto
            // 
            this.label_iskonto.AutoSize = true;
            this.label_iskonto.Location = new System.Drawing.Point(-2, 56);
            this.label_iskonto.Name = "label_iskonto";
            this.label_iskonto.Size = new System.Drawing.Size(123, 17);
            this.label_iskonto.TabIndex = 0;
            this.label_iskonto.Text = "İskonto/İndirim :";
            // 
            // label_geneltutar
            // 
            this.label_geneltutar.AutoSize = true;
            this.label_geneltutar.Location = new System.Drawing.Point(12, 83);
            this.label_geneltutar.Name = "label_geneltutar";
            this.label_geneltutar.Size = new System.Drawing.Size(117, 17);
            this.label_geneltutar.TabIndex = 0;
            this.label_geneltutar.Text = "Ödeme Tutarı :";
            // 
            // textBox_siparistutar
            // 
            this.textBox_siparistutar.Enabled = false;
            this.textBox_siparistutar.Location = new System.Drawing.Point(127, 22);
            this.textBox_siparistutar.Name = "textBox_siparistutar";
            this.textBox_siparistutar.Size = new System.Drawing.Size(162, 23);
            this.textBox_siparistutar.TabIndex = 8;
            this.textBox_siparistutar.TextChanged += new System.EventHandler(this.textBox_siparistutar_TextChanged);
            this.textBox_siparistutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_siparistutar_KeyPress);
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
            // button_siparisonay
            // 
            this.button_siparisonay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_siparisonay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_siparisonay.ImageIndex = 5;
            this.button_siparisonay.ImageList = this.ımageList_buton;
            this.button_siparisonay.Location = new System.Drawing.Point(863, 253);
            this.button_siparisonay.Name = "button_siparisonay";
            this.button_siparisonay.Size = new System.Drawing.Size(142, 35);
            this.button_siparisonay.TabIndex = 20;
            this.button_siparisonay.Text = "SİPARİŞ ONAY";
            this.button_siparisonay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_siparisonay.UseVisualStyleBackColor = true;
            this.button_siparisonay.Click += new System.EventHandler(this.button_siparisonay_Click);
            // 
            // ımageList_buton
            // 
            this.ımageList_buton.Images.AddStrip(new System.Drawing.Bitmap(16 * 10, 16));
            this.ımageList_buton.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_buton.Images.SetKeyName(0, "arti.png");
            this.ımageList_buton.Images.SetKeyName(1, "eksi.png");
            this.ımageList_buton.Images.SetKeyName(2, "iptal.png");
            this.ımageList_buton.Images.SetKeyName(3, "yazdir.png");
            this.ımageList_buton.Images.SetKeyName(4, "uyebul.png");
            this.ımageList_buton.Images.SetKeyName(5, "onay.png");
            this.ımageList_buton.Images.SetKeyName(6, "uyeekle.png");
            this.ımageList_buton.Images.SetKeyName(7, "send_sms-512.png");
            this.ımageList_buton.Images.SetKeyName(8, "masa_birlestir.png");
            this.ımageList_buton.Images.SetKeyName(9, "masa_tasi.png");
            // 
            // button_duzelt
            // 
            this.button_duzelt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_duzelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzelt.ImageIndex = 0;
            this.button_duzelt.ImageList = this.ımageList_buton;
            this.button_duzelt.Location = new System.Drawing.Point(1097, 605);
            this.button_duzelt.Name = "button_duzelt";
            this.button_duzelt.Size = new System.Drawing.Size(101, 35);
            this.button_duzelt.TabIndex = 21;
            this.button_duzelt.Text = "DÜZELT";
            this.button_duzelt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_duzelt.UseVisualStyleBackColor = true;
            this.button_duzelt.Click += new System.EventHandler(this.button_duzelt_Click);
            // 
            // button_sil
            // 
            this.button_sil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_sil.ImageIndex = 1;
            this.button_sil.ImageList = this.ımageList_buton;
            this.button_sil.Location = new System.Drawing.Point(863, 605);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(63, 35);
            this.button_sil.TabIndex = 22;
            this.button_sil.Text = "SİL";
            this.button_sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // listView_siparisler
            // 
            this.listView_siparisler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_siparisler.HideSelection = false;
            this.listView_siparisler.LargeImageList = this.ımageList_masa;
            this.listView_siparisler.Location = new System.Drawing.Point(863, 294);
            this.listView_siparisler.MultiSelect = false;
            this.listView_siparisler.Name = "listView_siparisler";
            this.listView_siparisler.Size = new System.Drawing.Size(335, 305);
            this.listView_siparisler.SmallImageList = this.ımageList_masa_kucuk;
            this.listView_siparisler.TabIndex = 19;
            this.listView_siparisler.UseCompatibleStateImageBehavior = false;
            this.listView_siparisler.View = System.Windows.Forms.View.SmallIcon;
            this.listView_siparisler.Click += new System.EventHandler(this.listView_siparisler_Click);
            this.listView_siparisler.DoubleClick += new System.EventHandler(this.listView_siparisler_DoubleClick);
            // 
            // textBox_siparisnotu
            // 
            this.textBox_siparisnotu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_siparisnotu.Location = new System.Drawing.Point(3, 19);
            this.textBox_siparisnotu.Multiline = true;
            this.textBox_siparisnotu.Name = "textBox_siparisnotu";
            this.textBox_siparisnotu.Size = new System.Drawing.Size(841, 35);
            this.textBox_siparisnotu.TabIndex = 26;
            this.textBox_siparisnotu.TextChanged += new System.EventHandler(this.textBox_siparisnotu_TextChanged);
            // 
            // button_siparisiptal
            // 
            this.button_siparisiptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_siparisiptal.Enabled = false;
            this.button_siparisiptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_siparisiptal.ImageKey = "eksi.png";
            this.button_siparisiptal.ImageList = this.ımageList_buton;
            this.button_siparisiptal.Location = new System.Drawing.Point(1010, -1);
            this.button_siparisiptal.Name = "button_siparisiptal";
            this.button_siparisiptal.Size = new System.Drawing.Size(113, 55);
            this.button_siparisiptal.TabIndex = 20;
            this.button_siparisiptal.Text = "Sipariş İptal";
            this.button_siparisiptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_siparisiptal.UseVisualStyleBackColor = true;
            this.button_siparisiptal.Click += new System.EventHandler(this.button_siparisiptal_Click);
            // 
            // button_cik
            // 
            this.button_cik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cik.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cik.ImageKey = "iptal.png";
            this.button_cik.ImageList = this.ımageList_buton;
            this.button_cik.Location = new System.Drawing.Point(1129, -1);
            this.button_cik.Name = "button_cik";
            this.button_cik.Size = new System.Drawing.Size(77, 55);
            this.button_cik.TabIndex = 20;
            this.button_cik.Text = "Kapat";
            this.button_cik.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_cik.UseVisualStyleBackColor = true;
            this.button_cik.Click += new System.EventHandler(this.button_cik_Click);
            // 
            // panel_carpan
            // 
            this.panel_carpan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_carpan.BackColor = System.Drawing.Color.Moccasin;
            this.panel_carpan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_carpan.Location = new System.Drawing.Point(3, 3);
            this.panel_carpan.Name = "panel_carpan";
            this.panel_carpan.Size = new System.Drawing.Size(717, 40);
            this.panel_carpan.TabIndex = 39;
            // 
            // panel_ekurun
            // 
            this.panel_ekurun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ekurun.BackColor = System.Drawing.Color.Honeydew;
            this.panel_ekurun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_ekurun.Location = new System.Drawing.Point(557, 198);
            this.panel_ekurun.Name = "panel_ekurun";
            this.panel_ekurun.Size = new System.Drawing.Size(300, 360);
            this.panel_ekurun.TabIndex = 42;
            this.panel_ekurun.Visible = false;
            // 
            // button_ikram
            // 
            this.button_ikram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ikram.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ikram.Image = global::ZalreTix.Properties.Resources.ikram;
            this.button_ikram.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_ikram.Location = new System.Drawing.Point(720, 3);
            this.button_ikram.Name = "button_ikram";
            this.button_ikram.Size = new System.Drawing.Size(127, 40);
            this.button_ikram.TabIndex = 43;
            this.button_ikram.Text = "İKRAM";
            this.button_ikram.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ikram.UseVisualStyleBackColor = true;
            this.button_ikram.Click += new System.EventHandler(this.button_ikram_Click);
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.Location = new System.Drawing.Point(394, 5);
            this.textBox_tutar.MaxLength = 5;
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(74, 35);
            this.textBox_tutar.TabIndex = 44;
            this.textBox_tutar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_tutar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tutar_KeyDown);
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            // 
            // label_tl
            // 
            this.label_tl.AutoSize = true;
            this.label_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tl.Location = new System.Drawing.Point(474, 8);
            this.label_tl.Name = "label_tl";
            this.label_tl.Size = new System.Drawing.Size(44, 29);
            this.label_tl.TabIndex = 45;
            this.label_tl.Text = "TL";
            // 
            // label_tutar
            // 
            this.label_tutar.AutoSize = true;
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.Location = new System.Drawing.Point(310, 8);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(88, 29);
            this.label_tutar.TabIndex = 46;
            this.label_tutar.Text = "Tutar :";
            // 
            // splitContainer_urunayar
            // 
            this.splitContainer_urunayar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer_urunayar.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_urunayar.Location = new System.Drawing.Point(9, 111);
            this.splitContainer_urunayar.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer_urunayar.Name = "splitContainer_urunayar";
            this.splitContainer_urunayar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_urunayar.Panel1
            // 
            this.splitContainer_urunayar.Panel1.Controls.Add(this.panel_sudetay);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.panel_yemekdetay);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.panel_sayi);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.textBox_tutar);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.label_tl);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.label_tutar);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.button_ikram);
            // 
            // splitContainer_urunayar.Panel2
            // 
            this.splitContainer_urunayar.Panel2.Controls.Add(this.splitContainer_ÜrünKategori);
            this.splitContainer_urunayar.Size = new System.Drawing.Size(850, 532);
            this.splitContainer_urunayar.SplitterDistance = 241;
            this.splitContainer_urunayar.TabIndex = 47;
            this.splitContainer_urunayar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitContainer_urunayar_MouseUp);
            // 
            // panel_sudetay
            // 
            this.panel_sudetay.Controls.Add(this.button_takasurunadet_arti);
            this.panel_sudetay.Controls.Add(this.label_takasurunadet);
            this.panel_sudetay.Controls.Add(this.button_alinanurunadet_arti);
            this.panel_sudetay.Controls.Add(this.textBox_takasurunadet);
            this.panel_sudetay.Controls.Add(this.label_alinanurunadet);
            this.panel_sudetay.Controls.Add(this.button_takasurunadet_eksi);
            this.panel_sudetay.Controls.Add(this.textBox_alinanurunadet);
            this.panel_sudetay.Controls.Add(this.button_alinanurunadet_eksi);
            this.panel_sudetay.Location = new System.Drawing.Point(8, 90);
            this.panel_sudetay.Name = "panel_sudetay";
            this.panel_sudetay.Size = new System.Drawing.Size(844, 125);
            this.panel_sudetay.TabIndex = 0;
            // 
            // button_takasurunadet_arti
            // 
            this.button_takasurunadet_arti.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_takasurunadet_arti.Image = global::ZalreTix.Properties.Resources.arti;
            this.button_takasurunadet_arti.Location = new System.Drawing.Point(497, 66);
            this.button_takasurunadet_arti.Name = "button_takasurunadet_arti";
            this.button_takasurunadet_arti.Size = new System.Drawing.Size(50, 50);
            this.button_takasurunadet_arti.TabIndex = 29;
            this.button_takasurunadet_arti.UseVisualStyleBackColor = true;
            this.button_takasurunadet_arti.Click += new System.EventHandler(this.button_takasurunadet_arti_Click);
            // 
            // label_takasurunadet
            // 
            this.label_takasurunadet.AutoSize = true;
            this.label_takasurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_takasurunadet.Location = new System.Drawing.Point(9, 74);
            this.label_takasurunadet.Name = "label_takasurunadet";
            this.label_takasurunadet.Size = new System.Drawing.Size(326, 39);
            this.label_takasurunadet.TabIndex = 27;
            this.label_takasurunadet.Text = "Takas Ürün Adedi :";
            // 
            // button_alinanurunadet_arti
            // 
            this.button_alinanurunadet_arti.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_alinanurunadet_arti.Image = global::ZalreTix.Properties.Resources.arti;
            this.button_alinanurunadet_arti.Location = new System.Drawing.Point(497, 10);
            this.button_alinanurunadet_arti.Name = "button_alinanurunadet_arti";
            this.button_alinanurunadet_arti.Size = new System.Drawing.Size(50, 50);
            this.button_alinanurunadet_arti.TabIndex = 30;
            this.button_alinanurunadet_arti.UseVisualStyleBackColor = true;
            this.button_alinanurunadet_arti.Click += new System.EventHandler(this.button_alinanurunadet_arti_Click);
            // 
            // textBox_takasurunadet
            // 
            this.textBox_takasurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_takasurunadet.Location = new System.Drawing.Point(399, 70);
            this.textBox_takasurunadet.MaxLength = 3;
            this.textBox_takasurunadet.Name = "textBox_takasurunadet";
            this.textBox_takasurunadet.Size = new System.Drawing.Size(92, 42);
            this.textBox_takasurunadet.TabIndex = 25;
            this.textBox_takasurunadet.Text = "0";
            this.textBox_takasurunadet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_takasurunadet.TextChanged += new System.EventHandler(this.textBox_takasurunadet_TextChanged);
            this.textBox_takasurunadet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_takasurunadet_KeyPress);
            this.textBox_takasurunadet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_takasurunadet_KeyUp);
            // 
            // label_alinanurunadet
            // 
            this.label_alinanurunadet.AutoSize = true;
            this.label_alinanurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_alinanurunadet.Location = new System.Drawing.Point(6, 18);
            this.label_alinanurunadet.Name = "label_alinanurunadet";
            this.label_alinanurunadet.Size = new System.Drawing.Size(330, 39);
            this.label_alinanurunadet.TabIndex = 28;
            this.label_alinanurunadet.Text = "Alınan Ürün Adedi :";
            // 
            // button_takasurunadet_eksi
            // 
            this.button_takasurunadet_eksi.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_takasurunadet_eksi.Image = global::ZalreTix.Properties.Resources.eksi;
            this.button_takasurunadet_eksi.Location = new System.Drawing.Point(343, 66);
            this.button_takasurunadet_eksi.Name = "button_takasurunadet_eksi";
            this.button_takasurunadet_eksi.Size = new System.Drawing.Size(50, 50);
            this.button_takasurunadet_eksi.TabIndex = 31;
            this.button_takasurunadet_eksi.UseVisualStyleBackColor = true;
            this.button_takasurunadet_eksi.Click += new System.EventHandler(this.button_takasurunadet_eksi_Click);
            // 
            // textBox_alinanurunadet
            // 
            this.textBox_alinanurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_alinanurunadet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_alinanurunadet.Location = new System.Drawing.Point(399, 14);
            this.textBox_alinanurunadet.MaxLength = 3;
            this.textBox_alinanurunadet.Name = "textBox_alinanurunadet";
            this.textBox_alinanurunadet.Size = new System.Drawing.Size(92, 42);
            this.textBox_alinanurunadet.TabIndex = 26;
            this.textBox_alinanurunadet.Text = "1";
            this.textBox_alinanurunadet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_alinanurunadet.TextChanged += new System.EventHandler(this.textBox_alinanurunadet_TextChanged);
            this.textBox_alinanurunadet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_alinanurunadet_KeyPress);
            this.textBox_alinanurunadet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_alinanurunadet_KeyUp);
            // 
            // button_alinanurunadet_eksi
            // 
            this.button_alinanurunadet_eksi.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_alinanurunadet_eksi.Image = global::ZalreTix.Properties.Resources.eksi;
            this.button_alinanurunadet_eksi.Location = new System.Drawing.Point(343, 10);
            this.button_alinanurunadet_eksi.Name = "button_alinanurunadet_eksi";
            this.button_alinanurunadet_eksi.Size = new System.Drawing.Size(50, 50);
            this.button_alinanurunadet_eksi.TabIndex = 32;
            this.button_alinanurunadet_eksi.UseVisualStyleBackColor = true;
            this.button_alinanurunadet_eksi.Click += new System.EventHandler(this.button_alinanurunadet_eksi_Click);
            // 
            // panel_yemekdetay
            // 
            this.panel_yemekdetay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_yemekdetay.Controls.Add(this.flowLayoutPanel_detay);
            this.panel_yemekdetay.Controls.Add(this.button_alturun);
            this.panel_yemekdetay.Controls.Add(this.panel_carpan);
            this.panel_yemekdetay.Location = new System.Drawing.Point(3, 42);
            this.panel_yemekdetay.Margin = new System.Windows.Forms.Padding(0);
            this.panel_yemekdetay.Name = "panel_yemekdetay";
            this.panel_yemekdetay.Size = new System.Drawing.Size(844, 196);
            this.panel_yemekdetay.TabIndex = 0;
            // 
            // flowLayoutPanel_detay
            // 
            this.flowLayoutPanel_detay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel_detay.BackColor = System.Drawing.Color.LightCyan;
            this.flowLayoutPanel_detay.Location = new System.Drawing.Point(3, 47);
            this.flowLayoutPanel_detay.Name = "flowLayoutPanel_detay";
            this.flowLayoutPanel_detay.Size = new System.Drawing.Size(838, 148);
            this.flowLayoutPanel_detay.TabIndex = 0;
            // 
            // button_alturun
            // 
            this.button_alturun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_alturun.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_alturun.ImageIndex = 8;
            this.button_alturun.ImageList = this.ımageList_buton;
            this.button_alturun.Location = new System.Drawing.Point(717, 3);
            this.button_alturun.Name = "button_alturun";
            this.button_alturun.Size = new System.Drawing.Size(127, 40);
            this.button_alturun.TabIndex = 53;
            this.button_alturun.Text = "Alt Ürün";
            this.button_alturun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_alturun.UseVisualStyleBackColor = true;
            this.button_alturun.Click += new System.EventHandler(this.button_alturun_Click);
            // 
            // panel_sayi
            // 
            this.panel_sayi.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_sayi.Location = new System.Drawing.Point(3, 3);
            this.panel_sayi.Margin = new System.Windows.Forms.Padding(0);
            this.panel_sayi.Name = "panel_sayi";
            this.panel_sayi.Size = new System.Drawing.Size(304, 40);
            this.panel_sayi.TabIndex = 47;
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
            this.splitContainer_ÜrünKategori.Size = new System.Drawing.Size(850, 287);
            this.splitContainer_ÜrünKategori.SplitterDistance = 143;
            this.splitContainer_ÜrünKategori.TabIndex = 26;
            this.splitContainer_ÜrünKategori.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitContainer_ÜrünKategori_MouseUp);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.button_aciklama_masadayiyecek);
            this.groupBox2.Controls.Add(this.button_aciklama_bekliyor);
            this.groupBox2.Controls.Add(this.button_aciklama_gelipalacak);
            this.groupBox2.Controls.Add(this.textBox_siparisnotu);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox2.Location = new System.Drawing.Point(9, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(850, 97);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sipariş Açıklama (Adres) :";
            // 
            // button_aciklama_masadayiyecek
            // 
            this.button_aciklama_masadayiyecek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_aciklama_masadayiyecek.Location = new System.Drawing.Point(562, 57);
            this.button_aciklama_masadayiyecek.Name = "button_aciklama_masadayiyecek";
            this.button_aciklama_masadayiyecek.Size = new System.Drawing.Size(282, 36);
            this.button_aciklama_masadayiyecek.TabIndex = 27;
            this.button_aciklama_masadayiyecek.Text = "Masada Yiyecek";
            this.button_aciklama_masadayiyecek.UseVisualStyleBackColor = true;
            this.button_aciklama_masadayiyecek.Click += new System.EventHandler(this.button_aciklama_masadayiyecek_Click);
            // 
            // button_aciklama_bekliyor
            // 
            this.button_aciklama_bekliyor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_aciklama_bekliyor.Location = new System.Drawing.Point(294, 57);
            this.button_aciklama_bekliyor.Name = "button_aciklama_bekliyor";
            this.button_aciklama_bekliyor.Size = new System.Drawing.Size(262, 36);
            this.button_aciklama_bekliyor.TabIndex = 27;
            this.button_aciklama_bekliyor.Text = "Bekliyor";
            this.button_aciklama_bekliyor.UseVisualStyleBackColor = true;
            this.button_aciklama_bekliyor.Click += new System.EventHandler(this.button_aciklama_bekliyor_Click);
            // 
            // button_aciklama_gelipalacak
            // 
            this.button_aciklama_gelipalacak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_aciklama_gelipalacak.Location = new System.Drawing.Point(6, 57);
            this.button_aciklama_gelipalacak.Name = "button_aciklama_gelipalacak";
            this.button_aciklama_gelipalacak.Size = new System.Drawing.Size(282, 36);
            this.button_aciklama_gelipalacak.TabIndex = 27;
            this.button_aciklama_gelipalacak.Text = "Gelip Alacak";
            this.button_aciklama_gelipalacak.UseVisualStyleBackColor = true;
            this.button_aciklama_gelipalacak.Click += new System.EventHandler(this.button_aciklama_gelipalacak_Click);
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_sifre.Location = new System.Drawing.Point(1010, 18);
            this.textBox_sifre.MaxLength = 10;
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.PasswordChar = '★';
            this.textBox_sifre.Size = new System.Drawing.Size(113, 38);
            this.textBox_sifre.TabIndex = 51;
            this.textBox_sifre.Visible = false;
            this.textBox_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_sifre_KeyDown);
            // 
            // button_siparisonayyazdir
            // 
            this.button_siparisonayyazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_siparisonayyazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_siparisonayyazdir.ImageIndex = 3;
            this.button_siparisonayyazdir.ImageList = this.ımageList_buton;
            this.button_siparisonayyazdir.Location = new System.Drawing.Point(1010, 253);
            this.button_siparisonayyazdir.Name = "button_siparisonayyazdir";
            this.button_siparisonayyazdir.Size = new System.Drawing.Size(188, 35);
            this.button_siparisonayyazdir.TabIndex = 52;
            this.button_siparisonayyazdir.Text = "SİPARİŞ ONAY YAZDIR";
            this.button_siparisonayyazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_siparisonayyazdir.UseVisualStyleBackColor = true;
            this.button_siparisonayyazdir.Click += new System.EventHandler(this.button_siparisonayyazdir_Click);
            // 
            // button_tumunusil
            // 
            this.button_tumunusil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_tumunusil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_tumunusil.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_tumunusil.ImageIndex = 1;
            this.button_tumunusil.ImageList = this.ımageList_buton;
            this.button_tumunusil.Location = new System.Drawing.Point(932, 605);
            this.button_tumunusil.Name = "button_tumunusil";
            this.button_tumunusil.Size = new System.Drawing.Size(135, 35);
            this.button_tumunusil.TabIndex = 53;
            this.button_tumunusil.Text = "TÜMÜNÜ SİL";
            this.button_tumunusil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_tumunusil.UseVisualStyleBackColor = true;
            this.button_tumunusil.Click += new System.EventHandler(this.button_tumunusil_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_yazdir.Enabled = false;
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.ImageKey = "yazdir.png";
            this.button_yazdir.ImageList = this.ımageList_buton;
            this.button_yazdir.Location = new System.Drawing.Point(934, -1);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(71, 55);
            this.button_yazdir.TabIndex = 54;
            this.button_yazdir.Text = "Yazdır";
            this.button_yazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // button_masaya_tasi
            // 
            this.button_masaya_tasi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_masaya_tasi.Enabled = false;
            this.button_masaya_tasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_masaya_tasi.ImageIndex = 9;
            this.button_masaya_tasi.ImageList = this.ımageList_buton;
            this.button_masaya_tasi.Location = new System.Drawing.Point(863, -1);
            this.button_masaya_tasi.Name = "button_masaya_tasi";
            this.button_masaya_tasi.Size = new System.Drawing.Size(65, 55);
            this.button_masaya_tasi.TabIndex = 55;
            this.button_masaya_tasi.Text = "Taşı";
            this.button_masaya_tasi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_masaya_tasi.UseVisualStyleBackColor = true;
            this.button_masaya_tasi.Click += new System.EventHandler(this.button_masaya_tasi_Click);
            // 
            // textBox_us_sifre
            // 
            this.textBox_us_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_us_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_us_sifre.Location = new System.Drawing.Point(863, 601);
            this.textBox_us_sifre.MaxLength = 10;
            this.textBox_us_sifre.Name = "textBox_us_sifre";
            this.textBox_us_sifre.PasswordChar = '★';
            this.textBox_us_sifre.Size = new System.Drawing.Size(113, 38);
            this.textBox_us_sifre.TabIndex = 56;
            this.textBox_us_sifre.Visible = false;
            this.textBox_us_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_us_sifre_KeyDown);
            // 
            // textBox_tus_sifre
            // 
            this.textBox_tus_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_tus_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tus_sifre.Location = new System.Drawing.Point(954, 601);
            this.textBox_tus_sifre.MaxLength = 10;
            this.textBox_tus_sifre.Name = "textBox_tus_sifre";
            this.textBox_tus_sifre.PasswordChar = '★';
            this.textBox_tus_sifre.Size = new System.Drawing.Size(113, 38);
            this.textBox_tus_sifre.TabIndex = 57;
            this.textBox_tus_sifre.Visible = false;
            this.textBox_tus_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tus_sifre_KeyDown);
            // 
            // Form_HizliSiparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1205, 647);
            this.Controls.Add(this.textBox_tus_sifre);
            this.Controls.Add(this.textBox_us_sifre);
            this.Controls.Add(this.button_masaya_tasi);
            this.Controls.Add(this.button_yazdir);
            this.Controls.Add(this.button_tumunusil);
            this.Controls.Add(this.button_siparisonayyazdir);
            this.Controls.Add(this.textBox_sifre);
            this.Controls.Add(this.panel_ekurun);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitContainer_urunayar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_cik);
            this.Controls.Add(this.button_siparisiptal);
            this.Controls.Add(this.button_siparisonay);
            this.Controls.Add(this.button_duzelt);
            this.Controls.Add(this.button_sil);
            this.Controls.Add(this.listView_siparisler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form_HizliSiparis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hızlı Sipariş";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_HizliSiparis_FormClosing);
            this.Load += new System.EventHandler(this.Form_HizliSiparis_Load);
            this.Shown += new System.EventHandler(this.Form_HizliSiparis_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_HizliSiparis_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_HizliSiparis_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer_urunayar.Panel1.ResumeLayout(false);
            this.splitContainer_urunayar.Panel1.PerformLayout();
            this.splitContainer_urunayar.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_urunayar)).EndInit();
            this.splitContainer_urunayar.ResumeLayout(false);
            this.panel_sudetay.ResumeLayout(false);
            this.panel_sudetay.PerformLayout();
            this.panel_yemekdetay.ResumeLayout(false);
            this.splitContainer_ÜrünKategori.Panel1.ResumeLayout(false);
            this.splitContainer_ÜrünKategori.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ÜrünKategori)).EndInit();
            this.splitContainer_ÜrünKategori.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView_urun_kategori;
        private System.Windows.Forms.ImageList ımageList_masa;
        private System.Windows.Forms.ImageList ımageList_masa_kucuk;
        private System.Windows.Forms.Timer timer_yenile;
        private System.Windows.Forms.ListView listView_urun;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox_odemetipi;
        private System.Windows.Forms.RadioButton radioButton_iskonto_yuzde;
        private System.Windows.Forms.RadioButton radioButton_iskonto_tl;
        private System.Windows.Forms.Label label_geneltutar_tl;
        private System.Windows.Forms.Label label_siparistutari_tl;
        private System.Windows.Forms.TextBox textBox_iskonto;
        private System.Windows.Forms.TextBox textBox_geneltutar;
        private System.Windows.Forms.Label label_odemetipi;
        private System.Windows.Forms.Label label_iskonto;
        private System.Windows.Forms.Label label_geneltutar;
        private System.Windows.Forms.TextBox textBox_siparistutar;
        private System.Windows.Forms.Label label_siparistutari;
        private System.Windows.Forms.Button button_siparisonay;
        private System.Windows.Forms.Button button_duzelt;
        private System.Windows.Forms.Button button_sil;
        private System.Windows.Forms.ListView listView_siparisler;
        private System.Windows.Forms.TextBox textBox_siparisnotu;
        private System.Windows.Forms.Button button_siparisiptal;
        private System.Windows.Forms.Button button_cik;
        private System.Windows.Forms.Panel panel_carpan;
        private System.Windows.Forms.Panel panel_ekurun;
        private System.Windows.Forms.ImageList ımageList_kategori;
        private System.Windows.Forms.Button button_ikram;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.Label label_tl;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.SplitContainer splitContainer_urunayar;
        private System.Windows.Forms.Panel panel_sayi;
        private System.Windows.Forms.Panel panel_yemekdetay;
        private System.Windows.Forms.Panel panel_sudetay;
        private System.Windows.Forms.Button button_takasurunadet_arti;
        private System.Windows.Forms.Label label_takasurunadet;
        private System.Windows.Forms.Button button_alinanurunadet_arti;
        private System.Windows.Forms.TextBox textBox_takasurunadet;
        private System.Windows.Forms.Label label_alinanurunadet;
        private System.Windows.Forms.Button button_takasurunadet_eksi;
        private System.Windows.Forms.TextBox textBox_alinanurunadet;
        private System.Windows.Forms.Button button_alinanurunadet_eksi;
        private System.Windows.Forms.ImageList ımageList_buton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_alturun;
        private System.Windows.Forms.TextBox textBox_sifre;
        private System.Windows.Forms.Label label_paraustuhesap;
        private System.Windows.Forms.ComboBox comboBox_paraustu;
        private System.Windows.Forms.Label label_paraustu;
        private System.Windows.Forms.Button button_siparisonayyazdir;
        private System.Windows.Forms.Button button_tumunusil;
        private System.Windows.Forms.Button button_yazdir;
        private System.Windows.Forms.Button button_masaya_tasi;
        private System.Windows.Forms.TextBox textBox_us_sifre;
        private System.Windows.Forms.TextBox textBox_tus_sifre;
        private System.Windows.Forms.Button button_aciklama_masadayiyecek;
        private System.Windows.Forms.Button button_aciklama_bekliyor;
        private System.Windows.Forms.Button button_aciklama_gelipalacak;
        private System.Windows.Forms.SplitContainer splitContainer_ÜrünKategori;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_detay;
    }
}
