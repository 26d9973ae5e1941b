/*
 * Small helpers that read and write values under the ZalreTix key of HKEY_CURRENT_USER, report
 * whether a Windows service is running, append timestamped lines to a log file, and post form
 * fields to a PHP endpoint.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Management;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Drawing.Printing;

namespace ZalreTix
{
    class Tool
    {
        Mysql db = new Mysql();

        //Regesitry
        public object Registry_VeriOku(string Alan)
        {
            // If the key does not exist the result is an empty string. If only the value is
            // missing, GetValue returns null.
            object data = string.Empty;
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ZalreTix");
            if (key != null)
                data = key.GetValue(Alan);
            return data;
        }
        public void Registry_VeriYaz(string Alan, string Deger)
        {
            // CreateSubKey opens the key, or creates it if absent, so the first write needs no
            // setup.
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ZalreTix").SetValue(Alan, Deger);
        }
        public bool WinService_Kontrol(string WinServiceName)
        {
            bool WinService_Durum = false;
            try
            {
                System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(WinServiceName);
                if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                    WinService_Durum = true;
                else
                    WinService_Durum = false;
            }
            catch
            {
                WinService_Durum = false;
            }
            return WinService_Durum;
        }
        public void Log_ZalreTix(string uyarı)
        {
            // The relative path puts the log in the process's current directory, and each call
            // appends one line.
            StreamWriter streamWriter = new StreamWriter("LogZalreTix.txt", true);
            streamWriter.WriteLine(DateTime.Now.ToString() + ": " + uyarı);
            streamWriter.Flush();
            streamWriter.Close();
        }

        public string Bilgi_Al(NameValueCollection reqparm)
        {
            string istek = string.Empty;
            WebClient wb = new WebClient();
            // The fields are sent as a form POST to islem.php under the phpconfig base, and the
            // reply bytes are read as UTF-8.
            Byte[] responseArray = wb.UploadValues(CyvaTra.Program.phpconfig + "islem.php", "POST", reqparm);
            istek = Encoding.UTF8.GetString(responseArray);
            return istek;
        }
    }
}
