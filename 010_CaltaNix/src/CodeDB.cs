/*
 * Runs the suite's SQL on MySQL and turns every outcome into a DataTable. Veritabanı opens a fresh
 * connection per call and encodes rows, empty results, new ids and failures in that table.
 * DB_Repair, DB_ComboBox and Json_String build on it and treat a first cell of "false" as no data.
 * Baglan builds each connection string, and only DB_Connect and DB_Close touch the long-lived
 * connection in Bağlantı.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CaltaNix
{
    /// <summary>
    /// The suite's database access: every call opens its own connection to db_zalretix and never throws or shows a box;
    /// failures are logged with CodeTool.Log.
    /// </summary>
    public class CodeDB
    {
        /// <summary>
        /// The field has its type's name, so CodeTool.Log and CodeTool.Registry below call this
        /// instance, not static members.
        /// </summary>
        CodeTool CodeTool = new CodeTool();

        static string port = "3312";
        static string database = "db_zalretix";
        static string user = "root";
        static string password = "DB_ROOT_PASSWORD";

        MySqlConnection Bağlantı;



        // -- Bağlantı Bilgisi (Sunucu İse localhost - İstemci İse Kayıtlı Sunucu IP) -- //

        string Baglan(string ip = null, string db = null)
        {
            // Without an ip, a registry programtip of "S" means this machine is the server; a
            // failed registry read also falls back to localhost.
            if (ip is null)
            {
                try { ip = CodeTool.Registry("programtip") == "S" ? "localhost" : CodeTool.Registry("sunucuip"); }
                catch { ip = "localhost"; }
            }

            // A null db leaves the database out, which DB_Create needs before the database exists.
            // For example, "localhost" with db_zalretix gives
            // "server=localhost;port=3312;database=db_zalretix;user=...". Convert Zero Datetime
            // turns zero dates into DateTime.MinValue instead of an error.
            return "server=" + ip + ";port=" + port + (db is null ? "" : ";database=" + db) + ";user=" + user + ";password=" + password + ";charset=utf8;Convert Zero Datetime=true; SslMode=None";
        }



        // -- Sorgu Çalıştır (Select: Satırlar / Boş Select: "false" / Insert: Yeni ID / Diğer: "true" / Hata: "false") -- //

        public DataTable Veritabanı(string sql)
        {
            try
            {
                using (MySqlConnection Connection = new MySqlConnection(Baglan(null, database)))
                using (MySqlCommand Command = new MySqlCommand(sql, Connection))
                {
                    Connection.Open();

                    using (MySqlDataReader Reader = Command.ExecuteReader())
                    {
                        //Sonuç Kümesi Var İse Satırları Dön
                        if (Reader.FieldCount > 0)
                        {
                            DataTable Tablo = new DataTable();
                            Tablo.Load(Reader);

                            if (Tablo.Rows.Count > 0) return Tablo;

                            //Satır Yok İse Sütunlar Kalır - İlk Hücre "false"
                            DataTable Boş = Tablo.Clone();
                            // Clone copies the columns without rows, which is what allows DataType
                            // to change, and as strings every column can hold "false". For
                            // example, an empty "select id, ad" returns one row with id "false"
                            // and ad DBNull.
                            foreach (DataColumn Sütun in Boş.Columns) Sütun.DataType = typeof(string);
                            DataRow Satır = Boş.NewRow();
                            Satır[0] = "false";
                            Boş.Rows.Add(Satır);
                            return Boş;
                        }
                    }

                    //Insert İse Yeni ID
                    string Tür = sql.TrimStart().Split(' ', '\n', '\r', '\t')[0].ToLowerInvariant();
                    // Only a first word of insert or replace, in any case, returns the new
                    // auto-increment id; e.g. "INSERT INTO t ..." splits to "insert". Other
                    // statements without a result set, such as update, give "true".
                    if (Tür == "insert" || Tür == "replace") return Tek(Command.LastInsertedId.ToString());

                    return Tek("true");
                }
            }
            catch (Exception error)
            {
                CodeTool.Log("İşlem : Veritabanı - " + error.Message + " - " + sql, "CyvaTra");
                // A failure has the same first cell as an empty select, but its single column is
                // "Sonuç" rather than the query's columns.
                return Tek("false");
            }
        }

        DataTable Tek(string Değer)
        {
            DataTable Tablo = new DataTable();
            Tablo.Columns.Add("Sonuç", typeof(string));
            Tablo.Rows.Add(Değer);
            return Tablo;
        }



        // -- Sunucuya Bağlan / Kapat -- //

        public bool DB_Connect(string ip)
        {
            try
            {
                // Any earlier connection is closed first; if Open fails, Bağlantı keeps the
                // unopened connection and false is returned.
                DB_Close();
                Bağlantı = new MySqlConnection(Baglan(ip, database));
                Bağlantı.Open();
                return true;
            }
            catch (Exception error)
            {
                CodeTool.Log("İşlem : DB_Connect - " + error.Message, "CyvaTra");
                return false;
            }
        }

        public void DB_Close()
        {
            // Close errors are ignored and the field is cleared either way, so a second call or a
            // call before DB_Connect does nothing.
            try { if (Bağlantı != null) Bağlantı.Close(); } catch { }
            Bağlantı = null;
        }



        // -- Veritabanı Oluştur -- //

        public void DB_Create(string db)
        {
            try
            {
                // The connection names no database, since db may not exist yet; doubling backticks
                // keeps the name one quoted identifier.
                using (MySqlConnection Connection = new MySqlConnection(Baglan()))
                using (MySqlCommand Command = new MySqlCommand("CREATE DATABASE IF NOT EXISTS `" + db.Replace("`", "``") + "` CHARACTER SET utf8 COLLATE utf8_turkish_ci", Connection))
                {
                    Connection.Open();
                    Command.ExecuteNonQuery();
                }
            }
            catch (Exception error)
            {
                CodeTool.Log("İşlem : DB_Create - " + error.Message, "CyvaTra");
            }
        }



        // -- Tabloları Kontrol Et - Sorunlu Olanları Onar -- //

        public bool DB_Repair()
        {
            DataTable Tablolar = Veritabanı("show tables");
            if (CodeÖzellik.DataTable_Tek(Tablolar) == "false") return false;

            foreach (DataRow Tablo in Tablolar.Rows)
            {
                string Ad = "`" + Tablo[0].ToString().Replace("`", "``") + "`";
                DataTable Kontrol = Veritabanı("CHECK TABLE " + Ad);
                // CHECK TABLE can return several rows, and the last Msg_text is taken as the
                // verdict. A failed check yields the "Sonuç" table, which has no Msg_text, so no
                // repair runs. REPAIR's own result is not read.
                if (Kontrol.Columns.Contains("Msg_text") && Kontrol.Rows[Kontrol.Rows.Count - 1]["Msg_text"].ToString() != "OK")
                    Veritabanı("REPAIR TABLE " + Ad);
            }

            // true means only that the table list was read.
            return true;
        }



        // -- Veritabanını Yedekle (Konum + .sql Sonra .zip) -- //

        public bool DB_Backup(string Konum)
        {
            try
            {
                string Klasör = System.IO.Path.GetDirectoryName(Konum);
                if (Klasör != "") System.IO.Directory.CreateDirectory(Klasör);

                using (MySqlConnection Connection = new MySqlConnection(Baglan(null, database)))
                using (MySqlCommand Command = new MySqlCommand())
                using (MySqlBackup Backup = new MySqlBackup(Command))
                {
                    Command.Connection = Connection;
                    Connection.Open();
                    // The dump goes to Konum plus ".sql", then Sql_Zip gets the folder with a
                    // trailing slash and the bare name. For example, Konum "yedek/gun1" writes
                    // yedek/gun1.sql and passes "yedek/" and "gun1".
                    Backup.ExportToFile(Konum + ".sql");
                }

                return CodeTool.Sql_Zip(true, Klasör == "" ? "" : Klasör + "/", System.IO.Path.GetFileName(Konum));
            }
            catch (Exception error)
            {
                CodeTool.Log("İşlem : DB_Backup - " + error.Message, "CyvaTra");
                return false;
            }
        }



        // -- ComboBox Doldur (Başlık "-1" İle İlk Sırada) -- //

        public void DB_ComboBox(ComboBox ComboBox, string sql, string Değer, string Yazı, string Başlık)
        {
            Dictionary<string, string> Dictionary = new Dictionary<string, string>();
            // "-1" is the header's key. Rows are set through the indexer, so a repeated Değer, or
            // one equal to "-1", overwrites the earlier text instead of throwing.
            Dictionary.Add("-1", Başlık);

            DataTable Tablo = Veritabanı(sql);
            if (CodeÖzellik.DataTable_Tek(Tablo) != "false" && Tablo.Columns.Contains(Değer))
                foreach (DataRow Satır in Tablo.Rows)
                    Dictionary[Satır[Değer].ToString()] = Satır[Yazı].ToString();

            Bağla(ComboBox, Dictionary);
        }

        public void Array_ComboBox(ComboBox ComboBox, string[,] Dizi, string Başlık)
        {
            Dictionary<string, string> Dictionary = new Dictionary<string, string>();
            Dictionary.Add("-1", Başlık);

            for (int i = 0; i < Dizi.GetLength(0); i++) Dictionary[Dizi[i, 0]] = Dizi[i, 1];

            Bağla(ComboBox, Dictionary);
        }

        void Bağla(ComboBox ComboBox, Dictionary<string, string> Dictionary)
        {
            ComboBox.DataSource = null;
            ComboBox.DataSource = new BindingSource(Dictionary, null);
            ComboBox.DisplayMember = "Value";
            ComboBox.ValueMember = "Key";
            ComboBox.SelectedIndex = 0;
        }



        // -- Sorgu Sonucunu JSon Olarak Dön (Satır Yok İse "false") -- //

        public string Json_String(string sql)
        {
            DataTable Tablo = Veritabanı(sql);
            if (CodeÖzellik.DataTable_Tek(Tablo) == "false") return "false";
            return JsonConvert.SerializeObject(Tablo);
        }

        // -- JSon İçinden Alan Dön (Obje Ya Da Dizinin İlk Elemanı) -- //

        public string Json_String(string Json, string Alan)
        {
            try
            {
                // An array is read through its first element, e.g. [{"id":"5"},{"id":"6"}] with
                // Alan "id" gives "5"; a missing field, an empty array or invalid JSON gives "".
                JToken Token = JToken.Parse(Json);
                if (Token is JArray Dizi) Token = Dizi.First;
                return (string)Token[Alan] ?? "";
            }
            catch
            {
                return "";
            }
        }



        // -- Sunucudan Dönen Web ID'leri Yaz (Her Satır: idAlan + webIdAlan) -- //

        public void Cevap_Guncelle(string Cevap, string Tablo, string WebIDAlan, string IDAlan)
        {
            try
            {
                JToken Token = JToken.Parse(Cevap);
                // A single object is wrapped in an array so both shapes run one loop, and each
                // element drives one update that also sets guncelle to 'N'. The first failing
                // element stops the loop, and earlier updates stay written.
                foreach (JToken Satır in Token is JArray ? (JArray)Token : new JArray(Token))
                {
                    using (MySqlConnection Connection = new MySqlConnection(Baglan(null, database)))
                    using (MySqlCommand Command = new MySqlCommand("update `" + Tablo + "` set `" + WebIDAlan + "` = @web, guncelle = 'N' where `" + IDAlan + "` = @id", Connection))
                    {
                        Command.Parameters.AddWithValue("@web", (string)Satır[WebIDAlan]);
                        Command.Parameters.AddWithValue("@id", (string)Satır[IDAlan]);
                        Connection.Open();
                        Command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception error)
            {
                CodeTool.Log("İşlem : Cevap_Guncelle - " + error.Message, "CyvaTra");
            }
        }
    }
}
