/*
 * Entry point: turns on visual styles and runs Form_GYService as the main form until the
 * application exits.
 */
using System;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DalveRen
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
            Application.Run(new Form_GYService());
        }
    }
}
