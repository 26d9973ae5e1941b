/*
 * Reads and writes order, table and product rows in MySQL for the Sorgu class through the shared
 * db field, building each SQL statement as a string with caller-supplied ids passed through
 * guvenli. Each public method brackets its work between db.db_connect(sunucu_ip()) and db.Close().
 * Writes use db.sql_query, and reads walk the MySqlDataReader returned by db.sql_query_select,
 * closing it before db.Close. Updates and inserts stage column values with db.update_values or
 * db.insert_values before db.sql_update or db.sql_insert returns the statement, so that order must
 * be kept. Table-level totals loop over open orders (masadurum 'D', iptal 'N') and call the
 * per-order total methods, which make their own db connect and close calls while the outer reader
 * is still being read.
 */
using System;
using System.Linq;
using ZalreTix;
using MySql.Data.MySqlClient;
using CaltaNix;

namespace ZalreTix
{
    partial class Sorgu
    {
        /// <summary>
        /// Prepares a value for the quoted string literals built below. Null becomes an empty
        /// string, so a null id turns into '' in the WHERE clause and matches only rows whose
        /// column equals the empty string. Any other value goes through MySqlHelper.EscapeString.
        /// </summary>
        private static string guvenli(string deger)
        {
            if (deger == null)
                return string.Empty;
            return MySqlHelper.EscapeString(deger);
        }

        /// <summary>
        /// Inserts one row and returns its new id as text, or an empty string when db.sql_query
        /// does not return exactly 1. The alan/veri pair must be staged with db.insert_values
        /// before db.sql_insert(tablo) is called, because that call returns the finished statement.
        /// </summary>
        public string Veri_Yaz(string tablo ,string alan ,string veri)
        {
            string sonuc= string.Empty;
            db.db_connect(sunucu_ip());
            db.insert_values(alan, veri);
            string sqlc = db.sql_insert(tablo);
            if (db.sql_query(sqlc) == 1)
                sonuc = db.sql_lastid().ToString();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Returns true only when db.sql_query reports exactly 1; any other count, including 0 for
        /// a condition that matches nothing, gives false.
        /// </summary>
        public bool Veri_Guncelle(string tablo, string kosul, string alan, string veri)
        {
            bool sonuc=false;
            string sqlc=string.Empty;
            db.db_connect(sunucu_ip());
            db.update_values(alan, veri);
            // Only the exact empty string selects the variant without a WHERE clause. A null kosul
            // is not equal to "" and so goes to db.sql_update with a null condition.
            if (kosul == "")
                sqlc = db.sql_update_not_where(tablo);
            else
                sqlc = db.sql_update(tablo, kosul);
            if (db.sql_query(sqlc) == 1)
                sonuc = true;
            else
                sonuc = false;
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Runs caller-built SQL as given and returns db.sql_lastid() as text, whatever
        /// db.sql_query returned.
        /// </summary>
        public string Veri_Kaydet(string sql)
        {
            string sonuc=string.Empty;
            db.db_connect(sunucu_ip());
            db.sql_query(sql);
            sonuc = (db.sql_lastid()).ToString();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// With kosul left null the statement has no WHERE clause and removes every row of the
        /// table. Otherwise kosul is appended after " where " exactly as passed.
        /// </summary>
        public void Veri_Sil(string tablo,string kosul=null)
        {
            db.db_connect(sunucu_ip());
            string sql = "DELETE FROM " + tablo;
            if (kosul != null)
                sql = sql + " where " + kosul;
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Single-value lookups below share one pattern: the result starts empty, only the first
        /// row read is used, and the reader is closed before db.Close.
        /// </summary>
        public string kategoridetay_bul(string kategoriid)
        {
            string sonuc=string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc = "select kategoridetay from tbl_urunkategori where kategoriid = '" + guvenli(kategoriid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = (MyDR["kategoridetay"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        public string urundetay_bul(string urundetayid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc = "select urundetay from tbl_urundetay where urundetayid = '" + guvenli(urundetayid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = (MyDR["urundetay"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Hides a category by setting kategorigoster to 'N' rather than deleting it;
        /// kategori_kontrol counts only 'Y' rows.
        /// </summary>
        public void urunkategori_sil(string kategoriid)
        {
            db.db_connect(sunucu_ip());
            string sqlc = "update tbl_urunkategori set kategorigoster = 'N' where kategoriid = '" + guvenli(kategoriid) + "'";
            db.sql_query(sqlc);
            db.Close();
        }
        /// <summary>
        /// Assigns every tbl_urunalt row that has no urunid yet to the given product, so rows
        /// gathered before the product id existed get attached in one update.
        /// </summary>
        public void urunalt_duzelt(string urunid)
        {
            db.db_connect(sunucu_ip());
            string sqlc = "update tbl_urunalt set urunid = '" + guvenli(urunid) + "' where urunid is null";
            db.sql_query(sqlc);
            db.Close();
        }
        public void urunseciliurunalt_sil(string urunaltid)
        {
            db.db_connect(sunucu_ip());
            string sqlc = "update tbl_urunalt set alturunsil = 'Y' where urunaltid = '" + guvenli(urunaltid) + "'";
            db.sql_query(sqlc);
            db.Close();
        }
        /// <summary>
        /// Removes all tbl_urunbagla rows that were never attached to a product, the same
        /// null-urunid set that urunbagla_duzelt would otherwise claim.
        /// </summary>
        public void urunbagla_sil()
        {
            db.db_connect(sunucu_ip());
            string sqlc = "delete from tbl_urunbagla where urunid is null";
            db.sql_query(sqlc);
            db.Close();
        }
        public void urunbagla_duzelt(string urunid)
        {
            db.db_connect(sunucu_ip());
            string sqlc = "update tbl_urunbagla set urunid = '" + guvenli(urunid) + "' where urunid is null";
            db.sql_query(sqlc);
            db.Close();
        }
        public void urunseciliurunbagla_sil(string urunbaglaid)
        {
            db.db_connect(sunucu_ip());
            string sqlc = "delete from tbl_urunbagla where urunbaglaid = '" + guvenli(urunbaglaid) + "'";
            db.sql_query(sqlc);
            db.Close();
        }
        /// <summary>
        /// Hides one product and sets guncelle to 'Y'; urun_sil_tumu does the same for every
        /// product whose urunkategoriid matches.
        /// </summary>
        public void urun_sil(string urunid)
        {
            db.db_connect(sunucu_ip());
            string sqlc = "update tbl_urun set urungoster = 'N', guncelle = 'Y' where urunid = '" + guvenli(urunid) + "'";
            db.sql_query(sqlc);
            db.Close();
        }
        public void urun_sil_tumu(string kategoriid)
        {
            db.db_connect(sunucu_ip());
            string sqlc = "update tbl_urun set urungoster = 'N', guncelle = 'Y' where urunkategoriid = '" + guvenli(kategoriid) + "'";
            db.sql_query(sqlc);
            db.Close();
        }
        /// <summary>
        /// True when at least one row has kategorigoster = 'Y'. Only the first Read is checked, so
        /// the number of visible categories does not matter.
        /// </summary>
        public bool kategori_kontrol()
        {
            bool sonuc=false;
            db.db_connect(sunucu_ip());
            string sqlc = "select * from tbl_urunkategori where kategorigoster = 'Y'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
                sonuc = true;
            else
                sonuc = false;
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        public string detay_urunad_bul(string urunid)
        {
            string sonuc=string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc = "select urunad from tbl_urun where urunid = '" + guvenli(urunid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = (MyDR["urunad"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        public string detay_urundetay_bul(string urunid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc = "select urundetay from tbl_urun where urunid = '" + guvenli(urunid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = (MyDR["urundetay"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        public double detay_urunfiyat_bul(string urunid)
        {
            double sonuc=0;
            db.db_connect(sunucu_ip());
            string sqlc = "select urunfiyat from tbl_urun where urunid = '" + guvenli(urunid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = Convert.ToDouble(MyDR["urunfiyat"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        public double detay_alturunfiyat_bul(string alturunid)
        {
            double sonuc=0;
            db.db_connect(sunucu_ip());
            string sqlc = "select alturunfiyat from tbl_urunalt where urunaltid = '" + guvenli(alturunid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = Convert.ToDouble(MyDR["alturunfiyat"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Sums the prices of a comma-separated list of tbl_urunalt ids, one query per id. Empty
        /// entries are dropped, so "4,,9," prices ids 4 and 9, and an id with no row adds 0. A null
        /// argument throws on Split.
        /// </summary>
        public double alturun_fiyat_bul(string urun_alturun)
        {
            double sonuc = 0;
            string[] detay = urun_alturun.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string alturunid in detay)
            {
                sonuc +=detay_alturunfiyat_bul(alturunid);
            }
            return sonuc;
        }
        /// <summary>
        /// Prices a product with a multiplier row. When carpantip is exactly "Çarpan" the product
        /// price is multiplied, e.g. 40 × 1.5 = 60. Any other type returns carpanfiyat itself as
        /// the price. An unknown carpanid gives 0.
        /// </summary>
        public double detay_carpanunfiyat_bul(string urunid,string carpanid)
        {
            double sonuc = 0;
            db.db_connect(sunucu_ip());
            string sqlc = "select * from tbl_uruncarpan where carpanid = '" + guvenli(carpanid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                string type = MyDR["carpantip"].ToString();
                // Calls detay_urunfiyat_bul, which makes its own db connect and close calls while
                // MyDR from this method is still open.
                double urunfiyat = detay_urunfiyat_bul(urunid);
                double carpanfiyat = Convert.ToDouble(MyDR["carpanfiyat"].ToString());
                if (type == "Çarpan")
                    sonuc = urunfiyat * carpanfiyat;
                else
                    sonuc = carpanfiyat;
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Returns the member's siparistoplam as an int, or 0 when the member id has no row.
        /// </summary>
        public int siparis_adet(string uyeid)
        {
            int sonuc=0;
            db.db_connect(sunucu_ip());
            string sqlc="select siparistoplam from tbl_uye where uyeid = '"+guvenli(uyeid)+"'";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = Convert.ToInt32(MyDR["siparistoplam"].ToString());
            }
            else
                sonuc = 0;
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Returns the time since the member's last order as Turkish text. It returns "0" when the
        /// member has no row or siparisson is null.
        /// </summary>
        public string uyeid_sonsiparis(string uyeid)
        {
            string sonuc = "0";
            db.db_connect(sunucu_ip());
            string sqlc="select siparisson from tbl_uye where uyeid = '"+guvenli(uyeid)+"' and siparisson is not null";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                // Elapsed whole seconds, then broken down greedily. Years are 360 days of 86400 s
                // and months are 30 days, so this is not calendar-accurate.
                int fark=Convert.ToInt32((DateTime.Now - Convert.ToDateTime(MyDR["siparisson"])).TotalSeconds);
                int yil=0;
                int ay=0;
                int gun=0;
                int saat=0;
                int dakika=0;
                // Worked example: fark 90061 gives 0 years, 0 months, 1 day (rest 3661), 1 hour
                // (rest 61), 1 minute, rest 1, which is rendered as "1 Gün 1 Saat 1 Dakika 1
                // Saniye ".
                yil = fark / 31104000;
                fark -= yil * 31104000;
                ay = fark / 2592000;
                fark -= ay * 2592000;
                gun = fark / 86400;
                fark -= gun * 86400;
                saat = fark / 3600;
                fark -= saat * 3600;
                dakika = fark / 60;
                fark -= dakika * 60;
                string yilstr=string.Empty;
                string aystr=string.Empty;
                string gunstr=string.Empty;
                string saatstr=string.Empty;
                string dakikastr=string.Empty;
                string saniyestr=string.Empty;
                // Zero parts are left out entirely. An order placed this second therefore yields
                // an empty string, not "0", and every non-empty result ends with a trailing space.
                if (yil != 0) 
                    yilstr = yil.ToString() + " Yıl ";
                if (ay != 0)
                    aystr = ay.ToString() + " Ay ";
                if (gun != 0)
                    gunstr = gun.ToString() + " Gün ";
                if (saat != 0)
                    saatstr = saat.ToString() + " Saat ";
                if (dakika != 0)
                    dakikastr = dakika.ToString() + " Dakika ";
                if (fark != 0)
                    saniyestr = fark.ToString() + " Saniye ";
                sonuc = yilstr + aystr + gunstr + saatstr + dakikastr + saniyestr;
            }
            else
                sonuc = "0";
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Newest 'TEL' order still lacking a siparistutar, picked by the highest siparisid; empty
        /// when none. The next method does the same for 'MASA' orders.
        /// </summary>
        public string siparisid_bul_son_siparis()
        {
            string sonuc=string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc="select siparisid from tbl_siparis where siparistutar is null and siparistur = 'TEL' order by siparisid desc limit 1";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = (MyDR["siparisid"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        public string siparisid_bul_son_masa_siparis()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc = "select siparisid from tbl_siparis where siparistutar is null and siparistur = 'MASA' order by siparisid desc limit 1";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = (MyDR["siparisid"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Highest siparisdetayid under the order, used as the most recently added detail line;
        /// empty if the order has none.
        /// </summary>
        public string son_siparisdetayid_bul(string siparisid)
        {
            string sonuc=string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc="select siparisdetayid from tbl_siparisdetay where siparisid = '"+guvenli(siparisid)+"' order by siparisdetayid desc limit 1";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = (MyDR["siparisdetayid"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        public string siparisdetayid_urunid_bul(string siparisdetayid)
        {
            string sonuc=string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc="select urunid from tbl_siparisdetay where siparisdetayid = '"+guvenli(siparisdetayid)+"' ";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = (MyDR["urunid"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Maps the onay/iptal flag pair to a status word: N/N BEKLIYOR, Y/N ONAY, N/Y RED, Y/Y
        /// IPTAL. Any other pair, or a missing order, returns an empty string.
        /// </summary>
        public string siparisid_onay_kontrol(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc = "select * from tbl_siparis where siparisid = '" + guvenli(siparisid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                string onay = MyDR["onay"].ToString();
                string iptal = MyDR["iptal"].ToString();
                if (onay == "N" && iptal == "N")
                    sonuc = "BEKLIYOR";
                else if (onay == "Y" && iptal == "N")
                    sonuc = "ONAY";
                else if (onay == "N" && iptal == "Y")
                    sonuc = "RED";
                else if (onay == "Y" && iptal == "Y")
                    sonuc = "IPTAL";
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// True when kuryeeleman has a value. Both an empty string and NULL (DBNull renders as "")
        /// give false, and a missing order also gives false.
        /// </summary>
        public bool siparisid_kurye_kontrol(string siparisid)
        {
            bool sonuc=false;
            db.db_connect(sunucu_ip());
            string sqlc = "select kuryeeleman from tbl_siparis where siparisid = '" + guvenli(siparisid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                if (MyDR["kuryeeleman"].ToString() == "")
                    sonuc = false;
                else
                    sonuc = true;
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Defaults to "N" when the order does not exist, so a missing order reads as not
        /// cancelled.
        /// </summary>
        public string siparisid_iptal_kontrol(string siparisid)
        {
            string sonuc = "N";
            db.db_connect(sunucu_ip());
            string sqlc = "select iptal from tbl_siparis where siparisid = '" + guvenli(siparisid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = (MyDR["iptal"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// A detail line counts as approved once onayeleman is non-null; masa_siparis_sil uses this
        /// to choose between cancelling and deleting the line.
        /// </summary>
        public bool siparisdetayid_onay_kontrol(string siparisdetayid)
        {
            bool sonuc;
            db.db_connect(sunucu_ip());
            string sqlc = "select * from tbl_siparisdetay where siparisdetayid = '" + guvenli(siparisdetayid) + "' and onayeleman is not null";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = true;
            }
            else
            {
                sonuc = false;
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Finds the open, non-cancelled order for a table group and number. If several match, only
        /// the first row returned is used; none gives an empty string.
        /// </summary>
        public string siparisid_bul(string masagrup,string masano)
        {
            string sonuc=string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc="select siparisid from tbl_siparis where masano = '"+guvenli(masano)+"' and masagrup = '"+guvenli(masagrup)+"' and masadurum = 'D' and iptal = 'N'";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = MyDR["siparisid"].ToString();
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        public string siparisid_bul_siparisdetayid(string siparisdetayid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc = "select siparisid from tbl_siparisdetay where siparisdetayid = '" + guvenli(siparisdetayid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = MyDR["siparisid"].ToString();
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        public double siparis_siparistutar_hesapla(string siparisid)
        {
            double sonuc=0;
            db.db_connect(sunucu_ip());
            string sqlc="select * from tbl_siparisdetay where siparisid = '"+guvenli(siparisid)+"' and iptal = 'N' and ikram = 'N'";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            while (MyDR.Read())
            {
                sonuc += (Convert.ToDouble(MyDR["adet"].ToString()) * Convert.ToDouble(MyDR["fiyat"].ToString()));
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Id of the table group with the lowest mgsira; empty when no group exists.
        /// </summary>
        public string masa_ilk_grup()
        {
            string sonuc=string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc="select mgid from tbl_masagrup order by mgsira limit 1";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = MyDR["mgid"].ToString();
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Turns a comma-separated list of tbl_urundetay ids into their names joined by ", ", e.g.
        /// "3,7" becomes "Name3, Name7". A token longer than three characters is taken as
        /// already-text and replaces the result with the whole input string. Later short ids are
        /// still appended after it.
        /// </summary>
        public string masa_detayadi_bul(string urundetay)
        {
            string sonuc=string.Empty;
            string[] detay = urundetay.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string detayid in detay)
            {
                if (detayid.Length>3)
                {
                    sonuc = urundetay;
                }
                else
                {
                    // Each short id gets its own connect, query and close cycle; ids with no row
                    // are skipped silently.
                    db.db_connect(sunucu_ip());
                    string sqlc = "select urundetay from tbl_urundetay where urundetayid = '" + guvenli(detayid) + "'";
                    MySqlDataReader MyDR = db.sql_query_select(sqlc);
                    if (MyDR.Read())
                    {
                        if (sonuc == "")
                            sonuc = MyDR["urundetay"].ToString();
                        else
                            sonuc = sonuc + ", " + MyDR["urundetay"].ToString();
                    }
                    MyDR.Close();
                    db.Close();
                }
                
            }
            return sonuc;
        }
        /// <summary>
        /// Looks up the name of the product an add-on points to, joining tbl_urunalt.alturunid to
        /// tbl_urun.urunid. The left join yields an empty name when no product matches.
        /// </summary>
        public string masa_alturunadi_bul(string urunaltid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc = "select urunad from tbl_urunalt left join tbl_urun on tbl_urunalt.alturunid = tbl_urun.urunid where urunaltid = '" + guvenli(urunaltid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc =(MyDR["urunad"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        public double masa_alturunfiyat_bul(string urunaltid)
        {
            double sonuc=0;
            db.db_connect(sunucu_ip());
            string sqlc="select alturunfiyat from tbl_urunalt where urunaltid = '"+guvenli(urunaltid)+"'";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                sonuc = Convert.ToDouble(MyDR["alturunfiyat"].ToString());
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Returns the product image bytes, or null when there is no row, the column is NULL or
        /// empty, or any exception occurs. The catch also calls db.Close so a failed read still
        /// reaches it.
        /// </summary>
        public byte[] masa_alturunresim_bul(string urunaltid)
        {
            byte[] sonuc=null;
            try
            {
                db.db_connect(sunucu_ip());
                // This join matches on tbl_urunalt.urunid, the owning product, whereas
                // masa_alturunadi_bul joins on alturunid.
                string sqlc = "select urunresim from tbl_urunalt left join tbl_urun on tbl_urunalt.urunid = tbl_urun.urunid where urunaltid = '" + guvenli(urunaltid) + "'";
                MySqlDataReader MyDR = db.sql_query_select(sqlc);
                if (MyDR.Read())
                {
                    if (MyDR["urunresim"].ToString() == "")
                        sonuc = null;
                    else
                        sonuc = (byte[])MyDR["urunresim"];
                }
                else
                {
                    sonuc = null;
                    
                }
                MyDR.Close();
                db.Close();
            }
            catch  {
                db.Close();
                sonuc = null;
            }

            return sonuc;
        }
        /// <summary>
        /// Approved lines are kept and flagged instead of removed. iptal becomes 'Y', the time is
        /// stamped and yazildi is reset to 'N'. Unapproved lines are deleted outright.
        /// </summary>
        public void masa_siparis_sil(string siparisdetayid)
        {
            //SİLİNEN SİPARİŞ ONAYLANDIYSA MUTFAĞA SİLİNDİ BİLGİSİ GÖNDERİLECEK.
            if (siparisdetayid_onay_kontrol(siparisdetayid))
            {
                db.db_connect(sunucu_ip());
                db.update_values("iptal", "Y");
                // The format writes the hour without a leading zero, e.g. 9:05:00; the same format
                // is used by the other cancel and approve stamps below.
                db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                db.update_values("yazildi", "N");
                string sqlc=db.sql_update("tbl_siparisdetay","siparisdetayid = '"+guvenli(siparisdetayid)+"'");
                // Convert.ToBoolean on the db.sql_query result is true for any non-zero value, so
                // kasadetay_guncelle_ac runs whenever the update reports a change.
                if (Convert.ToBoolean(db.sql_query(sqlc)))
                {
                    kasadetay_guncelle_ac(siparisdetayid);
                }
                db.Close();
            }
            else //YOKSAN DİRECKT İPTAL ET
            {
                db.db_connect(sunucu_ip());
                string sqlc="delete from tbl_siparisdetay where siparisdetayid = '"+guvenli(siparisdetayid)+"'";
                db.sql_query(sqlc);
                db.Close();
            }
        }
        /// <summary>
        /// Applies masa_siparis_sil to every detail line of the order, cancelled lines included.
        /// Each call makes its own db connect and close calls while this method's reader is still
        /// being read.
        /// </summary>
        public void siparis_tumu_sil(string siparisid)
        {
            db.db_connect(sunucu_ip());
            string sqlc = "select siparisdetayid from tbl_siparisdetay where siparisid = '" + guvenli(siparisid) + "'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            while (MyDR.Read())
            {
                string siparisdetayid=MyDR["siparisdetayid"].ToString();
                masa_siparis_sil(siparisdetayid);
            }
            MyDR.Close();
            db.Close();
        }
        /// <summary>
        /// Closes the table's order as cancelled. masadurum becomes 'B', iptal 'Y',
        /// Form_AnaSayfa.elemanid is recorded as both canceller and cashier, and guncelle is set to
        /// 'Y'. The detail lines are cancelled only when this update reports a non-zero result.
        /// </summary>
        public void masa_siparis_iptal(string siparisid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("masadurum", "B");
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            db.update_values("kasiyereleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");
            string sqlc=db.sql_update("tbl_siparis","siparisid = '"+guvenli(siparisid)+"'");
            if (Convert.ToBoolean(db.sql_query(sqlc)))
            {
                masa_siparisdetay_iptal(siparisid);
            }
            db.Close();
        }
        /// <summary>
        /// Only lines still at iptal = 'N' are touched, so lines cancelled earlier keep their
        /// original iptalzaman and iptaleleman.
        /// </summary>
        public void masa_siparisdetay_iptal(string siparisid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            string sqlc = db.sql_update("tbl_siparisdetay", "siparisid = '" + guvenli(siparisid) + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(sqlc)))
            {

            }
            db.Close();
        }
        /// <summary>
        /// Stamps the approver and time on every non-cancelled line of the order, including lines
        /// already approved, which get a fresh onayeleman and onayzaman.
        /// </summary>
        public void masa_siparisdetay_onayla(string siparisid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("onayeleman", Form_AnaSayfa.elemanid);
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sqlc = db.sql_update("tbl_siparisdetay", "siparisid = '" + guvenli(siparisid) + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(sqlc)))
            {

            }
            db.Close();
        }
        /// <summary>
        /// Sum of adet × fiyat over lines that are approved, not cancelled, not complimentary and
        /// have adet set, e.g. approved 3×10 plus unapproved 2×5 gives 30.
        /// </summary>
        public double masa_siparistutar_hesapla(string siparisid)
        {
            double sonuc=0;
            db.db_connect(sunucu_ip());
            string sqlc="select adet,fiyat from tbl_siparisdetay where siparisid = '"+guvenli(siparisid)+"' and tbl_siparisdetay.adet is not null and iptal = 'N' and ikram = 'N' and onayeleman is not null";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            while (MyDR.Read())
            {
                sonuc += (Convert.ToDouble(MyDR["adet"].ToString()) * Convert.ToDouble(MyDR["fiyat"].ToString()));
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Stored siparistutar of an open, non-cancelled order, rounded to two places. It is 0 when
        /// the order is closed, cancelled, missing or has no amount yet.
        /// </summary>
        public double masa_siparistutar_bul(string siparisid)
        {
            double sonuc=0;
            db.db_connect(sunucu_ip());
            string sqlc="select siparistutar from tbl_siparis where siparisid = '"+guvenli(siparisid)+"' and masadurum = 'D' and iptal = 'N'";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            if (MyDR.Read())
            {
                if (MyDR["siparistutar"].ToString()=="")
                    sonuc = 0;
                else
                    sonuc =Convert.ToDouble(MyDR["siparistutar"].ToString());
            }
            else
            {
                sonuc = 0;
            }
            MyDR.Close();
            db.Close();
            return Math.Round(sonuc, 2);
        }
        /// <summary>
        /// Remaining amount for one order: the stored total from masa_siparistutar_bul minus the
        /// sum of its tbl_kasa siparistutar rows. For example, 120.50 with kasa rows 50 and 20
        /// gives 50.50. Empty kasa amounts are skipped, and the result can go negative.
        /// </summary>
        public double masa_siparistutar_hesapla_bul(string siparisid)
        {
            double sonuc=0;
            db.db_connect(sunucu_ip());
            string sqlc="select siparistutar from tbl_kasa where siparisid = '"+guvenli(siparisid)+"'";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            while (MyDR.Read())
            {
                if (MyDR["siparistutar"].ToString()!="")
                {
                    sonuc += Convert.ToDouble(MyDR["siparistutar"].ToString());
                }
            }
            MyDR.Close();
            db.Close();
            // Called after db.Close because masa_siparistutar_bul makes its own connect and close
            // calls.
            sonuc = masa_siparistutar_bul(siparisid) - sonuc;
            
            return sonuc;
        }
        /// <summary>
        /// Remaining amount for a whole table: the sum of masa_siparistutar_hesapla_bul over its
        /// open orders, rounded to two places.
        /// </summary>
        public double masa_kalantutar_hesapla_bul(string masagrup,string maasano)
        {
            double sonuc=0;
            db.db_connect(sunucu_ip());
            string sqlc="select * from tbl_siparis where masagrup = '"+guvenli(masagrup)+"' and masano = '"+guvenli(maasano)+"' and masadurum = 'D' and iptal = 'N'";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            while (MyDR.Read())
            {
                string siparisid=MyDR["siparisid"].ToString();
                sonuc += masa_siparistutar_hesapla_bul(siparisid);
            }
            MyDR.Close();
            db.Close();
            return Math.Round(sonuc, 2);
        }
        /// <summary>
        /// Paid amount for a table: for each open order, the computed approved total minus the
        /// remaining amount, e.g. 100 − 30 = 70.
        /// </summary>
        public double masa_odenentutar_hesapla_bul(string masagrup, string maasano)
        {
            double sonuc = 0;
            db.db_connect(sunucu_ip());
            string sqlc = "select * from tbl_siparis where masagrup = '" + guvenli(masagrup) + "' and masano = '" + guvenli(maasano) + "' and masadurum = 'D' and iptal = 'N'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            while (MyDR.Read())
            {
                string siparisid = MyDR["siparisid"].ToString();
                double siptut = masa_siparistutar_hesapla(siparisid);
                double siptuthes = masa_siparistutar_hesapla_bul(siparisid);
                sonuc += siptut - siptuthes;
                // The clamp applies to the running sum after each order, so a negative partial sum
                // is reset to 0 before the next order is added.
                if (sonuc < 0)
                    sonuc = 0;
            }
            MyDR.Close();
            db.Close();
            return Math.Round(sonuc, 2);
        }
        /// <summary>
        /// Sum of the computed approved line totals over the table's open orders, ignoring what has
        /// been paid.
        /// </summary>
        public double masa_geneltutar_hesapla_bul(string masagrup, string maasano)
        {
            double sonuc = 0;
            db.db_connect(sunucu_ip());
            string sqlc = "select * from tbl_siparis where masagrup = '" + guvenli(masagrup) + "' and masano = '" + guvenli(maasano) + "' and masadurum = 'D' and iptal = 'N'";
            MySqlDataReader MyDR = db.sql_query_select(sqlc);
            while (MyDR.Read())
            {
                string siparisid = MyDR["siparisid"].ToString();
                sonuc += masa_siparistutar_hesapla(siparisid);
            }
            MyDR.Close();
            db.Close();
            return Math.Round(sonuc, 2);
        }
        /// <summary>
        /// Remaining amount over every open order of every table, without rounding, unlike the
        /// per-table sums.
        /// </summary>
        public double masa_toplamsiparistutar_hesapla_bul()
        {
            double sonuc=0;
            db.db_connect(sunucu_ip());
            string sqlc="select * from tbl_siparis where masadurum = 'D' and iptal = 'N'";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            while(MyDR.Read())
            {
                string siparisid=MyDR["siparisid"].ToString();
                sonuc += masa_siparistutar_hesapla_bul(siparisid);
            }
            MyDR.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// MySQL timediff(now(), sipariszaman) gives the elapsed time as a TIME value, and the
        /// string form of that value is returned; it is empty when the order is missing.
        /// </summary>
        public string masa_siparissure_hesapla_bul(string siparisid)
        {
            string sonuc=string.Empty;
            db.db_connect(sunucu_ip());
            string sqlc = "select timediff(now(),sipariszaman) as siparissure from tbl_siparis where siparisid = '" + guvenli(siparisid) + "'";
            MySqlDataReader MyDR=db.sql_query_select(sqlc);
            if(MyDR.Read())
                sonuc=MyDR["siparissure"].ToString();
            MyDR.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Moves orders to another table by rewriting masagrup and masano. The condition has no
        /// masadurum or iptal filter, so every order row carrying the old pair is moved.
        /// </summary>
        public bool masa_tasi(string masagrup,string masano,string eski_masagrup,string eski_masano)
        {
            bool sonuc=true;
            string sqlc=string.Empty;
            db.db_connect(sunucu_ip());
            db.update_values("masagrup",masagrup);
            db.update_values("masano",masano);
            sqlc = db.sql_update("tbl_siparis", "masagrup = '" + guvenli(eski_masagrup) + "' and masano = '" + guvenli(eski_masano) + "'");
            if (Convert.ToBoolean(db.sql_query(sqlc)))
            {
                sonuc = true;
            }
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Merges one order into another. Detail lines are re-pointed first; only when that reports
        /// a change are the tbl_kasa rows, then the tbl_kasadetay rows, moved, and
        /// masa_birlestir_tutar called with the same two ids.
        /// </summary>
        public bool masa_birlestir(string siparisid,string eski_siparisid)
        {
            bool sonuc = true;
            string sqlc = string.Empty;
            db.db_connect(sunucu_ip());
            db.update_values("siparisid", siparisid);
            sqlc = db.sql_update("tbl_siparisdetay", "siparisid = '" + guvenli(eski_siparisid) + "'");
            if (Convert.ToBoolean(db.sql_query(sqlc)))
            {
                masa_birlestir_kasa(siparisid, eski_siparisid);
                masa_birlestir_kasadetay(siparisid, eski_siparisid);

                if (masa_birlestir_tutar(siparisid, eski_siparisid))
                {
                    sonuc = true;
                }
            }
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Re-points every tbl_kasa row of the old order to the new siparisid;
        /// masa_birlestir_kasadetay does the same for tbl_kasadetay.
        /// </summary>
        public void masa_birlestir_kasa(string siparisid,string eski_siparisid)
        {
            string sqlc = string.Empty;
            db.db_connect(sunucu_ip());
            db.update_values("siparisid", siparisid);
            sqlc = db.sql_update("tbl_kasa", "siparisid = '" + guvenli(eski_siparisid) + "'");
            if (Convert.ToBoolean(db.sql_query(sqlc)))
            {

            }
            db.Close();
        }
        public void masa_birlestir_kasadetay(string siparisid, string eski_siparisid)
        {
            string sqlc = string.Empty;
            db.db_connect(sunucu_ip());
            db.update_values("siparisid", siparisid);
            sqlc = db.sql_update("tbl_kasadetay", "siparisid = '" + guvenli(eski_siparisid) + "'");
            if (Convert.ToBoolean(db.sql_query(sqlc)))
            {

            }
            db.Close();
        }
    }
}
