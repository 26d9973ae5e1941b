namespace ZalreTixTeknikDestek
{
    partial class Form_TeknikDestek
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

        private System.Windows.Forms.TextBox textBox_TeknikDestekMesaj;
        private System.Windows.Forms.Label label_AnyDesk;
        private System.Windows.Forms.Label label_Ammyy;
        private System.Windows.Forms.Label label_Alpemix;
        private System.Windows.Forms.Label label_AeroAdmin;
        private System.Windows.Forms.Label label_TeamViewer;
        private System.Windows.Forms.Button button_teknikdestek;
        private System.Windows.Forms.PictureBox pictureBox_TeamViewer;
        private System.Windows.Forms.GroupBox groupBox_programlar;
        private System.Windows.Forms.PictureBox pictureBox_AnyDesk;
        private System.Windows.Forms.PictureBox pictureBox_Ammyy;
        private System.Windows.Forms.PictureBox pictureBox_Alpemix;
        private System.Windows.Forms.PictureBox pictureBox_AeroAdmin;
        private System.Windows.Forms.GroupBox groupBox_talep;
        private System.Windows.Forms.GroupBox groupBox_yardimci;
        private System.Windows.Forms.Label label_update;
        private System.Windows.Forms.PictureBox pictureBox_update;
        private System.Windows.Forms.Label label_tamir;
        private System.Windows.Forms.PictureBox pictureBox_tamir;
        private System.Windows.Forms.ComboBox comboBox_TeknikDestekMesaj;

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_TeknikDestek));
            this.textBox_TeknikDestekMesaj = new System.Windows.Forms.TextBox();
            this.label_AnyDesk = new System.Windows.Forms.Label();
            this.label_Ammyy = new System.Windows.Forms.Label();
            this.label_Alpemix = new System.Windows.Forms.Label();
            this.label_AeroAdmin = new System.Windows.Forms.Label();
            this.label_TeamViewer = new System.Windows.Forms.Label();
            this.button_teknikdestek = new System.Windows.Forms.Button();
            this.groupBox_programlar = new System.Windows.Forms.GroupBox();
            this.pictureBox_TeamViewer = new System.Windows.Forms.PictureBox();
            this.pictureBox_AnyDesk = new System.Windows.Forms.PictureBox();
            this.pictureBox_Ammyy = new System.Windows.Forms.PictureBox();
            this.pictureBox_Alpemix = new System.Windows.Forms.PictureBox();
            this.pictureBox_AeroAdmin = new System.Windows.Forms.PictureBox();
            this.groupBox_talep = new System.Windows.Forms.GroupBox();
            this.comboBox_TeknikDestekMesaj = new System.Windows.Forms.ComboBox();
            this.groupBox_yardimci = new System.Windows.Forms.GroupBox();
            this.label_tamir = new System.Windows.Forms.Label();
            this.pictureBox_tamir = new System.Windows.Forms.PictureBox();
            this.label_update = new System.Windows.Forms.Label();
            this.pictureBox_update = new System.Windows.Forms.PictureBox();
            this.groupBox_programlar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TeamViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AnyDesk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Ammyy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Alpemix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AeroAdmin)).BeginInit();
            this.groupBox_talep.SuspendLayout();
            this.groupBox_yardimci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_tamir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_update)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox_TeknikDestekMesaj
            // 
            this.textBox_TeknikDestekMesaj.Enabled = false;
            this.textBox_TeknikDestekMesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_TeknikDestekMesaj.ForeColor = System.Drawing.Color.SteelBlue;
            this.textBox_TeknikDestekMesaj.Location = new System.Drawing.Point(6, 68);
            this.textBox_TeknikDestekMesaj.MaxLength = 300;
            this.textBox_TeknikDestekMesaj.Multiline = true;
            this.textBox_TeknikDestekMesaj.Name = "textBox_TeknikDestekMesaj";
            this.textBox_TeknikDestekMesaj.Size = new System.Drawing.Size(506, 141);
            this.textBox_TeknikDestekMesaj.TabIndex = 0;
            this.textBox_TeknikDestekMesaj.Text = "Teknik Sorununuzu Lütfen Seçiniz";
            this.textBox_TeknikDestekMesaj.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_teknikdestek_MouseClick);
            this.textBox_TeknikDestekMesaj.TextChanged += new System.EventHandler(this.textBox_teknikdestek_TextChanged);
            // 
            // label_AnyDesk
            // 
            this.label_AnyDesk.AutoSize = true;
            this.label_AnyDesk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(2)))), ((int)(((byte)(5)))));
            this.label_AnyDesk.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_AnyDesk.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_AnyDesk.Location = new System.Drawing.Point(566, 162);
            this.label_AnyDesk.Name = "label_AnyDesk";
            this.label_AnyDesk.Size = new System.Drawing.Size(102, 22);
            this.label_AnyDesk.TabIndex = 9;
            this.label_AnyDesk.Text = "5. AnyDesk";
            this.label_AnyDesk.Click += new System.EventHandler(this.label_AnyDesk_Click);
            // 
            // label_Ammyy
            // 
            this.label_Ammyy.AutoSize = true;
            this.label_Ammyy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(163)))), ((int)(((byte)(136)))));
            this.label_Ammyy.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Ammyy.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_Ammyy.Location = new System.Drawing.Point(433, 162);
            this.label_Ammyy.Name = "label_Ammyy";
            this.label_Ammyy.Size = new System.Drawing.Size(88, 22);
            this.label_Ammyy.TabIndex = 8;
            this.label_Ammyy.Text = "4. Ammyy";
            this.label_Ammyy.Click += new System.EventHandler(this.label_Ammyy_Click);
            // 
            // label_Alpemix
            // 
            this.label_Alpemix.AutoSize = true;
            this.label_Alpemix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(209)))), ((int)(((byte)(244)))));
            this.label_Alpemix.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_Alpemix.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_Alpemix.Location = new System.Drawing.Point(295, 162);
            this.label_Alpemix.Name = "label_Alpemix";
            this.label_Alpemix.Size = new System.Drawing.Size(93, 22);
            this.label_Alpemix.TabIndex = 7;
            this.label_Alpemix.Text = "3. Alpemix";
            this.label_Alpemix.Click += new System.EventHandler(this.label_Alpemix_Click);
            // 
            // label_AeroAdmin
            // 
            this.label_AeroAdmin.AutoSize = true;
            this.label_AeroAdmin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(43)))), ((int)(((byte)(33)))));
            this.label_AeroAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_AeroAdmin.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_AeroAdmin.Location = new System.Drawing.Point(150, 162);
            this.label_AeroAdmin.Name = "label_AeroAdmin";
            this.label_AeroAdmin.Size = new System.Drawing.Size(118, 22);
            this.label_AeroAdmin.TabIndex = 6;
            this.label_AeroAdmin.Text = "2. AeroAdmin";
            this.label_AeroAdmin.Click += new System.EventHandler(this.label_AeroAdmin_Click);
            // 
            // label_TeamViewer
            // 
            this.label_TeamViewer.AutoSize = true;
            this.label_TeamViewer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(113)))), ((int)(((byte)(212)))));
            this.label_TeamViewer.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_TeamViewer.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_TeamViewer.Location = new System.Drawing.Point(6, 162);
            this.label_TeamViewer.Name = "label_TeamViewer";
            this.label_TeamViewer.Size = new System.Drawing.Size(131, 22);
            this.label_TeamViewer.TabIndex = 5;
            this.label_TeamViewer.Text = "1. TeamViewer";
            this.label_TeamViewer.Click += new System.EventHandler(this.label_TeamViewer_Click);
            // 
            // button_teknikdestek
            // 
            this.button_teknikdestek.BackColor = System.Drawing.SystemColors.Control;
            this.button_teknikdestek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_teknikdestek.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_teknikdestek.ForeColor = System.Drawing.Color.SteelBlue;
            this.button_teknikdestek.Location = new System.Drawing.Point(518, 20);
            this.button_teknikdestek.Name = "button_teknikdestek";
            this.button_teknikdestek.Size = new System.Drawing.Size(164, 189);
            this.button_teknikdestek.TabIndex = 1;
            this.button_teknikdestek.Text = "Yardım Talebi Gönder";
            this.button_teknikdestek.UseVisualStyleBackColor = false;
            this.button_teknikdestek.Click += new System.EventHandler(this.button_teknikdestek_Click);
            // 
            // groupBox_programlar
            // 
            this.groupBox_programlar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_programlar.Controls.Add(this.label_AnyDesk);
            this.groupBox_programlar.Controls.Add(this.label_Ammyy);
            this.groupBox_programlar.Controls.Add(this.label_Alpemix);
            this.groupBox_programlar.Controls.Add(this.label_AeroAdmin);
            this.groupBox_programlar.Controls.Add(this.label_TeamViewer);
            this.groupBox_programlar.Controls.Add(this.pictureBox_TeamViewer);
            this.groupBox_programlar.Controls.Add(this.pictureBox_AnyDesk);
            this.groupBox_programlar.Controls.Add(this.pictureBox_Ammyy);
            this.groupBox_programlar.Controls.Add(this.pictureBox_Alpemix);
            this.groupBox_programlar.Controls.Add(this.pictureBox_AeroAdmin);
            this.groupBox_programlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_programlar.Location = new System.Drawing.Point(11, 6);
            this.groupBox_programlar.Name = "groupBox_programlar";
            this.groupBox_programlar.Size = new System.Drawing.Size(688, 193);
            this.groupBox_programlar.TabIndex = 6;
            this.groupBox_programlar.TabStop = false;
            this.groupBox_programlar.Text = "Uzaktan Yardım Programları";
            // 
            // pictureBox_TeamViewer
            // 
            this.pictureBox_TeamViewer.Image = global::ZalreTixTeknikDestek.Properties.Resources.TeamViewer;
            this.pictureBox_TeamViewer.Location = new System.Drawing.Point(6, 29);
            this.pictureBox_TeamViewer.Name = "pictureBox_TeamViewer";
            this.pictureBox_TeamViewer.Size = new System.Drawing.Size(130, 130);
            this.pictureBox_TeamViewer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_TeamViewer.TabIndex = 0;
            this.pictureBox_TeamViewer.TabStop = false;
            this.pictureBox_TeamViewer.Click += new System.EventHandler(this.pictureBox_TeamViewer_Click);
            // 
            // pictureBox_AnyDesk
            // 
            this.pictureBox_AnyDesk.Image = global::ZalreTixTeknikDestek.Properties.Resources.AnyDesk;
            this.pictureBox_AnyDesk.Location = new System.Drawing.Point(550, 29);
            this.pictureBox_AnyDesk.Name = "pictureBox_AnyDesk";
            this.pictureBox_AnyDesk.Size = new System.Drawing.Size(130, 130);
            this.pictureBox_AnyDesk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_AnyDesk.TabIndex = 4;
            this.pictureBox_AnyDesk.TabStop = false;
            this.pictureBox_AnyDesk.Click += new System.EventHandler(this.pictureBox_AnyDesk_Click);
            // 
            // pictureBox_Ammyy
            // 
            this.pictureBox_Ammyy.Image = global::ZalreTixTeknikDestek.Properties.Resources.Ammyy;
            this.pictureBox_Ammyy.Location = new System.Drawing.Point(414, 29);
            this.pictureBox_Ammyy.Name = "pictureBox_Ammyy";
            this.pictureBox_Ammyy.Size = new System.Drawing.Size(130, 130);
            this.pictureBox_Ammyy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Ammyy.TabIndex = 3;
            this.pictureBox_Ammyy.TabStop = false;
            this.pictureBox_Ammyy.Click += new System.EventHandler(this.pictureBox_Ammyy_Click);
            // 
            // pictureBox_Alpemix
            // 
            this.pictureBox_Alpemix.Image = global::ZalreTixTeknikDestek.Properties.Resources.Alpemix;
            this.pictureBox_Alpemix.Location = new System.Drawing.Point(278, 29);
            this.pictureBox_Alpemix.Name = "pictureBox_Alpemix";
            this.pictureBox_Alpemix.Size = new System.Drawing.Size(130, 130);
            this.pictureBox_Alpemix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Alpemix.TabIndex = 2;
            this.pictureBox_Alpemix.TabStop = false;
            this.pictureBox_Alpemix.Click += new System.EventHandler(this.pictureBox_Alpemix_Click);
            // 
            // pictureBox_AeroAdmin
            // 
            this.pictureBox_AeroAdmin.Image = global::ZalreTixTeknikDestek.Properties.Resources.AeroAdmin;
            this.pictureBox_AeroAdmin.Location = new System.Drawing.Point(142, 29);
            this.pictureBox_AeroAdmin.Name = "pictureBox_AeroAdmin";
            this.pictureBox_AeroAdmin.Size = new System.Drawing.Size(130, 130);
            this.pictureBox_AeroAdmin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_AeroAdmin.TabIndex = 1;
            this.pictureBox_AeroAdmin.TabStop = false;
            this.pictureBox_AeroAdmin.Click += new System.EventHandler(this.pictureBox_AeroAdmin_Click);
            // 
            // groupBox_talep
            // 
            this.groupBox_talep.Controls.Add(this.comboBox_TeknikDestekMesaj);
            this.groupBox_talep.Controls.Add(this.textBox_TeknikDestekMesaj);
            this.groupBox_talep.Controls.Add(this.button_teknikdestek);
            this.groupBox_talep.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_talep.Location = new System.Drawing.Point(11, 205);
            this.groupBox_talep.Name = "groupBox_talep";
            this.groupBox_talep.Size = new System.Drawing.Size(688, 215);
            this.groupBox_talep.TabIndex = 7;
            this.groupBox_talep.TabStop = false;
            this.groupBox_talep.Text = "Destek Talep Mesajı";
            // 
            // comboBox_TeknikDestekMesaj
            // 
            this.comboBox_TeknikDestekMesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBox_TeknikDestekMesaj.ForeColor = System.Drawing.Color.Red;
            this.comboBox_TeknikDestekMesaj.FormattingEnabled = true;
            this.comboBox_TeknikDestekMesaj.Location = new System.Drawing.Point(6, 29);
            this.comboBox_TeknikDestekMesaj.Name = "comboBox_TeknikDestekMesaj";
            this.comboBox_TeknikDestekMesaj.Size = new System.Drawing.Size(506, 33);
            this.comboBox_TeknikDestekMesaj.TabIndex = 2;
            this.comboBox_TeknikDestekMesaj.Text = "Teknik Destek Talebinizi Seçiniz !";
            this.comboBox_TeknikDestekMesaj.SelectedIndexChanged += new System.EventHandler(this.comboBox_TeknikDestekMesaj_SelectedIndexChanged);
            // 
            // groupBox_yardimci
            // 
            this.groupBox_yardimci.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_yardimci.Controls.Add(this.label_tamir);
            this.groupBox_yardimci.Controls.Add(this.pictureBox_tamir);
            this.groupBox_yardimci.Controls.Add(this.label_update);
            this.groupBox_yardimci.Controls.Add(this.pictureBox_update);
            this.groupBox_yardimci.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_yardimci.Location = new System.Drawing.Point(11, 426);
            this.groupBox_yardimci.Name = "groupBox_yardimci";
            this.groupBox_yardimci.Size = new System.Drawing.Size(688, 189);
            this.groupBox_yardimci.TabIndex = 8;
            this.groupBox_yardimci.TabStop = false;
            this.groupBox_yardimci.Text = "Yardımcı Araçlar";
            // 
            // label_tamir
            // 
            this.label_tamir.AutoSize = true;
            this.label_tamir.BackColor = System.Drawing.SystemColors.Control;
            this.label_tamir.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_tamir.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label_tamir.Location = new System.Drawing.Point(179, 162);
            this.label_tamir.Name = "label_tamir";
            this.label_tamir.Size = new System.Drawing.Size(102, 22);
            this.label_tamir.TabIndex = 9;
            this.label_tamir.Text = "Tamir Aracı";
            this.label_tamir.Click += new System.EventHandler(this.label_tamir_Click);
            // 
            // pictureBox_tamir
            // 
            this.pictureBox_tamir.Image = global::ZalreTixTeknikDestek.Properties.Resources.arac;
            this.pictureBox_tamir.Location = new System.Drawing.Point(164, 29);
            this.pictureBox_tamir.Name = "pictureBox_tamir";
            this.pictureBox_tamir.Size = new System.Drawing.Size(130, 130);
            this.pictureBox_tamir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_tamir.TabIndex = 8;
            this.pictureBox_tamir.TabStop = false;
            this.pictureBox_tamir.Click += new System.EventHandler(this.pictureBox_tamir_Click);
            // 
            // label_update
            // 
            this.label_update.AutoSize = true;
            this.label_update.BackColor = System.Drawing.SystemColors.Control;
            this.label_update.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_update.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label_update.Location = new System.Drawing.Point(-4, 162);
            this.label_update.Name = "label_update";
            this.label_update.Size = new System.Drawing.Size(151, 22);
            this.label_update.TabIndex = 7;
            this.label_update.Text = "Güncelleme Aracı";
            this.label_update.Click += new System.EventHandler(this.label_update_Click);
            // 
            // pictureBox_update
            // 
            this.pictureBox_update.Image = global::ZalreTixTeknikDestek.Properties.Resources.update;
            this.pictureBox_update.Location = new System.Drawing.Point(6, 29);
            this.pictureBox_update.Name = "pictureBox_update";
            this.pictureBox_update.Size = new System.Drawing.Size(130, 130);
            this.pictureBox_update.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_update.TabIndex = 6;
            this.pictureBox_update.TabStop = false;
            this.pictureBox_update.Click += new System.EventHandler(this.pictureBox_update_Click);
            // 
            // Form_TeknikDestek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(708, 622);
            this.Controls.Add(this.groupBox_yardimci);
            this.Controls.Add(this.groupBox_programlar);
            this.Controls.Add(this.groupBox_talep);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_TeknikDestek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CyvaTra Teknik Destek";
            this.Load += new System.EventHandler(this.Form_TeknikDestek_Load);
            this.groupBox_programlar.ResumeLayout(false);
            this.groupBox_programlar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_TeamViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AnyDesk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Ammyy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Alpemix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AeroAdmin)).EndInit();
            this.groupBox_talep.ResumeLayout(false);
            this.groupBox_talep.PerformLayout();
            this.groupBox_yardimci.ResumeLayout(false);
            this.groupBox_yardimci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_tamir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_update)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
