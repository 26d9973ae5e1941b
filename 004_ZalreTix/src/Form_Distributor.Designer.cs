namespace ZalreTix
{
    partial class Form_Distributor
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
            this.webBrowser_web = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser_web
            // 
            this.webBrowser_web.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_web.Location = new System.Drawing.Point(0, 0);
            this.webBrowser_web.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_web.Name = "webBrowser_web";
            this.webBrowser_web.ScriptErrorsSuppressed = true;
            this.webBrowser_web.Size = new System.Drawing.Size(800, 450);
            this.webBrowser_web.TabIndex = 0;
            // 
            // Form_Distributor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.webBrowser_web);
            this.Name = "Form_Distributor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bayi Takip";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_Distributor_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser webBrowser_web;
    }
}
