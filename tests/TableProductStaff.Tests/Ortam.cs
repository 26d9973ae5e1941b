using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace TableProductStaff.Tests
{
    // Runs a screen on its own STA thread (as Screens.Tests' Ekran does), answers every message box with OK and keeps its
    // text, reaches designer controls and handlers by name. The first use builds the schema through the program's own
    // check (CodeSorgu.Veritabanı_Kontrol) on an empty db_zalretix.
    public static class Ortam
    {
        public const string Sunucu = "server=127.0.0.1;port=3312;user=root;password=DB_ROOT_PASSWORD;charset=utf8;SslMode=None";
        public const string Bağlantı = Sunucu + ";database=db_zalretix";
        public static List<string> Mesajlar = new List<string>();
        public static DialogResult Yanıt = DialogResult.OK;
        static bool şema;

        public static void Çalıştır(Action iş)
        {
            Exception hata = null;
            Thread t = new Thread(() =>
            {
                Application.ThreadException += (s, e) => { if (hata == null) hata = e.Exception; };
                System.Windows.Forms.Timer zamanlayıcı = new System.Windows.Forms.Timer { Interval = 100 };
                zamanlayıcı.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name.Contains("MessageBox"))
                        {
                            FieldInfo alan = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Mesajlar.Add(alan != null ? (string)alan.GetValue(f) : f.Text);
                            f.DialogResult = Yanıt;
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
            tool.Registry("masakapattimer", "45000");   // Form_Basla.Kurulum_Ayar's start value
            tool.Registry("kapattimer", "60000");
            tool.Registry("uyeid", "4401");             // left by the firm sign-in
            ZalreTix.Form_Kurye.Kapat = false;          // as the main page opens the courier screen (else closing it ends the process)
            if (!şema)
            {
                // An empty database made by the program's own check, so no other test project's rows remain.
                new CaltaNix.CodeDB().Veritabanı("drop database if exists db_zalretix");
                tool.Registry("firmaid", "1");
                tool.Registry("dbkontrol", "true");
                new CaltaNix.CodeSorgu().Veritabanı_Kontrol();
            }
            şema = true;
            // The program settings as the firm-settings screen saves them (the new database leaves them empty).
            Yaz("update tbl_ayarprogram set boyutkategori='4', boyuturun='4', kategorialan='200', detayalan='300', eskistil_urunekle='N', adisyonurunsil='Y', masakonumlandirma='Y', kasiyerkontrol='N', yoneticikontrol='N', yoneticiyetki='N', masasiparisyazdirsure='10'");
            ZalreTix.Form_AnaSayfa.elemanid = "0";   // as the sign-in (Form_Giris) leaves it with no cashier password
            Mesajlar.Clear();
            Yanıt = DialogResult.OK;
        }

        public static T Kontrol<T>(Form form, string ad) where T : class
        {
            return (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        public static void Tıkla(Form form, string düğme)
        {
            Kontrol<Button>(form, düğme).PerformClick();
            Application.DoEvents();
        }

        public static object Çağır(Form form, string yöntem, params object[] değerler)
        {
            object sonuç = form.GetType().GetMethod(yöntem, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, değerler);
            Application.DoEvents();
            return sonuç;
        }

        // The program's own Sorgu (internal in ZalreTix) called by name.
        public static object Program(string yöntem, params object[] değerler)
        {
            Type tür = typeof(ZalreTix.Form_MasaSiparis).Assembly.GetType("ZalreTix.Sorgu");
            return tür.GetMethod(yöntem, değerler.Select(d => d.GetType()).ToArray()).Invoke(Activator.CreateInstance(tür), değerler);
        }

        public static void Aç(Form form)
        {
            form.Show();
            Application.DoEvents();
        }

        public static List<string> Sorgu(string sql, params object[] değerler) { return Sorgu(Bağlantı, sql, değerler); }

        static List<string> Sorgu(string bağlantıdizgisi, string sql, params object[] değerler)
        {
            List<string> satırlar = new List<string>();
            using (MySqlConnection bağlantı = new MySqlConnection(bağlantıdizgisi))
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
