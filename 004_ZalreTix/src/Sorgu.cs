/*
 * Provides helpers for a WinForms program: showing or activating forms, starting companion
 * executables, finding serial port names for a USB VID/PID in the registry, and many small lookups
 * that read one setting or one row from MySQL tables such as tbl_ayar and tbl_ayarprogram. Most
 * lookups follow one pattern: call db_connect with the result of sunucu_ip, pass a select to
 * sql_query_select, read only the first row of the returned MySqlDataReader, then close the reader
 * and call db.Close before returning. Because sunucu_ip reads registry values through tool on
 * every call, each lookup depends on those entries. In the flag readers wrapped in try/catch, a
 * column value of "Y" gives true, and anything else gives false. That includes "N", no row, or a
 * caught exception.
 */
using MySql.Data.MySqlClient;
using CyvaTra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Data;
using System.Text.RegularExpressions;
using CaltaNix;
using RestSharp;
using System.Management;

namespace ZalreTix
{
    partial class Sorgu
    {
        // **********************************************
        // FORM ÇAĞIRMA
        // **********************************************
       
        public void form_kontrol(Form goster)
        {
            // Matches by Name, not by reference. If a new instance of a form whose Name is already
            // open is passed in, the existing form is activated and the new instance is never
            // shown.
            bool var = Application.OpenForms.Cast<Form>().Any(form => form.Name == goster.Name);
            if (var)
                Application.OpenForms[goster.Name].Activate();
            else
                goster.Show();
        }
        // **********************************************
       
        // **********************************************
        public void program_baslat(string program)
        {
            {
                // The executable is started only when CodeTool.Prosesler returns an array of
                // length zero for this name, so a program that is already running is not launched
                // a second time.
                if (CodeTool.Prosesler(program).Length < 1)
                {
                    // The registry value "test" must be exactly the text "false". Any other text,
                    // including "False", skips the start. The path is the application's start-up
                    // folder joined with the name plus ".exe", e.g. "Abc" gives
                    // StartupPath\Abc.exe.
                    if (tool.Registry_VeriOku("test").ToString() == "false")
                        Process.Start(System.IO.Path.Combine(Application.StartupPath, program + ".exe"));
                }
            }
        }
        // ***********************************************
        public bool siparis_form_kontrol()
        {
            // Each line scans OpenForms again, comparing by Name. The method returns true when at
            // least one of these seven named forms is open, and false only when none of them is.
            bool siparis = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_Siparis");
            bool hizlisiparis = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_HizliSiparis");
            bool masadetay = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_MasaDetay");
            bool masakapat = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_MasaKapat");
            bool websiparis = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_WebSiparis");
            bool siparis1001 = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_quateRex");
            bool yssiparis = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_YSSiparis");

            if (siparis || hizlisiparis || masadetay || masakapat || websiparis || siparis1001 || yssiparis)
                return true;
            else
                return false;
        }
        // **********************************************
        public bool form_acik_kontrol(string form)
        {
            // Unlike form_kontrol, this compares each open form's caption (Text), not its Name.
            // The match is exact and case-sensitive, and the loop returns on the first hit.
            FormCollection fc = Application.OpenForms;

            foreach (Form frm in fc)
            {
                if (frm.Text == form)
                {
                    return true;
                }
            }
            return false;
        }
        // **********************************************
       
        // **********************************************
        public List<string> ComPortNames(string VID, string PID)
        {
            // Builds a pattern anchored at the start, e.g. VID "0403" and PID "6001" give
            // ^VID_0403.PID_6001. The dot matches any one character, so the '&' between the two
            // parts of a registry device ID matches. IgnoreCase lets lower-case hex match too.
            String pattern = String.Format("^VID_{0}.PID_{1}", VID, PID);
            Regex _rx = new Regex(pattern, RegexOptions.IgnoreCase);
            List<string> comports = new List<string>();
            // Walks HKLM\SYSTEM\CurrentControlSet\Enum three levels deep. The levels are each bus
            // key, each device key whose name matches the pattern, then each instance key under
            // it. PortName is read from the instance's Device Parameters subkey.
            RegistryKey rk1 = Registry.LocalMachine;
            RegistryKey rk2 = rk1.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum");
            foreach (String s3 in rk2.GetSubKeyNames())
            {
                RegistryKey rk3 = rk2.OpenSubKey(s3);
                foreach (String s in rk3.GetSubKeyNames())
                {
                    if (_rx.Match(s).Success)
                    {
                        RegistryKey rk4 = rk3.OpenSubKey(s);
                        foreach (String s2 in rk4.GetSubKeyNames())
                        {
                            RegistryKey rk5 = rk4.OpenSubKey(s2);
                            RegistryKey rk6 = rk5.OpenSubKey("Device Parameters");
                            // Every matching instance adds one entry. The Enum tree keeps keys for
                            // devices that were attached before, so the list can include ports not
                            // present now or repeat a name. A missing PortName value adds null.
                            comports.Add((string)rk6.GetValue("PortName"));
                        }
                    }
                }
            }
            // An empty list means no device key matched the VID/PID pattern.
            return comports;
        }
        // **********************************************
        public string IP()
        {
            // Takes only the first entry of AddressList. On a machine with several adapters or
            // IPv6 addresses, the resolver decides which address comes first, not this code.
            return Dns.GetHostByName(Dns.GetHostName()).AddressList[0].ToString();
        }
        // **********************************************
        public bool internet_kontrol()
        {
            // Reads internetkontrol from the first tbl_ayar row. "Y" gives true, while "N", any
            // other value or no row leave false. There is no try/catch here, so a connection or
            // query error reaches the caller.
            bool deger = false;
            db.db_connect(sunucu_ip());
            string sql = "select internetkontrol from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                if (dr["internetkontrol"].ToString() == "Y")
                {
                    deger = true;
                }
                else if (dr["internetkontrol"].ToString() == "N")
                {
                    deger = false;
                }
            }
            dr.Close();
            db.Close();
            return deger;
        }
        // ******************************************
        public bool test()
        {
            bool deger = false;
            try
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case, with surrounding
                // white space. Text that does not parse falls into the catch and yields false.
                // This is looser than the exact "false" check in program_baslat.
                deger = Convert.ToBoolean(tool.Registry_VeriOku("test").ToString());
            }
            catch
            {
                deger = false;
            }

            return deger;
        }
        // ******************************************
        public bool dataGridView_kontrol(DataGridView dataGridView,string name)
        {
            bool kontrol = false;
          
            // The loop does not stop at a match. The result is true if any column's Name (not its
            // header text) equals name exactly.
            for (int i = 0; i < dataGridView.ColumnCount; i++)
            {
                if (dataGridView.Columns[i].Name == name) kontrol = true;
            }

            return kontrol;
        }
        // ******************************************
        public string sunucu_ip()
        {
            // When programtip is exactly "S" the result is "localhost". Any other value returns
            // the sunucuip registry text unchanged. All three registry values are read on every
            // call, and the database methods here pass this result to db_connect.
            string sunucuip = "localhost";
            string progtip = tool.Registry_VeriOku("programtip").ToString();
            string progad = tool.Registry_VeriOku("programad").ToString();
            string sunucuip_ = tool.Registry_VeriOku("sunucuip").ToString();

            if (progtip == "S")
                sunucuip = "localhost";
            else
                sunucuip = sunucuip_;

            return sunucuip;
        }
        // ******************************************
        public string serversaati()
        {
            // Returns the serversaati column reduced to a yyyy-MM-dd date. If the connect, query
            // or date conversion throws, the catch uses the local clock's date instead. If the
            // table has no row, the result stays an empty string rather than today's date.
            string serversaat = string.Empty;
            try
            {
                db.db_connect(this.sunucu_ip());
                string sql = "select serversaati from tbl_ayar";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    // The column text is parsed with the current culture before reformatting. A
                    // null column becomes an empty string, which Convert.ToDateTime cannot parse,
                    // so that case also ends in the local-date fallback.
                    serversaat = Convert.ToDateTime(dr["serversaati"].ToString()).ToString("yyyy-MM-dd");
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                db.Close();
                serversaat = DateTime.Now.ToString("yyyy-MM-dd");
            }

            return serversaat;
        }
        // ******************************************
        public string lisansbasla()
        {
            // Returns the raw lisansbasla text from the first tbl_ayar row. A null column or no
            // row gives an empty string, since DBNull converts to empty text. lisansbaslat relies
            // on that empty result.
            string lisans = string.Empty;
            db.db_connect(this.sunucu_ip());
            string sql = "select lisansbasla from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                lisans = dr["lisansbasla"].ToString();
            }
            dr.Close();
            db.Close();

            return lisans;
        }
        // *************************************************
        public string lisansbitis()
        {
            // Same shape as lisansbasla, reading lisansbitis. No try/catch, so database errors
            // reach the caller.
            string lisans = string.Empty;
            db.db_connect(this.sunucu_ip());
            string sql = "select lisansbitis from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                lisans = dr["lisansbitis"].ToString();
            }
            dr.Close();
            db.Close();

            return lisans;

        }
        // *************************************************
        public void lisansbaslat()
        {

            // Writes the current date only while lisansbasla is empty, so once a start date is
            // stored, later calls leave it untouched.
            if (lisansbasla() == "")
            {
                db.db_connect(sunucu_ip());
                // The yyyy-MM-dd format matches the text form serversaati returns. The update is
                // built by sql_update_not_where with only the table name and no condition
                // argument.
                db.update_values("lisansbasla", DateTime.Now.ToString("yyyy-MM-dd"));
                string sql = db.sql_update_not_where("tbl_ayar");
                db.sql_query(sql);
                db.Close();
            }
        }
        // *************************************************
        public void lisansbasla_gonder()
        {
            try
            {
                // firmaid_bul and lisansbasla each make their own database round trip before the
                // request is sent. The two values are appended as query-string parameters to
                // lisans_basla_gonder.php under Program.phpconfig, and the response text is not
                // used.
                web.DownloadString(Program.phpconfig + "lisans_basla_gonder.php?firmaid=" + this.firmaid_bul()+"&lisansbasla="+this.lisansbasla());
            }
            catch (Exception e)
            {
                // Any failure is caught. The exception text is shown only when test() returns
                // true, otherwise nothing is reported.
                if (test()) MessageBox.Show(e.ToString());
            }

        }
        // *************************************************
        public bool calleridaktif()
        {
            // Reads calleridaktif from the first tbl_ayar row. Any exception from connect, query
            // or read is caught and gives false, the same as a missing row or a value other than
            // "Y".
            bool aktif = false;

            try
            {
                db.db_connect(this.sunucu_ip());
                string sql = "select calleridaktif from tbl_ayar";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    if (dr["calleridaktif"].ToString() == "Y") aktif = true;
                    else if (dr["calleridaktif"].ToString() == "N") aktif = false;
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                aktif = false;
            }


            return aktif;
        }
        // ***************************************************
        public bool kasatakipaktif()
        {
            // Same rule for the kasatakipaktif column: only "Y" gives true.
            bool aktif = false;

            try
            {
                db.db_connect(this.sunucu_ip());
                string sql = "select kasatakipaktif from tbl_ayar";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    if (dr["kasatakipaktif"].ToString() == "Y") aktif = true;
                    else if (dr["kasatakipaktif"].ToString() == "N") aktif = false;
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                aktif = false;
            }


            return aktif;
        }
        // ***************************************************
        public bool kuryetakipaktif()
        {
            // Same rule for the kuryetakipaktif column.
            bool aktif = false;

            try
            {
                db.db_connect(this.sunucu_ip());
                string sql = "select kuryetakipaktif from tbl_ayar";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    if (dr["kuryetakipaktif"].ToString() == "Y") aktif = true;
                    else if (dr["kuryetakipaktif"].ToString() == "N") aktif = false;
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                aktif = false;
            }


            return aktif;
        }
        // ***************************************************
        public bool subetakipaktif()
        {
            bool aktif = false;

            try
            {
                db.db_connect(this.sunucu_ip());
                // Counts rows rather than reading a flag. Any count other than "0", e.g. "3",
                // gives true. No row or an exception gives false.
                string sql = "select count(*) as sayi from tbl_sube where subeaktif = 'Y'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    if (dr["sayi"].ToString() == "0") aktif = false;
                    else aktif = true;
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                aktif = false;
            }


            return aktif;
        }
        // ***************************************************
        public bool yaziciaktif()
        {
            // Flag read from yaziciaktif in tbl_ayar, "Y" only for true.
            bool aktif = false;

            try
            {
                db.db_connect(sunucu_ip());
                string sql = "select yaziciaktif from tbl_ayar";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    if (dr["yaziciaktif"].ToString() == "Y") aktif = true;
                    else if (dr["yaziciaktif"].ToString() == "N") aktif = false;
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                aktif = false;
            }

            return aktif;
        }
        // ***************************************************
        public bool firmaaktif()
        {
            // Flag read from firmaaktif in tbl_ayar. An error and an "N" value give the same false
            // result, so callers cannot tell them apart.
            bool aktif = false;

            try
            {
                db.db_connect(sunucu_ip());
                string sql = "select firmaaktif from tbl_ayar";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    if (dr["firmaaktif"].ToString() == "Y") aktif = true;
                    else if (dr["firmaaktif"].ToString() == "N") aktif = false;
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                aktif = false;
            }

            return aktif;
        }
        // ***************************************************
        public bool raporaktif()
        {
            // Flag read from raporaktif. Ropor_Islem uses it to decide whether an SMS is sent.
            bool aktif = false;

            try
            {
                db.db_connect(sunucu_ip());
                string sql = "select raporaktif from tbl_ayar";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    if (dr["raporaktif"].ToString() == "Y") aktif = true;
                    else if (dr["raporaktif"].ToString() == "N") aktif = false;
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                aktif = false;
            }

            return aktif;
        }
        // ***************************************************
        public string raportel()
        {
           // Turns the stored comma-separated raportel text into a list of single-quoted items.
           // For example, a,b,c becomes 'a','b','c', and "a, b" becomes 'a',' b' with the space
           // kept. An empty column gives '' and no row gives an empty string.
           string raporlar = string.Empty;
            db.db_connect(this.sunucu_ip());
            string sql = "select raportel from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                raporlar = "'";
                raporlar += dr["raportel"].ToString();
                raporlar = raporlar.Replace(",", "','");
                raporlar += "'";
            }
            dr.Close();
            db.Close();
            
            return raporlar;
        }
        // ***************************************************
        public void Ropor_Islem(string siparisid, string mesaj)
        {
            // sms_gonder is called first and only when raporaktif is true. It gets "TEK", the
            // quoted list from raportel, the message and an empty string. The row in
            // tbl_raporguvenlik is inserted whether or not the SMS is sent. raporaktif and
            // raportel each connect on their own before the insert connection.
            if(this.raporaktif())   this.sms_gonder("TEK", this.raportel(), mesaj,"");
            
            db.db_connect(this.sunucu_ip());
            // The "H" format gives a one-digit hour before ten, e.g. 9:05:03, not 09:05:03.
            db.insert_values("raporguvenlikzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.insert_values("siparisid", siparisid);
            db.insert_values("raporguvenlikmesaj", mesaj);
            string sql = db.sql_insert("tbl_raporguvenlik");
            db.sql_query(sql);
            db.Close();
        }
        // ***************************************************************
        public void Tarayıcıda_Ac(string site)
        {
            string Tarayici_pathi;
            // Reads the default value of the http open command under HKEY_CLASSES_ROOT. The
            // program path is the text between the first pair of double quotes: "C:\App\b.exe" --
            // "%1" splits into "", C:\App\b.exe, ... so index 1 is the path. The site is passed as
            // the only argument.
            string key = @"http\shell\open\command";
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(key, false);
            Tarayici_pathi = ((string)registryKey.GetValue(null,null)).Split('"')[1];
            System.Diagnostics.Process.Start(Tarayici_pathi, site);
        }
        // ***********************************************************
        public string Tel_Kontrol(string tel)
        {
            string telefon = string.Empty;

            // Chooses by character count only. Seven characters get the telkod registry text
            // prepended. Lengths 11 to 14 drop the first 1 to 4 characters, e.g. 01234567890 (11)
            // gives 1234567890 and +901234567890 (13) gives 1234567890. Any other length is
            // returned unchanged.
            if (tel.Length == 7)
                telefon = tool.Registry_VeriOku("telkod").ToString() + tel;
            else if (tel.Length == 11)
                telefon = tel.Substring(1);
            else if (tel.Length == 12)
                telefon = tel.Substring(2);
            else if (tel.Length == 13)
                telefon = tel.Substring(3);
            else if (tel.Length == 14)
                telefon = tel.Substring(4);
            else telefon = tel;

            return telefon;
        }
        // ***********************************************************
        public bool android_uygulama()
        {
            // Flag read from android_uygulama in tbl_ayar: "Y" gives true, errors give false.
            bool aktif = false;

            try
            {
                db.db_connect(sunucu_ip());
                string sql = "select android_uygulama from tbl_ayar";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    if (dr["android_uygulama"].ToString() == "Y") aktif = true;
                    else if (dr["android_uygulama"].ToString() == "N") aktif = false;
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                aktif = false;
            }

            return aktif;
        }
        // ***************************************************
        public bool reklamsms()
        {
            // Flag read from reklamsms in tbl_ayar, with the same catch-to-false behaviour.
            bool aktif = false;

            try
            {
                db.db_connect(sunucu_ip());
                string sql = "select reklamsms from tbl_ayar";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    if (dr["reklamsms"].ToString() == "Y") aktif = true;
                    else if (dr["reklamsms"].ToString() == "N") aktif = false;
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                aktif = false;
            }

            return aktif;
        }
        /// <summary>
        /// Returns the raw yssiparis text, not a bool. Without a try/catch, database errors reach
        /// the caller, which here is YSDurum_Kontrol.
        /// </summary>
        public string YSSiparis_Kontrol()
        {
            string yssiparis = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select yssiparis from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read()) yssiparis = dr["yssiparis"].ToString();
            dr.Close();
            db.Close();

            return yssiparis;
        }
        // ***********************************************************
        public void YSDurum_Kontrol()
        {
            // The table check runs only when the setting is exactly "Y". Each row with ysdurum 'Y'
            // and yssayfadurum "N" opens one modal message box using that row's DisplayName.
            // Several such rows show boxes one after another while the reader stays open.
            string deger = YSSiparis_Kontrol();
            if(deger == "Y")
            {
                db.db_connect(sunucu_ip());
                string sql = "select * from tbl_ayaryemeksepeti where ysdurum = 'Y'";
                MySqlDataReader dr = db.sql_query_select(sql);
                while(dr.Read())
                {
                    string displayname = dr["DisplayName"].ToString();
                    string sayfadurum = dr["yssayfadurum"].ToString();

                    if (sayfadurum == "N")
                        MessageBox.Show(displayname + " YemekSepeti Sayfası Açılmıyor. \nLütfen YemekSepeti ile İletişime Geçiniz !!! Tel : 0 (212) 359 18 69");
                }
                dr.Close();
                db.Close();
            }
        }
        public string Uyari_Kontrol()
        {
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            // Picks an unseen alert whose start date and time, joined with a space, is already
            // past by the server's now(). There is no order by, so when several are due, MySQL
            // decides which one comes back. Returns empty when none is due.
            string sql = "select uyariid from tbl_uyari where goruldu = 'N' and now() > concat(uyaribasla,' ',uyarisaat)";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())   deger = dr["uyariid"].ToString();
            dr.Close();
            db.Close();
            return deger;
        }
        // ***********************************************************
        public string Cagri_Kontrol()
        {
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            // Returns the gelensiparisid of at most one waiting phone order whose call is not yet
            // marked seen, or empty. After Cagri_Gordum sets cagridurum to Y, that row no longer
            // matches.
            string sql = "select * from tbl_gelensiparis where tur = 'TEL' and durum = 'BEKLEMEDE' and cagridurum = 'N' limit 1";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())   deger = dr["gelensiparisid"].ToString();
            dr.Close();
            db.Close();
            return deger;
        }

        public void Cagri_Gordum(string gelensiparisid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("cagridurum", "Y");
            // The id goes through sql_kacis before being placed inside the quoted where condition.
            string sql = db.sql_update("tbl_gelensiparis", "gelensiparisid = '"+sql_kacis(gelensiparisid)+"'");
            db.sql_query(sql);
            db.Close();

        }

        public void Uyari_Kapat(string uyariid)
        {
            db.db_connect(sunucu_ip());
            // Once goruldu is Y, the goruldu = 'N' condition in Uyari_Kontrol no longer returns
            // this alert. The stored time uses the same H:mm:ss form as Ropor_Islem.
            db.update_values("goruldu", "Y");
            db.update_values("goruldutarihsaat", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sql = db.sql_update("tbl_uyari", "uyariid = '"+sql_kacis(uyariid)+"'");
            db.sql_query_select(sql);
            db.Close();
        }

        public bool Siparis_Guvenlik_Zaman(string Zaman)
        {
            bool deger = false;
            // An empty siparisguvenlikzaman setting means no limit, and the method returns true.
            string sure = this.Veri_Bul("tbl_ayarprogram", "", "siparisguvenlikzaman");
            if (sure == "") deger = true;
            else
            {
                // Reads the same setting a second time. Text that is not an integer makes
                // Convert.ToInt32 throw.
                int guvenlikzaman = Convert.ToInt32(this.Veri_Bul("tbl_ayarprogram", "", "siparisguvenlikzaman"));
                TimeSpan gectigiZaman = DateTime.Now - Convert.ToDateTime(Zaman);
                // Zaman is parsed with the current culture. Example: a limit of 15 minutes and an
                // order 20 minutes old gives 15 < 20, so false. At 15 minutes or less it stays
                // true. A time in the future gives negative minutes, so also true.
                if (guvenlikzaman < gectigiZaman.TotalMinutes)
                    deger = false;
                else deger = true;
            }
            return deger;
        }

        public int kurye_sayisi()
        {
            // Counts tbl_eleman rows where both kurye and aktif are 'Y'. No row leaves 0.
            int sayi = 0;
            db.db_connect(sunucu_ip());
            string sql = "select count(*) as sayi from tbl_eleman where kurye = 'Y' and aktif = 'Y'";
            MySqlDataReader dr = db.sql_query_select(sql);
            if(dr.Read())
            {
                sayi = Convert.ToInt32(dr["sayi"].ToString());
            }
            dr.Close();
            db.Close();

            return sayi;
        }

        public int sms_uzunluk()
        {
            // An empty smsuzunluk gives 0, as does no row. Non-numeric text makes Convert.ToInt32
            // throw, and nothing here catches it.
            int uzunluk = 0;
            db.db_connect(sunucu_ip());
            string sql = "select smsuzunluk from tbl_ayarprogram";
            MySqlDataReader dr = db.sql_query_select(sql);
            if(dr.Read())
            {
                string deger = dr["smsuzunluk"].ToString();
                if (deger == "") uzunluk = 0;
                else
                    uzunluk = Convert.ToInt32(deger);
            }
            dr.Close();
            db.Close();
            
            return uzunluk;
        }

        public int sms_bakiye()
        {
            // An empty or null firmasmsbakiye gives 0. Text with a decimal part or other
            // non-integer text throws from Convert.ToInt32.
            int bakiye = 0;
            db.db_connect(sunucu_ip());
            string sql = "select firmasmsbakiye from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if(dr.Read())
            {
                if(dr["firmasmsbakiye"].ToString() != "")
                {
                    bakiye = Convert.ToInt32(dr["firmasmsbakiye"].ToString());
                }
            }
            dr.Close();
            db.Close();

            return bakiye;
        }

        public string firmaid_bul()
        {
            // This and the firma*_bul methods below each return one column of the first tbl_ayar
            // row as text. They give empty text on no row or a null value and have no try/catch,
            // so each call costs a full connect and close.
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select firmaid from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if(dr.Read())
            {
                deger = dr["firmaid"].ToString();
            }
            dr.Close();
            db.Close();

            return deger;
        }
        // **************************************
        public string firmaad_bul()
        {
            // Column firmaad, first tbl_ayar row.
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select firmaad from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                deger = dr["firmaad"].ToString();
            }
            dr.Close();
            db.Close();

            return deger;
        }
        // ************************************
        public string firmatel_bul()
        {
            // Column firmatel, first tbl_ayar row.
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select firmatel from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                deger = dr["firmatel"].ToString();
            }
            dr.Close();
            db.Close();

            return deger;
        }
        // *******************************
        public string firmasehir_bul()
        {
            // Column firmasehir, first tbl_ayar row.
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select firmasehir from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                deger = dr["firmasehir"].ToString();
            }
            dr.Close();
            db.Close();

            return deger;
        }
        // ***********************************
        public string firmailce_bul()
        {
            // Column firmailce, first tbl_ayar row.
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select firmailce from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if(dr.Read())
            {
                deger = dr["firmailce"].ToString();
            }
            dr.Close();
            db.Close();

            return deger;
        }
        // ****************************************
        public string firmasemt_bul()
        {
            // Column firmasemt, first tbl_ayar row.
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select firmasemt from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                deger = dr["firmasemt"].ToString();
            }
            dr.Close();
            db.Close();

            return deger;
        }

        public string merkez_firmaid()
        {
            // Reads merkez from tbl_ayarprogram, not tbl_ayar like the firma lookups above.
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select merkez from tbl_ayarprogram";
            MySqlDataReader dr = db.sql_query_select(sql);
            if(dr.Read())
            {
                deger = dr["merkez"].ToString();
            }
            dr.Close();
            db.Close();

            return deger;
        }

        public bool masa_dolubos(string siparisid)
        {
            bool deger = false;
            db.db_connect(sunucu_ip());
            // True only when the newest row with this siparisid is not cancelled, has masadurum
            // 'D' and a non-null siparistutar. Otherwise false.
            string sql = "select * from tbl_siparis where siparisid = '"+sql_kacis(siparisid)+"' and iptal = 'N' and masadurum = 'D'  and siparistutar is not null order by siparisid desc limit 1";
            MySqlDataReader dr = db.sql_query_select(sql);
            if(dr.Read())
            {
                string siparistur = dr["siparistur"].ToString();
                string masadurum = dr["masadurum"].ToString();

                if (masadurum == "D") deger = true;
                else if (masadurum == "B")  deger = false;
                
            }
            dr.Close();
            db.Close();
            return deger;
        }

        public string uyeadres_ara(string adres)
        {
            string sonuc = string.Empty;
            // Returns a fragment beginning with " and " for appending to an existing where clause,
            // or empty when the input is empty so no filter is added. The % on both sides matches
            // the text anywhere in adres.
            if(adres != "")    sonuc = " and adres like '%"+sql_kacis(adres)+"%' ";
           
            return sonuc;
        }

        public string uyetelefon_ara(string telefon)
        {
            string sonuc = string.Empty;
            // Only a leading % is used, so this matches numbers ending with the text: "4567" finds
            // 01234567 but not 45678.
            if (telefon != "") sonuc = " and uyetelefon like '%" + sql_kacis(telefon) + "' ";

            return sonuc;
        }

        public bool telefon_bul(string telefon)
        {
            bool deger = false;
            db.db_connect(sunucu_ip());
            // Exact match on uyetelefon, unlike the ending match in uyetelefon_ara. True as soon
            // as one row exists.
            string sql = "select * from tbl_uye where uyetelefon = '"+sql_kacis(telefon)+"'";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())  deger = true;
            else   deger = false;
            dr.Close();
            db.Close();

            return deger;
        }
        
        public string uyefirma_ara(string firma)
        {
            string sonuc = string.Empty;
            // Substring filter on firmaad, empty input adds nothing.
            if (firma != "") sonuc = " and firmaad like '%" + sql_kacis(firma) + "%' ";

            return sonuc;
        }

        public string uyeadsoyad_ara(string adsoyad)
        {
            string sonuc = string.Empty;
            // Substring filter on uyeadsoyad, empty input adds nothing.
            if (adsoyad != "") sonuc = " and uyeadsoyad like '%" + sql_kacis(adsoyad) + "%' ";

            return sonuc;
        }

        public string uyeid_bul()
        {
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            // Returns the largest uyeid by descending sort, or empty when tbl_uye has no rows.
            string sql = "select uyeid from tbl_uye order by uyeid desc limit 1";
            MySqlDataReader dr = db.sql_query_select(sql);
            if(dr.Read())
            {
                deger = dr["uyeid"].ToString();
            }
            dr.Close();
            db.Close();
            return deger;
        }
        // **********************
        public string urunid_bul()
        {
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            // Returns the largest urunid by descending sort, or empty when tbl_urun is empty.
            string sql = "select urunid from tbl_urun order by urunid desc limit 1";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                deger = dr["urunid"].ToString();
            }
            dr.Close();
            db.Close();
            return deger;
        }
        // *******************
        public string urunkategoriid_bul(string urunid)
        {
            string deger = string.Empty;
            db.db_connect(sunucu_ip());
            // Looks up the category of one product. An unknown urunid gives an empty string.
            string sql = "select urunkategoriid from tbl_urun where urunid = '"+sql_kacis(urunid)+"'"
;            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                deger = dr["urunkategoriid"].ToString();
            }
            dr.Close();
            db.Close();
            return deger;
        }
        // ******************

        public void Veri_Kopyala(string alan)
        {
            // Copies one column from tbl_ayar into tbl_ayarprogram only when the source text is
            // not empty. Veri_Guncelle gets an empty condition. The source is read twice, and any
            // exception, e.g. a column missing from either table, is caught and ignored.
            try
            {
                if (this.Veri_Bul("tbl_ayar", "", alan) != "")
                {
                    this.Veri_Guncelle("tbl_ayarprogram", "", alan, this.Veri_Bul("tbl_ayar", "", alan));
                }
            }catch
            {

            }
        }

        /// <summary>
        /// Builds "select &lt;deger&gt; from &lt;tablo&gt;" plus " where &lt;kosul&gt;" when kosul
        /// is not empty, all from the given text. kosul must be a complete condition with its own
        /// quoting, and alan must name a column in the selected list. Only the first row is read,
        /// and no row gives empty.
        /// </summary>
        public string Veri_Bul(string tablo, string kosul, string alan, string deger = "*")
        {
            string donendeger = string.Empty;
            db.db_connect(sunucu_ip());
           
            string sql = "select " +deger+" from "+tablo;
            if (kosul != "") { sql += " where "+kosul; }
            MySqlDataReader dr = db.sql_query_select(sql);
            if(dr.Read())
                donendeger = dr[alan].ToString();
            dr.Close();
            db.Close();
            return donendeger;
        }

        /// <summary>
        /// Returns the count as text, e.g. "0" when no row matches kosul. The caller converts it if
        /// a number is needed.
        /// </summary>
        public string Veri_Sayi(string tablo, string kosul)
        {
            string donendeger = string.Empty;
            db.db_connect(sunucu_ip());

            string sql = "select count(*) as sayi from " + tablo;
            if (kosul != "") { sql += " where " + kosul; }
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
                donendeger = dr["sayi"].ToString();
            dr.Close();
            db.Close();
            return donendeger;
        }

        /// <summary>
        /// Like Veri_Bul but the select list is required. alan must be the name the result column
        /// carries, e.g. veri "sum(x) as toplam" needs alan "toplam".
        /// </summary>
        public string DetayVeri_Bul(string tablo, string kosul, string alan, string veri)
        {
            string donendeger = string.Empty;
            db.db_connect(sunucu_ip());

            string sql = "select " + veri + " from " + tablo;
            if (kosul != "") { sql += " where " + kosul; }
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
                donendeger = dr[alan].ToString();
            dr.Close();
            db.Close();
            return donendeger;
        }

    }
}
