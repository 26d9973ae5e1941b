using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Text;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;

// The tests share one database and its queue flags: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Services.Tests
{
    // What the service tests share: the MariaDB that .ci/mariadb.sh starts (127.0.0.1:3312, db_zalretix, the
    // database the programs' Mysql classes open) and a stand-in of their own: a copy of bin/WebStandin.exe in a
    // temporary folder with its own state, so a stand-in already running (and its state) is left alone.
    // The programs' classes are internal: they are made and called by name from the referenced exe.
    static class Ortam
    {
        public static readonly string Url;        // http://127.0.0.1:<port>/
        public static readonly string KapaliUrl;  // a port nobody listens on: "no internet"

        static Ortam()
        {
            // 009 reads the courier site's base from appSettings when it posts: where a test project's App.config sets
            // uzakkuryeurl (SmsTillCourier.Tests: port 18090), the stand-in listens there; otherwise on a free port.
            string ayar = ConfigurationManager.AppSettings["uzakkuryeurl"];
            int port = ayar != null ? new Uri(ayar).Port : Standin.BoşPort();
            KapaliUrl = "http://127.0.0.1:" + Standin.BoşPort() + "/";
            Url = "http://127.0.0.1:" + port + "/";
            Standin.Başlat(port);
        }

        public static string Post(string yol, params string[] alanDeger)
        {
            var v = new NameValueCollection();
            for (int i = 0; i < alanDeger.Length; i += 2) v.Add(alanDeger[i], alanDeger[i + 1]);
            using (var wc = new WebClient()) return Encoding.UTF8.GetString(wc.UploadValues(Url + yol, "POST", v));
        }

        // -- The stand-in's tester side: rows that customers, branches, couriers would create; and what it keeps -- //
        public static string Tester(string tur, object satir)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                return wc.UploadString(Url + "_tester/" + tur, JToken.FromObject(satir).ToString());
        }

        public static JArray Depo(string tur)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                return (JArray)JObject.Parse(wc.DownloadString(Url + "_tester/state"))[tur] ?? new JArray();
        }

        // -- MariaDB -- //
        public const string Baglanti = "server=127.0.0.1;port=3312;database=db_zalretix;user=root;password=DB_ROOT_PASSWORD;charset=utf8;SslMode=None";

        public static void Sql(params string[] komutlar)
        {
            using (var c = new MySqlConnection(Baglanti))
            {
                c.Open();
                foreach (string k in komutlar) new MySqlCommand(k, c).ExecuteNonQuery();
            }
        }

        public static string Deger(string sorgu)
        {
            using (var c = new MySqlConnection(Baglanti))
            {
                c.Open();
                object o = new MySqlCommand(sorgu, c).ExecuteScalar();
                return o == null || o is DBNull ? null : Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        // One firm per test, so rows kept by the stand-in for other tests never answer this one.
        public static string YeniFirma(string ek = "")
        {
            string firmaid = (DateTime.Now.Ticks % 90000000 + 10000000).ToString() + ek;
            Sql("delete from tbl_ayar", "insert into tbl_ayar (firmaid, yenile) values ('" + firmaid + "', 'N')");
            return firmaid;
        }

        // -- The program's own classes, by name -- //
        public static object Yeni(string assembly, string tip) => Activator.CreateInstance(Assembly.Load(assembly).GetType(tip, true), true);

        public static object Cagir(object nesne, string metod, params object[] arg) =>
            nesne.GetType().GetMethod(metod, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nesne, arg);

        public static object Statik(string assembly, string tip, string metod, params object[] arg) =>
            Assembly.Load(assembly).GetType(tip, true).GetMethod(metod, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, arg);

        public static void Alan(string assembly, string tip, string alan, object deger) =>
            Assembly.Load(assembly).GetType(tip, true).GetField(alan, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, deger);
    }
}
