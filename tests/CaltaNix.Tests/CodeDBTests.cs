/*
 * Exercises CodeDB against a live MariaDB. xUnit builds a new instance for each test, so the
 * constructor runs before every test: it writes the registry program type, creates the database
 * and rebuilds tbl_codedbtest empty. Every test therefore starts with no rows and with ids
 * counting from 1. The tests assert on the string answers of DataTable_Tek ("1", "true", "false",
 * "" or "0"), on combo binding read back through Value() and Text(), and on JSON read and written
 * through Json_String and Cevap_Guncelle.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CaltaNix;
using Xunit;

// The forms of CodeDB and CodeTool share one X display and the registry: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaltaNix.Tests
{
    // CodeDB against the MariaDB that .ci/mariadb.sh starts (127.0.0.1:3312, db_zalretix).
    public class CodeDBTests
    {
        CodeDB db = new CodeDB();

        public CodeDBTests()
        {
            CodeTool tool = new CodeTool();
            tool.Registry("programtip", "S");
            db.DB_Create("db_zalretix");
            // Dropping and recreating the table, rather than deleting its rows, also resets the
            // auto-increment counter, and the "1" and "2" id assertions depend on that.
            db.Veritabanı("drop table if exists tbl_codedbtest");
            db.Veritabanı("create table tbl_codedbtest (id int(11) NOT NULL AUTO_INCREMENT PRIMARY KEY, ad varchar(255), notu varchar(255), guncelle varchar(1))");
        }

        [Fact]
        public void Select_insert_update_and_errors_answer_as_the_callers_expect()
        {
            // For an insert, DataTable_Tek answers the new row's id. The first insert on the fresh
            // table gets 1 and the second gets 2.
            Assert.Equal("1", db.Veritabanı("insert into tbl_codedbtest (ad) values ('Kebap')").DataTable_Tek());
            Assert.Equal("2", db.Veritabanı("insert into tbl_codedbtest (ad, notu) values ('Ayran', 'soğuk')").DataTable_Tek());

            DataTable rows = db.Veritabanı("select * from tbl_codedbtest order by id");
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("Ayran", rows.Rows[1]["ad"]);

            // Row 1 was inserted without notu, so that column is NULL, and DataTable_Tek answers
            // "" for it rather than "false".
            Assert.Equal("", db.Veritabanı("select notu from tbl_codedbtest where id = 1").DataTable_Tek());

            DataTable none = db.Veritabanı("select ad, notu from tbl_codedbtest where id = 99");
            // A select that finds no rows answers "false" but still carries its columns. Passing
            // true gives "0" instead of "false".
            Assert.Equal("false", none.DataTable_Tek());
            Assert.Equal("notu", none.Columns[1].ColumnName);
            Assert.Equal("0", none.DataTable_Tek(true));

            // An update answers "true". A statement that fails, such as one naming an unknown
            // table or column, answers "false" instead of throwing.
            Assert.Equal("true", db.Veritabanı("update tbl_codedbtest set notu = 'sıcak' where id = 1").DataTable_Tek());
            Assert.Equal("sıcak", db.Veritabanı("select notu from tbl_codedbtest where id = 1").DataTable_Tek());

            Assert.Equal("false", db.Veritabanı("select * from tbl_yok").DataTable_Tek());
            Assert.Equal("false", db.Veritabanı("update tbl_codedbtest set yok = 1").DataTable_Tek());
        }

        [Fact]
        public void Combo_is_bound_with_the_heading_first_and_reads_back_through_CodeOzellik()
        {
            // The explicit ids 7 and 9 keep the bound values apart from the item positions, so
            // reading "9" back proves that the value comes from the id column.
            db.Veritabanı("insert into tbl_codedbtest (id, ad) values (7, 'Pide'), (9, 'Lahmacun')");
            using (Form form = new Form())
            {
                ComboBox combo = new ComboBox();
                form.Controls.Add(combo);
                form.CreateControl();

                // DB_ComboBox puts the heading in first with the value -1. Two rows therefore give
                // three items, and Value() reads "-1" until a row is chosen.
                db.DB_ComboBox(combo, "select * from tbl_codedbtest order by id", "id", "ad", "Ürün Seçiniz");
                Assert.Equal(3, combo.Items.Count);
                Assert.Equal("-1", combo.Value());
                combo.SelectedValue = "9";
                Assert.Equal("9", combo.Value());
                Assert.Equal("Lahmacun", combo.Text());

                // Array_ComboBox also puts its heading first. Index 2 is thus the second array
                // entry, whose value is "C" and whose text is "İstemci".
                db.Array_ComboBox(combo, new CodeTool().ProgramTür, "Program Türü");
                combo.SelectedIndex = 2;
                Assert.Equal("C", combo.Value());
                Assert.Equal("İstemci", combo.Text());
            }
        }

        [Fact]
        public void Repair_checks_every_table_and_connect_tells_a_bad_host()
        {
            Assert.True(db.DB_Repair());
            Assert.True(db.DB_Connect("127.0.0.1"));
            db.DB_Close();
            Assert.False(db.DB_Connect("127.0.0.2"));
        }

        [Fact]
        public void Json_String_turns_rows_into_json_and_reads_a_field_back()
        {
            // On an empty table Json_String answers "false". Once a row exists it answers JSON
            // text, which the two-argument overload reads field ad from.
            Assert.Equal("false", db.Json_String("select * from tbl_codedbtest"));
            db.Veritabanı("insert into tbl_codedbtest (ad) values ('Çorba')");
            string json = db.Json_String("select * from tbl_codedbtest");
            Assert.Equal("Çorba", db.Json_String(json, "ad"));

            // Each element of the JSON array names a row by its id field and gives a notu value.
            // The select that follows shows that the value is written into the row whose id
            // matches.
            db.Cevap_Guncelle("[{\"id\":\"1\",\"notu\":\"w55\"}]", "tbl_codedbtest", "notu", "id");
            Assert.Equal("w55", db.Veritabanı("select notu from tbl_codedbtest where id = 1").DataTable_Tek());
        }
    }
}
