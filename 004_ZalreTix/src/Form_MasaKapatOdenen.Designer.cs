namespace ZalreTix
{
    partial class Form_MasaKapatOdenen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MasaKapatOdenen));
            this.listView_odenen_siparisler = new System.Windows.Forms.ListView();
            this.ımageList_urun = new System.Windows.Forms.ImageList(this.components);
            this.button_kapat = new System.Windows.Forms.Button();
            this.button_yazdir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView_odenen_siparisler
            // 
            this.listView_odenen_siparisler.LargeImageList = this.ımageList_urun;
            this.listView_odenen_siparisler.Location = new System.Drawing.Point(12, 12);
            this.listView_odenen_siparisler.Name = "listView_odenen_siparisler";
            this.listView_odenen_siparisler.Size = new System.Drawing.Size(697, 351);
            this.listView_odenen_siparisler.TabIndex = 1;
            this.listView_odenen_siparisler.UseCompatibleStateImageBehavior = false;
            this.listView_odenen_siparisler.SelectedIndexChanged += new System.EventHandler(this.listView_odenen_siparisler_SelectedIndexChanged);
            // 
            // ımageList_urun
            // 
            this.ımageList_urun.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ımageList_urun.ImageSize = new System.Drawing.Size(64, 64);
            this.ımageList_urun.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button_kapat
            // 
            this.button_kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kapat.Location = new System.Drawing.Point(573, 369);
            this.button_kapat.Name = "button_kapat";
            this.button_kapat.Size = new System.Drawing.Size(136, 64);
            this.button_kapat.TabIndex = 2;
            this.button_kapat.Text = "KAPAT";
            this.button_kapat.UseVisualStyleBackColor = true;
            this.button_kapat.Click += new System.EventHandler(this.button_kapat_Click);
            // 
            // button_yazdir
            // 
            this.button_yazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yazdir.Location = new System.Drawing.Point(12, 369);
            this.button_yazdir.Name = "button_yazdir";
            this.button_yazdir.Size = new System.Drawing.Size(136, 64);
            this.button_yazdir.TabIndex = 3;
            this.button_yazdir.Text = "YAZDIR";
            this.button_yazdir.UseVisualStyleBackColor = true;
            this.button_yazdir.Click += new System.EventHandler(this.button_yazdir_Click);
            // 
            // Form_MasaKapatOdenen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(721, 440);
            this.Controls.Add(this.button_yazdir);
            this.Controls.Add(this.button_kapat);
            this.Controls.Add(this.listView_odenen_siparisler);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MasaKapatOdenen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ödenen Siparişler";
            this.Load += new System.EventHandler(this.Form_MasaKapatOdenen_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listView_odenen_siparisler;
        private System.Windows.Forms.Button button_kapat;
        private System.Windows.Forms.ImageList ımageList_urun;
        private System.Windows.Forms.Button button_yazdir;
    }
}
