/*
 * Starts the support tool: visual-style setup, then Form_TeknikDestek runs until it closes.
 */
using System;
using System.Windows.Forms;

namespace ZalreTixTeknikDestek
{
    static class Program
    {
        /// <summary>
        /// Read once from the phpconfig app setting; a missing key falls back to the built-in
        /// address.
        /// </summary>
        public static string phpconfig = System.Configuration.ConfigurationManager.AppSettings["phpconfig"] ?? "http://php.orderhost.example/app/";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_TeknikDestek());
        }
    }
}
