/*
 * Records manual income and expense entries in the till table tbl_kasa and lists the till rows not
 * yet closed by the day end, with their totals. On load the payment types fill the combo box and
 * the list is loaded; each of the two steps opens and closes the shared db connection itself.
 * Leaving the phone box looks up a member and stores the id in uyeid. The save button checks the
 * input and calls kasa_kaydet, which repeats the lookup before the insert and then refreshes the
 * balance and the list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalreTix
{
    public partial class Form_KasaIslemleri : Form
    {
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        string uyeid = string.Empty;

        public Form_KasaIslemleri()
        {
            InitializeComponent();
        }

        private void Form_KasaIslemleri_Load(object sender, EventArgs e)
        {
            odeme_tipi_doldur();
            kasa_listele();
        }

        private void odeme_tipi_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string query = "select * from tbl_odemetipi where odemesec = 'Y' and odemegizle = 'N'";
            db.sql_adapter_combobox(query, comboBox_odemetipi);
            // ValueMember makes SelectedValue the odemeid, and kasa_kaydet stores that value in
            // tbl_kasa.odemetipi; DisplayMember shows odemetanim to the user.
            comboBox_odemetipi.ValueMember = "odemeid";
            comboBox_odemetipi.DisplayMember = "odemetanim";
            db.Close();
        }

        /// <summary>
        /// Lists the till rows not yet closed by the day end (gunsonu = 'N') and shows the till
        /// total of kasa_toplam, which counts only approved orders, beside the income and expense
        /// totals of all the rows.
        /// </summary>
        private void kasa_listele()
        {
            db.db_connect(sorgu.sunucu_ip());
            string query = @"select tbl_kasa.kasaid,tbl_kasa.hareket,tbl_kasa.siparistur,tbl_kasa.geneltutar,tbl_odemetipi.odemetanim,tbl_uye.uyeadsoyad,tbl_kasa.faturaaciklama,tbl_kasa.odemezaman from tbl_kasa 
            left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi 
            left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid 
            where tbl_kasa.gunsonu = 'N' order by tbl_kasa.kasaid desc";
            db.sql_adapter_datagridview(query, dataGridView_kasa);
            db.Close();

            string toplam = sorgu.kasa_toplam();
            // An empty result from kasa_toplam is shown as "Kasa Toplam : 0 TL" rather than a
            // blank amount.
            if (toplam == "") toplam = "0";
            label_kasatoplam.Text = "Kasa Toplam : " + toplam + " TL";

            // The if(sum is null, 0, …) wrapper turns an empty match into 0. For example, with no
            // GIDER rows the label reads "Gider : 0 TL" instead of an empty value.
            string gelir = sorgu.DetayVeri_Bul("tbl_kasa", "gunsonu = 'N' and hareket = 'GELIR'", "toplam", "if(sum(geneltutar) is null,0,sum(geneltutar)) as toplam");
            string gider = sorgu.DetayVeri_Bul("tbl_kasa", "gunsonu = 'N' and hareket = 'GIDER'", "toplam", "if(sum(geneltutar) is null,0,sum(geneltutar)) as toplam");
            label_gelirgider.Text = "Gelir : " + gelir + " TL - Gider : " + gider + " TL";
        }

        /// <summary>
        /// A phone number of a member ties the entry to that member, so an income entry is a
        /// payment to the member's account. The member's order, payment and balance totals are
        /// shown.
        /// </summary>
        private void uye_bakiye_goster()
        {
            // Both fields are cleared first, so a blank or unknown phone number leaves no member
            // from an earlier lookup behind.
            uyeid = string.Empty;
            label_uyebakiye.Text = string.Empty;
            if (textBox_uyetelefon.Text != "")
            {
                uyeid = sorgu.uyeid_bul_siparis(textBox_uyetelefon.Text);
                if (uyeid == "")
                    label_uyebakiye.Text = "Üye Bulunamadı.";
                else
                    label_uyebakiye.Text = sorgu.uyeadsoyad_bul_uyeid(uyeid) + "\nSipariş : " + sorgu.toplam_siparis_tutari(uyeid) + " TL\nÖdeme : " + sorgu.toplam_odeme_tutari(uyeid) + " TL\nBakiye : " + sorgu.toplam_bekiye_tutari(uyeid) + " TL";
            }
        }

        private void textBox_uyetelefon_Leave(object sender, EventArgs e)
        {
            uye_bakiye_goster();
        }

        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects every key except digits, control keys such as Backspace, comma and dot, so
            // the amount box only receives number-like typed input.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != ',') && (e.KeyChar != '.');
        }

        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // The checks run in order (amount, then payment type, then member), and only the first
            // failure is reported. The member check runs only when a phone number was typed.
            if (textBox_tutar.Text == "")
                MessageBox.Show("Tutar Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (comboBox_odemetipi.SelectedValue == null)
                MessageBox.Show("Ödeme Tipi Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (textBox_uyetelefon.Text != "" && sorgu.uyeid_bul_siparis(textBox_uyetelefon.Text) == "")
                MessageBox.Show("Üye Bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                kasa_kaydet();
        }

        /// <summary>
        /// Uses a connection of its own built from Mysql.baglan, separate from db, and disposes it
        /// when done. Returns the number of affected rows, which kasa_kaydet tests for 1.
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

        private void kasa_kaydet()
        {
            // Looks the member up again so that uyeid matches the phone text as it stands when the
            // entry is saved.
            uye_bakiye_goster();
            string hareket = "GELIR";
            if (radioButton_gider.Checked) hareket = "GIDER";
            // kuryeislem is always 'TESLIM' and siparistur is left out, so a manual entry carries
            // no order type.
            string sql = "insert into tbl_kasa (hareket,geneltutar,odemetipi,faturaaciklama,uyeid,elemanid,odemezaman,kuryeislem,guncelle) values (@hareket,@geneltutar,@odemetipi,@faturaaciklama,@uyeid,@elemanid,@odemezaman,'TESLIM',@guncelle)";
            int sonuc = sql_calistir(sql,
                new MySqlParameter("@hareket", hareket),
                new MySqlParameter("@geneltutar", textBox_tutar.Text.Replace(",", ".")),
                new MySqlParameter("@odemetipi", comboBox_odemetipi.SelectedValue.ToString()),
                new MySqlParameter("@faturaaciklama", textBox_aciklama.Text != "" ? (object)textBox_aciklama.Text : DBNull.Value),
                new MySqlParameter("@uyeid", uyeid != "" ? (object)uyeid : DBNull.Value),
                new MySqlParameter("@elemanid", Form_AnaSayfa.elemanid != "" ? (object)Form_AnaSayfa.elemanid : DBNull.Value),
                new MySqlParameter("@odemezaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss")),
                new MySqlParameter("@guncelle", sorgu.kasatakipaktif() ? "Y" : "N"));
            // The inputs are cleared and the confirmation shown only when exactly one row was
            // inserted. The balance and the list below are refreshed either way.
            if (sonuc == 1)
            {
                textBox_tutar.Clear();
                textBox_aciklama.Clear();
                MessageBox.Show("Kasa İşlemi Kaydedildi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            uye_bakiye_goster();
            kasa_listele();
        }
    }
}
