/*
 * Holds the shared state of the partial class Yazdir: a Sorgu and a Mysql helper created fresh for
 * every instance, public string fields that start as string.Empty, and three public integers that
 * start at zero.
 */
namespace ZalreTix {
    using System.Data.Sql;
    using System.Management;
    using System.Windows.Forms;

    // YAZICI VE ADİSYON DÖKÜMÜ
    partial class Yazdir {
        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();

        /// <summary>
        /// Because these strings start empty rather than null, they can be compared or concatenated
        /// before anything assigns them.
        /// </summary>
        public string kasaid = string.Empty;
        public string siparisid = string.Empty;
        public string siparistur = string.Empty;
        public string kategoriid = string.Empty;
        public string yaziciid = string.Empty;
        public string adisyon = string.Empty;
        public string adisyon_ara = string.Empty;
        public string adisyon_iskonto = string.Empty;
        public string adisyon_iskonto_tipi = string.Empty;
        public string adisyon_garsoniye = string.Empty;
        public string adisyon_indirim = string.Empty;
        public string adisyon_genel = string.Empty;
        public int yazibuyuk = 0;
        public int ustbosluk = 0;
        public int solbosluk = 0;
    }
}
