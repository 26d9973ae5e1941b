/*
 * Reads settings and lookup values, marks whole tables for updating, clears web id columns, runs a
 * caller-supplied statement and returns its new id, and folds Turkish letters to ASCII. Every
 * database method opens the connection on the shared db field, runs one statement and closes it
 * again on the normal path, so calls run one after another. The update methods first set a column
 * value with update_values and then have sql_update build the statement, with a where clause on a
 * key column being not null.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

using MySql.Data.MySqlClient;

using ZalreTix;



namespace ZalreTixArac
{
    class Sorgu
    {
        /// <summary>
        /// Every method below opens and closes this same connection object, so two calls running at
        /// once on one Sorgu would share it.
        /// </summary>
        Mysql db = new Mysql();
        #region firma bilgileri

        /// <summary>
        /// Reads only the first row of tbl_ayar and returns an empty string if the table has no
        /// rows.
        /// </summary>
        public string firmaid()
        {
            string firmaid = string.Empty;
            db.db_connect();
            string sql = "select firmaid from tbl_ayar";
            MySqlDataReader read = db.sql_query_select(sql);
            if (read.Read())
            {
                firmaid = read["firmaid"].ToString();
            }
            read.Close();
            db.Close();
            return firmaid;
        }
        /// <summary>
        /// Same first-row read as firmaid, but for the firmaad column.
        /// </summary>
        public string firmaad()
        {
            string firmaad = string.Empty;
            db.db_connect();
            string sql = "select firmaad from tbl_ayar";
            MySqlDataReader read = db.sql_query_select(sql);
            if (read.Read())
            {
                firmaad = read["firmaad"].ToString();
            }
            read.Close();
            db.Close();
            return firmaad;
        }
        #endregion

        #region üye
        /// <summary>
        /// Counts the tbl_kasa rows for the member: a count of 0 gives false, and any other count,
        /// such as 3, gives true. A null uyeid is escaped as an empty string, so the query still
        /// runs.
        /// </summary>
        public bool kasa_bul(string uyeid)
        {
            bool sonuc = false;
            db.db_connect();
            string sql = "select count(*) as sayi from tbl_kasa where uyeid = '" + MySqlHelper.EscapeString(uyeid ?? string.Empty) + "'";
            MySqlDataReader read = db.sql_query_select(sql);
            if (read.Read())
            {
                if (read["sayi"].ToString() == "0")
                {
                    sonuc = false;
                }
                else
                {
                    sonuc = true;
                }
            }
            read.Close();
            db.Close();
            return sonuc;
        }
        #endregion
        #region üye Adres
        /// <summary>
        /// Returns adres from the first matching row, or an empty string when no row matches; a
        /// null id is queried as an empty string.
        /// </summary>
        public string uyeadres_bul(string uyeadresid)
        {
            string uyeadres = string.Empty;
            db.db_connect();
            string sql = "select adres from tbl_uyeadres where uyeadresid = '" + MySqlHelper.EscapeString(uyeadresid ?? string.Empty) + "'";
            MySqlDataReader read = db.sql_query_select(sql);
            if (read.Read())
            {
                uyeadres = read["adres"].ToString();
            }
            read.Close();
            db.Close();
            return uyeadres;

        }
        #endregion

        #region Üye
        /// <summary>
        /// The where clause matches every row whose uyeid is not null, so each of those rows gets
        /// guncelle = 'Y'. The message appears only when the result of sql_query converts to true.
        /// </summary>
        public void uye_guncelle()
        {
            db.db_connect();
            db.update_values("guncelle", "Y");
            string sql = db.sql_update("tbl_uye", "uyeid is not null");
            if (Convert.ToBoolean(db.sql_query(sql))) { System.Windows.Forms.MessageBox.Show("Üye Güncelleme Başladı."); }
            db.Close();
        }
        #endregion
        #region Üye adres
        /// <summary>
        /// Same flagging as uye_guncelle, applied to member address rows.
        /// </summary>
        public void uyeadres_guncelle()
        {
            db.db_connect();
            db.update_values("guncelle", "Y");
            string sql = db.sql_update("tbl_uyeadres", "uyeadresid is not null");
            if (Convert.ToBoolean(db.sql_query(sql))) { System.Windows.Forms.MessageBox.Show("Adres Güncelleme Başladı."); }
            db.Close();
        }
        #endregion
        #region kategori
        /// <summary>
        /// Same flagging, applied to every product category row.
        /// </summary>
        public void kategori_guncelle()
        {
            db.db_connect();
            db.update_values("guncelle", "Y");
            string sql = db.sql_update("tbl_urunkategori", "kategoriid is not null");
            if (Convert.ToBoolean(db.sql_query(sql))) { System.Windows.Forms.MessageBox.Show("Kategori Güncelleme Başladı."); }
            db.Close();
        }
        #endregion
        #region urun
        /// <summary>
        /// Same flagging, applied to every product row.
        /// </summary>
        public void urun_guncelle()
        {
            db.db_connect();
            db.update_values("guncelle", "Y");
            string sql = db.sql_update("tbl_urun", "urunid is not null");
            if (Convert.ToBoolean(db.sql_query(sql))) { System.Windows.Forms.MessageBox.Show("Ürün Güncelleme Başladı."); }
            db.Close();
        }
        #endregion
        #region wedID silme
        /// <summary>
        /// Passes the text null for urunidweb on every product; how that text is written to the
        /// column depends on update_values.
        /// </summary>
        public void urunwebid_sil()
        {
            db.db_connect();
            db.update_values("urunidweb", "null");
            string sql = db.sql_update("tbl_urun", "urunid is not null");
            if (Convert.ToBoolean(db.sql_query(sql))) { System.Windows.Forms.MessageBox.Show("Ürün Web ID Silindi"); }
            db.Close();
        }
        /// <summary>
        /// Same clearing as urunwebid_sil, applied to the category web id.
        /// </summary>
        public void kategoriwebid_sil()
        {
            db.db_connect();
            db.update_values("kategoriidweb", "null");
            string sql = db.sql_update("tbl_urunkategori", "kategoriid is not null");
            if (Convert.ToBoolean(db.sql_query(sql))) { System.Windows.Forms.MessageBox.Show("Kategori Web ID Silindi"); }
            db.Close();
        }
        /// <summary>
        /// Same clearing for the sub-product web id, but the user sees no message on success.
        /// </summary>
        public void urunaltidweb_sil()
        {
            db.db_connect();
            db.update_values("urunaltidweb", "null");
            string sql = db.sql_update("tbl_urunalt", "urunaltid is not null");
            if (Convert.ToBoolean(db.sql_query(sql))) 
            {
            }
            db.Close();
        }
        #endregion
        #region veri kaydet
        /// <summary>
        /// Runs the caller's SQL text unchanged and returns the insert id as text.
        /// </summary>
        public string Veri_Kaydet(string sql)
        {
            string sonuc = string.Empty;
            db.db_connect();
            // The last insert id is read on the same connection straight after, only when the
            // insert reports success.
            if (Convert.ToBoolean(db.sql_query(sql)))
            {
                // Otherwise the result stays an empty string rather than a stale record id.
                sonuc = db.sql_lastid().ToString();
            }
            db.Close();
            return sonuc;
        }
        
            #endregion

        #region kelime çevirme
            /// <summary>
            /// Replaces the six Turkish-specific letters, in both cases, with their nearest ASCII
            /// letters, so "Çiğdem" becomes "Cigdem". Every other character passes through
            /// unchanged, and a null argument throws on the first Replace.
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
        #endregion

    }
}
