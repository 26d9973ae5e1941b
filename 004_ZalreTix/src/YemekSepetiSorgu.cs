/*
 * Syncs restaurant data from the YemekSepeti SOAP service into local MySQL tables.
 * YemekSepeti_Login sends the given credentials in a GetRestaurantList call, and YemekSepeti_Kayit
 * inserts or updates the tbl_ayarentegrasyon row from the reply. Only when that write succeeds
 * does YemekSepeti_Urun fetch the menu with GetMenu and pass each product to
 * YemekSepeti_Urun_Kayit, which first resolves the product's category through
 * YemekSepeti_Kategori_Kayit. Every SOAP call goes through YemekSepeti_Bilgi, and the replies are
 * read with the two parse helpers. The database writes share the one Mysql field, which is
 * connected and closed around each write.
 */
using System;
using System.Net;
using System.IO;
using System.Xml;

namespace ZalreTix {
    class YemekSepetiSorgu {
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CaltaNix.CodeDB CodeDB = new CaltaNix.CodeDB();
        CaltaNix.CodeTool CodeTool = new CaltaNix.CodeTool();
        CaltaNix.CodeSorgu CodeSorgu = new CaltaNix.CodeSorgu();

        /// <summary>
        /// Read once when the type is initialised; the ?? falls back to the built-in endpoint only
        /// when the app settings have no such key.
        /// </summary>
        public static string url = System.Configuration.ConfigurationManager.AppSettings["YemekSepetiSorgu.url"] ?? "http://messaging.yemeksepeti.com/MessagingWebService/Integration.asmx";
        /// <summary>
        /// Posts a complete SOAP envelope and returns the raw reply text, or null on any exception.
        /// That includes a malformed envelope, a network failure or an HTTP error status, since
        /// GetResponse throws for those.
        /// </summary>
        public string YemekSepeti_Bilgi(string sorgu) {
            try {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Headers.Add("SOAP:Action");
                request.ContentType = "text/xml;charset=utf-8";
                request.Accept = "text/xml";
                request.Method = "POST";
                XmlDocument soapEnvelopeXml = new XmlDocument();
                // Loading the text first rejects malformed XML before anything is sent; Save then
                // writes the parsed document into the request body.
                soapEnvelopeXml.LoadXml(sorgu);

                Stream requestStream = request.GetRequestStream();
                soapEnvelopeXml.Save(requestStream);

                WebResponse response = request.GetResponse();
                StreamReader rd1 = new StreamReader(response.GetResponseStream());
                string cevap = rd1.ReadToEnd();
                response.Close(); // BAĞLANTI HAVUZA DÖNER; KAPATILMAYAN CEVAPLAR İKİ BAĞLANTI SINIRINI DOLDURUP ÜÇÜNCÜ İSTEĞİ BEKLETİR
                // Turning escaped &lt; and &gt; back into brackets lets markup that arrived as
                // escaped text be found as real elements by the parse helpers below. Every single
                // quote in the reply is also removed before it is logged and returned.
                cevap = cevap.Replace("&lt;", "<").Replace("&gt;", ">").Replace("'", "");
                CodeTool.Log(cevap, "YemekSepeti");
                return cevap;
            } catch {
                return null;
            }
        }
        /// <summary>
        /// Returns the inner text of the first element named deger anywhere under the root. It
        /// returns "" when the input is null or not XML, or when no such element exists, because
        /// Item(0) is then null and the dereference is caught.
        /// </summary>
        public string YemekSepeti_Parse(string bilgi, string deger) {
            try {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities named in the reply are not fetched.
                doc.XmlResolver = null;
                doc.LoadXml(bilgi);
                return doc.DocumentElement.GetElementsByTagName(deger).Item(0).InnerText;
            } catch {
                return "";
            }
        }
        /// <summary>
        /// Same lookup as YemekSepeti_Parse but returns every matching element; an absent tag gives
        /// an empty list, while unparsable input gives null.
        /// </summary>
        public XmlNodeList YemekSepeti_Parse_List(string bilgi, string deger) {
            try {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(bilgi);

                return doc.DocumentElement.GetElementsByTagName(deger);
            } catch {
                return null;
            }
        }
        /// <summary>
        /// Returns false without touching the database when the call fails. In that case
        /// YemekSepeti_Bilgi gives null, parsing CatalogName then yields "", and YemekSepeti_Kayit
        /// skips everything for an empty entegrasyonresid.
        /// </summary>
        public bool YemekSepeti_Login(string entegrasyontur, string entegrasyonid, string entegrasyonuser, string entegrasyonpass, string entegrasyonprogram, string entegrasyondurum) {
            // SecurityElement.Escape turns characters such as < or & in the user name or password
            // into entities, so they cannot break the envelope's XML.
            string sorgu = @"<?xml version='1.0' encoding='utf-8'?>
            <soap12:Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:soap12='http://www.w3.org/2003/05/soap-envelope'>
                <soap12:Header>
                <AuthHeader xmlns='http://tempuri.org/'>
                    <UserName>" + System.Security.SecurityElement.Escape(entegrasyonuser) + @"</UserName>
                    <Password>" + System.Security.SecurityElement.Escape(entegrasyonpass) + @"</Password>
                </AuthHeader>
                </soap12:Header>
                <soap12:Body>
                <GetRestaurantList xmlns='http://tempuri.org/' />
                </soap12:Body>
            </soap12:Envelope>";
            string bilgi = YemekSepeti_Bilgi(sorgu);

            // The id, token and name come from the first CatalogName, CategoryName and DisplayName
            // elements in the reply; if several restaurants are listed, only the first of each is
            // kept.
            string entegrasyonresid = YemekSepeti_Parse(bilgi, "CatalogName");
            string entegrasyontoken = YemekSepeti_Parse(bilgi, "CategoryName");
            string entegrasyonname = YemekSepeti_Parse(bilgi, "DisplayName").Replace("'", "");
            return YemekSepeti_Kayit(entegrasyontur, entegrasyonid, entegrasyonuser, entegrasyonpass, entegrasyonprogram, entegrasyondurum, entegrasyonresid, entegrasyontoken, entegrasyonname);
        }
        /// <summary>
        /// Creates the settings row when entegrasyonid is empty and otherwise updates the row with
        /// that id, then syncs the menu. It returns true once the row write succeeds, even if the
        /// menu sync after it fails.
        /// </summary>
        bool YemekSepeti_Kayit(string entegrasyontur, string entegrasyonid, string entegrasyonuser, string entegrasyonpass, string entegrasyonprogram, string entegrasyondurum, string entegrasyonresid, string entegrasyontoken, string entegrasyonname) {
            bool sonuc = false;
            if (entegrasyonresid != "") {
                db.db_connect(sorgu.sunucu_ip());

                if (entegrasyonid == "") {
                    db.insert_values("entegrasyontur", entegrasyontur);
                    db.insert_values("entegrasyonuser", entegrasyonuser);
                    db.insert_values("entegrasyonpass", entegrasyonpass);
                    db.insert_values("entegrasyonprogram", entegrasyonprogram);
                    db.insert_values("entegrasyondurum", entegrasyondurum);
                    db.insert_values("entegrasyonresid", entegrasyonresid);
                    db.insert_values("entegrasyontoken", entegrasyontoken);
                    db.insert_values("entegrasyonname", entegrasyonname);
                    string query = db.sql_insert("tbl_ayarentegrasyon");
                    // An insert counts as done only when sql_query returns exactly 1, while the
                    // update below accepts any non-zero result through Convert.ToBoolean.
                    if (db.sql_query(query) == 1) {
                        sonuc = true;
                        // The new row's id is read with sql_lastid straight after the insert,
                        // before YemekSepeti_Urun and its helpers reuse the same Mysql field.
                        bool urun = YemekSepeti_Urun(entegrasyontur, db.sql_lastid().ToString());
                        if (urun)
                            CodeSorgu.YazıcıKategori_Olustur(entegrasyontur);
                    }
                }
                else {
                    db.update_values("entegrasyontur", entegrasyontur);
                    db.update_values("entegrasyonuser", entegrasyonuser);
                    db.update_values("entegrasyonpass", entegrasyonpass);
                    db.update_values("entegrasyonprogram", entegrasyonprogram);
                    db.update_values("entegrasyondurum", entegrasyondurum);
                    db.update_values("entegrasyonresid", entegrasyonresid);
                    db.update_values("entegrasyontoken", entegrasyontoken);
                    db.update_values("entegrasyonname", entegrasyonname);
                    string query = db.sql_update("tbl_ayarentegrasyon", "entegrasyonid = '" + entegrasyonid + "'");
                    if (Convert.ToBoolean(db.sql_query(query))) {
                        sonuc = true;
                        bool urun = YemekSepeti_Urun(entegrasyontur, entegrasyonid);
                        if (urun)
                            CodeSorgu.YazıcıKategori_Olustur(entegrasyontur);
                    }
                }
                db.Close();
            }
            return sonuc;
        }
        /// <summary>
        /// Reads the saved user name and password back from tbl_ayarentegrasyon by entegrasyonid,
        /// so the settings row must already be written. It returns false when the GetMenu call
        /// fails and true otherwise, even for a menu with no products.
        /// </summary>
        public bool YemekSepeti_Urun(string entegrasyontur, string entegrasyonid) {
            string entegrasyonuser = this.sorgu.Veri_Bul("tbl_ayarentegrasyon", "entegrasyonid = '" + entegrasyonid + "'", "entegrasyonuser", "*");
            string entegrasyonpass = this.sorgu.Veri_Bul("tbl_ayarentegrasyon", "entegrasyonid = '" + entegrasyonid + "'", "entegrasyonpass", "*");
            string sorgu = @"<?xml version='1.0' encoding='utf-8'?>
            <soap12:Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:soap12='http://www.w3.org/2003/05/soap-envelope'>
                <soap12:Header>
                <AuthHeader xmlns='http://tempuri.org/'>
                    <UserName>" + System.Security.SecurityElement.Escape(entegrasyonuser) + @"</UserName>
                    <Password>" + System.Security.SecurityElement.Escape(entegrasyonpass) + @"</Password>
                </AuthHeader>
                </soap12:Header>
                <soap12:Body>
                <GetMenu xmlns='http://tempuri.org/' />
                </soap12:Body>
            </soap12:Envelope>";
            string bilgi = YemekSepeti_Bilgi(sorgu);

            if (bilgi == null)
                return false;
            XmlNodeList alanlar = YemekSepeti_Parse_List(bilgi, "Products");
            foreach (XmlNode element in alanlar) {
                string productid = element["Id"].InnerText;
                string productname = element["Name"].InnerText.Replace("'", "");
                string categoryname = element["Title"].InnerText.Replace("'", "");
                string productprice = element["Price"].InnerText;
                string productdescription = element["Description"].InnerText.Replace("'", "");

                // Each product is filed under a category id built from the integration and product
                // ids; for example, entegrasyonid 7 and product 123 give "7-123".
                YemekSepeti_Urun_Kayit(entegrasyontur, entegrasyonid, entegrasyonid + "-" + productid, categoryname, productid, productname, productprice, productdescription);
            }
            return true;
        }
        /// <summary>
        /// Finds the category row by integration id and category name, inserting it when it is
        /// absent, and returns its tbl_entegrasyonkategori id either way. Because the name is the
        /// match key, products that share a Title share one row.
        /// </summary>
        public string YemekSepeti_Kategori_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname) {
            string entegrasyonkategoriid = sorgu.Veri_Bul("tbl_entegrasyonkategori", "entegrasyonid = '" + entegrasyonid + "' and categoryname = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(categoryname) + "'", "entegrasyonkategoriid", "*");
            if (entegrasyonkategoriid == "") {
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("entegrasyontur", entegrasyontur);
                db.insert_values("entegrasyonid", entegrasyonid);
                db.insert_values("categoryid", categoryid);
                db.insert_values("categoryname", categoryname);
                string query = db.sql_insert("tbl_entegrasyonkategori");
                db.sql_query(query);
                entegrasyonkategoriid = db.sql_lastid().ToString();
                db.Close();
            }
            else {
                db.db_connect(sorgu.sunucu_ip());
                db.update_values("categoryid", categoryid);
                db.update_values("categoryname", categoryname);
                // The POSITION check leaves rows whose categoryid already contains '-' untouched.
                // Traced: products 123 and 456 of integration 7 are both titled Pizza. The first
                // inserts categoryid "7-123"; the second finds that row, the update changes
                // nothing, and both get the same row id.
                string query = db.sql_update("tbl_entegrasyonkategori", "entegrasyonkategoriid = '" + entegrasyonkategoriid + "' and POSITION('-' IN categoryid) = 0");
                db.sql_query(query);
                db.Close();
            }
            return entegrasyonkategoriid;
        }
        /// <summary>
        /// Inserts or updates one product row, looked up by productid alone across all
        /// integrations.
        /// </summary>
        public void YemekSepeti_Urun_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname, string productid, string productname, string productprice, string productdescription) {
            string entegrasyonkategoriid = YemekSepeti_Kategori_Kayit(entegrasyontur, entegrasyonid, categoryid, categoryname);
            // categoryid is replaced by the value stored on the category row, so in the trace
            // above product 456 is saved with "7-123", not its own "7-456".
            categoryid = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select categoryid from tbl_entegrasyonkategori where entegrasyonkategoriid = '" + entegrasyonkategoriid + "'"), false);
            string entegrasyonurunid = sorgu.Veri_Bul("tbl_entegrasyonurun", "productid = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(productid) + "'", "entegrasyonurunid", "*");
            if (entegrasyonurunid == "") {
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("entegrasyontur", entegrasyontur);
                db.insert_values("entegrasyonkategoriid", entegrasyonkategoriid);
                db.insert_values("entegrasyonid", entegrasyonid);
                db.insert_values("categoryid", categoryid);
                db.insert_values("productid", productid);
                db.insert_values("productname", productname);
                db.insert_values("productprice", productprice);
                db.insert_values("productdescription", productdescription);
                string query = db.sql_insert("tbl_entegrasyonurun");
                db.sql_query(query);
                db.Close();
            }
            else {
                db.db_connect(sorgu.sunucu_ip());
                db.update_values("entegrasyontur", entegrasyontur);
                db.update_values("entegrasyonkategoriid", entegrasyonkategoriid);
                db.update_values("entegrasyonid", entegrasyonid);
                db.update_values("categoryid", categoryid);
                db.update_values("productid", productid);
                db.update_values("productname", productname);
                db.update_values("productprice", productprice);
                db.update_values("productdescription", productdescription);
                string query = db.sql_update("tbl_entegrasyonurun", "entegrasyonurunid = '" + entegrasyonurunid + "'");
                db.sql_query(query);
                db.Close();
            }
        }
    }
}
