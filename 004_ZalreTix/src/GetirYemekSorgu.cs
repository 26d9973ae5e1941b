/*
 * Client for a remote food-order REST API whose base URL comes from the GetirYemekSorgu.url app
 * setting, with a built-in fallback. Login posts two secret keys, reads the restaurant id and
 * token, and fetches the restaurant name. It then stores everything in tbl_ayarentegrasyon, and
 * after a successful write imports the menu into tbl_entegrasyonkategori and tbl_entegrasyonurun.
 * Later calls reread the stored token from the database and send it as a request header. Failures
 * mostly come back as null, "" or false rather than exceptions.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using MySql.Data.MySqlClient;
using CaltaNix;
using System.Net;

namespace ZalreTix
{
    class GetirYemekSorgu
    {
        /// <summary>
        /// Read once when the type is initialized; the fallback applies only when the key is absent
        /// from the config.
        /// </summary>
        public static string url = System.Configuration.ConfigurationManager.AppSettings["GetirYemekSorgu.url"] ?? "https://food-external-api-gateway.getirapi.com";

        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();
        CodeSorgu CodeSorgu = new CodeSorgu();

        /// <summary>
        /// Scratch request object reused by login and menu import; each step replaces it before
        /// sending.
        /// </summary>
        JObject jObject = null;

        /// <summary>
        /// POST sends the object as the JSON body. GET turns each property into a header, so
        /// {"token":"x"} becomes the header token: x. Returns the raw response body, or null if
        /// building or executing the request throws. The protocol setting is process-wide and is
        /// reapplied on every call.
        /// </summary>
        public string YemekGetir_Bilgi(Method method, string islem, JObject jObject)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            try
            {
                var client = new RestClient(url);
                var request = new RestRequest(islem, method);

                request.AddHeader("Content-Type", "application/json");

                if (method == Method.POST)
                    request.AddParameter("application/json", jObject, ParameterType.RequestBody);

                else if (method == Method.GET)
                {
                    foreach (var jp in jObject)
                    {
                        var key = (jp.Key);
                        var veri = (jp.Value).ToString();

                        request.AddHeader(key, veri);
                    }
                }

                IRestResponse response = client.Execute(request);
                return response.Content;
            }
            catch
            {
                return null;
            }            
        }

        /// <summary>
        /// Returns bilgi[deger], or bilgi[deger][altdeger] when a sub-key is given; for example,
        /// name {"tr":"Çorba"} with altdeger "tr" gives "Çorba". A missing key yields a null token
        /// whose ToString throws, and that is caught and returned as "".
        /// </summary>
        public string YemekGetir_Parse(JObject bilgi, string deger, string altdeger = null)
        {
            try
            {
                if (altdeger == null)
                    return bilgi[deger].ToString();

                else
                    return bilgi[deger][altdeger].ToString();
            }

            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Gives null when the key is missing, and also when the value is not an array, because the
        /// cast throws and the catch returns the still-null variable.
        /// </summary>
        public JArray YemekGetir_Parse_List(JObject bilgi, string deger)
        {
            JArray jArray = null;

            try
            {
                jArray = (JArray)bilgi[deger];
                
                return jArray;
            }

            catch
            {
                return jArray;
            }
        }

        /// <summary>
        /// Sends entegrasyonuser as appSecretKey and entegrasyonpass as restaurantSecretKey. Any
        /// failure, including a null body that makes JObject.Parse throw, returns false.
        /// Apostrophes are stripped from the restaurant name before it is stored.
        /// </summary>
        public bool YemekGetir_Login(string entegrasyontur, string entegrasyonid, string entegrasyonuser, string entegrasyonpass, string entegrasyonprogram, string entegrasyondurum)
        {

            try
            {
                jObject = new JObject();
                jObject["appSecretKey"] = (entegrasyonuser);
                jObject["restaurantSecretKey"] = (entegrasyonpass);

                JObject bilgi = JObject.Parse(YemekGetir_Bilgi(Method.POST, "/auth/login", jObject));
                var entegrasyonresid = YemekGetir_Parse(bilgi, "restaurantId", null);
                var entegrasyontoken = YemekGetir_Parse(bilgi, "token", null);

                jObject = new JObject();
                jObject["token"] = (entegrasyontoken);

                JObject restaurants = JObject.Parse(YemekGetir_Bilgi(Method.GET, "/restaurants", jObject));                
                var entegrasyonname = YemekGetir_Parse(restaurants, "name", null).Replace("'", "");

                return YemekGetir_Kayit(entegrasyontur, entegrasyonid, entegrasyonuser, entegrasyonpass, entegrasyonprogram, entegrasyondurum, entegrasyonresid, entegrasyontoken, entegrasyonname);
            }

            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes only when a restaurantId came back. An empty entegrasyonid inserts a new settings
        /// row; otherwise that row is updated. The result is true once the write succeeds, whatever
        /// the menu import returns.
        /// </summary>
        bool YemekGetir_Kayit(string entegrasyontur, string entegrasyonid, string entegrasyonuser, string entegrasyonpass, string entegrasyonprogram, string entegrasyondurum, string entegrasyonresid, string entegrasyontoken, string entegrasyonname)
        {
            var donus = false;

            if (entegrasyonresid != "")
            {
                db.db_connect(sorgu.sunucu_ip());

                if (entegrasyonid == "")
                {
                    db.insert_values("entegrasyontur", entegrasyontur);
                    db.insert_values("entegrasyonuser", entegrasyonuser);
                    db.insert_values("entegrasyonpass", entegrasyonpass);
                    db.insert_values("entegrasyonprogram", entegrasyonprogram);
                    db.insert_values("entegrasyondurum", entegrasyondurum);
                    db.insert_values("entegrasyonresid", entegrasyonresid);
                    db.insert_values("entegrasyontoken", entegrasyontoken);
                    db.insert_values("entegrasyonname", entegrasyonname);
                    var insert = db.sql_insert("tbl_ayarentegrasyon");

                    if (db.sql_query(insert) == 1)
                    {
                        donus = true;

                        // sql_lastid reads the last command run on db, so it must be taken here,
                        // before YemekGetir_Urun runs more statements through the same db object.
                        var urun = YemekGetir_Urun(entegrasyontur, db.sql_lastid().ToString());

                        if (urun)
                            CodeSorgu.YazıcıKategori_Olustur(entegrasyontur);
                    }
                }

                else
                {
                    db.update_values("entegrasyontur", entegrasyontur);
                    db.update_values("entegrasyonuser", entegrasyonuser);
                    db.update_values("entegrasyonpass", entegrasyonpass);
                    db.update_values("entegrasyonprogram", entegrasyonprogram);
                    db.update_values("entegrasyondurum", entegrasyondurum);
                    db.update_values("entegrasyonresid", entegrasyonresid);
                    db.update_values("entegrasyontoken", entegrasyontoken);
                    db.update_values("entegrasyonname", entegrasyonname);
                    var update = db.sql_update("tbl_ayarentegrasyon", "entegrasyonid = '" + entegrasyonid + "'");

                    // sql_query returns the affected row count, and any non-zero count converts to
                    // true.
                    if (Convert.ToBoolean(db.sql_query(update)))
                    {
                        donus = true;

                        var urun = YemekGetir_Urun(entegrasyontur, entegrasyonid);

                        if (urun)
                            CodeSorgu.YazıcıKategori_Olustur(entegrasyontur);
                    }
                }

                db.Close();
            }

            return donus;
        }

        /// <summary>
        /// Reads the token from tbl_ayarentegrasyon, so the settings row has to be saved before
        /// this is called. Returns false only when the menu has no productCategories array; a
        /// failed request (null result) still returns true with nothing imported.
        /// </summary>
        public bool YemekGetir_Urun(string entegrasyontur, string entegrasyonid)
        {
            var entegrasyontoken = sorgu.Veri_Bul("tbl_ayarentegrasyon", "entegrasyonid = '" + entegrasyonid + "'", "entegrasyontoken", "*");

            jObject = new JObject();
            jObject["token"] = (entegrasyontoken);
            var result = YemekGetir_Bilgi(Method.GET, "/restaurants/menu", jObject);

            if (result != null)
            {
                var menu = JObject.Parse(result);
                var categories = YemekGetir_Parse_List(menu, "productCategories");

                if (categories == null)
                    return false;

                foreach (var category in categories)
                {
                    var categorie = (JObject)category;
                    var categoryid = YemekGetir_Parse(categorie, "id", null);
                    // Category, product name and description use the "tr" sub-key; a missing entry
                    // gives "".
                    var categoryname = YemekGetir_Parse(categorie, "name", "tr").Replace("'", "");

                    foreach (var product in YemekGetir_Parse_List(categorie, "products"))
                    {
                        var products = (JObject)product;
                        var productid = YemekGetir_Parse(products, "id", null);
                        var productname = YemekGetir_Parse(products, "name", "tr").Replace("'", "");
                        // A comma decimal becomes a dot, so "12,50" is stored as "12.50".
                        var productprice = YemekGetir_Parse(products, "price", null).Replace(",", ".");
                        var productdescription = YemekGetir_Parse(products, "description", "tr").Replace("'", "");

                        YemekGetir_Urun_Kayit(entegrasyontur, entegrasyonid, categoryid, categoryname, productid, productname, productprice, productdescription);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Looks a category up by categoryid alone. When it is absent, a row is inserted and its
        /// new id returned; otherwise the existing id is returned and its name is not changed.
        /// </summary>
        public string YemekGetir_Kategori_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname)
        {
            var entegrasyonkategoriid = sorgu.Veri_Bul("tbl_entegrasyonkategori", "categoryid = '" + MySqlHelper.EscapeString(categoryid) + "'", "entegrasyonkategoriid", "*");

            if (entegrasyonkategoriid == "")
            {
                db.db_connect(sorgu.sunucu_ip());

                db.insert_values("entegrasyontur", entegrasyontur);
                db.insert_values("entegrasyonid", entegrasyonid);
                db.insert_values("categoryid", categoryid);
                db.insert_values("categoryname", categoryname);
                var insert = db.sql_insert("tbl_entegrasyonkategori");
                db.sql_query(insert);
                entegrasyonkategoriid = db.sql_lastid().ToString();

                db.Close();
            }

            return entegrasyonkategoriid;
        }

        /// <summary>
        /// Makes sure the category row exists first, so its id can be stored on the product. The
        /// product is then matched by productid alone: a new one is inserted, and an existing one
        /// has every field overwritten.
        /// </summary>
        public void YemekGetir_Urun_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname, string productid, string productname, string productprice, string productdescription)
        {
            var entegrasyonkategoriid = YemekGetir_Kategori_Kayit(entegrasyontur, entegrasyonid, categoryid, categoryname);
            var entegrasyonurunid = sorgu.Veri_Bul("tbl_entegrasyonurun", "productid = '" + MySqlHelper.EscapeString(productid) + "'", "entegrasyonurunid", "*");

            if (entegrasyonurunid == "")
            {
                db.db_connect(sorgu.sunucu_ip());

                db.insert_values("entegrasyontur", entegrasyontur);
                db.insert_values("entegrasyonkategoriid", entegrasyonkategoriid);
                db.insert_values("entegrasyonid", entegrasyonid);
                db.insert_values("categoryid", categoryid);
                db.insert_values("productid", productid);
                db.insert_values("productname", productname);
                db.insert_values("productprice", productprice);
                db.insert_values("productdescription", productdescription);
                var insert = db.sql_insert("tbl_entegrasyonurun");
                db.sql_query(insert);

                db.Close();
            }

            else
            {
                db.db_connect(sorgu.sunucu_ip());

                db.update_values("entegrasyontur", entegrasyontur);
                db.update_values("entegrasyonkategoriid", entegrasyonkategoriid);
                db.update_values("entegrasyonid", entegrasyonid);
                db.update_values("categoryid", categoryid);
                db.update_values("productid", productid);
                db.update_values("productname", productname);
                db.update_values("productprice", productprice);
                db.update_values("productdescription", productdescription);
                var update = db.sql_update("tbl_entegrasyonurun", "entegrasyonurunid = '" + entegrasyonurunid + "'");
                db.sql_query(update);

                db.Close();
            }
        }

        /// <summary>
        /// Resolves the integration id and the remote order id from tbl_gelensiparis, then that
        /// integration's token, and returns the raw response body for the cancel-options request,
        /// or null on failure.
        /// </summary>
        public string YemekGetir_CancelOptions(string gelensiparisid)
        {
            var entegrasyonid = sorgu.Veri_Bul("tbl_gelensiparis", "gelensiparisid = '" + gelensiparisid + "'", "entegrasyonid", "*");
            var websiparisid = sorgu.Veri_Bul("tbl_gelensiparis", "gelensiparisid = '" + gelensiparisid + "'", "websiparisid", "*");
            var entegrasyontoken = sorgu.Veri_Bul("tbl_ayarentegrasyon", "entegrasyonid = '" + entegrasyonid + "'", "entegrasyontoken", "*");
            var istek = new JObject();
            istek["token"] = (entegrasyontoken);
            var result = YemekGetir_Bilgi(Method.GET, "/food-orders/" + websiparisid + "/cancel-options", istek);

            return result;
        }
    }
}
