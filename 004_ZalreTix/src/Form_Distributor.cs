using System;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_Distributor : Form
    {
        Sorgu sorgu = new Sorgu();

        public Form_Distributor()
        {
            InitializeComponent();
        }

        private void Form_Distributor_Load(object sender, EventArgs e)
        {
            // The dealer page address is tbl_ayar.distiributorweb; an empty or invalid address
            // makes the Uri throw and the window closes with a warning.
            try
            {
                webBrowser_web.Url = new Uri(sorgu.distiributorweb_bul());
            }
            catch
            {
                MessageBox.Show("Geçerli Bir İşlem Değil !", "Uyarı Mesajı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Closed after Load returns: closing inside Load makes Show fail under Mono.
                BeginInvoke(new Action(Close));
            }
        }
    }
}
