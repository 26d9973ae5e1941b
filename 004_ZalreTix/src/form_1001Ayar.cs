/*
 * Shows a maximized window filled by an embedded browser, and on load opens a portal page logged
 * in with a phone value and password read from the current user's ZalreTix registry key. Any
 * failure while doing so shows a warning and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Microsoft.Win32;

namespace ZalreTix
{
    public class Form_1001Ayar : Form
    {
        private WebBrowser webBrowser_web;
        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();            
        private IContainer components = null;

        public Form_1001Ayar()
        {
            InitializeComponent();
        }

        private void Form_1001Ayar_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing key or value throws here, and the catch turns that into the warning.
                string kgsm = Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("kgsm").ToString();
                string sifre = Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue("sifre").ToString();
                // Escaping keeps characters such as & or + inside their own query parameter.
                webBrowser_web.Url = new Uri("http://www.firmaportal.example/?uyetelefon=" + Uri.EscapeDataString(kgsm) + "&uyesifre=" + Uri.EscapeDataString(sifre));

            }
            catch
            {
                MessageBox.Show("Geçerli Bir İşlem Değil !", "Uyarı Mesajı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Load is attached here, so the registry read and navigation run before the form first
        /// appears.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_1001Ayar));
            webBrowser_web = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser_web
            // 
            webBrowser_web.Dock = DockStyle.Fill;
            webBrowser_web.Location = new Point(0, 0);
            webBrowser_web.MinimumSize = new Size(20, 20);
            webBrowser_web.Name = "webBrowser_web";
            webBrowser_web.ScriptErrorsSuppressed = true;
            webBrowser_web.Size = new Size(800, 450);
            webBrowser_web.TabIndex = 0;
            // 
            // Form_1001Ayar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(webBrowser_web);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Form_1001Ayar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "1001Sipariş Firma Ayar";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(Form_1001Ayar_Load);
            this.ResumeLayout(false);
        }
    }
}
