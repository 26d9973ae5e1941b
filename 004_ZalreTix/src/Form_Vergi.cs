/*
 * Fetches the firm's tax details from the remote API, shows them in six editable boxes and sends
 * the edited set back. On load, the firmaid from tbl_ayar is passed to CodeTool.WebClient with no
 * payload, and each field is parsed out of the response by key. On save, the fields are trimmed
 * and checked, rebuilt into JSON under the same keys, and posted with the same firmaid. A reply of
 * exactly "true" clears the vergibilgidoldur flag, hides this form and opens the login form or the
 * main page depending on Elemanid. A one-second timer blinks the header, and closing the form ends
 * the process.
 */
using CaltaNix;
using System;
using System.Windows.Forms;

namespace ZalreTix
{
    public class Form_Vergi : Form
    {
        /// <summary>
        /// Set by the caller before this form is shown; null sends the user to Form_KullaniciGiris
        /// after a save, any other value is handed to Form_AnaSayfa.elemanid.
        /// </summary>
        public static string Elemanid;

        private TextBox textBox_VergiBaşlık;
        private TextBox textBox_VergiÜnvan;
        private Label label_VergiÜnvan;
        private Label label_VergiAdres;
        private TextBox textBox_VergiAdres;
        private Label label_VergiDairesi;
        private TextBox textBox_VergiDairesi;
        private Label label_VergiNo;
        private TextBox textBox_VergiNo;
        private Label label_VergiTelefon;
        private TextBox textBox_VergiTelefon;
        private Label label_VergiEPosta;
        private TextBox textBox_VergiEPosta;
        private Button button_VergiBilgi;
        private Timer timer_Vergi;
        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();

        public Form_Vergi()
        {
            InitializeComponent();
        }

        private void Form_Vergi_Load(object sender, EventArgs e)
        {
            // The same firmaid query is repeated in the click handler, so both the fetch and the
            // save address the same firm.
            string firmaid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"), false);

            // A null last argument makes this a fetch; the click handler passes the JSON payload
            // in that position instead.
            string Bilgi = CodeTool.WebClient(CodeTool.ApiURL, "CyvaTra_VergiBilgi", firmaid, null);

            // These keys must match the ones written by Json_Object in the click handler, or saved
            // values would not reload here.
            string uyevergiunvan = CodeTool.JArrayParse(Bilgi, "uyevergiunvan");
            string uyevergiadres = CodeTool.JArrayParse(Bilgi, "uyevergiadres");
            string uyevergidairesi = CodeTool.JArrayParse(Bilgi, "uyevergidairesi");
            string uyevergino = CodeTool.JArrayParse(Bilgi, "uyevergino");
            string uyevergitelefon = CodeTool.JArrayParse(Bilgi, "uyevergitelefon");
            string uyevergieposta = CodeTool.JArrayParse(Bilgi, "uyevergieposta");

            textBox_VergiÜnvan.Text = uyevergiunvan;
            textBox_VergiAdres.Text = uyevergiadres;
            textBox_VergiDairesi.Text = uyevergidairesi;
            textBox_VergiNo.Text = uyevergino;
            textBox_VergiTelefon.Text = uyevergitelefon;
            textBox_VergiEPosta.Text = uyevergieposta;
        }

        private void button_VergiBilgi_Click(object sender, EventArgs e)
        {
            string vergiünvan = textBox_VergiÜnvan.Text;
            string vergiadres = textBox_VergiAdres.Text;
            string vergidairesi = textBox_VergiDairesi.Text;
            string vergino = textBox_VergiNo.Text;
            string vergitelefon = textBox_VergiTelefon.Text;
            string vergieposta = textBox_VergiEPosta.Text;

            // Values are trimmed before the empty check, so a field holding only spaces counts as
            // empty.
            vergiünvan = vergiünvan.Trim();
            vergiadres = vergiadres.Trim();
            vergidairesi = vergidairesi.Trim();
            // The tax number also loses inner spaces, e.g. " 123 456 " becomes "123456".
            vergino = vergino.Trim().Replace(" ", "");
            vergitelefon = vergitelefon.Trim();
            vergieposta = vergieposta.Trim();

            // The results of YazıDoğrulama replace the trimmed text, so the empty check below
            // tests what it returns, not the raw input.
            vergitelefon = CodeÖzellik.YazıDoğrulama(vergitelefon, "CepTel");
            vergieposta = CodeÖzellik.YazıDoğrulama(vergieposta, "EPosta");

            //Form Doldurma
            if (vergiünvan == "" || vergiadres == "" || vergidairesi == "" || vergino == "" || vergitelefon == "" || vergieposta == "")
            {
                // Nothing is sent, and the form stays open for correction.
                CodeTool.Uyarı("Lütfen Alanları Eksiksiz Doldurunuz. Formu Doldurmadan Programınız Açılmayacaktır !", "Uyarı", 0);
                return;
            }

            ////Api Gönderme
            string JsonData = "";
            // JsonData starts empty and each call is given the previous result, so the six keys
            // accumulate into one object.
            JsonData = CodeTool.Json_Object(JsonData, "uyevergiunvan", vergiünvan);
            JsonData = CodeTool.Json_Object(JsonData, "uyevergiadres", vergiadres);
            JsonData = CodeTool.Json_Object(JsonData, "uyevergidairesi", vergidairesi);
            JsonData = CodeTool.Json_Object(JsonData, "uyevergino", vergino);
            JsonData = CodeTool.Json_Object(JsonData, "uyevergitelefon", vergitelefon);
            JsonData = CodeTool.Json_Object(JsonData, "uyevergieposta", vergieposta);

            string firmaid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select firmaid from tbl_ayar"), false);

            string Bilgi = CodeTool.WebClient(CodeTool.ApiURL, "CyvaTra_VergiBilgi", firmaid, JsonData); //API'ya Cari Bilgileri Gönderiliyor

            // Only the exact reply "true" counts as success; any other reply shows the warning and
            // leaves the form open for another try.
            if (Bilgi == "true")
            {
                CodeDB.Veritabanı("update tbl_ayar set vergibilgidoldur = 'N'");
                // Hide is used rather than Close because closing raises FormClosed, which calls
                // Environment.Exit and would end the process before the next form starts.
                Hide();

                if (Elemanid == null)
                {
                    Form_KullaniciGiris FormYeni = new Form_KullaniciGiris();
                    CodeTool.Form_Başlat(FormYeni);
                }
                else
                {
                    // The static field is assigned before the main page is created and started.
                    Form_AnaSayfa.elemanid = Elemanid;

                    Form_AnaSayfa FormYeni = new Form_AnaSayfa();
                    CodeTool.Form_Başlat(FormYeni);
                }
            }
            else
            {
                CodeTool.Uyarı("Bilgileri Kontrol Edip Tekrar Deneyin ! Eğer Sorun Devam Ediyorsa Teknik Destekten Bize Yazın.", "Uyarı", 0);
            }
        }

        /// <summary>
        /// Runs every 1000 ms (Interval is set in InitializeComponent) and swaps between a red
        /// background with white text and the control background with red text, so the header
        /// blinks once a second.
        /// </summary>
        private void timer_Vergi_Tick(object sender, EventArgs e)
        {
            if (textBox_VergiBaşlık.BackColor == System.Drawing.Color.Red)
            {
                textBox_VergiBaşlık.BackColor = System.Drawing.SystemColors.Control;
                textBox_VergiBaşlık.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                textBox_VergiBaşlık.BackColor = System.Drawing.Color.Red;
                textBox_VergiBaşlık.ForeColor = System.Drawing.Color.White;
            }
        }

        private void textBox_VergiÜnvan_TextChanged(object sender, EventArgs e)
        {
            // Title, address and tax office pass true here; the email box passes false.
            CodeÖzellik.YazıBoyut(sender, true);
        }

        private void textBox_VergiÜnvan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Title, address and email pass null as the second argument; tax office, tax number
            // and phone pass a different value.
            CodeÖzellik.YazıFormat(e, null);
        }

        private void textBox_VergiAdres_TextChanged(object sender, EventArgs e)
        {
            CodeÖzellik.YazıBoyut(sender, true);
        }

        private void textBox_VergiAdres_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeÖzellik.YazıFormat(e, null);
        }

        private void textBox_VergiDairesi_TextChanged(object sender, EventArgs e)
        {
            CodeÖzellik.YazıBoyut(sender, true);
        }

        private void textBox_VergiDairesi_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeÖzellik.YazıFormat(e, "");
        }

        /// <summary>
        /// Tax number and phone have only a KeyPress handler and no TextChanged handler; the phone
        /// box is also limited to 11 characters.
        /// </summary>
        private void textBox_VergiNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeÖzellik.YazıFormat(e, "");
        }

        private void textBox_VergiTelefon_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeÖzellik.YazıFormat(e, "");
        }

        private void textBox_VergiEPosta_TextChanged(object sender, EventArgs e)
        {
            CodeÖzellik.YazıBoyut(sender, false);
        }

        private void textBox_VergiEPosta_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeÖzellik.YazıFormat(e, null);
        }

        private void Form_Vergi_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exits the whole process. With ControlBox set to false there is no title-bar close
            // button, so a successful save, which hides the form, is the path forward.
            Environment.Exit(0);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the timer, so disposing it releases that timer together with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Vergi));
            this.textBox_VergiBaşlık = new System.Windows.Forms.TextBox();
            this.textBox_VergiÜnvan = new System.Windows.Forms.TextBox();
            this.label_VergiÜnvan = new System.Windows.Forms.Label();
            this.label_VergiAdres = new System.Windows.Forms.Label();
            this.textBox_VergiAdres = new System.Windows.Forms.TextBox();
            this.label_VergiDairesi = new System.Windows.Forms.Label();
            this.textBox_VergiDairesi = new System.Windows.Forms.TextBox();
            this.label_VergiNo = new System.Windows.Forms.Label();
            this.textBox_VergiNo = new System.Windows.Forms.TextBox();
            this.label_VergiTelefon = new System.Windows.Forms.Label();
            this.textBox_VergiTelefon = new System.Windows.Forms.TextBox();
            this.label_VergiEPosta = new System.Windows.Forms.Label();
            this.textBox_VergiEPosta = new System.Windows.Forms.TextBox();
            this.button_VergiBilgi = new System.Windows.Forms.Button();
            this.timer_Vergi = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // textBox_VergiBaşlık
            // 
            this.textBox_VergiBaşlık.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_VergiBaşlık.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_VergiBaşlık.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_VergiBaşlık.ForeColor = System.Drawing.Color.Red;
            this.textBox_VergiBaşlık.Location = new System.Drawing.Point(12, 12);
            this.textBox_VergiBaşlık.Multiline = true;
            this.textBox_VergiBaşlık.Name = "textBox_VergiBaşlık";
            this.textBox_VergiBaşlık.ReadOnly = true;
            this.textBox_VergiBaşlık.Size = new System.Drawing.Size(457, 75);
            this.textBox_VergiBaşlık.TabIndex = 99;
            this.textBox_VergiBaşlık.Text = "Vergi Bilgilerinizi Lütfen Eksiksiz Doldurunuz. \r\nVergi Bilgileriniz Her Ay Ödenil" +
    "en Aidat Ücretinin Faturasını Kesmemiz için Gerekli. \r\nLütfen Yanlış Girmeyiniz !" +
    "!!";
            this.textBox_VergiBaşlık.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_VergiÜnvan
            // 
            this.textBox_VergiÜnvan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_VergiÜnvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_VergiÜnvan.Location = new System.Drawing.Point(158, 95);
            this.textBox_VergiÜnvan.Name = "textBox_VergiÜnvan";
            this.textBox_VergiÜnvan.Size = new System.Drawing.Size(311, 30);
            this.textBox_VergiÜnvan.TabIndex = 1;
            this.textBox_VergiÜnvan.TextChanged += new System.EventHandler(this.textBox_VergiÜnvan_TextChanged);
            this.textBox_VergiÜnvan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VergiÜnvan_KeyPress);
            // 
            // label_VergiÜnvan
            // 
            this.label_VergiÜnvan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_VergiÜnvan.AutoSize = true;
            this.label_VergiÜnvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_VergiÜnvan.Location = new System.Drawing.Point(8, 98);
            this.label_VergiÜnvan.Name = "label_VergiÜnvan";
            this.label_VergiÜnvan.Size = new System.Drawing.Size(144, 25);
            this.label_VergiÜnvan.TabIndex = 99;
            this.label_VergiÜnvan.Text = "Vergi Ünvan :";
            // 
            // label_VergiAdres
            // 
            this.label_VergiAdres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_VergiAdres.AutoSize = true;
            this.label_VergiAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_VergiAdres.Location = new System.Drawing.Point(8, 134);
            this.label_VergiAdres.Name = "label_VergiAdres";
            this.label_VergiAdres.Size = new System.Drawing.Size(139, 25);
            this.label_VergiAdres.TabIndex = 99;
            this.label_VergiAdres.Text = "Vergi Adres :";
            // 
            // textBox_VergiAdres
            // 
            this.textBox_VergiAdres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_VergiAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_VergiAdres.Location = new System.Drawing.Point(158, 131);
            this.textBox_VergiAdres.Multiline = true;
            this.textBox_VergiAdres.Name = "textBox_VergiAdres";
            this.textBox_VergiAdres.Size = new System.Drawing.Size(311, 56);
            this.textBox_VergiAdres.TabIndex = 2;
            this.textBox_VergiAdres.TextChanged += new System.EventHandler(this.textBox_VergiAdres_TextChanged);
            this.textBox_VergiAdres.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VergiAdres_KeyPress);
            // 
            // label_VergiDairesi
            // 
            this.label_VergiDairesi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_VergiDairesi.AutoSize = true;
            this.label_VergiDairesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_VergiDairesi.Location = new System.Drawing.Point(8, 196);
            this.label_VergiDairesi.Name = "label_VergiDairesi";
            this.label_VergiDairesi.Size = new System.Drawing.Size(149, 25);
            this.label_VergiDairesi.TabIndex = 99;
            this.label_VergiDairesi.Text = "Vergi Dairesi :";
            // 
            // textBox_VergiDairesi
            // 
            this.textBox_VergiDairesi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_VergiDairesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_VergiDairesi.Location = new System.Drawing.Point(158, 193);
            this.textBox_VergiDairesi.Name = "textBox_VergiDairesi";
            this.textBox_VergiDairesi.Size = new System.Drawing.Size(311, 30);
            this.textBox_VergiDairesi.TabIndex = 3;
            this.textBox_VergiDairesi.TextChanged += new System.EventHandler(this.textBox_VergiDairesi_TextChanged);
            this.textBox_VergiDairesi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VergiDairesi_KeyPress);
            // 
            // label_VergiNo
            // 
            this.label_VergiNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_VergiNo.AutoSize = true;
            this.label_VergiNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_VergiNo.Location = new System.Drawing.Point(8, 232);
            this.label_VergiNo.Name = "label_VergiNo";
            this.label_VergiNo.Size = new System.Drawing.Size(109, 25);
            this.label_VergiNo.TabIndex = 99;
            this.label_VergiNo.Text = "Vergi No :";
            // 
            // textBox_VergiNo
            // 
            this.textBox_VergiNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_VergiNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_VergiNo.Location = new System.Drawing.Point(158, 229);
            this.textBox_VergiNo.Name = "textBox_VergiNo";
            this.textBox_VergiNo.Size = new System.Drawing.Size(311, 30);
            this.textBox_VergiNo.TabIndex = 4;
            this.textBox_VergiNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VergiNo_KeyPress);
            // 
            // label_VergiTelefon
            // 
            this.label_VergiTelefon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_VergiTelefon.AutoSize = true;
            this.label_VergiTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_VergiTelefon.Location = new System.Drawing.Point(8, 268);
            this.label_VergiTelefon.Name = "label_VergiTelefon";
            this.label_VergiTelefon.Size = new System.Drawing.Size(144, 25);
            this.label_VergiTelefon.TabIndex = 99;
            this.label_VergiTelefon.Text = "Cep Telefon :";
            // 
            // textBox_VergiTelefon
            // 
            this.textBox_VergiTelefon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_VergiTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_VergiTelefon.Location = new System.Drawing.Point(158, 265);
            this.textBox_VergiTelefon.MaxLength = 11;
            this.textBox_VergiTelefon.Name = "textBox_VergiTelefon";
            this.textBox_VergiTelefon.Size = new System.Drawing.Size(311, 30);
            this.textBox_VergiTelefon.TabIndex = 5;
            this.textBox_VergiTelefon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VergiTelefon_KeyPress);
            // 
            // label_VergiEPosta
            // 
            this.label_VergiEPosta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_VergiEPosta.AutoSize = true;
            this.label_VergiEPosta.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_VergiEPosta.Location = new System.Drawing.Point(8, 304);
            this.label_VergiEPosta.Name = "label_VergiEPosta";
            this.label_VergiEPosta.Size = new System.Drawing.Size(92, 25);
            this.label_VergiEPosta.TabIndex = 99;
            this.label_VergiEPosta.Text = "Eposta :";
            // 
            // textBox_VergiEPosta
            // 
            this.textBox_VergiEPosta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_VergiEPosta.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_VergiEPosta.Location = new System.Drawing.Point(158, 301);
            this.textBox_VergiEPosta.Name = "textBox_VergiEPosta";
            this.textBox_VergiEPosta.Size = new System.Drawing.Size(311, 30);
            this.textBox_VergiEPosta.TabIndex = 6;
            this.textBox_VergiEPosta.TextChanged += new System.EventHandler(this.textBox_VergiEPosta_TextChanged);
            this.textBox_VergiEPosta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VergiEPosta_KeyPress);
            // 
            // button_VergiBilgi
            // 
            this.button_VergiBilgi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_VergiBilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_VergiBilgi.Location = new System.Drawing.Point(12, 337);
            this.button_VergiBilgi.Name = "button_VergiBilgi";
            this.button_VergiBilgi.Size = new System.Drawing.Size(457, 51);
            this.button_VergiBilgi.TabIndex = 7;
            this.button_VergiBilgi.Text = "Vergi Bilgilerimi Kaydet";
            this.button_VergiBilgi.UseVisualStyleBackColor = true;
            this.button_VergiBilgi.Click += new System.EventHandler(this.button_VergiBilgi_Click);
            // 
            // timer_Vergi
            // 
            this.timer_Vergi.Enabled = true;
            this.timer_Vergi.Interval = 1000;
            this.timer_Vergi.Tick += new System.EventHandler(this.timer_Vergi_Tick);
            // 
            // Form_Vergi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(481, 396);
            this.ControlBox = false;
            this.Controls.Add(this.button_VergiBilgi);
            this.Controls.Add(this.label_VergiEPosta);
            this.Controls.Add(this.textBox_VergiEPosta);
            this.Controls.Add(this.label_VergiTelefon);
            this.Controls.Add(this.textBox_VergiTelefon);
            this.Controls.Add(this.label_VergiNo);
            this.Controls.Add(this.textBox_VergiNo);
            this.Controls.Add(this.label_VergiDairesi);
            this.Controls.Add(this.textBox_VergiDairesi);
            this.Controls.Add(this.label_VergiAdres);
            this.Controls.Add(this.textBox_VergiAdres);
            this.Controls.Add(this.label_VergiÜnvan);
            this.Controls.Add(this.textBox_VergiÜnvan);
            this.Controls.Add(this.textBox_VergiBaşlık);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Vergi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vergi Bilgileri";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Vergi_FormClosed);
            this.Load += new System.EventHandler(this.Form_Vergi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
