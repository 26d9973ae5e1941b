namespace ZalreTix
{
    partial class Form_UrunDetay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_UrunDetay));
            this.button_0 = new System.Windows.Forms.Button();
            this.button_9 = new System.Windows.Forms.Button();
            this.button_8 = new System.Windows.Forms.Button();
            this.button_7 = new System.Windows.Forms.Button();
            this.button_6 = new System.Windows.Forms.Button();
            this.button_5 = new System.Windows.Forms.Button();
            this.button_4 = new System.Windows.Forms.Button();
            this.button_3 = new System.Windows.Forms.Button();
            this.button_2 = new System.Windows.Forms.Button();
            this.button_1 = new System.Windows.Forms.Button();
            this.button_sil = new System.Windows.Forms.Button();
            this.textBox_adet = new System.Windows.Forms.TextBox();
            this.label_adet_aciklama = new System.Windows.Forms.Label();
            this.button_nokta = new System.Windows.Forms.Button();
            this.label_tutar = new System.Windows.Forms.Label();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.label_tl = new System.Windows.Forms.Label();
            this.button_ikram = new System.Windows.Forms.Button();
            this.button_ekle = new System.Windows.Forms.Button();
            this.button_iptal = new System.Windows.Forms.Button();
            this.button_arti = new System.Windows.Forms.Button();
            this.button_eksi = new System.Windows.Forms.Button();
            this.panel_sutup = new System.Windows.Forms.Panel();
            this.button_takasurunadet_arti = new System.Windows.Forms.Button();
            this.label_takasurunadet = new System.Windows.Forms.Label();
            this.button_alinanurunadet_arti = new System.Windows.Forms.Button();
            this.textBox_takasurunadet = new System.Windows.Forms.TextBox();
            this.label_alinanurunadet = new System.Windows.Forms.Label();
            this.button_takasurunadet_eksi = new System.Windows.Forms.Button();
            this.textBox_alinanurunadet = new System.Windows.Forms.TextBox();
            this.button_alinanurunadet_eksi = new System.Windows.Forms.Button();
            this.groupBox_birim = new System.Windows.Forms.GroupBox();
            this.groupBox_aciklama = new System.Windows.Forms.GroupBox();
            this.textBox_detayyazi = new System.Windows.Forms.TextBox();
            this.groupBox_ekurun = new System.Windows.Forms.GroupBox();
            this.panel_sutup.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_0
            // 
            this.button_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_0.Location = new System.Drawing.Point(838, 12);
            this.button_0.Name = "button_0";
            this.button_0.Size = new System.Drawing.Size(78, 55);
            this.button_0.TabIndex = 20;
            this.button_0.Text = "0";
            this.button_0.UseVisualStyleBackColor = true;
            this.button_0.Click += new System.EventHandler(this.button_0_Click);
            // 
            // button_9
            // 
            this.button_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_9.Location = new System.Drawing.Point(754, 12);
            this.button_9.Name = "button_9";
            this.button_9.Size = new System.Drawing.Size(78, 55);
            this.button_9.TabIndex = 19;
            this.button_9.Text = "9";
            this.button_9.UseVisualStyleBackColor = true;
            this.button_9.Click += new System.EventHandler(this.button_9_Click);
            // 
            // button_8
            // 
            this.button_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_8.Location = new System.Drawing.Point(670, 12);
            this.button_8.Name = "button_8";
            this.button_8.Size = new System.Drawing.Size(78, 55);
            this.button_8.TabIndex = 18;
            this.button_8.Text = "8";
            this.button_8.UseVisualStyleBackColor = true;
            this.button_8.Click += new System.EventHandler(this.button_8_Click);
            // 
            // button_7
            // 
            this.button_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_7.Location = new System.Drawing.Point(586, 12);
            this.button_7.Name = "button_7";
            this.button_7.Size = new System.Drawing.Size(78, 55);
            this.button_7.TabIndex = 17;
            this.button_7.Text = "7";
            this.button_7.UseVisualStyleBackColor = true;
            this.button_7.Click += new System.EventHandler(this.button_7_Click);
            // 
            // button_6
            // 
            this.button_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_6.Location = new System.Drawing.Point(502, 12);
            this.button_6.Name = "button_6";
            this.button_6.Size = new System.Drawing.Size(78, 55);
            this.button_6.TabIndex = 16;
            this.button_6.Text = "6";
            this.button_6.UseVisualStyleBackColor = true;
            this.button_6.Click += new System.EventHandler(this.button_6_Click);
            // 
            // button_5
            // 
            this.button_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_5.Location = new System.Drawing.Point(418, 12);
            this.button_5.Name = "button_5";
            this.button_5.Size = new System.Drawing.Size(78, 55);
            this.button_5.TabIndex = 15;
            this.button_5.Text = "5";
            this.button_5.UseVisualStyleBackColor = true;
            this.button_5.Click += new System.EventHandler(this.button_5_Click);
            // 
            // button_4
            // 
            this.button_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_4.Location = new System.Drawing.Point(334, 12);
            this.button_4.Name = "button_4";
            this.button_4.Size = new System.Drawing.Size(78, 55);
            this.button_4.TabIndex = 14;
            this.button_4.Text = "4";
            this.button_4.UseVisualStyleBackColor = true;
            this.button_4.Click += new System.EventHandler(this.button_4_Click);
            // 
            // button_3
            // 
            this.button_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_3.Location = new System.Drawing.Point(250, 12);
            this.button_3.Name = "button_3";
            this.button_3.Size = new System.Drawing.Size(78, 55);
            this.button_3.TabIndex = 13;
            this.button_3.Text = "3";
            this.button_3.UseVisualStyleBackColor = true;
            this.button_3.Click += new System.EventHandler(this.button_3_Click);
            // 
            // button_2
            // 
            this.button_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_2.Location = new System.Drawing.Point(166, 13);
            this.button_2.Name = "button_2";
            this.button_2.Size = new System.Drawing.Size(78, 55);
            this.button_2.TabIndex = 12;
            this.button_2.Text = "2";
            this.button_2.UseVisualStyleBackColor = true;
            this.button_2.Click += new System.EventHandler(this.button_2_Click);
            // 
            // button_1
            // 
            this.button_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_1.Location = new System.Drawing.Point(82, 13);
            this.button_1.Name = "button_1";
            this.button_1.Size = new System.Drawing.Size(78, 55);
            this.button_1.TabIndex = 11;
            this.button_1.Text = "1";
            this.button_1.UseVisualStyleBackColor = true;
            this.button_1.Click += new System.EventHandler(this.button_1_Click);
            // 
            // button_sil
            // 
            this.button_sil.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sil.Location = new System.Drawing.Point(420, 70);
            this.button_sil.Name = "button_sil";
            this.button_sil.Size = new System.Drawing.Size(76, 50);
            this.button_sil.TabIndex = 25;
            this.button_sil.Text = "SİL";
            this.button_sil.UseVisualStyleBackColor = true;
            this.button_sil.Click += new System.EventHandler(this.button_sil_Click);
            // 
            // textBox_adet
            // 
            this.textBox_adet.Font = new System.Drawing.Font("Microsoft Sans Serif", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_adet.Location = new System.Drawing.Point(164, 74);
            this.textBox_adet.MaxLength = 7;
            this.textBox_adet.Name = "textBox_adet";
            this.textBox_adet.Size = new System.Drawing.Size(192, 42);
            this.textBox_adet.TabIndex = 0;
            this.textBox_adet.Text = "1";
            this.textBox_adet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_adet.Click += new System.EventHandler(this.textBox_adet_Click);
            this.textBox_adet.TextChanged += new System.EventHandler(this.textBox_adet_TextChanged);
            this.textBox_adet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_adet_KeyDown);
            this.textBox_adet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_adet_KeyPress);
            // 
            // label_adet_aciklama
            // 
            this.label_adet_aciklama.AutoSize = true;
            this.label_adet_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adet_aciklama.Location = new System.Drawing.Point(4, 76);
            this.label_adet_aciklama.Name = "label_adet_aciklama";
            this.label_adet_aciklama.Size = new System.Drawing.Size(111, 39);
            this.label_adet_aciklama.TabIndex = 22;
            this.label_adet_aciklama.Text = "Adet :";
            // 
            // button_nokta
            // 
            this.button_nokta.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_nokta.Location = new System.Drawing.Point(8, 12);
            this.button_nokta.Name = "button_nokta";
            this.button_nokta.Size = new System.Drawing.Size(68, 55);
            this.button_nokta.TabIndex = 11;
            this.button_nokta.Text = ".";
            this.button_nokta.UseVisualStyleBackColor = true;
            this.button_nokta.Click += new System.EventHandler(this.button_nokta_Click);
            // 
            // label_tutar
            // 
            this.label_tutar.AutoSize = true;
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.Location = new System.Drawing.Point(494, 77);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(121, 39);
            this.label_tutar.TabIndex = 22;
            this.label_tutar.Text = "Tutar :";
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.Location = new System.Drawing.Point(621, 74);
            this.textBox_tutar.MaxLength = 7;
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(230, 42);
            this.textBox_tutar.TabIndex = 21;
            this.textBox_tutar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_tutar.Click += new System.EventHandler(this.textBox_tutar_Click);
            this.textBox_tutar.TextChanged += new System.EventHandler(this.textBox_tutar_TextChanged);
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            // 
            // label_tl
            // 
            this.label_tl.AutoSize = true;
            this.label_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tl.Location = new System.Drawing.Point(857, 77);
            this.label_tl.Name = "label_tl";
            this.label_tl.Size = new System.Drawing.Size(59, 39);
            this.label_tl.TabIndex = 22;
            this.label_tl.Text = "TL";
            // 
            // button_ikram
            // 
            this.button_ikram.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ikram.Image = global::ZalreTix.Properties.Resources.ikram;
            this.button_ikram.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_ikram.Location = new System.Drawing.Point(484, 476);
            this.button_ikram.Name = "button_ikram";
            this.button_ikram.Size = new System.Drawing.Size(164, 56);
            this.button_ikram.TabIndex = 28;
            this.button_ikram.Text = "İKRAM";
            this.button_ikram.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ikram.UseVisualStyleBackColor = true;
            this.button_ikram.Click += new System.EventHandler(this.button_ikram_Click);
            // 
            // button_ekle
            // 
            this.button_ekle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_ekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ekle.Image = global::ZalreTix.Properties.Resources.onay;
            this.button_ekle.Location = new System.Drawing.Point(654, 476);
            this.button_ekle.Name = "button_ekle";
            this.button_ekle.Size = new System.Drawing.Size(262, 56);
            this.button_ekle.TabIndex = 27;
            this.button_ekle.Text = "ÜRÜNÜ EKLE";
            this.button_ekle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ekle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_ekle.UseVisualStyleBackColor = true;
            this.button_ekle.Click += new System.EventHandler(this.button_ekle_Click);
            // 
            // button_iptal
            // 
            this.button_iptal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Image = global::ZalreTix.Properties.Resources.iptal;
            this.button_iptal.Location = new System.Drawing.Point(11, 476);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(159, 56);
            this.button_iptal.TabIndex = 27;
            this.button_iptal.Text = "İPTAL";
            this.button_iptal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // button_arti
            // 
            this.button_arti.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_arti.Image = global::ZalreTix.Properties.Resources.arti;
            this.button_arti.Location = new System.Drawing.Point(362, 70);
            this.button_arti.Name = "button_arti";
            this.button_arti.Size = new System.Drawing.Size(50, 50);
            this.button_arti.TabIndex = 23;
            this.button_arti.UseVisualStyleBackColor = true;
            this.button_arti.Click += new System.EventHandler(this.button_arti_Click);
            // 
            // button_eksi
            // 
            this.button_eksi.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_eksi.Image = global::ZalreTix.Properties.Resources.eksi;
            this.button_eksi.Location = new System.Drawing.Point(108, 70);
            this.button_eksi.Name = "button_eksi";
            this.button_eksi.Size = new System.Drawing.Size(50, 50);
            this.button_eksi.TabIndex = 24;
            this.button_eksi.UseVisualStyleBackColor = true;
            this.button_eksi.Click += new System.EventHandler(this.button_eksi_Click);
            // 
            // panel_sutup
            // 
            this.panel_sutup.Controls.Add(this.button_takasurunadet_arti);
            this.panel_sutup.Controls.Add(this.label_takasurunadet);
            this.panel_sutup.Controls.Add(this.button_alinanurunadet_arti);
            this.panel_sutup.Controls.Add(this.textBox_takasurunadet);
            this.panel_sutup.Controls.Add(this.label_alinanurunadet);
            this.panel_sutup.Controls.Add(this.button_takasurunadet_eksi);
            this.panel_sutup.Controls.Add(this.textBox_alinanurunadet);
            this.panel_sutup.Controls.Add(this.button_alinanurunadet_eksi);
            this.panel_sutup.Location = new System.Drawing.Point(11, 122);
            this.panel_sutup.Name = "panel_sutup";
            this.panel_sutup.Size = new System.Drawing.Size(908, 355);
            this.panel_sutup.TabIndex = 0;
            this.panel_sutup.Visible = false;
            // 
            // button_takasurunadet_arti
            // 
            this.button_takasurunadet_arti.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_takasurunadet_arti.Image = global::ZalreTix.Properties.Resources.arti;
            this.button_takasurunadet_arti.Location = new System.Drawing.Point(840, 64);
            this.button_takasurunadet_arti.Name = "button_takasurunadet_arti";
            this.button_takasurunadet_arti.Size = new System.Drawing.Size(50, 50);
            this.button_takasurunadet_arti.TabIndex = 23;
            this.button_takasurunadet_arti.UseVisualStyleBackColor = true;
            this.button_takasurunadet_arti.Click += new System.EventHandler(this.button_takasurunadet_arti_Click);
            // 
            // label_takasurunadet
            // 
            this.label_takasurunadet.AutoSize = true;
            this.label_takasurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_takasurunadet.Location = new System.Drawing.Point(21, 72);
            this.label_takasurunadet.Name = "label_takasurunadet";
            this.label_takasurunadet.Size = new System.Drawing.Size(326, 39);
            this.label_takasurunadet.TabIndex = 22;
            this.label_takasurunadet.Text = "Takas Ürün Adedi :";
            // 
            // button_alinanurunadet_arti
            // 
            this.button_alinanurunadet_arti.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_alinanurunadet_arti.Image = global::ZalreTix.Properties.Resources.arti;
            this.button_alinanurunadet_arti.Location = new System.Drawing.Point(840, 8);
            this.button_alinanurunadet_arti.Name = "button_alinanurunadet_arti";
            this.button_alinanurunadet_arti.Size = new System.Drawing.Size(50, 50);
            this.button_alinanurunadet_arti.TabIndex = 23;
            this.button_alinanurunadet_arti.UseVisualStyleBackColor = true;
            this.button_alinanurunadet_arti.Click += new System.EventHandler(this.button_alinanurunadet_arti_Click);
            // 
            // textBox_takasurunadet
            // 
            this.textBox_takasurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_takasurunadet.Location = new System.Drawing.Point(411, 68);
            this.textBox_takasurunadet.MaxLength = 3;
            this.textBox_takasurunadet.Name = "textBox_takasurunadet";
            this.textBox_takasurunadet.Size = new System.Drawing.Size(423, 42);
            this.textBox_takasurunadet.TabIndex = 0;
            this.textBox_takasurunadet.Text = "0";
            this.textBox_takasurunadet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_takasurunadet.Click += new System.EventHandler(this.textBox_adet_Click);
            this.textBox_takasurunadet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_adet_KeyDown);
            this.textBox_takasurunadet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_adet_KeyPress);
            // 
            // label_alinanurunadet
            // 
            this.label_alinanurunadet.AutoSize = true;
            this.label_alinanurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_alinanurunadet.Location = new System.Drawing.Point(18, 16);
            this.label_alinanurunadet.Name = "label_alinanurunadet";
            this.label_alinanurunadet.Size = new System.Drawing.Size(330, 39);
            this.label_alinanurunadet.TabIndex = 22;
            this.label_alinanurunadet.Text = "Alınan Ürün Adedi :";
            // 
            // button_takasurunadet_eksi
            // 
            this.button_takasurunadet_eksi.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_takasurunadet_eksi.Image = global::ZalreTix.Properties.Resources.eksi;
            this.button_takasurunadet_eksi.Location = new System.Drawing.Point(355, 64);
            this.button_takasurunadet_eksi.Name = "button_takasurunadet_eksi";
            this.button_takasurunadet_eksi.Size = new System.Drawing.Size(50, 50);
            this.button_takasurunadet_eksi.TabIndex = 24;
            this.button_takasurunadet_eksi.UseVisualStyleBackColor = true;
            this.button_takasurunadet_eksi.Click += new System.EventHandler(this.button_takasurunadet_eksi_Click);
            // 
            // textBox_alinanurunadet
            // 
            this.textBox_alinanurunadet.Font = new System.Drawing.Font("Microsoft Sans Serif", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_alinanurunadet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_alinanurunadet.Location = new System.Drawing.Point(411, 12);
            this.textBox_alinanurunadet.MaxLength = 3;
            this.textBox_alinanurunadet.Name = "textBox_alinanurunadet";
            this.textBox_alinanurunadet.Size = new System.Drawing.Size(423, 42);
            this.textBox_alinanurunadet.TabIndex = 0;
            this.textBox_alinanurunadet.Text = "1";
            this.textBox_alinanurunadet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_alinanurunadet.Click += new System.EventHandler(this.textBox_adet_Click);
            this.textBox_alinanurunadet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_adet_KeyDown);
            this.textBox_alinanurunadet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_adet_KeyPress);
            // 
            // button_alinanurunadet_eksi
            // 
            this.button_alinanurunadet_eksi.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_alinanurunadet_eksi.Image = global::ZalreTix.Properties.Resources.eksi;
            this.button_alinanurunadet_eksi.Location = new System.Drawing.Point(355, 8);
            this.button_alinanurunadet_eksi.Name = "button_alinanurunadet_eksi";
            this.button_alinanurunadet_eksi.Size = new System.Drawing.Size(50, 50);
            this.button_alinanurunadet_eksi.TabIndex = 24;
            this.button_alinanurunadet_eksi.UseVisualStyleBackColor = true;
            this.button_alinanurunadet_eksi.Click += new System.EventHandler(this.button_alinanurunadet_eksi_Click);
            // 
            // groupBox_birim
            // 
            this.groupBox_birim.BackColor = System.Drawing.Color.Moccasin;
            this.groupBox_birim.Location = new System.Drawing.Point(12, 126);
            this.groupBox_birim.Name = "groupBox_birim";
            this.groupBox_birim.Size = new System.Drawing.Size(155, 344);
            this.groupBox_birim.TabIndex = 29;
            this.groupBox_birim.TabStop = false;
            this.groupBox_birim.Text = "BİRİM";
            // 
            // groupBox_aciklama
            // 
            this.groupBox_aciklama.BackColor = System.Drawing.Color.LightCyan;
            this.groupBox_aciklama.Location = new System.Drawing.Point(179, 126);
            this.groupBox_aciklama.Name = "groupBox_aciklama";
            this.groupBox_aciklama.Size = new System.Drawing.Size(576, 290);
            this.groupBox_aciklama.TabIndex = 29;
            this.groupBox_aciklama.TabStop = false;
            this.groupBox_aciklama.Text = "AÇIKLAMA";
            // 
            // textBox_detayyazi
            // 
            this.textBox_detayyazi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_detayyazi.Location = new System.Drawing.Point(179, 422);
            this.textBox_detayyazi.Multiline = true;
            this.textBox_detayyazi.Name = "textBox_detayyazi";
            this.textBox_detayyazi.Size = new System.Drawing.Size(576, 48);
            this.textBox_detayyazi.TabIndex = 1;
            // 
            // groupBox_ekurun
            // 
            this.groupBox_ekurun.BackColor = System.Drawing.Color.Honeydew;
            this.groupBox_ekurun.Location = new System.Drawing.Point(761, 126);
            this.groupBox_ekurun.Name = "groupBox_ekurun";
            this.groupBox_ekurun.Size = new System.Drawing.Size(155, 344);
            this.groupBox_ekurun.TabIndex = 30;
            this.groupBox_ekurun.TabStop = false;
            this.groupBox_ekurun.Text = "EK ÜRÜN";
            // 
            // Form_UrunDetay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(928, 544);
            this.Controls.Add(this.panel_sutup);
            this.Controls.Add(this.groupBox_ekurun);
            this.Controls.Add(this.groupBox_aciklama);
            this.Controls.Add(this.groupBox_birim);
            this.Controls.Add(this.textBox_detayyazi);
            this.Controls.Add(this.button_ikram);
            this.Controls.Add(this.button_ekle);
            this.Controls.Add(this.button_iptal);
            this.Controls.Add(this.button_arti);
            this.Controls.Add(this.button_eksi);
            this.Controls.Add(this.button_sil);
            this.Controls.Add(this.textBox_tutar);
            this.Controls.Add(this.textBox_adet);
            this.Controls.Add(this.label_tl);
            this.Controls.Add(this.label_tutar);
            this.Controls.Add(this.label_adet_aciklama);
            this.Controls.Add(this.button_0);
            this.Controls.Add(this.button_9);
            this.Controls.Add(this.button_8);
            this.Controls.Add(this.button_7);
            this.Controls.Add(this.button_6);
            this.Controls.Add(this.button_5);
            this.Controls.Add(this.button_4);
            this.Controls.Add(this.button_3);
            this.Controls.Add(this.button_2);
            this.Controls.Add(this.button_nokta);
            this.Controls.Add(this.button_1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_UrunDetay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ürün Ekle";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_UrunDetay_FormClosing);
            this.Load += new System.EventHandler(this.Form_UrunDetay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_UrunDetay_KeyDown);
            this.panel_sutup.ResumeLayout(false);
            this.panel_sutup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button secilicarpan;
        private System.Windows.Forms.Button button_0;
        private System.Windows.Forms.Button button_9;
        private System.Windows.Forms.Button button_8;
        private System.Windows.Forms.Button button_7;
        private System.Windows.Forms.Button button_6;
        private System.Windows.Forms.Button button_5;
        private System.Windows.Forms.Button button_4;
        private System.Windows.Forms.Button button_3;
        private System.Windows.Forms.Button button_2;
        private System.Windows.Forms.Button button_1;
        private System.Windows.Forms.Button button_arti;
        private System.Windows.Forms.Button button_eksi;
        private System.Windows.Forms.Button button_sil;
        private System.Windows.Forms.TextBox textBox_adet;
        private System.Windows.Forms.Label label_adet_aciklama;
        private System.Windows.Forms.Button button_nokta;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.Label label_tl;
        private System.Windows.Forms.Button button_iptal;
        private System.Windows.Forms.Button button_ekle;
        private System.Windows.Forms.Button button_ikram;
        private System.Windows.Forms.Panel panel_sutup;
        private System.Windows.Forms.Button button_takasurunadet_arti;
        private System.Windows.Forms.Label label_takasurunadet;
        private System.Windows.Forms.Button button_alinanurunadet_arti;
        private System.Windows.Forms.TextBox textBox_takasurunadet;
        private System.Windows.Forms.Label label_alinanurunadet;
        private System.Windows.Forms.Button button_takasurunadet_eksi;
        private System.Windows.Forms.TextBox textBox_alinanurunadet;
        private System.Windows.Forms.Button button_alinanurunadet_eksi;
        private System.Windows.Forms.GroupBox groupBox_birim;
        private System.Windows.Forms.GroupBox groupBox_aciklama;
        private System.Windows.Forms.GroupBox groupBox_ekurun;
        private System.Windows.Forms.TextBox textBox_detayyazi;
    }
}
