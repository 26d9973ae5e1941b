/*
 * Collects helpers for the Windows registry, service status, shell commands, a text log, a POST to
 * the PHP endpoint, and single-value reads and writes on the local database. The database helpers
 * share the one Mysql field. Each opens a connection at the start of the call and closes it before
 * a normal return, so each call stands alone. They build SQL by concatenating the table, condition
 * and column arguments as given, and only values handed to the Mysql insert and update builders
 * are escaped.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;

namespace ZalreTix
{
    class Tool
    {
        Mysql db = new Mysql();

        public object Registry_VeriOku(string Alan)
        {
            object Veri = string.Empty;
            // OpenSubKey returns null when the key is missing; the empty string is returned then.
            Microsoft.Win32.RegistryKey anahtar = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ZalreTix");
            // When the key exists but holds no value named Alan, GetValue returns null, so callers
            // get null rather than the empty string.
            if (anahtar != null) Veri = anahtar.GetValue(Alan);
            return Veri;
        }
        public void Registry_VeriYaz(string Alan, string Deger)
        {
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ZalreTix").SetValue(Alan, Deger);
        }
        public bool WinService_Kontrol(string WinServiceName)
        {
            bool kontrol = false;
            try
            {
                System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController(WinServiceName);
                // Only a Running status counts, so a stopped or pending service gives false. A
                // name with no installed service throws, which also gives false.
                if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Running) kontrol = true; else kontrol = false;
            }
            catch
            {
                kontrol = false;
            }
            return kontrol;
        }
        public void CMD_Komut(string komut)
        {
            Process prs = new Process();
            // The command runs through cmd.exe /C with no window, and the call blocks until it
            // exits; its exit code is not read.
            ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", "/C " + komut);
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            prs = Process.Start(psi);
            prs.WaitForExit();
            prs.Close();
        }
        /// <summary>
        /// Makes sure this executable has a value under FEATURE_BROWSER_EMULATION in
        /// HKEY_LOCAL_MACHINE, using the Wow6432Node path on a 64-bit OS.
        /// </summary>
        public void SetIE8KeyforWebBrowserControl()
        {
            string APP = System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".exe";

            Microsoft.Win32.RegistryKey RegistryKey = null;
            try
            {
                if (System.Environment.Is64BitOperatingSystem) RegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\\Wow6432Node\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);//x64
                else RegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);//x86

                if (RegistryKey == null)
                {
                    return;
                }
                string ieValue = Convert.ToString(RegistryKey.GetValue(APP));
                // An existing 11001 is kept. An empty or missing value is set to DWORD 8000, and
                // any other existing value is left as it is.
                if (ieValue == "11001")
                {
                    RegistryKey.Close();
                    return;
                }
                if (String.IsNullOrEmpty(ieValue)) RegistryKey.SetValue(APP, 8000, Microsoft.Win32.RegistryValueKind.DWord);
                ieValue = Convert.ToString(RegistryKey.GetValue(APP));
            }
            catch (Exception ex)
            {
                // Opening the key for writing under HKEY_LOCAL_MACHINE can fail without
                // administrator rights; such errors go to the log instead of the caller.
                Log_ZalreTix(ex.Message);
            }
            finally
            {
                if (RegistryKey != null) RegistryKey.Close();
            }
        }
        public void Log_ZalreTix(string uyarı)
        {
            // The relative path resolves against the current working directory. The file is
            // created on first use and appended to after that.
            StreamWriter sw = new StreamWriter("LogZalreTix.txt", true);
            sw.WriteLine(DateTime.Now.ToString() + ": " + uyarı);
            sw.Flush();
            sw.Close();
        }
        public string Bilgi_Al(System.Collections.Specialized.NameValueCollection reqparm)
        {
            string webdeneme = string.Empty;
            WebClient client = new WebClient();
            // There is no try block here, so network errors reach the caller.
            byte[] responsebytes = client.UploadValues(PelreFen.Program.phpconfig + "islem.php", "POST", reqparm);
            webdeneme = Encoding.UTF8.GetString(responsebytes);
            return webdeneme;
        }
        /// <summary>
        /// Returns column alan from the first row of select * from tablo, filtered by kosul when it
        /// is not empty. With no rows or a failed query the result is the empty string.
        /// Veri_Bul("tbl_ayar", "", "uzakkuryeaktif") therefore reads the first tbl_ayar row.
        /// </summary>
        public string Veri_Bul(string tablo,string kosul, string alan)
        {
            string result = string.Empty;
            db.db_connect();
            string sql = "select * from " + tablo;
            if (kosul != "") sql = sql + " where " + kosul;
            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(sql);
            // The null and IsClosed checks cover sql_query_select returning null on a failed
            // query, or a stale reader when not connected.
            if (dr != null && !dr.IsClosed && dr.Read()) result = dr[alan].ToString();
            dr?.Close();
            db.Close();
            return result;
        }
        public string Veri_Sayi(string tablo,string kosul)
        {
            string result = string.Empty;
            db.db_connect();
            string sql = "select count(*) as sayi from " + tablo;
            if (kosul != "") sql = sql + " where " + kosul;
            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(sql);
            // The count arrives as text, for example "3"; an empty string means the query did not
            // run.
            if (dr != null && !dr.IsClosed && dr.Read()) result = dr["sayi"].ToString();
            dr?.Close();
            db.Close();
            return result;
        }
        /// <summary>
        /// alan must be one of the columns named in veri, since only those columns are read.
        /// </summary>
        public string DetayVeri_Bul(string tablo,string kosul,string alan,string veri)
        {
            string result = string.Empty;
            db.db_connect();
            string sql = "select " + veri + " from " + tablo;
            if (kosul != "") sql = sql + " where " + kosul;
            // Each call replaces the clipboard contents with the built SQL, and Veri_Guncelle does
            // the same.
            Clipboard.SetText(sql);
            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(sql);
            if (dr != null && !dr.IsClosed && dr.Read()) result = dr[alan].ToString();
            dr?.Close();
            db.Close();
            return result;
        }
        public string Veri_Yaz(string tablo,string alan,string veri)
        {
            string result = string.Empty;
            db.db_connect();
            db.insert_values(alan, veri);
            string sql = db.sql_insert(tablo);
            // The new row's id is returned only when exactly one row was inserted; otherwise the
            // result is empty.
            if (db.sql_query(sql) == 1)result = db.sql_lastid().ToString();
            db.Close();
            return result;
        }
        public bool Veri_Guncelle(string tablo, string kosul, string alan, string veri)
        {
            bool sonuc = false;
            string sql = string.Empty;
            db.db_connect();
            db.update_values(alan, veri);
            if (kosul == "") sql = db.sql_update(tablo); else sql = db.sql_update_where(tablo, kosul);
            Clipboard.SetText(sql);
            // This is true only for exactly one affected row. With an empty kosul on a table of
            // two rows, both rows are updated, yet the result is false.
            if (db.sql_query(sql) == 1) sonuc = true; else sonuc = false;
            db.Close();
            return sonuc;
        }
        public string Veri_Kaydet(string sql)
        {
            string result = string.Empty;
            db.db_connect();
            db.sql_query(sql);
            // The id comes from the command's LastInsertedId whatever the statement was, and the
            // calls in Sorgu ignore it.
            result = db.sql_lastid().ToString();
            db.Close();
            return result;
        }
    }
}
