/*
 * Shows the licence status: on load it reads the payment date and server time from tbl_ayar, shows
 * the remaining days and the payment button, and fills the text box with the web API reply for the
 * stored firm id. On any close, including the Kapat button, it recomputes the days against a fresh
 * server time and ends the whole process if they are negative.
 */
using System;
using System.Windows.Forms;
using CaltaNix;

namespace ZalreTix
{
    public partial class Form_Lisans : Form
    {
        private Sorgu sorgu = new Sorgu();
        private CodeDB CodeDB = new CodeDB();
        private CodeSorgu CodeSorgu = new CodeSorgu();
        private CodeTool CodeTool = new CodeTool();
        /// <summary>
        /// Stays 0 when no payment date is stored, so closing then never exits.
        /// </summary>
        private int lisans = 0;

        public Form_Lisans()
        {
            InitializeComponent();
        }

        private void Form_Lisans_Load(object sender, EventArgs e)
        {
            string odemetarih = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemetarih from tbl_ayar"), false);
            string serversaati = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select serversaati from tbl_ayar"), false);
            if (odemetarih != "")
            {
                // TimeSpan.Days truncates toward zero, then seven grace days are added; a payment
                // date two days before server time gives -2 + 7 = 5.
                lisans = (Convert.ToDateTime(odemetarih) - Convert.ToDateTime(serversaati)).Days + 7;
                label_Lisans.Text = "Kalan Süre : " + lisans.ToString() + " Gün";
                button_Ödeme.Visible = true;
            }
            string FirmaID = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"), false);
            string restsonuc = CodeTool.WebClient(CodeTool.ApiURL, "CyvaTra_Lisans", FirmaID, null);
            richTextBox_Lisans.Text = restsonuc;
        }

        private void pictureBox_TeknikDestek_Click(object sender, EventArgs e)
        {
            CodeTool.Program_Başlat("ZalreTixTeknikDestek", "");
        }

        private void Form_Lisans_FormClosing(object sender, FormClosingEventArgs e)
        {
            string odemetarih = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select odemetarih from tbl_ayar"), false);
            if (odemetarih != "")
            {
                lisans = (Convert.ToDateTime(odemetarih) - Convert.ToDateTime(sorgu.serversaati())).Days + 7;
            }
            // Exits the process instead of only closing the form, so the application cannot
            // continue with an expired licence.
            if (lisans < 0) Environment.Exit(0);
        }

        private void button_Kapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_Ödeme_Click(object sender, EventArgs e)
        {
            string betaposs = CodeTool.Registry("betaposs", null, false, "ZalreTix");
            string telefon = CodeTool.Registry("kgsm", null, false, "ZalreTix");
            string url = "https://www.order-shop.example/?Telefon=" + telefon + "#sepet";
            // Only the exact string "true" selects the trial page.
            if (betaposs == "true") url = "https://www.trial-shop.example/deneme/?Telefon=" + telefon + "#sepet";
            // Lets the opened browser window come in front of this form.
            TopMost = false;
            CodeTool.Chrome(url, "Ödeme Sayfası");
        }
    }
}
