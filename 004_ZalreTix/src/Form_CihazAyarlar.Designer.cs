namespace ZalreTix
{
    partial class Form_CihazAyarlar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_CihazAyarlar));
            this.groupBox_CID = new System.Windows.Forms.GroupBox();
            this.radioButton_ZalreTixYeni = new System.Windows.Forms.RadioButton();
            this.label_tip = new System.Windows.Forms.Label();
            this.comboBox_tip = new System.Windows.Forms.ComboBox();
            this.label_SMPort = new System.Windows.Forms.Label();
            this.comboBox_SMPort = new System.Windows.Forms.ComboBox();
            this.radioButton_ZalreTixCift = new System.Windows.Forms.RadioButton();
            this.radioButton_ZalreTixTek = new System.Windows.Forms.RadioButton();
            this.radioButton_gcallerid = new System.Windows.Forms.RadioButton();
            this.label_mic = new System.Windows.Forms.Label();
            this.label_Port = new System.Windows.Forms.Label();
            this.comboBox_Mic = new System.Windows.Forms.ComboBox();
            this.comboBox_Port = new System.Windows.Forms.ComboBox();
            this.radioButton_cid_mic = new System.Windows.Forms.RadioButton();
            this.radioButton_CID_modem = new System.Windows.Forms.RadioButton();
            this.radioButton_CID_ARG = new System.Windows.Forms.RadioButton();
            this.radioButton_CID_24 = new System.Windows.Forms.RadioButton();
            this.radioButton_CID_yok = new System.Windows.Forms.RadioButton();
            this.groupBox_yaziciayar = new System.Windows.Forms.GroupBox();
            this.checkBox_yazicikasa = new System.Windows.Forms.CheckBox();
            this.textBox_kopya = new System.Windows.Forms.TextBox();
            this.trackBar_yaziboyutu = new System.Windows.Forms.TrackBar();
            this.comboBox_bicim = new System.Windows.Forms.ComboBox();
            this.comboBox_yazici = new System.Windows.Forms.ComboBox();
            this.label_kopya = new System.Windows.Forms.Label();
            this.label_yazici_baslik = new System.Windows.Forms.Label();
            this.label_yaziboyu = new System.Windows.Forms.Label();
            this.label_bicim = new System.Windows.Forms.Label();
            this.listView_yaziciliste = new System.Windows.Forms.ListView();
            this.ımageList_ayar = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_yazicikategori = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel_Kategori_Button = new System.Windows.Forms.FlowLayoutPanel();
            this.button_kategorikaldir = new System.Windows.Forms.Button();
            this.button_kategorisec = new System.Windows.Forms.Button();
            this.checkedListBox_yazicikategori = new System.Windows.Forms.CheckedListBox();
            this.button_yeniyaziciekle = new System.Windows.Forms.Button();
            this.button_yazicisil = new System.Windows.Forms.Button();
            this.button_yazicikaydet = new System.Windows.Forms.Button();
            this.button_apacheserver = new System.Windows.Forms.Button();
            this.label_ipadres = new System.Windows.Forms.Label();
            this.groupBox_program = new System.Windows.Forms.GroupBox();
            this.button_merkez = new System.Windows.Forms.Button();
            this.panel_sunucu = new System.Windows.Forms.Panel();
            this.dataGridView_istemciip = new System.Windows.Forms.DataGridView();
            this.button_istemciip = new System.Windows.Forms.Button();
            this.textBox_istemciip = new System.Windows.Forms.TextBox();
            this.label_istemciip = new System.Windows.Forms.Label();
            this.textBox_merkez = new System.Windows.Forms.TextBox();
            this.label_merkez = new System.Windows.Forms.Label();
            this.panel_istemci = new System.Windows.Forms.Panel();
            this.textBox_sunucuip = new System.Windows.Forms.TextBox();
            this.button_sunucutest = new System.Windows.Forms.Button();
            this.label_sunucuip = new System.Windows.Forms.Label();
            this.groupBox_programtur = new System.Windows.Forms.GroupBox();
            this.radioButton_kurye = new System.Windows.Forms.RadioButton();
            this.radioButton_telefon = new System.Windows.Forms.RadioButton();
            this.radioButton_masa = new System.Windows.Forms.RadioButton();
            this.textBox_programad = new System.Windows.Forms.TextBox();
            this.label_programad = new System.Windows.Forms.Label();
            this.radioButton_istemci = new System.Windows.Forms.RadioButton();
            this.radioButton_sunucu = new System.Windows.Forms.RadioButton();
            this.groupBox_webserver = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_ipayarla = new System.Windows.Forms.Button();
            this.groupBox_telefon = new System.Windows.Forms.GroupBox();
            this.button_telefon_sil = new System.Windows.Forms.Button();
            this.dataGridView_telefon = new System.Windows.Forms.DataGridView();
            this.tabControl_ayar = new System.Windows.Forms.TabControl();
            this.tabPage_telefonayar = new System.Windows.Forms.TabPage();
            this.tabPage_yaziciayar = new System.Windows.Forms.TabPage();
            this.tabPage_sunucuayar = new System.Windows.Forms.TabPage();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.groupBox_CihazAyar = new System.Windows.Forms.GroupBox();
            this.checkBox_KuryeHesapGizle = new System.Windows.Forms.CheckBox();
            this.groupBox_CID.SuspendLayout();
            this.groupBox_yaziciayar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_yaziboyutu)).BeginInit();
            this.groupBox_yazicikategori.SuspendLayout();
            this.groupBox_program.SuspendLayout();
            this.panel_sunucu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_istemciip)).BeginInit();
            this.panel_istemci.SuspendLayout();
            this.groupBox_programtur.SuspendLayout();
            this.groupBox_webserver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_telefon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_telefon)).BeginInit();
            this.tabControl_ayar.SuspendLayout();
            this.tabPage_telefonayar.SuspendLayout();
            this.tabPage_yaziciayar.SuspendLayout();
            this.tabPage_sunucuayar.SuspendLayout();
            this.groupBox_CihazAyar.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_CID
            // 
            this.groupBox_CID.Controls.Add(this.radioButton_ZalreTixYeni);
            this.groupBox_CID.Controls.Add(this.label_tip);
            this.groupBox_CID.Controls.Add(this.comboBox_tip);
            this.groupBox_CID.Controls.Add(this.label_SMPort);
            this.groupBox_CID.Controls.Add(this.comboBox_SMPort);
            this.groupBox_CID.Controls.Add(this.radioButton_ZalreTixCift);
            this.groupBox_CID.Controls.Add(this.radioButton_ZalreTixTek);
            this.groupBox_CID.Controls.Add(this.radioButton_gcallerid);
            this.groupBox_CID.Controls.Add(this.label_mic);
            this.groupBox_CID.Controls.Add(this.label_Port);
            this.groupBox_CID.Controls.Add(this.comboBox_Mic);
            this.groupBox_CID.Controls.Add(this.comboBox_Port);
            this.groupBox_CID.Controls.Add(this.radioButton_cid_mic);
            this.groupBox_CID.Controls.Add(this.radioButton_CID_modem);
            this.groupBox_CID.Controls.Add(this.radioButton_CID_ARG);
            this.groupBox_CID.Controls.Add(this.radioButton_CID_24);
            this.groupBox_CID.Controls.Add(this.radioButton_CID_yok);
            this.groupBox_CID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox_CID.Location = new System.Drawing.Point(6, 6);
            this.groupBox_CID.Name = "groupBox_CID";
            this.groupBox_CID.Size = new System.Drawing.Size(248, 375);
            this.groupBox_CID.TabIndex = 0;
            this.groupBox_CID.TabStop = false;
            this.groupBox_CID.Text = "Caller ID Seçimi";
            // 
            // radioButton_ZalreTixYeni
            // 
            this.radioButton_ZalreTixYeni.AutoSize = true;
            this.radioButton_ZalreTixYeni.Location = new System.Drawing.Point(10, 332);
            this.radioButton_ZalreTixYeni.Name = "radioButton_ZalreTixYeni";
            this.radioButton_ZalreTixYeni.Size = new System.Drawing.Size(138, 19);
            this.radioButton_ZalreTixYeni.TabIndex = 10;
            this.radioButton_ZalreTixYeni.Text = "Caller ID SM Yeni";
            this.radioButton_ZalreTixYeni.UseVisualStyleBackColor = true;
            this.radioButton_ZalreTixYeni.CheckedChanged += new System.EventHandler(this.radioButton_ZalreTixYeni_CheckedChanged);
            // 
            // label_tip
            // 
            this.label_tip.AutoSize = true;
            this.label_tip.Location = new System.Drawing.Point(6, 175);
            this.label_tip.Name = "label_tip";
            this.label_tip.Size = new System.Drawing.Size(35, 15);
            this.label_tip.TabIndex = 9;
            this.label_tip.Text = "Tip :";
            // 
            // comboBox_tip
            // 
            this.comboBox_tip.Enabled = false;
            this.comboBox_tip.FormattingEnabled = true;
            this.comboBox_tip.Items.AddRange(new object[] {
            "1 - Driver",
            "2 - Usb Hid",
            "3 - Ses Kayıtlı",
            "4 - SeriPort"});
            this.comboBox_tip.Location = new System.Drawing.Point(58, 172);
            this.comboBox_tip.Name = "comboBox_tip";
            this.comboBox_tip.Size = new System.Drawing.Size(183, 23);
            this.comboBox_tip.TabIndex = 8;
            this.comboBox_tip.Text = "Cihaz Tip Seçiniz";
            this.comboBox_tip.SelectedIndexChanged += new System.EventHandler(this.comboBox_tip_SelectedIndexChanged);
            // 
            // label_SMPort
            // 
            this.label_SMPort.AutoSize = true;
            this.label_SMPort.Location = new System.Drawing.Point(6, 97);
            this.label_SMPort.Name = "label_SMPort";
            this.label_SMPort.Size = new System.Drawing.Size(41, 15);
            this.label_SMPort.TabIndex = 7;
            this.label_SMPort.Text = "Port :";
            // 
            // comboBox_SMPort
            // 
            this.comboBox_SMPort.Enabled = false;
            this.comboBox_SMPort.FormattingEnabled = true;
            this.comboBox_SMPort.Location = new System.Drawing.Point(58, 94);
            this.comboBox_SMPort.Name = "comboBox_SMPort";
            this.comboBox_SMPort.Size = new System.Drawing.Size(183, 23);
            this.comboBox_SMPort.TabIndex = 6;
            this.comboBox_SMPort.Text = "Port Seçiniz";
            this.comboBox_SMPort.TextChanged += new System.EventHandler(this.comboBox_SMPort_SelectedIndexChanged);
            // 
            // radioButton_ZalreTixCift
            // 
            this.radioButton_ZalreTixCift.AutoSize = true;
            this.radioButton_ZalreTixCift.Location = new System.Drawing.Point(10, 70);
            this.radioButton_ZalreTixCift.Name = "radioButton_ZalreTixCift";
            this.radioButton_ZalreTixCift.Size = new System.Drawing.Size(131, 19);
            this.radioButton_ZalreTixCift.TabIndex = 5;
            this.radioButton_ZalreTixCift.Text = "Caller ID SM Çift";
            this.radioButton_ZalreTixCift.UseVisualStyleBackColor = true;
            this.radioButton_ZalreTixCift.CheckedChanged += new System.EventHandler(this.radioButton_ZalreTixCift_CheckedChanged);
            // 
            // radioButton_ZalreTixTek
            // 
            this.radioButton_ZalreTixTek.AutoSize = true;
            this.radioButton_ZalreTixTek.Location = new System.Drawing.Point(10, 45);
            this.radioButton_ZalreTixTek.Name = "radioButton_ZalreTixTek";
            this.radioButton_ZalreTixTek.Size = new System.Drawing.Size(133, 19);
            this.radioButton_ZalreTixTek.TabIndex = 4;
            this.radioButton_ZalreTixTek.Text = "Caller ID SM Tek";
            this.radioButton_ZalreTixTek.UseVisualStyleBackColor = true;
            this.radioButton_ZalreTixTek.CheckedChanged += new System.EventHandler(this.radioButton_ZalreTixTek_CheckedChanged);
            // 
            // radioButton_gcallerid
            // 
            this.radioButton_gcallerid.AutoSize = true;
            this.radioButton_gcallerid.Location = new System.Drawing.Point(9, 201);
            this.radioButton_gcallerid.Name = "radioButton_gcallerid";
            this.radioButton_gcallerid.Size = new System.Drawing.Size(151, 19);
            this.radioButton_gcallerid.TabIndex = 3;
            this.radioButton_gcallerid.Text = "Caller ID GCaller ID";
            this.radioButton_gcallerid.UseVisualStyleBackColor = true;
            this.radioButton_gcallerid.CheckedChanged += new System.EventHandler(this.radioButton_gcallerid_CheckedChanged);
            // 
            // label_mic
            // 
            this.label_mic.AutoSize = true;
            this.label_mic.Location = new System.Drawing.Point(6, 306);
            this.label_mic.Name = "label_mic";
            this.label_mic.Size = new System.Drawing.Size(38, 15);
            this.label_mic.TabIndex = 2;
            this.label_mic.Text = "Mik :";
            // 
            // label_Port
            // 
            this.label_Port.AutoSize = true;
            this.label_Port.Location = new System.Drawing.Point(6, 253);
            this.label_Port.Name = "label_Port";
            this.label_Port.Size = new System.Drawing.Size(41, 15);
            this.label_Port.TabIndex = 2;
            this.label_Port.Text = "Port :";
            // 
            // comboBox_Mic
            // 
            this.comboBox_Mic.Enabled = false;
            this.comboBox_Mic.FormattingEnabled = true;
            this.comboBox_Mic.Location = new System.Drawing.Point(58, 303);
            this.comboBox_Mic.Name = "comboBox_Mic";
            this.comboBox_Mic.Size = new System.Drawing.Size(183, 23);
            this.comboBox_Mic.TabIndex = 1;
            this.comboBox_Mic.Text = "Mikrofon Seçiniz";
            this.comboBox_Mic.SelectedIndexChanged += new System.EventHandler(this.comboBox_mic_SelectedIndexChanged);
            // 
            // comboBox_Port
            // 
            this.comboBox_Port.Enabled = false;
            this.comboBox_Port.FormattingEnabled = true;
            this.comboBox_Port.Location = new System.Drawing.Point(58, 250);
            this.comboBox_Port.Name = "comboBox_Port";
            this.comboBox_Port.Size = new System.Drawing.Size(183, 23);
            this.comboBox_Port.TabIndex = 1;
            this.comboBox_Port.Text = "Port Seçiniz";
            this.comboBox_Port.SelectedIndexChanged += new System.EventHandler(this.comboBox_Port_SelectedIndexChanged);
            // 
            // radioButton_cid_mic
            // 
            this.radioButton_cid_mic.AutoSize = true;
            this.radioButton_cid_mic.Location = new System.Drawing.Point(10, 279);
            this.radioButton_cid_mic.Name = "radioButton_cid_mic";
            this.radioButton_cid_mic.Size = new System.Drawing.Size(141, 19);
            this.radioButton_cid_mic.TabIndex = 0;
            this.radioButton_cid_mic.Text = "Caller ID Mikrofon";
            this.radioButton_cid_mic.UseVisualStyleBackColor = true;
            this.radioButton_cid_mic.CheckedChanged += new System.EventHandler(this.radioButton_cid_mic_CheckedChanged);
            // 
            // radioButton_CID_modem
            // 
            this.radioButton_CID_modem.AutoSize = true;
            this.radioButton_CID_modem.Location = new System.Drawing.Point(10, 226);
            this.radioButton_CID_modem.Name = "radioButton_CID_modem";
            this.radioButton_CID_modem.Size = new System.Drawing.Size(160, 19);
            this.radioButton_CID_modem.TabIndex = 0;
            this.radioButton_CID_modem.Text = "Caller ID Fax Modem";
            this.radioButton_CID_modem.UseVisualStyleBackColor = true;
            this.radioButton_CID_modem.CheckedChanged += new System.EventHandler(this.radioButton_CID_modem_CheckedChanged);
            // 
            // radioButton_CID_ARG
            // 
            this.radioButton_CID_ARG.AutoSize = true;
            this.radioButton_CID_ARG.Location = new System.Drawing.Point(10, 148);
            this.radioButton_CID_ARG.Name = "radioButton_CID_ARG";
            this.radioButton_CID_ARG.Size = new System.Drawing.Size(113, 19);
            this.radioButton_CID_ARG.TabIndex = 0;
            this.radioButton_CID_ARG.Text = "Caller ID ARG";
            this.radioButton_CID_ARG.UseVisualStyleBackColor = true;
            this.radioButton_CID_ARG.CheckedChanged += new System.EventHandler(this.radioButton_CID_ARG_CheckedChanged);
            // 
            // radioButton_CID_24
            // 
            this.radioButton_CID_24.AutoSize = true;
            this.radioButton_CID_24.Location = new System.Drawing.Point(10, 123);
            this.radioButton_CID_24.Name = "radioButton_CID_24";
            this.radioButton_CID_24.Size = new System.Drawing.Size(146, 19);
            this.radioButton_CID_24.TabIndex = 0;
            this.radioButton_CID_24.Text = "Caller ID Sistemler";
            this.radioButton_CID_24.UseVisualStyleBackColor = true;
            this.radioButton_CID_24.CheckedChanged += new System.EventHandler(this.radioButton_CID_24_CheckedChanged);
            // 
            // radioButton_CID_yok
            // 
            this.radioButton_CID_yok.AutoSize = true;
            this.radioButton_CID_yok.Location = new System.Drawing.Point(10, 20);
            this.radioButton_CID_yok.Name = "radioButton_CID_yok";
            this.radioButton_CID_yok.Size = new System.Drawing.Size(181, 19);
            this.radioButton_CID_yok.TabIndex = 0;
            this.radioButton_CID_yok.Text = "Caller ID Kullanmıyorum";
            this.radioButton_CID_yok.UseVisualStyleBackColor = true;
            this.radioButton_CID_yok.CheckedChanged += new System.EventHandler(this.radioButton_CID_yok_CheckedChanged);
            // 
            // groupBox_yaziciayar
            // 
            this.groupBox_yaziciayar.Controls.Add(this.checkBox_yazicikasa);
            this.groupBox_yaziciayar.Controls.Add(this.textBox_kopya);
            this.groupBox_yaziciayar.Controls.Add(this.trackBar_yaziboyutu);
            this.groupBox_yaziciayar.Controls.Add(this.comboBox_bicim);
            this.groupBox_yaziciayar.Controls.Add(this.comboBox_yazici);
            this.groupBox_yaziciayar.Controls.Add(this.label_kopya);
            this.groupBox_yaziciayar.Controls.Add(this.label_yazici_baslik);
            this.groupBox_yaziciayar.Controls.Add(this.label_yaziboyu);
            this.groupBox_yaziciayar.Controls.Add(this.label_bicim);
            this.groupBox_yaziciayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox_yaziciayar.Location = new System.Drawing.Point(6, 105);
            this.groupBox_yaziciayar.Name = "groupBox_yaziciayar";
            this.groupBox_yaziciayar.Size = new System.Drawing.Size(236, 172);
            this.groupBox_yaziciayar.TabIndex = 10;
            this.groupBox_yaziciayar.TabStop = false;
            this.groupBox_yaziciayar.Text = "Yazıcı Ayarları";
            // 
            // checkBox_yazicikasa
            // 
            this.checkBox_yazicikasa.AutoSize = true;
            this.checkBox_yazicikasa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.checkBox_yazicikasa.Location = new System.Drawing.Point(9, 51);
            this.checkBox_yazicikasa.Name = "checkBox_yazicikasa";
            this.checkBox_yazicikasa.Size = new System.Drawing.Size(139, 19);
            this.checkBox_yazicikasa.TabIndex = 17;
            this.checkBox_yazicikasa.Text = "Kasa Yazıcısı Yap";
            this.checkBox_yazicikasa.UseVisualStyleBackColor = true;
            this.checkBox_yazicikasa.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_yazicikasa_MouseClick);
            // 
            // textBox_kopya
            // 
            this.textBox_kopya.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_kopya.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.textBox_kopya.Location = new System.Drawing.Point(74, 107);
            this.textBox_kopya.Name = "textBox_kopya";
            this.textBox_kopya.Size = new System.Drawing.Size(156, 21);
            this.textBox_kopya.TabIndex = 9;
            this.textBox_kopya.Text = "1";
            // 
            // trackBar_yaziboyutu
            // 
            this.trackBar_yaziboyutu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar_yaziboyutu.AutoSize = false;
            this.trackBar_yaziboyutu.Location = new System.Drawing.Point(102, 135);
            this.trackBar_yaziboyutu.Maximum = 3;
            this.trackBar_yaziboyutu.Name = "trackBar_yaziboyutu";
            this.trackBar_yaziboyutu.Size = new System.Drawing.Size(129, 33);
            this.trackBar_yaziboyutu.TabIndex = 12;
            this.trackBar_yaziboyutu.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            // 
            // comboBox_bicim
            // 
            this.comboBox_bicim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_bicim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.comboBox_bicim.FormattingEnabled = true;
            this.comboBox_bicim.Items.AddRange(new object[] {
            "80mm",
            "58mm"});
            this.comboBox_bicim.Location = new System.Drawing.Point(75, 76);
            this.comboBox_bicim.Name = "comboBox_bicim";
            this.comboBox_bicim.Size = new System.Drawing.Size(155, 23);
            this.comboBox_bicim.TabIndex = 8;
            // 
            // comboBox_yazici
            // 
            this.comboBox_yazici.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_yazici.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.comboBox_yazici.FormattingEnabled = true;
            this.comboBox_yazici.Location = new System.Drawing.Point(75, 22);
            this.comboBox_yazici.Name = "comboBox_yazici";
            this.comboBox_yazici.Size = new System.Drawing.Size(155, 23);
            this.comboBox_yazici.TabIndex = 4;
            // 
            // label_kopya
            // 
            this.label_kopya.AutoSize = true;
            this.label_kopya.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_kopya.Location = new System.Drawing.Point(7, 110);
            this.label_kopya.Name = "label_kopya";
            this.label_kopya.Size = new System.Drawing.Size(58, 15);
            this.label_kopya.TabIndex = 6;
            this.label_kopya.Text = "Kopya : ";
            // 
            // label_yazici_baslik
            // 
            this.label_yazici_baslik.AutoSize = true;
            this.label_yazici_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_yazici_baslik.Location = new System.Drawing.Point(6, 25);
            this.label_yazici_baslik.Name = "label_yazici_baslik";
            this.label_yazici_baslik.Size = new System.Drawing.Size(57, 15);
            this.label_yazici_baslik.TabIndex = 5;
            this.label_yazici_baslik.Text = "Yazıcı : ";
            // 
            // label_yaziboyu
            // 
            this.label_yaziboyu.AutoSize = true;
            this.label_yaziboyu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_yaziboyu.Location = new System.Drawing.Point(7, 143);
            this.label_yaziboyu.Name = "label_yaziboyu";
            this.label_yaziboyu.Size = new System.Drawing.Size(89, 15);
            this.label_yaziboyu.TabIndex = 1;
            this.label_yaziboyu.Text = "Yazı Boyutu :";
            // 
            // label_bicim
            // 
            this.label_bicim.AutoSize = true;
            this.label_bicim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label_bicim.Location = new System.Drawing.Point(6, 79);
            this.label_bicim.Name = "label_bicim";
            this.label_bicim.Size = new System.Drawing.Size(55, 15);
            this.label_bicim.TabIndex = 6;
            this.label_bicim.Text = "Biçim : ";
            // 
            // listView_yaziciliste
            // 
            this.listView_yaziciliste.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listView_yaziciliste.HideSelection = false;
            this.listView_yaziciliste.LargeImageList = this.ımageList_ayar;
            this.listView_yaziciliste.Location = new System.Drawing.Point(6, 6);
            this.listView_yaziciliste.Name = "listView_yaziciliste";
            this.listView_yaziciliste.Size = new System.Drawing.Size(705, 93);
            this.listView_yaziciliste.TabIndex = 0;
            this.listView_yaziciliste.UseCompatibleStateImageBehavior = false;
            this.listView_yaziciliste.SelectedIndexChanged += new System.EventHandler(this.listView_yaziciliste_SelectedIndexChanged);
            // 
            // ımageList_ayar
            // 
            this.ımageList_ayar.Images.AddStrip(new System.Drawing.Bitmap(16 * 6, 16));
            this.ımageList_ayar.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_ayar.Images.SetKeyName(0, "yazici.png");
            this.ımageList_ayar.Images.SetKeyName(1, "ekle.png");
            this.ımageList_ayar.Images.SetKeyName(2, "quaterex elterminali.png");
            this.ımageList_ayar.Images.SetKeyName(3, "cid.png");
            this.ımageList_ayar.Images.SetKeyName(4, "remote.png");
            this.ımageList_ayar.Images.SetKeyName(5, "ip.png");
            // 
            // groupBox_yazicikategori
            // 
            this.groupBox_yazicikategori.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_yazicikategori.Controls.Add(this.flowLayoutPanel_Kategori_Button);
            this.groupBox_yazicikategori.Controls.Add(this.button_kategorikaldir);
            this.groupBox_yazicikategori.Controls.Add(this.button_kategorisec);
            this.groupBox_yazicikategori.Controls.Add(this.checkedListBox_yazicikategori);
            this.groupBox_yazicikategori.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_yazicikategori.Location = new System.Drawing.Point(250, 105);
            this.groupBox_yazicikategori.Name = "groupBox_yazicikategori";
            this.groupBox_yazicikategori.Size = new System.Drawing.Size(531, 274);
            this.groupBox_yazicikategori.TabIndex = 13;
            this.groupBox_yazicikategori.TabStop = false;
            this.groupBox_yazicikategori.Text = "Yazdırılacak Kategoriler";
            // 
            // flowLayoutPanel_Kategori_Button
            // 
            this.flowLayoutPanel_Kategori_Button.AutoScroll = true;
            this.flowLayoutPanel_Kategori_Button.Location = new System.Drawing.Point(6, 20);
            this.flowLayoutPanel_Kategori_Button.Name = "flowLayoutPanel_Kategori_Button";
            this.flowLayoutPanel_Kategori_Button.Size = new System.Drawing.Size(238, 248);
            this.flowLayoutPanel_Kategori_Button.TabIndex = 9;
            // 
            // button_kategorikaldir
            // 
            this.button_kategorikaldir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_kategorikaldir.Location = new System.Drawing.Point(393, 244);
            this.button_kategorikaldir.Name = "button_kategorikaldir";
            this.button_kategorikaldir.Size = new System.Drawing.Size(132, 27);
            this.button_kategorikaldir.TabIndex = 8;
            this.button_kategorikaldir.Text = "Tümünü Kaldır";
            this.button_kategorikaldir.UseVisualStyleBackColor = true;
            this.button_kategorikaldir.Click += new System.EventHandler(this.button_kategorikaldir_Click);
            // 
            // button_kategorisec
            // 
            this.button_kategorisec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_kategorisec.Location = new System.Drawing.Point(250, 245);
            this.button_kategorisec.Name = "button_kategorisec";
            this.button_kategorisec.Size = new System.Drawing.Size(137, 27);
            this.button_kategorisec.TabIndex = 7;
            this.button_kategorisec.Text = "Tümünü Seç";
            this.button_kategorisec.UseVisualStyleBackColor = true;
            this.button_kategorisec.Click += new System.EventHandler(this.button_kategorisec_Click);
            // 
            // checkedListBox_yazicikategori
            // 
            this.checkedListBox_yazicikategori.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBox_yazicikategori.CheckOnClick = true;
            this.checkedListBox_yazicikategori.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkedListBox_yazicikategori.FormattingEnabled = true;
            this.checkedListBox_yazicikategori.Location = new System.Drawing.Point(250, 20);
            this.checkedListBox_yazicikategori.Name = "checkedListBox_yazicikategori";
            this.checkedListBox_yazicikategori.Size = new System.Drawing.Size(275, 220);
            this.checkedListBox_yazicikategori.TabIndex = 0;
            this.checkedListBox_yazicikategori.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedListBox_yazicikategori_MouseUp);
            // 
            // button_yeniyaziciekle
            // 
            this.button_yeniyaziciekle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_yeniyaziciekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yeniyaziciekle.Location = new System.Drawing.Point(717, 72);
            this.button_yeniyaziciekle.Name = "button_yeniyaziciekle";
            this.button_yeniyaziciekle.Size = new System.Drawing.Size(66, 27);
            this.button_yeniyaziciekle.TabIndex = 14;
            this.button_yeniyaziciekle.Text = "Yeni";
            this.button_yeniyaziciekle.UseVisualStyleBackColor = true;
            this.button_yeniyaziciekle.Click += new System.EventHandler(this.button_yeniyaziciekle_Click);
            // 
            // button_yazicisil
            // 
            this.button_yazicisil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_yazicisil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazicisil.Location = new System.Drawing.Point(717, 39);
            this.button_yazicisil.Name = "button_yazicisil";
            this.button_yazicisil.Size = new System.Drawing.Size(66, 27);
            this.button_yazicisil.TabIndex = 15;
            this.button_yazicisil.Text = "Sil";
            this.button_yazicisil.UseVisualStyleBackColor = true;
            this.button_yazicisil.Click += new System.EventHandler(this.button_yazicisil_Click);
            // 
            // button_yazicikaydet
            // 
            this.button_yazicikaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_yazicikaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazicikaydet.Location = new System.Drawing.Point(717, 6);
            this.button_yazicikaydet.Name = "button_yazicikaydet";
            this.button_yazicikaydet.Size = new System.Drawing.Size(66, 27);
            this.button_yazicikaydet.TabIndex = 15;
            this.button_yazicikaydet.Text = "Kaydet";
            this.button_yazicikaydet.UseVisualStyleBackColor = true;
            this.button_yazicikaydet.Click += new System.EventHandler(this.button_yazicikaydet_Click);
            // 
            // button_apacheserver
            // 
            this.button_apacheserver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_apacheserver.BackColor = System.Drawing.SystemColors.Control;
            this.button_apacheserver.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_apacheserver.ImageKey = "quaterex elterminali.png";
            this.button_apacheserver.ImageList = this.ımageList_ayar;
            this.button_apacheserver.Location = new System.Drawing.Point(6, 74);
            this.button_apacheserver.Name = "button_apacheserver";
            this.button_apacheserver.Size = new System.Drawing.Size(248, 58);
            this.button_apacheserver.TabIndex = 17;
            this.button_apacheserver.Text = "Web Server Başlat";
            this.button_apacheserver.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button_apacheserver.UseVisualStyleBackColor = false;
            this.button_apacheserver.Click += new System.EventHandler(this.button_apacheserver_Click);
            // 
            // label_ipadres
            // 
            this.label_ipadres.AutoSize = true;
            this.label_ipadres.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ipadres.Location = new System.Drawing.Point(53, 32);
            this.label_ipadres.Name = "label_ipadres";
            this.label_ipadres.Size = new System.Drawing.Size(111, 25);
            this.label_ipadres.TabIndex = 14;
            this.label_ipadres.Text = "IP ADRES";
            // 
            // groupBox_program
            // 
            this.groupBox_program.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_program.Controls.Add(this.button_merkez);
            this.groupBox_program.Controls.Add(this.panel_sunucu);
            this.groupBox_program.Controls.Add(this.textBox_merkez);
            this.groupBox_program.Controls.Add(this.label_merkez);
            this.groupBox_program.Controls.Add(this.panel_istemci);
            this.groupBox_program.Controls.Add(this.groupBox_programtur);
            this.groupBox_program.Location = new System.Drawing.Point(8, 13);
            this.groupBox_program.Name = "groupBox_program";
            this.groupBox_program.Size = new System.Drawing.Size(200, 364);
            this.groupBox_program.TabIndex = 18;
            this.groupBox_program.TabStop = false;
            this.groupBox_program.Text = "Program Ayarları";
            // 
            // button_merkez
            // 
            this.button_merkez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_merkez.Location = new System.Drawing.Point(145, 17);
            this.button_merkez.Name = "button_merkez";
            this.button_merkez.Size = new System.Drawing.Size(46, 23);
            this.button_merkez.TabIndex = 9;
            this.button_merkez.Text = "BUL";
            this.button_merkez.UseVisualStyleBackColor = true;
            this.button_merkez.Click += new System.EventHandler(this.button_merkez_Click);
            // 
            // panel_sunucu
            // 
            this.panel_sunucu.Controls.Add(this.dataGridView_istemciip);
            this.panel_sunucu.Controls.Add(this.button_istemciip);
            this.panel_sunucu.Controls.Add(this.textBox_istemciip);
            this.panel_sunucu.Controls.Add(this.label_istemciip);
            this.panel_sunucu.Enabled = false;
            this.panel_sunucu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.panel_sunucu.Location = new System.Drawing.Point(0, 228);
            this.panel_sunucu.Name = "panel_sunucu";
            this.panel_sunucu.Size = new System.Drawing.Size(200, 136);
            this.panel_sunucu.TabIndex = 6;
            // 
            // dataGridView_istemciip
            // 
            this.dataGridView_istemciip.AllowUserToAddRows = false;
            this.dataGridView_istemciip.AllowUserToDeleteRows = false;
            this.dataGridView_istemciip.AllowUserToResizeColumns = false;
            this.dataGridView_istemciip.AllowUserToResizeRows = false;
            this.dataGridView_istemciip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_istemciip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_istemciip.Location = new System.Drawing.Point(6, 46);
            this.dataGridView_istemciip.MultiSelect = false;
            this.dataGridView_istemciip.Name = "dataGridView_istemciip";
            this.dataGridView_istemciip.ReadOnly = true;
            this.dataGridView_istemciip.RowHeadersVisible = false;
            this.dataGridView_istemciip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_istemciip.Size = new System.Drawing.Size(188, 81);
            this.dataGridView_istemciip.TabIndex = 8;
            this.dataGridView_istemciip.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_istemciip_CellDoubleClick);
            // 
            // button_istemciip
            // 
            this.button_istemciip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_istemciip.Location = new System.Drawing.Point(126, 20);
            this.button_istemciip.Name = "button_istemciip";
            this.button_istemciip.Size = new System.Drawing.Size(68, 20);
            this.button_istemciip.TabIndex = 7;
            this.button_istemciip.Text = "Ekle";
            this.button_istemciip.UseVisualStyleBackColor = true;
            this.button_istemciip.Click += new System.EventHandler(this.button_istemciip_Click);
            // 
            // textBox_istemciip
            // 
            this.textBox_istemciip.Location = new System.Drawing.Point(6, 20);
            this.textBox_istemciip.Name = "textBox_istemciip";
            this.textBox_istemciip.Size = new System.Drawing.Size(114, 26);
            this.textBox_istemciip.TabIndex = 6;
            // 
            // label_istemciip
            // 
            this.label_istemciip.AutoSize = true;
            this.label_istemciip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_istemciip.Location = new System.Drawing.Point(6, 4);
            this.label_istemciip.Name = "label_istemciip";
            this.label_istemciip.Size = new System.Drawing.Size(153, 13);
            this.label_istemciip.TabIndex = 5;
            this.label_istemciip.Text = "İstemci IP Ekle (İzin İçin):";
            // 
            // textBox_merkez
            // 
            this.textBox_merkez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_merkez.Location = new System.Drawing.Point(86, 19);
            this.textBox_merkez.Name = "textBox_merkez";
            this.textBox_merkez.Size = new System.Drawing.Size(53, 20);
            this.textBox_merkez.TabIndex = 8;
            // 
            // label_merkez
            // 
            this.label_merkez.AutoSize = true;
            this.label_merkez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_merkez.Location = new System.Drawing.Point(6, 22);
            this.label_merkez.Name = "label_merkez";
            this.label_merkez.Size = new System.Drawing.Size(80, 15);
            this.label_merkez.TabIndex = 7;
            this.label_merkez.Text = "Merkez ID :";
            // 
            // panel_istemci
            // 
            this.panel_istemci.Controls.Add(this.textBox_sunucuip);
            this.panel_istemci.Controls.Add(this.button_sunucutest);
            this.panel_istemci.Controls.Add(this.label_sunucuip);
            this.panel_istemci.Location = new System.Drawing.Point(0, 160);
            this.panel_istemci.Name = "panel_istemci";
            this.panel_istemci.Size = new System.Drawing.Size(200, 62);
            this.panel_istemci.TabIndex = 5;
            // 
            // textBox_sunucuip
            // 
            this.textBox_sunucuip.Location = new System.Drawing.Point(86, 4);
            this.textBox_sunucuip.Name = "textBox_sunucuip";
            this.textBox_sunucuip.Size = new System.Drawing.Size(108, 26);
            this.textBox_sunucuip.TabIndex = 4;
            // 
            // button_sunucutest
            // 
            this.button_sunucutest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_sunucutest.Location = new System.Drawing.Point(6, 31);
            this.button_sunucutest.Name = "button_sunucutest";
            this.button_sunucutest.Size = new System.Drawing.Size(188, 23);
            this.button_sunucutest.TabIndex = 3;
            this.button_sunucutest.Text = "Sunucu İle Bağlantıyı Test Et";
            this.button_sunucutest.UseVisualStyleBackColor = true;
            this.button_sunucutest.Click += new System.EventHandler(this.button_sunucutest_Click);
            // 
            // label_sunucuip
            // 
            this.label_sunucuip.AutoSize = true;
            this.label_sunucuip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sunucuip.Location = new System.Drawing.Point(6, 7);
            this.label_sunucuip.Name = "label_sunucuip";
            this.label_sunucuip.Size = new System.Drawing.Size(74, 13);
            this.label_sunucuip.TabIndex = 2;
            this.label_sunucuip.Text = "Sunucu IP :";
            // 
            // groupBox_programtur
            // 
            this.groupBox_programtur.Controls.Add(this.radioButton_kurye);
            this.groupBox_programtur.Controls.Add(this.radioButton_telefon);
            this.groupBox_programtur.Controls.Add(this.radioButton_masa);
            this.groupBox_programtur.Controls.Add(this.textBox_programad);
            this.groupBox_programtur.Controls.Add(this.label_programad);
            this.groupBox_programtur.Controls.Add(this.radioButton_istemci);
            this.groupBox_programtur.Controls.Add(this.radioButton_sunucu);
            this.groupBox_programtur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_programtur.Location = new System.Drawing.Point(6, 48);
            this.groupBox_programtur.Name = "groupBox_programtur";
            this.groupBox_programtur.Size = new System.Drawing.Size(188, 106);
            this.groupBox_programtur.TabIndex = 0;
            this.groupBox_programtur.TabStop = false;
            this.groupBox_programtur.Text = "Program Tür";
            // 
            // radioButton_kurye
            // 
            this.radioButton_kurye.AutoSize = true;
            this.radioButton_kurye.Location = new System.Drawing.Point(6, 81);
            this.radioButton_kurye.Name = "radioButton_kurye";
            this.radioButton_kurye.Size = new System.Drawing.Size(57, 17);
            this.radioButton_kurye.TabIndex = 9;
            this.radioButton_kurye.TabStop = true;
            this.radioButton_kurye.Text = "Kurye";
            this.radioButton_kurye.UseVisualStyleBackColor = true;
            this.radioButton_kurye.CheckedChanged += new System.EventHandler(this.radioButton_kurye_CheckedChanged);
            // 
            // radioButton_telefon
            // 
            this.radioButton_telefon.AutoSize = true;
            this.radioButton_telefon.Location = new System.Drawing.Point(6, 60);
            this.radioButton_telefon.Name = "radioButton_telefon";
            this.radioButton_telefon.Size = new System.Drawing.Size(68, 17);
            this.radioButton_telefon.TabIndex = 8;
            this.radioButton_telefon.TabStop = true;
            this.radioButton_telefon.Text = "Telefon";
            this.radioButton_telefon.UseVisualStyleBackColor = true;
            this.radioButton_telefon.CheckedChanged += new System.EventHandler(this.radioButton_telefon_CheckedChanged);
            // 
            // radioButton_masa
            // 
            this.radioButton_masa.AutoSize = true;
            this.radioButton_masa.Location = new System.Drawing.Point(93, 60);
            this.radioButton_masa.Name = "radioButton_masa";
            this.radioButton_masa.Size = new System.Drawing.Size(55, 17);
            this.radioButton_masa.TabIndex = 7;
            this.radioButton_masa.TabStop = true;
            this.radioButton_masa.Text = "Masa";
            this.radioButton_masa.UseVisualStyleBackColor = true;
            this.radioButton_masa.CheckedChanged += new System.EventHandler(this.radioButton_masa_CheckedChanged);
            // 
            // textBox_programad
            // 
            this.textBox_programad.Location = new System.Drawing.Point(83, 16);
            this.textBox_programad.Name = "textBox_programad";
            this.textBox_programad.Size = new System.Drawing.Size(99, 20);
            this.textBox_programad.TabIndex = 6;
            // 
            // label_programad
            // 
            this.label_programad.AutoSize = true;
            this.label_programad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_programad.Location = new System.Drawing.Point(3, 19);
            this.label_programad.Name = "label_programad";
            this.label_programad.Size = new System.Drawing.Size(80, 13);
            this.label_programad.TabIndex = 5;
            this.label_programad.Text = "Program Ad :";
            // 
            // radioButton_istemci
            // 
            this.radioButton_istemci.AutoSize = true;
            this.radioButton_istemci.Location = new System.Drawing.Point(93, 40);
            this.radioButton_istemci.Name = "radioButton_istemci";
            this.radioButton_istemci.Size = new System.Drawing.Size(65, 17);
            this.radioButton_istemci.TabIndex = 0;
            this.radioButton_istemci.TabStop = true;
            this.radioButton_istemci.Text = "İstemci";
            this.radioButton_istemci.UseVisualStyleBackColor = true;
            this.radioButton_istemci.CheckedChanged += new System.EventHandler(this.radioButton_istemci_CheckedChanged);
            // 
            // radioButton_sunucu
            // 
            this.radioButton_sunucu.AutoSize = true;
            this.radioButton_sunucu.Location = new System.Drawing.Point(6, 40);
            this.radioButton_sunucu.Name = "radioButton_sunucu";
            this.radioButton_sunucu.Size = new System.Drawing.Size(68, 17);
            this.radioButton_sunucu.TabIndex = 0;
            this.radioButton_sunucu.TabStop = true;
            this.radioButton_sunucu.Text = "Sunucu";
            this.radioButton_sunucu.UseVisualStyleBackColor = true;
            this.radioButton_sunucu.CheckedChanged += new System.EventHandler(this.radioButton_sunucu_CheckedChanged);
            // 
            // groupBox_webserver
            // 
            this.groupBox_webserver.Controls.Add(this.pictureBox1);
            this.groupBox_webserver.Controls.Add(this.button_ipayarla);
            this.groupBox_webserver.Controls.Add(this.label_ipadres);
            this.groupBox_webserver.Controls.Add(this.button_apacheserver);
            this.groupBox_webserver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox_webserver.Location = new System.Drawing.Point(260, 6);
            this.groupBox_webserver.Name = "groupBox_webserver";
            this.groupBox_webserver.Size = new System.Drawing.Size(260, 203);
            this.groupBox_webserver.TabIndex = 19;
            this.groupBox_webserver.TabStop = false;
            this.groupBox_webserver.Text = "Apache Web Sunucu";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ZalreTix.Properties.Resources.ip;
            this.pictureBox1.Location = new System.Drawing.Point(6, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 39);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // button_ipayarla
            // 
            this.button_ipayarla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ipayarla.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ipayarla.ImageIndex = 5;
            this.button_ipayarla.ImageList = this.ımageList_ayar;
            this.button_ipayarla.Location = new System.Drawing.Point(6, 138);
            this.button_ipayarla.Name = "button_ipayarla";
            this.button_ipayarla.Size = new System.Drawing.Size(248, 59);
            this.button_ipayarla.TabIndex = 18;
            this.button_ipayarla.Text = "IP Adresini Otomatik Olarak Ayarla";
            this.button_ipayarla.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button_ipayarla.UseVisualStyleBackColor = false;
            this.button_ipayarla.Click += new System.EventHandler(this.button_ipayarla_Click);
            // 
            // groupBox_telefon
            // 
            this.groupBox_telefon.Controls.Add(this.button_telefon_sil);
            this.groupBox_telefon.Controls.Add(this.dataGridView_telefon);
            this.groupBox_telefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox_telefon.Location = new System.Drawing.Point(526, 6);
            this.groupBox_telefon.Name = "groupBox_telefon";
            this.groupBox_telefon.Size = new System.Drawing.Size(260, 203);
            this.groupBox_telefon.TabIndex = 20;
            this.groupBox_telefon.TabStop = false;
            this.groupBox_telefon.Text = "Bağlı Cep Telefonları";
            // 
            // button_telefon_sil
            // 
            this.button_telefon_sil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_telefon_sil.Location = new System.Drawing.Point(6, 171);
            this.button_telefon_sil.Name = "button_telefon_sil";
            this.button_telefon_sil.Size = new System.Drawing.Size(248, 27);
            this.button_telefon_sil.TabIndex = 10;
            this.button_telefon_sil.Text = "Telefon Sil";
            this.button_telefon_sil.UseVisualStyleBackColor = true;
            this.button_telefon_sil.Click += new System.EventHandler(this.button_telefon_sil_Click);
            // 
            // dataGridView_telefon
            // 
            this.dataGridView_telefon.AllowUserToAddRows = false;
            this.dataGridView_telefon.AllowUserToDeleteRows = false;
            this.dataGridView_telefon.AllowUserToResizeColumns = false;
            this.dataGridView_telefon.AllowUserToResizeRows = false;
            this.dataGridView_telefon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_telefon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_telefon.Location = new System.Drawing.Point(3, 22);
            this.dataGridView_telefon.MultiSelect = false;
            this.dataGridView_telefon.Name = "dataGridView_telefon";
            this.dataGridView_telefon.ReadOnly = true;
            this.dataGridView_telefon.RowHeadersVisible = false;
            this.dataGridView_telefon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_telefon.Size = new System.Drawing.Size(251, 146);
            this.dataGridView_telefon.TabIndex = 9;
            this.dataGridView_telefon.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_telefon_CellContentClick);
            // 
            // tabControl_ayar
            // 
            this.tabControl_ayar.Controls.Add(this.tabPage_telefonayar);
            this.tabControl_ayar.Controls.Add(this.tabPage_yaziciayar);
            this.tabControl_ayar.Controls.Add(this.tabPage_sunucuayar);
            this.tabControl_ayar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_ayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl_ayar.ImageList = this.ımageList_ayar;
            this.tabControl_ayar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControl_ayar.Location = new System.Drawing.Point(0, 0);
            this.tabControl_ayar.Multiline = true;
            this.tabControl_ayar.Name = "tabControl_ayar";
            this.tabControl_ayar.SelectedIndex = 0;
            this.tabControl_ayar.Size = new System.Drawing.Size(797, 436);
            this.tabControl_ayar.TabIndex = 21;
            this.tabControl_ayar.SelectedIndexChanged += new System.EventHandler(this.tabControl_ayar_SelectedIndexChanged);
            // 
            // tabPage_telefonayar
            // 
            this.tabPage_telefonayar.Controls.Add(this.groupBox_CihazAyar);
            this.tabPage_telefonayar.Controls.Add(this.groupBox_CID);
            this.tabPage_telefonayar.Controls.Add(this.groupBox_telefon);
            this.tabPage_telefonayar.Controls.Add(this.groupBox_webserver);
            this.tabPage_telefonayar.ImageIndex = 3;
            this.tabPage_telefonayar.Location = new System.Drawing.Point(4, 47);
            this.tabPage_telefonayar.Name = "tabPage_telefonayar";
            this.tabPage_telefonayar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_telefonayar.Size = new System.Drawing.Size(789, 385);
            this.tabPage_telefonayar.TabIndex = 0;
            this.tabPage_telefonayar.Text = "Telefon Ayarları";
            // 
            // tabPage_yaziciayar
            // 
            this.tabPage_yaziciayar.Controls.Add(this.listView_yaziciliste);
            this.tabPage_yaziciayar.Controls.Add(this.groupBox_yaziciayar);
            this.tabPage_yaziciayar.Controls.Add(this.button_yazicikaydet);
            this.tabPage_yaziciayar.Controls.Add(this.groupBox_yazicikategori);
            this.tabPage_yaziciayar.Controls.Add(this.button_yeniyaziciekle);
            this.tabPage_yaziciayar.Controls.Add(this.button_yazicisil);
            this.tabPage_yaziciayar.ImageIndex = 0;
            this.tabPage_yaziciayar.Location = new System.Drawing.Point(4, 47);
            this.tabPage_yaziciayar.Name = "tabPage_yaziciayar";
            this.tabPage_yaziciayar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_yaziciayar.Size = new System.Drawing.Size(789, 385);
            this.tabPage_yaziciayar.TabIndex = 1;
            this.tabPage_yaziciayar.Text = "Yazıcı Ayarları";
            // 
            // tabPage_sunucuayar
            // 
            this.tabPage_sunucuayar.Controls.Add(this.button_kaydet);
            this.tabPage_sunucuayar.Controls.Add(this.groupBox_program);
            this.tabPage_sunucuayar.ImageIndex = 4;
            this.tabPage_sunucuayar.Location = new System.Drawing.Point(4, 47);
            this.tabPage_sunucuayar.Name = "tabPage_sunucuayar";
            this.tabPage_sunucuayar.Size = new System.Drawing.Size(789, 385);
            this.tabPage_sunucuayar.TabIndex = 2;
            this.tabPage_sunucuayar.Text = "Sunucu Ayarı";
            // 
            // button_kaydet
            // 
            this.button_kaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(616, 342);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(165, 35);
            this.button_kaydet.TabIndex = 19;
            this.button_kaydet.Text = "Kaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // groupBox_CihazAyar
            // 
            this.groupBox_CihazAyar.Controls.Add(this.checkBox_KuryeHesapGizle);
            this.groupBox_CihazAyar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox_CihazAyar.Location = new System.Drawing.Point(260, 215);
            this.groupBox_CihazAyar.Name = "groupBox_CihazAyar";
            this.groupBox_CihazAyar.Size = new System.Drawing.Size(260, 164);
            this.groupBox_CihazAyar.TabIndex = 21;
            this.groupBox_CihazAyar.TabStop = false;
            this.groupBox_CihazAyar.Text = "Cihaz Ayarları";
            // 
            // checkBox_KuryeHesapGizle
            // 
            this.checkBox_KuryeHesapGizle.AutoSize = true;
            this.checkBox_KuryeHesapGizle.Location = new System.Drawing.Point(6, 20);
            this.checkBox_KuryeHesapGizle.Name = "checkBox_KuryeHesapGizle";
            this.checkBox_KuryeHesapGizle.Size = new System.Drawing.Size(189, 19);
            this.checkBox_KuryeHesapGizle.TabIndex = 0;
            this.checkBox_KuryeHesapGizle.Text = "Kurye Hesabını Gösterme";
            this.checkBox_KuryeHesapGizle.UseVisualStyleBackColor = true;
            this.checkBox_KuryeHesapGizle.CheckedChanged += new System.EventHandler(this.checkBox_KuryeHesapGizle_CheckedChanged);
            // 
            // Form_CihazAyarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(797, 436);
            this.Controls.Add(this.tabControl_ayar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CihazAyarlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cihaz Ayarlar";
            this.Load += new System.EventHandler(this.Form_Ayarlar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_CihazAyarlar_KeyDown);
            this.groupBox_CID.ResumeLayout(false);
            this.groupBox_CID.PerformLayout();
            this.groupBox_yaziciayar.ResumeLayout(false);
            this.groupBox_yaziciayar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_yaziboyutu)).EndInit();
            this.groupBox_yazicikategori.ResumeLayout(false);
            this.groupBox_program.ResumeLayout(false);
            this.groupBox_program.PerformLayout();
            this.panel_sunucu.ResumeLayout(false);
            this.panel_sunucu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_istemciip)).EndInit();
            this.panel_istemci.ResumeLayout(false);
            this.panel_istemci.PerformLayout();
            this.groupBox_programtur.ResumeLayout(false);
            this.groupBox_programtur.PerformLayout();
            this.groupBox_webserver.ResumeLayout(false);
            this.groupBox_webserver.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_telefon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_telefon)).EndInit();
            this.tabControl_ayar.ResumeLayout(false);
            this.tabPage_telefonayar.ResumeLayout(false);
            this.tabPage_yaziciayar.ResumeLayout(false);
            this.tabPage_sunucuayar.ResumeLayout(false);
            this.groupBox_CihazAyar.ResumeLayout(false);
            this.groupBox_CihazAyar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_CID;
        private System.Windows.Forms.RadioButton radioButton_CID_yok;
        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.ComboBox comboBox_Port;
        private System.Windows.Forms.RadioButton radioButton_CID_modem;
        private System.Windows.Forms.RadioButton radioButton_CID_24;
        private System.Windows.Forms.GroupBox groupBox_yaziciayar;
        private System.Windows.Forms.ComboBox comboBox_bicim;
        private System.Windows.Forms.ComboBox comboBox_yazici;
        private System.Windows.Forms.Label label_yazici_baslik;
        private System.Windows.Forms.Label label_bicim;
        private System.Windows.Forms.Label label_yaziboyu;
        private System.Windows.Forms.TrackBar trackBar_yaziboyutu;
        private System.Windows.Forms.GroupBox groupBox_yazicikategori;
        private System.Windows.Forms.Button button_yeniyaziciekle;
        private System.Windows.Forms.Button button_yazicisil;
        private System.Windows.Forms.Button button_yazicikaydet;
        private System.Windows.Forms.CheckedListBox checkedListBox_yazicikategori;
        private System.Windows.Forms.ListView listView_yaziciliste;
        private System.Windows.Forms.TextBox textBox_kopya;
        private System.Windows.Forms.Label label_kopya;
        private System.Windows.Forms.ImageList ımageList_ayar;
        private System.Windows.Forms.CheckBox checkBox_yazicikasa;
        private System.Windows.Forms.Button button_apacheserver;
        private System.Windows.Forms.Label label_mic;
        private System.Windows.Forms.ComboBox comboBox_Mic;
        private System.Windows.Forms.RadioButton radioButton_cid_mic;
        private System.Windows.Forms.RadioButton radioButton_CID_ARG;
        private System.Windows.Forms.Label label_ipadres;
        private System.Windows.Forms.GroupBox groupBox_program;
        private System.Windows.Forms.Label label_sunucuip;
        private System.Windows.Forms.GroupBox groupBox_programtur;
        private System.Windows.Forms.RadioButton radioButton_istemci;
        private System.Windows.Forms.RadioButton radioButton_sunucu;
        private System.Windows.Forms.Button button_sunucutest;
        private System.Windows.Forms.TextBox textBox_sunucuip;
        private System.Windows.Forms.Panel panel_sunucu;
        private System.Windows.Forms.Panel panel_istemci;
        private System.Windows.Forms.DataGridView dataGridView_istemciip;
        private System.Windows.Forms.Button button_istemciip;
        private System.Windows.Forms.TextBox textBox_istemciip;
        private System.Windows.Forms.Label label_istemciip;
        private System.Windows.Forms.TextBox textBox_programad;
        private System.Windows.Forms.Label label_programad;
        private System.Windows.Forms.Button button_merkez;
        private System.Windows.Forms.TextBox textBox_merkez;
        private System.Windows.Forms.Label label_merkez;
        private System.Windows.Forms.RadioButton radioButton_gcallerid;
        private System.Windows.Forms.RadioButton radioButton_masa;
        private System.Windows.Forms.Button button_kategorikaldir;
        private System.Windows.Forms.Button button_kategorisec;
        private System.Windows.Forms.RadioButton radioButton_ZalreTixCift;
        private System.Windows.Forms.RadioButton radioButton_ZalreTixTek;
        private System.Windows.Forms.Label label_SMPort;
        private System.Windows.Forms.ComboBox comboBox_SMPort;
        private System.Windows.Forms.RadioButton radioButton_telefon;
        private System.Windows.Forms.GroupBox groupBox_webserver;
        private System.Windows.Forms.Label label_tip;
        private System.Windows.Forms.ComboBox comboBox_tip;
        private System.Windows.Forms.Button button_ipayarla;
        private System.Windows.Forms.RadioButton radioButton_kurye;
        private System.Windows.Forms.GroupBox groupBox_telefon;
        private System.Windows.Forms.DataGridView dataGridView_telefon;
        private System.Windows.Forms.Button button_telefon_sil;
        private System.Windows.Forms.TabControl tabControl_ayar;
        private System.Windows.Forms.TabPage tabPage_telefonayar;
        private System.Windows.Forms.TabPage tabPage_yaziciayar;
        private System.Windows.Forms.TabPage tabPage_sunucuayar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Kategori_Button;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.RadioButton radioButton_ZalreTixYeni;
        private System.Windows.Forms.GroupBox groupBox_CihazAyar;
        private System.Windows.Forms.CheckBox checkBox_KuryeHesapGizle;
    }
}
