namespace ZalreTix
{
    partial class Form_UyeKayit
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
            this.label_adi = new System.Windows.Forms.Label();
            this.textBox_adi = new System.Windows.Forms.TextBox();
            this.label_kgsm = new System.Windows.Forms.Label();
            this.textBox_kgsm = new System.Windows.Forms.TextBox();
            this.label_sifre = new System.Windows.Forms.Label();
            this.textBox_sifre = new System.Windows.Forms.TextBox();
            this.button_kayit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_adi
            // 
            this.label_adi.AutoSize = true;
            this.label_adi.Location = new System.Drawing.Point(12, 15);
            this.label_adi.Name = "label_adi";
            this.label_adi.Size = new System.Drawing.Size(52, 13);
            this.label_adi.TabIndex = 0;
            this.label_adi.Text = "Firma Adı";
            // 
            // textBox_adi
            // 
            this.textBox_adi.Location = new System.Drawing.Point(70, 12);
            this.textBox_adi.Name = "textBox_adi";
            this.textBox_adi.Size = new System.Drawing.Size(130, 20);
            this.textBox_adi.TabIndex = 1;
            // 
            // label_kgsm
            // 
            this.label_kgsm.AutoSize = true;
            this.label_kgsm.Location = new System.Drawing.Point(12, 41);
            this.label_kgsm.Name = "label_kgsm";
            this.label_kgsm.Size = new System.Drawing.Size(31, 13);
            this.label_kgsm.TabIndex = 2;
            this.label_kgsm.Text = "GSM";
            // 
            // textBox_kgsm
            // 
            this.textBox_kgsm.Location = new System.Drawing.Point(70, 38);
            this.textBox_kgsm.MaxLength = 11;
            this.textBox_kgsm.Name = "textBox_kgsm";
            this.textBox_kgsm.Size = new System.Drawing.Size(130, 20);
            this.textBox_kgsm.TabIndex = 3;
            this.textBox_kgsm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_kgsm_KeyPress);
            // 
            // label_sifre
            // 
            this.label_sifre.AutoSize = true;
            this.label_sifre.Location = new System.Drawing.Point(12, 67);
            this.label_sifre.Name = "label_sifre";
            this.label_sifre.Size = new System.Drawing.Size(28, 13);
            this.label_sifre.TabIndex = 4;
            this.label_sifre.Text = "Şifre";
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Location = new System.Drawing.Point(70, 64);
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.PasswordChar = '*';
            this.textBox_sifre.Size = new System.Drawing.Size(130, 20);
            this.textBox_sifre.TabIndex = 5;
            // 
            // button_kayit
            // 
            this.button_kayit.Location = new System.Drawing.Point(125, 94);
            this.button_kayit.Name = "button_kayit";
            this.button_kayit.Size = new System.Drawing.Size(75, 23);
            this.button_kayit.TabIndex = 6;
            this.button_kayit.Text = "Kayıt Ol";
            this.button_kayit.UseVisualStyleBackColor = true;
            this.button_kayit.Click += new System.EventHandler(this.button_kayit_Click);
            // 
            // Form_UyeKayit
            // 
            this.AcceptButton = this.button_kayit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 129);
            this.Controls.Add(this.button_kayit);
            this.Controls.Add(this.textBox_sifre);
            this.Controls.Add(this.label_sifre);
            this.Controls.Add(this.textBox_kgsm);
            this.Controls.Add(this.label_kgsm);
            this.Controls.Add(this.textBox_adi);
            this.Controls.Add(this.label_adi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_UyeKayit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firma Kayıt";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_adi;
        private System.Windows.Forms.TextBox textBox_adi;
        private System.Windows.Forms.Label label_kgsm;
        private System.Windows.Forms.TextBox textBox_kgsm;
        private System.Windows.Forms.Label label_sifre;
        private System.Windows.Forms.TextBox textBox_sifre;
        private System.Windows.Forms.Button button_kayit;
    }
}
