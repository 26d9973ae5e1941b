using System;
using System.Windows.Forms;

namespace PelreFen
{
    /// <summary>
    /// Start of the courier service (ZalreTixKuryeService). It has no window: one timer runs the
    /// entry points of RalroRo.Sorgu after the server_tarihsaat probe, as the other services' timers do.
    /// </summary>
    static class Program
    {
        public static string phpconfig = System.Configuration.ConfigurationManager.AppSettings["phpconfig"] ?? "http://php.orderservice.example/zalretix/";
        public static bool test = false;

        [STAThread]
        static void Main()
        {
            RalroRo.Sorgu sorgu = new RalroRo.Sorgu();
            Timer timer_Kurye = new Timer();
            timer_Kurye.Interval = 1000;
            timer_Kurye.Tick += (sender, e) => Kurye_Tick(sorgu);
            timer_Kurye.Start();
            Application.Run();
        }

        /// <summary>
        /// One round of every job; uzakkurye_al runs once for each remote courier's site
        /// (tbl_eleman.uzakkuryeurl).
        /// </summary>
        public static void Kurye_Tick(RalroRo.Sorgu sorgu)
        {
            if (!sorgu.internet_kontrol()) return;
            sorgu.kurye_islem();
            sorgu.kuryedetay_islem();
            sorgu.mesaj_al();
            sorgu.mesaj_gonder();
            sorgu.kurye_gonder();
            sorgu.uzakkurye_gonder();
            ZalreTix.Mysql db = new ZalreTix.Mysql();
            db.db_connect();
            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select("select distinct uzakkuryeurl from tbl_eleman where uzakkurye = 'Y' and aktif = 'Y' and sil = 'N'");
            while (dr != null && dr.Read()) sorgu.uzakkurye_al(dr["uzakkuryeurl"].ToString());
            if (dr != null) dr.Close();
            db.Close();
        }
    }
}
