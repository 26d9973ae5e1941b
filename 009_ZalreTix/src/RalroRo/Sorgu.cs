/*
 * Keeps the local MySQL database and a remote PHP endpoint in step through form-encoded POST
 * requests whose "islem" value names the server operation. Pull methods (kurye_islem,
 * kuryedetay_islem, mesaj_al, uzakkurye_al) read a JSON array from the server and write each
 * element into local tables. Push methods (mesaj_gonder, kurye_gonder, uzakkurye_gonder) pick one
 * flagged local row per call, send it, then clear its flag so the next call reaches another row.
 * Most writes go through the shared db field, whose Mysql instance buffers column pairs between
 * update_values and the build call, so those steps run back to back. Each method that calls the
 * server catches exceptions, and all but internet_kontrol show them only when Program.test is set.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Collections.Specialized;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using ZalreTix;
namespace RalroRo
{
    class Sorgu
    {
        /// <summary>
        /// Most methods here share this instance. Each operation reconnects it with db_connect and
        /// closes it afterward. Its update_values buffer carries over until a build call such as
        /// sql_update_where clears it.
        /// </summary>
        Mysql db = new Mysql();
        /// <summary>
        /// Tool keeps its own Mysql instance, so the Veri_Bul, Veri_Guncelle and Veri_Kaydet calls
        /// below run on a connection separate from db.
        /// </summary>
        Tool tool = new Tool();
        /// <summary>
        /// This reports reachability only. It returns true when the POST to islem.php completes
        /// without throwing, whatever the body says. Any exception, such as a name lookup failure
        /// or an HTTP error status, gives false.
        /// </summary>
        public bool internet_kontrol()
        {
            bool sonuc = false;
            try
            {
                var client = new WebClient();
                var reqparm = new System.Collections.Specialized.NameValueCollection();
                reqparm.Add("islem", "server_tarihsaat");
                byte[] responsebytes = client.UploadValues(PelreFen.Program.phpconfig + "islem.php", "POST", reqparm);
                string responsebody = Encoding.UTF8.GetString(responsebytes);
                sonuc = true;
            }
            catch
            {
                sonuc = false;
            }
            return sonuc;
        }
        /// <summary>
        /// Reads firmaid from the first row that tbl_ayar returns. With no rows the result is the
        /// empty string, and the server calls then send that as firmaid.
        /// </summary>
        public string firmaid_bul()
        {
            string firmaid = string.Empty;
            db.db_connect();
            string sql = "select firmaid from tbl_ayar";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                firmaid = dr["firmaid"].ToString();
            }
            dr.Close();
            db.Close();
            return firmaid;
        }
        /// <summary>
        /// The update has no WHERE clause, so every row of tbl_ayar gets yenile set to islem.
        /// kurye_islem calls this with "Y" after a courier change lands.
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
        /// Pulls courier updates for this firmaid and applies each array element to tbl_siparis and
        /// tbl_kasa.
        /// </summary>
        public void kurye_islem()
        {
            try
            {
                using (var client = new WebClient())
                {
                    var reqparm = new System.Collections.Specialized.NameValueCollection();
                    reqparm.Add("islem", "kasakurye_islem");
                    reqparm.Add("firmaid", firmaid_bul());
                    byte[] responsebytes = client.UploadValues(PelreFen.Program.phpconfig + "islem.php", "POST", reqparm);
                    string responsebody = Encoding.UTF8.GetString(responsebytes);
                    // A body of the literal text null means there is nothing to apply. Any other
                    // body must parse as a JSON array, or the catch below ends the call.
                    if (responsebody != "null")
                    {
                        JArray a = JsonConvert.DeserializeObject<JArray>(responsebody);
                        foreach (var item in a)
                        {
                            // A key missing from an element gives a null token, and ToString on it
                            // throws, which abandons the rest of the array in the catch. A JSON
                            // null value gives an empty string instead.
                            string kasaid = item["kasaid"].ToString();
                            string islem = item["islem"].ToString();
                            string kuryeeleman = item["kuryeeleman"].ToString();
                            string siparisid = item["siparisid"].ToString();
                            string odemetipi = item["odemetipi"].ToString();
                            // Empty fields skip their update, so an element may set only the
                            // courier, only the till row, or both.
                            if (kuryeeleman != "")
                            {
                                db.db_connect();
                                db.update_values("kuryeeleman", kuryeeleman);
                                string sql = db.sql_update_where("tbl_siparis", "siparisid = '" + Mysql.sql_escape(siparisid) + "'");
                                db.sql_query(sql);
                                db.Close();
                            }
                            if (kasaid != "")
                            {
                                db.db_connect();
                                db.update_values("kuryeislem", islem);
                                db.update_values("odemetipi", odemetipi);
                                string sql = db.sql_update_where("tbl_kasa", "kasaid = '" + Mysql.sql_escape(kasaid) + "'");
                                // sql_query returns the affected row count, and Convert.ToBoolean
                                // maps 0 to false and any other count to true. The refresh flag is
                                // therefore raised only when a tbl_kasa row matched kasaid.
                                if (Convert.ToBoolean(db.sql_query(sql)))
                                {
                                    yenile("Y");
                                }
                                db.Close();
                                // A cancellation also marks the order cancelled, recording this
                                // element's courier staff id as both the cancelling and the
                                // cashier staff.
                                if (islem == "IPTAL") siparis_iptal(siparisid, kuryeeleman);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Close is called on the shared db object; if the connection was never opened by
                // this instance, Close does nothing.
                db.Close();
                if (PelreFen.Program.test) MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Pulls till-detail changes from the server and writes the emanet and takas values for
        /// each kasadetayid.
        /// </summary>
        public void kuryedetay_islem()
        {
            try
            {
                using (var client = new WebClient())
                {
                    var reqparm = new System.Collections.Specialized.NameValueCollection();
                    reqparm.Add("islem", "kasadetaykurye_islem");
                    reqparm.Add("firmaid", firmaid_bul());
                    byte[] responsebytes = client.UploadValues(PelreFen.Program.phpconfig + "islem.php", "POST", reqparm);
                    string responsebody = Encoding.UTF8.GetString(responsebytes);
                    if (responsebody != "null")
                    {
                        JArray a = JsonConvert.DeserializeObject<JArray>(responsebody);
                        foreach (var item in a)
                        {
                            string kasadetayid = item["kasadetayid"].ToString();
                            string emanet = item["emanet"].ToString();
                            string takas = item["takas"].ToString();
                            // kasadetay_kaydet catches its own errors, so a failed row update does
                            // not stop the loop. Only a parse or missing-key failure here ends it.
                            kasadetay_kaydet(kasadetayid, emanet, takas);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (PelreFen.Program.test) MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Updates one tbl_kasadetay row, with both values written as quoted, escaped strings.
        /// </summary>
        void kasadetay_kaydet(string kasadetayid, string emanet, string takas)
        {
            try
            {
                db.db_connect();
                db.update_values("emanet", emanet);
                db.update_values("takas", takas);
                string sql = db.sql_update_where("tbl_kasadetay", "kasadetayid = '" + Mysql.sql_escape(kasadetayid) + "'");
                db.sql_query(sql);
                db.Close();
            }
            catch (Exception ex)
            {
                db.Close();
                if (PelreFen.Program.test) MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Pulls new messages from the server and inserts each one as a tbl_mesaj row.
        /// </summary>
        public void mesaj_al()
        {
            try
            {
                using (var client = new WebClient())
                {
                    var reqparm = new System.Collections.Specialized.NameValueCollection();
                    reqparm.Add("islem", "mesaj_al");
                    reqparm.Add("firmaid", firmaid_bul());
                    byte[] responsebytes = client.UploadValues(PelreFen.Program.phpconfig + "islem.php", "POST", reqparm);
                    string responsebody = Encoding.UTF8.GetString(responsebytes);
                    if (responsebody != "null")
                    {
                        JArray a = JsonConvert.DeserializeObject<JArray>(responsebody);
                        foreach (var item in a)
                        {
                            string sql = string.Empty;
                            string mesajid = item["mesajid"].ToString();
                            string elemanid = item["elemanid"].ToString();
                            string kasaid = item["kasaid"].ToString();
                            string mesaj = item["mesaj"].ToString();
                            string mesajtarih = item["mesajtarih"].ToString();
                            db.db_connect();
                            // Only non-empty fields become columns, so the others take the table's
                            // defaults. insert_values builds the field and value lists together,
                            // so they stay aligned whatever subset is present.
                            if (mesajid != "") db.insert_values("mesajwebid", mesajid);
                            if (elemanid != "") db.insert_values("elemanid", elemanid);
                            if (kasaid != "") db.insert_values("kasaid", kasaid);
                            if (mesaj != "") db.insert_values("mesaj", mesaj);
                            if (mesajtarih != "") db.insert_values("mesajtarih", mesajtarih);
                            // Received rows are stored with mesajgonder N. Because mesaj_gonder
                            // selects only rows marked Y, it never sends these back.
                            db.insert_values("mesajgonder", "N");
                            sql = db.sql_insert("tbl_mesaj");
                            db.sql_query(sql);
                            db.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                db.Close();
                if (PelreFen.Program.test) MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Sends at most one pending message per call; the next call reaches another message once
        /// this one's flag is cleared.
        /// </summary>
        public void mesaj_gonder()
        {
            Mysql mesajdb = new Mysql();
            try
            {
                mesajdb.db_connect();
                // There is no ORDER BY, so MySQL does not fix which pending row is picked when
                // several have mesajgonder Y.
                string query = "select * from tbl_mesaj where mesajgonder = 'Y' limit 1";
                MySqlDataReader dr = mesajdb.sql_query_select(query);
                if (dr.Read())
                {
                    // firmaid_bul and mesaj_gonder_kapat reopen the shared db connection while
                    // this reader, which has its own connection in mesajdb, stays open.
                    string firmaid = firmaid_bul();
                    string mesajid = dr["mesajid"].ToString();
                    string elemanid = dr["elemanid"].ToString();
                    string mesaj = dr["mesaj"].ToString();
                    using (var client = new WebClient())
                    {
                        var reqparm = new System.Collections.Specialized.NameValueCollection();
                        reqparm.Add("islem", "mesaj_gonder");
                        reqparm.Add("firmaid", firmaid);
                        reqparm.Add("elemanid", elemanid);
                        reqparm.Add("mesaj", mesaj);
                        // The timestamp sent is the send time, not any date stored on the row.
                        reqparm.Add("mesajtarih", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                        byte[] responsebytes = client.UploadValues(PelreFen.Program.phpconfig + "islem.php", "POST", reqparm);
                        // The whole response body is taken as the server's id for the message.
                        string webid = Encoding.UTF8.GetString(responsebytes);
                        // Clearing the flag here is what lets the next call pick another message.
                        // If the POST throws, the row stays Y and is retried next time.
                        mesaj_gonder_kapat(webid, mesajid);
                    }
                }
                dr.Close();
                mesajdb.Close();
            }
            catch (Exception ex)
            {
                // Both are closed because the failure may come from the reader's own connection or
                // from firmaid_bul or mesaj_gonder_kapat working on db.
                mesajdb.Close();
                db.Close();
                if (PelreFen.Program.test) MessageBox.Show(ex.ToString());
            }

        }
        /// <summary>
        /// Stores the server id in mesajwebid and resets mesajgonder to N for the row with this
        /// local mesajid.
        /// </summary>
        public void mesaj_gonder_kapat(string id, string mesajid)
        {
            db.db_connect();
            db.update_values("mesajwebid", id);
            db.update_values("mesajgonder", "N");
            string sql = db.sql_update_where("tbl_mesaj", "mesajid = '" + Mysql.sql_escape(mesajid) + "'");
            db.sql_query(sql);
            db.Close();
        }
        /// <summary>
        /// Pushes one till row flagged for a courier update to the server and stores the id the
        /// server returns.
        /// </summary>
        public void kurye_gonder()
        {
            Mysql kuryedb = new Mysql();
            try
            {
                string firmaid = string.Empty;
                string kuryeeleman = string.Empty;
                string kasaid = string.Empty;
                string kasawebid = string.Empty;
                string tutar = string.Empty;
                kuryedb.db_connect();
                // Only rows whose kasawebid is not null qualify, and limit 1 means one row per
                // call.
                string query = @"select * from tbl_kasa 
                left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid
                left join tbl_eleman on tbl_siparis.kuryeeleman = tbl_eleman.elemanid
                where tbl_kasa.kuryeguncelle = 'Y' and kurye = 'Y' and aktif = 'Y' and sil = 'N' and kasawebid is not null limit 1";
                MySqlDataReader dr = kuryedb.sql_query_select(query);
                if (dr.Read())
                {
                    firmaid = firmaid_bul();
                    kuryeeleman = dr["kuryeeleman"].ToString();
                    kasaid = dr["kasaid"].ToString();
                    kasawebid = dr["kasawebid"].ToString();
                    // Decimal commas become dots before sending, so a geneltutar read as 125,50
                    // goes out as 125.50.
                    tutar = dr["geneltutar"].ToString().Replace(",", ".");
                    // When kasawebid is an empty string, nothing is sent and kuryeguncelle stays
                    // Y, so the same row stays eligible on later calls.
                    if (kasawebid != "")
                    {
                        using (var client = new WebClient())
                        {
                            var reqparm = new System.Collections.Specialized.NameValueCollection();
                            reqparm.Add("islem", "yeni_kurye_gonder");
                            reqparm.Add("firmaid", firmaid);
                            reqparm.Add("kuryeeleman", kuryeeleman);
                            reqparm.Add("kasaid", kasaid);
                            reqparm.Add("kasawebid", kasawebid);
                            reqparm.Add("geneltutar", tutar);
                            byte[] responsebytes = client.UploadValues(PelreFen.Program.phpconfig + "islem.php", "POST", reqparm);
                            string webid = Encoding.UTF8.GetString(responsebytes);
                            // Clearing kuryeguncelle takes the row out of the next query, and
                            // kasawebid is overwritten with whatever the server returned.
                            tool.Veri_Kaydet("update tbl_kasa set kuryeguncelle = 'N',kasawebid = '" + Mysql.sql_escape(webid) + "' where kasaid = '" + Mysql.sql_escape(kasaid) + "'");
                        }
                    }
                }
                dr.Close();
                kuryedb.Close();
            }
            catch (Exception ex)
            {
                kuryedb.Close();
                db.Close();
                if (PelreFen.Program.test) MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Marks an order cancelled with the current time and the given staff id, then flags its
        /// till rows for refresh if a row was updated.
        /// </summary>
        public void siparis_iptal(string siparisid, string elemanid)
        {
            db.db_connect();
            db.update_values("iptal", "Y");
            // The single H writes hours without a leading zero, so 09:05 is stored as 9:05:00,
            // unlike the HH used for message dates.
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", elemanid);
            db.update_values("kasiyereleman", elemanid);
            string sql = db.sql_update_where("tbl_siparis", "siparisid = '" + Mysql.sql_escape(siparisid) + "'");
            // Any nonzero count converts to true, so the till rows are flagged only when the order
            // row existed.
            if (Convert.ToBoolean(db.sql_query(sql)))
            {
                siparisid_kasa_guncelle_ac(siparisid);
            }
            db.Close();
        }
        /// <summary>
        /// Every tbl_kasa row with this siparisid gets guncelle Y, not just one.
        /// </summary>
        public void siparisid_kasa_guncelle_ac(string siparisid)
        {
            db.db_connect();
            db.update_values("guncelle", "Y");
            string sql = db.sql_update_where("tbl_kasa", "siparisid = '" + Mysql.sql_escape(siparisid) + "'");
            db.sql_query(sql);
            db.Close();
        }
        /// <summary>
        /// Pushes one order to an external courier service, and only while uzakkuryeaktif in the
        /// first tbl_ayar row is Y.
        /// </summary>
        public void uzakkurye_gonder()
        {
            Mysql uzakkuryedb = new Mysql();
            try
            {
                // Veri_Bul runs on Tool's connection and returns the empty string when tbl_ayar
                // has no rows, which counts as disabled.
                if (tool.Veri_Bul("tbl_ayar", "", "uzakkuryeaktif") == "Y")
                {
                    string firmaid = string.Empty;
                    string kasaid = string.Empty;
                    string uzakkuryeurl = string.Empty;
                    string uyeadsoyad = string.Empty;
                    string uyetelefon = string.Empty;
                    string siparisaciklama = string.Empty;
                    string adres = string.Empty;
                    string odemetipi = string.Empty;
                    string odemezaman = string.Empty;
                    string tutar = string.Empty;
                    uzakkuryedb.db_connect();
                    // Selects rows whose assigned courier staff is flagged uzakkurye. kurye_gonder
                    // clears the same kuryeguncelle flag, so once either method sends a row, the
                    // other's query no longer selects it.
                    string query = @"select * from tbl_kasa 
                    left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid
                    left join tbl_eleman on tbl_siparis.kuryeeleman = tbl_eleman.elemanid
                    left join tbl_uye on tbl_kasa.uyeid = tbl_uye.uyeid
                    left join tbl_uyeadres on tbl_kasa.uyeadresid = tbl_uyeadres.uyeadresid
                    where tbl_kasa.kuryeguncelle = 'Y' and tbl_eleman.uzakkurye = 'Y' and tbl_eleman.aktif = 'Y' and tbl_eleman.sil = 'N' and kasawebid is not null limit 1";
                    MySqlDataReader dr = uzakkuryedb.sql_query_select(query);
                    if (dr.Read())
                    {
                        firmaid = firmaid_bul();
                        kasaid = dr["kasaid"].ToString();
                        uzakkuryeurl = dr["uzakkuryeurl"].ToString();
                        // Left-join columns with no match read as DBNull, whose ToString is empty,
                        // so missing customer or address data is sent as empty strings.
                        uyeadsoyad = dr["uyeadsoyad"].ToString();
                        uyetelefon = dr["uyetelefon"].ToString();
                        siparisaciklama = dr["siparisaciklama"].ToString();
                        adres = dr["adres"].ToString();
                        odemetipi = dr["odemetipi"].ToString();
                        odemezaman = dr["odemezaman"].ToString();
                        tutar = dr["geneltutar"].ToString().Replace(",", ".");
                        if (kasaid != "")
                        {
                            using (var client = new WebClient())
                            {
                                var reqparm = new System.Collections.Specialized.NameValueCollection();
                                reqparm.Add("islem", "Siparis_Gonder");
                                reqparm.Add("firmaid", firmaid);
                                reqparm.Add("kasaid", kasaid);
                                reqparm.Add("uyeadsoyad", uyeadsoyad);
                                reqparm.Add("uyetelefon", uyetelefon);
                                reqparm.Add("siparisaciklama", siparisaciklama);
                                reqparm.Add("adres", adres);
                                // The local odemetipi value is sent under the name odemekod.
                                reqparm.Add("odemekod", odemetipi);
                                reqparm.Add("odemezaman", odemezaman);
                                reqparm.Add("geneltutar", tutar);
                                // The address is the uzakkuryeurl app setting, or the fixed
                                // fallback when that key is absent. This row's uzakkuryeurl and
                                // /proses.php follow it directly, with no separator added.
                                byte[] responsebytes = client.UploadValues((System.Configuration.ConfigurationManager.AppSettings["uzakkuryeurl"] ?? "http://php.") + uzakkuryeurl + "/proses.php", "POST", reqparm);
                                string responsebody = Encoding.UTF8.GetString(responsebytes);
                                // The response body becomes kuryewebid, and setting kuryeguncelle
                                // to N keeps the row from being sent again.
                                tool.Veri_Kaydet("update tbl_kasa set kuryewebid = '" + Mysql.sql_escape(responsebody) + "', kuryeguncelle = 'N' where kasaid = '" + Mysql.sql_escape(kasaid) + "'");
                            }
                        }
                    }
                    dr.Close();
                    uzakkuryedb.Close();
                }
            }
            catch (Exception ex)
            {
                uzakkuryedb.Close();
                db.Close();
                if (PelreFen.Program.test) MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Pulls courier statuses from the external service at the given uzakkuryeurl, building the
        /// address the same way as uzakkurye_gonder.
        /// </summary>
        public void uzakkurye_al(string uzakkuryeurl)
        {
            try
            {
                if (tool.Veri_Bul("tbl_ayar", "", "uzakkuryeaktif") == "Y")
                {
                    using (var client = new WebClient())
                    {
                        var reqparm = new System.Collections.Specialized.NameValueCollection();
                        reqparm.Add("islem", "Siparis_Al");
                        reqparm.Add("firmaid", firmaid_bul());
                        byte[] responsebytes = client.UploadValues((System.Configuration.ConfigurationManager.AppSettings["uzakkuryeurl"] ?? "http://php.") + uzakkuryeurl + "/proses.php", "POST", reqparm);
                        string responsebody = Encoding.UTF8.GetString(responsebytes);
                        if (responsebody != "null")
                        {
                            JArray a = JsonConvert.DeserializeObject<JArray>(responsebody);
                            foreach (var item in a)
                            {
                                string query = string.Empty;
                                string kasaid = item["kasaid"].ToString();
                                string siparisdurum = item["siparisdurum"].ToString();
                                // The service's KURYEDE status is stored locally as ONAY; every
                                // other status is written unchanged into kuryeislem.
                                if (siparisdurum == "KURYEDE") siparisdurum = "ONAY";
                                tool.Veri_Guncelle("tbl_kasa", "kasaid = '" + Mysql.sql_escape(kasaid) + "'", "kuryeislem", siparisdurum);
                                // This runs once per element. With no condition, every tbl_ayar
                                // row gets yenile Y, and Veri_Guncelle reports false unless
                                // exactly one row changed.
                                tool.Veri_Guncelle("tbl_ayar", "", "yenile", "Y");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Closes db in case the exception came from firmaid_bul before it closed its own
                // connection.
                db.Close();
                if (PelreFen.Program.test) MessageBox.Show(ex.ToString());
            }
        }
    }
}
