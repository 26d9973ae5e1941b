using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalreTix
{
    public partial class Form_SmsTanimla : Form
    {
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();

        public Form_SmsTanimla()
        {
            InitializeComponent();
        }

        private void Form_SmsTanimla_Load(object sender, EventArgs e)
        {
            sehir_doldur();
            bilgi_doldur();
        }

        private void bilgi_doldur()
        {
            label_uyeadet.Text = "Üye Sayısı : " + sorgu.gsm_uye_adet().ToString();
            label_smsbakiye.Text = "SMS Bakiye : " + sorgu.sms_bakiye().ToString();
        }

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

        // No selection (SelectedIndex -1) in a list means every city, district or neighbourhood.
        private void sehir_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.sql_adapter_combobox("select * from tbl_sehir", comboBox_sehir);
            comboBox_sehir.DisplayMember = "sehiradi";
            comboBox_sehir.ValueMember = "sehirkodu";
            comboBox_sehir.SelectedIndex = -1;
            db.Close();
        }

        private void ilce_doldur(string sehirkodu)
        {
            comboBox_ilce.DataSource = sql_tablo("select * from tbl_ilce where sehirkodu = @sehirkodu", new MySqlParameter("@sehirkodu", sehirkodu));
            comboBox_ilce.DisplayMember = "ilceadi";
            comboBox_ilce.ValueMember = "ilcekodu";
            comboBox_ilce.SelectedIndex = -1;
            // A new district list clears the neighbourhoods, so no neighbourhood from the previous
            // district stays in the filter.
            comboBox_semt.DataSource = null;
        }

        private void semt_doldur(string sehirkodu, string ilcekodu)
        {
            comboBox_semt.DataSource = sql_tablo("select * from tbl_semt where sehirkodu = @sehirkodu and ilcekodu = @ilcekodu", new MySqlParameter("@sehirkodu", sehirkodu), new MySqlParameter("@ilcekodu", ilcekodu));
            comboBox_semt.DisplayMember = "semtadi";
            comboBox_semt.ValueMember = "semtkodu";
            comboBox_semt.SelectedIndex = -1;
        }

        private void comboBox_sehir_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ilce_doldur(secilen(comboBox_sehir));
        }

        private void comboBox_ilce_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The city code is passed as well, so neighbourhoods are also matched by city.
            semt_doldur(secilen(comboBox_sehir), secilen(comboBox_ilce));
        }

        private string secilen(ComboBox combo)
        {
            // An empty string leaves that level's filter out of uye_gsm_bul, so no selection
            // matches all.
            if (combo.SelectedIndex == -1 || combo.SelectedValue == null) return string.Empty;
            return combo.SelectedValue.ToString();
        }

        private int sayi(string metin, int varsayilan)
        {
            int deger;
            if (int.TryParse(metin, out deger)) return deger;
            return varsayilan;
        }

        /// <summary>
        /// The mobile numbers (as gsm_uye_adet counts them: not blacklisted, 10 digits starting
        /// with 5) of the members with an address in the chosen city, district and neighbourhood,
        /// from the start row for the given count, joined with commas.
        /// </summary>
        private string uye_gsm_bul()
        {
            string sql = "select tbl_uye.uyetelefon from tbl_uye left join tbl_uyeadres on tbl_uyeadres.uyeid = tbl_uye.uyeid and tbl_uyeadres.sil = 'N' " +
                         "where tbl_uye.karaliste = 'N' and tbl_uye.sil = 'N' and substring(tbl_uye.uyetelefon from 1 for 1) = 5 and CHAR_LENGTH(tbl_uye.uyetelefon) = 10 ";
            if (secilen(comboBox_sehir) != "") sql += " and tbl_uyeadres.sehir = @sehir ";
            if (secilen(comboBox_ilce) != "") sql += " and tbl_uyeadres.ilce = @ilce ";
            if (secilen(comboBox_semt) != "") sql += " and tbl_uyeadres.semt = @semt ";
            // Grouping by number counts a member with several live addresses once. Ordering by the
            // smallest member id keeps the row order stable, so a start of 100 and a count of 50
            // always give the same rows 101–150.
            sql += " group by tbl_uye.uyetelefon order by min(tbl_uye.uyeid) limit @bas,@kac";
            DataTable tablo = sql_tablo(sql,
                new MySqlParameter("@sehir", secilen(comboBox_sehir)),
                new MySqlParameter("@ilce", secilen(comboBox_ilce)),
                new MySqlParameter("@semt", secilen(comboBox_semt)),
                new MySqlParameter("@bas", sayi(textBox_bas.Text, 0)),
                new MySqlParameter("@kac", sayi(textBox_kac.Text, sorgu.gsm_uye_adet())));
            return string.Join(",", tablo.Rows.Cast<DataRow>().Select(r => r["uyetelefon"].ToString()).ToArray());
        }

        private void button_uyebul_Click(object sender, EventArgs e)
        {
            string gsm = uye_gsm_bul();
            // With no numbers found, 0 is shown without calling sms_gsm_adet.
            label_secilen.Text = "Seçilen Üye : " + (gsm == "" ? 0 : sorgu.sms_gsm_adet(gsm)).ToString();
        }

        /// <summary>
        /// The message is queued in tbl_sms for the SMS service (008) and the batch is recorded
        /// with sms_kayit. It needs advertising SMS to be allowed (reklamsms) and enough balance:
        /// members times the message's SMS count, which is then taken off the balance.
        /// </summary>
        private void button_gonder_Click(object sender, EventArgs e)
        {
            string mesaj = richTextBox_mesaj.Text;
            // Permission is checked first, so the database is not queried for members without it.
            if (!sorgu.reklamsms())
            {
                MessageBox.Show("Reklam SMS Gönderme Yetkiniz Yok.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (mesaj.Trim() == "")
            {
                MessageBox.Show("Mesaj Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string gsm = uye_gsm_bul();
            if (gsm == "")
            {
                MessageBox.Show("Seçime Uygun Üye Bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int uye = sorgu.sms_gsm_adet(gsm);
            // With 120 numbers and a message of 2 SMS, 240 is needed. A balance of exactly 240 is
            // enough.
            int adet = uye * sorgu.sms_mesaj_adet(mesaj);
            int bakiye = sorgu.sms_bakiye();
            if (adet > bakiye)
            {
                MessageBox.Show("SMS Bakiyeniz Yetersiz. Gerekli : " + adet + " Bakiye : " + bakiye, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (sorgu.sms_gonder("TOPLU", gsm, mesaj, ""))
            {
                // This is written only after sms_gonder succeeds. Start and count are parsed the
                // same way as in uye_gsm_bul, so the record matches the rows that were queued.
                sorgu.sms_kayit("TOPLU", mesaj, comboBox_sehir.Text, comboBox_ilce.Text, comboBox_semt.Text, sayi(textBox_bas.Text, 0).ToString(), sayi(textBox_kac.Text, sorgu.gsm_uye_adet()).ToString(), adet.ToString());
                // The argument is the balance left after this batch, not the number used: 1000 −
                // 240 passes 760.
                sorgu.sms_adet_cikar(bakiye - adet);
                bilgi_doldur();
                MessageBox.Show(uye + " Üyeye SMS Gönderime Alındı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
