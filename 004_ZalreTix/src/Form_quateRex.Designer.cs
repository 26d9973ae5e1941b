namespace ZalreTix
{
    partial class Form_quateRex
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_quateRex));
            this.comboBox_odeme_tipi = new System.Windows.Forms.ComboBox();
            this.panel_binbir_iptal = new System.Windows.Forms.Panel();
            this.label_binbir_iptal = new System.Windows.Forms.Label();
            this.button_binbir_iptal = new System.Windows.Forms.Button();
            this.textBox_binbir_iptal = new System.Windows.Forms.TextBox();
            this.label_odeme_tipi_baslik = new System.Windows.Forms.Label();
            this.label_siparis_tutar = new System.Windows.Forms.Label();
            this.label_siparis_tutar_tl = new System.Windows.Forms.Label();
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
            this.label_binbirsiparisid = new System.Windows.Forms.Label();
            this.label_siparisno = new System.Windows.Forms.Label();
            this.label_binbirsiparisidnot = new System.Windows.Forms.Label();
            this.label_tarihsaat = new System.Windows.Forms.Label();
            this.timer_onay = new System.Windows.Forms.Timer(this.components);
            this.label_siparisnonot = new System.Windows.Forms.Label();
            this.label_tarihsaat_baslik = new System.Windows.Forms.Label();
            this.pictureBox_yslogo = new System.Windows.Forms.PictureBox();
            this.label_indirim_tutar = new System.Windows.Forms.Label();
            this.label_indirimtutar_tl = new System.Windows.Forms.Label();
            this.label_indirimtutar_baslik = new System.Windows.Forms.Label();
            this.label_genel_tutar = new System.Windows.Forms.Label();
            this.label_geneltutar_tl = new System.Windows.Forms.Label();
            this.label_geneltutar_baslik = new System.Windows.Forms.Label();
            this.panel_binbir_iptal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yslogo)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_odeme_tipi
            // 
            this.comboBox_odeme_tipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_odeme_tipi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_odeme_tipi.FormattingEnabled = true;
            this.comboBox_odeme_tipi.Location = new System.Drawing.Point(131, 539);
            this.comboBox_odeme_tipi.Name = "comboBox_odeme_tipi";
            this.comboBox_odeme_tipi.Size = new System.Drawing.Size(99, 33);
            this.comboBox_odeme_tipi.TabIndex = 123;
            this.comboBox_odeme_tipi.SelectedIndexChanged += new System.EventHandler(this.comboBox_odeme_tipi_SelectedIndexChanged);
            // 
            // panel_binbir_iptal
            // 
            this.panel_binbir_iptal.Controls.Add(this.label_binbir_iptal);
            this.panel_binbir_iptal.Controls.Add(this.button_binbir_iptal);
            this.panel_binbir_iptal.Controls.Add(this.textBox_binbir_iptal);
            this.panel_binbir_iptal.Location = new System.Drawing.Point(235, 355);
            this.panel_binbir_iptal.Name = "panel_binbir_iptal";
            this.panel_binbir_iptal.Padding = new System.Windows.Forms.Padding(3);
            this.panel_binbir_iptal.Size = new System.Drawing.Size(261, 150);
            this.panel_binbir_iptal.TabIndex = 122;
            this.panel_binbir_iptal.Visible = false;
            // 
            // label_binbir_iptal
            // 
            this.label_binbir_iptal.AutoSize = true;
            this.label_binbir_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_binbir_iptal.Location = new System.Drawing.Point(5, 126);
            this.label_binbir_iptal.Name = "label_binbir_iptal";
            this.label_binbir_iptal.Size = new System.Drawing.Size(161, 17);
            this.label_binbir_iptal.TabIndex = 2;
            this.label_binbir_iptal.Text = "İptal Nedeni Yazınız !";
            // 
            // button_binbir_iptal
            // 
            this.button_binbir_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_binbir_iptal.ForeColor = System.Drawing.Color.Red;
            this.button_binbir_iptal.Location = new System.Drawing.Point(166, 123);
            this.button_binbir_iptal.Name = "button_binbir_iptal";
            this.button_binbir_iptal.Size = new System.Drawing.Size(88, 22);
            this.button_binbir_iptal.TabIndex = 1;
            this.button_binbir_iptal.Text = "Siparişi İptal Et";
            this.button_binbir_iptal.UseVisualStyleBackColor = true;
            this.button_binbir_iptal.Click += new System.EventHandler(this.button_binbir_iptal_Click);
            // 
            // textBox_binbir_iptal
            // 
            this.textBox_binbir_iptal.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_binbir_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_binbir_iptal.Location = new System.Drawing.Point(3, 3);
            this.textBox_binbir_iptal.Multiline = true;
            this.textBox_binbir_iptal.Name = "textBox_binbir_iptal";
            this.textBox_binbir_iptal.Size = new System.Drawing.Size(255, 116);
            this.textBox_binbir_iptal.TabIndex = 0;
            // 
            // label_odeme_tipi_baslik
            // 
            this.label_odeme_tipi_baslik.AutoSize = true;
            this.label_odeme_tipi_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_odeme_tipi_baslik.Location = new System.Drawing.Point(11, 547);
            this.label_odeme_tipi_baslik.Name = "label_odeme_tipi_baslik";
            this.label_odeme_tipi_baslik.Size = new System.Drawing.Size(116, 17);
            this.label_odeme_tipi_baslik.TabIndex = 121;
            this.label_odeme_tipi_baslik.Text = "Ödeme Biçimi :";
            // 
            // label_siparis_tutar
            // 
            this.label_siparis_tutar.AutoSize = true;
            this.label_siparis_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar.Location = new System.Drawing.Point(129, 472);
            this.label_siparis_tutar.Name = "label_siparis_tutar";
            this.label_siparis_tutar.Size = new System.Drawing.Size(40, 17);
            this.label_siparis_tutar.TabIndex = 120;
            this.label_siparis_tutar.Text = "0.00";
            // 
            // label_siparis_tutar_tl
            // 
            this.label_siparis_tutar_tl.AutoSize = true;
            this.label_siparis_tutar_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar_tl.Location = new System.Drawing.Point(186, 472);
            this.label_siparis_tutar_tl.Name = "label_siparis_tutar_tl";
            this.label_siparis_tutar_tl.Size = new System.Drawing.Size(27, 17);
            this.label_siparis_tutar_tl.TabIndex = 119;
            this.label_siparis_tutar_tl.Text = "TL";
            // 
            // label_siparis_tutar_baslik
            // 
            this.label_siparis_tutar_baslik.AutoSize = true;
            this.label_siparis_tutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar_baslik.Location = new System.Drawing.Point(11, 471);
            this.label_siparis_tutar_baslik.Name = "label_siparis_tutar_baslik";
            this.label_siparis_tutar_baslik.Size = new System.Drawing.Size(112, 17);
            this.label_siparis_tutar_baslik.TabIndex = 118;
            this.label_siparis_tutar_baslik.Text = "Sipariş Tutar :";
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_sifre.Location = new System.Drawing.Point(297, 524);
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
            this.listView_siparisler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_siparisler.HideSelection = false;
            this.listView_siparisler.LargeImageList = this.ımageList;
            this.listView_siparisler.Location = new System.Drawing.Point(235, 12);
            this.listView_siparisler.MultiSelect = false;
            this.listView_siparisler.Name = "listView_siparisler";
            this.listView_siparisler.Size = new System.Drawing.Size(363, 425);
            this.listView_siparisler.SmallImageList = this.ımageList;
            this.listView_siparisler.TabIndex = 116;
            this.listView_siparisler.UseCompatibleStateImageBehavior = false;
            this.listView_siparisler.View = System.Windows.Forms.View.Tile;
            // 
            // ımageList
            // 
            this.ımageList.Images.AddStrip(new System.Drawing.Bitmap(16 * 6, 16));
            this.ımageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList.Images.SetKeyName(0, "eksi.png");
            this.ımageList.Images.SetKeyName(1, "onay.png");
            this.ımageList.Images.SetKeyName(2, "arti.png");
            this.ımageList.Images.SetKeyName(3, "resim");
            this.ımageList.Images.SetKeyName(4, "quateRexLogo.png");
            this.ımageList.Images.SetKeyName(5, "hediye.png");
            // 
            // button_iptal
            // 
            this.button_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Image = global::ZalreTix.Properties.Resources.iptal;
            this.button_iptal.Location = new System.Drawing.Point(235, 511);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(184, 62);
            this.button_iptal.TabIndex = 115;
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
            this.button_onay.Location = new System.Drawing.Point(424, 511);
            this.button_onay.Name = "button_onay";
            this.button_onay.Size = new System.Drawing.Size(174, 62);
            this.button_onay.TabIndex = 114;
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
            this.button_yazdir.Location = new System.Drawing.Point(235, 443);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(363, 62);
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
            this.textBox_adres.Location = new System.Drawing.Point(16, 264);
            this.textBox_adres.Multiline = true;
            this.textBox_adres.Name = "textBox_adres";
            this.textBox_adres.ReadOnly = true;
            this.textBox_adres.Size = new System.Drawing.Size(205, 94);
            this.textBox_adres.TabIndex = 112;
            // 
            // textBox_aciklama
            // 
            this.textBox_aciklama.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_aciklama.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_aciklama.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_aciklama.Location = new System.Drawing.Point(16, 380);
            this.textBox_aciklama.Multiline = true;
            this.textBox_aciklama.Name = "textBox_aciklama";
            this.textBox_aciklama.ReadOnly = true;
            this.textBox_aciklama.Size = new System.Drawing.Size(205, 88);
            this.textBox_aciklama.TabIndex = 111;
            // 
            // textBox_firmatel
            // 
            this.textBox_firmatel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_firmatel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_firmatel.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_firmatel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_firmatel.Location = new System.Drawing.Point(13, 96);
            this.textBox_firmatel.Name = "textBox_firmatel";
            this.textBox_firmatel.ReadOnly = true;
            this.textBox_firmatel.Size = new System.Drawing.Size(209, 31);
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
            this.textBox_baslik.Name = "textBox_baslik";
            this.textBox_baslik.ReadOnly = true;
            this.textBox_baslik.Size = new System.Drawing.Size(209, 23);
            this.textBox_baslik.TabIndex = 109;
            this.textBox_baslik.Text = "ZalreTix";
            this.textBox_baslik.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_adisoyadi
            // 
            this.label_adisoyadi.AutoSize = true;
            this.label_adisoyadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adisoyadi.Location = new System.Drawing.Point(85, 208);
            this.label_adisoyadi.Name = "label_adisoyadi";
            this.label_adisoyadi.Size = new System.Drawing.Size(67, 13);
            this.label_adisoyadi.TabIndex = 108;
            this.label_adisoyadi.Text = "Adı Soyadı";
            // 
            // label_telefon
            // 
            this.label_telefon.AutoSize = true;
            this.label_telefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_telefon.Location = new System.Drawing.Point(68, 230);
            this.label_telefon.Name = "label_telefon";
            this.label_telefon.Size = new System.Drawing.Size(50, 13);
            this.label_telefon.TabIndex = 107;
            this.label_telefon.Text = "Telefon";
            // 
            // label_aciklama_baslik
            // 
            this.label_aciklama_baslik.AutoSize = true;
            this.label_aciklama_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama_baslik.Location = new System.Drawing.Point(12, 364);
            this.label_aciklama_baslik.Name = "label_aciklama_baslik";
            this.label_aciklama_baslik.Size = new System.Drawing.Size(66, 13);
            this.label_aciklama_baslik.TabIndex = 106;
            this.label_aciklama_baslik.Text = "Açıklama :";
            // 
            // label_adres_baslik
            // 
            this.label_adres_baslik.AutoSize = true;
            this.label_adres_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adres_baslik.Location = new System.Drawing.Point(13, 248);
            this.label_adres_baslik.Name = "label_adres_baslik";
            this.label_adres_baslik.Size = new System.Drawing.Size(47, 13);
            this.label_adres_baslik.TabIndex = 105;
            this.label_adres_baslik.Text = "Adres :";
            // 
            // label_telefon_baslik
            // 
            this.label_telefon_baslik.AutoSize = true;
            this.label_telefon_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_telefon_baslik.Location = new System.Drawing.Point(13, 230);
            this.label_telefon_baslik.Name = "label_telefon_baslik";
            this.label_telefon_baslik.Size = new System.Drawing.Size(58, 13);
            this.label_telefon_baslik.TabIndex = 104;
            this.label_telefon_baslik.Text = "Telefon :";
            // 
            // label_adisoyadi_baslik
            // 
            this.label_adisoyadi_baslik.AutoSize = true;
            this.label_adisoyadi_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adisoyadi_baslik.Location = new System.Drawing.Point(13, 208);
            this.label_adisoyadi_baslik.Name = "label_adisoyadi_baslik";
            this.label_adisoyadi_baslik.Size = new System.Drawing.Size(75, 13);
            this.label_adisoyadi_baslik.TabIndex = 103;
            this.label_adisoyadi_baslik.Text = "Adı Soyadı :";
            // 
            // label_teslimsaat
            // 
            this.label_teslimsaat.AutoSize = true;
            this.label_teslimsaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_teslimsaat.Location = new System.Drawing.Point(183, 146);
            this.label_teslimsaat.Name = "label_teslimsaat";
            this.label_teslimsaat.Size = new System.Drawing.Size(39, 13);
            this.label_teslimsaat.TabIndex = 102;
            this.label_teslimsaat.Text = "00:00";
            // 
            // label_teslimsaat_not
            // 
            this.label_teslimsaat_not.AutoSize = true;
            this.label_teslimsaat_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_teslimsaat_not.Location = new System.Drawing.Point(102, 146);
            this.label_teslimsaat_not.Name = "label_teslimsaat_not";
            this.label_teslimsaat_not.Size = new System.Drawing.Size(84, 13);
            this.label_teslimsaat_not.TabIndex = 101;
            this.label_teslimsaat_not.Text = "Teslim Saati :";
            // 
            // label_binbirsiparisid
            // 
            this.label_binbirsiparisid.AutoSize = true;
            this.label_binbirsiparisid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_binbirsiparisid.Location = new System.Drawing.Point(113, 167);
            this.label_binbirsiparisid.Name = "label_binbirsiparisid";
            this.label_binbirsiparisid.Size = new System.Drawing.Size(14, 13);
            this.label_binbirsiparisid.TabIndex = 99;
            this.label_binbirsiparisid.Text = "1";
            // 
            // label_siparisno
            // 
            this.label_siparisno.AutoSize = true;
            this.label_siparisno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparisno.Location = new System.Drawing.Point(83, 146);
            this.label_siparisno.Name = "label_siparisno";
            this.label_siparisno.Size = new System.Drawing.Size(14, 13);
            this.label_siparisno.TabIndex = 100;
            this.label_siparisno.Text = "1";
            // 
            // label_binbirsiparisidnot
            // 
            this.label_binbirsiparisidnot.AutoSize = true;
            this.label_binbirsiparisidnot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_binbirsiparisidnot.Location = new System.Drawing.Point(13, 167);
            this.label_binbirsiparisidnot.Name = "label_binbirsiparisidnot";
            this.label_binbirsiparisidnot.Size = new System.Drawing.Size(101, 13);
            this.label_binbirsiparisidnot.TabIndex = 96;
            this.label_binbirsiparisidnot.Text = "1001Sipariş No :";
            // 
            // label_tarihsaat
            // 
            this.label_tarihsaat.AutoSize = true;
            this.label_tarihsaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarihsaat.Location = new System.Drawing.Point(92, 186);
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
            this.label_siparisnonot.Location = new System.Drawing.Point(13, 146);
            this.label_siparisnonot.Name = "label_siparisnonot";
            this.label_siparisnonot.Size = new System.Drawing.Size(73, 13);
            this.label_siparisnonot.TabIndex = 97;
            this.label_siparisnonot.Text = "Sipariş No :";
            // 
            // label_tarihsaat_baslik
            // 
            this.label_tarihsaat_baslik.AutoSize = true;
            this.label_tarihsaat_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarihsaat_baslik.Location = new System.Drawing.Point(13, 186);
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
            this.pictureBox_yslogo.Size = new System.Drawing.Size(209, 50);
            this.pictureBox_yslogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_yslogo.TabIndex = 94;
            this.pictureBox_yslogo.TabStop = false;
            // 
            // label_indirim_tutar
            // 
            this.label_indirim_tutar.AutoSize = true;
            this.label_indirim_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_indirim_tutar.Location = new System.Drawing.Point(129, 495);
            this.label_indirim_tutar.Name = "label_indirim_tutar";
            this.label_indirim_tutar.Size = new System.Drawing.Size(40, 17);
            this.label_indirim_tutar.TabIndex = 126;
            this.label_indirim_tutar.Text = "0.00";
            // 
            // label_indirimtutar_tl
            // 
            this.label_indirimtutar_tl.AutoSize = true;
            this.label_indirimtutar_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_indirimtutar_tl.Location = new System.Drawing.Point(186, 495);
            this.label_indirimtutar_tl.Name = "label_indirimtutar_tl";
            this.label_indirimtutar_tl.Size = new System.Drawing.Size(27, 17);
            this.label_indirimtutar_tl.TabIndex = 125;
            this.label_indirimtutar_tl.Text = "TL";
            // 
            // label_indirimtutar_baslik
            // 
            this.label_indirimtutar_baslik.AutoSize = true;
            this.label_indirimtutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_indirimtutar_baslik.Location = new System.Drawing.Point(11, 494);
            this.label_indirimtutar_baslik.Name = "label_indirimtutar_baslik";
            this.label_indirimtutar_baslik.Size = new System.Drawing.Size(107, 17);
            this.label_indirimtutar_baslik.TabIndex = 124;
            this.label_indirimtutar_baslik.Text = "1001 İndirim :";
            // 
            // label_genel_tutar
            // 
            this.label_genel_tutar.AutoSize = true;
            this.label_genel_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_genel_tutar.Location = new System.Drawing.Point(130, 519);
            this.label_genel_tutar.Name = "label_genel_tutar";
            this.label_genel_tutar.Size = new System.Drawing.Size(40, 17);
            this.label_genel_tutar.TabIndex = 129;
            this.label_genel_tutar.Text = "0.00";
            // 
            // label_geneltutar_tl
            // 
            this.label_geneltutar_tl.AutoSize = true;
            this.label_geneltutar_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_geneltutar_tl.Location = new System.Drawing.Point(187, 519);
            this.label_geneltutar_tl.Name = "label_geneltutar_tl";
            this.label_geneltutar_tl.Size = new System.Drawing.Size(27, 17);
            this.label_geneltutar_tl.TabIndex = 128;
            this.label_geneltutar_tl.Text = "TL";
            // 
            // label_geneltutar_baslik
            // 
            this.label_geneltutar_baslik.AutoSize = true;
            this.label_geneltutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_geneltutar_baslik.Location = new System.Drawing.Point(12, 518);
            this.label_geneltutar_baslik.Name = "label_geneltutar_baslik";
            this.label_geneltutar_baslik.Size = new System.Drawing.Size(105, 17);
            this.label_geneltutar_baslik.TabIndex = 127;
            this.label_geneltutar_baslik.Text = "Genel Tutar :";
            // 
            // Form_quateRex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(607, 585);
            this.Controls.Add(this.label_genel_tutar);
            this.Controls.Add(this.label_geneltutar_tl);
            this.Controls.Add(this.label_geneltutar_baslik);
            this.Controls.Add(this.label_indirim_tutar);
            this.Controls.Add(this.label_indirimtutar_tl);
            this.Controls.Add(this.label_indirimtutar_baslik);
            this.Controls.Add(this.comboBox_odeme_tipi);
            this.Controls.Add(this.panel_binbir_iptal);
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
            this.Controls.Add(this.label_binbirsiparisid);
            this.Controls.Add(this.label_siparisno);
            this.Controls.Add(this.label_binbirsiparisidnot);
            this.Controls.Add(this.label_tarihsaat);
            this.Controls.Add(this.label_siparisnonot);
            this.Controls.Add(this.label_tarihsaat_baslik);
            this.Controls.Add(this.pictureBox_yslogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_quateRex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "1001Sipariş.com Sipariş";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_quateRex_FormClosing);
            this.Load += new System.EventHandler(this.Form_quateRex_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_quateRex_KeyDown);
            this.panel_binbir_iptal.ResumeLayout(false);
            this.panel_binbir_iptal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yslogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox comboBox_odeme_tipi;
        private System.Windows.Forms.Panel panel_binbir_iptal;
        private System.Windows.Forms.Label label_binbir_iptal;
        private System.Windows.Forms.Button button_binbir_iptal;
        private System.Windows.Forms.TextBox textBox_binbir_iptal;
        private System.Windows.Forms.Label label_odeme_tipi_baslik;
        private System.Windows.Forms.Label label_siparis_tutar;
        private System.Windows.Forms.Label label_siparis_tutar_tl;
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
        private System.Windows.Forms.Label label_binbirsiparisid;
        private System.Windows.Forms.Label label_siparisno;
        private System.Windows.Forms.Label label_binbirsiparisidnot;
        private System.Windows.Forms.Label label_tarihsaat;
        private System.Windows.Forms.Timer timer_onay;
        private System.Windows.Forms.Label label_siparisnonot;
        private System.Windows.Forms.Label label_tarihsaat_baslik;
        private System.Windows.Forms.PictureBox pictureBox_yslogo;
        private System.Windows.Forms.Label label_indirim_tutar;
        private System.Windows.Forms.Label label_indirimtutar_tl;
        private System.Windows.Forms.Label label_indirimtutar_baslik;
        private System.Windows.Forms.Label label_genel_tutar;
        private System.Windows.Forms.Label label_geneltutar_tl;
        private System.Windows.Forms.Label label_geneltutar_baslik;
    }
}
