/*
 * Shows each order for the table set in masagrup and masano as one button in a flow panel, limited
 * to orders whose masadurum is 'D' and iptal is 'N'. Each button shows the order's amount and
 * either its waiter or the member matched by phone number. On load and after every button click,
 * AltMasa_Doldur clears the panel and rebuilds it from the database. The last clicked order's id
 * is kept so its button is drawn green. Callers set masagrup and masano before the form loads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace ZalreTix
{
    public partial class Form_MasaHesap : Form
    {
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        /// <summary>
        /// A null value is treated as an empty string in the query.
        /// </summary>
        public string masagrup = string.Empty, masano = string.Empty;
        /// <summary>
        /// Holds the id of the last clicked order, compared with each row's siparisid to pick the
        /// green button.
        /// </summary>
        string altmasa_siparisid = string.Empty;

        public Form_MasaHesap()
        {
            InitializeComponent();
        }
        private void Form_MasaHesap_Load(object sender, EventArgs e)
        {
            AltMasa_Doldur();
        }
        void AltMasa_Doldur()
        {
            // Clearing first stops each rebuild from adding a second set of buttons.
            flowLayoutPanel_altmasa.Controls.Clear();
            db.db_connect(sorgu.sunucu_ip());
            string sql = @"select * from tbl_siparis 
            left join tbl_gelensiparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid
            where masagrup = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(masagrup ?? string.Empty) + "' and masano = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(masano ?? string.Empty) + "' and masadurum = 'D' and iptal = 'N'";
            MySql.Data.MySqlClient.MySqlDataReader dr = db.sql_query_select(sql);
            while (dr.Read())
            {
                string siparisid = dr["siparisid"].ToString();
                string numara = dr["numara"].ToString();
                string musteri = sorgu.Veri_Bul("tbl_uye", "uyetelefon = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(numara) + "'", "uyeadsoyad", "*");
                string bilgi = dr["bilgi"].ToString();
                string garsoneleman = dr["garsoneleman"].ToString();
                // A table order made in this program has no bilgi; it is its own bill.
                if (bilgi == "") bilgi = this.masano + "|||";
                // bilgi is split on '|': field 0 gives the table number shown with dashes, and
                // fields 2 and 3 give date and time.
                string masano = bilgi.Split('|')[0].Replace("_", "-");
                // The bill's total is its order's siparistutar, which every later change keeps current;
                // dots become commas, so "12.50" is shown as "12,50".
                string tutar = dr["siparistutar"].ToString().Replace(".", ",");
                string islemtarih = bilgi.Split('|')[2];
                string islemsaat = bilgi.Split('|')[3];
                string garson = sorgu.Veri_Bul("tbl_eleman", "elemanid = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(garsoneleman) + "'", "adsoyad", "*");
                string metin = string.Empty;
                // An empty numara shows the waiter; otherwise the member found by phone is shown.
                if (numara == "") metin = "Tutar : " + tutar + " TL\nGarson : " + garson;
                else metin = "Tutar : " + tutar + " TL\nMüşteri : " + musteri;
                Button btn_altmasa = new Button();
                btn_altmasa.Width = 240;
                btn_altmasa.Height = 50;
                btn_altmasa.Text = metin;
                // The order id is stored in Name so AltMasa_Click can read it back.
                btn_altmasa.Name = siparisid;
                btn_altmasa.Tag = "altmasa";
                btn_altmasa.Font = new Font("French Script MT", 10, FontStyle.Bold);
                if (siparisid == altmasa_siparisid) btn_altmasa.BackColor = Color.LawnGreen;
                else btn_altmasa.BackColor = System.Drawing.SystemColors.Control;
                flowLayoutPanel_altmasa.Controls.Add(btn_altmasa);
                btn_altmasa.Click += new System.EventHandler(AltMasa_Click);
            }
            db.Close();
        }
        private void AltMasa_Click(object sender, EventArgs e)
        {
            Button btnAltmasa = (Button)sender;
            altmasa_siparisid = btnAltmasa.Name;
            // A full rebuild repaints every button, so only the clicked order stays green.
            AltMasa_Doldur();
        }
    }
}
