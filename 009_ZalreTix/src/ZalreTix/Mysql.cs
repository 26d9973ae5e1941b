/*
 * Wraps a MySQL connection to the application's local database and builds SQL text from string
 * pieces. Each instance holds one current connection, replaced on every db_connect, plus builder
 * state. insert_values and update_values accumulate into the field and value strings, and
 * sql_insert, sql_update or sql_update_where turn them into a statement and clear them. Callers
 * then pass the built text to sql_query or sql_query_select. Connection and query errors are
 * reported in message boxes and turned into 0 or null rather than thrown.
 */
using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;
using System.Data;

namespace ZalreTix
{
    class Mysql
    {
        private MySqlConnection connection;
        private MySqlCommand command;
        private MySqlDataReader reader;
        private MySqlDataAdapter adapter;
        private DataTable table;
        static string server = "localhost";
        static string port = "3312";
        static string database = "db_zalretix";
        static string user = "root";
        static string password = "DB_ROOT_PASSWORD";

        /// <summary>
        /// Built once from the static fields above. Every instance connects with this same string,
        /// with SSL turned off.
        /// </summary>
        public static string baglan = "server=" + server + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8; SslMode=None";

        /// <summary>
        /// Null becomes an empty string. Other text goes through MySqlHelper.EscapeString, so it
        /// can sit between the single quotes that the builders add around it.
        /// </summary>
        public static string sql_escape(string value)
        {
            if (value == null) return "";
            return MySqlHelper.EscapeString(value);
        }

        bool conn;
        /// <summary>
        /// conn records whether the last open succeeded; sql_query_select checks it, but sql_query
        /// does not.
        /// </summary>
        public void db_connect()
        {
            conn = true;
            // Each call makes a new connection object, and Close acts only on the latest one.
            connection = new MySqlConnection(baglan);
            try
            {
                connection.Open();
            }
            catch (Exception ex)
            {
                conn = false;
                MessageBox.Show("MysqlServer'ın çalıştığından emin olun. " + ex.Message);
            }
        }

        string sql = "";
        /// <summary>
        /// These append to the statement last built, in call order. For example,
        /// sql_select("t","*"), then sql_select_extra("a=1"), then sql_select_extra_orderby("b")
        /// gives SELECT * FROM t WHERE a=1 ORDER BY b.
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

        string field = "";
        string value = "";
        /// <summary>
        /// t counts insert_values calls since the last sql_insert, and only sql_insert resets it.
        /// </summary>
        int t = 0;
        public void insert_values(string field, string value)
        {
            if (t == 0)
            {
                this.field = field;
                this.value = "'" + sql_escape(value) + "'";
            }
            else
            {
                // Later fields are prepended. insert_values("a","1") then insert_values("b","2")
                // give field b,a and value '2','1', so columns and values stay paired in reverse
                // call order.
                this.field = field + "," + this.field;
                this.value = "'" + sql_escape(value) + "'," + this.value;
            }
            t++;
        }

        /// <summary>
        /// When not connected, this returns the previous reader, which may be null, closed or belong
        /// to an older query; when the query fails, it returns null.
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
                catch (Exception ex)
                {
                    reader = null;
                    MessageBox.Show("Sorgunuzu kontrol Ediniz." + ex.Message);
                }
            }
            return reader;
        }

        /// <summary>
        /// Returns the affected row count, or 0 when execution fails. A failure and a statement
        /// that matched no rows therefore look the same to callers. Without an open connection
        /// ExecuteNonQuery throws, and the catch turns that into 0 as well.
        /// </summary>
        public int sql_query(string sql)
        {
            command = new MySqlCommand(sql, connection);
            try
            {
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Veritabanındaki alan ismini kontrol ediniz." + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        public Int64 sql_lastid()
        {
            try
            {
                return command.LastInsertedId;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Veritabanındaki alan ismini kontrol ediniz." + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        public string sql_insert(string tableName)
        {
            t = 0;
            // field and value are cleared so the next statement starts empty, and the returned
            // text is also kept in sql.
            sql = "INSERT INTO " + tableName + " (" + field + ") VALUES (" + value + ")";
            value = "";
            field = "";
            return sql;
        }

        public void update_values(string field, string value)
        {
            // Pairs build up in the same field buffer that insert_values uses, joined as
            // a='1',b='2'. The buffer is cleared by sql_update, sql_update_where or sql_insert.
            if (this.field == "")
            {
                this.field = this.field + field + "='" + sql_escape(value) + "'";
            }
            else
            {
                this.field = this.field + ","+field + "='" + sql_escape(value) + "'";
            }
        }

        public string sql_update(string tableName)
        {
            // Without a WHERE clause, this statement updates every row of tableName.
            sql = "UPDATE " + tableName + " SET " + field;
            value = "";
            field = "";
            return sql;
        }

        public string sql_update_where(string tableName, string condition)
        {
            sql = "UPDATE " + tableName + " SET " + field + " WHERE " + condition;
            value = "";
            field = "";
            return sql;
        }

        public string sql_delete(string tableName, string condition)
        {
            // Unlike the insert and update builders, this reads no buffer and leaves field and
            // value as they are.
            sql = "DELETE FROM " + tableName + " WHERE " + condition;
            return sql;
        }

        /// <summary>
        /// Fills a new DataTable from the query and binds it to the control. When Fill fails, the
        /// control is still bound, to an empty table; the combo box and list box variants below
        /// work the same way.
        /// </summary>
        public void sql_adapter(string sql,DataGridView name)
        {
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            try
            {
                adapter.Fill(table);
            }
            catch
            {
                MessageBox.Show("Mysql Sunucunuzun çalışıp çalışmadıgını kontrol ediniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                MessageBox.Show("Mysql Sunucunuzun çalışıp çalışmadıgını kontrol ediniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                MessageBox.Show("Mysql Sunucunuzun çalışıp çalışmadıgını kontrol ediniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            name.DataSource = table;
        }

        public void Close()
        {
            // Does nothing before the first db_connect; after that it closes only the connection
            // from the latest db_connect.
            if (connection != null) connection.Close();
        }
    }
}
