/*
 * Shows one incoming order from tbl_gelensiparis in a dialog and lets staff approve, print or
 * cancel it. On Load, siparis_doldur fills the header and urun_doldur fills the item list, both
 * keyed by the public gelensiparisid that the caller must set before showing the form.
 * siparis_doldur also sets siparisid, which approval, printing and cancellation then use. An order
 * still in BEKLEMEDE is moved to ALINIYOR, its close box and print button are disabled, and a
 * timer replays a sound until the order is handled. Every way out ends in kapat, which clears both
 * ids and sets the refresh flags on Form_AnaSayfa.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using System.Threading;

namespace ZalreTix
{
    public class Form_XGarson : Form
    {
        /// <summary>
        /// Each data method calls db_connect and Close around its own work on this shared object.
        /// </summary>
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CaltaNix.CodeDB CodeDB = new CaltaNix.CodeDB();
        CaltaNix.CodeSorgu CodeSorgu = new CaltaNix.CodeSorgu();
        /// <summary>
        /// Set by the caller before Load; it is the key for every query on tbl_gelensiparis and
        /// tbl_siparisdetay.
        /// </summary>
        public string gelensiparisid = string.Empty;
        /// <summary>
        /// Filled from the messageid column in siparis_doldur; it is the key used when updating
        /// tbl_siparis.
        /// </summary>
        public string siparisid = string.Empty;
        string binbirsiparisid = string.Empty;
        string tarihsaat = string.Empty;
        string numara = string.Empty;
        string bilgi = string.Empty;
        string adsoyad = string.Empty;
        string siparismasa = string.Empty;
        /// <summary>
        /// Amount taken from the second bilgi segment, stored with a comma decimal; siparis_iptal
        /// subtracts it from siparistoplam.
        /// </summary>
        string siparistutar = string.Empty;
        string siparisnot = string.Empty;
        string siparisgarson = string.Empty;
        /// <summary>
        /// Stored siparistutar of the whole tbl_siparis row, read through Veri_Bul.
        /// </summary>
        string siparistoplam = string.Empty;

        public Form_XGarson()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escapes a value for use inside single-quoted SQL literals, e.g. O'Brien becomes
        /// O\'Brien; null becomes an empty string rather than throwing.
        /// </summary>
        private static string sql_temizle(string deger)
        {
            return deger == null ? string.Empty : MySqlHelper.EscapeString(deger);
        }

        private void Form_XGarson_Load(object sender, EventArgs e)
        {
            // Header loading must run first because it sets siparisid and the amounts that later
            // handlers depend on.
            siparis_doldur(gelensiparisid);
            urun_doldur(gelensiparisid);
            // Only a waiting order gets the locked, sounding state; for any other state approve
            // and cancel are disabled and only printing remains.
            if (sorgu.gelensiparisid_durum_bul(gelensiparisid) == "BEKLEMEDE")
            {
                this.button_yazdir.Enabled = false;
                this.ControlBox = false;
                sorgu.gelensiparisid_durum(gelensiparisid, "ALINIYOR");
                sorgu.Ses("1001");
                // Starts the 2000 ms timer_onay, so Ses("1001") repeats every two seconds until
                // the form closes.
                this.timer_onay.Enabled = true;
            }
            else
            {
                button_onay.Enabled = false;
                button_iptal.Enabled = false;
            }
        }

        private void siparis_doldur(string gelensiparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_gelensiparis where gelensiparisid = '" + sql_temizle(gelensiparisid) + "'";
            MySqlDataReader reader = db.sql_query_select(sql);
            if (reader.Read())
            {
                this.binbirsiparisid = reader["quaterexid"].ToString();
                this.siparisid = reader["messageid"].ToString();
                this.tarihsaat = reader["tarihsaat"].ToString();
                this.numara = reader["numara"].ToString();
                this.bilgi = reader["bilgi"].ToString();
                // bilgi needs at least four '|' parts or the indexing throws
                // IndexOutOfRangeException. For "A_5|12.50|note|7" this gives masa "A-5", tutar
                // "12,50", note "note" and garson "7". Any part appended after the fourth, such as
                // a cancel note, is ignored here.
                this.siparismasa = bilgi.Split('|')[0].Replace("_", "-");
                this.siparistutar = bilgi.Split('|')[1].Replace(".", ",");
                this.siparisnot = bilgi.Split('|')[2];
                this.siparisgarson = bilgi.Split('|')[3];
                this.siparistoplam = sorgu.Veri_Bul("tbl_siparis", "siparisid = '" + sql_temizle(siparisid) + "'", "siparistutar", "*");
                // With no phone number the name comes from the staff table via the garson id, and
                // the firm's phone is shown instead; otherwise the name is looked up by phone in
                // tbl_uye.
                if (this.numara == "")
                {
                    adsoyad = sorgu.Veri_Bul("tbl_eleman", "elemanidweb = '" + sql_temizle(siparisgarson) + "'", "adsoyad", "*");
                    this.numara = sorgu.Veri_Bul("tbl_ayar", "", "firmatel", "*");
                }
                else
                {
                    adsoyad = sorgu.Veri_Bul("tbl_uye", "uyetelefon = '" + sql_temizle(numara) + "'", "uyeadsoyad", "*");
                }
                label_binbirsiparisid.Text = this.binbirsiparisid;
                label_siparisno.Text = this.siparisid;
                label_tarihsaat.Text = this.tarihsaat;
                label_masa.Text = this.siparismasa;
                label_adisoyadi.Text = this.adsoyad;
                label_telefon.Text = this.numara;
                textBox_aciklama.Text = this.siparisnot;
                label_siparis_tutar.Text = this.siparistutar;
            }
            reader.Close();
            db.Close();
        }

        private void urun_doldur(string gelensiparisid)
        {
            // Clear also drops columns and items so that a reload starts empty.
            listView_siparisler.Clear();
            db.db_connect(sorgu.sunucu_ip());
            // Only rows not cancelled (iptal = 'N') are listed.
            string sql = "select * from tbl_siparisdetay where gelensiparisid = '" + sql_temizle(gelensiparisid) + "' and iptal = 'N' group by siparisdetayid asc";
            MySqlDataReader reader = db.sql_query_select(sql);
            while (reader.Read())
            {
                string adet = this.sorgu.adet_cevir(reader["adet"].ToString());
                string fiyat = reader["fiyat"].ToString();
                string detaylar = reader["detay"].ToString().Replace("|", ", ");
                string[] ayrilmisdetay = new string[] {};
                // '|' has already become ", ", so '_' separates detail entries and ',' separates
                // the parts within one entry.
                if (detaylar == "") detaylar = "Detay Yok"; else ayrilmisdetay = detaylar.Split('_');
                string ikram = reader["ikram"].ToString();
                // Each detail row becomes its own group, headed "name - qty x price TL", and its
                // items are attached to that group by index.
                int grupIndex = listView_siparisler.Groups.Add(new ListViewGroup(reader["siparisdetayid"].ToString(), reader["entegrasyonurunad"].ToString() + " - " + adet + " x " + fiyat + " TL "));
                if (detaylar == "Detay Yok")
                {
                    this.ımageList.Images.Add("resim", Properties.Resources.resim);
                    ListViewItem siparisDetaylari = new ListViewItem(detaylar, "quateRexLogo.png");
                    siparisDetaylari.Group = listView_siparisler.Groups[grupIndex];
                    listView_siparisler.Items.Add(siparisDetaylari);
                }
                else
                {
                    foreach (string detay in ayrilmisdetay)
                    {
                        string[] detayparcaliste = detay.Split(',');
                        string resim = "quateRexLogo.png";
                        // An entry whose first part contains "extradetay" gets the arti.png icon.
                        // Every part equal to the first part is then dropped from the text. For
                        // example, "extradetay|Cheese" becomes "extradetay, Cheese", is shown with
                        // arti.png, and reads " Cheese".
                        if (detayparcaliste[0].IndexOf("extradetay") == -1) resim = "quateRexLogo.png"; else resim = "arti.png";
                        detayparcaliste = detayparcaliste.Where(w => w != detayparcaliste[0]).ToArray();
                        this.ımageList.Images.Add("resim", Properties.Resources.resim);
                        ListViewItem siparisDetaylari = new ListViewItem(String.Join(",", detayparcaliste), resim);
                        siparisDetaylari.Group = listView_siparisler.Groups[grupIndex];
                        listView_siparisler.Items.Add(siparisDetaylari);
                    }
                }
            }
            reader.Close();
            db.Close();
        }

        private void button_onay_Click(object sender, EventArgs e)
        {
            yazdir_islem();
            siparis_onay();
            // Flags every detail row of the order as written after printing and approval.
            CodeDB.Veritabanı("update tbl_siparisdetay set yazildi = 'Y' where siparisid = '" + sql_temizle(siparisid) + "'");
            kapat();
            Close();
        }

        private void Form_XGarson_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close also raises FormClosing, so kapat runs on every close path, including those
            // that have already called it.
            kapat();
        }

        private void kapat()
        {
            this.siparisid = string.Empty;
            this.gelensiparisid = string.Empty;
            // Static flags read by Form_AnaSayfa; both are raised on every close.
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
        }

        private void Form_XGarson_KeyDown(object sender, KeyEventArgs e)
        {
            // The Return key approves first and then prints, the reverse of the order used by
            // button_onay.
            if (e.KeyCode == Keys.Return)
            {
                siparis_onay();
                yazdir_islem();
                if(sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                {
                }
                kapat();
                Close();
            }
        }

        private void timer_onay_Tick(object sender, EventArgs e)
        {
            sorgu.Ses("1001");
            // Auto-approval is read from settings on every tick, so changing it takes effect while
            // the form is open.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "otomatikonay", "*") == "Y")
            {
                CodeSorgu.Yazdır("SİPARİŞ", false, siparisid, gelensiparisid);
                siparis_onay();
                CodeDB.Veritabanı("update tbl_siparisdetay set yazildi = 'Y' where siparisid = '" + sql_temizle(siparisid) + "'");
                kapat();
                Close();
            }
        }

        private void button_iptal_Click(object sender, EventArgs e)
        {
            // When the security check is on, a staff password is needed before the cancel-reason
            // panel opens; giris_islem handles that entry.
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
            // Reprint passes true as the second argument, whereas the approval paths pass false.
            CodeSorgu.Yazdır("SİPARİŞ", true, siparisid, gelensiparisid);
            kapat();
            Close();
        }

        private void yazdir_islem()
        {
            // With mesajgoster = Y, the user chooses between printing the bill (ADİSYON) and
            // closing; otherwise the order slip (SİPARİŞ) is printed directly.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "mesajgoster", "*") == "Y")
            {
                DialogResult result = MessageBox.Show("Adisyon Yazdırılsın mı ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK) CodeSorgu.Yazdır("ADİSYON", false, siparisid, null); else this.Close();
            }
            else CodeSorgu.Yazdır("SİPARİŞ", false, siparisid, gelensiparisid);
        }

        private void button_binbir_iptal_Click(object sender, EventArgs e)
        {
            // A non-empty reason is required, and the cancel is confirmed before siparis_iptal
            // runs.
            if (textBox_binbir_iptal.Text == "") MessageBox.Show("Lütfen Açıklama Yazınız ?", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Question);
            else
            {
                DialogResult result = MessageBox.Show("İptal Etmek İstediğinizden Emin misiniz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    siparis_iptal();
                    // These lines repeat kapat's work before Close, which runs it again through
                    // FormClosing.
                    this.siparisid = string.Empty;
                    this.gelensiparisid = string.Empty;
                    Form_AnaSayfa.kontrol = true;
                    Form_AnaSayfa.yenile = true;
                    this.Close();
                }
            }
        }

        private void siparis_iptal()
        {
            // Both amounts are parsed with the current culture. Example: total 30 minus this
            // order's 12,5 leaves 17,5, and the ',' to '.' replace below stores it as 17.5.
            double d1 = Convert.ToDouble(this.siparistoplam); 
            double d2 = Convert.ToDouble(this.siparistutar);
            double totalSiparisFiyat = d1 - d2;
            string iptalNot = sorgu.ingilizcelestir(textBox_binbir_iptal.Text);
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("siparistutar", totalSiparisFiyat.ToString().Replace(",", "."));
            // Only when nothing is left is the table freed and the whole order marked cancelled;
            // otherwise only the amount and the note change.
            if(totalSiparisFiyat == 0)
            {
                db.update_values("masadurum", "B");
                db.update_values("iptal", "Y");
                db.update_values("onay", "N");
                db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
                db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            }
            db.update_values("guncelle", "Y");
            db.update_values("iptalnot", iptalNot);
            // The update_values calls above are made before sql_update builds the statement for
            // this siparisid.
            string qr = db.sql_update("tbl_siparis", "siparisid = '" + sql_temizle(siparisid) + "'");
            // Detail cancellation, the IPTAL status and appending the note to bilgi follow only if
            // the order update reports success.
            if (Convert.ToBoolean(db.sql_query(qr)))
            {
                siparisdetay_iptal();
                sorgu.gelensiparisid_durum(gelensiparisid, "IPTAL");
                // Adds the note as an extra '|' segment of bilgi, after the four that
                // siparis_doldur reads.
                sorgu.Veri_Kaydet("update tbl_gelensiparis set bilgi = concat(bilgi,'|" + sql_temizle(iptalNot) + "') where gelensiparisid = '" + sql_temizle(gelensiparisid) + "'");
            }
            db.Close();
        }

        private void siparisdetay_iptal()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            // Cancels every detail row of the incoming order, with no filter on approval.
            string qr = db.sql_update("tbl_siparisdetay", "gelensiparisid = '" + sql_temizle(gelensiparisid) + "'");
            if (Convert.ToBoolean(db.sql_query(qr)))
            {
                sorgu.gelensiparisid_durum(gelensiparisid, "IPTAL");
            }
            else
            {
                MessageBox.Show("Daha Önce Onaylanmış.");
            }
            db.Close();
        }

        private void siparis_onay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "N");
            db.update_values("onay", "Y");
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("kasiyereleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");
            // The iptal = 'N' condition keeps an order that has already been cancelled from being
            // approved.
            string qr = db.sql_update("tbl_siparis", "siparisid = '" + sql_temizle(siparisid) + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(qr)))
            {
                // Sets the status to ALINDI and stamps the detail rows only after tbl_siparis
                // accepts the update.
                sorgu.gelensiparisid_durum(gelensiparisid, "ALINDI");
                siparisdetay_onay();
            }
            db.Close();
        }

        private void siparisdetay_onay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("onayeleman", Form_AnaSayfa.elemanid);
            // Stamps approval time and employee only on detail rows that are not cancelled.
            string qr = db.sql_update("tbl_siparisdetay", "gelensiparisid = '" + sql_temizle(gelensiparisid) + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(qr)))
            {
            }
            db.Close();
        }

        private void textBox_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                giris_islem();
            }
        }

        private void giris_islem()
        {
            if (textBox_sifre.Text.Length != 0)
            {
                // The entry is accepted when elemansifre_bul returns the same text that was typed;
                // an empty entry is rejected earlier.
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

        /// <summary>
        /// Holds timer_onay and ımageList so they are disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the timer to a 2000 ms interval. The image list is filled from a blank 96x16 strip,
        /// giving six 16x16 slots whose key names (for example quateRexLogo.png and arti.png) are
        /// what urun_doldur uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_XGarson));
            this.timer_onay = new System.Windows.Forms.Timer(this.components);
            this.ımageList = new System.Windows.Forms.ImageList(this.components);
            this.label_siparis_tutar_tl = new System.Windows.Forms.Label();
            this.label_siparis_tutar_baslik = new System.Windows.Forms.Label();
            this.button_binbir_iptal = new System.Windows.Forms.Button();
            this.panel_binbir_iptal = new System.Windows.Forms.Panel();
            this.label_binbir_iptal = new System.Windows.Forms.Label();
            this.textBox_binbir_iptal = new System.Windows.Forms.TextBox();
            this.label_siparis_tutar = new System.Windows.Forms.Label();
            this.textBox_sifre = new System.Windows.Forms.TextBox();
            this.listView_siparisler = new System.Windows.Forms.ListView();
            this.button_iptal = new System.Windows.Forms.Button();
            this.button_onay = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.textBox_aciklama = new System.Windows.Forms.TextBox();
            this.label_adisoyadi = new System.Windows.Forms.Label();
            this.label_telefon = new System.Windows.Forms.Label();
            this.label_aciklama_baslik = new System.Windows.Forms.Label();
            this.label_telefon_baslik = new System.Windows.Forms.Label();
            this.label_adisoyadi_baslik = new System.Windows.Forms.Label();
            this.label_binbirsiparisid = new System.Windows.Forms.Label();
            this.label_siparisno = new System.Windows.Forms.Label();
            this.label_binbirsiparisidnot = new System.Windows.Forms.Label();
            this.label_tarihsaat = new System.Windows.Forms.Label();
            this.label_siparisnonot = new System.Windows.Forms.Label();
            this.label_tarihsaat_baslik = new System.Windows.Forms.Label();
            this.pictureBox_yslogo = new System.Windows.Forms.PictureBox();
            this.label_masa_baslik = new System.Windows.Forms.Label();
            this.label_masa = new System.Windows.Forms.Label();
            this.panel_binbir_iptal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yslogo)).BeginInit();
            this.SuspendLayout();
            // 
            // timer_onay
            // 
            this.timer_onay.Interval = 2000;
            this.timer_onay.Tick += new System.EventHandler(this.timer_onay_Tick);
            // 
            // ımageList
            // 
            this.ımageList.Images.AddStrip(new System.Drawing.Bitmap(16 * 6, 16));
            this.ımageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList.Images.SetKeyName(0, "eksi.png");
            this.ımageList.Images.SetKeyName(1, "onay.png");
            this.ımageList.Images.SetKeyName(2, "arti.png");
            this.ımageList.Images.SetKeyName(3, "resim");
            this.ımageList.Images.SetKeyName(4, "quateRexLogo.png");
            this.ımageList.Images.SetKeyName(5, "hediye.png");
            // 
            // label_siparis_tutar_tl
            // 
            this.label_siparis_tutar_tl.AutoSize = true;
            this.label_siparis_tutar_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar_tl.Location = new System.Drawing.Point(188, 303);
            this.label_siparis_tutar_tl.Name = "label_siparis_tutar_tl";
            this.label_siparis_tutar_tl.Size = new System.Drawing.Size(27, 17);
            this.label_siparis_tutar_tl.TabIndex = 155;
            this.label_siparis_tutar_tl.Text = "TL";
            // 
            // label_siparis_tutar_baslik
            // 
            this.label_siparis_tutar_baslik.AutoSize = true;
            this.label_siparis_tutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar_baslik.Location = new System.Drawing.Point(13, 302);
            this.label_siparis_tutar_baslik.Name = "label_siparis_tutar_baslik";
            this.label_siparis_tutar_baslik.Size = new System.Drawing.Size(112, 17);
            this.label_siparis_tutar_baslik.TabIndex = 154;
            this.label_siparis_tutar_baslik.Text = "Sipariş Tutar :";
            // 
            // button_binbir_iptal
            // 
            this.button_binbir_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_binbir_iptal.ForeColor = System.Drawing.Color.Red;
            this.button_binbir_iptal.Location = new System.Drawing.Point(116, 123);
            this.button_binbir_iptal.Name = "button_binbir_iptal";
            this.button_binbir_iptal.Size = new System.Drawing.Size(88, 22);
            this.button_binbir_iptal.TabIndex = 1;
            this.button_binbir_iptal.Text = "Siparişi İptal Et";
            this.button_binbir_iptal.UseVisualStyleBackColor = true;
            this.button_binbir_iptal.Click += new System.EventHandler(this.button_binbir_iptal_Click);
            // 
            // panel_binbir_iptal
            // 
            this.panel_binbir_iptal.Controls.Add(this.label_binbir_iptal);
            this.panel_binbir_iptal.Controls.Add(this.button_binbir_iptal);
            this.panel_binbir_iptal.Controls.Add(this.textBox_binbir_iptal);
            this.panel_binbir_iptal.Location = new System.Drawing.Point(11, 327);
            this.panel_binbir_iptal.Name = "panel_binbir_iptal";
            this.panel_binbir_iptal.Padding = new System.Windows.Forms.Padding(3);
            this.panel_binbir_iptal.Size = new System.Drawing.Size(210, 150);
            this.panel_binbir_iptal.TabIndex = 158;
            this.panel_binbir_iptal.Visible = false;
            // 
            // label_binbir_iptal
            // 
            this.label_binbir_iptal.AutoSize = true;
            this.label_binbir_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_binbir_iptal.Location = new System.Drawing.Point(5, 126);
            this.label_binbir_iptal.Name = "label_binbir_iptal";
            this.label_binbir_iptal.Size = new System.Drawing.Size(104, 17);
            this.label_binbir_iptal.TabIndex = 2;
            this.label_binbir_iptal.Text = "İptal Nedeni !";
            // 
            // textBox_binbir_iptal
            // 
            this.textBox_binbir_iptal.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_binbir_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_binbir_iptal.Location = new System.Drawing.Point(3, 3);
            this.textBox_binbir_iptal.Multiline = true;
            this.textBox_binbir_iptal.Name = "textBox_binbir_iptal";
            this.textBox_binbir_iptal.Size = new System.Drawing.Size(204, 116);
            this.textBox_binbir_iptal.TabIndex = 0;
            // 
            // label_siparis_tutar
            // 
            this.label_siparis_tutar.AutoSize = true;
            this.label_siparis_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar.Location = new System.Drawing.Point(131, 303);
            this.label_siparis_tutar.Name = "label_siparis_tutar";
            this.label_siparis_tutar.Size = new System.Drawing.Size(40, 17);
            this.label_siparis_tutar.TabIndex = 156;
            this.label_siparis_tutar.Text = "0.00";
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_sifre.Location = new System.Drawing.Point(87, 408);
            this.textBox_sifre.MaxLength = 10;
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.PasswordChar = '★';
            this.textBox_sifre.Size = new System.Drawing.Size(119, 38);
            this.textBox_sifre.TabIndex = 153;
            this.textBox_sifre.Visible = false;
            this.textBox_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_sifre_KeyDown);
            // 
            // listView_siparisler
            // 
            this.listView_siparisler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_siparisler.HideSelection = false;
            this.listView_siparisler.LargeImageList = this.ımageList;
            this.listView_siparisler.Location = new System.Drawing.Point(228, 9);
            this.listView_siparisler.MultiSelect = false;
            this.listView_siparisler.Name = "listView_siparisler";
            this.listView_siparisler.Size = new System.Drawing.Size(256, 515);
            this.listView_siparisler.SmallImageList = this.ımageList;
            this.listView_siparisler.TabIndex = 152;
            this.listView_siparisler.UseCompatibleStateImageBehavior = false;
            this.listView_siparisler.View = System.Windows.Forms.View.Tile;
            // 
            // button_iptal
            // 
            this.button_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Image = global::ZalreTix.Properties.Resources.iptal;
            this.button_iptal.Location = new System.Drawing.Point(10, 395);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(209, 62);
            this.button_iptal.TabIndex = 151;
            this.button_iptal.Text = "İptal";
            this.button_iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // button_onay
            // 
            this.button_onay.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_onay.Image = global::ZalreTix.Properties.Resources.onay;
            this.button_onay.Location = new System.Drawing.Point(11, 463);
            this.button_onay.Name = "button_onay";
            this.button_onay.Size = new System.Drawing.Size(208, 62);
            this.button_onay.TabIndex = 150;
            this.button_onay.Text = "Onay";
            this.button_onay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_onay.UseVisualStyleBackColor = true;
            this.button_onay.Click += new System.EventHandler(this.button_onay_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Image = global::ZalreTix.Properties.Resources.yazdir;
            this.button_yazdir.Location = new System.Drawing.Point(10, 327);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(209, 62);
            this.button_yazdir.TabIndex = 149;
            this.button_yazdir.Text = "Yazdır";
            this.button_yazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // textBox_aciklama
            // 
            this.textBox_aciklama.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_aciklama.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_aciklama.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_aciklama.Location = new System.Drawing.Point(16, 202);
            this.textBox_aciklama.Multiline = true;
            this.textBox_aciklama.Name = "textBox_aciklama";
            this.textBox_aciklama.ReadOnly = true;
            this.textBox_aciklama.Size = new System.Drawing.Size(205, 88);
            this.textBox_aciklama.TabIndex = 147;
            // 
            // label_adisoyadi
            // 
            this.label_adisoyadi.AutoSize = true;
            this.label_adisoyadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adisoyadi.Location = new System.Drawing.Point(84, 124);
            this.label_adisoyadi.Name = "label_adisoyadi";
            this.label_adisoyadi.Size = new System.Drawing.Size(67, 13);
            this.label_adisoyadi.TabIndex = 144;
            this.label_adisoyadi.Text = "Adı Soyadı";
            // 
            // label_telefon
            // 
            this.label_telefon.AutoSize = true;
            this.label_telefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_telefon.Location = new System.Drawing.Point(67, 146);
            this.label_telefon.Name = "label_telefon";
            this.label_telefon.Size = new System.Drawing.Size(50, 13);
            this.label_telefon.TabIndex = 143;
            this.label_telefon.Text = "Telefon";
            // 
            // label_aciklama_baslik
            // 
            this.label_aciklama_baslik.AutoSize = true;
            this.label_aciklama_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama_baslik.Location = new System.Drawing.Point(12, 186);
            this.label_aciklama_baslik.Name = "label_aciklama_baslik";
            this.label_aciklama_baslik.Size = new System.Drawing.Size(66, 13);
            this.label_aciklama_baslik.TabIndex = 142;
            this.label_aciklama_baslik.Text = "Açıklama :";
            // 
            // label_telefon_baslik
            // 
            this.label_telefon_baslik.AutoSize = true;
            this.label_telefon_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_telefon_baslik.Location = new System.Drawing.Point(12, 146);
            this.label_telefon_baslik.Name = "label_telefon_baslik";
            this.label_telefon_baslik.Size = new System.Drawing.Size(58, 13);
            this.label_telefon_baslik.TabIndex = 140;
            this.label_telefon_baslik.Text = "Telefon :";
            // 
            // label_adisoyadi_baslik
            // 
            this.label_adisoyadi_baslik.AutoSize = true;
            this.label_adisoyadi_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adisoyadi_baslik.Location = new System.Drawing.Point(12, 124);
            this.label_adisoyadi_baslik.Name = "label_adisoyadi_baslik";
            this.label_adisoyadi_baslik.Size = new System.Drawing.Size(75, 13);
            this.label_adisoyadi_baslik.TabIndex = 139;
            this.label_adisoyadi_baslik.Text = "Adı Soyadı :";
            // 
            // label_binbirsiparisid
            // 
            this.label_binbirsiparisid.AutoSize = true;
            this.label_binbirsiparisid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_binbirsiparisid.Location = new System.Drawing.Point(99, 83);
            this.label_binbirsiparisid.Name = "label_binbirsiparisid";
            this.label_binbirsiparisid.Size = new System.Drawing.Size(14, 13);
            this.label_binbirsiparisid.TabIndex = 135;
            this.label_binbirsiparisid.Text = "1";
            // 
            // label_siparisno
            // 
            this.label_siparisno.AutoSize = true;
            this.label_siparisno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparisno.Location = new System.Drawing.Point(82, 62);
            this.label_siparisno.Name = "label_siparisno";
            this.label_siparisno.Size = new System.Drawing.Size(14, 13);
            this.label_siparisno.TabIndex = 136;
            this.label_siparisno.Text = "1";
            // 
            // label_binbirsiparisidnot
            // 
            this.label_binbirsiparisidnot.AutoSize = true;
            this.label_binbirsiparisidnot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_binbirsiparisidnot.Location = new System.Drawing.Point(12, 83);
            this.label_binbirsiparisidnot.Name = "label_binbirsiparisidnot";
            this.label_binbirsiparisidnot.Size = new System.Drawing.Size(81, 13);
            this.label_binbirsiparisidnot.TabIndex = 132;
            this.label_binbirsiparisidnot.Text = "Xgarson No :";
            // 
            // label_tarihsaat
            // 
            this.label_tarihsaat.AutoSize = true;
            this.label_tarihsaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarihsaat.Location = new System.Drawing.Point(91, 102);
            this.label_tarihsaat.Name = "label_tarihsaat";
            this.label_tarihsaat.Size = new System.Drawing.Size(115, 13);
            this.label_tarihsaat.TabIndex = 134;
            this.label_tarihsaat.Text = "08.01.2016 - 13:21";
            // 
            // label_siparisnonot
            // 
            this.label_siparisnonot.AutoSize = true;
            this.label_siparisnonot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparisnonot.Location = new System.Drawing.Point(12, 62);
            this.label_siparisnonot.Name = "label_siparisnonot";
            this.label_siparisnonot.Size = new System.Drawing.Size(73, 13);
            this.label_siparisnonot.TabIndex = 133;
            this.label_siparisnonot.Text = "Sipariş No :";
            // 
            // label_tarihsaat_baslik
            // 
            this.label_tarihsaat_baslik.AutoSize = true;
            this.label_tarihsaat_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarihsaat_baslik.Location = new System.Drawing.Point(12, 102);
            this.label_tarihsaat_baslik.Name = "label_tarihsaat_baslik";
            this.label_tarihsaat_baslik.Size = new System.Drawing.Size(82, 13);
            this.label_tarihsaat_baslik.TabIndex = 131;
            this.label_tarihsaat_baslik.Text = "Tarih - Saat :";
            // 
            // pictureBox_yslogo
            // 
            this.pictureBox_yslogo.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox_yslogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_yslogo.Image")));
            this.pictureBox_yslogo.Location = new System.Drawing.Point(11, 9);
            this.pictureBox_yslogo.Name = "pictureBox_yslogo";
            this.pictureBox_yslogo.Size = new System.Drawing.Size(209, 50);
            this.pictureBox_yslogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_yslogo.TabIndex = 130;
            this.pictureBox_yslogo.TabStop = false;
            // 
            // label_masa_baslik
            // 
            this.label_masa_baslik.AutoSize = true;
            this.label_masa_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_masa_baslik.Location = new System.Drawing.Point(12, 166);
            this.label_masa_baslik.Name = "label_masa_baslik";
            this.label_masa_baslik.Size = new System.Drawing.Size(45, 13);
            this.label_masa_baslik.TabIndex = 141;
            this.label_masa_baslik.Text = "Masa :";
            // 
            // label_masa
            // 
            this.label_masa.AutoSize = true;
            this.label_masa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_masa.Location = new System.Drawing.Point(63, 166);
            this.label_masa.Name = "label_masa";
            this.label_masa.Size = new System.Drawing.Size(57, 13);
            this.label_masa.TabIndex = 159;
            this.label_masa.Text = "Masa No";
            // 
            // Form_XGarson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(495, 536);
            this.Controls.Add(this.label_masa);
            this.Controls.Add(this.label_siparis_tutar_tl);
            this.Controls.Add(this.label_siparis_tutar_baslik);
            this.Controls.Add(this.panel_binbir_iptal);
            this.Controls.Add(this.label_siparis_tutar);
            this.Controls.Add(this.textBox_sifre);
            this.Controls.Add(this.listView_siparisler);
            this.Controls.Add(this.button_iptal);
            this.Controls.Add(this.button_onay);
            this.Controls.Add(this.button_yazdir);
            this.Controls.Add(this.textBox_aciklama);
            this.Controls.Add(this.label_adisoyadi);
            this.Controls.Add(this.label_telefon);
            this.Controls.Add(this.label_aciklama_baslik);
            this.Controls.Add(this.label_masa_baslik);
            this.Controls.Add(this.label_telefon_baslik);
            this.Controls.Add(this.label_adisoyadi_baslik);
            this.Controls.Add(this.label_binbirsiparisid);
            this.Controls.Add(this.label_siparisno);
            this.Controls.Add(this.label_binbirsiparisidnot);
            this.Controls.Add(this.label_tarihsaat);
            this.Controls.Add(this.label_siparisnonot);
            this.Controls.Add(this.label_tarihsaat_baslik);
            this.Controls.Add(this.pictureBox_yslogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_XGarson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "XGarson";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_XGarson_FormClosing);
            this.Load += new System.EventHandler(this.Form_XGarson_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_XGarson_KeyDown);
            this.panel_binbir_iptal.ResumeLayout(false);
            this.panel_binbir_iptal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yslogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls are created in InitializeComponent; the handlers above read their text and
        /// toggle their Visible and Enabled state.
        /// </summary>
        private System.Windows.Forms.Timer timer_onay;
        private System.Windows.Forms.ImageList ımageList;
        private System.Windows.Forms.Label label_siparis_tutar_tl;
        private System.Windows.Forms.Label label_siparis_tutar_baslik;
        private System.Windows.Forms.Button button_binbir_iptal;
        private System.Windows.Forms.Panel panel_binbir_iptal;
        private System.Windows.Forms.Label label_binbir_iptal;
        private System.Windows.Forms.TextBox textBox_binbir_iptal;
        private System.Windows.Forms.Label label_siparis_tutar;
        private System.Windows.Forms.TextBox textBox_sifre;
        private System.Windows.Forms.ListView listView_siparisler;
        private System.Windows.Forms.Button button_iptal;
        private System.Windows.Forms.Button button_onay;
        private System.Windows.Forms.Button button_yazdir;
        private System.Windows.Forms.TextBox textBox_aciklama;
        private System.Windows.Forms.Label label_adisoyadi;
        private System.Windows.Forms.Label label_telefon;
        private System.Windows.Forms.Label label_aciklama_baslik;
        private System.Windows.Forms.Label label_telefon_baslik;
        private System.Windows.Forms.Label label_adisoyadi_baslik;
        private System.Windows.Forms.Label label_binbirsiparisid;
        private System.Windows.Forms.Label label_siparisno;
        private System.Windows.Forms.Label label_binbirsiparisidnot;
        private System.Windows.Forms.Label label_tarihsaat;
        private System.Windows.Forms.Label label_siparisnonot;
        private System.Windows.Forms.Label label_tarihsaat_baslik;
        private System.Windows.Forms.PictureBox pictureBox_yslogo;
        private System.Windows.Forms.Label label_masa_baslik;
        private System.Windows.Forms.Label label_masa;
    }
}
