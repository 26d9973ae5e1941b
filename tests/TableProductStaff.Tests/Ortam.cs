// This project's part of the screen helpers (tests/Screens.Tests/Ekran.cs): the first use builds the schema through the
// program's own check (CodeSorgu.Veritabanı_Kontrol) on an empty db_zalretix; a handler called by name is followed by
// the events it started, as a click is, and an exception in a screen's handler fails the test.
public static partial class Ekran
{
    static bool şema;

    static Ekran() { ÇağrıdanSonraOlaylar = OlayHatası = true; }

    public static void Ayarla()
    {
        CaltaNix.CodeTool tool = Sunucu();
        tool.Registry("masakapattimer", "45000");   // Form_Basla.Kurulum_Ayar's start value
        tool.Registry("kapattimer", "60000");
        tool.Registry("uyeid", "4401");             // left by the firm sign-in
        ZalreTix.Form_Kurye.Kapat = false;          // as the main page opens the courier screen (else closing it ends the process)
        if (!şema)
        {
            tool.Registry("firmaid", "1");
            BoşVeritabanı();
        }
        şema = true;
        // The program settings as the firm-settings screen saves them (the new database leaves them empty).
        Yaz("update tbl_ayarprogram set boyutkategori='4', boyuturun='4', kategorialan='200', detayalan='300', eskistil_urunekle='N', adisyonurunsil='Y', masakonumlandirma='Y', kasiyerkontrol='N', yoneticikontrol='N', yoneticiyetki='N', masasiparisyazdirsure='10'");
        ZalreTix.Form_AnaSayfa.elemanid = "0";   // as the sign-in (Form_Giris) leaves it with no cashier password
        Yanıt = System.Windows.Forms.DialogResult.OK;
    }
}
