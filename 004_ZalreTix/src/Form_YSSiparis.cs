/*
 * Shows one incoming order, identified by gelensiparisid, with its customer, items and total, and
 * lets staff approve, reject or cancel, or print it. Load runs the fill steps in a fixed order:
 * payment types, firm details, the order header (which fills siparisid, kasaid, adisyonid and the
 * other private ids), the item list for siparisid, and then the button states for the courier
 * state of kasaid. Approval is a chain of four updates, and each step runs only when the previous
 * update reports success. Cancelling first loads reject reasons through a SOAP call, then may ask
 * for a password, then shows the reason panel. Every way of closing ends in kapat, which clears
 * the ids and raises two static flags on Form_AnaSayfa.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using CaltaNix;
using static CaltaNix.CodeÖzellik;

namespace ZalreTix
{
    public partial class Form_YSSiparis : Form
    {
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        YemekSepetiSorgu yssorgu = new YemekSepetiSorgu();
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        /// <summary>
        /// The caller must set this before the form loads. siparis_doldur reads it, and kapat and
        /// siparis_iptal clear it.
        /// </summary>
        public string gelensiparisid = String.Empty;
        /// <summary>
        /// Overwritten by siparis_doldur from the joined row. It keys the item query, the approval
        /// updates and printing.
        /// </summary>
        public string siparisid = String.Empty;
        string websiparisid = String.Empty;
        /// <summary>
        /// An empty value after load means the order has no adisyonid yet. siparis_onay_kasa then
        /// allocates one, and the approve paths queue a courier.
        /// </summary>
        string adisyonid = String.Empty;
        /// <summary>
        /// Taken from entegrasyonid. It selects the title and the SOAP credentials in
        /// tbl_ayarentegrasyon.
        /// </summary>
        string ysid = String.Empty;
        string messageid = String.Empty;
        string kasaid = String.Empty;
        string uyeid = String.Empty;
        string uyetelefon = String.Empty;
        string kuryeislem = String.Empty;
        /// <summary>
        /// The payment type the order arrived with. It is the fallback in siparis_onay_kasa and the
        /// value the payment combo reverts to.
        /// </summary>
        string odemetipi = String.Empty;

        public Form_YSSiparis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null input stays null. Any other value is escaped with MySqlHelper.EscapeString before
        /// it is placed between single quotes in the concatenated queries below.
        /// </summary>
        static string sql_kacis(string deger)
        {
            return deger == null ? null : MySqlHelper.EscapeString(deger);
        }

        private void Form_YSSiparis_Load(object sender, EventArgs e)
        {
            // Order matters here. The payment combo must be filled before siparis_doldur selects a
            // value in it, urun_doldur needs the siparisid that siparis_doldur reads, and the
            // courier lookup needs kasaid.
            odeme_tipi_doldur();
            firma_bilgileri();
            siparis_doldur(gelensiparisid);
            urun_doldur(siparisid);
            kuryeislem = sorgu.kasaid_kuryeislem_bul(kasaid);
            form_durum(kuryeislem);
            // The alert sound and the 5-second timer start only for an order still marked
            // BEKLEMEDE. Otherwise the timer stays off.
            if (sorgu.gelensiparisid_durum_bul(gelensiparisid) == "BEKLEMEDE")
            {
                sorgu.Ses("YS");
                timer_onay.Enabled = true;
            }
        }

        /// <summary>
        /// Maps the courier state to the window buttons. An empty state hides the control box and
        /// labels the cancel button "Red". IPTAL and RED disable both buttons, and TESLIM leaves
        /// only approve enabled. Any other value keeps the current settings.
        /// </summary>
        void form_durum(string kuryeislem)
        {
            if (kuryeislem == "")
            {
                this.ControlBox = false;
                button_iptal.Text = "Red";
                button_iptal.Enabled = true;
                button_onay.Enabled = true;
            }
            else if (kuryeislem == "ONAY")
            {
                this.ControlBox = true;
                button_iptal.Text = "İptal";
                button_iptal.Enabled = true;
                button_onay.Enabled = true;
            }
            else if (kuryeislem == "IPTAL")
            {
                this.ControlBox = true;
                button_iptal.Text = "İptal";
                button_iptal.Enabled = false;
                button_onay.Enabled = false;
            }
            else if (kuryeislem == "TESLIM")
            {
                this.ControlBox = true;
                button_iptal.Text = "İptal";
                button_iptal.Enabled = false;
                button_onay.Enabled = true;
            }
            else if (kuryeislem == "BEKLIYOR")
            {
                this.ControlBox = true;
                button_iptal.Text = "Red";
                button_iptal.Enabled = true;
                button_onay.Enabled = true;
            }
            else if (kuryeislem == "RED")
            {
                this.ControlBox = true;
                button_iptal.Text = "İptal";
                button_iptal.Enabled = false;
                button_onay.Enabled = false;
            }
        }

        void firma_bilgileri()
        {
            // Reads only the first row of tbl_ayar. With no row, the designer texts stay in place.
            db.db_connect(sorgu.sunucu_ip());
            string sql_query = "select * from tbl_ayar";
            MySqlDataReader sql_read = db.sql_query_select(sql_query);
            if (sql_read.Read())
            {
                textBox_baslik.Text = sql_read["firmaad"].ToString();
                textBox_firmatel.Text = sql_read["firmatel"].ToString();
            }
            sql_read.Close();
            db.Close();
        }

        void siparis_doldur(string gelensiparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            // The kasaid condition means an incoming order without a cash record returns no row.
            // In that case every id stays empty and the labels keep their designer text.
            string sql_query = @"select * from tbl_gelensiparis  
                        left join tbl_siparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid  
                        left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid  
                        left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid  
                        left join tbl_uyeadres on tbl_uyeadres.uyeadresid = tbl_kasa.uyeadresid  
                        where tbl_gelensiparis.gelensiparisid = '" + sql_kacis(gelensiparisid) + @"' and kasaid is not null ";
            MySqlDataReader sql_read = db.sql_query_select(sql_query);
            if (sql_read.Read())
            {
                ysid = sql_read["entegrasyonid"].ToString();
                messageid = sql_read["messageid"].ToString();
                siparisid = sql_read["siparisid"].ToString();
                kasaid = sql_read["kasaid"].ToString();
                adisyonid = sql_read["adisyonid"].ToString();
                uyeid = sql_read["uyeid"].ToString();
                websiparisid = sql_read["websiparisid"].ToString();
                uyetelefon = sql_read["uyetelefon"].ToString();
                odemetipi = sql_read["odemetipi"].ToString();

                label_siparisno.Text = sql_read["siparisid"].ToString();
                label_yssiparisid.Text = websiparisid;
                label_teslimsaat.Text = sql_read["teslimzaman"].ToString();
                label_tarihsaat.Text = sql_read["sipariszaman"].ToString();
                label_adisoyadi.Text = sql_read["uyeadsoyad"].ToString();
                label_telefon.Text = sql_read["uyetelefon"].ToString();
                // The address is resolved from uyeadresid by a separate lookup, not from the
                // joined address columns.
                textBox_adres.Text = sorgu.web_uye_adres_bul(sql_read["uyeadresid"].ToString());
                textBox_aciklama.Text = sql_read["siparisaciklama"].ToString();
                // odemetipi is assigned before this line. The SelectedIndexChanged handler
                // therefore sees an equal value and skips its payment check.
                comboBox_odeme_tipi.SelectedValue = odemetipi;
                label_siparis_tutar.Text = sql_read["geneltutar"].ToString();
            }
            sql_read.Close();
            db.Close();
            // Replaces the firm name set by firma_bilgileri with the integration name for ysid.
            // This runs after the reader is closed. If no row was found, ysid is empty and the
            // query matches on ''.
            textBox_baslik.Text = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyonname from tbl_ayarentegrasyon where entegrasyonid = '" + sql_kacis(ysid) + "'")
                , false
            );
            button_onay.Select();
        }

        void urun_doldur(string siparisid)
        {
            // Each detail row becomes one group, keyed by siparisdetayid and titled "name - adet x
            // fiyat TL", and holds a single item that shows the detail text.
            listView_siparisler.Clear();
            db.db_connect(sorgu.sunucu_ip());
            string sql_query = @"select sd.siparisdetayid,sd.entegrasyonurunad,sd.adet,sd.fiyat,sd.detay from tbl_siparisdetay as sd
            left join tbl_siparis as s on sd.siparisid = s.siparisid
            where s.siparisid = '" + sql_kacis(siparisid) + "' group by sd.siparisdetayid asc";
            MySqlDataReader sql_read = db.sql_query_select(sql_query);
            while (sql_read.Read())
            {
                string adet = sorgu.adet_cevir(sql_read["adet"].ToString());
                string fiyat = sql_read["fiyat"].ToString();
                // Pipe-separated options are shown as a comma list. For example, "A|B" becomes "A,
                // B", and an empty detail becomes "Detay Yok".
                string detay = sql_read["detay"].ToString().Replace("|", ", ");
                if (detay == "") detay = "Detay Yok";
                // Groups.Add returns the index of the new group, and the item is attached to the
                // group at that index.
                int sayi = listView_siparisler.Groups.Add(new ListViewGroup(sql_read["siparisdetayid"].ToString(), sql_read["entegrasyonurunad"].ToString() + " - " + adet + " x " + fiyat + " TL "));
                // Adds the image under the key "resim" on each row. The item refers to the image
                // by that key, not by index.
                this.ımageList.Images.Add("resim", Properties.Resources.resim);
                ListViewItem item = new ListViewItem(detay, "resim");
                item.Group = listView_siparisler.Groups[sayi];
                listView_siparisler.Items.Add(item);
            }
            sql_read.Close();
            db.Close();
        }

        void odeme_tipi_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            // Only payment types with odemesec = 'Y' are offered. The combo value is odemeid and
            // its text is odemetanim.
            string esql = "select * from tbl_odemetipi where odemesec = 'Y'";
            db.sql_adapter_combobox(esql, comboBox_odeme_tipi);
            comboBox_odeme_tipi.ValueMember = "odemeid";
            comboBox_odeme_tipi.DisplayMember = "odemetanim";
            db.Close();
        }

        private void button_onay_Click(object sender, EventArgs e)
        {
            siparis_onay();
            yazdir_islem();
            // The adisyonid field still holds its value from load, because siparis_onay_kasa
            // writes a new id only to the database. A new order therefore reaches the courier
            // step, and its courier state becomes BEKLIYOR once the approval check returns ONAY.
            if (adisyonid == "")
            {
                if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                {
                    sorgu.kurye_islem(kasaid, "BEKLIYOR");
                }
            }
            // If the print prompt was cancelled, yazdir_islem has already closed the form, but
            // these steps still run.
            kapat();
            this.Close();
        }

        private void button_iptal_Click(object sender, EventArgs e)
        {
            // Builds a SOAP 1.2 GetRejectReasons request. The user name and password are read from
            // tbl_ayarentegrasyon for ysid and XML-escaped with SecurityElement.Escape.
            string soap = @"<?xml version='1.0' encoding='utf-8'?>
            <soap12:Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:soap12='http://www.w3.org/2003/05/soap-envelope'>
                <soap12:Header>
                <AuthHeader xmlns='http://tempuri.org/'>
                    <UserName>" + System.Security.SecurityElement.Escape(sorgu.Veri_Bul("tbl_ayarentegrasyon", "entegrasyonid = '" + sql_kacis(ysid) + "'", "entegrasyonuser", "*")) + @"</UserName>
                    <Password>" + System.Security.SecurityElement.Escape(sorgu.Veri_Bul("tbl_ayarentegrasyon", "entegrasyonid = '" + sql_kacis(ysid) + "'", "entegrasyonpass", "*")) + @"</Password>
                </AuthHeader>
                </soap12:Header>
                <soap12:Body>
                <GetRejectReasons xmlns='http://tempuri.org/' />
                </soap12:Body>
            </soap12:Envelope>";
            string result = yssorgu.YemekSepeti_Bilgi(soap);
            // Each RejectReason node adds one ComboboxItem whose Text is ReasonName and whose
            // Value is ReasonId. If the parse returns null, the reason list stays as it was.
            XmlNodeList xnList = yssorgu.YemekSepeti_Parse_List(result, "RejectReason");
            if (xnList != null)
            {
                foreach (XmlNode xn in xnList)
                {
                    string nedenid = xn["ReasonId"].InnerText;
                    string nedenad = xn["ReasonName"].InnerText;
                    ComboboxItem item = new ComboboxItem();
                    item.Text = nedenad;
                    item.Value = nedenid;
                    comboBox_iptal.Items.Add(item);
                }
            }
            // When the password check is active, the password box comes first and giris_islem
            // opens the reason panel. Otherwise the panel opens directly.
            if (sorgu.Guvenlik_Sifre_Kontrol())
            {
                textBox_sifre.Visible = true;
                textBox_sifre.Select();
            }
            else
            {
                panel_ys_iptal.Visible = true;
                textBox_ys_iptal.Select();
            }
        }

        private void button_yazdir_Click(object sender, EventArgs e)
        {
            // Prints with the flag set to true, unlike the approve paths. The form then closes
            // without approving.
            CodeSorgu.Yazdır("ADİSYON", true, siparisid, kasaid);
            kapat();
            this.Close();
        }

        void yazdir_islem()
        {
            // When mesajgoster is "Y", the user is asked first. OK prints, and Cancel closes the
            // form without printing. Any other setting prints without asking.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "mesajgoster", "*") == "Y")
            {
                DialogResult message = MessageBox.Show("Adisyon Yazdırılsın mı ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (message == DialogResult.OK) CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
                else this.Close();
            }
            else CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
        }

        private void button_ys_iptal_Click(object sender, EventArgs e)
        {
            // A reason is required only while the combo is enabled. SelectedIndex stays -1 if the
            // user only typed text, so typed text alone does not pass.
            if (comboBox_iptal.SelectedIndex == -1 && comboBox_iptal.Enabled == true) MessageBox.Show("Lütfen İptal Nedeni Seçiniz ?", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Question);
            else
            {
                DialogResult message = MessageBox.Show("İptal Etmek İstediğinizden Emin misiniz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (message == DialogResult.OK) siparis_iptal();
            }
        }

        void siparis_iptal()
        {
            string iptalnedeni = "";
            string iptalnedenad = "";
            // With the combo disabled, the reason id and name stay empty strings.
            if (comboBox_iptal.Enabled == true)
            {
                iptalnedeni = (string)((ComboboxItem)comboBox_iptal.SelectedItem).Value;
                iptalnedenad = ((ComboboxItem)comboBox_iptal.SelectedItem).Text;
            }
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            // The "H" pattern gives the hour without a leading zero, so 9:05:07 is written as
            // "9:05:07" after the date.
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");
            db.update_values("iptalnedeni", iptalnedeni);
            db.update_values("iptalnot", textBox_ys_iptal.Text);
            // The staged values are applied to tbl_siparis for this siparisid. Everything after
            // depends on the update reporting success.
            string sql_update_query = db.sql_update("tbl_siparis", "siparisid = '" + sql_kacis(siparisid) + "'");
            if (Convert.ToBoolean(db.sql_query(sql_update_query)))
            {
                sorgu.gelensiparisid_durum(gelensiparisid, "IPTAL");
                // The courier state depends on the approval status. An order still BEKLIYOR
                // becomes RED, and any other status becomes IPTAL.
                if (sorgu.siparisid_onay_kontrol(siparisid) == "BEKLIYOR") sorgu.kurye_islem(kasaid, "RED");
                else sorgu.kurye_islem(kasaid, "IPTAL");
                siparisid = String.Empty;
                gelensiparisid = String.Empty;
                Form_AnaSayfa.kontrol = true;
                Form_AnaSayfa.yenile = true;
                // Closing raises FormClosing, which runs kapat again. db.Close below still runs
                // after this call.
                this.Close();
            }
            db.Close();
        }

        void siparisdetay_iptal()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            // Marks every detail row of the order as cancelled. If the update reports failure, a
            // message is shown and the incoming status is left unchanged.
            string sql_update_query = db.sql_update("tbl_siparisdetay", "siparisid = '" + sql_kacis(siparisid) + "'");
            if (Convert.ToBoolean(db.sql_query(sql_update_query)))
            {
                sorgu.gelensiparisid_durum(gelensiparisid, "IPTAL");
            }
            else
            {
                MessageBox.Show("Daha Önce Onaylanmış.");
            }
            db.Close();
        }

        void siparis_onay()
        {
            // The incoming order is marked ALINDI before the update runs, whether or not the
            // update succeeds.
            sorgu.gelensiparisid_durum(gelensiparisid, "ALINDI");
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("onay", "Y");
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("kasiyereleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");
            // Matches only an order that is not cancelled. For a cancelled order the chain stops
            // here and the detail, cash and cash-detail steps do not run.
            string sql_update_query = db.sql_update("tbl_siparis", "siparisid = '" + sql_kacis(siparisid) + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(sql_update_query)))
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
            // Only detail rows with iptal = 'N' get the approval time and staff id.
            string sql_update_query = db.sql_update("tbl_siparisdetay", "siparisid = '" + sql_kacis(siparisid) + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(sql_update_query)))
            {
                siparis_onay_kasa();
            }
            db.Close();
        }

        void siparis_onay_kasa()
        {
            db.db_connect(sorgu.sunucu_ip());
            // A new adisyonid is allocated only when the order had none at load.
            if (adisyonid == "") db.update_values("adisyonid", sorgu.adisyonid_bul());
            // Stores the payment type chosen at approval time, which may differ from the one the
            // order arrived with. With none selected, the order's own payment type is kept.
            db.update_values("odemetipi", comboBox_odeme_tipi.SelectedValue == null ? odemetipi : comboBox_odeme_tipi.SelectedValue.ToString());
            db.update_values("odemezaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            // The guncelle flag is set only when kasatakipaktif returns true. The cash-detail step
            // below applies the same rule.
            if(sorgu.kasatakipaktif()) db.update_values("guncelle", "Y");
            string sql_update_query = db.sql_update("tbl_kasa", "kasaid = '" + sql_kacis(kasaid) + "'");
            if (Convert.ToBoolean(db.sql_query(sql_update_query)))
            {
                siparis_onay_kasadetay();
            }
            db.Close();
        }

        void siparis_onay_kasadetay()
        {
            db.db_connect(sorgu.sunucu_ip());
            // The last step of the approval chain marks the cash detail rows of kasaid as paid.
            db.update_values("odendi", "Y");
            if (sorgu.kasatakipaktif()) db.update_values("guncelle", "Y");
            string sql_update_query = db.sql_update("tbl_kasadetay", "kasaid = '" + sql_kacis(kasaid) + "'");
            if (Convert.ToBoolean(db.sql_query(sql_update_query)))
            {
            }
            db.Close();
        }

        /// <summary>
        /// Queues an SMS only when the internet check and onay_sms both pass. If sms_bakiye is zero
        /// or less, SMS_Mesaj is called instead and nothing is queued.
        /// </summary>
        void sms_islem(string islem)
        {
            if (sorgu.internet_kontrol())
            {
                if (sorgu.onay_sms())
                {
                    if (sorgu.sms_bakiye() <= 0)
                    {
                        sorgu.SMS_Mesaj();
                    }
                    else
                    {
                        // Only numbers whose first digit is "5" are queued.
                        if (label_telefon.Text.StartsWith("5", StringComparison.Ordinal))
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            db.insert_values("gsm", label_telefon.Text);
                            // The value "onay" or "iptal" chooses the message. Any other value
                            // inserts the number without a message.
                            if (islem == "onay")
                            {
                                db.insert_values("mesaj", label_yssiparisid.Text + " Nolu Siparisiniz Firma Tarafından Onaylanmıstır.");
                            }
                            else if (islem == "iptal")
                            {
                                db.insert_values("mesaj", label_yssiparisid.Text + " Nolu Siparisiniz Firma Tarafından İptal Edilmiştir. Not : " + textBox_ys_iptal.Text);
                            }
                            string strsql = db.sql_insert("tbl_sms");
                            if (db.sql_query(strsql) == 1)
                            {
                            }
                            db.Close();
                        }
                    }
                }
            }
        }

        private void textBox_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            // Because the form's KeyPreview is on, the form's KeyDown also sees this Enter. It
            // does not approve while this box is visible.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                giris_islem();
            }
        }

        void giris_islem()
        {
            if (textBox_sifre.Text.Length != 0)
            {
                // The typed text is compared with what elemansifre_bul returns for that same text.
                // Only a match opens the reason panel and hides the password box.
                if (textBox_sifre.Text != sorgu.elemansifre_bul(textBox_sifre.Text))
                {
                    MessageBox.Show("Kullanıcı Şifresi Hatalı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    panel_ys_iptal.Visible = true;
                    textBox_sifre.Visible = false;
                    textBox_ys_iptal.Select();
                }
            }
            else
            {
                MessageBox.Show("Lütfen Şifre Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Form_YSSiparis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, including the control box, so the ids and flags are reset
            // whichever path closed the form.
            kapat();
        }

        void kapat()
        {
            // Clears both order ids, then raises the static kontrol and yenile flags on
            // Form_AnaSayfa.
            siparisid = String.Empty;
            gelensiparisid = String.Empty;
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
        }

        private void Form_YSSiparis_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Enter reaches the form first. Enter approves only while the
            // password box and reason panel are hidden and approve is enabled. Like the button,
            // this path queues a courier only when there was no adisyonid.
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_sifre.Visible == false && panel_ys_iptal.Visible == false && button_onay.Enabled)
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
        /// Fires every 5000 ms, and only for an order that was BEKLEMEDE at load. With otomatikonay
        /// = "Y" it approves and prints without the prompt. Otherwise it replays the sound, so the
        /// alert repeats until someone acts on the order.
        /// </summary>
        private void timer_onay_Tick(object sender, EventArgs e)
        {
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "otomatikonay", "*") == "Y")
            {
                // While a cancel is in progress the tick returns early, and the timer keeps
                // running for the next tick.
                if (textBox_sifre.Visible || panel_ys_iptal.Visible) return;
                siparis_onay();
                CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
                if (adisyonid == "")
                {
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY") sorgu.kurye_islem(kasaid, "BEKLIYOR");
                }
                kapat();
                this.Close();
            }
            else sorgu.Ses("YS");
        }

        private void textBox_sifre_TextChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_odeme_tipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            string odmtipi = Convert.ToString(comboBox_odeme_tipi.SelectedValue);
            // The check runs only when the chosen value differs from the arrival type.
            if (odmtipi != odemetipi)
            {
                string odmkontrol = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select siparisodemekontrol from tbl_ayarprogram"), false);
                if (odmkontrol == "Y")
                {
                    // With siparisodemekontrol = "Y", a type whose odemegizle is "Y" is refused
                    // and the selection reverts. The revert raises this handler again, but its
                    // value then equals odemetipi, so the check is skipped.
                    string odmgizle = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemegizle from tbl_odemetipi where odemeid = '" + sql_kacis(odmtipi) + "'"), false);
                    if (odmgizle == "Y")
                    {
                        MessageBox.Show("Online Ödemelerden Birini Seçemezsiz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        comboBox_odeme_tipi.SelectedValue = odemetipi;

                    }
                }
            }
        }

        private void comboBox_iptal_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ToString returns Text, so the combo shows the reason name. Value holds ReasonId as a
        /// string, which siparis_iptal casts back to string.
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
