/*
 * Provides lookup, counting, text and sound helpers plus routines that draw report sections onto a
 * print page for the Sorgu class. Each database lookup runs the same pattern:
 * db.db_connect(sunucu_ip()), one query with parameter values passed through Kacis and spliced in
 * as quoted text, at most the first row read, then the reader closed before db.Close, returning an
 * empty string or zero when nothing matches. The SMS helpers compute recipient and part counts and
 * write rows to tbl_sms and tbl_smsislem through the insert_values and sql_insert calls. The
 * printing methods draw on the caller's PrintPageEventArgs with the caller's fonts, pens and
 * brushes, and most of them return the vertical position they reached, so sections can be stacked
 * by passing each returned y into the next call.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;  
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.Media;
using System.Globalization;

namespace ZalreTix
{
    internal partial class Sorgu
    {
        /// <summary>
        /// A null argument becomes an empty string before MySqlHelper.EscapeString, so every query
        /// below can put the result between single quotes; a null id is therefore searched as ''
        /// instead of failing.
        /// </summary>
        private static string Kacis(string deger)
        {
            return MySqlHelper.EscapeString(deger ?? "");
        }

        /// <summary>
        /// count(*) with no WHERE yields exactly one row, so Read succeeds whenever the query runs
        /// and an empty tbl_mesaj gives 0.
        /// </summary>
        public int mesaj_sayisi()
        {
            int sayi = 0;
            db.db_connect(sunucu_ip());
            string sql_select = "select count(*) as sayi from tbl_mesaj";
            MySqlDataReader myreader1 = db.sql_query_select(sql_select);
            if (myreader1.Read())
                sayi = Convert.ToInt32(myreader1["sayi"].ToString());

            myreader1.Close();
            db.Close();
            return sayi;
        }

        /// <summary>
        /// Returns urunad from the first tbl_urun row whose urunid equals the argument compared as
        /// quoted text, or an empty string when no row matches.
        /// </summary>
        public string urunid_urunad_bul(string urunid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql_select1 = "select * from tbl_urun where urunid = '" + Kacis(urunid) + "'";
            MySqlDataReader myreader1 = db.sql_query_select(sql_select1);
            if (myreader1.Read())
                sonuc = myreader1["urunad"].ToString();
            myreader1.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Same shape as urunid_urunad_bul, reading carpanad from tbl_uruncarpan by carpanid; an
        /// unknown id gives an empty string.
        /// </summary>
        public string carpanid_carpanad_bul(string carpanid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql_select1 = "select * from tbl_uruncarpan where carpanid = '" + Kacis(carpanid) + "'";
            MySqlDataReader myreader1 = db.sql_query_select(sql_select1);
            if (myreader1.Read())
                sonuc = myreader1["carpanad"].ToString();
            myreader1.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Splits a comma list of ids, skipping empty pieces, looks up each through
        /// alturunid_urunad_bul and joins the names with " , "; for example "3,,5" gives name(3) +
        /// " , " + name(5), and an empty list gives an empty string.
        /// </summary>
        public string alturun_alturunad_bul(string alturun)
        {
            string sonuc = string.Empty;
            string[] dizi = alturun.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string item in dizi)
            {
                if (sonuc == "")
                    sonuc = sonuc + alturunid_urunad_bul(item);
                else
                    sonuc = sonuc + " , " + alturunid_urunad_bul(item);
            }
            return sonuc;
        }

        /// <summary>
        /// Writes one tbl_smsislem row; each insert_values call names a column, and every value,
        /// including bas, kac and adet, is passed on as text exactly as given.
        /// </summary>
        public void sms_kayit(string islem, string mesaj, string il, string ilce, string semt, string bas, string kac, string adet)
        {
            db.db_connect(sunucu_ip());
            db.insert_values("islem", islem);
            db.insert_values("mesaj", mesaj);
            db.insert_values("il", il);
            db.insert_values("ilce", ilce);
            db.insert_values("semt", semt);
            db.insert_values("basdeger", bas);
            db.insert_values("kacdeger", kac);
            db.insert_values("adet", adet);
            // The H format gives an unpadded 24-hour hour, so 9:05 in the morning is stored as
            // 9:05:00 and 2:05 in the afternoon as 14:05:00.
            db.insert_values("tarih", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            // The table name is supplied only here, after all columns are set, and sql_query then
            // runs the statement that sql_insert built.
            string sql = db.sql_insert("tbl_smsislem");
            db.sql_query(sql);
            db.Close();
        }
        /// <summary>
        /// Inserts one tbl_sms row and returns true only when sql_query reports exactly 1; any
        /// other result, 0 included, gives false.
        /// </summary>
        public bool sms_gonder(string tur, string gsm, string mesaj, string sira)
        {
            bool sonuc = false;
            int gsm_durum = sms_gsm_adet(gsm);
            int mesaj_durum = sms_mesaj_adet(mesaj);
            int toplam = gsm_durum * mesaj_durum;
            db.db_connect(sunucu_ip());
            db.insert_values("tur", tur);
            db.insert_values("smstarih", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            // With an empty sira no sira column is sent at all.
            if (sira != "")
                db.insert_values("sira", sira);
            // Single quotes are removed from the number list before storing, while the message
            // text is passed through ingilizcelestir instead.
            db.insert_values("gsm", gsm.Replace("'", ""));
            db.insert_values("mesaj", ingilizcelestir(mesaj));
            string sql = db.sql_insert("tbl_sms");
            if (db.sql_query(sql) == 1)
                sonuc = true;
            else
                sonuc = false;
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Counts comma-separated numbers without dropping empty pieces: "a,b" gives 2, "a,b,"
        /// gives 3 and an empty string gives 1.
        /// </summary>
        public int sms_gsm_adet(string gsm)
        {
            int sonuc = 1;
            string[] gsm_bol = gsm.Split(',');
            sonuc = gsm_bol.Length;
            return sonuc;

        }
        /// <summary>
        /// Counts message parts as whole-number division plus one: with sms_uzunluk() at 160, 100
        /// characters give 1, 160 give 2 and 330 give 3; an empty message gives 1.
        /// </summary>
        public int sms_mesaj_adet(string mesaj)
        {
            int sonuc = 1;
            // When sms_uzunluk() returns 0 the division is skipped, which avoids a
            // DivideByZeroException, and the count stays 1.
            if (sms_uzunluk() != 0)
                sonuc = mesaj.Length / sms_uzunluk() + 1;
            return sonuc;
        }

        /// <summary>
        /// Sums tbl_kasadetay.adet for one member and product over cash rows whose order and order
        /// line are both marked iptal = 'N'; the WHERE conditions on the joined tables drop rows
        /// where those joins find nothing.
        /// </summary>
        public double uye_kampanyaadet(string uyeid,string urunid)
        {
            double sonuc = 0;
            db.db_connect(sunucu_ip());
            string sql_select1 = "select sum(tbl_kasadetay.adet) as adet from tbl_kasa left join tbl_kasadetay on tbl_kasadetay.kasaid = tbl_kasa.kasaid left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_siparisdetay on tbl_kasadetay.siparisdetayid = tbl_siparisdetay.siparisdetayid where uyeid = '"+Kacis(uyeid)+"' and tbl_kasadetay.urunid = '"+Kacis(urunid)+"' and tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N'";
            MySqlDataReader myreader1 = db.sql_query_select(sql_select1);
            if (myreader1.Read())
            {
                if (myreader1["adet"].ToString() != "")
                    sonuc = Convert.ToDouble(myreader1["adet"].ToString());
                  
            }
           
            myreader1.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Same total as uye_kampanyaadet but read from the _yedek tables, joining only the detail
        /// table and taking the iptal flags from tbl_kasa_yedek and tbl_kasadetay_yedek.
        /// </summary>
        public double uye_kampanyaadet_yedek(string uyeid, string urunid)
        {
            double sonuc = 0;
            db.db_connect(sunucu_ip());
            string sql_select1 = "select sum(tbl_kasadetay_yedek.adet) as adet from tbl_kasa_yedek left join tbl_kasadetay_yedek on tbl_kasadetay_yedek.kasaid = tbl_kasa_yedek.kasaid where uyeid = '" + Kacis(uyeid) + "' and tbl_kasadetay_yedek.urunid = '" + Kacis(urunid) + "' and tbl_kasa_yedek.iptal = 'N' and tbl_kasadetay_yedek.iptal = 'N'";
            MySqlDataReader myreader1 = db.sql_query_select(sql_select1);
            if (myreader1.Read())
            {
                if (myreader1["adet"].ToString() != "")
                    sonuc = Convert.ToDouble(myreader1["adet"].ToString());

            }

            myreader1.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Sums adet for one product within a single order, counting only lines where both the
        /// order and the line have iptal = 'N'; no match gives 0 through the empty-text check
        /// below.
        /// </summary>
        public double uye_kampanyaadet_siparis(string siparisid, string urunid)
        {
            double sonuc = 0;
            db.db_connect(sunucu_ip());
            string sql_select1 = "select sum(adet) as adet from tbl_siparis left join tbl_siparisdetay on tbl_siparisdetay.siparisid = tbl_siparis.siparisid where tbl_siparis.siparisid = '"+Kacis(siparisid)+"' and tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' and urunid = '"+ Kacis(urunid) + "'";
            MySqlDataReader myreader1 = db.sql_query_select(sql_select1);
            if (myreader1.Read())
            {
                if (myreader1["adet"].ToString() != "")
                    sonuc = Convert.ToDouble(myreader1["adet"].ToString());

            }

            myreader1.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Reads kampanyaadet for one product; when no product matches, Read fails and 0 is
        /// returned, otherwise the column text is converted with Convert.ToInt32.
        /// </summary>
        public int urun_kampanyaadet(string urunid)
        {
            int sonuc = 0;
            db.db_connect(sunucu_ip());
            string sql_select1 = "select kampanyaadet from tbl_urun where urunid = '" + Kacis(urunid) + "'";
            MySqlDataReader myreader1 = db.sql_query_select(sql_select1);
            if (myreader1.Read())
                sonuc = Convert.ToInt32(myreader1["kampanyaadet"].ToString());
            myreader1.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Normalises a phone number to its last ten digits: brackets, spaces, dashes and plus
        /// signs are removed, then the length decides the step.
        /// </summary>
        public string telefon_kontrol(string telefon)
        {
            string test = tool.Registry_VeriOku("telkod").ToString();
            string sons = string.Empty;
            telefon = telefon.Replace("(", "");
            telefon = telefon.Replace(")", "");
            telefon = telefon.Replace(" ", "");
            telefon = telefon.Replace("-", "");
            telefon = telefon.Replace("+", "");
            // A 12-character value loses its first two characters, e.g. "+12 (345) 678-9012"
            // becomes "123456789012" and then "3456789012"; after this it has 10 characters, so
            // the 11-character step below cannot also fire.
            if (telefon.Length == 12)
                telefon = telefon.Substring(2, 10);
            if (telefon.Length == 11)
                telefon = telefon.Substring(1, 10);
            // A 7-character value is prefixed with the telkod registry value read above; every
            // other length is returned unchanged.
            if (telefon.Length == 7)
                telefon = test + telefon;
            sons = telefon;
            return sons;
        }
        /// <summary>
        /// Upper-cases the box text with the tr-TR culture, so "istanbul" becomes "İSTANBUL", and
        /// returns the new text.
        /// </summary>
        public string textbox_cevir(System.Windows.Forms.TextBox text)
        {
            string sonuc = string.Empty;
            // Setting Text moves the caret, so the caret position is saved here and restored with
            // a zero-length selection afterwards to keep typing in place.
            int sonunda = text.SelectionStart;
            text.Text = text.Text.ToUpper(new CultureInfo("tr-TR", false));
            text.Select(sonunda, 0);
            sonuc = text.Text;
            return sonuc;
        }
        /// <summary>
        /// Same tr-TR upper-casing as textbox_cevir, for a plain string.
        /// </summary>
        public string string_cevir(string text)
        {
            string sonuc = string.Empty;
            sonuc = text.ToUpper(new CultureInfo("tr-TR", false));
          
            return sonuc;
        }


        /// <summary>
        /// Returns the kuryeislem column of the tbl_kasa row with this kasaid, or an empty string
        /// when none matches.
        /// </summary>
        public string kasaid_kuryeislem_bul(string kasaid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql_select1 = "select * from tbl_kasa where kasaid = '" + Kacis(kasaid) + "'";
            MySqlDataReader myreader1 = db.sql_query_select(sql_select1);
            if (myreader1.Read())
                sonuc = myreader1["kuryeislem"].ToString();
            myreader1.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Builds a comma-bracketed list of the alan column over the checked items, e.g. ",3,7,";
        /// with nothing checked the result is the single string ",".
        /// </summary>
        public string Detay_Bul(System.Windows.Forms.CheckedListBox list, string alan)
        {
            string sonuc = ",";
            foreach (var item in list.CheckedItems)
            {
                // Every checked item must be a DataRowView; with any other type the as cast yields
                // null and reading Row throws.
                DataRow drw = (item as DataRowView).Row;
                string detay = drw[alan].ToString();
                sonuc = sonuc + detay + ",";


            }
            return sonuc;
        }

        /// <summary>
        /// Selects an embedded sound by notification code: each recognised Bildirim reads its own
        /// tbl_ayarprogram column through Veri_Bul, and that column's value picks the resource
        /// stream.
        /// </summary>
        public void Ses(string Bildirim)
        {

            SoundPlayer sp = new SoundPlayer();
            // Only the "YS" branch maps "orjinal" to ysorjinal; the "1001", "GY" and "TY" branches
            // map it to binbirorjinal.
            if (Bildirim == "YS")
            {
                string ysson = Veri_Bul("tbl_ayarprogram", "", "yssound", "*");
                if (ysson == "orjinal")
                    sp.Stream = ZalreTix.Properties.Resources.ysorjinal;
                else if (ysson == "htc")
                    sp.Stream = ZalreTix.Properties.Resources.htc;
                else if (ysson == "chinese")
                    sp.Stream = ZalreTix.Properties.Resources.chinese;
                else if (ysson == "bird")
                    sp.Stream = ZalreTix.Properties.Resources.bird;
                else if (ysson == "bike")
                    sp.Stream = ZalreTix.Properties.Resources.bike;
                else if (ysson == "magic")
                    sp.Stream = ZalreTix.Properties.Resources.magic;
                else if (ysson == "olddoor")
                    sp.Stream = ZalreTix.Properties.Resources.olddoor;
                else if (ysson == "shipbell")
                    sp.Stream = ZalreTix.Properties.Resources.shipbell;
                else if (ysson == "twotone")
                    sp.Stream = ZalreTix.Properties.Resources.twotone;

            }
            if (Bildirim == "1001")
            {
                string dortson = Veri_Bul("tbl_ayarprogram", "", "binbirsorund", "*");
                if (dortson == "orjinal")
                    sp.Stream = ZalreTix.Properties.Resources.binbirorjinal;
                else if (dortson == "htc")
                    sp.Stream = ZalreTix.Properties.Resources.htc;
                else if (dortson == "chinese")
                    sp.Stream = ZalreTix.Properties.Resources.chinese;
                else if (dortson == "bird")
                    sp.Stream = ZalreTix.Properties.Resources.bird;
                else if (dortson == "bike")
                    sp.Stream = ZalreTix.Properties.Resources.bike;
                else if (dortson == "magic")
                    sp.Stream = ZalreTix.Properties.Resources.magic;
                else if (dortson == "olddoor")
                    sp.Stream = ZalreTix.Properties.Resources.olddoor;
                else if (dortson == "shipbell")
                    sp.Stream = ZalreTix.Properties.Resources.shipbell;
                else if (dortson == "twotone")
                    sp.Stream = ZalreTix.Properties.Resources.twotone;
            }
            if (Bildirim == "GY")
            {
                string binson = Veri_Bul("tbl_ayarprogram", "", "gysound", "*");
                if (binson == "orjinal")
                    sp.Stream = ZalreTix.Properties.Resources.binbirorjinal;
                else if (binson == "htc")
                    sp.Stream = ZalreTix.Properties.Resources.htc;
                else if (binson == "chinese")
                    sp.Stream = ZalreTix.Properties.Resources.chinese;
                else if (binson == "bird")
                    sp.Stream = ZalreTix.Properties.Resources.bird;
                else if (binson == "bike")
                    sp.Stream = ZalreTix.Properties.Resources.bike;
                else if (binson == "magic")
                    sp.Stream = ZalreTix.Properties.Resources.magic;
                else if (binson == "olddoor")
                    sp.Stream = ZalreTix.Properties.Resources.olddoor;
                else if (binson == "shipbell")
                    sp.Stream = ZalreTix.Properties.Resources.shipbell;
                else if (binson == "twotone")
                    sp.Stream = ZalreTix.Properties.Resources.twotone;
            }
            if (Bildirim == "TY")
            {
                string beson = Veri_Bul("tbl_ayarprogram", "", "tysound", "*");
                if (beson == "orjinal")
                    sp.Stream = ZalreTix.Properties.Resources.binbirorjinal;
                else if (beson == "htc")
                    sp.Stream = ZalreTix.Properties.Resources.htc;
                else if (beson == "chinese")
                    sp.Stream = ZalreTix.Properties.Resources.chinese;
                else if (beson == "bird")
                    sp.Stream = ZalreTix.Properties.Resources.bird;
                else if (beson == "bike")
                    sp.Stream = ZalreTix.Properties.Resources.bike;
                else if (beson == "magic")
                    sp.Stream = ZalreTix.Properties.Resources.magic;
                else if (beson == "olddoor")
                    sp.Stream = ZalreTix.Properties.Resources.olddoor;
                else if (beson == "shipbell")
                    sp.Stream = ZalreTix.Properties.Resources.shipbell;
                else if (beson == "twotone")
                    sp.Stream = ZalreTix.Properties.Resources.twotone;
            }
            // Play is called on every path, including an unknown Bildirim or setting value that
            // left sp.Stream unassigned.
            sp.Play();
        }

        /// <summary>
        /// Word-wraps yazi onto the page, adding words while the line text plus the next word fits
        /// in uzunluk characters, and returns the y of the last line drawn.
        /// </summary>
        public int yazici_yazi_bol(string yazi, int uzunluk, int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font font)
        {

            if (yazi != "")
            {
                string yaz = string.Empty;
                string[] sonuc = yazi.Split(new char[] { ' ' });
                foreach (string item in sonuc)
                {
                    // yaz already ends with a space, so with uzunluk 5 "AB CD EF" goes: "AB "
                    // (0+2), "AB CD " (3+2=5), then 6+2 is over 5, so "AB CD " is drawn and "EF "
                    // starts the next line.
                    if ((yaz.Length + item.Length) <= uzunluk)
                        yaz = yaz + item + " ";
                    else
                    {
                        // y is advanced by 24 before each draw, so the first line lands 24 below
                        // the y passed in, and the assignment carries the new position into the
                        // return value.
                        e.Graphics.DrawString(yaz, font, sbrush, bosluk, y = y + 24);
                        yaz = string.Empty;
                        yaz = yaz + item + " ";
                    }

                }
                // yazi is non-empty here, so at least one word plus its space was added and yaz
                // has at least one character, which keeps the trim of the trailing space in range.
                yaz = yaz.Substring(0, yaz.Length - 1);
                e.Graphics.DrawString(yaz, font, sbrush, bosluk, y = y + 24);
            }
            // An empty yazi draws nothing and returns y unchanged; the "AB CD EF" example above
            // returns y + 48.
            return y;
        }


        /// <summary>
        /// Prints one line per payment code with its summed amount, plus a TOPLAM line; y is a
        /// value parameter and the method returns nothing, so the caller's position does not move.
        /// </summary>
        public void yazici_odemebicim(string kuryeid, int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font font, int orta)
        {
            db.db_connect(sunucu_ip());
            // Amounts whose odemeolay is 'PARASIALINDI' count as 0, and only orders with iptal =
            // 'N' and cash rows with veresiye = 'N' are summed; the first SELECT groups by
            // odemetipi and the UNION adds one grand total labelled 'TOPLAM'.
            string sql_select = @"select sum(if(odemeolay = 'PARASIALINDI','0',geneltutar)) as toplam ,odemekod from tbl_kasa  
                        left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
                        left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
                        where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'N'";
            // A non-empty kuryeid narrows both halves of the UNION to that courier, so the filter
            // is appended twice, once before each half is closed.
            if (kuryeid != "")
                sql_select = sql_select + " and tbl_siparis.kuryeeleman = '" + Kacis(kuryeid) + "'";
            sql_select = sql_select + @"group by odemetipi
                        UNION 
                        select sum(if(odemeolay = 'PARASIALINDI','0',geneltutar)) as toplam ,'TOPLAM' as odemekod from tbl_kasa  
                        left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  
                        left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  
                        where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'N'";
            if (kuryeid != "")
                sql_select = sql_select + " and tbl_siparis.kuryeeleman = '" + Kacis(kuryeid) + "'";
            MySqlDataReader myreader1 = db.sql_query_select(sql_select);
            while (myreader1.Read())
            {
                // The code label is drawn at bosluk and the amount, suffixed " TL", orta pixels to
                // its right; each row then moves 25 down.
                e.Graphics.DrawString(myreader1["odemekod"].ToString() + " :", font, sbrush, bosluk, y);
                e.Graphics.DrawString(myreader1["toplam"].ToString() + " TL", font, sbrush, bosluk + orta, y);
                y += 25;
            }
            myreader1.Close();
            db.Close();
        }

        /// <summary>
        /// Prints the per-product sales section and returns the y after its last row; when the
        /// query returns no rows nothing is drawn and y comes back unchanged.
        /// </summary>
        public int yazici_urun(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int sonson = 0;
            db.db_connect(sunucu_ip());
            // The name is entegrasyonurunad when set, otherwise urunad; rows are grouped per
            // product and multiplier, and toplam is the summed adet times the group's fiyat, so
            // adet 2 and 3 at fiyat 10 gives 50.
            string sql_select1 = @"select if(tbl_siparisdetay.entegrasyonurunad is null,tbl_urun.urunad,tbl_siparisdetay.entegrasyonurunad) as urunad,tbl_uruncarpan.carpanad,sum(tbl_kasadetay.adet) as adet,tbl_kasadetay.fiyat,(sum(tbl_kasadetay.adet) * tbl_kasadetay.fiyat) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid    
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid    
            left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid    
            left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid     
            left join tbl_urun on cast(tbl_urun.urunid  as char) = tbl_kasadetay.urunid    
            left join tbl_urunkategori on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid  
            where tbl_urun.urunid is not null and tbl_siparis.iptal = 'N' and  tbl_siparis.onay = 'Y' and tbl_kasa.hareket = 'GELIR' and tbl_siparisdetay.iptal = 'N' and tbl_siparisdetay.onayeleman is not null  
            group by tbl_kasadetay.urunid,tbl_siparisdetay.carpanid order by tbl_urunkategori.kategorisira,tbl_urun.urunid,tbl_siparisdetay.carpanid";
            MySqlDataReader myreader1 = db.sql_query_select(sql_select1);
            while (myreader1.Read())
            {
                // sonson stays 0 until the first row has been drawn, so the header is drawn only
                // once and only when there is data.
                if (sonson == 0)
                {
                    // From y = 100 the header puts a rule at 130, the title at 138, a rule at 168,
                    // the column names at 173 and a dashed rule at 198, so the first row is drawn
                    // at 203.
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("*** Ürünlere Göre Satışlar ***", baslik, sbrush, bosluk, y = y + 8);
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("Ürün Ad", myFont_odenecek, sbrush, bosluk, y = y + 5);
                    e.Graphics.DrawString("Fiyat", myFont_odenecek, sbrush, bosluk + (155 - orta), y);
                    e.Graphics.DrawString("Adet", myFont_odenecek, sbrush, bosluk + (190 - orta), y);
                    e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (222 - orta), y);
                    e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);

                }
                string urunad = myreader1["urunad"].ToString();
                string carpanad = myreader1["carpanad"].ToString();
                // Names are cut to orta / 7 characters, e.g. orta 70 allows 10, or to 13 when orta
                // is 0; the multiplier name is appended after the cut, so it is never shortened.
                int uzun = 13;
                if (orta != 0)
                    uzun = orta / 7;
                if (urunad.Length > uzun)
                    urunad = urunad.Substring(0, uzun);
                if (carpanad != "")
                    carpanad = " (" + myreader1["carpanad"].ToString() + ")";
                string adet = myreader1["adet"].ToString();
                string fiyat = myreader1["fiyat"].ToString();
                string toplam = myreader1["toplam"].ToString() + " TL";
                // Each column's x is bosluk plus a fixed offset minus orta, so a larger orta
                // shifts the price, quantity and total columns left.
                e.Graphics.DrawString(urunad + carpanad, myFont_odenecek, sbrush, bosluk, y = y + 5);
                e.Graphics.DrawString(fiyat, myFont_odenecek, sbrush, bosluk + (155 - orta), y);
                e.Graphics.DrawString("x", myFont_odenecek, sbrush, bosluk + (185 - orta), y);
                e.Graphics.DrawString(adet, myFont_odenecek, sbrush, bosluk + (195 - orta), y);
                e.Graphics.DrawString("=", myFont_odenecek, sbrush, bosluk + (215 - orta), y);
                e.Graphics.DrawString(toplam, myFont_odenecek, sbrush, bosluk + (225 - orta), y);
                // Each row uses 5 before and 15 after its text, so with a first row at 203 the
                // next is at 223.
                y += 15;
                sonson = y;
            }
            myreader1.Close();
            db.Close();
            sonson = y;
            return sonson;
        }

        /// <summary>
        /// Prints the per-category section with quantity and total per kategoriid, using the same
        /// first-row header rule and row spacing as yazici_urun.
        /// </summary>
        public int yazici_kategori(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int sonson = 0;
            db.db_connect(sunucu_ip());
            // toplam sums adet times fiyat line by line within each category, and the filters
            // match those of the product section.
            string sql_selects = @"select kategoriad,sum(tbl_kasadetay.adet) as adet,sum(tbl_kasadetay.adet * tbl_kasadetay.fiyat) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid    
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid    
            left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid    
            left join tbl_urun on cast(tbl_urun.urunid  as char) = tbl_kasadetay.urunid    
            left join tbl_urunkategori on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid  
            where tbl_urun.urunid is not null and tbl_siparis.iptal = 'N' and  tbl_siparis.onay = 'Y' and tbl_kasa.hareket = 'GELIR' and tbl_siparisdetay.iptal = 'N' and tbl_siparisdetay.onayeleman is not null 
			group by tbl_urunkategori.kategoriid ";
            MySqlDataReader myreader1 = db.sql_query_select(sql_selects);
            while (myreader1.Read())
            {
                if (sonson == 0)
                {
                    // The rule above this header sits only 5 below the incoming y, against 30 in
                    // the product sections.
                    e.Graphics.DrawLine(myPen, 0, y = y + 5, 320, y);
                    e.Graphics.DrawString("*** Kategoriye Göre Satışlar ***", baslik, sbrush, bosluk, y = y + 8);
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("Kategori Ad", myFont_odenecek, sbrush, bosluk, y = y + 5);
                    e.Graphics.DrawString("Adet", myFont_odenecek, sbrush, bosluk + (180 - orta), y);
                    e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (210 - orta), y);
                    e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);
                }
                // Category names are drawn at full length; unlike the product sections there is no
                // orta-based cut.
                string urunad = myreader1["kategoriad"].ToString();
                string adet = myreader1["adet"].ToString();
                string toplam = myreader1["toplam"].ToString() + " TL";
                e.Graphics.DrawString(urunad, myFont_odenecek, sbrush, bosluk, y = y + 5);
                e.Graphics.DrawString(adet, myFont_odenecek, sbrush, bosluk + (185 - orta), y);
                e.Graphics.DrawString(toplam, myFont_odenecek, sbrush, bosluk + (212 - orta), y);
                y += 15;
                sonson = y;
            }
            myreader1.Close();
            db.Close();
            sonson = y;
            return sonson;
        }

        /// <summary>
        /// Prints the same product layout as yazici_urun for rows whose tbl_kasa.siparistur is
        /// 'YS', naming each product by productname from tbl_entegrasyonurun.
        /// </summary>
        public int yazici_ysurun(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, int orta, Pen myPen, Font baslik)
        {
            int sonson = 0;
            db.db_connect(sunucu_ip());
            // Rows are grouped by tbl_siparisdetay.urunid only and filtered on order iptal and
            // onay; toplam is the summed order-line adet times the group's fiyat.
            string sql_select1 = @"select productname,sum(tbl_siparisdetay.adet) as adet,tbl_siparisdetay.fiyat,(sum(tbl_siparisdetay.adet) * tbl_siparisdetay.fiyat) as toplam from tbl_kasa  
            left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid    
            left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid    
            left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid   
            left join tbl_entegrasyonurun on cast(tbl_entegrasyonurun.productid  as char) =  tbl_siparisdetay.urunid
            where tbl_siparis.iptal = 'N' and  tbl_siparis.onay = 'Y' and tbl_kasa.siparistur = 'YS' 
            group by tbl_siparisdetay.urunid";
            MySqlDataReader myreader1 = db.sql_query_select(sql_select1);
            while (myreader1.Read())
            {
                if (sonson == 0)
                {
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("*** YS Ürünlere Göre Satışlar ***", baslik, sbrush, bosluk, y = y + 8);
                    e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                    e.Graphics.DrawString("Ürün Ad", myFont_odenecek, sbrush, bosluk, y = y + 5);
                    e.Graphics.DrawString("Fiyat", myFont_odenecek, sbrush, bosluk + (155 - orta), y);
                    e.Graphics.DrawString("Adet", myFont_odenecek, sbrush, bosluk + (190 - orta), y);
                    e.Graphics.DrawString("Toplam", myFont_odenecek, sbrush, bosluk + (222 - orta), y);
                    e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);

                }
                string urunad = myreader1["productname"].ToString();
                // The same orta / 7 cut applies, defaulting to 13 characters when orta is 0.
                int uzun = 13;
                if (orta != 0)
                    uzun = orta / 7;
                if (urunad.Length > uzun)
                    urunad = urunad.Substring(0, uzun);

                string adet = myreader1["adet"].ToString();
                string fiyat = myreader1["fiyat"].ToString();
                string toplam = myreader1["toplam"].ToString() + " TL";
                e.Graphics.DrawString(urunad, myFont_odenecek, sbrush, bosluk, y = y + 5);
                e.Graphics.DrawString(fiyat, myFont_odenecek, sbrush, bosluk + (155 - orta), y);
                e.Graphics.DrawString("x", myFont_odenecek, sbrush, bosluk + (185 - orta), y);
                e.Graphics.DrawString(adet, myFont_odenecek, sbrush, bosluk + (195 - orta), y);
                e.Graphics.DrawString("=", myFont_odenecek, sbrush, bosluk + (215 - orta), y);
                e.Graphics.DrawString(toplam, myFont_odenecek, sbrush, bosluk + (225 - orta), y);
                y += 15;
                sonson = y;
            }
            myreader1.Close();
            db.Close();
            sonson = y;
            return sonson;
        }
    }
}
