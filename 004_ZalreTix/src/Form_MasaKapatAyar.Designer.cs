namespace ZalreTix
{
    partial class Form_MasaKapatAyar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MasaKapatAyar));
            this.comboBox_odemetipi = new System.Windows.Forms.ComboBox();
            this.label_odemetipi = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox_odemetipi
            // 
            this.comboBox_odemetipi.FormattingEnabled = true;
            this.comboBox_odemetipi.Location = new System.Drawing.Point(130, 12);
            this.comboBox_odemetipi.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_odemetipi.Name = "comboBox_odemetipi";
            this.comboBox_odemetipi.Size = new System.Drawing.Size(289, 24);
            this.comboBox_odemetipi.TabIndex = 12;
            // 
            // label_odemetipi
            // 
            this.label_odemetipi.AutoSize = true;
            this.label_odemetipi.Location = new System.Drawing.Point(18, 15);
            this.label_odemetipi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_odemetipi.Name = "label_odemetipi";
            this.label_odemetipi.Size = new System.Drawing.Size(114, 17);
            this.label_odemetipi.TabIndex = 13;
            this.label_odemetipi.Text = "Ödeme Şekli : ";
            // 
            // button_kaydet
            // 
            this.button_kaydet.Location = new System.Drawing.Point(426, 10);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(132, 27);
            this.button_kaydet.TabIndex = 14;
            this.button_kaydet.Text = "Kaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // Form_MasaKapatAyar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(575, 46);
            this.Controls.Add(this.button_kaydet);
            this.Controls.Add(this.label_odemetipi);
            this.Controls.Add(this.comboBox_odemetipi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MasaKapatAyar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Masa Ödeme Ayar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_MasaKapatAyar_FormClosing);
            this.Load += new System.EventHandler(this.Form_MasaKapatAyar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox_odemetipi;
        private System.Windows.Forms.Label label_odemetipi;
        private System.Windows.Forms.Button button_kaydet;
    }
}
