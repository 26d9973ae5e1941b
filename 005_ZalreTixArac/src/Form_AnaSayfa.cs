/*
 * A Windows Forms maintenance screen for a local MySQL database: on load it counts tables, then
 * scans for failing tables, empty member addresses, members sharing a phone number, repeated
 * addresses and malformed phone numbers, shows the counts on labels and enables a repair button
 * for each non-zero result. Three of the repairs are timer driven: the button starts a timer and
 * disables the whole form, each tick repairs one group or member, and the matching count method
 * stops the timer and re-enables the form once it counts zero. The backup tab exports the database
 * to a .sql file with MySqlBackup, zips it and uploads the zip over FTP on a BackgroundWorker.
 * Restore works either from a local .zip or .sql file, or by listing, downloading and importing a
 * zip from the FTP server. The single db object is opened and closed around each query by the
 * method that runs it, durum carries the table-check result across tables, and the upload worker
 * reads its file path back from saveFileDialog_Backup.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ZalreTixArac
{
    public partial class Form_AnaSayfa : Form
    {
        /// <summary>
        /// Shared connection object; every helper below calls db_connect before its own query and
        /// Close after it, so no method assumes a connection left open by another.
        /// </summary>
        ZalreTix.Mysql db = new ZalreTix.Mysql();
        /// <summary>
        /// Query helper used for cash-register lookups, address text, the update buttons, the
        /// backup file name and the balance reset.
        /// </summary>
        Sorgu sorgu = new Sorgu();
        /// <summary>
        /// Provides registry access, zip packing and unpacking, program launching, message boxes
        /// and the API call used by the test button.
        /// </summary>
        CaltaNix.CodeTool CodeTool = new CaltaNix.CodeTool();
        /// <summary>
        /// Used for the startup connection test and for raw statements such as the DROP and CREATE
        /// DATABASE calls in the reset buttons.
        /// </summary>
        CaltaNix.CodeDB CodeDB = new CaltaNix.CodeDB();
        /// <summary>
        /// Reset to false at the start of each veritabani_tablo pass and set to true by any table
        /// whose CHECK or REPAIR message is not OK, so one bad table keeps the "Sorun Var !" state
        /// for the rest of that pass.
        /// </summary>
        bool durum = false;
        /// <summary>
        /// Base FTP URL; every upload, size, download and listing request appends the registry firm
        /// id and a slash to it, so the value must end with a slash.
        /// </summary>
        String ftpAddress = System.Configuration.ConfigurationManager.AppSettings["ftpAddress"] ?? "ftp://203.0.113.10/";
        /// <summary>
        /// ftpUser and ftpPassword are sent as a NetworkCredential on each of the four kinds of FTP
        /// request in this form.
        /// </summary>
        String ftpUser = "yedek@ornek.example";
        String ftpPassword = "FTP_PASSWORD";


        public Form_AnaSayfa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup runs the scans only when the connection test succeeds; otherwise every label
        /// keeps the text set in InitializeComponent, such as "Tablo Sayısı : 0".
        /// </summary>
        private void Form_AnaSayfa_Load(object sender, EventArgs e)
        {
            // Compares against the literal text "null", not a null reference; any other returned
            // value switches the title and icon to the alternate branding.
            if (CodeTool.Registry("betaposs") != "null")
            {
                Text = "BetaPoss Araç";
                Icon = ZalreTixArac.Properties.Resources.betaicon;
            }


            bool baglanti = CodeDB.DB_Connect("localhost");

            if (baglanti)
            {
                // The table check runs last, so the "Sorun Var !" or "Sorun Yok" label reflects a
                // complete pass over all tables once loading ends.
                veritabani_tablo_sayi();
                bosadres_bul();
                cifkayit_bul();
                ciftadres_bul();
                sorulu_kayit_bul();
                veritabani_tablo("goster");
            }
        }

        // SQL metni içine yazılacak değerleri kaçışlar
        private static string sql_kacis(string deger)
        {
            // A null value becomes an empty literal, so a query built from it compares the column
            // with '' instead of failing on a null string.
            if (deger == null)
                return "";
            // MySqlHelper.EscapeString backslash-escapes quotes and similar characters, so for
            // example O'Neil is written as O\'Neil and stays inside the surrounding single quotes.
            return MySqlHelper.EscapeString(deger);
        }

        // Hata Kontrol Bölgesi Başında ->


        // Veritabanı Kontrol Kodları

        private void veritabani_tablo_sayi()
        {
            db.db_connect();
            // The schema name is fixed; if the query yields no row the label is left unchanged.
            string sql = "select count(*) as sayi from information_schema.tables where table_schema='db_zalretix'";
            MySqlDataReader okuyucu = db.sql_query_select(sql);
            if (okuyucu.Read())
            {
                label_veritabani.Text = "Tablo Sayısı : " + okuyucu["sayi"].ToString();

            }
            okuyucu.Close();
            db.Close();
        }

        /// <summary>
        /// "goster" runs CHECK TABLE and "onar" runs REPAIR TABLE on every table of the schema; any
        /// other value still resets durum and reads the table list but does nothing per table.
        /// </summary>
        private void veritabani_tablo(string islem)
        {
            // Each scan or repair reports what it finds itself.
            durum = false;
            db.db_connect();
            string sql = "select TABLE_NAME from information_schema.tables where table_schema='db_zalretix'";
            MySqlDataReader okuyucu = db.sql_query_select(sql);
            while (okuyucu.Read())
            {
                if (islem == "goster")
                    veritabanı_hata_bul(okuyucu["TABLE_NAME"].ToString());
                if (islem == "onar")
                    veritabanı_hata_onar(okuyucu["TABLE_NAME"].ToString());
            }
            okuyucu.Close();
            db.Close();
        }

        private void veritabanı_hata_bul(string tablo)
        {
            db.db_connect();
            // Backticks inside the name are doubled so it stays a single quoted identifier, for
            // example a`b becomes `a``b`.
            string sql = "CHECK TABLE `" + tablo.Replace("`", "``") + "`";
            MySqlDataReader okuyucu = db.sql_query_select(sql);
            // Only the first result row is read; a table that returns several message rows is
            // judged by the first one alone.
            if (okuyucu.Read())
            {
                // The comparison is exact and case-sensitive, so any message other than the text
                // OK marks the pass as failed.
                if (okuyucu["Msg_text"].ToString() != "OK")
                {
                    if (!durum)
                        durum = true;
                }
            }
            okuyucu.Close();
            db.Close();
            // The label is rewritten after every table, but because durum is never cleared within
            // a pass, the final text is "Sorun Var !" if any table so far failed.
            if (durum)
            {
                label_veritabani_bilgi.Text = "Sorun Var !";
                button_veritabani.Enabled = true;
            }
            else
            {
                label_veritabani_bilgi.Text = "Sorun Yok";
                button_veritabani.Enabled = false;
            }
        }

        private void veritabanı_hata_onar(string tablo)
        {
            db.db_connect();
            // Same identifier quoting as the check; a repaired table that now reports OK leaves
            // durum false, which disables the repair button again at the end of the pass.
            string sql = "REPAIR TABLE `" + tablo.Replace("`", "``") + "`";
            MySqlDataReader okuyucu = db.sql_query_select(sql);
            if (okuyucu.Read())
            {
                if (okuyucu["Msg_text"].ToString() != "OK")
                {
                    if (!durum)
                        durum = true;
                }
            }
            okuyucu.Close();
            db.Close();

            if (durum)
            {
                label_veritabani_bilgi.Text = "Sorun Var !";
                button_veritabani.Enabled = true;
            }
            else
            {
                label_veritabani_bilgi.Text = "Sorun Yok";
                button_veritabani.Enabled = false;
            }
        }

        private void button_veritabani_Click(object sender, EventArgs e)
        {
            // The button is enabled only after a check pass found a table whose message was not
            // OK.
            veritabani_tablo("onar");
        }

        // Boş Adresleri Bulurma Kontrolü ->

        // Boş Adresleri Bulur
        private void bosadres_bul()
        {
            try
            {
                db.db_connect();
                // Counts addresses whose text is empty or NULL; any exception leaves both the
                // label and the button as they were.
                string sql = "select count(*) as sayi from tbl_uyeadres where adres = '' or adres is null";
                MySqlDataReader okuyucu = db.sql_query_select(sql);
                if (okuyucu.Read())
                {
                    // The count is compared as text, so "0" disables the button and any other
                    // value enables it.
                    if (okuyucu["sayi"].ToString() == "0")
                        button_bosadres.Enabled = false;
                    else
                        button_bosadres.Enabled = true;
                    label_bosadres.Text = "Boş Adresler : " + okuyucu["sayi"].ToString();
                }
                okuyucu.Close();
                db.Close();
            }
            catch (Exception)
            {


            }
        }

        // Düzelt Butonuna Bastığında Bu Kodlar Çalışır
        private void button_bosadres_Click(object sender, EventArgs e)
        {
            bosadres_duzelt();
        }

        // Boş Adresleri bulup siler ->

        // Boş adresleri bulur bilgi alır ve boş adres silen koda gönderir
        private void bosadres_duzelt()
        {
            // Each empty address is handed to bosadres_duzelt_kasa by its id, which detaches it
            // from the register and deletes it; afterwards bosadres_bul recounts and disables the
            // button when nothing is left.
            db.db_connect();
            string sql = "select * from tbl_uyeadres where adres = '' or adres is null";
            MySqlDataReader okuyucu = db.sql_query_select(sql);
            while (okuyucu.Read())
            {
                bosadres_duzelt_kasa(okuyucu["uyeadresid"].ToString());
            }
            bosadres_bul();
            okuyucu.Close();
            db.Close();
        }

        // Boş adresleri boş kasa kodlarıyla ilişkilendirip siler kasada kalmasını önler
        private void bosadres_duzelt_kasa(string uyeadresid)
        {
            db.db_connect();
            // Clearing the register's link first means no tbl_kasa row still points at an address
            // id that is about to be deleted.
            string sql = "update tbl_kasa set uyeadresid = null where uyeadresid = '" + sql_kacis(uyeadresid) + "'";
            // Both branches delete the address, so the delete runs whether the update changed one
            // row, several rows or none.
            if (db.sql_query(sql) == 1)
            {
                bosadres_duzelt_sil(uyeadresid);
            }
            else
            {
                bosadres_duzelt_sil(uyeadresid);
            }
            db.Close();

        }

        // Boş adresleri siler
        private void bosadres_duzelt_sil(string uyeadresid)
        {
            db.db_connect();
            string sql = "delete from tbl_uyeadres where uyeadresid = '" + sql_kacis(uyeadresid) + "'";
            db.sql_query(sql);
            db.Close();
        }

        // Çift Kayıtları Bulur ->
        private void cifkayit_bul()
        {
            try
            {
                db.db_connect();
                // The inner query groups members by phone, keeps groups with more than one row and
                // the outer sum adds their sizes: phone A with 3 members and phone B with 2 gives
                // 5. With no duplicates SUM returns NULL, which ToString turns into "", so sayi
                // stays 0.
                string sql = "select sum(sayi) as toplam from (select count(*) as sayi from tbl_uye group by uyetelefon having ( count(uyetelefon) > 1 )) counttable ";
                MySqlDataReader okuyucu = db.sql_query_select(sql);
                if (okuyucu.Read())
                {
                    int sayi = 0;
                    if (okuyucu["toplam"].ToString() != "")
                        sayi = Convert.ToInt32(okuyucu["toplam"].ToString());
                    label_ciftkayit.Text = "Çift Kayıtlar : " + sayi.ToString();
                    // Zero is also the stop condition for the timer-driven repair: it disables the
                    // timer and unlocks the form that button_ciftkayit_Click locked.
                    if (sayi == 0)
                    {
                        label_ciftkayit_bilgi.Text = "Çift Kayıt Bulunamadı.";
                        button_ciftkayit.Enabled = false;
                        timer_ciftkayit.Enabled = false;
                        // Form Kilidi Kaldırıldı
                        Enabled = true;
                    }
                    else
                    {
                        label_ciftkayit_bilgi.Text = "Çift Kayıt Bulundu !";
                        // The progress maximum is the total number of duplicate rows, which the
                        // repair advances group by group.
                        progressBar_ciftkayit_bilgi.Maximum = sayi;
                        button_ciftkayit.Enabled = true;
                    }
                }

                okuyucu.Close();
                db.Close();
            }
            catch (Exception)
            {

            }
        }

        private void button_ciftkayit_Click(object sender, EventArgs e)
        {
            // The timer interval is not set in InitializeComponent, so it ticks at the Windows
            // Forms default of 100 ms, each tick merging one phone group.
            timer_ciftkayit.Enabled = true;
            Enabled = false;
        }

        private void cifkayit_duzelt()
        {
            db.db_connect();
            // Takes one duplicated phone group; uyeid is not aggregated, so it is whichever member
            // row the server returns for the group, and that member is the one kept.
            string sql = "select uyeid,uyetelefon,count(*) as sayi from tbl_uye group by uyetelefon having ( count(uyetelefon) > 1 ) limit 1";
            MySqlDataReader okuyucu = db.sql_query_select(sql);
            if (okuyucu.Read())
            {
                label_ciftkayit_bilgi.Text = "Telefon : " + okuyucu["uyetelefon"].ToString();
                // Adds the whole group size, matching how cifkayit_bul summed group sizes into the
                // maximum: a group of 3 advances the bar by 3.
                progressBar_ciftkayit_bilgi.Value += Convert.ToInt32(okuyucu["sayi"].ToString());
                // The order matters: register rows and addresses are moved to the kept member
                // before the other members are deleted, so none of them are left pointing at a
                // removed member id.
                cifkayit_duzelt_kasa(okuyucu["uyeid"].ToString(), okuyucu["uyetelefon"].ToString());
                cifkayit_duzelt_adres(okuyucu["uyeid"].ToString(), okuyucu["uyetelefon"].ToString());
                cifkayit_duzelt_sil(okuyucu["uyeid"].ToString(), okuyucu["uyetelefon"].ToString());
            }
            else
            {
                // No group left means the merge is complete; recounting gives zero, which stops
                // the timer and re-enables the form.
                cifkayit_bul();
            }
            okuyucu.Close();
            db.Close();
        }


        // Çift kayıt varsa silmeden önce ayarlar

        // Geçmişteki Uyeid bulurkumuz.
        private void cifkayit_duzelt_eski_uyeid(string uyeid, string uyetelefon)
        {
            db.db_connect();
            string sql = "select * from tbl_uye where uyetelefon = '" + sql_kacis(uyetelefon) + "' and uyeid != '" + sql_kacis(uyeid) + "'";
            MySqlDataReader okuyucu = db.sql_query_select(sql);
            while (okuyucu.Read())
            {
                cifkayit_duzelt_kasa(uyeid, okuyucu["uyeid"].ToString());
            }

            okuyucu.Close();
            db.Close();
        }

        // Kasadaki eski uyeleri buluyor ve sonra yeniyle değiştiriyor
        private void cifkayit_duzelt_kasa(string uyeid, string uyetelefon)
        {
            db.db_connect();
            // Multi-table update: every register row belonging to any member with this phone,
            // including the kept member, is set to the kept id.
            string sql = "update tbl_kasa,tbl_uye set tbl_kasa.uyeid = '" + sql_kacis(uyeid) + "' where tbl_uye.uyetelefon = '" + sql_kacis(uyetelefon) + "' and tbl_uye.uyeid = tbl_kasa.uyeid";
            db.sql_query(sql);
            db.Close();
        }

        // Adreslerdeki eski uyeleri buluyor ve sonra yeniyle değiştiriyor
        private void cifkayit_duzelt_adres(string uyeid, string uyetelefon)
        {
            db.db_connect();
            // Same re-pointing for addresses, so the kept member inherits the address rows of
            // every member sharing the phone.
            string sql = "update tbl_uyeadres,tbl_uye set tbl_uyeadres.uyeid = '" + sql_kacis(uyeid) + "' where tbl_uye.uyetelefon = '" + sql_kacis(uyetelefon) + "' and tbl_uye.uyeid = tbl_uyeadres.uyeid";
            db.sql_query(sql);
            db.Close();
        }

        // Çift kayıtlı olanları tekli yapar ve kaydeder
        private void cifkayit_duzelt_sil(string uyeid, string uyetelefon)
        {
            db.db_connect();
            // Removes every other member with the phone; after this the group drops out of the
            // HAVING filter and the next tick picks another one.
            string sql = "delete from tbl_uye where uyetelefon = '" + sql_kacis(uyetelefon) + "' and uyeid != '" + sql_kacis(uyeid) + "'";
            db.sql_query(sql);
            db.Close();
        }

        // Tarama Butonu Anasayfa
        private void button_tara_Click(object sender, EventArgs e)
        {
            // The rescan button recounts tables, empty addresses, duplicate members and malformed
            // phones and rechecks tables; it does not call ciftadres_bul.
            veritabani_tablo_sayi();
            bosadres_bul();
            cifkayit_bul();
            sorulu_kayit_bul();
            veritabani_tablo("goster");
        }

        private void timer_ciftkayit_Tick(object sender, EventArgs e)
        {
            cifkayit_duzelt();
        }

        private void sorulu_kayit_bul()
        {
            try
            {
                db.db_connect();
                // A phone is counted when its length is not 10, it contains a space, or its first
                // character is not 0, 5, 2, 3 or 8: 5321234567 passes, 532 123456 is counted for
                // its space. A NULL phone makes every test NULL, so it is not counted.
                string sql = "select count(*) as sayi from tbl_uye where CHAR_LENGTH(uyetelefon) != 10 or uyetelefon like '% %' or (substring(uyetelefon,1,1) != '0' and substring(uyetelefon,1,1) != '5' and substring(uyetelefon,1,1) != '2' and substring(uyetelefon,1,1) != '3' and substring(uyetelefon,1,1) != '8') ";
                MySqlDataReader okuyucu = db.sql_query_select(sql);
                if (okuyucu.Read())
                {
                    int sayi = Convert.ToInt32(okuyucu["sayi"].ToString());
                    label_sorunlu.Text = "Sorunlu Kayıtlar : " + sayi.ToString();
                    if (sayi == 0)
                    {
                        label_sorunlukayit_bilgi.Text = "Sorunlu Kayıt Bulunamadı.";
                        button_sorunlukayit.Enabled = false;
                        timer_sorunlukayit.Enabled = false;
                        // Form Kilidi Kaldırıldı
                        Enabled = true;
                    }
                    else
                    {
                        label_sorunlukayit_bilgi.Text = "Sorunlu Kayıt Bulundu !";
                        // The maximum is the member count, which the repair advances by one per
                        // member.
                        progressBar_sorunlukayit_bilgi.Maximum = sayi;
                        button_sorunlukayit.Enabled = true;
                    }
                }

                okuyucu.Close();
                db.Close();
            }
            catch (Exception)
            {

            }
        }

        private void button_sorunlukayit_Click(object sender, EventArgs e)
        {
            // This timer's interval is 1000 ms, so one malformed member is handled per second
            // while the form stays locked.
            timer_sorunlukayit.Enabled = true;
            Enabled = false;
        }

        private void sorunlukayit_duzelt()
        {
            db.db_connect();
            string sql = "select uyeid,uyetelefon from tbl_uye where CHAR_LENGTH(uyetelefon) != 10 or uyetelefon like '% %' or (substring(uyetelefon,1,1) != '0' and substring(uyetelefon,1,1) != '5' and substring(uyetelefon,1,1) != '2' and substring(uyetelefon,1,1) != '3' and substring(uyetelefon,1,1) != '8') limit 1";
            MySqlDataReader okuyucu = db.sql_query_select(sql);
            if (okuyucu.Read())
            {
                // The same filter as the count, limited to one member per tick.
                var uyeid = okuyucu["uyeid"].ToString();
                var uyetelefon = okuyucu["uyetelefon"].ToString();
                label_sorunlukayit_bilgi.Text = "Telefon : " + uyetelefon;
                progressBar_sorunlukayit_bilgi.Value += 1;
                // A member with no register rows is simply deleted; its address rows are removed
                // only in the other branch.
                if (!sorgu.kasa_bul(uyeid))
                {
                    sorunlukayit_duzelt_uye(uyeid);
                }
                else
                {
                    // Register rows are detached before the addresses are deleted because
                    // sorunlukayit_duzelt_kasa_ayar copies the address text from tbl_uyeadres into
                    // the register row.
                    sorunlukayit_duzelt_kasa(uyeid);
                    sorunlukayit_duzelt_uye(uyeid);
                    sorunlukayit_duzelt_uyeadres(uyeid);
                }
            }
            else
            {
                // No malformed member is left, so the recount reports zero, stops the timer and
                // re-enables the form.
                sorulu_kayit_bul();
            }
            okuyucu.Close();
            db.Close();
        }

        private void sorunlukayit_duzelt_kasa(string uyeid)
        {
            // Exceptions are swallowed here, so the caller still deletes the member even if
            // detaching its register rows failed partway.
            try
            {
                db.db_connect();
                string sql = "select * from tbl_kasa where uyeid = '" + sql_kacis(uyeid) + "'";
                MySqlDataReader okuyucu = db.sql_query_select(sql);
                while (okuyucu.Read())
                {
                    var kasaid = okuyucu["kasaid"].ToString();
                    var siparisid = okuyucu["siparisid"].ToString();
                    var uyeadresid = okuyucu["uyeadresid"].ToString();
                    // Each register row is turned into a table-service row and the order it refers
                    // to gets the same treatment.
                    sorunlukayit_duzelt_kasa_ayar(kasaid, uyeadresid);
                    sorunlukayit_duzelt_siparis_ayar(siparisid);
                }
                okuyucu.Close();
                db.Close();
            }
            catch (Exception)
            {


            }
        }

        //Kasadaki Sipariş Tipi Verilerini VE ADRESI NULL OLANLARI DÜZELT
        private void sorunlukayit_duzelt_kasa_ayar(string kasaid, string uyeadresid)
        {
            db.db_connect();
            // Sets the order type to SALON, stores the looked-up address text in uyesiparisadres
            // so it survives the address deletion, and clears the member link.
            string sql = "update tbl_kasa set tbl_kasa.siparistur = 'SALON', tbl_kasa.uyesiparisadres = '" + sql_kacis(sorgu.uyeadres_bul(uyeadresid)) + "', tbl_kasa.uyeid = null where tbl_kasa.kasaid = '" + sql_kacis(kasaid) + "'";
            db.sql_query(sql);
            db.Close();
        }

        private void sorunlukayit_duzelt_siparis_ayar(string siparisid)
        {
            db.db_connect();
            // The order loses its incoming-order link and is also marked SALON, matching the
            // register row updated just before.
            string sql = "update tbl_siparis set tbl_siparis.gelensiparisid = null, tbl_siparis.siparistur = 'SALON' where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + "'";
            db.sql_query(sql);
            db.Close();
        }

        private void sorunlukayit_duzelt_uye(string uyeid)
        {
            db.db_connect();
            string sql = "delete from tbl_uye where uyeid = '" + sql_kacis(uyeid) + "'";
            db.sql_query(sql);
            db.Close();
        }

        private void sorunlukayit_duzelt_uyeadres(string uyeid)
        {
            db.db_connect();
            string sql = "delete from tbl_uyeadres where uyeid = '" + sql_kacis(uyeid) + "'";
            db.sql_query(sql);
            db.Close();
        }

        private void timer_sorunlukayit_Tick(object sender, EventArgs e)
        {
            sorunlukayit_duzelt();
        }

        private void ciftadres_bul()
        {
            try
            {
                db.db_connect();
                // Only active rows (sil = 'N') are counted, grouped by identical address text for
                // the same member: member 7 with address X twice and Y three times adds 2 + 3 = 5.
                string sql = "select sum(sayi) as toplam from (select count(*) as sayi from tbl_uyeadres where sil = 'N' group by adres,uyeid having ( count(adres) > 1 )) counttable ";
                MySqlDataReader okuyucu = db.sql_query_select(sql);
                if (okuyucu.Read())
                {
                    int sayi = 0;
                    if (okuyucu["toplam"].ToString() != "")
                        sayi = Convert.ToInt32(okuyucu["toplam"].ToString());
                    label_ciftadres.Text = "Çift Adresler : " + sayi.ToString();
                    if (sayi == 0)
                    {

                        label_ciftadres_bilgi.Text = "Çift Adres Bulunamadı.";
                        button_ciftadres.Enabled = false;
                        // Zero stops the timer and unlocks the form locked by
                        // button_ciftadres_Click.
                        timer_ciftadres.Enabled = false;
                        // Form Kilidi Kaldırıldı
                        Enabled = true;
                    }
                    else
                    {
                        label_ciftadres_bilgi.Text = "Çift Adres Bulundu !";
                        progressBar_ciftadres_bilgi.Maximum = sayi;
                        button_ciftadres.Enabled = true;
                    }
                }

                okuyucu.Close();
                db.Close();
            }
            catch (Exception)
            {

            }
        }

        private void button_ciftadres_Click(object sender, EventArgs e)
        {
            // Interval is 1000 ms, so one repeated-address group is handled per second.
            timer_ciftadres.Enabled = true;
            Enabled = false;
        }

        private void ciftadres_duzelt()
        {
            db.db_connect();
            string sql = "select uyeadresid,uyeid,adres,count(*) as sayi from tbl_uyeadres where sil = 'N' group by adres,uyeid having ( count(adres) > 1 ) limit 1";
            MySqlDataReader okuyucu = db.sql_query_select(sql);
            if (okuyucu.Read())
            {

                label_ciftadres_bilgi.Text = "Adres : " + okuyucu["adres"].ToString();
                // Advances by the group size, matching the summed maximum from ciftadres_bul.
                progressBar_ciftadres_bilgi.Value += Convert.ToInt32(okuyucu["sayi"].ToString());
                ciftadres_sil(okuyucu["uyeid"].ToString(), okuyucu["adres"].ToString());
            }
            else
            {
                ciftadres_bul();
            }
            okuyucu.Close();
            db.Close();
        }

        private void ciftadres_sil(string uyeid, string adres)
        {
            int kosul = 0;
            db.db_connect();
            // Reads every active row of the group; there is no ORDER BY, so the row kept is
            // whichever one the server returns first.
            string sql = "select * from tbl_uyeadres where uyeid = '" + sql_kacis(uyeid) + "' and adres = '" + sql_kacis(adres) + "' and sil = 'N'";
            MySqlDataReader okuyucu = db.sql_query_select(sql);
            while (okuyucu.Read())
            {
                // kosul counts rows seen, so the first row is skipped and every later one is
                // removed: with 3 rows, 1 stays and 2 go.
                if (kosul != 0)
                    ciftadres_sil_islem(okuyucu["uyeadresid"].ToString(), okuyucu["webuyeadresid"].ToString());
                kosul++;
            }
            okuyucu.Close();
            db.Close();
        }

        private void ciftadres_sil_islem(string uyeadresid, string webuyeadresid)
        {
            string sql = string.Empty;
            db.db_connect();
            // A row with a web id is only marked deleted and flagged for update, which still drops
            // it from the sil = 'N' queries; a row without one, including a NULL web id that reads
            // as "", is deleted outright.
            if (webuyeadresid != "")
                sql = "update tbl_uyeadres set sil = 'Y',guncelle = 'Y' where uyeadresid = '" + sql_kacis(uyeadresid) + "'";
            else
                sql = "delete from tbl_uyeadres where uyeadresid = '" + sql_kacis(uyeadresid) + "'";
            db.sql_query(sql);
            db.Close();
        }

        private void timer_ciftadres_Tick(object sender, EventArgs e)
        {
            ciftadres_duzelt();
        }

        // Çift Kayıtları Bulma Kodları Bitti

        // Diğer Özellikler
        private void button_uyeguncelle_Click(object sender, EventArgs e)
        {
            sorgu.uye_guncelle();
        }

        private void button_adresguncelle_Click(object sender, EventArgs e)
        {
            sorgu.uyeadres_guncelle();
        }

        private void button_urunguncelle_Click(object sender, EventArgs e)
        {
            sorgu.urun_guncelle();
        }

        private void Backup(string konum, string dosya)
        {
            // A separate connection built from the shared connection string, so the export does
            // not depend on the db object's state.
            string constring = ZalreTix.Mysql.baglan;

            using (MySqlConnection conn = new MySqlConnection(constring))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    using (MySqlBackup mb = new MySqlBackup(cmd))
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        // MySqlBackup caps each generated statement at 1,048,576 (1024 × 1024) in
                        // length, splitting larger inserts into several statements.
                        mb.ExportInfo.MaxSqlLength = 1048576;
                        // konum must already end with a path separator, since it is joined to the
                        // name with plain concatenation: "C:\Yedek\" and "a" give C:\Yedek\a.sql.
                        mb.ExportToFile(konum + dosya + ".sql");
                        conn.Close();
                        mesaj_doldur("Bilgisayara Yedekleme İşlemi Başarıyla Yapıldı !");
                    }
                }
            }
        }

        private void Restore(string konum, string dosya)
        {
            string constring = ZalreTix.Mysql.baglan;

            using (MySqlConnection conn = new MySqlConnection(constring))
            {
                using (MySqlCommand cmd = new MySqlCommand())
                {
                    using (MySqlBackup mb = new MySqlBackup(cmd))
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        // Imports the .sql file with the same folder and name rule as Backup; no
                        // exception is caught here, so a failed import propagates to the caller
                        // before the success message.
                        mb.ImportFromFile(konum + dosya + ".sql");
                        conn.Close();
                        mesaj_doldur("Yedek Geri Başarıyla Yüklendi !");
                        // Launches the program named ZalreTixUpdate only after a successful
                        // import.
                        CodeTool.Program_Başlat("ZalreTixUpdate");
                    }
                }
            }
        }

        private void FileList()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata");
            }
        }

        private void button_Backup_Click(object sender, EventArgs e)
        {

            // The suggested name is the date in yyyy-MM-dd form, the text _db_zalretix_, the firm
            // id, an underscore and the firm name passed through ingilizcelestir with spaces
            // removed.
            saveFileDialog_Backup.FileName = DateTime.Now.ToString("yyyy-MM-dd") + "_db_zalretix_" + sorgu.firmaid() + "_" + sorgu.ingilizcelestir(sorgu.firmaad()).Replace(" ", "");
            saveFileDialog_Backup.Filter = "VeriTabanı (.sql)|*.sql";
            // Splits the chosen path: C:\Yedek\a.sql gives extension .sql, name a and folder
            // C:\Yedek\, which Backup and the zip step rejoin.
            if (saveFileDialog_Backup.ShowDialog() == DialogResult.OK)
            {
                //file path
                var dosyayolu = saveFileDialog_Backup.FileName;
                //file extension
                var dosyauz = Path.GetExtension(dosyayolu);
                //file name with extension, without path
                var filewithemtywithext = Path.GetFileName(dosyayolu);
                //file name without extension
                var jst_dosyaad = filewithemtywithext.Replace(dosyauz, "");
                //file path without file name
                var jst_filepath = dosyayolu.Replace(filewithemtywithext, "");

                mesaj_doldur("Yedekleme Yeri : " + dosyayolu);
                mesaj_doldur("Bilgisayara Yedekleme İşlemi Yapılıyor !");
                // The wait cursor and the disabled backup button are cleared in
                // backgroundWorker_Upload_RunWorkerCompleted, not here.
                UseWaitCursor = true;
                Cursor.Current = Cursors.WaitCursor;
                button_Backup.Enabled = false;
                Backup(jst_filepath, jst_dosyaad);
                // The upload worker opens folder + name + ".zip", so it expects this call to have
                // written that zip beside the .sql file.
                CodeTool.Sql_Zip(true, jst_filepath, jst_dosyaad);
                mesaj_doldur("Sunucuya Yedekleme İşlemi Yapılıyor !");
                // The upload runs on the worker thread; its result message comes back through
                // RunWorkerCompleted.
                backgroundWorker_Upload.RunWorkerAsync();
                if (backgroundWorker_Upload.IsBusy != true)
                {
                    // Start the asynchronous operation.
                    backgroundWorker_Upload.RunWorkerAsync();
                }
            }

        }

        private void button_Restore_Click(object sender, EventArgs e)
        {
            // Both zip and sql backups are accepted; the import always reads a .sql file with the
            // selected base name.
            openFileDialog_Restore.Filter = "VeriTabanı |*.zip;*.sql";
            if (openFileDialog_Restore.ShowDialog() == DialogResult.OK)
            {
                var dosyauz = Path.GetExtension(openFileDialog_Restore.SafeFileName);
                var jst_dosyaad = openFileDialog_Restore.SafeFileName;
                // For D:\y\b.zip this gives extension .zip, base name b and folder D:\y\.
                var jst_dosyaad1 = jst_dosyaad.Replace(dosyauz, "");
                var jst_filepath = openFileDialog_Restore.FileName.Replace(jst_dosyaad, "");

                // A zip is first unpacked into its own folder so that D:\y\b.sql exists for the
                // import; a .sql file is imported directly.
                if (dosyauz == ".zip")
                    CodeTool.Sql_Zip(false, jst_filepath, jst_dosyaad1);

                mesaj_doldur(jst_dosyaad + " Geri Yükleniyor");
                UseWaitCursor = true;
                Cursor.Current = Cursors.WaitCursor;
                button_Restore.Enabled = false;
                mesaj_doldur("Yedek Geri Yükleniyor !");
                // The restore runs synchronously on the UI thread, so the cursor and button are
                // restored only after the import returns.
                Restore(jst_filepath, jst_dosyaad1);
                UseWaitCursor = false;
                button_Restore.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void mesaj_doldur(string text)
        {
            // Each message is followed by a blank line, then the caret moves to the end so the
            // newest message scrolls into view. Every call in this form runs on the UI thread,
            // including those inside RunWorkerCompleted handlers.
            textBox_mesaj.Text += text;
            textBox_mesaj.Text += System.Environment.NewLine + System.Environment.NewLine;
            textBox_mesaj.SelectionStart = textBox_mesaj.TextLength;
            textBox_mesaj.ScrollToCaret();
        }

        // FTP ile  Gönderme ->
        private void backgroundWorker_Upload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // The returned text becomes e.Result for the completion handler, which prints it and
            // looks for the success phrase.
            e.Result = processFtp(worker);
        }

        private String processFtp(BackgroundWorker worker)
        {
            // The path is read again from the dialog, with the same split as the click handler, to
            // locate the zip written before the worker started.
            var dosyayolu = saveFileDialog_Backup.FileName;
            //file extension
            var dosyauz = Path.GetExtension(dosyayolu);
            //file name with extension, without path
            var filewithemtywithext = Path.GetFileName(dosyayolu);
            //file name without extension
            var jst_dosyaad = filewithemtywithext.Replace(dosyauz, "");
            //file path without file name
            var jst_filepath = dosyayolu.Replace(filewithemtywithext, "");

            // The bar is set to 0–100 through Invoke because this code runs on the worker thread;
            // progress is reported as a percentage.
            progressBar_Upload.Invoke(new MethodInvoker(() => progressBar_Upload.Maximum = Convert.ToInt32(100)));


            String mesaj = "";
            try
            {
                // sunucuya gönder
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpAddress + Registry_Oku("firmaid") + "/" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "_ElleYedek.zip");
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                request.KeepAlive = false;
                // 1,000,000,000 ms is about 11.6 days, which in practice keeps slow transfers from
                // timing out.
                request.ReadWriteTimeout = 1000000000;
                request.Timeout = 1000000000;
                using (Stream ftpStream = request.GetRequestStream())
                {
                    using (FileStream fs = System.IO.File.OpenRead(jst_filepath + jst_dosyaad + ".zip"))
                    {
                        // The buffer is the size of the whole file, so the first read fills it: a
                        // 2,000,000-byte zip is read and written in one pass and reported as 100
                        // percent.
                        byte[] buffer = File.ReadAllBytes(jst_filepath + jst_dosyaad + ".zip");
                        var byteRead = 0;
                        var totalbytes = 0;

                        while ((byteRead = fs.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            ftpStream.Write(buffer, 0, buffer.Length);
                            totalbytes += byteRead;
                            int percentage = (int)((float)totalbytes / (float)fs.Length * 100);
                            worker.ReportProgress(percentage);
                            
                        }

                    }
                }

                // Getting the response after the request stream is closed completes the upload and
                // yields the server's reply text used in the result message.
                FtpWebResponse response_secim = (FtpWebResponse)request.GetResponse();
                response_secim.Close();

                mesaj = "Gönderim Tamamlandı, Durum :" + response_secim.StatusDescription;

            }
            catch (WebException ex)
            {
                mesaj = "Gönderim Başarısız.\n Durum :" + ex.Message;
                // ProtocolError means the server answered with an FTP error, so the response can
                // be read as an FtpWebResponse for its code and description.
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    mesaj += "Durum Kodu : " + ((FtpWebResponse)ex.Response).StatusCode;
                    mesaj += "\nDurum Açıklaması : " + ((FtpWebResponse)ex.Response).StatusDescription;
                }

            }
            catch (Exception ex)
            {
                // Every other failure also becomes the returned text, so the worker finishes with
                // a string result in both cases.
                mesaj = ex.Message;
            }
            return mesaj;
        }

        private void button_kaegoriguncelle_Click(object sender, EventArgs e)
        {
            sorgu.kategori_guncelle();
        }

        private void button_urunwebidsil_Click(object sender, EventArgs e)
        {
            sorgu.urunwebid_sil();
        }

        private void button_kategoriwebidsil_Click(object sender, EventArgs e)
        {
            sorgu.kategoriwebid_sil();
        }

        private void backgroundWorker_Upload_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Values are percentages from 0 to 100, within the maximum set in processFtp.
            progressBar_Upload.Value = e.ProgressPercentage;

        }

        private void backgroundWorker_Upload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both buttons and the cursor are restored whatever the outcome; the success line is
            // added only when the reply contains the phrase File successfully transferred.
            String sonuc = e.Result.ToString();

            mesaj_doldur(sonuc);

            if (sonuc.IndexOf("File successfully transferred") != -1)
                mesaj_doldur("Sunucuya Yedekleme İşlemi Başarıyla Yapıldı !");
            button_Restore.Enabled = true;
            button_Backup.Enabled = true;
            Cursor.Current = Cursors.Default;
            UseWaitCursor = false;
        }

        private string Registry_Oku(string alan)
        {
            // Reads a value under HKEY_CURRENT_USER\ZalreTix; a missing key or value makes
            // OpenSubKey or GetValue return null and the call throw.
            return Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue(alan).ToString();
        }

        // Sunucudan Veritabanı Geri Yükleme Kodları //

        private void button_FTPRestore_Click(object sender, EventArgs e)
        {
            // The button toggles the list: when hidden it fetches the server listing in the
            // background, when shown it hides it.
            if (listBox_Yedek.Visible == false)
            {
                mesaj_doldur("Sunucudan Yedek Listesi Alınıyor !");
                UseWaitCursor = true;
                Cursor.Current = Cursors.WaitCursor;
                backgroundWorker_FileList.RunWorkerAsync();
                if (backgroundWorker_FileList.IsBusy != true)
                {
                    // Start the asynchronous operation.
                    backgroundWorker_FileList.RunWorkerAsync();
                }
            }
            else
            {
                mesaj_doldur("Yedek Listesi Kapatıldı !");
                listBox_Yedek.Visible = false;
            }
        }

        private void listBox_Yedek_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
            // A second double-click while a download is running is ignored because of the IsBusy
            // check.
            if (backgroundWorker_Download.IsBusy != true)
            {
                // Start the asynchronous operation.
                backgroundWorker_Download.RunWorkerAsync();
            }

        }

        private void backgroundWorker_Download_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = processFtp_Download(worker);
        }

        private long processFtp_FileSize(String konum)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(konum);
            request.Credentials = new NetworkCredential(ftpUser, ftpPassword);
            request.KeepAlive = false;
            request.ReadWriteTimeout = 1000000000;
            request.Timeout = 1000000000;
            // Asks the server for the file size; ContentLength is then used as the progress bar's
            // maximum in bytes.
            request.Method = WebRequestMethods.Ftp.GetFileSize;
            FtpWebResponse sonuc = (FtpWebResponse)request.GetResponse();

            return sonuc.ContentLength;
        }

        private String processFtp_Download(BackgroundWorker worker)
        {
            // The registry read and the size request run before the try, so their exceptions end
            // the worker and arrive as e.Error in the completion handler.
            String konum = ftpAddress + Registry_Oku("firmaid") + "/" + listBox_Yedek.SelectedItem.ToString();

            long totalsize = processFtp_FileSize(konum);
            
            // The byte size becomes the bar maximum; a file larger than int.MaxValue bytes makes
            // Convert.ToInt32 throw, which also reaches the handler as e.Error.
            progressBar_Upload.Invoke(new MethodInvoker(() => progressBar_Upload.Maximum = Convert.ToInt32(totalsize)));

            String mesaj = "";
            try
            {
                // sunucudan indir
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(konum);
                request.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                request.KeepAlive = false;
                request.ReadWriteTimeout = 1000000000;
                request.Timeout = 1000000000;
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                FtpWebResponse response;
                response = (FtpWebResponse)request.GetResponse();

                using (Stream ftpStream = response.GetResponseStream())
                {
                    // The download always lands in GeriYedek.zip in the program folder, replacing
                    // any earlier file of that name.
                    using (Stream fileStream = File.Create(Application.StartupPath + "/GeriYedek.zip"))
                    {
                        // A 10 KiB buffer; only the bytes actually read are written each pass.
                        byte[] buffer = new byte[10 * 1024];
                        int read = 0;
                        int totalbytes = 0;
                        while ((read = ftpStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fileStream.Write(buffer, 0, read);
                            totalbytes = totalbytes + read;
                            // Reports the running byte count rather than a percentage: a
                            // 25,000-byte file reports 10240, 20480 and 25000.
                            worker.ReportProgress(totalbytes); // Call the ProgressChanged event
                        }
                    }
                }
                response.Close();

                mesaj = "İndirme Tamamlandı, Durum :" + response.StatusDescription;

            }
            catch (WebException ex)
            {
                mesaj = "İndirme Başarısız.\n Durum :" + ex.Message;
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    mesaj += "Durum Kodu : " + ((FtpWebResponse)ex.Response).StatusCode;
                    mesaj += "\nDurum Açıklaması : " + ((FtpWebResponse)ex.Response).StatusDescription;
                }

            }
            catch (Exception ex)
            {
                mesaj = ex.Message;
            }
            return mesaj;
        }

        private void backgroundWorker_Download_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // For downloads the "percentage" holds bytes, matching the byte-sized maximum set
            // before the transfer.
            progressBar_Upload.Value = e.ProgressPercentage;
        }

        private void backgroundWorker_Download_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The size request runs outside processFtp_Download's try, so its failure comes as Error.
            String sonuc = e.Error != null ? e.Error.Message : e.Result.ToString();

            mesaj_doldur(sonuc);

            // Checks the same reply phrase as the upload handler before adding the success line.
            if (sonuc.IndexOf("File successfully transferred") != -1)
                mesaj_doldur("Sunucudan Yedek Başarıyla Alındı !");

            // Only a finished download is restored; after a failed one the database stays as it is.
            if (sonuc.StartsWith("İndirme Tamamlandı"))
            {
                // Unpacks GeriYedek.zip into the program folder so that Restore finds
                // GeriYedek.sql there, then imports it and launches the update program.
                CodeTool.Sql_Zip(false, Application.StartupPath + "/", "GeriYedek");

                Restore(Application.StartupPath + "/", "GeriYedek");
            }

            button_FTPRestore.Enabled = true;
            Cursor.Current = Cursors.Default;
            UseWaitCursor = false;
        }

        private void backgroundWorker_FileList_DoWork(object sender, DoWorkEventArgs e)
        {
            // The list is cleared and later filled through Invoke because this handler runs on the
            // worker thread.
            listBox_Yedek.Invoke(new MethodInvoker(() => listBox_Yedek.Items.Clear()));
            List<string> liste = new List<string>();

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpAddress + Registry_Oku("firmaid") + "/");
            request.KeepAlive = false;
            request.ReadWriteTimeout = 1000000000;
            request.Timeout = 1000000000;
            // ListDirectory returns one name per line, read line by line into liste.
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Credentials = new NetworkCredential(ftpUser, ftpPassword);
            FtpWebResponse sonuc = (FtpWebResponse)request.GetResponse();
            Stream bilgi = sonuc.GetResponseStream();
            StreamReader okuyucu = new StreamReader(bilgi);
            while (!okuyucu.EndOfStream)
            {
                System.Windows.Forms.Application.DoEvents();
                liste.Add(okuyucu.ReadLine());
            }
            okuyucu.Close();
            bilgi.Close();
            sonuc.Close();

            foreach (var satir in liste)
            {
                // Any name containing zip anywhere is shown, so both a.zip and zipnotes.txt would
                // be listed.
                if (satir.IndexOf("zip") != -1)
                    listBox_Yedek.Invoke(new MethodInvoker(() => listBox_Yedek.Items.Add(satir)));
            }
        }

        private void backgroundWorker_FileList_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorker_FileList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
            // The list becomes visible only after the worker ends, and the message tells the user
            // to double-click a backup to download and restore it.
            listBox_Yedek.Visible = true;
            mesaj_doldur("Yüklenmesini İstediğiniz Yedeğin Üzerine Çift Tıklayın !");
        }

        private void button_bakiyesifira_Click(object sender, EventArgs e)
        {
            // No WHERE clause, so every member's balance is set to 0.
            sorgu.Veri_Kaydet("update tbl_uye set uyebakiye = '0'");
        }

        private void button_BinBirUrunGuncelle_Click(object sender, EventArgs e)
        {
            // Flags every product and every product category with guncellebinbir = 'Y'.
            CodeDB.Veritabanı("update tbl_urun set guncellebinbir = 'Y'");
            CodeDB.Veritabanı("update tbl_urunkategori set guncellebinbir = 'Y'");
        }

        private void button_Sıfırla_Click(object sender, EventArgs e)
        {
            // An empty box resets to a fresh install; a firm id rewrites the login settings for
            // that firm and leaves an empty database ready for import.
            String firmaid = textBox_Sıfırla.Text.Trim();
            if (firmaid == "")
            {
                // DeleteSubKeyTree throws when the key does not exist, and then none of the
                // following registry or database steps run.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("ZalreTix");
                CodeTool.Registry("", "", true);
                CodeTool.Registry("sunucuip", "localhost", false);
                CodeTool.Registry("test", "false", false);
                CodeDB.Veritabanı("DROP DATABASE db_zalretix;");
                CodeTool.Uyarı("Sıfırlama İşlemi Tamamlanmıştır. Programı Açıp Giriş Yapabilirsiniz.");
            }
            else
            {
                CodeTool.Registry("dbkontrol", "true", false);
                CodeTool.Registry("test", "false", false);
                CodeTool.Registry("firmaid", firmaid, false);
                CodeTool.Registry("uyeid", "",false);
                CodeTool.Registry("kgsm", "", false);
                CodeTool.Registry("login", "1", false);
                CodeTool.Registry("otogiris", "Checked", false);
                CodeTool.Registry("programad", "Sunucu", false);
                CodeTool.Registry("programtip", "S", false);
                CodeTool.Registry("sifre", "", false);
                CodeTool.Registry("sunucuip", "localhost", false);
                // The database is dropped and created again empty under the same name, so a backup
                // can be restored into it.
                CodeDB.Veritabanı("DROP DATABASE db_zalretix;");
                CodeDB.DB_Create("db_zalretix");
                CodeTool.Uyarı("Sıfırlama İşlemi Tamamlanmıştır. Veritabanını Aktara Bilirsiniz !");
            }
        }

        /// <summary>
        /// Identical to button_Sıfırla_Click except that the test registry value is written as true
        /// instead of false.
        /// </summary>
        private void button_TestSıfırla_Click(object sender, EventArgs e)
        {
            String firmaid = textBox_Sıfırla.Text.Trim();
            if (firmaid == "")
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("ZalreTix");
                CodeTool.Registry("", "", true);
                CodeTool.Registry("sunucuip", "localhost",false);
                CodeTool.Registry("test", "true", false);
                CodeDB.Veritabanı("DROP DATABASE db_zalretix;");
                CodeTool.Uyarı("Sıfırlama İşlemi Tamamlanmıştır. Programı Açıp Giriş Yapabilirsiniz.");
            }
            else
            {
                CodeTool.Registry("dbkontrol", "true", false);
                CodeTool.Registry("test", "true", false);
                CodeTool.Registry("firmaid", firmaid, false);
                CodeTool.Registry("uyeid", "", false);
                CodeTool.Registry("kgsm", "", false);
                CodeTool.Registry("login", "1", false);
                CodeTool.Registry("otogiris", "Checked", false);
                CodeTool.Registry("programad", "Sunucu", false);
                CodeTool.Registry("programtip", "S", false);
                CodeTool.Registry("sifre", "", false);
                CodeTool.Registry("sunucuip", "localhost", false);
                CodeDB.Veritabanı("DROP DATABASE db_zalretix;");
                CodeDB.DB_Create("db_zalretix");
                CodeTool.Uyarı("Sıfırlama İşlemi Tamamlanmıştır. Veritabanını Aktara Bilirsiniz !");
            }
        }

        private void button_Test_Click(object sender, EventArgs e)
        {
            // Sends the stored firm id with the fixed post type to the API address from CodeTool
            // and shows the raw reply in a message box.
            string sirketid = CodeTool.Registry("firmaid");
            string apiurl = CodeTool.ApiURL;
            //Api Post Tipi;
            String postipi = "CyvaTra_FirmaBilgi";
            String apideger = CodeTool.WebClient(apiurl, postipi, sirketid);
            CodeTool.Uyarı(apideger,"");
        }
    }
}
