/*
 * Prints day-end totals and security reports onto a page, runs a prize draw weighted by spending,
 * removes faulty or duplicate member and address rows, adds lines to the MySQL my.ini, and turns
 * stored size settings into icon sizes and fonts. Every database method connects the shared db
 * field to sunucu_ip(), reads rows with a MySqlDataReader, and closes the reader and then the
 * connection before it returns. The printing methods take the current y and return the y below
 * what they drew, so a caller can chain them down one page. cekilis_yap drives the draw: for each
 * unclaimed draw it asks secilmis_bul for a winner and passes that winner to secilmis_yaz.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ZalreTix
{
    partial class Sorgu
    {
        /// <summary>
        /// One Mysql instance serves every query in this part; each method connects it with
        /// sunucu_ip() and closes it when done.
        /// </summary>
        private Mysql db = new Mysql();
        Kontrol kontrol = new Kontrol();
        WebClient web = new WebClient();
        Tool tool = new Tool();

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString so it can be placed between single quotes
        /// in SQL text; null stays null.
        /// </summary>
        private static string Sql_Kacis(string deger)
        {
            return deger == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(deger);
        }

        //YAZICI SORGU BAŞLANGIÇ
        public int yazici_gunsonu_toplu(int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, Pen myPen, Font baslik, string ilktarih, string sontarih)
        {
            db.db_connect(sunucu_ip());
            // BETWEEN includes both ends, so rows stamped exactly at ilktarih or sontarih are
            // printed.
            string sql2 = "select * from tbl_gunsonu where gunsonuzaman between '"+Sql_Kacis(ilktarih)+"' and '"+Sql_Kacis(sontarih)+"'";
            MySql.Data.MySqlClient.MySqlDataReader reader2 = db.sql_query_select(sql2);
            while (reader2.Read())
            {
                string gunsonuzaman = reader2["gunsonuzaman"].ToString();
                string gelirtutar = reader2["gelirtutar"].ToString();
                string gidertutar = reader2["gidertutar"].ToString();
                string toplamtutar = reader2["toplamtutar"].ToString();

                // C# evaluates arguments left to right, so the last y already holds y+25 and the
                // line is horizontal. The next step takes y back so the date title is drawn on
                // that same y: from y0 the solid line and title sit at y0+25.
                e.Graphics.DrawLine(myPen, 0, y = y + 25, 320, y);
                y = y - 25;
                e.Graphics.DrawString(gunsonuzaman, baslik, sbrush, bosluk + 10, y = y + 25);

                // The dashed line lands at y0+50 and y drops to y0+30, so the three amounts print
                // at y0+55, y0+80 and y0+105. Each row moves y down by 105 in total; a call with
                // y=100 and two rows returns 310.
                e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);
                y = y - 20;
                e.Graphics.DrawString("Gelir : " + gelirtutar + " TL", myFont_kalin, sbrush, bosluk + 10, y = y + 25);
                e.Graphics.DrawString("Gider : " + gidertutar + " TL", myFont_kalin, sbrush, bosluk + 10, y = y + 25);
                e.Graphics.DrawString("Toplam : " + toplamtutar + " TL", myFont_kalin, sbrush, bosluk + 10, y = y + 25);
            }
            reader2.Close();
            db.Close();
            return y;
        }

        //Patron yazıcıdan GüvenlikRapor çıkarma
        public int yazici_guvenlikrapor(int uzunluk, int bosluk, int y, SolidBrush sbrush, PrintPageEventArgs e, Font myFont_kalin, Font myFont_odenecek, Pen myPen_kesik, Pen myPen, Font baslik, string gunsonutarih, string sql)
        {
            db.db_connect(sunucu_ip());
            // The caller supplies the full SELECT, which must return siparisid, raporguvenlikzaman
            // and raporguvenlikmesaj.
            MySql.Data.MySqlClient.MySqlDataReader reader2 = db.sql_query_select(sql);
            while (reader2.Read())
            {
                string siparisid = reader2["siparisid"].ToString();
                string raporguvenlikzaman = reader2["raporguvenlikzaman"].ToString();
                string raporguvenlikmesaj = reader2["raporguvenlikmesaj"].ToString();
                // From y0 the solid line sits at y0+30 and the order id and time title at y0+35.
                e.Graphics.DrawLine(myPen, 0, y = y + 30, 320, y);
                y = y - 20;
                e.Graphics.DrawString(siparisid + " - " + raporguvenlikzaman, baslik, sbrush, bosluk + 10, y = y + 25);

                e.Graphics.DrawLine(myPen_kesik, 0, y = y + 25, 320, y);
                y = y - 20;
                // The dashed line is at y0+60, and the message is handed to yazici_yazi_bol at
                // width uzunluk starting from y0+40. Its returned y minus 10 becomes the start of
                // the next row.
                y = yazici_yazi_bol(raporguvenlikmesaj, uzunluk, bosluk + 10, y, sbrush, e, myFont_kalin) - 10;
            }
            reader2.Close();
            db.Close();
            return y;
        }
        //YAZICI SORGU BİTİŞ

        //ÇEKİLİŞ BAŞLANGIÇ
        public void cekilis_yap()
        {
            try
            {
                db.db_connect(sunucu_ip());
                // A draw still open is one whose uyeid is NULL. Once secilmis_yaz writes a winner,
                // that draw no longer matches this query.
                string sql = "select * from tbl_cekilis where uyeid is null";
                MySql.Data.MySqlClient.MySqlDataReader reader = db.sql_query_select(sql);
                while (reader.Read())
                {
                    string cekilisid = reader["cekilisid"].ToString();
                    int cekilislimit = Convert.ToInt32(reader["cekilislimit"].ToString());
                    string uyeid = secilmis_bul(cekilisid, cekilislimit);
                    // If secilmis_bul finds no entries it returns null, and the draw stays open
                    // for a later run.
                    if (uyeid != null)
                        secilmis_yaz(cekilisid, uyeid);
                }
                reader.Close();
                db.Close();
            }
            catch { }
        }
        private string secilmis_bul(string cekilisid, int cekilislimit)
        {
            // The array size is the total number of entries: each tbl_kasa row of a member with
            // cekilissms = 'G' and no tbl_cekilis row gives floor(geneltutar / cekilislimit)
            // entries. The SELECT below walks the same join, so the array is sized for it.
            int dizboyut = Convert.ToInt32(DetayVeri_Bul("tbl_kasa left join tbl_cekilis on tbl_kasa.uyeid = tbl_cekilis.uyeid", "cekilissms = 'G' and cekilisid is null", "cekilishakki", "ifnull(sum(floor(geneltutar/" + cekilislimit.ToString() + ")),0) as cekilishakki"));
            db.db_connect(sunucu_ip());
            string sql = @"select floor(geneltutar/"+ cekilislimit.ToString() +@") as cekilishakki,tbl_kasa.uyeid,tbl_kasa.kasaid from tbl_kasa
            left join tbl_cekilis on tbl_kasa.uyeid = tbl_cekilis.uyeid
            where cekilissms = 'G' and cekilisid is null";
            var dizi = new string[dizboyut];
            Random rand = new Random();
            int dizsayac = 0;
            MySql.Data.MySqlClient.MySqlDataReader reader = db.sql_query_select(sql);
            while (reader.Read())
            {
                int cekilishakki = Convert.ToInt32(reader["cekilishakki"].ToString());
                string uyeid = reader["uyeid"].ToString();
                string kasaid = reader["kasaid"].ToString();
                // A member gets one slot per entry, which weights the pick by spending. With a
                // limit of 100, a row of 250 gives member A two slots and a row of 120 gives B one
                // slot, so A wins with odds of 2 in 3. Each slot is filled only according to the
                // Veri_Bul lookup of that member in tbl_cekilis.
                for (int i = 0; i < cekilishakki; i++)
                {
                    string cekilisid2 = Veri_Bul("tbl_cekilis", "uyeid = '"+ uyeid + "'", "uyeid", "*");
                    if (cekilisid2 == "")
                    {
                        dizi[dizsayac] = uyeid;
                        dizsayac++;
                    }
                }
            }
            reader.Close();
            db.Close();
            //Random olarak dizinin doldurulmuş elemanlarından birini seçerek gönderiyorum.
            return dizsayac == 0 ? null : dizi[rand.Next(dizsayac)];
        }
        /// <summary>
        /// Copies the winner's webuyeid, phone and kasaid from tbl_uye and tbl_kasa onto the draw
        /// row and sets guncelle to 'Y'.
        /// </summary>
        private void secilmis_yaz(string cekilisid, string uyeid)
        {
            string webuyeid = Veri_Bul("tbl_uye", "uyeid = '" + uyeid + "'", "webuyeid", "*");
            string kasaid = Veri_Bul("tbl_kasa", "uyeid = '" + uyeid + "'", "kasaid", "*");
            string telefon = Veri_Bul("tbl_uye", "uyeid = '" + uyeid + "'", "uyetelefon", "*");
            db.db_connect(sunucu_ip());
            // The column values are set on db before sql_update builds the UPDATE for this
            // cekilisid, and sql_query then runs it.
            db.update_values("telefon", telefon); db.update_values("uyeid", uyeid); db.update_values("webuyeid", webuyeid); db.update_values("kasaid", kasaid);
            db.update_values("guncelle", "Y");
            string sql = db.sql_update("tbl_cekilis", "cekilisid = '" + cekilisid + "'");
            db.sql_query(sql);
            db.Close();
        }
        //ÇEKİLİŞ BİTİŞ

        //VERİTABANI SORGUSU
        public void VeriTabani_Ayar(string Ayar)
        {
            // The path is fixed, and a missing file throws out of this method.
            StreamReader strReaderTabanix = new StreamReader("C:\\ZalreTix\\MySQL\\my.ini");
            string Data = strReaderTabanix.ReadToEnd();
            // The test is a plain substring search over the whole file, so "a=1" counts as present
            // when "a=10" is already there. Running the method again with the same text adds
            // nothing.
            int Durum = Data.IndexOf(Ayar);
            strReaderTabanix.Close();
            if (Durum == -1)
            {
                // The true argument opens the file for appending, so the setting goes on a new
                // line at the end and nothing else in the file changes.
                StreamWriter streamWriter = new StreamWriter("C:\\ZalreTix\\MySQL\\my.ini", true);
                streamWriter.WriteLine(Ayar);
                streamWriter.Flush();
                streamWriter.Close();
            }
        }

        public void VeriTabani_Hata_Kontrol()
        {
            // Members with a malformed phone go first, then extra members that share a phone, then
            // repeated addresses. Address rows with no member or an empty address are removed
            // last.
            VeriTabani_Hata_Kontrol_SorunluKayit();
            VeriTabani_Hata_Kontrol_CiftKayit();
            VeriTabani_Hata_Kontrol_CiftAdres();
            Veri_Kaydet("delete from tbl_uyeadres where uyeid is null or adres is null or adres = ''");
        }
        public void VeriTabani_Hata_Kontrol_SorunluKayit()
        {
            db.db_connect(sunucu_ip());
            // A member is selected when the phone is not exactly 10 characters, contains a space,
            // or starts with a character outside 5, 2, 3, 0 and 8. Each such member is deleted one
            // by one through Veri_Kaydet.
            string sql = "select uyeid,uyetelefon from tbl_uye where CHAR_LENGTH(uyetelefon) != 10 or uyetelefon like '% %' or (substring(uyetelefon,1,1) != '5' and substring(uyetelefon,1,1) != '2' and substring(uyetelefon,1,1) != '3' and substring(uyetelefon,1,1) != '0' and substring(uyetelefon,1,1) != '8')";
            MySql.Data.MySqlClient.MySqlDataReader reader = db.sql_query_select(sql);
            while (reader.Read())
            {
                string uyeid = reader["uyeid"].ToString();
                string uyetelefon = reader["uyetelefon"].ToString();
                Veri_Kaydet("delete from tbl_uye where uyeid = '" + uyeid + "'");
            }
            reader.Close();
            db.Close();
        }
        public void VeriTabani_Hata_Kontrol_CiftKayit()
        {
            db.db_connect(sunucu_ip());
            // Every phone used by more than one member yields one row. The uyeid is the one the
            // server reports for the group; that member is kept and every other member with the
            // phone is deleted.
            string sql = "select uyeid,uyetelefon,count(*) as sayi from tbl_uye group by uyetelefon having ( count(uyetelefon) > 1 )";
            MySql.Data.MySqlClient.MySqlDataReader reader = db.sql_query_select(sql);
            while (reader.Read())
            {
                string uyeid = reader["uyeid"].ToString();
                string uyetelefon = reader["uyetelefon"].ToString();
                Veri_Kaydet("delete from tbl_uye where uyetelefon = '" + Sql_Kacis(uyetelefon) + "' and uyeid != '" + uyeid + "'");
            }
            reader.Close();
            db.Close();
        }
        public void VeriTabani_Hata_Kontrol_CiftAdres()
        {
            db.db_connect(sunucu_ip());
            // Only rows with sil = 'N' are grouped, but the delete does not test sil. For a member
            // with a repeated address, every other row with that address is removed except the
            // reported uyeadresid, whatever its sil value.
            string sql = "select uyeadresid,uyeid,adres,count(*) as sayi from tbl_uyeadres where sil = 'N' group by adres,uyeid having ( count(adres) > 1 )";
            MySql.Data.MySqlClient.MySqlDataReader reader = db.sql_query_select(sql);
            while (reader.Read())
            {
                string uyeadresid = reader["uyeadresid"].ToString();
                string uyeid = reader["uyeid"].ToString();
                string adres = reader["adres"].ToString();
                Veri_Kaydet("delete from tbl_uyeadres where uyeid = '" + uyeid + "' and adres = '"+Sql_Kacis(adres)+"' and uyeadresid != '" + uyeadresid + "'");
            }
            reader.Close();
            db.Close();
        }

        //Yazılım Ayar
        public System.Drawing.Size Simge_Boyut(string tur)
        {
            // 48x38 is returned unchanged for any tur other than "kategori" or "urun".
            System.Drawing.Size imgsize = new System.Drawing.Size(48, 38);
            if (tur == "kategori")
            {
                // The stored setting 0 to 8 maps to an offset of -24 to 48, giving widths 24 to
                // 96. Any other integer passes through unchanged and is added to 48. Height is the
                // width / 1.26 rounded by Convert.ToInt32: setting 5 gives 60 and 60/1.26 = 47.6,
                // so the size is 60x48.
                int buyukkategori = Convert.ToInt32(Veri_Bul("tbl_ayarprogram", "", "boyutkategori", "*")); if (buyukkategori == 0) { buyukkategori = -24; } if (buyukkategori == 1) { buyukkategori = -18; } if (buyukkategori == 2) { buyukkategori = -12; } if (buyukkategori == 3) { buyukkategori = -6; } if (buyukkategori == 4) { buyukkategori = 0; } if (buyukkategori == 5) { buyukkategori = 12; } if (buyukkategori == 6) { buyukkategori = 24; } if (buyukkategori == 7) { buyukkategori = 36; } if (buyukkategori == 8) { buyukkategori = 48; }
                buyukkategori = 48 + buyukkategori;
                imgsize = new System.Drawing.Size(buyukkategori, Convert.ToInt32(buyukkategori / 1.26));
            }
            if (tur == "urun")
            {
                // Settings 0 to 8 map to offsets of -28 to 58 added to 58, giving widths 30 to
                // 116. Setting 4 gives 58x46 and setting 8 gives 116x92.
                int buyukurun = Convert.ToInt32(Veri_Bul("tbl_ayarprogram", "", "boyuturun", "*")); if (buyukurun == 0) { buyukurun = -28; } if (buyukurun == 1) { buyukurun = -21; } if (buyukurun == 2) { buyukurun = -14; } if (buyukurun == 3) { buyukurun = -7; } if (buyukurun == 4) { buyukurun = 0; } if (buyukurun == 5) { buyukurun = 14; } if (buyukurun == 6) { buyukurun = 28; } if (buyukurun == 7) { buyukurun = 42; } if (buyukurun == 8) { buyukurun = 58; }
                buyukurun = 58 + buyukurun;
                imgsize = new System.Drawing.Size(buyukurun, Convert.ToInt32(buyukurun / 1.26));
            }
            return imgsize;
        }
        public System.Drawing.Font Yazı_Boyut(string tur)
        {
            System.Drawing.Font fontss = new System.Drawing.Font("Microsoft Sans Serif", 9);
            if (tur == "kategori")
            {
                // The same 0 to 8 setting moves the category font from 4pt to 12pt around a base
                // of 8. Products use a base of 9, giving 5pt to 13pt, and any other tur keeps 9pt.
                // The setting must parse as an integer or Convert.ToInt32 throws.
                int buyukkategori = Convert.ToInt32(Veri_Bul("tbl_ayarprogram", "", "boyutkategori", "*")); if (buyukkategori == 0) { buyukkategori = -4; } if (buyukkategori == 1) { buyukkategori = -3; } if (buyukkategori == 2) { buyukkategori = -2; } if (buyukkategori == 3) { buyukkategori = -1; } if (buyukkategori == 4) { buyukkategori = 0; } if (buyukkategori == 5) { buyukkategori = 1; } if (buyukkategori == 6) { buyukkategori = 2; } if (buyukkategori == 7) { buyukkategori = 3; } if (buyukkategori == 8) { buyukkategori = 4; }
                buyukkategori = 8 + buyukkategori;
                fontss = new System.Drawing.Font("Microsoft Sans Serif", buyukkategori);
            }
            if (tur == "urun")
            {
                int buyukurun = Convert.ToInt32(Veri_Bul("tbl_ayarprogram", "", "boyuturun", "*")); if (buyukurun == 0) { buyukurun = -4; } if (buyukurun == 1) { buyukurun = -3; } if (buyukurun == 2) { buyukurun = -2; } if (buyukurun == 3) { buyukurun = -1; } if (buyukurun == 4) { buyukurun = 0; } if (buyukurun == 5) { buyukurun = 1; } if (buyukurun == 6) { buyukurun = 2; } if (buyukurun == 7) { buyukurun = 3; } if (buyukurun == 8) { buyukurun = 4; }
                buyukurun = 9 + buyukurun;
                fontss = new System.Drawing.Font("Microsoft Sans Serif", buyukurun);
            }
            return fontss;
        }
        //VERİTABANI SORU
    }
}
