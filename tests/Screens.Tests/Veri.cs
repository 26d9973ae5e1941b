using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;

// The test database's reads and writes (MariaDB of .ci, 127.0.0.1:3312), with the values as parameters @p0, @p1, ...:
// linked with Ekran.cs into each project that opens 004's screens, and alone into Database.Tests.
public static partial class Ekran
{
    public const string Bağlantı = "server=127.0.0.1;port=3312;user=root;password=DB_ROOT_PASSWORD;database=db_zalretix;charset=utf8;SslMode=None";

    public static List<string> Sorgu(string sql, params object[] değerler)
    {
        List<string> satırlar = new List<string>();
        using (MySqlConnection bağlantı = new MySqlConnection(Bağlantı))
        using (MySqlCommand komut = new MySqlCommand(sql, bağlantı))
        {
            for (int i = 0; i < değerler.Length; i++) komut.Parameters.AddWithValue("@p" + i, değerler[i]);
            bağlantı.Open();
            using (MySqlDataReader okuyucu = komut.ExecuteReader())
                while (okuyucu.Read())
                    satırlar.Add(string.Join("|", Enumerable.Range(0, okuyucu.FieldCount).Select(j => okuyucu[j].ToString())));
        }
        return satırlar;
    }

    public static long Yaz(string sql, params object[] değerler)
    {
        using (MySqlConnection bağlantı = new MySqlConnection(Bağlantı))
        using (MySqlCommand komut = new MySqlCommand(sql, bağlantı))
        {
            for (int i = 0; i < değerler.Length; i++) komut.Parameters.AddWithValue("@p" + i, değerler[i]);
            bağlantı.Open();
            komut.ExecuteNonQuery();
            return komut.LastInsertedId;
        }
    }
}
