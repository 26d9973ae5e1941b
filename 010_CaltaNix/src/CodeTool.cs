using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WindowsFirewallHelper;

namespace CaltaNix
{
    /// <summary>
    /// Shared helper for the suite's programs; the time fields below are captured once, when an
    /// instance is created, not on each use.
    /// </summary>
    public class CodeTool
    {
        // -- Api Url -- //

        public string ApiURL = System.Configuration.ConfigurationManager.AppSettings["ApiURL"] ?? "http://api.ordersystem.example/";



        // -- Universal Table -- //

        //0  1  2  3  4  5  6  7  8  9
        public string[] SiparişTür = { "MASA", "TEL", "SALON", "WEB", "MOBIL", "ROBOT", "YS", "TY", "1001", "GY" };

        //0 1
        public string[,] ProgramTür = { { "S", "Sunucu" }, { "C", "İstemci" }, { "M", "Masa" }, { "T", "Telefon" }, { "K", "Kurye" } };

        //0                              1                     2               3                   4               5                  6              7
        public string[] CyvaTraProgram = { "ZalreTix", "ZalreTix1001Service", "ZalreTixAktar", "ZalreTixArac", "ZalreTixCallerID", "DalveRen", "EldeMex", "ZalreTixKuryeService",
        //      8                       9                               10                  11                       12                              13                        14                    15              16                     17         18
        "ZalreTixService", "RalroRo", "SelneNix", "ZalreTixTeknikDestek", "VelsaTo", "ZalreTixUpdate", "SydeTix", "ZalreTixYedekService",  "ZalreTixYSService", "ZalreTixTYService", "CallerID" };



        // -- Time -- //

        //Uygulama Zamanı İşlem Tarih Saat Formatı
        public string TarihSaat = System.DateTime.Now.ToString("yyyy-MM-dd H:mm:ss");

        //Uygulama Zamanı Tarih Formatı
        public string Tarih = System.DateTime.Now.ToString("yyyy-MM-dd");

        //Uygulama Zamanı Sadece Saat Formatı
        public string Saat = System.DateTime.Now.ToString("H:mm:ss");



        // -- Soru Mesajı Çıkart - Evet / Hayır -- //

        public bool Soru(string Mesaj, string Başlık = "Soru")
        {
            //Soru Mesajının Seçeneği
            DialogResult result = MessageBox.Show(Mesaj, Başlık, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            //Evet Diyorsa
            if (result == DialogResult.OK) return true; else return false;
        }



        // -- Uyarı Mesajı Çıkart - Sadece Bilgi -- //
        
        public void Uyarı(string Mesaj, string Başlık = "Uyarı", int Zaman = 0)
        {
            //Mesaj Kapanma Süresi Sıfır İse
            if (Zaman == 0) MessageBox.Show(Mesaj, Başlık, MessageBoxButtons.OK, MessageBoxIcon.Warning); else AutoClosingMessageBox.Show(Mesaj, Başlık, Zaman, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }



        // -- Log Kayıt İşlemi -- //
        
        public void Log(string Uyarı, string Program)
        {
            // Any failure (missing folder, locked file) is swallowed so logging never breaks the
            // caller. The folder is created relative to the working directory, while the file path
            // is absolute under C:/ZalreTix, so the two only match when the working directory is
            // C:/ZalreTix.
            try
            {
                //Log Klasörünü Oluştur
                Directory.CreateDirectory("Log");

                //Log Klasörü + Log + Tarih yol hazırla
                StreamWriter SW = new StreamWriter("C:/ZalreTix" + "/Log/Log-" + Tarih + ".txt", true);

                //Hazırlanan Yola Log Bilgisini Yaz
                SW.WriteLine(Program + " - " + DateTime.Now + ": " + Uyarı);

                //Temizle
                SW.Flush();

                //Çıkış
                SW.Close();
            }
            catch { }
        }



        // -- Form Açma İşlemi (Eğer Varsa Tekrar Açmak Yerine Olan Formu Aktif Eder) -- //

        public void Form_Başlat(Form Form)
        {
            //Eğer Yüklenecek Olan Form Uygulamada Açık - Yoksa True - Varsa False
            bool FormAçık = Application.OpenForms.Cast<Form>().Any(form => form.Name == Form.Name);

            //Eğer Form Açık İse Etkinleştir - Kapalı İse Göster
            if (FormAçık) Application.OpenForms[Form.Name].Activate(); else Form.Show();
        }



        // -- Program Kapatma İşlemi - Tümü / Seçilen (Tümü True - Seçilen False) -- //
        
        public void Program_Kapat(bool Tümü = true, string Program = null)
        {
            // Every exception is swallowed, including the one from indexing an empty array when
            // the named program is not running.
            try
            {
                // In this branch Program is the name to keep alive; it is removed from the list so
                // the caller can close every other suite program without closing itself. With
                // Program null, Remove finds nothing and all listed names are targeted.
                if (Tümü) //Tüm Uygulamaları Kapatma Durumu
                {
                    //Tüm Sipariş Matik Programları Deposu
                    ArrayList CyvaTraProgramTüm = new ArrayList();

                    //Tüm Sipariş Matik Programnlarını Depoya Ekle
                    CyvaTraProgramTüm.AddRange(CyvaTraProgram);

                    //Uygulamayı Hariçte Tutuyor - (Birden Fazla Uygulama Açmak İçin)
                    CyvaTraProgramTüm.Remove(Program);

                    //Tüm Sipariş Matik Program Adlarını Dön
                    foreach (string Uygulama in CyvaTraProgramTüm)
                    {
                        //Eğer Uygulama Uygulama Adı İle Eşleşmiyor İse
                        if (Uygulama != Program)
                        {
                            //Windows Tüm Uygulamalarını Dön
                            foreach (Process ActiveProcess in Process.GetProcesses())
                            {
                                //Programa Ait Olanları Ayıkla
                                if (CyvaTraProgramTüm.IndexOf(ActiveProcess.ProcessName) != -1)

                                    //Eşleşen Uygulamayı Kapat
                                    ActiveProcess.Kill();
                            }
                        }
                    }
                }
                else //Belirli Bir Uygulamayı Kapatma Durumu
                {
                    //Seçili Uygulamaya Ait Süreci Al
                    Process[] ActiveProcess = Prosesler(Program);

                    //Uygulamayı Kapat
                    ActiveProcess[0].Kill();
                }
            }
            catch { }
        }



        // -- Program Başlatma -- //

        public void Program_Başlat(string Program, string Prosses = "")
        {
            //Program Durumu - True - Açık / False - Kapalı
            if (!Program_Durum(Program))
            {
                //Terminal Modunda Çalışıyorsa
                if (Registry("test", null) == "false")

                    //Program Yolunu Al - Başlat
                    Process.Start(Path.Combine(Application.StartupPath, Program + ".exe" + Prosses));
            }
        }



        // -- Program Başlama Durumu - Açık / Kapalı -- //

        public bool Program_Durum(string Program, bool TekrarKontrol = false)
        {
            //Aynı Uygulamadan Birden Fazla Var mı - Kapatma İşlemlerinde - True - Birden Fazla Var / False - Sadece 1 Tane Var
            if (TekrarKontrol)
            {
                //Prossesi Bul
                if (!(Prosesler(Program).Length > 1)) return false;
            }
            else
            {
                //Prossesi Bul
                if (Prosesler(Program).Length < 1) return false;
            }

            //Varsayılan Geri Dönüş Değeri
            return true;
        }



        // -- Programın Süreçleri (Mono'da Her Program "mono" Süreci Olarak Çalışır, Komut Satırındaki .exe İle Bulunur) -- //

        public static Process[] Prosesler(string Program)
        {
            return Process.GetProcesses().Where(p =>
            {
                try { return p.ProcessName == Program || (p.ProcessName.StartsWith("mono") && File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0').Any(a => Path.GetFileName(a.Replace('\\', '/')) == Program + ".exe")); }
                catch { return false; }
            }).ToArray();
        }



        // -- Program Kapanana Kadar Bekleme -- //

        public void Program_Bekle(string Program)
        {
            //Program Açık Olduğu Sürece Bekle
            for (bool Durum = true; Durum; Durum = Program_Durum(Program)) { }
        }



        // -- Registry (Windows Uygulama İşlemleri / Kaydetme / Okuma) -- //

        public string Registry(string Alan, string Değer = null, bool Oluştur = false, string Dosya = "ZalreTix")
        {
            // Returned unchanged (empty) by every branch except a read of an existing key.
            string Geri = string.Empty;

            // A null value means read, or delete when Oluştur is true; a non-null value means
            // write.
            if (Değer is null) //Bilgiyi Geri Döner
            {
                // A missing value reads back as the literal text "null", so callers compare
                // against "null" rather than checking for a null reference. A missing key Dosya
                // reads back as "null" too.
                if (!Oluştur)
                {
                    //Bilgiyi Geri dön
                    object Bilgi = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Dosya)?.GetValue(Alan);

                    //Bilgi Boşsa Geri
                    if (Bilgi is null) Geri = "null"; else Geri = (string)Bilgi;
                }
                else //Dosyayı Siler
                {
                    Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Dosya, true).DeleteValue(Alan);
                }
            }
            else
            {
                // With Oluştur set, existing data is never overwritten: an empty Alan only makes
                // sure the key exists, and a named value is written only if it is not already
                // present.
                if (Oluştur) //Bilgi Oluşturur
                {
                    // The empty field name is used as a signal meaning "create the key only".
                    if (Alan == "")
                    {
                        //Anahtar Dosya Kontrol
                        if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Dosya) is null)
                        {
                            //Anahtar Dosya Oluştur
                            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Dosya);
                        }
                    }
                    else
                    {
                        // This read needs the key to exist already; call first with an empty Alan
                        // to create it.
                        object Bilgi = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Dosya).GetValue(Alan);
                        // CreateSubKey opens the key writable, which OpenSubKey above does not.
                        if (Bilgi is null) Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Dosya).SetValue(Alan, Değer);
                    }
                }
                // Only a value that differs is written: under Mono each program writes its own copy of the whole key back
                // with every write, which would undo what another program has set since.
                else if (!Equals(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Dosya)?.GetValue(Alan), Değer)) Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Dosya).SetValue(Alan, Değer);
            }

            //Geri Değer Döndür
            return Geri;
        }



        // -- Windows CMD Komut Çalıştırmak İçin -- //

        public void CMD(string Komut)
        {
            // The command runs without a window and blocks the calling thread until cmd exits; its
            // exit code is not checked.
            Process Process = new Process();
            // Komut is appended to the command line as is, so quoting inside it is the caller's
            // job.
            ProcessStartInfo ProcessStart = new ProcessStartInfo("cmd.exe", "/C " + Komut) { CreateNoWindow = true, UseShellExecute = false };
            Process = Process.Start(ProcessStart);
            Process.WaitForExit();
            Process.Close();
        }



        // -- Ayar Dosyası Oluşturmak ve Bilgileri İşlemek İçin -- //

        public void INI(string Konum, string Alan, string Veri = null)
        {
            // The whole file is rebuilt in memory and rewritten. Lines are "name=value", with the
            // name compared after trimming.
            string Metin = string.Empty;
            // Tracks whether an entry was handled; if none was, a new "Alan=Veri" line is appended
            // at the end.
            bool Bul = false;

            // Konum must exist; StreamReader throws if the file is missing.
            using (StreamReader Okuyucu = new StreamReader(Konum))
            {
                // Empty lines are dropped on rewrite, so blank lines in the file do not survive
                // any call.
                while (!Okuyucu.EndOfStream)
                {
                    //Okunan dosya bilgisi
                    string OkunanDosya = Okuyucu.ReadLine();

                    // With Veri null this is a delete of the line that equals Alan exactly. Bul is
                    // set on every line, so nothing is appended even when no line matched.
                    if (Veri is null) //Silme İşlemi
                    {
                        //Eğer Satır Arananla Aynı İse Sil…
                        if (OkunanDosya == Alan) OkunanDosya = "";

                        //Bilgi Değiştirildi
                        Bul = true;
                    }
                    else //Değer Değiştirme İşlemi
                    {
                        //Eğer Okunan Dosya Metni İçerisinde İşaret Aralanları Buluyorsa (Satırlar = 'Alan = Durum' Şeklinde Dönüyor)
                        if (!(OkunanDosya.IndexOf("=") == -1))
                        {
                            //Dosya İçerisindeki Satır Alan Adını Al - Boşluk İşaretlerini Temizle
                            string Ana = OkunanDosya.Substring(0, OkunanDosya.IndexOf("=")).Yazı();

                            //Dosya İçerisindeki Satır Alan Değerini Al - Boşluk İşaretlerini Temizle - Eşittir İşaretini Silerek Geri Dön
                            string Degistir = OkunanDosya.Substring(Ana.Length).Replace("=", "").Yazı();

                            //Eğer İstenen Alan Adı ve Dosya İçerisindeki Alan Adı Eşleşiyorsa…
                            if (Ana == Alan)
                            {
                                //Yeni Değer Atanıyor
                                OkunanDosya = Ana + "=" + Veri;

                                //Bilgi Değiştirildi
                                Bul = true;
                            }
                        }
                    }

                    //Satır Boş Değil ise
                    if (OkunanDosya != "")

                        //Dosya Metnine Yaz + Alt Satır İşaretini Ekle
                        Metin += OkunanDosya + "\n";
                }

                //Temizlik
                Okuyucu.Dispose();
                // The using block already disposes the reader; these calls repeat that.
                Okuyucu.Close();
            }

            //Bilgi Buluşamadıysa
            if (!Bul)

                //Eşak bilgiyi Yeni Bilgi ile Ekle
                Metin += Alan + "=" + Veri;

            // The file is overwritten, not appended to; the trimmed text ends with one WriteLine
            // newline.
            using (StreamWriter Yazıcı = new StreamWriter(Konum, false))
            {
                //Dosya Bilgisini Yaz
                Yazıcı.WriteLine(Metin.Yazı());

                //Temizlik
                Yazıcı.Flush();
                // The using block already disposes the writer; these calls repeat that.
                Yazıcı.Dispose();
                Yazıcı.Close();
            }
        }



        // -- Ayar Dosyasındaki Bilgiçleri Bulup Bilgi Döndürmek İçin -- //

        public bool INI_Bul(string Konum, string Alan, string Veri = null)
        {
            //Varsayılan Dönüş Değeri
            bool Dönüş = false;

            //Okuma Aç
            using (StreamReader Okuyucu = new StreamReader(Konum))
            {
                // The whole file is read even after a match; the result only turns true.
                while (!Okuyucu.EndOfStream)
                {
                    //Okunan dosya bilgisi
                    string OkunanDosya = Okuyucu.ReadLine();

                    // With Veri null, the check is for a bare line equal to Alan; with Veri set,
                    // it is for a "name=value" pair where both trimmed parts match.
                    if (Veri is null) //Sadece varsa dönen işlem
                    {
                        //Eğer Satır Arananla Aynı İse Bilgiyi Bulmuştur
                        if (OkunanDosya == Alan) Dönüş = true;
                    }
                    else //Eğer Varsa dön - Yoksa False Dön
                    {
                        //Eğer Okunan Dosya Metni İçerisinde İşaret Aralanları Buluyorsa (Satırlar = 'Alan = Durum' Şeklinde Dönüyor)
                        if (!(OkunanDosya.IndexOf("=") == -1))
                        {
                            //Dosya İçerisindeki Satır Alan Adını Al - Boşluk İşaretlerini Temizle
                            string Ana = OkunanDosya.Substring(0, OkunanDosya.IndexOf("=")).Yazı();

                            //Dosya İçerisindeki Satır Alan Değerini Al - İlk Eşittir İşaretinden Sonrası - Boşluk İşaretlerini Temizle
                            string Degistir = OkunanDosya.Substring(OkunanDosya.IndexOf("=") + 1).Yazı();

                            //Eğer İstenen Alan Adı ve Dosya İçerisindeki Alan Adı Eşleşiyorsa…
                            if (Ana == Alan && Degistir == Veri) Dönüş = true;
                        }
                    }
                }

                //Temizlik
                Okuyucu.Dispose();
                Okuyucu.Close();
            }

            //Geri Değer
            return Dönüş;
        }



        // -- Kütüphanedeki Gömülü Kaynak Adlarını Dizi Olarak Dönme -- //

        public string[] Assembly_File(string File, string Format)
        {
            // Resource names are filtered by prefix and extension and returned with that prefix
            // and the extension stripped.
            Assembly CyvaTraCode = Assembly.GetExecutingAssembly();

            // File is a format string whose {0} is replaced by the assembly name, for example
            // "{0}.Images".
            string Resource = string.Format(File, CyvaTraCode.GetName().Name);


            // The substring length subtracts 5, which assumes a 3-letter Format. For example,
            // prefix "Lib.Images" (10 characters) and resource "Lib.Images.logo.png" (19
            // characters) give 19 - 10 - 5 = 4 characters, which is "logo".
            return CyvaTraCode.GetManifestResourceNames()

                .Where(r => r.StartsWith(Resource) && r.EndsWith("." + Format))

                .Select(r => r.Substring(Resource.Length + 1, r.Length - Resource.Length - 5))

                .ToArray();
        }


        // -- JSon Return Çevir -- //

        public string Json_Object(string Json, string Alan, string Değer)
        {
            //JSon Tipini Tanımla
            JObject jO = null;

            //JSon Yapısı Oluştur
            if (Json == "")
            {
                // An empty input starts a new object. A null input goes to Parse and throws.
                jO = new JObject();
            }
            else
            {
                // The input must be a JSON object; an array or invalid text throws, and nothing
                // here catches it.
                jO = JObject.Parse(Json);
            }

            //Tanımlanan Field Atama
            jO[Alan] = Değer;

            //JSon Stringe Çevirerek Geri Döndür
            return JsonConvert.SerializeObject(jO);
        }


        // -- WebClient İle Bağlantı / JSon Veri Alma -- //

        public string WebClient(string Url, string İşlem, string FirmaID = null, string Json = null)
        {
            // Any network or HTTP error is logged and turned into a null return, so callers must
            // check for null.
            try
            {
                //Bağlantı Hatasını Düzelt
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // The response is expected as UTF-8, read from the raw bytes rather than through
                // WebClient's string encoding.
                using (System.Net.WebClient WEB = new System.Net.WebClient())
                {
                    //Gönderilecek Bilgileri Hazırla
                    System.Collections.Specialized.NameValueCollection Bilgi = new System.Collections.Specialized.NameValueCollection();
                    // Form field names are fixed; a null FirmaID or Json still adds the key with
                    // no value.
                    Bilgi.Add("islem", İşlem);
                    Bilgi.Add("FirmaID", FirmaID);
                    Bilgi.Add("Json", Json);

                    //Bilgileri Gönder - Sonuçları Al
                    byte[] Sonuç = WEB.UploadValues(Url, "POST", Bilgi);

                    //Sonucları UTF8 Encoding İle Yazıya Çevir 
                    return Encoding.UTF8.GetString(Sonuç);
                }
            }
            catch (Exception error)
            {
                //Hata Mesajı
                string Hata = "İşlem : WebClient - Sunucuya Ulaşılamıyor ! \n\n" + error.Message;

                //Log - Kayıt Et
                Log(Hata, "CyvaTra");

                //Geri Dön
                return null;
            }
        }



        // -- ImageList İçerisinde Tanımlanmış Object Dönme (Resim İçin) -- //
        public ImageList ImageList(int Width = 64, int Height = 64)
        {
            //Image List Tanımla
            ImageList ImageList = new ImageList();

            //Image Büyüklkle
            ImageList.ImageSize = new Size(Width, Height);

            // Resources are scaled to ImageSize when drawn; only the "Kurye" image is added.
            ImageList.Images.Add("Kurye", Properties.Resources.Kurye);

            // The caller owns the returned list and disposes it.
            return ImageList;
        }



        // -- Gelen JSon Verisini İlgili Parçaları Dönme -- //

        public string JParse(string Json, string Alan)
        {
            // Null input, invalid JSON or a missing field all end in an empty string or null,
            // never an exception. A missing field gives null, not an empty string.
            string Geri = "";

            // The catch covers bad JSON and fields that cannot be cast to string, such as a nested
            // object.
            try
            {
                // A null input skips parsing and returns the empty string.
                if (Json != null)
                {
                    //Gelen Datayı Json Objeye Olarak Kabul Et
                    JObject Obje = JObject.Parse(Json);

                    //Objeden İstenilen Alanı Dön
                    Geri = (string)Obje[Alan];
                }

                // The field's text, or null if the field is missing.
                return Geri;
            }
            catch
            {
                // The value set before the failure, usually the empty string.
                return Geri;
            }
        }



        // -- Gelen JSon Verisini İlgili Parçaları Dönme -- //

        public string JArrayParse(string Json, string Alan)
        {
            // Only the field from the last array element is kept; earlier elements are
            // overwritten. An empty array returns the empty string.
            string Geri = "";

            // A non-object element fails the cast and returns the value gathered so far.
            try
            {
                // A null input returns the empty string.
                if (Json != null)
                {
                    //Gelen Datayı Json Array Olarak Kabul Et
                    JArray jsonVal = JArray.Parse(Json);

                    //Array'den Satır Satır Dönerek Bilgileri Yaz
                    foreach (var v in jsonVal)
                    {
                        //Gelen Field Obje Olarak Kabul Et
                        JObject Obje = (JObject)v;

                        //Field İçerisinden Bilgi Çek
                        Geri = (string)Obje[Alan];
                    }
                }

                // The field value from the last element, or null if that element lacks the field.
                return Geri;
            }
            catch
            {
                // The value from the elements read before the failure.
                return Geri;
            }
        }



        // -- İstenen Program İçin Windows Firewall 'a Port Açar -- //

        public void Firewall(string Service, ushort Port)
        {
            // Errors, including missing admin rights, are swallowed, so success is not reported
            // back.
            try
            {
                // The rule is matched by name only, so an existing rule with a different port
                // keeps its old port. SingleOrDefault throws, and is swallowed, when two rules
                // share the name.
                var Kural = FirewallManager.Instance.Rules.SingleOrDefault(r => r.Name == Service);

                // An existing rule is left as it is, so the call can be repeated without creating
                // duplicates.
                if (Kural is null)
                {
                    // The rule allows inbound TCP on the given port for all three profiles.
                    var rule = FirewallManager.Instance.CreatePortRule(FirewallProfiles.Domain | FirewallProfiles.Private | FirewallProfiles.Public, Service, FirewallAction.Allow, Port, FirewallProtocol.TCP);

                    // Adding a rule usually needs elevation; if it fails, the catch hides that.
                    FirewallManager.Instance.Rules.Add(rule);
                }
            }
            catch { }
        }



        // -- Bilgisayarın IP Adresini Döner -- //

        public string IP(bool Giriş = false)
        {
            // If no IPv4 address starts with 192, the empty string is returned.
            string Geri = "";

            //IP Adreslerini Bul
            IPAddress[] IP = Array.FindAll(Dns.GetHostEntry(string.Empty).AddressList, a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);

            //Bilgisayarın IP adreslerini Dön
            foreach (IPAddress IPdeğer in IP)
            {
                //String'e çevir
                string Text = IPdeğer.Yazı();

                //. olanları parçala
                string[] Form = Text.Split('.');

                //Eğer 192 ile Başlıyorsa Direk Al
                //Direk Koymadaki Sebep Bilgisyarın Sanalda Ip Adresi Varsa
                //Ona Göre 192 ile Karşılaştırma Yapıyoruz.
                //Ip Değerlerinin Başını Alarak Diğer Alanı Bilgileri Dönüyoruz.
                //Karşılaştırmanın Duruma göre Aşağı Yukarı Bilgi Dönmesi
                if (Form[0] == "192")
                {
                    // When several 192.* addresses exist, the last one wins. With Giriş set, only
                    // the first three parts and a trailing dot are returned, for example
                    // "192.168.1." for 192.168.1.20.
                    if (Giriş) Geri = Form[0] + "." + Form[1] + "." + Form[2] + ".";
                    else Geri = Form[0] + "." + Form[1] + "." + Form[2] + "." + Form[3];
                }
            }

            // An empty string means no 192.* address was found.
            return Geri;
        }



        // -- Chrome Sayfası Açma -- //

        public void Chrome(string URL, string Başlık = "Site")
        {
            //Form Oluştur
            Form Form = new Form();
            // A new window opens on each call; nothing ties it to an earlier one.
            Form.WindowState = FormWindowState.Maximized;
            // The title always carries the "Web Sayfası - " prefix.
            Form.Text = "Web Sayfası - " + Başlık;
            // The default icon is set first and replaced only when the betaposs setting reads
            // "true".
            Form.Icon = Properties.Resources.smicon;
            // Registry throws if the ZalreTix key is missing, so this line needs that key to
            // exist.
            if (Registry("betaposs", null) == "true") Form.Icon = Properties.Resources.betaicon;

            // CefSharp can be initialised only once per process, hence the IsInitialized check
            // below.
            CefSharp.WinForms.ChromiumWebBrowser Chrome;

            //Chrome Özellikleri
            if (!CefSharp.Cef.IsInitialized)

            {
                // Default settings are used; they apply to every browser in the process after this
                // first call.
                CefSharp.WinForms.CefSettings Ayar = new CefSharp.WinForms.CefSettings();
                // This must run on the UI thread before any ChromiumWebBrowser is created.
                CefSharp.Cef.Initialize(Ayar);
            }

            //Chrome Oluştur
            Chrome = new CefSharp.WinForms.ChromiumWebBrowser(URL);

            //Tam Ekran
            Chrome.Dock = DockStyle.Fill;

            //Form Chrome'u Dahil Et
            Form.Controls.Add(Chrome);

            //Form Göster
            Form.Show();
        }


        // -- Belli Bir Öğeyi Aktar - Al + Zip İşlemi -- //

        public bool Sql_Zip(bool İşlem, string Konum, string Dosya)
        {
            // True means a zip was created or opened. Failures throw, since nothing here catches.
            bool Geri = false;

            //True İse Aktar
            if (İşlem)
            {
                //Dosya Adı Zip Var İse Sil
                if (File.Exists(Konum + Dosya + ".zip"))

                    //Sil
                    File.Delete(Konum + Dosya + ".zip");

                //Dosyayı Zip Yap
                using (ZipArchive Zip = ZipFile.Open(Konum + Dosya + ".zip", ZipArchiveMode.Create))
                {
                    //Zip'e .sql Takası
                    Zip.CreateEntryFromFile(Konum + Dosya + ".sql", Dosya + ".sql");

                    //True Dön
                    Geri = true;
                }

                //Zip İşlemi Bitince .sql Sil
                if (File.Exists(Konum + Dosya + ".sql")) File.Delete(Konum + Dosya + ".sql");
            }
            else //Dosyayı Aç
            {
                // Opening for extraction: any old .sql is deleted first, because ExtractToFile
                // without overwrite throws if the target exists.
                using (ZipArchive Zip = ZipFile.OpenRead(Konum + Dosya + ".zip"))
                {
                    //Zip .sql Olduğu İçin Önceki .sql'i Sil
                    if (File.Exists(Konum + Dosya + ".sql"))
                        //Sil
                        File.Delete(Konum + Dosya + ".sql");

                    //Zip Boyunca Dön
                    foreach (ZipArchiveEntry ZipDosya in Zip.Entries)
                    {
                        //Zip'i .sql Dosyasına 
                        ZipDosya.ExtractToFile(Path.Combine(Konum, Dosya + ".sql"));
                    }

                    //True Dön
                    Geri = true;
                }
            }

            //Geri Dön
            return Geri;
        }



    }

        // -- Uyarı Mesajları Kendiliğinden Kapanma -- //

        public class AutoClosingMessageBox
        {
            /// <summary>
            /// Win32 imports used to find the message box by title and close it from the timer
            /// thread.
            /// </summary>
            [DllImport("user32.dll", SetLastError = true)]
            static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

            /// <summary>
            /// The close message goes to the dialog found by window class and title.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

            /// <summary>
            /// This is the standard Win32 close-window message.
            /// </summary>
            const int WM_CLOSE = 0x0010;

            /// <summary>
            /// The timer is kept in a field so it stays alive until it fires; it runs on a
            /// thread-pool thread.
            /// </summary>
            System.Threading.Timer _timeoutTimer;
            /// <summary>
            /// The caption is the only key to the window, so another window with the same title and
            /// dialog class could be closed instead.
            /// </summary>
            string _caption;
            /// <summary>
            /// The user's choice, or _timerResult when the timer fires after the box closes.
            /// </summary>
            DialogResult _result;
            /// <summary>
            /// The result reported on timeout. With the default None, a timed-out box returns None.
            /// </summary>
            DialogResult _timerResult;
            /// <summary>
            /// Set when Show has returned (Mono: the box is no longer looked for).
            /// </summary>
            volatile bool _dondu;

            /// <summary>
            /// The timer starts before Show, which blocks; the timeout is in milliseconds and
            /// counts from just before the box appears.
            /// </summary>
            AutoClosingMessageBox(string text, string caption, int timeout, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Asterisk, DialogResult timerResult = DialogResult.None)
            {
                // Stored before the timer starts so the callback can read it.
                _caption = caption;
                // The timer fires once; Infinite turns off repeating.
                _timeoutTimer = new System.Threading.Timer(OnTimerElapsed, null, timeout, System.Threading.Timeout.Infinite);
                // Must be set before Show, because Show blocks until the box closes.
                _timerResult = timerResult;
                // This blocks the calling thread until the user or the timer closes the box.
                _result = MessageBox.Show(text, caption, buttons, icon);
                _dondu = true;
            }

            /// <summary>
            /// Timeout is in milliseconds and must be positive; a zero timeout is routed by Uyarı
            /// to a plain MessageBox.
            /// </summary>
            public static DialogResult Show(string text, string caption, int timeout, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Asterisk, DialogResult timerResult = DialogResult.None)
            {
                // The result is read after Show returns, so a timer close is seen only if the
                // callback has already written _result.
                return new AutoClosingMessageBox(text, caption, timeout, buttons, icon, timerResult)._result;
            }

            /// <summary>
            /// Runs on a thread-pool thread; if the user has already closed the box, FindWindow
            /// finds nothing and only the result is changed.
            /// </summary>
            void OnTimerElapsed(object state)
            {
                try
                {
                    // "#32770" is the standard Win32 dialog class used by MessageBox.
                    IntPtr mbWnd = FindWindow("#32770", _caption);
                    // Nothing is sent when no matching window is found.
                    if (mbWnd != IntPtr.Zero)
                        SendMessage(mbWnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                }
                catch (EntryPointNotFoundException)
                {
                    // Without user32 (Mono) the box is a form of the program: it is found by its caption and closed.
                    // A box not shown yet is looked for again a moment later.
                    Form Kutu = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == _caption && f.IsHandleCreated && f.Visible);
                    if (Kutu == null && !_dondu) { _timeoutTimer.Change(100, System.Threading.Timeout.Infinite); return; }
                    if (Kutu != null) Kutu.BeginInvoke(new Action(Kutu.Close));
                }
                // The timer is released after its single firing.
                _timeoutTimer.Dispose();
                // Written after the close message; a race with the UI thread reading _result is
                // possible.
                _result = _timerResult;
            }
        }
}
