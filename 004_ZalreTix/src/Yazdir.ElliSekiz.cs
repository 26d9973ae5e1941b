/*
 * Renders one page for a narrow receipt printer: the PrintPage handler compares siparistur with 24
 * fixed codes and draws the matching layout, and an unknown code leaves the page blank. Inputs
 * arrive through class members (siparistur, siparisid, kasaid, kategoriid, solbosluk, ustbosluk,
 * yazibuyuk and, for table bills, the adisyon_* totals), and siparisid and kasaid change meaning
 * from layout to layout. Each layout reads its data through sorgu lookups and short-lived db
 * readers, and each item query opens the connection, reads and then closes reader and connection
 * before the next one. Drawing runs top to bottom on one local y cursor that every row advances,
 * and wrapping and report helpers take that cursor and return the y after their own output.
 * HasMorePages is never set, so one page is printed per job and anything drawn past the paper
 * height is cut off. Any exception cancels the page and shows a message box; sql_kacis escapes ids
 * placed inside quoted query literals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;

namespace ZalreTix
{
    partial class Yazdir
    {
        /// <summary>
        /// PrintPage handler that lays out one receipt or report on a strip about 320 units wide.
        /// The layout is chosen by siparistur. siparisid and kasaid carry different things per
        /// mode: an order id, a member id, an SQL text, or a date range.
        /// </summary>
        public void ElliSekiz(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Everything is inside one try, including database reads and image decoding, so a
            // failed query, a bad logo stream or a number that will not parse ends the page
            // through the catch below rather than leaving it half drawn and marked as finished.
            try
            {
                // Courier reports print dense column tables at fixed x offsets, so they always use
                // the smallest size step; this must run before the fonts below are built.
                if (siparistur == "KURYESIPARISRAPOR" || siparistur == "KURYERAPOR")
                    yazibuyuk = 0;

                // One black brush serves all text. kalem is the solid 2-unit rule used between
                // sections, and kalemkesik is the same pen with a dashed style, used between items
                // and under list headings.
                SolidBrush firca = new SolidBrush(Color.Black);
                Pen kalem = new Pen(Color.Black, 2);
                // The dashed pen is a separate object from kalem, so setting DashStyle on it below
                // leaves the solid rules unchanged.
                Pen kalemkesik = new Pen(Color.Black, 2);

                kalemkesik.DashStyle = DashStyle.Dash;
                // The 12-point family plus the size step gives the large fonts; kalinegik (bold
                // italic) draws the business or integration name at the top of most slips and the
                // report subtitles.
                Font yaziboyut = new Font("Calibri", 12 + yazibuyuk, FontStyle.Regular);
                Font kalin = new Font("Calibri", 12 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);
                Font kalinegik = new Font("Calibri", 12 + yazibuyuk, (FontStyle.Bold | FontStyle.Italic));

                // The 8-point family is the body text. arayuzkalin draws field rows and item
                // lines, arayuzegik the option and note lines under items, arayuzyaziboyut the
                // order total, and aksiyonkalin or aksiyonkalinalt the payable and discount lines.
                Font arayuzyaziboyut = new Font("Calibri", 8 + yazibuyuk, FontStyle.Regular);
                Font arayuzkalin = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold);
                Font arayuzkalinalt = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);
                Font arayuzkalinegik = new Font("Calibri", 8 + yazibuyuk, (FontStyle.Bold | FontStyle.Italic));
                Font arayuzegik = new Font("Calibri", 8 + yazibuyuk, FontStyle.Italic);
                // Mid sizes: arayuzkalinegik2 draws the "Ürün Bilgileri" heading and
                // arayuzkalinalt2 the order note, both 9 points plus the step.
                Font arayuzkalin2 = new Font("Calibri", 10 + yazibuyuk, FontStyle.Bold);
                Font arayuzkalinegik2 = new Font("Calibri", 9 + yazibuyuk, (FontStyle.Bold | FontStyle.Italic));
                Font arayuzkalinalt2 = new Font("Calibri", 9 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);
                Font aksiyonkalin = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold);
                Font aksiyonkalinalt = new Font("Calibri", 7 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);

                // These two sizes ignore yazibuyuk, so the warning banner, the cancellation
                // titles, the balance lines and the footer keep the same size at every step.
                Font sabityaika = new Font("Calibri", 10, FontStyle.Bold);
                Font sabityaikakalinegik = new Font("Calibri", 7, (FontStyle.Bold | FontStyle.Italic));

                // yaziharfboyut is handed to the report helpers as their heading font and is also
                // used for the general report title and date.
                Font yaziharfboyut = new Font("Calibri", 10 + yazibuyuk, (FontStyle.Bold | FontStyle.Italic));

                // The fonts above use yazibuyuk as a point-size offset of 0 to 3. From here on the
                // same field is overwritten with 15, 17, 19 or 21, which feeds the character count
                // and the x offsets. The fonts must therefore be created before this block, and
                // any value outside 0 to 3 passes through unchanged.
                if (yazibuyuk == 0)
                    yazibuyuk = 15;
                // Separate ifs rather than else-if still map each step once: after 0 becomes 15,
                // none of the later tests for 1, 2 or 3 can match. yazibuyuk is a class member, so
                // it keeps 15 to 21 after this handler returns; the caller must set the 0 to 3
                // step again before each print, or the fonts above grow by the larger number.
                if (yazibuyuk == 1)
                    yazibuyuk = 17;
                if (yazibuyuk == 2)
                    yazibuyuk = 19;
                if (yazibuyuk == 3)
                    yazibuyuk = 21;

                // Characters per wrapped line fall as the font grows: step 0 gives 48 - 15 = 33,
                // and step 3 gives 48 - 21 = 27.
                int harfsayisi = 48 - yazibuyuk;

                // alanYuksekligi is the running y cursor for the whole page. Each section advances
                // it inline through "alanYuksekligi = alanYuksekligi + n" inside the draw call, so
                // a row's text is placed at the new value.
                int alanYuksekligi = ustbosluk;

                // Nothing is drawn when the printer is not active; the handler still returns
                // normally and the page comes out blank.
                if (sorgu.yaziciaktif())
                {
                    // Each layout is its own if on siparistur. A string can equal only one of the
                    // codes, so at most one block draws on a page.
                    if (siparistur == "WEB")
                    {
                        // The business name is drawn 10 below the top margin. The phone line is
                        // added only when the reklamgizle setting is "N"; with it hidden, the rule
                        // below sits 30 under the name instead of 55.
                        e.Graphics.DrawString(sorgu.firmaad_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        // Solid rules always run from x 0 to 320, independent of solbosluk, so
                        // they span the full strip whatever the left margin.
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        // The warning banner appears when the order has item-level detail notes or
                        // an order note; the two lookups run one after the other and short-circuit
                        // once the first is true.
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", sabityaika, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                        }

                        // The bill number and the web order number share one row: the second call
                        // reuses alanYuksekligi without adding to it and is shifted 80 to the
                        // right.
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        // The web order number is found in two steps: the incoming-order id linked
                        // to this order, then the web order id stored on that incoming record.
                        e.Graphics.DrawString("Web Sip. No : " + sorgu.gelensiparisid_websiparisid_bul(sorgu.siparisid_gelensiparisid_bul(siparisid)), arayuzkalin, firca, solbosluk + 80, alanYuksekligi);
                        // Each header field advances 25, which is the row pitch used throughout
                        // this handler for 8-point text.
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Teslim Saati : " + sorgu.siparisid_teslimzaman_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        // The address is found through the member-address id stored on the order,
                        // not through the member directly, so the address chosen at order time is
                        // printed.
                        string adres = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));
                        // Stored addresses may hold line breaks; replacing them with spaces lets
                        // yazici_yazi_bol wrap the text as one paragraph by character count.
                        adres = adres.Replace(Environment.NewLine, " ");
                        adres = "Adres : " + adres;
                        // yazici_yazi_bol draws the text in lines of at most harfsayisi characters
                        // starting below the cursor and returns the y of its last line, which
                        // becomes the new cursor.
                        alanYuksekligi = sorgu.yazici_yazi_bol(adres, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // The heading is indented 20 from the left margin and drawn 5 below the
                        // rule above it.
                        e.Graphics.DrawString("Ürün Bilgileri", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                        // Moves the cursor back 20 so the first item, drawn at +25, sits 5 below
                        // the dashed line instead of 25.
                        alanYuksekligi = alanYuksekligi - 20;

                        // detaytur stays empty unless the peek query below finds a row; "ys"
                        // chooses the integration product table and anything else the local
                        // product tables.
                        string detaytur = string.Empty;

                        // This connection serves only the one-row peek. It is closed again before
                        // the item query opens its own connection.
                        db.db_connect(sorgu.sunucu_ip());
                        // Only the first row of this result is read; the rest are ignored.
                        string basquery = "select * from tbl_siparisdetay where siparisid = '" + sql_kacis(siparisid) + "'";
                        MySqlDataReader bas = db.sql_query_select(basquery);
                        // Only the first detail row decides how the whole web order is read: a
                        // product id longer than 10 characters selects the integration product
                        // table, anything else the local product table. An order with no detail
                        // rows leaves detaytur empty and falls to the local branch.
                        if (bas.Read())
                        {
                            // Example: an id of 36 characters gives "ys", while an id such as
                            // "125" gives "ws".
                            string urunid = bas["urunid"].ToString();

                            if (urunid.Length > 10)
                                detaytur = "ys";
                            else
                                detaytur = "ws";
                        }
                        // The reader is closed before the connection, and both before the next
                        // db_connect, so the item query starts on a fresh connection.
                        bas.Close();
                        db.Close();

                        if (detaytur == "ys")
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // Product names come from entegrasyonurunad on the detail row. Unlike
                            // the local branch, this query has no iptal condition, so every detail
                            // row of the order is read.
                            basquery = @"select * from tbl_siparisdetay  
                            left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid
                            left join tbl_urunyemeksepeti on tbl_siparisdetay.urunid = tbl_urunyemeksepeti.Id
                            where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + @"'
                            group by siparisdetayid asc";
                            bas = db.sql_query_select(basquery);

                            // Each detail row becomes one wrapped item block.
                            while (bas.Read())
                            {
                                // The strings are declared inside the loop, so nothing carries
                                // over from the previous item.
                                string toplamfiyat = string.Empty;
                                string carpansade = string.Empty;
                                string carpancoklu = string.Empty;
                                string adet = string.Empty;
                                string adettoplam = string.Empty;

                                adet = sorgu.adet_cevir(bas["adet"].ToString());
                                // The quantity and price strings are parsed with the current
                                // culture, so a decimal separator that differs from the thread
                                // culture throws and ends the page. Example: 2 × 12.5 gives "25".
                                adettoplam = (Convert.ToDouble(adet) * Convert.ToDouble(bas["fiyat"].ToString())).ToString();
                                // Example: a quantity of 2 gives "(2 Adet) ".
                                carpancoklu = "(" + adet + " Adet) ";

                                // A zero line total is matched by its text form; a double 0 prints
                                // as "0". Free items get a hollow star and no price or separator,
                                // while priced items get a filled star and a dashed rule.
                                if (adettoplam == "0")
                                {
                                    // A free item prints no amount at all, not "(0TL)".
                                    toplamfiyat = "";
                                    carpansade = "☆";
                                }
                                else
                                {
                                    // There is no space before "TL" here, unlike the local branch,
                                    // which prints " TL".
                                    toplamfiyat = " (" + adettoplam + "TL)";
                                    carpansade = "★";

                                    // The rule is drawn 23 below the current cursor before the
                                    // item text is wrapped, so it lands under the item's first
                                    // line. Long items that wrap to more lines will overlap it.
                                    e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);
                                }

                                // detay stays empty when the option field is empty, so no empty
                                // brackets are printed.
                                string detay = string.Empty;

                                // Option text is stored pipe-separated and printed comma-separated
                                // inside brackets, for example "a|b" becomes " (a, b)".
                                if (bas["detay"].ToString() != "")
                                    detay = " (" + bas["detay"].ToString().Replace("|", ", ") + ")";

                                // Example: a priced row with quantity 2, name "X", total 25 and
                                // options "a|b" composes "★(2 Adet) X (25TL) (a, b)".
                                string paketurun = carpansade + carpancoklu + bas["entegrasyonurunad"].ToString() + toplamfiyat + detay;
                                // The whole item, options included, is wrapped as one paragraph in
                                // the bold body font.
                                alanYuksekligi = sorgu.yazici_yazi_bol(paketurun, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);
                            }

                            // Reader and connection are closed after the loop so the totals
                            // lookups below can use the database.
                            bas.Close();
                            db.Close();
                        }
                        else
                        {
                            // Local web orders take their product names, categories and multiplier
                            // names from the joined local tables.
                            db.db_connect(sorgu.sunucu_ip());
                            // Cancelled detail rows are excluded here. group by siparisdetayid
                            // keeps one row per detail even when the joins multiply rows.
                            basquery = @"select * from tbl_siparisdetay left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + "' and tbl_siparisdetay.iptal = 'N' group by siparisdetayid asc";
                            // The same reader variable is reused; the peek reader was already
                            // closed above.
                            bas = db.sql_query_select(basquery);

                            while (bas.Read())
                            {
                                // The flag starts true, so when the category filter is off or no
                                // category list is set for this printer, every row prints.
                                bool yazdirmacarsidevar = true;

                                // The category filter is read from settings once per row. When it
                                // is on and this printer has a category list, only products whose
                                // category maps to this printer are printed; the rest are skipped
                                // entirely.
                                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol") == "Y")
                                    if (kategoriid != "")
                                        yazdirmacarsidevar = sorgu.kategoriid_yaziciid_ara(kategoriid, bas["urunkategoriid"].ToString());

                                // A skipped row draws nothing and does not move the cursor, so no
                                // gap is left where it would have been.
                                if (yazdirmacarsidevar)
                                {
                                    string carpan = string.Empty;
                                    // adet is parsed and multiplied by the row price. Example:
                                    // quantity "3" and price "7.5" give "22.5" under a culture
                                    // that uses a dot.
                                    string adet = sorgu.adet_cevir(bas["adet"].ToString());
                                    string adettoplam = (Convert.ToDouble(adet) * Convert.ToDouble(bas["fiyat"].ToString())).ToString();

                                    // Complimentary items show "(IKRAM)" in place of the computed
                                    // amount; the quantity is still shown.
                                    if (bas["ikram"].ToString() == "Y")
                                    {
                                        // Both branches build the same quantity text; only the
                                        // amount part differs between a complimentary and a
                                        // charged item.
                                        adet = "(" + adet + " Adet) ";
                                        adettoplam = " (IKRAM)";
                                    }
                                    else
                                    {
                                        adet = "(" + adet + " Adet) ";
                                        adettoplam = " (" + adettoplam + " TL)";
                                    }

                                    // An empty multiplier name adds nothing; a name N becomes
                                    // "(N)" in front of the product name.
                                    if (bas["carpanad"].ToString() != "")
                                        carpan = "(" + bas["carpanad"].ToString() + ")";

                                    // Local web items use two fixed rows, 25 apart: the star,
                                    // quantity and amount first, then multiplier and product name.
                                    // Neither row is wrapped.
                                    e.Graphics.DrawString("★" + adet + adettoplam, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                                    e.Graphics.DrawString(carpan + bas["urunad"].ToString(), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                                    // The stored option field is turned into readable option names
                                    // by yazdir_detayadi_bul before it is wrapped.
                                    string detayadi = sorgu.yazdir_detayadi_bul(bas["detay"].ToString().Replace(",", ","));
                                    // Commas from the resolved option names get a trailing space
                                    // so yazici_yazi_bol can break the text at word boundaries.
                                    alanYuksekligi = sorgu.yazici_yazi_bol(detayadi.Replace(",", ", "), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                    // The free-text note is always passed, even when empty, so
                                    // whatever yazici_yazi_bol does with empty text applies to
                                    // every item.
                                    alanYuksekligi = sorgu.yazici_yazi_bol(bas["detayyazi"].ToString(), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                    if (bas["alturun"].ToString() != "")
                                    {
                                        // Extra products are a comma list of ids.
                                        // RemoveEmptyEntries drops blanks from leading, trailing
                                        // or doubled commas, so no empty lookup is made.
                                        string[] alturunalan = bas["alturun"].ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                        // Each extra product is looked up by id and drawn on its
                                        // own row, indented 10 and 25 below the previous row.
                                        foreach (string altürünveri in alturunalan)
                                        {
                                            e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(altürünveri), arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                                        }
                                    }

                                    // The dashed separator is drawn 23 below the cursor without
                                    // moving it, so it sits just under the item's last row.
                                    e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);

                                    // A 5-unit gap between items, on top of the 25-unit line step.
                                    alanYuksekligi = alanYuksekligi + 5;
                                }
                            }

                            bas.Close();
                            db.Close();
                        }

                        // A solid rule 25 below the last item closes the list.
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // The order total is shifted 75 right and drawn 5 below the rule. The
                        // payment method name shares its row at the left margin.
                        e.Graphics.DrawString("Sip. Tut. : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", arayuzyaziboyut, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 5);
                        // Drawn at the same y, so the method name and the total form one line.
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), arayuzyaziboyut, firca, solbosluk, alanYuksekligi);

                        // Totals come back as text and are hidden only when they equal exactly
                        // "0". A value formatted as "0.00" would still be printed.
                        if (sorgu.kasaid_kullanilanbonus_bul(kasaid) != "0")
                            e.Graphics.DrawString("Kul. Bonus : " + sorgu.kasaid_kullanilanbonus_bul(kasaid) + " TL", aksiyonkalinalt, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 20);

                        if (sorgu.kasaid_indirimtutar_bul(kasaid) != "0")
                            e.Graphics.DrawString("İnd. Tutarı : " + sorgu.kasaid_indirimtutar_bul(kasaid) + " TL", aksiyonkalinalt, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 20);

                        // The payable amount always prints, 20 below the previous totals line.
                        e.Graphics.DrawString("Ödenecek : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", aksiyonkalin, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 20);

                        // Here change due is hidden on "0.00", while the phone layout hides it on
                        // "YOK". The two checks depend on different return texts from the same
                        // call.
                        if (sorgu.siparisid_paraustu_bul(siparisid) != "0.00")
                            e.Graphics.DrawString("Para Üstü : " + sorgu.siparisid_paraustu_bul(siparisid), arayuzyaziboyut, firca, solbosluk, alanYuksekligi);

                        // The earned-bonus line runs from the left margin, so it is long and sits
                        // on its own row 20 lower.
                        if (sorgu.kasaid_kazanilanbonus_bul(kasaid) != "0")
                            e.Graphics.DrawString("Bu Alışverişten Kazanılan Bonus : " + sorgu.kasaid_kazanilanbonus_bul(kasaid) + " TL", aksiyonkalinalt, firca, solbosluk, alanYuksekligi = alanYuksekligi + 20);

                        // The order note is read once and prefixed only when it has text.
                        string not = sorgu.siparisid_siparisaciklama_bul(siparisid);

                        if (not != "")
                            not = "Not : " + not;

                        // An empty note passes an empty string, so the wrapper draws nothing
                        // meaningful but may still advance the cursor.
                        alanYuksekligi = sorgu.yazici_yazi_bol(not, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalinalt2);

                        // The customer asked for no cutlery or service; a rule and a small line
                        // are added.
                        if (sorgu.siparisid_servis_bul(siparisid) == "N")
                        {
                            // The rule advances the cursor 25 and the text is drawn at that same
                            // y, so it sits directly under the line.
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            e.Graphics.DrawString("Servis İstemiyorum.", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }

                        // The footer is skipped as a whole when reklamgizle is anything but "N".
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            e.Graphics.DrawString("www.zalretix.example 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    //////////////////////
                    ///// YEMEKSEPETİ ////
                    //////////////////////
                    if (siparistur == "YS")
                    {
                        // The logo comes from the application resources, is scaled to 151×30 and
                        // starts 10 below the cursor; the next statement then skips its 30-unit
                        // height.
                        e.Graphics.DrawImage(ZalreTix.Properties.Resources.yemeksepeti_logo, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10, 151, 30);
                        alanYuksekligi += 30;
                        // The integration name is looked up through the incoming-order record
                        // linked to this order. If there is no link, an empty header is drawn.
                        string entegrasyonad = sorgu.Veri_Bul("tbl_siparis left join tbl_gelensiparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid left join tbl_ayarentegrasyon on tbl_gelensiparis.entegrasyonid = tbl_ayarentegrasyon.entegrasyonid", "siparisid = '" + sql_kacis(siparisid) + "'", "entegrasyonname", "*");
                        // The integration name from the lookup replaces the business name used in
                        // the web layout.
                        e.Graphics.DrawString(entegrasyonad, kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        // A solid rule 30 under the header closes it, as in the other order
                        // layouts.
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", sabityaika, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 5);
                            // Here the rule after the banner is 25 below it, not 30 as in the web
                            // layout.
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                        }

                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        // The platform order number gets a row of its own, 25 below the bill
                        // number, rather than sharing it.
                        e.Graphics.DrawString("Yemek Sepeti No : " + sorgu.gelensiparisid_websiparisid_bul(sorgu.siparisid_gelensiparisid_bul(siparisid)), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        // The labels are shorter here than in the web layout ("Teslim", "Ad",
                        // "Tel") but use the same lookups.
                        e.Graphics.DrawString("Teslim : " + sorgu.siparisid_teslimzaman_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Ad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Tel : " + sorgu.siparisid_uyetelefon_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        // Address handling is the same as for web orders: address id from the
                        // order, line breaks flattened, then wrapped.
                        string adres = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));
                        adres = adres.Replace(Environment.NewLine, " ");
                        adres = "Adres : " + adres;
                        alanYuksekligi = sorgu.yazici_yazi_bol(adres, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // No dashed rule and no pull-back follow the heading here, so the first
                        // item starts a normal row pitch below it.
                        e.Graphics.DrawString("Ürün Bilgileri", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                        db.db_connect(sorgu.sunucu_ip());
                        // Detail columns plus the product category are selected, so the
                        // category-filter branch below can read urunkategoriid. That branch is only
                        // reached when the setting is on and kategoriid is set.
                        string entquery = @"select sd.siparisdetayid,sd.entegrasyonurunad,sd.adet,sd.fiyat,sd.detay,u.urunkategoriid from tbl_siparisdetay as sd
                            left join tbl_siparis as s on sd.siparisid = s.siparisid
                            left join tbl_urun as u on sd.urunid = u.urunid
                            where s.siparisid = '" + sql_kacis(siparisid) + "' group by sd.siparisdetayid asc";

                        // All items are read from one reader; each row prints once because of the
                        // group by in the query.
                        MySqlDataReader ent = db.sql_query_select(entquery);

                        while (ent.Read())
                        {
                            // Same category-filter rule as for local orders: the default is to
                            // print unless the setting and this printer's category list exclude
                            // the row.
                            bool yazdirmacarsidevar = true;

                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol") == "Y")
                                if (kategoriid != "")
                                    yazdirmacarsidevar = sorgu.kategoriid_yaziciid_ara(kategoriid, ent["urunkategoriid"].ToString());

                            if (yazdirmacarsidevar)
                            {
                                string carpansade = string.Empty;
                                string adet = string.Empty;
                                string adettoplam = string.Empty;
                                string toplamfiyat = string.Empty;

                                // The quantity is kept as text for printing and parsed for the
                                // line total. Example: "2" and price "12.5" give "25".
                                adet = sorgu.adet_cevir(ent["adet"].ToString());
                                adettoplam = (Convert.ToDouble(adet) * Convert.ToDouble(ent["fiyat"].ToString())).ToString();
                                adet = "(" + adet + " Adet) ";

                                // A zero total gives a hollow star and no amount; any other total
                                // gives a filled star, the amount and a dashed rule under the
                                // item.
                                if (adettoplam == "0")
                                {
                                    toplamfiyat = "";
                                    carpansade = "☆";
                                }
                                else
                                {
                                    toplamfiyat = " (" + adettoplam + "TL)";
                                    carpansade = "★";

                                    // The rule is placed 23 below the cursor before the wrapped
                                    // text is drawn, so it falls under the item's first row.
                                    e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);
                                }

                                string detay = string.Empty;

                                // The option list is printed inside brackets with each pipe
                                // replaced by a comma and a space.
                                if (ent["detay"].ToString() != "")
                                    detay = " (" + ent["detay"].ToString().Replace("|", ", ") + ")";

                                // Example: a free row with quantity 1 and name "X" and no options
                                // composes "☆(1 Adet) X".
                                string paketurun = carpansade + adet + ent["entegrasyonurunad"].ToString() + toplamfiyat + detay;
                                // The item, price and options are wrapped together in the bold
                                // body font.
                                alanYuksekligi = sorgu.yazici_yazi_bol(paketurun, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);

                                // Platform orders add the 5-unit item gap after wrapping rather
                                // than before it.
                                alanYuksekligi = alanYuksekligi + 5;
                            }
                        }

                        // Reader and connection are closed before the totals lookups.
                        ent.Close();
                        db.Close();

                        // The solid rule after the list is 25 below the last wrapped row.
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // Totals here are shifted 70 right, not 75 as in the web layout.
                        e.Graphics.DrawString("Sip. Tut. : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", arayuzyaziboyut, firca, solbosluk + 70, alanYuksekligi = alanYuksekligi + 5);
                        // The "Ö.Tipi" label shares the row of the order total at the left margin.
                        e.Graphics.DrawString("Ö.Tipi", arayuzyaziboyut, firca, solbosluk, alanYuksekligi);
                        // The payable amount is 20 lower; the payment method name is printed on
                        // this same row at the left margin, under the label.
                        e.Graphics.DrawString("Öden. : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", aksiyonkalin, firca, solbosluk + 70, alanYuksekligi = alanYuksekligi + 20);
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), aksiyonkalin, firca, solbosluk, alanYuksekligi);

                        // The note follows the same rule as the web layout: prefixed only when it
                        // has text, then wrapped.
                        string not = sorgu.siparisid_siparisaciklama_bul(siparisid);

                        if (not != "")
                            not = "Not : " + not;

                        alanYuksekligi = sorgu.yazici_yazi_bol(not, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalinalt2);

                        // The footer adds a rule 25 lower, with the text at the rule's y.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            e.Graphics.DrawString("www.zalretix.example 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    //////////////////////
                    //////// GETIR ///////
                    //////////////////////
                    if (siparistur == "GY")
                    {
                        // Same header as the previous platform: a resource logo at 151×30, then
                        // the integration name through the incoming-order link.
                        e.Graphics.DrawImage(ZalreTix.Properties.Resources.getiryemek_logo, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10, 151, 30);
                        alanYuksekligi += 30;
                        // The lookup joins order, incoming order and integration settings and
                        // returns the integration name for this order.
                        string entegrasyonad = sorgu.Veri_Bul("tbl_siparis left join tbl_gelensiparis on tbl_siparis.gelensiparisid = tbl_gelensiparis.gelensiparisid left join tbl_ayarentegrasyon on tbl_gelensiparis.entegrasyonid = tbl_ayarentegrasyon.entegrasyonid", "siparisid = '" + sql_kacis(siparisid) + "'", "entegrasyonname", "*");
                        e.Graphics.DrawString(entegrasyonad, kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        // The banner rule here is 30 below it, as in the web layout.
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", sabityaika, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                        }

                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        // This platform's number is the message id of the incoming order. It
                        // shares the bill number's row, shifted 110 right.
                        e.Graphics.DrawString("GY No : " + sorgu.gelensiparisid_messageid_bul(sorgu.siparisid_gelensiparisid_bul(siparisid)), arayuzkalin, firca, solbosluk + 110, alanYuksekligi);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Teslim : " + sorgu.siparisid_teslimzaman_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        // Only the name is printed here; the phone row below is built separately.
                        e.Graphics.DrawString("Ad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        // The phone is read once and may be rewritten before printing.
                        string tel = sorgu.siparisid_uyetelefon_bul(siparisid);
                        // The first character of a stored phone of at least 10 characters decides
                        // the format.
                        string westkontrol = tel.Length >= 10 ? tel.Substring(0, 1) : "";

                        // Numbers starting with "0" are replaced by the fixed line shown plus the
                        // five characters from index 5.
                        if (westkontrol == "0")
                            tel = "0 (850) 346-9382 / " + tel.Substring(5, 5);

                        // A phone shorter than 10 characters, or one not starting with "0", prints
                        // as stored.
                        e.Graphics.DrawString("Tel : " + tel, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        // The address follows the same flatten-and-wrap path as the other order
                        // layouts.
                        string adres = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));
                        adres = adres.Replace(Environment.NewLine, " ");
                        adres = "Adres : " + adres;
                        alanYuksekligi = sorgu.yazici_yazi_bol(adres, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // As in the previous platform layout, the list starts directly under the
                        // heading, with no dashed rule.
                        e.Graphics.DrawString("Ürün Bilgileri", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                        db.db_connect(sorgu.sunucu_ip());
                        // Unlike the Yemeksepeti query, detayyazi is selected here, so the
                        // free-text note can be printed under each item.
                        string entquery = @"select sd.siparisdetayid,sd.entegrasyonurunad,sd.adet,sd.fiyat,sd.detay,sd.detayyazi,u.urunkategoriid from tbl_siparisdetay as sd
                            left join tbl_urun as u on sd.urunid = u.urunid
                            left join tbl_siparis as s on sd.siparisid = s.siparisid
                            where s.siparisid = '" + sql_kacis(siparisid) + "' group by sd.siparisdetayid asc";

                        // Items come from one reader; the group by keeps one row per detail id.
                        MySqlDataReader ent = db.sql_query_select(entquery);

                        while (ent.Read())
                        {
                            // Rows are filtered by category in the same way as in the other
                            // layouts.
                            bool yazdirmacarsidevar = true;

                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol") == "Y")
                                if (kategoriid != "")
                                    yazdirmacarsidevar = sorgu.kategoriid_yaziciid_ara(kategoriid, ent["urunkategoriid"].ToString());

                            if (yazdirmacarsidevar)
                            {
                                string carpansade = string.Empty;
                                string adet = string.Empty;
                                string adettoplam = string.Empty;
                                string toplamfiyat = string.Empty;

                                // Quantity and total are worked out as for the previous platform:
                                // parsed text times parsed price, then formatted with ToString.
                                adet = sorgu.adet_cevir(ent["adet"].ToString());
                                adettoplam = (Convert.ToDouble(adet) * Convert.ToDouble(ent["fiyat"].ToString())).ToString();
                                adet = "(" + adet + " Adet) ";

                                // A total of exactly "0" selects the free-item form, with a hollow
                                // star and no price or rule.
                                if (adettoplam == "0")
                                {
                                    toplamfiyat = "";
                                    carpansade = "☆";
                                }
                                else
                                {
                                    toplamfiyat = " (" + adettoplam + "TL)";
                                    carpansade = "★";
                                    // The dashed rule is only for priced items, 23 below the
                                    // cursor.
                                    e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);
                                }

                                string detay = string.Empty;

                                // Pipe-separated options become a bracketed list separated by
                                // commas.
                                if (ent["detay"].ToString() != "")
                                    detay = " (" + ent["detay"].ToString().Replace("|", ", ") + ")";

                                // The item text is composed the same way as for the previous
                                // platform, so both print identical item lines.
                                string paketurun = carpansade + adet + ent["entegrasyonurunad"].ToString() + toplamfiyat + detay;
                                // The cursor returned here is where the note, if any, starts.
                                alanYuksekligi = sorgu.yazici_yazi_bol(paketurun, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);

                                // The free-text note is printed only when present, so empty notes
                                // add no extra line.
                                if (ent["detayyazi"].ToString() != "")
                                    alanYuksekligi = sorgu.yazici_yazi_bol(ent["detayyazi"].ToString(), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);
                            }
                        }

                        // Reader and connection are closed before the totals.
                        ent.Close();
                        db.Close();

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // Labels are abbreviated, and all totals sit 70 right of the margin.
                        e.Graphics.DrawString("Sip.T. : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", arayuzyaziboyut, firca, solbosluk + 70, alanYuksekligi = alanYuksekligi + 5);
                        // The payment-type label shares the order-total row at the left margin.
                        e.Graphics.DrawString("Ö.Tipi", arayuzyaziboyut, firca, solbosluk, alanYuksekligi);
                        // The discount line is always printed in this layout, even when it is
                        // zero.
                        e.Graphics.DrawString("İnd.T. : " + sorgu.kasaid_indirimtutar_bul(kasaid) + " TL", aksiyonkalin, firca, solbosluk + 70, alanYuksekligi = alanYuksekligi + 20);
                        // The payable row is 20 below the discount row; the payment method name is
                        // drawn on the same row at the left margin.
                        e.Graphics.DrawString("Öden.T. : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", aksiyonkalin, firca, solbosluk + 70, alanYuksekligi = alanYuksekligi + 20);
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), aksiyonkalin, firca, solbosluk, alanYuksekligi);

                        // The note is optional and is prefixed only when present.
                        string not = sorgu.siparisid_siparisaciklama_bul(siparisid);

                        if (not != "")
                            not = "Not : " + not;

                        alanYuksekligi = sorgu.yazici_yazi_bol(not, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalinalt2);

                        // This layout's footer text differs slightly from the others but follows
                        // the same rule.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            e.Graphics.DrawString("www.zalretix.example Tel : 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    // The "1001" layout shows a resource logo and then the business name, not an
                    // integration name.
                    if (siparistur == "1001")
                    {
                        e.Graphics.DrawImage(ZalreTix.Properties.Resources.BinBirSiparis, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10, 151, 30);
                        alanYuksekligi += 30;
                        // The business name goes 10 below the logo, after the 30-unit skip for the
                        // logo height.
                        e.Graphics.DrawString(sorgu.firmaad_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        // The banner rule is 25 below the banner here.
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", sabityaika, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                        }

                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        // The third-party order number is read from the incoming order linked to
                        // this order.
                        e.Graphics.DrawString("quateRex No : " + sorgu.gelensiparisid_quaterexid_bul(sorgu.siparisid_gelensiparisid_bul(siparisid)), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Teslim Saati : " + sorgu.siparisid_teslimzaman_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        // The address is found through the order's address id, flattened, prefixed
                        // and wrapped.
                        string adres = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));
                        adres = adres.Replace(Environment.NewLine, " ");
                        adres = "Adres : " + adres;
                        alanYuksekligi = sorgu.yazici_yazi_bol(adres, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // No dashed rule under the heading here; each item adds its own rule and
                        // offset.
                        e.Graphics.DrawString("Ürün Bilgileri", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                        db.db_connect(sorgu.sunucu_ip());
                        // This query also selects ikram, which is used below to print the
                        // promotion line for complimentary items.
                        string entquery = @"select sd.siparisdetayid,sd.entegrasyonurunad,sd.adet,sd.fiyat,sd.detay,sd.ikram,u.urunkategoriid from tbl_siparisdetay as sd
                            left join tbl_urun as u on sd.urunid = u.urunid
                            left join tbl_siparis as s on sd.siparisid = s.siparisid
                            where s.siparisid = '" + sql_kacis(siparisid) + "' group by sd.siparisdetayid asc";

                        MySqlDataReader ent = db.sql_query_select(entquery);

                        // Each detail row prints once, subject to the category filter.
                        while (ent.Read())
                        {
                            bool yazdirmacarsidevar = true;

                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol") == "Y")
                                if (kategoriid != "")
                                    yazdirmacarsidevar = sorgu.kategoriid_yaziciid_ara(kategoriid, ent["urunkategoriid"].ToString());

                            if (yazdirmacarsidevar)
                            {
                                string carpansade = string.Empty;
                                string adet = string.Empty;
                                string adettoplam = string.Empty;
                                string toplamfiyat = string.Empty;

                                // The quantity text is parsed for the total and then wrapped in
                                // "(n Adet) " for printing.
                                adet = sorgu.adet_cevir(ent["adet"].ToString());
                                adettoplam = (Convert.ToDouble(adet) * Convert.ToDouble(ent["fiyat"].ToString())).ToString();
                                adet = "(" + adet + " Adet) ";

                                if (adettoplam == "0")
                                {
                                    toplamfiyat = "";
                                    carpansade = "☆";

                                    // Both branches draw the separator, so every 1001 item gets a
                                    // dashed rule whether free or not.
                                    e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);
                                }
                                else
                                {
                                    toplamfiyat = " (" + adettoplam + "TL)";
                                    carpansade = "★";

                                    e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);
                                }

                                // Unlike the other platform layouts, options are not appended to
                                // the item text; they are printed as separate lines below.
                                string paketurun = carpansade + adet + ent["entegrasyonurunad"].ToString() + toplamfiyat;
                                // The extra 5 is applied only to this call's starting y, so the
                                // item line starts 5 lower than the rule above it.
                                alanYuksekligi = sorgu.yazici_yazi_bol(paketurun, harfsayisi, solbosluk, alanYuksekligi + 5, firca, e, arayuzkalin);

                                // Both fields are read once and decide which line, if any, follows
                                // the item.
                                string detay = ent["detay"].ToString();
                                string ikramm = ent["ikram"].ToString();

                                if (detay != "")
                                {
                                    // Detail text holds groups separated by '_'. Each group is a
                                    // comma list whose first part is a tag. A tag containing
                                    // "extradetay" marks the group with ✙; any other tag uses ☆.
                                    string[] detayalanucus = detay.Split('_');

                                    foreach (string detayust in detayalanucus)
                                    {
                                        // Each group is split on commas with no trimming, so
                                        // spaces after commas stay part of the names.
                                        string[] detayparcaliste = detayust.Split(',');
                                        // The initial value is always replaced by the test below;
                                        // only the result of the test matters.
                                        string boslukvarmi = "✙";

                                        // IndexOf returns -1 when the tag text is not in the first
                                        // part, which selects the hollow star.
                                        if (detayparcaliste[0].IndexOf("extradetay") == -1)
                                            boslukvarmi = "☆";
                                        else
                                            boslukvarmi = "✙";

                                        // Every part equal to the tag is removed, not only the
                                        // first one. Example: "extradetay,Ketçap,Mayonez" prints
                                        // as "✙Ketçap,Mayonez".
                                        detayparcaliste = detayparcaliste.Where(w => w != detayparcaliste[0]).ToArray();

                                        // The remaining parts are joined with plain commas, with
                                        // no spaces, and wrapped in italic under the item.
                                        alanYuksekligi = sorgu.yazici_yazi_bol(boslukvarmi + string.Join(",", detayparcaliste), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);
                                    }
                                }
                                else
                                {
                                    // With no detail text, complimentary items print the
                                    // platform-funded promotion line instead.
                                    if (ikramm == "Y")
                                        alanYuksekligi = sorgu.yazici_yazi_bol("❤ Promosyon Ürünü Ücreti 1001Sipariş Tarafından Karşılanmaktadır.", harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);
                                }

                                // A 5-unit gap separates this item from the next.
                                alanYuksekligi += 5;
                            }
                        }

                        // The reader is closed before the totals lookups, which open their own
                        // access.
                        ent.Close();
                        db.Close();

                        // Order total, discount and payable are read once and reused for the
                        // checks and the printed text.
                        string siptut = sorgu.kasaid_siparistutar_bul(kasaid);
                        string indirim = sorgu.kasaid_indirimtutar_bul(kasaid);
                        string sontut = sorgu.kasaid_geneltutar_bul(kasaid);
                        // The earned and used bonus are read straight from the cash record through
                        // Veri_Bul rather than through dedicated lookups.
                        string kazanilanbonus = sorgu.Veri_Bul("tbl_kasa", "kasaid = '" + sql_kacis(kasaid) + "'", "kazanilanbonus", "*");
                        // The stored used bonus may be negative; stripping the minus prints its
                        // magnitude. Example: "-5" prints as "5".
                        string kullanilanbonus = sorgu.Veri_Bul("tbl_kasa", "kasaid = '" + sql_kacis(kasaid) + "'", "kullanilanbonus", "*").Replace("-", "");

                        // A solid rule closes the item list 25 below the last row.
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                        // The order total is 70 right of the margin and the "Öd. Tipi" label
                        // shares its row.
                        e.Graphics.DrawString("Sip. Tutarı : " + siptut + " TL", arayuzyaziboyut, firca, solbosluk + 70, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawString("Öd. Tipi", arayuzyaziboyut, firca, solbosluk, alanYuksekligi);
                        // The payment method gets its own row, 20 lower, at the left margin under
                        // its label.
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), aksiyonkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 20);
                        // Zero checks compare against the exact text "0", so an empty lookup
                        // result would still print a line.
                        if (indirim != "0")
                            e.Graphics.DrawString("İnd. Tutarı : " + indirim + " TL", aksiyonkalinalt, firca, solbosluk + 70, alanYuksekligi = alanYuksekligi + 20);
                        if (kazanilanbonus != "0")
                            e.Graphics.DrawString("Kaz. Bonus : " + kazanilanbonus + " TL", aksiyonkalinalt, firca, solbosluk + 70, alanYuksekligi = alanYuksekligi + 20);
                        if (kullanilanbonus != "0")
                            e.Graphics.DrawString("Kul. Bonus : " + kullanilanbonus + " TL", aksiyonkalinalt, firca, solbosluk + 70, alanYuksekligi = alanYuksekligi + 20);
                        // The payable line always prints, 20 below whichever line came last.
                        e.Graphics.DrawString("Ödenecek : " + sontut + " TL", aksiyonkalin, firca, solbosluk + 70, alanYuksekligi = alanYuksekligi + 20);

                        // The note is prefixed only when it has text, then wrapped in the
                        // underlined font.
                        string not = sorgu.siparisid_siparisaciklama_bul(siparisid);

                        if (not != "")
                            not = "Not : " + not;

                        alanYuksekligi = sorgu.yazici_yazi_bol(not, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalinalt2);

                        // The footer is added only when reklamgizle is "N".
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            e.Graphics.DrawString("www.zalretix.example 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    //////////////////////
                    ///// TELEFON ////////
                    //////////////////////
                    if (siparistur == "TEL")
                    {
                        // Phone orders have no logo; the header starts with the business name.
                        e.Graphics.DrawString(sorgu.firmaad_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        // The phone layout also raises the warning when a payment or pick-up event
                        // text is set, not only for notes.
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid) || sorgu.siparisid_odemeolay_bul(siparisid) != "")
                        {
                            // The banner is the same for notes and for event texts, and its rule
                            // is 30 below it.
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", sabityaika, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                        }

                        // The bill number is found from the order id.
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        // The order number column moves right with the font step. Step 0 gives
                        // solbosluk + 80 + 15*6 = +170, and step 3 gives +206.
                        e.Graphics.DrawString("Sip. No : " + siparisid, arayuzkalin, firca, solbosluk + 80 + (yazibuyuk * 6), alanYuksekligi);
                        // The header rows follow at the usual 25-unit pitch.
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Teslim Saati : " + sorgu.siparisid_teslimzaman_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        // The event text is read once and reused for the address, the payable line
                        // and the note.
                        string siparisodemeolay = sorgu.siparisid_odemeolay_bul(siparisid);
                        // The member address is read in any case; it is overwritten only for the
                        // two events below.
                        string adres = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));

                        // For dine-in or pick-up events the address is replaced by the event
                        // label. Other event texts keep the member address.
                        if (siparisodemeolay == "Gelip Yiyecek")
                            adres = "GELIP YİYECEK";

                        if (siparisodemeolay == "Gelip Alacak")
                            adres = "GELIP ALACAK";

                        adres = adres.Replace(Environment.NewLine, " ");
                        adres = "Adres : " + adres;
                        // The address, or the event label that replaced it, is wrapped in the bold
                        // body font.
                        alanYuksekligi = sorgu.yazici_yazi_bol(adres, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        e.Graphics.DrawString("Ürün Bilgileri", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                        // A dashed rule under the heading, then a 20-unit pull-back, so the first
                        // item starts 5 below it.
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                        // Same 20-unit pull-back as the other item lists, so the first item sits 5
                        // under the dashed line.
                        alanYuksekligi = alanYuksekligi - 20;

                        db.db_connect(sorgu.sunucu_ip());
                        // The same query as for local web orders: cancelled rows excluded and one
                        // row per detail id.
                        string basquery = @"select * from tbl_siparisdetay left join tbl_siparis on tbl_siparisdetay.siparisid = tbl_siparis.siparisid left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid where tbl_siparis.siparisid = '" + sql_kacis(siparisid) + "' and tbl_siparisdetay.iptal = 'N' group by siparisdetayid asc";
                        MySqlDataReader bas = db.sql_query_select(basquery);

                        while (bas.Read())
                        {
                            // The category filter here works as in the web layout.
                            bool yazdirmacarsidevar = true;

                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol") == "Y")
                                if (kategoriid != "")
                                    yazdirmacarsidevar = sorgu.kategoriid_yaziciid_ara(kategoriid, bas["urunkategoriid"].ToString());

                            if (yazdirmacarsidevar)
                            {
                                string carpan = string.Empty;
                                // The quantity and amount are computed as for web orders, then
                                // formatted with or without the complimentary label.
                                string adet = sorgu.adet_cevir(bas["adet"].ToString());
                                string adettoplam = (Convert.ToDouble(adet) * Convert.ToDouble(bas["fiyat"].ToString())).ToString();

                                // A complimentary item shows "(IKRAM)" in place of the computed
                                // amount.
                                if (bas["ikram"].ToString() == "Y")
                                {
                                    adet = "(" + adet + " Adet) ";
                                    adettoplam = " (IKRAM)";
                                    
                                }
                                else
                                {
                                    adet = "(" + adet + " Adet) ";
                                    adettoplam = " (" + adettoplam + " TL)";
                                    
                                }

                                // A multiplier name, when present, goes in brackets before the
                                // product name.
                                if (bas["carpanad"].ToString() != "")
                                    carpan = "(" + bas["carpanad"].ToString() + ")";

                                // In this layout the quantity, multiplier name, product name and
                                // amount are drawn on a single unwrapped line, so a long text runs
                                // past the paper edge.
                                e.Graphics.DrawString("★" + adet + carpan + bas["urunad"].ToString() + adettoplam, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                                // Option ids become names and are wrapped in italic with a space
                                // after each comma, as in the web layout.
                                string detayadi = sorgu.yazdir_detayadi_bul(bas["detay"].ToString().Replace(",", ","));
                                alanYuksekligi = sorgu.yazici_yazi_bol(detayadi.Replace(",", ", "), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                // The free-text note is wrapped under the options in the same
                                // italic font.
                                alanYuksekligi = sorgu.yazici_yazi_bol(bas["detayyazi"].ToString(), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                if (bas["alturun"].ToString() != "")
                                {
                                    // Empty entries are dropped, so each id in the list yields
                                    // exactly one extra line.
                                    string[] alturunalan = bas["alturun"].ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string altürünveri in alturunalan)
                                    {
                                        e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(altürünveri), arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                                    }
                                }

                                // A dashed rule 23 below the cursor sits under the item's last
                                // row.
                                e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);

                                // A 5-unit gap between items.
                                alanYuksekligi = alanYuksekligi + 5;
                            }
                        }

                        bas.Close();
                        db.Close();

                        // Leaves a 25-unit gap after the item list in place of a solid rule.
                        alanYuksekligi += 25;

                        // The order total is 80 right of the margin and 5 below the gap after the
                        // list.
                        e.Graphics.DrawString("Sip. Tut. : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", arayuzyaziboyut, firca, solbosluk + 80, alanYuksekligi = alanYuksekligi + 5);

                        // Credit sales print "VERESİYE" in place of the payment method name; both
                        // checks read the same flag.
                        if (!sorgu.kasaid_veresiye_bul(kasaid))
                            e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), arayuzkalin, firca, 10, alanYuksekligi);
                        else if (sorgu.kasaid_veresiye_bul(kasaid))
                            e.Graphics.DrawString("VERESİYE", aksiyonkalinalt, firca, 10, alanYuksekligi);

                        // The discount is printed with its type text, not with "TL", and moves the
                        // cursor 25.
                        if (sorgu.kasaid_iskonto_bul(kasaid) != "0")
                            e.Graphics.DrawString("İsk. Tut. : " + sorgu.kasaid_iskonto_bul(kasaid) + " " + sorgu.kasaid_iskontotipi_bul(kasaid), aksiyonkalinalt, firca, solbosluk + 80, alanYuksekligi = alanYuksekligi + 25);

                        // When the event says the money was already taken, "ALINDI" is printed in
                        // place of the amount due.
                        if (siparisodemeolay == "Parası Alındı")
                            e.Graphics.DrawString("Öden : ALINDI", aksiyonkalin, firca, solbosluk + 130, alanYuksekligi = alanYuksekligi + 25);
                        else
                            e.Graphics.DrawString("Öden : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", aksiyonkalin, firca, solbosluk + 130, alanYuksekligi = alanYuksekligi + 25);

                        // The change line is drawn at the cursor at x 10 without advancing, on the
                        // row of the payable line.
                        if (sorgu.siparisid_paraustu_bul(siparisid) != "YOK")
                            e.Graphics.DrawString("Para Üstü : " + sorgu.siparisid_paraustu_bul(siparisid), arayuzyaziboyut, firca, 10, alanYuksekligi);

                        // The note is read from the order before being combined with the event
                        // text.
                        string not = sorgu.siparisid_siparisaciklama_bul(siparisid);

                        // The event text is prefixed to the note, so a note line appears even when
                        // only an event is set. Example: "Not : Gelip Alacak ".
                        if (not != "" || siparisodemeolay != "")
                            not = "Not : " + siparisodemeolay + " " + not;

                        // The combined note and event text is wrapped in the underlined font.
                        alanYuksekligi = sorgu.yazici_yazi_bol(not, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalinalt2);

                        // The member's outstanding balance is shown only when the setting is on
                        // and the balance is non-zero, either positive or negative.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "yazicicarigoster") == "Y")
                        {
                            // The member id is taken from the cash record and its total balance is
                            // returned as a double.
                            double cari = sorgu.toplam_bekiye_tutari(sorgu.kasaid_uyeid_bul(kasaid));

                            if (cari != 0)
                            {
                                e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                                // Drawn 3 above the dashed rule so the text sits on the line.
                                e.Graphics.DrawString("Cari Bakiye : " + cari.ToString() + " TL", sabityaika, firca, 10, alanYuksekligi - 3);
                            }
                        }

                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            // The footer follows the balance line if there is one, or the note
                            // otherwise.
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            e.Graphics.DrawString("www.zalretix.example 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    //////////////////////////
                    ///// ! IPTAL TELEFON ////
                    //////////////////////////
                    if (siparistur == "TELIPTAL")
                    {
                        // The cancellation slip starts with the same header as a phone order.
                        e.Graphics.DrawString(sorgu.firmaad_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        // The order number moves right with the font step: step 0 gives +170 and
                        // step 3 gives +206 from the margin.
                        e.Graphics.DrawString("Sip. No : " + siparisid, arayuzkalin, firca, solbosluk + 80 + (yazibuyuk * 6), alanYuksekligi);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Teslim Saati : " + sorgu.siparisid_teslimzaman_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        // The address is printed so the cancelled delivery can be identified.
                        string adres = sorgu.web_uye_adres_bul(sorgu.siparisid_uyeadresid_bul(siparisid));
                        adres = adres.Replace(Environment.NewLine, " ");
                        adres = "Adres : " + adres;
                        alanYuksekligi = sorgu.yazici_yazi_bol(adres, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // Cancellation slips repeat the header and customer block but list no
                        // items or totals.
                        e.Graphics.DrawString("TELEFON SİPARİŞ İPTAL EDİLDİ !", sabityaika, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        // A dashed rule 30 below the title closes the slip.
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            // The footer text is drawn at the rule's y, with no extra solid rule
                            // before it.
                            e.Graphics.DrawString("www.zalretix.example Tel : 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    //////////////////////////
                    /// ADRES BUFFER YAZICI //
                    //////////////////////////
                    if (siparistur == "ADRESYAZ")
                    {
                        // The address slip has the usual business header but no order fields.
                        e.Graphics.DrawString(sorgu.firmaad_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        // The rule ends the header 30 below the last header row.
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                        // Pulls the cursor back 10 so the first field lands 15 under the rule
                        // instead of 25.
                        alanYuksekligi = alanYuksekligi - 10;

                        // The address slip prints the current time, not an order time.
                        e.Graphics.DrawString("Tarih Saat : " + DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        // In this mode siparisid carries the member id and kasaid carries the
                        // address key.
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.uyeadsoyad_bul_uyeid(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        // The phone is looked up by member id, like the name above.
                        e.Graphics.DrawString("Telefon : " + sorgu.telefon_bul_uyeid(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        // kasaid is used as the address key to read the address text.
                        string adres = sorgu.uyeadres_adres_bul(kasaid);
                        adres = adres.Replace(Environment.NewLine, " ");
                        adres = "Adres : " + adres;
                        // The address is flattened and wrapped as in the order layouts.
                        alanYuksekligi = sorgu.yazici_yazi_bol(adres, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // The note heading is indented 20 and followed by a dashed rule.
                        e.Graphics.DrawString("Not Alanı", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // 200 units are left blank under "Not Alanı" for handwriting.
                        alanYuksekligi += 200;

                        // The footer follows the blank writing area.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            e.Graphics.DrawString("www.zalretix.example 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    // The table bill starts with an optional logo from the settings, then the
                    // business header.
                    if (siparistur == "MASAADISYON")
                    {
                        // The logo is drawn only when a logo is configured. The image is scaled to
                        // 175×129, and the cursor then skips 10 plus 130.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "firmalogo") != "")
                        {
                            // The logo comes from the stream returned by firma_logo. If the stored
                            // data cannot be decoded, Image.FromStream throws and the page is
                            // cancelled through the catch.
                            e.Graphics.DrawImage(Image.FromStream(sorgu.firma_logo()), solbosluk + 10, alanYuksekligi = alanYuksekligi + 10, 175, 129);
                            alanYuksekligi += 130;
                        }
                        // Without a logo, the business name starts 10 below the top margin.
                        e.Graphics.DrawString(sorgu.firmaad_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        // The order id is printed as given, on its own row.
                        e.Graphics.DrawString("Sipariş No : " + siparisid, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        // The table is shown as group and number joined by " - ".
                        e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        e.Graphics.DrawString("Ürün Bilgileri", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                        // A dashed rule and then a 20-unit pull-back, so the first item starts 5
                        // below the rule.
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        alanYuksekligi = alanYuksekligi - 20;

                        db.db_connect(sorgu.sunucu_ip());
                        // The table bill has no group by and reads detail rows straight, so each
                        // row prints once as stored.
                        string basquery = @"select * from tbl_siparisdetay left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_siparisdetay.siparisid = '" + sql_kacis(siparisid) + "' ";

                        // Cancelled items are left out unless the setting allows printing them.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "iptalyazdir") == "N")
                            basquery += " and tbl_siparisdetay.iptal = 'N' ";

                        MySqlDataReader bas = db.sql_query_select(basquery);

                        // No category filter applies to the table bill; every row read is printed.
                        while (bas.Read())
                        {
                            // carpan and adet are reset on each row.
                            string carpan = string.Empty;
                            string adet = string.Empty;

                            // Before any payment on the table, the remaining quantity is printed:
                            // ordered minus what has been settled. Example: 3 ordered and 1 paid
                            // prints 2. Once payments exist, the paid quantity is printed instead.
                            if (!sorgu.masa_adisyon_odemeler(siparisid))
                                adet = sorgu.adet_cevir((Convert.ToDouble(bas["adet"].ToString()) - sorgu.kasa_siparisdetay_adet_bul(bas["siparisdetayid"].ToString())).ToString());
                            else
                                adet = sorgu.kasa_siparisdetay_adet_odendi_bul(bas["siparisdetayid"].ToString()).ToString();

                            // The amount uses whichever quantity was chosen above, remaining or
                            // paid, not the ordered quantity. Example: 2 remaining at price 10
                            // gives "20".
                            string adettoplam = (Convert.ToDouble(adet) * Convert.ToDouble(bas["fiyat"].ToString())).ToString();

                            if (bas["ikram"].ToString() == "Y")
                            {
                                adet = "(" + adet + " Adet) ";
                                // The complimentary label here has a trailing space, unlike the
                                // other layouts.
                                adettoplam = " (IKRAM) ";
                            }
                            else
                            {
                                adet = "(" + adet + " Adet) ";
                                adettoplam = " (" + adettoplam + " TL)";
                            }

                            if (bas["carpanad"].ToString() != "")
                                carpan = "(" + bas["carpanad"].ToString() + ")";

                            // Each item is a single unwrapped row: star, quantity, multiplier,
                            // name and amount.
                            e.Graphics.DrawString("★" + adet + carpan + bas["urunad"].ToString() + adettoplam, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                            if (bas["alturun"].ToString() != "")
                            {
                                // Extras follow as indented rows, one per non-empty id.
                                string[] alturunalan = bas["alturun"].ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string altürünveri in alturunalan)
                                {
                                    e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(altürünveri), arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                                }
                            }

                            // A dashed rule 23 below the cursor marks the end of the item.
                            e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);

                            alanYuksekligi = alanYuksekligi + 5;
                        }

                        bas.Close();
                        db.Close();

                        // A 25-unit gap after the list takes the place of a closing rule.
                        alanYuksekligi += 25;

                        // The totals come from adisyon_* fields that the caller must fill before
                        // printing; nothing here reads them from the database.
                        e.Graphics.DrawString("Sipariş Tutarı : " + adisyon_ara + " TL", arayuzyaziboyut, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 5);

                        // The service charge line appears only when a service rate is configured,
                        // regardless of the amount.
                        if (sorgu.garsoniye_orani() != 0)
                            e.Graphics.DrawString("Servis Bedeli : " + adisyon_garsoniye + " TL", arayuzyaziboyut, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 20);

                        // The discount is printed with its type text when the adisyon_iskonto
                        // field is not exactly "0".
                        if (adisyon_iskonto != "0")
                            e.Graphics.DrawString("İskonto Tutarı : " + adisyon_iskonto + " " + adisyon_iskonto_tipi, aksiyonkalinalt, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 20);

                        // The reduction is printed in TL when the adisyon_indirim field is not
                        // exactly "0".
                        if (adisyon_indirim != "0")
                            e.Graphics.DrawString("İndirim Tutarı : " + adisyon_indirim + " TL", aksiyonkalinalt, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 20);

                        // The payable amount from adisyon_genel always prints, 20 below the
                        // previous line.
                        e.Graphics.DrawString("Ödenecek : " + adisyon_genel + " TL", aksiyonkalin, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 20);

                        // The footer is added only when reklamgizle is "N".
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            e.Graphics.DrawString("www.zalretix.example 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    // The closing receipt has the same optional logo and header as the table bill.
                    if (siparistur == "MASAKAPAT")
                    {
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "firmalogo") != "")
                        {
                            // The logo is scaled to 175×129; the cursor then skips 130 more past
                            // it.
                            e.Graphics.DrawImage(Image.FromStream(sorgu.firma_logo()), solbosluk + 10, alanYuksekligi = alanYuksekligi + 10, 175, 129);
                            alanYuksekligi += 130;
                        }
                        e.Graphics.DrawString(sorgu.firmaad_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        // The bill number is found from the order id and shares its row with the
                        // order number.
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        // The order number is placed 90 plus six times the size value right of the
                        // margin, so step 0 gives +180.
                        e.Graphics.DrawString("Sipariş No : " + siparisid, arayuzkalin, firca, solbosluk + 90 + (yazibuyuk * 6), alanYuksekligi);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        // The table group and number come from the order.
                        e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        e.Graphics.DrawString("Ürün Bilgileri", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                        // Dashed rule and then a 20-unit pull-back, as in the table bill.
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        alanYuksekligi = alanYuksekligi - 20;

                        db.db_connect(sorgu.sunucu_ip());
                        // The closing receipt reads the cash-detail rows of this payment, so only
                        // the items settled under kasaid are listed.
                        string basquery = @"select * from tbl_kasadetay left join tbl_siparisdetay on tbl_kasadetay.siparisdetayid = tbl_siparisdetay.siparisdetayid left join tbl_urun on tbl_kasadetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_kasadetay.kasaid = '" + sql_kacis(kasaid) +"'";
                        // Each cash-detail row is one settled item, with its joined order detail,
                        // product and multiplier.
                        MySqlDataReader bas = db.sql_query_select(basquery);

                        while (bas.Read())
                        {
                            string carpan = string.Empty;
                            // The quantity and price come from the joined row and are multiplied
                            // for the printed amount.
                            string adet = sorgu.adet_cevir(bas["adet"].ToString());
                            string adettoplam = (Convert.ToDouble(adet) * Convert.ToDouble(bas["fiyat"].ToString())).ToString();

                            if (bas["ikram"].ToString() == "Y")
                            {
                                adet = "(" + adet + " Adet) ";
                                // The complimentary label in this layout has a space inside the
                                // bracket.
                                adettoplam = " ( IKRAM)";
                            }
                            else
                            {
                                adet = "(" + adet + " Adet) ";
                                adettoplam = " (" + adettoplam + " TL)";
                            }

                            if (bas["carpanad"].ToString() != "")
                                carpan = "(" + bas["carpanad"].ToString() + ")";

                            // Items are single unwrapped rows, as in the table bill.
                            e.Graphics.DrawString("★" + adet + carpan + bas["urunad"].ToString() + adettoplam, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                            if (bas["alturun"].ToString() != "")
                            {
                                // Extras are listed one per row, indented 10.
                                string[] alturunalan = bas["alturun"].ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string altürünveri in alturunalan)
                                {
                                    e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(altürünveri), arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                                }
                            }

                            // The dashed rule goes 23 below the cursor, under the item row.
                            e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);

                            alanYuksekligi = alanYuksekligi + 5;
                        }

                        bas.Close();
                        db.Close();

                        // A 25-unit gap closes the list.
                        alanYuksekligi += 25;

                        // Unlike the table bill, the totals here come from the cash record for
                        // kasaid.
                        e.Graphics.DrawString("Sipariş Tutarı : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", arayuzyaziboyut, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 5);
                        // The payment method is drawn at x 10 on the order-total row.
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), arayuzyaziboyut, firca, 10, alanYuksekligi);

                        // Discount and reduction lines each add 25 and are skipped when their text
                        // is exactly "0".
                        if (sorgu.kasaid_iskonto_bul(kasaid) != "0")
                            e.Graphics.DrawString("İskonto Tutarı : " + sorgu.kasaid_iskonto_bul(kasaid) + " " + sorgu.kasaid_iskontotipi_bul(kasaid), aksiyonkalinalt, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 25);

                        if (sorgu.kasaid_indirimtutar_bul(kasaid) != "0")
                            e.Graphics.DrawString("İndirim Tutarı : " + sorgu.kasaid_indirimtutar_bul(kasaid) + " TL", aksiyonkalinalt, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 25);

                        // The payable amount always prints, 25 below the previous line.
                        e.Graphics.DrawString("Ödenecek : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", aksiyonkalin, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 25);

                        // The footer is added only when reklamgizle is "N".
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            e.Graphics.DrawString("www.zalretix.example 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    // The kitchen ticket has no logo or business header; it starts with the
                    // warning banner, if any.
                    if (siparistur == "MASADETAY")
                    {
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", sabityaika, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                        }

                        // The order id, time and table identify the ticket.
                        e.Graphics.DrawString("Sipariş No : " + siparisid, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        e.Graphics.DrawString("Ürün Bilgileri", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                        // Dashed rule and 20-unit pull-back under the heading, as in the table
                        // layouts.
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        alanYuksekligi = alanYuksekligi - 20;

                        db.db_connect(sorgu.sunucu_ip());
                        // The kitchen ticket lists only items not yet marked printed, so
                        // reprinting the same order after they are marked shows nothing.
                        string basquery = @"select * from tbl_siparisdetay left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_siparisdetay.siparisid = '" + sql_kacis(siparisid) + "' and yazildi = 'N' ";

                        // As in the table bill, cancelled rows are included unless iptalyazdir is
                        // "N".
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "iptalyazdir") == "N")
                            basquery += " and tbl_siparisdetay.iptal = 'N' ";

                        MySqlDataReader bas = db.sql_query_select(basquery);

                        while (bas.Read())
                        {
                            // The category filter decides whether this printer shows the row.
                            bool yazdirmacarsidevar = true;

                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol") == "Y")
                                if (kategoriid != "")
                                    yazdirmacarsidevar = sorgu.kategoriid_yaziciid_ara(kategoriid, bas["urunkategoriid"].ToString());

                            if (yazdirmacarsidevar)
                            {
                                string carpan = string.Empty;
                                // The quantity and amount are computed before the label choice
                                // below replaces the amount text.
                                string adet = sorgu.adet_cevir(bas["adet"].ToString());
                                string adettoplam = (Convert.ToDouble(adet) * Convert.ToDouble(bas["fiyat"].ToString())).ToString();

                                // A set cancellation time takes precedence and prints "(IPTAL)".
                                // If ikram is neither "Y" nor "N" and the item is not cancelled,
                                // the raw amount is printed without "TL".
                                if (bas["ikram"].ToString() == "Y" && bas["iptalzaman"].ToString() == "")
                                {
                                    adet = "(" + adet + " Adet) ";
                                    adettoplam = " (IKRAM)";

                                }
                                else if (bas["ikram"].ToString() == "N" && bas["iptalzaman"].ToString() == "")
                                {
                                    adet = "(" + adet + " Adet) ";
                                    adettoplam = " (" + adettoplam + " TL)";

                                }
                                else if (bas["iptalzaman"].ToString() != "")
                                {
                                    adet = "(" + adet + " Adet) ";
                                    adettoplam = " (IPTAL)";

                                }

                                // When price display is off, the amount part is dropped entirely,
                                // including the IKRAM and IPTAL labels.
                                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol") == "N")
                                {
                                    adettoplam = string.Empty;
                                }

                                if (bas["carpanad"].ToString() != "")
                                    carpan = "(" + bas["carpanad"].ToString() + ")";

                                // The item is a single row; the amount part may be empty when
                                // price display is off.
                                e.Graphics.DrawString("★" + adet + carpan + bas["urunad"].ToString() + adettoplam, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                                string detayadi = sorgu.yazdir_detayadi_bul(bas["detay"].ToString().Replace(",", ","));
                                // Option names are wrapped in italic under the item, with a space
                                // after each comma.
                                alanYuksekligi = sorgu.yazici_yazi_bol(detayadi.Replace(",", ", "), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                // The free-text note follows the options.
                                alanYuksekligi = sorgu.yazici_yazi_bol(bas["detayyazi"].ToString(), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                if (bas["alturun"].ToString() != "")
                                {
                                    // Extras are listed by name, one per row.
                                    string[] alturunalan = bas["alturun"].ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string altürünveri in alturunalan)
                                    {
                                        e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(altürünveri), arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                                    }
                                }

                                // The dashed rule separates this item from the next.
                                e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);

                                alanYuksekligi = alanYuksekligi + 5;
                            }
                        }

                        bas.Close();
                        db.Close();

                        // A 25-unit gap follows the list; the footer text below is drawn there
                        // without a rule.
                        alanYuksekligi += 25;

                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            // The footer text is drawn at the cursor with no separating rule.
                            e.Graphics.DrawString("www.zalretix.example hizmetidir. 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    // The table cancellation slip has no header; it lists only the order id, time
                    // and table.
                    if (siparistur == "MASAIPTAL")
                    {
                        e.Graphics.DrawString("Sipariş No : " + siparisid, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // The cancellation title sits 5 under the solid rule and is closed by a
                        // dashed rule 30 lower.
                        e.Graphics.DrawString("MASA İPTAL EDİLDİ !", sabityaika, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            // The footer text is drawn at the dashed rule's y.
                            e.Graphics.DrawString("www.zalretix.example Tel : 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    /////////////////////////////
                    /// !HIZLI YAZDIR BUFFER YAZICI //
                    /////////////////////////////
                    if (siparistur == "HIZLI")
                    {
                        // The quick-sale slip uses the same optional logo and header as the table
                        // bill.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "firmalogo") != "")
                        {
                            e.Graphics.DrawImage(Image.FromStream(sorgu.firma_logo()), solbosluk + 10, alanYuksekligi = alanYuksekligi + 10, 175, 129);
                            alanYuksekligi += 130;
                        }
                        e.Graphics.DrawString(sorgu.firmaad_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        // The banner rule is 30 below the banner.
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", sabityaika, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                        }

                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        // The order number moves with the font step, as in the phone layout.
                        e.Graphics.DrawString("Sip. No : " + siparisid, arayuzkalin, firca, solbosluk + 80 + (yazibuyuk * 6), alanYuksekligi);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        // The header ends after the time row with a solid rule.
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        e.Graphics.DrawString("Ürün Bilgileri", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                        // Dashed rule and 20-unit pull-back under the heading.
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        alanYuksekligi = alanYuksekligi - 20;

                        db.db_connect(sorgu.sunucu_ip());
                        // The quick order lists only live items, yet the cancelled-item branch
                        // below stays in place for the shared line format.
                        string basquery = @"select * from tbl_siparisdetay left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_siparisdetay.siparisid = '" + sql_kacis(siparisid) + "' and tbl_siparisdetay.iptal = 'N' ";
                        MySqlDataReader bas = db.sql_query_select(basquery);

                        while (bas.Read())
                        {
                            // The category filter decides whether this printer shows the row.
                            bool yazdirmacarsidevar = true;

                            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonkategorikontrol") == "Y")
                                if (kategoriid != "")
                                    yazdirmacarsidevar = sorgu.kategoriid_yaziciid_ara(kategoriid, bas["urunkategoriid"].ToString());

                            if (yazdirmacarsidevar)
                            {
                                string carpan = string.Empty;
                                // Quantity and amount are computed before the label choice below.
                                string adet = sorgu.adet_cevir(bas["adet"].ToString());
                                string adettoplam = (Convert.ToDouble(adet) * Convert.ToDouble(bas["fiyat"].ToString())).ToString();

                                // As in the kitchen ticket, a cancellation time takes precedence,
                                // then the complimentary flag decides the label.
                                if (bas["ikram"].ToString() == "Y" && bas["iptalzaman"].ToString() == "")
                                {
                                    adet = "(" + adet + " Adet) ";
                                    adettoplam = " (IKRAM)";

                                }
                                else if (bas["ikram"].ToString() == "N" && bas["iptalzaman"].ToString() == "")
                                {
                                    adet = "(" + adet + " Adet) ";
                                    adettoplam = " (" + adettoplam + " TL)";

                                }
                                else if (bas["iptalzaman"].ToString() != "")
                                {
                                    adet = "(" + adet + " Adet) ";
                                    adettoplam = " (IPTAL)";

                                }

                                // With price display off, the amount part is removed from the item
                                // row.
                                if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol") == "N")
                                {
                                    adettoplam = string.Empty;
                                }

                                if (bas["carpanad"].ToString() != "")
                                    carpan = "(" + bas["carpanad"].ToString() + ")";

                                // Each item is a single unwrapped row.
                                e.Graphics.DrawString("★" + adet + carpan + bas["urunad"].ToString() + adettoplam, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                                string detayadi = sorgu.yazdir_detayadi_bul(bas["detay"].ToString().Replace(",", ","));
                                // Option names and the free-text note are wrapped in italic under
                                // the item.
                                alanYuksekligi = sorgu.yazici_yazi_bol(detayadi.Replace(",", ", "), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                alanYuksekligi = sorgu.yazici_yazi_bol(bas["detayyazi"].ToString(), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                if (bas["alturun"].ToString() != "")
                                {
                                    // Extras follow, one per row, indented 10.
                                    string[] alturunalan = bas["alturun"].ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string altürünveri in alturunalan)
                                    {
                                        e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(altürünveri), arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                                    }
                                }

                                // The dashed rule goes under the item's last row.
                                e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);

                                alanYuksekligi = alanYuksekligi + 5;
                            }
                        }

                        bas.Close();
                        db.Close();

                        // A 25-unit gap after the list.
                        alanYuksekligi += 25;

                        // Every totals line is shown only when price display is on. The totals are
                        // read through the cash record of this order.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol") == "Y")
                        e.Graphics.DrawString("Sip. Tut. : " + sorgu.kasaid_siparistutar_bul(sorgu.kasaid_bul_siparis(siparisid)) + " TL", arayuzyaziboyut, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 5);
                        // The payment method is drawn at x 10 on the order-total row when price
                        // display is on.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol") == "Y")
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(sorgu.kasaid_bul_siparis(siparisid)), arayuzyaziboyut, firca, 10, alanYuksekligi);

                        // Both conditions must hold. The zero check reads the discount for kasaid,
                        // while the printed amount and type are read through the cash record found
                        // by kasaid_bul_siparis.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol") == "Y")
                        if (sorgu.kasaid_iskonto_bul(kasaid) != "0")
                            e.Graphics.DrawString("İsk. Tut. : " + sorgu.kasaid_iskonto_bul(sorgu.kasaid_bul_siparis(siparisid)) + " " + sorgu.kasaid_iskontotipi_bul(sorgu.kasaid_bul_siparis(siparisid)), aksiyonkalinalt, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 25);

                        // The payable amount prints when price display is on, 25 below the
                        // previous line.
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "adisyonfiyatkontrol") == "Y")
                        e.Graphics.DrawString("Öden. : " + sorgu.kasaid_geneltutar_bul(sorgu.kasaid_bul_siparis(siparisid)) + " TL", aksiyonkalin, firca, solbosluk + 75, alanYuksekligi = alanYuksekligi + 25);

                        // The note is read from the order's cash record.
                        string notsip = sorgu.kasaid_uyesiparisadres_bul(sorgu.kasaid_bul_siparis(siparisid));

                        // An empty note stays empty and is skipped by the length check below.
                        if (notsip != "")
                            notsip = "Not : " + notsip;

                        // "Not : " is 6 characters, so any non-empty note passes this check.
                        if (notsip.Length > 6)
                        {
                            // The note block starts with a solid rule 25 below the totals.
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            // Pull-back so the first wrapped note line sits 5 under the rule.
                            alanYuksekligi -= 20;
                            // fark collects the words of the current line.
                            string fark = string.Empty;
                            // The note is split on single spaces; consecutive spaces give empty
                            // words, each adding a space to the line.
                            string[] alanucus = notsip.Split(' ');
                            foreach (string subalan in alanucus)
                            {
                                // Greedy word wrap: words are added while the current line plus
                                // the next word stays under harfsayisi. Example: with 33, a
                                // 30-character line plus a 5-letter word breaks. A single word
                                // longer than the limit still prints whole on its own line.
                                if (fark.Length + subalan.Length < harfsayisi)
                                {
                                    fark = fark + subalan + " ";
                                }
                                else
                                {
                                    // The collected line is drawn 25 below the previous one and
                                    // then reset to start with the current word.
                                    e.Graphics.DrawString(fark, arayuzkalinalt2, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                                    fark = string.Empty;
                                    fark = fark + subalan + " ";
                                }
                            }

                            // Drops the trailing space left by the loop. fark is never empty here
                            // because the note has at least the prefix.
                            fark = fark.Substring(0, fark.Length - 1);
                            // The last collected line is drawn after the loop, so the final words
                            // are not lost.
                            e.Graphics.DrawString(fark, arayuzkalinalt2, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        }

                        // The footer is added only when reklamgizle is "N".
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            e.Graphics.DrawString("www.zalretix.example 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    /////////////////////////////
                    /// HIZLI IPTAL YAZDIR BUFFER YAZICI //
                    /////////////////////////////
                    if (siparistur == "HIZLIIPTAL")
                    {
                        // The quick-sale cancellation repeats the header, bill number, order
                        // number and time, then a title.
                        e.Graphics.DrawString(sorgu.firmaad_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        // The order number here is placed 130 plus six times the size value right
                        // of the margin.
                        e.Graphics.DrawString("Sipariş No : " + siparisid, arayuzkalin, firca, solbosluk + 130 + (yazibuyuk * 6), alanYuksekligi);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // The cancellation title is 5 under the rule; the dashed rule 30 lower
                        // closes the slip.
                        e.Graphics.DrawString("HIZLI SİPARİŞ İPTAL EDİLDİ !", sabityaika, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        {
                            // The footer text is drawn at the dashed rule's y.
                            e.Graphics.DrawString("www.zalretix.example Tel : 0850 555 0100", sabityaikakalinegik, firca, solbosluk, alanYuksekligi);
                        }
                    }

                    ////////////////////
                    ////// GENEL RAPOR /////
                    ////////////////////
                    if (siparistur == "RAPOR")
                    {
                        // The general report header is followed by a title and the current date
                        // and time.
                        e.Graphics.DrawString("SİPARİŞMATİK - 8505550100", aksiyonkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 10);
                        e.Graphics.DrawString("GENEL RAPOR", yaziharfboyut, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        // The date and time are formatted with the current culture at print time.
                        e.Graphics.DrawString(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString(), yaziharfboyut, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        // A 20-unit gap before the first section.
                        alanYuksekligi += 20;

                        // siparisid carries the flag "true" to include the per-product section;
                        // the other sections always print.
                        if (siparisid == "true")
                            alanYuksekligi = sorgu.yazici_urun(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 62, kalem, yaziharfboyut);

                        // Each section helper takes the current y and returns the y after its
                        // output, so the order of these calls is the print order. The integer
                        // argument is passed as given to each helper.
                        alanYuksekligi = sorgu.yazici_kategori(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 60, kalem, yaziharfboyut);

                        // The next four sections each take 0 as their integer argument.
                        alanYuksekligi = sorgu.yazici_ysurun(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 0, kalem, yaziharfboyut);

                        alanYuksekligi = sorgu.yazici_yskategori(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 0, kalem, yaziharfboyut);

                        alanYuksekligi = sorgu.yazici_gyurun(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 0, kalem, yaziharfboyut);

                        alanYuksekligi = sorgu.yazici_gykategori(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 0, kalem, yaziharfboyut);

                        // Cancelled orders and cancelled products follow the platform sections.
                        alanYuksekligi = sorgu.yazici_iptal_siparis(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 15, kalem, yaziharfboyut);

                        alanYuksekligi = sorgu.yazici_iptal_urunler(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 60, kalem, yaziharfboyut);

                        // Order types, courier staff, general order and product information
                        // follow.
                        alanYuksekligi = sorgu.yazici_siparistur(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 60, kalem, yaziharfboyut);

                        alanYuksekligi = sorgu.yazici_kuryeeleman(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 60, kalem, yaziharfboyut);

                        alanYuksekligi = sorgu.yazici_siparisgenelbilgi(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 60, kalem, yaziharfboyut);

                        alanYuksekligi = sorgu.yazici_urungenelbilgi(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 60, kalem, yaziharfboyut);

                        // The income and expense sections follow, then promotions and the total
                        // balance.
                        alanYuksekligi = sorgu.yazici_gelirodeme(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 60, kalem, yaziharfboyut);

                        alanYuksekligi = sorgu.yazici_giderlistele(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 60, kalem, yaziharfboyut);

                        alanYuksekligi = sorgu.yazici_giderodeme(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 60, kalem, yaziharfboyut);

                        alanYuksekligi = sorgu.yazici_promosyon(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 0, kalem, yaziharfboyut);

                        // The last section's returned y is kept in the cursor, though nothing is
                        // drawn after it.
                        alanYuksekligi = sorgu.yazici_toplamcari(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, 60, kalem, yaziharfboyut);
                    }

                    ////////////////////
                    ///// KURYE RAPOR //////
                    ////////////////////
                    if (siparistur == "KURYERAPOR")
                    {
                        // kuryead holds the subtitle: either the all-sales label or the courier's
                        // name.
                        string kuryead = string.Empty;

                        // An empty kasaid means all sales; otherwise it is the courier's staff id.
                        if (kasaid == "")
                            kuryead = "GENEL SATIŞ";
                        else
                            kuryead = sorgu.elemanid_elemanadsoyad_bul(kasaid);

                        // The header gives a fixed title, the subtitle and the current time, each
                        // 25 apart.
                        e.Graphics.DrawString("SİPARİŞMATİK - 8505550100", aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        e.Graphics.DrawString(kuryead, kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString(DateTime.Now.ToString(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        // The column headings are placed at fixed offsets; the data rows below use
                        // slightly different offsets.
                        e.Graphics.DrawString("Ürün Ad", aksiyonkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawString("Fiyat", aksiyonkalin, firca, solbosluk + 60, alanYuksekligi);
                        e.Graphics.DrawString("Adet", aksiyonkalin, firca, solbosluk + 87, alanYuksekligi);
                        e.Graphics.DrawString("Toplam", aksiyonkalin, firca, solbosluk + 117, alanYuksekligi);
                        e.Graphics.DrawString("Ödeme", aksiyonkalin, firca, solbosluk + 162, alanYuksekligi);
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // The connection is opened before the caller-provided query runs.
                        db.db_connect(sorgu.sunucu_ip());
                        // In courier mode siparisid carries the whole SQL text. Its result must
                        // provide urunad, fiyat, adet, toplam and odemekod.
                        string raporsorgu = siparisid;

                        // The query text is run as given.
                        MySqlDataReader query = db.sql_query_select(raporsorgu);

                        // Each result row becomes one table row.
                        while (query.Read())
                        {
                            // The name is read as text before it is cut to fit the column.
                            string urunad = query["urunad"].ToString();
                            // Product names are cut to 10 characters to fit the fixed column
                            // before the price.
                            if (urunad.Length > 10) urunad = urunad.Substring(0, 10);
                            // Price, quantity and payment code are printed as returned by the
                            // query; only the total gets " TL".
                            string fiyat = query["fiyat"].ToString();
                            string adet = query["adet"].ToString();
                            string toplam = query["toplam"].ToString() + " TL";
                            string odeme = query["odemekod"].ToString();

                            // Each row is drawn 5 below the cursor and the cursor then moves 25
                            // more, so rows are 30 apart.
                            e.Graphics.DrawString(urunad, aksiyonkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawString(fiyat, aksiyonkalin, firca, solbosluk + 70, alanYuksekligi);
                            // The "x" and "=" signs make each row read as price × quantity =
                            // total.
                            e.Graphics.DrawString("x", aksiyonkalin, firca, solbosluk + 90, alanYuksekligi);
                            e.Graphics.DrawString(adet, aksiyonkalin, firca, solbosluk + 100, alanYuksekligi);
                            e.Graphics.DrawString("=", aksiyonkalin, firca, solbosluk + 115, alanYuksekligi);
                            e.Graphics.DrawString(toplam, aksiyonkalin, firca, solbosluk + 125, alanYuksekligi);
                            e.Graphics.DrawString(odeme, aksiyonkalin, firca, solbosluk + 165, alanYuksekligi);

                            alanYuksekligi += 25;
                        }

                        // Reader and connection are closed before the payment summary.
                        query.Close();
                        db.Close();

                        // The closing rule is drawn at the cursor without advancing it.
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi, 320, alanYuksekligi);
                        // The payment summary is drawn from the final cursor; its returned height
                        // is not used, since nothing follows.
                        sorgu.yazici_odemebicim(kasaid, solbosluk, alanYuksekligi, firca, e, kalinegik, 120);
                    }

                    ////////////////////
                    ///// KURYE RAPOR TEK //////
                    ////////////////////
                    if (siparistur == "KURYESIPARISRAPOR")
                    {
                        // kuryead holds the subtitle: the all-sales label when kasaid is empty,
                        // otherwise the staff name.
                        string kuryead = string.Empty;

                        if (kasaid == "")
                            kuryead = "GENEL SATIŞ";
                        else
                            kuryead = sorgu.elemanid_elemanadsoyad_bul(kasaid);

                        // The header is the same as in the courier product report.
                        e.Graphics.DrawString("SİPARİŞMATİK - 8505550100", aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        e.Graphics.DrawString(kuryead, kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString(DateTime.Now.ToString(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        // The column headings sit 5 under the rule; a dashed rule 25 lower starts
                        // the rows.
                        e.Graphics.DrawString("AID", aksiyonkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawString("Tür", aksiyonkalin, firca, solbosluk + 25, alanYuksekligi);
                        e.Graphics.DrawString("Zaman", aksiyonkalin, firca, solbosluk + 50, alanYuksekligi);
                        e.Graphics.DrawString("Fiyat", aksiyonkalin, firca, solbosluk + 100, alanYuksekligi);
                        e.Graphics.DrawString("Ödeme", aksiyonkalin, firca, solbosluk + 145, alanYuksekligi);
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // The connection is opened before the caller's query runs.
                        db.db_connect(sorgu.sunucu_ip());
                        // Same SQL-in-siparisid convention. The result needs adisyonid,
                        // siparistur, adres, odemezaman, geneltutar and odemekod.
                        string raporsorgu = siparisid;

                        // The query text is run as given.
                        MySqlDataReader query = db.sql_query_select(raporsorgu);

                        // Each order takes a block of columns, an address row and a rule.
                        while (query.Read())
                        {
                            string aid = query["adisyonid"].ToString();
                            string tur = query["siparistur"].ToString();
                            string adres = query["adres"].ToString();
                            string odemezaman = query["odemezaman"].ToString();
                            // The order total gets "TL" with no space before it.
                            string fiyat = query["geneltutar"].ToString() + "TL";
                            string odeme = query["odemekod"].ToString();

                            // The columns start 5 below the cursor; the data offsets differ
                            // slightly from the heading offsets.
                            e.Graphics.DrawString(aid, aksiyonkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawString(tur, aksiyonkalin, firca, solbosluk + 20, alanYuksekligi);
                            e.Graphics.DrawString(odemezaman, aksiyonkalin, firca, solbosluk + 45, alanYuksekligi);
                            e.Graphics.DrawString(fiyat, aksiyonkalin, firca, solbosluk + 100, alanYuksekligi);
                            e.Graphics.DrawString(odeme, aksiyonkalin, firca, solbosluk + 145, alanYuksekligi);
                            // Each order takes two lines, with the address alone under the
                            // columns, followed by a solid rule.
                            e.Graphics.DrawString(adres, aksiyonkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                            // Together with the 5 and 25 above, each order moves the cursor 50
                            // before its rule.
                            alanYuksekligi += 20;
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi, 320, alanYuksekligi);
                        }

                        // Reader and connection are closed before the summary.
                        query.Close();
                        db.Close();

                        // The closing rule is drawn at the same y as the last order's rule.
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi, 320, alanYuksekligi);
                        // The payment summary starts from the final cursor, with kasaid passed for
                        // the staff filter.
                        sorgu.yazici_odemebicim(kasaid, solbosluk, alanYuksekligi, firca, e, kalinegik, 120);
                    }

                    ////////////////////
                    ///// GUN SONU //////
                    ////////////////////
                    if (siparistur == "GUNSONUTEK")
                    {
                        // The end-of-day slip has a fixed title and then one block per matching
                        // record.
                        e.Graphics.DrawString("SİPARİŞMATİK - 8505550100", aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        e.Graphics.DrawString("GÜN SONU RAPOR", aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);

                        // The connection is opened for the record query.
                        db.db_connect(sorgu.sunucu_ip());
                        // siparisid holds the end-of-day record id here. Each stored section is a
                        // serialized text handed to yazici_gunsonu.
                        var query = "select * from tbl_gunsonu where gunsonuid = '" + sql_kacis(siparisid) + "'";
                        MySqlDataReader cevap = db.sql_query_select(query);

                        // The block runs once per matching record, so several records would be
                        // printed one after another.
                        while (cevap.Read())
                        {
                            // Each column is read as text and passed on or printed as stored.
                            var zaman = cevap["gunsonuzaman"].ToString();
                            var gelirtutar = cevap["gelirtutar"].ToString();
                            var geliryazi = cevap["gelirtur"].ToString();
                            var gelirodeme = cevap["gelirodeme"].ToString();
                            var gidertutar = cevap["gidertutar"].ToString();
                            var gideryazi = cevap["gidertur"].ToString();
                            var giderodeme = cevap["giderodeme"].ToString();
                            var toplam = cevap["toplamtutar"].ToString();
                            var urunsatis = cevap["urunsatis"].ToString();
                            var kategorisatis = cevap["kategorisatis"].ToString();
                            var kuryesatis = cevap["kuryesatis"].ToString();

                            // The record's time is printed 25 below the title.
                            e.Graphics.DrawString(zaman, aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                            // Each section helper takes a heading and the stored text and returns
                            // the y after the section.
                            alanYuksekligi = sorgu.yazici_gunsonu(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, kalem, yaziharfboyut, "-- Ürün Satış --", urunsatis);
                            alanYuksekligi = sorgu.yazici_gunsonu(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, kalem, yaziharfboyut, "-- Kategori Satış --", kategorisatis);
                            alanYuksekligi = sorgu.yazici_gunsonu(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, kalem, yaziharfboyut, "-- Kurye Satış --", kuryesatis);
                            alanYuksekligi = sorgu.yazici_gunsonu(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, kalem, yaziharfboyut, "-- Türe Göre Gelir --", geliryazi);
                            alanYuksekligi = sorgu.yazici_gunsonu(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, kalem, yaziharfboyut, "-- Ödemeye Göre Gelir --", gelirodeme);
                            alanYuksekligi = sorgu.yazici_gunsonu(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, kalem, yaziharfboyut, "-- Türe Göre Gider --", gideryazi);
                            alanYuksekligi = sorgu.yazici_gunsonu(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, kalem, yaziharfboyut, "-- Ödemeye Göre Gider --", giderodeme);

                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            // Undoes the advance from the rule so the heading is drawn 25 below it
                            // rather than 50.
                            alanYuksekligi = alanYuksekligi - 25;
                            e.Graphics.DrawString("-- Cari Döküm --", kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                            e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                            // A dashed rule under the heading, then a 20-unit pull-back so the
                            // first total sits 5 below it.
                            alanYuksekligi = alanYuksekligi - 20;

                            // Income, expense and total are printed as stored, each 25 apart.
                            e.Graphics.DrawString("Gelir : " + gelirtutar + " TL", arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                            e.Graphics.DrawString("Gider : " + gidertutar + " TL", arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                            e.Graphics.DrawString("Toplam : " + toplam + " TL", arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);

                        }

                        // Reader and connection are closed after all records.
                        cevap.Close();
                        db.Close();
                    }

                    // The batch end-of-day report prints its range and then two helpers' sections.
                    if (siparistur == "GUNSONUTOPLU")
                    {
                        e.Graphics.DrawString("SİPARİŞMATİK - 8505550100", aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        e.Graphics.DrawString("GÜN SONU RAPOR", aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        // For the batch end-of-day report, siparisid and kasaid carry the start
                        // and end values and are printed as given.
                        e.Graphics.DrawString("Başlangıç : " + siparisid, aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Bitiş : " + kasaid, aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);

                        // The calculation section comes first, then the list of records, both
                        // using the same start and end values.
                        alanYuksekligi = sorgu.yazici_gunsonu_hesap(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, kalem, yaziharfboyut, siparisid, kasaid);

                        alanYuksekligi = sorgu.yazici_gunsonu_toplu(solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, kalem, yaziharfboyut, siparisid, kasaid);
                    }

                    // The security report has a fixed title, a subtitle from siparisid and then
                    // the helper's output.
                    if (siparistur == "GUVENLIKRAPOR")
                    {
                        e.Graphics.DrawString("SİPARİŞMATİK - 8505550100", aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        e.Graphics.DrawString("GÜVENLİK RAPOR", kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString(siparisid, kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);

                        // siparisid is printed as the report subtitle and also passed with kasaid
                        // to the helper.
                        alanYuksekligi = sorgu.yazici_guvenlikrapor(harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin, aksiyonkalin, kalemkesik, kalem, yaziharfboyut, siparisid, kasaid);
                    }

                    if (siparistur == "GECMİSSİPARİS")
                    {
                        // query and cevap are reused for the header query and the item query.
                        string query = string.Empty;
                        MySqlDataReader cevap = null;
                        // A past order may have been moved to the backup tables. When a backup row
                        // exists for this cash id, both the header and the items are read from the
                        // backup tables.
                        string yedekid = sorgu.Veri_Bul("tbl_kasa_yedek", "kasaid = '" + sql_kacis(kasaid) + "'", "kasayedekid", "*");

                        // The fields start empty, so if no cash row is found the header prints
                        // empty values. gsiparisid starts as the passed order id.
                        string adisyonid = "";
                        string gsiparisid = siparisid;
                        string siparistarihsaat = "";
                        string uyeadsoyad = "";
                        string uyetelefon = "";
                        string adres = "";
                        string siparistut = "";
                        string veresiye = "";
                        string odemekod = "";
                        string indirim = "";
                        string toplam = "";
                        // An empty backup id means the cash record is still in the live table.
                        if (yedekid == "")
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // The discount amount is computed in SQL: type 'P' takes iskonto as
                            // is, while any other type takes it as a percentage of the order
                            // total. Example: 200 at 10 gives 20.
                            query = @"select k.*,if(iskontotipi = 'P',iskonto,siparistutar/100*iskonto) as iskontotutar,u.uyeadsoyad,u.uyetelefon,ua.adres,o.odemekod from tbl_kasa as k
                            left join tbl_uye as u on u.uyeid = k.uyeid
                            left join tbl_uyeadres as ua on ua.uyeadresid = k.uyeadresid
                            left join tbl_odemetipi as o on o.odemeid = k.odemetipi
                            where kasaid = '" + sql_kacis(kasaid) + "'";
                            // Only the first row is read; kasaid identifies one cash record.
                            cevap = db.sql_query_select(query);

                            if (cevap.Read())
                            {
                                adisyonid = cevap["adisyonid"].ToString();
                                // The order id from the cash record replaces the one passed in,
                                // and the item query uses it.
                                gsiparisid = cevap["siparisid"].ToString();
                                siparistarihsaat = cevap["odemezaman"].ToString();
                                uyeadsoyad = cevap["uyeadsoyad"].ToString();
                                uyetelefon = cevap["uyetelefon"].ToString();
                                adres = cevap["adres"].ToString();
                                siparistut = cevap["siparistutar"].ToString();
                                veresiye = cevap["veresiye"].ToString();
                                odemekod = cevap["odemekod"].ToString();
                                indirim = cevap["iskontotutar"].ToString();
                                toplam = cevap["geneltutar"].ToString();
                            }
                            // Reader and connection are closed before the header is drawn.
                            cevap.Close();
                            db.Close();
                        }
                        else
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // The same columns are read from the backup cash table, keyed by the
                            // backup id.
                            query = @"select k.*,if(iskontotipi = 'P',iskonto,siparistutar/100*iskonto) as iskontotutar,u.uyeadsoyad,u.uyetelefon,ua.adres,o.odemekod from tbl_kasa_yedek as k
                            left join tbl_uye as u on u.uyeid = k.uyeid
                            left join tbl_uyeadres as ua on ua.uyeadresid = k.uyeadresid
                            left join tbl_odemetipi as o on o.odemeid = k.odemetipi
                            where kasayedekid = '" + sql_kacis(yedekid) + "'";
                            // Only the first row is read.
                            cevap = db.sql_query_select(query);

                            if (cevap.Read())
                            {
                                adisyonid = cevap["adisyonid"].ToString();
                                gsiparisid = cevap["siparisid"].ToString();
                                siparistarihsaat = cevap["odemezaman"].ToString();
                                uyeadsoyad = cevap["uyeadsoyad"].ToString();
                                uyetelefon = cevap["uyetelefon"].ToString();
                                adres = cevap["adres"].ToString();
                                siparistut = cevap["siparistutar"].ToString();
                                veresiye = cevap["veresiye"].ToString();
                                odemekod = cevap["odemekod"].ToString();
                                indirim = cevap["iskontotutar"].ToString();
                                toplam = cevap["geneltutar"].ToString();
                            }
                            // Reader and connection are closed before drawing.
                            cevap.Close();
                            db.Close();
                        }

                        // The header fields are drawn from the values read above, with no further
                        // lookups.
                        e.Graphics.DrawString("Adisyon No : " + adisyonid, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        // The order number moves with the font step, as in the phone layout.
                        e.Graphics.DrawString("Sip. No : " + gsiparisid, arayuzkalin, firca, solbosluk + 80 + (yazibuyuk * 6), alanYuksekligi);
                        e.Graphics.DrawString("Tarih Saat : " + siparistarihsaat, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        
                        e.Graphics.DrawString("Ad Soyad : " + uyeadsoyad, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString("Telefon : " + uyetelefon, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                        // The address is flattened, prefixed and wrapped like the live order
                        // layouts.
                        adres = adres.Replace(Environment.NewLine, " ");
                        adres = "Adres : " + adres;
                        alanYuksekligi = sorgu.yazici_yazi_bol(adres, harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzkalin);

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        e.Graphics.DrawString("Ürün Bilgileri", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                        // A 20-unit pull-back under the dashed rule, so the first item starts 5
                        // below it.
                        alanYuksekligi = alanYuksekligi - 20;

                        // The same backup test chooses the items table, so header and items come
                        // from the same source.
                        if (yedekid == "")
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // Only the columns printed below are selected; cancelled rows are
                            // excluded and one row per detail id is kept.
                            query = @"select adet,fiyat,ikram,carpanad,tbl_urun.urunad,detay,detayyazi,alturun from tbl_siparisdetay  
                            left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid
                            left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid
                            where tbl_siparisdetay.siparisid = '" + sql_kacis(gsiparisid) + "' and tbl_siparisdetay.iptal = 'N' group by siparisdetayid asc";
                            cevap = db.sql_query_select(query);

                            // Each item prints like a phone order: one unwrapped row, then
                            // options, note and extras.
                            while (cevap.Read())
                            {
                                string carpan = string.Empty;
                                string Adet = sorgu.adet_cevir(cevap["adet"].ToString());
                                // The amount is the parsed quantity times the parsed price,
                                // formatted with ToString.
                                string AdetXToplam = (Convert.ToDouble(Adet) * Convert.ToDouble(cevap["fiyat"].ToString())).ToString();

                                if (cevap["ikram"].ToString() == "Y")
                                {
                                    Adet = "(" + Adet + " Adet) ";
                                    AdetXToplam = " (IKRAM)";
                                }
                                else
                                {
                                    Adet = "(" + Adet + " Adet) ";
                                    AdetXToplam = " (" + AdetXToplam + " TL)";
                                }

                                if (cevap["carpanad"].ToString() != "")
                                    carpan = "(" + cevap["carpanad"].ToString() + ")";

                                // The item row shows star, quantity, multiplier, name and amount
                                // on one line.
                                e.Graphics.DrawString("★" + Adet + carpan + cevap["urunad"].ToString() + AdetXToplam, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);

                                string detay = sorgu.yazdir_detayadi_bul(cevap["detay"].ToString().Replace(",", ","));

                                // Option names and the free-text note are wrapped in italic under
                                // the item.
                                alanYuksekligi = sorgu.yazici_yazi_bol(detay.Replace(",", ", "), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);
                                alanYuksekligi = sorgu.yazici_yazi_bol(cevap["detayyazi"].ToString(), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                if (cevap["alturun"].ToString() != "")
                                {
                                    // Extras follow, one per non-empty id.
                                    string[] alturunalan = cevap["alturun"].ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string altürünveri in alturunalan)
                                    {
                                        e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(altürünveri), arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                                    }
                                }

                                e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);

                                alanYuksekligi = alanYuksekligi + 5;
                            }

                            // Reader and connection are closed after the items.
                            cevap.Close();
                            db.Close();
                        }
                        else
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            // Backup detail rows may keep their own product name. The live product
                            // name is used only when that name is null.
                            query = @"select adet,fiyat,ikram,carpanad,if(tbl_kasadetay_yedek.urunad is null,tbl_urun.urunad,tbl_kasadetay_yedek.urunad) as urunad,detay,detayyazi,alturun from tbl_kasadetay_yedek  
                            left join tbl_urun on tbl_kasadetay_yedek.urunid = tbl_urun.urunid  
                            left join tbl_uruncarpan on tbl_kasadetay_yedek.carpanid = tbl_uruncarpan.carpanid  
                            where tbl_kasadetay_yedek.siparisid = '" + sql_kacis(gsiparisid) + "' and tbl_kasadetay_yedek.iptal = 'N' group by siparisdetayid asc";
                            // The backup detail rows are read for the order id from the backup
                            // cash record.
                            cevap = db.sql_query_select(query);
                            // Each item prints in the same format as the live branch.
                            while (cevap.Read())
                            {
                                string carpan = string.Empty;
                                string Adet = sorgu.adet_cevir(cevap["adet"].ToString());
                                string AdetXToplam = (Convert.ToDouble(Adet) * Convert.ToDouble(cevap["fiyat"].ToString())).ToString();

                                if (cevap["ikram"].ToString() == "Y")
                                {
                                    Adet = "(" + Adet + " Adet) ";
                                    AdetXToplam = " (IKRAM)";
                                }
                                else
                                {
                                    Adet = "(" + Adet + " Adet) ";
                                    AdetXToplam = " (" + AdetXToplam + " TL)";
                                }

                                if (cevap["carpanad"].ToString() != "")
                                    carpan = "(" + cevap["carpanad"].ToString() + ")";

                                // The name printed here is the backup name, or the live product
                                // name when the backup name is null.
                                e.Graphics.DrawString("★" + Adet + carpan + cevap["urunad"].ToString() + AdetXToplam, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                                string detay = sorgu.yazdir_detayadi_bul(cevap["detay"].ToString().Replace(",", ","));

                                // Options and note are wrapped in italic, as in the live branch.
                                alanYuksekligi = sorgu.yazici_yazi_bol(detay.Replace(",", ", "), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);
                                alanYuksekligi = sorgu.yazici_yazi_bol(cevap["detayyazi"].ToString(), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                if (cevap["alturun"].ToString() != "")
                                {
                                    string[] alturunalan = cevap["alturun"].ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string altürünveri in alturunalan)
                                    {
                                        e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(altürünveri), arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                                    }
                                }

                                e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);

                                alanYuksekligi = alanYuksekligi + 5;
                            }

                            // Reader and connection are closed after the items.
                            cevap.Close();
                            db.Close();
                        }

                        // A 25-unit gap after the list.
                        alanYuksekligi += 25;

                        // The order total is 90 right of the margin, 5 below the gap.
                        e.Graphics.DrawString("Sip. Tut. : " + siparistut + " TL", arayuzyaziboyut, firca, solbosluk + 90, alanYuksekligi = alanYuksekligi + 5);
                        // Any veresiye value other than "N", including empty when no row was
                        // found, prints "VERESİYE".
                        if (veresiye == "N")
                            e.Graphics.DrawString(odemekod, arayuzkalin, firca, 10, alanYuksekligi);
                        else
                            e.Graphics.DrawString("VERESİYE", aksiyonkalinalt, firca, 10, alanYuksekligi);

                        // When no cash row was found, indirim stays empty, so empty is treated
                        // like zero.
                        if (indirim != "0" && indirim != "")
                            e.Graphics.DrawString("İsk. Tut. : " + indirim + " TL", aksiyonkalinalt, firca, solbosluk + 80, alanYuksekligi = alanYuksekligi + 25);

                        // The payable amount always prints, 25 below the previous line.
                        e.Graphics.DrawString("Öden. : " + toplam + " TL", aksiyonkalin, firca, solbosluk + 90, alanYuksekligi = alanYuksekligi + 25);
                    }

                    // The batch statement prints a member header and then one order block per cash
                    // id in kasaid.
                    if (siparistur == "TOPLUYAZDIR")
                    {
                        // query and cevap are reused for every lookup in the loop.
                        string query = string.Empty;
                        MySqlDataReader cevap = null;
                        // In batch mode siparisid is the member id and kasaid is a comma list of
                        // cash ids. tsiparisid keeps the member id because siparisid is
                        // overwritten per order below.
                        string tsiparisid = siparisid;
                        // seciliBakiye adds up the difference for each selected order and is
                        // printed after the loop.
                        double seciliBakiye = 0;
                        // The business header is printed once at the top.
                        e.Graphics.DrawString(sorgu.firmaad_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        if (sorgu.Veri_Bul("tbl_ayarprogram", "", "reklamgizle", "*") == "N")
                        e.Graphics.DrawString(sorgu.firmatel_bul(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        // The member section has its own heading between two solid rules.
                        e.Graphics.DrawString("Cari Bilgileri", sabityaika, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                        // Name and phone are looked up by the member id kept in tsiparisid.
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.uyeadsoyad_bul(tsiparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                        e.Graphics.DrawString("Telefon : " + sorgu.uyetelefon_bul(tsiparisid), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        // The address shown is the one returned by uye_tek_adres for this member.
                        e.Graphics.DrawString("Adres : " + sorgu.uyeadres_adres_bul(sorgu.uye_tek_adres(tsiparisid)), arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);

                        // Split without removing empties, so a trailing comma yields an empty id.
                        // That id finds no row and prints an empty block.
                        List<string> kasalarlist = new List<string>(kasaid.Split(','));

                        // Each cash id gets its own block: header fields, items and totals.
                        foreach (string kasaLists in kasalarlist)
                        {
                            // A backup row for this cash id decides whether the live or the backup
                            // tables are read.
                            string ykontrol = sorgu.Veri_Bul("tbl_kasa_yedek", "kasaid = '" + sql_kacis(kasaLists) + "'", "kasayedekid", "*");

                            // The fields are reset for each order, so a missing row prints empty
                            // values instead of the previous order's.
                            string adisyonid = "";
                            string gsiparisid = "";
                            string siparistarihsaat = "";
                            string siparistut = "";
                            string veresiye = "";
                            string odemekod = "";
                            string indirim = "";
                            string toplam = "";
                            if (ykontrol == "")
                            {
                                db.db_connect(sorgu.sunucu_ip());
                                query = @"select k.*,if(iskontotipi = 'P',iskonto,siparistutar/100*iskonto) as iskontotutar,u.uyeadsoyad,u.uyetelefon,ua.adres,o.odemekod from tbl_kasa as k
                                left join tbl_uye as u on u.uyeid = k.uyeid
                                left join tbl_uyeadres as ua on ua.uyeadresid = k.uyeadresid
                                left join tbl_odemetipi as o on o.odemeid = k.odemetipi
                                where kasaid = '" + sql_kacis(kasaLists) + "'";
                                // Only the first row is read for this cash id.
                                cevap = db.sql_query_select(query);

                                if (cevap.Read())
                                {
                                    adisyonid = cevap["adisyonid"].ToString();
                                    gsiparisid = cevap["siparisid"].ToString();
                                    siparistarihsaat = cevap["odemezaman"].ToString();
                                    siparistut = cevap["siparistutar"].ToString();
                                    veresiye = cevap["veresiye"].ToString();
                                    odemekod = cevap["odemekod"].ToString();
                                    indirim = cevap["iskontotutar"].ToString();
                                    toplam = cevap["geneltutar"].ToString();
                                    // The selected balance adds up order total minus amount paid.
                                    // Example: 150 ordered and 120 paid adds 30.
                                    seciliBakiye = seciliBakiye + (Convert.ToDouble(siparistut) - Convert.ToDouble(toplam));
                                }
                                // Reader and connection are closed before the backup test or
                                // drawing.
                                cevap.Close();
                                db.Close();
                            }
                            else
                            {
                                db.db_connect(sorgu.sunucu_ip());
                                // The same columns are read from the backup cash table.
                                query = @"select k.*,if(iskontotipi = 'P',iskonto,siparistutar/100*iskonto) as iskontotutar,u.uyeadsoyad,u.uyetelefon,ua.adres,o.odemekod from tbl_kasa_yedek as k
                                left join tbl_uye as u on u.uyeid = k.uyeid
                                left join tbl_uyeadres as ua on ua.uyeadresid = k.uyeadresid
                                left join tbl_odemetipi as o on o.odemeid = k.odemetipi
                                where kasayedekid = '" + sql_kacis(ykontrol) + "'";
                                cevap = db.sql_query_select(query);

                                if (cevap.Read())
                                {
                                    adisyonid = cevap["adisyonid"].ToString();
                                    gsiparisid = cevap["siparisid"].ToString();
                                    siparistarihsaat = cevap["odemezaman"].ToString();
                                    siparistut = cevap["siparistutar"].ToString();
                                    veresiye = cevap["veresiye"].ToString();
                                    odemekod = cevap["odemekod"].ToString();
                                    indirim = cevap["iskontotutar"].ToString();
                                    toplam = cevap["geneltutar"].ToString();
                                    // The difference is added only when a row was found, so a
                                    // missing row adds nothing.
                                    seciliBakiye = seciliBakiye + (Convert.ToDouble(siparistut) - Convert.ToDouble(toplam));
                                }
                                // Reader and connection are closed before drawing.
                                cevap.Close();
                                db.Close();
                            }

                            // Each block starts with the bill number and order number on one row.
                            e.Graphics.DrawString("Adisyon No : " + adisyonid, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawString("Sip. No : " + gsiparisid, arayuzkalin, firca, solbosluk + 80 + (yazibuyuk * 6), alanYuksekligi);
                            e.Graphics.DrawString("Tarih Saat : " + siparistarihsaat, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                            // The header rows are closed by a solid rule.
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                            e.Graphics.DrawString("Ürün Bilgileri", arayuzkalinegik2, firca, solbosluk + 20, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);

                            // A 20-unit pull-back under the dashed rule.
                            alanYuksekligi = alanYuksekligi - 20;

                            if (ykontrol == "")
                            {
                                // The shared siparisid field is overwritten with each order's id,
                                // so after the loop it holds the last order's id.
                                siparisid = sorgu.Veri_Bul("tbl_kasa", "kasaid = '" + sql_kacis(kasaLists) + "'", "siparisid", "*");
                                db.db_connect(sorgu.sunucu_ip());
                                query = @"select adet,fiyat,ikram,carpanad,tbl_urun.urunad,detay,detayyazi,alturun from tbl_siparisdetay  
                                left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid
                                left join tbl_uruncarpan on tbl_siparisdetay.carpanid = tbl_uruncarpan.carpanid
                                where tbl_siparisdetay.siparisid = '" + sql_kacis(siparisid) + "' and tbl_siparisdetay.iptal = 'N' group by siparisdetayid asc";
                                // Items of this order are read, with cancelled rows excluded and
                                // one row per detail id.
                                cevap = db.sql_query_select(query);
                                // Items print in the same format as the past-order layout.
                                while (cevap.Read())
                                {
                                    string carpan = string.Empty;
                                    string Adet = sorgu.adet_cevir(cevap["adet"].ToString());
                                    // The amount is the parsed quantity times the parsed price.
                                    string AdetXToplam = (Convert.ToDouble(Adet) * Convert.ToDouble(cevap["fiyat"].ToString())).ToString();

                                    if (cevap["ikram"].ToString() == "Y")
                                    {
                                        Adet = "(" + Adet + " Adet) ";
                                        AdetXToplam = " (IKRAM)";
                                    }
                                    else
                                    {
                                        Adet = "(" + Adet + " Adet) ";
                                        AdetXToplam = " (" + AdetXToplam + " TL)";
                                    }

                                    if (cevap["carpanad"].ToString() != "")
                                        carpan = "(" + cevap["carpanad"].ToString() + ")";

                                    // One unwrapped row per item.
                                    e.Graphics.DrawString("★" + Adet + carpan + cevap["urunad"].ToString() + AdetXToplam, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                                    string detay = sorgu.yazdir_detayadi_bul(cevap["detay"].ToString().Replace(",", ","));

                                    // Option names and the note are wrapped in italic.
                                    alanYuksekligi = sorgu.yazici_yazi_bol(detay.Replace(",", ", "), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);
                                    alanYuksekligi = sorgu.yazici_yazi_bol(cevap["detayyazi"].ToString(), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                    if (cevap["alturun"].ToString() != "")
                                    {
                                        // Extras are listed one per row.
                                        string[] alturunalan = cevap["alturun"].ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                        foreach (string altürünveri in alturunalan)
                                        {
                                            e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(altürünveri), arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                                        }
                                    }

                                    // The dashed rule goes under the item's last row.
                                    e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);

                                    alanYuksekligi = alanYuksekligi + 5;
                                }

                                // Reader and connection are closed before the next query.
                                cevap.Close();
                                db.Close();
                            }
                            else
                            {
                                // The order id comes from the backup cash record for this cash id.
                                siparisid = sorgu.Veri_Bul("tbl_kasa_yedek", "kasaid = '" + sql_kacis(kasaLists) + "'", "siparisid", "*");
                                db.db_connect(sorgu.sunucu_ip());
                                query = @"select adet,fiyat,ikram,carpanad,if(tbl_kasadetay_yedek.urunad is null,tbl_urun.urunad,tbl_kasadetay_yedek.urunad) as urunad,detay,detayyazi,alturun from tbl_kasadetay_yedek  
                                left join tbl_urun on tbl_kasadetay_yedek.urunid = tbl_urun.urunid  
                                left join tbl_uruncarpan on tbl_kasadetay_yedek.carpanid = tbl_uruncarpan.carpanid  
                                where tbl_kasadetay_yedek.siparisid = '" + sql_kacis(siparisid) + "' and tbl_kasadetay_yedek.iptal = 'N' group by siparisdetayid asc";
                                // Backup items are read with the same name rule as in the
                                // past-order layout: backup name, else live name.
                                cevap = db.sql_query_select(query);
                                // Items print in the same format as the live branch.
                                while (cevap.Read())
                                {
                                    string carpan = string.Empty;
                                    string Adet = sorgu.adet_cevir(cevap["adet"].ToString());
                                    string AdetXToplam = (Convert.ToDouble(Adet) * Convert.ToDouble(cevap["fiyat"].ToString())).ToString();

                                    if (cevap["ikram"].ToString() == "Y")
                                    {
                                        Adet = "(" + Adet + " Adet) ";
                                        AdetXToplam = " (IKRAM)";
                                    }
                                    else
                                    {
                                        Adet = "(" + Adet + " Adet) ";
                                        AdetXToplam = " (" + AdetXToplam + " TL)";
                                    }

                                    if (cevap["carpanad"].ToString() != "")
                                        carpan = "(" + cevap["carpanad"].ToString() + ")";

                                    // One unwrapped row per item.
                                    e.Graphics.DrawString("★" + Adet + carpan + cevap["urunad"].ToString() + AdetXToplam, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                                    string detay = sorgu.yazdir_detayadi_bul(cevap["detay"].ToString().Replace(",", ","));

                                    // Options and note are wrapped in italic.
                                    alanYuksekligi = sorgu.yazici_yazi_bol(detay.Replace(",", ", "), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);
                                    alanYuksekligi = sorgu.yazici_yazi_bol(cevap["detayyazi"].ToString(), harfsayisi, solbosluk, alanYuksekligi, firca, e, arayuzegik);

                                    if (cevap["alturun"].ToString() != "")
                                    {
                                        // Extras are listed one per row.
                                        string[] alturunalan = cevap["alturun"].ToString().Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                        foreach (string altürünveri in alturunalan)
                                        {
                                            e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(altürünveri), arayuzkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                                        }
                                    }

                                    e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi + 23, 320, alanYuksekligi + 23);

                                    alanYuksekligi = alanYuksekligi + 5;
                                }

                                // Reader and connection are closed before the next order.
                                cevap.Close();
                                db.Close();
                            }

                            // A 25-unit gap after the list.
                            alanYuksekligi += 25;

                            // Totals here are 140 right of the margin.
                            e.Graphics.DrawString("Sip. Tut. : " + siparistut + " TL", arayuzyaziboyut, firca, solbosluk + 140, alanYuksekligi = alanYuksekligi + 5);
                            // A veresiye value of "N" prints the payment method; any other value,
                            // including empty, prints "VERESİYE".
                            if (veresiye == "N")
                                e.Graphics.DrawString(odemekod, arayuzkalin, firca, 10, alanYuksekligi);
                            else
                                e.Graphics.DrawString("VERESİYE", aksiyonkalinalt, firca, 10, alanYuksekligi);

                            // An empty or "0" discount is skipped.
                            if (indirim != "0" && indirim != "")
                                e.Graphics.DrawString("İsk. Tut. : " + indirim + " TL", aksiyonkalinalt, firca, solbosluk + 140, alanYuksekligi = alanYuksekligi + 25);

                            // The payable amount always prints.
                            e.Graphics.DrawString("Öden. : " + toplam + " TL", aksiyonkalin, firca, solbosluk + 140, alanYuksekligi = alanYuksekligi + 25);

                            // A dashed rule ends each order block and leaves the cursor on that
                            // rule.
                            e.Graphics.DrawLine(kalemkesik, 0, alanYuksekligi = alanYuksekligi + 25, 320, alanYuksekligi);
                        }
                        // Drawn at the cursor left by the last block's dashed rule.
                        e.Graphics.DrawString("Seçilen Bakiye : " + seciliBakiye.ToString() + " TL", sabityaika, firca, 10, alanYuksekligi);

                        // The member's overall balance is printed under the selected one only when
                        // it is non-zero.
                        double cari = sorgu.toplam_bekiye_tutari(tsiparisid);

                        // The total balance prints 35 below the selected balance.
                        if (cari != 0)
                            e.Graphics.DrawString("Toplam Bakiye : " + cari.ToString() + " TL", sabityaika, firca, 10, alanYuksekligi = alanYuksekligi + 35);
                    }

                    // The batch balance list prints one block per member returned by the query and
                    // a grand total.
                    if (siparistur == "TOPLUCARIYAZDIR")
                    {
                        // cari adds up the numeric balance of all rows.
                        double cari = 0;
                        e.Graphics.DrawString("TOPLU CARİ DÖKÜM", kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);

                        db.db_connect(sorgu.sunucu_ip());
                        // siparisid carries the SQL text. Its result must provide uyeadsoyad,
                        // adres, uyetelefon, numeric cari and cariyazi.
                        var query = siparisid;
                        // The query text is run as given.
                        MySqlDataReader cevap = db.sql_query_select(query);

                        while (cevap.Read())
                        {
                            // Name, address, phone and balance text are printed as returned.
                            var uyeadsoyad = cevap["uyeadsoyad"].ToString();
                            var adres = cevap["adres"].ToString();
                            var uyetelefon = cevap["uyetelefon"].ToString();
                            // cari must parse with the current culture or the page stops at this
                            // row.
                            cari = cari + Convert.ToDouble(cevap["cari"].ToString());
                            // cariyazi is the printed form of the balance; the numeric cari feeds
                            // only the total.
                            var cariyazi = cevap["cariyazi"].ToString();

                            // Each member block starts with a solid rule 30 below the previous
                            // block.
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                            e.Graphics.DrawString("Ad Soyad : " + uyeadsoyad, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawString("Telefon : " + uyetelefon, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                            e.Graphics.DrawString("Adres : " + adres, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                            e.Graphics.DrawString("Cari : " + cariyazi, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        }

                        // Reader and connection are closed before the total.
                        cevap.Close();
                        db.Close();

                        e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                        // The grand total is drawn at x 10 under a final rule.
                        e.Graphics.DrawString("Toplam Cari : " + cari.ToString() + " TL", sabityaika, firca, 10, alanYuksekligi = alanYuksekligi + 5);
                    }

                    // The collections report has a fixed title and the current date and time, then
                    // one block per collection.
                    if (siparistur == "TAHSILATRAPOR")
                    {
                        e.Graphics.DrawString("SİPARİŞMATİK - 8505550100", aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        e.Graphics.DrawString("TAHSİLAT RAPOR", kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        // The date and time are formatted with the current culture at print time.
                        e.Graphics.DrawString(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        alanYuksekligi += 5;

                        db.db_connect(sorgu.sunucu_ip());
                        // Collections are income rows with no order type and no order id, meaning
                        // payments taken against a balance. All such rows are listed, with no date
                        // filter.
                        var query = @"select kasaid,geneltutar,odemezaman,uyeadsoyad,uyetelefon,odemekod from tbl_kasa 
                        left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid
                        left join tbl_odemetipi on tbl_odemetipi.odemeid = tbl_kasa.odemetipi
                        where hareket = 'GELIR' and siparistur is null and siparisid is null";
                        // All matching rows are read through one reader.
                        MySqlDataReader cevap = db.sql_query_select(query);

                        // Each row is printed as a block of four lines.
                        while (cevap.Read())
                        {
                            var toplam = cevap["geneltutar"].ToString();
                            var tarih = cevap["odemezaman"].ToString();
                            var uyeadsoyad = cevap["uyeadsoyad"].ToString();
                            var uyetelefon = cevap["uyetelefon"].ToString();
                            var odemekod = cevap["odemekod"].ToString();

                            // Each block starts with a solid rule 30 below the previous one; the
                            // time is 5 under it and the other rows 25 apart.
                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                            e.Graphics.DrawString("Tahsilat Zaman : " + tarih, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawString("Ad Soyad : " + uyeadsoyad, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                            e.Graphics.DrawString("Telefon : " + uyetelefon, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                            // The amount and the payment method share one row.
                            e.Graphics.DrawString("Ödeme : " + toplam + " TL / " + odemekod, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        }

                        // Reader and connection are closed after the list.
                        cevap.Close();
                        db.Close();
                    }

                    // The credit report has a fixed title and the current date and time, then one
                    // block per credit sale.
                    if (siparistur == "VERESIYERAPOR")
                    {
                        e.Graphics.DrawString("SİPARİŞMATİK - 8505550100", aksiyonkalin, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 10);
                        e.Graphics.DrawString("VERESİYE RAPOR", kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        e.Graphics.DrawString(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString(), kalinegik, firca, solbosluk + 10, alanYuksekligi = alanYuksekligi + 25);
                        alanYuksekligi += 5;

                        db.db_connect(sorgu.sunucu_ip());
                        // Lists every credit sale ever recorded, with no date or settlement
                        // filter.
                        var query = @"select kasaid,siparistur,siparistutar,odemezaman,uyeadsoyad,uyetelefon from tbl_kasa 
                        left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid
                        where veresiye = 'Y'";
                        // All credit sales are read through one reader.
                        MySqlDataReader cevap = db.sql_query_select(query);

                        while (cevap.Read())
                        {
                            var urntur = cevap["siparistur"].ToString();
                            var tarih = cevap["odemezaman"].ToString();
                            var uyeadsoyad = cevap["uyeadsoyad"].ToString();
                            var uyetelefon = cevap["uyetelefon"].ToString();
                            var siparistutar = cevap["siparistutar"].ToString();

                            e.Graphics.DrawLine(kalem, 0, alanYuksekligi = alanYuksekligi + 30, 320, alanYuksekligi);
                            // The payment time is printed under the "Tahsilat Zaman" label, the
                            // same as in the collections report.
                            e.Graphics.DrawString("Tahsilat Zaman : " + tarih, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 5);
                            e.Graphics.DrawString("Ad Soyad : " + uyeadsoyad, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                            e.Graphics.DrawString("Telefon : " + uyetelefon, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                            // The order total is printed with the order type after a slash.
                            e.Graphics.DrawString("Veresiye : " + siparistutar + " TL / " + urntur, arayuzkalin, firca, solbosluk, alanYuksekligi = alanYuksekligi + 25);
                        }

                        // Reader and connection are closed after the list.
                        cevap.Close();
                        db.Close();
                    }
                }
            }
            catch (Exception hata)
            {
                // Any failure cancels the partly drawn page and shows the error, with its details
                // in test mode.
                e.Cancel = true;
                // sorgu.test() chooses the full exception text, stack included; otherwise only the
                // message is shown.
                MessageBox.Show(sorgu.test() ? hata.ToString() : hata.Message);
            }
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted MySQL literal; null becomes an empty
        /// literal. Every id concatenated into a query in this file goes through here.
        /// </summary>
        private static string sql_kacis(string deger)
        {
            // MySqlHelper.EscapeString escapes quotes and backslashes only, so the value must stay
            // inside the quotes it is placed between.
            return deger == null ? "" : MySqlHelper.EscapeString(deger);
        }
    }
}
