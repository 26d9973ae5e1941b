/*
 * Event handlers for a settings form: they edit and delete shift records, store on/off print and
 * order options, preview notification sounds and save shift hours. A double-click on the shift
 * grid stores the row's mesaiid in a form field and copies the row's values into the edit
 * controls. The delete handler then uses that field, so a row should be chosen first. Each value
 * built into SQL text goes through SqlMetin before it is put between quotes.
 */
using CaltaNix;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO.Ports;

namespace ZalreTix
{
    public partial class Form_FirmaAyarlar : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void dataGridView_mesailistesi_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header double-click gives RowIndex -1 and is ignored; an empty cell reads as an
            // empty string.
            if (e.RowIndex < 0)
                return;
            // Kept in the form-level field so the delete handler acts on the last row
            // double-clicked.
            mesaiid = Convert.ToString(dataGridView_mesailistesi.Rows[e.RowIndex].Cells["mesaiid"].Value);
            string mesaiadi = Convert.ToString(dataGridView_mesailistesi.Rows[e.RowIndex].Cells["mesaiadi"].Value);
            string mesaiBaslangic = Convert.ToString(dataGridView_mesailistesi.Rows[e.RowIndex].Cells["mesaibaslangic"].Value);
            string mesaiBitis = Convert.ToString(dataGridView_mesailistesi.Rows[e.RowIndex].Cells["mesaibitis"].Value);
            string gecikmedk = Convert.ToString(dataGridView_mesailistesi.Rows[e.RowIndex].Cells["mesaigecikme"].Value);
            textBox_mesaiadi.Text = mesaiadi;
            dateTimePicker_mesaibas.Text = mesaiBaslangic;
            dateTimePicker_mesaibit.Text = mesaiBitis;
            textBox_mesaigecikme.Text = gecikmedk;
            // The add button's caption changes to "Düzenle" to show that a loaded row is being
            // edited.
            button_mesaiekle.Text = "Düzenle";
        }

        private void button_mesaisil_Click(object sender, EventArgs e)
        {
            // The delete goes ahead only when this call returns "0" for tbl_eleman rows that carry
            // this mesaiid; any other result shows the warning in the else branch instead.
            string dr1 = sorgu.Veri_Sayi("tbl_eleman", "mesaiid = '" + SqlMetin(mesaiid) + "'");
            if (dr1 == "0")
            {
                // The delete runs only if the user confirms with OK; Cancel leaves the record.
                DialogResult dr = MessageBox.Show(textBox_mesaiadi.Text + " Mesaisi Silinsin mi ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.OK)
                {
                    string sorgusil = "delete from tbl_mesai where mesaiid = '" + SqlMetin(mesaiid) + "'";
                    sorgu.Veri_Kaydet(sorgusil);
                    // Runs the handler of the new-record button, the same as a user click.
                    button_mesaiyeni.PerformClick();
                }
            }
            else
            {
                MessageBox.Show(textBox_mesaiadi.Text + " Mesaisine Tanımlı Eleman Var. Silme İşlemini Yapamazsınız !", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only digits and control keys such as Backspace reach the box; any other key press is
        /// marked handled and dropped.
        /// </summary>
        private void textBox_telefonsiparisindirimorani_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBox_hizlisiparisindirimorani_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBox_masasiparisindirimorani_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// The checked state is stored as "Y" or "N" in the yazicicarigoster column of
        /// tbl_ayarprogram; the empty second argument is passed through as it is.
        /// </summary>
        private void checkBox_yazicidacarigoster_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_yazicidacarigoster.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yazicicarigoster", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yazicicarigoster", "N");
        }

        private void button_gybildirim_Click(object sender, EventArgs e)
        {
            // The player is created before the null check, so with no selection it is simply
            // dropped unused.
            System.Media.SoundPlayer player = new System.Media.SoundPlayer();
            if (comboBox_gybildirim.SelectedItem == null) return;
            string seslinot = comboBox_gybildirim.SelectedItem.ToString(); 
                // Each known combo item picks the embedded sound resource of the same name, except
                // "orjinal", which maps to ysorjinal. A text that matches none leaves the player's
                // Stream unset.
                if (seslinot == "orjinal")
                    player.Stream = Properties.Resources.ysorjinal;
                else if (seslinot == "htc")
                    player.Stream = Properties.Resources.htc;
                else if (seslinot == "chinese")
                    player.Stream = Properties.Resources.chinese;
                else if (seslinot == "bird")
                    player.Stream = Properties.Resources.bird;
                else if (seslinot == "bike")
                    player.Stream = Properties.Resources.bike;
                else if (seslinot == "magic")
                    player.Stream = Properties.Resources.magic;
                else if (seslinot == "olddoor")
                    player.Stream = Properties.Resources.olddoor;
                else if (seslinot == "shipbell")
                    player.Stream = Properties.Resources.shipbell;
                else if (seslinot == "twotone")
                    player.Stream = Properties.Resources.twotone;
                player.Play();


        }

        private void button_tybildirim_Click(object sender, EventArgs e)
        {
            // Same selection-to-resource mapping as the button_gybildirim_Click handler, driven by
            // a second combo box.
            System.Media.SoundPlayer player = new System.Media.SoundPlayer();
            if (comboBox_tybildirim.SelectedItem == null) return;
            string seslinot = comboBox_tybildirim.SelectedItem.ToString();
            if (seslinot == "orjinal")
                player.Stream = Properties.Resources.ysorjinal;
            else if (seslinot == "htc")
                player.Stream = Properties.Resources.htc;
            else if (seslinot == "chinese")
                player.Stream = Properties.Resources.chinese;
            else if (seslinot == "bird")
                player.Stream = Properties.Resources.bird;
            else if (seslinot == "bike")
                player.Stream = Properties.Resources.bike;
            else if (seslinot == "magic")
                player.Stream = Properties.Resources.magic;
            else if (seslinot == "olddoor")
                player.Stream = Properties.Resources.olddoor;
            else if (seslinot == "shipbell")
                player.Stream = Properties.Resources.shipbell;
            else if (seslinot == "twotone")
                player.Stream = Properties.Resources.twotone;
            player.Play();

        }

        private void button_MesaiSaat_Kaydet_Click(object sender, EventArgs e)
        {

           // The escaped result of Firma_Mesai is written into firmamesai with no WHERE clause, so
           // every row of tbl_ayarprogram is updated. The confirmation below appears only when
           // DataTable_Tek returns the text "true".
           string kaydet = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("update tbl_ayarprogram set firmamesai = '" + SqlMetin(Firma_Mesai()) + "'"), false);
            if (kaydet == "true")
                CodeTool.Uyarı("Mesai Saatleri Kaydedildi.", "Bilgi", 1000);
                

        }

        /// <summary>
        /// Stores the print-own-products option as "Y" or "N" in the yazdirkendiurun column.
        /// </summary>
        private void checkBox_YazdırKendiÜrünleri_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_YazdırKendiÜrünleri.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yazdirkendiurun", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yazdirkendiurun", "N");
        }

        /// <summary>
        /// Stores the print-product-description option as "Y" or "N" in the yazdirurunaciklama
        /// column.
        /// </summary>
        private void checkBox_YazdırÜrünAçıklama_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_YazdırÜrünAçıklama.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yazdirurunaciklama", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yazdirurunaciklama", "N");
        }

        /// <summary>
        /// Stores the table-positioning option as "Y" or "N" in the masakonumlandirma column.
        /// </summary>
        private void checkBox_MasaKonumlandırma_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_MasaKonumlandırma.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "masakonumlandirma", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "masakonumlandirma", "N");
        }

        /// <summary>
        /// Stores the order-payment-check option as "Y" or "N" in the siparisodemekontrol column.
        /// </summary>
        private void checkBox_siparisodemekontrol_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_siparisodemekontrol.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "siparisodemekontrol", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "siparisodemekontrol", "N");
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose call (disposing true)
        /// and only if it exists. base.Dispose still runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
