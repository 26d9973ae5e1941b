/*
 * Lists the order lines of one register ID in a read-only grid. The caller sets KasaID, Durum and
 * GünsonuZaman before showing the form. Load puts the ID in the title and calls siparis_doldur,
 * which picks the live or archive table by Durum, binds the result to the grid, and renames and
 * sizes its four columns.
 */
using MySql.Data.MySqlClient;
using CaltaNix;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_RaporlamaDetay : Form
    {
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeTool CodeTool = new CodeTool();

        public Form_RaporlamaDetay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set these public fields before the form is shown, because Load reads them only once.
        /// </summary>
        public string KasaID = string.Empty;
        public string GünsonuZaman = string.Empty;
        public string Durum = string.Empty;

        private void Form_RaporlamaDetay_Load(object sender, EventArgs e)
        {
            this.Text = "Raporlama Detay - Kasa ID : " + KasaID;
            siparis_doldur(KasaID, Durum);
        }

        /// <summary>
        /// The parameters shadow the fields of the same name, but GünsonuZaman is read from and
        /// rewritten on the field itself.
        /// </summary>
        void siparis_doldur(string KasaID, string Durum)
        {
            // Only the archived ("Geçmiş") query uses GünsonuZaman. The "yyyy-MM-dd H:mm:ss" format
            // must match how gunsonuzaman is stored in tbl_kasadetay_yedek, for example 2024-03-05
            // 9:07:00.
            if (Durum == "Geçmiş") GünsonuZaman = Convert.ToDateTime(GünsonuZaman).ToString("yyyy-MM-dd H:mm:ss");
            string kasaID = MySqlHelper.EscapeString(KasaID ?? string.Empty);
            string sorgu = @"select urunad,adet,fiyat,ikram from tbl_kasadetay where kasaid = '" + kasaID + "'";
            // This is an exact, case-sensitive match, so any other Durum, including empty, reads
            // the live table.
            if (Durum == "Geçmiş")
                sorgu = @"select urunad,adet,fiyat,ikram from tbl_kasadetay_yedek where kasaid =  '" + kasaID + "' and gunsonuzaman = '" + GünsonuZaman + "'";

            dataGridView_SiparisDetay.DataSource = CodeDB.Veritabanı(sorgu);

            // Columns are looked up by the selected column names, so renaming a column in either
            // query breaks these lines.
            dataGridView_SiparisDetay.Columns["urunad"].HeaderText = "Ürün";
            dataGridView_SiparisDetay.Columns["adet"].HeaderText = "Adet";
            dataGridView_SiparisDetay.Columns["fiyat"].HeaderText = "Fiyat";
            dataGridView_SiparisDetay.Columns["ikram"].HeaderText = "İkram";

            dataGridView_SiparisDetay.Columns["urunad"].Width = 210;
            dataGridView_SiparisDetay.Columns["adet"].Width = 60;
            dataGridView_SiparisDetay.Columns["fiyat"].Width = 60;
            dataGridView_SiparisDetay.Columns["ikram"].Width = 50;
        }
    }
}
