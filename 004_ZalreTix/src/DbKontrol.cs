/*
 * Brings a MySQL database up to a built-in schema when a per-user registry flag asks for it, then
 * clears the flag. Veritabanı_kontrol runs three passes over one fixed list of table names in a
 * set order. The table pass creates each missing table from a skeleton definition, often just its
 * key column. The column pass reads an embedded XML column list per table and adds each absent
 * column or re-declares each present one, so it depends on the table pass having run first. The
 * data pass calls Veri_doldur per table; every query connects the one shared Mysql object to the
 * address from sorgu and closes it again, and results go through one shared reader field, so calls
 * on one instance must not overlap.
 */
using System;
using MySql.Data.MySqlClient;
using CaltaNix;
using System.Xml;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Windows.Forms;

namespace ZalreTix
{
    /// <summary>
    /// Keeps its own Mysql and Sorgu instances and the fixed table list, so a new instance can run
    /// Veritabanı_kontrol without any setup call first.
    /// </summary>
    class DbKontrol
    {
        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        /// <summary>
        /// Shared reader for the SHOW queries; Veritabanı_tablo_kontrol and Alan_kontrol each
        /// assign it, read at most one row and close it before the next query overwrites it.
        /// </summary>
        MySqlDataReader dr;

        /// <summary>
        /// One Mysql instance reused for every statement: each method calls db_connect with the
        /// server address from sorgu.sunucu_ip(), runs its query and calls Close before the next
        /// step connects again.
        /// </summary>
        Mysql db = new Mysql();
        /// <summary>
        /// Supplies the server address for every connect and, through test(), decides whether
        /// exception details are shown in message boxes.
        /// </summary>
        Sorgu sorgu = new Sorgu();
        Kontrol kontrol = new Kontrol();

        /// <summary>
        /// Drives all three passes. Each name is looked up in db_zalretix, matched against a branch
        /// in Tablo_olustur, turned into the embedded resource name
        /// ZalreTix.DB_File.&lt;name&gt;.xml and pasted unquoted into SHOW COLUMNS and ALTER TABLE
        /// statements, so entries must be plain identifiers. Adding a table means adding its name
        /// here, a CREATE branch and an XML resource; the array order is the processing order in
        /// every pass.
        /// </summary>
        private string[] table = new string[] {
            "tbl_ayar"
            ,"tbl_ayarentegrasyon"
            ,"tbl_ayargrid"
            ,"tbl_ayarprogram"
            ,"tbl_ayaryazici"
            ,"tbl_ayaryazicikategori"
            ,"tbl_bildirim"
            ,"tbl_brosurtakip"
            ,"tbl_cekilis"
            ,"tbl_cekilishak"
            ,"tbl_cihaz"
            ,"tbl_eleman"
            ,"tbl_elemanmesai"
            ,"tbl_entegrasyonkategori"
            ,"tbl_entegrasyonurun"
            ,"tbl_firma"
            ,"tbl_gelensiparis"
            ,"tbl_gunsonu"
            ,"tbl_raporguvenlik"
            ,"tbl_ilce"
            ,"tbl_kasa"
            ,"tbl_kasadetay"
            ,"tbl_kasa_yedek"
            ,"tbl_kasadetay_yedek"
            ,"tbl_masagrup"
            ,"tbl_masakonum"
            ,"tbl_mesai"
            ,"tbl_mesaj"
            ,"tbl_mesaj_yedek"
            ,"tbl_odemetipi"
            ,"tbl_sehir"
            ,"tbl_semt"
            ,"tbl_siparis"
            ,"tbl_siparisdetay"
            ,"tbl_sms"
            ,"tbl_smsislem"
            ,"tbl_stok"
            ,"tbl_sube"
            ,"tbl_teknikdestek"
            ,"tbl_urun"
            ,"tbl_urunbagla"
            ,"tbl_urunalt"
            ,"tbl_uruncarpan"
            ,"tbl_urundetay"
            ,"tbl_urunkategori"
            ,"tbl_urunkategoricarpan"
            ,"tbl_urunyemeksepeti"
            ,"tbl_uyari"
            ,"tbl_uye"
            ,"tbl_uyeadres"
            ,"tbl_uyebakiye"
            ,"tbl_uyegrup"
            ,"tbl_uyegrupfiyat"
    };

        /// <summary>
        /// Entry point of the schema check: when the registry flag allows it, runs the table,
        /// column and data passes in that order and then writes "false" back so later starts skip
        /// the work.
        /// </summary>
        public void Veritabanı_kontrol()
        {
            // Besides a missing key, a missing dbkontrol value also lands in the catch, because
            // GetValue returns null and ToString then throws; the column pass catches its own
            // per-table errors, so those never reach this handler.
            try
            {
                // OpenSubKey returns null when the ZalreTix key is missing, so the resulting
                // exception lands in the catch below and the app exits. The step runs only when
                // the value's text is exactly "true", case included.
                if (Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("dbkontrol").ToString() == "true")
                {
                    //tablo kontrolleri
                    Veritabanı_tablo_kontrol();

                    //tablo alan kontrolleri
                    Veritabanı_alan_kontrol();

                    //veri kontrolleri
                    Veritabanı_veri_kontrol();

                    // Reached only when all three passes return; if one throws, the flag stays
                    // "true" and the whole check runs again on the next start. CreateSubKey is
                    // used here because it opens the existing key for writing, which the read-only
                    // OpenSubKey call above does not.
                    Registry.CurrentUser.CreateSubKey("ZalreTix").SetValue("dbkontrol", "false");
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown first, and only when sorgu.test() returns true;
                // otherwise the user sees just the generic warning.
                if (sorgu.test()) MessageBox.Show(ex.ToString());
                // The dialog offers a single OK button, and Application.Exit is called when it
                // returns OK, so a failed check ends with the application being told to close.
                DialogResult UyariMesaj = MessageBox.Show(
                            "Sistem Yöneticinize Başvurunuz. Tel : 0850 000 0000",
                            "Uyarı",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                if (UyariMesaj == DialogResult.OK)
                    Application.Exit();
            }
        }

        /// <summary>
        /// Table pass: for each name in array order it asks whether db_zalretix holds that table
        /// and calls Tablo_olustur when it does not. Existing tables are left untouched here; their
        /// columns are handled by the column pass that follows.
        /// </summary>
        private void Veritabanı_tablo_kontrol()
        {
            // Covers indices 0 through table.Length - 1, one SHOW TABLES round trip per entry, so
            // 53 lookups with the list as it stands.
            for (int a = 0; a <= table.Length - 1; a++)
            {
                // A fresh connect per table, since the previous iteration closed the connection at
                // its end.
                db.db_connect(sorgu.sunucu_ip());
                // The lookup names the schema db_zalretix explicitly and compares with LIKE, where
                // an underscore in the pattern matches any single character; EscapeString keeps a
                // quote in the name from ending the literal. For "tbl_cihaz" the statement is SHOW
                // TABLES FROM db_zalretix like 'tbl_cihaz'.
                string m_Execute = "SHOW TABLES FROM db_zalretix like '" + MySqlHelper.EscapeString(table[a]) + "'";
                dr = db.sql_query_select(m_Execute);
                // No row back means the table is absent from db_zalretix.
                if (dr.Read() == false)
                {
                    Tablo_olustur(table[a]);
                }
                // Closing the reader and the connection at the end of each iteration keeps one
                // lookup's result from carrying into the next; the loop reconnects for the next
                // name.
                dr.Close();
                db.Close();
            }
        }

        /// <summary>
        /// Maps a table name to one fixed CREATE TABLE statement through a chain of independent if
        /// tests; the names are distinct, so at most one branch runs, and a name with no branch
        /// creates nothing. Each name in the array has a branch here. Most definitions hold only
        /// the key column, because the column pass adds or re-declares the rest from the XML lists
        /// right after. Every table uses the MyISAM engine and utf8, and the statements carry no
        /// schema prefix, so they land in the default database of the connection db_connect opens.
        /// </summary>
        private void Tablo_olustur(string tablo_adi)
        {

            #region Sistem Tabloları

            if (tablo_adi == "tbl_ayar")
            {
                // firmaid is the primary key without AUTO_INCREMENT and defaults to 0, so callers
                // supply the id; the first insert that omits it gets 0 and a second such insert
                // collides with it.
                this.Sql_olustur("CREATE TABLE `tbl_ayar` (  " +
                            "  `firmaid` int(11) NOT NULL DEFAULT '0'," +
                            "PRIMARY KEY(`firmaid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_ayarentegrasyon")
            {
                // The COMMENT texts are stored only as column metadata; MySQL enforces nothing
                // from them. entegrasyontur accepts only the two listed enum values and defaults
                // to the first.
                this.Sql_olustur("CREATE TABLE `tbl_ayarentegrasyon` (" +
                            "  `entegrasyonid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `entegrasyontur` enum('YemekSepeti','GetirYemek') DEFAULT 'YemekSepeti'," +
                            "  `entegrasyonuser` varchar(50) DEFAULT NULL COMMENT 'appSecretKey'," +
                            "  `entegrasyonpass` varchar(50) DEFAULT NULL COMMENT 'restaurantSecretKey'," +
                            "  `entegrasyonresid` varchar(50) DEFAULT NULL COMMENT 'CategoryName'," +
                            "  `entegrasyontoken` varchar(1000) DEFAULT NULL COMMENT 'CatalogName'," +
                            "  `entegrasyonname` varchar(100) DEFAULT NULL," +
                            "  `entegrasyondurum` enum('Y','N') DEFAULT 'Y'," +
                            "  `entegrasyonprogram` varchar(50) DEFAULT NULL," +
                            "  PRIMARY KEY (`entegrasyonid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET=utf8;");
            }

            if (tablo_adi == "tbl_ayargrid")
            {
                this.Sql_olustur("CREATE TABLE `tbl_ayargrid` (" +
                            "  `gridid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `gridad` varchar(255) COLLATE utf8_general_ci DEFAULT 'dataGridView_toplam_siparisler'," +
                            "  `gridalanad` varchar(255) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `gridboyut` int(11) DEFAULT '0'," +
                            "  `gridtext` varchar(255) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `griddurum` enum('Y','N') COLLATE utf8_general_ci DEFAULT 'Y'," +
                            "  `gridsira` int(11) DEFAULT NULL," +
                            "  PRIMARY KEY (`gridid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_general_ci;");
            }

            // Same shape as tbl_ayar: a caller-supplied firmaid key defaulting to 0.
            if (tablo_adi == "tbl_ayarprogram")
            {
                this.Sql_olustur("CREATE TABLE `tbl_ayarprogram` (  " +
                            "  `firmaid` int(11) NOT NULL DEFAULT '0'," +
                            "PRIMARY KEY(`firmaid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_ayaryazici")
            {
                this.Sql_olustur("CREATE TABLE `tbl_ayaryazici` (  " +
                            "  `yaziciid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`yaziciid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_ayaryazicikategori")
            {
                this.Sql_olustur("CREATE TABLE `tbl_ayaryazicikategori` (  " +
                            "  `yazicikategoriid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`yazicikategoriid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_bildirim")
            {
                // ROW_FORMAT = DYNAMIC is requested only here and for tbl_mesaj_yedek; the other
                // tables take the engine's default row format.
                this.Sql_olustur("CREATE TABLE `tbl_bildirim` (  " +
                            "  `bildirimid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`bildirimid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = DYNAMIC;");
            }

            if (tablo_adi == "tbl_brosurtakip")
            {
                // Like tbl_ayar, takipid has no AUTO_INCREMENT and defaults to 0, so every row
                // needs an explicit, distinct id.
                this.Sql_olustur("CREATE TABLE `tbl_brosurtakip` (  " +
                            "  `takipid` int(11) NOT NULL DEFAULT '0'," +
                            "  `tarih` date DEFAULT NULL," +
                            "  `gosterim` int(11) DEFAULT NULL," +
                            "PRIMARY KEY(`takipid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_cekilis")
            {
                this.Sql_olustur("CREATE TABLE `tbl_cekilis` (" +
                            "  `cekilisid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  PRIMARY KEY (`cekilisid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_general_ci;");
            }
            if (tablo_adi == "tbl_cekilishak")
            {
                // No primary key and no AUTO_INCREMENT, so the table accepts any number of rows
                // with the same cekilishakkiid; tbl_uyari is built the same way.
                this.Sql_olustur("CREATE TABLE `tbl_cekilishak` (" +
                            "  `cekilishakkiid` int(11) NOT NULL" +
                            ") ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_general_ci;");
            }

            if (tablo_adi == "tbl_cihaz")
            {
                this.Sql_olustur("CREATE TABLE `tbl_cihaz` (" +
                            "  `cihazid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `cihazad` varchar(50) DEFAULT NULL," +
                            "  `cihazarama` enum('Y','N') DEFAULT 'N'," +
                            "  `cihazsms` enum('Y','N') DEFAULT 'N'," +
                            "  PRIMARY KEY (`cihazid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET=utf8;");
            }

            if (tablo_adi == "tbl_eleman")
            {
                this.Sql_olustur("CREATE TABLE `tbl_eleman` (  " +
                            "  `elemanid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`elemanid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_elemanmesai")
            {
                this.Sql_olustur("CREATE TABLE `tbl_elemanmesai` (" +
                            "  `mesaiid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `elemanid` int(11) NOT NULL," +
                            "  `mesaidurum` enum('GIRIS','CIKIS') COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `mesaizaman` datetime DEFAULT NULL," +
                            "PRIMARY KEY(`mesaiid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_entegrasyonkategori")
            {
                this.Sql_olustur("CREATE TABLE `tbl_entegrasyonkategori` (" +
                            "  `entegrasyonkategoriid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `entegrasyontur` enum('YemekSepeti','GetirYemek') DEFAULT 'YemekSepeti'," +
                            "  `entegrasyonid` int(11) NOT NULL," +
                            "  `categoryid` varchar(50) DEFAULT NULL," +
                            "  `categoryname` varchar(50) DEFAULT NULL," +
                            "  PRIMARY KEY (`entegrasyonkategoriid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET=utf8;");
            }

            if (tablo_adi == "tbl_entegrasyonurun")
            {
                // productprice is FLOAT(10,2): at most eight digits before the point and two
                // after, so the largest value it holds is 99999999.99.
                this.Sql_olustur("CREATE TABLE `tbl_entegrasyonurun` (" +
                            "  `entegrasyonurunid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `entegrasyontur` enum('YemekSepeti','GetirYemek') DEFAULT 'YemekSepeti'," +
                            "  `entegrasyonkategoriid` int(11) NOT NULL DEFAULT '0'," +
                            "  `entegrasyonid` int(11) NOT NULL," +
                            "  `categoryid` varchar(50) DEFAULT NULL," +
                            "  `productid` varchar(50) DEFAULT NULL," +
                            "  `productname` varchar(50) DEFAULT NULL," +
                            "  `productprice` float(10,2) DEFAULT NULL," +
                            "  `productdescription` varchar(100) DEFAULT NULL," +
                            "  PRIMARY KEY (`entegrasyonurunid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET=utf8;");
            }

            if (tablo_adi == "tbl_firma")
            {
                // Single-line form of the same skeleton, holding only an AUTO_INCREMENT key.
                this.Sql_olustur("CREATE TABLE `tbl_firma` ( `firmaid` int(11) NOT NULL AUTO_INCREMENT, PRIMARY KEY (`firmaid`) ) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_general_ci;");
            }

            if (tablo_adi == "tbl_gelensiparis")
            {
                this.Sql_olustur("CREATE TABLE `tbl_gelensiparis` ( `gelensiparisid` int(11) NOT NULL AUTO_INCREMENT, PRIMARY KEY (`gelensiparisid`) ) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_general_ci;");
            }

            // The branches do not follow array order (tbl_raporguvenlik comes before tbl_gunsonu
            // here), which has no effect because each test is independent.
            if (tablo_adi == "tbl_raporguvenlik")
            {
                this.Sql_olustur("CREATE TABLE `tbl_raporguvenlik` (" +
                            "  `raporguvenlikid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`raporguvenlikid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_gunsonu")
            {
                // Amounts are FLOAT(11,2), up to nine digits before the point and two after.
                // urunsatis and kategorisatis are TEXT, unlike the VARCHAR(500) columns beside
                // them.
                this.Sql_olustur("CREATE TABLE `tbl_gunsonu` (" +
                            "  `gunsonuid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `gunsonuzaman` datetime DEFAULT NULL," +
                            "  `gelirtutar` float(11, 2) DEFAULT NULL," +
                            "  `gelirtur` varchar(500) COLLATE utf8_general_ci DEFAULT ''," +
                            "  `gelirodeme` varchar(500) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `gidertutar` float(11, 2) DEFAULT NULL," +
                            "  `gidertur` varchar(500) COLLATE utf8_general_ci DEFAULT ''," +
                            "  `giderodeme` varchar(500) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `toplamtutar` float(11, 2) DEFAULT NULL," +
                            "  `urunsatis` text COLLATE utf8_general_ci," +
                            "  `kategorisatis` text COLLATE utf8_general_ci," +
                            "  `kuryesatis` varchar(500) COLLATE utf8_general_ci DEFAULT NULL," +
                            "PRIMARY KEY(`gunsonuid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_ilce")
            {
                // The key is the pair (sehirkodu, ilcekodu): the same ilcekodu, say "01", may
                // appear once under each sehirkodu, while a second row with an identical pair is
                // rejected. The codes are VARCHAR(3), so leading zeros in a code are kept.
                this.Sql_olustur("CREATE TABLE `tbl_ilce` (  " +
                            "  `sehirkodu` varchar(3) COLLATE utf8_general_ci NOT NULL," +
                            "  `ilcekodu` varchar(3) COLLATE utf8_general_ci NOT NULL," +
                            "  `ilceadi` varchar(30) COLLATE utf8_general_ci DEFAULT NULL," +
                            "PRIMARY KEY(`sehirkodu`,`ilcekodu`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_kasa")
            {
                this.Sql_olustur("CREATE TABLE `tbl_kasa` (  " +
                            "  `kasaid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`kasaid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_kasadetay")
            {
                this.Sql_olustur("CREATE TABLE `tbl_kasadetay` (  " +
                            "  `kasadetayid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`kasadetayid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_kasa_yedek")
            {
                this.Sql_olustur("CREATE TABLE `tbl_kasa_yedek` (  " +
                            "  `kasayedekid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`kasayedekid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_kasadetay_yedek")
            {
                this.Sql_olustur("CREATE TABLE `tbl_kasadetay_yedek` (  " +
                            "  `kasadetayyedekid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`kasadetayyedekid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_masagrup")
            {
                // mgid is a CHAR(2) key with no AUTO_INCREMENT, so callers supply a code of up to
                // two characters per group; mgbasno and mgbitno are plain ints with no check tying
                // one to the other.
                this.Sql_olustur("CREATE TABLE `tbl_masagrup` (" +
                            "  `mgid` char(2) COLLATE utf8_general_ci NOT NULL," +
                            "  `mgtanim` varchar(25) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `mgbasno` int(10) DEFAULT NULL," +
                            "  `mgbitno` int(10) DEFAULT NULL," +
                            "  `mgsira` varchar(10) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `aktif` enum('Y','N') COLLATE utf8_general_ci DEFAULT 'Y'," +
                            "  PRIMARY KEY(`mgid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_masakonum")
            {
                // masakod is a VARCHAR(5) key defaulting to '0', so it too must be supplied to
                // avoid collisions; masaX and masaY are stored per table code.
                this.Sql_olustur("CREATE TABLE `tbl_masakonum` (" +
                            "  `masakod` varchar(5) NOT NULL DEFAULT '0'," +
                            "  `masaX` int(5) DEFAULT NULL," +
                            "  `masaY` int(5) DEFAULT NULL," +
                            "  PRIMARY KEY (`masakod`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET=utf8;");
            }

            if (tablo_adi == "tbl_mesai")
            {
                // mesaibaslangic and mesaibitis are TIME values without a date, so a shift that
                // crosses midnight has an end earlier than its start.
                this.Sql_olustur("CREATE TABLE `tbl_mesai` (" +
                            "  `mesaiid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `mesaiadi` varchar(50) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `mesaibaslangic` time DEFAULT NULL," +
                            "  `mesaibitis` time DEFAULT NULL," +
                            "PRIMARY KEY(`mesaiid`)" +
                            "  ) ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_mesaj")
            {
                this.Sql_olustur("CREATE TABLE `tbl_mesaj` (  " +
                            "  `mesajid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `mesajwebid` int(11) DEFAULT NULL," +
                            "  `elemanid` int(11) DEFAULT NULL," +
                            "  `kasaid` int(11) DEFAULT NULL," +
                            "  `mesaj` varchar(255) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `mesajtarih` datetime DEFAULT NULL," +
                            "  `mesajgonder` enum('Y','N') COLLATE utf8_general_ci DEFAULT 'Y'," +
                            "PRIMARY KEY(`mesajid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET = utf8 COLLATE=utf8_general_ci;");
            }

            if (tablo_adi == "tbl_mesaj_yedek")
            {
                // Same columns as tbl_mesaj minus mesajgonder, but mesajid has no AUTO_INCREMENT
                // and defaults to 0, so rows keep whatever id the insert gives them and two
                // inserts that omit it collide on 0.
                this.Sql_olustur("CREATE TABLE `tbl_mesaj_yedek` (  " +
                            "  `mesajid` int(11) NOT NULL DEFAULT '0'," +
                            "  `mesajwebid` int(11) DEFAULT NULL," +
                            "  `elemanid` int(11) DEFAULT NULL," +
                            "  `kasaid` int(11) DEFAULT NULL," +
                            "  `mesaj` varchar(255) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `mesajtarih` datetime DEFAULT NULL," +
                            "PRIMARY KEY(`mesajid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = DYNAMIC;");
            }


            if (tablo_adi == "tbl_odemetipi")
            {
                // odemekod is NOT NULL with no DEFAULT clause, and odemesec defaults to 'N'.
                this.Sql_olustur("CREATE TABLE `tbl_odemetipi` (" +
                            "  `odemeid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `odemekod` varchar(20) COLLATE utf8_general_ci NOT NULL," +
                            "  `odemetanim` varchar(50) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `odemesec` enum('Y','N') COLLATE utf8_general_ci DEFAULT 'N'," +
                            "  `ysodemeid` int (11) DEFAULT NULL," +
                            "   `odemesira` int (11) DEFAULT NULL," +
                            "    PRIMARY KEY(`odemeid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET = utf8 COLLATE=utf8_general_ci;");
            }

            if (tablo_adi == "tbl_sehir")
            {
                // Keyed on the same VARCHAR(3) sehirkodu that tbl_ilce and tbl_semt use in their
                // composite keys.
                this.Sql_olustur("CREATE TABLE `tbl_sehir` (  " +
                            "  `sehirkodu` varchar(3) COLLATE utf8_general_ci NOT NULL," +
                            "  `sehiradi` varchar(30) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `sira` smallint(6) DEFAULT NULL," +
                            "PRIMARY KEY(`sehirkodu`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_semt")
            {
                // Three-part key: a semtkodu is unique only within its sehirkodu and ilcekodu
                // pair, so ("34","01","05") and ("34","02","05") may both exist.
                this.Sql_olustur("CREATE TABLE `tbl_semt` (  " +
                            "  `sehirkodu` varchar(3) COLLATE utf8_general_ci NOT NULL," +
                            "  `ilcekodu` varchar(3) COLLATE utf8_general_ci NOT NULL," +
                            "  `semtkodu` varchar(3) COLLATE utf8_general_ci NOT NULL," +
                            "  `semtadi` varchar(100) COLLATE utf8_general_ci DEFAULT NULL," +
                            "PRIMARY KEY(`sehirkodu`,`ilcekodu`,`semtkodu`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_siparis")
            {
                this.Sql_olustur("CREATE TABLE `tbl_siparis` (  " +
                            "  `siparisid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`siparisid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_siparisdetay")
            {
                this.Sql_olustur("CREATE TABLE `tbl_siparisdetay` (  " +
                            "  `siparisdetayid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`siparisdetayid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_sms")
            {
                this.Sql_olustur("CREATE TABLE `tbl_sms` (  " +
                            "  `smsid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`smsid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_smsislem")
            {
                this.Sql_olustur("CREATE TABLE `tbl_smsislem` (  " +
                            "  `smsislemid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`smsislemid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_sube")
            {
                this.Sql_olustur("CREATE TABLE `tbl_sube` (  " +
                            "  `subeid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `firmaid` int(11) DEFAULT NULL," +
                            "  `firmaad` varchar(50) COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `subeaktif` enum('Y','N') COLLATE utf8_general_ci DEFAULT 'Y'," +
                            "PRIMARY KEY(`subeid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET = utf8 COLLATE=utf8_general_ci;");
            }

            if (tablo_adi == "tbl_stok")
            {
                this.Sql_olustur("CREATE TABLE `tbl_stok` (  " +
                            "  `stokid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`stokid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_teknikdestek")
            {
                this.Sql_olustur("CREATE TABLE `tbl_teknikdestek` (  " +
                            "  `destekmesajid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`destekmesajid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_urun")
            {
                this.Sql_olustur("CREATE TABLE `tbl_urun` (  " +
                            "  `urunid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`urunid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_urunalt")
            {
                this.Sql_olustur("CREATE TABLE `tbl_urunalt` (  " +
                            "  `urunaltid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`urunaltid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_urunbagla")
            {
                this.Sql_olustur("CREATE TABLE `tbl_urunbagla` (  " +
                            "  `urunbaglaid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`urunbaglaid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_uruncarpan")
            {
                this.Sql_olustur("CREATE TABLE `tbl_uruncarpan` (  " +
                            "  `carpanid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`carpanid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_urundetay")
            {
                this.Sql_olustur("CREATE TABLE `tbl_urundetay` (  " +
                            "  `urundetayid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`urundetayid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_urunkategori")
            {
                this.Sql_olustur("CREATE TABLE `tbl_urunkategori` (  " +
                            "  `kategoriid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`kategoriid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_urunkategoricarpan")
            {
                this.Sql_olustur("CREATE TABLE `tbl_urunkategoricarpan` (  " +
                            "  `kategoricarpanid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`kategoricarpanid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_urunyemeksepeti")
            {
                this.Sql_olustur("CREATE TABLE `tbl_urunyemeksepeti` (  " +
                            "  `ysurunid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`ysurunid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_uyari")
            {
                this.Sql_olustur("CREATE TABLE `tbl_uyari` (" +
                            "  `uyariid` int(11) NOT NULL" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_uye")
            {
                this.Sql_olustur("CREATE TABLE `tbl_uye` (  " +
                            "  `uyeid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`uyeid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_uyeadres")
            {
                this.Sql_olustur("CREATE TABLE `tbl_uyeadres` (  " +
                            "  `uyeadresid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`uyeadresid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci; ");
            }

            if (tablo_adi == "tbl_uyegrup")
            {
                this.Sql_olustur("CREATE TABLE `tbl_uyegrup` (  " +
                            "  `uyegrupid` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`uyegrupid`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_uyebakiye")
            {
                // bakiyeislem is limited to BORC or ALACAK and is NULL by default; bakiye is
                // FLOAT(10,2), so the largest value it holds is 99999999.99.
                this.Sql_olustur("CREATE TABLE `tbl_uyebakiye` (" +
                            "  `bakiyeid` int(11) NOT NULL AUTO_INCREMENT," +
                            "  `bakiyeislem` enum('BORC','ALACAK') COLLATE utf8_general_ci DEFAULT NULL," +
                            "  `kasaid` int (11) DEFAULT NULL," +
                            "   `uyeid` int (11) DEFAULT NULL," +
                            "    `bakiye` float (10,2) DEFAULT NULL," +
                            "     `bakiyedetay` text COLLATE utf8_general_ci," +
                            "  PRIMARY KEY(`bakiyeid`)" +
                            ") ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE = utf8_general_ci;");
            }

            if (tablo_adi == "tbl_uyegrupfiyat")
            {
                this.Sql_olustur("CREATE TABLE `tbl_uyegrupfiyat` (  " +
                            "  `id` int(11) NOT NULL AUTO_INCREMENT," +
                            "PRIMARY KEY(`id`)" +
                            ") ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
            }
            #endregion
        }

        /// <summary>
        /// Column pass: for each table it loads the embedded XML column list and, per listed
        /// column, calls Alan_olustur when SHOW COLUMNS does not find it and Alan_guncelle when it
        /// does. Columns in the database that the XML does not list are left as they are.
        /// </summary>
        private void Veritabanı_alan_kontrol()
        {
            // Same index range as the table pass, so every listed table, including any just
            // created, gets its column list applied.
            for (int a = 0; a <= table.Length - 1; a++)
            {
                #region Tablo Kontrol
                // The try wraps one table, so a missing resource or a malformed column entry
                // abandons only that table; columns altered before the failure stay altered, and
                // the loop goes on with the next name.
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities
                    // referenced from the resource.
                    xmlDoc.XmlResolver = null;
                    System.Reflection.Assembly asmbly = Assembly.GetExecutingAssembly();
                    // The resource name is built from the table name; for tbl_cihaz it is
                    // ZalreTix.DB_File.tbl_cihaz.xml. If no such resource is embedded,
                    // GetManifestResourceStream returns null, the StreamReader constructor throws,
                    // and the catch below takes over.
                    StreamReader strReader = new StreamReader(
                        asmbly.GetManifestResourceStream("ZalreTix.DB_File." + table[a] + ".xml"));
                    xmlDoc.Load(strReader);
                    // Each <column> element anywhere in the document stands for one column; its
                    // child elements field, type, null, key, default and extra mirror the columns
                    // that SHOW COLUMNS reports under those names.
                    XmlNodeList nodeList = xmlDoc.GetElementsByTagName("column");

                    foreach (XmlNode xmlNode in nodeList)
                    {
                        // xmlNode["field"] and its siblings return the first child element of that
                        // name, or null when it is absent, in which case InnerText throws and the
                        // rest of this table is skipped. The existence check picks MODIFY or ADD
                        // COLUMN; both calls receive the same six values.
                        if (Alan_kontrol(table[a], xmlNode["field"].InnerText)) 
                            Alan_guncelle(
                                table[a]
                                , xmlNode["field"].InnerText
                                , xmlNode["type"].InnerText
                                , xmlNode["null"].InnerText
                                , xmlNode["key"].InnerText
                                , xmlNode["default"].InnerText
                                , xmlNode["extra"].InnerText
                            );

                        else Alan_olustur(
                                table[a]
                                , xmlNode["field"].InnerText
                                , xmlNode["type"].InnerText
                                , xmlNode["null"].InnerText
                                , xmlNode["key"].InnerText
                                , xmlNode["default"].InnerText
                                , xmlNode["extra"].InnerText
                            );
                    }

                    // Releases the resource stream after the last column of this table has been
                    // applied.
                    strReader.Close();
                }
                catch (Exception ex) { if (sorgu.test()) MessageBox.Show(table[a] + ex); }
                #endregion
            }
        }

        /// <summary>
        /// Returns true when tablo_adi already has a column named alan_adi. It opens and closes its
        /// own connection, so each XML column costs one connect for this check and another for the
        /// ALTER that follows.
        /// </summary>
        private bool Alan_kontrol(string tablo_adi, string alan_adi)
        {
            //alan adı kontrol
            bool sonuc = false;

            db.db_connect(sorgu.sunucu_ip());
            // Only the column name is escaped; the table name goes in as is, which is why the
            // table list must hold plain identifiers. For ("tbl_cihaz", "cihazad") the query is
            // SHOW COLUMNS FROM tbl_cihaz where Field = 'cihazad'.
            string m_Execute = "SHOW COLUMNS FROM "+tablo_adi+" where Field = '" + MySqlHelper.EscapeString(alan_adi) + "'";
            dr = db.sql_query_select(m_Execute);
            // Column names are unique within a table, so the filtered query yields at most one row
            // and a single Read settles existence.
            if (dr.Read()) sonuc = true;
            else sonuc = false;
            dr.Close();
            db.Close();

            return sonuc;
        }

        /// <summary>
        /// Appends a column with ALTER TABLE ... ADD COLUMN; with no FIRST or AFTER clause, MySQL
        /// places it at the end of the table.
        /// </summary>
        private void Alan_olustur(string tablo_adi, string alan_adi, string deger, string bos, string key, string varsayilan, string extra)
        {
            // "NO" and "YES", the values SHOW COLUMNS uses in its Null column, become NOT NULL and
            // NULL; any other text is passed into the SQL unchanged.
            if (bos == "NO")  bos = "NOT NULL";
            else if (bos == "YES") bos = "NULL";

            // A non-empty default is escaped and always quoted as a string literal; an empty one
            // adds no DEFAULT clause at all.
            if(varsayilan != "")
                varsayilan = "DEFAULT '" + MySqlHelper.EscapeString(varsayilan) + "'";

            // Worked example: table "tbl_cihaz", field "cihazsms", type "enum('Y','N')", null
            // "YES" and default "N" give ALTER TABLE tbl_cihaz ADD COLUMN `cihazsms` enum('Y','N')
            // NULL DEFAULT 'N'. The type text is inserted verbatim, so the XML must hold valid
            // MySQL type syntax.
            this.Sql_olustur("ALTER TABLE "+tablo_adi+" ADD COLUMN `"+ alan_adi + "` "+deger+" "+bos+" "+varsayilan);
        }

        /// <summary>
        /// Re-declares an existing column with ALTER TABLE ... MODIFY, applying type, nullability,
        /// default and extra from the XML on every run, whether or not the column already matches.
        /// </summary>
        private void Alan_guncelle(string tablo_adi, string alan_adi, string deger, string bos, string key, string varsayilan, string extra)
        {
            // Same Null mapping as in Alan_olustur: "NO" and "YES" are translated, other text
            // passes through.
            if (bos == "NO") bos = "NOT NULL";
            else if (bos == "YES") bos = "NULL";

            if (varsayilan != "")
                varsayilan = "DEFAULT '" + MySqlHelper.EscapeString(varsayilan) + "'";

            // Unlike Alan_olustur, the column name is not wrapped in backticks and extra is
            // appended. Example: field "cihazid", type "int(11)", null "NO", empty default and
            // extra "auto_increment" on tbl_cihaz give ALTER TABLE tbl_cihaz MODIFY cihazid
            // int(11) NOT NULL  auto_increment, where the double space left by the empty default
            // does no harm.
            this.Sql_olustur("ALTER TABLE " + tablo_adi + " MODIFY " + alan_adi + " " + deger + " " + bos + " " + varsayilan + " " + extra);
        }

        /// <summary>
        /// Runs one statement that returns no rows on its own connection: connect to the address
        /// from sorgu, execute, close. It returns no status to the caller.
        /// </summary>
        private void Sql_olustur(string sql)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Data pass, run last by Veritabanı_kontrol: one Veri_doldur call per table in array
        /// order.
        /// </summary>
        private void Veritabanı_veri_kontrol()
        {
            for (int a = 0; a <= table.Length - 1; a++)
            {
                #region Tablo Veri Kontrol
                Veri_doldur(table[a]);
                #endregion
            }
        }

        /// <summary>
        /// The parameter named table hides the class field of the same name, so inside this method
        /// table is the single table name, not the list.
        /// </summary>
        private void Veri_doldur(string table)
        {
             
        }

     }
}
