/*
 * Moves orders between the local MySQL database and the web service's islem.php endpoint, posting
 * form fields whose islem value names the operation. On the outbound side, sube_gonder picks one
 * flagged tbl_kasa row, resolves its address and payment code with lookup helpers, and posts the
 * header. sube_detay_gonder then posts the lines, and the ids returned by the service are written
 * back so those rows drop out of the pending queries. On the inbound side, sube_al applies
 * approval or cancellation states to tbl_kasa and tbl_siparis. subedurum_al stores each active
 * branch's online status when it changes.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalreTix;
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace SelneNix
{
    /// <summary>
    /// Sync logic between the local database and the web service. Every helper opens and closes the
    /// shared Mysql instance itself; a reader kept open across helper calls has its own instance.
    /// </summary>
    class Sorgu
    {
        /// <summary>
        /// db_connect replaces this wrapper's connection on every call, so a helper called while
        /// the caller still reads from db would leave the caller's connection behind; callers
        /// finish reading first.
        /// </summary>
        Mysql db = new Mysql();

        /// <summary>
        /// Counts the service as reachable when a server_tarihsaat POST completes without an
        /// exception. The reply text is not inspected, and any exception, including an HTTP error
        /// status or a timeout, gives false.
        /// </summary>
        public bool internet_kontrol()
        {
            bool durum = false;
            try
            {
                var client = new WebClient();
                var values = new NameValueCollection();
                values.Add("islem", "server_tarihsaat");

                var response = client.UploadValues(Program.phpconfig + "islem.php", "POST", values);
                var responseString = Encoding.UTF8.GetString(response);
                durum = true;
            }
            catch
            {
                durum = false;
            }
            return durum;
        }

        /// <summary>
        /// Returns firmaid from the first tbl_ayar row, or an empty string when the table is empty.
        /// </summary>
        public string firmaid_bul()
        {
            string sql = string.Empty;
            db.db_connect();
            string query = "select firmaid from tbl_ayar";

            MySqlDataReader r = db.sql_query_select(query);
            if (r.Read())
            {
                sql = r["firmaid"].ToString();
            }
            r.Close();
            db.Close();
            return sql;
        }

        /// <summary>
        /// Maps a local member id to its web-side id; an unknown id or a null webuyeid gives an
        /// empty string.
        /// </summary>
        public string uyeid_webuyeid_bul(string uyeid)
        {
            string sql = string.Empty;
            db.db_connect();
            string query = "select webuyeid from tbl_uye where uyeid = '" + Mysql.escape(uyeid) + "'";

            MySqlDataReader r = db.sql_query_select(query);
            if (r.Read())
            {
                sql = r["webuyeid"].ToString();
            }
            r.Close();
            db.Close();
            return sql;
        }

        /// <summary>
        /// Same lookup for an address id; an empty result means the address has no web id yet.
        /// </summary>
        public string uyeadresid_webuyeadresid_bul(string uyeadresid)
        {
            string sql = string.Empty;
            db.db_connect();
            string query = "select webuyeadresid from tbl_uyeadres where uyeadresid = '" + Mysql.escape(uyeadresid) + "'";

            MySqlDataReader r = db.sql_query_select(query);
            if (r.Read())
            {
                sql = r["webuyeadresid"].ToString();
            }
            r.Close();
            db.Close();
            return sql;
        }

        /// <summary>
        /// An empty semtid skips the query and yields an empty string; the name is matched on city,
        /// county and district codes together.
        /// </summary>
        public string uyeadresbul_semt(string sehirid, string ilceid, string semtid)
        {
            string sql = string.Empty;
            db.db_connect();

            if (semtid != "")
            {
                string term = "select semtadi from tbl_semt where sehirkodu = '" + Mysql.escape(sehirid) + "' and ilcekodu = '" + Mysql.escape(ilceid) + "' and semtkodu = '" + Mysql.escape(semtid) + "'";

                MySqlDataReader q = db.sql_query_select(term);
                if (q.Read()) { sql = q["semtadi"].ToString(); }
                q.Close();
            }

            db.Close();
            return sql;
        }

        /// <summary>
        /// County name matched on city and county code; empty when ilceid is empty or no row
        /// matches.
        /// </summary>
        public string uyeadresbul_ilce(string sehirid, string ilceid)
        {
            string sql = string.Empty;
            db.db_connect();

            if (ilceid != "")
            {
                string term = "select ilceadi from tbl_ilce where sehirkodu = '" + Mysql.escape(sehirid) + "' and ilcekodu = '" + Mysql.escape(ilceid) + "'";

                MySqlDataReader q = db.sql_query_select(term);
                if (q.Read()) { sql = q["ilceadi"].ToString(); }
                q.Close();
            }

            db.Close();
            return sql;
        }

        /// <summary>
        /// City name by city code alone; the connection is still opened and closed when sehirid is
        /// empty.
        /// </summary>
        public string uyeadresbul_sehir(string sehirid)
        {
            string sql = string.Empty;
            db.db_connect();

            if (sehirid != "")
            {
                string term = "select sehiradi from tbl_sehir where sehirkodu = '" + Mysql.escape(sehirid) + "'";

                MySqlDataReader q = db.sql_query_select(term);
                if (q.Read()) { sql = q["sehiradi"].ToString(); }
                q.Close();
            }

            db.Close();
            return sql;
        }

        /// <summary>
        /// Builds one line of address text: the street address, then ' - district', ' / county' and
        /// ' / city' for each name found, then the note in parentheses. Example: adres 'Main St 5',
        /// names A, B, C and note 'door 2' give 'Main St 5 - A / B / C ( door 2 )'. An empty note
        /// still adds ' (  ) '. Returns empty when no row matches the id.
        /// </summary>
        public string uyeadres_bul(string uyeadresid)
        {
            string semt = string.Empty;
            string ilce = string.Empty;
            string sehir = string.Empty;
            string adres =string.Empty;
            db.db_connect();
            string query = "select * from tbl_uyeadres where uyeadresid = '" + Mysql.escape(uyeadresid) + "'";

            MySqlDataReader q = db.sql_query_select(query);
            if (q.Read())
            { 
                // The fields are copied out, and the reader and connection closed, before the
                // nested lookups run, because those reopen db on this same instance.
                string qadres = q["adres"].ToString();
                string qaciklama = " ( " + q["aciklama"].ToString() + " ) ";
                string qsehir = q["sehir"].ToString();
                string qilce = q["ilce"].ToString();
                string qsemt = q["semt"].ToString();
                q.Close();
                db.Close();

                // Each name lookup is called once for the test and again for the value, so one
                // address can cost up to six lookup calls, each with its own connection.
                if (uyeadresbul_semt(qsehir, qilce, qsemt) != "") semt = " - " + uyeadresbul_semt(qsehir, qilce, qsemt);
                if (uyeadresbul_ilce(qsehir, qilce) != "") ilce = " / " + uyeadresbul_ilce(qsehir, qilce);
                if (uyeadresbul_sehir(qsehir) != "") sehir = " / " + uyeadresbul_sehir(qsehir);

                adres = qadres + semt + ilce + sehir + qaciklama; 
            }
            q.Close();
            
            db.Close();
            return adres;
        }

        /// <summary>
        /// Resolves a tbl_kasa row's payment type to its odemekod via tbl_odemetipi; because of the
        /// left join, a missing payment type reads as DBNull and yields an empty code.
        /// </summary>
        public string kasaid_odemekod_bul(string kasaid)
        {
            string sql = string.Empty;
            db.db_connect();
            string query = "select odemekod from tbl_kasa left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi where kasaid = '" + Mysql.escape(kasaid) + "'";

            MySqlDataReader r = db.sql_query_select(query);
            if (r.Read())
            {
                sql = r["odemekod"].ToString();
            }
            r.Close();
            db.Close();
            return sql;
        }

        /// <summary>
        /// update_values must come before sql_update_where, which consumes the queued pairs.
        /// Setting sepetid and subegonder = 'N' removes the row from sube_gonder's selection.
        /// sql_query returns 0 instead of throwing, so a failed update leaves the row eligible for
        /// another send.
        /// </summary>
        public void sube_gonder_kapat(string kasaid, string sepetid)
        {
            db.db_connect();
            db.update_values("sepetid", sepetid);
            db.update_values("subegonder", "N");
            string sql = db.sql_update_where("tbl_kasa", "kasaid = '" + Mysql.escape(kasaid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Confirms the order under the new sepetid. The reply is ignored, and any exception is
        /// swallowed (shown only in test mode), so this call never aborts sube_gonder.
        /// </summary>
        public void sube_siparis_kesinlesti(string sepetid)
        {
            try
            {
                using (var client = new WebClient())
                {
                    var values = new NameValueCollection();
                    values.Add("islem", "subesiparis_kesinlesti");
                    values.Add("sepetid", sepetid);

                    var response = client.UploadValues(Program.phpconfig + "islem.php", "POST", values);
                    var responseString = Encoding.UTF8.GetString(response);
                }
            }
            catch (Exception ex)
            {
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Storing the reply as sepetdetayid takes the line out of sube_detay_gonder's query, which
        /// selects only lines with sepetdetayid null.
        /// </summary>
        public void subedetay_gonder_kapat(string kasadetayid, string sepetdetayid)
        {
            db.db_connect();
            db.update_values("sepetdetayid", sepetdetayid);
            string sql = db.sql_update_where("tbl_kasadetay", "kasadetayid = '" + Mysql.escape(kasadetayid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Handles at most one order per tick (limit 1). The header is posted first, and its reply
        /// becomes the sepetid used to post the lines. That sepetid is then written to the tbl_kasa
        /// row, and the order is confirmed. When the lines fail, sepetid stays null, so the same
        /// row is picked again on a later tick and its header is posted again.
        /// </summary>
        public void sube_gonder()
        {
            Mysql kasadb = new Mysql();
            try
            {
                string sepetid = string.Empty;
                string siparistur = string.Empty;
                string kasaid = string.Empty;
                string uyeid = string.Empty;
                string webuyeid = string.Empty;
                string uyeadresid = string.Empty;
                string webuyeadresid = string.Empty;
                string subeid = string.Empty;
                string odemezaman = string.Empty;
                string siparisaciklama = string.Empty;
                string teslimzaman = string.Empty;
                string adres = string.Empty;
                string odemetipi = string.Empty;
                string odemekod = string.Empty;
                string paraustu = string.Empty;
                string geneltutar = string.Empty;

                kasadb.db_connect();
                // Only rows whose member and address already have web ids qualify, because the
                // post sends webuyeid and webuyeadresid in place of the local ids.
                string sql = "select tbl_kasa.sepetid,tbl_kasa.siparistur,tbl_kasa.\r\n                kasaid,tbl_kasa.uyeid,webuyeid,tbl_kasa.uyeadresid,webuyeadresid,adres,subeid,tbl_kasa.odemezaman,siparisaciklama,\r\n                teslimzaman,odemetipi,paraustu,geneltutar from tbl_kasa  \r\n                left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid  \r\n                left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid  \r\n                left join tbl_uyeadres on tbl_uyeadres.uyeadresid = tbl_kasa.uyeadresid  \r\n                where subegonder = 'Y' and webuyeid is not null and webuyeadresid is not null and sepetid is null limit 1";

                MySqlDataReader r = kasadb.sql_query_select(sql);
                if (r.Read())
                {
                    sepetid = r["sepetid"].ToString();
                    siparistur = r["siparistur"].ToString();

                    kasaid = r["kasaid"].ToString();
                    uyeid = r["uyeid"].ToString();
                    webuyeid = r["webuyeid"].ToString();
                    uyeadresid = r["uyeadresid"].ToString();
                    webuyeadresid = r["webuyeadresid"].ToString();
                    subeid = r["subeid"].ToString();
                    // The text form is parsed with the current culture and re-rendered as
                    // yyyy-MM-dd HH:mm:ss. A null odemezaman becomes an empty string, and
                    // Convert.ToDateTime("") throws, which ends this attempt in the catch.
                    odemezaman = Convert.ToDateTime(r["odemezaman"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    siparisaciklama = r["siparisaciklama"].ToString();
                    // The delivery time goes in the same format; a zero or empty one (Hemen) goes as the
                    // zero date, which the branch stores for "Hemen".
                    teslimzaman = r["teslimzaman"] is DateTime teslim && teslim != DateTime.MinValue ? teslim.ToString("yyyy-MM-dd HH:mm:ss") : "0000-00-00 00:00:00";
                    // Nested lookups reconnect the shared db while r, which has its own
                    // connection in kasadb, stays open.
                    adres = uyeadres_bul(uyeadresid);
                    odemetipi = r["odemetipi"].ToString();
                    odemekod = kasaid_odemekod_bul(kasaid);
                    paraustu = r["paraustu"].ToString();
                    geneltutar = r["geneltutar"].ToString();

                    using (var client = new WebClient())
                    {
                        // Keys follow the service's field names, not local columns: uyeid carries
                        // webuyeid, firmaid carries subeid, teslimatadresi carries webuyeadresid,
                        // and gonderenfirmaid is this installation's firmaid. Decimal commas
                        // become points, so '12,50' is sent as '12.50'.
                        var values = new NameValueCollection()
                        {
                            { "islem", "subesiparis_gonder" },
                            { "sepetid", sepetid },
                            { "siparistur", siparistur },
                            { "uyeid", webuyeid },
                            { "firmaid", subeid },
                            { "gonderenfirmaid", firmaid_bul() },
                            { "tarihsaat", odemezaman },
                            { "teslimatnotu", siparisaciklama },
                            { "teslimatsaati", teslimzaman },
                            { "teslimatadresi", webuyeadresid },
                            { "odemetipi", odemekod },
                            { "paraustu", paraustu.Replace(",", ".")},
                            { "sepettoplam", geneltutar.Replace(",", ".")}
                        };

                        // The whole reply body is taken as the new sepetid without parsing, so
                        // whatever text the service returns is used and stored as the id.
                        var response = client.UploadValues(Program.phpconfig + "islem.php", "POST", values);
                        var responseString = Encoding.UTF8.GetString(response);

                        // The throw jumps to the catch, skipping both sube_gonder_kapat and the
                        // confirmation.
                        if (!sube_detay_gonder(kasaid, siparistur, responseString))
                            throw new Exception("subesiparisdetay_gonder");
                        // The row is closed before the confirmation, so a confirmation failure,
                        // which is swallowed, does not trigger a resend.
                        sube_gonder_kapat(kasaid, responseString);
                        sube_siparis_kesinlesti(responseString);
                    }
                }
                r.Close();
                kasadb.Close();
            }
            catch (Exception ex)
            {
                // Both wrappers are closed because the exception may come from a nested helper
                // while db was open; Close does nothing on a wrapper that never connected.
                kasadb.Close();
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }
        
        /// <summary>
        /// Sends every unsent paid line of one order, one request per line. YS orders keep the
        /// stored product name and send empty carpanid and alturun. Other orders skip cancelled
        /// lines and expand detail ids into names. Answers false when the lines could not all be sent.
        /// </summary>
        public bool sube_detay_gonder(string kasaid, string siparistur, string sepetid)
        {
            Mysql kasadetaydb = new Mysql();
            try
            {
                string sepetdetayid = string.Empty;
                string kasadetayid = string.Empty;
                string urundetayid = string.Empty;
                string urunad = string.Empty;
                string carpanid = string.Empty;
                string alturun = string.Empty;
                string adet = string.Empty;
                string fiyat = string.Empty;
                string detay = string.Empty;
                string detayyazi = string.Empty;

                kasadetaydb.db_connect();
                string sql = string.Empty;
                
                // For YS orders the product name comes from entegrasyonurunad, and the local
                // tbl_kasadetay.urunid is returned under the urunidweb alias. The other query
                // takes urunad from tbl_urun and reads urunidweb, carpanid and alturun from the
                // joined rows.
                if (siparistur == "YS")
                {
                    sql = "select sepetdetayid,kasadetayid,tbl_kasadetay.urunid as urunidweb,'' as carpanid,'' as alturun,tbl_kasadetay.adet,tbl_kasadetay.fiyat,detay,detayyazi,entegrasyonurunad as urunad from tbl_kasadetay  \r\n                    left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid   \r\n                    where kasaid = '" + Mysql.escape(kasaid) + "'  and odendi = 'Y' and sepetdetayid is null";
                }
                else
                {
                 sql = "select sepetdetayid,kasadetayid,urunidweb,tbl_siparisdetay.carpanid,tbl_siparisdetay.alturun,tbl_kasadetay.adet,tbl_kasadetay.fiyat,detay,detayyazi,tbl_urun.urunad from tbl_kasadetay left join tbl_urun on tbl_urun.urunid = tbl_kasadetay.urunid left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid where kasaid = '" + Mysql.escape(kasaid) + "' and iptal = 'N' and odendi = 'Y' and sepetdetayid is null";

                }

                MySqlDataReader r = kasadetaydb.sql_query_select(sql);
                // Each line is posted and closed before the next one is read, so if a later line
                // fails, earlier lines keep their sepetdetayid and are not posted again on retry.
                while (r.Read())
                {
                    sepetdetayid = r["sepetdetayid"].ToString();
                    kasadetayid = r["kasadetayid"].ToString();
                    urundetayid = r["urunidweb"].ToString();
                    urunad = r["urunad"].ToString();
                    carpanid = r["carpanid"].ToString();
                    alturun = r["alturun"].ToString();
                    // Decimal commas become points, so an adet of '1,5' is sent as '1.5'.
                    adet = r["adet"].ToString().Replace(",", ".");
                    fiyat = r["fiyat"].ToString().Replace(",", ".");
                    detay = r["detay"].ToString();
                    detayyazi = r["detayyazi"].ToString();

                    // For non-YS lines, detay holds comma-separated tbl_urundetay ids, which are
                    // replaced by their names with the free text appended after a comma. Example:
                    // detay '3,7' naming Large and Extra, with detayyazi 'no salt', gives 'Large,
                    // Extra,no salt'.
                    if (siparistur != "YS")
                        detay = detayadi_bul(detay) + "," + detayyazi;

                    using (var client = new WebClient())
                    {
                        var values = new NameValueCollection()
                        {
                            { "islem","subesiparisdetay_gonder" },
                            { "sepetdetayid" , sepetdetayid },
                            { "sepetid" , sepetid},
                            { "urunid" , urundetayid },
                            { "urunad" ,urunad  },
                            { "carpanid" , carpanid},
                            { "ekurun" , alturun},
                            { "miktar" , adet},
                            { "fiyat" , fiyat },
                            { "detay" , detay }
                        };

                        var response = client.UploadValues(Program.phpconfig + "islem.php", "POST", values);
                        var responseString = Encoding.UTF8.GetString(response);
                        // The reply body is stored as this line's sepetdetayid without any check.
                        subedetay_gonder_kapat(kasadetayid, responseString);
                    }
                }
                r.Close();
                kasadetaydb.Close();
                // An order with no matching lines also returns true, so its header is closed
                // without any lines sent.
                return true;
            }
            catch (Exception txt2)
            {
                kasadetaydb.Close();
                db.Close();
                if (Program.test)
                    MessageBox.Show(txt2.ToString());
                return false;
            }
        }

        /// <summary>
        /// sql_update has no WHERE clause, so yenile is set on every tbl_ayar row; sube_al passes Y
        /// after each basket it applies.
        /// </summary>
        public void yenile(string islem)
        {
            db.db_connect();
            db.update_values("yenile", islem);
            string sql = db.sql_update("tbl_ayar");
            db.sql_query(sql);
            db.Close();
        }
        
        /// <summary>
        /// Sets subeyenile on every tbl_ayarprogram row; subedurum_guncelle passes Y when a branch
        /// status actually changed.
        /// </summary>
        public void subeyenile(string islem)
        {
            db.db_connect();
            db.update_values("subeyenile", islem);
            string sql = db.sql_update("tbl_ayarprogram");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Fetches approval states for this installation's firmaid. onay Y maps to ONAY, X maps to
        /// IPTAL, and anything else maps to BEKLIYOR. Each basket's order then gets its courier
        /// state and order row updated and raises yenile.
        /// </summary>
        public void sube_al()
        {
            try
            {
                using (var client = new WebClient())
                {
                    var values = new NameValueCollection();


                    values.Add("islem", "subesiparisonay_al");
                    values.Add("firmaid", firmaid_bul());

                    var response = client.UploadValues(Program.phpconfig + "islem.php", "POST", values);
                    var responseString = Encoding.UTF8.GetString(response);

                    // A reply of exactly 'null' means there is nothing to apply.
                    if (responseString != "null")
                    {
                        // Any other reply must be a JSON array of objects with sepetid, onay and
                        // iptalnot. A missing key yields a null token whose ToString throws, and
                        // the catch then skips the rest of the array.
                        JArray arr = JsonConvert.DeserializeObject<JArray>(responseString);

                        foreach (JToken obj in arr)
                        {
                            string sepetid = obj["sepetid"].ToString();
                            string onay = obj["onay"].ToString();
                            string iptalnot = obj["iptalnot"].ToString();

                            string islem = "BEKLIYOR";
                            if (onay == "Y")
                                islem = "ONAY";
                            else if (onay == "X")
                                islem = "IPTAL";

                            // An unknown sepetid gives an empty siparisid, and both updates then
                            // target siparisid = ''.
                            string siparisid = sepetid_siparisid_bul(sepetid);
                            kuryeislem(siparisid, islem);
                            siparisislem(siparisid, islem, iptalnot);
                            yenile("Y");
                        }

                    }
                }
            }
            catch (Exception txt66)
            {
                db.Close();
                if (Program.test)
                    MessageBox.Show(txt66.ToString());
            }
        }
        
        /// <summary>
        /// Turns comma-separated tbl_urundetay ids into their names joined by ', ', skipping empty
        /// items and ids with no row; each id opens and closes its own connection. Example: '3,,7'
        /// queries only 3 and 7.
        /// </summary>
        public string detayadi_bul(string urundetay)
        {
            string urundetaylar = string.Empty;
            
            string[] detaylar = urundetay.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string detayid in detaylar)
            {
                db.db_connect();
                string sql = "select urundetay from tbl_urundetay where urundetayid = '" + Mysql.escape(detayid) + "'";

                MySqlDataReader r = db.sql_query_select(sql);
                if (r.Read())
                {
                    if (urundetaylar == "")
                        urundetaylar = r["urundetay"].ToString();
                    else
                        urundetaylar = urundetaylar + ", " + r["urundetay"].ToString();
                }
                r.Close();
                db.Close();
            }
            return urundetaylar;
        }

        /// <summary>
        /// Returns the siparisid of the first tbl_kasa row with this sepetid, or an empty string
        /// when none matches.
        /// </summary>
        private string sepetid_siparisid_bul(string sepetid)
        {
            string sql = string.Empty;
            db.db_connect();
            string query = "select * from tbl_kasa where sepetid = '" + Mysql.escape(sepetid) + "'";

            MySqlDataReader r = db.sql_query_select(query);
            if (r.Read())
            {
                sql = r["siparisid"].ToString();
            }
            r.Close();
            db.Close();
            return sql;
        }

        /// <summary>
        /// Writes the state word into kuryeislem and sets guncelle to Y on every tbl_kasa row of
        /// the order.
        /// </summary>
        public void kuryeislem(string siparisid, string islem)
        {
            db.db_connect();
            db.update_values("kuryeislem", islem);
            db.update_values("guncelle", "Y");
            string sql = db.sql_update_where("tbl_kasa", "siparisid = '" + Mysql.escape(siparisid) + "'");

            if (Convert.ToBoolean(db.sql_query(sql)))
            {
                
            }
            db.Close();
        }

        /// <summary>
        /// ONAY sets onay and onayzaman, while IPTAL sets iptal, iptalzaman, iptalnot and guncelle;
        /// BEKLIYOR queues no field. Times use the local clock with format H, so hour 9 is written
        /// as 9, not 09.
        /// </summary>
        public void siparisislem(string siparisid, string islem, string iptalnot)
        {
            db.db_connect();
            if (islem == "ONAY")
            {
                db.update_values("onay", "Y");
                db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            }
            else if (islem == "IPTAL")
            {
                db.update_values("iptal", "Y");
                db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                db.update_values("iptalnot", iptalnot);
                db.update_values("guncelle", "Y");
            }
            string sql = db.sql_update_where("tbl_siparis", "siparisid = '" + Mysql.escape(siparisid) + "'");

            if (Convert.ToBoolean(db.sql_query(sql)))
            {

            }

            db.Close();
        }

        /// <summary>
        /// Polls the online status of each active branch. Each check reopens the shared db while r,
        /// which has its own connection in subedb, is being read.
        /// </summary>
        public void subedurum_al()
        {
            Mysql subedb = new Mysql();
            try
            {
                subedb.db_connect();
                string sql = "select * from tbl_sube where subeaktif = 'Y'";

                MySqlDataReader r = subedb.sql_query_select(sql);

                while (r.Read())
                {
                    // The branch's firmaid column serves as the subeid sent to the service and as
                    // the key for its tbl_sube update.
                    string subeid = r["firmaid"].ToString();
                    // A network error here throws out of the loop, so the remaining branches wait
                    // for the next tick.
                    string cevap = subedurum_kontrol(subeid);
                    subedurum_guncelle(subeid, cevap);
                }
                r.Close();

                subedb.Close();
            }
            catch (Exception txt123)
            {
                subedb.Close();
                db.Close();
                if (Program.test)
                    MessageBox.Show(txt123.ToString());
            }
        }

        /// <summary>
        /// Returns the raw reply body as the status value; exceptions are not caught here and
        /// surface in subedurum_al.
        /// </summary>
        private string subedurum_kontrol(string subeid)
        {
            string cevap = string.Empty;
            using (var client = new WebClient())
            {
                var values = new NameValueCollection();
                values.Add("islem", "subedurum_al");
                values.Add("subeid", subeid);

                var response = client.UploadValues(Program.phpconfig + "islem.php", "POST", values);
                var responseString = Encoding.UTF8.GetString(response);

                cevap = responseString;
            }

            return cevap;
        }

        /// <summary>
        /// Writes only when the stored status differs from the reply. subeyenile is raised only
        /// when sql_query reports at least one affected row; it returns 0 on error.
        /// </summary>
        private void subedurum_guncelle(string subeid, string durum)
        {
            if (subedurum(subeid) != durum)
            {
                db.db_connect();
                db.update_values("subedurum", durum);
                string sql = db.sql_update_where("tbl_sube", "firmaid = '" + Mysql.escape(subeid) + "'");

                if (Convert.ToBoolean(db.sql_query(sql)))
                {
                    subeyenile("Y");
                }


                db.Close();
            }
        }

        /// <summary>
        /// Defaults to 'N' when no tbl_sube row has this firmaid, so an 'N' reply for an unknown
        /// branch causes no write.
        /// </summary>
        public string subedurum(string subeid)
        {
            string durum = "N";
            db.db_connect();
            string sql = "select subedurum from tbl_sube where firmaid = '" + Mysql.escape(subeid) + "'";

            MySqlDataReader r = db.sql_query_select(sql);
            if (r.Read())
            {
                durum = r["subedurum"].ToString();
            }
            r.Close();
            db.Close();
            return durum;
        }
    }
}
