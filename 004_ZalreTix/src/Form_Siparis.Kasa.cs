/*
 * Handles the till side of a telephone order on this form: approving the order, writing or
 * refreshing its tbl_kasa row and a paid tbl_kasadetay line per uncancelled item, and rolling back
 * unapproved item changes when the form closes. siparis_kaydet is the approval entry point; it
 * picks siparis_kaydet_kasa or siparis_guncelle_kasa, and both then stamp approvers on the detail
 * lines and call tumunu_ode. The fields siparisid, uyeid, uyeadresid and gelensiparisid are shared
 * by all of these, and FormClosing clears them after its clean-up. Products arrive through list
 * clicks or a barcode buffer filled by KeyPress and consumed on Enter, and the first item creates
 * the tbl_siparis row. Key presses and mouse moves restart timer_kapat, whose tick closes the form
 * once no orders are listed.
 */
using MySql.Data.MySqlClient;
using CaltaNix;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_Siparis : Form
    {
        /// <summary>
        /// Approves the current order by staging delivery, amount, change, note and approval
        /// columns for tbl_siparis, then creates or refreshes the till record. The update matches
        /// only a row whose iptal is 'N', so a cancelled order is left as it is and the till step
        /// is skipped. Exceptions are swallowed and shown only when sorgu.test() is true.
        /// </summary>
        void siparis_kaydet()
        {
            try
            {
                db.db_connect(sorgu.sunucu_ip());
                // Optional columns are staged only when they carry something: the incoming order
                // id when set, the delivery time only when the picker text differs from
                // teslimatsaati, and the change value only when an item is selected.
                if (gelensiparisid != "")
                    db.update_values("gelensiparisid", gelensiparisid);
                if (teslimatsaati != dateTimePicker_teslimsaati.Text)
                    db.update_values("teslimzaman", dateTimePicker_teslimsaati.Text);
                // Commas become dots, so a culture-formatted amount such as "12,50" is written as
                // "12.50".
                db.update_values("siparistutar", textBox_siparistutar.Text.Replace(",", "."));
                if (comboBox_paraustu.SelectedItem != null)
                    db.update_values("paraustu", comboBox_paraustu.SelectedItem.ToString());
                db.update_values("siparisaciklama", textBox_siparisnotu.Text);
                // Setting onay to 'Y' keeps siparis_kontrol, which runs on close and deletes only
                // rows with onay 'N', from removing this order.
                db.update_values("onay", "Y");
                // The "H" pattern gives a 24-hour hour without a leading zero, for example 9:05:00
                // for five past nine in the morning.
                db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                db.update_values("kasiyereleman", Form_AnaSayfa.elemanid);
                db.update_values("goruldu", "N");
                string sqlString = db.sql_update("tbl_siparis", "siparisid = '" + siparisid + "' and iptal = 'N'");
                // Convert.ToBoolean on the affected-row count treats any nonzero count as success,
                // unlike the inserts further down, which require exactly one row.
                bool sqlQuery = Convert.ToBoolean(db.sql_query(sqlString));
                if (sqlQuery)
                {
                    // An empty kasaid for the order means no till row exists yet, so the first
                    // approval inserts one and later approvals update that same row.
                    if (sorgu.kasaid_bul_siparis(siparisid) == "")
                        siparis_kaydet_kasa();
                    else
                        siparis_guncelle_kasa(siparisid);
                }
                db.Close();
            }
            catch (Exception ex)
            {
                if (sorgu.test()) MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts the tbl_kasa row on a first approval, copying totals, discount, member, address
        /// and payment choices from the form. Only when exactly one row is inserted does it store
        /// the new id in kasaid and run the line-level steps. A null SelectedValue or SelectedItem
        /// throws here, and the catch handles it.
        /// </summary>
        void siparis_kaydet_kasa()
        {
            try
            {
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("hareket", "GELIR");
                db.insert_values("siparistur", "TEL");
                db.insert_values("siparisid", siparisid);
                db.insert_values("adisyonid", sorgu.adisyonid_bul());
                db.insert_values("siparistutar", textBox_siparistutar.Text.Replace(",", "."));
                if (textBox_iskonto.Text != "")
                    db.insert_values("iskonto", textBox_iskonto.Text.Replace(",", "."));
                // A percent discount is stored as 'Y' and an amount discount as 'P'; with neither
                // radio button checked, the column is not staged.
                if (radioButton_iskonto_yuzde.Checked)
                    db.insert_values("iskontotipi", "Y");
                else if (radioButton_iskonto_tl.Checked)
                    db.insert_values("iskontotipi", "P");
                db.insert_values("geneltutar", textBox_geneltutar.Text.Replace(",", "."));
                db.insert_values("uyeid", uyeid);
                db.insert_values("uyeadresid", uyeadresid);
                if (checkBox_veresiye.Checked)
                    db.insert_values("veresiye", "Y");
                else if (!checkBox_veresiye.Checked)
                    db.insert_values("veresiye", "N");
                db.insert_values("odemetipi", comboBox_odemetipi.SelectedValue.ToString());
                // Only these three payment states map to an odemeolay value; any other selected
                // text leaves the column unstaged.
                if (comboBox_odemedurum.SelectedItem.ToString() == "Parası Alındı")
                    db.insert_values("odemeolay", "PARASIALINDI");
                if (comboBox_odemedurum.SelectedItem.ToString() == "Gelip Yiyecek")
                    db.insert_values("odemeolay", "GELIPYIYECEK");
                if (comboBox_odemedurum.SelectedItem.ToString() == "Gelip Alacak")
                    db.insert_values("odemeolay", "GELIPALACAK");
                db.insert_values("odemezaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                if (sorgu.kasatakipaktif())
                    db.insert_values("guncelle", "Y");
                string sqlString = db.sql_insert("tbl_kasa");
                int sqlQuery = db.sql_query(sqlString);
                if (sqlQuery == 1)
                {
                    kasaid = db.sql_lastid().ToString();
                    // The order of these calls matters. Detail lines are first stamped with an
                    // approver, so the close-time rollback, which targets lines without
                    // onayeleman, leaves them in place. Cancelled lines then get iptaleleman, so
                    // siparisdetayid_sil_gerigetir will not revive them. Only after that does
                    // tumunu_ode write the till lines.
                    tel_kasadetay_onay(siparisid);
                    tel_kasadetay_onay_sil(siparisid);
                    sorgu.tel_kasadetay_sil(siparisid);
                    tumunu_ode(siparisid);
                    // Member statistics are updated only on this insert path, so re-approving an
                    // order that already has a till row does not add to the member's order total
                    // again.
                    sorgu.uyeid_siparistoplam_islem(uyeid, "ekle");
                    sorgu.uyeid_siparistarih_islem(uyeid);
                }
                db.Close();
            }
            catch (Exception ex)
            {
                if (sorgu.test()) MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Refreshes the existing tbl_kasa row, found through kasaid_bul_siparis, with the same
        /// fields that siparis_kaydet_kasa inserts, after first calling
        /// siparis_rapor_kontrol("ONAY"). It has no catch of its own; when it is reached from
        /// siparis_kaydet, exceptions end up in that method's handler. On a one-row update the same
        /// approval and till-line steps run, but member statistics are not touched.
        /// </summary>
        void siparis_guncelle_kasa(string siparisid)
        {
            siparis_rapor_kontrol("ONAY", siparisid);
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("siparistutar", textBox_siparistutar.Text.Replace(",", "."));
            if (textBox_iskonto.Text != "")
                db.update_values("iskonto", textBox_iskonto.Text.Replace(",", "."));
            if (radioButton_iskonto_yuzde.Checked)
                db.update_values("iskontotipi", "Y");
            else if (radioButton_iskonto_tl.Checked)
                db.update_values("iskontotipi", "P");
            db.update_values("geneltutar", textBox_geneltutar.Text.Replace(",", "."));
            db.update_values("uyeid", uyeid);
            db.update_values("uyeadresid", uyeadresid);
            if (checkBox_veresiye.Checked)
                db.update_values("veresiye", "Y");
            else if (!checkBox_veresiye.Checked)
                db.update_values("veresiye", "N");
            db.update_values("odemetipi", comboBox_odemetipi.SelectedValue.ToString());
            if (comboBox_odemedurum.SelectedItem.ToString() == "Parası Alındı")
                db.update_values("odemeolay", "PARASIALINDI");
            if (comboBox_odemedurum.SelectedItem.ToString() == "Gelip Yiyecek")
                db.update_values("odemeolay", "GELIPYIYECEK");
            if (comboBox_odemedurum.SelectedItem.ToString() == "Gelip Alacak")
                db.update_values("odemeolay", "GELIPALACAK");
            db.update_values("odemezaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            if (sorgu.kasatakipaktif())
                db.update_values("guncelle", "Y");
            string sqlString = db.sql_update("tbl_kasa", "kasaid = '" + sorgu.kasaid_bul_siparis(siparisid) + "'");
            int sqlQuery = db.sql_query(sqlString);
            if (sqlQuery == 1)
            {
                tel_kasadetay_onay(siparisid);
                tel_kasadetay_onay_sil(siparisid);
                sorgu.tel_kasadetay_sil(siparisid);
                tumunu_ode(siparisid);
            }
            db.Close();
        }

        /// <summary>
        /// Stamps iptaleleman on this order's detail lines that have a cancellation time but no
        /// canceller. It uses onayeleman when set and otherwise the logged-in employee. Lines
        /// stamped here no longer match the "iptaleleman is null" filter applied when the form
        /// closes.
        /// </summary>
        void tel_kasadetay_onay_sil(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            if (onayeleman != "")
                db.update_values("iptaleleman", onayeleman);
            else
                db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            string sqlString = db.sql_update("tbl_siparisdetay", "siparisid = '" + siparisid + "' and iptalzaman is not null and iptaleleman is null");
            bool sqlQuery = Convert.ToBoolean(db.sql_query(sqlString));
            if (sqlQuery)
            {

            }
            db.Close();
        }

        /// <summary>
        /// Stamps onayeleman on every detail line of the order that has none, choosing the employee
        /// the same way as tel_kasadetay_onay_sil. Approved lines fall outside the rollback in
        /// tel_kasadetay_onay_gerigetir.
        /// </summary>
        void tel_kasadetay_onay(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            if (onayeleman != "")
                db.update_values("onayeleman", onayeleman);
            else
                db.update_values("onayeleman", Form_AnaSayfa.elemanid);
            string sqlString = db.sql_update("tbl_siparisdetay", "siparisid = '" + siparisid + "' and onayeleman is null");
            bool sqlQuery = Convert.ToBoolean(db.sql_query(sqlString));
            if (sqlQuery)
            {

            }
            db.Close();
        }

        void siparisdetayid_sil_gerigetir(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            // Un-cancels approved lines whose cancellation was never confirmed (iptaleleman still
            // null), clearing iptalzaman and setting yazildi back to 'Y'. With an empty siparisid
            // it matches only rows whose siparisid is the empty string.
            string sqlString = "update tbl_siparisdetay set iptal = 'N',iptalzaman = null,yazildi = 'Y' where siparisid = '" + siparisid + "' and iptaleleman is null and onayeleman is not null";
            int sqlQuery = db.sql_query(sqlString);
            if (sqlQuery == 1)
            {

            }
            db.Close();
        }

        /// <summary>
        /// Rolls back unapproved changes: for each detail line still lacking onayeleman, the line
        /// it replaced is restored and then the line itself is deleted. The link between them is
        /// iptalneden, which urun_iptal sets on the old line to the new line's id.
        /// </summary>
        void tel_kasadetay_onay_gerigetir(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sqlString = "select * from tbl_siparisdetay where siparisid = '" + siparisid + "' and onayeleman is null";
            MySqlDataReader executeReader = db.sql_query_select(sqlString);
            while (executeReader.Read())
            {
                string siparisdetayid = executeReader["siparisdetayid"].ToString();
                siparisdetayid_onay_gerigetir(siparisdetayid);
                siparisdetayid_onay_sil(siparisdetayid);
            }
            executeReader.Close();
            db.Close();
        }

        void siparisdetayid_onay_gerigetir(string siparisdetayid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sqlString = "update tbl_siparisdetay set iptal = 'N',iptalzaman = null,iptaleleman = null,iptalneden = null where iptalneden = '" + siparisdetayid + "'";
            int sqlQuery = db.sql_query(sqlString);
            if (sqlQuery == 1)
            {

            }
            db.Close();
        }

        void siparisdetayid_onay_sil(string siparisdetayid)
        {
            db.db_connect(sorgu.sunucu_ip());
            // Deletes the unapproved line itself, after its predecessor has been restored by the
            // previous call.
            string sqlString = "delete from tbl_siparisdetay where siparisdetayid = '" + siparisdetayid + "'";
            int sqlQuery = db.sql_query(sqlString);
            if (sqlQuery == 1)
            {

            }
            db.Close();
        }

        /// <summary>
        /// Writes one paid till line per uncancelled detail line of the order. The left join
        /// returns a database null for kasadetayid when a line has no till entry yet. That null
        /// converts to an empty string, which makes tumunu_ode_kaydet insert rather than update.
        /// </summary>
        void tumunu_ode(string siparisid)
        {
            try
            {
                db.db_connect(sorgu.sunucu_ip());
                string sqlString = @"select tbl_siparisdetay.*,kasadetayid,kasaid from tbl_siparisdetay 
                left join tbl_kasadetay on tbl_kasadetay.siparisdetayid = tbl_siparisdetay.siparisdetayid
                where tbl_siparisdetay.siparisid = '" + siparisid + "' and iptal = 'N'";
                MySqlDataReader executeReader = db.sql_query_select(sqlString);
                while (executeReader.Read())
                {
                    // The till id comes from the order lookup, not from the joined kasaid column,
                    // so every line is attached to the order's current tbl_kasa row.
                    string kasaid = sorgu.kasaid_bul_siparis(siparisid);
                    string kasadetayid = executeReader["kasadetayid"].ToString();
                    string siparisdetayid = executeReader["siparisdetayid"].ToString();
                    string urunid = executeReader["urunid"].ToString();
                    string urunad = executeReader["entegrasyonurunad"].ToString();
                    string kategoriid = executeReader["kategoriid"].ToString();
                    string kategoriad = executeReader["entegrasyonkategoriad"].ToString();
                    string adet = executeReader["adet"].ToString().Replace(",", ".");
                    string ikram = executeReader["ikram"].ToString();
                    string fiyat = executeReader["fiyat"].ToString().Replace(",", ".");
                    string emanet = executeReader["emanet"].ToString().Replace(",", ".");
                    string takas = executeReader["takas"].ToString();
                    tumunu_ode_kaydet(kasaid, kasadetayid, siparisid, siparisdetayid, urunid, urunad, kategoriid, kategoriad, adet, fiyat, ikram, emanet, takas);
                }
                executeReader.Close();
                db.Close();
            }
            catch (Exception ex)
            {
                if (sorgu.test())
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Inserts a tbl_kasadetay line when kasadetayid is empty and otherwise overwrites that
        /// line. In both cases it copies the detail-line values passed in and sets odendi to 'Y'.
        /// guncelle is staged only when sorgu.kasatakipaktif() is true.
        /// </summary>
        void tumunu_ode_kaydet(string kasaid, string kasadetayid, string siparisid, string siparisdetayid, string urunid, string urunad, string kategoriid, string kategoriad, string adet, string fiyat, string ikram, string emanet, string takas)
        {
            try
            {
                db.db_connect(sorgu.sunucu_ip());
                if (kasadetayid == "")
                {
                    db.insert_values("kasaid", kasaid);
                    db.insert_values("siparisid", siparisid);
                    db.insert_values("siparisdetayid", siparisdetayid);
                    db.insert_values("urunid", urunid);
                    db.insert_values("urunad", urunad);
                    db.insert_values("kategoriid", kategoriid);
                    db.insert_values("kategoriad", kategoriad);
                    // Replace is idempotent, so values that tumunu_ode already converted pass
                    // through unchanged.
                    db.insert_values("adet", adet.Replace(",", "."));
                    db.insert_values("fiyat", fiyat.Replace(",", "."));
                    db.insert_values("ikram", ikram);
                    db.insert_values("emanet", emanet.Replace(",", "."));
                    db.insert_values("takas", takas);
                    db.insert_values("odendi", "Y");
                    if (sorgu.kasatakipaktif())
                        db.insert_values("guncelle", "Y");
                    string sqlString = db.sql_insert("tbl_kasadetay");
                    int sqlQuery = db.sql_query(sqlString);
                    if (sqlQuery == 1)
                    {

                    }
                }
                else
                {
                    db.update_values("kasaid", kasaid);
                    db.update_values("siparisid", siparisid);
                    db.update_values("siparisdetayid", siparisdetayid);
                    db.update_values("urunid", urunid);
                    db.update_values("urunad", urunad);
                    db.update_values("kategoriid", kategoriid);
                    db.update_values("kategoriad", kategoriad);
                    db.update_values("adet", adet.Replace(",", "."));
                    db.update_values("fiyat", fiyat.Replace(",", "."));
                    db.update_values("ikram", ikram);
                    db.update_values("emanet", emanet.Replace(",", "."));
                    db.update_values("takas", takas);
                    db.update_values("odendi", "Y");
                    if (sorgu.kasatakipaktif())
                        db.update_values("guncelle", "Y");
                    string sqlString = db.sql_update("tbl_kasadetay", "kasadetayid = '" + kasadetayid + "'");
                    bool sqlQuery = Convert.ToBoolean(db.sql_query(sqlString));
                    if (sqlQuery)
                    {

                    }
                }
                db.Close();
            }
            catch (Exception ex)
            {
                if (sorgu.test())
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Choosing the new-address tab switches to tabPage_adresekle with an empty form.
        /// uyeadresid is cleared, and comboBox_sehir, comboBox_ilce and comboBox_semt are preset to
        /// the company's own values whenever those lookups return something.
        /// </summary>
        private void tabControl_uyebilgiler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_uyebilgiler.SelectedTab == tabPage_yeniadres)
            {
                tabControl_uyebilgiler.SelectTab("tabPage_adresekle");
                uyeadresid = string.Empty;
                textBox_adres.Clear();
                if (sorgu.firmasehir_bul() != "")
                    comboBox_sehir.SelectedValue = sorgu.firmasehir_bul();
                if (sorgu.firmailce_bul() != "")
                    comboBox_ilce.SelectedValue = sorgu.firmailce_bul();
                if (sorgu.firmasemt_bul() != "")
                    comboBox_semt.SelectedValue = sorgu.firmasemt_bul();
                textBox_adresaciklama.Text = "Adres Açıklama";
            }
        }

        /// <summary>
        /// Cancels both the order and its incoming record, then closes the form. siparisid is not
        /// cleared here, so FormClosing still runs its rollback and deletion steps against this
        /// order.
        /// </summary>
        private void ToolStripMenuItem_siparisiptal_Click(object sender, EventArgs e)
        {
            sorgu.gelensiparisid_durum(gelensiparisid, "IPTAL");
            sorgu.tel_siparis_iptal(siparisid);
            uyeid = string.Empty;
            uyeadresid = string.Empty;
            gelensiparisid = string.Empty;
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
            Close();
        }

        /// <summary>
        /// Deletes the order row only if it is neither cancelled nor approved, so an order approved
        /// by siparis_kaydet survives the close.
        /// </summary>
        void siparis_kontrol(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sqlString = "delete from tbl_siparis where iptal = 'N' and onay = 'N' and siparisid = '" + siparisid + "'";
            int sqlQuery = db.sql_query(sqlString);
            if (sqlQuery == 1)
            {

            }
            db.Close();
        }

        /// <summary>
        /// Sends the approval SMS only when the order status reads "BEKLIYOR", approval SMS is
        /// enabled and the phone number starts with "5". When smsuyarimesajgoster is 'Y', the user
        /// is first asked in a box that closes itself after 5000 ms, and any result other than Yes
        /// sends nothing.
        /// </summary>
        void sms_islem(string islem)
        {
            if (sorgu.siparisid_onay_kontrol(siparisid) == "BEKLIYOR")
            {
                if (sorgu.onay_sms())
                {
                    if (textBox_uyetelefon.Text.StartsWith("5", StringComparison.Ordinal))
                    {
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "smsuyarimesajgoster", "*") == "Y")
                        {
                            DialogResult dr = AutoClosingMessageBox.Show("Sms Göndermek İstiyor Musunuz.", "Uyarı",
    5000, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (dr == DialogResult.Yes)
                            {
                                sms_islem_detay(islem);
                            }
                        }
                        else
                        {
                            sms_islem_detay(islem);
                        }
                    }
                }
            }
        }

        void sms_islem_detay(string islem)
        {
            int smsUzunluk = (int)CodeÖzellik.Int(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select smsuzunluk from tbl_ayarprogram"), false));
            if (islem == "onay")
            {
                string metin = sorgu.onay_sms_metin();
                // Only the first "-TUTAR-" marker is replaced by the general total; 7 is the
                // marker's length. Example: for "Toplam -TUTAR- TL" the index is 7, so the text
                // becomes "Toplam " + "45.00" + " TL".
                int index = metin.IndexOf("-TUTAR-");
                string metin2 = metin;
                if (index >= 0)
                {
                    string normal = metin.Substring(0, index);
                    string normal2 = metin.Substring(index + 7);
                    metin2 = normal + textBox_geneltutar.Text + normal2;
                }
                // Texts no longer than smsuzunluk are sent as "UCRETSIZ", and longer ones as
                // "TEK".
                if (!(metin2.Length > smsUzunluk))
                    sorgu.sms_gonder("UCRETSIZ", textBox_uyetelefon.Text, metin2, "");
                else
                    sorgu.sms_gonder("TEK", textBox_uyetelefon.Text, metin2, "");
            }
            else if (islem == "iptal")
            {

            }
        }

        /// <summary>
        /// Fills dataGridView_emanet with the summed adet of this member's product lines in
        /// category '97', joined through their till rows, then relabels and resizes its two
        /// columns. The column names used here must match the aliases in the query.
        /// </summary>
        void emanet_listele(string uyeid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sqlString = "select tbl_urun.urunad,sum(adet) as adet from tbl_kasa left join tbl_siparisdetay on tbl_siparisdetay.siparisid = tbl_kasa.siparisid left join tbl_urun on tbl_urun.urunid = tbl_siparisdetay.urunid where uyeid = '" + uyeid + "' and urunkategoriid = '97'";
            db.sql_adapter_datagridview(sqlString, dataGridView_emanet);
            dataGridView_emanet.Columns["urunad"].HeaderText = "Ürün Ad";
            dataGridView_emanet.Columns["urunad"].Width = 300;
            dataGridView_emanet.Columns["adet"].HeaderText = "Adet";
            dataGridView_emanet.Columns["adet"].Width = 50;
            db.Close();
        }

        /// <summary>
        /// Each key press restarts timer_kapat unless kapattimer is "0000", which postpones the
        /// automatic close. KeyDown fires before KeyPress, and KeyPress skips '\r', so on Enter the
        /// buffer holds only the characters typed before it.
        /// </summary>
        private void Form_Siparis_KeyDown(object sender, KeyEventArgs e)
        {
            if (kapattimer != "0000")
            {
                timer_kapat.Stop();
                timer_kapat.Start();
            }
            if (e.KeyCode == Keys.Return)
            {
                // A buffer of five characters or fewer is treated as stray keystrokes and
                // discarded.
                if (barkod.Length > 5)
                    barkod_islem();
                else
                    barkod = string.Empty;
            }

            // F1 prints the address slip only when both a member and an address are chosen. Every
            // id, siparisid included, is cleared before Close, so the FormClosing clean-up then
            // runs with an empty order id.
            if (e.KeyCode == Keys.F1)
            {
                if (uyeid == "")
                    AutoClosingMessageBox.Show("Üye Kayıtlı Değil !", "Uyarı",
                        2000, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else if (uyeadresid == "")
                    AutoClosingMessageBox.Show("Lütfen Adres Seçiniz !", "Uyarı",
                        2000, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                {
                    CodeSorgu.Yazdır("ADRESYAZ", true, uyeid, uyeadresid);
                    uyeid = string.Empty;
                    uyeadresid = string.Empty;
                    gelensiparisid = string.Empty;
                    siparisid = string.Empty;
                    Form_AnaSayfa.kontrol = true;
                    Form_AnaSayfa.yenile = true;
                    Close();
                }
            }
        }

        /// <summary>
        /// Turns the typed barcode into a product and adds it to the order. A code that begins with
        /// "0" and is longer than ten characters carries a multiplier: "02345601250" gives product
        /// code "023456" and adet "01.250". Any other code is looked up whole with adet "1". An
        /// unknown code adds nothing, but the buffer is still cleared.
        /// </summary>
        void barkod_islem()
        {
            string barkodSon = "";
            string barkodCarpan = "1";
            if (barkod.Substring(0, 1) == "0" && barkod.Length > 10)
            {
                barkodSon = barkod.Substring(0, 6);
                barkodCarpan = barkod.Substring(6, 2) + "." + barkod.Substring(8, 3);
            }
            else
            {
                barkodSon = barkod;
                barkodCarpan = "1";
            }
            urunid = sorgu.barkod_urunid_bul(barkodSon);
            if (urunid != "")
            {
                siparisdetayid = "";
                urun_alturun = string.Empty;
                urun_carpan = string.Empty;
                urun_detay = string.Empty;
                ikram = "N";
                textBox_alinanurunadet.Text = "1";
                textBox_takasurunadet.Text = "0";
                adet = barkodCarpan;
                // The price is the group-specific price for this adet plus the product's package
                // charge.
                urunfiyat = sorgu.grup_ozel_fiyat_bul(uyegrupid, urunid, adet);
                urunfiyat = urunfiyat + sorgu.paketucret_bul(urunid);
                textBox_tutar.Text = urunfiyat.ToString().Replace(",", ".");
                // The first item of a new order creates the tbl_siparis row; later items are added
                // to the existing siparisid.
                if (siparisid == "")
                    siparis_kaydet_siparis(ikram, urunid);
                else
                    urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
                AutoClosingMessageBox.Show("Ürün Ekleniyor", "Uyarı",
   1000, MessageBoxButtons.OK, MessageBoxIcon.Information);
                siparisdetayid = "";
            }
            barkod = string.Empty;
        }

        /// <summary>
        /// Closes the form once the order list is empty. If sorgu.firmadurum_kontrol() is true, it
        /// first sets the incoming order's status to "ALINIYOR". Otherwise, when status SMS is
        /// enabled, it texts phone numbers that start with "5" and sets the status to "MESAJ".
        /// While orders are listed, the tick does nothing.
        /// </summary>
        private void timer_kapat_Tick(object sender, EventArgs e)
        {
            if (listView_siparisler.Items.Count == 0)
            {
                if (sorgu.firmadurum_kontrol())
                    sorgu.gelensiparisid_durum(gelensiparisid, "ALINIYOR");
                else
                {
                    if (sorgu.durum_sms())
                    {
                        if (textBox_uyetelefon.Text.StartsWith("5", StringComparison.Ordinal))
                            sorgu.sms_gonder("TEK", textBox_uyetelefon.Text, sorgu.durum_sms_metin(), "");
                        sorgu.gelensiparisid_durum(gelensiparisid, "MESAJ");
                    }
                }

                uyeid = string.Empty;
                uyeadresid = string.Empty;
                gelensiparisid = string.Empty;
                siparisid = string.Empty;
                Close();
            }
        }

        private void Form_Siparis_MouseMove(object sender, MouseEventArgs e)
        {
            if (kapattimer != "0000")
            {
                timer_kapat.Stop();
                timer_kapat.Start();
            }
        }

        /// <summary>
        /// Rolls back unapproved line changes, revives lines whose cancellation was never confirmed
        /// and deletes the order if it was never approved. It then clears the shared ids and sets
        /// the Form_AnaSayfa flags. The three database steps must run before siparisid is cleared,
        /// because each one uses it.
        /// </summary>
        private void Form_Siparis_FormClosing(object sender, FormClosingEventArgs e)
        {
            tel_kasadetay_onay_gerigetir(siparisid);
            siparisdetayid_sil_gerigetir(siparisid);
            siparis_kontrol(siparisid);
            uyeid = string.Empty;
            uyeadresid = string.Empty;
            gelensiparisid = string.Empty;
            siparisid = string.Empty;
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;

            // The break ends the loop after the first match, so at most one open Form_Cagri is
            // closed.
            foreach (Form_Cagri results in Application.OpenForms.OfType<Form_Cagri>())
            {
                results.Close();
                break;
            }
        }

        /// <summary>
        /// Creates a bare TEL order row and keeps its generated id in siparisid. It then adds the
        /// first product using the current adet, urun_carpan and urun_alturun fields. If the insert
        /// does not affect exactly one row, nothing is added.
        /// </summary>
        private void siparis_kaydet_siparis(string ikram,string urunid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("siparistur", "TEL");
            db.insert_values("sipariszaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string sqlString = db.sql_insert("tbl_siparis");
            int sqlQuery = db.sql_query(sqlString);
            if (sqlQuery == 1)
            {
                siparisid = db.sql_lastid().ToString();
                urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
            }
            db.Close();
        }

        /// <summary>
        /// Cancels a detail line and records in iptalneden the id of the line replacing it; the
        /// close-time rollback uses that link to restore it. yazildi is set to 'N', and on success
        /// kasadetay_guncelle_ac is called for the old line.
        /// </summary>
        private void urun_iptal(string siparisdetayid, string yenisiparisdetayid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            db.update_values("iptalneden", yenisiparisdetayid);
            db.update_values("yazildi", "N");
            string sqlString = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + siparisdetayid + "'");
            bool sqlQuery = Convert.ToBoolean(db.sql_query(sqlString));
            if (sqlQuery)
            {
                sorgu.kasadetay_guncelle_ac(siparisdetayid);
            }
            db.Close();
        }

        private void Form_Siparis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Collects every character except carriage return into barkod, for KeyDown to process
            // on Enter.
            if (e.KeyChar != '\r') barkod += e.KeyChar.ToString();
        }

        private void textBox_uyetelefon_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks anything that is neither a digit nor a control character, so Backspace still
            // works.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Checking checkBox_veresiye disables the discount, sets both it and the general total to
        /// zero, and opens the total for manual entry. Unchecking it disables the total again and
        /// recomputes it with tutar_hesapla.
        /// </summary>
        private void checkBox_veresiye_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_veresiye.Checked)
            {
                textBox_iskonto.Enabled = false;
                textBox_geneltutar.Enabled = true;
                textBox_iskonto.Text = "0";
                textBox_geneltutar.Text = "0";
            }
            else if (!checkBox_veresiye.Checked)
            {
                textBox_geneltutar.Enabled = false;
                tutar_hesapla();
            }
        }

        private void kapatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds the clicked product unless a campaign limit blocks it. The product's kampanyaadet
        /// is compared with the sum of three uye_kampanyaadet lookups: with a limit of 3 and counts
        /// of 2, 0 and 1, the check 3 &lt;= 3 blocks the sale. When no member is set, a campaign
        /// product is refused before the limit check.
        /// </summary>
        private void listView_urun_MouseClick(object sender, MouseEventArgs e)
        {
            siparisdetayid = string.Empty;
            if (listView_urun.SelectedItems.Count != 0)
            {
                urunid = listView_urun.SelectedItems[0].Name;
                int kampanyaadet = sorgu.urun_kampanyaadet(urunid);
                bool kampanya_kontrol = false;
                if (kampanyaadet != 0)
                {
                    double kampanyaalma = sorgu.uye_kampanyaadet(uyeid, urunid) + sorgu.uye_kampanyaadet_yedek(uyeid, urunid) + sorgu.uye_kampanyaadet_siparis(siparisid, urunid);
                    if (kampanyaadet <= kampanyaalma)
                        kampanya_kontrol = true;
                }
                if (uyeid == "" && kampanyaadet != 0)
                    MessageBox.Show("Üye Bilgisi Olmadan Kampanyalı Ürün Giremezsiniz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else if (kampanya_kontrol)
                    MessageBox.Show("Kampanyalı Ürün Adedini Doldurmuş ! Daha Fazla Satın Alamaz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                {

                    // When eskistil_urunekle is 'Y', a click adds one unit at once with ikram 'N'.
                    // Otherwise a right click adds the product directly, and a left click opens
                    // Form_UrunDetay, but only if one is not already open.
                    string hizlisatis = sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*");
                    if (hizlisatis == "Y")
                    {
                        urun_alturun = string.Empty;
                        urun_carpan = string.Empty;
                        urun_detay = string.Empty;
                        button_ikram.BackColor = SystemColors.Control;
                        ikram = "N";
                        adet = "1";
                        urunfiyat = sorgu.grup_ozel_fiyat_bul(uyegrupid, urunid, adet);
                        urunfiyat = urunfiyat + sorgu.paketucret_bul(urunid);
                        textBox_tutar.Text = urunfiyat.ToString().Replace(",", ".");
                        if (siparisid == "")
                            siparis_kaydet_siparis(ikram, urunid);
                        else
                            urun_kaydet(siparisid, ikram, "1", urun_carpan, urun_alturun, urunid);
                    }
                    else
                    {
                        urun_alturun = string.Empty;
                        urun_carpan = string.Empty;
                        urun_detay = string.Empty;
                        if (e.Button == MouseButtons.Right)
                        {
                            urunfiyat = sorgu.grup_ozel_fiyat_bul(uyegrupid, urunid, adet);
                            urunfiyat = urunfiyat + sorgu.paketucret_bul(urunid);
                            textBox_tutar.Text = urunfiyat.ToString().Replace(",", ".");
                            if (siparisid == "")
                                siparis_kaydet_siparis("N", urunid);
                            else
                                urun_kaydet(siparisid, "N", "1", urun_carpan, urun_alturun, urunid);
                        }
                        else
                        {
                            bool formKapat = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_UrunDetay");
                            if (!formKapat)
                            {

                                Form_UrunDetay f = new Form_UrunDetay();
                                f.islem = "Form_Siparis";
                                f.uyeid = uyeid;
                                f.uyegrupid = uyegrupid;
                                f.urunid = urunid;
                                f.siparisid = siparisid;
                                sorgu.form_kontrol(f);
                                timer_yenile.Enabled = true;
                            }
                        }
                    }
                }
            }
            // timer_kapat is stopped here and not restarted after any product click, so the
            // automatic close stays off until the key or mouse handlers restart it; urun_listele
            // then refreshes the current category.
            timer_kapat.Stop();
            urun_listele(urunkategoriid);
        }
    }
}
