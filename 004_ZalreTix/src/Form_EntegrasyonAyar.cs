/*
 * Lets the user pick an ordering-platform integration, enter its credentials, save them through
 * the matching per-platform query object, and list or reload saved rows from tbl_ayarentegrasyon.
 * The form-level entegrasyonid ties these steps together: it is empty for a new entry, set when a
 * grid row is double-clicked, cleared by Entegrasyon_Sifirla, and passed to the login and
 * product-fetch calls. Every database helper here calls db_connect on the shared db object, runs
 * its query and then calls Close. The product transfer first copies YemekSepeti titles into
 * tbl_urunkategori, then copies each category's matching products into tbl_urun.
 */
using MySql.Data.MySqlClient;
using CaltaNix;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_EntegrasyonAyar : Form
    {
        #region Tanımlar

        /// <summary>
        /// Shared by all helpers below; each one connects at its start and closes at its end, so
        /// none of them expects the connection to be open beforehand.
        /// </summary>
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        YemekSepetiSorgu yssorgu = new YemekSepetiSorgu();
        GetirYemekSorgu gysorgu = new GetirYemekSorgu();
        TrendyolYemekSorgu tysorgu = new TrendyolYemekSorgu();
        BinBirSiparisSorgu bbsorgu = new BinBirSiparisSorgu();
        Tool tool = new Tool();
        /// <summary>
        /// Read once when the form is constructed. If the "ZalreTix" key or its "programad"
        /// value is missing under HKEY_CURRENT_USER, the chained call throws and the form cannot be
        /// created.
        /// </summary>
        string entegrasyonprogram = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("programad").ToString();
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeTool CodeTool = new CodeTool();
        /// <summary>
        /// Id of the row loaded into the editor; empty means no stored row is loaded. Passed
        /// unchanged to the Login and Urun calls.
        /// </summary>
        string entegrasyonid = string.Empty;
        /// <summary>
        /// Value that the YemekSepeti product listing and transfer queries match in the YSID
        /// column.
        /// </summary>
        string YSID = string.Empty;

        #endregion

        public Form_EntegrasyonAyar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// At this point the combo is still at index -1, so setting index 0 raises
        /// SelectedIndexChanged, which writes the YemekSepeti captions before the program box is
        /// filled and the saved list is loaded.
        /// </summary>
        private void Form_EntegrasyonAyar_Load(object sender, EventArgs e)
        {
            if (tool.Registry_VeriOku("betaposs") != null)
                this.Icon = Properties.Resources.betaicon;
            comboBox_entegrasyontur.SelectedIndex = 0;
            textBox_program.Text = entegrasyonprogram;
            Entegrasyon_Listele();
        }

        /// <summary>
        /// Relabels the two credential boxes for the chosen platform and resets their text, so
        /// switching platforms discards typed values. The comparisons use the exact item strings
        /// from the designer list, so renaming an item there needs the same change here. For
        /// GetirYemek the user box is prefilled with a fixed text instead of being blanked.
        /// </summary>
        private void comboBox_entegrasyon_SelectedIndexChanged(object sender, EventArgs e)
        {
            string comboname = comboBox_entegrasyontur.SelectedItem.ToString();
            if (comboname == "YemekSepeti")
            {
                label_entegrasyonuser.Text = "Kullanıcı Adı :";
                label_entegrasyonpass.Text = "Şifre :";
                textBox_entegrasyonuser.Text = "";
                textBox_entegrasyonpass.Text = "";
            }
            if (comboname == "GetirYemek")
            {
                label_entegrasyonuser.Text = "AppKey :";
                label_entegrasyonpass.Text = "RestKey :";
                textBox_entegrasyonuser.Text = "YOUR_GETIR_APP_KEY";
                textBox_entegrasyonpass.Text = "";
            }
            if(comboname == "TrendyolYemek")
            {
                label_entegrasyonuser.Text = "Satıcı Id :";
                label_entegrasyonpass.Text = "Key:Secret :";
                textBox_entegrasyonuser.Text = "";
                textBox_entegrasyonpass.Text = "";
            }
            if(comboname == "1001Sipariş")
            {
                label_entegrasyonuser.Text = "Telefon :";
                label_entegrasyonpass.Text = "Şifre :";
                textBox_entegrasyonuser.Text = "";
                textBox_entegrasyonpass.Text = "";
            }
        }

        /// <summary>
        /// Reads the form and dispatches on the platform name to that platform's Login method,
        /// which also receives the current entegrasyonid and the Y/N status. On success the editor
        /// is reset and the list reloaded. On failure with a loaded row, that row's
        /// entegrasyondurum is set to N. For example, a wrong password while row 5 is loaded marks
        /// row 5 passive, while a wrong password on a new entry changes no stored row.
        /// </summary>
        private void button_entegrasyon_giris_Click(object sender, EventArgs e)
        {
            string entegrasyontur = comboBox_entegrasyontur.SelectedItem.ToString();
            string entegrasyonuser = textBox_entegrasyonuser.Text;
            string entegrasyonpass = textBox_entegrasyonpass.Text;
            string entegrasyon = textBox_program.Text;
            // Status stored as a one-letter flag: Y unless the Pasif radio is checked.
            string entegrasyondurum = "Y";
            if (radioButton_entegrasyondurum_pasif.Checked == true)
                entegrasyondurum = "N";

            if (entegrasyontur == "YemekSepeti")
            {
                bool Login = yssorgu.YemekSepeti_Login(entegrasyontur, entegrasyonid, entegrasyonuser, entegrasyonpass, entegrasyon, entegrasyondurum);
                if (Login == false)
                {
                    MessageBox.Show("YemekSepeti Giriş Bilgileri Hatalı !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Only a row already loaded from the grid can be switched to passive; with an
                    // empty id there is no row to update.
                    if(entegrasyonid != "")
                    {
                        sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + MySqlHelper.EscapeString(entegrasyonid) + "'", "entegrasyondurum", "N");
                        MessageBox.Show("YemekSepeti Hesabı Otomatik Pasife Alındı !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                else
                {
                    MessageBox.Show("YemekSepeti Kayıt Başarıyla Yapıldı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Resetting before listing clears entegrasyonid, so the next save starts with
                    // an empty id.
                    Entegrasyon_Sifirla();
                    Entegrasyon_Listele();
                    return;
                }
            }

            if (entegrasyontur == "GetirYemek")
            {
                bool Login = gysorgu.YemekGetir_Login(entegrasyontur, entegrasyonid, entegrasyonuser, entegrasyonpass, entegrasyon, entegrasyondurum);
                if (Login == false)
                {
                    MessageBox.Show("GetirYemek Giriş Bilgileri Hatalı !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (entegrasyonid != "")
                    {
                        sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + MySqlHelper.EscapeString(entegrasyonid) + "'", "entegrasyondurum", "N");
                        MessageBox.Show("GetirYemek Hesabı Otomatik Pasife Alındı !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                else
                {
                    MessageBox.Show("GetirYemek Kayıt Başarıyla Yapıldı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Entegrasyon_Sifirla();
                    Entegrasyon_Listele();
                    return;
                }
            }
            if(entegrasyontur == "TrendyolYemek")
            {
                bool Login = tysorgu.TrendyolYemek_Login(entegrasyontur, entegrasyonid, entegrasyonuser, entegrasyonpass, entegrasyon, entegrasyondurum);
                if (Login == false)
                {
                    MessageBox.Show("TrendyolYemek Giriş Bilgileri Hatalı !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (entegrasyonid != "")
                    {
                        sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + MySqlHelper.EscapeString(entegrasyonid) + "'", "entegrasyondurum", "N");
                        MessageBox.Show("TrendyolYemek Hesabı Otomatik Pasife Alındı !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                else
                {
                    MessageBox.Show("TrendyolYemek Kayıt Başarıyla Yapıldı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Entegrasyon_Sifirla();
                    Entegrasyon_Listele();
                }
            }
            if(entegrasyontur == "1001Sipariş")
            {
                bool Login = bbsorgu.BinBirSiparis_Login(entegrasyontur, entegrasyonid, entegrasyonuser, entegrasyonpass, entegrasyon, entegrasyondurum);
                if (Login == false)
                {
                    MessageBox.Show("1001Sipariş Giriş Bilgileri Hatalı !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (entegrasyonid != "")
                    {
                        sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + MySqlHelper.EscapeString(entegrasyonid) + "'", "entegrasyondurum", "N");
                        MessageBox.Show("1001Sipariş Hesabı Otomatik Pasife Alındı !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                else
                {
                    MessageBox.Show("1001Sipariş Kayıt Başarıyla Yapıldı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Entegrasyon_Sifirla();
                    Entegrasyon_Listele();
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the editor to its new-entry state. If the index actually changes, setting it to
        /// 0 raises SelectedIndexChanged, which blanks the boxes. If it was already 0, no event
        /// fires, so the explicit Clear calls are still needed. Disabling the product group keeps
        /// the product buttons unusable until a row is loaded.
        /// </summary>
        private void Entegrasyon_Sifirla()
        {
            entegrasyonid = string.Empty;
            comboBox_entegrasyontur.SelectedIndex = 0;
            textBox_entegrasyonuser.Clear();
            textBox_entegrasyonpass.Clear();
            textBox_program.Text = entegrasyonprogram;
            groupBox_entegrasyon_urunliste.Text = "Ürün Listesi";
            groupBox_entegrasyon_urunliste.Enabled = false;
        }

        /// <summary>
        /// Binds every saved integration to the list grid. The entegrasyonid column is kept but
        /// hidden because the double-click handler reads it by name. Each column name used below
        /// must appear in the select list; otherwise the Columns lookup returns null and the
        /// property access throws.
        /// </summary>
        private void Entegrasyon_Listele()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select entegrasyonid,entegrasyontur,entegrasyonname,entegrasyonresid from tbl_ayarentegrasyon";
            db.sql_adapter_datagridview(sql, dataGridView_entegrasyonliste);
            dataGridView_entegrasyonliste.Columns["entegrasyonid"].Visible = false;
            dataGridView_entegrasyonliste.Columns["entegrasyontur"].Width = 103;
            dataGridView_entegrasyonliste.Columns["entegrasyontur"].HeaderText = "Entegrasyon Tür";
            dataGridView_entegrasyonliste.Columns["entegrasyonname"].Width = 100;
            dataGridView_entegrasyonliste.Columns["entegrasyonname"].HeaderText = "Entegrasyon Adı";
            dataGridView_entegrasyonliste.Columns["entegrasyonresid"].Width = 100;
            dataGridView_entegrasyonliste.Columns["entegrasyonresid"].HeaderText = "Entegrasyon ID";
            db.Close();
        }

        /// <summary>
        /// Reads CurrentRow rather than e.RowIndex, so a double-click anywhere in the grid loads
        /// whichever row is current. The null check covers an empty grid.
        /// </summary>
        private void dataGridView_entegrasyonliste_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView_entegrasyonliste.CurrentRow == null)
                return;
            entegrasyonid = dataGridView_entegrasyonliste.CurrentRow.Cells["entegrasyonid"].Value.ToString();
            Entegrasyon_Doldur(entegrasyonid);
        }

        /// <summary>
        /// Loads one row by id into the editor and enables the product group, titled with the row's
        /// name. If no row matches, the fields and the group keep their previous state, but the
        /// caller has already stored the id in entegrasyonid.
        /// </summary>
        private void Entegrasyon_Doldur(string entegrasyonid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_ayarentegrasyon where entegrasyonid = '" + MySqlHelper.EscapeString(entegrasyonid) + "'";
            MySqlDataReader dr = db.sql_query_select(sql);
            if (dr.Read())
            {
                string entegrasyontur = dr["entegrasyontur"].ToString();
                string entegrasyonuser = dr["entegrasyonuser"].ToString();
                string entegrasyonpass = dr["entegrasyonpass"].ToString();
                string entegrasyondurum = dr["entegrasyondurum"].ToString();
                string entegrasyonprogam = dr["entegrasyonprogram"].ToString();
                string entegrasyonadi = dr["entegrasyonname"].ToString();
                // Selecting the platform can raise SelectedIndexChanged, which blanks the
                // credential boxes, so they are filled only after this line.
                comboBox_entegrasyontur.SelectedItem = entegrasyontur;
                textBox_entegrasyonuser.Text = entegrasyonuser;
                textBox_entegrasyonpass.Text = entegrasyonpass;
                if (entegrasyondurum == "N")
                    radioButton_entegrasyondurum_pasif.Checked = true;
                else
                    radioButton_entegrasyondurum_aktif.Checked = true;
                textBox_program.Text = entegrasyonprogam;
                groupBox_entegrasyon_urunliste.Text = entegrasyonadi + " Ürünleri";
                groupBox_entegrasyon_urunliste.Enabled = true;
            }
            dr.Close();
            db.Close();
        }

        private void button_entegrasyon_yeni_Click(object sender, EventArgs e)
        {
            Entegrasyon_Sifirla();
        }

        /// <summary>
        /// Looks up the stored platform of the loaded row and asks that platform's query object to
        /// fetch its products, showing a retry message when the call returns false. Only
        /// YemekSepeti, GetirYemek and 1001Sipariş have a branch here. Any other value, including
        /// an empty lookup result, does nothing.
        /// </summary>
        private void button_entegrasyon_urun_Click(object sender, EventArgs e)
        {
            string entegrasyontur = sorgu.Veri_Bul("tbl_ayarentegrasyon", "entegrasyonid = '" + MySqlHelper.EscapeString(entegrasyonid) + "'", "entegrasyontur", "*");

            if (entegrasyontur == "YemekSepeti")
            {
                bool ysurun = yssorgu.YemekSepeti_Urun(entegrasyontur, entegrasyonid);
                if (ysurun == false)
                    MessageBox.Show("YemekSepeti Ürünleri Çekilemedi Lütfen Tekrar Giriş Yapınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (entegrasyontur == "GetirYemek")
            {
                bool gyurun = gysorgu.YemekGetir_Urun(entegrasyontur, entegrasyonid);
                if (gyurun == false)
                    MessageBox.Show("GetirYemek Ürünleri Çekilemedi Lütfen Tekrar Giriş Yapınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (entegrasyontur == "1001Sipariş")
            {
                bool bbsurun = bbsorgu.BinBirSiparis_Urun(entegrasyontur, entegrasyonid);
                if (bbsurun == false)
                    MessageBox.Show("1001Sipariş Ürünleri Çekilemedi Lütfen Tekrar Giriş Yapınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the YemekSepeti products for the current YSID in the product grid, hiding the id
        /// column and sizing the Name and Price columns.
        /// </summary>
        private void YSUrun_Listele()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select ysurunid,Name,Price from tbl_urunyemeksepeti where YSID = '" + MySqlHelper.EscapeString(YSID) + "'";
            db.sql_adapter_datagridview(sql, dataGridView_urun);
            dataGridView_urun.Columns["ysurunid"].Visible = false;
            dataGridView_urun.Columns["Name"].Width = 170;
            dataGridView_urun.Columns["Name"].HeaderText = "Ürün İsmi";
            dataGridView_urun.Columns["Price"].Width = 50;
            dataGridView_urun.Columns["Price"].HeaderText = "Fiyat";
            db.Close();
        }

        private void button_urun_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The order matters: categories must be in tbl_urunkategori before the listing step reads
        /// their ids and attaches products to them.
        /// </summary>
        private void button_urunaktar_Click(object sender, EventArgs e)
        {
            yemeksepeti_kategori_kopyala(YSID);
            yemeksepeti_kategori_listele(YSID);
        }

        /// <summary>
        /// Inserts one upper-cased category for each distinct Title. For example, three products
        /// titled Pizza and one titled Drinks add PIZZA and DRINKS. The insert does not look at
        /// existing categories, so each run adds the titles again.
        /// </summary>
        private void yemeksepeti_kategori_kopyala(string YSID)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = @"insert into tbl_urunkategori (kategoriad)
                select upper(Title) from tbl_urunyemeksepeti where YSID = '" + MySqlHelper.EscapeString(YSID) + "' group by Title";
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Walks every row of tbl_urunkategori, not only the rows just inserted, and copies the
        /// products whose Title matches each category name.
        /// </summary>
        private void yemeksepeti_kategori_listele(string YSID)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select kategoriid,kategoriad from tbl_urunkategori";
            MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                string kategoriid = dr["kategoriid"].ToString();
                string kategoriad = dr["kategoriad"].ToString();
                yemeksepeti_urun_kopyala(YSID, kategoriid, kategoriad);
            }
            dr.Close();
            db.Close();
        }

        /// <summary>
        /// Copies the matching YemekSepeti products into tbl_urun with an upper-cased name, the
        /// price and the description, and stores kategoriid as the category. The select aliases
        /// that literal as Title, but the insert fills its columns by position, so the alias has no
        /// effect.
        /// </summary>
        private void yemeksepeti_urun_kopyala(string YSID, string kategoriid, string kategoriad)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = @"insert into tbl_urun (urunad,urunfiyat,urunaciklama,urunkategoriid)
                select upper(Name),Price,Description,'" + MySqlHelper.EscapeString(kategoriid) + "' as Title from tbl_urunyemeksepeti where Title = '" + MySqlHelper.EscapeString(kategoriad) + "' and YSID = '" + MySqlHelper.EscapeString(YSID) + "'";
            db.sql_query(sql);
            db.Close();
        }
    }
}
