/*
 * Draws the sections of a printed sales summary onto a PrintPageEventArgs page, with one public
 * method per section. Each method calls db.db_connect with sunucu_ip() and runs one MySQL select.
 * On the first printable row it draws a title rule, column headers and a dashed rule, then draws
 * one line per row, and finally closes the reader and db. Every method takes the current vertical
 * position y and returns the position below its last row, or the same y when it drew nothing, so a
 * caller can chain sections down the page by feeding each return value into the next call.
 * Horizontal positions are bosluk plus a fixed offset minus orta.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Management;

namespace ZalreTix
{
    partial class Sorgu
    {
        /// <summary>
        /// Prints the quantity and revenue per category for kasa rows whose siparistur is 'YS'. A
        /// section with no rows leaves the page untouched and returns y as it was passed in.
        /// </summary>
        public int yazici_yskategori(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            // devam doubles as a first-row flag. While it is 0 the header block is drawn; after
            // each row it takes the new y, which stops further headers as long as that y is not 0.
            int devam = 0;
            db.db_connect(sunucu_ip());
            
            // The WHERE tests on tbl_siparis columns drop kasa rows that have no matching order,
            // so that left join acts as an inner one. Revenue is summed per detail line (adet *
            // fiyat). Products with no category entry fall into one NULL group, which prints with
            // an empty name.
            string query = @"select categoryname,sum(tbl_siparisdetay.adet) as adet,sum(tbl_siparisdetay.adet * tbl_siparisdetay.fiyat) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid    
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid    
            left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid   
            left join tbl_entegrasyonurun on cast(tbl_entegrasyonurun.productid  as char) = tbl_siparisdetay.urunid
            left join tbl_entegrasyonkategori on tbl_entegrasyonkategori.entegrasyonkategoriid = tbl_entegrasyonurun.entegrasyonkategoriid
            where tbl_siparis.iptal = 'N' and  tbl_siparis.onay = 'Y' and tbl_kasa.siparistur = 'YS' 
            group by tbl_entegrasyonkategori.entegrasyonkategoriid";

            // A MySqlDataReader streams rows forward only, and its columns are read by the aliases
            // given in the query.
            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(query);
            while (dr.Read())
            {
                if (devam == 0)
                {
                    // The assignments inside the arguments advance y before each draw: y+5 for the
                    // top rule, y+8 for the title, y+30 below the title, y+5 for the headers and
                    // y+25 for the dashed rule, 73 units in all before the first row.
                    e.Graphics.DrawLine(myPen, 0, y = y + 5, 320, y);
                    e.Graphics.DrawString("*** YS Kategoriye Göre Satışlar ***", baslik, sbrush, bosluk, y = y + 8);
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("Kategori Ad", myFont_odenecek, sbrush, bosluk, y = y + 5);
                    // With bosluk 10 and orta 20, the Adet header lands at 10 + (180 - 20) = 170,
                    // and the values below it at 175.
                    e.Graphics.DrawString("Adet", myFont_odenecek, sbrush, bosluk + (180 - orta), y);
                    e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (210 - orta), y);
                    e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);
                }
                string categoryname = dr["categoryname"].ToString();
                string adet = dr["adet"].ToString();
                // Values are drawn in the reader's text form, so a NULL sum becomes an empty
                // string followed by " TL".
                string toplam = dr["toplam"].ToString() + " TL";

                e.Graphics.DrawString(categoryname, myFont_odenecek, sbrush, bosluk, y = y + 5);
                e.Graphics.DrawString(adet, myFont_odenecek, sbrush, bosluk + (185 - orta), y);
                e.Graphics.DrawString(toplam, myFont_odenecek, sbrush, bosluk + (212 - orta), y);

                // Each data row takes 20 units: 5 before the text and 15 after it.
                y = y + 15;
                devam = y;
            }
            // The reader is closed before db.Close, because an open MySqlDataReader keeps its
            // connection busy.
            dr.Close();
            db.Close();
            // With no rows the loop never runs, so the returned value is the incoming y.
            devam = y;
            return devam;
        }

        /// <summary>
        /// Prints a per-product list for siparistur 'GY' in the form price x quantity = total, then
        /// returns the y below the last row.
        /// </summary>
        public int yazici_gyurun(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int devam = 0;
            db.db_connect(sunucu_ip());

            // Grouping is by urunid while fiyat is selected without aggregation, so each row
            // carries one fiyat per product and toplam is the summed adet times that one fiyat,
            // not a sum of per-line totals. urunid is compared with productid cast to char, so the
            // match is textual.
            string query = @"select productname,sum(tbl_siparisdetay.adet) as adet,tbl_siparisdetay.fiyat,(sum(tbl_siparisdetay.adet) * tbl_siparisdetay.fiyat) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid    
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid    
            left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid   
            left join tbl_entegrasyonurun on cast(tbl_entegrasyonurun.productid  as char) =  tbl_siparisdetay.urunid
            where tbl_siparis.iptal = 'N' and  tbl_siparis.onay = 'Y' and tbl_kasa.siparistur = 'GY' 
            group by tbl_siparisdetay.urunid";

            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(query);
            while (dr.Read())
            {
                if (devam == 0)
                {
                    // This section adds 30 before its top rule where the other sections add 5, so
                    // its header block takes 98 units.
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("*** GY Ürünlere Göre Satışlar ***", baslik, sbrush, bosluk, y = y + 8);
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("Ürün Ad", myFont_odenecek, sbrush, bosluk, y = y + 5);
                    e.Graphics.DrawString("Fiyat", myFont_odenecek, sbrush, bosluk + (155 - orta), y);
                    e.Graphics.DrawString("Adet", myFont_odenecek, sbrush, bosluk + (190 - orta), y);
                    e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (222 - orta), y);
                    e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);
                }
                string productname = dr["productname"].ToString();
                // orta2 is the longest product name kept: 13 when orta is 0, otherwise orta / 7 in
                // integer division, so orta 70 keeps 10 characters and orta 20 keeps 2.
                int orta2 = 13;
                if (orta != 0) orta2 = orta / 7;
                if (productname.Length > orta2) productname = productname.Substring(0, orta2);
                string adet = dr["adet"].ToString();
                string fiyat = dr["fiyat"].ToString();
                string toplam = dr["toplam"].ToString() + " TL";

                // Row cells sit at offsets 155, 185, 195, 215 and 225 minus orta, while the
                // headers use 155, 190 and 222.
                e.Graphics.DrawString(productname, myFont_odenecek, sbrush, bosluk, y = y + 5);
                e.Graphics.DrawString(fiyat, myFont_odenecek, sbrush, bosluk + (155 - orta), y);
                e.Graphics.DrawString("x", myFont_odenecek, sbrush, bosluk + (185 - orta), y);
                e.Graphics.DrawString(adet, myFont_odenecek, sbrush, bosluk + (195 - orta), y);
                e.Graphics.DrawString("=", myFont_odenecek, sbrush, bosluk + (215 - orta), y);
                e.Graphics.DrawString(toplam, myFont_odenecek, sbrush, bosluk + (225 - orta), y);
                
                y = y + 15;
                devam = y;
            }
            dr.Close();
            db.Close();
            devam = y;
            return devam;
        }

        /// <summary>
        /// Same layout and grouping as yazici_yskategori, but restricted to kasa rows whose
        /// siparistur is 'GY'.
        /// </summary>
        public int yazici_gykategori(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int devam = 0;
            db.db_connect(sunucu_ip());

            // Apart from the siparistur literal, this query matches the one in yazici_yskategori,
            // so the two sections print the same columns.
            string query = @"select categoryname,sum(tbl_siparisdetay.adet) as adet,sum(tbl_siparisdetay.adet * tbl_siparisdetay.fiyat) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid    
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid    
            left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid   
            left join tbl_entegrasyonurun on cast(tbl_entegrasyonurun.productid  as char) = tbl_siparisdetay.urunid
            left join tbl_entegrasyonkategori on tbl_entegrasyonkategori.entegrasyonkategoriid = tbl_entegrasyonurun.entegrasyonkategoriid
            where tbl_siparis.iptal = 'N' and  tbl_siparis.onay = 'Y' and tbl_kasa.siparistur = 'GY' 
            group by tbl_entegrasyonkategori.entegrasyonkategoriid";

            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(query);
            while (dr.Read())
            {
                if (devam == 0)
                {
                    e.Graphics.DrawLine(myPen, 0, y = y + 5, 320, y);
                    e.Graphics.DrawString("*** GY Kategoriye Göre Satışlar ***", baslik, sbrush, bosluk, y = y + 8);
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("Kategori Ad", myFont_odenecek, sbrush, bosluk, y = y + 5);
                    e.Graphics.DrawString("Adet", myFont_odenecek, sbrush, bosluk + (180 - orta), y);
                    e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (210 - orta), y);
                    e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);
                }
                string categoryname = dr["categoryname"].ToString();
                string adet = dr["adet"].ToString();
                string toplam = dr["toplam"].ToString() + " TL";

                e.Graphics.DrawString(categoryname, myFont_odenecek, sbrush, bosluk, y = y + 5);
                e.Graphics.DrawString(adet, myFont_odenecek, sbrush, bosluk + (185 - orta), y);
                e.Graphics.DrawString(toplam, myFont_odenecek, sbrush, bosluk + (212 - orta), y);

                y = y + 15;
                devam = y;
            }
            dr.Close();
            db.Close();
            devam = y;
            return devam;
        }

        /// <summary>
        /// Lists orders that are approved and cancelled, one line each, with adisyonid, order type,
        /// general total, payment code and cancel time.
        /// </summary>
        public int yazici_iptal_siparis(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int devam = 0;
            db.db_connect(sunucu_ip());

            // Orders, not kasa rows, drive this query, so an order with no kasa row still prints,
            // with empty amount and payment cells. DATE_FORMAT keeps only the hour, minute and
            // second of iptalzaman. Without an ORDER BY, the server decides the row order.
            string query = @"select adisyonid,tbl_siparis.siparistur,geneltutar,odemekod,DATE_FORMAT(iptalzaman, '%H:%i:%s') as iptalzaman from tbl_siparis 
            left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid
            left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi
            where onay = 'Y' and iptal = 'Y'";

            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(query);
            while (dr.Read())
            {
                if (devam == 0)
                {
                    e.Graphics.DrawLine(myPen, 0, y = y + 5, 320, y);
                    e.Graphics.DrawString("*** İptal Olan Siparişler ***", baslik, sbrush, bosluk, y = y + 8);
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("AID", myFont_odenecek, sbrush, bosluk, y = y + 5);
                    e.Graphics.DrawString("Tür", myFont_odenecek, sbrush, bosluk + (30 - orta), y);
                    // Here orta is subtracted once more for each column step. With orta 5, the
                    // headers fall at bosluk + 25, 65, 125 and 190, and the Zaman values at 185.
                    e.Graphics.DrawString("Tutar", myFont_odenecek, sbrush, bosluk + (75 - orta * 2), y);
                    e.Graphics.DrawString("Ödeme", myFont_odenecek, sbrush, bosluk + (140 - orta * 3), y);
                    e.Graphics.DrawString("Zaman", myFont_odenecek, sbrush, bosluk + (210 - orta * 4), y);
                    e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);
                }
                string aid = dr["adisyonid"].ToString();
                string siparistur = dr["siparistur"].ToString();
                // geneltutar prints as its raw text plus " TL", so a missing kasa row prints only
                // " TL".
                string geneltutar = dr["geneltutar"].ToString() + " TL";
                string odemekod = dr["odemekod"].ToString();
                string iptalzaman = dr["iptalzaman"].ToString();

                e.Graphics.DrawString(aid, myFont_odenecek, sbrush, bosluk, y = y + 5);
                e.Graphics.DrawString(siparistur, myFont_odenecek, sbrush, bosluk + (30 - orta), y);
                e.Graphics.DrawString(geneltutar, myFont_odenecek, sbrush, bosluk + (75 - orta * 2), y);
                e.Graphics.DrawString(odemekod, myFont_odenecek, sbrush, bosluk + (140 - orta * 3), y);
                e.Graphics.DrawString(iptalzaman, myFont_odenecek, sbrush, bosluk + (205 - orta * 4), y);

                y = y + 15;
                devam = y;
            }
            dr.Close();
            db.Close();
            devam = y;
            return devam;
        }

        /// <summary>
        /// Lists cancelled order lines as name, price x quantity = total and cancel time. The
        /// header is drawn only when the first row with a non-empty name arrives.
        /// </summary>
        public int yazici_iptal_urunler(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int devam = 0;
            db.db_connect(sunucu_ip());

            // Rows are grouped per item and price, so each cancelled item gets its own summed row.
            string query = @"select tbl_urun.urunad,sum(tbl_siparisdetay.adet) as adet,tbl_siparisdetay.fiyat,(sum(tbl_siparisdetay.adet) * tbl_siparisdetay.fiyat) as toplam,DATE_FORMAT(iptalzaman, '%H:%i:%s') as iptalzaman from tbl_siparisdetay 
            left join tbl_kasadetay on tbl_kasadetay.siparisdetayid = tbl_siparisdetay.siparisdetayid
            left join tbl_urun on tbl_urun.urunid = tbl_siparisdetay.urunid
            where onayeleman is not null and iptal = 'Y'
            group by tbl_siparisdetay.urunid, tbl_siparisdetay.fiyat";

            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(query);
            while (dr.Read())
            {
                // Names are cut to their first 10 characters.
                string urunad = dr["urunad"].ToString();
                if(urunad.Length>10) urunad = urunad.Substring(0,10);
                string adet = dr["adet"].ToString();
                string fiyat = dr["fiyat"].ToString();
                string toplam = dr["toplam"].ToString() + " TL";
                string iptalzaman = dr["iptalzaman"].ToString();
                
                // A detail line whose urunid matches no tbl_urun row yields a NULL urunad, which
                // reads as "". Such rows are skipped and leave y and devam unchanged.
                if (urunad!="")
                {
                    if (devam == 0)
                    {
                        e.Graphics.DrawLine(myPen, 0, y = y + 5, 320, y);
                        e.Graphics.DrawString("*** İptal Olan Ürünler ***", baslik, sbrush, bosluk, y = y + 8);
                        e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                        e.Graphics.DrawString("Ürün Ad", myFont_odenecek, sbrush, bosluk, y = y + 5);
                        // Headers sit at 100, 130, 160 and 210 minus orta, while the row cells use
                        // 115, 130, 140, 155, 165 and 205.
                        e.Graphics.DrawString("Fiyat", myFont_odenecek, sbrush, bosluk + (100 - orta), y);
                        e.Graphics.DrawString("Adet", myFont_odenecek, sbrush, bosluk + (130 - orta), y);
                        e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (160 - orta), y);
                        e.Graphics.DrawString("Zaman", myFont_odenecek, sbrush, bosluk + (210 - orta), y);
                        e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);
                    }

                    e.Graphics.DrawString(urunad, myFont_odenecek, sbrush, bosluk, y = y + 5);
                    e.Graphics.DrawString(fiyat, myFont_odenecek, sbrush, bosluk + (115 - orta), y);
                    e.Graphics.DrawString("x", myFont_odenecek, sbrush, bosluk + (130 - orta), y);
                    e.Graphics.DrawString(adet, myFont_odenecek, sbrush, bosluk + (140 - orta),  y);
                    e.Graphics.DrawString("=", myFont_odenecek, sbrush, bosluk + (155 - orta), y);
                    e.Graphics.DrawString(toplam, myFont_odenecek, sbrush, bosluk + (165 - orta), y);
                    e.Graphics.DrawString(iptalzaman, myFont_odenecek, sbrush, bosluk + (205 - orta), y);

                    y = y + 15;
                    devam = y;
                }
            }
            dr.Close();
            db.Close();
            devam = y;
            return devam;
        }
        
        /// <summary>
        /// Counts approved, non-cancelled orders per siparistur and adds a TOPLAM line with the
        /// overall count.
        /// </summary>
        public int yazici_siparistur(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int devam = 0;
            db.db_connect(sunucu_ip());

            // The left join to tbl_kasa counts an order once for each matching kasa row. The
            // TOPLAM branch has no GROUP BY, so it returns a row even when nothing matches, and
            // the section then prints its header and "TOPLAM 0". With no ORDER BY, TOPLAM is not
            // guaranteed to come last.
            string query = @"select tbl_siparis.siparistur,count(*) as sayi from tbl_siparis
            left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid
            where tbl_siparis.iptal = 'N' and tbl_siparis.onay = 'Y'
            group by tbl_siparis.siparistur
            union
            select 'TOPLAM' as siparistur,count(*) as sayi from tbl_siparis
            left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid
            where tbl_siparis.iptal = 'N' and tbl_siparis.onay = 'Y'";
            
            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(query);
            while (dr.Read())
            {
                if (devam == 0)
                {
                    e.Graphics.DrawLine(myPen, 0, y = y + 5, 320, y);
                    e.Graphics.DrawString("*** Sipariş Türe Göre Satışlar ***", baslik, sbrush, bosluk, y = y + 8);
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("Spariş Tür", myFont_odenecek, sbrush, bosluk, y = y + 5);
                    e.Graphics.DrawString("Adet", myFont_odenecek, sbrush, bosluk + (205 - orta), y);
                    e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);
                }
                string siparistur = dr["siparistur"].ToString();
                string adet = dr["sayi"].ToString();

                e.Graphics.DrawString(siparistur, myFont_odenecek, sbrush, bosluk, y = y + 5);
                // Counts sit 10 units right of the Adet header: 215 - orta against 205 - orta.
                e.Graphics.DrawString(adet, myFont_odenecek, sbrush, bosluk + (215 - orta), y);

                y = y + 15;
                devam = y;
            }
            dr.Close();
            db.Close();
            devam = y;
            return devam;
        }

        /// <summary>
        /// Counts approved, non-cancelled orders per kuryeeleman and prints the matching adsoyad
        /// beside each count.
        /// </summary>
        public int yazici_kuryeeleman(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int devam = 0;
            db.db_connect(sunucu_ip());

            // Grouping is by the kuryeeleman id, so two entries with the same adsoyad print as
            // separate lines, and an id with no tbl_eleman row prints an empty name.
            string query = @"select adsoyad,count(*) as sayi from tbl_siparis
            left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid
            left join tbl_eleman on tbl_siparis.kuryeeleman = tbl_eleman.elemanid
            where tbl_siparis.iptal = 'N' and tbl_siparis.onay = 'Y' and tbl_siparis.kuryeeleman is not null
            group by tbl_siparis.kuryeeleman";

            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(query);
            while (dr.Read())
            {
                if (devam == 0)
                {
                    e.Graphics.DrawLine(myPen, 0, y = y + 5, 320, y);
                    e.Graphics.DrawString("*** Kuryeye Göre Satışlar ***", baslik, sbrush, bosluk, y = y + 8);
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("Kurye Adı", myFont_odenecek, sbrush, bosluk, y = y + 5);
                    e.Graphics.DrawString("Adet", myFont_odenecek, sbrush, bosluk + (205 - orta), y);
                    e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);
                }
                string adsoyad = dr["adsoyad"].ToString();
                string adet = dr["sayi"].ToString();

                e.Graphics.DrawString(adsoyad, myFont_odenecek, sbrush, bosluk, y = y + 5);
                e.Graphics.DrawString(adet, myFont_odenecek, sbrush, bosluk + (215 - orta), y);

                y = y + 15;
                devam = y;
            }
            dr.Close();
            db.Close();
            devam = y;
            return devam;
        }


        /// <summary>
        /// Prints up to four summary lines: the count and discounted amount of orders with a
        /// nonzero iskonto, and the count and total of veresiye orders. Lines whose value is zero
        /// or NULL are left out, and with all four left out nothing is drawn.
        /// </summary>
        public int yazici_siparisgenelbilgi(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int devam = 0;
            db.db_connect(sunucu_ip());

            // Each branch has its own aciklama literal, so UNION drops nothing across branches.
            // The count branches return 0 when nothing matches, while the sum branches return
            // NULL. The discount amount is the sum of siparistutar minus geneltutar. Unlike the
            // other sections, these branches do not test onay.
            string query = @"select 'İskonto Yapılan Siparis Sayısı' as aciklama,count(*) as toplam,'Adet' as uzanti from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N' and iskonto != '0.00'
            union
            select 'İskonto Yapılan Siparis Tutarı' as aciklama,sum(tbl_kasa.siparistutar - tbl_kasa.geneltutar) as toplam,'TL' as uzanti from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N' and iskonto != '0.00'
            union 
            select 'Veresiye Siparis Sayısı' as aciklama,count(*) as toplam,'Adet' as uzanti from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'Y'
            union 
            select 'Veresiye Siparis Tutarı' as aciklama,sum(tbl_kasa.siparistutar) as toplam,'TL' as uzanti from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'Y'";

            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(query);
            while (dr.Read())
            {
                string aciklama = dr["aciklama"].ToString();
                string toplam = dr["toplam"].ToString();
                string uzanti = dr["uzanti"].ToString();
                // A NULL sum reads as "" and is turned into "0", so it falls under the zero check
                // below.
                if (toplam == "") toplam = "0";

                // The check compares text, so only "" and "0" are dropped; a value read as "0.00"
                // would still print.
                if (toplam != "0")
                {
                    if (devam == 0)
                    {
                        e.Graphics.DrawLine(myPen, 0, y = y + 5, 320, y);
                        e.Graphics.DrawString("*** Siparişe Göre Bilgi ***", baslik, sbrush, bosluk, y = y + 8);
                        e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                        e.Graphics.DrawString("Açıklama", myFont_odenecek, sbrush, bosluk, y = y + 5);
                        e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (205 - orta), y);
                        e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);
                    }
                    string toplam2 = Math.Round(Convert.ToDouble(toplam), 2).ToString();

                    e.Graphics.DrawString(aciklama, myFont_odenecek, sbrush, bosluk, y = y + 5);
                    // Value and unit share the Toplam column, for example "3 Adet".
                    e.Graphics.DrawString(toplam2 + " " + uzanti, myFont_odenecek, sbrush, bosluk + (205 - orta), y);

                    y = y + 15;
                    devam = y;
                }
            }
            dr.Close();
            db.Close();
            devam = y;
            return devam;
        }
        
    }
}
