using System;
using System.Windows.Forms;
using ZalreTix;

namespace CyvaTra
{
    static class Program
    {
        /// <summary>
        /// Base address for every web call; each request is posted to islem.php (and the other pages) under it.
        /// </summary>
        public static string phpconfig = System.Configuration.ConfigurationManager.AppSettings["phpconfig"] ?? "http://php.orderservice.example/zalretix/";
        /// <summary>
        /// The program's version, kept in the registry at start and compared with the server's version as a number.
        /// </summary>
        public static string versionCode = "1";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Basla());
        }
    }
}
