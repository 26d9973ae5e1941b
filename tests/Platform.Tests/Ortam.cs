using System;
using System.Net;
using System.Reflection;
using System.Text;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;

// The tests share one database: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Platform.Tests
{
    // What the platform tests share: the MariaDB of .ci/mariadb.sh (127.0.0.1:3312, db_zalretix, the database the
    // programs' Mysql classes open; its tables are made by the program's own check when missing) and a stand-in of
    // their own: a copy of bin/WebStandin.exe in a temporary folder on a free port with its own state file, so a
    // stand-in already running (and its state) is left alone. The programs' classes are internal: they are made and
    // called by name from the referenced exe, and their address field (url) is pointed at this stand-in.
    static class Ortam
    {
        public static readonly string Url;        // http://127.0.0.1:<port>/
        public static readonly string KapaliUrl;  // a port nobody listens on

        static Ortam()
        {
            int port = Standin.BoşPort();
            KapaliUrl = "http://127.0.0.1:" + Standin.BoşPort() + "/";
            Url = "http://127.0.0.1:" + port + "/";
            Standin.Başlat(port);

            // The schema: made by the program's own check (CodeSorgu.Veritabanı_Kontrol) when the database lacks it.
            CaltaNix.CodeTool tool = new CaltaNix.CodeTool();
            tool.Registry("programtip", "S");
            if (tool.Registry("telkod") == "null") tool.Registry("telkod", "212");
            if (Deger("select count(*) from information_schema.tables where table_schema = 'db_zalretix' and table_name = 'tbl_ayarentegrasyon'") == "0")
            {
                tool.Registry("dbkontrol", "true");
                new CaltaNix.CodeSorgu().Veritabanı_Kontrol();
            }
        }

        // -- The stand-in's tester side: accounts, menus and orders the platforms would hold; and what it keeps -- //
        public static string Tester(string tur, object satir)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                return wc.UploadString(Url + "_tester/" + tur, JToken.FromObject(satir).ToString());
        }

        public static void Temizle(params string[] turler)
        {
            foreach (string tur in turler)
                using (var wc = new WebClient()) wc.UploadString(Url + "_tester/clear/" + tur, "");
        }

        public static JArray Depo(string tur)
        {
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                return (JArray)JObject.Parse(wc.DownloadString(Url + "_tester/state"))[tur] ?? new JArray();
        }

        // -- MariaDB (values as parameters @p0, @p1, ...) -- //
        public const string Baglanti = "server=127.0.0.1;port=3312;database=db_zalretix;user=root;password=DB_ROOT_PASSWORD;charset=utf8;SslMode=None";

        static MySqlCommand Komut(MySqlConnection c, string sql, object[] degerler)
        {
            var k = new MySqlCommand(sql, c);
            for (int i = 0; i < degerler.Length; i++) k.Parameters.AddWithValue("@p" + i, degerler[i]);
            return k;
        }

        public static long Sql(string sql, params object[] degerler)
        {
            using (var c = new MySqlConnection(Baglanti))
            {
                c.Open();
                var k = Komut(c, sql, degerler);
                k.ExecuteNonQuery();
                return k.LastInsertedId;
            }
        }

        public static string Deger(string sql, params object[] degerler)
        {
            using (var c = new MySqlConnection(Baglanti))
            {
                c.Open();
                object o = Komut(c, sql, degerler).ExecuteScalar();
                return o == null || o is DBNull ? null : Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        // -- Rows every platform order needs: the member groups and the CUZDAN payment type (the fallback) -- //
        public static string Cuzdan()
        {
            foreach (string grup in new[] { "GetirYemek", "YemekSepeti" })
                if (Deger("select count(*) from tbl_uyegrup where uyegruptanim = @p0", grup) == "0")
                    Sql("insert into tbl_uyegrup (uyegruptanim) values (@p0)", grup);
            if (Deger("select count(*) from tbl_odemetipi where odemekod = 'CUZDAN'") == "0")
                Sql("insert into tbl_odemetipi (odemekod, odemetanim) values ('CUZDAN', 'Cüzdan')");
            // The program takes the first CUZDAN row it reads.
            using (var c = new MySqlConnection(Baglanti))
            {
                c.Open();
                using (var r = new MySqlCommand("select odemeid from tbl_odemetipi where odemekod = 'CUZDAN'", c).ExecuteReader()) { r.Read(); return r[0].ToString(); }
            }
        }

        // -- One integration account per test; the other accounts of both platforms are switched off -- //
        public static string Hesap(string tur, string user, string pass, string resid = null, string token = null, string sayfadurum = "Y", string update = "N")
        {
            Sql("update tbl_ayarentegrasyon set entegrasyondurum = 'N' where entegrasyontur in ('GetirYemek', 'YemekSepeti')");
            return Sql("insert into tbl_ayarentegrasyon (entegrasyontur, entegrasyonuser, entegrasyonpass, entegrasyonprogram, entegrasyondurum, entegrasyonresid, entegrasyontoken, entegrasyonsayfadurum, entegrasyonupdate) values (@p0, @p1, @p2, 'ZalreTix', 'Y', @p3, @p4, @p5, @p6)",
                tur, user, pass, resid, token, sayfadurum, update).ToString();
        }

        public static string Benzersiz() => Guid.NewGuid().ToString("N").Substring(0, 10);

        // -- The program's own classes, by name -- //
        public static object Yeni(string assembly, string tip) => Activator.CreateInstance(Assembly.Load(assembly).GetType(tip, true), true);

        public static object Cagir(object nesne, string metod, params object[] arg) =>
            nesne.GetType().GetMethod(metod, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nesne, arg);

        public static void Alan(string assembly, string tip, string alan, object deger) =>
            Assembly.Load(assembly).GetType(tip, true).GetField(alan, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, deger);
    }
}
