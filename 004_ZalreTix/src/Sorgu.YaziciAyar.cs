/*
 * Each method runs one lookup or update against the MySQL tables behind the tbl_kasa cash rows,
 * tbl_siparis orders, tbl_ayaryazici printer settings, tbl_ayar switches and texts, and member
 * data. Every method opens the shared db field with db_connect(sunucu_ip()) and builds a SQL
 * string with its arguments passed through sql_temizle. Lookups read the first row, or every row
 * for the list builders, close the reader and then db, and return the value or a fixed default.
 * Updates set column values with update_values, build the statement with sql_update or
 * sql_update_not_where, and run it with sql_query. No method here calls another database method,
 * so each one owns the connection for its whole run.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
namespace ZalreTix
{
    partial class Sorgu
    {
        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString so that quotes and backslashes inside it
        /// cannot end the quoted literal each query wraps it in.
        /// </summary>
        private static string sql_temizle(string deger)
        {
            // A null argument is returned as null. When concatenated into the query it becomes an
            // empty string, so the lookup compares the column with ''.
            if (deger == null) return deger;
            return MySqlHelper.EscapeString(deger);
        }

        /// <summary>
        /// Reads siparistutar of the tbl_kasa row for kasaid as text. It returns String.Empty both
        /// when no row matches and when the column is NULL, because DBNull.ToString() gives an
        /// empty string.
        /// </summary>
        public string kasaid_siparistutar_bul(string kasaid)
        {
            string siparistutar; siparistutar = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select siparistutar from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                siparistutar = mrdr["siparistutar"].ToString();
            }
            // The reader is closed before db.Close so the connection no longer has an open result
            // set when it is closed. Every lookup below keeps this order.
            mrdr.Close();
            db.Close();
            return siparistutar;
        }

        /// <summary>
        /// Unlike siparistutar, an empty or NULL indirimtutar becomes "0" when the row exists. A
        /// missing row still gives String.Empty, so callers can tell the cases apart: a row with
        /// NULL gives "0", an unknown kasaid gives "".
        /// </summary>
        public string kasaid_indirimtutar_bul(string kasaid)
        {
            string indirimtutar; indirimtutar = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select indirimtutar from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                if (mrdr["indirimtutar"].ToString() != "") indirimtutar = mrdr["indirimtutar"].ToString(); else indirimtutar = "0";
            }
            mrdr.Close();
            db.Close();
            return indirimtutar;
        }

        /// <summary>
        /// Same rule as kasaid_indirimtutar_bul, for kullanilanbonus: an empty column gives "0" and
        /// no row gives String.Empty.
        /// </summary>
        public string kasaid_kullanilanbonus_bul(string kasaid)
        {
            string kullanilanbonus; kullanilanbonus = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select kullanilanbonus from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                if (mrdr["kullanilanbonus"].ToString() != "") kullanilanbonus = mrdr["kullanilanbonus"].ToString(); else kullanilanbonus = "0";
            }
            mrdr.Close();
            db.Close();
            return kullanilanbonus;
        }

        /// <summary>
        /// Same rule for kazanilanbonus: an empty column gives "0" and a missing kasa row gives
        /// String.Empty.
        /// </summary>
        public string kasaid_kazanilanbonus_bul(string kasaid)
        {
            string kazanilanbonus; kazanilanbonus = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select kazanilanbonus from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                if (mrdr["kazanilanbonus"].ToString() != "") kazanilanbonus = mrdr["kazanilanbonus"].ToString(); else kazanilanbonus = "0";
            }
            mrdr.Close();
            db.Close();
            return kazanilanbonus;
        }

        /// <summary>
        /// Reads servis from tbl_siparis, keyed by siparisid rather than kasaid. It returns
        /// String.Empty for an unknown order or a NULL value.
        /// </summary>
        public string siparisid_servis_bul(string siparisid)
        {
            string servis;
            servis = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select servis from tbl_siparis where siparisid = '" + sql_temizle(siparisid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                servis = mrdr["servis"].ToString();
            }
            mrdr.Close();
            db.Close();
            return servis;
        }

        /// <summary>
        /// Maps the veresiye flag to a bool.
        /// </summary>
        public bool kasaid_veresiye_bul(string kasaid)
        {
            bool veresiye; veresiye = false;
            db.db_connect(sunucu_ip());
            string sqlquery = "select veresiye from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                // Only "Y" gives true. "N", NULL, any other text and a missing row all leave the
                // initial false.
                if (mrdr["veresiye"].ToString() == "Y")
                {
                    veresiye = true;
                }
                else if (mrdr["veresiye"].ToString() == "N")
                {
                    veresiye = false;
                }
            }
            mrdr.Close();
            db.Close();
            return veresiye;
        }

        /// <summary>
        /// Returns iskonto as stored. Unlike the bonus readers, an empty or NULL value is not
        /// turned into "0".
        /// </summary>
        public string kasaid_iskonto_bul(string kasaid)
        {
            string iskonto; iskonto = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select iskonto from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                iskonto = mrdr["iskonto"].ToString();
            }
            mrdr.Close();
            db.Close();
            return iskonto;
        }

        /// <summary>
        /// Turns iskontotipi into a display unit for the discount.
        /// </summary>
        public string kasaid_iskontotipi_bul(string kasaid)
        {
            string iskonto; iskonto = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select iskontotipi from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                // "P" becomes "TL" and "Y" becomes "%". Any other code, NULL, or a missing row
                // returns String.Empty, so callers cannot count on one of the two symbols.
                if (mrdr["iskontotipi"].ToString() == "P") iskonto = "TL"; else if (mrdr["iskontotipi"].ToString() == "Y") iskonto = "%";
            }
            mrdr.Close();
            db.Close();
            return iskonto;
        }

        /// <summary>
        /// Reads geneltutar of the kasa row as text. It is empty when the kasaid is unknown or the
        /// column is NULL.
        /// </summary>
        public string kasaid_geneltutar_bul(string kasaid)
        {
            string geneltutar; geneltutar = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select geneltutar from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                geneltutar = mrdr["geneltutar"].ToString();
            }
            mrdr.Close();
            db.Close();
            return geneltutar;
        }

        /// <summary>
        /// Starts from tbl_siparis and left-joins tbl_kasa. An order without a kasa row still
        /// returns a row, with NULL paraustu, which is read as String.Empty. If several kasa rows
        /// share the siparisid, only the first one read is used.
        /// </summary>
        public string siparisid_paraustu_bul(string siparisid)
        {
            string paraustu; paraustu = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select paraustu from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid where tbl_siparis.siparisid = '" + sql_temizle(siparisid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                paraustu = mrdr["paraustu"].ToString();
            }
            mrdr.Close();
            db.Close();
            return paraustu;
        }

        /// <summary>
        /// The printer lookups below each select the whole tbl_ayaryazici row for yaziciid and read
        /// one column. Here yaziciad is returned as text, empty when the printer id is unknown.
        /// </summary>
        public string yaziciid_yaziciad_bul(string yaziciid)
        {
            string yaziciad; yaziciad = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                yaziciad = mrdr["yaziciad"].ToString();
            }
            mrdr.Close();
            db.Close();
            return yaziciad;
        }

        /// <summary>
        /// Reads the column named yazibicim as the format text. It is empty for an unknown printer.
        /// </summary>
        public string yaziciid_yazicibicim_bul(string yaziciid)
        {
            string yazicibicim; yazicibicim = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                yazicibicim = mrdr["yazibicim"].ToString();
            }
            mrdr.Close();
            db.Close();
            return yazicibicim;
        }

        /// <summary>
        /// Defaults to 1 copy when no printer row exists. When the row exists, its text goes
        /// through Convert.ToInt32. That call throws FormatException for NULL (read as "") or
        /// non-numeric content, and OverflowException beyond the int range.
        /// </summary>
        public int yaziciid_yazikopya_bul(string yaziciid)
        {
            int yazikopya; yazikopya = 1;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                yazikopya = Convert.ToInt32(mrdr["yazikopya"].ToString());
            }
            mrdr.Close();
            db.Close();
            return yazikopya;
        }

        /// <summary>
        /// Top spacing value. It defaults to 0 for an unknown printer, with the same
        /// Convert.ToInt32 rules as the copy count.
        /// </summary>
        public int yaziciid_yaziustbosluk_bul(string yaziciid)
        {
            int yaziustbosluk; yaziustbosluk = 0;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                yaziustbosluk = Convert.ToInt32(mrdr["yaziustbosluk"].ToString());
            }
            mrdr.Close();
            db.Close();
            return yaziustbosluk;
        }

        /// <summary>
        /// Left spacing value. It defaults to 0 when no row matches; a NULL or non-numeric column
        /// throws from Convert.ToInt32.
        /// </summary>
        public int yaziciid_yazisolbosluk_bul(string yaziciid)
        {
            int yazisolbosluk; yazisolbosluk = 0;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                yazisolbosluk = Convert.ToInt32(mrdr["yazisolbosluk"].ToString());
            }
            mrdr.Close();
            db.Close();
            return yazisolbosluk;
        }

        /// <summary>
        /// Size value. It defaults to 0 for an unknown printer and is converted the same way as the
        /// spacing values.
        /// </summary>
        public int yaziciid_yaziboyut_bul(string yaziciid)
        {
            int yaziboyut; yaziboyut = 0;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                yaziboyut = Convert.ToInt32(mrdr["yaziboyut"].ToString());
            }
            mrdr.Close();
            db.Close();
            return yaziboyut;
        }

        /// <summary>
        /// Finds every printer whose yazicikategori text contains the category id wrapped in
        /// commas, using the pattern '%,id,%'. A row holding ",3,7," matches id "7". A row holding
        /// "7,8" does not, because 7 has no leading comma, and id "1" does not match ",13,".
        /// </summary>
        public string kategoriid_yazicikategori_ara(string urunkategoriid)
        {
            string yaziciid; yaziciid = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_ayaryazici where yazicikategori like '%," + sql_temizle(urunkategoriid) + ",%'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            while (mrdr.Read())
            {
                // Joins the matching yaziciid values with commas; printers 2 and 5 give "2,5" and
                // no match gives String.Empty. There is no ORDER BY, so the order is whatever the
                // server returns.
                if (yaziciid == "") yaziciid = mrdr["yaziciid"].ToString(); else yaziciid += "," + mrdr["yaziciid"].ToString();
            }
            mrdr.Close();
            db.Close();
            return yaziciid;
        }

        /// <summary>
        /// Checks one printer against one category with the same comma-wrapped pattern. It returns
        /// true when at least one such row exists.
        /// </summary>
        public bool kategoriid_yaziciid_ara(string yaziciid, string urunkategoriid)
        {
            bool var; var = false;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "' and yazicikategori like '%," + sql_temizle(urunkategoriid) + ",%'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read()) var = true; else var = false;
            mrdr.Close();
            db.Close();
            return var;
        }

        /// <summary>
        /// Returns the id of a printer with yazicikasa = 'Y'. Without ORDER BY, if several printers
        /// carry the flag, the first row the server yields is used; if none do, the result is
        /// String.Empty.
        /// </summary>
        public string kasa_yazici_bul()
        {
            string yaziciid; yaziciid = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_ayaryazici where yazicikasa = 'Y'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                yaziciid = mrdr["yaziciid"].ToString();
            }
            mrdr.Close();
            db.Close();
            return yaziciid;
        }

        /// <summary>
        /// Reads kasayazdir from tbl_ayar with no filter, so the first settings row decides. Only
        /// "Y" yields true; any other value or an empty table yields false.
        /// </summary>
        public bool kasayazdir_kontrol()
        {
            bool kasayazdir; kasayazdir = false;
            db.db_connect(sunucu_ip());
            string sqlquery = "select kasayazdir from tbl_ayar";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                if (mrdr["kasayazdir"].ToString() == "Y")
                {
                    kasayazdir = true;
                }
                else if (mrdr["kasayazdir"].ToString() == "N")
                {
                    kasayazdir = false;
                }
            }
            mrdr.Close();
            db.Close();
            return kasayazdir;
        }

        /// <summary>
        /// Finds the tbl_urunkategori row by kategoriid and returns its kategoriad column. It is
        /// empty when the id is unknown.
        /// </summary>
        public string yazicikategori_bul(string kategoriid)
        {
            string yazicikategori; yazicikategori = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_urunkategori where kategoriid = '" + sql_temizle(kategoriid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                yazicikategori = mrdr["kategoriad"].ToString();
            }
            mrdr.Close();
            db.Close();
            return yazicikategori;
        }

        /// <summary>
        /// Counts all tbl_ayaryazici rows with the same query as yazici_sayi. count(*) returns one
        /// row even for an empty table, so an empty table gives 0 through the conversion.
        /// </summary>
        public int yazici_kontrol()
        {
            int yazicisayisi; yazicisayisi = 0;
            db.db_connect(sunucu_ip());
            string sqlquery = "select count(*) as yazici from tbl_ayaryazici";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                yazicisayisi = Convert.ToInt32(mrdr["yazici"].ToString());
            }
            mrdr.Close();
            db.Close();
            return yazicisayisi;
        }

        /// <summary>
        /// Same count as yazici_kontrol: the number of rows in tbl_ayaryazici.
        /// </summary>
        public int yazici_sayi()
        {
            int yazicisayisi; yazicisayisi = 0;
            db.db_connect(sunucu_ip());
            string sqlquery = "select count(*) as yazici from tbl_ayaryazici";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                yazicisayisi = Convert.ToInt32(mrdr["yazici"].ToString());
            }
            mrdr.Close();
            db.Close();
            return yazicisayisi;
        }

        /// <summary>
        /// Sets yazildi to the caller's durum on every tbl_siparisdetay row of the order in one
        /// statement. The value is given to update_values before the statement is built. durum
        /// itself is not passed through sql_temizle here.
        /// </summary>
        public void yazdirildi(string siparisid, string durum)
        {
            db.db_connect(sunucu_ip());
            db.update_values("yazildi", durum);
            string sqlquery = db.sql_update("tbl_siparisdetay", "siparisid = '" + sql_temizle(siparisid) + "'");
            db.sql_query(sqlquery);
            db.Close();
        }

        /// <summary>
        /// Sets yazildi = 'Y' on a single detail row, chosen by siparisdetayid rather than by
        /// order.
        /// </summary>
        public void yazdirildi_kategori(string siparisdetayid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("yazildi", "Y");
            string sqlquery = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + sql_temizle(siparisdetayid) + "'");
            db.sql_query(sqlquery);
            db.Close();
        }

        /// <summary>
        /// Returns true when at least one detail row of the order still has yazildi = 'N'. It
        /// returns false when all rows are marked, when the order has no details, or when yazildi
        /// holds anything other than 'N'.
        /// </summary>
        public bool yazdirildi_kontrol(string siparisid)
        {
            bool var; var = false;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_siparisdetay where siparisid = '" + sql_temizle(siparisid) + "' and yazildi = 'N'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                var = true;
            }
            else
            {
                var = false;
            }
            mrdr.Close();
            db.Close();
            return var;
        }

        /// <summary>
        /// Takes the order id and returns a detail id: the siparisdetayid of the order's last
        /// detail row, found by sorting descending and keeping one row. It is empty when the order
        /// has no details.
        /// </summary>
        public string siparisdetayid_siparisid_bul(string siparisid)
        {
            string siparisdetayid; siparisdetayid = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select siparisdetayid from tbl_siparisdetay where siparisid = '" + sql_temizle(siparisid) + "' order by siparisdetayid desc limit 1";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                siparisdetayid = mrdr["siparisdetayid"].ToString();
            }
            mrdr.Close();
            db.Close();
            return siparisdetayid;
        }

        /// <summary>
        /// Reads firmadurum from the first tbl_ayar row; only "Y" gives true. firmaac below is the
        /// method that writes "Y" into this column.
        /// </summary>
        public bool firmadurum_kontrol()
        {
            bool firmadurum = false;
            db.db_connect(sunucu_ip());
            string sqlquery = "select firmadurum from tbl_ayar";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                // Any value other than "Y", including NULL, keeps the initial false.
                if (mrdr["firmadurum"].ToString() == "Y") firmadurum = true; else if (mrdr["firmadurum"].ToString() == "N") firmadurum = false;
            }
            mrdr.Close();
            db.Close();
            return firmadurum;
        }

        /// <summary>
        /// The four message switches below read one tbl_ayar column each with the kasayazdir
        /// pattern. Only "Y" gives true; anything else, or no settings row, gives false.
        /// </summary>
        public bool onay_sms()
        {
            bool onaysms; onaysms = false;
            db.db_connect(sunucu_ip());
            string sqlquery = "select onaysms from tbl_ayar";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                if (mrdr["onaysms"].ToString() == "Y")
                {
                    onaysms = true;
                }
                else if (mrdr["onaysms"].ToString() == "N")
                {
                    onaysms = false;
                }
            }
            mrdr.Close();
            db.Close();
            return onaysms;
        }

        /// <summary>
        /// Switch read from the teslimsms column. It is true only for "Y".
        /// </summary>
        public bool teslim_sms()
        {
            bool teslimsms; teslimsms = false;
            db.db_connect(sunucu_ip());
            string sqlquery = "select teslimsms from tbl_ayar";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                if (mrdr["teslimsms"].ToString() == "Y")
                {
                    teslimsms = true;
                }
                else if (mrdr["teslimsms"].ToString() == "N")
                {
                    teslimsms = false;
                }
            }
            mrdr.Close();
            db.Close();
            return teslimsms;
        }

        /// <summary>
        /// Switch read from the kuryesms column. It is true only for "Y".
        /// </summary>
        public bool kurye_sms()
        {
            bool kuryesms; kuryesms = false;
            db.db_connect(sunucu_ip());
            string sqlquery = "select kuryesms from tbl_ayar";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                if (mrdr["kuryesms"].ToString() == "Y")
                {
                    kuryesms = true;
                }
                else if (mrdr["kuryesms"].ToString() == "N")
                {
                    kuryesms = false;
                }
            }
            mrdr.Close();
            db.Close();
            return kuryesms;
        }

        /// <summary>
        /// Switch read from the durumsms column. It is true only for "Y".
        /// </summary>
        public bool durum_sms()
        {
            bool durumsms; durumsms = false;
            db.db_connect(sunucu_ip());
            string sqlquery = "select durumsms from tbl_ayar";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                if (mrdr["durumsms"].ToString() == "Y")
                {
                    durumsms = true;
                }
                else if (mrdr["durumsms"].ToString() == "N")
                {
                    durumsms = false;
                }
            }
            mrdr.Close();
            db.Close();
            return durumsms;
        }

        /// <summary>
        /// Message texts are returned exactly as stored. They are empty when the first tbl_ayar row
        /// has NULL or no settings row exists.
        /// </summary>
        public string onay_sms_metin()
        {
            string onaysmsmetin; onaysmsmetin = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select onaysmsmetin from tbl_ayar";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                onaysmsmetin = mrdr["onaysmsmetin"].ToString();
            }
            mrdr.Close();
            db.Close();
            return onaysmsmetin;
        }

        /// <summary>
        /// Returns teslimsmsmetin from the first tbl_ayar row, or String.Empty.
        /// </summary>
        public string teslim_sms_metin()
        {
            string teslimsmsmetin;
            teslimsmsmetin = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select teslimsmsmetin from tbl_ayar";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                teslimsmsmetin = mrdr["teslimsmsmetin"].ToString();
            }
            mrdr.Close();
            db.Close();
            return teslimsmsmetin;
        }

        /// <summary>
        /// Returns durumsmsmetin from the first tbl_ayar row, or String.Empty.
        /// </summary>
        public string durum_sms_metin()
        {
            string durumsmsmetin; durumsmsmetin = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select durumsmsmetin from tbl_ayar";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                durumsmsmetin = mrdr["durumsmsmetin"].ToString();
            }
            mrdr.Close();
            db.Close();
            return durumsmsmetin;
        }

        /// <summary>
        /// Joins the order's kasa row to its member to get uyetelefon. A kasa row without a
        /// matching member gives a NULL phone, read as String.Empty, which is the same result as
        /// having no kasa row at all.
        /// </summary>
        public string siparisid_telefon_bul(string siparisid)
        {
            string uyetelefon; uyetelefon = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select uyetelefon from tbl_kasa left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid where siparisid = '" + sql_temizle(siparisid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                uyetelefon = mrdr["uyetelefon"].ToString();
            }
            else
            {
                uyetelefon = String.Empty;
            }
            mrdr.Close();
            db.Close();
            return uyetelefon;
        }

        /// <summary>
        /// Returns the uyeid stored on the kasa row. It is empty for an unknown kasaid or a NULL
        /// member.
        /// </summary>
        public string kasaid_uyeid_bul(string kasaid)
        {
            string uyeid; uyeid = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select uyeid from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                uyeid = mrdr["uyeid"].ToString();
            }
            mrdr.Close();
            db.Close();
            return uyeid;
        }

        /// <summary>
        /// Returns the uyesiparisadres text stored on the kasa row, or String.Empty.
        /// </summary>
        public string kasaid_uyesiparisadres_bul(string kasaid)
        {
            string uyesiparisadres; uyesiparisadres = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select uyesiparisadres from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                uyesiparisadres = mrdr["uyesiparisadres"].ToString();
            }
            mrdr.Close();
            db.Close();
            return uyesiparisadres;
        }

        /// <summary>
        /// Returns uyeadresid from the order's kasa row, which is the kind of id sms_uye_adres_bul
        /// takes. Through the left join, an order without a kasa row gives String.Empty.
        /// </summary>
        public string siparisid_adresid_bul(string siparisid)
        {
            string adresid; adresid = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select uyeadresid from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid where tbl_siparis.siparisid = '" + sql_temizle(siparisid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                adresid = mrdr["uyeadresid"].ToString();
            }
            mrdr.Close();
            db.Close();
            return adresid;
        }

        /// <summary>
        /// Builds one string from the order's items. Each row adds "urunad - adet ADT fiyat TL ",
        /// so an item X with adet 2 and fiyat 5 gives "X - 2 ADT 5 TL ", and the next item follows
        /// straight after the trailing space.
        /// </summary>
        public string siparisid_urunliste_bul(string siparisid)
        {
            string urunlistesi; urunlistesi = String.Empty;
            db.db_connect(sunucu_ip());
            // The iptal = 'N' test is in WHERE. Rows where the left join found no detail are
            // therefore dropped, and an order without items gives String.Empty.
            string sqlquery = "select urunad,adet,fiyat from tbl_siparis left join tbl_siparisdetay on tbl_siparisdetay.siparisid = tbl_siparis.siparisid left join tbl_urun on tbl_urun.urunid = tbl_siparisdetay.urunid where tbl_siparis.siparisid = '" + sql_temizle(siparisid) + "' and tbl_siparisdetay.iptal = 'N'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            while (mrdr.Read())
            {
                urunlistesi += mrdr["urunad"].ToString() + " - ";
                urunlistesi += mrdr["adet"].ToString()+" ADT ";
                urunlistesi += mrdr["fiyat"].ToString() + " TL ";
            }
            mrdr.Close();
            db.Close();
            return urunlistesi;
        }

        /// <summary>
        /// Returns the order's geneltutar through the left join to tbl_kasa. It is empty when no
        /// kasa row exists.
        /// </summary>
        public string siparisid_geneltutar_bul(string siparisid)
        {
            string tutar; tutar = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select geneltutar from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid where tbl_siparis.siparisid = '" + sql_temizle(siparisid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                tutar = mrdr["geneltutar"].ToString();
            }
            mrdr.Close();
            db.Close();
            return tutar;
        }

        /// <summary>
        /// Resolves the payment text for an order.
        /// </summary>
        public string siparisid_odemesekli_bul(string siparisid)
        {
            string odemesekli; odemesekli = String.Empty;
            db.db_connect(sunucu_ip());
            // Gives the literal "VERESİYE" when the kasa row has veresiye = 'Y'. Otherwise it
            // gives the odemekod of the tbl_odemetipi row whose odemeid equals tbl_kasa.odemetipi.
            // A missing kasa row or payment type leads to a NULL odemekod, returned as
            // String.Empty.
            string sqlquery = "select if(tbl_kasa.veresiye = 'Y','VERESİYE',odemekod) as odeme from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi where tbl_siparis.siparisid = '" + sql_temizle(siparisid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                odemesekli = mrdr["odeme"].ToString();
            }
            mrdr.Close();
            db.Close();
            return odemesekli;
        }

        /// <summary>
        /// Replaces ö ü ğ ş ı ç and their capitals with ASCII letters, one character at a time, so
        /// "Şiş" becomes "Sis". All other characters are kept. A null argument throws
        /// NullReferenceException at the first Replace.
        /// </summary>
        public string ingilizcelestir(string kelimecik)
        {
            kelimecik = kelimecik.Replace('ö', 'o');
            kelimecik = kelimecik.Replace('ü', 'u');
            kelimecik = kelimecik.Replace('ğ', 'g');
            kelimecik = kelimecik.Replace('ş', 's');
            kelimecik = kelimecik.Replace('ı', 'i');
            kelimecik = kelimecik.Replace('ç', 'c');
            kelimecik = kelimecik.Replace('Ö', 'O');
            kelimecik = kelimecik.Replace('Ü', 'U');
            kelimecik = kelimecik.Replace('Ğ', 'G');
            kelimecik = kelimecik.Replace('Ş', 'S');
            kelimecik = kelimecik.Replace('İ', 'I');
            kelimecik = kelimecik.Replace('Ç', 'C');
            return kelimecik;
        }

        /// <summary>
        /// Formats an address line as adres, then " - semtadi", then " / ilceadi", ending with a
        /// space.
        /// </summary>
        public string sms_uye_adres_bul(string uyeadresid)
        {
            string gonderilecek; gonderilecek = String.Empty;
            db.db_connect(sunucu_ip());
            // The ilce and semt code checks sit in WHERE rather than in the joins. An address with
            // no matching tbl_ilce or tbl_semt row therefore returns no row, and the method
            // returns String.Empty.
            string sqlquery = "select adres,aciklama,semtadi,ilceadi,sehiradi from tbl_uyeadres left join tbl_sehir on tbl_sehir.sehirkodu = tbl_uyeadres.sehir left join tbl_ilce on tbl_ilce.sehirkodu = tbl_uyeadres.sehir left join tbl_semt on tbl_semt.sehirkodu = tbl_uyeadres.sehir where uyeadresid = '" + sql_temizle(uyeadresid) + "' and tbl_ilce.ilcekodu = ilce and tbl_semt.ilcekodu = ilce and tbl_semt.semtkodu = semt";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                string replaceadres = mrdr["adres"].ToString();
                string replacesemt = " - " + mrdr["semtadi"].ToString();
                string replaceilce = " / " + mrdr["ilceadi"].ToString();
                // An empty semtadi or ilceadi also drops its separator. For example, adres A,
                // semtadi B and an empty ilceadi give "A - B ".
                if (mrdr["semtadi"].ToString() == "") replacesemt = String.Empty;
                if (mrdr["ilceadi"].ToString() == "") replaceilce = String.Empty;
                gonderilecek = replaceadres + replacesemt + replaceilce + " ";
            }
            mrdr.Close();
            db.Close();
            return gonderilecek;
        }

        /// <summary>
        /// Takes odemezaman from the member's tbl_kasa row with the highest kasaid. It is empty
        /// when the member has no kasa rows.
        /// </summary>
        public string uyeid_odemezaman(string uyeid)
        {
            string odemezaman; odemezaman = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select odemezaman from tbl_kasa where uyeid = '" + sql_temizle(uyeid) + "' order by kasaid desc limit 1";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                odemezaman = mrdr["odemezaman"].ToString();
            }
            mrdr.Close();
            db.Close();
            return odemezaman;
        }

        /// <summary>
        /// Counts members with karaliste = 'N' whose uyetelefon is exactly 10 characters long and
        /// starts with 5. A 10-digit number beginning with 5 is counted; the same number with a
        /// leading 0 is 11 characters long and is not.
        /// </summary>
        public int gsm_uye_adet()
        {
            int adet; adet = 0;
            db.db_connect(sunucu_ip());
            string sqlquery = "select count(*) as adet from tbl_uye where karaliste = 'N' and substring(uyetelefon from 1 for 1) = 5 and CHAR_LENGTH(uyetelefon) = 10";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                adet = Convert.ToInt32(mrdr["adet"].ToString());
            }
            mrdr.Close();
            db.Close();
            return adet;
        }

        /// <summary>
        /// Writes bakiye as the new firmasmsbakiye value; it does not subtract anything itself. The
        /// caller must pass the balance that should remain.
        /// </summary>
        public void sms_adet_cikar(int bakiye)
        {
            db.db_connect(sunucu_ip());
            db.update_values("firmasmsbakiye", bakiye.ToString());
            // sql_update_not_where is given only the table name, so no row filter is passed for
            // tbl_ayar.
            string sqlquery = db.sql_update_not_where("tbl_ayar");;
            // The sql_query result goes through Convert.ToBoolean. When it converts to false, the
            // generated statement text is shown in a message box. db is closed in both cases.
            if (Convert.ToBoolean(db.sql_query(sqlquery)))
            {
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(sqlquery);
            }
            db.Close();
        }

        /// <summary>
        /// Rows with an empty urunbarkod are excluded, so an empty barcode argument never returns a
        /// product. If several products share the barcode, the first row read wins.
        /// </summary>
        public string barkod_urunid_bul(string barkod)
        {
            string urunid;urunid = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select * from tbl_urun where urunbarkod = '"+sql_temizle(barkod)+"' and urunbarkod != ''";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                urunid = mrdr["urunid"].ToString();
            }
            mrdr.Close();
            db.Close();
            return urunid;
        }

        /// <summary>
        /// Returns the kategoriid with the lowest kategorisira among categories that have
        /// kategorigoster = 'Y' and at least one product. The right join starts from tbl_urun, and
        /// WHERE drops products without a shown category. group by kategoriad leaves one row per
        /// category name.
        /// </summary>
        public string kategori_ilk()
        {
            string kategoriid; kategoriid = String.Empty;
            db.db_connect(sunucu_ip());
            string sqlquery = "select kategoriid from tbl_urunkategori right join tbl_urun on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid where kategorigoster = 'Y' group by kategoriad order by kategorisira asc limit 1";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                kategoriid = mrdr["kategoriid"].ToString();
            }
            mrdr.Close();
            db.Close();
            return kategoriid;
        }

        /// <summary>
        /// Sets firmadurum = 'Y' on tbl_ayar with no row filter; firmadurum_kontrol then reports
        /// true.
        /// </summary>
        public void firmaac()
        {
            db.db_connect(sunucu_ip());
            db.update_values("firmadurum", "Y");
            string sqlquery = db.sql_update_not_where("tbl_ayar");;
            if (Convert.ToBoolean(db.sql_query(sqlquery)))
            {
            }
            db.Close();
        }

        /// <summary>
        /// Updates the tbl_eleman row instead of deleting it: sil = 'Y', aktif = 'N' and guncelle =
        /// 'Y' are set together in one statement.
        /// </summary>
        public void eleman_sil(string elemanid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("sil", "Y");
            db.update_values("aktif", "N");
            db.update_values("guncelle", "Y");
            string sqlquery = db.sql_update("tbl_eleman","elemanid = '"+sql_temizle(elemanid)+"'");
            db.sql_query(sqlquery);
            db.Close();
        }
        /// <summary>
        /// Sets silindi = 'Y' on the firm; the row stays in tbl_firma.
        /// </summary>
        public void firma_sil(string firmaid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("silindi", "Y");
            string sqlquery = db.sql_update("tbl_firma","firmaid = '"+sql_temizle(firmaid)+"'");
            db.sql_query(sqlquery);
            db.Close();
        }
        /// <summary>
        /// Sets subeaktif = 'N' on the tbl_sube row; no row is removed.
        /// </summary>
        public void sube_sil(string subeid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("subeaktif", "N");
            string sqlquery = db.sql_update("tbl_sube","subeid = '"+sql_temizle(subeid)+"'");
            db.sql_query(sqlquery);
            db.Close();
        }

        /// <summary>
        /// Counts tbl_uye rows with the given uyegrupid. A non-zero result shows members still
        /// point to that group; an unknown id gives 0.
        /// </summary>
        public int uyegrup_kontrol(string uyegrupid)
        {
            int toplam; toplam = 0;
            db.db_connect(sunucu_ip());
            string sqlquery = "select count(*) as toplam from tbl_uye where uyegrupid = '" + sql_temizle(uyegrupid) + "'";
            MySqlDataReader mrdr = db.sql_query_select(sqlquery);
            if (mrdr.Read())
            {
                toplam = Convert.ToInt32(mrdr["toplam"].ToString());
            }
            mrdr.Close();
            db.Close();
            return toplam;
        }
    }
}
