/*
 * Main window of an order-tracking desk program, driven by settings read through sorgu, CodeDB and
 * the registry. Load sets up the tray icon and branding, then the firm id and timers, menu
 * visibility, the caller-ID device, the order lists and the filter checkmarks. Lisans_Hesap turns
 * the payment date into remaining days and uses them to lock or unlock the menus. CID_kontrol
 * picks one caller-ID input from the registry value "cid". On the encrypted USB path, key32 is
 * filled before Device connects, each report is XTEA-decrypted in DeviceDataReceived, and the
 * number is stored as a pending order by siparis_kaydet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AxWAVEEXCONTROLLib;
using AxARGUSBCID;
using System.Diagnostics;
using System.Reflection;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Authenticators;
using System.IO.Ports;
using System.IO.Compression;
using System.Management;
using CaltaNix;
using System.Net.Mail;
using UsbHid;
using System.Text;

namespace ZalreTix
{
    /// <summary>
    /// Ana program giriş sayfası
    /// </summary>
    public partial class Form_AnaSayfa : Form
    {
        /// <summary>
        /// Helper objects are created once per form and shared by every method below; db is
        /// connected and closed around each insert in siparis_kaydet.
        /// </summary>
        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();
        Tool tool = new Tool();
        YemekSepetiSorgu yssorgu = new YemekSepetiSorgu();
        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();

        private String siparisid = string.Empty;
        private String kasaid = string.Empty;
        private String kuryeislem = string.Empty;
        private String siparistur = string.Empty;
        private String durum = string.Empty;
        private String odemezaman = string.Empty;
        private String gelensiparisid = string.Empty;  
        private String numara = string.Empty;
        private String barkod = string.Empty;
        /// <summary>
        /// Courier count seen on the previous goster_gizle call, so the courier and branch lists
        /// are rebuilt only when the count changes.
        /// </summary>
        private int kurye_sayi = 0;
        /// <summary>
        /// Set to true just before Environment.Exit in Lisans_Hesap when no firm id is found.
        /// </summary>
        private bool cikis_iptal = false;
        /// <summary>
        /// Tray icon configured in Load; its double-click and balloon-click handlers are attached
        /// there and its menu is contextMenuStrip_siparistakip.
        /// </summary>
        public NotifyIcon MyIcon = new NotifyIcon();
        private String ara_islem = string.Empty;
        private String eleman_islem = string.Empty;
        private int mesaj_sayi = 0;
        private String durumtarihsaat = string.Empty;
        private bool programıkucult = false;
        /// <summary>
        /// Default product name, replaced by "BetaPoss" in Load when the registry value "betaposs"
        /// exists; it prefixes the window title and the tray text.
        /// </summary>
        private String ProgramAd = "CyvaTra";
        /// <summary>
        /// lisans holds the remaining days computed by Lisans_Hesap. lisans_kayıt is the last value
        /// shown, so labels are rewritten and Form_Lisans opened only when the number changes.
        /// </summary>
        private int lisans = 0;
        private int lisans_kayıt = 0;
        /// <summary>
        /// Number of cycles decipher runs; each cycle undoes one half-round on each of the two
        /// 32-bit words.
        /// </summary>
        public const int XTEA_ITERATIONS = 16;
        public const int XTEA_DATA_LEN_ASCII = 48;
        public const int XTEA_DATA_LEN = 24;
        /// <summary>
        /// Turned into key32 with ASCII encoding in the SMYeni branch of CID_kontrol; it must yield
        /// at least 16 bytes, otherwise BitConverter throws and that branch reports "Bağlantı
        /// Kurulamadı !".
        /// </summary>
        public String XTEA_KEY = "PLACEHOLDER_KEY!";
        public long XTEA_DELTA = 0x9E3779B9; //2654435769
        /// <summary>
        /// Four 32-bit key words passed to decipher; filled before Device.Connect so
        /// DeviceDataReceived has them when the first report arrives.
        /// </summary>
        public uint[] key32 = new uint[4];
        public UsbHidDevice Device; //Modülümüzden bir obje oluşturuyoruz.
        /// <summary>
        /// CallerIDYazi, CallerIDAd and CallerIDCom are joined into toolStripStatusLabel_CID; on
        /// the SMYeni path CallerIDCom carries connection status text rather than a port name.
        /// </summary>
        private String CallerIDYazi = "Caller ID : ";
        private String CallerID = "";
        private String CallerIDCom = "";
        private String CallerIDMic = "";
        private String CallerIDAd = "Seçili Değil";
        private String CidGelenData = String.Empty;
        private bool Mesai_Durum = false;
        private String sosyalbaslik = String.Empty;
        private int Panel_Sosyal = 0;


        /// <summary>
        /// Ana menu yapısı
        /// </summary>
        public Form_AnaSayfa()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Program içerisinde açılirken işlemler
        /// </summary>
        /// <param name="sender">Nesne</param>
        /// <param name="e">Olay</param>
        private void Form_AnaSayfa_Load(object sender, EventArgs e)
        {
            // The tray icon is set up first so its text can carry the firm name; it is rewritten
            // below if the BetaPoss branding applies.
            MyIcon.Icon = Properties.Resources.icon;
            MyIcon.Visible = true;
            MyIcon.Text = ProgramAd + " - " + sorgu.firmaad_bul();
            MyIcon.ContextMenuStrip = contextMenuStrip_siparistakip;
            MyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MyIcon_MouseDoubleClick);
            MyIcon.BalloonTipClicked += new System.EventHandler(MyIcon_BalloonTipClicked);
            // The licence banner starts hidden; Lisans_Hesap shows it once two days or fewer
            // remain.
            splitContainer_Lisans.Panel1Collapsed = true;
            // Any non-null registry value "betaposs" switches the name and both icons, and hides
            // the update menu item.
            if (tool.Registry_VeriOku("betaposs") != null)
            {
                ProgramAd = "BetaPoss";
                MyIcon.Text = ProgramAd + " - " + sorgu.firmaad_bul();
                Icon = Properties.Resources.betaicon;
                MyIcon.Icon = Properties.Resources.betaicon;
                programıGüncelleToolStripMenuItem.Visible = false;
            }
            // The firm id comes from sorgu first. If that is empty, the registry value "firmaid"
            // is used and saved through firma_kaydet, so the next lookup finds it.
            firmaid = sorgu.firmaid_bul();
            if (firmaid == "")
            {
                firmaid = tool.Registry_VeriOku("firmaid").ToString();
                sorgu.firma_kaydet(firmaid);
            }
            // The licence, refresh and order-check timers start only when a firm id is known; with
            // an empty id the form still loads but these timers stay off.
            if (firmaid != "")
            {
                sorgu.ayar_kaydet(firmaid);
                timer_Lisans.Enabled = true;
                timer_yenile.Enabled = true;
                timer_SiparişKontrol.Enabled = true;
            }


            // A "gorunmez" setting of "Y" in tbl_ayarprogram starts the window minimized.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "gorunmez","*")=="Y") WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Text = ProgramAd + " - " + sorgu.firmaad_bul();
            toolStripStatusLabel_versiyon.Text = "v" + CyvaTra.Program.versionCode;

            // Menu visibility and the caller-ID device are set up before the order lists and
            // counts are filled.
            goster_gizle();
            CID_kontrol();
            toplam_siparis_listele();
            siparis_adet();
            siparis_listele();
            sorgu.firmaac();

            otosiparis_kontrol();

            toolStripStatusLabel_saat.Text = "Saat : " + DateTime.Now.ToLongTimeString();
            toolStripStatusLabel_smsbakiye.Text = "SMS Bakiye : " + sorgu.sms_bakiye();
            toolStripStatusLabel_uye.Text = "Üye Sayısı : " + sorgu.uye_sayisi();

            eleman_listele();

            // The firm status and integration flags are set to "Y" on every start; Lisans_Hesap
            // writes the first two back to "N" once the licence has run out.
            sorgu.Veri_Guncelle("tbl_ayar", "", "firmadurum", "Y");
            sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonsayfadurum", "Y");
            sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonupdate", "Y");
            // firmakisitlamasiparis is a comma list of order types whose filter items start
            // checked, e.g. "MASA,YS" checks the table and YS items. Tokens matching none of the
            // seven codes are ignored, and items are never unchecked here.
            foreach (String deger0 in CodeSorgu.Dizi_Array(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmakisitlamasiparis from tbl_ayarprogram"), false), ','))
            {
                if (deger0 == "MASA") toolStripMenuItem_siparis_masa.Checked = true;
                if (deger0 == "TEL") toolStripMenuItem_siparis_tel.Checked = true;
                if (deger0 == "SALON") toolStripMenuItem_siparis_salon.Checked = true;
                if (deger0 == "YS") toolStripMenuItem_siparis_ys.Checked = true;
                if (deger0 == "TY") toolStripMenuItem_siparis_ty.Checked = true;
                if (deger0 == "1001") toolStripMenuItem_siparis_1001.Checked = true;
                if (deger0 == "GY") toolStripMenuItem_siparis_gy.Checked = true;
            }
            // Same scheme for the status filter, read from firmakisitlamadurum, with five
            // recognised codes.
            foreach (String deger0 in CodeSorgu.Dizi_Array(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmakisitlamadurum from tbl_ayarprogram"), false), ','))
            {
                if (deger0 == "ONAY") toolStripMenuItem_onay.Checked = true;
                if (deger0 == "IPTAL") toolStripMenuItem_iptal.Checked = true;
                if (deger0 == "TESLIM") toolStripMenuItem_teslim.Checked = true;
                if (deger0 == "BEKLIYOR") toolStripMenuItem_bekliyor.Checked = true;
                if (deger0 == "RED") toolStripMenuItem_red.Checked = true;
            }
            // CodeTool.Program_Kapat is called with false for each of seven process names before
            // loading finishes.
            CodeTool.Program_Kapat(false, "ZalreTix1001Service");
            CodeTool.Program_Kapat(false, "DalveRen");
            CodeTool.Program_Kapat(false, "EldeMex");
            CodeTool.Program_Kapat(false, "ZalreTixKuryeService");
            CodeTool.Program_Kapat(false, "RalroRo");
            CodeTool.Program_Kapat(false, "ZalreTixYSService");
            CodeTool.Program_Kapat(false, "ZalreTixTYService");

            // The cashier name is looked up by elemanid; a null id is replaced by an empty string
            // and the value is passed through MySqlHelper.EscapeString before being placed in the
            // quoted SQL literal.
            string kasayeri = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select adsoyad from tbl_eleman where elemanid = '" + MySqlHelper.EscapeString(elemanid ?? "") + "'"), false);
            toolStripStatusLabel_Kasiyer.Text = "Kasiyer : " + kasayeri;
        }

        /// <summary>
        /// deaktif yerleriin goster/gizle
        /// </summary>
        private void goster_gizle()
        {
            // The table menu shows only when programtur is "Y" and masa_grup_kontrol is true,
            // while the table-group menu follows programtur alone.
            if (sorgu.programtur() == "Y")
            {
                if (!sorgu.masa_grup_kontrol()) toolStripMenuItem_masa.Visible = false;
                else toolStripMenuItem_masa.Visible = true;
                ToolStripMenuItem_masaGrup.Visible = true;

            }
            else
            {
                toolStripMenuItem_masa.Visible = false;
                ToolStripMenuItem_masaGrup.Visible = false;
            }
            // The dealer-tracking menu is visible exactly when distributor_gizle returns true.
            if (!sorgu.distributor_gizle()) bayiTakipToolStripMenuItem.Visible = false;
            else bayiTakipToolStripMenuItem.Visible = true;
            // Trace: with kurye_sayi 3 and a new count of 0, the first branch runs, so lists are
            // rebuilt and the panel shown. The next call sees 0 equal to 0 and collapses the
            // panel. A changed, non-zero count always reopens it.
            int kurye = sorgu.kurye_sayisi();
            if (kurye != kurye_sayi)
            {
                kurye_sayi = kurye;
                kurye_listele();
                sube_listele();

                splitContainer_eleman.Panel1Collapsed = false;
            }
            else if (kurye == 0)
            {
                kurye_sayi = kurye;
                splitContainer_eleman.Panel1Collapsed = true;
            }
            // The branch list is refilled and its panel shown on every call while branch tracking
            // is active.
            if (sorgu.subetakipaktif())
            {
                sube_listele();
                splitContainer_subekurye.Panel1Collapsed = false;
            }
            else
            {
                splitContainer_subekurye.Panel1Collapsed = true;
            }
            // Registry "programtip" value "S" shows the order-settings menu, "T" hides eight admin
            // menus, and any other value changes nothing here. Because this runs after the
            // programtur check, "T" hides the table menu even when that check showed it.
            String secim = tool.Registry_VeriOku("programtip").ToString();
            if (secim == "S")
            {
                siparisAyarToolStripMenuItem.Visible = true;
            }
            else if (secim == "T")
            {
                toolStripMenuItem_masa.Visible = false;
                raporlarToolStripMenuItem.Visible = false;
                ToolStripMenuItem_kasa.Visible = false;
                ToolStripMenuItem_tanımlar.Visible = false;
                ToolStripMenuItem_sMSTanımla.Visible = false;
                ToolStripMenuItem_uruntanımlama.Visible = false;
                ToolStripMenuItem_firmaAyarlar.Visible = false;
                EntegrasyonAyarToolStripMenuItem.Visible = false;
            }
        }


        /// <summary>
        /// Aktif Lisans Süresi Hesap
        /// </summary>
        private void Lisans_Hesap()
        {
                // An id of "0" or empty ends the whole process at once with exit code 0, after
                // cikis_iptal is set.
                if (sorgu.firmaid_bul() == "0" || sorgu.firmaid_bul() == "")
                {
                    cikis_iptal = true;
                    Environment.Exit(0);
                }
                else
                {
                    // Starts the local service only when no ZalreTixService process is running,
                    // this is not a test run and the database is on this machine. A failed start
                    // is ignored.
                    if (CodeTool.Prosesler("ZalreTixService").Length < 1)
                    {
                        if (!sorgu.test() && sorgu.sunucu_ip() == "localhost")
                        {
                            try
                            {
                                // The path is built from the application's start folder, so the
                                // service executable is expected beside the program.
                                Process.Start(System.IO.Path.Combine(Application.StartupPath, "ZalreTixService.exe"));
                            }catch
                            { }
                           
                        }
                    }
            // lisansbaslat is called before odemetarih is read from tbl_ayar.
            sorgu.lisansbaslat();
            String odemetarih = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemetarih from tbl_ayar"), false);
            // With no payment date, lisans becomes 7 only while it is still 0, so a value computed
            // on an earlier call is kept.
            if (odemetarih == "")
            {
                if (lisans == 0) lisans = 7;
            }
            else {
                // Remaining days are the payment date minus server time plus a 7-day grace period.
                // TimeSpan.Days truncates toward zero: a date 2.5 days behind server time gives
                // -2, so lisans is 5; a date 8 days behind gives -1.
                TimeSpan day = Convert.ToDateTime(odemetarih) - Convert.ToDateTime(sorgu.serversaati());
                lisans = day.Days + 7;
            }

            // Runs only when the day count differs from the last one shown, so repeated calls with
            // the same value do not reopen Form_Lisans.
            if (lisans != lisans_kayıt)
            {
                lisans_kayıt = lisans;
                toolStripStatusLabel_lisans.Text = "Lisans Süresi : " + lisans + " Gün Kaldı";
                textBox_Lisans.Text = "Lisans Süreniz Bitmiştir ! " + lisans + " Gün İçinde Programınız Kapanacaktır ! Lütfen Ödemenizi Sayfa Üzerinden Yapınız ! ";
                // Form_Lisans opens for any changed value of 7 or less, negative values included.
                if (lisans <= 7)
                {
                    Form_Lisans frm = new Form_Lisans();
                    CodeTool.Form_Başlat(frm);
                }
            }
            // Below zero the menu and left panels are disabled and the licence label swaps between
            // red and black on each call. The firm and integration flags are rewritten on every
            // call, not only the first.
            if (lisans < 0)
            {
                menuStrip_menu.Enabled = false;
                splitContainer_eleman.Enabled = false;
                splitContainer_AnaSayfa.Panel1.Enabled = false;
                    if (toolStripStatusLabel_lisans.ForeColor == Color.Red) toolStripStatusLabel_lisans.ForeColor = Color.Black;
                else toolStripStatusLabel_lisans.ForeColor = Color.Red;
                sorgu.Veri_Guncelle("tbl_ayar", "", "firmadurum", "N");
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonsayfadurum", "N");
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonupdate", "Y");
                toolStripStatusLabel_lisans.Text = "Lisans Süresi : Bitti";
                textBox_Lisans.Text = "Lisans Süreniz Bitmiştir ! ";
            }
            // Zero or more re-enables the same controls, so a later call after the payment date
            // moves forward unlocks the form again.
            if (lisans >= 0)
            {
                menuStrip_menu.Enabled = true;
                splitContainer_eleman.Enabled = true;
                splitContainer_AnaSayfa.Panel1.Enabled = true;
            }
            if (lisans > 2) splitContainer_Lisans.Panel1Collapsed = true;
            // At two days or fewer the banner is shown. Its text is rotated one character per
            // call, e.g. "ABC" becomes "BCA", so repeated calls scroll it, and the button colour
            // alternates.
            if (lisans <= 2)
            {
                splitContainer_Lisans.Panel1Collapsed = false;
                textBox_Lisans.Text = textBox_Lisans.Text.Substring(1) + textBox_Lisans.Text[0];
                if (button_Lisans.ForeColor == Color.Red) button_Lisans.ForeColor = Color.Black;
                else button_Lisans.ForeColor = Color.Red;

            }
                }
        }
        /// <summary>
        /// CID sistemi kontrol
        /// </summary>
        private void CID_kontrol()
        {
            // The label parts are reset on each call, then the three registry values choose and
            // configure one device; an unknown "cid" value leaves the label unchanged.
            CallerIDYazi = "Caller ID : ";
            CallerID = tool.Registry_VeriOku("cid").ToString();
            CallerIDCom = tool.Registry_VeriOku("cidcom").ToString();
            CallerIDMic = tool.Registry_VeriOku("cidmic").ToString();
            CallerIDAd = "Seçili Değil";
            if (CallerID == "0") toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd;
            else if (CallerID == "1")
            {
                // Mode "1": the hidden ActiveX caller-ID control is started, and its model and
                // serial, returned by Command, are appended to the label.
                CallerIDAd = "Sistemler ";
                axCIDv51.Hide();
                axCIDv51.Start();
                String DevModel = axCIDv51.Command("Devicemodel");
                String SerialNo = axCIDv51.Command("Serial");
                toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + DevModel + " " + SerialNo;
            }
            else if (CallerID == "2")
            {
                CallerIDAd = "Modem ";
                // Mode "2": without a port only a notice is shown. Otherwise the port is opened at
                // 115200 baud only if not already open, and the AT+VCID=1 command is written; an
                // exception from setting or opening the port shows the failure text.
                if (CallerIDCom == "") toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + "Port Seçili Değil";
                else
                {
                    try
                    {
                        toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + CallerIDCom;

                        serialPort_modem.PortName = CallerIDCom;
                        if (!serialPort_modem.IsOpen)
                        {
                            serialPort_modem.BaudRate = 115200;
                            serialPort_modem.Open();
                            serialPort_modem.WriteLine("AT+VCID=1" + Environment.NewLine);
                        }

                    }
                    catch
                    {
                        toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + "Bağlantı Kurulamadı !";
                    }
                    // CheckForIllegalCrossThreadCalls is a static Control property. Setting it to
                    // false turns off cross-thread checks for every control in the process, not
                    // just this form.
                    CheckForIllegalCrossThreadCalls = false;
                }
            }
            else if (CallerID == "5")
            {
                CallerIDAd = "ARG ";
                // Mode "5": CihazTip is set from the exact cidcom text ("1 - Driver" to "4 -
                // SeriPort"); any other text leaves CihazTip as it was before Connect.
                if (CallerIDCom == "1 - Driver") axARGUSBCIDX1.CihazTip = 1;
                else if (CallerIDCom == "2 - Usb Hid") axARGUSBCIDX1.CihazTip = 2;
                else if (CallerIDCom == "3 - Ses Kayıtlı") axARGUSBCIDX1.CihazTip = 3;
                else if (CallerIDCom == "4 - SeriPort") axARGUSBCIDX1.CihazTip = 4;

                axARGUSBCIDX1.Connect();
                toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + CallerIDCom;
            }
            else if (CallerID == "4")
            {
                CallerIDAd = "Sesli ";
                if (CallerIDMic == "") toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + "Mikrofon Seçili Değil";
                else
                {
                    toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + CallerIDMic;

                    // Mode "4": a WaveEx control is created to count audio input devices. For each
                    // device whose name equals cidmic, CallerID.exe is started if no process of
                    // that name is running and this is not a test run.
                    AxWAVEEXCONTROLLib.AxWaveExCtrl axWAVEEXCONTROL = new AxWAVEEXCONTROLLib.AxWaveExCtrl();
                    axWAVEEXCONTROL.CreateControl();
                    int sayi = axWAVEEXCONTROL.WaveInNumDevs;
                    if (sayi == 0) toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + "Bağlantı Kurulamadı !";
                    else
                    {
                        for (int i = 0; i <= sayi - 1; i++)
                        {
                            if (axWAVEEXCONTROL.WaveInGetDeviceName(i) == CallerIDMic)
                            {
                                if (Process.GetProcessesByName("CallerID").Length < 1)
                                {
                                    if (!sorgu.test()) Process.Start(Application.StartupPath + @"\CallerID.exe");
                                }
                            }
                            else toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + "Bağlantı Kurulamadı !";
                        }
                    }
                }
            }
            else if (CallerID == "SMTek")
            {
                // "SMTek" and "SMCift" share serialPort_CID and differ only in baud rate, 1200
                // here and 115200 below.
                CallerIDAd = "SM Tek ";
                if (CallerIDCom == "")
                    toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + "Port Seçili Değil";
                else
                {
                    try
                    {
                        toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + CallerIDCom;
                        serialPort_CID.PortName = CallerIDCom;
                        if (!serialPort_CID.IsOpen)
                        {
                            serialPort_CID.BaudRate = 1200;
                            serialPort_CID.Open();
                        }
                    }
                    catch
                    {
                        toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + "Bağlantı Kurulamadı !";
                    }
                    CheckForIllegalCrossThreadCalls = false;
                }
            }
            else if (CallerID == "SMCift")
            {
                CallerIDAd = "SM Çift ";
                if (CallerIDCom == "")
                    toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + "Port Seçili Değil";
                else
                {
                    try
                    {
                        toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + CallerIDCom;
                        serialPort_CID.PortName = CallerIDCom;
                        if (!serialPort_CID.IsOpen)
                        {
                            serialPort_CID.BaudRate = 115200; 
                            serialPort_CID.Open();
                        }
                    }
                    catch
                    {
                        toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + "Bağlantı Kurulamadı !";
                    }
                    CheckForIllegalCrossThreadCalls = false;
                }
            }
            else if (CallerID == "SMYeni")
            {
                CallerIDAd = "SM Yeni ";
                try
                {
                    // Key bytes 0–3, 4–7, 8–11 and 12–15 become the four words; BitConverter reads
                    // them in machine byte order.
                    Byte[] _xteaKey = System.Text.Encoding.ASCII.GetBytes(XTEA_KEY);
                    key32[0] = BitConverter.ToUInt32(_xteaKey, 0);
                    key32[1] = BitConverter.ToUInt32(_xteaKey, 4);
                    key32[2] = BitConverter.ToUInt32(_xteaKey, 8);
                    key32[3] = BitConverter.ToUInt32(_xteaKey, 12);

                    // The status text stays "disconnected" until DeviceOnConnected replaces it.
                    ThreadSafe(() => CallerIDCom = "Caller ID baglanti kesildi");

                    // 1 adet obje oluşturuyoruz.
                    Device = new UsbHidDevice(5840, 2377);
                     Device = new UsbHidDevice(0x454D, 0x5255);
                    // OnConnected olayı : Cihaz bağlandığındt tetiklenen olay.
                    Device.OnConnected += DeviceOnConnected;

                    // OnDisConnected olayı : Cihaz çıkarıldığında tetiklenen olay.
                    Device.OnDisConnected += DeviceOnDisConnected;

                    // DataReceived olayı : Cihaz data geldiğinde tetiklenen olay.
                    Device.DataReceived += DeviceDataReceived;

                    // Connect() fonk. : Cihazı açar.
                    Device.Connect();
                    toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + CallerIDCom;
                    

                }
                catch
                {
                    toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + "Bağlantı Kurulamadı !";
                }
                CheckForIllegalCrossThreadCalls = false;
            }
            else if (CallerID == "6")
            {
                // Mode "6": the helper executable is started only when no ZalreTixCallerID process
                // exists and this is not a test run; the label is set only in that case.
                if (Process.GetProcessesByName("ZalreTixCallerID").Length < 1)
                {
                    if (!sorgu.test()) Process.Start(Application.StartupPath + @"\ZalreTixCallerID.exe");
                    toolStripStatusLabel_CID.Text = CallerIDYazi + @"GCaller ID";
                }
            }
        }

        /// <summary>
        /// Off the UI thread, Invoke runs the delegate on the form's thread and blocks until it
        /// finishes; on the UI thread the delegate runs directly.
        /// </summary>
        private void ThreadSafe(MethodInvoker method)
        {
            if (InvokeRequired)
                Invoke(method);
            else
                method();
        }

        private const uint Rounds = 32;
        /// <summary>
        /// XTEA decryption of one 64-bit block in place: v holds the two 32-bit halves and k the
        /// four key words. The local Rounds acts as the running sum and shadows the class constant
        /// of the same name.
        /// </summary>
        void decipher(uint[] v, uint[] k)
        {
            byte n = XTEA_ITERATIONS;
            uint v0 = v[0];
            uint v1 = v[1];
            uint t1, t2, t3;
            uint u1, u2, u3;
            short sum;

            uint Delta = 0x9e3779b9;
            // The sum starts at Delta × 16 wrapped to 32 bits (0xE3779B90) and drops by Delta each
            // cycle, so it is back to 0 after the sixteenth cycle.
            uint Rounds = Delta * n;
            sum = XTEA_ITERATIONS;
            // sum is only a countdown from XTEA_ITERATIONS to zero; each pass undoes v1 first,
            // then v0, the reverse order of encryption.
            while (sum != 0)
            {
                t1 = v0 << 4;
                t2 = v0 >> 5;
                // The key word for v1 is picked by bits 11–12 of the running sum; after the sum is
                // reduced, the key word for v0 is picked by its low two bits.
                t3 = Rounds + k[(Rounds >> 11) & 3];
                // Operator precedence makes this ((t1 ^ t2) + v0) ^ t3, because + binds tighter
                // than ^.
                v1 -= (t1 ^ t2) + v0 ^ t3;
                Rounds -= Delta;
                u1 = v1 << 4;
                u2 = v1 >> 5;
                u3 = Rounds + k[Rounds & 3];
                v0 -= (u1 ^ u2) + v1 ^ u3;

                sum--;
            }
            v[0] = v0;
            v[1] = v1;
        }



        /// <summary>
        /// CID Bağlantı Kesildiği Zaman
        /// </summary>
        private void DeviceOnDisConnected()
        {
            ThreadSafe(() => CallerIDCom = "Bağlantı Kesildi");
            toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + CallerIDCom;
        }

        /// <summary>
        /// CID Bağlandığı Zaman
        /// </summary>
        private void DeviceOnConnected()
        {
            ThreadSafe(() => CallerIDCom = "Bağlandı");

            toolStripStatusLabel_CID.Text = CallerIDYazi + CallerIDAd + CallerIDCom;
        }

        /// <summary>
        /// CID Telefon Numarasını Yazdirir
        /// </summary>
        /// <param name="data"></param>
        private void DeviceDataReceived(Byte[] data)
        {
            // Report bytes 1–24 hold three 8-byte encrypted blocks; byte 0 is skipped. data must
            // have at least 25 bytes, since the last read starts at offset 21. Each block is
            // decrypted and written in order into bb[0..23], and bb[24] stays zero.
            String kk= "";
            byte[] bb = new byte[25];
            byte[] cc = new byte[4];
            // First block: bytes 1–4 and 5–8 as two 32-bit words.
            uint[] xxx = { BitConverter.ToUInt32(data, 1), BitConverter.ToUInt32(data, 5) };
            decipher(xxx, key32);
            cc = BitConverter.GetBytes(xxx[0]);
            cc.CopyTo(bb, 0);
            cc = BitConverter.GetBytes(xxx[1]);
            cc.CopyTo(bb, 4);
            xxx[0] = BitConverter.ToUInt32(data, 9);
            xxx[1] = BitConverter.ToUInt32(data, 13);
            decipher(xxx, key32);
            cc = BitConverter.GetBytes(xxx[0]);
            cc.CopyTo(bb, 8);
            cc = BitConverter.GetBytes(xxx[1]);
            cc.CopyTo(bb, 12);
            xxx[0] = BitConverter.ToUInt32(data, 17);
            xxx[1] = BitConverter.ToUInt32(data, 21);
            decipher(xxx, key32);
            cc = BitConverter.GetBytes(xxx[0]);
            cc.CopyTo(bb, 16);
            cc = BitConverter.GetBytes(xxx[1]);
            cc.CopyTo(bb, 20);
            // All 25 bytes are decoded, trailing zero included. The Substring positions below
            // count characters, so they match byte offsets only while the decoded text is
            // single-byte characters.
            kk = Encoding.UTF8.GetString(bb);
            String hata = kk.Substring(0, 1);
            String sira = kk.Substring(1, 2);
            String gun = kk.Substring(3, 2);
            String ay = kk.Substring(5, 2);
            String yıl = kk.Substring(7, 2);
            // Characters 11–21 form the 11-character phone field; it is trimmed, normalised by
            // Tel_Kontrol and stored as a "TEL" entry.
            String tel = kk.Substring(11, 11);

            tel = sorgu.Tel_Kontrol(tel.Trim());
            siparis_kaydet(tel, "TEL");
        }

        /// <summary>
        /// Telefon Bilgilerinin kaydedilmesi
        /// </summary>
        /// <param name="tel">Müşteri Telefonu</param>
        private void siparis_kaydet(String tel,String tur)
        {
            // Nothing is written when caller ID is inactive or the number fails IsNumeric.
            if (sorgu.calleridaktif())
            {

                if (IsNumeric(tel))
            {
                // A new connection to the configured server is opened for each call. The row gets
                // a time in "yyyy-MM-dd H:mm:ss" form, where the hour has no leading zero so the
                // time part reads like "9:05:03", and the status "BEKLEMEDE".
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("tarihsaat", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                db.insert_values("numara", tel);
                db.insert_values("tur", tur);
                db.insert_values("durum", "BEKLEMEDE");
                // The program name stored with the row comes from the registry value "programad".
                String programad = tool.Registry_VeriOku("programad").ToString();
                db.insert_values("program", programad);
                String sql = db.sql_insert("tbl_gelensiparis");
                if (db.sql_query(sql) == 1)
                {
                }
                // The connection is closed after the insert, whatever sql_query returned.
                db.Close();
            }
            }
            else
            {
            }
        }

        /// <summary>
        /// Serial port shared by the "SMTek" and "SMCift" caller-ID modes; CID_kontrol sets its
        /// name and baud rate before opening.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort_CID;
        private System.Windows.Forms.DataGridView dataGridView_siparis;
        private System.Windows.Forms.StatusStrip statusStrip_footer;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_CID;
        private System.Windows.Forms.PictureBox pictureBox_reklam_alani;
        private System.Windows.Forms.MenuStrip menuStrip_menu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_masa;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_smsbakiye;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_lisans;
        private System.Windows.Forms.PictureBox pictureBox_teknikdestek;
        private System.Windows.Forms.ListView listView_kuryeler;
        private System.Windows.Forms.DataGridView dataGridView_toplam_siparisler;
        private System.Windows.Forms.ImageList ımageList_eleman;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_uruntanımlama;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Telefon_Siparis;
        /// <summary>
        /// Started in Load only when a firm id is known.
        /// </summary>
        private System.Windows.Forms.Timer timer_yenile;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_saat;
        private System.Windows.Forms.ToolStripMenuItem hızlıSiparişToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_sMSTanımla;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ayarlar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_cihazAyarlar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_firmaAyarlar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_üyeİşlemleri;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_tanımlar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_masaGrup;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_üyeGrup;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_elemanTanımla;
        private System.Windows.Forms.ToolStripMenuItem raporlarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_kasa;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_firmaİşlemleri;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_siparistakip;
        private System.Windows.Forms.ToolStripMenuItem gösterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ayarlarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bildirimGönderToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem kapatToolStripMenuItem;
        /// <summary>
        /// ActiveX caller-ID control used by mode "1"; it is kept hidden and started from
        /// CID_kontrol.
        /// </summary>
        private Axcidv5callerid.AxCIDv5 axCIDv51;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_uye;
        private System.Windows.Forms.ToolStripMenuItem bayiTakipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem haritaToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer_eleman;
        private System.Windows.Forms.ToolStrip toolStrip_siparis;
        private System.Windows.Forms.ToolStripButton toolStripButton_tumu;
        /// <summary>
        /// ActiveX control used by mode "5"; its CihazTip must be set before Connect.
        /// </summary>
        private AxARGUSBCID.AxARGUSBCIDX axARGUSBCIDX1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_versiyon;
        private System.Windows.Forms.Button button_otosiparis;
        private System.Windows.Forms.Panel panel_otosiparis;
        private System.Windows.Forms.GroupBox groupBox_otosiparis;
        private System.Windows.Forms.RadioButton radioButton_oto_kapat;
        private System.Windows.Forms.RadioButton radioButton_oto_seceleman;
        private System.Windows.Forms.RadioButton radioButton_oto_elemansiz;
        private System.Windows.Forms.RadioButton radioButton_oto_soneleman;
        private System.Windows.Forms.Button button_otosiparis_kaydet;
        private System.Windows.Forms.ComboBox comboBox_otoeleman;
        private System.Windows.Forms.ToolStripMenuItem stokTanımlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_brosurgunluk;
        private System.Windows.Forms.ToolStripMenuItem toplam0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox_ara;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton_tumu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_onay;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_teslim;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_iptal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_bekliyor;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_kurye;
        private System.Windows.Forms.Button button_mesaj;
        private System.Windows.Forms.SplitContainer splitContainer_subekurye;
        private System.Windows.Forms.ListView listView_subeler;
        private System.Windows.Forms.ToolStripMenuItem şubeTanımlaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EntegrasyonAyarToolStripMenuItem;
        private System.Windows.Forms.Button button_firma;
        private System.Windows.Forms.Button button_1001;
        private System.Windows.Forms.Button button_yemeksepeti;
        private System.Windows.Forms.Button button_teslim;
        private System.Windows.Forms.Button button_yolda;
        private System.Windows.Forms.Timer timer_uyari;
        private System.Windows.Forms.ToolStripButton toolStripButton_ayar;
        private System.Windows.Forms.SplitContainer splitContainer_AnaSayfa;
        private System.Windows.Forms.SplitContainer splitContainer_Ust;
        private System.Windows.Forms.ToolStripMenuItem programıGüncelleToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_cekilis;
        private System.Windows.Forms.ToolStripMenuItem siparisAyarToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox_serialport;
        /// <summary>
        /// Modem port for mode "2"; opened at 115200 baud and sent the AT+VCID=1 command right
        /// after opening.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort_modem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_kuryeislemleri;
        private System.Windows.Forms.ImageList ımageList_sosyal;
        private System.Windows.Forms.Button button_getiryemek;
        private System.Windows.Forms.Panel panel_sosyal;
        private System.Windows.Forms.Label label_sosyal_baslik;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_sosyal;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton_Sipariş;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_siparis_tel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_siparis_ys;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_siparis_gy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_siparis_1001;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_siparis_masa;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_siparis_salon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_red;
        private System.Windows.Forms.ToolStripButton toolStripButton_arasifirla;
        private System.Windows.Forms.Button button_trendyolyemek;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_siparis_ty;
        private System.Windows.Forms.Button button_lezzet35;
        /// <summary>
        /// Panel1 holds the licence banner; it is collapsed while more than two licence days
        /// remain.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer_Lisans;
        private System.Windows.Forms.TextBox textBox_Lisans;
        private System.Windows.Forms.Button button_Lisans;
        /// <summary>
        /// Enabled in Load only when a firm id is known.
        /// </summary>
        private System.Windows.Forms.Timer timer_Lisans;
        private System.Windows.Forms.Timer timer_Entegrasyon;
        private System.Windows.Forms.Timer timer_SiparişKontrol;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Kasiyer;
        /// <summary>
        /// Component container of the form's components; starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
