namespace ZalreTix
{
    partial class Form_MasaDetay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MasaDetay));
            this.imageList_buton = new System.Windows.Forms.ImageList(this.components);
            this.listView_siparisler = new System.Windows.Forms.ListView();
            this.imageList_masa_kucuk = new System.Windows.Forms.ImageList(this.components);
            this.imageList_masa = new System.Windows.Forms.ImageList(this.components);
            this.listView_urun = new System.Windows.Forms.ListView();
            this.imageList_kategori = new System.Windows.Forms.ImageList(this.components);
            this.button_sil = new System.Windows.Forms.Button();
            this.button_duzelt = new System.Windows.Forms.Button();
            this.timer_yenile = new System.Windows.Forms.Timer(this.components);
            this.splitContainer_urunayar = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel_detay = new System.Windows.Forms.FlowLayoutPanel();
            this.button_alturun = new System.Windows.Forms.Button();
            this.panel_sayi = new System.Windows.Forms.Panel();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.panel_carpan = new System.Windows.Forms.Panel();
            this.label_tl = new System.Windows.Forms.Label();
            this.label_tutar = new System.Windows.Forms.Label();
            this.button_ikram = new System.Windows.Forms.Button();
            this.splitContainer_ÜrünKategori = new System.Windows.Forms.SplitContainer();
            this.listView_urun_kategori = new System.Windows.Forms.ListView();
            this.panel_ekurun = new System.Windows.Forms.Panel();
            this.button_kapat = new System.Windows.Forms.Button();
            this.comboBox_uyegrup = new System.Windows.Forms.ComboBox();
            this.label_uyegrup = new System.Windows.Forms.Label();
            this.button_tasi = new System.Windows.Forms.Button();
            this.button_siparisonayyazdir = new System.Windows.Forms.Button();
            this.button_siparisonay = new System.Windows.Forms.Button();
            this.textBox_us_sifre = new System.Windows.Forms.TextBox();
            this.button_masa_hesap = new System.Windows.Forms.Button();
            this.textBox_duzenle_sifre = new System.Windows.Forms.TextBox();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.timer_kapat = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_urunayar)).BeginInit();
            this.splitContainer_urunayar.Panel1.SuspendLayout();
            this.splitContainer_urunayar.Panel2.SuspendLayout();
            this.splitContainer_urunayar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ÜrünKategori)).BeginInit();
            this.splitContainer_ÜrünKategori.Panel1.SuspendLayout();
            this.splitContainer_ÜrünKategori.Panel2.SuspendLayout();
            this.splitContainer_ÜrünKategori.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList_buton
            // 
            this.imageList_buton.Images.AddStrip(new System.Drawing.Bitmap(16 * 11, 16));
            this.imageList_buton.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_buton.Images.SetKeyName(0, "arti.png");
            this.imageList_buton.Images.SetKeyName(1, "eksi.png");
            this.imageList_buton.Images.SetKeyName(2, "iptal.png");
            this.imageList_buton.Images.SetKeyName(3, "yazdir.png");
            this.imageList_buton.Images.SetKeyName(4, "uyebul.png");
            this.imageList_buton.Images.SetKeyName(5, "onay.png");
            this.imageList_buton.Images.SetKeyName(6, "uyeekle.png");
            this.imageList_buton.Images.SetKeyName(7, "send_sms-512.png");
            this.imageList_buton.Images.SetKeyName(8, "masa_birlestir.png");
            this.imageList_buton.Images.SetKeyName(9, "masa_tasi.png");
            this.imageList_buton.Images.SetKeyName(10, "masa_kapat.png");
            // 
            // listView_siparisler
            // 
            this.listView_siparisler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_siparisler.HideSelection = false;
            this.listView_siparisler.Location = new System.Drawing.Point(820, 142);
            this.listView_siparisler.MultiSelect = false;
            this.listView_siparisler.Name = "listView_siparisler";
            this.listView_siparisler.Size = new System.Drawing.Size(328, 401);
            this.listView_siparisler.SmallImageList = this.imageList_masa_kucuk;
            this.listView_siparisler.TabIndex = 7;
            this.listView_siparisler.UseCompatibleStateImageBehavior = false;
            this.listView_siparisler.View = System.Windows.Forms.View.SmallIcon;
            this.listView_siparisler.Click += new System.EventHandler(this.listView_siparisler_Click);
            this.listView_siparisler.DoubleClick += new System.EventHandler(this.listView_siparisler_DoubleClick);
            // 
            // imageList_masa_kucuk
            // 
            this.imageList_masa_kucuk.Images.AddStrip(new System.Drawing.Bitmap(16 * 5, 16));
            this.imageList_masa_kucuk.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_masa_kucuk.Images.SetKeyName(0, "eksi.png");
            this.imageList_masa_kucuk.Images.SetKeyName(1, "onay.png");
            this.imageList_masa_kucuk.Images.SetKeyName(2, "arti.png");
            this.imageList_masa_kucuk.Images.SetKeyName(3, "quateRexLogo.png");
            this.imageList_masa_kucuk.Images.SetKeyName(4, "hediye.png");
            // 
            // imageList_masa
            // 
            this.imageList_masa.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_masa.ImageSize = new System.Drawing.Size(58, 48);
            this.imageList_masa.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listView_urun
            // 
            this.listView_urun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_urun.HideSelection = false;
            this.listView_urun.LargeImageList = this.imageList_masa;
            this.listView_urun.Location = new System.Drawing.Point(0, 0);
            this.listView_urun.MultiSelect = false;
            this.listView_urun.Name = "listView_urun";
            this.listView_urun.Size = new System.Drawing.Size(808, 154);
            this.listView_urun.TabIndex = 6;
            this.listView_urun.UseCompatibleStateImageBehavior = false;
            this.listView_urun.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_urun_MouseClick);
            // 
            // imageList_kategori
            // 
            this.imageList_kategori.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_kategori.ImageSize = new System.Drawing.Size(48, 38);
            this.imageList_kategori.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button_sil
            // 
            this.button_sil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.ImageIndex = 1;
            this.button_sil.ImageList = this.imageList_buton;
            this.button_sil.Location = new System.Drawing.Point(820, 549);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(69, 39);
            this.button_sil.TabIndex = 10;
            this.button_sil.Text = "SİL";
            this.button_sil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // button_duzelt
            // 
            this.button_duzelt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_duzelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_duzelt.ImageIndex = 0;
            this.button_duzelt.ImageList = this.imageList_buton;
            this.button_duzelt.Location = new System.Drawing.Point(1042, 549);
            this.button_duzelt.Name = "button_duzelt";
            this.button_duzelt.Size = new System.Drawing.Size(106, 39);
            this.button_duzelt.TabIndex = 10;
            this.button_duzelt.Text = "DÜZELT";
            this.button_duzelt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_duzelt.UseVisualStyleBackColor = true;
            this.button_duzelt.Click += new System.EventHandler(this.button_duzelt_Click);
            // 
            // timer_yenile
            // 
            this.timer_yenile.Tick += new System.EventHandler(this.timer_yenile_Tick);
            // 
            // splitContainer_urunayar
            // 
            this.splitContainer_urunayar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer_urunayar.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_urunayar.Location = new System.Drawing.Point(9, 12);
            this.splitContainer_urunayar.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer_urunayar.Name = "splitContainer_urunayar";
            this.splitContainer_urunayar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_urunayar.Panel1
            // 
            this.splitContainer_urunayar.Panel1.Controls.Add(this.flowLayoutPanel_detay);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.button_alturun);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.panel_sayi);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.textBox_tutar);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.panel_carpan);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.label_tl);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.label_tutar);
            this.splitContainer_urunayar.Panel1.Controls.Add(this.button_ikram);
            // 
            // splitContainer_urunayar.Panel2
            // 
            this.splitContainer_urunayar.Panel2.Controls.Add(this.splitContainer_ÜrünKategori);
            this.splitContainer_urunayar.Size = new System.Drawing.Size(808, 571);
            this.splitContainer_urunayar.SplitterDistance = 242;
            this.splitContainer_urunayar.TabIndex = 11;
            this.splitContainer_urunayar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitContainer_urunayar_MouseUp);
            // 
            // flowLayoutPanel_detay
            // 
            this.flowLayoutPanel_detay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel_detay.BackColor = System.Drawing.Color.LightCyan;
            this.flowLayoutPanel_detay.Location = new System.Drawing.Point(3, 85);
            this.flowLayoutPanel_detay.Name = "flowLayoutPanel_detay";
            this.flowLayoutPanel_detay.Size = new System.Drawing.Size(802, 154);
            this.flowLayoutPanel_detay.TabIndex = 0;
            // 
            // button_alturun
            // 
            this.button_alturun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_alturun.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_alturun.ImageIndex = 8;
            this.button_alturun.ImageList = this.imageList_buton;
            this.button_alturun.Location = new System.Drawing.Point(678, 42);
            this.button_alturun.Name = "button_alturun";
            this.button_alturun.Size = new System.Drawing.Size(127, 40);
            this.button_alturun.TabIndex = 52;
            this.button_alturun.Text = "Alt Ürün";
            this.button_alturun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_alturun.UseVisualStyleBackColor = true;
            this.button_alturun.Click += new System.EventHandler(this.button_alturun_Click);
            // 
            // panel_sayi
            // 
            this.panel_sayi.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_sayi.Location = new System.Drawing.Point(3, 1);
            this.panel_sayi.Margin = new System.Windows.Forms.Padding(0);
            this.panel_sayi.Name = "panel_sayi";
            this.panel_sayi.Size = new System.Drawing.Size(304, 40);
            this.panel_sayi.TabIndex = 55;
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.Location = new System.Drawing.Point(394, 3);
            this.textBox_tutar.MaxLength = 5;
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(74, 35);
            this.textBox_tutar.TabIndex = 52;
            this.textBox_tutar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_tutar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tutar_KeyDown);
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            // 
            // panel_carpan
            // 
            this.panel_carpan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_carpan.BackColor = System.Drawing.Color.Moccasin;
            this.panel_carpan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_carpan.Location = new System.Drawing.Point(3, 42);
            this.panel_carpan.Name = "panel_carpan";
            this.panel_carpan.Size = new System.Drawing.Size(678, 40);
            this.panel_carpan.TabIndex = 48;
            // 
            // label_tl
            // 
            this.label_tl.AutoSize = true;
            this.label_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tl.Location = new System.Drawing.Point(474, 6);
            this.label_tl.Name = "label_tl";
            this.label_tl.Size = new System.Drawing.Size(44, 29);
            this.label_tl.TabIndex = 53;
            this.label_tl.Text = "TL";
            // 
            // label_tutar
            // 
            this.label_tutar.AutoSize = true;
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.Location = new System.Drawing.Point(310, 6);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(88, 29);
            this.label_tutar.TabIndex = 54;
            this.label_tutar.Text = "Tutar :";
            // 
            // button_ikram
            // 
            this.button_ikram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ikram.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ikram.Image = global::ZalreTix.Properties.Resources.ikram;
            this.button_ikram.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_ikram.Location = new System.Drawing.Point(678, 2);
            this.button_ikram.Name = "button_ikram";
            this.button_ikram.Size = new System.Drawing.Size(127, 40);
            this.button_ikram.TabIndex = 51;
            this.button_ikram.Text = "İKRAM";
            this.button_ikram.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ikram.UseVisualStyleBackColor = true;
            this.button_ikram.Click += new System.EventHandler(this.button_ikram_Click);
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
            this.splitContainer_ÜrünKategori.Size = new System.Drawing.Size(808, 325);
            this.splitContainer_ÜrünKategori.SplitterDistance = 167;
            this.splitContainer_ÜrünKategori.TabIndex = 7;
            this.splitContainer_ÜrünKategori.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitContainer_ÜrünKategori_MouseUp);
            // 
            // listView_urun_kategori
            // 
            this.listView_urun_kategori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_urun_kategori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listView_urun_kategori.HideSelection = false;
            this.listView_urun_kategori.LargeImageList = this.imageList_kategori;
            this.listView_urun_kategori.Location = new System.Drawing.Point(0, 0);
            this.listView_urun_kategori.MultiSelect = false;
            this.listView_urun_kategori.Name = "listView_urun_kategori";
            this.listView_urun_kategori.Size = new System.Drawing.Size(808, 167);
            this.listView_urun_kategori.SmallImageList = this.imageList_kategori;
            this.listView_urun_kategori.TabIndex = 5;
            this.listView_urun_kategori.UseCompatibleStateImageBehavior = false;
            this.listView_urun_kategori.SelectedIndexChanged += new System.EventHandler(this.listView_urun_kategori_SelectedIndexChanged);
            // 
            // panel_ekurun
            // 
            this.panel_ekurun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ekurun.BackColor = System.Drawing.Color.Honeydew;
            this.panel_ekurun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel_ekurun.Location = new System.Drawing.Point(510, 100);
            this.panel_ekurun.Name = "panel_ekurun";
            this.panel_ekurun.Size = new System.Drawing.Size(300, 360);
            this.panel_ekurun.TabIndex = 49;
            this.panel_ekurun.Visible = false;
            // 
            // button_kapat
            // 
            this.button_kapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_kapat.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kapat.ImageKey = "iptal.png";
            this.button_kapat.ImageList = this.imageList_buton;
            this.button_kapat.Location = new System.Drawing.Point(1035, -1);
            this.button_kapat.Name = "button_kapat";
            this.button_kapat.Size = new System.Drawing.Size(126, 58);
            this.button_kapat.TabIndex = 50;
            this.button_kapat.Text = "KAPAT";
            this.button_kapat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_kapat.UseVisualStyleBackColor = true;
            this.button_kapat.Click += new System.EventHandler(this.button_kapat_Click);
            // 
            // comboBox_uyegrup
            // 
            this.comboBox_uyegrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_uyegrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_uyegrup.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_uyegrup.FormattingEnabled = true;
            this.comboBox_uyegrup.Location = new System.Drawing.Point(956, 61);
            this.comboBox_uyegrup.Name = "comboBox_uyegrup";
            this.comboBox_uyegrup.Size = new System.Drawing.Size(192, 33);
            this.comboBox_uyegrup.TabIndex = 53;
            this.comboBox_uyegrup.SelectedIndexChanged += new System.EventHandler(this.comboBox_uyegrup_SelectedIndexChanged);
            // 
            // label_uyegrup
            // 
            this.label_uyegrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_uyegrup.AutoSize = true;
            this.label_uyegrup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_uyegrup.Location = new System.Drawing.Point(820, 68);
            this.label_uyegrup.Name = "label_uyegrup";
            this.label_uyegrup.Size = new System.Drawing.Size(130, 17);
            this.label_uyegrup.TabIndex = 54;
            this.label_uyegrup.Text = "Masa Üye Grup :";
            // 
            // button_tasi
            // 
            this.button_tasi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_tasi.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_tasi.ImageIndex = 9;
            this.button_tasi.ImageList = this.imageList_buton;
            this.button_tasi.Location = new System.Drawing.Point(818, 0);
            this.button_tasi.Name = "button_tasi";
            this.button_tasi.Size = new System.Drawing.Size(48, 57);
            this.button_tasi.TabIndex = 55;
            this.button_tasi.Text = "TAŞI";
            this.button_tasi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_tasi.UseVisualStyleBackColor = true;
            this.button_tasi.Click += new System.EventHandler(this.button_tasi_Click);
            // 
            // button_siparisonayyazdir
            // 
            this.button_siparisonayyazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_siparisonayyazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_siparisonayyazdir.ImageIndex = 3;
            this.button_siparisonayyazdir.ImageList = this.imageList_buton;
            this.button_siparisonayyazdir.Location = new System.Drawing.Point(960, 101);
            this.button_siparisonayyazdir.Name = "button_siparisonayyazdir";
            this.button_siparisonayyazdir.Size = new System.Drawing.Size(188, 35);
            this.button_siparisonayyazdir.TabIndex = 56;
            this.button_siparisonayyazdir.Text = "SİPARİŞ ONAY YAZDIR";
            this.button_siparisonayyazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_siparisonayyazdir.UseVisualStyleBackColor = true;
            this.button_siparisonayyazdir.Click += new System.EventHandler(this.button_siparisonayyazdir_Click);
            // 
            // button_siparisonay
            // 
            this.button_siparisonay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_siparisonay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_siparisonay.ImageIndex = 5;
            this.button_siparisonay.ImageList = this.imageList_buton;
            this.button_siparisonay.Location = new System.Drawing.Point(820, 101);
            this.button_siparisonay.Name = "button_siparisonay";
            this.button_siparisonay.Size = new System.Drawing.Size(134, 35);
            this.button_siparisonay.TabIndex = 57;
            this.button_siparisonay.Text = "SİPARİŞ ONAY";
            this.button_siparisonay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_siparisonay.UseVisualStyleBackColor = true;
            this.button_siparisonay.Click += new System.EventHandler(this.button_siparisonay_Click);
            // 
            // textBox_us_sifre
            // 
            this.textBox_us_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_us_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_us_sifre.Location = new System.Drawing.Point(820, 549);
            this.textBox_us_sifre.MaxLength = 10;
            this.textBox_us_sifre.Name = "textBox_us_sifre";
            this.textBox_us_sifre.PasswordChar = '★';
            this.textBox_us_sifre.Size = new System.Drawing.Size(113, 38);
            this.textBox_us_sifre.TabIndex = 59;
            this.textBox_us_sifre.Visible = false;
            this.textBox_us_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_us_sifre_KeyDown);
            // 
            // button_masa_hesap
            // 
            this.button_masa_hesap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_masa_hesap.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_masa_hesap.ImageKey = "masa_kapat.png";
            this.button_masa_hesap.ImageList = this.imageList_buton;
            this.button_masa_hesap.Location = new System.Drawing.Point(867, 0);
            this.button_masa_hesap.Name = "button_masa_hesap";
            this.button_masa_hesap.Size = new System.Drawing.Size(64, 57);
            this.button_masa_hesap.TabIndex = 60;
            this.button_masa_hesap.Text = "HESAP";
            this.button_masa_hesap.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_masa_hesap.UseVisualStyleBackColor = true;
            this.button_masa_hesap.Click += new System.EventHandler(this.button_masa_hesap_Click);
            // 
            // textBox_duzenle_sifre
            // 
            this.textBox_duzenle_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_duzenle_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_duzenle_sifre.Location = new System.Drawing.Point(1035, 549);
            this.textBox_duzenle_sifre.MaxLength = 10;
            this.textBox_duzenle_sifre.Name = "textBox_duzenle_sifre";
            this.textBox_duzenle_sifre.PasswordChar = '★';
            this.textBox_duzenle_sifre.Size = new System.Drawing.Size(113, 38);
            this.textBox_duzenle_sifre.TabIndex = 61;
            this.textBox_duzenle_sifre.Visible = false;
            this.textBox_duzenle_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_duzenle_sifre_KeyDown);
            // 
            // button_yazdir
            // 
            this.button_yazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_yazdir.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.ImageKey = "yazdir.png";
            this.button_yazdir.ImageList = this.imageList_buton;
            this.button_yazdir.Location = new System.Drawing.Point(932, 0);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(102, 57);
            this.button_yazdir.TabIndex = 62;
            this.button_yazdir.Text = "TEKRAR YAZ";
            this.button_yazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // timer_kapat
            // 
            this.timer_kapat.Interval = 45000;
            this.timer_kapat.Tick += new System.EventHandler(this.timer_kapat_Tick);
            // 
            // Form_MasaDetay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 595);
            this.Controls.Add(this.button_yazdir);
            this.Controls.Add(this.textBox_duzenle_sifre);
            this.Controls.Add(this.button_masa_hesap);
            this.Controls.Add(this.textBox_us_sifre);
            this.Controls.Add(this.button_siparisonay);
            this.Controls.Add(this.button_siparisonayyazdir);
            this.Controls.Add(this.button_tasi);
            this.Controls.Add(this.label_uyegrup);
            this.Controls.Add(this.comboBox_uyegrup);
            this.Controls.Add(this.button_kapat);
            this.Controls.Add(this.panel_ekurun);
            this.Controls.Add(this.splitContainer_urunayar);
            this.Controls.Add(this.button_duzelt);
            this.Controls.Add(this.button_sil);
            this.Controls.Add(this.listView_siparisler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MasaDetay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Masa Detay";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_MasaDetay_FormClosing);
            this.Load += new System.EventHandler(this.Form_MasaDetay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_MasaDetay_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_MasaDetay_KeyPress);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MasaDetay_MouseMove);
            this.splitContainer_urunayar.Panel1.ResumeLayout(false);
            this.splitContainer_urunayar.Panel1.PerformLayout();
            this.splitContainer_urunayar.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_urunayar)).EndInit();
            this.splitContainer_urunayar.ResumeLayout(false);
            this.splitContainer_ÜrünKategori.Panel1.ResumeLayout(false);
            this.splitContainer_ÜrünKategori.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ÜrünKategori)).EndInit();
            this.splitContainer_ÜrünKategori.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListView listView_siparisler;
        private System.Windows.Forms.ListView listView_urun;
        private System.Windows.Forms.ImageList imageList_masa;
        private System.Windows.Forms.Button button_sil;
        private System.Windows.Forms.Button button_duzelt;
        private System.Windows.Forms.Timer timer_yenile;
        private System.Windows.Forms.ImageList imageList_kategori;
        private System.Windows.Forms.SplitContainer splitContainer_urunayar;
        private System.Windows.Forms.Panel panel_sayi;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.Panel panel_carpan;
        private System.Windows.Forms.Label label_tl;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.Panel panel_ekurun;
        private System.Windows.Forms.Button button_ikram;
        private System.Windows.Forms.Button button_alturun;
        private System.Windows.Forms.ImageList imageList_buton;
        private System.Windows.Forms.Button button_kapat;
        private System.Windows.Forms.ComboBox comboBox_uyegrup;
        private System.Windows.Forms.Label label_uyegrup;
        private System.Windows.Forms.Button button_tasi;
        private System.Windows.Forms.Button button_siparisonayyazdir;
        private System.Windows.Forms.Button button_siparisonay;
        private System.Windows.Forms.TextBox textBox_us_sifre;
        private System.Windows.Forms.Button button_masa_hesap;
        private System.Windows.Forms.TextBox textBox_duzenle_sifre;
        private System.Windows.Forms.ImageList imageList_masa_kucuk;
        private System.Windows.Forms.ListView listView_urun_kategori;
        private System.Windows.Forms.SplitContainer splitContainer_ÜrünKategori;
        private System.Windows.Forms.Button button_yazdir;
        private System.Windows.Forms.Timer timer_kapat;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_detay;
    }
}
