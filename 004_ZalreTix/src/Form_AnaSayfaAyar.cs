/*
 * Edits the rows of tbl_ayargrid whose gridad is 'dataGridView_toplam_siparisler': the user can
 * reorder them, flip griddurum between Y and N, and change gridtext and gridboyut. A cell click
 * copies the chosen row into fields and text boxes, and the move, show/hide and save buttons then
 * act on those fields. Every write connects, stages values with update_values, builds an update
 * keyed on the escaped gridid, runs it and closes. The grid is then reloaded and sorgu.yenile_ac()
 * is called.
 */
using MySql.Data.MySqlClient;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_AnaSayfaAyar : Form
    {
        public Form_AnaSayfaAyar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by every handler; each database method connects and closes on its own.
        /// </summary>
        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();

        /// <summary>
        /// Cells of the last clicked row, filled by the cell click handler; the show/hide and save
        /// buttons act on the row named by gridid.
        /// </summary>
        string gridid = string.Empty;
        string gridad = string.Empty;
        string gridalanad = string.Empty;
        string gridboyut = string.Empty;
        string gridtext = string.Empty;
        string griddurum = string.Empty;
        string gridsira = string.Empty;

        /// <summary>
        /// Grid position of the row being moved and its target; index 0 means not yet captured
        /// since the last cell click.
        /// </summary>
        int index = 0;
        int yeniindex = 0;

        #region Load

        private void Form_AnaSayfaAyar_Load(object sender, EventArgs e)
        {
            Sayfa_Ayar_Listele();
        }

        /// <summary>
        /// Loads the rows ordered by gridsira ascending, hides the id, name, field and flag
        /// columns, and shows SIRA, BAŞLIK, BOYUT first in that order. The name lookups need the
        /// query to return exactly these column names.
        /// </summary>
        private void Sayfa_Ayar_Listele()
        {
            db.db_connect(sorgu.sunucu_ip());

            string sql = "select * from tbl_ayargrid where gridad = 'dataGridView_toplam_siparisler' order by gridsira asc";
            db.sql_adapter_datagridview(sql, dataGridView_AnaSayfaAyar);

            dataGridView_AnaSayfaAyar.Columns["gridid"].Visible = false;
            dataGridView_AnaSayfaAyar.Columns["gridad"].Visible = false;
            dataGridView_AnaSayfaAyar.Columns["gridalanad"].Visible = false;
            dataGridView_AnaSayfaAyar.Columns["gridboyut"].Visible = true;
            dataGridView_AnaSayfaAyar.Columns["gridtext"].Visible = true;
            dataGridView_AnaSayfaAyar.Columns["griddurum"].Visible = false;
            dataGridView_AnaSayfaAyar.Columns["gridsira"].Visible = true;

            dataGridView_AnaSayfaAyar.Columns["gridtext"].Width = 150;
            dataGridView_AnaSayfaAyar.Columns["gridsira"].Width = 50;
            dataGridView_AnaSayfaAyar.Columns["gridboyut"].Width = 50;

            dataGridView_AnaSayfaAyar.Columns["gridtext"].HeaderText = "BAŞLIK";
            dataGridView_AnaSayfaAyar.Columns["gridsira"].HeaderText = "SIRA";
            dataGridView_AnaSayfaAyar.Columns["gridboyut"].HeaderText = "BOYUT";

            dataGridView_AnaSayfaAyar.Columns["gridsira"].DisplayIndex = 0;
            dataGridView_AnaSayfaAyar.Columns["gridtext"].DisplayIndex = 1;
            dataGridView_AnaSayfaAyar.Columns["gridboyut"].DisplayIndex = 2;

            db.Close();
        }

        #endregion

        #region Taşı İşlemleri

        private void button_yukari_Click(object sender, EventArgs e)
        {
            gridsira_degistir("yukarı");
        }

        private void button_asagi_Click(object sender, EventArgs e)
        {
            gridsira_degistir("aşağı");
        }

        /// <summary>
        /// Swaps the stored positions of the selected row and its neighbour. Example: the selected
        /// row is at index 2 and 'yukarı' is pressed, so yeniindex is 1; the row gets gridsira 1,
        /// the row at index 1 gets gridsira 2, and index becomes 1 so the next press follows the
        /// moved row.
        /// </summary>
        private void gridsira_degistir(string olay)
        {
            // Because 0 doubles as 'not captured', a row sitting at index 0 is re-read from the
            // current row on each press.
            if (index == 0)
            {
                index = dataGridView_AnaSayfaAyar.CurrentRow.Index;
                gridid = dataGridView_AnaSayfaAyar.CurrentRow.Cells["gridid"].Value.ToString();
            }

            if (olay == "yukarı") yeniindex = index - 1;
            else if (olay == "aşağı") yeniindex = index + 1;

            // Moving past the first or last row returns before any write.
            if (yeniindex < 0 || yeniindex >= dataGridView_AnaSayfaAyar.Rows.Count) return;

            string gridid_yeniindex = dataGridView_AnaSayfaAyar.Rows[yeniindex].Cells["gridid"].Value.ToString();

            // Yeni SIRA
            gridsira_islem(gridid, yeniindex);

            // Eski SIRA
            gridsira_islem(gridid_yeniindex, index);

            index = yeniindex;

            Sayfa_Ayar_Listele();
            sorgu.yenile_ac();
        }

        /// <summary>
        /// Writes the given position as gridsira for one row; the parameter index hides the field
        /// of that name, so the field stays unchanged here.
        /// </summary>
        private void gridsira_islem(string gridid, int index)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("gridsira", index.ToString());
            string sql = db.sql_update("tbl_ayargrid", "gridid = '" + MySqlHelper.EscapeString(gridid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        #endregion

        #region Tablo İşlemleri

        /// <summary>
        /// Colours each row as it paints: green when griddurum is Y, red for any other value.
        /// </summary>
        private void dataGridView_AnaSayfaAyar_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string durum = dataGridView_AnaSayfaAyar.Rows[e.RowIndex].Cells["griddurum"].Value.ToString();

            if (durum == "Y")
                dataGridView_AnaSayfaAyar.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LawnGreen;
            else
                dataGridView_AnaSayfaAyar.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
        }

        private void dataGridView_AnaSayfaAyar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            index = 0;
            yeniindex = 0;
            gridid = dataGridView_AnaSayfaAyar.Rows[e.RowIndex].Cells["gridid"].Value.ToString();
            gridad = dataGridView_AnaSayfaAyar.Rows[e.RowIndex].Cells["gridad"].Value.ToString();
            gridalanad = dataGridView_AnaSayfaAyar.Rows[e.RowIndex].Cells["gridalanad"].Value.ToString();
            gridboyut = dataGridView_AnaSayfaAyar.Rows[e.RowIndex].Cells["gridboyut"].Value.ToString();
            gridtext = dataGridView_AnaSayfaAyar.Rows[e.RowIndex].Cells["gridtext"].Value.ToString();
            griddurum = dataGridView_AnaSayfaAyar.Rows[e.RowIndex].Cells["griddurum"].Value.ToString();
            gridsira = dataGridView_AnaSayfaAyar.Rows[e.RowIndex].Cells["gridsira"].Value.ToString();

            textBox_baslik.Text = gridtext;
            textBox_boyut.Text = gridboyut;
        }

        /// <summary>
        /// Flips the last clicked row's flag: Y becomes N, any other value becomes Y.
        /// </summary>
        private void button_gostergizle_Click(object sender, EventArgs e)
        {
            if (griddurum == "Y") griddurum_islem(gridid, "N");
            else griddurum_islem(gridid, "Y");

            Sayfa_Ayar_Listele();
            sorgu.yenile_ac();
        }

        private void griddurum_islem(string gridid, string griddurum)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("griddurum", griddurum);
            string sql = db.sql_update("tbl_ayargrid", "gridid = '" + MySqlHelper.EscapeString(gridid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        #endregion

        #region Kaydet İşlemleri

        /// <summary>
        /// An empty title is refused, and gridboyut must parse as an int of 0 or more. The raw text
        /// is saved, not the parsed number, so '007' passes and is stored as '007'.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            gridtext = textBox_baslik.Text;
            gridboyut = textBox_boyut.Text;

            int boyut;
            if (gridtext == "")
                MessageBox.Show("BAŞLIK Boş Olamaz !");
            else if (!int.TryParse(gridboyut, out boyut) || boyut < 0)
                MessageBox.Show("BOYUT 0 dan Küçük Olamaz !");
            else
            {
                kaydet_islem(gridid, gridtext, gridboyut);

                Sayfa_Ayar_Listele();
                sorgu.yenile_ac();
            }
        }

        private void kaydet_islem(string gridid, string gridtext, string gridboyut)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("gridtext", gridtext);
            db.update_values("gridboyut", gridboyut);
            string sql = db.sql_update("tbl_ayargrid", "gridid = '" + MySqlHelper.EscapeString(gridid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Suppresses every key that is neither a digit nor a control character such as Backspace.
        /// </summary>
        private void textBox_boyut_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        #endregion
    }
}
