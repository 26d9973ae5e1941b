/*
 * Starts the backup window on an STA thread and holds the FTP settings that Form_Yedek reads.
 */
using System;
using System.Windows.Forms;

namespace ZalreTixYedek
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktasıdır.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Yedek());
        }
        /// <summary>
        /// Must end with a slash, because callers append the company id and file name directly
        /// after it.
        /// </summary>
        public static string ftpAddress = System.Configuration.ConfigurationManager.AppSettings["ftpAddress"] ?? "ftp://203.0.113.10/";
        public static string ftpUser = "backup@backup-host.example";
        public static string ftpPassword = "<ftp-password>";
    }
}
