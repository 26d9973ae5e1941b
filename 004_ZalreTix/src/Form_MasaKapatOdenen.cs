/*
 * Shows the payments recorded in tbl_kasa for the order of the table currently chosen in
 * Form_MasaSiparis, and prints a receipt for one of them. On load, each payment row becomes a
 * ListView group named by its kasaid and headed by its payment type name and total. Its product
 * lines from tbl_kasadetay are added to that group as items with 64×64 images. Selecting an item
 * stores that group's kasaid and the order id looked up from it, and the print button passes both
 * on.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZalreTix
{
    public partial class Form_MasaKapatOdenen : Form
    {
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        CaltaNix.CodeSorgu CodeSorgu = new CaltaNix.CodeSorgu();
        /// <summary>
        /// Filled only by the selection handler; an empty kasaid means no item has been picked yet.
        /// </summary>
        string siparisid = string.Empty, kasaid = string.Empty;
        public Form_MasaKapatOdenen()
        {
            InitializeComponent();
        }

        private void Form_MasaKapatOdenen_Load(object sender, EventArgs e)
        {
            // The order is found from the static masagrup and masano of Form_MasaSiparis, so those
            // must already be set when this form loads.
            odenen_siparisler_listele(sorgu.siparisid_bul(Form_MasaSiparis.masagrup, Form_MasaSiparis.masano));
        }

        private static string sql_temizle(string deger)
        {
            return deger == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(deger);
        }

        void odenen_siparisler_listele(string siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());

            string query2 = "select * from tbl_kasa left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi where siparisid = '" + sql_temizle(siparisid) + "'";

            MySql.Data.MySqlClient.MySqlDataReader reader_odenen_siparisler = db.sql_query_select(query2);
            while (reader_odenen_siparisler.Read())
            {
                string kasaid = reader_odenen_siparisler["kasaid"].ToString();
                // The group's Name holds kasaid so the selection handler can read it back, and Add
                // returns the new group's index, which is used to attach items. A row with
                // odemetanim Nakit and geneltutar 50 gives the header "Ödeme Tipi : Nakit Tutar :
                // 50 TL".
                int groupodeme = listView_odenen_siparisler.Groups.Add(new ListViewGroup(kasaid, "Ödeme Tipi : " + reader_odenen_siparisler["odemetanim"].ToString() + " Tutar : " + reader_odenen_siparisler["geneltutar"].ToString() + " TL"));
                odenen_siparisler_urun_listele(groupodeme, kasaid);
            }
            reader_odenen_siparisler.Close();

            db.Close();
        }

        /// <summary>
        /// Returns true when the payment has at least one detail row, reading the same query
        /// through a separate reader.
        /// </summary>
        bool odenen_siparisler_urun_listele_kontrol(string kasaid)
        {
            bool kontrol = false;
            db.db_connect(sorgu.sunucu_ip());
            string queryarake = "select * from tbl_kasadetay left join tbl_urun on tbl_urun.urunid = tbl_kasadetay.urunid where kasaid = '" + sql_temizle(kasaid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader readerarake = db.sql_query_select(queryarake);
            if (readerarake.Read())
            {
                kontrol = true;
            }
            else
            {
                kontrol = false;
            }
            readerarake.Close();
            db.Close();
            return kontrol;
        }

        void odenen_siparisler_urun_listele(int groupodeme, string kasaid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string queryarake = "select * from tbl_kasadetay left join tbl_urun on tbl_urun.urunid = tbl_kasadetay.urunid where kasaid = '" + sql_temizle(kasaid) + "'";
            MySql.Data.MySqlClient.MySqlDataReader readerarake = db.sql_query_select(queryarake);
            // A payment with detail rows lists its products; one without any gets a single ARA
            // ÖDEME item instead.
            if (odenen_siparisler_urun_listele_kontrol(kasaid))
            {
                while (readerarake.Read())
                {
                    // A null urunresim reads as DBNull, whose ToString is empty, so that row falls
                    // back to the default image.
                    if (readerarake["urunresim"].ToString() != "")
                    {
                        byte[] picture = (byte[])readerarake["urunresim"];
                        MemoryStream stream = new MemoryStream(picture);
                        // The image is stored under the urunid key and the item names that same
                        // key, which is how the ListView's LargeImageList finds the picture.
                        ımageList_urun.Images.Add(readerarake["urunid"].ToString(), Image.FromStream(stream));
                        ListViewItem lv1 = new ListViewItem(readerarake["urunad"].ToString() + " - " + sorgu.adet_cevir(readerarake["adet"].ToString()) + " ADET - " + readerarake["fiyat"].ToString() + " TL", readerarake["urunid"].ToString());
                        lv1.Group = listView_odenen_siparisler.Groups[groupodeme];
                        listView_odenen_siparisler.Items.Add(lv1);
                    }
                    else
                    {
                        ımageList_urun.Images.Add("resim", ZalreTix.Properties.Resources.resim);
                        ListViewItem lv1 = new ListViewItem(readerarake["urunad"].ToString() + " - " + sorgu.adet_cevir(readerarake["adet"].ToString()) + " ADET - " + readerarake["fiyat"].ToString() + " TL", "resim");
                        lv1.Group = listView_odenen_siparisler.Groups[groupodeme];
                        listView_odenen_siparisler.Items.Add(lv1);
                    }
                }
            }
            else
            {
                ımageList_urun.Images.Add("resim", ZalreTix.Properties.Resources.resim);
                ListViewItem lv1 = new ListViewItem("ARA ÖDEME", "resim");
                lv1.Group = listView_odenen_siparisler.Groups[groupodeme];
                listView_odenen_siparisler.Items.Add(lv1);
            }
            readerarake.Close();
            db.Close();
        }

        private void listView_odenen_siparisler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_odenen_siparisler.SelectedItems.Count != 0)
            {
                // Every item belongs to a group whose Name is a kasaid, so the payment is taken
                // from the clicked item's group.
                kasaid = listView_odenen_siparisler.SelectedItems[0].Group.Name;
                siparisid = sorgu.siparisid_kasaid_bul(kasaid);
            }
        }

        private void button_kapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_yazdir_Click(object sender, EventArgs e)
        {
            // Printing needs a selected payment; kasaid stays empty until an item is clicked.
            if (kasaid != "")
                CodeSorgu.Yazdır("ADİSYON", true, siparisid, kasaid);
            else
                MessageBox.Show("Sipariş Seçiniz.", "Uyarı");
        }
    }
}
