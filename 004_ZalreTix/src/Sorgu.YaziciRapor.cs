/*
 * Draws the sections of an end-of-day report onto a print page, one section per method, and
 * returns the next free vertical position so the caller can chain sections down the page. Most
 * methods run one MySQL aggregate query through db, draw a boxed heading before the first row that
 * passes their filter, then one line per row, and close the reader and connection before
 * returning. All widths assume a 320-unit page, and values sit in a column at bosluk + (205 -
 * orta), for example 10 + (205 - 50) = 165. yazici_gunsonu needs no database and lays out a
 * dash-separated string passed in by the caller.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalreTix
{
    partial class Sorgu
    {
        /// <summary>
        /// ÜRÜN BİLGİSİ
        /// </summary>
        public int yazici_urungenelbilgi(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            // cevap starts at 0 and takes the current y after each printed row, so "cevap == 0"
            // means no row has been drawn yet; this assumes y is never 0 after a row.
            int cevap = 0;
            // Connects to the address returned by sunucu_ip(); the reader and connection opened
            // here are closed after the loop, reader first.
            db.db_connect(sunucu_ip());

            // Six aggregate rows joined with UNION, each with a label, a sum and a unit suffix:
            // sold count and sold amount (amount excludes ikram), ikram count and amount
            // (excluding siparistur 1001), and cancelled count and amount (order or line
            // cancelled). Labels differ, so UNION never merges two rows. A SUM over no matching
            // rows is NULL, which the loop skips.
            string sorgu = @"select 'T. Satılan Ürün Sayısı' as aciklama,sum(tbl_siparisdetay.adet) as toplam,'Adet' as uzanti from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  
            left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid  
            left join tbl_urun on tbl_urun.urunid = tbl_kasadetay.urunid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' and tbl_kasa.veresiye = 'N'
            union
            select 'T. Satılan Ürün Tutarı' as aciklama,sum(tbl_siparisdetay.adet * tbl_siparisdetay.fiyat) as toplam,'TL' as uzanti from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  
            left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid  
            left join tbl_urun on tbl_urun.urunid = tbl_kasadetay.urunid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' and tbl_kasa.veresiye = 'N' and tbl_siparisdetay.ikram = 'N'
            union
            select 'İkram Ürün Sayısı' as aciklama,sum(adet) as toplam,'Adet' as uzanti from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  
            left join tbl_urun on tbl_urun.urunid = tbl_kasadetay.urunid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_kasa.siparistur != '1001' and tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'N' and ikram = 'Y'
            union
            select 'İkram Ürün Tutarı' as aciklama,sum(adet * fiyat) as toplam,'TL' as uzanti from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  
            left join tbl_urun on tbl_urun.urunid = tbl_kasadetay.urunid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_kasa.siparistur != '1001' and tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'N' and ikram = 'Y'
            union
            select 'İptal Ürün Sayısı' as aciklama,sum(tbl_siparisdetay.adet) as toplam,'Adet' as uzanti from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  
            left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid  
            left join tbl_urun on tbl_urun.urunid = tbl_kasadetay.urunid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'Y' or tbl_siparisdetay.iptal = 'Y'
            union
            select 'İptal Ürün Tutarı' as aciklama,sum(tbl_siparisdetay.adet * tbl_siparisdetay.fiyat) as toplam,'TL' as uzanti from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  
            left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid  
            left join tbl_urun on tbl_urun.urunid = tbl_kasadetay.urunid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'Y' or tbl_siparisdetay.iptal = 'Y'";

            // Each result row carries the columns aciklama, toplam and uzanti, which are read by
            // name below.
            MySqlDataReader read = db.sql_query_select(sorgu);

            while (read.Read())
            {
                // A NULL sum reads as DBNull, whose ToString() is an empty string, so sections
                // with no data print nothing.
                if (read["toplam"].ToString() != "")
                {
                    // The heading block advances y by 73 before the first row. For y = 100: rule
                    // at 105, title at 113, rule at 143, column labels at 148, dashed rule at 173.
                    if (cevap == 0)
                    {
                        // The "y += 5" inside the call runs before the final y argument is read,
                        // so both ends of the line use the new y and the rule is horizontal.
                        e.Graphics.DrawLine(myPen, 0, y += 5, 320, y);

                        e.Graphics.DrawString("*** Ürün Satışına Göre Bilgi ***", baslik, sbrush, bosluk, y += 8);

                        e.Graphics.DrawLine(myPen, 0, y += 30, 320, y);

                        e.Graphics.DrawString("Açıklama", myFont_odenecek, sbrush, bosluk, y += 5);
                        e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (205 - orta), y);

                        e.Graphics.DrawLine(myPen_kesik, 0, y += 25, 320, y);
                    }

                    string aciklama = read["aciklama"].ToString();
                    string toplam = read["toplam"].ToString();
                    if (toplam == "") toplam = "0";
                    string uzanti = read["uzanti"].ToString();

                    // Each row adds 5 before drawing and 15 after, 20 units per row; after the
                    // heading example above the first row sits at 178 and y ends at 193.
                    e.Graphics.DrawString(aciklama, myFont_odenecek, sbrush, bosluk, y += 5);
                    e.Graphics.DrawString(toplam + " " + uzanti, myFont_odenecek, sbrush, bosluk + (205 - orta), y);

                    y += 15;
                    cevap = y;
                }
            }
            read.Close();
            db.Close();

            // With no qualifying rows y is returned unchanged, so the section takes no space on
            // the page.
            cevap = y;

            return cevap;
        }

        /// <summary>
        /// YAZICI GELIRODEME
        /// </summary>
        public int yazici_gelirodeme(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            // Same first-row heading rule as the product section, using cevap as the flag.
            int cevap = 0;
            db.db_connect(sunucu_ip());

            // Four labelled totals (order amount, discount as siparistur minus geneltutar for
            // non-credit sales, credit sales, subtotal of geneltutar), followed by one geneltutar
            // total per payment type, labelled with that type's odemekod. Every branch excludes
            // cancelled orders.
            string sorgu = @"select 'SIPARIŞ TUTARI' as odemekod,sum(tbl_kasa.siparistutar) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N'
            union
            select 'İSKONTO' as odemekod,sum(tbl_kasa.siparistutar - tbl_kasa.geneltutar) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'N'
            union
            select 'VERESİYE' as odemekod,sum(tbl_kasa.siparistutar) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'Y'
            union
            select 'ARA TOPLAM' as odemekod,sum(tbl_kasa.geneltutar) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N'
            union
            select odemekod,sum(geneltutar) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N'
            group by odemetipi";


            MySqlDataReader read = db.sql_query_select(sorgu);

            while (read.Read())
            {
                // Rows are skipped when the sum reads as an empty string (NULL) or as exactly the
                // text "0".
                if (read["toplam"].ToString() != "0" && read["toplam"].ToString() != "")
                {
                    if (cevap == 0)
                    {
                        e.Graphics.DrawLine(myPen, 0, y += 5, 320, y);

                        e.Graphics.DrawString("*** Gelir Cari Dökümü ***", baslik, sbrush, bosluk, y += 8);

                        e.Graphics.DrawLine(myPen, 0, y += 30, 320, y);

                        e.Graphics.DrawString("Ödeme Cinsi", myFont_odenecek, sbrush, bosluk, y += 5);
                        e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (205 - orta), y);

                        e.Graphics.DrawLine(myPen_kesik, 0, y += 25, 320, y);
                    }

                    string odemekod = read["odemekod"].ToString();
                    string toplam = read["toplam"].ToString();
                    // Parses with the current culture and rounds to two decimals, for example
                    // 1234.567 becomes 1234.57.
                    string tutar = Math.Round(Convert.ToDouble(toplam), 2).ToString();

                    e.Graphics.DrawString(odemekod, myFont_odenecek, sbrush, bosluk, y += 5);
                    e.Graphics.DrawString(tutar + " TL", myFont_odenecek, sbrush, bosluk + (205 - orta), y);

                    y += 15;
                    cevap = y;
                }
            }
            read.Close();
            db.Close();

            cevap = y;

            return cevap;
        }

        /// <summary>
        /// YAZICI GIDER LISTELE
        /// </summary>
        public int yazici_giderlistele(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            // Unlike the other sections there is no per-row filter, so the heading appears as soon
            // as any expense row exists.
            int cevap = 0;
            db.db_connect(sunucu_ip());

            // Lists every kasa row whose hareket is GIDER with its description, amount, payment
            // code and time; DATE_FORMAT with %H:%i gives 24-hour hours:minutes such as 14:05.
            string sorgu = @"select faturaaciklama,geneltutar,odemekod,DATE_FORMAT(odemezaman, '%H:%i') as odemezaman from tbl_kasa  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_kasa.hareket = 'GIDER'";


            MySqlDataReader read = db.sql_query_select(sorgu);

            while (read.Read())
            {
                if (cevap == 0)
                {
                    e.Graphics.DrawLine(myPen, 0, y += 5, 320, y);

                    e.Graphics.DrawString("*** Gider Dökümü ***", baslik, sbrush, bosluk, y += 8);

                    e.Graphics.DrawLine(myPen, 0, y += 30, 320, y);

                    e.Graphics.DrawString("Açıklama", myFont_odenecek, sbrush, bosluk, y += 5);
                    // This section uses four columns, so its column offsets (120, 160, 210 minus
                    // orta) differ from the two-column sections.
                    e.Graphics.DrawString("Tutar", myFont_odenecek, sbrush, bosluk + (120 - orta), y);
                    e.Graphics.DrawString("Ödeme", myFont_odenecek, sbrush, bosluk + (160 - orta), y);
                    e.Graphics.DrawString("Zaman", myFont_odenecek, sbrush, bosluk + (210 - orta), y);

                    e.Graphics.DrawLine(myPen_kesik, 0, y += 25, 320, y);
                }

                string faturaaciklama = read["faturaaciklama"].ToString();
                string geneltutar = read["geneltutar"].ToString() + " TL";
                string odemekod = read["odemekod"].ToString();
                string odemezaman = read["odemezaman"].ToString();

                e.Graphics.DrawString(faturaaciklama, myFont_odenecek, sbrush, bosluk, y += 5);
                // Value offsets are a few units right of their column labels (122 vs 120, 163 vs
                // 160, 213 vs 210).
                e.Graphics.DrawString(geneltutar, myFont_odenecek, sbrush, bosluk + (122 - orta), y);
                e.Graphics.DrawString(odemekod, myFont_odenecek, sbrush, bosluk + (163 - orta), y);
                e.Graphics.DrawString(odemezaman, myFont_odenecek, sbrush, bosluk + (213 - orta), y);

                y += 15;
                cevap = y;
            }
            read.Close();
            db.Close();

            cevap = y;

            return cevap;
        }

        /// <summary>
        /// GIDERODEME
        /// </summary>
        public int yazici_giderodeme(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int cevap = 0;
            db.db_connect(sunucu_ip());

            // The first row is a grand total over all GIDER rows, labelled TOPLAM; the rest are
            // per-payment-type totals. With no expense rows the TOPLAM sum is NULL and the
            // per-type part returns no rows, so nothing is printed.
            string sorgu = @"select 'TOPLAM' as odemekod,sum(geneltutar) as toplam from tbl_kasa  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_kasa.hareket = 'GIDER'
            union
            select odemekod,sum(geneltutar) as toplam from tbl_kasa  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_kasa.hareket = 'GIDER' group by odemetipi";


            MySqlDataReader read = db.sql_query_select(sorgu);

            while (read.Read())
            {
                if (read["toplam"].ToString() != "")
                {
                    if (cevap == 0)
                    {
                        e.Graphics.DrawLine(myPen, 0, y += 5, 320, y);
                        e.Graphics.DrawString("*** Gider Cari Dökümü ***", baslik, sbrush, bosluk, y += 8);
                        e.Graphics.DrawLine(myPen, 0, y += 30, 320, y);
                        e.Graphics.DrawString("Ödeme Cinsi", myFont_odenecek, sbrush, bosluk, y += 5);
                        e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (205 - orta), y);
                        e.Graphics.DrawLine(myPen_kesik, 0, y += 25, 320, y);
                    }

                    string odemekod = read["odemekod"].ToString();
                    string toplam = read["toplam"].ToString();
                    if (toplam == "") toplam = "0";
                    // Values are rounded to two decimals the same way as in the income section.
                    string tutar = Math.Round(Convert.ToDouble(toplam), 2).ToString();

                    e.Graphics.DrawString(odemekod, myFont_odenecek, sbrush, bosluk, y += 5);
                    e.Graphics.DrawString(tutar + " TL", myFont_odenecek, sbrush, bosluk + (205 - orta), y);

                    y += 15;
                    cevap = y;
                }
            }
            read.Close();
            db.Close();

            cevap = y;

            return cevap;
        }

        /// <summary>
        /// PROMOSYON URUN LISTESI
        /// </summary>
        public int yazici_promosyon(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            // Heading is drawn once, before the first product row with a non-empty count.
            int cevap = 0;
            db.db_connect(sunucu_ip());

            // Sums quantities of ikram lines in non-cancelled orders, one row per urunid; the
            // printed name comes from the entegrasyonurunad column.
            string sorgu = @"select sum(tbl_kasadetay.adet) as adet,entegrasyonurunad from tbl_kasa
            left join tbl_kasadetay on tbl_kasadetay.kasaid = tbl_kasa.kasaid
            left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid
            left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid
            where tbl_kasadetay.ikram = 'Y' and tbl_siparis.iptal = 'N' group by tbl_kasadetay.urunid";

            MySqlDataReader read = db.sql_query_select(sorgu);

            while (read.Read())
            {
                if (read["adet"].ToString() != "")
                {
                    if (cevap == 0)
                    {
                        e.Graphics.DrawLine(myPen, 0, y += 5, 320, y);

                        e.Graphics.DrawString("*** Promosyon Ürünler ***", baslik, sbrush, bosluk, y += 8);

                        e.Graphics.DrawLine(myPen, 0, y += 30, 320, y);

                        e.Graphics.DrawString("Ürün", myFont_odenecek, sbrush, bosluk, y += 5);
                        e.Graphics.DrawString("Adet", myFont_odenecek, sbrush, bosluk + (205 - orta), y);

                        e.Graphics.DrawLine(myPen_kesik, 0, y += 25, 320, y);
                    }

                    string entegrasyonurunad = read["entegrasyonurunad"].ToString();
                    string adet = read["adet"].ToString();

                    e.Graphics.DrawString(entegrasyonurunad, myFont_odenecek, sbrush, bosluk, y += 5);
                    // The count is printed as returned, with no unit suffix and no rounding.
                    e.Graphics.DrawString(adet, myFont_odenecek, sbrush, bosluk + (205 - orta), y);

                    y += 15;
                    cevap = y;
                }
            }
            read.Close();
            db.Close();

            cevap = y;

            return cevap;
        }

        /// <summary>
        /// TOPLAM CARI
        /// </summary>
        public int yazici_toplamcari(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int cevap = 0;

            // Running balance across all rows: GELIR rows are added and every other row is
            // subtracted.
            double toplam = 0;

            db.db_connect(sunucu_ip());

            // Three rows: order income, collections (GELIR with no siparistur), and total expense.
            // The expense row replaces a NULL sum with 0, so it always passes the empty check. The
            // alias is spelled hereket and is read under that name below.
            string sorgu = @"select 'SİPARİŞ GELİR' as odemekod,'GELIR' as hereket,sum(tbl_kasa.geneltutar) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_siparis.iptal = 'N'
            union
            select 'TAHSİLAT GELİR' as odemekod,'GELIR' as hereket,sum(tbl_kasa.geneltutar) as toplam from tbl_kasa  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_kasa.hareket = 'GELIR' and siparistur is null
            union
            select 'TOPLAM GIDER' as odemekod,'GIDER' as hereket,if(sum(geneltutar) is null,0,sum(geneltutar)) as toplam from tbl_kasa  
            left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
            where tbl_kasa.hareket = 'GIDER'";


            MySqlDataReader read = db.sql_query_select(sorgu);

            while (read.Read())
            {
                if (read["toplam"].ToString() != "")
                {
                    if (cevap == 0)
                    {
                        e.Graphics.DrawLine(myPen, 0, y += 5, 320, y);
                        e.Graphics.DrawString("*** Toplam Hesap ***", baslik, sbrush, bosluk, y += 8);
                        e.Graphics.DrawLine(myPen, 0, y += 30, 320, y);
                        e.Graphics.DrawString("Cari", myFont_odenecek, sbrush, bosluk, y += 5);
                        e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (205 - orta), y);
                        e.Graphics.DrawLine(myPen_kesik, 0, y += 25, 320, y);
                    }

                    string odemekod = read["odemekod"].ToString();
                    string tutar2 = read["toplam"].ToString();
                    string hereket = read["hereket"].ToString();
                    if (tutar2 == "") tutar2 = "0";

                    // Example: order income 500, collections 100, expenses 150 give 500 + 100 -
                    // 150 = 450.
                    if (hereket == "GELIR") toplam = toplam + Convert.ToDouble(tutar2); else toplam = toplam - Convert.ToDouble(tutar2);

                    e.Graphics.DrawString(odemekod, myFont_odenecek, sbrush, bosluk, y += 5);
                    // Each row's amount is printed as returned by the query, without rounding.
                    e.Graphics.DrawString(tutar2 + " TL", myFont_odenecek, sbrush, bosluk + (205 - orta), y);

                    y += 15;
                    cevap = y;
                }
            }
            read.Close();
            db.Close();

            // This closing line is drawn even when no row printed, showing 0 and taking 20 units.
            e.Graphics.DrawString("TOPLAM HESAP", myFont_odenecek, sbrush, bosluk, y += 5);
            // The balance is printed with the double's default formatting, without rounding.
            e.Graphics.DrawString(toplam.ToString() + " TL", myFont_odenecek, sbrush, bosluk + (205 - orta), y);

            y += 15;
            cevap = y;

            return cevap;
        }

        /// <summary>
        /// GUN SONU FATURA YAZICI
        /// </summary>
        public int yazici_gunsonu(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, Pen myPen, Font baslik, string yazi, string deger)
        {
            // An empty deger draws nothing and returns y unchanged.
            if (deger != "")
            {
                // The rule is drawn 25 below y, then y steps back so the title lands at the same
                // height as the rule. For y = 100: rule and title at 125, dashed rule at 150, then
                // y becomes 130 so the first entry is at 155.
                e.Graphics.DrawLine(myPen, 0, y += 25, 320, y);

                y -= 25;

                e.Graphics.DrawString(yazi, baslik, sbrush, bosluk + 10, y += 25);
                e.Graphics.DrawLine(myPen_kesik, 0, y += 25, 320, y);

                y -= 20;

                // Each dash-separated piece becomes one or two lines, each 25 units below the
                // previous one.
                string[] token = deger.Split('-');

                foreach (string t in token)
                {
                    // A piece containing "Adet" is split in two lines: the text before it, minus
                    // the one character just before "Adet", and everything from "Adet" on. For
                    // "Cola Adet: 3" that gives "Cola" and "Adet: 3".
                    int sonuc = t.IndexOf("Adet");
                    if (sonuc == -1)
                        e.Graphics.DrawString(t, myFont_kalin, sbrush, bosluk + 10, y += 25);
                    else
                    {
                        // Needs at least one character before "Adet"; at index 0 the length would
                        // be -1, which Substring rejects.
                        string kelime = t.Substring(0, sonuc - 1);
                        string assto = t.Substring(sonuc, t.Length - sonuc);
                        e.Graphics.DrawString(kelime, myFont_kalin, sbrush, bosluk + 10, y += 25);
                        e.Graphics.DrawString(assto, myFont_kalin, sbrush, bosluk + 10, y += 25);
                    }
                }
            }

            return y;
        }

        /// <summary>
        /// GUN SONU FATURA GUN BITIMI
        /// </summary>
        public int yazici_gunsonu_hesap(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, Pen myPen, Font baslik, string ilktarih, string sontarih)
        {
            db.db_connect(sunucu_ip());

            // Totals income and expense over tbl_gunsonu rows whose gunsonuzaman lies in the
            // inclusive BETWEEN range. Both dates are escaped and null becomes an empty string. If
            // either sum is NULL the SQL subtraction is NULL too.
            string sorgu = "select sum(gelirtutar) as gelirtutar,sum(gidertutar) as gidertutar,(sum(gelirtutar) - sum(gidertutar)) as toplamtutar from tbl_gunsonu where gunsonuzaman between '" + MySqlHelper.EscapeString(ilktarih ?? "") + "' and '" + MySqlHelper.EscapeString(sontarih ?? "") + "'";

            MySqlDataReader read = db.sql_query_select(sorgu);

            // An aggregate with no GROUP BY returns one row even when no rows match, so this block
            // runs whenever the query succeeds.
            if (read.Read())
            {
                // Same step-back layout as the day-end section, but starting 30 down. For y = 100:
                // rule and title at 130, dashed rule at 155, then lines at 160, 185 and 210, and
                // 210 is returned.
                e.Graphics.DrawLine(myPen, 0, y += 30, 320, y);

                y -= 25;

                e.Graphics.DrawString("-- Cari Döküm --", baslik, sbrush, bosluk + 10, y += 25);
                e.Graphics.DrawLine(myPen_kesik, 0, y += 25, 320, y);

                y -= 20;

                string gelirtutar = read["gelirtutar"].ToString();
                string gidertutar = read["gidertutar"].ToString();
                string toplamtutar = read["toplamtutar"].ToString();

                // NULL sums read as empty strings, so the text around the value still prints.
                e.Graphics.DrawString("Gelir : " + gelirtutar + " TL", myFont_kalin, sbrush, bosluk + 10, y += 25);
                e.Graphics.DrawString("Gider : " + gidertutar + " TL", myFont_kalin, sbrush, bosluk + 10, y += 25);
                e.Graphics.DrawString("Toplam : " + toplamtutar + " TL", myFont_kalin, sbrush, bosluk + 10, y += 25);
            }
            read.Close();
            db.Close();

            // When the reader has no row y is returned unchanged; the connection is closed in
            // either case.
            return y;
        }

    }
}
