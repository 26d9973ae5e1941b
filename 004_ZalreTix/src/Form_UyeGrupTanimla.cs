/*
 * Edits member groups and each group's per-product prices through one WinForms screen backed by
 * MySQL. On load the list view is filled with two action items plus one item per row of
 * tbl_uyegrup, and the grid is filled with visible products plus three empty price columns.
 * Picking a group loads its name and rates into the text boxes and its rows from tbl_uyegrupfiyat
 * into the grid, and switches the save button to edit mode. Saving writes tbl_uyegrup first, then
 * inserts or updates one tbl_uyegrupfiyat row for each grid row that has a price. Every helper
 * opens and closes the shared db connection itself. The uyegrupid and uyegrupad fields hold the
 * last selected group, and isil gates the delete item.
 */
namespace ZalreTix
{
    using MySql.Data.MySqlClient;
    using ZalreTix.Properties;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form_UyeGrupTanimla : Form
    {
        /// <summary>
        /// Id of the group picked in the list view, taken from the item's Name. Both editing and
        /// deleting act on this value.
        /// </summary>
        private string uyegrupid = string.Empty;
        /// <summary>
        /// Display text of the picked group. It is only used in the delete confirmation message.
        /// </summary>
        private string uyegrupad = string.Empty;
        private Mysql db = new Mysql();
        private Sorgu sorgu = new Sorgu();
        private Tool tool = new Tool();
        /// <summary>
        /// Set to 0 once an existing group has been selected and back to 1 after a delete. The
        /// delete item does nothing while it is 1.
        /// </summary>
        private int isil = 1;

        public Form_UyeGrupTanimla()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString before it is put between single quotes in
        /// a WHERE clause built here. A null value becomes an empty string.
        /// </summary>
        private static string sql_temizle(string deger)
        {
            return MySqlHelper.EscapeString(deger ?? string.Empty);
        }

        /// <summary>
        /// A non-null registry value switches the window icon. The group list is filled before the
        /// product grid.
        /// </summary>
        private void Form_UyeGrupTanimla_Load(object sender, EventArgs e)
        {
            if (this.tool.Registry_VeriOku("betaposs") != null)
            {
                base.Icon = Resources.betaicon;
            }
            this.uyegrup_listele();
            this.urun_listele();
        }

        /// <summary>
        /// Fills the grid with the urunid and urunad columns of products marked 'Y', hides the id
        /// column, then appends the fiyat, adetsonra and adetsonrafiyat columns. The appended
        /// columns start out empty. Callers clear the columns first so that these three are not
        /// added a second time.
        /// </summary>
        private void urun_listele()
        {
            this.db.db_connect(this.sorgu.sunucu_ip());
            string query = "select urunid,urunad from tbl_urun where urungoster = 'Y'";
            this.db.sql_adapter_datagridview(query, this.dataGridView_urunler);
            // Column 0 is urunid. The save loops read it as the product key, so it is hidden but
            // must stay first.
            this.dataGridView_urunler.Columns[0].Visible = false;
            this.dataGridView_urunler.Columns[1].Width = 140;
            this.dataGridView_urunler.Columns[1].HeaderText = "Ürün Adı";
            // Being the third column, fiyat sits at index 2. The save loops test Cells[2] to find
            // priced rows.
            this.dataGridView_urunler.Columns.Add("fiyat", "Fiyat");
            this.dataGridView_urunler.Columns.Add("adetsonra", "Adet Sonra");
            this.dataGridView_urunler.Columns.Add("adetsonrafiyat", "Adet Sonra Fiyat");
            this.dataGridView_urunler.Columns["adetsonrafiyat"].Width = 200;
            this.db.Close();
        }

        /// <summary>
        /// Returns true when tbl_uyegrupfiyat already has a row for this group and product pair.
        /// This decides whether saving a grid row inserts or updates.
        /// </summary>
        private bool grup_urun_kontrol(string uyegrupid, string urunid)
        {
            bool flag = false;
            this.db.db_connect(this.sorgu.sunucu_ip());
            string sql = "select * from tbl_uyegrupfiyat where uyegrupid = '" + sql_temizle(uyegrupid) + "' and urunid = '" + sql_temizle(urunid) + "'";
            MySqlDataReader reader = this.db.sql_query_select(sql);
            if (reader.Read())
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            reader.Close();
            this.db.Close();
            return flag;
        }

        /// <summary>
        /// Queues column values, builds an insert for tbl_uyegrupfiyat and runs it. Decimal commas
        /// become dots, so "12,5" is stored as "12.5". The two quantity fields are only added when
        /// they are non-empty.
        /// </summary>
        private void grupfiyat_kaydet(string uyegrupid, string urunid, string urunfiyat, string adetsonra, string adetsonrafiyat)
        {
            this.db.db_connect(this.sorgu.sunucu_ip());
            this.db.insert_values("uyegrupid", uyegrupid);
            this.db.insert_values("urunid", urunid);
            this.db.insert_values("urunfiyat", urunfiyat.Replace(",", "."));
            if (adetsonra != "")
            {
                this.db.insert_values("urunadetsonra", adetsonra.Replace(",", "."));
            }
            if (adetsonrafiyat != "")
            {
                this.db.insert_values("urunadetsonrafiyat", adetsonrafiyat.Replace(",", "."));
            }
            string query = this.db.sql_insert("tbl_uyegrupfiyat");
            this.db.sql_query(query);
            this.db.Close();
        }

        /// <summary>
        /// Same as grupfiyat_kaydet, but it builds an update limited to the escaped group and
        /// product pair. Empty quantity fields are not queued for the update.
        /// </summary>
        private void grupfiyat_guncelle(string uyegrupid, string urunid, string urunfiyat, string adetsonra, string adetsonrafiyat)
        {
            this.db.db_connect(this.sorgu.sunucu_ip());
            this.db.update_values("uyegrupid", uyegrupid);
            this.db.update_values("urunid", urunid);
            this.db.update_values("urunfiyat", urunfiyat.Replace(",", "."));
            if (adetsonra != "")
            {
                this.db.update_values("urunadetsonra", adetsonra.Replace(",", "."));
            }
            if (adetsonrafiyat != "")
            {
                this.db.update_values("urunadetsonrafiyat", adetsonrafiyat.Replace(",", "."));
            }
            string query = this.db.sql_update("tbl_uyegrupfiyat", "uyegrupid = '" + sql_temizle(uyegrupid) + "' and urunid = '" + sql_temizle(urunid) + "'");
            this.db.sql_query(query);
            this.db.Close();
        }

        /// <summary>
        /// Inserts the new group, then takes the newest group id from sonuyegrupid_bul so the price
        /// rows can reference it. The price rows are written only when the insert reports exactly
        /// one affected row. The group list is refreshed afterwards so the new item appears.
        /// </summary>
        private void uyegrup_kaydet()
        {
            this.db.db_connect(this.sorgu.sunucu_ip());
            this.db.insert_values("uyegruptanim", this.textBox_uyegruptanim.Text);
            if (this.textBox_iskontoorani.Text != "")
            {
                this.db.insert_values("iskontoorani", this.textBox_iskontoorani.Text.Replace(",", "."));
            }
            if (this.textBox_bonusorani.Text != "")
            {
                this.db.insert_values("bonusorani", this.textBox_bonusorani.Text.Replace(",", "."));
            }
            string query = this.db.sql_insert("tbl_uyegrup");
            // Rates left empty are not queued in the insert above. Rates that were typed are
            // stored with dots.
            if (this.db.sql_query(query) == 1)
            {
                this.uyegrupid = this.sorgu.sonuyegrupid_bul();
                // Because AllowUserToAddRows is false, RowCount counts only product rows and the
                // loop never reaches an empty new-row placeholder.
                for (int i = 0; i < this.dataGridView_urunler.RowCount; i++)
                {
                    // Index 2 is the fiyat column. Rows without a price are skipped entirely, so
                    // their tbl_uyegrupfiyat rows are neither created nor changed.
                    if (this.dataGridView_urunler.Rows[i].Cells[2].Value != null)
                    {
                        string urunid = string.Empty;
                        string urunfiyat = string.Empty;
                        string adetsonra = string.Empty;
                        string adetsonrafiyat = string.Empty;
                        urunid = this.dataGridView_urunler.Rows[i].Cells[0].Value.ToString();
                        urunfiyat = this.dataGridView_urunler.Rows[i].Cells["fiyat"].Value.ToString().Replace(",", ".");
                        if (this.dataGridView_urunler.Rows[i].Cells["adetsonra"].Value != null)
                        {
                            adetsonra = this.dataGridView_urunler.Rows[i].Cells["adetsonra"].Value.ToString().Replace(",", ".");
                        }
                        if (this.dataGridView_urunler.Rows[i].Cells["adetsonrafiyat"].Value != null)
                        {
                            adetsonrafiyat = this.dataGridView_urunler.Rows[i].Cells["adetsonrafiyat"].Value.ToString().Replace(",", ".");
                        }
                        if (!this.grup_urun_kontrol(this.uyegrupid, this.dataGridView_urunler.Rows[i].Cells[0].Value.ToString()))
                        {
                            this.grupfiyat_kaydet(this.uyegrupid, urunid, urunfiyat, adetsonra, adetsonrafiyat);
                        }
                        else
                        {
                            this.grupfiyat_guncelle(this.uyegrupid, urunid, urunfiyat, adetsonra, adetsonrafiyat);
                        }
                    }
                }
                MessageBox.Show("Üye Grup Kaydı Başarıyla Yapıldı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.uyegrup_listele();
            }
            else
            {
                MessageBox.Show("Üye Grup Kaydı Yapılamadı. \nLütfen Sistem Yöneticinize Başvurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            this.db.Close();
        }

        /// <summary>
        /// Updates the selected group's name and rates, then saves the grid prices with the same
        /// insert-or-update loop as uyegrup_kaydet. Convert.ToBoolean treats any nonzero
        /// affected-row count as success.
        /// </summary>
        private void uyegrup_duzenle(string uyegrupid)
        {
            this.db.db_connect(this.sorgu.sunucu_ip());
            this.db.update_values("uyegruptanim", this.textBox_uyegruptanim.Text);
            if (this.textBox_iskontoorani.Text != "")
            {
                this.db.update_values("iskontoorani", this.textBox_iskontoorani.Text.Replace(",", "."));
            }
            if (this.textBox_bonusorani.Text != "")
            {
                this.db.update_values("bonusorani", this.textBox_bonusorani.Text.Replace(",", "."));
            }
            string query = this.db.sql_update("tbl_uyegrup", "uyegrupid = '" + sql_temizle(uyegrupid) + "'");
            if (Convert.ToBoolean(this.db.sql_query(query)))
            {
                for (int i = 0; i < this.dataGridView_urunler.RowCount; i++)
                {
                    if (this.dataGridView_urunler.Rows[i].Cells[2].Value != null)
                    {
                        string urunid = string.Empty;
                        string urunfiyat = string.Empty;
                        string adetsonra = string.Empty;
                        string adetsonrafiyat = string.Empty;
                        urunid = this.dataGridView_urunler.Rows[i].Cells[0].Value.ToString();
                        urunfiyat = this.dataGridView_urunler.Rows[i].Cells["fiyat"].Value.ToString().Replace(",", ".");
                        if (this.dataGridView_urunler.Rows[i].Cells["adetsonra"].Value != null)
                        {
                            adetsonra = this.dataGridView_urunler.Rows[i].Cells["adetsonra"].Value.ToString().Replace(",", ".");
                        }
                        if (this.dataGridView_urunler.Rows[i].Cells["adetsonrafiyat"].Value != null)
                        {
                            adetsonrafiyat = this.dataGridView_urunler.Rows[i].Cells["adetsonrafiyat"].Value.ToString().Replace(",", ".");
                        }
                        if (!this.grup_urun_kontrol(this.uyegrupid, this.dataGridView_urunler.Rows[i].Cells[0].Value.ToString()))
                        {
                            this.grupfiyat_kaydet(this.uyegrupid, urunid, urunfiyat, adetsonra, adetsonrafiyat);
                        }
                        else
                        {
                            this.grupfiyat_guncelle(this.uyegrupid, urunid, urunfiyat, adetsonra, adetsonrafiyat);
                        }
                    }
                }
                MessageBox.Show("Üye Grup Başarıyla Düzenlendi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.uyegrup_listele();
            }
            else
            {
                MessageBox.Show("Üye Grup Düzenlenemedi. \nLütfen Sistem Yöneticinize Başvurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Rebuilds the list view. The first items are the fixed "ekle" and "sil" actions, using
        /// images 1 and 2. They are followed by one item per group, keyed by uyegrupid, using image
        /// 0.
        /// </summary>
        private void uyegrup_listele()
        {
            this.listView_grup.Items.Clear();
            this.listView_grup.Items.Add("ekle", "YENİ ÜYE GRUP", 1);
            this.listView_grup.Items.Add("sil", "ÜYE GRUP SİL", 2);
            this.db.db_connect(this.sorgu.sunucu_ip());
            string sql = "select * from tbl_uyegrup";
            MySqlDataReader reader = this.db.sql_query_select(sql);
            while (reader.Read())
            {
                // An item's key becomes its Name, so the selection handler reads the group id from
                // Name. The text shows the group name, the count returned by uyegrup_kontrol, and
                // the two rates.
                this.listView_grup.Items.Add(reader["uyegrupid"].ToString(), reader["uyegruptanim"].ToString() + " (" + this.sorgu.uyegrup_kontrol(reader["uyegrupid"].ToString()).ToString() + ") \n(İO:" + reader["iskontoorani"].ToString() + " - BO:" + reader["bonusorani"].ToString() + ")", 0);
            }
            reader.Close();
            this.db.Close();
        }

        /// <summary>
        /// Rebuilds the product grid, then runs one query per product row to copy that group's
        /// stored price and quantities into the three editable columns. Rows with no stored entry
        /// keep null cells and are skipped on save. A NULL database value turns into "" through
        /// ToString, and the later != "" checks then leave it out.
        /// </summary>
        private void urun_fiyat_listele(string uyegrupid)
        {
            this.dataGridView_urunler.Columns.Clear();
            this.urun_listele();
            for (int i = 0; i < this.dataGridView_urunler.RowCount; i++)
            {
                this.db.db_connect(this.sorgu.sunucu_ip());
                string sql = "select * from tbl_uyegrupfiyat where uyegrupid = '" + sql_temizle(uyegrupid) + "' and urunid = '" + sql_temizle(this.dataGridView_urunler.Rows[i].Cells[0].Value.ToString()) + "'";
                MySqlDataReader reader = this.db.sql_query_select(sql);
                if (reader.Read())
                {
                    this.dataGridView_urunler.Rows[i].Cells["fiyat"].Value = reader["urunfiyat"].ToString();
                    this.dataGridView_urunler.Rows[i].Cells["adetsonra"].Value = reader["urunadetsonra"].ToString();
                    this.dataGridView_urunler.Rows[i].Cells["adetsonrafiyat"].Value = reader["urunadetsonrafiyat"].ToString();
                }
                reader.Close();
                this.db.Close();
            }
        }

        /// <summary>
        /// The button's text selects the mode. The list view handler sets "KAYDET" for a new group
        /// and "DÜZENLE" after an existing group is picked.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            if (this.textBox_uyegruptanim.Text == "")
            {
                MessageBox.Show("Grup Adı Kısmını Doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.button_kaydet.Text == "KAYDET")
            {
                this.uyegrup_kaydet();
            }
            else if (this.button_kaydet.Text == "DÜZENLE")
            {
                this.uyegrup_duzenle(this.uyegrupid);
            }
        }

        /// <summary>
        /// Allows letters, control keys such as backspace, and separator characters such as space
        /// in the group name. All other keys are swallowed.
        /// </summary>
        private void textBox_uyegruptanim_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsSeparator(e.KeyChar);
        }

        /// <summary>
        /// Dispatches on the selected item's Name. "ekle" resets the form for a new group. "sil"
        /// deletes the selected group. Any other Name is treated as a group id and loads that
        /// group.
        /// </summary>
        private void listView_grup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView_grup.SelectedItems.Count != 0)
            {
                if (this.listView_grup.SelectedItems[0].Name == "ekle")
                {
                    this.button_kaydet.Text = "KAYDET";
                    this.textBox_uyegruptanim.Clear();
                    this.textBox_iskontoorani.Text = "0";
                    this.textBox_bonusorani.Text = "0";
                    this.dataGridView_urunler.Columns.Clear();
                    this.urun_listele();
                }
                else if (this.listView_grup.SelectedItems[0].Name == "sil")
                {
                    // Acts only after a group has been picked. The group is deleted only when
                    // uyegrup_kontrol returns 0. Otherwise the message reports that number as the
                    // group's member count.
                    if (this.isil == 0)
                    {
                        if (this.sorgu.uyegrup_kontrol(this.uyegrupid) == 0)
                        {
                            DialogResult result = MessageBox.Show(this.uyegrupad + " Uye Grup Silmek İstediğinize Emin Misinisiz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (result == DialogResult.OK)
                            {
                                // After deletion the form goes back to new-group mode. Both the
                                // product grid and the group list are then rebuilt.
                                this.sorgu.uyegrup_sil(this.uyegrupid);
                                this.button_kaydet.Text = "KAYDET";
                                this.textBox_uyegruptanim.Clear();
                                this.textBox_iskontoorani.Text = "0";
                                this.textBox_bonusorani.Text = "0";
                                this.isil = 1;
                                this.dataGridView_urunler.Columns.Clear();
                                this.urun_listele();
                                this.uyegrup_listele();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Üye Grubu Silemezsiniz. İçerisinde " + this.sorgu.uyegrup_kontrol(this.uyegrupid).ToString() + " Adet Üye Var.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    // The group fields must be loaded before the grid is refreshed, and isil is
                    // cleared so the delete item becomes active.
                    this.uyegrupid = this.listView_grup.SelectedItems[0].Name;
                    this.uyegrupad = this.listView_grup.SelectedItems[0].Text;
                    this.uyegrup_doldur(this.uyegrupid);
                    this.urun_fiyat_listele(this.uyegrupid);
                    this.button_kaydet.Text = "DÜZENLE";
                    this.isil = 0;
                }
            }
        }

        /// <summary>
        /// Copies the group's name and both rates from tbl_uyegrup into the text boxes. If no row
        /// matches, the boxes keep their current text.
        /// </summary>
        private void uyegrup_doldur(string uyegrupid)
        {
            this.db.db_connect(this.sorgu.sunucu_ip());
            string sql = "select * from tbl_uyegrup where uyegrupid = '" + sql_temizle(uyegrupid) + "'";
            MySqlDataReader reader = this.db.sql_query_select(sql);
            if (reader.Read())
            {
                this.textBox_uyegruptanim.Text = reader["uyegruptanim"].ToString();
                this.textBox_iskontoorani.Text = reader["iskontoorani"].ToString();
                this.textBox_bonusorani.Text = reader["bonusorani"].ToString();
            }
            reader.Close();
            this.db.Close();
        }

        /// <summary>
        /// Replaces the name box's text with whatever textbox_cevir returns for that box.
        /// </summary>
        private void textBox_uyegruptanim_TextChanged(object sender, EventArgs e)
        {
            this.textBox_uyegruptanim.Text = this.sorgu.textbox_cevir(this.textBox_uyegruptanim);
        }

        private void textBox_iskontoorani_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits plus both ',' and '.' are allowed because either one may be typed as the
            // decimal mark. A comma is sent as a dot.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != ',') && (e.KeyChar != '.');
        }

        /// <summary>
        /// Uses the same key filter as the discount box: digits, control keys, ',' and '.'.
        /// </summary>
        private void textBox_bonusorani_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != ',') && (e.KeyChar != '.');
        }
    }
}
