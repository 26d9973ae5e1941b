/*
 * Event handlers and helpers for the order form cover several tasks: password-gated deletion of
 * order lines, sending SMS to the member's mobile number, change-due display, recalculating order
 * totals and member-specific prices, printing, and saving splitter positions. They share form
 * fields such as siparisid, siparisdetayid, kasaid, uyeid, uyeadresid, siparistutar and
 * geneltutar. tutar_hesapla writes into text boxes whose TextChanged handlers run further
 * calculations. Every database helper here opens its own connection from sorgu.sunucu_ip() and
 * closes it when done.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Sql;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using CaltaNix;
using System.Drawing.Printing;
using System.Timers;
using System.ServiceProcess;
using Newtonsoft.Json;
using System.Management;
using RestSharp;
using System.Diagnostics;

namespace ZalreTix
{
    public partial class Form_Siparis : Form
    {
        #region ----- Giriş İşlem ----- 
        /// <summary>
        /// Checks the typed password, then runs the action named by islem. An islem that matches
        /// none of the three names does nothing, even when the password passes.
        /// </summary>
        void giris_islem(TextBox text, string islem)
        {
            if (text.Text.Length != 0)
            {
                // The typed text is both the lookup key and the value compared, so the check
                // passes only when elemansifre_bul returns exactly the same string.
                if (text.Text != sorgu.elemansifre_bul(text.Text))
                    MessageBox.Show("Kullanıcı Şifresi Hatalı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                    if (islem == "Siparis_Islem")
                    {
                        iptal_islem();
                        // Only the box that was passed in is hidden, and only after the cancel has
                        // run.
                        text.Visible = false;
                    }
                    else if (islem == "Urun_Islem")
                    {
                        // Deletes the single selected detail row, then reloads the grid so the
                        // removal shows at once.
                        sorgu.masa_siparis_sil(siparisdetayid);
                        siparis_doldur();
                        textBox_us_sifre.Visible = false;
                    }
                    else if (islem == "TumUrun_Islem")
                    {
                        sorgu.siparis_tumu_sil(siparisid);
                        siparis_doldur();
                        textBox_tus_sifre.Visible = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("Lütfen Şifre Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion -- Giriş İşlem -- 

        #region ----- SMS ----- 
        /// <summary>
        /// Checks run in order and the first failure stops the send. A number must start with "5"
        /// and have exactly 10 characters, so "5321234567" passes while an 11-digit number is also
        /// rejected. A blacklist answer of "Y" blocks the send.
        /// </summary>
        private void button_gonder_Click(object sender, EventArgs e)
        {
            if (richTextBox_sms.Text == "")
                MessageBox.Show("Lütfen Mesaj Giriniz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (!textBox_uyetelefon.Text.StartsWith("5"))
                MessageBox.Show("Üye Telefonu Cep Telefonu Olması Gerekli !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (textBox_uyetelefon.Text.Length != 10)
                MessageBox.Show("Üye Telefonu 10 Haneden Küçük Olamaz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (sorgu.telkaraliste_bul(textBox_uyetelefon.Text) == "Y")
                MessageBox.Show("Üye Telefonu Karalistede Mesaj Atamazsınız !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // The message box is cleared only when sms_gonder reports success, so a failed
                // send keeps the typed text.
                if (sorgu.sms_gonder("TEK", textBox_uyetelefon.Text, richTextBox_sms.Text, ""))
                {
                    MessageBox.Show("Mesaj Gönderme İşleminiz Tamamlanmıştır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    richTextBox_sms.Clear();
                }
            }
        }

        /// <summary>
        /// mesaj_adet caches the current SMS part count, so the button label and the dialog change
        /// only when the count changes. For example, typing past the limit for one part gives
        /// "Gönder x 2 Mesaj". Deleting text back under the limit also shows the dialog.
        /// </summary>
        private void richTextBox_sms_TextChanged(object sender, EventArgs e)
        {
            if (mesaj_adet != sorgu.sms_mesaj_adet(richTextBox_sms.Text))
            {
                mesaj_adet = sorgu.sms_mesaj_adet(richTextBox_sms.Text);
                button_gonder.Text = "Gönder x " + mesaj_adet.ToString() + " Mesaj";
                MessageBox.Show(mesaj_adet.ToString() + " Mesaja Geçtiniz.", "Uyarı");
            }
        }
        #endregion -- SMS -- 

        #region ----- Para Üstü ----- 
        private void comboBox_paraustu_SelectedIndexChanged(object sender, EventArgs e)
        {
            paraustu_hesap();
        }

        private void paraustu_hesap()
        {
            try
            {
                // "YOK" means no tendered amount was chosen, so the change is shown as zero.
                if (comboBox_paraustu.SelectedItem.ToString() == "YOK")
                    label_paraustuhesap.Text = "0.00 TL";
                else
                {
                    label_paraustuhesap.Text = (Convert.ToDouble(comboBox_paraustu.SelectedItem.ToString()) - Convert.ToDouble(textBox_geneltutar.Text.Replace(".", ","))).ToString() + " TL";
                }
            }
            catch
            {
                // Any failure shows zero, for example no selected item or a total that does not
                // parse.
                label_paraustuhesap.Text = "0.00 TL";
            }
        }
        #endregion -- Para Üstü -- 

        #region ----- Ürün Kayıt ----- 
        /// <summary>
        /// Every key release re-saves the current detail row, so the quantity is stored as it is
        /// typed.
        /// </summary>
        private void textBox_alinanurunadet_KeyUp(object sender, KeyEventArgs e)
        {
            urun_guncelle(siparisdetayid);
        }

        private void textBox_takasurunadet_KeyUp(object sender, KeyEventArgs e)
        {
            urun_guncelle(siparisdetayid);
        }
        #endregion -- Ürün Kayıt -- 

        #region ----- Hesaplama -----
        /// <summary>
        /// Fires both from typing and from tutar_hesapla writing the total, so the change due stays
        /// in step with it.
        /// </summary>
        private void textBox_geneltutar_TextChanged(object sender, EventArgs e)
        {
            paraustu_hesap();
        }

        private void textBox_iskonto_KeyUp(object sender, KeyEventArgs e)
        {
            // An emptied discount box is put back to "0" so it never stays blank after a key
            // release.
            if (textBox_iskonto.Text == "") textBox_iskonto.Text = "0";
        }

        private void textBox_siparistutar_TextChanged(object sender, EventArgs e)
        {
            // An empty box counts as 0; any other text is parsed with the current culture before
            // siparis_tutar_hesapla runs.
            if (textBox_siparistutar.Text == "") siparistutar = 0;
            else siparistutar = Convert.ToDouble(textBox_siparistutar.Text);
            siparis_tutar_hesapla();
        }

        private void dataGridView_adresler_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter loads the address of the current row into the edit fields and switches to
                // the add-address tab.
                uyeadresid = dataGridView_adresler.CurrentRow.Cells["uyeadresid"].Value.ToString();
                uye_adres_doldur(uyeadresid);
                tabControl_uyebilgiler.SelectTab("tabPage_adresekle");
            }
        }

        private void comboBox_uyegrup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A group change stores the new group id and recalculates totals with it.
            uyegrupid = comboBox_uyegrup.SelectedValue.ToString();
            tutar_hesapla();
        }

        /// <summary>
        /// The order total is fetched from the database first, then the grid is reloaded and the
        /// member-group step runs, before the general total is derived. For example, 100 - 10
        /// discount - 5 bonus - 15 group discount gives 70. Writing the two text boxes then fires
        /// their TextChanged handlers, which re-parse siparistutar and refresh the change due.
        /// </summary>
        private void tutar_hesapla()
        {
            siparistutar = sorgu.siparis_siparistutar_hesapla(siparisid);
            siparis_doldur();
            uye_iskonto_islem(uyegrupid);
            geneltutar = siparistutar - indirimtutar - kullanilanbonus - iskontotutar;
            textBox_siparistutar.Text = siparistutar.ToString();
            textBox_geneltutar.Text = geneltutar.ToString();
        }

        /// <summary>
        /// Goes through every detail row of the order. Each row's product and quantity are priced
        /// for the member in the uyeid field and compared with the product's base price. The local
        /// siparisdetayid shadows the form field, so the field is left unchanged.
        /// </summary>
        private void siparisid_fiyat_islem(string siparisid,string uyegrupid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sqlcumlex = "select * from tbl_siparisdetay where siparisid = '" + siparisid + "'";
            MySqlDataReader reader = db.sql_query_select(sqlcumlex);
            while (reader.Read())
            {
                string siparisdetayid = reader["siparisdetayid"].ToString();
                string urunid = reader["urunid"].ToString();
                string adet = reader["adet"].ToString();

                double uye_ozel_fiyat = sorgu.uye_ozel_fiyat_bul(uyeid, urunid, adet);
                double detay_urunfiyat = sorgu.detay_urunfiyat_bul(urunid);

                // Rows already at the base price are not written. Otherwise the price is stored
                // with a dot as decimal separator, so 12,5 becomes "12.5".
                if (uye_ozel_fiyat != detay_urunfiyat)
                    siparisid_fiyat_degistir(siparisdetayid, uye_ozel_fiyat.ToString().Replace(",", "."));
            }
            reader.Close();
            db.Close();
        }

        /// <summary>
        /// Stages the fiyat column with update_values, then has sql_update build the statement for
        /// the given row, which sql_query runs.
        /// </summary>
        private void siparisid_fiyat_degistir(string siparisdetayid, string fiyat)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("fiyat", fiyat);
            string sqlcumlex = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + siparisdetayid + "'");
            db.sql_query(sqlcumlex);
            db.Close();
        }

        /// <summary>
        /// Stores the siparistutar field as it is, without recalculating it, so the field must be
        /// current before this is called.
        /// </summary>
        private void siparisid_siparisturar_degistir(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("siparistutar", siparistutar.ToString().Replace(",", "."));
            string sqlcumlex = db.sql_update("tbl_siparis", "siparisid = '" + siparisid + "'");
            db.sql_query(sqlcumlex);
            db.Close();
        }

        /// <summary>
        /// Same repricing as the order version, but over register detail rows. The left join keeps
        /// register rows that have no linked order detail.
        /// </summary>
        private void kasaid_fiyat_islem(string kasaid, string uyegrupid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sqlcumlex = "select tbl_kasadetay.kasadetayid,tbl_kasadetay.urunid,tbl_kasadetay.adet,tbl_siparisdetay.carpanid " +
                "from tbl_kasadetay " +
                "left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid where kasaid = '" + kasaid + "'";
            MySqlDataReader reader = db.sql_query_select(sqlcumlex);
            while (reader.Read())
            {
                string kasadetayid = reader["kasadetayid"].ToString();
                string urunid = reader["urunid"].ToString();
                string adet = reader["adet"].ToString();

                double uye_ozel_fiyat = sorgu.uye_ozel_fiyat_bul(uyeid, urunid, adet);
                double detay_urunfiyat = sorgu.detay_urunfiyat_bul(urunid);

                if (uye_ozel_fiyat != detay_urunfiyat)
                    kasaid_fiyat_degistir(kasadetayid, uye_ozel_fiyat.ToString().Replace(",", "."));
            }
            reader.Close();
            db.Close();
        }

        /// <summary>
        /// Updates the price of one register detail row by its kasadetayid, in the same way as
        /// siparisid_fiyat_degistir.
        /// </summary>
        private void kasaid_fiyat_degistir(string kasadetayid, string fiyat)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("fiyat", fiyat);
            string sqlcumlex = db.sql_update("tbl_kasadetay", "kasadetayid = '" + kasadetayid + "'");
            db.sql_query(sqlcumlex);
            db.Close();
        }

        /// <summary>
        /// Writes four columns from form fields: the order total, the discount type "Y", the
        /// discount rate and the general total. Each is stored with a dot as decimal separator, so
        /// the totals must be calculated first.
        /// </summary>
        private void kasaid_siparisturar_degistir(string kasaid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("siparistutar", siparistutar.ToString().Replace(",","."));
            db.update_values("iskontotipi", "Y");
            db.update_values("iskonto", iskontoorani.ToString().Replace(",", "."));
            db.update_values("geneltutar", geneltutar.ToString().Replace(",", "."));
            string sqlcumlex = db.sql_update("tbl_kasa", "kasaid = '" + kasaid + "'");
            db.sql_query(sqlcumlex);
            db.Close();
        }

        #endregion -- Hesaplama -- 

        #region ----- e-Broşür ----- 
        /// <summary>
        /// Builds the brochure message from the firm id and applies the same phone checks as the
        /// SMS button. There is no empty-message check because the text is always built here.
        /// </summary>
        private void button_brosur_Click(object sender, EventArgs e)
        {
            string mesaj = "Ürünlerimizi, Menülerimizi ve Kampanyalarımızı Görmek için Tıklayınız. e-Broşür : " +
                "www.katalog-sayfasi.example/" + sorgu.firmaid_bul() + ".html";

            if (!textBox_uyetelefon.Text.StartsWith("5"))
                MessageBox.Show("Üye Telefonu Cep Telefonu Olması Gerekli !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (textBox_uyetelefon.Text.Length != 10)
                MessageBox.Show("Üye Telefonu 10 Haneden Küçük Olamaz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (sorgu.telkaraliste_bul(textBox_uyetelefon.Text) == "Y")
                MessageBox.Show("Üye Telefonu Karalistede Mesaj Atamazsınız !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                if (sorgu.sms_gonder("TEK", textBox_uyetelefon.Text, mesaj, ""))
                    MessageBox.Show("Mesaj Gönderme İşleminiz Tamamlanmıştır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion -- e-Broşür -- 

        #region ----- Ürün Fiyat Düzgen ----- 
        /// <summary>
        /// On Enter, the result of siparisdetayid_onay_kontrol decides whether the current line is
        /// saved through urun_kaydet with the form's product fields or updated in place through
        /// urun_guncelle.
        /// </summary>
        private void textBox_tutar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid))
                    urun_kaydet(this.siparisid, this.ikram, this.adet, this.urun_carpan,this.urun_alturun, this.urunid);
                else urun_guncelle(siparisdetayid);
            }
        }
        #endregion -- Ürün Fiyat Düzgen -- 

        #region ----- SMS ----- 
        private void button_brosur_ekle_Click(object sender, EventArgs e)
        {
            // Appends the brochure text with a leading space to whatever is typed. This fires
            // TextChanged, so the part count may update.
            string yedek = " e-Broşür : www.katalog-sayfasi.example/" + sorgu.firmaid_bul() + ".html";
            richTextBox_sms.Text += yedek;
        }

        private void richTextBox_sms_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Opens the clicked link text with the shell's default handler.
            System.Diagnostics.Process.Start(e.LinkText);
        }

        #endregion -- SMS -- 

        #region ----- Tüm Ürünleri Sil ----- 
        private void button_tumunusil_Click(object sender, EventArgs e)
        {
            // An empty result means no row of the order has onayeleman set while iptal is 'N', so
            // all lines are deleted without a password.
            if (sorgu.Veri_Bul("tbl_siparisdetay", "siparisid = '" + siparisid + "' and onayeleman is not null and iptal = 'N'",
                                                                              "onayeleman","*") == "")
            {
                sorgu.siparis_tumu_sil(siparisid);
                siparis_doldur();
            }
            else
            {
                // When approved lines exist and the security setting is on, deletion waits for the
                // password box. Enter there calls giris_islem with "TumUrun_Islem".
                if (sorgu.Guvenlik_Sifre_Kontrol())
                {
                    textBox_tus_sifre.Visible = true;
                    textBox_tus_sifre.Select();
                }
                else
                {
                    sorgu.siparis_tumu_sil(siparisid);
                    siparis_doldur();
                }
            }
        }
        #endregion -- Tüm Ürünleri Sil -- 

        #region ----- Sipariş Onay Yazdır -----
        private void button_siparisonayyazdir_Click(object sender, EventArgs e)
        {
            // Passes true to siparis_onay for printing the order confirmation.
            siparis_onay(true);
        }
        #endregion -- Sipariş Onay Yazdır -- 

        #region ----- Yazdır ----- 
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            // An empty kasaid takes the delivery path, which needs both a member and an address.
            // Its warnings close on their own after 2000 ms.
            if (kasaid == "")
            {
                if (uyeid == "") AutoClosingMessageBox.Show("Üye Kayıtlı Değil !", "Uyarı", 2000, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (uyeadresid == "") AutoClosingMessageBox.Show("Lütfen Adres Seçiniz !", "Uyarı", 2000, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {
                    // Marks the incoming order as "ALINDI" before printing the address slip.
                    sorgu.gelensiparisid_durum(gelensiparisid, "ALINDI");
                    CodeSorgu.Yazdır("ADRESYAZ", true, uyeid, uyeadresid);
                    // Clears the ids and raises the home form's static flags before closing, so
                    // the home form can refresh.
                    uyeid = string.Empty;
                    uyeadresid = string.Empty;
                    gelensiparisid = string.Empty;
                    siparisid = string.Empty;
                    Form_AnaSayfa.kontrol = true;
                    Form_AnaSayfa.yenile = true;
                    Close();
                }
            }
            else
            {
                // With a register id, prints the bill for the order and register, then closes.
                CodeSorgu.Yazdır("ADİSYON", true, siparisid, kasaid);
                Close();
            }
        }

        /// <summary>
        /// Enter submits the single-line password for deleting the selected line.
        /// </summary>
        private void textBox_us_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                giris_islem(textBox_us_sifre, "Urun_Islem");
            }
        }

        /// <summary>
        /// Enter submits the password for deleting all lines of the order.
        /// </summary>
        private void textBox_tus_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                giris_islem(textBox_tus_sifre, "TumUrun_Islem");
            }
        }
        #endregion -- Yazdır -- 

        #region ----- Geri Ara ----- 
        private void button_ara_Click(object sender, EventArgs e)
        {
            // Flags the incoming order row with geriara set to "Y".
            sorgu.Veri_Guncelle("tbl_gelensiparis","gelensiparisid = '" + gelensiparisid + "'","geriara","Y");
        }
        #endregion -- Geri Ara -- 

        private void textBox_iskonto_MouseClick(object sender, MouseEventArgs e)
        {
            // Selects the whole discount text so that typing replaces it.
            textBox_iskonto.SelectAll();
        }

        #region ----- SplitContainer -----
        private void splitContainer_ÜrünKategori_MouseUp(object sender, MouseEventArgs e)
        {
            // The update has no WHERE clause, so the splitter distance is written to every row of
            // tbl_ayarprogram.
            CodeDB.Veritabanı("update tbl_ayarprogram set kategorialan = '" + splitContainer_ÜrünKategori.SplitterDistance.ToString() + "'");
        }

        private void splitContainer_urunayar_MouseUp(object sender, MouseEventArgs e)
        {
            // Stores the detail splitter distance in the same way, in the detayalan column.
            CodeDB.Veritabanı("update tbl_ayarprogram set detayalan = '" + splitContainer_urunayar.SplitterDistance.ToString() + "'");
        }
        #endregion -- SplitContainer -- 

        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then lets the base
        /// form release its own resources.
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
