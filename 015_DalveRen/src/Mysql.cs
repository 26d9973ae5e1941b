/*
 * Builds SQL statements as strings and runs them over one MySqlConnection opened by db_connect.
 * The builder methods share the sql, field, value and t fields, so they must be called in order:
 * value calls first, then sql_insert or sql_update, which return the text and clear the pending
 * pieces. Query methods catch exceptions and return 0, null or an empty table instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;

namespace DalveRen
{
    class Mysql
    {
        private MySqlConnection connection;

        private MySqlCommand command;

        private MySqlDataReader reader;

        private MySqlDataAdapter adapter;

        private DataTable table;

        /// <summary>
        /// Set by db_connect: true only if Open succeeded. sql_query_select runs nothing while it
        /// is false.
        /// </summary>
        private bool conn = false;


        private static string server = "localhost";

        private static string port = "3312";

        private static string database = "db_zalretix";

        private static string user = "root";

        private static string password = "DB_ROOT_PASSWORD";

        /// <summary>
        /// Static connection string built from the same parts that db_connect uses.
        /// </summary>
        public static string baglan = "server=" + server + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8; SslMode=None";

        public void db_connect()
        {
            conn = true;
            connection = new MySqlConnection("server=" + server + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8; SslMode=None");
            try
            {
                connection.Open();
            }
            catch
            {
                conn = false;
            }
        }

        /// <summary>
        /// Last statement built; the sql_select_extra methods append to it, so sql_select must be
        /// called first.
        /// </summary>
        private string sql = "";

        public string sql_select_extra(string sql)
        {
            this.sql += " WHERE " + sql;
            return this.sql;
        }

        public string sql_select_extra_letjoin(string sql)
        {
            this.sql += " LEFT JOIN " + sql;
            return this.sql;
        }

        public string sql_select_extra_orderby(string sql)
        {
            this.sql += " ORDER BY " + sql;
            return this.sql;
        }

        public string sql_select_extra_groupby(string sql)
        {
            this.sql += " GROUP BY " + sql;
            return this.sql;
        }

        public string sql_select(string tableName, string field)
        {
            this.sql = "SELECT " + field + " FROM " + tableName;
            return this.sql;
        }

        private string field = "";

        private string value = "";

        /// <summary>
        /// Number of insert_values calls since the last sql_insert; 0 marks the first pair.
        /// </summary>
        private int t = 0;

        /// <summary>
        /// Only values are escaped and quoted; table and column names are inserted as given.
        /// </summary>
        private static string escape(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        public void insert_values(string field, string value)
        {
            if (t == 0)
            {
                this.field = field;
                this.value = "'" + escape(value) + "'";
            }
            else
            {
                this.field = field + "," + this.field;
                this.value = "'" + escape(value) + "'," + this.value;
            }
            t++;
        }

        public MySqlDataReader sql_query_select(string sql)
        {
            // Close the returned reader before running another command, since a MySqlConnection
            // allows only one open reader at a time.
            if (conn)
            {
                try
                {
                    command = new MySqlCommand(sql, connection);
                    reader = command.ExecuteReader();
                }
                catch
                {
                    reader = null;
                }
            }
            // After a failed query this returns null.
            return reader;
        }

        /// <summary>
        /// Returns the affected row count, or 0 on an exception, so a return of 0 can mean either
        /// no matching rows or a failure.
        /// </summary>
        public int sql_query(string sql)
        {
            command = new MySqlCommand(sql, connection);
            try
            {
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads LastInsertedId from the most recent command, so call it right after the sql_query
        /// that ran the INSERT.
        /// </summary>
        public long sql_lastid()
        {
            try
            {
                return command.LastInsertedId;
            }
            catch
            {
                return 0;
            }
        }

        public string sql_insert(string tableName)
        {
            // Resets the counter and lists here, so the next insert_values starts a new column
            // list.
            t = 0;
            this.sql = "INSERT INTO " + tableName + " (" + field + ") VALUES (" + value + ")";
            value = "";
            field = "";
            return this.sql;
        }

        /// <summary>
        /// Tests field instead of t for the first entry: ("a","1") then ("b","2") gives
        /// a='1',b='2'.
        /// </summary>
        public void update_values(string field, string value)
        {
            if (this.field == "")
            {
                this.field += field + "='" + escape(value) + "'";
            }
            else
            {
                this.field += "," + field + "='" + escape(value) + "'";
            }
        }
        public string sql_update(string tableName)
        {
            this.sql = "UPDATE " + tableName + " SET " + field;
            value = "";
            field = "";
            return this.sql;
        }

        public string sql_update_where(string tableName, string condition)
        {
            this.sql = "UPDATE " + tableName + " SET " + field + " WHERE " + condition;
            value = "";
            field = "";
            return this.sql;
        }

        /// <summary>
        /// Unlike the insert and update builders, this leaves any pending field and value pieces in
        /// place.
        /// </summary>
        public string sql_delete(string tableName, string condition)
        {
            this.sql = "DELETE FROM " + tableName + " WHERE " + condition;
            return sql;
        }

        public void sql_adapter(string sql, DataGridView name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            // If Fill fails, the control is still bound to the new empty table.
            try
            {
                adapter.Fill(table);
            }
            catch
            {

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

            }
            name.DataSource = table;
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

            }
            name.DataSource = table;
        }

        public void Close()
        {
            // connection is null until db_connect has been called.
            if (connection != null) connection.Close();
        }
    }
}
