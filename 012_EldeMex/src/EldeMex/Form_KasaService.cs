/*
 * A minimized window, hidden unless Program.test is set, whose timer ticks every 10000 ms and runs
 * three uploads in turn: a till row, a paid line item, then the end-of-day check, each only after
 * its own internet_kontrol round trip succeeds.
 */
using RalroRo;
using System;
using System.Windows.Forms;

namespace EldeMex
{
    public partial class Form_KasaService : Form
    {
        Sorgu sorgu = new Sorgu();
        public Form_KasaService()
        {
            InitializeComponent();
        }

        private void Form_KasaService_Load(object sender, EventArgs e)
        {
            if(Program.test == false) this.Hide();
        }

        private void timer_KasaGonder_Tick(object sender, EventArgs e)
        {
            if (sorgu.internet_kontrol()) sorgu.kasa_gonder();
            if (sorgu.internet_kontrol()) sorgu.kasa_detay_gonder();
            if (sorgu.internet_kontrol()) sorgu.kasa_gunsonu();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (sorgu.internet_kontrol()) sorgu.kasa_gonder();
        }
    }
}
