/*
 * Sends a new firm's name, GSM number and password to the web service through Tool.Bilgi_Al, but
 * only when every field is filled and the internet check passes. Each failed step shows its own
 * warning and leaves the form open so the user can try again.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace ZalreTix
{
    /// <summary>
    /// Firm sign-up (BetaPoss "Kayıt Ol", Ctrl+K on the login): registers a firm login (gsm and password) with the
    /// web service, posted to islem.php as islem=firma_kayit; the answer is the new uyeid, empty when refused.
    /// </summary>
    public partial class Form_UyeKayit : Form
    {
        Kontrol kontrol = new Kontrol();
        Tool tool = new Tool();

        public Form_UyeKayit()
        {
            InitializeComponent();
        }

        private void button_kayit_Click(object sender, EventArgs e)
        {
            // Only the exact empty string is rejected, so a field holding spaces passes this
            // check.
            if (textBox_adi.Text == "" || textBox_kgsm.Text == "" || textBox_sifre.Text == "")
                MessageBox.Show("Lütfen Tüm Alanları Doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (kontrol.internet_kontrol())
            {
                NameValueCollection nvc = new NameValueCollection
                {
                    { "islem", "firma_kayit" },
                    { "adi", textBox_adi.Text },
                    { "kgsm", textBox_kgsm.Text },
                    { "ksifre", textBox_sifre.Text }
                };
                // Any non-empty reply counts as success. The empty reply is taken as a refusal.
                if (tool.Bilgi_Al(nvc) != "")
                {
                    MessageBox.Show("Kaydınız Yapıldı. GSM ve Şifrenizle Giriş Yapabilirsiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // MessageBox.Show blocks, so the form closes only after the user dismisses the
                    // success message.
                    Close();
                }
                else
                    MessageBox.Show("Kayıt Yapılamadı. Bu GSM ile Kayıtlı Bir Firma Olabilir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
                MessageBox.Show("İnternet Bağlantınızı Kontrol Ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void textBox_kgsm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control characters such as Backspace are accepted. Every other typed
            // character is dropped.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
    }
}
