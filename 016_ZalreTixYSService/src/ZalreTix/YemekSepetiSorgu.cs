/*
 * Polls the YemekSepeti messaging web service and copies its data into the local MySQL tables.
 * Incoming orders become customer, address, order, till and detail rows. Local courier states are
 * sent back as order updates, and the restaurant's open, busy or closed setting is checked against
 * the remote status and corrected. The remote menu is copied into the integration category and
 * product tables. Each job reads the active YemekSepeti rows of tbl_ayarentegrasyon for
 * credentials, builds a SOAP 1.2 envelope as a string, sends it through YemekSepeti_Bilgi and
 * reads the reply with the YemekSepeti_Parse helpers, all sharing the one db field.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using CaltaNix;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace ZalreTix
{
    /// <summary>
    /// Holds no per-call state besides the shared helper objects, so each public job can be called
    /// on its own; the order-status job only acts on orders that YemekSepeti_Siparis has already
    /// stored.
    /// </summary>
    class YemekSepetiSorgu
    {
        /// <summary>
        /// Every query helper below connects this same instance before its statement and closes it
        /// afterwards, so helpers are called one at a time and each leaves the connection closed.
        /// </summary>
        private Mysql db = new Mysql();
        private CodeDB CodeDB = new CodeDB();
        public static string log = "LogYemekSepeti.txt";
        private CodeTool CodeTool = new CodeTool();

        /// <summary>
        /// Read once from the application config key YemekSepetiSorgu.url; when that key is absent
        /// the built-in messaging endpoint is used for every SOAP call.
        /// </summary>
        public static string url = System.Configuration.ConfigurationManager.AppSettings["YemekSepetiSorgu.url"] ?? "http://messaging.yemeksepeti.com/MessagingWebService/Integration.asmx";

        //--------------------------------------------------------------------------------
        // TÜM VERİTABANI İŞLEMLERİ
        //--------------------------------------------------------------------------------
        // VERİ BULMA FONKSİYONU
        public string Veri_Bul(string tablo, string kosul, string alan, string deger = "*")
        {
            // Returns the column alan of the first row only, as a string; no row and a NULL column
            // both give an empty string, which every caller here treats as "not found".
            string bilgi = string.Empty;
            db.db_connect();
            // deger is the select list, so callers can pass an expression instead of *; for
            // example tablo "tbl_uye" and kosul "uyetelefon = '5321234567'" give "select * from
            // tbl_uye where uyetelefon = '5321234567'".
            string sql = "select " + deger + " from " + tablo;
            // An empty kosul adds no where clause, which the tbl_ayar settings lookups rely on to
            // read the first settings row.
            if (kosul != "")
                sql = sql + " where " + kosul;
            MySqlDataReader rdrBul = db.sql_query_select(sql);
            if (rdrBul.Read())
                bilgi = rdrBul[alan].ToString();
            rdrBul.Close();
            db.Close();
            return bilgi;
        }
        // VERİ GÜNCELLEME FONKSİYONU
        public bool Veri_Guncelle(string sql)
        {
            // Empty quoted literals become SQL NULL, so "set adres = ''" runs as "set adres =
            // null"; since Tirnaksiz strips apostrophes from values, two adjacent apostrophes only
            // come from empty values.
            sql = sql.Replace("''", "null");
            db.db_connect();
            bool tut;
            // Reports success only when db.sql_query returns exactly 1; any other return value,
            // including for a statement that touches several rows, yields false.
            if (db.sql_query(sql) == 1)
                tut = true;
            else
                tut = false;
            db.Close();
            return tut;
        }
        // VERİ KAYDETME FONKSİYONU
        public string Veri_Kaydet(string sql)
        {
            // Same empty-literal to NULL rewrite as Veri_Guncelle, applied across the whole insert
            // text.
            sql = sql.Replace("''", "null");
            db.db_connect();
            db.sql_query(sql);
            // The id of the inserted row comes from db.sql_lastid after the insert; callers in
            // this class treat the text "-1" as a failed insert and stop their chain there.
            string gonderilenid = db.sql_lastid().ToString();
            db.Close();
            return gonderilenid;
        }
        // SQL METNİ İÇİN TIRNAK VE TERS BÖLÜ KARAKTERLERİNİ BOŞLUKLA DEĞİŞTİRİR
        private static string Tirnaksiz(string deger)
        {
            // A null value passes through unchanged so optional XML attributes do not throw here.
            if (deger == null)
                return deger;
            // Values are later placed inside single-quoted SQL literals, where an apostrophe would
            // end the literal and a backslash would act as an escape in MySQL, so both are
            // replaced by a space; "O'Neil" becomes "O Neil".
            return deger.Replace("'", " ").Replace("\\", " ");
        }
        // A job that fails inside its read loop closes the reader and the connection and logs the error.
        private void Okuma_Hatasi(MySqlDataReader okuyucu, string islem, Exception ex)
        {
            // The reader is closed only when it exists and is still open, so a failure before or
            // after the read loop is handled the same way.
            if (okuyucu != null && !okuyucu.IsClosed)
                okuyucu.Close();
            db.Close();
            // The job name passed in prefixes the exception message in the YemekSepeti log.
            CodeTool.Log(islem + " : " + ex.Message, "YemekSepeti");
        }

        //--------------------------------------------------------------------------------
        // REGISTRY'DE VERİ OKUMA
        //--------------------------------------------------------------------------------
        // REGISTRY'DE VERİ OKUMA FONKSİYONU
        public object Registry_VeriOku(string Alan)
        {
            // Starts as an empty string so a missing HKCU ZalreTix key returns "" instead of null.
            object deger = string.Empty;
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("ZalreTix");
            // When the key exists but the value does not, GetValue returns null and that null is
            // returned.
            if (rk != null) deger = rk.GetValue(Alan);
            return deger;
        }

        //--------------------------------------------------------------------------------
        // YEMEKSEPETİ SİPARİŞ METOTLARI
        //--------------------------------------------------------------------------------
        public string telefon_kontrol(string telefon)
        {
            // Requires an HKCU ZalreTix key holding a telkod value; if either is missing, the
            // chained call throws before any number is normalized.
            string telkod = Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("telkod").ToString();
            telefon = telefon.Replace("(", "");
            telefon = telefon.Replace(")", "");
            telefon = telefon.Replace(" ", "");
            telefon = telefon.Replace("-", "");
            telefon = telefon.Replace("+", "");
            // Formatting characters are stripped first; "+90 (532) 123-45-67" becomes
            // "905321234567" (12 digits) and keeps the last ten, "5321234567", while "05321234567"
            // (11 digits) drops its first digit to give the same result.
            if (telefon.Length == 12)
                telefon = telefon.Substring(2, 10);
            if (telefon.Length == 11)
                telefon = telefon.Substring(1, 10);
            // A seven-digit local number gets the area code from telkod prepended; lengths other
            // than 7, 11 and 12 are returned just as stripped.
            if (telefon.Length == 7)
                telefon = telkod + telefon;
            return telefon;
        }

        // YemekSepeti - BİLGİ
        public string YemekSepeti_Bilgi(string sorgu)
        {
            try
            {
                // The request is logged with the Password element's content replaced by *** so
                // credentials in the envelope do not reach the log.
                CodeTool.Log(Regex.Replace(sorgu, "<Password>.*?</Password>", "<Password>***</Password>", RegexOptions.Singleline), "YemekSepeti");

                HttpWebRequest istek = (HttpWebRequest)WebRequest.Create(url);
                // The string form of Headers.Add takes "name:value", so this adds a header named
                // SOAP with the value Action.
                istek.Headers.Add("SOAP:Action");
                istek.ContentType = "text/xml;charset=utf-8";
                istek.Accept = "text/xml";
                istek.Method = "POST";

                XmlDocument xmlDoc = new XmlDocument();
                // The envelope is parsed before sending, so a malformed envelope, such as one
                // where an inserted credential breaks the XML, throws here and the method returns
                // null without contacting the service.
                xmlDoc.LoadXml(sorgu);

                Stream dosya = istek.GetRequestStream();
                xmlDoc.Save(dosya);

                // Reading the whole body before closing lets the connection be released as the
                // comment on the next line requires; an HTTP error status makes GetResponse throw,
                // which also ends in null.
                WebResponse cevap = istek.GetResponse();
                StreamReader cevapoku = new StreamReader(cevap.GetResponseStream());
                string oku = cevapoku.ReadToEnd();
                cevap.Close(); // BAĞLANTI HAVUZA DÖNER; KAPATILMAYAN CEVAPLAR İKİ BAĞLANTI SINIRINI DOLDURUP ÜÇÜNCÜ İSTEĞİ BEKLETİR
                // The service returns its payload as escaped XML inside a result element; turning
                // &lt; and &gt; back into brackets makes that payload real markup that the parse
                // helpers can search by tag name.
                oku = oku.Replace("&lt;", "<");
                oku = oku.Replace("&gt;", ">");
                // All apostrophes are dropped from the reply before it is logged and returned, so
                // values read from it cannot end a single-quoted SQL literal.
                oku = oku.Replace("'", "");

                CodeTool.Log(oku, "YemekSepeti");

                return oku;
            }
            catch
            {
                // Any failure, whether network, HTTP status or XML, yields null, which callers
                // check to skip processing.
                return null;
            }
        }

        // YemekSepeti - PARSE
        public string YemekSepeti_Parse(string bilgi, string deger, string alan = null)
        {
            try
            {
                // Only the first element with the tag deger anywhere under the root is used; later
                // matches are ignored.
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.LoadXml(bilgi);
                // With no alan the element's text is returned, otherwise the text of its attribute
                // alan, for example deger "order" with alan "MessageId" gives that order's
                // MessageId attribute.
                if (alan == null)
                    return XmlDoc.DocumentElement.GetElementsByTagName(deger).Item(0).InnerText;
                else
                    return XmlDoc.DocumentElement.GetElementsByTagName(deger).Item(0).Attributes[alan].InnerText;
            }
            catch
            {
                // Null or malformed XML, a missing element or a missing attribute all throw inside
                // the try, so callers always get an empty string rather than an exception.
                return "";
            }
        }

        // YemekSepeti - PARSE LİST
        public XmlNodeList YemekSepeti_Parse_List(string bilgi, string deger)
        {
            try
            {
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.LoadXml(bilgi);
                // XmlElement.GetElementsByTagName searches the root's descendants only, so an
                // element that is itself the document root is never returned; callers wrap a
                // single order in another element for this reason.
                return XmlDoc.DocumentElement.GetElementsByTagName(deger);
            }
            catch
            {
                // Null signals that bilgi could not be parsed; callers test for it before
                // iterating.
                return null;
            }
        }

        // YEMEKSEPETİ - SİPARİŞ BİLGİ
        public void YemekSepeti_Siparis(string test = null)
        {
            // Declared outside the try so the catch can close a reader that is still open when a
            // failure happens mid-loop.
            MySqlDataReader rdr = null;
            try
            {
                db.db_connect();
                // Each enabled YemekSepeti integration row is processed in turn with its own
                // credentials; an exception in any row ends the job for all remaining rows.
                string sql = "select * from tbl_ayarentegrasyon where entegrasyontur = 'YemekSepeti' and entegrasyondurum = 'Y'";
                rdr = db.sql_query_select(sql);
                while (rdr.Read())
                {
                    string entegrasyonid = rdr["entegrasyonid"].ToString();
                    string ysusername = rdr["entegrasyonuser"].ToString();
                    string yspassword = rdr["entegrasyonpass"].ToString();
                    string catalogname = rdr["entegrasyonresid"].ToString();
                    string categoryname = rdr["entegrasyontoken"].ToString(); // Token Olarak Alındı.
                    string entegrasyonprogram = rdr["entegrasyonprogram"].ToString();
                    // GetMessageV2 asks the service for the pending order messages of this
                    // account.
                    string YemekSepeti_Bilgisi = "<?xml version='1.0' encoding='utf-8'?>\r\n                    <soap12:Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:soap12='http://www.w3.org/2003/05/soap-envelope'>\r\n                        <soap12:Header>\r\n                        <AuthHeader xmlns='http://tempuri.org/'>\r\n                            <UserName>" + ysusername + "</UserName>\r\n                            <Password>" + yspassword + "</Password>\r\n                        </AuthHeader>\r\n                        </soap12:Header>\r\n                        <soap12:Body>\r\n                        <GetMessageV2 xmlns='http://tempuri.org/' />\r\n                        </soap12:Body>\r\n                    </soap12:Envelope>";

                    string YemekSepeti_Siparis = YemekSepeti_Bilgi(YemekSepeti_Bilgisi);

                    // A non-null test string replaces the live reply, so stored or hand-made order
                    // XML can be processed through the same path; the request is still sent first.
                    if (test != null)
                        YemekSepeti_Siparis = test;

                    if (YemekSepeti_Siparis != null)
                    {
                        // Veriler
                        YemekSepeti_Siparis = YemekSepeti_Siparis.Replace("'", " ");
                        // Quote and backslash characters are blanked in the whole reply before any
                        // value is read from it.
                        YemekSepeti_Siparis = YemekSepeti_Siparis.Replace("\\", " ");
                        // HER SİPARİŞ KENDİ MÜŞTERİSİ, ADRESİ, ÜRÜNLERİ VE MESAJ ID'Sİ İLE AYRI KAYDEDİLİR
                        foreach (XmlNode siparis in YemekSepeti_Parse_List(YemekSepeti_Siparis, "order") ?? new XmlDocument().ChildNodes)
                        {
                        // The node list was built before this reassignment, so the loop keeps
                        // enumerating every order; wrapping the single order in siparisler makes
                        // it a descendant of the root, which the order lookups in the YS helpers
                        // need.
                        YemekSepeti_Siparis = "<siparisler>" + siparis.OuterXml + "</siparisler>";
                        // SQL KAYIT PROSEDÜRLERİ //
                        string uyeid = YSMusteri(YemekSepeti_Siparis); // ÖNCE 1- MÜŞTERİ KAYIT YAP DÖNÜŞ DEĞERİ NULLSA İŞLEMİ KES
                        // Customer, address and order are saved in that order because each step
                        // needs the previous id; a "-1" from either of the first two steps skips
                        // the rest for this order only.
                        if (uyeid != "-1")
                        {
                            string uyeadresid = YSMusteriAdres(YemekSepeti_Siparis, uyeid);  // SONRA 2- MÜŞTERİ ADRES KAYIT YAP
                            if (uyeadresid != "-1")// DÖNÜŞ DEĞERİ NULLSA İŞLEMİ KES
                            {
                                string gelensiparisid = YSSiparis(YemekSepeti_Siparis, entegrasyonid, uyeid, uyeadresid, entegrasyonprogram);  // SONRA 3- SİPARİŞ KAYIT YAP DÖNÜŞ DEĞERİ NULLSA KES
                                // Null means the order row, its till row or all of its detail rows
                                // were not saved, so the order is left in ALINIYOR and no
                                // confirmation is sent.
                                if (gelensiparisid != null)// DÖNÜŞ DEĞERİ NULLSA İŞLEMİ KES
                                {
                                    // The durum = 'ALINIYOR' condition means an order that already
                                    // moved to a later state is not pushed back to BEKLEMEDE when
                                    // the same message is processed again.
                                    Veri_Guncelle("update tbl_gelensiparis set durum = 'BEKLEMEDE' where gelensiparisid = '" + gelensiparisid + "' and durum = 'ALINIYOR'");

                                    // YEMEKSEPETİ ALDIĞINI ONAYLA
                                    string messageid = YemekSepeti_Parse(YemekSepeti_Siparis, "order", "MessageId");
                                    // MessageSuccessful is sent only after the local rows exist,
                                    // which acknowledges this one message to the service.
                                    YSSiparis_Onay(ysusername, yspassword, messageid);
                                }
                            }
                        }
                        }
                    }
                }
                // On the normal path reader and connection are closed here; on failure the catch
                // does it through Okuma_Hatasi.
                rdr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                // Exceptions from any step of any order, including the SOAP and SQL helpers, reach
                // this catch and stop the whole run.
                Okuma_Hatasi(rdr, "YemekSepeti_Siparis", ex);
            }
        }
        // YEMEKSEPETİ - SİPARİŞ MÜŞTERİ KAYIT
        public string YSMusteri(string YemekSepeti_Siparis)
        {
            // Stays null when the XML has no order element, which makes YSMusteriAdres and
            // YSSiparis skip their work.
            string uyeid = null;
            XmlNodeList order = YemekSepeti_Parse_List(YemekSepeti_Siparis, "order");
            if (order != null)
            {
                foreach (XmlNode xn in order)
                {
                    // All four attributes must exist on the order element; a missing one makes the
                    // indexer return null and the InnerText access throw to the caller.
                    string CustomerId = Tirnaksiz(xn.Attributes["CustomerId"].InnerText);
                    string CustomerName = Tirnaksiz(xn.Attributes["CustomerName"].InnerText).ToUpper();
                    string CustomerPhone = Tirnaksiz(xn.Attributes["CustomerPhone"].InnerText);
                    string CustomerPhone2 = Tirnaksiz(xn.Attributes["CustomerPhone2"].InnerText);
                    // An order without a phone is filed under the fixed placeholder number, so all
                    // such orders share one customer row.
                    if (CustomerPhone == "")
                        CustomerPhone = "2120000000";
                    CustomerPhone = telefon_kontrol(CustomerPhone);

                    // Customers are matched by normalized phone number only; the YemekSepeti
                    // customer id is stored but not used for the lookup.
                    uyeid = Veri_Bul("tbl_uye", "uyetelefon = '" + CustomerPhone + "'", "uyeid", "*");

                    // New customers are put into the member group defined as YemekSepeti; if that
                    // group is missing the empty id becomes NULL through Veri_Kaydet.
                    string uyegrupid = Veri_Bul("tbl_uyegrup", "uyegruptanim = 'YemekSepeti'", "uyegrupid", "*");
                    // For an existing customer the update rewrites name, phone and YemekSepeti id
                    // and clears sil, so a deleted customer who orders again becomes active; uyeid
                    // keeps the found id.
                    if (uyeid == "") uyeid = Veri_Kaydet("insert into tbl_uye (ysuyeid,uyegrupid,uyeadsoyad,uyetelefon,guncelle) value ('" + CustomerId + "','" + uyegrupid + "','" + CustomerName + "','" + CustomerPhone + "','Y')");
                    else Veri_Guncelle("update tbl_uye set ysuyeid = '" + CustomerId + "',uyeadsoyad = '" + CustomerName + "',uyetelefon = '" + CustomerPhone + "',guncelle = 'Y',sil = 'N' where uyeid = '" + uyeid + "'");
                }
            }
            return uyeid;
        }
        // YEMEKSEPETİ - SİPARİŞ MÜŞTERİ ADRES KAYIT
        public string YSMusteriAdres(string YemekSepeti_Siparis, string uyeid)
        {
            // Stays null when uyeid is null or no order element is found.
            string uyeadresid = null;
            if (uyeid != null)
            {
                XmlNodeList order = YemekSepeti_Parse_List(YemekSepeti_Siparis, "order");
                if (order != null)
                {
                    foreach (XmlNode xn in order)
                    {
                        // AddressId is the service's address key and is used below together with
                        // uyeid to find an address already stored for this customer.
                        string AddressId = Tirnaksiz(xn.Attributes["AddressId"].InnerText);
                        string sehir = Tirnaksiz(xn.Attributes["City"].InnerText);
                        string ilce = Tirnaksiz(xn.Attributes["Region"].InnerText);
                        string sirket = Tirnaksiz(xn.Attributes["Organization"].InnerText);
                        string adres = Tirnaksiz(xn.Attributes["Address"].InnerText);
                        string adrestarif = Tirnaksiz(xn.Attributes["AddressDescription"].InnerText);
                        // District and city are appended to the street text, for example "Street
                        // 5" with Region "Kadikoy" and City "Istanbul" gives "Street 5 / Kadikoy /
                        // Istanbul".
                        if (ilce != "")
                            adres = adres + " / " + ilce;
                        if (sehir != "")
                            adres = adres + " / " + sehir;

                        uyeadresid = Veri_Bul("tbl_uyeadres", "uyeid = '" + uyeid + "' and ysuyeadresid = '" + AddressId + "'", "uyeadresid", "*");

                        // The stored city, district and neighbourhood columns come from the
                        // business's own settings row in tbl_ayar, not from the order's City and
                        // Region.
                        string firmasehir = Veri_Bul("tbl_ayar", "", "firmasehir", "*");
                        string firmailce = Veri_Bul("tbl_ayar", "", "firmailce", "*");
                        string firmasemt = Veri_Bul("tbl_ayar", "", "firmasemt", "*");

                        // Only a new address gets the description and the settings-based location
                        // fields; an existing one has just its address text refreshed, is flagged
                        // for update and is undeleted.
                        if (uyeadresid == "") uyeadresid = Veri_Kaydet("insert into tbl_uyeadres (uyeid,ysuyeadresid,adres,aciklama,sehir,ilce,semt,guncelle) value ('" + uyeid + "','" + AddressId + "','" + adres.ToUpper() + "','" + adrestarif.ToUpper() + "','" + firmasehir + "','" + firmailce + "','" + firmasemt + "','Y')");
                        else Veri_Guncelle("update tbl_uyeadres set adres = '" + adres.ToUpper() + "',guncelle = 'Y',sil = 'N' where uyeadresid = '" + uyeadresid + "'");
                    }
                }
            }
            return uyeadresid;
        }
        // YEMEKSEPETİ - SİPARİŞ KAYIT
        public string YSSiparis(string YemekSepeti_Siparis, string entegrasyonid, string uyeid, string uyeadresid, string program)
        {
            // Null means nothing was saved; otherwise it holds the tbl_gelensiparis id that
            // YemekSepeti_Siparis moves to BEKLEMEDE.
            string islem = null;
            if (uyeid != null && uyeadresid != null)
            {
                XmlNodeList order = YemekSepeti_Parse_List(YemekSepeti_Siparis, "order");
                if (order != null)
                {
                    foreach (XmlNode xn in order)
                    {
                        string Id = Tirnaksiz(xn.Attributes["Id"].InnerText);
                        string MessageId = Tirnaksiz(xn.Attributes["MessageId"].InnerText);
                        string CustomerPhone = Tirnaksiz(xn.Attributes["CustomerPhone"].InnerText);
                        if (CustomerPhone == "")
                            CustomerPhone = "2120000000";
                        // The phone number is normalized the same way as in YSMusteri so the
                        // numara column matches the customer's stored phone.
                        CustomerPhone = telefon_kontrol(CustomerPhone);
                        string DeliveryTime = Tirnaksiz(xn.Attributes["DeliveryTime"].InnerText);
                        string PaymentMethodId = Tirnaksiz(xn.Attributes["PaymentMethodId"].InnerText);
                        string PaymentNote = Tirnaksiz(xn.Attributes["PaymentNote"].InnerText);
                        string Currency = Tirnaksiz(xn.Attributes["Currency"].InnerText);
                        string OrderTotal = Tirnaksiz(xn.Attributes["OrderTotal"].InnerText);
                        string PromoCode = Tirnaksiz(xn.Attributes["PromoCode"].InnerText);
                        string ChangeInTotal = Tirnaksiz(xn.Attributes["ChangeInTotal"].InnerText);
                        string OrderNote = Tirnaksiz(xn.Attributes["OrderNote"].InnerText);

                        // Orders are deduplicated on the service's order Id with tur 'YS'; a
                        // repeat returns the existing id without inserting anything again.
                        string gelensiparisid = Veri_Bul("tbl_gelensiparis", "websiparisid = '" + Id + "' and tur = 'YS'", "gelensiparisid", "*");
                        if (gelensiparisid == "")
                        {
                            // The next bill number is the highest adisyonid in tbl_kasa plus one,
                            // for example 41 gives 42; the if expression gives '1' when adisyonid
                            // is null.
                            string AdisyonId = Veri_Bul("tbl_kasa", "adisyonid is not null", "adisyonid", "if(adisyonid is not null,(max(adisyonid) + 1),'1') as adisyonid");
                            // The service's payment method id is mapped through ysodemeid; an
                            // unmapped method falls back to the payment type with code CUZDAN.
                            string odemeid = Veri_Bul("tbl_odemetipi", "ysodemeid = '" + PaymentMethodId + "'", "odemeid", "*");
                            if (odemeid == "")
                                odemeid = Veri_Bul("tbl_odemetipi", "odemekod = 'CUZDAN'", "odemeid", "*");
                            // The payment type used by this order is flagged with odemesec = 'Y'.
                            Veri_Guncelle("update tbl_odemetipi set odemesec = 'Y' where odemeid = '" + odemeid + "'");
                            // The order starts in state ALINIYOR and keeps the full order XML in
                            // bilgi, with apostrophes swapped for double quotes.
                            gelensiparisid = Veri_Kaydet("insert into tbl_gelensiparis (websiparisid,messageid,entegrasyonid,tarihsaat,tur,numara,durum,program,bilgi) value ('" + Id + "','" + MessageId + "','" + entegrasyonid + "','" + DeliveryTime + "','YS','" + CustomerPhone + "','ALINIYOR','" + program + "','" + YemekSepeti_Siparis.Replace("'", "\"") + "')");
                            // Each insert only runs if the previous one returned a real id, so a
                            // failure leaves a partial chain and islem stays null.
                            if (gelensiparisid != "-1")
                            {
                                // Delivery time is stored as the order time while teslimzaman is
                                // left empty, which Veri_Kaydet turns into NULL.
                                string siparisid = Veri_Kaydet("insert into tbl_siparis (gelensiparisid,siparistur,sipariszaman,teslimzaman,siparistutar,siparisaciklama) value ('" + gelensiparisid + "','YS','" + DeliveryTime + "','','" + OrderTotal + "','" + OrderNote + "')");
                                if (siparisid != "-1")
                                {
                                    // The till entry records the order total as both line total
                                    // and grand total with a discount of 0, linked to the
                                    // customer, address and payment type found earlier.
                                    string kasaid = Veri_Kaydet("insert into tbl_kasa (hareket,adisyonid,siparistur,siparisid,siparistutar,geneltutar,indirimtutar,uyeid,uyeadresid,odemetipi,odemezaman) value ('GELIR','" + AdisyonId + "','YS','" + siparisid + "','" + OrderTotal + "','" + OrderTotal + "','0','" + uyeid + "','" + uyeadresid + "','" + odemeid + "','" + DeliveryTime + "')");
                                    // islem takes the detail step's result, so it is non-null only
                                    // when at least one product line was fully saved.
                                    if (kasaid != "-1")
                                        islem = YSSiparisDetay(entegrasyonid, YemekSepeti_Siparis, gelensiparisid, siparisid, kasaid);
                                }
                            }
                        }
                        else islem = gelensiparisid;
                    }
                }
            }
            return islem;
        }
        // YEMEKSEPETİ - SİPARİŞ DETAY KAYIT
        public string YSSiparisDetay(string entegrasyonid, string YemekSepeti_Siparis, string gelensiparisid, string siparisid, string kasaid)
        {
            // Stays null when there are no product elements or every product insert fails, which
            // keeps the order from being confirmed.
            string islem = null;
            if (siparisid != null && kasaid != null)
            {
                // Product elements are collected from anywhere under the wrapped order, so nested
                // products are saved as lines too.
                XmlNodeList products = YemekSepeti_Parse_List(YemekSepeti_Siparis, "product");
                if (products != null)
                {
                    foreach (XmlNode xn in products)
                    {
                        string id = Tirnaksiz(xn.Attributes["id"].InnerText);
                        string Name = Tirnaksiz(xn.Attributes["Name"].InnerText);
                        string Price = Tirnaksiz(xn.Attributes["Price"].InnerText);
                        string ListPrice = Tirnaksiz(xn.Attributes["ListPrice"].InnerText);
                        string Quantity = Tirnaksiz(xn.Attributes["Quantity"].InnerText);
                        string Options = Tirnaksiz(xn.Attributes["Options"].InnerText);
                        string OptionIds = Tirnaksiz(xn.Attributes["OptionIds"].InnerText);
                        string OrderIndex = Tirnaksiz(xn.Attributes["OrderIndex"].InnerText);
                        string ParentIndex = Tirnaksiz(xn.Attributes["ParentIndex"].InnerText);
                        string PromoParentIndex = Tirnaksiz(xn.Attributes["PromoParentIndex"].InnerText);
                        string ProductOptionId = Tirnaksiz(xn.Attributes["ProductOptionId"].InnerText);

                        // The category comes from the stored menu copy, matched by integration and
                        // product id; a product missing from tbl_entegrasyonurun leaves Rows empty
                        // and throws to the caller's catch.
                        string tableid = CodeDB.Veritabanı("select categoryid from tbl_entegrasyonurun where entegrasyonid = '" + entegrasyonid + "' and cast(productid as char) = '" + id + "'").Rows[0][0].ToString();
                        // The category name is then looked up from tbl_entegrasyonkategori with
                        // the category id found above.
                        string ctegoryname = CodeDB.Veritabanı("select categoryname from tbl_entegrasyonkategori where entegrasyonid = '" + entegrasyonid + "' and cast(categoryid as char) = '" + tableid + "'").Rows[0][0].ToString();

                        // Each product becomes an order line and, only if that succeeds, a
                        // matching till line carrying the same ids, name, category, quantity and
                        // price.
                        string siparisdetayid = Veri_Kaydet("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,kategoriid,entegrasyonkategoriad,adet,fiyat,detay,gelensiparisid) value ('" + siparisid + "','" + id + "','" + Name + "','" + tableid + "','" + ctegoryname + "','" + Quantity + "','" + Price + "','" + Options + "','" + gelensiparisid + "')");
                        if (siparisdetayid != "-1")
                        {
                            string kasadetayid = Veri_Kaydet("insert into tbl_kasadetay (kasaid,siparisid,siparisdetayid,urunid,urunad,kategoriid,kategoriad,adet,fiyat) value ('" + kasaid + "','" + siparisid + "','" + siparisdetayid + "','" + id + "','" + Name + "','" + tableid + "','" + ctegoryname + "','" + Quantity + "','" + Price + "')");
                            // Set on every successful product, so one saved line is enough to
                            // return the gelensiparisid.
                            if (kasadetayid != "-1")
                                islem = gelensiparisid;
                        }
                    }
                }
            }
            return islem;
        }

        // YEMEKSEPETİ - SİPARİŞ ONAY GÖNDER
        void YSSiparis_Onay(string ysusername, string yspassword, string messageid)
        {
            // MessageSuccessful acknowledges the given message id for this account.
            string YemekSepeti_OnayBilgisi = "<?xml version='1.0' encoding='utf-8'?>\r\n            <soap12:Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:soap12='http://www.w3.org/2003/05/soap-envelope'>\r\n                <soap12:Header>\r\n                <AuthHeader xmlns='http://tempuri.org/'>\r\n                    <UserName>" + ysusername + "</UserName>\r\n                    <Password>" + yspassword + "</Password>\r\n                </AuthHeader>\r\n                </soap12:Header>\r\n                <soap12:Body>\r\n                <MessageSuccessful xmlns='http://tempuri.org/'>\r\n                    <messageId>" + messageid + "</messageId>\r\n                </MessageSuccessful>\r\n                </soap12:Body>\r\n            </soap12:Envelope>";

            // The reply is only logged by YemekSepeti_Bilgi; a failed acknowledgement is not
            // retried here.
            string YemekSepeti_Siparis = YemekSepeti_Bilgi(YemekSepeti_OnayBilgisi);
        }

        //--------------------------------------------------------------------------------
        // YEMEKSEPETİ SİPARİŞ DURUM
        //--------------------------------------------------------------------------------
        // YEMEKSEPETİ - SİPARİŞ DURUM
        public void YemekSepeti_SiparisDurum()
        {
            // Declared outside the try so Okuma_Hatasi can close it after a failure.
            MySqlDataReader rdr = null;
            try
            {
                db.db_connect();
                // Selects YemekSepeti orders whose guncelle flag is 'Y' and joins the originating
                // integration row for its credentials.
                string sql = "select * from tbl_siparis  \r\n                left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid  \r\n                left join tbl_gelensiparis on tbl_gelensiparis.gelensiparisid = tbl_siparis.gelensiparisid  \r\n                left join tbl_ayarentegrasyon on tbl_ayarentegrasyon.entegrasyonid = tbl_gelensiparis.entegrasyonid\r\n                where tbl_kasa.siparistur = 'YS' and tbl_siparis.guncelle = 'Y'";
                rdr = db.sql_query_select(sql);
                while (rdr.Read())
                {
                    string siparisid = rdr["siparisid"].ToString(); // SİPARİŞ İŞLEM KAYIT ID
                    string entegrasyonid = rdr["entegrasyonid"].ToString(); // AYAR ENTEGRASYON TABLO ID
                    string ysusername = rdr["entegrasyonuser"].ToString(); // YEMEKSEPETİ USERNAME
                    string yspassword = rdr["entegrasyonpass"].ToString(); // YEMEKSEPETİ USERPASS
                    // SecurityElement.Escape turns XML special characters such as < and & into
                    // entities so the cancel note cannot break the envelope.
                    string iptalnot = System.Security.SecurityElement.Escape(rdr["iptalnot"].ToString()); // YEMEKSEPETİ İPTAL NOT
                    string websiparisid = rdr["websiparisid"].ToString(); // YEMEKSEPETİ SİPARİŞ ID
                    // KURYE TUTULAN DURUM
                    string kuryeislem = rdr["kuryeislem"].ToString();
                    // YEMEK SEPETİ DURUM GÖNDERME
                    string YemekSepetiDurum = string.Empty;
                    // Courier states map to service states: ONAY to OnDelivery, IPTAL to
                    // Cancelled, TESLIM to Delivered, BEKLIYOR to Accepted, RED to Rejected; an
                    // empty or unknown state leaves orderState empty.
                    if (kuryeislem == "")
                        YemekSepetiDurum = "";
                    else if (kuryeislem == "ONAY")
                        YemekSepetiDurum = "OnDelivery";
                    else if (kuryeislem == "IPTAL")
                        YemekSepetiDurum = "Cancelled";
                    else if (kuryeislem == "TESLIM")
                        YemekSepetiDurum = "Delivered";
                    else if (kuryeislem == "BEKLIYOR")
                        YemekSepetiDurum = "Accepted";
                    else if (kuryeislem == "RED")
                        YemekSepetiDurum = "Rejected";
                    // SİPARİŞ DURUM GÖNDER
                    string YemekSepeti_Bilgisi = "<?xml version='1.0' encoding='utf-8'?>\r\n                    <soap12:Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:soap12='http://www.w3.org/2003/05/soap-envelope'>\r\n                      <soap12:Header>\r\n                        <AuthHeader xmlns='http://tempuri.org/'>\r\n                          <UserName>" + ysusername + "</UserName>\r\n                          <Password>" + yspassword + "</Password>\r\n                        </AuthHeader>\r\n                      </soap12:Header>\r\n                      <soap12:Body>\r\n                        <UpdateOrder xmlns='http://tempuri.org/'>\r\n                          <orderId>" + websiparisid + "</orderId>\r\n                          <orderState>" + YemekSepetiDurum + "</orderState>\r\n                          <reason>" + iptalnot + "</reason>\r\n                        </UpdateOrder>\r\n                      </soap12:Body>\r\n                    </soap12:Envelope>";
                    // A failed request returns null, which YemekSepeti_Parse turns into an empty
                    // result.
                    string DurumSiparis = YemekSepeti_Bilgi(YemekSepeti_Bilgisi);
                    string DurumGonder = YemekSepeti_Parse(DurumSiparis, "UpdateOrderResult");
                    // The flag is cleared only when the service answers exactly "OK", so any other
                    // reply resends the same state on the next run.
                    if (DurumGonder == "OK")
                        Veri_Guncelle("update tbl_siparis set guncelle = 'N' where siparisid = '" + siparisid + "'");
                }
                rdr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                // An exception stops the loop, and orders not yet reached keep guncelle = 'Y' for
                // the next run.
                Okuma_Hatasi(rdr, "YemekSepeti_SiparisDurum", ex);
            }
        }

        //--------------------------------------------------------------------------------
        // YEMEKSEPETİ SİPARİŞ DURUM TAKİP VE DEĞİŞTİR
        //--------------------------------------------------------------------------------
        public void YemekSepeti_Durum()
        {
            // Declared outside the try so Okuma_Hatasi can close it after a failure.
            MySqlDataReader rdr = null;
            try
            {
                db.db_connect();
                string sql = "select * from tbl_ayarentegrasyon where entegrasyontur = 'YemekSepeti' and entegrasyondurum = 'Y'";
                rdr = db.sql_query_select(sql);
                while (rdr.Read())
                {
                    string entegrasyonid = rdr["entegrasyonid"].ToString();
                    string ysusername = rdr["entegrasyonuser"].ToString();
                    string yspassword = rdr["entegrasyonpass"].ToString();
                    string catalogname = rdr["entegrasyonresid"].ToString();
                    string categoryname = rdr["entegrasyontoken"].ToString();
                    // The locally chosen page state Y, W or N is turned into the service's names
                    // Open, HugeDemand and Closed.
                    string state = rdr["entegrasyonsayfadurum"].ToString();
                    if (state == "Y")
                        state = "Open";
                    else if (state == "W")
                        state = "HugeDemand";
                    else if (state == "N")
                        state = "Closed";
                    // The remote status comes back as Y, W or N, with N also used when the request
                    // or parse fails.
                    string Durum = YemekSepeti_Durum_Status(ysusername, yspassword, catalogname, categoryname);
                    // An update is sent only when remote and desired states differ; for example a
                    // desired W (HugeDemand) with remote Y sends HugeDemand, while matching states
                    // send nothing.
                    if (Durum == "Y" && state != "Open")
                        YemekSepeti_Durum_State(ysusername, yspassword, catalogname, categoryname, state);
                    if (Durum == "W" && state != "HugeDemand")
                        YemekSepeti_Durum_State(ysusername, yspassword, catalogname, categoryname, state);
                    if (Durum == "N" && state != "Closed")
                        YemekSepeti_Durum_State(ysusername, yspassword, catalogname, categoryname, state);
                    // The status stored is the one read before any update was sent, so after a
                    // change it reflects the old remote state until the next run.
                    Veri_Guncelle("update tbl_ayarentegrasyon set entegrasyonsayfastate = '" + Durum + "' where entegrasyonid = '" + entegrasyonid + "'");
                }
                rdr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                Okuma_Hatasi(rdr, "YemekSepeti_Durum", ex);
            }
        }

        // YEMEKSEPETİ DURUM DEĞİŞTİR
        public void YemekSepeti_Durum_State(string ysusername, string yspassword, string catalogName, string categoryName, string entegrasyonsayfadurum)
        {
            // The desired state name goes into restaurantState for the catalog and category names
            // taken from the integration row.
            string YemekSepeti_DurumState = "<?xml version='1.0' encoding='utf-8'?>\r\n            <soap12:Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:soap12='http://www.w3.org/2003/05/soap-envelope'>\r\n                <soap12:Header>\r\n                <AuthHeader xmlns='http://tempuri.org/'>\r\n                    <UserName>" + ysusername + "</UserName>\r\n                    <Password>" + yspassword + "</Password>\r\n                </AuthHeader>\r\n                </soap12:Header>\r\n                <soap12:Body>\r\n                <UpdateRestaurantState xmlns='http://tempuri.org/'>\r\n                    <catalogName>" + catalogName + "</catalogName>\r\n                    <categoryName>" + categoryName + "</categoryName>\r\n                    <restaurantState>" + entegrasyonsayfadurum + "</restaurantState>\r\n                </UpdateRestaurantState>\r\n                </soap12:Body>\r\n            </soap12:Envelope>";

            // The reply is parsed for UpdateRestaurantStateResult, but nothing is returned, so
            // callers learn of a failed change only through the log.
            string Veri = YemekSepeti_Bilgi(YemekSepeti_DurumState);
            string DurumGonder = YemekSepeti_Parse(Veri, "UpdateRestaurantStateResult");
        }

        // YEMEKSEPETİ DURUM KONTROL
        public string YemekSepeti_Durum_Status(string ysusername, string yspassword, string catalogName, string categoryName)
        {
            // Defaults to "N", so a failed call or an unknown StatusName counts as closed.
            string durum = "N";

            string YemekSepeti_DurumStatus = "<?xml version='1.0' encoding='utf-8'?>\r\n            <soap12:Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:soap12='http://www.w3.org/2003/05/soap-envelope'>\r\n                    <soap12:Header>\r\n                    <AuthHeader xmlns='http://tempuri.org/'>\r\n                        <UserName>" + ysusername + "</UserName>\r\n                        <Password>" + yspassword + "</Password>\r\n                    </AuthHeader>\r\n                    </soap12:Header>                  \r\n                <soap12:Body>\r\n                    <GetRestaurantStatus xmlns='http://tempuri.org/'>\r\n                        <catalogName>" + catalogName + "</catalogName>\r\n                        <categoryName>" + categoryName + "</categoryName>\r\n                    </GetRestaurantStatus>\r\n                </soap12:Body>\r\n            </soap12:Envelope>";

            string Veri = YemekSepeti_Bilgi(YemekSepeti_DurumStatus);
            // StatusName is compared with the service's display texts exactly as written below;
            // any other text keeps the default.
            string Kontrol = YemekSepeti_Parse(Veri, "StatusName");
            if (Kontrol == "Açık")
                durum = "Y";
            if (Kontrol == "Yoğunluk")
                durum = "W";
            if (Kontrol == "Kapalı")
                durum = "N";

            return durum;
        }

        //--------------------------------------------------------------------------------
        // YEMEKSEPETİ ÜRÜN
        //--------------------------------------------------------------------------------
        public void YemekSepeti_Urun()
        {
            // Declared outside the try so Okuma_Hatasi can close it after a failure.
            MySqlDataReader rdr = null;
            try
            {
                db.db_connect();
                // Each enabled YemekSepeti integration gets its menu copied; an exception ends the
                // job for the remaining integrations.
                string sql = "select * from tbl_ayarentegrasyon where entegrasyontur = 'YemekSepeti' and entegrasyondurum = 'Y'";
                rdr = db.sql_query_select(sql);
                while (rdr.Read())
                {
                    string entegrasyonid = rdr["entegrasyonid"].ToString(); // AYAR ENTEGRASYON TABLO ID
                    string ysusername = rdr["entegrasyonuser"].ToString(); // YEMEKSEPETİ USERNAME
                    string yspassword = rdr["entegrasyonpass"].ToString(); // YEMEKSEPETİ USERPASS
                    string entegrasyonresid = rdr["entegrasyonresid"].ToString(); // YEMEKSEPETİ MAGAZA ID
                    string entegrasyontoken = rdr["entegrasyontoken"].ToString(); // YEMEKSEPETİ CATEGORY À TOKEN
                    string entegrasyonprogram = rdr["entegrasyonprogram"].ToString(); // PROGRAM ÀADMŞN
                    string entegrasyontur = rdr["entegrasyontur"].ToString(); // ENTEGRASYON TÜRÜ
                    // Only the integration type, id and credentials are used for the menu request.
                    YemekSepeti_Urun_Islem(entegrasyontur, entegrasyonid, ysusername, yspassword);
                }
                rdr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                Okuma_Hatasi(rdr, "YemekSepeti_Urun", ex);
            }
        }
        // ÜRÜN VERİ ÇEKME
        public bool YemekSepeti_Urun_Islem(string entegrasyontur, string entegrasyonid, string ysusername, string yspassword)
        {
            // YEMEKSEPETİ
            string YemekSepeti_MenuBilgisi = "<?xml version='1.0' encoding='utf-8'?>\r\n            <soap12:Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:soap12='http://www.w3.org/2003/05/soap-envelope'>\r\n                <soap12:Header>\r\n                <AuthHeader xmlns='http://tempuri.org/'>\r\n                    <UserName>" + ysusername + "</UserName>\r\n                    <Password>" + yspassword + "</Password>\r\n                </AuthHeader>\r\n                </soap12:Header>\r\n                <soap12:Body>\r\n                <GetMenu xmlns='http://tempuri.org/' />\r\n                </soap12:Body>\r\n            </soap12:Envelope>";

            // GetMenu returns this account's whole menu; null means the request failed and nothing
            // is written.
            string YemekSepeti_Menu = YemekSepeti_Bilgi(YemekSepeti_MenuBilgisi);
            if (YemekSepeti_Menu == null)
                return false;
            else
            {
                // XML Liste
                XmlNodeList Products = YemekSepeti_Parse_List(YemekSepeti_Menu, "Products");
                // Each Products element is read through its child elements Id, Name, Title, Price
                // and Description, and a missing child throws to YemekSepeti_Urun's catch.
                foreach (XmlNode xn in Products)
                {
                    string productId = Tirnaksiz(xn["Id"].InnerText);
                    string productName = xn["Name"].InnerText.Replace("'", "");
                    string productTitle = xn["Title"].InnerText.Replace("'", "");
                    string productPrice = xn["Price"].InnerText;
                    string productDescription = xn["Description"].InnerText.Replace("'", "");
                    // The product's Title is used as the category name and
                    // "integrationid-productId" as the category id, for example "3-101" for
                    // product 101 of integration 3.
                    YemekSepeti_Urun_Kayit(entegrasyontur, entegrasyonid, entegrasyonid + "-" + productId, productTitle, productId, productName, productPrice, productDescription);
                }
                return true;
            }
        }
        // KATEGORİ VERİ KAYIT
        public string YemekSepeti_Kategori_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname)
        {
            // Categories are matched by integration and name, so products with the same Title
            // share one category row.
            string entegrasyonkategoriid = Veri_Bul("tbl_entegrasyonkategori", "entegrasyonid = '" + entegrasyonid + "' and categoryname = '" + categoryname + "'", "entegrasyonkategoriid", "*");
            // A new category stores the id passed in, which for menu products is the first such
            // product's "integration-product" id.
            if (entegrasyonkategoriid == "")
            {
                db.db_connect();
                db.insert_values("entegrasyontur", entegrasyontur);
                db.insert_values("entegrasyonid", entegrasyonid);
                db.insert_values("categoryid", categoryid);
                db.insert_values("categoryname", categoryname);
                string sqlKategoriKayit = db.sql_insert("tbl_entegrasyonkategori");
                db.sql_query(sqlKategoriKayit);
                entegrasyonkategoriid = db.sql_lastid().ToString();
                db.Close();
            }
            else
            {
                db.db_connect();
                db.update_values("categoryid", categoryid);
                db.update_values("categoryname", categoryname);
                // An existing category is overwritten only when its current categoryid has no
                // hyphen; a row created here, such as "3-101", keeps its id when product 205
                // arrives with the same Title.
                string sqlKategoriKayit = db.sql_update_where("tbl_entegrasyonkategori", "entegrasyonkategoriid = '" + entegrasyonkategoriid + "' and POSITION('-' IN categoryid) = 0");
                db.sql_query(sqlKategoriKayit);
                db.Close();
            }
            // Holds the found or newly inserted row id, which YemekSepeti_Urun_Kayit links each
            // product to.
            return entegrasyonkategoriid;
        }
        // ÜRÜN VERİ KAYIT
        public void YemekSepeti_Urun_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname, string productid, string productname, string productprice, string productdescription)
        {
            string entegrasyonkategoriid = YemekSepeti_Kategori_Kayit(entegrasyontur, entegrasyonid, categoryid, categoryname);
            // The category id is re-read from the stored category row, so the product gets the id
            // kept there ("3-101" in the example) rather than its own generated one.
            categoryid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryid from tbl_entegrasyonkategori where entegrasyonkategoriid = '" + entegrasyonkategoriid + "'"), false);
            // Products are matched on productid alone, across all integrations.
            string entegrasyonurunid = Veri_Bul("tbl_entegrasyonurun", "productid = '" + productid + "'", "entegrasyonurunid", "*");
            // A new product is inserted with every field; otherwise the found row is updated with
            // the same set of fields.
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
                string sqlKategoriKayit = db.sql_insert("tbl_entegrasyonurun");
                db.sql_query(sqlKategoriKayit);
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
                // The update targets only the row found above by its entegrasyonurunid.
                string sqlKategoriKayit = db.sql_update_where("tbl_entegrasyonurun", "entegrasyonurunid = '" + entegrasyonurunid + "'");
                db.sql_query(sqlKategoriKayit);
                db.Close();
            }
        }
    }
}
