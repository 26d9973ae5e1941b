/*
 * Renders one printed slip or report onto a System.Drawing print page, picking the layout from the
 * siparistur string and reading the printed data from MySQL through sorgu helpers and direct
 * readers on db. Before printing starts, the caller has to set the class state this method reads:
 * siparistur, siparisid, kasaid, kategoriid, yazibuyuk, solbosluk, ustbosluk and, for table bills,
 * the adisyon_* amounts. Depending on the branch, siparisid and kasaid hold an order id, a cash
 * record id, a member id, a date bound, a comma list or a whole SQL statement. One integer cursor,
 * lr, walks down the page. Each draw either moves it first or passes it to a sorgu.yazici_*
 * helper, whose return value becomes the new cursor. Each direct query opens db, reads, and closes
 * the reader before closing db.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.Common;
namespace ZalreTix
{
    partial class Yazdir
    {
        /// <summary>
        /// Runs as a PrintPage handler. It draws everything in one call and never sets
        /// e.HasMorePages, so the whole slip goes on a single page and nothing drawn below the page
        /// bottom moves to a following page. The branches are separate if blocks on siparistur and
        /// need an exact string match, including the dotted capitals in GECMİSSİPARİS. No branch
        /// changes siparistur, so at most one block runs.
        /// </summary>
        public void PosClass(object sender, PrintPageEventArgs e)                                       //adisyon yazdirmak için
        {
            // One try covers every branch, so a failed query, a missing column or a number that
            // does not parse anywhere below ends in the catch at the bottom.
            try
            {
                // The three report layouts always use the base font size, whatever level the
                // caller set. Every other layout keeps the caller's yazibuyuk level.
                if (siparistur == "KURYESIPARISRAPOR" || siparistur == "KURYERAPOR" || siparistur == "RAPOR") yazibuyuk = 0;
                SolidBrush myBrush = new SolidBrush(Color.Black);                                       //yazinin rengini belirler.
                Pen pen = new Pen(Color.Black, 2);                                                      //çizgi rengini belirler.
                Pen pen1 = new Pen(Color.Black, 2);                                                     //kesik çizgi rengini belirler.
                pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;                               //kesik çizgi belirler.
                // Font sizes are built from the raw level before the remap further down, so level
                // 0 gives 12 pt here and level 3 gives 15 pt. A value outside 0 to 3 is simply
                // added to the point size.
                Font myFont = new Font("Calibri", 12 + yazibuyuk, FontStyle.Regular);                       // fonk. ayarlaniyor.
                Font myFont2 = new Font("Calibri", 12 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);  // fonk. ayarlaniyor.
                Font myFont3 = new Font("Calibri", 12 + yazibuyuk, FontStyle.Bold | FontStyle.Italic);     // fonk. ayarlaniyor.
                // The 8 pt family (myFont12, 31, 21, 32, 33) carries most of the body text. Header
                // fields and item lines use myFont31, option and detail rows use the italic
                // myFont33, and myFont12 is used for totals labels.
                Font myFont12 = new Font("Calibri", 8 + yazibuyuk, FontStyle.Regular);                      // fonk. ayarlaniyor.
                Font myFont31 = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold);                         // fonk. ayarlaniyor.
                Font myFont21 = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);  // fonk. ayarlaniyor.
                Font myFont32 = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold | FontStyle.Italic);     // fonk. ayarlaniyor.
                Font myFont33 = new Font("Calibri", 8 + yazibuyuk, FontStyle.Italic);                       // fonk. ayarlaniyor.
                // myFont121 and myFont1211 are both 10 pt bold. myFont1211 is the one used for
                // amounts due and handed to the report helpers.
                Font myFont121 = new Font("Calibri", 10 + yazibuyuk, FontStyle.Bold);                       // fonk. ayarlaniyor.
                // The 9 pt fonts are for section headings (myFont34) and for notes and discount or
                // bonus rows (myFont35, myFont351).
                Font myFont34 = new Font("Calibri", 9 + yazibuyuk, FontStyle.Bold | FontStyle.Italic);     // fonk. ayarlaniyor.
                Font myFont35 = new Font("Calibri", 9 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);  // fonk. ayarlaniyor.
                Font myFont1211 = new Font("Calibri", 10 + yazibuyuk, FontStyle.Bold);                      // fonk. ayarlaniyor.
                Font myFont351 = new Font("Calibri", 9 + yazibuyuk, FontStyle.Bold | FontStyle.Underline); // fonk. ayarlaniyor.
                // myFont13 and myFont14 ignore yazibuyuk. Warning banners, cancel banners and
                // balances stay at 15 pt, and the footer stays at 10 pt, at every level.
                Font myFont13 = new Font("Calibri", 15, FontStyle.Bold);                                    // fonk. ayarlaniyor.
                Font myFont14 = new Font("Calibri", 10, FontStyle.Bold | FontStyle.Italic);                 // fonk. ayarlaniyor.
                // myFont5 is only passed on to the sorgu.yazici_* report helpers, which receive it
                // together with myFont31, myFont1211 and both pens.
                Font myFont5 = new Font("Calibri", 12 + yazibuyuk, FontStyle.Bold | FontStyle.Italic);     // fonk. ayarlaniyor.
                // From here on, yazibuyuk is a pixel and character offset, no longer a font step:
                // 0→5, 1→10, 2→16, 3→22. The ifs run in sequence but cannot chain, because every
                // target is larger than 3. yazibuyuk is not a local, so it keeps the remapped
                // value after this call. The caller must set the level again before the next
                // print.
                if (yazibuyuk == 0) yazibuyuk = 5;
                if (yazibuyuk == 1) yazibuyuk = 10;
                if (yazibuyuk == 2) yazibuyuk = 16;
                if (yazibuyuk == 3) yazibuyuk = 22;
                // detaysinir is the wrap width in characters: 55 - 5 = 50 at level 0 and 55 - 22 =
                // 33 at level 3, so larger text gets shorter rows. It goes to every
                // sorgu.yazici_yazi_bol call and to the hand-written note wrap in the WEB slip.
                int detaysinir = 55 - yazibuyuk;
                // lr is the vertical cursor, starting at the top margin ustbosluk. Writing lr = lr
                // + 25 inside an argument moves the cursor before that item is drawn.
                // DrawLine(pen, 0, lr += 30, 320, lr) moves it and then reuses the new value as
                // the second y, which gives a horizontal rule 320 wide at the new position.
                int lr = ustbosluk;
                // When yaziciaktif() returns false, none of the branches run. The handler returns
                // with nothing drawn and without setting e.Cancel.
                if (sorgu.yaziciaktif())
                {
                    // WEB slip: firm header, a customer block, items laid out according to which
                    // of two item formats the order lines use, totals with bonus and discount
                    // rows, the note, the service notice and the footer.
                    if (siparistur == "WEB")
                    {
                        // The firm name starts 10 below the top margin in 12 pt bold italic plus
                        // the size step.
                        e.Graphics.DrawString(sorgu.firmaad_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        // The firm phone line, like the footer further down, appears only while
                        // tbl_ayarprogram.reklamgizle reads N. Without it, the rule below lands 30
                        // below the firm name instead of 55.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        // A solid rule 30 below the last header row. Every rule in this method
                        // runs from x 0 to x 320.
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        // The warning banner appears when either the line-detail check or the
                        // order-note check returns true. It takes 35 units of height: a 5-unit gap
                        // plus 30 down to its own rule.
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", myFont13, myBrush, solbosluk + 10, lr = lr + 5);
                            e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        }
                        // The receipt number sits at the left margin. The web order number shares
                        // its baseline 130 to the right and is found in two steps: order id to
                        // incoming order id, then incoming order id to web order id.
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid) , myFont31, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawString("Web Sipariş No : " + sorgu.gelensiparisid_websiparisid_bul(sorgu.siparisid_gelensiparisid_bul(siparisid)), myFont31, myBrush, solbosluk + 130, lr);
                        // Each of the following header rows steps 25 down from the previous one.
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Teslim Saati : " + sorgu.siparisid_teslimzaman_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        // The address is flattened to one line by replacing line breaks with
                        // spaces and gets a label prefix. yazici_yazi_bol then draws it wrapped at
                        // detaysinir characters and returns the cursor after its last row.
                        string bolunecekyazi22 = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));
                        bolunecekyazi22 = bolunecekyazi22.Replace(Environment.NewLine, " ");
                        bolunecekyazi22 = "Adres : " + bolunecekyazi22;
                        lr = sorgu.yazici_yazi_bol(bolunecekyazi22, detaysinir, solbosluk, lr, myBrush, e, myFont31);
                        // A solid rule 25 below the address. The section heading follows 5 below
                        // it, indented 20.
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("Ürün Bilgileri", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                        // The dashed rule goes 25 below the heading, and the cursor is pulled back
                        // 20. The first item is drawn at lr + 25, so it sits 5 below the rule: a
                        // rule at 300 leaves lr at 280 and puts the item at 305.
                        e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                        lr -= 20;
                        // siparisentegrasyon chooses between two item layouts from the first order
                        // line's urunid. Longer than 10 characters gives ys, anything else gives
                        // ws. With no order lines it stays empty, which also takes the ws layout.
                        string siparisentegrasyon = string.Empty;
                        // A short first query only to look at one row. Its connection is closed
                        // before the item query opens db again.
                        db.db_connect(sorgu.sunucu_ip());
                        string query2 = "select * from tbl_siparisdetay where siparisid = '" + sql_kacis(siparisid) + "'";
                        MySqlDataReader mdr2 = db.sql_query_select(query2);
                        // Only the first row is read. The reader is then closed without reading
                        // the rest.
                        if (mdr2.Read())
                        {
                            string urunid = mdr2["urunid"].ToString(); 
                            if (urunid.Length > 10) siparisentegrasyon = "ys";
                            else siparisentegrasyon = "ws";
                        }
                        mdr2.Close();
                        db.Close();
                        // ys layout: names come from entegrasyonurunad, with no iptal filter.
                        // Unlike the ws layout, no per-printer category filter is applied.
                        if (siparisentegrasyon == "ys")
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // The integration product table is joined on the line's urunid.
                            // Grouping by siparisdetayid returns one row per order line even if a
                            // join matches more than once.
                            query2 = @"select * from tbl_siparisdetay  
                            left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid
                            left join tbl_urunyemeksepeti on tbl_siparisdetay.urunid = tbl_urunyemeksepeti.Id
                            where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + @"'
                            group by siparisdetayid asc";
                            mdr2 = db.sql_query_select(query2);
                            while (mdr2.Read())
                            {
                                string oneminut1 = string.Empty;
                                string oneminut2 = string.Empty;
                                string oneminut3 = string.Empty;
                                string oneminut4 = string.Empty;
                                string oneminut5 = string.Empty;
                                oneminut2 = sorgu.adet_cevir(mdr2["adet"].ToString());
                                oneminut3 = (Convert.ToDouble(oneminut2) * Convert.ToDouble(mdr2["fiyat"].ToString())).ToString();
                                oneminut4 = "(" + oneminut2 + " Adet) ";
                                // A total that prints as exactly 0 gets a hollow star, no price
                                // and no dashed rule. Any other total gets a filled star, the
                                // price in parentheses, and a dashed rule 23 below the current
                                // cursor, which falls under the first text row of this item.
                                if (oneminut3 == "0")
                                {
                                    oneminut5 = "";
                                    oneminut1 = "☆";
                                }
                                else
                                {
                                    oneminut5 = " (" + oneminut3 + "TL)";
                                    oneminut1 = "★";
                                    e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23);
                                }
                                string detaystring11 = string.Empty;
                                // The options arrive as one pipe-separated detay value. They are
                                // shown in parentheses with each pipe turned into comma plus
                                // space, so A|B becomes (A, B).
                                if(mdr2["detay"].ToString()!="") detaystring11 = " (" + mdr2["detay"].ToString().Replace("|", ", ")+")";
                                // All parts of the item are joined into one string, for example
                                // ★(2 Adet) Name (30TL) (A, B), and wrapped as a whole, so a long
                                // line continues onto extra rows.
                                string oneminutdegisen = oneminut1 + oneminut4 + mdr2["entegrasyonurunad"].ToString() + oneminut5 + detaystring11;
                                // The returned cursor replaces lr. Unlike the ws layout, no 5-unit
                                // gap is added after each item.
                                lr = sorgu.yazici_yazi_bol(oneminutdegisen, detaysinir, solbosluk, lr, myBrush, e, myFont31);
                            }
                            mdr2.Close();
                            db.Close();
                        }
                        else
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // ws layout: local product names come from tbl_urun and the multiplier
                            // name from tbl_uruncarpan. Lines marked iptal are left out, and
                            // grouping by siparisdetayid keeps one row per order line.
                            query2 = "select * from tbl_siparisdetay left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + "' and tbl_siparisdetay.iptal = 'N' group by siparisdetayid asc";
                            mdr2 = db.sql_query_select(query2);
                            while (mdr2.Read())
                            {
                                bool yazdir = true;
                                // Category filter: only when
                                // tbl_ayarprogram.adisyonkategorikontrol is Y and this print job
                                // has a kategoriid does kategoriid_yaziciid_ara decide, row by
                                // row, whether the line goes on this printer. Otherwise every line
                                // prints. The setting is read again for every row.
                                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol", "*") == "Y" )
                                    if (kategoriid != "")
                                        yazdir = sorgu.kategoriid_yaziciid_ara(kategoriid, mdr2["urunkategoriid"].ToString());
                                // A filtered-out row draws nothing and leaves the cursor where it
                                // was.
                                if (yazdir == true)
                                {
                                    string oneminut = string.Empty;
                                    string oneminut1 = sorgu.adet_cevir(mdr2["adet"].ToString());
                                    string oneminut2 = (Convert.ToDouble(oneminut1) * Convert.ToDouble(mdr2["fiyat"].ToString())).ToString();
                                    // Complimentary lines (ikram = Y) show (IKRAM) instead of the
                                    // total. The total is still computed first, so a price that
                                    // does not parse fails for them too.
                                    if (mdr2["ikram"].ToString() == "Y")
                                    {
                                        oneminut1 = "(" + oneminut1 + " Adet) ";
                                        oneminut2 = " (IKRAM)";

                                    }
                                    else
                                    {
                                        oneminut1 = "(" + oneminut1 + " Adet) ";
                                        oneminut2 = " (" + oneminut2 + " TL)";
                                    }
                                    // A non-empty carpanad goes in parentheses straight before the
                                    // product name, for example (2 Adet) (Big)Name.
                                    if (mdr2["carpanad"].ToString() != "") oneminut = "(" + mdr2["carpanad"].ToString() + ")";
                                    // The main item row is drawn directly, 25 below the cursor, on
                                    // one row without wrapping. Only the detail rows below it go
                                    // through yazici_yazi_bol.
                                    e.Graphics.DrawString("★" + oneminut1 + oneminut + mdr2["urunad"].ToString() + oneminut2, myFont31, myBrush, solbosluk, lr = lr + 25);
                                    // yazdir_detayadi_bul turns the option ids in detay into
                                    // names. Each comma in the result is widened to comma plus
                                    // space before the text is wrapped in the italic detail font.
                                    string bolunecekyazi11 = sorgu.yazdir_detayadi_bul(mdr2["detay"].ToString().Replace(",", ","));
                                    lr = sorgu.yazici_yazi_bol(bolunecekyazi11.Replace(",", ", "), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                    // The free-text detayyazi follows as its own wrapped block in
                                    // the same italic font.
                                    lr = sorgu.yazici_yazi_bol(mdr2["detayyazi"].ToString(), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                    if (mdr2["alturun"].ToString() != "")
                                    {
                                        // alturun holds a comma list of extra product ids. Empty
                                        // pieces from doubled or trailing commas are dropped, and
                                        // each remaining id prints on its own row with the name
                                        // alturunid_urunad_bul returns.
                                        string[] tum_alturun = mdr2["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                        foreach (string item2 in tum_alturun)
                                        {
                                            // Extras are indented 10 and step down 25 each.
                                            e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(item2), myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                                        }
                                    }
                                    // Each printed line ends with a dashed rule 23 below the
                                    // cursor and a 5-unit gap. The next line's text at lr + 25
                                    // therefore starts 7 below that rule.
                                    e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23); // kesik cizgi
                                    lr += 5;
                                }
                            }
                            // The reader is closed before the connection, as for every other query
                            // in this method.
                            mdr2.Close();
                            db.Close();
                        }
                        // Totals block: a solid rule 25 below the last item, then the order total
                        // on the right at +140 with the payment code on the same baseline at the
                        // left margin.
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("Sipariş Tutarı : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", myFont12, myBrush, solbosluk + 140, lr = lr + 5);
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), myFont12, myBrush, solbosluk, lr);
                        // The used-bonus row is skipped only when the returned text is exactly 0.
                        // The lookup runs twice, once for the test and once for the text.
                        if (sorgu.kasaid_kullanilanbonus_bul(kasaid) != "0") e.Graphics.DrawString("Kullanılan Bonus : " + sorgu.kasaid_kullanilanbonus_bul(kasaid) + " TL", myFont351, myBrush, solbosluk + 140, lr = lr + 20);
                        // The discount row follows the same rule as the bonus row and steps 20
                        // down when printed.
                        if (sorgu.kasaid_indirimtutar_bul(kasaid) != "0") e.Graphics.DrawString("İndirim Tutarı : " + sorgu.kasaid_indirimtutar_bul(kasaid) + " TL", myFont351, myBrush, solbosluk + 140, lr = lr + 20);
                        // The amount due always prints, in 10 pt bold, 20 below the previous row.
                        e.Graphics.DrawString("Ödenecek : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", myFont1211, myBrush, solbosluk + 140, lr = lr + 20);
                        // Change due is drawn at the left on the current row and does not move the
                        // cursor. It is skipped only when the text is exactly 0.00.
                        if (sorgu.siparisid_paraustu_bul(siparisid) != "0.00") e.Graphics.DrawString("Para Üstü : " + sorgu.siparisid_paraustu_bul(siparisid), myFont12, myBrush, solbosluk, lr );
                        // Earned bonus goes on its own row at the left margin, shown only when it
                        // is not exactly 0.
                        if (sorgu.kasaid_kazanilanbonus_bul(kasaid) != "0") e.Graphics.DrawString("Bu Alışverişten Kazanılan Bonus : " + sorgu.kasaid_kazanilanbonus_bul(kasaid) + " TL", myFont351, myBrush, solbosluk, lr = lr + 20);
                        string siparisaciklama = sorgu.siparisid_siparisaciklama_bul(siparisid);
                        // The note gets the Not : prefix only when it is non-empty. The prefix is
                        // 6 characters, so Length > 6 below is true exactly when there was note
                        // text.
                        if (siparisaciklama != "") siparisaciklama = "Not : " + siparisaciklama;
                        if (siparisaciklama.Length > 6)
                        {
                    	    // A solid rule 25 down, then a 20-unit pullback so the first note row
                    	    // lands 5 below the rule.
                    	    e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            lr -= 20;
                            string siparisaciklamaayristir = string.Empty;
                            // Hand-written word wrap on single spaces. Words are appended with a
                            // trailing space while the current length plus the next word stays
                            // under detaysinir. Otherwise the row is drawn and the word starts a
                            // new row. At width 50, a 45-character row plus a 6-character word
                            // makes 51 and forces a break. If the first word alone is 50
                            // characters or more, an empty row is drawn before it.
                            string[] aciklamaparcaliste = siparisaciklama.Split(' ');
                            foreach (string item3 in aciklamaparcaliste)
                            {
                                if ((siparisaciklamaayristir.Length + item3.Length) < detaysinir)
                                    siparisaciklamaayristir = siparisaciklamaayristir + item3 + " ";
                                else
                                {
                                    // Each full row is drawn 25 below the previous one in 9 pt
                                    // bold underlined.
                                    e.Graphics.DrawString(siparisaciklamaayristir, myFont35, myBrush, solbosluk, lr = lr + 25);
                                    siparisaciklamaayristir = string.Empty;
                                    siparisaciklamaayristir = siparisaciklamaayristir + item3 + " ";
                                }
                            }
                            // Each word leaves a trailing space, which is cut off before the last
                            // row is drawn. The buffer cannot be empty here, because a non-empty
                            // note always appends at least one word and a space.
                            siparisaciklamaayristir = siparisaciklamaayristir.Substring(0, siparisaciklamaayristir.Length - 1);
                            e.Graphics.DrawString(siparisaciklamaayristir, myFont35, myBrush, solbosluk, lr = lr + 25);
                        }
                        // When servis reads N, a fixed notice prints under its own solid rule.
                        if (sorgu.siparisid_servis_bul(siparisid) == "N")
                        {
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            e.Graphics.DrawString("Servis İstemiyorum.", myFont14, myBrush, solbosluk, lr);
                        }
                        // The footer rule and text print only while reklamgizle reads N, the same
                        // switch that controls the firm phone line.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }
                    }
                    // YS slip: a bitmap banner from the project resources, then the configured
                    // integration name instead of the firm name. The items always use the
                    // entegrasyonurunad layout.
                    if (siparistur == "YS") 
                    {
                        // DrawImage scales the banner to 200 × 40 and does not move lr, so the
                        // next line adds the 40 by hand. The name below then starts a further 10
                        // down.
                        e.Graphics.DrawImage(Properties.Resources.yemeksepeti_logo, solbosluk + 10, lr = lr + 10, 200,40);
                        lr += 40;
                        // Veri_Bul gets a whole join as its table argument. It walks order,
                        // incoming order and integration settings to fetch entegrasyonname for
                        // this siparisid.
                        string entegrasyonname = sorgu.Veri_Bul("tbl_siparis left join tbl_gelensiparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid left join tbl_ayarentegrasyon on tbl_gelensiparis.entegrasyonid = tbl_ayarentegrasyon.entegrasyonid", "siparisid = '" + sql_kacis(siparisid) + "'", "entegrasyonname", "*");
                        e.Graphics.DrawString(entegrasyonname, myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        if(sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        // Same warning banner rule as in the WEB slip.
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", myFont13, myBrush, solbosluk + 10, lr = lr + 5);
                            e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        }
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 5);
                        // The integration order number sits 120 to the right here, not 130.
                        e.Graphics.DrawString("Y.Sepeti No : " + sorgu.gelensiparisid_websiparisid_bul(sorgu.siparisid_gelensiparisid_bul(siparisid)), myFont31, myBrush, solbosluk+120, lr);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Teslim Saati : " + sorgu.siparisid_teslimzaman_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        // Same one-line address handling as the WEB slip.
                        string bolunecekyazi22 = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));
                        bolunecekyazi22 = bolunecekyazi22.Replace(Environment.NewLine, " ");
                        bolunecekyazi22 = "Adres : " + bolunecekyazi22;
                        lr = sorgu.yazici_yazi_bol(bolunecekyazi22, detaysinir, solbosluk, lr, myBrush, e, myFont31);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        // Unlike the WEB slip, the heading is followed neither by a dashed rule
                        // nor by the 20-unit pullback.
                        e.Graphics.DrawString("Ürün Bilgileri", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                        db.db_connect(sorgu.sunucu_ip());
                        // Only the needed columns are selected. u.urunkategoriid comes through the
                        // left join on tbl_urun, so a line whose urunid has no local product gives
                        // an empty category to the category check.
                        string query2 = @"select sd.siparisdetayid,sd.entegrasyonurunad,sd.adet,sd.fiyat,sd.detay,u.urunkategoriid from tbl_siparisdetay as sd
                            left join tbl_urun as u on sd.urunid = u.urunid
                            left join tbl_siparis as s on sd.siparisid = s.siparisid
                            where s.siparisid = '" + sql_kacis(siparisid) + "' group by sd.siparisdetayid asc";
                        // A fresh reader on a fresh connection. It has to be closed before
                        // db.Close further down.
                        MySqlDataReader mdr2 = db.sql_query_select(query2);
                        while (mdr2.Read())
                        {
                            bool yazdir = true;
                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol", "*") == "Y" )
                                if (kategoriid != "")
                                    yazdir = sorgu.kategoriid_yaziciid_ara(kategoriid, mdr2["urunkategoriid"].ToString());
                            // Rows that fail the category check draw nothing.
                            if (yazdir == true)
                            {
                                string oneminut1 = string.Empty;
                                string oneminut2 = string.Empty;
                                string oneminut3 = string.Empty; 
                                string oneminut4 = string.Empty;
                                string oneminut5 = string.Empty;
                                oneminut2 = sorgu.adet_cevir(mdr2["adet"].ToString());
                                oneminut3 = (Convert.ToDouble(oneminut2) * Convert.ToDouble(mdr2["fiyat"].ToString())).ToString();
                                oneminut4 = "(" + oneminut2 + " Adet) ";
                                // Same star and rule logic as the WEB ys layout: a total printed
                                // as 0 gets ☆ and no dashed rule.
                                if (oneminut3 == "0")
                                {
                                    oneminut5 = "";
                                    oneminut1 = "☆";
                                }
                                else
                                {
                                    oneminut5 = " (" + oneminut3 + "TL)";
                                    oneminut1 = "★";
                                    e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23);
                                }
                                string detaystring11 = string.Empty;
                                if (mdr2["detay"].ToString() != "") detaystring11 = " (" + mdr2["detay"].ToString().Replace("|", ", ") + ")";
                                string oneminutdegisen = oneminut1 + oneminut4 + mdr2["entegrasyonurunad"].ToString() + oneminut5 + detaystring11;
                                // The whole item string is wrapped in one call, and the returned
                                // cursor becomes lr.
                                lr = sorgu.yazici_yazi_bol(oneminutdegisen, detaysinir, solbosluk, lr, myBrush, e, myFont31);
                            }
                        }
                        mdr2.Close();
                        db.Close();
                        // Totals: a solid rule, the order total at +130, and a fixed payment-type
                        // label at the left on the same row.
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("Sipariş Tutarı : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", myFont12, myBrush, solbosluk + 130, lr = lr + 5);
                        e.Graphics.DrawString("Ödeme Tipi", myFont12, myBrush, solbosluk, lr);
                        // The amount due and the payment code share the next row, 20 lower, both
                        // in 10 pt bold.
                        e.Graphics.DrawString("Ödenecek : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", myFont1211, myBrush, solbosluk + 130, lr = lr + 20);
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), myFont1211, myBrush, solbosluk, lr);
                        string siparisaciklama = sorgu.siparisid_siparisaciklama_bul(siparisid);
                        // The nested check works as a single emptiness test. An empty note is
                        // still passed on, as an empty string.
                        if(siparisaciklama != "") if(siparisaciklama != "") siparisaciklama = "Not : " + siparisaciklama;
                        // Here the note is wrapped by yazici_yazi_bol instead of the hand-written
                        // wrap used in the WEB slip.
                        lr = sorgu.yazici_yazi_bol(siparisaciklama, detaysinir, solbosluk, lr, myBrush, e, myFont35);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }
                    }
                    // GY slip: the same outline as YS with its own banner. Differences: the
                    // incoming order's messageid as the reference, a reformatted phone number, a
                    // detayyazi row under items and a discount row that always prints.
                    if (siparistur == "GY")
                    {
                        // The banner is scaled to 200 × 40, and the cursor is moved past it by
                        // hand on the next line.
                        e.Graphics.DrawImage(Properties.Resources.getiryemek_logo, solbosluk + 10, lr = lr + 10, 200, 40);
                        lr += 40;
                        string entegrasyonname = sorgu.Veri_Bul("tbl_siparis left join tbl_gelensiparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid left join tbl_ayarentegrasyon on tbl_gelensiparis.entegrasyonid = tbl_ayarentegrasyon.entegrasyonid", "siparisid = '" + sql_kacis(siparisid) + "'", "entegrasyonname", "*");
                        e.Graphics.DrawString(entegrasyonname, myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", myFont13, myBrush, solbosluk + 10, lr = lr + 5);
                            e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        }
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 5);
                        // The reference printed here is the messageid of the incoming order, not
                        // its web order id.
                        e.Graphics.DrawString("GY No : " + sorgu.gelensiparisid_messageid_bul(sorgu.siparisid_gelensiparisid_bul(siparisid)), myFont31, myBrush, solbosluk + 120, lr);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Teslim Saati : " + sorgu.siparisid_teslimzaman_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        string tel1 = sorgu.siparisid_uyetelefon_bul(siparisid);
                        // Phone numbers of at least 10 characters that start with 0 are replaced
                        // by a fixed literal, a slash, and the five characters at positions 5 to 9
                        // of the original. The length test keeps Substring(5, 5) in range. Shorter
                        // numbers, or ones not starting with 0, print unchanged.
                        string telec1 = tel1.Length >= 10 ? tel1.Substring(0, 1) : "";
                        if (telec1 == "0") tel1 = "0 (850) 346-9382 / "+ tel1.Substring(5,5);
                        e.Graphics.DrawString("Telefon : " + tel1, myFont31, myBrush, solbosluk, lr = lr + 25);
                        string bolunecekyazi22 = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));
                        bolunecekyazi22 = bolunecekyazi22.Replace(Environment.NewLine, " ");
                        bolunecekyazi22 = "Adres : " + bolunecekyazi22;
                        // Same flattened and wrapped address as the other delivery slips.
                        lr = sorgu.yazici_yazi_bol(bolunecekyazi22, detaysinir, solbosluk, lr, myBrush, e, myFont31);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("Ürün Bilgileri", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                        db.db_connect(sorgu.sunucu_ip());
                        // This select adds sd.detayyazi to the YS column list, for the extra row
                        // under each item.
                        string query2 = @"select sd.siparisdetayid,sd.entegrasyonurunad,sd.adet,sd.fiyat,sd.detay,sd.detayyazi,u.urunkategoriid from tbl_siparisdetay as sd
                            left join tbl_urun as u on sd.urunid = u.urunid
                            left join tbl_siparis as s on sd.siparisid = s.siparisid
                            where s.siparisid = '" + sql_kacis(siparisid) + "' group by sd.siparisdetayid asc";
                        // Read in siparisdetayid order, with no iptal filter.
                        MySqlDataReader mdr2 = db.sql_query_select(query2);
                        while (mdr2.Read())
                        {
                            bool yazdir = true;
                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol", "*") == "Y" )
                                if (kategoriid != "")
                                    yazdir = sorgu.kategoriid_yaziciid_ara(kategoriid, mdr2["urunkategoriid"].ToString());
                            if (yazdir == true)
                            {
                                string oneminut1 = string.Empty;
                                string oneminut2 = string.Empty;
                                string oneminut3 = string.Empty;
                                string oneminut4 = string.Empty;
                                string oneminut5 = string.Empty;
                                // Quantity times price as in the YS slip. A zero total selects the
                                // hollow star and leaves out the dashed rule.
                                oneminut2 = sorgu.adet_cevir(mdr2["adet"].ToString());
                                oneminut3 = (Convert.ToDouble(oneminut2) * Convert.ToDouble(mdr2["fiyat"].ToString())).ToString();
                                oneminut4 = "(" + oneminut2 + " Adet) ";
                                if (oneminut3 == "0")
                                {
                                    oneminut5 = "";
                                    oneminut1 = "☆";
                                }
                                else
                                {
                                    oneminut5 = " (" + oneminut3 + "TL)";
                                    oneminut1 = "★";
                                    e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23);
                                }
                                string detaystring11 = string.Empty;
                                if (mdr2["detay"].ToString() != "") detaystring11 = " (" + mdr2["detay"].ToString().Replace("|", ", ") + ")";
                                string oneminutdegisen = oneminut1 + oneminut4 + mdr2["entegrasyonurunad"].ToString() + oneminut5 + detaystring11;
                                lr = sorgu.yazici_yazi_bol(oneminutdegisen, detaysinir, solbosluk, lr, myBrush, e, myFont31);
                                // A non-empty detayyazi is wrapped right under the item in the
                                // same body font.
                                if (mdr2["detayyazi"].ToString() != "") lr = sorgu.yazici_yazi_bol(mdr2["detayyazi"].ToString(), detaysinir, solbosluk, lr, myBrush, e, myFont31);
                            }
                        }
                        mdr2.Close();
                        db.Close();
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        // The totals rule comes 25 below the last item, and the order total sits 5
                        // below the rule at +130.
                        e.Graphics.DrawString("Sipariş Tutarı : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", myFont12, myBrush, solbosluk + 130, lr = lr + 5);
                        e.Graphics.DrawString("Ödeme Tipi", myFont12, myBrush, solbosluk, lr);
                        // The discount row always prints here, even at 0, at +70 instead of +130,
                        // and it moves the cursor 20 down.
                        e.Graphics.DrawString("İndirim Tut. : " + sorgu.kasaid_indirimtutar_bul(kasaid) + " TL", myFont1211, myBrush, solbosluk + 70, lr = lr + 20);
                        e.Graphics.DrawString("Ödenecek : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", myFont1211, myBrush, solbosluk + 130, lr = lr + 20);
                        // The payment code shares the amount-due row at the left margin.
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), myFont1211, myBrush, solbosluk, lr);
                        string siparisaciklama = sorgu.siparisid_siparisaciklama_bul(siparisid);
                        if (siparisaciklama != "") if (siparisaciklama != "") siparisaciklama = "Not : " + siparisaciklama;
                        // The note, with its prefix when non-empty, is wrapped in the 9 pt
                        // underlined font.
                        lr = sorgu.yazici_yazi_bol(siparisaciklama, detaysinir, solbosluk, lr, myBrush, e, myFont35);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }
                    }
                    // 1001 slip: own banner, firm name, a third reference id from the incoming
                    // order, and item details parsed from an underscore-grouped detay format.
                    // Bonus amounts are read straight from tbl_kasa.
                    if (siparistur == "1001")
                    {
                        // The banner is 200 × 40, and the cursor skips 40 past it on the next
                        // line.
                        e.Graphics.DrawImage(Properties.Resources.BinBirSiparis, solbosluk + 10, lr = lr + 10, 200, 40);
                        lr += 40;
                        e.Graphics.DrawString(sorgu.firmaad_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", myFont13, myBrush, solbosluk + 10, lr = lr + 5);
                            e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        }
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawString("quateRex No : " + sorgu.gelensiparisid_quaterexid_bul(sorgu.siparisid_gelensiparisid_bul(siparisid)), myFont31, myBrush, solbosluk + 120, lr);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Teslim Saati : " + sorgu.siparisid_teslimzaman_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        string bolunecekyazi22 = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));
                        bolunecekyazi22 = bolunecekyazi22.Replace(Environment.NewLine, " ");
                        bolunecekyazi22 = "Adres : " + bolunecekyazi22;
                        lr = sorgu.yazici_yazi_bol(bolunecekyazi22, detaysinir, solbosluk, lr, myBrush, e, myFont31);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("Ürün Bilgileri", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                        db.db_connect(sorgu.sunucu_ip());
                        // ikram is selected so that complimentary lines without details can get
                        // the notice further down.
                        string query2 = @"select sd.siparisdetayid,sd.entegrasyonurunad,sd.adet,sd.fiyat,sd.detay,sd.ikram,u.urunkategoriid from tbl_siparisdetay as sd
                            left join tbl_urun as u on sd.urunid = u.urunid
                            left join tbl_siparis as s on sd.siparisid = s.siparisid
                            where s.siparisid = '" + sql_kacis(siparisid) + "' group by sd.siparisdetayid asc";
                        MySqlDataReader mdr2 = db.sql_query_select(query2);
                        while (mdr2.Read())
                        {
                            bool yazdir = true;
                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol", "*") == "Y" )
                                if (kategoriid != "")
                                    yazdir = sorgu.kategoriid_yaziciid_ara(kategoriid, mdr2["urunkategoriid"].ToString());
                            if (yazdir == true)
                            {
                                string oneminut1 = string.Empty;
                                string oneminut2 = string.Empty;
                                string oneminut3 = string.Empty;
                                string oneminut4 = string.Empty;
                                string oneminut5 = string.Empty;
                                oneminut2 = sorgu.adet_cevir(mdr2["adet"].ToString());
                                oneminut3 = (Convert.ToDouble(oneminut2) * Convert.ToDouble(mdr2["fiyat"].ToString())).ToString();
                                oneminut4 = "(" + oneminut2 + " Adet) ";
                                // In this branch, both the free case and the priced case draw the
                                // dashed rule, so every item gets one. Only the star and the price
                                // text differ.
                                if (oneminut3 == "0")
                                {
                                    oneminut5 = "";
                                    oneminut1 = "☆";
                                    e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23);
                                }
                                else
                                {
                                    oneminut5 = " (" + oneminut3 + "TL)";
                                    oneminut1 = "★";
                                    e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23);
                                }
                                // The detay groups are not added to this string. They follow on
                                // their own rows below.
                                string oneminutdegisen = oneminut1 + oneminut4 + mdr2["entegrasyonurunad"].ToString() + oneminut5;
                                // The item text starts 5 below the cursor, not at it.
                                lr = sorgu.yazici_yazi_bol(oneminutdegisen, detaysinir, solbosluk, lr + 5, myBrush, e, myFont31);
                                string detaystring = mdr2["detay"].ToString();
                                string ikramkontrol100 = mdr2["ikram"].ToString();
                                // Here detay is a list of groups separated by _, and each group is
                                // a comma list whose first element is a header. A header that
                                // contains extradetay gives the ✙ prefix, and any other header
                                // gives ☆.
                                if (detaystring != "")
                                {
                                    string[] detaybol = detaystring.Split(new char[] { '_' });
                                    foreach (string item4 in detaybol)
                                    {
                                        string[] detayparcaliste = item4.Split(new char[] { ',' });
                                        string _xx = "✙";
                                        if (detayparcaliste[0].IndexOf("extradetay") == -1) _xx = "☆";
                                        else _xx = "✙";
                                        // Where removes every element equal to the header, not
                                        // only the first, and the rest is joined with commas. For
                                        // example, extradetay1,A,B_opt,C prints ✙A,B and then ☆C.
                                        detayparcaliste = detayparcaliste.Where(w => w != detayparcaliste[0]).ToArray();
                                        // Each group is wrapped on its own in the italic detail
                                        // font.
                                        lr = sorgu.yazici_yazi_bol(_xx + string.Join(",", detayparcaliste) , detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                    }
                                }
                                else
                                {
                                    // The promotion notice appears only for complimentary lines
                                    // with no detay at all. A complimentary line that has details
                                    // shows only the details.
                                    if (ikramkontrol100 == "Y") lr = sorgu.yazici_yazi_bol("❤ Promosyon Ürünü Ücreti 1001Sipariş Tarafından Karşılanmaktadır.", detaysinir, solbosluk, lr, myBrush, e, myFont33); 
                                }
                            }
                        }
                        mdr2.Close();
                        db.Close();
                        // All amounts are fetched once, before any totals are drawn. The two bonus
                        // values are read directly from tbl_kasa by kasaid.
                        string geneltutar101 = sorgu.kasaid_siparistutar_bul(kasaid);
                        string indirimtutar101 = sorgu.kasaid_indirimtutar_bul(kasaid);
                        string okyznhtutar101 = sorgu.kasaid_geneltutar_bul(kasaid);
                        string kazanilanbonus101 = sorgu.Veri_Bul("tbl_kasa", "kasaid = '" + sql_kacis(kasaid) + "'", "kazanilanbonus", "*");
                        // Any minus sign is stripped from kullanilanbonus, so -5 prints as 5.
                        string kullanilanbonus101 = sorgu.Veri_Bul("tbl_kasa", "kasaid = '" + sql_kacis(kasaid) + "'", "kullanilanbonus", "*").Replace("-", "");
                        // The totals rule sits only 23 below the last item here, not 25.
                        e.Graphics.DrawLine(pen, 0, lr += 23, 320, lr); 
                        // The order total and a fixed label share a row. The payment code goes on
                        // the next row, at the left margin.
                        e.Graphics.DrawString("Sipariş Tutarı : " + geneltutar101 + " TL", myFont12, myBrush, solbosluk + 130, lr = lr + 5);
                        e.Graphics.DrawString("Ödeme Tipi", myFont12, myBrush, solbosluk, lr); 
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), myFont1211, myBrush, solbosluk, lr = lr + 20);
                        // The discount row and both bonus rows are each skipped only when their
                        // text is exactly 0, and each one moves the cursor 20 down.
                        if (indirimtutar101 != "0") e.Graphics.DrawString("1001 İndirim Tutarı : " + indirimtutar101 + " TL", myFont351, myBrush, solbosluk + 130, lr = lr + 20);
                        if (kazanilanbonus101 != "0") e.Graphics.DrawString("Kazanılan Bonus : " + kazanilanbonus101 + " TL", myFont351, myBrush, solbosluk + 130, lr = lr + 20);
                        if (kullanilanbonus101 != "0") e.Graphics.DrawString("Kullanılan Bonus : " + kullanilanbonus101 + " TL", myFont351, myBrush, solbosluk + 130, lr = lr + 20);
                        // The amount due closes the block, 20 below whichever row came before it.
                        e.Graphics.DrawString("Ödenecek : " + okyznhtutar101 + " TL", myFont1211, myBrush, solbosluk + 130, lr = lr + 20);
                        string siparisaciklama = sorgu.siparisid_siparisaciklama_bul(siparisid);
                        if (siparisaciklama != "") if (siparisaciklama != "") siparisaciklama = "Not : " + siparisaciklama;
                        lr = sorgu.yazici_yazi_bol(siparisaciklama, detaysinir, solbosluk, lr, myBrush, e, myFont35);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }
                    }
                    // TEL slip for phone orders: the same item layout as the WEB ws path. The
                    // order's odemeolay value controls the warning banner, the address text, the
                    // amount-due row and the note.
                    if (siparistur == "TEL")
                    {
                        e.Graphics.DrawString(sorgu.firmaad_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        // A non-empty odemeolay also shows the warning banner, even when the order
                        // has neither line details nor a note.
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid) || sorgu.siparisid_odemeolay_bul(siparisid) != "")
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", myFont13, myBrush, solbosluk + 10, lr = lr + 5);
                            e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        }
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 5);
                        // The order number moves right as the step grows: solbosluk + 130 +
                        // yazibuyuk * 6. That is +160 at level 0 (5 × 6 = 30) and +262 at level 3
                        // (22 × 6 = 132).
                        e.Graphics.DrawString("Sipariş No : "+ siparisid, myFont31, myBrush, solbosluk + 130 + yazibuyuk * 6, lr);
                        e.Graphics.DrawString("Tarih Saat : "  + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Teslim Saati : " + sorgu.siparisid_teslimzaman_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        // odemeolay is fetched once here and reused for the address, the
                        // amount-due row and the note.
                        string al = sorgu.siparisid_odemeolay_bul(siparisid);
                        string bolunecekyazi22 = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));
                        // For the values Gelip Yiyecek and Gelip Alacak, the fetched address is
                        // thrown away and an upper-case form of the value prints in its place.
                        if (al == "Gelip Yiyecek") bolunecekyazi22 = "GELIP YİYECEK"; 
                        if (al == "Gelip Alacak") bolunecekyazi22 = "GELIP ALACAK";
                        bolunecekyazi22 = bolunecekyazi22.Replace(Environment.NewLine, " ");
                        bolunecekyazi22 = "Adres : " + bolunecekyazi22;
                        lr = sorgu.yazici_yazi_bol(bolunecekyazi22, detaysinir, solbosluk, lr, myBrush, e, myFont31);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("Ürün Bilgileri", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                        // Dashed rule and 20-unit pullback, as in the WEB ws path, so the first
                        // item lands 5 below the rule.
                        e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                        lr -= 20;
                        db.db_connect(sorgu.sunucu_ip());
                        // Cancelled lines are left out, and each order line appears once through
                        // the grouping.
                        string query2 = "select * from tbl_siparisdetay left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + "'  and tbl_siparisdetay.iptal = 'N' group by siparisdetayid asc ";
                        MySqlDataReader mdr2 = db.sql_query_select(query2);
                        while (mdr2.Read())
                        {
                            bool yazdir = true;
                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol", "*") == "Y" )
                                if (kategoriid != "")
                                    yazdir = sorgu.kategoriid_yaziciid_ara(kategoriid, mdr2["urunkategoriid"].ToString());
                            if (yazdir == true)
                            {
                                string oneminut = string.Empty;
                                string oneminut1 = sorgu.adet_cevir(mdr2["adet"].ToString());
                                string oneminut2 = (Convert.ToDouble(oneminut1) * Convert.ToDouble(mdr2["fiyat"].ToString())).ToString();
                                if (mdr2["ikram"].ToString() == "Y")
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (IKRAM)";

                                }
                                else
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (" + oneminut2 + " TL)";
                                }
                                if (mdr2["carpanad"].ToString() != "") oneminut = "(" + mdr2["carpanad"].ToString() + ")";
                                // The item row with star, quantity, multiplier and price is drawn
                                // unwrapped, 25 below the cursor.
                                e.Graphics.DrawString("★" + oneminut1 + oneminut + mdr2["urunad"].ToString() + oneminut2, myFont31, myBrush, solbosluk, lr = lr + 25);
                                string bolunecekyazi11 = sorgu.yazdir_detayadi_bul(mdr2["detay"].ToString().Replace(",", ","));
                                lr = sorgu.yazici_yazi_bol(bolunecekyazi11.Replace(",", ", "), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                lr = sorgu.yazici_yazi_bol(mdr2["detayyazi"].ToString(), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                if (mdr2["alturun"].ToString() != "")
                                {
                                    string[] tum_alturun = mdr2["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string item2 in tum_alturun)
                                    {
                                        e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(item2), myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                                    }
                                }
                                e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23); // kesik cizgi
                                lr += 5;
                            }
                        }
                        mdr2.Close();
                        db.Close();
                        // Unlike WEB, no solid rule comes before the totals. The cursor just skips
                        // 25.
                        lr += 25;
                        e.Graphics.DrawString("Sipariş Tutarı : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", myFont12, myBrush, solbosluk + 130, lr = lr + 5);
                        // When kasaid_veresiye_bul is true, VERESİYE replaces the payment code.
                        // Both texts sit at a fixed x of 10, not at solbosluk.
                        if (sorgu.kasaid_veresiye_bul(kasaid) == false) e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), myFont31, myBrush, 10, lr);
                        else if (sorgu.kasaid_veresiye_bul(kasaid) == true) e.Graphics.DrawString("VERESİYE", myFont351, myBrush, 10, lr);
                        // The iskonto amount is followed by whatever kasaid_iskontotipi_bul
                        // returns. The row prints only when the amount text is not exactly 0.
                        if (sorgu.kasaid_iskonto_bul(kasaid) != "0") e.Graphics.DrawString("İskonto Tutarı : " + sorgu.kasaid_iskonto_bul(kasaid) + " " + sorgu.kasaid_iskontotipi_bul(kasaid), myFont351, myBrush, solbosluk + 130, lr = lr + 25);
                        // The odemeolay value Parası Alındı shows ALINDI instead of the amount
                        // due.
                        if (al == "Parası Alındı") e.Graphics.DrawString("Ödenecek : ALINDI", myFont1211, myBrush, solbosluk + 130, lr = lr + 25);
                        else e.Graphics.DrawString("Ödenecek : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", myFont1211, myBrush, solbosluk + 130, lr = lr + 25);
                        // Change due is skipped here on the text YOK, while the WEB slip skips it
                        // on 0.00.
                        if (sorgu.siparisid_paraustu_bul(siparisid) != "YOK") e.Graphics.DrawString("Para Üstü : " + sorgu.siparisid_paraustu_bul(siparisid), myFont12, myBrush, 10, lr);
                        string siparisaciklama = sorgu.siparisid_siparisaciklama_bul(siparisid);
                        // The odemeolay value is put in front of the note whenever either one is
                        // non-empty. An order without a note but with odemeolay X prints Not : X
                        // followed by a space.
                        if (siparisaciklama != "" || al != "") siparisaciklama = "Not : " + al + " " + siparisaciklama;
                        lr = sorgu.yazici_yazi_bol(siparisaciklama, detaysinir, solbosluk, lr, myBrush, e, myFont35);
                        // When yazicicarigoster is Y, the member's balance from
                        // toplam_bekiye_tutari prints in 15 pt, but only when it is not 0.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "yazicicarigoster", "*") == "Y")
                        {
                            double cari2 = sorgu.toplam_bekiye_tutari(sorgu.kasaid_uyeid_bul(kasaid));
                            if (cari2 != 0)
                            {
                                // The dashed rule goes 35 down, and the balance text is drawn 3
                                // above it.
                                e.Graphics.DrawLine(pen1, 0, lr += 35, 320, lr);
                                e.Graphics.DrawString("Cari Bakiye : " + cari2.ToString() + " TL", myFont13, myBrush, 10, lr-3);
                            }
                        }
                        // The footer follows the same reklamgizle switch as in every other slip.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }
                    }
                    // Cancellation slip for a phone order: the same header and customer block as
                    // TEL, no items or totals, then a fixed banner.
                    if (siparistur == "TELIPTAL")
                    {
                        e.Graphics.DrawString(sorgu.firmaad_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        // The receipt number and the order number share a row, and the order
                        // number moves right with yazibuyuk as in TEL.
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawString("Sipariş No : " + siparisid, myFont31, myBrush, solbosluk + 130 + yazibuyuk * 6, lr);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Teslim Saati : " + sorgu.siparisid_teslimzaman_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        string bolunecekyazi22 = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));
                        bolunecekyazi22 = bolunecekyazi22.Replace(Environment.NewLine, " ");
                        bolunecekyazi22 = "Adres : " + bolunecekyazi22;
                        lr = sorgu.yazici_yazi_bol(bolunecekyazi22, detaysinir, solbosluk, lr, myBrush, e, myFont31);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        // The cancel banner is drawn 5 below a solid rule in the fixed 15 pt font.
                        e.Graphics.DrawString("TELEFON SİPARİŞ İPTAL EDİLDİ !", myFont13, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawLine(pen1, 0, lr += 30, 320, lr);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            // The footer text is drawn on the dashed rule's y, with no solid rule
                            // above it.
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }
                    }
                    // Address label: siparisid is used here as a member id for name and phone, and
                    // kasaid as the key of an address record.
                    if (siparistur == "ADRESYAZ")
                    {
                        e.Graphics.DrawString(sorgu.firmaad_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        // After the rule, a 10-unit pullback makes the first row land 15 below it
                        // instead of 25.
                        lr -= 10;
                        // The current time is printed, formatted with a 24-hour hour without a
                        // leading zero.
                        e.Graphics.DrawString("Tarih Saat : " + DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.uyeadsoyad_bul_uyeid(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.telefon_bul_uyeid(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        // The address comes from uyeadres_adres_bul(kasaid), not from an order,
                        // and is flattened and wrapped like the delivery slips.
                        string bolunecekyazi22 = sorgu.uyeadres_adres_bul(kasaid);
                        bolunecekyazi22 = bolunecekyazi22.Replace(Environment.NewLine, " ");
                        bolunecekyazi22 = "Adres : " + bolunecekyazi22;
                        lr = sorgu.yazici_yazi_bol(bolunecekyazi22, detaysinir, solbosluk, lr, myBrush, e, myFont31);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        // A heading and a dashed rule open the empty area below it.
                        e.Graphics.DrawString("Not Alanı", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                        e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                        // 400 units are left blank under the heading before the footer.
                        lr += 400;
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }
                    }
                    // Table bill: optional firm logo, table and customer details, every line with
                    // a quantity that depends on masa_adisyon_odemeler, and totals taken from the
                    // adisyon_* fields the caller filled.
                    if (siparistur == "MASAADISYON")
                    {
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "firmalogo", "*") != "")
                        {
                            // The logo prints only when tbl_ayarprogram.firmalogo is non-empty.
                            // The stream from firma_logo is decoded into an image drawn at 175 ×
                            // 129, and the cursor moves 130 to clear it.
                            e.Graphics.DrawImage(Image.FromStream(sorgu.firma_logo()), solbosluk + 10, lr = lr + 10, 175, 129);
                            lr += 130;
                        }
                        e.Graphics.DrawString(sorgu.firmaad_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        // This slip starts with the order id, not the receipt number.
                        e.Graphics.DrawString("Sipariş No : " + siparisid, myFont31, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawString("Tarih Saat : "  + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        // The table is shown as group, then a dash, then the table number.
                        e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("Ürün Bilgileri", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                        e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                        lr -= 20;
                        db.db_connect(sorgu.sunucu_ip());
                        // No grouping and no fixed iptal filter here. Cancelled lines are included
                        // unless iptalyazdir is N, in which case the condition is added to the
                        // where clause.
                        string query2 = "select * from tbl_siparisdetay left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_siparisdetay.siparisid = '" + sql_kacis(siparisid) + "' ";
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "iptalyazdir", "*") == "N") query2 += " and tbl_siparisdetay.iptal = 'N' ";
                        MySqlDataReader mdr2 = db.sql_query_select(query2);
                        while (mdr2.Read())
                        {
                            string oneminut = string.Empty;
                            string oneminut1 = string.Empty;
                            // While masa_adisyon_odemeler returns false, the printed quantity is
                            // adet minus kasa_siparisdetay_adet_bul for the line, passed through
                            // adet_cevir: 3 and 1 give 2. Otherwise it is
                            // kasa_siparisdetay_adet_odendi_bul's value as is.
                            if (sorgu.masa_adisyon_odemeler(siparisid) == false) oneminut1 = sorgu.adet_cevir((Convert.ToDouble(mdr2["adet"].ToString()) - sorgu.kasa_siparisdetay_adet_bul(mdr2["siparisdetayid"].ToString())).ToString());
                            else oneminut1 =  sorgu.kasa_siparisdetay_adet_odendi_bul(mdr2["siparisdetayid"].ToString()).ToString();
                            
                            // The line total uses the adjusted quantity, not the ordered adet.
                            string oneminut2 = (Convert.ToDouble(oneminut1) * Convert.ToDouble(mdr2["fiyat"].ToString())).ToString();
                            if (mdr2["ikram"].ToString() == "Y")
                            {
                                oneminut1 = "(" + oneminut1 + " Adet) ";
                                oneminut2 = " (IKRAM) ";

                            }
                            else
                            {
                                oneminut1 = "(" + oneminut1 + " Adet) ";
                                oneminut2 = " (" + oneminut2 + " TL)";
                            }
                            if (mdr2["carpanad"].ToString() != "") oneminut = "(" + mdr2["carpanad"].ToString() + ")";
                            // Table bills print no detay or detayyazi rows, only the item row and
                            // its extras.
                            e.Graphics.DrawString("★" + oneminut1 + oneminut + mdr2["urunad"].ToString() + oneminut2, myFont31, myBrush, solbosluk, lr = lr + 25);
                            if (mdr2["alturun"].ToString() != "")
                            {
                                string[] tum_alturun = mdr2["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string item2 in tum_alturun)
                                {
                                    e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(item2), myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                                }
                            }
                            // A dashed rule after every item and a 5-unit gap, the same spacing as
                            // the other ★ layouts.
                            e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23); // kesik cizgi
                            lr += 5;
                        }
                        mdr2.Close();
                        db.Close();
                        lr += 25;
                        // The totals are class fields set before printing (adisyon_ara,
                        // adisyon_garsoniye, adisyon_iskonto with adisyon_iskonto_tipi,
                        // adisyon_indirim, adisyon_genel) and are printed as given.
                        e.Graphics.DrawString("Sipariş Tutarı : " + adisyon_ara + " TL", myFont12, myBrush, solbosluk + 130, lr = lr + 5);
                        // The service row appears only while garsoniye_orani() is non-zero,
                        // whatever adisyon_garsoniye holds.
                        if (sorgu.garsoniye_orani() != 0) e.Graphics.DrawString("Servis Bedeli : " + adisyon_garsoniye + " TL", myFont12, myBrush, solbosluk + 130, lr = lr + 20);
                        // The iskonto and indirim rows are each skipped when their field is
                        // exactly 0.
                        if (adisyon_iskonto != "0") e.Graphics.DrawString("İskonto Tutarı : " + adisyon_iskonto + " " + adisyon_iskonto_tipi, myFont351, myBrush, solbosluk + 130, lr = lr + 20);
                        if (adisyon_indirim != "0") e.Graphics.DrawString("İndirim Tutarı : " + adisyon_indirim + " TL", myFont351, myBrush, solbosluk + 130, lr = lr + 20);
                        // The amount due always prints, 20 below the last totals row.
                        e.Graphics.DrawString("Ödenecek : " + adisyon_genel + " TL", myFont1211, myBrush, solbosluk + 130, lr = lr + 20);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }                   
                    }
                    // Table closing receipt: the same header as the table bill plus the receipt
                    // number, but the items are the tbl_kasadetay rows of kasaid, not the order
                    // lines.
                    if (siparistur == "MASAKAPAT")
                    {
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "firmalogo", "*") != "")
                        {
                            // Same logo rule as the table bill: only when firmalogo is set, drawn
                            // at 175 × 129, with the cursor moved 130.
                            e.Graphics.DrawImage(Image.FromStream(sorgu.firma_logo()), solbosluk + 10, lr = lr + 10, 175,129);
                            lr += 130;
                        }
                        e.Graphics.DrawString(sorgu.firmaad_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 5);
                        // The order number moves right with yazibuyuk, as in the TEL slip.
                        e.Graphics.DrawString("Sipariş No : "+ siparisid, myFont31, myBrush, solbosluk + 130 + yazibuyuk * 6, lr);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("Ürün Bilgileri", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                        e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                        lr -= 20;
                        db.db_connect(sorgu.sunucu_ip());
                        // Product names join through the kasadetay row's urunid, and the
                        // multiplier through the linked siparisdetay's carpanid.
                        string query2 = "select * from tbl_kasadetay left join tbl_siparisdetay on tbl_kasadetay.siparisdetayid = tbl_siparisdetay.siparisdetayid left join tbl_urun on tbl_kasadetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_kasadetay.kasaid = '" + sql_kacis(kasaid) + "'";
                        MySqlDataReader mdr2 = db.sql_query_select(query2);
                        while (mdr2.Read())
                        {
                            string oneminut = string.Empty;
                            string oneminut1 = sorgu.adet_cevir(mdr2["adet"].ToString());
                            string oneminut2 = (Convert.ToDouble(oneminut1) * Convert.ToDouble(mdr2["fiyat"].ToString())).ToString();
                            if (mdr2["ikram"].ToString() == "Y")
                            {
                                oneminut1 = "(" + oneminut1 + " Adet) ";
                                oneminut2 = " ( IKRAM)";
                            }
                            else
                            {
                                oneminut1 = "(" + oneminut1 + " Adet) ";
                                oneminut2 = " (" + oneminut2 + " TL)";
                            }
                            if (mdr2["carpanad"].ToString() != "") oneminut = "(" + mdr2["carpanad"].ToString() + ")";
                            // The item row follows the same ★ format as the table bill, but the
                            // quantity comes straight from the row's adet.
                            e.Graphics.DrawString("★" + oneminut1 + oneminut + mdr2["urunad"].ToString() + oneminut2, myFont31, myBrush, solbosluk, lr = lr + 25);
                            if (mdr2["alturun"].ToString() != "")
                            {
                                string[] tum_alturun = mdr2["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string item2 in tum_alturun)
                                {
                                    e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(item2), myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                                }
                            }
                            e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23); // kesik cizgi
                            lr += 5;
                        }
                        mdr2.Close();
                        db.Close();
                        lr += 25;
                        // Totals are read through kasaid: order total, payment code at x 10,
                        // optional iskonto and indirim rows, and the amount due, each 25 apart.
                        e.Graphics.DrawString("Sipariş Tutarı : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", myFont12, myBrush, solbosluk + 130, lr = lr + 5);
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), myFont12, myBrush, 10, lr);
                        if (sorgu.kasaid_iskonto_bul(kasaid) != "0") e.Graphics.DrawString("İskonto Tutarı : " + sorgu.kasaid_iskonto_bul(kasaid) + " " + sorgu.kasaid_iskontotipi_bul(kasaid), myFont351, myBrush, solbosluk + 130, lr = lr + 25);
                        if (sorgu.kasaid_indirimtutar_bul(kasaid) != "0") e.Graphics.DrawString("İndirim Tutarı : " + sorgu.kasaid_indirimtutar_bul(kasaid) + " TL", myFont351, myBrush, solbosluk + 130, lr = lr + 25);
                        e.Graphics.DrawString("Ödenecek : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", myFont1211, myBrush, solbosluk + 130, lr = lr + 25);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }
                    }
                    // Line ticket for a table order: only lines with yazildi = 'N', no firm
                    // header, and prices that the adisyonfiyatkontrol setting can hide.
                    if (siparistur == "MASADETAY")
                    {
                        // The warning banner can be the first thing on this slip, because no firm
                        // header comes before it.
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", myFont13, myBrush, solbosluk + 10, lr = lr + 5);
                            e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        }
                        e.Graphics.DrawString("Sipariş No : " + siparisid, myFont31, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("Ürün Bilgileri", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                        e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                        lr -= 20;
                        db.db_connect(sorgu.sunucu_ip());
                        // yazildi = 'N' limits the list to lines with that flag. This method only
                        // reads the flag.
                        string query2 = "select * from tbl_siparisdetay left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_siparisdetay.siparisid = '" + sql_kacis(siparisid) + "' and yazildi = 'N' ";
                        // As on the table bill, cancelled lines are left out only when iptalyazdir
                        // is N.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "iptalyazdir", "*") == "N") query2 += " and tbl_siparisdetay.iptal = 'N' ";
                        MySqlDataReader mdr2 = db.sql_query_select(query2);
                        while (mdr2.Read())
                        {
                            bool yazdir = true;
                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol", "*") == "Y" )
                                if (kategoriid != "")
                                    yazdir = sorgu.kategoriid_yaziciid_ara(kategoriid, mdr2["urunkategoriid"].ToString());
                            if (yazdir == true)
                            {
                                string oneminut = string.Empty;
                                string oneminut1 = sorgu.adet_cevir(mdr2["adet"].ToString());
                                string oneminut2 = (Convert.ToDouble(oneminut1) * Convert.ToDouble(mdr2["fiyat"].ToString())).ToString();
                                // Three labels: complimentary and not cancelled gives (IKRAM),
                                // ikram N and not cancelled gives the price, and any iptalzaman
                                // gives (IPTAL). A row with ikram neither Y nor N and no
                                // iptalzaman matches none of them and prints the bare quantity and
                                // total without parentheses.
                                if (mdr2["ikram"].ToString() == "Y" && mdr2["iptalzaman"].ToString() == "")
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (IKRAM)";

                                }
                                else if (mdr2["ikram"].ToString() == "N" && mdr2["iptalzaman"].ToString() == "")
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (" + oneminut2 + " TL)";
                                }
                                else if (mdr2["iptalzaman"].ToString() != "")
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (IPTAL)";
                                }
                                // With adisyonfiyatkontrol set to N, every price or status label
                                // is dropped, so the row shows only quantity, multiplier and name.
                                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol", "*") == "N")
                                {
                                    oneminut2 = string.Empty;
                                }

                                if (mdr2["carpanad"].ToString() != "") oneminut = "(" + mdr2["carpanad"].ToString() + ")";
                                // The item row is unwrapped. Detail names and detayyazi follow in
                                // italics, as in the TEL slip.
                                e.Graphics.DrawString("★" + oneminut1 + oneminut + mdr2["urunad"].ToString() + oneminut2, myFont31, myBrush, solbosluk, lr = lr + 25);
                                string bolunecekyazi11 = sorgu.yazdir_detayadi_bul(mdr2["detay"].ToString().Replace(",", ","));
                                lr = sorgu.yazici_yazi_bol(bolunecekyazi11.Replace(",", ", "), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                lr = sorgu.yazici_yazi_bol(mdr2["detayyazi"].ToString(), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                if (mdr2["alturun"].ToString() != "")
                                {
                                    string[] tum_alturun = mdr2["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string item2 in tum_alturun)
                                    {
                                        e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(item2), myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                                    }
                                }
                                // Each item ends with its dashed rule and a 5-unit gap.
                                e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23); // kesik cizgi
                                lr += 5;
                            }
                        }
                        mdr2.Close();
                        db.Close();
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            // The footer comes after a 25-unit gap, with no rule.
                            lr += 25;
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }
                    }
                    // Table cancellation notice: order id, time and table, then a fixed banner
                    // between a solid and a dashed rule.
                    if (siparistur == "MASAIPTAL")
                    {
                        e.Graphics.DrawString("Sipariş No : " + siparisid, myFont31, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("MASA İPTAL EDİLDİ !", myFont13, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawLine(pen1, 0, lr += 30, 320, lr);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }
                    }
                    // HIZLI slip: logo, firm header, receipt and order numbers, items labelled as
                    // in MASADETAY but without cancelled lines, and totals read through the cash
                    // record of siparisid.
                    if (siparistur == "HIZLI")
                    {
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "firmalogo", "*") != "")
                        {
                            // Same optional logo as the table slips.
                            e.Graphics.DrawImage(Image.FromStream(sorgu.firma_logo()), solbosluk + 10, lr = lr + 10, 175, 129);
                            lr += 130;
                        }
                        e.Graphics.DrawString(sorgu.firmaad_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", myFont13, myBrush, solbosluk + 10, lr = lr + 5);
                            e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        }
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 5);
                        // The order number moves right with yazibuyuk, as in the other slips that
                        // print both numbers.
                        e.Graphics.DrawString("Sipariş No : "+ siparisid, myFont31, myBrush, solbosluk + 130 + yazibuyuk * 6, lr);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("Ürün Bilgileri", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                        e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                        lr -= 20;
                        db.db_connect(sorgu.sunucu_ip());
                        // Because the query keeps only iptal = 'N', the (IPTAL) label below
                        // appears only for a line whose iptalzaman is set while iptal is still N.
                        string query2 = "select * from tbl_siparisdetay left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_siparisdetay.siparisid = '" + sql_kacis(siparisid) + "' and tbl_siparisdetay.iptal = 'N' ";
                        MySqlDataReader mdr2 = db.sql_query_select(query2);
                        // Each row passes through the same category check as the delivery slips
                        // before anything is drawn.
                        while (mdr2.Read())
                        {
                            bool yazdir = true;
                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol", "*") == "Y" )
                                if (kategoriid != "")
                                    yazdir = sorgu.kategoriid_yaziciid_ara(kategoriid, mdr2["urunkategoriid"].ToString());
                            if (yazdir == true)
                            {
                                string oneminut = string.Empty;
                                string oneminut1 = sorgu.adet_cevir(mdr2["adet"].ToString());
                                string oneminut2 = (Convert.ToDouble(oneminut1) * Convert.ToDouble(mdr2["fiyat"].ToString())).ToString();
                                if (mdr2["ikram"].ToString() == "Y" && mdr2["iptalzaman"].ToString() == "")
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (IKRAM)";
                                }
                                else if (mdr2["ikram"].ToString() == "N" && mdr2["iptalzaman"].ToString() == "")
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (" + oneminut2 + " TL)";
                                }
                                else if (mdr2["iptalzaman"].ToString() != "")
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (IPTAL)";
                                }
                                // With adisyonfiyatkontrol N, the price or status label is
                                // cleared, as in MASADETAY.
                                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol", "*") == "N")
                                {
                                    oneminut2 = string.Empty;
                                }

                                if (mdr2["carpanad"].ToString() != "") oneminut = "(" + mdr2["carpanad"].ToString() + ")";
                                e.Graphics.DrawString("★" + oneminut1 + oneminut + mdr2["urunad"].ToString() + oneminut2, myFont31, myBrush, solbosluk, lr = lr + 25);
                                string bolunecekyazi11 = sorgu.yazdir_detayadi_bul(mdr2["detay"].ToString().Replace(",", ","));
                                lr = sorgu.yazici_yazi_bol(bolunecekyazi11.Replace(",", ", "), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                lr = sorgu.yazici_yazi_bol(mdr2["detayyazi"].ToString(), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                if (mdr2["alturun"].ToString() != "")
                                {
                                    string[] tum_alturun = mdr2["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string item2 in tum_alturun)
                                    {
                                        e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(item2), myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                                    }
                                }
                                // Dashed rule and 5-unit gap after each printed item.
                                e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23); // kesik cizgi
                                lr += 5;
                            }
                        }
                        mdr2.Close();
                        db.Close();
                        // No rule before the totals, only a 25-unit skip.
                        lr += 25;
                        // Each totals row checks adisyonfiyatkontrol again and finds the cash
                        // record with kasaid_bul_siparis(siparisid) on every call. When the
                        // setting is not Y, no totals are drawn.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol", "*") == "Y")
                            e.Graphics.DrawString("Sipariş Tutarı : " + sorgu.kasaid_siparistutar_bul(sorgu.kasaid_bul_siparis(siparisid)) + " TL", myFont12, myBrush, solbosluk + 130, lr = lr + 5);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol", "*") == "Y")
                            e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(sorgu.kasaid_bul_siparis(siparisid)), myFont12, myBrush, 10, lr);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol", "*") == "Y")
                            if (sorgu.kasaid_iskonto_bul(kasaid) != "0") e.Graphics.DrawString("İskonto Tutarı : " + sorgu.kasaid_iskonto_bul(sorgu.kasaid_bul_siparis(siparisid)) + " " + sorgu.kasaid_iskontotipi_bul(sorgu.kasaid_bul_siparis(siparisid)), myFont351, myBrush, solbosluk + 130, lr = lr + 25);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol", "*") == "Y")
                            e.Graphics.DrawString("Ödenecek : " + sorgu.kasaid_geneltutar_bul(sorgu.kasaid_bul_siparis(siparisid)) + " TL", myFont1211, myBrush, solbosluk + 130, lr = lr + 25);
                        // This slip's note is kasaid_uyesiparisadres_bul of that cash record, with
                        // the Not : prefix when non-empty.
                        string siparisaciklama = sorgu.kasaid_uyesiparisadres_bul(sorgu.kasaid_bul_siparis(siparisid));
                        if (siparisaciklama != "") siparisaciklama = "Not : " + siparisaciklama;
                        lr = sorgu.yazici_yazi_bol(siparisaciklama, detaysinir, solbosluk, lr, myBrush, e, myFont35);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }                    
                    }
                    // Cancellation notice for a HIZLI sale: firm header, receipt and order
                    // numbers, time, then a fixed banner.
                    if (siparistur == "HIZLIIPTAL")
                    {
                        e.Graphics.DrawString(sorgu.firmaad_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawString("Sipariş No : " + siparisid, myFont31, myBrush, solbosluk + 130 + yazibuyuk * 6, lr);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("HIZLI SİPARİŞ İPTAL EDİLDİ !", myFont13, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawLine(pen1, 0, lr += 30, 320, lr);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawString("www.orders.example Tel : 0000 000 0000", myFont14, myBrush, solbosluk, lr);
                        }                    
                    }
                    // General report: a fixed header with the current date and time, then sections
                    // drawn by the sorgu.yazici_* helpers in this order. Each helper takes the
                    // cursor and returns it below its own output.
                    if (siparistur == "RAPOR")
                    {
                        e.Graphics.DrawString("SİPARİŞMATİK - 0000000000", myFont1211, myBrush, solbosluk + 10, lr = lr + 10);
                        e.Graphics.DrawString("GENEL RAPOR", myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        // The date uses the current culture's long date format, followed by the
                        // short time.
                        e.Graphics.DrawString(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        lr += 20;
                        // Here siparisid is a string switch: only the exact text true adds the
                        // product section before the others.
                        if (siparisid == "true") lr = sorgu.yazici_urun(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        // Changing the order of these calls changes the order of the report
                        // sections, because each one starts at the cursor left by the previous
                        // one.
                        lr = sorgu.yazici_kategori(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_ysurun(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_yskategori(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_gyurun(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_gykategori(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_iptal_siparis(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_iptal_urunler(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_siparistur(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_kuryeeleman(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_siparisgenelbilgi(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_urungenelbilgi(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_gelirodeme(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_giderlistele(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_giderodeme(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_promosyon(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                        lr = sorgu.yazici_toplamcari(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, 0, pen, myFont5);
                    }
                    // Sales report: kasaid holds a staff id, and an empty kasaid prints as GENEL
                    // SATIŞ. siparisid holds the complete SQL text, which is run unchanged.
                    if (siparistur == "KURYERAPOR")
                    {
                        string kurye_genel_satis = string.Empty;
                        if(kasaid== "") kurye_genel_satis = "GENEL SATIŞ"; else kurye_genel_satis = sorgu.elemanid_elemanadsoyad_bul(kasaid);
                        e.Graphics.DrawString("SİPARİŞMATİK - 0000000000", myFont1211, myBrush, solbosluk + 10, lr = lr + 10);
                        e.Graphics.DrawString(kurye_genel_satis, myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        // DateTime.Now.ToString() uses the current culture's general date and time
                        // format.
                        e.Graphics.DrawString(DateTime.Now.ToString(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        // Column headings at +0, +90, +130, +163 and +210, followed by a dashed
                        // rule 25 below.
                        e.Graphics.DrawString("Ürün Ad", myFont1211, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawString("Fiyat", myFont1211, myBrush, solbosluk + 90, lr);
                        e.Graphics.DrawString("Adet", myFont1211, myBrush, solbosluk + 130, lr);
                        e.Graphics.DrawString("Toplam", myFont1211, myBrush, solbosluk + 163, lr);
                        e.Graphics.DrawString("Ödeme", myFont1211, myBrush, solbosluk + 210, lr);
                        e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                        db.db_connect(sorgu.sunucu_ip());
                        // The query must return urunad, fiyat, adet, toplam and odemekod columns.
                        // Reading a column it lacks throws on the first row.
                        string query2 = siparisid;
                        MySqlDataReader mdr2 = db.sql_query_select(query2);
                        while (mdr2.Read())
                        {
                            string urunad200 = mdr2["urunad"].ToString();
                            // Product names are cut to 12 characters. The values then sit at +100,
                            // with x at +125, adet at +135, = at +153, the total at +165 and the
                            // payment code at +210.
                            if (urunad200.Length > 12) urunad200 = urunad200.Substring(0, 12);
                            string fiyat200 = mdr2["fiyat"].ToString();
                            string adet200 = mdr2["adet"].ToString();
                            string toplam200 = mdr2["toplam"].ToString() + " TL";
                            string odemekod200 = mdr2["odemekod"].ToString();
                            e.Graphics.DrawString(urunad200, myFont1211, myBrush, solbosluk, lr = lr + 5);
                            e.Graphics.DrawString(fiyat200, myFont1211, myBrush, solbosluk + 100, lr);
                            e.Graphics.DrawString("x", myFont1211, myBrush, solbosluk + 125, lr);
                            e.Graphics.DrawString(adet200, myFont1211, myBrush, solbosluk + 135, lr);
                            e.Graphics.DrawString("=", myFont1211, myBrush, solbosluk + 153, lr);
                            e.Graphics.DrawString(toplam200, myFont1211, myBrush, solbosluk + 165, lr);
                            e.Graphics.DrawString(odemekod200, myFont1211, myBrush, solbosluk + 210, lr);
                            // Each row moves 5 before drawing and 25 after, 30 per row in total.
                            lr += 25;
                        }
                        mdr2.Close();
                        db.Close();
                        // A solid rule under the last row.
                        e.Graphics.DrawLine(pen, 0, lr, 320, lr);
                        // yazici_odemebicim draws from the current cursor, but its return value is
                        // not kept, so it is the last thing drawn.
                        sorgu.yazici_odemebicim(kasaid, solbosluk, lr, myBrush, e, myFont13, 180);
                    }
                    // Per-order listing for a staff member, using the same id and SQL conventions
                    // as KURYERAPOR. The query must return adisyonid, siparistur, adres,
                    // odemezaman, geneltutar and odemekod.
                    if (siparistur == "KURYESIPARISRAPOR")
                    {
                        string kurye_genel_satis = string.Empty;
                        if (kasaid == "") kurye_genel_satis = "GENEL SATIŞ"; else kurye_genel_satis = sorgu.elemanid_elemanadsoyad_bul(kasaid);
                        e.Graphics.DrawString("SİPARİŞMATİK - 0000000000", myFont1211, myBrush, solbosluk + 10, lr = lr + 10);
                        e.Graphics.DrawString(kurye_genel_satis, myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawString(DateTime.Now.ToString(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        // Column headings at +0, +25, +70, +130 and +180, which the data rows
                        // below reuse.
                        e.Graphics.DrawString("AID", myFont1211, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawString("Tür", myFont1211, myBrush, solbosluk + 25, lr);
                        e.Graphics.DrawString("Zaman", myFont1211, myBrush, solbosluk + 70, lr);
                        e.Graphics.DrawString("Fiyat", myFont1211, myBrush, solbosluk + 130, lr);
                        e.Graphics.DrawString("Ödeme", myFont1211, myBrush, solbosluk + 180, lr);
                        e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                        db.db_connect(sorgu.sunucu_ip());
                        string query2 = siparisid;
                        MySqlDataReader mdr2 = db.sql_query_select(query2);
                        while (mdr2.Read())
                        {
                            string paraugsu = mdr2["adisyonid"].ToString();
                            string kimeugsun = mdr2["siparistur"].ToString();
                            string adres = mdr2["adres"].ToString();
                            string odemezaman = mdr2["odemezaman"].ToString();
                            string tutar = mdr2["geneltutar"].ToString() + "TL";
                            string odemekod = mdr2["odemekod"].ToString();
                            // Each order takes two rows, the figures and then the address,
                            // followed by a solid rule: 5 + 25 + 25 = 55 units per order.
                            e.Graphics.DrawString(paraugsu, myFont1211, myBrush, solbosluk, lr = lr + 5);
                            e.Graphics.DrawString(kimeugsun, myFont1211, myBrush, solbosluk + 25, lr);
                            e.Graphics.DrawString(odemezaman, myFont1211, myBrush, solbosluk + 70, lr);
                            e.Graphics.DrawString(tutar, myFont1211, myBrush, solbosluk + 130, lr);
                            e.Graphics.DrawString(odemekod, myFont1211, myBrush, solbosluk + 180, lr);
                            e.Graphics.DrawString(adres, myFont1211, myBrush, solbosluk, lr = lr + 25);
                            lr += 25;
                            e.Graphics.DrawLine(pen, 0, lr, 320, lr);
                        }
                        mdr2.Close();
                        db.Close();
                        // A second rule at the same y as the last row's rule. The payment
                        // breakdown then starts from that y.
                        e.Graphics.DrawLine(pen, 0, lr, 320, lr);
                        sorgu.yazici_odemebicim(kasaid, solbosluk, lr, myBrush, e, myFont13, 180);
                    }
                    // Prints one stored tbl_gunsonu record, selected by siparisid. Its columns
                    // hold section texts that yazici_gunsonu lays out under each heading.
                    if (siparistur == "GUNSONUTEK")
                    {
                        e.Graphics.DrawString("SİPARİŞMATİK - 0000000000", myFont1211, myBrush, solbosluk + 10, lr = lr + 10);
                        e.Graphics.DrawString("GÜN SONU RAPOR", myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        db.db_connect(sorgu.sunucu_ip());
                        // siparisid is used here as the gunsonuid.
                        string query = "select * from tbl_gunsonu where gunsonuid = '" + sql_kacis(siparisid) + "'";
                        MySqlDataReader mdr = db.sql_query_select(query);
                        string gunsonuzaman = string.Empty;
                        string gelirtutar = string.Empty;
                        string gelirtur = string.Empty;
                        string gelirodeme = string.Empty;
                        string gidertutar = string.Empty;
                        string gidertur = string.Empty;
                        string giderodeme = string.Empty;
                        string toplamtutar = string.Empty;
                        string urunsatis = string.Empty;
                        string kategorisatis = string.Empty;
                        string kuryesatis = string.Empty;
                        // Usually one row matches. If several did, each would print below the
                        // previous one, and with no row only the two header lines appear.
                        while (mdr.Read())
                        {
                            gunsonuzaman = mdr["gunsonuzaman"].ToString();
                            gelirtutar = mdr["gelirtutar"].ToString();
                            gelirtur = mdr["gelirtur"].ToString();
                            gelirodeme = mdr["gelirodeme"].ToString();
                            gidertutar = mdr["gidertutar"].ToString();
                            gidertur = mdr["gidertur"].ToString();
                            giderodeme = mdr["giderodeme"].ToString();
                            toplamtutar = mdr["toplamtutar"].ToString();
                            urunsatis = mdr["urunsatis"].ToString();
                            kategorisatis = mdr["kategorisatis"].ToString();
                            kuryesatis = mdr["kuryesatis"].ToString();
                            // The record's own time goes under the heading, 25 lower.
                            e.Graphics.DrawString(gunsonuzaman, myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                            // Seven sections in fixed order. Each call receives the cursor left by
                            // the previous one and returns the next.
                            lr = sorgu.yazici_gunsonu(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, pen,myFont5, "-- Ürün Satış --",urunsatis);
                            lr = sorgu.yazici_gunsonu(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, pen, myFont5, "-- Kategori Satış --", kategorisatis);
                            lr = sorgu.yazici_gunsonu(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, pen, myFont5, "-- Kurye Satış --", kuryesatis);
                            lr = sorgu.yazici_gunsonu(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, pen, myFont5, "-- Türe Göre Gelir --", gelirtur);
                            lr = sorgu.yazici_gunsonu(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, pen, myFont5, "-- Ödemeye Göre Gelir --", gelirodeme);
                            lr = sorgu.yazici_gunsonu(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, pen, myFont5, "-- Türe Göre Gider --", gidertur);
                            lr = sorgu.yazici_gunsonu(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, pen, myFont5,"-- Ödemeye Göre Gider --", giderodeme);
                            // A rule 25 below, then the cursor goes back, so the heading that
                            // follows is drawn at the rule's own y.
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            lr -= 25;
                            e.Graphics.DrawString("-- Cari Döküm --", myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                            // A dashed rule 25 below the heading and a 20-unit pullback, so the
                            // three sums start 5 below it.
                            e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                            lr -= 20;
                            // Income, expense and total print as stored, each 25 apart, with a TL
                            // suffix.
                            e.Graphics.DrawString("Gelir : " + gelirtutar + " TL", myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                            e.Graphics.DrawString("Gider : " + gidertutar + " TL", myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                            e.Graphics.DrawString("Toplam : " + toplamtutar + " TL", myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                        }
                        mdr.Close();
                        db.Close();
                    }
                    // Range report: siparisid is the start bound and kasaid the end bound. Both
                    // print as given and go to yazici_gunsonu_hesap and then yazici_gunsonu_toplu.
                    if (siparistur == "GUNSONUTOPLU")
                    {
                        e.Graphics.DrawString("SİPARİŞMATİK - 0000000000", myFont1211, myBrush, solbosluk + 10, lr = lr + 10);
                        e.Graphics.DrawString("GÜN SONU RAPOR", myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawString("Başlangıç : " + siparisid, myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawString("Bitiş : " + kasaid, myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        lr = sorgu.yazici_gunsonu_hesap(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, pen, myFont5, siparisid,kasaid);
                        lr = sorgu.yazici_gunsonu_toplu(solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, pen, myFont5, siparisid, kasaid);
                    }
                    // siparisid names the end-of-day record and kasaid is passed on unchanged. The
                    // helper also gets detaysinir for wrapping.
                    if (siparistur == "GUVENLIKRAPOR")
                    {
                        e.Graphics.DrawString("SİPARİŞMATİK - 0000000000", myFont1211, myBrush, solbosluk + 10, lr = lr + 10);
                        e.Graphics.DrawString("GÜVENLİK RAPOR", myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawString("Gün Sonu : " + siparisid, myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        lr = sorgu.yazici_guvenlikrapor(detaysinir, solbosluk, lr, myBrush, e, myFont31, myFont1211, pen1, pen, myFont5, siparisid,kasaid);
                    }
                    // Reprint of a past receipt by kasaid. The cash record and item lines come
                    // from tbl_kasa and tbl_siparisdetay, or from the _yedek tables when
                    // tbl_kasa_yedek has a row for that kasaid.
                    if (siparistur == "GECMİSSİPARİS")
                    {
                        string query = string.Empty;
                        MySqlDataReader mdr = null;
                        // An empty kasayedekid means no tbl_kasa_yedek row for this kasaid. It
                        // selects the tbl_kasa path for both the header and the items.
                        string kasayedekid = sorgu.Veri_Bul("tbl_kasa_yedek", "kasaid = '" + sql_kacis(kasaid) + "'", "kasayedekid", "*");
                        string paraugsu = "";
                        // sipuyeid starts as the siparisid field and is replaced by the record's
                        // siparisid once a row is read. It then keys the item query.
                        string sipuyeid = siparisid;
                        string odemezaman = "";
                        string uyeadsoyad = "";
                        string uyetelefon = "";
                        string adres = "";
                        string siparistutar = "";
                        string veresiye = "";
                        string odemekod = "";
                        string iskontotutar = "";
                        string geneltutar = "";
                        if (kasayedekid == "")
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // iskontotutar is computed in SQL. With iskontotipi P, the stored
                            // iskonto is taken as the amount. Otherwise it is a percentage of
                            // siparistutar: 200 / 100 * 10 = 20.
                            query = @"select k.*,if(iskontotipi = 'P',iskonto,siparistutar/100*iskonto) as iskontotutar,u.uyeadsoyad,u.uyetelefon,ua.adres,o.odemekod from tbl_kasa as k
                            left join tbl_uye as u on u.uyeid = k.uyeid
                            left join tbl_uyeadres as ua on ua.uyeadresid = k.uyeadresid
                            left join tbl_odemetipi as o on o.odemeid = k.odemetipi
                            where kasaid = '" + sql_kacis(kasaid) + "'";
                            mdr = db.sql_query_select(query);
                            // If no row matches, every field stays empty. The slip then prints
                            // empty labels and lists the items of the original siparisid value.
                            if (mdr.Read())
                            {
                                paraugsu = mdr["adisyonid"].ToString();
                                sipuyeid = mdr["siparisid"].ToString();
                                odemezaman = mdr["odemezaman"].ToString();
                                uyeadsoyad = mdr["uyeadsoyad"].ToString();
                                uyetelefon = mdr["uyetelefon"].ToString();
                                adres = mdr["adres"].ToString();
                                siparistutar = mdr["siparistutar"].ToString();
                                veresiye = mdr["veresiye"].ToString();
                                odemekod = mdr["odemekod"].ToString();
                                iskontotutar = mdr["iskontotutar"].ToString();
                                geneltutar = mdr["geneltutar"].ToString();
                            }
                            mdr.Close();
                            db.Close();
                        }
                        else
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // The same query against tbl_kasa_yedek, keyed by kasayedekid instead
                            // of kasaid.
                            query = @"select k.*,if(iskontotipi = 'P',iskonto,siparistutar/100*iskonto) as iskontotutar,u.uyeadsoyad,u.uyetelefon,ua.adres,o.odemekod from tbl_kasa_yedek as k
                            left join tbl_uye as u on u.uyeid = k.uyeid
                            left join tbl_uyeadres as ua on ua.uyeadresid = k.uyeadresid
                            left join tbl_odemetipi as o on o.odemeid = k.odemetipi
                            where kasayedekid = '" + sql_kacis(kasayedekid) + "'";
                            mdr = db.sql_query_select(query);
                            if (mdr.Read())
                            {
                                paraugsu = mdr["adisyonid"].ToString();
                                sipuyeid = mdr["siparisid"].ToString();
                                odemezaman = mdr["odemezaman"].ToString();
                                uyeadsoyad = mdr["uyeadsoyad"].ToString();
                                uyetelefon = mdr["uyetelefon"].ToString();
                                adres = mdr["adres"].ToString();
                                siparistutar = mdr["siparistutar"].ToString();
                                veresiye = mdr["veresiye"].ToString();
                                odemekod = mdr["odemekod"].ToString();
                                iskontotutar = mdr["iskontotutar"].ToString();
                                geneltutar = mdr["geneltutar"].ToString();
                            }
                            mdr.Close();
                            db.Close();
                        }
                        e.Graphics.DrawString("Adisyon No : " + paraugsu, myFont31, myBrush, solbosluk, lr = lr + 5);
                        // The order number moves right with yazibuyuk * 6, from +110 at level 0 to
                        // +212 at level 3.
                        e.Graphics.DrawString("Sip. No : " + sipuyeid, myFont31, myBrush, solbosluk + 80+yazibuyuk*6, lr);
                        e.Graphics.DrawString("Tarih Saat : " + odemezaman, myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Ad Soyad : " + uyeadsoyad, myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawString("Telefon : " + uyetelefon, myFont31, myBrush, solbosluk, lr = lr + 25);
                        // The address comes from the cash record's uyeadresid join and is
                        // flattened and wrapped like the other delivery slips.
                        string bolunecekyazi22 = adres;
                        bolunecekyazi22 = bolunecekyazi22.Replace(Environment.NewLine, " ");
                        bolunecekyazi22 = "Adres : " + bolunecekyazi22;
                        lr = sorgu.yazici_yazi_bol(bolunecekyazi22, detaysinir, solbosluk, lr, myBrush, e, myFont31);
                        e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                        e.Graphics.DrawString("Ürün Bilgileri", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                        e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                        lr -= 20;
                        if (kasayedekid == "")
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // Items of the live order: cancelled lines left out, one row per
                            // siparisdetayid.
                            query = @"select adet,fiyat,ikram,carpanad,tbl_urun.urunad,detay,detayyazi,alturun from tbl_siparisdetay  
                            left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid
                            left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid
                            where tbl_siparisdetay.siparisid = '" + sql_kacis(sipuyeid) + @"' and tbl_siparisdetay.iptal = 'N' group by siparisdetayid asc";
                            mdr = db.sql_query_select(query);
                            while (mdr.Read())
                            {
                                string oneminut = string.Empty;
                                string oneminut1 = sorgu.adet_cevir(mdr["adet"].ToString());
                                string oneminut2 = (Convert.ToDouble(oneminut1) * Convert.ToDouble(mdr["fiyat"].ToString())).ToString();
                                if (mdr["ikram"].ToString() == "Y")
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (IKRAM)";

                                }
                                else
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (" + oneminut2 + " TL)";
                                }
                                if (mdr["carpanad"].ToString() != "") oneminut = "(" + mdr["carpanad"].ToString() + ")";
                                // The item row follows the TEL ★ format, with detail names,
                                // detayyazi and extras below.
                                e.Graphics.DrawString("★" + oneminut1 + oneminut + mdr["urunad"].ToString() + oneminut2, myFont31, myBrush, solbosluk, lr = lr + 25);
                                string bolunecekyazi11 = sorgu.yazdir_detayadi_bul(mdr["detay"].ToString().Replace(",", ","));
                                lr = sorgu.yazici_yazi_bol(bolunecekyazi11.Replace(",", ", "), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                lr = sorgu.yazici_yazi_bol(mdr["detayyazi"].ToString(), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                if (mdr["alturun"].ToString() != "")
                                {
                                    string[] tum_alturun = mdr["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string item2 in tum_alturun)
                                    {
                                        e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(item2), myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                                    }
                                }
                                e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23); // kesik cizgi
                                lr += 5;
                            }
                            mdr.Close();
                            db.Close();
                        }
                        else
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // Detail rows from tbl_kasadetay_yedek use their own urunad and fall
                            // back to the current tbl_urun name only when that is NULL.
                            query = @"select adet,fiyat,ikram,carpanad,if(tbl_kasadetay_yedek.urunad is null,tbl_urun.urunad,tbl_kasadetay_yedek.urunad) as urunad,detay,detayyazi,alturun from tbl_kasadetay_yedek  
                            left join tbl_urun on tbl_kasadetay_yedek.urunid = tbl_urun.urunid  
                            left join tbl_uruncarpan on tbl_kasadetay_yedek.carpanid = tbl_uruncarpan.carpanid  
                            where tbl_kasadetay_yedek.siparisid = '" + sql_kacis(sipuyeid) + @"' and tbl_kasadetay_yedek.iptal = 'N' group by siparisdetayid asc";
                            mdr = db.sql_query_select(query);
                            while (mdr.Read())
                            {
                                string oneminut = string.Empty;
                                string oneminut1 = sorgu.adet_cevir(mdr["adet"].ToString());
                                string oneminut2 = (Convert.ToDouble(oneminut1) * Convert.ToDouble(mdr["fiyat"].ToString())).ToString();
                                if (mdr["ikram"].ToString() == "Y")
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (IKRAM)";
                                }
                                else
                                {
                                    oneminut1 = "(" + oneminut1 + " Adet) ";
                                    oneminut2 = " (" + oneminut2 + " TL)";
                                }
                                if (mdr["carpanad"].ToString() != "") oneminut = "(" + mdr["carpanad"].ToString() + ")";
                                e.Graphics.DrawString("★" + oneminut1 + oneminut + mdr["urunad"].ToString() + oneminut2, myFont31, myBrush, solbosluk, lr = lr + 25);
                                string bolunecekyazi11 = sorgu.yazdir_detayadi_bul(mdr["detay"].ToString().Replace(",", ","));
                                lr = sorgu.yazici_yazi_bol(bolunecekyazi11.Replace(",", ", "), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                lr = sorgu.yazici_yazi_bol(mdr["detayyazi"].ToString(), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                if (mdr["alturun"].ToString() != "")
                                {
                                    string[] tum_alturun = mdr["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string item2 in tum_alturun)
                                    {
                                        e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(item2), myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                                    }
                                }
                                e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23); // kesik cizgi
                                lr += 5;
                            }
                            mdr.Close();
                            db.Close();
                        }
                        // No rule before the totals. The cursor skips 25, and the order total sits
                        // 5 lower at +140.
                        lr += 25;
                        e.Graphics.DrawString("Sip. Tut. : " + siparistutar + " TL", myFont12, myBrush, solbosluk + 140, lr = lr + 5);
                        // Only a veresiye value of exactly N prints the payment code. Y, or an
                        // empty value when no record was found, prints VERESİYE.
                        if (veresiye == "N") e.Graphics.DrawString(odemekod, myFont31, myBrush, 10, lr);
                        else e.Graphics.DrawString("VERESİYE", myFont351, myBrush, 10, lr);
                        // The discount row is skipped when the computed text is 0 or empty.
                        if (iskontotutar != "0" && iskontotutar != "") e.Graphics.DrawString("İsk. Tut. : " + iskontotutar + " TL", myFont351, myBrush, solbosluk + 140, lr = lr + 25);
                        e.Graphics.DrawString("Öden. : " + geneltutar + " TL", myFont1211, myBrush, solbosluk + 140, lr = lr + 25);
                    }
                    // Batch statement for one member: siparisid holds the member id and kasaid a
                    // comma-separated list of cash ids. Each id gets its own header, item list and
                    // totals, and siparistutar minus geneltutar is summed over all of them.
                    if (siparistur == "TOPLUYAZDIR")
                    {
                        string query = string.Empty;
                        MySqlDataReader mdr = null;
                        // The member id is copied before the loop, because the loop overwrites the
                        // siparisid field with each record's order id. The balance lookup at the
                        // end needs the original value.
                        string sipuyeid = siparisid;
                        double genelbakiye = 0;
                        e.Graphics.DrawString(sorgu.firmaad_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N") e.Graphics.DrawString(sorgu.firmatel_bul(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        // A fixed heading in 15 pt between two solid rules opens the member block.
                        e.Graphics.DrawString("Cari Bilgileri", myFont13, myBrush, solbosluk + 10, lr = lr + 5);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.uyeadsoyad_bul(sipuyeid), myFont31, myBrush, solbosluk, lr = lr + 5);
                        e.Graphics.DrawString("Telefon : " + sorgu.uyetelefon_bul(sipuyeid), myFont31, myBrush, solbosluk, lr = lr + 25);
                        // The address shown is the one uye_tek_adres returns for the member,
                        // printed on one row without wrapping.
                        e.Graphics.DrawString("Adres : " + sorgu.uyeadres_adres_bul(sorgu.uye_tek_adres(sipuyeid)), myFont31, myBrush, solbosluk, lr = lr + 25);
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        // Split on commas without removing empties, so a trailing comma yields an
                        // empty id that goes through the loop like the others.
                        List<string> kasaidlerlist = new List<string>(kasaid.Split(new char[] { ',' }));
                        foreach (string item in kasaidlerlist)
                        {
                            // Each id is checked against tbl_kasa_yedek first, which decides both
                            // the header query and the items query below.
                            string kasayedekid = sorgu.Veri_Bul("tbl_kasa_yedek", "kasaid = '" + sql_kacis(item) + "'", "kasayedekid", "*");
                            string paraugsu = "";
                            string sipuyeid2 = "";
                            string odemezaman = "";
                            string siparistutar = "";
                            string veresiye = "";
                            string odemekod = "";
                            string iskontotutar = "";
                            string geneltutar = "";
                            if (kasayedekid == "")
                            {
                                db.db_connect(sorgu.sunucu_ip());
                                query = @"select k.*,if(iskontotipi = 'P',iskonto,siparistutar/100*iskonto) as iskontotutar,u.uyeadsoyad,u.uyetelefon,ua.adres,o.odemekod from tbl_kasa as k
                                left join tbl_uye as u on u.uyeid = k.uyeid
                                left join tbl_uyeadres as ua on ua.uyeadresid = k.uyeadresid
                                left join tbl_odemetipi as o on o.odemeid = k.odemetipi
                                where kasaid = '" + sql_kacis(item) + "'";
                                mdr = db.sql_query_select(query);
                                if (mdr.Read())
                                {
                                    paraugsu = mdr["adisyonid"].ToString();
                                    sipuyeid2 = mdr["siparisid"].ToString();
                                    odemezaman = mdr["odemezaman"].ToString();
                                    siparistutar = mdr["siparistutar"].ToString();
                                    veresiye = mdr["veresiye"].ToString();
                                    odemekod = mdr["odemekod"].ToString();
                                    iskontotutar = mdr["iskontotutar"].ToString();
                                    geneltutar = mdr["geneltutar"].ToString();
                                    // genelbakiye adds siparistutar minus geneltutar per record,
                                    // so 150 and 120 add 30. An empty or non-numeric amount throws
                                    // and ends in the catch.
                                    genelbakiye += Convert.ToDouble(siparistutar) - Convert.ToDouble(geneltutar);
                                }
                                mdr.Close();
                                db.Close();
                            }
                            else
                            {
                                db.db_connect(sorgu.sunucu_ip());
                                query = @"select k.*,if(iskontotipi = 'P',iskonto,siparistutar/100*iskonto) as iskontotutar,u.uyeadsoyad,u.uyetelefon,ua.adres,o.odemekod from tbl_kasa_yedek as k
                                left join tbl_uye as u on u.uyeid = k.uyeid
                                left join tbl_uyeadres as ua on ua.uyeadresid = k.uyeadresid
                                left join tbl_odemetipi as o on o.odemeid = k.odemetipi
                                where kasayedekid = '" + sql_kacis(kasayedekid) + "'";
                                mdr = db.sql_query_select(query);
                                if (mdr.Read())
                                {
                                    paraugsu = mdr["adisyonid"].ToString();
                                    sipuyeid2 = mdr["siparisid"].ToString();
                                    odemezaman = mdr["odemezaman"].ToString();
                                    siparistutar = mdr["siparistutar"].ToString();
                                    veresiye = mdr["veresiye"].ToString();
                                    odemekod = mdr["odemekod"].ToString();
                                    iskontotutar = mdr["iskontotutar"].ToString();
                                    geneltutar = mdr["geneltutar"].ToString();
                                    genelbakiye += Convert.ToDouble(siparistutar) - Convert.ToDouble(geneltutar);
                                }
                                mdr.Close();
                                db.Close();
                            }
                            // Each record block starts 5 below the previous block's closing dashed
                            // rule.
                            e.Graphics.DrawString("Adisyon No : " + paraugsu, myFont31, myBrush, solbosluk, lr = lr + 5);
                            e.Graphics.DrawString("Sip. No : " + sipuyeid2, myFont31, myBrush, solbosluk + 80 + yazibuyuk * 6, lr);
                            e.Graphics.DrawString("Tarih Saat : " + odemezaman, myFont31, myBrush, solbosluk, lr = lr + 25);
                            e.Graphics.DrawLine(pen, 0, lr += 25, 320, lr);
                            e.Graphics.DrawString("Ürün Bilgileri", myFont34, myBrush, solbosluk + 20, lr = lr + 5);
                            e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                            lr -= 20;
                            if (kasayedekid == "")
                            {
                                // The siparisid field itself is set here to this record's order id
                                // and keeps the last one after printing.
                                siparisid = sorgu.Veri_Bul("tbl_kasa", "kasaid = '" + sql_kacis(item) + "'", "siparisid", "*");
                                db.db_connect(sorgu.sunucu_ip());
                                query = @"select adet,fiyat,ikram,carpanad,tbl_urun.urunad,detay,detayyazi,alturun from tbl_siparisdetay  
                                left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid
                                left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid
                                where tbl_siparisdetay.siparisid = '" + sql_kacis(siparisid) + @"' and tbl_siparisdetay.iptal = 'N' group by siparisdetayid asc";
                                mdr = db.sql_query_select(query);
                                while (mdr.Read())
                                {
                                    string oneminut = string.Empty;
                                    string oneminut1 = sorgu.adet_cevir(mdr["adet"].ToString());
                                    string oneminut2 = (Convert.ToDouble(oneminut1) * Convert.ToDouble(mdr["fiyat"].ToString())).ToString();
                                    if (mdr["ikram"].ToString() == "Y")
                                    {
                                        oneminut1 = "(" + oneminut1 + " Adet) ";
                                        oneminut2 = " (IKRAM)";

                                    }
                                    else
                                    {
                                        oneminut1 = "(" + oneminut1 + " Adet) ";
                                        oneminut2 = " (" + oneminut2 + " TL)";
                                    }
                                    if (mdr["carpanad"].ToString() != "") oneminut = "(" + mdr["carpanad"].ToString() + ")";
                                    e.Graphics.DrawString("★" + oneminut1 + oneminut + mdr["urunad"].ToString() + oneminut2, myFont31, myBrush, solbosluk, lr = lr + 25);
                                    string bolunecekyazi11 = sorgu.yazdir_detayadi_bul(mdr["detay"].ToString().Replace(",", ","));
                                    lr = sorgu.yazici_yazi_bol(bolunecekyazi11.Replace(",", ", "), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                    lr = sorgu.yazici_yazi_bol(mdr["detayyazi"].ToString(), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                    if (mdr["alturun"].ToString() != "")
                                    {
                                        string[] tum_alturun = mdr["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                        foreach (string item2 in tum_alturun)
                                        {
                                            e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(item2), myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                                        }
                                    }
                                    e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23); // kesik cizgi
                                    lr += 5;
                                }
                                mdr.Close();
                                db.Close();
                            }
                            else
                            {
                                // For a record from tbl_kasa_yedek, the order id comes from that
                                // table, and the items from tbl_kasadetay_yedek.
                                siparisid = sorgu.Veri_Bul("tbl_kasa_yedek", "kasaid = '" + sql_kacis(item) + "'", "siparisid", "*");
                                db.db_connect(sorgu.sunucu_ip());
                                query = @"select adet,fiyat,ikram,carpanad,if(tbl_kasadetay_yedek.urunad is null,tbl_urun.urunad,tbl_kasadetay_yedek.urunad) as urunad,detay,detayyazi,alturun from tbl_kasadetay_yedek  
                                left join tbl_urun on tbl_kasadetay_yedek.urunid = tbl_urun.urunid  
                                left join tbl_uruncarpan on tbl_kasadetay_yedek.carpanid = tbl_uruncarpan.carpanid  
                                where tbl_kasadetay_yedek.siparisid = '" + sql_kacis(siparisid) + @"' and tbl_kasadetay_yedek.iptal = 'N' group by siparisdetayid asc";
                                mdr = db.sql_query_select(query);
                                while (mdr.Read())
                                {
                                    string oneminut = string.Empty;
                                    string oneminut1 = sorgu.adet_cevir(mdr["adet"].ToString());
                                    string oneminut2 = (Convert.ToDouble(oneminut1) * Convert.ToDouble(mdr["fiyat"].ToString())).ToString();
                                    if (mdr["ikram"].ToString() == "Y")
                                    {
                                        oneminut1 = "(" + oneminut1 + " Adet) ";
                                        oneminut2 = " (IKRAM)";
                                    }
                                    else
                                    {
                                        oneminut1 = "(" + oneminut1 + " Adet) ";
                                        oneminut2 = " (" + oneminut2 + " TL)";
                                    }
                                    if (mdr["carpanad"].ToString() != "") oneminut = "(" + mdr["carpanad"].ToString() + ")";
                                    e.Graphics.DrawString("★" + oneminut1 + oneminut + mdr["urunad"].ToString() + oneminut2, myFont31, myBrush, solbosluk, lr = lr + 25);
                                    string bolunecekyazi11 = sorgu.yazdir_detayadi_bul(mdr["detay"].ToString().Replace(",", ","));
                                    lr = sorgu.yazici_yazi_bol(bolunecekyazi11.Replace(",", ", "), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                    lr = sorgu.yazici_yazi_bol(mdr["detayyazi"].ToString(), detaysinir, solbosluk, lr, myBrush, e, myFont33);
                                    if (mdr["alturun"].ToString() != "")
                                    {
                                        string[] tum_alturun = mdr["alturun"].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                        foreach (string item2 in tum_alturun)
                                        {
                                            e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(item2), myFont31, myBrush, solbosluk + 10, lr = lr + 25);
                                        }
                                    }
                                    e.Graphics.DrawLine(pen1, 0, lr + 23, 320, lr + 23); // kesik cizgi
                                    lr += 5;
                                }
                                mdr.Close();
                                db.Close();
                            }
                            // Per-record totals use the same layout and the same VERESİYE and
                            // discount rules as GECMİSSİPARİS.
                            lr += 25;
                            e.Graphics.DrawString("Sip. Tut. : " + siparistutar + " TL", myFont12, myBrush, solbosluk + 140, lr = lr + 5);
                            if (veresiye == "N") e.Graphics.DrawString(odemekod, myFont31, myBrush, 10, lr);
                            else e.Graphics.DrawString("VERESİYE", myFont351, myBrush, 10, lr);
                            if (iskontotutar != "0" && iskontotutar != "") e.Graphics.DrawString("İsk. Tut. : " + iskontotutar + " TL", myFont351, myBrush, solbosluk + 140, lr = lr + 25);
                            e.Graphics.DrawString("Öden. : " + geneltutar + " TL", myFont1211, myBrush, solbosluk + 140, lr = lr + 25);
                            // A dashed rule closes each record block, 25 below its last totals
                            // row.
                            e.Graphics.DrawLine(pen1, 0, lr += 25, 320, lr);
                        }
                        // Seçilen Bakiye is the sum over the listed records.
                        e.Graphics.DrawString("Seçilen Bakiye : " + genelbakiye.ToString() + " TL", myFont13, myBrush, 10, lr);
                        double cari = sorgu.toplam_bekiye_tutari(sipuyeid);
                        // The member's overall balance from toplam_bekiye_tutari follows 35 lower,
                        // and only when it is not 0.
                        if(cari!=0) e.Graphics.DrawString("Toplam Bakiye : " + cari.ToString() + " TL", myFont13, myBrush, 10, lr += 35);
                    }
                    // Balance listing over many members: siparisid holds the full SQL text. It
                    // must return uyeadsoyad, adres, uyetelefon, a numeric cari that is summed
                    // into the total, and cariyazi, which is shown per member.
                    if (siparistur == "TOPLUCARIYAZDIR")
                    {
                        double genelbakiye = 0;
                        e.Graphics.DrawString("TOPLU CARİ DÖKÜM", myFont3, myBrush, solbosluk + 10, lr = lr + 10);
                        db.db_connect(sorgu.sunucu_ip());
                        string query = siparisid;
                        MySqlDataReader mdr = db.sql_query_select(query);
                        while (mdr.Read())
                        {
                            string adsoyad = mdr["uyeadsoyad"].ToString();
                            string adres = mdr["adres"].ToString();
                            string telefon = mdr["uyetelefon"].ToString();
                            // cari must parse as a number in the current culture. It is summed,
                            // while the separate cariyazi column is what gets printed.
                            genelbakiye += Convert.ToDouble(mdr["cari"].ToString());
                            string cari = mdr["cariyazi"].ToString();
                            // Each member block starts under a solid rule 30 down and takes four
                            // rows.
                            e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                            e.Graphics.DrawString("Ad Soyad : " + adsoyad, myFont31, myBrush, solbosluk, lr = lr + 5);
                            e.Graphics.DrawString("Telefon : " + telefon, myFont31, myBrush, solbosluk, lr = lr + 25);
                            e.Graphics.DrawString("Adres : " + adres, myFont31, myBrush, solbosluk, lr = lr + 25);
                            e.Graphics.DrawString("Cari : " + cari, myFont31, myBrush, solbosluk, lr = lr + 25);
                        }
                        mdr.Close();
                        db.Close();
                        e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                        // The total prints in 15 pt under a final solid rule.
                        e.Graphics.DrawString("Toplam Cari : " + genelbakiye.ToString() + " TL", myFont13, myBrush, 10, lr = lr + 5);
                    }
                    // Lists every tbl_kasa row with hareket GELIR that has neither siparistur nor
                    // siparisid. Each one is a four-row block under a solid rule.
                    if (siparistur == "TAHSILATRAPOR")
                    {
                        e.Graphics.DrawString("SİPARİŞMATİK - 0000000000", myFont1211, myBrush, solbosluk + 10, lr = lr + 10);
                        e.Graphics.DrawString("TAHSİLAT RAPOR", myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawString(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        lr += 5;
                        db.db_connect(sorgu.sunucu_ip());
                        // kasaid is selected but not printed. Payment names come from
                        // tbl_odemetipi through odemetipi.
                        string query = @"select kasaid,geneltutar,odemezaman,uyeadsoyad,uyetelefon,odemekod from tbl_kasa 
                        left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid
                        left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi
                        where hareket = 'GELIR' and siparistur is null and siparisid is null";
                        MySqlDataReader mdr = db.sql_query_select(query);
                        while (mdr.Read())
                        {
                            string geneltutar = mdr["geneltutar"].ToString();
                            string odemezaman = mdr["odemezaman"].ToString();
                            string uyead = mdr["uyeadsoyad"].ToString();
                            string uyetelefon = mdr["uyetelefon"].ToString();
                            string odemetipi = mdr["odemekod"].ToString();
                            e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                            e.Graphics.DrawString("Tahsilat Zaman : " + odemezaman, myFont31, myBrush, solbosluk, lr = lr + 5);
                            e.Graphics.DrawString("Ad Soyad : " + uyead, myFont31, myBrush, solbosluk, lr = lr + 25);
                            e.Graphics.DrawString("Telefon : " + uyetelefon, myFont31, myBrush, solbosluk, lr = lr + 25);
                            // The amount and payment code share the last row of each block.
                            e.Graphics.DrawString("Ödeme : " +geneltutar+ " TL / "+odemetipi, myFont31, myBrush, solbosluk, lr = lr + 25);
                        }
                        mdr.Close();
                        db.Close();
                    }
                    // Lists every tbl_kasa row with veresiye = 'Y' as a four-row block under a
                    // solid rule.
                    if (siparistur == "VERESIYERAPOR")
                    {
                        e.Graphics.DrawString("SİPARİŞMATİK - 0000000000", myFont1211, myBrush, solbosluk + 10, lr = lr + 10);
                        e.Graphics.DrawString("VERESİYE RAPOR", myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        e.Graphics.DrawString(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString(), myFont3, myBrush, solbosluk + 10, lr = lr + 25);
                        lr += 5;
                        db.db_connect(sorgu.sunucu_ip());
                        string query = @"select kasaid,siparistur,siparistutar,odemezaman,uyeadsoyad,uyetelefon from tbl_kasa 
                        left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid
                        where veresiye = 'Y'";
                        MySqlDataReader mdr = db.sql_query_select(query);
                        while (mdr.Read())
                        {
                            // Here geneltutar holds siparistur and odemetipi holds siparistutar.
                            // The last row therefore shows siparistutar before TL and siparistur
                            // after the slash.
                            string geneltutar = mdr["siparistur"].ToString();
                            string odemezaman = mdr["odemezaman"].ToString();
                            string uyead = mdr["uyeadsoyad"].ToString();
                            string uyetelefon = mdr["uyetelefon"].ToString();
                            string odemetipi = mdr["siparistutar"].ToString();
                            e.Graphics.DrawLine(pen, 0, lr += 30, 320, lr);
                            e.Graphics.DrawString("Tahsilat Zaman : " + odemezaman, myFont31, myBrush, solbosluk, lr = lr + 5);
                            e.Graphics.DrawString("Ad Soyad : " + uyead, myFont31, myBrush, solbosluk, lr = lr + 25);
                            e.Graphics.DrawString("Telefon : " + uyetelefon, myFont31, myBrush, solbosluk, lr = lr + 25);
                            e.Graphics.DrawString("Veresiye : " +odemetipi+" TL / "+ geneltutar, myFont31, myBrush, solbosluk, lr = lr + 25);
                        }
                        mdr.Close();
                        db.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure cancels the half-drawn page and shows the error, with its details
                // when sorgu.test() is true.
                e.Cancel = true;
                MessageBox.Show(sorgu.test() ? ex.ToString() : ex.Message);
            }
        }
    }
}
