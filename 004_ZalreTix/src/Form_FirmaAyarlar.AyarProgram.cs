/*
 * Edits shop and program settings on this form and writes each change straight to the MySQL
 * settings tables. Most toggles turn a checkbox into "Y" or "N" and save it in one of two ways.
 * One is the shared db helper, called in the order db_connect, update_values,
 * sql_update_not_where, sql_query, Close. The other is a single call to sorgu.Veri_Guncelle.
 * Weekly opening hours travel as one delimited string: Firma_Mesai builds it from the day controls
 * and Firma_Mesai_Doldur parses the same format back into them. Shifts in tbl_mesai share the
 * form's mesaiid field: empty means the next save inserts, any other value means it updates that
 * row.
 */
using System;
using System.IO;
using System.Media;
using System.Linq;
using System.Drawing;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using CaltaNix;
using static CaltaNix.CodeÖzellik;

namespace ZalreTix
{
    public partial class Form_FirmaAyarlar : Form
    {
        /// <summary>
        /// Returns an empty string when every day is unchecked and both its times read "00:00".
        /// Otherwise it returns seven comma-separated segments, Monday first and Sunday last, each
        /// holding three ';'-separated key=value fields. For example, Monday checked from 09:00 to
        /// 18:00 gives the first segment
        /// "PazartesiDurum=AÇIK;PazartesiAçılış=09:00;PazartesiKapanış=18:00,", and the other six
        /// days follow in the same shape. The times are the pickers' Text as displayed, so the
        /// "00:00" tests only match when the pickers show hours and minutes.
        /// </summary>
        private string Firma_Mesai()
        {
            // Becomes true once any day differs from the blank state, and it alone decides between
            // the full string and the empty one.
            bool mesaisec = false;
            string mesaiaciklama = string.Empty;
            bool PazartesiKontrol = checkBox_Pazartesi.Checked;
            string PazartesiAçılış = dateTimePicker_Pazartesi_Açılış.Text;
            string PazartesiKapanış = dateTimePicker_Pazartesi_Kapanış.Text;
            // The check state is kept as the words AÇIK or KAPALI, and Firma_Mesai_Doldur tests
            // for exactly "AÇIK" when reading it back.
            string PazartesiSecim = "KAPALI"; if (PazartesiKontrol == true) { PazartesiSecim = "AÇIK"; }

            bool SalıKontrol = checkBox_Salı.Checked;
            string SalıAçılış = dateTimePicker_Salı_Açılış.Text;
            string SalıKapanış = dateTimePicker_Salı_Kapanış.Text;
            string SalıSecim = "KAPALI"; if (SalıKontrol == true) { SalıSecim = "AÇIK"; }

            bool ÇarşambaKontrol = checkBox_Çarşamba.Checked;
            string ÇarşambaAçılış = dateTimePicker_Çarşamba_Açılış.Text;
            string ÇarşambaKapanış = dateTimePicker_Çarşamba_Kapanış.Text;
            string ÇarşambaSecim = "KAPALI"; if (ÇarşambaKontrol == true) { ÇarşambaSecim = "AÇIK"; }

            bool PerşembeKontrol = checkBox_Perşembe.Checked;
            string PerşembeAçılış = dateTimePicker_Perşembe_Açılış.Text;
            string PerşembeKapanış = dateTimePicker_Perşembe_Kapanış.Text;
            string PerşembeSecim = "KAPALI"; if (PerşembeKontrol == true) { PerşembeSecim = "AÇIK"; }

            bool CumaKontrol = checkBox_Cuma.Checked;
            string CumaAçılış = dateTimePicker_Cuma_Açılış.Text;
            string CumaKapanış = dateTimePicker_Cuma_Kapanış.Text;
            string CumaSecim = "KAPALI"; if (CumaKontrol == true) { CumaSecim = "AÇIK"; }

            bool CumartesiKontrol = checkBox_Cumartesi.Checked;
            string CumartesiAçılış = dateTimePicker_Cumartesi_Açılış.Text;
            string CumartesiKapanış = dateTimePicker_Cumartesi_Kapanış.Text;
            string CumartesiSecim = "KAPALI"; if (CumartesiKontrol == true) { CumartesiSecim = "AÇIK"; }

            bool PazarKontrol = checkBox_Pazar.Checked;
            string PazarAçılış = dateTimePicker_Pazar_Açılış.Text;
            string PazarKapanış = dateTimePicker_Pazar_Kapanış.Text;
            string PazarSecim = "KAPALI"; if (PazarKontrol == true) { PazarSecim = "AÇIK"; }

            // The 21 tests are independent, so any one value can set the flag. For example, all
            // days unchecked but Tuesday closing at 17:00 still yields the whole string, with
            // SalıDurum=KAPALI. After the 7/24 box has checked every day, the AÇIK states alone
            // set the flag even though every time is "00:00".
            if (PazartesiSecim != "KAPALI") { mesaisec = true; }
            if (PazartesiAçılış != "00:00") { mesaisec = true; }
            if (PazartesiKapanış != "00:00") { mesaisec = true; }

            if (SalıSecim != "KAPALI") { mesaisec = true; }
            if (SalıAçılış != "00:00") { mesaisec = true; }
            if (SalıKapanış != "00:00") { mesaisec = true; }

            if (ÇarşambaSecim != "KAPALI") { mesaisec = true; }
            if (ÇarşambaAçılış != "00:00") { mesaisec = true; }
            if (ÇarşambaKapanış != "00:00") { mesaisec = true; }

            if (PerşembeSecim != "KAPALI") { mesaisec = true; }
            if (PerşembeAçılış != "00:00") { mesaisec = true; }
            if (PerşembeKapanış != "00:00") { mesaisec = true; }

            if (CumaSecim != "KAPALI") { mesaisec = true; }
            if (CumaAçılış != "00:00") { mesaisec = true; }
            if (CumaKapanış != "00:00") { mesaisec = true; }

            if (CumartesiSecim != "KAPALI") { mesaisec = true; }
            if (CumartesiAçılış != "00:00") { mesaisec = true; }
            if (CumartesiKapanış != "00:00") { mesaisec = true; }

            if (PazarSecim != "KAPALI") { mesaisec = true; }
            if (PazarAçılış != "00:00") { mesaisec = true; }
            if (PazarKapanış != "00:00") { mesaisec = true; }

            if (mesaisec == true)
            {
                // Each key is the day name followed by its field name, and the reader takes the
                // day name from the text before "Durum=". Day names written here must therefore
                // stay identical to the ones matched there. A ',' or ';' inside a time text would
                // shift the split.
                mesaiaciklama = mesaiaciklama + "PazartesiDurum=" + PazartesiSecim + ";PazartesiAçılış=" + PazartesiAçılış + ";PazartesiKapanış=" + PazartesiKapanış + ",";
                mesaiaciklama = mesaiaciklama + "SalıDurum=" + SalıSecim + ";SalıAçılış=" + SalıAçılış + ";SalıKapanış=" + SalıKapanış + ",";
                mesaiaciklama = mesaiaciklama + "ÇarşambaDurum=" + ÇarşambaSecim + ";ÇarşambaAçılış=" + ÇarşambaAçılış + ";ÇarşambaKapanış=" + ÇarşambaKapanış + ",";
                mesaiaciklama = mesaiaciklama + "PerşembeDurum=" + PerşembeSecim + ";PerşembeAçılış=" + PerşembeAçılış + ";PerşembeKapanış=" + PerşembeKapanış + ",";
                mesaiaciklama = mesaiaciklama + "CumaDurum=" + CumaSecim + ";CumaAçılış=" + CumaAçılış + ";CumaKapanış=" + CumaKapanış + ",";
                mesaiaciklama = mesaiaciklama + "CumartesiDurum=" + CumartesiSecim + ";CumartesiAçılış=" + CumartesiAçılış + ";CumartesiKapanış=" + CumartesiKapanış + ",";
                // Sunday has no trailing comma, so splitting on ',' yields exactly seven segments.
                mesaiaciklama = mesaiaciklama + "PazarDurum=" + PazarSecim + ";PazarAçılış=" + PazarAçılış + ";PazarKapanış=" + PazarKapanış;
            }
            return mesaiaciklama;
        }

        /// <summary>
        /// Loads the stored hours string and pushes each day's values into its checkbox and two
        /// pickers. A segment marked AÇIK checks its box, but a KAPALI segment leaves the box in
        /// whatever state it already has, while both times are always overwritten.
        /// </summary>
        private void Firma_Mesai_Doldur()
        {
            // An empty result, for instance when no hours were ever saved, leaves every day
            // control untouched.
            string dr_mesai = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmamesai from tbl_ayarprogram"), false);
            if (dr_mesai != "")
            {
                //Mesai
                ArrayList mesai_liste = CodeSorgu.Dizi_Array(dr_mesai, ',');
                foreach (string satir in mesai_liste)
                {
                    // Each segment is expected to hold the three fields in the order Firma_Mesai
                    // writes them: state, opening time, closing time.
                    ArrayList satirlar = CodeSorgu.Dizi_Array(satir, ';');

                    // For "PazartesiDurum=AÇIK" the day name is the text before "Durum="
                    // ("Pazartesi"), and the state is everything after the first '=' ("AÇIK").
                    // Both times are taken the same way after the first '=' of their fields, so
                    // "PazartesiAçılış=09:00" gives "09:00". If "Durum=" is missing, IndexOf
                    // returns -1 and Substring throws ArgumentOutOfRangeException.
                    string GunAdı = CodeÖzellik.Yazı(satirlar[0], false).Substring(0, CodeÖzellik.Yazı(satirlar[0], false).IndexOf("Durum="));
                    string Durum = CodeÖzellik.Yazı(satirlar[0], false).Substring(CodeÖzellik.Yazı(satirlar[0], false).IndexOf("=") + 1);
                    string Aciklama = CodeÖzellik.Yazı(satirlar[1], false).Substring(CodeÖzellik.Yazı(satirlar[1], false).IndexOf("=") + 1);
                    string Aciklama2 = CodeÖzellik.Yazı(satirlar[2], false).Substring(CodeÖzellik.Yazı(satirlar[2], false).IndexOf("=") + 1);

                    // A day name that matches none of the seven branches is skipped without any
                    // error.
                    if (GunAdı == "Pazartesi")
                    {
                        if (Durum == "AÇIK") { checkBox_Pazartesi.Checked = true; }
                        dateTimePicker_Pazartesi_Açılış.Text = Aciklama;
                        dateTimePicker_Pazartesi_Kapanış.Text = Aciklama2;
                    }
                    if (GunAdı == "Salı")
                    {
                        if (Durum == "AÇIK") { checkBox_Salı.Checked = true; }
                        dateTimePicker_Salı_Açılış.Text = Aciklama;
                        dateTimePicker_Salı_Kapanış.Text = Aciklama2;
                    }
                    if (GunAdı == "Çarşamba")
                    {
                        if (Durum == "AÇIK") { checkBox_Çarşamba.Checked = true; }
                        dateTimePicker_Çarşamba_Açılış.Text = Aciklama;
                        dateTimePicker_Çarşamba_Kapanış.Text = Aciklama2;
                    }
                    if (GunAdı == "Perşembe")
                    {
                        if (Durum == "AÇIK") { checkBox_Perşembe.Checked = true; }
                        dateTimePicker_Perşembe_Açılış.Text = Aciklama;
                        dateTimePicker_Perşembe_Kapanış.Text = Aciklama2;
                    }
                    if (GunAdı == "Cuma")
                    {
                        if (Durum == "AÇIK") { checkBox_Cuma.Checked = true; }
                        dateTimePicker_Cuma_Açılış.Text = Aciklama;
                        dateTimePicker_Cuma_Kapanış.Text = Aciklama2;
                    }
                    if (GunAdı == "Cumartesi")
                    {
                        if (Durum == "AÇIK") { checkBox_Cumartesi.Checked = true; }
                        dateTimePicker_Cumartesi_Açılış.Text = Aciklama;
                        dateTimePicker_Cumartesi_Kapanış.Text = Aciklama2;
                    }
                    if (GunAdı == "Pazar")
                    {
                        if (Durum == "AÇIK") { checkBox_Pazar.Checked = true; }
                        dateTimePicker_Pazar_Açılış.Text = Aciklama;
                        dateTimePicker_Pazar_Kapanış.Text = Aciklama2;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the order timeout, the three discount rates and the two size trackbars into
        /// tbl_ayarprogram in one update statement. The text boxes go in exactly as typed, and the
        /// trackbar positions are sent as their integer text, for example "3".
        /// </summary>
        private void bilgi_kaydet_ayarprogram()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("sipariszamanasimi", textBox_sipariszamanasimi.Text);

            db.update_values("indirimtelefon", textBox_telefonsiparisindirimorani.Text);
            db.update_values("indirimhizli", textBox_hizlisiparisindirimorani.Text);
            db.update_values("indirimmasa", textBox_masasiparisindirimorani.Text);
            db.update_values("boyutkategori", trackBar_boyutkategori.Value.ToString());
            db.update_values("boyuturun", trackBar_boyuturun.Value.ToString());

            // sql_update_not_where receives only the table name, so the columns it writes come
            // from the update_values calls made after db_connect. That is why those calls must sit
            // between connecting and building the statement.
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayarprogram");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }

        private void Form_FirmaAyarlar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Checking 7/24 marks all seven days open with "00:00" for both times, locks the hours
        /// group, then raises the save button's Click from code. Unchecking only unlocks the group;
        /// the day boxes and times keep the values set here.
        /// </summary>
        private void checkBox_724_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_724.Checked)
            {
                checkBox_Pazartesi.Checked = true;
                dateTimePicker_Pazartesi_Açılış.Text = "00:00";
                dateTimePicker_Pazartesi_Kapanış.Text = "00:00";

                checkBox_Salı.Checked = true;
                dateTimePicker_Salı_Açılış.Text = "00:00";
                dateTimePicker_Salı_Kapanış.Text = "00:00";

                checkBox_Çarşamba.Checked = true;
                dateTimePicker_Çarşamba_Açılış.Text = "00:00";
                dateTimePicker_Çarşamba_Kapanış.Text = "00:00";

                checkBox_Perşembe.Checked = true;
                dateTimePicker_Perşembe_Açılış.Text = "00:00";
                dateTimePicker_Perşembe_Kapanış.Text = "00:00";

                checkBox_Cuma.Checked = true;
                dateTimePicker_Cuma_Açılış.Text = "00:00";
                dateTimePicker_Cuma_Kapanış.Text = "00:00";

                checkBox_Cumartesi.Checked = true;
                dateTimePicker_Cumartesi_Açılış.Text = "00:00";
                dateTimePicker_Cumartesi_Kapanış.Text = "00:00";

                checkBox_Pazar.Checked = true;
                dateTimePicker_Pazar_Açılış.Text = "00:00";
                dateTimePicker_Pazar_Kapanış.Text = "00:00";

                // Disabling the group keeps the per-day controls from being edited while
                // round-the-clock hours are active.
                groupBox_calismasaatleri.Enabled = false;
                // PerformClick raises Click only when the button can be selected, which means it
                // and its parents must be enabled and visible.
                button_MesaiSaat_Kaydet.PerformClick();
            }
            else
            {
                groupBox_calismasaatleri.Enabled = true;
            }
        }

        /// <summary>
        /// This handler and the similar ones below write to the database on every CheckedChanged.
        /// WinForms also raises that event when Checked is changed from code, such as while the
        /// form fills itself from saved settings, as long as the value actually changes.
        /// </summary>
        private void checkBox_selfservis_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_selfservis.Checked)
                self_servis("Y");
            else
                self_servis("N");
        }
        /// <summary>
        /// Opens its own connection for one column and closes it again. Every helper of this shape
        /// follows the same five steps and differs only in column name and table.
        /// </summary>
        private void self_servis(string selfservis)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("selfservis", selfservis);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayarprogram");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }

        private void checkBox_odemetipikontrol_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_odemetipikontrol.Checked)
                odemetipi_kontrol("Y");
            else
                odemetipi_kontrol("N");
        }
        private void odemetipi_kontrol(string odemetipikontrol)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("odemetipkontrol", odemetipikontrol);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayarprogram");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }

        private void checkBox_adisyonfiyatyazdir_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_adisyonfiyatyazdir.Checked)
                adisyonfiyat_kontrol("Y");
            else
                adisyonfiyat_kontrol("N");
        }
        private void adisyonfiyat_kontrol(string adisyonfiyatkontrol)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("adisyonfiyatkontrol", adisyonfiyatkontrol);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayarprogram");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }

        private void checkBox_adisyonkategoriyegoreyazdir_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_adisyonkategoriyegoreyazdir.Checked)
                adisyonkategori_kontrol("Y");
            else
                adisyonkategori_kontrol("N");
        }
        private void adisyonkategori_kontrol(string adisyonkategorikontrol)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("adisyonkategorikontrol", adisyonkategorikontrol);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayarprogram");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }

        private void checkBox_selfservistekyazici_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_selfservistekyazici.Checked)
                selfservis_kategori("Y");
            else
                selfservis_kategori("N");
        }
        private void selfservis_kategori(string selfserviskategori)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("selfserviskategori", selfserviskategori);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayarprogram");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }

        private void checkBox_raporgizle_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_raporgizle.Checked)
                raporkasa_gizle("Y");
            else
                raporkasa_gizle("N");
        }
        private void raporkasa_gizle(string raporkasagizle)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("raporkasagizle", raporkasagizle);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayarprogram");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }

        /// <summary>
        /// These three handlers ignore the Checked value. CheckedChanged fires for the radio button
        /// losing its check as well as the one gaining it, so one switch makes two writes. The
        /// stored code ("Y", "S" or "H") is whichever write runs last.
        /// </summary>
        private void radioButton_yemek_CheckedChanged(object sender, EventArgs e)
        {
            programtur("Y");
        }

        private void radioButton_sutup_CheckedChanged(object sender, EventArgs e)
        {
            programtur("S");
        }

        private void radioButton_hizmet_CheckedChanged(object sender, EventArgs e)
        {
            programtur("H");
        }
        /// <summary>
        /// Unlike most toggles here, programtur and distiributor write to tbl_ayar rather than
        /// tbl_ayarprogram.
        /// </summary>
        private void programtur(string programtur)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("programtur", programtur);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayar");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }

        private void checkBox_distiribitor_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_distiribitor.Checked)
                distiributor("Y");
            else
                distiributor("N");
        }
        private void distiributor(string distiributor)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("distiributor", distiributor);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayar");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }

        private void checkBox_masa_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads checkBox_mesajgoster, whose state is saved as the mesajgoster column.
        /// </summary>
        private void checkBox_mesajgosterme_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_mesajgoster.Checked)
                mesajgoster("Y");
            else
                mesajgoster("N");
        }
        private void mesajgoster(string mesajgoster)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("mesajgoster", mesajgoster);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayarprogram");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }
        private void smsuyarimesajgoster(string smsuyarimesajgoster)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("smsuyarimesajgoster", smsuyarimesajgoster);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayarprogram");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }

        private void checkBox_smsuyari_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_smsuyari.Checked)
                smsuyarimesajgoster("Y");
            else
                smsuyarimesajgoster("N");
        }

        private void eskistil_urunekle(string eskistil_urunekle)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("eskistil_urunekle", eskistil_urunekle);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayarprogram");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }
        private void checkBox_urunekle_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_urunekle.Checked)
                eskistil_urunekle("Y");
            else
                eskistil_urunekle("N");
        }

        /// <summary>
        /// The whole text is replaced by what textbox_cevir returns for this control; the address
        /// box below does the same.
        /// </summary>
        private void textBox_firmaad_TextChanged(object sender, EventArgs e)
        {
            textBox_firmaad.Text = sorgu.textbox_cevir(textBox_firmaad);
        }

        /// <summary>
        /// A typed key passes only when it is a digit or a control character such as Backspace.
        /// char.IsDigit also accepts decimal digits from other scripts. Text put in by pasting or
        /// from code is not filtered by this handler. The same rule is repeated for the GSM,
        /// member-order, waiter, area-code and timeout boxes.
        /// </summary>
        private void textBox_firmatel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBox_firmagsm_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBox_adres_TextChanged(object sender, EventArgs e)
        {
            textBox_adres.Text = sorgu.textbox_cevir(textBox_adres);
        }

        private void textBox_uyesipariskapat_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBox_garsoniye_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBox_telefon_alankod_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Runs on MouseClick, after the click has already toggled Checked, so the box shows the
        /// state the user asked for. Toggling with the keyboard does not raise this event and saves
        /// nothing. Switching the option on is accepted only if at least one active, not deleted
        /// cashier with a password exists. Veri_Sayi returns that count as text, and "0" means
        /// there is none. Switching it off is always saved.
        /// </summary>
        private void checkBox_sifre_sor_MouseClick(object sender, MouseEventArgs e)
        {
            if (sorgu.Veri_Sayi("tbl_eleman", "kasiyer = 'Y' and sil = 'N' and aktif = 'Y' and sifre is not null") != "0")
            {
                if (checkBox_sifre_sor.Checked)
                    sorgu.Veri_Guncelle("tbl_ayarprogram", "", "kasiyerkontrol", "Y");
                else
                    sorgu.Veri_Guncelle("tbl_ayarprogram", "", "kasiyerkontrol", "N");
            }
            else
            {
                if (!checkBox_sifre_sor.Checked)
                    sorgu.Veri_Guncelle("tbl_ayarprogram", "", "kasiyerkontrol", "N");
                else
                {
                    // Clearing the check from code raises no MouseClick, so this does not loop.
                    // The warning offers to open the staff form, and Cancel just leaves the option
                    // off.
                    checkBox_sifre_sor.Checked = false;
                    DialogResult result_kasiyer = MessageBox.Show("İlk Önce Tanımlar > Personel Tanımla Ekranından Kasiyer Tanımlayınız.", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result_kasiyer == DialogResult.OK)
                    {
                        Form_ElemanTanimla Form_ElemanTanimla = new Form_ElemanTanimla();
                        sorgu.form_kontrol(Form_ElemanTanimla);
                    }
                }
            }
        }

        /// <summary>
        /// The auto-login choice is stored per Windows user under HKCU\ZalreTix, not in the
        /// shared database. CreateSubKey opens the key or creates it if it is missing.
        /// </summary>
        private void checkBox_otogiris_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_otogiris.Checked)
                Registry.CurrentUser.CreateSubKey("ZalreTix").SetValue("otogiris", "Checked");
            else
                Registry.CurrentUser.CreateSubKey("ZalreTix").SetValue("otogiris", "Unchecked");
        }

        /// <summary>
        /// The Run key under the current user lists programs Windows starts at sign-in. The value
        /// named "CyvaTra" holds the executable path in quotes, so a path with spaces is read as
        /// one command.
        /// </summary>
        private void checkBox_otobaslangic_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_otobaslangic.Checked)
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");

                key.SetValue("CyvaTra", "\"" + Application.ExecutablePath + "\"");
            }
            else
            {
                // OpenSubKey returns null if the Run key does not exist, and DeleteValue with only
                // a name throws ArgumentException if the value is not there.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
                key.DeleteValue("CyvaTra");
            }
        }

        /// <summary>
        /// Same rule as the cashier check above, applied to administrators and the yoneticikontrol
        /// column.
        /// </summary>
        private void checkBox_yoneticisifresi_MouseClick(object sender, MouseEventArgs e)
        {
            if (sorgu.Veri_Sayi("tbl_eleman", "yonetici = 'Y' and sil = 'N' and aktif = 'Y' and sifre is not null") != "0")
            {
                if (checkBox_yoneticisifresi.Checked)
                    sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yoneticikontrol", "Y");
                else
                    sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yoneticikontrol", "N");
            }
            else
            {
                if (!checkBox_yoneticisifresi.Checked)
                    sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yoneticikontrol", "N");
                else
                {
                    checkBox_yoneticisifresi.Checked = false;
                    DialogResult result_kasiyer = MessageBox.Show("İlk Önce Tanımlar > Personel Tanımla Ekranından Bir Yönetici Tanımlayınız.", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result_kasiyer == DialogResult.OK)
                    {
                        Form_ElemanTanimla Form_ElemanTanimla = new Form_ElemanTanimla();
                        sorgu.form_kontrol(Form_ElemanTanimla);
                    }
                }
            }
        }

        /// <summary>
        /// The administrator-permission option may only change while the administrator password box
        /// is checked. The test reads that box on the form, not the stored setting, and otherwise
        /// forces this box back off with a warning.
        /// </summary>
        private void checkBox_checkBox_yoneticiyetki_MouseClick(object sender, MouseEventArgs e)
        {
            if (checkBox_yoneticisifresi.Checked)
            {
                if (checkBox_yoneticiyetki.Checked)
                    sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yoneticiyetki", "Y");
                else
                    sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yoneticiyetki", "N");
            }
            else
            {
                checkBox_yoneticiyetki.Checked = false;
                MessageBox.Show("Yönetici Şifresi Kontrolü Açık Olmalıdır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void checkBox_ilcesemtgoster_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ilcesemtgoster.Checked)
                ilcesemtgoster("Y");
            else
                ilcesemtgoster("N");
        }
        private void ilcesemtgoster(string ilcesemtgoster)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("adresilcesemtgoster", ilcesemtgoster);
            string sorgu_ozelsat = db.sql_update_not_where("tbl_ayarprogram");
            db.sql_query(sorgu_ozelsat);
            db.Close();
        }

        /// <summary>
        /// Veri_Guncelle gets an empty condition here, while odemetipi_kaydet passes one to reach a
        /// single payment row.
        /// </summary>
        private void checkBox_adisyonurunsil_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_adisyonurunsil.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "adisyonurunsil", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "adisyonurunsil", "N");
        }

        private void checkBox_iptalyazdir_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_iptalyazdir.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "iptalyazdir", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "iptalyazdir", "N");
        }

        private void checkBox_gorunmez_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_gorunmez.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "gorunmez", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "gorunmez", "N");
        }

        /// <summary>
        /// Uses the selected item's bound value as the payment id. With no selection, SelectedValue
        /// is null and ToString throws, and a SelectedIndex of -1 makes GetItemChecked throw.
        /// </summary>
        private void checkedListBox_odemetipi_Click(object sender, EventArgs e)
        {
            string sec_odemeid = checkedListBox_odemetipi.SelectedValue.ToString();
            int index = checkedListBox_odemetipi.SelectedIndex;
            bool schecked = checkedListBox_odemetipi.GetItemChecked(index);
            odemetipi_kaydet(sec_odemeid, schecked);
        }
        /// <summary>
        /// Stores the opposite of the state it is given: true writes "N" and false writes "Y".
        /// </summary>
        private void odemetipi_kaydet(string odemeid, bool odemesec)
        {
            // EscapeString escapes quotes in the id so it stays inside the quoted condition. A
            // null id becomes an empty string before escaping.
            odemeid = MySqlHelper.EscapeString(odemeid ?? "");
            if (odemesec)
                sorgu.Veri_Guncelle("tbl_odemetipi", "odemeid = '" + odemeid + "'", "odemesec", "N");
            else
                sorgu.Veri_Guncelle("tbl_odemetipi", "odemeid = '" + odemeid + "'", "odemesec", "Y");
        }

        private void textBox_sipariszamanasimi_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void checkBox_teslimkuryekontrol_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_teslimkuryekontrol.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "teslimkuryekontrol", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "teslimkuryekontrol", "N");
        }

        private void checkBox_cagriekrani_gostergizle_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_cagriekrani_gostergizle.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "cagriekrani", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "cagriekrani", "N");
        }

        /// <summary>
        /// The chosen file is handled in FileOk; cancelling the dialog changes nothing.
        /// </summary>
        private void pictureBox_firmalogo_Click(object sender, EventArgs e)
        {
            openFileDialog_firmalogo.ShowDialog();
        }

        /// <summary>
        /// Loads the chosen image and redraws it at a fixed 175 by 129 pixels, stretching it
        /// without keeping its aspect ratio. The result is only shown in the picture box; no
        /// database write happens here. A file that is not a readable image makes the Bitmap
        /// constructor throw ArgumentException.
        /// </summary>
        private void openFileDialog_firmalogo_FileOk(object sender, CancelEventArgs e)
        {
            Size yenibuyutme = new Size(175, 129);
            Bitmap firmalogoresmi = new Bitmap(openFileDialog_firmalogo.FileName);
            Bitmap firmalogoresmi2 = new Bitmap((Image)firmalogoresmi, yenibuyutme);
            pictureBox_firmalogo.Image = firmalogoresmi2;
        }

        private void checkBox_reklamkaldir_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_reklamkaldir.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "reklamgizle", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "reklamgizle", "N");
        }

        /// <summary>
        /// Clears firmalogo in every row of tbl_ayarprogram, since the statement has no WHERE
        /// clause, then reads the column back. A non-empty result loads the stored logo through
        /// sorgu.firma_logo, and an empty one clears the picture box.
        /// </summary>
        private void button_firmalogokaldır_Click(object sender, EventArgs e)
        {
            CodeDB.Veritabanı("update tbl_ayarprogram set firmalogo = null");
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "firmalogo", "*") != "")
            {
                pictureBox_firmalogo.Image = Image.FromStream(sorgu.firma_logo());
            }
            else
            {
                pictureBox_firmalogo.Image = null;
            }
        }

        /// <summary>
        /// Previews the chosen notification sound. A new SoundPlayer is made per click, and Play
        /// starts the sound without waiting for it to finish. Nothing is saved here, and with no
        /// selection the method returns before playing.
        /// </summary>
        private void button_ysbildirim_Click(object sender, EventArgs e)
        {
            SoundPlayer simpleSound = new SoundPlayer();
            if (comboBox_ysbildirim.SelectedItem == null) return;
            string ysbildirim = comboBox_ysbildirim.SelectedItem.ToString();
            // Only "orjinal" has a sound of its own for this button; the other names use resources
            // shared with the 1001 button. A name not listed leaves Stream unset before Play.
            if (ysbildirim == "orjinal")
                simpleSound.Stream = Properties.Resources.ysorjinal;
            else if (ysbildirim == "htc")
                simpleSound.Stream = Properties.Resources.htc;
            else if (ysbildirim == "chinese")
                simpleSound.Stream = Properties.Resources.chinese;
            else if (ysbildirim == "bird")
                simpleSound.Stream = Properties.Resources.bird;
            else if (ysbildirim == "bike")
                simpleSound.Stream = Properties.Resources.bike;
            else if (ysbildirim == "magic")
                simpleSound.Stream = Properties.Resources.magic;
            else if (ysbildirim == "olddoor")
                simpleSound.Stream = Properties.Resources.olddoor;
            else if (ysbildirim == "shipbell")
                simpleSound.Stream = Properties.Resources.shipbell;
            else if (ysbildirim == "twotone")
                simpleSound.Stream = Properties.Resources.twotone;
            simpleSound.Play();
        }

        /// <summary>
        /// Same mapping as the button above, except that "orjinal" plays binbirorjinal.
        /// </summary>
        private void button_1001bildirim_Click(object sender, EventArgs e)
        {
            SoundPlayer simpleSound = new SoundPlayer();
            if (comboBox_1001bildirim.SelectedItem == null) return;
            string ysbildirim = comboBox_1001bildirim.SelectedItem.ToString();
            if (ysbildirim == "orjinal")
                simpleSound.Stream = Properties.Resources.binbirorjinal;
            else if (ysbildirim == "htc")
                simpleSound.Stream = Properties.Resources.htc;
            else if (ysbildirim == "chinese")
                simpleSound.Stream = Properties.Resources.chinese;
            else if (ysbildirim == "bird")
                simpleSound.Stream = Properties.Resources.bird;
            else if (ysbildirim == "bike")
                simpleSound.Stream = Properties.Resources.bike;
            else if (ysbildirim == "magic")
                simpleSound.Stream = Properties.Resources.magic;
            else if (ysbildirim == "olddoor")
                simpleSound.Stream = Properties.Resources.olddoor;
            else if (ysbildirim == "shipbell")
                simpleSound.Stream = Properties.Resources.shipbell;
            else if (ysbildirim == "twotone")
                simpleSound.Stream = Properties.Resources.twotone;
            simpleSound.Play();
        }

        private void checkBox_otomatikonay_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_otomatikonay.Checked)
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "otomatikonay", "Y");
            else
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "otomatikonay", "N");
        }

        /// <summary>
        /// The shift grid is reloaded every time the shift tab is selected, with the tab recognised
        /// by its page Name.
        /// </summary>
        private void tabControl_firmaayarlar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_firmaayarlar.SelectedTab.Name == "tabPage_mesai")
            {
                Mesai_Listele();
            }
        }

        //MESAİ
        private void button_mesaiyeni_Click(object sender, EventArgs e)
        {
            textBox_mesaiadi.Text = "";
            dateTimePicker_mesaibas.Text = "00:00:00";
            dateTimePicker_mesaibit.Text = "00:00:00";
            textBox_mesaigecikme.Text = "0";
            button_mesaiekle.Text = "Ekle";
            mesaiid = string.Empty;
            Mesai_Listele();
        }
        /// <summary>
        /// Binds every row of tbl_mesai to the grid, hides the id and sets Turkish headers and
        /// widths. The column-name indexer returns null for a missing column, so these names must
        /// match the table's columns or the next property access throws NullReferenceException.
        /// </summary>
        private void Mesai_Listele()
        {
            //Mesai
            db.db_connect(sorgu.sunucu_ip());
            string sorgu_mesai_listesi = "select * from tbl_mesai";
            db.sql_adapter_datagridview(sorgu_mesai_listesi, dataGridView_mesailistesi);
            dataGridView_mesailistesi.Columns["mesaiid"].Visible = false;
            dataGridView_mesailistesi.Columns["mesaiadi"].HeaderText = "MESAİ ADI";
            dataGridView_mesailistesi.Columns["mesaiadi"].Width = 162;
            dataGridView_mesailistesi.Columns["mesaibaslangic"].HeaderText = "BAŞLANGIÇ";
            dataGridView_mesailistesi.Columns["mesaibaslangic"].Width = 130;
            dataGridView_mesailistesi.Columns["mesaibitis"].HeaderText = "BİTİŞ";
            dataGridView_mesailistesi.Columns["mesaibitis"].Width = 130;
            dataGridView_mesailistesi.Columns["mesaigecikme"].HeaderText = "GECİKME";
            dataGridView_mesailistesi.Columns["mesaigecikme"].Width = 100;
            db.Close();
        }
        /// <summary>
        /// Saves the shift form as an insert when mesaiid is empty and as an update of that row
        /// otherwise. All four values are escaped with MySqlHelper.EscapeString before being placed
        /// in quotes. The name is checked for emptiness first and escaped only afterwards.
        /// </summary>
        private void button_mesaiekle_Click(object sender, EventArgs e)
        {
            string mesaiadi = textBox_mesaiadi.Text;
            string baslangic = MySqlHelper.EscapeString(dateTimePicker_mesaibas.Text);
            string bitis = MySqlHelper.EscapeString(dateTimePicker_mesaibit.Text);
            string gecikme = MySqlHelper.EscapeString(textBox_mesaigecikme.Text);

            if (mesaiadi == "")
            {
                MessageBox.Show("Mesai Adı Boş Bırakılamaz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                mesaiadi = MySqlHelper.EscapeString(mesaiadi);
                if (mesaiid == "")
                {
                    // For name "Sabah", 08:00:00 to 16:00:00 and delay 10, this builds "insert
                    // into tbl_mesai (...) value ('Sabah','08:00:00','16:00:00','10')". MySQL
                    // accepts VALUE as a synonym of VALUES.
                    string sorgu_ekle_mesai = "insert into tbl_mesai (mesaiadi,mesaibaslangic,mesaibitis,mesaigecikme) value ('" + mesaiadi + "','" + baslangic + "','" + bitis + "','" + gecikme + "')";
                    // The value returned by Veri_Kaydet becomes mesaiid. Only a non-empty return
                    // resets the form, and an empty one keeps insert mode for the next click.
                    mesaiid = sorgu.Veri_Kaydet(sorgu_ekle_mesai);
                    if (mesaiid != "")
                        button_mesaiyeni.PerformClick();
                }
                else
                {
                    string sorgu_ekle_mesai = "update tbl_mesai set mesaiadi = '" + mesaiadi + "',mesaibaslangic = '" + baslangic + "',mesaibitis = '" + bitis + "',mesaigecikme = '" + gecikme + "' where mesaiid = '" + MySqlHelper.EscapeString(mesaiid) + "'";
                    sorgu.Veri_Kaydet(sorgu_ekle_mesai);
                    // mesaiid is already non-empty on this branch, so the form is reset and
                    // returns to insert mode whatever Veri_Kaydet returned.
                    if (mesaiid != "")
                        button_mesaiyeni.PerformClick();
                }
            }
        }
    }
}
