namespace ZalreTix
{
    partial class Form_MasaKapat
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox_siparisler = new System.Windows.Forms.ListBox();
            this.label_geneltutar = new System.Windows.Forms.Label();
            this.label_odenentutar = new System.Windows.Forms.Label();
            this.label_kalantutar = new System.Windows.Forms.Label();
            this.label_tutar = new System.Windows.Forms.Label();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.label_odemetipi = new System.Windows.Forms.Label();
            this.comboBox_odemetipi = new System.Windows.Forms.ComboBox();
            this.button_ode = new System.Windows.Forms.Button();
            this.button_adisyon = new System.Windows.Forms.Button();
            this.button_hesaplar = new System.Windows.Forms.Button();
            this.button_odenenler = new System.Windows.Forms.Button();
            this.button_kapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox_siparisler
            // 
            this.listBox_siparisler.FormattingEnabled = true;
            this.listBox_siparisler.Location = new System.Drawing.Point(12, 12);
            this.listBox_siparisler.Name = "listBox_siparisler";
            this.listBox_siparisler.Size = new System.Drawing.Size(360, 420);
            this.listBox_siparisler.TabIndex = 0;
            // 
            // label_geneltutar
            // 
            this.label_geneltutar.AutoSize = true;
            this.label_geneltutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_geneltutar.Location = new System.Drawing.Point(384, 12);
            this.label_geneltutar.Name = "label_geneltutar";
            this.label_geneltutar.Size = new System.Drawing.Size(150, 20);
            this.label_geneltutar.TabIndex = 1;
            this.label_geneltutar.Text = "Genel Tutar : 0 TL";
            // 
            // label_odenentutar
            // 
            this.label_odenentutar.AutoSize = true;
            this.label_odenentutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_odenentutar.Location = new System.Drawing.Point(384, 42);
            this.label_odenentutar.Name = "label_odenentutar";
            this.label_odenentutar.Size = new System.Drawing.Size(150, 20);
            this.label_odenentutar.TabIndex = 2;
            this.label_odenentutar.Text = "Ödenen Tutar : 0 TL";
            // 
            // label_kalantutar
            // 
            this.label_kalantutar.AutoSize = true;
            this.label_kalantutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kalantutar.ForeColor = System.Drawing.Color.Red;
            this.label_kalantutar.Location = new System.Drawing.Point(384, 72);
            this.label_kalantutar.Name = "label_kalantutar";
            this.label_kalantutar.Size = new System.Drawing.Size(150, 20);
            this.label_kalantutar.TabIndex = 3;
            this.label_kalantutar.Text = "Kalan Tutar : 0 TL";
            // 
            // label_tutar
            // 
            this.label_tutar.AutoSize = true;
            this.label_tutar.Location = new System.Drawing.Point(384, 112);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(38, 13);
            this.label_tutar.TabIndex = 4;
            this.label_tutar.Text = "Tutar :";
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.Location = new System.Drawing.Point(470, 109);
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(150, 20);
            this.textBox_tutar.TabIndex = 5;
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            // 
            // label_odemetipi
            // 
            this.label_odemetipi.AutoSize = true;
            this.label_odemetipi.Location = new System.Drawing.Point(384, 142);
            this.label_odemetipi.Name = "label_odemetipi";
            this.label_odemetipi.Size = new System.Drawing.Size(63, 13);
            this.label_odemetipi.TabIndex = 6;
            this.label_odemetipi.Text = "Ödeme Tipi :";
            // 
            // comboBox_odemetipi
            // 
            this.comboBox_odemetipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_odemetipi.FormattingEnabled = true;
            this.comboBox_odemetipi.Location = new System.Drawing.Point(470, 139);
            this.comboBox_odemetipi.Name = "comboBox_odemetipi";
            this.comboBox_odemetipi.Size = new System.Drawing.Size(150, 21);
            this.comboBox_odemetipi.TabIndex = 7;
            // 
            // button_ode
            // 
            this.button_ode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_ode.Location = new System.Drawing.Point(470, 170);
            this.button_ode.Name = "button_ode";
            this.button_ode.Size = new System.Drawing.Size(150, 50);
            this.button_ode.TabIndex = 8;
            this.button_ode.Text = "ÖDE";
            this.button_ode.UseVisualStyleBackColor = true;
            this.button_ode.Click += new System.EventHandler(this.button_ode_Click);
            // 
            // button_adisyon
            // 
            this.button_adisyon.Location = new System.Drawing.Point(384, 240);
            this.button_adisyon.Name = "button_adisyon";
            this.button_adisyon.Size = new System.Drawing.Size(118, 50);
            this.button_adisyon.TabIndex = 9;
            this.button_adisyon.Text = "ADİSYON";
            this.button_adisyon.UseVisualStyleBackColor = true;
            this.button_adisyon.Click += new System.EventHandler(this.button_adisyon_Click);
            // 
            // button_hesaplar
            // 
            this.button_hesaplar.Location = new System.Drawing.Point(510, 240);
            this.button_hesaplar.Name = "button_hesaplar";
            this.button_hesaplar.Size = new System.Drawing.Size(118, 50);
            this.button_hesaplar.TabIndex = 10;
            this.button_hesaplar.Text = "MASA HESAPLARI";
            this.button_hesaplar.UseVisualStyleBackColor = true;
            this.button_hesaplar.Click += new System.EventHandler(this.button_hesaplar_Click);
            // 
            // button_odenenler
            // 
            this.button_odenenler.Location = new System.Drawing.Point(384, 300);
            this.button_odenenler.Name = "button_odenenler";
            this.button_odenenler.Size = new System.Drawing.Size(118, 50);
            this.button_odenenler.TabIndex = 11;
            this.button_odenenler.Text = "ÖDENENLER";
            this.button_odenenler.UseVisualStyleBackColor = true;
            this.button_odenenler.Click += new System.EventHandler(this.button_odenenler_Click);
            // 
            // button_kapat
            // 
            this.button_kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kapat.Location = new System.Drawing.Point(510, 382);
            this.button_kapat.Name = "button_kapat";
            this.button_kapat.Size = new System.Drawing.Size(118, 50);
            this.button_kapat.TabIndex = 12;
            this.button_kapat.Text = "KAPAT";
            this.button_kapat.UseVisualStyleBackColor = true;
            this.button_kapat.Click += new System.EventHandler(this.button_kapat_Click);
            // 
            // Form_MasaKapat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 444);
            this.Controls.Add(this.button_kapat);
            this.Controls.Add(this.button_odenenler);
            this.Controls.Add(this.button_hesaplar);
            this.Controls.Add(this.button_adisyon);
            this.Controls.Add(this.button_ode);
            this.Controls.Add(this.comboBox_odemetipi);
            this.Controls.Add(this.label_odemetipi);
            this.Controls.Add(this.textBox_tutar);
            this.Controls.Add(this.label_tutar);
            this.Controls.Add(this.label_kalantutar);
            this.Controls.Add(this.label_odenentutar);
            this.Controls.Add(this.label_geneltutar);
            this.Controls.Add(this.listBox_siparisler);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MasaKapat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Masa Hesap";
            this.Load += new System.EventHandler(this.Form_MasaKapat_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_MasaKapat_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBox_siparisler;
        private System.Windows.Forms.Label label_geneltutar;
        private System.Windows.Forms.Label label_odenentutar;
        private System.Windows.Forms.Label label_kalantutar;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.Label label_odemetipi;
        private System.Windows.Forms.ComboBox comboBox_odemetipi;
        private System.Windows.Forms.Button button_ode;
        private System.Windows.Forms.Button button_adisyon;
        private System.Windows.Forms.Button button_hesaplar;
        private System.Windows.Forms.Button button_odenenler;
        private System.Windows.Forms.Button button_kapat;
    }
}
