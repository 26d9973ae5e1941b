// Stand-in for the maker's web service: the "islem" operations of islem.php (form field islem, firmaid, ...),
// of CodeTool.ApiURL (fields islem, FirmaID, Json) and of the 1001 service's islem.php. Only the operations the
// programs call are answered; what they send is kept, what they ask for is answered from what is kept.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebStandin
{
    static class Islemler
    {
        // -- Last time each firm called (any operation with firmaid): a branch is online when it polled within a minute -- //
        static readonly Dictionary<string, DateTime> gorulen = new Dictionary<string, DateTime>();

        const string FirmaBilgiAlanlar = "adi ulke sehir ilce semt adres tel gsm email web odemetipi distiributorweb datatransferaktif uyeid kgsm ksifre bakiye_sms kurulumtarihi lisansbasla lisansbitis aktif yaziciaktif calleridaktif kasatakipaktif kuryetakipaktif uzakkuryeaktif terminalaktif androidaktif webaktif subeaktif smsaktif brosuraktif reklamsms raporaktif raportel ysaktif gyaktif miniprogram webuye cepsms uyevergidoldur";
        const string SepetAlanlar = "uyeid gsm adi toplam firma uyeadresid adres sehir ilce semt sepetid tur tarihsaat teslimatnotu teslimatsaati odemetipi paraustu kazanilanindirim kazanilanbonus kullanilanbonus sepettoplam servis";
        const string BinBirSiparisAlanlar = "firmaid siparisid siparisgarson siparismasa sipariszaman siparistutar siparisparaustu siparisaciklama sessid uyetelefon uyeid uyeadsoyad uyeadresid uyeadres indirimtutar siparisfirmabonus geneltutar siparisodemesekli urunid urunad urunfiyat urunadet urundetayyazi urunnot urunpromosyon";
        // The licence is never paid here: the refusal carries the firm's last payment date, for a firm that never paid the
        // day it was registered, so the program's own grace counts down from it and locks after it.
        static string SonOdeme(string firmaid) => S(Depo.Tek("firma", "firmaid", firmaid ?? ""), "kurulumtarihi");
        static string LisansYok(Istek i) => new JObject { ["ÖdemeTarih"] = SonOdeme(i.Form["FirmaID"]), ["ÖdemeDurum"] = "N" }.ToString(Formatting.None);

        static string Simdi() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        static string S(JObject r, string a) => Depo.S(r, a);
        static JObject Ayar() => Depo.Satirlar("ayar").FirstOrDefault() ?? new JObject();

        // -- Every posted field except islem -- //
        static JObject Hepsi(NameValueCollection f)
        {
            JObject r = new JObject();
            foreach (string k in f.AllKeys) if (k != null && k != "islem") r[k] = f[k];
            return r;
        }

        static JObject Gonderilen(JObject r) { r["_verildi"] = "Y"; return r; }   // the sender already has its own rows

        static double Sayi(string s) => double.TryParse((s ?? "").Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out double d) ? d : 0;

        static readonly Dictionary<string, Func<Istek, string>> Tablo = new Dictionary<string, Func<Istek, string>>
        {
            // -- Time / online check -- //
            {"server_tarihsaat", i => Simdi()},
            {"saat_islem", i => { Depo.Ekle("saat", Depo.Eslestir(i.Form, "firmaid firmatarihsaat versiyon")); return Simdi(); }},

            // -- Sign-in: only the firm and login that the tester registered (kind "firma") -- //
            {"firma_giris", i => { var r = Depo.Bul("firma", x => S(x, "kgsm") != "" && S(x, "kgsm") == i.Form["kgsm"] && S(x, "ksifre") == i.Form["ksifre"]).FirstOrDefault(); return r == null ? "" : S(r, "uyeid"); }},
            {"firma_kayit", i => { if (i.Form["kgsm"] == "" || Depo.Bul("firma", x => S(x, "kgsm") == i.Form["kgsm"]).Any()) return ""; string f = Depo.YeniId("firma"); Depo.Ekle("firma", new JObject { ["firmaid"] = f, ["uyeid"] = f, ["adi"] = i.Form["adi"], ["kgsm"] = i.Form["kgsm"], ["ksifre"] = i.Form["ksifre"] }); return f; }},
            {"firma_bul", i => Depo.Liste(Depo.Bul("firma", x => S(x, "uyeid") != "" && S(x, "uyeid") == i.Form["uyeid"]), "firmaid adi", "[]")},
            {"firma_al", i => Depo.Liste(Depo.Bul("firma", x => S(x, "firmaid") == i.Form["firmaid"]), "firmaid " + FirmaBilgiAlanlar, "null")},
            {"CyvaTra_FirmaBilgi", i => Depo.Liste(Depo.Bul("firma", x => S(x, "firmaid") == i.Form["FirmaID"]), FirmaBilgiAlanlar, "[]")},
            {"firma_gonder", i =>
                {
                    var r = Depo.Tek("firma", "firmaid", i.Form["firmaid"] ?? "");
                    if (r == null) return "Güncellenemedi";
                    Depo.Ekle("firma", Depo.Eslestir(i.Form, "firmaid adi=firmaad tel=firmatel gsm=firmagsm ulke=firmaulke sehir=firmasehir ilce=firmailce semt=firmasemt adres=firmaadres web=firmaweb email=firmaeposta odemetipi"));
                    return "Güncellendi";
                }},

            // -- Licence: always refused. Update check: no newer version unless the tester set one (kind "ayar") -- //
            {"CyvaTra_Lisans", i => "Lisans ödemesi bulunamadı. Son ödeme tarihi : " + SonOdeme(i.Form["FirmaID"])},
            {"CyvaTra_FirmaLisans", LisansYok},
            {"CyvaTra_Güncelle", i => new JObject { ["Versiyon"] = S(Ayar(), "Versiyon") }.ToString(Formatting.None)},
            {"uygulamaguncelle", i => S(Ayar(), "uygulamaguncelle") == "Y" ? "Y" : "N"},
            {"zalretix_ayar", i => Depo.Liste(Depo.Satirlar("ayar").Where(x => S(x, "smsuzunluk") != ""), "smsuzunluk", "[]")},

            // -- The maker's reference lists and support desk -- //
            {"Sistem_Şehir", i => Depo.Liste(Depo.Satirlar("sehir"), "SehirKodu SehirAdi sira", "[]")},
            {"Sistem_İlçe", i => Depo.Liste(Depo.Satirlar("ilce"), "SehirKodu IlceKodu IlceAdi", "[]")},
            {"Sistem_Semt", i => Depo.Liste(Depo.Satirlar("semt"), "SehirKodu IlceKodu SemtKodu SemtAdi", "[]")},
            {"Sistem_ÖdemeTipi", i => Depo.Liste(Depo.Satirlar("odemetipi"), "odemeId odemeKod odemeTanim ysodemeid gyodemeid odemesira odemegizle", "[]")},
            {"TeknikDestek_Mesaj", i => Depo.Liste(Depo.Bul("tekniktalep", x => string.IsNullOrEmpty(i.Form["FirmaID"]) || S(x, "firmaid") == i.Form["FirmaID"]), "destekmesajid destekmesaj destekcevap", "[]")},
            {"tekniktalep_gonder", i => { Depo.Ekle("tekniktalep", new JObject { ["firmaid"] = i.Form["firmaid"], ["destekmesaj"] = i.Form["mesaj"], ["destekcevap"] = "", ["tarih"] = Simdi() }); return "Güncellendi"; }},
            {"hata_gonder", i => Depo.Ekle("hata", Hepsi(i.Form))},
            {"CyvaTra_VergiBilgi", i =>
                {
                    if (string.IsNullOrEmpty(i.Form["Json"]))
                        return Depo.Liste(Depo.Bul("vergi", x => S(x, "firmaid") == i.Form["FirmaID"]), "uyevergiunvan uyevergiadres uyevergidairesi uyevergino uyevergitelefon uyevergieposta", "[]");
                    JObject r = JObject.Parse(i.Form["Json"]);
                    r["firmaid"] = i.Form["FirmaID"] ?? "";
                    Depo.Ekle("vergi", r);
                    return "true";
                }},

            // -- Branch orders (002) and web orders (003) share one basket store, "sepet" -- //
            {"subesiparis_gonder", i =>
                {
                    JObject r = Depo.Eslestir(i.Form, "sepetid tur=siparistur uyeid firmaid gonderenfirmaid tarihsaat teslimatnotu teslimatsaati uyeadresid=teslimatadresi odemetipi paraustu sepettoplam");
                    r["kazanilanindirim"] = "0"; r["kazanilanbonus"] = "0"; r["kullanilanbonus"] = "0"; r["servis"] = "0";
                    return Depo.Ekle("sepet", r);
                }},
            {"subesiparisdetay_gonder", i => Depo.Ekle("sepetdetay", Depo.Eslestir(i.Form, "sepetdetayid sepetid urunid urunad carpanid ekurun miktar fiyat detay"))},
            {"subesiparis_kesinlesti", i => { if (Depo.Tek("sepet", "sepetid", i.Form["sepetid"] ?? "") == null) return "Güncellenemedi"; Depo.Ekle("sepet", new JObject { ["sepetid"] = i.Form["sepetid"], ["kesinlesti"] = "Y" }); return "Güncellendi"; }},
            {"subesiparisonay_al", i => Depo.Liste(Depo.Bul("sepet", x => S(x, "gonderenfirmaid") == i.Form["firmaid"] && S(x, "onay") != "" && Depo.BirKez(x, S(x, "onay"))), "sepetid onay iptalnot", "null")},
            {"subedurum_al", i =>
                {
                    var r = Depo.Tek("subedurum", "subeid", i.Form["subeid"] ?? "");
                    if (r != null) return S(r, "durum");
                    lock (gorulen) return gorulen.TryGetValue(i.Form["subeid"] ?? "", out DateTime t) && (DateTime.Now - t).TotalSeconds < 60 ? "Y" : "N";
                }},
            {"yeni_websiparis_kontrol", i => Depo.Liste(Depo.Bul("sepet", x => S(x, "firmaid") == i.Form["firmaid"] && S(x, "_alindi") == ""), "sepetid", "[]")},
            {"yeni_websiparis_al", i =>
                {
                    JObject r = Depo.Bul("sepet", x => S(x, "firmaid") == i.Form["firmaid"] && S(x, "sepetid") == i.Form["sepetid"]).FirstOrDefault();
                    if (r == null) return "[]";
                    JObject o = (JObject)r.DeepClone();
                    // Member and address come from the member store when the basket only names them.
                    JObject uye = Depo.Tek("uye", "uyeid", S(r, "uyeid")), adres = Depo.Tek("uyeadres", "uyeadresid", S(r, "uyeadresid"));
                    foreach (var a in new[] { "gsm", "adi" }) if (S(o, a) == "") o[a] = S(uye, a);
                    foreach (var a in new[] { "adres", "sehir", "ilce", "semt" }) if (S(o, a) == "") o[a] = S(adres, a);
                    if (S(o, "toplam") == "") o["toplam"] = Depo.Bul("sepet", x => S(x, "uyeid") == S(r, "uyeid") && S(r, "uyeid") != "").Count.ToString();
                    if (S(o, "firma") == "") o["firma"] = Depo.Bul("sepet", x => S(x, "uyeid") == S(r, "uyeid") && S(r, "uyeid") != "" && S(x, "firmaid") == S(r, "firmaid")).Count.ToString();
                    Depo.Ekle("sepet", new JObject { ["sepetid"] = S(r, "sepetid"), ["_alindi"] = "Y" });
                    return Depo.Liste(new[] { o }, SepetAlanlar, "[]");
                }},
            {"yeni_websiparisdetay_al", i =>
                {
                    var satirlar = Depo.Bul("sepetdetay", x => S(x, "sepetid") == i.Form["sepetid"]).Select(x => (JObject)x.DeepClone()).ToList();
                    foreach (var d in satirlar.Where(d => S(d, "urunkod") == ""))
                        d["urunkod"] = S(Depo.Bul("urun", u => S(u, "urunid") == S(d, "urunid") && S(u, "firmaid") == i.Form["firmaid"]).FirstOrDefault(), "urunkod");
                    return Depo.Liste(satirlar, "urunkod urunid urunad carpanid ekurun miktar fiyat detay", "[]");
                }},
            {"yeni_websiparis_gonder", i =>
                {
                    var r = Depo.Bul("sepet", x => S(x, "sepetid") == i.Form["websiparisid"] && S(x, "firmaid") == i.Form["firmaid"]).FirstOrDefault();
                    if (r == null) return "Güncellenemedi";
                    Depo.Ekle("sepet", new JObject { ["sepetid"] = S(r, "sepetid"), ["onay"] = i.Form["durum"] ?? "", ["iptalnot"] = i.Form["iptalnot"] ?? "" });
                    return "Güncellendi";
                }},
            {"yeni_websiparis_durum", i => { Depo.Ekle("websiparisdurum", Depo.Eslestir(i.Form, "firmaid websiparis")); return "Güncellendi"; }},

            // -- Catalogue, members and staff (013) -- //
            {"yeni_urun_gonder", i => Depo.Ekle("urun", Gonderilen(Depo.Eslestir(i.Form, "urunkod=urunid urunid=urunidweb firmaid urunsira urunad fiyat=urunfiyat kategoriid=urunkategoriid urunresim barkod=urunbarkod urunkisaaciklama=urunaciklama urunaciklama=urunuzunaciklama aktif=urunweb urunsil favori urunindirim urunidbinbir tedarikcikod tedurunidweb")))},
            {"yeni_urun_al", i => Depo.Liste(Depo.Bul("urun", x => S(x, "firmaid") == i.Form["firmaid"] && Depo.BirKez(x, "Y")), "urunkod urunid barkod urunsira urunad fiyat kategoriid urunresim urunkisaaciklama urunaciklama aktif tedarikcikod tedurunidweb favori", "null")},
            {"yeni_uruncarpan_gonder", i =>
                {
                    JObject r = Depo.Eslestir(i.Form, "urunaltid=carpanidweb urunaltidfirma=carpanid urunidweb firmaid tip=carpantip aciklama=carpanad fark=carpanfiyat sira=carpansira");
                    JObject urun = Depo.Tek("urun", "urunid", i.Form["urunidweb"] ?? "");
                    r["urunkod"] = S(urun, "urunkod");
                    // The program sends the difference from the product price; the total is price + difference.
                    r["toplam"] = (Sayi(S(urun, "fiyat")) + Sayi(i.Form["carpanfiyat"])).ToString(CultureInfo.InvariantCulture);
                    return Depo.Ekle("uruncarpan", r);
                }},
            {"yeni_uruncarpan_al", i => Depo.Liste(Depo.Bul("uruncarpan", x => S(x, "urunidweb") == i.Form["urunid"]), "urunaltid urunaltidfirma tip aciklama toplam sira urunkod", "null")},
            {"yeni_urunekurun_gonder", i =>
                {
                    JObject r = Depo.Eslestir(i.Form, "urunaltid=urunaltidweb urunaltidfirma=urunaltid urunidweb firmaid aciklama=alturunid ekfiyat=alturunfiyat sira=alturunsira sil=alturunsil");
                    r["urunkod"] = S(Depo.Tek("urun", "urunid", i.Form["urunidweb"] ?? ""), "urunkod");
                    return Depo.Ekle("urunekurun", r);
                }},
            {"yeni_urunekurun_al", i => Depo.Liste(Depo.Bul("urunekurun", x => S(x, "urunidweb") == i.Form["urunid"]), "urunaltidfirma urunkod aciklama ekfiyat urunaltid sira", "null")},
            {"yeni_kategori_gonder", i => Depo.Ekle("kategori", Gonderilen(Depo.Eslestir(i.Form, "kategorikod=kategoriid kategoriid=kategoriidweb firmaid kategorisira kategoriad kategoriresim kategoriaciklama kategoridetay kategorigoster kategorisil paketucret")))},
            {"yeni_kategori_al", i => Depo.Liste(Depo.Bul("kategori", x => S(x, "firmaid") == i.Form["firmaid"] && Depo.BirKez(x, "Y")), "kategorikod kategoriid kategorisira kategoriad kategoriresim kategoriaciklama kategoridetay kategorigoster kategorisil paketucret", "null")},
            {"yeni_urunkategoricarpan_gonder", i => Depo.Ekle("kategoricarpan", Depo.Eslestir(i.Form, "kategoricarpanid=kategoricarpanidweb kategoricarpanidfirma=kategoricarpanid kategoriidweb kategoriid firmaid kategoricarpantip kategoricarpanad kategoricarpansira kategoricarpansil"))},
            {"yeni_urunkategoricarpan_al", i => Depo.Liste(Depo.Bul("kategoricarpan", x => S(x, "kategoriidweb") == i.Form["kategoriidweb"]), "kategoricarpanid kategoricarpanidfirma kategoriid kategoricarpantip kategoricarpanad kategoricarpansira kategoricarpansil", "null")},
            {"yeni_uye_gonder", i => Depo.Ekle("uye", Depo.Eslestir(i.Form, "uyeid=webuyeid firmaid adi=uyeadsoyad gsm=uyetelefon email=uyeeposta karaliste ysuyeid"))},
            {"uye_al", i => Depo.Liste(Depo.Bul("uye", x => S(x, "gsm") != "" && S(x, "gsm") == i.Form["telefon"]), "uyeid kartno adi gsm email", "")},
            {"yeni_uyeadres_gonder", i => Depo.Ekle("uyeadres", Depo.Eslestir(i.Form, "uyeadresid=webuyeadresid uyeid=webuyeid adres sehir ilce semt sil"))},
            {"uyeadres_al", i => Depo.Liste(Depo.Bul("uyeadres", x => S(x, "uyeid") == i.Form["uyeid"]), "uyeadresid adres sehir ilce semt sil", "")},
            {"yeni_eleman_gonder", i => Depo.Ekle("eleman", Gonderilen(Depo.Eslestir(i.Form, "id=elemanidweb elemanid firmaid sifre adsoyad cinsiyet ceptel yonetici kasiyer kurye garson mutfak genel uygulama telgoster aktif sil")))},
            {"yeni_eleman_al", i => Depo.Liste(Depo.Bul("eleman", x => S(x, "firmaid") == i.Form["firmaid"] && Depo.BirKez(x, "Y")), "elemanid id sifre adsoyad cinsiyet ceptel yonetici kasiyer kurye garson mutfak genel uygulama telgoster aktif sil", "null")},
            {"uyari_al", i =>
                {
                    // A notice for this firm (or for all firms) is handed out once per firm; bakanfirmaid lists who saw it.
                    string f = i.Form["firmaid"] ?? "";
                    var yeni = Depo.Bul("uyari", x => (S(x, "uyarifirmaid") == "" || S(x, "uyarifirmaid") == f) && !S(x, "bakanfirmaid").Split(',').Contains(f));
                    string cevap = Depo.Liste(yeni, "uyariid uyaribaslik uyarimesaj uyarilink uyariresim uyarifirmaid adminid uyaritarihsaat uyaribasla uyaribitis uyarisaat bakanfirmaid", "null");
                    foreach (var x in yeni) Depo.Ekle("uyari", new JObject { ["uyariid"] = S(x, "uyariid"), ["bakanfirmaid"] = (S(x, "bakanfirmaid") == "" ? "" : S(x, "bakanfirmaid") + ",") + f });
                    return cevap;
                }},

            // -- Till rows (012), couriers and messages (009); 009's courier rows and 012's till rows are one "kasa" store -- //
            {"yeni_kasa_gonder", i => Depo.Ekle("kasa", Hepsi(i.Form))},
            {"yeni_kasadetay_gonder", i => Depo.Ekle("kasadetay", Hepsi(i.Form))},
            {"kasa_gunsonu", i =>
                {
                    foreach (var x in Depo.Bul("kasa", x => S(x, "firmaid") == i.Form["firmaid"] && S(x, "gunsonu") != "Y"))
                        Depo.Ekle("kasa", new JObject { ["kasawebid"] = S(x, "kasawebid"), ["gunsonu"] = i.Form["gunsonu"] ?? "Y", ["gunsonuzaman"] = i.Form["gunsonuzaman"] ?? "" });
                    return "Güncellendi";
                }},
            {"yeni_kurye_gonder", i => Depo.Ekle("kasa", Depo.Eslestir(i.Form, "kasawebid firmaid kuryeeleman kasaid geneltutar"))},
            {"kasakurye_islem", i => Depo.Liste(Depo.Bul("kuryeislem", x => S(x, "firmaid") == i.Form["firmaid"] && Depo.BirKez(x, "Y")), "kasaid islem kuryeeleman siparisid odemetipi", "null")},
            {"kasadetaykurye_islem", i => Depo.Liste(Depo.Bul("kasadetaykurye", x => S(x, "firmaid") == i.Form["firmaid"] && Depo.BirKez(x, "Y")), "kasadetayid emanet takas", "null")},
            {"mesaj_gonder", i => Depo.Ekle("mesaj", Depo.Eslestir(i.Form, "firmaid elemanid mesaj mesajtarih"))},
            {"mesaj_al", i => Depo.Liste(Depo.Bul("gelenmesaj", x => S(x, "firmaid") == i.Form["firmaid"] && Depo.BirKez(x, "Y")), "mesajid elemanid kasaid mesaj mesajtarih", "null")},

            // -- SMS and brochure views (008) -- //
            {"sms_gonder", i => { JObject r = Hepsi(i.Form); r["tarih"] = Simdi(); return Depo.Ekle("sms", r); }},
            {"brosur_al", i => Depo.Liste(Depo.Bul("brosur", x => S(x, "firmaid") == i.Form["firmaid"]), "takipid tarih gosterim", "[]")},

            // -- The 1001 service (001, and 004's BinBirSiparisSorgu) -- //
            {"1001Giriş", i =>
                {
                    JObject g = JObject.Parse(i.Form["Json"] ?? "{}");
                    var r = Depo.Bul("binbirhesap", x => S(x, "entegrasyonuser") != "" && S(x, "entegrasyonuser") == S(g, "entegrasyonuser") && S(x, "entegrasyonpass") == S(g, "entegrasyonpass")).FirstOrDefault();
                    if (r == null) return "null";
                    Depo.Ekle("binbirhesap", new JObject { ["firmaid"] = S(r, "firmaid"), ["sahipfirmaid"] = i.Form["FirmaID"] ?? "" });
                    return new JObject { ["firmaid"] = S(r, "firmaid"), ["firmaseolink"] = S(r, "firmaseolink"), ["firmaad"] = S(r, "firmaad") }.ToString(Formatting.None);
                }},
            {"1001Urun", i => { string f = S(JObject.Parse(i.Form["Json"] ?? "{}"), "firmaid"); return Depo.Liste(Depo.Bul("binbirurun", x => S(x, "firmaid") == f), "kategoriid kategoriad urunid urunad urunfiyat urunaciklama", "null"); }},
            {"1001KategoriGonder", i =>
                {
                    JObject k = IlkSatir(i.Form["Json"]);
                    string id = Depo.Ekle("binbirkategori", new JObject { ["kategoriidbinbir"] = S(k, "kategoriidbinbir"), ["firmaid"] = BinBirFirma(i), ["kategoriidfirma"] = S(k, "kategoriid"), ["kategoriad"] = S(k, "kategoriad"), ["kategoridetayad"] = S(k, "kategoridetayad") });
                    return new JObject { ["kategoriid"] = S(k, "kategoriid"), ["kategoriidbinbir"] = id }.ToString(Formatting.None);
                }},
            {"1001UrunGonder", i =>
                {
                    JObject u = IlkSatir(i.Form["Json"]);
                    string id = Depo.Ekle("binbirurun", new JObject
                    {
                        ["urunid"] = S(u, "urunidbinbir"), ["firmaid"] = BinBirFirma(i), ["urunidfirma"] = S(u, "urunid"), ["urunad"] = S(u, "urunad"),
                        ["urunfiyat"] = S(u, "urunfiyat"), ["urunaciklama"] = S(u, "urunaciklama"), ["kategoriid"] = S(u, "kategoriidbinbir"),
                        ["kategoriad"] = S(Depo.Tek("binbirkategori", "kategoriidbinbir", S(u, "kategoriidbinbir")), "kategoriad"),
                        ["uruncarpanad"] = S(u, "uruncarpanad"), ["urunalturunad"] = S(u, "urunalturunad"), ["urundetayad"] = S(u, "urundetayad")
                    });
                    return new JObject { ["urunid"] = S(u, "urunid"), ["urunidbinbir"] = id }.ToString(Formatting.None);
                }},
            {"1001Durum", i => { JObject d = JObject.Parse(i.Form["Json"] ?? "{}"); Depo.Ekle("binbirdurum", d); return "true"; }},
            {"quateRexMasa", i => WebIdVer("binbirmasa", i, "mgid", "webmgid")},
            {"quateRexGarson", i => WebIdVer("binbirgarson", i, "elemanid", "elemanidweb")},
            {"1001MasaDetay", i =>
                {
                    string f = i.Form["FirmaID"] ?? "";
                    Depo.Sil("masadetay", x => S(x, "firmaid") == f);
                    foreach (JObject m in JArray.Parse(i.Form["Json"] ?? "[]")) { m["firmaid"] = f; Depo.Ekle("masadetay", m); }
                    return Depo.Liste(Depo.Bul("masahesap", x => S(x, "firmaid") == f && Depo.BirKez(x, "Y")), "masahesapid masagrup masano masaadisyonyaz", "[]");
                }},
            {"quateRexAl", i => Depo.Liste(Depo.Bul("binbirsiparis", x => S(x, "firmaid") == i.Form["firmaid"] && S(x, "kuryeislem") == ""), BinBirSiparisAlanlar, "[]")},
            {"quateRexDetayAl", i => Depo.Liste(Depo.Bul("binbirsiparis", x => S(x, "firmaid") == i.Form["firmaid"] && S(x, "siparisid") == i.Form["siparisid"]), "urunid urunad urunfiyat urunadet urundetayyazi urunpromosyon", "[]")},
            {"quateRexGonder", i =>
                {
                    var satirlar = Depo.Bul("binbirsiparis", x => S(x, "siparisid") != "" && S(x, "siparisid") == i.Form["siparisid"]);
                    foreach (var x in satirlar) Depo.Ekle("binbirsiparis", new JObject { ["satirid"] = S(x, "satirid"), ["kuryeislem"] = i.Form["kuryeislem"] ?? "", ["iptalnot"] = i.Form["iptalnot"] ?? "" });
                    return satirlar.Count > 0 ? "1" : "0";
                }},
            {"CekilisHakkiGonder", i => Depo.Ekle("cekilis", Hepsi(i.Form))},
        };

        // -- The 1001 restaurant that our firm signed in to (1001Giriş), else the firm itself -- //
        static string BinBirFirma(Istek i)
        {
            var h = Depo.Tek("binbirhesap", "sahipfirmaid", i.Form["FirmaID"] ?? "");
            return h != null ? S(h, "firmaid") : i.Form["FirmaID"] ?? "";
        }

        static JObject IlkSatir(string json)
        {
            JToken t = JToken.Parse(json ?? "{}");
            return (JObject)(t is JArray a ? a.First : t);
        }

        // -- Keeps each sent table row and answers [{id, webid}] for CodeDB.Cevap_Guncelle -- //
        static string WebIdVer(string tur, Istek i, string idAlan, string webIdAlan)
        {
            JArray cevap = new JArray();
            JToken t = JToken.Parse(i.Form["Json"] ?? "[]");
            foreach (JObject r in t is JArray a ? a : new JArray(t))
            {
                JObject satir = new JObject();
                foreach (var p in r.Properties()) satir[p.Name] = p.Value.Type == JTokenType.Null ? "" : p.Value.ToString();
                satir["firmaid"] = i.Form["FirmaID"] ?? "";
                string id = Depo.Ekle(tur, satir);
                cevap.Add(new JObject { [idAlan] = S(r, idAlan), [webIdAlan] = id });
            }
            return cevap.ToString(Formatting.None);
        }

        public static string Cevap(Istek i)
        {
            string f = i.Form["firmaid"] ?? i.Form["FirmaID"];
            if (!string.IsNullOrEmpty(f)) lock (gorulen) gorulen[f] = DateTime.Now;
            // An operation the programs never call gets no answer.
            if (!Tablo.TryGetValue(i.Islem, out var islem)) throw new NotSupportedException("unknown islem: " + i.Islem);
            return islem(i);
        }
    }
}
