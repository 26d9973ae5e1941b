namespace ZalreTix
{
    partial class Form_YSSiparis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_YSSiparis));
            this.pictureBox_yslogo = new System.Windows.Forms.PictureBox();
            this.textBox_adres = new System.Windows.Forms.TextBox();
            this.textBox_aciklama = new System.Windows.Forms.TextBox();
            this.textBox_firmatel = new System.Windows.Forms.TextBox();
            this.textBox_baslik = new System.Windows.Forms.TextBox();
            this.label_adisoyadi = new System.Windows.Forms.Label();
            this.label_telefon = new System.Windows.Forms.Label();
            this.label_aciklama_baslik = new System.Windows.Forms.Label();
            this.label_adres_baslik = new System.Windows.Forms.Label();
            this.label_telefon_baslik = new System.Windows.Forms.Label();
            this.label_adisoyadi_baslik = new System.Windows.Forms.Label();
            this.label_teslimsaat = new System.Windows.Forms.Label();
            this.label_teslimsaat_not = new System.Windows.Forms.Label();
            this.label_yssiparisid = new System.Windows.Forms.Label();
            this.label_siparisno = new System.Windows.Forms.Label();
            this.label_yssiparisidnot = new System.Windows.Forms.Label();
            this.label_tarihsaat = new System.Windows.Forms.Label();
            this.label_siparisnonot = new System.Windows.Forms.Label();
            this.label_tarihsaat_baslik = new System.Windows.Forms.Label();
            this.textBox_sifre = new System.Windows.Forms.TextBox();
            this.listView_siparisler = new System.Windows.Forms.ListView();
            this.ımageList = new System.Windows.Forms.ImageList(this.components);
            this.button_iptal = new System.Windows.Forms.Button();
            this.button_onay = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.label_siparis_tutar = new System.Windows.Forms.Label();
            this.label_siparis_tutar_tl = new System.Windows.Forms.Label();
            this.label_siparis_tutar_baslik = new System.Windows.Forms.Label();
            this.label_odeme_tipi_baslik = new System.Windows.Forms.Label();
            this.panel_ys_iptal = new System.Windows.Forms.Panel();
            this.comboBox_iptal = new System.Windows.Forms.ComboBox();
            this.label_ys_iptal = new System.Windows.Forms.Label();
            this.button_ys_iptal = new System.Windows.Forms.Button();
            this.textBox_ys_iptal = new System.Windows.Forms.TextBox();
            this.comboBox_odeme_tipi = new System.Windows.Forms.ComboBox();
            this.timer_onay = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yslogo)).BeginInit();
            this.panel_ys_iptal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox_yslogo
            // 
            this.pictureBox_yslogo.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox_yslogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_yslogo.Image")));
            this.pictureBox_yslogo.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_yslogo.Name = "pictureBox_yslogo";
            this.pictureBox_yslogo.Size = new System.Drawing.Size(209, 50);
            this.pictureBox_yslogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_yslogo.TabIndex = 1;
            this.pictureBox_yslogo.TabStop = false;
            // 
            // textBox_adres
            // 
            this.textBox_adres.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_adres.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_adres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_adres.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_adres.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_adres.Location = new System.Drawing.Point(52, 295);
            this.textBox_adres.Multiline = true;
            this.textBox_adres.Name = "textBox_adres";
            this.textBox_adres.ReadOnly = true;
            this.textBox_adres.Size = new System.Drawing.Size(168, 77);
            this.textBox_adres.TabIndex = 81;
            // 
            // textBox_aciklama
            // 
            this.textBox_aciklama.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_aciklama.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_aciklama.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_aciklama.Location = new System.Drawing.Point(73, 378);
            this.textBox_aciklama.Multiline = true;
            this.textBox_aciklama.Name = "textBox_aciklama";
            this.textBox_aciklama.ReadOnly = true;
            this.textBox_aciklama.Size = new System.Drawing.Size(147, 79);
            this.textBox_aciklama.TabIndex = 80;
            // 
            // textBox_firmatel
            // 
            this.textBox_firmatel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_firmatel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_firmatel.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_firmatel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_firmatel.Location = new System.Drawing.Point(12, 126);
            this.textBox_firmatel.Name = "textBox_firmatel";
            this.textBox_firmatel.ReadOnly = true;
            this.textBox_firmatel.Size = new System.Drawing.Size(209, 31);
            this.textBox_firmatel.TabIndex = 79;
            this.textBox_firmatel.Text = "0850 000 0000";
            this.textBox_firmatel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_baslik
            // 
            this.textBox_baslik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_baslik.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_baslik.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_baslik.Location = new System.Drawing.Point(12, 68);
            this.textBox_baslik.Multiline = true;
            this.textBox_baslik.Name = "textBox_baslik";
            this.textBox_baslik.ReadOnly = true;
            this.textBox_baslik.Size = new System.Drawing.Size(209, 61);
            this.textBox_baslik.TabIndex = 78;
            this.textBox_baslik.Text = "ZalreTix";
            this.textBox_baslik.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_adisoyadi
            // 
            this.label_adisoyadi.AutoSize = true;
            this.label_adisoyadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adisoyadi.Location = new System.Drawing.Point(82, 254);
            this.label_adisoyadi.Name = "label_adisoyadi";
            this.label_adisoyadi.Size = new System.Drawing.Size(67, 13);
            this.label_adisoyadi.TabIndex = 77;
            this.label_adisoyadi.Text = "Adı Soyadı";
            // 
            // label_telefon
            // 
            this.label_telefon.AutoSize = true;
            this.label_telefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_telefon.Location = new System.Drawing.Point(65, 276);
            this.label_telefon.Name = "label_telefon";
            this.label_telefon.Size = new System.Drawing.Size(50, 13);
            this.label_telefon.TabIndex = 76;
            this.label_telefon.Text = "Telefon";
            // 
            // label_aciklama_baslik
            // 
            this.label_aciklama_baslik.AutoSize = true;
            this.label_aciklama_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama_baslik.Location = new System.Drawing.Point(11, 378);
            this.label_aciklama_baslik.Name = "label_aciklama_baslik";
            this.label_aciklama_baslik.Size = new System.Drawing.Size(66, 13);
            this.label_aciklama_baslik.TabIndex = 75;
            this.label_aciklama_baslik.Text = "Açıklama :";
            // 
            // label_adres_baslik
            // 
            this.label_adres_baslik.AutoSize = true;
            this.label_adres_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adres_baslik.Location = new System.Drawing.Point(11, 295);
            this.label_adres_baslik.Name = "label_adres_baslik";
            this.label_adres_baslik.Size = new System.Drawing.Size(47, 13);
            this.label_adres_baslik.TabIndex = 74;
            this.label_adres_baslik.Text = "Adres :";
            // 
            // label_telefon_baslik
            // 
            this.label_telefon_baslik.AutoSize = true;
            this.label_telefon_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_telefon_baslik.Location = new System.Drawing.Point(10, 276);
            this.label_telefon_baslik.Name = "label_telefon_baslik";
            this.label_telefon_baslik.Size = new System.Drawing.Size(58, 13);
            this.label_telefon_baslik.TabIndex = 73;
            this.label_telefon_baslik.Text = "Telefon :";
            // 
            // label_adisoyadi_baslik
            // 
            this.label_adisoyadi_baslik.AutoSize = true;
            this.label_adisoyadi_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adisoyadi_baslik.Location = new System.Drawing.Point(10, 254);
            this.label_adisoyadi_baslik.Name = "label_adisoyadi_baslik";
            this.label_adisoyadi_baslik.Size = new System.Drawing.Size(75, 13);
            this.label_adisoyadi_baslik.TabIndex = 72;
            this.label_adisoyadi_baslik.Text = "Adı Soyadı :";
            // 
            // label_teslimsaat
            // 
            this.label_teslimsaat.AutoSize = true;
            this.label_teslimsaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_teslimsaat.Location = new System.Drawing.Point(182, 160);
            this.label_teslimsaat.Name = "label_teslimsaat";
            this.label_teslimsaat.Size = new System.Drawing.Size(39, 13);
            this.label_teslimsaat.TabIndex = 71;
            this.label_teslimsaat.Text = "00:00";
            // 
            // label_teslimsaat_not
            // 
            this.label_teslimsaat_not.AutoSize = true;
            this.label_teslimsaat_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_teslimsaat_not.Location = new System.Drawing.Point(101, 160);
            this.label_teslimsaat_not.Name = "label_teslimsaat_not";
            this.label_teslimsaat_not.Size = new System.Drawing.Size(84, 13);
            this.label_teslimsaat_not.TabIndex = 70;
            this.label_teslimsaat_not.Text = "Teslim Saati :";
            // 
            // label_yssiparisid
            // 
            this.label_yssiparisid.AutoSize = true;
            this.label_yssiparisid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yssiparisid.Location = new System.Drawing.Point(112, 181);
            this.label_yssiparisid.Name = "label_yssiparisid";
            this.label_yssiparisid.Size = new System.Drawing.Size(14, 13);
            this.label_yssiparisid.TabIndex = 68;
            this.label_yssiparisid.Text = "1";
            // 
            // label_siparisno
            // 
            this.label_siparisno.AutoSize = true;
            this.label_siparisno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparisno.Location = new System.Drawing.Point(82, 160);
            this.label_siparisno.Name = "label_siparisno";
            this.label_siparisno.Size = new System.Drawing.Size(14, 13);
            this.label_siparisno.TabIndex = 69;
            this.label_siparisno.Text = "1";
            // 
            // label_yssiparisidnot
            // 
            this.label_yssiparisidnot.AutoSize = true;
            this.label_yssiparisidnot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yssiparisidnot.Location = new System.Drawing.Point(12, 181);
            this.label_yssiparisidnot.Name = "label_yssiparisidnot";
            this.label_yssiparisidnot.Size = new System.Drawing.Size(93, 13);
            this.label_yssiparisidnot.TabIndex = 65;
            this.label_yssiparisidnot.Text = "YS Sipariş No :";
            // 
            // label_tarihsaat
            // 
            this.label_tarihsaat.AutoSize = true;
            this.label_tarihsaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarihsaat.Location = new System.Drawing.Point(91, 200);
            this.label_tarihsaat.Name = "label_tarihsaat";
            this.label_tarihsaat.Size = new System.Drawing.Size(115, 13);
            this.label_tarihsaat.TabIndex = 67;
            this.label_tarihsaat.Text = "08.01.2016 - 13:21";
            // 
            // label_siparisnonot
            // 
            this.label_siparisnonot.AutoSize = true;
            this.label_siparisnonot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparisnonot.Location = new System.Drawing.Point(12, 160);
            this.label_siparisnonot.Name = "label_siparisnonot";
            this.label_siparisnonot.Size = new System.Drawing.Size(73, 13);
            this.label_siparisnonot.TabIndex = 66;
            this.label_siparisnonot.Text = "Sipariş No :";
            // 
            // label_tarihsaat_baslik
            // 
            this.label_tarihsaat_baslik.AutoSize = true;
            this.label_tarihsaat_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarihsaat_baslik.Location = new System.Drawing.Point(12, 200);
            this.label_tarihsaat_baslik.Name = "label_tarihsaat_baslik";
            this.label_tarihsaat_baslik.Size = new System.Drawing.Size(82, 13);
            this.label_tarihsaat_baslik.TabIndex = 64;
            this.label_tarihsaat_baslik.Text = "Tarih - Saat :";
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_sifre.Location = new System.Drawing.Point(416, 470);
            this.textBox_sifre.MaxLength = 10;
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.PasswordChar = '★';
            this.textBox_sifre.Size = new System.Drawing.Size(113, 38);
            this.textBox_sifre.TabIndex = 86;
            this.textBox_sifre.Visible = false;
            this.textBox_sifre.TextChanged += new System.EventHandler(this.textBox_sifre_TextChanged);
            this.textBox_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_sifre_KeyDown);
            // 
            // listView_siparisler
            // 
            this.listView_siparisler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_siparisler.HideSelection = false;
            this.listView_siparisler.Location = new System.Drawing.Point(235, 12);
            this.listView_siparisler.MultiSelect = false;
            this.listView_siparisler.Name = "listView_siparisler";
            this.listView_siparisler.Size = new System.Drawing.Size(460, 439);
            this.listView_siparisler.SmallImageList = this.ımageList;
            this.listView_siparisler.TabIndex = 85;
            this.listView_siparisler.UseCompatibleStateImageBehavior = false;
            this.listView_siparisler.View = System.Windows.Forms.View.SmallIcon;
            // 
            // ımageList
            // 
            this.ımageList.Images.AddStrip(new System.Drawing.Bitmap(16 * 4, 16));
            this.ımageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList.Images.SetKeyName(0, "eksi.png");
            this.ımageList.Images.SetKeyName(1, "onay.png");
            this.ımageList.Images.SetKeyName(2, "arti.png");
            this.ımageList.Images.SetKeyName(3, "resim");
            // 
            // button_iptal
            // 
            this.button_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Image = global::ZalreTix.Properties.Resources.iptal;
            this.button_iptal.Location = new System.Drawing.Point(393, 457);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(148, 62);
            this.button_iptal.TabIndex = 84;
            this.button_iptal.Text = "İptal";
            this.button_iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // button_onay
            // 
            this.button_onay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_onay.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_onay.Image = global::ZalreTix.Properties.Resources.onay;
            this.button_onay.Location = new System.Drawing.Point(547, 457);
            this.button_onay.Name = "button_onay";
            this.button_onay.Size = new System.Drawing.Size(148, 62);
            this.button_onay.TabIndex = 83;
            this.button_onay.Text = "Onay";
            this.button_onay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_onay.UseVisualStyleBackColor = true;
            this.button_onay.Click += new System.EventHandler(this.button_onay_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Image = global::ZalreTix.Properties.Resources.yazdir;
            this.button_yazdir.Location = new System.Drawing.Point(235, 457);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(152, 62);
            this.button_yazdir.TabIndex = 82;
            this.button_yazdir.Text = "Yazdır";
            this.button_yazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // label_siparis_tutar
            // 
            this.label_siparis_tutar.AutoSize = true;
            this.label_siparis_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar.Location = new System.Drawing.Point(133, 460);
            this.label_siparis_tutar.Name = "label_siparis_tutar";
            this.label_siparis_tutar.Size = new System.Drawing.Size(40, 17);
            this.label_siparis_tutar.TabIndex = 89;
            this.label_siparis_tutar.Text = "0.00";
            // 
            // label_siparis_tutar_tl
            // 
            this.label_siparis_tutar_tl.AutoSize = true;
            this.label_siparis_tutar_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar_tl.Location = new System.Drawing.Point(179, 460);
            this.label_siparis_tutar_tl.Name = "label_siparis_tutar_tl";
            this.label_siparis_tutar_tl.Size = new System.Drawing.Size(27, 17);
            this.label_siparis_tutar_tl.TabIndex = 88;
            this.label_siparis_tutar_tl.Text = "TL";
            // 
            // label_siparis_tutar_baslik
            // 
            this.label_siparis_tutar_baslik.AutoSize = true;
            this.label_siparis_tutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar_baslik.Location = new System.Drawing.Point(15, 459);
            this.label_siparis_tutar_baslik.Name = "label_siparis_tutar_baslik";
            this.label_siparis_tutar_baslik.Size = new System.Drawing.Size(112, 17);
            this.label_siparis_tutar_baslik.TabIndex = 87;
            this.label_siparis_tutar_baslik.Text = "Sipariş Tutar :";
            // 
            // label_odeme_tipi_baslik
            // 
            this.label_odeme_tipi_baslik.AutoSize = true;
            this.label_odeme_tipi_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_odeme_tipi_baslik.Location = new System.Drawing.Point(12, 491);
            this.label_odeme_tipi_baslik.Name = "label_odeme_tipi_baslik";
            this.label_odeme_tipi_baslik.Size = new System.Drawing.Size(116, 17);
            this.label_odeme_tipi_baslik.TabIndex = 90;
            this.label_odeme_tipi_baslik.Text = "Ödeme Biçimi :";
            // 
            // panel_ys_iptal
            // 
            this.panel_ys_iptal.Controls.Add(this.comboBox_iptal);
            this.panel_ys_iptal.Controls.Add(this.label_ys_iptal);
            this.panel_ys_iptal.Controls.Add(this.button_ys_iptal);
            this.panel_ys_iptal.Controls.Add(this.textBox_ys_iptal);
            this.panel_ys_iptal.Location = new System.Drawing.Point(235, 296);
            this.panel_ys_iptal.Name = "panel_ys_iptal";
            this.panel_ys_iptal.Padding = new System.Windows.Forms.Padding(3);
            this.panel_ys_iptal.Size = new System.Drawing.Size(460, 150);
            this.panel_ys_iptal.TabIndex = 92;
            this.panel_ys_iptal.Visible = false;
            // 
            // comboBox_iptal
            // 
            this.comboBox_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_iptal.FormattingEnabled = true;
            this.comboBox_iptal.Location = new System.Drawing.Point(6, 6);
            this.comboBox_iptal.Name = "comboBox_iptal";
            this.comboBox_iptal.Size = new System.Drawing.Size(448, 26);
            this.comboBox_iptal.TabIndex = 4;
            this.comboBox_iptal.Text = "Sipariş İptal Nedeni ?";
            this.comboBox_iptal.SelectedIndexChanged += new System.EventHandler(this.comboBox_iptal_SelectedIndexChanged);
            // 
            // label_ys_iptal
            // 
            this.label_ys_iptal.AutoSize = true;
            this.label_ys_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ys_iptal.Location = new System.Drawing.Point(11, 126);
            this.label_ys_iptal.Name = "label_ys_iptal";
            this.label_ys_iptal.Size = new System.Drawing.Size(161, 17);
            this.label_ys_iptal.TabIndex = 2;
            this.label_ys_iptal.Text = "İptal Nedeni Seçiniz !";
            // 
            // button_ys_iptal
            // 
            this.button_ys_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ys_iptal.ForeColor = System.Drawing.Color.Red;
            this.button_ys_iptal.Location = new System.Drawing.Point(338, 121);
            this.button_ys_iptal.Name = "button_ys_iptal";
            this.button_ys_iptal.Size = new System.Drawing.Size(116, 26);
            this.button_ys_iptal.TabIndex = 1;
            this.button_ys_iptal.Text = "Siparişi İptal Et";
            this.button_ys_iptal.UseVisualStyleBackColor = true;
            this.button_ys_iptal.Click += new System.EventHandler(this.button_ys_iptal_Click);
            // 
            // textBox_ys_iptal
            // 
            this.textBox_ys_iptal.Enabled = false;
            this.textBox_ys_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_ys_iptal.Location = new System.Drawing.Point(6, 38);
            this.textBox_ys_iptal.Multiline = true;
            this.textBox_ys_iptal.Name = "textBox_ys_iptal";
            this.textBox_ys_iptal.Size = new System.Drawing.Size(448, 81);
            this.textBox_ys_iptal.TabIndex = 0;
            // 
            // comboBox_odeme_tipi
            // 
            this.comboBox_odeme_tipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_odeme_tipi.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_odeme_tipi.FormattingEnabled = true;
            this.comboBox_odeme_tipi.Location = new System.Drawing.Point(132, 480);
            this.comboBox_odeme_tipi.Name = "comboBox_odeme_tipi";
            this.comboBox_odeme_tipi.Size = new System.Drawing.Size(99, 39);
            this.comboBox_odeme_tipi.TabIndex = 93;
            this.comboBox_odeme_tipi.SelectedIndexChanged += new System.EventHandler(this.comboBox_odeme_tipi_SelectedIndexChanged);
            // 
            // timer_onay
            // 
            this.timer_onay.Interval = 5000;
            this.timer_onay.Tick += new System.EventHandler(this.timer_onay_Tick);
            // 
            // Form_YSSiparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(707, 531);
            this.Controls.Add(this.comboBox_odeme_tipi);
            this.Controls.Add(this.panel_ys_iptal);
            this.Controls.Add(this.label_odeme_tipi_baslik);
            this.Controls.Add(this.label_siparis_tutar);
            this.Controls.Add(this.label_siparis_tutar_tl);
            this.Controls.Add(this.label_siparis_tutar_baslik);
            this.Controls.Add(this.textBox_sifre);
            this.Controls.Add(this.listView_siparisler);
            this.Controls.Add(this.button_iptal);
            this.Controls.Add(this.button_onay);
            this.Controls.Add(this.button_yazdir);
            this.Controls.Add(this.textBox_adres);
            this.Controls.Add(this.textBox_aciklama);
            this.Controls.Add(this.textBox_firmatel);
            this.Controls.Add(this.textBox_baslik);
            this.Controls.Add(this.label_adisoyadi);
            this.Controls.Add(this.label_telefon);
            this.Controls.Add(this.label_aciklama_baslik);
            this.Controls.Add(this.label_adres_baslik);
            this.Controls.Add(this.label_telefon_baslik);
            this.Controls.Add(this.label_adisoyadi_baslik);
            this.Controls.Add(this.label_teslimsaat);
            this.Controls.Add(this.label_teslimsaat_not);
            this.Controls.Add(this.label_yssiparisid);
            this.Controls.Add(this.label_siparisno);
            this.Controls.Add(this.label_yssiparisidnot);
            this.Controls.Add(this.label_tarihsaat);
            this.Controls.Add(this.label_siparisnonot);
            this.Controls.Add(this.label_tarihsaat_baslik);
            this.Controls.Add(this.pictureBox_yslogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_YSSiparis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yemek Sepeti Sipariş";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_YSSiparis_FormClosing);
            this.Load += new System.EventHandler(this.Form_YSSiparis_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_YSSiparis_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yslogo)).EndInit();
            this.panel_ys_iptal.ResumeLayout(false);
            this.panel_ys_iptal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_yslogo;
        private System.Windows.Forms.TextBox textBox_adres;
        private System.Windows.Forms.TextBox textBox_aciklama;
        private System.Windows.Forms.TextBox textBox_firmatel;
        private System.Windows.Forms.TextBox textBox_baslik;
        private System.Windows.Forms.Label label_adisoyadi;
        private System.Windows.Forms.Label label_telefon;
        private System.Windows.Forms.Label label_aciklama_baslik;
        private System.Windows.Forms.Label label_adres_baslik;
        private System.Windows.Forms.Label label_telefon_baslik;
        private System.Windows.Forms.Label label_adisoyadi_baslik;
        private System.Windows.Forms.Label label_teslimsaat;
        private System.Windows.Forms.Label label_teslimsaat_not;
        private System.Windows.Forms.Label label_yssiparisid;
        private System.Windows.Forms.Label label_siparisno;
        private System.Windows.Forms.Label label_yssiparisidnot;
        private System.Windows.Forms.Label label_tarihsaat;
        private System.Windows.Forms.Label label_siparisnonot;
        private System.Windows.Forms.Label label_tarihsaat_baslik;
        private System.Windows.Forms.TextBox textBox_sifre;
        private System.Windows.Forms.ListView listView_siparisler;
        private System.Windows.Forms.Button button_iptal;
        private System.Windows.Forms.Button button_onay;
        private System.Windows.Forms.Button button_yazdir;
        private System.Windows.Forms.Label label_siparis_tutar;
        private System.Windows.Forms.Label label_siparis_tutar_tl;
        private System.Windows.Forms.Label label_siparis_tutar_baslik;
        private System.Windows.Forms.Label label_odeme_tipi_baslik;
        private System.Windows.Forms.ImageList ımageList;
        private System.Windows.Forms.Panel panel_ys_iptal;
        private System.Windows.Forms.Button button_ys_iptal;
        private System.Windows.Forms.TextBox textBox_ys_iptal;
        private System.Windows.Forms.Label label_ys_iptal;
        private System.Windows.Forms.ComboBox comboBox_odeme_tipi;
        private System.Windows.Forms.Timer timer_onay;
        private System.Windows.Forms.ComboBox comboBox_iptal;
    }
}
