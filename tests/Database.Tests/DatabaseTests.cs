/*
 * Checks the program's database check against MariaDB. A collection fixture, made once for every
 * test in collection "db", drops db_zalretix, writes programtip and firmaid through
 * CodeTool.Registry, runs the check and keeps a text snapshot of the schema. The tests compare the
 * tables with the column list in Columns.txt, run the check again and compare snapshots, read the
 * seed rows, and insert rows shaped like the screens' inserts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CaltaNix;
using MySql.Data.MySqlClient;
using Xunit;

namespace Database.Tests
{
    // The database check (CodeSorgu.Veritabanı_Kontrol) against the MariaDB of .ci (127.0.0.1:3312): db_zalretix is
    // dropped once, then the check builds it from the embedded CaltaNix.DB_File.<table>.xml files.
    public class DatabaseFixture
    {
        /// <summary>
        /// Names no database, because db_zalretix is dropped before it exists again.
        /// </summary>
        public const string Sunucu = "server=127.0.0.1;port=3312;user=root;password=DB_ROOT_PASSWORD;charset=utf8;SslMode=None";
        /// <summary>
        /// Schema text right after the first check, for the second-run comparison.
        /// </summary>
        public string İlkŞema;

        public DatabaseFixture()
        {
            using (MySqlConnection bağlantı = new MySqlConnection(Sunucu))
            using (MySqlCommand komut = new MySqlCommand("drop database if exists db_zalretix", bağlantı)) { bağlantı.Open(); komut.ExecuteNonQuery(); }
            CodeTool tool = new CodeTool();
            tool.Registry("programtip", "S");
            tool.Registry("firmaid", "1");
            // Registry values are written before the first check.
            Kontrol();
            İlkŞema = Şema();
        }

        /// <summary>
        /// Sets dbkontrol to "true" anew right before each check run.
        /// </summary>
        public void Kontrol()
        {
            new CodeTool().Registry("dbkontrol", "true");
            new CodeSorgu().Veritabanı_Kontrol();
        }

        /// <summary>
        /// One text line per table (name and engine) and per column (position, type, nullability,
        /// default, key, extra), in a fixed order, so two snapshots compare as plain strings;
        /// ifnull writes a missing default as NULL.
        /// </summary>
        public static string Şema()
        {
            return string.Join("\n", Ekran.Sorgu("select table_name, engine from information_schema.tables where table_schema = 'db_zalretix' order by table_name")
                .Concat(Ekran.Sorgu("select table_name, ordinal_position, column_name, column_type, is_nullable, ifnull(column_default, 'NULL'), column_key, extra from information_schema.columns where table_schema = 'db_zalretix' order by table_name, ordinal_position")));
        }
    }

    /// <summary>
    /// All tests in "db" share one DatabaseFixture and run one at a time.
    /// </summary>
    [CollectionDefinition("db", DisableParallelization = true)]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }

    [Collection("db")]
    public class DatabaseTests
    {
        readonly DatabaseFixture fixture;
        public DatabaseTests(DatabaseFixture fixture) { this.fixture = fixture; }

        [Fact]
        public void Check_creates_every_table_with_the_columns_the_code_uses()
        {
            // Each line of Columns.txt is a table name followed by column names, separated by
            // spaces; lines starting with # are skipped.
            foreach (string satır in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Columns.txt")).Where(s => !s.StartsWith("#")))
            {
                string[] alan = satır.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // The table name is passed as parameter @p0.
                List<string> sütunlar = Ekran.Sorgu("select column_name from information_schema.columns where table_schema = 'db_zalretix' and table_name = @p0", alan[0]);
                // An empty column list means the table is missing.
                Assert.True(sütunlar.Count > 0, alan[0] + " yok");
                foreach (string sütun in alan.Skip(1)) Assert.True(sütunlar.Contains(sütun), alan[0] + "." + sütun + " yok");
            }
        }

        [Fact]
        public void Second_run_leaves_the_schema_as_it_was()
        {
            // A second check must leave every table and column exactly as the first check made
            // them.
            fixture.Kontrol();
            Assert.Equal(fixture.İlkŞema, DatabaseFixture.Şema());
        }

        [Fact]
        public void Seed_rows_are_there()
        {
            // Single throws unless exactly one row is there.
            Assert.Equal("1", Ekran.Sorgu("select firmaid from tbl_ayar").Single());
            Assert.Equal("1", Ekran.Sorgu("select firmaid from tbl_ayarprogram").Single());
            Assert.Equal(16, Ekran.Sorgu("select gridid from tbl_ayargrid").Count);
            // Ekran.Sorgu joins a row's columns with '|'.
            Assert.Equal("1234|Y", Ekran.Sorgu("select sifre, kasiyer from tbl_eleman where adsoyad = 'Sipariş Matik'").Single());
            Assert.Equal(6, Ekran.Sorgu("select uyegrupid from tbl_uyegrup").Count);
        }

        [Fact]
        public void Order_screen_inserts_run_on_the_result()
        {
            // Hour without a leading zero.
            string zaman = DateTime.Now.ToString("yyyy-MM-dd H:mm:ss");
            // 003 SydeTix Sorgu / 004 Form_AnaSayfa: the incoming call or web order
            Ekle("tbl_gelensiparis", "websiparisid,tarihsaat,tur,numara,durum,program,bilgi", "", zaman, "TEL", "5321234567", "BEKLEMEDE", "ZalreTix", "");
            // 004 Form_Siparis.Onay / Sorgu.Uye / 003: customer and address, '' where the screen has no value
            string uyeid = Ekle("tbl_uye", "uyegrupid,uyeadsoyad,uyefirma,uyetelefon,guncelle", "1", "Ali Veli", "", "5321234567", "Y");
            // Number columns get their values as strings, as the screens send them.
            Ekle("tbl_uye", "webuyeid,uyegrupid,uyeadsoyad,uyetelefon,siparistoplam,firmasiparis,guncelle", "77", "", "Ayşe", "5330000000", "2", "1", "N");
            string uyeadresid = Ekle("tbl_uyeadres", "uyeid,adres,sehir,ilce,semt,guncelle,aciklama", uyeid, "Atatürk Cd. 5", "34", "1", "2", "Y", "zil bozuk");
            Ekle("tbl_uyeadres", "uyeid,webuyeadresid,adres,sehir,ilce,semt,sil", uyeid, "", "İnönü Sk. 3", "", "", "", "N");
            // 004 Form_Siparis / Form_HizliSiparis / Form_MasaDetay: the order
            string siparisid = Ekle("tbl_siparis", "gelensiparisid,siparistur,sipariszaman", "", "TEL", zaman);
            Ekle("tbl_siparis", "siparistur,sipariszaman,masagrup,masano,masadurum", "SALON", zaman, "A", "3", "D");
            // '' is sent for the delivery time, change and service columns, as from a screen with
            // nothing entered; the insert must still succeed.
            Ekle("tbl_siparis", "gelensiparisid,siparistur,sipariszaman,siparistutar,siparisaciklama,teslimzaman,paraustu,servis", "1", "WEB", zaman, "45.50", "", "", "", "");
            // 004 Form_Siparis.Urun / Form_UrunDetay: the order lines
            string siparisdetayid = Ekle("tbl_siparisdetay", "siparisid,urunid,entegrasyonurunad,kategoriid,entegrasyonkategoriad,adet,carpanid,alturun,fiyat,ikram,iptal,emanet,takas,onayzaman", siparisid, "1", "Adana", "1", "Kebap", "2", "", ",", "45.50", "N", "N", "1", "0", zaman);
            Ekle("tbl_siparisdetay", "siparisid,gelensiparisid,urunid,entegrasyonurunad,kategoriid,entegrasyonkategoriad,carpanid,detay,detayyazi,alturun,adet,fiyat,ikram,emanet,takas,iptal,onayzaman", siparisid, "", "2", "Ayran", "2", "İçecek", "", "", "", ",", "1", "5", "N", "1", "0", "N", zaman);
            // 004 Form_Siparis.Kasa / Form_HizliSiparis: the till
            string kasaid = Ekle("tbl_kasa", "hareket,siparistur,siparisid,adisyonid,siparistutar,iskonto,iskontotipi,geneltutar,uyeid,uyeadresid,veresiye,odemetipi,odemeolay,odemezaman,guncelle", "GELIR", "TEL", siparisid, "1", "96.00", "", "P", "96.00", uyeid, uyeadresid, "N", "1", "PARASIALINDI", zaman, "Y");
            Ekle("tbl_kasa", "hareket,siparistur,siparisid,adisyonid,uyesiparisadres,siparistutar,iskonto,iskontotipi,geneltutar,odemetipi,odemezaman,guncelle", "GELIR", "SALON", siparisid, "2", "", "10", "0.00", "P", "10", "1", zaman, "Y");
            // Ties the line to the till row, order and order line made above through their
            // returned ids.
            Ekle("tbl_kasadetay", "kasaid,siparisid,siparisdetayid,urunid,urunad,kategoriid,kategoriad,adet,fiyat,ikram,emanet,takas,odendi,guncelle", kasaid, siparisid, siparisdetayid, "1", "Adana", "1", "Kebap", "2", "45.50", "N", "1", "0", "Y", "Y");

            // The rows read back with the defaults the screens rely on
            Assert.Equal("N|N", Ekran.Sorgu("select iptal, onay from tbl_siparis where siparisid = @p0", siparisid).Single());
            // Columns the inserts left out must take the defaults the screens read: gunsonu N,
            // kuryeislem BEKLIYOR.
            Assert.Equal("N|BEKLIYOR", Ekran.Sorgu("select gunsonu, kuryeislem from tbl_kasa where kasaid = @p0", kasaid).Single());
        }

        static string Ekle(string tablo, string alanlar, params object[] değerler)
        {
            // Same shape as the screens' Mysql.sql_insert: every value quoted
            string sql = "INSERT INTO " + tablo + " (" + alanlar + ") VALUES (" + string.Join(",", değerler.Select((d, i) => "@p" + i)) + ")";
            using (MySqlConnection bağlantı = new MySqlConnection(Ekran.Bağlantı))
            using (MySqlCommand komut = new MySqlCommand(sql, bağlantı))
            {
                for (int i = 0; i < değerler.Length; i++) komut.Parameters.AddWithValue("@p" + i, değerler[i]);
                bağlantı.Open();
                Assert.Equal(1, komut.ExecuteNonQuery());
                return komut.LastInsertedId.ToString();
            }
        }
    }
}
