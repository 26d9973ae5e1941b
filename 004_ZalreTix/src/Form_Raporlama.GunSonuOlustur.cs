/*
 * Builds missing end-of-day summary rows. gunsonu_rapor_olustur reads each closing time marked
 * gunsonu = 'Y' in tbl_kasa_yedek since the first day of the previous month. For each one it
 * computes income and expense totals and breakdown strings through helper methods, then inserts a
 * tbl_gunsonu row only when none exists for that time. sql_kacis escapes text placed in these
 * hand-built SQL strings.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceProcess;

namespace ZalreTix
{
    partial class Form_Raporlama
    {
        private void gunsonu_rapor_olustur() 
        {
            db.db_connect(sorgu.sunucu_ip());
            // The lower bound is midnight on the first day of the previous month; run on any day
            // in March, it starts at 1 February 00:00:00. The group by returns each closing time
            // once.
            string sgilk = "select gunsonuzaman from tbl_kasa_yedek where gunsonu = 'Y' and gunsonuzaman between DATE_FORMAT(now() - INTERVAL 1 MONTH,'%Y-%m-01 00:00:00') and now() group by gunsonuzaman";
            MySql.Data.MySqlClient.MySqlDataReader drilk = db.sql_query_select(sgilk);
            while (drilk.Read()) 
            {
                string gl_zaman = drilk["gunsonuzaman"].ToString();
                DateTime gunsonu_zaman = Convert.ToDateTime(gl_zaman);

                ///////////////// GELIR

                string gelir_toplamtutar = sorgu.DetayVeri_Bul("tbl_kasa_yedek", "gunsonuzaman = '" + gunsonu_zaman.ToString("yyyy-MM-dd H:mm:ss") + "' and hareket = 'GELIR' and (iptal = 'N' or iptal is null)", "geneltutar", "sum(geneltutar) as geneltutar");
                string gelir_gelirtur = gunsonu_rapor_gelirtur(gunsonu_zaman);
                string gelir_gelirodeme = gunsonu_rapor_gelirodeme(gunsonu_zaman);

                ///////////////// GIDER

                string gider_toplamtutar = sorgu.DetayVeri_Bul("tbl_kasa_yedek", "gunsonuzaman = '" + gunsonu_zaman.ToString("yyyy-MM-dd H:mm:ss") + "' and hareket = 'GIDER' and (iptal = 'N' or iptal is null)", "geneltutar", "sum(geneltutar) as geneltutar");
                string gider_gidertur = gunsonu_rapor_gidertur(gunsonu_zaman);
                string gider_giderodeme = gunsonu_rapor_giderodeme(gunsonu_zaman);

                ///////////////// GENEL TOPLAM

                if (gelir_toplamtutar == "") gelir_toplamtutar = "0";
                if (gider_toplamtutar == "") gider_toplamtutar = "0";
                // The subtraction parses and prints with the current culture. The comma-to-dot
                // replace in the insert turns, for example, 950,5 into 950.5 for SQL.
                string toplamtutar = (Convert.ToDouble(gelir_toplamtutar) - Convert.ToDouble(gider_toplamtutar)).ToString();

                ///////////////// URUN RAPOR

                string rapor_urunsatis = gunsonu_rapor_urunsatis(gunsonu_zaman);

                ///////////////// KATEGORI RAPOR

                string rapor_kategorisatis = gunsonu_rapor_kategorisatis(gunsonu_zaman);

                ///////////////// KURYE RAPOR  

                string rapor_kuryesatis = gunsonu_rapor_kuryesatis(gunsonu_zaman);

                // Existing rows are matched on the exact closing time, so a time already
                // summarised is not inserted again. The 'H' format writes the hour without a
                // leading zero, for example 9:05:00.
                string cs8 = sorgu.Veri_Bul("tbl_gunsonu", "gunsonuzaman = '" + gunsonu_zaman.ToString("yyyy-MM-dd H:mm:ss") + "'", "gunsonuid", "*");

                if (cs8 == "") sorgu.Veri_Kaydet("insert into tbl_gunsonu (gunsonuzaman,gelirtutar,gelirtur,gelirodeme,gidertutar,gidertur,giderodeme,toplamtutar,urunsatis,kategorisatis,kuryesatis) value ('" + gunsonu_zaman.ToString("yyyy-MM-dd H:mm:ss") + "','" + gelir_toplamtutar.Replace(",", ".") + "','" + sql_kacis(gelir_gelirtur) + "', '" + sql_kacis(gelir_gelirodeme) + "','" + gider_toplamtutar.Replace(",", ".") + "','" + sql_kacis(gider_gidertur) + "','" + sql_kacis(gider_giderodeme) + "', '" + toplamtutar.Replace(",", ".") + "','" + sql_kacis(rapor_urunsatis) + "','" + sql_kacis(rapor_kategorisatis) + "','" + sql_kacis(rapor_kuryesatis) + "')");
            }
            drilk.Close();
            db.Close();
        }

        /// <summary>
        /// Returns null for null input. Other text goes through MySqlHelper.EscapeString so it can
        /// sit inside a single-quoted SQL literal.
        /// </summary>
        private static string sql_kacis(string deger)
        {
            return deger == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(deger);
        }

        /// <summary>
        /// Groups the closing time's non-cancelled income by order type, naming the null type
        /// TAHSILAT. Entries are joined with '-' as 'TYPE Adet : n Tutar : x TL'. Groups with an
        /// empty sum are skipped, and the counter only rises on appended entries, so no leading '-'
        /// appears. Two groups give 'MASA Adet : 3 Tutar : 120.5 TL-TAHSILAT Adet : 1 Tutar : 50
        /// TL'.
        /// </summary>
        private string gunsonu_rapor_gelirtur(DateTime gunsonu_zaman)
        {
            string sonuc = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            int say = 0;
            string sqlç = "select if(siparistur is null,'TAHSILAT',siparistur) as gelirtur,count(*) as sayi,sum(geneltutar) as geneltutar from tbl_kasa_yedek where gunsonuzaman = '" + gunsonu_zaman.ToString("yyyy-MM-dd H:mm:ss") + "' and hareket = 'GELIR' and (iptal = 'N' or iptal is null) group by siparistur";
            MySql.Data.MySqlClient.MySqlDataReader drçl = db.sql_query_select(sqlç);
            while (drçl.Read())
            {
                string gelirtur = drçl["gelirtur"].ToString();
                string sayi = drçl["sayi"].ToString();
                string geneltutar = drçl["geneltutar"].ToString().Replace(',', '.');
                if (geneltutar != "")
                {
                    string rapor_cs = gelirtur + " Adet : " + sayi + " Tutar : " + geneltutar + " TL";
                    if (say == 0) sonuc += rapor_cs; else sonuc += "-" + rapor_cs;
                    say++;
                }
            }
            drçl.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Uses the same entry format but groups by payment type through a left join on
        /// tbl_odemetipi. Here every group is kept, and a payment id with no matching definition
        /// gives an empty label.
        /// </summary>
        private string gunsonu_rapor_gelirodeme(DateTime gunsonu_zaman)
        {
            string sonuc = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            int say2 = 0;
            string sqlgod = @"select odemetanim,count(*) as sayi,sum(geneltutar) as geneltutar from tbl_kasa_yedek 
            left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa_yedek.odemetipi
            where gunsonuzaman = '" + gunsonu_zaman.ToString("yyyy-MM-dd H:mm:ss") + "' and hareket = 'GELIR' and(iptal = 'N' or iptal is null) group by odemetipi";
            MySql.Data.MySqlClient.MySqlDataReader drgod = db.sql_query_select(sqlgod);
            while (drgod.Read())
            {
                string gelirodeme = drgod["odemetanim"].ToString();
                string sayi = drgod["sayi"].ToString();
                string geneltutar = drgod["geneltutar"].ToString().Replace(',', '.');

                string rapor_cs = gelirodeme + " Adet : " + sayi + " Tutar : " + geneltutar + " TL";
                if (say2 == 0) sonuc += rapor_cs; else sonuc += "-" + rapor_cs;
                say2++;
            }
            drgod.Close();
            db.Close();
            return sonuc;
        }
    }
}
