using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The helpers of every test project that opens 004's screens (this file is linked into each; each project's own set-up,
// Ayarla and its rows, stands beside it in the same class): runs a screen on its own STA thread, answers every message
// box with Yanıt (OK) and keeps its text, reaches the screens' controls and handlers by name and places rows in the
// stand-in; Veri.cs beside it reads and writes the database.
public static partial class Ekran
{
    public static List<string> Mesajlar = new List<string>();
    public static DialogResult Yanıt = DialogResult.OK;
    static DateTime SonMesaj;
    // How the screens left open are closed at the end (a project whose screens end the process on closing sets its own).
    static Action<Form> Kapat = f => f.Close();
    // Whether Çağır lets the screen handle what the call started (DoEvents), as a click does, and whether an exception
    // in a screen's own event handler fails the test (else the screen goes on, as the program does).
    static bool ÇağrıdanSonraOlaylar, OlayHatası;

    // The registry values every screen reads at its load on the server computer (as Form_Basla leaves them); no messages
    // kept yet. Each project's Ayarla starts here.
    static CaltaNix.CodeTool Sunucu()
    {
        CaltaNix.CodeTool tool = new CaltaNix.CodeTool();
        tool.Registry("programtip", "S");
        tool.Registry("programad", "ZalreTix");
        tool.Registry("sunucuip", "127.0.0.1");
        tool.Registry("test", "true");
        Mesajlar.Clear();
        return tool;
    }

    // An empty database made by the program's own check, so no other test project's rows remain.
    static void BoşVeritabanı()
    {
        CaltaNix.CodeTool tool = new CaltaNix.CodeTool();
        tool.Registry("programtip", "S");
        new CaltaNix.CodeDB().Veritabanı("drop database if exists db_zalretix");
        tool.Registry("dbkontrol", "true");
        new CaltaNix.CodeSorgu().Veritabanı_Kontrol();
    }

    public static void Çalıştır(Action iş)
    {
        Exception hata = null;
        Thread t = new Thread(() =>
        {
            if (OlayHatası) Application.ThreadException += (s, e) => { if (hata == null) hata = e.Exception; };
            System.Windows.Forms.Timer zamanlayıcı = new System.Windows.Forms.Timer { Interval = 100 };
            zamanlayıcı.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        FieldInfo alan = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Mesajlar.Add(alan != null ? (string)alan.GetValue(f) : f.Text);
                        f.DialogResult = Yanıt;
                        SonMesaj = DateTime.Now;
                    }
            };
            zamanlayıcı.Start();
            try { iş(); }
            catch (Exception e) { hata = e; }
            finally
            {
                zamanlayıcı.Stop();
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) Kapat(f);
            }
        });
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        t.Join();
        if (hata != null) throw new Exception(hata.ToString() + "\nMesajlar: " + string.Join(" / ", Mesajlar));
    }

    public static T Kontrol<T>(object form, string ad) where T : class
    {
        return (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
    }

    // As a user clicks: the button's tab is chosen first, and the screen first handles what is pending (a closed message
    // box gives its owner back only then, and under Mono a message box shown within moments of the last one closes
    // itself as cancelled). A button the user can't reach fails the test, where PerformClick would do nothing.
    public static void Tıkla(Form form, string düğme)
    {
        Button b = Kontrol<Button>(form, düğme);
        for (Control c = b; c != null; c = c.Parent) if (c is TabPage s && s.Parent is TabControl t) t.SelectedTab = s;
        for (int i = 0; i < 5 || (!b.CanSelect && i < 300) || DateTime.Now - SonMesaj < TimeSpan.FromMilliseconds(300); i++) { Thread.Sleep(10); Application.DoEvents(); }
        if (!b.CanSelect)
        {
            string yol = "";
            for (Control c = b; c != null; c = c.Parent) yol += " " + c.Name + (c.Visible ? "" : " gizli") + (c.Enabled ? "" : " kapalı");
            Assert.Fail("tıklanamaz:" + yol);
        }
        b.PerformClick();
        Application.DoEvents();
    }

    public static object Çağır(object form, string yöntem, params object[] değerler)
    {
        object sonuç = form.GetType().GetMethod(yöntem, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, değerler);
        if (ÇağrıdanSonraOlaylar) Application.DoEvents();
        return sonuç;
    }

    // The program's own Sorgu (internal in ZalreTix) called by name: Program("form_kontrol", form) opens a screen as the program does.
    public static object Program(string yöntem, params object[] değerler)
    {
        Type tür = typeof(ZalreTix.Form_MasaSiparis).Assembly.GetType("ZalreTix.Sorgu");
        return tür.GetMethod(yöntem, değerler.Select(d => d.GetType()).ToArray()).Invoke(Activator.CreateInstance(tür), değerler);
    }

    // Opens the screen as the program does (Sorgu.form_kontrol shows it) and lets it load.
    public static void Aç(Form form)
    {
        form.Show();
        Application.DoEvents();
    }

    // -- The stand-in's tester side (127.0.0.1:8090) -- //
    public static string Tester(string yol, string json)
    {
        using (WebClient wc = new WebClient { Encoding = Encoding.UTF8 })
            return wc.UploadString("http://127.0.0.1:8090/_tester/" + yol, json);
    }

    // -- The printer: cups-pdf's queue "PDF"; a slip is a PDF in the printing user's ~/PDF (the home of /etc/passwd, not
    // $HOME), read with pdftotext -- //
    public static string PdfKlasör = Path.Combine(File.ReadAllLines("/etc/passwd").Select(s => s.Split(':')).Where(a => a[0] == Environment.UserName).Select(a => a[5]).FirstOrDefault() ?? "/root", "PDF");
}

[CollectionDefinition("ekran", DisableParallelization = true)]
public class EkranCollection { }
