/*
 * Manages supplier firms in a Windows form: it lists firms from tbl_firma, adds, edits or deletes
 * them, and adds one tab per firm for a ledger view, invoice entry, an embedded order page and a
 * remote account summary. Selecting a firm in listView_firma sets firmaid, firmaad and
 * tedarikcikod, which every other tab reads. Each tab handler sends the user back to the first tab
 * while firmaid is empty. Invoice lines are saved with a null kasaid until the invoice header row
 * in tbl_kasa is saved, and then they are attached to it. Each database method opens db with
 * db_connect and closes it before returning.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Net;

using System.IO;

using MySql.Data.MySqlClient;
using Microsoft.Win32;

using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text;

namespace ZalreTix
{
	/// <summary>
	/// Every piece of state lives in instance fields shared by the event handlers, so what a
	/// handler does depends on which list item or tab was used before it.
	/// </summary>
	public class Form_FirmaTanimlama : Form
	{
		/// <summary>
		/// One Sorgu and one Mysql instance are used for the whole life of the form. Methods
		/// reconnect db on each call instead of holding a connection open.
		/// </summary>
		Sorgu sorgu = new Sorgu();
		Mysql db = new Mysql();
		/// <summary>
		/// Set only in the firm-item branch of listView_firma_SelectedIndexChanged. The tab
		/// handlers treat an empty value as "no firm chosen".
		/// </summary>
		string firmaid = string.Empty;
		/// <summary>
		/// Filled from the tbl_firma row in firma_doldur. The online endpoints use it, not firmaid,
		/// as their firmaid query parameter.
		/// </summary>
		string tedarikcikod = string.Empty;
		/// <summary>
		/// Text of the chosen list item. It appears in the delete prompt and the tab headers, and
		/// it becomes the first column of the second UNION branch in firma_cari.
		/// </summary>
		string firmaad = string.Empty;
		/// <summary>
		/// Read from the registry when the form loads. It is passed to the online order endpoints.
		/// </summary>
		string uyeid = string.Empty;
		/// <summary>
		/// Holds 0 while an existing firm is chosen and 1 otherwise. It starts at 1, so the delete
		/// item does nothing until a firm has been picked.
		/// </summary>
		int isil = 1;
		/// <summary>
		/// Id of the tbl_kasa row for the invoice being entered. An empty value means a new invoice
		/// whose lines are stored with a null kasaid.
		/// </summary>
		string kasaid = string.Empty;
		/// <summary>
		/// Name of the last invoice line clicked. The ÜRÜN SİL item deletes this line.
		/// </summary>
		string kasadetayid = string.Empty;
		private IContainer components = null;
		private TabPage tabPage_firmaekle;
		private ListView listView_firma;
		private Button button_kaydet;
		private Label label_firmavergino;
		private Label label_firmavergidaire;
		private Label label_firmaadres;
		private Label label_firmaaciklama;
		private Label label_firmaeposta;
		private Label label_firmatelefon;
		private Label label_firmayetkili;
		private Label label_firmaad;
		private TextBox textBox_firmavergino;
		private TextBox textBox_firmavergidaire;
		private TextBox textBox_firmaadres;
		private TextBox textBox_firmaaciklama;
		private TextBox textBox_firmaeposta;
		private TextBox textBox_firmatelefon;
		private TextBox textBox_firmayetkili;
		private TextBox textBox_firmaad;
		private TabControl tabControl_firma;
		private ImageList ımageList_firma;
		private GroupBox groupBox_firmadurumu;
		private RadioButton radioButton_pasif;
		private RadioButton radioButton_aktif;
		private TabPage tabPage_firmahareket;
		private DataGridView dataGridView_firmacari;
		private Label label_carihesap;
		private TabPage tabPage_firmacari;
		private RadioButton radioButton_gelir;
		private RadioButton radioButton_gider;
		private Label label_hareketfirma;
		private Label label_carifirma;
		private GroupBox groupBox_faturadetay;
		private Label label_faturadetaykategori;
		private ComboBox comboBoxlabel_faturadetaykategori;
		private TextBox textBox_tutar;
		private Label label_tutar;
		private TextBox textBox_faturano;
		private Label label_faturano;
		private TextBox textBox_irsaliyeno;
		private Label label_irsaliyeno;
		private Label labellabel_faturadetayurun;
		private ComboBox comboBox_faturadetayurun;
		private TextBox textBox_faturadetayfiyat;
		private Label label_faturadetayfiyat;
		private TextBox textBox_faturadetayadet;
		private Label label_faturadetayadet;
		private Button button_faturadetayekle;
		private TextBox textBox_aciklama;
		private Label label_aciklama;
		private Button button_carikaydet;
		private ListView listView_faturadetay;
		private Button button_cariyenifatura;
		private Label label_tedarikcikod;
		private TextBox textBox_tedarikcikod;
		private TabPage tabPage_firmasiparis;
		private WebBrowser webBrowser_firmasiparis;
		private TabPage tabPage_onlinecari;
		private DataGridView dataGridView_onlinecari;
		private DataGridView dataGridView_onlinesiparisdetay;
		private Label label_hesap;
		private Label label_adet;
		private TextBox textBox_geneltutar;
		private Label label1;
		
		public Form_FirmaTanimlama()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The caption of button_kaydet acts as the mode flag. The selection handler sets it to
		/// KAYDET for a new firm and DÜZENLE for an existing one, so the same button inserts or
		/// updates.
		/// </summary>
		private void button_Kaydet_Click(object sender, EventArgs e)
		{
			if(textBox_firmaad.Text=="") MessageBox.Show("Lütfen Firma Adını Giriniz.");
			else
			{
				if(button_kaydet.Text=="KAYDET")
				{
					firma_kaydet();
				}
				
				else if(button_kaydet.Text=="DÜZENLE")
				{
					firma_guncelle(firmaid);
				}
			}
		}
		
		/// <summary>
		/// Passes each non-empty field to db.insert_values, so blank boxes are left out of the
		/// INSERT entirely. The string from db.sql_insert is run with db.sql_query, and only a
		/// return of 1 counts as success.
		/// </summary>
		private void firma_kaydet()
		{
			db.db_connect(sorgu.sunucu_ip());
			
			if(textBox_firmaad.Text!="") db.insert_values("firmaad",textBox_firmaad.Text);
			if(textBox_firmayetkili.Text!="") db.insert_values("firmayetkili",textBox_firmayetkili.Text);
			if(textBox_firmatelefon.Text!="") db.insert_values("firmatelefon",textBox_firmatelefon.Text);
			if(textBox_firmaeposta.Text!="") db.insert_values("firmaeposta",textBox_firmaeposta.Text);
			if(textBox_firmaaciklama.Text!="") db.insert_values("firmaaciklama",textBox_firmaaciklama.Text);
			if(textBox_firmaadres.Text!="") db.insert_values("firmaadres",textBox_firmaadres.Text);
			
			if(textBox_firmavergidaire.Text!="") db.insert_values("firmavd",textBox_firmavergidaire.Text);
			if(textBox_firmavergino.Text!="") db.insert_values("firmavno",textBox_firmavergino.Text);
			
			// The two radios share a group box, so exactly one of these sets aktif to Y or N.
			if(radioButton_aktif.Checked) db.insert_values("aktif","Y");
			if(radioButton_pasif.Checked) db.insert_values("aktif","N");
			
			if(textBox_tedarikcikod.Text!="") db.insert_values("tedarikcikod",textBox_tedarikcikod.Text);
			
			// The guncelle flag is added only when sorgu.kasatakipaktif() returns true.
			if(sorgu.kasatakipaktif()) db.insert_values("guncelle","Y");
			
			string sql=db.sql_insert("tbl_firma");
			
			if(db.sql_query(sql)==1)
			{
				MessageBox.Show("Firma Kaydı Başarıyla Yapıldı.","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Information);
				firma_listele();
				
				// Passes the supplier code typed in the box, not a firm id. It runs after every
				// successful insert, even when the code box is empty.
				tedarikci_urun_al(textBox_tedarikcikod.Text);
			}
			
			else
			{
				MessageBox.Show("Firma Kaydı Yapılamadı. "+
				                "\nLütfen Sistem Yöneticinize Başvurunuz.","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			
			db.Close();
		}
		
		/// <summary>
		/// Reads an XML document from the urun_al.php endpoint into a DataSet and inserts one
		/// tbl_urun row per row of its first table. Columns are read by position 1 to 7, in the
		/// order id on the web, name, price, category, image, description and web field, so the
		/// endpoint's column order must not change.
		/// </summary>
		public void tedarikci_urun_al(string firmaid)
		{
			DataSet DS=new DataSet();
			XmlReader xmlFile;
			// XmlReader.Create with a URL string fetches the document over HTTP. The parameter
			// here is the supplier code passed in by firma_kaydet.
			xmlFile = XmlReader.Create(CyvaTra.Program.phpconfig+"urun_al.php?firmaid="+firmaid, new XmlReaderSettings());
			DS.ReadXml(xmlFile);
			
			// Expects the first table to have at least one row. An empty column 1 in row 0 is
			// taken to mean that no products came back, and the whole import is skipped.
			if(DS.Tables[0].Rows[0].ItemArray[1].ToString()!="")
			{
				// The condition i <= Count-1 is the same as i < Count, so every row is visited
				// once.
				for(int i=0; i<=DS.Tables[0].Rows.Count-1; i++)
				{
					string Aurunid=DS.Tables[0].Rows[i].ItemArray[0].ToString();
					string Aurunidweb=DS.Tables[0].Rows[i].ItemArray[1].ToString();
					string Aurunad=DS.Tables[0].Rows[i].ItemArray[2].ToString();
					string Aurunfiyat=DS.Tables[0].Rows[i].ItemArray[3].ToString();
					string Aurunkategoriid=DS.Tables[0].Rows[i].ItemArray[4].ToString();
					string Aurunresim=DS.Tables[0].Rows[i].ItemArray[5].ToString();
					string Aurunaciklama=DS.Tables[0].Rows[i].ItemArray[6].ToString();
					string Aurunweb=DS.Tables[0].Rows[i].ItemArray[7].ToString();
					
					tedarikci_urun_kaydet(firmaid,Aurunidweb,Aurunad,Aurunfiyat,Aurunkategoriid,Aurunresim,Aurunaciklama,Aurunweb);
				}
			}

			xmlFile.Close();
		}
		
		/// <summary>
		/// Inserts one supplier product. urunsira is always set to 1, and other optional fields are
		/// included only when non-empty. The image is written by a separate UPDATE because it needs
		/// a binary parameter.
		/// </summary>
		private void tedarikci_urun_kaydet(string firmaid,string urunidweb,string urunad,string urunfiyat,string urunkategoriid,string urunresim,string urunaciklama,string urunweb)
		{
			db.db_connect(sorgu.sunucu_ip());
			
			db.insert_values("tedarikcikod",firmaid);
			db.insert_values("tedurunidweb",urunidweb);
			db.insert_values("urunsira","1");
			
			if(urunad!="") db.insert_values("urunad",urunad);
			if(urunfiyat!="") db.insert_values("urunfiyat",urunfiyat);
			if(urunkategoriid!="") db.insert_values("urunkategoriid",urunkategoriid);
			if(urunaciklama!="") db.insert_values("urunaciklama",urunaciklama);
			if(urunweb!="") db.insert_values("urunweb",urunweb);
			
			string sql=db.sql_insert("tbl_urun");
			
			if(db.sql_query(sql)==1)
			{
				// Must run after the insert succeeds, because urunresim_kaydet finds the row
				// through tedurunidweb.
				if(urunresim!="") urunresim_kaydet(urunresim,urunidweb);
			}
			
			db.Close();
		}
		
		/// <summary>
		/// Opens its own MySqlConnection on Mysql.baglan instead of using db, and binds the decoded
		/// bytes as a LongBlob parameter. Convert.FromBase64String throws FormatException on text
		/// that is not valid Base64. The WHERE clause matches every tbl_urun row with that
		/// tedurunidweb, so earlier imports of the same product get the image too.
		/// </summary>
		private void urunresim_kaydet(string urunresim,string urunidweb)
		{
			MySqlConnection conx = new MySqlConnection(Mysql.baglan);
			conx.Open();

			MySqlCommand query = new MySqlCommand("UPDATE tbl_urun SET urunresim = @image WHERE tedurunidweb = @urunidweb",conx);
			byte[] imagetyes = Convert.FromBase64String(urunresim);
			query.Parameters.Add("@image",MySqlDbType.LongBlob).Value = imagetyes;
			query.Parameters.AddWithValue("@urunidweb",urunidweb);
			query.ExecuteNonQuery();

			conx.Close();
		}
		
		/// <summary>
		/// Mirrors firma_kaydet but uses update_values. A box left empty is skipped, not blanked,
		/// so clearing a field here keeps the old column value.
		/// </summary>
		private void firma_guncelle(string firmaid)
		{
			db.db_connect(sorgu.sunucu_ip());
			
			if(textBox_firmaad.Text!="") db.update_values("firmaad",textBox_firmaad.Text);
			if(textBox_firmayetkili.Text!="") db.update_values("firmayetkili",textBox_firmayetkili.Text);
			if(textBox_firmatelefon.Text!="") db.update_values("firmatelefon",textBox_firmatelefon.Text);
			if(textBox_firmaeposta.Text!="") db.update_values("firmaeposta",textBox_firmaeposta.Text);
			if(textBox_firmaaciklama.Text!="") db.update_values("firmaaciklama",textBox_firmaaciklama.Text);
			if(textBox_firmaadres.Text!="") db.update_values("firmaadres",textBox_firmaadres.Text);
			
			if(textBox_firmavergidaire.Text!="") db.update_values("firmavd",textBox_firmavergidaire.Text);
			if(textBox_firmavergino.Text!="") db.update_values("firmavno",textBox_firmavergino.Text);
			
			if(radioButton_aktif.Checked) db.update_values("aktif","Y");
			if(radioButton_pasif.Checked) db.update_values("aktif","N");
			
			if(textBox_tedarikcikod.Text!="") db.update_values("tedarikcikod",textBox_tedarikcikod.Text);
			
			if(sorgu.kasatakipaktif()) db.update_values("guncelle","Y");
			
			string sql=db.sql_update("tbl_firma","firmaid = '"+firmaid+"'");
			
			// Convert.ToBoolean on an int is true for any nonzero count. An update that reports 2
			// rows still counts as success, unlike the insert path, which requires exactly 1.
			if(Convert.ToBoolean(db.sql_query(sql)))
			{
				MessageBox.Show("Firma Başarıyla Düzenlendi.","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Information);
				firma_listele();
			}
			
			else
			{
				MessageBox.Show("Firma Düzenlenemedi. "+
				                "\nLütfen Sistem Yöneticinize Başvurunuz.","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			
			db.Close();
		}
		
		/// <summary>
		/// Rebuilds the list from scratch. Two fixed items, keyed ekle and sil with images 1 and 2,
		/// are followed by one item per row where silindi is N. Each of these is keyed by firmaid,
		/// shows firmaad and uses image 0.
		/// </summary>
		private void firma_listele()
		{
			listView_firma.Items.Clear();
			listView_firma.Items.Add("ekle","YENİ FİRMA",1);
			listView_firma.Items.Add("sil","FİRMA SİL",2);
			
			db.db_connect(sorgu.sunucu_ip());
			
			string sql="select * from tbl_firma where silindi = 'N'";
			
			MySqlDataReader mdr=db.sql_query_select(sql);
			
			while(mdr.Read())
			{
				listView_firma.Items.Add(mdr["firmaid"].ToString(),mdr["firmaad"].ToString(),0);
			}
			mdr.Close();
			
			db.Close();
		}
		
		/// <summary>
		/// The list is filled before uyeid is read. The HKCU ZalreTix key with an uyeid value must
		/// exist, because OpenSubKey returns null for a missing key.
		/// </summary>
		void Form_FirmaTanimlamaLoad(object sender, EventArgs e)
		{
			firma_listele();
			uyeid = Registry.CurrentUser.OpenSubKey(@"ZalreTix").GetValue(@"uyeid").ToString();
		}
		
		/// <summary>
		/// Branches on the Name of the selected item: ekle, sil, or a firmaid for any other item.
		/// </summary>
		void listView_firma_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(listView_firma.SelectedItems.Count!=0)
			{
				// Resets the form for a new entry. firmaid and firmaad keep their previous values,
				// so the other tabs still show the last firm picked.
				if(listView_firma.SelectedItems[0].Name=="ekle")
				{
					button_kaydet.Text = "KAYDET";
					
					textBox_tedarikcikod.Clear();
					textBox_firmaad.Clear();
					textBox_firmayetkili.Clear();
					textBox_firmatelefon.Clear();
					textBox_firmaeposta.Clear();
					textBox_firmaaciklama.Clear();
					textBox_firmaadres.Clear();
					
					textBox_firmavergidaire.Clear();
					textBox_firmavergino.Clear();
					
					radioButton_aktif.Checked = true;
						
					isil=1;
				}
				
				else if(listView_firma.SelectedItems[0].Name=="sil")
				{
					// Clicking the sil item deselects the firm item, but firmaid and firmaad still
					// hold that firm. That is the record passed to sorgu.firma_sil after the
					// OK/Cancel prompt.
					if(isil==0)
					{
						DialogResult result=MessageBox.Show(firmaad+" Firmayı Silmek İstediğinize Emin Misinisiz ?",
						               							"Uyarı",MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
						
						if(result==DialogResult.OK)
						{
							sorgu.firma_sil(firmaid);
							firma_listele();
							
							button_kaydet.Text = "KAYDET";
					
							textBox_tedarikcikod.Clear();
							textBox_firmaad.Clear();
							textBox_firmayetkili.Clear();
							textBox_firmatelefon.Clear();
							textBox_firmaeposta.Clear();
							textBox_firmaaciklama.Clear();
							textBox_firmaadres.Clear();
							
							textBox_firmavergidaire.Clear();
							textBox_firmavergino.Clear();
							
							radioButton_aktif.Checked=true;
						
							isil = 1;
						}
					}
				}
				
				else
				{
					// Stores the id before loading the row. firmaad is then taken from the item
					// text, not from the database.
					firmaid=listView_firma.SelectedItems[0].Name;
					firma_doldur(firmaid);
					firmaad=listView_firma.SelectedItems[0].Text;
					
					button_kaydet.Text = "DÜZENLE";
					
					isil = 0;
				}
			}
		}
		
		/// <summary>
		/// Copies one tbl_firma row into the edit boxes and sets tedarikcikod. These assignments
		/// also raise the TextChanged handlers below. An aktif value other than Y or N leaves both
		/// radios as they were.
		/// </summary>
		private void firma_doldur(string firmaid)
		{
			db.db_connect(sorgu.sunucu_ip());
			
			string sql="select * from tbl_firma where firmaid = '"+firmaid+"'";
			
			MySqlDataReader mdr=db.sql_query_select(sql);
			
			if(mdr.Read())
			{
				tedarikcikod=mdr["tedarikcikod"].ToString();
				textBox_tedarikcikod.Text=mdr["tedarikcikod"].ToString();
				textBox_firmaad.Text=mdr["firmaad"].ToString();
				textBox_firmayetkili.Text=mdr["firmayetkili"].ToString();
				textBox_firmatelefon.Text=mdr["firmatelefon"].ToString();
				textBox_firmaeposta.Text=mdr["firmaeposta"].ToString();
				textBox_firmaaciklama.Text=mdr["firmaaciklama"].ToString();
				textBox_firmaadres.Text=mdr["firmaadres"].ToString();
				textBox_firmavergidaire.Text=mdr["firmavd"].ToString();
				textBox_firmavergino.Text=mdr["firmavno"].ToString();
				
				if(mdr["aktif"].ToString()=="Y") radioButton_aktif.Checked=true;
				else if(mdr["aktif"].ToString()=="N") radioButton_pasif.Checked=true;
			}
			mdr.Close();
			
			db.Close();
		}
		
		/// <summary>
		/// Binds a seven-column ledger to dataGridView_firmacari. The first UNION branch gives
		/// approved, uncancelled orders placed by members whose uyefirma is this firm. The second
		/// gives tbl_kasa rows tied directly to the firm through tedfirmaid, labelled CARİ and
		/// FATURA. Both branches must keep seven columns in this order for the width and header
		/// settings below.
		/// </summary>
		private void firma_cari(string firmaid)
		{
			db.db_connect(sorgu.sunucu_ip());
			
			string sql="select uyeadsoyad,adsoyad,tbl_kasa.hareket,tbl_kasa.siparistur,geneltutar,odemekod,odemezaman "+
				       "from tbl_kasa left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid "+
				       "left join tbl_eleman on tbl_eleman.elemanid = tbl_siparis.kuryeeleman "+
				       "left join tbl_odemetipi on tbl_odemetipi.odemeId = tbl_kasa.odemetipi "+
				       "left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid "+
				       "where tbl_kasa.uyeid != '' and tbl_siparis.iptal = 'N' and tbl_siparis.onay = 'Y' and kuryeislem != 'IPTAL' and tbl_uye.uyefirma = '"+firmaid+"' "+
				       "union select '"+MySqlHelper.EscapeString(firmaad)+"','',hareket,'CARİ',geneltutar,'FATURA',odemezaman from tbl_kasa where tedfirmaid = '"+firmaid+"'";
			
			db.sql_adapter_datagridview(sql,dataGridView_firmacari);
			
			dataGridView_firmacari.Columns[0].Width=180;
			dataGridView_firmacari.Columns[1].Width=180;
			dataGridView_firmacari.Columns[2].Width=70;
			dataGridView_firmacari.Columns[3].Width=70;
			dataGridView_firmacari.Columns[4].Width=80;
			dataGridView_firmacari.Columns[5].Width=120;
			dataGridView_firmacari.Columns[6].Width=121;
			
			dataGridView_firmacari.Columns[0].HeaderText="Üye Adı Soyadı";
			dataGridView_firmacari.Columns[1].HeaderText="Kurye Adı Soyadı";
			dataGridView_firmacari.Columns[2].HeaderText="Hareket";
			dataGridView_firmacari.Columns[3].HeaderText="Tür";
			dataGridView_firmacari.Columns[4].HeaderText="Tutar";
			dataGridView_firmacari.Columns[5].HeaderText="Ödeme Şekli";
			dataGridView_firmacari.Columns[6].HeaderText="Ödeme Zaman";
			
			db.Close();
		}
		
		private double siparistutar_bul(string firmaid)
		{
			double siparistutar=0;
			try
			{
				db.db_connect(sorgu.sunucu_ip());
				
				string sql="select sum(tbl_kasa.siparistutar) as siparistutar "+
					       "from tbl_kasa left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid "+
					       "where tbl_kasa.uyeid != '' and tbl_siparis.iptal = 'N' and tbl_siparis.onay = 'Y' and kuryeislem != 'IPTAL' and tbl_uye.uyefirma = '"+firmaid+"' ";
				
				MySqlDataReader mdr=db.sql_query_select(sql);

				while(mdr.Read())
				{
					siparistutar = Convert.ToDouble(mdr["siparistutar"].ToString());
				}
			}
			
			catch
			{
				siparistutar=0;
			}
			
			db.Close();
			
			return siparistutar;
		}
		
		/// <summary>
		/// Totals discounts row by row. Type P adds iskonto as a fixed amount, and type Y treats it
		/// as a percentage of siparistutar. For example, siparistutar 200 with iskonto 10 adds 10
		/// under P and 200/100*10 = 20 under Y. Any other type adds nothing. Any parse error
		/// discards the partial total and returns 0.
		/// </summary>
		private double iskontotutar_bul(string firmaid)
		{
			double iskontotutar=0;
			
			try
			{
				db.db_connect(sorgu.sunucu_ip());
				
				string sql="select tbl_kasa.siparistutar,iskonto,iskontotipi "+
					       "from tbl_kasa left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid "+
					       "where tbl_kasa.uyeid != '' and tbl_siparis.iptal = 'N' and tbl_siparis.onay = 'Y' and kuryeislem != 'IPTAL' and tbl_uye.uyefirma = '"+firmaid+"' and iskonto is not null ";
				
				MySqlDataReader mdr=db.sql_query_select(sql);
				
				while(mdr.Read())
				{
					if(mdr["iskontotipi"].ToString()=="P") iskontotutar=iskontotutar+Convert.ToDouble(mdr["iskonto"].ToString());
					else if(mdr["iskontotipi"].ToString()=="Y") iskontotutar=iskontotutar+(Convert.ToDouble(mdr["siparistutar"].ToString())/100*Convert.ToDouble(mdr["iskonto"].ToString()));
				}
				mdr.Close();
				
				db.Close();
			}
			
			catch
			{
				iskontotutar=0;
			}
			
			return iskontotutar;
		}
		
		/// <summary>
		/// Same row filter as siparistutar_bul, summing geneltutar instead. An empty result again
		/// reaches the catch and returns 0.
		/// </summary>
		private double geneltutar_bul(string firmaid)
		{
			double geneltutar=0;
			
			try
			{
				db.db_connect(sorgu.sunucu_ip());
				
				string sql="select sum(tbl_kasa.geneltutar) as geneltutar from tbl_kasa "+
					       "left join tbl_siparis on tbl_siparis.siparisid = tbl_kasa.siparisid left join tbl_uye on tbl_uye.uyeid = tbl_kasa.uyeid "+
					       "where tbl_kasa.uyeid != '' and tbl_siparis.iptal = 'N' and tbl_siparis.onay = 'Y' and kuryeislem != 'IPTAL' and tbl_uye.uyefirma = '"+firmaid+"' ";
				
				MySqlDataReader mdr=db.sql_query_select(sql);

				while(mdr.Read())
				{
					geneltutar = Convert.ToDouble(mdr["geneltutar"].ToString());
				}
				mdr.Close();

				db.Close();
			}
			
			catch
			{
				geneltutar=0;
			}
			
			return geneltutar;
		}
		
		/// <summary>
		/// Nets the firm's direct tbl_kasa rows: GELIR adds geneltutar and GIDER subtracts it, so
		/// GELIR 500 and GIDER 200 give 300. Rows with any other hareket are ignored.
		/// </summary>
		private double firmacari_bul(string firmaid)
		{
			double firmacari=0;
			
			try
			{
				db.db_connect(sorgu.sunucu_ip());
				
				string sql="select * from tbl_kasa where tedfirmaid = '"+firmaid+"'";
				
				MySqlDataReader mdr=db.sql_query_select(sql);
				
				while(mdr.Read())
				{
					if(mdr["hareket"].ToString()=="GELIR") firmacari=firmacari+Convert.ToDouble(mdr["geneltutar"].ToString());
					else if(mdr["hareket"].ToString()=="GIDER") firmacari=firmacari-Convert.ToDouble(mdr["geneltutar"].ToString());
				}
				mdr.Close();
				
				db.Close();
			}
			
			catch
			{
				firmacari=0;
			}
			
			return firmacari;
		}
		
		/// <summary>
		/// Each tab loads its data when it is selected and needs a chosen firm. SelectTab back to
		/// the first tab raises this handler again, but none of its branches matches that tab.
		/// </summary>
		void tabControl_firma_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(tabControl_firma.SelectedTab.Name=="tabPage_firmahareket")
			{
				if(firmaid=="") tabControl_firma.SelectTab("tabPage_firmaekle");
				else
				{
					label_hareketfirma.Text="Firma : "+firmaad;
					firma_cari(firmaid);
					
					label_carihesap.Text="Hesap : ";
					
					// Each helper runs once for its own figure and again for the balance, which is
					// order minus discount minus general minus direct ledger. For example, 1000 -
					// 50 - 700 - 300 = -50.
					label_carihesap.Text=label_carihesap.Text+" Sipariş Tutar => "+siparistutar_bul(firmaid).ToString()+
								                              " İskonto Tutar => "+iskontotutar_bul(firmaid).ToString()+
								                              " Genel Tutar => "+geneltutar_bul(firmaid).ToString()+
								                              " Cari Tutar => "+firmacari_bul(firmaid).ToString()+
								                              " Bakiye Tutar => "+(siparistutar_bul(firmaid)-iskontotutar_bul(firmaid)-
								                                                   geneltutar_bul(firmaid)-firmacari_bul(firmaid)).ToString();
				}
				
			}
			
			else if(tabControl_firma.SelectedTab.Name=="tabPage_firmacari")
			{
				if(firmaid=="") tabControl_firma.SelectTab("tabPage_firmaekle");
				else
				{
					// Opening this tab clears kasaid, so the detail list then shows the lines that
					// have no invoice yet.
					cari_temizle();
					label_carifirma.Text="Firma : "+firmaad;
					cari_kategori_doldur();
					faturadetaylistele();
				}
			}
			
			else if(tabControl_firma.SelectedTab.Name=="tabPage_firmasiparis")
			{
				if(firmaid=="") tabControl_firma.SelectTab("tabPage_firmaekle");
				else
				{
					// The page address is the value from sorgu.uyefirma_programweb_bul with the
					// registry value kgsm appended. An empty value returns the user to the first
					// tab.
					if(sorgu.uyefirma_programweb_bul(firmaid)!="")
					{
						Uri uri = new Uri(sorgu.uyefirma_programweb_bul(firmaid)+Registry.CurrentUser.OpenSubKey(@"ZalreTix").GetValue(@"kgsm").ToString());
						webBrowser_firmasiparis.Url = uri;
					}
					else tabControl_firma.SelectTab("tabPage_firmaekle");
				}
			}
			
			else if(tabControl_firma.SelectedTab.Name=="tabPage_onlinecari")
			{
				if(firmaid=="") tabControl_firma.SelectTab("tabPage_firmaekle");
				else
				{
					onlinecari();
					hesap_hesapla();
				}
			}
		}
		
		/// <summary>
		/// Switching tabs raises tabControl_firma_SelectedIndexChanged, which loads the ledger for
		/// the firm that was clicked.
		/// </summary>
		void listView_firma_DoubleClick(object sender, EventArgs e)
		{
			tabControl_firma.SelectTab("tabPage_firmahareket");
		}
		
		void button_faturadetayekle_Click(object sender, EventArgs e)
		{
			if(textBox_faturadetayadet.Text=="") MessageBox.Show("Adet Giriniz","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			else if(textBox_faturadetayfiyat.Text=="") MessageBox.Show("Fiyat Giriniz","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			else faturadetayekle();
		}
		
		/// <summary>
		/// Lists only categories marked kategorigoster = Y that have at least one product. The join
		/// with urunid not null, grouped by kategoriid, drops empty categories. Products for the
		/// first selected category are then loaded.
		/// </summary>
		private void cari_kategori_doldur()
		{
			db.db_connect(sorgu.sunucu_ip());

			string sql="select * from tbl_urunkategori left join tbl_urun on tbl_urun.urunkategoriid = tbl_urunkategori.kategoriid where kategorigoster = 'Y' and tbl_urun.urunid is not null group by tbl_urunkategori.kategoriid";

			db.sql_adapter_combobox(sql,comboBoxlabel_faturadetaykategori);

			comboBoxlabel_faturadetaykategori.ValueMember="kategoriid";
			comboBoxlabel_faturadetaykategori.DisplayMember="kategoriad";

			db.Close();
			
			if(comboBoxlabel_faturadetaykategori.SelectedValue!=null) cari_urun_doldur(comboBoxlabel_faturadetaykategori.SelectedValue.ToString());
		}

		/// <summary>
		/// Binds the visible products of one category. ValueMember urunid is what faturadetayekle
		/// later reads as SelectedValue.
		/// </summary>
		private void cari_urun_doldur(string urunkategoriid)
		{
			db.db_connect(sorgu.sunucu_ip());

			string sql="select * from tbl_urun where urungoster = 'Y' and urunkategoriid = '"+urunkategoriid+"'";

			db.sql_adapter_combobox(sql,comboBox_faturadetayurun);

			comboBox_faturadetayurun.ValueMember="urunid";
			comboBox_faturadetayurun.DisplayMember="urunad";

			db.Close();
		}
		
		/// <summary>
		/// Writes one invoice line to tbl_kasadetay. kasaid is set only once the header exists;
		/// before that the column is left out and the line waits to be attached by
		/// kasadetay_kasaid. A product must be selected, because SelectedValue is read directly.
		/// </summary>
		private void faturadetayekle()
		{
			db.db_connect(sorgu.sunucu_ip());
			
			if(kasaid!="") db.insert_values("kasaid",kasaid);
			db.insert_values("urunid",comboBox_faturadetayurun.SelectedValue.ToString());
			db.insert_values("urunad",comboBox_faturadetayurun.Text);
			db.insert_values("adet",textBox_faturadetayadet.Text);
			db.insert_values("fiyat",textBox_faturadetayfiyat.Text);
			
			string sql=db.sql_insert("tbl_kasadetay");
			
			if(db.sql_query(sql)==1)
			{
				faturadetaylistele();
				
				textBox_faturadetayadet.Clear();
				textBox_faturadetayfiyat.Clear();
			}
			
			db.Close();
		}
		
		/// <summary>
		/// Shows the lines of the current invoice, or the lines with a null kasaid while kasaid is
		/// empty. The filter is on kasaid only. Each product image is added to the shared image
		/// list under its urunid key, and the list items refer to images by that key.
		/// </summary>
		private void faturadetaylistele()
		{
			listView_faturadetay.Items.Clear();
			listView_faturadetay.Items.Add("sil","ÜRÜN SİL",2);

			db.db_connect(sorgu.sunucu_ip());

			string sql=string.Empty;
			
			if(kasaid=="")sql="select * from tbl_kasadetay left join tbl_urun on tbl_urun.urunid = tbl_kasadetay.urunid where kasaid is null";
			else sql="select * from tbl_kasadetay left join tbl_urun on tbl_urun.urunid = tbl_kasadetay.urunid where kasaid = '"+kasaid+"'";

			MySqlDataReader mdr=db.sql_query_select(sql);

			while(mdr.Read())
			{
				// A NULL urunresim converts to an empty string, so those rows get the resources
				// placeholder stored under the key resim.
				if(mdr["urunresim"].ToString()!="")
				{
					byte[] resim = (byte[])mdr["urunresim"];
					MemoryStream mStream = new MemoryStream(resim);
					
					ımageList_firma.Images.Add(mdr["urunid"].ToString(),Image.FromStream(mStream));
					
					listView_faturadetay.Items.Add(mdr["kasadetayid"].ToString(),mdr["urunad"].ToString()+"\nAdet : "+mdr["adet"].ToString()+" Fiyat : "+mdr["fiyat"].ToString(),mdr["urunid"].ToString());
				}
				
				else
				{
					ımageList_firma.Images.Add("resim",(Image)Properties.Resources.resim);
					
					listView_faturadetay.Items.Add(mdr["kasadetayid"].ToString(),mdr["urunad"].ToString()+"\nAdet : "+mdr["adet"].ToString()+" Fiyat : "+mdr["fiyat"].ToString(),"resim");
				}
			}
			mdr.Close();

			db.Close();
		}
		
		/// <summary>
		/// The sil item deletes the row whose name was last stored in kasadetayid. A line must be
		/// clicked before sil.
		/// </summary>
		void listView_faturadetay_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(listView_faturadetay.SelectedItems.Count!=0)
			{
				if(listView_faturadetay.SelectedItems[0].Name=="sil")
				{
					sorgu.kasadetay_sil(kasadetayid);
					faturadetaylistele();
				}
				
				else
				{
					kasadetayid=listView_faturadetay.SelectedItems[0].Name;
				}
			}
		}
		
		/// <summary>
		/// Only the total is required; every other header field is optional.
		/// </summary>
		void button_carikaydet_Click(object sender, EventArgs e)
		{
			if(textBox_tutar.Text=="") MessageBox.Show("Genel Tutar Giriniz.","Uyarı",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			else carikaydet();
		}
		
		/// <summary>
		/// Inserts the invoice header into tbl_kasa with tedfirmaid set. hareket is GIDER or GELIR
		/// from the radios, and the current time is stored in the yyyy-MM-dd H:mm:ss pattern. On
		/// success the header boxes are locked, the new id is read back with sorgu.son_kasaid, and
		/// the pending lines are attached to it.
		/// </summary>
		private void carikaydet()
		{
			db.db_connect(sorgu.sunucu_ip());
			
			if(radioButton_gider.Checked) db.insert_values("hareket","GIDER");
			else if(radioButton_gelir.Checked) db.insert_values("hareket","GELIR");
			
			db.insert_values("tedfirmaid",firmaid);
			
			if(textBox_irsaliyeno.Text!="") db.insert_values("irsaliyeno",textBox_irsaliyeno.Text);
			if(textBox_faturano.Text!="") db.insert_values("faturano",textBox_faturano.Text);
			if(textBox_tutar.Text!="") db.insert_values("geneltutar",textBox_tutar.Text);
			if(textBox_aciklama.Text!="") db.insert_values("faturaaciklama",textBox_aciklama.Text);
			
			db.insert_values("odemezaman",DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
			db.insert_values("kuryeislem","TESLIM");
			
			if(sorgu.kasatakipaktif()) db.insert_values("guncelle","Y");
			
			string sql=db.sql_insert("tbl_kasa");
			
			if(db.sql_query(sql)==1)
			{
				textBox_irsaliyeno.Enabled=false;
				textBox_faturano.Enabled=false;
				textBox_tutar.Enabled=false;
				textBox_aciklama.Enabled=false;
				
				kasaid=sorgu.son_kasaid();
				kasadetay_kasaid(kasaid);
			}
			
			db.Close();
		}
		
		/// <summary>
		/// Sets kasaid on every tbl_kasadetay row whose kasaid is still null, which is how the
		/// lines added before the header get linked to it.
		/// </summary>
		private void kasadetay_kasaid(string kasaid)
		{
			db.db_connect(sorgu.sunucu_ip());
			
			db.update_values("kasaid",kasaid);
			
			string sql=db.sql_update("tbl_kasadetay","kasaid is null");
			
			db.sql_query(sql);
			
			db.Close();
		}
		
		void button_cariyenifatura_Click(object sender, EventArgs e)
		{
			cari_temizle();
		}
		
		/// <summary>
		/// Unlocks the header boxes and clears kasaid and kasadetayid, so the next lines are stored
		/// as pending again. The line list is not cleared here.
		/// </summary>
		private void cari_temizle()
		{
			textBox_irsaliyeno.Enabled=true;
			textBox_faturano.Enabled=true;
			textBox_tutar.Enabled=true;
			textBox_aciklama.Enabled=true;
			
			kasaid=string.Empty;
			kasadetayid=string.Empty;
			
			textBox_irsaliyeno.Clear();
			textBox_faturano.Clear();
			textBox_tutar.Clear();
			textBox_aciklama.Clear();
			
			textBox_faturadetayadet.Clear();
			textBox_faturadetayfiyat.Clear();
		}
		
		/// <summary>
		/// Pressing Enter in the supplier code box looks the firm up remotely.
		/// </summary>
		void textBox_tedarikcikod_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				firma_bul();
			}
		}
		
		/// <summary>
		/// Posts islem=firma_al with the code to islem.php and expects a JSON array of objects with
		/// adi, tel and adres. Each element overwrites the three boxes, so the last element wins.
		/// </summary>
		private void firma_bul()
		{
			WebClient wc = new WebClient();
			NameValueCollection vals = new NameValueCollection();
			vals.Add("islem","firma_al");
			vals.Add("firmaid",textBox_tedarikcikod.Text);
			byte[] arrresult = wc.UploadValues(CyvaTra.Program.phpconfig+"islem.php","POST",vals);
			string strresult = Encoding.UTF8.GetString(arrresult);
			
			JArray json_liste = JsonConvert.DeserializeObject<JArray>(strresult);

			foreach (JToken item in json_liste)
			{
				textBox_firmaad.Text=item["adi"].ToString();
				textBox_firmatelefon.Text=item["tel"].ToString();
				textBox_firmaadres.Text=item["adres"].ToString();
			}
		}
		
		/// <summary>
		/// Fetches the order list as JSON from siparistakip.php once to test for an empty reply and
		/// again to bind it as a DataTable. At least six columns are expected. Column 0 is hidden
		/// but holds the id that the cell click handler sends to onlinecaridetay. Empty hareket
		/// cells are replaced by the literal ÖDEME.
		/// </summary>
		private void onlinecari()
		{
			if(sorgu.GetRESTData(CyvaTra.Program.phpconfig+"siparistakip.php?firmaid="+tedarikcikod+"&uyeid="+uyeid)!="")
			{
				dataGridView_onlinecari.DataSource=JsonConvert.DeserializeObject<DataTable>(sorgu.GetRESTData(CyvaTra.Program.phpconfig+"siparistakip.php?firmaid="+tedarikcikod+"&uyeid="+uyeid));

				dataGridView_onlinecari.Columns[0].Visible=false;
				dataGridView_onlinecari.Columns[1].HeaderText="HAREKET";
				dataGridView_onlinecari.Columns[2].HeaderText="TUTAR";
				dataGridView_onlinecari.Columns[3].HeaderText="ZAMAN";
				dataGridView_onlinecari.Columns[4].HeaderText="DURUMU";
				dataGridView_onlinecari.Columns[5].HeaderText="ÖDEME TİPİ";

				dataGridView_onlinecari.Columns[1].Width=100;
				dataGridView_onlinecari.Columns[2].Width=100;
				dataGridView_onlinecari.Columns[3].Width=200;
				dataGridView_onlinecari.Columns[4].Width=100;
				dataGridView_onlinecari.Columns[5].Width=100;

				for(int i=0; i<dataGridView_onlinecari.RowCount; i++)
				{
					if(dataGridView_onlinecari.Rows[i].Cells[1].Value.ToString()=="") dataGridView_onlinecari.Rows[i].Cells[1].Value="ÖDEME";
				}
			}
			else dataGridView_onlinecari.DataSource=null;
		}
		
		/// <summary>
		/// Same fetch-twice pattern for one order's lines. An empty reply clears the detail grid.
		/// </summary>
		private void onlinecaridetay(string kasaid)
		{
			if(sorgu.GetRESTData(CyvaTra.Program.phpconfig+"siparistakipdetay.php?firmaid="+tedarikcikod+"&kasaid="+kasaid)!="")
			{
				dataGridView_onlinesiparisdetay.DataSource=JsonConvert.DeserializeObject<DataTable>(sorgu.GetRESTData(CyvaTra.Program.phpconfig+"siparistakipdetay.php?firmaid="+tedarikcikod+"&kasaid="+kasaid));
				dataGridView_onlinesiparisdetay.Columns[0].HeaderText="ÜRÜN";
				dataGridView_onlinesiparisdetay.Columns[1].HeaderText="ADET";
				dataGridView_onlinesiparisdetay.Columns[2].HeaderText="FİYAT";
				dataGridView_onlinesiparisdetay.Columns[3].HeaderText="BEDELSİZ";
				dataGridView_onlinesiparisdetay.Columns[4].HeaderText="EMANET";
				dataGridView_onlinesiparisdetay.Columns[5].HeaderText="TAKAS";

				dataGridView_onlinesiparisdetay.Columns[0].Width=200;
				dataGridView_onlinesiparisdetay.Columns[1].Width=100;
				dataGridView_onlinesiparisdetay.Columns[2].Width=100;
				dataGridView_onlinesiparisdetay.Columns[3].Width=100;
				dataGridView_onlinesiparisdetay.Columns[4].Width=100;
				dataGridView_onlinesiparisdetay.Columns[5].Width=100;
			}
			else
			{
				dataGridView_onlinesiparisdetay.DataSource=null;
				dataGridView_onlinesiparisdetay.Refresh();
			}
		}
		
		/// <summary>
		/// Passes hidden column 0 of the current row as the kasaid for the detail query.
		/// </summary>
		void dataGridView_onlinecari_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			onlinecaridetay(dataGridView_onlinecari.CurrentRow.Cells[0].Value.ToString());
		}
		
		/// <summary>
		/// Downloads a single JSON object from siparistakipcari.php and prints its amount and count
		/// fields. The object must contain every key read here, because a missing key yields null.
		/// </summary>
		private void hesap_hesapla()
		{
			label_hesap.Text="Hesap : ";
			label_adet.Text="Adet : ";
			
			WebClient webClient = new WebClient();
			string webdata = webClient.DownloadString(CyvaTra.Program.phpconfig+"siparistakipcari.php?firmaid="+tedarikcikod+"&uyeid="+uyeid);
		    JObject oResult = JObject.Parse(webdata);
			
		    label_hesap.Text=label_hesap.Text+"Sipariş Tutar => "+oResult["siparistutar"].ToString()+" TL ";
		    label_hesap.Text=label_hesap.Text+"İskonto Tutar => "+oResult["iskontotutar"].ToString()+" TL ";
		    label_hesap.Text=label_hesap.Text+"Genel Tutar => "+oResult["geneltutar"].ToString()+" TL ";
		    label_hesap.Text=label_hesap.Text+"Bakiye Tutar => "+oResult["hesaptutar"].ToString()+" TL ";
		    
		    label_adet.Text=label_adet.Text+"Toplam Adet => "+oResult["adet"].ToString()+" ADET ";
		    label_adet.Text=label_adet.Text+"Bedelsiz Adet => "+oResult["bedelsizadet"].ToString()+" ADET ";
		    label_adet.Text=label_adet.Text+"Emanet Adet => "+oResult["emanetadet"].ToString()+" ADET ";
		    label_adet.Text=label_adet.Text+"Takas Adet => "+oResult["takasadet"].ToString()+" ADET ";
		}
		
		/// <summary>
		/// Reloads the product list whenever the category changes.
		/// </summary>
		void comboBoxlabel_faturadetaykategori_SelectedIndexChanged(object sender, EventArgs e)
		{
			cari_urun_doldur(comboBoxlabel_faturadetaykategori.SelectedValue.ToString());
		}
		
		/// <summary>
		/// The value that carikaydet saves is textBox_tutar, so typing a general total copies it
		/// there.
		/// </summary>
		void textBox_geneltutar_TextChanged(object sender, EventArgs e)
		{
			textBox_tutar.Text=textBox_geneltutar.Text;
		}
		
		/// <summary>
		/// Writes the text from sorgu.textbox_cevir back into the box. Setting Text to a different
		/// value raises this handler again.
		/// </summary>
		void textBox_firmaad_TextChanged(object sender, EventArgs e)
		{
			textBox_firmaad.Text=sorgu.textbox_cevir(textBox_firmaad);
		}
		
		void textBox_firmayetkili_TextChanged(object sender, EventArgs e)
		{
			textBox_firmayetkili.Text=sorgu.textbox_cevir(textBox_firmayetkili);
		}
		
		/// <summary>
		/// Allows only digits and control keys such as Backspace.
		/// </summary>
		void textBox_firmatelefon_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled=!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
		}
		
		void textBox_firmaaciklama_TextChanged(object sender, EventArgs e)
		{
			textBox_firmaaciklama.Text=sorgu.textbox_cevir(textBox_firmaaciklama);
		}
		
		void textBox_firmaadres_TextChanged(object sender, EventArgs e)
		{
			textBox_firmaadres.Text=sorgu.textbox_cevir(textBox_firmaadres);
		}
		
		void textBox_firmavergidaire_TextChanged(object sender, EventArgs e)
		{
			textBox_firmavergidaire.Text=sorgu.textbox_cevir(textBox_firmavergidaire);
		}
		
		void textBox_firmavergino_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled=!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
		}
		
		void textBox_geneltutar_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Amount boxes also accept comma and dot, so both 12,5 and 12.5 can be typed.
			e.Handled=!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
		}
		
		void textBox_irsaliyeno_TextChanged(object sender, EventArgs e)
		{
			textBox_irsaliyeno.Text=sorgu.textbox_cevir(textBox_irsaliyeno);
		}
		
		void textBox_faturano_TextChanged(object sender, EventArgs e)
		{
			textBox_faturano.Text=sorgu.textbox_cevir(textBox_faturano);
		}
		
		void textBox_tutar_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled=!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
		}
		
		void textBox_aciklama_TextChanged(object sender, EventArgs e)
		{
			textBox_aciklama.Text=sorgu.textbox_cevir(textBox_aciklama);
		}
		
		void textBox_faturadetayadet_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled=!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
		}
		
		void textBox_faturadetayfiyat_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled=!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
		}
		
		/// <summary>
		/// Disposes the designer component container, which owns the image list.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds and places every control and subscribes each handler above. A renamed handler
		/// must also be renamed here. The image list starts as a strip of seven blank 16x16 slots
		/// whose key names match the tab ImageIndex values.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_FirmaTanimlama));
			this.tabPage_firmaekle = new System.Windows.Forms.TabPage();
			this.groupBox_firmadurumu = new System.Windows.Forms.GroupBox();
			this.radioButton_pasif = new System.Windows.Forms.RadioButton();
			this.radioButton_aktif = new System.Windows.Forms.RadioButton();
			this.listView_firma = new System.Windows.Forms.ListView();
			this.ımageList_firma = new System.Windows.Forms.ImageList(this.components);
			this.button_kaydet = new System.Windows.Forms.Button();
			this.label_firmavergino = new System.Windows.Forms.Label();
			this.label_firmavergidaire = new System.Windows.Forms.Label();
			this.label_firmaadres = new System.Windows.Forms.Label();
			this.label_firmaaciklama = new System.Windows.Forms.Label();
			this.label_firmaeposta = new System.Windows.Forms.Label();
			this.label_firmatelefon = new System.Windows.Forms.Label();
			this.label_firmayetkili = new System.Windows.Forms.Label();
			this.label_tedarikcikod = new System.Windows.Forms.Label();
			this.label_firmaad = new System.Windows.Forms.Label();
			this.textBox_firmavergino = new System.Windows.Forms.TextBox();
			this.textBox_firmavergidaire = new System.Windows.Forms.TextBox();
			this.textBox_firmaadres = new System.Windows.Forms.TextBox();
			this.textBox_firmaaciklama = new System.Windows.Forms.TextBox();
			this.textBox_firmaeposta = new System.Windows.Forms.TextBox();
			this.textBox_firmatelefon = new System.Windows.Forms.TextBox();
			this.textBox_firmayetkili = new System.Windows.Forms.TextBox();
			this.textBox_tedarikcikod = new System.Windows.Forms.TextBox();
			this.textBox_firmaad = new System.Windows.Forms.TextBox();
			this.tabControl_firma = new System.Windows.Forms.TabControl();
			this.tabPage_firmahareket = new System.Windows.Forms.TabPage();
			this.label_hareketfirma = new System.Windows.Forms.Label();
			this.label_carihesap = new System.Windows.Forms.Label();
			this.dataGridView_firmacari = new System.Windows.Forms.DataGridView();
			this.tabPage_firmacari = new System.Windows.Forms.TabPage();
			this.button_cariyenifatura = new System.Windows.Forms.Button();
			this.button_carikaydet = new System.Windows.Forms.Button();
			this.listView_faturadetay = new System.Windows.Forms.ListView();
			this.groupBox_faturadetay = new System.Windows.Forms.GroupBox();
			this.button_faturadetayekle = new System.Windows.Forms.Button();
			this.textBox_faturadetayfiyat = new System.Windows.Forms.TextBox();
			this.label_faturadetayfiyat = new System.Windows.Forms.Label();
			this.textBox_faturadetayadet = new System.Windows.Forms.TextBox();
			this.label_faturadetayadet = new System.Windows.Forms.Label();
			this.labellabel_faturadetayurun = new System.Windows.Forms.Label();
			this.label_faturadetaykategori = new System.Windows.Forms.Label();
			this.comboBox_faturadetayurun = new System.Windows.Forms.ComboBox();
			this.comboBoxlabel_faturadetaykategori = new System.Windows.Forms.ComboBox();
			this.textBox_aciklama = new System.Windows.Forms.TextBox();
			this.label_aciklama = new System.Windows.Forms.Label();
			this.textBox_geneltutar = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_tutar = new System.Windows.Forms.TextBox();
			this.label_tutar = new System.Windows.Forms.Label();
			this.textBox_faturano = new System.Windows.Forms.TextBox();
			this.label_faturano = new System.Windows.Forms.Label();
			this.textBox_irsaliyeno = new System.Windows.Forms.TextBox();
			this.label_irsaliyeno = new System.Windows.Forms.Label();
			this.label_carifirma = new System.Windows.Forms.Label();
			this.radioButton_gelir = new System.Windows.Forms.RadioButton();
			this.radioButton_gider = new System.Windows.Forms.RadioButton();
			this.tabPage_firmasiparis = new System.Windows.Forms.TabPage();
			this.webBrowser_firmasiparis = new System.Windows.Forms.WebBrowser();
			this.tabPage_onlinecari = new System.Windows.Forms.TabPage();
			this.label_adet = new System.Windows.Forms.Label();
			this.label_hesap = new System.Windows.Forms.Label();
			this.dataGridView_onlinesiparisdetay = new System.Windows.Forms.DataGridView();
			this.dataGridView_onlinecari = new System.Windows.Forms.DataGridView();
			this.tabPage_firmaekle.SuspendLayout();
			this.groupBox_firmadurumu.SuspendLayout();
			this.tabControl_firma.SuspendLayout();
			this.tabPage_firmahareket.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_firmacari)).BeginInit();
			this.tabPage_firmacari.SuspendLayout();
			this.groupBox_faturadetay.SuspendLayout();
			this.tabPage_firmasiparis.SuspendLayout();
			this.tabPage_onlinecari.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_onlinesiparisdetay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_onlinecari)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPage_firmaekle
			// 
			this.tabPage_firmaekle.Controls.Add(this.groupBox_firmadurumu);
			this.tabPage_firmaekle.Controls.Add(this.listView_firma);
			this.tabPage_firmaekle.Controls.Add(this.button_kaydet);
			this.tabPage_firmaekle.Controls.Add(this.label_firmavergino);
			this.tabPage_firmaekle.Controls.Add(this.label_firmavergidaire);
			this.tabPage_firmaekle.Controls.Add(this.label_firmaadres);
			this.tabPage_firmaekle.Controls.Add(this.label_firmaaciklama);
			this.tabPage_firmaekle.Controls.Add(this.label_firmaeposta);
			this.tabPage_firmaekle.Controls.Add(this.label_firmatelefon);
			this.tabPage_firmaekle.Controls.Add(this.label_firmayetkili);
			this.tabPage_firmaekle.Controls.Add(this.label_tedarikcikod);
			this.tabPage_firmaekle.Controls.Add(this.label_firmaad);
			this.tabPage_firmaekle.Controls.Add(this.textBox_firmavergino);
			this.tabPage_firmaekle.Controls.Add(this.textBox_firmavergidaire);
			this.tabPage_firmaekle.Controls.Add(this.textBox_firmaadres);
			this.tabPage_firmaekle.Controls.Add(this.textBox_firmaaciklama);
			this.tabPage_firmaekle.Controls.Add(this.textBox_firmaeposta);
			this.tabPage_firmaekle.Controls.Add(this.textBox_firmatelefon);
			this.tabPage_firmaekle.Controls.Add(this.textBox_firmayetkili);
			this.tabPage_firmaekle.Controls.Add(this.textBox_tedarikcikod);
			this.tabPage_firmaekle.Controls.Add(this.textBox_firmaad);
			this.tabPage_firmaekle.ImageIndex = 0;
			this.tabPage_firmaekle.Location = new System.Drawing.Point(4, 71);
			this.tabPage_firmaekle.Name = "tabPage_firmaekle";
			this.tabPage_firmaekle.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_firmaekle.Size = new System.Drawing.Size(846, 474);
			this.tabPage_firmaekle.TabIndex = 0;
			this.tabPage_firmaekle.Text = "Firma Ekle";
			// 
			// groupBox_firmadurumu
			// 
			this.groupBox_firmadurumu.Controls.Add(this.radioButton_pasif);
			this.groupBox_firmadurumu.Controls.Add(this.radioButton_aktif);
			this.groupBox_firmadurumu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.groupBox_firmadurumu.Location = new System.Drawing.Point(11, 362);
			this.groupBox_firmadurumu.Name = "groupBox_firmadurumu";
			this.groupBox_firmadurumu.Size = new System.Drawing.Size(251, 40);
			this.groupBox_firmadurumu.TabIndex = 5;
			this.groupBox_firmadurumu.TabStop = false;
			this.groupBox_firmadurumu.Text = "Firma Durumu";
			// 
			// radioButton_pasif
			// 
			this.radioButton_pasif.AutoSize = true;
			this.radioButton_pasif.Location = new System.Drawing.Point(124, 17);
			this.radioButton_pasif.Name = "radioButton_pasif";
			this.radioButton_pasif.Size = new System.Drawing.Size(53, 17);
			this.radioButton_pasif.TabIndex = 11;
			this.radioButton_pasif.TabStop = true;
			this.radioButton_pasif.Text = "Pasif";
			this.radioButton_pasif.UseVisualStyleBackColor = true;
			// 
			// radioButton_aktif
			// 
			this.radioButton_aktif.AutoSize = true;
			this.radioButton_aktif.Checked = true;
			this.radioButton_aktif.Location = new System.Drawing.Point(12, 17);
			this.radioButton_aktif.Name = "radioButton_aktif";
			this.radioButton_aktif.Size = new System.Drawing.Size(51, 17);
			this.radioButton_aktif.TabIndex = 10;
			this.radioButton_aktif.TabStop = true;
			this.radioButton_aktif.Text = "Aktif";
			this.radioButton_aktif.UseVisualStyleBackColor = true;
			// 
			// listView_firma
			// 
			this.listView_firma.LargeImageList = this.ımageList_firma;
			this.listView_firma.Location = new System.Drawing.Point(272, 6);
			this.listView_firma.MultiSelect = false;
			this.listView_firma.Name = "listView_firma";
			this.listView_firma.Size = new System.Drawing.Size(566, 460);
			this.listView_firma.TabIndex = 3;
			this.listView_firma.UseCompatibleStateImageBehavior = false;
			this.listView_firma.SelectedIndexChanged += new System.EventHandler(this.listView_firma_SelectedIndexChanged);
			this.listView_firma.DoubleClick += new System.EventHandler(this.listView_firma_DoubleClick);
			// 
			// ımageList_firma
			// 
			this.ımageList_firma.Images.AddStrip(new System.Drawing.Bitmap(16 * 7, 16));
			this.ımageList_firma.TransparentColor = System.Drawing.Color.Transparent;
			this.ımageList_firma.Images.SetKeyName(0, "firma.png");
			this.ımageList_firma.Images.SetKeyName(1, "ekle.png");
			this.ımageList_firma.Images.SetKeyName(2, "sil.png");
			this.ımageList_firma.Images.SetKeyName(3, "firmaayar.png");
			this.ımageList_firma.Images.SetKeyName(4, "firmacari.png");
			this.ımageList_firma.Images.SetKeyName(5, "firmasiparis.png");
			this.ımageList_firma.Images.SetKeyName(6, "firmaonline.png");
			// 
			// button_kaydet
			// 
			this.button_kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_kaydet.Location = new System.Drawing.Point(8, 408);
			this.button_kaydet.Name = "button_kaydet";
			this.button_kaydet.Size = new System.Drawing.Size(258, 58);
			this.button_kaydet.TabIndex = 2;
			this.button_kaydet.Text = "KAYDET";
			this.button_kaydet.UseVisualStyleBackColor = true;
			this.button_kaydet.Click += new System.EventHandler(this.button_Kaydet_Click);
			// 
			// label_firmavergino
			// 
			this.label_firmavergino.AutoSize = true;
			this.label_firmavergino.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_firmavergino.Location = new System.Drawing.Point(8, 336);
			this.label_firmavergino.Name = "label_firmavergino";
			this.label_firmavergino.Size = new System.Drawing.Size(81, 17);
			this.label_firmavergino.TabIndex = 1;
			this.label_firmavergino.Text = "Vergi No :";
			// 
			// label_firmavergidaire
			// 
			this.label_firmavergidaire.AutoSize = true;
			this.label_firmavergidaire.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_firmavergidaire.Location = new System.Drawing.Point(8, 307);
			this.label_firmavergidaire.Name = "label_firmavergidaire";
			this.label_firmavergidaire.Size = new System.Drawing.Size(112, 17);
			this.label_firmavergidaire.TabIndex = 1;
			this.label_firmavergidaire.Text = "Vergi Dairesi :";
			// 
			// label_firmaadres
			// 
			this.label_firmaadres.AutoSize = true;
			this.label_firmaadres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_firmaadres.Location = new System.Drawing.Point(8, 231);
			this.label_firmaadres.Name = "label_firmaadres";
			this.label_firmaadres.Size = new System.Drawing.Size(60, 17);
			this.label_firmaadres.TabIndex = 1;
			this.label_firmaadres.Text = "Adres :";
			// 
			// label_firmaaciklama
			// 
			this.label_firmaaciklama.AutoSize = true;
			this.label_firmaaciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_firmaaciklama.Location = new System.Drawing.Point(8, 155);
			this.label_firmaaciklama.Name = "label_firmaaciklama";
			this.label_firmaaciklama.Size = new System.Drawing.Size(82, 17);
			this.label_firmaaciklama.TabIndex = 1;
			this.label_firmaaciklama.Text = "Açıklama :";
			// 
			// label_firmaeposta
			// 
			this.label_firmaeposta.AutoSize = true;
			this.label_firmaeposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_firmaeposta.Location = new System.Drawing.Point(8, 126);
			this.label_firmaeposta.Name = "label_firmaeposta";
			this.label_firmaeposta.Size = new System.Drawing.Size(75, 17);
			this.label_firmaeposta.TabIndex = 1;
			this.label_firmaeposta.Text = "E-Posta :";
			// 
			// label_firmatelefon
			// 
			this.label_firmatelefon.AutoSize = true;
			this.label_firmatelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_firmatelefon.Location = new System.Drawing.Point(8, 97);
			this.label_firmatelefon.Name = "label_firmatelefon";
			this.label_firmatelefon.Size = new System.Drawing.Size(73, 17);
			this.label_firmatelefon.TabIndex = 1;
			this.label_firmatelefon.Text = "Telefon :";
			// 
			// label_firmayetkili
			// 
			this.label_firmayetkili.AutoSize = true;
			this.label_firmayetkili.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_firmayetkili.Location = new System.Drawing.Point(8, 68);
			this.label_firmayetkili.Name = "label_firmayetkili";
			this.label_firmayetkili.Size = new System.Drawing.Size(62, 17);
			this.label_firmayetkili.TabIndex = 1;
			this.label_firmayetkili.Text = "Yetkili :";
			// 
			// label_tedarikcikod
			// 
			this.label_tedarikcikod.AutoSize = true;
			this.label_tedarikcikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_tedarikcikod.Location = new System.Drawing.Point(8, 10);
			this.label_tedarikcikod.Name = "label_tedarikcikod";
			this.label_tedarikcikod.Size = new System.Drawing.Size(118, 17);
			this.label_tedarikcikod.TabIndex = 1;
			this.label_tedarikcikod.Text = "Tedarikçi Kod :";
			// 
			// label_firmaad
			// 
			this.label_firmaad.AutoSize = true;
			this.label_firmaad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_firmaad.Location = new System.Drawing.Point(8, 39);
			this.label_firmaad.Name = "label_firmaad";
			this.label_firmaad.Size = new System.Drawing.Size(82, 17);
			this.label_firmaad.TabIndex = 1;
			this.label_firmaad.Text = "Firma Ad :";
			// 
			// textBox_firmavergino
			// 
			this.textBox_firmavergino.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_firmavergino.Location = new System.Drawing.Point(126, 333);
			this.textBox_firmavergino.Name = "textBox_firmavergino";
			this.textBox_firmavergino.Size = new System.Drawing.Size(140, 23);
			this.textBox_firmavergino.TabIndex = 0;
			this.textBox_firmavergino.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_firmavergino_KeyPress);
			// 
			// textBox_firmavergidaire
			// 
			this.textBox_firmavergidaire.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_firmavergidaire.Location = new System.Drawing.Point(126, 304);
			this.textBox_firmavergidaire.Name = "textBox_firmavergidaire";
			this.textBox_firmavergidaire.Size = new System.Drawing.Size(140, 23);
			this.textBox_firmavergidaire.TabIndex = 0;
			this.textBox_firmavergidaire.TextChanged += new System.EventHandler(this.textBox_firmavergidaire_TextChanged);
			// 
			// textBox_firmaadres
			// 
			this.textBox_firmaadres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_firmaadres.Location = new System.Drawing.Point(96, 228);
			this.textBox_firmaadres.Multiline = true;
			this.textBox_firmaadres.Name = "textBox_firmaadres";
			this.textBox_firmaadres.Size = new System.Drawing.Size(170, 70);
			this.textBox_firmaadres.TabIndex = 0;
			this.textBox_firmaadres.TextChanged += new System.EventHandler(this.textBox_firmaadres_TextChanged);
			// 
			// textBox_firmaaciklama
			// 
			this.textBox_firmaaciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_firmaaciklama.Location = new System.Drawing.Point(96, 152);
			this.textBox_firmaaciklama.Multiline = true;
			this.textBox_firmaaciklama.Name = "textBox_firmaaciklama";
			this.textBox_firmaaciklama.Size = new System.Drawing.Size(170, 70);
			this.textBox_firmaaciklama.TabIndex = 0;
			this.textBox_firmaaciklama.TextChanged += new System.EventHandler(this.textBox_firmaaciklama_TextChanged);
			// 
			// textBox_firmaeposta
			// 
			this.textBox_firmaeposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_firmaeposta.Location = new System.Drawing.Point(96, 123);
			this.textBox_firmaeposta.Name = "textBox_firmaeposta";
			this.textBox_firmaeposta.Size = new System.Drawing.Size(170, 23);
			this.textBox_firmaeposta.TabIndex = 0;
			// 
			// textBox_firmatelefon
			// 
			this.textBox_firmatelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_firmatelefon.Location = new System.Drawing.Point(96, 94);
			this.textBox_firmatelefon.Name = "textBox_firmatelefon";
			this.textBox_firmatelefon.Size = new System.Drawing.Size(170, 23);
			this.textBox_firmatelefon.TabIndex = 0;
			this.textBox_firmatelefon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_firmatelefon_KeyPress);
			// 
			// textBox_firmayetkili
			// 
			this.textBox_firmayetkili.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_firmayetkili.Location = new System.Drawing.Point(96, 65);
			this.textBox_firmayetkili.Name = "textBox_firmayetkili";
			this.textBox_firmayetkili.Size = new System.Drawing.Size(170, 23);
			this.textBox_firmayetkili.TabIndex = 0;
			this.textBox_firmayetkili.TextChanged += new System.EventHandler(this.textBox_firmayetkili_TextChanged);
			// 
			// textBox_tedarikcikod
			// 
			this.textBox_tedarikcikod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_tedarikcikod.Location = new System.Drawing.Point(135, 7);
			this.textBox_tedarikcikod.Name = "textBox_tedarikcikod";
			this.textBox_tedarikcikod.Size = new System.Drawing.Size(131, 23);
			this.textBox_tedarikcikod.TabIndex = 0;
			this.textBox_tedarikcikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_tedarikcikod_KeyDown);
			// 
			// textBox_firmaad
			// 
			this.textBox_firmaad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_firmaad.Location = new System.Drawing.Point(96, 36);
			this.textBox_firmaad.Name = "textBox_firmaad";
			this.textBox_firmaad.Size = new System.Drawing.Size(170, 23);
			this.textBox_firmaad.TabIndex = 0;
			this.textBox_firmaad.TextChanged += new System.EventHandler(this.textBox_firmaad_TextChanged);
			// 
			// tabControl_firma
			// 
			this.tabControl_firma.Controls.Add(this.tabPage_firmaekle);
			this.tabControl_firma.Controls.Add(this.tabPage_firmahareket);
			this.tabControl_firma.Controls.Add(this.tabPage_firmacari);
			this.tabControl_firma.Controls.Add(this.tabPage_firmasiparis);
			this.tabControl_firma.Controls.Add(this.tabPage_onlinecari);
			this.tabControl_firma.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl_firma.ImageList = this.ımageList_firma;
			this.tabControl_firma.Location = new System.Drawing.Point(0, 0);
			this.tabControl_firma.Name = "tabControl_firma";
			this.tabControl_firma.SelectedIndex = 0;
			this.tabControl_firma.Size = new System.Drawing.Size(854, 549);
			this.tabControl_firma.TabIndex = 0;
			this.tabControl_firma.SelectedIndexChanged += new System.EventHandler(this.tabControl_firma_SelectedIndexChanged);
			// 
			// tabPage_firmahareket
			// 
			this.tabPage_firmahareket.Controls.Add(this.label_hareketfirma);
			this.tabPage_firmahareket.Controls.Add(this.label_carihesap);
			this.tabPage_firmahareket.Controls.Add(this.dataGridView_firmacari);
			this.tabPage_firmahareket.ImageIndex = 3;
			this.tabPage_firmahareket.Location = new System.Drawing.Point(4, 71);
			this.tabPage_firmahareket.Name = "tabPage_firmahareket";
			this.tabPage_firmahareket.Size = new System.Drawing.Size(846, 474);
			this.tabPage_firmahareket.TabIndex = 1;
			this.tabPage_firmahareket.Text = "Firma Hareket";
			// 
			// label_hareketfirma
			// 
			this.label_hareketfirma.AutoSize = true;
			this.label_hareketfirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_hareketfirma.ForeColor = System.Drawing.Color.Red;
			this.label_hareketfirma.Location = new System.Drawing.Point(8, 10);
			this.label_hareketfirma.Name = "label_hareketfirma";
			this.label_hareketfirma.Size = new System.Drawing.Size(52, 15);
			this.label_hareketfirma.TabIndex = 3;
			this.label_hareketfirma.Text = "Firma :";
			// 
			// label_carihesap
			// 
			this.label_carihesap.AutoSize = true;
			this.label_carihesap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_carihesap.Location = new System.Drawing.Point(8, 32);
			this.label_carihesap.Name = "label_carihesap";
			this.label_carihesap.Size = new System.Drawing.Size(60, 15);
			this.label_carihesap.TabIndex = 2;
			this.label_carihesap.Text = "Hesap : ";
			// 
			// dataGridView_firmacari
			// 
			this.dataGridView_firmacari.AllowUserToAddRows = false;
			this.dataGridView_firmacari.AllowUserToDeleteRows = false;
			this.dataGridView_firmacari.AllowUserToResizeRows = false;
			this.dataGridView_firmacari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_firmacari.Location = new System.Drawing.Point(8, 57);
			this.dataGridView_firmacari.Name = "dataGridView_firmacari";
			this.dataGridView_firmacari.ReadOnly = true;
			this.dataGridView_firmacari.RowHeadersVisible = false;
			this.dataGridView_firmacari.Size = new System.Drawing.Size(830, 409);
			this.dataGridView_firmacari.TabIndex = 0;
			// 
			// tabPage_firmacari
			// 
			this.tabPage_firmacari.Controls.Add(this.button_cariyenifatura);
			this.tabPage_firmacari.Controls.Add(this.button_carikaydet);
			this.tabPage_firmacari.Controls.Add(this.listView_faturadetay);
			this.tabPage_firmacari.Controls.Add(this.groupBox_faturadetay);
			this.tabPage_firmacari.Controls.Add(this.textBox_aciklama);
			this.tabPage_firmacari.Controls.Add(this.label_aciklama);
			this.tabPage_firmacari.Controls.Add(this.textBox_geneltutar);
			this.tabPage_firmacari.Controls.Add(this.label1);
			this.tabPage_firmacari.Controls.Add(this.textBox_tutar);
			this.tabPage_firmacari.Controls.Add(this.label_tutar);
			this.tabPage_firmacari.Controls.Add(this.textBox_faturano);
			this.tabPage_firmacari.Controls.Add(this.label_faturano);
			this.tabPage_firmacari.Controls.Add(this.textBox_irsaliyeno);
			this.tabPage_firmacari.Controls.Add(this.label_irsaliyeno);
			this.tabPage_firmacari.Controls.Add(this.label_carifirma);
			this.tabPage_firmacari.Controls.Add(this.radioButton_gelir);
			this.tabPage_firmacari.Controls.Add(this.radioButton_gider);
			this.tabPage_firmacari.ImageIndex = 4;
			this.tabPage_firmacari.Location = new System.Drawing.Point(4, 71);
			this.tabPage_firmacari.Name = "tabPage_firmacari";
			this.tabPage_firmacari.Size = new System.Drawing.Size(846, 474);
			this.tabPage_firmacari.TabIndex = 2;
			this.tabPage_firmacari.Text = "Firma Cari";
			// 
			// button_cariyenifatura
			// 
			this.button_cariyenifatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_cariyenifatura.Location = new System.Drawing.Point(282, 408);
			this.button_cariyenifatura.Name = "button_cariyenifatura";
			this.button_cariyenifatura.Size = new System.Drawing.Size(344, 58);
			this.button_cariyenifatura.TabIndex = 9;
			this.button_cariyenifatura.Text = "YENİ FATURA";
			this.button_cariyenifatura.UseVisualStyleBackColor = true;
			this.button_cariyenifatura.Click += new System.EventHandler(this.button_cariyenifatura_Click);
			// 
			// button_carikaydet
			// 
			this.button_carikaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button_carikaydet.Location = new System.Drawing.Point(632, 408);
			this.button_carikaydet.Name = "button_carikaydet";
			this.button_carikaydet.Size = new System.Drawing.Size(206, 58);
			this.button_carikaydet.TabIndex = 9;
			this.button_carikaydet.Text = "KAYDET";
			this.button_carikaydet.UseVisualStyleBackColor = true;
			this.button_carikaydet.Click += new System.EventHandler(this.button_carikaydet_Click);
			// 
			// listView_faturadetay
			// 
			this.listView_faturadetay.LargeImageList = this.ımageList_firma;
			this.listView_faturadetay.Location = new System.Drawing.Point(282, 13);
			this.listView_faturadetay.Name = "listView_faturadetay";
			this.listView_faturadetay.Size = new System.Drawing.Size(556, 389);
			this.listView_faturadetay.TabIndex = 8;
			this.listView_faturadetay.UseCompatibleStateImageBehavior = false;
			this.listView_faturadetay.SelectedIndexChanged += new System.EventHandler(this.listView_faturadetay_SelectedIndexChanged);
			// 
			// groupBox_faturadetay
			// 
			this.groupBox_faturadetay.Controls.Add(this.button_faturadetayekle);
			this.groupBox_faturadetay.Controls.Add(this.textBox_faturadetayfiyat);
			this.groupBox_faturadetay.Controls.Add(this.label_faturadetayfiyat);
			this.groupBox_faturadetay.Controls.Add(this.textBox_faturadetayadet);
			this.groupBox_faturadetay.Controls.Add(this.label_faturadetayadet);
			this.groupBox_faturadetay.Controls.Add(this.labellabel_faturadetayurun);
			this.groupBox_faturadetay.Controls.Add(this.label_faturadetaykategori);
			this.groupBox_faturadetay.Controls.Add(this.comboBox_faturadetayurun);
			this.groupBox_faturadetay.Controls.Add(this.comboBoxlabel_faturadetaykategori);
			this.groupBox_faturadetay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.groupBox_faturadetay.Location = new System.Drawing.Point(9, 310);
			this.groupBox_faturadetay.Name = "groupBox_faturadetay";
			this.groupBox_faturadetay.Size = new System.Drawing.Size(267, 156);
			this.groupBox_faturadetay.TabIndex = 7;
			this.groupBox_faturadetay.TabStop = false;
			this.groupBox_faturadetay.Text = "Fatura Detay";
			// 
			// button_faturadetayekle
			// 
			this.button_faturadetayekle.Location = new System.Drawing.Point(186, 125);
			this.button_faturadetayekle.Name = "button_faturadetayekle";
			this.button_faturadetayekle.Size = new System.Drawing.Size(75, 23);
			this.button_faturadetayekle.TabIndex = 8;
			this.button_faturadetayekle.Text = "Ekle =>";
			this.button_faturadetayekle.UseVisualStyleBackColor = true;
			this.button_faturadetayekle.Click += new System.EventHandler(this.button_faturadetayekle_Click);
			// 
			// textBox_faturadetayfiyat
			// 
			this.textBox_faturadetayfiyat.Location = new System.Drawing.Point(79, 99);
			this.textBox_faturadetayfiyat.Name = "textBox_faturadetayfiyat";
			this.textBox_faturadetayfiyat.Size = new System.Drawing.Size(182, 20);
			this.textBox_faturadetayfiyat.TabIndex = 7;
			this.textBox_faturadetayfiyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_faturadetayfiyat_KeyPress);
			// 
			// label_faturadetayfiyat
			// 
			this.label_faturadetayfiyat.AutoSize = true;
			this.label_faturadetayfiyat.Location = new System.Drawing.Point(-3, 102);
			this.label_faturadetayfiyat.Name = "label_faturadetayfiyat";
			this.label_faturadetayfiyat.Size = new System.Drawing.Size(77, 13);
			this.label_faturadetayfiyat.TabIndex = 0;
			this.label_faturadetayfiyat.Text = " Birim Fiyat :";
			// 
			// textBox_faturadetayadet
			// 
			this.textBox_faturadetayadet.Location = new System.Drawing.Point(79, 73);
			this.textBox_faturadetayadet.Name = "textBox_faturadetayadet";
			this.textBox_faturadetayadet.Size = new System.Drawing.Size(182, 20);
			this.textBox_faturadetayadet.TabIndex = 7;
			this.textBox_faturadetayadet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_faturadetayadet_KeyPress);
			// 
			// label_faturadetayadet
			// 
			this.label_faturadetayadet.AutoSize = true;
			this.label_faturadetayadet.Location = new System.Drawing.Point(33, 76);
			this.label_faturadetayadet.Name = "label_faturadetayadet";
			this.label_faturadetayadet.Size = new System.Drawing.Size(41, 13);
			this.label_faturadetayadet.TabIndex = 0;
			this.label_faturadetayadet.Text = "Adet :";
			// 
			// labellabel_faturadetayurun
			// 
			this.labellabel_faturadetayurun.AutoSize = true;
			this.labellabel_faturadetayurun.Location = new System.Drawing.Point(32, 49);
			this.labellabel_faturadetayurun.Name = "labellabel_faturadetayurun";
			this.labellabel_faturadetayurun.Size = new System.Drawing.Size(42, 13);
			this.labellabel_faturadetayurun.TabIndex = 0;
			this.labellabel_faturadetayurun.Text = "Ürün :";
			// 
			// label_faturadetaykategori
			// 
			this.label_faturadetaykategori.AutoSize = true;
			this.label_faturadetaykategori.Location = new System.Drawing.Point(12, 22);
			this.label_faturadetaykategori.Name = "label_faturadetaykategori";
			this.label_faturadetaykategori.Size = new System.Drawing.Size(62, 13);
			this.label_faturadetaykategori.TabIndex = 0;
			this.label_faturadetaykategori.Text = "Kategori :";
			// 
			// comboBox_faturadetayurun
			// 
			this.comboBox_faturadetayurun.FormattingEnabled = true;
			this.comboBox_faturadetayurun.Location = new System.Drawing.Point(80, 46);
			this.comboBox_faturadetayurun.Name = "comboBox_faturadetayurun";
			this.comboBox_faturadetayurun.Size = new System.Drawing.Size(181, 21);
			this.comboBox_faturadetayurun.TabIndex = 6;
			// 
			// comboBoxlabel_faturadetaykategori
			// 
			this.comboBoxlabel_faturadetaykategori.FormattingEnabled = true;
			this.comboBoxlabel_faturadetaykategori.Location = new System.Drawing.Point(80, 19);
			this.comboBoxlabel_faturadetaykategori.Name = "comboBoxlabel_faturadetaykategori";
			this.comboBoxlabel_faturadetaykategori.Size = new System.Drawing.Size(181, 21);
			this.comboBoxlabel_faturadetaykategori.TabIndex = 6;
			this.comboBoxlabel_faturadetaykategori.SelectedIndexChanged += new System.EventHandler(this.comboBoxlabel_faturadetaykategori_SelectedIndexChanged);
			// 
			// textBox_aciklama
			// 
			this.textBox_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_aciklama.Location = new System.Drawing.Point(118, 201);
			this.textBox_aciklama.Multiline = true;
			this.textBox_aciklama.Name = "textBox_aciklama";
			this.textBox_aciklama.Size = new System.Drawing.Size(158, 103);
			this.textBox_aciklama.TabIndex = 5;
			this.textBox_aciklama.TextChanged += new System.EventHandler(this.textBox_aciklama_TextChanged);
			// 
			// label_aciklama
			// 
			this.label_aciklama.AutoSize = true;
			this.label_aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_aciklama.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label_aciklama.Location = new System.Drawing.Point(28, 204);
			this.label_aciklama.Name = "label_aciklama";
			this.label_aciklama.Size = new System.Drawing.Size(91, 20);
			this.label_aciklama.TabIndex = 4;
			this.label_aciklama.Text = "Açıklama :";
			// 
			// textBox_geneltutar
			// 
			this.textBox_geneltutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_geneltutar.Location = new System.Drawing.Point(118, 43);
			this.textBox_geneltutar.Name = "textBox_geneltutar";
			this.textBox_geneltutar.Size = new System.Drawing.Size(158, 26);
			this.textBox_geneltutar.TabIndex = 5;
			this.textBox_geneltutar.TextChanged += new System.EventHandler(this.textBox_geneltutar_TextChanged);
			this.textBox_geneltutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_geneltutar_KeyPress);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label1.Location = new System.Drawing.Point(5, 46);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 20);
			this.label1.TabIndex = 4;
			this.label1.Text = "Genel Tutar :";
			// 
			// textBox_tutar
			// 
			this.textBox_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_tutar.Location = new System.Drawing.Point(118, 169);
			this.textBox_tutar.Name = "textBox_tutar";
			this.textBox_tutar.Size = new System.Drawing.Size(158, 26);
			this.textBox_tutar.TabIndex = 5;
			this.textBox_tutar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tutar_KeyPress);
			// 
			// label_tutar
			// 
			this.label_tutar.AutoSize = true;
			this.label_tutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_tutar.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label_tutar.Location = new System.Drawing.Point(5, 172);
			this.label_tutar.Name = "label_tutar";
			this.label_tutar.Size = new System.Drawing.Size(114, 20);
			this.label_tutar.TabIndex = 4;
			this.label_tutar.Text = "Genel Tutar :";
			// 
			// textBox_faturano
			// 
			this.textBox_faturano.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_faturano.Location = new System.Drawing.Point(118, 140);
			this.textBox_faturano.Name = "textBox_faturano";
			this.textBox_faturano.Size = new System.Drawing.Size(158, 26);
			this.textBox_faturano.TabIndex = 5;
			this.textBox_faturano.TextChanged += new System.EventHandler(this.textBox_faturano_TextChanged);
			// 
			// label_faturano
			// 
			this.label_faturano.AutoSize = true;
			this.label_faturano.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_faturano.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label_faturano.Location = new System.Drawing.Point(20, 143);
			this.label_faturano.Name = "label_faturano";
			this.label_faturano.Size = new System.Drawing.Size(99, 20);
			this.label_faturano.TabIndex = 4;
			this.label_faturano.Text = "Fatura No :";
			// 
			// textBox_irsaliyeno
			// 
			this.textBox_irsaliyeno.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox_irsaliyeno.Location = new System.Drawing.Point(118, 108);
			this.textBox_irsaliyeno.Name = "textBox_irsaliyeno";
			this.textBox_irsaliyeno.Size = new System.Drawing.Size(158, 26);
			this.textBox_irsaliyeno.TabIndex = 5;
			this.textBox_irsaliyeno.TextChanged += new System.EventHandler(this.textBox_irsaliyeno_TextChanged);
			// 
			// label_irsaliyeno
			// 
			this.label_irsaliyeno.AutoSize = true;
			this.label_irsaliyeno.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_irsaliyeno.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label_irsaliyeno.Location = new System.Drawing.Point(16, 111);
			this.label_irsaliyeno.Name = "label_irsaliyeno";
			this.label_irsaliyeno.Size = new System.Drawing.Size(103, 20);
			this.label_irsaliyeno.TabIndex = 4;
			this.label_irsaliyeno.Text = "İrsaliye No :";
			// 
			// label_carifirma
			// 
			this.label_carifirma.AutoSize = true;
			this.label_carifirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label_carifirma.ForeColor = System.Drawing.Color.Red;
			this.label_carifirma.Location = new System.Drawing.Point(20, 82);
			this.label_carifirma.Name = "label_carifirma";
			this.label_carifirma.Size = new System.Drawing.Size(69, 20);
			this.label_carifirma.TabIndex = 4;
			this.label_carifirma.Text = "Firma : ";
			// 
			// radioButton_gelir
			// 
			this.radioButton_gelir.AutoSize = true;
			this.radioButton_gelir.Checked = true;
			this.radioButton_gelir.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.radioButton_gelir.Location = new System.Drawing.Point(148, 13);
			this.radioButton_gelir.Name = "radioButton_gelir";
			this.radioButton_gelir.Size = new System.Drawing.Size(90, 24);
			this.radioButton_gelir.TabIndex = 0;
			this.radioButton_gelir.TabStop = true;
			this.radioButton_gelir.Text = "Tahsilat";
			this.radioButton_gelir.UseVisualStyleBackColor = true;
			// 
			// radioButton_gider
			// 
			this.radioButton_gider.AutoSize = true;
			this.radioButton_gider.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.radioButton_gider.Location = new System.Drawing.Point(32, 13);
			this.radioButton_gider.Name = "radioButton_gider";
			this.radioButton_gider.Size = new System.Drawing.Size(84, 24);
			this.radioButton_gider.TabIndex = 0;
			this.radioButton_gider.Text = "Ödeme";
			this.radioButton_gider.UseVisualStyleBackColor = true;
			// 
			// tabPage_firmasiparis
			// 
			this.tabPage_firmasiparis.Controls.Add(this.webBrowser_firmasiparis);
			this.tabPage_firmasiparis.ImageIndex = 5;
			this.tabPage_firmasiparis.Location = new System.Drawing.Point(4, 71);
			this.tabPage_firmasiparis.Name = "tabPage_firmasiparis";
			this.tabPage_firmasiparis.Size = new System.Drawing.Size(846, 474);
			this.tabPage_firmasiparis.TabIndex = 3;
			this.tabPage_firmasiparis.Text = "Online Sipariş";
			// 
			// webBrowser_firmasiparis
			// 
			this.webBrowser_firmasiparis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser_firmasiparis.Location = new System.Drawing.Point(0, 0);
			this.webBrowser_firmasiparis.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser_firmasiparis.Name = "webBrowser_firmasiparis";
			this.webBrowser_firmasiparis.ScriptErrorsSuppressed = true;
			this.webBrowser_firmasiparis.Size = new System.Drawing.Size(846, 474);
			this.webBrowser_firmasiparis.TabIndex = 0;
			this.webBrowser_firmasiparis.Url = new System.Uri("", System.UriKind.Relative);
			// 
			// tabPage_onlinecari
			// 
			this.tabPage_onlinecari.Controls.Add(this.label_adet);
			this.tabPage_onlinecari.Controls.Add(this.label_hesap);
			this.tabPage_onlinecari.Controls.Add(this.dataGridView_onlinesiparisdetay);
			this.tabPage_onlinecari.Controls.Add(this.dataGridView_onlinecari);
			this.tabPage_onlinecari.ImageIndex = 6;
			this.tabPage_onlinecari.Location = new System.Drawing.Point(4, 71);
			this.tabPage_onlinecari.Name = "tabPage_onlinecari";
			this.tabPage_onlinecari.Size = new System.Drawing.Size(846, 474);
			this.tabPage_onlinecari.TabIndex = 4;
			this.tabPage_onlinecari.Text = "Online Cari";
			// 
			// label_adet
			// 
			this.label_adet.AutoSize = true;
			this.label_adet.Location = new System.Drawing.Point(8, 26);
			this.label_adet.Name = "label_adet";
			this.label_adet.Size = new System.Drawing.Size(38, 13);
			this.label_adet.TabIndex = 2;
			this.label_adet.Text = "Adet : ";
			// 
			// label_hesap
			// 
			this.label_hesap.AutoSize = true;
			this.label_hesap.Location = new System.Drawing.Point(8, 6);
			this.label_hesap.Name = "label_hesap";
			this.label_hesap.Size = new System.Drawing.Size(47, 13);
			this.label_hesap.TabIndex = 2;
			this.label_hesap.Text = "Hesap : ";
			// 
			// dataGridView_onlinesiparisdetay
			// 
			this.dataGridView_onlinesiparisdetay.AllowUserToAddRows = false;
			this.dataGridView_onlinesiparisdetay.AllowUserToDeleteRows = false;
			this.dataGridView_onlinesiparisdetay.AllowUserToResizeColumns = false;
			this.dataGridView_onlinesiparisdetay.AllowUserToResizeRows = false;
			this.dataGridView_onlinesiparisdetay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView_onlinesiparisdetay.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
			this.dataGridView_onlinesiparisdetay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_onlinesiparisdetay.Location = new System.Drawing.Point(3, 306);
			this.dataGridView_onlinesiparisdetay.MultiSelect = false;
			this.dataGridView_onlinesiparisdetay.Name = "dataGridView_onlinesiparisdetay";
			this.dataGridView_onlinesiparisdetay.RowHeadersVisible = false;
			this.dataGridView_onlinesiparisdetay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView_onlinesiparisdetay.Size = new System.Drawing.Size(840, 168);
			this.dataGridView_onlinesiparisdetay.TabIndex = 1;
			// 
			// dataGridView_onlinecari
			// 
			this.dataGridView_onlinecari.AllowUserToAddRows = false;
			this.dataGridView_onlinecari.AllowUserToDeleteRows = false;
			this.dataGridView_onlinecari.AllowUserToResizeColumns = false;
			this.dataGridView_onlinecari.AllowUserToResizeRows = false;
			this.dataGridView_onlinecari.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView_onlinecari.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
			this.dataGridView_onlinecari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_onlinecari.Location = new System.Drawing.Point(3, 44);
			this.dataGridView_onlinecari.MultiSelect = false;
			this.dataGridView_onlinecari.Name = "dataGridView_onlinecari";
			this.dataGridView_onlinecari.ReadOnly = true;
			this.dataGridView_onlinecari.RowHeadersVisible = false;
			this.dataGridView_onlinecari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView_onlinecari.Size = new System.Drawing.Size(840, 256);
			this.dataGridView_onlinecari.TabIndex = 0;
			this.dataGridView_onlinecari.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_onlinecari_CellMouseClick);
			// 
			// Form_FirmaTanimlama
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(854, 549);
			this.Controls.Add(this.tabControl_firma);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_FirmaTanimlama";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Firma İşlemleri";
			this.Load += new System.EventHandler(this.Form_FirmaTanimlamaLoad);
			this.tabPage_firmaekle.ResumeLayout(false);
			this.tabPage_firmaekle.PerformLayout();
			this.groupBox_firmadurumu.ResumeLayout(false);
			this.groupBox_firmadurumu.PerformLayout();
			this.tabControl_firma.ResumeLayout(false);
			this.tabPage_firmahareket.ResumeLayout(false);
			this.tabPage_firmahareket.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_firmacari)).EndInit();
			this.tabPage_firmacari.ResumeLayout(false);
			this.tabPage_firmacari.PerformLayout();
			this.groupBox_faturadetay.ResumeLayout(false);
			this.groupBox_faturadetay.PerformLayout();
			this.tabPage_firmasiparis.ResumeLayout(false);
			this.tabPage_onlinecari.ResumeLayout(false);
			this.tabPage_onlinecari.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_onlinesiparisdetay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_onlinecari)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
