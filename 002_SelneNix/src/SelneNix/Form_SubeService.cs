/*
 * Hides itself as soon as it loads and runs three timer-driven sync jobs through one Sorgu:
 * sending pending orders and fetching approvals every second, and polling branch status every ten
 * seconds. Each job first checks that the web service answers.
 */
namespace SelneNix
{
    using System;
    using System.Windows.Forms;

    public partial class Form_SubeService : Form
    {
        private Timer timer_SubeGonder;
        private Timer timer_SubeAl;
        private Timer timer_SubeDurum;

        /// <summary>
        /// WinForms timers tick on the UI thread, so the handlers sharing this Sorgu never run at
        /// the same time.
        /// </summary>
        Sorgu sorgu = new Sorgu();

        public Form_SubeService()
        {
            InitializeComponent();
        }

        private void Form_SubeService_Load(object sender, EventArgs e)
        {
            Hide();
        }

        private void timer_SubeGonder_Tick(object sender, EventArgs e)
        {
            if(sorgu.internet_kontrol())
                sorgu.sube_gonder();
        }

        private void timer_SubeAl_Tick(object sender, EventArgs e)
        {
            if (sorgu.internet_kontrol())
                sorgu.sube_al();
        }

        private void timer_SubeDurum_Tick(object sender, EventArgs e)
        {
            if (sorgu.internet_kontrol())
                sorgu.subedurum_al();
        }
    }
}
