using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;

namespace Master.Tests
{
    // The MariaDB that .ci/mariadb.sh starts (127.0.0.1:3312, db_zalretix) and a stand-in of the tests' own: a copy of
    // bin/WebStandin.exe in a temporary folder on a free port, so a running stand-in is left alone.
    // The program's classes are internal: they are made and called by name.
    static class Ortam
    {
        public static readonly string Url, KapaliUrl, Klasor;
        public static readonly Assembly Exe = Assembly.Load("ZalreTixService");

        static Ortam()
        {
            int port = Standin.BoşPort();
            Url = "http://127.0.0.1:" + port + "/";
            KapaliUrl = "http://127.0.0.1:" + Standin.BoşPort() + "/";
            Klasor = Standin.Başlat(port);
            // What an installed program finds in the registry: a server, a version, a firm.
            var k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ZalreTix");
            k.SetValue("programtip", "S"); k.SetValue("firmaid", "1");
            if (k.GetValue("versiyon") == null) k.SetValue("versiyon", "1.0.0");
            Adres(Url);
        }

        // Program.phpconfig is read by every post; CodeTool.ApiURL is set per CodeTool (Yeni sets it on the Islem made).
        public static void Adres(string url) => Exe.GetType("ZalreTixService.Program").GetField("phpconfig").SetValue(null, url);

        public static object Yeni(string tip)
        {
            object o = Activator.CreateInstance(Exe.GetType("ZalreTixService." + tip), true);
            FieldInfo f = o.GetType().GetField("CodeTool", BindingFlags.Instance | BindingFlags.NonPublic);
            if (f != null) { object t = f.GetValue(o); t.GetType().GetField("ApiURL").SetValue(t, Url + "api/"); }
            return o;
        }

        public static object Cagir(object o, string ad, params object[] p) =>
            o.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, p);

        public static string Tester(string tur, object satir)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                return wc.UploadString(Url + "_tester/" + tur, JToken.FromObject(satir).ToString());
        }

        public static JArray Depo(string tur)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                return (JArray)(JObject.Parse(wc.DownloadString(Url + "_tester/state"))[tur] ?? new JArray());
        }

        public static string Log => File.ReadAllText(Path.Combine(Klasor, "WebStandin.log"));

        public static string Sql(string sql)
        {
            using (var c = new MySqlConnection("server=127.0.0.1;port=3312;database=db_zalretix;user=root;password=DB_ROOT_PASSWORD;charset=utf8;SslMode=None"))
            {
                c.Open();
                foreach (string s in sql.Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries))
                    if (s.Trim() != "") new MySqlCommand(s, c).ExecuteNonQuery();
                return null;
            }
        }

        public static string Tek(string sql)
        {
            using (var c = new MySqlConnection("server=127.0.0.1;port=3312;database=db_zalretix;user=root;password=DB_ROOT_PASSWORD;charset=utf8;SslMode=None"))
            {
                c.Open();
                return Convert.ToString(new MySqlCommand(sql, c).ExecuteScalar());
            }
        }
    }
}
