/*
 * Wraps MySQL access as text building. insert_values or update_values collect column and value
 * lists in instance fields; sql_insert or sql_update_where turn them into a statement and reset
 * the lists; sql_query or sql_query_select run it on the connection from the latest db_connect.
 * Because the lists live in the instance, one statement must be finished before the next is
 * started on the same object. Failures are mostly swallowed: a failed connect only clears a flag,
 * and a failed statement returns 0.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalreTix
{
    class Mysql
    {
        private static string server = "localhost";
        private static string port = "3312";
        private static string database = "db_zalretix";
        private static string user = "root";
        private static string password = "DB_ROOT_PASSWORD";
        /// <summary>
        /// Holds the same connection string that db_connect builds, exposed as a static value.
        /// </summary>
        public static string baglan = "server=" + server + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8; SslMode=None";
               
        MySqlConnection connection;
        MySqlCommand command;
        MySqlDataReader reader;
        MySqlDataAdapter adapter;
        private string sql = "";
        private string field = "";
        private string value = "";
        /// <summary>
        /// Counts insert_values calls since the last sql_insert; zero means the next value starts
        /// the lists.
        /// </summary>
        private int t = 0;
        DataTable table;
        /// <summary>
        /// Whether the latest db_connect opened its connection; only sql_query_select checks it.
        /// </summary>
        bool conn;

        public static string escape_value(string value)
        {
            // Null passes through unchanged. In insert_values it then concatenates to '' and
            // becomes NULL in sql_query.
            return value == null ? value : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Each call builds a new connection and replaces the stored one, so a later Close reaches
        /// only this newest connection. An open failure is not thrown; it only sets conn to false.
        /// </summary>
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

        public string sql_select_extra(string sql)
        {
            // These append clauses to the text left by sql_select, so sql_select must come first,
            // and the clauses are added in call order.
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
        /// Each new pair goes in front, so both lists come out reversed but aligned. For example,
        /// insert_values("a","1") then ("b","2") gives columns b,a and values '2','1'.
        /// </summary>
        public void insert_values(string field, string value)
        {
            if (t == 0)
            {
                this.field = field;
                this.value = "'" + escape_value(value) + "'";
            }
            else
            {
                this.field = field + "," + this.field;
                this.value = "'" + escape_value(value) + "'," + this.value;
            }
            t++;
        }

        public MySqlDataReader sql_query_select(string sql)
        {
            // When the connect failed, no query runs and the reader from the previous call is
            // returned, or null on first use, so the caller's Read throws.
            if (conn)
            {
                command = new MySqlCommand(sql, connection);
                reader = command.ExecuteReader();
            }
            return reader;
        }

        public int sql_query(string sql)
        {
            // Every pair of adjacent single quotes in the whole statement becomes null, turning
            // each empty value into NULL. For example, a='' becomes a=null, and in a WHERE clause
            // = null matches no row.
            sql = sql.Replace("''", "null");
            command = new MySqlCommand(sql, connection);
            try
            {
                // Returns the affected-row count, or 0 for any failure, including a connection
                // that never opened; inserts are treated as successful only when this is 1.
                return command.ExecuteNonQuery();
            }
            catch
            {
                return 0;
            }
        }

        public long sql_lastid()
        {
            try
            {
                // Reports the id from the most recent command, so it must be read before this
                // object runs another statement. It returns 0 when no command exists yet.
                return command.LastInsertedId;
            }
            catch
            {
                return 0;
            }
        }

        public string sql_insert(string tableName)
        {
            // Resets the counter and both lists after building, so the next insert starts fresh.
            t = 0;
            sql = "INSERT INTO " + tableName + " (" + field + ") VALUES (" + value + ")";
            value = "";
            field = "";
            return sql;
        }

        public void update_values(string field, string value)
        {
            // Appends col='value' pairs to the same field list that insert_values uses, but leaves
            // t untouched.
            if (this.field == "")
            {
                this.field = this.field + field + "='" + escape_value(value) + "'";
            }
            else
            {
                this.field = this.field + "," + field + "='" + escape_value(value) + "'";
            }
        }

        public string sql_update(string tableName)
        {
            sql = "UPDATE " + tableName + " SET " + field;
            value = "";
            field = "";
            return sql;
        }

        public string sql_update_where(string tableName, string condition)
        {
            // The condition is inserted as written, so callers pass it already quoted.
            sql = "UPDATE " + tableName + " SET " + field + " WHERE " + condition;
            value = "";
            field = "";
            return sql;
        }

        public string sql_delete(string tableName, string condition)
        {
            // Unlike the other builders, this leaves the field and value lists untouched.
            sql = "DELETE FROM " + tableName + " WHERE " + condition;
            return sql;
        }

        public void sql_adapter(string sql, DataGridView name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            try
            {
                // A failed fill is swallowed, and the control is bound to the empty table.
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
            // Closes only the connection from the latest db_connect; readers are closed by the
            // callers.
            if (connection != null) connection.Close();
        }
    }
}
