/*
 * Shows a borderless splash screen, prepares settings and hands over to the login form. On load it
 * exits if another instance is running, switches title, background and icon when 'evtania' reads
 * "true", runs Kurulum_Ayar and Güncelle_Kontrol, and starts a 3000 ms timer. The single tick
 * chooses by 'programtip': S runs the database check, otherwise a connection to the stored server
 * address is tried. The splash is then hidden, not closed, and Form_Giris starts, with TekrarGiriş
 * true only when that connection fails or firmaid reads 'null'.
 */
using CaltaNix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalreTix.Properties;

namespace ZalreTix
{
    public class Form_Basla : Form
    {
        private IContainer components = null;
        private Timer timer_beklet;
        CaltaNix.CodeDB CodeDB = new CaltaNix.CodeDB();
        CaltaNix.CodeSorgu CodeSorgu = new CaltaNix.CodeSorgu();
        CaltaNix.CodeTool CodeTool = new CaltaNix.CodeTool();

        public Form_Basla()
        {
            InitializeComponent();
        }

        #region Başlangıç
        private void Form_Basla_Load(object sender, EventArgs e)
        {
            // Program_Durum is checked before any Registry call, so a second instance exits first.
            if (CodeTool.Program_Durum("ZalreTix", true))
            {
                CodeTool.Uyarı("Birden Fazla CyvaTra Uygulaması Açamazsınız !", "Uyarı", 0);
                Environment.Exit(0);
            }

            CodeTool.Registry("", "", true, "ZalreTix");

            if (CodeTool.Registry("evtania", null, false, "ZalreTix") == "true")
            {
                Text = "EvtaNia";
                BackgroundImage = Resources.betagiris;
                Icon = Resources.betaicon;
            }

            // Kurulum_Ayar runs before Güncelle_Kontrol, which compares against the 'versiyon' key
            // passed in Kurulum_Ayar.
            Kurulum_Ayar();
            Güncelle_Kontrol();

            timer_beklet.Enabled = true;
        }

        /// <summary>
        /// Passes a value for each setting key under 'ZalreTix'; calls elsewhere that pass null and
        /// false are compared against their return value, so they serve as reads.
        /// </summary>
        public void Kurulum_Ayar()
        {
            CodeTool.Registry("login", "0", true, "ZalreTix");
            CodeTool.Registry("guncelle", "true", true, "ZalreTix");
            CodeTool.Registry("otogiris", "Unchecked", true, "ZalreTix");
            CodeTool.Registry("telkod", "232", true, "ZalreTix");
            CodeTool.Registry("kapattimer", "60000", true, "ZalreTix");
            CodeTool.Registry("masakapattimer", "45000", true, "ZalreTix");
            CodeTool.Registry("programtip", "S", true, "ZalreTix");
            CodeTool.Registry("sunucuip", "localhost", true, "ZalreTix");
            CodeTool.Registry("programad", "Sunucu", true, "ZalreTix");
            CodeTool.Registry("test", "false", true, "ZalreTix");
            CodeTool.Registry("dbkontrol", "true", true, "ZalreTix");
            CodeTool.Registry("kgsm", "", true, "ZalreTix");
            CodeTool.Registry("sifre", "", true, "ZalreTix");
            CodeTool.Registry("cid", "0", true, "ZalreTix");
            CodeTool.Registry("cidcom", "", true, "ZalreTix");
            CodeTool.Registry("cidmic", "", true, "ZalreTix");
            CodeTool.Registry("versiyon", CyvaTra.Program.versionCode, false, "ZalreTix");

            // Registers the COM libraries silently (regsvr32 /s) only when 'test' reads "false"
            // and the platform is Windows NT.
            if (CodeTool.Registry("test", null, false, "ZalreTix") == "false" && Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                CodeTool.CMD("regsvr32 SpectrumView.dll /s");
                CodeTool.CMD("regsvr32 ToneDecoder.dll /s");
                CodeTool.CMD("regsvr32 WaveExCtrl.dll /s");
                CodeTool.CMD("regsvr32 cidv5callerid.dll /s");
                CodeTool.CMD("regsvr32 ARGUSBCID.ocx /s");
                CodeTool.CMD("regsvr32 GCallerID1C.ocx /s");
                CodeTool.CMD("regsvr32 UsbHid.dll /s");
            }
        }

        /// <summary>
        /// Asks the API for the latest version and launches ZalreTixUpdate only when it is strictly
        /// greater than the local 'versiyon'. Example: server 1.5 against local 1.4 starts the
        /// updater; equal versions or an empty reply do nothing.
        /// </summary>
        public void Güncelle_Kontrol()
        {
            string gelen = CodeTool.JParse(CodeTool.WebClient(CodeTool.ApiURL, "CyvaTra_Güncelle"), "Versiyon");

            if (gelen != "")
            {
                double sunucu = CodeÖzellik.Double(gelen);
                double pc = CodeÖzellik.Double(CodeTool.Registry("versiyon", null, false, "ZalreTix"));

                if (sunucu > pc)
                    CodeTool.Program_Başlat("ZalreTixUpdate");
            }
        }

        #endregion

        #region Timer

        private void Timer_beklet_Tick(object sender, EventArgs e)
        {
            // Switched off first so this tick runs only once.
            timer_beklet.Enabled = false;

            if (CodeTool.Registry("programtip", null, false, "ZalreTix") == "S")
            {
                // Sunucu
                CodeSorgu.Veritabanı_Kontrol();

                Hide();

                CyvaTra.Form_Giris x = new CyvaTra.Form_Giris();
                x.TekrarGiriş = false;
                CodeTool.Form_Başlat(x);
            }
            else
            {
                // Client

                    string sunucuip = CodeTool.Registry("sunucuip", null, false, "ZalreTix");
                    bool baglan = CodeDB.DB_Connect(sunucuip);
                    string firmaid = CodeTool.Registry("firmaid", null, false, "ZalreTix");

                    // A failed connection or a firmaid equal to the literal 'null' takes the
                    // warning path.
                    if (baglan == false || firmaid == "null")                  
                    {
                        string gelen = "VeriTabanı Bağlantısı Yapılamadı. \n\nAna Makine Kapalı Olabilir. " +
                            "\nAna Makine İnternete Bağlı Olmayabilir. \nAna Makine Ipniz Yanlış Olabilir." +
                            "\n\nAna Makine Ip : " + sunucuip;

                        CodeTool.Uyarı(gelen);
                        CodeTool.Log(gelen, "CyvaTra");

                        Hide();

                        CyvaTra.Form_Giris x = new CyvaTra.Form_Giris();
                        x.TekrarGiriş = true;
                        CodeTool.Form_Başlat(x);
                    }
                    else
                    {
                        // The connection was opened only as a test and is closed before login
                        // starts.
                        CodeDB.DB_Close();

                        Hide();

                        CyvaTra.Form_Giris x = new CyvaTra.Form_Giris();
                        x.TekrarGiriş = false;
                        CodeTool.Form_Başlat(x);
                    }
            }
        }
        #endregion

        #region WndProc

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Sets up the 3000 ms timer, a stretched background, no border and a wait cursor;
        /// TransparencyKey set to SystemColors.Control lets pixels of that colour show through.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Basla));
            timer_beklet = new Timer(components);
            SuspendLayout();

            timer_beklet.Interval = 3000;
            timer_beklet.Tick += new EventHandler(Timer_beklet_Tick);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.giris;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(550, 365);
            Cursor = Cursors.WaitCursor;
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form_Basla";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sipariş Matik";
            TransparencyKey = SystemColors.Control;
            Load += new EventHandler(Form_Basla_Load);
            ResumeLayout(false);
        }
    }
}
