/*
 * Runs the till upload form. phpconfig is the server base address from app settings, with a
 * built-in fallback; test keeps the form visible and shows caught errors.
 */
using System;
using System.Windows.Forms;
using RalroRo;

namespace EldeMex
{
    static class Program
    {
        public static string phpconfig = System.Configuration.ConfigurationManager.AppSettings["phpconfig"] ?? "http://php.zalretix.example/zalretix/";
        public static bool test = false;
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_KasaService());
        }
    }
}
