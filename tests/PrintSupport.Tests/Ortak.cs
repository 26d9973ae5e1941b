/*
 * Shared helpers for the print-support tests. Sql runs parameterised statements against the test
 * database. A WebStandin.exe process on port 8197 with a fresh state file is started once, and its
 * _tester endpoints are queried over HTTP. Two reflection helpers set static fields of, and
 * create, the programs' internal types. The printer helpers snapshot the cups-pdf output folders
 * with Önce before a print, then wait in YeniPdf for new PDFs and return their text through
 * pdftotext.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;

namespace PrintSupport.Tests
{
    // What the tests share: the suite's database, an own stand-in (stubs/WebStandin on port 8197, state in /tmp), the programs'
    // own classes (internal: reached by reflection) and the PDF printer's output folder.
    public static class Ortak
    {
        /// <summary>
        /// Fixed port; it must match the port argument passed to the process in StandinBaşlat.
        /// </summary>
        public const string Standin = "http://127.0.0.1:8197/";
        /// <summary>
        /// Held for the lifetime of the test process so that later tests reuse the same running
        /// service.
        /// </summary>
        static Process standin;

        /// <summary>
        /// Walks up from the test binaries until a folder holds Directory.Build.props;
        /// bin/WebStandin.exe is found relative to that folder.
        /// </summary>
        public static string Kök()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            while (!File.Exists(Path.Combine(d, "Directory.Build.props"))) d = Path.GetDirectoryName(d);
            return d;
        }

        // -- Database -- //
        public static string Bağlantı = "server=127.0.0.1;port=3312;database=db_zalretix;user=root;password=DB_ROOT_PASSWORD;charset=utf8;SslMode=None;Allow Zero Datetime=true";

        /// <summary>
        /// Every statement goes through ExecuteScalar. Inserts return the new auto-increment id as
        /// a string; any other statement returns its first column of the first row, or null for no
        /// row or SQL NULL.
        /// </summary>
        public static string Sql(string sql, params object[] değerler)
        {
            using (var c = new MySqlConnection(Bağlantı))
            using (var k = new MySqlCommand(sql, c))
            {
                // Parameters are named @p0, @p1 and so on, matching their position in `değerler`.
                for (int i = 0; i < değerler.Length; i++) k.Parameters.AddWithValue("@p" + i, değerler[i]);
                c.Open();
                object o = k.ExecuteScalar();
                if (sql.TrimStart().StartsWith("insert", StringComparison.OrdinalIgnoreCase)) return k.LastInsertedId.ToString();
                return o == null || o is DBNull ? null : o.ToString();
            }
        }

        // -- Stand-in: started once, emptied per kind by the tests -- //
        public static void StandinBaşlat()
        {
            // Returns at once while the process is still running, so repeated calls do not start a
            // second copy.
            if (standin != null && !standin.HasExited) return;
            string durum = "/tmp/printsupport-standin.json";
            // The state file is reset to an empty JSON object on each start, so earlier runs'
            // records are not read back.
            File.WriteAllText(durum, "{}");
            standin = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Kök(), "bin", "WebStandin.exe") + "\" 8197 \"\" " + durum + " \"\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Kills the process when the test domain unloads; a failure there, such as the process
            // having already exited, is ignored.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { try { standin.Kill(); } catch { } };
            // Polls the state endpoint up to 50 times, 200 ms apart (about 10 s). If it never
            // answers, the method returns without an error.
            for (int i = 0; i < 50; i++) { try { Tester("GET", "state"); return; } catch { System.Threading.Thread.Sleep(200); } }
        }

        /// <summary>
        /// GET downloads from _tester/&lt;yol&gt;; any other method uploads `govde` as the body, or
        /// an empty string when it is null.
        /// </summary>
        public static string Tester(string yöntem, string yol, string govde = null)
        {
            using (var w = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                return yöntem == "GET" ? w.DownloadString(Standin + "_tester/" + yol) : w.UploadString(Standin + "_tester/" + yol, govde ?? "");
        }

        /// <summary>
        /// A kind missing from the state gives an empty array rather than null.
        /// </summary>
        public static JArray Kayıtlar(string tür) => (JArray)(JObject.Parse(Tester("GET", "state"))[tür] ?? new JArray());

        // -- The programs' own classes -- //
        public static Assembly Program(string ad) => Assembly.Load(ad);

        /// <summary>
        /// Sets a public static field of the class "&lt;program&gt;.Program" in the named assembly.
        /// </summary>
        public static void Ayar(string program, string alan, object değer) =>
            Program(program).GetType(program + ".Program").GetField(alan, BindingFlags.Public | BindingFlags.Static).SetValue(null, değer);

        /// <summary>
        /// The `true` argument lets Activator use a non-public constructor.
        /// </summary>
        public static object Yeni(string program, string tür) => Activator.CreateInstance(Program(program).GetType(tür, true), true);

        // as the program's start calls it: the method, and whatever it throws caught
        public static void Çalıştır(object nesne, string yöntem)
        {
            // Only public methods are found. A missing method or any exception thrown by the call
            // is swallowed, so a test must check the effects, not the call.
            try { nesne.GetType().GetMethod(yöntem).Invoke(nesne, null); } catch { }
        }

        // -- Printer: cups-pdf writes to ~/PDF (or the anonymous folder) -- //
        public static string[] PdfKlasör = { Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF"), "/var/spool/cups-pdf/ANONYMOUS" };

        /// <summary>
        /// Folders that don't exist are skipped, so an absent anonymous folder gives no error.
        /// </summary>
        public static string[] Pdfler() => PdfKlasör.Where(Directory.Exists).SelectMany(k => Directory.GetFiles(k, "*.pdf")).ToArray();

        // the PDFs there once the print queue is empty (a print from before has landed)
        public static string[] Önce()
        {
            // Waits up to 60 × 0.5 s = 30 s for `lpstat -o` to print nothing (no pending jobs),
            // then one more second for the file to land.
            for (int i = 0; i < 60 && Komut("lpstat", "-o") != ""; i++) System.Threading.Thread.Sleep(500);
            System.Threading.Thread.Sleep(1000);
            return Pdfler();
        }

        static string Komut(string ad, string argüman)
        {
            var p = Process.Start(new ProcessStartInfo(ad, argüman) { UseShellExecute = false, RedirectStandardOutput = true });
            // Stdout is read to the end before WaitForExit, so a full output pipe cannot block the
            // child process.
            string t = p.StandardOutput.ReadToEnd(); p.WaitForExit(); return t;
        }

        // waits for PDFs that weren't there before and returns their text (pdftotext)
        public static string YeniPdf(string[] önce, int adet = 1, int saniye = 30)
        {
            // Empty when no new file appears in time, which makes the returned text empty.
            string[] yeni = new string[0];
            // Checks every 500 ms for saniye × 2 rounds: 30 s by default.
            for (int i = 0; i < saniye * 2; i++)
            {
                yeni = Pdfler().Except(önce).ToArray();
                // Once enough new files exist, it waits one more second before reading them.
                if (yeni.Length >= adet) { System.Threading.Thread.Sleep(1000); break; }
                System.Threading.Thread.Sleep(500);
            }
            // The text of all new PDFs is joined with newlines; after a timeout this can be fewer
            // than `adet` files.
            return string.Join("\n", yeni.Select(f => Komut("pdftotext", "-layout \"" + f + "\" -")));
        }
    }
}
