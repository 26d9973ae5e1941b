namespace ZalreTix
{
    partial class Form_AnaSayfaAyar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AnaSayfaAyar));
            this.button_yukari = new System.Windows.Forms.Button();
            this.button_asagi = new System.Windows.Forms.Button();
            this.dataGridView_AnaSayfaAyar = new System.Windows.Forms.DataGridView();
            this.button_gostergizle = new System.Windows.Forms.Button();
            this.button_kaydet = new System.Windows.Forms.Button();
            this.label_baslik = new System.Windows.Forms.Label();
            this.textBox_baslik = new System.Windows.Forms.TextBox();
            this.textBox_boyut = new System.Windows.Forms.TextBox();
            this.label_boyut = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AnaSayfaAyar)).BeginInit();
            this.SuspendLayout();
            // 
            // button_yukari
            // 
            this.button_yukari.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_yukari.Location = new System.Drawing.Point(288, 12);
            this.button_yukari.Name = "button_yukari";
            this.button_yukari.Size = new System.Drawing.Size(133, 40);
            this.button_yukari.TabIndex = 1;
            this.button_yukari.Text = "Yukarı Taşı";
            this.button_yukari.UseVisualStyleBackColor = true;
            this.button_yukari.Click += new System.EventHandler(this.button_yukari_Click);
            // 
            // button_asagi
            // 
            this.button_asagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_asagi.Location = new System.Drawing.Point(288, 58);
            this.button_asagi.Name = "button_asagi";
            this.button_asagi.Size = new System.Drawing.Size(134, 40);
            this.button_asagi.TabIndex = 1;
            this.button_asagi.Text = "Aşağı Taşı";
            this.button_asagi.UseVisualStyleBackColor = true;
            this.button_asagi.Click += new System.EventHandler(this.button_asagi_Click);
            // 
            // dataGridView_AnaSayfaAyar
            // 
            this.dataGridView_AnaSayfaAyar.AllowUserToAddRows = false;
            this.dataGridView_AnaSayfaAyar.AllowUserToDeleteRows = false;
            this.dataGridView_AnaSayfaAyar.AllowUserToResizeColumns = false;
            this.dataGridView_AnaSayfaAyar.AllowUserToResizeRows = false;
            this.dataGridView_AnaSayfaAyar.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_AnaSayfaAyar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_AnaSayfaAyar.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_AnaSayfaAyar.MultiSelect = false;
            this.dataGridView_AnaSayfaAyar.Name = "dataGridView_AnaSayfaAyar";
            this.dataGridView_AnaSayfaAyar.ReadOnly = true;
            this.dataGridView_AnaSayfaAyar.RowHeadersVisible = false;
            this.dataGridView_AnaSayfaAyar.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_AnaSayfaAyar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_AnaSayfaAyar.Size = new System.Drawing.Size(270, 350);
            this.dataGridView_AnaSayfaAyar.TabIndex = 2;
            this.dataGridView_AnaSayfaAyar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_AnaSayfaAyar_CellClick);
            this.dataGridView_AnaSayfaAyar.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_AnaSayfaAyar_RowPostPaint);
            // 
            // button_gostergizle
            // 
            this.button_gostergizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_gostergizle.Location = new System.Drawing.Point(288, 104);
            this.button_gostergizle.Name = "button_gostergizle";
            this.button_gostergizle.Size = new System.Drawing.Size(134, 40);
            this.button_gostergizle.TabIndex = 1;
            this.button_gostergizle.Text = "Göster / Gizle";
            this.button_gostergizle.UseVisualStyleBackColor = true;
            this.button_gostergizle.Click += new System.EventHandler(this.button_gostergizle_Click);
            // 
            // button_kaydet
            // 
            this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kaydet.Location = new System.Drawing.Point(288, 322);
            this.button_kaydet.Name = "button_kaydet";
            this.button_kaydet.Size = new System.Drawing.Size(134, 40);
            this.button_kaydet.TabIndex = 3;
            this.button_kaydet.Text = "Kaydet";
            this.button_kaydet.UseVisualStyleBackColor = true;
            this.button_kaydet.Click += new System.EventHandler(this.button_kaydet_Click);
            // 
            // label_baslik
            // 
            this.label_baslik.AutoSize = true;
            this.label_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_baslik.Location = new System.Drawing.Point(322, 209);
            this.label_baslik.Name = "label_baslik";
            this.label_baslik.Size = new System.Drawing.Size(72, 20);
            this.label_baslik.TabIndex = 4;
            this.label_baslik.Text = "BAŞLIK";
            // 
            // textBox_baslik
            // 
            this.textBox_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_baslik.Location = new System.Drawing.Point(288, 235);
            this.textBox_baslik.Name = "textBox_baslik";
            this.textBox_baslik.Size = new System.Drawing.Size(134, 26);
            this.textBox_baslik.TabIndex = 5;
            // 
            // textBox_boyut
            // 
            this.textBox_boyut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_boyut.Location = new System.Drawing.Point(288, 290);
            this.textBox_boyut.Name = "textBox_boyut";
            this.textBox_boyut.Size = new System.Drawing.Size(134, 26);
            this.textBox_boyut.TabIndex = 7;
            this.textBox_boyut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_boyut_KeyPress);
            // 
            // label_boyut
            // 
            this.label_boyut.AutoSize = true;
            this.label_boyut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_boyut.Location = new System.Drawing.Point(322, 264);
            this.label_boyut.Name = "label_boyut";
            this.label_boyut.Size = new System.Drawing.Size(69, 20);
            this.label_boyut.TabIndex = 6;
            this.label_boyut.Text = "BOYUT";
            // 
            // Form_AnaSayfaAyar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 375);
            this.Controls.Add(this.textBox_boyut);
            this.Controls.Add(this.label_boyut);
            this.Controls.Add(this.textBox_baslik);
            this.Controls.Add(this.label_baslik);
            this.Controls.Add(this.button_kaydet);
            this.Controls.Add(this.dataGridView_AnaSayfaAyar);
            this.Controls.Add(this.button_gostergizle);
            this.Controls.Add(this.button_asagi);
            this.Controls.Add(this.button_yukari);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_AnaSayfaAyar";
            this.Text = "Ana Sayfa Ayar";
            this.Load += new System.EventHandler(this.Form_AnaSayfaAyar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AnaSayfaAyar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_yukari;
        private System.Windows.Forms.Button button_asagi;
        private System.Windows.Forms.DataGridView dataGridView_AnaSayfaAyar;
        private System.Windows.Forms.Button button_gostergizle;
        private System.Windows.Forms.Button button_kaydet;
        private System.Windows.Forms.Label label_baslik;
        private System.Windows.Forms.TextBox textBox_baslik;
        private System.Windows.Forms.TextBox textBox_boyut;
        private System.Windows.Forms.Label label_boyut;
    }
}
