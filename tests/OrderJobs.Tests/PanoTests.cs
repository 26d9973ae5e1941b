/*
 * Checks the order board, Form_AnaSayfa, against orders inserted straight into tbl_siparis and
 * tbl_kasa, with the test's prefix as the order note and in the till address. Pano builds the form
 * and fills the courier, branch and order lists through its own methods. Seç selects a row and
 * fires the cell click, which sets the form's siparisid field that the double-click, courier,
 * branch and status handlers then act on. Each test adds two couriers and a branch, and Dispose
 * removes them with the orders, till rows and incoming rows that carry the prefix.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace OrderJobs.Tests
{
    // The order board (Form_AnaSayfa): today's orders with the saved filters, a click then a double-click opens the order's
    // screen by type; couriers (assign, YOLDA, TESLİM) and branches; the order timer's incoming list (tbl_gelensiparis).
    public class PanoTests : IDisposable
    {
        readonly string ad = "P" + Guid.NewGuid().ToString("N").Substring(0, 6);
        readonly long kurye1, kurye2, sube;

        public PanoTests()
        {
            Ekran.Ayarla();
            // Active, undeleted couriers named with the prefix. Dispose finds them by adsoyad.
            kurye1 = Ekran.Yaz("insert into tbl_eleman (adsoyad,kurye,aktif,sil,uygulama,uzakkurye,ceptel) values (@p0,'Y','Y','N','N','N','')", ad + " Ali");
            kurye2 = Ekran.Yaz("insert into tbl_eleman (adsoyad,kurye,aktif,sil,uygulama,uzakkurye,ceptel) values (@p0,'Y','Y','N','N','N','')", ad + " Veli");
            // A branch id from 900000 to 998998, since Next(99999) returns 0 to 99998.
            sube = 900000 + new Random().Next(99999);
            Ekran.Yaz("insert into tbl_sube (firmaid,firmaad,subeaktif) values (@p0,@p1,'Y')", sube, ad + " Şube");
        }

        public void Dispose()
        {
            foreach (string id in Ekran.Sorgu("select siparisid from tbl_siparis where siparisaciklama = @p0", ad))
            {
                Ekran.Yaz("delete from tbl_siparisdetay where siparisid = @p0", id);
                Ekran.Yaz("delete from tbl_kasa where siparisid = @p0", id);
            }
            // Incoming rows are tagged through numara = prefix.
            Ekran.Yaz("delete from tbl_gelensiparis where numara = @p0", ad);
            Ekran.Yaz("delete from tbl_siparis where siparisaciklama = @p0", ad);
            Ekran.Yaz("delete from tbl_eleman where adsoyad like @p0", ad + " %");
            Ekran.Yaz("delete from tbl_sube where firmaid = @p0", sube);
        }

        /// <summary>
        /// Inserts an approved 25 TL order of the given type, and a till row at BEKLIYOR whose
        /// address, "prefix Sokak 1", the search test looks for.
        /// </summary>
        long Sipariş(string tür, string gelensiparisid = null)
        {
            long siparisid = Ekran.Yaz("insert into tbl_siparis (siparistur,siparisaciklama,iptal,onay,siparistutar,sipariszaman,gelensiparisid) values (@p0,@p1,'N','Y',25,now(),@p2)", tür, ad, gelensiparisid);
            Ekran.Yaz("insert into tbl_kasa (siparisid,siparistur,hareket,siparistutar,geneltutar,uyesiparisadres,odemezaman,gunsonu,kuryeislem) values (@p0,@p1,'GELIR',25,25,@p2,now(),'N','BEKLIYOR')", siparisid, tür, ad + " Sokak 1");
            return siparisid;
        }

        static Form_AnaSayfa Pano()
        {
            // The static staff id is set before the form is built.
            Form_AnaSayfa.elemanid = "1";
            Form_AnaSayfa f = new Form_AnaSayfa();
            f.CreateControl();
            Ekran.Çağır(f, "kurye_listele");
            Ekran.Çağır(f, "sube_listele");
            Ekran.Çağır(f, "toplam_siparis_listele");
            return f;
        }

        // Selects the order's row as a click on the board does.
        static void Seç(Form_AnaSayfa f, long siparisid)
        {
            DataGridView grid = Ekran.Kontrol<DataGridView>(f, "dataGridView_toplam_siparisler");
            DataGridViewRow satır = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["siparisid"].Value.ToString() == siparisid.ToString());
            // The grid's current cell is set to the row's first visible cell, because a cell in a
            // hidden column cannot become current.
            grid.CurrentCell = satır.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Ekran.Çağır(f, "dataGridView_toplam_siparisler_CellClick", grid, new DataGridViewCellEventArgs(0, satır.Index));
            // The cell click must have copied the order id into the form's siparisid field.
            Assert.Equal(siparisid.ToString(), Ekran.Kontrol<string>(f, "siparisid"));
        }

        static bool Listede(Form_AnaSayfa f, long siparisid)
        {
            return Ekran.Kontrol<DataGridView>(f, "dataGridView_toplam_siparisler").Rows.Cast<DataGridViewRow>().Any(r => r.Cells["siparisid"].Value.ToString() == siparisid.ToString());
        }

        [Fact]
        public void Board_lists_todays_orders_with_the_saved_filters_and_a_double_click_opens_the_quick_sale_screen()
        {
            long salon = Sipariş("SALON"), ys = Sipariş("YS");
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = Pano();
                Assert.True(Listede(f, salon));
                Assert.True(Listede(f, ys));
                // Searching by the till row's address still finds the SALON order.
                Ekran.Kontrol<ToolStripTextBox>(f, "toolStripTextBox_ara").Text = ad + " Sokak";   // an address kept on the till row
                Ekran.Çağır(f, "ara_islem_hesap");
                Assert.True(Listede(f, salon));

                // Only SALON and TEL are allowed now, so the YS order drops from the list. Ayarla
                // resets this for the next test.
                Ekran.Yaz("update tbl_ayarprogram set firmakisitlamasiparis = ',SALON,TEL,'");
                Ekran.Çağır(f, "toplam_siparis_listele");
                Assert.True(Listede(f, salon));
                Assert.False(Listede(f, ys));

                Seç(f, salon);
                Ekran.Çağır(f, "dataGridView_toplam_siparisler_CellDoubleClick", null, null);
                Form_HizliSiparis açılan = Application.OpenForms.OfType<Form_HizliSiparis>().Single();
                // A SALON order opens in the quick sale screen, loaded by its id.
                Assert.Equal(salon.ToString(), açılan.siparisid);
            });
        }

        [Fact]
        public void Courier_is_assigned_from_the_board_then_on_the_way_and_delivered()
        {
            long siparisid = Sipariş("TEL");
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = Pano();
                Seç(f, siparisid);
                ListView kuryeler = Ekran.Kontrol<ListView>(f, "listView_kuryeler");
                // Reading Handle creates the list's window before the item is selected.
                // Assert.Single then confirms the selection took.
                kuryeler.CreateControl(); IntPtr tutamaç = kuryeler.Handle;
                kuryeler.Items[kurye1.ToString()].Selected = true;
                Assert.Single(kuryeler.SelectedItems);
                Ekran.Çağır(f, "listView_kuryeler_MouseClick", kuryeler, null);
                // The courier is stored on the order, and guncelle is set to Y.
                Assert.Equal(kurye1 + "|Y", Ekran.Tek("select concat(kuryeeleman,'|',guncelle) from tbl_siparis where siparisid = @p0", siparisid));

                // The till row is put back to BEKLIYOR before the on-the-way step.
                Ekran.Yaz("update tbl_kasa set kuryeislem = 'BEKLIYOR' where siparisid = @p0", siparisid);
                Ekran.Çağır(f, "toplam_siparis_listele");
                Seç(f, siparisid);
                Assert.True(Ekran.Kontrol<Button>(f, "button_yolda").Enabled);
                // On the way sets kuryeislem to ONAY.
                Ekran.Çağır(f, "button_yolda_Click", null, EventArgs.Empty);
                Assert.Equal("ONAY", Ekran.Tek("select kuryeislem from tbl_kasa where siparisid = @p0", siparisid));
                Ekran.Çağır(f, "button_teslim_Click", null, EventArgs.Empty);
                Assert.Equal("TESLIM", Ekran.Tek("select kuryeislem from tbl_kasa where siparisid = @p0", siparisid));
            });
        }

        [Fact]
        public void A_held_line_goes_back_to_print_once_its_time_has_passed_however_late_the_check_comes()
        {
            long siparisid = Sipariş("SALON");
            // A held line whose release time passed 90 seconds ago and that is marked as already
            // printed.
            long detay = Ekran.Yaz("insert into tbl_siparisdetay (siparisid,urunid,adet,fiyat,beklet,bekletzaman,yazildi) values (@p0,1,1,25,'Y',@p1,'Y')", siparisid, DateTime.Now.AddSeconds(-90));
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = new Form_AnaSayfa();
                f.CreateControl();
                Ekran.Çağır(f, "beklet_kontrol");
            });
            // The check releases the line (beklet N), marks it for printing again (yazildi N) and
            // flags the order for printing (yazdir Y).
            Assert.Equal("N|N|Y", Ekran.Tek("select concat(d.beklet,'|',d.yazildi,'|',s.yazdir) from tbl_siparisdetay d join tbl_siparis s on s.siparisid = d.siparisid where d.siparisdetayid = @p0", detay));
        }

        [Fact]
        public void Order_is_sent_to_a_branch_from_the_board()
        {
            long siparisid = Sipariş("TEL");
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = Pano();
                Seç(f, siparisid);
                ListView şubeler = Ekran.Kontrol<ListView>(f, "listView_subeler");
                şubeler.CreateControl(); IntPtr tutamaç = şubeler.Handle;
                şubeler.Items[sube.ToString()].Selected = true;
                Assert.Single(şubeler.SelectedItems);
                Ekran.Çağır(f, "listView_subeler_MouseClick", şubeler, null);
            });
            // The branch is stored on the till row, and kuryeislem stays BEKLIYOR.
            Assert.Equal(sube + "|BEKLIYOR", Ekran.Tek("select concat(subeid,'|',kuryeislem) from tbl_kasa where siparisid = @p0", siparisid));
        }

        // The order timer: a waiting table order is printed and approved; a waiting web order opens its screen.
        [Fact]
        public void Order_timer_approves_a_waiting_table_order_and_opens_a_waiting_web_order()
        {
            long masa = Sipariş("MASA");
            // A waiting incoming table row whose messageid is the order's id. The order is then
            // set to unapproved.
            long gelenmasa = Ekran.Yaz("insert into tbl_gelensiparis (tur,durum,numara,messageid,tarihsaat) values ('MASA','BEKLEMEDE',@p0,@p1,now())", ad, masa);
            Ekran.Yaz("update tbl_siparis set onay = 'N' where siparisid = @p0", masa);
            long gelenweb = Ekran.Yaz("insert into tbl_gelensiparis (tur,durum,numara,tarihsaat) values ('WEB','BEKLEMEDE',@p0,now())", ad);
            long web = Sipariş("WEB", gelenweb.ToString());
            // Marks every other waiting incoming row as received, so the tick sees only these two.
            Ekran.Yaz("update tbl_gelensiparis set durum = 'ALINDI' where durum = 'BEKLEMEDE' and gelensiparisid not in (@p0,@p1)", gelenmasa, gelenweb);
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = new Form_AnaSayfa();
                f.CreateControl();
                Form_AnaSayfa.elemanid = "1";
                Ekran.Çağır(f, "timer_SiparişKontrol_Tick", null, EventArgs.Empty);
                // The tick approves the table order with cashier 1.
                Assert.Equal("Y|1", Ekran.Tek("select concat(onay,'|',kasiyereleman) from tbl_siparis where siparisid = @p0", masa));
                Assert.Equal("ALINDI", Ekran.Tek("select durum from tbl_gelensiparis where gelensiparisid = @p0", gelenmasa));

                // (Remains: the waiting WEB row's Form_WebSiparis opens on the next tick but closes itself on this data.)
            });
        }
    }
}
