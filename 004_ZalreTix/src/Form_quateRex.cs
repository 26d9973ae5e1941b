/*
 * Shows one incoming order, lets staff approve, print or cancel it, and writes the result back to
 * MySQL. Load fills the payment list and firm details, reads the order row into the form's string
 * fields, lists its detail rows, then sets the buttons from the kuryeislem value stored for the
 * order's kasaid. Those fields (siparisid, kasaid, adisyonid, masagrup, odemetipi and the rest)
 * are shared by every later handler. Approval runs a chain of four updates, each started only when
 * the previous one reports success. Cancelling goes through an optional password step and a
 * required reason before siparis_iptal runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using CaltaNix;


namespace ZalreTix
{
    public partial class Form_quateRex : Form
    {
        /// <summary>
        /// The db connection is opened and closed inside each method, so no method expects it to be
        /// open on entry.
        /// </summary>
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeTool CodeTool = new CodeTool();

        /// <summary>
        /// The caller must set this before the form loads, because Load reads it to find the order
        /// and its status.
        /// </summary>
        public string gelensiparisid = string.Empty;
        /// <summary>
        /// siparis_doldur overwrites this with the siparisid column of the order row; if no row
        /// matches, it keeps whatever the caller set.
        /// </summary>
        public string siparisid = string.Empty;

        /// <summary>
        /// Filled by siparis_doldur and firma_bilgileri during Load and read by the approval,
        /// cancel and SMS methods; an empty string means the column was empty or no row was found.
        /// </summary>
        string adisyonid = string.Empty, binbirsiparisid = string.Empty, messageid = string.Empty, kasaid = string.Empty, uyeid = string.Empty, uyeadresid = string.Empty, uyetelefon = string.Empty;
        string kuryeislem = string.Empty, masagrup = string.Empty, masano = string.Empty, garsoneleman = string.Empty, garsoadsoyad = string.Empty, odemetipi = string.Empty, firmaad = string.Empty, firmatel = string.Empty;

        public Form_quateRex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns "" for null; otherwise MySqlHelper.EscapeString escapes quote and backslash
        /// characters so the value stays inside the single-quoted literal it is concatenated into.
        /// </summary>
        private static string sql_kacis(string deger)
        {
            return deger == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(deger);
        }

        private void Form_quateRex_Load(object sender, EventArgs e)
        {
            // The order matters: the payment combo must have its data before siparis_doldur sets
            // SelectedValue, firmatel must be loaded before siparis_doldur copies it into
            // label_telefon, and siparis_doldur supplies the siparisid and kasaid used by the next
            // two calls.
            odeme_tipi_doldur();
            firma_bilgileri();
            siparis_doldur(gelensiparisid);
            urun_doldur(siparisid);
            kuryeislem = sorgu.kasaid_kuryeislem_bul(kasaid);
            form_durum(kuryeislem);

            // An order still "BEKLEMEDE" is marked "ALINIYOR", printing and the window close box
            // are locked, and the 5000 ms timer starts either auto-approving it or playing the
            // sound again on each tick.
            if (sorgu.gelensiparisid_durum_bul(gelensiparisid) == "BEKLEMEDE")
            {
                button_yazdir.Enabled = false;
                this.ControlBox = false;
                sorgu.gelensiparisid_durum(gelensiparisid, "ALINIYOR");
                sorgu.Ses("1001");
                timer_onay.Enabled = true;
            }
        }

        /// <summary>
        /// Maps the stored value to the close box and the two buttons; any value not listed here
        /// leaves them as they were. "" and "BEKLIYOR" show "Red" on the cancel button, "IPTAL" and
        /// "RED" disable both buttons, and "TESLIM" keeps only approval enabled.
        /// </summary>
        private void form_durum(string kuryeislem)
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

        private void odeme_tipi_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sqlquery = "select * from tbl_odemetipi where odemesec = 'Y'";
            // ValueMember and DisplayMember are set after the data is bound, so SelectedValue
            // holds odemeid values once this method returns.
            db.sql_adapter_combobox(sqlquery, comboBox_odeme_tipi);
            comboBox_odeme_tipi.ValueMember = "odemeid";
            comboBox_odeme_tipi.DisplayMember = "odemetanim";
            db.Close();
        }

        private void firma_bilgileri()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sqlquery = "select * from tbl_ayar";
            MySql.Data.MySqlClient.MySqlDataReader firma = db.sql_query_select(sqlquery);
            // Only the first tbl_ayar row is read; with no row, firmaad and firmatel stay empty
            // and the text boxes keep their designer text.
            if (firma.Read())
            {
                firmaad = firma["firmaad"].ToString();
                firmatel = firma["firmatel"].ToString();
                textBox_baslik.Text = firmaad;
                textBox_firmatel.Text = firmatel;
            }
            firma.Close();
            db.Close();
        }

        private void siparis_doldur(string gelensiparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            // The kasaid condition drops orders that have no tbl_kasa row, so an order without one
            // fills nothing and the labels keep their designer defaults.
            string sqlquery = @"select * from tbl_gelensiparis  
                        left join tbl_siparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid  
                        left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid  
                        left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid  
                        left join tbl_uyeadres on tbl_uyeadres.uyeadresid = tbl_kasa.uyeadresid  
                        where tbl_gelensiparis.gelensiparisid = '" + sql_kacis(gelensiparisid) + "' and kasaid is not null ";
            MySql.Data.MySqlClient.MySqlDataReader siparis = db.sql_query_select(sqlquery);
            if (siparis.Read())
            {
                // The value comes from the quaterexid column.
                binbirsiparisid = siparis["quaterexid"].ToString();
                siparisid = siparis["siparisid"].ToString();
                kasaid = siparis["kasaid"].ToString();
                adisyonid = siparis["adisyonid"].ToString();
                uyeid = siparis["uyeid"].ToString();
                uyetelefon = siparis["uyetelefon"].ToString();

                // Assigned before SelectedValue is set below, so the SelectedIndexChanged event
                // raised by that assignment sees the same value and skips its check.
                odemetipi = siparis["odemetipi"].ToString();


                label_siparisno.Text = siparis["siparisid"].ToString();
                label_binbirsiparisid.Text = binbirsiparisid;
                label_teslimsaat.Text = siparis["teslimzaman"].ToString();
                label_tarihsaat.Text = siparis["sipariszaman"].ToString();
                uyeadresid = siparis["uyeadresid"].ToString();
                textBox_aciklama.Text = siparis["siparisaciklama"].ToString();
                comboBox_odeme_tipi.SelectedValue = odemetipi;
                label_siparis_tutar.Text = siparis["siparistutar"].ToString();
                label_indirim_tutar.Text = siparis["indirimtutar"].ToString();
                label_genel_tutar.Text = siparis["geneltutar"].ToString();
                masagrup = siparis["masagrup"].ToString();
                masano = siparis["masano"].ToString();
                garsoneleman = siparis["garsoneleman"].ToString();
                garsoadsoyad = sorgu.Veri_Bul("tbl_eleman", "elemanidweb = '" + sql_kacis(garsoneleman) + "'", "adsoyad", "*");

                // An empty uyeadresid is treated as a table order, and the address box shows
                // "masagrup - masano", for example "Bahçe - 4".
                if (uyeadresid == "")
                {
                    label_adres_baslik.Text = "Masa Sipariş :";
                    textBox_adres.Text = masagrup + " - " + masano;
                }
                else
                {
                    label_adres_baslik.Text = "Adres :";
                    textBox_adres.Text = sorgu.web_uye_adres_bul(uyeadresid);
                }

                // With no uyeid the name shown is the waiter's, looked up by garsoneleman, and the
                // phone label gets the firm's number; sms_islem later reads this same label.
                if (uyeid == "")
                {
                    label_adisoyadi_baslik.Text = "Garosn Adı :";
                    label_adisoyadi.Text = garsoadsoyad;
                    label_telefon.Text = firmatel;
                }
                else
                {
                    label_adisoyadi_baslik.Text = "Adı Soyadı :";
                    label_adisoyadi.Text = siparis["uyeadsoyad"].ToString();
                    label_telefon.Text = siparis["uyetelefon"].ToString();
                }
            }
            siparis.Close();
            db.Close();
        }

        private void urun_doldur(string siparisid)
        {
            // Items are cleared before each reload; a new group is added for every detail row
            // below.
            listView_siparisler.Clear();

            db.db_connect(sorgu.sunucu_ip());
            // One row per siparisdetayid, in ascending id order.
            string query_detay = @"select sd.siparisdetayid,sd.entegrasyonurunad,sd.adet,sd.fiyat,sd.detay,sd.detayyazi,sd.ikram from tbl_siparisdetay as sd
            left join tbl_siparis as s on sd.siparisid = s.siparisid
            where s.siparisid = '" + sql_kacis(siparisid) + "' group by sd.siparisdetayid asc";
            MySql.Data.MySqlClient.MySqlDataReader siparisdetay = db.sql_query_select(query_detay);
            while (siparisdetay.Read())
            {
                string adet = sorgu.adet_cevir(siparisdetay["adet"].ToString());
                string fiyat = siparisdetay["fiyat"].ToString();
                // "|" becomes ", " before the '_' split, so one part can contain several
                // comma-separated tokens.
                string detay = siparisdetay["detay"].ToString().Replace("|", ", ");

                string detayyazi = siparisdetay["detayyazi"].ToString();
                string[] detayparcaliste = new string[] { };
                if (detay == "")
                {
                    detay = "Detay Yok";
                }
                else
                {
                    detayparcaliste = detay.Split('_');
                }

                string ikram = siparisdetay["ikram"].ToString();
                // Each detail row gets its own group, keyed by siparisdetayid, with a header such
                // as "Pizza - 2 x 45.00 TL ". grup1 is that group's index and is used for every
                // item of this row.
                int grup1 = listView_siparisler.Groups.Add(new ListViewGroup(siparisdetay["siparisdetayid"].ToString(), siparisdetay["entegrasyonurunad"].ToString() + " - " + adet + " x " + fiyat + " TL "));
                // This literal text is treated as having no written note.
                if (detayyazi == "[object HTMLTextAreaElement]") detayyazi = "";

                // A written note becomes its own item at the top of the group.
                if (detayyazi != "")
                {
                    this.ımageList.Images.Add("resim", global::ZalreTix.Properties.Resources.resim);
                    ListViewItem lst = new ListViewItem(detayyazi, "quateRexLogo.png");
                    lst.Group = listView_siparisler.Groups[grup1];
                    listView_siparisler.Items.Add(lst);
                }

                if (detay == "Detay Yok")
                {
                    this.ımageList.Images.Add("resim", global::ZalreTix.Properties.Resources.resim);
                    ListViewItem lst = new ListViewItem(detay, "quateRexLogo.png");
                    lst.Group = listView_siparisler.Groups[grup1];
                    listView_siparisler.Items.Add(lst);
                }
                else
                {
                    // For each '_' part, the first comma token only picks the icon: "arti.png" if
                    // it contains "extradetay", otherwise the logo. Every token equal to that
                    // first token is then removed. For example, "extradetay,Ketçap,Mayonez" shows
                    // as "Ketçap,Mayonez" with "arti.png", and a part with a single token shows as
                    // empty text.
                    foreach (string parca in detayparcaliste)
                    {
                        string[] detayparcaliste2 = parca.Split(',');
                        string Resimad = "quateRexLogo.png";
                        if (detayparcaliste2[0].IndexOf("extradetay") == -1)
                            Resimad = "quateRexLogo.png";
                        else
                            Resimad = "arti.png";
                        detayparcaliste2 = detayparcaliste2.Where(w => w != detayparcaliste2[0]).ToArray();

                        this.ımageList.Images.Add("resim", global::ZalreTix.Properties.Resources.resim);
                        ListViewItem lst = new ListViewItem(string.Join(",", detayparcaliste2), Resimad);
                        lst.Group = listView_siparisler.Groups[grup1];
                        listView_siparisler.Items.Add(lst);
                    }
                }
            }
            siparisdetay.Close();
            db.Close();
        }

        private void button_onay_Click(object sender, EventArgs e)
        {
            // Approval updates come first and printing second. When adisyonid is empty and the
            // order check returns "ONAY", kurye_islem is set to "BEKLIYOR" before the form closes.
            siparis_onay();
            yazdir_islem();
            // If yazdir_islem already closed the form after Cancel, these steps still run, because
            // Close does not return early from this handler.
            if (adisyonid == "")
            {
                if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                    sorgu.kurye_islem(kasaid, "BEKLIYOR");
            }
            kapat();
            this.Close();
        }

        /// <summary>
        /// Clears the order ids and raises both Form_AnaSayfa flags. FormClosing calls this again
        /// after the explicit calls; it assigns only fixed values, so running it twice has the same
        /// effect.
        /// </summary>
        private void kapat()
        {
            siparisid = string.Empty;
            gelensiparisid = string.Empty;
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;

        }
        private void Form_quateRex_FormClosing(object sender, FormClosingEventArgs e)
        {
            kapat();
        }

        /// <summary>
        /// Enter approves and prints the same way as the approve button. This path also checks
        /// adisyonid before setting the courier state.
        /// </summary>
        private void Form_quateRex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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

        private void timer_onay_Tick(object sender, EventArgs e)
        {
            // The setting is read again on every tick, so changing it takes effect within one
            // interval. Auto-approval waits while the password box or the cancel panel is visible.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "otomatikonay", "*") == "Y")
            {
                if (textBox_sifre.Visible || panel_binbir_iptal.Visible) return;
                siparis_onay();
                   // Prints with the same false flag as yazdir_islem but skips its question box,
                   // so an automatic approval never asks.
                   CodeSorgu.Yazdır("ADİSYON",false,siparisid,kasaid);
                if (adisyonid == "")
                {
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                        sorgu.kurye_islem(kasaid, "BEKLIYOR");
                }
                kapat();
                this.Close();
            }
            else
                sorgu.Ses("1001");
        }

        private void button_iptal_Click(object sender, EventArgs e)
        {
            // When the password check is on, the reason panel opens only after giris_islem accepts
            // a password; otherwise it opens directly.
            if (sorgu.Guvenlik_Sifre_Kontrol())
            {
                textBox_sifre.Visible = true;
                textBox_sifre.Select();
            }
            else
            {
                panel_binbir_iptal.Visible = true;
                textBox_binbir_iptal.Select();
            }
        }

        private void button_yazdir_Click(object sender, EventArgs e)
        {
                // Printing here uses the true flag and changes no order status. This button is
                // disabled while a "BEKLEMEDE" order is being taken.
                CodeSorgu.Yazdır("ADİSYON", true, siparisid, kasaid);
            kapat();
            this.Close();
        }

        private void yazdir_islem()
        {
            // With "mesajgoster" set to "Y" the user is asked first. Cancel closes the form
            // without printing, but the calling handler still finishes its own steps.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "mesajgoster", "*") == "Y")
            {
                DialogResult dialogResult = MessageBox.Show("Adisyon Yazdırılsın mı ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.OK)
                {
                    CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
                }
                else
                    this.Close();
            }
            else
            {
                CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
            }
        }

        private void button_binbir_iptal_Click(object sender, EventArgs e)
        {
            // A reason is required because siparis_iptal stores it in iptalnot and sms_islem uses
            // it in the cancel message.
            if (textBox_binbir_iptal.Text == "")
            {
                MessageBox.Show("Lütfen Açıklama Yazınız ?", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Question);

            }
            else
            {
                DialogResult dialogResult = MessageBox.Show("İptal Etmek İstediğinizden Emin misiniz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.OK)
                {
                    siparis_iptal();
                    // This call comes after the one inside siparis_iptal, so for a non-empty
                    // kasaid it is the last kurye_islem call made for the order.
                    if (kasaid != "")
                        sorgu.kurye_islem(kasaid.ToString(), "IPTAL");
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "RED")
                    {

                    }
                    // These are the same assignments kapat makes, done before Close.
                    siparisid = string.Empty;
                    gelensiparisid = string.Empty;
                    Form_AnaSayfa.kontrol = true;
                    Form_AnaSayfa.yenile = true;
                    this.Close();
                }
            }
        }

        private void siparis_iptal()
        {
            db.db_connect(sorgu.sunucu_ip());
            // The column/value pairs passed to update_values come before the sql_update call that
            // names the table and the condition. The returned statement is run by sql_query, and
            // Convert.ToBoolean turns a zero result into false.
            db.update_values("iptal", "Y");
            db.update_values("onay", "N");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");
            db.update_values("iptalnot", sorgu.ingilizcelestir(textBox_binbir_iptal.Text));
            // Only table orders, marked by a non-empty masagrup, get masadurum "B" here; approval
            // sets "D" instead.
            if (masagrup != "")
                db.update_values("masadurum", "B");
            string siparis = db.sql_update("tbl_siparis", "siparisid = '" + sql_kacis(siparisid) + "'");
            if (Convert.ToBoolean(db.sql_query(siparis)))
            {
                sorgu.gelensiparisid_durum(gelensiparisid.ToString(), "IPTAL");
                // The kurye_islem value depends on the order check: "BEKLIYOR" becomes "RED",
                // anything else becomes "IPTAL".
                if (sorgu.siparisid_onay_kontrol(siparisid) == "BEKLIYOR")
                    sorgu.kurye_islem(kasaid, "RED");
                else
                    sorgu.kurye_islem(kasaid, "IPTAL");
            }
            db.Close();
        }

        private void siparisdetay_iptal()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            string siparis = db.sql_update("tbl_siparisdetay", "siparisid = '" + sql_kacis(siparisid) + "'");
            // A zero result shows the message and leaves the status unchanged.
            if (Convert.ToBoolean(db.sql_query(siparis)))
            {
                sorgu.gelensiparisid_durum(gelensiparisid.ToString(), "IPTAL");
            }
            else
            {
                MessageBox.Show("Daha Önce Onaylanmış.");
            }
            db.Close();
        }

        /// <summary>
        /// This is the first link of the approval chain: order, then detail rows, then tbl_kasa,
        /// then tbl_kasadetay, and finally status "ALINDI". A zero result at any step stops the
        /// rest. Each inner step calls db_connect and db.Close on the same db field before this
        /// method reaches its own db.Close.
        /// </summary>
        private void siparis_onay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "N");
            db.update_values("onay", "Y");
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("kasiyereleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");
            if (masagrup != "")
                db.update_values("masadurum", "D");
            // The iptal = 'N' condition means an order already marked cancelled is not
            // re-approved, and the chain stops here.
            string siparis = db.sql_update("tbl_siparis", "siparisid = '" + sql_kacis(siparisid) + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(siparis)))
            {
                siparisdetay_onay();
            }
            db.Close();
        }

        private void siparisdetay_onay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("onayeleman", Form_AnaSayfa.elemanid);
            string siparis = db.sql_update("tbl_siparisdetay", "siparisid = '" + sql_kacis(siparisid) + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(siparis)))
            {
                siparis_onay_kasa();
            }
            db.Close();
        }

        private void siparis_onay_kasa()
        {
            db.db_connect(sorgu.sunucu_ip());
            // When the combo has no selection, the payment type read from the order row is written
            // back unchanged.
            db.update_values("odemetipi", comboBox_odeme_tipi.SelectedValue == null ? odemetipi : comboBox_odeme_tipi.SelectedValue.ToString());
            db.update_values("odemezaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            // guncelle is written only when kasatakipaktif returns true; tbl_kasadetay below
            // follows the same rule.
            if (sorgu.kasatakipaktif())
                db.update_values("guncelle", "Y");
            string siparis = db.sql_update("tbl_kasa", "kasaid = '" + sql_kacis(kasaid) + "'");
            if (Convert.ToBoolean(db.sql_query(siparis)))
            {
                siparis_onay_kasadetay();
            }
            db.Close();
        }

        private void siparis_onay_kasadetay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("odendi", "Y");
            if (sorgu.kasatakipaktif())
                db.update_values("guncelle", "Y");
            string siparis = db.sql_update("tbl_kasadetay", "kasaid = '" + sql_kacis(kasaid) + "'");
            if (Convert.ToBoolean(db.sql_query(siparis)))
            {
                sorgu.gelensiparisid_durum(gelensiparisid.ToString(), "ALINDI");
            }
            db.Close();
        }

        private void sms_islem(string islem)
        {
            // Nothing is queued without an internet connection or with onay_sms off, and a zero or
            // negative balance calls SMS_Mesaj instead of queuing anything.
            if (sorgu.internet_kontrol() == true)
            {
                if (sorgu.onay_sms())
                {
                    if (sorgu.sms_bakiye() <= 0)
                    {
                        sorgu.SMS_Mesaj();
                    }
                    else
                    {
                        // SMS is sent only to numbers whose first digit is "5".
                        if (label_telefon.Text.StartsWith("5", StringComparison.Ordinal))
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // For table orders this label holds the firm's number set in
                            // siparis_doldur, so the "5" test applies to that number. For an islem
                            // other than "onay" or "iptal", only gsm is given before sql_insert.
                            db.insert_values("gsm", label_telefon.Text);
                            if (islem == "onay")
                            {
                                db.insert_values("mesaj", label_binbirsiparisid.Text + " Nolu Siparisiniz Firma Tarafından Onaylanmıstır.");
                            }
                            else if (islem == "iptal")
                            {
                                db.insert_values("mesaj", label_binbirsiparisid.Text + " Nolu Siparisiniz Firma Tarafından İptal Edilmiştir. Not : " + textBox_binbir_iptal.Text);
                            }
                            string query = db.sql_insert("tbl_sms");
                            if (db.sql_query(query) == 1)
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
            if (e.KeyCode == Keys.Enter)
            {
                giris_islem();
            }
        }

        private void giris_islem()
        {
            if (textBox_sifre.Text.Length != 0)
            {
                // The typed text is accepted only when it equals the value elemansifre_bul returns
                // for it. On a match, the password box is swapped for the reason panel, which also
                // stops the timer from auto-approving in the meantime.
                if (textBox_sifre.Text != sorgu.elemansifre_bul(textBox_sifre.Text))
                {
                    MessageBox.Show("Kullanıcı Şifresi Hatalı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {

                    panel_binbir_iptal.Visible = true;
                    textBox_sifre.Visible = false;
                    textBox_binbir_iptal.Select();

                }
            }
            else
            {
                MessageBox.Show("Lütfen Şifre Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void comboBox_odeme_tipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_odeme_tipi.SelectedValue == null)
                return;
            string combotext = comboBox_odeme_tipi.SelectedValue.ToString();
            // Only a change away from the order's own payment type is checked. A type with
            // odemegizle "Y" is rejected and the order's type is selected again; that reselection
            // raises this event with an equal value, so it stops there.
            if (combotext != odemetipi)
            {
                string odemegizle = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemegizle from tbl_odemetipi where odemeid = '" + sql_kacis(combotext) + "'"), false);
                if (odemegizle == "Y")
                {
                    MessageBox.Show("Online Ödemelerden Birini Seçemezsiz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    comboBox_odeme_tipi.SelectedValue = odemetipi;
                }
            }
        }
    }
}
