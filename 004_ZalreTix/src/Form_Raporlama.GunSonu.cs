/*
 * Drives the end-of-day and shift tabs of the reporting form. Opening a row in the end-of-day grid
 * stores its id in GünSonuID and fills the list boxes from that saved tbl_gunsonu row. The Bugün
 * button fills the same boxes from CodeSorgu.Rapor calls that take no id. The Listele button
 * stores a date filter in GünSonuTarih and in the range fields. The print buttons and the courier
 * list read GünSonuID, GünSonuKuryeAd and the range fields, so a view must be loaded before
 * printing. The shift grids share the mesaitarih fragment and the employee id held in mesaikurye.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Linq;

namespace ZalreTix
{
    public partial class Form_Raporlama
    {

        /// <summary>
        /// Loads one saved end-of-day record. Each report column of tbl_gunsonu holds pre-built
        /// text, so most list boxes are filled by splitting that text on commas. Product and
        /// category sales use a nested '|' format that is parsed further down.
        /// </summary>
        private void dataGridView_GünSonu_Liste_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1 and have no record to open.
            if (e.RowIndex < 0) return;
            // The reset runs first, so the id assigned next is the value left in GünSonuID for the
            // print and courier handlers.
            GünSonu_Sıfırla();
            tabControl_GünSonuRapor.SelectedTab = tabControl_GünSonuRapor.TabPages["tabPage_GenelRapor"];
            // GünSonuID is shared state: the print buttons and the courier selection read it. A
            // null cell value here throws on ToString.
            GünSonuID = dataGridView_GünSonu_Liste.Rows[e.RowIndex].Cells["gunsonuid"].Value.ToString();

            ///////////////////////////////////////// RAPORLAMA

            DataTable dt_gunsonurapor = CodeDB.Veritabanı("select * from tbl_gunsonu where gunsonuid = '" + sql_kacis(GünSonuID) + "'");
            // If no row matches the id, the loop body never runs and the controls keep whatever
            // the reset left in them.
            foreach (DataRow dr in dt_gunsonurapor.Rows)
            {
                string gunsonuzaman = dr["gunsonuzaman"].ToString();
                string gelirtutar = dr["gelirtutar"].ToString();
                string gelirtur = dr["gelirtur"].ToString();
                string gelirodeme = dr["gelirodeme"].ToString();
                string gidertutar = dr["gidertutar"].ToString();
                string gidertur = dr["gidertur"].ToString();
                string gidermaas = dr["gidermaas"].ToString();
                string giderodeme = dr["giderodeme"].ToString();
                string toplamtutar = dr["toplamtutar"].ToString();
                string urunsatis = dr["urunsatis"].ToString();
                string kategorisatis = dr["kategorisatis"].ToString();
                string kuryesatis = dr["kuryesatis"].ToString();
                string kuryeodeme = dr["kuryeodeme"].ToString();
                string kuryeurun = dr["kuryeurun"].ToString();
                string kuryesiparis = dr["kuryesiparis"].ToString();
                string iptalsiparis = dr["iptalsiparis"].ToString();
                string iptalurun = dr["iptalurun"].ToString();
                string bilgisiparis = dr["bilgisiparis"].ToString();
                string bilgiurun = dr["bilgiurun"].ToString();
                string tahsilatrapor = dr["tahsilatrapor"].ToString();
                string veresiyerapor = dr["veresiyerapor"].ToString();
                string guvenlikrapor = dr["guvenlikrapor"].ToString();
                string hesaprapor = dr["hesaprapor"].ToString();

                // The two bulk lists are not read from the row but computed by CodeSorgu.Rapor,
                // using a where clause on the same id.
                string genelrapor = CodeSorgu.Rapor("GünSonuToplu", "Rapor", "where gunsonuid = '" + sql_kacis(GünSonuID) + "'");
                string urunrapor = CodeSorgu.Rapor("GünSonuÜrünToplu", "Rapor", "where gunsonuid = '" + sql_kacis(GünSonuID) + "'");

                listBox_GünSonu_GelirTür.DataSource = CodeSorgu.Dizi_Array(gelirtur, ',');
                listBox_GünSonu_GelirÖdeme.DataSource = CodeSorgu.Dizi_Array(gelirodeme, ',');
                listBox_GünSonu_GiderTür.DataSource = CodeSorgu.Dizi_Array(gidertur, ',');
                listBox_GünSonu_GiderMaaş.DataSource = CodeSorgu.Dizi_Array(gidermaas, ',');
                listBox_GünSonu_GiderÖdeme.DataSource = CodeSorgu.Dizi_Array(giderodeme, ',');
                listBox_GünSonu_TahsilatRapor.DataSource = CodeSorgu.Dizi_Array(tahsilatrapor, ',');
                listBox_GünSonu_VeresiyeRapor.DataSource = CodeSorgu.Dizi_Array(veresiyerapor, ',');
                listBox_GünSonu_HesapRapor.DataSource = CodeSorgu.Dizi_Array(hesaprapor, ',');
                listBox_GunSonu_IptalSipariş.DataSource = CodeSorgu.Dizi_Array(iptalsiparis, ',');
                listBox_GunSonu_IptalÜrün.DataSource = CodeSorgu.Dizi_Array(iptalurun, ',');
                listBox_GunSonu_BilgiSipariş.DataSource = CodeSorgu.Dizi_Array(bilgisiparis, ',');
                listBox_GunSonu_BilgiÜrün.DataSource = CodeSorgu.Dizi_Array(bilgiurun, ',');
                // Product sales are stored as '|'-separated segments, one per sales channel, each
                // shaped 'NAME = ,item,item'. A value that contains no '|' is skipped entirely, so
                // a lone segment is not shown.
                if (urunsatis != "" && urunsatis.IndexOf("|") != -1)
                {
                    var arr_urunsatis = CodeSorgu.Dizi_Array(urunsatis, '|');
                    foreach (string veri_urunsatis in arr_urunsatis)
                    {
                        // The name is the text before ' = ,' and the data is the rest with that
                        // marker removed. For 'MASA = ,Çay 3,Kahve 2' this gives 'MASA' and 'Çay
                        // 3,Kahve 2', which then splits into two list items. Names other than the
                        // seven codes below are ignored, and a repeated name rebinds its box to
                        // the later segment.
                        string urunsatis_ad = veri_urunsatis.Substring(0, veri_urunsatis.IndexOf(" = ,"));
                        string urunsatis_arrveri = veri_urunsatis.Substring(veri_urunsatis.IndexOf(" = ,")).Replace(" = ,", "");
                        if (urunsatis_ad == "MASA") listBox_GunSonu_ÜrünSatış_MASA.DataSource = CodeSorgu.Dizi_Array(urunsatis_arrveri, ',');
                        if (urunsatis_ad == "TEL") listBox_GunSonu_ÜrünSatış_TEL.DataSource = CodeSorgu.Dizi_Array(urunsatis_arrveri, ',');
                        if (urunsatis_ad == "SALON") listBox_GunSonu_ÜrünSatış_SALON.DataSource = CodeSorgu.Dizi_Array(urunsatis_arrveri, ',');
                        if (urunsatis_ad == "YS") listBox_GunSonu_ÜrünSatış_YS.DataSource = CodeSorgu.Dizi_Array(urunsatis_arrveri, ',');
                        if (urunsatis_ad == "GY") listBox_GunSonu_ÜrünSatış_GY.DataSource = CodeSorgu.Dizi_Array(urunsatis_arrveri, ',');
                        if (urunsatis_ad == "1001") listBox_GunSonu_ÜrünSatış_1001.DataSource = CodeSorgu.Dizi_Array(urunsatis_arrveri, ',');
                        if (urunsatis_ad == "TY") listBox_GunSonu_ÜrünSatış_TY.DataSource = CodeSorgu.Dizi_Array(urunsatis_arrveri, ',');
                    }
                }
                // Uses the same segment format and channel codes as product sales, but feeds the
                // category list boxes.
                if (kategorisatis != "" && kategorisatis.IndexOf("|") != -1)
                {
                    var arr_kategorisatis = CodeSorgu.Dizi_Array(kategorisatis, '|');
                    foreach (string veri_kategorisatis in arr_kategorisatis)
                    {
                        string kategorisatis_ad = veri_kategorisatis.Substring(0, veri_kategorisatis.IndexOf(" = ,"));
                        string kategorisatis_arrveri = veri_kategorisatis.Substring(veri_kategorisatis.IndexOf(" = ,")).Replace(" = ,", "");
                        if (kategorisatis_ad == "MASA") listBox_GunSonu_KategoriSatış_MASA.DataSource = CodeSorgu.Dizi_Array(kategorisatis_arrveri, ',');
                        if (kategorisatis_ad == "TEL") listBox_GunSonu_KategoriSatış_TEL.DataSource = CodeSorgu.Dizi_Array(kategorisatis_arrveri, ',');
                        if (kategorisatis_ad == "SALON") listBox_GunSonu_KategoriSatış_SALON.DataSource = CodeSorgu.Dizi_Array(kategorisatis_arrveri, ',');
                        if (kategorisatis_ad == "YS") listBox_GunSonu_KategoriSatış_YS.DataSource = CodeSorgu.Dizi_Array(kategorisatis_arrveri, ',');
                        if (kategorisatis_ad == "GY") listBox_GunSonu_KategoriSatış_GY.DataSource = CodeSorgu.Dizi_Array(kategorisatis_arrveri, ',');
                        if (kategorisatis_ad == "1001") listBox_GunSonu_KategoriSatış_1001.DataSource = CodeSorgu.Dizi_Array(kategorisatis_arrveri, ',');
                        if (kategorisatis_ad == "TY") listBox_GunSonu_KategoriSatış_TY.DataSource = CodeSorgu.Dizi_Array(kategorisatis_arrveri, ',');
                    }
                }
            

                listBox_GunSonu_KuryeSatış.DataSource = CodeSorgu.Dizi_Array(kuryesatis, ',');
                listBox_GunSonu_KuryeÖdeme.DataSource = CodeSorgu.Dizi_Array(kuryeodeme, ',');
                listBox_GunSonu_KuryeÜrün.DataSource = CodeSorgu.Dizi_Array(kuryeurun, ',');
                listBox_GunSonu_KuryeSipariş.DataSource = CodeSorgu.Dizi_Array(kuryesiparis, ',');
                listBox_GunSonu_GüvenlikRapor.DataSource = CodeSorgu.Dizi_Array(guvenlikrapor,','); 
                listBox_GunSonu_TopluGenelRapor.DataSource = CodeSorgu.Dizi_Array(genelrapor, ',');
                listBox_GunSonu_TopluÜrünRapor.DataSource = CodeSorgu.Dizi_Array(urunrapor, ',');
                

                // The courier icons are rebuilt from scratch from the comma entries of the courier
                // sales text. Each entry that contains '[' becomes one icon.
                listView_GunSonu_Kurye.Clear();
                var arr_satis = CodeSorgu.Dizi_Array(kuryesatis, ',');
                foreach (string veri_satis in arr_satis)
                {
                    if (veri_satis.IndexOf("[") != -1)
                    {
                        // Start is just past '[' and length is the index of ']' minus one. This
                        // yields the bracketed name when the entry begins with '['. For '[Ali]
                        // ...', start is 1 and length is 4 - 1 = 3, giving 'Ali'.
                        string kuryead = veri_satis.Substring(veri_satis.IndexOf("[") + 1, veri_satis.IndexOf("]") - 1);
                        listView_GunSonu_Kurye.LargeImageList = CodeTool.ImageList(64, 64);
                        // The item text is the courier name that the selection handler later
                        // passes to CodeSorgu.Rapor. 'Kurye' is the image key looked up in the
                        // list assigned above.
                        listView_GunSonu_Kurye.Items.Add(kuryead, "Kurye");
                    }
                }
            }
        }

        /// <summary>
        /// Fills the same controls as the double-click path, but takes every string from
        /// CodeSorgu.Rapor calls with no id or date argument instead of from a saved row. GünSonuID
        /// is not assigned here, so the print buttons keep whatever it holds after the reset.
        /// </summary>
        private void button_GünSonu_Bugün_Click(object sender, EventArgs e)
        {
            GünSonu_Sıfırla();      

            string gelirtur = CodeSorgu.Rapor("GelirTür", "Bilgi");
            string gelirodeme = CodeSorgu.Rapor("GelirÖdeme", "Bilgi");
            string gidertur = CodeSorgu.Rapor("Gider", "Bilgi");
            string giderodeme = CodeSorgu.Rapor("GiderÖdeme", "Bilgi");
            string gidermaas = CodeSorgu.Rapor("Maaş", "Bilgi");
            string kuryesatis = CodeSorgu.Rapor("KuryeSatış", "Bilgi");
            string kuryeodeme = CodeSorgu.Rapor("KuryeÖdeme", "Bilgi");
            string kuryeurun = CodeSorgu.Rapor("KuryeÜrün", "Bilgi");
            string kuryesiparis = CodeSorgu.Rapor("KuryeSipariş", "Bilgi");
            string iptalsiparis = CodeSorgu.Rapor("İptalSipariş", "Bilgi");
            string iptalurun = CodeSorgu.Rapor("İptalÜrün", "Bilgi");
            string bilgisiparis = CodeSorgu.Rapor("Sipariş", "Bilgi");
            string bilgiurun = CodeSorgu.Rapor("Ürün", "Bilgi");
            string tahsilatrapor = CodeSorgu.Rapor("Tahsilat", "Bilgi");
            string veresiyerapor = CodeSorgu.Rapor("Veresiye", "Bilgi");
            string guvenlikrapor = CodeSorgu.Rapor("Güvenlik", "Bilgi");
            string hesaprapor = CodeSorgu.Rapor("Hesap", "Bilgi");

            string genelrapor = CodeSorgu.Rapor("GünSonuToplu", "Rapor");
            string urunrapor = CodeSorgu.Rapor("GünSonuÜrünToplu", "Rapor");

            listBox_GünSonu_GelirTür.DataSource = CodeSorgu.Dizi_Array(gelirtur, ',');
            listBox_GünSonu_GelirÖdeme.DataSource = CodeSorgu.Dizi_Array(gelirodeme, ',');
            listBox_GünSonu_GiderTür.DataSource = CodeSorgu.Dizi_Array(gidertur, ',');
            listBox_GünSonu_GiderÖdeme.DataSource = CodeSorgu.Dizi_Array(giderodeme, ',');
            listBox_GünSonu_GiderMaaş.DataSource = CodeSorgu.Dizi_Array(gidermaas, ',');
            listBox_GünSonu_TahsilatRapor.DataSource = CodeSorgu.Dizi_Array(tahsilatrapor, ',');
            listBox_GünSonu_VeresiyeRapor.DataSource = CodeSorgu.Dizi_Array(veresiyerapor, ',');
            listBox_GünSonu_HesapRapor.DataSource = CodeSorgu.Dizi_Array(hesaprapor, ',');
            listBox_GunSonu_IptalSipariş.DataSource = CodeSorgu.Dizi_Array(iptalsiparis, ',');
            listBox_GunSonu_IptalÜrün.DataSource = CodeSorgu.Dizi_Array(iptalurun, ',');
            listBox_GunSonu_BilgiSipariş.DataSource = CodeSorgu.Dizi_Array(bilgisiparis, ',');
            listBox_GunSonu_BilgiÜrün.DataSource = CodeSorgu.Dizi_Array(bilgiurun, ',');

            // Category and product sales are requested one channel code at a time here instead of
            // being parsed from the '|' format. Both paths therefore need the same seven codes to
            // reach the same boxes.
            listBox_GunSonu_KategoriSatış_MASA.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("MASA", "Kategori"), ',');
            listBox_GunSonu_KategoriSatış_TEL.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("TEL", "Kategori"), ',');
            listBox_GunSonu_KategoriSatış_SALON.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("SALON", "Kategori"), ',');
            listBox_GunSonu_KategoriSatış_YS.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("YS", "Kategori"), ',');
            listBox_GunSonu_KategoriSatış_GY.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("GY", "Kategori"), ',');
            listBox_GunSonu_KategoriSatış_1001.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("1001", "Kategori"), ',');
            listBox_GunSonu_KategoriSatış_TY.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("TY", "Kategori"), ',');

            listBox_GunSonu_ÜrünSatış_MASA.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("MASA", "Ürün"), ',');
            listBox_GunSonu_ÜrünSatış_TEL.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("TEL", "Ürün"), ',');
            listBox_GunSonu_ÜrünSatış_SALON.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("SALON", "Ürün"), ',');
            listBox_GunSonu_ÜrünSatış_YS.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("YS", "Ürün"), ',');
            listBox_GunSonu_ÜrünSatış_GY.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("GY", "Ürün"), ',');
            listBox_GunSonu_ÜrünSatış_1001.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("1001", "Ürün"), ',');
            listBox_GunSonu_ÜrünSatış_TY.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("TY", "Ürün"), ',');

            listBox_GunSonu_KuryeSatış.DataSource = CodeSorgu.Dizi_Array(kuryesatis, ',');
            listBox_GunSonu_KuryeÖdeme.DataSource = CodeSorgu.Dizi_Array(kuryeodeme, ',');
            listBox_GunSonu_KuryeÜrün.DataSource = CodeSorgu.Dizi_Array(kuryeurun, ',');
            listBox_GunSonu_KuryeSipariş.DataSource = CodeSorgu.Dizi_Array(kuryesiparis, ',');
            listBox_GunSonu_GüvenlikRapor.DataSource = CodeSorgu.Dizi_Array(guvenlikrapor,',');
            listBox_GunSonu_TopluGenelRapor.DataSource = CodeSorgu.Dizi_Array(genelrapor, ',');
            listBox_GunSonu_TopluÜrünRapor.DataSource = CodeSorgu.Dizi_Array(urunrapor, ',');
            

            // Courier icons are rebuilt from the comma entries of the courier sales text, as in
            // the double-click handler.
            listView_GunSonu_Kurye.Clear();

            var arr_Odeme = CodeSorgu.Dizi_Array(kuryesatis, ',');
            foreach (string veri_Odeme in arr_Odeme)
            {
                // The image list is reassigned on every entry, including entries skipped below.
                listView_GunSonu_Kurye.LargeImageList = CodeTool.ImageList(64, 64);
                // As in the double-click path, only entries that contain "[" produce an item.
                if (veri_Odeme.IndexOf("[") == -1) continue;
                // Same name extraction as the double-click handler: the bracketed name comes out
                // intact when the entry starts with '['.
                string kuryead = veri_Odeme.Substring(veri_Odeme.IndexOf("[") + 1, veri_Odeme.IndexOf("]") - 1);
                listView_GunSonu_Kurye.Items.Add(kuryead, "Kurye");
            }
        }

        /// <summary>
        /// Narrows the four courier list boxes to the selected courier within the current
        /// GünSonuID. The event also fires when the selection is cleared; in that case the lists
        /// stay as they were.
        /// </summary>
        private void listView_GunSonu_Kurye_SelectedIndexChanged(object sender, EventArgs e)
        {        
            if (listView_GunSonu_Kurye.SelectedItems.Count != 0)
            {
                // Stored so the two courier print buttons send the same name these lists were
                // filtered by.
                GünSonuKuryeAd = listView_GunSonu_Kurye.SelectedItems[0].Text;
                string kuryesatis = CodeSorgu.Rapor("KuryeSatış", "Bilgi", GünSonuID, GünSonuKuryeAd);
                string kuryeodeme = CodeSorgu.Rapor("KuryeÖdeme", "Bilgi", GünSonuID, GünSonuKuryeAd);
                string kuryeurun = CodeSorgu.Rapor("KuryeÜrün", "Bilgi", GünSonuID, GünSonuKuryeAd);
                string kuryesiparis = CodeSorgu.Rapor("KuryeSipariş", "Bilgi", GünSonuID, GünSonuKuryeAd);

                listBox_GunSonu_KuryeSatış.DataSource = CodeSorgu.Dizi_Array(kuryesatis, ',');
                listBox_GunSonu_KuryeÖdeme.DataSource = CodeSorgu.Dizi_Array(kuryeodeme, ',');
                listBox_GunSonu_KuryeÜrün.DataSource = CodeSorgu.Dizi_Array(kuryeurun, ',');
                listBox_GunSonu_KuryeSipariş.DataSource = CodeSorgu.Dizi_Array(kuryesiparis, ',');
            }
        }

        /// <summary>
        /// Lists end-of-day records with an empty filter, then resets the report controls.
        /// </summary>
        private void button_GünSonu_Sıfırla_Click(object sender, EventArgs e)
        {
            GünSonu_Listele("");
            GünSonu_Sıfırla();
        }

        /// <summary>
        /// Lists end-of-day records inside the chosen date and time range and loads the bulk
        /// reports for that range.
        /// </summary>
        private void button_GünSonu_Listele_Click(object sender, EventArgs e)
        {
            GünSonu_Sıfırla();
            
            // The filter is built from the pickers' displayed text, so its format follows how the
            // pickers are set to display values.
            string tarihilk = dateTimePicker_gunsonu_baslangic_tarih.Text;
            string tarihson = dateTimePicker_gunsonu_bitis_tarih.Text;
            string saatilk = dateTimePicker_gunsonu_baslangic_saat.Text;
            string saatson = dateTimePicker_gunsonu_bitis_saat.Text;

            // The range fields are set before validation, so they keep the new values even when
            // the check below rejects them. The bulk print buttons read these fields.
            GünSonuTarihİlk = tarihilk + " " + saatilk;
            GünSonuTarihSon = tarihson + " " + saatson;
            // Only the date parts are compared, so a range that starts and ends on the same day is
            // rejected whatever the hours are. The date strings are parsed with the current
            // culture.
            if (Convert.ToDateTime(tarihilk) >= Convert.ToDateTime(tarihson))
            {
                CodeTool.Uyarı("Başlangıç Tarihi Bitiş Tarihinden Büyük ve Eşit Olamaz !", "Uyarı", 0);
                return;
            }

            // GünSonuTarih begins with 'where', which lets the query below append 'and hesaprapor
            // is not null' straight after it.
            GünSonuTarih = " where gunsonuzaman between '" + sql_kacis(GünSonuTarihİlk) + "' and '" + sql_kacis(GünSonuTarihSon) + "'";
            GünSonu_Listele(GünSonuTarih);
            listBox_GunSonu_TopluGenelRapor.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("GünSonuToplu", "Rapor", GünSonuTarih), ',');
            listBox_GunSonu_TopluÜrünRapor.DataSource = CodeSorgu.Dizi_Array(CodeSorgu.Rapor("GünSonuÜrünToplu", "Rapor", GünSonuTarih), ',');
            // This query only tests whether any record in the range has a hesaprapor value. The
            // tab switches to the bulk report unless the helper returns the text 'false'.
            string sorgu = CaltaNix.CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select gunsonuid,gunsonuzaman,concat(toplamtutar,' TL') as toplamtutar from tbl_gunsonu " + GünSonuTarih + " and hesaprapor is not null order by gunsonuid desc"), false);
            if(sorgu != "false") tabControl_GünSonuRapor.SelectedTab = tabControl_GünSonuRapor.TabPages["tabPage_TopluRapor"];
        }

        /// <summary>
        /// Each single-record print button hands CodeSorgu.Yazdır a report code plus GünSonuID, so
        /// it prints the record last opened by double-click.
        /// </summary>
        private void button_GünSonu_GenelRapor_Yazdır_Click(object sender, EventArgs e)
        {
            CodeSorgu.Yazdır("GENELRAPOR", true, GünSonuID);
        }

        private void button_GünSonu_BilgiRapor_Yazdır_Click(object sender, EventArgs e)
        {
            CodeSorgu.Yazdır("BİLGİRAPOR", true, GünSonuID);
        }

        private void button_GünSonu_ÜrünRapor_Yazdır_Click(object sender, EventArgs e)
        {
            CodeSorgu.Yazdır("ÜRÜNRAPOR", true, GünSonuID);
        }

        /// <summary>
        /// The two courier reports also pass GünSonuKuryeAd, which the courier icon selection sets.
        /// </summary>
        private void button_GünSonu_KuryeÜrünRapor_Yazdır_Click(object sender, EventArgs e)
        {
            CodeSorgu.Yazdır("KURYEÜRÜNRAPOR", true, GünSonuID, GünSonuKuryeAd);
        }

        private void button_GünSonu_KuryeSiparişRapor_Yazdır_Click(object sender, EventArgs e)
        {
            CodeSorgu.Yazdır("KURYESİPARİŞRAPOR", true, GünSonuID, GünSonuKuryeAd);
        }

        private void button_GünSonu_GüvenlikRapor_Yazdır_Click(object sender, EventArgs e)
        {
            CodeSorgu.Yazdır("GÜVENLİKRAPOR", true, GünSonuID);
        }

        /// <summary>
        /// When a record has been opened, its id replaces GünSonuTarihİlk before printing, so the
        /// call receives the id and the end of the range. The overwrite stays in the field for
        /// later calls.
        /// </summary>
        private void button_GünSonu_TopluYazdır_Click(object sender, EventArgs e)
        {
            if (GünSonuID != null) GünSonuTarihİlk = GünSonuID;
            CodeSorgu.Yazdır("GUNSONUTOPLU", true, GünSonuTarihİlk, GünSonuTarihSon);
        }

        /// <summary>
        /// Uses the same substitution of the id for the range start as the bulk general print.
        /// </summary>
        private void button_GünSonu_TopluÜrünYazdır_Click(object sender, EventArgs e)
        {
            if (GünSonuID != null) GünSonuTarihİlk = GünSonuID;
            CodeSorgu.Yazdır("GUNSONUTOPLUURUN", true, GünSonuTarihİlk, GünSonuTarihSon);
        }

        /// <summary>
        /// Colours each shift row by comparing mesaifark, parsed as a TimeSpan in minutes, with
        /// mesaigecikme in whole minutes. A value with 0 &lt; fark &lt; gecikme turns orange, and
        /// fark ≤ 0 that is still below gecikme turns red. With gecikme 10, '00:05:00' is orange,
        /// '-00:03:00' is red and '00:15:00' keeps its existing colour. Null cells, or text that
        /// TimeSpan.Parse cannot read, throw here.
        /// </summary>
        private void dataGridView_mesaitumu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string fark = dataGridView_mesaitumu.Rows[e.RowIndex].Cells["mesaifark"].Value.ToString();
            string gecikme = dataGridView_mesaitumu.Rows[e.RowIndex].Cells["mesaigecikme"].Value.ToString();

            if (TimeSpan.Parse(fark).TotalMinutes < Convert.ToInt32(gecikme) && TimeSpan.Parse(fark).TotalMinutes > 0) 
            {
                dataGridView_mesaitumu.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Orange;
            }
            else if (TimeSpan.Parse(fark).TotalMinutes < Convert.ToInt32(gecikme)) 
            {
                dataGridView_mesaitumu.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Applies the same colour rules as the all-staff grid to the single-employee grid.
        /// </summary>
        private void dataGridView_mesaikurye_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string fark = dataGridView_mesaikurye.Rows[e.RowIndex].Cells["mesaifark"].Value.ToString();
            string gecikme = dataGridView_mesaikurye.Rows[e.RowIndex].Cells["mesaigecikme"].Value.ToString();

            if (TimeSpan.Parse(fark).TotalMinutes < Convert.ToInt32(gecikme) && TimeSpan.Parse(fark).TotalMinutes > 0)
            {
                dataGridView_mesaikurye.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Orange;
            }
            else if (TimeSpan.Parse(fark).TotalMinutes < Convert.ToInt32(gecikme))
            {
                dataGridView_mesaikurye.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Reloads the all-staff shift grid. When the shared mesaitarih fragment is not empty, it
        /// is added as a where clause on elemanmesaizaman.
        /// </summary>
        private void mesaitumu_listele() 
        {
            db.db_connect(this.sorgu.sunucu_ip());
            string sorgu = @"select adsoyad,elemanmesaidurum,elemanmesaizaman,mesaifark,mesaigecikme from tbl_elemanmesai
            left join tbl_eleman on tbl_eleman.elemanid = tbl_elemanmesai.elemanid";
            if (mesaitarih != "") sorgu += " where elemanmesaizaman " + mesaitarih;
            db.sql_adapter_datagridview(sorgu, dataGridView_mesaitumu);
            dataGridView_mesaitumu.Columns["adsoyad"].HeaderText = "Eleman";
            dataGridView_mesaitumu.Columns["adsoyad"].Width = 150;
            dataGridView_mesaitumu.Columns["elemanmesaidurum"].HeaderText = "Durum";
            dataGridView_mesaitumu.Columns["elemanmesaidurum"].Width = 50;
            dataGridView_mesaitumu.Columns["elemanmesaizaman"].HeaderText = "İşlem Zaman";
            dataGridView_mesaitumu.Columns["elemanmesaizaman"].Width = 100;
            dataGridView_mesaitumu.Columns["mesaifark"].HeaderText = "Fark";
            dataGridView_mesaitumu.Columns["mesaifark"].Width = 60;
            // The delay column is hidden but still selected, because both RowPostPaint handlers
            // read its cell value. Dropping it from the query would make those handlers fail.
            dataGridView_mesaitumu.Columns["mesaigecikme"].Visible = false;
            db.Close();
        }

        /// <summary>
        /// Reloads one employee's shift grid. With an empty id nothing is queried and the grid
        /// keeps its previous rows.
        /// </summary>
        private void mesaikurye_listele(string elemanid)
        {
            if (elemanid != "")
            {
                db.db_connect(this.sorgu.sunucu_ip());
                string sorgu = @"select adsoyad,elemanmesaidurum,elemanmesaizaman,mesaifark,mesaigecikme from tbl_elemanmesai
                left join tbl_eleman on tbl_eleman.elemanid = tbl_elemanmesai.elemanid";
                if (elemanid != "") sorgu += " where tbl_elemanmesai.elemanid = '" + sql_kacis(elemanid) + "'";
                // The date fragment is joined with 'and' because the employee where clause is
                // always present inside this branch.
                if (mesaitarih != "") sorgu += " and elemanmesaizaman " + mesaitarih;
                db.sql_adapter_datagridview(sorgu, dataGridView_mesaikurye);
                dataGridView_mesaikurye.Columns["adsoyad"].HeaderText = "Eleman";
                dataGridView_mesaikurye.Columns["adsoyad"].Width = 150;
                dataGridView_mesaikurye.Columns["elemanmesaidurum"].HeaderText = "Durum";
                dataGridView_mesaikurye.Columns["elemanmesaidurum"].Width = 50;
                dataGridView_mesaikurye.Columns["elemanmesaizaman"].HeaderText = "İşlem Zaman";
                dataGridView_mesaikurye.Columns["elemanmesaizaman"].Width = 100;
                dataGridView_mesaikurye.Columns["mesaifark"].HeaderText = "Fark";
                dataGridView_mesaikurye.Columns["mesaifark"].Width = 60;
                dataGridView_mesaikurye.Columns["mesaigecikme"].Visible = false;
                db.Close();
            }
        }

        /// <summary>
        /// Uses the item Name rather than its Text as the employee id. It is kept in mesaikurye so
        /// the list and reset buttons can reload the same employee.
        /// </summary>
        private void listView_mesai_kurye_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_mesai_kurye.SelectedItems.Count != 0)
            {
                mesaikurye = listView_mesai_kurye.SelectedItems[0].Name;
                mesaikurye_listele(mesaikurye);
            }
        }

        /// <summary>
        /// Builds a ' between ... and ... ' fragment from the four pickers, to be appended after
        /// elemanmesaizaman. Unlike the end-of-day range, the order of the two ends is not checked.
        /// </summary>
        private string mesai_tarih()
        {
            string tarih = string.Empty;
            string tarihilk = dateTimePicker_mesai_ilktarih.Text;
            string tarihson = dateTimePicker_mesai_sontarih.Text;
            string saatilk = dateTimePicker_mesai_ilksaat.Text;
            string saatson = dateTimePicker_mesai_sonsaat.Text;

            tarih = " between '" + sql_kacis(tarihilk + " " + saatilk) + "' and '" + sql_kacis(tarihson + " " + saatson) + "' ";
            return tarih;
        }

        private void button_mesailistele_Click(object sender, EventArgs e)
        {
            // mesaitarih is assigned first because both list methods read it.
            mesaitarih = mesai_tarih();
            mesaitumu_listele();
            mesaikurye_listele(mesaikurye);
        }

        private void button_mesaisifirla_Click(object sender, EventArgs e)
        {
            // An empty fragment removes the date condition from both shift queries.
            mesaitarih = string.Empty;
            mesaitumu_listele();
            mesaikurye_listele(mesaikurye);
        }

        private void Form_Raporlama_FormClosing(object sender, FormClosingEventArgs e)
        {
            sorgu.yenile_ac();
        }
    }
}
