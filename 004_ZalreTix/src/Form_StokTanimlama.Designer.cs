namespace ZalreTix
{
    partial class Form_StokTanimlama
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_StokTanimlama));
            this.tabControl_stoktanimlama = new System.Windows.Forms.TabControl();
            this.tabPage_urunstok = new System.Windows.Forms.TabPage();
            this.tabControl_stokislem = new System.Windows.Forms.TabControl();
            this.tabPage_stokislem = new System.Windows.Forms.TabPage();
            this.label_urunadet_not = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.textBox_stoknot = new System.Windows.Forms.TextBox();
            this.textBox_adet = new System.Windows.Forms.TextBox();
            this.label_urun = new System.Windows.Forms.Label();
            this.label_stoknot = new System.Windows.Forms.Label();
            this.label_urunadet = new System.Windows.Forms.Label();
            this.label_urunad = new System.Windows.Forms.Label();
            this.tabPage_stokrapor = new System.Windows.Forms.TabPage();
            this.label_iade = new System.Windows.Forms.Label();
            this.label_olan = new System.Windows.Forms.Label();
            this.label_satilan = new System.Windows.Forms.Label();
            this.label_verilen = new System.Windows.Forms.Label();
            this.dataGridView_stokrapor = new System.Windows.Forms.DataGridView();
            this.listView_urun = new System.Windows.Forms.ListView();
            this.ımageList_resim = new System.Windows.Forms.ImageList(this.components);
            this.listView_urun_kategori = new System.Windows.Forms.ListView();
            this.tabPage_aracstok = new System.Windows.Forms.TabPage();
            this.listView_arac_urun_kategori = new System.Windows.Forms.ListView();
            this.tabControl_aracstokislem = new System.Windows.Forms.TabControl();
            this.tabPage_aracstokislem = new System.Windows.Forms.TabPage();
            this.label_arac_kurye = new System.Windows.Forms.Label();
            this.label_arac_kuryead = new System.Windows.Forms.Label();
            this.label_arac_urunadet_not = new System.Windows.Forms.Label();
            this.button_arackaydet = new System.Windows.Forms.Button();
            this.textBox_arac_stoknot = new System.Windows.Forms.TextBox();
            this.textBox_arac_urunadet = new System.Windows.Forms.TextBox();
            this.label_arac_urun = new System.Windows.Forms.Label();
            this.label_arac_stoknot = new System.Windows.Forms.Label();
            this.label_arac_urunadet = new System.Windows.Forms.Label();
            this.label_arac_urunad = new System.Windows.Forms.Label();
            this.tabPage_aracstokrapor = new System.Windows.Forms.TabPage();
            this.label_arac_olan = new System.Windows.Forms.Label();
            this.label_arac_iade = new System.Windows.Forms.Label();
            this.label_arac_satilan = new System.Windows.Forms.Label();
            this.label_arac_verilen = new System.Windows.Forms.Label();
            this.button_gunsonutum = new System.Windows.Forms.Button();
            this.button_gunsonu = new System.Windows.Forms.Button();
            this.comboBox_gunsonu = new System.Windows.Forms.ComboBox();
            this.label_gunsonu = new System.Windows.Forms.Label();
            this.dataGridView_aracstokrapor = new System.Windows.Forms.DataGridView();
            this.listView_arac_urun = new System.Windows.Forms.ListView();
            this.listView_kurye = new System.Windows.Forms.ListView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl_stoktanimlama.SuspendLayout();
            this.tabPage_urunstok.SuspendLayout();
            this.tabControl_stokislem.SuspendLayout();
            this.tabPage_stokislem.SuspendLayout();
            this.tabPage_stokrapor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_stokrapor)).BeginInit();
            this.tabPage_aracstok.SuspendLayout();
            this.tabControl_aracstokislem.SuspendLayout();
            this.tabPage_aracstokislem.SuspendLayout();
            this.tabPage_aracstokrapor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_aracstokrapor)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_stoktanimlama
            // 
            this.tabControl_stoktanimlama.Controls.Add(this.tabPage_urunstok);
            this.tabControl_stoktanimlama.Controls.Add(this.tabPage_aracstok);
            this.tabControl_stoktanimlama.Controls.Add(this.tabPage1);
            this.tabControl_stoktanimlama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_stoktanimlama.Location = new System.Drawing.Point(0, 0);
            this.tabControl_stoktanimlama.Name = "tabControl_stoktanimlama";
            this.tabControl_stoktanimlama.SelectedIndex = 0;
            this.tabControl_stoktanimlama.Size = new System.Drawing.Size(1020, 464);
            this.tabControl_stoktanimlama.TabIndex = 0;
            // 
            // tabPage_urunstok
            // 
            this.tabPage_urunstok.Controls.Add(this.tabControl_stokislem);
            this.tabPage_urunstok.Controls.Add(this.listView_urun);
            this.tabPage_urunstok.Controls.Add(this.listView_urun_kategori);
            this.tabPage_urunstok.Location = new System.Drawing.Point(4, 22);
            this.tabPage_urunstok.Name = "tabPage_urunstok";
            this.tabPage_urunstok.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_urunstok.Size = new System.Drawing.Size(1012, 438);
            this.tabPage_urunstok.TabIndex = 0;
            this.tabPage_urunstok.Text = "Ürün Stok";
            // 
            // tabControl_stokislem
            // 
            this.tabControl_stokislem.Controls.Add(this.tabPage_stokislem);
            this.tabControl_stokislem.Controls.Add(this.tabPage_stokrapor);
            this.tabControl_stokislem.Location = new System.Drawing.Point(505, 6);
            this.tabControl_stokislem.Name = "tabControl_stokislem";
            this.tabControl_stokislem.SelectedIndex = 0;
            this.tabControl_stokislem.Size = new System.Drawing.Size(501, 426);
            this.tabControl_stokislem.TabIndex = 50;
            this.tabControl_stokislem.SelectedIndexChanged += new System.EventHandler(this.tabControl_stokislem_SelectedIndexChanged);
            // 
            // tabPage_stokislem
            // 
            this.tabPage_stokislem.Controls.Add(this.label_urunadet_not);
            this.tabPage_stokislem.Controls.Add(this.button_kaydet);
            this.tabPage_stokislem.Controls.Add(this.textBox_stoknot);
            this.tabPage_stokislem.Controls.Add(this.textBox_adet);
            this.tabPage_stokislem.Controls.Add(this.label_urun);
            this.tabPage_stokislem.Controls.Add(this.label_stoknot);
            this.tabPage_stokislem.Controls.Add(this.label_urunadet);
            this.tabPage_stokislem.Controls.Add(this.label_urunad);
            this.tabPage_stokislem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPage_stokislem.Location = new System.Drawing.Point(4, 22);
            this.tabPage_stokislem.Name = "tabPage_stokislem";
            this.tabPage_stokislem.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_stokislem.Size = new System.Drawing.Size(493, 400);
            this.tabPage_stokislem.TabIndex = 0;
            this.tabPage_stokislem.Text = "Ürün Stok İşlem";
            this.tabPage_stokislem.UseVisualStyleBackColor = true;
            // 
            // label_urunadet_not
            // 
            this.label_urunadet_not.AutoSize = true;
            this.label_urunadet_not.Location = new System.Drawing.Point(197, 36);
            this.label_urunadet_not.Name = "label_urunadet_not";
            this.label_urunadet_not.Size = new System.Drawing.Size(250, 17);
            this.label_urunadet_not.TabIndex = 3;
            this.label_urunadet_not.Text = "Çıkartmak başına için (-) koyunuz";
            // 
            // button_kaydet
            // 
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(9, 338);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(478, 56);
            this.button_kaydet.TabIndex = 2;
            this.button_kaydet.Text = "Kaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // textBox_stoknot
            // 
            this.textBox_stoknot.Location = new System.Drawing.Point(125, 62);
            this.textBox_stoknot.Multiline = true;
            this.textBox_stoknot.Name = "textBox_stoknot";
            this.textBox_stoknot.Size = new System.Drawing.Size(362, 270);
            this.textBox_stoknot.TabIndex = 1;
            // 
            // textBox_adet
            // 
            this.textBox_adet.Location = new System.Drawing.Point(125, 33);
            this.textBox_adet.Name = "textBox_adet";
            this.textBox_adet.Size = new System.Drawing.Size(66, 23);
            this.textBox_adet.TabIndex = 1;
            // 
            // label_urun
            // 
            this.label_urun.AutoSize = true;
            this.label_urun.Location = new System.Drawing.Point(122, 8);
            this.label_urun.Name = "label_urun";
            this.label_urun.Size = new System.Drawing.Size(109, 17);
            this.label_urun.TabIndex = 0;
            this.label_urun.Text = "Ürün Seçiniz !";
            // 
            // label_stoknot
            // 
            this.label_stoknot.AutoSize = true;
            this.label_stoknot.Location = new System.Drawing.Point(6, 62);
            this.label_stoknot.Name = "label_stoknot";
            this.label_stoknot.Size = new System.Drawing.Size(85, 17);
            this.label_stoknot.TabIndex = 0;
            this.label_stoknot.Text = "Stok Not : ";
            // 
            // label_urunadet
            // 
            this.label_urunadet.AutoSize = true;
            this.label_urunadet.Location = new System.Drawing.Point(6, 36);
            this.label_urunadet.Name = "label_urunadet";
            this.label_urunadet.Size = new System.Drawing.Size(96, 17);
            this.label_urunadet.TabIndex = 0;
            this.label_urunadet.Text = "Ürün Adet : ";
            // 
            // label_urunad
            // 
            this.label_urunad.AutoSize = true;
            this.label_urunad.Location = new System.Drawing.Point(6, 8);
            this.label_urunad.Name = "label_urunad";
            this.label_urunad.Size = new System.Drawing.Size(82, 17);
            this.label_urunad.TabIndex = 0;
            this.label_urunad.Text = "Ürün Ad : ";
            // 
            // tabPage_stokrapor
            // 
            this.tabPage_stokrapor.Controls.Add(this.label_iade);
            this.tabPage_stokrapor.Controls.Add(this.label_olan);
            this.tabPage_stokrapor.Controls.Add(this.label_satilan);
            this.tabPage_stokrapor.Controls.Add(this.label_verilen);
            this.tabPage_stokrapor.Controls.Add(this.dataGridView_stokrapor);
            this.tabPage_stokrapor.Location = new System.Drawing.Point(4, 22);
            this.tabPage_stokrapor.Name = "tabPage_stokrapor";
            this.tabPage_stokrapor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_stokrapor.Size = new System.Drawing.Size(493, 400);
            this.tabPage_stokrapor.TabIndex = 1;
            this.tabPage_stokrapor.Text = "Ürün Stok Rapor";
            this.tabPage_stokrapor.UseVisualStyleBackColor = true;
            // 
            // label_iade
            // 
            this.label_iade.AutoSize = true;
            this.label_iade.Location = new System.Drawing.Point(106, 384);
            this.label_iade.Name = "label_iade";
            this.label_iade.Size = new System.Drawing.Size(34, 13);
            this.label_iade.TabIndex = 19;
            this.label_iade.Text = "İade :";
            // 
            // label_olan
            // 
            this.label_olan.AutoSize = true;
            this.label_olan.Location = new System.Drawing.Point(332, 384);
            this.label_olan.Name = "label_olan";
            this.label_olan.Size = new System.Drawing.Size(35, 13);
            this.label_olan.TabIndex = 16;
            this.label_olan.Text = "Olan :";
            // 
            // label_satilan
            // 
            this.label_satilan.AutoSize = true;
            this.label_satilan.Location = new System.Drawing.Point(219, 384);
            this.label_satilan.Name = "label_satilan";
            this.label_satilan.Size = new System.Drawing.Size(45, 13);
            this.label_satilan.TabIndex = 17;
            this.label_satilan.Text = "Satılan :";
            // 
            // label_verilen
            // 
            this.label_verilen.AutoSize = true;
            this.label_verilen.Location = new System.Drawing.Point(6, 384);
            this.label_verilen.Name = "label_verilen";
            this.label_verilen.Size = new System.Drawing.Size(35, 13);
            this.label_verilen.TabIndex = 18;
            this.label_verilen.Text = "Stok :";
            // 
            // dataGridView_stokrapor
            // 
            this.dataGridView_stokrapor.AllowUserToAddRows = false;
            this.dataGridView_stokrapor.AllowUserToDeleteRows = false;
            this.dataGridView_stokrapor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_stokrapor.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_stokrapor.Name = "dataGridView_stokrapor";
            this.dataGridView_stokrapor.ReadOnly = true;
            this.dataGridView_stokrapor.RowHeadersVisible = false;
            this.dataGridView_stokrapor.Size = new System.Drawing.Size(487, 378);
            this.dataGridView_stokrapor.TabIndex = 0;
            this.dataGridView_stokrapor.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_stokrapor_RowPostPaint);
            // 
            // listView_urun
            // 
            this.listView_urun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.listView_urun.LargeImageList = this.ımageList_resim;
            this.listView_urun.Location = new System.Drawing.Point(124, 6);
            this.listView_urun.MultiSelect = false;
            this.listView_urun.Name = "listView_urun";
            this.listView_urun.Size = new System.Drawing.Size(375, 426);
            this.listView_urun.TabIndex = 49;
            this.listView_urun.UseCompatibleStateImageBehavior = false;
            this.listView_urun.SelectedIndexChanged += new System.EventHandler(this.listView_urun_SelectedIndexChanged);
            this.listView_urun.DoubleClick += new System.EventHandler(this.listView_urun_DoubleClick);
            // 
            // ımageList_resim
            // 
            this.ımageList_resim.Images.AddStrip(new System.Drawing.Bitmap(16 * 1, 16));
            this.ımageList_resim.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_resim.Images.SetKeyName(0, "kurye.png");
            // 
            // listView_urun_kategori
            // 
            this.listView_urun_kategori.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.listView_urun_kategori.LargeImageList = this.ımageList_resim;
            this.listView_urun_kategori.Location = new System.Drawing.Point(3, 6);
            this.listView_urun_kategori.MultiSelect = false;
            this.listView_urun_kategori.Name = "listView_urun_kategori";
            this.listView_urun_kategori.Size = new System.Drawing.Size(115, 426);
            this.listView_urun_kategori.TabIndex = 48;
            this.listView_urun_kategori.UseCompatibleStateImageBehavior = false;
            this.listView_urun_kategori.SelectedIndexChanged += new System.EventHandler(this.listView_urun_kategori_SelectedIndexChanged);
            // 
            // tabPage_aracstok
            // 
            this.tabPage_aracstok.Controls.Add(this.listView_arac_urun_kategori);
            this.tabPage_aracstok.Controls.Add(this.tabControl_aracstokislem);
            this.tabPage_aracstok.Controls.Add(this.listView_arac_urun);
            this.tabPage_aracstok.Controls.Add(this.listView_kurye);
            this.tabPage_aracstok.Location = new System.Drawing.Point(4, 22);
            this.tabPage_aracstok.Name = "tabPage_aracstok";
            this.tabPage_aracstok.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_aracstok.Size = new System.Drawing.Size(1012, 438);
            this.tabPage_aracstok.TabIndex = 1;
            this.tabPage_aracstok.Text = "Araç Stok";
            // 
            // listView_arac_urun_kategori
            // 
            this.listView_arac_urun_kategori.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.listView_arac_urun_kategori.LargeImageList = this.ımageList_resim;
            this.listView_arac_urun_kategori.Location = new System.Drawing.Point(124, 6);
            this.listView_arac_urun_kategori.MultiSelect = false;
            this.listView_arac_urun_kategori.Name = "listView_arac_urun_kategori";
            this.listView_arac_urun_kategori.Size = new System.Drawing.Size(115, 426);
            this.listView_arac_urun_kategori.TabIndex = 52;
            this.listView_arac_urun_kategori.UseCompatibleStateImageBehavior = false;
            this.listView_arac_urun_kategori.SelectedIndexChanged += new System.EventHandler(this.listView_arac_urun_kategori_SelectedIndexChanged);
            // 
            // tabControl_aracstokislem
            // 
            this.tabControl_aracstokislem.Controls.Add(this.tabPage_aracstokislem);
            this.tabControl_aracstokislem.Controls.Add(this.tabPage_aracstokrapor);
            this.tabControl_aracstokislem.Location = new System.Drawing.Point(552, 6);
            this.tabControl_aracstokislem.Name = "tabControl_aracstokislem";
            this.tabControl_aracstokislem.SelectedIndex = 0;
            this.tabControl_aracstokislem.Size = new System.Drawing.Size(454, 426);
            this.tabControl_aracstokislem.TabIndex = 51;
            this.tabControl_aracstokislem.SelectedIndexChanged += new System.EventHandler(this.tabControl_aracstokislem_SelectedIndexChanged);
            // 
            // tabPage_aracstokislem
            // 
            this.tabPage_aracstokislem.Controls.Add(this.label_arac_kurye);
            this.tabPage_aracstokislem.Controls.Add(this.label_arac_kuryead);
            this.tabPage_aracstokislem.Controls.Add(this.label_arac_urunadet_not);
            this.tabPage_aracstokislem.Controls.Add(this.button_arackaydet);
            this.tabPage_aracstokislem.Controls.Add(this.textBox_arac_stoknot);
            this.tabPage_aracstokislem.Controls.Add(this.textBox_arac_urunadet);
            this.tabPage_aracstokislem.Controls.Add(this.label_arac_urun);
            this.tabPage_aracstokislem.Controls.Add(this.label_arac_stoknot);
            this.tabPage_aracstokislem.Controls.Add(this.label_arac_urunadet);
            this.tabPage_aracstokislem.Controls.Add(this.label_arac_urunad);
            this.tabPage_aracstokislem.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabPage_aracstokislem.Location = new System.Drawing.Point(4, 22);
            this.tabPage_aracstokislem.Name = "tabPage_aracstokislem";
            this.tabPage_aracstokislem.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_aracstokislem.Size = new System.Drawing.Size(446, 400);
            this.tabPage_aracstokislem.TabIndex = 0;
            this.tabPage_aracstokislem.Text = "Araç Stok İşlem";
            this.tabPage_aracstokislem.UseVisualStyleBackColor = true;
            // 
            // label_arac_kurye
            // 
            this.label_arac_kurye.AutoSize = true;
            this.label_arac_kurye.Location = new System.Drawing.Point(105, 7);
            this.label_arac_kurye.Name = "label_arac_kurye";
            this.label_arac_kurye.Size = new System.Drawing.Size(116, 17);
            this.label_arac_kurye.TabIndex = 12;
            this.label_arac_kurye.Text = "Kurye Seçiniz !";
            // 
            // label_arac_kuryead
            // 
            this.label_arac_kuryead.AutoSize = true;
            this.label_arac_kuryead.Location = new System.Drawing.Point(6, 7);
            this.label_arac_kuryead.Name = "label_arac_kuryead";
            this.label_arac_kuryead.Size = new System.Drawing.Size(89, 17);
            this.label_arac_kuryead.TabIndex = 13;
            this.label_arac_kuryead.Text = "Kurye Ad : ";
            // 
            // label_arac_urunadet_not
            // 
            this.label_arac_urunadet_not.AutoSize = true;
            this.label_arac_urunadet_not.Location = new System.Drawing.Point(180, 59);
            this.label_arac_urunadet_not.Name = "label_arac_urunadet_not";
            this.label_arac_urunadet_not.Size = new System.Drawing.Size(250, 17);
            this.label_arac_urunadet_not.TabIndex = 11;
            this.label_arac_urunadet_not.Text = "Çıkartmak başına için (-) koyunuz";
            // 
            // button_arackaydet
            // 
            this.button_arackaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.button_arackaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_arackaydet.Location = new System.Drawing.Point(9, 337);
            this.button_arackaydet.Name = "button_arackaydet";
            this.button_arackaydet.Size = new System.Drawing.Size(431, 56);
            this.button_arackaydet.TabIndex = 10;
            this.button_arackaydet.Text = "Kaydet";
            this.button_arackaydet.UseVisualStyleBackColor = true;
            this.button_arackaydet.Click += new System.EventHandler(this.button_arackaydet_Click);
            // 
            // textBox_arac_stoknot
            // 
            this.textBox_arac_stoknot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_arac_stoknot.Location = new System.Drawing.Point(9, 85);
            this.textBox_arac_stoknot.Multiline = true;
            this.textBox_arac_stoknot.Name = "textBox_arac_stoknot";
            this.textBox_arac_stoknot.Size = new System.Drawing.Size(431, 249);
            this.textBox_arac_stoknot.TabIndex = 8;
            // 
            // textBox_arac_urunadet
            // 
            this.textBox_arac_urunadet.Location = new System.Drawing.Point(108, 56);
            this.textBox_arac_urunadet.Name = "textBox_arac_urunadet";
            this.textBox_arac_urunadet.Size = new System.Drawing.Size(66, 23);
            this.textBox_arac_urunadet.TabIndex = 9;
            // 
            // label_arac_urun
            // 
            this.label_arac_urun.AutoSize = true;
            this.label_arac_urun.Location = new System.Drawing.Point(105, 31);
            this.label_arac_urun.Name = "label_arac_urun";
            this.label_arac_urun.Size = new System.Drawing.Size(109, 17);
            this.label_arac_urun.TabIndex = 4;
            this.label_arac_urun.Text = "Ürün Seçiniz !";
            // 
            // label_arac_stoknot
            // 
            this.label_arac_stoknot.AutoSize = true;
            this.label_arac_stoknot.Location = new System.Drawing.Point(6, 85);
            this.label_arac_stoknot.Name = "label_arac_stoknot";
            this.label_arac_stoknot.Size = new System.Drawing.Size(85, 17);
            this.label_arac_stoknot.TabIndex = 5;
            this.label_arac_stoknot.Text = "Stok Not : ";
            // 
            // label_arac_urunadet
            // 
            this.label_arac_urunadet.AutoSize = true;
            this.label_arac_urunadet.Location = new System.Drawing.Point(6, 59);
            this.label_arac_urunadet.Name = "label_arac_urunadet";
            this.label_arac_urunadet.Size = new System.Drawing.Size(96, 17);
            this.label_arac_urunadet.TabIndex = 6;
            this.label_arac_urunadet.Text = "Ürün Adet : ";
            // 
            // label_arac_urunad
            // 
            this.label_arac_urunad.AutoSize = true;
            this.label_arac_urunad.Location = new System.Drawing.Point(6, 31);
            this.label_arac_urunad.Name = "label_arac_urunad";
            this.label_arac_urunad.Size = new System.Drawing.Size(82, 17);
            this.label_arac_urunad.TabIndex = 7;
            this.label_arac_urunad.Text = "Ürün Ad : ";
            // 
            // tabPage_aracstokrapor
            // 
            this.tabPage_aracstokrapor.Controls.Add(this.label_arac_olan);
            this.tabPage_aracstokrapor.Controls.Add(this.label_arac_iade);
            this.tabPage_aracstokrapor.Controls.Add(this.label_arac_satilan);
            this.tabPage_aracstokrapor.Controls.Add(this.label_arac_verilen);
            this.tabPage_aracstokrapor.Controls.Add(this.button_gunsonutum);
            this.tabPage_aracstokrapor.Controls.Add(this.button_gunsonu);
            this.tabPage_aracstokrapor.Controls.Add(this.comboBox_gunsonu);
            this.tabPage_aracstokrapor.Controls.Add(this.label_gunsonu);
            this.tabPage_aracstokrapor.Controls.Add(this.dataGridView_aracstokrapor);
            this.tabPage_aracstokrapor.Location = new System.Drawing.Point(4, 22);
            this.tabPage_aracstokrapor.Name = "tabPage_aracstokrapor";
            this.tabPage_aracstokrapor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_aracstokrapor.Size = new System.Drawing.Size(446, 400);
            this.tabPage_aracstokrapor.TabIndex = 1;
            this.tabPage_aracstokrapor.Text = "Araç Stok Rapor";
            this.tabPage_aracstokrapor.UseVisualStyleBackColor = true;
            // 
            // label_arac_olan
            // 
            this.label_arac_olan.AutoSize = true;
            this.label_arac_olan.Location = new System.Drawing.Point(304, 384);
            this.label_arac_olan.Name = "label_arac_olan";
            this.label_arac_olan.Size = new System.Drawing.Size(35, 13);
            this.label_arac_olan.TabIndex = 15;
            this.label_arac_olan.Text = "Olan :";
            // 
            // label_arac_iade
            // 
            this.label_arac_iade.AutoSize = true;
            this.label_arac_iade.Location = new System.Drawing.Point(106, 384);
            this.label_arac_iade.Name = "label_arac_iade";
            this.label_arac_iade.Size = new System.Drawing.Size(34, 13);
            this.label_arac_iade.TabIndex = 15;
            this.label_arac_iade.Text = "İade :";
            // 
            // label_arac_satilan
            // 
            this.label_arac_satilan.AutoSize = true;
            this.label_arac_satilan.Location = new System.Drawing.Point(207, 384);
            this.label_arac_satilan.Name = "label_arac_satilan";
            this.label_arac_satilan.Size = new System.Drawing.Size(45, 13);
            this.label_arac_satilan.TabIndex = 15;
            this.label_arac_satilan.Text = "Satılan :";
            // 
            // label_arac_verilen
            // 
            this.label_arac_verilen.AutoSize = true;
            this.label_arac_verilen.Location = new System.Drawing.Point(6, 384);
            this.label_arac_verilen.Name = "label_arac_verilen";
            this.label_arac_verilen.Size = new System.Drawing.Size(45, 13);
            this.label_arac_verilen.TabIndex = 15;
            this.label_arac_verilen.Text = "Verilen :";
            // 
            // button_gunsonutum
            // 
            this.button_gunsonutum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_gunsonutum.Location = new System.Drawing.Point(368, 3);
            this.button_gunsonutum.Name = "button_gunsonutum";
            this.button_gunsonutum.Size = new System.Drawing.Size(75, 23);
            this.button_gunsonutum.TabIndex = 14;
            this.button_gunsonutum.Text = "Tümü";
            this.button_gunsonutum.UseVisualStyleBackColor = true;
            this.button_gunsonutum.Click += new System.EventHandler(this.button_gunsonutum_Click);
            // 
            // button_gunsonu
            // 
            this.button_gunsonu.Location = new System.Drawing.Point(227, 3);
            this.button_gunsonu.Name = "button_gunsonu";
            this.button_gunsonu.Size = new System.Drawing.Size(75, 23);
            this.button_gunsonu.TabIndex = 13;
            this.button_gunsonu.Text = "Göster";
            this.button_gunsonu.UseVisualStyleBackColor = true;
            this.button_gunsonu.Click += new System.EventHandler(this.button_gunsonu_Click);
            // 
            // comboBox_gunsonu
            // 
            this.comboBox_gunsonu.FormattingEnabled = true;
            this.comboBox_gunsonu.Location = new System.Drawing.Point(100, 5);
            this.comboBox_gunsonu.Name = "comboBox_gunsonu";
            this.comboBox_gunsonu.Size = new System.Drawing.Size(121, 21);
            this.comboBox_gunsonu.TabIndex = 12;
            this.comboBox_gunsonu.Text = "Gün Sonu Seçiniz";
            // 
            // label_gunsonu
            // 
            this.label_gunsonu.AutoSize = true;
            this.label_gunsonu.Location = new System.Drawing.Point(6, 8);
            this.label_gunsonu.Name = "label_gunsonu";
            this.label_gunsonu.Size = new System.Drawing.Size(88, 13);
            this.label_gunsonu.TabIndex = 11;
            this.label_gunsonu.Text = "Gün Sonu Listele";
            // 
            // dataGridView_aracstokrapor
            // 
            this.dataGridView_aracstokrapor.AllowUserToAddRows = false;
            this.dataGridView_aracstokrapor.AllowUserToDeleteRows = false;
            this.dataGridView_aracstokrapor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_aracstokrapor.Location = new System.Drawing.Point(3, 31);
            this.dataGridView_aracstokrapor.Name = "dataGridView_aracstokrapor";
            this.dataGridView_aracstokrapor.ReadOnly = true;
            this.dataGridView_aracstokrapor.RowHeadersVisible = false;
            this.dataGridView_aracstokrapor.Size = new System.Drawing.Size(487, 350);
            this.dataGridView_aracstokrapor.TabIndex = 10;
            this.dataGridView_aracstokrapor.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_aracstokrapor_RowPostPaint);
            // 
            // listView_arac_urun
            // 
            this.listView_arac_urun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.listView_arac_urun.LargeImageList = this.ımageList_resim;
            this.listView_arac_urun.Location = new System.Drawing.Point(245, 6);
            this.listView_arac_urun.MultiSelect = false;
            this.listView_arac_urun.Name = "listView_arac_urun";
            this.listView_arac_urun.Size = new System.Drawing.Size(301, 426);
            this.listView_arac_urun.TabIndex = 50;
            this.listView_arac_urun.UseCompatibleStateImageBehavior = false;
            this.listView_arac_urun.SelectedIndexChanged += new System.EventHandler(this.listView_arac_urun_SelectedIndexChanged);
            this.listView_arac_urun.DoubleClick += new System.EventHandler(this.listView_arac_urun_DoubleClick);
            // 
            // listView_kurye
            // 
            this.listView_kurye.LargeImageList = this.ımageList_resim;
            this.listView_kurye.Location = new System.Drawing.Point(3, 6);
            this.listView_kurye.MultiSelect = false;
            this.listView_kurye.Name = "listView_kurye";
            this.listView_kurye.Size = new System.Drawing.Size(115, 426);
            this.listView_kurye.TabIndex = 10;
            this.listView_kurye.UseCompatibleStateImageBehavior = false;
            this.listView_kurye.SelectedIndexChanged += new System.EventHandler(this.listView_kurye_SelectedIndexChanged);
            this.listView_kurye.DoubleClick += new System.EventHandler(this.listView_kurye_DoubleClick);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1012, 438);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Form_StokTanimlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1020, 464);
            this.Controls.Add(this.tabControl_stoktanimlama);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_StokTanimlama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stok Tanımlama";
            this.Load += new System.EventHandler(this.Form_StokTanimlama_Load);
            this.tabControl_stoktanimlama.ResumeLayout(false);
            this.tabPage_urunstok.ResumeLayout(false);
            this.tabControl_stokislem.ResumeLayout(false);
            this.tabPage_stokislem.ResumeLayout(false);
            this.tabPage_stokislem.PerformLayout();
            this.tabPage_stokrapor.ResumeLayout(false);
            this.tabPage_stokrapor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_stokrapor)).EndInit();
            this.tabPage_aracstok.ResumeLayout(false);
            this.tabControl_aracstokislem.ResumeLayout(false);
            this.tabPage_aracstokislem.ResumeLayout(false);
            this.tabPage_aracstokislem.PerformLayout();
            this.tabPage_aracstokrapor.ResumeLayout(false);
            this.tabPage_aracstokrapor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_aracstokrapor)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl_stoktanimlama;
        private System.Windows.Forms.TabPage tabPage_urunstok;
        private System.Windows.Forms.TabPage tabPage_aracstok;
        private System.Windows.Forms.ListView listView_urun_kategori;
        private System.Windows.Forms.ListView listView_urun;
        private System.Windows.Forms.ImageList ımageList_resim;
        private System.Windows.Forms.TabControl tabControl_stokislem;
        private System.Windows.Forms.TabPage tabPage_stokislem;
        private System.Windows.Forms.TabPage tabPage_stokrapor;
        private System.Windows.Forms.ListView listView_arac_urun;
        private System.Windows.Forms.ListView listView_kurye;
        private System.Windows.Forms.TabControl tabControl_aracstokislem;
        private System.Windows.Forms.TabPage tabPage_aracstokislem;
        private System.Windows.Forms.TabPage tabPage_aracstokrapor;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.TextBox textBox_adet;
        private System.Windows.Forms.Label label_urun;
        private System.Windows.Forms.Label label_urunadet;
        private System.Windows.Forms.Label label_urunad;
        private System.Windows.Forms.TextBox textBox_stoknot;
        private System.Windows.Forms.Label label_stoknot;
        private System.Windows.Forms.DataGridView dataGridView_stokrapor;
        private System.Windows.Forms.Label label_urunadet_not;
        private System.Windows.Forms.Label label_arac_kurye;
        private System.Windows.Forms.Label label_arac_kuryead;
        private System.Windows.Forms.Label label_arac_urunadet_not;
        private System.Windows.Forms.Button button_arackaydet;
        private System.Windows.Forms.TextBox textBox_arac_stoknot;
        private System.Windows.Forms.TextBox textBox_arac_urunadet;
        private System.Windows.Forms.Label label_arac_urun;
        private System.Windows.Forms.Label label_arac_stoknot;
        private System.Windows.Forms.Label label_arac_urunadet;
        private System.Windows.Forms.Label label_arac_urunad;
        private System.Windows.Forms.Button button_gunsonutum;
        private System.Windows.Forms.Button button_gunsonu;
        private System.Windows.Forms.ComboBox comboBox_gunsonu;
        private System.Windows.Forms.Label label_gunsonu;
        private System.Windows.Forms.DataGridView dataGridView_aracstokrapor;
        private System.Windows.Forms.ListView listView_arac_urun_kategori;
        private System.Windows.Forms.Label label_arac_olan;
        private System.Windows.Forms.Label label_arac_satilan;
        private System.Windows.Forms.Label label_arac_verilen;
        private System.Windows.Forms.Label label_olan;
        private System.Windows.Forms.Label label_satilan;
        private System.Windows.Forms.Label label_verilen;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label_arac_iade;
        private System.Windows.Forms.Label label_iade;
    }
}
