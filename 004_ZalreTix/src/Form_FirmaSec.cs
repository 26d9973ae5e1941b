/*
 * Lets the user choose a company from a list fetched from a web service, then stores the choice
 * and opens the next form. On load, if the internet check passes, firma_listele posts "firma_bul"
 * with the static uyeid and adds one list item per returned JSON entry, keyed by its firmaid.
 * Confirming a selection writes firmaid to the registry, passes it to the sorgu save calls,
 * reports the program edition to an API and closes the form. A settings value then decides whether
 * the main page or the login form opens.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CaltaNix;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace ZalreTix
{
    public class Form_FirmaSec : Form
    {

        /// <summary>
        /// Static so a caller can set it before this form loads; firma_listele sends it as the
        /// "uyeid" POST field, and it stays empty if never set.
        /// </summary>
        public static string uyeid = string.Empty;

        private System.Windows.Forms.ListView listView_firmaliste;
        private System.Windows.Forms.ImageList ımageList_firmaliste;
        private System.ComponentModel.IContainer components = null;

        Kontrol kontrol = new Kontrol();
        Sorgu sorgu = new Sorgu();
        Tool tool = new Tool();

        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();

        public Form_FirmaSec()
        {
            InitializeComponent();
        }

        private void Form_FirmaSec_Load(object sender, EventArgs e)
        {
            if (tool.Registry_VeriOku("betaposs") != null) Icon = Properties.Resources.betaicon;
            if (kontrol.internet_kontrol())
            {
                firma_listele();
            }
            else
            {
                MessageBox.Show("İnternet Bağlantınızı Kontrol Ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void firma_listele()
        {
            WebClient wc = new WebClient();
            NameValueCollection postData = new NameValueCollection() {
                { "islem", "firma_bul" },
                { "uyeid", uyeid }
            };
            // The POST runs synchronously, so the form waits until the reply arrives; the reply
            // must be a JSON array whose elements carry "firmaid" and "adi".
            byte[] responseArray = wc.UploadValues(CyvaTra.Program.phpconfig + "islem.php", "POST", postData);
            string result = Encoding.UTF8.GetString(responseArray);
            JArray arr = JsonConvert.DeserializeObject<JArray>(result);
            foreach (JToken token in arr)
            {
                string firmaid = token["firmaid"].ToString();
                string firmaadi = token["adi"].ToString();
                // Items.Add(key, text, imageIndex) stores firmaid as the item Name, which the
                // selection handler reads back, and image 0 is the list's only image.
                listView_firmaliste.Items.Add(firmaid, firmaadi, 0);
            }
        }

        private void listView_firmaliste_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, so the count check skips that
            // case; with MultiSelect off, index 0 is the one chosen item.
            if (listView_firmaliste.SelectedItems.Count != 0)
            {
                DialogResult dr = MessageBox.Show(listView_firmaliste.SelectedItems[0].Text + " Firmasını Seçmek İstiyor Musunuz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    var firmaid = this.listView_firmaliste.SelectedItems[0].Name;
                     // Stored under HKCU\ZalreTix as "firmaid".
                     Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ZalreTix").SetValue("firmaid", firmaid);
                    sorgu.firma_kaydet(firmaid);
                    sorgu.ayar_kaydet(firmaid);

                string ProgramTur = "CyvaTra";

                    // The lookup result is compared with the literal "true", so any other value,
                    // including null, leaves the edition as "CyvaTra".
                    string CheckReg = CodeTool.Registry("betaposs", null, false, "ZalreTix");         //Kayıt Defteri Kontrol
                    switch (CheckReg)
                    {
                        case "true":
                            ProgramTur = "BetaPoss";
                            break;
                    }

                    JObject jObject = new JObject();
                    jObject["ProgramTür"] = ProgramTur;
                    string jsonString = JsonConvert.SerializeObject(jObject);
                    // Sends firmaid with a JSON body such as {"ProgramTür":"BetaPoss"} under the
                    // "CyvaTra_FirmaBilgi" action.
                    string down = CodeTool.WebClient(CodeTool.ApiURL, "CyvaTra_FirmaBilgi", firmaid, jsonString);
                   
                    Close();
                    eleman_otogiris_kontrol();
                }
            }
        }

        void eleman_otogiris_kontrol()
        {
            // Only the value "N" skips straight to the main page; any other result shows the login
            // form first.
            if (sorgu.Veri_Bul("tbl_ayarprogram", "", "kasiyerkontrol", "*") == "N")
            {
                this.Hide();
                Form_AnaSayfa.elemanid = Form_AnaSayfa.elemanid;
                Form_AnaSayfa f1 = new Form_AnaSayfa();
                sorgu.form_kontrol(f1);
            }
            else
            {
                this.Hide();
                Form_KullaniciGiris f1 = new Form_KullaniciGiris();
                sorgu.form_kontrol(f1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a docked list view with single selection that uses one image list for both icon
        /// sizes, and wires the Load and SelectedIndexChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_FirmaSec));
            this.listView_firmaliste = new System.Windows.Forms.ListView();
            this.ımageList_firmaliste = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            //
            // listView_firmaliste
            //
            this.listView_firmaliste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_firmaliste.LargeImageList = this.ımageList_firmaliste;
            this.listView_firmaliste.Location = new System.Drawing.Point(0, 0);
            this.listView_firmaliste.MultiSelect = false;
            this.listView_firmaliste.Name = "listView_firmaliste";
            this.listView_firmaliste.Size = new System.Drawing.Size(444, 299);
            this.listView_firmaliste.SmallImageList = this.ımageList_firmaliste;
            this.listView_firmaliste.TabIndex = 0;
            this.listView_firmaliste.UseCompatibleStateImageBehavior = false;
            this.listView_firmaliste.SelectedIndexChanged += new System.EventHandler(this.listView_firmaliste_SelectedIndexChanged);
            //
            // ımageList_firmaliste
            //
            this.ımageList_firmaliste.Images.AddStrip(new System.Drawing.Bitmap(16 * 1, 16));
            this.ımageList_firmaliste.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList_firmaliste.Images.SetKeyName(0, "firma.png");
            //
            // Form_FirmaSec
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(444, 299);
            this.Controls.Add(this.listView_firmaliste);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_FirmaSec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firma Seç";
            this.Load += new System.EventHandler(this.Form_FirmaSec_Load);
            this.ResumeLayout(false);

        }
    }
}
