/*
 * Wraps one MySqlConnection per instance, plus string-built SQL. insert_values or update_values
 * calls build up a column list in instance fields, sql_insert or sql_update turns them into a
 * statement and clears them, and the caller then runs it with sql_query. db_connect must come
 * before any query; it rewrites the static baglan with the given host. Errors are appended to the
 * log file and shown in a message box, then returned as null, 0 or an empty table.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalreTix
{
    class Mysql
    {        
        /// <summary>
        /// A relative path, so the log lands in the process's current directory.
        /// </summary>
        public static string log = "LogZalreTix.txt";

        static string server = "localhost";
        static string port = "3312";
        static string database = "db_zalretix";
        static string user = "root";
        static string password = "DB_ROOT_PASSWORD"; 

        // MySql.Data 8 writes a MySqlDateTime (Allow Zero Datetime) as invariant text; a DateTime is written in the machine's culture, as the callers parse it.
        public static string baglan = "server=" + server + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8;Convert Zero Datetime=true; SslMode=None";
        /// <summary>
        /// Each call replaces command, reader, adapter and table, so sql_lastid reflects whichever
        /// statement ran last on this instance.
        /// </summary>
        MySqlConnection connection;
        MySqlCommand command;
        MySqlDataReader reader;
        MySqlDataAdapter adapter;
        DataTable table;

        /// <summary>
        /// False after a failed open; sql_query_select then skips the query and returns the reader
        /// field as it stands.
        /// </summary>
        bool conn;

        /// <summary>
        /// Appends one timestamped line; any write failure is ignored.
        /// </summary>
        void Log(string uyarı)
        {
            try
            {
                StreamWriter sw = new StreamWriter(log, true);
                sw.WriteLine(System.DateTime.Now.ToString() + ": " + uyarı);
                sw.Flush();
                sw.Close();
            }

            catch
            {

            }
        }

        /// <summary>
        /// Connects without a database and creates db_zalretix; every error is swallowed, including
        /// when the database already exists.
        /// </summary>
        public void db_olustur()
        {
            try
            {
                string connectionString = "server=" + server + ";port=" + port + ";user=" + user + ";password=" + password + ";charset=utf8";
                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    using (var cmd = connection.CreateCommand())
                    {
                        connection.Open();
                        cmd.CommandText = "CREATE DATABASE db_zalretix;";
                        cmd.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The ip replaces the host in the static baglan, which every instance shares. A failed
        /// open shows a message and sets conn false, but the unopened connection object is kept.
        /// </summary>
        public void db_connect(string ip)
        {
            baglan = "server=" + ip + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8;Convert Zero Datetime=true; SslMode=None";
            conn = true;
            connection = new MySqlConnection(baglan);
            try
            {
                connection.Open();
            }
            catch (System.Exception e)
            {
                conn = false;
                MessageBox.Show("MysqlServer'ın çalıştığından emin olun. " + e.Message);
            }
        }

        /// <summary>
        /// Builder state shared by the helpers below; t counts the insert_values calls since the
        /// last sql_insert.
        /// </summary>
        string sql = "";
        string field = "";
        string value = "";

        int t = 0;

        /// <summary>
        /// These append to the last statement built by sql_select; for example, sql_select("t","*")
        /// followed by sql_select_extra("a=1") gives "SELECT * FROM t WHERE a=1".
        /// </summary>
        public string sql_select_extra(string sql)
        {
            this.sql = this.sql + " WHERE " + sql;
            return this.sql;
        }

        public string sql_select_extra_letjoin(string sql)
        {
            this.sql = this.sql + " LEFT JOIN " + sql;
            return this.sql;
        }

        public string sql_select_extra_orderby(string sql)
        {
            this.sql = this.sql + " ORDER BY " + sql;
            return this.sql;
        }

        public string sql_select_extra_groupby(string sql)
        {
            this.sql = this.sql + " GROUP BY " + sql;
            return this.sql;
        }

        public string sql_select(string tableName, string field)
        {
            sql = "SELECT " + field + " FROM " + tableName;
            return sql;
        }

        /// <summary>
        /// A null stays null, which concatenates as nothing and gives '' in the statement, and
        /// sql_query later turns that into NULL.
        /// </summary>
        static string Kacis(string deger)
        {
            return deger == null ? null : MySqlHelper.EscapeString(deger);
        }

        /// <summary>
        /// Each call prepends, so columns end up in reverse call order with their values aligned.
        /// For example, ("a","1") then ("b","2") give field "b,a" and value "'2','1'".
        /// </summary>
        public void insert_values(string field, string value)
        {
            if (t == 0)
            {
                this.field = field;
                this.value = "'" + Kacis(value) + "'";
            }

            else
            {
                this.field = field + "," + this.field;
                this.value = "'" + Kacis(value) + "'," + this.value;
            }

            t++;
        }

        public MySqlDataReader sql_query_select(string sql)
        {
            if (conn)
            {
                try
                {
                    command = new MySqlCommand(sql, connection);
                    reader = command.ExecuteReader();
                }
                catch (System.Exception e)
                {
                    reader = null;
                    var uyarı = "Sorgunuzu kontrol Ediniz." + e.Message + "\n\nSorgu : " + sql;
                    Log(uyarı);
                    MessageBox.Show(uyarı, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return reader;
        }

        public int sql_query(string sql)
        {
            // Every '' in the text becomes null, so empty strings are stored as NULL.
            sql = sql.Replace("''", "null");
            command = new MySqlCommand(sql, connection);
            try
            {
                return command.ExecuteNonQuery();
            }
            catch (System.Exception e)
            {
                var uyarı = "Lütfen Sistem Yöneticisine Bilgi Veriniz !\n\n" + e.Message + "\n\nSorgu : " + sql;
                Log(uyarı);
                MessageBox.Show(uyarı, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Throws when no command has run yet; the catch then logs and returns 0.
        /// </summary>
        public System.Int64 sql_lastid()
        {
            try
            {
                return command.LastInsertedId;
            }

            catch (System.Exception e)
            {
                var uyarı = "Veritabanındaki alan ismini kontrol ediniz." + e.Message;
                Log(uyarı);
                MessageBox.Show(uyarı, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Resets the counter and both lists, so the next insert_values starts a fresh statement.
        /// </summary>
        public string sql_insert(string tableName)
        {
            t = 0;
            sql = "INSERT INTO " + tableName + " (" + field + ") VALUES (" + value + ")";
            value = "";
            field = "";

            return sql;
        }

        /// <summary>
        /// Appends in call order, so ("a","1") then ("b","2") give "a='1',b='2'"; t is not touched.
        /// </summary>
        public void update_values(string field, string value)
        {
            if (this.field == "")
            {
                this.field = this.field + field + "='" + Kacis(value) + "'";
            }
            else
            {
                this.field = this.field + "," + field + "='" + Kacis(value) + "'";
            }

        }

        public string sql_update(string tableName, string condition)
        {
            sql = "UPDATE " + tableName + " SET " + field + " WHERE " + condition;
            value = "";
            field = "";
            return sql;
        }

        public string sql_update_not_where(string tableName)
        {
            sql = "UPDATE " + tableName + " SET " + field;
            value = "";
            field = "";
            return sql;
        }

        /// <summary>
        /// Unlike the insert and update builders, this leaves field and value as they are.
        /// </summary>
        public string sql_delete(string tableName, string condition)
        {
            sql = "DELETE FROM " + tableName + " WHERE " + condition;

            return sql;
        }

        /// <summary>
        /// If Fill throws, a message is shown and the table returned may be empty.
        /// </summary>
        public DataTable sql_adapter(string sql)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();

            try
            {
                adapter.Fill(table);
            }
            catch
            {
                MessageBox.Show("Mysql Sunucunuzun çalışıp çalışmadıgını kontrol ediniz - " + sql, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return table;
        }

        public void sql_adapter_datagridview(string sql, DataGridView name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();

            try
            {
                adapter.Fill(table);
            }
            catch
            {
                MessageBox.Show("Mysql Sunucunuzun çalışıp çalışmadıgını kontrol ediniz - " + sql, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            name.DataSource = table;
        }

        public void sql_adapter_combobox(string sql, ComboBox name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();

            try
            {
                adapter.Fill(table);
            }
            catch
            {
                MessageBox.Show("Mysql Sunucunuzun çalışıp çalışmadıgını kontrol ediniz - " + sql, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Mono's ComboBox finds SelectedValue by Equals: the values are kept as text, as callers set and read them.
            DataTable metin = table.Clone();
            // Every column except byte[] becomes string, so an int 5 is bound as "5".
            foreach (DataColumn sutun in metin.Columns) if (sutun.DataType != typeof(byte[])) sutun.DataType = typeof(string);
            foreach (DataRow satir in table.Rows) metin.ImportRow(satir);
            // Windows raises SelectedIndexChanged again when the caller then sets ValueMember; Mono doesn't, so the handlers kept the row, not its value.
            name.ValueMemberChanged -= Değer_Değişti;
            // Removing before adding keeps a single handler, however many times the same ComboBox
            // is filled.
            name.ValueMemberChanged += Değer_Değişti;
            name.DataSource = metin;
        }

        /// <summary>
        /// When an item is selected, raises SelectedIndexChanged again by calling the protected
        /// OnSelectedIndexChanged through reflection; it does nothing when SelectedIndex is -1.
        /// </summary>
        static void Değer_Değişti(object sender, System.EventArgs e)
        {
            ComboBox name = (ComboBox)sender;
            if (name.SelectedIndex >= 0) typeof(ComboBox).GetMethod("OnSelectedIndexChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(name, new object[] { System.EventArgs.Empty });
        }

        public void sql_adapter_listbox(string sql, ListBox name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();

            try
            {
                adapter.Fill(table);
            }
            catch
            {
                MessageBox.Show("Mysql Sunucunuzun çalışıp çalışmadıgını kontrol ediniz - " + sql, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            name.DataSource = table;
        }

        /// <summary>
        /// Only valid after db_connect; before that, connection is null and this throws.
        /// </summary>
        public void Close()
        {
            connection.Close();
        }
    }
}
