/*
 * Registers company branches: a company ID typed into the text box is looked up with a POST to the
 * configured PHP endpoint, and after confirmation the returned name is stored as a row in
 * tbl_sube. The list view is rebuilt from active tbl_sube rows after each change, with two fixed
 * action items on top. Selecting a branch fills the form and records its id and name in shared
 * fields, which the delete action later reads; isil keeps that delete disarmed until a branch has
 * been picked.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_SubeTanimla : Form
    {
        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();
        Tool tool = new Tool();

        /// <summary>
        /// Id and display name of the last selected branch; set only in the selection handler and
        /// read by the delete action.
        /// </summary>
        string subeid = string.Empty;
        string firmaad = string.Empty;

        /// <summary>
        /// 1 while no branch is selected, 0 after one is; the delete item does nothing unless this
        /// is 0.
        /// </summary>
        int isil = 1;

        public Form_SubeTanimla()
        {
            InitializeComponent();
        }

        private void Form_SubeTanimla_Load(object sender, EventArgs e)
        {
            // A non-null registry value under betaposs switches the window icon to the beta one.
            if (tool.Registry_VeriOku("betaposs") != null) this.Icon = Properties.Resources.betaicon;
            sube_listele();
        }

        private void button_firmaid_Click(object sender, EventArgs e)
        {
            string firmaid = textBox_firmaid.Text;
            firmaid_firmabilgi_bul(firmaid);
        }

        private void firmaid_firmabilgi_bul(string firmaid)
        {
            try
            {
                using (WebClient wb = new WebClient())
                {
                    NameValueCollection data = new NameValueCollection();
                    data["islem"] = "firma_al";
                    data["firmaid"] = firmaid;
                    var response = wb.UploadValues(CyvaTra.Program.phpconfig + "islem.php", "POST", data);
                    var responseString = Encoding.UTF8.GetString(response);
                    // The endpoint answers with the literal text null when the ID matches nothing;
                    // otherwise the body is parsed as a JSON array and each element is offered and
                    // inserted separately, so two matches mean two prompts.
                    if (responseString != "null")
                    {
                        foreach (JToken obj_json in JsonConvert.DeserializeObject<JArray>(responseString))
                        {
                            string firmaAdi = obj_json["adi"].ToString();
                            label_firmaad_text.Text = firmaAdi;
                            DialogResult result = MessageBox.Show(firmaAdi + " Firmasını Şube Olarak Eklemek İstiyor Musunuz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (result == DialogResult.OK)
                            {
                                db.db_connect(sorgu.sunucu_ip());
                                // Column values are queued before sql_insert builds the statement
                                // for tbl_sube, so these calls must come first.
                                db.insert_values("firmaid",firmaid); 
                                db.insert_values("firmaad", firmaAdi);

                                string sql_insert_sube = db.sql_insert("tbl_sube");

                                db.sql_query(sql_insert_sube);

                                sube_listele();

                                db.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are swallowed; details are shown only when sorgu.test() returns true.
                if (sorgu.test()) MessageBox.Show(ex.ToString());
            }
        }

        private void sube_listele()
        {
            listView_sube.Items.Clear();

            // The keys ekle and sil mark the two action items; the selection handler routes on
            // these keys.
            listView_sube.Items.Add("ekle", "YENİ ŞUBE", 0);
            listView_sube.Items.Add("sil", "ŞUBE SİL", 1);

            db.db_connect(sorgu.sunucu_ip());
            string sql_select_sube = "select * from tbl_sube where subeaktif = 'Y'";
            MySqlDataReader result_sql_select_sube = db.sql_query_select(sql_select_sube);
            while (result_sql_select_sube.Read())
            {
                // Each active branch becomes an item keyed by its subeid, labelled with its
                // firmaad and drawn with image index 2.
                listView_sube.Items.Add(result_sql_select_sube["subeid"].ToString(), result_sql_select_sube["firmaad"].ToString(), 2);
            }
            result_sql_select_sube.Close();
            db.Close();
        }

        private void sube_bosalt()
        {
            button_kaydet.Text = "KAYDET";
            textBox_firmaid.Clear();
            label_firmaad_text.Text = "";
            // Resetting isil disarms the delete item until another branch is chosen.
            isil = 1;
        }

        private void sube_doldur(string subeid)
        {
            db.db_connect(sorgu.sunucu_ip());
            // A null id is escaped as empty text; only the first matching row is read.
            string sql_select_sube = "select * from tbl_sube where subeid = '" + MySqlHelper.EscapeString(subeid ?? string.Empty) + "'";
            MySqlDataReader result_sql_select_sube = db.sql_query_select(sql_select_sube);
            if (result_sql_select_sube.Read())
            {
                textBox_firmaid.Text = result_sql_select_sube["firmaid"].ToString();
                label_firmaad_text.Text = result_sql_select_sube["firmaad"].ToString();
            }
            result_sql_select_sube.Close();
            db.Close();
        }

        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // The save button only closes the form; rows are written when a company is confirmed
            // in the lookup.
            Close();
        }

        private void listView_sube_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler can run with nothing selected, and that case is ignored.
            if (listView_sube.SelectedItems.Count != 0)
            {
                if (listView_sube.SelectedItems[0].Name == "ekle")
                {
                    sube_bosalt();
                }
                else if (listView_sube.SelectedItems[0].Name == "sil")
                {
                    if (isil == 0)
                    {
                        DialogResult result = MessageBox.Show(firmaad + " Şubeyi Silmek İstediğinize Emin Misinisiz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (result == DialogResult.OK)
                        {
                            // Deletion uses the id stored when a branch was picked, since the
                            // selected item here is the sil action itself.
                            sorgu.sube_sil(subeid);
                            sube_listele();
                            sube_bosalt();
                        }
                    }
                }
                else
                {
                    // A branch item's key is its subeid: it is loaded into the form and kept for a
                    // later delete, and the save button text becomes DÜZENLE.
                    sube_doldur(listView_sube.SelectedItems[0].Name);
                    subeid = listView_sube.SelectedItems[0].Name;
                    firmaad = listView_sube.SelectedItems[0].Text;

                    button_kaydet.Text = "DÜZENLE";
                    isil = 0;
                }
                // The list is rebuilt after every non-empty selection, so the new items start
                // unselected and the same item can be chosen again.
                sube_listele();
            }
        }
    }
}
