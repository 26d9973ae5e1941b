/*
 * Renders order receipts and kitchen tickets onto a printed page through two PrintPage handlers,
 * PosClass and ElliSekiz. Both draw the same three layouts but differ in fonts, horizontal
 * offsets, wrap widths and how line prices are shown. The caller fills the public fields first:
 * order and cash ids, the layout name in siparistur, pre-formatted totals, a font size step and
 * margins. While drawing, the handler reads those fields, gets single values and settings from
 * VelsaTo.Sorgu, and streams line rows from MySQL through the Mysql helper. One local vertical
 * cursor is advanced by every draw call, so each line lands below the previous one.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace ZalreTix
{
    /// <summary>
    /// Holds per-print settings as public fields that a handler reads during drawing. The handlers
    /// match the PrintPageEventHandler signature and never set HasMorePages, so each call draws
    /// onto a single page.
    /// </summary>
    class Yazdir
    {
        /// <summary>
        /// Source of every setting check and single-value lookup used while drawing; the handlers
        /// call it many times per page, including inside the row loops while db's reader is still
        /// open.
        /// </summary>
        VelsaTo.Sorgu sorgu = new VelsaTo.Sorgu();
        /// <summary>
        /// Each layout uses it in a fixed order: db_connect, then sql_query_select for the row
        /// reader, then the reader is closed before db.Close.
        /// </summary>
        Mysql db = new Mysql();

        /// <summary>
        /// Inputs read by the handlers. siparisid selects the order rows for MASA and MASADETAY,
        /// kasaid selects the rows and totals for MASAKAPAT, and kategoriid narrows MASADETAY rows
        /// when category mode is on. siparistur picks the layout by exact, case-sensitive match,
        /// and any value other than the three checked strings draws nothing.
        /// </summary>
        public string kasaid = string.Empty, siparisid = string.Empty, siparistur = string.Empty, kategoriid = string.Empty;
        /// <summary>
        /// The MASA layouts print adisyon_ara, adisyon_garsoniye, adisyon_iskonto with
        /// adisyon_iskonto_tipi, adisyon_indirim and adisyon_genel exactly as given. The discount
        /// and reduction lines appear whenever their text is not exactly "0", so "0,00" or an empty
        /// string still prints a line.
        /// </summary>
        public string adisyon = string.Empty, adisyon_ara = string.Empty, adisyon_iskonto = string.Empty, adisyon_iskonto_tipi = string.Empty, adisyon_garsoniye = string.Empty, adisyon_indirim = string.Empty, adisyon_genel = string.Empty;
        /// <summary>
        /// yazibuyuk is added to most font sizes and shrinks the detail wrap budget by 7 characters
        /// per step. ustbosluk is the cursor's starting y, and solbosluk shifts text right.
        /// Separator lines ignore solbosluk and always run from x 0 to 320.
        /// </summary>
        public int yazibuyuk = 0, ustbosluk = 0, solbosluk = 0;
        /// <summary>
        /// Assigned only by ElliSekiz and never reset there, so it keeps its last value between
        /// calls on the same instance.
        /// </summary>
        string kategori = string.Empty;

        /// <summary>
        /// Escapes a value for the single-quoted literals in the row queries; null becomes an empty
        /// string, so the query text still builds.
        /// </summary>
        string guvenli(string deger)
        {
            return MySqlHelper.EscapeString(deger ?? string.Empty);
        }

        /// <summary>
        /// Wide-layout handler: it leaves the page empty when sorgu.yaziciaktif() is false,
        /// otherwise builds fonts from yazibuyuk and dispatches on siparistur. Every branch threads
        /// the cursor baslangic_yuksekpozisyonu through DrawString and DrawLine by passing a
        /// compound assignment as an argument, so each call both moves the cursor and uses its new
        /// value.
        /// </summary>
        public void PosClass(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Checked before any font or pen is created, so a disabled printer setting returns
                // with nothing drawn on the page.
                if (!sorgu.yaziciaktif())
                    return;

                SolidBrush fircaSiyah = new SolidBrush(Color.Black);

                Pen kalemSiyah = new Pen(System.Drawing.Color.Black, 2);
                Pen kalemSiyah2 = new Pen(System.Drawing.Color.Black, 2);

                // The dashed pen separates product rows; the solid pen frames the header and the
                // totals block.
                kalemSiyah2.DashStyle = DashStyle.Dash;

                // Sizes are a base plus yazibuyuk, e.g. yazibuyuk 2 turns the 8pt row font into
                // 10pt and this 12pt header font into 14pt; yaziNormalStil6 and yaziNormalStil7
                // stay fixed at 17 and 10.
                Font yaziNormalStil = new Font("Calibri", 12 + yazibuyuk, FontStyle.Regular);
                Font yaziAltCizgi = new Font("Calibri", 12 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);
                Font yaziBoldItalic = new Font("Calibri", 12 + yazibuyuk, FontStyle.Bold | FontStyle.Italic);

                Font yaziNormalStil2 = new Font("Calibri", 8 + yazibuyuk, FontStyle.Regular);
                Font yaziNormalStil2Bold = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold);
                Font yaziAltCizgi2 = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);
                Font yaziBoldItalic2 = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold | FontStyle.Italic);
                Font yaziNormalStil2Italic = new Font("Calibri", 8 + yazibuyuk, FontStyle.Italic);

                Font yaziNormalStil3 = new Font("Calibri", 10 + yazibuyuk, FontStyle.Bold);
                Font yaziBoldItalic3 = new Font("Calibri", 9 + yazibuyuk, FontStyle.Bold | FontStyle.Italic);
                Font yaziAltCizgi3 = new Font("Calibri", 9 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);
                Font yaziNormalStil4 = new Font("Calibri", 10 + yazibuyuk, FontStyle.Bold);
                Font yaziNormalStil5 = new Font("Calibri", 9 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);
                Font yaziNormalStil6 = new Font("Calibri", 17, FontStyle.Bold);

                Font yaziNormalStil7 = new Font("Calibri", 10, FontStyle.Bold | FontStyle.Italic);

                // Character budget for one wrapped line of detail text: 55 at yazibuyuk 0, 48 at 1
                // and 41 at 2, so larger fonts wrap sooner.
                int font8_character = (int)(55 - (yazibuyuk * 7));

                // Running y position; all spacing below is cumulative from ustbosluk.
                int baslangic_yuksekpozisyonu = ustbosluk;

                // MASA: bill for an open table order, listing each line with a computed quantity
                // and closing with totals taken from the adisyon_* fields.
                if (siparistur == "MASA")
                {
                    // The += runs before the call, so the new value is passed, e.g. ustbosluk 0
                    // puts the company name at 10 and the phone at 35.
                    e.Graphics.DrawString(sorgu.firmaad(), yaziBoldItalic, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 10);
                    e.Graphics.DrawString(sorgu.firmatel(), yaziBoldItalic, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 25);
                    // Arguments are evaluated left to right, so y1 gets the incremented cursor and
                    // y2 reads the same value, which gives a horizontal rule.
                    e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 30, 320, baslangic_yuksekpozisyonu);
                    e.Graphics.DrawString("Sipariş No : " + siparisid, yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 5);
                    e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                    e.Graphics.DrawString("Ürün Bilgileri", yaziBoldItalic3, fircaSiyah, solbosluk + 20, baslangic_yuksekpozisyonu += 5);
                    e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                    // Pulls the cursor back by 20, so the first row's += 25 lands 5 below the
                    // dashed rule instead of 25.
                    baslangic_yuksekpozisyonu -= 20;

                    // The connection opened here stays open until after the reader is closed
                    // below.
                    db.db_connect();

                    // Order lines with their product and optional multiplier; the left joins keep
                    // a line even without a matching product or multiplier row, and such missing
                    // columns read as an empty string through DBNull.ToString.
                    string x = "select * from tbl_siparisdetay left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_siparisdetay.siparisid = '" + guvenli(siparisid) + "' ";

                    // Cancelled lines are left out unless the iptalyazdir setting is on.
                    if (!sorgu.iptalyazdir())
                        x += " and tbl_siparisdetay.iptal = 'N' ";

                    MySqlDataReader oku = db.sql_query_select(x);

                    while (oku.Read())
                    {
                        string eacarpanlar = string.Empty;
                        string eaadet = string.Empty;
                        string eakontrol = string.Empty;


                        if (!sorgu.masa_adisyon_odemeler(siparisid))
                            eaadet = (Convert.ToDouble(oku["adet"].ToString()) - sorgu.kasa_siparisdetay_adet_bul(siparisid, oku["siparisdetayid"].ToString())).ToString();
                        else
                            eaadet = sorgu.kasa_siparisdetay_adet_odendi_bul(oku["siparisdetayid"].ToString()).ToString();

                        // Lines with ikram 'Y' print the IKRAM tag instead of a price. Every other
                        // value shows the unit fiyat as stored, not multiplied by quantity.
                        if (oku["ikram"].ToString() == "Y")
                        {
                            eaadet = "("+ eaadet + " Adet) ";
                            eakontrol = "✘ ( IKRAM) ";
                        }
                        else
                        {
                             eaadet = "(" + eaadet + " Adet) ";
                            eakontrol = " ✘ (" + oku["fiyat"].ToString() + " TL)";
                        }

                        // The multiplier name is added in parentheses only when present.
                        if (oku["carpanad"].ToString() != "")
                            eacarpanlar = "(" + oku["carpanad"].ToString() + ")";

                        // Row text is quantity, multiplier, product name and tag in that order,
                        // e.g. "★(2 Adet) Tost ✘ (40 TL)" for a line with no multiplier.
                        e.Graphics.DrawString("★"+eaadet + eacarpanlar + oku["urunad"].ToString()+ eakontrol, yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);

                        // alturun is a comma-separated list whose entries go to
                        // alturunid_urunad_bul. Empty entries from doubled or trailing commas are
                        // dropped, and each resolved name is drawn indented by 10 on its own
                        // 25-unit line.
                        if (oku["alturun"].ToString() != "")
                        {
                            string a = oku["alturun"].ToString();
                            string[] dizi = a.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                            foreach (string dizi_oku in dizi)
                            {
                                e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(dizi_oku), yaziNormalStil2Bold, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 25);
                            }
                        }

                        // The dashed rule is drawn 23 below the last text line without moving the
                        // cursor. The += 5 here plus the next row's += 25 place the next row 30
                        // lower, e.g. a row at 205 gets its rule at 228 and the next row sits at
                        // 235.
                        e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu + 23, 320, baslangic_yuksekpozisyonu + 23);
                        baslangic_yuksekpozisyonu += 5;
                    }

                    // Reader is closed before the connection; both run only when the loop finishes
                    // without an exception.
                    oku.Close();
                    db.Close();
                    // Gap so the first total prints 30 below the last row's cursor.
                    baslangic_yuksekpozisyonu += 25;

                    // Totals are shifted right by 130 and printed exactly as the caller formatted
                    // them.
                    e.Graphics.DrawString("Sipariş Tutarı : " + adisyon_ara + " TL", yaziNormalStil2, fircaSiyah, solbosluk + 130, baslangic_yuksekpozisyonu += 5);
                    // Masadaki Garsoniye yazıcıya basılsın ise : sorgu.garsoniye_orani() != 0
                    if (sorgu.garsoniye_orani() != 0)
                       e.Graphics.DrawString("Servis Bedeli : " + adisyon_garsoniye + " TL", yaziNormalStil2, fircaSiyah, solbosluk + 130, baslangic_yuksekpozisyonu += 20);

                    // Printed only when the text differs from the literal "0";
                    // adisyon_iskonto_tipi follows as the unit in place of TL.
                    if (adisyon_iskonto != "0")
                        e.Graphics.DrawString("İskonto Tutarı : " + adisyon_iskonto + " " + adisyon_iskonto_tipi, yaziNormalStil5, fircaSiyah, solbosluk + 130, baslangic_yuksekpozisyonu += 20);
                    if (adisyon_indirim != "0")
                        e.Graphics.DrawString("İndirim Tutarı : " + adisyon_indirim + " TL", yaziNormalStil5, fircaSiyah, solbosluk + 130, baslangic_yuksekpozisyonu += 20);

                    // The solid rule below is drawn at the same y the footer text then uses, so
                    // the footer hangs just under it.
                    e.Graphics.DrawString("Ödenecek : " + adisyon_genel + " TL", yaziNormalStil4, fircaSiyah, solbosluk + 130, baslangic_yuksekpozisyonu += 20);
                    e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                    // Fixed-size footer drawn at the rule's y; it does not move the cursor, so it
                    // is the last thing on the page.
                    e.Graphics.DrawString("Bu bir www.hizmet.example hizmetidir. 0850 000 0000", yaziNormalStil7, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu);

                }
                else if (siparistur == "MASAKAPAT")
                {
                    // MASAKAPAT: bill built from the cash record kasaid, so row quantities and
                    // every total come from the database rather than the adisyon_* fields.
                    e.Graphics.DrawString(sorgu.firmaad(), yaziBoldItalic, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 10);
                    e.Graphics.DrawString(sorgu.firmatel(), yaziBoldItalic, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 30, 320, baslangic_yuksekpozisyonu);
                    // Adisyon and order numbers share one line. The order number has no += and is
                    // pushed right by 130 plus 6 per yazibuyuk step to clear the wider text, e.g.
                    // 142 at yazibuyuk 2.
                    e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 5);
                    e.Graphics.DrawString("Sipariş No : " + siparisid, yaziNormalStil2Bold, fircaSiyah, solbosluk + 130 + yazibuyuk * 6, baslangic_yuksekpozisyonu);
                    e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                    e.Graphics.DrawString("Ürün Bilgileri", yaziBoldItalic3, fircaSiyah, solbosluk + 20, baslangic_yuksekpozisyonu += 5);
                    e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                    baslangic_yuksekpozisyonu -= 20;

                    db.db_connect();

                    // Rows come from tbl_kasadetay for this kasaid. They are joined back to the
                    // order line for the multiplier, and to the product through the cash row's own
                    // urunid.
                    string x = "select * from tbl_kasadetay left join tbl_siparisdetay on tbl_kasadetay.siparisdetayid = tbl_siparisdetay.siparisdetayid left join tbl_urun on tbl_kasadetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_kasadetay.kasaid = '" + guvenli(kasaid) + "'";

                    MySqlDataReader oku = db.sql_query_select(x);

                    while (oku.Read())
                    {
                        string ekpozisyon = string.Empty;
                        string ekadet = string.Empty;
                        string ekkontrol = string.Empty;
                        string ekcarpanlar = string.Empty;


                            // Quantity is printed as stored with no subtraction; the tag is the
                            // unit fiyat, or IKRAM when ikram is 'Y'.
                            if (oku["ikram"].ToString() == "Y")
                            {
                                ekadet = "(" + oku["adet"].ToString() + " Adet) ";
                                ekkontrol = " ✘ ( IKRAM)";
                            }
                            else
                            {
                                  ekadet = "("+ oku["adet"].ToString()+ " Adet) ";
                                  ekkontrol = " ✘ ("+ oku["fiyat"].ToString() + " TL)";
                            }

                                if (oku["carpanad"].ToString() != "")
                                   ekcarpanlar = "(" + oku["carpanad"].ToString() + ")";



                            e.Graphics.DrawString("★" + ekadet + ekcarpanlar + oku["urunad"].ToString() + ekkontrol, yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);

                        // Extras are resolved and drawn the same way as in the MASA layout.
                        if (oku["alturun"].ToString() != "")
                        {
                            string a = oku["alturun"].ToString();
                            string[] dizi = a.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                            foreach (string dizi_oku in dizi)
                            {
                                e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(dizi_oku), yaziNormalStil2Bold, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 25);
                            }
                        }

                        // Same rule and 30-unit row pitch as the MASA layout.
                        e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu + 23, 320, baslangic_yuksekpozisyonu + 23);
                        baslangic_yuksekpozisyonu += 5;
                    }

                    // Reader closed first, then the connection, then a 25 gap before the totals.
                    oku.Close();
                    db.Close();
                    baslangic_yuksekpozisyonu += 25;

                    // Order total and payment code share a y: the code is drawn at a fixed x of
                    // 10, ignoring solbosluk, while the total sits at solbosluk + 130.
                    e.Graphics.DrawString("Sipariş Tutarı : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", yaziNormalStil2, fircaSiyah, solbosluk + 130, baslangic_yuksekpozisyonu += 5);
                    e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), yaziNormalStil2, fircaSiyah, 10, baslangic_yuksekpozisyonu);

                    // Each conditional total calls its lookup twice, once for the "0" test and
                    // once for the text, and gets its own 25-unit line only when the text is not
                    // exactly "0".
                    if (sorgu.kasaid_iskonto_bul(kasaid) != "0")
                        e.Graphics.DrawString("İskonto Tutarı : " + sorgu.kasaid_iskonto_bul(kasaid) + " " + sorgu.kasaid_iskontotipi_bul(kasaid), yaziNormalStil5, fircaSiyah, solbosluk + 130, baslangic_yuksekpozisyonu += 25);
                    if (sorgu.kasaid_indirimtutar_bul(kasaid) != "0")
                        e.Graphics.DrawString("İndirim Tutarı : " + sorgu.kasaid_indirimtutar_bul(kasaid) + " TL", yaziNormalStil5, fircaSiyah, solbosluk + 130, baslangic_yuksekpozisyonu += 25);

                    // Amount due comes from kasaid_geneltutar_bul and is followed by the closing
                    // rule and footer.
                    e.Graphics.DrawString("Ödenecek : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", yaziNormalStil4, fircaSiyah, solbosluk + 130, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                    e.Graphics.DrawString("Bu bir www.hizmet.example hizmetidir. 0850 000 0000", yaziNormalStil7, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu);
                }
                else if (siparistur == "MASADETAY")
                {
                    // MASADETAY: ticket of lines not yet flagged as printed, with no totals. When
                    // siparisid_detay_kontrol or siparisid_siparisnotu_kontrol is true, a large
                    // fixed-size warning heads the page and everything below moves down by 35.
                    if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                    {
                        e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", yaziNormalStil6, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 5);
                        e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 30, 320, baslangic_yuksekpozisyonu);
                    }

                    // No company header here; the ticket starts with order number, time and table.
                    e.Graphics.DrawString("Sipariş No : " + siparisid, yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 5);
                    e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                    e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                    e.Graphics.DrawString("Ürün Bilgileri", yaziBoldItalic3, fircaSiyah, solbosluk + 20, baslangic_yuksekpozisyonu += 5);
                    e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                    baslangic_yuksekpozisyonu -= 20;

                    db.db_connect();

                    // Only rows with yazildi = 'N' are fetched, so lines already flagged are left
                    // off.
                    string x = "select * from tbl_siparisdetay left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_siparisdetay.siparisid = '" + guvenli(siparisid) + "' and yazildi = 'N' ";

                    if (!sorgu.iptalyazdir())
                        x += " and tbl_siparisdetay.iptal = 'N' ";

                    MySqlDataReader oku = db.sql_query_select(x);

                    while (oku.Read())
                    {
                        // Defaults to printing the row; the category filter can only turn a row
                        // off.
                        bool yaziciyadetayli = true;

                        // With category mode on and a non-empty kategoriid, a row prints only if
                        // kategoriid_yaziciid_ara accepts its urunkategoriid. An empty kategoriid
                        // lets every row through.
                        if (sorgu.adisyonkategori_kontrol())
                            if (kategoriid != "")
                                yaziciyadetayli = sorgu.kategoriid_yaziciid_ara(kategoriid, oku["urunkategoriid"].ToString());

                        if (yaziciyadetayli)
                        {
                            // In category mode each printed row is passed to yazdirildi_kategori
                            // before it is drawn, so rendering the page also writes to the
                            // database; filtered rows are not passed.
                            if (sorgu.adisyonkategori_kontrol())
                                sorgu.yazdirildi_kategori(oku["siparisdetayid"].ToString());

                            string carpanlar = string.Empty;
                            string ekadet = string.Empty;
                            string ekstatu = string.Empty;

                            // Tag choice: IKRAM for ikram 'Y', the unit price for ikram 'N', and
                            // IPTAL whenever iptalzaman is set, which overrides ikram. A row with
                            // ikram neither 'Y' nor 'N' and no iptalzaman gets no quantity and no
                            // tag.
                            if (oku["ikram"].ToString() == "Y" && oku["iptalzaman"].ToString() == "")
                            {
                                ekadet = "(" + oku["adet"].ToString() + " Adet) ";
                                ekstatu = " ✘ ( IKRAM)";
                            }
                            else if (oku["ikram"].ToString() == "N" && oku["iptalzaman"].ToString() == "")
                            {
                                ekadet = "(" + oku["adet"].ToString() + " Adet) ";
                                ekstatu = " ✘ (" + oku["fiyat"].ToString() + " TL)";
                            }
                            else if (oku["iptalzaman"].ToString() != "")
                            {
                                ekadet = "(" + oku["adet"].ToString() + " Adet) ";
                                ekstatu = " ✘ ( IPTAL)";
                            }

                            // When adisyonfiyat_kontrol is false the whole tag is cleared, so
                            // IKRAM and IPTAL disappear as well as the price.
                            if (!sorgu.adisyonfiyat_kontrol())
                            {
                                ekstatu = string.Empty;
                            }

                            if (oku["carpanad"].ToString() != "")
                            carpanlar = "(" + oku["carpanad"].ToString() + ")";

                            e.Graphics.DrawString("★" + ekadet + carpanlar + oku["urunad"].ToString() + ekstatu, yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);

                            // detay is turned into a comma-separated name list by
                            // yazdir_detayadi_bul and wrapped into italic lines under the row.
                            if (oku["detay"].ToString() != "")
                            {
                                string detayadi = sorgu.yazdir_detayadi_bul(oku["detay"].ToString());
                                int kackarakter = detayadi.Length;
                                string toplanan_string = string.Empty;

                                string[] texts = detayadi.Split(',');

                                // Greedy wrap: a piece joins the current line, followed by a
                                // comma, while line length plus piece length stays under
                                // font8_character; otherwise the line is drawn and the piece
                                // starts a new one. E.g. with a budget of 55, a 50-character line
                                // and a 6-character piece give 56, so the line is drawn first.
                                // Lines drawn inside the loop keep their trailing comma.
                                foreach (string a in texts)
                                {
                                    if (toplanan_string.Length + a.Length < font8_character)
                                        toplanan_string += a + ",";
                                    else
                                    {
                                        e.Graphics.DrawString(toplanan_string, yaziNormalStil2Italic, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                                        toplanan_string = string.Empty;
                                        toplanan_string += a + ",";
                                    }
                                }

                                // Drops the comma after the last piece. Every branch of the loop
                                // appends a piece and a comma, and Split returns at least one
                                // piece, so the string holds at least that comma here.
                                toplanan_string = toplanan_string.Substring(0, toplanan_string.Length - 1);
                                e.Graphics.DrawString(toplanan_string, yaziNormalStil2Italic, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                            }

                            // Extras are drawn after the wrapped detail text, so they sit below
                            // it.
                            if (oku["alturun"].ToString() != "")
                            {
                                string a = oku["alturun"].ToString();
                                string[] dizi = a.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                foreach (string dizi_oku in dizi)
                                {
                                    e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(dizi_oku), yaziNormalStil2Bold, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 25);
                                }
                            }

                            // Rows skipped by the category filter draw nothing and leave the
                            // cursor where it was.
                            e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu + 23, 320, baslangic_yuksekpozisyonu + 23);
                            baslangic_yuksekpozisyonu += 5;
                        }
                    }

                    oku.Close();
                    db.Close();
                    baslangic_yuksekpozisyonu += 25;

                    // The ticket ends with the footer 25 below the last row, with no totals block.
                    e.Graphics.DrawString("Bu bir www.hizmet.example hizmetidir. 0850 000 0000", yaziNormalStil7, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu);
                }
            }
            catch (Exception ex)
            {
                // Any failure stops drawing where it happened. The exception text is shown only
                // when VelsaTo.Program.test is true; otherwise it is dropped and the page keeps
                // what was drawn so far.
                if (VelsaTo.Program.test)
                    MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Narrow-layout handler drawing the same three layouts as PosClass. Totals shift by 75
        /// instead of 130, the wrap budget is 35, some fonts are smaller, and line prices are
        /// quantity times unit price. Unlike PosClass, it sets the kategori field and builds its
        /// fonts before checking yaziciaktif.
        /// </summary>
        public void ElliSekiz(object sender, PrintPageEventArgs e)
        {
            try
            {
                // When adisyonkategori_kontrol or selfservis_kategori is true, stores an SQL
                // clause built from kategoriid as given; otherwise kategori keeps its earlier
                // value.
                if (sorgu.adisyonkategori_kontrol() || sorgu.selfservis_kategori())
                    kategori = "and tbl_urun.urunkategoriid = '" + kategoriid + "'";

                SolidBrush fircaSiyah = new SolidBrush(Color.Black);
                
                Pen kalemSiyah = new Pen(System.Drawing.Color.Black, 2);
                Pen kalemSiyah2 = new Pen(System.Drawing.Color.Black, 2);

                kalemSiyah2.DashStyle = DashStyle.Dash;

                Font yaziNormalStil = new Font("Calibri", 12 + yazibuyuk, FontStyle.Regular);
                Font yaziAltCizgi = new Font("Calibri", 12 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);
                Font yaziBoldItalic = new Font("Calibri", 12 + yazibuyuk, FontStyle.Bold | FontStyle.Italic);

                Font yaziNormalStil2 = new Font("Calibri", 8 + yazibuyuk, FontStyle.Regular);
                Font yaziNormalStil2Bold = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold);
                Font yaziAltCizgi2 = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);
                Font yaziBoldItalic2 = new Font("Calibri", 8 + yazibuyuk, FontStyle.Bold | FontStyle.Italic);
                Font yaziNormalStil2Italic = new Font("Calibri", 8 + yazibuyuk, FontStyle.Italic);

                Font yaziNormalStil3 = new Font("Calibri", 10 + yazibuyuk, FontStyle.Bold);
                Font yaziBoldItalic3 = new Font("Calibri", 9 + yazibuyuk, FontStyle.Bold | FontStyle.Italic);
                Font yaziAltCizgi3 = new Font("Calibri", 9 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);
                Font yaziNormalStil4 = new Font("Calibri", 10 + yazibuyuk, FontStyle.Bold);
                // Discount lines use 7pt plus yazibuyuk here; the warning banner is a fixed 10pt
                // and the footer a fixed 6pt.
                Font yaziNormalStil5 = new Font("Calibri", 7 + yazibuyuk, FontStyle.Bold | FontStyle.Underline);
                Font yaziNormalStil6 = new Font("Calibri", 10, FontStyle.Bold);
                Font yaziNormalStil7 = new Font("Calibri", 6, FontStyle.Bold | FontStyle.Italic);
                // Wrap budget for detail text: 35 at yazibuyuk 0, 28 at 1 and 21 at 2.
                int font8_character = (int)(35 - (yazibuyuk * 7));

                int baslangic_yuksekpozisyonu = ustbosluk;

                // Drawing happens only when yaziciaktif() is true; otherwise the page stays empty.
                if (sorgu.yaziciaktif())
                {

                    if (siparistur == "MASA")
                    {

                        e.Graphics.DrawString(sorgu.firmaad(), yaziBoldItalic, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 10);
                        e.Graphics.DrawString(sorgu.firmatel(), yaziBoldItalic, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 30, 320, baslangic_yuksekpozisyonu);
                        e.Graphics.DrawString("Sipariş No : " + siparisid, yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 5);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                        e.Graphics.DrawString("Ürün Bilgileri", yaziBoldItalic3, fircaSiyah, solbosluk + 20, baslangic_yuksekpozisyonu += 5);
                        e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                        baslangic_yuksekpozisyonu -= 20;

                        db.db_connect();

                        string x = "select * from tbl_siparisdetay left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_siparisdetay.siparisid = '" + guvenli(siparisid) + "' ";

                        if (!sorgu.iptalyazdir())
                            x += " and tbl_siparisdetay.iptal = 'N' ";

                        MySqlDataReader oku = db.sql_query_select(x);

                        while (oku.Read())
                        {
                            string eacarpanlar = string.Empty;
                            string eaadet = string.Empty;

                            // The remaining quantity goes through adet_cevir before it is shown
                            // and multiplied; the other branch uses
                            // kasa_siparisdetay_adet_odendi_bul's value without that conversion.
                            if (!sorgu.masa_adisyon_odemeler(siparisid))
                                eaadet = sorgu.adet_cevir((Convert.ToDouble(oku["adet"].ToString()) - sorgu.kasa_siparisdetay_adet_bul(siparisid, oku["siparisdetayid"].ToString())).ToString());
                            else
                                eaadet = sorgu.kasa_siparisdetay_adet_odendi_bul(oku["siparisdetayid"].ToString()).ToString();

                            string eaucret = (Convert.ToDouble(eaadet) * Convert.ToDouble(oku["fiyat"].ToString())).ToString();

                            if (oku["ikram"].ToString() == "Y")
                            {
                                eaadet ="("+ eaadet + " Adet) ";
                                eaucret = " (IKRAM) ";
                            }
                            else
                            {
                                eaadet = "(" + eaadet + " Adet) ";
                                eaucret = " (" + eaucret + " TL)";
                            }

                            if (oku["carpanad"].ToString() != "")
                                eacarpanlar = "(" + oku["carpanad"].ToString() + ")";

                            // Same row order as PosClass, but the tag shows the multiplied price
                            // with no ✘ mark.
                            e.Graphics.DrawString("★" + eaadet + eacarpanlar + oku["urunad"].ToString() + eaucret, yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);

                            if (oku["alturun"].ToString() != "")
                            {
                                string a = oku["alturun"].ToString();
                                string[] dizi = a.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                foreach (string dizi_oku in dizi)
                                {
                                    e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(dizi_oku), yaziNormalStil2Bold, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 25);
                                }
                            }

                            e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu + 23, 320, baslangic_yuksekpozisyonu + 23);
                            baslangic_yuksekpozisyonu += 5;
                        }

                        oku.Close();
                        db.Close();
                        baslangic_yuksekpozisyonu += 25;

                        // Totals start at solbosluk + 75 to fit the narrower layout; the rest of
                        // the block follows the PosClass rules.
                        e.Graphics.DrawString("Sipariş Tutarı : " + adisyon_ara + " TL", yaziNormalStil2, fircaSiyah, solbosluk + 75, baslangic_yuksekpozisyonu += 5);
                        // Masadaki Garsoniye yazıcıya basılsın ise : sorgu.garsoniye_orani() != 0
                        if (sorgu.garsoniye_orani() != 0)
                            e.Graphics.DrawString("Servis Bedeli : " + adisyon_garsoniye + " TL", yaziNormalStil2, fircaSiyah, solbosluk + 75, baslangic_yuksekpozisyonu += 20);


                        if (adisyon_iskonto != "0")
                            e.Graphics.DrawString("İskonto Tutarı : " + adisyon_iskonto + " " + adisyon_iskonto_tipi, yaziNormalStil5, fircaSiyah, solbosluk + 75, baslangic_yuksekpozisyonu += 20);
                        if (adisyon_indirim != "0")
                            e.Graphics.DrawString("İndirim Tutarı : " + adisyon_indirim + " TL", yaziNormalStil5, fircaSiyah, solbosluk + 75, baslangic_yuksekpozisyonu += 20);

                        e.Graphics.DrawString("Ödenecek : " + adisyon_genel + " TL", yaziNormalStil4, fircaSiyah, solbosluk + 75, baslangic_yuksekpozisyonu += 20);
                        e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                        e.Graphics.DrawString("www.hizmet.example hizmetidir. 0850 000 0000", yaziNormalStil7, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu);
                    }
                    else if (siparistur == "MASAKAPAT")
                    {

                        e.Graphics.DrawString(sorgu.firmaad(), yaziBoldItalic, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 10);
                        e.Graphics.DrawString(sorgu.firmatel(), yaziBoldItalic, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 30, 320, baslangic_yuksekpozisyonu);
                        e.Graphics.DrawString("Adisyon No : " + sorgu.kasaid_adisyonid_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 5);
                        // The order number shares the adisyon line at solbosluk + 90 plus 6 per
                        // yazibuyuk step, e.g. 96 at yazibuyuk 1.
                        e.Graphics.DrawString("Sipariş No : " + siparisid, yaziNormalStil2Bold, fircaSiyah, solbosluk + 90 + yazibuyuk * 6, baslangic_yuksekpozisyonu);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawString("Ad Soyad : " + sorgu.siparisid_uyeadsoyad_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawString("Telefon : " + sorgu.siparisid_uyetelefon_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                        e.Graphics.DrawString("Ürün Bilgileri", yaziBoldItalic3, fircaSiyah, solbosluk + 20, baslangic_yuksekpozisyonu += 5);
                        e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                        baslangic_yuksekpozisyonu -= 20;

                        db.db_connect();

                        string x = "select * from tbl_kasadetay left join tbl_siparisdetay on tbl_kasadetay.siparisdetayid = tbl_siparisdetay.siparisdetayid left join tbl_urun on tbl_kasadetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_kasadetay.kasaid = '" + guvenli(kasaid) + "'";

                        MySqlDataReader oku = db.sql_query_select(x);

                        while (oku.Read())
                        {
                            string ekadet = string.Empty;
                            string ekcarpanlar = string.Empty;
                            string ekucret = string.Empty;

                        
                            // The stored quantity goes through adet_cevir, then feeds the price
                            // product, e.g. 3 × 10 gives 30.
                            ekadet = sorgu.adet_cevir(oku["adet"].ToString());

                            ekucret = (Convert.ToDouble(ekadet) * Convert.ToDouble(oku["fiyat"].ToString())).ToString();

                            if (oku["ikram"].ToString() == "Y")
                            {
                                ekadet = "(" + ekadet + " Adet) ";
                                ekucret = " ( IKRAM)";
                            }
                            else
                            {
                                ekadet = "(" + ekadet + " Adet) ";
                                ekucret = " ("+ekucret+ " TL)";
                            }
                        
                            if (oku["carpanad"].ToString() != "")
                                ekcarpanlar = "(" + oku["carpanad"].ToString() + ")";



                            e.Graphics.DrawString("★" + ekadet + ekcarpanlar + oku["urunad"].ToString() + ekucret, yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);

                            if (oku["alturun"].ToString() != "")
                            {
                                string a = oku["alturun"].ToString();
                                string[] dizi = a.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                foreach (string dizi_oku in dizi)
                                {
                                    e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(dizi_oku), yaziNormalStil2Bold, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 25);
                                }
                            }

                            e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu + 23, 320, baslangic_yuksekpozisyonu + 23);
                            baslangic_yuksekpozisyonu += 5;
                        }

                        oku.Close();
                        db.Close();
                        baslangic_yuksekpozisyonu += 25;

                        e.Graphics.DrawString("Sipariş Tutarı : " + sorgu.kasaid_siparistutar_bul(kasaid) + " TL", yaziNormalStil2, fircaSiyah, solbosluk + 75, baslangic_yuksekpozisyonu += 5);
                        // Payment code is drawn at a fixed x of 10 on the same y as the order
                        // total.
                        e.Graphics.DrawString(sorgu.kasaid_odemekod_bul(kasaid), yaziNormalStil2, fircaSiyah, 10, baslangic_yuksekpozisyonu);

                        // Each conditional total is looked up twice and printed only when the text
                        // is not exactly "0".
                        if (sorgu.kasaid_iskonto_bul(kasaid) != "0")
                            e.Graphics.DrawString("İskonto Tutarı : " + sorgu.kasaid_iskonto_bul(kasaid) + " " + sorgu.kasaid_iskontotipi_bul(kasaid), yaziNormalStil5, fircaSiyah, solbosluk + 75, baslangic_yuksekpozisyonu += 25);
                        if (sorgu.kasaid_indirimtutar_bul(kasaid) != "0")
                            e.Graphics.DrawString("İndirim Tutarı : " + sorgu.kasaid_indirimtutar_bul(kasaid) + " TL", yaziNormalStil5, fircaSiyah, solbosluk + 75, baslangic_yuksekpozisyonu += 25);

                        e.Graphics.DrawString("Ödenecek : " + sorgu.kasaid_geneltutar_bul(kasaid) + " TL", yaziNormalStil4, fircaSiyah, solbosluk + 75, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                        e.Graphics.DrawString("www.hizmet.example hizmetidir. 0850 000 0000", yaziNormalStil7, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu);
                    }
                    else if (siparistur == "MASADETAY")
                    {
                        if (sorgu.siparisid_detay_kontrol(siparisid) || sorgu.siparisid_siparisnotu_kontrol(siparisid))
                        {
                            e.Graphics.DrawString("DİKKAT ! Müşteri Notu Var.", yaziNormalStil6, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 5);
                            e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 30, 320, baslangic_yuksekpozisyonu);
                        }

                        e.Graphics.DrawString("Sipariş No : " + siparisid, yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 5);
                        e.Graphics.DrawString("Tarih Saat : " + sorgu.siparisid_tarihsaat_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawString("Masa : " + sorgu.siparisid_masagrup_bul(siparisid) + " - " + sorgu.siparisid_masano_bul(siparisid), yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                        e.Graphics.DrawLine(kalemSiyah, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                        e.Graphics.DrawString("Ürün Bilgileri", yaziBoldItalic3, fircaSiyah, solbosluk + 20, baslangic_yuksekpozisyonu += 5);
                        e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu += 25, 320, baslangic_yuksekpozisyonu);
                        baslangic_yuksekpozisyonu -= 20;

                        db.db_connect();

                        string x = "select * from tbl_siparisdetay left join tbl_urun on tbl_siparisdetay.urunid = tbl_urun.urunid left join tbl_uruncarpan on tbl_uruncarpan.carpanid = tbl_siparisdetay.carpanid where tbl_siparisdetay.siparisid = '" + guvenli(siparisid) + "' and yazildi = 'N' ";

                        if (!sorgu.iptalyazdir())
                            x += " and tbl_siparisdetay.iptal = 'N' ";

                        MySqlDataReader oku = db.sql_query_select(x);

                        while (oku.Read())
                        {
                            bool yaziciyadetayli = true;

                            if (sorgu.adisyonkategori_kontrol())
                                if (kategoriid != "")
                                    yaziciyadetayli = sorgu.kategoriid_yaziciid_ara(kategoriid, oku["urunkategoriid"].ToString());

                            if (yaziciyadetayli)
                            {
                                if (sorgu.adisyonkategori_kontrol())
                                    sorgu.yazdirildi_kategori(oku["siparisdetayid"].ToString());

                                string carpanlar = string.Empty;
                                // Quantity is converted and the line price is computed before the
                                // status check, so both are evaluated even for IKRAM and IPTAL
                                // rows.
                                string eadet=sorgu.adet_cevir(oku["adet"].ToString());
                                string eaucret = (Convert.ToDouble(eadet) * Convert.ToDouble(oku["fiyat"].ToString())).ToString();

                                // Same tag rules as PosClass: IPTAL overrides ikram, and a row
                                // with ikram neither 'Y' nor 'N' and no iptalzaman keeps the
                                // multiplied price but gets no quantity text.
                                if (oku["ikram"].ToString() == "Y" && oku["iptalzaman"].ToString() == "")
                                {
                                    eadet = "(" + eadet + " Adet) ";
                                    eaucret = " (IKRAM)";
                                }
                                else if (oku["ikram"].ToString() == "N" && oku["iptalzaman"].ToString() == "")
                                {
                                    eadet = "(" + eadet + " Adet) ";
                                    eaucret = " (" + eaucret + " TL)";
                                }
                                else if (oku["iptalzaman"].ToString() != "")
                                {
                                    eadet = "(" + eadet + " Adet) ";
                                    eaucret = " (IPTAL)";
                                }

                                // When prices are turned off, the IKRAM and IPTAL tags are cleared
                                // along with the price.
                                if (!sorgu.adisyonfiyat_kontrol())
                                {
                                    eaucret = string.Empty;
                                }

                                if (oku["carpanad"].ToString() != "")
                                    carpanlar = "(" + oku["carpanad"].ToString() + ")";

                                e.Graphics.DrawString("★" + eadet + carpanlar + oku["urunad"].ToString() + eaucret, yaziNormalStil2Bold, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);

                                if (oku["detay"].ToString() != "")
                                {
                                    string detayadi = sorgu.yazdir_detayadi_bul(oku["detay"].ToString());
                                    int kackarakter = detayadi.Length;
                                    string toplanan_string = string.Empty;

                                    string[] texts = detayadi.Split(',');

                                    // Same greedy wrap with the smaller budget, e.g. a
                                    // 30-character line plus a 6-character piece gives 36, which
                                    // is not under 35, so the line is drawn and the piece starts
                                    // the next one.
                                    foreach (string a in texts)
                                    {
                                        if (toplanan_string.Length + a.Length < font8_character)
                                            toplanan_string += a + ",";
                                        else
                                        {
                                            e.Graphics.DrawString(toplanan_string, yaziNormalStil2Italic, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                                            toplanan_string = string.Empty;
                                            toplanan_string += a + ",";
                                        }
                                    }

                                    toplanan_string = toplanan_string.Substring(0, toplanan_string.Length - 1);
                                    e.Graphics.DrawString(toplanan_string, yaziNormalStil2Italic, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu += 25);
                                }

                                if (oku["alturun"].ToString() != "")
                                {
                                    string a = oku["alturun"].ToString();
                                    string[] dizi = a.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                    foreach (string dizi_oku in dizi)
                                    {
                                        e.Graphics.DrawString("✦ Ekstra => " + sorgu.alturunid_urunad_bul(dizi_oku), yaziNormalStil2Bold, fircaSiyah, solbosluk + 10, baslangic_yuksekpozisyonu += 25);
                                    }
                                }

                                // Same 23-below rule and 30-unit row pitch as the other layouts.
                                e.Graphics.DrawLine(kalemSiyah2, 0, baslangic_yuksekpozisyonu + 23, 320, baslangic_yuksekpozisyonu + 23);
                                baslangic_yuksekpozisyonu += 5;
                            }
                        }

                        oku.Close();
                        db.Close();
                        baslangic_yuksekpozisyonu += 25;

                        // Ticket footer in the fixed 6pt font, 25 below the last row.
                        e.Graphics.DrawString("www.hizmet.example hizmetidir. 0850 000 0000", yaziNormalStil7, fircaSiyah, solbosluk, baslangic_yuksekpozisyonu);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are shown only in test mode; otherwise the page keeps whatever was drawn
                // before the failure.
                if (VelsaTo.Program.test)
                    MessageBox.Show(ex.ToString());
            }
        }
    }
}
