/*
 * Lets staff edit a single order line and handle the controls around it on the order screen.
 * Digit, variant ("carpan"), detail, side-item and free-of-charge buttons all change shared form
 * fields: adet, urun_carpan, urun_detay, urun_alturun, ikram and the price in textBox_tutar. Most
 * of these handlers then either insert a replacement tbl_siparisdetay row through urun_kaydet or
 * update the current one through urun_guncelle, depending on
 * sorgu.siparisdetayid_onay_kontrol(siparisdetayid). urun_doldur reloads those fields from the row
 * named by siparisdetayid and rebuilds the three button panels from them, and the panels read the
 * fields to decide which buttons are highlighted. The rest of the file covers the past-orders
 * grid, order cancellation, saving member records and input filters on the text boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.IO;
using System.Drawing.Printing;
using System.Timers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Management;
using System.Media;
using System.Net.Sockets;

namespace ZalreTix
{
    public partial class Form_Siparis : Form
    {
        /// <summary>
        /// Right-clicking a data row of the past-orders grid shows a menu listing that order's
        /// items. A left click on a cell whose text is "Yazdır" prints the order instead.
        /// </summary>
        void dataGridView_sonsiparisler_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The cursor position is taken relative to the form because the menu is shown with the
            // form as its owner.
            Point p = PointToClient(Cursor.Position);

            int rowIndex = e.RowIndex;
            if (e.Button == MouseButtons.Right)
            {
                // A row index of -1 is the header row, so header clicks are ignored.
                if (!(rowIndex < 0))
                {
                    string kasaid = dataGridView_sonsiparisler.Rows[rowIndex].Cells["kasaid"].Value.ToString();
                    string siparisid = dataGridView_sonsiparisler.Rows[rowIndex].Cells["siparisid"].Value.ToString();
                    string gunsonu = dataGridView_sonsiparisler.Rows[rowIndex].Cells["gunsonu"].Value.ToString();
                    string gunsonuzaman = dataGridView_sonsiparisler.Rows[rowIndex].Cells["gunsonuzaman"].Value.ToString();
                    ContextMenuStrip cm = new ContextMenuStrip();
                    Mysql db = new Mysql();
                    db.db_connect(sorgu.sunucu_ip());
                    string sorgu_urun = string.Empty;
                    // When gunsonu is "N", the items are still in the live tables and are reached
                    // through tbl_kasa. Otherwise they are read from the archive table
                    // tbl_kasadetay_yedek.
                    if (gunsonu == "N")
                    {                    
                        sorgu_urun = "select if(tbl_urun.urunad is null,tbl_siparisdetay.entegrasyonurunad,tbl_urun.urunad) as urunad,carpanad,detay,adet,fiyat,ikram,urunresim from tbl_siparisdetay left join tbl_kasa on tbl_kasa.siparisid = tbl_siparisdetay.siparisid left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid where tbl_kasa.kasaid = '" + sql_deger(kasaid) + "' and tbl_kasa.siparisid = '" + sql_deger(siparisid) + "' and tbl_siparisdetay.iptal = 'N' order by siparisdetayid asc";
                    }
                    else
                    {
                        // Only the date part is kept, so the LIKE 'yyyy-MM-dd%' pattern below
                        // matches any archive time on that day.
                        gunsonuzaman = Convert.ToDateTime(gunsonuzaman).ToString("yyyy-MM-dd");
                        sorgu_urun = "select if(tbl_urun.urunad is null,tbl_kasadetay_yedek.urunad,tbl_urun.urunad) as urunad,carpanad,detay,adet,fiyat,ikram,urunresim from tbl_kasadetay_yedek left join tbl_urun on tbl_kasadetay_yedek.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_kasadetay_yedek.carpanid = tbl_uruncarpan.carpanid where kasaid = '" + sql_deger(kasaid) + "' and siparisid = '" + sql_deger(siparisid) + "' and gunsonuzaman like '" + sql_deger(gunsonuzaman) + "%' and iptal = 'N' order by kasadetayyedekid asc";
                    }
                    MySqlDataReader reader_urun = db.sql_query_select(sorgu_urun);
                    while (reader_urun.Read())
                    {
                        string urunadlar = string.Empty;
                        string urunadlarcarpan = string.Empty;
                        string urunadlardetay = string.Empty;
                        string urunadet = sorgu.adet_cevir(reader_urun["adet"].ToString());
                        // The shown price is quantity times unit price. For example, 2 × 12.5
                        // gives a label like "(2 Adet) (Large) Tea (25 TL)".
                        string urunfiyat = (Convert.ToDouble(urunadet) * Convert.ToDouble(reader_urun["fiyat"].ToString())).ToString();
                        urunadlar = reader_urun["urunad"].ToString() + " ";
                        if (reader_urun["carpanad"].ToString() != "") urunadlarcarpan = "(" + reader_urun["carpanad"].ToString() + ") ";
                        urunadet = "(" + urunadet + " Adet) ";
                        // Items with ikram other than "N" show "İKRAM" in place of a price.
                        if (reader_urun["ikram"].ToString() == "N") urunfiyat = "(" + urunfiyat + " TL)"; else urunfiyat = "İKRAM";
                        ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(urunadet + urunadlarcarpan + urunadlar + urunfiyat);
                        toolStripMenuItem.Image = Properties.Resources.resim;
                        // The resource image is the default, and it is replaced only when the row
                        // has stored picture bytes.
                        if (reader_urun["urunresim"].ToString() != "")
                        {
                            byte[] photo = (byte[])reader_urun["urunresim"];
                            MemoryStream memoryStream = new MemoryStream(photo);
                            toolStripMenuItem.Image = Image.FromStream(memoryStream);
                        }
                        cm.Items.Add(toolStripMenuItem);
                    }
                    reader_urun.Close();
                    db.Close();
                    cm.Show(this, p);
                }
            }
            else
            {
                // CurrentCell is used here, not e.RowIndex, so a left click acts on whichever cell
                // is currently selected.
                if (dataGridView_sonsiparisler.CurrentCell.Value.ToString() == "Yazdır")
                {
                    string kasaid = dataGridView_sonsiparisler.CurrentRow.Cells["kasaid"].Value.ToString();
                    string siparisid = dataGridView_sonsiparisler.CurrentRow.Cells["siparisid"].Value.ToString();
                    string kasayedekid = dataGridView_sonsiparisler.CurrentRow.Cells["kasayedekid"].Value.ToString();
                    // An empty kasayedekid means the order is not archived, so the live receipt is
                    // printed by order and register id. Otherwise the past receipt is printed by
                    // archive id alone.
                    if(kasayedekid == "") CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
                    else CodeSorgu.Yazdır("GEÇMİŞADİSYON", true, kasayedekid);
                }
            }
        }

        #region Adet_işlemleri
        /// <summary>
        /// Builds the quantity string from keypad digits, then refreshes the price and saves the
        /// line.
        /// </summary>
        void adet_islem(string adet_deger)
        {
            #region Adet Hesaplama
            // A zero is always appended unless the quantity already has two characters. For
            // example, "7" becomes "70", and "70" stays "70".
            if (adet_deger == "0")
            {
                if (!(adet.Length == 2))
                {
                    adet = adet + adet_deger;
                    adet_degis = false;
                }
            }
            else
            {
                // A nonzero digit on a two-character quantity starts over. For example, "35"
                // followed by 7 gives "7".
                if (adet.Length == 2)
                {
                    adet = adet_deger;
                }
                else
                {
                    // adet_degis is set by urun_doldur, so the first nonzero digit after a line is
                    // loaded replaces the stored quantity instead of being appended to it. For
                    // example, a loaded "1" followed by 3 gives "3", and a following 5 gives "35".
                    if (adet_degis)
                    {
                        adet = adet_deger;
                        adet_degis = false;
                    }
                    else adet = adet + adet_deger;
                }
            }
            #endregion
            #region Ürünün Uyeye Özel Fiyatını Bul
            // The member-specific price is applied only when no variant and no side items are
            // chosen. Those cases are priced by Carpan_Click and urunfiyat_hesapla instead.
            if (urun_carpan == "" && urun_alturun == "")
            textBox_tutar.Text = sorgu.uye_ozel_fiyat_bul(uyeid, urunid, adet).ToString().Replace(",", ".");
            #endregion
            #region Kaydetme veya Güncelleme
            // This save-or-update choice is repeated after every change in this file except detail
            // toggles and the deposit and exchange buttons, which always update.
            if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid))
                urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
            else urun_guncelle(siparisdetayid);
            #endregion
        }
        #endregion
        #region Sayi Panel
        /// <summary>
        /// Lays out ten digit buttons, 0 to 9, in one row, each 30 px wide at left = 30 × digit, so
        /// the row spans 0 to 300 px. Each button's Name is its digit, which Sayi_Click passes on.
        /// </summary>
        void sayi_doldur()
        {
            int left = 0;
            for (int i = 0; i <= 9; i++)
            {
                Button sonuclar = new Button();
                sonuclar.Top = 0;
                sonuclar.Left = left;
                sonuclar.Width = 30;
                sonuclar.Height = 40;
                sonuclar.Text = i.ToString();
                sonuclar.Name = i.ToString();
                panel_sayi.Controls.Add(sonuclar);
                sonuclar.Click += new EventHandler(Sayi_Click);
                left += 30;
            }
        }
        void Sayi_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            adet_islem(btn.Name);
        }
        #endregion
        #region Urun_islemleri
        /// <summary>
        /// Writes the form's current state onto an existing tbl_siparisdetay row, then refreshes
        /// the order list when the update reports success.
        /// </summary>
        void urun_guncelle(string siparisdetayid)
        {
            // This also resets the urunid field to the product stored on the row.
            urunid = CodeDB.Veritabanı("select urunid from tbl_siparisdetay where siparisdetayid = '" + sql_deger(siparisdetayid) + "'").Rows[0][0].ToString();
            string urunad = CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + sql_deger(urunid) + "'").Rows[0][0].ToString();
            string carpanad = CodeDB.Veritabanı("select carpanad from tbl_uruncarpan where carpanid = '" + sql_deger(urun_carpan) + "'").Rows[0][0].ToString();
            string kategoriid = CodeDB.Veritabanı("select urunkategoriid from tbl_urun where urunid = '" + sql_deger(urunid) + "'").Rows[0][0].ToString();
            string kategoriad = CodeDB.Veritabanı("select kategoriad from tbl_urunkategori where kategoriid = '" + sql_deger(kategoriid) + "'").Rows[0][0].ToString();
            // Unless the variant lookup yields the text "false", the variant name is prefixed. For
            // example, variant "Large" and product "Tea" give "(Large) Tea".
            if (carpanad != "false") urunad = "(" + carpanad + ") " + urunad;
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("entegrasyonurunad", urunad);
            db.update_values("kategoriid", kategoriid);
            db.update_values("entegrasyonkategoriad", kategoriad);
            // Columns with an empty value are not passed to update_values. One exception is
            // detail: removing every detail still leaves "," in urun_detay, which is non-empty and
            // so still written.
            if (urun_carpan != "") db.update_values("carpanid", urun_carpan);
            if (urun_detay != "") db.update_values("detay", urun_detay);
            if (urun_alturun != "") db.update_values("alturun", urun_alturun);
            if (adet != "") db.update_values("adet", adet.Replace(",", "."));
            if (textBox_tutar.Text != "") db.update_values("fiyat", textBox_tutar.Text.Replace(",", "."));
            // ikram is written only when it is exactly "Y" or "N".
            if (ikram == "Y")  db.update_values("ikram", "Y");
            else if (ikram == "N") db.update_values("ikram", "N");
            if (textBox_alinanurunadet.Text != "") db.update_values("emanet", textBox_alinanurunadet.Text);//Emanet olarak alınan ürünlerin adeti
            if (textBox_takasurunadet.Text != "")  db.update_values("takas", textBox_takasurunadet.Text);//Takas olarak alınan ürünlerin adeti
            // The H format gives the hour without a leading zero, for example "9:05:03".
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string comut = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + sql_deger(siparisdetayid) + "'");
            // Convert.ToBoolean treats any nonzero result as success.
            if (Convert.ToBoolean(db.sql_query(comut)))
            {
                siparis_doldur();
            }
            db.Close();
        }
        /// <summary>
        /// Adds a new tbl_siparisdetay row for the order and then makes it the line being edited.
        /// The deposit count is fixed at 1, the exchange count at 0 and the cancel flag at "N". The
        /// price is taken from textBox_tutar, not from a parameter.
        /// </summary>
        void urun_kaydet(string siparisid,string ikram,string adet,string carpanid,string alturun,string urunid)
        {
            string urunad = CodeDB.Veritabanı("select urunad from tbl_urun where urunid = '" + sql_deger(urunid) + "'").Rows[0][0].ToString();
            string carpanad = CodeDB.Veritabanı("select carpanad from tbl_uruncarpan where carpanid = '" + sql_deger(carpanid) + "'").Rows[0][0].ToString();
            string kategoriid = CodeDB.Veritabanı("select urunkategoriid from tbl_urun where urunid = '" + sql_deger(urunid) + "'").Rows[0][0].ToString();
            string kategoriad = CodeDB.Veritabanı("select kategoriad from tbl_urunkategori where kategoriid = '" + sql_deger(kategoriid) + "'").Rows[0][0].ToString();
            if (carpanad != "false") urunad = "(" + carpanad + ") " + urunad;
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("siparisid", siparisid);
            db.insert_values("urunid", urunid);
            db.insert_values("entegrasyonurunad", urunad);
            db.insert_values("kategoriid", kategoriid);
            db.insert_values("entegrasyonkategoriad", kategoriad);
            db.insert_values("adet", adet);
            if (carpanid != "") db.insert_values("carpanid", carpanid);
            if (alturun != "") db.insert_values("alturun", alturun);
            
            db.insert_values("fiyat", textBox_tutar.Text.Replace(",", "."));
            if (ikram == "Y")  db.insert_values("ikram", "Y");
            else if (ikram == "N") db.insert_values("ikram", "N");
            db.insert_values("iptal", "N");
            // Unlike urun_guncelle, the deposit and exchange text boxes are ignored here.
            db.insert_values("emanet", "1");
            db.insert_values("takas", "0");
            db.insert_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            string comut = db.sql_insert("tbl_siparisdetay");
            // The steps after a successful insert depend on their order. The previous line is
            // cancelled while siparisdetayid still holds its id, the order list is refreshed, the
            // id is moved to the newest line of the order, and the panels are then reloaded from
            // that line.
            if (db.sql_query(comut) == 1)
            {
                if (siparisdetayid != "") urun_iptal(siparisdetayid, sorgu.siparisdetayid_siparisid_bul(siparisid));
                siparis_doldur();
                siparisdetayid = sorgu.son_siparisdetayid_bul(siparisid);
                urun_doldur();
            }
            db.Close();
        }
        #endregion
        #region Ikram,Carpan,Detay,AltUrun
        /// <summary>
        /// Toggles the free-of-charge flag and saves the line. Any value other than "N", including
        /// an empty one, becomes "N".
        /// </summary>
        private void button_ikram_Click(object sender, EventArgs e)
        {
            if (ikram == "N")
            {
                ikram = "Y";
                button_ikram.BackColor = Color.LawnGreen;
            }
            else
            {
                button_ikram.BackColor = SystemColors.Control;
                ikram = "N";
            }

            if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid))
                urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
            else urun_guncelle(siparisdetayid);
        }
        /// <summary>
        /// Sets the price box to the base product price plus the sum of the chosen side-item
        /// prices.
        /// </summary>
        void urunfiyat_hesapla()
        {
            alturunfiyat = 0;
            // urun_alturun has the form ",4,7,", and RemoveEmptyEntries drops the empty pieces at
            // each end. For example, side items 4 and 7 priced 2.5 and 3 with a base of 20 give
            // 25.5, written with the current culture's decimal separator.
            string[] alturun_split = urun_alturun.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string alt in alturun_split)
            {
                alturunfiyat = alturunfiyat + sorgu.detay_alturunfiyat_bul(alt);
            }
            textBox_tutar.Text = (urunfiyat + alturunfiyat).ToString();
        }
        /// <summary>
        /// The selected item's group name holds the siparisdetayid of the line it belongs to.
        /// </summary>
        private void listView_siparisler_Click(object sender, EventArgs e)
        {
            if (listView_siparisler.SelectedItems.Count != 0)
            {
                siparisdetayid = listView_siparisler.SelectedItems[0].Group.Name;
                // The line's panels are loaded only when the program setting eskistil_urunekle is
                // "Y". Otherwise only siparisdetayid changes.
                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*") == "Y") urun_doldur();
            }
        }

        #region Carpan Fonksiyon
        /// <summary>
        /// Rebuilds the variant buttons for the current product, 60 px wide side by side. Variants
        /// with a zero price and deleted variants or variant categories are left out, and the rest
        /// are ordered by their category sort order.
        /// </summary>
        void carpan_listele()
        {
            panel_carpan.Controls.Clear();
            db.db_connect(sorgu.sunucu_ip());
            int left = 0;
            string command = @"select * from tbl_uruncarpan 
            left join tbl_urun on tbl_uruncarpan.urunid = tbl_urun.urunid
            left join tbl_urunkategoricarpan on tbl_urunkategoricarpan.kategoricarpanid = tbl_uruncarpan.kategoricarpanid
            where tbl_urun.urunid = '" + sql_deger(urunid) + "' and tbl_uruncarpan.carpanfiyat != '0' and  kategoricarpansil = 'N' and tbl_uruncarpan.carpansil = 'N' order by kategoricarpansira asc";
            MySqlDataReader reader_carpan = db.sql_query_select(command);
            while (reader_carpan.Read())
            {
                Button sonuclar = new Button();
                sonuclar.Top = 0;
                sonuclar.Left = left;
                sonuclar.Width = 60;
                sonuclar.Height = 40;
                sonuclar.Text = reader_carpan["carpanad"].ToString();
                sonuclar.Name = reader_carpan["carpanid"].ToString();
                sonuclar.Tag = "carpan";
                // When no variant is chosen, the buttons keep their default color.
                if (urun_carpan != "")
                {
                    if (reader_carpan["carpanid"].ToString() == urun_carpan)
                        sonuclar.BackColor = Color.LawnGreen;
                    else sonuclar.BackColor = SystemColors.Control;
                }
                panel_carpan.Controls.Add(sonuclar);
                sonuclar.Click += new EventHandler(Carpan_Click);
                left += 60;
            }
            reader_carpan.Close();
            db.Close();
        }
        /// <summary>
        /// Prices the product by the clicked variant, records it as the chosen one and saves the
        /// line.
        /// </summary>
        void Carpan_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Tag.ToString() == "carpan")
            {
                // The base price is the variant price plus the product's package fee, and
                // urunfiyat_hesapla then adds the side items on top.
                urunfiyat = sorgu.detay_carpanunfiyat_bul(urunid, btn.Name);
                urunfiyat = urunfiyat + sorgu.paketucret_bul(urunid);
                urunfiyat_hesapla();
                // urun_carpan must be set before carpan_listele, which rebuilds the panel and
                // highlights the new button by comparing against this field.
                urun_carpan = btn.Name;
                if (secilicarpan != null) secilicarpan.BackColor = SystemColors.Control;
                secilicarpan = btn;
                btn.BackColor = Color.LawnGreen;
                carpan_listele();
                if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid))
                    urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
                else urun_guncelle(siparisdetayid);
            }
        }
        #endregion
        #region Detay Fonksiyon
        /// <summary>
        /// Fills the detail panel with buttons for the product's allowed details, sorted by name,
        /// and highlights those already in urun_detay.
        /// </summary>
        void detay_listele()
        {
            int span = splitContainer_urunayar.SplitterDistance;

            // Buttons grow with the splitter position. For example, a distance of 250 gives j = 5
            // and buttons of 75 × 45 px.
            int j = span / 50;
            flowLayoutPanel_detay.Controls.Clear();
            string detay_urun = string.Empty;
            // The product's own comma-separated detail id list is used. When that list is empty,
            // the list of the product's category is used instead.
            if (sorgu.detay_urundetay_bul(urunid) == "") detay_urun = sorgu.kategoridetay_bul(sorgu.urunkategoriid_bul(urunid));
            else detay_urun = sorgu.detay_urundetay_bul(urunid);
            string[] urun_split = detay_urun.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string[] list = new string[urun_split.Length];
            for (int i = 0; i < urun_split.Length; i++)
            {
                db.db_connect(sorgu.sunucu_ip());
                string command = "select * from tbl_urundetay where urundetayid = '" + sql_deger(urun_split[i]) + "'";
                MySqlDataReader reader_detay = db.sql_query_select(command);
                if (reader_detay.Read())
                {
                    string urundetay = reader_detay["urundetay"].ToString();
                    string urundetayid = reader_detay["urundetayid"].ToString();
                    // Each entry is "name|id", so the sort below orders the buttons by name, and
                    // the id is split back out afterwards.
                    string detay_sorgu = urundetay + "|" + urundetayid;
                    list[i] = detay_sorgu;
                }
                reader_detay.Close();
                db.Close();
            }
            Array.Sort(list);
            foreach (string veri in list)
            {
                // Ids with no matching tbl_urundetay row leave a null slot, which is skipped.
                if (veri == null) continue;
                string veri1 = veri.Substring(0, veri.IndexOf('|'));
                string veri2 = veri.Substring(veri.IndexOf('|') + 1);
                Button sonuclar = new Button();
                sonuclar.Width = 70 + j;
                sonuclar.Height = 40 + j;
                sonuclar.Font = new Font(this.Font, FontStyle.Bold);
                sonuclar.Text = veri1;
                sonuclar.Name = veri2;
                sonuclar.Tag = "detay";

                if (urun_detay != "")
                {
                    // urun_detay is stored as ",3,12,". Matching ",id," keeps id 2 from matching
                    // inside 12, and the second test covers a list that starts with "id," and has
                    // no leading comma.
                    if (urun_detay.IndexOf("," + veri2 + ",") != -1 && sonuclar.Tag.ToString() == "detay")
                        sonuclar.BackColor = Color.LawnGreen;
                    else if (urun_detay.IndexOf(veri2 + ",") == 0 && sonuclar.Tag.ToString() == "detay")
                        sonuclar.BackColor = Color.LawnGreen;
                }
                flowLayoutPanel_detay.Controls.Add(sonuclar);
                sonuclar.Click += new EventHandler(Detay_Click);
            }
        }
        /// <summary>
        /// Adds or removes the clicked detail id in urun_detay. It always updates the existing line
        /// and never inserts one.
        /// </summary>
        void Detay_Click(object sender, EventArgs e)
        {
            Button btn_detay = (Button)sender;
            if (btn_detay.Tag.ToString() == "detay")
            {
                string detayid = btn_detay.Name;

                int kontrol = urun_detay.IndexOf("," + detayid + ",");
                if (!(kontrol < 0))
                {
                    // Removing keeps the comma framing. For example, ",3,12," without 3 becomes
                    // ",12,", and removing the last id leaves ",".
                    urun_detay = urun_detay.Replace("," + detayid + ",", ",");
                    btn_detay.BackColor = SystemColors.Control;
                }
                else if(kontrol == -1)
                {
                    // An empty list gets both commas, as in ",5,". Otherwise only "id," is
                    // appended, as in ",3," becoming ",3,12,".
                    if (urun_detay == "") urun_detay = urun_detay + "," + detayid + ",";
                    else urun_detay = urun_detay + detayid + ",";
                    btn_detay.BackColor = Color.LawnGreen;
                }   
            }
            urun_guncelle(siparisdetayid);
        }
        #endregion
        #region Alt Urun
        /// <summary>
        /// Shows the product's non-deleted side items as buttons labelled "name + price TL",
        /// highlighting those in urun_alturun.
        /// </summary>
        void alturun_listele()
        {
            panel_ekurun.Controls.Clear();
            int left = 0; int top = 0;
            db.db_connect(sorgu.sunucu_ip());
            string command = "select * from tbl_urunalt left join tbl_urun on tbl_urunalt.alturunid = tbl_urun.urunid where alturunsil = 'N' and tbl_urunalt.urunid = '" + sql_deger(urunid) + "'";
            MySqlDataReader reader = db.sql_query_select(command);
            while (reader.Read())
            {
                Button sonuclar = new Button();
                sonuclar.Top = top;
                sonuclar.Left = left;
                sonuclar.Width = 100;
                sonuclar.Height = 60;
                sonuclar.Text = reader["urunad"].ToString() + " + " + reader["alturunfiyat"].ToString() + " TL";
                sonuclar.Name = reader["urunaltid"].ToString();
                sonuclar.Tag = "alt";

                if (urun_alturun != "")
                {
                    if (urun_alturun.IndexOf("," + reader["urunaltid"].ToString() + ",") != -1 && sonuclar.Tag.ToString() == "alt")
                        sonuclar.BackColor = Color.LawnGreen;
                    else if (urun_alturun.IndexOf(reader["urunaltid"].ToString() + ",") == 0 && sonuclar.Tag.ToString() == "alt")
                        sonuclar.BackColor = Color.LawnGreen;
                }
                panel_ekurun.Controls.Add(sonuclar);
                sonuclar.Click += new EventHandler(Alturun_Click);
                left = left + 100;
                // Buttons fill rows of three. After the third one at left 200, left reaches 300,
                // so the next button moves down 60 px and back to left 0.
                if (left == 300)
                {
                    top = top + 60;
                    left = 0;
                }
            }
            reader.Close();
            db.Close();
        }
        /// <summary>
        /// Toggles the clicked side item in urun_alturun, using the same comma framing as
        /// Detay_Click.
        /// </summary>
        void Alturun_Click(object sender, EventArgs e)
        {
            Button btn_alturun = (Button)sender;
            if (btn_alturun.Tag.ToString() == "alt")
            {
                string alturun = btn_alturun.Name;
                int kontrol = urun_alturun.IndexOf("," + alturun + ",");
                if (!(kontrol < 0))
                {
                    urun_alturun = urun_alturun.Replace("," + alturun + ",", ",");
                    btn_alturun.BackColor = SystemColors.Control;
                }
                else if (kontrol == -1)
                {
                    if (urun_alturun == "") urun_alturun = urun_alturun + "," + alturun + ",";
                    else urun_alturun = urun_alturun + alturun + ",";
                    btn_alturun.BackColor = Color.LawnGreen;
                }
            }
            // The price is recomputed before the save, so the stored price includes the new
            // side-item total.
            urunfiyat_hesapla();
            #region Kaydetme veya Güncelleme
            if (sorgu.siparisdetayid_onay_kontrol(siparisdetayid))
                urun_kaydet(siparisid, ikram, adet, urun_carpan, urun_alturun, urunid);
            else urun_guncelle(siparisdetayid);
            #endregion
        }
        #endregion
        /// <summary>
        /// Loads the line named by siparisdetayid into the form fields and text boxes, then
        /// rebuilds the variant, detail and side-item panels from them. If no row matches, the
        /// fields keep their previous values.
        /// </summary>
        void urun_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            string command = "select * from tbl_siparisdetay where siparisdetayid = '" + sql_deger(siparisdetayid) + "'";
            MySqlDataReader reader = db.sql_query_select(command);
            if (reader.Read())
            {
                siparisid = reader["siparisid"].ToString();
                urunid = reader["urunid"].ToString();
                urunfiyat = Convert.ToDouble(reader["fiyat"].ToString());
                textBox_tutar.Text = urunfiyat.ToString();
                urun_carpan = reader["carpanid"].ToString();
                this.Text = "Ürün : " + sorgu.detay_urunad_bul(urunid);
                urun_detay = reader["detay"].ToString();
                urun_alturun = reader["alturun"].ToString();
                alturunfiyat = sorgu.alturun_fiyat_bul(urun_alturun);
                adet = reader["adet"].ToString();
                // This arms adet_islem so that the next nonzero digit replaces the loaded
                // quantity.
                adet_degis = true;
                onayeleman = reader["onayeleman"].ToString();
                textBox_alinanurunadet.Text = reader["emanet"].ToString();
                textBox_takasurunadet.Text = reader["takas"].ToString();
                if (reader["ikram"].ToString() == "Y")
                {
                    ikram = "Y";
                    button_ikram.BackColor = Color.LawnGreen;
                }
                else
                {
                    button_ikram.BackColor = SystemColors.Control;
                    ikram = "N";
                }
                // The panels are built only after urun_carpan, urun_detay and urun_alturun are
                // loaded, because they highlight buttons from these fields.
                carpan_listele();
                detay_listele();
                alturun_listele();
            }
            reader.Close();
            db.Close();
        }
        #region Emanet Takas Islem
        /// <summary>
        /// Lowers the deposit count by one and saves. The count never goes below 1, and an empty
        /// box is left as it is, but the line is still updated.
        /// </summary>
        private void button_alinanurunadet_eksi_Click(object sender, EventArgs e)
        {
            if (textBox_alinanurunadet.Text != "")
            {
                // For example, 2 becomes 1, while 1 stays 1.
                if (Convert.ToDouble(textBox_alinanurunadet.Text) > 1)
                {
                    textBox_alinanurunadet.Text = (Convert.ToDouble(textBox_alinanurunadet.Text.Replace(",", ".")) - 1).ToString();
                }
            }
            urun_guncelle(siparisdetayid);
        }
        /// <summary>
        /// The deposit and exchange plus buttons have no upper limit and always update the line
        /// afterwards.
        /// </summary>
        private void button_alinanurunadet_arti_Click(object sender, EventArgs e)
        {
            if (textBox_alinanurunadet.Text != "") textBox_alinanurunadet.Text = (Convert.ToDouble(textBox_alinanurunadet.Text) + 1).ToString();
            urun_guncelle(siparisdetayid);
        }
        private void button_takasurunadet_eksi_Click(object sender, EventArgs e)
        {
            if (textBox_takasurunadet.Text != "")
            {
                if (Convert.ToDouble(textBox_takasurunadet.Text) > 1)
                {
                    textBox_takasurunadet.Text = (Convert.ToDouble(textBox_takasurunadet.Text.Replace(",", ".")) - 1).ToString();
                }
            }
            urun_guncelle(siparisdetayid);
        }
        private void button_takasurunadet_arti_Click(object sender, EventArgs e)
        {
            if (textBox_takasurunadet.Text != "") textBox_takasurunadet.Text = (Convert.ToDouble(textBox_takasurunadet.Text) + 1).ToString();
            urun_guncelle(siparisdetayid);
        }
        private void textBox_alinanurunadet_TextChanged(object sender, EventArgs e)
        {
        }
        private void textBox_takasurunadet_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Change selection is enabled only for payment type value "1". Other types disable it and
        /// reset it to the first entry.
        /// </summary>
        private void comboBox_odemetipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_odemetipi.SelectedValue.ToString() == "1")
                comboBox_paraustu.Enabled = true;
            else
            {
                comboBox_paraustu.Enabled = false;
                comboBox_paraustu.SelectedIndex = 0;
            }
        }
        
        #region TextBox Üye Bilgileri
        /// <summary>
        /// Closes this form first and then opens the member form. When the current phone already
        /// belongs to a member, that number is passed on through the static
        /// Form_UyeTanimla.uyetelefon.
        /// </summary>
        private void button_uyebul_Click(object sender, EventArgs e)
        {
            Close();
            if(sorgu.uyeid_bul_siparis(uyetelefon) != "")
            {
                Form_UyeTanimla.uyetelefon = uyetelefon;
            }
            Form_UyeTanimla form_UyeBul = new Form_UyeTanimla();
            sorgu.form_kontrol(form_UyeBul);
        }
        #endregion
        #region İptal İşlemleri
        /// <summary>
        /// When a security password is required, the hidden password box is shown and focused, and
        /// pressing Enter there runs giris_islem. Otherwise the order is cancelled at once.
        /// </summary>
        private void button_iptal_Click(object sender, EventArgs e)
        {
            if (sorgu.Guvenlik_Sifre_Kontrol())
            {
                textBox_sifre.Visible = true;
                textBox_sifre.Select();
            }
            else
            {
                iptal_islem();
            }
        }
        /// <summary>
        /// Cancels the order across the report, printer, incoming-order status, phone-order,
        /// member-total and courier records. It then clears the member fields and closes the form.
        /// </summary>
        void iptal_islem()
        {
            siparis_rapor_kontrol("IPTAL", siparisid);
            CodeSorgu.Yazdır("İPTAL", false, siparisid, kasaid);
            sorgu.gelensiparisid_durum(gelensiparisid, "IPTAL");
            sorgu.tel_siparis_iptal(siparisid);
            sorgu.uyeid_siparistoplam_islem(uyeid, "cikar");
            // The courier record is touched only when the order is already on a register.
            if (kasaid != "") sorgu.kurye_islem(kasaid, "IPTAL");

            uyeid = string.Empty;
            uyeadresid = string.Empty;
            gelensiparisid = string.Empty;
            // These static flags are set before closing so the main page can react once this form
            // is gone.
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
            Close();
        }
        #endregion
        /// <summary>
        /// Saves the member and then their address after checking the phone number. The number must
        /// have at least 10 characters and start with 5, 3, 2 or 8.
        /// </summary>
        private void button_uyekaydet_Click(object sender, EventArgs e)
        {
            if (textBox_uyetelefon.Text.Length < 10) MessageBox.Show("Telefon Numarasını Kontrol Ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if(textBox_uyetelefon.Text.Substring(0,1) != "5" && textBox_uyetelefon.Text.Substring(0, 1) != "3" && textBox_uyetelefon.Text.Substring(0, 1) != "2" && textBox_uyetelefon.Text.Substring(0, 1) != "8") 
                        MessageBox.Show("Telefon Numarası 5,2,8 ile Başlamalıdır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                #region Müşteri_Bilgileri
                #region Üye_Tablosu
                // The choice between insert and update is made on the uyetelefon field, not on the
                // text box contents.
                if (sorgu.uyeid_bul_siparis(uyetelefon) == "")
                    uye_kaydet();
                else uye_güncelle(uyeid);
                #endregion
                #region Üyeadres_Tablosu
                // The member row is already written at this point, so an empty address blocks only
                // the address save.
                if (textBox_adres.Text == "") MessageBox.Show("Adres Giriniz.");
                else
                {
                    if (uyeadresid == "")
                        uye_adres_kaydet(uyeid);
                    else uye_adres_guncelle(uyeadresid);
                    AutoClosingMessageBox.Show("Üye Başarıyla Kaydedildi.", "Uyarı", 1000);
                }
                #endregion
                #endregion
            }
        }
        /// <summary>
        /// Inserts a tbl_uye row and returns the value of db.sql_lastid(). If sql_query does not
        /// return 1, it returns an empty string.
        /// </summary>
        string Uye_Kaydet(string uyegrupid,string ysuyeid,string uyeadsoyad,string uyetelefon)
        {
            string uyeid = string.Empty;
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("uyegrupid", uyegrupid);
            db.insert_values("ysuyeid", ysuyeid);
            db.insert_values("uyeadsoyad", uyeadsoyad);
            db.insert_values("uyetelefon", uyetelefon);
            string comut = db.sql_insert("tbl_uye");
            if (db.sql_query(comut) == 1) uyeid = db.sql_lastid().ToString();
            db.Close();
            return uyeid;
        }
        /// <summary>
        /// Flags a saved member as blacklisted and marks the row with guncelle = "Y". The button is
        /// disabled once the update succeeds.
        /// </summary>
        private void button_karaliste_Click(object sender, EventArgs e)
        {
            if (uyeid != "")
            {
                db.db_connect(sorgu.sunucu_ip());
                db.update_values("karaliste", "Y");
                db.update_values("guncelle", "Y");
                string comut = db.sql_update("tbl_uye", "uyeid = '" + sql_deger(uyeid) + "'");
                if (Convert.ToBoolean(db.sql_query(comut)))
                {
                    button_karaliste.Enabled = false;
                }
                db.Close();
            }
            else
            {
                MessageBox.Show("Kara Listeye Eklemeniz İçin İlk Önce Üyeyi Kaydetmeniz Gereklidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void textBox_uyeadsoyad_TextChanged(object sender, EventArgs e)
        {
            textBox_uyeadsoyad.Text = sorgu.textbox_cevir(textBox_uyeadsoyad);
        }
        private void textBox_adres_TextChanged(object sender, EventArgs e)
        {
            textBox_adres.Text = sorgu.textbox_cevir(textBox_adres);
        }
        private void textBox_adresaciklama_TextChanged(object sender, EventArgs e)
        {
            textBox_adresaciklama.Text = sorgu.textbox_cevir(textBox_adresaciklama);
        }
        private void textBox_siparisnotu_TextChanged(object sender, EventArgs e)
        {
            textBox_siparisnotu.Text = sorgu.textbox_cevir(textBox_siparisnotu);
        }
        /// <summary>
        /// Price and count boxes accept only digits, control keys such as Backspace, commas and
        /// dots. More than one separator can still be typed.
        /// </summary>
        private void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }
        private void textBox_alinanurunadet_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }
        private void textBox_takasurunadet_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }
        private void textBox_siparistutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }
        private void textBox_iskonto_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }

        private void textBox_geneltutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
        }
        /// <summary>
        /// An order with no register id has its incoming-order status set to "ALINIYOR" before the
        /// form closes.
        /// </summary>
        private void button_kapat_Click(object sender, EventArgs e)
        {
            if(kasaid == "") sorgu.gelensiparisid_durum(gelensiparisid, "ALINIYOR");
           Close();
        }

        /// <summary>
        /// Shows or hides the side-item panel.
        /// </summary>
        private void button_alturun_Click(object sender, EventArgs e)
        {
            if (!panel_ekurun.Visible) panel_ekurun.Visible = true;
            else panel_ekurun.Visible = false;
        }
        #endregion

        /// <summary>
        /// The name box accepts letters, control keys and separator characters such as spaces.
        /// </summary>
        private void textBox_uyeadsoyad_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsSeparator(e.KeyChar);
        }

        /// <summary>
        /// Enter in the password box opened by button_iptal_Click passes the typed password to
        /// giris_islem under the "Siparis_Islem" key.
        /// </summary>
        private void textBox_sifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                giris_islem(textBox_sifre, "Siparis_Islem");
            }
        }
    }
}
