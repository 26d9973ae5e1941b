/*
 * Reads and writes member, member-address, order and payment rows in MySQL through the shared `db`
 * helper, and pulls members and their addresses from a remote PHP endpoint into the local tables.
 * Each query method opens a connection with db.db_connect(sunucu_ip()), embeds its arguments as
 * single-quoted literals escaped by sql_kacis, reads at most the first row, then closes the reader
 * and the connection, returning an empty string or false when nothing matches. Write methods first
 * stage columns on `db` with update_values or insert_values and only then call sql_update or
 * sql_insert, which builds the statement from what was staged, so that order must be kept. Web
 * sync runs web_uye_bul, then uye_kaydet or uye_guncelle per member, then uye_adres_bul, then
 * uye_adres_kaydet or uye_adres_guncelle per address.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ZalreTix
{
    partial class Sorgu
    {
        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString so it can sit inside a single-quoted SQL
        /// literal, for example a quote in O'Neil gets a backslash in front of it; a null argument
        /// is returned as null without escaping.
        /// </summary>
        private static string sql_kacis(string deger)
        {
            return deger == null ? deger : MySql.Data.MySqlClient.MySqlHelper.EscapeString(deger);
        }

        public string uye_adres_sayisi(string uyeid)
        {
            // Stays empty only if the read yields no row; count(*) returns a row even with no
            // matches, so a member with no live addresses gives "0".
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Only addresses with sil = 'N' are counted, so rows flagged as deleted are left out.
            string sql = "select count(*) as sayi from tbl_uyeadres where uyeid = '" + sql_kacis(uyeid) + "' and sil = 'N'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["sayi"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string uye_tek_adres(string uyeid)
        {
            // With several live addresses there is no ORDER BY, so which uyeadresid is read first
            // is up to the database; callers can check uye_adres_sayisi for "1" to know the result
            // is the only one.
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select uyeadresid from tbl_uyeadres where uyeid = '" + sql_kacis(uyeid) + "' and sil = 'N'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["uyeadresid"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string gelensiparisid_siparisid_bul(string gelensiparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // The left join plus the iptal = 'N' filter returns the order id for an incoming
            // order; a null siparisid from the join becomes an empty string through
            // DBNull.ToString.
            string sql = "select siparisid from tbl_gelensiparis left join tbl_siparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid where tbl_gelensiparis.gelensiparisid = '" + sql_kacis(gelensiparisid) + "' and iptal = 'N'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["siparisid"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string gelensiparisid_durum_bul(string gelensiparisid)
        {
            // Returns the raw durum value of the incoming order, or empty when the id is unknown.
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select durum from tbl_gelensiparis where gelensiparisid = '" + sql_kacis(gelensiparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["durum"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string gelensiparisid_siparisid_bul_web(string gelensiparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Same lookup as gelensiparisid_siparisid_bul but with no iptal filter, so it also
            // finds cancelled orders; an incoming order with no tbl_siparis row still returns a
            // row whose null siparisid reads as "".
            string sql = "select siparisid from tbl_gelensiparis left join tbl_siparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid where tbl_gelensiparis.gelensiparisid = '" + sql_kacis(gelensiparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["siparisid"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public void salon_siparis_iptal(string siparisid)
        {
            db.db_connect(sunucu_ip());
            // Staged cancel flag, time and staff id are picked up by the sql_update call below;
            // the time format "yyyy-MM-dd H:mm:ss" writes the hour without a leading zero, e.g.
            // 9:05:07.
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            string sql = db.sql_update("tbl_siparis", "siparisid = '" + sql_kacis(siparisid) + "'");
            // Convert.ToBoolean turns a non-zero result into true, so siparisid_kasa_guncelle_ac
            // runs only after the update reports a change; a zero result leaves the register side
            // untouched.
            if (Convert.ToBoolean(db.sql_query(sql)))
            {
                siparisid_kasa_guncelle_ac(siparisid);
            }
            db.Close();
        }

        public void salon_siparisdetay_iptal(string siparisid)
        {
            // Stamps every detail line of the order with the same cancel flag, time and staff id;
            // the update result is not checked and the register is not touched here.
            db.db_connect(sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            string sql = db.sql_update("tbl_siparisdetay", "siparisid = '" + sql_kacis(siparisid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        public void firmabilgi_guncelleme()
        {
            db.db_connect(sunucu_ip());
            // Sets guncelle = 'Y' on every tbl_ayar row whose firmaid is not null, all in one
            // update.
            db.update_values("guncelle", "Y");
            string sql = db.sql_update("tbl_ayar", "firmaid is not null");
            db.sql_query(sql);
            db.Close();
        }
        //web uye atama
        public string webuyeid_uyeid(string webuyeid)
        {
            string sonuc = string.Empty;
            // Maps a web member id to the local uyeid, reading the first match; empty when the
            // member has not been synced yet. uye_adres_bul calls it per address to attach the
            // address to the local member.
            db.db_connect(sunucu_ip());
            string sql = "select uyeid from tbl_uye where webuyeid = '" + sql_kacis(webuyeid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["uyeid"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Takes a phone number and reports whether at least one tbl_uye row has it as uyetelefon;
        /// web_uye_bul uses the answer to choose insert or update.
        /// </summary>
        public bool webuyeid_webuyeid(string gsm)
        {
            bool sonuc = false;
            db.db_connect(sunucu_ip());
            string sql = "select * from tbl_uye where uyetelefon = '" + sql_kacis(gsm) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read()) sonuc = true; else sonuc = false;
            ok.Close();
            db.Close();
            return sonuc;
        }

        public bool uyeadresid_uyeadresid(string uyeadresid)
        {
            bool sonuc = false;
            db.db_connect(sunucu_ip());
            // True when some local address already carries this web address id in webuyeadresid;
            // there is no sil filter, so rows flagged as deleted count as present.
            string sql = "select * from tbl_uyeadres where webuyeadresid = '" + sql_kacis(uyeadresid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read()) sonuc = true; else sonuc = false;
            ok.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Fetches members for a phone number from the remote endpoint and inserts or updates each
        /// one locally; every failure, whether network, JSON or database, ends in the catch below.
        /// </summary>
        public void web_uye_bul(string uyetelefon)
        {
            try
            {
                System.Net.WebClient client = new System.Net.WebClient();
                System.Collections.Specialized.NameValueCollection values = new System.Collections.Specialized.NameValueCollection();

                values.Add("islem", "uye_al");
                // firmaid_bul supplies the company id sent with each request.
                values.Add("firmaid", firmaid_bul());
                values.Add("telefon", uyetelefon);

                // Posts the form fields to islem.php under the configured base address and gets
                // the raw response bytes.
                byte[] yanit = client.UploadValues(CyvaTra.Program.phpconfig + "islem.php", "POST", values);
                //Sonucu Tutuyoruz.
                string deger = Encoding.UTF8.GetString(yanit);

                // An empty body means no member was found and nothing is written; any other body
                // must be a JSON array or deserialization throws.
                if (deger != "")
                {
                    Newtonsoft.Json.Linq.JArray dynObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JArray>(deger);
                    foreach (Newtonsoft.Json.Linq.JToken item in dynObj)
                    {
                        // A JSON item missing one of these keys yields null, and ToString then
                        // throws, which ends the loop and skips the remaining members.
                        string webuyeid = item["uyeid"].ToString();
                        string kartno = item["kartno"].ToString();
                        string adsoyad = item["adi"].ToString();
                        string gsm = item["gsm"].ToString();
                        string email = item["email"].ToString();
                        // A phone not found locally is inserted with group "1"; a known phone goes
                        // to uye_guncelle, whose update is keyed by webuyeid, so it only changes a
                        // row whose webuyeid equals the one received.
                        if (!webuyeid_webuyeid(gsm)) uye_kaydet(webuyeid, kartno, adsoyad, gsm, email, "1");
                        else if (webuyeid_webuyeid(gsm)) uye_guncelle(webuyeid, kartno, adsoyad, gsm, email);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are shown only when test() is true; otherwise they are dropped silently
                // and the caller cannot tell that the sync failed.
                if (test()) MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts one web member into tbl_uye; empty card number or email are not staged, so those
        /// columns take whatever the table default is.
        /// </summary>
        private void uye_kaydet(string webuyeid, string kartno, string adsoyad, string gsm, string email, string uyegrupid)
        {
            try
            {
                db.db_connect(sunucu_ip());
                db.insert_values("webuyeid", webuyeid);

                if (kartno != "") db.insert_values("uyekartid", kartno);
                // ToUpper follows the current culture, so under a Turkish culture "i" becomes "İ".
                db.insert_values("uyeadsoyad", adsoyad.ToUpper());
                db.insert_values("uyetelefon", gsm);
                if (email != "") db.insert_values("uyeeposta", email);
                db.insert_values("uyegrupid", uyegrupid);
                string sql = db.sql_insert("tbl_uye");
                // Addresses are fetched only when exactly one row was inserted, so a failed insert
                // leaves the member without addresses.
                if (db.sql_query(sql) == 1)
                {
                    uye_adres_bul(webuyeid);
                }
                db.Close();
            }
            catch (Exception ex)
            {
                if (test()) MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Updates the member row whose webuyeid matches; empty card number or email are not
        /// staged, so stored values for those columns are kept, while name and phone are always
        /// overwritten.
        /// </summary>
        private void uye_guncelle(string webuyeid, string kartno, string adsoyad, string gsm, string email)
        {
            try
            {
                db.db_connect(sunucu_ip());

                if (kartno != "") db.update_values("uyekartid", kartno);
                db.update_values("uyeadsoyad", adsoyad.ToUpper());
                db.update_values("uyetelefon", gsm);
                if (email != "") db.update_values("uyeeposta", email);
                string sql = db.sql_update("tbl_uye", "webuyeid = '" + sql_kacis(webuyeid) + "'");
                // As in uye_kaydet, addresses are refreshed only when the update reports exactly
                // one row.
                if (db.sql_query(sql) == 1)
                {
                    uye_adres_bul(webuyeid);
                }
                db.Close();
            }
            catch (Exception ex)
            {
                if (test()) MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Pulls the member's addresses from the remote endpoint using the web member id and
        /// inserts or updates each one locally by its web address id.
        /// </summary>
        private void uye_adres_bul(string webuyeid)
        {
            try
            {
                System.Net.WebClient client = new System.Net.WebClient();
                System.Collections.Specialized.NameValueCollection values = new System.Collections.Specialized.NameValueCollection
            {
            {"islem", "uyeadres_al" },
            {"uyeid", webuyeid},
            };

                // Same endpoint as web_uye_bul; only the islem value and the id field differ.
                byte[] yanit = client.UploadValues(CyvaTra.Program.phpconfig + "islem.php", "POST", values);
                //Sonucu Tutuyoruz.
                string deger = Encoding.UTF8.GetString(yanit);

                if (deger != "")
                {
                    Newtonsoft.Json.Linq.JArray dynObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JArray>(deger);
                    foreach (Newtonsoft.Json.Linq.JToken item in dynObj)
                    {
                        string uyeadresid = item["uyeadresid"].ToString();
                        string adres = item["adres"].ToString();
                        string sehir = item["sehir"].ToString();
                        string ilce = item["ilce"].ToString();
                        string semt = item["semt"].ToString();
                        string sil = item["sil"].ToString();
                        // webuyeid_uyeid resolves the local uyeid for each address, which works
                        // because this runs right after the member row was inserted or updated.
                        if (!uyeadresid_uyeadresid(uyeadresid)) uye_adres_kaydet(webuyeid_uyeid(webuyeid), uyeadresid, adres, sehir, ilce, semt, sil);
                        else if (uyeadresid_uyeadresid(uyeadresid)) uye_adres_guncelle(webuyeid_uyeid(webuyeid), uyeadresid, adres, sehir, ilce, semt, sil);
                    }
                }

            }
            catch (Exception ex)
            {
                if (test()) MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts one address; each empty field is left unstaged so its column keeps the table
        /// default, and the web id is stored in webuyeadresid for later matching.
        /// </summary>
        private void uye_adres_kaydet(string uyeid, string uyeadresid, string adres, string sehir, string ilce, string semt, string sil)
        {
            try
            {
                db.db_connect(sunucu_ip());
                if (uyeid != "") db.insert_values("uyeid", uyeid);
                if (uyeadresid != "") db.insert_values("webuyeadresid", uyeadresid);
                if (adres != "") db.insert_values("adres", adres.ToUpper());
                if (sehir != "") db.insert_values("sehir", sehir);
                if (ilce != "") db.insert_values("ilce", ilce);
                if (semt != "") db.insert_values("semt", semt);
                // The sil flag from the web side is copied as is, so an address deleted remotely
                // arrives already flagged locally.
                if (sil != "") db.insert_values("sil", sil);
                string sql = db.sql_insert("tbl_uyeadres");
                if (db.sql_query(sql) == 1)
                {
                }
                db.Close();
            }
            catch (Exception ex)
            {
                if (test()) MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Updates the address whose webuyeadresid matches; empty fields are not staged, so the
        /// stored values stay, and the web id itself is never rewritten.
        /// </summary>
        private void uye_adres_guncelle(string uyeid, string uyeadresid, string adres, string sehir, string ilce, string semt, string sil)
        {
            try
            {
                db.db_connect(sunucu_ip());
                if (uyeid != "") db.update_values("uyeid", uyeid);
                if (adres != "") db.update_values("adres", adres.ToUpper());
                if (sehir != "") db.update_values("sehir", sehir);
                if (ilce != "") db.update_values("ilce", ilce);
                if (semt != "") db.update_values("semt", semt);
                if (sil != "") db.update_values("sil", sil);
                string sql = db.sql_update("tbl_uyeadres", "webuyeadresid = '" + sql_kacis(uyeadresid) + "'");
                if (db.sql_query(sql) == 1)
                {
                }
                db.Close();
            }
            catch (Exception ex)
            {
                if (test()) MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Adjusts the order counter inside the SQL itself, so no read is needed first; "ekle" adds
        /// one, "cikar" subtracts one, and only these two values build a statement.
        /// </summary>
        public void uyeid_siparistoplam_islem(string uyeid, string islem)
        {
            string sql = string.Empty;
            db.db_connect(sunucu_ip());
            if (islem == "ekle") sql = "update tbl_uye set siparistoplam = siparistoplam + 1 where uyeid = '" + sql_kacis(uyeid) + "'";
            else if (islem == "cikar")sql = "update tbl_uye set siparistoplam = siparistoplam - 1 where uyeid = '" + sql_kacis(uyeid) + "'";
            db.sql_query(sql);
            db.Close();
        }

        public void uyeid_siparistarih_islem(string uyeid)
        {
         db.db_connect(sunucu_ip());
            // Records the current time as the member's last order time, in the same format as the
            // cancel stamps.
            db.update_values("siparisson", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sql = db.sql_update("tbl_uye", "uyeid = '" + sql_kacis(uyeid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        public void uyeid_bakiye_islem(string uyeid, string kasaid, string islem)
        {
            db.db_connect(sunucu_ip());
            // Writes the current time into siparisson of the member row matched by uyeid.
            db.update_values("siparisson", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sql = db.sql_update("tbl_uye", "uyeid = '" + sql_kacis(uyeid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        public string gelensiparisid_websiparisid_bul(string gelensiparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Returns the websiparisid stored for an incoming order, or empty when the id is
            // unknown.
            string sql = "select websiparisid from tbl_gelensiparis where gelensiparisid = '" + sql_kacis(gelensiparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["websiparisid"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string gelensiparisid_quaterexid_bul(string gelensiparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Returns the quaterexid stored for an incoming order, or empty when unknown.
            string sql = "select quaterexid from tbl_gelensiparis where gelensiparisid = '" + sql_kacis(gelensiparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read()) sonuc = ok["quaterexid"].ToString();
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string gelensiparisid_messageid_bul(string gelensiparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Returns the messageid stored for an incoming order, or empty when unknown.
            string sql = "select messageid from tbl_gelensiparis where gelensiparisid = '" + sql_kacis(gelensiparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read()) sonuc = ok["messageid"].ToString();
            ok.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Turns the stored city, district and neighbourhood codes into the neighbourhood name,
        /// matching on all three codes; an empty semtid skips the query and returns "".
        /// </summary>
        public string web_uye_adres_bul_semt(string sehirid, string ilceid, string semtid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            if (semtid != "")
            {
                string sql = "select semtadi from tbl_semt where sehirkodu = '" + sql_kacis(sehirid) + "' and ilcekodu = '" + sql_kacis(ilceid) + "' and semtkodu = '" + sql_kacis(semtid) + "'";
                MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
                if (ok.Read())
                {
                    sonuc = ok["semtadi"].ToString();
                }
            }
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Turns city and district codes into the district name; an empty ilceid skips the query
        /// and returns "".
        /// </summary>
        public string web_uye_adres_bul_ilce(string sehirid, string ilceid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            if (ilceid != "")
            {
                string sql = "select ilceadi from tbl_ilce where sehirkodu = '" + sql_kacis(sehirid) + "' and ilcekodu = '" + sql_kacis(ilceid) + "'";
                MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
                if (ok.Read())
                {
                    sonuc = ok["ilceadi"].ToString();
                }
            }
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Turns a city code into the city name; an empty sehirid skips the query and returns "".
        /// </summary>
        public string web_uye_adres_bul_sehir(string sehirid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            if (sehirid != "")
            {
                string sql = "select sehiradi from tbl_sehir where sehirkodu = '" + sql_kacis(sehirid) + "'";
                MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
                if (ok.Read())
                {
                    sonuc = ok["sehiradi"].ToString();
                }
            }
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Builds the printable address line from the address row, the name lookups above and the
        /// optional note; empty when the address id is unknown.
        /// </summary>
        public string web_uye_adres_bul(string uyeadresid)
        {
            string adilce_adres = string.Empty;
            string ilce_adres = string.Empty;
            string sehir_adres = string.Empty;
            string sonuc = string.Empty;

            db.db_connect(sunucu_ip());
            string sql = "select * from tbl_uyeadres where uyeadresid = '" + sql_kacis(uyeadresid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                string adres = ok["adres"].ToString();
                string aciklama = string.Empty;
                // The note is added only when it is non-empty and differs from the placeholder
                // text "Adres Açıklama", wrapped as " ( note ) ".
                if (ok["aciklama"].ToString() != "" && ok["aciklama"].ToString() != "Adres Açıklama") aciklama = " ( " + ok["aciklama"].ToString() + " ) ";

                // Each name helper is called twice, once to test for a name and once to use it,
                // and each call opens and closes its own connection.
                if (web_uye_adres_bul_semt(ok["sehir"].ToString(), ok["ilce"].ToString(), ok["semt"].ToString()) != "") //semt varsa;
                    adilce_adres = " - " + web_uye_adres_bul_semt(ok["sehir"].ToString(), ok["ilce"].ToString(), ok["semt"].ToString());

                if (web_uye_adres_bul_ilce(ok["sehir"].ToString(), ok["ilce"].ToString()) != "") //ilce varsa;
                    ilce_adres = " / " + web_uye_adres_bul_ilce(ok["sehir"].ToString(), ok["ilce"].ToString());

                if (web_uye_adres_bul_sehir(ok["sehir"].ToString()) != "") //sehir varsa;
                    sehir_adres = " / " + web_uye_adres_bul_sehir(ok["sehir"].ToString());

                // With the setting "Y", adres "ATATURK CAD 5", neighbourhood "MERKEZ", district
                // "CANKAYA" and note "KAPI 3" give "ATATURK CAD 5 - MERKEZ / CANKAYA ( KAPI 3 ) ";
                // any other value gives "ATATURK CAD 5 ( KAPI 3 ) ".
                if (Veri_Bul("tbl_ayarprogram", "", "adresilcesemtgoster", "*") == "Y")
                    sonuc = adres + adilce_adres + ilce_adres + aciklama;
                else
                    sonuc = adres + aciklama;
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string web_siparis_kontrol(string gelensiparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Reads approval and cancel flags of the order created from an incoming order.
            string sql = "select iptal,onay from tbl_siparis where gelensiparisid = '" + sql_kacis(gelensiparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                // onay Y with iptal N gives "Y", N with Y gives "X", N with N gives "N"; the Y/Y
                // pair, other values or no order row give "".
                if (ok["onay"].ToString() == "Y" && ok["iptal"].ToString() == "N") sonuc = "Y";
                else if (ok["onay"].ToString() == "N" && ok["iptal"].ToString() == "Y") sonuc = "X";
                else if (ok["onay"].ToString() == "N" && ok["iptal"].ToString() == "N") sonuc = "N";
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string siparisid_gelensiparisid_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Reverse of gelensiparisid_siparisid_bul: returns the incoming order id linked to an
            // order, or empty.
            string sql = "select gelensiparisid from tbl_siparis where siparisid = '" + sql_kacis(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["gelensiparisid"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string siparisid_tarihsaat_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Returns sipariszaman as the reader's string form, so its text depends on the column
            // type and current culture.
            string sql = "select sipariszaman from tbl_siparis where siparisid = '" + sql_kacis(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["sipariszaman"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string siparisid_teslimzaman_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select teslimzaman from tbl_siparis where siparisid = '" + sql_kacis(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                // An empty or null delivery time is shown as "HEMEN"; a stored value is returned
                // unchanged.
                if (ok["teslimzaman"].ToString() == "") sonuc = "HEMEN";
                else sonuc = ok["teslimzaman"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string siparisid_masagrup_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Returns the table group of the order, or empty when the order is unknown.
            string sql = "select masagrup from tbl_siparis where siparisid = '" + sql_kacis(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["masagrup"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string siparisid_masano_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Returns the table number of the order, or empty when the order is unknown.
            string sql = "select masano from tbl_siparis where siparisid = '" + sql_kacis(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["masano"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string siparisid_uyeadsoyad_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Order goes to its register row by siparisid, then to the member by uyeid; with left
            // joins an order without a register row or member reads as "", and with several
            // register rows the first one read is used.
            string sql = "select uyeadsoyad from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["uyeadsoyad"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string siparisid_uyetelefon_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Same join path as siparisid_uyeadsoyad_bul, returning the member's phone.
            string sql = "select uyetelefon from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["uyetelefon"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string siparisid_siparisaciklama_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Same join path, returning the order note; the joins do not change which note is
            // read, only how many rows come back.
            string sql = "select siparisaciklama from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["siparisaciklama"].ToString();
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string siparisid_odemeolay_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            string sql = "select odemeolay from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                // Maps the stored payment code to display text; any other code, or no row, returns
                // "".
                if (ok["odemeolay"].ToString() == "PARASIALINDI") sonuc = "Parası Alındı";
                if (ok["odemeolay"].ToString() == "GELIPYIYECEK") sonuc = "Gelip Yiyecek";
                if (ok["odemeolay"].ToString() == "GELIPALACAK") sonuc = "Gelip Alacak";
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public bool siparisid_siparisnotu_kontrol(string siparisid)
        {
            bool sonuc = false;
            db.db_connect(sunucu_ip());
            string sql = "select siparisaciklama from tbl_siparis where siparisid = '" + sql_kacis(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                // True only when the order has a non-empty note; a null note reads as "" and gives
                // false.
                if (ok["siparisaciklama"].ToString() != "") sonuc = true;
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public bool siparisid_detay_kontrol(string siparisid)
        {
            bool sonuc = false;
            db.db_connect(sunucu_ip());
            // Only detail lines that are not cancelled and not yet printed (yazildi = 'N') are
            // checked.
            string sql = "select detay from tbl_siparisdetay where siparisid = '" + sql_kacis(siparisid) + "' and iptal = 'N' and yazildi = 'N'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            // Reads every matching line, so the result is true if any one of them has a non-empty
            // detay.
            while (ok.Read())
            {
                if (ok["detay"].ToString() != "") sonuc = true;
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Turns a comma-separated detail list into printable names: entries of up to three
        /// characters are treated as urundetayid values and looked up, anything longer makes the
        /// result the whole input text.
        /// </summary>
        public string yazdir_detayadi_bul(string urundetay)
        {
            string sonuc = string.Empty;
            // Empty entries are dropped, so "12,,7" is handled like "12,7"; an empty input returns
            // "" and a null input throws.
            string[] urundetayadi = urundetay.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string detayadi in urundetayadi)
            {
                // This overwrites what has been built so far, e.g. "12,KETCAP" ends as the raw
                // "12,KETCAP", and an id that follows is appended to that raw text.
                if (detayadi.Length > 3) sonuc = urundetay;
                else
                {
                    db.db_connect(sunucu_ip());
                    string sql = "select urundetay from tbl_urundetay where urundetayid = '" + sql_kacis(detayadi) + "'";
                    MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
                    if (ok.Read())
                    {
                        // "12,7" with names "SOGANSIZ" and "ACILI" builds "SOGANSIZ,ACILI"; an id
                        // with no row is skipped.
                        if (sonuc == "")
                            sonuc = ok["urundetay"].ToString();
                        else
                            sonuc = sonuc + "," + ok["urundetay"].ToString();
                    }
                    ok.Close();
                    db.Close();
                }
            }
            return sonuc;
        }

        public string alturunid_urunad_bul(string urunaltid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Joins on alturunid so the name comes from the sub-product's own tbl_urun row.
            string sql = "select * from tbl_urunalt left join tbl_urun on tbl_urunalt.alturunid = tbl_urun.urunid where urunaltid = '" + sql_kacis(urunaltid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["urunad"].ToString(); ;
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string alturunid_alturunfiyat_bul(string urunaltid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Joins on the parent urunid, unlike alturunid_urunad_bul, and returns the
            // alturunfiyat value of the matched row.
            string sql = "select * from tbl_urunalt left join tbl_urun on tbl_urunalt.urunid = tbl_urun.urunid where urunaltid = '" + sql_kacis(urunaltid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["alturunfiyat"].ToString(); ;
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string kasaid_odemekod_bul(string kasaid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Follows the register row's odemetipi to tbl_odemetipi; a register row whose type has
            // no match reads as "".
            string sql = "select odemekod from tbl_kasa left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi where kasaid = '" + sql_kacis(kasaid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["odemekod"].ToString(); ;
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string kasaid_odemeid_bul(string kasaid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Same join as kasaid_odemekod_bul but returns odemeid, so "" means either no register
            // row or no matching payment type.
            string sql = "select odemeid from tbl_kasa left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi where kasaid = '" + sql_kacis(kasaid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["odemeid"].ToString(); ;
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

        public string odemetipi_bul(string odemeid)
        {
            string sonuc = string.Empty;
            db.db_connect(sunucu_ip());
            // Returns the payment type's odemetanim text for an odemeid, or empty when it is
            // unknown.
            string sql = "select odemetanim from tbl_odemetipi where odemeid = '" + sql_kacis(odemeid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader ok = db.sql_query_select(sql);
            if (ok.Read())
            {
                sonuc = ok["odemetanim"].ToString(); ;
            }
            ok.Close();
            db.Close();
            return sonuc;
        }

    }
}
