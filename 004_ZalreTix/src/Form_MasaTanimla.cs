/*
 * Maintains table groups: a list of stored groups with one form for adding, editing or deleting a
 * group, its background picture, and QR-code printing or PDF export for the group's tables. The
 * list view drives the form. Its two fixed items clear the form for a new group or delete the
 * current one, and picking a group loads its row and switches the save button into edit mode. The
 * fields mgid, mgad and isil carry that selection between handlers. Saving writes the row first
 * and the picture second, both keyed by mgid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.IO;
using CaltaNix;

namespace ZalreTix
{
    public partial class Form_MasaTanimla : Form
    {
        /// <summary>
        /// Code of the group the form is working on. It is set when a group item is picked or after
        /// a successful insert, and emptied by the new-group item and after a delete; delete, edit,
        /// picture save, print and PDF all key on it.
        /// </summary>
        private string mgid = string.Empty;
        /// <summary>
        /// Display text of the picked item, used only in the delete prompt.
        /// </summary>
        private string mgad = string.Empty;
        Mysql db = new Mysql();
        Sorgu sorgu = new Sorgu();
        Tool tool = new Tool();
        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();
        CodeSorgu CodeSorgu = new CodeSorgu();

        /// <summary>
        /// Gate for the delete item: it acts only while this is 0. Picking a group sets it to 0 and
        /// a confirmed delete sets it back to 1, so a delete click with no group picked since the
        /// form opened does nothing.
        /// </summary>
        int isil = 1;

        public Form_MasaTanimla()
        {
            InitializeComponent();
        }


        private void Form_MasaTanimla_Load(object sender, EventArgs e)
        {
            // The beta icon is used whenever the registry value exists, whatever it holds.
            if (tool.Registry_VeriOku("betaposs") != null) Icon = ZalreTix.Properties.Resources.betaicon;
            CodeSorgu.Button_Image(button_BarkodYazdır, ZalreTix.Properties.Resources.qr_code);
            CodeSorgu.Button_Image(button_BarkodPDF, ZalreTix.Properties.Resources.qr_code);
            masagrup_listele();
        }


        /// <summary>
        /// Rebuilds the list from scratch: the two fixed items come first with icons 4 and 5, then
        /// one item per stored group in mgsira order with icon 2.
        /// </summary>
        private void masagrup_listele()
        {
            listView_masagrup.Items.Clear();
            listView_masagrup.Items.Add("ekle", "YENİ MASA GRUP", 4);
            listView_masagrup.Items.Add("sil", "MASA GRUP SİL", 5);

            db.db_connect(sorgu.sunucu_ip());
            string query = "select * from tbl_masagrup order by mgsira";
            MySqlDataReader msda = db.sql_query_select(query);
            while (msda.Read())
            {
                // Each item's key is the group code and its text shows the range; a row with
                // mgtanim "Bahçe", mgbasno 1 and mgbitno 20 shows as "Bahçe (1 - 20)".
                listView_masagrup.Items.Add(msda["mgid"].ToString(), msda["mgtanim"].ToString()+" ("+ msda["mgbasno"].ToString()+" - "+ msda["mgbitno"].ToString() + ")", 2);
            }
            msda.Close();
            db.Close();
        }


        private void masagrup_kaydet()
        {
            db.db_connect(sorgu.sunucu_ip());
            db.insert_values("mgid", textBox_mgid.Text);
            db.insert_values("mgtanim", textBox_mgtanim.Text);
            db.insert_values("mgbasno", textBox_mgbasno.Text);
            db.insert_values("mgbitno", textBox_mgbitno.Text);
            db.insert_values("mgsira", textBox_sira.Text);
            db.insert_values("guncelle", "Y");
            // Both radios sit in the same group box, so checking one unchecks the other.
            if (radioButton_aktif.Checked) db.insert_values("aktif", "Y"); else if (radioButton_pasif.Checked) db.insert_values("aktif", "N");
            string query = db.sql_insert("tbl_masagrup");
            // The insert counts as done only when exactly one row is reported.
            if (db.sql_query(query) == 1)
            {
                // After this, mgid holds the new group's code, and the picture save that follows uses
                // that value.
                mgid = textBox_mgid.Text;
                MessageBox.Show("Masa Grup Kaydı Başarıyla Yapıldı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                masagrup_listele();
            }
            else
            {
                MessageBox.Show("Masa Grup Kaydı Yapılamadı. \nLütfen Sistem Yöneticinize Başvurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            db.Close();
        }

        private void textBox_mgbasno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled = true drops the key; control characters pass so Backspace still works.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)); // rakam disinda tum harfleri engelle
        }

        /// <summary>
        /// The designer also wires textBox_sira to this handler, so the order field takes digits
        /// only.
        /// </summary>
        private void textBox_mgbitno_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)); // rakam disinda tum harfleri engelle
        }

        /// <summary>
        /// The selected item's key picks the branch: "ekle" resets to a blank new-group form, "sil"
        /// deletes the current group, and any other key is a group code to load for editing.
        /// </summary>
        private void listView_masagrup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_masagrup.SelectedItems.Count != 0)
            {
                if (listView_masagrup.SelectedItems[0].Name == "ekle")
                {
                    button_kaydet.Text = "KAYDET";
                    pictureBox_arkaresim.Image = null;
                    textBox_mgid.Clear();
                    textBox_mgtanim.Clear();
                    textBox_mgbasno.Clear();
                    textBox_mgbitno.Clear();
                    radioButton_aktif.Checked = true;
                    mgid = string.Empty;
                    mgad = string.Empty;
                }
                else if (listView_masagrup.SelectedItems[0].Name == "sil")
                {
                    if (isil == 0)
                    {
                        DialogResult sil = MessageBox.Show(mgad + " Masa Grup Silmek İstediğinize Emin Misinisiz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (sil == DialogResult.OK)
                        {
                            // The delete uses mgid from the last picked group, not the "sil" item
                            // itself.
                            sorgu.masagrup_sil(mgid);
                            button_kaydet.Text = "KAYDET";
                            pictureBox_arkaresim.Image = null;
                            textBox_mgid.Clear();
                            textBox_mgtanim.Clear();
                            textBox_mgbasno.Clear();
                            textBox_mgbitno.Clear();
                            radioButton_aktif.Checked = true;
                            mgid = string.Empty;
                            mgad = string.Empty;
                            isil = 1;
                        }
                    }
                }
                else
                {
                    mgid = listView_masagrup.SelectedItems[0].Name;
                    mgad = listView_masagrup.SelectedItems[0].Text;
                    masagrup_doldur(mgid);
                    button_kaydet.Text = "DÜZENLE";
                    // Picking a group enables the delete item.
                    isil = 0;
                }
                // Rebuilding clears the selection, so a selection-change raised during it finds no
                // selected item and returns at the count check.
                masagrup_listele();
            }

        }

        private void masagrup_doldur(string mgid)
        {
            db.db_connect(sorgu.sunucu_ip());
            string query = "select * from tbl_masagrup where mgid = '" + MySqlHelper.EscapeString(mgid) + "'";

            MySqlDataReader msda = db.sql_query_select(query);
            if (msda.Read())
            {
                textBox_mgid.Text = msda["mgid"].ToString();
                textBox_mgtanim.Text = msda["mgtanim"].ToString();
                textBox_mgbasno.Text = msda["mgbasno"].ToString();
                textBox_mgbitno.Text = msda["mgbitno"].ToString();
                textBox_sira.Text = msda["mgsira"].ToString();

                if (msda["aktif"].ToString() == "Y") radioButton_aktif.Checked = true; else if (msda["aktif"].ToString() == "N") radioButton_pasif.Checked = true;
                // A NULL column comes back as DBNull, whose ToString is empty, so the byte-array
                // cast runs only when picture data is stored.
                if (msda["mgresim"].ToString() != "")
                {
                    byte[] data = (byte[])msda["mgresim"];
                    var stream = new MemoryStream(data);
                    // The stream is left open because an Image loaded from a stream needs that
                    // stream for its lifetime.
                    pictureBox_arkaresim.Image = Image.FromStream(stream);
                }
                else pictureBox_arkaresim.Image = null;
            }
            msda.Close();
            db.Close();
        }


        private void masagrup_duzenle(string elemanid)
        {
            db.db_connect(sorgu.sunucu_ip());
            db.update_values("mgid", textBox_mgid.Text);
            db.update_values("mgtanim", textBox_mgtanim.Text);
            db.update_values("mgbasno", textBox_mgbasno.Text);
            db.update_values("mgbitno", textBox_mgbitno.Text);
            db.update_values("mgsira", textBox_sira.Text);
            db.update_values("guncelle", "Y");
            if (radioButton_aktif.Checked) db.update_values("aktif", "Y"); else if (radioButton_pasif.Checked) db.update_values("aktif", "N");
            // The WHERE uses the code the group was loaded with while mgid is set from the text
            // box, so editing the code renames the existing row.
            string query = db.sql_update("tbl_masagrup", "mgid = '" + MySqlHelper.EscapeString(elemanid) + "'");

            // Any nonzero affected-row count converts to true, so this branch accepts more than
            // one row, unlike the insert's check for exactly 1.
            if (Convert.ToBoolean(db.sql_query(query)))
            {
                MessageBox.Show("Masa Grup Başarıyla Düzenlendi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                masagrup_listele();
            }
            else
            {
                MessageBox.Show("Masa Grup Düzenlenemedi. \nLütfen Sistem Yöneticinize Başvurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        private void button_kaydet_Click(object sender, EventArgs e)
        {
            // The order field is not required here.
            if (textBox_mgid.Text == "") { MessageBox.Show("Masa Grup Kod Kısmını Doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (textBox_mgtanim.Text == "") { MessageBox.Show("Masa Tanım Kısmını Doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (textBox_mgbasno.Text == "") { MessageBox.Show("Başlangıç No Kısmını Doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (textBox_mgbitno.Text == "") { MessageBox.Show("Bitiş No Kısmını Doldurunuz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            // Saving is refused while tbl_siparis holds rows for this group with masadurum 'D' and
            // iptal 'N'; the count comes back as text and is compared with "0".
            if (sorgu.Veri_Sayi("tbl_siparis", "masagrup = '" + MySqlHelper.EscapeString(mgid) + "' and masadurum = 'D' and iptal = 'N'") != "0") { MessageBox.Show("Bu Gruba Ait Açık Masalar Var ! Değişiklik Yapamazsınız !", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            // The button caption is the mode switch: the list handler sets "DÜZENLE" for a picked
            // group and "KAYDET" for a new one.
            if (button_kaydet.Text == "KAYDET") masagrup_kaydet();
            else if (button_kaydet.Text == "DÜZENLE") masagrup_duzenle(mgid);
            // Runs after either branch, including when the save reported a failure.
            mgresim_kaydet(mgid);
        }

        private void mgresim_kaydet(string mgid)
        {
            // An empty picture box stores an empty value instead of a blob.
            if (pictureBox_arkaresim.Image == null)
            {
                sorgu.Veri_Guncelle("tbl_masagrup", "mgid = '"+MySqlHelper.EscapeString(mgid)+"'","mgresim","");
            }
            else
            {
                // A separate parameterized command sends the picture bytes as a blob rather than
                // building them into query text.
                MySqlConnection con = new MySqlConnection(Mysql.baglan);
                con.Open();
                MySqlCommand cmd = new MySqlCommand("UPDATE tbl_masagrup SET mgresim = @image where mgid = @mgid", con);
                byte[] image = imageToByteArray(pictureBox_arkaresim.Image);
                cmd.Parameters.Add("@image", MySqlDbType.Blob).Value = image;
                cmd.Parameters.AddWithValue("@mgid", mgid);
                cmd.ExecuteNonQuery();
                con.Close();
            }
        }

        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            // The picture is re-encoded as JPEG whatever its source format.
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }

        private void textBox_mgid_TextChanged(object sender, EventArgs e)
        {
            // Each edit replaces the box text with what sorgu.textbox_cevir returns for it.
            textBox_mgid.Text = sorgu.textbox_cevir(textBox_mgid);
        }


        private void textBox_mgtanim_TextChanged(object sender, EventArgs e)
        {
            textBox_mgtanim.Text = sorgu.textbox_cevir(textBox_mgtanim);
        }

        private void pictureBox_arkaresim_Click(object sender, EventArgs e)
        {
            openFileDialog_mgresim.ShowDialog();
        }

        private void openFileDialog_mgresim_FileOk(object sender, CancelEventArgs e)
        {
            // Every chosen file is stretched to 1024×768 regardless of its proportions; for
            // example, an 800×800 image becomes 1024×768.
            Size size = new Size(1024, 768);
            var b = new Bitmap(openFileDialog_mgresim.FileName);
            Bitmap bmp = new Bitmap(b, size);
            pictureBox_arkaresim.Image = bmp;
        }

        private void button_arkaresimsil_Click(object sender, EventArgs e)
        {
            pictureBox_arkaresim.Image = null;
        }

        private void button_BarkodYazdır_Click(object sender, EventArgs e)
        {
            if (mgid == "") { CodeTool.Uyarı("Lütfen Masa Grubu Seçiniz !","Uyarı",0); return; }

            string guvenliMgid = MySqlHelper.EscapeString(mgid);
            // The web code, start number and end number are each read with their own query on the
            // same escaped code.
            string webmgid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select webmgid from tbl_masagrup where mgid = '" + guvenliMgid + "'"), false);
            int basno = CodeÖzellik.Int(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select mgbasno from tbl_masagrup where mgid = '" + guvenliMgid + "'"), false));
            int bitno = CodeÖzellik.Int(CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select mgbitno from tbl_masagrup where mgid = '" + guvenliMgid + "'"), false));

            // Without a web code the group cannot be printed, so the check comes before the
            // confirmation prompt.
            if (webmgid == "") { CodeTool.Uyarı("X-Garson Sistemine Kaydınız Bulunmamaktadır !", "Uyarı", 0); return; }

            if (!CodeTool.Soru("KareKod Yazdırmak İstediğinize Emin Misiniz ?", "Soru")) return;

            // One label per table number, both ends included: a range of 1 to 20 prints 20 labels,
            // and an end below the start prints none.
            for (int i = basno; i <= bitno; i++)
            {
                CodeSorgu.Yazdır("MASABARKOD", true, mgid, CodeÖzellik.Yazı(i, false));
            }


        }

        private void button_BarkodPDF_Click(object sender, EventArgs e)
        {
            if (mgid == "") { CodeTool.Uyarı("Lütfen Masa Grubu Seçiniz !", "Uyarı", 0); return; }

            string webmgid = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select webmgid from tbl_masagrup where mgid = '" + MySqlHelper.EscapeString(mgid) + "'"), false);
            // The PDF needs the same web code as printing.
            if (webmgid == "") { CodeTool.Uyarı("X-Garson Sistemine Kaydınız Bulunmamaktadır !", "Uyarı", 0); return; }

            CodeSorgu.PDF_Masa(mgid);
            CodeTool.Uyarı("PDF Dosyasının Kaydı Masa Üstüne Yapıldı.", "Uyarı", 0);
        }
    }
}
