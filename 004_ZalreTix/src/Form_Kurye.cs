/*
 * Runs a courier dispatch screen: active couriers fill the list on the right, and approved,
 * unassigned delivery orders are rebuilt as buttons in the flow panel. Clicking order buttons
 * toggles their ids in Siparis_Dizi. The selection is then assigned either by picking a courier in
 * the list, which asks for confirmation, or by typing a courier's code and pressing Enter. The
 * same typed code records a shift entry or exit when one of the shift buttons has first set
 * mesaidurum. A timer reloads the orders only while nothing is selected.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_Kurye : Form
    {
        #region Value
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        /// <summary>
        /// Static, so it is shared by every instance: when true, closing this form ends the whole
        /// process; when false only the form closes.
        /// </summary>
        public static bool Kapat = true;

        /// <summary>
        /// Holds the siparisid strings (button Names) of the selected orders; an empty list is what
        /// lets the timer rebuild the order panel.
        /// </summary>
        ArrayList Siparis_Dizi = new ArrayList();
        /// <summary>
        /// Collects characters typed since the last Enter; KeyDown uses it as the lookup code and
        /// then resets it.
        /// </summary>
        string sifre = string.Empty;
        /// <summary>
        /// Empty means Enter assigns orders; "GIRIS" or "CIKIS" switches Enter to shift recording
        /// until a record succeeds.
        /// </summary>
        string mesaidurum = string.Empty;
        #endregion Value

        public Form_Kurye()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Couriers and orders are loaded before the timer starts, so the first tick always finds a
        /// built panel; focus goes to the list rather than to an order button.
        /// </summary>
        private void Form_Kurye_Load(object sender, EventArgs e)
        {
            Kurye_Listele(listView_Kurye);
            Siparis_Listele();
            timer.Enabled = true;
            ActiveControl = listView_Kurye;
        }

        /// <summary>
        /// Uses its own local Mysql instance, not the db field that Siparis_Listele uses.
        /// </summary>
        void Kurye_Listele(ListView listView)
        {
            listView.Clear();

            Mysql db = new Mysql();
            db.db_connect(sorgu.sunucu_ip());

            string sql = "select * from tbl_eleman where kurye = 'Y' and aktif = 'Y' and sil = 'N'";
            MySqlDataReader mysqlDataReader = db.sql_query_select(sql);

            while (mysqlDataReader.Read())
            {
                // The item key is "Kurye-" plus elemanid, so the selection handler can strip the
                // prefix to get the id back; the text is the name and image 0 is the icon.
                listView.Items.Add("Kurye-" + mysqlDataReader["elemanid"].ToString(), mysqlDataReader["adsoyad"].ToString(), 0);
            }

            mysqlDataReader.Close();
            db.Close();
        }

        void Siparis_Listele()
        {
            // Each button has its own Font, so both are disposed; index 0 is taken each time
            // because disposing a control removes it from its parent's collection.
            while (flowLayoutPanel_Siparis.Controls.Count > 0)
            {
                Control eski = flowLayoutPanel_Siparis.Controls[0];
                Font eskiFont = eski.Font;
                eski.Dispose();
                eskiFont.Dispose();
            }
            flowLayoutPanel_Siparis.Controls.Clear();

            db.db_connect(sorgu.sunucu_ip());
            // Keeps only orders that are approved, not closed by day end, not cancelled, have no
            // courier yet, and come from one of the listed order types.
            string sql = @"select * from tbl_siparis 
            left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid
            left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid
            left join tbl_uyeadres on tbl_uyeadres.uyeadresid = tbl_kasa.uyeadresid
            left join tbl_eleman on tbl_siparis.kuryeeleman = tbl_eleman.elemanid
            left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi
            where onay = 'Y' and gunsonu = 'N' and kuryeeleman is null and iptal = 'N' and
            (tbl_kasa.siparistur = 'TEL' or tbl_kasa.siparistur = 'WEB' or tbl_kasa.siparistur = 'MOBIL' 
            or tbl_kasa.siparistur = 'ROBOT' or tbl_kasa.siparistur = 'YS'  or tbl_kasa.siparistur = 'TY' or tbl_kasa.siparistur = '1001' or tbl_kasa.siparistur = 'GY')";
            MySqlDataReader mysqlDataReader = db.sql_query_select(sql);

            while (mysqlDataReader.Read())
            {
                string siparistur = mysqlDataReader["siparistur"].ToString();
                string adisyonid = mysqlDataReader["adisyonid"].ToString();
                string kasaid = mysqlDataReader["kasaid"].ToString();
                string siparisid = mysqlDataReader["siparisid"].ToString();
                string adres = mysqlDataReader["adres"].ToString();
                string odemezaman = mysqlDataReader["odemezaman"].ToString();
                string siparisson = mysqlDataReader["siparisson"].ToString();

                string sure = string.Empty;

                // Elapsed minutes since siparisson, rounded by the "0" format: 12:00 to 12:37:40
                // is 37.67 minutes, shown as "38"; it stays empty when siparisson is empty.
                if (siparisson != "")
                    sure = (System.DateTime.Now - Convert.ToDateTime(siparisson)).TotalMinutes.ToString("0");

                Button btn = new Button();
                btn.Text = siparisid + " Süre : " + sure + " DK No : " + adisyonid + "\n" + adres;
                // The button Name carries siparisid, so Btn_Click can add or remove the order
                // without another lookup.
                btn.Name = siparisid;
                // Fits five buttons per row after a 50 px margin; with the 758 px panel this gives
                // (758-50)/5 = 141 by integer division.
                btn.Width = (flowLayoutPanel_Siparis.Width - 50) / 5;
                btn.Height = 100;
                btn.FlatStyle = FlatStyle.Popup;
                btn.Font = new Font("Tahoma", 10, FontStyle.Bold);

                btn.Click += new EventHandler(Btn_Click);

                flowLayoutPanel_Siparis.Controls.Add(btn);
            }

            mysqlDataReader.Close();
            db.Close();
        }

        /// <summary>
        /// Toggles the order in the selection and marks it green while it is selected, then returns
        /// focus to the list.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;

            if (Siparis_Dizi.Contains(button.Name))
            {
                Siparis_Dizi.Remove(button.Name);
                button.BackColor = SystemColors.Control;
            }
            else
            {
                Siparis_Dizi.Add(button.Name);
                button.BackColor = Color.LawnGreen;
            }

            ActiveControl = listView_Kurye;
        }

        /// <summary>
        /// Also applies when the window closes by other means than the Kapat button.
        /// </summary>
        private void Form_Kurye_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Kapat == true)
                Environment.Exit(0);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Rebuilding the panel now would drop the green highlights while Siparis_Dizi still
            // held their ids, so refresh waits until the selection is empty.
            if (Siparis_Dizi.Count == 0)
                Siparis_Listele();
        }

        private void button_Kapat_Click(object sender, EventArgs e)
        {
            if (Kapat == true)
                Environment.Exit(0);
            else
                Close();
        }

        private void listView_Kurye_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires on deselection, which leaves SelectedItems empty.
            if (listView_Kurye.SelectedItems.Count != 0)
            {
                string Kurye = listView_Kurye.SelectedItems[0].Name.Replace("Kurye-", "");
                string KuryeAd = listView_Kurye.SelectedItems[0].Text;

                Siparis_Ata(Kurye, KuryeAd, true);
            }
        }

        /// <summary>
        /// mesaj true asks first, and Cancel keeps the selection; mesaj false assigns at once and
        /// shows a one-second notice. Each selected order gets the courier id, and the kasa row is
        /// flagged when kasatakipaktif is true; the selection is then cleared so the timer can
        /// refresh again.
        /// </summary>
        void Siparis_Ata(string Kurye, string KuryeAd, bool mesaj)
        {
            if (mesaj)
            {
                DialogResult dialogResult = MessageBox.Show("Siparişleri " + KuryeAd + " Kuryesine Atamak İstiyor Musunuz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.OK)
                {
                    foreach (string siparisid in Siparis_Dizi)
                    {
                        sorgu.Veri_Guncelle("tbl_siparis", "siparisid = '" + siparisid + "'", "kuryeeleman", Kurye);

                        if (sorgu.kasatakipaktif())
                            sorgu.Veri_Guncelle("tbl_kasa", "siparisid = '" + siparisid + "'", "guncelle", "Y");
                    }
                    Siparis_Dizi.Clear();
                    Siparis_Listele();
                }
            }
            else
            {
                foreach (string siparisid in Siparis_Dizi)
                {
                    sorgu.Veri_Guncelle("tbl_siparis", "siparisid = '" + siparisid + "'", "kuryeeleman", Kurye);

                    if (sorgu.kasatakipaktif())
                        sorgu.Veri_Guncelle("tbl_kasa", "siparisid = '" + siparisid + "'", "guncelle", "Y");
                }
                Siparis_Dizi.Clear();
                Siparis_Listele();

                AutoClosingMessageBox.Show("Seçilen Siparişler " + KuryeAd + " Kuryesine Atandı.", "Bilgi", 1000, MessageBoxButtons.OK, MessageBoxIcon.Information, DialogResult.None);
                
            }

            // Runs after both branches, including a cancelled confirmation.
            sorgu.Veri_Guncelle("tbl_ayar","","yenile","Y");
        }

        /// <summary>
        /// Enter is excluded here because KeyDown acts on Keys.Return; KeyPreview makes the form
        /// see keys typed into any of its controls.
        /// </summary>
        private void Form_Kurye_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                sifre += e.KeyChar.ToString();
        }

        private void Form_Kurye_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The typed code is escaped before it is built into the WHERE clauses below.
                string sifre_sql = MySqlHelper.EscapeString(sifre);

                // Assignment mode needs a selection and matches only courier staff; shift mode
                // below accepts any active, undeleted employee.
                if (mesaidurum == "")
                {
                    if (Siparis_Dizi.Count == 0)
                        AutoClosingMessageBox.Show("Lütfen İlk Önce Sipariş Seçiniz !", "Uyarı", 2000, MessageBoxButtons.OK, MessageBoxIcon.Error, DialogResult.None);
                    else
                    {
                        string Kurye = sorgu.Veri_Bul("tbl_eleman", "sifre = '" + sifre_sql + "' and sil = 'N' and aktif = 'Y' and kurye = 'Y'", "elemanid", "*");
                        string KuryeAd = sorgu.Veri_Bul("tbl_eleman", "sifre = '" + sifre_sql + "' and sil = 'N' and aktif = 'Y' and kurye = 'Y'", "adsoyad", "*");

                        // An empty Veri_Bul result is treated as no matching record.
                        if (Kurye == "")
                            AutoClosingMessageBox.Show("Bu Karta Ait Kurye Bulunamadı !", "Uyarı", 2000, MessageBoxButtons.OK, MessageBoxIcon.Error, DialogResult.None);
                        else
                            Siparis_Ata(Kurye, KuryeAd, false);
                    }
                }
                else
                {
                    string elemanid = sorgu.Veri_Bul("tbl_eleman", "sifre = '" + sifre_sql + "' and sil = 'N' and aktif = 'Y'", "elemanid", "*");
                    string eleman = sorgu.Veri_Bul("tbl_eleman", "sifre = '" + sifre_sql + "' and sil = 'N' and aktif = 'Y'", "adsoyad", "*");
                    string mesaiid = sorgu.Veri_Bul("tbl_eleman", "sifre = '" + sifre_sql + "' and sil = 'N' and aktif = 'Y'", "mesaiid", "*");
                    string mesai = sorgu.Veri_Bul("tbl_mesai", "mesaiid = '" + MySqlHelper.EscapeString(mesaiid) + "'", "mesaiadi", "*");
                    string baslangic = sorgu.Veri_Bul("tbl_mesai", "mesaiid = '" + MySqlHelper.EscapeString(mesaiid) + "'", "mesaibaslangic", "*");
                    string bitis = sorgu.Veri_Bul("tbl_mesai", "mesaiid = '" + MySqlHelper.EscapeString(mesaiid) + "'", "mesaibitis", "*");
                    string gecikme = sorgu.Veri_Bul("tbl_mesai", "mesaiid = '" + MySqlHelper.EscapeString(mesaiid) + "'", "mesaigecikme", "*");
                    // Reads the employee's latest shift record, so a second GIRIS straight after a
                    // GIRIS is refused at the next check.
                    string elemanmesaidurum = sorgu.Veri_Bul("tbl_elemanmesai", "elemanid = '" + MySqlHelper.EscapeString(elemanid) + "' order by elemanmesaiid desc limit 1", "elemanmesaidurum", "*");

                    if (elemanid == "")
                        AutoClosingMessageBox.Show("Bu Karta Ait Eleman Bulunamadı !", "Uyarı", 2000, MessageBoxButtons.OK, MessageBoxIcon.Error, DialogResult.None);
                    else
                    {
                        if (elemanmesaidurum == mesaidurum)
                            AutoClosingMessageBox.Show("Bu İşlemi Daha Önce Gerçekleştirdiniz !", "Uyarı", 2000, MessageBoxButtons.OK, MessageBoxIcon.Error, DialogResult.None);
                        else
                        {
                            // Copies the shift's name and times into the record; an empty returned
                            // id is treated as a failed insert.
                            string mesaiekid = sorgu.Veri_Kaydet("insert into tbl_elemanmesai (elemanid,elemanmesaidurum,elemanmesaizaman,mesaiid,mesaiadi,mesaibaslangic,mesaibitis,mesaigecikme) value ('" + MySqlHelper.EscapeString(elemanid) + "','" + mesaidurum + "',now(),'" + MySqlHelper.EscapeString(mesaiid) + "','" + MySqlHelper.EscapeString(mesai) + "','"+ MySqlHelper.EscapeString(baslangic) +"','"+ MySqlHelper.EscapeString(bitis) +"','"+ MySqlHelper.EscapeString(gecikme) +"')");

                            if (mesaiekid != "")
                            {
                                // For GIRIS, mesaifark is the time from the scheduled start to the
                                // entry (start 09:00, entry 09:12 gives 00:12:00); for CIKIS, it
                                // is the time from the exit to the scheduled end (end 18:00, exit
                                // 17:45 gives 00:15:00).
                                sorgu.Veri_Kaydet("update tbl_elemanmesai set mesaifark = TIME(if (elemanmesaidurum = 'GIRIS',TIMEDIFF(elemanmesaizaman, concat(DATE(elemanmesaizaman), ' ', mesaibaslangic)),TIMEDIFF(concat(DATE(elemanmesaizaman), ' ', mesaibitis), elemanmesaizaman))) where elemanmesaiid = '" + MySqlHelper.EscapeString(mesaiekid) + "'");
                                AutoClosingMessageBox.Show(eleman + " " + mesaidurum + " İşleminiz Başarı ile Yapıldı.", "Bilgi", 2000, MessageBoxButtons.OK, MessageBoxIcon.Information, DialogResult.None);

                                // Only a successful record returns to assignment mode; after a
                                // failure the chosen shift mode stays active.
                                mesaidurum = string.Empty;
                                button_mesai_giris.BackColor = SystemColors.Control;
                                button_mesai_cikis.BackColor = SystemColors.Control;
                            }

                        }
                    }

                }

                // Cleared after every Enter, whatever the outcome, so the next code starts fresh.
                sifre = string.Empty;
            }
        }

        /// <summary>
        /// Picks the entry mode for the next typed code; the colours show which mode is active, and
        /// focus goes back to the list.
        /// </summary>
        private void button_mesai_giris_Click(object sender, EventArgs e)
        {
            mesaidurum = "GIRIS";
            button_mesai_giris.BackColor = Color.LawnGreen;
            button_mesai_cikis.BackColor = SystemColors.Control;
            ActiveControl = listView_Kurye;
        }

        /// <summary>
        /// Picks the exit mode, the counterpart of the entry button, and clears the entry
        /// highlight.
        /// </summary>
        private void button_mesai_cikis_Click(object sender, EventArgs e)
        {
            mesaidurum = "CIKIS";
            button_mesai_cikis.BackColor = Color.Red;
            button_mesai_giris.BackColor = SystemColors.Control;
            ActiveControl = listView_Kurye;
        }
    }
}
