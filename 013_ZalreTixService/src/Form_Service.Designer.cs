using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace ZalreTixService
{
    partial class Form_Service
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Timer timer_Kontrol;
        private System.Windows.Forms.Timer timer_Firma;
        private System.Windows.Forms.Timer timer_Urun;
        private System.Windows.Forms.Timer timer_Kategori;
        private System.Windows.Forms.Timer timer_Uye;
        private System.Windows.Forms.Timer timer_Eleman;
        private System.Windows.Forms.Label label_kasaservice_label;
        private System.Windows.Forms.Label label_kasaservice;
        private System.Windows.Forms.Button button_kasaservice;
        private System.Windows.Forms.Label label_kuryeservice_label;
        private System.Windows.Forms.Label label_kuryeservice;
        private System.Windows.Forms.Button button_kuryeservice;
        private System.Windows.Forms.Label label_smsservice_label;
        private System.Windows.Forms.Label label_smsservice;
        private System.Windows.Forms.Button button_smsservice;
        private System.Windows.Forms.Label label_subeservice_label;
        private System.Windows.Forms.Label label_subeservice;
        private System.Windows.Forms.Button button_subeservice;
        private System.Windows.Forms.Label label_terminalservice_label;
        private System.Windows.Forms.Label label_terminalservice;
        private System.Windows.Forms.Button button_terminalservice;
        private System.Windows.Forms.Label label_webservice_label;
        private System.Windows.Forms.Label label_webservice;
        private System.Windows.Forms.Button button_webservice;
        private System.Windows.Forms.Label label_ysepetiservice_label;
        private System.Windows.Forms.Label label_ysepetiservice;
        private System.Windows.Forms.Button button_ysepetiservice;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem kasaServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kuryeServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smsServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem şubeServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem terminalServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ySepetiServiceToolStripMenuItem;
        private System.Windows.Forms.Timer timer_Uyari;
        private System.Windows.Forms.Button button_quaterexservice;
        private System.Windows.Forms.Label label_quaterexservice;
        private System.Windows.Forms.Label label_quaterexservice_label;
        private System.Windows.Forms.ToolStripMenuItem BinBirSiparisServiceToolStripMenuItem;
        private System.Windows.Forms.Timer timer_internet;
        private System.Windows.Forms.Button button_yedekservice;
        private System.Windows.Forms.Label label_yedekservice;
        private System.Windows.Forms.Label label_yedekservice_label;
        private ToolStripMenuItem YedekServiceToolStripMenuItem;
        private ToolStripMenuItem GYemekServiceToolStripMenuItem;
        private Button button_gyemekservice;
        private Label label_gyemekservice;
        private Label label_gyemekservice_label;




        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Service));
            this.timer_Kontrol = new System.Windows.Forms.Timer(this.components);
            this.timer_Firma = new System.Windows.Forms.Timer(this.components);
            this.timer_Urun = new System.Windows.Forms.Timer(this.components);
            this.timer_Kategori = new System.Windows.Forms.Timer(this.components);
            this.timer_Uye = new System.Windows.Forms.Timer(this.components);
            this.timer_Eleman = new System.Windows.Forms.Timer(this.components);
            this.label_kasaservice_label = new System.Windows.Forms.Label();
            this.label_kasaservice = new System.Windows.Forms.Label();
            this.button_kasaservice = new System.Windows.Forms.Button();
            this.label_kuryeservice_label = new System.Windows.Forms.Label();
            this.label_kuryeservice = new System.Windows.Forms.Label();
            this.button_kuryeservice = new System.Windows.Forms.Button();
            this.label_smsservice_label = new System.Windows.Forms.Label();
            this.label_smsservice = new System.Windows.Forms.Label();
            this.button_smsservice = new System.Windows.Forms.Button();
            this.label_subeservice_label = new System.Windows.Forms.Label();
            this.label_subeservice = new System.Windows.Forms.Label();
            this.button_subeservice = new System.Windows.Forms.Button();
            this.label_terminalservice_label = new System.Windows.Forms.Label();
            this.label_terminalservice = new System.Windows.Forms.Label();
            this.button_terminalservice = new System.Windows.Forms.Button();
            this.label_webservice_label = new System.Windows.Forms.Label();
            this.label_webservice = new System.Windows.Forms.Label();
            this.button_webservice = new System.Windows.Forms.Button();
            this.label_ysepetiservice_label = new System.Windows.Forms.Label();
            this.label_ysepetiservice = new System.Windows.Forms.Label();
            this.button_ysepetiservice = new System.Windows.Forms.Button();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kasaServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kuryeServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smsServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.şubeServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terminalServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ySepetiServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BinBirSiparisServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.YedekServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GYemekServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_Uyari = new System.Windows.Forms.Timer(this.components);
            this.button_quaterexservice = new System.Windows.Forms.Button();
            this.label_quaterexservice = new System.Windows.Forms.Label();
            this.label_quaterexservice_label = new System.Windows.Forms.Label();
            this.timer_internet = new System.Windows.Forms.Timer(this.components);
            this.button_yedekservice = new System.Windows.Forms.Button();
            this.label_yedekservice = new System.Windows.Forms.Label();
            this.label_yedekservice_label = new System.Windows.Forms.Label();
            this.button_gyemekservice = new System.Windows.Forms.Button();
            this.label_gyemekservice = new System.Windows.Forms.Label();
            this.label_gyemekservice_label = new System.Windows.Forms.Label();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer_Kontrol
            // 
            this.timer_Kontrol.Interval = 20000;
            this.timer_Kontrol.Tick += new System.EventHandler(this.timer_Kontrol_Tick);
            // 
            // timer_Firma
            // 
            this.timer_Firma.Interval = 20000;
            this.timer_Firma.Tick += new System.EventHandler(this.timer_Firma_Tick);
            // 
            // timer_Urun
            // 
            this.timer_Urun.Interval = 10000;
            this.timer_Urun.Tick += new System.EventHandler(this.timer_Urun_Tick);
            // 
            // timer_Kategori
            // 
            this.timer_Kategori.Interval = 60000;
            this.timer_Kategori.Tick += new System.EventHandler(this.timer_Kategori_Tick);
            // 
            // timer_Uye
            // 
            this.timer_Uye.Interval = 1000;
            this.timer_Uye.Tick += new System.EventHandler(this.timer_Uye_Tick);
            // 
            // timer_Eleman
            // 
            this.timer_Eleman.Interval = 60000;
            this.timer_Eleman.Tick += new System.EventHandler(this.timer_Eleman_Tick);
            // 
            // label_kasaservice_label
            // 
            this.label_kasaservice_label.AutoSize = true;
            this.label_kasaservice_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kasaservice_label.Location = new System.Drawing.Point(41, 9);
            this.label_kasaservice_label.Name = "label_kasaservice_label";
            this.label_kasaservice_label.Size = new System.Drawing.Size(154, 25);
            this.label_kasaservice_label.TabIndex = 0;
            this.label_kasaservice_label.Text = "Kasa Service :";
            // 
            // label_kasaservice
            // 
            this.label_kasaservice.AutoSize = true;
            this.label_kasaservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kasaservice.ForeColor = System.Drawing.Color.Red;
            this.label_kasaservice.Location = new System.Drawing.Point(194, 9);
            this.label_kasaservice.Name = "label_kasaservice";
            this.label_kasaservice.Size = new System.Drawing.Size(73, 25);
            this.label_kasaservice.TabIndex = 1;
            this.label_kasaservice.Text = "Kapalı";
            // 
            // button_kasaservice
            // 
            this.button_kasaservice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_kasaservice.BackColor = System.Drawing.Color.LawnGreen;
            this.button_kasaservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_kasaservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kasaservice.Location = new System.Drawing.Point(377, 9);
            this.button_kasaservice.Name = "button_kasaservice";
            this.button_kasaservice.Size = new System.Drawing.Size(218, 25);
            this.button_kasaservice.TabIndex = 2;
            this.button_kasaservice.Text = "Kasa Service Başlat";
            this.button_kasaservice.UseVisualStyleBackColor = false;
            this.button_kasaservice.Click += new System.EventHandler(this.button_kasaservice_Click);
            // 
            // label_kuryeservice_label
            // 
            this.label_kuryeservice_label.AutoSize = true;
            this.label_kuryeservice_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kuryeservice_label.Location = new System.Drawing.Point(34, 40);
            this.label_kuryeservice_label.Name = "label_kuryeservice_label";
            this.label_kuryeservice_label.Size = new System.Drawing.Size(161, 25);
            this.label_kuryeservice_label.TabIndex = 0;
            this.label_kuryeservice_label.Text = "Kurye Service :";
            // 
            // label_kuryeservice
            // 
            this.label_kuryeservice.AutoSize = true;
            this.label_kuryeservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kuryeservice.ForeColor = System.Drawing.Color.Red;
            this.label_kuryeservice.Location = new System.Drawing.Point(194, 40);
            this.label_kuryeservice.Name = "label_kuryeservice";
            this.label_kuryeservice.Size = new System.Drawing.Size(73, 25);
            this.label_kuryeservice.TabIndex = 1;
            this.label_kuryeservice.Text = "Kapalı";
            // 
            // button_kuryeservice
            // 
            this.button_kuryeservice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_kuryeservice.BackColor = System.Drawing.Color.LawnGreen;
            this.button_kuryeservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_kuryeservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kuryeservice.Location = new System.Drawing.Point(377, 40);
            this.button_kuryeservice.Name = "button_kuryeservice";
            this.button_kuryeservice.Size = new System.Drawing.Size(218, 25);
            this.button_kuryeservice.TabIndex = 2;
            this.button_kuryeservice.Text = "Kurye Service Başlat";
            this.button_kuryeservice.UseVisualStyleBackColor = false;
            this.button_kuryeservice.Click += new System.EventHandler(this.button_kuryeservice_Click);
            // 
            // label_smsservice_label
            // 
            this.label_smsservice_label.AutoSize = true;
            this.label_smsservice_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_smsservice_label.Location = new System.Drawing.Point(48, 71);
            this.label_smsservice_label.Name = "label_smsservice_label";
            this.label_smsservice_label.Size = new System.Drawing.Size(147, 25);
            this.label_smsservice_label.TabIndex = 0;
            this.label_smsservice_label.Text = "Sms Service :";
            // 
            // label_smsservice
            // 
            this.label_smsservice.AutoSize = true;
            this.label_smsservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_smsservice.ForeColor = System.Drawing.Color.Red;
            this.label_smsservice.Location = new System.Drawing.Point(194, 71);
            this.label_smsservice.Name = "label_smsservice";
            this.label_smsservice.Size = new System.Drawing.Size(73, 25);
            this.label_smsservice.TabIndex = 1;
            this.label_smsservice.Text = "Kapalı";
            // 
            // button_smsservice
            // 
            this.button_smsservice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_smsservice.BackColor = System.Drawing.Color.LawnGreen;
            this.button_smsservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_smsservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_smsservice.Location = new System.Drawing.Point(377, 71);
            this.button_smsservice.Name = "button_smsservice";
            this.button_smsservice.Size = new System.Drawing.Size(218, 25);
            this.button_smsservice.TabIndex = 2;
            this.button_smsservice.Text = "Sms Service Başlat";
            this.button_smsservice.UseVisualStyleBackColor = false;
            this.button_smsservice.Click += new System.EventHandler(this.button_smsservice_Click);
            // 
            // label_subeservice_label
            // 
            this.label_subeservice_label.AutoSize = true;
            this.label_subeservice_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_subeservice_label.Location = new System.Drawing.Point(40, 102);
            this.label_subeservice_label.Name = "label_subeservice_label";
            this.label_subeservice_label.Size = new System.Drawing.Size(155, 25);
            this.label_subeservice_label.TabIndex = 0;
            this.label_subeservice_label.Text = "Şube Service :";
            // 
            // label_subeservice
            // 
            this.label_subeservice.AutoSize = true;
            this.label_subeservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_subeservice.ForeColor = System.Drawing.Color.Red;
            this.label_subeservice.Location = new System.Drawing.Point(194, 102);
            this.label_subeservice.Name = "label_subeservice";
            this.label_subeservice.Size = new System.Drawing.Size(73, 25);
            this.label_subeservice.TabIndex = 1;
            this.label_subeservice.Text = "Kapalı";
            // 
            // button_subeservice
            // 
            this.button_subeservice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_subeservice.BackColor = System.Drawing.Color.LawnGreen;
            this.button_subeservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_subeservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_subeservice.Location = new System.Drawing.Point(377, 102);
            this.button_subeservice.Name = "button_subeservice";
            this.button_subeservice.Size = new System.Drawing.Size(218, 25);
            this.button_subeservice.TabIndex = 2;
            this.button_subeservice.Text = "Şube Service Başlat";
            this.button_subeservice.UseVisualStyleBackColor = false;
            this.button_subeservice.Click += new System.EventHandler(this.button_subeservice_Click);
            // 
            // label_terminalservice_label
            // 
            this.label_terminalservice_label.AutoSize = true;
            this.label_terminalservice_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_terminalservice_label.Location = new System.Drawing.Point(7, 133);
            this.label_terminalservice_label.Name = "label_terminalservice_label";
            this.label_terminalservice_label.Size = new System.Drawing.Size(188, 25);
            this.label_terminalservice_label.TabIndex = 0;
            this.label_terminalservice_label.Text = "Terminal Service :";
            // 
            // label_terminalservice
            // 
            this.label_terminalservice.AutoSize = true;
            this.label_terminalservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_terminalservice.ForeColor = System.Drawing.Color.Red;
            this.label_terminalservice.Location = new System.Drawing.Point(194, 133);
            this.label_terminalservice.Name = "label_terminalservice";
            this.label_terminalservice.Size = new System.Drawing.Size(73, 25);
            this.label_terminalservice.TabIndex = 1;
            this.label_terminalservice.Text = "Kapalı";
            // 
            // button_terminalservice
            // 
            this.button_terminalservice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_terminalservice.BackColor = System.Drawing.Color.LawnGreen;
            this.button_terminalservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_terminalservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_terminalservice.Location = new System.Drawing.Point(377, 133);
            this.button_terminalservice.Name = "button_terminalservice";
            this.button_terminalservice.Size = new System.Drawing.Size(218, 25);
            this.button_terminalservice.TabIndex = 2;
            this.button_terminalservice.Text = "Terminal Service Başlat";
            this.button_terminalservice.UseVisualStyleBackColor = false;
            this.button_terminalservice.Click += new System.EventHandler(this.button_terminalservice_Click);
            // 
            // label_webservice_label
            // 
            this.label_webservice_label.AutoSize = true;
            this.label_webservice_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_webservice_label.Location = new System.Drawing.Point(46, 164);
            this.label_webservice_label.Name = "label_webservice_label";
            this.label_webservice_label.Size = new System.Drawing.Size(149, 25);
            this.label_webservice_label.TabIndex = 0;
            this.label_webservice_label.Text = "Web Service :";
            // 
            // label_webservice
            // 
            this.label_webservice.AutoSize = true;
            this.label_webservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_webservice.ForeColor = System.Drawing.Color.Red;
            this.label_webservice.Location = new System.Drawing.Point(194, 164);
            this.label_webservice.Name = "label_webservice";
            this.label_webservice.Size = new System.Drawing.Size(73, 25);
            this.label_webservice.TabIndex = 1;
            this.label_webservice.Text = "Kapalı";
            // 
            // button_webservice
            // 
            this.button_webservice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_webservice.BackColor = System.Drawing.Color.LawnGreen;
            this.button_webservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_webservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_webservice.Location = new System.Drawing.Point(377, 164);
            this.button_webservice.Name = "button_webservice";
            this.button_webservice.Size = new System.Drawing.Size(218, 25);
            this.button_webservice.TabIndex = 2;
            this.button_webservice.Text = "Web Service Başlat";
            this.button_webservice.UseVisualStyleBackColor = false;
            this.button_webservice.Click += new System.EventHandler(this.button_webservice_Click);
            // 
            // label_ysepetiservice_label
            // 
            this.label_ysepetiservice_label.AutoSize = true;
            this.label_ysepetiservice_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ysepetiservice_label.Location = new System.Drawing.Point(15, 195);
            this.label_ysepetiservice_label.Name = "label_ysepetiservice_label";
            this.label_ysepetiservice_label.Size = new System.Drawing.Size(180, 25);
            this.label_ysepetiservice_label.TabIndex = 0;
            this.label_ysepetiservice_label.Text = "YSepeti Service :";
            // 
            // label_ysepetiservice
            // 
            this.label_ysepetiservice.AutoSize = true;
            this.label_ysepetiservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_ysepetiservice.ForeColor = System.Drawing.Color.Red;
            this.label_ysepetiservice.Location = new System.Drawing.Point(194, 195);
            this.label_ysepetiservice.Name = "label_ysepetiservice";
            this.label_ysepetiservice.Size = new System.Drawing.Size(73, 25);
            this.label_ysepetiservice.TabIndex = 1;
            this.label_ysepetiservice.Text = "Kapalı";
            // 
            // button_ysepetiservice
            // 
            this.button_ysepetiservice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ysepetiservice.BackColor = System.Drawing.Color.LawnGreen;
            this.button_ysepetiservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ysepetiservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ysepetiservice.Location = new System.Drawing.Point(377, 195);
            this.button_ysepetiservice.Name = "button_ysepetiservice";
            this.button_ysepetiservice.Size = new System.Drawing.Size(218, 25);
            this.button_ysepetiservice.TabIndex = 2;
            this.button_ysepetiservice.Text = "YSepeti Service Başlat";
            this.button_ysepetiservice.UseVisualStyleBackColor = false;
            this.button_ysepetiservice.Click += new System.EventHandler(this.button_ysepetiservice_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "CyvaTra Servis Kontrol";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kasaServiceToolStripMenuItem,
            this.kuryeServiceToolStripMenuItem,
            this.smsServiceToolStripMenuItem,
            this.şubeServiceToolStripMenuItem,
            this.terminalServiceToolStripMenuItem,
            this.webServiceToolStripMenuItem,
            this.ySepetiServiceToolStripMenuItem,
            this.BinBirSiparisServiceToolStripMenuItem,
            this.YedekServiceToolStripMenuItem,
            this.GYemekServiceToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(215, 202);
            // 
            // kasaServiceToolStripMenuItem
            // 
            this.kasaServiceToolStripMenuItem.BackColor = System.Drawing.Color.LawnGreen;
            this.kasaServiceToolStripMenuItem.Image = global::ZalreTixService.Properties.Resources.iconkasa;
            this.kasaServiceToolStripMenuItem.Name = "kasaServiceToolStripMenuItem";
            this.kasaServiceToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.kasaServiceToolStripMenuItem.Text = "(Başlat) Kasa Service";
            this.kasaServiceToolStripMenuItem.Click += new System.EventHandler(this.kasaServiceToolStripMenuItem_Click);
            // 
            // kuryeServiceToolStripMenuItem
            // 
            this.kuryeServiceToolStripMenuItem.BackColor = System.Drawing.Color.LawnGreen;
            this.kuryeServiceToolStripMenuItem.Image = global::ZalreTixService.Properties.Resources.iconkurye;
            this.kuryeServiceToolStripMenuItem.Name = "kuryeServiceToolStripMenuItem";
            this.kuryeServiceToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.kuryeServiceToolStripMenuItem.Text = "(Başlat) Kurye Service";
            this.kuryeServiceToolStripMenuItem.Click += new System.EventHandler(this.kuryeServiceToolStripMenuItem_Click);
            // 
            // smsServiceToolStripMenuItem
            // 
            this.smsServiceToolStripMenuItem.BackColor = System.Drawing.Color.LawnGreen;
            this.smsServiceToolStripMenuItem.Image = global::ZalreTixService.Properties.Resources.iconsms;
            this.smsServiceToolStripMenuItem.Name = "smsServiceToolStripMenuItem";
            this.smsServiceToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.smsServiceToolStripMenuItem.Text = "(Başlat) Sms Service";
            this.smsServiceToolStripMenuItem.Click += new System.EventHandler(this.smsServiceToolStripMenuItem_Click);
            // 
            // şubeServiceToolStripMenuItem
            // 
            this.şubeServiceToolStripMenuItem.BackColor = System.Drawing.Color.LawnGreen;
            this.şubeServiceToolStripMenuItem.Image = global::ZalreTixService.Properties.Resources.iconsube;
            this.şubeServiceToolStripMenuItem.Name = "şubeServiceToolStripMenuItem";
            this.şubeServiceToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.şubeServiceToolStripMenuItem.Text = "(Başlat) Şube Service";
            this.şubeServiceToolStripMenuItem.Click += new System.EventHandler(this.şubeServiceToolStripMenuItem_Click);
            // 
            // terminalServiceToolStripMenuItem
            // 
            this.terminalServiceToolStripMenuItem.BackColor = System.Drawing.Color.LawnGreen;
            this.terminalServiceToolStripMenuItem.Image = global::ZalreTixService.Properties.Resources.iconterminal;
            this.terminalServiceToolStripMenuItem.Name = "terminalServiceToolStripMenuItem";
            this.terminalServiceToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.terminalServiceToolStripMenuItem.Text = "(Başlat) Terminal Service";
            this.terminalServiceToolStripMenuItem.Click += new System.EventHandler(this.terminalServiceToolStripMenuItem_Click);
            // 
            // webServiceToolStripMenuItem
            // 
            this.webServiceToolStripMenuItem.BackColor = System.Drawing.Color.LawnGreen;
            this.webServiceToolStripMenuItem.Image = global::ZalreTixService.Properties.Resources.iconweb;
            this.webServiceToolStripMenuItem.Name = "webServiceToolStripMenuItem";
            this.webServiceToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.webServiceToolStripMenuItem.Text = "(Başlat) Web Service";
            this.webServiceToolStripMenuItem.Click += new System.EventHandler(this.webServiceToolStripMenuItem_Click);
            // 
            // ySepetiServiceToolStripMenuItem
            // 
            this.ySepetiServiceToolStripMenuItem.BackColor = System.Drawing.Color.LawnGreen;
            this.ySepetiServiceToolStripMenuItem.Image = global::ZalreTixService.Properties.Resources.iconysservice;
            this.ySepetiServiceToolStripMenuItem.Name = "ySepetiServiceToolStripMenuItem";
            this.ySepetiServiceToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.ySepetiServiceToolStripMenuItem.Text = "(Başlat) YSepeti Service";
            this.ySepetiServiceToolStripMenuItem.Click += new System.EventHandler(this.ySepetiServiceToolStripMenuItem_Click);
            // 
            // BinBirSiparisServiceToolStripMenuItem
            // 
            this.BinBirSiparisServiceToolStripMenuItem.BackColor = System.Drawing.Color.LawnGreen;
            this.BinBirSiparisServiceToolStripMenuItem.Image = global::ZalreTixService.Properties.Resources.icon1001;
            this.BinBirSiparisServiceToolStripMenuItem.Name = "BinBirSiparisServiceToolStripMenuItem";
            this.BinBirSiparisServiceToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.BinBirSiparisServiceToolStripMenuItem.Text = "(Başlat) 1001Sipariş Service";
            // 
            // YedekServiceToolStripMenuItem
            // 
            this.YedekServiceToolStripMenuItem.BackColor = System.Drawing.Color.LawnGreen;
            this.YedekServiceToolStripMenuItem.Image = global::ZalreTixService.Properties.Resources.iconbeckup;
            this.YedekServiceToolStripMenuItem.Name = "YedekServiceToolStripMenuItem";
            this.YedekServiceToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.YedekServiceToolStripMenuItem.Text = "(Başlat) Yedek Service";
            // 
            // timer_Uyari
            // 
            this.timer_Uyari.Interval = 5000;
            this.timer_Uyari.Tick += new System.EventHandler(this.timer_Uyari_Tick);
            // 
            // button_quaterexservice
            // 
            this.button_quaterexservice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_quaterexservice.BackColor = System.Drawing.Color.LawnGreen;
            this.button_quaterexservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_quaterexservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_quaterexservice.Location = new System.Drawing.Point(377, 226);
            this.button_quaterexservice.Name = "button_quaterexservice";
            this.button_quaterexservice.Size = new System.Drawing.Size(218, 25);
            this.button_quaterexservice.TabIndex = 5;
            this.button_quaterexservice.Text = "1001 Service Başlat";
            this.button_quaterexservice.UseVisualStyleBackColor = false;
            this.button_quaterexservice.Click += new System.EventHandler(this.button_quaterexservice_Click);
            // 
            // label_quaterexservice
            // 
            this.label_quaterexservice.AutoSize = true;
            this.label_quaterexservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_quaterexservice.ForeColor = System.Drawing.Color.Red;
            this.label_quaterexservice.Location = new System.Drawing.Point(194, 226);
            this.label_quaterexservice.Name = "label_quaterexservice";
            this.label_quaterexservice.Size = new System.Drawing.Size(73, 25);
            this.label_quaterexservice.TabIndex = 4;
            this.label_quaterexservice.Text = "Kapalı";
            // 
            // label_quaterexservice_label
            // 
            this.label_quaterexservice_label.AutoSize = true;
            this.label_quaterexservice_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_quaterexservice_label.Location = new System.Drawing.Point(43, 226);
            this.label_quaterexservice_label.Name = "label_quaterexservice_label";
            this.label_quaterexservice_label.Size = new System.Drawing.Size(152, 25);
            this.label_quaterexservice_label.TabIndex = 3;
            this.label_quaterexservice_label.Text = "1001 Service :";
            // 
            // timer_internet
            // 
            this.timer_internet.Interval = 10000;
            this.timer_internet.Tick += new System.EventHandler(this.timer_internet_Tick);
            // 
            // button_yedekservice
            // 
            this.button_yedekservice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_yedekservice.BackColor = System.Drawing.Color.LawnGreen;
            this.button_yedekservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_yedekservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yedekservice.Location = new System.Drawing.Point(377, 257);
            this.button_yedekservice.Name = "button_yedekservice";
            this.button_yedekservice.Size = new System.Drawing.Size(218, 25);
            this.button_yedekservice.TabIndex = 8;
            this.button_yedekservice.Text = "Yedek Service Başlat";
            this.button_yedekservice.UseVisualStyleBackColor = false;
            this.button_yedekservice.Click += new System.EventHandler(this.button_yedekservice_Click);
            // 
            // label_yedekservice
            // 
            this.label_yedekservice.AutoSize = true;
            this.label_yedekservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekservice.ForeColor = System.Drawing.Color.Red;
            this.label_yedekservice.Location = new System.Drawing.Point(194, 257);
            this.label_yedekservice.Name = "label_yedekservice";
            this.label_yedekservice.Size = new System.Drawing.Size(73, 25);
            this.label_yedekservice.TabIndex = 7;
            this.label_yedekservice.Text = "Kapalı";
            // 
            // label_yedekservice_label
            // 
            this.label_yedekservice_label.AutoSize = true;
            this.label_yedekservice_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_yedekservice_label.Location = new System.Drawing.Point(30, 257);
            this.label_yedekservice_label.Name = "label_yedekservice_label";
            this.label_yedekservice_label.Size = new System.Drawing.Size(165, 25);
            this.label_yedekservice_label.TabIndex = 6;
            this.label_yedekservice_label.Text = "Yedek Service :";
            // 
            // button_gyemekservice
            // 
            this.button_gyemekservice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_gyemekservice.BackColor = System.Drawing.Color.LawnGreen;
            this.button_gyemekservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_gyemekservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_gyemekservice.Location = new System.Drawing.Point(377, 288);
            this.button_gyemekservice.Name = "button_gyemekservice";
            this.button_gyemekservice.Size = new System.Drawing.Size(218, 25);
            this.button_gyemekservice.TabIndex = 11;
            this.button_gyemekservice.Text = "GYemek Service Başlat";
            this.button_gyemekservice.UseVisualStyleBackColor = false;
            this.button_gyemekservice.Click += new System.EventHandler(this.button_gyemekservice_Click);
            // 
            // label_gyemekservice
            // 
            this.label_gyemekservice.AutoSize = true;
            this.label_gyemekservice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_gyemekservice.ForeColor = System.Drawing.Color.Red;
            this.label_gyemekservice.Location = new System.Drawing.Point(194, 288);
            this.label_gyemekservice.Name = "label_gyemekservice";
            this.label_gyemekservice.Size = new System.Drawing.Size(73, 25);
            this.label_gyemekservice.TabIndex = 10;
            this.label_gyemekservice.Text = "Kapalı";
            // 
            // label_gyemekservice_label
            // 
            this.label_gyemekservice_label.AutoSize = true;
            this.label_gyemekservice_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_gyemekservice_label.Location = new System.Drawing.Point(9, 288);
            this.label_gyemekservice_label.Name = "label_gyemekservice_label";
            this.label_gyemekservice_label.Size = new System.Drawing.Size(186, 25);
            this.label_gyemekservice_label.TabIndex = 9;
            this.label_gyemekservice_label.Text = "GYemek Service :";
            // 
            // Form_Service
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(607, 326);
            this.Controls.Add(this.button_gyemekservice);
            this.Controls.Add(this.label_gyemekservice);
            this.Controls.Add(this.label_gyemekservice_label);
            this.Controls.Add(this.button_yedekservice);
            this.Controls.Add(this.label_yedekservice);
            this.Controls.Add(this.label_yedekservice_label);
            this.Controls.Add(this.button_quaterexservice);
            this.Controls.Add(this.label_quaterexservice);
            this.Controls.Add(this.label_quaterexservice_label);
            this.Controls.Add(this.button_ysepetiservice);
            this.Controls.Add(this.button_webservice);
            this.Controls.Add(this.label_ysepetiservice);
            this.Controls.Add(this.button_terminalservice);
            this.Controls.Add(this.label_webservice);
            this.Controls.Add(this.button_subeservice);
            this.Controls.Add(this.label_terminalservice);
            this.Controls.Add(this.button_smsservice);
            this.Controls.Add(this.label_subeservice);
            this.Controls.Add(this.label_ysepetiservice_label);
            this.Controls.Add(this.button_kuryeservice);
            this.Controls.Add(this.label_webservice_label);
            this.Controls.Add(this.label_smsservice);
            this.Controls.Add(this.label_terminalservice_label);
            this.Controls.Add(this.label_kuryeservice);
            this.Controls.Add(this.label_subeservice_label);
            this.Controls.Add(this.button_kasaservice);
            this.Controls.Add(this.label_smsservice_label);
            this.Controls.Add(this.label_kuryeservice_label);
            this.Controls.Add(this.label_kasaservice);
            this.Controls.Add(this.label_kasaservice_label);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Service";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZalreTix Service ";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Service_FormClosing);
            this.Load += new System.EventHandler(this.Form_Service_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
