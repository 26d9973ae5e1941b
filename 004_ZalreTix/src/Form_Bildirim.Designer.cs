namespace ZalreTix {
    partial class Form_Bildirim {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Bildirim));
            this.label_uyaribaslik = new System.Windows.Forms.Label();
            this.textBox_uyarimesaj = new System.Windows.Forms.TextBox();
            this.button_uyarilink = new System.Windows.Forms.Button();
            this.button_kapat = new System.Windows.Forms.Button();
            this.label_mhizmetleri = new System.Windows.Forms.Label();
            this.pictureBox_uyariresim = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_uyariresim)).BeginInit();
            this.SuspendLayout();
            // 
            // label_uyaribaslik
            // 
            this.label_uyaribaslik.AutoSize = true;
            this.label_uyaribaslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_uyaribaslik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(10)))), ((int)(((byte)(16)))));
            this.label_uyaribaslik.Location = new System.Drawing.Point(3, 6);
            this.label_uyaribaslik.Name = "label_uyaribaslik";
            this.label_uyaribaslik.Size = new System.Drawing.Size(120, 20);
            this.label_uyaribaslik.TabIndex = 2;
            this.label_uyaribaslik.Text = "Bildirim Başlık";
            // 
            // textBox_uyarimesaj
            // 
            this.textBox_uyarimesaj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_uyarimesaj.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_uyarimesaj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_uyarimesaj.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_uyarimesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_uyarimesaj.Location = new System.Drawing.Point(7, 34);
            this.textBox_uyarimesaj.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_uyarimesaj.Multiline = true;
            this.textBox_uyarimesaj.Name = "textBox_uyarimesaj";
            this.textBox_uyarimesaj.ReadOnly = true;
            this.textBox_uyarimesaj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_uyarimesaj.Size = new System.Drawing.Size(504, 137);
            this.textBox_uyarimesaj.TabIndex = 3;
            this.textBox_uyarimesaj.Text = "Bildirim Mesaj";
            // 
            // button_uyarilink
            // 
            this.button_uyarilink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_uyarilink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_uyarilink.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_uyarilink.Image = global::ZalreTix.Properties.Resources.uyarilink;
            this.button_uyarilink.Location = new System.Drawing.Point(386, 678);
            this.button_uyarilink.Name = "button_uyarilink";
            this.button_uyarilink.Size = new System.Drawing.Size(125, 28);
            this.button_uyarilink.TabIndex = 1;
            this.button_uyarilink.Text = "İlgili Sayfa";
            this.button_uyarilink.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_uyarilink.UseVisualStyleBackColor = true;
            this.button_uyarilink.Click += new System.EventHandler(this.button_uyarilink_Click);
            // 
            // button_kapat
            // 
            this.button_kapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kapat.Image = global::ZalreTix.Properties.Resources.bildirimkapat;
            this.button_kapat.Location = new System.Drawing.Point(483, 3);
            this.button_kapat.Margin = new System.Windows.Forms.Padding(0);
            this.button_kapat.Name = "button_kapat";
            this.button_kapat.Size = new System.Drawing.Size(28, 28);
            this.button_kapat.TabIndex = 0;
            this.button_kapat.UseVisualStyleBackColor = true;
            this.button_kapat.Click += new System.EventHandler(this.button_kapat_Click);
            // 
            // label_mhizmetleri
            // 
            this.label_mhizmetleri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_mhizmetleri.AutoSize = true;
            this.label_mhizmetleri.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_mhizmetleri.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(10)))), ((int)(((byte)(16)))));
            this.label_mhizmetleri.Location = new System.Drawing.Point(3, 682);
            this.label_mhizmetleri.Name = "label_mhizmetleri";
            this.label_mhizmetleri.Size = new System.Drawing.Size(251, 20);
            this.label_mhizmetleri.TabIndex = 4;
            this.label_mhizmetleri.Text = "Müşteri Hiz : 0 (555) 000 0000";
            // 
            // pictureBox_uyariresim
            // 
            this.pictureBox_uyariresim.Location = new System.Drawing.Point(7, 174);
            this.pictureBox_uyariresim.Name = "pictureBox_uyariresim";
            this.pictureBox_uyariresim.Size = new System.Drawing.Size(500, 500);
            this.pictureBox_uyariresim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_uyariresim.TabIndex = 5;
            this.pictureBox_uyariresim.TabStop = false;
            // 
            // Form_Bildirim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(514, 709);
            this.Controls.Add(this.pictureBox_uyariresim);
            this.Controls.Add(this.label_mhizmetleri);
            this.Controls.Add(this.textBox_uyarimesaj);
            this.Controls.Add(this.label_uyaribaslik);
            this.Controls.Add(this.button_kapat);
            this.Controls.Add(this.button_uyarilink);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Bildirim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Bildirim Ekranı";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_Bildirim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_uyariresim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_kapat;
        private System.Windows.Forms.TextBox textBox_uyarimesaj;
        private System.Windows.Forms.Label label_uyaribaslik;
        private System.Windows.Forms.Button button_uyarilink;
        private System.Windows.Forms.Label label_mhizmetleri;
        private System.Windows.Forms.PictureBox pictureBox_uyariresim;
    }
}
