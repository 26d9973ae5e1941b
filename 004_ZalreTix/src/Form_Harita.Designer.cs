namespace ZalreTix
{
    partial class Form_Harita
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
            this.mapControl_harita = new MapControl.MapControl();
            this.SuspendLayout();
            // 
            // mapControl_harita
            // 
            this.mapControl_harita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapControl_harita.Location = new System.Drawing.Point(0, 0);
            this.mapControl_harita.Name = "mapControl_harita";
            this.mapControl_harita.Size = new System.Drawing.Size(800, 450);
            this.mapControl_harita.TabIndex = 0;
            // 
            // Form_Harita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.mapControl_harita);
            this.Name = "Form_Harita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Harita";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        #endregion

        private MapControl.MapControl mapControl_harita;
    }
}
