namespace ZalreTix
{
    partial class Form_Mesaj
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Mesaj));
            this.timer_yenile = new System.Windows.Forms.Timer(this.components);
            this.tabControl_mesaj = new System.Windows.Forms.TabControl();
            this.tabPage_mesaj = new System.Windows.Forms.TabPage();
            this.button_mesaj = new System.Windows.Forms.Button();
            this.textBox_mesaj = new System.Windows.Forms.TextBox();
            this.dataGridView_mesaj = new System.Windows.Forms.DataGridView();
            this.tabPage_mesajyedek = new System.Windows.Forms.TabPage();
            this.button_mesajlistele = new System.Windows.Forms.Button();
            this.dateTimePicker_sonsaat = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ilksaat = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_sontarih = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ilktarih = new System.Windows.Forms.DateTimePicker();
            this.dataGridView_mesajyedek = new System.Windows.Forms.DataGridView();
            this.ımageList_mesaj = new System.Windows.Forms.ImageList(this.components);
            this.tabControl_mesaj.SuspendLayout();
            this.tabPage_mesaj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_mesaj)).BeginInit();
            this.tabPage_mesajyedek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_mesajyedek)).BeginInit();
            this.SuspendLayout();
            // 
            // timer_yenile
            // 
            this.timer_yenile.Enabled = true;
            this.timer_yenile.Interval = 1000;
            this.timer_yenile.Tick += new System.EventHandler(this.timer_yenile_Tick);
            // 
            // tabControl_mesaj
            // 
            this.tabControl_mesaj.Controls.Add(this.tabPage_mesaj);
            this.tabControl_mesaj.Controls.Add(this.tabPage_mesajyedek);
            this.tabControl_mesaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_mesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl_mesaj.ImageList = this.ımageList_mesaj;
            this.tabControl_mesaj.Location = new System.Drawing.Point(0, 0);
            this.tabControl_mesaj.Name = "tabControl_mesaj";
            this.tabControl_mesaj.SelectedIndex = 0;
            this.tabControl_mesaj.Size = new System.Drawing.Size(826, 295);
            this.tabControl_mesaj.TabIndex = 3;
            this.tabControl_mesaj.SelectedIndexChanged += new System.EventHandler(this.tabControl_mesaj_SelectedIndexChanged);
            // 
            // tabPage_mesaj
            // 
            this.tabPage_mesaj.Controls.Add(this.button_mesaj);
            this.tabPage_mesaj.Controls.Add(this.textBox_mesaj);
            this.tabPage_mesaj.Controls.Add(this.dataGridView_mesaj);
            this.tabPage_mesaj.ImageIndex = 1;
            this.tabPage_mesaj.Location = new System.Drawing.Point(4, 55);
            this.tabPage_mesaj.Name = "tabPage_mesaj";
            this.tabPage_mesaj.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_mesaj.Size = new System.Drawing.Size(818, 236);
            this.tabPage_mesaj.TabIndex = 0;
            this.tabPage_mesaj.Text = "Mesaj";
            this.tabPage_mesaj.UseVisualStyleBackColor = true;
            // 
            // button_mesaj
            // 
            this.button_mesaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_mesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_mesaj.Location = new System.Drawing.Point(714, 6);
            this.button_mesaj.Name = "button_mesaj";
            this.button_mesaj.Size = new System.Drawing.Size(96, 26);
            this.button_mesaj.TabIndex = 5;
            this.button_mesaj.Text = "Gönder";
            this.button_mesaj.UseVisualStyleBackColor = true;
            this.button_mesaj.Click += new System.EventHandler(this.button_mesaj_Click);
            // 
            // textBox_mesaj
            // 
            this.textBox_mesaj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_mesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_mesaj.Location = new System.Drawing.Point(9, 6);
            this.textBox_mesaj.Name = "textBox_mesaj";
            this.textBox_mesaj.Size = new System.Drawing.Size(698, 26);
            this.textBox_mesaj.TabIndex = 4;
            this.textBox_mesaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_mesaj_KeyDown);
            // 
            // dataGridView_mesaj
            // 
            this.dataGridView_mesaj.AllowUserToAddRows = false;
            this.dataGridView_mesaj.AllowUserToDeleteRows = false;
            this.dataGridView_mesaj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_mesaj.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_mesaj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_mesaj.Location = new System.Drawing.Point(0, 41);
            this.dataGridView_mesaj.MultiSelect = false;
            this.dataGridView_mesaj.Name = "dataGridView_mesaj";
            this.dataGridView_mesaj.ReadOnly = true;
            this.dataGridView_mesaj.RowHeadersVisible = false;
            this.dataGridView_mesaj.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_mesaj.Size = new System.Drawing.Size(815, 195);
            this.dataGridView_mesaj.TabIndex = 3;
            this.dataGridView_mesaj.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_mesaj_CellDoubleClick);
            // 
            // tabPage_mesajyedek
            // 
            this.tabPage_mesajyedek.Controls.Add(this.button_mesajlistele);
            this.tabPage_mesajyedek.Controls.Add(this.dateTimePicker_sonsaat);
            this.tabPage_mesajyedek.Controls.Add(this.dateTimePicker_ilksaat);
            this.tabPage_mesajyedek.Controls.Add(this.dateTimePicker_sontarih);
            this.tabPage_mesajyedek.Controls.Add(this.dateTimePicker_ilktarih);
            this.tabPage_mesajyedek.Controls.Add(this.dataGridView_mesajyedek);
            this.tabPage_mesajyedek.ImageKey = "mesaj.png";
            this.tabPage_mesajyedek.Location = new System.Drawing.Point(4, 55);
            this.tabPage_mesajyedek.Name = "tabPage_mesajyedek";
            this.tabPage_mesajyedek.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_mesajyedek.Size = new System.Drawing.Size(818, 236);
            this.tabPage_mesajyedek.TabIndex = 1;
            this.tabPage_mesajyedek.Text = "Mesaj Yedek";
            this.tabPage_mesajyedek.UseVisualStyleBackColor = true;
            // 
            // button_mesajlistele
            // 
            this.button_mesajlistele.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_mesajlistele.Location = new System.Drawing.Point(722, 8);
            this.button_mesajlistele.Name = "button_mesajlistele";
            this.button_mesajlistele.Size = new System.Drawing.Size(88, 26);
            this.button_mesajlistele.TabIndex = 44;
            this.button_mesajlistele.Text = "Listele";
            this.button_mesajlistele.UseVisualStyleBackColor = true;
            this.button_mesajlistele.Click += new System.EventHandler(this.button_mesajlistele_Click);
            // 
            // dateTimePicker_sonsaat
            // 
            this.dateTimePicker_sonsaat.CustomFormat = "H:mm:ss";
            this.dateTimePicker_sonsaat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_sonsaat.Location = new System.Drawing.Point(297, 10);
            this.dateTimePicker_sonsaat.Name = "dateTimePicker_sonsaat";
            this.dateTimePicker_sonsaat.ShowUpDown = true;
            this.dateTimePicker_sonsaat.Size = new System.Drawing.Size(86, 23);
            this.dateTimePicker_sonsaat.TabIndex = 42;
            this.dateTimePicker_sonsaat.Value = new System.DateTime(2016, 2, 5, 23, 59, 0, 0);
            // 
            // dateTimePicker_ilksaat
            // 
            this.dateTimePicker_ilksaat.CustomFormat = "H:mm:ss";
            this.dateTimePicker_ilksaat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ilksaat.Location = new System.Drawing.Point(109, 10);
            this.dateTimePicker_ilksaat.Name = "dateTimePicker_ilksaat";
            this.dateTimePicker_ilksaat.ShowUpDown = true;
            this.dateTimePicker_ilksaat.Size = new System.Drawing.Size(82, 23);
            this.dateTimePicker_ilksaat.TabIndex = 43;
            this.dateTimePicker_ilksaat.Value = new System.DateTime(2016, 2, 5, 0, 0, 0, 0);
            // 
            // dateTimePicker_sontarih
            // 
            this.dateTimePicker_sontarih.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_sontarih.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_sontarih.Location = new System.Drawing.Point(197, 10);
            this.dateTimePicker_sontarih.Name = "dateTimePicker_sontarih";
            this.dateTimePicker_sontarih.Size = new System.Drawing.Size(94, 23);
            this.dateTimePicker_sontarih.TabIndex = 41;
            // 
            // dateTimePicker_ilktarih
            // 
            this.dateTimePicker_ilktarih.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_ilktarih.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ilktarih.Location = new System.Drawing.Point(6, 10);
            this.dateTimePicker_ilktarih.Name = "dateTimePicker_ilktarih";
            this.dateTimePicker_ilktarih.Size = new System.Drawing.Size(97, 23);
            this.dateTimePicker_ilktarih.TabIndex = 40;
            // 
            // dataGridView_mesajyedek
            // 
            this.dataGridView_mesajyedek.AllowUserToAddRows = false;
            this.dataGridView_mesajyedek.AllowUserToDeleteRows = false;
            this.dataGridView_mesajyedek.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_mesajyedek.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_mesajyedek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_mesajyedek.Location = new System.Drawing.Point(0, 41);
            this.dataGridView_mesajyedek.MultiSelect = false;
            this.dataGridView_mesajyedek.Name = "dataGridView_mesajyedek";
            this.dataGridView_mesajyedek.ReadOnly = true;
            this.dataGridView_mesajyedek.RowHeadersVisible = false;
            this.dataGridView_mesajyedek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_mesajyedek.Size = new System.Drawing.Size(815, 195);
            this.dataGridView_mesajyedek.TabIndex = 4;
            // 
            // ımageList_mesaj
            // 
            this.ımageList_mesaj.Images.AddStrip(new System.Drawing.Bitmap(16 * 2, 16));
            this.ımageList_mesaj.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_mesaj.Images.SetKeyName(0, "mesaj.png");
            this.ımageList_mesaj.Images.SetKeyName(1, "mesaj_okunmadi.png");
            // 
            // Form_Mesaj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 295);
            this.Controls.Add(this.tabControl_mesaj);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Mesaj";
            this.Text = "Firma İçi Mesajlaşma Sistemi";
            this.Load += new System.EventHandler(this.Form_Mesaj_Load);
            this.tabControl_mesaj.ResumeLayout(false);
            this.tabPage_mesaj.ResumeLayout(false);
            this.tabPage_mesaj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_mesaj)).EndInit();
            this.tabPage_mesajyedek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_mesajyedek)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer_yenile;
        private System.Windows.Forms.TabControl tabControl_mesaj;
        private System.Windows.Forms.TabPage tabPage_mesaj;
        private System.Windows.Forms.Button button_mesaj;
        private System.Windows.Forms.TextBox textBox_mesaj;
        private System.Windows.Forms.DataGridView dataGridView_mesaj;
        private System.Windows.Forms.TabPage tabPage_mesajyedek;
        private System.Windows.Forms.ImageList ımageList_mesaj;
        private System.Windows.Forms.DataGridView dataGridView_mesajyedek;
        private System.Windows.Forms.Button button_mesajlistele;
        private System.Windows.Forms.DateTimePicker dateTimePicker_sonsaat;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ilksaat;
        private System.Windows.Forms.DateTimePicker dateTimePicker_sontarih;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ilktarih;
    }
}
