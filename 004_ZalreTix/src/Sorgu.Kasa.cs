/*
 * Reads and updates order, cashier, member and settings rows in MySQL for the partial Sorgu class,
 * mostly as single-query lookups that return the first matching value or a default of false, 0 or
 * an empty string. Most methods call db.db_connect(sunucu_ip()) before building their SQL by
 * string concatenation and call db.Close() after, while a few open their own MySqlConnection from
 * Mysql.baglan and bind parameters. Quantity and total helpers count a tbl_kasadetay row only when
 * its tbl_kasa row has siparistur "MASA", and order totals are built from these per-line counts.
 * Merging two tables moves the old order's total onto the new order, then marks the old order as
 * merged and cancelled.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace ZalreTix
{
	partial class Sorgu
	{
		/// <summary>
		/// Merges the total of eski_siparisid into siparisid, then retires the old order. For
		/// example, an old total of 40 and a new total of 25 write 65 onto siparisid. The result
		/// reports only whether the old order was marked; the outcome of the total update itself is
		/// not checked.
		/// </summary>
		public bool masa_birlestir_tutar(string siparisid, string eski_siparisid)
		{
			bool donen_deger = false;
			MySqlConnection conn = new MySqlConnection(Mysql.baglan);
			conn.Open();
			MySqlCommand command = new MySqlCommand("UPDATE tbl_siparis SET siparistutar = @siparistutar WHERE siparisid = @siparisid", conn);
			// Both totals are read before the UPDATE runs, so the sum uses the values as they
			// stood before the merge.
			command.Parameters.Add("@siparistutar", MySqlDbType.Float).Value = (masa_siparistutar_bul(eski_siparisid) + masa_siparistutar_bul(siparisid)).ToString();
			command.Parameters.AddWithValue("@siparisid", siparisid);
			command.ExecuteNonQuery();
			conn.Close();

			// Marking the old order runs only after the new total is written, so the old total has
			// already been carried over before that order is cancelled.
			if (masa_birlestir_siparisid_sil(siparisid, eski_siparisid)) { donen_deger = true; }

			return donen_deger;
		}

		/// <summary>
		/// Marks the absorbed order: masadurum becomes 'B', iptal becomes 'Y', and iptalnedeni
		/// holds the siparisid of the order that took it over, so the merge can be traced from the
		/// old row. Returns true only when the query result converts to true.
		/// </summary>
		public bool masa_birlestir_siparisid_sil(string siparisid, string eski_siparisid)
		{
			bool donen_deger = false;
			db.db_connect(sunucu_ip());
			db.update_values("masadurum", "B");
			db.update_values("iptal", "Y");
			// Hour is written without a leading zero, for example 9:05:00 rather than 09:05:00.
			db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
			db.update_values("iptalnedeni", siparisid);
			db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
			// The update_values calls come first and sql_update then receives the table and the
			// WHERE text, so the pairs are set before the statement is built.
			string sql = db.sql_update("tbl_siparis", "siparisid = '" + eski_siparisid + "'");
			if (Convert.ToBoolean(db.sql_query(sql))) { donen_deger = true; }
			db.Close();
			return donen_deger;
		}

		/// <summary>
		/// True only when the adisyon column reads exactly "Y"; "N", any other value, a null column
		/// or a missing order all give false.
		/// </summary>
		public bool masa_adisyon(string siparisid)
		{
			bool deger = false;
			db.db_connect(sunucu_ip());
			string sql = "select adisyon from tbl_siparis where siparisid = '" + siparisid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				if (dr["adisyon"].ToString() == "Y")
					deger = true;
				else if (dr["adisyon"].ToString() == "N")
					deger = false;
			}
			dr.Close();
			db.Close();
			return deger;
		}

		/// <summary>
		/// True when the order is still open (masadurum 'D') and at least one of its detail lines
		/// has beklet 'Y'. The GROUP BY folds several such lines into one row, and a single row is
		/// enough for Read to succeed.
		/// </summary>
		public bool masa_beklet(string siparisid)
		{
			bool deger = false;
			db.db_connect(sunucu_ip());
			string sql = "select tbl_siparis.siparisid from tbl_siparis left join " +
			             "tbl_siparisdetay on tbl_siparisdetay.siparisid = tbl_siparis.siparisid " +
			             "where tbl_siparis.siparisid = '" + siparisid + "' and tbl_siparis.masadurum = 'D' " +
			             "and tbl_siparisdetay.beklet = 'Y' group by tbl_siparis.siparisid";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
				deger = true;
			else
				deger = false;
			dr.Close();
			db.Close();
			return deger;
		}

		/// <summary>
		/// True when the order is not cancelled and has at least one cashier detail row still
		/// unpaid (odendi 'N'); only the existence of a row matters, not its contents.
		/// </summary>
		public bool masa_adisyon_odemeler(string siparisid)
		{
			bool deger = false;
			db.db_connect(sunucu_ip());
			string sql = "select * from tbl_kasadetay left join " +
			             "tbl_siparis on tbl_siparis.siparisid = tbl_kasadetay.siparisid  left join " +
			             "tbl_siparisdetay on tbl_siparisdetay.siparisdetayid = tbl_kasadetay.siparisdetayid " +
			             " where tbl_siparis.siparisid = '" + siparisid + "' and tbl_siparis.iptal = 'N' and " +
			             "tbl_kasadetay.odendi = 'N' group by tbl_siparisdetay.siparisdetayid asc";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
				deger = true;
			else
				deger = false;
			dr.Close();
			db.Close();
			return deger;
		}

		/// <summary>
		/// Returns an empty stream when there is no settings row or the logo column is null, so
		/// callers get a stream in every case; otherwise the stream wraps the stored bytes and
		/// starts at position 0.
		/// </summary>
		public MemoryStream firma_logo()
		{
			MemoryStream memoryStream = new MemoryStream();
			db.db_connect(sunucu_ip());
			string sql = "select firmalogo from tbl_ayarprogram";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read() && dr["firmalogo"] != DBNull.Value)
			{
				byte[] _data = (byte[])dr["firmalogo"];
				memoryStream = new MemoryStream(_data);
			}
			dr.Close();
			db.Close();
			return memoryStream;
		}

		/// <summary>
		/// Uses a bound parameter; returns the first matching uyegrupid, or an empty string when no
		/// group has that name.
		/// </summary>
		public string uyegruptanim_kontrol(string uyegruptanim)
		{
			string kontrol = string.Empty;
			MySqlConnection conn = new MySqlConnection(Mysql.baglan);
			conn.Open();
			MySqlCommand command = new MySqlCommand("select uyegrupid from tbl_uyegrup where uyegruptanim = @uyegruptanim", conn);
			command.Parameters.AddWithValue("@uyegruptanim", uyegruptanim);
			MySqlDataReader dr = command.ExecuteReader();
			if (dr.Read())
				kontrol = dr["uyegrupid"].ToString();
			else
				kontrol = "";
			dr.Close();
			conn.Close();
			return kontrol;
		}

		/// <summary>
		/// Same rule as masa_adisyon: only "Y" gives true, and a missing tbl_ayar row gives false.
		/// </summary>
		public bool raporgizle()
		{
			bool deger = false;
			db.db_connect(sunucu_ip());
			string sql = "select raporaktif from tbl_ayar";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				if (dr["raporaktif"].ToString() == "Y")
					deger = true;
				else if (dr["raporaktif"].ToString() == "N")
					deger = false;
			}
			dr.Close();
			db.Close();
			return deger;
		}

		/// <summary>
		/// The column is read under the name distiributor as spelled in the query; only "Y" gives
		/// true.
		/// </summary>
		public bool distributor_gizle()
		{
			bool deger = false;
			db.db_connect(sunucu_ip());
			string sql = "select distiributor from tbl_ayar";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				if (dr["distiributor"].ToString() == "Y")
					deger = true;
				else if (dr["distiributor"].ToString() == "N")
					deger = false;
			}
			dr.Close();
			db.Close();
			return deger;
		}

		/// <summary>
		/// True when any order is open (masadurum 'D'), not cancelled and already has a
		/// siparistutar, regardless of which table it belongs to.
		/// </summary>
		public bool masa_kontrol()
		{
			bool deger = false;
			db.db_connect(sunucu_ip());
			string sql = "select * from tbl_siparis where masadurum = 'D' and siparistutar is not null " +
			             "and iptal = 'N'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
				deger = true;
			else
				deger = false;
			dr.Close();
			db.Close();
			return deger;
		}

		/// <summary>
		/// Returns 0 when tbl_ayar has no row. The value goes through a string into
		/// Convert.ToInt32, so a null column (which prints as an empty string) or a decimal such as
		/// "10.5" throws a FormatException instead of returning.
		/// </summary>
		public int garsoniye_orani()
		{
			int deger = 0;
			db.db_connect(sunucu_ip());
			string sql = "select garsoniye from tbl_ayar";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				deger = Convert.ToInt32(dr["garsoniye"].ToString());
			}
			dr.Close();
			db.Close();
			return deger;
		}

		/// <summary>
		/// Returns 0 when the detail line does not exist; the price is parsed from its string form.
		/// </summary>
		public double kasa_siparisdetay_fiyat_bul(string siparisdetayid)
		{
			double fiyat = 0;
			db.db_connect(sunucu_ip());
			string sql = "select fiyat from tbl_siparisdetay where siparisdetayid = '" + siparisdetayid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				fiyat = Convert.ToDouble(dr["fiyat"].ToString());
			}
			dr.Close();
			db.Close();
			return fiyat;
		}

		/// <summary>
		/// Finds the cashier row for the order whose geneltutar is still null, that is one not yet
		/// totalled; returns an empty string when none exists.
		/// </summary>
		public string kasaid_bul(string siparisid)
		{
			string kasaid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select kasaid from tbl_kasa where siparisid = '" + siparisid + "' and geneltutar is null";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				kasaid = dr["kasaid"].ToString();
			}
			dr.Close();
			db.Close();
			return kasaid;
		}

		public string siparisid_kasaid_bul(string kasaid)
		{
			string siparisid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select siparisid from tbl_kasa where kasaid = '" + kasaid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				siparisid = dr["siparisid"].ToString();
			}
			dr.Close();
			db.Close();
			return siparisid;
		}

		/// <summary>
		/// Returns the siparistur of the cashier row, which the quantity helpers compare against
		/// "MASA".
		/// </summary>
		public string kasaid_siparistur_bul(string kasaid)
		{
			string siparistur = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select siparistur from tbl_kasa where kasaid = '" + kasaid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				siparistur = dr["siparistur"].ToString();
			}
			dr.Close();
			db.Close();
			return siparistur;
		}

		/// <summary>
		/// The SQL expression gives one past the highest adisyonid, and '1' when adisyonid comes
		/// out null, for example 41 when the highest stored value is 40.
		/// </summary>
		public string adisyonid_bul()
		{
			return Veri_Bul("tbl_kasa", "adisyonid is not null", "adisyonid", "if(adisyonid is not null,(max(adisyonid) + 1),'1') as adisyonid");
		}

		/// <summary>
		/// Picks the highest adisyonid among the cashier rows of the order, or an empty string when
		/// the order has none.
		/// </summary>
		public string kasaid_adisyonid_bul(string siparisid)
		{
			string adisyonid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select adisyonid from tbl_kasa where siparisid = '" + siparisid + "' order by adisyonid desc limit 1";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				adisyonid = dr["adisyonid"].ToString();
			}
			dr.Close();
			db.Close();
			return adisyonid;
		}

		/// <summary>
		/// Same filter as kasaid_bul but answers only whether such an untotalled cashier row
		/// exists.
		/// </summary>
		public bool kasa_kontrol_siparisid(string siparisid)
		{
			bool deger = false;
			db.db_connect(sunucu_ip());
			string sql = "select * from tbl_kasa where siparisid = '" + siparisid + "' and geneltutar is null";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
				deger = true;
			else
				deger = false;
			dr.Close();
			db.Close();
			return deger;
		}

		/// <summary>
		/// True while at least one cashier detail row for this order line is still unpaid.
		/// </summary>
		public bool kasa_kontrol_siparisdetayid(string siparisdetayid)
		{
			bool deger = false;
			db.db_connect(sunucu_ip());
			string sql = "select * from tbl_kasadetay where siparisdetayid = '" + siparisdetayid + "' and odendi = 'N'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
				deger = true;
			else
				deger = false;
			dr.Close();
			db.Close();
			return deger;
		}

		public string kasa_siparisdetay_urunid_bul(string siparisdetayid)
		{
			string urunid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select urunid from tbl_siparisdetay where siparisdetayid = '" + siparisdetayid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				urunid = dr["urunid"].ToString();
			}
			dr.Close();
			db.Close();
			return urunid;
		}

		/// <summary>
		/// Sums adet over every cashier detail row of the line, paid or not, but only for rows
		/// whose tbl_kasa row has siparistur "MASA". For rows of 2 (MASA) and 1 (another type) the
		/// result is 2. Veri_Bul is called once per row.
		/// </summary>
		public double kasa_siparisdetay_adet_bul(string siparisdetayid)
		{
			double adet = 0;
			db.db_connect(sunucu_ip());
			string sql = "select * from tbl_kasadetay where siparisdetayid = '" + siparisdetayid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			while (dr.Read())
			{
				string kasaid = dr["kasaid"].ToString();
				double sql_adet = Convert.ToDouble(dr["adet"]);
				string siparistur = Veri_Bul("tbl_kasa", "kasaid = '" + kasaid + "'", "siparistur", "*");
				if (siparistur == "MASA")
					adet += sql_adet;
			}
			dr.Close();
			db.Close();
			return adet;
		}

		/// <summary>
		/// Concatenates the ikram values of all matching rows; with one detail line this is just
		/// its flag, and it is empty when the line is missing.
		/// </summary>
		public string kasa_siparisdetay_ikram_bul(string siparisdetayid)
		{
			string adet = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select ikram from tbl_siparisdetay where siparisdetayid = '" + siparisdetayid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			while (dr.Read())
			{
				adet += dr["ikram"].ToString();
			}
			dr.Close();
			db.Close();
			return adet;
		}

		/// <summary>
		/// Like kasa_siparisdetay_adet_bul but counts only unpaid (odendi 'N') rows.
		/// </summary>
		public double kasa_siparisdetay_adet_odendi_bul(string siparisdetayid)
		{
			double adet = 0;
			db.db_connect(sunucu_ip());
			string sql = "select * from tbl_kasadetay where siparisdetayid = '" + siparisdetayid + "' and odendi = 'N'";
			MySqlDataReader dr = db.sql_query_select(sql);
			while (dr.Read())
			{
				string kasaid = dr["kasaid"].ToString();
				double sql_adet = Convert.ToDouble(dr["adet"]);
				string siparistur = Veri_Bul("tbl_kasa", "kasaid = '" + kasaid + "'", "siparistur", "*");
				if (siparistur == "MASA")
					adet += sql_adet;
			}
			dr.Close();
			db.Close();
			return adet;
		}

		/// <summary>
		/// Gives the quantity of the line not yet at the cashier: ordered adet minus the MASA
		/// cashier quantity. For example, 5 ordered with 3 already at the cashier leaves 2.
		/// </summary>
		public double kasa_siparisdetay_adet_bul_tumu(string siparisdetayid)
		{
			double adet = 0;
			db.db_connect(sunucu_ip());
			string sql = "select adet from tbl_siparisdetay where siparisdetayid = '" + siparisdetayid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);

			while (dr.Read())
			{
				adet += Convert.ToDouble(dr["adet"].ToString());
			}
			dr.Close();
			db.Close();

			// The subtraction runs after this reader and db are closed, because the helper makes
			// its own db calls.
			adet = adet - kasa_siparisdetay_adet_bul(siparisdetayid);

			return adet;
		}

		/// <summary>
		/// Builds the same query and filter as kasa_siparisdetay_adet_odendi_bul and so returns the
		/// same unpaid MASA quantity.
		/// </summary>
		public double kasa_kasadetay_adet_bul(string siparisdetayid)
		{
			double adet = 0;
			db.db_connect(sunucu_ip());
			string sql = "select * from tbl_kasadetay where siparisdetayid = '" + siparisdetayid + "' and odendi = 'N'";
			MySqlDataReader dr = db.sql_query_select(sql);
			while (dr.Read())
			{
				string kasaid = dr["kasaid"].ToString();
				double sql_adet = Convert.ToDouble(dr["adet"]);
				string siparistur = Veri_Bul("tbl_kasa", "kasaid = '" + kasaid + "'", "siparistur", "*");
				if (siparistur == "MASA")
					adet += sql_adet;
			}
			dr.Close();
			db.Close();
			return adet;
		}

		/// <summary>
		/// Deletes one cashier detail row by its id; the outcome is not reported.
		/// </summary>
		public void kasadetay_sil(string kasadetayid)
		{
			db.db_connect(sunucu_ip());
			string sql = "delete from tbl_kasadetay where kasadetayid = '" + kasadetayid + "'";
			db.sql_query(sql);
			db.Close();
		}

		/// <summary>
		/// Totals the part of the order not yet moved to the cashier, counting only approved lines
		/// (onayeleman set) that are neither cancelled nor complimentary. Each line adds (adet
		/// minus its MASA cashier quantity) times fiyat, so adet 3 with 1 at the cashier at price
		/// 20 adds 40.
		/// </summary>
		public double kasa_siparistutar_hesapla_siparisler(string siparisid)
		{
			double tutar = 0;
			db.db_connect(sunucu_ip());
			string sql = "select * from tbl_siparisdetay where siparisid = '" + siparisid + "' and iptal = 'N' and ikram = 'N' and onayeleman is not null";
			MySqlDataReader dr = db.sql_query_select(sql);
			List<string[]> satirlar = new List<string[]>();
			while (dr.Read())
			{
				// Rows are copied into string arrays so the reader can be closed before the
				// per-line quantity lookups run.
				satirlar.Add(new string[] { dr["adet"].ToString(), dr["siparisdetayid"].ToString(), dr["fiyat"].ToString() });
			}
			dr.Close();
			db.Close();
			// The helper opens and closes the same db object, so it runs after this reader is closed.
			foreach (string[] satir in satirlar)
			{
				tutar += (Convert.ToDouble(satir[0]) - kasa_siparisdetay_adet_bul(satir[1])) * Convert.ToDouble(satir[2]);
			}
			return tutar;
		}

		/// <summary>
		/// Totals the unpaid, non-complimentary cashier detail rows of the order whose cashier row
		/// is of type "MASA", using the price stored on each cashier row. For example 2 × 15 plus 1
		/// × 10 gives 40; rows of other types add nothing.
		/// </summary>
		public double kasa_siparistutar_hesapla_odemeler(string siparisid)
		{
			double tutar = 0;
			db.db_connect(sunucu_ip());
			string sql = "select * from tbl_kasadetay where siparisid = '" + siparisid + "' and odendi = 'N' and ikram = 'N'";
			MySqlDataReader dr = db.sql_query_select(sql);
			while (dr.Read())
			{
				string kasaid = dr["kasaid"].ToString();
				double adet = Convert.ToDouble(dr["adet"]);
				double fiyat = Convert.ToDouble(dr["fiyat"]);
				string siparistur = Veri_Bul("tbl_kasa", "kasaid = '" + kasaid + "'", "siparistur", "*");
				if (siparistur == "MASA")
					tutar += (adet * fiyat);
			}
			dr.Close();
			db.Close();
			return tutar;
		}

		/// <summary>
		/// Looks the member up by phone with a bound parameter; the first match wins and an empty
		/// string means no member.
		/// </summary>
		public string uyeid_bul_siparis(string uyetelefon)
		{
			string uyeid = string.Empty;
			MySqlConnection conn = new MySqlConnection(Mysql.baglan);
			conn.Open();
			MySqlCommand command = new MySqlCommand("select uyeid from tbl_uye where uyetelefon = @uyetelefon", conn);
			command.Parameters.AddWithValue("@uyetelefon", uyetelefon);
			MySqlDataReader dr = command.ExecuteReader();
			if (dr.Read())
			{
				uyeid = dr["uyeid"].ToString();
			}
			dr.Close();
			conn.Close();
			return uyeid;
		}

		public string uyeadsoyad_bul_uyeid(string uyeid)
		{
			string adisoyadi = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select uyeadsoyad from tbl_uye where uyeid = '" + uyeid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				adisoyadi = dr["uyeadsoyad"].ToString();
			}
			dr.Close();
			db.Close();
			return adisoyadi;
		}

		public string telefon_bul_uyeid(string uyeid)
		{
			string telefon = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select uyetelefon from tbl_uye where uyeid = '" + uyeid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				telefon = dr["uyetelefon"].ToString();
			}
			dr.Close();
			db.Close();
			return telefon;
		}

		/// <summary>
		/// Takes uyeid from the first cashier row of the order; no ORDER BY is given, so with
		/// several cashier rows the row used is not fixed by the query.
		/// </summary>
		public string siparisid_uyeid_bul(string siparisid)
		{
			string uyeid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select uyeid from tbl_kasa where siparisid = '" + siparisid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				uyeid = dr["uyeid"].ToString();
			}
			dr.Close();
			db.Close();
			return uyeid;
		}

		/// <summary>
		/// Same first-row lookup as siparisid_uyeid_bul, returning the address id stored on the
		/// cashier row.
		/// </summary>
		public string siparisid_uyeadresid_bul(string siparisid)
		{
			string uyeadresid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select uyeadresid from tbl_kasa where siparisid = '" + siparisid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				uyeadresid = dr["uyeadresid"].ToString();
			}
			dr.Close();
			db.Close();
			return uyeadresid;
		}

		public string uyetelefon_bul(string uyeid)
		{
			string uyetelefon = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select uyetelefon from tbl_uye where uyeid = '" + uyeid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				uyetelefon = dr["uyetelefon"].ToString();
			}
			dr.Close();
			db.Close();
			return uyetelefon;
		}

		public string uyeadsoyad_bul(string uyeid)
		{
			string uyeadsoyad = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select uyeadsoyad from tbl_uye where uyeid = '" + uyeid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				uyeadsoyad = dr["uyeadsoyad"].ToString();
			}
			dr.Close();
			db.Close();
			return uyeadsoyad;
		}

		public string webuyeid_bul(string uyeid)
		{
			string webuyeid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select webuyeid from tbl_uye where uyeid = '" + uyeid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				webuyeid = dr["webuyeid"].ToString();
			}
			dr.Close();
			db.Close();
			return webuyeid;
		}

		public string uyefirmaid_bul(string uyeid)
		{
			string uyefirmaid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select uyefirma from tbl_uye where uyeid = '" + uyeid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				uyefirmaid = dr["uyefirma"].ToString();
			}
			dr.Close();
			db.Close();
			return uyefirmaid;
		}

		/// <summary>
		/// A null uyegrupid prints as an empty string, so both branches return "" for a member
		/// without a group and for a missing member.
		/// </summary>
		public string uyegrupid_bul(string uyeid)
		{
			string uyegrupid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select uyegrupid from tbl_uye where uyeid = '" + uyeid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				if (dr["uyegrupid"].ToString() == "")
					uyegrupid = "";
				else
					uyegrupid = dr["uyegrupid"].ToString();
			}
			dr.Close();
			db.Close();
			return uyegrupid;
		}

		/// <summary>
		/// Returns the highest uyegrupid by the column's sort order, or an empty string when there
		/// are no groups.
		/// </summary>
		public string sonuyegrupid_bul()
		{
			string uyegrupid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select uyegrupid from tbl_uyegrup order by uyegrupid desc limit 1";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				uyegrupid = dr["uyegrupid"].ToString();
			}
			dr.Close();
			db.Close();
			return uyegrupid;
		}

		public string uyekaraliste_bul(string uyeid)
		{
			string uyekaraliste = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select karaliste from tbl_uye where uyeid = '" + uyeid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				uyekaraliste = dr["karaliste"].ToString();
			}
			dr.Close();
			db.Close();
			return uyekaraliste;
		}

		/// <summary>
		/// Looks up the blacklist flag by phone with a bound parameter, so it works before a member
		/// id is known; empty when the phone is not found.
		/// </summary>
		public string telkaraliste_bul(string uyetel)
		{
			string karaliste = string.Empty;
			MySqlConnection conn = new MySqlConnection(Mysql.baglan);
			conn.Open();
			MySqlCommand command = new MySqlCommand("select karaliste from tbl_uye where uyetelefon = @uyetelefon", conn);
			command.Parameters.AddWithValue("@uyetelefon", uyetel);
			MySqlDataReader dr = command.ExecuteReader();
			if (dr.Read())
			{
				karaliste = dr["karaliste"].ToString();
			}
			dr.Close();
			conn.Close();
			return karaliste;
		}

		/// <summary>
		/// True when the member has at least one saved address.
		/// </summary>
		public bool uyeadres_bul(string uyeid)
		{
			bool deger = false;
			db.db_connect(sunucu_ip());
			string sql = "select * from tbl_uyeadres where uyeid = '" + uyeid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				deger = true;
			}
			else
			{
				deger = false;
			}
			dr.Close();
			db.Close();
			return deger;
		}

		public string uyeadres_adres_bul(string uyeadresid)
		{
			string adres = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select adres from tbl_uyeadres where uyeadresid = '" + uyeadresid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				adres = dr["adres"].ToString();
			}
			dr.Close();
			db.Close();
			return adres;
		}

		public string uyeadres_sehir_bul(string uyeadresid)
		{
			string sehir = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select sehir from tbl_uyeadres where uyeadresid = '" + uyeadresid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				sehir = dr["sehir"].ToString();
			}
			dr.Close();
			db.Close();
			return sehir;
		}

		public string uyeadres_ilce_bul(string uyeadresid)
		{
			string ilce = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select ilce from tbl_uyeadres where uyeadresid = '" + uyeadresid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				ilce = dr["ilce"].ToString();
			}
			dr.Close();
			db.Close();
			return ilce;
		}

		public string uyeadres_semt_bul(string uyeadresid)
		{
			string semt = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select semt from tbl_uyeadres where uyeadresid = '" + uyeadresid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				semt = dr["semt"].ToString();
			}
			dr.Close();
			db.Close();
			return semt;
		}

		public string uyeadres_aciklama_bul(string uyeadresid)
		{
			string aciklama = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select aciklama from tbl_uyeadres where uyeadresid = '" + uyeadresid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				aciklama = dr["aciklama"].ToString();
			}
			dr.Close();
			db.Close();
			return aciklama;
		}

		/// <summary>
		/// Unlike kasaid_bul this ignores geneltutar and takes whichever cashier row the query
		/// returns first.
		/// </summary>
		public string kasaid_bul_siparis(string siparisid)
		{
			string kasaid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select kasaid from tbl_kasa where siparisid = '" + siparisid + "'";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
				kasaid = dr["kasaid"].ToString();
			dr.Close();
			db.Close();
			return kasaid;
		}

		/// <summary>
		/// Takes the cashier row with the highest kasaid for the order.
		/// </summary>
		public string son_kasaid_bul_siparis(string siparisid)
		{
			string kasaid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select kasaid from tbl_kasa where siparisid = '" + siparisid + "' order by kasaid desc limit 1";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				kasaid = dr["kasaid"].ToString();
			}
			dr.Close();
			db.Close();
			return kasaid;
		}

		/// <summary>
		/// Returns the member's highest uyeadresid, held in a variable named kasaid.
		/// </summary>
		public string uye_son_adresid_bul(string uyeid)
		{
			string kasaid = string.Empty;
			db.db_connect(sunucu_ip());
			string sql = "select uyeadresid from tbl_uyeadres where uyeid = '" + uyeid + "' order by uyeadresid desc limit 1";
			MySqlDataReader dr = db.sql_query_select(sql);
			if (dr.Read())
			{
				kasaid = dr["uyeadresid"].ToString();
			}
			dr.Close();
			db.Close();
			return kasaid;
		}

		/// <summary>
		/// Cancels the order and records the time and the current staff member as both iptaleleman
		/// and kasiyereleman.
		/// </summary>
		public void tel_siparis_iptal(string siparisid)
		{
			db.db_connect(sunucu_ip());
			db.update_values("iptal", "Y");
			db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
			db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
			db.update_values("kasiyereleman", Form_AnaSayfa.elemanid);
			string sql = db.sql_update("tbl_siparis", "siparisid = '" + siparisid + "'");
			// siparisid_kasa_guncelle_ac runs only when the update result converts to true, and it
			// runs before db.Close is called here.
			if (Convert.ToBoolean(db.sql_query(sql)))
			{
				siparisid_kasa_guncelle_ac(siparisid);
			}
			db.Close();
		}

		public void tel_siparisdetay_iptal(string siparisid)
		{
			db.db_connect(sunucu_ip());
			db.update_values("iptal", "Y");
			db.update_values("iptalzaman", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"));
			db.update_values("iptaleleman", Form_AnaSayfa.elemanid);
			// Only lines still at iptal 'N' are updated, so lines cancelled earlier keep their own
			// cancel time and staff.
			string sql = db.sql_update("tbl_siparisdetay", "siparisid = '" + siparisid + "' and iptal = 'N'");
			if (Convert.ToBoolean(db.sql_query(sql)))
			{
				siparisid_kasadetay_guncelle_ac(siparisid);
			}
			db.Close();
		}

		/// <summary>
		/// Removes every cashier detail row of the order, paid or unpaid.
		/// </summary>
		public void tel_kasadetay_sil(string siparisid)
		{
			db.db_connect(sunucu_ip());
			string sql = "delete from tbl_kasadetay where siparisid = '" + siparisid + "'";
			db.sql_query(sql);
			db.Close();
		}

		/// <summary>
		/// Writes the given durum onto one incoming order row; the result of the query is not
		/// checked.
		/// </summary>
		public void gelensiparisid_durum(string gelensiparisid, string durum)
		{
			db.db_connect(sunucu_ip());
			db.update_values("durum", durum);
			string sql = db.sql_update("tbl_gelensiparis", "gelensiparisid = '" + gelensiparisid + "'");
			db.sql_query(sql);
			db.Close();
		}
	}
}
