namespace CyvaTra
{
    partial class Form_Giris
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Giris));
            this.pictureBox_giris = new System.Windows.Forms.PictureBox();
            this.button_kayit = new System.Windows.Forms.Button();
            this.button_giris = new System.Windows.Forms.Button();
            this.textBox_sifre = new System.Windows.Forms.TextBox();
            this.label_sifre = new System.Windows.Forms.Label();
            this.textBox_kgsm = new System.Windows.Forms.TextBox();
            this.label_kgsm = new System.Windows.Forms.Label();
            this.tabControl_Giriş = new System.Windows.Forms.TabControl();
            this.tabPage_ProgramGiriş = new System.Windows.Forms.TabPage();
            this.tabPage_SunucuyaBağlan = new System.Windows.Forms.TabPage();
            this.label_Sunucu_ProgramAd = new System.Windows.Forms.Label();
            this.textBox_Sunucu_ProgramAd = new System.Windows.Forms.TextBox();
            this.comboBox_Sunucu_ProgramTür = new System.Windows.Forms.ComboBox();
            this.button_Bağlan = new System.Windows.Forms.Button();
            this.label_Sunucu_ProgramTür = new System.Windows.Forms.Label();
            this.label_Sunucu_IpAdres = new System.Windows.Forms.Label();
            this.textBox_Sunucu_IpAdres = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_giris)).BeginInit();
            this.tabControl_Giriş.SuspendLayout();
            this.tabPage_ProgramGiriş.SuspendLayout();
            this.tabPage_SunucuyaBağlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox_giris
            // 
            this.pictureBox_giris.Image = global::ZalreTix.Properties.Resources.zalretix;
            this.pictureBox_giris.InitialImage = null;
            this.pictureBox_giris.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_giris.Name = "pictureBox_giris";
            this.pictureBox_giris.Size = new System.Drawing.Size(214, 53);
            this.pictureBox_giris.TabIndex = 11;
            this.pictureBox_giris.TabStop = false;
            // 
            // button_kayit
            // 
            this.button_kayit.Location = new System.Drawing.Point(9, 85);
            this.button_kayit.Name = "button_kayit";
            this.button_kayit.Size = new System.Drawing.Size(75, 23);
            this.button_kayit.TabIndex = 9;
            this.button_kayit.Text = "Kayıt Ol";
            this.button_kayit.UseVisualStyleBackColor = true;
            this.button_kayit.Visible = false;
            this.button_kayit.Click += new System.EventHandler(this.button_kayit_Click);
            // 
            // button_giris
            // 
            this.button_giris.Location = new System.Drawing.Point(125, 85);
            this.button_giris.Name = "button_giris";
            this.button_giris.Size = new System.Drawing.Size(75, 23);
            this.button_giris.TabIndex = 10;
            this.button_giris.Text = "Giriş";
            this.button_giris.UseVisualStyleBackColor = true;
            this.button_giris.Click += new System.EventHandler(this.button_giris_Click);
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Location = new System.Drawing.Point(70, 36);
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.Size = new System.Drawing.Size(130, 20);
            this.textBox_sifre.TabIndex = 8;
            // 
            // label_sifre
            // 
            this.label_sifre.AutoSize = true;
            this.label_sifre.Location = new System.Drawing.Point(6, 36);
            this.label_sifre.Name = "label_sifre";
            this.label_sifre.Size = new System.Drawing.Size(41, 13);
            this.label_sifre.TabIndex = 5;
            this.label_sifre.Text = "Şifre :";
            // 
            // textBox_kgsm
            // 
            this.textBox_kgsm.Location = new System.Drawing.Point(70, 10);
            this.textBox_kgsm.MaxLength = 10;
            this.textBox_kgsm.Name = "textBox_kgsm";
            this.textBox_kgsm.Size = new System.Drawing.Size(130, 20);
            this.textBox_kgsm.TabIndex = 7;
            this.textBox_kgsm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_kgsm_KeyPress);
            // 
            // label_kgsm
            // 
            this.label_kgsm.AutoSize = true;
            this.label_kgsm.Location = new System.Drawing.Point(6, 10);
            this.label_kgsm.Name = "label_kgsm";
            this.label_kgsm.Size = new System.Drawing.Size(58, 13);
            this.label_kgsm.TabIndex = 6;
            this.label_kgsm.Text = "Telefon :";
            // 
            // tabControl_Giriş
            // 
            this.tabControl_Giriş.Controls.Add(this.tabPage_ProgramGiriş);
            this.tabControl_Giriş.Controls.Add(this.tabPage_SunucuyaBağlan);
            this.tabControl_Giriş.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.tabControl_Giriş.Location = new System.Drawing.Point(12, 71);
            this.tabControl_Giriş.Name = "tabControl_Giriş";
            this.tabControl_Giriş.SelectedIndex = 0;
            this.tabControl_Giriş.Size = new System.Drawing.Size(214, 140);
            this.tabControl_Giriş.TabIndex = 12;
            this.tabControl_Giriş.SelectedIndexChanged += new System.EventHandler(this.tabControl_Giriş_SelectedIndexChanged);
            // 
            // tabPage_ProgramGiriş
            // 
            this.tabPage_ProgramGiriş.Controls.Add(this.label_kgsm);
            this.tabPage_ProgramGiriş.Controls.Add(this.textBox_kgsm);
            this.tabPage_ProgramGiriş.Controls.Add(this.button_kayit);
            this.tabPage_ProgramGiriş.Controls.Add(this.label_sifre);
            this.tabPage_ProgramGiriş.Controls.Add(this.button_giris);
            this.tabPage_ProgramGiriş.Controls.Add(this.textBox_sifre);
            this.tabPage_ProgramGiriş.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ProgramGiriş.Name = "tabPage_ProgramGiriş";
            this.tabPage_ProgramGiriş.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ProgramGiriş.Size = new System.Drawing.Size(206, 114);
            this.tabPage_ProgramGiriş.TabIndex = 0;
            this.tabPage_ProgramGiriş.Text = "Program Giriş";
            this.tabPage_ProgramGiriş.UseVisualStyleBackColor = true;
            // 
            // tabPage_SunucuyaBağlan
            // 
            this.tabPage_SunucuyaBağlan.Controls.Add(this.label_Sunucu_ProgramAd);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.textBox_Sunucu_ProgramAd);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.comboBox_Sunucu_ProgramTür);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.button_Bağlan);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.label_Sunucu_ProgramTür);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.label_Sunucu_IpAdres);
            this.tabPage_SunucuyaBağlan.Controls.Add(this.textBox_Sunucu_IpAdres);
            this.tabPage_SunucuyaBağlan.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SunucuyaBağlan.Name = "tabPage_SunucuyaBağlan";
            this.tabPage_SunucuyaBağlan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SunucuyaBağlan.Size = new System.Drawing.Size(206, 114);
            this.tabPage_SunucuyaBağlan.TabIndex = 1;
            this.tabPage_SunucuyaBağlan.Text = "Sunucuya Bağlan";
            this.tabPage_SunucuyaBağlan.UseVisualStyleBackColor = true;
            // 
            // label_Sunucu_ProgramAd
            // 
            this.label_Sunucu_ProgramAd.AutoSize = true;
            this.label_Sunucu_ProgramAd.Location = new System.Drawing.Point(6, 65);
            this.label_Sunucu_ProgramAd.Name = "label_Sunucu_ProgramAd";
            this.label_Sunucu_ProgramAd.Size = new System.Drawing.Size(46, 13);
            this.label_Sunucu_ProgramAd.TabIndex = 13;
            this.label_Sunucu_ProgramAd.Text = "P. Ad :";
            // 
            // textBox_Sunucu_ProgramAd
            // 
            this.textBox_Sunucu_ProgramAd.Location = new System.Drawing.Point(74, 62);
            this.textBox_Sunucu_ProgramAd.MaxLength = 10;
            this.textBox_Sunucu_ProgramAd.Name = "textBox_Sunucu_ProgramAd";
            this.textBox_Sunucu_ProgramAd.Size = new System.Drawing.Size(126, 20);
            this.textBox_Sunucu_ProgramAd.TabIndex = 14;
            // 
            // comboBox_Sunucu_ProgramTür
            // 
            this.comboBox_Sunucu_ProgramTür.FormattingEnabled = true;
            this.comboBox_Sunucu_ProgramTür.Location = new System.Drawing.Point(74, 35);
            this.comboBox_Sunucu_ProgramTür.Name = "comboBox_Sunucu_ProgramTür";
            this.comboBox_Sunucu_ProgramTür.Size = new System.Drawing.Size(126, 21);
            this.comboBox_Sunucu_ProgramTür.TabIndex = 12;
            this.comboBox_Sunucu_ProgramTür.SelectedIndexChanged += new System.EventHandler(this.comboBox_Sunucu_ProgramTür_SelectedIndexChanged);
            // 
            // button_Bağlan
            // 
            this.button_Bağlan.Location = new System.Drawing.Point(125, 85);
            this.button_Bağlan.Name = "button_Bağlan";
            this.button_Bağlan.Size = new System.Drawing.Size(75, 23);
            this.button_Bağlan.TabIndex = 11;
            this.button_Bağlan.Text = "Bağlan";
            this.button_Bağlan.UseVisualStyleBackColor = true;
            this.button_Bağlan.Click += new System.EventHandler(this.button_Bağlan_Click);
            // 
            // label_Sunucu_ProgramTür
            // 
            this.label_Sunucu_ProgramTür.AutoSize = true;
            this.label_Sunucu_ProgramTür.Location = new System.Drawing.Point(6, 38);
            this.label_Sunucu_ProgramTür.Name = "label_Sunucu_ProgramTür";
            this.label_Sunucu_ProgramTür.Size = new System.Drawing.Size(50, 13);
            this.label_Sunucu_ProgramTür.TabIndex = 10;
            this.label_Sunucu_ProgramTür.Text = "P. Tür :";
            // 
            // label_Sunucu_IpAdres
            // 
            this.label_Sunucu_IpAdres.AutoSize = true;
            this.label_Sunucu_IpAdres.Location = new System.Drawing.Point(6, 9);
            this.label_Sunucu_IpAdres.Name = "label_Sunucu_IpAdres";
            this.label_Sunucu_IpAdres.Size = new System.Drawing.Size(62, 13);
            this.label_Sunucu_IpAdres.TabIndex = 8;
            this.label_Sunucu_IpAdres.Text = "Ip Adres :";
            // 
            // textBox_Sunucu_IpAdres
            // 
            this.textBox_Sunucu_IpAdres.Location = new System.Drawing.Point(74, 6);
            this.textBox_Sunucu_IpAdres.MaxLength = 20;
            this.textBox_Sunucu_IpAdres.Name = "textBox_Sunucu_IpAdres";
            this.textBox_Sunucu_IpAdres.Size = new System.Drawing.Size(126, 20);
            this.textBox_Sunucu_IpAdres.TabIndex = 9;
            // 
            // Form_Giris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(239, 223);
            this.Controls.Add(this.tabControl_Giriş);
            this.Controls.Add(this.pictureBox_giris);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Giris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CyvaTra Giriş";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Giris_FormClosed);
            this.Load += new System.EventHandler(this.Form_Giriş_Load);
            this.Shown += new System.EventHandler(this.Form_Giriş_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Giriş_KeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_Giris_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_giris)).EndInit();
            this.tabControl_Giriş.ResumeLayout(false);
            this.tabPage_ProgramGiriş.ResumeLayout(false);
            this.tabPage_ProgramGiriş.PerformLayout();
            this.tabPage_SunucuyaBağlan.ResumeLayout(false);
            this.tabPage_SunucuyaBağlan.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_giris;
        private System.Windows.Forms.Button button_kayit;
        private System.Windows.Forms.Button button_giris;
        private System.Windows.Forms.TextBox textBox_sifre;
        private System.Windows.Forms.Label label_sifre;
        private System.Windows.Forms.TextBox textBox_kgsm;
        private System.Windows.Forms.Label label_kgsm;
        private System.Windows.Forms.TabControl tabControl_Giriş;
        private System.Windows.Forms.TabPage tabPage_ProgramGiriş;
        private System.Windows.Forms.TabPage tabPage_SunucuyaBağlan;
        private System.Windows.Forms.Label label_Sunucu_IpAdres;
        private System.Windows.Forms.TextBox textBox_Sunucu_IpAdres;
        private System.Windows.Forms.Label label_Sunucu_ProgramAd;
        private System.Windows.Forms.TextBox textBox_Sunucu_ProgramAd;
        private System.Windows.Forms.ComboBox comboBox_Sunucu_ProgramTür;
        private System.Windows.Forms.Button button_Bağlan;
        private System.Windows.Forms.Label label_Sunucu_ProgramTür;
    }
}
