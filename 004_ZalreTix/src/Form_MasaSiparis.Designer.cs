namespace ZalreTix
{
    partial class Form_MasaSiparis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MasaSiparis));
            this.listView_masa = new System.Windows.Forms.ListView();
            this.ımageList_masa = new System.Windows.Forms.ImageList(this.components);
            this.listView_masa_grup = new System.Windows.Forms.ListView();
            this.timer_yenile = new System.Windows.Forms.Timer(this.components);
            this.textBox_sifre = new System.Windows.Forms.TextBox();
            this.textBox_masano = new System.Windows.Forms.TextBox();
            this.button_tummasalar = new System.Windows.Forms.Button();
            this.button_yenile = new System.Windows.Forms.Button();
            this.button_cikis = new System.Windows.Forms.Button();
            this.button_siparis = new System.Windows.Forms.Button();
            this.button_birlestir = new System.Windows.Forms.Button();
            this.button_tasi = new System.Windows.Forms.Button();
            this.button_kapat = new System.Windows.Forms.Button();
            this.button_rezervemasalar = new System.Windows.Forms.Button();
            this.button_bosmasalar = new System.Windows.Forms.Button();
            this.button_adisyonmasalar = new System.Windows.Forms.Button();
            this.button_acikmasalar = new System.Windows.Forms.Button();
            this.button_iptal = new System.Windows.Forms.Button();
            this.button_MasaDüzeniSıfırla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView_masa
            // 
            this.listView_masa.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView_masa.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listView_masa.AllowDrop = true;
            this.listView_masa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_masa.AutoArrange = false;
            this.listView_masa.BackgroundImageTiled = true;
            this.listView_masa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listView_masa.HideSelection = false;
            this.listView_masa.LargeImageList = this.ımageList_masa;
            this.listView_masa.Location = new System.Drawing.Point(132, 12);
            this.listView_masa.MultiSelect = false;
            this.listView_masa.Name = "listView_masa";
            this.listView_masa.Size = new System.Drawing.Size(570, 692);
            this.listView_masa.SmallImageList = this.ımageList_masa;
            this.listView_masa.TabIndex = 4;
            this.listView_masa.UseCompatibleStateImageBehavior = false;
            this.listView_masa.DoubleClick += new System.EventHandler(this.listView_masa_DoubleClick);
            this.listView_masa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_masa_MouseDown);
            this.listView_masa.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_masa_MouseMove);
            this.listView_masa.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_masa_MouseUp);
            // 
            // ımageList_masa
            // 
            this.ımageList_masa.Images.AddStrip(new System.Drawing.Bitmap(16 * 8, 16));
            this.ımageList_masa.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_masa.Images.SetKeyName(0, "bos.png");
            this.ımageList_masa.Images.SetKeyName(1, "dolu.png");
            this.ımageList_masa.Images.SetKeyName(2, "grup.png");
            this.ımageList_masa.Images.SetKeyName(3, "rezerve.png");
            this.ımageList_masa.Images.SetKeyName(4, "adisyon.png");
            this.ımageList_masa.Images.SetKeyName(5, "beklet.png");
            this.ımageList_masa.Images.SetKeyName(6, "yenile.png");
            this.ımageList_masa.Images.SetKeyName(7, "tamamla.png");
            // 
            // listView_masa_grup
            // 
            this.listView_masa_grup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listView_masa_grup.HideSelection = false;
            this.listView_masa_grup.LargeImageList = this.ımageList_masa;
            this.listView_masa_grup.Location = new System.Drawing.Point(12, 105);
            this.listView_masa_grup.MultiSelect = false;
            this.listView_masa_grup.Name = "listView_masa_grup";
            this.listView_masa_grup.Size = new System.Drawing.Size(114, 544);
            this.listView_masa_grup.SmallImageList = this.ımageList_masa;
            this.listView_masa_grup.TabIndex = 3;
            this.listView_masa_grup.UseCompatibleStateImageBehavior = false;
            this.listView_masa_grup.SelectedIndexChanged += new System.EventHandler(this.listView_masa_grup_SelectedIndexChanged);
            // 
            // timer_yenile
            // 
            this.timer_yenile.Enabled = true;
            this.timer_yenile.Tick += new System.EventHandler(this.timer_yenile_Tick);
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_sifre.Location = new System.Drawing.Point(743, 569);
            this.textBox_sifre.MaxLength = 10;
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.PasswordChar = '★';
            this.textBox_sifre.Size = new System.Drawing.Size(113, 38);
            this.textBox_sifre.TabIndex = 53;
            this.textBox_sifre.Visible = false;
            this.textBox_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_sifre_KeyDown);
            // 
            // textBox_masano
            // 
            this.textBox_masano.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_masano.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_masano.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_masano.ForeColor = System.Drawing.Color.DarkRed;
            this.textBox_masano.Location = new System.Drawing.Point(12, 60);
            this.textBox_masano.Name = "textBox_masano";
            this.textBox_masano.Size = new System.Drawing.Size(114, 38);
            this.textBox_masano.TabIndex = 56;
            this.textBox_masano.Text = "BOŞ";
            this.textBox_masano.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_tummasalar
            // 
            this.button_tummasalar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_tummasalar.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_tummasalar.Image = ((System.Drawing.Image)(resources.GetObject("button_tummasalar.Image")));
            this.button_tummasalar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_tummasalar.Location = new System.Drawing.Point(708, 12);
            this.button_tummasalar.Name = "button_tummasalar";
            this.button_tummasalar.Size = new System.Drawing.Size(178, 43);
            this.button_tummasalar.TabIndex = 57;
            this.button_tummasalar.Text = "Seçimi Sıfırla";
            this.button_tummasalar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_tummasalar.UseVisualStyleBackColor = true;
            this.button_tummasalar.Click += new System.EventHandler(this.button_tummasalar_Click);
            // 
            // button_yenile
            // 
            this.button_yenile.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yenile.Image = global::ZalreTix.Properties.Resources.reflesh;
            this.button_yenile.Location = new System.Drawing.Point(12, 9);
            this.button_yenile.Name = "button_yenile";
            this.button_yenile.Size = new System.Drawing.Size(114, 49);
            this.button_yenile.TabIndex = 55;
            this.button_yenile.Text = "Yenile";
            this.button_yenile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_yenile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_yenile.UseVisualStyleBackColor = true;
            this.button_yenile.Click += new System.EventHandler(this.button_yenile_Click);
            // 
            // button_cikis
            // 
            this.button_cikis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_cikis.Image = global::ZalreTix.Properties.Resources.iptal;
            this.button_cikis.Location = new System.Drawing.Point(708, 634);
            this.button_cikis.Name = "button_cikis";
            this.button_cikis.Size = new System.Drawing.Size(178, 71);
            this.button_cikis.TabIndex = 9;
            this.button_cikis.Text = "Çıkış";
            this.button_cikis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_cikis.UseVisualStyleBackColor = true;
            this.button_cikis.Click += new System.EventHandler(this.button_cikis_Click);
            // 
            // button_siparis
            // 
            this.button_siparis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_siparis.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_siparis.Image = global::ZalreTix.Properties.Resources.tamamla;
            this.button_siparis.Location = new System.Drawing.Point(708, 224);
            this.button_siparis.Name = "button_siparis";
            this.button_siparis.Size = new System.Drawing.Size(178, 76);
            this.button_siparis.TabIndex = 5;
            this.button_siparis.Text = "Masa Sipariş";
            this.button_siparis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_siparis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_siparis.UseVisualStyleBackColor = true;
            this.button_siparis.Click += new System.EventHandler(this.button_siparis_Click);
            // 
            // button_birlestir
            // 
            this.button_birlestir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_birlestir.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_birlestir.Image = global::ZalreTix.Properties.Resources.masa_birlestir;
            this.button_birlestir.Location = new System.Drawing.Point(708, 470);
            this.button_birlestir.Name = "button_birlestir";
            this.button_birlestir.Size = new System.Drawing.Size(178, 76);
            this.button_birlestir.TabIndex = 5;
            this.button_birlestir.Text = "Masa Birleştir";
            this.button_birlestir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_birlestir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_birlestir.UseVisualStyleBackColor = true;
            this.button_birlestir.Click += new System.EventHandler(this.button_birlestir_Click);
            // 
            // button_tasi
            // 
            this.button_tasi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_tasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_tasi.Image = global::ZalreTix.Properties.Resources.masa_tasi;
            this.button_tasi.Location = new System.Drawing.Point(708, 388);
            this.button_tasi.Name = "button_tasi";
            this.button_tasi.Size = new System.Drawing.Size(178, 76);
            this.button_tasi.TabIndex = 7;
            this.button_tasi.Text = "Masa Taşı";
            this.button_tasi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_tasi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_tasi.UseVisualStyleBackColor = true;
            this.button_tasi.Click += new System.EventHandler(this.button_tasi_Click);
            // 
            // button_kapat
            // 
            this.button_kapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kapat.Image = global::ZalreTix.Properties.Resources.masa_kapat;
            this.button_kapat.Location = new System.Drawing.Point(708, 306);
            this.button_kapat.Name = "button_kapat";
            this.button_kapat.Size = new System.Drawing.Size(178, 76);
            this.button_kapat.TabIndex = 8;
            this.button_kapat.Text = "Masa Hesap";
            this.button_kapat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_kapat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_kapat.UseVisualStyleBackColor = true;
            this.button_kapat.Click += new System.EventHandler(this.button_kapat_Click);
            // 
            // button_rezervemasalar
            // 
            this.button_rezervemasalar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_rezervemasalar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_rezervemasalar.Image = global::ZalreTix.Properties.Resources.rezerve_64;
            this.button_rezervemasalar.Location = new System.Drawing.Point(801, 142);
            this.button_rezervemasalar.Name = "button_rezervemasalar";
            this.button_rezervemasalar.Size = new System.Drawing.Size(85, 76);
            this.button_rezervemasalar.TabIndex = 6;
            this.button_rezervemasalar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_rezervemasalar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_rezervemasalar.UseVisualStyleBackColor = true;
            // 
            // button_bosmasalar
            // 
            this.button_bosmasalar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_bosmasalar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_bosmasalar.Image = global::ZalreTix.Properties.Resources.bos_64;
            this.button_bosmasalar.Location = new System.Drawing.Point(708, 142);
            this.button_bosmasalar.Name = "button_bosmasalar";
            this.button_bosmasalar.Size = new System.Drawing.Size(85, 76);
            this.button_bosmasalar.TabIndex = 6;
            this.button_bosmasalar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_bosmasalar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_bosmasalar.UseVisualStyleBackColor = true;
            this.button_bosmasalar.Click += new System.EventHandler(this.button_bosmasalar_Click);
            // 
            // button_adisyonmasalar
            // 
            this.button_adisyonmasalar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_adisyonmasalar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_adisyonmasalar.Image = global::ZalreTix.Properties.Resources.adisyon_64;
            this.button_adisyonmasalar.Location = new System.Drawing.Point(801, 60);
            this.button_adisyonmasalar.Name = "button_adisyonmasalar";
            this.button_adisyonmasalar.Size = new System.Drawing.Size(85, 76);
            this.button_adisyonmasalar.TabIndex = 6;
            this.button_adisyonmasalar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_adisyonmasalar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_adisyonmasalar.UseVisualStyleBackColor = true;
            this.button_adisyonmasalar.Click += new System.EventHandler(this.button_adisyonmasalar_Click);
            // 
            // button_acikmasalar
            // 
            this.button_acikmasalar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_acikmasalar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_acikmasalar.Image = global::ZalreTix.Properties.Resources.dolu_64;
            this.button_acikmasalar.Location = new System.Drawing.Point(708, 60);
            this.button_acikmasalar.Name = "button_acikmasalar";
            this.button_acikmasalar.Size = new System.Drawing.Size(85, 76);
            this.button_acikmasalar.TabIndex = 6;
            this.button_acikmasalar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_acikmasalar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_acikmasalar.UseVisualStyleBackColor = true;
            this.button_acikmasalar.Click += new System.EventHandler(this.button_acikmasalar_Click);
            // 
            // button_iptal
            // 
            this.button_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Image = global::ZalreTix.Properties.Resources.masa_iptal;
            this.button_iptal.Location = new System.Drawing.Point(708, 552);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(178, 76);
            this.button_iptal.TabIndex = 6;
            this.button_iptal.Text = "Masa İptal";
            this.button_iptal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // button_MasaDüzeniSıfırla
            // 
            this.button_MasaDüzeniSıfırla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_MasaDüzeniSıfırla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_MasaDüzeniSıfırla.Image = global::ZalreTix.Properties.Resources.reflesh;
            this.button_MasaDüzeniSıfırla.Location = new System.Drawing.Point(12, 655);
            this.button_MasaDüzeniSıfırla.Name = "button_MasaDüzeniSıfırla";
            this.button_MasaDüzeniSıfırla.Size = new System.Drawing.Size(114, 49);
            this.button_MasaDüzeniSıfırla.TabIndex = 58;
            this.button_MasaDüzeniSıfırla.Text = "Düzeni Sıfırla";
            this.button_MasaDüzeniSıfırla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_MasaDüzeniSıfırla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_MasaDüzeniSıfırla.UseVisualStyleBackColor = true;
            this.button_MasaDüzeniSıfırla.Click += new System.EventHandler(this.button_MasaDüzeniSıfırla_Click);
            // 
            // Form_MasaSiparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(898, 716);
            this.Controls.Add(this.button_MasaDüzeniSıfırla);
            this.Controls.Add(this.button_tummasalar);
            this.Controls.Add(this.textBox_masano);
            this.Controls.Add(this.button_yenile);
            this.Controls.Add(this.textBox_sifre);
            this.Controls.Add(this.button_cikis);
            this.Controls.Add(this.button_siparis);
            this.Controls.Add(this.button_birlestir);
            this.Controls.Add(this.button_tasi);
            this.Controls.Add(this.button_kapat);
            this.Controls.Add(this.button_rezervemasalar);
            this.Controls.Add(this.button_bosmasalar);
            this.Controls.Add(this.button_adisyonmasalar);
            this.Controls.Add(this.button_acikmasalar);
            this.Controls.Add(this.button_iptal);
            this.Controls.Add(this.listView_masa);
            this.Controls.Add(this.listView_masa_grup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_MasaSiparis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Masa Sipariş";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_MasaSiparis_FormClosing);
            this.Load += new System.EventHandler(this.Form_MasaSiparis_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_birlestir;
        private System.Windows.Forms.Button button_tasi;
        private System.Windows.Forms.Button button_kapat;
        private System.Windows.Forms.Button button_iptal;
        private System.Windows.Forms.ListView listView_masa;
        private System.Windows.Forms.ListView listView_masa_grup;
        private System.Windows.Forms.ImageList ımageList_masa;
        private System.Windows.Forms.Timer timer_yenile;
        private System.Windows.Forms.Button button_acikmasalar;
        private System.Windows.Forms.Button button_adisyonmasalar;
        private System.Windows.Forms.Button button_bosmasalar;
        private System.Windows.Forms.Button button_rezervemasalar;
        private System.Windows.Forms.Button button_siparis;
        private System.Windows.Forms.Button button_cikis;
        private System.Windows.Forms.TextBox textBox_sifre;
        private System.Windows.Forms.Button button_yenile;
        private System.Windows.Forms.TextBox textBox_masano;
        private System.Windows.Forms.Button button_tummasalar;
        private System.Windows.Forms.Button button_MasaDüzeniSıfırla;
    }
}
