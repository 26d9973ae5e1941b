/*
 * The button handler looks for an active, non-deleted cashier in tbl_eleman whose password
 * matches. It stores that employee's id in the static Form_AnaSayfa.elemanid, which forms such as
 * the till and table-closing screens write into their rows. It then shows the main page through
 * sorgu.form_kontrol. Closing this window ends the whole process.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalreTix
{
    /// <summary>
    /// Staff login, opened when cashier passwords are on (tbl_ayarprogram.kasiyerkontrol): the cashier's password in
    /// tbl_eleman picks the employee, then the main window opens for that employee.
    /// </summary>
    public partial class Form_KullaniciGiris : Form
    {
        Sorgu sorgu = new Sorgu();

        public Form_KullaniciGiris()
        {
            InitializeComponent();
        }

        private void button_giris_Click(object sender, EventArgs e)
        {
            MySqlConnection conn = new MySqlConnection(Mysql.baglan);
            conn.Open();
            MySqlCommand command = new MySqlCommand("select elemanid from tbl_eleman where kasiyer = 'Y' and sil = 'N' and aktif = 'Y' and sifre = @sifre", conn);
            command.Parameters.AddWithValue("@sifre", textBox_sifre.Text);
            // ExecuteScalar returns the first column of the first row, or null when no cashier
            // matches.
            object elemanid = command.ExecuteScalar();
            conn.Close();

            // An empty password is refused even if a row happened to match it.
            if (elemanid == null || textBox_sifre.Text == "")
            {
                MessageBox.Show("Yanlış Giriş Yaptınız", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_sifre.Clear();
            }
            else
            {
                // The form is hidden rather than closed, because closing it fires FormClosed,
                // which exits the program.
                Hide();
                Form_AnaSayfa.elemanid = elemanid.ToString();
                Form_AnaSayfa form = new Form_AnaSayfa();
                sorgu.form_kontrol(form);
            }
        }

        private void Form_KullaniciGiris_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exits the process with code 0, so closing the login window without signing in quits
            // the application.
            Environment.Exit(0);
        }
    }
}
