/*
 * Handles confirming a phone order. A 10-digit phone number in the member box looks up the member
 * locally, or on the web when the webuye setting is "Y". The current siparisid's non-cancelled
 * lines are loaded from tbl_siparisdetay into a grouped ListView with product pictures, and the
 * discount controls and veresiye box derive the general total from siparistutar. siparis_onay
 * saves or updates the member and address, sends the SMS, stores the order and closes the form.
 * The form fields uyeid, uyetelefon, uyeadresid, siparisid and gelensiparisid carry state between
 * handlers. The Siparis Takip region builds a change log for sorgu.Ropor_Islem from tbl_kasa and
 * unreported detail rows, marking each reported row rapor = 'Y'.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using MySql.Data.MySqlClient;
using CaltaNix;
using System.IO;

namespace ZalreTix
{
    public partial class Form_Siparis : Form
    {
        #region Ana Metodlar

        //Uye Telefon Kontrol
        private void textBox_uyetelefon_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A lone "0" is wiped as soon as it is typed, so the number is entered without it;
                // the lookups below only fire when the box holds exactly 10 characters.
                if (textBox_uyetelefon.Text == "0") textBox_uyetelefon.Clear();
                else
                {
                    if (textBox_uyetelefon.TextLength == 10)
                    {
                        // uyetelefon is only set here, at full length; siparis_onay later looks
                        // the member up by this field, not by the text box.
                        uyetelefon = textBox_uyetelefon.Text;
                        // An empty id means no local member has this phone. The member is then
                        // fetched from the web only when the tbl_ayar webuye value is "Y" and
                        // sorgu.internet_kontrol() returns true; otherwise nothing is filled in.
                        if (sorgu.uyeid_bul_siparis(uyetelefon) != "")
                        {
                            kullanıcı_doldur();
                        }
                        else
                        {
                            if (sorgu.Veri_Bul("tbl_ayar", "", "webuye", "*") == "Y")
                            {
                                if (sorgu.internet_kontrol())
                                {
                                    sorgu.web_uye_bul(uyetelefon);
                                    kullanıcı_doldur();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any length other than 10 drops the member link and resets the discount
                        // to 0 TL. Writing textBox_iskonto.Text raises its TextChanged handler
                        // when the text actually changes, which recalculates the totals.
                        label_siparis_sayi.Visible = false;
                        uyetelefon = string.Empty;
                        uyeid = string.Empty;

                        textBox_iskonto.Text = "0";
                        radioButton_iskonto_tl.Checked = true;
                    }
                }
            }

            catch (Exception ex)
            {
                // Errors from the lookups are only shown when sorgu.test() returns true; otherwise
                // they are dropped.
                if (sorgu.test())
                    MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Fills dataGridView_sonsiparisler with the member's earlier phone ('TEL') orders that
        /// were not cancelled, taken from both tbl_kasa and tbl_kasa_yedek.
        /// </summary>
        private void son_siparis(string uyeid)
        {
            db.db_connect(sorgu.sunucu_ip());

            // The first SELECT returns '' as kasayedekid so both halves of the UNION have matching
            // columns, and UNION drops rows identical in both halves. Rows with veresiye = 'Y'
            // show 'VERESİYE' instead of the payment code, and the merged list is sorted newest
            // payment first.
            string sql = @"select *
            from(
                select '' as kasayedekid,kasaid, tbl_kasa.siparisid, tbl_eleman.adsoyad, Concat(tbl_kasa.siparistutar, ' TL') as Tutar,if (tbl_kasa.veresiye = 'Y','VERESİYE',tbl_odemetipi.odemekod) as odeme, odemezaman,gunsonu,gunsonuzaman from tbl_kasa
                    left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid
                left join tbl_eleman on tbl_eleman.elemanid = kuryeeleman
                left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi
                where uyeid = '" + sql_deger(uyeid) + "' and tbl_kasa.siparistur = 'TEL' and tbl_kasa.kuryeislem != 'IPTAL'\r\n" + @"
                union
                select kasayedekid,kasaid,siparisid,tbl_eleman.adsoyad, Concat(siparistutar, ' TL') as Tutar,if (tbl_kasa_yedek.veresiye = 'Y','VERESİYE',tbl_odemetipi.odemekod) as odeme, odemezaman,gunsonu,gunsonuzaman from tbl_kasa_yedek
                left join tbl_eleman on tbl_eleman.elemanid = kuryeeleman
                left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa_yedek.odemetipi
                where uyeid = '" + sql_deger(uyeid) + "' and siparistur = 'TEL' and kuryeislem != 'IPTAL'" + @"
            ) liste
            order by odemezaman desc ";

            // The column settings below look columns up by the aliases in the query, so renaming
            // an alias such as Tutar or odeme makes these lines fail.
            db.sql_adapter_datagridview(sql, dataGridView_sonsiparisler);
            dataGridView_sonsiparisler.Columns["kasayedekid"].Visible = false;
            dataGridView_sonsiparisler.Columns["kasaid"].Visible = false;
            dataGridView_sonsiparisler.Columns["siparisid"].Width = 80;
            dataGridView_sonsiparisler.Columns["siparisid"].HeaderText = "ID";
            dataGridView_sonsiparisler.Columns["adsoyad"].Width = 150;
            dataGridView_sonsiparisler.Columns["adsoyad"].HeaderText = "Kurye Ad";
            dataGridView_sonsiparisler.Columns["Tutar"].Width = 100;
            dataGridView_sonsiparisler.Columns["Tutar"].HeaderText = "Tutar";
            dataGridView_sonsiparisler.Columns["odeme"].Width = 100;
            dataGridView_sonsiparisler.Columns["odeme"].HeaderText = "Ödeme Şekli";
            dataGridView_sonsiparisler.Columns["odemezaman"].Width = 200;
            dataGridView_sonsiparisler.Columns["odemezaman"].HeaderText = "Zaman";
            dataGridView_sonsiparisler.Columns["gunsonu"].Visible = false;
            dataGridView_sonsiparisler.Columns["gunsonuzaman"].Visible = false;

            // The print button is inserted at index 0 only after the data columns have been
            // configured.
            son_siparis_yazdir();

            db.Close();
        }

        private void son_siparis_yazdir()
        {
            // The header check keeps a second Yazdır column from being inserted while one is
            // already in front.
            if (dataGridView_sonsiparisler.Columns[0].HeaderText != "Yazdır")
            {
                DataGridViewButtonColumn btn = new DataGridViewButtonColumn();
                btn.HeaderText = "Yazdır";
                btn.Text = "Yazdır";
                btn.Name = "yazdir";
                btn.UseColumnTextForButtonValue = true;
                btn.DefaultCellStyle.BackColor = Color.Red;
                btn.DefaultCellStyle.SelectionBackColor = Color.Red;
                btn.Width = 70;
                dataGridView_sonsiparisler.Columns.Insert(0, btn);
            }
        }

        /// <summary>
        /// Creates a tbl_uye row from the form. Group and company are only written when something
        /// is selected (SelectedIndex -1 means none), and an empty name is stored as 'İSİM YOK'.
        /// </summary>
        private void uye_kaydet()
        {
            db.db_connect(sorgu.sunucu_ip());

            if (!(comboBox_uyegrup.SelectedIndex == -1))
                db.insert_values("uyegrupid", comboBox_uyegrup.SelectedValue.ToString());
            
            if (textBox_uyeadsoyad.Text != "")
                db.insert_values("uyeadsoyad", textBox_uyeadsoyad.Text);
            else if (textBox_uyeadsoyad.Text == "")
                db.insert_values("uyeadsoyad", "İSİM YOK");
            
            if (!(comboBox_uyefirmaad.SelectedIndex == -1))
                db.insert_values("uyefirma",comboBox_uyefirmaad.SelectedValue.ToString());
            
            db.insert_values("uyetelefon", textBox_uyetelefon.Text);
            db.insert_values("guncelle", "Y");
            // sql_insert builds the INSERT for tbl_uye from the pairs passed to insert_values
            // above.
            string sql = db.sql_insert("tbl_uye");

            // Only when exactly one row was inserted is the new uyeid read back by phone.
            // uye_adres_kaydet then stores the typed address for it, which also sets uyeadresid.
            if (db.sql_query(sql) == 1)
            {
                uyeid = sorgu.uyeid_bul_siparis(textBox_uyetelefon.Text);
                if (textBox_adres.Text != "") 
                    uye_adres_kaydet(uyeid);
            }
            db.Close();
        }

        /// <summary>
        /// Writes the same member fields as uye_kaydet to the existing row with this uyeid, again
        /// replacing an empty name with 'İSİM YOK' and setting guncelle = 'Y'.
        /// </summary>
        private void uye_güncelle(string uyeid)
        {
            db.db_connect(sorgu.sunucu_ip());

            if (!(comboBox_uyegrup.SelectedIndex == -1))
                db.update_values("uyegrupid", comboBox_uyegrup.SelectedValue.ToString());

            if (textBox_uyeadsoyad.Text != "")
                db.update_values("uyeadsoyad", textBox_uyeadsoyad.Text);
            else if (textBox_uyeadsoyad.Text == "")
                db.update_values("uyeadsoyad", "İSİM YOK");

            if (!(comboBox_uyefirmaad.SelectedIndex == -1))
                db.update_values("uyefirma",comboBox_uyefirmaad.SelectedValue.ToString());

            db.update_values("uyetelefon", textBox_uyetelefon.Text);
            db.update_values("guncelle", "Y");
            string sql = db.sql_update("tbl_uye", "uyeid = '" + sql_deger(uyeid) + "'");
            if (Convert.ToBoolean(db.sql_query(sql)))
            {
               
            }
            db.Close();
        }

        /// <summary>
        /// Inserts a tbl_uyeadres row for uyeid. City, district and neighbourhood are only written
        /// when their combo boxes have a selected value, and the description is skipped while it
        /// still reads 'Adres Açıklama'.
        /// </summary>
        private void uye_adres_kaydet(string uyeid)
        {
            db.db_connect(sorgu.sunucu_ip());

            db.insert_values("uyeid", uyeid);
            db.insert_values("adres", textBox_adres.Text);
            if (comboBox_sehir.SelectedValue != null)
                db.insert_values("sehir", comboBox_sehir.SelectedValue.ToString());
            if (comboBox_ilce.SelectedValue != null)
                db.insert_values("ilce", comboBox_ilce.SelectedValue.ToString());
            if (comboBox_semt.SelectedValue != null)
                db.insert_values("semt", comboBox_semt.SelectedValue.ToString());
            db.insert_values("guncelle", "Y");
            if (textBox_adresaciklama.Text != "Adres Açıklama")
                db.insert_values("aciklama", textBox_adresaciklama.Text);
            string sql = db.sql_insert("tbl_uyeadres");
            // On a one-row insert, uyeadresid becomes the member's latest address id, which makes
            // siparis_onay treat the address as existing.
            if (db.sql_query(sql) == 1)
            {
                uyeadresid = sorgu.uye_son_adresid_bul(uyeid);
            }
            db.Close();
        }

        /// <summary>
        /// Overwrites the address row with this uyeadresid from the form fields; the description is
        /// written whenever its box is not empty.
        /// </summary>
        private void uye_adres_guncelle(string uyeadresid)
        {
            db.db_connect(sorgu.sunucu_ip());

            db.update_values("adres", textBox_adres.Text);
            if (comboBox_sehir.SelectedValue != null)
                db.update_values("sehir", comboBox_sehir.SelectedValue.ToString());
            if (comboBox_ilce.SelectedValue != null)
                db.update_values("ilce", comboBox_ilce.SelectedValue.ToString());
            if (comboBox_semt.SelectedValue != null)
                db.update_values("semt", comboBox_semt.SelectedValue.ToString());
            db.update_values("guncelle", "Y");
            if (textBox_adresaciklama.Text != "")
                db.update_values("aciklama", textBox_adresaciklama.Text);
            string sql = db.sql_update("tbl_uyeadres", "uyeadresid = '" + sql_deger(uyeadresid) + "'");
            if (Convert.ToBoolean(db.sql_query(sql)))
            {
              
            }
            db.Close();
        }

        private void dataGridView_adresler_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // uyeadresid is read from the current row before the branch, so both the edit and the
            // delete act on the clicked address.
            uyeadresid = dataGridView_adresler.CurrentRow.Cells["uyeadresid"].Value.ToString();
            // A click on a cell whose value is 'Sil' deletes the address; a click on any other
            // cell loads it into the edit tab.
            if (dataGridView_adresler.CurrentCell.Value.ToString() != "Sil")
            {
                uye_adres_doldur(uyeadresid);
                tabControl_uyebilgiler.SelectTab("tabPage_adresekle");
            }
            else
            {
                sorgu.uyeadres_sil(uyeadresid);
                // Clearing uyeadresid after the delete makes siparis_onay insert a new address
                // instead of updating the removed one.
                uyeadresid = string.Empty;
                adres_listele(uyeid);
            }
        }

        /// <summary>
        /// Each field is only overwritten when its lookup returns text, so an address with no
        /// stored district keeps whatever district is already selected. Every lookup runs twice,
        /// once for the test and once for the value.
        /// </summary>
        private void uye_adres_doldur(string uyeadresid)
        {
            if (sorgu.uyeadres_adres_bul(uyeadresid) != "")
                textBox_adres.Text = sorgu.uyeadres_adres_bul(uyeadresid);
            if (sorgu.uyeadres_sehir_bul(uyeadresid) != "")
                comboBox_sehir.SelectedValue = sorgu.uyeadres_sehir_bul(uyeadresid);
            if (sorgu.uyeadres_ilce_bul(uyeadresid) != "")
                comboBox_ilce.SelectedValue = sorgu.uyeadres_ilce_bul(uyeadresid);
            if (sorgu.uyeadres_semt_bul(uyeadresid) != "")
                comboBox_semt.SelectedValue = sorgu.uyeadres_semt_bul(uyeadresid);
            if (sorgu.uyeadres_aciklama_bul(uyeadresid) != "")
                textBox_adresaciklama.Text = sorgu.uyeadres_aciklama_bul(uyeadresid);

            tabControl_uyebilgiler.SelectTab("tabPage_adresekle");
        }

        private void ToolStripMenuItem_uyebul_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds listView_siparisler from the non-cancelled detail rows of siparisid in
        /// siparisdetayid order. Each detail row becomes one group holding its description and
        /// sub-product items.
        /// </summary>
        private void siparis_doldur()
        {
            listView_siparisler.Items.Clear();
            db.db_connect(sorgu.sunucu_ip());

            string sql = @"select * from tbl_siparisdetay  
            left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid
            left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid
            left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid
            where tbl_siparis.siparisid = '" + sql_deger(siparisid) + "' and tbl_siparisdetay.iptal = 'N'" + @"
            order by siparisdetayid asc";

            MySqlDataReader reader = db.sql_query_select(sql);
            while (reader.Read())
            {
                string ikramad = string.Empty;
                string carpanad = string.Empty;
                // The quantity shown is whatever sorgu.adet_cevir makes of the stored adet.
                string urunadet = sorgu.adet_cevir(reader["adet"].ToString());
                string urunfiyat = reader["fiyat"].ToString();
                string urunresimadi = "resim";
                string urunaltresimadi = "resim";

                if (reader["ikram"].ToString() == "Y")
                    ikramad = "(İKRAM)";

                if (reader["carpanid"].ToString() != "")
                    carpanad = " - " + reader["carpanad"].ToString();

                // The group is keyed by siparisdetayid, and its header joins name, multiplier,
                // quantity, price and the gift marker. With urunad 'Çay', no carpanid, a converted
                // quantity of '2', fiyat '5' and ikram 'Y', it reads 'Çay - 2 x 5 TL (İKRAM)'.
                int GroupIndex = listView_siparisler.Groups.Add(new ListViewGroup(reader["siparisdetayid"].ToString(), 
                            reader["urunad"].ToString() + 
                            carpanad + " - " + 
                            urunadet + " x " + urunfiyat + " TL " + ikramad));          

                // A NULL picture reads as DBNull, whose ToString is empty. Stored pictures are
                // added to the image list under the urunid key; rows without one use the 'resim'
                // key with the built-in resource.
                if (reader["urunresim"].ToString() != "")
                {
                    byte[] img = (byte[])reader["urunresim"];
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(img);
                    ımageList_masa_kucuk.Images.Add(reader["urunid"].ToString(), Image.FromStream(ms));
                    urunresimadi = reader["urunid"].ToString();
                }
                else
                {
                    ımageList_masa_kucuk.Images.Add("resim", Properties.Resources.resim);
                    urunresimadi = "resim";
                }

                // A detail row can give up to two description items, one from the detay lookup and
                // one from the free text in detayyazi.
                if (reader["detay"].ToString() != "")
                {
                    string detayadi = sorgu.masa_detayadi_bul(reader["detay"].ToString());
                    ListViewItem item1 = new ListViewItem(detayadi, urunresimadi);
                    item1.Group = this.listView_siparisler.Groups[GroupIndex];
                    listView_siparisler.Items.Add(item1);
                }

                if (reader["detayyazi"].ToString() != "")
                {
                    string detayyazi = reader["detayyazi"].ToString();
                    ListViewItem item1 = new ListViewItem(detayyazi, urunresimadi);
                    item1.Group = this.listView_siparisler.Groups[GroupIndex];
                    listView_siparisler.Items.Add(item1);
                }

                // When both descriptions are empty an 'AÇIKLAMA YOK' item is added, so every
                // detail row puts at least one item in the list. siparis_onay uses Items.Count to
                // decide whether any product was added.
                if (reader["detay"].ToString() == "" && reader["detayyazi"].ToString() == "")
                {
                    ListViewItem item1 = new ListViewItem("AÇIKLAMA YOK", urunresimadi);
                    item1.Group = this.listView_siparisler.Groups[GroupIndex];
                    listView_siparisler.Items.Add(item1);
                }

                if (reader["alturun"].ToString() != "")
                {
                    // alturun holds comma-separated sub-product ids, and empty entries from
                    // doubled or trailing commas are dropped. Each id gets its own item 'name -
                    // price TL', with its picture keyed by the id, or 'resim' when sorgu returns
                    // null.
                    string[] alturunler = reader["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string i in alturunler)
                    {
                        Byte[] imgAlt = sorgu.masa_alturunresim_bul(i);
                        string urunAdAlt = sorgu.masa_alturunadi_bul(i);
                        string urunFiyatAlt = sorgu.masa_alturunfiyat_bul(i).ToString();

                        if (imgAlt != null)
                        {
                            System.IO.MemoryStream ms = new System.IO.MemoryStream(imgAlt);
                            ımageList_masa_kucuk.Images.Add(i, Image.FromStream(ms));
                            urunaltresimadi = i;
                        }
                        else
                        {
                            ımageList_masa_kucuk.Images.Add("resim", Properties.Resources.resim);
                            urunaltresimadi = "resim";
                        }

                        ListViewItem item1 = new ListViewItem(urunAdAlt + " - " + urunFiyatAlt + " TL", urunaltresimadi);
                        item1.Group = this.listView_siparisler.Groups[GroupIndex];
                        listView_siparisler.Items.Add(item1);
                    }
                }
            }
            reader.Close();

            db.Close();

            // After the connection is closed, the total is recomputed from the database rather
            // than from the list, and siparis_tutar_hesapla then applies the discount to it.
            siparistutar = sorgu.siparis_siparistutar_hesapla(siparisid);
            textBox_siparistutar.Text = siparistutar.ToString();
            siparis_tutar_hesapla();
        }

        /// <summary>
        /// Ticks while Form_UrunDetay is open are not counted. Once it is closed, the second
        /// counted tick reloads the order, resets sayi and stops the timer; the edit handlers below
        /// enable the timer after opening that form.
        /// </summary>
        private void timer_yenile_Tick(object sender, EventArgs e)
        {
            bool formkontrol = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_UrunDetay");
            if (!formkontrol)
            {
                sayi++;
                if (sayi == 2)
                {
                    siparis_doldur();
                    sayi = 0;
                    timer_yenile.Enabled = false;
                }
            }
        }       

        /// <summary>
        /// Opens Form_Cagri for an incoming order only when sorgu.Cagri_Kontrol returns a non-empty
        /// id.
        /// </summary>
        internal void cagri_goster()
        {
            string gelensiparis = sorgu.Cagri_Kontrol();
            if (gelensiparis != "")
            {
                Form_Cagri frm_cagri = new Form_Cagri();
                frm_cagri.gelensiparisid = gelensiparis;
                sorgu.form_kontrol(frm_cagri);
            }
        }

        private void button_sil_Click(object sender, EventArgs e)
        {
            // An empty siparisdetayid means no line is selected, and the click does nothing.
            if (siparisdetayid != "")
            {
                // A line with no onayeleman is deleted at once. Otherwise, when
                // sorgu.Guvenlik_Sifre_Kontrol() is true, only the password box is shown and
                // focused and nothing is deleted here; when it is false, the line is deleted
                // without a password.
                if (sorgu.Veri_Bul("tbl_siparisdetay", "siparisdetayid = '" + sql_deger(siparisdetayid) + "'", "onayeleman", "*") == "")
                {
                    sorgu.masa_siparis_sil(siparisdetayid);
                    siparis_doldur();
                }
                else
                {
                    if (sorgu.Guvenlik_Sifre_Kontrol())
                    {
                        textBox_us_sifre.Visible = true;
                        textBox_us_sifre.Select();
                    }
                    else
                    {
                        sorgu.masa_siparis_sil(siparisdetayid);
                        siparis_doldur();
                    }

                }
            }
        }

        private void listView_siparisler_DoubleClick(object sender, EventArgs e)
        {
            if (siparisdetayid != "")
            {
                // With eskistil_urunekle = 'N', a double-click opens the line in Form_UrunDetay
                // and starts timer_yenile so the list reloads after that form closes. Any other
                // value makes the double-click act as the delete button.
                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "eskistil_urunekle", "*") == "N")
                {
                    Form_UrunDetay frm_urundetay = new Form_UrunDetay();
                    frm_urundetay.islem = "Form_Siparis";
                    frm_urundetay.uyeid = uyeid;
                    frm_urundetay.siparisdetayid = siparisdetayid;
                    sorgu.form_kontrol(frm_urundetay);
                    timer_yenile.Enabled = true;
                }
                else
                {
                    button_sil_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Unlike the double-click, this always opens the editor, whatever eskistil_urunekle says.
        /// </summary>
        private void button_duzelt_Click(object sender, EventArgs e)
        {
            if (siparisdetayid != "")
            {
                Form_UrunDetay frm_urundetay = new Form_UrunDetay();
                frm_urundetay.islem = "Form_Siparis";
                frm_urundetay.uyeid = uyeid;
                frm_urundetay.siparisdetayid = siparisdetayid;
                sorgu.form_kontrol(frm_urundetay);
                timer_yenile.Enabled = true;
            }
        }

        private void textBox_iskonto_TextChanged(object sender, EventArgs e)
        {
            siparis_tutar_hesapla();
        }

        /// <summary>
        /// Derives textBox_geneltutar from siparistutar and the discount. A percentage of 10 on 200
        /// gives 200 - (200 / 100) * 10 = 180, and a flat 15 gives 185. An empty or '0' discount
        /// copies the order total, or, with veresiye checked, sets discount and total to 0 and
        /// disables the discount box.
        /// </summary>
        private void siparis_tutar_hesapla()
        {
            try
            {
                if (textBox_iskonto.Text != "" && textBox_iskonto.Text != "0")
                {
                    if (radioButton_iskonto_yuzde.Checked)
                        textBox_geneltutar.Text = (siparistutar - ((siparistutar / 100) * Convert.ToDouble(textBox_iskonto.Text))).ToString();
                    else if (radioButton_iskonto_tl.Checked)
                        textBox_geneltutar.Text = (siparistutar - Convert.ToDouble(textBox_iskonto.Text)).ToString();
                }
                else
                {
                    if (checkBox_veresiye.Checked)
                    {
                        textBox_iskonto.Enabled = false;
                        textBox_iskonto.Text = "0";
                        textBox_geneltutar.Text = "0";
                    }
                    else if(!checkBox_veresiye.Checked)
                    {
                        textBox_geneltutar.Text = textBox_siparistutar.Text;
                        textBox_iskonto.Enabled = true;
                    }
                }

                // paraustu_hesap runs after the total is written, so it works from the new value.
                paraustu_hesap();
            }
            catch { }
        }

        /// <summary>
        /// Flat formula: a total of 200 with discount 15 gives 185. CheckedChanged fires when the
        /// button is turned off as well as on, and this handler applies its formula without looking
        /// at Checked.
        /// </summary>
        private void radioButton_iskonto_tl_CheckedChanged(object sender, EventArgs e)
        {
            // These handlers have no try block, so a discount text that does not parse as a
            // double counts as 0 when the radio button changes.
            double iskonto;
            double.TryParse(textBox_iskonto.Text, out iskonto);
            textBox_geneltutar.Text = (siparistutar - iskonto).ToString();
            paraustu_hesap();
        }

        /// <summary>
        /// Percentage counterpart: 200 with 10 gives 200 - 2 * 10 = 180, also applied without
        /// looking at Checked.
        /// </summary>
        private void radioButton_iskonto_yuzde_CheckedChanged(object sender, EventArgs e)
        {
            double iskonto;
            double.TryParse(textBox_iskonto.Text, out iskonto);
            textBox_geneltutar.Text = (siparistutar - ((siparistutar / 100) * iskonto)).ToString();
            paraustu_hesap();
        }

        /// <summary>
        /// Confirms the order without printing the bill.
        /// </summary>
        private void button_siparisonay_Click(object sender, EventArgs e)
        {
            siparis_onay(false);
        }

        /// <summary>
        /// Validates and saves the order, then closes the form; with yazdir true it also prints the
        /// 'ADİSYON' for siparisid and kasaid.
        /// </summary>
        private bool siparis_onay(bool yazdir)
        {
            bool sipkontrol = false;
            // Equal boxes mean no discount is applied, so the total is re-read from the database
            // and both boxes are refreshed before saving.
            if (textBox_geneltutar.Text == textBox_siparistutar.Text)
            {
                siparistutar = sorgu.siparis_siparistutar_hesapla(siparisid);
                textBox_geneltutar.Text = siparistutar.ToString();
                textBox_siparistutar.Text = siparistutar.ToString();
                siparis_tutar_hesapla();
            }

            if (listView_siparisler.Items.Count == 0)
            {
                MessageBox.Show("Hiç Ürün Eklemediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The member is looked up by uyetelefon, which is only set when the box held 10
                // characters. With no member, the number is checked and a new member is created;
                // with an existing member, its row is updated from the form.
                if ((sorgu.uyeid_bul_siparis(uyetelefon) == ""))
                {
                    if (textBox_uyetelefon.Text == "")
                        MessageBox.Show("Telefon Numarası Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if (!(textBox_uyetelefon.TextLength == 10))
                        MessageBox.Show("Telefon Numarası Kontrol Ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        // uye_kaydet sets uyeid. When the address box has text and that insert
                        // succeeds, it also stores the address and sets uyeadresid, so the check
                        // below takes the update branch instead of inserting the address a second
                        // time.
                        uye_kaydet();
                        if (uyeadresid == "")
                        {
                            if (textBox_adres.Text != "")
                            {
                                uye_adres_kaydet(uyeid);
                                // Every branch keeps this order: SMS, then siparis_kaydet, then
                                // marking the incoming order 'ALINDI', then the optional print.
                                // The ids are cleared only after printing, which still needs
                                // siparisid and kasaid.
                                sms_islem("onay");
                                siparis_kaydet();

                                sorgu.gelensiparisid_durum(gelensiparisid, "ALINDI");

                                if (yazdir) CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);

                                uyeid = string.Empty;
                                uyeadresid = string.Empty;
                                gelensiparisid = string.Empty;
                                siparisid = string.Empty;

                                // Sets the static kontrol and yenile flags of Form_AnaSayfa to
                                // true before this form closes.
                                Form_AnaSayfa.kontrol = true;
                                Form_AnaSayfa.yenile = true;
                                this.Close();                                
                            }
                            else
                                MessageBox.Show("Adres Giriniz / Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            uye_adres_guncelle(uyeadresid);
                            sms_islem("onay");
                            siparis_kaydet();

                            sorgu.gelensiparisid_durum(gelensiparisid, "ALINDI");

                            if (yazdir) CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);

                            uyeid = string.Empty;
                            uyeadresid = string.Empty;
                            gelensiparisid = string.Empty;
                            siparisid = string.Empty;

                            Form_AnaSayfa.kontrol = true;
                            Form_AnaSayfa.yenile = true;
                            this.Close();
                        }
                    }
                }
                else
                {
                    uye_güncelle(uyeid);
                    // Same address handling as for a new member: with no uyeadresid the address is
                    // inserted, which needs address text; otherwise the selected address is
                    // updated.
                    if (uyeadresid == "")
                    {
                        if (textBox_adres.Text != "")
                        {
                            uye_adres_kaydet(uyeid);
                            sms_islem("onay");
                            siparis_kaydet();

                            sorgu.gelensiparisid_durum(gelensiparisid, "ALINDI");
                            if(yazdir) CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);

                            uyeid = string.Empty;
                            uyeadresid = string.Empty;
                            gelensiparisid = string.Empty;
                            siparisid = string.Empty;

                            Form_AnaSayfa.kontrol = true;
                            Form_AnaSayfa.yenile = true;
                            this.Close();
                        }
                        else
                            MessageBox.Show("Adres Giriniz / Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else
                    {
                        uye_adres_guncelle(uyeadresid);
                        sms_islem("onay");
                        siparis_kaydet();

                        sorgu.gelensiparisid_durum(gelensiparisid, "ALINDI");

                        if (yazdir) CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);

                        uyeid = string.Empty;
                        uyeadresid = string.Empty;
                        gelensiparisid = string.Empty;
                        siparisid = string.Empty;

                        Form_AnaSayfa.kontrol = true;
                        Form_AnaSayfa.yenile = true;
                        this.Close();
                    }
                }              
            }

            return sipkontrol;
        }
        
        #endregion
        #region Siparis Takip

        /// <summary>
        /// Writes a report entry headed 'Adisyon No : … Sipariş No : … Sipariş Saat : …'. 'ONAY'
        /// compares the form with the stored tbl_kasa row, 'IPTAL' logs a cancellation, and any
        /// other islem writes nothing.
        /// </summary>
        private void siparis_rapor_kontrol(string islem, string siparisid)
        {
            string adisyon = "Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid);
            string siparis = " Sipariş No : " + siparisid;
            string saat = " Sipariş Saat : " + DateTime.Now.ToLongTimeString();
            string yazi = adisyon + siparis + saat;

            if (islem == "ONAY")
            {
                db.db_connect(sorgu.sunucu_ip());
                string sql = "select * from tbl_kasa where siparisid = '" + sql_deger(siparisid) + "'";
                MySqlDataReader reader = db.sql_query_select(sql);
                if (reader.Read())
                {
                    string dbtutar = reader["siparistutar"].ToString();
                    string dbiskonto = reader["iskonto"].ToString();
                    string dbiskontotipi = reader["iskontotipi"].ToString();
                    string dbtoplam = reader["geneltutar"].ToString();
                    string dbveresiye = reader["veresiye"].ToString();

                    // A stored iskontotipi of 'P' is shown as ' TL' and anything else as ' %', so
                    // it can be compared with the unit taken from the radio buttons.
                    if (dbiskontotipi == "P") dbiskontotipi = " TL"; else dbiskontotipi = " %";
                    string iskontotipi = string.Empty; if (radioButton_iskonto_tl.Checked) iskontotipi = " TL"; else iskontotipi = " %";
                    string veresiye = string.Empty; if (checkBox_veresiye.Checked) veresiye = "Y"; else veresiye = "N";

                    if (Convert.ToDouble(dbtoplam) > Convert.ToDouble(textBox_geneltutar.Text))
                    {
                        if (dbiskonto != textBox_iskonto.Text || dbiskontotipi != iskontotipi) yazi = yazi + " İskonto Tutarı Değişti : " + dbiskonto + dbiskontotipi + " => " + textBox_iskonto.Text + iskontotipi;
                        if (dbtoplam != textBox_geneltutar.Text) yazi = yazi + " Ödeme Tutar Değişti : " + dbtoplam + " TL => " + textBox_geneltutar.Text + " TL";
                        if (dbveresiye != veresiye) yazi = yazi + " Veresiye Değişti : " + dbveresiye + " => " + veresiye;

                        string yazidet = yazi + siparisdetay_degisiklik_kontrol(siparisid) + siparisdetay_degisiklik_iptal_kontrol(siparisid);
                        sorgu.Ropor_Islem(siparisid, yazidet);
                    }
                    else
                    {
                        // Without a log entry the two detail checks still run, and they mark the
                        // pending rows rapor = 'Y', so those rows are not picked up by a later
                        // report either.
                        siparisdetay_degisiklik_kontrol(siparisid);
                        siparisdetay_degisiklik_iptal_kontrol(siparisid);
                    }
                }
                reader.Close();
                db.Close();
            }
            else if(islem == "IPTAL")
            {
                string yazidet = yazi + " Sipariş İptal Edildi.";
                sorgu.Ropor_Islem(siparisid, yazidet);
            }
        }

        /// <summary>
        /// Collects the order's replacement rows, those with iptalneden set and rapor 'N'. Each is
        /// compared with the row its iptalneden points to, the text is appended with a trailing
        /// space, and the row is marked as reported. The result starts with one space even when
        /// nothing is found.
        /// </summary>
        private string siparisdetay_degisiklik_kontrol(string siparisid)
        {
            string sonyazi = " ";

            db.db_connect(sorgu.sunucu_ip());

            string sql = "select * from tbl_siparisdetay where siparisid = '" + sql_deger(siparisid) + "' and iptalneden is not null and rapor = 'N'";
            MySqlDataReader reader = db.sql_query_select(sql);
            while (reader.Read())
            {
                string iptalneden = reader["iptalneden"].ToString();
                string _urunid = reader["urunid"].ToString();
                string _carpanid = reader["carpanid"].ToString();
                string _alturun = reader["alturun"].ToString();
                string _adet = reader["adet"].ToString();
                string _fiyat = reader["fiyat"].ToString();
                string _ikram = reader["ikram"].ToString();

                sonyazi = sonyazi + siparisdetay_degisiklik_kontrol_eklenen(iptalneden, _urunid, _carpanid, _alturun, _adet, _fiyat, _ikram) + " ";

                rapor_kapat(reader["siparisdetayid"].ToString());
            }
            reader.Close();

            db.Close();

            return sonyazi;
        }

        private string siparisdetay_degisiklik_iptal_kontrol(string siparisid)
        {
            string sonyazi = "";

            db.db_connect(sorgu.sunucu_ip());

            string sql = "select * from tbl_siparisdetay where siparisid = '" + sql_deger(siparisid) + "' and iptaleleman is null and iptalzaman is not null and rapor = 'N'";
            MySqlDataReader reader = db.sql_query_select(sql);
            while (reader.Read())
            {
                string _urunid = reader["urunid"].ToString();
                string _adet = reader["adet"].ToString();
                string _fiyat = reader["fiyat"].ToString();
                string _tutar = (Convert.ToDouble(_fiyat) * Convert.ToDouble(_adet)).ToString();

                string yazi = _adet + " Adet " + sorgu.urunid_urunad_bul(_urunid) + " (" + _tutar + " TL) ";
                if (sonyazi == "")
                    sonyazi = sonyazi + " İptal Edilen : " + yazi;
                else
                    sonyazi = sonyazi + ", " + yazi;

                // Marking the row keeps it out of both change queries the next time a report is
                // built.
                rapor_kapat(reader["siparisdetayid"].ToString());
            }
            reader.Close();

            db.Close();
            return sonyazi;
        }

        /// <summary>
        /// Compares a row's values, passed as parameters, with the row whose siparisdetayid equals
        /// iptalneden. The stored product name is always written; multiplier, sub-products,
        /// quantity, price and gift type are added only when they differ, as 'parameter =&gt;
        /// stored'. An iptalneden with no matching row returns an empty string.
        /// </summary>
        private string siparisdetay_degisiklik_kontrol_eklenen(string iptalneden, string urunid, string carpanid, string alturun, string adet, string fiyat, string ikram)
        {
            string yazi = string.Empty;
            db.db_connect(sorgu.sunucu_ip());

            string sql = "select * from tbl_siparisdetay where siparisdetayid = '" + sql_deger(iptalneden) + "'";
            MySqlDataReader reader = db.sql_query_select(sql);
            if (reader.Read())
            {
                string dburunid = reader["urunid"].ToString();
                string dbcarpanid = reader["carpanid"].ToString();
                string dbalturun = reader["alturun"].ToString();
                string dbadet = reader["adet"].ToString();
                string dbfiyat = reader["fiyat"].ToString();
                string dbikram = reader["ikram"].ToString();

                yazi = yazi + "Ürün Ad : " + sorgu.urunid_urunad_bul(dburunid);
                if (carpanid != dbcarpanid) yazi = yazi + " Carpan Değişti : " + sorgu.carpanid_carpanad_bul(carpanid) + " => " + sorgu.carpanid_carpanad_bul(dbcarpanid);
                if (alturun != dbalturun) yazi = yazi + " Alt Ürün Değişti : " + sorgu.alturun_alturunad_bul(alturun) + " => " + sorgu.alturun_alturunad_bul(dbalturun);
                if (adet != dbadet) yazi = yazi + " Adet Değişti : " + adet + " => " + dbadet;
                if (fiyat != dbfiyat) yazi = yazi + " Fiyat Değişti : " + fiyat + " => " + dbfiyat;
                if (ikram != dbikram) yazi = yazi + " İkram Türü Değişti : " + ikram + " => " + dbikram;
            }
            reader.Close();
            db.Close();

            return yazi;
        }

        /// <summary>
        /// Sets rapor = 'Y' on the one detail row with this siparisdetayid.
        /// </summary>
        private void rapor_kapat(string siparisdetayid)
        {
            db.db_connect(sorgu.sunucu_ip());

            db.update_values("rapor", "Y");
            string sql = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + sql_deger(siparisdetayid) + "'");
            db.sql_query(sql);

            db.Close();
        }

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString for the single-quoted literals in this
        /// file's queries; null is returned unchanged.
        /// </summary>
        private static string sql_deger(string deger)
        {
            if (deger == null) return deger;
            return MySqlHelper.EscapeString(deger);
        }
        #endregion
    }
}
