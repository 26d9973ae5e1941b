/*
 * Launches helper programs from the application folder and sends a support request to a server. On
 * load, the combo box is filled from tbl_teknikdestek, and the branding changes when a registry
 * value is set. Choosing an item enables the message box and may show a stored reply. Sending goes
 * from the button's checks and confirmation to destest_talep_gonder, which checks the server with
 * internet_kontrol, allows one request per 15 minutes using tbl_ayar.teknikdestekzaman, posts the
 * request, and records the send time on success.
 */
using CaltaNix;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace ZalreTixTeknikDestek
{
    public partial class Form_TeknikDestek : Form
    {
        /// <summary>
        /// These helper instances are shared by every handler; CodeDB runs the SQL used in Load, on
        /// selection and when sending.
        /// </summary>
        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();

        public Form_TeknikDestek()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each picture and its label start the same executable from the UzakProgram subfolder of
        /// the startup folder, so both handlers of a pair must be changed together.
        /// </summary>
        private void pictureBox_TeamViewer_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\UzakProgram\\TeamViewer.exe");
        }

        private void label_TeamViewer_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\UzakProgram\\TeamViewer.exe");
        }

        private void pictureBox_AeroAdmin_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\UzakProgram\\AeroAdmin.exe");
        }

        private void label_AeroAdmin_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\UzakProgram\\AeroAdmin.exe");
        }

        private void pictureBox_Alpemix_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\UzakProgram\\Alpemix.exe");
        }

        private void label_Alpemix_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\UzakProgram\\Alpemix.exe");
        }

        private void pictureBox_Ammyy_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\UzakProgram\\Ammyy.exe");
        }

        private void label_Ammyy_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\UzakProgram\\Ammyy.exe");
        }

        private void pictureBox_AnyDesk_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\UzakProgram\\AnyDesk.exe");
        }

        private void label_AnyDesk_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\UzakProgram\\AnyDesk.exe");
        }

        private void button_teknikdestek_Click(object sender, EventArgs e)
        {
            // A combo value of "-1" counts as no selection. The trimmed message must have more
            // than 10 characters: "  printer  " trims to 7 and is rejected, while 11 characters
            // pass.
            if (CodeÖzellik.Value(comboBox_TeknikDestekMesaj) == "-1")
                CodeTool.Uyarı("Lütfen Sorununuzu Seçiniz !", "Uyarı", 0);
            else if(!(textBox_TeknikDestekMesaj.Text.Trim().Length > 10))
                CodeTool.Uyarı("Lütfen Sorununuzu Açıklayıcı Bir Şekilde Yazınız. Minimum 10 Karakter \nDaha Hızlı Çözüm Alırsınız.", "Uyarı", 0);
            else
            {
                // Only OK goes on to send; Cancel leaves the form as it is.
                DialogResult veri = MessageBox.Show("Teknik Destek Mesajı Göndermek İstediğinizden Emin Misiniz ?", "Bilgi", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                if (veri == DialogResult.OK)
                {
                    destek_talep_gonder();
                }
            }
        }

        /// <summary>
        /// Posts islem=server_tarihsaat to islem.php and ignores the response body. The result is
        /// true only if the round trip throws no exception, and any failure, including an HTTP
        /// error status raised by WebClient, gives false.
        /// </summary>
        public bool internet_kontrol()
        {
            bool control = false;

            try
            {
                System.Net.WebClient webclient = new System.Net.WebClient();
                var reqparm = new System.Collections.Specialized.NameValueCollection();
                reqparm.Add("islem", "server_tarihsaat");
                byte[] responsebytes = webclient.UploadValues(Program.phpconfig + "islem.php", "POST", reqparm);
                string responsebody = Encoding.UTF8.GetString(responsebytes);

                control = true;
            }
            catch
            {
                control = false;
            }
            return control;
        }

        private void destek_talep_gonder()
        {
            if (internet_kontrol() == true)
            {
                try
                {
                    // The query returns a row only if the last request is within 15 minutes of
                    // now, and the helper's "false" result is taken to mean no such row. Example:
                    // last send at 10:00, now 10:10, difference 10 ≤ 15, so sending is blocked; at
                    // 10:16 the difference is 16, so sending is allowed.
                    string TeknikDestekTime = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select teknikdestekzaman from tbl_ayar where TIMESTAMPDIFF(MINUTE,teknikdestekzaman, now()) <= 15"), false);

                    if (TeknikDestekTime == "false")
                    {
                        System.Net.WebClient webclient = new System.Net.WebClient();
                        var reqparm = new System.Collections.Specialized.NameValueCollection();
                        reqparm.Add("islem", "tekniktalep_gonder");
                        // The firm id comes from the same registry key that the Load handler
                        // checks for branding.
                        reqparm.Add("firmaid", CodeTool.Registry("firmaid", null, false, "ZalreTix"));
                        // The message sent is the selected item's text, " - ", then the typed
                        // text.
                        reqparm.Add("mesaj", CodeÖzellik.Text(comboBox_TeknikDestekMesaj) + " - " + textBox_TeknikDestekMesaj.Text);
                        byte[] responsebytes = webclient.UploadValues(Program.phpconfig + "islem.php", "POST", reqparm);
                        string responsebody = Encoding.UTF8.GetString(responsebytes);

                        // Only the exact reply "Güncellendi" stamps the time, which starts the
                        // 15-minute wait; this update has no WHERE, so every row of tbl_ayar is
                        // stamped. Any reply other than the two checked strings shows nothing and
                        // keeps the form open.
                        if (responsebody == "Güncellendi")
                        {
                            CodeDB.Veritabanı("update tbl_ayar set teknikdestekzaman = now()");
                            CodeTool.Uyarı("Destek Talebiniz Alınmıştır. En Kısa Sürede Geri Dönüş Yapılacaktır. " +
                                "\n\nLütfen Telefon İle Aramayınız !", "Uyarı", 0);
                            this.Close();
                        }
                        else if (responsebody == "Güncellenemedi")
                        {
                            CodeTool.Uyarı("Destek Talebiniz Alınamamıştır. Lütfen Telefon ile İletişim Kurunuz. Tel : 0850 555 0100", "Uyarı", 0);
                            this.Close();
                        }
                    }
                    else
                        CodeTool.Uyarı("Tekrar Destek Talebi Yollamak İçin 15 Dakika Beklemeniz Gerekiyor !",
                                    "Uyarı", 0);
                }
                catch
                {
                    // Any exception from the query, the registry read or the post ends here, and
                    // the form stays open so the user can retry.
                    CodeTool.Uyarı("Destek Talebiniz Alınamamıştır. Lütfen Telefon ile İletişim Kurunuz. Tel : 0850 555 0100", "Uyarı", 0);
                }
            }
            else
            {
                // Reached when internet_kontrol could not reach the server.
                CodeTool.Uyarı("Destek Talebiniz Alınamamıştır. İnternet Sorununuz Vardır. Lütfen İlk Önce İnternetiniz Kısıtlamadamı Onu Kontrol Ediniz !", "Uyarı", 0);
            }
        }

        private void textBox_teknikdestek_MouseClick(object sender, MouseEventArgs e)
        {
            // The box is cleared only when its text is exactly this prompt; any other text is
            // kept.
            if (textBox_TeknikDestekMesaj.Text == "Teknik Sorununuzu Açıklayıcı Olarak Yazınız.")
                textBox_TeknikDestekMesaj.Clear();
        }

        /// <summary>
        /// Upper-cases with Turkish casing rules, so "istanbul" becomes "İSTANBUL". Assigning Text
        /// moves the caret, so its earlier position is saved and restored.
        /// </summary>
        public string textbox_cevir(TextBox text)
        {
            string _value = string.Empty;
            int cp = text.SelectionStart;
            text.Text = text.Text.ToUpper(new System.Globalization.CultureInfo("tr-TR", false));
            text.Select(cp, 0);
            _value = text.Text;
            return _value;
        }

        private void textBox_teknikdestek_TextChanged(object sender, EventArgs e)
        {
        }

        private void pictureBox_update_Click(object sender, EventArgs e)
        {
            // The update and repair tools are started directly from the startup folder, not from
            // UzakProgram.
            Process.Start(Application.StartupPath + "\\ZalreTixUpdate.exe");
        }

        private void label_update_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\ZalreTixUpdate.exe");
        }

        private void pictureBox_tamir_Click(object sender, EventArgs e)
        {
            Process.Start(System.IO.Path.Combine(Application.StartupPath, "ZalreTixArac.exe"));
        }

        private void label_tamir_Click(object sender, EventArgs e)
        {
            Process.Start(System.IO.Path.Combine(Application.StartupPath, "ZalreTixArac.exe"));
        }

        private void Form_TeknikDestek_Load(object sender, EventArgs e)
        {
            // Rows become items whose value is destekmesajid and whose display text is
            // destekmesaj; the last argument is the prompt text.
            CodeDB.DB_ComboBox(comboBox_TeknikDestekMesaj, "select * from tbl_teknikdestek", "destekmesajid", "destekmesaj", "Teknik Destek Talebinizi Seçiniz !");

            // Any registry value other than the string "null" switches the title, the icon and
            // both tool images.
            if (CodeTool.Registry("betaposs", null, false, "ZalreTix") != "null")
            {
                this.Text = "BetaPoss Teknik Destek";
                this.Icon = Properties.Resources.betaicon;
                pictureBox_update.Image = Properties.Resources.guncelle;
                pictureBox_tamir.Image = Properties.Resources.araç;
            }
        }

        private void comboBox_TeknikDestekMesaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is skipped. Before the id goes into the quoted SQL literal, backslashes and
            // single quotes are doubled, so O'x becomes O''x; a null id becomes an empty string.
            if (comboBox_TeknikDestekMesaj.SelectedIndex != 0)
            {
                string id = CodeÖzellik.Yazı(comboBox_TeknikDestekMesaj.SelectedValue, false);
                string name = CodeÖzellik.Text(comboBox_TeknikDestekMesaj);
                string safeId = (id ?? "").Replace("\\", "\\\\").Replace("'", "''");
                string tek_hizli = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select destekcevap from tbl_teknikdestek where destekmesajid = '" + safeId + "'"), false);

                // A non-empty item name enables and empties the message box. A stored reply, if
                // any, is shown at once.
                if (name != "")
                {
                    textBox_TeknikDestekMesaj.Enabled = true;
                    textBox_TeknikDestekMesaj.Text = "";

                    if (tek_hizli != "")
                        CodeTool.Uyarı(tek_hizli, "Blgi", 0);
                }
            }
        }
    }
}
