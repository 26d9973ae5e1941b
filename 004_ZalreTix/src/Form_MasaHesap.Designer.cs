namespace ZalreTix
{
    partial class Form_MasaHesap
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MasaHesap));
            this.groupBox_altmasa = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel_altmasa = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox_altmasabilgi = new System.Windows.Forms.GroupBox();
            this.label_masa_toplam = new System.Windows.Forms.Label();
            this.label_masa_toplam_text = new System.Windows.Forms.Label();
            this.groupBox_altmasa.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_altmasa
            // 
            this.groupBox_altmasa.Controls.Add(this.flowLayoutPanel_altmasa);
            this.groupBox_altmasa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_altmasa.Location = new System.Drawing.Point(12, 12);
            this.groupBox_altmasa.Name = "groupBox_altmasa";
            this.groupBox_altmasa.Size = new System.Drawing.Size(250, 432);
            this.groupBox_altmasa.TabIndex = 1;
            this.groupBox_altmasa.TabStop = false;
            this.groupBox_altmasa.Text = "Çoklu Masa Hesapları";
            // 
            // flowLayoutPanel_altmasa
            // 
            this.flowLayoutPanel_altmasa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_altmasa.Location = new System.Drawing.Point(3, 22);
            this.flowLayoutPanel_altmasa.Name = "flowLayoutPanel_altmasa";
            this.flowLayoutPanel_altmasa.Size = new System.Drawing.Size(244, 407);
            this.flowLayoutPanel_altmasa.TabIndex = 2;
            // 
            // groupBox_altmasabilgi
            // 
            this.groupBox_altmasabilgi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_altmasabilgi.Location = new System.Drawing.Point(268, 12);
            this.groupBox_altmasabilgi.Name = "groupBox_altmasabilgi";
            this.groupBox_altmasabilgi.Size = new System.Drawing.Size(273, 457);
            this.groupBox_altmasabilgi.TabIndex = 2;
            this.groupBox_altmasabilgi.TabStop = false;
            this.groupBox_altmasabilgi.Text = "Seçili Masa Bilgileri";
            // 
            // label_masa_toplam
            // 
            this.label_masa_toplam.AutoSize = true;
            this.label_masa_toplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_masa_toplam.ForeColor = System.Drawing.Color.Red;
            this.label_masa_toplam.Location = new System.Drawing.Point(155, 447);
            this.label_masa_toplam.Name = "label_masa_toplam";
            this.label_masa_toplam.Size = new System.Drawing.Size(86, 25);
            this.label_masa_toplam.TabIndex = 3;
            this.label_masa_toplam.Text = "0.00 TL";
            this.label_masa_toplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_masa_toplam_text
            // 
            this.label_masa_toplam_text.AutoSize = true;
            this.label_masa_toplam_text.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_masa_toplam_text.ForeColor = System.Drawing.Color.Red;
            this.label_masa_toplam_text.Location = new System.Drawing.Point(7, 447);
            this.label_masa_toplam_text.Name = "label_masa_toplam_text";
            this.label_masa_toplam_text.Size = new System.Drawing.Size(154, 25);
            this.label_masa_toplam_text.TabIndex = 4;
            this.label_masa_toplam_text.Text = "Toplam Tutar :";
            this.label_masa_toplam_text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Form_MasaHesap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(751, 481);
            this.Controls.Add(this.label_masa_toplam);
            this.Controls.Add(this.label_masa_toplam_text);
            this.Controls.Add(this.groupBox_altmasabilgi);
            this.Controls.Add(this.groupBox_altmasa);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MasaHesap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Çoklu Masa Hesap";
            this.Load += new System.EventHandler(this.Form_MasaHesap_Load);
            this.groupBox_altmasa.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_altmasa;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_altmasa;
        private System.Windows.Forms.GroupBox groupBox_altmasabilgi;
        private System.Windows.Forms.Label label_masa_toplam;
        private System.Windows.Forms.Label label_masa_toplam_text;
    }
}
