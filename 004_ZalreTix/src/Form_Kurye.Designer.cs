namespace ZalreTix
{
    partial class Form_Kurye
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Kurye));
            this.flowLayoutPanel_Siparis = new System.Windows.Forms.FlowLayoutPanel();
            this.listView_Kurye = new System.Windows.Forms.ListView();
            this.ımageList = new System.Windows.Forms.ImageList(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.button_Kapat = new System.Windows.Forms.Button();
            this.button_mesai_giris = new System.Windows.Forms.Button();
            this.ımageList_button = new System.Windows.Forms.ImageList(this.components);
            this.button_mesai_cikis = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel_gosterim = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton_adisyonid = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_adres = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_normal = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel_Siparis
            // 
            this.flowLayoutPanel_Siparis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel_Siparis.AutoScroll = true;
            this.flowLayoutPanel_Siparis.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel_Siparis.Name = "flowLayoutPanel_Siparis";
            this.flowLayoutPanel_Siparis.Size = new System.Drawing.Size(758, 694);
            this.flowLayoutPanel_Siparis.TabIndex = 0;
            // 
            // listView_Kurye
            // 
            this.listView_Kurye.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Kurye.HideSelection = false;
            this.listView_Kurye.LargeImageList = this.ımageList;
            this.listView_Kurye.Location = new System.Drawing.Point(767, 113);
            this.listView_Kurye.Name = "listView_Kurye";
            this.listView_Kurye.Size = new System.Drawing.Size(130, 509);
            this.listView_Kurye.TabIndex = 1;
            this.listView_Kurye.UseCompatibleStateImageBehavior = false;
            this.listView_Kurye.SelectedIndexChanged += new System.EventHandler(this.listView_Kurye_SelectedIndexChanged);
            // 
            // ımageList
            // 
            this.ımageList.Images.AddStrip(new System.Drawing.Bitmap(16 * 1, 16));
            this.ımageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList.Images.SetKeyName(0, "kurye.png");
            // 
            // timer
            // 
            this.timer.Interval = 5000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // button_Kapat
            // 
            this.button_Kapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Kapat.Image = global::ZalreTix.Properties.Resources.iptal;
            this.button_Kapat.Location = new System.Drawing.Point(767, 628);
            this.button_Kapat.Name = "button_Kapat";
            this.button_Kapat.Size = new System.Drawing.Size(130, 69);
            this.button_Kapat.TabIndex = 2;
            this.button_Kapat.Text = "Kapat";
            this.button_Kapat.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button_Kapat.UseVisualStyleBackColor = true;
            this.button_Kapat.Click += new System.EventHandler(this.button_Kapat_Click);
            // 
            // button_mesai_giris
            // 
            this.button_mesai_giris.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_mesai_giris.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_mesai_giris.ImageIndex = 1;
            this.button_mesai_giris.ImageList = this.ımageList_button;
            this.button_mesai_giris.Location = new System.Drawing.Point(767, 3);
            this.button_mesai_giris.Name = "button_mesai_giris";
            this.button_mesai_giris.Size = new System.Drawing.Size(130, 49);
            this.button_mesai_giris.TabIndex = 3;
            this.button_mesai_giris.Text = "Mesai Giriş";
            this.button_mesai_giris.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_mesai_giris.UseVisualStyleBackColor = true;
            this.button_mesai_giris.Click += new System.EventHandler(this.button_mesai_giris_Click);
            // 
            // ımageList_button
            // 
            this.ımageList_button.Images.AddStrip(new System.Drawing.Bitmap(16 * 2, 16));
            this.ımageList_button.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_button.Images.SetKeyName(0, "çıkış.png");
            this.ımageList_button.Images.SetKeyName(1, "giriş.png");
            // 
            // button_mesai_cikis
            // 
            this.button_mesai_cikis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_mesai_cikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_mesai_cikis.ImageIndex = 0;
            this.button_mesai_cikis.ImageList = this.ımageList_button;
            this.button_mesai_cikis.Location = new System.Drawing.Point(767, 58);
            this.button_mesai_cikis.Name = "button_mesai_cikis";
            this.button_mesai_cikis.Size = new System.Drawing.Size(130, 49);
            this.button_mesai_cikis.TabIndex = 4;
            this.button_mesai_cikis.Text = "Mesai Çıkış";
            this.button_mesai_cikis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_mesai_cikis.UseVisualStyleBackColor = true;
            this.button_mesai_cikis.Click += new System.EventHandler(this.button_mesai_cikis_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel_gosterim,
            this.toolStripButton_normal,
            this.toolStripButton_adisyonid,
            this.toolStripButton_adres});
            this.toolStrip1.Location = new System.Drawing.Point(0, 700);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(897, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip_alt";
            // 
            // toolStripLabel_gosterim
            // 
            this.toolStripLabel_gosterim.Name = "toolStripLabel_gosterim";
            this.toolStripLabel_gosterim.Size = new System.Drawing.Size(91, 22);
            this.toolStripLabel_gosterim.Text = "Gösterim Şekli : ";
            // 
            // toolStripButton_adisyonid
            // 
            this.toolStripButton_adisyonid.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_adisyonid.Image")));
            this.toolStripButton_adisyonid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_adisyonid.Name = "toolStripButton_adisyonid";
            this.toolStripButton_adisyonid.Size = new System.Drawing.Size(84, 22);
            this.toolStripButton_adisyonid.Text = "Adisyon ID";
            // 
            // toolStripButton_adres
            // 
            this.toolStripButton_adres.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_adres.Image")));
            this.toolStripButton_adres.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_adres.Name = "toolStripButton_adres";
            this.toolStripButton_adres.Size = new System.Drawing.Size(57, 22);
            this.toolStripButton_adres.Text = "Adres";
            // 
            // toolStripButton_normal
            // 
            this.toolStripButton_normal.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_normal.Image")));
            this.toolStripButton_normal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_normal.Name = "toolStripButton_normal";
            this.toolStripButton_normal.Size = new System.Drawing.Size(67, 22);
            this.toolStripButton_normal.Text = "Normal";
            // 
            // Form_Kurye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 725);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.button_mesai_cikis);
            this.Controls.Add(this.button_mesai_giris);
            this.Controls.Add(this.button_Kapat);
            this.Controls.Add(this.listView_Kurye);
            this.Controls.Add(this.flowLayoutPanel_Siparis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form_Kurye";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kurye Terminal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Kurye_FormClosed);
            this.Load += new System.EventHandler(this.Form_Kurye_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Kurye_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_Kurye_KeyPress);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Siparis;
        private System.Windows.Forms.ListView listView_Kurye;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button button_Kapat;
        private System.Windows.Forms.ImageList ımageList;
        private System.Windows.Forms.Button button_mesai_giris;
        private System.Windows.Forms.ImageList ımageList_button;
        private System.Windows.Forms.Button button_mesai_cikis;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_gosterim;
        private System.Windows.Forms.ToolStripButton toolStripButton_adisyonid;
        private System.Windows.Forms.ToolStripButton toolStripButton_adres;
        private System.Windows.Forms.ToolStripButton toolStripButton_normal;
    }
}
