/*
 * Runs a mostly hidden control window that keeps data in sync on fixed timers and watches a fixed
 * list of helper programs. Load hides the form and turns on eight timers. Most timer handlers run
 * methods of one shared Islem instance, and each network step is guarded by Internet_Durum.
 * timer_Kontrol_Tick also calls service_kontrol, which asks IslemSorgu whether each program is
 * running and repaints that program's label, button and tray menu item. The buttons and menu items
 * start or stop the same programs by the same process names, and closing the window only hides it.
 */
using System;
using System.Windows.Forms;
using CaltaNix;

namespace ZalreTixService
{
    public partial class Form_Service : Form
    {
        ZalreTix.Mysql db = new ZalreTix.Mysql();
        /// <summary>
        /// One shared instance serves every timer handler, so all sync steps and the connectivity
        /// checks go through the same object.
        /// </summary>
        Islem islem = new Islem();
        /// <summary>
        /// Used both to poll programs in service_kontrol and to start or stop them from the click
        /// handlers, keyed by identical process-name strings in both places.
        /// </summary>
        IslemSorgu sorgu = new IslemSorgu();
        CodeDB CodeDB = new CodeDB();
        /// <summary>
        /// Used here only to read the "test" flag that decides whether timer_Kontrol_Tick calls
        /// Service_Kontrol.
        /// </summary>
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();

        public Form_Service()
        {
            InitializeComponent();
        }
        #region Start

        /// <summary>
        /// The designer never enables any timer, so no syncing or status polling happens until this
        /// handler runs.
        /// </summary>
        private void Form_Service_Load(object sender, EventArgs e)
        {
            // GetValue returns null only when no "betaposs" value exists. Any stored value hides
            // the tray icon, even an empty one, and that removes the double-click and menu access.
            if (Registry_VeriOku("betaposs") != null)
            {
                notifyIcon.Visible = false;
            }

            // The designer already starts the window minimized, and hiding it here keeps it off
            // the taskbar until notifyIcon_DoubleClick shows it.
            this.Hide();
            // Tick intervals set in the designer: Firma and Kontrol every 20 s, Urun and internet
            // every 10 s, Kategori and Eleman every 60 s, Uyari every 5 s, and Uye every 1 s.
            timer_Firma.Enabled = true;
            timer_Urun.Enabled = true;
            timer_Kategori.Enabled = true;
            timer_Uye.Enabled = true;
            timer_Kontrol.Enabled = true;
            timer_Eleman.Enabled = true;
            timer_Uyari.Enabled = true;
            timer_internet.Enabled = true;
        }
        /// <summary>
        /// Returns the raw value stored under the current user's ZalreTix key. GetValue gives
        /// null when the named value is absent, which is what the Load check relies on.
        /// </summary>
        public object Registry_VeriOku(string Alan)
        {
            object VeriAl = string.Empty;
            // OpenSubKey with one argument opens the key read-only and returns null when the key
            // itself is missing, which the ternary turns into a null result.
            Microsoft.Win32.RegistryKey Anahtar = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ZalreTix");
            VeriAl = Anahtar == null ? null : Anahtar.GetValue(Alan); return VeriAl;
        }
        private void timer_internet_Tick(object sender, EventArgs e)
        {
            islem.Internet_Kontrol();
        }

        #endregion

        #region Conrol
        /// <summary>
        /// Runs every 20 seconds and is the only place service_kontrol is called, so status labels
        /// can lag a real start or stop by up to that long.
        /// </summary>
        private void timer_Kontrol_Tick(object sender, EventArgs e)
        {

            // Internet_Durum is asked again before each step, so a step is skipped whenever it
            // reports false at that moment, even if an earlier step in this tick ran.
            if (islem.Internet_Durum()) islem.ZalreTix_UygulamaGuncelle();
            if (islem.Internet_Durum()) islem.Saat_İslem();
            if (islem.Internet_Durum()) islem.ZalreTix_Ayar();
            // This is an exact string comparison. Service_Kontrol runs only when the helper
            // returns "false", and any other result, such as "False" or "true", skips it.
            if (CodeTool.Registry("test", null, false, "ZalreTix") == "false") islem.Service_Kontrol();
            // This runs without any connectivity guard, so the status display keeps updating while
            // offline.
            service_kontrol();
            
        }

        /// <summary>
        /// Local employee data is sent before remote data is received, in the same order as the
        /// other send-then-receive timers.
        /// </summary>
        private void timer_Eleman_Tick(object sender, EventArgs e)
        {
            if (islem.Internet_Durum()) islem.Eleman_Gonder();
            if (islem.Internet_Durum()) islem.Eleman_Al();
            
        }

        private void timer_Firma_Tick(object sender, EventArgs e)
        {
            if (islem.Internet_Durum()) islem.FirmaBilgi_Gonder();
        }

        /// <summary>
        /// Runs every 10 seconds and sends products before receiving them.
        /// </summary>
        private void timer_Urun_Tick(object sender, EventArgs e)
        {
            if (islem.Internet_Durum()) islem.Urun_Gonder();
            if (islem.Internet_Durum()) islem.Urun_Al();
        }

        private void timer_Kategori_Tick(object sender, EventArgs e)
        {
            if (islem.Internet_Durum()) islem.UrunKategori_Gonder();
            if (islem.Internet_Durum()) islem.UrunKategori_Al();
        }

        /// <summary>
        /// Runs every second. Windows Forms timers tick on the UI thread, so a slow network call
        /// here delays the other timers and freezes the window until it returns.
        /// </summary>
        private void timer_Uye_Tick(object sender, EventArgs e)
        {
            if (islem.Internet_Durum()) islem.Uye_Gonder();
            if (islem.Internet_Durum()) islem.UyeAdres_Gonder();
        }

        /// <summary>
        /// Runs every 5 seconds: it fetches warnings first and then checks them.
        /// </summary>
        private void timer_Uyari_Tick(object sender, EventArgs e)
        {
            if (islem.Internet_Durum()) islem.Uyari_Al();
            if (islem.Internet_Durum()) islem.Uyari_Kontrol();
        }


        /// <summary>
        /// Checks ten programs one after another, each with its own process name. The name used for
        /// each row must match the one its button and menu handlers use, or the display and the
        /// toggle will refer to different programs.
        /// </summary>
        private void service_kontrol()
        {
            // Example: if "EldeMex" is running, the Kasa label shows "Açık" in green, and the
            // button and menu item turn red with the text "(Kapat) Kasa Service".
            if (sorgu.program_kontrol("EldeMex"))
                label_button_durum(label_kasaservice, button_kasaservice, kasaServiceToolStripMenuItem, "(Kapat) Kasa Service", true);
            else
                label_button_durum(label_kasaservice, button_kasaservice, kasaServiceToolStripMenuItem, "(Başlat) Kasa Service", false);

            if (sorgu.program_kontrol("ZalreTixKuryeService"))
                label_button_durum(label_kuryeservice, button_kuryeservice, kuryeServiceToolStripMenuItem, "(Kapat) Kurye Service", true);
            else
                label_button_durum(label_kuryeservice, button_kuryeservice, kuryeServiceToolStripMenuItem, "(Başlat) Kurye Service", false);

            if (sorgu.program_kontrol("RalroRo"))
                label_button_durum(label_smsservice, button_smsservice, smsServiceToolStripMenuItem, "(Kapat) Sms Service", true);
            else
                label_button_durum(label_smsservice, button_smsservice, smsServiceToolStripMenuItem, "(Başlat) Sms Service", false);

            if (sorgu.program_kontrol("SelneNix"))
                label_button_durum(label_subeservice, button_subeservice, şubeServiceToolStripMenuItem, "(Kapat) Şube Service", true);
            else
                label_button_durum(label_subeservice, button_subeservice, şubeServiceToolStripMenuItem, "(Başlat) Şube Service", false);

            if (sorgu.program_kontrol("VelsaTo"))
                label_button_durum(label_terminalservice, button_terminalservice, terminalServiceToolStripMenuItem, "(Kapat) Terminal Service", true);
            else
                label_button_durum(label_terminalservice, button_terminalservice, terminalServiceToolStripMenuItem, "(Başlat) Terminal Service", false);

            if (sorgu.program_kontrol("SydeTix"))
                label_button_durum(label_webservice, button_webservice, webServiceToolStripMenuItem, "(Kapat) Web Service", true);
            else
                label_button_durum(label_webservice, button_webservice, webServiceToolStripMenuItem, "(Başlat) Web Service", false);

            if (sorgu.program_kontrol("ZalreTixYSService"))
                label_button_durum(label_ysepetiservice, button_ysepetiservice, ySepetiServiceToolStripMenuItem, "(Kapat) YSepeti Service", true);
            else
                label_button_durum(label_ysepetiservice, button_ysepetiservice, ySepetiServiceToolStripMenuItem, "(Başlat) YSepeti Service", false);

            if (sorgu.program_kontrol("ZalreTix1001Service"))
                label_button_durum(label_quaterexservice, button_quaterexservice, BinBirSiparisServiceToolStripMenuItem, "(Kapat) 1001Sipariş Service", true);
            else
                label_button_durum(label_quaterexservice, button_quaterexservice, BinBirSiparisServiceToolStripMenuItem, "(Başlat) 1001Sipariş Service", false);

            if (sorgu.program_kontrol("ZalreTixYedekService"))
                label_button_durum(label_yedekservice, button_yedekservice, YedekServiceToolStripMenuItem, "(Kapat) Yedek Service", true);
            else
                label_button_durum(label_yedekservice, button_yedekservice, YedekServiceToolStripMenuItem, "(Başlat) Yedek Service", false);


            if (sorgu.program_kontrol("DalveRen"))
                label_button_durum(label_gyemekservice, button_gyemekservice, GYemekServiceToolStripMenuItem, "(Kapat) GYemek Service", true);
            else
                label_button_durum(label_gyemekservice, button_gyemekservice, GYemekServiceToolStripMenuItem, "(Başlat) GYemek Service", false);


        }
        /// <summary>
        /// durum means the program is running. The label colour shows the current state, while the
        /// button and item get the opposite colour and the caller's text, which names the action
        /// that a click would now perform. After the first refresh this replaces designer texts
        /// such as "Kasa Service Başlat".
        /// </summary>
        private void label_button_durum(Label label, Button button, ToolStripMenuItem item, String text, Boolean durum)
        {
            if (durum)
            {
                label.Text = "Açık";
                label.ForeColor = System.Drawing.Color.LawnGreen;
                button.Text = text;
                button.BackColor = System.Drawing.Color.Red;
                item.Text = text;
                item.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                label.Text = "Kapalı";
                label.ForeColor = System.Drawing.Color.Red;
                button.Text = text;
                button.BackColor = System.Drawing.Color.LawnGreen;
                item.Text = text;
                item.BackColor = System.Drawing.Color.LawnGreen;
            }

        }
        #endregion

        #region Buttons
        /// <summary>
        /// Each toggle reads the live process state instead of the label, so it still picks the
        /// right action when the display is stale. It does not refresh the display, which updates
        /// on the next timer_Kontrol tick.
        /// </summary>
        private void button_kasaservice_Click(object sender, EventArgs e)
        {

            if (!sorgu.program_kontrol("EldeMex"))
                sorgu.program_baslat("EldeMex");
            else
                sorgu.program_kapat("EldeMex");
        }
        private void button_kuryeservice_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("ZalreTixKuryeService"))
                sorgu.program_baslat("ZalreTixKuryeService");
            else
                sorgu.program_kapat("ZalreTixKuryeService");
        }
        private void button_smsservice_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("RalroRo"))
                sorgu.program_baslat("RalroRo");
            else
                sorgu.program_kapat("RalroRo");
        }
        private void button_subeservice_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("SelneNix"))
                sorgu.program_baslat("SelneNix");
            else
                sorgu.program_kapat("SelneNix");
        }
        private void button_terminalservice_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("VelsaTo"))
                sorgu.program_baslat("VelsaTo");
            else
                sorgu.program_kapat("VelsaTo");
        }
        private void button_webservice_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("SydeTix"))
                sorgu.program_baslat("SydeTix");
            else
                sorgu.program_kapat("SydeTix");
        }
        private void button_ysepetiservice_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("ZalreTixYSService"))
                sorgu.program_baslat("ZalreTixYSService");
            else
                sorgu.program_kapat("ZalreTixYSService");
        }
        /// <summary>
        /// Cancelling the close keeps the form and its timers alive and only hides the window, so
        /// the close button never ends the program.
        /// </summary>
        private void Form_Service_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;

        }
        #endregion

        #region NotifyIcon
        /// <summary>
        /// This only makes the form visible and leaves its window state unchanged.
        /// </summary>
        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
        }
        /// <summary>
        /// Each menu handler repeats the matching button handler with the same process name, so a
        /// rename has to be made in both places and in service_kontrol.
        /// </summary>
        private void kasaServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!sorgu.program_kontrol("EldeMex"))
                sorgu.program_baslat("EldeMex");
            else
                sorgu.program_kapat("EldeMex");
        }

        private void kuryeServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("ZalreTixKuryeService"))
                sorgu.program_baslat("ZalreTixKuryeService");
            else
                sorgu.program_kapat("ZalreTixKuryeService");

        }

        private void smsServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("RalroRo"))
                sorgu.program_baslat("RalroRo");
            else
                sorgu.program_kapat("RalroRo");
        }

        private void şubeServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("SelneNix"))
                sorgu.program_baslat("SelneNix");
            else
                sorgu.program_kapat("SelneNix");
        }

        private void terminalServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("VelsaTo"))
                sorgu.program_baslat("VelsaTo");
            else
                sorgu.program_kapat("VelsaTo");
        }

        private void webServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("SydeTix"))
                sorgu.program_baslat("SydeTix");
            else
                sorgu.program_kapat("SydeTix");
        }

        private void ySepetiServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("ZalreTixYSService"))
                sorgu.program_baslat("ZalreTixYSService");
            else
                sorgu.program_kapat("ZalreTixYSService");
        }

        /// <summary>
        /// The "1001" row is driven by the process name "ZalreTix1001Service", the same name
        /// service_kontrol polls for label_quaterexservice.
        /// </summary>
        private void button_quaterexservice_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("ZalreTix1001Service"))
                sorgu.program_baslat("ZalreTix1001Service");
            else
                sorgu.program_kapat("ZalreTix1001Service");
        }

        private void button_yedekservice_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("ZalreTixYedekService"))
                sorgu.program_baslat("ZalreTixYedekService");
            else
                sorgu.program_kapat("ZalreTixYedekService");
        }

        /// <summary>
        /// The GYemek row toggles the process "DalveRen", which matches the name checked for
        /// label_gyemekservice in service_kontrol.
        /// </summary>
        private void button_gyemekservice_Click(object sender, EventArgs e)
        {
            if (!sorgu.program_kontrol("DalveRen"))
                sorgu.program_baslat("DalveRen");
            else
                sorgu.program_kapat("DalveRen");
        }
        #endregion

    }
}
