using System;
using System.Windows.Forms;

namespace ZalreTixService
{
    static class Program
    {
        /// <summary>
        /// A missing "phpconfig" key in the application settings falls back to this address.
        /// </summary>
        public static string phpconfig = System.Configuration.ConfigurationManager.AppSettings["phpconfig"] ?? "http://php.orderhost.example/app/";
        /// <summary>
        /// When true, program_baslat starts no executable.
        /// </summary>
        public static bool test = false;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Service());
        }
    }
}

namespace RalroRo
{
    // ZalreTix.Kontrol is built in from 008_RalroRo and reads RalroRo.Program.phpconfig: here that is this program's address.
    static class Program
    {
        public static string phpconfig { get { return ZalreTixService.Program.phpconfig; } }
    }
}
