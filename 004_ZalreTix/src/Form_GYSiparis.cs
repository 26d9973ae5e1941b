/*
 * Loads one incoming order, chosen by gelensiparisid, with its customer, totals and line items
 * from MySQL, and lets staff confirm, print or cancel it. The caller sets gelensiparisid before
 * the form loads. Load fills the payment combo first, then the order fields; the siparisid and
 * kasaid read there drive the line-item query and the courier state that enables the buttons.
 * Confirming runs updates over tbl_siparis, tbl_siparisdetay, tbl_kasa and tbl_kasadetay, each
 * only after the previous one succeeds, then prints and may queue a courier; for waiting orders, a
 * 5 second timer can do the same without a click. Cancelling loads reasons through GYSorgu, may
 * first ask for a staff password, and marks the order cancelled. Each Close goes through
 * FormClosing and so through kapat, which clears the order ids and sets two static flags on
 * Form_AnaSayfa.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using CaltaNix;
using System;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_GYSiparis : Form
    {
        /// <summary>
        /// db is a single Mysql instance shared by every method here. Each method calls db_connect
        /// and Close around its own work, and the confirm chain calls its next step before closing.
        /// </summary>
        GetirYemekSorgu GYSorgu = new GetirYemekSorgu();
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();

        /// <summary>
        /// The caller must set gelensiparisid before Load, which reads it. siparis_doldur fills
        /// siparisid from the loaded row, and kapat clears both.
        /// </summary>
        public string gelensiparisid = string.Empty, siparisid = string.Empty;
        /// <summary>
        /// siparis_doldur fills these from the joined row, and they stay empty when no row matches.
        /// Later steps read kasaid, adisyonid and odemetipi from here.
        /// </summary>
        string websiparisid = string.Empty, adisyonid = string.Empty, gyid = string.Empty, messageid = string.Empty, kasaid = string.Empty, uyeid = string.Empty, uyetelefon = string.Empty, kuryeislem = string.Empty, odemetipi = string.Empty;
        
        public Form_GYSiparis()
        {
            InitializeComponent();
        }

        private void Form_GYSiparis_Load(object sender, EventArgs e)
        {
            // Order matters. The payment combo must be bound before siparis_doldur sets its
            // SelectedValue. siparis_doldur must also set siparisid and kasaid before urun_doldur
            // and the courier lookup use them.
            odeme_tipi_doldur();
            firma_bilgileri();
            siparis_doldur(gelensiparisid);
            urun_doldur(siparisid);

            kuryeislem = sorgu.kasaid_kuryeislem_bul(kasaid);
            form_durum(kuryeislem);

            // The timer is off by default. Only an order whose status is still BEKLEMEDE gets the
            // alert sound and the periodic auto-confirm check; an order reopened later is shown
            // without either.
            if (sorgu.gelensiparisid_durum_bul(gelensiparisid) == "BEKLEMEDE")
            {
                sorgu.Ses("GY");
                timer_onay.Enabled = true;
            }
        }

        /// <summary>
        /// Maps the courier state to the close box and the two buttons. For example, "TESLIM"
        /// leaves Onay enabled but disables cancelling, and "" hides the close box and labels the
        /// cancel button Red. Any value not listed keeps the designer defaults.
        /// </summary>
        private void form_durum(string kuryeislem)
        {
            if (kuryeislem == "")
            {
                ControlBox = false;
                button_iptal.Text = "Red";
                button_iptal.Enabled = true;
                button_onay.Enabled = true;
            }
            else if (kuryeislem == "ONAY")
            {
                ControlBox = true;
                button_iptal.Text = "İptal";
                button_iptal.Enabled = true;
                button_onay.Enabled = true;
            }
            else if (kuryeislem == "IPTAL")
            {
                ControlBox = true;
                button_iptal.Text = "İptal";
                button_iptal.Enabled = false;
                button_onay.Enabled = false;
            }
            else if (kuryeislem == "TESLIM")
            {
                ControlBox = true;
                button_iptal.Text = "İptal";
                button_iptal.Enabled = false;
                button_onay.Enabled = true;
            }
            else if (kuryeislem == "BEKLIYOR")
            {
                ControlBox = true;
                button_iptal.Text = "Red";
                button_iptal.Enabled = true;
                button_onay.Enabled = true;
            }
            else if (kuryeislem == "RED")
            {
                ControlBox = true;
                button_iptal.Text = "İptal";
                button_iptal.Enabled = false;
                button_onay.Enabled = false;
            }
        }

        /// <summary>
        /// Entry type for cancel reasons. ToString returns Text, so the combo shows the message,
        /// while Value keeps the id that siparis_iptal stores as iptalnedeni.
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

        #region Form İşlemleri
        /// <summary>
        /// Binds the tbl_odemetipi rows with odemesec = 'Y'. odemeid becomes the SelectedValue that
        /// is compared with odemetipi elsewhere.
        /// </summary>
        void odeme_tipi_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string query = "select * from tbl_odemetipi where odemesec = 'Y'";
            db.sql_adapter_combobox(query, comboBox_odeme_tipi);
            comboBox_odeme_tipi.ValueMember = "odemeid";
            comboBox_odeme_tipi.DisplayMember = "odemetanim";
            db.Close();
        }

        void firma_bilgileri()
        {
            db.db_connect(sorgu.sunucu_ip());
            string query = "select * from tbl_ayar";
            MySql.Data.MySqlClient.MySqlDataReader myreader = db.sql_query_select(query);
            // Only the first settings row is used. With no rows, the designer texts stay.
            if (myreader.Read())
            {
                textBox_baslik.Text = myreader["firmaad"].ToString();
                textBox_firmatel.Text = myreader["firmatel"].ToString();
            }
            myreader.Close();
            db.Close();
        }

        void siparis_doldur(string gelensiparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            // Because of the kasaid is not null filter, an order with no register row reads
            // nothing. Every field then stays empty and the labels keep their designer values.
            string query = @"select * from tbl_gelensiparis 
                        left join tbl_siparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid 
                        left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid 
                        left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid 
                        left join tbl_uyeadres on tbl_uyeadres.uyeadresid = tbl_kasa.uyeadresid 
                        where tbl_gelensiparis.gelensiparisid = '" + MySqlHelper.EscapeString(gelensiparisid) + "' and kasaid is not null ";
            MySql.Data.MySqlClient.MySqlDataReader myreader = db.sql_query_select(query);
            if (myreader.Read())
            {
                gyid = myreader["entegrasyonid"].ToString();
                messageid = myreader["messageid"].ToString();
                siparisid = myreader["siparisid"].ToString();
                kasaid = myreader["kasaid"].ToString();
                adisyonid = myreader["adisyonid"].ToString();
                uyeid = myreader["uyeid"].ToString();
                websiparisid = myreader["websiparisid"].ToString();
                uyetelefon = myreader["uyetelefon"].ToString();
                odemetipi = myreader["odemetipi"].ToString();

                label_siparisno.Text = myreader["siparisid"].ToString();
                label_gysiparisid.Text = messageid;
                // An empty teslimzaman keeps the designer text HEMEN.
                if (myreader["teslimzaman"].ToString() != "")
                    label_teslimsaat.Text = myreader["teslimzaman"].ToString();
                label_tarihsaat.Text = myreader["sipariszaman"].ToString();
                label_adisoyadi.Text = myreader["uyeadsoyad"].ToString();
                label_telefon.Text = myreader["uyetelefon"].ToString();
                textBox_adres.Text = sorgu.web_uye_adres_bul(myreader["uyeadresid"].ToString());
                textBox_aciklama.Text = myreader["siparisaciklama"].ToString();
                // odemetipi is assigned above before this line. The SelectedIndexChanged raised
                // here therefore sees an unchanged value and skips the hidden-payment check.
                comboBox_odeme_tipi.SelectedValue = odemetipi;

                label_genel_tutar.Text = myreader["siparistutar"].ToString() + " TL";
                label_indirim_tutar.Text = myreader["indirimtutar"].ToString() + " TL";
                label_siparis_tutar.Text = myreader["geneltutar"].ToString() + " TL";
            }
            myreader.Close();
            db.Close();

            // Replaces the firm name written by firma_bilgileri with the name of the integration
            // whose entegrasyonid equals gyid.
            textBox_baslik.Text = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyonname from tbl_ayarentegrasyon where entegrasyonid = '" + MySqlHelper.EscapeString(gyid) + "'"), false);

            button_onay.Select();
        }

        /// <summary>
        /// Builds one ListView group per order detail row, headed with product, quantity and price.
        /// Under it go one item for the detay text and one item per comma-separated part of
        /// detayyazi.
        /// </summary>
        void urun_doldur(string siparisid)
        {
            listView_siparisler.Clear();
            db.db_connect(sorgu.sunucu_ip());
            string query = @"select sd.siparisdetayid,sd.entegrasyonurunad,sd.adet,sd.fiyat,sd.detay,sd.detayyazi from tbl_siparisdetay as sd
            left join tbl_siparis as s on sd.siparisid = s.siparisid
            where s.siparisid = '" + MySqlHelper.EscapeString(siparisid) + "' group by sd.siparisdetayid asc";
            MySql.Data.MySqlClient.MySqlDataReader myreader = db.sql_query_select(query);
            while (myreader.Read())
            {
                string adet = sorgu.adet_cevir(myreader["adet"].ToString());
                string fiyat = myreader["fiyat"].ToString();
                string detay = myreader["detay"].ToString();
                string detayyazi = myreader["detayyazi"].ToString();

                // With this default, the detay item is added for every row, so each group shows at
                // least one line.
                if (detay == "") detay = "Detay Yok";

                ımageList.Images.Add("resim", Properties.Resources.getiryemeklogo);
                // Example: product Burger, adet_cevir returning 2 and fiyat 50 give the header
                // "Burger - 2 x 50 TL ". Add returns the new group's index, which the items below
                // use to join that group.
                int listesayisi = listView_siparisler.Groups.Add(new ListViewGroup(myreader["siparisdetayid"].ToString(), myreader["entegrasyonurunad"].ToString() + " - " + adet + " x " + fiyat + " TL "));

                if (detay != "")
                {
                    ListViewItem item = new ListViewItem(detay, "resim");
                    item.Group = listView_siparisler.Groups[listesayisi];
                    listView_siparisler.Items.Add(item);
                }

                if (detayyazi != "")
                {
                    // Example: a detayyazi of "a,b" becomes two items, "a" and "b", in the same
                    // group.
                    string[] detayparcala = detayyazi.Split(',');

                    foreach (string len in detayparcala)
                    {
                        ListViewItem item = new ListViewItem(len, "resim");
                        item.Group = listView_siparisler.Groups[listesayisi];
                        listView_siparisler.Items.Add(item);
                    }
                }
            }
            myreader.Close();
            db.Close();
        }

        #endregion

        #region Toplu Butonlar
        /// <summary>
        /// Confirms the order, prints, then queues a courier. The courier is queued only when
        /// adisyonid was empty when the order loaded and the order now reads ONAY.
        /// </summary>
        private void button_onay_Click(object sender, EventArgs e)
        {
            siparis_onay();
            yazdir_islem();
            if (adisyonid == "")
            {
                if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                {
                    sorgu.kurye_islem(kasaid, "BEKLIYOR");
                }
            }
            kapat();
            Close();
        }

        /// <summary>
        /// Marks the incoming order ALINDI, then confirms the tbl_siparis row that is not
        /// cancelled. Each later table is updated only if Convert.ToBoolean of the previous
        /// sql_query result is true, so a failed step skips every step after it.
        /// </summary>
        void siparis_onay()
        {
            sorgu.gelensiparisid_durum(gelensiparisid, "ALINDI");

            db.db_connect(sorgu.sunucu_ip());
            db.update_values("onay", "Y");
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("kasiyereleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");
            string siparis = db.sql_update("tbl_siparis", "siparisid = '" + MySqlHelper.EscapeString(siparisid) + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(siparis)))
            {
                siparisdetay_onay();
            }
            db.Close();
        }

        void siparisdetay_onay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("onayeleman", Form_AnaSayfa.elemanid);
            string siparisdetay = db.sql_update("tbl_siparisdetay", "siparisid = '" + MySqlHelper.EscapeString(siparisid) + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(siparisdetay)))
            {
                siparis_onay_kasa();
            }
            db.Close();
        }

        void siparis_onay_kasa()
        {
            db.db_connect(sorgu.sunucu_ip());
            // The new adisyonid is written only to tbl_kasa; the field itself stays empty. That is
            // why the callers' adisyonid == "" checks still see the state from before the confirm.
            if (adisyonid == "") db.update_values("adisyonid", sorgu.adisyonid_bul());
            // If no payment type is selected, for example when the stored odemetipi matched no
            // row loaded by odeme_tipi_doldur, the stored odemetipi is kept.
            db.update_values("odemetipi", comboBox_odeme_tipi.SelectedValue == null ? odemetipi : comboBox_odeme_tipi.SelectedValue.ToString());
            db.update_values("odemezaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            if (sorgu.kasatakipaktif()) db.update_values("guncelle", "Y");
            string kasa = db.sql_update("tbl_kasa", "kasaid = '" + MySqlHelper.EscapeString(kasaid) + "'");
            if (Convert.ToBoolean(db.sql_query(kasa)))
            {
                siparis_onay_kasadetay();
            }
            db.Close();
        }

        void siparis_onay_kasadetay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("odendi", "Y");
            if (sorgu.kasatakipaktif()) db.update_values("guncelle", "Y");
            string kasadetay = db.sql_update("tbl_kasadetay", "kasaid = '" + MySqlHelper.EscapeString(kasaid) + "'");
            if (Convert.ToBoolean(db.sql_query(kasadetay)))
            {
            }
            db.Close();
        }

        /// <summary>
        /// Asks before printing only when mesajgoster is Y. Choosing Cancel closes the form instead
        /// of printing, but Close does not end the calling method, so the caller's remaining steps
        /// still run.
        /// </summary>
        void yazdir_islem()
        {
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "mesajgoster", "*") == "Y")
            {
                DialogResult yazdirmesaj = MessageBox.Show("Adisyon Yazdırılsın mı ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (yazdirmesaj == DialogResult.OK)
                    CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
                else
                    Close();
            }
            else
                CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
        }

        /// <summary>
        /// Loads the cancel reasons for this order. A response that contains the text error
        /// anywhere disables the reason combo, and the cancel check and siparis_iptal then treat
        /// the reason as not required.
        /// </summary>
        private void button_iptal_Click(object sender, EventArgs e)
        {
            string data = GYSorgu.YemekGetir_CancelOptions(gelensiparisid );
            if (data.IndexOf("error") == -1)
            {
                JArray jArray = JArray.Parse(data);
                foreach (JToken jToken in jArray)
                {
                    // Extract ID and message
                    JObject item = (JObject)jToken;
                    string strId = GYSorgu.YemekGetir_Parse(item, "id", null);
                    string strMessage = GYSorgu.YemekGetir_Parse(item, "message", null);
                    // Add to combobox list (ID is value part, message is text part)
                    var cbo = new ComboboxItem();
                    cbo.Text = strMessage;
                    cbo.Value = strId;
                    comboBox_iptal.Items.Add(cbo);
                }
            }
            else
            {
                comboBox_iptal.Enabled = false;
            }

            // When a security password is required, the cancel panel appears only after
            // giris_islem accepts the password.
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

        /// <summary>
        /// Reprints and closes without changing the order's state.
        /// </summary>
        private void button_yazdir_Click(object sender, EventArgs e)
        {
            CodeSorgu.Yazdır("ADİSYON", true, siparisid, kasaid);
            kapat();
            Close();
        }

        /// <summary>
        /// kapat runs both directly and through FormClosing, so it can run twice per close. That is
        /// harmless because it only clears ids and sets flags.
        /// </summary>
        private void kapat()
        {
            siparisid = string.Empty;
            gelensiparisid = string.Empty;
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
        }

        private void Form_GYSiparis_FormClosing(object sender, FormClosingEventArgs e)
        {
            kapat();
        }

        private void textBox_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                giris_islem();
            }
        }

        void giris_islem()
        {
            if (textBox_sifre.Text.Length != 0)
            {
                // The entered text is accepted when it equals what elemansifre_bul returns for it.
                // Any mismatch keeps the password box open.
                if (textBox_sifre.Text != sorgu.elemansifre_bul(textBox_sifre.Text))
                {
                    MessageBox.Show("Kullanıcı Şifresi Hatalı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    panel_ys_iptal.Visible = true;
                    textBox_sifre.Visible = false;
                }
            }
            else
            {
                MessageBox.Show("Lütfen Şifre Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_ys_iptal_Click(object sender, EventArgs e)
        {
            // A reason is required only while the combo is enabled, meaning the options loaded.
            // The note text is always required, and a final OK prompt confirms.
            if (comboBox_iptal.SelectedIndex == -1 && comboBox_iptal.Enabled)
                MessageBox.Show("Lütfen İptal Nedeni Seçiniz ?", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Question);
            else if (textBox_ys_iptal.Text == "")
                MessageBox.Show("Lütfen İptal Açıklaması Yazınız ?", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Question);
            else
            {
                DialogResult a = MessageBox.Show("İptal Etmek İstediğinizden Emin misiniz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (a == DialogResult.OK)
                    siparis_iptal();
            }
        }

        void siparis_iptal()
        {
            string nedenid = "" , nedentext = "";
            // The SelectedIndex check before this call ensures an enabled combo has a selected
            // ComboboxItem to cast. When the combo is disabled, the reason id stays empty.
            if (comboBox_iptal.Enabled)
            {
                nedenid = (string)((ComboboxItem)comboBox_iptal.SelectedItem).Value;
                nedentext = ((ComboboxItem)comboBox_iptal.SelectedItem).Text;
            }              
            
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");
            db.update_values("iptalnedeni", nedenid);
            db.update_values("iptalnot", textBox_ys_iptal.Text);
            // Unlike the confirm update, this one matches the order regardless of its iptal flag.
            string siparis = db.sql_update("tbl_siparis", "siparisid = '" + MySqlHelper.EscapeString(siparisid) + "'");
            if (Convert.ToBoolean(db.sql_query(siparis)))
            {
                sorgu.gelensiparisid_durum(gelensiparisid, "IPTAL");
                // An order whose courier state reads BEKLIYOR is recorded as RED; any other state
                // becomes IPTAL.
                if (sorgu.siparisid_onay_kontrol(siparisid) == "BEKLIYOR")
                    sorgu.kurye_islem(kasaid, "RED");
                else
                    sorgu.kurye_islem(kasaid, "IPTAL");
                // Clears the same state as kapat before closing. Close then runs kapat again
                // through FormClosing.
                siparisid = string.Empty;
                gelensiparisid = string.Empty;
                Form_AnaSayfa.kontrol = true;
                Form_AnaSayfa.yenile = true;
                Close();
            }
            db.Close();
        }

        #endregion

        /// <summary>
        /// Ticks every 5000 ms once Load enables it. With otomatikonay Y, it confirms and prints
        /// without asking, but does nothing while the password box or cancel panel is open. With
        /// any other setting, it replays the alert on each tick.
        /// </summary>
        private void timer_onay_Tick(object sender, EventArgs e)
        {
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "otomatikonay", "*") == "Y")
            {
                if (textBox_sifre.Visible || panel_ys_iptal.Visible) return;
                siparis_onay();
                CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
                if (adisyonid == "")
                {
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                        sorgu.kurye_islem(kasaid, "BEKLIYOR");
                }
                kapat();
                Close();
            }
            else
                sorgu.Ses("GY");
        }

        private void Form_GYSiparis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter confirms only while the password box and the cancel panel are hidden and
                // the confirm button is enabled. Otherwise the key belongs to those controls, which
                // this form sees first because KeyPreview is on.
                if (!textBox_sifre.Visible && !panel_ys_iptal.Visible && button_onay.Enabled)
                {
                    siparis_onay();
                    yazdir_islem();
                    // Like the button and timer paths, the Enter key queues a courier only for a
                    // record that had no adisyonid before confirming.
                    if (adisyonid == "" && sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                    {
                        sorgu.kurye_islem(kasaid, "BEKLIYOR");
                    }
                    kapat();
                    Close();
                }
            }
        }

        /// <summary>
        /// Blocks switching to a payment type flagged odemegizle = Y. Example: stored odemetipi is
        /// 1 and the user picks 3, which has the flag. The warning shows and the value reverts to
        /// 1, which raises this handler again, but the equality check then stops it.
        /// </summary>
        private void comboBox_odeme_tipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while nothing is selected, and the lookup below needs a value.
            if (comboBox_odeme_tipi.SelectedValue == null) return;
            string odemeid = comboBox_odeme_tipi.SelectedValue.ToString();
            if (odemeid != odemetipi)
            {
                string gizle = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemegizle from tbl_odemetipi where odemeid = '" + MySqlHelper.EscapeString(odemeid) + "'"), false);
                if (gizle == "Y")
                {
                    MessageBox.Show("Online Ödemelerden Birini Seçemezsiz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    comboBox_odeme_tipi.SelectedValue = odemetipi;
                }
            }
        }
    }
}
