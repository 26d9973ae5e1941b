namespace ZalreTix
{
    partial class Form_MasaTanimla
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MasaTanimla));
            this.listView_masagrup = new System.Windows.Forms.ListView();
            this.ımageList_masagrup = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_masagruptanimla = new System.Windows.Forms.GroupBox();
            this.button_arkaresimsil = new System.Windows.Forms.Button();
            this.pictureBox_arkaresim = new System.Windows.Forms.PictureBox();
            this.radioButton_pasif = new System.Windows.Forms.RadioButton();
            this.radioButton_aktif = new System.Windows.Forms.RadioButton();
            this.textBox_sira = new System.Windows.Forms.TextBox();
            this.label_sira = new System.Windows.Forms.Label();
            this.textBox_mgbitno = new System.Windows.Forms.TextBox();
            this.label_mgbitno = new System.Windows.Forms.Label();
            this.textBox_mgbasno = new System.Windows.Forms.TextBox();
            this.label_mgbasno = new System.Windows.Forms.Label();
            this.textBox_mgtanim = new System.Windows.Forms.TextBox();
            this.label_mgtanim = new System.Windows.Forms.Label();
            this.textBox_mgid = new System.Windows.Forms.TextBox();
            this.label_mgid = new System.Windows.Forms.Label();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.openFileDialog_mgresim = new System.Windows.Forms.OpenFileDialog();
            this.button_BarkodYazdır = new System.Windows.Forms.Button();
            this.button_BarkodPDF = new System.Windows.Forms.Button();
            this.groupBox_masagruptanimla.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_arkaresim)).BeginInit();
            this.SuspendLayout();
            // 
            // listView_masagrup
            // 
            this.listView_masagrup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_masagrup.HideSelection = false;
            this.listView_masagrup.LargeImageList = this.ımageList_masagrup;
            this.listView_masagrup.Location = new System.Drawing.Point(201, 12);
            this.listView_masagrup.Name = "listView_masagrup";
            this.listView_masagrup.Size = new System.Drawing.Size(325, 393);
            this.listView_masagrup.SmallImageList = this.ımageList_masagrup;
            this.listView_masagrup.TabIndex = 0;
            this.listView_masagrup.UseCompatibleStateImageBehavior = false;
            this.listView_masagrup.SelectedIndexChanged += new System.EventHandler(this.listView_masagrup_SelectedIndexChanged);
            // 
            // ımageList_masagrup
            // 
            this.ımageList_masagrup.Images.AddStrip(new System.Drawing.Bitmap(16 * 6, 16));
            this.ımageList_masagrup.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_masagrup.Images.SetKeyName(0, "bos.png");
            this.ımageList_masagrup.Images.SetKeyName(1, "dolu.png");
            this.ımageList_masagrup.Images.SetKeyName(2, "grup.png");
            this.ımageList_masagrup.Images.SetKeyName(3, "rezerve.png");
            this.ımageList_masagrup.Images.SetKeyName(4, "ekle.png");
            this.ımageList_masagrup.Images.SetKeyName(5, "sil.png");
            // 
            // groupBox_masagruptanimla
            // 
            this.groupBox_masagruptanimla.Controls.Add(this.button_arkaresimsil);
            this.groupBox_masagruptanimla.Controls.Add(this.pictureBox_arkaresim);
            this.groupBox_masagruptanimla.Controls.Add(this.radioButton_pasif);
            this.groupBox_masagruptanimla.Controls.Add(this.radioButton_aktif);
            this.groupBox_masagruptanimla.Controls.Add(this.textBox_sira);
            this.groupBox_masagruptanimla.Controls.Add(this.label_sira);
            this.groupBox_masagruptanimla.Controls.Add(this.textBox_mgbitno);
            this.groupBox_masagruptanimla.Controls.Add(this.label_mgbitno);
            this.groupBox_masagruptanimla.Controls.Add(this.textBox_mgbasno);
            this.groupBox_masagruptanimla.Controls.Add(this.label_mgbasno);
            this.groupBox_masagruptanimla.Controls.Add(this.textBox_mgtanim);
            this.groupBox_masagruptanimla.Controls.Add(this.label_mgtanim);
            this.groupBox_masagruptanimla.Controls.Add(this.textBox_mgid);
            this.groupBox_masagruptanimla.Controls.Add(this.label_mgid);
            this.groupBox_masagruptanimla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_masagruptanimla.Location = new System.Drawing.Point(12, 12);
            this.groupBox_masagruptanimla.Name = "groupBox_masagruptanimla";
            this.groupBox_masagruptanimla.Size = new System.Drawing.Size(182, 313);
            this.groupBox_masagruptanimla.TabIndex = 1;
            this.groupBox_masagruptanimla.TabStop = false;
            this.groupBox_masagruptanimla.Text = "Masa Grup Tanımla";
            // 
            // button_arkaresimsil
            // 
            this.button_arkaresimsil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_arkaresimsil.Image = global::ZalreTix.Properties.Resources.iptal;
            this.button_arkaresimsil.Location = new System.Drawing.Point(140, 265);
            this.button_arkaresimsil.Name = "button_arkaresimsil";
            this.button_arkaresimsil.Size = new System.Drawing.Size(42, 42);
            this.button_arkaresimsil.TabIndex = 9;
            this.button_arkaresimsil.UseVisualStyleBackColor = true;
            this.button_arkaresimsil.Click += new System.EventHandler(this.button_arkaresimsil_Click);
            // 
            // pictureBox_arkaresim
            // 
            this.pictureBox_arkaresim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_arkaresim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_arkaresim.Location = new System.Drawing.Point(0, 169);
            this.pictureBox_arkaresim.Name = "pictureBox_arkaresim";
            this.pictureBox_arkaresim.Size = new System.Drawing.Size(182, 138);
            this.pictureBox_arkaresim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_arkaresim.TabIndex = 8;
            this.pictureBox_arkaresim.TabStop = false;
            this.pictureBox_arkaresim.Click += new System.EventHandler(this.pictureBox_arkaresim_Click);
            // 
            // radioButton_pasif
            // 
            this.radioButton_pasif.AutoSize = true;
            this.radioButton_pasif.Location = new System.Drawing.Point(92, 147);
            this.radioButton_pasif.Name = "radioButton_pasif";
            this.radioButton_pasif.Size = new System.Drawing.Size(53, 17);
            this.radioButton_pasif.TabIndex = 7;
            this.radioButton_pasif.TabStop = true;
            this.radioButton_pasif.Text = "Pasif";
            this.radioButton_pasif.UseVisualStyleBackColor = true;
            // 
            // radioButton_aktif
            // 
            this.radioButton_aktif.AutoSize = true;
            this.radioButton_aktif.Checked = true;
            this.radioButton_aktif.Location = new System.Drawing.Point(40, 147);
            this.radioButton_aktif.Name = "radioButton_aktif";
            this.radioButton_aktif.Size = new System.Drawing.Size(51, 17);
            this.radioButton_aktif.TabIndex = 6;
            this.radioButton_aktif.TabStop = true;
            this.radioButton_aktif.Text = "Aktif";
            this.radioButton_aktif.UseVisualStyleBackColor = true;
            // 
            // textBox_sira
            // 
            this.textBox_sira.Location = new System.Drawing.Point(103, 121);
            this.textBox_sira.MaxLength = 10;
            this.textBox_sira.Name = "textBox_sira";
            this.textBox_sira.Size = new System.Drawing.Size(71, 20);
            this.textBox_sira.TabIndex = 5;
            this.textBox_sira.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_mgbitno_KeyPress);
            // 
            // label_sira
            // 
            this.label_sira.AutoSize = true;
            this.label_sira.Location = new System.Drawing.Point(7, 124);
            this.label_sira.Name = "label_sira";
            this.label_sira.Size = new System.Drawing.Size(37, 13);
            this.label_sira.TabIndex = 0;
            this.label_sira.Text = "Sıra :";
            // 
            // textBox_mgbitno
            // 
            this.textBox_mgbitno.Location = new System.Drawing.Point(103, 95);
            this.textBox_mgbitno.MaxLength = 10;
            this.textBox_mgbitno.Name = "textBox_mgbitno";
            this.textBox_mgbitno.Size = new System.Drawing.Size(71, 20);
            this.textBox_mgbitno.TabIndex = 4;
            this.textBox_mgbitno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_mgbitno_KeyPress);
            // 
            // label_mgbitno
            // 
            this.label_mgbitno.AutoSize = true;
            this.label_mgbitno.Location = new System.Drawing.Point(7, 98);
            this.label_mgbitno.Name = "label_mgbitno";
            this.label_mgbitno.Size = new System.Drawing.Size(59, 13);
            this.label_mgbitno.TabIndex = 0;
            this.label_mgbitno.Text = "Bitiş No :";
            // 
            // textBox_mgbasno
            // 
            this.textBox_mgbasno.Location = new System.Drawing.Point(103, 69);
            this.textBox_mgbasno.MaxLength = 10;
            this.textBox_mgbasno.Name = "textBox_mgbasno";
            this.textBox_mgbasno.Size = new System.Drawing.Size(71, 20);
            this.textBox_mgbasno.TabIndex = 3;
            this.textBox_mgbasno.Text = "1";
            this.textBox_mgbasno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_mgbasno_KeyPress);
            // 
            // label_mgbasno
            // 
            this.label_mgbasno.AutoSize = true;
            this.label_mgbasno.Location = new System.Drawing.Point(7, 72);
            this.label_mgbasno.Name = "label_mgbasno";
            this.label_mgbasno.Size = new System.Drawing.Size(90, 13);
            this.label_mgbasno.TabIndex = 0;
            this.label_mgbasno.Text = "Başlangıç No :";
            // 
            // textBox_mgtanim
            // 
            this.textBox_mgtanim.Location = new System.Drawing.Point(92, 43);
            this.textBox_mgtanim.MaxLength = 25;
            this.textBox_mgtanim.Name = "textBox_mgtanim";
            this.textBox_mgtanim.Size = new System.Drawing.Size(82, 20);
            this.textBox_mgtanim.TabIndex = 2;
            this.textBox_mgtanim.TextChanged += new System.EventHandler(this.textBox_mgtanim_TextChanged);
            // 
            // label_mgtanim
            // 
            this.label_mgtanim.AutoSize = true;
            this.label_mgtanim.Location = new System.Drawing.Point(7, 46);
            this.label_mgtanim.Name = "label_mgtanim";
            this.label_mgtanim.Size = new System.Drawing.Size(83, 13);
            this.label_mgtanim.TabIndex = 0;
            this.label_mgtanim.Text = "Masa Tanım :";
            // 
            // textBox_mgid
            // 
            this.textBox_mgid.Location = new System.Drawing.Point(115, 17);
            this.textBox_mgid.MaxLength = 2;
            this.textBox_mgid.Name = "textBox_mgid";
            this.textBox_mgid.Size = new System.Drawing.Size(59, 20);
            this.textBox_mgid.TabIndex = 1;
            this.textBox_mgid.TextChanged += new System.EventHandler(this.textBox_mgid_TextChanged);
            // 
            // label_mgid
            // 
            this.label_mgid.AutoSize = true;
            this.label_mgid.Location = new System.Drawing.Point(7, 20);
            this.label_mgid.Name = "label_mgid";
            this.label_mgid.Size = new System.Drawing.Size(102, 13);
            this.label_mgid.TabIndex = 0;
            this.label_mgid.Text = "Masa Grup Kod :";
            // 
            // button_kaydet
            // 
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(12, 362);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(182, 43);
            this.button_kaydet.TabIndex = 8;
            this.button_kaydet.Text = "KAYDET";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // openFileDialog_mgresim
            // 
            this.openFileDialog_mgresim.FileName = "openFileDialog_mgresim";
            this.openFileDialog_mgresim.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_mgresim_FileOk);
            // 
            // button_BarkodYazdır
            // 
            this.button_BarkodYazdır.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_BarkodYazdır.Location = new System.Drawing.Point(12, 325);
            this.button_BarkodYazdır.Name = "button_BarkodYazdır";
            this.button_BarkodYazdır.Size = new System.Drawing.Size(90, 31);
            this.button_BarkodYazdır.TabIndex = 9;
            this.button_BarkodYazdır.Text = "Yazdır";
            this.button_BarkodYazdır.UseVisualStyleBackColor = true;
            this.button_BarkodYazdır.Click += new System.EventHandler(this.button_BarkodYazdır_Click);
            // 
            // button_BarkodPDF
            // 
            this.button_BarkodPDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_BarkodPDF.Location = new System.Drawing.Point(104, 325);
            this.button_BarkodPDF.Name = "button_BarkodPDF";
            this.button_BarkodPDF.Size = new System.Drawing.Size(90, 31);
            this.button_BarkodPDF.TabIndex = 10;
            this.button_BarkodPDF.Text = "PDF";
            this.button_BarkodPDF.UseVisualStyleBackColor = true;
            this.button_BarkodPDF.Click += new System.EventHandler(this.button_BarkodPDF_Click);
            // 
            // Form_MasaTanimla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(538, 417);
            this.Controls.Add(this.button_BarkodPDF);
            this.Controls.Add(this.button_BarkodYazdır);
            this.Controls.Add(this.button_kaydet);
            this.Controls.Add(this.groupBox_masagruptanimla);
            this.Controls.Add(this.listView_masagrup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MasaTanimla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Masa Tanımlama";
            this.Load += new System.EventHandler(this.Form_MasaTanimla_Load);
            this.groupBox_masagruptanimla.ResumeLayout(false);
            this.groupBox_masagruptanimla.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_arkaresim)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView listView_masagrup;
        private System.Windows.Forms.GroupBox groupBox_masagruptanimla;
        private System.Windows.Forms.RadioButton radioButton_aktif;
        private System.Windows.Forms.TextBox textBox_mgbitno;
        private System.Windows.Forms.Label label_mgbitno;
        private System.Windows.Forms.TextBox textBox_mgbasno;
        private System.Windows.Forms.Label label_mgbasno;
        private System.Windows.Forms.TextBox textBox_mgtanim;
        private System.Windows.Forms.Label label_mgtanim;
        private System.Windows.Forms.TextBox textBox_mgid;
        private System.Windows.Forms.Label label_mgid;
        private System.Windows.Forms.RadioButton radioButton_pasif;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.ImageList ımageList_masagrup;
        private System.Windows.Forms.TextBox textBox_sira;
        private System.Windows.Forms.Label label_sira;
        private System.Windows.Forms.Button button_arkaresimsil;
        private System.Windows.Forms.PictureBox pictureBox_arkaresim;
        private System.Windows.Forms.OpenFileDialog openFileDialog_mgresim;
        private System.Windows.Forms.Button button_BarkodYazdır;
        private System.Windows.Forms.Button button_BarkodPDF;
    }
}
