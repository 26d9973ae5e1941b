/*
 * Backs a Windows Forms settings dialog for one machine: the caller-ID source, the phone-device
 * list, receipt printers and which categories each prints, a local web-server Windows service with
 * static network settings, and the server or client program mode. Caller-ID and program-mode
 * choices are stored in the registry through tool, while phones, printers, category routing and
 * program flags go to database tables through the other helper objects. Each tab reloads its own
 * data when it is selected, so the load handler and the tab-change handler repeat the phone-tab
 * setup. Printer editing turns on two fields: yaziciid (empty means a new printer) and
 * button_entegrasyonid, which chooses the integration group whose categories the checked list
 * shows and edits.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Management;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;
using System.IO.Ports;
using AxWAVEEXCONTROLLib;
using System.Threading;
using System.Collections.Specialized;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ServiceProcess;
using System.Data;
using System.Linq;
using CaltaNix;


namespace ZalreTix
{
    public partial class Form_CihazAyarlar : Form
    {
        /// <summary>
        /// Id of the printer being edited. Empty makes the save button insert a new row instead of
        /// updating one. It is set from the list selection or from the last inserted id, and
        /// yazici_listele clears it.
        /// </summary>
        private string yaziciid = string.Empty;
        /// <summary>
        /// Name of the chosen group button. Empty clears the category list. "-1" and "-2" select
        /// fixed groups that use the yaziciid_masa column. Any other value, including "0", is
        /// matched against entegrasyonid and uses yaziciid_paket.
        /// </summary>
        private string button_entegrasyonid = string.Empty;
        /// <summary>
        /// db is opened with sorgu.sunucu_ip() and closed around each use in this form. CodeDB,
        /// CodeSorgu and db_sunucu are called without a connect step here, except db_sunucu, which
        /// opens and closes its own connection.
        /// </summary>
        Sorgu sorgu = new Sorgu();
        Mysql db = new Mysql();
        Tool tool = new Tool();
        MySql_Sunucu db_sunucu = new MySql_Sunucu();
        CodeDB CodeDB = new CodeDB();
        CodeSorgu CodeSorgu = new CodeSorgu();
        CodeTool CodeTool = new CodeTool();
        public Form_CihazAyarlar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set-up for the phone tab. tabControl_ayar_SelectedIndexChanged repeats the same
        /// sequence, so a change to one must be made in the other as well.
        /// </summary>
        private void Form_Ayarlar_Load(object sender, EventArgs e)
        {
            // The alternate icon is chosen only by whether the betaposs registry value exists, not
            // by its content.
            if (tool.Registry_VeriOku("betaposs") != null) this.Icon = ZalreTix.Properties.Resources.betaicon;
            label_ipadres.Text = sorgu.IP();



            // The Checked assignments inside CID_ayar raise the matching CheckedChanged handlers.
            // Those handlers write the cid value back to the registry and enable the combo box
            // that belongs to that mode.
            CID_ayar();
            telefon_listele();

            // A running service makes the button offer "stop" in green. Any other state makes it
            // offer "start" in red.
            if (tool.WinService_Kontrol("ZalreTixApacheServer"))
            {
                button_apacheserver.Text = "Web Server Durdur";
                button_apacheserver.BackColor = System.Drawing.Color.LawnGreen;
            }
            else
            {
                button_apacheserver.Text = "Web Server Başlat";
                button_apacheserver.BackColor = System.Drawing.Color.Red;
            }

            // A "Y" in the miniprogram flag locks the program, caller-ID and web-server controls.
            // There is no else branch, so once they are disabled they stay disabled for the life
            // of the form.
            string in_minnhtml = sorgu.Veri_Bul("tbl_ayar", "", "miniprogram", "*");
            if (in_minnhtml == "Y")
            {
                groupBox_program.Enabled = false;
                groupBox_CID.Enabled = false;
                button_apacheserver.Enabled = false;
            }
          
            // Both serial-port boxes are rebuilt on every call, so a device plugged in since the
            // last call shows up here.
            Com_Port(comboBox_Port);
            Com_Port(comboBox_SMPort);
            Mic_Port(comboBox_Mic);



            // Checking the box raises checkBox_KuryeHesapGizle_CheckedChanged when it was
            // unchecked, and that handler writes the same "Y" back to tbl_ayarprogram.
            if (CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select kuryehesapgizle from tbl_ayarprogram"), false) == "Y") checkBox_KuryeHesapGizle.Checked = true;
            
        }
        /// <summary>
        /// Maps the stored cid code to a radio button. "0" or empty means none; "1" is next; "2" is
        /// the modem with its cidcom port; "4" is the microphone with the cidmic device; "5" uses
        /// cidcom as the type; "6" and the three SM codes follow, and SMCift also restores cidcom.
        /// A code not listed, such as "3", leaves every radio button as it was.
        /// </summary>
        private void CID_ayar()
        {
            // ToString is called on each read directly, so the registry helper is expected to
            // return a value for all three keys.
            string cid_durum = tool.Registry_VeriOku("cid").ToString();
            string cid_port = tool.Registry_VeriOku("cidcom").ToString();
            string cid_mikrofon = tool.Registry_VeriOku("cidmic").ToString();


            if (cid_durum == "0" || cid_durum == "") radioButton_CID_yok.Checked = true;
            else if (cid_durum == "1") radioButton_CID_24.Checked = true;
            else if (cid_durum == "2")
            {
                radioButton_CID_modem.Checked = true;
                // cidcom is shared by three modes: the modem port for "2", the type for "5" and
                // the port for "SMCift". Whichever combo box changed last decides what is stored.
                comboBox_Port.SelectedItem = cid_port;
            }
            else if (cid_durum == "4")
            {
                radioButton_cid_mic.Checked = true;
                comboBox_Mic.SelectedItem = cid_mikrofon;
            }
            else if (cid_durum == "5")
            {
                radioButton_CID_ARG.Checked = true;
                comboBox_tip.SelectedItem = cid_port;//CID yerine ARG Tip Oldu 3 = Ses-Kayıtlı 4 = Seri Port
            }
            else if (cid_durum == "6") radioButton_gcallerid.Checked = true;
            else if (cid_durum == "SMTek") radioButton_ZalreTixTek.Checked = true;
            else if (cid_durum == "SMCift")
            {
                radioButton_ZalreTixCift.Checked = true;
                comboBox_SMPort.SelectedItem = cid_port;
            }
            else if (cid_durum == "SMYeni") radioButton_ZalreTixYeni.Checked = true;

        }
        /// <summary>
        /// Replaces the items with the port names reported by the system. When no port exists, the
        /// list is left empty but still enabled.
        /// </summary>
        private void Com_Port(ComboBox comboBox)
        {

            comboBox.Items.Clear();

            String[] ports = SerialPort.GetPortNames();

            foreach (string s in ports)
            {
                comboBox.Items.Add(s);
            }

        }
        /// <summary>
        /// Builds a wave ActiveX control only to query the input devices. CreateControl must run
        /// before WaveInNumDevs is read, because an ActiveX wrapper needs its control created
        /// before its properties can be used.
        /// </summary>
        private void Mic_Port(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            AxWAVEEXCONTROLLib.AxWaveExCtrl Recorder = new AxWAVEEXCONTROLLib.AxWaveExCtrl();
            Recorder.CreateControl();
            int numdevs = Recorder.WaveInNumDevs;
            // With no input device the box is disabled. Otherwise the devices are added by index;
            // with 2 devices, i runs 0 then 1.
            if (numdevs == 0) comboBox.Enabled = false;
            else
            {
                for (int i = 0; i <= numdevs - 1; ++i) comboBox.Items.Add(Recorder.WaveInGetDeviceName(i));
            }
        }
        /// <summary>
        /// Lists the installed printer names. Any exception during the listing is swallowed, which
        /// leaves the names already added.
        /// </summary>
        private void Print_Port(ComboBox comboBox)
        {
            comboBox.Items.Clear();

            try
            {
                foreach (String strPrinter in PrinterSettings.InstalledPrinters)
                    comboBox.Items.Add(strPrinter);
            }
            catch { }
        }
        /// <summary>
        /// These CheckedChanged handlers do not test Checked, so they also run on the button being
        /// cleared. The cid value that stays in the registry relies on the newly checked button's
        /// handler running after the cleared sibling's handler.
        /// </summary>
        private void radioButton_CID_yok_CheckedChanged(object sender, EventArgs e)
        {
            tool.Registry_VeriYaz("cid", "0");

            // No-caller-ID mode needs neither a port, a microphone nor a type, so every selector
            // is disabled.
            comboBox_Port.Enabled = false;
            comboBox_Mic.Enabled = false;
            comboBox_SMPort.Enabled = false;
            comboBox_tip.Enabled = false;
        }
        private void radioButton_CID_24_CheckedChanged(object sender, EventArgs e)
        {
            tool.Registry_VeriYaz("cid", "1");
            comboBox_Port.Enabled = false;
            comboBox_Mic.Enabled = false;
            comboBox_SMPort.Enabled = false;
            comboBox_tip.Enabled = false;
        }
        private void radioButton_CID_ARG_CheckedChanged(object sender, EventArgs e)
        {
            tool.Registry_VeriYaz("cid", "5");
            comboBox_Port.Enabled = false;
            comboBox_Mic.Enabled = false;
            comboBox_SMPort.Enabled = false;
            comboBox_tip.Enabled = true;
        }
        private void radioButton_CID_modem_CheckedChanged(object sender, EventArgs e)
        {
            tool.Registry_VeriYaz("cid", "2");
            comboBox_Port.Enabled = true;
            comboBox_Mic.Enabled = false;
            comboBox_SMPort.Enabled = false;
            comboBox_tip.Enabled = false;
        }
        private void radioButton_cid_mic_CheckedChanged(object sender, EventArgs e)
        {
            tool.Registry_VeriYaz("cid", "4");
            comboBox_Port.Enabled = false;
            comboBox_Mic.Enabled = true;
            comboBox_SMPort.Enabled = false;
            comboBox_tip.Enabled = false;
        }
        /// <summary>
        /// Saves the modem port as soon as it is picked. There is no separate save step for
        /// caller-ID settings.
        /// </summary>
        private void comboBox_Port_SelectedIndexChanged(object sender, EventArgs e)
        {
            tool.Registry_VeriYaz("cidcom", comboBox_Port.SelectedItem.ToString());
        }
        private void comboBox_mic_SelectedIndexChanged(object sender, EventArgs e)
        {
            tool.Registry_VeriYaz("cidmic", comboBox_Mic.SelectedItem.ToString());
        }
        private void Form_CihazAyarlar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
        /// <summary>
        /// Requires a program name. It then stores the name and a one-letter mode from the checked
        /// radio button (S, C, M, T or K) and closes the form. If no mode button is checked,
        /// programtip keeps its old registry value.
        /// </summary>
        private void button_kaydet_Click(object sender, EventArgs e)
        {
        


            if (textBox_programad.Text == "") MessageBox.Show("Lütfen Program Adı Yazınız !");
            else
            {
                tool.Registry_VeriYaz("programad", textBox_programad.Text);

                if (radioButton_sunucu.Checked) tool.Registry_VeriYaz("programtip", "S");
                else if (radioButton_istemci.Checked) tool.Registry_VeriYaz("programtip", "C");
                else if (radioButton_masa.Checked) tool.Registry_VeriYaz("programtip", "M");
                else if (radioButton_telefon.Checked) tool.Registry_VeriYaz("programtip", "T");
                else if (radioButton_kurye.Checked) tool.Registry_VeriYaz("programtip", "K");

                this.Close();
            }
        }
        /// <summary>
        /// Binds every tbl_cihaz row to the grid through db. It hides the id column and the raw Y/N
        /// columns, then lets telefon_listele_detay show those flags as checkboxes. The connection
        /// stays open across the detail step and is closed last.
        /// </summary>
        private void telefon_listele()
        {
            db.db_connect(sorgu.sunucu_ip());

            string query = "select * from tbl_cihaz";
            db.sql_adapter_datagridview(query, dataGridView_telefon);
            // Columns[name] returns null for an unknown name, so these lines depend on tbl_cihaz
            // having exactly these field names.
            dataGridView_telefon.Columns["cihazad"].HeaderText = "Adı";
            dataGridView_telefon.Columns["cihazad"].Width = 85;
            dataGridView_telefon.Columns["cihazid"].Visible = false;
            dataGridView_telefon.Columns["cihazarama"].Visible = false;
            dataGridView_telefon.Columns["cihazsms"].Visible = false;
            telefon_listele_detay();

            db.Close();
        }
        /// <summary>
        /// The two unbound checkbox columns are added only when dataGridView_kontrol does not
        /// report a column of that name already present. This keeps repeated refreshes from adding
        /// duplicates.
        /// </summary>
        private void telefon_listele_detay()
        {
            if (!sorgu.dataGridView_kontrol(dataGridView_telefon, "cihazarama_CheckBoxColumn"))
            {
                DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
                dataGridViewCheckBoxColumn.HeaderText = "Ara";
                dataGridViewCheckBoxColumn.Name = "cihazarama_CheckBoxColumn";
                dataGridViewCheckBoxColumn.Width = 35;
                dataGridView_telefon.Columns.Add(dataGridViewCheckBoxColumn);
            }

            if (!sorgu.dataGridView_kontrol(dataGridView_telefon, "cihazsms_CheckBoxColumn"))
            {
                DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
                dataGridViewCheckBoxColumn.HeaderText = "SMS";
                dataGridViewCheckBoxColumn.Name = "cihazsms_CheckBoxColumn";
                dataGridViewCheckBoxColumn.Width = 35;
                dataGridView_telefon.Columns.Add(dataGridViewCheckBoxColumn);
            }

            for (int i = 0; i < dataGridView_telefon.Rows.Count; i++)
            {
                // The hidden text value drives the checkbox. "Y" gives checked and anything else
                // gives unchecked; a database null becomes an empty string through ToString, so it
                // also shows unchecked.
                string cihazarama = dataGridView_telefon.Rows[i].Cells["cihazarama"].Value.ToString();
                DataGridViewCell dataGridViewCheckBoxCell_cihazarama = dataGridView_telefon.Rows[i].Cells["cihazarama_CheckBoxColumn"];

                if (cihazarama == "Y")
                {
                    dataGridViewCheckBoxCell_cihazarama.Value = true;
                }
                else
                {
                    dataGridViewCheckBoxCell_cihazarama.Value = false;
                }

                string cihazsms = dataGridView_telefon.Rows[i].Cells["cihazsms"].Value.ToString();
                DataGridViewCell dataGridViewCheckBoxCell_cihazsms = dataGridView_telefon.Rows[i].Cells["cihazsms_CheckBoxColumn"];

                if (cihazsms == "Y")
                {
                    dataGridViewCheckBoxCell_cihazsms.Value = true;
                }
                else
                {
                    dataGridViewCheckBoxCell_cihazsms.Value = false;
                }

            }
        }
        /// <summary>
        /// Toggles one of the two checkbox columns and saves the change. Turning a flag on first
        /// runs an update with an empty condition and then marks only this device "Y", so this
        /// device is left as the one marked. Turning it off clears only this device. A click on any
        /// other column only triggers the reload at the end.
        /// </summary>
        private void dataGridView_telefon_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int columnIndex = e.ColumnIndex;
            int rowIndex = e.RowIndex;

            DataGridViewCell dataGridViewCellOnay = (DataGridViewCell)dataGridView_telefon[columnIndex, rowIndex];
            string columnName = dataGridView_telefon.Columns[columnIndex].Name;
            // The id is escaped because it is concatenated into the update conditions below.
            string cihazid = MySqlHelper.EscapeString(dataGridView_telefon.Rows[rowIndex].Cells["cihazid"].Value.ToString());
            DataGridViewCell cihazaramacell = dataGridView_telefon.Rows[rowIndex].Cells["cihazarama_CheckBoxColumn"];
            DataGridViewCell cihazsmscell = dataGridView_telefon.Rows[rowIndex].Cells["cihazsms_CheckBoxColumn"];

            if (columnName == "cihazarama_CheckBoxColumn")
            {
                // The cell still holds its value from before the click, because the handler flips
                // the value itself. So true here means the user is turning the flag off.
                if (Convert.ToBoolean(dataGridViewCellOnay.Value))
                {
                    dataGridViewCellOnay.Value = false;
                    sorgu.Veri_Guncelle("tbl_cihaz", "cihazid = '" + cihazid + "'", "cihazarama", "N");
                }
                else
                {
                    dataGridViewCellOnay.Value = true;                    
                    // The update with an empty condition runs before the per-device update. This
                    // order leaves "Y" only on the clicked device.
                    sorgu.Veri_Guncelle("tbl_cihaz", "", "cihazarama", "N");
                    sorgu.Veri_Guncelle("tbl_cihaz", "cihazid = '" + cihazid + "'", "cihazarama", "Y");
                }
            }

            if (columnName == "cihazsms_CheckBoxColumn")
            {
                if (Convert.ToBoolean(dataGridViewCellOnay.Value))
                {
                    dataGridViewCellOnay.Value = false;
                    sorgu.Veri_Guncelle("tbl_cihaz", "cihazid = '" + cihazid + "'", "cihazsms", "N");
                }
                else
                {
                    dataGridViewCellOnay.Value = true;                    
                    sorgu.Veri_Guncelle("tbl_cihaz", "", "cihazsms", "N");
                    sorgu.Veri_Guncelle("tbl_cihaz", "cihazid = '" + cihazid + "'", "cihazsms", "Y");
                }
            }
            // Rebinding the grid makes the display follow the database rather than the cell values
            // just set.
            telefon_listele();
        }
        /// <summary>
        /// Inserts a new tbl_ayaryazici row when yaziciid is empty, otherwise updates that row,
        /// with the same five fields both ways. Backslashes in the printer name are doubled before
        /// they go into the built statement, so MySQL's backslash escaping gives back the original
        /// single backslashes.
        /// </summary>
        private void button_yazicikaydet_Click(object sender, EventArgs e)
        {
            if (yaziciid == "")
            {
                db.db_connect(sorgu.sunucu_ip());
                db.insert_values("yaziciad", comboBox_yazici.SelectedItem.ToString().Replace("\\", "\\\\"));
                if (checkBox_yazicikasa.Checked) db.insert_values("yazicikasa", "Y");
                else db.insert_values("yazicikasa", "N");
                db.insert_values("yazibicim", comboBox_bicim.SelectedItem.ToString());
                db.insert_values("yazikopya", textBox_kopya.Text);
                db.insert_values("yaziboyut", trackBar_yaziboyutu.Value.ToString());
                string query = db.sql_insert("tbl_ayaryazici");
                int result = db.sql_query(query);

                // Exactly one affected row counts as a successful insert. Any other count shows no
                // message and leaves yaziciid empty.
                if (result == 1)
                {
                    // The new id is read before yazici_listele clears yaziciid again. This way the
                    // category calls below still get the id of the row just inserted.
                    yaziciid = db.sql_lastid().ToString();
                    // For a new cash-desk printer, Dizi_Toplu is called with true, the new id and
                    // no condition, once for each of the two category columns.
                    if (checkBox_yazicikasa.Checked)
                    {
                        
                        CodeSorgu.Dizi_Toplu(true, "tbl_ayaryazicikategori", "yaziciid_masa", yaziciid, null);
                        CodeSorgu.Dizi_Toplu(true, "tbl_ayaryazicikategori", "yaziciid_paket", yaziciid, null);
                    }
                    yazici_listele();
                    MessageBox.Show("Yazıcı Başarıyla Kaydedildi.");
                }
                db.Close();
            }
            else
            {
                db.db_connect(sorgu.sunucu_ip());

                db.update_values("yaziciad", comboBox_yazici.SelectedItem.ToString().Replace("\\", "\\\\"));
                if (checkBox_yazicikasa.Checked) db.update_values("yazicikasa", "Y");
                else db.update_values("yazicikasa", "N");
                db.update_values("yazibicim", comboBox_bicim.SelectedItem.ToString());
                db.update_values("yazikopya", textBox_kopya.Text);
                db.update_values("yaziboyut", trackBar_yaziboyutu.Value.ToString());
                string query = db.sql_update("tbl_ayaryazici", "yaziciid = '" + yaziciid + "'");
                // Any non-zero row count converts to true. Zero gives no message and no refresh.
                bool result = Convert.ToBoolean(db.sql_query(query));

                if (result)
                {
                    yazici_listele();
                    MessageBox.Show("Yazıcı Başarıyla Güncellendi.");
                }
                db.Close();
            }
        }
        /// <summary>
        /// Refills the printer list and resets the editor to the "new printer" state. It clears
        /// yaziciid and button_entegrasyonid, sets the combo boxes to their first entries, copies
        /// to 1, size to 0 and the button text to Kaydet. Because both ids are empty afterwards,
        /// entegrasyon_listele and kategori_listele empty their panels.
        /// </summary>
        private void yazici_listele()
        {

            listView_yaziciliste.Items.Clear();
            DataTable dt_yazicilar = CodeDB.Veritabanı("select * from tbl_ayaryazici");

            // A first cell of "false" is treated as "no rows" for CodeDB.Veritabanı results
            // throughout this form.
            if (dt_yazicilar.Rows[0][0].ToString() != "false")
            {
                foreach (DataRow row in dt_yazicilar.Rows)
                {
                    string id = row["yaziciid"].ToString();
                    string al = row["yaziciad"].ToString();
                    // The printer id is used as the item key, which becomes its Name. The
                    // selection handler reads it back from there.
                    listView_yaziciliste.Items.Add(id, al, 0);
                }
            }

            yaziciid = string.Empty;
            // The cash-desk box starts checked only when kasa_yazici_bul returns empty, meaning no
            // printer is yet marked as the cash-desk printer.
            if (sorgu.kasa_yazici_bul() == "") checkBox_yazicikasa.Checked = true;
            else checkBox_yazicikasa.Checked = false;

            Print_Port(comboBox_yazici);
            // Index 0 requires at least one installed printer and at least one format entry.
            // Setting it on an empty list throws.
            comboBox_yazici.SelectedIndex = 0;
            comboBox_bicim.SelectedIndex = 0;
            textBox_kopya.Text = "1";
            trackBar_yaziboyutu.Value = 0;
            button_yazicikaydet.Text = "Kaydet";

            button_entegrasyonid = string.Empty;
            entegrasyon_listele();
            kategori_listele();
        }
        /// <summary>
        /// Loads the chosen printer into the editor and switches to update mode.
        /// button_entegrasyonid is set to "0", so the "0" group button is highlighted and its
        /// categories are listed with this printer's entries checked.
        /// </summary>
        private void listView_yaziciliste_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(listView_yaziciliste.SelectedItems.Count != 0)
            {
                yaziciid = listView_yaziciliste.SelectedItems[0].Name;
                DataTable dt_yaziciayar = CodeDB.Veritabanı("select * from tbl_ayaryazici where yaziciid = '" + yaziciid + "'");
                if (dt_yaziciayar.Rows[0][0].ToString() != "false")
                {
                    foreach (DataRow row in dt_yaziciayar.Rows)
                    {
                        comboBox_yazici.SelectedItem = row["yaziciad"].ToString();
                        if (row["yazicikasa"].ToString() == "Y") checkBox_yazicikasa.Checked = true;
                        else checkBox_yazicikasa.Checked = false;
                        comboBox_bicim.SelectedItem = row["yazibicim"].ToString();
                        textBox_kopya.Text = row["yazikopya"].ToString();
                        // The stored size must lie between the track bar's Minimum and Maximum, or
                        // setting Value throws.
                        trackBar_yaziboyutu.Value = Convert.ToInt32(row["yaziboyut"].ToString());
                        button_yazicikaydet.Text = "Düzelt";

                        button_entegrasyonid = "0";
                        entegrasyon_listele();
                        kategori_listele();
                    }
                }
            }
        }
        /// <summary>
        /// Starting a new printer is just the reset that yazici_listele performs.
        /// </summary>
        private void button_yeniyaziciekle_Click(object sender, EventArgs e)
        {
            yazici_listele();
        }
        /// <summary>
        /// Deletes the row for the current yaziciid. Only when the result is "true" is the id
        /// passed to Dizi_Toplu with false for both category columns. yazici_listele runs last,
        /// because it clears yaziciid and those calls need the id first.
        /// </summary>
        private void button_yazicisil_Click(object sender, EventArgs e)
        {
            if (CodeTool.Soru("Seçili Yazıcıyı Silmek İstiyor Musunuz ?", "Soru"))
            {

                string sonuc = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("delete from tbl_ayaryazici where yaziciid = '" + yaziciid + "'"), false);

                if (sonuc == "true")
                {
                    CodeSorgu.Dizi_Toplu(false, "tbl_ayaryazicikategori", "yaziciid_masa", yaziciid, null);
                    CodeSorgu.Dizi_Toplu(false, "tbl_ayaryazicikategori", "yaziciid_paket", yaziciid, null);
                    yazici_listele();
                }
            }
        }

        /// <summary>
        /// Toggles the web-server Windows service through net stop or net start. Starting it also
        /// gives this machine a static address ending in .99 on its current subnet, with .1 as the
        /// gateway, and two fixed DNS servers. If reading the service status throws, for example
        /// when the service is not installed, the catch installs it from the bundled httpd
        /// executable, starts it and applies the same network settings. The button is then redrawn
        /// from the actual service state.
        /// </summary>
        private void button_apacheserver_Click(object sender, EventArgs e)
        {
            try
            {
                ServiceController sc = new ServiceController("ZalreTixApacheServer");

                if (sc.Status == ServiceControllerStatus.Running)
                {
                    
                    CodeTool.CMD("net stop ZalreTixApacheServer");
                }
                else
                {
                    CodeTool.CMD("net start ZalreTixApacheServer");
                    // Keeps the first three parts of the current address. For a.b.c.d the result
                    // is a.b.c, which gives a.b.c.99 for this machine and a.b.c.1 for the gateway.
                    string ip = sorgu.IP().Substring(0, sorgu.IP().LastIndexOf("."));
                    SetIP(ip + ".99", "255.255.255.0", ip + ".1");
                    SetDns("8.8.8.8", "8.8.4.4");
                }

            }
            catch
            {
                CodeTool.CMD(@"C:\ZalreTix\Apache\bin\httpd -k install -n ZalreTixApacheServer");
                CodeTool.CMD("net start ZalreTixApacheServer");
                string ip = sorgu.IP().Substring(0, sorgu.IP().LastIndexOf("."));
                SetIP(ip + ".99", "255.255.255.0", ip + ".1");
                SetDns("8.8.8.8", "8.8.4.4");
            }

            if (tool.WinService_Kontrol("ZalreTixApacheServer"))
            {
                button_apacheserver.Text = "Web Server Durdur";
                button_apacheserver.BackColor = System.Drawing.Color.LawnGreen;
            }
            else
            {
                button_apacheserver.Text = "Web Server Başlat";
                button_apacheserver.BackColor = System.Drawing.Color.Red;
            }
        }
        /// <summary>
        /// For each IP-enabled adapter, calls the WMI method EnableStatic with the given address
        /// and mask, then SetGateways with cost metric 1. The return values of both calls are not
        /// read. An empty address and an empty mask skip EnableStatic; an empty gateway skips
        /// SetGateways.
        /// </summary>
        public void SetIP(string ipAddress, string subnetMask, string gateway)
        {
            using (ManagementClass objMC = new ManagementClass("Win32_NetworkAdapterConfiguration"))
            using (ManagementObjectCollection objMOC = objMC.GetInstances())
            {
                foreach (ManagementObject managementObject in objMOC.Cast<ManagementObject>()
                    .Where(managementObject => (bool)managementObject["IPEnabled"]))
                {
                    using (var newIP = managementObject.GetMethodParameters("EnableStatic"))
                    {
                        // If only one of address or mask is given, EnableStatic is still called,
                        // with the other parameter left unset.
                        if (!String.IsNullOrEmpty(ipAddress) || !String.IsNullOrEmpty(subnetMask))
                        {
                            // Set new IP address and subnet if needed
                            if (!String.IsNullOrEmpty(ipAddress))
                            {
                                newIP["IPAddress"] = new string[] { ipAddress };
                            }

                            if (!String.IsNullOrEmpty(subnetMask))
                            {
                                newIP["SubnetMask"] = new string[] { subnetMask };
                            }

                            managementObject.InvokeMethod("EnableStatic", newIP, null);
                        }

                        if (!String.IsNullOrEmpty(gateway))
                        {
                            using (var newGateway =
                                managementObject.GetMethodParameters("SetGateways"))
                            {
                                // Set new gateway if needed
                                newGateway["DefaultIPGateway"] = new string[] { gateway };
                                newGateway["GatewayCostMetric"] = new int[] { 1 };

                                managementObject.InvokeMethod("SetGateways", newGateway, null);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets the DNS search order on IP-enabled adapters, one at a time. It stops at the first
        /// adapter where WMI reports 0 (success), so adapters after that keep their settings.
        /// Adapters that fail get the order and the loop moves on.
        /// </summary>
        public void SetDns(string dns1, string dns2)
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            string networkCardName = "";
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["IPEnabled"] == false)
                {
                    continue;
                }
                networkCardName = mo["Caption"].ToString();


                if (mo["Caption"].Equals(networkCardName))
                {


                    ManagementBaseObject objdns = mo.GetMethodParameters("SetDNSServerSearchOrder");
                    // The two servers are joined with a comma and split again into a two-element
                    // array, so "x" and "y" become ["x", "y"], which is the string array WMI
                    // expects.
                    string networkcard1Dns = dns1 + "," + dns2;
                    objdns["DNSServerSearchOrder"] = networkcard1Dns.Split(',');
                    ManagementBaseObject setDNS = mo.InvokeMethod("SetDNSServerSearchOrder", objdns, null);
                    int returnvalue = int.Parse(setDNS["returnvalue"].ToString());
                    if (returnvalue == 0)
                    {
                        break;
                    }
                }
            }

        }


        #region Sunucu Ayarları
        /// <summary>
        /// Restores the name, server address and mode from the registry. Each Checked assignment
        /// raises that button's CheckedChanged handler, which swaps the server and client panels.
        /// </summary>
        private void program_ayar()
        {
            string programtip = tool.Registry_VeriOku("programtip").ToString();
            string programad = tool.Registry_VeriOku("programad").ToString();
            string sunucuip = tool.Registry_VeriOku("sunucuip").ToString();


            textBox_programad.Text = programad;
            textBox_sunucuip.Text = sunucuip;

            if (programtip == "S")
            {
                radioButton_sunucu.Checked = true;
            }
            else if (programtip == "C") radioButton_istemci.Checked = true;
            else if (programtip == "M") radioButton_masa.Checked = true;
            else if (programtip == "T") radioButton_telefon.Checked = true;
        }
        /// <summary>
        /// Only server mode shows the server panel. Every other mode shows the client panel.
        /// </summary>
        private void radioButton_sunucu_CheckedChanged(object sender, EventArgs e)
        {
            panel_sunucu.Visible = true;
            panel_istemci.Visible = false;
        }
        private void radioButton_istemci_CheckedChanged(object sender, EventArgs e)
        {
            panel_sunucu.Visible = false;
            panel_istemci.Visible = true;
        }
        private void radioButton_masa_CheckedChanged(object sender, EventArgs e)
        {
            panel_sunucu.Visible = false;
            panel_istemci.Visible = true;
        }
        private void radioButton_telefon_CheckedChanged(object sender, EventArgs e)
        {
            panel_sunucu.Visible = false;
            panel_istemci.Visible = true;
        }
        /// <summary>
        /// Tries a connection to the typed host on port 3312. Only on success is the host stored in
        /// the registry as sunucuip. A failure shows the exception message and leaves the stored
        /// value as it was.
        /// </summary>
        private void button_sunucutest_Click(object sender, EventArgs e)
        {
            string ip = textBox_sunucuip.Text;
            MySqlConnection connection = new MySqlConnection("server=" + ip + ";port=3312;database=db_zalretix;user=root;password=DB_ROOT_PASSWORD;charset=utf8");

            try
            {
                connection.Open();
                tool.Registry_VeriYaz("sunucuip", ip);
                MessageBox.Show("Bağlantı Başarılı !");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bağlantı Kurulamadı ! " + ex.Message);
            }
        }
        private void button_istemciip_Click(object sender, EventArgs e)
        {
            string ip = textBox_istemciip.Text;
        }
        /// <summary>
        /// Removes the rows of the server's user table whose Host matches the Host column of the
        /// double-clicked row.
        /// </summary>
        private void dataGridView_istemciip_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string ip = dataGridView_istemciip.CurrentRow.Cells["Host"].Value.ToString();

            db_sunucu.db_connect();
            string sorgu = "delete from user where Host = '" + ip + "'";
            db_sunucu.sql_query(sorgu);
            db_sunucu.Close();
        }
        private void button_merkez_Click(object sender, EventArgs e)
        {
            firmaid_firmabilgi_bul(textBox_merkez.Text);
        }
        /// <summary>
        /// Asks the remote service, through tool.Bilgi_Al with the action firma_al, for the company
        /// with this id. A literal "null" body means not found. Each array element's adi is shown
        /// in a confirmation box; on OK the id is written to merkez in tbl_ayarprogram by an update
        /// with no condition. Exceptions are shown only when sorgu.test() is true and are otherwise
        /// swallowed.
        /// </summary>
        private void firmaid_firmabilgi_bul(string firmaid)
        {
            try
            {
                NameValueCollection data = new NameValueCollection()
                    {
                        { "islem", "firma_al" },
                        { "firmaid", firmaid },
                    };

                string responsebody = tool.Bilgi_Al(data);

                if (responsebody != "null")
                {
                    JArray a = JsonConvert.DeserializeObject<JArray>(responsebody);
                    foreach (JToken k in a)
                    {
                        string adi = k["adi"].ToString();

                        DialogResult result = MessageBox.Show(adi + " Firmasını Merkez Olarak Eklemek İstiyor Musunuz ?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (result == DialogResult.OK)
                        {
                            db.db_connect(sorgu.sunucu_ip());
                            db.update_values("merkez", firmaid);
                            string query = db.sql_update_not_where("tbl_ayarprogram");
                            db.sql_query(query);
                            db.Close();
                        }


                    }
                }
            }
            catch(Exception ex)
            {
                if(sorgu.test()) MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Like the other fixed modes, but this handler does not touch comboBox_tip.
        /// </summary>
        private void radioButton_gcallerid_CheckedChanged(object sender, EventArgs e)
        {
            tool.Registry_VeriYaz("cid", "6");
            comboBox_Port.Enabled = false;
            comboBox_Mic.Enabled = false;
            comboBox_SMPort.Enabled = false;
        }
        /// <summary>
        /// Both SM modes that use a port enable comboBox_SMPort, whose handler stores the port
        /// under cidcom.
        /// </summary>
        private void radioButton_ZalreTixTek_CheckedChanged(object sender, EventArgs e)
        {
            tool.Registry_VeriYaz("cid", "SMTek");
            comboBox_Port.Enabled = false;
            comboBox_Mic.Enabled = false;
            comboBox_SMPort.Enabled = true;
        }
        private void radioButton_ZalreTixCift_CheckedChanged(object sender, EventArgs e)
        {
            tool.Registry_VeriYaz("cid", "SMCift");
            comboBox_Port.Enabled = false;
            comboBox_Mic.Enabled = false;
            comboBox_SMPort.Enabled = true;
        }
        private void comboBox_SMPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the box's Text rather than SelectedItem, so typed text is saved too.
            tool.Registry_VeriYaz("cidcom", comboBox_SMPort.Text);
        }
        private void comboBox_tip_SelectedIndexChanged(object sender, EventArgs e)
        {

            // In mode "5", cidcom holds the chosen type instead of a port.
            tool.Registry_VeriYaz("cidcom", comboBox_tip.SelectedItem.ToString());
        }
        /// <summary>
        /// Applies a fixed static address, mask and gateway plus the two DNS servers. Thread.Sleep
        /// then blocks the UI thread for 5000 ms before the label reads the address again, so the
        /// adapter has time to take the new address.
        /// </summary>
        private void button_ipayarla_Click(object sender, EventArgs e)
        {


            SetIP("192.168.1.99", "255.255.255.0", "192.168.1.1");
            SetDns("8.8.8.8", "8.8.4.4");
            Thread.Sleep(5000);
            label_ipadres.Text = sorgu.IP();
        }
        private void radioButton_kurye_CheckedChanged(object sender, EventArgs e)
        {
            panel_sunucu.Visible = false;
            panel_istemci.Visible = true;
        }
        /// <summary>
        /// Deletes the current row's device by its escaped id and reloads the grid. Any exception,
        /// such as having no current row, is swallowed.
        /// </summary>
        private void button_telefon_sil_Click(object sender, EventArgs e)
        {
            try
            {
                string cihazid = string.Empty;
                cihazid = MySqlHelper.EscapeString(dataGridView_telefon.CurrentRow.Cells["cihazid"].Value.ToString());
                sorgu.Veri_Kaydet("delete from tbl_cihaz where cihazid = '" + cihazid + "'");
                telefon_listele();
            }
            catch { }
        }

        /// <summary>
        /// Loads only the tab that was just selected. The phone tab repeats the load sequence. The
        /// printer tab lists the printers and then calls YazıcıKategori_Olustur for five fixed
        /// integration types. The server tab restores the program mode and the merkez id.
        /// </summary>
        private void tabControl_ayar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_ayar.SelectedTab.Name == "tabPage_telefonayar")
            {
                label_ipadres.Text = sorgu.IP();

                CID_ayar();
                telefon_listele();

                if (tool.WinService_Kontrol("ZalreTixApacheServer"))
                {
                    button_apacheserver.Text = "Web Server Durdur";
                    button_apacheserver.BackColor = System.Drawing.Color.LawnGreen;
                }
                else
                {
                    button_apacheserver.Text = "Web Server Başlat";
                    button_apacheserver.BackColor = System.Drawing.Color.Red;
                }

                string in_minnhtml = sorgu.Veri_Bul("tbl_ayar", "", "miniprogram", "*");
                if (in_minnhtml == "Y")
                {
                    groupBox_program.Enabled = false;
                    groupBox_CID.Enabled = false;
                    button_apacheserver.Enabled = false;
                }
                
                Com_Port(comboBox_Port);
                Com_Port(comboBox_SMPort);
                Mic_Port(comboBox_Mic);
            }

            if (tabControl_ayar.SelectedTab.Name == "tabPage_yaziciayar")
            {
                yazici_listele();

                // Runs after yazici_listele, whose reset leaves the category list empty until a
                // group button is chosen.
                CodeSorgu.YazıcıKategori_Olustur("CyvaTra");
                CodeSorgu.YazıcıKategori_Olustur("YemekSepeti");
                CodeSorgu.YazıcıKategori_Olustur("GetirYemek");
                CodeSorgu.YazıcıKategori_Olustur("1001Sipariş");
                CodeSorgu.YazıcıKategori_Olustur("TrendyolYemek");
            }

            if (tabControl_ayar.SelectedTab.Name == "tabPage_sunucuayar")
            {
                program_ayar();
                textBox_merkez.Text = sorgu.merkez_firmaid();
            }
        }
        /// <summary>
        /// Shows the categories of the selected group and checks those whose printer-id list
        /// contains yaziciid. "-1" and "-2" pick rows by integration type and read yaziciid_masa;
        /// any other id matches entegrasyonid and reads yaziciid_paket. Example: with yaziciid "7"
        /// and a list of "3,7,12", the split gives [3,7,12] and IndexOf finds 7 at index 1, so the
        /// category is checked. "17" would not match, because elements are compared whole.
        /// </summary>
        private void kategori_listele()
        {
            

            if (button_entegrasyonid == "") checkedListBox_yazicikategori.DataSource = null;
            else
            {
                string query = "select * from tbl_ayaryazicikategori where entegrasyonid = '" + MySqlHelper.EscapeString(button_entegrasyonid) + "'";
                if (button_entegrasyonid == "-1") query = "select * from tbl_ayaryazicikategori where entegrasyontur in ('CyvaTra')";
                if (button_entegrasyonid == "-2") query = "select * from tbl_ayaryazicikategori where entegrasyontur in ('1001Sipariş')";

                DataTable dt_kategori = CodeDB.Veritabanı(query);
                if (CodeÖzellik.DataTable_Tek(dt_kategori, false) != "false")
                {
                    checkedListBox_yazicikategori.DataSource = dt_kategori;
                    checkedListBox_yazicikategori.ValueMember = "yazicikategoriid";
                    checkedListBox_yazicikategori.DisplayMember = "categoryname";

                    // All items are unchecked first, so only the matches found below end up
                    // checked.
                    for (int i = 0; i < checkedListBox_yazicikategori.Items.Count; i++)
                        checkedListBox_yazicikategori.SetItemCheckState(i, CheckState.Unchecked);

                    foreach (DataRow row in dt_kategori.Rows)
                    {
                        string yazicikategoriid = row["yazicikategoriid"].ToString();
                        string categoryname = row["categoryname"].ToString();
                        string yaziciid_masa = row["yaziciid_masa"].ToString();
                        string yaziciid_paket = row["yaziciid_paket"].ToString();

                        string sessionyaziciid = yaziciid_paket;
                        if (button_entegrasyonid == "-1") sessionyaziciid = yaziciid_masa;
                        if (button_entegrasyonid == "-2") sessionyaziciid = yaziciid_masa;

                        string[] sessiondizi = sessionyaziciid.Split(new char[] { ',' });
                        int dizi = Array.IndexOf(sessiondizi, yaziciid);
                        if (dizi != -1)
                            checkedListBox_yazicikategori.SetItemCheckState(checkedListBox_yazicikategori.FindStringExact(categoryname), CheckState.Checked);

                    }  
                }
                
            }
        }
        /// <summary>
        /// Rebuilds the group buttons for the current printer. It always adds the "0" and "-1"
        /// buttons. It adds a "-2" button only when a row of the type in the query exists. It then
        /// adds one button per other entegrasyonid whose tbl_ayarentegrasyon status is "Y". With no
        /// printer selected, the panel is just emptied.
        /// </summary>
        private void entegrasyon_listele()
        {

            if (yaziciid == "") flowLayoutPanel_Kategori_Button.Controls.Clear();
            else
            {
                flowLayoutPanel_Kategori_Button.Controls.Clear();

                Kategori_Button("0", "CyvaTra", "Paket");
                Kategori_Button("-1", "CyvaTra", "Masa");
                if (CodeDB.Veritabanı("select yazicikategoriid from tbl_ayaryazicikategori where entegrasyontur = '1001Sipariş'").Rows[0][0].ToString() != "false") Kategori_Button("-2", "XGarson", "Masa");
                // Grouping by entegrasyonid gives one row, and so at most one button, per
                // integration.
                DataTable dt_entegrasyon = CodeDB.Veritabanı("select * from tbl_ayaryazicikategori where entegrasyontur != 'CyvaTra' group by entegrasyonid");
                if (dt_entegrasyon.Rows[0][0].ToString() != "false")
                {
                    foreach (DataRow row in dt_entegrasyon.Rows)
                    {
                        string entegrasyonid = row["entegrasyonid"].ToString();
                        string entegrasyontur = row["entegrasyontur"].ToString();
                        string entegrasyonname = row["entegrasyonname"].ToString();

                        string durum = CodeÖzellik.DataTable_Tek(CodeDB.Veritabanı("select entegrasyondurum from tbl_ayarentegrasyon where entegrasyonid = '" + MySqlHelper.EscapeString(entegrasyonid) + "'"), false);

                        if (durum == "Y") Kategori_Button(entegrasyonid, entegrasyontur, entegrasyonname);
                    }
                }
            }
        }
        /// <summary>
        /// The button's Name carries the group id, which Kategori_Button_Click reads back. The
        /// button whose id equals button_entegrasyonid is drawn green.
        /// </summary>
        private void Kategori_Button(string entegrasyonid, string entegrasyontur, string entegrasyonname)
        {
            Button kategori_button = new Button();
            kategori_button.Width = 215;
            kategori_button.Height = 25;
            kategori_button.Text = entegrasyontur + " - " + entegrasyonname;
            kategori_button.Name = entegrasyonid;
            kategori_button.Tag = "altmasa";
            if (button_entegrasyonid == entegrasyonid) kategori_button.BackColor = System.Drawing.Color.LawnGreen;
            else kategori_button.BackColor = System.Drawing.SystemColors.Control;
            flowLayoutPanel_Kategori_Button.Controls.Add(kategori_button);
            kategori_button.Click += new EventHandler(Kategori_Button_Click);
        }
        /// <summary>
        /// Stores the chosen group, rebuilds the buttons so the highlight moves, and reloads that
        /// group's categories.
        /// </summary>
        private void Kategori_Button_Click(object sender, EventArgs e)
        {
            Button kategori_button = (Button)sender;
            button_entegrasyonid = kategori_button.Name;
            entegrasyon_listele();
            kategori_listele();
        }
        /// <summary>
        /// Allows only one cash-desk printer. If kasa_yazici_bul names a printer other than the one
        /// being edited, the check is undone. An empty result allows the change.
        /// </summary>
        private void checkBox_yazicikasa_MouseClick(object sender, MouseEventArgs e)
        {
            string kasa_yazici_bul = sorgu.kasa_yazici_bul();
            if (kasa_yazici_bul != yaziciid && kasa_yazici_bul != "")
            {
                MessageBox.Show("İki Adet Kasa Yazıcısı Tanımlayamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                checkBox_yazicikasa.Checked = false;
            }
        }
        private void checkedListBox_yazicikategori_MouseUp(object sender, MouseEventArgs e)
        {
            // A release with no category selected (an empty list, or below the last row) changes nothing.
            if (checkedListBox_yazicikategori.SelectedIndex == -1) return;
            // SelectedValue is the yazicikategoriid, because ValueMember points at that column.
            string yazicikategoriid = checkedListBox_yazicikategori.SelectedValue.ToString();
            // The item's checked state is passed to Dizi along with the category's stored id list
            // and yaziciid. The returned list is written back to the same column.
            bool durum = checkedListBox_yazicikategori.GetItemChecked(checkedListBox_yazicikategori.SelectedIndex);

            // The column follows the same rule as kategori_listele: "-1" and "-2" use
            // yaziciid_masa and every other group uses yaziciid_paket.
            string masacolumn = "yaziciid_paket";
            if (button_entegrasyonid == "-1" || button_entegrasyonid == "-2") masacolumn = "yaziciid_masa";
            string kategori = CodeDB.Veritabanı("select " + masacolumn + " from tbl_ayaryazicikategori where yazicikategoriid = '"+ MySqlHelper.EscapeString(yazicikategoriid) + "'").Rows[0][0].ToString();
            kategori = CodeSorgu.Dizi(durum, kategori, yaziciid, ',', true);
            CodeDB.Veritabanı("update tbl_ayaryazicikategori set " + masacolumn + " = '" + MySqlHelper.EscapeString(kategori) + "' where yazicikategoriid = '" + MySqlHelper.EscapeString(yazicikategoriid) + "'");
        }

        /// <summary>
        /// Applies yaziciid to every category of the current group at once, and checks the whole
        /// list when the result is "true". "-1" maps to entegrasyonid "0" with the masa column, and
        /// "-2" maps to the entegrasyonid of the first row of its type. Example: for "-1", the call
        /// gets yaziciid_masa and the condition entegrasyonid = '0'.
        /// </summary>
        private void button_kategorisec_Click(object sender, EventArgs e)
        {
            string masacolumn = "yaziciid_paket";
            string sessionentegrasyonid = button_entegrasyonid;
            if (button_entegrasyonid == "-1")
            {
                masacolumn = "yaziciid_masa";
                sessionentegrasyonid = "0";
            }
            if (button_entegrasyonid == "-2")
            {
                masacolumn = "yaziciid_masa";
                sessionentegrasyonid = CodeDB.Veritabanı("select entegrasyonid from tbl_ayaryazicikategori where entegrasyontur = '1001Sipariş'").Rows[0][0].ToString();
            }

            string dgn = CodeSorgu.Dizi_Toplu(true, "tbl_ayaryazicikategori", masacolumn, yaziciid, "entegrasyonid = '" + MySqlHelper.EscapeString(sessionentegrasyonid) + "'");
            if (dgn == "true") CodeÖzellik.CheckedListBox_Toplu(checkedListBox_yazicikategori, true);
        }

        /// <summary>
        /// Mirrors button_kategorisec_Click with false, removing yaziciid from every category of
        /// the group and unchecking the list when the result is "true".
        /// </summary>
        private void button_kategorikaldir_Click(object sender, EventArgs e)
        {
            string masacolumn = "yaziciid_paket";
            string sessionentegrasyonid = button_entegrasyonid;
            if (button_entegrasyonid == "-1")
            {
                masacolumn = "yaziciid_masa";
                sessionentegrasyonid = "0";
            }

            if (button_entegrasyonid == "-2")
            {
                masacolumn = "yaziciid_masa";
                sessionentegrasyonid = CodeDB.Veritabanı("select entegrasyonid from tbl_ayaryazicikategori where entegrasyontur = '1001Sipariş'").Rows[0][0].ToString();
            }

            string dgn = CodeSorgu.Dizi_Toplu(false, "tbl_ayaryazicikategori", masacolumn, yaziciid, "entegrasyonid = '" + MySqlHelper.EscapeString(sessionentegrasyonid) + "'");
            if (dgn == "true") CodeÖzellik.CheckedListBox_Toplu(checkedListBox_yazicikategori, false);
        }

        /// <summary>
        /// This mode needs no port, microphone or type, so every selector is disabled.
        /// </summary>
        private void radioButton_ZalreTixYeni_CheckedChanged(object sender, EventArgs e)
        {

            tool.Registry_VeriYaz("cid", "SMYeni");

            comboBox_Port.Enabled = false;
            comboBox_Mic.Enabled = false;
            comboBox_SMPort.Enabled = false;
            comboBox_tip.Enabled = false;
        }

        /// <summary>
        /// The update has no condition, so every row of tbl_ayarprogram gets the flag.
        /// </summary>
        private void checkBox_KuryeHesapGizle_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KuryeHesapGizle.Checked)
                CodeDB.Veritabanı("update tbl_ayarprogram set kuryehesapgizle = 'Y'");
            else
                CodeDB.Veritabanı("update tbl_ayarprogram set kuryehesapgizle = 'N'");
        }
    }
}
