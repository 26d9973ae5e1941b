/*
 * Searches members by phone, name, company and address, lists them in a grid, and loads one member
 * into edit fields with its addresses in a second grid, where the member or one address can be
 * saved or deleted. The fields uyeid and uyeadresid hold the current selection, and the save and
 * delete handlers refuse to act while they are empty. Lookups go through two paths: the db and
 * sorgu helpers, wrapped in db_connect and Close, and the local sql_tablo and sql_calistir
 * helpers, which each open their own connection and take parameters.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalreTix
{
    public partial class Form_UyeTanimla : Form
    {
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        /// <summary>
        /// Set by Form_Siparis ("Üye Bul") to a member's phone before the form opens; the member
        /// is searched on load and the value is cleared.
        /// </summary>
        public static string uyetelefon = string.Empty;
        /// <summary>
        /// An empty uyeid means no member is loaded and an empty uyeadresid means no address is
        /// chosen. uyebakiye keeps the balance text as read from the database so a save can tell
        /// whether it changed.
        /// </summary>
        string uyeid = string.Empty, uyeadresid = string.Empty, uyebakiye = string.Empty;

        public Form_UyeTanimla()
        {
            InitializeComponent();
        }

        private void Form_UyeTanimla_Load(object sender, EventArgs e)
        {
            uyegrup_doldur();
            // The static value is cleared before searching so a later opening of the form without
            // a new value does not repeat the old search.
            if (uyetelefon != "")
            {
                textBox_ara_telefon.Text = uyetelefon;
                uyetelefon = string.Empty;
                uye_ara();
            }
        }

        /// <summary>
        /// Adapter.Fill opens and closes the connection itself, so there is no explicit Open here.
        /// The using block disposes the connection even if Fill throws.
        /// </summary>
        private DataTable sql_tablo(string sql, params MySqlParameter[] degerler)
        {
            DataTable tablo = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(Mysql.baglan))
            {
                MySqlDataAdapter adapter = new MySqlDataAdapter(sql, conn);
                adapter.SelectCommand.Parameters.AddRange(degerler);
                adapter.Fill(tablo);
            }
            return tablo;
        }

        /// <summary>
        /// ExecuteNonQuery needs an open connection, unlike the adapter path. The affected row
        /// count is returned, but the callers in this form ignore it.
        /// </summary>
        private int sql_calistir(string sql, params MySqlParameter[] degerler)
        {
            using (MySqlConnection conn = new MySqlConnection(Mysql.baglan))
            {
                conn.Open();
                MySqlCommand command = new MySqlCommand(sql, conn);
                command.Parameters.AddRange(degerler);
                return command.ExecuteNonQuery();
            }
        }

        private void uyegrup_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.sql_adapter_combobox("select uyegrupid,uyegruptanim from tbl_uyegrup", comboBox_uyegrup);
            comboBox_uyegrup.ValueMember = "uyegrupid";
            comboBox_uyegrup.DisplayMember = "uyegruptanim";
            // An index of -1 leaves no group selected, so a member without a group shows an empty
            // box.
            comboBox_uyegrup.SelectedIndex = -1;
            db.Close();
        }

        /// <summary>
        /// The search conditions come from the uye*_ara helpers; an empty box adds none.
        /// </summary>
        private void uye_ara()
        {
            // The address join can repeat a member once for each non-deleted address. The group by
            // on tbl_uye.uyeid folds those repeats back into one row per member.
            string sql = "select tbl_uye.uyeid,uyetelefon,uyeadsoyad,firmaad,uyegruptanim from tbl_uye " +
                         "left join tbl_firma on tbl_uye.uyefirma = tbl_firma.firmaid " +
                         "left join tbl_uyegrup on tbl_uyegrup.uyegrupid = tbl_uye.uyegrupid " +
                         "left join tbl_uyeadres on tbl_uyeadres.uyeid = tbl_uye.uyeid and tbl_uyeadres.sil = 'N' " +
                         "where tbl_uye.sil = 'N' " +
                         sorgu.uyetelefon_ara(textBox_ara_telefon.Text) + sorgu.uyeadsoyad_ara(textBox_ara_adsoyad.Text) +
                         sorgu.uyefirma_ara(textBox_ara_firma.Text) + sorgu.uyeadres_ara(textBox_ara_adres.Text) +
                         " group by tbl_uye.uyeid";
            db.db_connect(sorgu.sunucu_ip());
            db.sql_adapter_datagridview(sql, dataGridView_uye);
            db.Close();
            // The hidden uyeid column must stay in the grid, because the cell click and the
            // single-result path read it.
            dataGridView_uye.Columns["uyeid"].Visible = false;
            // The previous member's fields are cleared before the results are judged so stale data
            // never sits beside a new list.
            uye_temizle();
            // Zero rows shows a warning and exactly one row loads that member at once. More than
            // one row waits for a click.
            if (dataGridView_uye.Rows.Count == 0)
                MessageBox.Show("Üye Bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (dataGridView_uye.Rows.Count == 1)
                uye_doldur(dataGridView_uye.Rows[0].Cells["uyeid"].Value.ToString());
        }

        /// <summary>
        /// Clearing both ids disables saving and deleting until something is selected again.
        /// uyebakiye is not reset here.
        /// </summary>
        private void uye_temizle()
        {
            uyeid = string.Empty;
            uyeadresid = string.Empty;
            textBox_uyetelefon.Clear();
            textBox_uyeadsoyad.Clear();
            textBox_uyeeposta.Clear();
            textBox_uyebakiye.Clear();
            comboBox_uyegrup.SelectedIndex = -1;
            label_bakiye.Text = "Bakiye : 0";
            dataGridView_adres.DataSource = null;
            textBox_adres.Clear();
            textBox_adresaciklama.Clear();
        }

        private void uye_doldur(string uyeid)
        {
            uye_temizle();
            // The field is set only after uye_temizle, because clearing empties this.uyeid and
            // would otherwise wipe the value just passed in.
            this.uyeid = uyeid;
            DataTable tablo = sql_tablo("select tbl_uye.*,uyegruptanim from tbl_uye left join tbl_uyegrup on tbl_uyegrup.uyegrupid = tbl_uye.uyegrupid where uyeid = @uyeid", new MySqlParameter("@uyeid", uyeid));
            if (tablo.Rows.Count != 0)
            {
                DataRow dr = tablo.Rows[0];
                textBox_uyetelefon.Text = dr["uyetelefon"].ToString();
                textBox_uyeadsoyad.Text = dr["uyeadsoyad"].ToString();
                textBox_uyeeposta.Text = dr["uyeeposta"].ToString();
                uyebakiye = dr["uyebakiye"].ToString();
                textBox_uyebakiye.Text = uyebakiye;
                // The group is chosen by its display text only when the member has one. Otherwise
                // it stays at -1 from the clearing step.
                if (dr["uyegruptanim"].ToString() != "") comboBox_uyegrup.Text = dr["uyegruptanim"].ToString();
            }
            // The label shows the total from toplam_bekiye_tutari, which is separate from the
            // stored balance in the text box. It is set even when no member row was found.
            label_bakiye.Text = "Bakiye : " + sorgu.toplam_bekiye_tutari(uyeid).ToString() + " TL";
            adres_listele(uyeid);
        }

        private void adres_listele(string uyeid)
        {
            dataGridView_adres.DataSource = sql_tablo("select uyeadresid,adres,aciklama from tbl_uyeadres where uyeid = @uyeid and sil = 'N'", new MySqlParameter("@uyeid", uyeid));
            dataGridView_adres.Columns["uyeadresid"].Visible = false;
            // Resetting the address selection after relisting stops a save or delete from
            // targeting an address that is no longer shown.
            uyeadresid = string.Empty;
            textBox_adres.Clear();
            textBox_adresaciklama.Clear();
        }

        private void button_ara_Click(object sender, EventArgs e)
        {
            uye_ara();
        }

        private void dataGridView_uye_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was clicked, and that is ignored.
            if (e.RowIndex >= 0)
                uye_doldur(dataGridView_uye.Rows[e.RowIndex].Cells["uyeid"].Value.ToString());
        }

        private void dataGridView_adres_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                uyeadresid = dataGridView_adres.Rows[e.RowIndex].Cells["uyeadresid"].Value.ToString();
                textBox_adres.Text = dataGridView_adres.Rows[e.RowIndex].Cells["adres"].Value.ToString();
                textBox_adresaciklama.Text = dataGridView_adres.Rows[e.RowIndex].Cells["aciklama"].Value.ToString();
            }
        }

        /// <summary>
        /// The group is looked up by its name with uyegruptanim_kontrol. A changed opening balance
        /// is passed on to uyeid_bakiye_islem.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            if (uyeid == "")
                MessageBox.Show("Üye Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (textBox_uyetelefon.Text == "")
                MessageBox.Show("Telefon Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                string uyegrupid = sorgu.uyegruptanim_kontrol(comboBox_uyegrup.Text);
                // A comma decimal becomes a dot, so "12,50" is sent as "12.50", and an empty box
                // is sent as "0".
                string bakiye = textBox_uyebakiye.Text.Replace(",", ".");
                if (bakiye == "") bakiye = "0";
                string sql = "update tbl_uye set uyetelefon = @uyetelefon,uyeadsoyad = @uyeadsoyad,uyeeposta = @uyeeposta,uyegrupid = @uyegrupid,uyebakiye = @uyebakiye,guncelle = 'Y' where uyeid = @uyeid";
                // An empty group id is sent as NULL, and the row is marked with guncelle = 'Y'.
                sql_calistir(sql,
                    new MySqlParameter("@uyetelefon", textBox_uyetelefon.Text),
                    new MySqlParameter("@uyeadsoyad", textBox_uyeadsoyad.Text),
                    new MySqlParameter("@uyeeposta", textBox_uyeeposta.Text),
                    new MySqlParameter("@uyegrupid", uyegrupid != "" ? (object)uyegrupid : DBNull.Value),
                    new MySqlParameter("@uyebakiye", bakiye),
                    new MySqlParameter("@uyeid", uyeid));
                // The comparison is textual after the same comma step. A loaded "10,00" left
                // unchanged matches and makes no call, while a loaded "10.00" saved as "10"
                // differs and triggers the GUNCELLE call.
                if (bakiye != uyebakiye.Replace(",", "."))
                    sorgu.uyeid_bakiye_islem(uyeid, "", "GUNCELLE");
                MessageBox.Show("Üye Bilgileri Düzenlendi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reloading refreshes uyebakiye, so the next save compares against the value just
                // written.
                uye_doldur(uyeid);
            }
        }

        private void button_sil_Click(object sender, EventArgs e)
        {
            if (uyeid == "")
                MessageBox.Show("Üye Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (MessageBox.Show(textBox_uyeadsoyad.Text + " Üyesini Silmek İstediğinize Emin Misiniz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The member is deleted and then all of its addresses. The grid is then unbound so
                // the removed member cannot be clicked again.
                sorgu.uye_sil(uyeid);
                sorgu.uyetumadres_sil(uyeid);
                uye_temizle();
                dataGridView_uye.DataSource = null;
            }
        }

        private void button_adreskaydet_Click(object sender, EventArgs e)
        {
            if (uyeadresid == "")
                MessageBox.Show("Adres Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // Only the text and note of the selected address change, and guncelle is flagged
                // the same way as a member save.
                sql_calistir("update tbl_uyeadres set adres = @adres,aciklama = @aciklama,guncelle = 'Y' where uyeadresid = @uyeadresid",
                    new MySqlParameter("@adres", textBox_adres.Text),
                    new MySqlParameter("@aciklama", textBox_adresaciklama.Text),
                    new MySqlParameter("@uyeadresid", uyeadresid));
                adres_listele(uyeid);
            }
        }

        private void button_adressil_Click(object sender, EventArgs e)
        {
            if (uyeadresid == "")
                MessageBox.Show("Adres Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // After the deletion, relisting drops the address from the grid and clears the
                // selection.
                sorgu.uyeadres_sil(uyeadresid);
                adres_listele(uyeid);
            }
        }
    }
}
