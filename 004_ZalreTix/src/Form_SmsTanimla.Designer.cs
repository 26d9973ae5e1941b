namespace ZalreTix
{
    partial class Form_SmsTanimla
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
            this.label_uyeadet = new System.Windows.Forms.Label();
            this.label_smsbakiye = new System.Windows.Forms.Label();
            this.groupBox_uye = new System.Windows.Forms.GroupBox();
            this.label_sehir = new System.Windows.Forms.Label();
            this.comboBox_sehir = new System.Windows.Forms.ComboBox();
            this.label_ilce = new System.Windows.Forms.Label();
            this.comboBox_ilce = new System.Windows.Forms.ComboBox();
            this.label_semt = new System.Windows.Forms.Label();
            this.comboBox_semt = new System.Windows.Forms.ComboBox();
            this.label_bas = new System.Windows.Forms.Label();
            this.textBox_bas = new System.Windows.Forms.TextBox();
            this.label_kac = new System.Windows.Forms.Label();
            this.textBox_kac = new System.Windows.Forms.TextBox();
            this.button_uyebul = new System.Windows.Forms.Button();
            this.label_secilen = new System.Windows.Forms.Label();
            this.richTextBox_mesaj = new System.Windows.Forms.RichTextBox();
            this.button_gonder = new System.Windows.Forms.Button();
            this.groupBox_uye.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_uyeadet
            // 
            this.label_uyeadet.AutoSize = true;
            this.label_uyeadet.Location = new System.Drawing.Point(12, 12);
            this.label_uyeadet.Name = "label_uyeadet";
            this.label_uyeadet.Size = new System.Drawing.Size(100, 13);
            this.label_uyeadet.TabIndex = 0;
            this.label_uyeadet.Text = "Üye Sayısı : 0";
            // 
            // label_smsbakiye
            // 
            this.label_smsbakiye.AutoSize = true;
            this.label_smsbakiye.Location = new System.Drawing.Point(250, 12);
            this.label_smsbakiye.Name = "label_smsbakiye";
            this.label_smsbakiye.Size = new System.Drawing.Size(100, 13);
            this.label_smsbakiye.TabIndex = 1;
            this.label_smsbakiye.Text = "SMS Bakiye : 0";
            // 
            // groupBox_uye
            // 
            this.groupBox_uye.Controls.Add(this.label_sehir);
            this.groupBox_uye.Controls.Add(this.comboBox_sehir);
            this.groupBox_uye.Controls.Add(this.label_ilce);
            this.groupBox_uye.Controls.Add(this.comboBox_ilce);
            this.groupBox_uye.Controls.Add(this.label_semt);
            this.groupBox_uye.Controls.Add(this.comboBox_semt);
            this.groupBox_uye.Controls.Add(this.label_bas);
            this.groupBox_uye.Controls.Add(this.textBox_bas);
            this.groupBox_uye.Controls.Add(this.label_kac);
            this.groupBox_uye.Controls.Add(this.textBox_kac);
            this.groupBox_uye.Controls.Add(this.button_uyebul);
            this.groupBox_uye.Location = new System.Drawing.Point(12, 36);
            this.groupBox_uye.Name = "groupBox_uye";
            this.groupBox_uye.Size = new System.Drawing.Size(460, 110);
            this.groupBox_uye.TabIndex = 2;
            this.groupBox_uye.TabStop = false;
            this.groupBox_uye.Text = "Üye Seçimi";
            // 
            // label_sehir
            // 
            this.label_sehir.AutoSize = true;
            this.label_sehir.Location = new System.Drawing.Point(10, 22);
            this.label_sehir.Name = "label_sehir";
            this.label_sehir.Size = new System.Drawing.Size(40, 13);
            this.label_sehir.TabIndex = 3;
            this.label_sehir.Text = "Şehir :";
            // 
            // comboBox_sehir
            // 
            this.comboBox_sehir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sehir.FormattingEnabled = true;
            this.comboBox_sehir.Location = new System.Drawing.Point(70, 19);
            this.comboBox_sehir.Name = "comboBox_sehir";
            this.comboBox_sehir.Size = new System.Drawing.Size(150, 21);
            this.comboBox_sehir.TabIndex = 4;
            this.comboBox_sehir.SelectionChangeCommitted += new System.EventHandler(this.comboBox_sehir_SelectionChangeCommitted);
            // 
            // label_ilce
            // 
            this.label_ilce.AutoSize = true;
            this.label_ilce.Location = new System.Drawing.Point(230, 22);
            this.label_ilce.Name = "label_ilce";
            this.label_ilce.Size = new System.Drawing.Size(32, 13);
            this.label_ilce.TabIndex = 5;
            this.label_ilce.Text = "İlçe :";
            // 
            // comboBox_ilce
            // 
            this.comboBox_ilce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ilce.FormattingEnabled = true;
            this.comboBox_ilce.Location = new System.Drawing.Point(300, 19);
            this.comboBox_ilce.Name = "comboBox_ilce";
            this.comboBox_ilce.Size = new System.Drawing.Size(150, 21);
            this.comboBox_ilce.TabIndex = 6;
            this.comboBox_ilce.SelectionChangeCommitted += new System.EventHandler(this.comboBox_ilce_SelectionChangeCommitted);
            // 
            // label_semt
            // 
            this.label_semt.AutoSize = true;
            this.label_semt.Location = new System.Drawing.Point(10, 52);
            this.label_semt.Name = "label_semt";
            this.label_semt.Size = new System.Drawing.Size(40, 13);
            this.label_semt.TabIndex = 7;
            this.label_semt.Text = "Semt :";
            // 
            // comboBox_semt
            // 
            this.comboBox_semt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_semt.FormattingEnabled = true;
            this.comboBox_semt.Location = new System.Drawing.Point(70, 49);
            this.comboBox_semt.Name = "comboBox_semt";
            this.comboBox_semt.Size = new System.Drawing.Size(150, 21);
            this.comboBox_semt.TabIndex = 8;
            // 
            // label_bas
            // 
            this.label_bas.AutoSize = true;
            this.label_bas.Location = new System.Drawing.Point(10, 82);
            this.label_bas.Name = "label_bas";
            this.label_bas.Size = new System.Drawing.Size(58, 13);
            this.label_bas.TabIndex = 9;
            this.label_bas.Text = "Başlangıç :";
            // 
            // textBox_bas
            // 
            this.textBox_bas.Location = new System.Drawing.Point(70, 79);
            this.textBox_bas.Name = "textBox_bas";
            this.textBox_bas.Size = new System.Drawing.Size(60, 20);
            this.textBox_bas.TabIndex = 10;
            this.textBox_bas.Text = "0";
            // 
            // label_kac
            // 
            this.label_kac.AutoSize = true;
            this.label_kac.Location = new System.Drawing.Point(140, 82);
            this.label_kac.Name = "label_kac";
            this.label_kac.Size = new System.Drawing.Size(30, 13);
            this.label_kac.TabIndex = 11;
            this.label_kac.Text = "Adet :";
            // 
            // textBox_kac
            // 
            this.textBox_kac.Location = new System.Drawing.Point(180, 79);
            this.textBox_kac.Name = "textBox_kac";
            this.textBox_kac.Size = new System.Drawing.Size(60, 20);
            this.textBox_kac.TabIndex = 12;
            // 
            // button_uyebul
            // 
            this.button_uyebul.Location = new System.Drawing.Point(300, 49);
            this.button_uyebul.Name = "button_uyebul";
            this.button_uyebul.Size = new System.Drawing.Size(150, 50);
            this.button_uyebul.TabIndex = 13;
            this.button_uyebul.Text = "ÜYE BUL";
            this.button_uyebul.UseVisualStyleBackColor = true;
            this.button_uyebul.Click += new System.EventHandler(this.button_uyebul_Click);
            // 
            // label_secilen
            // 
            this.label_secilen.AutoSize = true;
            this.label_secilen.Location = new System.Drawing.Point(12, 152);
            this.label_secilen.Name = "label_secilen";
            this.label_secilen.Size = new System.Drawing.Size(100, 13);
            this.label_secilen.TabIndex = 14;
            this.label_secilen.Text = "Seçilen Üye : 0";
            // 
            // richTextBox_mesaj
            // 
            this.richTextBox_mesaj.Location = new System.Drawing.Point(12, 172);
            this.richTextBox_mesaj.Name = "richTextBox_mesaj";
            this.richTextBox_mesaj.Size = new System.Drawing.Size(460, 120);
            this.richTextBox_mesaj.TabIndex = 15;
            // 
            // button_gonder
            // 
            this.button_gonder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_gonder.Location = new System.Drawing.Point(322, 300);
            this.button_gonder.Name = "button_gonder";
            this.button_gonder.Size = new System.Drawing.Size(150, 50);
            this.button_gonder.TabIndex = 16;
            this.button_gonder.Text = "GÖNDER";
            this.button_gonder.UseVisualStyleBackColor = true;
            this.button_gonder.Click += new System.EventHandler(this.button_gonder_Click);
            // 
            // Form_SmsTanimla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.Controls.Add(this.button_gonder);
            this.Controls.Add(this.richTextBox_mesaj);
            this.Controls.Add(this.label_secilen);
            this.Controls.Add(this.groupBox_uye);
            this.Controls.Add(this.label_smsbakiye);
            this.Controls.Add(this.label_uyeadet);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SmsTanimla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS İşlemleri";
            this.Load += new System.EventHandler(this.Form_SmsTanimla_Load);
            this.groupBox_uye.ResumeLayout(false);
            this.groupBox_uye.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_uyeadet;
        private System.Windows.Forms.Label label_smsbakiye;
        private System.Windows.Forms.GroupBox groupBox_uye;
        private System.Windows.Forms.Label label_sehir;
        private System.Windows.Forms.ComboBox comboBox_sehir;
        private System.Windows.Forms.Label label_ilce;
        private System.Windows.Forms.ComboBox comboBox_ilce;
        private System.Windows.Forms.Label label_semt;
        private System.Windows.Forms.ComboBox comboBox_semt;
        private System.Windows.Forms.Label label_bas;
        private System.Windows.Forms.TextBox textBox_bas;
        private System.Windows.Forms.Label label_kac;
        private System.Windows.Forms.TextBox textBox_kac;
        private System.Windows.Forms.Button button_uyebul;
        private System.Windows.Forms.Label label_secilen;
        private System.Windows.Forms.RichTextBox richTextBox_mesaj;
        private System.Windows.Forms.Button button_gonder;
    }
}
