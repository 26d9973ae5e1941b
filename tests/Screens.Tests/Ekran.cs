using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace Screens.Tests
{
    // Runs a screen on its own STA thread, answers every message box with OK and keeps its text,
    // and reaches the screen's designer controls and handlers by name.
    public static class Ekran
    {
        public const string Bağlantı = "server=127.0.0.1;port=3312;user=root;password=DB_ROOT_PASSWORD;database=db_zalretix;charset=utf8;SslMode=None";
        public static List<string> Mesajlar = new List<string>();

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

        public static void Ayarla()
        {
            CaltaNix.CodeTool tool = new CaltaNix.CodeTool();
            tool.Registry("programtip", "S");
            tool.Registry("programad", "ZalreTix");
            tool.Registry("sunucuip", "127.0.0.1");
            tool.Registry("test", "true");
            Mesajlar.Clear();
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

        // Opens the screen as the program does (Sorgu.form_kontrol shows it) and lets it load.
        public static void Aç(Form form)
        {
            form.Show();
            Application.DoEvents();
        }

        public static List<string> Sorgu(string sql, params object[] değerler)
        {
            List<string> satırlar = new List<string>();
            using (MySqlConnection bağlantı = new MySqlConnection(Bağlantı))
            using (MySqlCommand komut = new MySqlCommand(sql, bağlantı))
            {
                for (int i = 0; i < değerler.Length; i++) komut.Parameters.AddWithValue("@p" + i, değerler[i]);
                bağlantı.Open();
                using (MySqlDataReader okuyucu = komut.ExecuteReader())
                    while (okuyucu.Read())
                        satırlar.Add(string.Join("|", Enumerable.Range(0, okuyucu.FieldCount).Select(j => okuyucu[j].ToString())));
            }
            return satırlar;
        }

        public static long Yaz(string sql, params object[] değerler)
        {
            using (MySqlConnection bağlantı = new MySqlConnection(Bağlantı))
            using (MySqlCommand komut = new MySqlCommand(sql, bağlantı))
            {
                for (int i = 0; i < değerler.Length; i++) komut.Parameters.AddWithValue("@p" + i, değerler[i]);
                bağlantı.Open();
                komut.ExecuteNonQuery();
                return komut.LastInsertedId;
            }
        }
    }

    [CollectionDefinition("ekran", DisableParallelization = true)]
    public class EkranCollection { }
}
