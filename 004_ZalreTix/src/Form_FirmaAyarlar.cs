/*
 * Settings window for company data and program options. On Load it stops early when the firmaad
 * lookup in tbl_ayar comes back empty; otherwise it fills the sehir, ilce, semt and payment-type
 * lists, loads stored values from tbl_ayar, tbl_ayarprogram and the HKCU\ZalreTix registry key,
 * and reflects the Windows Run entry. The save button writes everything back in one pass: registry
 * first, then the database through the shared Mysql and Sorgu helpers, then the logo and
 * notification sounds, then it closes the form. The sehir, ilce and semt combo boxes form a
 * cascade where changing one reloads the next, so the lists must be filled before stored values
 * are selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Authenticators;
using ZalreTix.Properties;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using CaltaNix;
using System.Management;

namespace ZalreTix
{
    public partial class Form_FirmaAyarlar : Form
    {
        /// <summary>
        /// Helper objects shared by every method. db is connected with
        /// db_connect(sorgu.sunucu_ip()) at the start of each method that uses it and closed at its
        /// end. sorgu is called with a table name and a column name, through Veri_Bul for reads and
        /// Veri_Guncelle for writes.
        /// </summary>
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();
        Tool tool = new Tool();

        string mesaiid = string.Empty;
        public Form_FirmaAyarlar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the whole load sequence once, when the form is shown. Several steps read registry
        /// values with no null checks, so the ZalreTix key and its telkod, kapattimer,
        /// masakapattimer and otogiris values must exist, or Load throws.
        /// </summary>
        private void Form_FirmaAyarlar_Load(object sender, EventArgs e)
        {
            // The icon is swapped only when Registry_VeriOku returns a non-null value for
            // betaposs. Otherwise the form keeps its default icon.
            if (tool.Registry_VeriOku("betaposs") != null) Icon = Properties.Resources.betaicon;
            // With no stored company name, nothing below runs. The form closes first and the
            // warning is shown after it.
            if (sorgu.Veri_Bul("tbl_ayar", "", "firmaad", "*") == "")
            {
                Close();
                MessageBox.Show("Firma Bilgileri Gelmemiştir! Lütfen Bekleyiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The order matters. The sehir list must have a data source before Bilgi_Cek
                // assigns comboBox_sehir.SelectedValue. That assignment fires
                // comboBox_sehir_SelectedIndexChanged, which fills ilce, so the stored ilce value
                // can then match an item.
                sehir_doldur();
                Bilgi_Cek();
                odeme_tipi_doldur();
                // OpenSubKey returns null when the key is missing and GetValue returns null when
                // the value is missing. Either case throws a NullReferenceException here.
                textBox_telefon_alankod.Text = Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("telkod").ToString();

                // The registry stores this value with three extra trailing characters, which are
                // cut off for display. For example, "30000" is shown as "30", and
                // button_kaydet_Click appends "000" again on save. A stored string shorter than
                // three characters makes Remove throw.
                string webipariskapattimer = Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("kapattimer").ToString();
                textBox_uyesipariskapat.Text = webipariskapattimer.Remove(webipariskapattimer.Length - 3, 3);

                // Same three-character trim as above, applied to the masakapattimer value.
                string masaipariskapattimer = Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("masakapattimer").ToString();
                textBox_masasipariskapat.Text = masaipariskapattimer.Remove(masaipariskapattimer.Length - 3, 3);

                // programtur() can be called up to three times, once per branch. Y, S and H each
                // check one radio button. Any other value leaves all three unchecked.
                if (sorgu.programtur() == "Y") radioButton_yemek.Checked = true;
                else if (sorgu.programtur() == "S") radioButton_sutup.Checked = true;
                else if (sorgu.programtur() == "H") radioButton_hizmet.Checked = true;

                // Only the exact value "Y" checks the distiribitor box.
                if (sorgu.distiribitor() == "Y") checkBox_distiribitor.Checked = true;
                else checkBox_distiribitor.Checked = false;

                // The stored value must be the literal text "Checked". Anything else unchecks the
                // box.
                if (Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("otogiris").ToString() == "Checked") checkBox_otogiris.Checked = true;
                else checkBox_otogiris.Checked = false;

                // The try block covers the case where the Run key value is absent. GetValue then
                // returns null, ToString throws, and the catch unchecks the box. A value pointing
                // to another path leaves the box at its designer default.
                try
                {
                    RegistryKey reg = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    // The Run entry is compared with the executable path wrapped in double quotes.
                    // An unquoted path would not match.
                    if (reg.GetValue("CyvaTra").ToString() == "\"" + Application.ExecutablePath + "\"")
                    {
                        checkBox_otobaslangic.Checked = true;
                    }
                }
                catch
                {
                    checkBox_otobaslangic.Checked = false;
                }
                // The logo is loaded only when the firmalogo lookup is non-empty. The image comes
                // from the stream returned by sorgu.firma_logo().
                if(sorgu.Veri_Bul("tbl_ayarprogram", "", "firmalogo", "*") != "") pictureBox_firmalogo.Image = Image.FromStream(sorgu.firma_logo());
                else pictureBox_firmalogo.Image = null;

                // Runs last, so the sound combo boxes are filled only after all other settings
                // have loaded.
                ses_listele();
            }
        }
        /// <summary>
        /// Fills the four notification combo boxes with the same fixed list of sound names, then
        /// selects each box's stored value from tbl_ayarprogram.
        /// </summary>
        private void ses_listele()
        {
            // These names are the only values that can be selected. A stored value outside this
            // list matches no item, and that combo box keeps its current selection.
            string[] plug = { "orjinal", "htc", "chinese", "bird", "bike", "magic", "olddoor", "shipbell", "twotone" };

            // Each name is added to all four boxes, so they always offer identical choices. This
            // runs once per Load, so the items are not duplicated.
            foreach (string name in plug)
            {
                comboBox_ysbildirim.Items.Add(name);
                comboBox_1001bildirim.Items.Add(name);
                comboBox_gybildirim.Items.Add(name);
                comboBox_tybildirim.Items.Add(name);
            }
            string yeniurunses = sorgu.Veri_Bul("tbl_ayarprogram", "", "yssound", "*");
            string binbirsorunses = sorgu.Veri_Bul("tbl_ayarprogram", "", "binbirsorund", "*");
            string gelengidiyorses = sorgu.Veri_Bul("tbl_ayarprogram", "", "gysound", "*");
            string tyses = sorgu.Veri_Bul("tbl_ayarprogram", "", "tysound", "*");
            // SelectedItem is set by equality with the list strings. For example, a stored "bird"
            // selects the fourth item.
            comboBox_ysbildirim.SelectedItem = yeniurunses;
            comboBox_1001bildirim.SelectedItem = binbirsorunses;
            comboBox_gybildirim.SelectedItem = gelengidiyorses;
            comboBox_tybildirim.SelectedItem = tyses;
        }
        /// <summary>
        /// Saves the tbl_ayar company fields and two tbl_ayarprogram timing fields. It is called
        /// from button_kaydet_Click before bilgi_kaydet_ayarprogram.
        /// </summary>
        private void bilgi_kaydet()
        {
            // Each update_values call queues a column and value on the db object. The queued pairs
            // are then turned into one statement by sql_update_not_where.
            db.db_connect(sorgu.sunucu_ip());
            // Empty text boxes and null combo selections are skipped. Clearing a field in the form
            // therefore keeps its old value in the database instead of blanking it.
            if (textBox_firmaad.Text != "") db.update_values("firmaad", textBox_firmaad.Text);
            if (textBox_firmatel.Text != "") db.update_values("firmatel", textBox_firmatel.Text);
            if (textBox_firmagsm.Text != "") db.update_values("firmagsm", textBox_firmagsm.Text);
            if (textBox_firmawebsite.Text != "") db.update_values("firmaweb", textBox_firmawebsite.Text);
            if (textBox_firmaemail.Text != "") db.update_values("firmaeposta", textBox_firmaemail.Text);
            if (comboBox_sehir.SelectedValue != null) db.update_values("firmasehir", comboBox_sehir.SelectedValue.ToString());
            if (comboBox_ilce.SelectedValue != null) db.update_values("firmailce", comboBox_ilce.SelectedValue.ToString());
            if (comboBox_semt.SelectedValue != null) db.update_values("firmasemt", comboBox_semt.SelectedValue.ToString());
            if (textBox_adres.Text != "") db.update_values("firmaadres", textBox_adres.Text);
            if (textBox_garsoniye.Text != "") db.update_values("garsoniye", textBox_garsoniye.Text);
            // guncelle is written as "Y" on every save, even when no other field changed.
            db.update_values("guncelle", "Y");
            // The string built for tbl_ayar is executed through sql_query, and then the connection
            // is closed. Both steps happen before the sorgu updates below.
            string sql = db.sql_update_not_where("tbl_ayar");
            db.sql_query(sql);
            db.Close();

            // These two values are written as typed, including empty text, unlike the fields
            // above.
            sorgu.Veri_Guncelle("tbl_ayarprogram", "", "siparisguvenlikzaman", textBox_siparisguvenlikzaman.Text);
            sorgu.Veri_Guncelle("tbl_ayarprogram", "", "masasiparisyazdirsure", textBox_masasiparisyazdirsure.Text);
        }
        /// <summary>
        /// Copies stored values into the controls. It is called from Load after sehir_doldur, so
        /// the sehir SelectedValue can match a loaded row.
        /// </summary>
        private void Bilgi_Cek()
        {
            // Each Veri_Bul call performs its own lookup, so this method issues one read per
            // setting.
            textBox_firmaad.Text = sorgu.Veri_Bul("tbl_ayar", "", "firmaad", "*");
            textBox_firmatel.Text = sorgu.Veri_Bul("tbl_ayar", "", "firmatel", "*");
            textBox_firmagsm.Text = sorgu.Veri_Bul("tbl_ayar", "", "firmagsm", "*");
            textBox_firmawebsite.Text = sorgu.Veri_Bul("tbl_ayar", "", "firmaweb", "*");
            textBox_firmaemail.Text = sorgu.Veri_Bul("tbl_ayar", "", "firmaeposta", "*");
            // Setting the sehir value triggers the cascade that fills ilce. Setting ilce then
            // fills semt, so the semt assignment below can find its row.
            comboBox_sehir.SelectedValue = sorgu.Veri_Bul("tbl_ayar", "", "firmasehir", "*");
            comboBox_ilce.SelectedValue = sorgu.Veri_Bul("tbl_ayar", "", "firmailce", "*");
            comboBox_semt.SelectedValue = sorgu.Veri_Bul("tbl_ayar", "", "firmasemt", "*");
            textBox_adres.Text = sorgu.Veri_Bul("tbl_ayar", "", "firmaadres", "*");
            textBox_garsoniye.Text = sorgu.Veri_Bul("tbl_ayar", "", "garsoniye", "*");
            // Every checkbox is only ever set to true here. A stored value other than "Y" leaves
            // the box at its designer default.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "selfservis", "*") == "Y") checkBox_selfservis.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "odemetipkontrol", "*") == "Y") checkBox_odemetipikontrol.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol", "*") == "Y") checkBox_adisyonfiyatyazdir.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol", "*") == "Y") checkBox_adisyonkategoriyegoreyazdir.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "selfserviskategori", "*") == "Y") checkBox_selfservistekyazici.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "mesajgoster", "*") == "Y") checkBox_mesajgoster.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "smsuyarimesajgoster", "*") == "Y") checkBox_smsuyari.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*") == "Y") checkBox_urunekle.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adresilcesemtgoster", "*") == "Y") checkBox_ilcesemtgoster.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "raporkasagizle", "*") == "Y") checkBox_raporgizle.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonurunsil", "*") == "Y") checkBox_adisyonurunsil.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "iptalyazdir", "*") == "Y") checkBox_iptalyazdir.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "gorunmez", "*") == "Y") checkBox_gorunmez.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "teslimkuryekontrol", "*") == "Y") checkBox_teslimkuryekontrol.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "Y") checkBox_reklamkaldir.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "otomatikonay", "*") == "Y") checkBox_otomatikonay.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "otomatikonay", "*") == "Y") checkBox_otomatikonay.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "yazicicarigoster", "*") == "Y") checkBox_yazicidacarigoster.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "yazdirkendiurun", "*") == "Y") checkBox_YazdırKendiÜrünleri.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "yazdirurunaciklama", "*") == "Y") checkBox_YazdırÜrünAçıklama.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "masakonumlandirma", "*") == "Y") checkBox_MasaKonumlandırma.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "siparisodemekontrol", "*") == "Y") checkBox_siparisodemekontrol.Checked = true;
            // Timing values are shown as raw text with no parsing. Empty or non-numeric stored
            // values appear unchanged.
            textBox_cagriekrani_suresi.Text = sorgu.Veri_Bul("tbl_ayarprogram", "", "cagriekranisure", "*");

            textBox_sipariszamanasimi.Text = sorgu.Veri_Bul("tbl_ayarprogram", "", "sipariszamanasimi", "*");
            textBox_siparisguvenlikzaman.Text = sorgu.Veri_Bul("tbl_ayarprogram", "", "siparisguvenlikzaman", "*");
            textBox_masasiparisyazdirsure.Text = sorgu.Veri_Bul("tbl_ayarprogram", "", "masasiparisyazdirsure", "*");

            // Convert.ToInt32 throws on empty or non-numeric text. TrackBar.Value throws
            // ArgumentOutOfRangeException when the number lies outside the bar's Minimum and
            // Maximum.
            trackBar_boyutkategori.Value = Convert.ToInt32(sorgu.Veri_Bul("tbl_ayarprogram", "", "boyutkategori", "*"));
            trackBar_boyuturun.Value = Convert.ToInt32(sorgu.Veri_Bul("tbl_ayarprogram", "", "boyuturun", "*"));

            if (textBox_telefonsiparisindirimorani.Text != "") textBox_telefonsiparisindirimorani.Text = sorgu.Veri_Bul("tbl_ayarprogram", "", "indirimtelefon", "*");
            if (textBox_hizlisiparisindirimorani.Text != "") textBox_hizlisiparisindirimorani.Text = sorgu.Veri_Bul("tbl_ayarprogram", "", "indirimhizli", "*");
            if (textBox_masasiparisindirimorani.Text != "") textBox_masasiparisindirimorani.Text = sorgu.Veri_Bul("tbl_ayarprogram", "", "indirimmasa", "*");

            // Same "Y" rule as the other checkboxes, applied to the password and manager options
            // on the security tab.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "kasiyerkontrol", "*") == "Y") checkBox_sifre_sor.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "yoneticikontrol", "*") == "Y") checkBox_yoneticisifresi.Checked = true;
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "yoneticiyetki", "*") == "Y") checkBox_yoneticiyetki.Checked = true;
            // Ends by calling Firma_Mesai_Doldur after all other fields are set.
            Firma_Mesai_Doldur();
        }
        /// <summary>
        /// Loads every tbl_sehir row into comboBox_sehir through sql_adapter_combobox. Rows display
        /// sehiradi and carry sehirkodu as the value.
        /// </summary>
        private void sehir_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_sehir";
            db.sql_adapter_combobox(sql, comboBox_sehir);
            // DisplayMember and ValueMember are set after the data is bound. Until then,
            // SelectedValue refers to the row objects rather than sehirkodu.
            comboBox_sehir.DisplayMember = "sehiradi";
            comboBox_sehir.ValueMember = "sehirkodu";
            db.Close();
        }
        /// <summary>
        /// Reloads comboBox_ilce with the ilce rows of one sehir. It runs every time the selected
        /// sehir changes.
        /// </summary>
        private void ilce_doldur(string sehirkodu)
        {
            db.db_connect(sorgu.sunucu_ip());
            // The sehirkodu value is placed inside single quotes in the where clause.
            string sql = "select * from tbl_ilce where sehirkodu = '" + sehirkodu + "'";
            db.sql_adapter_combobox(sql, comboBox_ilce);
            comboBox_ilce.DisplayMember = "ilceadi";
            comboBox_ilce.ValueMember = "ilcekodu";
            db.Close();
        }
        /// <summary>
        /// Reloads comboBox_semt with the rows that match both the sehir and ilce codes. It is
        /// driven by the ilce selection.
        /// </summary>
        private void semt_doldur(string sehirkodu, string ilcekodu)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_semt where sehirkodu = '" + sehirkodu + "' and ilcekodu = '" + ilcekodu + "'";
            db.sql_adapter_combobox(sql, comboBox_semt);
            comboBox_semt.DisplayMember = "semtadi";
            comboBox_semt.ValueMember = "semtkodu";
            db.Close();
        }
        /// <summary>
        /// Binds every tbl_odemetipi row to the checked list box, displaying odemetanim with
        /// odemeid as the value. It then ticks the selected ones.
        /// </summary>
        private void odeme_tipi_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_odemetipi";
            db.sql_adapter_listbox(sql, checkedListBox_odemetipi);
            checkedListBox_odemetipi.ValueMember = "odemeid";
            checkedListBox_odemetipi.DisplayMember = "odemetanim";
            db.Close();
            // The list must be filled and its DisplayMember set before odeme_tipi_sec, which finds
            // items by their display text.
            odeme_tipi_sec();
        }
        /// <summary>
        /// Checks each payment type whose odemesec is "Y". Items are matched by exact display text,
        /// not by id.
        /// </summary>
        private void odeme_tipi_sec()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sql = "select * from tbl_odemetipi where odemesec = 'Y'";
            MySqlDataReader rdr = db.sql_query_select(sql);
            // The reader is read to the end, and then the reader and connection are closed in that
            // order.
            while (rdr.Read())
            {
                // FindStringExact returns -1 when no item has this text. SetItemCheckState(-1,
                // ...) then throws ArgumentOutOfRangeException, for example when two rows share no
                // exact spelling with the bound list.
                checkedListBox_odemetipi.SetItemCheckState(checkedListBox_odemetipi.FindStringExact(rdr["odemetanim"].ToString()), CheckState.Checked);
            }
            rdr.Close();
            db.Close();
        }
        /// <summary>
        /// The first step of the cascade: a new sehir selection reloads ilce. SelectedValue is null
        /// when nothing is selected, and ToString then throws.
        /// </summary>
        private void comboBox_sehir_SelectedIndexChanged(object sender, EventArgs e)
        {
            ilce_doldur(comboBox_sehir.SelectedValue.ToString());
        }
        /// <summary>
        /// The second step: it reads both the sehir and ilce values to reload semt. Both combo
        /// boxes must therefore have a selection when this fires.
        /// </summary>
        private void comboBox_ilce_SelectedIndexChanged(object sender, EventArgs e)
        {
            semt_doldur(comboBox_sehir.SelectedValue.ToString(), comboBox_ilce.SelectedValue.ToString());
        }
        /// <summary>
        /// Saves every section and closes the form. The registry values are written first, so they
        /// persist even if a later database step throws.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // CreateSubKey opens the key, or creates it if it is missing. The "000" suffix is the
            // counterpart of the three-character trim in Load. For example, "45" is stored as
            // "45000".
            Registry.CurrentUser.CreateSubKey("ZalreTix").SetValue("kapattimer", textBox_uyesipariskapat.Text + "000");
            Registry.CurrentUser.CreateSubKey("ZalreTix").SetValue("masakapattimer", textBox_masasipariskapat.Text + "000");
            Registry.CurrentUser.CreateSubKey("ZalreTix").SetValue("telkod", textBox_telefon_alankod.Text);
            // Runs the tbl_ayar save, then the program-settings save, then firmabilgi_guncelleme,
            // in that order.
            bilgi_kaydet();
            bilgi_kaydet_ayarprogram();
            sorgu.firmabilgi_guncelleme();

            // The logo is written only when one is shown. A null image skips the write, so any
            // stored logo stays in the database.
            if (pictureBox_firmalogo.Image != null) firmalogo_kaydet();

            // Three of the four sound boxes are saved here, and each is skipped when nothing is
            // selected.
            if (comboBox_ysbildirim.SelectedItem != null) sorgu.Veri_Guncelle("tbl_ayarprogram", "", "yssound", comboBox_ysbildirim.SelectedItem.ToString());
            if (comboBox_1001bildirim.SelectedItem != null) sorgu.Veri_Guncelle("tbl_ayarprogram", "", "binbirsorund", comboBox_1001bildirim.SelectedItem.ToString());
            if (comboBox_gybildirim.SelectedItem != null) sorgu.Veri_Guncelle("tbl_ayarprogram", "", "gysound", comboBox_gybildirim.SelectedItem.ToString());
            Close();
        }
        /// <summary>
        /// Writes the displayed logo into tbl_ayarprogram using its own connection built from the
        /// static Mysql.baglan string, separate from the db field.
        /// </summary>
        private void firmalogo_kaydet()
        {
            MySqlConnection connection = new MySqlConnection(Mysql.baglan);
            connection.Open();
            // The UPDATE has no where clause, so it sets firmalogo on every tbl_ayarprogram row.
            MySqlCommand mysqlCommand = new MySqlCommand("UPDATE tbl_ayarprogram SET firmalogo = @image", connection);
            byte[] streamLogo = imageToByteArray(pictureBox_firmalogo.Image);
            // The bytes are passed as a Blob parameter rather than embedded in the SQL text.
            mysqlCommand.Parameters.Add("@image", MySqlDbType.Blob).Value = streamLogo;
            mysqlCommand.ExecuteNonQuery();

            connection.Close();
        }
        /// <summary>
        /// Serializes an image by writing it into a memory stream and returning the stream's bytes.
        /// </summary>
        public byte[] imageToByteArray(System.Drawing.Image imageIn)
         {
             MemoryStream ms = new MemoryStream();
             // The image is always re-encoded as JPEG, whatever format it was loaded from. A PNG
             // logo with transparency loses its alpha channel.
             imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
             return ms.ToArray();
         }

        /// <summary>
        /// Controls read and written by the load and save methods above. They must be created by
        /// the constructor's InitializeComponent call before Load touches them.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_odemetipi;
        private System.Windows.Forms.GroupBox groupBox_firmabilgileri;
        private System.Windows.Forms.GroupBox groupBox_adres;
        private System.Windows.Forms.TextBox textBox_adres;
        private System.Windows.Forms.Label label_adres;
        private System.Windows.Forms.ComboBox comboBox_semt;
        private System.Windows.Forms.Label label_semt;
        private System.Windows.Forms.ComboBox comboBox_ilce;
        private System.Windows.Forms.Label label_ilce;
        private System.Windows.Forms.ComboBox comboBox_sehir;
        private System.Windows.Forms.Label label_sehir;
        private System.Windows.Forms.TextBox textBox_firmatel;
        private System.Windows.Forms.Label label_firmatel;
        private System.Windows.Forms.TextBox textBox_firmaad;
        private System.Windows.Forms.Label label_firmaad;
        private System.Windows.Forms.TextBox textBox_firmagsm;
        private System.Windows.Forms.Label label_firmagsm;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.TextBox textBox_firmawebsite;
        private System.Windows.Forms.Label label_firmawebsite;
        private System.Windows.Forms.TextBox textBox_firmaemail;
        private System.Windows.Forms.Label label_firmaemail;
        private System.Windows.Forms.GroupBox groupBox_calismasaatleri;
        /// <summary>
        /// The opening and closing time pickers for one weekday. Each weekday has such a pair
        /// alongside checkBox_724.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_Pazartesi_Kapanış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Pazartesi_Açılış;
        private System.Windows.Forms.CheckBox checkBox_724;
        private System.Windows.Forms.Label label_telefon_alankod;
        private System.Windows.Forms.TextBox textBox_telefon_alankod;
        private System.Windows.Forms.Label label_garsoniye;
        private System.Windows.Forms.TextBox textBox_garsoniye;
        private System.Windows.Forms.CheckBox checkBox_selfservis;
        private System.Windows.Forms.CheckBox checkBox_odemetipikontrol;
        private System.Windows.Forms.GroupBox groupBox_ozel;
        private System.Windows.Forms.CheckBox checkBox_adisyonkategoriyegoreyazdir;
        private System.Windows.Forms.CheckBox checkBox_adisyonfiyatyazdir;
        private System.Windows.Forms.CheckBox checkBox_selfservistekyazici;
        private System.Windows.Forms.GroupBox groupBox_programtur;
        private System.Windows.Forms.RadioButton radioButton_hizmet;
        private System.Windows.Forms.RadioButton radioButton_sutup;
        private System.Windows.Forms.RadioButton radioButton_yemek;
        private System.Windows.Forms.CheckBox checkBox_distiribitor;
        private System.Windows.Forms.TextBox textBox_uyesipariskapat;
        private System.Windows.Forms.Label label_uyesipariskapataciklama;
        private System.Windows.Forms.Label label_uyesipariskapat;
        private System.Windows.Forms.CheckBox checkBox_mesajgoster;
        private System.Windows.Forms.CheckBox checkBox_smsuyari;
        private System.Windows.Forms.CheckBox checkBox_urunekle;
        private System.Windows.Forms.GroupBox groupBox_baslangicayarlari;
        private System.Windows.Forms.CheckBox checkBox_sifre_sor;
        private System.Windows.Forms.CheckBox checkBox_yoneticisifresi;
        private System.Windows.Forms.CheckBox checkBox_otogiris;
        private System.Windows.Forms.CheckBox checkBox_otobaslangic;
        private System.Windows.Forms.CheckBox checkBox_ilcesemtgoster;
        private System.Windows.Forms.TabControl tabControl_firmaayarlar;
        private System.Windows.Forms.TabPage tabPage_bilgiler;
        private System.Windows.Forms.TabPage tabPage_ayarlar;
        private System.Windows.Forms.TabPage tabPage_program;
        private System.Windows.Forms.GroupBox groupBox_yazdirma;
        private System.Windows.Forms.TabPage tabPage_guvenlik;
        private System.Windows.Forms.CheckBox checkBox_iptalyazdir;
        private System.Windows.Forms.CheckBox checkBox_gorunmez;
        private System.Windows.Forms.CheckedListBox checkedListBox_odemetipi;
        private System.Windows.Forms.TextBox textBox_sipariszamanasimi;
        private System.Windows.Forms.Label label_sipariszamanasimi;
        private System.Windows.Forms.CheckBox checkBox_teslimkuryekontrol;
        private System.Windows.Forms.GroupBox groupBox_cagriekrani;
        private System.Windows.Forms.TextBox textBox_cagriekrani_suresi;
        private System.Windows.Forms.Label label_cagriekrani_suresi;
        private System.Windows.Forms.CheckBox checkBox_cagriekrani_gostergizle;
        private System.Windows.Forms.GroupBox groupBox_firmalogo;
        private System.Windows.Forms.PictureBox pictureBox_firmalogo;
        private System.Windows.Forms.OpenFileDialog openFileDialog_firmalogo;
        private System.Windows.Forms.CheckBox checkBox_reklamkaldir;
        private System.Windows.Forms.Button button_firmalogokaldır;
        private System.Windows.Forms.GroupBox groupBox_bildirimayarlari;
        private System.Windows.Forms.Button button_ysbildirim;
        private System.Windows.Forms.ComboBox comboBox_ysbildirim;
        private System.Windows.Forms.Label label_ysbildirim;
        private System.Windows.Forms.Button button_1001bildirim;
        private System.Windows.Forms.ComboBox comboBox_1001bildirim;
        private System.Windows.Forms.Label label_1001bildirim;
        private System.Windows.Forms.CheckBox checkBox_otomatikonay;
        private System.Windows.Forms.GroupBox groupBox_programguvenlik;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox textBox_siparisguvenlikzaman;
        private System.Windows.Forms.Label label_siparisguvenlikzaman;
        private System.Windows.Forms.CheckBox checkBox_adisyonurunsil;
        private System.Windows.Forms.CheckBox checkBox_yoneticiyetki;
        private System.Windows.Forms.CheckBox checkBox_raporgizle;
        private System.Windows.Forms.TabPage tabPage_mesai;
        private System.Windows.Forms.GroupBox groupBox_mesailiste;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The mesai tab controls: a list grid plus name, start, end and delay inputs, with new,
        /// add and delete buttons.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_mesailistesi;
        private System.Windows.Forms.Label label_mesaibas;
        private System.Windows.Forms.TextBox textBox_mesaiadi;
        private System.Windows.Forms.Label label_mesaiadi;
        private System.Windows.Forms.DateTimePicker dateTimePicker_mesaibit;
        private System.Windows.Forms.Label label_mesaibit;
        private System.Windows.Forms.DateTimePicker dateTimePicker_mesaibas;
        private System.Windows.Forms.Button button_mesaiyeni;
        private System.Windows.Forms.Button button_mesaiekle;
        private System.Windows.Forms.Button button_mesaisil;
        private System.Windows.Forms.Label label_mesaigecikme_dk;
        private System.Windows.Forms.TextBox textBox_mesaigecikme;
        private System.Windows.Forms.Label label_mesaigecikme;
        private System.Windows.Forms.GroupBox groupBox_indirimoranlari;
        private System.Windows.Forms.TextBox textBox_masasiparisindirimorani;
        private System.Windows.Forms.Label label_masasiparisindirimorani;
        private System.Windows.Forms.TextBox textBox_hizlisiparisindirimorani;
        private System.Windows.Forms.Label label_hizlisiparisindirimorani;
        private System.Windows.Forms.TextBox textBox_telefonsiparisindirimorani;
        private System.Windows.Forms.Label label_telefonsiparisindirimorani;
        private System.Windows.Forms.TrackBar trackBar_boyuturun;
        private System.Windows.Forms.Label label_boyuturun;
        private System.Windows.Forms.TrackBar trackBar_boyutkategori;
        private System.Windows.Forms.Label label_boyutkategori;
        private System.Windows.Forms.CheckBox checkBox_yazicidacarigoster;
        private System.Windows.Forms.Button button_gybildirim;
        private System.Windows.Forms.ComboBox comboBox_gybildirim;
        private System.Windows.Forms.Label label_gybildirim;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The remaining weekday pickers come in Açılış and Kapanış pairs. Each pair sits next to
        /// the matching day checkbox below.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_Pazar_Kapanış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Pazar_Açılış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Cumartesi_Kapanış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Cumartesi_Açılış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Cuma_Kapanış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Cuma_Açılış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Perşembe_Kapanış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Perşembe_Açılış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Çarşamba_Kapanış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Çarşamba_Açılış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Salı_Kapanış;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Salı_Açılış;
        /// <summary>
        /// There is one checkbox per weekday, paired with the picker fields above, and
        /// button_MesaiSaat_Kaydet sits beside them.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Pazar;
        private System.Windows.Forms.CheckBox checkBox_Cumartesi;
        private System.Windows.Forms.CheckBox checkBox_Cuma;
        private System.Windows.Forms.CheckBox checkBox_Perşembe;
        private System.Windows.Forms.CheckBox checkBox_Çarşamba;
        private System.Windows.Forms.CheckBox checkBox_Salı;
        private System.Windows.Forms.CheckBox checkBox_Pazartesi;
        private System.Windows.Forms.Button button_MesaiSaat_Kaydet;
        private System.Windows.Forms.CheckBox checkBox_YazdırKendiÜrünleri;
        private System.Windows.Forms.CheckBox checkBox_YazdırÜrünAçıklama;
        private System.Windows.Forms.TextBox textBox_masasiparisyazdirsure;
        private System.Windows.Forms.Label label_masasiparisyazdirsure;
        private System.Windows.Forms.Button button_tybildirim;
        private System.Windows.Forms.ComboBox comboBox_tybildirim;
        private System.Windows.Forms.Label label_tybildirim;
        private System.Windows.Forms.TextBox textBox_masasipariskapat;
        private System.Windows.Forms.Label label_masasipariskapat;
        private System.Windows.Forms.CheckBox checkBox_MasaKonumlandırma;
        private System.Windows.Forms.CheckBox checkBox_siparisodemekontrol;
        /// <summary>
        /// The container for components that need disposing. It starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
