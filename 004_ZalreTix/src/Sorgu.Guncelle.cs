/*
 * Data-access and maintenance helpers for the shop database, such as deletes, flag updates,
 * totals, price lookups and settings reads. Each method opens its own connection with
 * db.db_connect(sunucu_ip()), runs one statement, closes any reader and then calls db.Close(), so
 * callers need no connection setup. Updates and inserts first stage column/value pairs with
 * update_values or insert_values, then sql_update or sql_insert builds the statement.
 * Caller-supplied text reaches SQL only inside single quotes after passing through sql_deger. A
 * few methods add checks against settings helpers such as kasatakipaktif, or make HTTP calls
 * instead of database queries.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalreTix
{
    partial class Sorgu
    {
        /// <summary>
        /// Escapes a value so it can sit inside a single-quoted SQL literal.
        /// MySqlHelper.EscapeString backslash-escapes quotes and similar characters. Null is
        /// returned as null, and C# string concatenation turns null into nothing, so a null id
        /// becomes an empty quoted literal ''.
        /// </summary>
        private static string sql_deger(string deger)
        {
            return deger == null ? null : MySqlHelper.EscapeString(deger);
        }

        /// <summary>
        /// Deletes the row outright, unlike uye_sil and uyeadres_sil, which only set the sil flag.
        /// </summary>
        public void uyegrup_sil(string uyegrupid)
        {
            db.db_connect(sunucu_ip());
            string sql = "delete from tbl_uyegrup where uyegrupid = '" + sql_deger(uyegrupid) + "'";
            db.sql_query(sql);
            db.Close();
        }

        public void masagrup_sil(string mgid)
        {
            db.db_connect(sunucu_ip());
            string sql = "delete from tbl_masagrup where mgid = '" + sql_deger(mgid) + "'";
            db.sql_query(sql);
            db.Close();
        }

        public void SMS_Mesaj()
        {
            AutoClosingMessageBox.Show("Sms Bakiyeniz Bitmiştir. \nMesajı Almak İstemiyorsanız. \nSms Yükletebilirsizin. Tel : 0850 000 0000 \nSMS İşlemleri -> SMS Ayarları Sayfasından Kapatabilirsiniz.", "Uyarı", 1000, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, DialogResult.None);
        }

        /// <summary>
        /// Assigns a courier to an order. It also raises the order's guncelle flag so that code
        /// polling for changed orders picks up the new assignment.
        /// </summary>
        public void kurye_ata(string siparisid, string elemanid)
        {
            db.db_connect(sunucu_ip());
            // Both pairs must be staged before sql_update, which builds the SET list from them.
            db.update_values("kuryeeleman", elemanid);
            db.update_values("guncelle", "Y");
            string sql = db.sql_update("tbl_siparis", "siparisid = '" + sql_deger(siparisid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Stores the courier status in the kuryeislem column of the given kasa row. The row's
        /// guncelle flag is not raised here.
        /// </summary>
        public void kurye_islem(string kasaid, string durum)
        {
            db.db_connect(sunucu_ip());
            db.update_values("kuryeislem", durum);
            string sql = db.sql_update("tbl_kasa", "kasaid = '" + sql_deger(kasaid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Moves a kasa row to a branch and sets subegonder to 'Y', marking that row for sending to
        /// the branch.
        /// </summary>
        public void sube_ata(string kasaid, string subeid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("subeid", subeid);
            db.update_values("subegonder", "Y");
            string sql = db.sql_update("tbl_kasa", "kasaid = '" + sql_deger(kasaid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Returns the person's adsoyad, or an empty string when no tbl_eleman row matches the id.
        /// </summary>
        public string elemanid_elemanadsoyad_bul(string elemanid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select adsoyad from tbl_eleman where elemanid = '" + sql_deger(elemanid) + "'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["adsoyad"].ToString();
            }
            // The reader is closed before db.Close() on every method in this file, so the
            // connection is released only after the result has been read.
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Inserts a new tbl_ayar row for the firm. Both date fields come from the local machine
        /// clock, not the database server. The license start is a plain date, for example
        /// 2000-01-31, and serversaati uses an unpadded hour, for example 2000-01-31 9:05:07.
        /// </summary>
        public void firma_kaydet(string firmaid)
        {
            db.db_connect(sunucu_ip());
            db.insert_values("firmaid", firmaid);
            db.insert_values("lisansbasla", DateTime.Now.ToString("yyyy-MM-dd"));
            db.insert_values("serversaati", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sql = db.sql_insert("tbl_ayar");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Adds a tbl_ayarprogram row for the firm only when Veri_Bul returns an empty string for
        /// that firmaid. Otherwise it does nothing.
        /// </summary>
        public void ayar_kaydet(string firmaid)
        {
            if (Veri_Bul("tbl_ayarprogram", "firmaid = '" + sql_deger(firmaid) + "'", "firmaid", "*") == "")
            {
                db.db_connect(sunucu_ip());
                db.insert_values("firmaid", firmaid);
                string sql = db.sql_insert("tbl_ayarprogram");
                db.sql_query(sql);
                db.Close();
            }
        }

        /// <summary>
        /// Works out the next product id as the highest existing urunid plus one. For example, a
        /// highest id of 41 gives "42", and an empty table gives "1". Convert.ToInt32 throws if the
        /// stored id is not an integer.
        /// </summary>
        public string son_urunid()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select urunid from tbl_urun order by urunid desc limit 1";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = (Convert.ToInt32(dr["urunid"].ToString()) + 1).ToString();
            }
            else
            {
                sonuc = "1";
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        public string urunid_weburunid_bul(string urunid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select urunidweb from tbl_urun where urunid = '" + sql_deger(urunid) + "'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["urunidweb"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Returns true when the member has any order line for products in category '97'. The query
        /// sums without GROUP BY, so MySQL returns one row even when nothing matches, with a NULL
        /// urunad. DBNull.ToString() gives "", which maps to false.
        /// </summary>
        public bool emanet_kontrol(string uyeid)
        {
            bool kontrol = false;
            db.db_connect(sunucu_ip());
            string sql = "select urunad,sum(adet) as adet from tbl_kasa left join tbl_siparisdetay on tbl_siparisdetay.siparisid = tbl_kasa.siparisid left join tbl_urun on tbl_urun.urunid = tbl_siparisdetay.urunid where uyeid = '" + sql_deger(uyeid) + "' and urunkategoriid = '97'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                if (dr["urunad"].ToString() == "") kontrol = false;
                else if (dr["urunad"].ToString() != "") kontrol = true;
            }
            else
            {
                kontrol = false;
            }
            dr.Close();
            db.Close();
            return kontrol;
        }

        /// <summary>
        /// Sums geneltutar over all of the member's kasa rows. The aggregate yields a single row
        /// whose value is NULL when there are no rows. The empty-string check skips that case, so
        /// the result stays 0.
        /// </summary>
        public double toplam_odeme_tutari(string uyeid)
        {
            double toplam = 0;
            db.db_connect(sunucu_ip());
            string sql = "select sum(geneltutar) as tutar from tbl_kasa where uyeid = '" + sql_deger(uyeid) + "' ";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                if (dr["tutar"].ToString() != "") toplam += Convert.ToDouble(dr["tutar"].ToString());
            }
            dr.Close();
            db.Close();
            return toplam;
        }

        /// <summary>
        /// Same summing pattern as toplam_odeme_tutari, but over siparistutar, and only for rows
        /// that have an order id and a payment time.
        /// </summary>
        public double toplam_siparis_tutari(string uyeid)
        {
            double toplam = 0;
            db.db_connect(sunucu_ip());
            string sql = "select sum(siparistutar) as tutar from tbl_kasa where siparisid is not null and odemezaman is not null and uyeid = '" + sql_deger(uyeid) + "' ";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                if (dr["tutar"].ToString() != "") toplam += Convert.ToDouble(dr["tutar"].ToString());
            }
            dr.Close();
            db.Close();
            return toplam;
        }

        public double toplam_iskonto_tutari(string uyeid)
        {
            double toplam = 0;
            try
            {
                db.db_connect(sunucu_ip());
                string sql = "select sum(if(iskontotipi = 'Y',(siparistutar/100)*iskonto,iskonto)) as toplam from tbl_kasa where siparisid is not null and odemezaman is not null and uyeid = '" + sql_deger(uyeid) + "'";
                MySqlDataReader dr;
                dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    toplam = Convert.ToDouble(dr["toplam"].ToString());
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                toplam = 0;
            }
            return toplam;
        }

        /// <summary>
        /// Computes the member's balance as orders minus payments minus discounts, rounded to 2
        /// decimals. IF(... IS NULL, 0, ...) keeps an empty sum from turning the whole result NULL.
        /// For example, orders 500, paid 300 and a 10% discount on 500 (50) give 150. Unlike
        /// toplam_iskonto_tutari, rows without a siparisid are included here.
        /// </summary>
        public double toplam_bakiye(string uyeid)
        {
            double toplam = 0;
            try
            {
                db.db_connect(sunucu_ip());
                string sql = "select round(if(sum(siparistutar) is null,0,sum(siparistutar)) - if(sum(geneltutar) is null,0,sum(geneltutar)) - if(sum(if(iskontotipi = 'Y',(siparistutar/100)*iskonto,iskonto)) is null,0,sum(if(iskontotipi = 'Y',(siparistutar/100)*iskonto,iskonto))),2) as toplam from tbl_kasa where odemezaman is not null and uyeid = '" + sql_deger(uyeid) + "'";
                MySqlDataReader dr;
                dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    toplam = Convert.ToDouble(dr["toplam"].ToString());
                }
                dr.Close();
                db.Close();
            }
            catch
            {
                // Any failure, including a NULL result, yields a balance of 0 rather than an
                // exception.
                toplam = 0;
            }
            return toplam;
        }

        public double toplam_bekiye_tutari(string uyeid)
        {
            double sonuc = 0;
            if (uyeid == "") sonuc = 0;
            else
            {
                double bakiye = Convert.ToDouble(Veri_Bul("tbl_uye", "uyeid = '" + sql_deger(uyeid) + "'", "uyebakiye", "*"));
                sonuc = toplam_bakiye(uyeid) + bakiye;
            }
            return sonuc;
        }

        /// <summary>
        /// Raises the guncelle flag on one kasa row, but only while kasatakipaktif() reports that
        /// tracking is on. Otherwise the call does nothing.
        /// </summary>
        public void kasa_guncelle_ac(string kasaid)
        {
            if (kasatakipaktif())
            {
                db.db_connect(sunucu_ip());
                db.update_values("guncelle", "Y");
                string sql = db.sql_update("tbl_kasa", "kasaid = '" + sql_deger(kasaid) + "'");
                db.sql_query(sql);
                db.Close();
            }
        }

        /// <summary>
        /// Same gating pattern, but it uses kuryetakipaktif() and the separate kuryeguncelle flag,
        /// so courier change tracking is independent of kasa change tracking.
        /// </summary>
        public void kurye_guncelle_ac(string kasaid)
        {
            if (kuryetakipaktif())
            {
                db.db_connect(sunucu_ip());
                db.update_values("kuryeguncelle", "Y");
                string sql = db.sql_update("tbl_kasa", "kasaid = '" + sql_deger(kasaid) + "'");
                db.sql_query(sql);
                db.Close();
            }
        }

        /// <summary>
        /// Unlike the kasa variants, this always raises the order's guncelle flag, with no tracking
        /// setting checked.
        /// </summary>
        public void siparis_guncelle_ac(string siparisid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("guncelle", "Y");
            string sql = db.sql_update("tbl_siparis", "siparisid = '" + sql_deger(siparisid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Flags every kasa row belonging to the order, not a single row, when kasa tracking is on.
        /// </summary>
        public void siparisid_kasa_guncelle_ac(string siparisid)
        {
            if (kasatakipaktif())
            {
                db.db_connect(sunucu_ip());
                db.update_values("guncelle", "Y");
                string sql = db.sql_update("tbl_kasa", "siparisid = '" + sql_deger(siparisid) + "'");
                db.sql_query(sql);
                db.Close();
            }
        }

        /// <summary>
        /// Flags every tbl_kasadetay line of the order when kasa tracking is on.
        /// </summary>
        public void siparisid_kasadetay_guncelle_ac(string siparisid)
        {
            if (kasatakipaktif())
            {
                db.db_connect(sunucu_ip());
                db.update_values("guncelle", "Y");
                string sql = db.sql_update("tbl_kasadetay", "siparisid = '" + sql_deger(siparisid) + "'");
                db.sql_query(sql);
                db.Close();
            }
        }

        /// <summary>
        /// Flags only the detail lines tied to one siparisdetayid.
        /// </summary>
        public void kasadetay_guncelle_ac(string siparisdetayid)
        {
            if (kasatakipaktif())
            {
                db.db_connect(sunucu_ip());
                db.update_values("guncelle", "Y");
                string sql = db.sql_update("tbl_kasadetay", "siparisdetayid = '" + sql_deger(siparisdetayid) + "'");
                db.sql_query(sql);
                db.Close();
            }
        }

        /// <summary>
        /// Returns true when at least one kasa row still has guncelle = 'Y', meaning there are
        /// pending changes that the guncelle_ac methods marked.
        /// </summary>
        public bool kasa_guncelle_kontrol()
        {
            bool kontrol = false;
            db.db_connect(sunucu_ip());
            string sql = "select * from tbl_kasa where guncelle = 'Y'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                kontrol = true;
            }
            else
            {
                kontrol = false;
            }
            dr.Close();
            db.Close();
            return kontrol;
        }

        /// <summary>
        /// Reads the yenile setting from the first tbl_ayar row returned. Only "Y" gives true. "N",
        /// any other value or an empty table gives false.
        /// </summary>
        public bool yenile()
        {
            bool kontrol = false;
            db.db_connect(sunucu_ip());
            string sql = "select yenile from tbl_ayar";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                if (dr["yenile"].ToString() == "N") kontrol = false;
                else if (dr["yenile"].ToString() == "Y") kontrol = true;
            }
            else
            {
                kontrol = false;
            }

            dr.Close();
            db.Close();
            return kontrol;
        }

        /// <summary>
        /// Sets yenile to 'Y'. sql_update_not_where is given no row filter, so the value is written
        /// to tbl_ayar without selecting a particular row. yenile_kapat writes 'N' the same way.
        /// </summary>
        public void yenile_ac()
        {
            db.db_connect(sunucu_ip());
            db.update_values("yenile", "Y");
            string sql = db.sql_update_not_where("tbl_ayar");
            db.sql_query(sql);
            db.Close();
        }

        public void yenile_kapat()
        {
            db.db_connect(sunucu_ip());
            db.update_values("yenile", "N");
            string sql = db.sql_update_not_where("tbl_ayar");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Returns true when at least one table group is active.
        /// </summary>
        public bool masa_grup_kontrol()
        {
            bool kontrol = false;
            db.db_connect(sunucu_ip());
            string sql = "select * from tbl_masagrup where aktif = 'Y'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                kontrol = true;
            }
            else
            {
                kontrol = false;
            }
            dr.Close();
            db.Close();
            return kontrol;
        }

        /// <summary>
        /// Returns true only when the staff row exists and has both a non-empty sifre and a
        /// non-empty ceptel. A NULL column fails the != '' test in SQL as well.
        /// </summary>
        public bool eleman_sifre_kontrol(string elemanid)
        {
            bool kontrol = false;
            db.db_connect(sunucu_ip());
            string sql = "select * from tbl_eleman where elemanid = '" + sql_deger(elemanid) + "' and sifre != '' and ceptel != ''";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read()) kontrol = true;
            else kontrol = false;
            dr.Close();
            db.Close();
            return kontrol;
        }

        /// <summary>
        /// Returns true when any active staff record exists.
        /// </summary>
        public bool eleman_var_yok()
        {
            bool kontrol = false;
            db.db_connect(sunucu_ip());
            string sql = "select * from tbl_eleman where aktif = 'Y'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                kontrol = true;
            }
            else
            {
                kontrol = false;
            }
            dr.Close();
            db.Close();
            return kontrol;
        }

        /// <summary>
        /// Counts the members not marked deleted (sil = 'N') and returns the count as text. If no
        /// row is read, the result is an empty string.
        /// </summary>
        public string uye_sayisi()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select count(*) as uye from tbl_uye where sil = 'N'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["uye"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// The settings readers below each return a column from the first tbl_ayar or tbl_firma row
        /// the query yields. They return an empty string when there is no row.
        /// </summary>
        public string distiributorweb_bul()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select distiributorweb from tbl_ayar";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["distiributorweb"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        public string uyefirma_programweb_bul(string firmaid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select firma_programweb from tbl_firma where firmaid = '" + sql_deger(firmaid) + "'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["firma_programweb"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Returns the highest kasaid as text, or an empty string when tbl_kasa is empty. It does
        /// not add one, unlike son_urunid.
        /// </summary>
        public string son_kasaid()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select kasaid from tbl_kasa order by kasaid desc limit 1 ";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["kasaid"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Looks up the product of a kasa detail line. An unknown id gives an empty string.
        /// </summary>
        public string kasadetay_urunid_bul(string kasadetayid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select urunid from tbl_kasadetay where kasadetayid = '" + sql_deger(kasadetayid) + "'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["urunid"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Returns the stored adet exactly as its database text. An unknown id gives an empty
        /// string.
        /// </summary>
        public string kasadetay_adet_bul(string kasadetayid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select adet from tbl_kasadetay where kasadetayid = '" + sql_deger(kasadetayid) + "'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["adet"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Reports an error text to the remote endpoint as a form POST, with the fields islem,
        /// firmaid, hata and a local timestamp. The POST goes to Program.phpconfig followed by
        /// "islem.php". It is skipped when internet_kontrol() is false, and every exception is
        /// swallowed, so reporting never interrupts the caller.
        /// </summary>
        public void hata_gonder(string hata)
        {
            try
            {
                if (internet_kontrol())
                {
                    using (var wb = new System.Net.WebClient())
                    {
                        var data = new System.Collections.Specialized.NameValueCollection();
                        data["islem"] = "hata_gonder";
                        data["firmaid"] = firmaid_bul();
                        data["hata"] = hata;
                        data["zaman"] = DateTime.Now.ToString("yyyy-MM-dd H:mm:ss");
                        var response = wb.UploadValues(CyvaTra.Program.phpconfig + "islem.php", "POST", data);
                        string responseInString = Encoding.UTF8.GetString(response);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Performs a GET on the given uri and returns the whole response body as text. A body of
        /// exactly "[]", an empty JSON array, is turned into an empty string so callers can test
        /// for no data the same way as the database readers. Network errors are not caught here.
        /// </summary>
        public string GetRESTData(string uri)
        {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uri);
            System.Net.WebResponse response = request.GetResponse();
            System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream());
            string sonuc = reader.ReadToEnd();
            response.Close();
            if (sonuc == "[]") sonuc = string.Empty;
            return sonuc;
        }

        public string programtur()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select programtur from tbl_ayar";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["programtur"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        public string distiribitor()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select distiributor from tbl_ayar";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["distiributor"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Soft-deletes a member by setting sil = 'Y'. The row stays and the queries above filter
        /// it out with sil = 'N'.
        /// </summary>
        public void uye_sil(string uyeid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("sil", "Y");
            string sql = db.sql_update("tbl_uye", "uyeid = '" + sql_deger(uyeid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Soft-deletes one address and also raises its guncelle flag so the change is picked up.
        /// </summary>
        public void uyeadres_sil(string uyeadresid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("sil", "Y");
            db.update_values("guncelle", "Y");
            string sql = db.sql_update("tbl_uyeadres", "uyeadresid = '" + sql_deger(uyeadresid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Soft-deletes all addresses of a member. This bulk path does not raise guncelle.
        /// </summary>
        public void uyetumadres_sil(string uyeid)
        {
            db.db_connect(sunucu_ip());
            db.update_values("sil", "Y");
            string sql = db.sql_update("tbl_uyeadres", "uyeid = '" + sql_deger(uyeid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Decides whether a password prompt is required. When yoneticiyetki is 'Y', only manager
        /// passwords count: it needs yoneticikontrol 'Y' and at least one active, non-deleted
        /// manager with a password. Otherwise kasiyerkontrol must be 'Y' and either a cashier or a
        /// manager with a password must exist. For example, yoneticiyetki 'N', kasiyerkontrol 'Y',
        /// 0 cashiers and 2 managers gives true.
        /// </summary>
        public bool Guvenlik_Sifre_Kontrol()
        {
            bool kontrol = false;

            string kasiyerkontrol = Veri_Bul("tbl_ayarprogram", "", "kasiyerkontrol", "*");
            string kasiyersayi = Veri_Sayi("tbl_eleman", "kasiyer = 'Y' and sil = 'N' and aktif = 'Y' and sifre is not null");

            string yoneticikontrol = Veri_Bul("tbl_ayarprogram", "", "yoneticikontrol", "*");
            string yoneticiyetki = Veri_Bul("tbl_ayarprogram", "", "yoneticiyetki", "*");
            string yoneticisayi = Veri_Sayi("tbl_eleman", "yonetici = 'Y' and sil = 'N' and aktif = 'Y' and sifre is not null");

            // Counts arrive from Veri_Sayi as strings, so "0" is compared as text.
            if (yoneticiyetki == "Y")
            {
                if (yoneticisayi != "0" && yoneticikontrol == "Y") kontrol = true;
                else kontrol = false;
            }
            else
            {
                if (kasiyerkontrol == "Y" && (kasiyersayi != "0" || yoneticisayi != "0")) kontrol = true;
                else kontrol = false;
            }

            return kontrol;
        }

        /// <summary>
        /// Returns the matched password itself when some non-deleted manager has it, or an empty
        /// string otherwise. Unlike yoneticisifre_kontrol, the aktif flag is not checked.
        /// </summary>
        public string elemansifre_bul(string sifre)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select * from tbl_eleman where sil = 'N' and yonetici = 'Y' and sifre = '" + sql_deger(sifre) + "'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["sifre"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Returns the elemanid of an active, non-deleted manager whose password matches, or an
        /// empty string when none does.
        /// </summary>
        public string yoneticisifre_kontrol(string sifre)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select * from tbl_eleman where sil = 'N' and aktif = 'Y' and yonetici = 'Y' and sifre = '" + sql_deger(sifre) + "'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["elemanid"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Returns the odemezaman of the member's most recent non-cancelled order, where most
        /// recent means the highest kasaid, not the latest time. It returns the text "Sipariş Yok"
        /// when there is none.
        /// </summary>
        public string uye_sonsiparis_bul(string uyeid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select odemezaman from tbl_kasa left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid where uyeid = '" + sql_deger(uyeid) + "' and tbl_siparis.iptal = 'N' order by tbl_kasa.kasaid desc limit 1";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["odemezaman"].ToString();
            }
            else
            {
                sonuc = "Sipariş Yok";
            }

            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Resolves a member's unit price for a product. It uses the member's group price row when
        /// one exists and otherwise the product's default price from detay_urunfiyat_bul. An empty
        /// uyeid goes straight to the default price.
        /// </summary>
        public double uye_ozel_fiyat_bul(string uyeid, string urunid, string adet)
        {
            double sonuc = 0;
            if (uyeid != "")
            {
                string grupid = uyegrupid_bul(uyeid);
                db.db_connect(sunucu_ip());
                string sql = "select * from tbl_uyegrupfiyat where uyegrupid = '" + sql_deger(grupid) + "' and urunid = '" + sql_deger(urunid) + "'";
                MySqlDataReader dr;
                dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    // Tier rule: when urunadetsonra is set, above 0, and the quantity reaches it,
                    // urunadetsonrafiyat applies; otherwise urunfiyat does. For example, threshold
                    // 10, tier price 8 and base price 9 give 8 for adet 12 and 9 for adet 5.
                    // Convert.ToInt32 throws if adet is not a whole number.
                    int urunadetsonra = 0; string urunadetsonrafiyat = string.Empty;
                    int yenivadet = Convert.ToInt32(adet); string urunfiyat = dr["urunfiyat"].ToString();
                    if (dr["urunadetsonra"].ToString() != "") urunadetsonra = Convert.ToInt32(dr["urunadetsonra"].ToString());
                    if (dr["urunadetsonrafiyat"].ToString() != "") urunadetsonrafiyat = dr["urunadetsonrafiyat"].ToString();
                    if (urunadetsonra != 0 && yenivadet >= urunadetsonra) sonuc = Convert.ToDouble(urunadetsonrafiyat);
                    else sonuc = Convert.ToDouble(urunfiyat);
                }
                else
                {
                    sonuc = detay_urunfiyat_bul(urunid);
                }
                dr.Close();
                db.Close();
            }
            else
            {
                sonuc = detay_urunfiyat_bul(urunid);
            }
            return sonuc;
        }

        /// <summary>
        /// Same tiered lookup as uye_ozel_fiyat_bul, but it is given the group id directly instead
        /// of resolving it from a member.
        /// </summary>
        public double grup_ozel_fiyat_bul(string uyegrupid, string urunid, string adet)
        {
            double sonuc = 0;
            db.db_connect(sunucu_ip());
            string sql = "select * from tbl_uyegrupfiyat where uyegrupid = '" + sql_deger(uyegrupid) + "' and urunid = '" + sql_deger(urunid) + "'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                int urunadetsonra = 0; string urunadetsonrafiyat = string.Empty;
                int yenivadet = Convert.ToInt32(adet); string urunfiyat = dr["urunfiyat"].ToString();
                if (dr["urunadetsonra"].ToString() != "") urunadetsonra = Convert.ToInt32(dr["urunadetsonra"].ToString());
                if (dr["urunadetsonrafiyat"].ToString() != "") urunadetsonrafiyat = dr["urunadetsonrafiyat"].ToString();
                if (urunadetsonra != 0 && yenivadet >= urunadetsonra) sonuc = Convert.ToDouble(urunadetsonrafiyat);
                else sonuc = Convert.ToDouble(urunfiyat);
            }
            else
            {
                sonuc = detay_urunfiyat_bul(urunid);
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Returns the product's paketucret, taken from the joined category row. It returns 0 when
        /// the product id matches nothing.
        /// </summary>
        public double paketucret_bul(string urunid)
        {
            double sonuc = 0;
            db.db_connect(sunucu_ip());
            string sql = @"select paketucret from tbl_urun 
            left join tbl_urunkategori on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid
            where tbl_urun.urunid = '" + sql_deger(urunid) + "'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = Convert.ToDouble(dr["paketucret"].ToString());
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Returns the order's siparisgrupid, or an empty string when the order is not found.
        /// </summary>
        public string masa_siparisgrupid_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select siparisgrupid from tbl_siparis where siparisid = '" + sql_deger(siparisid) + "'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["siparisgrupid"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        public string adet_cevir(string adet)
        {
            string sonuc = string.Empty;

            if (adet.IndexOf(",") == -1) sonuc = adet;
            else sonuc = Convert.ToDouble(adet).ToString("0.000");
            return sonuc;
        }

        /// <summary>
        /// Sums geneltutar of approved, non-cancelled orders whose gunsonu is still 'N'. The
        /// aggregate always returns one row, and a NULL sum comes back as an empty string, not "0".
        /// </summary>
        public string kasa_toplam()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select sum(geneltutar) as toplam from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid where tbl_siparis.onay = 'Y' and gunsonu = 'N' and tbl_siparis.iptal = 'N'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["toplam"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Returns the otosiparis setting. otosipariseleman below reads its companion column the
        /// same way.
        /// </summary>
        public string otosiparis()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select otosiparis from tbl_ayar";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["otosiparis"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        public string otosipariseleman()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select otosipariseleman from tbl_ayar";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                sonuc = dr["otosipariseleman"].ToString();
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Finds the elemanid of the staff member whose adsoyad equals the member's uyeeleman text,
        /// so the link is by name, not by id. It returns "-1" when the member is missing or no
        /// staff name matches.
        /// </summary>
        public string uye_sonkurye(string uyeid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select elemanid from tbl_uye left join tbl_eleman on tbl_uye.uyeeleman = tbl_eleman.adsoyad where tbl_uye.uyeid = '" + sql_deger(uyeid) + "'";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                if (dr["elemanid"].ToString() == "") sonuc = "-1";
                else sonuc = dr["elemanid"].ToString();
            }
            else
            {
                sonuc = "-1";
            }
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Permanently deletes the kasa rows whose gunsonu equals the given value. kasadetay_bosalt
        /// and gelensiparis_bosalt do the same for their tables.
        /// </summary>
        public void kasa_bosalt(string gunsonu)
        {
            db.db_connect(sunucu_ip());
            string sql = "DELETE FROM tbl_kasa WHERE gunsonu = '" + sql_deger(gunsonu) + "'";
            db.sql_query(sql);
            db.Close();
        }

        public void kasadetay_bosalt(string gunsonu)
        {
            db.db_connect(sunucu_ip());
            string sql = "DELETE FROM tbl_kasadetay WHERE gunsonu = '" + sql_deger(gunsonu) + "'";
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Deletes every row of its table with no filter. siparis_bosalt and siparisdetay_bosalt
        /// below also clear their tables completely.
        /// </summary>
        public void mesaj_bosalt()
        {
            db.db_connect(sunucu_ip());
            string sql = "DELETE FROM tbl_mesaj";
            db.sql_query(sql);
            db.Close();
        }

        public void siparis_bosalt()
        {
            db.db_connect(sunucu_ip());
            string sql = "DELETE FROM tbl_siparis";
            db.sql_query(sql);
            db.Close();
        }

        public void siparisdetay_bosalt()
        {
            db.db_connect(sunucu_ip());
            string sql = "DELETE FROM tbl_siparisdetay";
            db.sql_query(sql);
            db.Close();
        }

        public void gelensiparis_bosalt(string gunsonu)
        {
            db.db_connect(sunucu_ip());
            string sql = "DELETE FROM tbl_gelensiparis WHERE gunsonu = '" + sql_deger(gunsonu) + "'";
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Totals gosterim over all tbl_brosurtakip rows. SUM returns one row even for an empty
        /// table, so an empty table yields an empty string here, not the "0" fallback.
        /// </summary>
        public string brosur_toplam_gosterim()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select sum(gosterim) as gosterim from tbl_brosurtakip ";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read()) sonuc = dr["gosterim"].ToString();
            else sonuc = "0";
            dr.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Reads the gosterim value of the row whose tarih equals CURDATE(), which is the database
        /// server's date. It returns "0" when no row exists for today.
        /// </summary>
        public string brosur_gunluk_gosterim()
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select gosterim from tbl_brosurtakip where tarih = CURDATE()";
            MySqlDataReader dr;
            dr = db.sql_query_select(sql);
            if (dr.Read()) sonuc = dr["gosterim"].ToString();
            else sonuc = "0";
            dr.Close();
            db.Close();
            return sonuc;
        }
    }
}
