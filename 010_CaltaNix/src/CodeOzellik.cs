using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CaltaNix
{

    #region GENEL İŞLEMLER (Genel Kullanılabilen İşlemler (Tekrar Şekillendirme))



    /// <summary>
    /// Extension methods for common controls and value conversions, used across the suite's forms.
    /// </summary>
    public static class CodeÖzellik
    {

        // -- Checked List Box - Toplu İşlemi -- //

        public static void CheckedListBox_Toplu(this CheckedListBox checkedListBox, bool Durum)
        {
            //Listbox'daki Bilgileri Dön - Default Belirlenen İşlemi Yaptır
            for (int i = 0; i < checkedListBox.Items.Count; i++) checkedListBox.SetItemChecked(i, Durum);
        }



        // -- Tek Oluşan Bilgileri Al -- //

        public static string DataTable_Tek(this DataTable DataTable, bool Sayı = false)
        {
            //Tek Bilgiyi Ver
            string Tek = DataTable.Rows[0][0].ToString();

            //Sayı İse Kodlamasını Değiştir
            if (!Sayı) return Tek;

            else
            {
                //False veya Boş Ise 0 Dön
                if (string.Equals(Tek, "false", StringComparison.OrdinalIgnoreCase) || Tek == "") return "0";
                else return Tek.Replace(",", ".");
            }
        }



        // -- Yazı Formatı - Trim İşlemi -- //

        //Letter Formatı (Defaultta Trim)
        public static string Yazı(this object Yazı, bool Sayı = false)
        {
            // Yazı must be non-null or ToString throws. Sayı swaps commas for dots, for example "
            // 1,5 " becomes "1.5".
            if (!Sayı) return Yazı.ToString().Trim();
            else return Yazı.ToString().Trim().Replace(",", ".");
        }



        // -- Double Dönüş İşlemi -- //

        // Double Dönüş İşlemi
        public static double Double(this object Yazı)
        {
            return Convert.ToDouble(Yazı);
        }



        // -- Int Dönüş İşlemi -- //

        // Integer Dönüş İşlemi
        public static int Int(this object Yazı)
        {
            // The text is trimmed and commas become dots; ToInt32 then rejects any decimal point,
            // so "3,0" fails.
            return Convert.ToInt32(Yazı.Yazı(true));
        }



        // -- ComboBox - String Bilgilerini Key-Value Çevirerek Combobox Alanı İçerisinde Gösterir -- //

        public static ComboBox ComboBoxItem(this ComboBox comboBox, string[] Dizi, string Başlık = null)
        {
            // The data source is cleared first so the old binding is dropped before the new
            // dictionary is bound.
            comboBox.DataSource = null; // <- Boşluk Gönder - Gereksiz Hafıza Kapatmak İçin

            // Keys are the array indexes as text, so Value() returns "0", "1" and so on, or "-1"
            // for the heading.
            Dictionary<string, string> Dictionary = new Dictionary<string, string>();

            // The optional heading row gets the key "-1"; it comes first and is selected by
            // default.
            if (Başlık != null) Dictionary.Add("-1", Başlık);

            // The index, not the text, becomes the key, so duplicate texts are allowed.
            for (int i = 0; i < Dizi.Length; i++)
            {
                // Each index turned into text becomes a key.
                string Deger = i.Yazı();
                // Each array string becomes the display text.
                string Isim = Dizi[i];
                // Keys are unique indexes, so Add cannot collide with "-1".
                Dictionary.Add(Deger, Isim);
            }

            // Dictionary order holds for a plain add-only dictionary, so items appear in array
            // order.
            comboBox.DataSource = new BindingSource(Dictionary, null);
            // The combo shows the Value part of each pair.
            comboBox.DisplayMember = "Value";
            // The Key part is returned as the selected value.
            comboBox.ValueMember = "Key";
            // An empty array with no heading leaves no items, and setting index 0 then throws.
            comboBox.SelectedIndex = 0;

            // The same combo is returned so calls can be chained.
            return comboBox;
        }



        // -- ComboBox - KeyValue Complete Value Eşitleme İşlemi -- //

        //Key - Seçilen ComboBox'ın DataValue Bilgilerini Dönme

        public static string Value(this ComboBox comboBox)
        {
            // Works only on combos filled by ComboBoxItem; with nothing selected, the unboxing
            // throws.
            return ((KeyValuePair<string, string>)comboBox.SelectedItem).Key;
        }



        //Value - Seçilen ComboBox'ın DataSource Bilgilerini Dönme

        public static string Text(this ComboBox comboBox)
        {
            // Same rule as Value(): the selected item must be a string pair.
            return ((KeyValuePair<string, string>)comboBox.SelectedItem).Value;
        }



        // -- TextBox - Results Falan Buyuk Harf Kücük Harf İşlemi -- //

        public static void YazıBoyut(this object sender, bool durum = true)
        {
            //Alan Tanımla
            TextBox Veri = (TextBox)sender;

            //Mevcut Nokta
            int Secili = Veri.SelectionStart;

            //Büyük Harfe Dönüştör
            if (durum) Veri.Text = Veri.Text.ToUpper();

            //Küçük Harfe Dönüştür
            if (!durum) Veri.Text = Veri.Text.ToLower();

            //Değiştikten Sonraki Yeri Bul
            Veri.SelectionStart = Secili++;
        }



        // -- TextBox - Sayı Formatı -- //

        public static void YazıFormat(this KeyPressEventArgs e, string durum = null)
        {
            //Default Format
            if (durum is null) e.Handled = (e.KeyChar == ('\'') || e.KeyChar == ('"'));

            //Rakam Formatı
            if (durum == "Rakam") e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || (e.KeyChar == ',' || e.KeyChar == '.'));

            //Harf Formatı
            if (durum == "Harf") e.Handled = !(char.IsLetter(e.KeyChar) || char.IsControl(e.KeyChar) || char.IsSeparator(e.KeyChar)); //(IsSeparator = Boşluk Algılıyor)

            //Sayı Formatı
            if (durum == "Sayı") e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }



        // -- Gelen Metin Kalıyor Mu Dğrulama -- //

        public static string YazıDoğrulama(this string text, string durum)
        {
            // An empty result means the text failed the check; an empty input passes through
            // unchanged. Unknown durum values return the text as is.
            string yazı = text;
            //Yazı Boş Değil ise...
            if (yazı != "")
            {

                //EPosta Kontrolü
                if (durum == "EPosta")

                {
                    // The local part is either quoted or dot-separated with no leading, trailing
                    // or double dot; the domain needs a dot and a letters-only ending.
                    string RegularEPosta = @"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|" + @"([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)" + @"@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$";

                    // Case-insensitive, so capital letters match the lowercase classes.
                    Regex Reg = new Regex(RegularEPosta, RegexOptions.IgnoreCase);

                    // Matching uses the original text, which here equals yazı.
                    if (!Reg.IsMatch(text)) yazı = "";
                }

                //Cep Telefonu Kontrolü
                if (durum == "CepTel")

                {
                    //Türkye Telefonu İse İlk 0 kısmını sil
                    if (yazı.Length == 11) yazı = yazı.Substring(1);

                    //İlk Rakam 5 Değil ise Sil
                    if (yazı.Substring(0, 1) != "5") yazı = "";
                }

                //Uluslar arası Tel - Sıka Sıkıya Takip Edilecek Kural - Ülke Kodu İle Birlikte Kontrol Eder - (Log - 004)
                if (durum == "Tel")

                {
                    //Desen - Ülke Kodu + Tel Yapısı
                    string desenTel = @"^(\+[0-9]{9,})$";

                    //Regular Expressions - Tonu
                    Regex reTel = new Regex(desenTel, RegexOptions.IgnoreCase);

                    //Eğer Ülke Kodu Hatalı ve Telefon boyutu 9 haneden Kısa İse Yaz'ı Boş Yap 
                    if (!reTel.IsMatch(text)) yazı = "";
                }
            }

            return yazı;
        }



        // -- TextBox - O Anlık Ve Alt Satıra Geçtiğinde Yapılan Düzeltimleri Silme İşlemi -- //

        public static TextBox TextBoxÇevir(this TextBox textBox, string durum)
        {
            // The caret position is saved because setting Text resets it.
            int Yer = textBox.SelectionStart; // Mevcut Noktayı Tespit Et

            // Only "Mesaj" maps characters; every mode strips newlines.
            if (durum == "Mesaj")

            {
                //Yan Yana Hafif Farklı Kelime Yapan Karakter Düzeltimleri
                char[] ÇevrilecekHarfler = { 'ö', 'Ö', 'ü', 'Ü', 'ç', 'Ç', 'İ', 'ı', 'Ğ', 'ğ', 'Ş', 'ş', '\'', '"', '^', '{', '}', '\\', '[', ']', '~', '|', '€' };
                // Matched by position with the array above: for example 'ö' becomes 'o', and
                // quotes and brackets become spaces. Both arrays must stay the same length.
                char[] DüzeltilecekHarfler = { 'o', 'O', 'u', 'U', 'c', 'C', 'I', 'i', 'G', 'g', 'S', 's', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ' };

                //Kuralların Değiştirilmesi
                for (int i = 0; i < ÇevrilecekHarfler.Length; i++) textBox.Text = textBox.Text.Replace(ÇevrilecekHarfler[i], DüzeltilecekHarfler[i]);
            }

            //Malum Sebepler Dolayı Kalıyor...
            textBox.Text = textBox.Text.Replace(Environment.NewLine, "");

            // Seçili Yeri Atan
            textBox.Select(Yer, 0);

            //Gönder
            return textBox;
        }



        // -- DataGridView İşlemleri -- //

        //DataGridView - Tek Alandaki Bilgileri Dizi - ',' Ayıraçlı dönme işlemi
        public static string DataGridView_ArrayString(this DataGridView dataGridView, string Alan, string Ayıraç = ",")

        {
            //Yayını Depola         
            ArrayList Yayın = new ArrayList();

            //Belirlenen Alandaki Bilgileri Döngü Yap
            for (int i = 0; i <= dataGridView.RowCount - 1; i++) if (!dataGridView.Rows[i].IsNewRow) Yayın.Add(dataGridView.Rows[i].Cells[Alan].Value.ToString());

            // A null cell throws in the loop above; an empty grid gives an empty string.
            return string.Join(Ayıraç, Yayın.ToArray());
        }



        //DataGridView - Seçilim Alandaki Bilgi
        public static string DataGridView_Alan(this DataGridView dataGridView, string Alan)

        {
            //Alan - object İçin String Çevir
            return dataGridView.CurrentRow.Cells[Alan].Value.Yazı();
        }



        //DataGridView - Belirlenen Alana Buton Ekleme
        public static void DataGridView_Button(this DataGridView dataGridView, string Alan, int Boyut, System.Drawing.Image Resim = null)

        {
            //Alan Belirleme
            bool ButtonAlan = false;

            //DataGridView Datası Eğer Boş Değil İse
            if (dataGridView.DataSource != null)
            {
                //Buton Alanı Var Mı - Kontrol Et
                foreach (DataGridViewColumn Column in dataGridView.Columns)
                {
                    // Matching is by header text, so any column with that header, not only a
                    // button column, stops a new one from being added.
                    if (Column.HeaderText == Alan) ButtonAlan = true;
                }

                //Buton Yok İse - Yeni Buton Oluştur
                if (!ButtonAlan)
                {
                    #region Tıklanabilir Yeni Buton İşlemi

                    // With no image, a text button column is used; with an image, an image column
                    // at 25x25.
                    if (Resim == null)
                    {
                        //Yeni Alan Oluştur - Buton Ekle
                        DataGridViewButtonColumn New = new DataGridViewButtonColumn();
                        // Header, name and button text all use Alan, so DataGridView_HeaderText
                        // can find the click later.
                        New.HeaderText = Alan;
                        // The button shows Alan as its caption.
                        New.Text = Alan;
                        // The name also lets cells be reached by Alan.
                        New.Name = Alan;
                        // Every button shows the column text instead of the cell value.
                        New.UseColumnTextForButtonValue = true;
                        // The background matches the control colour so the column does not look
                        // selected.
                        New.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                        // Selecting a row leaves the button background unchanged.
                        New.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;

                        // Width is in pixels.
                        New.Width = Boyut;
                        // Inserted at index 0, so it becomes the first column.
                        dataGridView.Columns.Insert(0, New);
                    }

                    #endregion Tıklanabilir Yeni Buton İşlemi

                    else
                    {
                        // An image column that shows the same picture in every row.
                        DataGridViewImageColumn New = new DataGridViewImageColumn();
                        // The header is used later to spot the column on click.
                        New.HeaderText = Alan;
                        // The name lets cells be reached by Alan.
                        New.Name = Alan;
                        // The image is scaled to 25x25 whatever the size of Resim.
                        New.Image = new System.Drawing.Bitmap(Resim, 25, 25);
                        // Same background rule as the button column.
                        New.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                        // Selecting a row leaves the background unchanged.
                        New.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;

                        // Width is in pixels.
                        New.Width = Boyut;
                        // Also inserted first.
                        dataGridView.Columns.Insert(0, New);
                    }
                }
            }
        }



        // -- DataGridView - Click Event Argümanı Alındığı En Olan Bilgiyi Gönderir -- //

        public static string DataGridView_HeaderText(this DataGridView dataGridView, DataGridViewCellEventArgs e)
        {
            //Başlığı Texte Çevir
            return dataGridView.Columns[e.ColumnIndex].HeaderText;
        }



        // -- DataGridView - Belirlenen Alanlardaki İstenilen Değerlere Renk Atayarak Kutu / Yazı Rengi Değiştirme İşlemi -- //

        public static void DataGridView_RowColor(this DataGridView dataGridView, string Başlık, string Durum, string Koşul, System.Drawing.Color AlanRenk, System.Drawing.Color TextRenk, DataGridViewCellFormattingEventArgs e)
        {
            //Bulunulan Kolonun İsmini Al
            string KolonAdi = dataGridView.Columns[e.ColumnIndex].HeaderText;

            //Seçilen Bilgi Boyunca Döndür
            if (KolonAdi == Başlık)
            {
                //Durum Bilgisini Tespit Et
                if (dataGridView.Rows[e.RowIndex].IsNewRow) return;
                string ArananBilgi = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                //Renk Bilgisini Tespit Et
                Color BelirlenenRenk = dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor;

                //Rengi Kontrol Et - Boş mu Dolu mu
                if (BelirlenenRenk == Color.Empty)
                {
                    //Bilgi Seçeneğine Göre Renklendir
                    if (Koşul == "==")
                    {
                        // The comparison is on plain text, case-sensitive.
                        if (ArananBilgi == Durum)
                        {
                            //Uygun Renkleni Aktar
                            dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = AlanRenk;
                            // Once a row has a back colour, the Color.Empty check above stops any
                            // later rule from changing it, so the first rule that matches wins.
                            dataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = TextRenk;
                        }
                    }

                    // The same first-match rule applies here.
                    if (Koşul == "!=")
                    {
                        // This case colours every value except Durum.
                        if (ArananBilgi != Durum)
                        {
                            //Uygun Renkleni Aktar
                            dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = AlanRenk;
                            // Sets the text colour for the row.
                            dataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = TextRenk;
                        }
                    }

                    // Both sides must convert to numbers; non-numeric or null values throw from
                    // inside the formatting event.
                    if (Koşul == ">=")
                    {
                        // Parsed with the current culture.
                        if (ArananBilgi.Double() >= Durum.Double()) // <- Double Çeviri
                        {
                            //Uygun Renkleni Aktar
                            dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = AlanRenk;
                            // Sets the text colour for the row.
                            dataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = TextRenk;
                        }
                    }

                    // Same numeric rule as ">=".
                    if (Koşul == "<=")
                    {
                        // Parsed with the current culture.
                        if (ArananBilgi.Double() <= Durum.Double()) // <- Double Çeviri
                        {
                            //Uygun Renkleni Aktar
                            dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = AlanRenk;
                            // Sets the text colour for the row.
                            dataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = TextRenk;
                        }
                    }
                }
            }
        }


        #endregion


    }
}
