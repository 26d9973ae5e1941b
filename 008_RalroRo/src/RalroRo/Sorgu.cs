/*
 * Moves data between the local MySQL database and the remote islem.php endpoint. sms_gonder takes
 * one pending tbl_sms row, posts it, and records the reply through sms_onay. Brosur_Al, when
 * tbl_ayar.brosuraktif is "Y", fetches a JSON array and inserts or updates each item in
 * tbl_brosurtakip. The shared db instance is opened and closed around each helper call, so the
 * helpers run one after another on it. Caught errors are shown only in test mode.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalroRo
{
    class Sorgu
    {
        /// <summary>
        /// Used by every method here except the tbl_sms query; each user calls db_connect first and
        /// Close before returning.
        /// </summary>
        ZalreTix.Mysql db = new ZalreTix.Mysql();

        /// <summary>
        /// Returns firmaid from the first tbl_ayar row, or an empty string when the table is empty;
        /// a failed query gives a null reader whose Read throws into the caller's catch.
        /// </summary>
        public string firmaid_bul()
        {
            string returnid = string.Empty;
            db.db_connect();
            string sel = "select firmaid from tbl_ayar";
            MySqlDataReader read = db.sql_query_select(sel);
            if (read.Read())
            {
                returnid = read["firmaid"].ToString();
            }
            read.Close();
            db.Close();
            return returnid;
        }
        
        public void sms_gonder()
        {
            ZalreTix.Mysql smsdb = new ZalreTix.Mysql();
            try 
            {
                smsdb.db_connect();
                // Picks at most one unsent, non-periodic row: a 'TEK' row qualifies for 10 minutes
                // after smstarih, any other type for 30, e.g. a row 20 minutes old is picked only
                // when it is not 'TEK'.
                string sms = "select * from tbl_sms where gonderildi = 'N' and periyodik = 'N' and ((tur = 'TEK' and TIMESTAMPDIFF(MINUTE,smstarih,now()) < 10) or (tur != 'TEK' and TIMESTAMPDIFF(MINUTE,smstarih,now()) < 30)) limit 1";
                MySqlDataReader sms_read = smsdb.sql_query_select(sms);
                if (sms_read.Read())
                {
                    // firmaid_bul runs on the separate db connection, because smsdb still has
                    // sms_read open and a MySQL connection holds one open reader at a time.
                    string firmaid = firmaid_bul();
                    string smsid = sms_read["smsid"].ToString();
                    string tur = sms_read["tur"].ToString();
                    string gsm = sms_read["gsm"].ToString();
                    string mesaj = sms_read["mesaj"].ToString();
                    string sira = sms_read["sira"].ToString();

                    using (var webClient = new WebClient())
                    {
                        var values = new NameValueCollection();
                        values.Add("islem", "sms_gonder");
                        values.Add("firmaid", firmaid);
                        values.Add("tur", tur);
                        values.Add("numara", gsm);
                        values.Add("mesaj", mesaj);
                        values.Add("sira", sira);


                        // The fields are posted as a form, and the UTF-8 response body becomes the
                        // row's onay value.
                        var response = webClient.UploadValues(Program.phpconfig + "islem.php", "POST", values);
                        var responseString = Encoding.UTF8.GetString(response);

                        // The row is marked sent whatever the reply says; only an exception before
                        // this point leaves gonderildi = 'N', so a later tick retries it while it
                        // is inside its time window.
                        sms_onay(sms_read["smsid"].ToString(), responseString);
                    }
                    
                }
                sms_read.Close();
                smsdb.Close();
            }
            catch (Exception hata)
            {
                // Both connections are closed because the failure may have happened while db was
                // open in firmaid_bul or sms_onay.
                smsdb.Close();
                db.Close();
                if ( Program.test ) System.Windows.Forms.MessageBox.Show( hata.ToString() );
            }
        }
        /// <summary>
        /// Sets tarih, onay and gonderildi = 'Y' on the row with this smsid; the H format gives
        /// unpadded hours, e.g. 9:05:00 rather than 09:05:00.
        /// </summary>
        private void sms_onay(string smsid, string onay)
        {
            try
            {
                db.db_connect();
                db.update_values("tarih", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                db.update_values("onay", onay);
                db.update_values("gonderildi", "Y");

                // sql_update_where uses and clears the buffered SET pairs; smsid is escaped here
                // because the condition is inserted as raw SQL.
                string sql = db.sql_update_where("tbl_sms", "smsid = '" + MySqlHelper.EscapeString(smsid ?? "") + "'");
                db.sql_query(sql);
                db.Close();
            }
            catch (Exception hata)
            {
                db.Close();
                if (Program.test) System.Windows.Forms.MessageBox.Show(hata.ToString());
            }
        }

        public void Brosur_Al()
        {
            try
            {
               // Anything other than exactly "Y", including an empty tbl_ayar, skips the whole
               // fetch.
               if (brosuraktif_kontrol() == "Y")
                { 
                    using (var webClient = new WebClient())
                    {
                        var values = new NameValueCollection();
                        values.Add("islem", "brosur_al");
                        values.Add("firmaid", firmaid_bul());

                        var response = webClient.UploadValues(Program.phpconfig + "islem.php", "POST", values);
                        var responseString = Encoding.UTF8.GetString(response);

                        // A reply of "[]" skips parsing; any other reply must be a JSON array of
                        // objects with takipid, tarih and gosterim, otherwise parsing or ToString
                        // on a missing key throws into the catch and the remaining items are
                        // dropped.
                        if (responseString != "[]")
                        {
                            JArray datalar = Newtonsoft.Json.JsonConvert.DeserializeObject<JArray>(responseString);
                            
                            foreach (var d in datalar)
                            {
                                string sql = string.Empty;
                                string takipid = d["takipid"].ToString();
                                string tarih = d["tarih"].ToString();
                                string gosterim = d["gosterim"].ToString();

                                //Daha önce eklenmiş ise güncellenecek değil ise eklenecek.
                                if (brosur_kontrol(takipid))
                                {
                                   
                                    // An existing entry only gets its gosterim updated; the tarih
                                    // in the reply is not written.
                                    db.db_connect();
                                    db.update_values("gosterim", gosterim);
                                    sql = db.sql_update_where("tbl_brosurtakip", "takipid = '" + MySqlHelper.EscapeString(takipid) + "'");
                                    db.sql_query(sql);
                                    db.Close();
                                }
                                else
                                {
                                   
                                    // insert_values prepends, so the columns come out as
                                    // gosterim,tarih,takipid with values in the same order.
                                    db.db_connect();
                                    db.insert_values("takipid", takipid);
                                    db.insert_values("tarih", tarih);
                                    db.insert_values("gosterim", gosterim);
                                    sql = db.sql_insert("tbl_brosurtakip");
                                    db.sql_query(sql);
                                    db.Close();
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception hata)
            {
                db.Close();
                if (Program.test) System.Windows.Forms.MessageBox.Show(hata.ToString());
            }
        }

        /// <summary>
        /// Returns true when at least one row has this takipid; it opens and closes db itself,
        /// which is why Brosur_Al calls it before opening db for the write.
        /// </summary>
        private bool brosur_kontrol(string takipid)
        {
            bool durum = false;

            db.db_connect();
            string sel = "select * from tbl_brosurtakip where takipid = '" + MySqlHelper.EscapeString(takipid ?? "") + "'";
            MySqlDataReader read = db.sql_query_select(sel);
            if (read.Read())
                durum = true;
            else
                durum = false;
            read.Close();
            db.Close();


            return durum;
        }

        /// <summary>
        /// Returns brosuraktif from the first tbl_ayar row, or an empty string when there is none.
        /// </summary>
        public string brosuraktif_kontrol()
        {
            string kontrol = string.Empty;

            db.db_connect();
            string sel = "select * from tbl_ayar";
            MySqlDataReader read = db.sql_query_select(sel);
            if (read.Read())
                kontrol = read["brosuraktif"].ToString();
            
            read.Close();
            db.Close();


            return kontrol;
        }


    }
}
