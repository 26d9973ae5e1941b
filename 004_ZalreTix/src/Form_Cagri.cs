/*
 * Shows the caller's name, phone and address for one incoming-order record, chosen by
 * gelensiparisid, which must be set before Load. The record's number is matched to a member's
 * phone, and the member's newest address with sil = 'N' is used. The "Gördüm" button passes the id
 * to Sorgu.Cagri_Gordum and then closes the form.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalreTix {
    public partial class Form_Cagri : Form {
        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();

        public string gelensiparisid = string.Empty;

        public Form_Cagri() {
            InitializeComponent();
        }

        private void Form_Cagri_Load(object sender, EventArgs e) {
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            int screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
            this.Location = new System.Drawing.Point(screenWidth - this.Width - 5, screenHeight - this.Height - 5);
            Cagri_Goster(gelensiparisid);
        }

        private void Cagri_Goster(string gelensiparisid) {
            string adsoyad = string.Empty;
            string telefon = string.Empty;
            string adres = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            // The sil filter is in WHERE, so a caller with no matching member or no non-deleted
            // address returns no row. Ordering by uyeadresid descending with limit 1 keeps only
            // the highest-id address.
            string sql = @"select tbl_uye.*,tbl_uyeadres.* from tbl_gelensiparis 
            left join tbl_uye on tbl_uye.uyetelefon = tbl_gelensiparis.numara
            left join tbl_uyeadres on tbl_uyeadres.uyeid = tbl_uye.uyeid
            where gelensiparisid = '" + MySqlHelper.EscapeString(gelensiparisid ?? string.Empty) + "' and tbl_uyeadres.sil = 'N' order by uyeadresid desc limit 1";
            var dr = db.sql_query_select(sql);
            // When no row is read, all three strings stay empty and the labels are cleared.
            if (dr.Read()) {
                adsoyad = dr["uyeadsoyad"].ToString();
                // A leading zero is added to the stored number, so a stored 123 shows as 0123.
                telefon = "0" + dr["uyetelefon"].ToString();
                adres = dr["adres"].ToString();
            }
            label_telefon.Text = telefon;
            label_adsoyad.Text = adsoyad;
            label_adres.Text = adres;

            dr.Close();
            db.Close();
        }

        private void button_gordum_Click(object sender, EventArgs e) {
            sorgu.Cagri_Gordum(gelensiparisid);
            this.Close();
        }
    }
}
