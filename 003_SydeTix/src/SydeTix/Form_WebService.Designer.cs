namespace SydeTix
{
    partial class Form_WebService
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_WebService));
            this.timer_WebAl = new System.Windows.Forms.Timer(this.components);
            this.timer_WebGonder = new System.Windows.Forms.Timer(this.components);
            this.timer_WebDurum = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer_WebAl
            // 
            this.timer_WebAl.Enabled = true;
            this.timer_WebAl.Interval = 10000;
            this.timer_WebAl.Tick += new System.EventHandler(this.timer_WebAl_Tick);
            // 
            // timer_WebGonder
            // 
            this.timer_WebGonder.Enabled = true;
            this.timer_WebGonder.Interval = 1000;
            this.timer_WebGonder.Tick += new System.EventHandler(this.timer_WebGonder_Tick);
            // 
            // timer_WebDurum
            // 
            this.timer_WebDurum.Enabled = true;
            this.timer_WebDurum.Interval = 10000;
            this.timer_WebDurum.Tick += new System.EventHandler(this.timer_WebDurum_Tick);
            // 
            // Form_WebService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 218);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_WebService";
            this.Text = "Sipariş Matik Web Service";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.Form_WebService_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer timer_WebAl;
        private System.Windows.Forms.Timer timer_WebGonder;
        private System.Windows.Forms.Timer timer_WebDurum;
    }
}
