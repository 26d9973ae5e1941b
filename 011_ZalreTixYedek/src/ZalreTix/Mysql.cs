/*
 * Builds MySQL statement text in shared instance fields and runs it over one connection that
 * db_connect opens. sql_select sets sql, and the extra methods append WHERE, LEFT JOIN, ORDER BY
 * or GROUP BY in the order they are called. insert_values and update_values collect pairs in field
 * and value until sql_insert, sql_update or sql_update_not_where turn them into a statement and
 * clear them. The builders only return text, and the caller passes it to sql_query_select,
 * sql_query or an adapter method. Errors while running are caught and become a flag, a null
 * reader, a zero count or an empty table.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalreTix
{
    class Mysql
    {
        MySqlConnection connection;
        MySqlCommand command;
        MySqlDataReader reader;
        MySqlDataAdapter adapter;
        DataTable table;

        static string server = "localhost";
        static string port = "3312";
        static string database = "db_zalretix";
        static string user = "root";
        static string password = "DB_ROOT_PASSWORD";
        /// <summary>
        /// Public connection text with the same parts db_connect uses; Form_Yedek.Backup opens its
        /// own connection from it.
        /// </summary>
        public static string baglan = "server=" + server + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8;Convert Zero Datetime=true; SslMode=None";
        bool conn;

        /// <summary>
        /// Statement text built so far; the select extras append to it, while sql_insert,
        /// sql_update, sql_update_not_where and sql_delete overwrite it.
        /// </summary>
        string sql = "";
        string field = "";
        string value = "";
        /// <summary>
        /// Number of insert_values calls since the last sql_insert; 0 marks the first pair.
        /// </summary>
        int t = 0;
        public void db_connect()
        {
            conn = true;
            connection = new MySqlConnection("server=" + server + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8;Convert Zero Datetime=true; SslMode=None");
            // A failed Open leaves conn false instead of throwing, and only sql_query_select
            // checks that flag.
            try { connection.Open(); }
            catch { conn = false; }
        }
        public string sql_select_extra(string sql)
        {
            // Appends to whatever sql holds, so sql_select must come first and the calls must
            // follow clause order: sql_select(t,*), then letjoin(u ON u.id=t.uid), then
            // extra(t.id=1) gives SELECT * FROM t LEFT JOIN u ON u.id=t.uid WHERE t.id=1.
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
        /// Each call puts its pair in front of the earlier ones, so calls ("a","1") then ("b","2")
        /// give field "b,a" and value "'2','1'"; columns and values stay matched. The value is
        /// escaped and wrapped in quotes.
        /// </summary>
        public void insert_values(string field, string value)
        {
            if (t == 0)
            {
                this.field = field;
                this.value = "'" + MySqlHelper.EscapeString(value ?? "") + "'";
            }
            else
            {
                this.field = field + "," + this.field;
                this.value = "'" + MySqlHelper.EscapeString(value ?? "") + "'," + this.value;
            }
            t++;
        }
        /// <summary>
        /// Keeps the reader in the reader field; if db_connect failed, no command runs and the
        /// field is returned as it stands, and a failing query gives null.
        /// </summary>
        public MySqlDataReader sql_query_select(string sql)
        {
            if (conn)
            {
                try
                {
                    command = new MySqlCommand(sql, connection);
                    reader = command.ExecuteReader();
                }
                catch { reader = null; }
            }
            return reader;
        }
        /// <summary>
        /// Returns the affected row count, or 0 on any exception, including a connection that never
        /// opened; 0 therefore stands for both failure and no changed rows.
        /// </summary>
        public int sql_query(String sql)
        {
            command = new MySqlCommand(sql, connection);
            try
            {
                return command.ExecuteNonQuery();
            }
            catch
            {
                return 0;
            }
        }
        public long sql_lastid()
        {
            // Added for 005_ZalreTixArac, which builds this copy in: the id of the last insert on this instance.
            try { return command.LastInsertedId; }
            catch { return 0; }
        }
        /// <summary>
        /// Turns the collected pairs into one INSERT and resets t, field and value for the next
        /// one, e.g. after insert_values(ad,x) it returns INSERT INTO tbl (ad) VALUES ('x').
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
        /// Spots the first pair by an empty field rather than by t and appends in call order:
        /// (ad,x) then (soyad,y) gives ad='x',soyad='y'. It shares field with insert_values, so
        /// pending pairs of one kind must be used before the other kind starts.
        /// </summary>
        public void update_values(string field, string value)
        {
            if (this.field == "")
            {
                this.field = this.field + field + "='" + MySqlHelper.EscapeString(value ?? "") + "'";
            }
            else
            {
                this.field = this.field + "," + field + "='" + MySqlHelper.EscapeString(value ?? "") + "'";
            }
        }
        public string sql_update(string tableName, string condition)
        {
            sql = "UPDATE " + tableName + " SET " + field + " WHERE " + condition;
            value = "";
            field = "";
            return sql;
        }
        /// <summary>
        /// Same as sql_update but without WHERE, so the SET reaches every row of the table.
        /// </summary>
        public string sql_update_not_where(string tableName)
        {
            sql = "UPDATE " + tableName + " SET " + field;
            value = "";
            field = "";
            return sql;
        }
        public string sql_delete(string tableName, string condition)
        {
            sql = "DELETE FROM " + tableName + " WHERE " + condition;
            return sql;
        }
        /// <summary>
        /// Binds a fresh table each call; a failing query binds an empty one, so the control is
        /// cleared rather than left with old rows.
        /// </summary>
        public void sql_adapter(String sql, DataGridView name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            try { adapter.Fill(table); }
            catch { }
            name.DataSource = table;
        }
        public void sql_adapter_combobox(String sql, ComboBox name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            try { adapter.Fill(table); }
            catch { }
            name.DataSource = table;
        }
        public void sql_adapter_listbox(String sql, ListBox name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            try { adapter.Fill(table); }
            catch { }
            name.DataSource = table;
        }
        public void Close()
        {
            connection.Close();
        }
    }
}
