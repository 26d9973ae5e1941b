/*
 * Starts the service's window: visual-style setup, then Form_YSService runs on the message loop
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace ZalreTixYSService
{
    static class Program
    {
        /// <summary>
        /// Ana giriş noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_YSService());
        }
    }
}
