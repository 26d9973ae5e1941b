/*
 * Pulls a supplier's restaurants, menu sections and products from a REST API and stores them in
 * local integration tables. TrendyolYemek_Login lists the restaurants for an account and inserts
 * or updates one tbl_ayarentegrasyon row per restaurant. It then calls TrendyolYemek_Kategori for
 * each restaurant, which fetches that restaurant's products document, inserts or updates each
 * section in tbl_entegrasyonkategori, and calls TrendyolYemek_Urun for each product the section
 * lists. TrendyolYemek_Urun finds that product in the document's top-level product list and
 * inserts or updates it in tbl_entegrasyonurun. The request headers are built in the shared
 * jObject field, which each call rebuilds before use.
 */
using Newtonsoft.Json.Linq;
using RestSharp;
using CaltaNix;
using System.Net;
using System.Text;

namespace ZalreTix
{
    class TrendyolYemekSorgu
    {
        CodeDB  CodeDB  = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeTool CodeTool = new CodeTool();
        /// <summary>
        /// The base address comes from the TrendyolYemekSorgu.url app setting, falling back to the
        /// built-in address. Request paths are appended to it.
        /// </summary>
        public static string url = System.Configuration.ConfigurationManager.AppSettings["TrendyolYemekSorgu.url"] ?? "https://api.trendyol.com/mealgw/suppliers/";

        JObject jObject = null;

        private static string Sql_Kacis(string deger)
        {
            return deger == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(deger);
        }

        public string TrendyolYemek_Bilgi(Method method, string islem, JObject jObject = null)
        {
            // This sets the protocol for the whole process, not just this request.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;
            try
            {
                RestClient client = new RestClient(url);
                RestRequest request = new RestRequest(islem, method);
                // POST sends jObject as the JSON body. GET copies each property of jObject into a
                // request header, so GET needs a non-null jObject; otherwise the exception is
                // caught and null is returned. Other methods send neither.
                if (method == Method.POST)
                    request.AddParameter("application/json", jObject, ParameterType.RequestBody);
                else if (method == Method.GET)
                {
                    foreach (var val in jObject)
                    {
                        string Key = val.Key.ToString(); string Value = val.Value.ToString();
                        request.AddHeader(Key, Value);
                    }
                }
                IRestResponse response = client.Execute(request);
                // The body is returned whatever the HTTP status, so an error page reaches the
                // caller as text. Only an exception gives null.
                return response.Content;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Encodes the UTF-8 bytes of the text, so "abc" becomes "YWJj". Base64Decode reverses this
        /// and throws on text that is not valid base64.
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }
        public static string Base64Decode(string base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(base64EncodedBytes);
        }
        public string TrendyolYemek_Parse(JObject bilgi, string deger, string altdeger = null)
        {
            try
            {
                // A missing key gives a null token whose ToString throws, and the catch turns that
                // into "". For example, {"a":{"b":1}} with ("a","b") gives "1", and with ("a","c")
                // gives "".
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
        public JArray TrendyolYemek_Parse_List(JObject bilgi, string deger)
        {
            JArray bilgis = null;
            try
            {
                // A missing key casts to null, and a value that is not an array throws and is
                // caught. Both return null.
                bilgis = (JArray)bilgi[deger];
                return bilgis;
            }
            catch
            {
                return bilgis;
            }
        }
        public bool TrendyolYemek_Login(string entegrasyontur,string entegrasyonid,string entegrasyonuser, string entegrasyonpass, string entegrasyonprogram, string entegrasyondurum)
        {
            try
            {
                jObject = new JObject();
                // The Basic credential is the base64 of entegrasyonpass alone. The remaining
                // properties become GET headers in TrendyolYemek_Bilgi.
                jObject["Authorization"] = "Basic " + Base64Encode(entegrasyonpass);
                jObject["Content-Type"] = "application/json";
                jObject["User-Agent"] = entegrasyonuser + " - Cyvatra";
                string istek = TrendyolYemek_Bilgi(Method.GET, entegrasyonuser + "/restaurants", jObject);
                if (istek == null)
                    return false;
                if (istek != null)
                {
                    JObject TrendyolYemek_RestoranBilgi = JObject.Parse(istek);
                    JArray TrendyolYemek_Restoran = TrendyolYemek_Parse_List(TrendyolYemek_RestoranBilgi, "restaurants");
                    if (TrendyolYemek_Restoran == null)
                        return false;

                    // resid, the restaurant id stored for the incoming entegrasyonid, is read
                    // before the loop because the loop overwrites entegrasyonid for each
                    // restaurant.
                    string resid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyonresid from tbl_ayarentegrasyon where entegrasyonid = '" + entegrasyonid + "'"), false);
                    foreach (var rlist in TrendyolYemek_Restoran)
                    {
                        JObject TrendyolYemek_Restorants = (JObject)rlist;
                        string entegrasyonresid = TrendyolYemek_Parse(TrendyolYemek_Restorants, "id"); string entegrasyonadi = TrendyolYemek_Parse(TrendyolYemek_Restorants, "name").Replace("'", ""); string durum = TrendyolYemek_Parse(TrendyolYemek_Restorants, "workingStatus"); string MailAdres = TrendyolYemek_Parse(TrendyolYemek_Restorants, "email").Replace("'", "");
                        // Rows are matched on restaurant id and integration type. A result of
                        // "false" is treated as not found, and in that case the result of the
                        // insert becomes entegrasyonid for the section import below.
                        entegrasyonid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyonid from tbl_ayarentegrasyon where entegrasyonresid = '" + Sql_Kacis(entegrasyonresid) + "' and entegrasyontur = '" + Sql_Kacis(entegrasyontur) + "'"), false);
                        if (entegrasyonid == "false")
                            entegrasyonid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_ayarentegrasyon (entegrasyontur,entegrasyonuser,entegrasyonpass,entegrasyonprogram,entegrasyondurum,entegrasyonresid,entegrasyontoken,entegrasyonname) values ('" + Sql_Kacis(entegrasyontur) + "','" + Sql_Kacis(entegrasyonuser) + "','" + Sql_Kacis(entegrasyonpass) + "','" + Sql_Kacis(entegrasyonprogram) + "','" + Sql_Kacis(entegrasyondurum) + "','" + Sql_Kacis(entegrasyonresid) + "','" + Sql_Kacis(MailAdres) + "','" + Sql_Kacis(entegrasyonadi) + "')"), false);
                        else
                            CodeDB.Veritabanı("update tbl_ayarentegrasyon set entegrasyontoken = '" + Sql_Kacis(MailAdres) + "',entegrasyonname = '" + Sql_Kacis(entegrasyonadi) + "' where entegrasyonresid = '"+ Sql_Kacis(entegrasyonresid) + "'");

                        // The passed entegrasyondurum is written only to the restaurant whose id
                        // matched the stored one. New rows already received it in the insert.
                        if (resid == entegrasyonresid)
                            CodeDB.Veritabanı("update tbl_ayarentegrasyon set entegrasyondurum = '" + Sql_Kacis(entegrasyondurum) + "' where entegrasyonresid = '"+ Sql_Kacis(entegrasyonresid) +"'");
                        // Section import runs inside this try, so any exception it throws,
                        // including JSON parse errors, makes the login return false.
                        TrendyolYemek_Kategori(entegrasyontur, entegrasyonid, entegrasyonuser, entegrasyonpass, entegrasyonresid);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }

        }
        public bool TrendyolYemek_Kategori(string entegrasyontur, string entegrasyonid, string entegrasyonuser, string entegrasyonpass, string entegrasyonresid)
        {
            jObject = new JObject();
            jObject["Authorization"] = "Basic " + Base64Encode(entegrasyonpass);
            jObject["Content-Type"] = "application/json";
            jObject["User-Agent"] = entegrasyonuser + " - Cyvatra";
            // This method has no try of its own. If the request returns null it skips the import
            // and still returns true.
            string istek = TrendyolYemek_Bilgi(Method.GET, entegrasyonuser + "/restaurants/" + entegrasyonresid + "/products", jObject);
            if (istek != null)
            {
                JObject TrendyolYemek_RestoranKategoriBilgi = JObject.Parse(istek);
                JArray TrendyolYemek_Kategori = TrendyolYemek_Parse_List(TrendyolYemek_RestoranKategoriBilgi, "sections");
                if (TrendyolYemek_Kategori == null)
                    return false;
                // Sections get synthetic ids by position, such as "7-1" and "7-2" for
                // entegrasyonid 7. An existing section is matched by name and has its categoryid
                // renumbered, so reordered sections swap numbers.
                int gecicisay = 1;
                foreach (var klist in TrendyolYemek_Kategori)
                {
                    JObject TrendyolYemek_Kategoris = (JObject)klist;
                    string gecicikid = entegrasyonid + "-" + gecicisay.ToString();
                    string kategoriadi = TrendyolYemek_Parse(TrendyolYemek_Kategoris, "name").Replace("'", "");
                    string entegrasyonkategoriid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyonkategoriid from tbl_entegrasyonkategori where entegrasyonid = '" + Sql_Kacis(entegrasyonid) + "' and categoryname = '" + Sql_Kacis(kategoriadi) + "'"), false);
                    if (entegrasyonkategoriid == "false")
                        entegrasyonkategoriid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_entegrasyonkategori (entegrasyontur,entegrasyonid,categoryid,categoryname) values ('" + Sql_Kacis(entegrasyontur) + "','" + Sql_Kacis(entegrasyonid) + "','" + Sql_Kacis(gecicikid) + "','" + Sql_Kacis(kategoriadi) + "')"), false);
                    else
                        CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("update tbl_entegrasyonkategori set categoryid = '" + Sql_Kacis(gecicikid) + "' where entegrasyonkategoriid = '" + Sql_Kacis(entegrasyonkategoriid) + "'"), false);

                    JArray TrendyolYemek_KategoriUrun = TrendyolYemek_Parse_List(TrendyolYemek_Kategoris, "products");
                    foreach (var urlist in TrendyolYemek_KategoriUrun)
                    {
                        JObject TrendyolYemek_Kategoriurun = (JObject)urlist;
                        string categoryid = TrendyolYemek_Parse(TrendyolYemek_Kategoriurun, "id");
                        // The whole response is passed on, along with the section's synthetic id
                        // as categoryid and the product's id as urunid.
                        TrendyolYemek_Urun(TrendyolYemek_RestoranKategoriBilgi, entegrasyontur, entegrasyonid, entegrasyonkategoriid, gecicikid, categoryid);
                    }
                    gecicisay++;
                }
            }
            return true;
        }
        public bool TrendyolYemek_Urun(JObject TrendyolYemek_KategoriUrun, string entegrasyontur, string entegrasyonid, string entegrasyonkategoriid, string categoryid, string urunid)
        {
            // The product list is read from the top level of the response, not from the section.
            // Every section product therefore scans the full list, which costs sections × products
            // comparisons.
            JArray TrendyolYamak_Urun = TrendyolYemek_Parse_List(TrendyolYemek_KategoriUrun, "products");
            if (TrendyolYamak_Urun == null)
                return false;
            foreach (var urlist in TrendyolYamak_Urun)
            {
                JObject TrendyolYemek_Urun = (JObject)urlist;
                string productsid = TrendyolYemek_Parse(TrendyolYemek_Urun, "id");
                string productName = TrendyolYemek_Parse(TrendyolYemek_Urun, "name").Replace("'", "");
                string productsQuantity = CodeÖzellik.Yazı(TrendyolYemek_Parse(TrendyolYemek_Urun, "sellingPrice"),true);
                string productsDescription = TrendyolYemek_Parse(TrendyolYemek_Urun, "description").Replace("'", "");
                // Name, price and description are computed for every product, but only the one
                // whose id equals urunid is stored. It is keyed by entegrasyonid and productid, so
                // a repeated import updates the row instead of adding another.
                if (urunid == productsid)
                {
                    string entegrasyonurunid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyonurunid from tbl_entegrasyonurun where entegrasyonid = '" + Sql_Kacis(entegrasyonid) + "' and productid = '" + Sql_Kacis(productsid) + "'"), false);
                    if (entegrasyonurunid == "false")
                        CodeDB.Veritabanı("insert into tbl_entegrasyonurun (entegrasyontur,entegrasyonkategoriid,entegrasyonid,categoryid,productid,productname,productprice,productdescription) values ('" + Sql_Kacis(entegrasyontur) + "','" + Sql_Kacis(entegrasyonkategoriid) + "','" + Sql_Kacis(entegrasyonid) + "','" + Sql_Kacis(categoryid) + "','" + Sql_Kacis(productsid) + "','" + Sql_Kacis(productName) + "','" + Sql_Kacis(productsQuantity) + "','" + Sql_Kacis(productsDescription) + "')");
                    else
                        CodeDB.Veritabanı("update tbl_entegrasyonurun set categoryid = '" + Sql_Kacis(categoryid) + "',productname = '" + Sql_Kacis(productName) + "',productprice = '" + Sql_Kacis(productsQuantity) + "',productdescription = '" + Sql_Kacis(productsDescription) + "' where entegrasyonurunid = '" + Sql_Kacis(entegrasyonurunid) + "'");
                }

            }
            return true;
        }
    }
}
