/*
 * Runs the order-polling service behind a hidden window. On load, the "test" registry value
 * reading "false" switches on three timers (10 s order fetch, 30 s status, 10 s order status, as
 * set in the designer) and loads products and printer categories. Otherwise the window stays
 * visible and the same calls run only from its buttons. In service mode, closing the window only
 * hides it, so the timers keep firing until the application exits.
 */
using System;
using System.Windows.Forms;
using RestSharp;
using System.IO;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Diagnostics;
using Microsoft.Win32;
using CaltaNix;
namespace DalveRen
{
    public partial class Form_GYService : Form
    {

        GetirYemekSorgu sorgu = new GetirYemekSorgu();
        CaltaNix.CodeSorgu CodeSorgu = new CodeSorgu();

        public Form_GYService()
        {
            InitializeComponent();
        }

        private void Form_GYService_Load(object sender, EventArgs e)
        {
            // GetProcessesByName also counts this process, so a length above 1 means another copy
            // is already running.
            if (Process.GetProcessesByName("DalveRen").Length > 1)
            {
                // Application.Exit raises FormClosing with CloseReason.ApplicationExitCall, which
                // the closing handler lets through instead of hiding the form.
                Application.Exit(); //only a single instance is allowed to run this                                                        
                return;
            }
            // Only the exact text "false" starts service mode; any other value leaves the timers
            // off.
            if (sorgu.Registry_VeriOku("test").ToString() == "false")
            {
                this.Hide();
                timer_GYDurum.Enabled = true;
                timer_GYSiparis.Enabled = true;
                timer_GYSiparisDurum.Enabled = true;
                sorgu.YemekGetir_Urun();
                CodeSorgu.YazıcıKategori_Olustur("GetirYemek");
            }
        }

        private void timer_GYSiparis_Tick(object sender, EventArgs e)
        {
            sorgu.YemekGetir_Login(null);
        }

        private void timer_GYDurum_Tick(object sender, EventArgs e)
        {
            sorgu.GYDurum();
        }

        private void timer_GYSiparisDurum_Tick(object sender, EventArgs e)
        {
            sorgu.GYSiparisDurum();
        }

        private void button_GYSiparis_Click(object sender, EventArgs e)
        {
            
            string json = File.Exists("json.txt") ? File.ReadAllText("json.txt") : null;
            sorgu.YemekGetir_Login(null);
        }

        private void button_GYDurum_Click(object sender, EventArgs e)
        {
            sorgu.GYDurum();
        }

        private void button_GYSiparisDurum_Click(object sender, EventArgs e)
        {
            sorgu.GYSiparisDurum();
        }

        /// <summary>
        /// Empties seven tables in turn through Veri_Kaydet, one statement per table.
        /// </summary>
        private void button_GYSıfırla_Click(object sender, EventArgs e)
        {
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_gelensiparis");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_kasa");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_kasadetay");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_siparis");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_siparisdetay");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_uye");
            sorgu.Veri_Kaydet("TRUNCATE TABLE tbl_uyeadres");
        }

        private void Form_GYService_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user or system close in service mode is turned into a hide, so polling continues;
            // an Application.Exit call always closes.
            if (e.CloseReason != CloseReason.ApplicationExitCall && sorgu.Registry_VeriOku("test").ToString() == "false")
            {
                this.Hide();
                e.Cancel = true; // this cancels the close event.
            }
            
        }

        private void button_GYUrun_Click(object sender, EventArgs e)
        {
            sorgu.YemekGetir_Urun();
            CodeSorgu.YazıcıKategori_Olustur("GetirYemek");
        }
    }
}
