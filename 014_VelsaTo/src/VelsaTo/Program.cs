/*
 * Runs a windowless message loop whose enabled timer calls sorgu.Yazdir_Islem every second; an
 * exception in a tick is swallowed, so later ticks still run.
 */
using System;
using System.Windows.Forms;

namespace VelsaTo
{
    static class Program
    {
        public static bool test = false;

        [STAThread]
        static void Main()
        {
            Sorgu sorgu = new Sorgu();
            Timer timer_Yazdir = new Timer() { Interval = 1000, Enabled = true };
            timer_Yazdir.Tick += delegate { try { sorgu.Yazdir_Islem(); } catch { } };
            Application.Run();
        }
    }
}
