/*
 * Runs the background sync in a hidden window. Three designer-created timers drive one shared
 * Sorgu: they take new orders every 10 seconds, send one order status every second and report the
 * web status every 10 seconds. Each tick first checks that the endpoint answers, so while offline,
 * rounds are simply skipped.
 */
using RalroRo;
using System;
using System.Windows.Forms;

namespace SydeTix
{
    public partial class Form_WebService : Form
    {
        Sorgu sorgu = new Sorgu();
        public Form_WebService()
        {
            InitializeComponent();
        }

        private void Form_WebService_Load(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void timer_WebAl_Tick(object sender, EventArgs e)
        {
            if (sorgu.internet_kontrol()) sorgu.web_kontrol();
        }



        private void timer_WebGonder_Tick(object sender, EventArgs e)
        {
            if (sorgu.internet_kontrol()) sorgu.WebSiparis_Gonder();
        }

        private void timer_WebDurum_Tick(object sender, EventArgs e)
        {
            if (sorgu.internet_kontrol()) sorgu.WebSiparis_Ac_Kapat();
        }
    }


    static class Program
    {
        /// <summary>
        /// Base URL for every endpoint call; the phpconfig app setting overrides the built-in
        /// default.
        /// </summary>
        public static string phpconfig = System.Configuration.ConfigurationManager.AppSettings["phpconfig"] ?? "http://php.orderservice.example/api/";
        /// <summary>
        /// When true, caught exceptions appear in message boxes; otherwise they are dropped.
        /// </summary>
        public static bool test = false;
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_WebService());
        }
    }
}
