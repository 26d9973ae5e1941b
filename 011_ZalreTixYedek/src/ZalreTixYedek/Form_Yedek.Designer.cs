namespace ZalreTixYedek
{
    partial class Form_Yedek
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Yedek));
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker_Upload = new System.ComponentModel.BackgroundWorker();
            this.timer_Upload = new System.Windows.Forms.Timer(this.components);
            this.button_Yedek = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 300000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // backgroundWorker_Upload
            // 
            this.backgroundWorker_Upload.WorkerReportsProgress = true;
            this.backgroundWorker_Upload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Upload_DoWork);
            // 
            // timer_Upload
            // 
            this.timer_Upload.Enabled = true;
            this.timer_Upload.Interval = 7200000;
            this.timer_Upload.Tick += new System.EventHandler(this.timer_Upload_Tick);
            // 
            // button_Yedek
            // 
            this.button_Yedek.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_Yedek.Location = new System.Drawing.Point(12, 12);
            this.button_Yedek.Name = "button_Yedek";
            this.button_Yedek.Size = new System.Drawing.Size(174, 58);
            this.button_Yedek.TabIndex = 0;
            this.button_Yedek.Text = "Yedekle";
            this.button_Yedek.UseVisualStyleBackColor = true;
            this.button_Yedek.Click += new System.EventHandler(this.button_Yedek_Click);
            // 
            // Form_Yedek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(195, 79);
            this.Controls.Add(this.button_Yedek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Yedek";
            this.Text = "CyvaTra - Yedek";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.Form_Yedek_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Upload;
        private System.Windows.Forms.Timer timer_Upload;
        private System.Windows.Forms.Button button_Yedek;
    }
}
