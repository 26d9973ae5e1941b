/*
 * Shows and tracks the main form's order data. One part lists the current shift's open orders into
 * a grid, with a search and courier filter and the order-type and courier-status limits from
 * settings, then lays the grid out from stored settings rows. Another part counts approved orders
 * per type into menu labels. Polling methods take the oldest pending row from tbl_gelensiparis and
 * either open the matching order window or print and approve a table order. A serial-port handler
 * pulls a phone number out of caller-ID data and passes it to siparis_kaydet. Every method opens
 * and closes the shared db object itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using System.IO.Ports;
using System.Management;
using System.Media;

using CaltaNix;
using System.Net.NetworkInformation;

namespace ZalreTix
{
    public partial class Form_AnaSayfa : Form
    {
        #region Siparişleri Listeleme

        /// <summary>
        /// Builds one select over the current shift's orders (gunsonu = 'N'), with left joins so an
        /// order still shows when it has no cash, member, address, courier or branch row. The
        /// fields ara_islem and eleman_islem add filters, the two restriction settings narrow the
        /// result further, and the rows are bound to the grid. After that the layout is applied,
        /// courier figures are recalculated and the reset button shows the row count.
        /// </summary>
        private void toplam_siparis_listele()
        {



            db.db_connect(sorgu.sunucu_ip());

            // teslimzaman reads 'HEMEN' when it is null or all zeros; otherwise only hour and
            // minute are shown, so 14:05:30 becomes "14:05". A courier status of 'ONAY' is shown
            // as 'YOLDA'. The member's saved address takes priority, and the address typed on the
            // order is used only when the saved one is empty.
            string SqlCumle = @"select tbl_siparis.siparisid,tbl_kasa.kasaid,tbl_kasa.adisyonid,tbl_uye.uyeeleman,tbl_siparis.siparistur,  
            if(teslimzaman = '0000-00-00 00:00:00','HEMEN',if(teslimzaman is null,'HEMEN', DATE_FORMAT(teslimzaman, '%H:%i'))) as teslimzaman,  
            concat(tbl_siparis.masagrup,' - ',tbl_siparis.masano) as masa,  
            concat(tbl_kasa.geneltutar,' TL') as geneltutar,tbl_odemetipi.odemeKod,  
            tbl_uye.uyetelefon,tbl_uye.uyeadsoyad,tbl_sube.firmaad,tbl_eleman.adsoyad,
            if(tbl_kasa.kuryeislem = 'ONAY','YOLDA',tbl_kasa.kuryeislem) as kuryeislem,
            if(tbl_uyeadres.adres != '',tbl_uyeadres.adres,tbl_kasa.uyesiparisadres) as adres,    
            odemezaman from tbl_siparis    
            left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid    
            left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid    
            left join tbl_uyeadres on tbl_uyeadres.uyeadresid = tbl_kasa.uyeadresid    
            left join tbl_eleman on tbl_siparis.kuryeeleman = tbl_eleman.elemanid    
            left join tbl_firma on tbl_uye.uyefirma = tbl_firma.firmaid  
            left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi  
            left join tbl_sube on tbl_sube.firmaid = tbl_kasa.subeid  
            where gunsonu = 'N' ";

            // The filter repeats the full if() expression because MySQL does not allow a select
            // alias such as adres in WHERE. The search text is escaped and wrapped in % so it
            // matches anywhere in the address.
            if (ara_islem != "")
                SqlCumle += " and if(tbl_uyeadres.adres != '',tbl_uyeadres.adres,tbl_kasa.uyesiparisadres) like '%"+ MySqlHelper.EscapeString(ara_islem ?? "") +"%' ";

            // An empty eleman_islem means no courier filter. The value "KURYESİZ" keeps orders
            // whose courier join found no row (adsoyad is null). Any other value must match the
            // courier's full name exactly.
            if(eleman_islem != "")
            {
                if(eleman_islem != "KURYESİZ")
                    SqlCumle += " and tbl_eleman.adsoyad = '"+ MySqlHelper.EscapeString(eleman_islem ?? "") +"'";
                else if (eleman_islem == "KURYESİZ")
                    SqlCumle += " and tbl_eleman.adsoyad is null ";
            }

            // The setting is expected to be a list wrapped in commas, and a lone "," means no
            // limit. The first and last characters are removed and each comma becomes
            // quote-comma-quote. For example ",TEL,WEB," becomes "TEL,WEB", then "'TEL','WEB'",
            // which gives the clause in ('TEL','WEB').
            String siparis_kisitlama = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmakisitlamasiparis from tbl_ayarprogram"),false);
            if (siparis_kisitlama != ",")
            {

                siparis_kisitlama = siparis_kisitlama.Substring(1, siparis_kisitlama.Length - 2);
                siparis_kisitlama = "'" + siparis_kisitlama.Replace(",", "','") + "'";
                SqlCumle += " and tbl_siparis.siparistur in (" + siparis_kisitlama + ")";

            }

            // The courier status limit goes through the same comma-to-quoted-list steps as the
            // order-type limit. eleman_islem_hesap builds this same clause on its own.
            String kurye_kisitlama = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmakisitlamadurum from tbl_ayarprogram"), false);
            if (kurye_kisitlama != ",")
            {

                kurye_kisitlama = kurye_kisitlama.Substring(1, kurye_kisitlama.Length - 2);
                kurye_kisitlama = "'" + kurye_kisitlama.Replace(",", "','") + "'";
                SqlCumle += " and kuryeislem in (" + kurye_kisitlama + ")";

            }

            // Puts the newest cash records first.
            SqlCumle += " order by tbl_kasa.kasaid desc";

            // The grid has to be filled first, because toplam_siparis_listele_duzen looks up
            // columns by the names this query returns, such as masa and firmaad.
            db.sql_adapter_datagridview(SqlCumle, dataGridView_toplam_siparisler);

            // The layout step runs after the shared connection is closed. It reads its settings
            // through CodeDB.Veritabanı, not through db.
            db.Close();

            toplam_siparis_listele_duzen(dataGridView_toplam_siparisler);

            kurye_islem_hesap();

            // The count is read from the grid after binding, so it reflects every filter and limit
            // applied above.
            toolStripButton_tumu.Text = "Filitre Sıfırla / Siparişler : " + CodeÖzellik.Yazı(dataGridView_toplam_siparisler.RowCount, false);
        }

        /// <summary>
        /// Runs two updates in sequence. First, '1001' orders still marked BEKLIYOR or ONAY more
        /// than 60 minutes after payment are set to TESLIM, and their order row is flagged for
        /// update. TIMESTAMPDIFF counts whole minutes, so 61 minutes qualifies, while 60 minutes 59
        /// seconds counts as 60 and does not.
        /// </summary>
        private void Kurye_Otomatik_Ata()
        {
            sorgu.Veri_Kaydet(@"update tbl_kasa as k
            left join tbl_siparis as s on s.siparisid = k.siparisid
            set k.kuryeislem = 'TESLIM', s.guncelle = 'Y'
            where k.siparistur = '1001' and(k.kuryeislem = 'BEKLIYOR' or k.kuryeislem = 'ONAY') and TIMESTAMPDIFF(MINUTE, k.odemezaman, now()) > 60");

            // Only a non-empty result leads to the assignment below. With an empty result, no
            // order gets a courier in this pass.
            string calisanEleman = sorgu.Veri_Bul("tbl_eleman", "otomatikata = 'Y' and sil = 'N' and aktif = 'Y'","elemanid" ,"*");

            if (calisanEleman != "")
            {
                // Only the day's orders with no courier and no kuryewebid are assigned, as the
                // courier screen lists them. guncelle and kuryeguncelle are set so the change is
                // picked up elsewhere.
                string sorgum = @"update tbl_siparis
                left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid
                set kuryeeleman = '" + calisanEleman + @"', tbl_kasa.guncelle = 'Y' , tbl_kasa.kuryeguncelle = 'Y'
                where tbl_siparis.siparistur in ('TEL', 'WEB', 'MOBIL', 'ROBOT', 'YS', '1001') and kuryewebid is null and gunsonu = 'N' and kuryeeleman is null";
                // Every matching order gets this same employee id. The kuryeeleman is null
                // condition leaves orders that already have a courier unchanged.
                sorgu.Veri_Kaydet(sorgum);
            }

        }

        /// <summary>
        /// Each tbl_ayargrid row for this grid names a column and sets its visibility (griddurum
        /// 'Y'), width, header and display position. The casts expect gridboyut and gridsira as int
        /// and the text fields as string. A gridalanad that matches no grid column makes
        /// Columns[...] return null. Width never drops below the column's MinimumWidth, so a stored
        /// 10 with a minimum of 20 gives 20.
        /// </summary>
        private void toplam_siparis_listele_duzen(DataGridView tablo)
        {
            foreach (DataRow dr in CodeDB.Veritabanı("select * from tbl_ayargrid where gridad = 'dataGridView_toplam_siparisler'").Rows)
            {
                string alanad = (string)dr["gridalanad"];
                int boyut = (int)dr["gridboyut"];
                string text = (string)dr["gridtext"];
                string durum = (string)dr["griddurum"];
                int sira = (int)dr["gridsira"];
                bool bol = false;
                if (durum == "Y") bol = true;

                tablo.Columns[alanad].Visible = bol;
                tablo.Columns[alanad].Width = Math.Max(boyut, tablo.Columns[alanad].MinimumWidth);
                tablo.Columns[alanad].HeaderText = text;
                tablo.Columns[alanad].DisplayIndex = sira;
            }

            // These checks run after the settings loop, so the branch and table-group settings
            // override tbl_ayargrid. firmaad can only be hidden here, while masa is set either
            // way.
            if (sorgu.subetakipaktif() == false) tablo.Columns["firmaad"].Visible = false;
            if (sorgu.masa_grup_kontrol() == false) tablo.Columns["masa"].Visible = false; else tablo.Columns["masa"].Visible = true;
        }

        /// <summary>
        /// Returns " and kuryeislem in (...)" built from the courier status setting, or an empty
        /// string when the setting is ",". The leading " and" means the result is meant to be
        /// appended to an existing where clause.
        /// </summary>
        private string eleman_islem_hesap()
        {
            string where = string.Empty;
            String kurye_kisitlama = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmakisitlamadurum from tbl_ayarprogram"), false);
            if (kurye_kisitlama != ",")
            {

                kurye_kisitlama = kurye_kisitlama.Substring(1, kurye_kisitlama.Length - 2);
                kurye_kisitlama = "'" + kurye_kisitlama.Replace(",", "','") + "'";
                where = " and kuryeislem in (" + kurye_kisitlama + ")";
            }

            return where;
        }

        /// <summary>
        /// One query returns a total row labelled 'TUMU' plus one row per order type, counting only
        /// approved (onay = 'Y') orders in the current shift. Each row updates the menu label for
        /// its type. A type with no orders returns no row, so its label keeps its earlier text. A
        /// row whose tbl_kasa.siparistur is null reads as "" and matches no label.
        /// </summary>
        private void siparis_adet()
        {
             
            db.db_connect(sorgu.sunucu_ip());

            string SqlCumle = "select 'TUMU' as siparistur,count(*) as sayi from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid where tbl_siparis.onay = 'Y' and gunsonu = 'N' union select tbl_kasa.siparistur,count(*) as sayi from tbl_siparis left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid where tbl_siparis.onay = 'Y' and gunsonu = 'N' group by tbl_kasa.siparistur";

            MySqlDataReader dr = db.sql_query_select(SqlCumle);

            while (dr.Read())
            {
                if (dr["siparistur"].ToString() == "TUMU") toolStripSplitButton_Sipariş.Text = "Sipariş : " + dr["sayi"].ToString();
                if (dr["siparistur"].ToString() == "MASA") toolStripMenuItem_siparis_masa.Text = "Masa Sipariş : " + dr["sayi"].ToString();
                if (dr["siparistur"].ToString() == "TEL") toolStripMenuItem_siparis_tel.Text = "Telefon Sipariş : " + dr["sayi"].ToString();
                if (dr["siparistur"].ToString() == "SALON") toolStripMenuItem_siparis_salon.Text = "Salon Sipariş : " + dr["sayi"].ToString();
                if (dr["siparistur"].ToString() == "YS") toolStripMenuItem_siparis_ys.Text = "Yemek Sepeti : " + dr["sayi"].ToString();
                if (dr["siparistur"].ToString() == "GY") toolStripMenuItem_siparis_gy.Text = "Getir Yemek : " + dr["sayi"].ToString();
                if (dr["siparistur"].ToString() == "1001") toolStripMenuItem_siparis_1001.Text = "1001 Sipariş : " + dr["sayi"].ToString();
                if (dr["siparistur"].ToString() == "TY") toolStripMenuItem_siparis_ty.Text = "Trendyol Yemek : " + dr["sayi"].ToString();
            }

            dr.Close();

            db.Close();
        }

        /// <summary>
        /// Fills the incoming-order grid with the current shift's notifications, newest first. A
        /// MASA row with no numara is shown as 'GARSON'. substring(tarihsaat,11,6) starts at the
        /// space before the time, so a time part of 14:05:30 becomes " 14:05".
        /// </summary>
        private void siparis_listele()
        {
            db.db_connect(sorgu.sunucu_ip());

            string SqlCumle = @"select gelensiparisid,tur,if(tur = 'MASA',if(numara is null,'GARSON',numara),numara) as numara,durum,substring(tarihsaat,11,6) as saat,tarihsaat from tbl_gelensiparis where gunsonu = 'N' order by gelensiparisid desc";

            db.sql_adapter_datagridview(SqlCumle, dataGridView_siparis);

            // The id and full timestamp stay in the grid's data but are hidden; only type, number,
            // status and short time are visible.
            dataGridView_siparis.Columns["gelensiparisid"].Visible = false;
            dataGridView_siparis.Columns["tur"].HeaderText = "TÜR";
            dataGridView_siparis.Columns["tur"].Width = 35;
            dataGridView_siparis.Columns["numara"].HeaderText = "TELEFON";
            dataGridView_siparis.Columns["numara"].Width = 70;
            dataGridView_siparis.Columns["durum"].HeaderText = "DURUM";
            dataGridView_siparis.Columns["durum"].Width = 65;
            dataGridView_siparis.Columns["saat"].HeaderText = "SAAT";
            dataGridView_siparis.Columns["saat"].Width = 45;
            dataGridView_siparis.Columns["tarihsaat"].Visible = false;

            db.Close();


        }

        #endregion
        #region Ara Butonu

        /// <summary>
        /// Adds an "ARA" button column at position 0. A first column whose header is already "☎"
        /// means the column exists, so repeated calls do not add a second one.
        /// UseColumnTextForButtonValue makes every cell show "ARA" whatever data the row holds.
        /// </summary>
        private void siparis_listele_ara()
        {
            if (dataGridView_siparis.Columns[0].HeaderText != "☎")
            {
                DataGridViewButtonColumn btnSil = new DataGridViewButtonColumn();
                btnSil.HeaderText = "☎";
                btnSil.Text = "ARA";
                btnSil.Name = "ara";
                btnSil.UseColumnTextForButtonValue = true;
                btnSil.DefaultCellStyle.BackColor = SystemColors.Control;
                btnSil.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                btnSil.Width = 25;
                this.dataGridView_siparis.Columns.Insert(0, btnSil);
            }
        }

        #endregion
        #region Siparişi Durum Kontrolü

        //CID tel siparişleri kontrol et
        private void siparis_kontrol_tel()
        {
            // While any of these four windows is open, no new incoming order is opened. If
            // Form_Siparis is among them, its cagri_goster is called instead.
            bool webformaktif = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_Siparis");
            bool webformaktif2 = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_HizliSiparis");
            bool webformaktif3 = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_MasaDetay");
            bool webformaktif4 = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_MasaKapat");

            if (webformaktif == true || webformaktif2 == true || webformaktif3 == true || webformaktif4 == true)
            {
                if (webformaktif) ((Form_Siparis)Application.OpenForms["Form_Siparis"]).cagri_goster();
            }
            else
            {
                // The program name from the registry limits which rows are taken. Rows with no
                // program can be picked up by any program; otherwise the name must match.
                string program = tool.Registry_VeriOku("programad").ToString();

                db.db_connect(sorgu.sunucu_ip());

                // Sorting ascending with limit 1 takes only the oldest pending phone notification,
                // so each poll handles at most one.
                string SqlCumle = "select * from tbl_gelensiparis where durum = 'BEKLEMEDE' and tur = 'TEL' and (program is null or program = '"+MySqlHelper.EscapeString(program ?? "")+"') order by gelensiparisid asc limit 1";
                MySqlDataReader dr = db.sql_query_select(SqlCumle);

                if (dr.Read())
                {
                    string tur = dr["tur"].ToString();
                    string gelensiparisid = dr["gelensiparisid"].ToString();
                    string numara = dr["numara"].ToString();
                    if (tur == "WEB" || tur == "MOBIL" || tur == "ROBOT")
                    {
                        MyIcon.ShowBalloonTip(5, "Sipariş Bildirimi", "Yeni Web Siparişiniz Var...", ToolTipIcon.Warning);

                        Form_WebSiparis f = new Form_WebSiparis();
                        f.gelensiparisid = gelensiparisid;
                        f.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();

                        sorgu.form_kontrol(f);
                    }
                    else if (tur == "TEL")
                    {
                        // The order window gets both the notification id and the order id that
                        // sorgu.gelensiparisid_siparisid_bul finds for it, and sorgu.form_kontrol
                        // then handles showing it.
                        Form_Siparis f = new Form_Siparis();
                        f.gelensiparisid = gelensiparisid;
                        f.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();

                        sorgu.form_kontrol(f);

                    }
                    else if (tur == "1001")
                    {
                        MyIcon.ShowBalloonTip(5, "Sipariş Bildirimi", "Yeni 1001Sipariş Siparişiniz Var...", ToolTipIcon.Warning);

                        Form_quateRex f = new Form_quateRex();
                        f.gelensiparisid = gelensiparisid;
                        f.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();

                        sorgu.form_kontrol(f);
                    }
                    else if (tur == "YS")
                    {
                        MyIcon.ShowBalloonTip(5, "Sipariş Bildirimi", "Yeni YemekSepeti Siparişiniz Var...", ToolTipIcon.Warning);

                        Form_YSSiparis f = new Form_YSSiparis();
                        f.gelensiparisid = gelensiparisid;
                        f.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();

                        sorgu.form_kontrol(f);
                    }
                    else if (tur == "GY")
                    {
                        MyIcon.ShowBalloonTip(5, "Sipariş Bildirimi", "Yeni GetirYemek Siparişiniz Var...", ToolTipIcon.Warning);

                        Form_GYSiparis f = new Form_GYSiparis();
                        f.gelensiparisid = gelensiparisid;
                        f.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();

                        sorgu.form_kontrol(f);
                    }
                    else if (tur == "TY")
                    {
                        MyIcon.ShowBalloonTip(5, "Sipariş Bildirimi", "Yeni Trendyol Yemek Siparişiniz Var...", ToolTipIcon.Warning);

                        Form_TYSiparis f = new Form_TYSiparis();
                        f.gelensiparisid = gelensiparisid;
                        f.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();

                        sorgu.form_kontrol(f);
                    }
                    else if (tur == "MASA")
                    {
                        siparisid = dr["messageid"].ToString();
                        CodeSorgu.Yazdır("SİPARİŞ", false, siparisid, gelensiparisid);
                        siparis_onay(siparisid, gelensiparisid);
                        CodeDB.Veritabanı("update tbl_siparisdetay set yazildi = 'Y' where siparisid = '" + MySqlHelper.EscapeString(siparisid ?? "") + "'");

                        siparis_listele();
                    }
                    
                }

                dr.Close();

                db.Close();
            }

        }

        //Online siparişleri kontrol et
        private void siparis_kontrol_online()
        {
            // Does nothing while any of these six order windows is open, so only one online order
            // is handled at a time. Otherwise it takes the oldest pending notification of any type
            // except TEL for this program.
            bool webformaktif = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_WebSiparis");
            bool webformaktif2 = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_quateRex");
            bool webformaktif3 = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_YSSiparis");
            bool webformaktif4 = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_XGarson");
            bool webformaktif5 = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_TYSiparis");
            bool webformaktif6 = Application.OpenForms.Cast<Form>().Any(form => form.Name == "Form_GYSiparis");

            if (webformaktif == true || webformaktif2 == true || webformaktif3 == true || webformaktif4 == true || webformaktif5 == true || webformaktif6 == true)
            {
            }
            else
            {
                string program = tool.Registry_VeriOku("programad").ToString();

                db.db_connect(sorgu.sunucu_ip());

                // Same oldest-first, one-row pick as the phone check, but with tur != 'TEL'.
                string SqlCumle = "select * from tbl_gelensiparis where durum = 'BEKLEMEDE' and tur != 'TEL' and (program is null or program = '" + MySqlHelper.EscapeString(program ?? "") + "') order by gelensiparisid asc limit 1";
                MySqlDataReader dr = db.sql_query_select(SqlCumle);

                if (dr.Read())
                {
                    string tur = dr["tur"].ToString();
                    string gelensiparisid = dr["gelensiparisid"].ToString();
                    string numara = dr["numara"].ToString();
                    // WEB, MOBIL and ROBOT all open the same web order window, after a tray
                    // balloon shown for 5 ms.
                    if (tur == "WEB" || tur == "MOBIL" || tur == "ROBOT")
                    {
                        MyIcon.ShowBalloonTip(5, "Sipariş Bildirimi", "Yeni Web Siparişiniz Var...", ToolTipIcon.Warning);

                        Form_WebSiparis f = new Form_WebSiparis();
                        f.gelensiparisid = gelensiparisid;
                        f.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();

                        sorgu.form_kontrol(f);
                    }
                    else if (tur == "MASA")
                    {
                        // A table order is handled without a window. The order id comes from
                        // messageid and is stored in the form's siparisid field. The order is
                        // printed, approved through siparis_onay, all its detail lines are marked
                        // printed, and the list is refreshed so the new status shows.
                        siparisid = dr["messageid"].ToString();
                        CodeSorgu.Yazdır("SİPARİŞ", false, siparisid, gelensiparisid);
                        siparis_onay(siparisid, gelensiparisid);
                        CodeDB.Veritabanı("update tbl_siparisdetay set yazildi = 'Y' where siparisid = '" + MySqlHelper.EscapeString(siparisid ?? "") + "'");

                        siparis_listele();
                    }
                    else if (tur == "1001")
                    {
                        MyIcon.ShowBalloonTip(5, "Sipariş Bildirimi", "Yeni 1001Sipariş Siparişiniz Var...", ToolTipIcon.Warning);

                        Form_quateRex f = new Form_quateRex();
                        f.gelensiparisid = gelensiparisid;
                        f.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();

                        sorgu.form_kontrol(f);
                    }
                    else if (tur == "YS")
                    {
                        MyIcon.ShowBalloonTip(5, "Sipariş Bildirimi", "Yeni YemekSepeti Siparişiniz Var...", ToolTipIcon.Warning);

                        Form_YSSiparis f = new Form_YSSiparis();
                        f.gelensiparisid = gelensiparisid;
                        f.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();

                        sorgu.form_kontrol(f);
                    }
                    else if (tur == "GY")
                    {
                        MyIcon.ShowBalloonTip(5, "Sipariş Bildirimi", "Yeni GetirYemek Siparişiniz Var...", ToolTipIcon.Warning);

                        Form_GYSiparis f = new Form_GYSiparis();
                        f.gelensiparisid = gelensiparisid;
                        f.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();

                        sorgu.form_kontrol(f);
                    }
                    else if (tur == "TY")
                    {
                        MyIcon.ShowBalloonTip(5, "Sipariş Bildirimi", "Yeni Trendyol Yemek Siparişiniz Var...", ToolTipIcon.Warning);

                        Form_TYSiparis f = new Form_TYSiparis();
                        f.gelensiparisid = gelensiparisid;
                        f.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();

                        sorgu.form_kontrol(f);
                    }

                }

                dr.Close();

                db.Close();
            }

        }

        /// <summary>
        /// Queues column values with update_values, then sql_update builds an update on tbl_siparis
        /// limited to a non-cancelled row with this id, and sql_query runs it. Only when its result
        /// converts to true is the notification set to ALINDI and are the detail lines approved.
        /// siparisdetay_onay opens and closes the shared db itself before the Close here runs.
        /// </summary>
        private void siparis_onay(string siparisid, string gelensiparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "N");
            db.update_values("onay", "Y");
            // The H format writes the hour without a leading zero, for example "9:05:07".
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("kasiyereleman", elemanid);
            db.update_values("guncelle", "Y");
            string data2 = db.sql_update("tbl_siparis", "siparisid = '" + MySqlHelper.EscapeString(siparisid ?? "") + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(data2)) == true)
            {
                sorgu.gelensiparisid_durum(gelensiparisid, "ALINDI");
                siparisdetay_onay(siparisid, gelensiparisid);
            }
            db.Close();
        }

        /// <summary>
        /// Sets the approval time and the current elemanid on every non-cancelled detail line that
        /// belongs to this notification id.
        /// </summary>
        private void siparisdetay_onay(string siparisid, string gelensiparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("onayeleman", elemanid);
            string data2 = db.sql_update("tbl_siparisdetay", "gelensiparisid = '" + MySqlHelper.EscapeString(gelensiparisid ?? "") + "' and iptal = 'N'");
            if (Convert.ToBoolean(db.sql_query(data2)) == true)
            {
            }
            db.Close();
        }

        #endregion
        #region Cid

        /// <summary>
        /// Chooses a parser by the registry value "cid": "2", "SMTek" or "SMCift". Any other value
        /// does nothing. Each parser ends by passing a cleaned number to siparis_kaydet as a TEL
        /// order. The empty catch stops handling of the current chunk on any exception and leaves
        /// CidGelenData as it was at that point.
        /// </summary>
        private void serialPort_CID_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string cid_yontem = tool.Registry_VeriOku("cid").ToString();
            try
            {
                if (cid_yontem == "2")
                {
                    
                    // In this mode the buffer is replaced by each chunk rather than added to, so a
                    // marker split across two chunks is not found.
                    CidGelenData = serialPort_CID.ReadExisting();
                    int son_cid_index = CidGelenData.IndexOf("NMBR");
                    if (son_cid_index != -1)
                    {
                        string tel = string.Empty;

                        try
                        {
                            // The number is read starting 7 characters after the start of "NMBR",
                            // taking 13 characters. If fewer remain, Substring throws and 7
                            // characters are tried instead. If that fails too, the outer catch
                            // ends the handling.
                            tel = CidGelenData.Substring(son_cid_index + 7, 13);
                        }
                        catch
                        {
                            tel = CidGelenData.Substring(son_cid_index + 7, 7);
                        }

                        tel = sorgu.Tel_Kontrol(tel.Trim());
                        siparis_kaydet(tel, "TEL");
                    }
                }
                else if (cid_yontem == "SMTek")
                {
                    // Data is added to the buffer and shown in the text box until the current
                    // month and day, as four digits, appear in it. The buffer is cleared only
                    // after a number has been taken.
                    CidGelenData += serialPort_CID.ReadExisting();
                    textBox_serialport.Text = CidGelenData;
                    textBox_serialport.SelectionStart = textBox_serialport.Text.Length;
                    textBox_serialport.ScrollToCaret();

                    int bul = CidGelenData.IndexOf(DateTime.Now.ToString("MMdd"));

                    if (bul != -1)
                    {
                        // Twelve characters from 10 after the date mark are trimmed by their first
                        // digit. A leading 9 drops two characters and keeps 10, so "901112223344"
                        // gives "1112223344". A leading 0 drops one and keeps 10. Anything else
                        // keeps the first 7.
                        string tel = CidGelenData.Substring(bul + 10, 12);
                        string ilk = tel.Substring(0, 1);
                        if (ilk == "9")
                            tel = tel.Substring(2, 10);
                        else if (ilk == "0")
                            tel = tel.Substring(1, 10);
                        else
                            tel = tel.Substring(0, 7);
                        tel = sorgu.Tel_Kontrol(tel.Trim());

                        siparis_kaydet(tel, "TEL");
                        CidGelenData = string.Empty;
                    }
                }
                else if (cid_yontem == "SMCift")
                {

                    CidGelenData += serialPort_CID.ReadExisting();
                    textBox_serialport.SelectionStart = textBox_serialport.Text.Length;
                    textBox_serialport.ScrollToCaret();

                    // Waits for "SON". If "Telefon:" is missing, everything up to and including
                    // that first SON is dropped. If no SON follows the label yet, the method
                    // returns with the buffer kept, so the next chunk can complete it.
                    int icerigibul = CidGelenData.IndexOf("SON");

                    if (icerigibul != -1)
                    {
                        int etiket = CidGelenData.IndexOf("Telefon:");
                        if (etiket == -1)
                        {
                            CidGelenData = CidGelenData.Substring(icerigibul + 3);
                            return;
                        }
                        icerigibul = CidGelenData.IndexOf("SON", etiket);
                        if (icerigibul == -1)
                            return;
                        // The number lies between the end of the 8-character label and the next
                        // SON. "Telefon: 1112223344 SON" gives " 1112223344 ", which Trim turns
                        // into "1112223344".
                        int baslangic = etiket + 8;
                        int bitis = (icerigibul - baslangic);
                        string tel = CidGelenData.Substring(baslangic, bitis);
                        tel = sorgu.Tel_Kontrol(tel.Trim());

                        siparis_kaydet(tel, "TEL");


                        CidGelenData = string.Empty;
                    }

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns false at the first character that Char.IsNumber rejects. An empty string returns
        /// true. Char.IsNumber also accepts Unicode numerals other than 0-9. A null argument throws
        /// when the foreach starts.
        /// </summary>
        private bool IsNumeric(string text)
        {
            string str = text;
            foreach (char c in str)
            {
                if (!Char.IsNumber(c))
                    return false;
            }
            return true;
        }

        #endregion
        #region Kurye Ekran

        /// <summary>
        /// ListView.Clear removes columns as well as items. The "-1" entry for all employees is
        /// added first, so it always heads the list. Active, non-deleted couriers follow, with
        /// image 3 when uzakkurye is 'N' and image 4 otherwise. An exception is swallowed and
        /// leaves whatever was already added.
        /// </summary>
        private void kurye_listele()
        {
            try
            {
                listView_kuryeler.Clear();
                listView_kuryeler.Items.Add("-1", "TÜM ELEMANLAR", 3);

                db.db_connect(sorgu.sunucu_ip());

                string SqlCumle = "select * from tbl_eleman where (kurye = 'Y' or uzakkurye = 'Y') and aktif = 'Y' and sil = 'N'";

                MySqlDataReader dr = db.sql_query_select(SqlCumle);

                while (dr.Read())
                {
                    string id = dr["elemanid"].ToString();
                    string ad = dr["adsoyad"].ToString();
                    string uzakkurye = dr["uzakkurye"].ToString();
                    if(uzakkurye == "N")
                        listView_kuryeler.Items.Add(id, ad, 3);
                    else
                        listView_kuryeler.Items.Add(id, ad, 4);
                }

                dr.Close();

                db.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Branch items are keyed by firmaid. Colouring runs after the reader and connection are
        /// closed, with one sorgu.Veri_Bul lookup per item. subedurum 'N' gives red, 'W' orange and
        /// 'Y' lime, and any other value keeps the default colour.
        /// </summary>
        private void sube_listele()
        {
            try
            {
                listView_subeler.Clear();

                db.db_connect(sorgu.sunucu_ip());

                string SqlCumle = "select * from tbl_sube where subeaktif = 'Y'";

                MySqlDataReader dr = db.sql_query_select(SqlCumle);

                while (dr.Read())
                {
                    listView_subeler.Items.Add(dr["firmaid"].ToString(), dr["firmaad"].ToString(), 4);
                }

                dr.Close();

                db.Close();

                foreach (ListViewItem lvt in listView_subeler.Items)
                {
                    string subeid = lvt.Name;
                    string subedurum = sorgu.Veri_Bul("tbl_sube", "firmaid = '"+ subeid + "'","subedurum", "*");
                    if (subedurum == "N")
                        lvt.BackColor = Color.Red;
                    else if(subedurum == "W")
                        lvt.BackColor = Color.Orange;
                    else if (subedurum == "Y")
                        lvt.BackColor = Color.Lime;
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Each of these menu handlers creates a new form instance and passes it to
        /// sorgu.form_kontrol, the same call the order checks above use.
        /// </summary>
        private void toolStripMenuItem_masa_Click(object sender, EventArgs e)
        {
            Form_MasaSiparis f = new Form_MasaSiparis();
            sorgu.form_kontrol(f);
        }

        private void ToolStripMenuItem_uruntanımlama_Click(object sender, EventArgs e)
        {
            Form_UrunTanimla f = new Form_UrunTanimla();
            sorgu.form_kontrol(f);
        }

        /// <summary>
        /// Unlike the other handlers, this one sets the shared kontrol field to false before it
        /// creates Form_Siparis.
        /// </summary>
        private void ToolStripMenuItem_Telefon_Siparis_Click(object sender, EventArgs e)
        {
            kontrol = false;
            Form_Siparis f = new Form_Siparis();
            sorgu.form_kontrol(f);
        }
    }
}
