namespace ZalreTix
{
    partial class Form_KasaIslemleri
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
            this.label_kasatoplam = new System.Windows.Forms.Label();
            this.label_gelirgider = new System.Windows.Forms.Label();
            this.dataGridView_kasa = new System.Windows.Forms.DataGridView();
            this.groupBox_islem = new System.Windows.Forms.GroupBox();
            this.radioButton_gelir = new System.Windows.Forms.RadioButton();
            this.radioButton_gider = new System.Windows.Forms.RadioButton();
            this.label_tutar = new System.Windows.Forms.Label();
            this.textBox_tutar = new System.Windows.Forms.TextBox();
            this.label_odemetipi = new System.Windows.Forms.Label();
            this.comboBox_odemetipi = new System.Windows.Forms.ComboBox();
            this.label_aciklama = new System.Windows.Forms.Label();
            this.textBox_aciklama = new System.Windows.Forms.TextBox();
            this.label_uyetelefon = new System.Windows.Forms.Label();
            this.textBox_uyetelefon = new System.Windows.Forms.TextBox();
            this.label_uyebakiye = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.groupBox_islem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_kasa)).BeginInit();
            this.SuspendLayout();
            // 
            // label_kasatoplam
            // 
            this.label_kasatoplam.AutoSize = true;
            this.label_kasatoplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_kasatoplam.ForeColor = System.Drawing.Color.Red;
            this.label_kasatoplam.Location = new System.Drawing.Point(12, 12);
            this.label_kasatoplam.Name = "label_kasatoplam";
            this.label_kasatoplam.Size = new System.Drawing.Size(150, 20);
            this.label_kasatoplam.TabIndex = 0;
            this.label_kasatoplam.Text = "Kasa Toplam : 0 TL";
            // 
            // label_gelirgider
            // 
            this.label_gelirgider.AutoSize = true;
            this.label_gelirgider.Location = new System.Drawing.Point(12, 40);
            this.label_gelirgider.Name = "label_gelirgider";
            this.label_gelirgider.Size = new System.Drawing.Size(150, 13);
            this.label_gelirgider.TabIndex = 1;
            this.label_gelirgider.Text = "Gelir : 0 TL - Gider : 0 TL";
            // 
            // dataGridView_kasa
            // 
            this.dataGridView_kasa.AllowUserToAddRows = false;
            this.dataGridView_kasa.AllowUserToDeleteRows = false;
            this.dataGridView_kasa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_kasa.ReadOnly = true;
            this.dataGridView_kasa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_kasa.Location = new System.Drawing.Point(12, 62);
            this.dataGridView_kasa.Name = "dataGridView_kasa";
            this.dataGridView_kasa.Size = new System.Drawing.Size(560, 376);
            this.dataGridView_kasa.TabIndex = 2;
            // 
            // groupBox_islem
            // 
            this.groupBox_islem.Controls.Add(this.radioButton_gelir);
            this.groupBox_islem.Controls.Add(this.radioButton_gider);
            this.groupBox_islem.Controls.Add(this.label_tutar);
            this.groupBox_islem.Controls.Add(this.textBox_tutar);
            this.groupBox_islem.Controls.Add(this.label_odemetipi);
            this.groupBox_islem.Controls.Add(this.comboBox_odemetipi);
            this.groupBox_islem.Controls.Add(this.label_aciklama);
            this.groupBox_islem.Controls.Add(this.textBox_aciklama);
            this.groupBox_islem.Controls.Add(this.label_uyetelefon);
            this.groupBox_islem.Controls.Add(this.textBox_uyetelefon);
            this.groupBox_islem.Controls.Add(this.label_uyebakiye);
            this.groupBox_islem.Controls.Add(this.button_kaydet);
            this.groupBox_islem.Location = new System.Drawing.Point(580, 12);
            this.groupBox_islem.Name = "groupBox_islem";
            this.groupBox_islem.Size = new System.Drawing.Size(260, 426);
            this.groupBox_islem.TabIndex = 3;
            this.groupBox_islem.TabStop = false;
            this.groupBox_islem.Text = "Kasa İşlemi";
            // 
            // radioButton_gelir
            // 
            this.radioButton_gelir.AutoSize = true;
            this.radioButton_gelir.Checked = true;
            this.radioButton_gelir.Location = new System.Drawing.Point(10, 24);
            this.radioButton_gelir.Name = "radioButton_gelir";
            this.radioButton_gelir.Size = new System.Drawing.Size(55, 17);
            this.radioButton_gelir.TabIndex = 4;
            this.radioButton_gelir.Text = "Gelir";
            this.radioButton_gelir.UseVisualStyleBackColor = true;
            // 
            // radioButton_gider
            // 
            this.radioButton_gider.AutoSize = true;
            this.radioButton_gider.Location = new System.Drawing.Point(100, 24);
            this.radioButton_gider.Name = "radioButton_gider";
            this.radioButton_gider.Size = new System.Drawing.Size(55, 17);
            this.radioButton_gider.TabIndex = 5;
            this.radioButton_gider.Text = "Gider";
            this.radioButton_gider.UseVisualStyleBackColor = true;
            // 
            // label_tutar
            // 
            this.label_tutar.AutoSize = true;
            this.label_tutar.Location = new System.Drawing.Point(10, 56);
            this.label_tutar.Name = "label_tutar";
            this.label_tutar.Size = new System.Drawing.Size(38, 13);
            this.label_tutar.TabIndex = 6;
            this.label_tutar.Text = "Tutar :";
            // 
            // textBox_tutar
            // 
            this.textBox_tutar.Location = new System.Drawing.Point(100, 53);
            this.textBox_tutar.Name = "textBox_tutar";
            this.textBox_tutar.Size = new System.Drawing.Size(150, 20);
            this.textBox_tutar.TabIndex = 7;
            this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
            // 
            // label_odemetipi
            // 
            this.label_odemetipi.AutoSize = true;
            this.label_odemetipi.Location = new System.Drawing.Point(10, 86);
            this.label_odemetipi.Name = "label_odemetipi";
            this.label_odemetipi.Size = new System.Drawing.Size(63, 13);
            this.label_odemetipi.TabIndex = 8;
            this.label_odemetipi.Text = "Ödeme Tipi :";
            // 
            // comboBox_odemetipi
            // 
            this.comboBox_odemetipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_odemetipi.FormattingEnabled = true;
            this.comboBox_odemetipi.Location = new System.Drawing.Point(100, 83);
            this.comboBox_odemetipi.Name = "comboBox_odemetipi";
            this.comboBox_odemetipi.Size = new System.Drawing.Size(150, 21);
            this.comboBox_odemetipi.TabIndex = 9;
            // 
            // label_aciklama
            // 
            this.label_aciklama.AutoSize = true;
            this.label_aciklama.Location = new System.Drawing.Point(10, 116);
            this.label_aciklama.Name = "label_aciklama";
            this.label_aciklama.Size = new System.Drawing.Size(56, 13);
            this.label_aciklama.TabIndex = 10;
            this.label_aciklama.Text = "Açıklama :";
            // 
            // textBox_aciklama
            // 
            this.textBox_aciklama.Location = new System.Drawing.Point(100, 113);
            this.textBox_aciklama.Name = "textBox_aciklama";
            this.textBox_aciklama.Size = new System.Drawing.Size(150, 20);
            this.textBox_aciklama.TabIndex = 11;
            // 
            // label_uyetelefon
            // 
            this.label_uyetelefon.AutoSize = true;
            this.label_uyetelefon.Location = new System.Drawing.Point(10, 146);
            this.label_uyetelefon.Name = "label_uyetelefon";
            this.label_uyetelefon.Size = new System.Drawing.Size(80, 13);
            this.label_uyetelefon.TabIndex = 12;
            this.label_uyetelefon.Text = "Üye Telefon :";
            // 
            // textBox_uyetelefon
            // 
            this.textBox_uyetelefon.Location = new System.Drawing.Point(100, 143);
            this.textBox_uyetelefon.Name = "textBox_uyetelefon";
            this.textBox_uyetelefon.Size = new System.Drawing.Size(150, 20);
            this.textBox_uyetelefon.TabIndex = 13;
            this.textBox_uyetelefon.Leave += new System.EventHandler(this.textBox_uyetelefon_Leave);
            // 
            // label_uyebakiye
            // 
            this.label_uyebakiye.AutoSize = true;
            this.label_uyebakiye.Location = new System.Drawing.Point(10, 176);
            this.label_uyebakiye.Name = "label_uyebakiye";
            this.label_uyebakiye.Size = new System.Drawing.Size(10, 13);
            this.label_uyebakiye.TabIndex = 14;
            this.label_uyebakiye.Text = "";
            // 
            // button_kaydet
            // 
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(100, 260);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(150, 50);
            this.button_kaydet.TabIndex = 15;
            this.button_kaydet.Text = "KAYDET";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // Form_KasaIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 450);
            this.Controls.Add(this.groupBox_islem);
            this.Controls.Add(this.dataGridView_kasa);
            this.Controls.Add(this.label_gelirgider);
            this.Controls.Add(this.label_kasatoplam);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_KasaIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kasa İşlemleri";
            this.Load += new System.EventHandler(this.Form_KasaIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_kasa)).EndInit();
            this.groupBox_islem.ResumeLayout(false);
            this.groupBox_islem.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_kasatoplam;
        private System.Windows.Forms.Label label_gelirgider;
        private System.Windows.Forms.DataGridView dataGridView_kasa;
        private System.Windows.Forms.GroupBox groupBox_islem;
        private System.Windows.Forms.RadioButton radioButton_gelir;
        private System.Windows.Forms.RadioButton radioButton_gider;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.TextBox textBox_tutar;
        private System.Windows.Forms.Label label_odemetipi;
        private System.Windows.Forms.ComboBox comboBox_odemetipi;
        private System.Windows.Forms.Label label_aciklama;
        private System.Windows.Forms.TextBox textBox_aciklama;
        private System.Windows.Forms.Label label_uyetelefon;
        private System.Windows.Forms.TextBox textBox_uyetelefon;
        private System.Windows.Forms.Label label_uyebakiye;
        private System.Windows.Forms.Button button_kaydet;
    }
}
