/*
 * Shows one incoming Trendyol Yemek order in a form and lets staff approve, print or cancel it.
 * Load reads the order, its bill (kasa) and its customer through a joined query, fills the labels
 * and the item list, then enables buttons from the bill's courier state (kuryeislem). Approval
 * runs a chain of four updates (order, order lines, bill, bill lines), each started only when the
 * previous one succeeds. Cancelling writes the reason to the order and moves the incoming order
 * and courier state to a cancel state. Every exit path calls kapat, which clears the order ids and
 * raises two flags on Form_AnaSayfa.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalreTix.Properties;
using MySql.Data.MySqlClient;

namespace ZalreTix
{
    public partial class Form_TYSiparis : Form
    {
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CaltaNix.CodeDB CodeDB = new CaltaNix.CodeDB();
        CaltaNix.CodeSorgu CodeSorgu = new CaltaNix.CodeSorgu();
        CaltaNix.CodeTool CodeTool = new CaltaNix.CodeTool();
        /// <summary>
        /// Must be set by the caller before the form is shown, because Load reads it to find the
        /// order.
        /// </summary>
        public string gelensiparisid = string.Empty;
        /// <summary>
        /// Overwritten by siparis_doldur from the database row, so urun_doldur must run after it.
        /// </summary>
        public string siparisid = string.Empty;

        /// <summary>
        /// These values are filled by siparis_doldur and reused by the approve, print and cancel
        /// paths.
        /// </summary>
        string websiparisid { get; set; } = string.Empty;
        string adisyonid { get; set; } = string.Empty;
        string gyid { get; set; } = string.Empty;
        string messageid { get; set; } = string.Empty;
        string kasaid { get; set; } = string.Empty;
        string uyeid { get; set; } = string.Empty;
        string uyetelefon { get; set; } = string.Empty;
        string kuryeislem { get; set; } = string.Empty;
        string odemetipi { get; set; } = string.Empty;

        public Form_TYSiparis()
        {
            InitializeComponent();
        }
        private void Form_TYSiparis_Load(object sender, EventArgs e)
        {
            // Order matters: the payment list is filled before siparis_doldur selects the order's
            // payment type, and kasaid is only known after siparis_doldur, so the courier state
            // lookup comes after it.
            odeme_tipi_doldur();
            textBox_baslik.Text = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaad from tbl_ayar"), false);
            textBox_firmatel.Text = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmatel from tbl_ayar"), false);
            siparis_doldur(this.gelensiparisid);
            urun_doldur(this.siparisid);

            kuryeislem = sorgu.kasaid_kuryeislem_bul(kasaid);
            form_durum(kuryeislem);

            // Only a still-waiting order plays the alert sound and starts the 5-second timer that
            // either approves automatically or repeats the sound.
            if (sorgu.gelensiparisid_durum_bul(this.gelensiparisid) == "BEKLEMEDE")
            {
                sorgu.Ses("TY");
                timer_onay.Enabled = true;
            }
        }
        /// <summary>
        /// Maps the bill's courier state to button states; a value not listed here leaves the
        /// designer defaults (both buttons enabled, "İptal" text, close box shown).
        /// </summary>
        private void form_durum(string kuryeislem)
        {
            // An empty state hides the close box, so staff must approve or reject the order before
            // the form goes away.
            if (kuryeislem == "")
            {
                this.ControlBox = false;
                this.button_iptal.Text = "Red";
                this.button_iptal.Enabled = true;
                this.button_onay.Enabled = true;
            }
            else if (kuryeislem == "ONAY")
            {
                this.ControlBox = true;
                this.button_iptal.Text = "İptal";
                this.button_iptal.Enabled = true;
                this.button_onay.Enabled = true;
            }
            else if (kuryeislem == "IPTAL")
            {
                this.ControlBox = true;
                this.button_iptal.Text = "İptal";
                this.button_iptal.Enabled = false;
                this.button_onay.Enabled = false;
            }
            else if (kuryeislem == "TESLIM")
            {
                this.ControlBox = true;
                this.button_iptal.Text = "İptal";
                this.button_iptal.Enabled = false;
                this.button_onay.Enabled = true;
            }
            else if (kuryeislem == "BEKLIYOR")
            {
                this.ControlBox = true;
                this.button_iptal.Text = "Red";
                this.button_iptal.Enabled = true;
                this.button_onay.Enabled = true;
            }
            else if (kuryeislem == "RED")
            {
                this.ControlBox = true;
                this.button_iptal.Text = "İptal";
                this.button_iptal.Enabled = false;
                this.button_onay.Enabled = false;
            }
        }
        #region ComboBox Doldur 
        private void odeme_tipi_doldur()
        {
            // The payment types are loaded with odemeid as value and odemetanim as display text,
            // so SelectedValue later compares against odemeid.
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_odemetipi where odemesec = 'Y'";
            db.sql_adapter_combobox(sql, comboBox_odeme_tipi);
            comboBox_odeme_tipi.ValueMember = "odemeid";
            comboBox_odeme_tipi.DisplayMember = "odemetanim";
            db.Close();
        }
        #endregion ComboBox Doldur 

        #region Sipariş Doldur 
        private void siparis_doldur(string gelensiparisid)
        {
            // The join is restricted to rows with a bill (kasaid is not null); if no row matches,
            // every field keeps its empty value and the labels keep their designer text.
            string siparissql = @"select * from tbl_gelensiparis  
                        left join tbl_siparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid  
                        left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid  
                        left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid  
                        left join tbl_uyeadres on tbl_uyeadres.uyeadresid = tbl_kasa.uyeadresid  
                        where tbl_gelensiparis.gelensiparisid = '" + MySqlHelper.EscapeString(gelensiparisid ?? "") + "' and kasaid is not null ";

            // With several matching rows, the last row's values win.
            foreach (DataRow item in CodeDB.Veritabanı(siparissql).Rows)
            {
                gyid = item["entegrasyonid"].ToString();
                messageid = item["messageid"].ToString();
                siparisid = item["siparisid"].ToString();
                kasaid = item["kasaid"].ToString();
                adisyonid = item["adisyonid"].ToString();
                uyeid = item["uyeid"].ToString();
                websiparisid = item["websiparisid"].ToString();
                uyetelefon = item["uyetelefon"].ToString();
                odemetipi = item["odemetipi"].ToString();


                this.label_siparisno.Text = item["siparisid"].ToString();
                this.label_gysiparisid.Text = messageid;
                // An empty delivery time keeps the designer text "HEMEN".
                if (item["teslimzaman"].ToString() != "")
                    this.label_teslimsaat.Text = item["teslimzaman"].ToString();
                this.label_tarihsaat.Text = item["sipariszaman"].ToString();
                this.label_adisoyadi.Text = item["uyeadsoyad"].ToString();
                this.label_telefon.Text = item["uyetelefon"].ToString();
                this.textBox_adres.Text = sorgu.web_uye_adres_bul(item["uyeadresid"].ToString());
                this.textBox_aciklama.Text = item["siparisaciklama"].ToString();
                this.comboBox_odeme_tipi.SelectedValue = odemetipi;
                this.label_genel_tutar.Text = item["siparistutar"].ToString() + " TL";
                this.label_indirim_tutar.Text = item["indirimtutar"].ToString() + " TL";
                this.label_siparis_tutar.Text = item["geneltutar"].ToString() + " TL";
            }

            // Replaces the company name set in Load with the integration's name looked up by gyid.
            this.textBox_baslik.Text = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyonname from tbl_ayarentegrasyon where entegrasyonid = '" + MySqlHelper.EscapeString(gyid ?? "") + "'"), false);
            // Focus on Onay lets a plain Enter press approve the order.
            this.button_onay.Select();

        }
        #endregion Sipariş Doldur 

        #region Ürün Doldur 
        private void urun_doldur(string siparisid)
        {
            // Clear removes both the items and the column headers; each order line then gets its
            // own group.
            listView_siparisler.Clear();
            string urunlers = @"select sd.siparisdetayid,sd.entegrasyonurunad,sd.adet,sd.fiyat,sd.detay,sd.detayyazi from tbl_siparisdetay as sd
            left join tbl_siparis as s on sd.siparisid = s.siparisid
            where s.siparisid = '" + MySqlHelper.EscapeString(siparisid ?? "") + "' group by sd.siparisdetayid asc";
            foreach (DataRow item in CodeDB.Veritabanı(urunlers).Rows)
            {
                string adet = sorgu.adet_cevir(item["adet"].ToString());
                string urunfiyat = item["fiyat"].ToString();
                string detaylar = item["detay"].ToString();
                string detayyazi = item["detayyazi"].ToString();

                if (detaylar == "") detaylar = "Detay Yok";
                imageList.Images.Add("resim", Resources.getiryemeklogo);
                // Each order line becomes a group keyed by siparisdetayid with a header such as
                // "Burger - 2 x 45.00 TL ", and its options become items inside that group.
                int groupindex = this.listView_siparisler.Groups.Add(
                    new ListViewGroup(item["siparisdetayid"].ToString(),
                    item["entegrasyonurunad"].ToString() + " - " + adet + " x " + urunfiyat + " TL "));

                // Because an empty detail was replaced by "Detay Yok" above, this branch runs for
                // every line.
                if (detaylar != "")
                {
                    foreach (string titles in CodeSorgu.Dizi_Array(detaylar, '|'))
                    {
                        // Each "|" part is split at its first colon: "Sos:Ketçap,Mayonez" gives
                        // the prefix "Sos:" and the items "Sos:Ketçap" and "Sos:Mayonez". A part
                        // with no colon gets IndexOf -1, so the prefix is empty and the whole part
                        // becomes the options.
                        string detay = titles.Substring(0, (titles.IndexOf(":") + 1));
                        string secenek = titles.Substring((titles.IndexOf(":") + 1));
                        foreach (string secenekler in CodeSorgu.Dizi_Array(secenek, ','))
                        {
                            if (secenekler != "")
                            {
                                ListViewItem listdetay = new ListViewItem(detay + secenekler, "resim");
                                listdetay.Group = listView_siparisler.Groups[groupindex];
                                listView_siparisler.Items.Add(listdetay);
                            }
                        }
                    }
                }
                if (detayyazi != "")
                {
                    // Free-text notes are split on commas only, and every piece becomes an item,
                    // including empty ones.
                    string[] detayyazi_array = detayyazi.Split(',');
                    foreach (var secenek in detayyazi_array)
                    {
                        ListViewItem listdetay = new ListViewItem(secenek, "resim");
                        listdetay.Group = listView_siparisler.Groups[groupindex];
                        listView_siparisler.Items.Add(listdetay);
                    }
                }
            }
        }

        #endregion Ürün Doldur 

        #region Sipariş Onay
        private void button_onay_Click(object sender, EventArgs e)
        {
            siparis_onay();
            yazdir_islem();
            // adisyonid still holds the value read at load time, because siparis_onay_kasa writes
            // a new bill number only to the database; so BEKLIYOR is set only for an order that
            // had no bill number before approval.
            if (adisyonid == "")
            {
                if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                {
                    sorgu.kurye_islem(kasaid, "BEKLIYOR");
                }
            }
            kapat();
            this.Close();
        }
        #endregion Sipariş Onay 

        #region Dataya Kaydet
        /// <summary>
        /// Marks the incoming order ALINDI before any update, so that status is set even when the
        /// order update later fails.
        /// </summary>
        private void siparis_onay()
        {
            sorgu.gelensiparisid_durum(this.gelensiparisid, "ALINDI");
            // Siparis Sql
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("onay", "Y");
            // The H format writes the hour without a leading zero, so 09:05:07 is stored as
            // 9:05:07.
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("kasiyereleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");

            // Only an order not cancelled (iptal = 'N') is approved; if this update reports
            // failure, none of the later steps in the chain run.
            string siparissorgu = db.sql_update("tbl_siparis", "siparisid = '" + MySqlHelper.EscapeString(siparisid ?? "") + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(siparissorgu)))
            {
                siparisdetay_onay();
            }
            db.Close();
        }
        /// <summary>
        /// Second link of the approval chain: stamps the non-cancelled order lines and, on success,
        /// moves on to the bill.
        /// </summary>
        private void siparisdetay_onay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("onayeleman", Form_AnaSayfa.elemanid);

            string siparisdetayid = db.sql_update("tbl_siparisdetay", "siparisid = '" + MySqlHelper.EscapeString(siparisid ?? "") + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(siparisdetayid)))
            {
                siparis_onay_kasa();
            }
            db.Close();
        }
        private void siparis_onay_kasa()
        {
            db.db_connect(sorgu.sunucu_ip());
            // A new bill number is fetched only when the order had none, so approving again keeps
            // the existing number.
            if (adisyonid == "")
                db.update_values("adisyonid", sorgu.adisyonid_bul());
            // With no payment type selected, the order's own payment type is kept.
            db.update_values("odemetipi", (this.comboBox_odeme_tipi.SelectedValue ?? odemetipi).ToString());
            db.update_values("odemezaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            // The guncelle flag is written only when the kasatakipaktif setting is on.
            if (sorgu.kasatakipaktif())
                db.update_values("guncelle", "Y");

            string kasasorgu = db.sql_update("tbl_kasa", "kasaid = '" + MySqlHelper.EscapeString(kasaid ?? "") + "'");
            if (Convert.ToBoolean(db.sql_query(kasasorgu)))
            {
                siparis_onay_kasadetay();
            }
            db.Close();

        }
        /// <summary>
        /// Last link of the approval chain: marks the bill lines paid; its query result is not
        /// used.
        /// </summary>
        private void siparis_onay_kasadetay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("odendi", "Y");
            if (sorgu.kasatakipaktif())
                db.update_values("guncelle", "Y");

            string kasadetayid = db.sql_update("tbl_kasadetay", "kasaid = '" + MySqlHelper.EscapeString(kasaid ?? "") + "'");
            if (Convert.ToBoolean(db.sql_query(kasadetayid))) { }
            db.Close();
        }
        #endregion Dataya Kaydet 

        #region Yazdırma
        /// <summary>
        /// When the mesajgoster setting is "Y" staff are asked before printing, and Cancel closes
        /// the form without printing, although the order has already been approved by then.
        /// Otherwise the bill is printed without asking.
        /// </summary>
        private void yazdir_islem()
        {
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "mesajgoster", "*") == "Y")
            {
                DialogResult sorgu = MessageBox.Show("Adisyon Yazdırılsın mı ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (sorgu == DialogResult.OK)
                    CodeSorgu.Yazdır("ADİSYON", false, this.siparisid, this.kasaid);
                else
                    this.Close();
            }
            else
                CodeSorgu.Yazdır("ADİSYON", false, this.siparisid, this.kasaid);
        }
        #endregion Yazdırma

        #region Olaylar 
        /// <summary>
        /// Called from every exit path, including FormClosing, so it can run more than once for one
        /// close; it only clears the ids and sets the two flags.
        /// </summary>
        private void kapat()
        {
            this.siparisid = string.Empty;
            this.gelensiparisid = string.Empty;
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
        }
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            // Prints with true as the second argument, unlike the approval paths, and then closes
            // without changing the order.
            CodeSorgu.Yazdır("ADİSYON", true, this.siparisid, this.kasaid);
            kapat();
            this.Close();
        }
        private void Form_TYSiparis_FormClosing(object sender, FormClosingEventArgs e)
        {
            kapat();
        }
        #endregion Olaylar 

        private void button_iptal_Click(object sender, EventArgs e)
        {
            // The four reason ids are paired by index with the descriptions in the next array.
            string[] iptalnedenid = new string[4] { "621", "622", "623", "624" };
            string[] iptalnedenaciklama = new string[4] { "Tedarik Problemi", "Mağaza Kapalı", "Mağaza Siparişi Hazırlayamıyor", "Yüksek Yoğunluk / Kurye Yok" };
            for (int i = 0; i < iptalnedenid.Length; i++)
            {
                // ComboboxItem shows its Text in the list, and its Value later goes to the order's
                // iptalnedeni column.
                Form_TYSiparis.ComboboxItem it = new Form_TYSiparis.ComboboxItem();
                it.Text = iptalnedenaciklama[i];
                it.Value = iptalnedenid[i];
                comboBox_iptal.Items.Add(it);
            }
            // When the security password check is on, only the password box is shown; this handler
            // does not open the cancel panel in that case.
            if (sorgu.Guvenlik_Sifre_Kontrol())
            {
                textBox_sifre.Visible = true;
                textBox_sifre.Select();
            }
            else
            {
                panel_ys_iptal.Visible = true;
            }
        }
        private void button_ys_iptal_Click(object sender, EventArgs e)
        {
            // A reason is required only while the reason list is enabled; a written description is
            // always required.
            if (comboBox_iptal.SelectedIndex == -1 && comboBox_iptal.Enabled == true)
                MessageBox.Show("Lütfen İptal Nedeni Seçiniz ?", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Question);
            else if (textBox_ys_iptal.Text == "")
                MessageBox.Show("Lütfen İptal Açıklaması Yazınız ?", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Question);
            else
            {
                DialogResult sorgu = MessageBox.Show("İptal Etmek İstediğinizden Emin misiniz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (sorgu == DialogResult.OK)
                    siparis_iptal();
            }
        }
        private void siparis_iptal()
        {
            string iptalid = "";
            string iptalaciklama = "";

            // With the list disabled, the reason id stays empty and only the note is saved.
            if (comboBox_iptal.Enabled == true)
            {
                iptalid = (string)((Form_TYSiparis.ComboboxItem)comboBox_iptal.SelectedItem).Value;
                iptalaciklama = (string)((Form_TYSiparis.ComboboxItem)comboBox_iptal.SelectedItem).Text;
            }
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");
            db.update_values("iptalnedeni", iptalid);
            db.update_values("iptalnot", textBox_ys_iptal.Text);

            // The cancel update does not filter on iptal, so it also applies to an order already
            // approved.
            string kontrol = db.sql_update("tbl_siparis", "siparisid = '" + MySqlHelper.EscapeString(siparisid ?? "") + "'");
            if (Convert.ToBoolean(db.sql_query(kontrol)))
            {
                sorgu.gelensiparisid_durum(this.gelensiparisid, "IPTAL");
                // An order whose courier state is still BEKLIYOR is marked RED; any other state
                // becomes IPTAL.
                if (sorgu.siparisid_onay_kontrol(siparisid) == "BEKLIYOR")
                    sorgu.kurye_islem(kasaid, "RED");
                else
                    sorgu.kurye_islem(kasaid, "IPTAL");

                siparisid = string.Empty;
                gelensiparisid = string.Empty;
                Form_AnaSayfa.kontrol = true;
                Form_AnaSayfa.yenile = true;
                // Close raises FormClosing, which calls kapat again on the already cleared values.
                Close();
            }
            db.Close();
        }

        /// <summary>
        /// Runs every 5 seconds while the order is waiting.
        /// </summary>
        private void timer_onay_Tick(object sender, EventArgs e)
        {
            // With otomatikonay set to "Y", the order is approved and printed without asking,
            // unless the password box or the cancel panel is open; otherwise the alert sound is
            // played again on each tick.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "otomatikonay", "*") == "Y")
            {
                if (textBox_sifre.Visible || panel_ys_iptal.Visible) return;
                siparis_onay();
                CodeSorgu.Yazdır("ADİSYON", false, this.siparisid, this.kasaid);
                if (adisyonid == "")
                {
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                        sorgu.kurye_islem(kasaid, "BEKLIYOR");
                }
                kapat();
                this.Close();
            }
            else
                sorgu.Ses("TY");
        }

        /// <summary>
        /// With KeyPreview on, Enter approves from anywhere on the form unless the password box is
        /// showing, the cancel panel is open or the Onay button is disabled. Like the Onay button,
        /// this sets BEKLIYOR only for an order that had no bill before.
        /// </summary>
        private void Form_TYSiparis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_sifre.Visible == false && panel_ys_iptal.Visible == false && this.button_onay.Enabled)
                {
                    siparis_onay();
                    yazdir_islem();
                    if (adisyonid == "" && sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                    {
                        sorgu.kurye_islem(kasaid, "BEKLIYOR");
                    }
                    kapat();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Pairs the text shown in the reason list with its stored value; ToString returns Text,
        /// which is what the ComboBox displays.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
