namespace ZalreTix
{
    partial class Form_RaporlamaDetay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RaporlamaDetay));
            this.ımageList = new System.Windows.Forms.ImageList(this.components);
            this.dataGridView_SiparisDetay = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SiparisDetay)).BeginInit();
            this.SuspendLayout();
            // 
            // ımageList
            // 
            this.ımageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ımageList.ImageSize = new System.Drawing.Size(24, 24);
            this.ımageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dataGridView_SiparisDetay
            // 
            this.dataGridView_SiparisDetay.AllowUserToAddRows = false;
            this.dataGridView_SiparisDetay.AllowUserToDeleteRows = false;
            this.dataGridView_SiparisDetay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SiparisDetay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_SiparisDetay.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_SiparisDetay.Name = "dataGridView_SiparisDetay";
            this.dataGridView_SiparisDetay.ReadOnly = true;
            this.dataGridView_SiparisDetay.RowHeadersVisible = false;
            this.dataGridView_SiparisDetay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SiparisDetay.Size = new System.Drawing.Size(386, 354);
            this.dataGridView_SiparisDetay.TabIndex = 54;
            // 
            // Form_RaporlamaDetay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(386, 354);
            this.Controls.Add(this.dataGridView_SiparisDetay);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_RaporlamaDetay";
            this.Text = "Raporlama Detay";
            this.Load += new System.EventHandler(this.Form_RaporlamaDetay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SiparisDetay)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList ımageList;
        private System.Windows.Forms.DataGridView dataGridView_SiparisDetay;
    }
}
