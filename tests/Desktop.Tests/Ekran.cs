using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

// The tests share one database, one stand-in (127.0.0.1:8090) and the printer: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Desktop.Tests
{
    // Runs a screen on its own STA thread, answers every message box with OK (or the answer set in Cevap) and keeps its
    // text, and reaches the screens' controls and handlers by name (the pattern of tests/Screens.Tests). The login screens
    // end the whole program when they close (Environment.Exit): their closing handlers are taken off before the test closes them.
    public static class Ekran
    {
        public const string Bağlantı = "server=127.0.0.1;port=3312;user=root;password=DB_ROOT_PASSWORD;database=db_zalretix;charset=utf8;SslMode=None";
        public const string Standin = "http://127.0.0.1:8090/";
        public static List<string> Mesajlar = new List<string>();

        static Ekran()
        {
            // The schema: an empty database made by the program's own check, so no other test project's rows remain.
            CaltaNix.CodeTool tool = new CaltaNix.CodeTool();
            tool.Registry("programtip", "S");
            if (tool.Registry("firmaid") == "null") tool.Registry("firmaid", "1");
            new CaltaNix.CodeDB().Veritabanı("drop database if exists db_zalretix");
            tool.Registry("dbkontrol", "true");
            new CaltaNix.CodeSorgu().Veritabanı_Kontrol();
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
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { KapanışSil(f); f.Close(); f.Dispose(); }
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (hata != null) throw new Exception(string.Join(" / ", Mesajlar) + "\n" + hata.ToString());
        }

        // Takes the form's Closing/Closed handlers off (the login screens and the main window end the process there).
        public static void KapanışSil(Form f)
        {
            PropertyInfo olaylar = typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
            System.ComponentModel.EventHandlerList liste = (System.ComponentModel.EventHandlerList)olaylar.GetValue(f);
            for (Type tip = typeof(Form); tip != typeof(object); tip = tip.BaseType)
                foreach (FieldInfo anahtar in tip.GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(a => a.FieldType == typeof(object) && a.Name.Contains("Clos")))
                {
                    object k = anahtar.GetValue(null);
                    if (liste[k] != null) liste.RemoveHandler(k, liste[k]);
                }
            foreach (FieldInfo alan in f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(a => a.FieldType == typeof(System.Windows.Forms.Timer)))
                ((System.Windows.Forms.Timer)alan.GetValue(f))?.Stop();
        }

        public static void Ayarla()
        {
            CaltaNix.CodeTool tool = new CaltaNix.CodeTool();
            tool.Registry("programtip", "S");
            tool.Registry("programad", "ZalreTix");
            tool.Registry("sunucuip", "127.0.0.1");
            tool.Registry("test", "true");
            // Form_Basla.Kurulum_Ayar's start values (a fresh HOME has none).
            foreach (string[] d in new[] { new[] { "login", "0" }, new[] { "guncelle", "true" }, new[] { "otogiris", "Unchecked" }, new[] { "telkod", "232" },
                new[] { "kapattimer", "60000" }, new[] { "masakapattimer", "45000" }, new[] { "cid", "0" }, new[] { "cidcom", "" }, new[] { "cidmic", "" } })
                tool.Registry(d[0], d[1]);
            Mesajlar.Clear();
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
            return form.GetType().GetMethod(yöntem, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, değerler);
        }

        // The program's own Sorgu (internal in ZalreTix): Program("form_kontrol", form) opens a screen as the program does.
        public static object Program(string yöntem, params object[] değerler)
        {
            Type tip = typeof(ZalreTix.Form_Siparis).Assembly.GetType("ZalreTix.Sorgu");
            return tip.GetMethod(yöntem).Invoke(Activator.CreateInstance(tip), değerler);
        }

        public static void Aç(Form form)
        {
            form.Show();
            Application.DoEvents();
        }

        public static void Bekle(int ms)
        {
            for (int i = 0; i < ms / 50; i++) { Application.DoEvents(); Thread.Sleep(50); }
        }

        public static Form Açık(string ad)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == ad && !f.IsDisposed);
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

        // A row for the stand-in (its tester API).
        public static string Standine(string tür, string json)
        {
            using (WebClient istemci = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                return istemci.UploadString(Standin + "_tester/" + tür, json);
        }

        // -- The printer: cups-pdf's queue "PDF"; a slip is a PDF in the printing user's ~/PDF, read with pdftotext -- //
        public static string PdfKlasör = Path.Combine(File.ReadAllLines("/etc/passwd").Select(s => s.Split(':')).Where(a => a[0] == Environment.UserName).Select(a => a[5]).FirstOrDefault() ?? "/root", "PDF");

        public static string[] Pdfler() => Directory.Exists(PdfKlasör) ? Directory.GetFiles(PdfKlasör, "*.pdf") : new string[0];

        public static string YeniPdf(string[] önce, int saniye = 30)
        {
            for (int i = 0; i < saniye * 2; i++)
            {
                string[] yeni = Pdfler().Except(önce).ToArray();
                if (yeni.Length > 0 && new FileInfo(yeni[0]).Length > 0)
                {
                    Thread.Sleep(500);
                    var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + yeni[0] + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    string metin = p.StandardOutput.ReadToEnd(); p.WaitForExit();
                    return metin;
                }
                Thread.Sleep(500);
            }
            return null;
        }
    }
}
