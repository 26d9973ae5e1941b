/*
 * Shows one incoming web order and lets staff approve, print or cancel it. The caller sets
 * gelensiparisid before showing the form. Load fills the payment-type and member-group lists,
 * reads the joined order, till and member row, lists the order lines and works out the payable
 * total. Approval runs as a chain: tbl_siparis, then tbl_siparisdetay, then tbl_kasa, then
 * tbl_kasadetay, and finally the incoming-order status "ALINDI". Each link runs only when the
 * previous update reports success. For a new order, a one-second timer plays a sound and can
 * approve automatically or dispatch couriers. Every database method connects and closes the one
 * shared db object itself, and the ids loaded at Load drive every later step.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using RestSharp.Deserializers;
using CaltaNix;
using Formatting = Newtonsoft.Json.Formatting;

#endregion

namespace ZalreTix
{
    /// <summary>
    /// Keeps the loaded order's ids and amounts in fields, so later handlers can work without
    /// re-reading the order row. Every path that finishes with the order clears the ids and sets
    /// the Form_AnaSayfa flags.
    /// </summary>
    public class Form_WebSiparis : Form
    {
        private Label label_paraustu;
        private Label label_paraustu_baslik;
        private TextBox textBox_adres;
        private TextBox textBox_aciklama;
        private TextBox textBox_firmatel;
        private TextBox textBox_baslik;
        private Label label_adisoyadi;
        private Label label_telefon;
        private Button button_onay;
        private Button button_yazdir;
        private Label label_tutar_baslik;
        private Label label_aciklama_baslik;
        private Label label_adres_baslik;
        private Label label_telefon_baslik;
        private Label label_adisoyadi_baslik;
        private Label label_teslimsaat;
        private Label label_teslimsaat_not;
        private Label label_siparisno;
        private Label label_tarihsaat;
        private Label label_siparisnonot;
        private Label label_tarihsaat_baslik;
        private ListView listView_siparisler;
        private Label label_websiparisidnot;
        private Label label_websiparisid;
        private ImageList ımageList_masa_kucuk;
        private Label label_indirim_tutar_baslik;
        private Label label_siparis_tutar_baslik;
        private Button button_iptal;
        private Label label_toplam_siparis_not;
        private Label label_toplam_siparis;
        private Label label_firma_siparis_not;
        private Label label_firma_siparis;
        private Label label_onay;
        private Label label_indirim_tutar;
        private TextBox textBox_tutar;
        private Label label_tutar;
        private Label label_siparis_tutar_tl;
        private Label label_indirim_tutar_tl;
        private CheckBox checkBox_veresiye;
        private TextBox textBox_sifre;
        /// <summary>
        /// Key of the incoming web order. It must be set before Load, because Load queries
        /// tbl_gelensiparis by it. It is cleared after approve, after cancel and on closing.
        /// </summary>
        public String gelensiparisid = String.Empty;
        /// <summary>
        /// Filled by siparis_doldur from the joined tbl_siparis row. Line listing, approval,
        /// cancellation and printing all use it, so it must be loaded before any of them run.
        /// </summary>
        public String siparisid = String.Empty;
        /// <summary>
        /// Adisyon id read at load. The timer tick checks it for empty before it sets the courier
        /// status.
        /// </summary>
        private String adisyonid = String.Empty;
        private String uyeid = String.Empty;
        private String uyetelefon = String.Empty;
        private String uyegrupid = String.Empty;
        /// <summary>
        /// Till record of the order. tbl_kasa and tbl_kasadetay updates and courier status calls
        /// all key on it. It is empty when the order has no till row.
        /// </summary>
        private String kasaid = String.Empty;
        /// <summary>
        /// Whole-number discount percentage of the member group. uye_iskonto_islem sets it and
        /// siparis_onay_kasa stores it as "iskonto".
        /// </summary>
        private Int32 iskontoorani = 0;
        /// <summary>
        /// Order amounts parsed from the joined row. tutar_hesapla subtracts the discount, the used
        /// bonus and iskontotutar from siparistutar.
        /// </summary>
        private Double siparistutar = 0.00;
        private Double indirimtutar = 0.00;
        private Double kullanilanbonus = 0.00;
        private Label label_kazanilanbonus_tl;
        private Label label_kazanilanbonus;
        private Label label_kazanilanbonus_baslik;
        private Label label_kullanilanbonus_baslik;
        private Label label_uyegrup;
        private ComboBox comboBox_uyegrup;
        private Label label_iskontotutar_baslik;
        private Label label2_iskontotutar_tl;
        private Label label_iskontotutar;
        /// <summary>
        /// Group discount amount derived from siparistutar and iskontoorani in uye_iskonto_islem.
        /// </summary>
        private Double iskontotutar = 0.00;
        private Label label_siparis_tutar;
        /// <summary>
        /// Payable total produced by tutar_hesapla and shown in textBox_tutar.
        /// </summary>
        private Double geneltutar = 0.00;
        private Sorgu sorgu = new Sorgu();
        /// <summary>
        /// A single connection object shared by every database method. Each method calls db_connect
        /// and Close around its own work, including methods called from inside another one.
        /// </summary>
        private Mysql db = new Mysql();
        private Kontrol kontrol = new Kontrol();
        private CodeSorgu CodeSorgu = new CodeSorgu();
        private Timer timer_otosiparis;
        private IContainer components = null;
        private ComboBox comboBox_odemetipi;
        private Label label_servis;
        private Panel panel_web_iptal;
        private Label label_web_iptal;
        private Button button_web_iptal;
        private TextBox textBox_web_iptal;

        public Form_WebSiparis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns null into an empty string and passes any other value to MySqlHelper.EscapeString,
        /// which backslash-escapes quote characters. For example, a'b becomes a\'b. Every value
        /// placed inside a quoted SQL literal in this form goes through here.
        /// </summary>
        private static String sql_kacis(String deger)
        {
            return deger == null ? String.Empty : MySqlHelper.EscapeString(deger);
        }

        /// <summary>
        /// The order of these calls matters. The payment-type and group combos must be filled
        /// before siparis_doldur selects values in them, and siparis_doldur must set siparisid
        /// before urun_doldur lists the lines.
        /// </summary>
        private void Form_WebSiparis_Load(Object sender, EventArgs e)
        {
            firma_bilgileri();
            odeme_tipi_doldur();
            uye_grup_doldur();
            siparis_doldur(gelensiparisid);
            urun_doldur(siparisid);
            // "N" marks an order not yet handled. The form plays the sound, sets the status to
            // "ALINIYOR" and hides the ControlBox, so the form can only be closed through its
            // buttons or by the timer. It then starts the timer.
            if (sorgu.web_siparis_kontrol(gelensiparisid) == "N")
            {
                sorgu.Ses("1001");
                sorgu.gelensiparisid_durum(gelensiparisid, "ALINIYOR");
                ControlBox = false;
                timer_otosiparis.Enabled = true;
            }
            else
            {
                // For an order already handled, the buttons follow the approval state, and
                // siparisid_onay_kontrol is queried up to twice. Any other result leaves the
                // buttons as the designer set them. The member group is locked in every case.
                if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                {
                    button_iptal.Enabled = true;
                    button_onay.Enabled = true;
                }
                else if (sorgu.siparisid_onay_kontrol(siparisid) == "RED")
                {
                    button_iptal.Enabled = true;
                    button_onay.Enabled = false;
                }
                comboBox_uyegrup.Enabled = false;
            }
        }

        /// <summary>
        /// Only the first tbl_ayar row is used. With no row, the placeholder name and phone from
        /// the designer stay on screen.
        /// </summary>
        private void firma_bilgileri()
        {
            db.db_connect(sorgu.sunucu_ip());
            String sql_ayar = "select * from tbl_ayar";
            MySqlDataReader rdr_ayar = db.sql_query_select(sql_ayar);
            if (rdr_ayar.Read())
            {
                textBox_baslik.Text = rdr_ayar["firmaad"].ToString();
                textBox_firmatel.Text = rdr_ayar["firmatel"].ToString();
            }
            rdr_ayar.Close();
            db.Close();
        }

        /// <summary>
        /// Binds every member group. uyegrupid is the value and uyegruptanim is the text shown.
        /// </summary>
        private void uye_grup_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            String sql_uyegrup = "select * from tbl_uyegrup";
            db.sql_adapter_combobox(sql_uyegrup, comboBox_uyegrup);
            comboBox_uyegrup.ValueMember = "uyegrupid";
            comboBox_uyegrup.DisplayMember = "uyegruptanim";
            db.Close();
        }

        /// <summary>
        /// Left joins start from tbl_gelensiparis, so a row comes back even when the order, till,
        /// member or address rows are missing. Those columns then read as DBNull, whose ToString
        /// gives an empty string.
        /// </summary>
        private void siparis_doldur(String gelensiparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            String sql_webapi = "select * from tbl_gelensiparis left join tbl_siparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid " +
                                "left join tbl_kasa on tbl_kasa.siparisid = tbl_siparis.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid " +
                                "left join tbl_uyeadres on tbl_uyeadres.uyeadresid = tbl_kasa.uyeadresid left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi where tbl_gelensiparis.gelensiparisid = '" + sql_kacis(gelensiparisid) + "'";
            MySqlDataReader rdr_webapi = db.sql_query_select(sql_webapi);
            if (rdr_webapi.Read())
            {
                siparisid = rdr_webapi["siparisid"].ToString();
                kasaid = rdr_webapi["kasaid"].ToString();
                adisyonid = rdr_webapi["adisyonid"].ToString();
                uyeid = rdr_webapi["uyeid"].ToString();
                uyetelefon = rdr_webapi["uyetelefon"].ToString();
                // The group id comes from sorgu by member id, not from the joined row.
                uyegrupid = sorgu.uyegrupid_bul(uyeid);
                label_siparisno.Text = rdr_webapi["siparisid"].ToString();
                label_websiparisid.Text = rdr_webapi["websiparisid"].ToString();
                label_teslimsaat.Text = rdr_webapi["teslimzaman"].ToString();
                label_tarihsaat.Text = rdr_webapi["sipariszaman"].ToString();
                label_adisoyadi.Text = rdr_webapi["uyeadsoyad"].ToString();
                label_telefon.Text = rdr_webapi["uyetelefon"].ToString();
                textBox_adres.Text = sorgu.web_uye_adres_bul(rdr_webapi["uyeadresid"].ToString());
                textBox_aciklama.Text = rdr_webapi["siparisaciklama"].ToString();
                // Matches the stored payment type against the types listed by odeme_tipi_doldur,
                // which include only those with odemesec = 'Y'.
                comboBox_odemetipi.SelectedValue = rdr_webapi["odemeid"].ToString();
                label_paraustu.Text = rdr_webapi["paraustu"].ToString();
                // A stored "N" for servis shows the red notice that no cutlery or napkins are
                // wanted.
                if (rdr_webapi["servis"].ToString() == "N") label_servis.Visible = true;
                siparistutar = Convert.ToDouble(rdr_webapi["siparistutar"].ToString());
                indirimtutar = Convert.ToDouble(rdr_webapi["indirimtutar"].ToString());
                kullanilanbonus = Convert.ToDouble(rdr_webapi["kullanilanbonus"].ToString());
                // Computes the group discount for the loaded group and then the total.
                // tutar_hesapla repeats the discount step and rebuilds the line list.
                uye_iskonto_islem(uyegrupid);
                tutar_hesapla();

                // Setting the selection can raise SelectedIndexChanged, which stores the group and
                // runs tutar_hesapla again. With no group, the first entry is selected.
                if (uyegrupid != "")
                    comboBox_uyegrup.SelectedValue = uyegrupid;
                else
                    comboBox_uyegrup.SelectedIndex = 0;

                // The check compares strings, so it only matches the literal "0". When both
                // bonuses are "0", the discount amount is shown under the discount heading.
                // Otherwise the same label shows the used bonus and the bonus headings appear. For
                // example, earned "0" and used "5" shows 5 as used bonus and 0 as earned.
                if (rdr_webapi["kazanilanbonus"].ToString() == "0" && rdr_webapi["kullanilanbonus"].ToString() == "0")
                {
                    label_indirim_tutar.Text = rdr_webapi["indirimtutar"].ToString();
                    label_indirim_tutar_baslik.Visible = true;
                }
                else
                {
                    label_indirim_tutar.Text = rdr_webapi["kullanilanbonus"].ToString();
                    label_kazanilanbonus.Text = rdr_webapi["kazanilanbonus"].ToString();
                    label_kazanilanbonus_baslik.Visible = true;
                    label_kazanilanbonus.Visible = true;
                    label_kazanilanbonus_tl.Visible = true;
                    label_kullanilanbonus_baslik.Visible = true;
                    label_indirim_tutar_baslik.Visible = false;
                }
                // Both counts are shown as read, with " ADET" appended.
                label_toplam_siparis.Text = rdr_webapi["siparistoplam"].ToString() + " ADET";
                label_firma_siparis.Text = rdr_webapi["firmasiparis"].ToString() + " ADET";
            }
            rdr_webapi.Close();
            db.Close();
        }

        /// <summary>
        /// Lists only payment types flagged odemesec = 'Y', with odemeid as the value and
        /// odemetanim as the text.
        /// </summary>
        private void odeme_tipi_doldur()
        {
            db.db_connect(sorgu.sunucu_ip());
            String sql_odemetipi = "select * from tbl_odemetipi where odemesec = 'Y'";
            db.sql_adapter_combobox(sql_odemetipi, comboBox_odemetipi);
            comboBox_odemetipi.ValueMember = "odemeid";
            comboBox_odemetipi.DisplayMember = "odemetanim";
            db.Close();
        }

        /// <summary>
        /// Picks the listing source from the first line's urunid length, and that choice applies to
        /// the whole order. For example, "12345678901" has 11 characters and goes to
        /// ys_urun_doldur, while "42" goes to ws_urun_doldur. With no lines, the ws path runs and
        /// adds nothing.
        /// </summary>
        private void urun_doldur(String siparisid)
        {
            // Clearing first lets this run repeatedly, on load, on total recalculation and on
            // group change, without showing a line twice.
            listView_siparisler.Clear();
            String urunyerimi = String.Empty;
            db.db_connect(sorgu.sunucu_ip());
            String sql_siparisdetay = "select * from tbl_siparisdetay where siparisid = '" + sql_kacis(siparisid) + "'";
            MySqlDataReader rdr_siparisdetay = db.sql_query_select(sql_siparisdetay);
            if (rdr_siparisdetay.Read())
            {
                String siparisurunid = rdr_siparisdetay["urunid"].ToString();
                if (siparisurunid.Length > 10)
                    urunyerimi = "ys";
                else
                    urunyerimi = "ws";
            }
            rdr_siparisdetay.Close();
            db.Close();

            if (urunyerimi == "ys")
                ys_urun_doldur(siparisid);
            else
                ws_urun_doldur(siparisid);
        }

        /// <summary>
        /// Lists lines whose product rows come from tbl_urunyemeksepeti. Each line becomes one
        /// group titled "name - qty x price TL", holding one item with the line detail.
        /// </summary>
        private void ys_urun_doldur(String siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            String sql_siparisdetay = @"select * from tbl_siparisdetay  
            left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid
            left join tbl_urunyemeksepeti on tbl_siparisdetay.urunid = tbl_urunyemeksepeti.Id
            where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + @"'
            group by siparisdetayid asc";
            MySqlDataReader rdr_siparisdetay = db.sql_query_select(sql_siparisdetay);
            while (rdr_siparisdetay.Read())
            {
                String siparisdetayid = rdr_siparisdetay["siparisdetayid"].ToString();
                String urunadet = sorgu.adet_cevir(rdr_siparisdetay["adet"].ToString());
                String urunid = rdr_siparisdetay["urunid"].ToString();
                String urunfiyat = rdr_siparisdetay["fiyat"].ToString();
                String urunad = rdr_siparisdetay["ysurunad"].ToString();
                String urundetay = rdr_siparisdetay["detay"].ToString();
                // An empty detail is shown as "AÇIKLAMA YOK" so the group never has an unlabelled
                // item.
                if (urundetay == "") urundetay = "AÇIKLAMA YOK";

                int gecici_listViewGroup = listView_siparisler.Groups.Add(new ListViewGroup(siparisdetayid, urunad + " - " + urunadet + " x " + urunfiyat + " TL "));
                // Every row adds the same ys picture under the key "resim" before the item refers
                // to that key.
                ımageList_masa_kucuk.Images.Add("resim", Properties.Resources.ys);
                var gecici_listViewItem = new ListViewItem(urundetay, "resim");

                gecici_listViewItem.Group = listView_siparisler.Groups[gecici_listViewGroup];
                listView_siparisler.Items.Add(gecici_listViewItem);
            }
            rdr_siparisdetay.Close();
            db.Close();
        }

        /// <summary>
        /// Lists lines joined to tbl_urun and tbl_uruncarpan. The group title adds the variant name
        /// when carpanid is set and "(İKRAM)" when ikram is "Y". Sub-products are added as extra
        /// items in the same group.
        /// </summary>
        private void ws_urun_doldur(String siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            String sql_siparisdetay = @"select * from tbl_siparisdetay  
            left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid
            left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid
            left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid
            where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + @"'
            group by siparisdetayid asc";
            MySqlDataReader rdr_siparisdetay = db.sql_query_select(sql_siparisdetay);
            while (rdr_siparisdetay.Read())
            {
                String urunikram = String.Empty;
                String urunalttur = String.Empty;
                String urunadet = sorgu.adet_cevir(rdr_siparisdetay["adet"].ToString());
                String urunid = rdr_siparisdetay["urunid"].ToString();
                String urunfiyat = rdr_siparisdetay["fiyat"].ToString();
                String urundetay = rdr_siparisdetay["detay"].ToString();
                String urunresim = rdr_siparisdetay["urunresim"].ToString();
                String urunresimid = String.Empty;
                if (rdr_siparisdetay["ikram"].ToString() == "Y") urunikram = "(İKRAM)";
                if (rdr_siparisdetay["carpanid"].ToString() != "") urunalttur = " - " + rdr_siparisdetay["carpanad"];
                int gecici_listViewGroup = listView_siparisler.Groups.Add(new ListViewGroup(rdr_siparisdetay["siparisdetayid"].ToString(), rdr_siparisdetay["urunad"] + urunalttur + " - " + urunadet + " x " + urunfiyat + " TL " + urunikram));
                // Non-empty detail text is passed through sorgu.masa_detayadi_bul before display.
                // Empty detail shows "AÇIKLAMA YOK".
                if (urundetay == "") urundetay = "AÇIKLAMA YOK"; else urundetay = sorgu.masa_detayadi_bul(urundetay);
                ListViewItem gecici_listViewItem;
                // A DBNull picture reads as an empty string and gets the default picture.
                // Otherwise the blob is cast to byte[] and decoded with Image.FromStream under the
                // product id key.
                if (urunresim == "")
                {
                    ımageList_masa_kucuk.Images.Add("resim", Properties.Resources.resim);
                    urunresimid = "resim";
                }
                else
                {
                    var data = (byte[])rdr_siparisdetay["urunresim"];
                    var ms = new MemoryStream(data);
                    ımageList_masa_kucuk.Images.Add(urunid, Image.FromStream(ms));
                    urunresimid = urunid;
                }

                gecici_listViewItem = new ListViewItem(urundetay, urunresimid);
                gecici_listViewItem.Group = listView_siparisler.Groups[gecici_listViewGroup];
                listView_siparisler.Items.Add(gecici_listViewItem);

                // alturun holds comma-separated sub-product ids, and empty parts are dropped. For
                // example, "3,,7" gives "3" and "7". Each id gets its own picture, name and price
                // item in the line's group.
                if (rdr_siparisdetay["alturun"].ToString() != "")
                {
                    var alturuntext = rdr_siparisdetay["alturun"].ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var alturun in alturuntext)
                    {
                        var myStream = new MemoryStream(sorgu.masa_alturunresim_bul(alturun));
                        ımageList_masa_kucuk.Images.Add(alturun, Image.FromStream(myStream));
                        ListViewItem gecici_alturun_listViewItem = new ListViewItem(sorgu.masa_alturunadi_bul(alturun) + " - " + sorgu.masa_alturunfiyat_bul(alturun) + " TL", alturun);
                        gecici_alturun_listViewItem.Group = listView_siparisler.Groups[gecici_listViewGroup];
                        listView_siparisler.Items.Add(gecici_alturun_listViewItem);
                    }
                }
            }
            rdr_siparisdetay.Close();
            db.Close();
        }

        /// <summary>
        /// sorgu.distiribitor() selects the mode. "N" approves this order in place. "Y" copies it
        /// into a new order and opens Form_Siparis. Any other value just closes.
        /// </summary>
        private void button_onay_Click(Object sender, EventArgs e)
        {
            if (sorgu.distiribitor() == "N")
            {
                // Runs the approval chain, then saves the member group, then prints. Messages are
                // sent only if siparisid_onay_kontrol then reports "ONAY".
                siparis_onay();
                uye_kaydet();
                yazdir_islem();
                if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY")
                {
                    sms_islem("onay");
                    bildirim_islem("onay");
                }
                // Ids are reset and the main-page flags set before Close. FormClosing does the
                // same again.
                siparisid = String.Empty;
                gelensiparisid = String.Empty;
                Form_AnaSayfa.kontrol = true;
                Form_AnaSayfa.yenile = true;
            }
            else if (sorgu.distiribitor() == "Y")
            {
                // The lines are copied while siparisid still points at the web order. The web
                // order is cancelled only after that.
                siparis_kaydet_siparis();
                siparis_iptal();
                var siparis = new Form_Siparis();
                siparis.uyetelefon = uyetelefon;
                // The new order is located as the newest order, which is expected to be the row
                // just inserted by siparis_kaydet_siparis.
                siparis.siparisid = sorgu.siparisid_bul_son_siparis();
                sorgu.form_kontrol(siparis);
            }
            Close();
        }

        /// <summary>
        /// Inserts a bare tbl_siparis row with type "TEL" and the current time. Lines are copied
        /// only when sql_query reports one row. The copy runs before this method's own db.Close.
        /// </summary>
        private void siparis_kaydet_siparis()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("siparistur", "TEL");
            db.insert_values("sipariszaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            String sql = db.sql_insert("tbl_siparis");
            int insert_oldu_mu = db.sql_query(sql);
            if (insert_oldu_mu == 1)
            {
                web_spariskasadetay_bul();
            }
            db.Close();
        }

        /// <summary>
        /// Copies every line of the current web order to the newest order. A nonzero member-group
        /// price replaces the line price, which is looked up twice per line.
        /// </summary>
        private void web_spariskasadetay_bul()
        {
            db.db_connect(sorgu.sunucu_ip());
            String sql_siparisdetay = "select * from tbl_siparisdetay where siparisid = '" + sql_kacis(siparisid) + "'";
            MySqlDataReader rdr_siparisdetay = db.sql_query_select(sql_siparisdetay);
            while (rdr_siparisdetay.Read())
            {
                String urunid = rdr_siparisdetay["urunid"].ToString();
                String urunad = rdr_siparisdetay["entegrasyonurunad"].ToString();
                String kategoriid = rdr_siparisdetay["kategoriid"].ToString();
                String kategoriad = rdr_siparisdetay["entegrasyonkategoriad"].ToString();
                String adet = rdr_siparisdetay["adet"].ToString();
                String carpanid = rdr_siparisdetay["carpanid"].ToString();
                String detay = rdr_siparisdetay["detay"].ToString();
                String alturun = rdr_siparisdetay["alturun"].ToString();
                String ikram = rdr_siparisdetay["ikram"].ToString();
                String gecici_fiyat = String.Empty;
                if (uye_ozel_fiyat_bul(uyeid, urunid) != 0)
                    gecici_fiyat = uye_ozel_fiyat_bul(uyeid, urunid).ToString();
                else
                    gecici_fiyat = rdr_siparisdetay["fiyat"].ToString();

                // Commas are turned into dots so a culture-formatted price such as "12,5" is
                // stored as "12.5".
                web_siparisdetay_kaydet(sorgu.siparisid_bul_son_siparis(), urunid, urunad, kategoriid, kategoriad, adet, carpanid, detay, alturun, ikram, gecici_fiyat.Replace(",", "."));
            }
            rdr_siparisdetay.Close();
            db.Close();
        }

        /// <summary>
        /// Empty carpanid, detay and alturun values are not written, so those columns keep the
        /// table defaults. All other columns are always written.
        /// </summary>
        private void web_siparisdetay_kaydet(String siparisid, String urunid, String urunad, String kategoriid, String kategoriad, String adet, String carpanid, String detay, String alturun, String ikram, String fiyat)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("siparisid", siparisid);
            db.insert_values("urunid", urunid);
            db.insert_values("entegrasyonurunad", urunad);
            db.insert_values("kategoriid", kategoriid);
            db.insert_values("kategoriad", kategoriad);
            db.insert_values("adet", adet);
            if (carpanid != "") db.insert_values("carpanid", carpanid);
            if (detay != "") db.insert_values("detay", detay);
            if (alturun != "") db.insert_values("alturun", alturun);
            db.insert_values("ikram", ikram);
            db.insert_values("fiyat", fiyat);
            String sql = db.sql_insert("tbl_siparisdetay");
            int insert_oldu_mu = db.sql_query(sql);
            if (insert_oldu_mu == 1)
            {
            }
            db.Close();
        }

        /// <summary>
        /// Looks up the product price for the member's group in tbl_uyegrupfiyat. It returns 0 when
        /// no row exists, so a real group price of 0 counts the same as no special price.
        /// </summary>
        private Double uye_ozel_fiyat_bul(String uyeid, String urunid)
        {
            var uyegrupid = sorgu.uyegrupid_bul(uyeid);
            Double ozelfiyat = 0;
            db.db_connect(sorgu.sunucu_ip());
            String sql_uyeozelfiyat = "select * from tbl_uyegrupfiyat where uyegrupid = '" + sql_kacis(uyegrupid) + "' and urunid = '" + sql_kacis(urunid) + "'";
            MySqlDataReader rdr_uyeozelfiyat = db.sql_query_select(sql_uyeozelfiyat);
            if (rdr_uyeozelfiyat.Read())
            {
                ozelfiyat = Convert.ToDouble(rdr_uyeozelfiyat["urunfiyat"].ToString());
            }
            else
            {
                ozelfiyat = 0;
            }
            rdr_uyeozelfiyat.Close();
            db.Close();
            return ozelfiyat;
        }

        /// <summary>
        /// First link of the approval chain. The iptal = 'N' condition means a cancelled order
        /// updates no rows, and then no later link runs. Convert.ToBoolean treats any nonzero
        /// affected-row count as success.
        /// </summary>
        private void siparis_onay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("onay", "Y");
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("kasiyereleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");
            String sql = db.sql_update("tbl_siparis", "siparisid = '" + sql_kacis(siparisid) + "' and iptal = 'N'");
            Boolean update_oldu_mu = Convert.ToBoolean(db.sql_query(sql));
            if (update_oldu_mu)
            {
                siparisdetay_onay();
            }
            db.Close();
        }

        /// <summary>
        /// Stamps approval time and staff on every non-cancelled line of the order. The till update
        /// follows only when some row changed.
        /// </summary>
        private void siparisdetay_onay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("onayzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("onayeleman", Form_AnaSayfa.elemanid);
            String sql = db.sql_update("tbl_siparisdetay", "siparisid = '" + sql_kacis(siparisid) + "' and iptal = 'N'");
            Boolean update_oldu_mu = Convert.ToBoolean(db.sql_query(sql));
            if (update_oldu_mu)
            {
                siparis_onay_kasa();
            }
            db.Close();
        }

        /// <summary>
        /// Writes the till totals from what is on screen: the order amount label and the
        /// paid-amount box, with commas turned into dots. The adisyon id is fetched fresh from
        /// sorgu.adisyonid_bul here, not taken from the loaded field.
        /// </summary>
        private void siparis_onay_kasa()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("adisyonid", sorgu.adisyonid_bul());
            db.update_values("siparistutar", label_siparis_tutar.Text.Replace(",", "."));
            db.update_values("geneltutar", textBox_tutar.Text.Replace(",", "."));
            db.update_values("iskontotipi", "Y");
            db.update_values("iskonto", iskontoorani.ToString());
            // SelectedValue is null when no payment type is selected; the stored type is then kept.
            if (comboBox_odemetipi.SelectedValue != null) db.update_values("odemetipi", comboBox_odemetipi.SelectedValue.ToString());
            db.update_values("odemezaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            // The checkbox maps to "Y" or "N", so veresiye is written on every approval.
            if (checkBox_veresiye.Checked) db.update_values("veresiye", "Y");
            else if (!checkBox_veresiye.Checked) db.update_values("veresiye", "N");
            // guncelle is written only when sorgu.kasatakipaktif() is true. The same rule applies
            // to tbl_kasadetay.
            if (sorgu.kasatakipaktif()) db.update_values("guncelle", "Y");
            String sql = db.sql_update("tbl_kasa", "kasaid = '" + sql_kacis(kasaid) + "'");
            Boolean update_oldu_mu = Convert.ToBoolean(db.sql_query(sql));
            if (update_oldu_mu)
            {
                siparis_onay_kasadetay();
            }
            db.Close();
        }

        /// <summary>
        /// Last link of the chain. It marks every till line of kasaid as paid and, on success, sets
        /// the incoming-order status to "ALINDI". If any earlier link changed no rows, the status
        /// stays "ALINIYOR".
        /// </summary>
        private void siparis_onay_kasadetay()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("odendi", "Y");
            if (sorgu.kasatakipaktif()) db.update_values("guncelle", "Y");
            String sql = db.sql_update("tbl_kasadetay", "kasaid = '" + sql_kacis(kasaid) + "'");
            Boolean update_oldu_mu = Convert.ToBoolean(db.sql_query(sql));
            if (update_oldu_mu)
            {
                sorgu.gelensiparisid_durum(gelensiparisid, "ALINDI");
            }
            db.Close();
        }

        /// <summary>
        /// When a security password is required, the password box is shown and a correct password
        /// cancels directly through giris_islem, without asking for a reason. Otherwise the reason
        /// panel is shown first.
        /// </summary>
        private void button_iptal_Click(Object sender, EventArgs e)
        {
            if (sorgu.Guvenlik_Sifre_Kontrol())
            {
                textBox_sifre.Visible = true;
                textBox_sifre.Select();
            }
            else
            {
                panel_web_iptal.Visible = true;
                textBox_web_iptal.Select();
            }
        }

        /// <summary>
        /// Asks for confirmation, then cancels the order. It sets the courier status to "IPTAL"
        /// only when a till id exists, and it sends the customer SMS and notification only when the
        /// order then reports "RED".
        /// </summary>
        private void iptal_islem()
        {
            DialogResult dialogResult = MessageBox.Show("İptal Etmek İstediğinizden Emin misiniz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.OK)
            {
                siparis_iptal();
                if (kasaid != "") sorgu.kurye_islem(kasaid, "IPTAL");
                if (sorgu.siparisid_onay_kontrol(siparisid) == "RED")
                {
                    sms_islem("iptal");
                    bildirim_islem("iptal");
                }
                siparisid = String.Empty;
                gelensiparisid = String.Empty;
                Form_AnaSayfa.kontrol = true;
                Form_AnaSayfa.yenile = true;
                Close();
            }
        }

        /// <summary>
        /// Cancels the tbl_siparis row with the reason text, whatever its approval state, since the
        /// condition has no iptal filter. The incoming-order status becomes "IPTAL" on success.
        /// Line rows are not touched here.
        /// </summary>
        private void siparis_iptal()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalnot", textBox_web_iptal.Text);
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            db.update_values("guncelle", "Y");
            String sql = db.sql_update("tbl_siparis", "siparisid = '" + sql_kacis(siparisid) + "'");
            Boolean update_oldu_mu = Convert.ToBoolean(db.sql_query(sql));
            if (update_oldu_mu)
            {
                sorgu.gelensiparisid_durum(gelensiparisid, "IPTAL");
            }
            db.Close();
        }

        /// <summary>
        /// Cancels every line of the order. When no rows change, it shows "Daha Önce Onaylanmış."
        /// instead of setting the status.
        /// </summary>
        private void siparisdetay_iptal()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("iptal", "Y");
            db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
            db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
            String sql = db.sql_update("tbl_siparisdetay", "siparisid = '" + sql_kacis(siparisid) + "'");
            Boolean update_oldu_mu = Convert.ToBoolean(db.sql_query(sql));
            if (update_oldu_mu)
            {
                sorgu.gelensiparisid_durum(gelensiparisid, "IPTAL");
            }
            else
            {
                MessageBox.Show("Daha Önce Onaylanmış.");
            }
            db.Close();
        }

        /// <summary>
        /// Runs on every close, including after approve and cancel, so the ids are empty and both
        /// Form_AnaSayfa flags are set however the form ends.
        /// </summary>
        private void Form_WebSiparis_FormClosing(Object sender, FormClosingEventArgs e)
        {
            gelensiparisid = String.Empty;
            siparisid = String.Empty;
            Form_AnaSayfa.kontrol = true;
            Form_AnaSayfa.yenile = true;
        }

        /// <summary>
        /// Prints the adisyon for the current order and till with the second argument true, while
        /// the approval path passes false.
        /// </summary>
        private void button_yazdir_Click(Object sender, EventArgs e)
        {
            CodeSorgu.Yazdır("ADİSYON", true, siparisid, kasaid);
        }

        /// <summary>
        /// When the mesajgoster setting is "Y", the user is asked first, and Cancel closes the form
        /// without printing. Any other setting prints without asking.
        /// </summary>
        private void yazdir_islem()
        {
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "mesajgoster", "*") == "Y")
            {
                DialogResult dialogResult = MessageBox.Show("Adisyon Yazdırılsın mı ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.OK) CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
                else
                    Close();
            }
            else
            CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
        }

        /// <summary>
        /// Sends only when online, the approval SMS setting is on and credit is above 0. At 0 or
        /// less a low-credit message is shown instead. Only numbers starting with "5" are texted.
        /// </summary>
        private void sms_islem(String islem)
        {
            if (sorgu.internet_kontrol())
            {
                if (sorgu.onay_sms())
                {
                    if (sorgu.sms_bakiye() <= 0)
                    {
                        sorgu.SMS_Mesaj();
                    }
                    else
                    {
                        if (label_telefon.Text.StartsWith("5", StringComparison.Ordinal))
                        {
                            String metin = String.Empty;
                            if (islem == "onay")
                            {
                                metin = label_websiparisid.Text + " Nolu Siparisiniz Firma Tarafından Onaylanmıstır.";
                            }
                            else if (islem == "iptal")
                            {
                                metin = label_websiparisid.Text + " Nolu Siparisiniz Firma Tarafından İptal Edilmiştir. İptal Notu : " + textBox_web_iptal.Text;
                            }
                            sorgu.sms_gonder("TEK", label_telefon.Text, metin, "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queues an app notification row in tbl_bildirim under the same online and leading-"5"
        /// phone rules as the SMS, but gated by sorgu.android_uygulama(). The cancel text here
        /// carries no reason note.
        /// </summary>
        private void bildirim_islem(String islem)
        {
            if (sorgu.internet_kontrol())
            {
                if (sorgu.android_uygulama())
                {
                    if (label_telefon.Text.StartsWith("5", StringComparison.Ordinal))
                    {
                        db.db_connect(sorgu.sunucu_ip());
                        db.insert_values("gsm", label_telefon.Text);
                        if (islem == "onay")
                        {
                            db.insert_values("mesaj", label_websiparisid.Text + " Nolu Siparisiniz Firma Tarafından Onaylanmıstır.");
                        }
                        else if (islem == "iptal")
                        {
                            db.insert_values("mesaj", label_websiparisid.Text + " Nolu Siparisiniz Firma Tarafından İptal Edilmiştir.");
                        }
                        String sql = db.sql_insert("tbl_bildirim");
                        int insert_oldu_mu = db.sql_query(sql);
                        if (insert_oldu_mu == 1)
                        {
                        }
                        db.Close();
                    }
                }
            }
        }

        /// <summary>
        /// On credit sale the paid amount is set to 0. Unchecking recomputes it through
        /// tutar_hesapla, so any amount typed earlier is replaced.
        /// </summary>
        private void checkBox_veresiye_CheckedChanged(Object sender, EventArgs e)
        {
            if (checkBox_veresiye.Checked)
            {
                textBox_tutar.Text = "0";
            }
            else if (!checkBox_veresiye.Checked)
            {
                tutar_hesapla();
            }
        }

        /// <summary>
        /// Lets only digits, control keys such as Backspace, comma and dot through. Any other key
        /// press is marked handled and dropped.
        /// </summary>
        private void textBox_siparis_tutar_KeyPress(Object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || (e.KeyChar == ',') || (e.KeyChar == '.'));
        }

        /// <summary>
        /// Same key filter as above for the paid-amount box. The value typed here is written to
        /// tbl_kasa as geneltutar with commas turned into dots.
        /// </summary>
        private void textBox_tutar_KeyPress(Object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || (e.KeyChar == ',') || (e.KeyChar == '.'));
        }

        /// <summary>
        /// Enter submits the password typed into textBox_sifre.
        /// </summary>
        private void textBox_sifre_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                giris_islem();
            }
        }

        /// <summary>
        /// The password passes when sorgu.elemansifre_bul returns the same text that was typed. An
        /// empty box only shows a warning. On a match, the cancel flow runs before the box is
        /// hidden.
        /// </summary>
        private void giris_islem()
        {
            if (textBox_sifre.Text.Length != 0)
            {
                if (textBox_sifre.Text != sorgu.elemansifre_bul(textBox_sifre.Text))
                {
                    MessageBox.Show("Kullanıcı Şifresi Hatalı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    iptal_islem();
                    textBox_sifre.Visible = false;
                }
            }
            else
            {
                MessageBox.Show("Lütfen Şifre Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stores the chosen group and recomputes the discount and total. A selected item must
        /// exist, because SelectedValue is read with ToString.
        /// </summary>
        private void comboBox_uyegrup_SelectedIndexChanged(Object sender, EventArgs e)
        {
            uyegrupid = comboBox_uyegrup.SelectedValue.ToString();
            tutar_hesapla();
        }

        /// <summary>
        /// Reads the group's percentage, with an empty value counting as 0. The discount is
        /// (siparistutar / 100) * rate, so 120 at 10 gives 12. When no group row matches, the rate
        /// and discount keep their previous values.
        /// </summary>
        private void uye_iskonto_islem(String uyegrupid)
        {
            db.db_connect(sorgu.sunucu_ip());
            String sql_grup = "select * from tbl_uyegrup where uyegrupid = '" + sql_kacis(uyegrupid) + "'";
            MySqlDataReader rdr_grup = db.sql_query_select(sql_grup);
            if (rdr_grup.Read())
            {
                if (rdr_grup["iskontoorani"].ToString() != "") iskontoorani = Convert.ToInt32(rdr_grup["iskontoorani"].ToString());
                else iskontoorani = 0;
                if (iskontoorani != 0) iskontotutar = (siparistutar / 100) * iskontoorani; else iskontotutar = 0;
            }
            rdr_grup.Close();
            db.Close();
        }

        /// <summary>
        /// Rebuilds the lines and discount, then computes siparistutar - indirimtutar -
        /// kullanilanbonus - iskontotutar. For example, 120 - 10 - 5 - 12 = 93. The amounts are
        /// shown with the current culture's number format.
        /// </summary>
        private void tutar_hesapla()
        {
            urun_doldur(siparisid);
            uye_iskonto_islem(uyegrupid);
            geneltutar = siparistutar - indirimtutar - kullanilanbonus - iskontotutar;
            label_iskontotutar.Text = iskontotutar.ToString();
            label_siparis_tutar.Text = siparistutar.ToString();
            textBox_tutar.Text = geneltutar.ToString();
        }

        /// <summary>
        /// For each line without a variant, writes the price from sorgu.uye_ozel_fiyat_bul for the
        /// member, product and quantity, with commas turned into dots. Lines that have a carpanid
        /// keep their price.
        /// </summary>
        private void siparisid_fiyat_islem(String siparisid, String uyegrupid)
        {
            db.db_connect(sorgu.sunucu_ip());
            String sql_siparis = "select * from tbl_siparisdetay where siparisid = '" + sql_kacis(siparisid) + "'";
            MySqlDataReader rdr_siparis = db.sql_query_select(sql_siparis);
            while (rdr_siparis.Read())
            {
                String siparisdetayid = rdr_siparis["siparisdetayid"].ToString();
                String urunid = rdr_siparis["urunid"].ToString();
                String adet = rdr_siparis["adet"].ToString();
                String uyeurunfiyat = sorgu.uye_ozel_fiyat_bul(uyeid, urunid, adet).ToString().Replace(",", ".");
                if (rdr_siparis["carpanid"].ToString() == "") siparisid_fiyat_degistir(siparisdetayid, uyeurunfiyat);
            }
            rdr_siparis.Close();
            db.Close();
        }

        /// <summary>
        /// Writes one line's price to tbl_siparisdetay by siparisdetayid.
        /// </summary>
        private void siparisid_fiyat_degistir(String siparisdetayid, String fiyat)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("fiyat", fiyat);
            String sql = db.sql_update("tbl_siparisdetay", "siparisdetayid = '" + sql_kacis(siparisdetayid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Writes the current siparistutar field back to the tbl_siparis row.
        /// </summary>
        private void siparisid_siparisturar_degistir(String siparisid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("siparistutar", siparistutar.ToString());
            String sql = db.sql_update("tbl_siparis", "siparisid = '" + sql_kacis(siparisid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Same price rewrite as for the order lines, but applied to till lines. The variant check
        /// uses the order line linked through siparisdetayid.
        /// </summary>
        private void kasaid_fiyat_islem(String kasaid, String uyegrupid)
        {
            db.db_connect(sorgu.sunucu_ip());
            String sql_kasa = "select tbl_kasadetay.kasadetayid,tbl_kasadetay.urunid,tbl_kasadetay.adet,tbl_siparisdetay.carpanid from tbl_kasadetay left join tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid where kasaid = '" + sql_kacis(kasaid) + "'";
            MySqlDataReader rdr_kasa = db.sql_query_select(sql_kasa);
            while (rdr_kasa.Read())
            {
                String kasadetayid = rdr_kasa["kasadetayid"].ToString();
                String urunid = rdr_kasa["urunid"].ToString();
                String adet = rdr_kasa["adet"].ToString();
                String uyeurunfiyat = sorgu.uye_ozel_fiyat_bul(uyeid, urunid, adet).ToString().Replace(",", ".");
                if (rdr_kasa["carpanid"].ToString() == "") kasaid_fiyat_degistir(kasadetayid, uyeurunfiyat);
            }
            rdr_kasa.Close();
            db.Close();
        }

        /// <summary>
        /// Writes one till line's price to tbl_kasadetay by kasadetayid.
        /// </summary>
        private void kasaid_fiyat_degistir(String kasadetayid, String fiyat)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("fiyat", fiyat);
            String sql = db.sql_update("tbl_kasadetay", "kasadetayid = '" + sql_kacis(kasadetayid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Writes the order total, discount type, rate and payable total from the fields to the
        /// tbl_kasa row, with commas turned into dots.
        /// </summary>
        private void kasaid_siparisturar_degistir(String kasaid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("siparistutar", siparistutar.ToString().Replace(",", "."));
            db.update_values("iskontotipi", "Y");
            db.update_values("iskonto", iskontoorani.ToString().Replace(",", "."));
            db.update_values("geneltutar", geneltutar.ToString().Replace(",", "."));
            String sql = db.sql_update("tbl_kasa", "kasaid = '" + sql_kacis(kasaid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// Saves the selected member group to the member's tbl_uye row, so the group chosen on this
        /// form stays with the member.
        /// </summary>
        private void uye_kaydet()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("uyegrupid", uyegrupid);
            String sql = db.sql_update("tbl_uye", "uyeid = '" + sql_kacis(uyeid) + "'");
            db.sql_query(sql);
            db.Close();
        }

        /// <summary>
        /// sorgu.otosiparis() chooses the courier rule. "elemansiz" passes "-1" to reach every
        /// eligible courier, "soneleman" uses the member's last courier and "seceleman" uses the
        /// configured one. Any mode other than "kapat" then approves through the Onay button, even
        /// when it matches none of these.
        /// </summary>
        private void otosiparis()
        {
            if (sorgu.otosiparis() == "kapat")
                timer_otosiparis.Enabled = false;
            else
            {
                if (sorgu.otosiparis() == "elemansiz")
                    websiparis_otosiparis("-1");
                else if (sorgu.otosiparis() == "soneleman")
                    websiparis_otosiparis(sorgu.uye_sonkurye(uyeid));
                else if (sorgu.otosiparis() == "seceleman")
                    websiparis_otosiparis(sorgu.otosipariseleman());
                // PerformClick runs the whole Onay handler, which ends by closing the form and so
                // stops further ticks.
                button_onay.PerformClick();
            }
        }

        /// <summary>
        /// Assigns the courier, sets the courier status to "BEKLIYOR", reopens the till for update
        /// through sorgu, and then queues the courier SMS.
        /// </summary>
        private void websiparis_otosiparis(String elemanid)
        {
            sorgu.kurye_ata(siparisid, elemanid);
            sorgu.kurye_islem(kasaid, "BEKLIYOR");
            sorgu.kasa_guncelle_ac(kasaid);
            elemanhepsine_gonder(siparisid, elemanid);
        }

        /// <summary>
        /// Ticks every 1000 ms, as set in the designer, and plays the sound on every tick until the
        /// form closes. When otomatikonay is "Y", it approves and prints. This path does not save
        /// the member group or send customer messages.
        /// </summary>
        private void timer_otosiparis_Tick(Object sender, EventArgs e)
        {
            sorgu.Ses("1001");
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "otomatikonay", "*") == "Y")
            {
                // While the password box or the reason panel is open, auto-approval waits, but the
                // sound keeps playing.
                if (textBox_sifre.Visible || panel_web_iptal.Visible) return;
                siparis_onay();
                CodeSorgu.Yazdır("ADİSYON", false, siparisid, kasaid);
                if (adisyonid == "")
                {
                    // The courier status is set to "BEKLIYOR" only for orders without an adisyon
                    // id that were actually approved.
                    if (sorgu.siparisid_onay_kontrol(siparisid) == "ONAY") sorgu.kurye_islem(kasaid, "BEKLIYOR");
                }
                siparisid = String.Empty;
                gelensiparisid = String.Empty;
                Form_AnaSayfa.kontrol = true;
                Form_AnaSayfa.yenile = true;
                Close();
            }
            else if (sorgu.otosiparis() != "" && sorgu.otosiparis() != "kapat") otosiparis(); // ANA SAYFANIN OTOMATİK SİPARİŞ AYARI
        }

        /// <summary>
        /// "-1" sends the courier SMS to every active staff member with uygulama = 'N' and a
        /// non-empty mobile number. Any other id sends to that one staff member.
        /// </summary>
        public void elemanhepsine_gonder(String siparisid, String elemanid)
        {
            if (elemanid == "-1")
            {
                db.db_connect(sorgu.sunucu_ip());
                String sql_eleman = "select * from tbl_eleman where aktif = 'Y' and uygulama = 'N' and ceptel != ''";
                MySqlDataReader rdr_eleman = db.sql_query_select(sql_eleman);
                while (rdr_eleman.Read())
                {
                    kurye_sms(siparisid, rdr_eleman["elemanid"].ToString());
                }
                rdr_eleman.Close();
                db.Close();
            }
            else
            {
                kurye_sms(siparisid, elemanid);
            }
        }

        /// <summary>
        /// Queues an SMS in tbl_sms only for staff whose uygulama is "N". It shows the customer
        /// phone only when telgoster is "Y". The address comes from the stored member address, or
        /// from the till-based address when that is empty.
        /// </summary>
        private void kurye_sms(String siparisid, String elemanid)
        {
            if (sorgu.Veri_Bul("tbl_eleman", "elemanid = '" + sql_kacis(elemanid) + "'", "uygulama", "*") == "N")
            {
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("gsm", sorgu.Veri_Bul("tbl_eleman", "elemanid = '" + sql_kacis(elemanid) + "'", "ceptel", "*"));
                String elemantelshow = String.Empty;
                if (sorgu.Veri_Bul("tbl_eleman", "elemanid = '" + sql_kacis(elemanid) + "'", "telgoster", "*") == "Y")
                    elemantelshow = "TEL : 0" + sorgu.siparisid_telefon_bul(siparisid);
                String adres = String.Empty;
                if (sorgu.sms_uye_adres_bul(sorgu.siparisid_adresid_bul(siparisid)) != "")
                    adres = sorgu.sms_uye_adres_bul(sorgu.siparisid_adresid_bul(siparisid));
                else
                    adres = sorgu.kasaid_uyesiparisadres_bul(sorgu.kasaid_bul_siparis(siparisid));
                String urunlistesi = sorgu.siparisid_urunliste_bul(siparisid);
                String tutar = sorgu.siparisid_geneltutar_bul(siparisid);
                // The message is built as phone, address, product list and total. No separator is
                // added before the list or "TUTAR", so the list text must supply its own spacing.
                String smsmesaj = elemantelshow + " ADRES : " + adres + urunlistesi + "TUTAR : " + tutar + " TL.";
                // The text goes through sorgu.ingilizcelestir and is then uppercased before it is
                // queued.
                String ingilizce = sorgu.ingilizcelestir(smsmesaj);
                db.insert_values("mesaj", ingilizce.ToUpper());
                String sql = db.sql_insert("tbl_sms");
                db.sql_query(sql);
                db.Close();
            }
        }

        /// <summary>
        /// Queues the delivery SMS text for the order's customer, but only when the phone starts
        /// with "5".
        /// </summary>
        private void musteri_sms(String siparisid, String elemanid)
        {
            if (sorgu.siparisid_telefon_bul(siparisid).StartsWith("5", StringComparison.Ordinal))
            {
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("gsm", sorgu.siparisid_telefon_bul(siparisid));
                db.insert_values("mesaj", sorgu.teslim_sms_metin());
                String sql = db.sql_insert("tbl_sms");
                int insert_oldu_mu = db.sql_query(sql);
                if (insert_oldu_mu == 1)
                {
                }
                db.Close();
            }
        }

        /// <summary>
        /// Only a completely empty reason box is refused. Any text lets the confirmation and
        /// cancellation proceed.
        /// </summary>
        private void button_web_iptal_Click(Object sender, EventArgs e)
        {
            if (textBox_web_iptal.Text == "")
                MessageBox.Show("Lütfen Açıklama Yazınız ?", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Question);
            else
            {
                iptal_islem();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_WebSiparis));
            this.label_paraustu = new System.Windows.Forms.Label();
            this.label_paraustu_baslik = new System.Windows.Forms.Label();
            this.textBox_adres = new System.Windows.Forms.TextBox();
            this.textBox_aciklama = new System.Windows.Forms.TextBox();
            this.textBox_firmatel = new System.Windows.Forms.TextBox();
            this.textBox_baslik = new System.Windows.Forms.TextBox();
            this.label_adisoyadi = new System.Windows.Forms.Label();
            this.label_telefon = new System.Windows.Forms.Label();
            this.button_onay = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.label_tutar_baslik = new System.Windows.Forms.Label();
            this.label_aciklama_baslik = new System.Windows.Forms.Label();
            this.label_adres_baslik = new System.Windows.Forms.Label();
            this.label_telefon_baslik = new System.Windows.Forms.Label();
            this.label_adisoyadi_baslik = new System.Windows.Forms.Label();
            this.label_teslimsaat = new System.Windows.Forms.Label();
            this.label_teslimsaat_not = new System.Windows.Forms.Label();
            this.label_siparisno = new System.Windows.Forms.Label();
            this.label_tarihsaat = new System.Windows.Forms.Label();
            this.label_siparisnonot = new System.Windows.Forms.Label();
            this.label_tarihsaat_baslik = new System.Windows.Forms.Label();
            this.listView_siparisler = new System.Windows.Forms.ListView();
            this.ımageList_masa_kucuk = new System.Windows.Forms.ImageList(this.components);
            this.label_websiparisidnot = new System.Windows.Forms.Label();
            this.label_websiparisid = new System.Windows.Forms.Label();
            this.label_indirim_tutar_baslik = new System.Windows.Forms.Label();
            this.label_siparis_tutar_baslik = new System.Windows.Forms.Label();
            this.button_iptal = new System.Windows.Forms.Button();
            this.label_toplam_siparis_not = new System.Windows.Forms.Label();
            this.label_toplam_siparis = new System.Windows.Forms.Label();
            this.label_firma_siparis_not = new System.Windows.Forms.Label();
            this.label_firma_siparis = new System.Windows.Forms.Label();
            this.label_onay = new System.Windows.Forms.Label();
            this.label_indirim_tutar = new System.Windows.Forms.Label();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.label_tutar = new System.Windows.Forms.Label();
            this.label_siparis_tutar_tl = new System.Windows.Forms.Label();
            this.label_indirim_tutar_tl = new System.Windows.Forms.Label();
            this.checkBox_veresiye = new System.Windows.Forms.CheckBox();
            this.textBox_sifre = new System.Windows.Forms.TextBox();
            this.label_kazanilanbonus_tl = new System.Windows.Forms.Label();
            this.label_kazanilanbonus = new System.Windows.Forms.Label();
            this.label_kazanilanbonus_baslik = new System.Windows.Forms.Label();
            this.label_kullanilanbonus_baslik = new System.Windows.Forms.Label();
            this.label_uyegrup = new System.Windows.Forms.Label();
            this.comboBox_uyegrup = new System.Windows.Forms.ComboBox();
            this.label_iskontotutar_baslik = new System.Windows.Forms.Label();
            this.label2_iskontotutar_tl = new System.Windows.Forms.Label();
            this.label_iskontotutar = new System.Windows.Forms.Label();
            this.label_siparis_tutar = new System.Windows.Forms.Label();
            this.timer_otosiparis = new System.Windows.Forms.Timer(this.components);
            this.comboBox_odemetipi = new System.Windows.Forms.ComboBox();
            this.label_servis = new System.Windows.Forms.Label();
            this.panel_web_iptal = new System.Windows.Forms.Panel();
            this.label_web_iptal = new System.Windows.Forms.Label();
            this.button_web_iptal = new System.Windows.Forms.Button();
            this.textBox_web_iptal = new System.Windows.Forms.TextBox();
            this.panel_web_iptal.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_paraustu
            // 
            this.label_paraustu.AutoSize = true;
            this.label_paraustu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_paraustu.Location = new System.Drawing.Point(81, 466);
            this.label_paraustu.Name = "label_paraustu";
            this.label_paraustu.Size = new System.Drawing.Size(32, 13);
            this.label_paraustu.TabIndex = 52;
            this.label_paraustu.Text = "YOK";
            // 
            // label_paraustu_baslik
            // 
            this.label_paraustu_baslik.AutoSize = true;
            this.label_paraustu_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_paraustu_baslik.Location = new System.Drawing.Point(4, 466);
            this.label_paraustu_baslik.Name = "label_paraustu_baslik";
            this.label_paraustu_baslik.Size = new System.Drawing.Size(71, 13);
            this.label_paraustu_baslik.TabIndex = 51;
            this.label_paraustu_baslik.Text = "Para Üstü :";
            // 
            // textBox_adres
            // 
            this.textBox_adres.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_adres.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_adres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_adres.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_adres.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_adres.Location = new System.Drawing.Point(50, 235);
            this.textBox_adres.Multiline = true;
            this.textBox_adres.Name = "textBox_adres";
            this.textBox_adres.ReadOnly = true;
            this.textBox_adres.Size = new System.Drawing.Size(316, 60);
            this.textBox_adres.TabIndex = 50;
            // 
            // textBox_aciklama
            // 
            this.textBox_aciklama.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_aciklama.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_aciklama.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_aciklama.Location = new System.Drawing.Point(71, 301);
            this.textBox_aciklama.Multiline = true;
            this.textBox_aciklama.Name = "textBox_aciklama";
            this.textBox_aciklama.ReadOnly = true;
            this.textBox_aciklama.Size = new System.Drawing.Size(295, 60);
            this.textBox_aciklama.TabIndex = 49;
            // 
            // textBox_firmatel
            // 
            this.textBox_firmatel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_firmatel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_firmatel.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_firmatel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_firmatel.Location = new System.Drawing.Point(10, 50);
            this.textBox_firmatel.Name = "textBox_firmatel";
            this.textBox_firmatel.ReadOnly = true;
            this.textBox_firmatel.Size = new System.Drawing.Size(357, 31);
            this.textBox_firmatel.TabIndex = 48;
            this.textBox_firmatel.Text = "0850 000 0000";
            this.textBox_firmatel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_baslik
            // 
            this.textBox_baslik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_baslik.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_baslik.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_baslik.Location = new System.Drawing.Point(10, 7);
            this.textBox_baslik.Name = "textBox_baslik";
            this.textBox_baslik.ReadOnly = true;
            this.textBox_baslik.Size = new System.Drawing.Size(357, 31);
            this.textBox_baslik.TabIndex = 47;
            this.textBox_baslik.Text = "ZalreTix";
            this.textBox_baslik.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_adisoyadi
            // 
            this.label_adisoyadi.AutoSize = true;
            this.label_adisoyadi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adisoyadi.Location = new System.Drawing.Point(80, 194);
            this.label_adisoyadi.Name = "label_adisoyadi";
            this.label_adisoyadi.Size = new System.Drawing.Size(67, 13);
            this.label_adisoyadi.TabIndex = 45;
            this.label_adisoyadi.Text = "Adı Soyadı";
            // 
            // label_telefon
            // 
            this.label_telefon.AutoSize = true;
            this.label_telefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_telefon.Location = new System.Drawing.Point(63, 216);
            this.label_telefon.Name = "label_telefon";
            this.label_telefon.Size = new System.Drawing.Size(50, 13);
            this.label_telefon.TabIndex = 44;
            this.label_telefon.Text = "Telefon";
            // 
            // button_onay
            // 
            this.button_onay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_onay.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_onay.Image = global::ZalreTix.Properties.Resources.onay;
            this.button_onay.Location = new System.Drawing.Point(685, 443);
            this.button_onay.Name = "button_onay";
            this.button_onay.Size = new System.Drawing.Size(148, 62);
            this.button_onay.TabIndex = 42;
            this.button_onay.Text = "Onay";
            this.button_onay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_onay.UseVisualStyleBackColor = true;
            this.button_onay.Click += new System.EventHandler(this.button_onay_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Image = global::ZalreTix.Properties.Resources.yazdir;
            this.button_yazdir.Location = new System.Drawing.Point(373, 443);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(152, 62);
            this.button_yazdir.TabIndex = 41;
            this.button_yazdir.Text = "Yazdır";
            this.button_yazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // label_tutar_baslik
            // 
            this.label_tutar_baslik.AutoSize = true;
            this.label_tutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar_baslik.Location = new System.Drawing.Point(154, 485);
            this.label_tutar_baslik.Name = "label_tutar_baslik";
            this.label_tutar_baslik.Size = new System.Drawing.Size(119, 17);
            this.label_tutar_baslik.TabIndex = 39;
            this.label_tutar_baslik.Text = "Ödenen Tutar :";
            // 
            // label_aciklama_baslik
            // 
            this.label_aciklama_baslik.AutoSize = true;
            this.label_aciklama_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aciklama_baslik.Location = new System.Drawing.Point(9, 301);
            this.label_aciklama_baslik.Name = "label_aciklama_baslik";
            this.label_aciklama_baslik.Size = new System.Drawing.Size(66, 13);
            this.label_aciklama_baslik.TabIndex = 36;
            this.label_aciklama_baslik.Text = "Açıklama :";
            // 
            // label_adres_baslik
            // 
            this.label_adres_baslik.AutoSize = true;
            this.label_adres_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adres_baslik.Location = new System.Drawing.Point(9, 235);
            this.label_adres_baslik.Name = "label_adres_baslik";
            this.label_adres_baslik.Size = new System.Drawing.Size(47, 13);
            this.label_adres_baslik.TabIndex = 35;
            this.label_adres_baslik.Text = "Adres :";
            // 
            // label_telefon_baslik
            // 
            this.label_telefon_baslik.AutoSize = true;
            this.label_telefon_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_telefon_baslik.Location = new System.Drawing.Point(8, 216);
            this.label_telefon_baslik.Name = "label_telefon_baslik";
            this.label_telefon_baslik.Size = new System.Drawing.Size(58, 13);
            this.label_telefon_baslik.TabIndex = 34;
            this.label_telefon_baslik.Text = "Telefon :";
            // 
            // label_adisoyadi_baslik
            // 
            this.label_adisoyadi_baslik.AutoSize = true;
            this.label_adisoyadi_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adisoyadi_baslik.Location = new System.Drawing.Point(8, 194);
            this.label_adisoyadi_baslik.Name = "label_adisoyadi_baslik";
            this.label_adisoyadi_baslik.Size = new System.Drawing.Size(75, 13);
            this.label_adisoyadi_baslik.TabIndex = 33;
            this.label_adisoyadi_baslik.Text = "Adı Soyadı :";
            // 
            // label_teslimsaat
            // 
            this.label_teslimsaat.AutoSize = true;
            this.label_teslimsaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_teslimsaat.Location = new System.Drawing.Point(304, 100);
            this.label_teslimsaat.Name = "label_teslimsaat";
            this.label_teslimsaat.Size = new System.Drawing.Size(39, 13);
            this.label_teslimsaat.TabIndex = 32;
            this.label_teslimsaat.Text = "00:00";
            // 
            // label_teslimsaat_not
            // 
            this.label_teslimsaat_not.AutoSize = true;
            this.label_teslimsaat_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_teslimsaat_not.Location = new System.Drawing.Point(223, 100);
            this.label_teslimsaat_not.Name = "label_teslimsaat_not";
            this.label_teslimsaat_not.Size = new System.Drawing.Size(84, 13);
            this.label_teslimsaat_not.TabIndex = 31;
            this.label_teslimsaat_not.Text = "Teslim Saati :";
            // 
            // label_siparisno
            // 
            this.label_siparisno.AutoSize = true;
            this.label_siparisno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparisno.Location = new System.Drawing.Point(80, 100);
            this.label_siparisno.Name = "label_siparisno";
            this.label_siparisno.Size = new System.Drawing.Size(14, 13);
            this.label_siparisno.TabIndex = 30;
            this.label_siparisno.Text = "1";
            // 
            // label_tarihsaat
            // 
            this.label_tarihsaat.AutoSize = true;
            this.label_tarihsaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarihsaat.Location = new System.Drawing.Point(89, 140);
            this.label_tarihsaat.Name = "label_tarihsaat";
            this.label_tarihsaat.Size = new System.Drawing.Size(115, 13);
            this.label_tarihsaat.TabIndex = 29;
            this.label_tarihsaat.Text = "08.01.2016 - 13:21";
            // 
            // label_siparisnonot
            // 
            this.label_siparisnonot.AutoSize = true;
            this.label_siparisnonot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparisnonot.Location = new System.Drawing.Point(10, 100);
            this.label_siparisnonot.Name = "label_siparisnonot";
            this.label_siparisnonot.Size = new System.Drawing.Size(73, 13);
            this.label_siparisnonot.TabIndex = 28;
            this.label_siparisnonot.Text = "Sipariş No :";
            // 
            // label_tarihsaat_baslik
            // 
            this.label_tarihsaat_baslik.AutoSize = true;
            this.label_tarihsaat_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tarihsaat_baslik.Location = new System.Drawing.Point(10, 140);
            this.label_tarihsaat_baslik.Name = "label_tarihsaat_baslik";
            this.label_tarihsaat_baslik.Size = new System.Drawing.Size(82, 13);
            this.label_tarihsaat_baslik.TabIndex = 27;
            this.label_tarihsaat_baslik.Text = "Tarih - Saat :";
            // 
            // listView_siparisler
            // 
            this.listView_siparisler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_siparisler.Location = new System.Drawing.Point(373, 30);
            this.listView_siparisler.MultiSelect = false;
            this.listView_siparisler.Name = "listView_siparisler";
            this.listView_siparisler.Size = new System.Drawing.Size(460, 407);
            this.listView_siparisler.SmallImageList = this.ımageList_masa_kucuk;
            this.listView_siparisler.TabIndex = 53;
            this.listView_siparisler.UseCompatibleStateImageBehavior = false;
            this.listView_siparisler.View = System.Windows.Forms.View.SmallIcon;
            // 
            // ımageList_masa_kucuk
            // 
            this.ımageList_masa_kucuk.Images.AddStrip(new System.Drawing.Bitmap(16 * 3, 16));
            this.ımageList_masa_kucuk.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_masa_kucuk.Images.SetKeyName(0, "eksi.png");
            this.ımageList_masa_kucuk.Images.SetKeyName(1, "onay.png");
            this.ımageList_masa_kucuk.Images.SetKeyName(2, "arti.png");
            // 
            // label_websiparisidnot
            // 
            this.label_websiparisidnot.AutoSize = true;
            this.label_websiparisidnot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_websiparisidnot.Location = new System.Drawing.Point(10, 121);
            this.label_websiparisidnot.Name = "label_websiparisidnot";
            this.label_websiparisidnot.Size = new System.Drawing.Size(103, 13);
            this.label_websiparisidnot.TabIndex = 28;
            this.label_websiparisidnot.Text = "Web Sipariş No :";
            // 
            // label_websiparisid
            // 
            this.label_websiparisid.AutoSize = true;
            this.label_websiparisid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_websiparisid.Location = new System.Drawing.Point(110, 121);
            this.label_websiparisid.Name = "label_websiparisid";
            this.label_websiparisid.Size = new System.Drawing.Size(14, 13);
            this.label_websiparisid.TabIndex = 30;
            this.label_websiparisid.Text = "1";
            // 
            // label_indirim_tutar_baslik
            // 
            this.label_indirim_tutar_baslik.AutoSize = true;
            this.label_indirim_tutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_indirim_tutar_baslik.Location = new System.Drawing.Point(163, 439);
            this.label_indirim_tutar_baslik.Name = "label_indirim_tutar_baslik";
            this.label_indirim_tutar_baslik.Size = new System.Drawing.Size(110, 17);
            this.label_indirim_tutar_baslik.TabIndex = 39;
            this.label_indirim_tutar_baslik.Text = "İndirim Tutar :";
            // 
            // label_siparis_tutar_baslik
            // 
            this.label_siparis_tutar_baslik.AutoSize = true;
            this.label_siparis_tutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar_baslik.Location = new System.Drawing.Point(161, 416);
            this.label_siparis_tutar_baslik.Name = "label_siparis_tutar_baslik";
            this.label_siparis_tutar_baslik.Size = new System.Drawing.Size(112, 17);
            this.label_siparis_tutar_baslik.TabIndex = 39;
            this.label_siparis_tutar_baslik.Text = "Sipariş Tutar :";
            // 
            // button_iptal
            // 
            this.button_iptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_iptal.Image = global::ZalreTix.Properties.Resources.iptal;
            this.button_iptal.Location = new System.Drawing.Point(531, 443);
            this.button_iptal.Name = "button_iptal";
            this.button_iptal.Size = new System.Drawing.Size(148, 62);
            this.button_iptal.TabIndex = 42;
            this.button_iptal.Text = "İptal";
            this.button_iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_iptal.UseVisualStyleBackColor = true;
            this.button_iptal.Click += new System.EventHandler(this.button_iptal_Click);
            // 
            // label_toplam_siparis_not
            // 
            this.label_toplam_siparis_not.AutoSize = true;
            this.label_toplam_siparis_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_toplam_siparis_not.ForeColor = System.Drawing.Color.Red;
            this.label_toplam_siparis_not.Location = new System.Drawing.Point(371, 7);
            this.label_toplam_siparis_not.Name = "label_toplam_siparis_not";
            this.label_toplam_siparis_not.Size = new System.Drawing.Size(112, 15);
            this.label_toplam_siparis_not.TabIndex = 28;
            this.label_toplam_siparis_not.Text = "Toplam Sipariş :";
            // 
            // label_toplam_siparis
            // 
            this.label_toplam_siparis.AutoSize = true;
            this.label_toplam_siparis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_toplam_siparis.ForeColor = System.Drawing.Color.Red;
            this.label_toplam_siparis.Location = new System.Drawing.Point(480, 7);
            this.label_toplam_siparis.Name = "label_toplam_siparis";
            this.label_toplam_siparis.Size = new System.Drawing.Size(15, 15);
            this.label_toplam_siparis.TabIndex = 30;
            this.label_toplam_siparis.Text = "0";
            // 
            // label_firma_siparis_not
            // 
            this.label_firma_siparis_not.AutoSize = true;
            this.label_firma_siparis_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_firma_siparis_not.ForeColor = System.Drawing.Color.Red;
            this.label_firma_siparis_not.Location = new System.Drawing.Point(556, 7);
            this.label_firma_siparis_not.Name = "label_firma_siparis_not";
            this.label_firma_siparis_not.Size = new System.Drawing.Size(101, 15);
            this.label_firma_siparis_not.TabIndex = 28;
            this.label_firma_siparis_not.Text = "Firma Sipariş :";
            // 
            // label_firma_siparis
            // 
            this.label_firma_siparis.AutoSize = true;
            this.label_firma_siparis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_firma_siparis.ForeColor = System.Drawing.Color.Red;
            this.label_firma_siparis.Location = new System.Drawing.Point(653, 7);
            this.label_firma_siparis.Name = "label_firma_siparis";
            this.label_firma_siparis.Size = new System.Drawing.Size(15, 15);
            this.label_firma_siparis.TabIndex = 30;
            this.label_firma_siparis.Text = "0";
            // 
            // label_onay
            // 
            this.label_onay.AutoSize = true;
            this.label_onay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_onay.ForeColor = System.Drawing.Color.Red;
            this.label_onay.Location = new System.Drawing.Point(732, 7);
            this.label_onay.Name = "label_onay";
            this.label_onay.Size = new System.Drawing.Size(101, 15);
            this.label_onay.TabIndex = 28;
            this.label_onay.Text = "ONAY ALINIZ !!";
            // 
            // label_indirim_tutar
            // 
            this.label_indirim_tutar.AutoSize = true;
            this.label_indirim_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_indirim_tutar.Location = new System.Drawing.Point(279, 439);
            this.label_indirim_tutar.Name = "label_indirim_tutar";
            this.label_indirim_tutar.Size = new System.Drawing.Size(40, 17);
            this.label_indirim_tutar.TabIndex = 40;
            this.label_indirim_tutar.Text = "0.00";
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_tutar.Location = new System.Drawing.Point(278, 482);
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(55, 23);
            this.textBox_tutar.TabIndex = 55;
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            // 
            // label_tutar
            // 
            this.label_tutar.AutoSize = true;
            this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tutar.Location = new System.Drawing.Point(339, 485);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(27, 17);
            this.label_tutar.TabIndex = 40;
            this.label_tutar.Text = "TL";
            // 
            // label_siparis_tutar_tl
            // 
            this.label_siparis_tutar_tl.AutoSize = true;
            this.label_siparis_tutar_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar_tl.Location = new System.Drawing.Point(339, 416);
            this.label_siparis_tutar_tl.Name = "label_siparis_tutar_tl";
            this.label_siparis_tutar_tl.Size = new System.Drawing.Size(27, 17);
            this.label_siparis_tutar_tl.TabIndex = 40;
            this.label_siparis_tutar_tl.Text = "TL";
            // 
            // label_indirim_tutar_tl
            // 
            this.label_indirim_tutar_tl.AutoSize = true;
            this.label_indirim_tutar_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_indirim_tutar_tl.Location = new System.Drawing.Point(339, 439);
            this.label_indirim_tutar_tl.Name = "label_indirim_tutar_tl";
            this.label_indirim_tutar_tl.Size = new System.Drawing.Size(27, 17);
            this.label_indirim_tutar_tl.TabIndex = 40;
            this.label_indirim_tutar_tl.Text = "TL";
            // 
            // checkBox_veresiye
            // 
            this.checkBox_veresiye.AutoSize = true;
            this.checkBox_veresiye.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBox_veresiye.Location = new System.Drawing.Point(7, 440);
            this.checkBox_veresiye.Name = "checkBox_veresiye";
            this.checkBox_veresiye.Size = new System.Drawing.Size(74, 17);
            this.checkBox_veresiye.TabIndex = 56;
            this.checkBox_veresiye.Text = "Veresiye";
            this.checkBox_veresiye.UseVisualStyleBackColor = true;
            this.checkBox_veresiye.CheckedChanged += new System.EventHandler(this.checkBox_veresiye_CheckedChanged);
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_sifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_sifre.Location = new System.Drawing.Point(554, 456);
            this.textBox_sifre.MaxLength = 4;
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.PasswordChar = '★';
            this.textBox_sifre.Size = new System.Drawing.Size(113, 38);
            this.textBox_sifre.TabIndex = 57;
            this.textBox_sifre.Visible = false;
            this.textBox_sifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_sifre_KeyDown);
            // 
            // label_kazanilanbonus_tl
            // 
            this.label_kazanilanbonus_tl.AutoSize = true;
            this.label_kazanilanbonus_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kazanilanbonus_tl.Location = new System.Drawing.Point(339, 394);
            this.label_kazanilanbonus_tl.Name = "label_kazanilanbonus_tl";
            this.label_kazanilanbonus_tl.Size = new System.Drawing.Size(27, 17);
            this.label_kazanilanbonus_tl.TabIndex = 59;
            this.label_kazanilanbonus_tl.Text = "TL";
            this.label_kazanilanbonus_tl.Visible = false;
            // 
            // label_kazanilanbonus
            // 
            this.label_kazanilanbonus.AutoSize = true;
            this.label_kazanilanbonus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kazanilanbonus.Location = new System.Drawing.Point(279, 394);
            this.label_kazanilanbonus.Name = "label_kazanilanbonus";
            this.label_kazanilanbonus.Size = new System.Drawing.Size(40, 17);
            this.label_kazanilanbonus.TabIndex = 60;
            this.label_kazanilanbonus.Text = "0.00";
            this.label_kazanilanbonus.Visible = false;
            // 
            // label_kazanilanbonus_baslik
            // 
            this.label_kazanilanbonus_baslik.AutoSize = true;
            this.label_kazanilanbonus_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kazanilanbonus_baslik.Location = new System.Drawing.Point(134, 394);
            this.label_kazanilanbonus_baslik.Name = "label_kazanilanbonus_baslik";
            this.label_kazanilanbonus_baslik.Size = new System.Drawing.Size(139, 17);
            this.label_kazanilanbonus_baslik.TabIndex = 58;
            this.label_kazanilanbonus_baslik.Text = "Kazanılan Bonus :";
            this.label_kazanilanbonus_baslik.Visible = false;
            // 
            // label_kullanilanbonus_baslik
            // 
            this.label_kullanilanbonus_baslik.AutoSize = true;
            this.label_kullanilanbonus_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kullanilanbonus_baslik.Location = new System.Drawing.Point(134, 439);
            this.label_kullanilanbonus_baslik.Name = "label_kullanilanbonus_baslik";
            this.label_kullanilanbonus_baslik.Size = new System.Drawing.Size(139, 17);
            this.label_kullanilanbonus_baslik.TabIndex = 61;
            this.label_kullanilanbonus_baslik.Text = "Kullanılan Bonus :";
            this.label_kullanilanbonus_baslik.Visible = false;
            // 
            // label_uyegrup
            // 
            this.label_uyegrup.AutoSize = true;
            this.label_uyegrup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_uyegrup.Location = new System.Drawing.Point(9, 170);
            this.label_uyegrup.Name = "label_uyegrup";
            this.label_uyegrup.Size = new System.Drawing.Size(68, 13);
            this.label_uyegrup.TabIndex = 62;
            this.label_uyegrup.Text = "Üye Grup :";
            // 
            // comboBox_uyegrup
            // 
            this.comboBox_uyegrup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_uyegrup.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_uyegrup.FormattingEnabled = true;
            this.comboBox_uyegrup.Location = new System.Drawing.Point(83, 158);
            this.comboBox_uyegrup.Name = "comboBox_uyegrup";
            this.comboBox_uyegrup.Size = new System.Drawing.Size(121, 33);
            this.comboBox_uyegrup.TabIndex = 63;
            this.comboBox_uyegrup.SelectedIndexChanged += new System.EventHandler(this.comboBox_uyegrup_SelectedIndexChanged);
            // 
            // label_iskontotutar_baslik
            // 
            this.label_iskontotutar_baslik.AutoSize = true;
            this.label_iskontotutar_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_iskontotutar_baslik.Location = new System.Drawing.Point(155, 462);
            this.label_iskontotutar_baslik.Name = "label_iskontotutar_baslik";
            this.label_iskontotutar_baslik.Size = new System.Drawing.Size(118, 17);
            this.label_iskontotutar_baslik.TabIndex = 67;
            this.label_iskontotutar_baslik.Text = "İskonto Tutarı :";
            // 
            // label2_iskontotutar_tl
            // 
            this.label2_iskontotutar_tl.AutoSize = true;
            this.label2_iskontotutar_tl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2_iskontotutar_tl.Location = new System.Drawing.Point(339, 462);
            this.label2_iskontotutar_tl.Name = "label2_iskontotutar_tl";
            this.label2_iskontotutar_tl.Size = new System.Drawing.Size(27, 17);
            this.label2_iskontotutar_tl.TabIndex = 65;
            this.label2_iskontotutar_tl.Text = "TL";
            // 
            // label_iskontotutar
            // 
            this.label_iskontotutar.AutoSize = true;
            this.label_iskontotutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_iskontotutar.Location = new System.Drawing.Point(279, 462);
            this.label_iskontotutar.Name = "label_iskontotutar";
            this.label_iskontotutar.Size = new System.Drawing.Size(40, 17);
            this.label_iskontotutar.TabIndex = 66;
            this.label_iskontotutar.Text = "0.00";
            // 
            // label_siparis_tutar
            // 
            this.label_siparis_tutar.AutoSize = true;
            this.label_siparis_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_siparis_tutar.Location = new System.Drawing.Point(279, 417);
            this.label_siparis_tutar.Name = "label_siparis_tutar";
            this.label_siparis_tutar.Size = new System.Drawing.Size(40, 17);
            this.label_siparis_tutar.TabIndex = 68;
            this.label_siparis_tutar.Text = "0.00";
            // 
            // timer_otosiparis
            // 
            this.timer_otosiparis.Interval = 1000;
            this.timer_otosiparis.Tick += new System.EventHandler(this.timer_otosiparis_Tick);
            // 
            // comboBox_odemetipi
            // 
            this.comboBox_odemetipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_odemetipi.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_odemetipi.FormattingEnabled = true;
            this.comboBox_odemetipi.Location = new System.Drawing.Point(5, 393);
            this.comboBox_odemetipi.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_odemetipi.Name = "comboBox_odemetipi";
            this.comboBox_odemetipi.Size = new System.Drawing.Size(119, 39);
            this.comboBox_odemetipi.TabIndex = 69;
            // 
            // label_servis
            // 
            this.label_servis.AutoSize = true;
            this.label_servis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_servis.ForeColor = System.Drawing.Color.Red;
            this.label_servis.Location = new System.Drawing.Point(9, 373);
            this.label_servis.Name = "label_servis";
            this.label_servis.Size = new System.Drawing.Size(352, 13);
            this.label_servis.TabIndex = 70;
            this.label_servis.Text = "Servis (Plastik Tabak,Çatal,Bıçak,Kağıt Peçete) İstemiyorum.";
            this.label_servis.Visible = false;
            // 
            // panel_web_iptal
            // 
            this.panel_web_iptal.Controls.Add(this.label_web_iptal);
            this.panel_web_iptal.Controls.Add(this.button_web_iptal);
            this.panel_web_iptal.Controls.Add(this.textBox_web_iptal);
            this.panel_web_iptal.Location = new System.Drawing.Point(511, 283);
            this.panel_web_iptal.Name = "panel_web_iptal";
            this.panel_web_iptal.Padding = new System.Windows.Forms.Padding(3);
            this.panel_web_iptal.Size = new System.Drawing.Size(315, 150);
            this.panel_web_iptal.TabIndex = 93;
            this.panel_web_iptal.Visible = false;
            // 
            // label_web_iptal
            // 
            this.label_web_iptal.AutoSize = true;
            this.label_web_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_web_iptal.Location = new System.Drawing.Point(11, 126);
            this.label_web_iptal.Name = "label_web_iptal";
            this.label_web_iptal.Size = new System.Drawing.Size(161, 17);
            this.label_web_iptal.TabIndex = 2;
            this.label_web_iptal.Text = "İptal Nedeni Yazınız !";
            // 
            // button_web_iptal
            // 
            this.button_web_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_web_iptal.ForeColor = System.Drawing.Color.Red;
            this.button_web_iptal.Location = new System.Drawing.Point(196, 121);
            this.button_web_iptal.Name = "button_web_iptal";
            this.button_web_iptal.Size = new System.Drawing.Size(116, 26);
            this.button_web_iptal.TabIndex = 1;
            this.button_web_iptal.Text = "Siparişi İptal Et";
            this.button_web_iptal.UseVisualStyleBackColor = true;
            this.button_web_iptal.Click += new System.EventHandler(this.button_web_iptal_Click);
            // 
            // textBox_web_iptal
            // 
            this.textBox_web_iptal.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_web_iptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_web_iptal.Location = new System.Drawing.Point(3, 3);
            this.textBox_web_iptal.Multiline = true;
            this.textBox_web_iptal.Name = "textBox_web_iptal";
            this.textBox_web_iptal.Size = new System.Drawing.Size(309, 116);
            this.textBox_web_iptal.TabIndex = 0;
            // 
            // Form_WebSiparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(838, 511);
            this.Controls.Add(this.panel_web_iptal);
            this.Controls.Add(this.label_servis);
            this.Controls.Add(this.comboBox_odemetipi);
            this.Controls.Add(this.label_siparis_tutar);
            this.Controls.Add(this.label_iskontotutar_baslik);
            this.Controls.Add(this.label2_iskontotutar_tl);
            this.Controls.Add(this.label_iskontotutar);
            this.Controls.Add(this.comboBox_uyegrup);
            this.Controls.Add(this.label_uyegrup);
            this.Controls.Add(this.label_kullanilanbonus_baslik);
            this.Controls.Add(this.label_kazanilanbonus_tl);
            this.Controls.Add(this.label_kazanilanbonus);
            this.Controls.Add(this.label_kazanilanbonus_baslik);
            this.Controls.Add(this.textBox_sifre);
            this.Controls.Add(this.checkBox_veresiye);
            this.Controls.Add(this.textBox_tutar);
            this.Controls.Add(this.listView_siparisler);
            this.Controls.Add(this.label_paraustu);
            this.Controls.Add(this.label_paraustu_baslik);
            this.Controls.Add(this.textBox_adres);
            this.Controls.Add(this.textBox_aciklama);
            this.Controls.Add(this.textBox_firmatel);
            this.Controls.Add(this.textBox_baslik);
            this.Controls.Add(this.label_adisoyadi);
            this.Controls.Add(this.label_telefon);
            this.Controls.Add(this.button_iptal);
            this.Controls.Add(this.button_onay);
            this.Controls.Add(this.button_yazdir);
            this.Controls.Add(this.label_indirim_tutar_tl);
            this.Controls.Add(this.label_siparis_tutar_tl);
            this.Controls.Add(this.label_tutar);
            this.Controls.Add(this.label_indirim_tutar);
            this.Controls.Add(this.label_siparis_tutar_baslik);
            this.Controls.Add(this.label_indirim_tutar_baslik);
            this.Controls.Add(this.label_tutar_baslik);
            this.Controls.Add(this.label_aciklama_baslik);
            this.Controls.Add(this.label_adres_baslik);
            this.Controls.Add(this.label_telefon_baslik);
            this.Controls.Add(this.label_adisoyadi_baslik);
            this.Controls.Add(this.label_teslimsaat);
            this.Controls.Add(this.label_teslimsaat_not);
            this.Controls.Add(this.label_firma_siparis);
            this.Controls.Add(this.label_toplam_siparis);
            this.Controls.Add(this.label_websiparisid);
            this.Controls.Add(this.label_onay);
            this.Controls.Add(this.label_firma_siparis_not);
            this.Controls.Add(this.label_toplam_siparis_not);
            this.Controls.Add(this.label_siparisno);
            this.Controls.Add(this.label_websiparisidnot);
            this.Controls.Add(this.label_tarihsaat);
            this.Controls.Add(this.label_siparisnonot);
            this.Controls.Add(this.label_tarihsaat_baslik);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_WebSiparis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Web Sipariş";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_WebSiparis_FormClosing);
            this.Load += new System.EventHandler(this.Form_WebSiparis_Load);
            this.panel_web_iptal.ResumeLayout(false);
            this.panel_web_iptal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
