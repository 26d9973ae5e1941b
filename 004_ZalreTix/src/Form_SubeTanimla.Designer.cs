namespace ZalreTix
{
    partial class Form_SubeTanimla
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SubeTanimla));
            this.button_kaydet = new System.Windows.Forms.Button();
            this.groupBox_sube = new System.Windows.Forms.GroupBox();
            this.label_firmaad_text = new System.Windows.Forms.Label();
            this.label_firmaad = new System.Windows.Forms.Label();
            this.button_firmaid = new System.Windows.Forms.Button();
            this.textBox_firmaid = new System.Windows.Forms.TextBox();
            this.label_firmaid = new System.Windows.Forms.Label();
            this.listView_sube = new System.Windows.Forms.ListView();
            this.ımageList_sube = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_sube.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_kaydet
            // 
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(13, 154);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(266, 87);
            this.button_kaydet.TabIndex = 16;
            this.button_kaydet.Text = "KAYDET";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // groupBox_sube
            // 
            this.groupBox_sube.Controls.Add(this.label_firmaad_text);
            this.groupBox_sube.Controls.Add(this.label_firmaad);
            this.groupBox_sube.Controls.Add(this.button_firmaid);
            this.groupBox_sube.Controls.Add(this.textBox_firmaid);
            this.groupBox_sube.Controls.Add(this.label_firmaid);
            this.groupBox_sube.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_sube.Location = new System.Drawing.Point(13, 12);
            this.groupBox_sube.Name = "groupBox_sube";
            this.groupBox_sube.Size = new System.Drawing.Size(265, 136);
            this.groupBox_sube.TabIndex = 15;
            this.groupBox_sube.TabStop = false;
            this.groupBox_sube.Text = "Şube Ekle";
            // 
            // label_firmaad_text
            // 
            this.label_firmaad_text.AutoSize = true;
            this.label_firmaad_text.Location = new System.Drawing.Point(73, 50);
            this.label_firmaad_text.Name = "label_firmaad_text";
            this.label_firmaad_text.Size = new System.Drawing.Size(0, 13);
            this.label_firmaad_text.TabIndex = 4;
            // 
            // label_firmaad
            // 
            this.label_firmaad.AutoSize = true;
            this.label_firmaad.Location = new System.Drawing.Point(9, 50);
            this.label_firmaad.Name = "label_firmaad";
            this.label_firmaad.Size = new System.Drawing.Size(64, 13);
            this.label_firmaad.TabIndex = 3;
            this.label_firmaad.Text = "Firma Ad :";
            // 
            // button_firmaid
            // 
            this.button_firmaid.Location = new System.Drawing.Point(195, 17);
            this.button_firmaid.Name = "button_firmaid";
            this.button_firmaid.Size = new System.Drawing.Size(64, 23);
            this.button_firmaid.TabIndex = 2;
            this.button_firmaid.Text = "Bul";
            this.button_firmaid.UseVisualStyleBackColor = true;
            this.button_firmaid.Click += new System.EventHandler(this.button_firmaid_Click);
            // 
            // textBox_firmaid
            // 
            this.textBox_firmaid.Location = new System.Drawing.Point(76, 19);
            this.textBox_firmaid.Name = "textBox_firmaid";
            this.textBox_firmaid.Size = new System.Drawing.Size(113, 20);
            this.textBox_firmaid.TabIndex = 1;
            // 
            // label_firmaid
            // 
            this.label_firmaid.AutoSize = true;
            this.label_firmaid.Location = new System.Drawing.Point(9, 22);
            this.label_firmaid.Name = "label_firmaid";
            this.label_firmaid.Size = new System.Drawing.Size(62, 13);
            this.label_firmaid.TabIndex = 0;
            this.label_firmaid.Text = "Firma ID :";
            // 
            // listView_sube
            // 
            this.listView_sube.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.listView_sube.LargeImageList = this.ımageList_sube;
            this.listView_sube.Location = new System.Drawing.Point(289, 12);
            this.listView_sube.MultiSelect = false;
            this.listView_sube.Name = "listView_sube";
            this.listView_sube.Size = new System.Drawing.Size(432, 228);
            this.listView_sube.TabIndex = 17;
            this.listView_sube.UseCompatibleStateImageBehavior = false;
            this.listView_sube.SelectedIndexChanged += new System.EventHandler(this.listView_sube_SelectedIndexChanged);
            // 
            // ımageList_sube
            // 
            this.ımageList_sube.Images.AddStrip(new System.Drawing.Bitmap(16 * 3, 16));
            this.ımageList_sube.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_sube.Images.SetKeyName(0, "ekle.png");
            this.ımageList_sube.Images.SetKeyName(1, "sil.png");
            this.ımageList_sube.Images.SetKeyName(2, "firma.png");
            // 
            // Form_SubeTanimla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 252);
            this.Controls.Add(this.button_kaydet);
            this.Controls.Add(this.groupBox_sube);
            this.Controls.Add(this.listView_sube);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_SubeTanimla";
            this.Text = "Şube Tanımla";
            this.Load += new System.EventHandler(this.Form_SubeTanimla_Load);
            this.groupBox_sube.ResumeLayout(false);
            this.groupBox_sube.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.GroupBox groupBox_sube;
        private System.Windows.Forms.Button button_firmaid;
        private System.Windows.Forms.TextBox textBox_firmaid;
        private System.Windows.Forms.Label label_firmaid;
        private System.Windows.Forms.ListView listView_sube;
        private System.Windows.Forms.Label label_firmaad_text;
        private System.Windows.Forms.Label label_firmaad;
        private System.Windows.Forms.ImageList ımageList_sube;
    }
}
