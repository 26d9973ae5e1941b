/*
 * Keeps a local MySQL store and a remote PHP endpoint in step, one kind of record at a time:
 * company settings and licence flags, products with their options and extras, categories with
 * their options, members and addresses, staff, and warnings. A push reads a row flagged guncelle =
 * 'Y', posts it to Program.phpconfig + "islem.php" with an "islem" key naming the action, and
 * writes the reply back through the IslemSorgu field as that row's web id. A pull posts a request,
 * skips the literal reply "null", and hands the JSON array to a private _Kaydet method that
 * inserts or updates local rows, sometimes fetching child records before moving on. Each public
 * method swallows its own failures and shows them only when Program.test is set. All methods share
 * one set of helper fields, and the shared database object is connected and closed around each
 * step, including inside nested calls.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Net;
using System.Collections.Specialized;
using System.Windows.Forms;
using ZalreTix;
using CaltaNix;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZalreTixService
{
    /// <summary>
    /// Holds no data between calls beyond the helper fields below. Each public method is a separate
    /// sync step for the caller to schedule. Some orders matter: a member before its addresses, a
    /// company pull before Service_Kontrol applies licence flags, and FirmaBilgi_Gonder deciding
    /// between push and pull itself.
    /// </summary>
    class Islem
    {
        /// <summary>
        /// Used only by Internet_Kontrol, for the live connectivity check whose result is stored in
        /// tbl_ayar.
        /// </summary>
        Kontrol kontrol = new Kontrol();
        Mysql db = new Mysql();
        /// <summary>
        /// Supplies firmaid for most posts and writes reply ids and flags back. Inside several
        /// _Kaydet blocks a local string also named sorgu hides this field, so there the name means
        /// the SQL text, not this helper.
        /// </summary>
        IslemSorgu sorgu = new IslemSorgu();

        /// <summary>
        /// CodeDB and CodeTool serve only the company-info path, FirmaBilgi_Al and
        /// FirmaBilgi_Kaydet, which talks to CodeTool.ApiURL rather than islem.php.
        /// </summary>
        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();

        /// <summary>
        /// Reports the local clock, firmaid and installed version, and passes whatever text the
        /// server returns straight to serversaati_yaz without parsing it.
        /// </summary>
        public void Saat_İslem()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // The time is local, formatted yyyy-MM-dd HH:mm:ss, so a quarter past two in
                    // the afternoon shows as 14:15:00 in the time part. The version comes from
                    // HKCU\ZalreTix\versiyon; OpenSubKey returns null when that key is absent, and
                    // the NullReferenceException lands in the catch below, so no post is made at
                    // all.
                    NameValueCollection data = new NameValueCollection()
                    {
                        {"islem", "saat_islem"},
                        {"firmaid",sorgu.firmaid_bul()},
                        {"firmatarihsaat",DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")},
                        {"versiyon",Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("versiyon").ToString()}
                    };
                    // UploadValues sends the collection as a form-encoded POST and throws
                    // WebException on a failed request or HTTP error status, which the catch
                    // absorbs.
                    byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                    string cevap = UTF8Encoding.UTF8.GetString(result);
                    // The reply is decoded as UTF-8 before it is stored, so non-ASCII text from
                    // the server arrives intact.
                    sorgu.serversaati_yaz(cevap);
                }
            }
            catch (Exception ex)
            {
                // Errors end the method quietly; only when Program.test is set is the full
                // exception text shown in a message box. Either way the method returns normally,
                // and every catch in this class follows the same pattern.
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        #region Yedek
        /// <summary>
        /// Asks the server whether this firmaid may update. Only an exact reply of "Y" starts
        /// ZalreTixUpdate; "y", "Y " with trailing space, an empty reply or any other text leave
        /// things as they are.
        /// </summary>
        public void ZalreTix_UygulamaGuncelle()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection data = new NameValueCollection()
                    {
                        {"islem", "uygulamaguncelle"},
                        {"firmaid",sorgu.firmaid_bul()}
                    };
                    // Only islem and firmaid are posted; the version is not part of this request.
                    byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                    string cevap = UTF8Encoding.UTF8.GetString(result); //Y - Güncelleme izni var
                    if (cevap == "Y")
                        sorgu.program_baslat("ZalreTixUpdate");
                }
            }
            catch (Exception ex)
            {
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Pulls program settings without sending firmaid, so the request is the same for every
        /// installation, and stores them through ZalreTix_Ayar_Kaydet.
        /// </summary>
        public void ZalreTix_Ayar()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection data = new NameValueCollection()
                    {
                        {"islem", "zalretix_ayar"}
                    };
                    // A reply that is not a JSON array makes the cast in ZalreTix_Ayar_Kaydet
                    // throw; since that method has no catch, the exception ends up in the catch
                    // here.
                    byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                    string cevap = UTF8Encoding.UTF8.GetString(result);
                    ZalreTix_Ayar_Kaydet(cevap);
                }
            }
            catch (Exception ex)
            {
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes smsuzunluk from each array element into tbl_ayarprogram. sql_update receives only
        /// the table name, with no condition. With several elements each runs its own update in
        /// turn, so later elements are written after earlier ones.
        /// </summary>
        void ZalreTix_Ayar_Kaydet(string cevap)
        {
            // A missing smsuzunluk key gives a null token and the ToString call throws, stopping
            // the loop before the connect for that element.
            var array = (JArray)JsonConvert.DeserializeObject(cevap);
            foreach (JToken j in array)
            {
                string smsuzunluk = j["smsuzunluk"].ToString();

                db.db_connect();
                db.update_values("smsuzunluk", smsuzunluk);
                string sorgu = db.sql_update("tbl_ayarprogram");
                db.sql_query(sorgu);
                db.Close();
            }
        }
        #endregion

        #region Firmabilgi

        /// <summary>
        /// Records a live connectivity check as "Y" or "N" in tbl_ayar.internetkontrol.
        /// Internet_Durum reads the stored value back, so it reflects the last run of this method,
        /// not the network right now. There is no catch here, so an exception from the check or the
        /// write reaches the caller.
        /// </summary>
        public void Internet_Kontrol()
        {
            bool internet_kontrol = kontrol.internet_kontrol();
            if (internet_kontrol)
                sorgu.Veri_Guncelle("tbl_ayar", string.Empty, "internetkontrol", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayar", string.Empty, "internetkontrol", "N");
        }

        /// <summary>
        /// Returns true only when the stored internetkontrol value is exactly "Y". "N", any other
        /// text, or an exception from Veri_Bul all give false, so a missing or unreadable setting
        /// counts as offline.
        /// </summary>
        public bool Internet_Durum()
        {
            bool durum = false;
            try
            {
                string internet = sorgu.Veri_Bul("tbl_ayar", string.Empty, "internetkontrol");
                if (internet == "Y")
                    durum = true;
                else
                    durum = false;
            }
            catch
            {
                durum = false;
            }
            return durum;
        }

        /// <summary>
        /// Pulls company data from CodeTool.ApiURL in two calls keyed by the firmaid read from
        /// tbl_ayar. The first reply is parsed three times, once each by FirmaBilgi_Kaydet,
        /// FirmaOdeme_Kaydet and FirmaLisans_Kaydet, so it must be a JSON array whose elements
        /// carry every key those three read. An exception in any of them skips the rest of the
        /// method, including the payment-date update.
        /// </summary>
        public void FirmaBilgi_Al()
        {
            try
            {
                // The single firmaid taken from tbl_ayar here is sent as the parameter of both API
                // calls below.
                string firmaid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"),false);
                string cevap = CodeTool.WebClient(CodeTool.ApiURL, "CyvaTra_FirmaBilgi",firmaid);
                FirmaBilgi_Kaydet(cevap);
                FirmaOdeme_Kaydet(cevap);
                // Order matters only for failure: contact data is saved before payment types, and
                // payment types before licence flags, so a throw in a later step leaves the
                // earlier steps already written.
                FirmaLisans_Kaydet(cevap);

                cevap = CodeTool.WebClient(CodeTool.ApiURL, "CyvaTra_FirmaLisans", firmaid);
                // The second reply is read through JParse for just the keys ÖdemeTarih and
                // ÖdemeDurum, not walked as an array.
                string ÖdemeTarih = CodeTool.JParse(cevap,"ÖdemeTarih");
                string ÖdemeDurum = CodeTool.JParse(cevap,"ÖdemeDurum");
                // A null from JParse becomes an empty string before escaping, so a missing key
                // blanks the column instead of throwing. The statement has no WHERE clause, so
                // both columns are set on every tbl_ayar row.
                CodeDB.Veritabanı("update tbl_ayar set odemetarih = '" + MySqlHelper.EscapeString(ÖdemeTarih ?? string.Empty) + "', odemedurum = '" + MySqlHelper.EscapeString(ÖdemeDurum ?? string.Empty) + "'");
            }
            catch (Exception ex)
            {
                // Close is called here because a _Kaydet method that throws between its db_connect
                // and its own Close never reaches that Close.
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Copies company contact fields from each element into tbl_ayar and account values into
        /// the registry. The table update is limited to rows with guncelle = 'N', so contact
        /// details edited locally and still waiting for FirmaBilgi_Gonder are not overwritten by
        /// the server's copy.
        /// </summary>
        void FirmaBilgi_Kaydet(string cevap)
        {
            var array = (JArray)JsonConvert.DeserializeObject(cevap);
            foreach (JToken j in array)
            {
                // Each key listed must be present in every element: a missing one yields a null
                // token, ToString throws, and nothing from that element is saved, registry values
                // included.
                string adi = j["adi"].ToString();
                string ulke = j["ulke"].ToString();
                string sehir = j["sehir"].ToString();
                string ilce = j["ilce"].ToString();
                string semt = j["semt"].ToString();
                string adres = j["adres"].ToString();
                string tel = j["tel"].ToString();
                string gsm = j["gsm"].ToString();
                string email = j["email"].ToString();
                string web = j["web"].ToString();
                string odemetipi = j["odemetipi"].ToString();
                string distiributorweb = j["distiributorweb"].ToString();
                string datatransferaktif = j["datatransferaktif"].ToString();
                string uyeid = j["uyeid"].ToString();
                string kgsm = j["kgsm"].ToString();
                string ksifre = j["ksifre"].ToString();

                // Account values from the server go to the current user's ZalreTix registry
                // key. guncelle is only ever set to "true" here, never reset.
                CodeTool.Registry("uyeid", uyeid, false, "ZalreTix");
                CodeTool.Registry("kgsm", kgsm, false, "ZalreTix");
                // The server's ksifre value is stored under the registry name "sifre".
                CodeTool.Registry("sifre", ksifre, false, "ZalreTix");
                if (datatransferaktif == "Y")
                    CodeTool.Registry("guncelle", "true", false, "ZalreTix");

                // Column names differ from the JSON keys: adi goes to firmaad, email to
                // firmaeposta, tel and gsm to firmatel and firmagsm, and the location fields take
                // a firma prefix.
                db.db_connect();
                db.update_values("firmaad", adi);
                db.update_values("firmaulke", ulke);
                db.update_values("firmasehir", sehir);
                db.update_values("firmailce", ilce);
                db.update_values("firmasemt", semt);
                db.update_values("firmaadres", adres);
                db.update_values("firmatel", tel);
                db.update_values("firmagsm", gsm);
                db.update_values("firmaweb", web);
                db.update_values("firmaeposta", email);
                db.update_values("distiributorweb", distiributorweb);
                // The same guncelle = 'N' condition is applied for every element, so with several
                // elements each one rewrites the same unflagged rows in turn.
                string sorgu = db.sql_update_where("tbl_ayar", "guncelle = 'N'");
                db.sql_query(sorgu);
                db.Close();
            }
        }

        /// <summary>
        /// Marks each payment type named by the server as selected. odemetipi is split on the
        /// two-character separator "~|" with empty pieces dropped, so "A~|B~|" gives "A" and "B",
        /// and the tbl_odemetipi rows whose odemekod is A or B get odemesec = 'Y'.
        /// </summary>
        void FirmaOdeme_Kaydet(string cevap)
        {
            var array = (JArray)JsonConvert.DeserializeObject(cevap);
            foreach (JToken j in array)
            {
                string odemetipi = j["odemetipi"].ToString();
                // Codes absent from the list are not set back to 'N' here, and an empty odemetipi
                // produces no pieces and so no update.
                string[] odemetipleri = odemetipi.Split(new string[] { "~|" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string o in odemetipleri)
                {
                    // A separate connect, update and close runs for each code, so a failure part
                    // way through leaves the earlier codes already marked.
                    db.db_connect();
                    db.update_values("odemesec", "Y");
                    string sorgu = db.sql_update_where("tbl_odemetipi", "odemekod = '" + MySqlHelper.EscapeString(o) + "'");
                    db.sql_query(sorgu);
                    db.Close();
                }
            }
        }

        /// <summary>
        /// Copies SMS balance, licence dates and the per-feature flags from each element into
        /// tbl_ayar. Service_Kontrol reads several of these columns to decide which companion
        /// programs run, so values written here take effect on its next call.
        /// </summary>
        void FirmaLisans_Kaydet(string cevap)
        {
            var array = (JArray)JsonConvert.DeserializeObject(cevap);
            foreach (JToken j in array)
            {
                // Most keys match their column names; the exceptions are bakiye_sms stored as
                // firmasmsbakiye, aktif as firmaaktif, and uyevergidoldur as vergibilgidoldur.
                string bakiye_sms = j["bakiye_sms"].ToString();
                string kurulumtarihi = j["kurulumtarihi"].ToString();
                string lisansbasla = j["lisansbasla"].ToString();
                string lisansbitis = j["lisansbitis"].ToString();
                string aktif = j["aktif"].ToString();
                string yaziciaktif = j["yaziciaktif"].ToString();
                string calleridaktif = j["calleridaktif"].ToString();
                string kasatakipaktif = j["kasatakipaktif"].ToString();
                string kuryetakipaktif = j["kuryetakipaktif"].ToString();
                string uzakkuryeaktif = j["uzakkuryeaktif"].ToString();
                string terminalaktif = j["terminalaktif"].ToString();
                string androidaktif = j["androidaktif"].ToString();
                string webaktif = j["webaktif"].ToString();
                string subeaktif = j["subeaktif"].ToString();
                string smsaktif = j["smsaktif"].ToString();
                string brosuraktif = j["brosuraktif"].ToString();
                string reklamsms = j["reklamsms"].ToString();
                string raporaktif = j["raporaktif"].ToString();
                string raportel = j["raportel"].ToString();
                string ysaktif = j["ysaktif"].ToString();
                string gyaktif = j["gyaktif"].ToString();
                string miniprogram = j["miniprogram"].ToString();
                string webuye = j["webuye"].ToString();
                string cepsms = j["cepsms"].ToString();
                string uyevergidoldur = j["uyevergidoldur"].ToString();

                db.db_connect();
                db.update_values("firmasmsbakiye", bakiye_sms);
                db.update_values("kurulumtarihi", kurulumtarihi);
                db.update_values("lisansbasla", lisansbasla);
                db.update_values("lisansbitis", lisansbitis);
                db.update_values("firmaaktif", aktif);
                db.update_values("yaziciaktif", yaziciaktif);
                db.update_values("calleridaktif", calleridaktif);
                db.update_values("kasatakipaktif", kasatakipaktif);
                db.update_values("kuryetakipaktif", kuryetakipaktif);
                db.update_values("uzakkuryeaktif", uzakkuryeaktif);
                db.update_values("terminalaktif", terminalaktif);
                db.update_values("androidaktif", androidaktif);
                db.update_values("webaktif", webaktif);
                db.update_values("subeaktif", subeaktif);
                db.update_values("smsaktif", smsaktif);
                db.update_values("brosuraktif", brosuraktif);
                db.update_values("reklamsms", reklamsms);
                db.update_values("raporaktif", raporaktif);
                db.update_values("raportel", raportel);
                db.update_values("ysaktif", ysaktif);
                db.update_values("gyaktif", gyaktif);
                db.update_values("miniprogram", miniprogram);
                db.update_values("webuye", webuye);
                db.update_values("cepsms", cepsms);
                db.update_values("vergibilgidoldur", uyevergidoldur);
                // Unlike FirmaBilgi_Kaydet, no guncelle = 'N' condition is passed to this update.
                string sorgu = db.sql_update("tbl_ayar");
                db.sql_query(sorgu);
                db.Close();
            }
        }

        /// <summary>
        /// Company sync in one call: if a tbl_ayar row is flagged guncelle = 'Y', its contact
        /// fields and the payment-type string from odemetipi_bul are posted and firmabilgi_islem is
        /// called with "N"; otherwise FirmaBilgi_Al pulls instead. Exactly one branch runs per
        /// call, so local edits are sent before any later pull.
        /// </summary>
        public void FirmaBilgi_Gonder()
        {
            try
            {
                db.db_connect();
                string sql = "select * from tbl_ayar where guncelle = 'Y'";
                // Only the first flagged row is used; any further rows wait for later calls.
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    using (WebClient client = new WebClient())
                    {
                        NameValueCollection data = new NameValueCollection()
                        {
                            {"islem", "firma_gonder"},
                            {"firmaid",dr["firmaid"].ToString()},
                            {"firmaad",dr["firmaad"].ToString()},
                            {"firmatel",dr["firmatel"].ToString()},
                            {"firmagsm",dr["firmagsm"].ToString()},
                            {"firmaulke",dr["firmaulke"].ToString()},
                            {"firmasehir",dr["firmasehir"].ToString()},
                            {"firmailce",dr["firmailce"].ToString()},
                            {"firmasemt",dr["firmasemt"].ToString()},
                            {"firmaadres",dr["firmaadres"].ToString()},
                            {"firmaweb",dr["firmaweb"].ToString()},
                            {"firmaeposta",dr["firmaeposta"].ToString()},
                            {"odemetipi",sorgu.odemetipi_bul()}
                        };
                        // The firmaid posted here comes from the row itself, not from firmaid_bul
                        // as in most other posts.
                        byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                        string cevap = UTF8Encoding.UTF8.GetString(result);
                        // firmabilgi_islem("N") runs once UploadValues returns, whatever the reply
                        // text; an exception from the post skips it.
                        sorgu.firmabilgi_islem("N");
                    }
                }
                else
                {
                    FirmaBilgi_Al();
                }

                dr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region Ürün

        /// <summary>
        /// Pushes one product flagged guncelle = 'Y', then its options and extras. The reply is
        /// taken as the product's web id: it is stored with urunidweb_yaz, the flag is passed as
        /// "N", and the same reply becomes the urunidweb argument for the two child pushes. With
        /// limit 1, a backlog of five flagged products takes five calls.
        /// </summary>
        public void Urun_Gonder()
        {
            try
            {
                string firmaid = string.Empty;
                string urunid = string.Empty;
                string urunidweb = string.Empty;
                string urunsira = string.Empty;
                string urunad = string.Empty;
                string urunfiyat = string.Empty;
                string urunkategoriid = string.Empty;
                string urunresim = string.Empty;
                string urunbarkod = string.Empty;
                string urunaciklama = string.Empty;
                string urunuzunaciklama = string.Empty;
                string urunweb = string.Empty;
                string urunsil = string.Empty;
                string favori = string.Empty;
                string urunindirim = string.Empty;
                string urunidbinbir = string.Empty;
                string urunidys = string.Empty;
                string urunidgy = string.Empty;

                db.db_connect();
                string sql = "select * from tbl_urun where guncelle = 'Y' limit 1";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    firmaid = sorgu.firmaid_bul();
                    urunid = dr["urunid"].ToString();
                    urunidweb = dr["urunidweb"].ToString();
                    urunsira = dr["urunsira"].ToString();
                    urunad = dr["urunad"].ToString();
                    // Prices go out with a dot as decimal separator, so a stored "12,50" is posted
                    // as "12.50"; urunindirim gets the same treatment.
                    urunfiyat = dr["urunfiyat"].ToString().Replace(",", ".");
                    urunkategoriid = dr["urunkategoriid"].ToString();
                    // A NULL blob reads as DBNull, whose ToString is empty, so the cast is skipped
                    // and urunresim stays empty; otherwise the bytes are sent as Base64 text.
                    if (dr["urunresim"].ToString() != "")
                        urunresim = Convert.ToBase64String((byte[])dr["urunresim"]);
                    urunbarkod = dr["urunbarkod"].ToString();
                    urunaciklama = dr["urunaciklama"].ToString();
                    urunuzunaciklama = dr["urunuzunaciklama"].ToString();
                    urunweb = dr["urunweb"].ToString();
                    // The urungoster column is posted under the key urunsil.
                    urunsil = dr["urungoster"].ToString();
                    favori = dr["favori"].ToString();
                    urunindirim = dr["urunindirim"].ToString().Replace(",", ".");
                    urunidbinbir = dr["urunidbinbir"].ToString();
                    urunidys = dr["urunidys"].ToString();
                    urunidgy = dr["urunidgy"].ToString();

                    using (WebClient client = new WebClient())
                    {
                        NameValueCollection data = new NameValueCollection()
                        {
                            {"islem", "yeni_urun_gonder"},
                            {"firmaid",firmaid},
                            {"urunid",urunid},
                            {"urunidweb",urunidweb},
                            {"urunsira",urunsira},
                            {"urunad",urunad},
                            {"urunfiyat",urunfiyat},
                            {"urunkategoriid",urunkategoriid},
                            {"urunresim",urunresim},
                            {"urunbarkod",urunbarkod},
                            {"urunaciklama",urunaciklama},
                            {"urunuzunaciklama",urunuzunaciklama},
                            {"urunweb",urunweb},
                            {"urunsil",urunsil},
                            {"favori",favori},
                            {"urunindirim",urunindirim},
                            {"urunidbinbir",urunidbinbir}
                        };
                        byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                        string cevap = UTF8Encoding.UTF8.GetString(result);
                        // The web id is stored before the flag is passed as "N", and both happen
                        // before the child pushes. Each child push has its own catch, so a failure
                        // there still leaves the product itself recorded as sent.
                        sorgu.urunidweb_yaz(urunid, cevap);
                        sorgu.urunguncelle_islem(urunid, "N");
                        // The unchanged dot-decimal urunfiyat is passed on so option prices can be
                        // turned into differences from it.
                        UrunCarpan_Gonder(urunid, cevap, urunfiyat);
                        UrunAlturun_Gonder(urunid, cevap, urunfiyat);
                    }
                }
                dr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sends every option row of one product, with no guncelle filter, each under the product's
        /// web id from the caller. The price posted is not the option's own price but its
        /// difference from the product price.
        /// </summary>
        void UrunCarpan_Gonder(string urunid, string urunidweb, string urunfiyat)
        {
            try
            {
                string firmaid = string.Empty;
                string carpanid = string.Empty;
                string carpantip = string.Empty;
                string carpanad = string.Empty;
                string carpanfiyat = string.Empty;
                string fark = string.Empty;
                string carpansira = string.Empty;
                string carpanidweb = string.Empty;

                db.db_connect();
                // urunid is escaped with MySqlHelper.EscapeString before being placed inside the
                // quotes of the query.
                string sql = "select * from tbl_uruncarpan where urunid = '" + MySqlHelper.EscapeString(urunid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                while (dr.Read())
                {
                    firmaid = sorgu.firmaid_bul();
                    carpanid = dr["carpanid"].ToString();
                    carpantip = dr["carpantip"].ToString();
                    carpanad = dr["carpanad"].ToString();
                    carpanfiyat = dr["carpanfiyat"].ToString();
                    fark = (Convert.ToDouble(carpanfiyat.Replace(".", ",")) - Convert.ToDouble(urunfiyat.Replace(".", ","))).ToString().Replace(",", ".");
                    carpansira = dr["carpansira"].ToString();
                    carpanidweb = dr["carpanidweb"].ToString();

                    using (WebClient client = new WebClient())
                    {
                        NameValueCollection data = new NameValueCollection()
                        {
                            {"islem", "yeni_uruncarpan_gonder"},
                            {"firmaid",firmaid},
                            {"carpanid",carpanid},
                            {"urunidweb",urunidweb},
                            {"carpantip",carpantip},
                            {"carpanad",carpanad},
                            {"carpanfiyat",fark},
                            {"carpansira",carpansira},
                            {"carpanidweb",carpanidweb}
                        };
                        byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                        string cevap = UTF8Encoding.UTF8.GetString(result);
                        // Each reply is stored as that option's web id through carpanidweb_yaz,
                        // keyed by the local carpanid.
                        sorgu.carpanidweb_yaz(carpanid, cevap);
                    }
                }

                dr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sends every extra-item row of one product under the product's web id. Unlike options,
        /// alturunfiyat is posted as stored, with only commas turned to dots, so "1,75" goes out as
        /// "1.75".
        /// </summary>
        void UrunAlturun_Gonder(string urunid, string urunidweb, string urunfiyat)
        {
            try
            {
                string firmaid = string.Empty;
                string urunaltid = string.Empty;
                string alturunid = string.Empty;
                string alturunfiyat = string.Empty;
                string urunaltidweb = string.Empty;
                string alturunsira = string.Empty;
                string alturunsil = string.Empty;

                db.db_connect();
                string sql = "select * from tbl_urunalt where urunid = '" + MySqlHelper.EscapeString(urunid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                while (dr.Read())
                {
                    firmaid = sorgu.firmaid_bul();
                    urunaltid = dr["urunaltid"].ToString();
                    alturunid = dr["alturunid"].ToString();
                    alturunfiyat = dr["alturunfiyat"].ToString().Replace(",", ".");
                    urunaltidweb = dr["urunaltidweb"].ToString();
                    alturunsira = dr["alturunsira"].ToString();
                    alturunsil = dr["alturunsil"].ToString();

                    using (WebClient client = new WebClient())
                    {
                        NameValueCollection data = new NameValueCollection()
                        {
                            {"islem", "yeni_urunekurun_gonder"},
                            {"firmaid",firmaid},
                            {"urunaltid",urunaltid},
                            {"urunidweb",urunidweb},
                            {"alturunid",alturunid},
                            {"alturunfiyat",alturunfiyat},
                            {"urunaltidweb",urunaltidweb},
                            {"alturunsira",alturunsira},
                            {"alturunsil",alturunsil}
                        };
                        byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                        string cevap = UTF8Encoding.UTF8.GetString(result);
                        // Each reply becomes that extra's web id through urunaltidweb_yaz, keyed
                        // by the local urunaltid.
                        sorgu.urunaltidweb_yaz(urunaltid, cevap);
                    }
                }

                dr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Pulls new or changed products for this company and saves them through Urun_Kaydet.
        /// Because Urun_Kaydet has no catch of its own, an error on one product abandons the rest
        /// of that reply and is reported only in test mode.
        /// </summary>
        public void Urun_Al()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection data = new NameValueCollection()
                    {
                        {"islem", "yeni_urun_al"},
                        {"firmaid",sorgu.firmaid_bul()}
                    };
                    byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                    string cevap = UTF8Encoding.UTF8.GetString(result);
                    // The literal text "null" means there is nothing to pull; an empty reply is
                    // not caught by this test and fails when parsed.
                    if (cevap != "null")
                    {
                        Urun_Kaydet(cevap);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts or updates each product, then its image, options and extras. The local key is
        /// the server's urunkod, while the server's urunid is stored as urunidweb and used to fetch
        /// the children.
        /// </summary>
        void Urun_Kaydet(string cevap)
        {
            string urunkod = string.Empty;
            string id = string.Empty;
            string barkod = string.Empty;
            string urunsira = string.Empty;
            string urunad = string.Empty;
            string fiyat = string.Empty;
            string kategoriid = string.Empty;
            string urunresim = string.Empty;
            string urunkisaaciklama = string.Empty;
            string urunaciklama = string.Empty;
            string aktif = string.Empty;
            string tedarikcikod = string.Empty;
            string tedurunidweb = string.Empty;
            string favori = string.Empty;

            // The locals above are reassigned at the top of each pass, so no value carries over
            // from the previous product.
            var array = (JArray)JsonConvert.DeserializeObject(cevap);
            foreach (JToken j in array)
            {
                urunkod = j["urunkod"].ToString();
                id = j["urunid"].ToString();
                barkod = j["barkod"].ToString();
                urunsira = j["urunsira"].ToString();
                urunad = j["urunad"].ToString();
                // Three fields cross over by name further down: the server's urunkisaaciklama
                // fills urunaciklama, its urunaciklama fills urunuzunaciklama, and aktif fills
                // urunweb.
                fiyat = j["fiyat"].ToString();
                kategoriid = j["kategoriid"].ToString();
                urunresim = j["urunresim"].ToString();
                urunkisaaciklama = j["urunkisaaciklama"].ToString();
                urunaciklama = j["urunaciklama"].ToString();
                aktif = j["aktif"].ToString();
                tedarikcikod = j["tedarikcikod"].ToString();
                tedurunidweb = j["tedurunidweb"].ToString();
                favori = j["favori"].ToString();

                // A false result from urun_kontrol inserts a new row; any other result updates the
                // row whose urunid equals urunkod.
                if (sorgu.urun_kontrol(urunkod) == false)
                {
                    db.db_connect();
                    db.insert_values("urunid", urunkod);
                    db.insert_values("urunidweb", id);
                    db.insert_values("urunbarkod", barkod);
                    db.insert_values("urunsira", urunsira);
                    db.insert_values("urunad", urunad);
                    db.insert_values("urunfiyat", fiyat);
                    db.insert_values("urunkategoriid", kategoriid);
                    db.insert_values("urunaciklama", urunkisaaciklama);
                    db.insert_values("urunuzunaciklama", urunaciklama);
                    db.insert_values("urunweb", aktif);
                    db.insert_values("tedarikcikod", tedarikcikod);
                    db.insert_values("tedurunidweb", tedurunidweb);
                    // The insert stores no image column, so images reach the table only through
                    // Urun_Resim_Kaydet.
                    db.insert_values("favori", favori);

                    // From here to the end of this block sorgu is the SQL string, hiding the
                    // IslemSorgu field used in the condition above.
                    string sorgu = db.sql_insert("tbl_urun");
                    // The image and children are processed only when sql_query returns exactly 1;
                    // otherwise the product row is kept without them.
                    if (db.sql_query(sorgu) == 1)
                    {
                        if (urunresim != "")
                            Urun_Resim_Kaydet(urunresim, urunkod);

                        // Children are requested by the server id, not the local urunkod, because
                        // UrunCarpan_Al and UrunAlturun_Al post that value under the key urunid.
                        UrunCarpan_Al(id);
                        UrunAlturun_Al(id);
                    }
                    db.Close();
                }
                else
                {
                    db.db_connect();
                    db.update_values("urunidweb", id);
                    db.update_values("urunbarkod", barkod);
                    db.update_values("urunsira", urunsira);
                    db.update_values("urunad", urunad);
                    db.update_values("urunfiyat", fiyat);
                    db.update_values("urunkategoriid", kategoriid);
                    db.update_values("urunaciklama", urunkisaaciklama);
                    db.update_values("urunuzunaciklama", urunaciklama);
                    db.update_values("urunweb", aktif);
                    db.update_values("tedarikcikod", tedarikcikod);
                    db.update_values("tedurunidweb", tedurunidweb);
                    db.update_values("favori", favori);

                    string sorgu = db.sql_update_where("tbl_urun", "urunid = '" + MySqlHelper.EscapeString(urunkod) + "'");
                    // The update path treats any non-zero result as success via Convert.ToBoolean,
                    // whereas the insert path requires exactly 1; a result of zero skips the image
                    // and child refresh for this product.
                    if (Convert.ToBoolean(db.sql_query(sorgu)))
                    {
                        // On update an empty urunresim leaves the stored image as it was, since
                        // nothing in this update clears that column.
                        if (urunresim != "")
                            Urun_Resim_Kaydet(urunresim, urunkod);

                        UrunCarpan_Al(id);
                        UrunAlturun_Al(id);
                    }
                    db.Close();
                }
            }
        }

        /// <summary>
        /// Writes a Base64 image into the product's blob column on its own connection built from
        /// Mysql.baglan, passing the bytes as a Blob parameter rather than as text in the SQL.
        /// </summary>
        void Urun_Resim_Kaydet(string urunresim, string urunid)
        {
            MySqlConnection bag = new MySqlConnection(Mysql.baglan);
            bag.Open();
            MySqlCommand komut = new MySqlCommand("UPDATE tbl_urun SET urunresim = @image WHERE urunid = @urunid", bag);
            // Invalid Base64 throws FormatException before the query runs; that exception, like a
            // query failure, propagates through Urun_Kaydet to Urun_Al's catch.
            byte[] image = Convert.FromBase64String(urunresim);
            komut.Parameters.Add("@image", MySqlDbType.Blob).Value = image;
            komut.Parameters.AddWithValue("@urunid", urunid);
            komut.ExecuteNonQuery();
            bag.Close();
        }

        /// <summary>
        /// Fetches options for one product by its server id and saves them with UrunCarpan_Kaydet.
        /// This catch keeps a failure here from stopping Urun_Kaydet, so the extras and later
        /// products are still processed.
        /// </summary>
        void UrunCarpan_Al(string urunidweb)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection data = new NameValueCollection()
                    {
                        {"islem", "yeni_uruncarpan_al"},
                        {"urunid",urunidweb}
                    };
                    byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                    string cevap = UTF8Encoding.UTF8.GetString(result);
                    if (cevap != "null")
                    {
                        UrunCarpan_Kaydet(cevap);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts or updates option rows keyed by the server's urunaltidfirma, stored locally as
        /// carpanid. The server's urunaltid is kept as carpanidweb, and urunkod as the owning
        /// urunid.
        /// </summary>
        void UrunCarpan_Kaydet(string cevap)
        {
            string urunaltid = string.Empty;
            string urunaltidfirma = string.Empty;
            string tip = string.Empty;
            string aciklama = string.Empty;
            string toplam = string.Empty;
            string sira = string.Empty;
            string urunid = string.Empty;

            var array = (JArray)JsonConvert.DeserializeObject(cevap);
            foreach (JToken j in array)
            {
                urunaltid = j["urunaltid"].ToString();
                urunaltidfirma = j["urunaltidfirma"].ToString();
                tip = j["tip"].ToString();
                aciklama = j["aciklama"].ToString();
                // toplam is stored as received with commas turned to dots. The push side sends
                // carpanfiyat as a difference from the product price, whereas this stores the
                // value as it comes.
                toplam = j["toplam"].ToString().Replace(",", ".");
                sira = j["sira"].ToString();
                urunid = j["urunkod"].ToString();

                // A false uruncarpan_kontrol result inserts; otherwise the row whose carpanid
                // matches is updated.
                if (sorgu.uruncarpan_kontrol(urunaltidfirma) == false)
                {
                    db.db_connect();
                    db.insert_values("carpanid", urunaltidfirma);
                    db.insert_values("carpanidweb", urunaltid);
                    db.insert_values("urunid", urunid);
                    db.insert_values("carpantip", tip);
                    db.insert_values("carpanad", aciklama);
                    db.insert_values("carpanfiyat", toplam);
                    db.insert_values("carpansira", sira);
                    string sorgu = db.sql_insert("tbl_uruncarpan");
                    if (db.sql_query(sorgu) == 1)
                    {
                    }
                    db.Close();
                }
                else
                {
                    db.db_connect();
                    db.update_values("carpanidweb", urunaltid);
                    db.update_values("urunid", urunid);
                    db.update_values("carpantip", tip);
                    db.update_values("carpanad", aciklama);
                    db.update_values("carpanfiyat", toplam);
                    db.update_values("carpansira", sira);
                    string sorgu = db.sql_update_where("tbl_uruncarpan", "carpanid = '" + MySqlHelper.EscapeString(urunaltidfirma) + "'");
                    if (Convert.ToBoolean(db.sql_query(sorgu)))
                    {
                    }
                    db.Close();
                }
            }
        }

        /// <summary>
        /// Fetches extras for one product by its server id; the catch keeps a failure here from
        /// stopping the remaining products in Urun_Kaydet.
        /// </summary>
        void UrunAlturun_Al(string urunidweb)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection data = new NameValueCollection()
                    {
                        {"islem", "yeni_urunekurun_al"},
                        {"urunid",urunidweb}
                    };
                    byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                    string cevap = UTF8Encoding.UTF8.GetString(result);
                    if (cevap != "null")
                    {
                        UrunAlturun_Kaydet(cevap);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts or updates extra-item rows keyed by urunaltidfirma, stored as the local
        /// urunaltid. The server's aciklama becomes alturunid and ekfiyat becomes alturunfiyat,
        /// stored without the comma-to-dot change applied to toplam.
        /// </summary>
        void UrunAlturun_Kaydet(string cevap)
        {
            string urunaltidfirma = string.Empty;
            string alturunid = string.Empty;
            string alturunfiyat = string.Empty;
            string urunaltid = string.Empty;
            string sira = string.Empty;
            string urunid = string.Empty;

            var array = (JArray)JsonConvert.DeserializeObject(cevap);
            foreach (JToken j in array)
            {
                urunaltidfirma = j["urunaltidfirma"].ToString();
                urunid = j["urunkod"].ToString();
                alturunid = j["aciklama"].ToString();
                alturunfiyat = j["ekfiyat"].ToString();
                urunaltid = j["urunaltid"].ToString();
                sira = j["sira"].ToString();

                // A false urunalt_kontrol result inserts; otherwise the row whose urunaltid
                // matches is updated with the owning product, price, web id and order.
                if (sorgu.urunalt_kontrol(urunaltidfirma) == false)
                {
                    db.db_connect();
                    db.insert_values("urunaltid", urunaltidfirma);
                    db.insert_values("urunid", urunid);
                    db.insert_values("alturunid", alturunid);
                    db.insert_values("alturunfiyat", alturunfiyat);
                    db.insert_values("urunaltidweb", urunaltid);
                    db.insert_values("alturunsira", sira);
                    string sorgu = db.sql_insert("tbl_urunalt");
                    if (db.sql_query(sorgu) == 1)
                    {
                    }
                    db.Close();
                }
                else
                {
                    db.db_connect();
                    db.update_values("urunid", urunid);
                    db.update_values("alturunid", alturunid);
                    db.update_values("alturunfiyat", alturunfiyat);
                    db.update_values("urunaltidweb", urunaltid);
                    db.update_values("alturunsira", sira);
                    string sorgu = db.sql_update_where("tbl_urunalt", "urunaltid = '" + MySqlHelper.EscapeString(urunaltidfirma) + "'");
                    if (Convert.ToBoolean(db.sql_query(sorgu)))
                    {
                    }
                    db.Close();
                }
            }
        }

        /// <summary>
        /// Pushes one category flagged guncelle = 'Y', then all its option rows. Two columns cross
        /// over by name on the way out: kategoriweb is posted as kategorigoster and kategorigoster
        /// as kategorisil, the same pairing UrunKategori_Kaydet reverses on the way in.
        /// </summary>
        public void UrunKategori_Gonder()
        {
            try
            {
                string firmaid = string.Empty;
                string kategoriid = string.Empty;
                string kategoriidweb = string.Empty;
                string kategorisira = string.Empty;
                string kategoriad = string.Empty;
                string kategoriresim = string.Empty;
                string kategoriaciklama = string.Empty;
                string kategoridetay = string.Empty;
                string kategorigoster = string.Empty;
                string kategorisil = string.Empty;
                string paketucret = string.Empty;

                db.db_connect();
                string sql = "select * from tbl_urunkategori where guncelle = 'Y' limit 1";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    firmaid = sorgu.firmaid_bul();
                    kategoriid = dr["kategoriid"].ToString();
                    kategoriidweb = dr["kategoriidweb"].ToString();
                    kategorisira = dr["kategorisira"].ToString();
                    kategoriad = dr["kategoriad"].ToString();
                    // A NULL image reads as empty and is skipped, as for products; otherwise the
                    // bytes go out as Base64.
                    if (dr["kategoriresim"].ToString() != "")
                        kategoriresim = Convert.ToBase64String((byte[])dr["kategoriresim"]);
                    kategoriaciklama = dr["kategoriaciklama"].ToString();
                    kategoridetay = dr["kategoridetay"].ToString();
                    kategorigoster = dr["kategoriweb"].ToString();
                    kategorisil = dr["kategorigoster"].ToString();
                    // paketucret is posted with a dot decimal, so "3,00" becomes "3.00".
                    paketucret = dr["paketucret"].ToString().Replace(",", ".");

                    using (WebClient client = new WebClient())
                    {
                        NameValueCollection data = new NameValueCollection()
                        {
                            {"islem", "yeni_kategori_gonder"},
                            {"kategoriid",kategoriid},
                            {"kategoriidweb",kategoriidweb},
                            {"firmaid",firmaid},
                            {"kategorisira",kategorisira},
                            {"kategoriad",kategoriad},
                            {"kategoriresim",kategoriresim},
                            {"kategoriaciklama",kategoriaciklama},
                            {"kategoridetay",kategoridetay},
                            {"kategorigoster",kategorigoster},
                            {"kategorisil",kategorisil},
                            {"paketucret",paketucret}
                        };
                        byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                        string cevap = UTF8Encoding.UTF8.GetString(result);
                        // The reply is stored as the category's web id before the flag is passed
                        // as "N".
                        sorgu.kategoriidweb_yaz(kategoriid, cevap);
                        sorgu.urunkategoriguncelle_islem(kategoriid, "N");

                        // The options go under the id the server just returned, which is still
                        // empty in kategoriidweb for a category sent the first time.
                        UrunKategoriCarpan_Gonder(firmaid, kategoriid, cevap);
                    }
                }
                dr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Posts every option row of one category, unfiltered by guncelle, with both the local
        /// kategoriid and the web id from the caller. Each reply is written back as that option's
        /// web id, keyed by kategoricarpanid.
        /// </summary>
        void UrunKategoriCarpan_Gonder(string firmaid, string kategoriid, string kategoriidweb)
        {
            try
            {
                string kategoricarpanid = string.Empty;
                string kategoricarpanidweb = string.Empty;
                string kategoricarpantip = string.Empty;
                string kategoricarpanad = string.Empty;
                string kategoricarpansira = string.Empty;
                string kategoricarpansil = string.Empty;

                db.db_connect();
                // The options are selected by the local kategoriid, which is escaped before being
                // placed in the query.
                string sql = "select * from tbl_urunkategoricarpan where kategoriid = '" + MySqlHelper.EscapeString(kategoriid) + "'";
                MySqlDataReader dr = db.sql_query_select(sql);
                while (dr.Read())
                {
                    kategoricarpanid = dr["kategoricarpanid"].ToString();
                    kategoricarpanidweb = dr["kategoricarpanidweb"].ToString();
                    kategoricarpantip = dr["kategoricarpantip"].ToString();
                    kategoricarpanad = dr["kategoricarpanad"].ToString();
                    kategoricarpansira = dr["kategoricarpansira"].ToString();
                    kategoricarpansil = dr["kategoricarpansil"].ToString();

                    using (WebClient client = new WebClient())
                    {
                        NameValueCollection data = new NameValueCollection()
                        {
                            {"islem", "yeni_urunkategoricarpan_gonder"},
                            {"firmaid",firmaid},
                            {"kategoriid",kategoriid},
                            {"kategoriidweb",kategoriidweb},
                            {"kategoricarpanid",kategoricarpanid},
                            {"kategoricarpanidweb",kategoricarpanidweb},
                            {"kategoricarpantip",kategoricarpantip},
                            {"kategoricarpanad",kategoricarpanad},
                            {"kategoricarpansira",kategoricarpansira},
                            {"kategoricarpansil",kategoricarpansil}
                        };
                        byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                        string cevap = UTF8Encoding.UTF8.GetString(result);
                        sorgu.urunkategoricarpanidweb_yaz(kategoricarpanid, cevap);
                    }
                }

                dr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Pulls categories for this company and stores them through UrunKategori_Kaydet; the reply
        /// "null" means none.
        /// </summary>
        public void UrunKategori_Al()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection data = new NameValueCollection()
                    {
                        {"islem", "yeni_kategori_al"},
                        {"firmaid",sorgu.firmaid_bul()}
                    };
                    byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                    string cevap = UTF8Encoding.UTF8.GetString(result);
                    if (cevap != "null")
                    {
                        UrunKategori_Kaydet(cevap);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Stores each category as a new row. Unlike products there is no existence check, so the
        /// insert runs for every element, and the image and options follow only when sql_query
        /// returns 1.
        /// </summary>
        void UrunKategori_Kaydet(string cevap)
        {
            string kategorikod = string.Empty;
            string kategoriid = string.Empty;
            string kategorisira = string.Empty;
            string kategoriad = string.Empty;
            string kategoriresim = string.Empty;
            string kategoriaciklama = string.Empty;
            string kategoridetay = string.Empty;
            string kategorigoster = string.Empty;
            string kategorisil = string.Empty;
            string paketucret = string.Empty;

            var array = (JArray)JsonConvert.DeserializeObject(cevap);
            foreach (JToken j in array)
            {
                kategorikod = j["kategorikod"].ToString();
                kategoriid = j["kategoriid"].ToString();
                kategorisira = j["kategorisira"].ToString();
                kategoriad = j["kategoriad"].ToString();
                kategoriresim = j["kategoriresim"].ToString();
                kategoriaciklama = j["kategoriaciklama"].ToString();
                kategoridetay = j["kategoridetay"].ToString();
                kategorigoster = j["kategorigoster"].ToString();
                kategorisil = j["kategorisil"].ToString();
                // paketucret is stored with commas turned to dots, matching how the push side
                // sends it.
                paketucret = j["paketucret"].ToString().Replace(",", ".");

                db.db_connect();
                // The local kategoriid takes the server's kategorikod, and kategoriidweb takes the
                // server's kategoriid. The server's kategorigoster and kategorisil fill
                // kategoriweb and kategorigoster.
                db.insert_values("kategoriid", kategorikod);
                db.insert_values("kategoriidweb", kategoriid);
                db.insert_values("kategoriad", kategoriad);
                db.insert_values("kategoriaciklama", kategoriaciklama);
                db.insert_values("kategorisira", kategorisira);
                db.insert_values("kategoriweb", kategorigoster);
                db.insert_values("kategorigoster", kategorisil);
                db.insert_values("paketucret", paketucret);

                string sorgu = db.sql_insert("tbl_urunkategori");
                if (db.sql_query(sorgu) == 1)
                {
                    if (kategoriresim != "")
                        UrunKategori_Resim_Kaydet(kategoriresim, kategorikod);

                    // Options are requested by the server's kategoriid, which
                    // UrunKategoriCarpan_Al posts under the key kategoriidweb.
                    UrunKategoriCarpan_Al(kategoriid);
                }
                db.Close();
            }
        }

        /// <summary>
        /// Writes a Base64 category image into the blob column on its own connection, as
        /// Urun_Resim_Kaydet does for products; invalid Base64 throws before the query runs.
        /// </summary>
        void UrunKategori_Resim_Kaydet(string kategoriresim, string kategoriid)
        {
            MySqlConnection bag = new MySqlConnection(Mysql.baglan);
            bag.Open();
            MySqlCommand komut = new MySqlCommand("UPDATE tbl_urunkategori SET kategoriresim = @image WHERE kategoriid = @kategoriid", bag);
            byte[] image = Convert.FromBase64String(kategoriresim);
            komut.Parameters.Add("@image", MySqlDbType.Blob).Value = image;
            komut.Parameters.AddWithValue("@kategoriid", kategoriid);
            komut.ExecuteNonQuery();
            bag.Close();
        }

        /// <summary>
        /// Fetches options for one category; the catch keeps a failure here from stopping the
        /// remaining categories in UrunKategori_Kaydet.
        /// </summary>
        void UrunKategoriCarpan_Al(string kategoriidweb)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection data = new NameValueCollection()
                    {
                        {"islem", "yeni_urunkategoricarpan_al"},
                        {"kategoriidweb",kategoriidweb}
                    };
                    byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                    string cevap = UTF8Encoding.UTF8.GetString(result);
                    if (cevap != "null")
                    {
                        UrunKategoriCarpan_Kaydet(cevap);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts each category option without an existence check. The server's kategoricarpanid
        /// becomes the local kategoricarpanidweb and its kategoricarpanidfirma the local
        /// kategoricarpanid, the same id swap used for product options.
        /// </summary>
        void UrunKategoriCarpan_Kaydet(string cevap)
        {
            string kategoricarpanid = string.Empty;
            string kategoricarpanidfirma = string.Empty;
            string kategoriid = string.Empty;
            string kategoricarpantip = string.Empty;
            string kategoricarpanad = string.Empty;
            string kategoricarpansira = string.Empty;
            string kategoricarpansil = string.Empty;

            var array = (JArray)JsonConvert.DeserializeObject(cevap);
            foreach (JToken j in array)
            {
                kategoricarpanid = j["kategoricarpanid"].ToString();
                kategoricarpanidfirma = j["kategoricarpanidfirma"].ToString();
                kategoriid = j["kategoriid"].ToString();
                kategoricarpantip = j["kategoricarpantip"].ToString();
                kategoricarpanad = j["kategoricarpanad"].ToString();
                kategoricarpansira = j["kategoricarpansira"].ToString();
                kategoricarpansil = j["kategoricarpansil"].ToString();

                db.db_connect();
                db.insert_values("kategoricarpanidweb", kategoricarpanid);
                db.insert_values("kategoricarpanid", kategoricarpanidfirma);
                db.insert_values("kategoriid", kategoriid);
                db.insert_values("kategoricarpantip", kategoricarpantip);
                db.insert_values("kategoricarpanad", kategoricarpanad);
                db.insert_values("kategoricarpansira", kategoricarpansira);
                db.insert_values("kategoricarpansil", kategoricarpansil);
                string sorgu = db.sql_insert("tbl_urunkategoricarpan");
                if (db.sql_query(sorgu) == 1)
                {
                }
                db.Close();
            }
        }

        #endregion

        #region Üye

        /// <summary>
        /// Pushes one member flagged guncelle = 'Y'. The local uyeid is not posted; the server gets
        /// webuyeid, which is empty for a member not sent before.
        /// </summary>
        public void Uye_Gonder()
        {
            try
            {
                string firmaid = string.Empty;
                string uyeid = string.Empty;
                string webuyeid = string.Empty;
                string uyeadsoyad = string.Empty;
                string uyetelefon = string.Empty;
                string uyeeposta = string.Empty;
                string karaliste = string.Empty;
                string ysuyeid = string.Empty;

                db.db_connect();
                string sql = "select * from tbl_uye where guncelle = 'Y' limit 1";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    firmaid = sorgu.firmaid_bul();
                    webuyeid = dr["webuyeid"].ToString();
                    uyeid = dr["uyeid"].ToString();
                    uyeadsoyad = dr["uyeadsoyad"].ToString();
                    uyetelefon = dr["uyetelefon"].ToString();
                    uyeeposta = dr["uyeeposta"].ToString();
                    karaliste = dr["karaliste"].ToString();
                    ysuyeid = dr["ysuyeid"].ToString();

                    using (WebClient client = new WebClient())
                    {
                        NameValueCollection data = new NameValueCollection()
                        {
                            {"islem", "yeni_uye_gonder"},
                            {"firmaid",firmaid},
                            {"webuyeid", webuyeid},
                            {"uyeadsoyad",uyeadsoyad},
                            {"uyetelefon",uyetelefon},
                            {"uyeeposta",uyeeposta},
                            {"karaliste",karaliste},
                            {"ysuyeid",ysuyeid}
                        };
                        byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                        string cevap = UTF8Encoding.UTF8.GetString(result);
                        // The reply is taken as the member's web id, and webuyeid_yaz clears the
                        // member's guncelle flag.
                        sorgu.webuyeid_yaz(uyeid, cevap);
                        // UyeAdres_Gonder takes webuyeid from tbl_uye through a join, so running
                        // it after this method lets a new member's addresses go out with the web
                        // id just stored.
                        sorgu.uyeadresguncelle_islem(uyeid, "Y");
                    }
                }
                dr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Pushes one address flagged guncelle = 'Y', skipping rows whose adres is empty or NULL.
        /// </summary>
        public void UyeAdres_Gonder()
        {
            try
            {
                string uyeid = string.Empty;
                string webuyeid = string.Empty;
                string uyeadresid = string.Empty;
                string webuyeadresid = string.Empty;
                string adres = string.Empty;
                string sehir = string.Empty;
                string ilce = string.Empty;
                string semt = string.Empty;
                string sil = string.Empty;

                db.db_connect();
                string sql = @"select tbl_uyeadres.*,tbl_uye.webuyeid from tbl_uyeadres 
                left join tbl_uye on tbl_uye.uyeid = tbl_uyeadres.uyeid
                where tbl_uyeadres.guncelle = 'Y' and adres != '' and adres is not null limit 1";
                // The member's web id comes from a left join, so an address whose member row is
                // missing still matches and is sent with an empty webuyeid, because
                // DBNull.ToString is empty.
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    uyeid = dr["uyeid"].ToString();
                    webuyeid = dr["webuyeid"].ToString();
                    uyeadresid = dr["uyeadresid"].ToString();
                    webuyeadresid = dr["webuyeadresid"].ToString();
                    adres = dr["adres"].ToString();
                    sehir = dr["sehir"].ToString();
                    ilce = dr["ilce"].ToString();
                    semt = dr["semt"].ToString();
                    sil = dr["sil"].ToString();

                    using (WebClient client = new WebClient())
                    {
                        NameValueCollection data = new NameValueCollection()
                        {
                            {"islem", "yeni_uyeadres_gonder"},
                            {"webuyeadresid", webuyeadresid},
                            {"webuyeid", webuyeid},
                            {"adres",adres},
                            {"sehir",sehir},
                            {"ilce",ilce},
                            {"semt",semt},
                            {"sil",sil}
                        };
                        byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                        string cevap = UTF8Encoding.UTF8.GetString(result);
                        // The reply is stored as the address's web id, and webuyeadresid_yaz
                        // clears the address's guncelle flag.
                        sorgu.webuyeadresid_yaz(uyeadresid, cevap);
                    }
                }
                dr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region Eleman

        /// <summary>
        /// Pulls staff records for this company and hands them to Eleman_Kaydet; the reply "null"
        /// means none.
        /// </summary>
        public void Eleman_Al()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection data = new NameValueCollection()
                    {
                        {"islem", "yeni_eleman_al"},
                        {"firmaid",sorgu.firmaid_bul()}
                    };
                    byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                    string cevap = UTF8Encoding.UTF8.GetString(result);
                    if (cevap != "null")
                    {
                        Eleman_Kaydet(cevap);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts or updates staff keyed by elemanid, which has the same name on both sides, while
        /// the server's id is stored as elemanidweb.
        /// </summary>
        void Eleman_Kaydet(string cevap)
        {
            string elemanid = string.Empty;
            string id = string.Empty;
            string sifre = string.Empty;
            string adsoyad = string.Empty;
            string cinsiyet = string.Empty;
            string ceptel = string.Empty;
            string yonetici = string.Empty;
            string kasiyer = string.Empty;
            string kurye = string.Empty;
            string garson = string.Empty;
            string mutfak = string.Empty;
            string genel = string.Empty;
            string uygulama = string.Empty;
            string telgoster = string.Empty;
            string aktif = string.Empty;
            string sil = string.Empty;

            var array = (JArray)JsonConvert.DeserializeObject(cevap);
            foreach (JToken j in array)
            {
                elemanid = j["elemanid"].ToString();
                id = j["id"].ToString();
                sifre = j["sifre"].ToString();
                adsoyad = j["adsoyad"].ToString();
                cinsiyet = j["cinsiyet"].ToString();
                ceptel = j["ceptel"].ToString();
                yonetici = j["yonetici"].ToString();
                kasiyer = j["kasiyer"].ToString();
                kurye = j["kurye"].ToString();
                garson = j["garson"].ToString();
                mutfak = j["mutfak"].ToString();
                genel = j["genel"].ToString();
                uygulama = j["uygulama"].ToString();
                telgoster = j["telgoster"].ToString();
                aktif = j["aktif"].ToString();
                sil = j["sil"].ToString();

                // A false eleman_kontrol result inserts; otherwise the row with that elemanid is
                // updated with every field, the password included.
                if (sorgu.eleman_kontrol(elemanid) == false)
                {
                    db.db_connect();
                    db.insert_values("elemanid", elemanid);
                    db.insert_values("elemanidweb", id);
                    db.insert_values("sifre", sifre);
                    db.insert_values("adsoyad", adsoyad);
                    db.insert_values("cinsiyet", cinsiyet);
                    db.insert_values("ceptel", ceptel);
                    db.insert_values("yonetici", yonetici);
                    db.insert_values("kasiyer", kasiyer);
                    db.insert_values("kurye", kurye);
                    db.insert_values("garson", garson);
                    db.insert_values("mutfak", mutfak);
                    db.insert_values("genel", genel);
                    db.insert_values("uygulama", uygulama);
                    db.insert_values("telgoster", telgoster);
                    db.insert_values("aktif", aktif);
                    db.insert_values("sil", sil);

                    string sorgu = db.sql_insert("tbl_eleman");
                    if (db.sql_query(sorgu) == 1)
                    {
                    }
                    db.Close();
                }
                else
                {
                    db.db_connect();
                    db.update_values("elemanidweb", id);
                    db.update_values("sifre", sifre);
                    db.update_values("adsoyad", adsoyad);
                    db.update_values("cinsiyet", cinsiyet);
                    db.update_values("ceptel", ceptel);
                    db.update_values("yonetici", yonetici);
                    db.update_values("kasiyer", kasiyer);
                    db.update_values("kurye", kurye);
                    db.update_values("garson", garson);
                    db.update_values("mutfak", mutfak);
                    db.update_values("genel", genel);
                    db.update_values("uygulama", uygulama);
                    db.update_values("telgoster", telgoster);
                    db.update_values("aktif", aktif);
                    db.update_values("sil", sil);
                    string sorgu = db.sql_update_where("tbl_eleman", "elemanid = '" + MySqlHelper.EscapeString(elemanid) + "'");
                    if (Convert.ToBoolean(db.sql_query(sorgu)))
                    {
                    }
                    db.Close();
                }
            }
        }

        /// <summary>
        /// Pushes one staff record with all role flags and the password, then stores the reply
        /// through elemanidweb_yaz keyed by the local elemanid.
        /// </summary>
        public void Eleman_Gonder()
        {
            try
            {
                string firmaid = string.Empty;
                string elemanid = string.Empty;
                string elemanidweb = string.Empty;
                string sifre = string.Empty;
                string adsoyad = string.Empty;
                string cinsiyet = string.Empty;
                string ceptel = string.Empty;
                string yonetici = string.Empty;
                string kasiyer = string.Empty;
                string kurye = string.Empty;
                string garson = string.Empty;
                string mutfak = string.Empty;
                string genel = string.Empty;
                string uygulama = string.Empty;
                string telgoster = string.Empty;
                string aktif = string.Empty;
                string sil = string.Empty;

                db.db_connect();
                // Waiters (garson = 'Y') are never sent. Only the first matching row is read per
                // call, and elemanidweb_yaz clears its guncelle flag.
                string sql = "select * from tbl_eleman where garson = 'N' and guncelle = 'Y'";
                MySqlDataReader dr = db.sql_query_select(sql);
                if (dr.Read())
                {
                    firmaid = sorgu.firmaid_bul();
                    elemanid = dr["elemanid"].ToString();
                    elemanidweb = dr["elemanidweb"].ToString();
                    sifre = dr["sifre"].ToString();
                    adsoyad = dr["adsoyad"].ToString();
                    cinsiyet = dr["cinsiyet"].ToString();
                    ceptel = dr["ceptel"].ToString();
                    yonetici = dr["yonetici"].ToString();
                    kasiyer = dr["kasiyer"].ToString();
                    kurye = dr["kurye"].ToString();
                    garson = dr["garson"].ToString();
                    mutfak = dr["mutfak"].ToString();
                    genel = dr["genel"].ToString();
                    uygulama = dr["uygulama"].ToString();
                    telgoster = dr["telgoster"].ToString();
                    aktif = dr["aktif"].ToString();
                    sil = dr["sil"].ToString();

                    using (WebClient client = new WebClient())
                    {
                        NameValueCollection data = new NameValueCollection()
                        {
                            {"islem", "yeni_eleman_gonder"},
                            {"firmaid",firmaid},
                            {"elemanid",elemanid},
                            {"elemanidweb",elemanidweb},
                            {"sifre",sifre},
                            {"adsoyad",adsoyad},
                            {"cinsiyet",cinsiyet},
                            {"ceptel",ceptel},
                            {"yonetici",yonetici},
                            {"kasiyer",kasiyer},
                            {"kurye",kurye},
                            {"garson",garson},
                            {"mutfak",mutfak},
                            {"genel",genel},
                            {"uygulama",uygulama},
                            {"telgoster",telgoster},
                            {"aktif",aktif},
                            {"sil",sil}
                        };
                        byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                        string cevap = UTF8Encoding.UTF8.GetString(result);
                        sorgu.elemanidweb_yaz(elemanid, cevap);
                    }
                }

                dr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region Service

        /// <summary>
        /// Starts or stops companion programs from the licence flags in the first tbl_ayar row.
        /// Each of six flags is tested for exactly "Y": that starts the named program, while "N",
        /// empty or any other value stops it.
        /// </summary>
        public void Service_Kontrol()
        {
            try
            {
                db.db_connect();
                string sql = "select * from tbl_ayar";
                MySqlDataReader dr = db.sql_query_select(sql);
                // With no tbl_ayar row, nothing is started or stopped, ZalreTixYedekService
                // included.
                if (dr.Read())
                {
                    string kasatakipaktif = dr["kasatakipaktif"].ToString();
                    string kuryetakipaktif = dr["kuryetakipaktif"].ToString();
                    string terminalaktif = dr["terminalaktif"].ToString();
                    string androidaktif = dr["androidaktif"].ToString();
                    string webaktif = dr["webaktif"].ToString();
                    string subeaktif = dr["subeaktif"].ToString();
                    string smsaktif = dr["smsaktif"].ToString();
                    string brosuraktif = dr["brosuraktif"].ToString();
                    string ysaktif = dr["ysaktif"].ToString();
                    string gyaktif = dr["gyaktif"].ToString();

                    if (kasatakipaktif == "Y")
                        sorgu.program_baslat("EldeMex");
                    else
                        sorgu.program_kapat("EldeMex");

                    if (kuryetakipaktif == "Y")
                        sorgu.program_baslat("ZalreTixKuryeService");
                    else
                        sorgu.program_kapat("ZalreTixKuryeService");

                    if (terminalaktif == "Y")
                        sorgu.program_baslat("VelsaTo");
                    else
                        sorgu.program_kapat("VelsaTo");

                    if (webaktif == "Y")
                        sorgu.program_baslat("SydeTix");
                    else
                        sorgu.program_kapat("SydeTix");

                    if (subeaktif == "Y")
                        sorgu.program_baslat("SelneNix");
                    else
                        sorgu.program_kapat("SelneNix");

                    if (smsaktif == "Y")
                        sorgu.program_baslat("RalroRo");
                    else
                        sorgu.program_kapat("RalroRo");

                    // Whenever a tbl_ayar row exists, this program is started on every call,
                    // whatever the flags say.
                    sorgu.program_baslat("ZalreTixYedekService");
                }
                dr.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                db.Close();
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region Uyarı
        /// <summary>
        /// Pulls warnings for this company and inserts them through Uyari_Kaydet; the reply "null"
        /// means none.
        /// </summary>
        public void Uyari_Al()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    NameValueCollection data = new NameValueCollection()
                {
                    {"islem", "uyari_al"},
                    {"firmaid",sorgu.firmaid_bul()}
                };
                    byte[] result = client.UploadValues(Program.phpconfig + "islem.php", "POST", data);
                    string cevap = UTF8Encoding.UTF8.GetString(result);
                    if (cevap != "null")
                    {
                        Uyari_Kaydet(cevap);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts each warning under its server uyariid without an existence check. uyaribasla,
        /// uyaribitis and uyarisaat are stored as received, and Uyari_Kontrol later moves
        /// uyaribasla forward.
        /// </summary>
        void Uyari_Kaydet(string cevap)
        {
            string uyariid = string.Empty;
            string uyaribaslik = string.Empty;
            string uyarimesaj = string.Empty;
            string uyarilink = string.Empty;
            string uyariresim = string.Empty;
            string uyarifirmaid= string.Empty;
            string adminid= string.Empty;
            string uyaritarihsaat = string.Empty;
            string uyaribasla= string.Empty;
            string uyaribitis= string.Empty;
            string uyarisaat= string.Empty;
            string bakanfirmaid= string.Empty;

            var array = (JArray)JsonConvert.DeserializeObject(cevap);
            foreach (JToken j in array)
            {
                uyariid = j["uyariid"].ToString();
                uyaribaslik = j["uyaribaslik"].ToString();
                uyarimesaj = j["uyarimesaj"].ToString();
                uyarilink = j["uyarilink"].ToString();
                uyariresim = j["uyariresim"].ToString();
                uyarifirmaid = j["uyarifirmaid"].ToString();
                adminid = j["adminid"].ToString();
                uyaritarihsaat = j["uyaritarihsaat"].ToString();
                uyaribasla = j["uyaribasla"].ToString();
                uyaribitis = j["uyaribitis"].ToString();
                uyarisaat = j["uyarisaat"].ToString();
                bakanfirmaid = j["bakanfirmaid"].ToString();

                db.db_connect();
                db.insert_values("uyariid", uyariid);
                db.insert_values("uyaribaslik", uyaribaslik);
                db.insert_values("uyarimesaj", uyarimesaj);
                db.insert_values("uyarilink", uyarilink);
                db.insert_values("uyariresim", uyariresim);
                db.insert_values("uyaritarihsaat", uyaritarihsaat);
                db.insert_values("uyaribasla", uyaribasla);
                db.insert_values("uyaribitis", uyaribitis);
                db.insert_values("uyarisaat", uyarisaat);
                string sorgu = db.sql_insert("tbl_uyari");
                if (db.sql_query(sorgu) == 1)
                {
                }
                db.Close();
            }
        }

        /// <summary>
        /// Re-arms warnings that have been seen. A row with goruldu = 'Y' whose goruldutarihsaat
        /// falls after its start date joined with uyarisaat and before its end date joined with
        /// uyarisaat gets its start date moved forward one day, and goruldu goes back to 'N'.
        /// </summary>
        public void Uyari_Kontrol()
        {
            db.db_connect();
            // For example, a warning seen on its start day D after uyarisaat gets a start of D + 1
            // and counts as unseen again, until a seen time no longer falls before the end date
            // and hour. Rows seen outside that window are left as they are.
            string sorgu = @"update tbl_uyari set uyaribasla = DATE_ADD(uyaribasla, INTERVAL 1 DAY),goruldu = 'N' where goruldu = 'Y' and concat(uyaribasla,' ',uyarisaat) < goruldutarihsaat and concat(uyaribitis,' ',uyarisaat) > goruldutarihsaat";
            // There is no catch here, so a failing statement reaches the caller.
            db.sql_query(sorgu);
            db.Close();
        }
        #endregion
    }
}
