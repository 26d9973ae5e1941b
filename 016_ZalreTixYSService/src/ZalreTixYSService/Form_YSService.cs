/*
 * Runs as a hidden background form that repeatedly calls the order, order-status, status and
 * product methods of sorgu, but only when the registry value "test" reads "false". In that case
 * Load hides the window and starts four timers, and the buttons make the same calls by hand.
 * Closing the window only hides it, so the process ends through Application.Exit.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ZalreTix;

namespace ZalreTixYSService
{
    public partial class Form_YSService : Form
    {
        Mysql db = new Mysql();
        YemekSepetiSorgu sorgu = new YemekSepetiSorgu();
        CaltaNix.CodeSorgu CodeSorgu = new CaltaNix.CodeSorgu();


        public Form_YSService()
        {
            InitializeComponent();
        }

        private void Form_YSService_Load(object sender, EventArgs e)
        {
            // The current process is counted too, so a length above 1 means another instance is
            // running.
            if (Process.GetProcessesByName("ZalreTixYSService").Length > 1) { Application.Exit(); return; }
            if (sorgu.Registry_VeriOku("test").ToString() == "false")
            {
                this.Hide();
                timer_YSDurum.Enabled = true;
                timer_YSSiparis.Enabled = true;
                timer_YSSiparisDurum.Enabled = true;
                timer_YSUrun.Enabled = true;
                // Products are synced once at startup because timer_YSUrun first fires only after
                // its 60-second interval.
                sorgu.YemekSepeti_Urun();
                CodeSorgu.YazıcıKategori_Olustur("YemekSepeti");
            }
        }


        private void timer_YSSiparis_Tick(object sender, EventArgs e)
        {
            // The timer passes null, while the button handler passes text read from a file.
            sorgu.YemekSepeti_Siparis(null);
        }

        private void timer_YSSiparisDurum_Tick(object sender, EventArgs e)
        {
            sorgu.YemekSepeti_SiparisDurum();
        }

        private void timer_YSDurum_Tick(object sender, EventArgs e)
        {
            sorgu.YemekSepeti_Durum();
        }

        private void button_YSSıfırla_Click(object sender, EventArgs e)
        {
            // Empties seven tables, one statement each.
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_gelensiparis");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_kasa");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_kasadetay");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_siparis");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_siparisdetay");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_uye");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_uyeadres");
        }

        private void button_YSSiparis_Click(object sender, EventArgs e)
        {

            // The relative path resolves against the working directory, and ReadAllText throws if
            // the file is missing.
            string simdi = System.IO.File.ReadAllText("xml.txt");
            sorgu.YemekSepeti_Siparis(simdi);

        }

        private void button_YSDurum_Click(object sender, EventArgs e)
        {
            sorgu.YemekSepeti_Durum();
        }

        private void button_YSSiparisDurum_Click(object sender, EventArgs e)
        {
            sorgu.YemekSepeti_SiparisDurum();
        }

        private void Form_YSService_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exits requested through Application.Exit, such as the one in Load, still close the
            // window.
            if (e.CloseReason != CloseReason.ApplicationExitCall && sorgu.Registry_VeriOku("test").ToString() == "false")
            {
                this.Hide();
                e.Cancel = true;
            }
        }

        private void button_YSUrun_Click(object sender, EventArgs e)
        {
            sorgu.YemekSepeti_Urun();
            CodeSorgu.YazıcıKategori_Olustur("YemekSepeti");
        }

        private void timer_YSUrun_Tick(object sender, EventArgs e)
        {
            sorgu.YemekSepeti_Urun();
            CodeSorgu.YazıcıKategori_Olustur("YemekSepeti");
        }

    }
}
