/*
 * Logs an integration account in against a remote HTTP endpoint and stores the returned account
 * fields in tbl_ayarentegrasyon. It then pulls that account's product list and upserts its
 * categories and products into local tables. Control runs from BinBirSiparis_Login to
 * BinBirSiparis_Kayit, then BinBirSiparis_Urun, then BinBirSiparis_Urun_Kayit, which calls
 * BinBirSiparis_Kategori_Kayit first, so a product row is written only after its category's local
 * id is known. Every remote call goes through CodeTool.WebClient with the same url, an operation
 * name and the firmaid read from tbl_ayar. The single db field is shared: each write method
 * connects, builds one statement and closes it, and BinBirSiparis_Kayit runs the product sync
 * between its own connect and Close.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalreTix;
using CaltaNix;
using System;

namespace ZalreTix
{
    internal class BinBirSiparisSorgu
    {
        Sorgu sorgu = new Sorgu();
        /// <summary>
        /// Shared by every write method; each one calls db_connect before queuing insert_values or
        /// update_values and calls Close after running the statement.
        /// </summary>
        Mysql db = new Mysql();
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeTool CodeTool = new CodeTool();

        /// <summary>
        /// Read from the app setting "BinBirSiparisSorgu.url", with a built-in address used when
        /// the key is absent; being static, it is shared by all instances.
        /// </summary>
        public static string url = System.Configuration.ConfigurationManager.AppSettings["BinBirSiparisSorgu.url"] ?? "http://php.quaterex.com/islem.php";

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal by doubling backslashes and
        /// single quotes, so a'b\c becomes a''b\\c. Null yields "", so a where clause built from it
        /// compares against ''.
        /// </summary>
        static string SqlMetin(string deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Reads one property of a JSON object string, or a nested property when altdeger is given,
        /// so {"firmaid":5} with deger "firmaid" returns "5". Invalid JSON, a missing key (the
        /// indexer yields null and ToString throws) or a non-object root all fall into the catch
        /// and return "", which callers treat as not found.
        /// </summary>
        public string BinBirSiparis_Parse(string bilgi, string deger, string altdeger = null)
        {
            try
            {
                JObject data = JObject.Parse(bilgi);
                if (altdeger == null)
                    return data[deger].ToString();
                else
                    return data[deger][altdeger].ToString();
            }
            catch
            {
                return "";
            }
        }

        #region Giriş
        /// <summary>
        /// Sends the user and password as a JSON body under the operation "1001Giriş", together
        /// with the local firmaid. The reply's firmaid, firmaseolink and firmaad become the
        /// account's resid, token and name. A failed login shows up as an empty resid, which makes
        /// BinBirSiparis_Kayit return false without touching the database.
        /// </summary>
        public bool BinBirSiparis_Login(string entegrasyontur, string entegrasyonid, string entegrasyonuser, string entegrasyonpass, string entegrasyonprogram, string entegrasyondurum)
        {
            #region Giriş
            JObject jsonMaster = new JObject();
            jsonMaster["entegrasyonuser"] = entegrasyonuser;
            jsonMaster["entegrasyonpass"] = entegrasyonpass;

            string girisBilgi = JsonConvert.SerializeObject(jsonMaster);
            string firmaid1 = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"), false);

            string gelen = CodeTool.WebClient(url, "1001Giriş", firmaid1, girisBilgi);
            string entegrasyonresid = BinBirSiparis_Parse(gelen, "firmaid");
            string entegrasyontoken = BinBirSiparis_Parse(gelen, "firmaseolink");
            string entegrasyonname = BinBirSiparis_Parse(gelen, "firmaad");
            #endregion

            return BinBirSiparis_Kayit(entegrasyontur, entegrasyonid, entegrasyonuser, entegrasyonpass, entegrasyonprogram, entegrasyondurum, entegrasyonresid, entegrasyontoken, entegrasyonname);
        }

        /// <summary>
        /// An empty entegrasyonid inserts a new account row; any other value updates the row with
        /// that id. The method returns true only when the write succeeds. After a successful write,
        /// products are synced, and printer categories are created for entegrasyontur when the sync
        /// returns true.
        /// </summary>
        bool BinBirSiparis_Kayit(string entegrasyontur, string entegrasyonid, string entegrasyonuser, string entegrasyonpass, string entegrasyonprogram, string entegrasyondurum, string entegrasyonresid, string entegrasyontoken, string entegrasyonname)
        {
            bool sonuc = false;
            if (entegrasyonresid != "")
            {
                db.db_connect(sorgu.sunucu_ip());
                if (entegrasyonid == "")
                {
                    #region Ekle
                    db.insert_values("entegrasyontur", entegrasyontur);
                    db.insert_values("entegrasyonuser", entegrasyonuser);
                    db.insert_values("entegrasyonpass", entegrasyonpass);
                    db.insert_values("entegrasyonprogram", entegrasyonprogram);
                    db.insert_values("entegrasyondurum", entegrasyondurum);
                    db.insert_values("entegrasyonresid", entegrasyonresid);
                    db.insert_values("entegrasyontoken", entegrasyontoken);
                    db.insert_values("entegrasyonname", entegrasyonname);
                    string sql = db.sql_insert("tbl_ayarentegrasyon");
                    // The insert counts as success only when exactly one row is affected. The new
                    // row's auto id from sql_lastid becomes the entegrasyonid that links the
                    // synced products to this account.
                    if (db.sql_query(sql) == 1)
                    {
                        sonuc = true;

                        bool urunEkle = BinBirSiparis_Urun(entegrasyontur, db.sql_lastid().ToString());

                        if (urunEkle)
                            CodeSorgu.YazıcıKategori_Olustur(entegrasyontur); //Restoran Kategori Ekle
                    }
                    #endregion
                }
                else
                {
                    #region Düzenle
                    db.update_values("entegrasyontur", entegrasyontur);
                    db.update_values("entegrasyonuser", entegrasyonuser);
                    db.update_values("entegrasyonpass", entegrasyonpass);
                    db.update_values("entegrasyonprogram", entegrasyonprogram);
                    db.update_values("entegrasyondurum", entegrasyondurum);
                    db.update_values("entegrasyonresid", entegrasyonresid);
                    db.update_values("entegrasyontoken", entegrasyontoken);
                    db.update_values("entegrasyonname", entegrasyonname);
                    string sql = db.sql_update("tbl_ayarentegrasyon", "entegrasyonid = '" + SqlMetin(entegrasyonid) + "'");
                    // Any nonzero affected-row count converts to true. Zero rows, for example when
                    // the id is not in the table, leaves sonuc false and skips the product sync.
                    if (Convert.ToBoolean(db.sql_query(sql)))
                    {
                        sonuc = true;

                        bool urunEkle = BinBirSiparis_Urun(entegrasyontur, entegrasyonid);
                        if (urunEkle)
                            CodeSorgu.YazıcıKategori_Olustur(entegrasyontur); //Restoran Kategori Ekle
                    }
                    #endregion
                }
                // Close sits inside the resid check because the connection is opened only there.
                db.Close();
            }
            return sonuc;
        }
        #endregion

        #region Ürün
        /// <summary>
        /// Looks up the stored remote firmaid (entegrasyonresid) for the account, requests its
        /// products under "1001Urun" and upserts each entry. The reply is read as a JSON array of
        /// objects carrying kategoriid, kategoriad, urunid, urunad, urunfiyat and urunaciklama.
        /// Single quotes are stripped from names and descriptions before they are stored.
        /// </summary>
        public bool BinBirSiparis_Urun(string entegrasyontur, string entegrasyonid)
        {
            #region Giriş
            string firmaid = sorgu.Veri_Bul("tbl_ayarentegrasyon", "entegrasyonid = '" + SqlMetin(entegrasyonid) + "'", "entegrasyonresid");

            JObject jsonMaster = new JObject();
            jsonMaster["firmaid"] = firmaid;

            string girisBilgi = JsonConvert.SerializeObject(jsonMaster);
            string firmaid1 = CodeDB.Veritabanı("select firmaid from tbl_ayar").Rows[0][0].ToString();

            string gelen = CodeTool.WebClient(url, "1001Urun", firmaid1, girisBilgi);
            #endregion
            // The text "null" marks an empty reply, and parsing is skipped in that case.
            if (gelen != "null")
            {
                JArray data = JArray.Parse(gelen);
                foreach (JToken jItem in data)
                {
                    JObject jData = (JObject)jItem;
                    string categoryid = jData["kategoriid"].ToString();
                    string categoryname = jData["kategoriad"].ToString().Replace("'", "");
                    string productid = jData["urunid"].ToString();
                    string productname = jData["urunad"].ToString().Replace("'", "");
                    string productprice = jData["urunfiyat"].ToString();
                    string productdescription = jData["urunaciklama"].ToString().Replace("'", "");

                    BinBirSiparis_Urun_Kayit(entegrasyontur, entegrasyonid, categoryid, categoryname, productid, productname, productprice, productdescription);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the local entegrasyonkategoriid for a remote category within one account,
        /// inserting a row first when the pair of categoryid and entegrasyonid is not yet stored.
        /// An existing row is left as it is, so a renamed category keeps its stored name. For
        /// example, the first call for categoryid "7" inserts a row and returns its auto id, say
        /// "12"; later calls find the row and return "12" without writing.
        /// </summary>
        public string BinBirSiparis_Kategori_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname)
        {
            string bilgi = sorgu.Veri_Bul("tbl_entegrasyonkategori", "categoryid = '" + SqlMetin(categoryid) + "' and entegrasyonid = '" + SqlMetin(entegrasyonid) + "'", "entegrasyonkategoriid");
            if (bilgi == "")
            {
                #region Ekle
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("entegrasyontur", entegrasyontur);
                db.insert_values("entegrasyonid", entegrasyonid);
                db.insert_values("categoryid", categoryid);
                db.insert_values("categoryname", categoryname);
                string sql = db.sql_insert("tbl_entegrasyonkategori");
                db.sql_query(sql);
                bilgi = db.sql_lastid().ToString();
                db.Close();
                #endregion
            }
            return bilgi;
        }

        /// <summary>
        /// Upserts one product, keyed by productid together with entegrasyonid. The category is
        /// resolved first so the row carries its local entegrasyonkategoriid. An existing product
        /// has every column overwritten with the latest remote values, including a changed
        /// category.
        /// </summary>
        public void BinBirSiparis_Urun_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname, string productid, string productname, string productprice, string productdescription)
        {
            string entegrasyonkategoriid = BinBirSiparis_Kategori_Kayit(entegrasyontur, entegrasyonid, categoryid, categoryname);
            string bilgi = sorgu.Veri_Bul("tbl_entegrasyonurun", "productid = '" + SqlMetin(productid) + "' and entegrasyonid = '" + SqlMetin(entegrasyonid) + "'", "entegrasyonurunid");
            if (bilgi == "")
            {
                #region Ekle
                db.db_connect(sorgu.sunucu_ip());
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
                #endregion
            }
            else
            {
                #region Düzenle
                db.db_connect(sorgu.sunucu_ip());
                db.update_values("entegrasyontur", entegrasyontur);
                db.update_values("entegrasyonkategoriid", entegrasyonkategoriid);
                db.update_values("entegrasyonid", entegrasyonid);
                db.update_values("categoryid", categoryid);
                db.update_values("productid", productid);
                db.update_values("productname", productname);
                db.update_values("productprice", productprice);
                db.update_values("productdescription", productdescription);
                // The update targets the entegrasyonurunid found by the lookup, so only that row
                // changes.
                string sql = db.sql_update("tbl_entegrasyonurun", "entegrasyonurunid = '" + SqlMetin(bilgi) + "'");
                db.sql_query(sql);
                db.Close();
                #endregion
            }
        }
        #endregion
    }
}
