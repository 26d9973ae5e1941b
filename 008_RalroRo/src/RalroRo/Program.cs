/*
 * Starts the form-based service and holds two static settings that Sorgu and Kontrol read.
 */
using System;
using System.Windows.Forms;

namespace RalroRo
{
    static class Program
    {
        /// <summary>
        /// Base address that callers append "islem.php" to; the built-in default applies when the
        /// phpconfig app setting is absent.
        /// </summary>
        public static string phpconfig = System.Configuration.ConfigurationManager.AppSettings["phpconfig"] ?? "http://php.orders.example/app/";
        /// <summary>
        /// When true, caught errors are shown in message boxes and the form stays visible.
        /// </summary>
        public static bool test = false;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_SMSService());
        }
    }
}
