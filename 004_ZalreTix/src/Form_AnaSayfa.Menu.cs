/*
 * Handles the main window's menu items, keyboard shortcuts, tray icon, caller-ID sources,
 * order-grid clicks and side panels for this form. Most menu entries create a child form and pass
 * it to sorgu.form_kontrol. Several entries first check the yoneticikontrol setting and open
 * Form_YoneticiGiris instead. Caller-ID events from two ActiveX devices and from a serial modem
 * all end in siparis_kaydet with a normalized number. Database helpers open the shared db object
 * with db_connect(sorgu.sunucu_ip()) and close it when done. Instance fields such as barkod,
 * kasaid, siparisid, ara_islem, eleman_islem and sosyalbaslik carry state between handlers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using System.IO.Ports;

namespace ZalreTix
{
    public partial class Form_AnaSayfa : Form
    {
        private void hızlıSiparişToolStripMenuItem_Click(object sender, EventArgs e)
        {
            kontrol = false;
            Form_HizliSiparis f = new Form_HizliSiparis();
            sorgu.form_kontrol(f);
        }

        private void sMSTanımlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_SmsTanimla f = new Form_SmsTanimla();
            sorgu.form_kontrol(f);
        }

        private void ToolStripMenuItem_üyeİşlemleri_Click(object sender, EventArgs e)
        {
            Form_UyeTanimla f = new Form_UyeTanimla();
            sorgu.form_kontrol(f);
        }

        private void ToolStripMenuItem_masaGrup_Click(object sender, EventArgs e)
        {
            Form_MasaTanimla f = new Form_MasaTanimla();
            sorgu.form_kontrol(f);
        }

        private void ToolStripMenuItem_üyeGrup_Click(object sender, EventArgs e)
        {
            // The setting is read from tbl_ayarprogram on every click, so a change takes effect on
            // the next click. With "Y", Form_YoneticiGiris opens with islem set to the target
            // form's name; any other value opens the target form directly. The same pattern
            // repeats in the other guarded entries and shortcuts below.
            string yonetici = sorgu.Veri_Bul("tbl_ayarprogram", "", "yoneticikontrol", "*");
            if (yonetici == "Y")
            {
                Form_YoneticiGiris f = new Form_YoneticiGiris();
                f.islem = "Form_UyeGrupTanimla";
                sorgu.form_kontrol(f);
            }
            else
            {
                Form_UyeGrupTanimla f = new Form_UyeGrupTanimla();
                sorgu.form_kontrol(f);
            }
        }

        private void ToolStripMenuItem_elemanTanımla_Click(object sender, EventArgs e)
        {
            string yonetici = sorgu.Veri_Bul("tbl_ayarprogram", "", "yoneticikontrol", "*");
            if (yonetici == "Y")
            {
                Form_YoneticiGiris f = new Form_YoneticiGiris();
                f.islem = "Form_ElemanTanimla";
                sorgu.form_kontrol(f);
            }
            else
            {
                Form_ElemanTanimla f = new Form_ElemanTanimla();
                sorgu.form_kontrol(f);
            }
        }

        private void ToolStripMenuItem_cihazAyarlar_Click(object sender, EventArgs e)
        {
            Form_CihazAyarlar f = new Form_CihazAyarlar();
            sorgu.form_kontrol(f);
        }

        private void ToolStripMenuItem_firmaAyarlar_Click(object sender, EventArgs e)
        {
            string yonetici = sorgu.Veri_Bul("tbl_ayarprogram", "", "yoneticikontrol", "*");
            if (yonetici == "Y")
            {
                Form_YoneticiGiris f = new Form_YoneticiGiris();
                f.islem = "Form_FirmaAyarlar";
                sorgu.form_kontrol(f);
            }
            else
            {
                Form_FirmaAyarlar f = new Form_FirmaAyarlar();
                sorgu.form_kontrol(f);
            }
        }

        private void raporlarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string yonetici = sorgu.Veri_Bul("tbl_ayarprogram", "", "yoneticikontrol", "*");
            if (yonetici == "Y")
            {
                Form_YoneticiGiris f = new Form_YoneticiGiris();
                f.islem = "Form_Raporlama";
                sorgu.form_kontrol(f);
            }
            else
            {
                Form_Raporlama f = new Form_Raporlama();
                sorgu.form_kontrol(f);
            }
        }

        private void ToolStripMenuItem_kasa_Click(object sender, EventArgs e)
        {
            string yonetici = sorgu.Veri_Bul("tbl_ayarprogram", "", "yoneticikontrol", "*");
            if (yonetici == "Y")
            {
                Form_YoneticiGiris f = new Form_YoneticiGiris();
                f.islem = "Form_KasaIslemleri";
                sorgu.form_kontrol(f);
            }
            else
            {
                Form_KasaIslemleri f = new Form_KasaIslemleri();
                sorgu.form_kontrol(f);
            }
        }

        private void ToolStripMenuItem_firmaİşlemleri_Click(object sender, EventArgs e)
        {
            Form_FirmaTanimlama f = new Form_FirmaTanimlama();
            sorgu.form_kontrol(f);
        }

        /// <summary>
        /// The tray icon's double-click brings the window back maximized. A balloon-tip click
        /// restores it to Normal size instead. Both set ShowInTaskbar back to true, which undoes
        /// the hiding done on minimize.
        /// </summary>
        private void MyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
            this.WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;
            this.WindowState = FormWindowState.Maximized;
        }

        private void MyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            Show();
            this.WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;
        }

        private void Form_AnaSayfa_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == this.WindowState)
            {
                // The balloon appears on every minimize. The taskbar button is removed only when
                // tbl_ayarprogram.gorunmez is "Y", which leaves the tray icon as the way back.
                MyIcon.ShowBalloonTip(5, ProgramAd + " - Sipariş Programı", ProgramAd + " Simge Haline Dönüştü.", ToolTipIcon.Info);
                string gorunmez = sorgu.Veri_Bul("tbl_ayarprogram", "", "gorunmez", "*");
                if (gorunmez == "Y") ShowInTaskbar = false;
            }
        }

        private void Form_AnaSayfa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // KeyPress appends every typed character but Return to barkod, and Return ends the scan. Six
                // characters or more are looked up; anything shorter is dropped, so Enter on its
                // own never opens an order form.
                if (barkod.Length > 5)
                {
                    string b = "";
                    // A scan starting with "0" is cut to its first 6 characters for the product
                    // lookup, so "0123456789" is looked up as "012345". Any other scan is looked
                    // up whole.
                    if (barkod.Substring(0, 1) == "0") b = barkod.Substring(0, 6);
                    else b = barkod;
                    // An empty urunid means no product matched, and the scan is then dropped
                    // silently.
                    string urunid = sorgu.barkod_urunid_bul(b);
                    if (urunid != "")
                    {
                        Form_HizliSiparis f = new Form_HizliSiparis();
                        // The form receives the full scanned text, not the 6-character lookup key.
                        f.barkod = barkod;
                        sorgu.form_kontrol(f);
                    }
                    // The buffer is reset whether or not a product was found, so the next scan
                    // starts clean.
                    barkod = string.Empty;
                }
                else barkod = string.Empty;
            }
            // Ctrl+R and Ctrl+G both open reporting through the same yoneticikontrol check, and
            // Ctrl+K opens the cash form. These blocks are independent ifs, so each key event is
            // tested against all of them.
            if (e.KeyCode == Keys.R && e.Modifiers == Keys.Control)
            {
                string yonetici = sorgu.Veri_Bul("tbl_ayarprogram", "", "yoneticikontrol", "*");
                if (yonetici == "Y")
                {
                    Form_YoneticiGiris f = new Form_YoneticiGiris();
                    f.islem = "Form_Raporlama";
                    sorgu.form_kontrol(f);
                }
                else
                {
                    Form_Raporlama f = new Form_Raporlama();
                    sorgu.form_kontrol(f);
                }
            }

            if (e.KeyCode == Keys.G && e.Modifiers == Keys.Control)
            {
                string yonetici = sorgu.Veri_Bul("tbl_ayarprogram", "", "yoneticikontrol", "*");
                if (yonetici == "Y")
                {
                    Form_YoneticiGiris f = new Form_YoneticiGiris();
                    f.islem = "Form_Raporlama";
                    sorgu.form_kontrol(f);
                }
                else
                {
                    Form_Raporlama f = new Form_Raporlama();
                    sorgu.form_kontrol(f);
                }
            }

            if (e.KeyCode == Keys.K && e.Modifiers == Keys.Control)
            {
                string yonetici = sorgu.Veri_Bul("tbl_ayarprogram", "", "yoneticikontrol", "*");
                if (yonetici == "Y")
                {
                    Form_YoneticiGiris f = new Form_YoneticiGiris();
                    f.islem = "Form_KasaIslemleri";
                    sorgu.form_kontrol(f);
                }
                else
                {
                    Form_KasaIslemleri f = new Form_KasaIslemleri();
                    sorgu.form_kontrol(f);
                }
            }

            if (e.KeyCode == Keys.T && e.Modifiers == Keys.Control)
            {
                FormTest f = new FormTest();
                sorgu.form_kontrol(f);
            }
        }

        /// <summary>
        /// The buffer is emptied only on Return. Characters typed without a following Enter
        /// therefore stay in it and become the front of the next scan.
        /// </summary>
        private void Form_AnaSayfa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r') barkod += e.KeyChar.ToString();
        }

        private void Form_AnaSayfa_FormClosing(object sender, FormClosingEventArgs e)
        {

            // With tbl_ayar.miniprogram "Y", closing only hides the window, and the close is
            // cancelled. The process keeps running and is reachable from the tray.
            string mini_program = sorgu.Veri_Bul("tbl_ayar", "", "miniprogram", "*");
            if (mini_program == "Y")
            {
                this.Hide();
                e.Cancel = true;
            }
            else
            {
                // cikis_iptal set to true skips the confirmation but runs the same shutdown steps.
                if (!cikis_iptal)
                {
                    DialogResult dialogResult = MessageBox.Show("Programdan Çıkmak İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else if (dialogResult == DialogResult.Yes)
                    {
                        // Before exiting, firmadurum and entegrasyonsayfadurum are set to "N" and
                        // entegrasyonupdate to "Y". The CallerID helper process is also stopped.
                        // Environment.Exit then ends the process at once, so nothing after it in
                        // the closing sequence runs.
                        sorgu.Veri_Guncelle("tbl_ayar", "", "firmadurum", "N");
                        sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonsayfadurum", "N");
                        sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonupdate", "Y");
                        program_kapat("CallerID");
                        Environment.Exit(0);
                    }
                }
                else
                {
                    sorgu.Veri_Guncelle("tbl_ayar", "", "firmadurum", "N");
                    sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonsayfadurum", "N");
                    sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonupdate", "Y");
                    program_kapat("CallerID");
                    Environment.Exit(0);
                }
            }
        }

        private void program_kapat(string program)
        {
            try
            {
                // Only the first process that Prosesler returns is killed. If none is returned,
                // the index throws, and the empty catch ignores it along with any kill error.
                Process[] ClsProect = CaltaNix.CodeTool.Prosesler(program);
                ClsProect[0].Kill();
            }
            catch { }
        }

        private void kapatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This tray exit asks for confirmation and calls Environment.Exit directly. It does
            // not write the tbl_ayar/tbl_ayarentegrasyon flags and does not stop the CallerID
            // process, unlike the close path.
            DialogResult dialogResult = MessageBox.Show("Programdan Çıkmak İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dialogResult == DialogResult.No)
            {
                return;
            }
            else if (dialogResult == DialogResult.Yes)
            {
                Environment.Exit(0);
            }
        }

        private void gösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This tray "show" path restores the window but leaves ShowInTaskbar as it is.
            Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void axCIDv51_OnCallerID(object sender, Axcidv5callerid.ICIDv5Events_OnCallerIDEvent e)
        {
            // The status label shows the device that reported the call. The number is passed
            // through Tel_Kontrol before an order record is started with source "TEL".
            toolStripStatusLabel_CID.Text = "Sistemler : " + e.deviceID;
            string tel = sorgu.Tel_Kontrol(e.phoneNumber);
            siparis_kaydet(tel, "TEL");
        }

        private void axARGUSBCIDX1_OnCallerId(object sender, AxARGUSBCID.IARGUSBCIDXEvents_OnCallerIdEvent e)
        {
            string tel = sorgu.Tel_Kontrol(e.callingLine);
            siparis_kaydet(tel, "TEL");
        }

        /// <summary>
        /// Looks only at the oldest held detail row. It is released from a minute before its
        /// bekletzaman on, however late the check comes.
        /// </summary>
        private void beklet_kontrol()
        {
            db.db_connect(sorgu.sunucu_ip());
            // Ordering by bekletzaman ascending with limit 1 means each call handles at most one
            // held row. Several due rows are released one per call.
            string i = "select * from tbl_siparisdetay where beklet = 'Y' order by bekletzaman asc limit 1";
            MySqlDataReader j = db.sql_query_select(i);
            if (j.Read())
            {
                // bekletzaman is read as text and parsed with Convert.ToDateTime, so the stored
                // format must parse under the current culture.
                TimeSpan t = DateTime.Now - Convert.ToDateTime(j["bekletzaman"].ToString());
                // With bekletzaman 12:30, a check at 12:29:30 gives -0.5 minutes and releases the
                // row. At 12:28:50 it gives about -1.17, so the row waits.
                if (t.TotalMinutes > -1)
                {
                    beklet_aktif(j["siparisdetayid"].ToString(), j["siparisid"].ToString());
                }
            }
            j.Close();
            db.Close();
        }

        private void beklet_aktif(string siparisdetayid, string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            // The update_values calls collect column values on db, and sql_update then builds the
            // UPDATE from them. The values must therefore be queued before sql_update is called,
            // and for the same connection.
            db.update_values("beklet", "N");
            db.update_values("yazildi", "N");
            // The id is escaped with MySqlHelper.EscapeString before being placed inside the
            // quoted WHERE value.
            string i = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + MySqlHelper.EscapeString(siparisdetayid) + "'");
            // The parent order's yazdir is set only when this detail update reports success. A
            // failed release leaves the order untouched.
            if (Convert.ToBoolean(db.sql_query(i)))
            {
                yazdir_ac(siparisid);
            }
            db.Close();
        }

        private void yazdir_ac(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("yazdir", "Y");
            string i = db.sql_update("tbl_siparis", "siparisid = '" + MySqlHelper.EscapeString(siparisid) + "'");
            if (Convert.ToBoolean(db.sql_query(i)))
            {

            }
            db.Close();
        }

        private void bayiTakipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Distributor f = new Form_Distributor();
            sorgu.form_kontrol(f);
        }

        private void haritaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Harita f = new Form_Harita();
            sorgu.form_kontrol(f);
        }

        private void pictureBox_teknikdestek_Click(object sender, EventArgs e)
        {
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ZalreTix");
                rk.SetValue("firmaid", sorgu.firmaid_bul());

                System.Diagnostics.Process.Start(Application.StartupPath + @"\ZalreTixTeknikDestek.exe");
            }
            catch
            {
                MessageBox.Show("Uzaktan Yardım Programı Bulunamamıştır. \nLütfen Telefon ile İletişim Kurunuz : 0850 000 0000", "Uzaktan Yardım Programı Bulunamamıştır !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dataGridView_toplam_siparisler_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The cursor position is converted to form coordinates because the menu is shown
            // relative to this form, not the grid.
            Point p = this.PointToClient(Cursor.Position);
            int pos = e.RowIndex;
            if (e.Button == MouseButtons.Right)
            {
                if (pos >= 0)
                {
                    string siparistur = dataGridView_toplam_siparisler.Rows[pos].Cells["siparistur"].Value.ToString();
                    // kasaid is stored in the shared field, not a local, so later handlers such as
                    // the courier status buttons act on the last right-clicked row.
                    kasaid = dataGridView_toplam_siparisler.Rows[pos].Cells["kasaid"].Value.ToString();
                    ContextMenuStrip mnu = new ContextMenuStrip();
                    db.db_connect(sorgu.sunucu_ip());
                    string sql = "select urunad,adet,fiyat,ikram from tbl_kasadetay where kasaid = '" + MySqlHelper.EscapeString(kasaid) + "'";
                    MySqlDataReader dr = db.sql_query_select(sql);
                    while (dr.Read())
                    {
                        string urunad = dr["urunad"].ToString();
                        string adet = sorgu.adet_cevir(dr["adet"].ToString());
                        string fiyat = (Convert.ToDouble(adet) * Convert.ToDouble(dr["fiyat"].ToString())).ToString();
                        System.Windows.Forms.ToolStripMenuItem menuItem = new System.Windows.Forms.ToolStripMenuItem("(" + adet + " Adet) " + urunad + " - " + fiyat + " TL");
                        menuItem.Image = Properties.Resources.resim;
                        mnu.Items.Add(menuItem);
                    }
                    dr.Close();
                    db.Close();
                    // A new context menu is built on every right-click with one item per
                    // tbl_kasadetay row. A row with no details shows an empty menu.
                    mnu.Show(this, p);
                }
            }
        }

        private void dataGridView_siparis_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Rows whose durum cell is "IPTAL" get a red background. Other rows keep whatever
            // style they already have.
            if (dataGridView_siparis.Rows[e.RowIndex].Cells["durum"].Value.ToString() == "IPTAL")
                dataGridView_siparis.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
        }

        private void toolStripStatusLabel_CID_DoubleClick(object sender, EventArgs e)
        {

        }

        private void axARGUSBCIDX1_OnConnect(object sender, AxARGUSBCID.IARGUSBCIDXEvents_OnConnectEvent e)
        {

        }

        private void button_otosiparis_Click(object sender, EventArgs e)
        {
            // The panel opens showing the stored mode. An unrecognized value leaves the radio
            // buttons as they were.
            string otosiparis = sorgu.otosiparis();
            if (otosiparis == "elemansiz") radioButton_oto_elemansiz.Checked = true;
            else if (otosiparis == "soneleman") radioButton_oto_soneleman.Checked = true;
            else if (otosiparis == "seceleman") radioButton_oto_seceleman.Checked = true;
            else if (otosiparis == "kapat") radioButton_oto_kapat.Checked = true;
            otoeleman_doldur();
            string eleman = sorgu.otosipariseleman();
            // The stored courier is preselected only if one is saved, after the combo box has been
            // refilled.
            if (eleman != "") comboBox_otoeleman.SelectedValue = eleman;
            panel_otosiparis.Visible = true;
        }

        private void button_otosiparis_kaydet_Click(object sender, EventArgs e)
        {
            // A courier id is saved only for the "seceleman" mode. Every other mode stores an
            // empty otosipariseleman.
            string eleman = comboBox_otoeleman.SelectedValue != null ? comboBox_otoeleman.SelectedValue.ToString() : "";
            if (radioButton_oto_elemansiz.Checked) otosiparis_kaydet("elemansiz", "");
            else if (radioButton_oto_soneleman.Checked) otosiparis_kaydet("soneleman", "");
            else if (radioButton_oto_seceleman.Checked) otosiparis_kaydet("seceleman", eleman);
            else if (radioButton_oto_kapat.Checked) otosiparis_kaydet("kapat", "");
            // The button image is refreshed from the database after saving, not from the radio
            // buttons, so it shows what was actually stored.
            otosiparis_kontrol();
            panel_otosiparis.Visible = false;
        }

        private void otosiparis_kaydet(string otosiparis, string otoeleman)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("otosiparis", otosiparis);
            db.update_values("otosipariseleman", otoeleman);
            string sql = db.sql_update_not_where("tbl_ayar");
            db.sql_query(sql);
            db.Close();
        }

        private void otoeleman_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            // Only active couriers that have a ceptel appear, with elemanid as the stored value
            // and adsoyad as the displayed text.
            string sql = "select * from tbl_eleman where kurye = 'Y' and aktif = 'Y' and ceptel is not null";
            db.sql_adapter_combobox(sql, comboBox_otoeleman);
            comboBox_otoeleman.ValueMember = "elemanid";
            comboBox_otoeleman.DisplayMember = "adsoyad";
            db.Close();
        }

        private void otosiparis_kontrol()
        {
            string otosiparis = sorgu.otosiparis();
            if (otosiparis == "kapat")
                button_otosiparis.Image = Properties.Resources.offline;
            else
                button_otosiparis.Image = Properties.Resources.online;
        }

        private void radioButton_oto_seceleman_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_oto_seceleman.Checked) comboBox_otoeleman.Enabled = true;
            else comboBox_otoeleman.Enabled = false;
        }

        private void stokTanımlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_StokTanimlama f = new Form_StokTanimlama();
            sorgu.form_kontrol(f);
        }

        private void kurye_islem_hesap()
        {
            db.db_connect(sorgu.sunucu_ip());
            // The query's first part yields one "TUMU" row with the total of approved orders not
            // yet closed with gunsonu. The union then adds one row per kuryeislem value.
            string i = "select 'TUMU' as kuryeislem,count(*) as sayi from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid where tbl_siparis.onay = 'Y' and gunsonu = 'N' " +
                "union select kuryeislem,count(*) as sayi from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid where tbl_siparis.onay = 'Y' and gunsonu = 'N' group by kuryeislem";
            MySqlDataReader c = db.sql_query_select(i);
            while (c.Read())
            {
                // A status with no orders returns no row, so its label keeps its previous text
                // rather than showing 0. Status values other than these six are ignored.
                if (c["kuryeislem"].ToString() == "TUMU") toolStripSplitButton_tumu.Text = "Tümü : " + c["sayi"].ToString();
                if (c["kuryeislem"].ToString() == "BEKLIYOR") toolStripMenuItem_bekliyor.Text = "Bekliyor : " + c["sayi"].ToString();
                if (c["kuryeislem"].ToString() == "ONAY") toolStripMenuItem_onay.Text = "Onay : " + c["sayi"].ToString();
                if (c["kuryeislem"].ToString() == "TESLIM") toolStripMenuItem_teslim.Text = "Teslim : " + c["sayi"].ToString();
                if (c["kuryeislem"].ToString() == "IPTAL") toolStripMenuItem_iptal.Text = "İptal : " + c["sayi"].ToString();
                if (c["kuryeislem"].ToString() == "RED") toolStripMenuItem_red.Text = "Red : " + c["sayi"].ToString();
            }
            c.Close();
            db.Close();
        }

        private void toolStripTextBox_ara_Click(object sender, EventArgs e)
        {
            // "Adres Ara ?" acts as placeholder text: clicking clears it, and an empty Enter puts
            // it back.
            if (toolStripTextBox_ara.Text == "Adres Ara ?") toolStripTextBox_ara.Clear();
        }

        private void toolStripTextBox_ara_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty search clears the ara_islem filter before relisting, so the list shows
                // all orders again.
                if (toolStripTextBox_ara.Text == "")
                {
                    toolStripTextBox_ara.Text = "Adres Ara ?";
                    ara_islem = string.Empty;
                    toplam_siparis_listele();
                }
                else
                {
                    ara_islem_hesap();
                }
            }
        }

        private void ara_islem_hesap()
        {
            ara_islem = toolStripTextBox_ara.Text;
            toplam_siparis_listele();
        }

        private void eleman_listele()
        {
            db.db_connect(sorgu.sunucu_ip());
            // "KURYESİZ" is always the first entry, followed by one entry per active courier. Each
            // call appends items, so the list is meant to be built once.
            ToolStripItem menuItem = new ToolStripMenuItem();
            menuItem.Text = "KURYESİZ";
            menuItem.Click += eleman_islem_hesap;
            toolStripDropDownButton_kurye.DropDownItems.Add(menuItem);
            string sorguMenu = "select * from tbl_eleman where kurye = 'Y' and aktif = 'Y'";
            MySqlDataReader drMenu = db.sql_query_select(sorguMenu);
            while (drMenu.Read())
            {
                menuItem = new ToolStripMenuItem();
                menuItem.Text = drMenu["adsoyad"].ToString();
                menuItem.Click += eleman_islem_hesap;
                toolStripDropDownButton_kurye.DropDownItems.Add(menuItem);
            }
            drMenu.Close();
            db.Close();
        }

        private void eleman_islem_hesap(object sender, EventArgs e)
        {
            // The clicked item's text, taken through ToString, becomes the courier filter and the
            // button caption before the list is reloaded.
            eleman_islem = sender.ToString();
            toolStripDropDownButton_kurye.Text = eleman_islem;
            toplam_siparis_listele();
        }

        private void button_mesaj_Click(object sender, EventArgs e)
        {
            button_mesaj.Image = Properties.Resources.mesaj;
            Form_Mesaj f = new Form_Mesaj();
            sorgu.form_kontrol(f);
        }

        private void şubeTanımlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_SubeTanimla f = new Form_SubeTanimla();
            sorgu.form_kontrol(f);
        }

        private void listView_subeler_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The kasaid comes from the current row of the orders grid, not from the branch
                // list. With no current row, the access throws and is caught below.
                kasaid = dataGridView_toplam_siparisler.CurrentRow.Cells["kasaid"].Value.ToString();
                if (kasaid != "")
                {
                    if (listView_subeler.SelectedItems.Count != 0)
                    {
                        string subeid = listView_subeler.SelectedItems[0].Name;
                        // After the branch is assigned, the courier status is reset to "BEKLIYOR"
                        // and the cash record is reopened. Both lists are then reloaded.
                        sorgu.sube_ata(kasaid, subeid);
                        sorgu.kurye_islem(kasaid, "BEKLIYOR");
                        sorgu.kasa_guncelle_ac(kasaid);
                        sube_listele();
                        toplam_siparis_listele();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown only when sorgu.test() is true. Otherwise the click does
                // nothing.
                if (sorgu.test()) MessageBox.Show(ex.ToString());
            }
        }

        private void button_yolda_Click(object sender, EventArgs e)
        {
            // A "GY" order whose tbl_siparis.guncelle is still "Y" cannot change courier status
            // until that update finishes.
            string guncelle = sorgu.Veri_Bul("tbl_siparis", "siparisid = '" + MySqlHelper.EscapeString(siparisid) + "'", "guncelle", "*");
            if (guncelle == "Y" && siparistur == "GY")
                MessageBox.Show("Sipariş Güncellemesi Bitmemiştir Lütfen Bekleyiniz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                sorgu.kurye_islem(kasaid, "ONAY");
                sorgu.siparis_guncelle_ac(siparisid);
                toplam_siparis_listele();
                // Marking "ONAY" enables only the delivery button, and "TESLIM" then disables
                // both. This enforces the order ONAY before TESLIM for the selected order.
                button_yolda.Enabled = false;
                button_teslim.Enabled = true;
            }
        }

        private void button_teslim_Click(object sender, EventArgs e)
        {
            string guncelle = sorgu.Veri_Bul("tbl_siparis", "siparisid = '" + MySqlHelper.EscapeString(siparisid) + "'", "guncelle", "*");
            if (guncelle == "Y" && siparistur == "GY")
                MessageBox.Show("Sipariş Güncellemesi Bitmemiştir Lütfen Bekleyiniz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                sorgu.kurye_islem(kasaid, "TESLIM");
                sorgu.siparis_guncelle_ac(siparisid);
                toplam_siparis_listele();
                button_yolda.Enabled = false;
                button_teslim.Enabled = false;
            }
        }

        private void timer_uyari_Tick(object sender, EventArgs e)
        {

        }

        private void toolStripButton_ayar_Click(object sender, EventArgs e)
        {
            Form_AnaSayfaAyar f = new Form_AnaSayfaAyar();
            sorgu.form_kontrol(f);
        }

        private void programıGüncelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + @"\ZalreTixUpdate.exe");
        }

        private void siparisAyarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CodeTool.Chrome("http://www.order-portal.example/", "Site");
        }

        private void toolStripStatusLabel_CID_Click(object sender, EventArgs e)
        {
            // The raw modem text box can be toggled only while one of the two serial ports is
            // open.
            if (serialPort_modem.IsOpen || serialPort_CID.IsOpen)
            {
                if (textBox_serialport.Visible) textBox_serialport.Visible = false;
                else textBox_serialport.Visible = true;
            }
        }

        private void serialPort_modem_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The registry "cid" value is read on each data event, and only "2" processes modem
            // data. Any exception in the block is swallowed by the outer catch.
            string cid = tool.Registry_VeriOku("cid").ToString();
            try
            {
                if (cid == "2")
                {
                    // ReadExisting returns just what is buffered now. The text box shows only the
                    // latest chunk, not a running log.
                    CidGelenData = serialPort_modem.ReadExisting();
                    textBox_serialport.Text = CidGelenData;
                    textBox_serialport.SelectionStart = textBox_serialport.Text.Length;
                    textBox_serialport.ScrollToCaret();
                    // The number is taken starting 7 characters after the start of "NMBR", so the
                    // keyword and the following characters are skipped.
                    int gelen = CidGelenData.IndexOf("NMBR");
                    if (gelen != -1)
                    {
                        string tel = string.Empty;
                        try
                        {
                            // If fewer than 13 characters follow, Substring throws and a
                            // 7-character read is tried instead. If that also throws, the outer
                            // catch drops this data.
                            tel = CidGelenData.Substring(gelen + 7, 13);
                        }
                        catch
                        {
                            tel = CidGelenData.Substring(gelen + 7, 7);
                        }
                        tel = sorgu.Tel_Kontrol(tel.Trim());
                        siparis_kaydet(tel, "TEL");
                    }
                }
            }
            catch { }
        }
        
        private void dataGridView_siparis_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            Image image = Properties.Resources.ara;
            if (e.RowIndex < 0)
                return;

            // Column 0 is painted normally first, and then the icon is drawn over it. Handled is
            // set so the grid does not paint the cell again.
            if (e.ColumnIndex == 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                int w = 25, h = 25;
                // The 25x25 icon is centered with integer division. A cell at Left 100 and 40 wide
                // gives x = 100 + 15/2 = 107.
                int x = e.CellBounds.Left + (e.CellBounds.Width - w) / 2;
                int y = e.CellBounds.Top + (e.CellBounds.Height - h) / 2;
                e.Graphics.DrawImage(image, new Rectangle(x, y, w, h));
                e.Handled = true;
            }
        }

        private void toolStripMenuItem_kuryeislemleri_Click(object sender, EventArgs e)
        {
            Form_Kurye f = new Form_Kurye();
            // The static Kapat flag is cleared before the courier form is handed to form_kontrol.
            Form_Kurye.Kapat = false;
            sorgu.form_kontrol(f);
        }

        private void EntegrasyonAyarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string yonetici = sorgu.Veri_Bul("tbl_ayarprogram", "", "yoneticikontrol", "*");
            if (yonetici == "Y")
            {
                Form_YoneticiGiris f = new Form_YoneticiGiris();
                f.islem = "Form_EntegrasyonAyar";
                sorgu.form_kontrol(f);
            }
            else
            {
                Form_EntegrasyonAyar f = new Form_EntegrasyonAyar();
                sorgu.form_kontrol(f);
            }
        }

        private void button_firma_Click(object sender, EventArgs e)
        {
            sosyal_panel("FirmaDurum");
        }

        private void button_1001_Click(object sender, EventArgs e)
        {
            sosyal_panel("quateRexDurum");
        }

        private void button_yemeksepeti_Click(object sender, EventArgs e)
        {
            sosyal_panel("YemekSepetiDurum");
        }

        private void button_getiryemek_Click(object sender, EventArgs e)
        {
            sosyal_panel("GetirYemekDurum");
        }

        private void button_trendyolyemek_Click(object sender, EventArgs e)
        {
            sosyal_panel("TrendyolYemekDurum");
        }

        private void button_lezzet35_Click(object sender, EventArgs e)
        {
            sosyal_panel("Lezzet35Durum");
        }

        private void sosyal_panel(string sosyal)
        {
            // 160 is the panel height used for "FirmaDurum", which has no count-based sizing.
            int genislik = 160;
            if (sosyal == "FirmaDurum") label_sosyal_baslik.Text = "Firma Durum";
            if (sosyal == "quateRexDurum")
            {
                label_sosyal_baslik.Text = "1001Sipariş Durum";
                int sayi = Convert.ToInt32(sorgu.Veri_Sayi("tbl_ayarentegrasyon", "entegrasyontur = '1001Sipariş' and entegrasyondurum = 'Y'"));
                // The height grows with the number of active integrations of this type: 80 plus 41
                // each, so 3 active gives 80 + 123 = 203. Two of the branches use 45 per item
                // instead.
                genislik = 80 + (sayi * 41);
            }
            if (sosyal == "Lezzet35Durum")
            {
                label_sosyal_baslik.Text = "Lezzet35 Durum";
                int sayi = Convert.ToInt32(sorgu.Veri_Sayi("tbl_ayarentegrasyon", "entegrasyontur = 'Lezzet35' and entegrasyondurum = 'Y'"));
                genislik = 80 + (sayi * 41);
            }
            if (sosyal == "YemekSepetiDurum")
            {
                label_sosyal_baslik.Text = "YemekSepeti Durum";
                int sayi = Convert.ToInt32(sorgu.Veri_Sayi("tbl_ayarentegrasyon", "entegrasyontur = 'YemekSepeti' and entegrasyondurum = 'Y'"));
                genislik = 80 + (sayi * 41);
            }
            if (sosyal == "GetirYemekDurum")
            {
                label_sosyal_baslik.Text = "GetirYemek Durum";
                int sayi = Convert.ToInt32(sorgu.Veri_Sayi("tbl_ayarentegrasyon", "entegrasyontur = 'GetirYemek' and entegrasyondurum = 'Y'"));
                genislik = 80 + (sayi * 45);
            }
            if (sosyal == "TrendyolYemekDurum")
            {
                label_sosyal_baslik.Text = "TrendyolYemek Durum";
                int sayi = Convert.ToInt32(sorgu.Veri_Sayi("tbl_ayarentegrasyon", "entegrasyontur = 'TrendyolYemek' and entegrasyondurum = 'Y'"));
                genislik = 80 + (sayi * 45);
            }
            // The panel's contents are cleared before the toggle check, so closing also leaves it
            // empty.
            flowLayoutPanel_sosyal.Controls.Clear();
            // sosyalbaslik remembers which panel is open. Clicking the same button again closes
            // it, and a different button refills it through sosyal_hesap.
            if (sosyal == sosyalbaslik) Panel_Sosyal_Kapat();
            else
            {
                panel_sosyal.Height = genislik;
                panel_sosyal.Visible = true;
                sosyalbaslik = sosyal;
                sosyal_hesap(sosyal);
            }
        }
    }
}
