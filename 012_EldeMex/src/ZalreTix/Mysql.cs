/*
 * Wraps a MySqlConnection to a local MySQL database for the rest of the program. Each instance
 * keeps its own connection, last command, queued parameters and partly built SQL text, so separate
 * instances such as kasadb and db never mix them. Callers open with db_connect, queue values,
 * build text with sql_insert, sql_update or sql_update_where, run it with sql_query or
 * sql_query_select, and finish with Close. Failures are shown in a message box and not rethrown,
 * and a failed query returns 0 or null instead.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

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
        /// Built once from the static fields when the class is first used. charset=utf8 sets the
        /// client character set, and SslMode=None connects without TLS.
        /// </summary>
        public static string baglan = "server=" + server + ";port=" + port + ";database=" + database + ";user=" + user + ";password=" + password + ";charset=utf8; SslMode=None";

        /// <summary>
        /// Replaced by every db_connect; Close reaches only the connection stored here, and
        /// sql_lastid reads the command kept below.
        /// </summary>
        MySqlConnection connection;
        MySqlCommand command;
        MySqlDataReader reader;
        MySqlDataAdapter adapter;
        System.Data.DataTable table;
        /// <summary>
        /// False only when the most recent db_connect failed to open; sql_query_select runs nothing
        /// while it is false.
        /// </summary>
        bool conn;

        /// <summary>
        /// sql holds the statement built by sql_select and extended by the clause helpers; field
        /// and value collect the columns and placeholders for the next insert or update.
        /// </summary>
        string sql = "";
        string field = "";
        string value = "";

        /// <summary>
        /// Counts insert_values calls since the last sql_insert; 0 marks the first pair, which
        /// needs no comma.
        /// </summary>
        int t = 0;

        /// <summary>
        /// Holds the parameters queued for the next command. attach_parameters and sql_query_select
        /// empty it, and insert_values and update_values name their placeholders from its count.
        /// </summary>
        List<MySqlParameter> parameters = new List<MySqlParameter>();

        #region Bağlanma

            /// <summary>
            /// Always creates a fresh connection and replaces the field without closing the
            /// previous one, so callers close before reconnecting. A failed open sets conn to false
            /// and shows the error instead of throwing.
            /// </summary>
            public void db_connect()
            {
                conn = true;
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

        #endregion

        #region Parametre İşlemleri

            public void add_parameter(string name, object value)
            {
                parameters.Add(new MySqlParameter(name, value));
            }

            /// <summary>
            /// Moves every queued parameter onto the current command and empties the list, so each
            /// value reaches exactly one command.
            /// </summary>
            void attach_parameters()
            {
                foreach (MySqlParameter parameter in parameters)
                {
                    command.Parameters.Add(parameter);
                }
                parameters.Clear();
            }

        #endregion

        #region SELECT İşlemleri

            #region WHERE Koşulu
                public string sql_select_extra(string sql)
                {
                    this.sql = this.sql + " WHERE " + sql;
                    return this.sql;
                }
            #endregion

            #region LEFT JOIN Koşulu
                public string sql_select_extra_letjoin(string sql)
                {
                    this.sql = this.sql + " LEFT JOIN " + sql;
                    return this.sql;
                }
            #endregion

            #region ORDER BY Koşulu
                public string sql_select_extra_orderby(string sql)
                {
                    this.sql = this.sql + " ORDER BY " + sql;
                    return this.sql;
                }
            #endregion

            #region GROUP BY Koşulu
                public string sql_select_extra_groupby(string sql)
                {
                    this.sql = this.sql + " GROUP BY " + sql;
                    return this.sql;
                }
            #endregion

            #region SELECT Sorgusu
                //SQL de alanlar arasına virgül "," koymanız gerekiyor.
                public string sql_select(string tableName, string field)
                {
                    sql = "SELECT " + field + " FROM " + tableName;
                    return sql;
                }
            #endregion

        #endregion

        #region INSERT İşlemleri

            #region Değer ve Alan Bilgisi Ekleme
            public void insert_values(string field, string value)
            {
                string name = "@p" + parameters.Count;
                add_parameter(name, value);
                if (t == 0)
                {
                    this.field = field;
                    this.value = name;
                }
                else
                {
                    this.field = field + "," + this.field;
                    this.value = name + "," + this.value;
                }
                t++;
            }
            #endregion
            #region SELECT Sorgusu Çalıştırma
            /// <summary>
            /// Also clears the parameters when there is no connection. After a failed query it
            /// returns null.
            /// </summary>
            public MySqlDataReader sql_query_select(string sql)
            {
                if (conn == true)
                {
                    try
                    {
                        // Queued parameters are attached right after the command is created, and
                        // the connection stays busy until the returned reader is closed.
                        command = new MySqlCommand(sql, connection);
                        attach_parameters();
                        reader = command.ExecuteReader();
                    }
                    catch (Exception ex)
                    {
                        reader = null;
                        MessageBox.Show("Sorgunuzu kontrol Ediniz." + ex.Message);
                    }
                }
                parameters.Clear();

                return reader;
            }
            #endregion
            #region INSERT Sorgusu Çalıştırma
            /// <summary>
            /// Runs the statement with the queued parameters and returns the affected row count. A
            /// failure shows a message box and returns 0, the same value as a statement that
            /// matched no rows.
            /// </summary>
            public int sql_query(string sql)
            {
                command = new MySqlCommand(sql, connection);
                attach_parameters();
                try
                {
                    return command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Veritabanındaki alan ismini kontrol ediniz." + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return 0;
                }
            }
        #endregion
            #region Son Eklenen ID'yi bulur
            /// <summary>
            /// Returns the auto-increment id of the last command run on this instance, so it must
            /// follow the INSERT's sql_query with no other query in between.
            /// </summary>
            public long sql_lastid()
            {
                try
                {
                    return command.LastInsertedId;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Veritabanındaki alan ismini kontrol ediniz." + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return 0;
                }
            }
            #endregion
            #region INSERT Query Oluştur
            /// <summary>
            /// Resets t, field and value so that the next insert starts fresh; the queued
            /// parameters stay until sql_query attaches them.
            /// </summary>
            public string sql_insert(string tableName)
            {
                t = 0;
                sql = "INSERT INTO " + tableName + " (" + field + ") VALUES (" + value + ")"; ;
                value = "";
                field = "";
                return sql;
            }
            #endregion

        #endregion

        #region UPDATE İşlemleri

        #region Değer ve Alan Bilgisi Ekleme
                public void update_values(string field, string value)
                {
                    string name = "@p" + parameters.Count;
                    add_parameter(name, value);
                    if (this.field == "")
                    {
                        this.field = this.field + field + "=" + name;
                    }
                    else
                    {
                        this.field = this.field + "," + field + "=" + name;
                    }
                }
            #endregion

            #region UPDATE Query Koşulsuz Oluştur
                /// <summary>
                /// Builds an UPDATE with no WHERE clause, which changes every row of the table, and
                /// clears field and value for the next build.
                /// </summary>
                public string sql_update(string tableName)
                {
                    sql = "UPDATE " + tableName + " SET " + field;
                    value = "";
                    field = "";
                    return sql;
                }
            #endregion

            #region UPDATE Query Koşullu Oluştur
                /// <summary>
                /// The condition text is inserted as is; its own placeholders are queued with
                /// add_parameter and attached to the same command as the SET values.
                /// </summary>
                public string sql_update_where(string tableName, string condition)
                {
                    sql = "UPDATE " + tableName + " SET " + field + " WHERE "+condition;
                    value = "";
                    field = "";
                    return sql;
                }
            #endregion

        #endregion

        #region DELETE İşlemleri

            #region DELETE Query Oluştur

                /// <summary>
                /// Returns the statement text only; unlike the insert and update builders, it
                /// leaves field and value untouched.
                /// </summary>
                public string sql_delete(string tableName, string condition)
                {
                    sql = "DELETE FROM " + tableName + " WHERE " + condition;
                    return sql;
                }
            #endregion

        #endregion

        #region Adapter İşlemleri

            #region DataGridView SELECT Adapter
                /// <summary>
                /// Fills a new DataTable from the query on the current connection and binds it to
                /// the grid; queued parameters are not used here. After a failed fill, the message
                /// is shown and the table, possibly empty, is still bound.
                /// </summary>
                public void sql_adapter(string sql, DataGridView name)
                {
                    adapter = new MySqlDataAdapter(sql, connection);
                    table = new System.Data.DataTable();
                    try
                    {
                        adapter.Fill(table);
                    }
                    catch
                    {
                        MessageBox.Show("Mysql Sunucunuzun çalışıp çalışmadıgını kontrol ediniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    name.DataSource = table;
                }
            #endregion

            #region ComboBOX Select Adapter
                /// <summary>
                /// Same as sql_adapter, but binds the table to a ComboBox.
                /// </summary>
                public void sql_adapter_combobox(string sql, ComboBox name)
                {
                    adapter = new MySqlDataAdapter(sql, connection);
                    table = new System.Data.DataTable();
                    try
                    {
                        adapter.Fill(table);
                    }
                    catch
                    {
                        MessageBox.Show("Mysql Sunucunuzun çalışıp çalışmadıgını kontrol ediniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    name.DataSource = table;
                }
            #endregion

            #region LISTBOX Select Adapter
            /// <summary>
            /// Same as sql_adapter, but binds the table to a ListBox.
            /// </summary>
            public void sql_adapter_listbox(string sql, ListBox name)
            {
                adapter = new MySqlDataAdapter(sql, connection);
                table = new System.Data.DataTable();
                try
                {
                    adapter.Fill(table);
                }
                catch
                {
                    MessageBox.Show("Mysql Sunucunuzun çalışıp çalışmadıgını kontrol ediniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                name.DataSource = table;
            }
            #endregion

        #endregion

        #region Database Bağlantısını Kapama

            /// <summary>
            /// Closes only the connection from the most recent db_connect, and does nothing before
            /// the first one.
            /// </summary>
            public void Close()
            {
                if (connection != null) connection.Close();
            }

        #endregion

    }
}
