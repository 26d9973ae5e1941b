/*
 * Reads and writes rows of a MySQL database for a background service and also manages the local
 * clock and helper processes. Almost every method follows the same pattern on the shared db
 * object: connect, queue column values or build a query, run it, then close. Id values are escaped
 * with Escape and placed in single-quoted conditions. For updates, update_values is called first
 * and sql_update or sql_update_where afterwards, because the statement is built from the values
 * queued before it. serversaati_yaz writes the server time to the settings table and, if that
 * write reports success, sets the system clock from it.
 */
using ZalreTix;
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Runtime.InteropServices;

namespace ZalreTixService
{
    /// <summary>
    /// Groups the database lookups and updates, the clock setting and the process control that the
    /// service calls, all through one Mysql instance.
    /// </summary>
    class IslemSorgu
    {
        /// <summary>
        /// Shared by every method, so each call's connect, query and close must finish before the
        /// next call uses it; otherwise one method's queued values or open connection would mix
        /// with another's.
        /// </summary>
        Mysql db = new Mysql();
        /// <summary>
        /// Mirrors the Win32 SYSTEMTIME layout: eight unsigned 16-bit fields in this exact order,
        /// passed by reference to the kernel32 calls, so the fields must not be reordered or
        /// retyped.
        /// </summary>
        public struct SystemTime
        {
            public ushort Year;
            public ushort Month;
            public ushort DayOfWeek;
            public ushort Day;
            public ushort Hour;
            public ushort Minute;
            public ushort Second;
            public ushort Millisecond;
        }

        /// <summary>
        /// SetLastError lets a caller read the Win32 error code through Marshal.GetLastWin32Error
        /// after a call.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetSystemTime", SetLastError = true)]
        public extern static void Win32GetSystemTime(ref SystemTime sysTime);

        /// <summary>
        /// Returns false when the clock could not be set; the time passed in is read as UTC.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetSystemTime", SetLastError = true)]
        public extern static bool Win32SetSystemTime(ref SystemTime sysTime);

        /// <summary>
        /// Escapes the id with MySqlHelper before it goes between single quotes in a condition; a
        /// null input gives null, which then adds nothing between the quotes.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        // Firmaid Bul
        public string firmaid_bul()
        {
            // Stays empty when tbl_ayar has no rows; only the first row is read.
            string firmaid = string.Empty;
            db.db_connect();

            string query = "select firmaid from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            if (dr.Read())
            {
                 firmaid = dr["firmaid"].ToString();
            }
            dr.Close();

            db.Close();

            return firmaid;
        }

        // Server zaman kaydet
        public void serversaati_yaz(string serversaati)
        {
            db.db_connect();

            // The settings update has no condition, unlike the per-record updates further down.
            db.update_values("serversaati", serversaati);

            string query = db.sql_update("tbl_ayar");
            // Convert.ToBoolean turns the query result into true for any nonzero value, so the
            // clock is set only when the update reported at least one affected row.
            if (Convert.ToBoolean(db.sql_query(query)))
                saat_ayar(serversaati);

            db.Close();
        }

        private void saat_ayar(string serversaati)
        {
            // Parses the stored string as local time; Convert.ToDateTime throws if it is not a
            // readable date and time.
            DateTime new_time = Convert.ToDateTime(serversaati);
            TimeZone zone = TimeZone.CurrentTimeZone;
            TimeSpan UTC = zone.GetUtcOffset(DateTime.Now);
            // SetSystemTime expects UTC, so the current local offset is subtracted. For example,
            // 14:30 local with a +03:00 offset becomes 11:30 before it is written.
            new_time -= UTC;
            // DayOfWeek and Millisecond are left at 0, so the clock is set to a whole second.
            SystemTime updatedTime = new SystemTime();
            updatedTime.Year = (ushort)new_time.Year;
            updatedTime.Month = (ushort)new_time.Month;
            updatedTime.Day = (ushort)new_time.Day;
            updatedTime.Hour = (ushort)new_time.Hour;
            updatedTime.Minute = (ushort)new_time.Minute;
            updatedTime.Second = (ushort)new_time.Second;

            Win32SetSystemTime(ref updatedTime);
        }

        // Firma Bilgi guncelle
        public void firmabilgi_islem(string durum)
        {
            db.db_connect();

            // Stores the given flag in the guncelle column of the settings table.
            db.update_values("guncelle", durum);

            string query = db.sql_update("tbl_ayar");
            db.sql_query(query);

            db.Close();
        }

        // Odeme Tipi Bul
        public string odemetipi_bul()
        {
            string odemetipi = string.Empty;
            db.db_connect();

            // Only payment types whose odemesec column is 'Y' are collected.
            string query = "select odemekod from tbl_odemetipi where odemesec = 'Y'";

            MySqlDataReader dr = db.sql_query_select(query);
            while (dr.Read())
            {
                // Builds a string in which every code has the separator on both sides. For
                // example, rows with codes K and N give "~|K~|N~|". No rows give an empty string.
                if (odemetipi == "")
                    odemetipi = "~|" + dr["odemekod"].ToString() + "~|";
                else
                    odemetipi = odemetipi + dr["odemekod"].ToString() + "~|";
            }
            dr.Close();

            db.Close();

            return odemetipi;

        }

        // Urun Idweb kaydet
        public void urunidweb_yaz(string urunid, string urunidweb)
        {
            db.db_connect();

            // The web id is written only to the tbl_urun row whose urunid matches.
            db.update_values("urunidweb", urunidweb);

            string query = db.sql_update_where("tbl_urun", "urunid = '" + Escape(urunid) + "'");
            db.sql_query(query);

            db.Close();
        }

        // Urun Guncelle bilgi guncelle
        public void urunguncelle_islem(string urunid, string durum)
        {
            db.db_connect();

            // Sets the guncelle flag for one product, chosen by its urunid.
            db.update_values("guncelle", durum);

            string query = db.sql_update_where("tbl_urun", "urunid = '" + Escape(urunid) + "'");
            db.sql_query(query);

            db.Close();
        }

        // Urun Carpan Idweb kaydet
        public void carpanidweb_yaz(string carpanid, string carpanidweb)
        {
            db.db_connect();

            // Same pattern as urunidweb_yaz, applied to tbl_uruncarpan and keyed by carpanid.
            db.update_values("carpanidweb", carpanidweb);

            string query = db.sql_update_where("tbl_uruncarpan", "carpanid = '" + Escape(carpanid) + "'");
            db.sql_query(query);

            db.Close();
        }

        // Urun Alt Idweb kaydet
        public void urunaltidweb_yaz(string urunaltid, string urunaltidweb)
        {
            db.db_connect();

            // Writes urunaltidweb for the matching tbl_urunalt row.
            db.update_values("urunaltidweb", urunaltidweb);

            string query = db.sql_update_where("tbl_urunalt", "urunaltid = '" + Escape(urunaltid) + "'");
            db.sql_query(query);

            db.Close();
        }

        // Urun Kontrol
        public bool urun_kontrol(string urunid)
        {
            bool durum = false;

            db.db_connect();

            string query = "select * from tbl_urun where urunid = '" + Escape(urunid) + "'";

            MySqlDataReader dr = db.sql_query_select(query);
            // True as soon as one matching row exists; the row's contents are not read.
            if (dr.Read()) durum = true; else durum = false;
            dr.Close();

            db.Close();

            return durum;
        }

        // Urun Carpan Kontrol
        public bool uruncarpan_kontrol(string carpanid)
        {
            bool durum = false;

            db.db_connect();

            string query = "select * from tbl_uruncarpan where carpanid = '" + Escape(carpanid) + "'";

            MySqlDataReader dr = db.sql_query_select(query);
            // Existence check for a multiplier row, the same as urun_kontrol.
            if (dr.Read()) durum = true; else durum = false;
            dr.Close();

            db.Close();

            return durum;
        }

        // Urun Alt Kontrol
        public bool urunalt_kontrol(string urunaltid)
        {
            bool durum = false;

            db.db_connect();

            string query = "select * from tbl_urunalt where urunaltid = '" + Escape(urunaltid) + "'";

            MySqlDataReader dr = db.sql_query_select(query);
            // Existence check for a sub-product row by urunaltid.
            if (dr.Read()) durum = true; else durum = false;
            dr.Close();

            db.Close();

            return durum;
        }

        // Urun Kategori Idweb kaydet
        public void kategoriidweb_yaz(string kategoriid, string kategoriidweb)
        {
            db.db_connect();

            // Writes kategoriidweb for the category row whose kategoriid matches.
            db.update_values("kategoriidweb", kategoriidweb);

            string query = db.sql_update_where("tbl_urunkategori", "kategoriid = '" + Escape(kategoriid) + "'");
            db.sql_query(query);

            db.Close();
        }

        // Kategori Guncelle bilgi guncelle
        public void urunkategoriguncelle_islem(string kategoriid, string durum)
        {
            db.db_connect();

            // Sets the category's guncelle flag to the given value.
            db.update_values("guncelle", durum);

            string query = db.sql_update_where("tbl_urunkategori", "kategoriid = '" + Escape(kategoriid) + "'");
            db.sql_query(query);

            db.Close();
        }

        // Urun Kategori Carpan Idweb kaydet
        public void urunkategoricarpanidweb_yaz(string kategoricarpanid, string kategoricarpanidweb)
        {
            db.db_connect();

            // Writes the web id for one category-multiplier row.
            db.update_values("kategoricarpanidweb", kategoricarpanidweb);

            string query = db.sql_update_where("tbl_urunkategoricarpan", "kategoricarpanid = '" + Escape(kategoricarpanid) + "'");
            db.sql_query(query);

            db.Close();
        }

        // Uye Idweb kaydet
        public void webuyeid_yaz(string uyeid, string webuyeid)
        {
            db.db_connect();

            db.update_values("webuyeid", webuyeid);
            // Both columns are queued before the statement is built, so one update stores the web
            // id and resets guncelle to "N" together.
            db.update_values("guncelle", "N");

            string query = db.sql_update_where("tbl_uye", "uyeid = '" + Escape(uyeid) + "'");
            db.sql_query(query);

            db.Close();
        }

        // Uye Adres Guncelle bilgi guncelle
        public void uyeadresguncelle_islem(string uyeid, string durum)
        {
            db.db_connect();

            db.update_values("guncelle", durum);

            // Keyed by uyeid, so every address row of that member gets the same flag.
            string query = db.sql_update_where("tbl_uyeadres", "uyeid = '" + Escape(uyeid) + "'");
            db.sql_query(query);

            db.Close();
        }

        // Uye Adres Idweb kaydet
        public void webuyeadresid_yaz(string uyeadresid, string webuyeadresid)
        {
            db.db_connect();

            db.update_values("webuyeadresid", webuyeadresid);
            // Stores the address web id and clears guncelle in one statement, keyed by the address
            // id rather than the member id.
            db.update_values("guncelle", "N");

            string query = db.sql_update_where("tbl_uyeadres", "uyeadresid = '" + Escape(uyeadresid) + "'");
            db.sql_query(query);

            db.Close();
        }

        // Eleman Kontrol
        public bool eleman_kontrol(string elemanid)
        {
            bool durum = false;

            db.db_connect();

            string query = "select * from tbl_eleman where elemanid = '" + Escape(elemanid) + "'";

            MySqlDataReader dr = db.sql_query_select(query);
            // True when a staff row with this id exists.
            if (dr.Read()) durum = true; else durum = false;
            dr.Close();

            db.Close();

            return durum;
        }

        public bool program_kontrol(string program)
        {
            bool durum = false;

            // True when the lookup returns at least one process for the name, and false for an
            // empty array.
            if (CaltaNix.CodeTool.Prosesler(program).Length < 1) durum = false; else durum = true;

            return durum;
        }

        public void program_baslat(string program)
        {
            // Starts the program only when no process with that name is found, which keeps it from
            // running twice.
            if (CaltaNix.CodeTool.Prosesler(program).Length < 1)
            {
                // In test mode nothing is launched. Otherwise the executable is taken from the
                // service's own folder; for example, "Yazici" runs StartupPath\Yazici.exe.
                if (!Program.test)
                {
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, program + ".exe"));
                }
            }
        }

        public void program_kapat(string program)
        {
            try
            {
                // Kills only the first process returned; any further instances keep running.
                System.Diagnostics.Process[] process = CaltaNix.CodeTool.Prosesler(program);
                // With no matching process, indexing the empty array throws, and the empty catch
                // turns that into a no-op. Errors from Kill are swallowed the same way.
                process[0].Kill();
            }
            catch { }
        }

        // Eleman Idweb kaydet
        public void elemanidweb_yaz(string elemanid, string elemanidweb)
        {
            db.db_connect();

            db.update_values("elemanidweb", elemanidweb);
            db.update_values("guncelle", "N");

            string query = db.sql_update_where("tbl_eleman", "elemanid = '" + Escape(elemanid) + "'");
            db.sql_query(query);

            db.Close();
        }

        public string firmaaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            // Each *aktif_kontrol method reads one column from the first tbl_ayar row and returns
            // it as text; an empty table gives an empty string.
            if (dr.Read()) aktif = dr["firmaaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string yaziciaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            // Same as firmaaktif_kontrol, for the yaziciaktif column.
            if (dr.Read()) aktif = dr["yaziciaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string calleridaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            if (dr.Read()) aktif = dr["calleridaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string kasatakipaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            // Returns the kasatakipaktif value exactly as stored, with no conversion to bool.
            if (dr.Read()) aktif = dr["kasatakipaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string kuryetakipaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            if (dr.Read()) aktif = dr["kuryetakipaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string terminalaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            if (dr.Read()) aktif = dr["terminalaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string raporaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            // Reads raporaktif from the first settings row.
            if (dr.Read()) aktif = dr["raporaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string androidaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            if (dr.Read()) aktif = dr["androidaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string webaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            // Reads webaktif from the first settings row.
            if (dr.Read()) aktif = dr["webaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string subeaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            if (dr.Read()) aktif = dr["subeaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string smsaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            if (dr.Read()) aktif = dr["smsaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string brosuraktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            // Reads brosuraktif from the first settings row.
            if (dr.Read()) aktif = dr["brosuraktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string ysaktif_kontrol()
        {
            string aktif = string.Empty;
            db.db_connect();
            string query = "select * from tbl_ayar";

            MySqlDataReader dr = db.sql_query_select(query);
            // Reads ysaktif from the first settings row.
            if (dr.Read()) aktif = dr["ysaktif"].ToString();
            dr.Close();

            db.Close();

            return aktif;
        }

        public string Veri_Bul(string tablo, string kosul, string alan)
        {
            string veri = string.Empty;
            db.db_connect();
            // The table name and condition are inserted as given, without escaping, and an empty
            // condition reads the whole table. For example, ("tbl_ayar", "", "firmaid") returns
            // the firmaid of the first row.
            string query = "select * from " + tablo ;
            if (kosul != "")
                query = query+" where " + kosul;

            MySqlDataReader dr = db.sql_query_select(query);
            // Only the first row's alan column is returned; if no row matches, the result is
            // empty. A column name that is not in the result throws.
            if (dr.Read()) veri = dr[alan].ToString();
            dr.Close();

            db.Close();

            return veri;
        }

        // Veri Kaydet

        public string Veri_Yaz(string tablo, string alan, string veri)
        {
            string lastid = string.Empty;
            db.db_connect();

            // Inserts a single column value; other columns are left to the table's defaults.
            db.insert_values(alan, veri);

            string query = db.sql_insert(tablo);
            // The new row's id is returned only when exactly one row was inserted; otherwise the
            // result is an empty string.
            if (db.sql_query(query) == 1) lastid = db.sql_lastid().ToString();

            db.Close();
            return lastid;
        }

        // Veri Guncelle

        public bool Veri_Guncelle(string tablo, string kosul, string alan, string veri)
        {
            bool duru = false;
            string query = string.Empty;
            db.db_connect();

            db.update_values(alan, veri);

            // An empty condition builds an update with no WHERE clause, the same form the
            // settings-table methods use.
            if (kosul == "")
                query = db.sql_update(tablo); 
            else
                query = db.sql_update_where(tablo, kosul);

            // Reports true only when exactly one row changed, so an update that touches zero rows
            // or several rows returns false.
            if (db.sql_query(query) == 1) duru = true; else duru = false;
            db.Close();
            return duru;
        }
    }
}
