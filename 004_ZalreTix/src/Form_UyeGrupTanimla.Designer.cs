namespace ZalreTix
{
    partial class Form_UyeGrupTanimla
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_UyeGrupTanimla));
            this.listView_grup = new System.Windows.Forms.ListView();
            this.ımageList_grup = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_grup = new System.Windows.Forms.GroupBox();
            this.label_bonusorani_yuzde = new System.Windows.Forms.Label();
            this.label_iskontoorani_yuzde = new System.Windows.Forms.Label();
            this.label_bonusorani = new System.Windows.Forms.Label();
            this.label_iskontoorani = new System.Windows.Forms.Label();
            this.label_uyegruptanim = new System.Windows.Forms.Label();
            this.textBox_bonusorani = new System.Windows.Forms.TextBox();
            this.textBox_iskontoorani = new System.Windows.Forms.TextBox();
            this.textBox_uyegruptanim = new System.Windows.Forms.TextBox();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.dataGridView_urunler = new System.Windows.Forms.DataGridView();
            this.groupBox_grup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_urunler)).BeginInit();
            this.SuspendLayout();
            // 
            // listView_grup
            // 
            this.listView_grup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_grup.LargeImageList = this.ımageList_grup;
            this.listView_grup.Location = new System.Drawing.Point(555, 12);
            this.listView_grup.Name = "listView_grup";
            this.listView_grup.Size = new System.Drawing.Size(326, 456);
            this.listView_grup.SmallImageList = this.ımageList_grup;
            this.listView_grup.TabIndex = 0;
            this.listView_grup.UseCompatibleStateImageBehavior = false;
            this.listView_grup.SelectedIndexChanged += new System.EventHandler(this.listView_grup_SelectedIndexChanged);
            // 
            // ımageList_grup
            // 
            this.ımageList_grup.Images.AddStrip(new System.Drawing.Bitmap(16 * 3, 16));
            this.ımageList_grup.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_grup.Images.SetKeyName(0, "grup.png");
            this.ımageList_grup.Images.SetKeyName(1, "ekle.png");
            this.ımageList_grup.Images.SetKeyName(2, "sil.png");
            // 
            // groupBox_grup
            // 
            this.groupBox_grup.Controls.Add(this.label_bonusorani_yuzde);
            this.groupBox_grup.Controls.Add(this.label_iskontoorani_yuzde);
            this.groupBox_grup.Controls.Add(this.label_bonusorani);
            this.groupBox_grup.Controls.Add(this.label_iskontoorani);
            this.groupBox_grup.Controls.Add(this.label_uyegruptanim);
            this.groupBox_grup.Controls.Add(this.textBox_bonusorani);
            this.groupBox_grup.Controls.Add(this.textBox_iskontoorani);
            this.groupBox_grup.Controls.Add(this.textBox_uyegruptanim);
            this.groupBox_grup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_grup.Location = new System.Drawing.Point(9, 12);
            this.groupBox_grup.Name = "groupBox_grup";
            this.groupBox_grup.Size = new System.Drawing.Size(541, 47);
            this.groupBox_grup.TabIndex = 1;
            this.groupBox_grup.TabStop = false;
            this.groupBox_grup.Text = "Üye Grup Tanımla";
            // 
            // label_bonusorani_yuzde
            // 
            this.label_bonusorani_yuzde.AutoSize = true;
            this.label_bonusorani_yuzde.Location = new System.Drawing.Point(513, 22);
            this.label_bonusorani_yuzde.Name = "label_bonusorani_yuzde";
            this.label_bonusorani_yuzde.Size = new System.Drawing.Size(16, 13);
            this.label_bonusorani_yuzde.TabIndex = 2;
            this.label_bonusorani_yuzde.Text = "%";
            // 
            // label_iskontoorani_yuzde
            // 
            this.label_iskontoorani_yuzde.AutoSize = true;
            this.label_iskontoorani_yuzde.Location = new System.Drawing.Point(339, 22);
            this.label_iskontoorani_yuzde.Name = "label_iskontoorani_yuzde";
            this.label_iskontoorani_yuzde.Size = new System.Drawing.Size(16, 13);
            this.label_iskontoorani_yuzde.TabIndex = 2;
            this.label_iskontoorani_yuzde.Text = "%";
            // 
            // label_bonusorani
            // 
            this.label_bonusorani.AutoSize = true;
            this.label_bonusorani.Location = new System.Drawing.Point(361, 22);
            this.label_bonusorani.Name = "label_bonusorani";
            this.label_bonusorani.Size = new System.Drawing.Size(84, 13);
            this.label_bonusorani.TabIndex = 1;
            this.label_bonusorani.Text = "Bonus Oranı :";
            // 
            // label_iskontoorani
            // 
            this.label_iskontoorani.AutoSize = true;
            this.label_iskontoorani.Location = new System.Drawing.Point(179, 22);
            this.label_iskontoorani.Name = "label_iskontoorani";
            this.label_iskontoorani.Size = new System.Drawing.Size(91, 13);
            this.label_iskontoorani.TabIndex = 1;
            this.label_iskontoorani.Text = "İskonto Oranı :";
            // 
            // label_uyegruptanim
            // 
            this.label_uyegruptanim.AutoSize = true;
            this.label_uyegruptanim.Location = new System.Drawing.Point(6, 22);
            this.label_uyegruptanim.Name = "label_uyegruptanim";
            this.label_uyegruptanim.Size = new System.Drawing.Size(64, 13);
            this.label_uyegruptanim.TabIndex = 1;
            this.label_uyegruptanim.Text = "Grup Adı :";
            // 
            // textBox_bonusorani
            // 
            this.textBox_bonusorani.Location = new System.Drawing.Point(451, 19);
            this.textBox_bonusorani.Name = "textBox_bonusorani";
            this.textBox_bonusorani.Size = new System.Drawing.Size(56, 20);
            this.textBox_bonusorani.TabIndex = 0;
            this.textBox_bonusorani.Text = "0";
            this.textBox_bonusorani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_bonusorani_KeyPress);
            // 
            // textBox_iskontoorani
            // 
            this.textBox_iskontoorani.Location = new System.Drawing.Point(276, 19);
            this.textBox_iskontoorani.Name = "textBox_iskontoorani";
            this.textBox_iskontoorani.Size = new System.Drawing.Size(57, 20);
            this.textBox_iskontoorani.TabIndex = 0;
            this.textBox_iskontoorani.Text = "0";
            this.textBox_iskontoorani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_iskontoorani_KeyPress);
            // 
            // textBox_uyegruptanim
            // 
            this.textBox_uyegruptanim.Location = new System.Drawing.Point(76, 19);
            this.textBox_uyegruptanim.Name = "textBox_uyegruptanim";
            this.textBox_uyegruptanim.Size = new System.Drawing.Size(97, 20);
            this.textBox_uyegruptanim.TabIndex = 0;
            this.textBox_uyegruptanim.TextChanged += new System.EventHandler(this.textBox_uyegruptanim_TextChanged);
            this.textBox_uyegruptanim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_uyegruptanim_KeyPress);
            // 
            // button_kaydet
            // 
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(9, 392);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(541, 76);
            this.button_kaydet.TabIndex = 2;
            this.button_kaydet.Text = "KAYDET";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // dataGridView_urunler
            // 
            this.dataGridView_urunler.AllowUserToAddRows = false;
            this.dataGridView_urunler.AllowUserToDeleteRows = false;
            this.dataGridView_urunler.AllowUserToResizeColumns = false;
            this.dataGridView_urunler.AllowUserToResizeRows = false;
            this.dataGridView_urunler.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_urunler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_urunler.Location = new System.Drawing.Point(9, 65);
            this.dataGridView_urunler.Name = "dataGridView_urunler";
            this.dataGridView_urunler.RowHeadersVisible = false;
            this.dataGridView_urunler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_urunler.Size = new System.Drawing.Size(541, 321);
            this.dataGridView_urunler.TabIndex = 3;
            // 
            // Form_UyeGrupTanimla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(893, 480);
            this.Controls.Add(this.dataGridView_urunler);
            this.Controls.Add(this.button_kaydet);
            this.Controls.Add(this.groupBox_grup);
            this.Controls.Add(this.listView_grup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_UyeGrupTanimla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Üye Grup Tanımla";
            this.Load += new System.EventHandler(this.Form_UyeGrupTanimla_Load);
            this.groupBox_grup.ResumeLayout(false);
            this.groupBox_grup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_urunler)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView_grup;
        private System.Windows.Forms.ImageList ımageList_grup;
        private System.Windows.Forms.GroupBox groupBox_grup;
        private System.Windows.Forms.Label label_bonusorani_yuzde;
        private System.Windows.Forms.Label label_iskontoorani_yuzde;
        private System.Windows.Forms.Label label_bonusorani;
        private System.Windows.Forms.Label label_iskontoorani;
        private System.Windows.Forms.Label label_uyegruptanim;
        private System.Windows.Forms.TextBox textBox_bonusorani;
        private System.Windows.Forms.TextBox textBox_iskontoorani;
        private System.Windows.Forms.TextBox textBox_uyegruptanim;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.DataGridView dataGridView_urunler;
    }
}
