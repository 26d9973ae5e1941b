using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace RalroRo
{
    public partial class Form_SMSService : Form
    {
        //
        // Component overrides dispose to clean up the component list.
        //
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Timer timer_SMSGonder;
        private Timer timer_BrosurAl;
        private Button button1;

        //
        // Required by the Windows Form Designer
        //
        private IContainer components = null;

        // 
        // InitializeComponent()
        // 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_SMSService));
            this.timer_SMSGonder = new Timer(this.components);
            this.timer_BrosurAl = new Timer(this.components);
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // timer_SMSGonder
            // 
            this.timer_SMSGonder.Enabled = true;
            this.timer_SMSGonder.Interval = 1000;
            this.timer_SMSGonder.Tick += new System.EventHandler(this.timer_SMSGonder_Tick);
            // 
            // timer_BrosurAl
            // 
            this.timer_BrosurAl.Enabled = true;
            this.timer_BrosurAl.Interval = 10000;
            this.timer_BrosurAl.Tick += new System.EventHandler(this.timer_BrosurAl_Tick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(119, 102);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form_SMSService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 227);
            this.Controls.Add(this.button1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_SMSService";
            this.Text = "Sipariş Matik SMS Service";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.Form_SMSService_Load);
            this.ResumeLayout(false);

        }
    }
}
