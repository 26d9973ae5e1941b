/*
 * Starts the tool's desktop interface: visual-style setup, then Form_AnaSayfa runs on the message
 * loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace ZalreTixArac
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
            Application.Run(new Form_AnaSayfa());
        }
    }
}
