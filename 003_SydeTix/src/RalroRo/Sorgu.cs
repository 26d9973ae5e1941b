/*
 * Copies orders between a remote PHP endpoint and the local MySQL database. web_kontrol asks the
 * endpoint for new basket ids, and web_al pulls each basket in turn: it upserts the customer by
 * normalized phone, upserts the address, writes tbl_gelensiparis, tbl_siparis and tbl_kasa rows
 * plus a detail pair for each item, and then marks the incoming row BEKLEMEDE. WebSiparis_Gonder
 * pushes the approval state of one flagged WEB order back to the endpoint, and WebSiparis_Ac_Kapat
 * reports each tbl_ayar row's firmadurum. Every request is a form POST to Program.phpconfig plus
 * islem.php, with an islem field choosing the action. The local helpers share the single db field
 * and each runs the cycle db_connect, one statement, Close.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalreTix;
using System;
using System.Linq;
using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RalroRo
{
    class Sorgu
    {
        /// <summary>
        /// Shared by every helper below. Each helper calls db_connect, which replaces this object's
        /// connection and command, so helpers run one after another and each reads its results
        /// before the next one starts.
        /// </summary>
        Mysql db = new Mysql();

        /// <summary>
        /// Any POST of server_tarihsaat that completes counts as connectivity, and the response
        /// body is read and thrown away. Any exception, such as a network failure, an HTTP error
        /// status or a bad base URL, yields false.
        /// </summary>
        public bool internet_kontrol()
        {
            bool donus = false;


            try
            {
                WebClient wc = new WebClient();
                NameValueCollection datacoll = new NameValueCollection();
                datacoll.Add("islem", "server_tarihsaat");
                var response = wc.UploadValues(SydeTix.Program.phpconfig + "islem.php", "POST", datacoll);
                string responseInString = Encoding.UTF8.GetString(response);

                donus = true;
            }
            catch
            {
                donus = false;
            }
            return donus;
        }

        /// <summary>
        /// Returns firmaid from the first row of tbl_ayar, or an empty string when the table has no
        /// rows. It opens and closes its own connection, so every POST that carries firmaid costs
        /// one local query.
        /// </summary>
        public string firmaid_bul()
        {
            string donus = string.Empty;
            db.db_connect();
            string sql = "select firmaid from tbl_ayar";
            MySqlDataReader reader = db.sql_query_select(sql);
            if (reader.Read())
            {
                donus = reader["firmaid"].ToString();
            }
            reader.Close();
            db.Close();

            return donus;
        }

        /// <summary>
        /// WEB SİPARİŞ ALARAK LOCAL BİLGİSAYARA İNDİRİYOR
        /// </summary>
        public void web_kontrol()
        {
            // Only the literal body "[]" means no new orders. Any other body is parsed as a JSON
            // array whose elements each carry a sepetid. A body that is not a JSON array throws
            // and lands in the catch, which ends this round until the next timer tick.
            try
            {
                using (var wb = new WebClient())
                {
                    var data = new NameValueCollection();
                    data.Add("islem", "yeni_websiparis_kontrol");
                    data.Add("firmaid", firmaid_bul());

                    var response = wb.UploadValues(SydeTix.Program.phpconfig + "islem.php", "POST", data);
                    string responseInString = Encoding.UTF8.GetString(response);

                    if (responseInString != "[]")
                    {
                        foreach (JToken veri in JsonConvert.DeserializeObject<JArray>(responseInString))
                        {
                            string sepetid = veri["sepetid"].ToString();
                            // web_al catches its own exceptions, so a failure on one basket does
                            // not stop the loop from reaching the rest.
                            web_al(sepetid);
                        }
                    }
                }
            }
            catch(Exception err)
            {
                // Closes db in case the failure came between a helper's db_connect and its Close.
                // Errors are shown only when Program.test is set; otherwise they are dropped.
                db.Close();
                if (SydeTix.Program.test)
                MessageBox.Show(err.ToString());
            }

        }
        
        /// <summary>
        /// FIRMAYA AİT WEB SİPARİŞLERİ İNDİRİR
        /// </summary>
        /// <param name="sepetid"></param>
        public void web_al(string sepetid)
        {
            // The fetched basket JSON drives the whole import in a fixed order. The customer id
            // from WebMusteri feeds WebMusteriAdres, and both ids feed WebKasa, which also stores
            // the raw JSON with the program value "Sunucu".
            try
            {
                using (var wb = new WebClient())
                {
                    var data = new NameValueCollection()
                    {
                        {"islem","yeni_websiparis_al" },
                        {"firmaid",firmaid_bul() },
                        {"sepetid",sepetid }
                    };

                    byte[] gelenDeger = wb.UploadValues(SydeTix.Program.phpconfig + "islem.php", "POST", data);
                    string responseInString = Encoding.UTF8.GetString(gelenDeger);

                    if (responseInString != "[]")
                    {
                        //KAYITLI MÜŞTERİ
                        string uyeid = WebMusteri(responseInString);
                        //MUSTERİ ADRES KAYIT VE GİDER
                        string uyeadresid = WebMusteriAdres(responseInString, uyeid);
                        //TÜM SİPARİŞ VERİLERİ GÖNDERLİYOR 
                        string gspid = WebKasa(responseInString, uyeid, uyeadresid, "Sunucu", responseInString);
                        // WebKasa inserts the incoming row with durum ALINIYOR, and this line
                        // switches it to BEKLEMEDE only after all rows are written. If the basket
                        // was already imported, gspid is empty; Mysql.sql_query turns the
                        // resulting gelensiparisid = '' into = null, which SQL matches to no row,
                        // so nothing changes.
                        gelensiparisid_durum(gspid, "BEKLEMEDE");
                    }
                }
            }
            catch(Exception err)
            {
                // Any exception here abandons the rest of this basket, for example a missing phone
                // prefix in the registry or a failed JSON parse. Rows already inserted stay.
                // WebKasa_Kontrol skips the basket on later rounds only if its tbl_gelensiparis
                // row was written.
                db.Close();
                if (SydeTix.Program.test)
                MessageBox.Show(err.ToString());
            }

        }

        /// <summary>
        /// Returns the raw JSON item list for one basket. It returns an empty string when the
        /// endpoint answers "[]" or the request fails; WebKasa_SiparisDetay_Kaydet then cannot
        /// iterate that empty string, and its catch ends with no detail rows.
        /// </summary>
        public string webdetay_al(string sepetid)
        {
            string donus = string.Empty;
            try
            {
                using (var wb = new WebClient())
                {
                    var data = new NameValueCollection()
                    {
                        {"islem","yeni_websiparisdetay_al" },
                        {"firmaid",firmaid_bul() },
                        {"sepetid",sepetid }
                    };

                    var response = wb.UploadValues(SydeTix.Program.phpconfig + "islem.php", "POST", data);
                    string responseInString = Encoding.UTF8.GetString(response);

                    if (responseInString != "[]")
                    {
                        donus = responseInString;
                    }
                }
            }
            catch(Exception err)
            {
                if (SydeTix.Program.test)
                MessageBox.Show(err.ToString());
            }
            return donus;
        }



        /// <summary>
        /// WEB MÜŞTERİ KAYIT VE GÜNCELLEME
        /// </summary>
        /// <param name="cevap"></param>
        /// <returns></returns>
        public string WebMusteri(string cevap)
        {
            string donus = string.Empty;
            // Every element is processed, but donus keeps only the id from the last element with a
            // usable phone. An element whose phone normalizes to empty is skipped and leaves donus
            // unchanged. With no usable phone at all the result is empty, and the address and kasa
            // rows get an empty uyeid, which Mysql.sql_query stores as NULL.
            foreach (JToken veri in JsonConvert.DeserializeObject<JArray>(cevap))
            {

                // Looks up the group id by the fixed description WebMüşteri. An empty result is
                // inserted as NULL.
                string uyegrupid = uyegruptanim_kontrol("WebMüşteri");
                string websitesideuyeid = veri["uyeid"].ToString();
                string telefon = veri["gsm"].ToString();
                string adsoyad = veri["adi"].ToString();
                string toplam = veri["toplam"].ToString();
                string firmatoplam = veri["firma"].ToString();


                // The phone is the matching key. telefon_kontrol reduces the handled lengths to
                // one form, so the same customer sent with different punctuation or prefixes finds
                // the existing tbl_uye row instead of creating a new one.
                telefon = telefon_kontrol(telefon);
                if (telefon != "")
                {
                    string uyeid = Uye_Kontrol(telefon);
                    if (uyeid == "")
                        donus = Uye_Kaydet(uyegrupid, websitesideuyeid, adsoyad, telefon, toplam, firmatoplam); //Telefon Varolmayan Kaydet
                    else
                        donus = Uye_Guncelle(uyeid, uyegrupid, websitesideuyeid, adsoyad, telefon, toplam, firmatoplam); //Telefon Varolan Güncelle  
                }
            }
            return donus;
        }

        /// <summary>
        /// Returns uyeid of the first tbl_uye row with exactly this phone, or empty when none
        /// exists; WebMusteri treats empty as "insert".
        /// </summary>
        private string Uye_Kontrol(string uyetelefon)
        {
            string donus = string.Empty;

            db.db_connect();
            string sql = "select * from tbl_uye where uyetelefon = '" + Mysql.escape_value(uyetelefon) + "'";
            MySqlDataReader reader = db.sql_query_select(sql);
            if (reader.Read()) donus = reader["uyeid"].ToString();
            reader.Close();
            db.Close();
            return donus;
        }

        /// <summary>
        /// Inserts the member with guncelle Y and returns its new auto-increment id. It returns
        /// empty when the insert did not affect exactly one row, including when the statement
        /// throws inside sql_query.
        /// </summary>
        private string Uye_Kaydet(string uyegrupid, string webuyeid, string uyeadsoyad, string uyetelefon, string tsiparis, string fsiparis)
        {
            string donus = string.Empty;
            db.db_connect();
            db.insert_values("uyegrupid", uyegrupid);
            db.insert_values("webuyeid", webuyeid);
            db.insert_values("uyeadsoyad", uyeadsoyad);
            db.insert_values("uyetelefon", uyetelefon);
            db.insert_values("siparistoplam", tsiparis);
            db.insert_values("firmasiparis", fsiparis);
            db.insert_values("guncelle", "Y");
            string sql = db.sql_insert("tbl_uye");
            if (db.sql_query(sql) == 1)
                donus = db.sql_lastid().ToString();

            db.Close();
            return donus;
        }

        /// <summary>
        /// Overwrites every synced column of the existing row. It returns the same uyeid when
        /// sql_query reports a nonzero count, and empty otherwise, including when the update
        /// throws.
        /// </summary>
        private string Uye_Guncelle(string uyeid, string uyegrupid, string webuyeid, string uyeadsoyad, string uyetelefon, string tsiparis, string fsiparis)
        {
            string donus = string.Empty;
            db.db_connect();
            db.update_values("uyegrupid", uyegrupid);
            db.update_values("webuyeid", webuyeid);
            db.update_values("uyeadsoyad", uyeadsoyad);
            db.update_values("uyetelefon", uyetelefon);
            db.update_values("siparistoplam", tsiparis);
            db.update_values("firmasiparis", fsiparis);
            db.update_values("guncelle", "Y");
            string sql = db.sql_update_where("tbl_uye", "uyeid = '" + uyeid + "'");
            if (Convert.ToBoolean(db.sql_query(sql))) donus = uyeid;

            db.Close();
            return donus;
        }


        /// <summary>
        /// WEB MÜŞTERİ ADRES KAYIT VE GÜNCELLEME
        /// </summary>
        /// <param name="cevap"></param>
        /// <param name="uyeid"></param>
        /// <returns></returns>
        public string WebMusteriAdres(string cevap, string uyeid)
        {
            string donus = string.Empty;
            // Addresses are matched per member by the website's uyeadresid, so one member can hold
            // several. As in WebMusteri, the id from the last element wins.
            foreach (JToken veri in JsonConvert.DeserializeObject<JArray>(cevap))
            {
                string websitesideuyeadresid = veri["uyeadresid"].ToString();
                // Address text is uppercased with Turkish culture rules, so a lowercase i becomes
                // İ rather than I.
                string adres = string_cevir(veri["adres"].ToString());
                string sehir = veri["sehir"].ToString();
                string ilce = veri["ilce"].ToString();
                string semt = veri["semt"].ToString();
                // Always empty, which Mysql.sql_query turns into NULL in the stored row.
                string aciklama = "";

                string uyeadresid = UyeAdres_Kontrol(uyeid, websitesideuyeadresid);
                if (uyeadresid == "")
                {
                    donus = UyeAdres_Kaydet(uyeid, websitesideuyeadresid, adres, sehir, ilce, semt, aciklama); //Adres Varolmayan Kaydet
                }
                else
                {
                    donus = UyeAdres_Guncelle(uyeadresid, uyeid, websitesideuyeadresid, adres, sehir, ilce, semt, aciklama); //Adres Varolan Güncelle   
                }

            }

            return donus;
        }

        /// <summary>
        /// Both the member id and the website address id must match. When uyeid is empty, this
        /// query compares against '' while earlier inserts stored NULL, so no row is found and a
        /// new address is inserted.
        /// </summary>
        private string UyeAdres_Kontrol(string uyeid, string webuyeadresid)
        {
            string donus = string.Empty;
            db.db_connect();
            string sql = "select * from tbl_uyeadres where uyeid = '" + Mysql.escape_value(uyeid) + "' and webuyeadresid = '" + Mysql.escape_value(webuyeadresid) + "'";
            MySqlDataReader reader = db.sql_query_select(sql);
            if (reader.Read()) donus = reader["uyeadresid"].ToString();
            reader.Close();
            db.Close();
            return donus;
        }

        /// <summary>
        /// Same pattern as Uye_Kaydet, applied to tbl_uyeadres: returns the new id, or empty if the
        /// insert did not affect exactly one row.
        /// </summary>
        private string UyeAdres_Kaydet(string uyeid, string webuyeadresid, string adres, string sehir, string ilce, string semt, string aciklama)
        {
            string donus = string.Empty;
            db.db_connect();
            db.insert_values("uyeid", uyeid);
            db.insert_values("webuyeadresid", webuyeadresid);
            db.insert_values("adres", adres);
            db.insert_values("sehir", sehir);
            db.insert_values("ilce", ilce);
            db.insert_values("semt", semt);
            db.insert_values("aciklama", aciklama);
            db.insert_values("guncelle", "Y");
            string sql = db.sql_insert("tbl_uyeadres");
            if (db.sql_query(sql) == 1)
                donus = db.sql_lastid().ToString();
            db.Close();
            return donus;
        }

        /// <summary>
        /// Rewrites the matched address row and returns its id when sql_query reports a nonzero
        /// count.
        /// </summary>
        private string UyeAdres_Guncelle(string uyeadresid, string uyeid, string webuyeadresid, string adres, string sehir, string ilce, string semt, string aciklama)
        {
            string donus = string.Empty;
            db.db_connect();
            db.update_values("uyeid", uyeid);
            db.update_values("webuyeadresid", webuyeadresid);
            db.update_values("adres", adres);
            db.update_values("sehir", sehir);
            db.update_values("ilce", ilce);
            db.update_values("semt", semt);
            db.update_values("aciklama", aciklama);
            db.update_values("guncelle", "Y");
            string sql = db.sql_update_where("tbl_uyeadres", "uyeadresid = '" + uyeadresid + "'");
            if (Convert.ToBoolean(db.sql_query(sql))) donus = uyeadresid;

            db.Close();
            return donus;
        }

        /// <summary>
        /// The donus parameter is not a result but the raw basket JSON, which is stored in
        /// tbl_gelensiparis.bilgi. For each element whose sepetid has no tbl_gelensiparis row yet,
        /// it writes the incoming row, then tbl_siparis with that id, then tbl_kasa with the
        /// siparis id, and finally fetches and writes the items against both. Each step needs the
        /// id returned by the one before.
        /// </summary>
        public string WebKasa(string cevap, string uyeid, string uyeadresid, string program, string donus)
        {
            string gelensiparisid = string.Empty;
            string siparisid = string.Empty;
            string kasaid = string.Empty;
            foreach (JToken veri in JsonConvert.DeserializeObject<JArray>(cevap))
            {
                // All fields are read as strings and written without conversion. A missing key
                // yields a null token whose ToString call throws, ending this basket in web_al's
                // catch.
                string websiparisid = veri["sepetid"].ToString();
                string tur = veri["tur"].ToString();
                string numara = veri["gsm"].ToString();
                string tarihsaat = veri["tarihsaat"].ToString();
                string aciklama = veri["teslimatnotu"].ToString();
                string teslimatsaati = veri["teslimatsaati"].ToString();
                string odemetipi = veri["odemetipi"].ToString();
                string paraustu = veri["paraustu"].ToString();
                string kazanilanindirim = veri["kazanilanindirim"].ToString();
                string kazanilanbonus = veri["kazanilanbonus"].ToString();
                string kullanilanbonus = veri["kullanilanbonus"].ToString();
                string sepettoplam = veri["sepettoplam"].ToString();
                string servis = veri["servis"].ToString();

                // This check keeps repeated polling from importing a basket twice. Because the
                // tbl_gelensiparis row is written first, a basket counts as imported from that
                // moment, even if a later step in this block throws.
                if (WebKasa_Kontrol(websiparisid) == "") // KONTROL ET 
                {
                    gelensiparisid = WebKasa_GelenSiparis_Kaydet(websiparisid, tarihsaat, tur, numara, "ALINIYOR", program, donus);
                    siparisid = WebKasa_Siparis_Kaydet(websiparisid, gelensiparisid, tur, tarihsaat, sepettoplam, aciklama, teslimatsaati, paraustu,servis);
                    kasaid = WebKasa_Kasa_Kaydet(websiparisid, siparisid, tur, sepettoplam, kullanilanbonus, kazanilanbonus, kazanilanindirim, uyeid, uyeadresid,WebKasa_OdemeTipi_Kontrol(odemetipi), string_cevir(veri["adres"].ToString()));
                    WebKasa_SiparisDetay_Kaydet(webdetay_al(websiparisid), siparisid, kasaid);
                }
            }
            // Returns the incoming id of the last basket imported in this call, or empty when
            // every element was already present.
            return gelensiparisid;
        }

        /// <summary>
        /// A non-empty result means a tbl_gelensiparis row already carries this website order id.
        /// </summary>
        private string WebKasa_Kontrol(string websiparisid)
        {
            string donus = string.Empty;
            db.db_connect();
            string sql = "select * from tbl_gelensiparis where websiparisid = '" + Mysql.escape_value(websiparisid) + "'";
            MySqlDataReader reader = db.sql_query_select(sql);
            if (reader.Read()) donus = reader["websiparisid"].ToString();
            reader.Close();
            db.Close();
            return donus;
        }

        private string WebKasa_OdemeTipi_Kontrol(string odemetipi)
        {
            string donus = string.Empty;
            db.db_connect();
            string sql = "select * from tbl_odemetipi where odemekod = '" + Mysql.escape_value(odemetipi) + "'";
            MySqlDataReader reader = db.sql_query_select(sql);
            // Payment codes that tbl_odemetipi does not know fall back to odemeid 1.
            if (reader.Read()) donus = reader["odemeid"].ToString(); else donus = "1";
            reader.Close();
            db.Close();
            return donus;
        }

        /// <summary>
        /// Inserts the incoming-order row with the durum WebKasa passes (ALINIYOR). Returns the new
        /// gelensiparisid, or empty if the insert failed; in that case the following tbl_siparis
        /// insert stores NULL for it.
        /// </summary>
        private string WebKasa_GelenSiparis_Kaydet(string websiparisid, string tarihsaat, string tur, string numara, string durum, string program, string donus)
        {
            string paraid = string.Empty;
            db.db_connect();

            db.insert_values("websiparisid", websiparisid);
            db.insert_values("tarihsaat", tarihsaat);
            db.insert_values("tur", tur);
            db.insert_values("numara", numara);
            db.insert_values("durum", durum);
            db.insert_values("program", program);
            db.insert_values("bilgi", donus);
            string sql = db.sql_insert("tbl_gelensiparis");
            if (db.sql_query(sql) == 1)
            {
                paraid = db.sql_lastid().ToString();
            }
            db.Close();
            return paraid;
        }

        /// <summary>
        /// Returns the new tbl_siparis id, which WebKasa passes to both the kasa insert and the
        /// detail inserts.
        /// </summary>
        private string WebKasa_Siparis_Kaydet(string websiparisid, string gelensiparisid, string siparistur, string sipariszaman, string siparistutar,string siparisaciklama,string teslimzaman,string paraustu,string servis)
        {
            string gelensiparisid_kontrol = string.Empty;

            db.db_connect();
            db.insert_values("gelensiparisid", gelensiparisid);
            db.insert_values("siparistur", siparistur);
            db.insert_values("sipariszaman", sipariszaman);
            db.insert_values("siparistutar", siparistutar);
            db.insert_values("siparisaciklama", siparisaciklama);
            db.insert_values("teslimzaman", teslimzaman);
            db.insert_values("paraustu", paraustu);
            db.insert_values("servis", servis);
            string sql = db.sql_insert("tbl_siparis");
            if (db.sql_query(sql) == 1)
            {
                gelensiparisid_kontrol = db.sql_lastid().ToString();
            }

            db.Close();
            return gelensiparisid_kontrol;
        }

        private string WebKasa_Kasa_Kaydet(string websiparisid,string siparisid, string siparistur,string siparistutar, string kullanilanbonus, string kazanilanbonus, string indirimtutar,string uyeid, string uyeadresid, string odemetipi, string uyesiparisadres)
        {
            string kasaid = string.Empty;

            db.db_connect();

            // Records the order as GELIR with geneltutar equal to siparistutar. The discount and
            // bonus amounts are stored alongside it but are not subtracted.
            db.insert_values("hareket", "GELIR");
            db.insert_values("siparistur", siparistur);
            db.insert_values("siparisid", siparisid);
            db.insert_values("siparistutar", siparistutar);
            db.insert_values("kullanilanbonus", kullanilanbonus);
            db.insert_values("kazanilanbonus", kazanilanbonus);
            db.insert_values("indirimtutar", indirimtutar);
            db.insert_values("uyeid", uyeid);
            db.insert_values("uyeadresid", uyeadresid);
            db.insert_values("odemetipi", odemetipi);
            db.insert_values("geneltutar", siparistutar);
            db.insert_values("uyesiparisadres", uyesiparisadres);
            string sql = db.sql_insert("tbl_kasa");
            if (db.sql_query(sql) == 1)
            {
                kasaid = db.sql_lastid().ToString();
            }
            db.Close();
            return kasaid;
        }

        /// <summary>
        /// Writes one tbl_siparisdetay row per item, each followed by its tbl_kasadetay row. A
        /// failure part way keeps the earlier items and drops the rest.
        /// </summary>
        private void WebKasa_SiparisDetay_Kaydet(string cevap, string siparisid, string kasaid)
        {
            try
            {
                foreach (JToken veri in JsonConvert.DeserializeObject<JArray>(cevap))
                {
                    string urunkod = veri["urunkod"].ToString();
                    string urunid = veri["urunid"].ToString();
                    string urunad = veri["urunad"].ToString();
                    string carpanid = veri["carpanid"].ToString();
                    string ekurun = veri["ekurun"].ToString();
                    string miktar = veri["miktar"].ToString();
                    string fiyat = veri["fiyat"].ToString();
                    string detay = veri["detay"].ToString();
                    // An urunid longer than ten characters replaces urunkod as the stored product
                    // id. For example, an 11-character urunid is stored, while a 4-character one
                    // leaves urunkod in the urunid column.
                    if (urunid.Length > 10) urunkod = urunid;
                    db.db_connect();
                    db.insert_values("siparisid", siparisid);
                    db.insert_values("urunid", urunkod);
                    db.insert_values("entegrasyonurunad", urunad);
                    db.insert_values("carpanid", carpanid);
                    db.insert_values("alturun", ekurun);
                    db.insert_values("adet", miktar);
                    db.insert_values("fiyat", fiyat);
                    db.insert_values("detay", detay);
                    string sql = db.sql_insert("tbl_siparisdetay");
                    if (db.sql_query(sql) == 1)
                    {
                        // The id is read before the nested call, because WebKasa_KasaDetay_Kaydet
                        // runs db_connect again and replaces db's command; after that, sql_lastid
                        // would report the kasadetay insert instead.
                        string siparisdetayid = db.sql_lastid().ToString();
                        WebKasa_KasaDetay_Kaydet(kasaid, siparisid, siparisdetayid, urunkod, miktar, fiyat);
                    }

                    // Closes whichever connection db now holds. After a successful insert, that is
                    // the one opened by WebKasa_KasaDetay_Kaydet.
                    db.Close();
                }
            }
            catch(Exception err)
            {
                db.Close();
                if (SydeTix.Program.test)
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Writes the kasa detail line for one item, linking the kasa, siparis and detail ids. Its
        /// own catch keeps a failure here from stopping the item loop.
        /// </summary>
        private void WebKasa_KasaDetay_Kaydet(string kasaid, string siparisid, string siparisdetayid, string urunid, string adet, string fiyat)
        {
            try
            {
                db.db_connect();

                db.insert_values("kasaid", kasaid);
                db.insert_values("siparisid", siparisid);
                db.insert_values("siparisdetayid", siparisdetayid);
                db.insert_values("urunid", urunid);
                db.insert_values("adet", adet);
                db.insert_values("fiyat", fiyat);
                string sql = db.sql_insert("tbl_kasadetay");
                if (db.sql_query(sql) == 1)
                {
                    string kasadetayid = db.sql_lastid().ToString();
                }

                db.Close();
            }
            catch(Exception err)
            {
                db.Close();
                if (SydeTix.Program.test)
                MessageBox.Show(err.ToString());
            }
        }

        public void WebSiparis_Gonder()
        {
            // A separate Mysql instance keeps this reader's connection out of reach of firmaid_bul
            // and WebSiparis_Kapat. Their db_connect calls on db would otherwise replace that
            // connection mid-read.
            Mysql siparisdb = new Mysql();
            try
            {
                siparisdb.db_connect();
                // limit 1 sends at most one flagged WEB order per call. With the send timer
                // ticking every second, a backlog drains one order per tick.
                string sql = @"select * from tbl_siparis  
                left join tbl_gelensiparis on tbl_gelensiparis.gelensiparisid = tbl_siparis.gelensiparisid  
                where siparistur = 'WEB' and guncelle = 'Y' limit 1";
                MySqlDataReader reader = siparisdb.sql_query_select(sql);
                while (reader.Read())
                {
                    string websiparisid = reader["websiparisid"].ToString();
                    string iptalnot = reader["iptalnot"].ToString();
                    string resson = "N";
                    string onay = reader["onay"].ToString();
                    string iptal = reader["iptal"].ToString();

                    // onay and iptal map to the durum code sent to the endpoint: Y when approved
                    // and not cancelled, X whenever iptal is Y, and N when neither is set. Any
                    // other value pair keeps the default N.
                    if (onay == "Y" && iptal == "N") resson = "Y"; //ONAY / TAMAM 
                    else if (onay == "N" && iptal == "Y") resson = "X"; // İPTAL
                    else if (onay == "Y" && iptal == "Y") resson = "X"; // İPTAL
                    else if (onay == "N" && iptal == "N") resson = "N"; // BEKLİYOR

                    using (var wb = new WebClient())
                    {
                        var data = new NameValueCollection();
                        data.Add("islem", "yeni_websiparis_gonder");
                        data.Add("firmaid", firmaid_bul());
                        data.Add("websiparisid", websiparisid);
                        data.Add("durum", resson);
                        data.Add("iptalnot", iptalnot);

                        // The response is not checked; the next line runs whenever the POST did
                        // not throw, and it sets guncelle to N so the order is not sent again. If
                        // the POST throws, the flag stays Y and the order is retried on a later
                        // tick.
                        var response = wb.UploadValues(SydeTix.Program.phpconfig + "islem.php", "POST", data);
                        string responseInString = Encoding.UTF8.GetString(response);
                        WebSiparis_Kapat(reader["siparisid"].ToString());
                    }
                }
                reader.Close();
                siparisdb.Close();
            }
            catch(Exception err)
            {
                // Closes both connections, because the failure may have happened inside
                // firmaid_bul or WebSiparis_Kapat while db was open.
                siparisdb.Close();
                db.Close();
                if (SydeTix.Program.test)
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Sets guncelle to N on one tbl_siparis row so the send query stops selecting it.
        /// </summary>
        public void WebSiparis_Kapat(string siparisid)
        {
            db.db_connect();
            db.update_values("guncelle", "N");
            string sql = db.sql_update_where("tbl_siparis", "siparisid = '" + siparisid + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Sets durum on one tbl_gelensiparis row. An empty id becomes = null and matches no row.
        /// </summary>
        public void gelensiparisid_durum(string gelensiparisid,string durum)
        {
             db.db_connect();
            db.update_values("durum",durum);
            string sql1 = db.sql_update_where("tbl_gelensiparis", "gelensiparisid = '" + gelensiparisid + "'");
            db.sql_query(sql1);
            db.Close();
        }

        /// <summary>
        /// Uppercases with tr-TR rules; a null text throws.
        /// </summary>
        public string string_cevir(string text)
        {
            string donus = string.Empty;
            donus = text.ToUpper(new CultureInfo("tr-TR", false));
            return donus;
        }

        public string telefon_kontrol(string telefon)
        {
            // Reads the telkod value under HKCU\ZalreTix. If the key or the value is missing, the
            // call throws, and the caller's catch treats the basket as failed.
            string telkod = Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("telkod").ToString();
            string telefonnumara = string.Empty;
            telefon = telefon.Replace("(", "");
            telefon = telefon.Replace(")", "");
            telefon = telefon.Replace(" ", "");
            telefon = telefon.Replace("-", "");
            telefon = telefon.Replace("+", "");
            // After brackets, spaces, dashes and plus signs are removed, only three lengths are
            // rewritten. Twelve digits lose the first two ("+12 (345) 678-90-12" becomes
            // "123456789012", then "3456789012"), eleven digits lose the first one, and seven
            // digits get telkod in front. Any other length, including 10, passes through
            // unchanged.
            if (telefon.Length == 12)
                telefon = telefon.Substring(2, 10);
            if (telefon.Length == 11) telefon = telefon.Substring(1, 10);
            if (telefon.Length == 7) telefon = telkod + telefon;

            telefonnumara = telefon;
            return telefonnumara;
        }

        /// <summary>
        /// Returns the uyegrupid whose description matches exactly, or empty when none does.
        /// </summary>
        public string uyegruptanim_kontrol(string uyegruptanim)
        {
            string donus = string.Empty;
            db.db_connect();
            string sql = "select uyegrupid from tbl_uyegrup where uyegruptanim = '" + uyegruptanim + "'";
            MySqlDataReader reader = db.sql_query_select(sql);
            if (reader.Read()) donus = reader["uyegrupid"].ToString();
            else donus = "";

            reader.Close();
            db.Close();
            return donus;
        }

        /// <summary>
        /// Sends the firmadurum of every tbl_ayar row to the endpoint as websiparis, each with its
        /// own row's firmaid, and ignores the response. The loop keeps db's reader open, so nothing
        /// inside it may use db.
        /// </summary>
        public void WebSiparis_Ac_Kapat()
        {
           try
            {
                db.db_connect();
                string sql = @"select * from tbl_ayar";
                MySqlDataReader reader = db.sql_query_select(sql);
                while (reader.Read())
                {
                    string firmaid = reader["firmaid"].ToString();
                    string websiparis_durum = reader["firmadurum"].ToString();
                    using (var wb = new WebClient())
                    {
                        var data = new NameValueCollection();
                        data.Add("islem", "yeni_websiparis_durum");
                        data.Add("firmaid", firmaid);
                        data.Add("websiparis", websiparis_durum);

                        var response = wb.UploadValues(SydeTix.Program.phpconfig + "islem.php", "POST", data);
                        string responseInString = Encoding.UTF8.GetString(response);
                    }
                }
                reader.Close();
                db.Close();
            }
            catch(Exception err)
            {
                db.Close();
                if (SydeTix.Program.test)
                MessageBox.Show(err.ToString());
            }
        }
    }
}
