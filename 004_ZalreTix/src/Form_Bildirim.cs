/*
 * Shows one notification row from tbl_uyari, chosen by the public uyariid that the caller sets
 * before the form loads. Load fills the title, message, link and image fields first, then places
 * the borderless, topmost window at the bottom-right of the primary screen's working area. The
 * close button passes the id to Sorgu.Uyari_Kapat before closing. The link button opens the stored
 * address only when it is an absolute http or https URL.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalreTix {
    public partial class Form_Bildirim : Form {
        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();

        /// <summary>
        /// Read only in Load and the close handler, so it must be assigned before Show. If no row
        /// matches, the controls keep their designer placeholder text.
        /// </summary>
        public string uyariid = string.Empty;

        string uyaribaslik = string.Empty;
        string uyarimesaj = string.Empty;
        string uyarilink = string.Empty;
        string uyariresim = string.Empty;

        public Form_Bildirim() {
            InitializeComponent();
        }

        private void Form_Bildirim_Load(object sender, EventArgs e) {
            // The fill has to come before positioning, because it can shrink the form to 404x226.
            // On a 1920x1040 working area that size gives Location (1511, 809), which is
            // 1920-404-5 and 1040-226-5.
            Bildirim_Doldur(uyariid);

            //sağ alt köşeye getirir
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            int screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
            this.Location = new System.Drawing.Point(screenWidth - this.Width - 5, screenHeight - this.Height - 5);
        }

        private void Bildirim_Doldur(string uyariid) {
            db.db_connect(sorgu.sunucu_ip());
            // The id is escaped and quoted as a string literal, and a null id becomes an empty
            // string.
            string sql = "select * from tbl_uyari where uyariid = '" + MySqlHelper.EscapeString(uyariid ?? string.Empty) + "'";
            var dr = db.sql_query_select(sql);
            if (dr.Read()) {
                uyaribaslik = dr["uyaribaslik"].ToString();
                uyarimesaj = dr["uyarimesaj"].ToString();
                uyarilink = dr["uyarilink"].ToString();
                uyariresim = dr["uyariresim"].ToString();

                label_uyaribaslik.Text = uyaribaslik;
                textBox_uyarimesaj.Text = uyarimesaj;

                // An empty link disables the button, so its click handler only runs when some text
                // is stored.
                if (uyarilink == "")
                    button_uyarilink.Enabled = false;

                // When there is no image, the form shrinks so that the 500x500 picture area and
                // the bottom row fall outside it.
                if(uyariresim == "") {
                    this.Width = 404;
                    this.Height = 226;
                }

                pictureBox_uyariresim.ImageLocation = uyariresim;
            }
            dr.Close();
            db.Close();
        }

        public static string Base64Decode(string sifreliMetin) {
            byte[] data = Convert.FromBase64String(sifreliMetin);
            return System.Text.Encoding.UTF8.GetString(data);
        }

        private void button_kapat_Click(object sender, EventArgs e) {
            sorgu.Uyari_Kapat(uyariid);
            this.Close();
        }

        private void button_uyarilink_Click(object sender, EventArgs e) {
            Uri link;
            // Relative or malformed text and non-web schemes are ignored without any message.
            if (Uri.TryCreate(uyarilink, UriKind.Absolute, out link)
                && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                System.Diagnostics.Process.Start(link.AbsoluteUri);
        }
    }
}
