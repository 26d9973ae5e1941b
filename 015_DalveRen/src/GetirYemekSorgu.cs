/*
 * Polls a remote food-order REST API for each active integration row in tbl_ayarentegrasyon and
 * mirrors its data into local MySQL tables. It logs in and stores a token, pulls unapproved orders
 * into the member, address, order, till and line tables, pushes local order actions back, keeps
 * the restaurant's open or closed state in step, and imports the menu. Every remote call goes
 * through YemekGetir_Bilgi, which returns null on any failure, and JSON fields are read as strings
 * through YemekGetir_Parse, which returns null for a missing path. YemekGetir_Login and
 * YemekGetir_Urun log in again first, while GYDurum and GYSiparisDurum rely on the token already
 * stored.
 */
using System;
using System.Linq;
using CaltaNix;
using Microsoft.Win32;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Text.RegularExpressions;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;

namespace DalveRen
{
    class GetirYemekSorgu
    {
        /// <summary>
        /// One connection object is shared by every method; each helper below opens it before its
        /// statement and closes it afterwards.
        /// </summary>
        Mysql db = new Mysql();
        CaltaNix.CodeDB CodeDB = new CaltaNix.CodeDB();
        CaltaNix.CodeTool CodeTool = new CaltaNix.CodeTool();
        /// <summary>
        /// Scratch payload shared by the job methods: each job replaces it with a fresh object
        /// before a call, so it carries nothing from one call to the next.
        /// </summary>
        JObject jObject = null;
        /// <summary>
        /// Base address for every request; the app setting overrides the built-in default when
        /// present.
        /// </summary>
        public static string url = System.Configuration.ConfigurationManager.AppSettings["GetirYemekSorgu.url"] ?? "https://food-external-api-gateway.getirapi.com";

        /// <summary>
        /// Returns column alan from the first row of "select deger from tablo [where kosul]", or an
        /// empty string when no row matches. Callers test for "" to decide between insert and
        /// update. deger can be a full expression, as GYSiparis does to compute the next adisyonid.
        /// </summary>
        public string Veri_Bul(String tablo, String kosul, String alan, string deger = "*")
        {
            string sonuc = String.Empty;
            db.db_connect();
            string sql = "select " + deger + " from " + tablo;
            // An empty kosul reads the whole table and keeps only the first row, which is how the
            // single-row tbl_ayar settings are read.
            if (kosul != "")
                sql = sql + " where " + kosul;
            MySqlDataReader MyData = db.sql_query_select(sql);
            if (MyData.Read())
            {
                sonuc = MyData[alan].ToString();
            }

            MyData.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Runs one statement and reports true only when db.sql_query returns exactly 1.
        /// </summary>
        public bool Veri_Guncelle(String sql)
        {
            // Every empty quoted literal becomes SQL null, so a missing value is stored as null
            // rather than as an empty string; for example "set a = ''" becomes "set a = null".
            sql = sql.Replace("''", "null");
            db.db_connect();
            bool sonuc;
            if (db.sql_query(sql) == 1)
                sonuc = true;
            else
                sonuc = false;
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Runs an insert and returns db.sql_lastid as a string. Callers treat "-1" as the failure
        /// value and stop their chain on it.
        /// </summary>
        public string Veri_Kaydet(String sql)
        {
            // Same empty-literal to null rewrite as Veri_Guncelle.
            sql = sql.Replace("''", "null");
            db.db_connect();
            db.sql_query(sql);
            var sonuc = db.sql_lastid().ToString();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Escapes a value for embedding in a quoted SQL literal and passes null through, so the
        /// null checks on parsed fields still work afterwards.
        /// </summary>
        private string Veri_Temizle(string deger)
        {
            if (deger == null)
                return null;
            return MySqlHelper.EscapeString(deger);
        }
        // A job that fails inside its read loop closes the reader and the connection and logs the error.
        private void Okuma_Hatasi(MySqlDataReader okuyucu, string islem, Exception ex)
        {
            if (okuyucu != null && !okuyucu.IsClosed)
                okuyucu.Close();
            db.Close();
            CodeTool.Log(islem + " : " + ex.Message, "GetirYemek");
        }
        /// <summary>
        /// Reads one value from a subkey of HKEY_CURRENT_USER. Returns an empty string when the
        /// subkey is absent, and whatever GetValue gives, null for a missing name, when it exists.
        /// </summary>
        public object Registry_VeriOku(String Alan)
        {
            object sonuc = String.Empty;
            RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ZalreTix");
            if (rk != null) sonuc = rk.GetValue(Alan);
            return sonuc;
        }
        /// <summary>
        /// Normalises a phone number to digits. Example: "+90 (532) 123-45-67" loses its spaces,
        /// parentheses, +90 prefix and dashes and becomes "5321234567".
        /// </summary>
        public string telefon_kontrol(string telefon)
        {
            telefon = telefon.Replace(" ", "");
            // With a slash, only the part after the first slash is kept and left-padded to ten
            // digits. Example: "0212/1234567" gives "1234567", which becomes "0001234567".
            if (telefon.IndexOf("/") == -1)
            {
                telefon = telefon.Replace("(", "");
                telefon = telefon.Replace(")", "");
                telefon = telefon.Replace("+90", "");
                telefon = telefon.Replace("-", "");
            }
            else
            {
                int pos = telefon.IndexOf("/") + 1;
                int len = telefon.Length - pos;
                telefon = telefon.Substring(pos, len).PadLeft(10, '0');
            }
            return telefon;
        }

        /// <summary>
        /// Sends one request to url + islem and returns the raw response body, or null for an empty
        /// body, one of the listed error codes, or any exception. How jObject is sent depends on
        /// the method and on how many keys it has; jObjectBody is used only by a single-key POST.
        /// </summary>
        public string YemekGetir_Bilgi(Method method, string islem, JObject jObject, JObject jObjectBody = null)
        {
            // Limits outgoing connections to TLS 1.1 and 1.2. The setting is process-wide, so it
            // is set again before every call.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            try
            {
                var restCli = new RestClient(url);
                var restReq = new RestRequest(islem, method);
                restReq.AddHeader("Content-Type", "application/json");
                IRestResponse response;

                if (method == Method.POST)
                {
                    // A one-key POST payload is treated as auth: the token goes in a header and
                    // jObjectBody, if any, becomes the body. Login passes two keys, so its whole
                    // object is sent as the body.
                    if (jObject.Count == 1)
                    {
                        foreach (var element in jObject)
                        {
                            String key = element.Key;
                            String value = element.Value.ToString();
                            restReq.AddHeader(key, value);
                        }
                        if (jObjectBody != null)
                            restReq.AddParameter("application/json", jObjectBody, ParameterType.RequestBody);
                    }
                    else
                        restReq.AddParameter("application/json", jObject, ParameterType.RequestBody);
                }
                // GET sends every key as a header and never has a body.
                if (method == Method.GET)
                {
                    foreach (var element in jObject)
                    {
                        String key = element.Key;
                        String value = element.Value.ToString();
                        restReq.AddHeader(key, value);
                    }
                }
                // PUT follows the POST rule but ignores jObjectBody.
                if (method == Method.PUT)
                {
                    if (jObject.Count == 1)
                    {
                        foreach (var element in jObject)
                        {
                            String key = element.Key;
                            String value = element.Value.ToString();
                            restReq.AddHeader(key, value);
                        }
                    }
                    else
                        restReq.AddParameter("application/json", jObject, ParameterType.RequestBody);
                }
                response = restCli.Execute(restReq);
                // The request payload is never logged, and the login response is masked because it
                // holds the token.
                CodeTool.Log("İşlem : " + islem + " - Json : *** - Dönüş : " + (islem == "/auth/login" ? "***" : response.Content), "GetirYemek");
                if (response.Content == "")
                    return null;
                else if (response.Content.IndexOf("code") == -1 || response.Content.TrimStart().StartsWith("["))
                    return response.Content;
                else
                {
                    string durum = YemekGetir_Parse(JObject.Parse(response.Content), "code");
                    // Any other code, or no top-level "code" key at all (durum null), lets the
                    // body through to the caller.
                    if (durum != "-3" && durum != "-1" && durum != "9")
                        return response.Content;
                    else
                        return null;
                }
            }
            catch
            { return null; }
        }
        /// <summary>
        /// Reads a value up to three keys deep and returns its string form. A missing key makes the
        /// indexer give null and ToString throw, and indexing into a scalar also throws, so both
        /// cases return null. Booleans come back as "True" or "False", which is what the callers
        /// compare against.
        /// </summary>
        public string YemekGetir_Parse(JObject bilgi, string deger, string altdeger = null, string altaltdeger = null)
        {
            try
            {
                if (altdeger == null)
                    return bilgi[deger].ToString();
                else if (altaltdeger == null)
                    return bilgi[deger][altdeger].ToString();
                else
                    return bilgi[deger][altdeger][altaltdeger].ToString();
            }
            catch { return null; }
        }
        /// <summary>
        /// Returns the array under deger. It returns null when the key is missing, because casting
        /// a null token gives null, and also when the value is not an array, because the failed
        /// cast is caught.
        /// </summary>
        public JArray YemekGetir_Parse_List(JObject bilgi, string deger)
        {
            JArray sonuc = null;
            try
            {
                sonuc = (JArray)bilgi[deger];
                return sonuc;
            }
            catch { return sonuc; }
        }

        #region YemekGetir_Bilgiler
        /// <summary>
        /// Order polling entry point. For every active integration it logs in to refresh the stored
        /// token, then fetches and imports its unapproved orders. test, when given, replaces the
        /// remote order list with canned JSON.
        /// </summary>
        public void YemekGetir_Login(string test = null)
        {
            MySqlDataReader myData = null;
            try
            {
                db.db_connect();
                string sql = "select * from tbl_ayarentegrasyon where entegrasyontur = 'GetirYemek' and entegrasyondurum = 'Y'";
                myData = db.sql_query_select(sql);
                while (myData.Read())
                {
                    string entegrasyonid = myData["entegrasyonid"].ToString();
                    string entegrasyonuser = myData["entegrasyonuser"].ToString();
                    string entegrasyonpass = myData["entegrasyonpass"].ToString();
                    string entegrasyonprogram = myData["entegrasyonprogram"].ToString();

                    YemekGetir_Login_Kayit(entegrasyonid, entegrasyonuser, entegrasyonpass);
                    YemekGetir_Siparis(entegrasyonid, entegrasyonprogram, test);
                }
                myData.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                Okuma_Hatasi(myData, "YemekGetir_Login", ex);
            }
        }
        /// <summary>
        /// Sends both keys in the JSON body, because a two-key POST payload is not moved into
        /// headers. On success it stores the returned token on the integration row. A failed login
        /// leaves the previous token in place.
        /// </summary>
        public void YemekGetir_Login_Kayit(string entegrasyonid, string entegrasyonuser, string entegrasyonpass)
        {
            jObject = new JObject();
            jObject["appSecretKey"] = entegrasyonuser;
            jObject["restaurantSecretKey"] = entegrasyonpass;
            string jbilgi = YemekGetir_Bilgi(Method.POST, "/auth/login", jObject);
            if (jbilgi != null)
            {
                JObject bilgi = JObject.Parse(jbilgi);
                string restaurantId = YemekGetir_Parse(bilgi, "restaurantId");
                string token = YemekGetir_Parse(bilgi, "token");
                Veri_Guncelle("update tbl_ayarentegrasyon set entegrasyontoken = '" + Veri_Temizle(token) + "' where entegrasyonid = '" + entegrasyonid + "'");
            }
        }
        /// <summary>
        /// Reads the stored token rather than taking it from the login step, so it works with
        /// whatever token is on the row. The one-key payload sends the token as a header.
        /// </summary>
        public void YemekGetir_Siparis(string entegrasyonid, string entegrasyonprogram, string test = null)
        {
            jObject = new JObject();
            jObject["token"] = Veri_Bul("tbl_ayarentegrasyon", "entegrasyonid = '" + entegrasyonid + "'", "entegrasyontoken");
            string jbilgi = YemekGetir_Bilgi(Method.POST, "/food-orders/periodic/unapproved", jObject);
            if (test != null)
                jbilgi = test;
            if (jbilgi != null)
            {
                // Single quotes are removed from the whole response, so no text value carries a
                // quote into the SQL literals built later.
                jbilgi = jbilgi.Replace("'", "");
                // Removes UTF-16 surrogate code units, which drops characters outside the Basic
                // Multilingual Plane, such as emoji, before parsing and storing.
                jbilgi = Regex.Replace(jbilgi, @"\p{Cs}", "");
                // JArray.Parse throws on an object body, and the exception ends the job in
                // YemekGetir_Login's catch.
                foreach (JObject s in JArray.Parse(jbilgi))
                {
                    // Each order passes through member, address and order steps in turn; a "-1" id
                    // from a failed insert stops that order.
                    string uyeid = GYMusteri(s);
                    if (uyeid != "-1")
                    {
                        string uyeadresid = GYAdres(uyeid, s);
                        if (uyeadresid != "-1")
                        {
                            string durum = GYSiparis(s, entegrasyonid, uyeid, uyeadresid, entegrasyonprogram);
                            // durum is the tbl_gelensiparis id. The status moves only from
                            // ALINIYOR, so a re-polled order that was already handled keeps its
                            // current status, while one left in ALINIYOR by a partial earlier run
                            // is moved on.
                            if (durum != null)
                                Veri_Guncelle("update tbl_gelensiparis set durum = 'BEKLEMEDE' where gelensiparisid = '" + durum + "' and durum = 'ALINIYOR'");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Finds or creates the local member for the order's client, matched on the remote client
        /// id stored in gyuyeid. Returns the local uyeid.
        /// </summary>
        public string GYMusteri(JObject YemekGetir_Siparis_Array)
        {
            JObject client = JObject.Parse(YemekGetir_Parse(YemekGetir_Siparis_Array, "client"));
            string uyeid;
            string gyuyeid = Veri_Temizle(YemekGetir_Parse(client, "id"));
            // The name is uppercased before it is escaped.
            string uyeadsoyad = Veri_Temizle(YemekGetir_Parse(client, "name").ToUpper());
            string uyetelefon = YemekGetir_Parse(client, "clientPhoneNumber");
            uyetelefon = Veri_Temizle(telefon_kontrol(uyetelefon));
            uyeid = Veri_Bul("tbl_uye", "gyuyeid = '" + gyuyeid + "'", "uyeid");
            // New members are put in the group whose definition is 'GetirYemek'; if that group is
            // missing, the empty result becomes null through Veri_Kaydet.
            string uyegrupid = Veri_Bul("tbl_uyegrup", "uyegruptanim = 'GetirYemek'", "uyegrupid");
            if (uyeid == "")
                uyeid = Veri_Kaydet("insert into tbl_uye (gyuyeid,uyegrupid,uyeadsoyad,uyetelefon,guncelle) value ('" + gyuyeid + "','" + uyegrupid + "','" + uyeadsoyad + "','" + uyetelefon + "','Y')");
            else
                Veri_Guncelle("update tbl_uye set gyuyeid = '" + gyuyeid + "',uyeadsoyad = '" + uyeadsoyad + "',uyetelefon = '" + uyetelefon + "',guncelle = 'Y',sil = 'N' where uyeid = '" + uyeid + "'");
            return uyeid;
        }
        /// <summary>
        /// Finds or creates the member's address for this order and returns uyeadresid. Orders with
        /// a client deliveryAddress use it; otherwise the courier object stands in as the address.
        /// </summary>
        public string GYAdres(string uyeid, JObject YemekGetir_Siparis_Array)
        {
            string type = YemekGetir_Parse(YemekGetir_Siparis_Array, "client", "deliveryAddress");
            if (type != null)
            {
                JObject client = JObject.Parse(YemekGetir_Parse(YemekGetir_Siparis_Array, "client", "deliveryAddress"));
                string uyeadresid;
                string gyuyeadresid = Veri_Temizle(YemekGetir_Parse(client, "id"));
                string adres = Veri_Temizle(YemekGetir_Parse(client, "address"));
                string aptNo = Veri_Temizle(YemekGetir_Parse(client, "aptNo"));
                string floor = Veri_Temizle(YemekGetir_Parse(client, "floor"));
                string doorNo = Veri_Temizle(YemekGetir_Parse(client, "doorNo"));
                string aciklama = Veri_Temizle(YemekGetir_Parse(client, "description"));
                // Extras are appended in the order Apt No, Daire No, Kat. Example: "Cadde 5" with
                // aptNo 12, doorNo 3 and floor 2 becomes "Cadde 5 Apt No: 12 Daire No: 3 Kat: 2".
                if (aptNo != null)
                    adres = adres + " Apt No: " + aptNo;
                if (doorNo != null)
                    adres = adres + " Daire No: " + doorNo;
                if (floor != null)
                    adres = adres + " Kat: " + floor;
                // The address is matched on both the member and the remote address id, so the same
                // remote id under another member gives a separate row.
                uyeadresid = Veri_Bul("tbl_uyeadres", "uyeid = '" + uyeid + "' and gyuyeadresid = '" + gyuyeadresid + "'", "uyeadresid");
                // City, district and area are not taken from the order but copied from the first
                // tbl_ayar row.
                string sehir = Veri_Bul("tbl_ayar", "", "firmasehir");
                string ilce = Veri_Bul("tbl_ayar", "", "firmailce");
                string semt = Veri_Bul("tbl_ayar", "", "firmasemt");
                if (uyeadresid == "")
                    uyeadresid = Veri_Kaydet("insert into tbl_uyeadres (uyeid,gyuyeadresid,adres,aciklama,sehir,ilce,semt,guncelle) value ('" + uyeid + "','" + gyuyeadresid + "','" + adres.ToUpper() + "','" + (aciklama ?? "").ToUpper() + "','" + sehir + "','" + ilce + "','" + semt + "','Y')");
                else
                    Veri_Guncelle("update tbl_uyeadres set adres = '" + adres.ToUpper() + "',guncelle = 'Y',sil = 'N' where uyeadresid = '" + uyeadresid + "'");
                return uyeadresid;
            }
            else
            {
                // In the courier branch the courier id serves as the address key, and the courier
                // name is stored as the address text with a fixed description.
                string courier = YemekGetir_Parse(YemekGetir_Siparis_Array, "courier");
                JObject client = JObject.Parse(courier);
                string uyeadresid;
                string gyuyeadresid = Veri_Temizle(YemekGetir_Parse(client, "id"));
                string adres = Veri_Temizle(YemekGetir_Parse(client, "name"));
                string aciklama = "Getir Kuryesine Teslim Edilecek !";
                uyeadresid = Veri_Bul("tbl_uyeadres", "uyeid = '" + uyeid + "' and gyuyeadresid = '" + gyuyeadresid + "'", "uyeadresid");
                string sehir = Veri_Bul("tbl_ayar", "", "firmasehir");
                string ilce = Veri_Bul("tbl_ayar", "", "firmailce");
                string semt = Veri_Bul("tbl_ayar", "", "firmasemt");
                if (uyeadresid == "")
                    uyeadresid = Veri_Kaydet("insert into tbl_uyeadres (uyeid,gyuyeadresid,adres,aciklama,sehir,ilce,semt,guncelle) value ('" + uyeid + "','" + gyuyeadresid + "','" + adres + "','" + aciklama + "','" + sehir + "','" + ilce + "','" + semt + "','Y')");
                else
                    Veri_Guncelle("update tbl_uyeadres set adres = '" + adres + "',guncelle = 'Y' where uyeadresid = '" + uyeadresid + "'");
                return uyeadresid;
            }
        }
        /// <summary>
        /// Imports one order, or checks a known one again. A new order writes tbl_gelensiparis,
        /// then tbl_siparis, then tbl_kasa, then the line rows, each step depending on the id from
        /// the one before. Returns the tbl_gelensiparis id when the chain completes or the order
        /// already exists, and null otherwise.
        /// </summary>
        public string GYSiparis(JObject jObject, string entegrasyonid, string uyeid, string uyeadresid, string program)
        {
            string result = null;
            string id = Veri_Temizle(YemekGetir_Parse(jObject, "id"));
            string confirmationId = Veri_Temizle(YemekGetir_Parse(jObject, "confirmationId"));
            string isScheduled = YemekGetir_Parse(jObject, "isScheduled");
            string checkoutDate = YemekGetir_Parse(jObject, "checkoutDate");
            string scheduledDate = YemekGetir_Parse(jObject, "scheduledDate");
            string scheduleVerifiedDate = YemekGetir_Parse(jObject, "scheduleVerifiedDate");
            string numara = YemekGetir_Parse(jObject, "client", "clientPhoneNumber");
            numara = Veri_Temizle(telefon_kontrol(numara));
            string notu = Veri_Temizle(YemekGetir_Parse(jObject, "clientNote"));
            string toplamtutar = Veri_Temizle(YemekGetir_Parse(jObject, "totalPrice"));
            string geneltutar = Veri_Temizle(YemekGetir_Parse(jObject, "totalDiscountedPrice"));
            string odemetipi = Veri_Temizle(YemekGetir_Parse(jObject, "paymentMethod"));
            string doNotKnock = YemekGetir_Parse(jObject, "doNotKnock");
            string isEcoFriendly = YemekGetir_Parse(jObject, "isEcoFriendly");
            JArray products = JArray.Parse(YemekGetir_Parse(jObject, "products"));

            // Without a discounted price, the full price is used as the amount due.
            if (geneltutar == null)
                geneltutar = toplamtutar;
            // Discount = full price minus discounted price. Example: 120 and 100 give 20; with no
            // discounted price it is 0.
            double toplamindirimtutar = Convert.ToDouble(toplamtutar) - Convert.ToDouble(geneltutar);
            string gelensiparisid;
            if (checkoutDate != null)
            {
                // Each timestamp is converted to local time and formatted for a MySQL datetime
                // literal; an absent one stays null and is stored as null.
                DateTime dttime = DateTime.Parse(checkoutDate);
                dttime = dttime.ToLocalTime();
                checkoutDate = dttime.ToString("yyyy-MM-dd H:mm:ss");
            }
            if (scheduledDate != null)
            {
                DateTime dttime = DateTime.Parse(scheduledDate);
                dttime = dttime.ToLocalTime();
                scheduledDate = dttime.ToString("yyyy-MM-dd H:mm:ss");
            }
            if (scheduleVerifiedDate != null)
            {
                DateTime dttime = DateTime.Parse(scheduleVerifiedDate);
                dttime = dttime.ToLocalTime();
                scheduleVerifiedDate = dttime.ToString("yyyy-MM-dd H:mm:ss");
            }
            // Flags from the order are added to the note as fixed Turkish instructions. notu
            // starts as null when clientNote is missing, and += treats that null as empty text.
            if (isScheduled == "True")
            {
                notu += " Lütfen Teslim Zamanına Dikkat Ediniz.";
            }
            if (doNotKnock == "True")
            {
                notu += " Lütfen Zili Çalmayın.";
            }
            if (isEcoFriendly == "True")
            {
                notu += " Lütfen plastik çatal, bıçak, peçete göndermeyin.";
            }
            // Orders are matched on the remote order id together with tur 'GY'.
            gelensiparisid = Veri_Bul("tbl_gelensiparis", "websiparisid = '" + id + "' and tur = 'GY'", "gelensiparisid");
            if (gelensiparisid == "")
            {
                // The select expression yields max(adisyonid) + 1, or '1' when no till row has an
                // adisyonid. Example: with a highest value of 41 the new order gets 42.
                string adisyonid = Veri_Bul("tbl_kasa", "adisyonid is not null", "adisyonid", "if(adisyonid is not null,(max(adisyonid) + 1),'1') as adisyonid");
                string gyodemeid = Veri_Bul("tbl_odemetipi", "gyodemeid = '" + odemetipi + "'", "odemeid");
                // An unmapped remote payment method falls back to the row whose odemekod is
                // 'CUZDAN'.
                if (gyodemeid == "")
                    gyodemeid = Veri_Bul("tbl_odemetipi", "odemekod = 'CUZDAN'", "odemeid");
                Veri_Guncelle("update tbl_odemetipi set odemesec = 'Y' where odemeid = '" + gyodemeid + "'");
                // The order is recorded as ALINIYOR together with the full escaped order JSON; the
                // caller moves it to BEKLEMEDE once the lines are saved.
                gelensiparisid = Veri_Kaydet("insert into tbl_gelensiparis (websiparisid,messageid,entegrasyonid,tarihsaat,tur,numara,durum,program,bilgi) value ('" + id + "','" + confirmationId + "','" + entegrasyonid + "','" + checkoutDate + "','GY','" + numara + "','ALINIYOR','" + program + "','" + Veri_Temizle(jObject.ToString()) + "')");
                string siparisid;
                if (gelensiparisid != "-1")
                {
                    // Amounts replace commas with dots, because a number's string form can use a
                    // comma under some cultures and SQL needs a dot.
                    siparisid = Veri_Kaydet("insert into tbl_siparis (gelensiparisid,siparistur,sipariszaman,teslimzaman,siparistutar,siparisaciklama) value ('" + gelensiparisid + "','GY','" + checkoutDate + "','" + scheduledDate + "','" + toplamtutar.Replace(",", ".") + "','" + notu.Trim() + "')");
                    if (siparisid != "-1")
                    {
                        string kasaid = Veri_Kaydet("insert into tbl_kasa (hareket,adisyonid,siparistur,siparisid,siparistutar,geneltutar,indirimtutar,uyeid,uyeadresid,odemetipi,odemezaman) value ('GELIR','" + adisyonid + "','GY','" + siparisid + "','" + toplamtutar.Replace(",", ".") + "','" + geneltutar.Replace(",", ".") + "','" + toplamindirimtutar.ToString().Replace(",", ".") + "','" + uyeid + "','" + uyeadresid + "','" + gyodemeid + "','" + checkoutDate + "')");
                        if (kasaid != "-1")
                        {
                            result = GYSiparisDetay(products, entegrasyonid, gelensiparisid, siparisid, kasaid);
                        }
                    }
                }
            }
            else
            {
                // For a known scheduled order, the cut-off is one hour before the scheduled time.
                // Example: scheduled for 20:00, checked at 19:10, butime is 19:00 and Minutes is
                // -10, so the order qualifies.
                if (scheduledDate != null)
                {
                    DateTime butime = DateTime.Parse(scheduledDate);
                    butime = butime.AddHours(-1);
                    int Minutes = Convert.ToInt32(butime.Subtract(System.DateTime.Now).TotalMinutes);
                    if (scheduleVerifiedDate != null && Minutes < 0)
                    {
                        string scheck = Veri_Bul("tbl_siparis", "gelensiparisid = '" + gelensiparisid + "'", "ononayzaman");
                        // The pre-approval time is written only once; after that, later polls of
                        // the same order change nothing here.
                        if (scheck == "")
                        {
                            Veri_Guncelle("update tbl_siparis set ononayzaman = '" + scheduleVerifiedDate + "' where gelensiparisid = '" + gelensiparisid + "'");
                            Veri_Guncelle("update tbl_gelensiparis set durum = 'BEKLEMEDE' where gelensiparisid = '" + gelensiparisid + "'");
                        }
                    }
                }
                // A known order always returns its id, so the caller's ALINIYOR guard decides
                // whether its status changes.
                result = gelensiparisid;
            }
            return result;
        }
        /// <summary>
        /// Writes a tbl_siparisdetay row and a matching tbl_kasadetay row for each product. Returns
        /// gelensiparisid once any product completes both inserts and keeps it after that. An empty
        /// product list returns null, which leaves the order in ALINIYOR.
        /// </summary>
        public string GYSiparisDetay(JArray jObject, string entegrasyonid, string gelensiparisid, string siparisid, string kasaid)
        {
            string sonuc = null;
            foreach (JObject product in jObject)
            {
                string id = YemekGetir_Parse(product, "id");
                string productId = Veri_Temizle(YemekGetir_Parse(product, "product"));
                string name = Veri_Temizle(YemekGetir_Parse(product, "name", "tr"));
                string count = Veri_Temizle(YemekGetir_Parse(product, "count"));
                string priceWithOption = Veri_Temizle(YemekGetir_Parse(product, "priceWithOption"));
                string totalPriceWithOption = YemekGetir_Parse(product, "totalPriceWithOption");
                // The Turkish options text is flattened into one line with brackets and line
                // breaks removed; missing options give an empty string.
                string detay = Veri_Temizle((YemekGetir_Parse(product, "displayInfo", "options", "tr") ?? "").Replace("[", "").Replace("]", "").Replace("\n", "").Replace("\r", "").Trim());
                string detayAciklama = Veri_Temizle(YemekGetir_Parse(product, "note"));

                // The category comes from the imported menu tables through the product and
                // category ids. Rows[0] needs a matching row, so the product must have been
                // imported by YemekGetir_Urun first.
                string entegrasyonkategoriid = Veri_Temizle(CodeDB.Veritabanı("select categoryid from tbl_entegrasyonurun where entegrasyonid = '" + entegrasyonid + "' and cast(productid as char) = '" + productId + "'").Rows[0][0].ToString());
                string categoryname = Veri_Temizle(CodeDB.Veritabanı("select categoryname from tbl_entegrasyonkategori where entegrasyonid = '" + entegrasyonid + "' and cast(categoryid as char) = '" + entegrasyonkategoriid + "'").Rows[0][0].ToString());

                string siparisdetayid = Veri_Kaydet("insert into tbl_siparisdetay (siparisid,urunid,entegrasyonurunad,kategoriid,entegrasyonkategoriad,adet,fiyat,detay,detayyazi,gelensiparisid) value ('" + siparisid + "','" + productId + "','" + name + "','" + entegrasyonkategoriid + "','" + categoryname + "','" + count.Replace(",", ".") + "','" + priceWithOption.Replace(",", ".") + "','" + detay + "','" + detayAciklama + "','" + gelensiparisid + "')");
                if (siparisdetayid != "-1")
                {
                    string kasadetayid = Veri_Kaydet("insert into tbl_kasadetay (kasaid,siparisid,siparisdetayid,urunid,urunad,kategoriid,kategoriad,adet,fiyat) value ('" + kasaid + "','" + siparisid + "','" + siparisdetayid + "','" + productId + "','" + name + "','" + entegrasyonkategoriid + "','" + categoryname + "','" + count.Replace(",", ".") + "','" + priceWithOption.Replace(",", ".") + "')");
                    if (kasadetayid != "-1")
                        sonuc = gelensiparisid;
                }
            }
            return sonuc;
        }
        /// <summary>
        /// For integrations flagged with entegrasyonupdate = 'Y', it compares the remote open or
        /// closed state with the wanted state in entegrasyonsayfadurum and sends a close or open
        /// request when they differ. It then clears the flag and refreshes the stored state of
        /// every integration.
        /// </summary>
        public void GYDurum()
        {
            MySqlDataReader myData = null;
            try
            {
                db.db_connect();
                string sql = "select * from tbl_ayarentegrasyon where entegrasyontur = 'GetirYemek' and entegrasyondurum = 'Y' and entegrasyonupdate = 'Y'";
                myData = db.sql_query_select(sql);
                while (myData.Read())
                {
                    string entegrasyonid = myData["entegrasyonid"].ToString();
                    string entegrasyonuser = myData["entegrasyonuser"].ToString();
                    string entegrasyonpass = myData["entegrasyonpass"].ToString();
                    string entegrasyontoken = myData["entegrasyontoken"].ToString();
                    string entegrasyonprogram = myData["entegrasyonprogram"].ToString();
                    string entegrasyonsayfadurum = myData["entegrasyonsayfadurum"].ToString();

                    jObject = new JObject();
                    jObject["token"] = entegrasyontoken;
                    string jbilgi = YemekGetir_Bilgi(Method.GET, "/restaurants", jObject);
                    if (jbilgi != null)
                    {
                        string status = YemekGetir_Parse(JObject.Parse(jbilgi), "status");
                        // Remote status 100 maps to "Y" and 300 maps to "N"; any other value stays
                        // as it is, matches neither branch below, and triggers no change.
                        if (status == "100")
                            status = "Y";
                        if (status == "300")
                            status = "N";
                        if (status == "Y" && entegrasyonsayfadurum == "N")
                        {
                            entegrasyonsayfadurum = "/restaurants/status/close";
                            // The one-key token payload is sent as a header on this PUT, and the
                            // result is not checked.
                            YemekGetir_Bilgi(Method.PUT, entegrasyonsayfadurum, jObject);
                        }
                        if (status == "N" && entegrasyonsayfadurum == "Y")
                        {
                            entegrasyonsayfadurum = "/restaurants/status/open";
                            YemekGetir_Bilgi(Method.PUT, entegrasyonsayfadurum, jObject);
                        }
                        // The flag is cleared whenever the status read succeeded, even if the open
                        // or close request failed.
                        Veri_Guncelle("update tbl_ayarentegrasyon set entegrasyonupdate = 'N' where entegrasyonid = '" + entegrasyonid + "'");
                        // Runs inside the loop, so the stored state of all integrations is
                        // refreshed once per flagged row.
                        GYDurumKontrol();
                    }
                }
                myData.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                Okuma_Hatasi(myData, "GYDurum", ex);
            }
        }
        /// <summary>
        /// Reads the remote status of every active integration and stores it in
        /// entegrasyonsayfastate as "Y", "N" or the raw value. A failed read leaves the stored
        /// value as it is.
        /// </summary>
        public void GYDurumKontrol()
        {
            MySqlDataReader myData = null;
            try
            {
                db.db_connect();
                string sql = "select * from tbl_ayarentegrasyon where entegrasyontur = 'GetirYemek' and entegrasyondurum = 'Y'";
                myData = db.sql_query_select(sql);
                while (myData.Read())
                {
                    string entegrasyonid = myData["entegrasyonid"].ToString();
                    string entegrasyonuser = myData["entegrasyonuser"].ToString();
                    string entegrasyonpass = myData["entegrasyonpass"].ToString();
                    string entegrasyontoken = myData["entegrasyontoken"].ToString();
                    string entegrasyonprogram = myData["entegrasyonprogram"].ToString();
                    string entegrasyonsayfadurum = myData["entegrasyonsayfadurum"].ToString();

                    jObject = new JObject();
                    jObject["token"] = entegrasyontoken;
                    string jbilgi = YemekGetir_Bilgi(Method.GET, "/restaurants", jObject);
                    if (jbilgi != null)
                    {
                        string status = YemekGetir_Parse(JObject.Parse(jbilgi), "status");
                        if (status == "100")
                            status = "Y";
                        if (status == "300")
                            status = "N";
                        Veri_Guncelle("update tbl_ayarentegrasyon set entegrasyonsayfastate = '" + Veri_Temizle(status) + "' where entegrasyonid = '" + entegrasyonid + "'");
                    }
                }
                myData.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                Okuma_Hatasi(myData, "GYDurumKontrol", ex);
            }
        }
        /// <summary>
        /// Pushes local order actions to the remote side for 'GY' orders whose tbl_siparis.guncelle
        /// is 'Y', and clears the flag when the remote call is accepted. Orders stay flagged, and
        /// are tried again on the next run, until then.
        /// </summary>
        public void GYSiparisDurum()
        {
            MySqlDataReader myData = null;
            try
            {
                db.db_connect();
                string sql = @"select * from tbl_siparis  
                left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid  
                left join tbl_gelensiparis on tbl_gelensiparis.gelensiparisid = tbl_siparis.gelensiparisid  
                left join tbl_ayarentegrasyon on tbl_ayarentegrasyon.entegrasyonid = tbl_gelensiparis.entegrasyonid
                where tbl_kasa.siparistur = 'GY' and tbl_siparis.guncelle = 'Y'";
                myData = db.sql_query_select(sql);
                while (myData.Read())
                {
                    string siparisid = myData["siparisid"].ToString();
                    string entegrasyonid = myData["entegrasyonid"].ToString();
                    string entegrasyonuser = myData["entegrasyonuser"].ToString();
                    string entegrasyonpass = myData["entegrasyonpass"].ToString();
                    string entegrasyontoken = myData["entegrasyontoken"].ToString();
                    string iptalnot = myData["iptalnot"].ToString();
                    string iptalnedeni = myData["iptalnedeni"].ToString();
                    string teslimzaman = myData["teslimzaman"].ToString();
                    string ononayzaman = myData["ononayzaman"].ToString();
                    string websiparisid = myData["websiparisid"].ToString();
                    string kuryeislem = myData["kuryeislem"].ToString();
                    string odemetipi = myData["odemetipi"].ToString();


                    // Maps kuryeislem to the action path suffix: ONAY to prepare, IPTAL and RED to
                    // cancel, TESLIM to handover or deliver, BEKLIYOR to verify or
                    // verify-scheduled. An empty or unknown value leaves the suffix empty, so the
                    // path ends with a slash.
                    string type = string.Empty;
                    if (kuryeislem == "")
                        type = "";
                    if (kuryeislem == "ONAY")
                        type = "prepare";
                    if (kuryeislem == "IPTAL")
                        type = "cancel";
                    if (kuryeislem == "TESLIM")
                    {
                        // Only payment type id "19" uses handover; every other payment type uses
                        // deliver.
                        if (odemetipi == "19")
                            type = "handover";
                        else
                            type = "deliver";
                    }
                    if (kuryeislem == "BEKLIYOR")
                    {
                        // A scheduled order, one with a teslimzaman, is sent to verify-scheduled
                        // until its pre-approval time is stored, and to verify after that.
                        if (teslimzaman == "")
                            type = "verify";
                        else
                        {
                            if (ononayzaman == "")
                                type = "verify-scheduled";
                            else
                                type = "verify";
                        }
                    }
                    if (kuryeislem == "RED")
                        type = "cancel";
                    jObject = new JObject();
                    jObject["token"] = entegrasyontoken;
                    // The cancel body is built and sent with every action, not only with cancel;
                    // the token goes in a header because the payload has one key.
                    JObject cancelReq = new JObject();
                    cancelReq["cancelNote"] = iptalnot;
                    cancelReq["cancelReasonId"] = iptalnedeni;
                    string jbilgi = YemekGetir_Bilgi(Method.POST, "/food-orders/" + websiparisid + "/" + type, jObject, cancelReq);
                    if (jbilgi != null)
                    {
                        JObject bilgi = JObject.Parse(jbilgi);
                        string code = YemekGetir_Parse(bilgi, "code");
                        // YemekGetir_Bilgi already returns null for codes -3, -1 and 9, which
                        // keeps the order flagged. A body with no code, or code 3 or 2, clears the
                        // flag.
                        if (code == null || code == "3" || code == "2")
                        {
                            Veri_Guncelle("update tbl_siparis set guncelle = 'N' where siparisid = '" + siparisid + "'");
                        }
                    }
                }
                myData.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                Okuma_Hatasi(myData, "GYSiparisDurum", ex);
            }
        }
        #endregion
        #region YemekGetir_Urun
        /// <summary>
        /// Menu import entry point: for every active integration it logs in again to refresh the
        /// token, then imports that integration's menu categories and products.
        /// </summary>
        public void YemekGetir_Urun()
        {
            MySqlDataReader myData = null;
            try
            {
                db.db_connect();
                string sql = "select * from tbl_ayarentegrasyon where entegrasyontur = 'GetirYemek' and entegrasyondurum = 'Y'";
                myData = db.sql_query_select(sql);
                while (myData.Read())
                {
                    string entegrasyonid = myData["entegrasyonid"].ToString();
                    string entegrasyonuser = myData["entegrasyonuser"].ToString();
                    string entegrasyonpass = myData["entegrasyonpass"].ToString();
                    string entegrasyonprogram = myData["entegrasyonprogram"].ToString();
                    string entegrasyontur = myData["entegrasyontur"].ToString();

                    YemekGetir_Login_Kayit(entegrasyonid, entegrasyonuser, entegrasyonpass);
                    YemekGetir_Urun_Islem(entegrasyonid, entegrasyontur);
                }
                myData.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                Okuma_Hatasi(myData, "YemekGetir_Urun", ex);
            }
        }
        /// <summary>
        /// Downloads the menu and saves each product under its category. A failed call or a missing
        /// productCategories array imports nothing.
        /// </summary>
        public void YemekGetir_Urun_Islem(string entegrasyonid, string entegrasyontur)
        {
            string token = Veri_Bul("tbl_ayarentegrasyon", "entegrasyonid = '" + entegrasyonid + "'", "entegrasyontoken");
            jObject = new JObject();
            jObject["token"] = token;
            string jbilgi = YemekGetir_Bilgi(Method.GET, "/restaurants/menu", jObject);
            if (jbilgi != null)
            {
                JObject bilgi = JObject.Parse(jbilgi);
                JArray categories = YemekGetir_Parse_List(bilgi, "productCategories");
                if (categories != null)
                {
                    foreach (JObject category in categories)
                    {
                        string categoryid = YemekGetir_Parse(category, "id");
                        // Single quotes are removed from names and descriptions, and commas in the
                        // price become dots, before the values reach the insert builders.
                        string categoryname = YemekGetir_Parse(category, "name", "tr").Replace("'", "");
                        // A category without a products array is skipped through the empty
                        // fallback array.
                        foreach (JObject product in YemekGetir_Parse_List(category, "products") ?? new JArray())
                        {
                            string productid = YemekGetir_Parse(product, "id");
                            string productname = YemekGetir_Parse(product, "name", "tr").Replace("'", "");
                            string productprice = YemekGetir_Parse(product, "price").Replace(",", ".");
                            string productdescription = (YemekGetir_Parse(product, "description", "tr") ?? "").Replace("'", "");
                            YemekGetir_Urun_Kayit(entegrasyontur, entegrasyonid, categoryid, categoryname, productid, productname, productprice, productdescription);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Finds the local category by the remote categoryid alone, or inserts it, and returns its
        /// entegrasyonkategoriid. An existing category is returned unchanged, so a renamed category
        /// keeps its old stored name.
        /// </summary>
        public string YemekGetir_Kategori_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname)
        {
            string kategoriid = Veri_Bul("tbl_entegrasyonkategori", "categoryid = '" + Veri_Temizle(categoryid) + "'", "entegrasyonkategoriid");
            if (kategoriid == "")
            {
                db.db_connect();
                // The insert statement is built column by column through the db helpers and then
                // generated by sql_insert; the new row's id is read back with sql_lastid.
                db.insert_values("entegrasyontur", entegrasyontur);
                db.insert_values("entegrasyonid", entegrasyonid);
                db.insert_values("categoryid", categoryid);
                db.insert_values("categoryname", categoryname);
                string sql = db.sql_insert("tbl_entegrasyonkategori");
                db.sql_query(sql);
                kategoriid = db.sql_lastid().ToString();
                db.Close();
            }
            return kategoriid;
        }
        /// <summary>
        /// Inserts or updates one product, keyed by the remote productid alone. The category row is
        /// made sure of first, so its local id can be stored on the product.
        /// </summary>
        public void YemekGetir_Urun_Kayit(string entegrasyontur, string entegrasyonid, string categoryid, string categoryname, string productid, string productname, string productprice, string productdescription)
        {
            string kategoriid = YemekGetir_Kategori_Kayit(entegrasyontur, entegrasyonid, categoryid, categoryname);
            string urunid = Veri_Bul("tbl_entegrasyonurun", "productid = '" + Veri_Temizle(productid) + "'", "entegrasyonurunid");
            if (urunid == "")
            {
                db.db_connect();
                db.insert_values("entegrasyontur", entegrasyontur);
                db.insert_values("entegrasyonkategoriid", kategoriid);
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
                db.update_values("entegrasyonkategoriid", kategoriid);
                db.update_values("entegrasyonid", entegrasyonid);
                db.update_values("categoryid", categoryid);
                db.update_values("productid", productid);
                db.update_values("productname", productname);
                db.update_values("productprice", productprice);
                db.update_values("productdescription", productdescription);
                // An existing product has every column rewritten, price included, so the local
                // copy follows the latest menu.
                string sql = db.sql_update_where("tbl_entegrasyonurun", "entegrasyonurunid = '" + urunid + "'");
                db.sql_query(sql);
                db.Close();
            }
        }
        #endregion
    }
}
