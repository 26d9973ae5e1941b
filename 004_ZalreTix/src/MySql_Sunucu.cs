namespace ZalreTix
{
    /// <summary>
    /// The database server's own `mysql` database (its user/host table), reached through the Mysql class.
    /// </summary>
    class MySql_Sunucu : Mysql
    {
        public void db_connect()
        {
            db_connect(new Sorgu().sunucu_ip());
            sql_query("use mysql");
        }
    }
}
