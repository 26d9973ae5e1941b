using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

// The tests share one database and one settings row: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// This project's part of the screen helpers (tests/Screens.Tests/Ekran.cs): the schema when missing, the registry
// values Form_FirmaAyarlar reads, the screen itself and one value read back.
public static partial class Ekran
{
    static Ekran()
    {
        CaltaNix.CodeTool tool = new CaltaNix.CodeTool();
        tool.Registry("programtip", "S");
        using (MySqlConnection c = new MySqlConnection(Bağlantı.Replace("database=db_zalretix;", "")))
        using (MySqlCommand k = new MySqlCommand("select count(*) from information_schema.tables where table_schema = 'db_zalretix' and table_name = 'tbl_ayarentegrasyon'", c))
        {
            c.Open();
            if (Convert.ToInt32(k.ExecuteScalar()) == 0)
            {
                tool.Registry("dbkontrol", "true");
                new CaltaNix.CodeSorgu().Veritabanı_Kontrol();
            }
        }
    }

    // The registry values the screen reads at its load (as Form_Basla leaves them).
    public static void Ayarla()
    {
        CaltaNix.CodeTool tool = Sunucu();
        tool.Registry("telkod", "232");
        tool.Registry("kapattimer", "60000");
        tool.Registry("masakapattimer", "45000");
        tool.Registry("otogiris", "Unchecked");
    }

    // Opens a new screen as the program does (Sorgu.form_kontrol shows it) and lets it load.
    public static ZalreTix.Form_FirmaAyarlar Aç()
    {
        ZalreTix.Form_FirmaAyarlar form = new ZalreTix.Form_FirmaAyarlar();
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static string Değer(string sql, params object[] değerler)
    {
        using (MySqlConnection c = new MySqlConnection(Bağlantı))
        using (MySqlCommand k = new MySqlCommand(sql, c))
        {
            for (int i = 0; i < değerler.Length; i++) k.Parameters.AddWithValue("@p" + i, değerler[i]);
            c.Open();
            object o = k.ExecuteScalar();
            return o == null || o is DBNull ? "" : o.ToString();
        }
    }
}
