namespace ZalreTix
{
    partial class Form_Lisans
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Lisans));
            this.richTextBox_Lisans = new System.Windows.Forms.RichTextBox();
            this.pictureBox_TeknikDestek = new System.Windows.Forms.PictureBox();
            this.button_Kapat = new System.Windows.Forms.Button();
            this.label_Lisans = new System.Windows.Forms.Label();
            this.button_Ödeme = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TeknikDestek)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBox_Lisans
            // 
            this.richTextBox_Lisans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_Lisans.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_Lisans.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.richTextBox_Lisans.ForeColor = System.Drawing.Color.Red;
            this.richTextBox_Lisans.Location = new System.Drawing.Point(12, 12);
            this.richTextBox_Lisans.Name = "richTextBox_Lisans";
            this.richTextBox_Lisans.ReadOnly = true;
            this.richTextBox_Lisans.Size = new System.Drawing.Size(566, 376);
            this.richTextBox_Lisans.TabIndex = 2;
            this.richTextBox_Lisans.Text = "";
            // 
            // pictureBox_TeknikDestek
            // 
            this.pictureBox_TeknikDestek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox_TeknikDestek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_TeknikDestek.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_TeknikDestek.Image")));
            this.pictureBox_TeknikDestek.Location = new System.Drawing.Point(12, 394);
            this.pictureBox_TeknikDestek.Name = "pictureBox_TeknikDestek";
            this.pictureBox_TeknikDestek.Size = new System.Drawing.Size(164, 56);
            this.pictureBox_TeknikDestek.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_TeknikDestek.TabIndex = 8;
            this.pictureBox_TeknikDestek.TabStop = false;
            this.pictureBox_TeknikDestek.Click += new System.EventHandler(this.pictureBox_TeknikDestek_Click);
            // 
            // button_Kapat
            // 
            this.button_Kapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Kapat.Image = global::ZalreTix.Properties.Resources.iptal;
            this.button_Kapat.Location = new System.Drawing.Point(448, 394);
            this.button_Kapat.Name = "button_Kapat";
            this.button_Kapat.Size = new System.Drawing.Size(130, 56);
            this.button_Kapat.TabIndex = 10;
            this.button_Kapat.Text = "Kapat";
            this.button_Kapat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Kapat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Kapat.UseVisualStyleBackColor = true;
            this.button_Kapat.Click += new System.EventHandler(this.button_Kapat_Click);
            // 
            // label_Lisans
            // 
            this.label_Lisans.AutoSize = true;
            this.label_Lisans.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Lisans.ForeColor = System.Drawing.Color.Red;
            this.label_Lisans.Location = new System.Drawing.Point(205, 404);
            this.label_Lisans.Name = "label_Lisans";
            this.label_Lisans.Size = new System.Drawing.Size(191, 31);
            this.label_Lisans.TabIndex = 11;
            this.label_Lisans.Text = "Kalan : 7 Gün";
            // 
            // button_Ödeme
            // 
            this.button_Ödeme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Ödeme.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Ödeme.Image = global::ZalreTix.Properties.Resources.onay;
            this.button_Ödeme.Location = new System.Drawing.Point(421, 394);
            this.button_Ödeme.Name = "button_Ödeme";
            this.button_Ödeme.Size = new System.Drawing.Size(157, 56);
            this.button_Ödeme.TabIndex = 12;
            this.button_Ödeme.Text = "Kredikartı ile Ödeme";
            this.button_Ödeme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Ödeme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Ödeme.UseVisualStyleBackColor = true;
            this.button_Ödeme.Visible = false;
            this.button_Ödeme.Click += new System.EventHandler(this.button_Ödeme_Click);
            // 
            // Form_Lisans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 458);
            this.Controls.Add(this.button_Ödeme);
            this.Controls.Add(this.label_Lisans);
            this.Controls.Add(this.button_Kapat);
            this.Controls.Add(this.pictureBox_TeknikDestek);
            this.Controls.Add(this.richTextBox_Lisans);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Lisans";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CyvaTra Lisans Bilgisi";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Lisans_FormClosing);
            this.Load += new System.EventHandler(this.Form_Lisans_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TeknikDestek)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox richTextBox_Lisans;
        private System.Windows.Forms.PictureBox pictureBox_TeknikDestek;
        private System.Windows.Forms.Button button_Kapat;
        private System.Windows.Forms.Label label_Lisans;
        private System.Windows.Forms.Button button_Ödeme;
    }
}
