namespace SelneNix
{
    partial class Form_SubeService
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SubeService));
            this.timer_SubeGonder = new System.Windows.Forms.Timer(this.components);
            this.timer_SubeAl = new System.Windows.Forms.Timer(this.components);
            this.timer_SubeDurum = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer_SubeGonder
            // 
            this.timer_SubeGonder.Enabled = true;
            this.timer_SubeGonder.Interval = 1000;
            this.timer_SubeGonder.Tick += new System.EventHandler(this.timer_SubeGonder_Tick);
            // 
            // timer_SubeAl
            // 
            this.timer_SubeAl.Enabled = true;
            this.timer_SubeAl.Interval = 1000;
            this.timer_SubeAl.Tick += new System.EventHandler(this.timer_SubeAl_Tick);
            // 
            // timer_SubeDurum
            // 
            this.timer_SubeDurum.Enabled = true;
            this.timer_SubeDurum.Interval = 10000;
            this.timer_SubeDurum.Tick += new System.EventHandler(this.timer_SubeDurum_Tick);
            // 
            // Form_SubeService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 219);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_SubeService";
            this.Text = "Sipariş Matik Sube Service";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.Form_SubeService_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
