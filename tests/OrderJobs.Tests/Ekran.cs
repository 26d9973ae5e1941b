using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

// The tests share one database, one stand-in (127.0.0.1:8090) and the printer: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// This project's part of the screen helpers (tests/Screens.Tests/Ekran.cs): an empty database and the rows a
// restaurant needs: a menu of two categories and four products, two couriers and the cups-pdf printer, each test
// with its own names.
public static partial class Ekran
{
    static Ekran() { BoşVeritabanı(); }

    public static void Ayarla()
    {
        Sunucu();
        // What the program's start leaves: one settings row each; the slip printer off unless a test turns it on.
        if (Sorgu("select count(*) from tbl_ayar")[0] == "0") Yaz("insert into tbl_ayar (firmaid) values (1)");
        if (Sorgu("select count(*) from tbl_ayarprogram")[0] == "0") Yaz("insert into tbl_ayarprogram (firmaid) values (1)");
        Yaz("update tbl_ayar set yaziciaktif = 'N', firmaaktif = 'Y', firmaad = ifnull(firmaad,'Test Lokanta'), firmatel = if(length(firmatel) = 10, firmatel, '2321234567')");
        Yaz("update tbl_ayarprogram set otomatikonay = 'N', odemetipkontrol = 'N', selfservis = 'N', eskistil_urunekle = 'Y', indirimhizli = '0', boyutkategori = ifnull(nullif(boyutkategori,''),'4'), boyuturun = ifnull(nullif(boyuturun,''),'4'), kategorialan = '200', detayalan = '200', firmakisitlamasiparis = ',MASA,TEL,SALON,YS,TY,1001,GY,WEB,', firmakisitlamadurum = ',ONAY,IPTAL,TESLIM,BEKLIYOR,RED,'");
    }

    public static void Değer(object form, string ad, object değer)
    {
        form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).SetValue(form, değer);
    }

    public static string Tek(string sql, params object[] değerler) { return Sorgu(sql, değerler).FirstOrDefault(); }

    // -- A menu of two categories and four products: ids of the products (category 1: two, category 2: two) -- //
    public static long[] Menü(string ad, out long[] kategoriler)
    {
        long k1 = Yaz("insert into tbl_urunkategori (kategoriad,kategorigoster,kategorisira) values (@p0,'Y',0)", ad + " Yemek");
        long k2 = Yaz("insert into tbl_urunkategori (kategoriad,kategorigoster,kategorisira) values (@p0,'Y',0)", ad + " İçecek");
        kategoriler = new[] { k1, k2 };
        return new[]
        {
            Yaz("insert into tbl_urun (urunad,urunfiyat,urunkategoriid,urungoster,urunbarkod) values (@p0,30,@p1,'Y',@p2)", ad + " Köfte", k1, ad + "1"),
            Yaz("insert into tbl_urun (urunad,urunfiyat,urunkategoriid,urungoster,urunbarkod) values (@p0,20,@p1,'Y',@p2)", ad + " Pilav", k1, ad + "2"),
            Yaz("insert into tbl_urun (urunad,urunfiyat,urunkategoriid,urungoster,urunbarkod) values (@p0,10,@p1,'Y',@p2)", ad + " Ayran", k2, ad + "3"),
            Yaz("insert into tbl_urun (urunad,urunfiyat,urunkategoriid,urungoster,urunbarkod) values (@p0,15,@p1,'Y',@p2)", ad + " Kola", k2, ad + "4"),
        };
    }

    public static void MenüSil(string ad)
    {
        Yaz("delete from tbl_urun where urunad like @p0", ad + " %");
        Yaz("delete from tbl_urunkategori where kategoriad like @p0", ad + " %");
    }

    // -- The slips printed since a moment, as text -- //
    public static DateTime Şimdi() { Thread.Sleep(1100); return DateTime.Now; }

    public static List<string> Fişler(DateTime sonra, int adet = 1)
    {
        List<string> fişler = new List<string>();
        bool boş = false;
        for (int i = 0; i < 120 && fişler.Count < adet && !boş; i++)
        {
            Thread.Sleep(500);
            // The program hands its slips to CUPS before it returns: once the queue is empty, cups-pdf has written them all.
            boş = i >= 2 && Process.Start(new ProcessStartInfo("lpstat", "-o PDF") { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd().Trim() == "";
            if (!Directory.Exists(PdfKlasör)) continue;
            fişler = new DirectoryInfo(PdfKlasör).GetFiles("*.pdf").Where(f => f.LastWriteTime >= sonra && f.Length > 0)
                .OrderBy(f => f.LastWriteTime).Select(f => f.FullName).ToList();
        }
        Thread.Sleep(500);
        return fişler.Select(f =>
        {
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + f + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
            string yazı = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return yazı;
        }).ToList();
    }
}
