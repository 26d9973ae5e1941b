/*
 * Shows company messages from a MySQL table in a grid, lets the user post a new one, and checks
 * the newest message ID every second so the grid reloads only when it changes. Loading the form,
 * sending a message and the timer all go through mesaj_listele. Double-clicking a row opens an
 * order form picked by that row's order type. The archive tab lists rows from a second table,
 * filtered by a date-time range that the list button stores in the shared tarih field.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using CaltaNix;

namespace ZalreTix
{
    public partial class Form_Mesaj : Form
    {
        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();
        Mysql db = new Mysql();

        Sorgu sorgu = new Sorgu();
        Tool tool = new Tool();

        /// <summary>
        /// WHERE clause built by the list button and appended by mesajyedek_listele; while empty,
        /// the archive tab lists every row.
        /// </summary>
        string tarih = string.Empty;
        /// <summary>
        /// Highest message ID seen by the timer; it starts empty, so the first tick that reads an
        /// ID reloads the grid.
        /// </summary>
        string mesajid = string.Empty;

        public Form_Mesaj()
        {
            InitializeComponent();
        }

        private void Form_Mesaj_Load(object sender, EventArgs e)
        {
            #region Registry Kontrol

            // The icon is swapped only when the registry lookup returns non-null.
            if (tool.Registry_VeriOku("betaposs") != null)
            Icon = Properties.Resources.betaicon;
           
            #endregion

            mesaj_listele();
        }

        void mesaj_listele()
        {
            db.db_connect( sorgu.sunucu_ip());

            // time(mesajtarih) is aliased back to mesajtarih so the column lookups below find it,
            // but it shows only the time; kasaid keeps its default header and is read by the
            // double-click handler.
            string sql = "select mesajid,adsoyad,kasaid,mesaj,time(mesajtarih) as mesajtarih from tbl_mesaj left join tbl_eleman on tbl_mesaj.elemanid = tbl_eleman.elemanid order by mesajid desc";

            db.sql_adapter_datagridview(sql, dataGridView_mesaj);

            #region headertext
            dataGridView_mesaj.Columns["mesajid"].HeaderText = "ID";
            dataGridView_mesaj.Columns["adsoyad"].HeaderText = "Eleman";
            dataGridView_mesaj.Columns["mesaj"].HeaderText = "Mesaj";
            dataGridView_mesaj.Columns["mesajtarih"].HeaderText = "Saat";
            #endregion
            #region width
            dataGridView_mesaj.Columns["mesajid"].Width = 70;
            dataGridView_mesaj.Columns["adsoyad"].Width = 120;
            dataGridView_mesaj.Columns["mesaj"].Width = 525;
            dataGridView_mesaj.Columns["mesajtarih"].Width = 75;
            #endregion

            db.Close();
        }

        private void button_mesaj_Click(object sender, EventArgs e)
        {
            if (textBox_mesaj.Text == "")
                MessageBox.Show("Mesaj Kısmı Boş Bırakmayınız !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                db.db_connect(sorgu.sunucu_ip());

                // Column and value pairs are supplied first, then sql_insert builds the query for
                // tbl_mesaj from them.
                db.insert_values("elemanid", Form_AnaSayfa.elemanid);
                db.insert_values("mesaj", textBox_mesaj.Text);
                // "H" gives the hour without a leading zero, so 09:05:07 is written as 9:05:07.
                db.insert_values("mesajtarih", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                db.insert_values("mesajgonder", "Y");
                string query = db.sql_insert("tbl_mesaj");

                // The grid is reloaded and the text cleared only when the query result converts to
                // true; otherwise the typed message stays.
                if (Convert.ToBoolean(db.sql_query(query)))
                {
                    mesaj_listele();
                    textBox_mesaj.Clear();
                }

                db.Close();
            }
        }

        private void textBox_mesaj_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the click handler, so the empty-text check applies to it too.
            if (e.KeyCode == Keys.Return)
                button_mesaj.PerformClick();
        }

        private void timer_yenile_Tick(object sender, EventArgs e)
        {
            // This lookup goes through CodeDB rather than db, so no db connection is opened on
            // each tick.
            string enbüyükmesajid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select mesajid from tbl_mesaj order by mesajid desc limit 1"), false);

            if (enbüyükmesajid != mesajid)
            {
                mesaj_listele();
                mesajid = enbüyükmesajid;
            }
        }

        private void dataGridView_mesaj_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is the selected row, since the grid uses full-row selection.
            string kasaid = dataGridView_mesaj.CurrentRow.Cells["kasaid"].Value.ToString();
            string siparisid = sorgu.siparisid_kasaid_bul(kasaid);
            string siparistur = sorgu.kasaid_siparistur_bul(kasaid);

            // WEB, MOBIL and ROBOT open Form_WebSiparis, TEL opens Form_Siparis and SALON opens
            // Form_HizliSiparis; any other type opens nothing, but the flag below is still
            // cleared.
            if (siparistur == "WEB" || siparistur == "MOBIL" || siparistur == "ROBOT")
            {
                Form_WebSiparis frm = new Form_WebSiparis();
                frm.siparisid = siparisid;
                frm.gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
                sorgu.form_kontrol(frm);
            }
            else if (siparistur == "TEL")
            {
                Form_Siparis frm = new Form_Siparis();
                frm.siparisid = siparisid;
                frm.gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
                sorgu.form_kontrol(frm);
            }
            if (siparistur == "SALON")
            {
                Form_HizliSiparis frm = new Form_HizliSiparis();
                frm.siparisid = siparisid;
                frm.gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
                sorgu.form_kontrol(frm);
            }
            Form_AnaSayfa.kontrol = false;
        }

        private void tabControl_mesaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The archive reloads, with the current filter, every time its tab is selected.
            if (tabControl_mesaj.SelectedTab.Name == "tabPage_mesajyedek")
            {
                mesajyedek_listele();
            }
        }

        void mesajyedek_listele()
        {
            db.db_connect(sorgu.sunucu_ip());

            string sql = "select mesajid,adsoyad,kasaid,mesaj,mesajtarih from tbl_mesaj_yedek left join tbl_eleman on tbl_mesaj_yedek.elemanid = tbl_eleman.elemanid ";
            // tarih begins and ends with a space, which keeps "order by" apart from the table name
            // or the closing quote.
            sql += tarih;
            sql += "order by mesajid desc";

            db.sql_adapter_datagridview(sql, dataGridView_mesajyedek);

            #region headertext
            dataGridView_mesajyedek.Columns["mesajid"].HeaderText = "M. ID";
            dataGridView_mesajyedek.Columns["adsoyad"].HeaderText = "Eleman";
            dataGridView_mesajyedek.Columns["kasaid"].HeaderText = "K. ID";
            dataGridView_mesajyedek.Columns["mesaj"].HeaderText = "Mesaj";
            dataGridView_mesajyedek.Columns["mesajtarih"].HeaderText = "Tarih Saat";
            #endregion
            #region width
            dataGridView_mesajyedek.Columns["mesajid"].Width = 70;
            dataGridView_mesajyedek.Columns["adsoyad"].Width = 120;
            dataGridView_mesajyedek.Columns["kasaid"].Width = 70;
            dataGridView_mesajyedek.Columns["mesaj"].Width = 400;
            dataGridView_mesajyedek.Columns["mesajtarih"].Width = 150;
            #endregion

            db.Close();
        }

        private void button_mesajlistele_Click(object sender, EventArgs e)
        {
            string ilktarih = dateTimePicker_ilktarih.Text;
            string sontarih = dateTimePicker_sontarih.Text;
            string ilksaat = dateTimePicker_ilksaat.Text;
            string sonsaat = dateTimePicker_sonsaat.Text;

            // With picker formats yyyy-MM-dd and H:mm:ss, the clause reads between 'first-date
            // first-time' and 'last-date last-time', for example a start time of 0:00:00 and an
            // end time of 23:59:00.
            tarih = " where mesajtarih between '" + ilktarih + " " + ilksaat + "' and '" + sontarih + " " + sonsaat + "' ";
            mesajyedek_listele();
        }

    }
}
