/*
 * Runs the Sorgu jobs from the designer's timers: timer_SMSGonder (every 1000 ms) and button1 call
 * sms_gonder, and timer_BrosurAl (every 10000 ms) calls Brosur_Al, each on the UI thread.
 */
using System;
using System.Windows.Forms;

namespace RalroRo
{
    public partial class Form_SMSService : Form
    {    
        public Form_SMSService()
        {
            InitializeComponent();
        }
        Sorgu sorgu = new Sorgu();
        ZalreTix.Kontrol kontrol = new ZalreTix.Kontrol();
        private void Form_SMSService_Load(object sender, EventArgs e)
        {
            // The form is hidden only outside test mode, so test runs keep the window and button
            // visible.
            if ( !Program.test ) this.Hide();
        }

        private void timer_SMSGonder_Tick(object sender, EventArgs e)
        {
            sorgu.sms_gonder();
        }

        private void timer_BrosurAl_Tick(object sender, EventArgs e)
        {
            sorgu.Brosur_Al();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            sorgu.sms_gonder();
        }
    }
}
