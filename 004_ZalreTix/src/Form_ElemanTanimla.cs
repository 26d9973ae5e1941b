/*
 * Runs the staff definition screen against the tbl_eleman table through the Mysql helper: a list
 * shows every non-deleted person, and clicking one loads the record into the editing panel. Save
 * either inserts or updates depending on the save button's text, which eleman_bosalt and the list
 * click handler switch between add mode and edit mode. The fields elemanid, elemanad and isil hold
 * the current selection between clicks, and the delete entry acts only while they describe a
 * loaded person. A second grid assigns each active person one shift from tbl_mesai through one
 * checkbox column per shift, and writing a tick back into tbl_eleman rebuilds the grid.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using CaltaNix;

namespace ZalreTix
{
    public partial class Form_ElemanTanimla : Form
    {
        /// <summary>
        /// Id and display name of the person loaded for editing; both are empty in add mode, and
        /// the delete and barcode actions read them.
        /// </summary>
        private string elemanid = string.Empty;
        private string elemanad = string.Empty;
        /// <summary>
        /// 1 while no person is loaded (add mode) and 0 after a list click loads one; the delete
        /// entry does nothing unless this is 0.
        /// </summary>
        private int isil = 1;
        /// <summary>
        /// One shared connection helper: each method that uses it calls db_connect first and Close
        /// at the end, and the insert/update value lists are built on it just before sql_insert or
        /// sql_update.
        /// </summary>
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        Tool tool = new Tool();
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeTool CodeTool = new CodeTool();

        public Form_ElemanTanimla()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On load the barcode button gets its image, then the staff list and the shift grid are
        /// filled from the database.
        /// </summary>
        private void Form_Eleman_Load(object sender, EventArgs e)
        {
            // When the registry value "betaposs" exists, the window icon is swapped for the
            // alternate resource icon.
            if (tool.Registry_VeriOku("betaposs") != null) { this.Icon = Properties.Resources.betaicon; }
            CodeSorgu.Button_Image(button_Barkod, Properties.Resources.qr_code);

            eleman_listele();
            Eleman_Mesai_Ayarı();
        }

        /// <summary>
        /// Rebuilds the whole list on every call, so any selection is lost; callers keep the chosen
        /// person in elemanid instead.
        /// </summary>
        private void eleman_listele()
        {
            listView_eleman.Items.Clear();
            // The two action entries come first, with the keys "ekle" and "sil" that the click
            // handler tests, and they use images 2 and 3.
            listView_eleman.Items.Add("ekle", "YENİ PERSONEL", 2);
            listView_eleman.Items.Add("sil", "PERSONEL SİL", 3);

            db.db_connect(sorgu.sunucu_ip());
            // Rows with sil = 'N' are listed whether or not they are active, so people marked as
            // not working still appear.
            string sqlstr = "select * from tbl_eleman where sil = 'N'";
            MySqlDataReader dr = db.sql_query_select(sqlstr);
            while (dr.Read()){
                string eid = dr["elemanid"].ToString();
                string ead = dr["adsoyad"].ToString();
                string cinsiyet = dr["cinsiyet"].ToString();
                string uzakkurye = dr["uzakkurye"].ToString();

                // For local staff the stored cinsiyet value is the image index: "0" (saved for
                // Kadın) picks image 0 and "1" (saved for Erkek) picks image 1. Remote couriers
                // always get image 4.
                if(uzakkurye == "N") { listView_eleman.Items.Add(eid, ead, Convert.ToInt32(cinsiyet)); }
                else { listView_eleman.Items.Add(eid, ead, 4); }
            }dr.Close();
            db.Close();
        }

        private void listView_eleman_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dispatches on the clicked item's key: "ekle" clears the panel for a new entry, "sil"
        /// deletes the loaded person, and any other key is a person's elemanid to load.
        /// </summary>
        private void listView_eleman_MouseClick(object sender, MouseEventArgs e)
        {
            if (listView_eleman.SelectedItems.Count != 0)
            {
                if (listView_eleman.SelectedItems[0].Name == "ekle")
                {
                    eleman_bosalt();
                }
                else if (listView_eleman.SelectedItems[0].Name == "sil")
                {
                    // A delete is attempted only after a person was loaded, so clicking "sil" in
                    // add mode has no effect.
                    if (isil == 0)
                    {
                        // Counts active, non-deleted managers so that the last one cannot be
                        // removed; for example, with one manager left, sayi is 1 and deleting that
                        // manager is refused.
                        int sayi = Convert.ToInt32(sorgu.Veri_Sayi("tbl_eleman", "sil = 'N' and aktif = 'Y' and yonetici = 'Y'"));
                        string yonetici = sorgu.Veri_Bul("tbl_eleman", "elemanid = '" + MySqlHelper.EscapeString(elemanid) + "'", "yonetici", "*");
                        if (yonetici == "Y")
                        {
                            if (sayi <= 1) { MessageBox.Show("Başka Bir Yönetici Eklemeden Silme İşlemi Yapamazsınız !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                            else
                            {
                                // On confirmation, eleman_sil runs first, then the list is rebuilt
                                // and the panel is reset to add mode.
                                if (MessageBox.Show(elemanad + " Personeli Silmek İstediğinize Emin Misinisiz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                {
                                    sorgu.eleman_sil(elemanid); eleman_listele(); eleman_bosalt();
                                }
                            }
                        }
                        else
                        {
                            if (MessageBox.Show(elemanad + " Personeli Silmek İstediğinize Emin Misinisiz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                sorgu.eleman_sil(elemanid); eleman_listele(); eleman_bosalt();
                            }
                        }
                    }
                }
                else
                {
                    // eleman_bosalt runs before elemanid, elemanad and isil are set, because it
                    // empties them and sets isil back to 1; eleman_doldur gets the key as a
                    // parameter instead of reading the field.
                    eleman_bosalt();
                    eleman_doldur(listView_eleman.SelectedItems[0].Name);
                    elemanid = listView_eleman.SelectedItems[0].Name;
                    elemanad = listView_eleman.SelectedItems[0].Text;
                    groupBox_eleman.Text = "Personel Düzenle";
                    button_kaydet.Text = "DÜZENLE";
                    isil = 0;
                }
                // Runs after every branch, including a plain selection, so the list always
                // reflects the database after a click.
                eleman_listele();
            }
        }

        /// <summary>
        /// Puts the panel in add mode: the button text becomes "KAYDET", which is what
        /// eleman_kaydet_islem checks to choose insert over update.
        /// </summary>
        private void eleman_bosalt()
        {
            groupBox_eleman.Text = "Personel Ekle";
            button_kaydet.Text = "KAYDET";
            textBox_adsoyad.Clear(); radioButton_erkek.Checked = false; radioButton_kadin.Checked = false; textBox_ceptel.Clear();
            checkBox_kurye.Checked = false; checkBox_kasiyer.Checked = false; checkBox_garson.Checked = false; checkBox_mutfak.Checked = false; checkBox_genel.Checked = false; checkBox_uzakkurye.Checked = false; checkBox_yonetici.Checked = false;
            // Clearing the checkboxes raises their CheckedChanged handlers, and goster_gizle is
            // called once more here so the enabled states match a blank form even if no box
            // changed.
            radioButton_calisiyor.Checked = true; radioButton_uygulama_yok.Checked = true; radioButton_telgoster_evet.Checked = true; goster_gizle(); textBox_sifre.Clear();
            isil = 1;
            elemanid = string.Empty; elemanad = string.Empty;
        }

        /// <summary>
        /// Copies one tbl_eleman row into the controls; when no row matches, the controls keep
        /// whatever eleman_bosalt left.
        /// </summary>
        private void eleman_doldur(string elemanid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string sqlstr = "select * from tbl_eleman where elemanid = '" + MySqlHelper.EscapeString(elemanid) + "'";
            MySqlDataReader dr = db.sql_query_select(sqlstr);
            if (dr.Read())
            {
                string sifre = dr["sifre"].ToString();
                string adsoyad = dr["adsoyad"].ToString();
                string cinsiyet = dr["cinsiyet"].ToString();
                string ceptel = dr["ceptel"].ToString();
                string yonetici = dr["yonetici"].ToString();
                string kasiyer = dr["kasiyer"].ToString();
                string kurye = dr["kurye"].ToString();
                string garson = dr["garson"].ToString();
                string mutfak = dr["mutfak"].ToString();
                string genel = dr["genel"].ToString();
                string uzakkurye = dr["uzakkurye"].ToString();
                string aktif = dr["aktif"].ToString();
                string uygulama = dr["uygulama"].ToString();
                string telgoster = dr["telgoster"].ToString();
                string otomatikata = dr["otomatikata"].ToString();
                string uzakkuryeurl = dr["uzakkuryeurl"].ToString();

                textBox_sifre.Text = sifre;
                textBox_adsoyad.Text = adsoyad;
                textBox_ceptel.Text = ceptel;
                textBox_uzakkuryeurl.Text = uzakkuryeurl;
                // Only "0" means Kadın; any other stored value, including an empty one, selects
                // Erkek.
                if (cinsiyet == "0") { radioButton_kadin.Checked = true; }
                else { radioButton_erkek.Checked = true; }
                // Each role flag ticks its checkbox only for the exact value "Y", and every change
                // raises goster_gizle, which enables or disables the other role boxes.
                if (yonetici == "Y") { checkBox_yonetici.Checked = true; }
                else { checkBox_yonetici.Checked = false; }
                if (kasiyer == "Y") { checkBox_kasiyer.Checked = true; }
                else { checkBox_kasiyer.Checked = false; }
                if (kurye == "Y") { checkBox_kurye.Checked = true; }
                else { checkBox_kurye.Checked = false; }
                if (garson == "Y") { checkBox_garson.Checked = true; }
                else { checkBox_garson.Checked = false; }
                if (mutfak == "Y") { checkBox_mutfak.Checked = true; }
                else { checkBox_mutfak.Checked = false; }
                if (genel == "Y") { checkBox_genel.Checked = true; }
                else { checkBox_genel.Checked = false; }
                if (uzakkurye == "Y") { checkBox_uzakkurye.Checked = true; }
                else { checkBox_uzakkurye.Checked = false; }
                if (aktif == "Y") { radioButton_calisiyor.Checked = true; }
                else { radioButton_calismiyor.Checked = true; }
                if (uygulama == "Y") { radioButton_uygulama_var.Checked = true; }
                else { radioButton_uygulama_yok.Checked = true; }
                if (telgoster == "Y") { radioButton_telgoster_evet.Checked = true; }
                else { radioButton_telgoster_hayir.Checked = true; }
                if (otomatikata == "Y") { radioButton_otomatikata_evet.Checked = true; }
                else { radioButton_otomatikata_hayir.Checked = true; }
            }dr.Close();
            db.Close();
        }

        /// <summary>
        /// Builds an INSERT from the current controls, one insert_values pair per column, then runs
        /// it; a result of 1 counts as success and refreshes the list.
        /// </summary>
        private void eleman_kaydet()
        {
            db.db_connect(sorgu.sunucu_ip());

            db.insert_values("sifre", textBox_sifre.Text);
            db.insert_values("adsoyad", textBox_adsoyad.Text);
            // If neither gender is chosen, no cinsiyet value is added, but eleman_kaydet_islem
            // blocks that case before this method is reached.
            if (radioButton_kadin.Checked) { db.insert_values("cinsiyet", "0"); }
            else if (radioButton_erkek.Checked) { db.insert_values("cinsiyet", "1"); }
            db.insert_values("ceptel", textBox_ceptel.Text);
            if (checkBox_yonetici.Checked) { db.insert_values("yonetici", "Y"); }
            else if (!checkBox_yonetici.Checked) { db.insert_values("yonetici", "N"); }
            if (checkBox_kasiyer.Checked) { db.insert_values("kasiyer", "Y"); }
            else if (!checkBox_kasiyer.Checked) { db.insert_values("kasiyer", "N"); }
            if (checkBox_kurye.Checked) { db.insert_values("kurye", "Y"); }
            else if (!checkBox_kurye.Checked) { db.insert_values("kurye", "N"); }
            if (checkBox_garson.Checked) { db.insert_values("garson", "Y"); }
            else if (!checkBox_garson.Checked) { db.insert_values("garson", "N"); }
            if (checkBox_mutfak.Checked) { db.insert_values("mutfak", "Y"); }
            else if (!checkBox_mutfak.Checked) { db.insert_values("mutfak", "N"); }
            if (checkBox_genel.Checked) { db.insert_values("genel", "Y"); }
            else if (!checkBox_genel.Checked) { db.insert_values("genel", "N"); }
            // The uzakkurye flag is written only when the URL box has text; with an empty box the
            // column is left out of the statement.
            if (textBox_uzakkuryeurl.Text != "")
            {
                if (checkBox_uzakkurye.Checked) { db.insert_values("uzakkurye", "Y"); }
                else if (!checkBox_uzakkurye.Checked) { db.insert_values("uzakkurye", "N"); }
            }
            if (radioButton_calisiyor.Checked) { db.insert_values("aktif", "Y"); }
            else if (radioButton_calismiyor.Checked) { db.insert_values("aktif", "N"); }
            if (radioButton_uygulama_var.Checked) { db.insert_values("uygulama", "Y"); }
            else if (radioButton_uygulama_yok.Checked) { db.insert_values("uygulama", "N"); }
            if (radioButton_telgoster_evet.Checked) { db.insert_values("telgoster", "Y"); }
            else if (radioButton_telgoster_hayir.Checked) { db.insert_values("telgoster", "N"); }
            if (radioButton_otomatikata_evet.Checked) { db.insert_values("otomatikata", "Y"); }
            else if (radioButton_otomatikata_hayir.Checked) { db.insert_values("otomatikata", "N"); }
            if (textBox_uzakkuryeurl.Text != "") { db.insert_values("uzakkuryeurl", textBox_uzakkuryeurl.Text); }
            // Every save also writes guncelle = 'Y'.
            db.insert_values("guncelle", "Y");

            string sqlstr = db.sql_insert("tbl_eleman");
            if (db.sql_query(sqlstr) == 1)
            {
                MessageBox.Show("Personel Kaydı Başarıyla Yapıldı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                eleman_listele();
            }
            else
            {
                MessageBox.Show("Personel Kaydı Yapılamadı. \nLütfen Sistem Yöneticinize Başvurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            db.Close();
        }

        /// <summary>
        /// Same column mapping as eleman_kaydet but as an UPDATE limited to the given elemanid,
        /// with the id escaped before it is placed in the condition.
        /// </summary>
        private void eleman_duzenle(string elemanid)
        {
            db.db_connect(sorgu.sunucu_ip());

            db.update_values("sifre", textBox_sifre.Text);
            db.update_values("adsoyad", textBox_adsoyad.Text);
            if (radioButton_kadin.Checked) { db.update_values("cinsiyet", "0"); }
            else if (radioButton_erkek.Checked) { db.update_values("cinsiyet", "1"); }
            db.update_values("ceptel", textBox_ceptel.Text);
            if (checkBox_yonetici.Checked) { db.update_values("yonetici", "Y"); }
            else if (!checkBox_yonetici.Checked) { db.update_values("yonetici", "N"); }
            if (checkBox_kasiyer.Checked) { db.update_values("kasiyer", "Y"); }
            else if (!checkBox_kasiyer.Checked) { db.update_values("kasiyer", "N"); }
            if (checkBox_kurye.Checked) { db.update_values("kurye", "Y"); }
            else if (!checkBox_kurye.Checked) { db.update_values("kurye", "N"); }
            if (checkBox_garson.Checked) { db.update_values("garson", "Y"); }
            else if (!checkBox_garson.Checked) { db.update_values("garson", "N"); }
            if (checkBox_mutfak.Checked) { db.update_values("mutfak", "Y"); }
            else if (!checkBox_mutfak.Checked) { db.update_values("mutfak", "N"); }
            if (checkBox_genel.Checked) { db.update_values("genel", "Y"); }
            else if (!checkBox_genel.Checked) { db.update_values("genel", "N"); }
            // As in the insert, an empty URL box leaves both uzakkurye and uzakkuryeurl out of the
            // update, so the stored values are kept.
            if (textBox_uzakkuryeurl.Text != "")
            {
                if (checkBox_uzakkurye.Checked) { db.update_values("uzakkurye", "Y"); }
                else if (!checkBox_uzakkurye.Checked) { db.update_values("uzakkurye", "N"); }
            }
            if (radioButton_calisiyor.Checked) { db.update_values("aktif", "Y"); }
            else if (radioButton_calismiyor.Checked) { db.update_values("aktif", "N"); }
            if (radioButton_uygulama_var.Checked) { db.update_values("uygulama", "Y"); }
            else if (radioButton_uygulama_yok.Checked) { db.update_values("uygulama", "N"); }
            if (radioButton_telgoster_evet.Checked) { db.update_values("telgoster", "Y"); }
            else if (radioButton_telgoster_hayir.Checked) { db.update_values("telgoster", "N"); }
            if (radioButton_otomatikata_evet.Checked) { db.update_values("otomatikata", "Y"); }
            else if (radioButton_otomatikata_hayir.Checked) { db.update_values("otomatikata", "N"); }
            db.update_values("guncelle", "Y");
            if (textBox_uzakkuryeurl.Text != "") { db.update_values("uzakkuryeurl", textBox_uzakkuryeurl.Text); }

            string sqlstr = db.sql_update("tbl_eleman", "elemanid = '" + MySqlHelper.EscapeString(elemanid) + "'");
            // Any nonzero result from sql_query converts to true and is reported as a successful
            // edit.
            if (Convert.ToBoolean(db.sql_query(sqlstr)))
            {
                MessageBox.Show("Personel Başarıyla Düzenlendi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                eleman_listele();
            }
            else
            {
                MessageBox.Show("Personel Düzenlenemedi. \nLütfen Sistem Yöneticinize Başvurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Guards against leaving no working manager. If the loaded person is an active manager and
        /// at most one such manager exists, the save goes ahead only when the form still says
        /// Çalışıyor with Yönetici ticked.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // In add mode elemanid is empty, so this lookup is not expected to give "Y" and the
            // save goes straight to validation.
            string yonetici = sorgu.Veri_Bul("tbl_eleman", "sil = 'N' and aktif = 'Y' and elemanid = '" + MySqlHelper.EscapeString(elemanid) + "'", "yonetici", "*");
            if (yonetici == "Y")
            {
                int sayi = Convert.ToInt32(sorgu.Veri_Sayi("tbl_eleman", "sil = 'N' and aktif = 'Y' and yonetici = 'Y'"));
                if (sayi <= 1)
                {
                    // Example: the only manager is opened and set to Çalışmıyor, so sayi is 1, the
                    // first condition fails, and the warning is shown without saving.
                    if ((radioButton_calisiyor.Checked) && (checkBox_yonetici.Checked)) { eleman_kaydet_islem(); }
                    else { MessageBox.Show("Başka Bir Yönetici Eklemeden Yöneticiyi Çalışmıyor Yapamazsınız !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                }
                else { eleman_kaydet_islem(); }
            }
            else { eleman_kaydet_islem(); }
        }

        private void eleman_kaydet_islem()
        {
            // Checks run in order and stop at the first failure: name, gender, at least one role,
            // then a password for cashier, waiter or manager. Kurye enables the password box but
            // does not require it.
            if (textBox_adsoyad.Text == "") { MessageBox.Show("Personel Adını ve Soyadını Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else if ((!radioButton_kadin.Checked) && (!radioButton_erkek.Checked)) { MessageBox.Show("Personel Cinsiyetini Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else if ((!checkBox_kurye.Checked) && (!checkBox_kasiyer.Checked) && (!checkBox_garson.Checked) && (!checkBox_mutfak.Checked) && (!checkBox_genel.Checked) && (!checkBox_yonetici.Checked) && (!checkBox_uzakkurye.Checked)) { MessageBox.Show("En Az Bir Tane Personel Tipi Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else if ((checkBox_kasiyer.Checked) && (textBox_sifre.Text == "")) { MessageBox.Show("Lütfen Şifre Tanımlayınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else if ((checkBox_garson.Checked) && (textBox_sifre.Text == "")) { MessageBox.Show("Lütfen Şifre Tanımlayınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else if ((checkBox_yonetici.Checked) && (textBox_sifre.Text == "")) { MessageBox.Show("Lütfen Şifre Tanımlayınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                // The button text is the add/edit switch set by eleman_bosalt and the list click;
                // any other text saves nothing.
                if (button_kaydet.Text == "KAYDET") { eleman_kaydet(); }
                else if (button_kaydet.Text == "DÜZENLE") { eleman_duzenle(elemanid); }
            }
        }

        private void textBox_adsoyad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only letters, control keys such as backspace, and separators such as space reach the
            // name box.
            e.Handled = !char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsSeparator(e.KeyChar);
        }

        private void textBox_adsoyad_TextChanged(object sender, EventArgs e)
        {
            // Every edit passes the text through sorgu.textbox_cevir and writes the result back
            // into the box.
            textBox_adsoyad.Text = sorgu.textbox_cevir(textBox_adsoyad);
        }

        private void textBox_ceptel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys only; together with MaxLength 10 from the designer this
            // holds at most ten digits.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void textBox_sifre_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The password box takes the same digit-only input as the phone box, also with a
            // ten-character limit.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Keeps the role checkboxes consistent; all seven role handlers call it, and so does
        /// eleman_bosalt.
        /// </summary>
        private void goster_gizle()
        {
            // A password can be typed only when manager, courier, cashier or waiter is ticked;
            // kitchen or general alone leave it disabled.
            if (checkBox_yonetici.Checked || checkBox_kurye.Checked || checkBox_kasiyer.Checked || checkBox_garson.Checked) { textBox_sifre.Enabled = true; }
            else { textBox_sifre.Enabled = false; }
            // Ticking any of the six local roles disables the remote courier box and its URL box,
            // so a person cannot be both local and remote through this form.
            if (checkBox_yonetici.Checked || checkBox_kurye.Checked || checkBox_kasiyer.Checked || checkBox_garson.Checked || checkBox_mutfak.Checked || checkBox_genel.Checked)
            {
                textBox_uzakkuryeurl.Enabled = false;
                checkBox_uzakkurye.Enabled = false;
            }
            else
            {
                textBox_uzakkuryeurl.Enabled = true;
                checkBox_uzakkurye.Enabled = true;
            }
            // The reverse rule: a ticked remote courier box disables all six local roles until it
            // is cleared.
            if (checkBox_uzakkurye.Checked)
            {
                checkBox_yonetici.Enabled = false;
                checkBox_kurye.Enabled = false;
                checkBox_garson.Enabled = false;
                checkBox_kasiyer.Enabled = false;
                checkBox_mutfak.Enabled = false;
                checkBox_genel.Enabled = false;
            }
            else
            {
                checkBox_yonetici.Enabled = true;
                checkBox_kurye.Enabled = true;
                checkBox_garson.Enabled = true;
                checkBox_kasiyer.Enabled = true;
                checkBox_mutfak.Enabled = true;
                checkBox_genel.Enabled = true;
            }
        }

        private void checkBox_mutfak_CheckedChanged(object sender, EventArgs e)
        {
            goster_gizle();
        }

        private void checkBox_genel_CheckedChanged(object sender, EventArgs e)
        {
            goster_gizle();
        }

        private void checkBox_kurye_CheckedChanged(object sender, EventArgs e)
        {
            goster_gizle();
        }

        private void checkBox_kasiyer_CheckedChanged(object sender, EventArgs e)
        {
            goster_gizle();
        }

        private void checkBox_garson_CheckedChanged(object sender, EventArgs e)
        {
            goster_gizle();
        }

        private void checkBox_yonetici_CheckedChanged(object sender, EventArgs e)
        {
            goster_gizle();
        }

        private void checkBox_uzakkurye_CheckedChanged(object sender, EventArgs e)
        {
            goster_gizle();
        }

        /// <summary>
        /// Binds active, non-deleted staff with their current shift to the grid, hides the id
        /// columns, then adds and ticks the shift columns.
        /// </summary>
        private void Eleman_Mesai_Ayarı()
        {
            db.db_connect(sorgu.sunucu_ip());
            // The left join keeps people with no shift; for them mesaiid and mesaiadi come back
            // empty.
            string sqlstr = "select elemanid,tbl_eleman.mesaiid,mesaiadi,adsoyad from tbl_eleman " +
                            "left join tbl_mesai on tbl_mesai.mesaiid = tbl_eleman.mesaiid" +
                            "                     where sil = 'N' and aktif = 'Y'";
            db.sql_adapter_datagridview(sqlstr, dataGridView_elemanmesai);
            // mesaiadi is hidden like the ids, so only the name and the per-shift checkbox columns
            // are visible.
            dataGridView_elemanmesai.Columns["elemanid"].Visible = false;
            dataGridView_elemanmesai.Columns["mesaiid"].Visible = false;
            dataGridView_elemanmesai.Columns["mesaiadi"].Visible = false;
            dataGridView_elemanmesai.Columns["mesaiadi"].HeaderText = "Mesai Şekli";
            dataGridView_elemanmesai.Columns["adsoyad"].HeaderText = "Ad Soyad";
            dataGridView_elemanmesai.Columns["adsoyad"].Width = 120;
            db.Close();

            // Must run after the binding, because it reads the mesaiid cell of each bound row.
            Eleman_Mesai_Ayarı_Detay();
        }

        /// <summary>
        /// Adds one checkbox column per tbl_mesai row, named mesaiid + "CheckBoxColumn", for
        /// example "3CheckBoxColumn" for shift 3, then ticks the column that matches each person's
        /// shift.
        /// </summary>
        private void Eleman_Mesai_Ayarı_Detay()
        {
            db.db_connect(sorgu.sunucu_ip());
            string sqlstr = "select * from tbl_mesai";
            MySqlDataReader dr = db.sql_query_select(sqlstr);
            while (dr.Read())
            {
                string mesaiid = dr["mesaiid"].ToString();
                string mesaiadi = dr["mesaiadi"].ToString();

                // A column is added only when dataGridView_kontrol returns false, so repeated
                // refreshes do not add it again.
                if (!sorgu.dataGridView_kontrol(dataGridView_elemanmesai, mesaiid + "CheckBoxColumn"))
                {
                    DataGridViewCheckBoxColumn CheckBoxColumn = new DataGridViewCheckBoxColumn();
                    CheckBoxColumn.HeaderText = mesaiadi;
                    CheckBoxColumn.Name = mesaiid + "CheckBoxColumn";
                    CheckBoxColumn.Width = 60;
                    dataGridView_elemanmesai.Columns.Add(CheckBoxColumn);
                }
            }dr.Close();
            db.Close();

            // Ticks at most one box per row, the one named after that row's mesaiid.
            int i = 0;
            while (i < dataGridView_elemanmesai.Rows.Count)
            {
                try
                {
                    // A person with no shift gives an empty mesaiid, the lookup of the column
                    // "CheckBoxColumn" throws, and the empty catch leaves that row unticked.
                    string mesaiid = dataGridView_elemanmesai.Rows[i].Cells["mesaiid"].Value.ToString();
                    string mesaiadi = dataGridView_elemanmesai.Rows[i].Cells["mesaiadi"].Value.ToString();
                    DataGridViewCell CheckBox = dataGridView_elemanmesai.Rows[i].Cells[mesaiid + "CheckBoxColumn"];
                    CheckBox.Value = true;
                }
                catch { }
                i++;
            }
        }

        /// <summary>
        /// Toggles one person's shift. Ticking a shift column stores that shift's id, and clicking
        /// an already ticked box stores null.
        /// </summary>
        private void dataGridView_elemanmesai_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a negative row index and are ignored.
            if (e.RowIndex < 0) { return; }
            int satir = e.RowIndex;
            int sutun = e.ColumnIndex;
            DataGridViewCell Cell = dataGridView_elemanmesai[sutun, satir];
            string sutunadi = dataGridView_elemanmesai.Columns[sutun].Name;
            string elemanid = dataGridView_elemanmesai.Rows[satir].Cells["elemanid"].Value.ToString();
            // Only shift columns change data; a click on the name column just refreshes the grid
            // below.
            if (sutunadi.IndexOf("CheckBoxColumn") != -1)
            {
                // The shift id is the column name without its suffix, so "3CheckBoxColumn" gives
                // "3".
                string string_mesaiid = sutunadi.Replace("CheckBoxColumn", "");
                // Each person has a single mesaiid, so ticking a second shift replaces the first,
                // and the refresh then shows only the new box ticked.
                if (Convert.ToBoolean(Cell.Value) == true) { Cell.Value = false; sorgu.Veri_Kaydet("update tbl_eleman set mesaiid = null where elemanid = '" + MySqlHelper.EscapeString(elemanid) + "'"); }
                else { Cell.Value = true; sorgu.Veri_Kaydet("update tbl_eleman set mesaiid = '" + MySqlHelper.EscapeString(string_mesaiid) + "' where elemanid = '" + MySqlHelper.EscapeString(elemanid) + "'"); }
            }
            // The grid is read-only and its ticks are derived from tbl_eleman, so it is rebuilt
            // after each click to show the stored state.
            Eleman_Mesai_Ayarı();
        }

        /// <summary>
        /// Clicking the hint label copies the example host into the URL box.
        /// </summary>
        private void label_uzakkuryeurl_Click(object sender, EventArgs e)
        {
            textBox_uzakkuryeurl.Text = "remote-courier.example";
        }

        /// <summary>
        /// Shows a QR code for the loaded waiter's ordering page in a new window with a print
        /// button.
        /// </summary>
        private void button_Barkod_Click(object sender, EventArgs e)
        {
            // Needs a person loaded from the list; in add mode elemanid is empty and only a
            // warning is shown.
            if (elemanid == "") { CodeTool.Uyarı("Lütfen Eleman Seçiniz Seçiniz !", "Uyarı"); }
            else
            {
                string url = "https://www.waiter-order.example/";
                // The token is read from tbl_ayarentegrasyon for the integration type named in the
                // query and forms part of the URL path.
                string token = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyontoken from tbl_ayarentegrasyon where entegrasyontur = '1001Sipariş'"), false);
                // elemanidweb is read only when the loaded person is a waiter, so non-waiters get
                // no id and fall into the warning below.
                string garsonid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select elemanidweb from tbl_eleman where garson = 'Y' and elemanid = '" + MySqlHelper.EscapeString(elemanid) + "'"), false);
                // The QR content is the base address, then the token, then "/garsonsiparis-" and
                // the waiter's web id.
                string barkod_url = url + token + "/garsonsiparis-" + garsonid;
                // Either "false" or an empty string is treated as no web id for this person.
                if (garsonid == "false" || garsonid == "") { CodeTool.Uyarı("X-Garson Sistemine Kaydı Yapılmamış Garson Seçtiniz !", "Uyarı"); }
                else
                {
                    PictureBox pictureBox = new PictureBox() { Name = "pictureBox", Dock = DockStyle.Top, Height = 460, SizeMode = PictureBoxSizeMode.StretchImage, Image = CodeSorgu.Barkod(barkod_url) };
                    // The waiter's web id travels in AccessibleName so the print handler can find
                    // the person without reading form fields.
                    Button button = new Button() { Name = "button", AccessibleName = garsonid, Dock = DockStyle.Bottom, Height = 50, Text = "Barkod Yazdır", Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold) };
                    button.Click += new System.EventHandler(this.Button_BarkodYazdır_Click);
                    Form frm = new Form();
                    frm.Size = new Size(500, 550);
                    frm.Text = "Garson Barkod";
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Controls.Add(pictureBox);
                    frm.Controls.Add(button);
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Print handler for the button made in button_Barkod_Click; it reads the web id from the
        /// clicked button.
        /// </summary>
        private void Button_BarkodYazdır_Click(object sender, EventArgs e)
        {
            Button button_sender = (Button)sender;
            string accessibleName = button_sender.AccessibleName;

            // Looks the name up again by elemanidweb rather than using the form's elemanad, which
            // may have changed since the window opened.
            string elemanad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select adsoyad from tbl_eleman where elemanidweb = '" + MySqlHelper.EscapeString(accessibleName) + "'"), false);

            // Printing runs only after the user confirms; the web id and name are passed to the
            // "GARSONBARKOD" print job.
            if (CodeTool.Soru("KareKod Yazdırmak İstediğinize Emin Misiniz ?"))
            {
                CodeSorgu.Yazdır("GARSONBARKOD", true, accessibleName, elemanad);
            }
        }
    }
}
