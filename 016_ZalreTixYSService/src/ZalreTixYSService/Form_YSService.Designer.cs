namespace ZalreTixYSService
{
    partial class Form_YSService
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_YSService));
            this.timer_YSSiparis = new System.Windows.Forms.Timer(this.components);
            this.timer_YSSiparisDurum = new System.Windows.Forms.Timer(this.components);
            this.timer_YSDurum = new System.Windows.Forms.Timer(this.components);
            this.button_YSSıfırla = new System.Windows.Forms.Button();
            this.button_YSSiparisDurum = new System.Windows.Forms.Button();
            this.button_YSDurum = new System.Windows.Forms.Button();
            this.button_YSSiparis = new System.Windows.Forms.Button();
            this.button_YSUrun = new System.Windows.Forms.Button();
            this.timer_YSUrun = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer_YSSiparis
            // 
            this.timer_YSSiparis.Interval = 10000;
            this.timer_YSSiparis.Tick += new System.EventHandler(this.timer_YSSiparis_Tick);
            // 
            // timer_YSSiparisDurum
            // 
            this.timer_YSSiparisDurum.Interval = 10000;
            this.timer_YSSiparisDurum.Tick += new System.EventHandler(this.timer_YSSiparisDurum_Tick);
            // 
            // timer_YSDurum
            // 
            this.timer_YSDurum.Interval = 10000;
            this.timer_YSDurum.Tick += new System.EventHandler(this.timer_YSDurum_Tick);
            // 
            // button_YSSıfırla
            // 
            this.button_YSSıfırla.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_YSSıfırla.Location = new System.Drawing.Point(12, 266);
            this.button_YSSıfırla.Name = "button_YSSıfırla";
            this.button_YSSıfırla.Size = new System.Drawing.Size(282, 58);
            this.button_YSSıfırla.TabIndex = 5;
            this.button_YSSıfırla.Text = "YSSıfırla";
            this.button_YSSıfırla.UseVisualStyleBackColor = true;
            this.button_YSSıfırla.Click += new System.EventHandler(this.button_YSSıfırla_Click);
            // 
            // button_YSSiparisDurum
            // 
            this.button_YSSiparisDurum.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_YSSiparisDurum.Location = new System.Drawing.Point(12, 202);
            this.button_YSSiparisDurum.Name = "button_YSSiparisDurum";
            this.button_YSSiparisDurum.Size = new System.Drawing.Size(282, 58);
            this.button_YSSiparisDurum.TabIndex = 2;
            this.button_YSSiparisDurum.Text = "YSSiparisDurum";
            this.button_YSSiparisDurum.UseVisualStyleBackColor = true;
            this.button_YSSiparisDurum.Click += new System.EventHandler(this.button_YSSiparisDurum_Click);
            // 
            // button_YSDurum
            // 
            this.button_YSDurum.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_YSDurum.Location = new System.Drawing.Point(12, 138);
            this.button_YSDurum.Name = "button_YSDurum";
            this.button_YSDurum.Size = new System.Drawing.Size(282, 58);
            this.button_YSDurum.TabIndex = 3;
            this.button_YSDurum.Text = "YSDurum";
            this.button_YSDurum.UseVisualStyleBackColor = true;
            this.button_YSDurum.Click += new System.EventHandler(this.button_YSDurum_Click);
            // 
            // button_YSSiparis
            // 
            this.button_YSSiparis.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_YSSiparis.Location = new System.Drawing.Point(12, 74);
            this.button_YSSiparis.Name = "button_YSSiparis";
            this.button_YSSiparis.Size = new System.Drawing.Size(282, 58);
            this.button_YSSiparis.TabIndex = 4;
            this.button_YSSiparis.Text = "YSSiparis";
            this.button_YSSiparis.UseVisualStyleBackColor = true;
            this.button_YSSiparis.Click += new System.EventHandler(this.button_YSSiparis_Click);
            // 
            // button_YSUrun
            // 
            this.button_YSUrun.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_YSUrun.Location = new System.Drawing.Point(12, 10);
            this.button_YSUrun.Name = "button_YSUrun";
            this.button_YSUrun.Size = new System.Drawing.Size(282, 58);
            this.button_YSUrun.TabIndex = 4;
            this.button_YSUrun.Text = "YSUrun";
            this.button_YSUrun.UseVisualStyleBackColor = true;
            this.button_YSUrun.Click += new System.EventHandler(this.button_YSUrun_Click);
            // 
            // timer_YSUrun
            // 
            this.timer_YSUrun.Interval = 60000;
            this.timer_YSUrun.Tick += new System.EventHandler(this.timer_YSUrun_Tick);
            // 
            // Form_YSService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(306, 336);
            this.Controls.Add(this.button_YSSıfırla);
            this.Controls.Add(this.button_YSSiparisDurum);
            this.Controls.Add(this.button_YSDurum);
            this.Controls.Add(this.button_YSUrun);
            this.Controls.Add(this.button_YSSiparis);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_YSService";
            this.Text = "Sipariş Matik YemekSepeti Service";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_YSService_FormClosing);
            this.Load += new System.EventHandler(this.Form_YSService_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer_YSSiparis;
        private System.Windows.Forms.Timer timer_YSSiparisDurum;
        private System.Windows.Forms.Timer timer_YSDurum;
        private System.Windows.Forms.Button button_YSSıfırla;
        private System.Windows.Forms.Button button_YSSiparisDurum;
        private System.Windows.Forms.Button button_YSDurum;
        private System.Windows.Forms.Button button_YSSiparis;
        private System.Windows.Forms.Button button_YSUrun;
        private System.Windows.Forms.Timer timer_YSUrun;
    }
}
