namespace EldeMex
{
    partial class Form_KasaService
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_KasaService));
            this.timer_KasaGonder = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer_KasaGonder
            // 
            this.timer_KasaGonder.Enabled = true;
            this.timer_KasaGonder.Interval = 10000;
            this.timer_KasaGonder.Tick += new System.EventHandler(this.timer_KasaGonder_Tick);
            // 
            // Form_KasaService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 282);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_KasaService";
            this.Text = "Sipariş Matik Kasa Service";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.Form_KasaService_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer_KasaGonder;
    }
}
