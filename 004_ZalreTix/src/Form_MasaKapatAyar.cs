/*
 * Lets the user change the payment type recorded on one tbl_kasa row. The caller sets kasaid
 * before showing the form, and siparisid, which appears only in the title. On load, the current
 * payment id for that kasaid is looked up, the combo box is filled with selectable payment types,
 * and the current type is preselected. Saving writes the chosen odemeid to that row's odemetipi
 * column.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_MasaKapatAyar : Form
    {
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        public string siparisid = String.Empty;
        public string kasaid = String.Empty;
        public string gelensiparisid = String.Empty;

        public Form_MasaKapatAyar()
        {
            InitializeComponent();
        }

        private void Form_MasaKapatAyar_Load(object sender, EventArgs e)
        {
            this.Text = "Masa Ödeme Ayar - Siparis ID : " + siparisid;

            string odemeid = sorgu.kasaid_odemeid_bul(kasaid);
            odeme_tipi_doldur();
            // Set only after the combo box is bound, since SelectedValue is matched against the
            // odemeid ValueMember.
            comboBox_odemetipi.SelectedValue = odemeid;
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
        /// Runs on every close, whether after a save or from the window's close box, so the two
        /// Form_AnaSayfa flags are set either way.
        /// </summary>
        private void Form_MasaKapatAyar_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
        }

        private static string sql_temizle(string deger)
        {
            return deger == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(deger);
        }

        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // Nothing is saved if nothing is selected, as SelectedValue is then null.
            if (comboBox_odemetipi.SelectedValue == null)
                return;
            string odemeid = comboBox_odemetipi.SelectedValue.ToString();
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("odemetipi", odemeid);
            string query = db.sql_update("tbl_kasa", "kasaid = '" + sql_temizle(kasaid) + "'");
            if (db.sql_query(query) == 1)
                this.Close();
            db.Close();
        }
    }
}
