namespace ZalreTix
{
    partial class Form_MasaListe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MasaListe));
            this.listView_masa = new System.Windows.Forms.ListView();
            this.listView_masa_grup = new System.Windows.Forms.ListView();
            this.ımageList_masa = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listView_masa
            // 
            this.listView_masa.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.listView_masa.AllowDrop = true;
            this.listView_masa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_masa.AutoArrange = false;
            this.listView_masa.LargeImageList = this.ımageList_masa;
            this.listView_masa.Location = new System.Drawing.Point(129, 12);
            this.listView_masa.MultiSelect = false;
            this.listView_masa.Name = "listView_masa";
            this.listView_masa.Size = new System.Drawing.Size(558, 441);
            this.listView_masa.TabIndex = 6;
            this.listView_masa.UseCompatibleStateImageBehavior = false;
            this.listView_masa.DoubleClick += new System.EventHandler(this.listView_masa_DoubleClick);
            this.listView_masa.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView_masa_MouseUp);
            // 
            // listView_masa_grup
            // 
            this.listView_masa_grup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listView_masa_grup.LargeImageList = this.ımageList_masa;
            this.listView_masa_grup.Location = new System.Drawing.Point(9, 12);
            this.listView_masa_grup.MultiSelect = false;
            this.listView_masa_grup.Name = "listView_masa_grup";
            this.listView_masa_grup.Size = new System.Drawing.Size(113, 441);
            this.listView_masa_grup.TabIndex = 5;
            this.listView_masa_grup.UseCompatibleStateImageBehavior = false;
            this.listView_masa_grup.SelectedIndexChanged += new System.EventHandler(this.listView_masa_grup_SelectedIndexChanged);
            // 
            // ımageList_masa
            // 
            this.ımageList_masa.Images.AddStrip(new System.Drawing.Bitmap(16 * 7, 16));
            this.ımageList_masa.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_masa.Images.SetKeyName(0, "bos.png");
            this.ımageList_masa.Images.SetKeyName(1, "dolu.png");
            this.ımageList_masa.Images.SetKeyName(2, "grup.png");
            this.ımageList_masa.Images.SetKeyName(3, "rezerve.png");
            this.ımageList_masa.Images.SetKeyName(4, "adisyon.png");
            this.ımageList_masa.Images.SetKeyName(5, "beklet.png");
            this.ımageList_masa.Images.SetKeyName(6, "yenile.png");
            // 
            // Form_MasaListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 465);
            this.Controls.Add(this.listView_masa);
            this.Controls.Add(this.listView_masa_grup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_MasaListe";
            this.Text = "Masa Liste";
            this.Load += new System.EventHandler(this.Form_MasaListe_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView listView_masa;
        private System.Windows.Forms.ListView listView_masa_grup;
        private System.Windows.Forms.ImageList ımageList_masa;
    }
}
