/*
 * Uploads local till data to the web server in small steps, driven by repeated calls. kasa_gonder
 * and kasa_detay_gonder each read at most one pending row through their own Mysql instance and
 * fill in names and web ids through lookup helpers that run on the db field. They POST the values
 * to islem.php and, once posted, mark the row with guncelle = 'N' and store the server's reply as
 * its web id, so the next call moves on to another row. kasa_gunsonu posts an end of day while the
 * flag in tbl_ayar is 'Y' and clears it on the expected reply. Each sender catches its exceptions
 * and shows them only when Program.test is set.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Timers;
using System.Net;
using MySql.Data.MySqlClient;
using EldeMex;

namespace RalroRo
{
    /// <summary>
    /// Sends local till records (tbl_kasa) and their line items (tbl_kasadetay) to the web server
    /// one row per call, and reports end of day. The helpers go through a single shared Mysql
    /// instance, so each helper opens and closes that same connection field in turn.
    /// </summary>
    class Sorgu
    {
        /// <summary>
        /// This instance is shared by the helpers here. Each db_connect replaces the connection
        /// field, and Close closes only the current connection.
        /// </summary>
        ZalreTix.Mysql db = new ZalreTix.Mysql();

        #region İnternet Kontrol
        /// <summary>
        /// Treats the server as reachable when a POST of islem=server_tarihsaat to islem.php
        /// completes without an exception; the reply text does not affect the result. Any failure,
        /// such as name resolution, a timeout or an HTTP error status that WebClient raises as a
        /// WebException, yields false. Each call is a full round trip to the server.
        /// </summary>
        public bool internet_kontrol()
        {
            bool net = false;
            try
            {
                WebClient kontrol = new WebClient();
                NameValueCollection httpPostVeriler = new NameValueCollection();
                httpPostVeriler.Add("islem", "server_tarihsaat");
                byte[] kontrolCevabi = kontrol.UploadValues(Program.phpconfig + "islem.php", "POST", httpPostVeriler);
                String netCevap = System.Text.Encoding.UTF8.GetString(kontrolCevabi);
                net = true;
            }
            catch
            {
                net = false;
            }
            return net;
        }
        #endregion

        #region Firmaid Bul
            /// <summary>
            /// Returns the firmaid of the first row tbl_ayar yields, or an empty string when the
            /// table is empty. The reader is closed before the connection, so db is left with
            /// nothing open.
            /// </summary>
            public string firmaid_bul()
            {
                string firmaid = string.Empty;
                db.db_connect();
                string sql = "select firmaid from tbl_ayar";
                MySqlDataReader select = db.sql_query_select(sql);
                if (select.Read())
                {
                    firmaid = select["firmaid"].ToString();
                }
                select.Close();
                db.Close();
                return firmaid;
            }
        #endregion

        #region Üye Bilgileri Bul
            public string uyeid_webuyeid_bul(string uyeid)
            {
                string webid = string.Empty;
                db.db_connect();
                string sql = "select webuyeid from tbl_uye where uyeid = @uyeid";
                db.add_parameter("@uyeid", uyeid);
                MySqlDataReader select = db.sql_query_select(sql);
                if (select.Read())
                {
                    webid = select["webuyeid"].ToString();
                }
                select.Close();
                db.Close();
                return webid;
            }
        #endregion

        #region Üye Adresi Bilgileri Bul
            /// <summary>
            /// Follows the same pattern as uyeid_webuyeid_bul for addresses: returns webuyeadresid
            /// for the local address id, or an empty string when no row matches.
            /// </summary>
            public string uyeadresid_webuyeadresid_bul(string uyeadresid)
            {
                string webid = string.Empty;
                db.db_connect();
                string sql = "select webuyeadresid from tbl_uyeadres where uyeadresid = @uyeadresid";
                db.add_parameter("@uyeadresid", uyeadresid);
                MySqlDataReader select = db.sql_query_select(sql);
                if (select.Read())
                {
                    webid = select["webuyeadresid"].ToString();
                }
                select.Close();
                db.Close();
                return webid;
            }
        #endregion

        #region Üye Sipariş Adresi Bilgileri Bul
            /// <summary>
            /// Returns the neighbourhood name for a row that matches all three codes together. An
            /// empty semtid skips the query and returns an empty string, which uyeadres_bul reads
            /// as leaving the neighbourhood part out; the connection is still opened and closed
            /// either way.
            /// </summary>
            public string uyeadresbul_semt(string sehirid,string ilceid,string semtid) //uyenin semtini bulur
            {
                string semtadi = string.Empty;
                db.db_connect();
                if (semtid != "")
                {
                    string sql = "select semtadi from tbl_semt where sehirkodu = @sehirid and ilcekodu = @ilceid and semtkodu = @semtid";
                    db.add_parameter("@sehirid", sehirid);
                    db.add_parameter("@ilceid", ilceid);
                    db.add_parameter("@semtid", semtid);
                    MySqlDataReader select = db.sql_query_select(sql);
                    if (select.Read())
                    {
                        semtadi = select["semtadi"].ToString();
                    }
                    select.Close();
                }
                db.Close();
                return semtadi;
            }
            /// <summary>
            /// Returns the district name matched by city and district code, or an empty string when
            /// ilceid is empty or nothing matches.
            /// </summary>
            public string uyeadresbul_ilce(string sehirid,string ilceid) //uyenin ilcesini bulur
            {
                string ilceadi = string.Empty;
                db.db_connect();
                if (ilceid != "")
                {
                    string sql = "select ilceadi from tbl_ilce where sehirkodu = @sehirid and ilcekodu = @ilceid";
                    db.add_parameter("@sehirid", sehirid);
                    db.add_parameter("@ilceid", ilceid);
                    MySqlDataReader select = db.sql_query_select(sql);
                    if (select.Read())
                    {
                        ilceadi = select["ilceadi"].ToString();
                    }
                    select.Close();
                }
                db.Close();
                return ilceadi;
            }
            /// <summary>
            /// Returns the city name for sehirid, or an empty string when the code is empty or
            /// unknown.
            /// </summary>
            public string uyeadresbul_sehir(string sehirid) //uyenin sehrini bulur
            {
                string sehiradi = string.Empty;
                db.db_connect();
                if (sehirid != "")
                {
                    string sql = "select sehiradi from tbl_sehir where sehirkodu = @sehirid";
                    db.add_parameter("@sehirid", sehirid);
                    MySqlDataReader select = db.sql_query_select(sql);
                    if (select.Read())
                    {
                        sehiradi = select["sehiradi"].ToString();
                    }
                    select.Close();
                }
                db.Close();
                return sehiradi;
            }
            /// <summary>
            /// Builds one line of address text from a tbl_uyeadres row: street text, then ' - ' and
            /// the neighbourhood, ' / ' and the district, ' / ' and the city, then the note in
            /// brackets. For example, adres 'Cumhuriyet Cd. 5', names Moda, Kadıköy and İstanbul,
            /// and note 'kat 2' give 'Cumhuriyet Cd. 5 - Moda / Kadıköy / İstanbul ( kat 2 ) '. A
            /// part whose name lookup comes back empty is left out along with its separator, and an
            /// unknown address id returns an empty string.
            /// </summary>
            public string uyeadres_bul(string uyeadresid)
            {
                String adres = string.Empty;
                String semt = string.Empty;
                String ilce = string.Empty;
                String sehir = string.Empty;
                db.db_connect();
                string sql = "select * from tbl_uyeadres where uyeadresid = @uyeadresid";
                db.add_parameter("@uyeadresid", uyeadresid);
                MySqlDataReader select = db.sql_query_select(sql);
                if (select.Read())
                {
                    string gelenadres = select["adres"].ToString();
                    // The brackets are added even when aciklama is empty, so an address without a
                    // note still ends in ' (  ) '.
                    string gelenaciklama = " ( " + select["aciklama"].ToString() + " ) ";
                    string gelensehir = select["sehir"].ToString();
                    string gelenilce = select["ilce"].ToString();
                    string gelensemt = select["semt"].ToString();
                    // The reader and connection are closed here, before the helpers run, because
                    // each helper's db_connect overwrites db's connection field; afterwards
                    // db.Close would reach only the newest connection, not this one.
                    select.Close();
                    db.Close();
                    // Each helper is called twice, once to test and once to append. Every call
                    // opens and closes the shared connection after the outer reader is closed.
                    if (uyeadresbul_semt(gelensehir, gelenilce, gelensemt) != "") semt = " - " + uyeadresbul_semt(gelensehir, gelenilce, gelensemt);
                    if (uyeadresbul_ilce(gelensehir, gelenilce) != "") ilce = " / " + uyeadresbul_ilce(gelensehir, gelenilce);
                    if (uyeadresbul_sehir(gelensehir) != "") sehir = " / " + uyeadresbul_sehir(gelensehir);
                    adres = gelenadres + semt + ilce + sehir + gelenaciklama;
                }
                // When no row matched, these close the reader and connection opened above;
                // otherwise both were already closed before the helper calls.
                select.Close();
                db.Close();
                return adres;
            }
        #endregion

        #region Kasa Kontrol
            public void kasa_guncelle_kapat(string kasaid, string cevap)
            {
                db.db_connect();
                db.update_values("guncelle", "N");
                db.update_values("kasawebid", cevap);
                string sql = db.sql_update_where("tbl_kasa", "kasaid = @kasaid");
                // @kasaid is queued after the SET values, and sql_query attaches all three to the
                // same command.
                db.add_parameter("@kasaid", kasaid);
                // If the update fails, sql_query reports it in a message box and returns 0. The
                // row keeps guncelle 'Y', and a later call posts it again.
                db.sql_query(sql);
                db.Close();
            }
        #endregion

        #region Kasa Çarpan Bilgisi Bul
            /// <summary>
            /// Returns carpanad for the multiplier id, or an empty string when carpanid is empty or
            /// no row matches; the query runs in either case.
            /// </summary>
            public string carpanad_bul(string carpanid)
            {
                string carpanadi = string.Empty;
                db.db_connect();
                string sql = "select * from tbl_uruncarpan where carpanid = @carpanid";
                db.add_parameter("@carpanid", carpanid);
                MySqlDataReader select = db.sql_query_select(sql);
                if (select.Read())
                {
                    carpanadi = select["carpanad"].ToString();
                }
                select.Close();
                db.Close();
                return carpanadi;
            }
        #endregion

        #region Kasa Detay Detay Bilgisi Bul
            /// <summary>
            /// Turns a comma-separated list of detail ids into a comma-separated list of their
            /// names. For '3,,7' the empty entry is dropped and ids 3 and 7 are looked up one by
            /// one, so two found names come back as, say, 'Acılı, Büyük'. Ids with no row are
            /// skipped without a trace, and an empty input returns an empty string.
            /// </summary>
            public string detayad_bul(string urundetay)
            {
                string urundetayadi = string.Empty;
                string[] urundetaylar = urundetay.Split(new[] { ","},StringSplitOptions.RemoveEmptyEntries);
                foreach (string uD in urundetaylar)
                {
                    // Each id gets its own connect, query and close on db, so one lookup's reader
                    // is closed before the next one begins.
                    db.db_connect();
                    string sql = "select urundetay from tbl_urundetay where urundetayid = @urundetayid";
                    db.add_parameter("@urundetayid", uD);
                    MySqlDataReader select = db.sql_query_select(sql);
                    if (select.Read())
                    {
                        if (urundetayadi == "") urundetayadi = select["urundetay"].ToString();
                        else urundetayadi = urundetayadi + ", " + select["urundetay"].ToString();
                    }
                    select.Close();
                    db.Close();
                }
                return urundetayadi;
            }
        #endregion

        #region Kasa Alt Ürün Bilgisi Bul
            /// <summary>
            /// Follows the same pattern as detayad_bul for sub-products: each id in the comma list
            /// is joined through tbl_urunalt to tbl_urun, and the product names in urunad are
            /// joined with ', '.
            /// </summary>
            public string alturunad_bul(string urunaltid)
            {
                string alturunadi = string.Empty;
                string[] urunalt = urunaltid.Split(new[] { ","}, StringSplitOptions.RemoveEmptyEntries);
                foreach (string uA in urunalt)
                {
                    db.db_connect();
                    string sql = "select * from tbl_urunalt left join tbl_urun on tbl_urunalt.urunid = tbl_urun.urunid where urunaltid = @urunaltid";
                    db.add_parameter("@urunaltid", uA);
                    MySqlDataReader select = db.sql_query_select(sql);
                    if (select.Read())
                    {
                        if (alturunadi == "") alturunadi = select["urunad"].ToString();
                        else alturunadi = alturunadi + ", " + select["urunad"].ToString();
                    }
                    select.Close();
                    db.Close();
                }
                return alturunadi;
            }
        #endregion

        #region Kasa Detay
        public void kasadetay_guncelle_kapat(string kasadetayid, string cevap)
        {
            db.db_connect();
            db.update_values("guncelle", "N");
            db.update_values("kasadetaywebid", cevap);
            string sql = db.sql_update_where("tbl_kasadetay", "kasadetayid = @kasadetayid");
            db.add_parameter("@kasadetayid", kasadetayid);
            db.sql_query(sql);
            db.Close();
        }
        #endregion

        #region Kasa Gönder
            /// <summary>
            /// Posts the first pending till row as islem=yeni_kasa_gonder and records the reply
            /// through kasa_guncelle_kapat. The outer query runs on kasadb, a separate Mysql
            /// instance, so its pending parameters and connection stay apart from db's. When no row
            /// qualifies, nothing is posted.
            /// </summary>
            public void kasa_gonder()
            {
                ZalreTix.Mysql kasadb = new ZalreTix.Mysql();
                try
                {
                    string firmaid = string.Empty;

                    string kuryeeleman = string.Empty;
                    string kasaid = string.Empty;
                    string kasawebid = string.Empty;
                    string siparisid = string.Empty;
                    string adisyonid = string.Empty;
                    string hareket = string.Empty;
                    string siparistur = string.Empty;
                    string siparistutar = string.Empty;
                    string iskonto = string.Empty;
                    string iskontotipi = string.Empty;
                    string geneltutar = string.Empty;
                    string uyeid = string.Empty;
                    string uyewebid = string.Empty;
                    string uyeadresid = string.Empty;
                    string uyewebadresid = string.Empty;
                    string uyesiparisadres = string.Empty;
                    string siparisaciklama = string.Empty;
                    string veresiye = string.Empty;
                    string kullanilanbonus = string.Empty;
                    string indirimtutar = string.Empty;
                    string odemetipi = string.Empty;
                    string odemedurum = string.Empty;
                    string odemezaman = string.Empty;
                    string tedfirmaid = string.Empty;
                    string irsaliyeno = string.Empty;
                    string faturano = string.Empty;
                    string faturaaciklama = string.Empty;
                    string iptal = string.Empty;
                    string gunsonu = string.Empty;
                    string gunsonuzaman = string.Empty;

                    kasadb.db_connect();
                    // Picks a row still flagged guncelle = 'Y' whose order type is not TEL (ifnull
                    // makes a NULL type count as not TEL), or whose member and address both have a
                    // non-empty web id. AND binds tighter than OR, so the two subqueries pair up.
                    // A missing member or address row makes its subquery NULL and the comparison
                    // not true, so that TEL row waits as well. Without ORDER BY, MySQL decides
                    // which qualifying row comes first.
                    string sql = "select * from tbl_kasa" + " left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid"
                        + " where tbl_kasa.guncelle = 'Y' and (ifnull(tbl_kasa.siparistur, '') <> 'TEL'"
                        + " or (select webuyeid from tbl_uye where uyeid = tbl_kasa.uyeid) <> ''"
                        + " and (select webuyeadresid from tbl_uyeadres where uyeadresid = tbl_kasa.uyeadresid) <> '') limit 1";
                    MySqlDataReader select = kasadb.sql_query_select(sql);
                    if (select.Read())
                    {
                        // This call and the lookups below use the shared db while the outer
                        // reader, which has its own connection in kasadb, stays open.
                        firmaid = firmaid_bul();
                        kuryeeleman = select["kuryeeleman"].ToString();
                        kasaid = select["kasaid"].ToString();
                        kasawebid = select["kasawebid"].ToString();
                        siparisid = select["siparisid"].ToString();
                        adisyonid = select["adisyonid"].ToString();
                        hareket = select["hareket"].ToString();
                        siparistur = select["siparistur"].ToString();
                        // Decimal values are formatted by the current culture; when that culture
                        // uses a comma separator, replacing the comma sends '12,50' as '12.50'.
                        siparistutar = select["siparistutar"].ToString().Replace(",", ".");
                        iskonto = select["iskonto"].ToString().Replace(",", ".");
                        iskontotipi = select["iskontotipi"].ToString();
                        geneltutar = select["geneltutar"].ToString().Replace(",", ".");
                        uyeid = select["uyeid"].ToString();
                        // Empty when the member has no row in tbl_uye or an empty webuyeid; the
                        // post then carries an empty uyeid.
                        uyewebid = uyeid_webuyeid_bul(uyeid);
                        uyeadresid = select["uyeadresid"].ToString();
                        uyewebadresid = uyeadresid_webuyeadresid_bul(uyeadresid);
                        // SALON orders send the address text stored on the order as it is. Every
                        // other type rebuilds the text from tbl_uyeadres through uyeadres_bul,
                        // which returns an empty string for an unknown address id.
                        if (siparistur == "SALON") uyesiparisadres = select["uyesiparisadres"].ToString();
                        else uyesiparisadres = uyeadres_bul(uyeadresid);
                        siparisaciklama = select["siparisaciklama"].ToString();
                        veresiye = select["veresiye"].ToString();
                        kullanilanbonus = select["kullanilanbonus"].ToString().Replace(",", ".");
                        indirimtutar = select["indirimtutar"].ToString().Replace(",", ".");
                        odemetipi = select["odemetipi"].ToString();
                        odemedurum = "";
                        odemezaman = select["odemezaman"].ToString();
                        // A NULL column reads as an empty string and stays empty. Otherwise the
                        // culture-formatted value is parsed back and resent as zero-padded 24-hour
                        // 'yyyy-MM-dd HH:mm:ss'.
                        if (odemezaman != "") odemezaman = Convert.ToDateTime(odemezaman).ToString("yyyy-MM-dd HH:mm:ss");
                        tedfirmaid = select["tedfirmaid"].ToString();
                        irsaliyeno = select["irsaliyeno"].ToString();
                        faturano = select["faturano"].ToString();
                        faturaaciklama = select["faturaaciklama"].ToString();
                        iptal = select["iptal"].ToString();
                        gunsonu = select["gunsonu"].ToString();
                        gunsonuzaman = select["gunsonuzaman"].ToString();
                        if (gunsonuzaman != "") gunsonuzaman = Convert.ToDateTime(gunsonuzaman).ToString("yyyy-MM-dd HH:mm:ss");

                        // A TEL order is sent only after both its member and its address have web
                        // ids. Until then the select above passes it by, so later rows still go.
                        if (siparistur == "TEL" && uyewebid != "" && uyewebadresid != "")
                        {
                            using (WebClient wc = new WebClient())
                            {
                                NameValueCollection httpPostVeriler = new NameValueCollection();
                                httpPostVeriler.Add("islem", "yeni_kasa_gonder");
                                httpPostVeriler.Add("firmaid", firmaid);
                                httpPostVeriler.Add("kuryeeleman", kuryeeleman);
                                httpPostVeriler.Add("kasaid", kasaid);
                                httpPostVeriler.Add("kasawebid", kasawebid);
                                httpPostVeriler.Add("siparisid", siparisid);
                                httpPostVeriler.Add("adisyonid", adisyonid);
                                httpPostVeriler.Add("hareket", hareket);
                                httpPostVeriler.Add("siparistur", siparistur);
                                httpPostVeriler.Add("siparistutar", siparistutar);
                                httpPostVeriler.Add("iskonto", iskonto);
                                httpPostVeriler.Add("iskontotipi", iskontotipi);
                                httpPostVeriler.Add("geneltutar", geneltutar);
                                httpPostVeriler.Add("uyeid", uyewebid);
                                httpPostVeriler.Add("uyeadresid", uyewebadresid);
                                httpPostVeriler.Add("uyesiparisadres", uyesiparisadres);
                                httpPostVeriler.Add("siparisaciklama", siparisaciklama);
                                httpPostVeriler.Add("veresiye", veresiye);
                                httpPostVeriler.Add("kullanilanbonus", kullanilanbonus);
                                httpPostVeriler.Add("indirimtutar", indirimtutar);
                                httpPostVeriler.Add("odemetipi", odemetipi);
                                httpPostVeriler.Add("odemedurum", odemedurum);
                                httpPostVeriler.Add("odemezaman", odemezaman);
                                httpPostVeriler.Add("tedfirmaid", tedfirmaid);
                                httpPostVeriler.Add("irsaliyeno", irsaliyeno);
                                httpPostVeriler.Add("faturano", faturano);
                                httpPostVeriler.Add("faturaaciklama", faturaaciklama);
                                httpPostVeriler.Add("iptal", iptal);
                                httpPostVeriler.Add("gunsonu", gunsonu);
                                httpPostVeriler.Add("gunsonuzaman", gunsonuzaman);
                                // Whatever text the server replies, even an error message, becomes
                                // kasawebid and closes the row. Only an exception, such as a
                                // network failure or an HTTP error status, skips the update and
                                // leaves the row pending for a later call.
                                byte[] cevap = wc.UploadValues(Program.phpconfig + "islem.php", "POST", httpPostVeriler);
                                String mesajcevap = System.Text.Encoding.UTF8.GetString(cevap);
                                kasa_guncelle_kapat(kasaid, mesajcevap);
                            }
                        }
                        else if (siparistur != "TEL")
                        {
                            // Non-TEL rows, including those with an empty type, are posted with
                            // the same fields as the TEL branch. Here uyeid and uyeadresid may be
                            // empty when the member or address has no web id.
                            using (WebClient wc = new WebClient())
                            {
                                NameValueCollection httpPostVeriler = new NameValueCollection();
                                httpPostVeriler.Add("islem", "yeni_kasa_gonder");
                                httpPostVeriler.Add("firmaid", firmaid);
                                httpPostVeriler.Add("kuryeeleman", kuryeeleman);
                                httpPostVeriler.Add("kasaid", kasaid);
                                httpPostVeriler.Add("kasawebid", kasawebid);
                                httpPostVeriler.Add("siparisid", siparisid);
                                httpPostVeriler.Add("adisyonid", adisyonid);
                                httpPostVeriler.Add("hareket", hareket);
                                httpPostVeriler.Add("siparistur", siparistur);
                                httpPostVeriler.Add("siparistutar", siparistutar);
                                httpPostVeriler.Add("iskonto", iskonto);
                                httpPostVeriler.Add("iskontotipi", iskontotipi);
                                httpPostVeriler.Add("geneltutar", geneltutar);
                                httpPostVeriler.Add("uyeid", uyewebid);
                                httpPostVeriler.Add("uyeadresid", uyewebadresid);
                                httpPostVeriler.Add("uyesiparisadres", uyesiparisadres);
                                httpPostVeriler.Add("siparisaciklama", siparisaciklama);
                                httpPostVeriler.Add("veresiye", veresiye);
                                httpPostVeriler.Add("kullanilanbonus", kullanilanbonus);
                                httpPostVeriler.Add("indirimtutar", indirimtutar);
                                httpPostVeriler.Add("odemetipi", odemetipi);
                                httpPostVeriler.Add("odemedurum", odemedurum);
                                httpPostVeriler.Add("odemezaman", odemezaman);
                                httpPostVeriler.Add("tedfirmaid", tedfirmaid);
                                httpPostVeriler.Add("irsaliyeno", irsaliyeno);
                                httpPostVeriler.Add("faturano", faturano);
                                httpPostVeriler.Add("faturaaciklama", faturaaciklama);
                                httpPostVeriler.Add("iptal", iptal);
                                httpPostVeriler.Add("gunsonu", gunsonu);
                                httpPostVeriler.Add("gunsonuzaman", gunsonuzaman);
                                byte[] cevap = wc.UploadValues(Program.phpconfig + "islem.php", "POST", httpPostVeriler);
                                String mesajcevap = System.Text.Encoding.UTF8.GetString(cevap);
                                kasa_guncelle_kapat(kasaid, mesajcevap);
                            }
                        }
                    }
                    select.Close();
                    kasadb.Close();
                }
                catch (Exception tx)
                {
                    // Both instances are closed so that an exception midway leaves no connection
                    // open; db.Close reaches only the connection the last helper opened. Errors
                    // stay silent unless Program.test is set, and a row whose post failed keeps
                    // guncelle 'Y', so a later call retries it.
                    kasadb.Close();
                    db.Close();
                    if (Program.test) MessageBox.Show(tx.ToString());
                }
            }
        #endregion

        #region Kasa Detay Gönder
            /// <summary>
            /// Posts the first line item that is both pending (guncelle = 'Y') and paid (odendi =
            /// 'Y') as islem=yeni_kasadetay_gonder, so unpaid items wait until they are paid. Like
            /// kasa_gonder, it reads through its own kasadb instance while the lookups run on db,
            /// and it stores the reply through kasadetay_guncelle_kapat.
            /// </summary>
            public void kasa_detay_gonder()
            {
                ZalreTix.Mysql kasadb = new ZalreTix.Mysql();
                try
                {
                    string firmaid = string.Empty;

                    string kasadetayid = string.Empty;
                    string kasadetaywebid = string.Empty;

                    string kasaid = string.Empty;
                    string kasawebid = string.Empty;
                    string siparisid = string.Empty;
                    string siparisdetayid = string.Empty;
                    string urunid = string.Empty;
                    string adet = string.Empty;
                    string fiyat = string.Empty;
                    string carpanid = string.Empty;
                    string carpan = string.Empty;
                    string detaylar = string.Empty;
                    string detay = string.Empty;
                    string alturunler = string.Empty;
                    string alturun = string.Empty;
                    string ikram = string.Empty;
                    string emanet = string.Empty;
                    string takas = string.Empty;
                    string iptal = string.Empty;

                    kasadb.db_connect();
                    // The left joins add the parent till row, which supplies kasawebid, and the
                    // order line. With limit 1 and no ORDER BY, MySQL decides which pending row is
                    // chosen.
                    string sql = "select * from tbl_kasadetay"
                               + " left join tbl_kasa on tbl_kasa.kasaid = tbl_kasadetay.kasaid"
                               + " left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid"
                               + " where tbl_kasadetay.guncelle = 'Y' and tbl_kasadetay.odendi = 'Y' limit 1";
                    MySqlDataReader select = kasadb.sql_query_select(sql);
                    if (select.Read())
                    {
                        firmaid = firmaid_bul();
                        kasadetayid = select["kasadetayid"].ToString();
                        kasadetaywebid = select["kasadetaywebid"].ToString();
                        kasaid = select["kasaid"].ToString();
                        kasawebid = select["kasawebid"].ToString();
                        siparisid = select["siparisid"].ToString();
                        siparisdetayid = select["siparisdetayid"].ToString();
                        urunid = select["urunid"].ToString();
                        adet = select["adet"].ToString();
                        // As in kasa_gonder, a comma decimal separator becomes a dot, so '7,25' is
                        // sent as '7.25'.
                        fiyat = select["fiyat"].ToString().Replace(",", ".");
                        carpanid = select["carpanid"].ToString();
                        // The multiplier, the detail list and the sub-product list are sent as
                        // names, not ids. carpanid goes through tbl_uruncarpan, and the
                        // comma-separated id lists in detay and alturun go through detayad_bul and
                        // alturunad_bul.
                        carpan = carpanad_bul(carpanid);
                        detaylar = select["detay"].ToString();
                        detay = detayad_bul(detaylar);
                        alturunler = select["alturun"].ToString();
                        alturun = alturunad_bul(alturunler);
                        ikram = select["ikram"].ToString();
                        emanet = select["emanet"].ToString();
                        takas = select["takas"].ToString();
                        iptal = select["iptal"].ToString();
                        using (WebClient wc = new WebClient())
                        {
                            NameValueCollection httpPostVeriler = new NameValueCollection();
                            httpPostVeriler.Add("islem", "yeni_kasadetay_gonder");
                            httpPostVeriler.Add("firmaid", firmaid);
                            httpPostVeriler.Add("kasadetayid", kasadetayid);
                            httpPostVeriler.Add("kasadetaywebid", kasadetaywebid);
                            httpPostVeriler.Add("kasaid", kasaid);
                            httpPostVeriler.Add("kasawebid", kasawebid);
                            httpPostVeriler.Add("siparisid", siparisid);
                            httpPostVeriler.Add("siparisdetayid", siparisdetayid);
                            httpPostVeriler.Add("urunid", urunid);
                            httpPostVeriler.Add("adet", adet);
                            httpPostVeriler.Add("fiyat", fiyat);
                            httpPostVeriler.Add("carpan", carpan);
                            httpPostVeriler.Add("detay", detay);
                            httpPostVeriler.Add("alturun", alturun);
                            httpPostVeriler.Add("ikram", ikram);
                            httpPostVeriler.Add("emanet", emanet);
                            httpPostVeriler.Add("takas", takas);
                            httpPostVeriler.Add("iptal", iptal);
                            byte[] cevap = wc.UploadValues(Program.phpconfig + "islem.php", "POST", httpPostVeriler);
                            String mesajcevap = System.Text.Encoding.UTF8.GetString(cevap);
                            // As with till rows, any reply text is stored as kasadetaywebid and
                            // the row is closed; an exception before this point leaves the row
                            // pending.
                            kasadetay_guncelle_kapat(kasadetayid, mesajcevap); 
                        }
                    }
                    select.Close();
                    kasadb.Close();
                }
                catch (Exception tx)
                {
                    // Same cleanup as kasa_gonder: both connections are closed, and errors are
                    // reported only when Program.test is set.
                    kasadb.Close();
                    db.Close();
                    if (Program.test) MessageBox.Show(tx.ToString());
                }
            }
        #endregion

        #region Kasa Günsonu
            /// <summary>
            /// Returns the end-of-day flag from the first tbl_ayar row, or an empty string when the
            /// table is empty.
            /// </summary>
            public string serverkasagunsonu_kontrol()
            {
                string serverkasagunsonu = string.Empty;
                db.db_connect();
                string sql = "select serverkasagunsonu from tbl_ayar";
                MySqlDataReader select = db.sql_query_select(sql);
                if (select.Read())
                {
                    serverkasagunsonu = select["serverkasagunsonu"].ToString();
                }
                select.Close();
                db.Close();
                return serverkasagunsonu;
            }

            public void serverkasagunsonu_kapat()
            {
                db.db_connect();
                db.update_values("serverkasagunsonu", "N");
                string sql = db.sql_update("tbl_ayar");
                db.sql_query(sql);
                db.Close();
            }
            /// <summary>
            /// Sends an end of day only while the flag reads 'Y'. The flag is cleared only when the
            /// reply is exactly 'Güncellendi'; any other reply or an exception leaves it 'Y', so
            /// each later call posts again until the server confirms.
            /// </summary>
            public void kasa_gunsonu()
            {
                try
                {
                    if (serverkasagunsonu_kontrol() == "Y")
                    {
                        WebClient wc = new WebClient();
                        NameValueCollection httpPostVeriler = new NameValueCollection();
                        httpPostVeriler.Add("islem", "kasa_gunsonu");
                        // firmaid_bul runs on db after serverkasagunsonu_kontrol has closed its
                        // connection, so the two lookups do not overlap.
                        httpPostVeriler.Add("firmaid", firmaid_bul());
                        httpPostVeriler.Add("gunsonu", "Y");
                        // The hour uses 'H', not 'HH', so 9:05 in the morning is sent as '9:05:00'
                        // rather than '09:05:00', unlike the times kasa_gonder sends.
                        httpPostVeriler.Add("gunsonuzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                        byte[] cevap = wc.UploadValues(Program.phpconfig + "islem.php", "POST", httpPostVeriler);
                        String mesajCevap = System.Text.Encoding.UTF8.GetString(cevap);
                        if (mesajCevap == "Güncellendi")
                        {
                            serverkasagunsonu_kapat();
                        }
                    }
                }
                catch (Exception tx)
                {
                    // Errors are reported only when Program.test is set; the flag stays 'Y', and
                    // the send is tried again on a later call.
                    if (Program.test) MessageBox.Show(tx.ToString());
                }
            }
        #endregion
    }
}
