namespace ZalreTix
{
    partial class Form_GYSiparis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_GYSiparis));
            this.comboBox_odeme_tipi = new System.Windows.Forms.ComboBox();
            this.panel_ys_iptal = new System.Windows.Forms.Panel();
            this.comboBox_iptal = new System.Windows.Forms.ComboBox();
            this.label_ys_iptal = new System.Windows.Forms.Label();
            this.button_ys_iptal = new System.Windows.Forms.Button();
            this.textBox_ys_iptal = new System.Windows.Forms.TextBox();
            this.label_odeme_tipi_baslik = new System.Windows.Forms.Label();
            this.label_siparis_tutar = new System.Windows.Forms.Label();
            this.label_siparis_tutar_baslik = new System.Windows.Forms.Label();
            this.textBox_sifre = new System.Windows.Forms.TextBox();
            this.listView_siparisler = new System.Windows.Forms.ListView();
            this.ımageList = new System.Windows.Forms.ImageList(this.components);
            this.button_iptal = new System.Windows.Forms.Button();
            this.button_onay = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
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
            this.label_gysiparisid = new System.Windows.Forms.Label();
            this.label_siparisno = new System.Windows.Forms.Label();
            this.label_gysiparisidnot = new System.Windows.Forms.Label();
            this.label_tarihsaat = new System.Windows.Forms.Label();
            this.timer_onay = new System.Windows.Forms.Timer(this.components);
            this.label_siparisnonot = new System.Windows.Forms.Label();
            this.label_tarihsaat_baslik = new System.Windows.Forms.Label();
            this.pictureBox_yslogo = new System.Windows.Forms.PictureBox();
            this.label_indirim_tutar = new System.Windows.Forms.Label();
            this.label_indirim_tutar_baslik = new System.Windows.Forms.Label();
            this.label_genel_tutar = new System.Windows.Forms.Label();
            this.label_genel_tutar_baslik = new System.Windows.Forms.Label();
            this.panel_ys_iptal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yslogo)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_odeme_tipi
            // 
            this.comboBox_odeme_tipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_odeme_tipi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_odeme_tipi.FormattingEnabled = true;
            this.comboBox_odeme_tipi.Location = new System.Drawing.Point(137, 491);
            this.comboBox_odeme_tipi.Name = "comboBox_odeme_tipi";
            this.comboBox_odeme_tipi.Size = new System.Drawing.Size(158, 28);
            this.comboBox_odeme_tipi.TabIndex = 123;
            this.comboBox_odeme_tipi.SelectedIndexChanged += new System.EventHandler(this.comboBox_odeme_tipi_SelectedIndexChanged);
            // 
            // panel_ys_iptal
            // 
            this.panel_ys_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ys_iptal.Controls.Add(this.comboBox_iptal);
            this.panel_ys_iptal.Controls.Add(this.label_ys_iptal);
            this.panel_ys_iptal.Controls.Add(this.button_ys_iptal);
            this.panel_ys_iptal.Controls.Add(this.textBox_ys_iptal);
            this.panel_ys_iptal.Location = new System.Drawing.Point(379, 311);
            this.panel_ys_iptal.Name = "panel_ys_iptal";
            this.panel_ys_iptal.Padding = new System.Windows.Forms.Padding(3);
            this.panel_ys_iptal.Size = new System.Drawing.Size(373, 135);
            this.panel_ys_iptal.TabIndex = 122;
            this.panel_ys_iptal.Visible = false;
            // 
            // comboBox_iptal
            // 
            this.comboBox_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_iptal.FormattingEnabled = true;
            this.comboBox_iptal.Location = new System.Drawing.Point(3, 6);
            this.comboBox_iptal.Name = "comboBox_iptal";
            this.comboBox_iptal.Size = new System.Drawing.Size(367, 28);
            this.comboBox_iptal.TabIndex = 3;
            this.comboBox_iptal.Text = "Sipariş İptal Nedeni ?";
            // 
            // label_ys_iptal
            // 
            this.label_ys_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_ys_iptal.AutoSize = true;
            this.label_ys_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ys_iptal.Location = new System.Drawing.Point(11, 111);
            this.label_ys_iptal.Name = "label_ys_iptal";
            this.label_ys_iptal.Size = new System.Drawing.Size(161, 17);
            this.label_ys_iptal.TabIndex = 2;
            this.label_ys_iptal.Text = "İptal Nedeni Seçiniz !";
            // 
            // button_ys_iptal
            // 
            this.button_ys_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ys_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ys_iptal.ForeColor = System.Drawing.Color.Red;
            this.button_ys_iptal.Location = new System.Drawing.Point(254, 106);
            this.button_ys_iptal.Name = "button_ys_iptal";
            this.button_ys_iptal.Size = new System.Drawing.Size(116, 26);
            this.button_ys_iptal.TabIndex = 1;
            this.button_ys_iptal.Text = "Siparişi İptal Et";
            this.button_ys_iptal.UseVisualStyleBackColor = true;
            this.button_ys_iptal.Click += new System.EventHandler(this.button_ys_iptal_Click);
            // 
            // textBox_ys_iptal
            // 
            this.textBox_ys_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ys_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_ys_iptal.Location = new System.Drawing.Point(3, 40);
            this.textBox_ys_iptal.Multiline = true;
            this.textBox_ys_iptal.Name = "textBox_ys_iptal";
            this.textBox_ys_iptal.Size = new System.Drawing.Size(367, 64);
            this.textBox_ys_iptal.TabIndex = 0;
            // 
            // label_odeme_tipi_baslik
            // 
            this.label_odeme_tipi_baslik.AutoSize = true;
            this.label_odeme_tipi_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_odeme_tipi_baslik.Location = new System.Drawing.Point(15, 497);
            this.label_odeme_tipi_baslik.Name = "label_odeme_tipi_baslik";
            this.label_odeme_tipi_baslik.Size = new System.Drawing.Size(116, 17);
            this.label_odeme_tipi_baslik.TabIndex = 121;
            this.label_odeme_tipi_baslik.Text = "Ödeme Biçimi :";
            // 
            // label_siparis_tutar
            // 
            this.label_siparis_tutar.AutoSize = true;
            this.label_siparis_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar.Location = new System.Drawing.Point(134, 471);
            this.label_siparis_tutar.Name = "label_siparis_tutar";
            this.label_siparis_tutar.Size = new System.Drawing.Size(40, 17);
            this.label_siparis_tutar.TabIndex = 120;
            this.label_siparis_tutar.Text = "0.00";
            // 
            // label_siparis_tutar_baslik
            // 
            this.label_siparis_tutar_baslik.AutoSize = true;
            this.label_siparis_tutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar_baslik.Location = new System.Drawing.Point(16, 470);
            this.label_siparis_tutar_baslik.Name = "label_siparis_tutar_baslik";
            this.label_siparis_tutar_baslik.Size = new System.Drawing.Size(112, 17);
            this.label_siparis_tutar_baslik.TabIndex = 118;
            this.label_siparis_tutar_baslik.Text = "Sipariş Tutar :";
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_sifre.Location = new System.Drawing.Point(483, 470);
            this.textBox_sifre.MaxLength = 10;
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.PasswordChar = '★';
            this.textBox_sifre.Size = new System.Drawing.Size(113, 38);
            this.textBox_sifre.TabIndex = 117;
            this.textBox_sifre.Visible = false;
            this.textBox_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_sifre_KeyDown);
            // 
            // listView_siparisler
            // 
            this.listView_siparisler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_siparisler.HideSelection = false;
            this.listView_siparisler.Location = new System.Drawing.Point(301, 12);
            this.listView_siparisler.MultiSelect = false;
            this.listView_siparisler.Name = "listView_siparisler";
            this.listView_siparisler.Size = new System.Drawing.Size(460, 439);
            this.listView_siparisler.SmallImageList = this.ımageList;
            this.listView_siparisler.TabIndex = 116;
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
            this.ımageList.Images.SetKeyName(3, "getiryemeklogo.png");
            // 
            // button_iptal
            // 
            this.button_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Image = global::ZalreTix.Properties.Resources.iptal;
            this.button_iptal.Location = new System.Drawing.Point(460, 457);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(148, 62);
            this.button_iptal.TabIndex = 115;
            this.button_iptal.Text = "İptal";
            this.button_iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // button_onay
            // 
            this.button_onay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_onay.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_onay.Image = global::ZalreTix.Properties.Resources.onay;
            this.button_onay.Location = new System.Drawing.Point(614, 457);
            this.button_onay.Name = "button_onay";
            this.button_onay.Size = new System.Drawing.Size(148, 62);
            this.button_onay.TabIndex = 114;
            this.button_onay.Text = "Onay";
            this.button_onay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_onay.UseVisualStyleBackColor = true;
            this.button_onay.Click += new System.EventHandler(this.button_onay_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Image = global::ZalreTix.Properties.Resources.yazdir;
            this.button_yazdir.Location = new System.Drawing.Point(302, 457);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(152, 62);
            this.button_yazdir.TabIndex = 113;
            this.button_yazdir.Text = "Yazdır";
            this.button_yazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // textBox_adres
            // 
            this.textBox_adres.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_adres.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_adres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_adres.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_adres.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_adres.Location = new System.Drawing.Point(53, 282);
            this.textBox_adres.Multiline = true;
            this.textBox_adres.Name = "textBox_adres";
            this.textBox_adres.ReadOnly = true;
            this.textBox_adres.Size = new System.Drawing.Size(242, 64);
            this.textBox_adres.TabIndex = 112;
            // 
            // textBox_aciklama
            // 
            this.textBox_aciklama.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_aciklama.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_aciklama.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_aciklama.ForeColor = System.Drawing.Color.Red;
            this.textBox_aciklama.Location = new System.Drawing.Point(74, 352);
            this.textBox_aciklama.Multiline = true;
            this.textBox_aciklama.Name = "textBox_aciklama";
            this.textBox_aciklama.ReadOnly = true;
            this.textBox_aciklama.Size = new System.Drawing.Size(221, 67);
            this.textBox_aciklama.TabIndex = 111;
            // 
            // textBox_firmatel
            // 
            this.textBox_firmatel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_firmatel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_firmatel.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_firmatel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_firmatel.Location = new System.Drawing.Point(14, 117);
            this.textBox_firmatel.Name = "textBox_firmatel";
            this.textBox_firmatel.ReadOnly = true;
            this.textBox_firmatel.Size = new System.Drawing.Size(282, 31);
            this.textBox_firmatel.TabIndex = 110;
            this.textBox_firmatel.Text = "0850 555 0100";
            this.textBox_firmatel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_baslik
            // 
            this.textBox_baslik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_baslik.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_baslik.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_baslik.Location = new System.Drawing.Point(13, 68);
            this.textBox_baslik.Multiline = true;
            this.textBox_baslik.Name = "textBox_baslik";
            this.textBox_baslik.ReadOnly = true;
            this.textBox_baslik.Size = new System.Drawing.Size(282, 54);
            this.textBox_baslik.TabIndex = 109;
            this.textBox_baslik.Text = "ZalreTix";
            this.textBox_baslik.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_adisoyadi
            // 
            this.label_adisoyadi.AutoSize = true;
            this.label_adisoyadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adisoyadi.Location = new System.Drawing.Point(83, 241);
            this.label_adisoyadi.Name = "label_adisoyadi";
            this.label_adisoyadi.Size = new System.Drawing.Size(67, 13);
            this.label_adisoyadi.TabIndex = 108;
            this.label_adisoyadi.Text = "Adı Soyadı";
            // 
            // label_telefon
            // 
            this.label_telefon.AutoSize = true;
            this.label_telefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_telefon.Location = new System.Drawing.Point(66, 263);
            this.label_telefon.Name = "label_telefon";
            this.label_telefon.Size = new System.Drawing.Size(50, 13);
            this.label_telefon.TabIndex = 107;
            this.label_telefon.Text = "Telefon";
            // 
            // label_aciklama_baslik
            // 
            this.label_aciklama_baslik.AutoSize = true;
            this.label_aciklama_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama_baslik.ForeColor = System.Drawing.Color.Red;
            this.label_aciklama_baslik.Location = new System.Drawing.Point(12, 352);
            this.label_aciklama_baslik.Name = "label_aciklama_baslik";
            this.label_aciklama_baslik.Size = new System.Drawing.Size(66, 13);
            this.label_aciklama_baslik.TabIndex = 106;
            this.label_aciklama_baslik.Text = "Açıklama :";
            // 
            // label_adres_baslik
            // 
            this.label_adres_baslik.AutoSize = true;
            this.label_adres_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adres_baslik.Location = new System.Drawing.Point(12, 282);
            this.label_adres_baslik.Name = "label_adres_baslik";
            this.label_adres_baslik.Size = new System.Drawing.Size(47, 13);
            this.label_adres_baslik.TabIndex = 105;
            this.label_adres_baslik.Text = "Adres :";
            // 
            // label_telefon_baslik
            // 
            this.label_telefon_baslik.AutoSize = true;
            this.label_telefon_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_telefon_baslik.Location = new System.Drawing.Point(11, 263);
            this.label_telefon_baslik.Name = "label_telefon_baslik";
            this.label_telefon_baslik.Size = new System.Drawing.Size(58, 13);
            this.label_telefon_baslik.TabIndex = 104;
            this.label_telefon_baslik.Text = "Telefon :";
            // 
            // label_adisoyadi_baslik
            // 
            this.label_adisoyadi_baslik.AutoSize = true;
            this.label_adisoyadi_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adisoyadi_baslik.Location = new System.Drawing.Point(11, 241);
            this.label_adisoyadi_baslik.Name = "label_adisoyadi_baslik";
            this.label_adisoyadi_baslik.Size = new System.Drawing.Size(75, 13);
            this.label_adisoyadi_baslik.TabIndex = 103;
            this.label_adisoyadi_baslik.Text = "Adı Soyadı :";
            // 
            // label_teslimsaat
            // 
            this.label_teslimsaat.AutoSize = true;
            this.label_teslimsaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_teslimsaat.ForeColor = System.Drawing.Color.Red;
            this.label_teslimsaat.Location = new System.Drawing.Point(92, 166);
            this.label_teslimsaat.Name = "label_teslimsaat";
            this.label_teslimsaat.Size = new System.Drawing.Size(51, 13);
            this.label_teslimsaat.TabIndex = 102;
            this.label_teslimsaat.Text = "HEMEN";
            // 
            // label_teslimsaat_not
            // 
            this.label_teslimsaat_not.AutoSize = true;
            this.label_teslimsaat_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_teslimsaat_not.ForeColor = System.Drawing.Color.Red;
            this.label_teslimsaat_not.Location = new System.Drawing.Point(11, 166);
            this.label_teslimsaat_not.Name = "label_teslimsaat_not";
            this.label_teslimsaat_not.Size = new System.Drawing.Size(84, 13);
            this.label_teslimsaat_not.TabIndex = 101;
            this.label_teslimsaat_not.Text = "Teslim Saati :";
            // 
            // label_gysiparisid
            // 
            this.label_gysiparisid.AutoSize = true;
            this.label_gysiparisid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_gysiparisid.Location = new System.Drawing.Point(113, 185);
            this.label_gysiparisid.Name = "label_gysiparisid";
            this.label_gysiparisid.Size = new System.Drawing.Size(14, 13);
            this.label_gysiparisid.TabIndex = 99;
            this.label_gysiparisid.Text = "1";
            // 
            // label_siparisno
            // 
            this.label_siparisno.AutoSize = true;
            this.label_siparisno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparisno.Location = new System.Drawing.Point(83, 147);
            this.label_siparisno.Name = "label_siparisno";
            this.label_siparisno.Size = new System.Drawing.Size(14, 13);
            this.label_siparisno.TabIndex = 100;
            this.label_siparisno.Text = "1";
            // 
            // label_gysiparisidnot
            // 
            this.label_gysiparisidnot.AutoSize = true;
            this.label_gysiparisidnot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_gysiparisidnot.Location = new System.Drawing.Point(13, 185);
            this.label_gysiparisidnot.Name = "label_gysiparisidnot";
            this.label_gysiparisidnot.Size = new System.Drawing.Size(94, 13);
            this.label_gysiparisidnot.TabIndex = 96;
            this.label_gysiparisidnot.Text = "GY Sipariş No :";
            // 
            // label_tarihsaat
            // 
            this.label_tarihsaat.AutoSize = true;
            this.label_tarihsaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarihsaat.Location = new System.Drawing.Point(92, 204);
            this.label_tarihsaat.Name = "label_tarihsaat";
            this.label_tarihsaat.Size = new System.Drawing.Size(115, 13);
            this.label_tarihsaat.TabIndex = 98;
            this.label_tarihsaat.Text = "08.01.2016 - 13:21";
            // 
            // timer_onay
            // 
            this.timer_onay.Interval = 5000;
            this.timer_onay.Tick += new System.EventHandler(this.timer_onay_Tick);
            // 
            // label_siparisnonot
            // 
            this.label_siparisnonot.AutoSize = true;
            this.label_siparisnonot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparisnonot.Location = new System.Drawing.Point(13, 147);
            this.label_siparisnonot.Name = "label_siparisnonot";
            this.label_siparisnonot.Size = new System.Drawing.Size(73, 13);
            this.label_siparisnonot.TabIndex = 97;
            this.label_siparisnonot.Text = "Sipariş No :";
            // 
            // label_tarihsaat_baslik
            // 
            this.label_tarihsaat_baslik.AutoSize = true;
            this.label_tarihsaat_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarihsaat_baslik.Location = new System.Drawing.Point(13, 204);
            this.label_tarihsaat_baslik.Name = "label_tarihsaat_baslik";
            this.label_tarihsaat_baslik.Size = new System.Drawing.Size(82, 13);
            this.label_tarihsaat_baslik.TabIndex = 95;
            this.label_tarihsaat_baslik.Text = "Tarih - Saat :";
            // 
            // pictureBox_yslogo
            // 
            this.pictureBox_yslogo.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox_yslogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_yslogo.Image")));
            this.pictureBox_yslogo.Location = new System.Drawing.Point(13, 12);
            this.pictureBox_yslogo.Name = "pictureBox_yslogo";
            this.pictureBox_yslogo.Size = new System.Drawing.Size(282, 50);
            this.pictureBox_yslogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_yslogo.TabIndex = 94;
            this.pictureBox_yslogo.TabStop = false;
            // 
            // label_indirim_tutar
            // 
            this.label_indirim_tutar.AutoSize = true;
            this.label_indirim_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_indirim_tutar.Location = new System.Drawing.Point(134, 447);
            this.label_indirim_tutar.Name = "label_indirim_tutar";
            this.label_indirim_tutar.Size = new System.Drawing.Size(40, 17);
            this.label_indirim_tutar.TabIndex = 125;
            this.label_indirim_tutar.Text = "0.00";
            // 
            // label_indirim_tutar_baslik
            // 
            this.label_indirim_tutar_baslik.AutoSize = true;
            this.label_indirim_tutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_indirim_tutar_baslik.Location = new System.Drawing.Point(16, 446);
            this.label_indirim_tutar_baslik.Name = "label_indirim_tutar_baslik";
            this.label_indirim_tutar_baslik.Size = new System.Drawing.Size(110, 17);
            this.label_indirim_tutar_baslik.TabIndex = 124;
            this.label_indirim_tutar_baslik.Text = "İndirim Tutar :";
            // 
            // label_genel_tutar
            // 
            this.label_genel_tutar.AutoSize = true;
            this.label_genel_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_genel_tutar.Location = new System.Drawing.Point(134, 423);
            this.label_genel_tutar.Name = "label_genel_tutar";
            this.label_genel_tutar.Size = new System.Drawing.Size(40, 17);
            this.label_genel_tutar.TabIndex = 127;
            this.label_genel_tutar.Text = "0.00";
            // 
            // label_genel_tutar_baslik
            // 
            this.label_genel_tutar_baslik.AutoSize = true;
            this.label_genel_tutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_genel_tutar_baslik.Location = new System.Drawing.Point(16, 422);
            this.label_genel_tutar_baslik.Name = "label_genel_tutar_baslik";
            this.label_genel_tutar_baslik.Size = new System.Drawing.Size(105, 17);
            this.label_genel_tutar_baslik.TabIndex = 126;
            this.label_genel_tutar_baslik.Text = "Genel Tutar :";
            // 
            // Form_GYSiparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(772, 531);
            this.Controls.Add(this.label_genel_tutar);
            this.Controls.Add(this.label_genel_tutar_baslik);
            this.Controls.Add(this.label_indirim_tutar);
            this.Controls.Add(this.label_indirim_tutar_baslik);
            this.Controls.Add(this.comboBox_odeme_tipi);
            this.Controls.Add(this.panel_ys_iptal);
            this.Controls.Add(this.label_odeme_tipi_baslik);
            this.Controls.Add(this.label_siparis_tutar);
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
            this.Controls.Add(this.label_gysiparisid);
            this.Controls.Add(this.label_siparisno);
            this.Controls.Add(this.label_gysiparisidnot);
            this.Controls.Add(this.label_tarihsaat);
            this.Controls.Add(this.label_siparisnonot);
            this.Controls.Add(this.label_tarihsaat_baslik);
            this.Controls.Add(this.pictureBox_yslogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_GYSiparis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Getir Yemek Sipariş";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_GYSiparis_FormClosing);
            this.Load += new System.EventHandler(this.Form_GYSiparis_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_GYSiparis_KeyDown);
            this.panel_ys_iptal.ResumeLayout(false);
            this.panel_ys_iptal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yslogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_odeme_tipi;
        private System.Windows.Forms.Panel panel_ys_iptal;
        private System.Windows.Forms.Label label_ys_iptal;
        private System.Windows.Forms.Button button_ys_iptal;
        private System.Windows.Forms.Label label_odeme_tipi_baslik;
        private System.Windows.Forms.Label label_siparis_tutar;
        private System.Windows.Forms.Label label_siparis_tutar_baslik;
        private System.Windows.Forms.TextBox textBox_sifre;
        private System.Windows.Forms.ListView listView_siparisler;
        private System.Windows.Forms.ImageList ımageList;
        private System.Windows.Forms.Button button_iptal;
        private System.Windows.Forms.Button button_onay;
        private System.Windows.Forms.Button button_yazdir;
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
        private System.Windows.Forms.Label label_gysiparisid;
        private System.Windows.Forms.Label label_siparisno;
        private System.Windows.Forms.Label label_gysiparisidnot;
        private System.Windows.Forms.Label label_tarihsaat;
        private System.Windows.Forms.Timer timer_onay;
        private System.Windows.Forms.Label label_siparisnonot;
        private System.Windows.Forms.Label label_tarihsaat_baslik;
        private System.Windows.Forms.PictureBox pictureBox_yslogo;
        private System.Windows.Forms.ComboBox comboBox_iptal;
        private System.Windows.Forms.TextBox textBox_ys_iptal;
        private System.Windows.Forms.Label label_indirim_tutar;
        private System.Windows.Forms.Label label_indirim_tutar_baslik;
        private System.Windows.Forms.Label label_genel_tutar;
        private System.Windows.Forms.Label label_genel_tutar_baslik;
    }
}
