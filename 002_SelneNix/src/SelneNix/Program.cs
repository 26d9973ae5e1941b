/*
 * Starts the hidden sync form on the UI thread. The service base address comes from the phpconfig
 * app setting, with a built-in fallback when the setting is absent.
 */
using System;
using System.Windows.Forms;

namespace SelneNix
{
    static class Program
    {
        public static string phpconfig = System.Configuration.ConfigurationManager.AppSettings["phpconfig"] ?? "http://php.orderservice.example/zalretix/";
        /// <summary>
        /// When true, Sorgu's catch blocks show the exception text in a message box; otherwise
        /// failures pass silently.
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
            Application.Run(new Form_SubeService());
        }
    }
}
