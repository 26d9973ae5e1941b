/*
 * Thin wrapper over one MySqlConnection that assembles SQL text from strings. Callers run
 * db_connect, then either query directly or queue columns with insert_values or update_values and
 * build a statement with sql_insert, sql_update or sql_update_where, then call Close. The queued
 * field and value strings are instance state, so queuing and building belong on the same instance
 * with nothing built in between.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalreTix
{
    class Mysql
    {
        private static String server = "localhost";
        private static String port = "3312";
        private static String database = "db_zalretix";
        private static String user = "root";
        private static String password = "DB_ROOT_PASSWORD";
        /// <summary>
        /// With Convert Zero Datetime=true, zero dates read as DateTime.MinValue instead of
        /// throwing. db_connect builds an identical string itself rather than reading this field.
        /// </summary>
        public static String baglan = "server=" + server + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8;Convert Zero Datetime=true; SslMode=None";

        MySqlConnection connection;
        MySqlCommand command;
        MySqlDataReader reader;
        MySqlDataAdapter adapter;
        DataTable table;
        bool conn;
        /// <summary>
        /// A failed Open is swallowed and only clears conn, which sql_query_select checks;
        /// sql_query on the unopened connection throws inside its try and returns 0.
        /// </summary>
        public void db_connect()
        {
            conn = true;
            connection = new MySqlConnection("server=" + server + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8;Convert Zero Datetime=true; SslMode=None");
            try
            {
                connection.Open();
            }
            catch
            {
                conn = false;

            }
        }
        String sql = "";
        String field = "";
        String value = "";
        int t = 0;

        /// <summary>
        /// Escapes characters that are special inside a single-quoted SQL literal; null passes
        /// through, and the builders then wrap it as the empty literal ''.
        /// </summary>
        public static string escape(string value)
        {
            return value == null ? value : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// These extra builders append to the text last produced by sql_select, so they must follow
        /// it; each returns the grown statement.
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
        /// Prepends so field and value lists stay aligned: (a,1) then (b,2) yield field 'b,a' and
        /// value ''2','1''. t counts calls until sql_insert resets it.
        /// </summary>
        public void insert_values(string field, string value)
        {
            if (t == 0)
            { this.field = field; this.value = "'" + escape(value) + "'"; }
            else
            { this.field = field + "," + this.field; this.value = "'" + escape(value) + "'" + "," + this.value; }
            t++;
        }

        /// <summary>
        /// On a failed connection this returns whatever reader was kept from the last successful
        /// call, possibly null or already closed; a failed query throws.
        /// </summary>
        public MySqlDataReader sql_query_select(string sql)
        {

            if (conn)
            {
                command = new MySqlCommand(sql, connection);
                reader = command.ExecuteReader();
            }

            return reader;
        }

        /// <summary>
        /// Returns the affected row count, or 0 when execution throws, so an error looks the same
        /// as an update that matched nothing.
        /// </summary>
        public Int32 sql_query(string sql)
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

        /// <summary>
        /// Gives 0 when no command has been created yet, because that lookup throws and is caught.
        /// </summary>
        public Int64 sql_lastid()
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

        public String sql_insert(String tableName)
        {
            t = 0;
            sql = "INSERT INTO " + tableName + " (" + field + ") VALUES (" + value + ")";
            value = "";
            field = "";
            return sql;
        }

        /// <summary>
        /// Appends col='value' pairs separated by commas to the same field string that
        /// insert_values uses; sql_update and sql_update_where consume it and reset it.
        /// </summary>
        public void update_values(string field, string value)
        {
            if (this.field == "")
            {
                this.field = this.field + field + "='" + escape(value) + "'";
            }
            else
            {
                this.field = this.field + "," + field + "='" + escape(value) + "'";
            }
        }

        /// <summary>
        /// No WHERE clause, so the SET applies to every row of the table.
        /// </summary>
        public String sql_update(String tableName)
        {
            sql = "UPDATE " + tableName + " SET " + field;
            value = "";
            field = "";
            return sql;
        }

        public String sql_update_where(String tableName, String condition)
        {
            sql = "UPDATE " + tableName + " SET " + field + " WHERE " + condition;
            value = "";
            field = "";
            return sql;
        }

        /// <summary>
        /// Unlike the other builders, this leaves any queued field and value strings in place.
        /// </summary>
        public String sql_delete(String tableName, String condition)
        {
            sql = "DELETE FROM " + tableName + " WHERE " + condition;
            return sql;
        }

        /// <summary>
        /// A failed Fill is swallowed and the grid is bound to whatever rows loaded, possibly none;
        /// the combo box and list box variants below behave the same.
        /// </summary>
        public void sql_adapter(String sql, DataGridView name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new System.Data.DataTable();
            try
            {
                adapter.Fill(table);
            }
            catch { }
            name.DataSource = table;
        }

        public void sql_adapter_combobox(String sql, ComboBox name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new System.Data.DataTable();
            try
            {
                adapter.Fill(table);
            }
            catch { }
            name.DataSource = table;
        }

        public void sql_adapter_listbox(String sql, ListBox name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new System.Data.DataTable();
            try
            {
                adapter.Fill(table);
            }
            catch { }
            name.DataSource = table;
        }

        /// <summary>
        /// Does nothing before the first db_connect; otherwise it closes only the most recent
        /// connection.
        /// </summary>
        public void Close()
        {
            if (this.connection != null) this.connection.Close();
        }

    }
}
