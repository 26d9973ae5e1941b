/*
 * Takes payment for one restaurant table, identified by masagrup and masano, which the caller sets
 * before showing the form. Load fills the payment types and hesap_doldur, which lists the lines of
 * the table's open orders with its total, paid and remaining amounts. ÖDE checks the amount
 * against the remaining total. odeme_kaydet then spreads it over the open orders through
 * kasa_kaydet and closes each settled order with siparis_kapat. The form closes once no open order
 * is left, and otherwise redraws. Further buttons print bills and open the account and payment
 * views for the same table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalreTix
{
    public partial class Form_MasaKapat : Form
    {
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CaltaNix.CodeSorgu CodeSorgu = new CaltaNix.CodeSorgu();
        /// <summary>
        /// These must be set before the form loads, because Load builds the title and every query
        /// from them. When they are empty, no order matches.
        /// </summary>
        public string masagrup = string.Empty, masano = string.Empty;

        public Form_MasaKapat()
        {
            InitializeComponent();
        }

        private void Form_MasaKapat_Load(object sender, EventArgs e)
        {
            this.Text = "Masa Hesap ( " + masagrup + " - " + masano + " )";
            odeme_tipi_doldur();
            hesap_doldur();
        }

        private void Form_MasaKapat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The table list (its timer was started when this form opened) and the main page
            // refresh once this form closes.
            Form_MasaSiparis.yenile = true;
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
        }

        /// <summary>
        /// Fill opens and closes the connection itself. With no matching rows, the returned table
        /// is empty rather than null.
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

        private void odeme_tipi_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string query = "select * from tbl_odemetipi where odemesec = 'Y' and odemegizle = 'N'";
            db.sql_adapter_combobox(query, comboBox_odemetipi);
            comboBox_odemetipi.ValueMember = "odemeid";
            comboBox_odemetipi.DisplayMember = "odemetanim";
            db.Close();
        }

        /// <summary>
        /// The table's open ('D'), non-cancelled orders; a table with several bills has several.
        /// </summary>
        private List<string> siparisler()
        {
            // Ordering by siparisid makes odeme_kaydet pay the orders from the lowest id upward.
            DataTable tablo = sql_tablo("select siparisid from tbl_siparis where masagrup = @masagrup and masano = @masano and masadurum = 'D' and iptal = 'N' order by siparisid",
                new MySqlParameter("@masagrup", masagrup), new MySqlParameter("@masano", masano));
            return tablo.Rows.Cast<DataRow>().Select(r => r["siparisid"].ToString()).ToList();
        }

        private void hesap_doldur()
        {
            listBox_siparisler.Items.Clear();
            // The product name falls back to entegrasyonurunad when the line has no matching
            // tbl_urun row. Both the order and the line must not be cancelled.
            DataTable tablo = sql_tablo("select tbl_siparisdetay.adet,tbl_siparisdetay.fiyat,tbl_siparisdetay.ikram,if(tbl_urun.urunad is null,tbl_siparisdetay.entegrasyonurunad,tbl_urun.urunad) as urunad from tbl_siparisdetay " +
                "left join tbl_siparis on tbl_siparis.siparisid = tbl_siparisdetay.siparisid left join tbl_urun on tbl_urun.urunid = tbl_siparisdetay.urunid " +
                "where tbl_siparis.masagrup = @masagrup and tbl_siparis.masano = @masano and tbl_siparis.masadurum = 'D' and tbl_siparis.iptal = 'N' and tbl_siparisdetay.iptal = 'N'",
                new MySqlParameter("@masagrup", masagrup), new MySqlParameter("@masano", masano));
            foreach (DataRow dr in tablo.Rows)
            {
                string fiyat = dr["fiyat"].ToString() + " TL";
                if (dr["ikram"].ToString() == "Y") fiyat = "İKRAM";
                listBox_siparisler.Items.Add(sorgu.adet_cevir(dr["adet"].ToString()) + " ADET - " + dr["urunad"].ToString() + " - " + fiyat);
            }

            // The remaining amount is computed once. It feeds both the label and the amount box,
            // so pressing ÖDE without editing pays the table in full.
            double kalan = sorgu.masa_kalantutar_hesapla_bul(masagrup, masano);
            label_geneltutar.Text = "Genel Tutar : " + sorgu.masa_geneltutar_hesapla_bul(masagrup, masano).ToString() + " TL";
            label_odenentutar.Text = "Ödenen Tutar : " + sorgu.masa_odenentutar_hesapla_bul(masagrup, masano).ToString() + " TL";
            label_kalantutar.Text = "Kalan Tutar : " + kalan.ToString() + " TL";
            textBox_tutar.Text = kalan.ToString();
        }

        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != ',') && (e.KeyChar != '.');
        }

        /// <summary>
        /// A payment smaller than the remainder is a part payment (no detail rows, listed as "ARA
        /// ÖDEME"); the table stays open with the rest unpaid. The payment that settles the table
        /// closes it.
        /// </summary>
        private void button_ode_Click(object sender, EventArgs e)
        {
            // The remaining amount is read again at click time rather than taken from the label.
            double kalan = sorgu.masa_kalantutar_hesapla_bul(masagrup, masano);
            double tutar;
            // The comma is mapped to a dot and the text is parsed with the invariant culture, so
            // "12,5" gives 12.5. Text such as "1.234,5" becomes "1.234.5", fails to parse, and
            // produces the warning.
            bool sayi = double.TryParse(textBox_tutar.Text.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out tutar);
            if (comboBox_odemetipi.SelectedValue == null)
                MessageBox.Show("Ödeme Tipi Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (!sayi || tutar < 0 || (tutar == 0 && kalan > 0))
                MessageBox.Show("Tutar Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (Math.Round(tutar, 2) > kalan)
                MessageBox.Show("Ödeme Tutarı Kalan Tutardan ( " + kalan.ToString() + " TL ) Büyük Olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                odeme_kaydet(Math.Round(tutar, 2), comboBox_odemetipi.SelectedValue.ToString());
                // The open orders are queried again after the payment. None left means the table
                // is settled, so the form closes.
                if (siparisler().Count == 0)
                    Close();
                else
                    hesap_doldur();
            }
        }

        /// <summary>
        /// The amount is spread over the table's orders in turn, each taking at most what it has
        /// left to pay (masa_siparistutar_hesapla_bul), one tbl_kasa row per order. An order left
        /// with nothing to pay is closed.
        /// </summary>
        private void odeme_kaydet(double tutar, string odemeid)
        {
            foreach (string siparisid in siparisler())
            {
                // Example: orders A and B have 30 and 50 left and 60 is paid. A gets 30 and tutar
                // drops to 30. B then gets 30 and keeps 20 open, so only A is closed.
                double kalan = sorgu.masa_siparistutar_hesapla_bul(siparisid);
                if (kalan > 0 && tutar > 0)
                {
                    // Rounding to two decimals at each step keeps floating-point residue out of
                    // both the stored amount and the amount carried to the next order.
                    double odenen = Math.Round(Math.Min(kalan, tutar), 2);
                    tutar = Math.Round(tutar - odenen, 2);
                    kasa_kaydet(siparisid, odenen, odemeid);
                }
                // The amount is read again after the insert. Orders already at zero that took no
                // share of this payment are closed as well.
                if (sorgu.masa_siparistutar_hesapla_bul(siparisid) <= 0)
                    siparis_kapat(siparisid);
            }
        }

        private void kasa_kaydet(string siparisid, double odenen, string odemeid)
        {
            // The invariant culture writes a dot as the decimal separator whatever the machine's
            // locale is.
            string tutar = odenen.ToString(CultureInfo.InvariantCulture);
            sql_calistir("insert into tbl_kasa (hareket,siparistur,siparisid,adisyonid,siparistutar,geneltutar,odemetipi,odemezaman,guncelle) values ('GELIR','MASA',@siparisid,@adisyonid,@siparistutar,@geneltutar,@odemetipi,@odemezaman,@guncelle)",
                new MySqlParameter("@siparisid", siparisid),
                new MySqlParameter("@adisyonid", sorgu.adisyonid_bul()),
                new MySqlParameter("@siparistutar", tutar),
                new MySqlParameter("@geneltutar", tutar),
                new MySqlParameter("@odemetipi", odemeid),
                new MySqlParameter("@odemezaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss")),
                new MySqlParameter("@guncelle", sorgu.kasatakipaktif() ? "Y" : "N"));
        }

        /// <summary>
        /// The order's lines not yet in the till (kasa_siparisdetay_adet_bul_tumu) are written as
        /// paid detail rows of its last payment, and the order is closed ('B').
        /// </summary>
        private void siparis_kapat(string siparisid)
        {
            // Detail rows hang off the order's latest till row. When the order has none, no detail
            // is written, but the order is still closed below.
            string kasaid = sorgu.son_kasaid_bul_siparis(siparisid);
            if (kasaid != "")
            {
                DataTable tablo = sql_tablo("select * from tbl_siparisdetay where siparisid = @siparisid and iptal = 'N'", new MySqlParameter("@siparisid", siparisid));
                foreach (DataRow dr in tablo.Rows)
                {
                    // The quantity of this line not yet recorded in the till; lines already fully
                    // recorded are skipped.
                    double adet = sorgu.kasa_siparisdetay_adet_bul_tumu(dr["siparisdetayid"].ToString());
                    if (adet <= 0) continue;
                    sql_calistir("insert into tbl_kasadetay (kasaid,siparisid,siparisdetayid,urunid,urunad,kategoriid,kategoriad,adet,fiyat,ikram,emanet,takas,odendi,guncelle) values (@kasaid,@siparisid,@siparisdetayid,@urunid,@urunad,@kategoriid,@kategoriad,@adet,@fiyat,@ikram,@emanet,@takas,'Y',@guncelle)",
                        new MySqlParameter("@kasaid", kasaid),
                        new MySqlParameter("@siparisid", siparisid),
                        new MySqlParameter("@siparisdetayid", dr["siparisdetayid"]),
                        new MySqlParameter("@urunid", dr["urunid"]),
                        new MySqlParameter("@urunad", dr["entegrasyonurunad"]),
                        new MySqlParameter("@kategoriid", dr["kategoriid"]),
                        new MySqlParameter("@kategoriad", dr["entegrasyonkategoriad"]),
                        new MySqlParameter("@adet", adet),
                        new MySqlParameter("@fiyat", dr["fiyat"]),
                        new MySqlParameter("@ikram", dr["ikram"]),
                        new MySqlParameter("@emanet", dr["emanet"]),
                        new MySqlParameter("@takas", dr["takas"]),
                        new MySqlParameter("@guncelle", sorgu.kasatakipaktif() ? "Y" : "N"));
                }
            }
            // 'B' takes the order out of siparisler() and hesap_doldur, which both select
            // masadurum 'D'. The closing cashier is the signed-in employee, or NULL when none is
            // set.
            sql_calistir("update tbl_siparis set masadurum = 'B',kasiyereleman = @kasiyereleman where siparisid = @siparisid",
                new MySqlParameter("@kasiyereleman", Form_AnaSayfa.elemanid != "" ? (object)Form_AnaSayfa.elemanid : DBNull.Value),
                new MySqlParameter("@siparisid", siparisid));
        }

        /// <summary>
        /// Prints the bill of each open order on the till printer and marks the order as billed,
        /// as the main page does for a queued bill.
        /// </summary>
        private void button_adisyon_Click(object sender, EventArgs e)
        {
            List<string> liste = siparisler();
            // After the warning, the loop below has nothing to do.
            if (liste.Count == 0)
                MessageBox.Show("Masada Açık Sipariş Yok.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            foreach (string siparisid in liste)
            {
                // One bill is printed per open order, so a table with several orders prints
                // several bills.
                CodeSorgu.Yazdır("ADİSYON", true, siparisid);
                // The adisyon flag is written only when masa_adisyon reports that the order is not
                // yet marked.
                if (!sorgu.masa_adisyon(siparisid))
                    sql_calistir("update tbl_siparis set adisyon = 'Y' where siparisid = @siparisid", new MySqlParameter("@siparisid", siparisid));
            }
        }

        private void button_hesaplar_Click(object sender, EventArgs e)
        {
            // The table is passed through the public fields before the form is handed to
            // form_kontrol.
            Form_MasaHesap f = new Form_MasaHesap();
            f.masagrup = masagrup;
            f.masano = masano;
            sorgu.form_kontrol(f);
        }

        private void button_odenenler_Click(object sender, EventArgs e)
        {
            // Form_MasaKapatOdenen reads the table from Form_MasaSiparis's masagrup and masano.
            Form_MasaKapatOdenen f = new Form_MasaKapatOdenen();
            sorgu.form_kontrol(f);
        }

        private void button_kapat_Click(object sender, EventArgs e)
        {
            // Closing here runs FormClosing, which sets the refresh flags for the table list and
            // the main page.
            this.Close();
        }
    }
}
