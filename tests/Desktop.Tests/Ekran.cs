using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share one database, one stand-in (127.0.0.1:8090) and the printer: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// This project's part of the screen helpers (tests/Screens.Tests/Ekran.cs): an empty database, the registry values of a
// fresh start, and the login screens, which end the whole program when they close (Environment.Exit): their closing
// handlers are taken off before the test closes them.
public static partial class Ekran
{
    static Ekran()
    {
        CaltaNix.CodeTool tool = new CaltaNix.CodeTool();
        if (tool.Registry("firmaid") == "null") tool.Registry("firmaid", "1");
        BoşVeritabanı();
        Kapat = f => { KapanışSil(f); f.Close(); f.Dispose(); };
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
        CaltaNix.CodeTool tool = Sunucu();
        // Form_Basla.Kurulum_Ayar's start values (a fresh HOME has none).
        foreach (string[] d in new[] { new[] { "login", "0" }, new[] { "guncelle", "true" }, new[] { "otogiris", "Unchecked" }, new[] { "telkod", "232" },
            new[] { "kapattimer", "60000" }, new[] { "masakapattimer", "45000" }, new[] { "cid", "0" }, new[] { "cidcom", "" }, new[] { "cidmic", "" } })
            tool.Registry(d[0], d[1]);
    }

    public static void Bekle(int ms)
    {
        for (int i = 0; i < ms / 50; i++) { Application.DoEvents(); Thread.Sleep(50); }
    }

    public static Form Açık(string ad)
    {
        return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == ad && !f.IsDisposed);
    }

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
