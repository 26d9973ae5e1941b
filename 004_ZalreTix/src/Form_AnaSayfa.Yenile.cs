/*
 * Part of the main form: it runs a periodic refresh and handles order-grid clicks and courier
 * assignment. timer_yenile_Tick drives the cycle. It exits when the firm is inactive, or when the
 * service process is missing on a local, non-test setup. It then reloads order and branch lists on
 * request, updates the status labels and runs the message, warning and mini-program checks. For
 * program type "S" it also starts integration helpers, evaluates working hours with Firma_Mesai
 * and prints pending orders with Yazdir_Islem. Grid click handlers copy the selected row into
 * shared form fields, which the double-click handlers and courier assignment read afterwards, so a
 * click must come first. Courier assignment updates order, member and cash data, sends SMS through
 * sms_islem, kurye_sms and musteri_sms, then refreshes the lists.
 */
#region using

#endregion
#region using Default
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using System.Media;
using System.Linq;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Management;
using Newtonsoft.Json;
#endregion
#region using User

using ZalreTix.Properties;

using CaltaNix;


#endregion

namespace ZalreTix
{
    public partial class Form_AnaSayfa : Form
    {
        #region Default_değerler
        #endregion
        #region User_değerler
        /// <summary>
        /// Makes a value fit for a single-quoted SQL literal: null becomes an empty string and
        /// anything else goes through MySqlHelper.EscapeString, which backslash-escapes quotes, so
        /// an id such as O'1 becomes O\'1 instead of closing the literal early.
        /// </summary>
        private static string SqlDeger(string deger)
        {
            return deger == null ? "" : MySqlHelper.EscapeString(deger);
        }
        /// <summary>
        /// Shutdown checks run first, so nothing else is queried on a tick where the firm is
        /// inactive or the service is gone.
        /// </summary>
        private void timer_yenile_Tick(object sender, EventArgs e)
        {
            if (sorgu.firmaaktif() == false)
            {
                // Both timers are stopped before leaving; Environment.Exit ends the process at
                // once, so nothing after it in this handler runs.
                timer_yenile.Enabled = false;
                timer_SiparişKontrol.Enabled = false;
                cikis_iptal = true;
                Environment.Exit(0);
            }
            // The service-process check applies only outside test mode and when the database
            // server is localhost; a remote server skips it.
            if (sorgu.test() == false && sorgu.sunucu_ip() == "localhost")
            {
                if (CodeTool.Prosesler("ZalreTixService").Length < 1)
                {
                    // Timers are stopped before the message box because MessageBox.Show pumps
                    // messages, and a running WinForms timer could otherwise tick again underneath
                    // it.
                    timer_yenile.Enabled = false;
                    timer_SiparişKontrol.Enabled = false;
                    cikis_iptal = true;
                    MessageBox.Show(ProgramAd + " Servis Algılanmadı. Programınız Kapatılacak.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Application.Exit returns to its caller, so the rest of this tick still runs
                    // after the box is closed.
                    Application.Exit();
                }
            }
            // yenile is a one-shot flag: the three lists reload once, and the flag is cleared so
            // later ticks skip them until something sets it again.
            if (yenile)
            {
                toplam_siparis_listele();
                siparis_adet();
                siparis_listele();
                yenile = false;
            }
            // A refresh request reported by sorgu.yenile is acknowledged with yenile_kapat only
            // after the reload, so the same request is not served twice.
            if (sorgu.yenile())
            {
                toplam_siparis_listele();
                siparis_listele();
                sorgu.yenile_kapat();
            }
            // subeyenile in tbl_ayarprogram works as a shared flag: "Y" reloads the branch list,
            // and writing "N" back makes the reload happen once per request.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "subeyenile", "*") == "Y")
            {
                sube_listele();
                sorgu.Veri_Guncelle("tbl_ayarprogram", "", "subeyenile", "N");
            }
            // Everything from here runs on every tick, and each label is a fresh query, so the
            // timer interval sets how often the database is read.
            goster_gizle();
            Text = ProgramAd + " - " + sorgu.firmaad_bul();
            toolStripStatusLabel_smsbakiye.Text = "SMS Bakiye : " + sorgu.sms_bakiye().ToString();
            toolStripStatusLabel_uye.Text = "Üye Sayısı : " + sorgu.uye_sayisi();
            toolStripStatusLabel_saat.Text = "Saat : " + DateTime.Now.ToLongTimeString();
            toolStripDropDownButton_brosurgunluk.Text = "e-Brosur : " + sorgu.brosur_gunluk_gosterim();
            toplam0ToolStripMenuItem.Text = "Toplam : " + sorgu.brosur_toplam_gosterim();
            beklet_kontrol();
            mesaj_kontrol();
            uyari_kontrol();
            miniprogram_kontrol();
            // The registry value programtip decides the extra work; only "S" starts integration
            // helpers, evaluates working hours and prints orders.
            string programtip = tool.Registry_VeriOku("programtip").ToString();
            if (programtip == "S")
            {
                // Each count comes back as text and is compared with "0", so any active row of
                // that integration type launches its helper program on this tick.
                string ysadet = sorgu.Veri_Sayi("tbl_ayarentegrasyon", "entegrasyontur = 'YemekSepeti' and entegrasyondurum = 'Y'");
                string gyadet = sorgu.Veri_Sayi("tbl_ayarentegrasyon", "entegrasyontur = 'GetirYemek' and entegrasyondurum = 'Y'");
                string adet1001 = sorgu.Veri_Sayi("tbl_ayarentegrasyon", "entegrasyontur = '1001Sipariş' and entegrasyondurum = 'Y'");
                string tyadet = sorgu.Veri_Sayi("tbl_ayarentegrasyon", "entegrasyontur = 'TrendyolYemek' and entegrasyondurum = 'Y'");
                if (ysadet != "0") sorgu.program_baslat("ZalreTixYSService");
                if (gyadet != "0") sorgu.program_baslat("DalveRen");
                if (adet1001 != "0") sorgu.program_baslat("ZalreTix1001Service");
                if (tyadet != "0") sorgu.program_baslat("ZalreTixTYService");
                // Working hours are evaluated before printing on every tick of type "S".
                Firma_Mesai();
                Yazdir_Islem();
            }
            sosyal_hesap_durum();
        }
        /// <summary>
        /// Takes at most one order flagged for printing per call (limit 1) and clears its flags
        /// after printing, so a backlog of N flagged orders drains one order per tick. Printing
        /// comes before the flag is reset, so if Yazdır throws, the row stays flagged and is picked
        /// again on a later tick.
        /// </summary>
        public void Yazdir_Islem()
        {
            DataTable tablo;
            tablo = CodeDB.Veritabanı("select siparisid,yazdir,adisyon_yazdir from tbl_siparis where yazdir = 'Y' or adisyon_yazdir = 'Y' limit 1");
            // Rows are processed only when DataTable_Tek does not return the string "false".
            if (CodeÖzellik.DataTable_Tek(tablo, false) != "false")
            {
                foreach (DataRow dr1 in tablo.Rows)
                {

                    string siparisid = dr1["siparisid"].ToString();
                    string yazdir = dr1["yazdir"].ToString();
                    string adisyon_yazdir = dr1["adisyon_yazdir"].ToString();

                    // An order can carry both flags; the order print and the bill print are
                    // handled independently in the same pass.
                    if (yazdir == "Y")
                    {
                        CodeSorgu.Yazdır("SİPARİŞ", false, siparisid);
                        // After the order print, yazdir is cleared and every detail line of that
                        // order is marked yazildi.
                        CodeDB.Veritabanı($"update tbl_siparis set yazdir = 'N' where siparisid = '{SqlDeger(siparisid)}'");
                        CodeDB.Veritabanı($"update tbl_siparisdetay set yazildi = 'Y' where siparisid = '{SqlDeger(siparisid)}'");
                    }

                    if (adisyon_yazdir == "Y")
                    {
                        CodeSorgu.Yazdır("ADİSYON", true, siparisid);
                        // After the bill prints, adisyon is set to 'Y' and adisyon_yazdir cleared
                        // in one update.
                        CodeDB.Veritabanı($"update tbl_siparis set adisyon = 'Y',adisyon_yazdir = 'N' where siparisid = '{SqlDeger(siparisid)}'");
                    }

                }
            }
        }
        /// <summary>
        /// Reads firmamesai and decides whether the business is inside its working hours, looking
        /// at both today's and yesterday's schedule so a shift running past midnight still counts.
        /// The stored text is a comma-separated list of entries, and each entry is split on ';'
        /// into three parts: the day name followed by "Durum=" and a status, then a start time and
        /// an end time, each taken after the first '='. Day names are matched against
        /// DateTime.Now.ToString("dddd"), which follows the current culture, so the stored names
        /// must be in the same language.
        /// </summary>
        private void Firma_Mesai()
        {
            string mesai = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı($"select firmamesai from tbl_ayarprogram"), false);
            // An empty setting skips the whole check; firmadurum, Mesai_Durum and the tables stay
            // untouched.
            if (mesai != "")
            {
                // Starts as "Y" and only changes once the windows for both today and yesterday
                // have been found.
                string firmadurum = "Y";
                string bugun = DateTime.Now.ToString("dddd");
                string bugundurum = "KAPALI";
                string bugunbas = "";
                string bugunbit = "";
                string dunkugun = DateTime.Now.AddDays(-1).ToString("dddd");
                string dunkudurum = "KAPALI";
                string dunkubas = "";
                string dunkubit = "";
                foreach (string item in CodeSorgu.Dizi_Array(mesai, ','))
                {
                    ArrayList itemdizi = CodeSorgu.Dizi_Array(item, ';');
                    // gun is the text before "Durum=", and the other parts are the text after the
                    // first '='. For an entry "<day>Durum=AÇIK;key=09:00;key=02:00" this gives the
                    // day name, "AÇIK", "09:00" and "02:00". An entry without "Durum=" makes
                    // Substring throw, and nothing in this method catches it.
                    string gun = CodeÖzellik.Yazı(itemdizi[0], false).Substring(0, CodeÖzellik.Yazı(itemdizi[0], false).IndexOf("Durum="));
                    string durum = CodeÖzellik.Yazı(itemdizi[0], false).Substring(CodeÖzellik.Yazı(itemdizi[0], false).IndexOf("=") + 1);
                    string basla = CodeÖzellik.Yazı(itemdizi[1], false).Substring(CodeÖzellik.Yazı(itemdizi[1], false).IndexOf("=") + 1);
                    string bitir = CodeÖzellik.Yazı(itemdizi[2], false).Substring(CodeÖzellik.Yazı(itemdizi[2], false).IndexOf("=") + 1);

                    if (bugun == gun)
                    {
                        bugundurum = durum;
                        // A start at or after the end means the shift crosses midnight, so the end
                        // goes on tomorrow's date: start 18:00 and end 02:00 give today 18:00 to
                        // tomorrow 02:00. Equal times such as 00:00 and 00:00 also become a full
                        // 24-hour span.
                        if (Convert.ToDateTime(basla) >= Convert.ToDateTime(bitir))
                        {
                            bugunbas = DateTime.Now.ToString("d") + " " + basla;
                            bugunbit = DateTime.Now.AddDays(1).ToString("d") + " " + bitir;
                        }
                        else
                        {
                            bugunbas = DateTime.Now.ToString("d") + " " + basla;
                            bugunbit = DateTime.Now.ToString("d") + " " + bitir;
                        }

                    }
                    if (dunkugun == gun)
                    {
                        dunkudurum = durum;
                        // Same rule shifted back one day: yesterday 18:00 to 02:00 becomes
                        // yesterday 18:00 to today 02:00, the window that can still be open in the
                        // early hours.
                        if (Convert.ToDateTime(basla) >= Convert.ToDateTime(bitir))
                        {
                            dunkubas = DateTime.Now.AddDays(-1).ToString("d") + " " + basla;
                            dunkubit = DateTime.Now.ToString("d") + " " + bitir;
                        }
                        else
                        {
                            dunkubas = DateTime.Now.AddDays(-1).ToString("d") + " " + basla;
                            dunkubit = DateTime.Now.AddDays(-1).ToString("d") + " " + bitir;
                        }
                    }

                    // Evaluation waits until both days have been seen; because it sits inside the
                    // loop, it runs again after every later entry using the same four strings.
                    if (dunkubas != "" && dunkubit != "" && bugunbas != "" && bugunbit != "")
                    {

                        // Until yesterday's window has ended, yesterday's status decides; after
                        // that, only today's window does. Example: yesterday AÇIK 18:00 to 02:00
                        // and now today 01:00. Now is not past today 02:00, so yesterday's window
                        // applies, and since 01:00 falls inside it the result is "Y". At 03:00 the
                        // check moves to today's window.
                        if (DateTime.Now > Convert.ToDateTime(dunkubit))
                        {
                            if (bugundurum == "AÇIK")
                            {
                                if (Convert.ToDateTime(bugunbas) <= DateTime.Now && Convert.ToDateTime(bugunbit) >= DateTime.Now) { firmadurum = "Y"; }
                                else firmadurum = "N";
                            }
                            else
                                firmadurum = "N";
                        }
                        else
                        {
                            if (dunkudurum == "AÇIK")
                            {

                                if (Convert.ToDateTime(dunkubas) <= DateTime.Now && Convert.ToDateTime(dunkubit) >= DateTime.Now) { firmadurum = "Y"; }
                                else firmadurum = "N";
                            }
                            else
                                firmadurum = "N";
                        }
                    }


                    // Mesai_Durum records whether an open state has been seen. While it is false,
                    // every "N" rewrites the closed flags and an open result only sets
                    // Mesai_Durum. Once it is true, the first "N" writes firmadurum "N",
                    // entegrasyonsayfadurum "N" and entegrasyonupdate "Y", then resets it to
                    // false. Nothing here writes an open state to the tables.
                    if (Mesai_Durum == false)
                    {
                        if (firmadurum == "Y")
                        {
                            Mesai_Durum = true;
                        }
                        if (firmadurum == "N")
                        {
                            sorgu.Veri_Guncelle("tbl_ayar", "", "firmadurum", "N");
                            sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonsayfadurum", "N");
                            sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonupdate", "Y");
                        }
                    }
                    else
                    {
                        if (firmadurum == "Y")
                        { }
                        if (firmadurum == "N")
                        {
                            sorgu.Veri_Guncelle("tbl_ayar", "", "firmadurum", "N");
                            sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonsayfadurum", "N");
                            sorgu.Veri_Guncelle("tbl_ayarentegrasyon", "", "entegrasyonupdate", "Y");
                            Mesai_Durum = false;
                        }

                    }


                }
            }

        }
        /// <summary>
        /// When tbl_ayar.miniprogram is "Y", order, definition, cash, map, settings and courier
        /// controls are disabled; nothing in this method enables them again for other values.
        /// </summary>
        private void miniprogram_kontrol()
        {
            string url = sorgu.Veri_Bul("tbl_ayar", "", "miniprogram", "*");
            if (url == "Y")
            {
                ToolStripMenuItem_Telefon_Siparis.Enabled = false;
                hızlıSiparişToolStripMenuItem.Enabled = false;
                toolStripMenuItem_masa.Enabled = false;
                ToolStripMenuItem_uruntanımlama.Enabled = false;
                ToolStripMenuItem_üyeİşlemleri.Enabled = false;
                ToolStripMenuItem_tanımlar.Enabled = false;
                ToolStripMenuItem_kasa.Enabled = false;
                haritaToolStripMenuItem.Enabled = false;
                ToolStripMenuItem_firmaAyarlar.Enabled = false;
                EntegrasyonAyarToolStripMenuItem.Enabled = false;
                button_mesaj.Enabled = false;
                button_yemeksepeti.Enabled = false;
                toolStripDropDownButton_kurye.Enabled = false;
                listView_kuryeler.Enabled = false;

                // programıkucult makes the Hide happen once, so a window the user brings back is
                // not hidden again on the next tick.
                if (programıkucult == false)
                {
                    Hide();
                    programıkucult = true;
                }

                // On every tick while the setting is "Y", the quoted executable path is written
                // under the value name CyvaTra in the current user's Run key; the quotes keep
                // paths with spaces intact.
                RegistryKey Reg_Ayarlar = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                Reg_Ayarlar.SetValue("CyvaTra", "\"" + Application.ExecutablePath + "\"");
            }
        }
        /// <summary>
        /// A non-empty id from Uyari_Kontrol opens a Form_Bildirim for that warning through
        /// form_kontrol; any exception is discarded so the tick continues.
        /// </summary>
        private void uyari_kontrol()
        {
            try
            {
                string uyariid = sorgu.Uyari_Kontrol();
                if (uyariid != "")
                {
                    Form_Bildirim frm = new Form_Bildirim();
                    frm.uyariid = uyariid;
                    sorgu.form_kontrol(frm);
                }
            }
            catch
            {

            }
        }


        #endregion

        #region eksikürünbildirim

        #endregion
        /// <summary>
        /// mesaj_sayi holds the last seen message count. Any change, up or down, shows the balloon
        /// and swaps the button image, and then the stored count is refreshed so the same count
        /// does not alert twice.
        /// </summary>
        private void mesaj_kontrol()
        {
            try
            {

                if (mesaj_sayi != sorgu.mesaj_sayisi())
                {
                    MyIcon.ShowBalloonTip(5, "Mesajlaşma Sistemi !", "Yeni Mesajınız Var !", ToolTipIcon.Info);
                    button_mesaj.Image = Resources.mesaj_okunmadi;
                    mesaj_sayi = sorgu.mesaj_sayisi();
                }
            }
            catch { }
        }
        #region tablodesingberrakırenk
        /// <summary>
        /// Copies the clicked row into the fields read later by the double-click handler,
        /// KuryeIslemDurum and listView_kuryeler_MouseClick. Here durum is filled from the
        /// kuryeislem column, while dataGridView_siparis_CellClick fills it from the durum column.
        /// </summary>
        private void dataGridView_toplam_siparisler_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                kasaid = dataGridView_toplam_siparisler.CurrentRow.Cells["kasaid"].Value.ToString();
                kuryeislem = dataGridView_toplam_siparisler.CurrentRow.Cells["kuryeislem"].Value.ToString();
                siparistur = dataGridView_toplam_siparisler.CurrentRow.Cells["siparistur"].Value.ToString();
                siparisid = dataGridView_toplam_siparisler.CurrentRow.Cells["siparisid"].Value.ToString();
                durum = dataGridView_toplam_siparisler.CurrentRow.Cells["kuryeislem"].Value.ToString();
                odemezaman = dataGridView_toplam_siparisler.CurrentRow.Cells["odemezaman"].Value.ToString();
                // For "GY" orders the button state depends on two timestamps. With no teslimzaman,
                // the normal state applies. With teslimzaman set but no ononayzaman, both courier
                // buttons are disabled. With both set, the normal state applies again.
                if (siparistur == "GY")
                {
                    string teslimzaman = sorgu.Veri_Bul("tbl_siparis", "siparisid = '" + SqlDeger(siparisid) + "'", "teslimzaman", "*");
                    string ononayzaman = sorgu.Veri_Bul("tbl_siparis", "siparisid = '" + SqlDeger(siparisid) + "'", "ononayzaman", "*");
                    if (teslimzaman == "")
                        KuryeIslemDurum();
                    else
                    {
                        if (ononayzaman == "")
                        {
                            button_yolda.Enabled = false;
                            button_teslim.Enabled = false;
                        }
                        else
                            KuryeIslemDurum();
                    }
                }
                else
                    KuryeIslemDurum();

            }
            catch
            {

            }
        }

        /// <summary>
        /// Keeps the two buttons in step with BEKLIYOR, then YOLDA, then TESLIM. Waiting enables
        /// only button_yolda, on the way enables only button_teslim, and delivered disables both.
        /// Any other value, such as IPTAL or RED, leaves the buttons as they were.
        /// </summary>
        private void KuryeIslemDurum()
        {
            if (kuryeislem == "BEKLIYOR")
            {
                button_yolda.Enabled = true;
                button_yolda.Enabled = true;
                button_teslim.Enabled = false;
            }
            else if (kuryeislem == "YOLDA")
            {
                button_yolda.Enabled = false;
                button_teslim.Enabled = true;
            }
            else if (kuryeislem == "TESLIM")
            {
                button_yolda.Enabled = false;
                button_teslim.Enabled = false;
            }
        }
        /// <summary>
        /// Relies on the fields set by the preceding CellClick; orders whose courier state is IPTAL
        /// do not open. When Siparis_Guvenlik_Zaman rejects odemezaman, OK opens Form_YoneticiGiris
        /// with islem "Form_Siparis" and the order's id and type, and Cancel does nothing.
        /// </summary>
        private void dataGridView_toplam_siparisler_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (durum != "IPTAL")
                {
                    if (sorgu.Siparis_Guvenlik_Zaman(odemezaman) == false)
                    {
                        DialogResult mesaj = MessageBox.Show("Sipariş Güvenlik Süresi Geçmiş. Siparişi Yönetici Açabilir!", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                        if (mesaj == DialogResult.OK)
                        {
                            Form_YoneticiGiris frm = new Form_YoneticiGiris();
                            frm.islem = "Form_Siparis";
                            frm.siparisid = siparisid;
                            frm.siparistur = siparistur;
                            sorgu.form_kontrol(frm);
                        }
                    }
                    else
                        Siparis_Ac();
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the editor that matches siparistur, passing the order id and the incoming-order id
        /// found from it; "MASA" also receives kasaid. The "1001" test starts a new if chain, but
        /// the type strings are distinct, so at most one form opens. An unknown type opens nothing
        /// and still sets kontrol to false.
        /// </summary>
        private void Siparis_Ac()
        {
            if (siparistur == "WEB" || siparistur == "MOBIL" || siparistur == "ROBOT")
            {
                Form_WebSiparis frm = new Form_WebSiparis();
                frm.siparisid = siparisid;
                frm.gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
                sorgu.form_kontrol(frm);

            }
            if (siparistur == "YS")
            {
                Form_YSSiparis frm = new Form_YSSiparis();
                frm.siparisid = siparisid;
                frm.gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
                sorgu.form_kontrol(frm);
            }
            if (siparistur == "GY")
            {
                Form_GYSiparis frm = new Form_GYSiparis();
                frm.siparisid = siparisid;
                frm.gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
                sorgu.form_kontrol(frm);
            }
            if (siparistur == "TY")
            {
                Form_TYSiparis frm = new Form_TYSiparis();
                frm.siparisid = siparisid;
                frm.gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
                sorgu.form_kontrol(frm);
            }
            if (siparistur == "1001")
            {
                Form_quateRex frm = new Form_quateRex();
                frm.siparisid = siparisid;
                frm.gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
                sorgu.form_kontrol(frm);
            }
            else if (siparistur == "TEL")
            {
                Form_Siparis frm = new Form_Siparis();
                frm.siparisid = siparisid;
                frm.gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
                sorgu.form_kontrol(frm);
            }
            else if (siparistur == "SALON")
            {
                Form_HizliSiparis frm = new Form_HizliSiparis();
                frm.siparisid = siparisid;
                frm.gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
                sorgu.form_kontrol(frm);
            }
            else if (siparistur == "MASA")
            {
                Form_MasaKapatAyar frm = new Form_MasaKapatAyar();
                frm.siparisid = siparisid;
                frm.kasaid = kasaid;
                frm.gelensiparisid = sorgu.siparisid_gelensiparisid_bul(siparisid);
                sorgu.form_kontrol(frm);
            }
            kontrol = false;
        }
        /// <summary>
        /// Fills the shared fields from the incoming-order grid, taking the type from "tur" and the
        /// time from "tarihsaat". Only a click on a button column in a real row sets geriara to 'Y'
        /// for that incoming order and shows a message with the number prefixed by "0", which
        /// closes itself after 1000 ms.
        /// </summary>
        private void dataGridView_siparis_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            gelensiparisid = dataGridView_siparis.CurrentRow.Cells["gelensiparisid"].Value.ToString();
            siparistur = dataGridView_siparis.CurrentRow.Cells["tur"].Value.ToString();
            numara = dataGridView_siparis.CurrentRow.Cells["numara"].Value.ToString();
            durum = dataGridView_siparis.CurrentRow.Cells["durum"].Value.ToString();
            odemezaman = dataGridView_siparis.CurrentRow.Cells["tarihsaat"].Value.ToString();
            if (e.ColumnIndex >= 0 && dataGridView_siparis.Columns[e.ColumnIndex] is DataGridViewButtonColumn&& e.RowIndex >= 0)
            {
                sorgu.Veri_Guncelle("tbl_gelensiparis", "gelensiparisid = '" + SqlDeger(gelensiparisid) + "'", "geriara", "Y");
                AutoClosingMessageBox.Show("0" + numara + " Arama İşlemi Başlatılıyor.", "Aranıyor !", 1000, MessageBoxButtons.OK, MessageBoxIcon.Information, DialogResult.None);
            }
        }
        /// <summary>
        /// Unlike the other grid, there is no manager override: a rejected time only shows an
        /// error.
        /// </summary>
        private void dataGridView_siparis_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (sorgu.Siparis_Guvenlik_Zaman(odemezaman) == false)
                    MessageBox.Show("Sipariş Güvenlik Süresi Geçmiş. Siparişi Açamazsınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    GelenSiparis_Ac();
            }
            catch { }
        }
        /// <summary>
        /// Opens only orders whose status is BEKLEMEDE, ALINIYOR, ALINDI or MESAJ; any other status
        /// does nothing and leaves kontrol unchanged. The lookup runs the opposite way from
        /// Siparis_Ac: the incoming id is known and siparisid is found from it. "MASA" opens
        /// Form_XGarson here rather than Form_MasaKapatAyar.
        /// </summary>
        private void GelenSiparis_Ac()
        {
            if (durum == "BEKLEMEDE" || durum == "ALINIYOR" || durum == "ALINDI" || durum == "MESAJ")
            {
                if (siparistur == "WEB" || siparistur == "MOBIL" || siparistur == "ROBOT")
                {
                    Form_WebSiparis frm = new Form_WebSiparis();
                    frm.gelensiparisid = gelensiparisid;
                    frm.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                    sorgu.form_kontrol(frm);
                }

                else if (siparistur == "TEL")
                {
                    Form_Siparis frm = new Form_Siparis();
                    frm.gelensiparisid = gelensiparisid;
                    frm.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                    sorgu.form_kontrol(frm);
                }
                else if (siparistur == "YS")
                {
                    Form_YSSiparis frm = new Form_YSSiparis();
                    frm.gelensiparisid = gelensiparisid;
                    frm.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                    sorgu.form_kontrol(frm);
                }
                else if (siparistur == "GY")
                {
                    Form_GYSiparis frm = new Form_GYSiparis();
                    frm.gelensiparisid = gelensiparisid;
                    frm.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                    sorgu.form_kontrol(frm);
                }
                else if (siparistur == "TY")
                {
                    Form_TYSiparis frm = new Form_TYSiparis();
                    frm.gelensiparisid = gelensiparisid;
                    frm.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                    sorgu.form_kontrol(frm);
                }
                else if (siparistur == "1001")
                {
                    Form_quateRex frm = new Form_quateRex();
                    frm.gelensiparisid = gelensiparisid;
                    frm.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                    sorgu.form_kontrol(frm);
                }
                else if (siparistur == "MASA")
                {
                    Form_XGarson frm = new Form_XGarson();
                    frm.gelensiparisid = gelensiparisid;
                    frm.siparisid = sorgu.gelensiparisid_siparisid_bul(gelensiparisid);
                    sorgu.form_kontrol(frm);
                }
                kontrol = false;
            }
        }
        /// <summary>
        /// Colours each painted row by courier state: BEKLIYOR is white without adsoyad and aqua
        /// with it, YOLDA is lawn green, TESLIM silver, IPTAL red and RED orange-red, while other
        /// values keep the current colour. Every row is set to bold Arial 10. Errors such as a null
        /// cell are ignored so painting goes on.
        /// </summary>
        private void dataGridView_toplam_siparisler_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                string adsoyad = dataGridView_toplam_siparisler.Rows[e.RowIndex].Cells["adsoyad"].Value.ToString();
                string kuryeislem = dataGridView_toplam_siparisler.Rows[e.RowIndex].Cells["kuryeislem"].Value.ToString();
                string odemezaman = dataGridView_toplam_siparisler.Rows[e.RowIndex].Cells["odemezaman"].Value.ToString();
                dataGridView_toplam_siparisler.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Arial", 10, FontStyle.Bold);
                if (kuryeislem == "BEKLIYOR")
                {
                    if (adsoyad == "") dataGridView_toplam_siparisler.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                    else dataGridView_toplam_siparisler.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Aqua;
                }
                else if (kuryeislem == "YOLDA") dataGridView_toplam_siparisler.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LawnGreen;
                else if (kuryeislem == "TESLIM") dataGridView_toplam_siparisler.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Silver;
                else if (kuryeislem == "IPTAL") dataGridView_toplam_siparisler.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                else if (kuryeislem == "RED") dataGridView_toplam_siparisler.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.OrangeRed;
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// Reads the current row of the order grid, not the clicked list item, so an order must be
        /// selected first. A delivered order that already has a courier can be reassigned only when
        /// teslimkuryekontrol is not "Y". An order for which siparisid_iptal_kontrol returns "Y"
        /// cannot be reassigned. Exceptions are shown only in test mode.
        /// </summary>
        private void listView_kuryeler_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                kuryeislem = dataGridView_toplam_siparisler.CurrentRow.Cells["kuryeislem"].Value.ToString();
                siparistur = dataGridView_toplam_siparisler.CurrentRow.Cells["siparistur"].Value.ToString();
                siparisid = dataGridView_toplam_siparisler.CurrentRow.Cells["siparisid"].Value.ToString();
                kasaid = dataGridView_toplam_siparisler.CurrentRow.Cells["kasaid"].Value.ToString();

                if (sorgu.kasaid_kuryeislem_bul(kasaid) == "TESLIM" && sorgu.siparisid_kurye_kontrol(siparisid) == true)
                {
                    if (sorgu.Veri_Bul("tbl_ayarprogram", "", "teslimkuryekontrol", "*") == "Y")
                        MessageBox.Show("Sipariş Teslim Edilmiş Kuryesini Değiştiremezsiniz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        kurye_atama();
                }
                else if (sorgu.siparisid_iptal_kontrol(siparisid) == "Y")
                    MessageBox.Show("Sipariş İptal Edilmiş Kuryesini Değiştiremezsiniz !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    kurye_atama();
            }
            catch (Exception ex)
            {
                if (sorgu.test()) MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Needs a selected order and a selected courier item, and the courier id is the item's
        /// Name. With no courier selected, nothing happens; with no order, a warning is shown.
        /// </summary>
        private void kurye_atama()
        {
            if (siparisid != "")
            {
                if (listView_kuryeler.SelectedItems.Count != 0)
                {
                    string elemanid = listView_kuryeler.SelectedItems[0].Name;
                    // The customer SMS decision is made before siparis_kurye_ata runs, so
                    // siparisid_kurye_kontrol still reports the earlier state and only a first
                    // assignment triggers it.
                    if (sorgu.siparisid_kurye_kontrol(siparisid) == false)
                        sms_islem("musteri", siparisid, "");
                    // The item Name "-1" stands for all couriers: SMS goes to every eligible
                    // courier and "-1" is stored as the courier, skipping the member update and
                    // the ONAY step.
                    if (elemanid == "-1")
                    {
                        elemanhepsine_gonder(siparisid, elemanid);
                        siparis_kurye_ata(siparisid, elemanid);
                    }
                    else
                    {
                        uyeeleman(kasaid, elemanid);
                        siparis_kurye_ata(siparisid, elemanid);
                        sms_islem("kurye", siparisid, elemanid);
                        string uygulama = sorgu.Veri_Bul("tbl_eleman", $"elemanid = '{SqlDeger(elemanid)}'", "uygulama", "*");
                        string uzakkurye = sorgu.Veri_Bul("tbl_eleman", $"elemanid = '{SqlDeger(elemanid)}'", "uzakkurye", "*");
                        string ceptel = sorgu.Veri_Bul("tbl_eleman", $"elemanid = '{SqlDeger(elemanid)}'", "ceptel", "*");
                        // A courier with no app, no phone and no uzakkurye flag gets no
                        // notification, so the order is confirmed with kurye_islem "ONAY" right
                        // away. This is skipped for type "GY" and when the cash record is already
                        // TESLIM.
                        if (uygulama == "N" && ceptel == "" && uzakkurye == "N")
                        {
                            if (siparistur != "GY")
                            {
                                if (sorgu.kasaid_kuryeislem_bul(kasaid) != "TESLIM") sorgu.kurye_islem(kasaid, "ONAY");
                            }

                        }

                    }
                    // After any assignment, the cash and courier update calls run and the courier,
                    // branch and total lists reload.
                    sorgu.kasa_guncelle_ac(kasaid);
                    sorgu.kurye_guncelle_ac(kasaid);
                    kurye_listele();
                    sube_listele();
                    toplam_siparis_listele();
                }
            }
            else
            {
                MessageBox.Show("Lütfen Sipariş Seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void siparis_kurye_ata(string siparisid, string elemanid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("kuryeeleman", elemanid);
            db.update_values("guncelle", "Y");
            string sql_query = db.sql_update("tbl_siparis", "siparisid = '" + SqlDeger(siparisid) + "'");
            if (Convert.ToBoolean(db.sql_query(sql_query)))
            {
            }

            db.Close();
        }
        /// <summary>
        /// Finds the member from kasaid and the courier's adsoyad from tbl_eleman, then stores that
        /// name, not the id, in the member's uyeeleman column.
        /// </summary>
        private void uyeeleman(string kasaid, string uyeeleman)
        {

            string uyeid = sorgu.kasaid_uyeid_bul(kasaid);
            string adsoyad = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı($"select adsoyad from tbl_eleman where elemanid = '{SqlDeger(uyeeleman)}'"), false);
            CodeDB.Veritabanı($"update tbl_uye set uyeeleman = '{SqlDeger(adsoyad)}' where uyeid = '{SqlDeger(uyeid)}'");
        }
        /// <summary>
        /// Does nothing unless kurye_sms is on. For "-1" it walks every tbl_eleman row with aktif
        /// 'Y', uygulama 'N' and a non-empty ceptel and calls kurye_sms for each; any other id
        /// sends to that courier alone. This path does not apply the 60-minute, internet and
        /// balance checks that sms_islem applies.
        /// </summary>
        public void elemanhepsine_gonder(string siparisid, string elemanid)
        {
            if (sorgu.kurye_sms())
            {
                if (elemanid == "-1")
                {
                    db.db_connect(sorgu.sunucu_ip());
                    string sql = "select * from tbl_eleman where aktif = 'Y' and uygulama = 'N' and ceptel != ''";
                    MySqlDataReader dr = db.sql_query_select(sql);
                    while (dr.Read())
                    {
                        kurye_sms(siparisid, dr["elemanid"].ToString());
                    }
                    dr.Close();
                    db.Close();
                }
                else kurye_sms(siparisid, elemanid);
            }
        }

        /// <summary>
        /// Gate for both SMS kinds: the order must exist and be under 60 minutes old by
        /// TIMESTAMPDIFF, so an order placed at 12:00 qualifies at 12:59 but not at 13:00. The
        /// internet must be reachable and the matching option must be on: teslim_sms for "musteri",
        /// kurye_sms for "kurye". A balance of zero or less calls SMS_Mesaj instead of sending, and
        /// any other islem value sends nothing.
        /// </summary>
        private void sms_islem(string islem, string siparisid, string elemanid)
        {
            string siparisvar = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı($"select * from tbl_siparis where siparisid = '{SqlDeger(siparisid)}' and TIMESTAMPDIFF(MINUTE,sipariszaman,now()) < 60"), false);
            if (siparisvar != "false")
            {
                if (sorgu.internet_kontrol())
                {
                    if (islem == "musteri")
                    {
                        if (sorgu.teslim_sms())
                        {
                            if (sorgu.sms_bakiye() <= 0) sorgu.SMS_Mesaj();
                            else musteri_sms(siparisid, elemanid);
                        }
                    }
                    else if (islem == "kurye")
                    {
                        if (sorgu.kurye_sms())
                        {
                            if (sorgu.sms_bakiye() <= 0) sorgu.SMS_Mesaj();
                            else kurye_sms(siparisid, elemanid);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sends only to couriers without the app who have a phone number. The text joins optional
        /// labelled parts and drops each one whose value is empty. The customer phone appears only
        /// when the courier's telgoster is "Y", and the saved address falls back to the address
        /// typed on the order. Example: empty name, hidden phone, address A, total 50 and nothing
        /// else give " ADRES : A TUTAR : 50 TL". That text is then run through ingilizcelestir and
        /// upper-cased before sending.
        /// </summary>
        private void kurye_sms(string siparisid, string elemanid)
        {
            string uygulama = sorgu.Veri_Bul("tbl_eleman", $"elemanid = '{SqlDeger(elemanid)}'", "uygulama", "*");
            string ceptel = sorgu.Veri_Bul("tbl_eleman", $"elemanid = '{SqlDeger(elemanid)}'", "ceptel", "*");
            string telgoster = sorgu.Veri_Bul("tbl_eleman", $"elemanid = '{SqlDeger(elemanid)}'", "telgoster", "*");
            if (uygulama == "N" && ceptel != "")
            {
                string uyeid = sorgu.Veri_Bul("tbl_kasa", $"siparisid = '{SqlDeger(siparisid)}'", "uyeid", "*");
                string uyeadresid = sorgu.Veri_Bul("tbl_kasa", $"siparisid = '{SqlDeger(siparisid)}'", "uyeadresid", "*");
                string odemetipi = sorgu.Veri_Bul("tbl_kasa", $"siparisid = '{SqlDeger(siparisid)}'", "odemetipi", "*");
                string odemetipad = sorgu.Veri_Bul("tbl_odemetipi", $"odemeid = '{SqlDeger(odemetipi)}'", "odemetanim", "*");
                string uyesiparisadres = sorgu.Veri_Bul("tbl_kasa", $"siparisid = '{SqlDeger(siparisid)}'", "uyesiparisadres", "*");
                string geneltutar = sorgu.Veri_Bul("tbl_kasa", $"siparisid = '{SqlDeger(siparisid)}'", "geneltutar", "*");
                string siparisaciklama = sorgu.Veri_Bul("tbl_siparis", $"siparisid = '{SqlDeger(siparisid)}'", "siparisaciklama", "*");
                string kasaurun = sorgu.siparisid_urunliste_bul(siparisid);
                string uyetelefon = sorgu.Veri_Bul("tbl_uye", $"uyeid = '{SqlDeger(uyeid)}'", "uyetelefon", "*");
                string uyeadsoyad = sorgu.Veri_Bul("tbl_uye", $"uyeid = '{SqlDeger(uyeid)}'", "uyeadsoyad", "*");
                string uyeadres = sorgu.Veri_Bul("tbl_uyeadres", $"uyeadresid = '{SqlDeger(uyeadresid)}'", "adres", "*");
                string adsoyad = string.Empty;
                string tel = string.Empty;
                string adres = string.Empty;
                string urun = string.Empty;
                string not = string.Empty;
                string tutar = string.Empty;
                string odeme = string.Empty;
                if (uyeadsoyad != "") adsoyad = "AD : " + uyeadsoyad;
                if (uyetelefon != "" && telgoster == "Y") tel = " TEL : 0" + uyetelefon;
                if (uyeadres != "") adres = " ADRES : " + uyeadres; else adres = " ADRES : " + uyesiparisadres;
                if (kasaurun != "") urun = " URUN : " + kasaurun;
                if (siparisaciklama != "") not = " NOT : " + siparisaciklama;
                if (geneltutar != "") tutar = " TUTAR : " + geneltutar + " TL";
                if (odemetipad != "") odeme = " ODEME : " + odemetipad;
                string mesaj = adsoyad + tel + adres + urun + not + tutar + odeme;
                string ingilizce = sorgu.ingilizcelestir(mesaj).ToUpper();
                sorgu.sms_gonder("TEK", ceptel, ingilizce, "");
            }
        }
        /// <summary>
        /// Sends the teslim_sms_metin text only when the order's phone is non-empty and starts with
        /// "5"; the phone is looked up again for each check and for the send.
        /// </summary>
        private void musteri_sms(string siparisid, string elemanid)
        {
            if (sorgu.siparisid_telefon_bul(siparisid) != "")
            {
                if (sorgu.siparisid_telefon_bul(siparisid).StartsWith("5", StringComparison.Ordinal))
                {
                    sorgu.sms_gonder("TEK", sorgu.siparisid_telefon_bul(siparisid), sorgu.teslim_sms_metin(), "");
                }

            }
        }
        /// <summary>
        /// Runs only when the internet is reachable and android_uygulama is on, and any exception
        /// inside is discarded. The order number in the text comes from passing the result of
        /// siparisid_gelensiparisid_bul into gelensiparisid_websiparisid_bul.
        /// </summary>
        private void bildirim_islem(string siparisid)
        {
            if (sorgu.internet_kontrol())
            {
                if (sorgu.android_uygulama())
                {
                    try
                    {
                        // Only numbers starting with "5" get a notification row.
                        if (sorgu.siparisid_telefon_bul(siparisid).StartsWith("5", StringComparison.Ordinal))
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            db.insert_values("gsm", sorgu.siparisid_telefon_bul(siparisid));
                            db.insert_values("mesaj", sorgu.gelensiparisid_websiparisid_bul(sorgu.siparisid_gelensiparisid_bul(siparisid)) + " Nolu Siparisiniz Yola Çıkmıştır.");
                            string sql_insert = db.sql_insert("tbl_bildirim");
                            if (db.sql_query(sql_insert) == 1)
                            {
                            }
                            db.Close();
                        }
                    }
                    catch { }
                }
            }
        }
    }
}
