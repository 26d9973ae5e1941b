/*
 * Reads and updates order, printer and settings rows in a MySQL database and sends orders to
 * printers. Yazdir_Islem picks one order whose print flags are set, prints it through CodeSorgu,
 * then clears the flag it handled. Most other members are lookups that share one pattern: open the
 * shared db object, run one select with every spliced value passed through sql_temizle, read the
 * first row or sum all rows, close, and return a default when nothing matched. Because the same db
 * object is reconnected and closed by every helper, callers copy what they need out of a reader
 * and close it before calling another helper.
 */
using System;
using System.Collections.Generic;
using ZalreTix;
using CaltaNix;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace VelsaTo
{
    class Sorgu
    {

        /// <summary>
        /// CodeDB runs the raw update that marks detail lines printed in Yazdir_Islem, and
        /// CodeSorgu draws and sends the order and bill printouts.
        /// </summary>
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        /// <summary>
        /// Shared by every method that queries. Each one calls db_connect and Close around its own
        /// statement, so a helper called mid-method reconnects and closes this same object.
        /// </summary>
        Mysql db = new Mysql();

        /// <summary>
        /// Returns null unchanged. Otherwise it escapes the text with MySqlHelper.EscapeString so
        /// it can be placed between single quotes in SQL text, which every query below does with
        /// its ids.
        /// </summary>
        string sql_temizle(string deger)
        {
            if (deger == null) return null;
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(deger);
        }

        #region YAZDIR İŞLEMİ
        /// <summary>
        /// Handles at most one flagged order per call because of limit 1. When an order has both
        /// yazdir and adisyon_yazdir set to 'Y', the order print runs and the adisyon flag stays
        /// set for a later call. When no order is flagged, nothing is printed or updated.
        /// </summary>
        public void Yazdir_Islem()
        {
            db.db_connect();

            string q = "select siparisid,yazdir,adisyon_yazdir from tbl_siparis where yazdir = 'Y' or adisyon_yazdir = 'Y' limit 1";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                // The three values are copied to locals so the reader and connection can be closed
                // before the helpers below reconnect the same db object.
                string siparisid = r["siparisid"].ToString();
                string yazdir_durum = r["yazdir"].ToString();
                string adisyon_durum = r["adisyon_yazdir"].ToString();
                r.Close();
                db.Close();
                // The order is: print, clear yazdir, then mark every detail line of the order as
                // printed. If printing throws, the later steps never run and the flag stays 'Y',
                // so the same order is found again on the next call.
                if (yazdir_durum == "Y")
                {
                    yazdir_islem(siparisid);
                    yazdir_kapat(siparisid);
                    CodeDB.Veritabanı("update tbl_siparisdetay set yazildi = 'Y' where siparisid = '" + sql_temizle(siparisid) + "'");
                }
                else if (adisyon_durum == "Y")
                {
                    adisyon_islem(siparisid);
                    adisyon_yazdir_kapat(siparisid);
                }
            }
            // Closes the reader on the path where no flagged order was found. On the other path it
            // was already closed above.
            r.Close();

            db.Close();
        }
        #endregion


        #region YAZDIR KAPAT
        /// <summary>
        /// update_values stages the column and value before sql_update_where builds the statement
        /// for tbl_siparis and the condition, and sql_query then runs it. Only the yazdir flag is
        /// reset, and only for this order.
        /// </summary>
        void yazdir_kapat(string siparisid)
        {
            db.db_connect();

            db.update_values("yazdir", "N");
            string orderq = db.sql_update_where("tbl_siparis", "siparisid = '" + sql_temizle(siparisid) + "'");
            db.sql_query(orderq);

            db.Close();
        }
        /// <summary>
        /// Same sequence as yazdir_kapat, but it resets adisyon_yazdir, so the yazdir flag of the
        /// order is left untouched.
        /// </summary>
        void adisyon_yazdir_kapat(string siparisid)
        {
            db.db_connect();

            db.update_values("adisyon_yazdir", "N");
            string orderq = db.sql_update_where("tbl_siparis", "siparisid = '" + sql_temizle(siparisid) + "'");
            db.sql_query(orderq);

            db.Close();
        }
        #endregion

        #region YAZDIR İŞLEM
        /// <summary>
        /// Sends the order to CodeSorgu.Yazdır with the "SİPARİŞ" heading and false, whereas the
        /// bill path below passes "ADİSYON" and true.
        /// </summary>
        void yazdir_islem(string siparisid)
        {
            CodeSorgu.Yazdır("SİPARİŞ",false,siparisid,null);
        }
        #endregion

        /// <summary>
        /// Groups the order's non-cancelled, not yet printed lines by product category and finds
        /// the printers listed for each category. kod collects printer ids already handled, joined
        /// by commas, and an id found in it by IndexOf is skipped. Example: categories 3 and 5 both
        /// map to printer "2". The first pass sets kod to "2" and prints, and the second finds "2"
        /// in kod and prints nothing.
        /// </summary>
        void coklu_yazici(string siparisid)
        {
            db.db_connect();

            string kod = string.Empty;
            string q = "select urunkategoriid from tbl_siparisdetay left join tbl_urun on tbl_urun.urunid = tbl_siparisdetay.urunid where tbl_siparisdetay.siparisid = '" + sql_temizle(siparisid) + "' and tbl_siparisdetay.iptal = 'N' and yazildi = 'N' group by urunkategoriid";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            while (r.Read())
            {
                string urunkategoriid = r["urunkategoriid"].ToString();
                string yaziciid = kategoriid_yazicikategori_ara(urunkategoriid);
                if (kod.IndexOf(yaziciid) == -1)
                {
                    if (kod == "") kod = yaziciid;
                    else kod = kod + "," + yaziciid;

                    string yaziciad = yaziciid_yaziciad_bul(yaziciid);
                    if (yaziciid != "")
                    {
                        // Runs once per configured copy. A yazikopya of 2 gives i = 0 and 1, so
                        // two prints. With no matching printer row the copy helper returns 1.
                        for (int i = 0; i <= yaziciid_yazikopya_bul(yaziciid) - 1; i++)
                        {
                            // The printer id is passed both in the kategoriid slot and as
                            // yaziciid. The till id is looked up again for each copy.
                            yazdir(siparisid, siparisid_kasaid_bul(siparisid), yaziciid, "MASADETAY", "", "", "", "", "", "", "", yaziciid, yaziciad);
                        }
                    }
                }
            }
            r.Close();

            db.Close();
        }

        #region ADISYON İŞLEM
        /// <summary>
        /// Sets the adisyon column to 'Y' for the order. The bill is printed only when the value
        /// returned by sql_query converts to true; otherwise nothing is printed. The connection
        /// opened here stays open while printing runs.
        /// </summary>
        void adisyon_islem(string siparisid)
        {
            db.db_connect();

            db.update_values("adisyon", "Y");
            string orderq = db.sql_update_where("tbl_siparis", "siparisid = '" + sql_temizle(siparisid) + "'");
            if (Convert.ToBoolean(db.sql_query(orderq)))
            {
                yazdir_islem_adisyon(siparisid);
            }
            db.Close();
        }
        #endregion

        #region YAZDIR İŞLEM
        void yazdir_islem_adisyon(string siparisid)
        {
            CodeSorgu.Yazdır("ADİSYON", true, siparisid,null); 
        }
        #endregion

        #region YAZICI KONTROL
        /// <summary>
        /// Returns the count of rows in tbl_ayaryazici, and 0 if the read yields nothing.
        /// Convert.ToInt32 parses the count's text form.
        /// </summary>
        public int yazici_kontrol()
        {
            int durum = 0;

            db.db_connect();

            string q = "select count(*) as yazici from tbl_ayaryazici";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                durum = Convert.ToInt32(r["yazici"].ToString());
            }
            r.Close();

            db.Close();

            return durum;
        }
        #endregion

        #region KASA YAZICI BUL
        /// <summary>
        /// Returns the id of the first printer flagged yazicikasa = 'Y', or an empty string when
        /// none is flagged. If several are flagged, which one comes first is up to MySQL's row
        /// order.
        /// </summary>
        public string kasa_yazici_bul()
        {
            string yazici = string.Empty;

            db.db_connect();

            string q = "select * from tbl_ayaryazici where yazicikasa = 'Y'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                yazici = r["yaziciid"].ToString();
            }
            r.Close();

            db.Close();

            return yazici;
        }
        #endregion

        #region YAZICI ARA
        /// <summary>
        /// This and the next five lookups each read one column of the printer row with the given
        /// id. With no row they return the starting value: "" for name and format, 1 for copies,
        /// and 0 for margins and size. Convert.ToInt32 on an empty or NULL column throws
        /// FormatException, since a NULL value's ToString is empty.
        /// </summary>
        public string yaziciid_yaziciad_bul(string yaziciid)
        {
            string yazici = string.Empty;

            db.db_connect();

            string q = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                yazici = r["yaziciad"].ToString();
            }
            r.Close();

            db.Close();

            return yazici;
        }

        /// <summary>
        /// The default of 1 means an id with no printer row still gives a single copy in
        /// coklu_yazici's loop.
        /// </summary>
        public int yaziciid_yazikopya_bul(string yaziciid)
        {
            int yazi = 1;

            db.db_connect();

            string q = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                yazi = Convert.ToInt32(r["yazikopya"].ToString());
            }
            r.Close();

            db.Close();

            return yazi;
        }

        /// <summary>
        /// Top margin for the printout, copied into the Yazdir instance by yazdir.
        /// </summary>
        public int yaziciid_yaziustbosluk_bul(string yaziciid)
        {
            int yazi = 0;

            db.db_connect();

            string q = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                yazi = Convert.ToInt32(r["yaziustbosluk"].ToString());
            }
            r.Close();

            db.Close();

            return yazi;
        }

        /// <summary>
        /// Left margin for the printout, copied into the Yazdir instance by yazdir.
        /// </summary>
        public int yaziciid_yazisolbosluk_bul(string yaziciid)
        {
            int yazi = 0;

            db.db_connect();

            string q = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                yazi = Convert.ToInt32(r["yazisolbosluk"].ToString());
            }
            r.Close();

            db.Close();

            return yazi;
        }

        /// <summary>
        /// The returned text selects the PrintPage handler in yazdir. Only "PosClass" and
        /// "ElliSekiz" are matched there.
        /// </summary>
        public string yaziciid_yazicibicim_bul(string yaziciid)
        {
            string yazi = string.Empty;

            db.db_connect();

            string q = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                yazi = r["yazibicim"].ToString();
            }
            r.Close();

            db.Close();

            return yazi;
        }

        /// <summary>
        /// Font size value, stored in the Yazdir instance's yazibuyuk field by yazdir.
        /// </summary>
        public int yaziciid_yaziboyut_bul(string yaziciid)
        {
            int yazi = 0;

            db.db_connect();

            string q = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                yazi = Convert.ToInt32(r["yaziboyut"].ToString());
            }
            r.Close();

            db.Close();

            return yazi;
        }
        #endregion

        #region SİPARİŞ KASAID BUL
        /// <summary>
        /// Returns the kasaid of the first tbl_kasa row for the order, or an empty string when the
        /// order has no till row yet.
        /// </summary>
        public string siparisid_kasaid_bul(string siparisid)
        {
            string kasaid = string.Empty;

            db.db_connect();

            string q = "select kasaid from tbl_kasa where siparisid = '" + sql_temizle(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                kasaid = r["kasaid"].ToString();
            }
            r.Close();

            db.Close();

            return kasaid;
        }
        #endregion

        #region KATEGORİID YAZICIKATEGORI ARA
        /// <summary>
        /// The LIKE pattern only matches when yazicikategori holds ids between commas, such as
        /// ",3,7,", which matches category 3 or 7. A value stored as "3,7" matches neither. Every
        /// matching printer id is returned comma-joined, for example "2,4" when printers 2 and 4
        /// list the category, and "" when none do.
        /// </summary>
        public string kategoriid_yazicikategori_ara(string urunkategoriid)
        {
            string id = string.Empty;

            db.db_connect();

            string q = "select * from tbl_ayaryazici where yazicikategori like '%," + sql_temizle(urunkategoriid) + ",%'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            while (r.Read())
            {
                if (id == "") id = r["yaziciid"].ToString();
                else id = id + "," + r["yaziciid"].ToString();
            }
            r.Close();

            db.Close();

            return id;
        }
        #endregion

        #region KASA YAZDIR KONTROL
        /// <summary>
        /// Only a 'Y' in the first tbl_ayar row gives true. 'N', any other value or a missing row
        /// leaves the starting false. The 'N' branch does not change the result.
        /// </summary>
        public bool kasayazdir_kontrol()
        {
            bool durum = false;

            db.db_connect();

            string q = "select kasayazdir from tbl_ayar";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["kasayazdir"].ToString() == "Y")
                {
                    durum = true;
                }
                else if (r["kasayazdir"].ToString() == "N")
                {
                    durum = false;
                }
            }
            r.Close();

            db.Close();

            return durum;
        }
        #endregion

        #region YAZILDI
        /// <summary>
        /// Writes durum into yazildi on every detail line of the order, not just one line.
        /// yazdirildi_kategori covers the single-line case.
        /// </summary>
        public void yazdirildi(string siparisid, string durum)
        {
            db.db_connect();

            db.update_values("yazildi", durum);
            string orderq = db.sql_update_where("tbl_siparisdetay", "siparisid = '" + sql_temizle(siparisid) + "'");
            db.sql_query(orderq);

            db.Close();
        }
        #endregion

        #region YAZDIR
        /// <summary>
        /// Builds a PrintDocument whose pages are drawn by a Yazdir instance that carries the
        /// order, till and bill values plus the printer's margins and font size. It then prints at
        /// once to the printer named yaziciad. Each printer setting is fetched with its own query.
        /// </summary>
        public void yazdir(string siparisid,string kasaid,string kategoriid, string tur, string adisyontur, string
            adisyonara, string adisyoniskonto, string adisyoniskontotipi, string adisyonindirim, string garsoniye_orani, string adisyon_genel,string yaziciid,string yaziciad)
        {
            Yazdir PrintDocumentImage = new Yazdir();
            PrintDialog printDialog = new PrintDialog();
            PrintDocument document = new PrintDocument();
            document.DocumentName = siparisid;
            PrintDocumentImage.siparisid = siparisid;
            PrintDocumentImage.kasaid = kasaid;
            PrintDocumentImage.siparistur = tur;
            PrintDocumentImage.adisyon = adisyontur;
            PrintDocumentImage.adisyon_ara = adisyonara;
            PrintDocumentImage.adisyon_iskonto = adisyoniskonto;
            PrintDocumentImage.adisyon_iskonto_tipi = adisyoniskontotipi;
            PrintDocumentImage.adisyon_indirim = adisyonindirim;
            PrintDocumentImage.adisyon_garsoniye = garsoniye_orani;
            PrintDocumentImage.adisyon_genel = adisyon_genel;
            PrintDocumentImage.kategoriid = kategoriid;

            PrintDocumentImage.ustbosluk = yaziciid_yaziustbosluk_bul(yaziciid);
            PrintDocumentImage.solbosluk = yaziciid_yazisolbosluk_bul(yaziciid);
            PrintDocumentImage.yazibuyuk = yaziciid_yaziboyut_bul(yaziciid);

            // For any format text other than the two names, no PrintPage handler is attached.
            string bicim = yaziciid_yazicibicim_bul(yaziciid);
            if (bicim == "PosClass") document.PrintPage += new PrintPageEventHandler(PrintDocumentImage.PosClass);
            else if (bicim == "ElliSekiz") document.PrintPage += new PrintPageEventHandler(PrintDocumentImage.ElliSekiz);

            // Assigning Document makes printDialog.PrinterSettings refer to the document's
            // settings. That is why the PrinterName set a few lines below reaches the document,
            // and why the assignment must come first.
            printDialog.Document = document;
            printDialog.AllowSelection = true;
            printDialog.AllowSomePages = true;
            printDialog.PrinterSettings.PrinterName = yaziciad;
            // Prints directly without showing the dialog.
            document.Print();
        }
        #endregion

        #region FİRMA BİLGİLERİ
        /// <summary>
        /// Reads the firm name from the first tbl_ayar row. It returns "" when the table is empty.
        /// </summary>
        public string firmaad()
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select firmaad from tbl_ayar";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["firmaad"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Reads the firm phone from the first tbl_ayar row. It returns "" when the table is empty.
        /// </summary>
        public string firmatel()
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select firmatel from tbl_ayar";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["firmatel"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }
        #endregion


        #region SİPARİŞ ID --> TARİH SAAT
        /// <summary>
        /// Returns the order time column as the reader value's text, or "" when no order has this
        /// id.
        /// </summary>
        public string siparisid_tarihsaat_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select sipariszaman from tbl_siparis where siparisid = '" + sql_temizle(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["sipariszaman"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Same lookup as above for the delivery time column of the order.
        /// </summary>
        public string siparisid_teslimzaman_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select teslimzaman from tbl_siparis where siparisid = '" + sql_temizle(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["teslimzaman"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }
        #endregion

        #region SİPARİŞ ID --> MASA GRUP
        /// <summary>
        /// Returns the table group of the order as text, or "" when the order is not found.
        /// </summary>
        public string siparisid_masagrup_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select masagrup from tbl_siparis where siparisid = '" + sql_temizle(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["masagrup"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Returns the table number of the order as text, or "" when the order is not found.
        /// </summary>
        public string siparisid_masano_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select masano from tbl_siparis where siparisid = '" + sql_temizle(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["masano"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }
        #endregion

        #region SİPARİŞ ID --> UYE BİLGİLERİ
        /// <summary>
        /// Follows order to tbl_kasa to tbl_uye with left joins, so an order with no till row or
        /// member still returns a row and yields "" from the NULL name. When the order has several
        /// till rows, only the first row's member is read.
        /// </summary>
        public string siparisid_uyeadsoyad_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select uyeadsoyad from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid where tbl_siparis.siparisid = '" + sql_temizle(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["uyeadsoyad"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Same join chain as the name lookup, reading the member's phone. It gives "" when no
        /// member is linked.
        /// </summary>
        public string siparisid_uyetelefon_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select uyetelefon from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid where tbl_siparis.siparisid = '" + sql_temizle(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["uyetelefon"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }
        #endregion

        #region SİPARİŞ ID --> SİPARİŞ NOTU
        /// <summary>
        /// Reads the order note through the same left-join chain. Extra till rows can repeat the
        /// order row, but only the first is read.
        /// </summary>
        public string siparisid_siparisaciklama_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select siparisaciklama from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid where tbl_siparis.siparisid = '" + sql_temizle(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["siparisaciklama"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// True only when the order's note is non-empty. A NULL note gives "" through ToString and
        /// so false, as does a missing order.
        /// </summary>
        public bool siparisid_siparisnotu_kontrol(string siparisid)
        {
            bool sonuc = false;

            db.db_connect();

            string q = "select siparisaciklama from tbl_siparis where siparisid = '" + sql_temizle(siparisid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["siparisaciklama"].ToString() != "")
                    sonuc = true;
            }
            r.Close();

            db.Close();

            return sonuc;
        }
        /// <summary>
        /// True if any non-cancelled, unprinted line of the order has non-empty detay text. Once
        /// set, later rows cannot turn it back to false.
        /// </summary>
        public bool siparisid_detay_kontrol(string siparisid)
        {
            bool sonuc = false;

            db.db_connect();

            string q = "select detay from tbl_siparisdetay where siparisid = '" + sql_temizle(siparisid) + "' and iptal = 'N' and yazildi = 'N'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            while (r.Read())
            {
                if (r["detay"].ToString() != "")
                    sonuc = true;
            }
            r.Close();

            db.Close();

            return sonuc;
        }
        #endregion

        #region DETAY ARA
        /// <summary>
        /// Splits a comma list of detail ids, dropping empty pieces, and looks each one up with its
        /// own connect and close. Found names are joined with ", ". Example: "4,,9" queries ids 4
        /// and 9 and gives "name4, name9". An id with no row is skipped, and a null argument throws
        /// on Split.
        /// </summary>
        public string yazdir_detayadi_bul(string urundetay)
        {
            string sonuc = string.Empty;

            string[] detayadlari = urundetay.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in detayadlari)
            {
                db.db_connect();

                string q = "select urundetay from tbl_urundetay where urundetayid = '" + sql_temizle(item) + "'";
                MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
                if (r.Read())
                {
                    if (sonuc == "") sonuc = r["urundetay"].ToString();
                    else sonuc = sonuc + ", " + r["urundetay"].ToString();
                }
                r.Close();

                db.Close();
            }

            return sonuc;
        }
        #endregion

        #region ALT ÜRÜN ARA
        /// <summary>
        /// Joins tbl_urun on alturunid, so urunad is the name of the product that the sub-product
        /// row points to. It returns "" when there is no row.
        /// </summary>
        public string alturunid_urunad_bul(string urunaltid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select * from tbl_urunalt left join tbl_urun on tbl_urunalt.alturunid = tbl_urun.urunid where urunaltid = '" + sql_temizle(urunaltid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["urunad"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Joins on tbl_urunalt.urunid instead and reads the alturunfiyat column as text. It
        /// returns "" when there is no row.
        /// </summary>
        public string alturunid_alturunfiyat_bul(string urunaltid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select * from tbl_urunalt left join tbl_urun on tbl_urunalt.urunid = tbl_urun.urunid where urunaltid = '" + sql_temizle(urunaltid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["alturunfiyat"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }
        #endregion

        #region Masa Adisyon Ödemeler
        /// <summary>
        /// True when the non-cancelled order has at least one tbl_kasadetay row with odendi = 'N'.
        /// Only the existence of a first row is checked, and the grouped columns are never read.
        /// </summary>
        public bool masa_adisyon_odemeler(string siparisid)
        {
            bool durum = false;

            db.db_connect();

            string q = "select * from tbl_kasadetay left join tbl_siparis on tbl_siparis.siparisid = tbl_kasadetay.siparisid " +
                " left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid " +
                " where tbl_siparis.siparisid = '" + sql_temizle(siparisid) + "' and tbl_siparis.iptal = 'N' and tbl_kasadetay.odendi = 'N'" +
                    " group by tbl_siparisdetay.siparisdetayid asc";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                durum = true;
            }
            else
            {
                durum = false;
            }
            r.Close();

            db.Close();

            return durum;
        }
        public double kasa_siparisdetay_adet_odendi_bul(string siparisdetayid)
        {
            double adet = 0;

            db.db_connect();

            string q = "select adet from tbl_kasadetay where siparisdetayid = '" + sql_temizle(siparisdetayid) + "' and odendi = 'N'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            while (r.Read())
            {
                adet += Convert.ToDouble(r["adet"].ToString());
            }
            r.Close();

            db.Close();

            return adet;
        }
        #endregion

        #region Kasa ID --> Adisyon ID Bul
        /// <summary>
        /// Takes the till row with the highest adisyonid for the order, or "" when there is none.
        /// Despite the name, it filters by siparisid.
        /// </summary>
        public string kasaid_adisyonid_bul(string siparisid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select adisyonid from tbl_kasa where siparisid = '" + sql_temizle(siparisid) + "' order by adisyonid desc limit 1";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["adisyonid"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }
        #endregion

        #region Ödeme Tipi Kodu Bul
        /// <summary>
        /// Maps the till row's odemetipi to tbl_odemetipi.odemeid and returns that type's odemekod.
        /// It gives "" when either row is missing.
        /// </summary>
        public string kasaid_odemekod_bul(string kasaid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select odemekod from tbl_kasa left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi where kasaid = '" + sql_temizle(kasaid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["odemekod"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }
        /// <summary>
        /// Returns the description text of a payment type id, or "" when the id is unknown.
        /// </summary>
        public string odemetipi_bul(string odemeid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select odemetanim from tbl_odemetipi where odemeid = '" + sql_temizle(odemeid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["odemetanim"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }
        #endregion

        #region Kasa ID --> Genel Tutar Bul
        /// <summary>
        /// Returns the siparistutar column of the till row as text, or "" when the row is missing.
        /// </summary>
        public string kasaid_siparistutar_bul(string kasaid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select siparistutar from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["siparistutar"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// A present row with an empty or NULL discount gives "0". A missing row gives the starting
        /// "".
        /// </summary>
        public string kasaid_indirimtutar_bul(string kasaid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select indirimtutar from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["indirimtutar"].ToString() != "") sonuc = r["indirimtutar"].ToString();
                else sonuc = "0";
            }
            r.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// True only for a 'Y' in veresiye. 'N', any other value or a missing row gives false.
        /// </summary>
        public bool kasaid_veresiye_bul(string kasaid)
        {
            bool durum = false;

            db.db_connect();

            string q = "select veresiye from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["veresiye"].ToString() == "Y")
                {
                    durum = true;
                }
                else if (r["veresiye"].ToString() == "N")
                {
                    durum = false;
                }
            }
            r.Close();

            db.Close();

            return durum;
        }

        /// <summary>
        /// Returns the raw iskonto value as text. Its kind is given separately by
        /// kasaid_iskontotipi_bul.
        /// </summary>
        public string kasaid_iskonto_bul(string kasaid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select iskonto from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["iskonto"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Maps the stored type code to a display unit: 'P' becomes "TL" and 'Y' becomes "%". Any
        /// other code or a missing row gives "".
        /// </summary>
        public string kasaid_iskontotipi_bul(string kasaid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select iskontotipi from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["iskontotipi"].ToString() == "P") sonuc = "TL";
                else if (r["iskontotipi"].ToString() == "Y") sonuc = "%";
            }
            r.Close();
            db.Close();
            return sonuc;
        }

        /// <summary>
        /// Returns the geneltutar column of the till row as text, or "" when the row is missing.
        /// </summary>
        public string kasaid_geneltutar_bul(string kasaid)
        {
            string sonuc = string.Empty;
            db.db_connect();
            string q = "select geneltutar from tbl_kasa where kasaid = '" + sql_temizle(kasaid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                sonuc = r["geneltutar"].ToString();
            }
            r.Close();
            db.Close();
            return sonuc;
        }
        #endregion

        #region GARSONİYE ORANI

        /// <summary>
        /// Returns the garsoniye rate from the first tbl_ayar row as an int, or 0 with no row. Text
        /// that is not a whole number, such as "10.5" or an empty value, makes Convert.ToInt32
        /// throw.
        /// </summary>
        public int garsoniye_orani()
        {
            int oran = 0;

            db.db_connect();

            string q = "select garsoniye from tbl_ayar";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                oran = Convert.ToInt32(r["garsoniye"].ToString());
            }
            r.Close();

            db.Close();

            return oran;
        }

        #endregion


        #region ÖDEME TİPİ KONTROL
        /// <summary>
        /// This and the following tbl_ayarprogram checks each read one 'Y'/'N' column from the
        /// first row. Only 'Y' returns true, and a missing row or any other value keeps false.
        /// </summary>
        public bool odemetipi_kontrol()
        {
            bool durum = false;

            db.db_connect();

            string q = "select odemetipkontrol from tbl_ayarprogram";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["odemetipkontrol"].ToString() == "Y") durum = true;
                else if (r["odemetipkontrol"].ToString() == "N") durum = false;
            }
            r.Close();

            db.Close();

            return durum;
        }

        /// <summary>
        /// Reads the selfservis flag with the same 'Y'-only rule.
        /// </summary>
        public bool selfservis_kontrol()
        {
            bool durum = false;

            db.db_connect();

            string q = "select selfservis from tbl_ayarprogram";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["selfservis"].ToString() == "Y") durum = true;
                else if (r["selfservis"].ToString() == "N") durum = false;
            }
            r.Close();

            db.Close();

            return durum;
        }

        /// <summary>
        /// Reads the adisyonfiyatkontrol flag with the same 'Y'-only rule.
        /// </summary>
        public bool adisyonfiyat_kontrol()
        {
            bool durum = false;

            db.db_connect();

            string q = "select adisyonfiyatkontrol from tbl_ayarprogram";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["adisyonfiyatkontrol"].ToString() == "Y") durum = true;
                else if (r["adisyonfiyatkontrol"].ToString() == "N") durum = false;
            }
            r.Close();

            db.Close();

            return durum;
        }

        /// <summary>
        /// Reads the adisyonkategorikontrol flag with the same 'Y'-only rule.
        /// </summary>
        public bool adisyonkategori_kontrol()
        {
            bool durum = false;

            db.db_connect();

            string q = "select adisyonkategorikontrol from tbl_ayarprogram";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["adisyonkategorikontrol"].ToString() == "Y") durum = true;
                else if (r["adisyonkategorikontrol"].ToString() == "N") durum = false;
            }
            r.Close();

            db.Close();

            return durum;
        }

        /// <summary>
        /// Reads the selfserviskategori flag with the same 'Y'-only rule.
        /// </summary>
        public bool selfservis_kategori()
        {
            bool durum = false;

            db.db_connect();

            string q = "select selfserviskategori from tbl_ayarprogram";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["selfserviskategori"].ToString() == "Y") durum = true;
                else if (r["selfserviskategori"].ToString() == "N") durum = false;
            }
            r.Close();

            db.Close();

            return durum;
        }
        #endregion

        #region YAZICI AKTİF
        /// <summary>
        /// Reads yaziciaktif from tbl_ayar rather than tbl_ayarprogram. True only for 'Y'.
        /// </summary>
        public bool yaziciaktif()
        {
            bool durum = false;

            db.db_connect();

            string q = "select yaziciaktif from tbl_ayar";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["yaziciaktif"].ToString() == "Y") durum = true;
                else if (r["yaziciaktif"].ToString() == "N") durum = false;
            }
            r.Close();

            db.Close();

            return durum;
        }
        #endregion

        #region İPTAL YAZDIR
        /// <summary>
        /// Reads iptalyazdir from tbl_ayarprogram. True only for 'Y'.
        /// </summary>
        public bool iptalyazdir()
        {
            bool durum = false;

            db.db_connect();

            string q = "select iptalyazdir from tbl_ayarprogram";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
            {
                if (r["iptalyazdir"].ToString() == "Y") durum = true;
                else if (r["iptalyazdir"].ToString() == "N") durum = false;
            }
            r.Close();

            db.Close();

            return durum;
        }
        #endregion

        #region KATEGORİ YAZICI ARA
        /// <summary>
        /// True when the given printer's row lists the category in its comma-bounded yazicikategori
        /// list. It uses the same pattern as kategoriid_yazicikategori_ara, for example ",3,7,"
        /// matching category 7.
        /// </summary>
        public bool kategoriid_yaziciid_ara(string yaziciid, string urunkategoriid)
        {
            bool durum = false;

            db.db_connect();

            string q = "select * from tbl_ayaryazici where yaziciid = '" + sql_temizle(yaziciid) + "' and yazicikategori like '%," + sql_temizle(urunkategoriid) + ",%'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            if (r.Read())
                durum = true;
            else
                durum = false;
            r.Close();

            db.Close();

            return durum;
        }
        #endregion

        #region DETAY YAZDIRILDI
        /// <summary>
        /// Sets yazildi = 'Y' on one detail line only. yazdirildi updates every line of an order.
        /// </summary>
        public void yazdirildi_kategori(string siparisdetayid)
        {
            db.db_connect();

            db.update_values("yazildi", "Y");
            string orderq = db.sql_update_where("tbl_siparisdetay", "siparisdetayid = '" + sql_temizle(siparisdetayid) + "'");
            db.sql_query(orderq);

            db.Close();
        }
        #endregion

        #region Adet Çevir (4,000) --> (4.000)
        public string adet_cevir(string adet)
        {
            string sonuc = string.Empty;

            if (adet.IndexOf(",") == -1)
                sonuc = adet;
            else
                sonuc = Convert.ToDouble(adet).ToString("0.000");

            return sonuc;
        }
        #endregion

        #region KASA SİPARİŞ TUTARI HESAPLA --> SİPARİŞ DETAYDAN
        /// <summary>
        /// Totals the order from detail lines that are not cancelled, not complimentary and have an
        /// onayeleman. A NULL onayeleman also fails the != '' test, so such lines are excluded. The
        /// result is 0 when no line qualifies.
        /// </summary>
        public double kasa_siparistutar_hesapla_siparisler(string siparisid)
        {
            double geneltutar = 0;

            db.db_connect();

            string q = "select * from tbl_siparisdetay where siparisid = '" + sql_temizle(siparisid) + "' and iptal = 'N' and ikram = 'N' and onayeleman != ''";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            // Rows are buffered in a list so the reader and connection can be closed before the
            // per-line helper reconnects the same db object.
            List<string[]> satirlar = new List<string[]>();
            while (r.Read())
            {
                satirlar.Add(new string[] { r["adet"].ToString(), r["siparisdetayid"].ToString(), r["fiyat"].ToString() });
            }
            r.Close();

            db.Close();

            foreach (string[] satir in satirlar)
            {
                // Each line is charged only for the quantity not yet moved to the till. For
                // example, 5 ordered with 2 already in tbl_kasadetay at price 10 adds (5 - 2) * 10
                // = 30. The helper opens and closes the same db object after this reader is
                // closed.
                geneltutar += (Convert.ToDouble(satir[0]) - kasa_siparisdetay_adet_bul(siparisid, satir[1])) * Convert.ToDouble(satir[2]);
            }

            return geneltutar;
        }

        /// <summary>
        /// Sums adet over all tbl_kasadetay rows for the line, paid or not, unlike
        /// kasa_siparisdetay_adet_odendi_bul, which counts only odendi = 'N'. It returns 0 when the
        /// line has no till rows.
        /// </summary>
        public double kasa_siparisdetay_adet_bul(string siparisid, string siparisdetayid)
        {
            double kasaadedi = 0;

            db.db_connect();

            string q = "select adet from tbl_kasadetay where siparisid = '" + sql_temizle(siparisid) + "' and siparisdetayid = '" + sql_temizle(siparisdetayid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader r = db.sql_query_select(q);
            while (r.Read())
            {
                kasaadedi += Convert.ToDouble(r["adet"].ToString());
            }
            r.Close();

            db.Close();

            return kasaadedi;
        }
        #endregion
    }
}
