using System;
using System.Windows.Forms;

namespace ZalreTixService
{
    static class Program
    {
        public static string phpconfig = "http://php.orderhost.example/app/";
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
