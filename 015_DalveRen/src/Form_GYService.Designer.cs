namespace DalveRen
{
    partial class Form_GYService
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer_GYSiparis;
        private System.Windows.Forms.Timer timer_GYDurum;
        private System.Windows.Forms.Timer timer_GYSiparisDurum;
        private System.Windows.Forms.Button button_GYSiparis;
        private System.Windows.Forms.Button button_GYDurum;
        private System.Windows.Forms.Button button_GYSiparisDurum;
        private System.Windows.Forms.Button button_GYSıfırla;
        private System.Windows.Forms.Button button_GYUrun;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_GYService));
            this.timer_GYSiparis = new System.Windows.Forms.Timer(this.components);
            this.timer_GYDurum = new System.Windows.Forms.Timer(this.components);
            this.timer_GYSiparisDurum = new System.Windows.Forms.Timer(this.components);
            this.button_GYSiparis = new System.Windows.Forms.Button();
            this.button_GYDurum = new System.Windows.Forms.Button();
            this.button_GYSiparisDurum = new System.Windows.Forms.Button();
            this.button_GYSıfırla = new System.Windows.Forms.Button();
            this.button_GYUrun = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // timer_GYSiparis
            // 
            this.timer_GYSiparis.Interval = 10000;
            this.timer_GYSiparis.Tick += new System.EventHandler(this.timer_GYSiparis_Tick);
            // 
            // timer_GYDurum
            // 
            this.timer_GYDurum.Interval = 30000;
            this.timer_GYDurum.Tick += new System.EventHandler(this.timer_GYDurum_Tick);
            // 
            // timer_GYSiparisDurum
            // 
            this.timer_GYSiparisDurum.Interval = 10000;
            this.timer_GYSiparisDurum.Tick += new System.EventHandler(this.timer_GYSiparisDurum_Tick);
            // 
            // button_GYSiparis
            // 
            this.button_GYSiparis.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_GYSiparis.Location = new System.Drawing.Point(12, 71);
            this.button_GYSiparis.Name = "button_GYSiparis";
            this.button_GYSiparis.Size = new System.Drawing.Size(282, 58);
            this.button_GYSiparis.TabIndex = 0;
            this.button_GYSiparis.Text = "GYSiparis";
            this.button_GYSiparis.UseVisualStyleBackColor = true;
            this.button_GYSiparis.Click += new System.EventHandler(this.button_GYSiparis_Click);
            // 
            // button_GYDurum
            // 
            this.button_GYDurum.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_GYDurum.Location = new System.Drawing.Point(12, 135);
            this.button_GYDurum.Name = "button_GYDurum";
            this.button_GYDurum.Size = new System.Drawing.Size(282, 58);
            this.button_GYDurum.TabIndex = 0;
            this.button_GYDurum.Text = "GYDurum";
            this.button_GYDurum.UseVisualStyleBackColor = true;
            this.button_GYDurum.Click += new System.EventHandler(this.button_GYDurum_Click);
            // 
            // button_GYSiparisDurum
            // 
            this.button_GYSiparisDurum.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_GYSiparisDurum.Location = new System.Drawing.Point(12, 199);
            this.button_GYSiparisDurum.Name = "button_GYSiparisDurum";
            this.button_GYSiparisDurum.Size = new System.Drawing.Size(282, 58);
            this.button_GYSiparisDurum.TabIndex = 0;
            this.button_GYSiparisDurum.Text = "GYSiparisDurum";
            this.button_GYSiparisDurum.UseVisualStyleBackColor = true;
            this.button_GYSiparisDurum.Click += new System.EventHandler(this.button_GYSiparisDurum_Click);
            // 
            // button_GYSıfırla
            // 
            this.button_GYSıfırla.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_GYSıfırla.Location = new System.Drawing.Point(12, 263);
            this.button_GYSıfırla.Name = "button_GYSıfırla";
            this.button_GYSıfırla.Size = new System.Drawing.Size(282, 58);
            this.button_GYSıfırla.TabIndex = 1;
            this.button_GYSıfırla.Text = "GYSıfırla";
            this.button_GYSıfırla.UseVisualStyleBackColor = true;
            this.button_GYSıfırla.Click += new System.EventHandler(this.button_GYSıfırla_Click);
            // 
            // button_GYUrun
            // 
            this.button_GYUrun.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_GYUrun.Location = new System.Drawing.Point(12, 7);
            this.button_GYUrun.Name = "button_GYUrun";
            this.button_GYUrun.Size = new System.Drawing.Size(282, 58);
            this.button_GYUrun.TabIndex = 0;
            this.button_GYUrun.Text = "GYUrun";
            this.button_GYUrun.UseVisualStyleBackColor = true;
            this.button_GYUrun.Click += new System.EventHandler(this.button_GYUrun_Click);
            // 
            // Form_GYService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(306, 330);
            this.Controls.Add(this.button_GYSıfırla);
            this.Controls.Add(this.button_GYSiparisDurum);
            this.Controls.Add(this.button_GYDurum);
            this.Controls.Add(this.button_GYUrun);
            this.Controls.Add(this.button_GYSiparis);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_GYService";
            this.Text = "Sipariş Matik GetirYemek Service";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_GYService_FormClosing);
            this.Load += new System.EventHandler(this.Form_GYService_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
