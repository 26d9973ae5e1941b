/*
 * Prepares the local MySQL or MariaDB server at startup, builds sales reports, closes the business
 * day, and renders receipts, reports and QR codes to printers, PDF and Excel. Veritabanı_Kontrol
 * runs startup in a fixed order: server setup, schema sync from embedded XML, seed data,
 * printer-category sync, half-year archiving, engine conversion, then folder cleanup. Rapor
 * returns each report as a comma-delimited list built by Dizi. GünSonu stores these lists in
 * tbl_gunsonu and empties the live order tables, and Rapor_Excel and the printing code parse the
 * stored lists back by their text layout. Yazdır picks printers, Yazdır_Ayar resets fonts and the
 * shared cursor YazıBoşluk for each copy, and every drawing helper advances that cursor.
 */
using CefSharp;
using CefSharp.WinForms;
using ClosedXML.Excel;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QRCoder;
using CaltaNix.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;

namespace CaltaNix
{
    /// <summary>
    /// Each instance owns its own CodeDB and CodeTool helpers and the print-layout fields below.
    /// Every print job rewrites those fields, so a job's drawing depends on the values Yazdır and
    /// Yazdır_Ayar set just before it.
    /// </summary>
    public class CodeSorgu
    {
        /// <summary>
        /// All SQL in this class goes through CodeDB.Veritabanı as concatenated text. Callers test
        /// the returned table for the "false" marker rather than for a zero row count.
        /// </summary>
        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        /// <summary>
        /// Controller for the Windows database service. Servis_Durum reads its Status only when
        /// Windows is true; on other systems it probes the TCP port instead.
        /// </summary>
        ServiceController Service = new ServiceController("ZalreTixDBServer");
        /// <summary>
        /// True when the path separator is a backslash. Every registry, service, CMD and C:\ path
        /// step below is gated on it.
        /// </summary>
        bool Windows = Path.DirectorySeparatorChar == '\\'; //Linux İse MySQL (MariaDB) Projenin Kendi Betiği İle Kurulur ve Başlatılır

        /// <summary>
        /// Set from the KasaYaz argument of Yazdır. While it is true, Yazdır_Ürün lets every
        /// product line through instead of checking which printer the line's category is routed to.
        /// </summary>
        bool Kasa_Yaz = false;
        /// <summary>
        /// Printer id of the copy currently being drawn, set in Yazdır_Ayar. Yazdır_Ürün compares
        /// it with a category's printer list to decide whether a line belongs on this printer.
        /// </summary>
        string Yazıcı_ID = string.Empty;
        /// <summary>
        /// Layout state read by the PrintPage handler. YazıBoşluk is the running y position in
        /// pixels; Yazdır_Biçim resets it to 0 and every draw advances it. YazıUzunluk is the wrap
        /// width in characters. YazıAralık is added to the 25-pixel line step; it is negative, so
        /// lines get tighter. YazıOrta is the x position of the right-hand column, and YazıBoyut is
        /// the size step 0 to 3.
        /// </summary>
        int YazıBoşluk = 0, YazıBoyut = 0, YazıUzunluk = 0, YazıAralık = 0, YazıOrta = 0;
        /// <summary>
        /// The fonts stay null until Yazdır_Biçim runs with a known paper width, so every drawing
        /// helper needs that call first.
        /// </summary>
        Font Font_Başlık = null, Font_Büyük = null, Font_Normal = null, Font_Rapor = null, Font_Detay = null, Font_Reklam = null, Font_Uyarı = null;
        /// <summary>
        /// Solid and dashed 2-pixel pens, also created in Yazdır_Biçim.
        /// </summary>
        Pen Çizgi = null, Çizgi_Kesik = null;
        /// <summary>
        /// Edge length in pixels of printed QR codes: 300 for 80 mm paper and 200 for 58 mm.
        /// </summary>
        int Barkod_Boyut = 0;

        /// <summary>
        /// Deletes backup subfolders and log files whose date-named entries are more than one whole
        /// day old. Names are parsed with Convert.ToDateTime under the current culture. Nothing
        /// here catches a parse failure, so one unparsable name stops the loop and the exception
        /// reaches the caller.
        /// </summary>
        public  void Dosya_Temizle()
        {
            //Yedek Dosya Temizleme
            var Yedek = Application.StartupPath + "\\Yedek";
            if (Directory.Exists(Yedek))
            {
                // Each backup is a folder named by its date. FileInfo is used only to take the
                // last path segment as that name.
                var directories = Directory.GetDirectories(Yedek);
                foreach (var Dir in directories)
                {
                    FileInfo Fl = new FileInfo(Dir);
                    string FlAd = Fl.Name;
                    DateTime FlZaman = Convert.ToDateTime(FlAd);
                    // TimeSpan.Days truncates, so Gün > 1 needs at least two full days. An entry
                    // 47 hours old gives Days 1 and is kept; one 49 hours old gives Days 2 and is
                    // removed.
                    int Gün = (DateTime.Now - FlZaman).Days;
                    // The recursive delete removes the folder together with its contents.
                    if (Gün > 1) Directory.Delete(Dir, true);
                }
            }

            //Log Dosya Temizleme
            var Log = Application.StartupPath + "\\Log";
            if (Directory.Exists(Log))
            {
                var files = Directory.GetFiles(Log);
                foreach (var File in files)
                {
                    FileInfo Fl = new FileInfo(File);
                    // Log files are named Log-<date>.txt. Stripping the prefix and the extension
                    // leaves the date text for the same parse used on backup folders.
                    string FlAd = Fl.Name.Replace("Log-", "").Replace(".txt", "");
                    DateTime FlZaman = Convert.ToDateTime(FlAd);
                    int Gün = (DateTime.Now - FlZaman).Days;
                    if (Gün > 1) System.IO.File.Delete(File);
                }
            }
        }

        /// <summary>
        /// Startup routine that brings the database to a usable state; each step relies on the
        /// earlier ones. On Windows it installs and starts the server, and if the server is up it
        /// creates the schema and opens the ports. It syncs table columns from embedded XML when
        /// the registry asks for it, then repairs, seeds, archives, converts engines and finally
        /// cleans old files. A failed repair or a server that is not running ends the process
        /// through Environment.Exit.
        /// </summary>
        public void Veritabanı_Kontrol()
        {
            // A missing server folder means first run on this machine. An external setup program
            // is launched and waited on before any server command below.
            if (Windows && !Directory.Exists("C:\\ZalreTix\\MySQL"))
            {
                CodeTool.Program_Başlat("ZalreTixGerekli");
                CodeTool.Program_Bekle("ZalreTixGerekli");
            }

            // If my.ini still contains skip-innodb, the service is stopped before the file is
            // edited and started again afterwards. The server then reads the new packet size and
            // engine setting when it starts.
            if (Windows && CodeTool.INI_Bul("C:\\ZalreTix\\MySQL\\my.ini", "skip-innodb"))
            {
                CodeTool.CMD("net stop ZalreTixDBServer");
                CodeTool.INI("C:\\ZalreTix\\MySQL\\my.ini", "max_allowed_packet", "500M");
                CodeTool.INI("C:\\ZalreTix\\MySQL\\my.ini", "skip-innodb");
                CodeTool.CMD("net start ZalreTixDBServer");
            }

            // Clears the policy value that can disable the command prompt, so the command lines
            // that follow can run.
            if (Windows) CodeTool.CMD("REG add HKCU\\Software\\Policies\\Microsoft\\Windows\\System /v DisableCMD /t REG_DWORD /d 0 /f");
            // These install and start commands run on every Windows start; they are not skipped
            // when the service already exists.
            if (Windows) CodeTool.CMD("C:\\ZalreTix\\MySQL\\bin\\mysqld --install ZalreTixDBServer --defaults-file=\"C:\\ZalreTix\\MySQL\\my.ini\"");
            if (Windows) CodeTool.CMD("net start ZalreTixDBServer");
            if (Windows) CodeTool.CMD("mysqladmin -uroot -hlocalhost password \"DB_ROOT_PASSWORD\"");

            // Schema creation and firewall rules for ports 3312 (database) and 3314 are attempted
            // only when the server responds.
            if (Servis_Durum())
            {
                CodeDB.DB_Create("db_zalretix");

                CodeTool.Firewall("ZalreTixDBServer", 3312);
                CodeTool.Firewall("ZalreTixApacheServer", 3314);
            }

            // Column sync runs only when the registry value dbkontrol is "true". It is set back to
            // "false" at the end, so one request triggers one pass.
            if (CodeTool.Registry("dbkontrol") == "true")
            {
                //Database
                foreach (var XML in CodeTool.Assembly_File("CaltaNix.DB_File", "xml"))
                {
                    XmlDocument doc = new XmlDocument();
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    Stream xml = assembly.GetManifestResourceStream("CaltaNix.DB_File." + XML + ".xml");
                    StreamReader reader = new StreamReader(xml);
                    doc.Load(reader);

                    XmlNodeList Column = doc.GetElementsByTagName("column");
                    string ColumnKey = string.Empty;
                    for (int Index = 0; Index < Column.Count; Index++)
                    {
                        // Every column element must carry field, type, null, key, default and
                        // extra children. If one is missing, the indexer returns null and reading
                        // InnerText throws.
                        string field = Column[Index]["field"].InnerText;
                        string type = Column[Index]["type"].InnerText;
                        string isnull = Column[Index]["null"].InnerText;
                        string key = Column[Index]["key"].InnerText;
                        string defaultt = Column[Index]["default"].InnerText;
                        string extra = Column[Index]["extra"].InnerText;

                        // An empty default adds no clause. Any other value is quoted, so a default
                        // of 0 becomes DEFAULT '0'.
                        if (defaultt == "") defaultt = "";
                        else defaultt = "DEFAULT '" + defaultt + "'";
                        // The XML null flag NO maps to NOT NULL, and YES maps to nothing, which
                        // leaves the column nullable.
                        if (isnull == "NO") isnull = "NOT NULL";
                        if (isnull == "YES") isnull = "";
                        // An auto-increment column carries its own PRIMARY KEY clause in the
                        // CREATE statement. Other PRI columns are collected in ColumnKey and
                        // applied as one composite key after the loop.
                        if (extra == "auto_increment")
                        {
                            extra = "AUTO_INCREMENT";
                            key = ",PRIMARY KEY(`" + field + "`)";
                        }
                        else
                        {
                            if (key == "PRI")
                            {
                                // Dizi builds the key list in ,a,b, form and skips a column name
                                // that is already present.
                                ColumnKey = Dizi(true, ColumnKey, field);
                                key = "";
                            }
                        }

                        // The table check runs for every column. When the table is missing, only
                        // index 0 creates it with its first column; from index 1 on the table
                        // exists, so the remaining columns are added one at a time by the ALTER
                        // branch.
                        string EXISTS = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("show tables from db_zalretix like '" + XML + "'"));
                        if (EXISTS == "false")
                        {
                            // New tables start as MyISAM; DB_InnoDB converts them later in the
                            // startup sequence.
                            if (Index == 0) CodeDB.Veritabanı("create table `" + XML + "` (`" + field + "` " + type + " " + isnull + " " + defaultt + " " + extra + " " + key + ") ENGINE = MYISAM DEFAULT CHARSET = utf8 COLLATE = utf8_general_ci;");
                        }
                        else
                        {
                            // An existing column is re-declared with MODIFY, so its type,
                            // nullability and default follow the XML on every pass. A missing
                            // column is appended with ADD COLUMN.
                            string EXIST = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("show columns from " + XML + " where Field = '" + field + "'"));
                            if (EXIST == "false") CodeDB.Veritabanı("alter table " + XML + " ADD COLUMN `" + field + "` " + type + " " + isnull + " " + defaultt + " " + extra);
                            else CodeDB.Veritabanı("alter table " + XML + " MODIFY `" + field + "` " + type + " " + isnull + " " + defaultt + " " + extra);
                        }
                    }
                    reader.Close();

                    if (ColumnKey != "")
                    {
                        // Any current primary key is dropped before the composite one is added,
                        // since a table can have only one primary key.
                        if (CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("show keys from " + XML + " where Key_name = 'PRIMARY'")) != "false") CodeDB.Veritabanı("alter table " + XML + " DROP PRIMARY KEY");
                        // Substring strips the outer commas of the collected list, so ,a,b,
                        // becomes a,b inside the ADD PRIMARY KEY clause.
                        CodeDB.Veritabanı("alter table " + XML + " ADD PRIMARY KEY(" + ColumnKey.Substring(1, ColumnKey.Length - 2) + ")");
                    }
                }
                // Resetting the flag here makes the next start skip the column sync.
                CodeTool.Registry("dbkontrol", "false");
            }

            // Seeding, printer-category sync and archiving run only when CodeDB.DB_Repair reports
            // success. Otherwise the user is warned and the process exits.
            if (CodeDB.DB_Repair())
            {
                //Register
                string RegFirmaID = CodeTool.Registry("firmaid");
                // An empty registry company id is normalised to the text "null", so the block
                // below is skipped.
                if (RegFirmaID == "") RegFirmaID = "null";

                if (RegFirmaID != "null")
                {
                    string firmaid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"));
                    // The company id is written into each settings table only when that table
                    // returns no row; an existing value is left as it is.
                    if (firmaid == "false") CodeDB.Veritabanı("insert into tbl_ayar (firmaid) value ('" + RegFirmaID + "')");
                    firmaid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayarprogram"));
                    if (firmaid == "false") CodeDB.Veritabanı("insert into tbl_ayarprogram (firmaid) value ('" + RegFirmaID + "')");

                    // Integration, product and printer-category rows with an empty category id are
                    // removed before the category sync below.
                    CodeDB.Veritabanı("delete from tbl_entegrasyonkategori where categoryid = ''");
                    CodeDB.Veritabanı("delete from tbl_entegrasyonurun where categoryid = ''");
                    CodeDB.Veritabanı("delete from tbl_ayaryazicikategori where categoryid = ''");

                    CodeDB.Veritabanı("GRANT ALL PRIVILEGES ON *.* TO 'root'@'%' IDENTIFIED BY 'DB_ROOT_PASSWORD' WITH GRANT OPTION;");
                }

                // DB_Doldur is called with every table name and decides for itself which names
                // have seed data.
                foreach (var XML in CodeTool.Assembly_File("CaltaNix.DB_File", "xml"))
                    DB_Doldur(XML);

                // Printer-category rows are rebuilt from the current product categories using the
                // default integration type.
                YazıcıKategori_Olustur();

                // Half-year archiving runs after seeding, so it works on a repaired and filled
                // schema.
                Yıllık_Devir();
            }
            else
            {
                CodeTool.Uyarı("VeriTabanı Bozulmuştur Lütfen Sistem Yöneticisi ile İletişime Geçiniz !", "Uyarı", 0);
                Environment.Exit(0);
            }

            // Engine conversion runs after seeding and archiving, and exits the process if the
            // server is not reachable.
            DB_InnoDB();

            // Old backups and logs are pruned last, once the database steps have finished.
            Dosya_Temizle();
        }

        /// <summary>
        /// Seeds or refreshes reference rows for the one table named in Tablo; names without a
        /// branch do nothing. Remote lists come from CodeTool.WebClient as JSON arrays and are
        /// upserted row by row. Fixed lists are inserted only when a matching row is absent. Any
        /// exception from the network, JSON parsing or SQL is swallowed by the empty catch, leaving
        /// the table as far as it got.
        /// </summary>
        public  void DB_Doldur(string Tablo)
        {
            try
            {
                //TeknikDestekMesaj
                if (Tablo == "tbl_teknikdestek")
                {
                    // A null response means nothing was fetched, and the table is left unchanged.
                    string TeknikDestekMesaj = CodeTool.WebClient(CodeTool.ApiURL, "TeknikDestek_Mesaj");
                    if (TeknikDestekMesaj != null)
                    {
                        JArray ja = JArray.Parse(TeknikDestekMesaj);
                        foreach (var jResult in ja)
                        {
                            JObject jObject = (JObject)jResult;

                            // Every JSON value passes through SQL_Metin before it is placed inside
                            // a quoted SQL literal. A missing property becomes an empty string and
                            // quotes are escaped.
                            string destekmesajid = SQL_Metin((string)jObject["destekmesajid"]);
                            string destekmesaj = SQL_Metin((string)jObject["destekmesaj"]);
                            string destekcevap = SQL_Metin((string)jObject["destekcevap"]);

                            // ON DUPLICATE KEY UPDATE relies on a unique key in the table
                            // definition. A repeated message id updates the text and the answer
                            // instead of adding a row.
                            CodeDB.Veritabanı("INSERT INTO tbl_teknikdestek (destekmesajid,destekmesaj,destekcevap) VALUES ('" + destekmesajid + "','" + destekmesaj + "','" + destekcevap + "') " +
                                              "ON DUPLICATE KEY UPDATE " +
                                              "destekmesaj = '" + destekmesaj + "'," +
                                              "destekcevap = '" + destekcevap + "'");
                        }
                    }
                }
                //tbl_ayargrid
                if (Tablo == "tbl_ayargrid")
                {
                    // Columns in each row: grid name, data field, width in pixels, header text,
                    // visible flag Y or N, and display order. The two id columns have width 0 and
                    // flag N, so they stay hidden.
                    string[,] Grid = { {"dataGridView_toplam_siparisler", "siparisid","0" ,"SIPARIS ID","N" ,"0"},
                                       {"dataGridView_toplam_siparisler", "kasaid","0" ,"KASA ID","N" ,"1"},
                                       {"dataGridView_toplam_siparisler", "adisyonid","40" ,"AID","Y" ,"2"},
                                       {"dataGridView_toplam_siparisler", "uyeeleman","80" ,"SON KURYE","N" ,"3"},
                                       {"dataGridView_toplam_siparisler", "siparistur","60" ,"TÜR","Y" ,"4"},
                                       {"dataGridView_toplam_siparisler", "teslimzaman","68" ,"T.ZAMAN","Y" ,"5"},
                                       {"dataGridView_toplam_siparisler", "masa","60" ,"MASA","Y" ,"6"},
                                       {"dataGridView_toplam_siparisler", "uyetelefon","90" ,"TELEFON","Y" ,"7"},
                                       {"dataGridView_toplam_siparisler", "geneltutar","70" ,"TUTAR","Y" ,"8"},
                                       {"dataGridView_toplam_siparisler", "odemeKod","100" ,"ODEME TIPI","Y" ,"9"},
                                       {"dataGridView_toplam_siparisler", "uyeadsoyad","115" ,"ÜYE AD SOYAD","Y" ,"10"},
                                       {"dataGridView_toplam_siparisler", "firmaad","100" ,"ŞUBE AD","Y" ,"11"},
                                       {"dataGridView_toplam_siparisler", "adsoyad","70" ,"KURYE","Y" ,"12"},
                                       {"dataGridView_toplam_siparisler", "kuryeislem","85" ,"DURUM","Y" ,"13"},
                                       {"dataGridView_toplam_siparisler", "adres","300" ,"ADRES / AÇIKLAMA","Y" ,"14"},
                                       {"dataGridView_toplam_siparisler", "odemezaman","125" ,"TARİH / SAAT","Y" ,"15"}};

                    for (int i = 0; i < (Grid.GetLength(0)); i++)
                    {
                        // A row is matched on its header text alone. Changing a header here
                        // inserts a second row for the same field instead of updating the old one.
                        string EXISTS = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gridid from tbl_ayargrid where gridtext = '" + Grid[i, 3] + "'"));
                        if (EXISTS == "false") CodeDB.Veritabanı("insert into tbl_ayargrid (gridad,gridalanad,gridboyut,gridtext,griddurum,gridsira) value('" + Grid[i, 0] + "','" + Grid[i, 1] + "','" + Grid[i, 2] + "','" + Grid[i, 3] + "','" + Grid[i, 4] + "','" + Grid[i, 5] + "')");
                    }
                }

                //tbl_eleman
                if (Tablo == "tbl_eleman")
                {
                    // Only an empty staff table receives the default account, which has every role
                    // flag set to Y. The check compares the count text with "0".
                    string EXISTS = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_eleman"));
                    if (EXISTS == "0") CodeDB.Veritabanı("insert into tbl_eleman (sifre,adsoyad,cinsiyet,kasiyer,kurye,garson,mutfak,genel,aktif) value('1234','Sipariş Matik','1','Y','Y','Y','Y','Y','Y')");
                }

                //tbl_uyegrup
                if (Tablo == "tbl_uyegrup")
                {
                    // Member groups are matched by exact name. A missing name is inserted;
                    // existing ones are left alone.
                    string[] UyeGrup = { "Normal", "YemekSepeti", "WebMüşteri", "GetirYemek", "TrendyolYemek", "1001Müşteri" };

                    for (int i = 0; i < (UyeGrup.GetLength(0)); i++)
                    {
                        string EXISTS = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select uyegrupid from tbl_uyegrup where uyegruptanim = '" + UyeGrup[i] + "'"));
                        if (EXISTS == "false") CodeDB.Veritabanı("insert into tbl_uyegrup (uyegruptanim) value('" + UyeGrup[i] + "')");
                    }
                }

                //tbl_sehir
                if (Tablo == "tbl_sehir")
                {
                    string Sehir = CodeTool.WebClient(CodeTool.ApiURL, "Sistem_Şehir");
                    if (Sehir != null)
                    {
                        JArray ja = JArray.Parse(Sehir);
                        foreach (var jResult in ja)
                        {
                            JObject jObject = (JObject)jResult;

                            string sehirkodu = SQL_Metin((string)jObject["SehirKodu"]);
                            string sehiradi = SQL_Metin((string)jObject["SehirAdi"]);
                            string sira = SQL_Metin((string)jObject["sira"]);

                            // The sira value appears only in the update part. A city seen for the
                            // first time is inserted without it, and gets its order value on a
                            // later run when the key already exists.
                            CodeDB.Veritabanı("INSERT INTO tbl_sehir (sehirkodu,sehiradi) VALUES ('" + sehirkodu + "','" + sehiradi + "') " +
                                              "ON DUPLICATE KEY UPDATE " +
                                              "sehiradi = '" + sehiradi + "', " +
                                              "sira = '" + sira+ "'");
                        }
                    }
                }

                //tbl_ilce
                if (Tablo == "tbl_ilce")
                {
                    // Districts carry city and district codes. When the key already exists, only
                    // the name is refreshed.
                    string Ilce = CodeTool.WebClient(CodeTool.ApiURL, "Sistem_İlçe");
                    if (Ilce != null)
                    {
                        JArray ja = JArray.Parse(Ilce);
                        foreach (var jResult in ja)
                        {
                            JObject jObject = (JObject)jResult;

                            string sehirkodu = SQL_Metin((string)jObject["SehirKodu"]);
                            string ilcekodu = SQL_Metin((string)jObject["IlceKodu"]);
                            string ilceadi = SQL_Metin((string)jObject["IlceAdi"]);
                            
                            CodeDB.Veritabanı("INSERT INTO tbl_ilce (sehirkodu,ilcekodu,ilceadi) VALUES ('" + sehirkodu + "','" + ilcekodu + "','" + ilceadi + "') " +
                                              "ON DUPLICATE KEY UPDATE " +
                                              "ilceadi = '" + ilceadi + "'");
                        }
                    }
                }

                //tbl_semt
                if (Tablo == "tbl_semt")
                {
                    // Neighbourhoods are keyed by city, district and neighbourhood codes, and
                    // repeat runs refresh only the name.
                    string Semt = CodeTool.WebClient(CodeTool.ApiURL, "Sistem_Semt");
                    if (Semt != null)
                    {
                        JArray ja = JArray.Parse(Semt);
                        foreach (var jResult in ja)
                        {
                            JObject jObject = (JObject)jResult;

                            string sehirkodu = SQL_Metin((string)jObject["SehirKodu"]);
                            string ilcekodu = SQL_Metin((string)jObject["IlceKodu"]);
                            string semtkodu = SQL_Metin((string)jObject["SemtKodu"]);
                            string semtadi = SQL_Metin((string)jObject["SemtAdi"]);

                            CodeDB.Veritabanı("INSERT INTO tbl_semt (sehirkodu,ilcekodu,semtkodu,semtadi) VALUES ('" + sehirkodu + "','" + ilcekodu + "','" + semtkodu + "','" + semtadi + "') " +
                                              "ON DUPLICATE KEY UPDATE " +
                                              "semtadi = '" + semtadi+ "'");
                        }
                    }
                }

                //tbl_odemetipi
                if (Tablo == "tbl_odemetipi")
                {
                    // Payment types are fetched from the remote service each time startup seeding
                    // reaches this table.
                    string ODT = CodeTool.WebClient(CodeTool.ApiURL, "Sistem_ÖdemeTipi");
                    if (ODT != null)
                    {
                        JArray ja = JArray.Parse(ODT);
                        foreach (var jResult in ja)
                        {
                            JObject jObject = (JObject)jResult;

                            string odemeId = SQL_Metin((string)jObject["odemeId"]);
                            string odemeKod = SQL_Metin((string)jObject["odemeKod"]);
                            string odemeTanim = SQL_Metin((string)jObject["odemeTanim"]);
                            string ysodemeid = SQL_Metin((string)jObject["ysodemeid"]);
                            string gyodemeid = SQL_Metin((string)jObject["gyodemeid"]);
                            string odemesira = SQL_Metin((string)jObject["odemesira"]);
                            string odemegizle = SQL_Metin((string)jObject["odemegizle"]);

                            // Payment types keep the remote odemeid, so ids stored in
                            // tbl_kasa.odemetipi keep pointing to the same type. Every other field
                            // is overwritten on each run.
                            CodeDB.Veritabanı("INSERT INTO tbl_odemetipi (odemeid,odemekod,odemetanim,ysodemeid,odemesira,gyodemeid,odemegizle) VALUES ('" + odemeId + "','" + odemeKod + "','" + odemeTanim + "','" + ysodemeid + "','" + odemesira + "','" + gyodemeid + "','" + odemegizle + "') " +
                                              "ON DUPLICATE KEY UPDATE " +
                                              "odemekod = '" + odemeKod + "'," +
                                              "odemetanim = '" + odemeTanim + "'," +
                                              "ysodemeid = '" + ysodemeid + "'," +
                                              "odemesira = '" + odemesira + "'," +
                                              "gyodemeid = '" + gyodemeid + "'," +
                                              "odemegizle = '" + odemegizle + "'");
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// On Windows the service state decides. Elsewhere a successful TCP connect to localhost
        /// port 3312 counts as running, and the connection is disposed at once.
        /// </summary>
        bool Servis_Durum()
        {
            //Linux İse Servis Yerine MySQL Portu Kontrol Edilir
            if (Windows) return Service.Status == ServiceControllerStatus.Running;
            try { using (new TcpClient("localhost", 3312)) return true; } catch { return false; }
        }

        /// <summary>
        /// Escapes the value with MySqlHelper.EscapeString for use inside single quotes, so it's
        /// becomes it\'s. A null value becomes an empty string.
        /// </summary>
        string SQL_Metin(string Değer)
        {
            return MySqlHelper.EscapeString(Değer ?? "");
        }

        /// <summary>
        /// Puts every table defined in the embedded XML on InnoDB, except tbl_gunsonu, which is
        /// kept on MyISAM or moved back to it. Column 1 of SHOW TABLE STATUS is Engine. If the
        /// server is not running, the user is warned and the process exits.
        /// </summary>
        void DB_InnoDB()
        {
            if (Servis_Durum())
            {
                foreach (var XML in CodeTool.Assembly_File("CaltaNix.DB_File", "xml"))
                {
                    string ENGINE = CodeÖzellik.Yazı(CodeDB.Veritabanı("show table STATUS LIKE '" + XML + "'").Rows[0][1]);
                    if (ENGINE == "InnoDB")
                    {
                        if (XML == "tbl_gunsonu") CodeDB.Veritabanı("alter table " + XML + " ENGINE = MyISAM;");
                    }
                    else
                    {
                        if (XML != "tbl_gunsonu") CodeDB.Veritabanı("alter table " + XML + " ENGINE = InnoDB;");
                    }
                }
            }
            else
            {
                CodeTool.Uyarı("VeriTabanı Başlatılamadı Lütfen Sistem Yöneticisi ile İletişime Geçiniz !", "Uyarı", 0);
                Environment.Exit(0);
            }
        }

        void Yıllık_Devir()
        {
            // The cutoff, LAST_DAY(curdate()) plus one day minus six months, is the first day of
            // the month five months before the current one. On any day of month M it is the 1st of
            // M-5, so the current month and the five before it are kept.
            string DATA = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_kasa_yedek where gunsonuzaman < DATE_ADD(DATE_ADD(LAST_DAY(curdate()), INTERVAL 1 DAY), INTERVAL - 6 MONTH)"));
            // Nothing is backed up or deleted unless at least one archived cash row is older than
            // the cutoff.
            if (DATA != "0")
            {
                // The path is relative, so the backup folder is created under the current working
                // directory.
                Directory.CreateDirectory("YıllıkYedek/");
                // The backup is named for the 1st of this month minus five months, in yyyy-MM-dd
                // form. That is the same day as the SQL cutoff, so the name tells where the
                // deleted data ends.
                bool yedek = CodeDB.DB_Backup("YıllıkYedek/" + new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-5).ToString("yyyy-MM-dd"));
                // Old archive, SMS and stock rows are deleted only after DB_Backup reports
                // success, so a failed backup keeps the data.
                if (yedek)
                {       
                    CodeDB.Veritabanı("delete from tbl_kasa_yedek where gunsonuzaman < DATE_ADD(DATE_ADD(LAST_DAY(curdate()), INTERVAL 1 DAY), INTERVAL - 6 MONTH)");
                    CodeDB.Veritabanı("delete from tbl_kasadetay_yedek where gunsonuzaman < DATE_ADD(DATE_ADD(LAST_DAY(curdate()), INTERVAL 1 DAY), INTERVAL - 6 MONTH)");
                    // SMS rows with no date are removed as well.
                    CodeDB.Veritabanı("delete from tbl_sms where tarih < DATE_ADD(DATE_ADD(LAST_DAY(curdate()), INTERVAL 1 DAY), INTERVAL - 6 MONTH) or tarih is null");
                    CodeDB.Veritabanı("delete from tbl_smsislem where tarih < DATE_ADD(DATE_ADD(LAST_DAY(curdate()), INTERVAL 1 DAY), INTERVAL - 6 MONTH)");
                    CodeDB.Veritabanı("delete from tbl_stok where stokzaman < DATE_ADD(DATE_ADD(LAST_DAY(curdate()), INTERVAL 1 DAY), INTERVAL - 6 MONTH)");
                }
            }
        }

        /// <summary>
        /// Keeps tbl_ayaryazicikategori, which maps each category to printer lists for table orders
        /// and for package orders, in line with the current categories. The default type reads
        /// tbl_urunkategori; any other type reads that integration's categories. New rows get the
        /// cash-register printer as their starting list in both columns. Existing rows only get
        /// names and ids refreshed. Rows whose source category or integration is gone are deleted.
        /// </summary>
        public void YazıcıKategori_Olustur(string entegrasyontur = "CyvaTra")
        {
            // The cash-register printer id is wrapped in commas, so printer 3 becomes ,3,, which
            // is the comma-list form that printer lookups search with LIKE. With no such printer
            // the list is a lone comma.
            string YazıcıID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid from tbl_ayaryazici where yazicikasa = 'Y'"));
            if (YazıcıID == "false") YazıcıID = ",";
            else YazıcıID = "," + YazıcıID + ",";

            if (entegrasyontur == "CyvaTra")
            {
                DataTable EntegrasyonKategori = CodeDB.Veritabanı("select * from tbl_urunkategori");
                // Veritabanı signals an empty result with "false" in the first cell, and the loop
                // is skipped in that case.
                if (EntegrasyonKategori.Rows[0][0].ToString() != "false")
                {
                    foreach (DataRow EntegrasyonKategoriRow in EntegrasyonKategori.Rows)
                    {
                        string entegrasyonname = "CyvaTra";
                        entegrasyontur = "CyvaTra";
                        string entegrasyonid = "0";
                        string categoryid = SQL_Metin(CodeÖzellik.Yazı(EntegrasyonKategoriRow["kategoriid"]));
                        string categoryname = SQL_Metin(CodeÖzellik.Yazı(EntegrasyonKategoriRow["kategoriad"]));

                        // Rows for the default type use integration id 0 and are matched on
                        // category id, so a renamed category updates its row in place.
                        string EXISTS = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yazicikategoriid from tbl_ayaryazicikategori where entegrasyontur = '" + entegrasyontur + "' and entegrasyonid = '" + entegrasyonid + "' and categoryid = '" + categoryid + "'"));
                        if (EXISTS == "false") CodeDB.Veritabanı("insert into tbl_ayaryazicikategori (entegrasyonname,entegrasyonid,entegrasyontur,categoryid,categoryname,yaziciid_masa,yaziciid_paket) value ('" + entegrasyonname + "','" + entegrasyonid + "','" + entegrasyontur + "','" + categoryid + "','" + categoryname + "','" + YazıcıID + "','" + YazıcıID + "')");
                        else CodeDB.Veritabanı("update tbl_ayaryazicikategori set entegrasyonname = '" + entegrasyonname + "',categoryname = '" + categoryname + "' ,categoryid = '" + categoryid + "' where yazicikategoriid = '" + EXISTS + "'");
                    }
                }

                //Silinen ürünkategoriId yazıcıkategoriden silinir 
                CodeDB.Veritabanı("delete tbl_ayaryazicikategori from tbl_ayaryazicikategori \r\n                " +
                               "left join tbl_urunkategori on tbl_ayaryazicikategori.categoryid = tbl_urunkategori.kategoriid \r\n                " +
                               "where entegrasyontur = '" + entegrasyontur + "' and (kategoriid is null or kategorigoster = 'N')");
            }
            else
            {
                // Other integration types load their categories joined to that integration's
                // settings row.
                DataTable EntegrasyonKategori = CodeDB.Veritabanı("select * from tbl_entegrasyonkategori left join tbl_ayarentegrasyon on tbl_entegrasyonkategori.entegrasyonid = tbl_ayarentegrasyon.entegrasyonid where tbl_entegrasyonkategori.entegrasyontur = '" + entegrasyontur + "'");
                if (EntegrasyonKategori.Rows[0][0].ToString() != "false")
                {
                    foreach (DataRow EntegrasyonKategoriRow in EntegrasyonKategori.Rows)
                    {
                        string entegrasyonname = SQL_Metin(CodeÖzellik.Yazı(EntegrasyonKategoriRow["entegrasyonname"]));
                        // entegrasyontur is overwritten from each row. The select filtered on the
                        // same type, so the delete below still targets that type, now in escaped
                        // form.
                        entegrasyontur = SQL_Metin(CodeÖzellik.Yazı(EntegrasyonKategoriRow["entegrasyontur"]));
                        string entegrasyonid = SQL_Metin(CodeÖzellik.Yazı(EntegrasyonKategoriRow["entegrasyonid"]));
                        string categoryid = SQL_Metin(CodeÖzellik.Yazı(EntegrasyonKategoriRow["categoryid"]));
                        string categoryname = SQL_Metin(CodeÖzellik.Yazı(EntegrasyonKategoriRow["categoryname"]));

                        // Integration rows are matched on category name rather than id. A category
                        // whose name changes gets a new row, while a changed id updates the
                        // existing one.
                        string EXISTS = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yazicikategoriid from tbl_ayaryazicikategori where entegrasyontur = '" + entegrasyontur + "' and entegrasyonid = '" + entegrasyonid + "' and categoryname = '" + categoryname + "'"));
                        if (EXISTS == "false") CodeDB.Veritabanı("insert into tbl_ayaryazicikategori (entegrasyonname,entegrasyonid,entegrasyontur,categoryid,categoryname,yaziciid_masa,yaziciid_paket) value ('" + entegrasyonname + "','" + entegrasyonid + "','" + entegrasyontur + "','" + categoryid + "','" + categoryname + "','" + YazıcıID + "','" + YazıcıID + "')");
                        else CodeDB.Veritabanı("update tbl_ayaryazicikategori set entegrasyonname = '" + entegrasyonname + "', categoryname = '" + categoryname + "', categoryid = '" + categoryid + "' where yazicikategoriid = '" + EXISTS + "'");
                    }
                }

                //Silinen Entegrasyon Kategori yazıcıkategoriden silinir 
                CodeDB.Veritabanı("delete tbl_ayaryazicikategori from tbl_ayaryazicikategori \r\n                " +
                                    "left join tbl_ayarentegrasyon on tbl_ayaryazicikategori.entegrasyonid = tbl_ayarentegrasyon.entegrasyonid \r\n                " +
                                    "where tbl_ayaryazicikategori.entegrasyontur = '" + entegrasyontur + "' and tbl_ayarentegrasyon.entegrasyonid is null");
            }
        }

        /// <summary>
        /// Returns a member's balance: the stored uyebakiye plus activity still in tbl_kasa. For
        /// paid order rows the activity is order total minus amount paid minus discount. With
        /// iskontotipi P the discount is iskonto as an amount; otherwise it is that percent of the
        /// order total. Payments without an order are negated with concat('-', sum), and the outer
        /// sum casts them back to numbers. Example: total 100, paid 80, type P discount 10 gives
        /// 10; a collection of 5 gives -5; a stored 20 makes the result 25.
        /// </summary>
        public  string UyeBakiye(string UyeID)
        {
            //Program Bakiye
            string UyeBakiye = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select if(hesap is null,uyebakiye,(uyebakiye + hesap)) as uyebakiye from tbl_uye\r\n            " +
                                                        "left join(\r\n              select hesap.uyeid, sum(hesap.hesap) as hesap from(\r\n                select uyeid, sum(siparistutar) - sum(geneltutar) - sum(if (iskontotipi = 'P',iskonto,(siparistutar / 100) * iskonto)) as hesap from tbl_kasa\r\n                where siparisid is not null and odemezaman is not null and uyeid is not null\r\n                " +
                            "group by uyeid\r\n                union\r\n                select uyeid, concat('-', sum(geneltutar)) as hesap from tbl_kasa\r\n                " +
                 "where siparisid is null and siparistutar is null and odemezaman is not null and uyeid is not null\r\n                " +
                            "group by uyeid\r\n              ) as hesap group by hesap.uyeid\r\n            " +
                                    ") as tbl_kasa on tbl_kasa.uyeid = tbl_uye.uyeid where tbl_uye.uyeid = '" + UyeID + "'"));

            // No row gives "0". Otherwise decimal commas become points, so GünSonu can write the
            // value back as a SQL number.
            if (UyeBakiye == "false") return "0"; else return UyeBakiye.Replace(",", ".");
        }

        /// <summary>
        /// Adds or removes one item in a delimiter-wrapped list such as ,a,b,. Durum true appends
        /// the trimmed Veri, and skips it when ,Veri, is already present unless Kontrol is false.
        /// Durum false replaces ,Veri, with a single delimiter. An empty Veri returns Alan
        /// unchanged. Example: "" plus 5 gives ,5,; adding 7 gives ,5,7,; removing 5 gives ,7,.
        /// </summary>
        public  string Dizi(bool Durum, string Alan, string Veri, char Ayıraç = ',', bool Kontrol = true)
        {
            if (Veri != "")
            {
                Veri = Veri.Trim();
                if (Durum)
                {
                    if (Kontrol)
                    {
                        // The first item also writes the leading delimiter. Later items append
                        // only the value and a trailing delimiter, which works because the list
                        // already ends with one.
                        if (Alan.IndexOf(Ayıraç.ToString() + Veri + Ayıraç.ToString()) == -1) { if (Alan == "") Alan = Alan + Ayıraç.ToString() + Veri + Ayıraç.ToString(); else Alan = Alan + Veri + Ayıraç.ToString(); }
                    }
                    else
                    {
                        if (Alan == "") Alan = Alan + Ayıraç.ToString() + Veri + Ayıraç.ToString(); else Alan = Alan + Veri + Ayıraç.ToString();
                    }
                }
                else
                {
                    // Matching on the wrapped form keeps 5 from touching 15: removing 5 from
                    // ,15,5, gives ,15,.
                    Alan = Alan.Replace(Ayıraç.ToString() + Veri + Ayıraç.ToString(), Ayıraç.ToString());
                }
            }
            return Alan;
        }

        /// <summary>
        /// Appends with no duplicate check. An empty value becomes the text false so it still takes
        /// a slot: ("", "") gives ,false,.
        /// </summary>
        public  string Dizi_Sorgu(string Alan, string Veri, char Ayıraç = ',')
        {
            Veri = Veri.Trim();
            if (Veri == "") Veri = "false";
            if (Alan == "") Alan = Alan + Ayıraç.ToString() + Veri + Ayıraç.ToString(); else Alan = Alan + Veri + Ayıraç.ToString();
            return Alan;
        }

        /// <summary>
        /// Adds or removes Veri in a comma-list column on every row of Tablo that matches,
        /// optionally narrowed by the raw SQL in kosul. Adding appends Veri and a comma to rows
        /// that lack ,Veri,, so the column must already be in ,a, form: ,3, becomes ,3,5,. Removing
        /// replaces ,Veri, with a comma in rows that contain it.
        /// </summary>
        public  string Dizi_Toplu(bool Durum, string Tablo, string Alan, string Veri, string kosul = null)
        {
            if (Durum)
            {
                string query = "update " + Tablo + " set " + Alan + " = concat(" + Alan + ",'" + Veri + ",') where " + Alan + " not like '%," + Veri + ",%'";
                if (kosul != null) query = query + " and " + kosul;
                return CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı(query));
            }
            else
            {
                string query = "update " + Tablo + " set " + Alan + " = replace(" + Alan + ",'," + Veri + ",',',') where " + Alan + " like '%," + Veri + ",%'";
                if (kosul != null) query = query + " and " + kosul;
                return CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı(query));
            }
        }

        /// <summary>
        /// Splits a delimited list and removes blank pieces as it scans, so ,a,b, yields a and b.
        /// The entries are strings inside an untyped ArrayList.
        /// </summary>
        public  ArrayList Dizi_Array(string Dizi, char Ayıraç = ',')
        {
            ArrayList Array = new ArrayList(); Array.AddRange(Dizi.Split(Ayıraç));
            for (int i = 0; i < Array.Count; i++) if (Array[i].ToString().Trim() == "") Array.RemoveAt(i);
            return Array;
        }

        /// <summary>
        /// Builds one report as a comma-delimited list via Dizi, or returns "" for a combination it
        /// does not know. RaporTür picks the family. Within Bilgi and Rapor, SiparişTür names the
        /// report; within Ürün and Kategori it is the order type to filter on. With DeğerBir null
        /// the report is computed live from the current tbl_kasa and tbl_siparis rows. Otherwise
        /// DeğerBir is a gunsonu id and the copy stored by GünSonu is read back. The exception is
        /// the Rapor family, where DeğerBir is a WHERE clause for tbl_gunsonu.
        /// </summary>
        public  string Rapor(string SiparişTür, string RaporTür = null, string DeğerBir = null, string Değerİki = null)
        {
            string Sonuc = "";
            //Ürün
            if (RaporTür == "Ürün")
            {
                if (DeğerBir == null)
                {
                    // SiparişTür sits inside IN ('...'), so one order-type code is expected.
                    // Grouping by name and price makes a product sold at two prices appear as two
                    // entries.
                    DataTable SatılanÜrün = CodeDB.Veritabanı("select entegrasyonurunad,fiyat,sum(adet) as adet,(sum(adet) * fiyat) as toplam from tbl_siparis\r\n                    " +
                                                                "left join tbl_siparisdetay on tbl_siparisdetay.siparisid = tbl_siparis.siparisid  \r\n                    " +
                                                                "where siparistur in ('" + SiparişTür + "') and tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' group by entegrasyonurunad,fiyat");
                    if (SatılanÜrün.Rows[0][0].ToString() != "false")
                    {
                        foreach (DataRow dr in SatılanÜrün.Rows)
                        {
                            string entegrasyonurunad = CodeÖzellik.Yazı(dr["entegrasyonurunad"]);
                            string fiyat = CodeÖzellik.Yazı(dr["fiyat"], true);
                            string adet = CodeÖzellik.Yazı(dr["adet"], true);
                            string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                            // Entries are shaped (adet x fiyat = toplam TL) name. GünSonuÜrünToplu
                            // and Rapor_Excel parse exactly this layout, so changing it here
                            // breaks those readers.
                            string Değer = "(" + adet + " x " + fiyat + " = " + toplam + " TL) " + entegrasyonurunad;
                            Sonuc = Dizi(true, Sonuc, Değer);
                        }
                    }
                }
                else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunsatis from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
            }

            //Kategori
            if (RaporTür == "Kategori")
            {
                if (DeğerBir == null)
                {
                    DataTable SatılanÜrün = CodeDB.Veritabanı("select entegrasyonkategoriad,sum(adet) as adet,(sum(adet) * fiyat) as toplam from tbl_siparis\r\n                    " +
                                                                "left join tbl_siparisdetay on tbl_siparisdetay.siparisid = tbl_siparis.siparisid  \r\n                    " +
                                                                "where siparistur in ('" + SiparişTür + "') and tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' group by entegrasyonkategoriad");
                    if (SatılanÜrün.Rows[0][0].ToString() != "false")
                    {
                        foreach (DataRow dr in SatılanÜrün.Rows)
                        {
                            string entegrasyonkategoriad = CodeÖzellik.Yazı(dr["entegrasyonkategoriad"]);
                            string adet = CodeÖzellik.Yazı(dr["adet"], true);
                            string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                            // Category entries read (adet ADET = toplam TL) name, which is the
                            // layout the category sheets in Rapor_Excel split on.
                            string Değer = "(" + adet + " ADET = " + toplam + " TL) " + entegrasyonkategoriad;
                            Sonuc = Dizi(true, Sonuc, Değer);
                        }
                    }
                }
                else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kategorisatis from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
            }

            //Bilgi
            if (RaporTür == "Bilgi")
            {
                //İptal Sipariş
                if (SiparişTür == "İptalSipariş")
                {
                    if (DeğerBir == null)
                    {
                        // Lists cancelled orders that had been approved, with the cancel time as
                        // HH:MM:SS.
                        DataTable İptalEdilenSipariş = CodeDB.Veritabanı("select adisyonid,tbl_siparis.siparistur,geneltutar,odemekod,DATE_FORMAT(iptalzaman, '%H:%i:%s') as iptalzaman from tbl_siparis \r\n                        " +
                                                        "left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid\r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi\r\n                        " +
                                                        "where onay = 'Y' and iptal = 'Y'");

                        if (İptalEdilenSipariş.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in İptalEdilenSipariş.Rows)
                            {
                                string adisyonid = CodeÖzellik.Yazı(dr["adisyonid"]);
                                string siparistur = CodeÖzellik.Yazı(dr["siparistur"]);
                                string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"], true);
                                string odemekod = CodeÖzellik.Yazı(dr["odemekod"]);
                                string iptalzaman = CodeÖzellik.Yazı(dr["iptalzaman"]);
                                // Layout: time (type - bill no) (amount TL - payment code). The
                                // cancelled-order sheet in Rapor_Excel splits on " (" and ") (".
                                string Değer = iptalzaman + " (" + siparistur + " - " + adisyonid + ") (" + geneltutar + " TL - " + odemekod + ")";
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select iptalsiparis from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //İptal Ürün
                if (SiparişTür == "İptalÜrün")
                {
                    if (DeğerBir == null)
                    {
                        // Lists cancelled lines that had been confirmed (onayeleman set), each
                        // with its line total.
                        DataTable İptalEdilenÜrün = CodeDB.Veritabanı("select entegrasyonurunad,tbl_siparisdetay.adet,tbl_siparisdetay.fiyat,tbl_siparisdetay.adet * tbl_siparisdetay.fiyat as toplam,DATE_FORMAT(iptalzaman, '%H:%i:%s') as iptalzaman from tbl_siparisdetay \r\n                                                " +
                                                        "left join tbl_kasadetay on tbl_kasadetay.siparisdetayid = tbl_siparisdetay.siparisdetayid\r\n                                                " +
                                                        "where onayeleman is not null and iptal = 'Y'");

                        if (İptalEdilenÜrün.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in İptalEdilenÜrün.Rows)
                            {
                                string entegrasyonurunad = CodeÖzellik.Yazı(dr["entegrasyonurunad"]);
                                string adet = CodeÖzellik.Yazı(dr["adet"], true);
                                string fiyat = CodeÖzellik.Yazı(dr["fiyat"], true);
                                string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                                string iptalzaman = CodeÖzellik.Yazı(dr["iptalzaman"]);
                                string Değer = iptalzaman + " (" + fiyat + " TL x " + adet + " ADET = " + toplam + " TL) " + entegrasyonurunad;
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select iptalurun from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //GelirTür
                if (SiparişTür == "GelirTür")
                {
                    if (DeğerBir == null)
                    {
                        // For each order type, the count and paid total of approved, uncancelled
                        // orders.
                        DataTable AçıklamaGelirSipariş = CodeDB.Veritabanı("select tbl_siparis.siparistur,count(*) as sayi,sum(geneltutar) as geneltutar from tbl_siparis\r\n                                                " +
                                                        "left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid\r\n                                                " +
                                                        "where tbl_siparis.iptal = 'N' and tbl_siparis.onay = 'Y'\r\n                                                " +
                                                        "group by tbl_siparis.siparistur");
                        if (AçıklamaGelirSipariş.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in AçıklamaGelirSipariş.Rows)
                            {
                                string siparistur = CodeÖzellik.Yazı(dr["siparistur"]);
                                string sayi = CodeÖzellik.Yazı(dr["sayi"]);
                                string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"], true);
                                // Layout: [type] count ADET = amount TL. The order-type sheet cuts
                                // entries at "] " and " ADET = ".
                                string Değer = "[" + siparistur + "] " + sayi + " ADET = " + geneltutar + " TL";
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gelirtur from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //Sipariş
                if (SiparişTür == "Sipariş")
                {
                    if (DeğerBir == null)
                    {
                        // Six summary rows joined by UNION: count and amount for discounted,
                        // reduced-price and credit orders. MySQL formats the amounts to two
                        // decimals as text.
                        DataTable İnfoSipariş = CodeDB.Veritabanı("select 'İskonto Yapılan Siparis Sayısı' as aciklama,count(*) as toplam,'Adet' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and iskonto != '0.00' and tbl_kasa.veresiye = 'N'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'İskonto Yapılan Siparis Tutarı' as aciklama,CONVERT(format(sum(tbl_kasa.siparistutar - tbl_kasa.geneltutar),2),CHAR) as toplam,'TL' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and iskonto != '0.00' and tbl_kasa.veresiye = 'N'\r\n                        " +
                                                        "union \r\n                        " +
                                                        "select 'İndirim Yapılan Siparis Sayısı' as aciklama,count(*) as toplam,'Adet' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and indirimtutar != '0.00'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'İndirim Yapılan Siparis Tutarı' as aciklama,CONVERT(format(sum(tbl_kasa.siparistutar - tbl_kasa.geneltutar),2),CHAR) as toplam,'TL' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and indirimtutar != '0.00'\r\n                        " +
                                                        "union \r\n                        " +
                                                        "select 'Veresiye Siparis Sayısı' as aciklama,count(*) as toplam,'Adet' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'Y'\r\n                        " +
                                                        "union \r\n                        " +
                                                        "select 'Veresiye Siparis Tutarı' as aciklama,CONVERT(format(sum(tbl_kasa.siparistutar),2),CHAR) as toplam,'TL' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'Y'");

                        if (İnfoSipariş.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in İnfoSipariş.Rows)
                            {
                                string aciklama = CodeÖzellik.Yazı(dr["aciklama"]);
                                string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                                string uzanti = CodeÖzellik.Yazı(dr["uzanti"]);
                                string Değer = aciklama + " : " + toplam + " " + uzanti;
                                // An empty total counts as 0, and zero rows are left out. Değer
                                // was built before this step, but it is added only when the total
                                // is not zero.
                                if (toplam == "") toplam = "0";
                                if (toplam != "0") Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select bilgisiparis from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //Ürün
                if (SiparişTür == "Ürün")
                {
                    if (DeğerBir == null)
                    {
                        // Seven summary rows covering sold, free (price 0), complimentary (ikram
                        // Y) and cancelled lines. Each query joins the cash row to its order and
                        // its lines.
                        DataTable İnfoÜrün = CodeDB.Veritabanı("select 'Satılan Ürün Sayısı' as aciklama,sum(tbl_siparisdetay.adet) as toplam,'Adet' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  \r\n                        " +
                                                        "left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' and tbl_siparisdetay.ikram = 'N'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'Satılan Ürün Tutarı' as aciklama,CONVERT(format(sum(tbl_siparisdetay.adet * tbl_siparisdetay.fiyat),2),CHAR) as toplam,'TL' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  \r\n                        " +
                                                        "left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' and tbl_siparisdetay.ikram = 'N'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'Ücretsiz Ürün Sayısı' as aciklama,sum(tbl_siparisdetay.adet) as toplam,'Adet' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  \r\n                        " +
                                                        "left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' and tbl_siparisdetay.fiyat = '0'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'İkram Ürün Sayısı' as aciklama,sum(tbl_siparisdetay.adet) as toplam,'Adet' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  \r\n                        " +
                                                        "left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' and tbl_siparisdetay.ikram = 'Y'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'İkram Ürün Tutarı' as aciklama,CONVERT(format(sum(tbl_siparisdetay.adet * tbl_siparisdetay.fiyat),2),CHAR) as toplam,'TL' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  \r\n                        " +
                                                        "left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' and tbl_siparisdetay.ikram = 'Y'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'İptal Ürün Sayısı' as aciklama,sum(tbl_siparisdetay.adet) as toplam,'Adet' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  \r\n                        " +
                                                        "left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'Y' or tbl_siparisdetay.iptal = 'Y'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'İptal Ürün Tutarı' as aciklama,CONVERT(format(sum(tbl_siparisdetay.adet * tbl_siparisdetay.fiyat),2),CHAR) as toplam,'TL' as uzanti from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  \r\n                        " +
                                                        "left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid   \r\n                        " +
                                                        "where tbl_siparis.iptal = 'Y' or tbl_siparisdetay.iptal = 'Y'");

                        if (İnfoÜrün.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in İnfoÜrün.Rows)
                            {
                                string aciklama = CodeÖzellik.Yazı(dr["aciklama"]);
                                string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                                string uzanti = CodeÖzellik.Yazı(dr["uzanti"]);
                                string Değer = aciklama + " : " + toplam + " " + uzanti;
                                if (toplam == "") toplam = "0";
                                if (toplam != "0") Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select bilgiurun from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //Tahsilat
                if (SiparişTür == "Tahsilat")
                {
                    if (DeğerBir == null)
                    {
                        // Collections: income rows with no order type, meaning payments received
                        // outside an order.
                        DataTable Tahsilat = CodeDB.Veritabanı("select uyeadsoyad,odemekod,geneltutar from tbl_kasa  \r\n                        " +
                                                        "left join tbl_uye on tbl_uye.uyeid =  tbl_kasa.uyeid\r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where tbl_kasa.hareket = 'GELIR' and siparistur is null");
                        if (Tahsilat.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in Tahsilat.Rows)
                            {
                                string uyeadsoyad = CodeÖzellik.Yazı(dr["uyeadsoyad"]);
                                string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"], true);
                                string odemekod = CodeÖzellik.Yazı(dr["odemekod"]);
                                string Değer = "[" + odemekod + "] " + geneltutar + " TL - " + uyeadsoyad;
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select tahsilatrapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //Veresiye
                if (SiparişTür == "Veresiye")
                {
                    if (DeğerBir == null)
                    {
                        // Credit orders show the open part (order total minus amount paid)
                        // together with the payment time.
                        DataTable Veresiye = CodeDB.Veritabanı("select siparistur,adisyonid,(siparistutar - geneltutar) as geneltutar,uyeadsoyad,DATE_FORMAT(odemezaman, '%H:%i') as odemezaman from tbl_kasa \r\n                        " +
                                                        "left join tbl_uye on tbl_uye.uyeid =  tbl_kasa.uyeid\r\n                        " +
                                                        "where veresiye = 'Y'");
                        if (Veresiye.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in Veresiye.Rows)
                            {
                                string siparistur = CodeÖzellik.Yazı(dr["siparistur"]);
                                string uyeadsoyad = CodeÖzellik.Yazı(dr["uyeadsoyad"]);
                                string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"], true);
                                string odemezaman = CodeÖzellik.Yazı(dr["odemezaman"]);
                                string Değer = siparistur + " [" + odemezaman + "] " + geneltutar + " TL - " + uyeadsoyad;
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select veresiyerapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //GelirÖdeme
                if (SiparişTür == "GelirÖdeme")
                {
                    if (DeğerBir == null)
                    {
                        // Payment summary: order total, one row per payment type, discount,
                        // reduction, credit, and the subtotal of non-credit payments.
                        DataTable ParaGiris = CodeDB.Veritabanı("select 'SİPARİŞ TUTARI' as odemekod,CONVERT(format(sum(tbl_kasa.siparistutar),2),CHAR) as toplam from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select odemekod,CONVERT(format(sum(geneltutar),2),CHAR) as toplam from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N'\r\n                        " +
                                                        "group by odemetipi\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'İSKONTO' as odemekod,CONVERT(format(sum(tbl_kasa.siparistutar - tbl_kasa.geneltutar),2),CHAR) as toplam from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and iskonto != '0.00'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'İNDİRİM' as odemekod,CONVERT(format(sum(tbl_kasa.siparistutar - tbl_kasa.geneltutar),2),CHAR) as toplam from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and indirimtutar != '0.00'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'VERESİYE' as odemekod,CONVERT(format(sum(tbl_kasa.siparistutar),2),CHAR) as toplam from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'Y'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'ARA TOPLAM' as odemekod,CONVERT(format(sum(tbl_kasa.geneltutar),2),CHAR) as toplam from tbl_kasa  \r\n                        " +
                                                        "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where tbl_siparis.iptal = 'N' and veresiye = 'N'");

                        if (ParaGiris.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in ParaGiris.Rows)
                            {
                                string odemekod = CodeÖzellik.Yazı(dr["odemekod"]);
                                string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                                string uzanti = "TL";
                                string Değer = odemekod + " : " + toplam + " " + uzanti;
                                if (toplam == "") toplam = "0";
                                if (toplam != "0") Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gelirodeme from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //Gider
                if (SiparişTür == "Gider")
                {
                    if (DeğerBir == null)
                    {
                        // Expenses not tied to a staff member; payments to staff belong to the
                        // Maaş report.
                        DataTable Gider = CodeDB.Veritabanı("select faturaaciklama,geneltutar,odemekod,DATE_FORMAT(odemezaman, '%H:%i') as odemezaman from tbl_kasa  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where tbl_kasa.hareket = 'GIDER' and elemanid is null");
                        if (Gider.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in Gider.Rows)
                            {
                                string faturaaciklama = CodeÖzellik.Yazı(dr["faturaaciklama"]);
                                string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"], true);
                                string odemekod = CodeÖzellik.Yazı(dr["odemekod"]);
                                string odemezaman = CodeÖzellik.Yazı(dr["odemezaman"]);
                                string Değer = odemezaman + " [" + odemekod + "] " + geneltutar + " TL - " + faturaaciklama;
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gidertur from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //Maaş
                if (SiparişTür == "Maaş")
                {
                    if (DeğerBir == null)
                    {
                        // Expense rows that have a staff member, joined to tbl_eleman to get the
                        // name.
                        DataTable GiderMaas = CodeDB.Veritabanı("select adsoyad,faturaaciklama,geneltutar,odemekod,DATE_FORMAT(odemezaman, '%H:%i') as odemezaman from tbl_kasa  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "left join tbl_eleman on tbl_eleman.elemanid =  tbl_kasa.elemanid  \r\n                        " +
                                                        "where tbl_kasa.hareket = 'GIDER' and tbl_kasa.elemanid is not null");
                        if (GiderMaas.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in GiderMaas.Rows)
                            {
                                string adsoyad = CodeÖzellik.Yazı(dr["adsoyad"]);
                                string faturaaciklama = CodeÖzellik.Yazı(dr["faturaaciklama"]);
                                string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"], true);
                                string odemekod = CodeÖzellik.Yazı(dr["odemekod"]);
                                string odemezaman = CodeÖzellik.Yazı(dr["odemezaman"]);
                                string Değer = odemezaman + " [" + odemekod + "] " + geneltutar + " TL - (" + adsoyad + ") " + faturaaciklama;
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gidermaas from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //GiderÖdeme
                if (SiparişTür == "GiderÖdeme")
                {
                    if (DeğerBir == null)
                    {
                        // The expense total comes first, then one row per payment type.
                        DataTable ParaCıkıs = CodeDB.Veritabanı("select 'TOPLAM' as odemekod,sum(geneltutar) as toplam from tbl_kasa  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where tbl_kasa.hareket = 'GIDER'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select odemekod,sum(geneltutar) as toplam from tbl_kasa  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where tbl_kasa.hareket = 'GIDER' group by odemetipi");
                        if (ParaCıkıs.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in ParaCıkıs.Rows)
                            {
                                string odemekod = CodeÖzellik.Yazı(dr["odemekod"]);
                                string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                                string uzanti = "TL";
                                string Değer = odemekod + " : " + toplam + " " + uzanti;
                                if (toplam == "") toplam = "0";
                                if (toplam != "0") Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select giderodeme from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //Hesap
                if (SiparişTür == "Hesap")
                {
                    if (DeğerBir == null)
                    {
                        // Income excludes courier-cancelled and credit rows. TOPLAM HESAP
                        // subtracts expenses by turning their sum into a negative string with
                        // concat('-', ...) and letting the outer sum cast it back: income 500 and
                        // expenses 120 give 380.
                        DataTable Hesap = CodeDB.Veritabanı("select 'TOPLAM GELİR' as hareket,format(sum(tbl_kasa.geneltutar),2) as toplam from tbl_kasa  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where hareket = 'GELIR' and kuryeislem != 'IPTAL' and veresiye = 'N'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'TOPLAM GİDER' as hareket,format(sum(geneltutar),2) as toplam from tbl_kasa  \r\n                        " +
                                                        "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                        "where hareket = 'GIDER'\r\n                        " +
                                                        "union\r\n                        " +
                                                        "select 'TOPLAM HESAP' as hareket,format(sum(hareket.geneltutar),2) as toplam from (\r\n                          " +
                                                        "select sum(geneltutar) as geneltutar from tbl_kasa where hareket = 'GELIR' and kuryeislem != 'IPTAL' and veresiye = 'N'\r\n                          union \r\n                          " +
                                                        "select concat('-',sum(geneltutar)) as geneltutar from tbl_kasa where hareket = 'GIDER'\r\n                        ) hareket");

                        if (Hesap.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in Hesap.Rows)
                            {
                                string hareket = CodeÖzellik.Yazı(dr["hareket"]);
                                string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                                string uzanti = "TL";
                                string Değer = "[" + hareket + "] " + toplam + " " + uzanti;
                                if (toplam == "") toplam = "0";
                                if (toplam != "0") Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select hesaprapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //Güvenlik
                if (SiparişTür == "Güvenlik")
                {
                    if (DeğerBir == null)
                    {
                        // Security log entries from tbl_raporguvenlik, with the time as hours and
                        // minutes.
                        DataTable Hesap = CodeDB.Veritabanı("select DATE_FORMAT(raporguvenlikzaman, '%H:%i') as raporguvenlikzaman,siparisid,raporguvenlikmesaj from tbl_raporguvenlik");
                        if (Hesap.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in Hesap.Rows)
                            {
                                string raporguvenlikzaman = CodeÖzellik.Yazı(dr["raporguvenlikzaman"]);
                                string siparisid = CodeÖzellik.Yazı(dr["siparisid"]);
                                string raporguvenlikmesaj = CodeÖzellik.Yazı(dr["raporguvenlikmesaj"], true);
                                string Değer = "[" + siparisid + "] " + raporguvenlikzaman + " : " + raporguvenlikmesaj;
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else Sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select guvenlikrapor from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                }

                //KuryeÖdeme
                if (SiparişTür == "KuryeÖdeme")
                {
                    if (DeğerBir == null)
                    {
                        string GünSonuTarih = "";
                        // Değerİki, when given, is a courier name matched against adsoyad. The
                        // escaped name is appended to the WHERE clause.
                        if (Değerİki != null) GünSonuTarih = "and adsoyad = '" + SQL_Metin(Değerİki) + "'";

                        // Totals per courier and payment type. Orders marked PARASIALINDI add 0 to
                        // the total.
                        DataTable KuryeÖdeme = CodeDB.Veritabanı("select adsoyad,odemekod," +
                                                                 "format(sum(if(odemeolay = 'PARASIALINDI','0',geneltutar)),2) as toplam from tbl_kasa\r\n                        " +
                                   "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                   "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                   "left join tbl_eleman on tbl_eleman.elemanid =  tbl_siparis.kuryeeleman \r\n                        " +
                                   "where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'N' and kuryeeleman is not null " + GünSonuTarih + " group by kuryeeleman,odemetipi order by adsoyad asc");

                        if (KuryeÖdeme.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in KuryeÖdeme.Rows)
                            {
                                string adsoyad = CodeÖzellik.Yazı(dr["adsoyad"]);
                                string odemekod = CodeÖzellik.Yazı(dr["odemekod"]);
                                string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                                string Değer = "[" + adsoyad + "] " + odemekod + " - " + toplam + " TL";
                                // With a courier filter the name prefix is dropped, since the
                                // whole report belongs to that courier.
                                if (Değerİki != null) Değer = odemekod + " - " + toplam + " TL";
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else
                    {
                        string kuryeodeme = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kuryeodeme from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                        // Stored reports keep every courier, so with a courier name the entries
                        // are filtered here instead of in SQL.
                        if (Değerİki == null) Sonuc = kuryeodeme; else
                        {
                            foreach (string Dz in Dizi_Array(kuryeodeme, ','))
                            {
                                // Entries start with [name]. With [ at index 0, the length
                                // IndexOf("]") - 1 is the name length. Example [K1] Cash - 50 TL:
                                // ] is at 3, so the name is Substring(1, 2) = K1, and the value
                                // after "] " is Substring(5, 12) = Cash - 50 TL.
                                string dzAD = Dz.Substring(Dz.IndexOf("[") + 1, Dz.IndexOf("]") - 1);
                                string dzDeger = Dz.Substring(Dz.IndexOf("]") + 2, Dz.Length - Dz.IndexOf("]") - 2);
                                // Only entries for the requested courier are collected, without
                                // their name prefix.
                                if (dzAD == Değerİki) Sonuc = Dizi(true, Sonuc, dzDeger);
                            }
                        }
                    }
                }

                //KuryeSatış
                if (SiparişTür == "KuryeSatış")
                {
                    if (DeğerBir == null)
                    {
                        string GünSonuTarih = "";
                        if (Değerİki != null) GünSonuTarih = "and adsoyad = '" + SQL_Metin(Değerİki) + "'";

                        // For each courier, the count and total of approved, uncancelled orders.
                        DataTable KuryeSatış = CodeDB.Veritabanı("select adsoyad,count(*) as sayi,format(sum(geneltutar),2) as geneltutar  from tbl_siparis\r\n                        " +
                                                                    "left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid\r\n                        " +
                                                                    "left join tbl_eleman on tbl_siparis.kuryeeleman = tbl_eleman.elemanid\r\n                        " +
                                                                    "where tbl_siparis.iptal = 'N' and tbl_siparis.onay = 'Y' and tbl_siparis.kuryeeleman is not null " + GünSonuTarih + " group by tbl_siparis.kuryeeleman order by adsoyad asc");

                        if (KuryeSatış.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in KuryeSatış.Rows)
                            {
                                string adsoyad = CodeÖzellik.Yazı(dr["adsoyad"]);
                                string sayi = CodeÖzellik.Yazı(dr["sayi"]);
                                string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"], true);
                                string Değer = "[" + adsoyad + "] " + sayi + " ADET = " + geneltutar + " TL";
                                if (Değerİki != null) Değer = sayi + " ADET = " + geneltutar + " TL";
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else
                    {
                        string kuryesatis = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kuryesatis from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                        if (Değerİki == null) Sonuc = kuryesatis; else
                        {
                            foreach (string Dz in Dizi_Array(kuryesatis, ','))
                            {
                                // Same [name] parsing as in the courier payment report above.
                                string dzAD = Dz.Substring(Dz.IndexOf("[") + 1, Dz.IndexOf("]") - 1);
                                string dzDeger = Dz.Substring(Dz.IndexOf("]") + 2, Dz.Length - Dz.IndexOf("]") - 2);
                                if (dzAD == Değerİki) Sonuc = Dizi(true, Sonuc, dzDeger);
                            }
                        }
                    }
                }

                //KuryeÜrün
                if (SiparişTür == "KuryeÜrün")
                {
                    if (DeğerBir == null)
                    {
                        string GünSonuTarih = "";
                        if (Değerİki != null) GünSonuTarih = "and adsoyad = '" + SQL_Metin(Değerİki) + "'";

                        // Rows per courier, product, variant, price and payment type. Only
                        // confirmed, uncancelled, non-credit lines are counted.
                        DataTable KuryeSatış = CodeDB.Veritabanı("select adsoyad,urunad,tbl_kasadetay.fiyat,sum(tbl_kasadetay.adet) as adet,(sum(tbl_kasadetay.adet) * tbl_kasadetay.fiyat) as toplam,odemekod from tbl_kasa  \r\n                        " +
                                                                    "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                                    "left join tbl_kasadetay on tbl_kasa.kasaid = tbl_kasadetay.kasaid  \r\n                        " +
                                                                    "left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid   \r\n                        " +
                                                                    "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                                    "left join tbl_eleman on tbl_siparis.kuryeeleman = tbl_eleman.elemanid\r\n                        " +
                                                                    "where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'N' and  tbl_siparis.onay = 'Y' and tbl_siparisdetay.iptal = 'N' and tbl_siparisdetay.onayeleman is not null and adsoyad is not null " + GünSonuTarih + "\r\n                        " +
                                                                    "group by tbl_kasadetay.urunid,tbl_siparisdetay.carpanid,tbl_kasadetay.fiyat,odemetipi order by adsoyad asc");

                        if (KuryeSatış.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in KuryeSatış.Rows)
                            {
                                string adsoyad = CodeÖzellik.Yazı(dr["adsoyad"]);
                                string urunad = CodeÖzellik.Yazı(dr["urunad"], true);
                                string fiyat = CodeÖzellik.Yazı(dr["fiyat"], true);
                                string adet = CodeÖzellik.Yazı(dr["adet"], true);
                                string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                                string odemekod = CodeÖzellik.Yazı(dr["odemekod"]);
                                string Değer = "[" + adsoyad + "] " + urunad + " - " + fiyat + " x " + adet + " = " + toplam + " TL (" + odemekod + ")";
                                // With a courier filter, the payment code takes the bracket
                                // position instead of the name.
                                if (Değerİki != null) Değer = "[" + odemekod + "] " + urunad + " - " + fiyat + " x " + adet + " = " + toplam + " TL";
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else
                    {
                        string kuryeurun = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kuryeurun from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                        if (Değerİki == null) Sonuc = kuryeurun; else
                        {
                            foreach (string Dz in Dizi_Array(kuryeurun, ','))
                            {
                                // Same [name] parsing as in the courier payment report.
                                string dzAD = Dz.Substring(Dz.IndexOf("[") + 1, Dz.IndexOf("]") - 1);
                                string dzDeger = Dz.Substring(Dz.IndexOf("]") + 2, Dz.Length - Dz.IndexOf("]") - 2);
                                if (dzAD == Değerİki) Sonuc = Dizi(true, Sonuc, dzDeger);
                            }
                        }
                    }
                }

                //KuryeSipariş
                if (SiparişTür == "KuryeSipariş")
                {
                    if (DeğerBir == null)
                    {
                        string GünSonuTarih = "";
                        if (Değerİki != null) GünSonuTarih = "and adsoyad = '" + SQL_Metin(Değerİki) + "'";

                        // One entry per uncancelled, non-credit courier order, with customer,
                        // phone and address.
                        DataTable KuryeSipariş = CodeDB.Veritabanı("select adsoyad,adisyonid,tbl_kasa.siparistur,DATE_FORMAT(odemezaman, '%H:%i') as odemezaman,geneltutar,odemekod,uyeadsoyad,uyetelefon,adres from tbl_kasa\r\n                        " +
                                                                    "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                        " +
                                                                    "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                                    "left join tbl_eleman on tbl_eleman.elemanid =  tbl_siparis.kuryeeleman \r\n       left join tbl_uye on tbl_kasa.uyeid =  tbl_uye.uyeid \r\n       left join tbl_uyeadres on tbl_kasa.uyeadresid =  tbl_uyeadres.uyeadresid \r\n                        " +
                                                                    "where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'N' " + GünSonuTarih + " and kuryeeleman is not null order by adsoyad asc");


                        if (KuryeSipariş.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in KuryeSipariş.Rows)
                            {
                                string adsoyad = CodeÖzellik.Yazı(dr["adsoyad"]);
                                string adisyonid = CodeÖzellik.Yazı(dr["adisyonid"]);
                                string siparistur = CodeÖzellik.Yazı(dr["siparistur"]);
                                string odemezaman = CodeÖzellik.Yazı(dr["odemezaman"]);
                                string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"], true);
                                string odemekod = CodeÖzellik.Yazı(dr["odemekod"]);
                                string uyeadsoyad = CodeÖzellik.Yazı(dr["uyeadsoyad"], true);
                                string uyetelefon = CodeÖzellik.Yazı(dr["uyetelefon"]);
                                string adres = CodeÖzellik.Yazı(dr["adres"], true);
                                string Değer = "[" + adsoyad + "] " + adisyonid + " - " + siparistur + " - " + odemezaman + " - " + geneltutar + " TL (" + odemekod + ") " + uyeadsoyad + " - " + uyetelefon + " - " + adres;
                                if (Değerİki != null) Değer = "[" + adisyonid + "] " + siparistur + " - " + odemezaman + " - " + geneltutar + " TL (" + odemekod + ") " + uyeadsoyad + " - " + uyetelefon + " - " + adres;
                                Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else
                    {
                        string kuryesiparis = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kuryesiparis from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'"));
                        if (Değerİki == null) Sonuc = kuryesiparis; else
                        {
                            foreach (string Dz in Dizi_Array(kuryesiparis, ','))
                            {
                                // Same [name] parsing as in the courier payment report.
                                string dzAD = Dz.Substring(Dz.IndexOf("[") + 1, Dz.IndexOf("]") - 1);
                                string dzDeger = Dz.Substring(Dz.IndexOf("]") + 2, Dz.Length - Dz.IndexOf("]") - 2);
                                if (dzAD == Değerİki) Sonuc = Dizi(true, Sonuc, dzDeger);
                            }
                        }
                    }
                }
            }

            //Rapor
            if (RaporTür == "Rapor")
            {
                //GünSonuToplu
                if (SiparişTür == "GünSonuToplu")
                {
                    if (DeğerBir == null)
                    {
                        // Today's totals come from the live cash table, as the same three lines as
                        // the Hesap report.
                        DataTable GünSonuTarih = CodeDB.Veritabanı("select 'TOPLAM GELİR' as hareket,format(sum(tbl_kasa.geneltutar),2) as toplam from tbl_kasa  \r\n                        " +
                                                                    "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                                    "where hareket = 'GELIR' and kuryeislem != 'IPTAL' and veresiye = 'N'\r\n                        " +
                                                                    "union\r\n                        " +
                                                                    "select 'TOPLAM GİDER' as hareket,format(sum(geneltutar),2) as toplam from tbl_kasa  \r\n                        " +
                                                                    "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                        " +
                                                                    "where hareket = 'GIDER'\r\n                        " +
                                                                    "union\r\n                        " +
                                                                    "select 'TOPLAM HESAP' as hareket,format(sum(hareket.geneltutar),2) as toplam from (\r\n                          " +
                                                                    "select sum(geneltutar) as geneltutar from tbl_kasa where hareket = 'GELIR' and kuryeislem != 'IPTAL' and veresiye = 'N'\r\n                          union \r\n                          " +
                                                                    "select concat('-',sum(geneltutar)) as geneltutar from tbl_kasa where hareket = 'GIDER'\r\n                        ) hareket");
                        if (GünSonuTarih.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in GünSonuTarih.Rows)
                            {
                                string hareket = CodeÖzellik.Yazı(dr["hareket"]);
                                string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                                string uzanti = "TL";
                                string Değer = "[" + hareket + "] " + toplam + " " + uzanti;
                                if (toplam == "") toplam = "0";
                                if (toplam != "0") Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                    else
                    {
                        // DeğerBir is spliced in as the WHERE clause, for example where gunsonuid
                        // = '7', or a gunsonuzaman BETWEEN range from Yazdır_Belge. The UNION adds
                        // a TOPLAM row over the same selection, and dates show as day-month.
                        DataTable GunsonuTopluRapor = CodeDB.Veritabanı("select DATE_FORMAT(gunsonuzaman, '%d-%m') as gunsonuzaman,format(gelirtutar,2) as gelirtutar,format(gidertutar,2) as gidertutar,format(gelirtutar - gidertutar,2) as toplamtutar from tbl_gunsonu " + DeğerBir + " \r\n                        " +
                                                                        "union \r\n                        " +
                                                                        "select 'TOPLAM' as gunsonuzaman,format(sum(gelirtutar),2) as gelirtutar,format(sum(gidertutar),2) as gidertutar,format((sum(gelirtutar) - sum(gidertutar)),2) as toplamtutar from tbl_gunsonu " + DeğerBir);
                        if (GunsonuTopluRapor.Rows[0][0].ToString() != "false")
                        {
                            foreach (DataRow dr in GunsonuTopluRapor.Rows)
                            {
                                string gunsonuzaman = CodeÖzellik.Yazı(dr["gunsonuzaman"]);
                                string gelirtutar = CodeÖzellik.Yazı(dr["gelirtutar"], true);
                                string gidertutar = CodeÖzellik.Yazı(dr["gidertutar"], true);
                                string toplamtutar = CodeÖzellik.Yazı(dr["toplamtutar"], true);
                                string Değer = "[" + gunsonuzaman + "] " + gelirtutar + " TL - " + gidertutar + " TL - " + toplamtutar + " TL";
                                // Days whose net total is empty or 0 are left out.
                                if (toplamtutar == "") toplamtutar = "0";
                                if (toplamtutar != "0") Sonuc = Dizi(true, Sonuc, Değer);
                            }
                        }
                    }
                }

                //GünSonuÜrünToplu
                if (SiparişTür == "GünSonuÜrünToplu")
                {
                    // Sums quantities per product name across order types or stored days. Names
                    // and quantities are kept in parallel lists, so index i of TopluArrayAD
                    // matches index i of TopluArrayADET.
                    ArrayList TopluArrayAD = new ArrayList();
                    ArrayList TopluArrayADET = new ArrayList();
                    ArrayList TopluArrayTOPLAM = new ArrayList();

                    // Any parse or conversion error jumps to the empty catch. Quantities collected
                    // before it are still written by the loop below.
                    try
                    {
                        if (DeğerBir == null)
                        {
                            // Live data: every uncancelled line of the current day, in the same
                            // (adet x fiyat = toplam TL) name layout as the Ürün report.
                            DataTable DataTopluRapor = CodeDB.Veritabanı("select entegrasyonurunad,fiyat,sum(adet) as adet,(sum(adet) * fiyat) as toplam from tbl_siparis\r\n                            " +
                                                                            "left join tbl_siparisdetay on tbl_siparisdetay.siparisid = tbl_siparis.siparisid  \r\n                            " +
                                                                            "where tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' group by entegrasyonurunad,fiyat");

                            if (DataTopluRapor.Rows[0][0].ToString() != "false")
                            {
                                string script = string.Empty;
                                foreach (DataRow dr in DataTopluRapor.Rows)
                                {
                                    string entegrasyonurunad = CodeÖzellik.Yazı(dr["entegrasyonurunad"]);
                                    string fiyat = CodeÖzellik.Yazı(dr["fiyat"], true);
                                    string adet = CodeÖzellik.Yazı(dr["adet"], true);
                                    string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                                    string Değer = "(" + adet + " x " + fiyat + " = " + toplam + " TL) " + entegrasyonurunad;
                                    script = Dizi(true, script, Değer);
                                }

                                // The live list has no | parts, so the outer split yields the
                                // whole list once. The same loops also handle stored data, whose
                                // parts look like TYPE = ,entries,.
                                foreach (var itemParça in Dizi_Array(script, '|'))
                                {
                                    foreach (var itemDeğer in Dizi_Array(itemParça.ToString(), ','))
                                    {
                                        string item = itemDeğer.ToString();
                                        // Pieces without ( are skipped. In stored data that is the
                                        // leading TYPE = piece left by the comma split.
                                        if (item.IndexOf("(") != -1)
                                        {
                                            // Parsing (3 x 12 = 36 TL) Tea: ) is at 15, so the
                                            // name starts at 17 and reads Tea. ( is at 0 and x at
                                            // 3, so the quantity is Substring(1, 1) = 3. iNTOPLAM
                                            // takes the text between x and =, which is the unit
                                            // price.
                                            string iND = CodeÖzellik.Yazı(item.Substring(item.IndexOf(")") + 2));
                                            string iNADET = CodeÖzellik.Yazı(item.Substring(item.IndexOf("(") + 1, item.IndexOf("x") - item.IndexOf("(") - 2), true);
                                            string iNTOPLAM = CodeÖzellik.Yazı(item.Substring(item.IndexOf("x") + 1, item.IndexOf("=") - item.IndexOf("x") - 2), true);

                                            // The first sighting of a name stores its quantity
                                            // text. Later sightings add to it as a double, so a
                                            // name seen on several days accumulates: 3 then 2
                                            // gives 5.
                                            int control = TopluArrayAD.IndexOf(iND);
                                            if (control == -1)
                                            {
                                                TopluArrayAD.Add(iND);
                                                TopluArrayADET.Add(iNADET);
                                            }
                                            else
                                            {
                                                TopluArrayADET[control] = Convert.ToDouble(TopluArrayADET[control]) + Convert.ToDouble(iNADET);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Stored mode reads the product lists of every gunsonu row that
                            // matches the WHERE clause in DeğerBir.
                            DataTable GünSonuTarih = CodeDB.Veritabanı("select gunsonuid,urunsatis,kategorisatis from tbl_gunsonu " + DeğerBir);
                            if (GünSonuTarih.Rows[0][0].ToString() != "false")
                            {
                                foreach (DataRow dr in GünSonuTarih.Rows)
                                {
                                    string gunsonuid = CodeÖzellik.Yazı(dr["gunsonuid"]);
                                    string urunsatis = CodeÖzellik.Yazı(dr["urunsatis"]);
                                    string kategorisatis = CodeÖzellik.Yazı(dr["kategorisatis"]);

                                    // urunsatis holds the |-separated per-type lists written by
                                    // GünSonu.
                                    foreach (var itemParça in Dizi_Array(urunsatis, '|'))
                                    {
                                        foreach (var itemDeğer in Dizi_Array(itemParça.ToString(), ','))
                                        {
                                            string item = itemDeğer.ToString();
                                            if (item.IndexOf("(") != -1)
                                            {
                                                string iND = CodeÖzellik.Yazı(item.Substring(item.IndexOf(")") + 2));
                                                string iNADET = CodeÖzellik.Yazı(item.Substring(item.IndexOf("(") + 1, item.IndexOf("x") - item.IndexOf("(") - 2), true);
                                                string iNTOPLAM = CodeÖzellik.Yazı(item.Substring(item.IndexOf("x") + 1, item.IndexOf("=") - item.IndexOf("x") - 2), true);

                                                int control = TopluArrayAD.IndexOf(iND);
                                                if (control == -1)
                                                {
                                                    TopluArrayAD.Add(iND);
                                                    TopluArrayADET.Add(iNADET);
                                                }
                                                else
                                                {
                                                    TopluArrayADET[control] = Convert.ToDouble(TopluArrayADET[control]) + Convert.ToDouble(iNADET);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch { }


                    //Bütün Değerleri Yaz
                    for (var i = 0; i < TopluArrayAD.Count; i++)
                    {
                        // Output entries read [quantity] name, in the order names were first seen.
                        string iND = CodeÖzellik.Yazı(TopluArrayAD[i]);
                        string iNADET = CodeÖzellik.Yazı(TopluArrayADET[i], true);
                        string Değer = "[" + iNADET + "] " + iND;
                        Sonuc = Dizi(true, Sonuc, Değer);
                    }
                }

                //CariToplu
                if (SiparişTür == "CariToplu")
                {
                    // Open balance per member: unsettled cash activity plus the stored uyebakiye,
                    // with nulls counted as 0. The discount is a percent when iskontotipi is Y and
                    // an amount otherwise. Only non-zero balances are listed, highest first.
                    DataTable DataTopluCari = CodeDB.Veritabanı("select uyetelefon,uyeadsoyad,if(hesap is null,0,hesap) + if(uyebakiye is null,0,uyebakiye) as cari from tbl_uye\r\n                    " +
                                                                   "left join(select uyeid, round(if(sum(siparistutar) is null,0,sum(siparistutar)) - if(sum(geneltutar) is null,0,sum(geneltutar)) - if(sum(if(iskontotipi = 'Y',(siparistutar/100)*iskonto,iskonto)) is null,0,sum(if(iskontotipi = 'Y',(siparistutar/100)*iskonto,iskonto)))) as hesap from tbl_kasa \r\n                    " +
                                                                   "where odemezaman is not null and uyeid is not null group by uyeid) as tbl_kasa on tbl_kasa.uyeid = tbl_uye.uyeid\r\n                    " +
                                                                   "left join (select uyeid,adres from tbl_uyeadres where sil = 'N' group by uyeid order by uyeadresid) as tbl_uyeadres on tbl_uyeadres.uyeid = tbl_uye.uyeid\r\n                    " +
                                                                   "where if(hesap is null,0,hesap) + if(uyebakiye is null,0,uyebakiye) != '0' order by cari desc");
                    if (DataTopluCari.Rows[0][0].ToString() != "false")
                    {
                        foreach (DataRow dr in DataTopluCari.Rows)
                        {
                            string uyetelefon = CodeÖzellik.Yazı(dr["uyetelefon"]);
                            string uyeadsoyad = CodeÖzellik.Yazı(dr["uyeadsoyad"]);
                            string cari = CodeÖzellik.Yazı(dr["cari"]);
                            string Değer = "[" + uyetelefon + "] " + uyeadsoyad + " - " + cari + " TL";
                            // Layout: [phone] name - balance TL.
                            Sonuc = Dizi(true, Sonuc, Değer);
                        }
                    }
                }

                //KuryeRapor
                if (SiparişTür == "KuryeRapor")
                {
                    // For each courier, a TOPLAM row with order count and total, then one row per
                    // payment type, sorted by name and payment code.
                    DataTable KuryeRapor = CodeDB.Veritabanı("select adsoyad,'TOPLAM' as odemekod,count(*) as sayi,format(sum(geneltutar),2) as geneltutar  from tbl_siparis\r\n                    " +
                                                                "left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid\r\n                    " +
                                                                "left join tbl_eleman on tbl_siparis.kuryeeleman = tbl_eleman.elemanid\r\n                    " +
                                                                "where tbl_siparis.iptal = 'N' and tbl_siparis.onay = 'Y' and tbl_siparis.kuryeeleman is not null group by tbl_siparis.kuryeeleman\r\n                    " +
                                                                "union\r\n                    " +
                                                                "select adsoyad,odemekod,count(*) as sayi,format(sum(if(odemeolay = 'PARASIALINDI','0',geneltutar)),2) as toplam from tbl_kasa\r\n                    " +
                                                                "left join tbl_siparis on tbl_kasa.siparisid = tbl_siparis.siparisid  \r\n                    " +
                                                                "left join tbl_odemetipi on tbl_odemetipi.odemeid =  tbl_kasa.odemetipi  \r\n                    " +
                                                                "left join tbl_eleman on tbl_eleman.elemanid =  tbl_siparis.kuryeeleman \r\n                    " +
                                                                "where tbl_siparis.iptal = 'N' and tbl_kasa.veresiye = 'N' and kuryeeleman is not null group by kuryeeleman,odemetipi\r\n                    " +
                                                                "order by adsoyad,odemekod");
                    if (KuryeRapor.Rows[0][0].ToString() != "false")
                    {
                        foreach (DataRow dr in KuryeRapor.Rows)
                        {
                            string adsoyad = CodeÖzellik.Yazı(dr["adsoyad"]);
                            string odemekod = CodeÖzellik.Yazı(dr["odemekod"]);
                            string sayi = CodeÖzellik.Yazı(dr["sayi"]);
                            string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"], true);
                            string Değer = "[" + adsoyad + "] " + odemekod + " (" + sayi + ") " + geneltutar + " TL";
                            Sonuc = Dizi(true, Sonuc, Değer);
                        }
                    }
                }
            }
            return Sonuc;
        }

        /// <summary>
        /// Turns a stored comma list into a DataTable of string columns by cutting each entry at
        /// delimiter texts. Column 0 runs from offset Boşluk[0] to the first Değer[0]. Column i
        /// runs from the end of Değer[i-1] to Değer[i], or to the end when Değer[i] is empty, minus
        /// Boşluk[i] trailing characters. Example: [TOPLAM GELİR] 500 TL with delimiters "] " and "
        /// TL" and offsets 1 and 0 gives TOPLAM GELİR and 500.
        /// </summary>
        public  DataTable ArrayList_DataTable(string Data, string[] Alan, string[] Değer, int[] Boşluk)
        {
            DataTable dt = new DataTable("table");

            try
            {
                foreach (var item in Alan)
                {
                    DataColumn dtc = new DataColumn();
                    dtc.DataType = Type.GetType("System.String");
                    dtc.ColumnName = item;
                    dt.Columns.Add(dtc);
                }

                // One table row per list entry.
                foreach (string item in Dizi_Array(Data, ','))
                {
                    DataRow dtr;
                    dtr = dt.NewRow();
                    // Columns are cut left to right, and IndexOf finds the first occurrence of
                    // each delimiter. A delimiter that also appears earlier in an entry therefore
                    // shifts the cut.
                    for (int i = 0; i < Alan.Length; i++)
                    {
                        if (i == 0)
                            dtr[Alan[i]] = CodeÖzellik.Yazı(item.Substring(Boşluk[i], item.IndexOf(Değer[i]) - Boşluk[i]));
                        else
                        {
                            // With an empty delimiter the last column runs to the end of the
                            // entry, and Boşluk trims that many characters; an offset of 1 drops a
                            // closing ).
                            if (Değer[i] == "") dtr[Alan[i]] = CodeÖzellik.Yazı(item.Substring(item.IndexOf(Değer[i - 1]) + Değer[i - 1].Length, item.Length - item.IndexOf(Değer[i - 1]) - Değer[i - 1].Length - Boşluk[i]));
                            if (Değer[i] != "") dtr[Alan[i]] = CodeÖzellik.Yazı(item.Substring(item.IndexOf(Değer[i - 1]) + Değer[i - 1].Length, item.IndexOf(Değer[i]) - item.IndexOf(Değer[i - 1]) - Değer[i - 1].Length - Boşluk[i]));
                        }
                    }
                    dt.Rows.Add(dtr);
                }
            }
            catch { }

            // Any error ends parsing, and the table is returned holding the rows completed before
            // it.
            return dt;
        }

        /// <summary>
        /// Closes the business day. Totals and every Bilgi report are computed from the live tables
        /// and inserted as one tbl_gunsonu row. Member balances then absorb the day's activity,
        /// cash, line and message rows are copied to their _yedek archives, the live order tables
        /// are emptied, and serverkasagunsonu is set. Returns false when the insert or any archive
        /// copy reports failure. A failure before the deletes leaves the live tables intact, but
        /// nothing undoes the steps that already ran.
        /// </summary>
        public  bool GünSonu()
        {
            // One timestamp serves the report row and every archived record, which is how archive
            // rows of the same day are joined later.
            string GünSonuZaman = CodeTool.TarihSaat;
            string GelirTutar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select sum(tbl_kasa.geneltutar) as toplam from tbl_kasa left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi where hareket = 'GELIR' and kuryeislem != 'IPTAL' and veresiye = 'N'"), true);
            string GiderTutar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select sum(tbl_kasa.geneltutar) as toplam from tbl_kasa left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi where hareket = 'GIDER'"), true);
            // The net total uses the same concat('-', ...) step as the Hesap report, giving income
            // minus expenses.
            string ToplamTutar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select sum(hareket.geneltutar) as toplam from ( select sum(geneltutar) as geneltutar from tbl_kasa where hareket = 'GELIR' and kuryeislem != 'IPTAL' and veresiye = 'N' union select concat('-',sum(geneltutar)) as geneltutar from tbl_kasa where hareket = 'GIDER' ) hareket"), true);
            // The report lists are computed before anything is written, while the live tables
            // still hold the day.
            string GelirTür = Rapor("GelirTür", "Bilgi");
            string GelirÖdeme = Rapor("GelirÖdeme", "Bilgi");
            string Gider = Rapor("Gider", "Bilgi");
            string GiderÖdeme = Rapor("GiderÖdeme", "Bilgi");
            string Maaş = Rapor("Maaş", "Bilgi");
            string KuryeÖdeme = Rapor("KuryeÖdeme", "Bilgi");
            string KuryeSatış = Rapor("KuryeSatış", "Bilgi");
            string KuryeÜrün = Rapor("KuryeÜrün", "Bilgi");
            string KuryeSipariş = Rapor("KuryeSipariş", "Bilgi");
            string İptalSipariş = Rapor("İptalSipariş", "Bilgi");
            string İptalÜrün = Rapor("İptalÜrün", "Bilgi");
            string Sipariş = Rapor("Sipariş", "Bilgi");
            string Ürün = Rapor("Ürün", "Bilgi");
            string Tahsilat = Rapor("Tahsilat", "Bilgi");
            string Veresiye = Rapor("Veresiye", "Bilgi");
            string Güvenlik = Rapor("Güvenlik", "Bilgi");
            string Hesap = Rapor("Hesap", "Bilgi");
            string KategoriRapor = string.Empty;
            string ÜrünRapor = string.Empty;
            // For each order type, the category and product lists are joined with | so they fit in
            // one column: TEL = ,a, then MASA = ,b, gives |TEL = ,a,|MASA = ,b,|. Empty reports
            // are skipped.
            foreach (var item in CodeTool.SiparişTür)
            {
                string RaporK = Rapor(item, "Kategori");
                string RaporÜ = Rapor(item, "Ürün");
                if (RaporK != "") KategoriRapor = Dizi(true, KategoriRapor, item + " = " + RaporK, '|');
                if (RaporÜ != "") ÜrünRapor = Dizi(true, ÜrünRapor, item + " = " + RaporÜ, '|');
            }

            // Every value is escaped before it is quoted into the INSERT. guncelle is set to Y for
            // the new row.
            string InsertSQL = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_gunsonu (gunsonuzaman,gelirtutar,gelirtur,gelirodeme,gidertutar,gidertur,giderodeme,gidermaas,toplamtutar,urunsatis,kategorisatis,kuryesatis,kuryeodeme,kuryeurun,kuryesiparis,iptalsiparis,iptalurun,bilgisiparis,bilgiurun,tahsilatrapor,veresiyerapor,guvenlikrapor,hesaprapor,guncelle) value ('" + SQL_Metin(GünSonuZaman) + "','" + SQL_Metin(GelirTutar) + "','" + SQL_Metin(GelirTür) + "','" + SQL_Metin(GelirÖdeme) + "','" + SQL_Metin(GiderTutar) + "','" + SQL_Metin(Gider) + "','" + SQL_Metin(GiderÖdeme) + "','" + SQL_Metin(Maaş) + "','" + SQL_Metin(ToplamTutar) + "','" + SQL_Metin(ÜrünRapor) + "','" + SQL_Metin(KategoriRapor) + "','" + SQL_Metin(KuryeSatış) + "','" + SQL_Metin(KuryeÖdeme) + "','" + SQL_Metin(KuryeÜrün) + "','" + SQL_Metin(KuryeSipariş) + "','" + SQL_Metin(İptalSipariş) + "','" + SQL_Metin(İptalÜrün) + "','" + SQL_Metin(Sipariş) + "','" + SQL_Metin(Ürün) + "','" + SQL_Metin(Tahsilat) + "','" + SQL_Metin(Veresiye) + "','" + SQL_Metin(Güvenlik) + "','" + SQL_Metin(Hesap) + "','Y')"));

            // A result of "false" or "0" from the insert counts as failure and returns before
            // anything is archived or deleted.
            if (InsertSQL == "false" || InsertSQL == "0") return false; else
            {
                //Uyelerin Bakiyesi Güncelleniyor
                DataTable SQLUye = CodeDB.Veritabanı("select * from tbl_kasa where uyeid is not null group by uyeid");
                // One row per member with activity today; the first-cell check skips the loop when
                // there is none.
                if (SQLUye.Rows[0][0].ToString() != "false")
                {
                    foreach (DataRow dr in SQLUye.Rows)
                    {
                        string UyeID = CodeÖzellik.Yazı(dr["uyeid"]);
                        // UyeBakiye adds the member's unsettled tbl_kasa activity to the stored
                        // balance. This must run before tbl_kasa is emptied below, or that
                        // activity would drop out of the balance.
                        string UyeBakiye = this.UyeBakiye(UyeID);
                        CodeDB.Veritabanı("update tbl_uye set uyebakiye = '" + UyeBakiye + "' where uyeid = '" + UyeID + "'");
                    }
                }

                //Gün Sonu Yedek
                if (CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_kasa_yedek (kasaid,hareket,siparistur,siparisid,siparistutar,iskonto,iskontotipi,geneltutar,uyeid,uyeadresid,uyesiparisadres,veresiye,bonus,indirimtutar,odemetipi,odemezaman,gunsonu,gunsonuzaman,kuryeislem,elemanid,adisyonid,kazanilanbonus,kullanilanbonus,paraustu,kuryeeleman,masagrup,masano,masadurum,garsoneleman,iptal,iptalzaman,iptalnedeni,iptaleleman,aciklama,entegrasyonid,bilgi,gelensiparisid)  \r\n" +
                                    "select k.kasaid,k.hareket,k.siparistur,k.siparisid,k.siparistutar,k.iskonto,k.iskontotipi,k.geneltutar,k.uyeid,k.uyeadresid,k.uyesiparisadres,k.veresiye,k.bonus,k.indirimtutar,k.odemetipi,k.odemezaman,'Y' as gunsonu,'" + GünSonuZaman + "' as gunsonuzaman,k.kuryeislem,k.elemanid,k.adisyonid,k.kazanilanbonus,k.kullanilanbonus,s.paraustu,s.kuryeeleman,s.masagrup,s.masano,s.masadurum,s.garsoneleman,s.iptal,s.iptalzaman,s.iptalnedeni,s.iptaleleman,k.faturaaciklama,g.entegrasyonid,g.bilgi,g.gelensiparisid from tbl_kasa as k left join tbl_siparis as s on s.siparisid = k.siparisid left join tbl_gelensiparis as g on g.gelensiparisid = s.gelensiparisid")) == "false") return false;

                // Like the cash copy above, which merges order and incoming-order fields into each
                // archived cash row, the line copy joins tbl_siparisdetay on order and line id.
                // That keeps variant, detail and cancel data that exist only there. Both copies
                // stamp gunsonu Y and the shared timestamp.
                if (CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_kasadetay_yedek (kasadetayid,kasaid,siparisid,siparisdetayid,urunid,urunad,kategoriid,kategoriad,carpanid,detay,detayyazi,alturun,adet,fiyat,odendi,ikram,emanet,takas,iptal,iptalzaman,iptaleleman,iptalneden,gunsonu,gunsonuzaman,gelensiparisid)  \r\n" +
                                    "select k.kasadetayid,k.kasaid,k.siparisid,k.siparisdetayid,k.urunid,k.urunad,k.kategoriid,k.kategoriad,s.carpanid,s.detay,s.detayyazi,s.alturun,k.adet,k.fiyat,k.odendi,k.ikram,k.emanet,k.takas,s.iptal,s.iptalzaman,s.iptaleleman,s.iptalneden,'Y' as gunsonu,'" + GünSonuZaman + "' as gunsonuzaman,s.gelensiparisid from tbl_kasadetay as k left join tbl_siparisdetay as s on s.siparisid = k.siparisid and s.siparisdetayid = k.siparisdetayid")) == "false") return false;

                // Messages are archived unchanged.
                if (CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("insert into tbl_mesaj_yedek (mesajid,mesajwebid,elemanid,kasaid,mesaj,mesajtarih) select mesajid,mesajwebid,elemanid,kasaid,mesaj,mesajtarih from tbl_mesaj")) == "false") return false;

                // The live tables are emptied only after all three copies succeeded. From here on,
                // a failure cannot be undone by this method.
                CodeDB.Veritabanı("delete from tbl_kasa");
                CodeDB.Veritabanı("delete from tbl_kasadetay");
                CodeDB.Veritabanı("delete from tbl_siparis");
                CodeDB.Veritabanı("delete from tbl_siparisdetay");
                CodeDB.Veritabanı("delete from tbl_gelensiparis");
                CodeDB.Veritabanı("delete from tbl_mesaj");
                CodeDB.Veritabanı("delete from tbl_sms");
                CodeDB.Veritabanı("delete from tbl_raporguvenlik");

                // The flag write is the last step. If it fails, the method returns false even
                // though the day has already been archived and cleared.
                string Durum = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("update tbl_ayar set serverkasagunsonu = 'Y'"));
                if (Durum == "false") return false;

                return true;
            }
        }

        /// <summary>
        /// Runs SQL and decodes the byte array in column Alan of the last row into an Image.
        /// Returns null when the lookup yields an empty string. The MemoryStream stays open,
        /// because an Image from Image.FromStream needs its stream for its whole lifetime.
        /// </summary>
        public Image Logo_Image(string SQL, string Alan)
        {
            Image Img = null;
            DataTable DT = CodeDB.Veritabanı(SQL);
            System.IO.MemoryStream MS = new System.IO.MemoryStream();
            if (CodeÖzellik.DataTable_Tek(DT) != "")
            {
                foreach (DataRow dr in DT.Rows)
                {
                    byte[] img = (byte[])dr[Alan];
                    MS = new System.IO.MemoryStream(img);
                }
                Img = Image.FromStream(MS);
            }
            return Img;
        }

        /// <summary>
        /// Writes MasaBarkod.pdf to the desktop, overwriting any earlier file, with one page per
        /// number from 1 to 500. Each page has a caption with the link, a rule, a 500 by 500 point
        /// QR image with logo, and footer lines. The link ends in menu_ followed by the number,
        /// padded with leading zeros to 10 characters.
        /// </summary>
        public  void PDF_MasaBarkod()
        {
            string Link = "https://www.tablemenu.example/";
            string myURL = "";

            double Başlangıç = 1, Bitiş = 500;

            // windows-1254 is the Turkish code page, which covers letters such as ş and ğ; the
            // true flag embeds the font in the PDF.
            BaseFont bf = BaseFont.CreateFont(@"C:\Windows\Fonts\arial.ttf", "windows-1254", true);
            iTextSharp.text.Font font1 = new iTextSharp.text.Font(bf, 20, iTextSharp.text.Font.NORMAL);

            Document document = new Document();

            PdfWriter.GetInstance(document, new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\MasaBarkod.pdf", FileMode.Create));
            document.Open();

            for (double i = Başlangıç; i <= Bitiş; i++)
            {
                string deger = Link + myURL + "menu_" + CodeÖzellik.Yazı(i).PadLeft(10, '0');

                if (i != 0) document.NewPage();

                PDF_Yazı(document, font1, deger);
                PDF_Çizgi(document);

                Bitmap qr = Barkod(deger, Resources.XGarson_Logo);
                // The QR bitmap is re-encoded as JPEG bytes because iTextSharp builds its image
                // here from a byte array.
                iTextSharp.text.Image jpg; using (MemoryStream ms = new MemoryStream()) { qr.Save(ms, ImageFormat.Jpeg); jpg = iTextSharp.text.Image.GetInstance(ms.ToArray()); }
                // ScaleAbsolute fixes the image at 500 by 500 points, whatever the bitmap's pixel
                // size.
                jpg.ScaleAbsolute(500f, 500f);
                jpg.Alignment = Element.ALIGN_CENTER;
                document.Add(jpg);

                PDF_Çizgi(document);
                PDF_Yazı(document, font1, "X-Garson - CyvaTra Yazılım Hizmetidir.");
                PDF_Çizgi(document);
                PDF_Yazı(document, font1, "www.orderdesk.example Tel : 0850 000 0000");
            }
            document.Close();
        }

        /// <summary>
        /// Writes one QR page per table number of group mgid, from mgbasno to mgbitno inclusive, to
        /// MasaBarkod_&lt;mgid&gt;.pdf on the desktop. Each code encodes the link, the integration
        /// token and masasiparis-&lt;mgid&gt;_&lt;number&gt;. Group 2 with numbers 1 to 3 gives
        /// three pages ending masasiparis-2_1, 2_2 and 2_3.
        /// </summary>
        public  void PDF_Masa(string mgid)
        {
            string Link = "https://www.tablemenu.example/";
            string Entegrasyon_Token = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyontoken from tbl_ayarentegrasyon where entegrasyontur = '1001Sipariş'"));
            string webmgid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select webmgid from tbl_masagrup where mgid = '" + mgid + "'"));
            int Başlangıç = CodeÖzellik.Int(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select mgbasno from tbl_masagrup where mgid = '" + mgid + "'")));
            int Bitiş = CodeÖzellik.Int(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select mgbitno from tbl_masagrup where mgid = '" + mgid + "'")));

            // Uses Arial when its Windows path exists and DejaVu Sans otherwise, both loaded with
            // the Turkish cp1254 encoding.
            BaseFont bf = BaseFont.CreateFont(File.Exists(@"C:\Windows\Fonts\arial.ttf") ? @"C:\Windows\Fonts\arial.ttf" : "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", "windows-1254", true);
            iTextSharp.text.Font fontNormal = new iTextSharp.text.Font(bf, 20, iTextSharp.text.Font.NORMAL);

            Document document = new Document();

            // Creates the desktop folder if it is missing, so the FileStream below can open.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            PdfWriter.GetInstance(document, new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\MasaBarkod_" + mgid + ".pdf", FileMode.Create));
            document.Open();

            for (int i = Başlangıç; i <= Bitiş; i++)
            {
                if (i != 0) document.NewPage();

                PDF_Yazı(document, fontNormal, "Masa Numarası : " + mgid + "-" + CodeÖzellik.Yazı(i));
                PDF_Çizgi(document);
                Bitmap qr = Barkod(Link + Entegrasyon_Token + "/masasiparis-" + mgid + "_" + CodeÖzellik.Yazı(i), Resources.XGarson_Logo);
                iTextSharp.text.Image jpg; using (MemoryStream ms = new MemoryStream()) { qr.Save(ms, ImageFormat.Jpeg); jpg = iTextSharp.text.Image.GetInstance(ms.ToArray()); }
                jpg.ScaleAbsolute(500f, 500f);
                jpg.Alignment = Element.ALIGN_CENTER;
                document.Add(jpg);
                PDF_Çizgi(document);
                PDF_Yazı(document, fontNormal, "X-Garson - CyvaTra Yazılım Hizmetidir.");
                PDF_Çizgi(document);
                PDF_Yazı(document, fontNormal, "www.orderdesk.example Tel : 0850 000 0000");
            }
            document.Close();
        }

        /// <summary>
        /// A horizontal rule spanning 100 percent of the text width, wrapped in a paragraph so it
        /// takes its own line.
        /// </summary>
        void PDF_Çizgi(Document doc)
        {
            Paragraph line = new Paragraph(new Chunk(new LineSeparator(0f, 100f, BaseColor.Black, Element.ALIGN_LEFT, 1)));
            doc.Add(line);
        }

        /// <summary>
        /// Adds a centred paragraph in the given font.
        /// </summary>
        void PDF_Yazı(Document doc, iTextSharp.text.Font fontNormal, string Yazı)
        {
            Paragraph line = new Paragraph(Yazı, fontNormal); line.Alignment = Element.ALIGN_CENTER;
            doc.Add(line);
        }

        /// <summary>
        /// Saves the workbook as Dosya\DosyaAd.xlsx when it has at least one sheet, and returns the
        /// full path. The save path is relative to the working directory, while the returned path
        /// starts at the application folder; they name the same file when the process runs from
        /// that folder.
        /// </summary>
        public  string Excel(XLWorkbook workbook, string Dosya, string DosyaAd)
        {
            Directory.CreateDirectory(Dosya);
            if (workbook.Worksheets.Count != 0) workbook.SaveAs(Dosya + "\\" + DosyaAd + ".xlsx");
            return Application.StartupPath + "\\" + Dosya + "\\" + DosyaAd + ".xlsx";
        }

        /// <summary>
        /// Exports one stored day-end row to Excel, with one sheet per report, and returns the file
        /// path. It returns null when no row matches or the row's hesaprapor is empty. Each stored
        /// list is parsed by ArrayList_DataTable with delimiters that mirror the layouts Rapor
        /// writes, so a layout change in Rapor needs the matching change here.
        /// </summary>
        public  string Rapor_Excel(string GünSonuID)
        {
            try
            {
                string Dosya = "Rapor"; string Dosya_Ad = "";

                XLWorkbook workbook = new XLWorkbook();
                // Only the first matching row matters, because the loop returns on its first pass.
                DataTable GunsonuTopluRapor = CodeDB.Veritabanı("select * from tbl_gunsonu where gunsonuid = '" + GünSonuID + "'");
                foreach (DataRow dr in GunsonuTopluRapor.Rows)
                {
                    var GÜNSONUZAMAN = dr["gunsonuzaman"].ToString();
                    var GELİRTUTAR = dr["gelirtutar"].ToString();
                    var GELİRTÜR = dr["gelirtur"].ToString();
                    var GELİRÖDEME = dr["gelirodeme"].ToString();
                    var GİDERTUTAR = dr["gidertutar"].ToString();
                    var GİDERTÜR = dr["gidertur"].ToString();
                    var GİDERÖDEME = dr["giderodeme"].ToString();
                    var GİDERMAAŞ = dr["gidermaas"].ToString();
                    var TOPLAMTUTAR = dr["toplamtutar"].ToString();
                    var ÜRÜNSATIŞ = dr["urunsatis"].ToString();
                    var KATEGORİSATIŞ = dr["kategorisatis"].ToString();
                    var KURYESATIŞ = dr["kuryesatis"].ToString();
                    var KURYEÖDEME = dr["kuryeodeme"].ToString();
                    var KURYEÜRÜN = dr["kuryeurun"].ToString();
                    var KURYESİPARİŞ = dr["kuryesiparis"].ToString();
                    var İPTALSİPARİŞ = dr["iptalsiparis"].ToString();
                    var İPTALÜRÜN = dr["iptalurun"].ToString();
                    var BİLGİSİPARİŞ = dr["bilgisiparis"].ToString();
                    var BİLGİÜRÜN = dr["bilgiurun"].ToString();
                    var TAHSİLATRAPORU = dr["tahsilatrapor"].ToString();
                    var VERESİYERAPORU = dr["veresiyerapor"].ToString();
                    var GÜVENLİKRAPORU = dr["guvenlikrapor"].ToString();
                    var HESAPRAPORU = dr["hesaprapor"].ToString();
                    // A row with an empty account report produces no file.
                    if (HESAPRAPORU == "") return null;


                    // Product totals are re-aggregated across all order types of this day by
                    // GünSonuÜrünToplu, using a WHERE clause on the id.
                    string TopluRapor = Rapor("GünSonuÜrünToplu", "Rapor", "where gunsonuid = '" + GünSonuID + "'", null);
                    // Entries read [qty] name: offset 1 skips the [, and the last column runs to
                    // the end.
                    workbook.Worksheets.Add(ArrayList_DataTable(TopluRapor, new string[] { "ADET", "ÜRÜN" }, new string[] { "] ", "" }, new int[] { 1, 0 }), "Toplam Ürün Satış");

                    // Order-type entries [type] n ADET = amount TL; the first offset skips the [.
                    workbook.Worksheets.Add(ArrayList_DataTable(GELİRTÜR, new string[] { "TÜR", "ADET", "TUTAR" }, new string[] { "] ", " ADET = ", " TL" }, new int[] { 1, 0, 0 }), "Sipariş Tür Rapor");
                    // Payment entries code : amount TL are split at " : " and " TL".
                    workbook.Worksheets.Add(ArrayList_DataTable(GELİRÖDEME, new string[] { "ÖDEME ŞEKLİ", "TUTAR" }, new string[] { " : ", " TL" }, new int[] { 0, 0 }), "Sipariş Ödeme Rapor");
                    // Expense entries time [code] amount TL - text. ZAMAN ends at " [" and the
                    // text runs to the end.
                    workbook.Worksheets.Add(ArrayList_DataTable(GİDERTÜR, new string[] { "ZAMAN", "ÖDEME ŞEKLİ", "TUTAR", "AÇIKLAMA" }, new string[] { " [", "] ", " TL - ", "" }, new int[] { 0, 0, 0, 0 }), "Gider Rapor");
                    workbook.Worksheets.Add(ArrayList_DataTable(GİDERÖDEME, new string[] { "ÖDEME ŞEKLİ", "TUTAR" }, new string[] { " : ", " TL" }, new int[] { 0, 0 }), "Gider Ödeme Rapor");
                    workbook.Worksheets.Add(ArrayList_DataTable(GİDERMAAŞ, new string[] { "ZAMAN", "ÖDEME ŞEKLİ", "TUTAR", "PERSONEL" }, new string[] { " [", "] ", " TL - ", "" }, new int[] { 0, 0, 0, 0 }), "Gider Maaş Rapor");

                    // Stored per-type lists read TYPE = ,entries, and are joined by |. Each part
                    // becomes its own sheet, titled with the type before " = ".
                    if (ÜRÜNSATIŞ.IndexOf("=") != -1)
                    {
                        foreach (string sx in Dizi_Array(ÜRÜNSATIŞ, '|'))
                        {
                            var Başlık = sx.Substring(0, sx.IndexOf(" = "));
                            var Değer = sx.Replace(Başlık + " = ", "");

                            // The quantity starts after the ( (offset 1); price, total and name
                            // are then cut at " x ", " = " and " TL) ".
                            workbook.Worksheets.Add(ArrayList_DataTable(Değer, new string[] { "ADET", "TUTAR", "TOPLAM", "ÜRÜN" }, new string[] { " x ", " = ", " TL) ", "" }, new int[] { 1, 0, 0, 0 }), Başlık + " Ürün Satış Rapor");
                        }
                    }

                    if (KATEGORİSATIŞ.IndexOf("=") != -1)
                    {
                        foreach (string sx in Dizi_Array(KATEGORİSATIŞ, '|'))
                        {
                            var Başlık = sx.Substring(0, sx.IndexOf(" = "));
                            var Değer = sx.Replace(Başlık + " = ", "");

                            // Category entries (qty = total TL) name are cut at " = " and " TL) ".
                            workbook.Worksheets.Add(ArrayList_DataTable(Değer, new string[] { "ADET", "TUTAR", "KATEGORİ" }, new string[] { " = ", " TL) ", "" }, new int[] { 1, 0, 0 }), Başlık + " Kategori Satış Rapor");
                        }
                    }

                    workbook.Worksheets.Add(ArrayList_DataTable(KURYESATIŞ, new string[] { "KURYE", "ADET", "TUTAR" }, new string[] { "] ", " ADET = ", " TL" }, new int[] { 1, 0, 0 }), "Kurye Satış Rapor");
                    workbook.Worksheets.Add(ArrayList_DataTable(KURYEÖDEME, new string[] { "KURYE", "ÖDEME TÜRÜ", "TUTAR" }, new string[] { "] ", " - ", " TL" }, new int[] { 1, 0, 0 }), "Kurye Ödeme Rapor");
                    // Courier product entries read [name] product - price x qty = total TL (code).
                    // The final offset of 1 drops the closing ).
                    workbook.Worksheets.Add(ArrayList_DataTable(KURYEÜRÜN, new string[] { "KURYE", "ÜRÜN", "TUTAR", "ADET", "TOPLAM", "ÖDEME TÜRÜ" }, new string[] { "] ", " - ", " x ", " = ", " TL (", "" }, new int[] { 1, 0, 0, 0, 0, 1 }), "Kurye Ürün Rapor");
                    workbook.Worksheets.Add(ArrayList_DataTable(KURYESİPARİŞ, new string[] { "KURYE", "BİLGİ", "ÖDEME", "SİPARİŞ" }, new string[] { "] ", " (", ") ", "" }, new int[] { 1, 0, 0, 0 }), "Kurye Sipariş Rapor");
                    // Cancelled-order entries read time (type - no) (amount TL - code). They are
                    // cut at " (" and ") (", and the last offset of 1 drops the closing ).
                    workbook.Worksheets.Add(ArrayList_DataTable(İPTALSİPARİŞ, new string[] { "ZAMAN", "BİLGİ", "TUTAR" }, new string[] { " (", ") (", "" }, new int[] { 0, 0, 1 }), "İptal Sipariş Rapor");
                    workbook.Worksheets.Add(ArrayList_DataTable(İPTALÜRÜN, new string[] { "ZAMAN", "TUTAR", "ÜRÜN" }, new string[] { " (", ") ", "" }, new int[] { 0, 0, 0 }), "İptal Ürün Rapor");
                    workbook.Worksheets.Add(ArrayList_DataTable(BİLGİSİPARİŞ, new string[] { "AÇIKLAMA", "DEĞER" }, new string[] { " : ", "" }, new int[] { 0, 0 }), "Sipariş Blgi");
                    workbook.Worksheets.Add(ArrayList_DataTable(BİLGİÜRÜN, new string[] { "AÇIKLAMA", "DEĞER" }, new string[] { " : ", "" }, new int[] { 0, 0 }), "Ürün Bilgi");
                    workbook.Worksheets.Add(ArrayList_DataTable(TAHSİLATRAPORU, new string[] { "ÖDEME TÜRÜ", "TUTAR", "MÜŞTERİ" }, new string[] { "] ", " TL - ", "" }, new int[] { 1, 0, 0 }), "Tahsilat Rapor");
                    workbook.Worksheets.Add(ArrayList_DataTable(VERESİYERAPORU, new string[] { "TÜR", "ZAMAN", "TUTAR", "MÜŞTERİ" }, new string[] { " [", "] ", " TL - ", "" }, new int[] { 0, 0, 0, 0 }), "Veresiye Rapor");
                    workbook.Worksheets.Add(ArrayList_DataTable(GÜVENLİKRAPORU, new string[] { "SİPARİŞ ID", "ZAMAN", "AÇIKLAMA" }, new string[] { "] ", " : ", "" }, new int[] { 1, 0, 0 }), "Güvenlik Rapor");
                    // The account report [label] amount TL becomes a label column and an amount
                    // column.
                    workbook.Worksheets.Add(ArrayList_DataTable(HESAPRAPORU, new string[] { "AÇIKLAMA", "TUTAR" }, new string[] { "] ", " TL" }, new int[] { 1, 0 }), "Toplam Hesap");

                    // Dots and colons in the stored timestamp become dashes, so the text is usable
                    // as a file name.
                    Dosya_Ad = GÜNSONUZAMAN.Replace(".", "-").Replace(":", "-");
                    return Excel(workbook, Dosya, Dosya_Ad);
                }
                return null;
            }
            catch (SmtpException ex)
            {
                CodeTool.Log(ex.Message, "CyvaTra");
                return null;
            }

        }

        /// <summary>
        /// Sends Mesaj to one address with an optional attachment. Port, host and SSL come from the
        /// appSettings keys Mail.Port, Mail.Host and Mail.EnableSsl, defaulting to 587, a fixed
        /// host and true. SendAsync returns before delivery, so true means the send was started; a
        /// later delivery failure does not change the result. Only SmtpException is caught and
        /// logged; other exceptions, such as FormatException for a malformed address, reach the
        /// caller.
        /// </summary>
        public  bool Mail(string Mail, string Konu, string Mesaj, string Dosya)
        {
            try
            {
                MailMessage msg = new MailMessage()
                {
                    From = new MailAddress("orders@mail.example", "CyvaTra")
                };

                SmtpClient SmtpServer = new SmtpClient
                {
                    Credentials = new NetworkCredential("SMTP_USER_PLACEHOLDER", "SMTP_PASSWORD_PLACEHOLDER"),
                    Port = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["Mail.Port"] ?? "587"),
                    Host = System.Configuration.ConfigurationManager.AppSettings["Mail.Host"] ?? "smtp.gmail.com",
                    EnableSsl = (System.Configuration.ConfigurationManager.AppSettings["Mail.EnableSsl"] ?? "true") == "true"
                };

                msg.To.Add(Mail);
                // The Attachment constructor opens the file at Dosya, so a missing file throws
                // here, outside the SmtpException handler.
                if (Dosya != null) msg.Attachments.Add(new Attachment(Dosya ?? ""));
                msg.Subject = Konu;
                msg.Body = Mesaj;
                // The message itself is passed as the user token of the async send.
                SmtpServer.SendAsync(msg, msg);
                return true;
            }
            catch (SmtpException ex)
            {
                CodeTool.Log(ex.Message, "CyvaTra");
                return false;
            }
        }

        /// <summary>
        /// Encodes Bilgi as a QR code with error-correction level Q, 20 pixels per module, black on
        /// white, including the quiet zone. The optional logo is drawn over the centre at 50
        /// percent of the code's size with a 6-pixel border.
        /// </summary>
        public  Bitmap Barkod(string Bilgi, Bitmap Logo = null)
        {
            QRCodeGenerator qrGenerator = new QRCodeGenerator();
            QRCodeData qrCodeData = qrGenerator.CreateQrCode(Bilgi, QRCodeGenerator.ECCLevel.Q);
            QRCode qrCode = new QRCode(qrCodeData);
            Bitmap qrCodeImage = qrCode.GetGraphic(20, Color.Black, Color.White, Logo, 50, 6, true);
            return qrCodeImage;
        }

        /// <summary>
        /// Shows the image at the left of the button and the text at the right. The image is scaled
        /// to a square of button height minus 8, so a 48-pixel button gets 40 by 40. A new
        /// ImageList is created on each call.
        /// </summary>
        public  void Button_Image(Button button, Image image)
        {
            ImageList Image = new ImageList();
            Image.Images.Add("image", image);
            Image.ColorDepth = ColorDepth.Depth32Bit;
            Image.ImageSize = new Size(button.Height - 8, button.Height - 8);
            button.ImageList = Image;
            button.ImageKey = "image";
            button.ImageAlign = ContentAlignment.MiddleLeft;
            button.TextAlign = ContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Queues an SMS by writing rows to tbl_sms. The comma-separated phone numbers are stored
        /// in batches of up to 1000 per row, with each row's count. Example: 2500 numbers give rows
        /// of 1000, 1000 and 500. All text is escaped before it is quoted into SQL.
        /// </summary>
        public  void SMS(string Tür, string Telefon, string Mesaj, string SMSİşlemID = "")
        {
            ArrayList Tel = new ArrayList(Telefon.Split(','));
            ArrayList Gsm = new ArrayList();
            string GüvenliTür = MySqlHelper.EscapeString(Tür ?? "");
            string GüvenliMesaj = MySqlHelper.EscapeString(Mesaj ?? "");
            string GüvenliİşlemID = MySqlHelper.EscapeString(SMSİşlemID ?? "");

            int smsAdet = 0;
            int smsSınır = 1000;
            for (int i = 0; i < Tel.Count; i++)
            {
                Gsm.Add(Tel[i]);
                smsAdet++;
                // A full batch is written and the collector starts again.
                if (smsAdet == smsSınır)
                {
                    CodeDB.Veritabanı("insert into tbl_sms (smsislemid,smstarih,tur,gsm,mesaj,telefonadet) value ('" + GüvenliİşlemID + "',now(),'" + GüvenliTür + "','" + MySqlHelper.EscapeString(string.Join(",", Gsm.ToArray())) + "','" + GüvenliMesaj + "','" + Gsm.Count.ToString() + "')");
                    Gsm = new ArrayList();
                    smsAdet = 0;
                }
            }
            // The final insert writes whatever is left after the last full batch.
            CodeDB.Veritabanı("insert into tbl_sms (smsislemid,smstarih,tur,gsm,mesaj,telefonadet) value ('" + GüvenliİşlemID + "',now(),'" + GüvenliTür + "','" + MySqlHelper.EscapeString(string.Join(",", Gsm.ToArray())) + "','" + GüvenliMesaj + "','" + Gsm.Count.ToString() + "')");
        }

        /// <summary>
        /// Entry point for printing a document of type Tür. With no printers nothing happens. With
        /// exactly one printer, or when KasaYaz is set, only the cash-register printer is used, and
        /// a warning shows if none is marked. Otherwise Yazdır_Kategori picks printers from the
        /// categories of the order in DeğerBir: "Tümü" means every printer and an empty list means
        /// none. Documents not tied to an order therefore print only through the first two paths.
        /// </summary>
        public  void Yazdır(string Tür, bool KasaYaz = false, string DeğerBir = null, string Değerİki = null)
        {
            Kasa_Yaz = KasaYaz;
            string Yazıcı = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_ayaryazici"));
            // Computed before the branch, but its result is used only in the last branch.
            string Kategori = Yazdır_Kategori(Tür, DeğerBir);

            if (Yazıcı == "0") { }
            else if (Yazıcı == "1" || KasaYaz)
            {
                string YazıcıID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid from tbl_ayaryazici where yazicikasa = 'Y'"));
                if (YazıcıID == "false") CodeTool.Uyarı("Kasa Yazıcısı Tanımlı Değil !", "Uyarı", 1000); else Yazdır_Ayar(YazıcıID, Tür, DeğerBir, Değerİki);
            }
            else
            {
                if (Kategori == "Tümü")
                {
                    DataTable EntegrasyonKategori = CodeDB.Veritabanı("select * from tbl_ayaryazici");
                    // For "Tümü", every configured printer gets its own run of Yazdır_Ayar.
                    foreach (DataRow EntegrasyonKategoriRow in EntegrasyonKategori.Rows) Yazdır_Ayar(EntegrasyonKategoriRow["yaziciid"].ToString(), Tür, DeğerBir, Değerİki);
                }
                else
                {
                    // Otherwise each printer id in the returned list gets one run.
                    foreach (string item in Dizi_Array(Kategori))
                        Yazdır_Ayar(item, Tür, DeğerBir, Değerİki);
                }
            }
        }

        /// <summary>
        /// Prints the document on one printer. For each copy set in yazikopya it builds a
        /// PrintDocument, resets fonts and the cursor through Yazdır_Biçim, and prints from a
        /// PrintPage handler that draws logo, header, body and advertising footer, in that order.
        /// Nothing is sent unless tbl_ayar.yaziciaktif is Y, though the setup up to Print still
        /// runs.
        /// </summary>
        void Yazdır_Ayar(string YazıcıID, string Tür, string DeğerBir = null, string Değerİki = null)
        {
            // Kept in a field so Yazdır_Ürün, called deep inside the page handler, knows which
            // printer it is routing for.
            Yazıcı_ID = YazıcıID;

            // Read once per call; it gates only the final Print.
            string YAZICIAKTIF = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciaktif from tbl_ayar"));
            DataTable Yazici = CodeDB.Veritabanı("select * from tbl_ayaryazici where yaziciid = '" + YazıcıID + "'");
            foreach (DataRow YaziciRow in Yazici.Rows)
            {
                string yaziciad = CodeÖzellik.Yazı(YaziciRow["yaziciad"]);
                string yazikopya = CodeÖzellik.Yazı(YaziciRow["yazikopya"]);
                string Biçim = CodeÖzellik.Yazı(YaziciRow["yazibicim"]);

                // This local YazıBoyut hides the field of the same name; Yazdır_Biçim copies its
                // value into the field.
                int YazıBoyut = Convert.ToInt32(YaziciRow["yaziboyut"]);
                // yazikopya is parsed with Convert.ToInt32, so 0 prints no copies.
                for (int i = 0; i < Convert.ToInt32(yazikopya); i++)
                {
                    // StandardPrintController prints without the progress dialog shown by the
                    // default controller.
                    PrintController printController = new StandardPrintController();
                    PrintDocument pdoc = new PrintDocument() { DocumentName = "CyvaTra", PrintController = printController };
                    PrintDialog pd = new PrintDialog() { Document = pdoc, AllowSelection = true, AllowSomePages = true };

                    // Must run before printing, because the handler reads the fonts, pens and the
                    // cursor reset here. Each copy starts again at y 0.
                    Yazdır_Biçim(Biçim, YazıBoyut);
                    // HasMorePages is never set, so each copy is a single page holding the whole
                    // document.
                    pdoc.PrintPage += new PrintPageEventHandler(delegate (object sender, PrintPageEventArgs e)
                    {
                        Yazdır_Logo(e, Tür, DeğerBir, Biçim);
                        Yazdır_Başlık(e, Tür, DeğerBir);
                        Yazdır_Belge(e, Tür, DeğerBir, Değerİki);
                        Yazdır_Reklam(e, Tür);
                    });

                    // When a Document is assigned, PrintDialog returns that document's
                    // PrinterSettings, so this sets the printer name for pdoc.
                    pd.PrinterSettings.PrinterName = yaziciad;
                    pdoc.PrinterSettings.Copies = Convert.ToInt16(1);
                    if (YAZICIAKTIF == "Y") pdoc.Print();
                }
            }
        }

        /// <summary>
        /// Returns the printers that should receive a document for order SiparişID, as a comma
        /// list, or "Tümü" for all printers. Every printer is tested against every relevant line of
        /// the order. A MASA order checks yaziciid_masa and any other type checks yaziciid_paket,
        /// by category and integration id. The LIKE pattern ,id, matches printer 3 in ,1,3, but not
        /// in ,13,.
        /// </summary>
        string Yazdır_Kategori(string Tür, string SiparişID = null, string GelenSiparisID = null)
        {
            string Durum = string.Empty;
            bool TümKategoriVar = true;
            DataTable Yazıcı = CodeDB.Veritabanı("select * from tbl_ayaryazici");
            if (Yazıcı.Rows[0][0].ToString() != "false")
            {
                foreach (DataRow YazıcıRow in Yazıcı.Rows)
                {
                    string YazıcıID = CodeÖzellik.Yazı(YazıcıRow["yaziciid"]);

                    string script = "select tbl_siparis.siparistur,entegrasyonid,kategoriid from tbl_siparis\r\n" +
                                    "left join tbl_siparisdetay on tbl_siparisdetay.siparisid = tbl_siparis.siparisid\r\n" +
                                    "left join tbl_gelensiparis on tbl_gelensiparis.gelensiparisid = tbl_siparisdetay.gelensiparisid\r\n" +
                                    "where tbl_siparis.siparisid = '" + SiparişID + "' and tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N'";

                    // New kitchen tickets use unprinted lines (yazildi N). When none are left,
                    // lines confirmed within masasiparisyazdirsure minutes are used instead, so
                    // with 5 that is the last 5 minutes and a repeat call reprints the latest
                    // lines. Yazdır_BelgeDetay applies the same rule, which keeps printer choice
                    // and ticket body in step.
                    if (Tür == "SİPARİŞ" && GelenSiparisID == null)
                    {
                        script = "select tbl_siparis.siparistur,entegrasyonid,kategoriid from tbl_siparis\r\n" +
                                 "left join tbl_siparisdetay on tbl_siparisdetay.siparisid = tbl_siparis.siparisid\r\n" +
                                 "left join tbl_gelensiparis on tbl_gelensiparis.gelensiparisid = tbl_siparisdetay.gelensiparisid\r\n" +
                                 "where tbl_siparis.siparisid = '" + SiparişID + "' ";

                        string YazdırSüre = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select masasiparisyazdirsure from tbl_ayarprogram"));
                        string siparisid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select siparisid from tbl_siparisdetay where siparisid = '" + SiparişID + "' and yazildi = 'N'"));
                        // siparisid is "false" when no unprinted line remains. The time-window
                        // setting is placed into the SQL as read.
                        if (siparisid == "false") script = script + "and yazildi = 'Y' and tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N' and TIMESTAMPDIFF(MINUTE,tbl_siparisdetay.onayzaman, now()) <= " + YazdırSüre + " group by siparisdetayid asc"; else script = script + "and yazildi = 'N'  and tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N'";
                    }

                    DataTable Siparis = CodeDB.Veritabanı(script);

                    // An id that is not an order finds no lines, so the printer list stays empty.
                    if (CodeÖzellik.DataTable_Tek(Siparis) != "false")
                    {
                        foreach (DataRow SiparisRow in Siparis.Rows)
                        {
                            string SiparişTür = CodeÖzellik.Yazı(SiparisRow["siparistur"]);
                            string entegrasyonid = CodeÖzellik.Yazı(SiparisRow["entegrasyonid"]);
                            string kategoriid = CodeÖzellik.Yazı(SiparisRow["kategoriid"]);

                            string VarMı = "false";
                            // Lines without an integration id use the default-type rows for table
                            // orders, or the rows with integration id 0 for other order types.
                            if (SiparişTür == "MASA") { if (entegrasyonid == "") VarMı = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid_masa from tbl_ayaryazicikategori where entegrasyontur = 'CyvaTra' and categoryid = '" + kategoriid + "' and yaziciid_masa like '%," + YazıcıID + ",%'")); else VarMı = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid_masa from tbl_ayaryazicikategori where entegrasyonid = '" + entegrasyonid + "' and categoryid = '" + kategoriid + "' and yaziciid_masa like '%," + YazıcıID + ",%'")); }
                            else { if (entegrasyonid == "") VarMı = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid_paket from tbl_ayaryazicikategori where entegrasyonid = '0' and categoryid = '" + kategoriid + "' and yaziciid_paket like '%," + YazıcıID + ",%'")); else VarMı = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid_paket from tbl_ayaryazicikategori where entegrasyonid = '" + entegrasyonid + "' and categoryid = '" + kategoriid + "' and yaziciid_paket like '%," + YazıcıID + ",%'")); }
                            // A printer is added once even if several lines match it, because Dizi
                            // skips duplicates.
                            if (VarMı != "false") { Durum = Dizi(true, Durum, YazıcıID); }
                            // A category id that reads "false" sends the document to all printers.
                            if (kategoriid == "false") TümKategoriVar = false;
                        }
                    }
                }
            }

            // That override replaces whatever per-printer list was collected.
            if (!TümKategoriVar) Durum = "Tümü";
            return Durum;
        }

        /// <summary>
        /// Decides whether a product line prints on the current printer Yazıcı_ID. While Kasa_Yaz
        /// is set, or yazdirkendiurun is not Y, every line prints. Otherwise the category's printer
        /// list for the order type is read, and the line prints only if Yazıcı_ID is in it. Order
        /// types not listed here leave the list empty, so those lines are skipped.
        /// </summary>
        bool Yazdır_Ürün(string SiparişTür, string GelenSiparisID = null, string KategoriID = null)
        {
            string Durum = string.Empty;
            // This setting is read on every call, which means once per product line.
            string YazdırKendiÜrün = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yazdirkendiurun from tbl_ayarprogram"));
            if (!Kasa_Yaz)
            {
                if (YazdırKendiÜrün == "Y")
                {
                    if (SiparişTür == "MASA") { if (GelenSiparisID == "") Durum = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid_masa from tbl_ayaryazicikategori where entegrasyontur = 'CyvaTra' and categoryid = '" + KategoriID + "'")); else Durum = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid_masa from tbl_ayaryazicikategori where entegrasyontur = '1001Sipariş' and categoryid = '" + KategoriID + "'")); }
                    if (SiparişTür == "TEL") Durum = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid_paket from tbl_ayaryazicikategori where entegrasyontur = 'CyvaTra' and categoryid = '" + KategoriID + "'"));
                    if (SiparişTür == "SALON") Durum = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid_paket from tbl_ayaryazicikategori where entegrasyontur = 'CyvaTra' and categoryid = '" + KategoriID + "'"));
                    if (SiparişTür == "YS") Durum = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid_paket from tbl_ayaryazicikategori where entegrasyontur = 'YemekSepeti' and categoryid = '" + KategoriID + "'"));
                    if (SiparişTür == "1001") Durum = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid_paket from tbl_ayaryazicikategori where entegrasyontur = '1001Sipariş' and categoryid = '" + KategoriID + "'"));
                    if (SiparişTür == "GY") Durum = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yaziciid_paket from tbl_ayaryazicikategori where entegrasyontur = 'GetirYemek' and categoryid = '" + KategoriID + "'"));
                    // Dizi_Array turns ,2,5, into 2 and 5, so the printer id must match an item
                    // exactly.
                    if (Dizi_Array(Durum).IndexOf(Yazıcı_ID) == -1) return false; else return true;
                }
                else return true;
            } else return true;
        }

        /// <summary>
        /// Cancelled lines print only when iptalyazdir is Y. Lines that are not cancelled always
        /// pass.
        /// </summary>
        bool Yazdır_İptal(string İptal)
        {
            string YazdırİptalÜrün = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select iptalyazdir from tbl_ayarprogram"));
            if (YazdırİptalÜrün == "Y") return true; else
            {
                if (İptal == "Y") return false; else return true;
            }
        }

        /// <summary>
        /// Resets the layout for a new page: cursor to 0 and 2-pixel pens. For each paper width it
        /// sets the right-column x (130 or 80), the QR size and the fonts, and for size steps 0 to
        /// 3 the wrap width and line-step change. Example: 80 mm at size 2 wraps at 39 characters,
        /// steps 25 - 2 = 23 pixels per line and uses a 10-point body font. An unknown width or
        /// step leaves the previous values in place.
        /// </summary>
        void Yazdır_Biçim(string Biçim, int Boyut)
        {
            YazıBoşluk = 0; YazıBoyut = Boyut;

            Çizgi = new Pen(System.Drawing.Color.Black, 2); Çizgi_Kesik = new Pen(System.Drawing.Color.Black, 2); Çizgi_Kesik.DashStyle = DashStyle.Dash;

            if (Biçim == "80mm")
            {
                YazıOrta = 130; Barkod_Boyut = 300;
                if (Boyut == 0) { YazıUzunluk = 50; YazıAralık = -4; }
                if (Boyut == 1) { YazıUzunluk = 45; YazıAralık = -3; }
                if (Boyut == 2) { YazıUzunluk = 39; YazıAralık = -2; }
                if (Boyut == 3) { YazıUzunluk = 33; YazıAralık = -1; }
                // Body, report and detail fonts grow with the size step, at 8 + step points.
                Font_Başlık = new Font("Calibri", 15, FontStyle.Bold);
                Font_Büyük = new Font("Calibri", 11, FontStyle.Bold);
                Font_Normal = new Font("Calibri", 8 + YazıBoyut, FontStyle.Bold);
                Font_Rapor = new Font("Tahoma", 8 + YazıBoyut);
                Font_Detay = new Font("Calibri", 8 + YazıBoyut, FontStyle.Italic);
                Font_Reklam = new Font("Calibri", 11, FontStyle.Bold | System.Drawing.FontStyle.Italic);
                Font_Uyarı = new Font("Calibri", 14, FontStyle.Bold);
            }

            if (Biçim == "58mm")
            {
                YazıOrta = 80; Barkod_Boyut = 200;
                if (Boyut == 0) { YazıUzunluk = 35; YazıAralık = -6; }
                if (Boyut == 1) { YazıUzunluk = 31; YazıAralık = -5; }
                if (Boyut == 2) { YazıUzunluk = 27; YazıAralık = -3; }
                if (Boyut == 3) { YazıUzunluk = 23; YazıAralık = -1; }
                Font_Başlık = new Font("Calibri", 13, FontStyle.Bold);
                Font_Büyük = new Font("Calibri", 10, FontStyle.Bold);
                Font_Normal = new Font("Calibri", 8 + YazıBoyut, FontStyle.Bold);
                Font_Rapor = new Font("Tahoma", 8 + YazıBoyut);
                Font_Detay = new Font("Calibri", 8 + YazıBoyut, FontStyle.Italic);
                Font_Reklam = new Font("Calibri", 8, FontStyle.Bold | System.Drawing.FontStyle.Italic);
                Font_Uyarı = new Font("Calibri", 12, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Word-wraps Yazı at YazıUzunluk characters and draws each line through Yazdır_Yazı. Line
        /// breaks are turned into spaces first. Example at width 10: aaa bbbb cccc gives aaa bbbb
        /// and then cccc, since 9 + 4 exceeds 10. A single word longer than the width stays
        /// unbroken. Empty text draws nothing.
        /// </summary>
        void Yazdır_Böl(PrintPageEventArgs e, Font font, string Yazı, bool YazıSabit = false)
        {
            if (Yazı != "")
            {
                Yazı = Yazı.Replace(System.Environment.NewLine, " ");

                string Değer = string.Empty; int SN = 0;
                string[] split = Yazı.Split(' ');
                foreach (string s in split)
                {
                    {
                        // The length check counts the space appended after each word.
                        if (!(Değer.Length + s.Length > YazıUzunluk)) Değer = Değer + s + " ";
                        else
                        {
                            // With YazıSabit only the first line uses the compact 5-pixel step;
                            // later lines use the normal step.
                            if (YazıSabit && SN == 0) Yazdır_Yazı(e, font, Değer, "", 0, YazıSabit); else Yazdır_Yazı(e, font, Değer);
                            Değer = string.Empty; Değer = Değer + s + " "; SN++;
                        }
                    }
                }
                // Drops the trailing space before the last line is drawn.
                Değer = Değer.Substring(0, Değer.Length - 1);
                Yazdır_Yazı(e, font, Değer);
            }
        }

        /// <summary>
        /// Draws one row. YazıBir goes at x 0 after moving the cursor down 25 + YazıAralık pixels,
        /// or 5 with YazıSabit, and Yazıİki goes at x YazıOrta. When both are set, the right text
        /// shares the left text's row; when only Yazıİki is set, it moves the cursor itself. When
        /// both are empty nothing moves, so missing fields leave no blank lines. Example:
        /// YazıAralık -2 gives a 23-pixel step.
        /// </summary>
        void Yazdır_Yazı(PrintPageEventArgs e, Font font, string YazıBir = "", string Yazıİki = "", int SolBoşluk = 0, bool YazıSabit = false)
        {
            int Alan = 25 + YazıAralık; int Boş = 0;
            if (YazıBir == "") Boş = 25 + YazıAralık;
            if (YazıSabit) Alan = 5;

            if (YazıBir != "") e.Graphics.DrawString(YazıBir, font, Brushes.Black, 0, YazıBoşluk += Alan);
            if (Yazıİki != "") e.Graphics.DrawString(Yazıİki, font, Brushes.Black, YazıOrta, YazıBoşluk += Boş);
        }

        /// <summary>
        /// Draws a 320-pixel rule one line step below the cursor. With ÇizgiSabit the cursor is
        /// pulled back by 20 + YazıAralık: at YazıAralık -2 it moves 23 down and 18 up, a net 5
        /// pixels, so the next row sits close under the rule.
        /// </summary>
        void Yazdır_Çizgi(PrintPageEventArgs e, Pen Çizgi, bool ÇizgiSabit = false)
        {
            e.Graphics.DrawLine(Çizgi, 0, YazıBoşluk += 25 + YazıAralık, 320, YazıBoşluk);
            if (ÇizgiSabit) YazıBoşluk -= 20 + YazıAralık;
        }

        /// <summary>
        /// Draws the logo at the top of the page according to the order type. SALON, TEL and MASA
        /// orders without an incoming order get the company logo from settings; other sources get
        /// bundled logos. Documents not tied to an order get no logo.
        /// </summary>
        void Yazdır_Logo(PrintPageEventArgs e, string Tür, string SiparişID, string Biçim)
        {
            Image Img = null; bool Kapat = false;
            // SiparişID is the document's DeğerBir; two lookups fetch the order type and the
            // incoming-order id.
            string SiparisTur = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select siparistur from tbl_siparis where siparisid = '" + SiparişID + "'"));
            string gelensiparisid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gelensiparisid from tbl_siparis where siparisid = '" + SiparişID + "'"));
            if (SiparisTur == "SALON" || (SiparisTur == "MASA" && gelensiparisid == "") || SiparisTur == "TEL")
            {
                Img = Logo_Image("select firmalogo from tbl_ayarprogram", "firmalogo"); Kapat = true;
            }
            if (SiparisTur == "YS") Img = Resources.YemekSepeti_Logo;
            if (SiparisTur == "GY") Img = Resources.GetirYemek_Logo;
            if (SiparisTur == "1001") Img = Resources.BinBirSiparis_Logo;
            if (SiparisTur == "MASA" && gelensiparisid != "") Img = Resources.XGarson_Logo;
            if (SiparisTur == "TY" && gelensiparisid != "") Img = Resources.Trendyol_Logo;

            if (Img != null)
            {
                // DrawImage takes x, y, width and height. y is read before the cursor moves, and
                // the advanced cursor is passed as the height. The logo is drawn first on the
                // page, with the cursor at 0, so the height is 40 or 129 pixels and the width is
                // 200.
                if (!Kapat) e.Graphics.DrawImage(Img, 0, YazıBoşluk, 200, YazıBoşluk += 40);
                if (Kapat) e.Graphics.DrawImage(Img, 0, YazıBoşluk, 200, YazıBoşluk += 129);
                // Subtracting the negative YazıAralık leaves a small gap under the logo.
                YazıBoşluk += 0 - YazıAralık;
            }
        }

        /// <summary>
        /// Prints the company name and, for order documents, its phone, then a rule. Integration
        /// orders (YS, GY, TY, 1001) show the integration's configured name instead. A phone of 10
        /// or more characters is grouped from its first ten, so 1234567890 becomes 0 (123) 456 78
        /// 90.
        /// </summary>
        void Yazdır_Başlık(PrintPageEventArgs e, string Tür, string DeğerBir = null)
        {
            string FirmaAD = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaad from tbl_ayar"));
            string FirmaTEL = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmatel from tbl_ayar"));
            string SiparişTür = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select siparistur from tbl_siparis where siparisid = '" + DeğerBir + "'"));

            if (FirmaTEL.Length >= 10) FirmaTEL = "0 (" + FirmaTEL.Substring(0, 3) + ") " + FirmaTEL.Substring(3, 3) + " " + FirmaTEL.Substring(6, 2) + " " + FirmaTEL.Substring(8, 2);
            // For integration orders the name is found through the incoming order and its
            // integration settings row.
            if (SiparişTür == "YS" || SiparişTür == "GY" || SiparişTür == "TY" || SiparişTür == "1001") FirmaAD = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyonname from tbl_siparis left join tbl_gelensiparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid left join tbl_ayarentegrasyon on tbl_gelensiparis.entegrasyonid = tbl_ayarentegrasyon.entegrasyonid where siparisid = '" + DeğerBir + "'"));

            Yazdır_Yazı(e, Font_Başlık, FirmaAD, "", 10, true);
            // SiparişTür is "false" for documents without an order, which suppresses the phone.
            if (SiparişTür != "false") Yazdır_Yazı(e, Font_Başlık, FirmaTEL, "", 10);
            Yazdır_Çizgi(e, Çizgi, true);
        }

        /// <summary>
        /// Prints a warning banner when the order has an unprinted line with a detail, an order
        /// note, or a payment event on any of its cash rows.
        /// </summary>
        void Yazdır_Uyarı(PrintPageEventArgs e, string Tür, string DeğerBir = null)
        {
            //Müşteri Not
            string notvar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select detay from tbl_siparisdetay where siparisid = '" + DeğerBir + "' and iptal = 'N' and yazildi = 'N' and detay is not null"));
            // Each lookup yields "false" when nothing matches; any other value raises the banner.
            string notvar2 = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select siparisaciklama from tbl_siparis where siparisid = '" + DeğerBir + "' and siparisaciklama is not null"));
            string notvar3 = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemeolay from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid where tbl_siparis.siparisid = '" + DeğerBir + "' and odemeolay is not null"));
            if (notvar != "false" || notvar2 != "false" || notvar3 != "false")
            {
                Yazdır_Yazı(e, Font_Uyarı, "DİKKAT ! Müşteri Notu Var.");
                Yazdır_Çizgi(e, Çizgi, true);
            }
        }

        /// <summary>
        /// Draws the body for document type Tür. Each block is chosen by an exact string match. The
        /// meaning of DeğerBir and Değerİki depends on the type: order id, cash id, gunsonu id,
        /// member and address id, dates, courier or waiter.
        /// </summary>
        void Yazdır_Belge(PrintPageEventArgs e, string Tür, string DeğerBir = null, string Değerİki = null)
        {
            //ADİSYON
            if (Tür == "ADİSYON")
            {
                // The warning banner comes right after the header, before the order fields.
                Yazdır_Uyarı(e, Tür, DeğerBir);

                // The aggregate sums without GROUP BY fold the joined cash rows into one result
                // row, giving the amount paid and the amount left for the order.
                string script = "select tbl_siparis.*,tbl_kasa.*,tbl_odemetipi.*,tbl_gelensiparis.*,tbl_uye.*,tbl_uyeadres.*,(tbl_siparis.siparistutar - sum(tbl_kasa.siparistutar)) as kalantutar,sum(tbl_kasa.siparistutar) as odenentutar from tbl_siparis\r\n" +
                                "left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid\r\n" +
                                "left join tbl_odemetipi on tbl_kasa.odemetipi = tbl_odemetipi.odemeid\r\n" +
                                "left join tbl_gelensiparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid\r\n" +
                                "left join tbl_uye on tbl_kasa.uyeid = tbl_uye.uyeid\r\n" +
                                "left join tbl_uyeadres on tbl_kasa.uyeadresid = tbl_uyeadres.uyeadresid\r\n" +
                                "where tbl_siparis.siparisid is not null";

                // DeğerBir selects the order and Değerİki a single cash (payment) row.
                if (DeğerBir != null) script = script + " and tbl_siparis.siparisid = '" + DeğerBir + "'";
                if (Değerİki != null) script = script + " and tbl_kasa.kasaid = '" + Değerİki + "'";

                DataTable dt = CodeDB.Veritabanı(script);
                foreach (DataRow dr in dt.Rows)
                {
                    string siparistur = CodeÖzellik.Yazı(dr["siparistur"]);
                    string entegrasyonsiparisid = CodeÖzellik.Yazı(dr["messageid"]);
                    string entegrasyonsiparisid2 = CodeÖzellik.Yazı(dr["quaterexid"]);
                    string adisyonid = CodeÖzellik.Yazı(dr["adisyonid"]);
                    string siparisid = CodeÖzellik.Yazı(dr["siparisid"]);
                    string sipariszaman = CodeÖzellik.Yazı(dr["sipariszaman"]);
                    string teslimzaman = CodeÖzellik.Yazı(dr["teslimzaman"]);
                    string mgid = CodeÖzellik.Yazı(dr["masagrup"]);
                    string mgrupno = CodeÖzellik.Yazı(dr["masano"]);
                    string uyeadsoyad = CodeÖzellik.Yazı(dr["uyeadsoyad"]);
                    string uyeid = CodeÖzellik.Yazı(dr["uyeid"]);
                    string uyeadresid = CodeÖzellik.Yazı(dr["uyeadresid"]);
                    string uyesiparisadres = CodeÖzellik.Yazı(dr["uyesiparisadres"]);
                    string telefon = CodeÖzellik.Yazı(dr["uyetelefon"]);
                    string odemeolay = CodeÖzellik.Yazı(dr["odemeolay"]);
                    string adres = CodeÖzellik.Yazı(dr["adres"]);
                    string aciklamaadres = CodeÖzellik.Yazı(dr["aciklama"]);
                    string siparistutar = CodeÖzellik.Yazı(dr["siparistutar"]);
                    string veresiye = CodeÖzellik.Yazı(dr["veresiye"]);
                    string odemetanim = CodeÖzellik.Yazı(dr["odemekod"]);
                    string iskonto = CodeÖzellik.Yazı(dr["iskonto"]);
                    string iskontotipi = CodeÖzellik.Yazı(dr["iskontotipi"]);
                    string indirimtutar = CodeÖzellik.Yazı(dr["indirimtutar"]);
                    string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"]);
                    string paraustu = CodeÖzellik.Yazı(dr["paraustu"]);
                    string siparisnotu = CodeÖzellik.Yazı(dr["siparisaciklama"]);
                    string kalantutar = CodeÖzellik.Yazı(dr["kalantutar"]);
                    string odenentutar = CodeÖzellik.Yazı(dr["odenentutar"]);

                    //Yeni Hesapla
                    string MKALAN = "";
                    // Default labels for a full receipt; the bill and payment modes below replace
                    // them.
                    string TUTAR = "S.Tutar";
                    string ODENECEK = "Ödenecek";
                    string URUNBILGILERI = "--- Ürün Bilgileri ---";

                    // Pickup and dine-in events replace the address, and a per-order address
                    // overrides both.
                    if (odemeolay == "GELIPYIYECEK") adres = "GELIP YİYECEK";
                    if (odemeolay == "GELIPALACAK") adres = "GELIP ALACAK";
                    if (uyesiparisadres != "") adres = uyesiparisadres;
                    if (veresiye == "Y") odemetanim = "VERESİYE";
                    // A zero discount or reduction is blanked so its row disappears. Discount type
                    // P shows as TL and Y as a percent.
                    if (iskonto == "0") iskonto = "";
                    if (iskontotipi == "P") iskontotipi = " TL";
                    if (iskontotipi == "Y") iskontotipi = " %";
                    if (paraustu == "YOK") paraustu = "";
                    if (indirimtutar == "0") indirimtutar = "";

                    // For GY orders, leading zeros are stripped from the phone and a fixed number
                    // is put in front.
                    if (siparistur == "GY") { for (; telefon != "" && telefon.Substring(0, 1) == "0"; telefon = telefon.Substring(1)) { }; telefon = "8503469382 / " + telefon; }
                    // The delivery time is shown as a short time only.
                    if (teslimzaman != "") teslimzaman = Convert.ToDateTime(CodeÖzellik.Yazı(dr["teslimzaman"])).ToShortTimeString();
                    if (aciklamaadres == "Adres Açıklama") aciklamaadres = "";
                    if (aciklamaadres != "") aciklamaadres = " (" + aciklamaadres + ")";

                    // Whole-bill mode: the labels switch to bill total and amount paid, the bill
                    // number and payment name are hidden, and the remaining amount is shown.
                    if (DeğerBir != null && Değerİki == null)
                    {
                        TUTAR = "M.Tutar";
                        ODENECEK = "Ödenen";
                        adisyonid = "";
                        odemetanim = "";
                        MKALAN = kalantutar;
                        geneltutar = odenentutar;
                    }

                    // Single-payment mode: a cash row with no product lines is labelled as an
                    // interim payment. The remaining amount is the order total minus all payments
                    // of the order, so 120 with payments of 50 and 30 leaves 40.
                    if (DeğerBir == null && Değerİki != null)
                    {
                        TUTAR = "M.Tutar";
                        ODENECEK = "Ödendi";
                        string VarMı = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select count(*) from tbl_kasadetay where kasaid = '" + Değerİki + "'"));
                        if (VarMı == "0") URUNBILGILERI = "--- Ara Ödeme Alındı ---";
                        MKALAN = CodeÖzellik.Yazı(CodeÖzellik.Double(siparistutar) - CodeÖzellik.Double(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select sum(siparistutar) as siparistutar from tbl_kasa where siparisid = '" + siparisid + "'"))));
                    }

                    // Each non-empty field gets its label. Empty ones stay empty, and Yazdır_Yazı
                    // skips them.
                    if (entegrasyonsiparisid2 != "") entegrasyonsiparisid2 = "1001 No : " + entegrasyonsiparisid2;
                    if (entegrasyonsiparisid != "") entegrasyonsiparisid = "Web No : " + entegrasyonsiparisid;
                    if (adisyonid != "") adisyonid = "A. No : " + adisyonid;
                    if (siparisid != "") siparisid = "S. No : " + siparisid;
                    if (sipariszaman != "") sipariszaman = "Tarih Saat : " + sipariszaman;
                    if (teslimzaman != "") teslimzaman = "Teslim Saati : " + teslimzaman;
                    if (mgid != "") mgid = "Masa : " + mgid + " - " + mgrupno;
                    if (uyeadsoyad != "") uyeadsoyad = "Ad Soyad : " + uyeadsoyad;
                    if (telefon != "") telefon = "Telefon : " + telefon;
                    if (adres != "") adres = "Adres : " + adres + aciklamaadres;
                    if (siparistutar != "") siparistutar = TUTAR + " : " + siparistutar + " TL";
                    if (MKALAN != "") MKALAN = "M.Kalan : " + MKALAN + " TL";
                    if (paraustu != "") paraustu = "P.Üstü : " + paraustu + " TL";
                    if (iskonto != "") iskonto = "İskonto : " + iskonto + iskontotipi;
                    if (indirimtutar != "") indirimtutar = "İndirim : " + indirimtutar;
                    if (geneltutar != "") geneltutar = ODENECEK + " : " + geneltutar + " TL";
                    if (siparisnotu != "") siparisnotu = "Not : " + siparisnotu;
                    // An event marking the order as already paid replaces the amount line.
                    if (odemeolay == "PARASIALINDI") geneltutar = "PARASI ALINDI";

                    // The draw order below fixes the receipt layout; a pair of arguments shares
                    // one row, left and right.
                    Yazdır_Yazı(e, Font_Normal, adisyonid, siparisid);
                    Yazdır_Yazı(e, Font_Normal, mgid, entegrasyonsiparisid2);
                    Yazdır_Yazı(e, Font_Normal, entegrasyonsiparisid);
                    Yazdır_Yazı(e, Font_Normal, sipariszaman);
                    Yazdır_Yazı(e, Font_Normal, teslimzaman);
                    Yazdır_Yazı(e, Font_Normal, uyeadsoyad);
                    Yazdır_Yazı(e, Font_Normal, telefon);
                    Yazdır_Böl(e, Font_Normal, adres);
                    Yazdır_Çizgi(e, Çizgi, true);
                    Yazdır_Yazı(e, Font_Büyük, URUNBILGILERI);
                    Yazdır_BelgeDetay(e, Tür, DeğerBir, Değerİki);
                    Yazdır_Çizgi(e, Çizgi_Kesik, true);
                    Yazdır_Yazı(e, Font_Normal, odemetanim, siparistutar);
                    Yazdır_Yazı(e, Font_Normal, "", MKALAN);
                    Yazdır_Yazı(e, Font_Normal, paraustu, iskonto);
                    Yazdır_Yazı(e, Font_Büyük, "", indirimtutar);
                    Yazdır_Yazı(e, Font_Büyük, "", geneltutar);
                    Yazdır_Böl(e, Font_Normal, siparisnotu);
                    // The balance footer appears only when it is enabled in settings and the order
                    // has a member.
                    Yazdır_Bakiye(e, Tür, uyeid);
                }
            }

            //GEÇMİŞADİSYON
            if (Tür == "GEÇMİŞADİSYON")
            {
                Yazdır_Uyarı(e, Tür, DeğerBir);

                // Archived receipts read one tbl_kasa_yedek row by kasayedekid, with its member,
                // address, payment type and courier.
                DataTable dt = CodeDB.Veritabanı("select * from tbl_kasa_yedek\r\n" +
                                   "left join tbl_uye on tbl_uye.uyeid = tbl_kasa_yedek.uyeid\r\n" +
                                   "left join tbl_uyeadres on tbl_uyeadres.uyeadresid = tbl_kasa_yedek.uyeadresid\r\n" +
                                   "left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa_yedek.odemetipi\r\n" +
                                   "left join tbl_eleman on tbl_eleman.elemanid = tbl_kasa_yedek.kuryeeleman\r\n" +
                                   "where kasayedekid = '" + DeğerBir + "'");
                foreach (DataRow dr in dt.Rows)
                {
                    string siparistur = CodeÖzellik.Yazı(dr["siparistur"]);
                    string adisyonid = CodeÖzellik.Yazı(dr["adisyonid"]);
                    string kasaid = CodeÖzellik.Yazı(dr["kasaid"]);
                    string siparisid = CodeÖzellik.Yazı(dr["siparisid"]);
                    string odemezaman = CodeÖzellik.Yazı(dr["odemezaman"]);
                    string gunsonuzaman = CodeÖzellik.Yazı(dr["gunsonuzaman"]);
                    string uyeadsoyad = CodeÖzellik.Yazı(dr["uyeadsoyad"]);
                    string uyeid = CodeÖzellik.Yazı(dr["uyeid"]);
                    string uyeadresid = CodeÖzellik.Yazı(dr["uyeadresid"]);
                    string telefon = CodeÖzellik.Yazı(dr["uyetelefon"]);
                    string adres = CodeÖzellik.Yazı(dr["adres"]);
                    string siparistutar = CodeÖzellik.Yazı(dr["siparistutar"]);
                    string veresiye = CodeÖzellik.Yazı(dr["veresiye"]);
                    string odemetanim = CodeÖzellik.Yazı(dr["odemekod"]);
                    string iskonto = CodeÖzellik.Yazı(dr["iskonto"]);
                    string iskontotipi = CodeÖzellik.Yazı(dr["iskontotipi"]);
                    string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"]);
                    string paraustu = CodeÖzellik.Yazı(dr["paraustu"]);
                    string siparisnotu = CodeÖzellik.Yazı(dr["aciklama"]);
                    string kuryeislem = CodeÖzellik.Yazı(dr["kuryeislem"]);
                    string kuryeadsoyad = CodeÖzellik.Yazı(dr["adsoyad"]);

                    if (veresiye == "Y") odemetanim = "VERESİYE";
                    if (iskontotipi == "P") iskontotipi = " TL";
                    if (iskontotipi == "Y") iskontotipi = " %";
                    if (paraustu == "YOK") paraustu = "";

                    if (siparistur != "") siparistur = "Sipariş Tür : " + siparistur;
                    if (adisyonid != "") adisyonid = "Adisyon No : " + adisyonid;
                    if (kasaid != "") kasaid = "Kasa No : " + kasaid;
                    if (siparisid != "") siparisid = "Sipariş No : " + siparisid;
                    if (odemezaman != "") odemezaman = "Tarih Saat : " + odemezaman;
                    if (gunsonuzaman != "") gunsonuzaman = "Gün Sonu : " + gunsonuzaman;
                    if (uyeadsoyad != "") uyeadsoyad = "Ad Soyad : " + uyeadsoyad;
                    if (telefon != "") telefon = "Telefon : " + telefon;
                    if (adres != "") adres = "Adres : " + adres;
                    if (siparistutar != "") siparistutar = "Sipariş Tutarı : " + siparistutar + " TL";
                    if (paraustu != "") paraustu = "Para Üstü : " + paraustu + " TL";
                    if (iskonto != "") iskonto = "İskonto : " + iskonto + iskontotipi;
                    if (geneltutar != "") geneltutar = "Ödenecek : " + geneltutar + " TL";
                    if (siparisnotu != "") siparisnotu = "Not : " + siparisnotu;
                    if (kuryeislem != "") kuryeislem = "Durum : " + kuryeislem;
                    if (kuryeadsoyad != "") kuryeadsoyad = "Kurye : " + kuryeadsoyad;

                    Yazdır_Yazı(e, Font_Normal, siparistur, kuryeislem);
                    Yazdır_Yazı(e, Font_Normal, adisyonid, siparisid);
                    Yazdır_Yazı(e, Font_Normal, kuryeadsoyad);
                    Yazdır_Yazı(e, Font_Normal, odemezaman);
                    Yazdır_Yazı(e, Font_Normal, gunsonuzaman);
                    Yazdır_Yazı(e, Font_Normal, uyeadsoyad);
                    Yazdır_Yazı(e, Font_Normal, telefon);
                    Yazdır_Böl(e, Font_Normal, adres);
                    Yazdır_Çizgi(e, Çizgi, true);
                    Yazdır_Yazı(e, Font_Büyük, "--- Ürün Bilgileri ---");
                    Yazdır_Çizgi(e, Çizgi_Kesik, true);
                    // Product lines come from the archive tables through the same kasayedekid.
                    Yazdır_BelgeDetay(e, Tür, DeğerBir, Değerİki);
                    Yazdır_Yazı(e, Font_Normal, odemetanim, siparistutar);
                    Yazdır_Yazı(e, Font_Normal, paraustu, iskonto);
                    Yazdır_Yazı(e, Font_Büyük, "", geneltutar);
                    Yazdır_Böl(e, Font_Normal, siparisnotu);
                    Yazdır_Bakiye(e, Tür, uyeid);
                }
            }

            //SİPARİŞ
            if (Tür == "SİPARİŞ")
            {
                Yazdır_Uyarı(e, Tür, DeğerBir);

                string script = "select * from tbl_siparis\r\n" +
                                   "left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid\r\n" +
                                   "left join tbl_odemetipi on tbl_kasa.odemetipi = tbl_odemetipi.odemeid\r\n" +
                                   "left join tbl_gelensiparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid\r\n" +
                                   "left join tbl_uye on tbl_kasa.uyeid = tbl_uye.uyeid\r\n" +
                                   "left join tbl_uyeadres on tbl_kasa.uyeadresid = tbl_uyeadres.uyeadresid\r\n" +
                                   "where tbl_siparis.siparisid = '" + DeğerBir + "'";

                // For incoming orders Değerİki is the incoming-order id, joined directly instead
                // of through tbl_siparis.
                if (Değerİki != null)
                {
                    script = "select * from tbl_siparis\r\n" +
                                   "left join tbl_kasa on tbl_siparis.siparisid = tbl_kasa.siparisid\r\n" +
                                   "left join tbl_odemetipi on tbl_kasa.odemetipi = tbl_odemetipi.odemeid\r\n" +
                                   "left join tbl_gelensiparis on '" + Değerİki + "' = tbl_gelensiparis.gelensiparisid\r\n" +
                                   "left join tbl_uye on tbl_kasa.uyeid = tbl_uye.uyeid\r\n" +
                                   "left join tbl_uyeadres on tbl_kasa.uyeadresid = tbl_uyeadres.uyeadresid\r\n" +
                                   "where tbl_siparis.siparisid = '" + DeğerBir + "'";
                }

                DataTable dt = CodeDB.Veritabanı(script);
                foreach (DataRow dr in dt.Rows)
                {
                    string siparistur = CodeÖzellik.Yazı(dr["siparistur"]);
                    string entegrasyonsiparisid = CodeÖzellik.Yazı(dr["messageid"]);
                    string entegrasyonsiparisid2 = CodeÖzellik.Yazı(dr["quaterexid"]);
                    string adisyonid = CodeÖzellik.Yazı(dr["adisyonid"]);
                    string siparisid = CodeÖzellik.Yazı(dr["siparisid"]);
                    string sipariszaman = CodeÖzellik.Yazı(dr["sipariszaman"]);
                    string teslimzaman = CodeÖzellik.Yazı(dr["teslimzaman"]);
                    string mgid = CodeÖzellik.Yazı(dr["masagrup"]);
                    string mgrupno = CodeÖzellik.Yazı(dr["masano"]);
                    string uyeadsoyad = CodeÖzellik.Yazı(dr["uyeadsoyad"]);
                    string uyeid = CodeÖzellik.Yazı(dr["uyeid"]);
                    string uyeadresid = CodeÖzellik.Yazı(dr["uyeadresid"]);
                    string uyesiparisadres = CodeÖzellik.Yazı(dr["uyesiparisadres"]);
                    string telefon = CodeÖzellik.Yazı(dr["uyetelefon"]);
                    string odemeolay = CodeÖzellik.Yazı(dr["odemeolay"]);
                    string adres = CodeÖzellik.Yazı(dr["adres"]);
                    string siparistutar = CodeÖzellik.Yazı(dr["siparistutar"]);
                    string veresiye = CodeÖzellik.Yazı(dr["veresiye"]);
                    string odemetanim = CodeÖzellik.Yazı(dr["odemekod"]);
                    string iskonto = CodeÖzellik.Yazı(dr["iskonto"]);
                    string iskontotipi = CodeÖzellik.Yazı(dr["iskontotipi"]);
                    string indirimtutar = CodeÖzellik.Yazı(dr["indirimtutar"]);
                    string geneltutar = CodeÖzellik.Yazı(dr["geneltutar"]);
                    string paraustu = CodeÖzellik.Yazı(dr["paraustu"]);
                    string siparisnotu = CodeÖzellik.Yazı(dr["siparisaciklama"]);
                    string garson = CodeÖzellik.Yazı(dr["garsoneleman"]);
                    string siparisbilgi = CodeÖzellik.Yazı(dr["bilgi"]);
                    string numara = CodeÖzellik.Yazı(dr["numara"]);

                    if (Değerİki != null)
                    {
                        // The incoming order's bilgi field is |-separated: part 1 is the total
                        // (with its point turned into a comma), part 2 the note, part 3 the
                        // waiter's web id. Example x|45.50|note|12 gives 45,50, the note and web
                        // id 12, which is then mapped to a local elemanid. Fewer than four parts
                        // throws IndexOutOfRangeException.
                        siparistutar = siparisbilgi.Split('|')[1].Replace(".", ",");
                        siparisnotu = siparisbilgi.Split('|')[2];
                        garson = siparisbilgi.Split('|')[3];
                        garson = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select elemanid from tbl_eleman where elemanidweb = '" + SQL_Metin(garson) + "'"));
                        if (numara != "") uyeadsoyad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select uyeadsoyad from tbl_uye where uyetelefon = '" + SQL_Metin(numara) + "'"));
                    }

                    // Turns the waiter id into a name. An unknown id yields "false", which is
                    // blanked below.
                    garson = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select adsoyad from tbl_eleman where elemanid = '" + SQL_Metin(garson) + "'"));

                    if (odemeolay == "Gelip Yiyecek") adres = "GELIP YİYECEK";
                    if (odemeolay == "Gelip Alacak") adres = "GELIP ALACAK";
                    if (uyesiparisadres != "") adres = uyesiparisadres;
                    if (veresiye == "Y") odemetanim = "VERESİYE";
                    if (iskonto == "0") iskonto = "";
                    if (iskontotipi == "P") iskontotipi = " TL";
                    if (iskontotipi == "Y") iskontotipi = " %";
                    if (paraustu == "YOK") paraustu = "";
                    if (indirimtutar == "0") indirimtutar = "";

                    // GY phones of 10 or more characters that start with 0 keep only the five
                    // characters at positions 5 to 9, placed after the fixed number.
                    if (siparistur == "GY" && telefon.Length >= 10 && telefon.Substring(0, 1) == "0") telefon = "8503469382 / " + telefon.Substring(5, 5);

                    if (garson == "false") garson = "";

                    if (entegrasyonsiparisid2 != "") entegrasyonsiparisid2 = "X No : " + entegrasyonsiparisid2;
                    if (entegrasyonsiparisid != "") entegrasyonsiparisid = "Web No : " + entegrasyonsiparisid;
                    if (adisyonid != "") adisyonid = "A. No : " + adisyonid;
                    if (siparisid != "") siparisid = "S. No : " + siparisid;
                    if (sipariszaman != "") sipariszaman = "Tarih Saat : " + sipariszaman;
                    if (teslimzaman != "") teslimzaman = "Teslim Saati : " + teslimzaman;
                    if (mgid != "") mgid = "Masa : " + mgid + " - " + mgrupno;
                    if (uyeadsoyad != "") uyeadsoyad = "Ad Soyad : " + uyeadsoyad;
                    if (telefon != "") telefon = "Telefon : " + telefon;
                    if (adres != "") adres = "Adres : " + adres;
                    if (siparistutar != "") siparistutar = "S.Tutar : " + siparistutar + " TL";
                    if (paraustu != "") paraustu = "P.Üstü : " + paraustu + " TL";
                    if (iskonto != "") iskonto = "İskonto : " + iskonto + iskontotipi;
                    if (indirimtutar != "") indirimtutar = "İndirim : " + indirimtutar;
                    if (geneltutar != "") geneltutar = "Ödenecek : " + geneltutar + " TL";
                    if (siparisnotu != "") siparisnotu = "Not : " + siparisnotu;
                    if (garson != "") garson = "Garson : " + garson;

                    // Kitchen tickets show no amounts at the bottom, only the lines and the note.
                    Yazdır_Yazı(e, Font_Normal, entegrasyonsiparisid2, siparisid);
                    Yazdır_Yazı(e, Font_Normal, garson);
                    Yazdır_Yazı(e, Font_Normal, mgid);
                    Yazdır_Yazı(e, Font_Normal, sipariszaman);
                    Yazdır_Yazı(e, Font_Normal, teslimzaman);
                    Yazdır_Yazı(e, Font_Normal, uyeadsoyad);
                    Yazdır_Yazı(e, Font_Normal, telefon);
                    Yazdır_Böl(e, Font_Normal, adres);
                    Yazdır_Çizgi(e, Çizgi, true);
                    Yazdır_Yazı(e, Font_Büyük, "--- Ürün Bilgileri ---");
                    Yazdır_Çizgi(e, Çizgi_Kesik, true);
                    Yazdır_BelgeDetay(e, Tür, DeğerBir, Değerİki);
                    Yazdır_Böl(e, Font_Normal, siparisnotu);
                }
            }

            //İPTAL
            if (Tür == "İPTAL")
            {
                // Cancellation slip: identifying fields and a large cancelled message, printed
                // once for each cash row joined to the order.
                DataTable dt = CodeDB.Veritabanı("select * from tbl_siparis\r\n" +
                                   "left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid\r\n" +
                                   "where tbl_siparis.siparisid = '" + DeğerBir + "'");
                foreach (DataRow dr in dt.Rows)
                {
                    string siparisid = CodeÖzellik.Yazı(dr["siparisid"]);
                    string adisyonid = CodeÖzellik.Yazı(dr["adisyonid"]);
                    string siparistur = CodeÖzellik.Yazı(dr["siparistur"]);
                    string sipariszaman = CodeÖzellik.Yazı(dr["sipariszaman"]);
                    string mgid = CodeÖzellik.Yazı(dr["masagrup"]);
                    string mgrupno = CodeÖzellik.Yazı(dr["masano"]);
                    string Mesaj = siparistur + " SİPARİŞ İPTAL EDİLDİ !";

                    if (siparistur != "") siparistur = "Tür : " + siparistur;
                    if (mgid != "") mgid = "Masa : " + mgid + "-" + mgrupno;
                    if (adisyonid != "") adisyonid = "A. No : " + adisyonid;
                    if (siparisid != "") siparisid = "S. No : " + siparisid;
                    if (sipariszaman != "") sipariszaman = "Zaman : " + sipariszaman;

                    Yazdır_Yazı(e, Font_Normal, siparistur, adisyonid);
                    Yazdır_Yazı(e, Font_Normal, mgid);
                    Yazdır_Yazı(e, Font_Normal, siparisid);
                    Yazdır_Yazı(e, Font_Normal, sipariszaman);
                    Yazdır_Çizgi(e, Çizgi, true);
                    Yazdır_Yazı(e, Font_Büyük, Mesaj);
                }
            }

            //ADRESYAZ
            if (Tür == "ADRESYAZ")
            {
                // Address label for member DeğerBir and address Değerİki, followed by a blank note
                // area.
                DataTable dt = CodeDB.Veritabanı("select * from tbl_uye \r\n" +
                                   "left join tbl_uyeadres on tbl_uye.uyeid = tbl_uyeadres.uyeid\r\n" +
                                   "where tbl_uye.uyeid = '" + DeğerBir + "' and uyeadresid = '" + Değerİki + "'");

                foreach (DataRow dr in dt.Rows)
                {
                    string uyeadsoyad = CodeÖzellik.Yazı(dr["uyeadsoyad"]);
                    string telefon = CodeÖzellik.Yazı(dr["uyetelefon"]);
                    string adres = CodeÖzellik.Yazı(dr["adres"]);

                    if (uyeadsoyad != "") uyeadsoyad = "Ad Soyad : " + uyeadsoyad;
                    if (telefon != "") telefon = "Telefon : " + telefon;
                    if (adres != "") adres = "Adres : " + adres;

                    Yazdır_Yazı(e, Font_Normal, "Tarih Saat : " + CodeTool.TarihSaat);
                    Yazdır_Yazı(e, Font_Normal, uyeadsoyad);
                    Yazdır_Yazı(e, Font_Normal, telefon);
                    Yazdır_Böl(e, Font_Normal, adres);
                    Yazdır_Çizgi(e, Çizgi, false);
                    Yazdır_Yazı(e, Font_Büyük, "--- Not Alanı ---", "", 0, true);
                    Yazdır_Çizgi(e, Çizgi_Kesik, true);
                    // Leaves 200 pixels empty below the note heading.
                    YazıBoşluk += 200;
                    Yazdır_Bakiye(e, Tür, DeğerBir);
                }
            }

            //RAPOR
            if (Tür == "RAPOR")
            {
                // Day-end report built from live data, which only exists before GünSonu clears the
                // tables.
                Yazdır_Yazı(e, Font_Büyük, "GÜNSONU RAPORU");
                Yazdır_Yazı(e, Font_Büyük, CodeTool.TarihSaat);
                Yazdır_Rapor(e, "***Toplam Hesap Rapor***", "[Hereket] = Tutar Uzantı", Rapor("Hesap", "Bilgi"));
                Yazdır_Rapor(e, "***Sipariş Tür Rapor***", "[Tür] Sayı = Tutar", Rapor("GelirTür", "Bilgi"));
                Yazdır_Rapor(e, "***Gelir Ödeme Rapor***", "Ödeme Türü = Tutar Uzantı", Rapor("GelirÖdeme", "Bilgi"));
                Yazdır_Rapor(e, "***Gider Rapor***", "Zaman [Ödeme] Tutar - Açıklama", Rapor("Gider", "Bilgi"));
                Yazdır_Rapor(e, "***Gider Ödeme Rapor***", "Ödeme Türü = Tutar Uzantı", Rapor("GiderÖdeme", "Bilgi"));
                Yazdır_Rapor(e, "***Maaş Rapor***", "Zaman [Ödeme] Tutar - Eleman", Rapor("Maaş", "Bilgi"));
                Yazdır_Rapor(e, "***Veresiye Rapor***", "Tür [Zaman] Tutar - Üye", Rapor("Veresiye", "Bilgi"));
                Yazdır_Rapor(e, "***Tahsilat Rapor***", "[Ödeme] Tutar - Müşteri", Rapor("Tahsilat", "Bilgi"));
                Yazdır_Rapor(e, "***İptal Sipariş***", "Zaman (Tür - AID) (Tutar - Ödeme)", Rapor("İptalSipariş", "Bilgi"));
                Yazdır_Rapor(e, "***İptal Ürünler***", "Zaman (Fiyat x Adet = Toplam) Ürün", Rapor("İptalÜrün", "Bilgi"));
                Yazdır_Rapor(e, "***Kurye Rapor***", "[Kurye] Ödeme - Sayı = Tutar", Rapor("KuryeRapor", "Rapor"));
                Yazdır_Rapor(e, "***Sipariş Rapor***", "Açıklama = Sayı Uzantı", Rapor("Sipariş", "Bilgi"));
                Yazdır_Rapor(e, "***Ürün Rapor***", "Açıklama = Sayı Uzantı", Rapor("Ürün", "Bilgi"));
            }

            //RAPORURUN
            if (Tür == "RAPORURUN")
            {
                Yazdır_Yazı(e, Font_Büyük, "GÜNSONU ÜRÜN RAPORU");
                Yazdır_Yazı(e, Font_Büyük, CodeTool.TarihSaat);

                // For each order type in CodeTool.SiparişTür, category and product sections from
                // live data; empty sections print nothing.
                foreach (var item in CodeTool.SiparişTür)
                {
                    Yazdır_Rapor(e, "***" + item + " Kategori Satış***", "(Adet = Toplam) Kategori", Rapor(item, "Kategori"), true);
                    Yazdır_Rapor(e, "***" + item + " Ürün Satış***", "(Adet x Fiyat = Toplam) Ürün Ad", Rapor(item, "Ürün"), true);
                }
            }

            //GENELRAPOR
            if (Tür == "GENELRAPOR")
            {
                Yazdır_Yazı(e, Font_Büyük, "GENEL RAPOR");
                Yazdır_Yazı(e, Font_Büyük, CodeTool.TarihSaat);
                // DeğerBir is a gunsonu id, so each section reads the stored copy.
                Yazdır_Rapor(e, "***Toplam Hesap Rapor***", "[Hereket] = Tutar Uzantı", Rapor("Hesap", "Bilgi", DeğerBir));
                Yazdır_Rapor(e, "***Sipariş Tür Rapor***", "[Tür] Sayı = Tutar", Rapor("GelirTür", "Bilgi", DeğerBir));
                Yazdır_Rapor(e, "***Gelir Ödeme Rapor***", "Ödeme Türü = Tutar Uzantı", Rapor("GelirÖdeme", "Bilgi", DeğerBir));
                Yazdır_Rapor(e, "***Gider Rapor***", "Zaman [Ödeme] Tutar - Açıklama", Rapor("Gider", "Bilgi", DeğerBir));
                Yazdır_Rapor(e, "***Gider Ödeme Rapor***", "Ödeme Türü = Tutar Uzantı", Rapor("GiderÖdeme", "Bilgi", DeğerBir));
                Yazdır_Rapor(e, "***Maaş Rapor***", "Zaman [Ödeme] Tutar - Eleman", Rapor("Maaş", "Bilgi", DeğerBir));
                Yazdır_Rapor(e, "***Tahsilat Rapor***", "[Ödeme] Tutar - Müşteri", Rapor("Tahsilat", "Bilgi", DeğerBir));
                Yazdır_Rapor(e, "***Veresiye Rapor***", "Tür [Zaman] Tutar - Üye", Rapor("Veresiye", "Bilgi", DeğerBir));
            }

            //BİLGİRAPOR
            if (Tür == "BİLGİRAPOR")
            {
                Yazdır_Yazı(e, Font_Büyük, "BİLGİ RAPOR");
                Yazdır_Yazı(e, Font_Büyük, CodeTool.TarihSaat);
                Yazdır_Rapor(e, "***İptal Sipariş***", "Zaman (Tür - AID) (Tutar - Ödeme)", Rapor("İptalSipariş", "Bilgi", DeğerBir));
                Yazdır_Rapor(e, "***İptal Ürünler***", "Zaman (Fiyat x Adet = Toplam) Ürün", Rapor("İptalÜrün", "Bilgi", DeğerBir));
                Yazdır_Rapor(e, "***Sipariş Rapor***", "Açıklama = Sayı Uzantı", Rapor("Sipariş", "Bilgi", DeğerBir));
                Yazdır_Rapor(e, "***Ürün Rapor***", "Açıklama = Sayı Uzantı", Rapor("Ürün", "Bilgi", DeğerBir));
            }

            //ÜRÜNRAPOR
            if (Tür == "ÜRÜNRAPOR")
            {
                Yazdır_Yazı(e, Font_Büyük, "ÜRÜN RAPOR");
                Yazdır_Yazı(e, Font_Büyük, CodeTool.TarihSaat);

                if (DeğerBir == null)
                {
                    foreach (var item in CodeTool.SiparişTür)
                    {
                        Yazdır_Rapor(e, "***" + item + " Kategori Satış***", "(Adet = Toplam) Kategori", Rapor(item, "Kategori"), true);
                        Yazdır_Rapor(e, "***" + item + " Ürün Satış***", "(Adet x Fiyat = Toplam) Ürün Ad", Rapor(item, "Ürün"), true);
                    }
                }
                else
                {
                    // The stored category and product columns hold |-separated per-type lists.
                    // Each part prints as its own section, with the TYPE = piece as its first
                    // line.
                    foreach (string item in Dizi_Array(Rapor("", "Kategori", DeğerBir), '|')) Yazdır_Rapor(e, "***Kategori Satış***", "(Adet = Toplam) Kategori", item, true);
                    foreach (string item in Dizi_Array(Rapor("", "Ürün", DeğerBir), '|')) Yazdır_Rapor(e, "***Ürün Satış***", "(Adet x Fiyat = Toplam) Ürün Ad", item, true);
                }
            }

            //KURYEÜRÜNRAPOR
            if (Tür == "KURYEÜRÜNRAPOR")
            {
                Yazdır_Yazı(e, Font_Büyük, "KURYE ÜRÜN RAPOR");
                Yazdır_Yazı(e, Font_Büyük, CodeTool.TarihSaat);
                if (Değerİki != null) Yazdır_Yazı(e, Font_Büyük, "Kurye : " + Değerİki);
                // Değerİki, a courier name, narrows each section to that courier, and DeğerBir
                // chooses live (null) or stored data.
                Yazdır_Rapor(e, "***Kurye Tür Rapor***", "[Kurye] Sayı = Tutar", Rapor("KuryeSatış", "Bilgi", DeğerBir, Değerİki));
                Yazdır_Rapor(e, "***Kurye Ödeme Rapor***", "[Kurye] ÖdemeTür = Tutar", Rapor("KuryeÖdeme", "Bilgi", DeğerBir, Değerİki));
                Yazdır_Rapor(e, "***Kurye Ürün Rapor***", "[Kurye] ÜrünAd - Sayı (ÖdemeTip)", Rapor("KuryeÜrün", "Bilgi", DeğerBir, Değerİki), true);
            }

            //KURYESİPARİŞRAPOR
            if (Tür == "KURYESİPARİŞRAPOR")
            {
                Yazdır_Yazı(e, Font_Büyük, "KURYE SİPARİŞ RAPOR");
                Yazdır_Yazı(e, Font_Büyük, CodeTool.TarihSaat);
                if (Değerİki != null) Yazdır_Yazı(e, Font_Büyük, "Kurye : " + Değerİki);
                Yazdır_Rapor(e, "***Kurye Tür Rapor***", "[Kurye] Sayı = Tutar", Rapor("KuryeSatış", "Bilgi", DeğerBir, Değerİki));
                Yazdır_Rapor(e, "***Kurye Ödeme Rapor***", "[Kurye] ÖdemeTür = Tutar", Rapor("KuryeÖdeme", "Bilgi", DeğerBir, Değerİki));
                Yazdır_Rapor(e, "***Kurye Sipariş Rapor***", "[Kurye] AID - Tür - Zaman - Tutar (ÖdemeTip) Müşteri", Rapor("KuryeSipariş", "Bilgi", DeğerBir, Değerİki), true);
            }

            //GÜVENLİKRAPOR
            if (Tür == "GÜVENLİKRAPOR")
            {
                Yazdır_Yazı(e, Font_Büyük, "GÜVENLİK RAPOR");
                Yazdır_Yazı(e, Font_Büyük, CodeTool.TarihSaat);
                // Security entries are wrapped, each followed by a dashed separator.
                Yazdır_Rapor(e, "***Kurye Sipariş Rapor***", "[SiparişID] Zaman = Mesaj", Rapor("Güvenlik", "Bilgi", DeğerBir), true);
            }

            //GUNSONUTOPLU
            if (Tür == "GUNSONUTOPLU")
            {
                Yazdır_Yazı(e, Font_Büyük, "TOPLU GÜNSONU RAPOR");
                Yazdır_Yazı(e, Font_Büyük, CodeTool.TarihSaat);

                string Rapor_Script = string.Empty;
                // Three modes: no arguments for today from live data, DeğerBir alone for one
                // stored day, or DeğerBir and Değerİki as a gunsonuzaman range for BETWEEN.
                if (DeğerBir == null && Değerİki == null)
                {
                    Yazdır_Yazı(e, Font_Büyük, "GünSonu : Bugün");
                    Rapor_Script = Rapor("GünSonuToplu", "Rapor");
                }

                if (DeğerBir != null && Değerİki == null)
                {
                    Yazdır_Yazı(e, Font_Büyük, "GünSonu : " + CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gunsonuzaman from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'")));
                    // The WHERE clause text passes through Rapor into the tbl_gunsonu queries.
                    Rapor_Script = Rapor("GünSonuToplu", "Rapor", " where gunsonuid = '" + DeğerBir + "'");
                }

                if (DeğerBir != null && Değerİki != null)
                {
                    Yazdır_Yazı(e, Font_Büyük, "Başlangıç : " + DeğerBir);
                    Yazdır_Yazı(e, Font_Büyük, "Bitiş : " + Değerİki);
                    // BETWEEN compares gunsonuzaman with the two values as given.
                    Rapor_Script = Rapor("GünSonuToplu", "Rapor", " where gunsonuzaman between '" + DeğerBir + "' and '" + Değerİki + "'");
                }

                Yazdır_Rapor(e, "***Toplu Gün Sonu Rapor***", "[Zaman] Gelir - Gider - Toplam", Rapor_Script);
            }

            //GUNSONUTOPLUURUN
            if (Tür == "GUNSONUTOPLUURUN")
            {
                Yazdır_Yazı(e, Font_Büyük, "TOPLU ÜRÜN GÜNSONU RAPOR");
                Yazdır_Yazı(e, Font_Büyük, CodeTool.TarihSaat);

                string Rapor_Script = string.Empty;
                if (DeğerBir == null && Değerİki == null)
                {
                    Yazdır_Yazı(e, Font_Büyük, "GünSonu : Bugün");
                    Rapor_Script = Rapor("GünSonuÜrünToplu", "Rapor");
                }

                if (DeğerBir != null && Değerİki == null)
                {
                    Yazdır_Yazı(e, Font_Büyük, "GünSonu : " + CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gunsonuzaman from tbl_gunsonu where gunsonuid = '" + DeğerBir + "'")));
                    Rapor_Script = Rapor("GünSonuÜrünToplu", "Rapor", " where gunsonuid = '" + DeğerBir + "'");
                }

                if (DeğerBir != null && Değerİki != null)
                {
                    Yazdır_Yazı(e, Font_Büyük, "Başlangıç : " + DeğerBir);
                    Yazdır_Yazı(e, Font_Büyük, "Bitiş : " + Değerİki);
                    Rapor_Script = Rapor("GünSonuÜrünToplu", "Rapor", " where gunsonuzaman between '" + DeğerBir + "' and '" + Değerİki + "'");
                }

                // Entries read [quantity] name and are wrapped.
                Yazdır_Rapor(e, "***Toplu Ürün Gün Sonu Rapor***", "[Adet] Ürün (Fiyat)", Rapor_Script, true);
            }

            //CARITOPLU
            if (Tür == "CARİTOPLU")
            {
                Yazdır_Yazı(e, Font_Büyük, "TOPLU CARİ RAPOR");
                Yazdır_Yazı(e, Font_Büyük, CodeTool.TarihSaat);
                // Members with a non-zero balance, highest first.
                Yazdır_Rapor(e, "***Toplu Cari Rapor***", "[Telefon] AdSoyad - Bakiye", Rapor("CariToplu", "Rapor"));
            }

            //VERESİYETOPLU
            if (Tür == "VERESİYETOPLU")
            {
                // DeğerBir is a comma list of member ids, and each gets a balance line.
                foreach (string UyeID in Dizi_Array(DeğerBir)) Yazdır_Bakiye(e, Tür, UyeID);
            }

            //MASABARKOD
            if (Tür == "MASABARKOD")
            {
                string Link = "http://www.tablemenu.example/";
                string Entegrasyon_Token = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyontoken from tbl_ayarentegrasyon where entegrasyontur = '1001Sipariş'"));

                // The caption carries the group and table number joined by a dash.
                Yazdır_Yazı(e, Font_Büyük, "Masa Numarası : " + DeğerBir + "-" + Değerİki, "", 10);
                Yazdır_Çizgi(e, Çizgi_Kesik, true);
                // The code is drawn at x 2, 20 pixels under the cursor, as a Barkod_Boyut square.
                // It encodes the integration token and masasiparis-<group>_<number>.
                e.Graphics.DrawImage(Barkod(Link + Entegrasyon_Token + "/masasiparis-" + DeğerBir + "_" + Değerİki, Resources.XGarson_Logo), 2, YazıBoşluk += 20, Barkod_Boyut, Barkod_Boyut);
                // The cursor advances by 90 percent of the code size, so 300 becomes 270.
                YazıBoşluk += (Barkod_Boyut - (Barkod_Boyut / 10));
                Yazdır_Çizgi(e, Çizgi, true);
                Yazdır_Yazı(e, Font_Reklam, "X-Garson - CyvaTra Yazılım Hizmetidir.");
            }

            //GARSONBARKOD
            if (Tür == "GARSONBARKOD")
            {
                string Link = "http://www.tablemenu.example/";
                string Entegrasyon_Token = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyontoken from tbl_ayarentegrasyon where entegrasyontur = '1001Sipariş'"));

                Yazdır_Yazı(e, Font_Büyük, "Garson İsmi : " + Değerİki, "", 10);
                Yazdır_Çizgi(e, Çizgi_Kesik, true);
                // Waiter codes encode the token and garsonsiparis-<waiter id>.
                e.Graphics.DrawImage(Barkod(Link + Entegrasyon_Token + "/garsonsiparis-" + DeğerBir, Resources.XGarson_Logo), 2, YazıBoşluk += 20, Barkod_Boyut, Barkod_Boyut);
                YazıBoşluk += (Barkod_Boyut - (Barkod_Boyut / 10));
                Yazdır_Çizgi(e, Çizgi, true);
                Yazdır_Yazı(e, Font_Reklam, "X-Garson - CyvaTra Yazılım Hizmetidir.");
            }
        }

        /// <summary>
        /// Prints product lines for ADİSYON, GEÇMİŞADİSYON and SİPARİŞ documents. Each line shows
        /// quantity, name and amount, followed by its details, free text and extras. On the bill
        /// and the kitchen ticket, lines that Yazdır_Ürün routes to another printer are skipped.
        /// </summary>
        void Yazdır_BelgeDetay(PrintPageEventArgs e, string Tür, string DeğerBir = null, string Değerİki = null)
        {
            //ADİSYON
            if (Tür == "ADİSYON")
            {
                // Bill lines of the order. kalanadet is the line quantity minus what tbl_kasadetay
                // records as paid, or the full quantity when there is no payment row. The
                // description comes from the local product, or else from the integration product.
                string script = "select siparistur,tbl_siparis.gelensiparisid,entegrasyonurunad,tbl_siparisdetay.adet,tbl_siparisdetay.fiyat,(tbl_siparisdetay.adet * tbl_siparisdetay.fiyat) as toplam,\r\n" +
                                "if(tbl_siparisdetay.adet - tbl_kasadetay.adet is null,tbl_siparisdetay.adet,tbl_siparisdetay.adet - tbl_kasadetay.adet) as kalanadet,\r\n" +
                                "(if(tbl_siparisdetay.adet - tbl_kasadetay.adet is null,tbl_siparisdetay.adet,tbl_siparisdetay.adet - tbl_kasadetay.adet) * tbl_siparisdetay.fiyat) as kalantoplam,\r\n" +
                                "tbl_siparisdetay.ikram,detay,detayyazi,alturun,tbl_siparisdetay.kategoriid,if(urunaciklama is null,productdescription,urunaciklama) as urunaciklama from tbl_siparisdetay \r\n" +
                                "left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid  \r\n" +
                                "left join tbl_kasadetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid   \r\n" +
                                "left join tbl_urun on convert(tbl_siparisdetay.urunid,char) = tbl_urun.urunid   \r\n" +
                                "left join tbl_entegrasyonurun on convert(tbl_siparisdetay.urunid,char) = tbl_entegrasyonurun.productid \r\n" +
                                "where tbl_siparis.siparisid = '" + DeğerBir + "' and tbl_siparisdetay.iptal = 'N' group by tbl_siparisdetay.siparisdetayid asc";

                if (DeğerBir == null)
                {
                    // Payment-slip mode lists the lines of one cash row and treats all of them as
                    // remaining.
                    script = "select siparistur,'' as gelensiparisid,entegrasyonurunad,tbl_kasadetay.adet,tbl_kasadetay.fiyat,(tbl_kasadetay.adet * tbl_kasadetay.fiyat) as toplam,tbl_kasadetay.adet as kalanadet,(tbl_kasadetay.adet * tbl_kasadetay.fiyat) as kalantoplam,tbl_kasadetay.ikram,detay,detayyazi,alturun,tbl_siparisdetay.kategoriid from tbl_kasadetay  \r\n" +
                             "left join tbl_kasa on tbl_kasadetay.kasaid = tbl_kasa.kasaid                         \r\n" +
                             "left join tbl_siparisdetay on tbl_kasadetay.siparisdetayid = tbl_siparisdetay.siparisdetayid  \r\n" +
                             "where tbl_kasadetay.kasaid = '" + Değerİki + "'";
                }

                DataTable dt = CodeDB.Veritabanı(script);
                if (CodeÖzellik.DataTable_Tek(dt) != "false")
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string entegrasyontur = CodeÖzellik.Yazı(dr["siparistur"]);
                        string gelensiparisid = CodeÖzellik.Yazı(dr["gelensiparisid"]);
                        string entegrasyonurunad = CodeÖzellik.Yazı(dr["entegrasyonurunad"]);
                        string kalanadet = CodeÖzellik.Yazı(dr["kalanadet"], true);
                        string adet = CodeÖzellik.Yazı(dr["adet"], true);
                        string fiyat = CodeÖzellik.Yazı(dr["fiyat"], true);
                        string toplam = CodeÖzellik.Yazı(dr["toplam"], true);
                        string kalantoplam = CodeÖzellik.Yazı(dr["kalantoplam"], true);
                        string ikram = CodeÖzellik.Yazı(dr["ikram"]);
                        string urundetay = CodeÖzellik.Yazı(dr["detay"]);
                        string urundetayyazi = CodeÖzellik.Yazı(dr["detayyazi"]);
                        string alturunler = CodeÖzellik.Yazı(dr["alturun"]);
                        string kategoriid = CodeÖzellik.Yazı(dr["kategoriid"]);
                        string urunaciklama = "";
                        // Product descriptions are taken only when both ids are given, and are
                        // blanked when yazdirurunaciklama is N.
                        if (DeğerBir != null && Değerİki != null) urunaciklama = CodeÖzellik.Yazı(dr["urunaciklama"]).Replace("...", "");
                        if (CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yazdirurunaciklama from tbl_ayarprogram")) == "N") urunaciklama = "";

                        if (Yazdır_Ürün(entegrasyontur, gelensiparisid, kategoriid))
                        {
                            // Table bills show the remaining quantity and amount, without option
                            // details.
                            if (entegrasyontur == "MASA")
                            {
                                urundetay = "";
                                urundetayyazi = "";
                                adet = kalanadet;
                                toplam = kalantoplam;
                            }
                            if (ikram == "Y") toplam = "İKRAM";
                            if (ikram == "N") toplam = toplam + " TL";
                            // A quantity containing a point is printed as KG; whole numbers are
                            // printed as pieces.
                            if (adet != "") { if (adet.IndexOf(".") == -1) adet = " (" + adet + " Adet) "; else adet = " (" + adet + " KG) "; }
                            if (toplam != "") toplam = " (" + toplam + ")";

                            string Değer = "★" + adet + entegrasyonurunad + toplam;
                            // Lines with price 0 get an outlined star and no amount.
                            if (fiyat == "0") Değer = "✰" + adet + entegrasyonurunad;
                            if (urunaciklama != "") Değer = Değer + " Ürün Açıklama : " + urunaciklama;

                            // An empty price prints nothing for this line.
                            if (fiyat == "") Değer = "";
                            else
                            {
                                // Separators go before priced lines only, so free add-ons follow
                                // their main line without a rule.
                                if (fiyat != "0") Yazdır_Çizgi(e, Çizgi_Kesik, true);

                                Yazdır_Böl(e, Font_Normal, Değer);
                                if (urundetay != "" || urundetay != ",")
                                {
                                    string Değer2 = "";
                                    ArrayList Dizi_Liste;
                                    // Detail encodings differ by source. 1001 and incoming table
                                    // orders use _-separated groups, where item 1 is the title and
                                    // items from 2 on are values, giving title : value for each
                                    // value. TY and YS use |-separated text with commas turned
                                    // into points so they survive the comma list. Local orders
                                    // hold tbl_urundetay ids, looked up by name; unknown ids print
                                    // as their text.
                                    if (entegrasyontur == "1001" || (entegrasyontur == "MASA" && gelensiparisid != ""))
                                    {
                                        foreach (string a in Dizi_Array(urundetay, '_'))
                                        {
                                            ArrayList AL = Dizi_Array(a, ',');
                                            // Example: the group x,Sauce,Ketchup,Mayo gives Sauce
                                            // : Ketchup and Sauce : Mayo.
                                            for (int Indis = 2; Indis < AL.Count; Indis++)
                                            {
                                                string A = CodeÖzellik.Yazı(AL[1]);
                                                string Degr = CodeÖzellik.Yazı(AL[Indis]);
                                                Değer2 = Dizi(true, Değer2, A + " : " + Degr);
                                            }
                                        }
                                    }
                                    else if (entegrasyontur == "TY" || entegrasyontur == "YS")
                                    {
                                        foreach (string a in Dizi_Array(urundetay, '|'))
                                        {
                                            // Kontrol false keeps repeated options.
                                            Değer2 = Dizi(true, Değer2, a.Replace(',', '.'), ',', false);
                                        }
                                    }
                                    else
                                    {
                                        foreach (string a in Dizi_Array(urundetay))
                                        {
                                            string Degr = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urundetay from tbl_urundetay where cast(urundetayid  as char) = '" + SQL_Metin(a) + "'"));
                                            if (Degr == "false") Değer2 = Dizi(true, Değer2, a.Replace("\"", "")); else Değer2 = Dizi(true, Değer2, Degr);
                                        }
                                    }

                                    // Each detail prints on its own wrapped line in the italic
                                    // detail font.
                                    Dizi_Liste = Dizi_Array(Değer2);
                                    for (int i = 0; i < Dizi_Liste.Count; i++)
                                    {
                                        Yazdır_Böl(e, Font_Detay, "❣ " + CodeÖzellik.Yazı(Dizi_Liste[i]));
                                    }
                                }

                                if (urundetayyazi != "")
                                {
                                    if (urundetayyazi != "") urundetayyazi = "❣ " + urundetayyazi;
                                    Yazdır_Böl(e, Font_Detay, urundetayyazi);
                                }

                                if (alturunler != "")
                                {
                                    foreach (string alt in Dizi_Array(alturunler))
                                    {
                                        // Extras are tbl_urunalt ids, resolved to the product name
                                        // of the add-on.
                                        string urjn = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunad from tbl_urunalt left join tbl_urun on tbl_urunalt.alturunid = tbl_urun.urunid where cast(urunaltid  as char) = '" + SQL_Metin(alt) + "'"));
                                        if (urjn != "false") Yazdır_Yazı(e, Font_Normal, "✦ Ekstra => " + urjn);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //GEÇMİŞADİSYON
            if (Tür == "GEÇMİŞADİSYON")
            {
                // Archive lines are joined on order, cash id and gunsonuzaman, so rows with the
                // same cash id from different days do not mix. When the archived name is null, the
                // current product name is used.
                DataTable dt = CodeDB.Veritabanı("select siparistur,tbl_kasadetay_yedek.gelensiparisid,adet,fiyat,ikram,carpanad,if(tbl_kasadetay_yedek.urunad is null,tbl_urun.urunad,tbl_kasadetay_yedek.urunad) as urunad,detay,detayyazi,alturun from tbl_kasa_yedek  \r\n" +
                                                "left join tbl_kasadetay_yedek on tbl_kasa_yedek.siparisid = tbl_kasadetay_yedek.siparisid  and tbl_kasa_yedek.kasaid = tbl_kasadetay_yedek.kasaid and tbl_kasa_yedek.gunsonuzaman = tbl_kasadetay_yedek.gunsonuzaman \r\n" +
                                                "left join tbl_urun on tbl_kasadetay_yedek.urunid = tbl_urun.urunid  \r\n" +
                                                "left join tbl_uruncarpan on tbl_kasadetay_yedek.carpanid = tbl_uruncarpan.carpanid  \r\n" +
                                                "where tbl_kasa_yedek.kasayedekid = '" + DeğerBir + "' and tbl_kasadetay_yedek.iptal = 'N' group by siparisdetayid asc");
                foreach (DataRow dr in dt.Rows)
                {
                    string entegrasyontur = dr["siparistur"].ToString().Trim();
                    string urunad = dr["urunad"].ToString().Trim();
                    string adet = CodeÖzellik.Yazı(dr["adet"], true);
                    string fiyat = CodeÖzellik.Yazı(dr["fiyat"]);
                    string ikram = CodeÖzellik.Yazı(dr["ikram"]);
                    string carpan = CodeÖzellik.Yazı(dr["carpanad"]);
                    string urundetay = CodeÖzellik.Yazı(dr["detay"]);
                    string urundetayyazi = CodeÖzellik.Yazı(dr["detayyazi"]);
                    string alturunler = CodeÖzellik.Yazı(dr["alturun"]);
                    string gelensiparisid = CodeÖzellik.Yazı(dr["gelensiparisid"]);

                    fiyat = (Convert.ToDouble(adet) * Convert.ToDouble(fiyat)).ToString();
                    if (ikram == "Y") fiyat = "İKRAM";
                    if (ikram == "N") fiyat = fiyat + " TL";
                    if (adet != "") adet = " (" + adet + " Adet) ";
                    if (fiyat != "") fiyat = " (" + fiyat + ") ";
                    string Değer = "★" + adet + urunad + fiyat;
                    Yazdır_Böl(e, Font_Normal, Değer);
                    if (urundetay != "" || urundetay != ",")
                    {
                        string Değer2 = "";
                        ArrayList Dizi_Liste;
                        // Same detail decoding as on the bill, without the TY and YS branch.
                        if (entegrasyontur == "1001" || (entegrasyontur == "MASA" && gelensiparisid != ""))
                        {
                            foreach (string a in Dizi_Array(urundetay, '_'))
                            {
                                ArrayList AL = Dizi_Array(a, ',');
                                for (int Indis = 2; Indis < AL.Count; Indis++)
                                {
                                    string A = CodeÖzellik.Yazı(AL[1]);
                                    string Degr = CodeÖzellik.Yazı(AL[Indis]);
                                    Değer2 = Dizi(true, Değer2, A + " : " + Degr);
                                }
                            }
                        }
                        else
                        {
                            foreach (string a in Dizi_Array(urundetay))
                            {
                                string Degr = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urundetay from tbl_urundetay where cast(urundetayid  as char) = '" + SQL_Metin(a) + "'"));
                                if (Degr == "false") Değer2 = Dizi(true, Değer2, a.Replace("\"", "")); else Değer2 = Dizi(true, Değer2, Degr);
                            }
                        }

                        Dizi_Liste = Dizi_Array(Değer2);
                        for (int i = 0; i < Dizi_Liste.Count; i++)
                        {
                            Yazdır_Böl(e, Font_Detay, "❣ " + CodeÖzellik.Yazı(Dizi_Liste[i]));
                        }
                    }

                    if (urundetayyazi != "")
                    {
                        Yazdır_Böl(e, Font_Detay, urundetayyazi);
                    }

                    if (alturunler != "")
                    {
                        foreach (string alt in Dizi_Array(alturunler, ','))
                        {
                            string urjn = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunad from tbl_urunalt left join tbl_urun on tbl_urunalt.alturunid = tbl_urun.urunid where urunaltid = '" + SQL_Metin(alt) + "'"));
                            if (urjn != "false") Yazdır_Yazı(e, Font_Normal, "✦ Ekstra => " + urjn);
                        }
                    }

                    // A dashed rule closes each archived line.
                    Yazdır_Çizgi(e, Çizgi_Kesik, true);
                }
            }

            //SİPARİŞ
            if (Tür == "SİPARİŞ")
            {
                // Kitchen ticket lines, chosen by the same unprinted-or-recent rule as
                // Yazdır_Kategori. Cancelled lines are included so Yazdır_İptal can decide whether
                // they print.
                string script = "select siparisdetayid,siparistur,tbl_siparis.gelensiparisid,entegrasyonurunad,adet,fiyat,ikram,detay,detayyazi,alturun,kategoriid,tbl_siparisdetay.iptal,urunaciklama from tbl_siparisdetay  \r\n" +
                                "left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid  \r\n" +
                                "left join tbl_urun on convert(tbl_siparisdetay.urunid,char) = tbl_urun.urunid  \r\n" +
                                "where tbl_siparis.siparisid = '" + DeğerBir + "' ";

                string YazdırSüre = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select masasiparisyazdirsure from tbl_ayarprogram"));
                string siparisid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select siparisid from tbl_siparisdetay where siparisid = '" + DeğerBir + "' and yazildi = 'N'"));
                if (siparisid == "false") script = script + "and yazildi = 'Y' and TIMESTAMPDIFF(MINUTE,tbl_siparisdetay.onayzaman, now()) <= " + YazdırSüre + " group by siparisdetayid asc"; else script = script + "and yazildi = 'N' group by siparisdetayid asc";

                // For an incoming order, only its own uncancelled lines are listed.
                if (Değerİki != null)
                {
                    script = "select siparisdetayid,siparistur,tbl_siparis.gelensiparisid,entegrasyonurunad,adet,fiyat,ikram,detay,detayyazi,alturun,kategoriid,tbl_siparisdetay.iptal from tbl_siparisdetay  \r\n" +
                             "left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid  \r\n" +
                             "where tbl_siparis.siparisid = '" + DeğerBir + "' and tbl_siparisdetay.gelensiparisid = '" + Değerİki + "' and tbl_siparisdetay.iptal = 'N' group by siparisdetayid asc";
                }

                DataTable dt = CodeDB.Veritabanı(script);
                if (CodeÖzellik.DataTable_Tek(dt) != "false")
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string entegrasyondetayid = dr["siparisdetayid"].ToString().Trim();
                        string entegrasyontur = dr["siparistur"].ToString().Trim();
                        string gelensiparisid = dr["gelensiparisid"].ToString().Trim();
                        string entegrasyonurunad = dr["entegrasyonurunad"].ToString().Trim();
                        string adet = CodeÖzellik.Yazı(dr["adet"], true);
                        string fiyat = CodeÖzellik.Yazı(dr["fiyat"]);
                        string ikram = CodeÖzellik.Yazı(dr["ikram"]);
                        string urundetay = CodeÖzellik.Yazı(dr["detay"]);
                        string urundetayyazi = CodeÖzellik.Yazı(dr["detayyazi"]);
                        string alturunler = CodeÖzellik.Yazı(dr["alturun"]);
                        string kategoriid = CodeÖzellik.Yazı(dr["kategoriid"]);
                        string iptal = CodeÖzellik.Yazı(dr["iptal"]);
                        // The line total is computed before the complimentary and cancel labels
                        // replace it.
                        string toplam = (Convert.ToDouble(adet) * Convert.ToDouble(fiyat)).ToString();
                        string urunaciklama = "";
                        if (Değerİki == null) urunaciklama = CodeÖzellik.Yazı(dr["urunaciklama"]).Replace("...", "");
                        if (CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yazdirurunaciklama from tbl_ayarprogram")) == "N") urunaciklama = "";

                        // Both the printer-routing check and the cancellation rule must pass.
                        if (Yazdır_Ürün(entegrasyontur, gelensiparisid, kategoriid) && Yazdır_İptal(iptal))
                        {
                            if (ikram == "Y") toplam = "İKRAM";
                            if (ikram == "N") toplam = toplam + " TL";
                            // A cancelled line shows İPTAL instead of its amount.
                            if (iptal == "Y") toplam = "İPTAL";
                            if (adet != "") adet = " (" + adet + " Adet) ";
                            if (toplam != "") toplam = " (" + toplam + ")";

                            string Değer = "★" + adet + entegrasyonurunad + toplam;
                            if (fiyat == "0") Değer = "✰" + adet + entegrasyonurunad;
                            if (urunaciklama != "") Değer = Değer + " Ürün Açıklama : " + urunaciklama;

                            Yazdır_Böl(e, Font_Normal, Değer);
                            // A lone comma means the line has no options.
                            if (urundetay == ",") urundetay = "";
                            if (urundetay != "")
                            {
                                if (entegrasyontur == "1001" || (entegrasyontur == "MASA" && gelensiparisid != ""))
                                {
                                    foreach (string a in Dizi_Array(urundetay, '_'))
                                    {
                                        string Değer2 = "";

                                        // One printed line per group: ,Sauce :,Ketchup,Mayo, is
                                        // trimmed to Sauce :,Ketchup,Mayo and rejoined as Sauce :
                                        // Ketchup, Mayo. Dizi drops a value repeated within a
                                        // group.
                                        ArrayList AL = Dizi_Array(a, ',');
                                        string Baslik = CodeÖzellik.Yazı(AL[1]);
                                        Değer2 = Dizi(true, Değer2, Baslik + " : ");
                                        for (int Indis = 2; Indis < AL.Count; Indis++)
                                        {
                                            // Commas are removed from values so they do not split
                                            // the list.
                                            string Degr = CodeÖzellik.Yazı(AL[Indis]).Replace(",", "");
                                            Değer2 = Dizi(true, Değer2, Degr);
                                        }
                                        Değer2 = Değer2.Substring(1, Değer2.Length - 2).Replace(":,", ": ");
                                        Yazdır_Böl(e, Font_Detay, "❣ " + Değer2.Replace(",", ", "));
                                    }
                                }
                                else
                                {
                                    string Değer2 = "";
                                    foreach (string a in Dizi_Array(urundetay))
                                    {
                                        // Local options are looked up by id; unknown ids print as
                                        // their own text with quotes removed.
                                        string Degr = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urundetay from tbl_urundetay where urundetayid = '" + SQL_Metin(a) + "'"));
                                        if (Degr == "false") Değer2 = Dizi(true, Değer2, a.Replace("\"", "")); else Değer2 = Dizi(true, Değer2, Degr);
                                    }
                                    // All local option names are joined on one line, for example
                                    // Spicy, Large.
                                    Değer2 = Değer2.Substring(1, Değer2.Length - 2).Replace(":,", ": ");
                                    Yazdır_Böl(e, Font_Detay, "❣ " + Değer2.Replace(",", ", "));
                                }
                            }

                            if (urundetayyazi != "")
                            {
                                if (urundetayyazi != "") urundetayyazi = "❣ " + urundetayyazi;
                                Yazdır_Böl(e, Font_Detay, urundetayyazi);
                            }

                            if (alturunler != "")
                            {
                                foreach (string alt in Dizi_Array(alturunler))
                                {
                                    string urjn = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select urunad from tbl_urunalt left join tbl_urun on tbl_urunalt.alturunid = tbl_urun.urunid where urunaltid = '" + SQL_Metin(alt) + "'"));
                                    if (urjn != "false") Yazdır_Yazı(e, Font_Normal, "✦ Ekstra => " + urjn);
                                }
                            }
                            // A dashed rule closes each printed line.
                            Yazdır_Çizgi(e, Çizgi_Kesik, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints a report section: rule, title, dashed rule, legend line, dashed rule, then one
        /// row per list entry. When Yazı_Böl is set, entries are wrapped instead, each followed by
        /// a dashed rule. An empty report prints nothing, not even the title.
        /// </summary>
        void Yazdır_Rapor(PrintPageEventArgs e, string Başlık, string Açıklama, string Rapor, bool Yazı_Böl = false, char Ayıraç = ',')
        {
            if (Rapor != "")
            {
                Yazdır_Çizgi(e, Çizgi, true);
                Yazdır_Yazı(e, Font_Büyük, Başlık);
                Yazdır_Çizgi(e, Çizgi_Kesik, true);
                Yazdır_Yazı(e, Font_Detay, Açıklama); Yazdır_Çizgi(e, Çizgi_Kesik, true);
                if (!Yazı_Böl)
                {
                    // DrawString with a point does not wrap, so each unwrapped entry is drawn on a
                    // single row.
                    foreach (string item in Dizi_Array(Rapor, Ayıraç)) Yazdır_Yazı(e, Font_Rapor, item);
                }
                if (Yazı_Böl)
                {
                    foreach (string item in Dizi_Array(Rapor, Ayıraç))
                    {
                        Yazdır_Böl(e, Font_Rapor, item);
                        Yazdır_Çizgi(e, Çizgi_Kesik, true);
                    }
                }
            }
        }

        /// <summary>
        /// When yazicicarigoster is Y and a member id is present, prints the stored balance plus
        /// the unsettled activity in tbl_kasa, rounded to two decimals. The discount is a percent
        /// when iskontotipi is Y. A balance of 0 prints nothing.
        /// </summary>
        void Yazdır_Bakiye(PrintPageEventArgs e, string Tür, string UyeID)
        {
            string VARMI = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select yazicicarigoster from tbl_ayarprogram"));
            if (VARMI == "Y" && UyeID != "")
            {
                string cari = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select uyebakiye from tbl_uye where uyeid = '" + UyeID + "'"));
                string eski = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select round(if (sum(siparistutar) is null,0,sum(siparistutar)) - if (sum(geneltutar) is null,0,sum(geneltutar)) - if (sum(if (iskontotipi = 'Y',(siparistutar / 100) * iskonto,iskonto)) is null,0,sum(if (iskontotipi = 'Y',(siparistutar / 100) * iskonto,iskonto))),2) as toplam from tbl_kasa where odemezaman is not null and uyeid = '" + UyeID + "'"));
                // The two values are parsed under the current culture and added.
                string veresiye = (Convert.ToDouble(cari) + Convert.ToDouble(eski)).ToString();
                if (veresiye != "0")
                {
                    Yazdır_Çizgi(e, Çizgi_Kesik, true);
                    Yazdır_Yazı(e, Font_Büyük, "Cari Veresiye Bakiye : " + veresiye + " TL");
                }
            }
        }

        /// <summary>
        /// Prints the advertising footer only when reklamgizle is N.
        /// </summary>
        void Yazdır_Reklam(PrintPageEventArgs e, string Tür)
        {
            string Reklam = "Sipariş Otomasyonu - www.orderdesk.example";
            string Reklam_Gizle = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select reklamgizle from tbl_ayarprogram"));
            if (Reklam_Gizle == "N")
            {
                Yazdır_Çizgi(e, Çizgi, true);
                Yazdır_Yazı(e, Font_Reklam, Reklam);
            }
        }
    }
}
