/*
 * Builds and drives the main form's social-account status panel and its order-list filter toolbar.
 * sosyal_hesap fills flowLayoutPanel_sosyal with disabled label buttons and clickable state
 * buttons whose Name encodes a section prefix, an account id and a target state.
 * sosyalbutton_Click decodes that Name, writes the new state code through sorgu.Veri_Guncelle,
 * rebuilds the section and closes the panel. sosyal_hesap_durum repaints the summary buttons and
 * any matching panel buttons from the stored states. The toolbar handlers rewrite the filter
 * settings in tbl_ayarprogram and each ends by calling toplam_siparis_listele to reload the order
 * list.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using RestSharp;
using CaltaNix;

namespace ZalreTix
{
    public partial class Form_AnaSayfa : Form
    {
        //---------------------------------------------------------------Sosyal Panel Sayfaları Bölümü
        
        private void sosyal_hesap(string sosyal)
        {
            // Each if tests one section key and the keys are distinct, so a call builds at most
            // one section; an unknown key leaves the panel unchanged. Sections only append
            // controls, which is why sosyalbutton_Click clears flowLayoutPanel_sosyal before
            // calling this again.
            if (sosyal == "FirmaDurum")
            {
                // Every clickable button Name has the form prefix-id_state, for example
                // FirmaDurum-firma_acik. sosyalbutton_Click splits the Name at the first '-' and
                // the first '_' to recover these three parts.
                string SosyalID = "FirmaDurum-";
                // Kisitlama holds the stored firmadurum code. sosyal_button_Color maps it to the
                // header colour: Y is green-yellow, W is orange, N is red, and anything else is
                // white.
                string firma = "firma", Kisitlama = sorgu.Veri_Bul("tbl_ayar", "", "firmadurum", "*");
                // The header is created disabled, so it never raises Click. Only the three state
                // buttons below reach the Name parser.
                sosyal_button(flowLayoutPanel_sosyal, 300, 80, "Sisteme Bağlı Tüm Hesaplarda İşlem Yapmak İçin Burayı Kullanabilirsiniz.", SosyalID + firma + "_name", sosyal_button_Color(Kisitlama), false);
                // Each state button is 99 px wide with zero side margin, so the three together
                // take 297 px, just under the 300 px header width.
                sosyal_button(flowLayoutPanel_sosyal, 99, 40, "AÇIK", SosyalID + firma + "_acik", System.Drawing.Color.GreenYellow, true);
                sosyal_button(flowLayoutPanel_sosyal, 99, 40, "YOĞUN", SosyalID + firma + "_yogun", System.Drawing.Color.Orange, true);
                sosyal_button(flowLayoutPanel_sosyal, 99, 40, "KAPALI", SosyalID + firma + "_kapali", System.Drawing.Color.Red, true);
            }

            if (sosyal == "quateRexDurum")
            {
                string SosyalID = "quateRexDurum-";
                string entegrasyonid = "1001";
                // This header's Name has no section prefix and no '-'. It stays disabled, so
                // sosyalbutton_Click never has to parse it.
                sosyal_button(flowLayoutPanel_sosyal, 300, 40, "Sisteme Bağlı 1001Sipariş Hesaplarınızı Buradan Kullanabilirsiniz.", entegrasyonid + "_name", System.Drawing.Color.White, false);

                // The connection is opened for this section's single read and closed after its
                // reader, so no connection stays open once the section is built.
                db.db_connect(sorgu.sunucu_ip());

                // Only active rows (entegrasyondurum = 'Y') of this type get a row of buttons.
                // When no row matches, the header is the only button shown.
                string queryString_Sel = "select * from tbl_ayarentegrasyon where entegrasyontur = '1001Sipariş' and entegrasyondurum = 'Y'";
                MySqlDataReader rdr_Sel = db.sql_query_select(queryString_Sel);
                while (rdr_Sel.Read())
                {
                    // entegrasyonid is overwritten on every row, so each set of buttons carries
                    // its own row's id in its Names.
                    entegrasyonid = rdr_Sel["entegrasyonid"].ToString();
                    String entegrasyonname = rdr_Sel["entegrasyonname"].ToString();
                    String entegrasyonsayfadurum = rdr_Sel["entegrasyonsayfadurum"].ToString();
                    string entegrasyonstate = rdr_Sel["entegrasyonsayfastate"].ToString();
                    // The name button is coloured from entegrasyonsayfastate, while the click
                    // handler writes entegrasyonsayfadurum. sosyal_hesap_durum later repaints this
                    // button by its exact Name.
                    sosyal_button(flowLayoutPanel_sosyal, 130, 40, entegrasyonname, SosyalID + entegrasyonid + "_name", sosyal_button_Color(entegrasyonstate), false);
                    // A 130 px name button plus three 55 px state buttons make 295 px, which fits
                    // the 300 px header width.
                    sosyal_button(flowLayoutPanel_sosyal, 55, 40, "AÇIK", SosyalID + entegrasyonid + "_acik", System.Drawing.Color.GreenYellow, true);
                    sosyal_button(flowLayoutPanel_sosyal, 55, 40, "YOĞUN", SosyalID + entegrasyonid + "_yogun", System.Drawing.Color.Orange, true);
                    sosyal_button(flowLayoutPanel_sosyal, 55, 40, "KAPALI", SosyalID + entegrasyonid + "_kapali", System.Drawing.Color.Red, true);
                }
                // The reader is closed before db.Close, so the connection is not closed while a
                // reader is still open on it.
                rdr_Sel.Close();

                db.Close();
            }

            if (sosyal == "Lezzet35Durum")
            {
                // This section has the same layout as the one above; only the entegrasyontur
                // filter and the Name prefix differ. The prefix has to match a branch in
                // sosyalbutton_Click, or clicks on these buttons change nothing.
                string SosyalID = "Lezzet35Durum-";
                string entegrasyonid = "Lezzet35";
                sosyal_button(flowLayoutPanel_sosyal, 300, 40, "Sisteme Bağlı Lezzet35 Hesaplarınızı Buradan Kullanabilirsiniz.", entegrasyonid + "_name", System.Drawing.Color.White, false);

                db.db_connect(sorgu.sunucu_ip());

                string queryString_Sel = "select * from tbl_ayarentegrasyon where entegrasyontur = 'Lezzet35' and entegrasyondurum = 'Y'";
                MySqlDataReader rdr_Sel = db.sql_query_select(queryString_Sel);
                while (rdr_Sel.Read())
                {
                    entegrasyonid = rdr_Sel["entegrasyonid"].ToString();
                    String entegrasyonname = rdr_Sel["entegrasyonname"].ToString();
                    String entegrasyonsayfadurum = rdr_Sel["entegrasyonsayfadurum"].ToString();
                    string entegrasyonstate = rdr_Sel["entegrasyonsayfastate"].ToString();
                    sosyal_button(flowLayoutPanel_sosyal, 130, 40, entegrasyonname, SosyalID + entegrasyonid + "_name", sosyal_button_Color(entegrasyonstate), false);
                    sosyal_button(flowLayoutPanel_sosyal, 55, 40, "AÇIK", SosyalID + entegrasyonid + "_acik", System.Drawing.Color.GreenYellow, true);
                    sosyal_button(flowLayoutPanel_sosyal, 55, 40, "YOĞUN", SosyalID + entegrasyonid + "_yogun", System.Drawing.Color.Orange, true);
                    sosyal_button(flowLayoutPanel_sosyal, 55, 40, "KAPALI", SosyalID + entegrasyonid + "_kapali", System.Drawing.Color.Red, true);
                }
                rdr_Sel.Close();

                db.Close();
            }

            if (sosyal == "YemekSepetiDurum")
            {
                // This section is built like the two above, with its own type filter and its own
                // prefix.
                string SosyalID = "YemekSepetiDurum-";
                string entegrasyonid = "yemeksepeti";
                sosyal_button(flowLayoutPanel_sosyal, 300, 40, "Sisteme Bağlı YemekSepeti Hesaplarınızı Buradan Kullanabilirsiniz.", entegrasyonid + "_name", System.Drawing.Color.White, false);

                db.db_connect(sorgu.sunucu_ip());

                string queryString_Sel = "select * from tbl_ayarentegrasyon where entegrasyontur = 'YemekSepeti' and entegrasyondurum = 'Y'";
                MySqlDataReader rdr_Sel = db.sql_query_select(queryString_Sel);
                while (rdr_Sel.Read())
                {
                    entegrasyonid = rdr_Sel["entegrasyonid"].ToString();
                    String entegrasyonname = rdr_Sel["entegrasyonname"].ToString();
                    String entegrasyonsayfadurum = rdr_Sel["entegrasyonsayfadurum"].ToString();
                    string entegrasyonstate = rdr_Sel["entegrasyonsayfastate"].ToString();
                    sosyal_button(flowLayoutPanel_sosyal, 130, 40, entegrasyonname, SosyalID + entegrasyonid + "_name", sosyal_button_Color(entegrasyonstate), false);
                    sosyal_button(flowLayoutPanel_sosyal, 55, 40, "AÇIK", SosyalID + entegrasyonid + "_acik", System.Drawing.Color.GreenYellow, true);
                    sosyal_button(flowLayoutPanel_sosyal, 55, 40, "YOĞUN", SosyalID + entegrasyonid + "_yogun", System.Drawing.Color.Orange, true);
                    sosyal_button(flowLayoutPanel_sosyal, 55, 40, "KAPALI", SosyalID + entegrasyonid + "_kapali", System.Drawing.Color.Red, true);
                }
                rdr_Sel.Close();

                db.Close();
            }

            if (sosyal == "GetirYemekDurum")
            {
                // This section has the same structure but no busy (W) button, so it offers only
                // the open and closed states.
                string SosyalID = "GetirYemekDurum-";
                string entegrasyonid = "getiryemek";
                sosyal_button(flowLayoutPanel_sosyal, 300, 40, "Sisteme Bağlı GetirYemek Hesaplarınızı Buradan Kullanabilirsiniz.", entegrasyonid + "_name", System.Drawing.Color.White, false);

                db.db_connect(sorgu.sunucu_ip());

                string queryString_Sel = "select * from tbl_ayarentegrasyon where entegrasyontur = 'GetirYemek' and entegrasyondurum = 'Y'";
                MySqlDataReader rdr_Sel = db.sql_query_select(queryString_Sel);
                while (rdr_Sel.Read())
                {
                    entegrasyonid = rdr_Sel["entegrasyonid"].ToString();
                    String entegrasyonname = rdr_Sel["entegrasyonname"].ToString();
                    String entegrasyonsayfadurum = rdr_Sel["entegrasyonsayfadurum"].ToString();
                    string entegrasyonstate = rdr_Sel["entegrasyonsayfastate"].ToString();
                    sosyal_button(flowLayoutPanel_sosyal, 130, 40, entegrasyonname, SosyalID + entegrasyonid + "_name", sosyal_button_Color(entegrasyonstate), false);
                    // Two 82 px state buttons plus the 130 px name button make 294 px, keeping the
                    // row within the 300 px header width.
                    sosyal_button(flowLayoutPanel_sosyal, 82, 40, "AÇIK", SosyalID + entegrasyonid + "_acik", System.Drawing.Color.GreenYellow, true);
                    sosyal_button(flowLayoutPanel_sosyal, 82, 40, "KAPALI", SosyalID + entegrasyonid + "_kapali", System.Drawing.Color.Red, true);
                }
                rdr_Sel.Close();

                db.Close();
            }

            if (sosyal == "TrendyolYemekDurum")
            {
                string SosyalID = "TrendyolYemekDurum-";
                string entegrasyonid = "trendyolyemek";
                sosyal_button(flowLayoutPanel_sosyal, 300, 40, "Sisteme Bağlı Trendyol Yemek Hesaplarınızı Buradan Kullanabilirsiniz.", entegrasyonid + "_name", System.Drawing.Color.White, false);

                db.db_connect(sorgu.sunucu_ip());

                string queryString_Sel = "select * from tbl_ayarentegrasyon where entegrasyontur = 'TrendyolYemek' and entegrasyondurum = 'Y'";
                MySqlDataReader rdr_Sel = db.sql_query_select(queryString_Sel);
                while (rdr_Sel.Read())
                {
                    entegrasyonid = rdr_Sel["entegrasyonid"].ToString();
                    // entegrasyonresid is read here because this section's state buttons carry it
                    // in place of entegrasyonid. The click handler matches on entegrasyonresid for
                    // this prefix.
                    string entegrasyonresid = rdr_Sel["entegrasyonresid"].ToString();
                    String entegrasyonname = rdr_Sel["entegrasyonname"].ToString();
                    String entegrasyonsayfadurum = rdr_Sel["entegrasyonsayfadurum"].ToString();
                    string entegrasyonstate = rdr_Sel["entegrasyonsayfastate"].ToString();
                    // The name button still uses entegrasyonid, because sosyal_hesap_durum builds
                    // the Names it repaints from entegrasyonid.
                    sosyal_button(flowLayoutPanel_sosyal, 130, 40, entegrasyonname + " (" + entegrasyonresid + ")", SosyalID + entegrasyonid + "_name", sosyal_button_Color(entegrasyonstate), false);
                    sosyal_button(flowLayoutPanel_sosyal, 82, 40, "AÇIK", SosyalID + entegrasyonresid + "_acik", System.Drawing.Color.GreenYellow, true);
                    sosyal_button(flowLayoutPanel_sosyal, 82, 40, "KAPALI", SosyalID + entegrasyonresid + "_kapali", System.Drawing.Color.Red, true);
                }
                rdr_Sel.Close();

                db.Close();
            }
        }

        private System.Drawing.Color sosyal_button_Color(string entegrasyonsayfadurum)
        {
            // The comparisons are exact and case-sensitive. Any code other than Y, W or N,
            // including the empty string or a lowercase 'y', keeps the default white.
            System.Drawing.Color renk = System.Drawing.Color.White;

            if (entegrasyonsayfadurum == "Y") renk = System.Drawing.Color.GreenYellow;
            if (entegrasyonsayfadurum == "W") renk = System.Drawing.Color.Orange;
            if (entegrasyonsayfadurum == "N") renk = System.Drawing.Color.Red;
            if (entegrasyonsayfadurum == "") renk = System.Drawing.Color.White;

            return renk;
        }

        private void sosyal_button(FlowLayoutPanel panel, int width, int height, string text, string name, Color color, bool enabled)
        {
            // Creates one button and appends it to panel. FlowLayoutPanel places controls in the
            // order they are added, so the order of the calls sets the on-screen layout.
            Button sosyalbutton = new Button();
            // Only a 2 px bottom margin is set, so the button widths add up exactly across a row.
            sosyalbutton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            sosyalbutton.Size = new System.Drawing.Size(width, height);
            sosyalbutton.Font = new Font("Arial Narrow", 8F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            sosyalbutton.Text = text;
            // The Name carries the routing data for sosyalbutton_Click and is the lookup key for
            // Sosyal_Button_Renk. Buttons with the same Name would all be recoloured together.
            sosyalbutton.Name = name;
            sosyalbutton.Enabled = enabled;
            sosyalbutton.BackColor = color;
            // Every button gets the same handler, whether it is enabled or not; disabled buttons
            // simply never raise Click.
            sosyalbutton.Click += new System.EventHandler(this.sosyalbutton_Click);
            panel.Controls.Add(sosyalbutton);
        }

        private void sosyalbutton_Click(object sender, EventArgs e)
        {
            // Decodes the Name built in sosyal_hesap. For example, 'Lezzet35Durum-42_yogun' gives
            // the section 'Lezzet35Durum', the id '42' (the text between the first '-' and the
            // first '_') and the suffix 'yogun'.
            Button sosyalbutton = (Button)sender;
            string sosyalID = sosyalbutton.Name;
            string sosyaldurum = sosyalID.Substring(0, sosyalID.IndexOf("-"));
            string sosyalentegrasyonid = sosyalID.Substring(sosyalID.IndexOf("-") + 1, (sosyalID.IndexOf("_") - sosyalID.IndexOf("-") - 1));
            string duzenlenecekdurum = sosyalID.Substring(sosyalID.IndexOf("_") + 1); ;
            // The suffixes acik, yogun and kapali become the stored codes Y, W and N, the same
            // codes sosyal_button_Color reads back. So the 'yogun' suffix from the example is
            // stored as 'W'.
            if (duzenlenecekdurum == "acik") duzenlenecekdurum = "Y";
            if (duzenlenecekdurum == "yogun") duzenlenecekdurum = "W";
            if (duzenlenecekdurum == "kapali") duzenlenecekdurum = "N";
            // The id is escaped with MySqlHelper.EscapeString because it is spliced into the
            // quoted condition strings below.
            string guvenliid = MySqlHelper.EscapeString(sosyalentegrasyonid);

            // The company branch passes an empty condition and no id to Veri_Guncelle. It writes
            // firmadurum and entegrasyonsayfadurum and raises entegrasyonupdate.
            if (sosyaldurum == "FirmaDurum")
            {
                sorgu.Veri_Guncelle("tbl_ayar", "", "firmadurum", duzenlenecekdurum);
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonsayfadurum", duzenlenecekdurum);
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonupdate", "Y");
            }

            // Each per-account branch first writes the new code to entegrasyonsayfadurum, then
            // sets entegrasyonupdate to 'Y' for the same row, matched by entegrasyonid.
            if (sosyaldurum == "quateRexDurum")
            {
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + guvenliid + "'", "entegrasyonsayfadurum", duzenlenecekdurum);
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + guvenliid + "'", "entegrasyonupdate", "Y");
            }

            if (sosyaldurum == "Lezzet35Durum")
            {
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + guvenliid + "'", "entegrasyonsayfadurum", duzenlenecekdurum);
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + guvenliid + "'", "entegrasyonupdate", "Y");
            }

            if (sosyaldurum == "YemekSepetiDurum")
            {
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + guvenliid + "'", "entegrasyonsayfadurum", duzenlenecekdurum);
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + guvenliid + "'", "entegrasyonupdate", "Y");
            }

            if (sosyaldurum == "GetirYemekDurum")
            {
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + guvenliid + "'", "entegrasyonsayfadurum", duzenlenecekdurum);
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonid = '" + guvenliid + "'", "entegrasyonupdate", "Y");
            }

            if (sosyaldurum == "TrendyolYemekDurum")
            {
                // This prefix matches rows by entegrasyonresid, because its state buttons carry
                // that value in their Names.
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonresid = '" + guvenliid + "'", "entegrasyonsayfadurum", duzenlenecekdurum);
                sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "entegrasyonresid = '" + guvenliid + "'", "entegrasyonupdate", "Y");
            }

            // The panel is emptied before the rebuild because sosyal_hesap only appends; without
            // Clear the section would appear twice. Panel_Sosyal_Kapat then hides panel_sosyal and
            // resets the counter.
            flowLayoutPanel_sosyal.Controls.Clear();
            sosyal_hesap(sosyaldurum);
            Panel_Sosyal_Kapat();
        }

        private void sosyal_hesap_durum()
        {
            // Panel_Sosyal counts the calls made while flowLayoutPanel_sosyal is visible. On the
            // tenth such call, Panel_Sosyal_Kapat closes the panel and resets the counter to 0.
            if (flowLayoutPanel_sosyal.Visible) Panel_Sosyal++;
            if (Panel_Sosyal == 10) Panel_Sosyal_Kapat();

            // button_firma takes its colour from tbl_ayar.firmadurum through the same Y/W/N
            // mapping.
            string firmaKisitlamaDurum = sorgu.Veri_Bul("tbl_ayar", "", "firmadurum", "*");
            button_firma.BackColor = sosyal_button_Color(firmaKisitlamaDurum);
            db.db_connect(sorgu.sunucu_ip());
            // Every integration row is read, active or not, but the summary colour computed below
            // looks only at active rows of each type.
            string queryString_Sel = "select * from tbl_ayarentegrasyon";
            MySqlDataReader rdr_Sel = db.sql_query_select(queryString_Sel);
            while (rdr_Sel.Read())
            {
                string ID = rdr_Sel["entegrasyonid"].ToString();
                string entegrasyonturu = rdr_Sel["entegrasyontur"].ToString();
                string isim = rdr_Sel["entegrasyonname"].ToString();
                string entegrasyonsayfadurum = rdr_Sel["entegrasyonsayfadurum"].ToString();
                string entegrasyonsayfastate = rdr_Sel["entegrasyonsayfastate"].ToString();
                // The condition groups the active rows of this row's type by
                // entegrasyonsayfastate, orders the groups by count descending and keeps one. The
                // summary colour therefore follows the most common state: for example, states Y, Y
                // and N give Y, which is green-yellow.
                string SosyalKisitlamaDurum = sorgu.Veri_Bul("tbl_ayarentegrasyon", "entegrasyontur = '" + MySqlHelper.EscapeString(entegrasyonturu) + "' and entegrasyondurum = 'Y' group by entegrasyonsayfastate order by count(*) desc limit 1", "entegrasyonsayfastate", "*");

                // For each known type, the summary button is recoloured first, then the matching
                // panel button by the Name sosyal_hesap gave it. A type without a branch here
                // changes nothing.
                if (entegrasyonturu == "YemekSepeti")
                {
                    button_yemeksepeti.BackColor = sosyal_button_Color(SosyalKisitlamaDurum);
                    Sosyal_Button_Renk("YemekSepetiDurum-" + ID + "_name", entegrasyonsayfastate);
                }

                if (entegrasyonturu == "GetirYemek")
                {
                    button_getiryemek.BackColor = sosyal_button_Color(SosyalKisitlamaDurum);
                    Sosyal_Button_Renk("GetirYemekDurum-" + ID + "_name", entegrasyonsayfastate);
                }

                if (entegrasyonturu == "TrendyolYemek")
                {
                    button_trendyolyemek.BackColor = sosyal_button_Color(SosyalKisitlamaDurum);
                    Sosyal_Button_Renk("TrendyolYemekDurum-" + ID + "_name", entegrasyonsayfastate);
                }

                if (entegrasyonturu == "1001Sipariş")
                {
                    button_1001.BackColor = sosyal_button_Color(SosyalKisitlamaDurum);
                    Sosyal_Button_Renk("quateRexDurum-" + ID + "_name", entegrasyonsayfastate);
                }

            }
            rdr_Sel.Close();
            db.Close();
        }

        private void Sosyal_Button_Renk(string name, string durum)
        {
            // Only controls whose Name equals name are recoloured. When the panel is empty or
            // shows another section, nothing matches and nothing changes.
            foreach (Control x in flowLayoutPanel_sosyal.Controls)
            {
                if (x.Name == name)
                    x.BackColor = sosyal_button_Color(durum);
            }
        }

        private void Panel_Sosyal_Kapat()
        {
            // Hides the outer panel_sosyal, clears sosyalbaslik and resets the counter used by
            // sosyal_hesap_durum. The controls inside flowLayoutPanel_sosyal are left in place.
            panel_sosyal.Visible = false;
            sosyalbaslik = string.Empty;
            Panel_Sosyal = 0;
        }

        //---------------------------------------------------------------Sipariş Sayfaları Bölümü

        private void toolStripButton_tumu_Click(object sender, EventArgs e)
        {
            // Both filter columns are reset to comma-wrapped token lists such as ',MASA,TEL,...,'.
            // Every menu item is then checked so the menus match the stored lists.
            CodeDB.Veritabanı("update tbl_ayarprogram set firmakisitlamasiparis = ',MASA,TEL,SALON,YS,TY,1001,GY,WEB,',firmakisitlamadurum = ',ONAY,IPTAL,TESLIM,BEKLIYOR,RED,'");
            toolStripMenuItem_siparis_tel.Checked = true;
            toolStripMenuItem_siparis_ys.Checked = true;
            toolStripMenuItem_siparis_gy.Checked = true;
            toolStripMenuItem_siparis_ty.Checked = true;
            toolStripMenuItem_siparis_1001.Checked = true;
            toolStripMenuItem_siparis_masa.Checked = true;
            toolStripMenuItem_siparis_salon.Checked = true;
            toolStripMenuItem_bekliyor.Checked = true;
            toolStripMenuItem_onay.Checked = true;
            toolStripMenuItem_teslim.Checked = true;
            toolStripMenuItem_iptal.Checked = true;
            toolStripMenuItem_red.Checked = true;
            // The search box gets its prompt text back, ara_islem is emptied, and the courier
            // filter (eleman_islem and its button text) is reset before the list reloads.
            toolStripTextBox_ara.Text = "Adres Ara ?";
            ara_islem = string.Empty;
            eleman_islem = "";
            toolStripDropDownButton_kurye.Text = "Kurye Seç ?";
            // The reload runs last, so it sees the settings just rewritten above.
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_siparis_tel_Click(object sender, EventArgs e)
        {
            // Passes the item's current Checked state and its token to Dizi_Toplu for the
            // firmakisitlamasiparis column, then reloads the list. The other source items below
            // follow the same pattern with their own tokens.
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_siparis_tel.Checked, "tbl_ayarprogram", "firmakisitlamasiparis", "TEL", null);
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_siparis_ys_Click(object sender, EventArgs e)
        {
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_siparis_ys.Checked, "tbl_ayarprogram", "firmakisitlamasiparis", "YS", null);
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_siparis_gy_Click(object sender, EventArgs e)
        {
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_siparis_gy.Checked, "tbl_ayarprogram", "firmakisitlamasiparis", "GY", null);
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_siparis_ty_Click(object sender, EventArgs e)
        {
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_siparis_ty.Checked, "tbl_ayarprogram", "firmakisitlamasiparis", "TY", null);
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_siparis_1001_Click(object sender, EventArgs e)
        {
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_siparis_1001.Checked, "tbl_ayarprogram", "firmakisitlamasiparis", "1001", null);
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_siparis_masa_Click(object sender, EventArgs e)
        {
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_siparis_masa.Checked, "tbl_ayarprogram", "firmakisitlamasiparis", "MASA", null);
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_siparis_salon_Click(object sender, EventArgs e)
        {
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_siparis_salon.Checked, "tbl_ayarprogram", "firmakisitlamasiparis", "SALON", null);
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_bekliyor_Click(object sender, EventArgs e)
        {
            // The status items use the firmakisitlamadurum column instead, with the tokens
            // BEKLIYOR, ONAY, TESLIM, IPTAL and RED.
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_bekliyor.Checked, "tbl_ayarprogram", "firmakisitlamadurum", "BEKLIYOR", null);
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_onay_Click(object sender, EventArgs e)
        {
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_onay.Checked, "tbl_ayarprogram", "firmakisitlamadurum", "ONAY", null);
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_teslim_Click(object sender, EventArgs e)
        {
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_teslim.Checked, "tbl_ayarprogram", "firmakisitlamadurum", "TESLIM", null);
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_iptal_Click(object sender, EventArgs e)
        {
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_iptal.Checked, "tbl_ayarprogram", "firmakisitlamadurum", "IPTAL", null);
            toplam_siparis_listele();
        }

        private void toolStripMenuItem_red_Click(object sender, EventArgs e)
        {
            CodeSorgu.Dizi_Toplu(toolStripMenuItem_red.Checked, "tbl_ayarprogram", "firmakisitlamadurum", "RED", null);
            toplam_siparis_listele();
        }

        private void toolStripDropDownButton_kurye_Click(object sender, EventArgs e)
        {
            // Clicking the courier button clears only the courier filter and restores its prompt
            // text.
            eleman_islem = "";
            toolStripDropDownButton_kurye.Text = "Kurye Seç ?";
            toplam_siparis_listele();
        }

        private void toolStripSplitButton_tumu_ButtonClick(object sender, EventArgs e)
        {
            // Resets only the status list and its menu checks; the source list and the search are
            // left as they are.
            CodeDB.Veritabanı("update tbl_ayarprogram set firmakisitlamadurum = ',ONAY,IPTAL,TESLIM,BEKLIYOR,RED,'");
            toolStripMenuItem_bekliyor.Checked = true;
            toolStripMenuItem_onay.Checked = true;
            toolStripMenuItem_teslim.Checked = true;
            toolStripMenuItem_iptal.Checked = true;
            toolStripMenuItem_red.Checked = true;
            toplam_siparis_listele();
        }

        private void toolStripSplitButton_Sipariş_ButtonClick(object sender, EventArgs e)
        {
            // Resets only the source list and its menu checks; the status filters are left
            // untouched.
            CodeDB.Veritabanı("update tbl_ayarprogram set firmakisitlamasiparis = ',MASA,TEL,SALON,YS,TY,1001,GY,WEB,'");
            toolStripMenuItem_siparis_tel.Checked = true;
            toolStripMenuItem_siparis_ys.Checked = true;
            toolStripMenuItem_siparis_gy.Checked = true;
            toolStripMenuItem_siparis_ty.Checked = true;
            toolStripMenuItem_siparis_1001.Checked = true;
            toolStripMenuItem_siparis_masa.Checked = true;
            toolStripMenuItem_siparis_salon.Checked = true;
            toplam_siparis_listele();
        }

        private void toolStripButton_arasifirla_Click(object sender, EventArgs e)
        {
            // Clears only the address search and then reloads the list.
            toolStripTextBox_ara.Text = "Adres Ara ?";
            ara_islem = string.Empty;
            toplam_siparis_listele();
        }

        private void menuStrip_menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void timer_Lisans_Tick(object sender, EventArgs e)
        {
            // Lisans_Hesap runs on every tick of timer_Lisans.
            Lisans_Hesap();
        }

        private void button_Lisans_Click(object sender, EventArgs e)
        {
            // Both values are read from the ZalreTix registry key. Only the exact string "true"
            // switches to the trial shop page.
            string beta = CodeTool.Registry("betaposs", null, false, "ZalreTix");
            string telefon = CodeTool.Registry("kgsm", null, false, "ZalreTix");
            // The kgsm phone value is appended as the Telefon query value, followed by the #sepet
            // fragment. The resulting address is passed to CodeTool.Chrome with the page title.
            string values = "https://www.order-shop.example/?Telefon=" + telefon + "#sepet";
            if (beta == "true") values = "https://www.trial-shop.example/?Telefon=" + telefon + "#sepet";
            CodeTool.Chrome(values, "Ödeme Sayfası");
        }

        //---------------------------------------------------------------Firma Entegrasyon ve Sipariş Kontrol Bölümü

        private void timer_Entegrasyon_Tick(object sender, EventArgs e)
        {
            // Each tick calls Veri_Guncelle on entegrasyonupdate with an empty condition. This is
            // the same flag that the click handler raises for a single account.
            sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonupdate", "Y");
        }

        private void timer_SiparişKontrol_Tick(object sender, EventArgs e)
        {
            // Phone orders are checked before online orders on each tick, and both checks run on
            // the UI thread inside the timer callback.
            // Mono never raises SerialPort.DataReceived: there the caller ID port is read on this tick.
            if (Type.GetType("Mono.Runtime") != null && serialPort_CID.IsOpen && serialPort_CID.BytesToRead > 0) serialPort_CID_DataReceived(serialPort_CID, null);
            siparis_kontrol_tel();
            siparis_kontrol_online();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only when the designer added components to the form.
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
