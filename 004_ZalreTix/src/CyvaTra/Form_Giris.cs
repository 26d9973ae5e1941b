/*
 * Handles sign-in in two ways. A firm login is checked through tool.Bilgi_Al, or against stored
 * registry values once the registry "login" flag is "1". A server tab points this computer at a
 * database by IP address. Each successful path writes registry keys that later calls and later
 * starts read back, then hides this form and passes the next form to sorgu.form_kontrol. The next
 * form depends on settings in tbl_ayarprogram and tbl_ayar, the cashier rows in tbl_eleman and the
 * registry program type, and closing this form ends the process.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using ZalreTix;
using ZalreTix.Properties;
using CaltaNix;

namespace CyvaTra
{
    public partial class Form_Giris : Form
    {
        #region Tanımlar

        /// <summary>
        /// When true, Form_Giriş_Shown skips automatic routing and locks the form to the server tab
        /// with program type and name disabled; it is public so the caller can set it before
        /// showing the form.
        /// </summary>
        public bool TekrarGiriş = false;
        readonly Kontrol kontrol = new Kontrol();
        readonly Sorgu sorgu = new Sorgu();
        readonly Tool tool = new Tool();
        readonly CodeDB CodeDB = new CodeDB();
        readonly CodeTool CodeTool = new CodeTool();

        #endregion

        #region FormControl

        public Form_Giris()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the presence of a "betaposs" registry value is tested, not its content; it swaps
        /// picture, title and icon and reveals the registration button.
        /// </summary>
        private void Form_Giriş_Load(object sender, EventArgs e)
        {
            if (tool.Registry_VeriOku("betaposs") != null)
            {
                pictureBox_giris.Image = Resources.betaposs;
                Text = "BetaPoss Giriş";
                button_kayit.Visible = true;
                Icon = Resources.betaicon;
            }
        }

        /// <summary>
        /// The registry "login" value picks the path: "0" checks the credentials online, "1"
        /// compares them with the stored kgsm and sifre, and any other value makes the click do
        /// nothing.
        /// </summary>
        private void button_giris_Click(object sender, EventArgs e)
        {
            if (tool.Registry_VeriOku("login").ToString() == "0")
            {
                if (kontrol.internet_kontrol())
                {
                    // "islem" names the requested operation; the other two entries carry the typed
                    // phone number and password.
                    NameValueCollection nvc = new NameValueCollection
                    {
                        { "islem", "firma_giris" },
                        { "kgsm", textBox_kgsm.Text },
                        { "ksifre", textBox_sifre.Text }
                    };
                    string uyeid = tool.Bilgi_Al(nvc);
                    // An empty reply counts as a failed login; any other reply is kept as the
                    // member id and stored under "uyeid".
                    if (uyeid != "")
                    {
                        tool.Registry_VeriYaz("kgsm", textBox_kgsm.Text);
                        tool.Registry_VeriYaz("sifre", textBox_sifre.Text);
                        MessageBox.Show("Başarılı Bir Şekilde Giriş Yaptınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // With no stored firm id (missing or empty) the user must pick a firm
                        // first, so the member id is handed over through Form_FirmaSec's static
                        // field before that form is built.
                        if (tool.Registry_VeriOku("firmaid") == null || tool.Registry_VeriOku("firmaid").ToString() == "")
                        {
                            Form_FirmaSec.uyeid = uyeid;
                            Form_FirmaSec form = new Form_FirmaSec();
                            sorgu.form_kontrol(form);
                        }
                        else
                        {
                            Form_KullaniciGiris form = new Form_KullaniciGiris();
                            sorgu.form_kontrol(form);
                        }
                        // Setting "login" to "1" sends the next click down the offline comparison
                        // branch, and "otogiris" set to "Checked" makes Form_Giriş_Shown route
                        // automatically on later starts.
                        tool.Registry_VeriYaz("login", "1");
                        tool.Registry_VeriYaz("uyeid", uyeid);
                        MessageBox.Show("Otomatik Giriş Aktif Edildi. \n\nBilgisayarınızı Başlattığınız Anda Otomatik Olarak Sipariş Alabileceksiniz. \nİsterseniz Otomatik Giriş Sistemini Ayarlar Kısmından Kaldırabilirsiniz.", "Otomatik Giriş", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        tool.Registry_VeriYaz("otogiris", "Checked");
                        Hide();
                    }
                    else
                    {
                        // Writing "0" keeps the next attempt on the online branch.
                        tool.Registry_VeriYaz("login", "0");
                        MessageBox.Show("Yanlış Giriş Yaptınız", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                    MessageBox.Show("İnternet Bağlantınızı Kontrol Ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (tool.Registry_VeriOku("login").ToString() == "1")
            {
                // The match is exact string equality, so a different case or an extra space fails.
                string kgsm = tool.Registry_VeriOku("kgsm").ToString();
                string ksifre = tool.Registry_VeriOku("sifre").ToString();
                if (kgsm == textBox_kgsm.Text && ksifre == textBox_sifre.Text)
                    eleman_otogiris_kontrol();
                else
                    MessageBox.Show("Yanlış Giriş Yaptınız", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void Form_Giriş_Shown(object sender, EventArgs e)
        {
            // The program type combo is filled before any tab handler reads or sets its
            // SelectedValue.
            CodeDB.Array_ComboBox(comboBox_Sunucu_ProgramTür, CodeTool.ProgramTür, "Seçiniz");
            if (!TekrarGiriş)
            {
                if (tool.Registry_VeriOku("otogiris").ToString() == "Checked")
                    eleman_otogiris_kontrol();
            }
            else
            {
                // A repeat login may only reconnect to a server, so the first tab page and the
                // program fields are locked.
                tabControl_Giriş.TabPages[0].Enabled = false;
                tabControl_Giriş.SelectTab("tabPage_SunucuyaBağlan");
                comboBox_Sunucu_ProgramTür.Enabled = false;
                textBox_Sunucu_ProgramAd.Enabled = false;
            }

            // The boxes are filled after routing; Form_Giris_MouseMove refills them from the
            // registry if they are later emptied.
            textBox_kgsm.Text = CodeTool.Registry("kgsm");
            textBox_sifre.Text = CodeTool.Registry("sifre");
        }

        /// <summary>
        /// If kasiyerkontrol is "N", no cashier password is asked: the id of an active, undeleted
        /// cashier (or "0" when none is found) goes to the table order form for type "M", the
        /// courier form for "K", or AnaSAyfa otherwise. If it is not "N", cashiers with a password
        /// are counted; none means a warning and AnaSAyfa with an id, while any count calls
        /// AnaSAyfa with no id.
        /// </summary>
        private void eleman_otogiris_kontrol()
        {
            string kasiyerkontrol = sorgu.Veri_Bul("tbl_ayarprogram", "", "kasiyerkontrol", "*");
            if (kasiyerkontrol == "N")
            {
                string elemanid = sorgu.Veri_Bul("tbl_eleman", "kasiyer = 'Y' and sil = 'N' and aktif = 'Y'", "elemanid", "*");
                if (elemanid == "") elemanid = "0";

                if (tool.Registry_VeriOku("programtip").ToString() == "M")
                {
                    Hide();
                    Form_AnaSayfa.elemanid = elemanid;
                    Form_MasaSiparis form = new Form_MasaSiparis();
                    sorgu.form_kontrol(form);
                }
                else if (tool.Registry_VeriOku("programtip").ToString() == "K")
                {
                    Hide();
                    Form_AnaSayfa.elemanid = elemanid;
                    Form_Kurye form = new Form_Kurye();
                    sorgu.form_kontrol(form);
                }
                else
                    AnaSAyfa(elemanid);
            }
            else
            {
                // The count comes back as a string, so the zero test compares against "0".
                string kasiyersifre = sorgu.Veri_Sayi("tbl_eleman", "kasiyer = 'Y' and sil = 'N' and aktif = 'Y' and sifre is not null");
                if (kasiyersifre == "0")
                {
                    string elemanid = sorgu.Veri_Bul("tbl_eleman", "kasiyer = 'Y' and sil = 'N' and aktif = 'Y'", "elemanid", "*");
                    if (elemanid == "") elemanid = "0";

                    MessageBox.Show("Sistemde Kayıtlı Şifresi Olan Kasiyer Bulunamadı !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    AnaSAyfa(elemanid);
                }
                else
                    AnaSAyfa();
            }
        }

        /// <summary>
        /// A null elemanid means a user must still log in through Form_KullaniciGiris, and a
        /// non-null id opens Form_AnaSayfa directly. When tbl_ayar.vergibilgidoldur is "Y" and the
        /// "test" registry value is "false", Form_Vergi receives the id instead, null included.
        /// </summary>
        private void AnaSAyfa(string elemanid = null)
        {
            Hide();
            string vergibilgidoldur = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select vergibilgidoldur from tbl_ayar"), false);
            if (vergibilgidoldur == "Y")
            {
                // Only the exact string "false" leads to the tax form; any other value routes as
                // if the setting were off.
                if (CodeTool.Registry("test") == "false")
                {
                    Form_Vergi.Elemanid = elemanid;
                    Form_Vergi form = new Form_Vergi();
                    sorgu.form_kontrol(form);
                }
                else
                {
                    if (elemanid == null)
                    {
                        Form_KullaniciGiris form = new Form_KullaniciGiris();
                        sorgu.form_kontrol(form);
                    }
                    else
                    {
                        Form_AnaSayfa.elemanid = elemanid;
                        Form_AnaSayfa form = new Form_AnaSayfa();
                        sorgu.form_kontrol(form);
                    }
                }
            }
            else
            {
                if (elemanid == null)
                {
                    Form_KullaniciGiris form = new Form_KullaniciGiris();
                    sorgu.form_kontrol(form);
                }
                else
                {
                    Form_AnaSayfa.elemanid = elemanid;
                    Form_AnaSayfa form = new Form_AnaSayfa();
                    sorgu.form_kontrol(form);
                }
            }
        }

        private void button_kayit_Click(object sender, EventArgs e)
        {
            Form_UyeKayit form = new Form_UyeKayit();
            sorgu.form_kontrol(form);
        }

        /// <summary>
        /// Enter runs the login button. Ctrl+K opens registration even while button_kayit is
        /// hidden.
        /// </summary>
        private void Form_Giriş_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                button_giris.PerformClick();
            if (e.KeyCode == Keys.K && e.Control)
            {
                Form_UyeKayit form = new Form_UyeKayit();
                sorgu.form_kontrol(form);
            }
        }

        private void Form_Giris_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exiting the environment ends the whole process, including forms opened from this one
            // and still hidden or showing.
            Environment.Exit(0);
        }

        private void textBox_kgsm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters are let through so Backspace and Ctrl shortcuts still work in the
            // phone number box.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void Form_Giris_MouseMove(object sender, MouseEventArgs e)
        {
            // Empty boxes are refilled from the registry whenever the mouse moves over the form.
            if (textBox_kgsm.Text == "")
                textBox_kgsm.Text = tool.Registry_VeriOku("kgsm").ToString();
            if (textBox_sifre.Text == "")
                textBox_sifre.Text = tool.Registry_VeriOku("sifre").ToString();
        }

        private void tabControl_Giriş_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sunucuip = CodeTool.Registry("sunucuip");
            string programtip = CodeTool.Registry("programtip");
            string programad = CodeTool.Registry("programad");

            // The program login tab is allowed only when the stored program type is "S"; other
            // machines are bounced back to the server tab.
            if (tabControl_Giriş.SelectedTab.Name == "tabPage_ProgramGiriş")
            {
                if (programtip != "S")
                {
                    CodeTool.Uyarı("Yan Bilgisayarda Kullanıcı Girişi Yapamazsınız !");
                    tabControl_Giriş.SelectTab("tabPage_SunucuyaBağlan");
                }
            }

            if (tabControl_Giriş.SelectedTab.Name == "tabPage_SunucuyaBağlan")
            {
                // The strings "null" and "localhost" both mean no server has been set, so this
                // machine's own address from CodeTool.IP(true) is offered; otherwise the saved
                // server settings are shown.
                if (sunucuip == "null" || sunucuip == "localhost")
                    textBox_Sunucu_IpAdres.Text = CodeTool.IP(true);
                else
                {
                    textBox_Sunucu_IpAdres.Text = sunucuip;
                    comboBox_Sunucu_ProgramTür.SelectedValue = programtip;
                    textBox_Sunucu_ProgramAd.Text = programad;
                }
            }
        }

        private void comboBox_Sunucu_ProgramTür_SelectedIndexChanged(object sender, EventArgs e)
        {
            string progarmtür = CodeÖzellik.Text(comboBox_Sunucu_ProgramTür);
            // Choosing "Sunucu" requires a user login, so the tab switches and the combo resets;
            // that reset raises this handler again for the first item.
            if (progarmtür == "Sunucu")
            {
                CodeTool.Uyarı("Sunucu Seçimi için Kullanıcı Girişi Yapmanız Gerekiyor !");
                tabControl_Giriş.SelectTab("tabPage_ProgramGiriş");
                comboBox_Sunucu_ProgramTür.SelectedIndex = 0;
            }
            else
                textBox_Sunucu_ProgramAd.Text = CodeÖzellik.Text(comboBox_Sunucu_ProgramTür);
        }

        /// <summary>
        /// Checks run in order: program type chosen, program name present, database reachable at
        /// the given IP. Only after a successful connection are the server IP, type and name saved.
        /// </summary>
        private void button_Bağlan_Click(object sender, EventArgs e)
        {
            string Sunucu_IpAdres = textBox_Sunucu_IpAdres.Text;
            string Sunucu_ProgramTür = CodeÖzellik.Value(comboBox_Sunucu_ProgramTür);
            string Sunucu_ProgramAd = textBox_Sunucu_ProgramAd.Text;

            // "-1" is the value read back when no program type is selected.
            if (Sunucu_ProgramTür == "-1")
                CodeTool.Uyarı("Lütfen Program Türü Seçiniz !");
            else if (Sunucu_ProgramAd == "")
                CodeTool.Uyarı("Lütfen Program Adı Yazınız !");
            else
            {
                if (!CodeDB.DB_Connect(Sunucu_IpAdres))
                    CodeTool.Uyarı("Lütfen IP Adresini Kontrol Ediniz !");
                else
                {
                    CodeTool.Registry("sunucuip", Sunucu_IpAdres);
                    CodeTool.Registry("programtip", Sunucu_ProgramTür);
                    CodeTool.Registry("programad", Sunucu_ProgramAd);

                    string firmaid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"), false);
                    // The string "false" from DataTable_Tek means the server has no firm recorded.
                    // Otherwise the firm id is saved, automatic login and the login flag are set,
                    // and the home form opens with employee id "0".
                    if (firmaid != "false")
                    {
                        CodeTool.Registry("firmaid", firmaid);
                        CodeTool.Registry("otogiris", "Checked");
                        CodeTool.Registry("login", "1");
                        Hide();
                        Form_AnaSayfa.elemanid = "0";
                        Form_AnaSayfa form = new Form_AnaSayfa();
                        sorgu.form_kontrol(form);
                    }
                    else
                    {
                        CodeTool.Uyarı("Bağlanmak İstedğiniz Sunucuda Firma Girişi Yapılmamış !\nFirma Girişi Yapıp Ondan Sonra Bağlanın.");
                    }
                }
            }
        }
        #endregion
    }
}
