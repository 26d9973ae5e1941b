/*
 * Acts as a manager password gate in front of another form. The caller sets islem to a ZalreTix
 * form's class name, and also sets siparisid and siparistur when islem is "Form_Siparis", before
 * it shows this form. A password that sorgu.yoneticisifre_kontrol accepts closes the gate and
 * opens that target through sorgu.form_kontrol.
 */
using System;
using System.Windows.Forms;

namespace ZalreTix
{
    /// <summary>
    /// Manager gate, shown when tbl_ayarprogram.yoneticikontrol is "Y": a manager's password opens the form named by
    /// islem; for "Form_Siparis" the order siparisid opens in the form of its type siparistur.
    /// </summary>
    public partial class Form_YoneticiGiris : Form
    {
        Sorgu sorgu = new Sorgu();
        public string islem = string.Empty, siparisid = string.Empty, siparistur = string.Empty;

        public Form_YoneticiGiris()
        {
            InitializeComponent();
        }

        private void button_giris_Click(object sender, EventArgs e)
        {
            // An empty box is rejected without a lookup, and a lookup answer of "" counts as a
            // wrong password; either way the box is cleared for a retry.
            if (textBox_sifre.Text == "" || sorgu.yoneticisifre_kontrol(textBox_sifre.Text) == "")
            {
                MessageBox.Show("Yanlış Giriş Yaptınız", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_sifre.Clear();
            }
            else
            {
                Close();
                // Any other islem is resolved by name in this namespace, e.g. "Form_X" becomes
                // ZalreTix.Form_X, so islem must match a form class exactly.
                if (islem == "Form_Siparis") Siparis_Ac();
                else sorgu.form_kontrol((Form)Activator.CreateInstance(Type.GetType("ZalreTix." + islem)));
            }
        }

        /// <summary>
        /// The order opens in the same form as Form_AnaSayfa.Siparis_Ac picks for its type.
        /// </summary>
        private void Siparis_Ac()
        {
            // The gelensiparisid is looked up once and handed to whichever form opens. WEB, MOBIL
            // and ROBOT share Form_WebSiparis, and MASA also gets kasaid from kasaid_bul_siparis.
            // A siparistur that matches none of the listed codes opens nothing.
            string gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
            if (siparistur == "WEB" || siparistur == "MOBIL" || siparistur == "ROBOT") sorgu.form_kontrol(new Form_WebSiparis { siparisid = siparisid, gelensiparisid = gelensiparisid });
            else if (siparistur == "YS") sorgu.form_kontrol(new Form_YSSiparis { siparisid = siparisid, gelensiparisid = gelensiparisid });
            else if (siparistur == "GY") sorgu.form_kontrol(new Form_GYSiparis { siparisid = siparisid, gelensiparisid = gelensiparisid });
            else if (siparistur == "TY") sorgu.form_kontrol(new Form_TYSiparis { siparisid = siparisid, gelensiparisid = gelensiparisid });
            else if (siparistur == "1001") sorgu.form_kontrol(new Form_quateRex { siparisid = siparisid, gelensiparisid = gelensiparisid });
            else if (siparistur == "TEL") sorgu.form_kontrol(new Form_Siparis { siparisid = siparisid, gelensiparisid = gelensiparisid });
            else if (siparistur == "SALON") sorgu.form_kontrol(new Form_HizliSiparis { siparisid = siparisid, gelensiparisid = gelensiparisid });
            else if (siparistur == "MASA") sorgu.form_kontrol(new Form_MasaKapatAyar { siparisid = siparisid, kasaid = sorgu.kasaid_bul_siparis(siparisid), gelensiparisid = gelensiparisid });
        }
    }
}
