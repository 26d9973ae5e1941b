/*
 * Moves order, member, product and table data between the local MySQL tables and the endpoint
 * whose address is in Program.phpconfig. Each public method is one polling step. Incoming orders
 * flow from BinBirSiparisAl into BinBirSiparisAl_Toplu, which fills tbl_uye, tbl_uyeadres,
 * tbl_gelensiparis, tbl_siparis, tbl_kasa and the per-line detail tables. Outgoing steps such as
 * BinBirSiparisGonder, BBUrunKategori, BBMasaDetay and Cekilis_Hakki_Gonder read rows flagged for
 * sending, post them, and clear or advance the flag on reply. Cekilis_Hakki_Gonder only finds rows
 * that Cekilis_Hakki_Kontrol has marked 'Y', so the two run in that order.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using MySql.Data.MySqlClient;
using CaltaNix;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using ZalreTix;

namespace ZalreTix1001Service
{
    class Sorgu
    {
        //DAHİLİ KÜTÜPHANE
        Mysql db = new Mysql();        
        /// <summary>
        /// CodeDB.Veritabanı returns a DataTable. Throughout this class its result is read through
        /// CodeÖzellik.DataTable_Tek, and the string "false" is tested as the no-row answer. The db
        /// field above is the other route to the database: Veri_Bul, Veri_Yaz, Veri_Guncelle and
        /// the builder-based inserts connect and close that one instance around each use.
        /// </summary>
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeTool CodeTool = new CodeTool();


        /// <summary>
        /// Posts the given form fields to the address in Program.phpconfig and returns the reply
        /// body decoded as UTF-8. A new WebClient is created and disposed for every call. Network
        /// errors are not caught here, so they reach the caller; BinBirSiparisAl,
        /// BinBirSiparisDetayAl and BinBirSiparisGonder wrap their calls in try blocks.
        /// </summary>
        public string Veri_Cek(NameValueCollection reqparm)
        {
            using (var wb = new WebClient())
            {
                // UploadValues sends the collection as a form-encoded POST and blocks until the
                // whole reply has arrived.
                var response = wb.UploadValues(Program.phpconfig, "POST", reqparm);
                string responseInString = Encoding.UTF8.GetString(response);
                return responseInString;
            }
        }

        //TABLODAN KOLON İLE VERİ BULUR
        public string Veri_Bul(string sql, string alan)
        {
            // Returns the named column of the first row as text, or an empty string when the query
            // yields no row; later rows are ignored. The method connects and closes db itself, so
            // callers need no open connection. For example, Veri_Bul("select * from tbl_ayar",
            // "firmaid") gives the firmaid of the first tbl_ayar row.
            string cevap = string.Empty;
            db.db_connect();
            MySqlDataReader myDataReader7 = db.sql_query_select(sql);
            if (myDataReader7.Read())
            {
                // A DBNull column value turns into an empty string through ToString, so a NULL
                // column and a missing row both give "".
                cevap = myDataReader7[alan].ToString();
            }
            myDataReader7.Close(); db.Close();
            return cevap;
        }

        //TABLOYA KOLON İLE VERİ YAZAR
        public string Veri_Yaz(string sql)
        {
            // Runs an insert and returns the value of sql_lastid as text, but only when sql_query
            // reports exactly 1. Any other result leaves the return value empty. BinBirUyeGrup and
            // BinBirGelenSiparisKaydet pass that empty value straight on as an id.
            string smsiparisid = string.Empty;
            db.db_connect();
            if (db.sql_query(sql) == 1)
            {
                smsiparisid = db.sql_lastid().ToString();
            }
            db.Close();
            return smsiparisid;
        }

        public bool Veri_Guncelle(string sql)
        {
            // Returns true only when sql_query reports exactly 1. Several callers here ignore the
            // result, for example Cekilis_Hakki_Kontrol and the BEKLEMEDE updates in the order
            // flow.
            bool güncellendi = false;
            db.db_connect();
            if (db.sql_query(sql) == 1)
            {
                güncellendi = true;
            }
            else
            {
                güncellendi = false;
            }
            db.Close();
            return güncellendi;
        }

        public object Registry_VeriOku(string Alan)
        {
            // Reads the value named Alan from the HKEY_CURRENT_USER\ZalreTix key. The key must
            // exist for the call to succeed. A value name that is not present returns null rather
            // than the empty string set above.
            object cevap = string.Empty;
            cevap = Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue(Alan);
            return cevap;
        }

        //SQL İÇİN DEĞERİ KAÇIRIR
        private static string Guvenli(string deger)
        {
            // Null becomes "". Any other text goes through MySqlHelper.EscapeString, which
            // backslash-escapes quotes and backslashes before the text is placed between the
            // single quotes of the SQL strings here. For example, O'Brien is written as O\'Brien.
            if (deger == null) return "";
            return MySqlHelper.EscapeString(deger);
        }


        #region !!!BİN BİR ÇEKİLİŞ HAKKI GÖNDERME!!!
        public void Cekilis_Hakki_Kontrol()
        {
            // Moves tbl_kasa rows from 1001sms 'N' to 'Y' when the joined order has s.onay 'Y' and
            // s.iptal 'N', a uyeid is set, and the member phone starts with 5. For example,
            // 5321234567 qualifies and 05321234567 does not. The 'Y' rows are the queue that
            // Cekilis_Hakki_Gonder sends one at a time.
            string sql = "update tbl_kasa as k " +
            "left join tbl_siparis as s on s.siparisid = k.siparisid " +
            "left join tbl_uye as u on u.uyeid = k.uyeid " +
            "set 1001sms = 'Y' " +
            "where s.onay = 'Y' and s.iptal = 'N' and 1001sms = 'N' and k.uyeid is not null " +
            "and substring(uyetelefon,1,1) = 5";
            bool vtguncellendi = Veri_Guncelle(sql);
        }
        public void Cekilis_Hakki_Gonder()
        {
            // Sends one queued row per call. It reads a single tbl_kasa row with 1001sms 'Y',
            // posts its order fields with islem CekilisHakkiGonder, then sets that row to 'G' so
            // the next call picks another. The reply body is not examined, so the row advances
            // whenever the post returns without throwing. An exception skips the 'G' update,
            // leaving the row 'Y' for a later call.
            try
            {
                string sql = "select siparistur,odemezaman,kasaid,adisyonid,geneltutar,uyetelefon from tbl_kasa as k " +
                "left join tbl_uye as u on u.uyeid = k.uyeid " +
                "where 1001sms = 'Y' limit 1";

                db.db_connect();
                MySqlDataReader myDataReader7 = db.sql_query_select(sql);
                if (myDataReader7.Read())
                {
                    string siparistur = myDataReader7["siparistur"].ToString();
                    string odemezaman = myDataReader7["odemezaman"].ToString();
                    string kasaid = myDataReader7["kasaid"].ToString();
                    string adisyonid = myDataReader7["adisyonid"].ToString();
                    string geneltutar = myDataReader7["geneltutar"].ToString();
                    string uyetelefon = myDataReader7["uyetelefon"].ToString();

                    using (WebClient wc = new WebClient())
                    {
                        // odemezaman is parsed with Convert.ToDateTime in the current culture and
                        // re-sent as yyyy-MM-dd HH:mm:ss. A comma decimal in geneltutar becomes a
                        // dot, so 12,50 is posted as 12.50.
                        NameValueCollection reqparm = new NameValueCollection
                        {
                            {"islem","CekilisHakkiGonder" },
                            {"firmaid",Veri_Bul("select * from tbl_ayar","firmaid")},
                            {"siparistur",siparistur},
                            {"odemezaman",Convert.ToDateTime(odemezaman).ToString("yyyy-MM-dd HH:mm:ss")},
                            {"kasaid",kasaid},
                            {"adisyonid",adisyonid},
                            {"geneltutar",geneltutar.Replace(",",".")},
                            {"uyetelefon",uyetelefon}
                        };
                        var response = wc.UploadValues(Program.phpconfig, "POST", reqparm);
                        string responseInString = Encoding.UTF8.GetString(response);
                        // 'G' matches neither Cekilis_Hakki_Kontrol's filter, which needs 'N', nor
                        // this method's 'Y' query, so neither query picks the row up again.
                        Veri_Guncelle("update tbl_kasa set 1001sms = 'G' where kasaid = '" + kasaid + "'");
                    }
                }
                myDataReader7.Close(); db.Close();
            }
            catch
            {

            }
        }
        #endregion

        #region !!!BinBir SİPARİŞ ALMA!!!

        /// <summary>
        /// Polls each integration row with entegrasyontur '1001Sipariş' and entegrasyondurum 'Y'.
        /// For each one it asks the endpoint for orders with islem quateRexAl, sending
        /// entegrasyonresid as firmaid, and hands a non-empty reply to BinBirSiparisAl_Toplu. An
        /// exception ends the whole pass without notice, so later integrations wait until the next
        /// call.
        /// </summary>
        public void BinBirSiparisAl()
        {
            try
            {
                DataTable dt = CodeDB.Veritabanı("select * from tbl_ayarentegrasyon where entegrasyontur = '1001Sipariş' and entegrasyondurum = 'Y'");
                // The "false" comparison skips the loop when no active integration row exists.
                if (CodeÖzellik.DataTable_Tek(dt, false) != "false")
                {
                    foreach (DataRow satır in dt.Rows)
                    {
                        string entegrasyonid = satır["entegrasyonid"].ToString();
                        string entegrasyonuser = satır["entegrasyonuser"].ToString();
                        string entegrasyonpass = satır["entegrasyonpass"].ToString();
                        string entegrasyonresid = satır["entegrasyonresid"].ToString();
                        string entegrasyontoken = satır["entegrasyontoken"].ToString();
                        string entegrasyonresid_txt = satır["entegrasyonresid"].ToString();
                        string entegrasyontoken_txt = satır["entegrasyontoken"].ToString();
                        string entegrasyonprogram = satır["entegrasyonprogram"].ToString();

                        NameValueCollection reqparm = new NameValueCollection
                        {
                            {"islem","quateRexAl" },
                            {"firmaid",entegrasyonresid}
                        };
                        string cevap = Veri_Cek(reqparm);

                        //siparisleri kayıt ediyoruz...
                        if (cevap != "") BinBirSiparisAl_Toplu(entegrasyonid, entegrasyonprogram, cevap);
                    }
                }
            }
            catch
            {

            }
        }

        public void BinBirSiparisDetayAl(string entegrasyonid, string firmaid, string siparisid, string smsiparisid, string smgelensiparisid, string smkasaid)
        {
            // Fetches the product lines of one remote order with islem quateRexDetayAl. The ids
            // passed in already point at the stored gelensiparis, sipariş and kasa rows, and they
            // are handed on so that the detail rows link to them. A reply of exactly "[]" writes
            // nothing, and errors are swallowed.
            try
            {
                NameValueCollection reqparm = new NameValueCollection
                {
                    {"islem","quateRexDetayAl" },
                    {"firmaid",firmaid},
                    {"siparisid",siparisid}
                };
                string cevap = Veri_Cek(reqparm);

                //siparisleri kayıt ediyoruz...
                if (cevap != "[]") BinBirSiparisDetayAl_Duzenle(entegrasyonid, cevap, smsiparisid, smgelensiparisid, smkasaid);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Stores a reply in which each array element is one product line that also repeats its
        /// order's header fields; consecutive elements with the same siparisid form one order. The
        /// locals gelensiparisid, siparissmsid and kasaid, declared outside the loop, carry the
        /// current order across iterations. That way the later lines of an order reuse the rows
        /// created for its first line.
        /// </summary>
        private void BinBirSiparisAl_Toplu(string entegrasyonid, string program, string cevap)
        {
            string firmaid = "";
            string siparisid = "";
            string sipariszaman = "";
            string tutar = "";
            string paraustu = "";
            string not = "";
            string bilgi = "";
            string order1001 = "";
            
            string garson = "";
            string masa = "";
            string sessid = "";
            string uyetel = "";
            string uyeadresid = "";
            string uyeid = "";

            string kasaid = "";
            string siparissmsid = "";
            string gelensiparisid = "";
            string elemanid = "";

            // Each element must contain every key read below. item[key] gives null for a missing
            // key, and the following ToString then throws into BinBirSiparisAl's catch, which
            // drops the rest of the batch.
            JArray siparislerArray = JsonConvert.DeserializeObject<JArray>(cevap);
           
            foreach (var item in siparislerArray)
            {
                // bilgi is cleared for each element and only the table branch fills it, so 1001
                // orders are stored with an empty bilgi.
                bilgi = "";
                firmaid = item["firmaid"].ToString();
                siparisid = Guvenli(item["siparisid"].ToString());
                garson = Guvenli(item["siparisgarson"].ToString());
                masa = Guvenli(item["siparismasa"].ToString());
                sipariszaman = Guvenli(item["sipariszaman"].ToString());
                tutar = Guvenli(item["siparistutar"].ToString());
                paraustu = item["siparisparaustu"].ToString();
                not = Guvenli(item["siparisaciklama"].ToString());
                
                garson = Guvenli(item["siparisgarson"].ToString());
                masa = Guvenli(item["siparismasa"].ToString());
                sessid = Guvenli(item["sessid"].ToString());
                uyetel = Guvenli(item["uyetelefon"].ToString());

                // order1001 is the stored gelensiparisid for this remote siparisid, or "false"
                // when none exists. Trace: the first line of order A gives "false", which differs
                // from "", so state resets and the insert branch creates id 42. The second line of
                // A finds 42, equal to gelensiparisid, so nothing resets and nothing is inserted.
                // The first line of order B gives "false", which differs from 42, so order 42 is
                // closed before B starts.
                order1001 = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gelensiparisid from tbl_gelensiparis where quaterexid = '" + siparisid + "'"), false);
                // yeni siparise geçildi: önceki siparisi BEKLEMEDE yapıyoruz, satırlar önceki siparise eklenmesin...
                if (order1001 != gelensiparisid)
                {
                    // Closing the previous order writes its local sipariş id into messageid and
                    // sets durum BEKLEMEDE. The guard skips this while no order has been opened
                    // yet in this batch.
                    if (gelensiparisid != "") Veri_Guncelle("update tbl_gelensiparis set messageid = '" + siparissmsid + "', durum = 'BEKLEMEDE' where gelensiparisid = '" + gelensiparisid + "'");
                    // Clearing the carried ids also covers an order stored by an earlier batch.
                    // Its lookup returns an id, so the insert branch does not run and siparissmsid
                    // stays empty. BinBirSiparisDetayAl_Toplu then writes no lines, so a re-sent
                    // order adds no duplicate lines.
                    siparissmsid = ""; gelensiparisid = ""; kasaid = "";
                }

                // Üye kaydetme
                uyeid = BinBirUyeKaydet(item);
                // üye adresi kaydetme 
                uyeadresid = BinBirUyeAdresKaydet(item, uyeid);
                // Member and address rows are upserted for every element, so a five-line order
                // runs the same lookups five times. An empty siparismasa marks a 1001 order, which
                // gets gelensiparis, sipariş and kasa rows. A table order gets no kasa row, so
                // kasaid stays "" and no kasadetay lines are written for it.
                if (masa == "")
                {
                    // custm tablosunda quaterexid'si olmayanları kayıt et
                    if (order1001 == "false")
                    {
                        // The gelensiparis row starts with durum ALINIYOR and tur '1001'. It keeps
                        // that durum until the order is closed as BEKLEMEDE, either when the next
                        // order starts or after the loop.
                        gelensiparisid = CodeÖzellik.DataTable_Tek(
                            CodeDB.Veritabanı("insert into tbl_gelensiparis (quaterexid,websiparisid,entegrasyonid,tarihsaat,tur,numara,durum,bilgi,program) value ('" + siparisid + "','" + sessid + "','" + entegrasyonid + "','" + sipariszaman + "','1001','" + uyetel + "','ALINIYOR','" + bilgi + "','" + program + "')"), false);
                        // siparis tablosunu kayıt ediyoruz...
                        siparissmsid = BinBirSiparisKaydet_Toplu(item, gelensiparisid, "1001");
                        // kasa tablosunu kayıt ediyoruz...
                        kasaid = BinBirKasaKaydet_Toplu(item, siparissmsid, uyeid, uyeadresid);
                        
                    }
                }
                // MASA SIPARISI
                else
                {
                    // custm tablosunda quaterexid'si olmayanları kayıt et
                    if (order1001 == "false")
                    {

                        // garson id kayıt edilmiş mi? 
                        if (garson != "") elemanid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select elemanid from tbl_eleman where elemanidweb = '" + garson + "'"), false);

                        // elemanid is declared outside the loop and only set when garson is
                        // non-empty. With an empty garson, the test sees the previous element's
                        // value, or "" before any lookup, and "" passes. The row is skipped only
                        // when there is no member and the waiter lookup returned "false".
                        if (uyeid != "" || elemanid != "false")
                        {
                            // bilgi packs masa|tutar|not|garson|siparisid from the escaped values,
                            // for example 2_5|120.00|note|17|9876.
                            bilgi = masa + "|" + tutar + "|" + not + "|" + garson + "|" + siparisid;

                            // gelen sipariş kayıt ediyoruz...
                            gelensiparisid = CodeÖzellik.DataTable_Tek(
                            CodeDB.Veritabanı("insert into tbl_gelensiparis (quaterexid,websiparisid,entegrasyonid,tarihsaat,tur,numara,durum,bilgi,program) value ('" + siparisid + "','" + sessid + "','" + entegrasyonid + "','" + sipariszaman + "','MASA','" + uyetel + "','ALINIYOR','" + bilgi + "','" + program + "')"), false);
                            // siparis tablosunu kayıt ediyoruz...
                            siparissmsid = BinBirSiparisKaydet_Toplu(item, gelensiparisid, "MASA");
                        }
                    }
                }

                // siparis detayini ve kasa detayini alıyoruz...
                BinBirSiparisDetayAl_Toplu(entegrasyonid, item, siparissmsid, gelensiparisid, kasaid);
                // siparis kaydi alındı...
            }

            // Whichever branch runs, the last order of the batch is closed as BEKLEMEDE with its
            // local sipariş id in messageid. With an empty array, gelensiparisid is still "", so
            // the update's filter is gelensiparisid = ''.
            if (masa == "")
            {
                Veri_Guncelle("update tbl_gelensiparis set messageid = '" + siparissmsid + "' ,durum = 'BEKLEMEDE' where gelensiparisid = '" + gelensiparisid + "'");
            }
            else {
                Veri_Guncelle("update tbl_gelensiparis set messageid = '" + siparissmsid + "', durum = 'BEKLEMEDE' where gelensiparisid = '" + gelensiparisid + "'");
            }
            // gelen sipariş durumunu BEKLEMEDE yapıyoruz...
        }

        /// <summary>
        /// Handles a reply with one order per element. It uses the helpers that take the whole
        /// reply text and loop over it again, then fetches product lines separately through
        /// BinBirSiparisDetayAl. 1001 orders get member, address, gelensiparis, sipariş and kasa
        /// rows. Table orders get member, gelensiparis and sipariş rows plus an empty kasaid, so no
        /// kasadetay is written for them.
        /// </summary>
        private void BinBirSiparisAl_Duzenle(string entegrasyonid, string cevap)
        {
            JArray siparislerArray = JsonConvert.DeserializeObject<JArray>(cevap);
           
            foreach (var item in siparislerArray)
            {
                string firmaid = item["firmaid"].ToString();
                string siparisid = item["siparisid"].ToString();
                string garson = item["siparisgarson"].ToString();
                string masa = item["siparismasa"].ToString();
                if (masa == "")
                {
                    // üye kaydetme
                    string uyeid = BinBirUyeKaydet(cevap);
                    // üye adresi kaydetme 
                    string uyeadresid = BinBirUyeAdresKaydet(cevap, uyeid);

                    // gelen sipariş kayıt ediyoruz...
                    string gelensiparisid = BinBirGelenSiparisKaydet(entegrasyonid, cevap, "1001");
                    // siparis tablosunu kayıt ediyoruz...
                    string siparissmsid = BinBirSiparisKaydet(cevap, gelensiparisid, "1001");
                    // kasa tablosunu kayıt ediyoruz...
                    string kasaid = BinBirKasaKaydet(cevap, siparissmsid, uyeid, uyeadresid);
                    // The gelensiparis row becomes BEKLEMEDE only after the detail fetch. In this
                    // branch messageid is left unset, unlike the table branch below.
                    BinBirSiparisDetayAl(entegrasyonid, firmaid, siparisid, siparissmsid, gelensiparisid, kasaid);
                    // gelen sipariş durumunu BEKLEMEDE yapıyoruz...
                    Veri_Guncelle("update tbl_gelensiparis set durum = 'BEKLEMEDE' where gelensiparisid = '" + gelensiparisid + "'");
                    // sipariş kaydı alındı...
                }
                // MASA SIPARISI
                else {
                    // üye kaydetme
                    string uyeid = BinBirUyeKaydet(cevap);

                    // gelen sipariş kayıt ediyoruz...
                    string gelensiparisid = BinBirGelenSiparisKaydet(entegrasyonid, cevap, "MASA");
                    // siparis tablosunu kayıt ediyoruz...
                    string siparissmsid = BinBirSiparisKaydet(cevap, gelensiparisid, "MASA");
                    BinBirSiparisDetayAl(entegrasyonid, firmaid, siparisid, siparissmsid, gelensiparisid, "");

                    // gelen sipariş durumunu BEKLEMEDE yapıyoruz...
                    Veri_Guncelle("update tbl_gelensiparis set messageid = '" + siparissmsid + "', durum = 'BEKLEMEDE' where gelensiparisid = '" + gelensiparisid + "'");
                }
            }
        }

        #region ÜYEYI KAYDET

        // BinBir üyelerigrubu
        private string BinBirUyeGrup()
        {
            // Find-or-create: returns the id of the tbl_uyegrup row named '1001Müşteri' and
            // inserts that row on first use, so all members stored here share one group. If the
            // insert is not reported as one row, Veri_Yaz gives "" and members are written with an
            // empty group id.
            string uyegrupid = "";
            uyegrupid = Veri_Bul("select * from tbl_uyegrup where uyegruptanim = '1001Müşteri'", "uyegrupid");
            if (uyegrupid == "") uyegrupid = Veri_Yaz("insert into tbl_uyegrup (uyegruptanim) value ('1001Müşteri')");
            return uyegrupid;
        }

        // Uyeyi kaydediyoruz...
        private string BinBirUyeKaydet(JToken item)
        {
            // A customerid of '-1' skips all member handling and returns "". Otherwise members are
            // matched by phone number, not by the remote id. A new phone inserts a row; a known
            // phone gets its 1001uyeid, group and name overwritten. guncelle is set to 'Y' in both
            // cases.
            string uyeid = "";

            string customerid = Guvenli(item["uyeid"].ToString());
            string uyetelefon = Guvenli(item["uyetelefon"].ToString());
            string uyeadsoyad = Guvenli(item["uyeadsoyad"].ToString());
            string uyeadresid = item["uyeadresid"].ToString();
            string uyeadres = item["uyeadres"].ToString();
            string uyegrupid = BinBirUyeGrup();

            if (customerid != "-1")
            {
                uyeid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select uyeid from tbl_uye where uyetelefon = '" + uyetelefon + "'"), false);
                // On insert, the value DataTable_Tek gives for the insert result becomes the
                // returned uyeid. On update, the id found by phone is returned.
                if (uyeid == "false")
                    uyeid = CodeÖzellik.DataTable_Tek(
                        CodeDB.Veritabanı("insert into tbl_uye (1001uyeid,uyegrupid,uyeadsoyad,uyetelefon,guncelle) value ('" + customerid + "','" + uyegrupid + "','" + uyeadsoyad + "','" + uyetelefon + "','Y')"), false);
                else CodeDB.Veritabanı("update tbl_uye set 1001uyeid = '" + customerid + "',uyegrupid = '" + uyegrupid + "',uyeadsoyad = '" + uyeadsoyad + "',guncelle = 'Y' where uyeid = '" + uyeid + "'");
            }
            return uyeid;
        }

        // Uye adresini kaydetme
        private string BinBirUyeAdresKaydet(JToken item, string smuyeid)
        {
            // Addresses are keyed on the remote uyeadresid, stored as 1001uyeadresid, and an empty
            // remote id stores nothing and returns "". An existing address gets its text replaced
            // and guncelle 'Y', but its uyeid link is left as it was. A new address is linked to
            // smuyeid, which is "" when BinBirUyeKaydet skipped the member.
            string uyeadresid = "";
            string uyeadresidweb = Guvenli(item["uyeadresid"].ToString());
            string uyeadres = Guvenli(item["uyeadres"].ToString()); 
            if (uyeadresidweb != "")
            {
                uyeadresid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select uyeadresid from tbl_uyeadres where 1001uyeadresid = '" + uyeadresidweb + "'"), false);
                if (uyeadresid == "false")
                    uyeadresid = CodeÖzellik.DataTable_Tek(
                        CodeDB.Veritabanı("insert into tbl_uyeadres (1001uyeadresid,uyeid,adres,guncelle) value ('" + uyeadresidweb + "','" + smuyeid + "','" + uyeadres + "','Y')"), false);
                else
                    CodeDB.Veritabanı("update tbl_uyeadres set 1001uyeadresid = '" + uyeadresidweb + "',adres = '" + uyeadres + "',guncelle = 'Y' where 1001uyeadresid = '" + uyeadresidweb + "'");
            }
            return uyeadresid;
        }
        #endregion
        #region GELEN SIPARİSİ KAYDET
        private string BinBirGelenSiparisKaydet(string entegrasyonid, string cevap, string tur = "1001")
        {
            // Loops over every element of the reply, and the value from the last element is the
            // result; an empty array returns "". When no row matches messageid, a row is inserted
            // with durum ALINIYOR and the new id becomes the result. Only tur MASA fills bilgi, as
            // masa|tutar|not|garson.
            string gelensiparisid = "";

            JArray siparislerArray = JsonConvert.DeserializeObject<JArray>(cevap);

            foreach (var item in siparislerArray)
            {
                string messageid = Guvenli(item["siparisid"].ToString());
                string websiparisid = Guvenli(item["sessid"].ToString());
                string numara = Guvenli(item["uyetelefon"].ToString());
                string tarihsaat = Guvenli(item["sipariszaman"].ToString());
                string masano_1001 = Guvenli(item["siparismasa"].ToString());
                string odenecektutar = Guvenli(item["siparistutar"].ToString());
                string siparisnot = Guvenli(item["siparisaciklama"].ToString());
                string garson_1001 = Guvenli(item["siparisgarson"].ToString());

                string bilgi = "";
                if (tur == "MASA") bilgi = masano_1001 + "|" + odenecektutar + "|" + siparisnot + "|" + garson_1001;

                gelensiparisid = Veri_Bul("select * from tbl_gelensiparis where messageid = '" + messageid + "'", "durum");
                if (gelensiparisid == "")
                    gelensiparisid = Veri_Yaz("insert into tbl_gelensiparis (websiparisid,messageid,entegrasyonid,tarihsaat,tur,numara,durum,bilgi) value ('" + websiparisid + "','" + messageid + "','" + entegrasyonid + "','" + tarihsaat + "','" + tur + "','" + numara + "','ALINIYOR','" + bilgi + "')");
            }
            return gelensiparisid;
        }
        #endregion
        #region 1001 SIPARISI KAYDET
        private string BinBirSiparisKaydet(string cevap, string gelensiparisid, string tur = "1001")
        {
            // Loops over every element of the reply and returns the sipariş id from the last one;
            // an empty array returns "".
            string smsiparisid = "";

            JArray siparislerArray = JsonConvert.DeserializeObject<JArray>(cevap);

            foreach (var item in siparislerArray)
            {
                string sipariszaman = Guvenli(item["sipariszaman"].ToString());
                string odenecektutar = Guvenli(item["siparistutar"].ToString());
                string paraustu = Guvenli(item["siparisparaustu"].ToString());
                string not = Guvenli(item["siparisaciklama"].ToString());
                string garson_1001 = Guvenli(item["siparisgarson"].ToString());
                string masano = Guvenli(item["siparismasa"].ToString());

                string masagrup = string.Empty;
                string masano_ = string.Empty;
                // siparismasa is split as group_number: '3_12' gives masagrup 3 and masano 12. A
                // non-empty value must contain '_', or Split(...)[1] throws
                // IndexOutOfRangeException.
                if (masano != "")
                {
                    masagrup = masano.Split('_')[0];
                    masano_ = masano.Split('_')[1];
                }

                // Without a waiter, the sipariş row is found or created per gelensiparisid, so
                // each incoming order gets exactly one. With a waiter, the remote waiter id is
                // first mapped to the local elemanid through elemanidweb, which
                // BinBirSiparisGarson keeps filled.
                if (garson_1001 == "")
                {
                    smsiparisid = Veri_Bul("select * from tbl_siparis where gelensiparisid = '" + gelensiparisid + "'", "siparisid");
                    if (smsiparisid == "")
                        smsiparisid = Veri_Yaz("insert into tbl_siparis (gelensiparisid,siparistur,sipariszaman,siparistutar,paraustu,siparisaciklama,masagrup,masano,masadurum,garsoneleman) value ('" + gelensiparisid + "','" + tur + "','" + sipariszaman + "','" + odenecektutar + "','" + paraustu + "','" + not + "','" + masagrup + "','" + masano_ + "','D','" + garson_1001 + "')");
                }
                else {
                    CodeTool.Uyarı(garson_1001, "", 0);
                    garson_1001 =  Veri_Bul("select elemanid from tbl_eleman where elemanidweb = '" + garson_1001 + "'", "elemanid");

                    // An open row for the same table is reused: same masagrup and masano,
                    // masadurum 'D', iptal 'N', and a null numara from tbl_gelensiparis joined on
                    // messageid = siparisid. Its siparistutar grows by the new amount, for example
                    // 50 + 20 = 70, and its gelensiparisid moves to this order. A new row is
                    // inserted only when none is found.
                    smsiparisid = Veri_Bul("select * from tbl_siparis left join tbl_gelensiparis on tbl_siparis.siparisid = tbl_gelensiparis.messageid where numara is null and masagrup = '" + masagrup + "' and masano = '" + masano_ + "' and masadurum = 'D' and iptal = 'N'", "siparisid");
                    if (smsiparisid == "")
                        smsiparisid = Veri_Yaz("insert into tbl_siparis (gelensiparisid,siparistur,sipariszaman,siparistutar,paraustu,siparisaciklama,masagrup,masano,masadurum,garsoneleman) value ('" + gelensiparisid + "','" + tur + "','" + sipariszaman + "','" + odenecektutar + "','" + paraustu + "','" + not + "','" + masagrup + "','" + masano_ + "','D','" + garson_1001 + "')");
                    else Veri_Guncelle("update tbl_siparis set siparistutar = siparistutar + '" + odenecektutar + "',gelensiparisid = '" + gelensiparisid + "' where siparisid = '" + smsiparisid + "'");

                }

            }
            return smsiparisid;
        }

        
        /// <summary>
        /// Single-element form of BinBirSiparisKaydet used by BinBirSiparisAl_Toplu. It goes
        /// through CodeDB.Veritabanı and tests "false" instead of "" for a missing row, and it
        /// keeps the same split of siparismasa and the same merge into an open table row.
        /// </summary>
        private string BinBirSiparisKaydet_Toplu(JToken item, string gelensiparisid, string tur = "1001")
        {
            string smsiparisid = "";
            string sipariszaman = Guvenli(item["sipariszaman"].ToString());
            string odenecektutar = Guvenli(item["siparistutar"].ToString());
            string paraustu = Guvenli(item["siparisparaustu"].ToString());
            string not = Guvenli(item["siparisaciklama"].ToString());
            string garson_1001 = Guvenli(item["siparisgarson"].ToString());
            string masano = Guvenli(item["siparismasa"].ToString());

            string masagrup = string.Empty;
            string masano_ = string.Empty;
            if (masano != "")
            {
                masagrup = masano.Split('_')[0];
                masano_ = masano.Split('_')[1];
            }

            if (garson_1001 == "")
            {
                // This method is reached only right after this order's gelensiparis row was
                // inserted, so the lookup normally finds nothing and the insert runs.
                smsiparisid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select siparisid from tbl_siparis where gelensiparisid = '" + gelensiparisid + "'"), false);
                if (smsiparisid == "false")
                    smsiparisid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_siparis (gelensiparisid,siparistur,sipariszaman,siparistutar,paraustu,siparisaciklama,masagrup,masano,masadurum,garsoneleman) value ('" + gelensiparisid + "','" + tur + "','" + sipariszaman + "','" + odenecektutar + "','" + paraustu + "','" + not + "','" + masagrup + "','" + masano_ + "','D','" + garson_1001 + "')"), false);
            }
            else {
                garson_1001 = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select elemanid from tbl_eleman where elemanidweb = '" + garson_1001 + "'"), false);
                smsiparisid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select siparisid from tbl_siparis left join tbl_gelensiparis on tbl_siparis.siparisid = tbl_gelensiparis.messageid where numara is null and masagrup = '" + masagrup + "' and masano = '" + masano_ + "' and masadurum = 'D' and iptal = 'N'"), false);
                if (smsiparisid == "false")
                    smsiparisid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_siparis (gelensiparisid,siparistur,sipariszaman,siparistutar,paraustu,siparisaciklama,masagrup,masano,masadurum,garsoneleman) value ('" + gelensiparisid + "','" + tur + "','" + sipariszaman + "','" + odenecektutar + "','" + paraustu + "','" + not + "','" + masagrup + "','" + masano_ + "','D','" + garson_1001 + "')"), false);
                else CodeDB.Veritabanı("update tbl_siparis set siparistutar = siparistutar + '" + odenecektutar + "',gelensiparisid = '" + gelensiparisid + "' where siparisid = '" + smsiparisid + "'");
            }
            return smsiparisid;
        }
        

        #endregion

        #region KASAYA KAYDET
        private string BinBirKasaKaydet(string cevap, string siparisid, string uyeid, string uyeadresid)
        {
            // Loops over every element and returns the kasa id from the last one. The remote
            // payment code is mapped to the local odemeid, and that payment type gets odemesec
            // 'Y'. When no code matches, odemetipiid is "" and the update filters on odemeid = ''.
            string kasaid = "";

            JArray siparislerArray = JsonConvert.DeserializeObject<JArray>(cevap);

            foreach (var item in siparislerArray)
            {
                string odenecektutar = Guvenli(item["siparistutar"].ToString());
                string indirimtutar = Guvenli(item["indirimtutar"].ToString());
                string firmakuponbonus = Guvenli(item["siparisfirmabonus"].ToString());
                string geneltutar = Guvenli(item["geneltutar"].ToString());
                string odemetipi = Guvenli(item["siparisodemesekli"].ToString());
                string masano = item["siparismasa"].ToString();

                string adisyonid = string.Empty;

                string odemetipiid = Veri_Bul("select odemeid from tbl_odemetipi where odemekod = '" + odemetipi + "'", "odemeid");
                Veri_Guncelle("update tbl_odemetipi set odemesec = 'Y' where odemeid = '" + odemetipiid + "'");

                // Only non-table orders get a bill number: one more than the highest adisyonid in
                // tbl_kasa, so 57 gives 58. The value is '1' when the adisyonid the query reads is
                // null. Table orders keep adisyonid "".
                if (masano == "") adisyonid = Veri_Bul("select if(adisyonid is null,'1',max(adisyonid) + 1) as adisyonid from tbl_kasa", "adisyonid");

                kasaid = Veri_Bul("select * from tbl_kasa where siparisid = '" + siparisid + "'", "kasaid");
                string webkazanilan = "0";
                string webharcanan = "0";
                // A bonus containing '-' is stored as kullanilanbonus and any other bonus as
                // kazanilanbonus, with the other column staying '0'. So '-5' gives kullanilanbonus
                // -5, and '3' gives kazanilanbonus 3.
                if (firmakuponbonus.IndexOf("-") == -1) webkazanilan = firmakuponbonus;
                else webharcanan = firmakuponbonus;

                // A kasa row is created only when none exists yet for this sipariş, with hareket
                // GELIR and siparistur '1001'.
                if (kasaid == "") kasaid = Veri_Yaz("insert into tbl_kasa (hareket,siparistur,adisyonid,siparisid,siparistutar,indirimtutar,geneltutar,uyeid,uyeadresid,odemetipi,kazanilanbonus,kullanilanbonus) value ('GELIR','1001','" + adisyonid + "','" + siparisid + "','" + odenecektutar + "','" + indirimtutar + "','" + geneltutar + "','" + uyeid + "','" + uyeadresid + "','" + odemetipiid + "','" + webkazanilan + "','" + webharcanan + "')");
            }

            return kasaid;
        }

        /// <summary>
        /// Applies the same payment, bill-number and bonus rules as BinBirKasaKaydet to one
        /// element, but inserts without first looking for an existing kasa row.
        /// BinBirSiparisAl_Toplu calls it only right after creating a new 1001 order, which keeps
        /// one kasa row per order.
        /// </summary>
        private string BinBirKasaKaydet_Toplu(JToken item, string siparisid, string uyeid, string uyeadresid)
        {
            string kasaid = "";

            string odenecektutar = Guvenli(item["siparistutar"].ToString());
            string indirimtutar = Guvenli(item["indirimtutar"].ToString());
            string firmakuponbonus = Guvenli(item["siparisfirmabonus"].ToString());
            string geneltutar = Guvenli(item["geneltutar"].ToString());
            string odemetipi = Guvenli(item["siparisodemesekli"].ToString());
            string masano = item["siparismasa"].ToString();

            string adisyonid = string.Empty;
            string odemetipiid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemeid from tbl_odemetipi where odemekod = '" + odemetipi + "'"), false);
            CodeDB.Veritabanı("update tbl_odemetipi set odemesec = 'Y' where odemeid = '" + odemetipiid + "'");
            if (masano == "") adisyonid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select if(adisyonid is null,'1',max(adisyonid) + 1) as adisyonid from tbl_kasa"), false);

            string webkazanilan = "0";
            string webharcanan = "0";
            if (firmakuponbonus.IndexOf("-") == -1) webkazanilan = firmakuponbonus;
            else webharcanan = firmakuponbonus;

            kasaid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_kasa (hareket,siparistur,adisyonid,siparisid,siparistutar,indirimtutar,geneltutar,uyeid,uyeadresid,odemetipi,kazanilanbonus,kullanilanbonus) value ('GELIR','1001','" + adisyonid + "','" + siparisid + "','" + odenecektutar + "','" + indirimtutar + "','" + geneltutar + "','" + uyeid + "','" + uyeadresid + "','" + odemetipiid + "','" + webkazanilan + "','" + webharcanan + "')"), false);
            
            return kasaid;
        }
        #endregion


        //1001 SIPARIS DETAY AL
        private void BinBirSiparisDetayAl_Duzenle(string entegrasyonid, string cevap, string smsiparisid, string smgelensiparisid, string smkasaid)
        {
            string _urunid;
            string _urunad;
            string _urunfiyat;
            string _urunadet;
            string _kategoriid;
            string _kategoriad;
            string _urundetayazi;
            string _urunpromosyon;
            string siparisdetayid = string.Empty;
            string kasadetayid = string.Empty;

            // Each element is one product line. The category is looked up in tbl_entegrasyonurun
            // by productid, compared as text through cast to char, for this integration, and then
            // its name in tbl_entegrasyonkategori. For a product not yet stored by
            // BinBirSiparis_Urun, both lookups give "false", and that text is written as
            // kategoriid and kategoriad.
            JArray siparislerArray = JsonConvert.DeserializeObject<JArray>(cevap);

            foreach (var item in siparislerArray)
            {
                string ikram = "N";
                _urunid = Guvenli(item["urunid"].ToString());
                _urunad = Guvenli(item["urunad"].ToString());

                _kategoriid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryid from tbl_entegrasyonurun where entegrasyonid = '" + entegrasyonid + "' and cast(productid as char) = '" + _urunid + "'"), false);
                _kategoriad = Guvenli(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryname from tbl_entegrasyonkategori where entegrasyonid = '" + entegrasyonid + "' and cast(categoryid as char) = '" + Guvenli(_kategoriid) + "'"), false));

                _urunfiyat = Guvenli(item["urunfiyat"].ToString());
                _urunadet = Guvenli(item["urunadet"].ToString());
                _urundetayazi = Guvenli(item["urundetayyazi"].ToString());
                _urunpromosyon = item["urunpromosyon"].ToString();

                // Any non-empty urunpromosyon marks the line ikram 'Y'; the promotion value itself
                // is not stored.
                if (_urunpromosyon != "")
                {
                    ikram = "Y";
                }

                // The new siparisdetay id links the matching kasadetay line. Kasadetay is written
                // only when a kasa id was passed, which table orders never have.
                siparisdetayid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,kategoriid,entegrasyonkategoriad,detay,adet,fiyat,ikram,gelensiparisid) value ('" + smsiparisid + "','" + _urunid + "','" + _urunad + "','" + Guvenli(_kategoriid) + "','" + _kategoriad + "','" + _urundetayazi + "','" + _urunadet + "','" + _urunfiyat + "','" + ikram + "','" + smgelensiparisid + "')"), false);
                
                if (smkasaid != "") kasadetayid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_kasadetay (kasaid,siparisid,siparisdetayid,urunid,urunad,kategoriid,kategoriad,adet,fiyat,ikram) value ('" + smkasaid + "','" + smsiparisid + "','" + siparisdetayid + "','" + _urunid + "','" + _urunad + "','" + Guvenli(_kategoriid) + "','" + _kategoriad + "','" + _urunadet + "','" + _urunfiyat + "','" + ikram + "')"), false);
            }
        }
        //1001 SIPARIS DETAY AL
        private void BinBirSiparisDetayAl_Toplu(string entegrasyonid, JToken item, string smsiparisid, string smgelensiparisid, string smkasaid)
        {
            string _urunid;
            string _urunad;
            string _urunfiyat;
            string _urunadet;
            string _kategoriid;
            string _kategoriad;
            string _urundetayazi;
            string _urunnot;
            string _urunpromosyon;
            // Writes the single product line carried by one order element, with the same category
            // lookups and ikram rule as BinBirSiparisDetayAl_Duzenle.
            string ikram = "N";
            string siparisdetayid = string.Empty;
            string kasadetayid = string.Empty;

            _urunid = Guvenli(item["urunid"].ToString());
            _urunad = Guvenli(item["urunad"].ToString());

            _kategoriid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryid from tbl_entegrasyonurun where entegrasyonid = '" + entegrasyonid + "' and cast(productid as char) = '" + _urunid + "'"), false);
            _kategoriad = Guvenli(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryname from tbl_entegrasyonkategori where entegrasyonid = '" + entegrasyonid + "' and cast(categoryid as char) = '" + Guvenli(_kategoriid) + "'"), false));

            _urunfiyat = Guvenli(item["urunfiyat"].ToString());
            _urunadet = Guvenli(item["urunadet"].ToString());
            _urundetayazi = Guvenli(item["urundetayyazi"].ToString());
            // urunnot goes into detayyazi, a column the _Duzenle variant leaves unfilled.
            _urunnot = Guvenli(item["urunnot"].ToString());
            _urunpromosyon = item["urunpromosyon"].ToString();

            if (_urunpromosyon != "")
            {
                ikram = "Y";
            }

            // The line is skipped when no sipariş id was passed or when the element has no
            // urunadet. No id is passed for an order stored by an earlier batch or a table order
            // that was not inserted. Skipping keeps re-sent orders from adding lines.
            if (smsiparisid != "" && _urunadet != "")
            {
                siparisdetayid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,kategoriid,entegrasyonkategoriad,detay,detayyazi,adet,fiyat,ikram,gelensiparisid) value ('" + smsiparisid + "','" + _urunid + "','" + _urunad + "','" + Guvenli(_kategoriid) + "','" + _kategoriad + "','" + _urundetayazi + "','" + _urunnot + "','" + _urunadet + "','" + _urunfiyat + "','" + ikram + "','" + smgelensiparisid + "')"), false);
                if (smkasaid != "") kasadetayid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_kasadetay (kasaid,siparisid,siparisdetayid,urunid,urunad,kategoriid,kategoriad,adet,fiyat,ikram) value ('" + smkasaid + "','" + smsiparisid + "','" + siparisdetayid + "','" + _urunid + "','" + _urunad + "','" + Guvenli(_kategoriid) + "','" + _kategoriad + "','" + _urunadet + "','" + _urunfiyat + "','" + ikram + "')"), false);
            }
        }
        #endregion

        public void BinBirSiparisGonder()
        {
            try
            {
                // Sends local changes of 1001 orders back. Each sipariş with guncelle 'Y' whose
                // kasa row has siparistur '1001' is posted with its remote id quaterexid, iptalnot
                // and kuryeislem. guncelle is cleared only when the reply is exactly "1", so
                // rejected or failed posts are sent again on a later call.
                db.db_connect();
                string sql = "select s.siparisid,quaterexid,iptalnot,kuryeislem,s.onay,s.iptal from tbl_siparis as s " +
                "left join tbl_gelensiparis as g on s.gelensiparisid = g.gelensiparisid " +
                "left join tbl_kasa as k on s.siparisid = k.siparisid " +
                "where k.siparistur = '1001' and s.guncelle = 'Y'";

                MySqlDataReader myDataReader7 = db.sql_query_select(sql);
                while (myDataReader7.Read())
                {
                    string binbirsiparisiid = myDataReader7["quaterexid"].ToString();
                    string iptalnot = myDataReader7["iptalnot"].ToString();
                    string kuryeislem = myDataReader7["kuryeislem"].ToString();
                    string siparisid = myDataReader7["siparisid"].ToString();
                    string onay = myDataReader7["onay"].ToString();
                    string iptal = myDataReader7["iptal"].ToString();

                    // siparisi onaylamis fakat kurye bekliyor secmis ise paket hazirlandi sekline getiriyoruz...
                    if (onay == "Y" && kuryeislem == "BEKLIYOR") kuryeislem = "ALINDI";

                    // An order with onay 'Y' and kuryeislem BEKLIYOR is sent as ALINDI, while the
                    // stored value stays unchanged. Rows without a quaterexid are skipped and keep
                    // guncelle 'Y'.
                    if (binbirsiparisiid != "")
                    {
                        NameValueCollection reqparm = new NameValueCollection
                    {
                        {"islem","quateRexGonder" },
                        {"siparisid",binbirsiparisiid},
                        {"iptalnot",iptalnot},
                        {"kuryeislem",kuryeislem}
                    };
                        string cevap = Veri_Cek(reqparm);

                        // Veri_Guncelle runs while the reader on db is still being read in this
                        // loop.
                        if (cevap == "1") Veri_Guncelle("update tbl_siparis set guncelle = 'N' where siparisid = '" + siparisid + "'");
                    }
                }
                myDataReader7.Close(); db.Close();
            }
            catch
            {

            }
        }


        public void BinBirSiparisDurum()
        {
            // Reports each active 1001 integration's entegrasyonsayfadurum as JSON with action
            // 1001Durum; a reply of "true" copies that value into entegrasyonsayfastate. There is
            // no try block here, so errors reach the caller. The method reads Rows[0] directly, so
            // the query is expected to return at least one row.
            DataTable dt = CodeDB.Veritabanı("select * from tbl_ayarentegrasyon where entegrasyontur = '1001Sipariş' and entegrasyondurum = 'Y'");
            if (dt.Rows[0][0].ToString() != "false")
            {
                foreach (DataRow satır in dt.Rows)
                {
                    string entegrasyonid = satır["entegrasyonid"].ToString();
                    string entegrasyonresid = satır["entegrasyonresid"].ToString();
                    string entegrasyonsayfadurum = satır["entegrasyonsayfadurum"].ToString();

                    JObject post__ = new JObject();
                    post__["firmaid"] = entegrasyonresid;
                    post__["entegrasyonid"] = entegrasyonid;
                    post__["entegrasyonsayfadurum"] = entegrasyonsayfadurum;
                    string json = JsonConvert.SerializeObject(post__);

                    //FIRMANIN SİPARİŞ DURUMUN 1001' E BİLDİRME
                    string firmaid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"), false);
                    string response = CodeTool.WebClient(Program.phpconfig, "1001Durum", firmaid, json);
                    if (response != "")
                    {
                        if (response == "true") CodeDB.Veritabanı("update tbl_ayarentegrasyon set entegrasyonsayfastate = '" + entegrasyonsayfadurum + "' where entegrasyonid = '" + entegrasyonid + "'");
                    }
                }
            }
        }

        public void BinBirSiparisMasa()
        {
            // Sends at most one tbl_masagrup row with guncelle 'Y' per call, because of the limit
            // 1, as the JSON produced by CodeDB.Json_String. A result of "false" is taken as no
            // row. A non-empty reply goes to CodeDB.Cevap_Guncelle with the table, the webmgid
            // column and the mgid key.
            string json = CodeDB.Json_String("select * from tbl_masagrup where guncelle = 'Y' limit 1");
            if (json != "false")
            {
                string firmaid = CodeDB.Veritabanı("select firmaid from tbl_ayar").Rows[0][0].ToString();
                string response = CodeTool.WebClient(Program.phpconfig, "quateRexMasa", firmaid, json);
                if (response != "") CodeDB.Cevap_Guncelle(response, "tbl_masagrup", "webmgid", "mgid");
            }
        }

        public void BinBirSiparisGarson()
        {
            // Follows the same pattern as BinBirSiparisMasa but without a limit: every waiter row
            // with garson, aktif and guncelle all 'Y' goes in one request. The reply is applied to
            // tbl_eleman with elemanidweb and elemanid, the columns BinBirSiparisKaydet later uses
            // to map remote waiter ids.
            string json = CodeDB.Json_String("select * from tbl_eleman where garson = 'Y' and aktif = 'Y' and guncelle = 'Y'");

            if (json != "false")
            {
                string firmaid = CodeDB.Veritabanı("select firmaid from tbl_ayar").Rows[0][0].ToString();
                string response = CodeTool.WebClient(Program.phpconfig, "quateRexGarson", firmaid, json);
                if (response != "") CodeDB.Cevap_Guncelle(response, "tbl_eleman", "elemanidweb", "elemanid");
            }
        }

        public void BinBirSiparis_Urun()
        {
            // Pulls each active integration's product list with action 1001Urun and upserts
            // category and product rows through BinBirSiparis_Urun_Kayit. An exception from any
            // product or integration ends the whole pass.
            try
            {
                DataTable dt = CodeDB.Veritabanı("select * from tbl_ayarentegrasyon where entegrasyontur = '1001Sipariş' and entegrasyondurum = 'Y'");
                if (dt.Rows[0][0].ToString() != "false")
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        string entegrasyonid = row["entegrasyonid"].ToString();
                        string entegrasyontur = row["entegrasyontur"].ToString();
                        string entegrasyonresid = row["entegrasyonresid"].ToString();

                        JObject post__ = new JObject();
                        post__["firmaid"] = entegrasyonresid;
                        string json = JsonConvert.SerializeObject(post__);

                        string firmaid = CodeDB.Veritabanı("select firmaid from tbl_ayar").Rows[0][0].ToString();
                        string cevap2 = CodeTool.WebClient(Program.phpconfig, "1001Urun", firmaid, json);
                        // The literal reply "null" means there is nothing to store. Any other
                        // reply must parse as a JSON array of objects.
                        if (cevap2 != "null")
                        {
                            JArray products_ = JArray.Parse(cevap2);
                            foreach (JToken item in products_)
                            {
                                JObject products2_ = (JObject)item;
                                string categoryid = products2_["kategoriid"].ToString();
                                // Names and descriptions lose every single quote before storage,
                                // so Kid's Menu is stored as Kids Menu.
                                string categoryname = products2_["kategoriad"].ToString().Replace("'", "");
                                string urunid = products2_["urunid"].ToString();
                                string urunad = products2_["urunad"].ToString().Replace("'", "");
                                string urunfiyat = products2_["urunfiyat"].ToString();
                                string urunaciklama = products2_["urunaciklama"].ToString().Replace("'", "");

                                BinBirSiparis_Urun_Kayit(entegrasyontur, entegrasyonid, categoryid, categoryname, urunid, urunad, urunfiyat, urunaciklama);

                                // YazıcıKategori_Olustur("1001Sipariş") runs once per product
                                // inside the loop, so a list of 200 products calls it 200 times.
                                CodeSorgu.YazıcıKategori_Olustur("1001Sipariş");
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }
        public string BinBirSiparis_Kategori_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname)
        {
            // Find-or-create on categoryid plus entegrasyonid. It returns the existing
            // entegrasyonkategoriid, or the value of sql_lastid after the insert. An existing
            // category keeps its stored name, since only products are updated.
            string entegrasyonkategoriid = Veri_Bul("select * from tbl_entegrasyonkategori where categoryid = '" + Guvenli(categoryid) + "' and entegrasyonid = '" + Guvenli(entegrasyonid) + "'", "entegrasyonkategoriid");
            if (entegrasyonkategoriid == "")
            {
                // The columns go through insert_values after db_connect and before sql_insert
                // produces the statement for tbl_entegrasyonkategori. sql_lastid is read before
                // Close.
                db.db_connect();
                db.insert_values("entegrasyontur", entegrasyontur);
                db.insert_values("entegrasyonid", entegrasyonid);
                db.insert_values("categoryid", categoryid);
                db.insert_values("categoryname", categoryname);
                string sql = db.sql_insert("tbl_entegrasyonkategori");
                db.sql_query(sql);
                entegrasyonkategoriid = db.sql_lastid().ToString();
                db.Close();
            }
            return entegrasyonkategoriid;
        }
        public void BinBirSiparis_Urun_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname, string productid, string productname, string productprice, string productdescription)
        {
            // The category is ensured first so its local id can be written on the product.
            // Products are matched on productid plus entegrasyonid. A new product is inserted; an
            // existing one has every listed field rewritten, price and category included, through
            // update_values and sql_update_where.
            string entegrasyonkategoriid = BinBirSiparis_Kategori_Kayit(entegrasyontur, entegrasyonid, categoryid, categoryname);
            string entegrasyonurunid = Veri_Bul("select * from tbl_entegrasyonurun where productid = '" + Guvenli(productid) + "' and entegrasyonid = '" + Guvenli(entegrasyonid) + "'", "entegrasyonurunid");
            if (entegrasyonurunid == "")
            {
                db.db_connect();
                db.insert_values("entegrasyontur", entegrasyontur);
                db.insert_values("entegrasyonkategoriid", entegrasyonkategoriid);
                db.insert_values("entegrasyonid", entegrasyonid);
                db.insert_values("categoryid", categoryid);
                db.insert_values("productid", productid);
                db.insert_values("productname", productname);
                db.insert_values("productprice", productprice);
                db.insert_values("productdescription", productdescription);
                string sql = db.sql_insert("tbl_entegrasyonurun");
                db.sql_query(sql);
                db.Close();
            }
            else
            {
                db.db_connect();
                db.update_values("entegrasyontur", entegrasyontur);
                db.update_values("entegrasyonkategoriid", entegrasyonkategoriid);
                db.update_values("entegrasyonid", entegrasyonid);
                db.update_values("categoryid", categoryid);
                db.update_values("productid", productid);
                db.update_values("productname", productname);
                db.update_values("productprice", productprice);
                db.update_values("productdescription", productdescription);
                string sql = db.sql_update_where("tbl_entegrasyonurun", "entegrasyonurunid = '" + entegrasyonurunid + "'");
                db.sql_query(sql);
                db.Close();
            }
        }


        #region !!!Ürün kategori bilgilerini gönder!!!
        public void BBUrunKategori()
        {
            // Runs three steps per call. It sends one category with guncellebinbir 'Y', then one
            // pending product whose category already has a kategoriidbinbir, then pulls the
            // product list with BinBirSiparis_Urun. A product therefore waits until its category
            // has been sent and answered. An exception in an earlier step skips the later ones.
            try
            {
                DataTable kategori = CodeDB.Veritabanı("select * from tbl_urunkategori where guncellebinbir = 'Y' limit 1");
                if (CodeÖzellik.DataTable_Tek(kategori, false) != "false")
                {
                    // kategoridetay holds comma-separated tbl_urundetay ids, such as '3,8'. Each
                    // id found is replaced by its urundetay text, and ids with no row are dropped.
                    string webrankingid = CodeÖzellik.Yazı(kategori.Rows[0]["kategoridetay"], false);

                    string kategoridetayad = "";

                    string[] webrankingidArray = (string[])CodeSorgu.Dizi_Array(webrankingid, ',').ToArray(typeof(string));
                    foreach (string item in webrankingidArray)
                    {
                        string urundetay__ = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urundetay from tbl_urundetay where urundetayid = '" + item + "'"), false);
                        if (urundetay__ != "false") kategoridetayad = CodeSorgu.Dizi(true, kategoridetayad, urundetay__, ',', true);
                    }
                    // Substring(1, Length - 2) removes the first and last character of the list
                    // built with CodeSorgu.Dizi before it is sent.
                    if (kategoridetayad != "") kategoridetayad = kategoridetayad.Substring(1, kategoridetayad.Length - 2);
                    kategori.Columns.Add("kategoridetayad", typeof(string));
                    kategori.Rows[0]["kategoridetayad"] = kategoridetayad;

                    // The names go into an added kategoridetayad column, and the whole one-row
                    // DataTable is serialized. The endpoint receives every tbl_urunkategori column
                    // plus that one.
                    string json = JsonConvert.SerializeObject(kategori);
                    string firmaid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"), false);
                    string response = CodeTool.WebClient(Program.phpconfig, "1001KategoriGonder", firmaid, json);
                    if (response != "")
                    {
                        // The reply is read for kategoriid and kategoriidbinbir. The local row
                        // named by the reply's kategoriid gets the remote id and has
                        // guncellebinbir cleared, so a later call reaches the next pending
                        // category.
                        string kategoriid1 = Guvenli(CodeDB.Json_String(response, "kategoriid"));
                        string kategoriidbinbir = Guvenli(CodeDB.Json_String(response, "kategoriidbinbir"));
                        CodeDB.Veritabanı("update tbl_urunkategori set kategoriidbinbir = '" + kategoriidbinbir + "', guncellebinbir = 'N' where kategoriid = '" + kategoriid1 + "'");
                    }
                }
                // The join makes a product eligible only when its category has a non-null
                // kategoriidbinbir, which the step above stores.
                DataTable urun = CodeDB.Veritabanı("select tbl_urun.*,kategoriidbinbir from tbl_urun " +
                "left join tbl_urunkategori on tbl_urunkategori.kategoriid = tbl_urun.urunkategoriid " +
                "where tbl_urun.guncellebinbir = 'Y' and kategoriidbinbir is not null limit 1");
                if (CodeÖzellik.DataTable_Tek(urun, false) != "false")
                {
                    string weburunid = CodeÖzellik.Yazı(urun.Rows[0]["urunid"], false);

                    string weburuncarpan = "";
                    DataTable weburuncarpandt = CodeDB.Veritabanı("select * from tbl_uruncarpan where urunid = '" + weburunid + "' and carpanfiyat is not null");
                    if (CodeÖzellik.DataTable_Tek(weburuncarpandt, false) != "false")
                    {
                        foreach (DataRow satır in weburuncarpandt.Rows)
                        {
                            string carpanid = CodeÖzellik.Yazı(satır["carpantip"], false);
                            string carpan = CodeÖzellik.Yazı(satır["carpanad"], true);
                            string carpanfiyat = CodeÖzellik.Yazı(satır["carpanfiyat"], true);
                            string carpansil = CodeÖzellik.Yazı(satır["carpansil"], true);
                            // Each tbl_uruncarpan row with a price becomes
                            // carpantip|carpanad|carpanfiyat|carpansil, such as 1|Large|5.00|N,
                            // and the rows are joined with commas.
                            string birlestirilmis = carpanid + "|" + carpan + "|" + carpanfiyat + "|" + carpansil;
                            weburuncarpan = CodeSorgu.Dizi(true, weburuncarpan, birlestirilmis, ',', true);
                        }
                    }
                    if (weburuncarpan != "") weburuncarpan = weburuncarpan.Substring(1, weburuncarpan.Length - 2);
                    urun.Columns.Add("uruncarpanad", typeof(string));
                    urun.Rows[0]["uruncarpanad"] = weburuncarpan;

                    string weburunalturun = "";
                    // Sub-products come from tbl_urunalt joined to tbl_urun for their name,
                    // keeping rows with alturunsil 'N' and a non-null price. Each becomes
                    // urunad|alturunfiyat.
                    DataTable weburunalturundt = CodeDB.Veritabanı("select urunad,alturunfiyat from tbl_urunalt left join tbl_urun on tbl_urun.urunid = tbl_urunalt.alturunid " +
                    "where tbl_urunalt.urunid = '" + weburunid + "' and alturunsil = 'N' and alturunfiyat is not null");
                    if (CodeÖzellik.DataTable_Tek(weburunalturundt, false) != "false")
                    {
                        foreach (DataRow satır in weburunalturundt.Rows)
                        {
                            string alturunad_ = CodeÖzellik.Yazı(satır["urunad"], false);
                            string alturunfiyat_ = CodeÖzellik.Yazı(satır["alturunfiyat"], true);
                            string birlestirilmis = alturunad_ + "|" + alturunfiyat_;
                            weburunalturun = CodeSorgu.Dizi(true, weburunalturun, birlestirilmis, ',', true);
                        }
                    }
                    if (weburunalturun != "") weburunalturun = weburunalturun.Substring(1, weburunalturun.Length - 2);
                    urun.Columns.Add("urunalturunad", typeof(string));
                    urun.Rows[0]["urunalturunad"] = weburunalturun;

                    // urundetay ids are resolved to their texts the same way as the category's
                    // kategoridetay above.
                    string weburundetay = CodeÖzellik.Yazı(urun.Rows[0]["urundetay"], false);
                    string weburundetay_ = "";
                    string[] weburundetayArray = (string[])CodeSorgu.Dizi_Array(weburundetay, ',').ToArray(typeof(string));
                    foreach (string item in weburundetayArray)
                    {
                        string urundetay__ = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urundetay from tbl_urundetay where urundetayid = '" + item + "'"), false);
                        if (urundetay__ != "false") weburundetay_ = CodeSorgu.Dizi(true, weburundetay_, urundetay__, ',', true);
                    }
                    if (weburundetay_ != "") weburundetay_ = weburundetay_.Substring(1, weburundetay_.Length - 2);
                    urun.Columns.Add("urundetayad", typeof(string));
                    urun.Rows[0]["urundetayad"] = weburundetay_;

                    string json = JsonConvert.SerializeObject(urun);

                    string firmaid = CodeDB.Veritabanı("select firmaid from tbl_ayar").Rows[0][0].ToString();
                    string response = CodeTool.WebClient(Program.phpconfig, "1001UrunGonder", firmaid, json);
                    if (response != "")
                    {
                        string urunid1 = Guvenli(CodeDB.Json_String(response, "urunid"));
                        string urunidbinbir = Guvenli(CodeDB.Json_String(response, "urunidbinbir"));
                        // As with categories, the reply's urunid selects the local row, which
                        // stores urunidbinbir and clears guncellebinbir.
                        CodeDB.Veritabanı("update tbl_urun set urunidbinbir = '" + urunidbinbir + "', guncellebinbir = 'N' where urunid = '" + urunid1 + "'");
                    }
                }
                // The product list is pulled on every call, even when nothing was sent in this
                // one.
                BinBirSiparis_Urun();
            }
            catch
            {

            }
        }
        #endregion

        #region !!!Masadaki ürünleri gönder!!!
        public void BBMasaDetay()
        {
            try
            {
                // Builds one row per table number of every tbl_masagrup group, from mgbasno to
                // mgbitno inclusive; 1 to 3 gives tables 1, 2 and 3. The whole set is posted with
                // action 1001MasaDetay, and it is sent as an empty table when no group exists.
                DataTable masadetaydt = new DataTable();
                masadetaydt.Columns.Add("masagrup", typeof(string));
                masadetaydt.Columns.Add("masano", typeof(string));
                masadetaydt.Columns.Add("masadurum", typeof(string));
                masadetaydt.Columns.Add("masaadisyon", typeof(string));
                masadetaydt.Columns.Add("masasiparistutar", typeof(string));
                masadetaydt.Columns.Add("masaodenentutar", typeof(string));
                masadetaydt.Columns.Add("masageneltutar", typeof(string));
                masadetaydt.Columns.Add("masaurun", typeof(string));

                DataTable masagrupdt = CodeDB.Veritabanı("select * from tbl_masagrup");
                if (CodeÖzellik.DataTable_Tek(masagrupdt, false) != "false")
                {
                    foreach (DataRow satır in masagrupdt.Rows)
                    {
                        string masagrupid = CodeÖzellik.Yazı(satır["mgid"], false);
                        int masagrupbasno = CodeÖzellik.Int(satır["mgbasno"]);
                        int masagrupbitno = CodeÖzellik.Int(satır["mgbitno"]);

                        for (int i = masagrupbasno; i <= masagrupbitno; i++)
                        {
                            // A table is 'D' when one of its sipariş rows has masadurum 'D', and
                            // 'B' otherwise. Every figure below covers only those open rows.
                            string _masadurum = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select masadurum from tbl_siparis where masagrup = '" + masagrupid + "' and masano = '" + i + "' and masadurum = 'D'"), false);
                            if (_masadurum == "false") _masadurum = "B";

                            // adisyon comes from an open row, or 'N' when the table has none.
                            string masaadisyoundt = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select adisyon from tbl_siparis where masagrup = '" + masagrupid + "' and masano = '" + i + "' and masadurum = 'D'"), false);
                            if (masaadisyoundt == "false") masaadisyoundt = "N";

                            string _masasiparistutar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select if(sum(siparistutar) is null,0,sum(siparistutar)) from tbl_siparis where masagrup = '" + masagrupid + "' and masano = '" + i + "' and masadurum = 'D'"), false);
                            if (_masasiparistutar == "false") _masasiparistutar = "0";

                            string _masaodenentutar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select if(sum(tbl_kasa.siparistutar) is null,0,sum(tbl_kasa.siparistutar)) from tbl_siparis left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid where tbl_siparis.masagrup = '" + masagrupid + "' and tbl_siparis.masano = '" + i + "' and tbl_siparis.masadurum = 'D'"), false);
                            if (_masaodenentutar == "false") _masaodenentutar = "0";

                            // Paid is the sum of kasa siparistutar over the open rows, and
                            // geneltutar is ordered minus paid: 150 - 100 = 50.
                            string _masageneltutar = CodeÖzellik.Yazı(CodeÖzellik.Double(_masasiparistutar) - CodeÖzellik.Double(_masaodenentutar), true);

                            string masaurunad = "";
                            // Lines are grouped by product name and price with quantities summed,
                            // leaving out cancelled sipariş and detail rows. Each group becomes
                            // name|adet|fiyat, such as Tea|3|10.00.
                            DataTable masaurundt = CodeDB.Veritabanı("select entegrasyonurunad,sum(adet) as adet,fiyat from tbl_siparis left join tbl_siparisdetay on tbl_siparis.siparisid = tbl_siparisdetay.siparisid " +
                           "where masagrup = '" + masagrupid + "' and masano = '" + i + "' and masadurum = 'D' and tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' group by entegrasyonurunad,fiyat order by siparisdetayid asc");
                            if (CodeÖzellik.DataTable_Tek(masaurundt, false) != "false")
                            {
                                foreach (DataRow satır2 in masaurundt.Rows)
                                {
                                    string urunad = CodeÖzellik.Yazı(satır2["entegrasyonurunad"], false);
                                    string urunadet = CodeÖzellik.Yazı(satır2["adet"], true);
                                    string urunfiyat = CodeÖzellik.Yazı(satır2["fiyat"], true);
                                    masaurunad = CodeSorgu.Dizi(true, masaurunad, urunad + "|" + urunadet + "|" + urunfiyat, ',', true);
                                }
                            }

                            DataRow dr = masadetaydt.NewRow();
                            dr["masagrup"] = masagrupid;
                            dr["masano"] = CodeÖzellik.Yazı(i, false);
                            dr["masadurum"] = _masadurum;
                            dr["masaadisyon"] = masaadisyoundt;
                            dr["masasiparistutar"] = CodeÖzellik.Yazı(_masasiparistutar, true);
                            dr["masaodenentutar"] = CodeÖzellik.Yazı(_masaodenentutar, true);
                            dr["masageneltutar"] = CodeÖzellik.Yazı(_masageneltutar, true);
                            dr["masaurun"] = masaurunad;

                            masadetaydt.Rows.Add(dr);
                        }
                    }
                }

                string json = JsonConvert.SerializeObject(masadetaydt);
                string firmaid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"), false);
                string response = CodeTool.WebClient(Program.phpconfig, "1001MasaDetay", firmaid, json);
                // A reply other than "[]" lists tables by masagrup and masano. For each, the open
                // sipariş rows of that table get adisyon_yazdir 'Y'.
                if (response != "[]")
                {
                    JArray siparislerArray = JsonConvert.DeserializeObject<JArray>(response);
                    foreach (var item in siparislerArray)
                    {
                        string masahesapid = item["masahesapid"].ToString();
                        string masagrup = Guvenli(item["masagrup"].ToString());
                        string masano = Guvenli(item["masano"].ToString());
                        string masaadisyonyaz = item["masaadisyonyaz"].ToString();
                        CodeDB.Veritabanı("update tbl_siparis set adisyon_yazdir = 'Y' where masagrup = '" + masagrup + "' and masano = '" + masano + "' and masadurum = 'D'");
                    }
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
