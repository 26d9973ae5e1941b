using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

// The tests share one database and one settings row: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FirmSettings.Tests
{
    // Runs Form_FirmaAyarlar on its own STA thread, answers every message box with OK and keeps its text, and reaches
    // the screen's designer controls and handlers by name. The schema is made by the program's own check when missing.
    public static class Ekran
    {
        public const string Bağlantı = "server=127.0.0.1;port=3312;user=root;password=DB_ROOT_PASSWORD;database=db_zalretix;charset=utf8;SslMode=None";
        public static List<string> Mesajlar = new List<string>();

        static Ekran()
        {
            CaltaNix.CodeTool tool = new CaltaNix.CodeTool();
            tool.Registry("programtip", "S");
            using (MySqlConnection c = new MySqlConnection(Bağlantı.Replace("database=db_zalretix;", "")))
            using (MySqlCommand k = new MySqlCommand("select count(*) from information_schema.tables where table_schema = 'db_zalretix' and table_name = 'tbl_ayarentegrasyon'", c))
            {
                c.Open();
                if (Convert.ToInt32(k.ExecuteScalar()) == 0)
                {
                    tool.Registry("dbkontrol", "true");
                    new CaltaNix.CodeSorgu().Veritabanı_Kontrol();
                }
            }
        }

        // The registry values the screen reads at its load (as Form_Basla leaves them).
        public static void Ayarla()
        {
            CaltaNix.CodeTool tool = new CaltaNix.CodeTool();
            tool.Registry("programtip", "S");
            tool.Registry("programad", "ZalreTix");
            tool.Registry("sunucuip", "127.0.0.1");
            tool.Registry("test", "true");
            tool.Registry("telkod", "232");
            tool.Registry("kapattimer", "60000");
            tool.Registry("masakapattimer", "45000");
            tool.Registry("otogiris", "Unchecked");
            Mesajlar.Clear();
        }

        public static void Çalıştır(Action iş)
        {
            Exception hata = null;
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer zamanlayıcı = new System.Windows.Forms.Timer { Interval = 100 };
                zamanlayıcı.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name.Contains("MessageBox"))
                        {
                            FieldInfo alan = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Mesajlar.Add(alan != null ? (string)alan.GetValue(f) : f.Text);
                            f.DialogResult = DialogResult.OK;
                        }
                };
                zamanlayıcı.Start();
                try { iş(); }
                catch (Exception e) { hata = e; }
                finally
                {
                    zamanlayıcı.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (hata != null) throw new Exception(hata.ToString());
        }

        public static T Kontrol<T>(Form form, string ad) where T : class
        {
            return (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Tıkla(Form form, string düğme)
        {
            Kontrol<Button>(form, düğme).PerformClick();
            Application.DoEvents();
        }

        public static void Çağır(Form form, string yöntem, params object[] değerler)
        {
            form.GetType().GetMethod(yöntem, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, değerler);
        }

        // Opens a new screen as the program does (Sorgu.form_kontrol shows it) and lets it load.
        public static ZalreTix.Form_FirmaAyarlar Aç()
        {
            ZalreTix.Form_FirmaAyarlar form = new ZalreTix.Form_FirmaAyarlar();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static string Değer(string sql, params object[] değerler)
        {
            using (MySqlConnection c = new MySqlConnection(Bağlantı))
            using (MySqlCommand k = new MySqlCommand(sql, c))
            {
                for (int i = 0; i < değerler.Length; i++) k.Parameters.AddWithValue("@p" + i, değerler[i]);
                c.Open();
                object o = k.ExecuteScalar();
                return o == null || o is DBNull ? "" : o.ToString();
            }
        }

        public static long Yaz(string sql, params object[] değerler)
        {
            using (MySqlConnection c = new MySqlConnection(Bağlantı))
            using (MySqlCommand k = new MySqlCommand(sql, c))
            {
                for (int i = 0; i < değerler.Length; i++) k.Parameters.AddWithValue("@p" + i, değerler[i]);
                c.Open();
                k.ExecuteNonQuery();
                return k.LastInsertedId;
            }
        }
    }
}
