using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_Raporlama : Form
    {
        /// <summary>
        /// Builds one text line for the GIDER rows of a single day-end, joining one entry per
        /// description with "-", e.g. "A Tutar : 10.00 TL-B Tutar : 5.00 TL". When no row matches,
        /// it returns an empty string.
        /// </summary>
        private string gunsonu_rapor_gidertur(DateTime gunsonu_zaman)
        {
            string gider = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            // i counts the entries already appended, so only the first entry goes in without a
            // leading "-" separator. The other report methods below use the same scheme.
            int i = 0;
            // One row per description, with the day's GIDER entries of that description summed.
            string sql = "select if(aciklama is null,'Açıklama Yok',aciklama) as aciklama,sum(geneltutar) as geneltutar from tbl_kasa_yedek where gunsonuzaman = '" + gunsonu_zaman.ToString("yyyy-MM-dd H:mm:ss") + "' and hareket = 'GIDER' and (iptal = 'N' or iptal is null) group by aciklama";
            // Only rows whose gunsonuzaman equals the passed day-end time, to the second, are
            // included. The hour is formatted without padding, as in 9:05:00.
            MySqlDataReader dr_gider = db.sql_query_select(sql);
            while (dr_gider.Read())
            {
                string aciklama = dr_gider["aciklama"].ToString();
                // ToString on a numeric value follows the current culture, so a comma-decimal
                // culture gives "12,50". The replace turns that into "12.50", which keeps the "-"
                // joined text free of culture commas.
                string geneltutar = dr_gider["geneltutar"].ToString().Replace(',', '.');
                // Skips a row whose amounts are all NULL, so the result never shows " Tutar :  TL".
                if(geneltutar != "")
                {
                    string giderrapor = aciklama + " Tutar : " + geneltutar + " TL";
                    if (i == 0) gider += giderrapor; else gider += "-" + giderrapor;
                    i = i + 1;
                }
            }
            // The reader is closed before the db.Close call. Each report method reconnects at its
            // start, so they can be called one after another.
            dr_gider.Close();
            db.Close();
            return gider;
        }

        /// <summary>
        /// Groups the same day-end GIDER rows by payment type, giving a count and a sum per type.
        /// Rows whose odemetipi has no tbl_odemetipi match still form a group, with an empty
        /// odemetanim.
        /// </summary>
        private string gunsonu_rapor_giderodeme(DateTime gunsonu_zaman)
        {
            string gider = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            int i = 0;
            string sql = @"select odemetanim,count(*) as sayi,sum(geneltutar) as geneltutar from tbl_kasa_yedek 
            left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa_yedek.odemetipi
            where gunsonuzaman = '" + gunsonu_zaman.ToString("yyyy-MM-dd H:mm:ss") + "' and hareket = 'GIDER' and (iptal = 'N' or iptal is null) group by odemetipi";
            MySqlDataReader dr_gider = db.sql_query_select(sql);
            while (dr_gider.Read())
            {
                string odemetanim = dr_gider["odemetanim"].ToString();
                string count = dr_gider["sayi"].ToString();
                string geneltutar = dr_gider["geneltutar"].ToString().Replace(',', '.');
                // Unlike gunsonu_rapor_gidertur, there is no check for an empty sum here. A row
                // gives, for example, "X Adet : 3 Tutar : 150.00 TL".
                string giderrapor = odemetanim + " Adet : " + count + " Tutar : " + geneltutar + " TL";
                if (i == 0) gider += giderrapor; else gider += "-" + giderrapor;
                i = i + 1;
            }
            dr_gider.Close();
            db.Close();
            return gider;
        }

        /// <summary>
        /// Reports each product and multiplier pair from the day-end detail lines, leaving out
        /// cancelled and ikram lines. The name stored on the line is used first; when it is NULL,
        /// the name from tbl_urun is used. The urunid join casts to char so it can compare with
        /// kd.urunid.
        /// </summary>
        private string gunsonu_rapor_urunsatis(DateTime gunsonu_zaman)
        {
            string gider = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            int i = 0;
            string sql = @"select if(kd.urunad is null,u.urunad,kd.urunad) as urunad,carpanad,sum(adet) as adet,kd.fiyat as fiyat,(sum(adet) * kd.fiyat) as toplam from tbl_kasadetay_yedek as kd
            left join tbl_urun as u on cast(u.urunid as char) = kd.urunid
            left join tbl_uruncarpan as us on us.carpanid = kd.carpanid
            where gunsonuzaman = '" + gunsonu_zaman.ToString("yyyy-MM-dd H:mm:ss") + "' and iptal = 'N' and ikram = 'N'\r\n            group by kd.urunid,kd.carpanid";
            Clipboard.SetText(sql);
            MySqlDataReader dr_gider = db.sql_query_select(sql);
            while (dr_gider.Read())
            {
                string urunad = dr_gider["urunad"].ToString();
                string carpan = dr_gider["carpanad"].ToString();
                // Despite its name, odemetanim holds the summed quantity (adet) here.
                string odemetanim = dr_gider["adet"].ToString();
                string fiyat = dr_gider["fiyat"].ToString().Replace(',', '.');
                // toplam is sum(adet) multiplied by the line's fiyat, so 4 units at 12.50 give
                // 50.00.
                string toplam = dr_gider["toplam"].ToString().Replace(',', '.');
                // A non-empty multiplier name is wrapped in parentheses, so "Cola" with "Large"
                // prints "Cola (Large)". Lines with no multiplier show only the product name.
                if (carpan != "") carpan = " (" + carpan + ")";
                string giderrapor = urunad + carpan + " Adet : " + odemetanim + " Tutar : " + fiyat + " TL Toplam : " + toplam + " TL";
                if (i == 0) gider += giderrapor; else gider += "-" + giderrapor;
                i = i + 1;
            }
            dr_gider.Close();
            db.Close();
            return gider;
        }

        /// <summary>
        /// Sums quantity and amount per product category for the day-end. It uses the same cancel
        /// and ikram filters as gunsonu_rapor_urunsatis.
        /// </summary>
        private string gunsonu_rapor_kategorisatis(DateTime gunsonu_zaman)
        {
            string gider = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            int i = 0;
            // Lines whose product does not join to a category are reported together under
            // "Entegrasyon". This sums price times quantity, so 3 × 25 counts as 75.
            string sql = @"select if(k.kategoriad is null,'Entegrasyon',k.kategoriad) as kategoriad,sum(kd.adet) as adet,sum(kd.adet * fiyat) as fiyat from tbl_kasadetay_yedek as kd
            left join tbl_urun as u on cast(u.urunid as char) = kd.urunid
            left join tbl_urunkategori as k on k.kategoriid = u.urunkategoriid
            where gunsonuzaman = '" + gunsonu_zaman.ToString("yyyy-MM-dd H:mm:ss") + "' and iptal = 'N'  and ikram = 'N' \r\n            group by k.kategoriid";
            MySqlDataReader dr_gider = db.sql_query_select(sql);
            while (dr_gider.Read())
            {
                string kategoriad = dr_gider["kategoriad"].ToString();
                string adet = dr_gider["adet"].ToString();
                string fiyat = dr_gider["fiyat"].ToString().Replace(',', '.');
                string giderrapor = kategoriad + " Adet : " + adet + " Tutar : " + fiyat + " TL";
                if (i == 0) gider += giderrapor; else gider += "-" + giderrapor;
                i = i + 1;
            }
            dr_gider.Close();
            db.Close();
            return gider;
        }

        /// <summary>
        /// Counts and sums the day-end's non-cancelled tbl_kasa_yedek rows per courier
        /// (kuryeeleman). hareket is not filtered, so GIDER rows are included as well. Rows with no
        /// matching tbl_eleman give an empty adsoyad, so their entry begins with " Adet :".
        /// </summary>
        private string gunsonu_rapor_kuryesatis(DateTime gunsonu_zaman)
        {
            string gider = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            int i = 0;
            string sql = @"select adsoyad,count(*) as sayi,sum(geneltutar) as geneltutar from tbl_kasa_yedek as k
            left join tbl_eleman as e on e.elemanid = k.kuryeeleman
            where gunsonuzaman = '" + gunsonu_zaman.ToString("yyyy-MM-dd H:mm:ss") + "' and iptal = 'N'\r\n            group by kuryeeleman";
            MySqlDataReader dr_gider = db.sql_query_select(sql);
            while (dr_gider.Read())
            {
                string adsoyad = dr_gider["adsoyad"].ToString();
                string adet = dr_gider["sayi"].ToString();
                string geneltutar = dr_gider["geneltutar"].ToString().Replace(',', '.');
                string giderrapor = adsoyad + " Adet : " + adet + " Tutar : " + geneltutar + " TL";
                if (i == 0) gider += giderrapor; else gider += "-" + giderrapor;
                i = i + 1;
            }
            dr_gider.Close();
            db.Close();
            return gider;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call. When disposing is false,
            // only the base call runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
