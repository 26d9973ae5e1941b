namespace ZalreTix
{
    partial class Form_EntegrasyonAyar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_EntegrasyonAyar));
            this.label_entegrasyonuser = new System.Windows.Forms.Label();
            this.label_entegrasyonpass = new System.Windows.Forms.Label();
            this.textBox_entegrasyonuser = new System.Windows.Forms.TextBox();
            this.textBox_entegrasyonpass = new System.Windows.Forms.TextBox();
            this.button_entegrasyon_giris = new System.Windows.Forms.Button();
            this.pictureBox_yslogo = new System.Windows.Forms.PictureBox();
            this.dataGridView_entegrasyonliste = new System.Windows.Forms.DataGridView();
            this.button_entegrasyon_yeni = new System.Windows.Forms.Button();
            this.groupBox_entegrasyon_urunliste = new System.Windows.Forms.GroupBox();
            this.dataGridView_urun = new System.Windows.Forms.DataGridView();
            this.button_urunaktar = new System.Windows.Forms.Button();
            this.button_entegrasyon_urun = new System.Windows.Forms.Button();
            this.textBox_program = new System.Windows.Forms.TextBox();
            this.label_program = new System.Windows.Forms.Label();
            this.groupBox_entegrasyondurum = new System.Windows.Forms.GroupBox();
            this.radioButton_entegrasyondurum_pasif = new System.Windows.Forms.RadioButton();
            this.radioButton_entegrasyondurum_aktif = new System.Windows.Forms.RadioButton();
            this.label_entegrasyontur = new System.Windows.Forms.Label();
            this.comboBox_entegrasyontur = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yslogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_entegrasyonliste)).BeginInit();
            this.groupBox_entegrasyon_urunliste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_urun)).BeginInit();
            this.groupBox_entegrasyondurum.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_entegrasyonuser
            // 
            this.label_entegrasyonuser.AutoSize = true;
            this.label_entegrasyonuser.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_entegrasyonuser.Location = new System.Drawing.Point(12, 97);
            this.label_entegrasyonuser.Name = "label_entegrasyonuser";
            this.label_entegrasyonuser.Size = new System.Drawing.Size(107, 17);
            this.label_entegrasyonuser.TabIndex = 1;
            this.label_entegrasyonuser.Text = "Kullanıcı Adı :";
            // 
            // label_entegrasyonpass
            // 
            this.label_entegrasyonpass.AutoSize = true;
            this.label_entegrasyonpass.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_entegrasyonpass.Location = new System.Drawing.Point(12, 126);
            this.label_entegrasyonpass.Name = "label_entegrasyonpass";
            this.label_entegrasyonpass.Size = new System.Drawing.Size(52, 17);
            this.label_entegrasyonpass.TabIndex = 2;
            this.label_entegrasyonpass.Text = "Şifre :";
            // 
            // textBox_entegrasyonuser
            // 
            this.textBox_entegrasyonuser.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_entegrasyonuser.Location = new System.Drawing.Point(121, 94);
            this.textBox_entegrasyonuser.Name = "textBox_entegrasyonuser";
            this.textBox_entegrasyonuser.Size = new System.Drawing.Size(100, 23);
            this.textBox_entegrasyonuser.TabIndex = 3;
            // 
            // textBox_entegrasyonpass
            // 
            this.textBox_entegrasyonpass.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_entegrasyonpass.Location = new System.Drawing.Point(121, 123);
            this.textBox_entegrasyonpass.Name = "textBox_entegrasyonpass";
            this.textBox_entegrasyonpass.Size = new System.Drawing.Size(100, 23);
            this.textBox_entegrasyonpass.TabIndex = 4;
            // 
            // button_entegrasyon_giris
            // 
            this.button_entegrasyon_giris.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_entegrasyon_giris.Location = new System.Drawing.Point(15, 232);
            this.button_entegrasyon_giris.Name = "button_entegrasyon_giris";
            this.button_entegrasyon_giris.Size = new System.Drawing.Size(206, 31);
            this.button_entegrasyon_giris.TabIndex = 5;
            this.button_entegrasyon_giris.Text = "Entegrasyon Kaydet";
            this.button_entegrasyon_giris.UseVisualStyleBackColor = true;
            this.button_entegrasyon_giris.Click += new System.EventHandler(this.button_entegrasyon_giris_Click);
            // 
            // pictureBox_yslogo
            // 
            this.pictureBox_yslogo.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox_yslogo.Image = global::ZalreTix.Properties.Resources.entegrasyonayar;
            this.pictureBox_yslogo.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_yslogo.Name = "pictureBox_yslogo";
            this.pictureBox_yslogo.Size = new System.Drawing.Size(209, 50);
            this.pictureBox_yslogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_yslogo.TabIndex = 0;
            this.pictureBox_yslogo.TabStop = false;
            // 
            // dataGridView_entegrasyonliste
            // 
            this.dataGridView_entegrasyonliste.AllowDrop = true;
            this.dataGridView_entegrasyonliste.AllowUserToAddRows = false;
            this.dataGridView_entegrasyonliste.AllowUserToDeleteRows = false;
            this.dataGridView_entegrasyonliste.AllowUserToOrderColumns = true;
            this.dataGridView_entegrasyonliste.AllowUserToResizeRows = false;
            this.dataGridView_entegrasyonliste.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_entegrasyonliste.Location = new System.Drawing.Point(15, 269);
            this.dataGridView_entegrasyonliste.MultiSelect = false;
            this.dataGridView_entegrasyonliste.Name = "dataGridView_entegrasyonliste";
            this.dataGridView_entegrasyonliste.ReadOnly = true;
            this.dataGridView_entegrasyonliste.RowHeadersVisible = false;
            this.dataGridView_entegrasyonliste.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_entegrasyonliste.Size = new System.Drawing.Size(206, 118);
            this.dataGridView_entegrasyonliste.TabIndex = 6;
            this.dataGridView_entegrasyonliste.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_entegrasyonliste_CellMouseDoubleClick);
            // 
            // button_entegrasyon_yeni
            // 
            this.button_entegrasyon_yeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_entegrasyon_yeni.Location = new System.Drawing.Point(15, 393);
            this.button_entegrasyon_yeni.Name = "button_entegrasyon_yeni";
            this.button_entegrasyon_yeni.Size = new System.Drawing.Size(62, 23);
            this.button_entegrasyon_yeni.TabIndex = 8;
            this.button_entegrasyon_yeni.Text = "Yeni";
            this.button_entegrasyon_yeni.UseVisualStyleBackColor = true;
            this.button_entegrasyon_yeni.Click += new System.EventHandler(this.button_entegrasyon_yeni_Click);
            // 
            // groupBox_entegrasyon_urunliste
            // 
            this.groupBox_entegrasyon_urunliste.Controls.Add(this.dataGridView_urun);
            this.groupBox_entegrasyon_urunliste.Controls.Add(this.button_urunaktar);
            this.groupBox_entegrasyon_urunliste.Controls.Add(this.button_entegrasyon_urun);
            this.groupBox_entegrasyon_urunliste.Enabled = false;
            this.groupBox_entegrasyon_urunliste.Location = new System.Drawing.Point(227, 12);
            this.groupBox_entegrasyon_urunliste.Name = "groupBox_entegrasyon_urunliste";
            this.groupBox_entegrasyon_urunliste.Size = new System.Drawing.Size(254, 404);
            this.groupBox_entegrasyon_urunliste.TabIndex = 10;
            this.groupBox_entegrasyon_urunliste.TabStop = false;
            this.groupBox_entegrasyon_urunliste.Text = "Ürün Listesi";
            // 
            // dataGridView_urun
            // 
            this.dataGridView_urun.AllowDrop = true;
            this.dataGridView_urun.AllowUserToAddRows = false;
            this.dataGridView_urun.AllowUserToDeleteRows = false;
            this.dataGridView_urun.AllowUserToOrderColumns = true;
            this.dataGridView_urun.AllowUserToResizeRows = false;
            this.dataGridView_urun.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_urun.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_urun.Location = new System.Drawing.Point(6, 19);
            this.dataGridView_urun.MultiSelect = false;
            this.dataGridView_urun.Name = "dataGridView_urun";
            this.dataGridView_urun.ReadOnly = true;
            this.dataGridView_urun.RowHeadersVisible = false;
            this.dataGridView_urun.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_urun.Size = new System.Drawing.Size(242, 304);
            this.dataGridView_urun.TabIndex = 7;
            // 
            // button_urunaktar
            // 
            this.button_urunaktar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_urunaktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_urunaktar.Location = new System.Drawing.Point(6, 366);
            this.button_urunaktar.Name = "button_urunaktar";
            this.button_urunaktar.Size = new System.Drawing.Size(242, 31);
            this.button_urunaktar.TabIndex = 0;
            this.button_urunaktar.Text = "Ürünleri Aktar";
            this.button_urunaktar.UseVisualStyleBackColor = true;
            this.button_urunaktar.Click += new System.EventHandler(this.button_urunaktar_Click);
            // 
            // button_entegrasyon_urun
            // 
            this.button_entegrasyon_urun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_entegrasyon_urun.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_entegrasyon_urun.Location = new System.Drawing.Point(6, 329);
            this.button_entegrasyon_urun.Name = "button_entegrasyon_urun";
            this.button_entegrasyon_urun.Size = new System.Drawing.Size(242, 31);
            this.button_entegrasyon_urun.TabIndex = 0;
            this.button_entegrasyon_urun.Text = "Ürünleri Çek";
            this.button_entegrasyon_urun.UseVisualStyleBackColor = true;
            this.button_entegrasyon_urun.Click += new System.EventHandler(this.button_entegrasyon_urun_Click);
            // 
            // textBox_program
            // 
            this.textBox_program.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_program.Location = new System.Drawing.Point(121, 152);
            this.textBox_program.Name = "textBox_program";
            this.textBox_program.Size = new System.Drawing.Size(100, 23);
            this.textBox_program.TabIndex = 12;
            // 
            // label_program
            // 
            this.label_program.AutoSize = true;
            this.label_program.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_program.Location = new System.Drawing.Point(12, 155);
            this.label_program.Name = "label_program";
            this.label_program.Size = new System.Drawing.Size(79, 17);
            this.label_program.TabIndex = 11;
            this.label_program.Text = "Program :";
            // 
            // groupBox_entegrasyondurum
            // 
            this.groupBox_entegrasyondurum.Controls.Add(this.radioButton_entegrasyondurum_pasif);
            this.groupBox_entegrasyondurum.Controls.Add(this.radioButton_entegrasyondurum_aktif);
            this.groupBox_entegrasyondurum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_entegrasyondurum.Location = new System.Drawing.Point(15, 181);
            this.groupBox_entegrasyondurum.Name = "groupBox_entegrasyondurum";
            this.groupBox_entegrasyondurum.Size = new System.Drawing.Size(209, 45);
            this.groupBox_entegrasyondurum.TabIndex = 13;
            this.groupBox_entegrasyondurum.TabStop = false;
            this.groupBox_entegrasyondurum.Text = "Durum";
            // 
            // radioButton_entegrasyondurum_pasif
            // 
            this.radioButton_entegrasyondurum_pasif.AutoSize = true;
            this.radioButton_entegrasyondurum_pasif.Location = new System.Drawing.Point(70, 22);
            this.radioButton_entegrasyondurum_pasif.Name = "radioButton_entegrasyondurum_pasif";
            this.radioButton_entegrasyondurum_pasif.Size = new System.Drawing.Size(62, 21);
            this.radioButton_entegrasyondurum_pasif.TabIndex = 14;
            this.radioButton_entegrasyondurum_pasif.TabStop = true;
            this.radioButton_entegrasyondurum_pasif.Text = "Pasif";
            this.radioButton_entegrasyondurum_pasif.UseVisualStyleBackColor = true;
            // 
            // radioButton_entegrasyondurum_aktif
            // 
            this.radioButton_entegrasyondurum_aktif.AutoSize = true;
            this.radioButton_entegrasyondurum_aktif.Checked = true;
            this.radioButton_entegrasyondurum_aktif.Location = new System.Drawing.Point(6, 22);
            this.radioButton_entegrasyondurum_aktif.Name = "radioButton_entegrasyondurum_aktif";
            this.radioButton_entegrasyondurum_aktif.Size = new System.Drawing.Size(58, 21);
            this.radioButton_entegrasyondurum_aktif.TabIndex = 14;
            this.radioButton_entegrasyondurum_aktif.TabStop = true;
            this.radioButton_entegrasyondurum_aktif.Text = "Aktif";
            this.radioButton_entegrasyondurum_aktif.UseVisualStyleBackColor = true;
            // 
            // label_entegrasyontur
            // 
            this.label_entegrasyontur.AutoSize = true;
            this.label_entegrasyontur.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_entegrasyontur.Location = new System.Drawing.Point(12, 68);
            this.label_entegrasyontur.Name = "label_entegrasyontur";
            this.label_entegrasyontur.Size = new System.Drawing.Size(114, 17);
            this.label_entegrasyontur.TabIndex = 14;
            this.label_entegrasyontur.Text = "Entegrasyon : ";
            // 
            // comboBox_entegrasyontur
            // 
            this.comboBox_entegrasyontur.FormattingEnabled = true;
            this.comboBox_entegrasyontur.Items.AddRange(new object[] {
            "YemekSepeti",
            "GetirYemek",
            "TrendyolYemek",
            "1001Sipariş"});
            this.comboBox_entegrasyontur.Location = new System.Drawing.Point(121, 67);
            this.comboBox_entegrasyontur.Name = "comboBox_entegrasyontur";
            this.comboBox_entegrasyontur.Size = new System.Drawing.Size(100, 21);
            this.comboBox_entegrasyontur.TabIndex = 15;
            this.comboBox_entegrasyontur.SelectedIndexChanged += new System.EventHandler(this.comboBox_entegrasyon_SelectedIndexChanged);
            // 
            // Form_EntegrasyonAyar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 428);
            this.Controls.Add(this.comboBox_entegrasyontur);
            this.Controls.Add(this.label_entegrasyontur);
            this.Controls.Add(this.groupBox_entegrasyondurum);
            this.Controls.Add(this.textBox_program);
            this.Controls.Add(this.label_program);
            this.Controls.Add(this.groupBox_entegrasyon_urunliste);
            this.Controls.Add(this.button_entegrasyon_yeni);
            this.Controls.Add(this.dataGridView_entegrasyonliste);
            this.Controls.Add(this.button_entegrasyon_giris);
            this.Controls.Add(this.textBox_entegrasyonpass);
            this.Controls.Add(this.textBox_entegrasyonuser);
            this.Controls.Add(this.label_entegrasyonpass);
            this.Controls.Add(this.label_entegrasyonuser);
            this.Controls.Add(this.pictureBox_yslogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_EntegrasyonAyar";
            this.Text = "Entegrasyon Ayar";
            this.Load += new System.EventHandler(this.Form_EntegrasyonAyar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_yslogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_entegrasyonliste)).EndInit();
            this.groupBox_entegrasyon_urunliste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_urun)).EndInit();
            this.groupBox_entegrasyondurum.ResumeLayout(false);
            this.groupBox_entegrasyondurum.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_yslogo;
        private System.Windows.Forms.Label label_entegrasyonuser;
        private System.Windows.Forms.Label label_entegrasyonpass;
        private System.Windows.Forms.TextBox textBox_entegrasyonuser;
        private System.Windows.Forms.TextBox textBox_entegrasyonpass;
        private System.Windows.Forms.Button button_entegrasyon_giris;
        private System.Windows.Forms.DataGridView dataGridView_entegrasyonliste;
        private System.Windows.Forms.Button button_entegrasyon_yeni;
        private System.Windows.Forms.GroupBox groupBox_entegrasyon_urunliste;
        private System.Windows.Forms.Button button_entegrasyon_urun;
        private System.Windows.Forms.DataGridView dataGridView_urun;
        private System.Windows.Forms.TextBox textBox_program;
        private System.Windows.Forms.Label label_program;
        private System.Windows.Forms.GroupBox groupBox_entegrasyondurum;
        private System.Windows.Forms.RadioButton radioButton_entegrasyondurum_pasif;
        private System.Windows.Forms.RadioButton radioButton_entegrasyondurum_aktif;
        private System.Windows.Forms.Button button_urunaktar;
        private System.Windows.Forms.Label label_entegrasyontur;
        private System.Windows.Forms.ComboBox comboBox_entegrasyontur;
    }
}
