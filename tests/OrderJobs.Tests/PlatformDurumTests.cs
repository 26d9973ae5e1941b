/*
 * Checks the main window's state switches and its automatic order panel against the shared
 * database and the test server. Hesap seeds one enabled account under the class's random prefix.
 * Pano builds the main window without showing it, and Anahtar and Renk drive a switch and its
 * refresh. Satır reads an account's requested state, its update flag and its reported state. For
 * the service tests, Tik or the 1001 Sorgu type run one timer step from the service's own exe, and
 * Durum reads back what the test server recorded. Dispose deletes everything carrying the prefix
 * and puts firmadurum and the auto-order columns back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalreTix;

namespace OrderJobs.Tests
{
    // The main window's open / busy / closed switches (firm, YemekSepeti, GetirYemek, Trendyol, 1001) and its automatic order
    // panel. A switch writes tbl_ayar.firmadurum / tbl_ayarentegrasyon.entegrasyonsayfadurum and raises entegrasyonupdate; the
    // platform's service (016 YemekSepeti, 015 GetirYemek, 001 1001; started by the main window) tells the platform on its timer
    // and writes back entegrasyonsayfastate, whose colour the main window's refresh shows. The services' timer steps run here
    // from their own exes in bin/.
    public class PlatformDurumTests : IDisposable
    {
        /// <summary>
        /// A per-instance prefix; accounts, couriers, members, payment types and orders of this
        /// class are named or described by it.
        /// </summary>
        readonly string ad = "D" + Guid.NewGuid().ToString("N").Substring(0, 6);

        public PlatformDurumTests()
        {
            Ekran.Ayarla();
            // Internet check, distributor mode and the automatic-order mode are reset so the main
            // window starts each test from the same settings.
            Ekran.Yaz("update tbl_ayar set internetkontrol = 'N', distiributor = 'N', otosiparis = null, otosipariseleman = null");
        }

        public void Dispose()
        {
            // Child rows go first, keyed by the order ids; the orders themselves are then deleted
            // by their description.
            foreach (string id in Ekran.Sorgu("select siparisid from tbl_siparis where siparisaciklama = @p0", ad))
            {
                Ekran.Yaz("delete from tbl_siparisdetay where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_kasadetay where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_kasa where siparisid = @p0", id);
            }
            Ekran.Yaz("delete from tbl_siparis where siparisaciklama = @p0", ad);
            Ekran.Yaz("delete from tbl_gelensiparis where numara = @p0", ad);
            Ekran.Yaz("delete from tbl_ayarentegrasyon where entegrasyonname = @p0", ad);
            Ekran.Yaz("delete from tbl_eleman where adsoyad like @p0", ad + " %");
            Ekran.Yaz("delete from tbl_uye where uyeadsoyad = @p0", ad);
            Ekran.Yaz("delete from tbl_odemetipi where odemetanim = @p0", ad);
            // The courier phone is a fixed number, so the SMS rows sent to it in the
            // automatic-order test are deleted by that value.
            Ekran.Yaz("delete from tbl_sms where gsm = '5329876543'");
            Ekran.MenüSil(ad);
            // The firm switch test leaves firmadurum at N, and every later test shares this row,
            // so it is put back to Y.
            Ekran.Yaz("update tbl_ayar set firmadurum = 'Y', otosiparis = null, otosipariseleman = null");
        }

        long Hesap(string tür, string kullanıcı, string şifre, string resid, string token, string durum)
        {
            // @p6 fills both the requested and the reported state, and entegrasyonupdate starts at
            // N, so a Y in Satır later shows that the switch raised it.
            return Ekran.Yaz("insert into tbl_ayarentegrasyon (entegrasyontur,entegrasyonuser,entegrasyonpass,entegrasyonresid,entegrasyontoken,entegrasyonname,entegrasyondurum,entegrasyonsayfadurum,entegrasyonsayfastate,entegrasyonupdate) values (@p0,@p1,@p2,@p3,@p4,@p5,'Y',@p6,@p6,'N')", tür, kullanıcı, şifre, resid, token, ad, durum);
        }

        static Form_AnaSayfa Pano()
        {
            Form_AnaSayfa.elemanid = "1";
            Form_AnaSayfa f = new Form_AnaSayfa();
            // Building the handles without showing the window lets the handlers run and the
            // controls be read.
            f.CreateControl();
            return f;
        }

        // A platform button of the main window opens its panel; a state button of the panel is clicked; the refresh recolours.
        static void Anahtar(Form_AnaSayfa f, string düğme, string başlık, string durumdüğmesi)
        {
            // The platform button's Click handler is called directly with a null sender; it fills
            // the panel with state buttons.
            Ekran.Çağır(f, düğme, null, EventArgs.Empty);
            Assert.Equal(başlık, Ekran.Kontrol<Label>(f, "label_sosyal_baslik").Text);
            // Single fails unless exactly one panel button has that name; names follow
            // Panel-key_state, where the key is 'firma', the account id or, for Trendyol, the
            // restaurant id.
            Control d = Ekran.Kontrol<FlowLayoutPanel>(f, "flowLayoutPanel_sosyal").Controls.Cast<Control>().Single(c => c.Name == durumdüğmesi);
            Ekran.Çağır(f, "sosyalbutton_Click", d, EventArgs.Empty);
            Assert.Equal("", Ekran.Kontrol<string>(f, "sosyalbaslik"));   // the panel closes
        }

        static Color Renk(Form_AnaSayfa f, string düğme)
        {
            // Runs the refresh on demand instead of waiting for its timer, then reads the colour
            // it left.
            Ekran.Çağır(f, "sosyal_hesap_durum");
            return Ekran.Kontrol<Button>(f, düğme).BackColor;
        }

        /// <summary>
        /// For example, W|Y|Y is busy requested, flag raised and still reported open.
        /// </summary>
        string Satır(long id) { return Ekran.Tek("select concat(entegrasyonsayfadurum,'|',entegrasyonupdate,'|',entegrasyonsayfastate) from tbl_ayarentegrasyon where entegrasyonid = @p0", id); }

        // A service's type from its exe in the suite's bin/ (the programs the main window starts with program_baslat).
        static Type Servis(string exe, string tür)
        {
            // Walks up from the test's base directory until a bin/ holding the exe is found;
            // trimming '/' makes GetDirectoryName drop the last folder instead of only the
            // trailing slash.
            string klasör = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(klasör, "bin", exe))) klasör = Path.GetDirectoryName(klasör.TrimEnd('/'));
            // Passing true makes GetType throw when the type is missing instead of answering null.
            return Assembly.LoadFrom(Path.Combine(klasör, "bin", exe)).GetType(tür, true);
        }

        static void Tik(string exe, string form, string zamanlayıcı)
        {
            // A fresh service form is made for each step, and its timer handler runs once with a
            // null sender.
            object servis = Activator.CreateInstance(Servis(exe, form));
            Ekran.Çağır(servis, zamanlayıcı, null, EventArgs.Empty);
        }

        static JToken Durum(string tür, string alan, string değer)
        {
            // Downloads the test server's whole state as JSON and picks the one record of kind tür
            // whose field alan equals değer; Single fails on none or several.
            using (WebClient wc = new WebClient { Encoding = Encoding.UTF8 })
                return JObject.Parse(wc.DownloadString("http://127.0.0.1:8090/_tester/state"))[tür].Single(r => (string)r[alan] == değer);
        }

        [Fact]
        public void Firm_switch_sets_the_shop_and_every_platform_account_busy_or_closed()
        {
            // Both accounts start open; the firm switch is expected to carry the shop's state to
            // every account.
            long ys = Hesap("YemekSepeti", ad, "s", "", "", "Y"), gy = Hesap("GetirYemek", ad, "s", "", "", "Y");
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = Pano();
                Anahtar(f, "button_firma_Click", "Firma Durum", "FirmaDurum-firma_yogun");
                Assert.Equal("W", Ekran.Tek("select firmadurum from tbl_ayar"));
                // W|Y|Y: the request and the raised flag are written, but the reported state stays
                // Y because no service step runs in this test.
                Assert.Equal("W|Y|Y", Satır(ys));
                Assert.Equal("W|Y|Y", Satır(gy));
                // The firm button's colour follows tbl_ayar.firmadurum: W shows orange and, after
                // the second switch, N shows red.
                Assert.Equal(Color.Orange, Renk(f, "button_firma"));
                Anahtar(f, "button_firma_Click", "Firma Durum", "FirmaDurum-firma_kapali");
                Assert.Equal("N", Ekran.Tek("select firmadurum from tbl_ayar"));
                Assert.Equal("N|Y|Y", Satır(gy));
                Assert.Equal(Color.Red, Renk(f, "button_firma"));
            });
        }

        [Fact]
        public void YemekSepeti_switch_sets_the_restaurant_busy_through_the_service()
        {
            // Seeds the test server with an account whose fields match the row below: user ad,
            // password 's'+ad, catalog in the resid column and category in the token column.
            Ekran.Tester("yshesap", "{\"UserName\":\"" + ad + "\",\"Password\":\"s" + ad + "\",\"CatalogName\":\"TR_" + ad + "\",\"CategoryName\":\"c" + ad + "\",\"DisplayName\":\"" + ad + "\",\"RestaurantState\":\"Open\"}");
            long id = Hesap("YemekSepeti", ad, "s" + ad, "TR_" + ad, "c" + ad, "Y");
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = Pano();
                Anahtar(f, "button_yemeksepeti_Click", "YemekSepeti Durum", "YemekSepetiDurum-" + id + "_yogun");
                Assert.Equal("W|Y|Y", Satır(id));
                // The first step sends the busy request, which the test server records as
                // HugeDemand.
                Tik("ZalreTixYSService.exe", "ZalreTixYSService.Form_YSService", "timer_YSDurum_Tick");
                Assert.Equal("HugeDemand", (string)Durum("yshesap", "UserName", ad)["RestaurantState"]);
                // The reported column is checked only after a second step; it then reads W.
                Tik("ZalreTixYSService.exe", "ZalreTixYSService.Form_YSService", "timer_YSDurum_Tick");
                Assert.Equal("W", Satır(id).Split('|')[2]);
                Assert.Equal(Color.Orange, Renk(f, "button_yemeksepeti"));
            });
        }

        [Fact]
        public void GetirYemek_switch_opens_the_restaurant_through_the_service()
        {
            string token = "t" + ad;
            // The account starts at status 300 on the test server, and the step has to leave 100.
            Ekran.Tester("gyhesap", "{\"restaurantId\":\"r" + ad + "\",\"appSecretKey\":\"a" + ad + "\",\"restaurantSecretKey\":\"k" + ad + "\",\"name\":\"" + ad + "\",\"token\":\"" + token + "\",\"status\":300}");
            // The account starts closed, so the refresh paints it red before the switch.
            long id = Hesap("GetirYemek", "a" + ad, "k" + ad, "", token, "N");
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = Pano();
                Assert.Equal(Color.Red, Renk(f, "button_getiryemek"));
                Anahtar(f, "button_getiryemek_Click", "GetirYemek Durum", "GetirYemekDurum-" + id + "_acik");
                // Y|Y|N: open requested, flag raised, still reported closed.
                Assert.Equal("Y|Y|N", Satır(id));
                Tik("DalveRen.exe", "DalveRen.Form_GYService", "timer_GYDurum_Tick");
                Assert.Equal(100, (int)Durum("gyhesap", "restaurantId", "r" + ad)["status"]);
                // A single step both tells the test server and writes back: the flag is cleared to
                // N and the reported state becomes Y.
                Assert.Equal("Y|N|Y", Satır(id));
                Assert.Equal(Color.GreenYellow, Renk(f, "button_getiryemek"));
            });
        }

        [Fact]
        public void Switch_of_1001_tells_1001_the_restaurant_is_closed_through_the_service()
        {
            // A random six-digit id behind a leading 9 keeps this test's restaurant apart from
            // other records on the test server; the Trendyol test uses 8.
            string resid = "9" + new Random().Next(100000, 999999);
            long id = Hesap("1001Sipariş", ad, "s", resid, "", "Y");
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = Pano();
                Anahtar(f, "button_1001_Click", "1001Sipariş Durum", "quateRexDurum-" + id + "_kapali");
                Assert.Equal("N|Y|Y", Satır(id));
                // The 1001 service is driven through its Program and Sorgu types rather than a
                // form timer.
                Type program = Servis("ZalreTix1001Service.exe", "ZalreTix1001Service.Program");
                // phpconfig is a static that the Sorgu step reads, so it is set first from this
                // test project's app settings.
                program.GetField("phpconfig").SetValue(null, System.Configuration.ConfigurationManager.AppSettings["BinBirSiparisSorgu.url"]);
                Ekran.Çağır(Activator.CreateInstance(program.Assembly.GetType("ZalreTix1001Service.Sorgu", true)), "BinBirSiparisDurum");
                JToken d = Durum("binbirdurum", "firmaid", resid);
                // The test server recorded the account id and the closed state N under that
                // restaurant id.
                Assert.Equal(id.ToString() + "|N", (string)d["entegrasyonid"] + "|" + (string)d["entegrasyonsayfadurum"]);
                Assert.Equal("N", Satır(id).Split('|')[2]);
                Assert.Equal(Color.Red, Renk(f, "button_1001"));
            });
        }

        // Trendyol has no service in this suite: the switch, keyed by the restaurant id, marks the account for one.
        [Fact]
        public void Trendyol_switch_closes_the_accounts_of_its_restaurant()
        {
            string resid = "8" + new Random().Next(100000, 999999);
            long id = Hesap("TrendyolYemek", ad, "s", resid, "", "Y");
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = Pano();
                // The state button is keyed by the restaurant id, not the account id, so every
                // account of that restaurant is switched.
                Anahtar(f, "button_trendyolyemek_Click", "TrendyolYemek Durum", "TrendyolYemekDurum-" + resid + "_kapali");
            });
            // Checked after Çalıştır returns; no service step runs, so only the request and the
            // raised flag change.
            Assert.Equal("N|Y|Y", Satır(id));
        }

        // The automatic order panel (OTOMATİK SİPARİŞ ONAY AYAR) keeps its mode in tbl_ayar.otosiparis / otosipariseleman; a waiting
        // web order's screen then waits for the staff ("kapat") or, on its timer, gives the order to the chosen courier and approves it.
        [Fact]
        public void Automatic_order_panel_approves_a_web_order_with_the_chosen_courier()
        {
            // The courier's phone receives the SMS checked at the end of this test.
            long kurye = Ekran.Yaz("insert into tbl_eleman (adsoyad,kurye,aktif,sil,uygulama,uzakkurye,ceptel) values (@p0,'Y','Y','N','N','N','5329876543')", ad + " Ali");
            long odeme = Ekran.Yaz("insert into tbl_odemetipi (odemetanim,odemesec,odemegizle,odemesira) values (@p0,'Y','N',0)", ad);
            long uye = Ekran.Yaz("insert into tbl_uye (uyeadsoyad,uyetelefon) values (@p0,'5321112233')", ad);
            // numara and websiparisid both carry the prefix; Dispose deletes the incoming row by
            // numara.
            long gelen = Ekran.Yaz("insert into tbl_gelensiparis (tur,durum,numara,websiparisid,tarihsaat) values ('WEB','BEKLEMEDE',@p0,@p0,now())", ad);
            long siparis = Ekran.Yaz("insert into tbl_siparis (gelensiparisid,siparistur,siparisaciklama,iptal,onay,siparistutar,sipariszaman,paraustu,servis) values (@p0,'WEB',@p1,'N','N',30,now(),0,'Y')", gelen, ad);
            // The member's order address is the prefix, which the courier SMS quotes.
            long kasa = Ekran.Yaz("insert into tbl_kasa (siparisid,siparistur,hareket,siparistutar,geneltutar,indirimtutar,kazanilanbonus,kullanilanbonus,uyeid,odemetipi,odemezaman,gunsonu,uyesiparisadres) values (@p0,'WEB','GELIR',30,30,0,0,0,@p1,@p2,now(),'N',@p3)", siparis, uye, odeme, ad);
            long urun = Ekran.Menü(ad, out long[] kategoriler)[0];
            // The insert-select copies the product's id, category and price into the line, so the
            // line matches the seeded menu.
            long detay = Ekran.Yaz("insert into tbl_siparisdetay (siparisid,gelensiparisid,urunid,kategoriid,adet,fiyat,ikram,iptal,detay) select @p0,@p1,urunid,urunkategoriid,1,urunfiyat,'N','N','' from tbl_urun where urunid = @p2", siparis, gelen, urun);
            Ekran.Yaz("insert into tbl_kasadetay (kasaid,siparisid,siparisdetayid,urunid,urunad,adet,fiyat,odendi) select @p0,@p1,@p2,urunid,urunad,1,urunfiyat,'N' from tbl_urun where urunid = @p3", kasa, siparis, detay, urun);
            // Marks every other waiting incoming order as taken, so the order check finds only
            // this one.
            Ekran.Yaz("update tbl_gelensiparis set durum = 'ALINDI' where durum = 'BEKLEMEDE' and gelensiparisid <> @p0", gelen);
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = Pano();
                Ekran.Çağır(f, "button_otosiparis_Click", null, EventArgs.Empty);
                Ekran.Kontrol<RadioButton>(f, "radioButton_oto_kapat").Checked = true;
                Ekran.Çağır(f, "button_otosiparis_kaydet_Click", null, EventArgs.Empty);
                // kapat is saved with no courier, so ifnull leaves the part after the bar empty.
                Assert.Equal("kapat|", Ekran.Tek("select concat(otosiparis,'|',ifnull(otosipariseleman,'')) from tbl_ayar"));

                Ekran.Çağır(f, "siparis_kontrol_online");
                // DoEvents lets the newly opened web order screen show, so it appears in
                // OpenForms.
                Application.DoEvents();
                Form web = Application.OpenForms.Cast<Form>().Single(x => x is Form_WebSiparis);
                Ekran.Çağır(web, "timer_otosiparis_Tick", null, EventArgs.Empty);
                // In kapat mode the screen's timer leaves the order unapproved for the staff.
                Assert.Equal("N", Ekran.Tek("select onay from tbl_siparis where siparisid = @p0", siparis));

                Ekran.Çağır(f, "button_otosiparis_Click", null, EventArgs.Empty);
                // Reopening the panel reads the saved mode back into its radio buttons.
                Assert.True(Ekran.Kontrol<RadioButton>(f, "radioButton_oto_kapat").Checked);
                Ekran.Kontrol<RadioButton>(f, "radioButton_oto_seceleman").Checked = true;
                ComboBox kuryeler = Ekran.Kontrol<ComboBox>(f, "comboBox_otoeleman");
                // Finds the courier's row among the combo's DataRowView items by elemanid;
                // FindIndex gives −1, so no selection, if the courier is absent.
                kuryeler.SelectedIndex = kuryeler.Items.Cast<System.Data.DataRowView>().ToList().FindIndex(r => r["elemanid"].ToString() == kurye.ToString());
                Ekran.Çağır(f, "button_otosiparis_kaydet_Click", null, EventArgs.Empty);
                Assert.Equal("seceleman|" + kurye, Ekran.Tek("select concat(otosiparis,'|',ifnull(otosipariseleman,'')) from tbl_ayar"));

                // In seceleman mode the timer step gives the order to the chosen courier, approves
                // it and hides the screen.
                Ekran.Çağır(web, "timer_otosiparis_Tick", null, EventArgs.Empty);
                Application.DoEvents();
                Assert.False(web.Visible);
            });
            Assert.Equal("ALINDI", Ekran.Tek("select durum from tbl_gelensiparis where gelensiparisid = @p0", gelen));
            Assert.Equal("Y|" + kurye, Ekran.Tek("select concat(onay,'|',kuryeeleman) from tbl_siparis where siparisid = @p0", siparis));
            Assert.Equal("BEKLIYOR", Ekran.Tek("select kuryeislem from tbl_kasa where kasaid = @p0", kasa));
            // The address (the prefix, upper-cased) runs straight into the first line, 'AD KÖFTE'
            // upper-cased with Ö written as O, then its count.
            Assert.Contains("ADRES : " + ad.ToUpper() + ad.ToUpper() + " KOFTE - 1 ADT", Ekran.Tek("select mesaj from tbl_sms where gsm = '5329876543' order by smsid desc limit 1"));
        }
    }
}
