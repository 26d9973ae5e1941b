namespace ZalreTix {
    partial class Form_Cagri {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label_telefon_not = new System.Windows.Forms.Label();
            this.label_adsoyad_not = new System.Windows.Forms.Label();
            this.label_adres_not = new System.Windows.Forms.Label();
            this.label_telefon = new System.Windows.Forms.Label();
            this.label_adsoyad = new System.Windows.Forms.Label();
            this.label_adres = new System.Windows.Forms.TextBox();
            this.button_gordum = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_telefon_not
            // 
            this.label_telefon_not.AutoSize = true;
            this.label_telefon_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_telefon_not.Location = new System.Drawing.Point(12, 9);
            this.label_telefon_not.Name = "label_telefon_not";
            this.label_telefon_not.Size = new System.Drawing.Size(64, 17);
            this.label_telefon_not.TabIndex = 0;
            this.label_telefon_not.Text = "Telefon :";
            // 
            // label_adsoyad_not
            // 
            this.label_adsoyad_not.AutoSize = true;
            this.label_adsoyad_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adsoyad_not.Location = new System.Drawing.Point(12, 33);
            this.label_adsoyad_not.Name = "label_adsoyad_not";
            this.label_adsoyad_not.Size = new System.Drawing.Size(77, 17);
            this.label_adsoyad_not.TabIndex = 1;
            this.label_adsoyad_not.Text = "Ad Soyad :";
            // 
            // label_adres_not
            // 
            this.label_adres_not.AutoSize = true;
            this.label_adres_not.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_adres_not.Location = new System.Drawing.Point(12, 57);
            this.label_adres_not.Name = "label_adres_not";
            this.label_adres_not.Size = new System.Drawing.Size(53, 17);
            this.label_adres_not.TabIndex = 2;
            this.label_adres_not.Text = "Adres :";
            // 
            // label_telefon
            // 
            this.label_telefon.AutoSize = true;
            this.label_telefon.Location = new System.Drawing.Point(73, 11);
            this.label_telefon.Name = "label_telefon";
            this.label_telefon.Size = new System.Drawing.Size(43, 13);
            this.label_telefon.TabIndex = 3;
            this.label_telefon.Text = "Telefon";
            // 
            // label_adsoyad
            // 
            this.label_adsoyad.AutoSize = true;
            this.label_adsoyad.Location = new System.Drawing.Point(86, 35);
            this.label_adsoyad.Name = "label_adsoyad";
            this.label_adsoyad.Size = new System.Drawing.Size(53, 13);
            this.label_adsoyad.TabIndex = 4;
            this.label_adsoyad.Text = "Ad Soyad";
            // 
            // label_adres
            // 
            this.label_adres.BackColor = System.Drawing.SystemColors.Control;
            this.label_adres.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_adres.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_adres.Location = new System.Drawing.Point(61, 59);
            this.label_adres.Multiline = true;
            this.label_adres.Name = "label_adres";
            this.label_adres.Size = new System.Drawing.Size(248, 53);
            this.label_adres.TabIndex = 5;
            // 
            // button_gordum
            // 
            this.button_gordum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_gordum.Location = new System.Drawing.Point(214, 118);
            this.button_gordum.Name = "button_gordum";
            this.button_gordum.Size = new System.Drawing.Size(95, 23);
            this.button_gordum.TabIndex = 6;
            this.button_gordum.Text = "Gördüm";
            this.button_gordum.UseVisualStyleBackColor = true;
            this.button_gordum.Click += new System.EventHandler(this.button_gordum_Click);
            // 
            // Form_Cagri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(321, 145);
            this.ControlBox = false;
            this.Controls.Add(this.button_gordum);
            this.Controls.Add(this.label_adres);
            this.Controls.Add(this.label_adsoyad);
            this.Controls.Add(this.label_telefon);
            this.Controls.Add(this.label_adres_not);
            this.Controls.Add(this.label_adsoyad_not);
            this.Controls.Add(this.label_telefon_not);
            this.Name = "Form_Cagri";
            this.Text = "Çağrı Ekranı";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_Cagri_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_telefon_not;
        private System.Windows.Forms.Label label_adsoyad_not;
        private System.Windows.Forms.Label label_adres_not;
        private System.Windows.Forms.Label label_telefon;
        private System.Windows.Forms.Label label_adsoyad;
        private System.Windows.Forms.TextBox label_adres;
        private System.Windows.Forms.Button button_gordum;
    }
}
