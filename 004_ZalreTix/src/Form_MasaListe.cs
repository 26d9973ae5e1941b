/*
 * Shows the restaurant's tables grouped by table group and lets the user pick one as the target
 * for moving an order. The left list holds the groups. The right list gets one icon per table
 * number in each group's mgbasno..mgbitno range, with the icon chosen from order state that Sorgu
 * looks up. A mouse-up stores the picked group and number in the static masagrup/masano, and a
 * double-click then reads them. What the double-click does depends on masalistedurum, so the
 * caller must set it and hizlisiparisid or hizlisiparisdetayid before showing the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalreTix
{
    public partial class Form_MasaListe : Form
    {
        public Form_MasaListe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// sorgu supplies the server IP and the per-table order lookups; db is the connection that
        /// masa_doldur opens and closes on each refill.
        /// </summary>
        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();

        /// <summary>
        /// Static, so every instance shares them; MouseUp writes them and DoubleClick reads them.
        /// </summary>
        public static string masagrup = string.Empty;
        public static string masano = string.Empty;

        /// <summary>
        /// In "Hızlı" mode hizlisiparisid is the whole order to move; in "Masa" mode
        /// hizlisiparisdetayid is the single order line to move; any other masalistedurum makes a
        /// double-click change nothing.
        /// </summary>
        public string hizlisiparisid = string.Empty;
        public string hizlisiparisdetayid = string.Empty;
        public string masalistedurum = string.Empty;

        /// <summary>
        /// Groups are filled first so the "tumu" item exists; then every table of every group is
        /// listed.
        /// </summary>
        private void Form_MasaListe_Load(object sender, EventArgs e)
        {
            masagrup_doldur();
            masa_doldur("tumu");  
        }

        void masagrup_doldur()
        {
            listView_masa_grup.Items.Clear();
            // The key "tumu" is what SelectedIndexChanged passes to masa_doldur to mean all
            // groups; image 2 is the grup.png slot of the designer's image list.
            listView_masa_grup.Items.Add("tumu", "TÜM MASALAR", 2);

            // Uses its own Mysql instance, separate from the db field used by masa_doldur.
            Mysql Mysql_ = new Mysql();
            Mysql_.db_connect(sorgu.sunucu_ip());
            var stringquery1 = "select * from tbl_masagrup order by mgsira";
            MySqlDataReader Mysqlreader1 = Mysql_.sql_query_select(stringquery1);

            while (Mysqlreader1.Read())
            {
                var mgid = Mysqlreader1["mgid"].ToString();
                var mgtanim = Mysqlreader1["mgtanim"].ToString();
                // The item key is mgid, which the selection handler hands back to masa_doldur.
                listView_masa_grup.Items.Add(mgid, mgtanim, 2);
            }
            Mysqlreader1.Close();
            Mysql_.Close();
        }

        /// <summary>
        /// For each selected group row, adds one item per table number from mgbasno to mgbitno
        /// inclusive. For example, basno 1 and bitno 3 give tables 1, 2 and 3; if bitno is below
        /// basno, that group adds none.
        /// </summary>
        void masa_doldur(string mgid)
        {
            listView_masa.Items.Clear();

            db.db_connect(sorgu.sunucu_ip());

            string stringquery = string.Empty;

            if (mgid == "tumu")
                stringquery = "select * from tbl_masagrup ";

            else
                stringquery = "select * from tbl_masagrup where mgid = '" + mgid + "'";

            MySqlDataReader Mysqlreader = db.sql_query_select(stringquery);

            while (Mysqlreader.Read())
            {
                // The parameter is overwritten with the row's own id, so in "tumu" mode each
                // group's tables carry their own group id.
                mgid = Mysqlreader["mgid"].ToString();
                int baslangic = Convert.ToInt32(Mysqlreader["mgbasno"].ToString());
                int bitis = Convert.ToInt32(Mysqlreader["mgbitno"].ToString());

                while (bitis >= baslangic)
                {
                    masa_doldur_detay(mgid, baslangic.ToString());
                    baslangic++;
                }
            }

            Mysqlreader.Close();
            db.Close();
        }

        /// <summary>
        /// Builds one table item. The key "mgid,bas" is split back apart by MouseUp. For group A,
        /// table 3, amount 120 and time 00:15, the text is "A - 3 ( 120 TL )\nSüre: 00:15".
        /// </summary>
        void masa_doldur_detay(string mgid, string bas)
        {
            string name = mgid + "," + bas;
            var siparisid = sorgu.siparisid_bul(mgid, bas);
            var sure = sorgu.masa_siparissure_hesapla_bul(siparisid);
            var sorguTutar = sorgu.masa_siparistutar_hesapla_bul(siparisid).ToString();
            bool dolubos = sorgu.masa_dolubos(siparisid);
            bool adisyon = sorgu.masa_adisyon(siparisid);
            bool masabeklet = sorgu.masa_beklet(siparisid);

            string tutarekrani = string.Empty;
            string sureekrani = string.Empty;

            // A total that prints as "0" shows no amount; an empty duration shows no time line.
            if (sorguTutar != "0")
                tutarekrani = " ( " + sorguTutar + " TL )";

            if (sure != "")
                sureekrani = "\nSüre: " + sure;

            string text = mgid + " - " + bas + tutarekrani + sureekrani;

            // Every combination gets an icon. Any held (beklet) table takes 5. Otherwise, occupied
            // without adisyon takes 1, unoccupied takes 0, and occupied with adisyon takes 4; for
            // example, dolubos=true and adisyon=true fall through to 4.
            if (dolubos && !adisyon && !masabeklet)
                listView_masa.Items.Add(name, text, 1);

            else if (!dolubos && !masabeklet)
                listView_masa.Items.Add(name, text, 0);

            else if (adisyon && !masabeklet)
                listView_masa.Items.Add(name, text, 4);

            else if (masabeklet)
                listView_masa.Items.Add(name, text, 5);
        }

        private void listView_masa_grup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clicking empty space clears the selection and raises this event with no item, so the
            // table list is left as it was.
            if (listView_masa_grup.SelectedItems.Count != 0)
            {
                var grup = listView_masa_grup.SelectedItems[0].Name;
                masa_doldur(grup);
            }
        }

        /// <summary>
        /// With no selected item, SelectedItems[0] throws; the empty catch then keeps the
        /// previously stored group and number.
        /// </summary>
        private void listView_masa_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                var items = listView_masa.SelectedItems[0].Name.Split(',');
                var grup = items[0];
                var sira = items[1];

                masagrup = grup;
                masano = sira;
            }

            catch
            {
            
            }
        }

        private void listView_masa_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // An empty siparisid is taken to mean the chosen table has no open order.
                var siparisid = sorgu.siparisid_bul(masagrup, masano);

                // Quick-order mode accepts only an empty table.
                if (masalistedurum == "Hızlı")
                {
                    if (siparisid != "")
                        MessageBox.Show("Lütfen Boş Bir Masa Seçiniz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    else
                    {
                        // Turns the quick order into a table order with masadurum 'D' on the
                        // chosen table, then deletes its tbl_kasa and tbl_kasadetay rows.
                        sorgu.Veri_Kaydet("update tbl_siparis set siparistur = 'MASA',masadurum = 'D',masagrup = '" + masagrup + "',masano = '" + masano + "' where siparisid = '" + hizlisiparisid + "'");
                        sorgu.Veri_Kaydet("delete from tbl_kasa where siparisid = '" + hizlisiparisid + "'");
                        sorgu.Veri_Kaydet("delete from tbl_kasadetay where siparisid = '" + hizlisiparisid + "'");

                        MessageBox.Show("Siparişiniz " + masagrup + " - " + masano + " Masasına Taşındı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Closes any open Form_HizliSiparis, then this form, then passes a new
                        // Form_MasaSiparis to sorgu.form_kontrol.
                        Form frm = Application.OpenForms.Cast<Form>().Where(f => f.GetType() == typeof(Form_HizliSiparis)).FirstOrDefault();
                        if (frm != null)
                            frm.Close();

                        Close();

                        Form_MasaSiparis masa = new Form_MasaSiparis();
                        sorgu.form_kontrol(masa);
                    }
                }

                else if (masalistedurum == "Masa")
                {
                    // Subtracts the line's adet*fiyat from the order it still belongs to; this has
                    // to run before the line is reassigned. For example, with adet 2 and fiyat 15
                    // the old total drops by 30, and the later update adds 30 to the target.
                    sorgu.Veri_Kaydet(@"update tbl_siparisdetay 
                    left join tbl_siparis on tbl_siparis.siparisid = tbl_siparisdetay.siparisid
                    set siparistutar = siparistutar - (adet * fiyat)
                    where siparisdetayid = '" + hizlisiparisdetayid + "'");

                    if (siparisid == "")
                    {
                        // With no open order on the table, a new one is inserted with total 0, and
                        // the value Veri_Kaydet returns is used as its id.
                        siparisid = sorgu.Veri_Kaydet("insert into tbl_siparis (siparistur,sipariszaman,masagrup,masano,masadurum,siparistutar) value ('MASA',now(),'" + masagrup + "','" + masano + "','D','0')");
                        sorgu.Veri_Kaydet("update tbl_siparisdetay set siparisid = '" + siparisid + "' where siparisdetayid = '" + hizlisiparisdetayid + "'");
                        sorgu.Veri_Kaydet(@"update tbl_siparisdetay
                        left join tbl_siparis on tbl_siparis.siparisid = tbl_siparisdetay.siparisid
                        set siparistutar = siparistutar + (fiyat * adet), garsoneleman = '" + Form_AnaSayfa.elemanid + "', onay = 'Y', tbl_siparis.onayzaman = now(), kasiyereleman = '" + Form_AnaSayfa.elemanid + @"'
                        where siparisdetayid = '" + hizlisiparisdetayid + "'");
                    }

                    else
                    {
                        // Moves the line onto the table's existing order, then adds its amount and
                        // stamps the staff ids and approval.
                        sorgu.Veri_Kaydet("update tbl_siparisdetay set siparisid = '" + siparisid + "' where siparisdetayid = '" + hizlisiparisdetayid + "'");
                        sorgu.Veri_Kaydet(@"update tbl_siparisdetay
                        left join tbl_siparis on tbl_siparis.siparisid = tbl_siparisdetay.siparisid
                        set siparistutar = siparistutar + (fiyat * adet), garsoneleman = '" + Form_AnaSayfa.elemanid + "', onay = 'Y', tbl_siparis.onayzaman = now(), kasiyereleman = '" + Form_AnaSayfa.elemanid + @"'
                        where siparisdetayid = '" + hizlisiparisdetayid + "'");
                    }

                    Close();
                }
            }

            catch
            {

            }
        }
    }
}
