/*
 * Every ten seconds, without showing a window, calls nine Sorgu methods in a fixed order on one
 * shared instance. Each call's exception is swallowed, so one failure skips only that step.
 */
using System;
using System.Windows.Forms;

namespace ZalreTix1001Service
{
    static class Program
    {
        //1001 islem.php (tam adres)
        public static string phpconfig = System.Configuration.ConfigurationManager.AppSettings["phpconfig"] ?? "http://php.quaterex.com/islem.php";

        [STAThread]
        static void Main()
        {
            Sorgu sorgu = new Sorgu();
            // Interval is in milliseconds, so 10000 is ten seconds.
            Timer timer_1001 = new Timer() { Interval = 10000, Enabled = true };
            timer_1001.Tick += delegate
            {
                foreach (Action islem in new Action[] { sorgu.Cekilis_Hakki_Kontrol, sorgu.Cekilis_Hakki_Gonder, sorgu.BinBirSiparisAl, sorgu.BinBirSiparisGonder,
                    sorgu.BinBirSiparisDurum, sorgu.BinBirSiparisMasa, sorgu.BinBirSiparisGarson, sorgu.BBUrunKategori, sorgu.BBMasaDetay })
                    try { islem(); } catch { }
            };
            // Keeps the message loop running with no form so the timer can tick. The process
            // doesn't exit on its own.
            Application.Run();
        }
    }
}
