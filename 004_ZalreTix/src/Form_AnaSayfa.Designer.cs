using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Resources;
using System.Threading;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CaltaNix;
using System.Management;
using Newtonsoft.Json;
using System.ServiceProcess;
using RestSharp;

namespace ZalreTix
{
    public partial class Form_AnaSayfa : Form
    {
        /// <summary>
        /// Designer layout: builds all controls, then wires handlers; Suspend/BeginInit calls must
        /// pair with the Resume/EndInit calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AnaSayfa));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.serialPort_CID = new System.IO.Ports.SerialPort(this.components);
            this.dataGridView_siparis = new System.Windows.Forms.DataGridView();
            this.statusStrip_footer = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_CID = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_smsbakiye = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButton_brosurgunluk = new System.Windows.Forms.ToolStripDropDownButton();
            this.toplam0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel_cekilis = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Kasiyer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_uye = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_lisans = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_saat = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_versiyon = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip_menu = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem_Telefon_Siparis = new System.Windows.Forms.ToolStripMenuItem();
            this.hızlıSiparişToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_masa = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_uruntanımlama = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_üyeİşlemleri = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_kuryeislemleri = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_firmaİşlemleri = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ayarlar = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_cihazAyarlar = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_firmaAyarlar = new System.Windows.Forms.ToolStripMenuItem();
            this.EntegrasyonAyarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programıGüncelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.siparisAyarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_sMSTanımla = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_tanımlar = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_masaGrup = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_üyeGrup = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_elemanTanımla = new System.Windows.Forms.ToolStripMenuItem();
            this.stokTanımlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.şubeTanımlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raporlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_kasa = new System.Windows.Forms.ToolStripMenuItem();
            this.bayiTakipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.haritaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listView_kuryeler = new System.Windows.Forms.ListView();
            this.ımageList_eleman = new System.Windows.Forms.ImageList(this.components);
            this.dataGridView_toplam_siparisler = new System.Windows.Forms.DataGridView();
            this.timer_yenile = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip_siparistakip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gösterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ayarlarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bildirimGönderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.kapatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer_eleman = new System.Windows.Forms.SplitContainer();
            this.splitContainer_Ust = new System.Windows.Forms.SplitContainer();
            this.button_teslim = new System.Windows.Forms.Button();
            this.button_yolda = new System.Windows.Forms.Button();
            this.splitContainer_subekurye = new System.Windows.Forms.SplitContainer();
            this.listView_subeler = new System.Windows.Forms.ListView();
            this.button_mesaj = new System.Windows.Forms.Button();
            this.toolStrip_siparis = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_tumu = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ayar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton_kurye = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSplitButton_tumu = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem_bekliyor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_onay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_teslim = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_iptal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_red = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton_Sipariş = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem_siparis_tel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_siparis_ys = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_siparis_gy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_siparis_ty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_siparis_1001 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_siparis_masa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_siparis_salon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox_ara = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton_arasifirla = new System.Windows.Forms.ToolStripButton();
            this.textBox_serialport = new System.Windows.Forms.TextBox();
            this.pictureBox_reklam_alani = new System.Windows.Forms.PictureBox();
            this.panel_otosiparis = new System.Windows.Forms.Panel();
            this.groupBox_otosiparis = new System.Windows.Forms.GroupBox();
            this.comboBox_otoeleman = new System.Windows.Forms.ComboBox();
            this.button_otosiparis_kaydet = new System.Windows.Forms.Button();
            this.radioButton_oto_kapat = new System.Windows.Forms.RadioButton();
            this.radioButton_oto_seceleman = new System.Windows.Forms.RadioButton();
            this.radioButton_oto_elemansiz = new System.Windows.Forms.RadioButton();
            this.radioButton_oto_soneleman = new System.Windows.Forms.RadioButton();
            this.timer_uyari = new System.Windows.Forms.Timer(this.components);
            this.splitContainer_AnaSayfa = new System.Windows.Forms.SplitContainer();
            this.button_lezzet35 = new System.Windows.Forms.Button();
            this.ımageList_sosyal = new System.Windows.Forms.ImageList(this.components);
            this.button_trendyolyemek = new System.Windows.Forms.Button();
            this.button_getiryemek = new System.Windows.Forms.Button();
            this.button_firma = new System.Windows.Forms.Button();
            this.button_otosiparis = new System.Windows.Forms.Button();
            this.pictureBox_teknikdestek = new System.Windows.Forms.PictureBox();
            this.button_1001 = new System.Windows.Forms.Button();
            this.button_yemeksepeti = new System.Windows.Forms.Button();
            this.splitContainer_Lisans = new System.Windows.Forms.SplitContainer();
            this.button_Lisans = new System.Windows.Forms.Button();
            this.textBox_Lisans = new System.Windows.Forms.TextBox();
            this.panel_sosyal = new System.Windows.Forms.Panel();
            this.flowLayoutPanel_sosyal = new System.Windows.Forms.FlowLayoutPanel();
            this.label_sosyal_baslik = new System.Windows.Forms.Label();
            this.serialPort_modem = new System.IO.Ports.SerialPort(this.components);
            this.timer_Lisans = new System.Windows.Forms.Timer(this.components);
            this.timer_Entegrasyon = new System.Windows.Forms.Timer(this.components);
            this.timer_SiparişKontrol = new System.Windows.Forms.Timer(this.components);
            this.axARGUSBCIDX1 = new AxARGUSBCID.AxARGUSBCIDX();
            this.axCIDv51 = new Axcidv5callerid.AxCIDv5();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_siparis)).BeginInit();
            this.statusStrip_footer.SuspendLayout();
            this.menuStrip_menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_toplam_siparisler)).BeginInit();
            this.contextMenuStrip_siparistakip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_eleman)).BeginInit();
            this.splitContainer_eleman.Panel1.SuspendLayout();
            this.splitContainer_eleman.Panel2.SuspendLayout();
            this.splitContainer_eleman.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Ust)).BeginInit();
            this.splitContainer_Ust.Panel1.SuspendLayout();
            this.splitContainer_Ust.Panel2.SuspendLayout();
            this.splitContainer_Ust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_subekurye)).BeginInit();
            this.splitContainer_subekurye.Panel1.SuspendLayout();
            this.splitContainer_subekurye.Panel2.SuspendLayout();
            this.splitContainer_subekurye.SuspendLayout();
            this.toolStrip_siparis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_reklam_alani)).BeginInit();
            this.panel_otosiparis.SuspendLayout();
            this.groupBox_otosiparis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_AnaSayfa)).BeginInit();
            this.splitContainer_AnaSayfa.Panel1.SuspendLayout();
            this.splitContainer_AnaSayfa.Panel2.SuspendLayout();
            this.splitContainer_AnaSayfa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_teknikdestek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Lisans)).BeginInit();
            this.splitContainer_Lisans.Panel1.SuspendLayout();
            this.splitContainer_Lisans.Panel2.SuspendLayout();
            this.splitContainer_Lisans.SuspendLayout();
            this.panel_sosyal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axARGUSBCIDX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCIDv51)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort_CID
            // 
            this.serialPort_CID.BaudRate = 115200;
            this.serialPort_CID.DtrEnable = true;
            this.serialPort_CID.PortName = "COM25";
            this.serialPort_CID.RtsEnable = true;
            this.serialPort_CID.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_CID_DataReceived);
            // 
            // dataGridView_siparis
            // 
            this.dataGridView_siparis.AllowDrop = true;
            this.dataGridView_siparis.AllowUserToAddRows = false;
            this.dataGridView_siparis.AllowUserToDeleteRows = false;
            this.dataGridView_siparis.AllowUserToResizeColumns = false;
            this.dataGridView_siparis.AllowUserToResizeRows = false;
            this.dataGridView_siparis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_siparis.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_siparis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_siparis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_siparis.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_siparis.Location = new System.Drawing.Point(2, 115);
            this.dataGridView_siparis.MultiSelect = false;
            this.dataGridView_siparis.Name = "dataGridView_siparis";
            this.dataGridView_siparis.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_siparis.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_siparis.RowHeadersVisible = false;
            this.dataGridView_siparis.RowTemplate.Height = 25;
            this.dataGridView_siparis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_siparis.Size = new System.Drawing.Size(165, 460);
            this.dataGridView_siparis.TabIndex = 3;
            this.dataGridView_siparis.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_siparis_CellClick);
            this.dataGridView_siparis.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_siparis_CellDoubleClick);
            this.dataGridView_siparis.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView_siparis_CellPainting);
            this.dataGridView_siparis.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_siparis_RowPostPaint);
            // 
            // statusStrip_footer
            // 
            this.statusStrip_footer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_CID,
            this.toolStripStatusLabel_smsbakiye,
            this.toolStripDropDownButton_brosurgunluk,
            this.toolStripStatusLabel_cekilis,
            this.toolStripStatusLabel_Kasiyer,
            this.toolStripStatusLabel_uye,
            this.toolStripStatusLabel_lisans,
            this.toolStripStatusLabel_saat,
            this.toolStripStatusLabel_versiyon});
            this.statusStrip_footer.Location = new System.Drawing.Point(0, 720);
            this.statusStrip_footer.Name = "statusStrip_footer";
            this.statusStrip_footer.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip_footer.Size = new System.Drawing.Size(1276, 22);
            this.statusStrip_footer.SizingGrip = false;
            this.statusStrip_footer.TabIndex = 4;
            this.statusStrip_footer.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_CID
            // 
            this.toolStripStatusLabel_CID.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel_CID.Image")));
            this.toolStripStatusLabel_CID.Name = "toolStripStatusLabel_CID";
            this.toolStripStatusLabel_CID.Size = new System.Drawing.Size(76, 17);
            this.toolStripStatusLabel_CID.Text = "Caller ID : ";
            this.toolStripStatusLabel_CID.Click += new System.EventHandler(this.toolStripStatusLabel_CID_Click);
            this.toolStripStatusLabel_CID.DoubleClick += new System.EventHandler(this.toolStripStatusLabel_CID_DoubleClick);
            // 
            // toolStripStatusLabel_smsbakiye
            // 
            this.toolStripStatusLabel_smsbakiye.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel_smsbakiye.Image")));
            this.toolStripStatusLabel_smsbakiye.Name = "toolStripStatusLabel_smsbakiye";
            this.toolStripStatusLabel_smsbakiye.Size = new System.Drawing.Size(98, 17);
            this.toolStripStatusLabel_smsbakiye.Text = "SMS Bakiye : 0";
            // 
            // toolStripDropDownButton_brosurgunluk
            // 
            this.toolStripDropDownButton_brosurgunluk.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toplam0ToolStripMenuItem});
            this.toolStripDropDownButton_brosurgunluk.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_brosurgunluk.Image")));
            this.toolStripDropDownButton_brosurgunluk.Name = "toolStripDropDownButton_brosurgunluk";
            this.toolStripDropDownButton_brosurgunluk.Size = new System.Drawing.Size(96, 20);
            this.toolStripDropDownButton_brosurgunluk.Text = "e-Brosur : 0";
            // 
            // toplam0ToolStripMenuItem
            // 
            this.toplam0ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("toplam0ToolStripMenuItem.Image")));
            this.toplam0ToolStripMenuItem.Name = "toplam0ToolStripMenuItem";
            this.toplam0ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.toplam0ToolStripMenuItem.Text = "Toplam : 0";
            // 
            // toolStripStatusLabel_cekilis
            // 
            this.toolStripStatusLabel_cekilis.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel_cekilis.Image")));
            this.toolStripStatusLabel_cekilis.Name = "toolStripStatusLabel_cekilis";
            this.toolStripStatusLabel_cekilis.Size = new System.Drawing.Size(117, 17);
            this.toolStripStatusLabel_cekilis.Text = "Çekilişe Katılan : 0";
            this.toolStripStatusLabel_cekilis.Visible = false;
            // 
            // toolStripStatusLabel_Kasiyer
            // 
            this.toolStripStatusLabel_Kasiyer.Image = global::ZalreTix.Properties.Resources.elemanmaas;
            this.toolStripStatusLabel_Kasiyer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripStatusLabel_Kasiyer.Name = "toolStripStatusLabel_Kasiyer";
            this.toolStripStatusLabel_Kasiyer.Size = new System.Drawing.Size(634, 17);
            this.toolStripStatusLabel_Kasiyer.Spring = true;
            this.toolStripStatusLabel_Kasiyer.Text = "Kasiyer : CyvaTra";
            this.toolStripStatusLabel_Kasiyer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabel_uye
            // 
            this.toolStripStatusLabel_uye.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel_uye.Image")));
            this.toolStripStatusLabel_uye.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripStatusLabel_uye.Name = "toolStripStatusLabel_uye";
            this.toolStripStatusLabel_uye.Size = new System.Drawing.Size(90, 17);
            this.toolStripStatusLabel_uye.Text = "Üye Sayısı : 0";
            this.toolStripStatusLabel_uye.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabel_lisans
            // 
            this.toolStripStatusLabel_lisans.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel_lisans.Image")));
            this.toolStripStatusLabel_lisans.Name = "toolStripStatusLabel_lisans";
            this.toolStripStatusLabel_lisans.Size = new System.Drawing.Size(158, 17);
            this.toolStripStatusLabel_lisans.Text = "Lisans Süresi : 0 Gün Kaldı";
            // 
            // toolStripStatusLabel_saat
            // 
            this.toolStripStatusLabel_saat.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel_saat.Image")));
            this.toolStripStatusLabel_saat.Name = "toolStripStatusLabel_saat";
            this.toolStripStatusLabel_saat.Size = new System.Drawing.Size(81, 17);
            this.toolStripStatusLabel_saat.Text = "Saat : 00:00";
            // 
            // toolStripStatusLabel_versiyon
            // 
            this.toolStripStatusLabel_versiyon.Name = "toolStripStatusLabel_versiyon";
            this.toolStripStatusLabel_versiyon.Size = new System.Drawing.Size(28, 17);
            this.toolStripStatusLabel_versiyon.Text = "v1.0";
            // 
            // menuStrip_menu
            // 
            this.menuStrip_menu.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.menuStrip_menu.ImageScalingSize = new System.Drawing.Size(64, 64);
            this.menuStrip_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Telefon_Siparis,
            this.hızlıSiparişToolStripMenuItem,
            this.toolStripMenuItem_masa,
            this.ToolStripMenuItem_uruntanımlama,
            this.ToolStripMenuItem_üyeİşlemleri,
            this.toolStripMenuItem_kuryeislemleri,
            this.ToolStripMenuItem_firmaİşlemleri,
            this.ToolStripMenuItem_ayarlar,
            this.ToolStripMenuItem_sMSTanımla,
            this.ToolStripMenuItem_tanımlar,
            this.raporlarToolStripMenuItem,
            this.ToolStripMenuItem_kasa,
            this.bayiTakipToolStripMenuItem,
            this.haritaToolStripMenuItem});
            this.menuStrip_menu.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_menu.Name = "menuStrip_menu";
            this.menuStrip_menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip_menu.Size = new System.Drawing.Size(1276, 85);
            this.menuStrip_menu.TabIndex = 6;
            this.menuStrip_menu.Text = "menuStrip_menu";
            this.menuStrip_menu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_menu_ItemClicked);
            // 
            // ToolStripMenuItem_Telefon_Siparis
            // 
            this.ToolStripMenuItem_Telefon_Siparis.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_Telefon_Siparis.Image")));
            this.ToolStripMenuItem_Telefon_Siparis.Name = "ToolStripMenuItem_Telefon_Siparis";
            this.ToolStripMenuItem_Telefon_Siparis.Size = new System.Drawing.Size(76, 81);
            this.ToolStripMenuItem_Telefon_Siparis.Text = "Üye Sipariş";
            this.ToolStripMenuItem_Telefon_Siparis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripMenuItem_Telefon_Siparis.Click += new System.EventHandler(this.ToolStripMenuItem_Telefon_Siparis_Click);
            // 
            // hızlıSiparişToolStripMenuItem
            // 
            this.hızlıSiparişToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hızlıSiparişToolStripMenuItem.Image")));
            this.hızlıSiparişToolStripMenuItem.Name = "hızlıSiparişToolStripMenuItem";
            this.hızlıSiparişToolStripMenuItem.Size = new System.Drawing.Size(78, 81);
            this.hızlıSiparişToolStripMenuItem.Text = "Hızlı Sipariş";
            this.hızlıSiparişToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.hızlıSiparişToolStripMenuItem.Click += new System.EventHandler(this.hızlıSiparişToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_masa
            // 
            this.toolStripMenuItem_masa.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_masa.Image")));
            this.toolStripMenuItem_masa.Name = "toolStripMenuItem_masa";
            this.toolStripMenuItem_masa.Size = new System.Drawing.Size(84, 81);
            this.toolStripMenuItem_masa.Text = "Masa Sipariş";
            this.toolStripMenuItem_masa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem_masa.Click += new System.EventHandler(this.toolStripMenuItem_masa_Click);
            // 
            // ToolStripMenuItem_uruntanımlama
            // 
            this.ToolStripMenuItem_uruntanımlama.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_uruntanımlama.Image")));
            this.ToolStripMenuItem_uruntanımlama.Name = "ToolStripMenuItem_uruntanımlama";
            this.ToolStripMenuItem_uruntanımlama.Size = new System.Drawing.Size(105, 81);
            this.ToolStripMenuItem_uruntanımlama.Text = "Ürün Tanımlama";
            this.ToolStripMenuItem_uruntanımlama.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripMenuItem_uruntanımlama.Click += new System.EventHandler(this.ToolStripMenuItem_uruntanımlama_Click);
            // 
            // ToolStripMenuItem_üyeİşlemleri
            // 
            this.ToolStripMenuItem_üyeİşlemleri.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_üyeİşlemleri.Image")));
            this.ToolStripMenuItem_üyeİşlemleri.Name = "ToolStripMenuItem_üyeİşlemleri";
            this.ToolStripMenuItem_üyeİşlemleri.Size = new System.Drawing.Size(85, 81);
            this.ToolStripMenuItem_üyeİşlemleri.Text = "Üye İşlemleri";
            this.ToolStripMenuItem_üyeİşlemleri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripMenuItem_üyeİşlemleri.Click += new System.EventHandler(this.ToolStripMenuItem_üyeİşlemleri_Click);
            // 
            // toolStripMenuItem_kuryeislemleri
            // 
            this.toolStripMenuItem_kuryeislemleri.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_kuryeislemleri.Image")));
            this.toolStripMenuItem_kuryeislemleri.Name = "toolStripMenuItem_kuryeislemleri";
            this.toolStripMenuItem_kuryeislemleri.Size = new System.Drawing.Size(95, 81);
            this.toolStripMenuItem_kuryeislemleri.Text = "Kurye İşlemleri";
            this.toolStripMenuItem_kuryeislemleri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem_kuryeislemleri.Click += new System.EventHandler(this.toolStripMenuItem_kuryeislemleri_Click);
            // 
            // ToolStripMenuItem_firmaİşlemleri
            // 
            this.ToolStripMenuItem_firmaİşlemleri.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_firmaİşlemleri.Image")));
            this.ToolStripMenuItem_firmaİşlemleri.Name = "ToolStripMenuItem_firmaİşlemleri";
            this.ToolStripMenuItem_firmaİşlemleri.Size = new System.Drawing.Size(94, 81);
            this.ToolStripMenuItem_firmaİşlemleri.Text = "Firma İşlemleri";
            this.ToolStripMenuItem_firmaİşlemleri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripMenuItem_firmaİşlemleri.Visible = false;
            this.ToolStripMenuItem_firmaİşlemleri.Click += new System.EventHandler(this.ToolStripMenuItem_firmaİşlemleri_Click);
            // 
            // ToolStripMenuItem_ayarlar
            // 
            this.ToolStripMenuItem_ayarlar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_cihazAyarlar,
            this.ToolStripMenuItem_firmaAyarlar,
            this.EntegrasyonAyarToolStripMenuItem,
            this.programıGüncelleToolStripMenuItem,
            this.siparisAyarToolStripMenuItem});
            this.ToolStripMenuItem_ayarlar.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_ayarlar.Image")));
            this.ToolStripMenuItem_ayarlar.Name = "ToolStripMenuItem_ayarlar";
            this.ToolStripMenuItem_ayarlar.Size = new System.Drawing.Size(76, 81);
            this.ToolStripMenuItem_ayarlar.Text = "Ayarlar";
            this.ToolStripMenuItem_ayarlar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolStripMenuItem_cihazAyarlar
            // 
            this.ToolStripMenuItem_cihazAyarlar.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_cihazAyarlar.Image")));
            this.ToolStripMenuItem_cihazAyarlar.Name = "ToolStripMenuItem_cihazAyarlar";
            this.ToolStripMenuItem_cihazAyarlar.Size = new System.Drawing.Size(218, 70);
            this.ToolStripMenuItem_cihazAyarlar.Text = "Cihaz Ayarlar";
            this.ToolStripMenuItem_cihazAyarlar.Click += new System.EventHandler(this.ToolStripMenuItem_cihazAyarlar_Click);
            // 
            // ToolStripMenuItem_firmaAyarlar
            // 
            this.ToolStripMenuItem_firmaAyarlar.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_firmaAyarlar.Image")));
            this.ToolStripMenuItem_firmaAyarlar.Name = "ToolStripMenuItem_firmaAyarlar";
            this.ToolStripMenuItem_firmaAyarlar.Size = new System.Drawing.Size(218, 70);
            this.ToolStripMenuItem_firmaAyarlar.Text = "Firma Ayarlar";
            this.ToolStripMenuItem_firmaAyarlar.Click += new System.EventHandler(this.ToolStripMenuItem_firmaAyarlar_Click);
            // 
            // EntegrasyonAyarToolStripMenuItem
            // 
            this.EntegrasyonAyarToolStripMenuItem.Image = global::ZalreTix.Properties.Resources.entegrasyon;
            this.EntegrasyonAyarToolStripMenuItem.Name = "EntegrasyonAyarToolStripMenuItem";
            this.EntegrasyonAyarToolStripMenuItem.Size = new System.Drawing.Size(218, 70);
            this.EntegrasyonAyarToolStripMenuItem.Text = "Entegrasyon Ayar";
            this.EntegrasyonAyarToolStripMenuItem.Click += new System.EventHandler(this.EntegrasyonAyarToolStripMenuItem_Click);
            // 
            // programıGüncelleToolStripMenuItem
            // 
            this.programıGüncelleToolStripMenuItem.Image = global::ZalreTix.Properties.Resources.update1;
            this.programıGüncelleToolStripMenuItem.Name = "programıGüncelleToolStripMenuItem";
            this.programıGüncelleToolStripMenuItem.Size = new System.Drawing.Size(218, 70);
            this.programıGüncelleToolStripMenuItem.Text = "Programı Güncelle";
            this.programıGüncelleToolStripMenuItem.Visible = false;
            this.programıGüncelleToolStripMenuItem.Click += new System.EventHandler(this.programıGüncelleToolStripMenuItem_Click);
            // 
            // siparisAyarToolStripMenuItem
            // 
            this.siparisAyarToolStripMenuItem.Image = global::ZalreTix.Properties.Resources._quateRexLogo;
            this.siparisAyarToolStripMenuItem.Name = "siparisAyarToolStripMenuItem";
            this.siparisAyarToolStripMenuItem.Size = new System.Drawing.Size(218, 70);
            this.siparisAyarToolStripMenuItem.Text = "quateRex Ayar";
            this.siparisAyarToolStripMenuItem.Visible = false;
            this.siparisAyarToolStripMenuItem.Click += new System.EventHandler(this.siparisAyarToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_sMSTanımla
            // 
            this.ToolStripMenuItem_sMSTanımla.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_sMSTanımla.Image")));
            this.ToolStripMenuItem_sMSTanımla.Name = "ToolStripMenuItem_sMSTanımla";
            this.ToolStripMenuItem_sMSTanımla.Size = new System.Drawing.Size(88, 81);
            this.ToolStripMenuItem_sMSTanımla.Text = "SMS İşlemleri";
            this.ToolStripMenuItem_sMSTanımla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripMenuItem_sMSTanımla.Click += new System.EventHandler(this.sMSTanımlaToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_tanımlar
            // 
            this.ToolStripMenuItem_tanımlar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_masaGrup,
            this.ToolStripMenuItem_üyeGrup,
            this.ToolStripMenuItem_elemanTanımla,
            this.stokTanımlaToolStripMenuItem,
            this.şubeTanımlaToolStripMenuItem});
            this.ToolStripMenuItem_tanımlar.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_tanımlar.Image")));
            this.ToolStripMenuItem_tanımlar.Name = "ToolStripMenuItem_tanımlar";
            this.ToolStripMenuItem_tanımlar.Size = new System.Drawing.Size(76, 81);
            this.ToolStripMenuItem_tanımlar.Text = "Tanımlar";
            this.ToolStripMenuItem_tanımlar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolStripMenuItem_masaGrup
            // 
            this.ToolStripMenuItem_masaGrup.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_masaGrup.Image")));
            this.ToolStripMenuItem_masaGrup.Name = "ToolStripMenuItem_masaGrup";
            this.ToolStripMenuItem_masaGrup.Size = new System.Drawing.Size(223, 70);
            this.ToolStripMenuItem_masaGrup.Text = "Masa Grup Tanımla";
            this.ToolStripMenuItem_masaGrup.Click += new System.EventHandler(this.ToolStripMenuItem_masaGrup_Click);
            // 
            // ToolStripMenuItem_üyeGrup
            // 
            this.ToolStripMenuItem_üyeGrup.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_üyeGrup.Image")));
            this.ToolStripMenuItem_üyeGrup.Name = "ToolStripMenuItem_üyeGrup";
            this.ToolStripMenuItem_üyeGrup.Size = new System.Drawing.Size(223, 70);
            this.ToolStripMenuItem_üyeGrup.Text = "Üye Grup Tanımla";
            this.ToolStripMenuItem_üyeGrup.Click += new System.EventHandler(this.ToolStripMenuItem_üyeGrup_Click);
            // 
            // ToolStripMenuItem_elemanTanımla
            // 
            this.ToolStripMenuItem_elemanTanımla.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_elemanTanımla.Image")));
            this.ToolStripMenuItem_elemanTanımla.Name = "ToolStripMenuItem_elemanTanımla";
            this.ToolStripMenuItem_elemanTanımla.Size = new System.Drawing.Size(223, 70);
            this.ToolStripMenuItem_elemanTanımla.Text = "Personel Tanımla";
            this.ToolStripMenuItem_elemanTanımla.Click += new System.EventHandler(this.ToolStripMenuItem_elemanTanımla_Click);
            // 
            // stokTanımlaToolStripMenuItem
            // 
            this.stokTanımlaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stokTanımlaToolStripMenuItem.Image")));
            this.stokTanımlaToolStripMenuItem.Name = "stokTanımlaToolStripMenuItem";
            this.stokTanımlaToolStripMenuItem.Size = new System.Drawing.Size(223, 70);
            this.stokTanımlaToolStripMenuItem.Text = "Stok Tanımla";
            this.stokTanımlaToolStripMenuItem.Click += new System.EventHandler(this.stokTanımlaToolStripMenuItem_Click);
            // 
            // şubeTanımlaToolStripMenuItem
            // 
            this.şubeTanımlaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("şubeTanımlaToolStripMenuItem.Image")));
            this.şubeTanımlaToolStripMenuItem.Name = "şubeTanımlaToolStripMenuItem";
            this.şubeTanımlaToolStripMenuItem.Size = new System.Drawing.Size(223, 70);
            this.şubeTanımlaToolStripMenuItem.Text = "Şube Tanımla";
            this.şubeTanımlaToolStripMenuItem.Click += new System.EventHandler(this.şubeTanımlaToolStripMenuItem_Click);
            // 
            // raporlarToolStripMenuItem
            // 
            this.raporlarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("raporlarToolStripMenuItem.Image")));
            this.raporlarToolStripMenuItem.Name = "raporlarToolStripMenuItem";
            this.raporlarToolStripMenuItem.Size = new System.Drawing.Size(76, 81);
            this.raporlarToolStripMenuItem.Text = "Raporlar";
            this.raporlarToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.raporlarToolStripMenuItem.Visible = false;
            this.raporlarToolStripMenuItem.Click += new System.EventHandler(this.raporlarToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_kasa
            // 
            this.ToolStripMenuItem_kasa.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_kasa.Image")));
            this.ToolStripMenuItem_kasa.Name = "ToolStripMenuItem_kasa";
            this.ToolStripMenuItem_kasa.Size = new System.Drawing.Size(89, 81);
            this.ToolStripMenuItem_kasa.Text = "Kasa İşlemleri";
            this.ToolStripMenuItem_kasa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripMenuItem_kasa.Visible = false;
            this.ToolStripMenuItem_kasa.Click += new System.EventHandler(this.ToolStripMenuItem_kasa_Click);
            // 
            // bayiTakipToolStripMenuItem
            // 
            this.bayiTakipToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bayiTakipToolStripMenuItem.Image")));
            this.bayiTakipToolStripMenuItem.Name = "bayiTakipToolStripMenuItem";
            this.bayiTakipToolStripMenuItem.Size = new System.Drawing.Size(76, 81);
            this.bayiTakipToolStripMenuItem.Text = "Bayi Takip";
            this.bayiTakipToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bayiTakipToolStripMenuItem.Click += new System.EventHandler(this.bayiTakipToolStripMenuItem_Click);
            // 
            // haritaToolStripMenuItem
            // 
            this.haritaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("haritaToolStripMenuItem.Image")));
            this.haritaToolStripMenuItem.Name = "haritaToolStripMenuItem";
            this.haritaToolStripMenuItem.Size = new System.Drawing.Size(76, 81);
            this.haritaToolStripMenuItem.Text = "Harita";
            this.haritaToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.haritaToolStripMenuItem.Click += new System.EventHandler(this.haritaToolStripMenuItem_Click);
            // 
            // listView_kuryeler
            // 
            this.listView_kuryeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_kuryeler.HideSelection = false;
            this.listView_kuryeler.LargeImageList = this.ımageList_eleman;
            this.listView_kuryeler.Location = new System.Drawing.Point(0, 0);
            this.listView_kuryeler.MultiSelect = false;
            this.listView_kuryeler.Name = "listView_kuryeler";
            this.listView_kuryeler.Size = new System.Drawing.Size(847, 76);
            this.listView_kuryeler.SmallImageList = this.ımageList_eleman;
            this.listView_kuryeler.TabIndex = 9;
            this.listView_kuryeler.UseCompatibleStateImageBehavior = false;
            this.listView_kuryeler.View = System.Windows.Forms.View.SmallIcon;
            this.listView_kuryeler.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_kuryeler_MouseClick);
            // 
            // ımageList_eleman
            // 
            this.ımageList_eleman.Images.AddStrip(new System.Drawing.Bitmap(16 * 5, 16));
            this.ımageList_eleman.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_eleman.Images.SetKeyName(0, "K.png");
            this.ımageList_eleman.Images.SetKeyName(1, "E.png");
            this.ımageList_eleman.Images.SetKeyName(2, "ekle.png");
            this.ımageList_eleman.Images.SetKeyName(3, "kurye.png");
            this.ımageList_eleman.Images.SetKeyName(4, "firma.png");
            // 
            // dataGridView_toplam_siparisler
            // 
            this.dataGridView_toplam_siparisler.AllowDrop = true;
            this.dataGridView_toplam_siparisler.AllowUserToAddRows = false;
            this.dataGridView_toplam_siparisler.AllowUserToDeleteRows = false;
            this.dataGridView_toplam_siparisler.AllowUserToOrderColumns = true;
            this.dataGridView_toplam_siparisler.AllowUserToResizeRows = false;
            this.dataGridView_toplam_siparisler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_toplam_siparisler.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_toplam_siparisler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_toplam_siparisler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_toplam_siparisler.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_toplam_siparisler.Location = new System.Drawing.Point(0, 3);
            this.dataGridView_toplam_siparisler.MultiSelect = false;
            this.dataGridView_toplam_siparisler.Name = "dataGridView_toplam_siparisler";
            this.dataGridView_toplam_siparisler.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_toplam_siparisler.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView_toplam_siparisler.RowHeadersVisible = false;
            this.dataGridView_toplam_siparisler.RowTemplate.Height = 25;
            this.dataGridView_toplam_siparisler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_toplam_siparisler.Size = new System.Drawing.Size(1099, 453);
            this.dataGridView_toplam_siparisler.TabIndex = 10;
            this.dataGridView_toplam_siparisler.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_toplam_siparisler_CellClick);
            this.dataGridView_toplam_siparisler.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_toplam_siparisler_CellDoubleClick);
            this.dataGridView_toplam_siparisler.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_toplam_siparisler_CellMouseClick);
            this.dataGridView_toplam_siparisler.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_toplam_siparisler_RowPostPaint);
            // 
            // timer_yenile
            // 
            this.timer_yenile.Interval = 1000;
            this.timer_yenile.Tick += new System.EventHandler(this.timer_yenile_Tick);
            // 
            // contextMenuStrip_siparistakip
            // 
            this.contextMenuStrip_siparistakip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gösterToolStripMenuItem,
            this.ayarlarToolStripMenuItem1,
            this.bildirimGönderToolStripMenuItem1,
            this.toolStripSeparator1,
            this.kapatToolStripMenuItem});
            this.contextMenuStrip_siparistakip.Name = "contextMenuStrip_siparistakip";
            this.contextMenuStrip_siparistakip.Size = new System.Drawing.Size(158, 98);
            // 
            // gösterToolStripMenuItem
            // 
            this.gösterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("gösterToolStripMenuItem.Image")));
            this.gösterToolStripMenuItem.Name = "gösterToolStripMenuItem";
            this.gösterToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.gösterToolStripMenuItem.Text = "Göster";
            this.gösterToolStripMenuItem.Click += new System.EventHandler(this.gösterToolStripMenuItem_Click);
            // 
            // ayarlarToolStripMenuItem1
            // 
            this.ayarlarToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ayarlarToolStripMenuItem1.Image")));
            this.ayarlarToolStripMenuItem1.Name = "ayarlarToolStripMenuItem1";
            this.ayarlarToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.ayarlarToolStripMenuItem1.Text = "Ayarlar";
            // 
            // bildirimGönderToolStripMenuItem1
            // 
            this.bildirimGönderToolStripMenuItem1.Name = "bildirimGönderToolStripMenuItem1";
            this.bildirimGönderToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.bildirimGönderToolStripMenuItem1.Text = "Bildirim Gönder";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
            // 
            // kapatToolStripMenuItem
            // 
            this.kapatToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kapatToolStripMenuItem.Image")));
            this.kapatToolStripMenuItem.Name = "kapatToolStripMenuItem";
            this.kapatToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.kapatToolStripMenuItem.Text = "Kapat";
            this.kapatToolStripMenuItem.Click += new System.EventHandler(this.kapatToolStripMenuItem_Click);
            // 
            // splitContainer_eleman
            // 
            this.splitContainer_eleman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_eleman.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_eleman.IsSplitterFixed = true;
            this.splitContainer_eleman.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_eleman.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer_eleman.Name = "splitContainer_eleman";
            this.splitContainer_eleman.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_eleman.Panel1
            // 
            this.splitContainer_eleman.Panel1.Controls.Add(this.splitContainer_Ust);
            this.splitContainer_eleman.Panel1.Controls.Add(this.button_mesaj);
            // 
            // splitContainer_eleman.Panel2
            // 
            this.splitContainer_eleman.Panel2.Controls.Add(this.textBox_serialport);
            this.splitContainer_eleman.Panel2.Controls.Add(this.toolStrip_siparis);
            this.splitContainer_eleman.Panel2.Controls.Add(this.dataGridView_toplam_siparisler);
            this.splitContainer_eleman.Panel2.Controls.Add(this.pictureBox_reklam_alani);
            this.splitContainer_eleman.Size = new System.Drawing.Size(1102, 563);
            this.splitContainer_eleman.SplitterDistance = 78;
            this.splitContainer_eleman.TabIndex = 14;
            // 
            // splitContainer_Ust
            // 
            this.splitContainer_Ust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer_Ust.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Ust.IsSplitterFixed = true;
            this.splitContainer_Ust.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Ust.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer_Ust.Name = "splitContainer_Ust";
            // 
            // splitContainer_Ust.Panel1
            // 
            this.splitContainer_Ust.Panel1.Controls.Add(this.button_teslim);
            this.splitContainer_Ust.Panel1.Controls.Add(this.button_yolda);
            // 
            // splitContainer_Ust.Panel2
            // 
            this.splitContainer_Ust.Panel2.Controls.Add(this.splitContainer_subekurye);
            this.splitContainer_Ust.Size = new System.Drawing.Size(1034, 76);
            this.splitContainer_Ust.SplitterDistance = 79;
            this.splitContainer_Ust.TabIndex = 14;
            // 
            // button_teslim
            // 
            this.button_teslim.BackColor = System.Drawing.Color.Silver;
            this.button_teslim.Enabled = false;
            this.button_teslim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_teslim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_teslim.Location = new System.Drawing.Point(3, 39);
            this.button_teslim.Name = "button_teslim";
            this.button_teslim.Size = new System.Drawing.Size(75, 35);
            this.button_teslim.TabIndex = 13;
            this.button_teslim.Text = "TESLİM";
            this.button_teslim.UseVisualStyleBackColor = false;
            this.button_teslim.Click += new System.EventHandler(this.button_teslim_Click);
            // 
            // button_yolda
            // 
            this.button_yolda.BackColor = System.Drawing.Color.LawnGreen;
            this.button_yolda.Enabled = false;
            this.button_yolda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_yolda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yolda.Location = new System.Drawing.Point(3, 3);
            this.button_yolda.Name = "button_yolda";
            this.button_yolda.Size = new System.Drawing.Size(75, 35);
            this.button_yolda.TabIndex = 13;
            this.button_yolda.Text = "YOLDA";
            this.button_yolda.UseVisualStyleBackColor = false;
            this.button_yolda.Click += new System.EventHandler(this.button_yolda_Click);
            // 
            // splitContainer_subekurye
            // 
            this.splitContainer_subekurye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_subekurye.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_subekurye.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_subekurye.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer_subekurye.Name = "splitContainer_subekurye";
            // 
            // splitContainer_subekurye.Panel1
            // 
            this.splitContainer_subekurye.Panel1.Controls.Add(this.listView_subeler);
            // 
            // splitContainer_subekurye.Panel2
            // 
            this.splitContainer_subekurye.Panel2.Controls.Add(this.listView_kuryeler);
            this.splitContainer_subekurye.Size = new System.Drawing.Size(951, 76);
            this.splitContainer_subekurye.SplitterDistance = 100;
            this.splitContainer_subekurye.TabIndex = 12;
            // 
            // listView_subeler
            // 
            this.listView_subeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_subeler.HideSelection = false;
            this.listView_subeler.LargeImageList = this.ımageList_eleman;
            this.listView_subeler.Location = new System.Drawing.Point(0, 0);
            this.listView_subeler.MultiSelect = false;
            this.listView_subeler.Name = "listView_subeler";
            this.listView_subeler.Size = new System.Drawing.Size(100, 76);
            this.listView_subeler.SmallImageList = this.ımageList_eleman;
            this.listView_subeler.TabIndex = 10;
            this.listView_subeler.UseCompatibleStateImageBehavior = false;
            this.listView_subeler.View = System.Windows.Forms.View.List;
            this.listView_subeler.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_subeler_MouseClick);
            // 
            // button_mesaj
            // 
            this.button_mesaj.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_mesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_mesaj.Image = ((System.Drawing.Image)(resources.GetObject("button_mesaj.Image")));
            this.button_mesaj.Location = new System.Drawing.Point(1037, 0);
            this.button_mesaj.Name = "button_mesaj";
            this.button_mesaj.Size = new System.Drawing.Size(65, 78);
            this.button_mesaj.TabIndex = 10;
            this.button_mesaj.Text = "Mesaj";
            this.button_mesaj.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.button_mesaj.UseVisualStyleBackColor = true;
            this.button_mesaj.Click += new System.EventHandler(this.button_mesaj_Click);
            // 
            // toolStrip_siparis
            // 
            this.toolStrip_siparis.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip_siparis.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_siparis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_tumu,
            this.toolStripButton_ayar,
            this.toolStripDropDownButton_kurye,
            this.toolStripSplitButton_tumu,
            this.toolStripSplitButton_Sipariş,
            this.toolStripTextBox_ara,
            this.toolStripButton_arasifirla});
            this.toolStrip_siparis.Location = new System.Drawing.Point(0, 456);
            this.toolStrip_siparis.Name = "toolStrip_siparis";
            this.toolStrip_siparis.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip_siparis.Size = new System.Drawing.Size(1102, 25);
            this.toolStrip_siparis.TabIndex = 11;
            this.toolStrip_siparis.Text = "toolStrip1";
            // 
            // toolStripButton_tumu
            // 
            this.toolStripButton_tumu.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_tumu.Image")));
            this.toolStripButton_tumu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_tumu.Name = "toolStripButton_tumu";
            this.toolStripButton_tumu.Size = new System.Drawing.Size(189, 22);
            this.toolStripButton_tumu.Text = "Filitre Sıfırla / Tüm Siparişler : 0";
            this.toolStripButton_tumu.Click += new System.EventHandler(this.toolStripButton_tumu_Click);
            // 
            // toolStripButton_ayar
            // 
            this.toolStripButton_ayar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton_ayar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ayar.Image = global::ZalreTix.Properties.Resources.ayarlar;
            this.toolStripButton_ayar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ayar.Name = "toolStripButton_ayar";
            this.toolStripButton_ayar.RightToLeftAutoMirrorImage = true;
            this.toolStripButton_ayar.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_ayar.Text = "Ayar";
            this.toolStripButton_ayar.Click += new System.EventHandler(this.toolStripButton_ayar_Click);
            // 
            // toolStripDropDownButton_kurye
            // 
            this.toolStripDropDownButton_kurye.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton_kurye.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_kurye.Image")));
            this.toolStripDropDownButton_kurye.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_kurye.Name = "toolStripDropDownButton_kurye";
            this.toolStripDropDownButton_kurye.Size = new System.Drawing.Size(95, 22);
            this.toolStripDropDownButton_kurye.Text = "Kurye Seç ?";
            this.toolStripDropDownButton_kurye.ToolTipText = "Kurye Seç";
            this.toolStripDropDownButton_kurye.Click += new System.EventHandler(this.toolStripDropDownButton_kurye_Click);
            // 
            // toolStripSplitButton_tumu
            // 
            this.toolStripSplitButton_tumu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSplitButton_tumu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_bekliyor,
            this.toolStripMenuItem_onay,
            this.toolStripMenuItem_teslim,
            this.toolStripMenuItem_iptal,
            this.toolStripMenuItem_red});
            this.toolStripSplitButton_tumu.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton_tumu.Image")));
            this.toolStripSplitButton_tumu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton_tumu.Name = "toolStripSplitButton_tumu";
            this.toolStripSplitButton_tumu.Size = new System.Drawing.Size(91, 22);
            this.toolStripSplitButton_tumu.Text = "Durum : 0";
            this.toolStripSplitButton_tumu.ButtonClick += new System.EventHandler(this.toolStripSplitButton_tumu_ButtonClick);
            // 
            // toolStripMenuItem_bekliyor
            // 
            this.toolStripMenuItem_bekliyor.CheckOnClick = true;
            this.toolStripMenuItem_bekliyor.Name = "toolStripMenuItem_bekliyor";
            this.toolStripMenuItem_bekliyor.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItem_bekliyor.Text = "Bekliyor : 0";
            this.toolStripMenuItem_bekliyor.Click += new System.EventHandler(this.toolStripMenuItem_bekliyor_Click);
            // 
            // toolStripMenuItem_onay
            // 
            this.toolStripMenuItem_onay.CheckOnClick = true;
            this.toolStripMenuItem_onay.Name = "toolStripMenuItem_onay";
            this.toolStripMenuItem_onay.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItem_onay.Text = "Onay : 0";
            this.toolStripMenuItem_onay.Click += new System.EventHandler(this.toolStripMenuItem_onay_Click);
            // 
            // toolStripMenuItem_teslim
            // 
            this.toolStripMenuItem_teslim.CheckOnClick = true;
            this.toolStripMenuItem_teslim.Name = "toolStripMenuItem_teslim";
            this.toolStripMenuItem_teslim.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItem_teslim.Text = "Teslim : 0";
            this.toolStripMenuItem_teslim.Click += new System.EventHandler(this.toolStripMenuItem_teslim_Click);
            // 
            // toolStripMenuItem_iptal
            // 
            this.toolStripMenuItem_iptal.CheckOnClick = true;
            this.toolStripMenuItem_iptal.Name = "toolStripMenuItem_iptal";
            this.toolStripMenuItem_iptal.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItem_iptal.Text = "İptal : 0";
            this.toolStripMenuItem_iptal.Click += new System.EventHandler(this.toolStripMenuItem_iptal_Click);
            // 
            // toolStripMenuItem_red
            // 
            this.toolStripMenuItem_red.CheckOnClick = true;
            this.toolStripMenuItem_red.Name = "toolStripMenuItem_red";
            this.toolStripMenuItem_red.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItem_red.Text = "Red : 0";
            this.toolStripMenuItem_red.Click += new System.EventHandler(this.toolStripMenuItem_red_Click);
            // 
            // toolStripSplitButton_Sipariş
            // 
            this.toolStripSplitButton_Sipariş.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSplitButton_Sipariş.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_siparis_tel,
            this.toolStripMenuItem_siparis_ys,
            this.toolStripMenuItem_siparis_gy,
            this.toolStripMenuItem_siparis_ty,
            this.toolStripMenuItem_siparis_1001,
            this.toolStripMenuItem_siparis_masa,
            this.toolStripMenuItem_siparis_salon});
            this.toolStripSplitButton_Sipariş.Image = global::ZalreTix.Properties.Resources.kategori;
            this.toolStripSplitButton_Sipariş.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton_Sipariş.Name = "toolStripSplitButton_Sipariş";
            this.toolStripSplitButton_Sipariş.Size = new System.Drawing.Size(88, 22);
            this.toolStripSplitButton_Sipariş.Text = "Sipariş : 0";
            this.toolStripSplitButton_Sipariş.ButtonClick += new System.EventHandler(this.toolStripSplitButton_Sipariş_ButtonClick);
            // 
            // toolStripMenuItem_siparis_tel
            // 
            this.toolStripMenuItem_siparis_tel.CheckOnClick = true;
            this.toolStripMenuItem_siparis_tel.Image = global::ZalreTix.Properties.Resources.uyesiparis;
            this.toolStripMenuItem_siparis_tel.Name = "toolStripMenuItem_siparis_tel";
            this.toolStripMenuItem_siparis_tel.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem_siparis_tel.Text = "Telefon Sipariş : 0";
            this.toolStripMenuItem_siparis_tel.Click += new System.EventHandler(this.toolStripMenuItem_siparis_tel_Click);
            // 
            // toolStripMenuItem_siparis_ys
            // 
            this.toolStripMenuItem_siparis_ys.CheckOnClick = true;
            this.toolStripMenuItem_siparis_ys.Image = global::ZalreTix.Properties.Resources.yemeksepeti;
            this.toolStripMenuItem_siparis_ys.Name = "toolStripMenuItem_siparis_ys";
            this.toolStripMenuItem_siparis_ys.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem_siparis_ys.Text = "Yemek Sepeti : 0";
            this.toolStripMenuItem_siparis_ys.Click += new System.EventHandler(this.toolStripMenuItem_siparis_ys_Click);
            // 
            // toolStripMenuItem_siparis_gy
            // 
            this.toolStripMenuItem_siparis_gy.CheckOnClick = true;
            this.toolStripMenuItem_siparis_gy.Image = global::ZalreTix.Properties.Resources.getiryemeklogo;
            this.toolStripMenuItem_siparis_gy.Name = "toolStripMenuItem_siparis_gy";
            this.toolStripMenuItem_siparis_gy.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem_siparis_gy.Text = "Getir Yemek : 0";
            this.toolStripMenuItem_siparis_gy.Click += new System.EventHandler(this.toolStripMenuItem_siparis_gy_Click);
            // 
            // toolStripMenuItem_siparis_ty
            // 
            this.toolStripMenuItem_siparis_ty.CheckOnClick = true;
            this.toolStripMenuItem_siparis_ty.Image = global::ZalreTix.Properties.Resources.trendyolyemek;
            this.toolStripMenuItem_siparis_ty.Name = "toolStripMenuItem_siparis_ty";
            this.toolStripMenuItem_siparis_ty.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem_siparis_ty.Text = "Trendyol Yemek : 0";
            this.toolStripMenuItem_siparis_ty.Click += new System.EventHandler(this.toolStripMenuItem_siparis_ty_Click);
            // 
            // toolStripMenuItem_siparis_1001
            // 
            this.toolStripMenuItem_siparis_1001.CheckOnClick = true;
            this.toolStripMenuItem_siparis_1001.Image = global::ZalreTix.Properties.Resources._quateRexLogo;
            this.toolStripMenuItem_siparis_1001.Name = "toolStripMenuItem_siparis_1001";
            this.toolStripMenuItem_siparis_1001.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem_siparis_1001.Text = "1001 Sipariş : 0";
            this.toolStripMenuItem_siparis_1001.Click += new System.EventHandler(this.toolStripMenuItem_siparis_1001_Click);
            // 
            // toolStripMenuItem_siparis_masa
            // 
            this.toolStripMenuItem_siparis_masa.CheckOnClick = true;
            this.toolStripMenuItem_siparis_masa.Image = global::ZalreTix.Properties.Resources.bos_64;
            this.toolStripMenuItem_siparis_masa.Name = "toolStripMenuItem_siparis_masa";
            this.toolStripMenuItem_siparis_masa.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem_siparis_masa.Text = "Masa Sipariş : 0";
            this.toolStripMenuItem_siparis_masa.Click += new System.EventHandler(this.toolStripMenuItem_siparis_masa_Click);
            // 
            // toolStripMenuItem_siparis_salon
            // 
            this.toolStripMenuItem_siparis_salon.CheckOnClick = true;
            this.toolStripMenuItem_siparis_salon.Image = global::ZalreTix.Properties.Resources.masa_birlestir;
            this.toolStripMenuItem_siparis_salon.Name = "toolStripMenuItem_siparis_salon";
            this.toolStripMenuItem_siparis_salon.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem_siparis_salon.Text = "Salon Sipariş : 0";
            this.toolStripMenuItem_siparis_salon.Click += new System.EventHandler(this.toolStripMenuItem_siparis_salon_Click);
            // 
            // toolStripTextBox_ara
            // 
            this.toolStripTextBox_ara.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripTextBox_ara.Name = "toolStripTextBox_ara";
            this.toolStripTextBox_ara.Size = new System.Drawing.Size(100, 25);
            this.toolStripTextBox_ara.Text = "Adres Ara ?";
            this.toolStripTextBox_ara.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBox_ara_KeyDown);
            this.toolStripTextBox_ara.Click += new System.EventHandler(this.toolStripTextBox_ara_Click);
            // 
            // toolStripButton_arasifirla
            // 
            this.toolStripButton_arasifirla.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton_arasifirla.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_arasifirla.Image = global::ZalreTix.Properties.Resources.bildirimkapat;
            this.toolStripButton_arasifirla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_arasifirla.Name = "toolStripButton_arasifirla";
            this.toolStripButton_arasifirla.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_arasifirla.Click += new System.EventHandler(this.toolStripButton_arasifirla_Click);
            // 
            // textBox_serialport
            // 
            this.textBox_serialport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_serialport.Location = new System.Drawing.Point(6, 204);
            this.textBox_serialport.Multiline = true;
            this.textBox_serialport.Name = "textBox_serialport";
            this.textBox_serialport.Size = new System.Drawing.Size(376, 247);
            this.textBox_serialport.TabIndex = 17;
            this.textBox_serialport.Visible = false;
            // 
            // pictureBox_reklam_alani
            // 
            this.pictureBox_reklam_alani.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_reklam_alani.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(123)))), ((int)(((byte)(181)))));
            this.pictureBox_reklam_alani.Location = new System.Drawing.Point(104, 26);
            this.pictureBox_reklam_alani.Name = "pictureBox_reklam_alani";
            this.pictureBox_reklam_alani.Size = new System.Drawing.Size(215, 457);
            this.pictureBox_reklam_alani.TabIndex = 5;
            this.pictureBox_reklam_alani.TabStop = false;
            this.pictureBox_reklam_alani.Visible = false;
            // 
            // panel_otosiparis
            // 
            this.panel_otosiparis.BackColor = System.Drawing.SystemColors.Control;
            this.panel_otosiparis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_otosiparis.Controls.Add(this.groupBox_otosiparis);
            this.panel_otosiparis.Location = new System.Drawing.Point(5, 221);
            this.panel_otosiparis.Name = "panel_otosiparis";
            this.panel_otosiparis.Padding = new System.Windows.Forms.Padding(3);
            this.panel_otosiparis.Size = new System.Drawing.Size(280, 178);
            this.panel_otosiparis.TabIndex = 10;
            this.panel_otosiparis.Visible = false;
            // 
            // groupBox_otosiparis
            // 
            this.groupBox_otosiparis.Controls.Add(this.comboBox_otoeleman);
            this.groupBox_otosiparis.Controls.Add(this.button_otosiparis_kaydet);
            this.groupBox_otosiparis.Controls.Add(this.radioButton_oto_kapat);
            this.groupBox_otosiparis.Controls.Add(this.radioButton_oto_seceleman);
            this.groupBox_otosiparis.Controls.Add(this.radioButton_oto_elemansiz);
            this.groupBox_otosiparis.Controls.Add(this.radioButton_oto_soneleman);
            this.groupBox_otosiparis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_otosiparis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_otosiparis.Location = new System.Drawing.Point(3, 3);
            this.groupBox_otosiparis.Name = "groupBox_otosiparis";
            this.groupBox_otosiparis.Size = new System.Drawing.Size(272, 170);
            this.groupBox_otosiparis.TabIndex = 1;
            this.groupBox_otosiparis.TabStop = false;
            this.groupBox_otosiparis.Text = "OTOMATİK SİPARİŞ ONAY AYAR";
            // 
            // comboBox_otoeleman
            // 
            this.comboBox_otoeleman.Enabled = false;
            this.comboBox_otoeleman.FormattingEnabled = true;
            this.comboBox_otoeleman.Location = new System.Drawing.Point(26, 107);
            this.comboBox_otoeleman.Name = "comboBox_otoeleman";
            this.comboBox_otoeleman.Size = new System.Drawing.Size(178, 26);
            this.comboBox_otoeleman.TabIndex = 3;
            // 
            // button_otosiparis_kaydet
            // 
            this.button_otosiparis_kaydet.Location = new System.Drawing.Point(183, 137);
            this.button_otosiparis_kaydet.Name = "button_otosiparis_kaydet";
            this.button_otosiparis_kaydet.Size = new System.Drawing.Size(82, 27);
            this.button_otosiparis_kaydet.TabIndex = 2;
            this.button_otosiparis_kaydet.Text = "Kaydet";
            this.button_otosiparis_kaydet.UseVisualStyleBackColor = true;
            this.button_otosiparis_kaydet.Click += new System.EventHandler(this.button_otosiparis_kaydet_Click);
            // 
            // radioButton_oto_kapat
            // 
            this.radioButton_oto_kapat.AutoSize = true;
            this.radioButton_oto_kapat.Checked = true;
            this.radioButton_oto_kapat.Location = new System.Drawing.Point(6, 139);
            this.radioButton_oto_kapat.Name = "radioButton_oto_kapat";
            this.radioButton_oto_kapat.Size = new System.Drawing.Size(159, 22);
            this.radioButton_oto_kapat.TabIndex = 1;
            this.radioButton_oto_kapat.TabStop = true;
            this.radioButton_oto_kapat.Text = "Oto Sipariş Kapat";
            this.radioButton_oto_kapat.UseVisualStyleBackColor = true;
            // 
            // radioButton_oto_seceleman
            // 
            this.radioButton_oto_seceleman.AutoSize = true;
            this.radioButton_oto_seceleman.Location = new System.Drawing.Point(6, 79);
            this.radioButton_oto_seceleman.Name = "radioButton_oto_seceleman";
            this.radioButton_oto_seceleman.Size = new System.Drawing.Size(198, 22);
            this.radioButton_oto_seceleman.TabIndex = 0;
            this.radioButton_oto_seceleman.Text = "Seçili Elemana Gönder";
            this.radioButton_oto_seceleman.UseVisualStyleBackColor = true;
            this.radioButton_oto_seceleman.CheckedChanged += new System.EventHandler(this.radioButton_oto_seceleman_CheckedChanged);
            // 
            // radioButton_oto_elemansiz
            // 
            this.radioButton_oto_elemansiz.AutoSize = true;
            this.radioButton_oto_elemansiz.Location = new System.Drawing.Point(6, 23);
            this.radioButton_oto_elemansiz.Name = "radioButton_oto_elemansiz";
            this.radioButton_oto_elemansiz.Size = new System.Drawing.Size(165, 22);
            this.radioButton_oto_elemansiz.TabIndex = 0;
            this.radioButton_oto_elemansiz.Text = "Elemansız Gönder";
            this.radioButton_oto_elemansiz.UseVisualStyleBackColor = true;
            // 
            // radioButton_oto_soneleman
            // 
            this.radioButton_oto_soneleman.AutoSize = true;
            this.radioButton_oto_soneleman.Location = new System.Drawing.Point(6, 51);
            this.radioButton_oto_soneleman.Name = "radioButton_oto_soneleman";
            this.radioButton_oto_soneleman.Size = new System.Drawing.Size(187, 22);
            this.radioButton_oto_soneleman.TabIndex = 0;
            this.radioButton_oto_soneleman.Text = "Son Elemana Gönder";
            this.radioButton_oto_soneleman.UseVisualStyleBackColor = true;
            // 
            // timer_uyari
            // 
            this.timer_uyari.Enabled = true;
            this.timer_uyari.Interval = 180000;
            this.timer_uyari.Tick += new System.EventHandler(this.timer_uyari_Tick);
            // 
            // splitContainer_AnaSayfa
            // 
            this.splitContainer_AnaSayfa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_AnaSayfa.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_AnaSayfa.IsSplitterFixed = true;
            this.splitContainer_AnaSayfa.Location = new System.Drawing.Point(0, 85);
            this.splitContainer_AnaSayfa.Name = "splitContainer_AnaSayfa";
            // 
            // splitContainer_AnaSayfa.Panel1
            // 
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.button_lezzet35);
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.button_trendyolyemek);
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.button_getiryemek);
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.button_firma);
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.dataGridView_siparis);
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.panel_otosiparis);
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.button_otosiparis);
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.axARGUSBCIDX1);
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.pictureBox_teknikdestek);
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.axCIDv51);
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.button_1001);
            this.splitContainer_AnaSayfa.Panel1.Controls.Add(this.button_yemeksepeti);
            // 
            // splitContainer_AnaSayfa.Panel2
            // 
            this.splitContainer_AnaSayfa.Panel2.Controls.Add(this.splitContainer_Lisans);
            this.splitContainer_AnaSayfa.Size = new System.Drawing.Size(1276, 635);
            this.splitContainer_AnaSayfa.SplitterDistance = 170;
            this.splitContainer_AnaSayfa.TabIndex = 17;
            // 
            // button_lezzet35
            // 
            this.button_lezzet35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_lezzet35.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_lezzet35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_lezzet35.ForeColor = System.Drawing.Color.Black;
            this.button_lezzet35.ImageKey = "Yemek35.png";
            this.button_lezzet35.ImageList = this.ımageList_sosyal;
            this.button_lezzet35.Location = new System.Drawing.Point(117, 3);
            this.button_lezzet35.Name = "button_lezzet35";
            this.button_lezzet35.Size = new System.Drawing.Size(50, 50);
            this.button_lezzet35.TabIndex = 19;
            this.button_lezzet35.UseVisualStyleBackColor = true;
            this.button_lezzet35.Click += new System.EventHandler(this.button_lezzet35_Click);
            // 
            // ımageList_sosyal
            // 
            this.ımageList_sosyal.Images.AddStrip(new System.Drawing.Bitmap(16 * 6, 16));
            this.ımageList_sosyal.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_sosyal.Images.SetKeyName(0, "homelogo.png");
            this.ımageList_sosyal.Images.SetKeyName(1, "quateRexLogo.png");
            this.ımageList_sosyal.Images.SetKeyName(2, "yemeksepetilogo.png");
            this.ımageList_sosyal.Images.SetKeyName(3, "getirlogo.png");
            this.ımageList_sosyal.Images.SetKeyName(4, "trendyolyemek.png");
            this.ımageList_sosyal.Images.SetKeyName(5, "Yemek35.png");
            // 
            // button_trendyolyemek
            // 
            this.button_trendyolyemek.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_trendyolyemek.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_trendyolyemek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_trendyolyemek.ForeColor = System.Drawing.Color.Black;
            this.button_trendyolyemek.ImageKey = "trendyolyemek.png";
            this.button_trendyolyemek.ImageList = this.ımageList_sosyal;
            this.button_trendyolyemek.Location = new System.Drawing.Point(117, 59);
            this.button_trendyolyemek.Name = "button_trendyolyemek";
            this.button_trendyolyemek.Size = new System.Drawing.Size(50, 50);
            this.button_trendyolyemek.TabIndex = 18;
            this.button_trendyolyemek.UseVisualStyleBackColor = true;
            this.button_trendyolyemek.Click += new System.EventHandler(this.button_trendyolyemek_Click);
            // 
            // button_getiryemek
            // 
            this.button_getiryemek.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_getiryemek.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_getiryemek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_getiryemek.ForeColor = System.Drawing.Color.Black;
            this.button_getiryemek.ImageKey = "getirlogo.png";
            this.button_getiryemek.ImageList = this.ımageList_sosyal;
            this.button_getiryemek.Location = new System.Drawing.Point(61, 59);
            this.button_getiryemek.Name = "button_getiryemek";
            this.button_getiryemek.Size = new System.Drawing.Size(50, 50);
            this.button_getiryemek.TabIndex = 17;
            this.button_getiryemek.UseVisualStyleBackColor = true;
            this.button_getiryemek.Click += new System.EventHandler(this.button_getiryemek_Click);
            // 
            // button_firma
            // 
            this.button_firma.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_firma.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_firma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_firma.ForeColor = System.Drawing.Color.Black;
            this.button_firma.ImageKey = "homelogo.png";
            this.button_firma.ImageList = this.ımageList_sosyal;
            this.button_firma.Location = new System.Drawing.Point(5, 3);
            this.button_firma.Name = "button_firma";
            this.button_firma.Size = new System.Drawing.Size(50, 50);
            this.button_firma.TabIndex = 8;
            this.button_firma.UseVisualStyleBackColor = true;
            this.button_firma.Click += new System.EventHandler(this.button_firma_Click);
            // 
            // button_otosiparis
            // 
            this.button_otosiparis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_otosiparis.Image = ((System.Drawing.Image)(resources.GetObject("button_otosiparis.Image")));
            this.button_otosiparis.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_otosiparis.Location = new System.Drawing.Point(5, 181);
            this.button_otosiparis.Name = "button_otosiparis";
            this.button_otosiparis.Size = new System.Drawing.Size(215, 34);
            this.button_otosiparis.TabIndex = 16;
            this.button_otosiparis.Text = "OTOMATİK SİPARİŞ";
            this.button_otosiparis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_otosiparis.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button_otosiparis.UseVisualStyleBackColor = true;
            this.button_otosiparis.Visible = false;
            this.button_otosiparis.Click += new System.EventHandler(this.button_otosiparis_Click);
            // 
            // pictureBox_teknikdestek
            // 
            this.pictureBox_teknikdestek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_teknikdestek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_teknikdestek.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_teknikdestek.Image")));
            this.pictureBox_teknikdestek.Location = new System.Drawing.Point(3, 581);
            this.pictureBox_teknikdestek.Name = "pictureBox_teknikdestek";
            this.pictureBox_teknikdestek.Size = new System.Drawing.Size(164, 52);
            this.pictureBox_teknikdestek.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_teknikdestek.TabIndex = 7;
            this.pictureBox_teknikdestek.TabStop = false;
            this.pictureBox_teknikdestek.Click += new System.EventHandler(this.pictureBox_teknikdestek_Click);
            // 
            // button_1001
            // 
            this.button_1001.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_1001.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_1001.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_1001.ForeColor = System.Drawing.Color.Black;
            this.button_1001.ImageKey = "quateRexLogo.png";
            this.button_1001.ImageList = this.ımageList_sosyal;
            this.button_1001.Location = new System.Drawing.Point(61, 3);
            this.button_1001.Name = "button_1001";
            this.button_1001.Size = new System.Drawing.Size(50, 50);
            this.button_1001.TabIndex = 8;
            this.button_1001.UseVisualStyleBackColor = true;
            this.button_1001.Click += new System.EventHandler(this.button_1001_Click);
            // 
            // button_yemeksepeti
            // 
            this.button_yemeksepeti.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_yemeksepeti.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_yemeksepeti.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yemeksepeti.ForeColor = System.Drawing.Color.Black;
            this.button_yemeksepeti.ImageKey = "yemeksepetilogo.png";
            this.button_yemeksepeti.ImageList = this.ımageList_sosyal;
            this.button_yemeksepeti.Location = new System.Drawing.Point(5, 59);
            this.button_yemeksepeti.Name = "button_yemeksepeti";
            this.button_yemeksepeti.Size = new System.Drawing.Size(50, 50);
            this.button_yemeksepeti.TabIndex = 8;
            this.button_yemeksepeti.UseVisualStyleBackColor = true;
            this.button_yemeksepeti.Click += new System.EventHandler(this.button_yemeksepeti_Click);
            // 
            // splitContainer_Lisans
            // 
            this.splitContainer_Lisans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Lisans.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Lisans.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Lisans.Name = "splitContainer_Lisans";
            this.splitContainer_Lisans.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_Lisans.Panel1
            // 
            this.splitContainer_Lisans.Panel1.Controls.Add(this.button_Lisans);
            this.splitContainer_Lisans.Panel1.Controls.Add(this.textBox_Lisans);
            // 
            // splitContainer_Lisans.Panel2
            // 
            this.splitContainer_Lisans.Panel2.Controls.Add(this.splitContainer_eleman);
            this.splitContainer_Lisans.Size = new System.Drawing.Size(1102, 635);
            this.splitContainer_Lisans.SplitterDistance = 68;
            this.splitContainer_Lisans.TabIndex = 15;
            // 
            // button_Lisans
            // 
            this.button_Lisans.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Lisans.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Lisans.ForeColor = System.Drawing.Color.Red;
            this.button_Lisans.Location = new System.Drawing.Point(978, 0);
            this.button_Lisans.Name = "button_Lisans";
            this.button_Lisans.Size = new System.Drawing.Size(123, 68);
            this.button_Lisans.TabIndex = 1;
            this.button_Lisans.Text = "Kredikartı ile Ödeme";
            this.button_Lisans.UseVisualStyleBackColor = true;
            this.button_Lisans.Click += new System.EventHandler(this.button_Lisans_Click);
            // 
            // textBox_Lisans
            // 
            this.textBox_Lisans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Lisans.BackColor = System.Drawing.Color.Red;
            this.textBox_Lisans.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Lisans.Font = new System.Drawing.Font("Microsoft Sans Serif", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_Lisans.ForeColor = System.Drawing.SystemColors.Control;
            this.textBox_Lisans.Location = new System.Drawing.Point(1, 0);
            this.textBox_Lisans.Name = "textBox_Lisans";
            this.textBox_Lisans.ReadOnly = true;
            this.textBox_Lisans.Size = new System.Drawing.Size(975, 68);
            this.textBox_Lisans.TabIndex = 0;
            this.textBox_Lisans.Text = "Lisans";
            // 
            // panel_sosyal
            // 
            this.panel_sosyal.Controls.Add(this.flowLayoutPanel_sosyal);
            this.panel_sosyal.Controls.Add(this.label_sosyal_baslik);
            this.panel_sosyal.Location = new System.Drawing.Point(9, 198);
            this.panel_sosyal.Name = "panel_sosyal";
            this.panel_sosyal.Size = new System.Drawing.Size(300, 160);
            this.panel_sosyal.TabIndex = 18;
            this.panel_sosyal.Visible = false;
            // 
            // flowLayoutPanel_sosyal
            // 
            this.flowLayoutPanel_sosyal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel_sosyal.AutoScroll = true;
            this.flowLayoutPanel_sosyal.Location = new System.Drawing.Point(0, 33);
            this.flowLayoutPanel_sosyal.Name = "flowLayoutPanel_sosyal";
            this.flowLayoutPanel_sosyal.Size = new System.Drawing.Size(300, 127);
            this.flowLayoutPanel_sosyal.TabIndex = 1;
            // 
            // label_sosyal_baslik
            // 
            this.label_sosyal_baslik.AutoSize = true;
            this.label_sosyal_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_sosyal_baslik.Location = new System.Drawing.Point(10, 10);
            this.label_sosyal_baslik.Name = "label_sosyal_baslik";
            this.label_sosyal_baslik.Size = new System.Drawing.Size(120, 20);
            this.label_sosyal_baslik.TabIndex = 0;
            this.label_sosyal_baslik.Text = "Sosyal Durum";
            // 
            // serialPort_modem
            // 
            this.serialPort_modem.BaudRate = 115200;
            this.serialPort_modem.PortName = "COM25";
            this.serialPort_modem.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_modem_DataReceived);
            // 
            // timer_Lisans
            // 
            this.timer_Lisans.Interval = 1000;
            this.timer_Lisans.Tick += new System.EventHandler(this.timer_Lisans_Tick);
            // 
            // timer_Entegrasyon
            // 
            this.timer_Entegrasyon.Enabled = true;
            this.timer_Entegrasyon.Interval = 900000;
            this.timer_Entegrasyon.Tick += new System.EventHandler(this.timer_Entegrasyon_Tick);
            // 
            // timer_SiparişKontrol
            // 
            this.timer_SiparişKontrol.Interval = 1000;
            this.timer_SiparişKontrol.Tick += new System.EventHandler(this.timer_SiparişKontrol_Tick);
            // 
            // axARGUSBCIDX1
            // 
            this.axARGUSBCIDX1.Location = new System.Drawing.Point(67, 438);
            this.axARGUSBCIDX1.Name = "axARGUSBCIDX1";
            this.axARGUSBCIDX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axARGUSBCIDX1.OcxState")));
            this.axARGUSBCIDX1.Size = new System.Drawing.Size(80, 35);
            this.axARGUSBCIDX1.TabIndex = 15;
            this.axARGUSBCIDX1.Visible = false;
            this.axARGUSBCIDX1.OnConnect += new AxARGUSBCID.IARGUSBCIDXEvents_OnConnectEventHandler(this.axARGUSBCIDX1_OnConnect);
            this.axARGUSBCIDX1.OnCallerId += new AxARGUSBCID.IARGUSBCIDXEvents_OnCallerIdEventHandler(this.axARGUSBCIDX1_OnCallerId);
            // 
            // axCIDv51
            // 
            this.axCIDv51.Location = new System.Drawing.Point(13, 503);
            this.axCIDv51.Name = "axCIDv51";
            this.axCIDv51.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCIDv51.OcxState")));
            this.axCIDv51.Size = new System.Drawing.Size(26, 26);
            this.axCIDv51.TabIndex = 11;
            this.axCIDv51.Visible = false;
            this.axCIDv51.OnCallerID += new Axcidv5callerid.ICIDv5Events_OnCallerIDEventHandler(this.axCIDv51_OnCallerID);
            // 
            // Form_AnaSayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 742);
            this.Controls.Add(this.panel_sosyal);
            this.Controls.Add(this.splitContainer_AnaSayfa);
            this.Controls.Add(this.statusStrip_footer);
            this.Controls.Add(this.menuStrip_menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip_menu;
            this.Name = "Form_AnaSayfa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = resources.GetString("$this.Text");
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_AnaSayfa_FormClosing);
            this.Load += new System.EventHandler(this.Form_AnaSayfa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_AnaSayfa_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_AnaSayfa_KeyPress);
            this.Resize += new System.EventHandler(this.Form_AnaSayfa_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_siparis)).EndInit();
            this.statusStrip_footer.ResumeLayout(false);
            this.statusStrip_footer.PerformLayout();
            this.menuStrip_menu.ResumeLayout(false);
            this.menuStrip_menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_toplam_siparisler)).EndInit();
            this.contextMenuStrip_siparistakip.ResumeLayout(false);
            this.splitContainer_eleman.Panel1.ResumeLayout(false);
            this.splitContainer_eleman.Panel2.ResumeLayout(false);
            this.splitContainer_eleman.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_eleman)).EndInit();
            this.splitContainer_eleman.ResumeLayout(false);
            this.splitContainer_Ust.Panel1.ResumeLayout(false);
            this.splitContainer_Ust.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Ust)).EndInit();
            this.splitContainer_Ust.ResumeLayout(false);
            this.splitContainer_subekurye.Panel1.ResumeLayout(false);
            this.splitContainer_subekurye.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_subekurye)).EndInit();
            this.splitContainer_subekurye.ResumeLayout(false);
            this.toolStrip_siparis.ResumeLayout(false);
            this.toolStrip_siparis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_reklam_alani)).EndInit();
            this.panel_otosiparis.ResumeLayout(false);
            this.groupBox_otosiparis.ResumeLayout(false);
            this.groupBox_otosiparis.PerformLayout();
            this.splitContainer_AnaSayfa.Panel1.ResumeLayout(false);
            this.splitContainer_AnaSayfa.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_AnaSayfa)).EndInit();
            this.splitContainer_AnaSayfa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_teknikdestek)).EndInit();
            this.splitContainer_Lisans.Panel1.ResumeLayout(false);
            this.splitContainer_Lisans.Panel1.PerformLayout();
            this.splitContainer_Lisans.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Lisans)).EndInit();
            this.splitContainer_Lisans.ResumeLayout(false);
            this.panel_sosyal.ResumeLayout(false);
            this.panel_sosyal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axARGUSBCIDX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCIDv51)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
