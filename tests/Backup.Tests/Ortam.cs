/*
 * Sets up, once per test process, the environment the backup tests run against. It copies
 * WebStandin.exe into a fresh temporary folder and starts it under mono on a free port. It starts
 * two ftpd.py servers on further free ports, both given the same folder, and waits until each port
 * accepts TCP. It then writes the registry settings and rebuilds db_zalretix through the program's
 * own check. Tests then use its helpers to write appSettings, reach private members by reflection,
 * capture message boxes and run SQL directly on MariaDB.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

// The screens of 005 and 011 draw text through libgdiplus, which two test classes at once corrupt: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Backup.Tests
{
    // The MariaDB of .ci/mariadb.sh, a stand-in of the tests' own (a copy of bin/WebStandin.exe on a free port)
    // and two FTP servers of Debian's python3-pyftpdlib on one folder: 011's account and 005's account, as on the real host.
    static class Ortam
    {
        /// <summary>
        /// Url, Ftp011 and Ftp005 are the loopback addresses of the three started servers;
        /// KapaliFtp names a port that was free when picked and on which no process is started, so
        /// connecting to it is refused.
        /// </summary>
        public static readonly string Url, FtpKlasor, Ftp011, Ftp005, KapaliFtp;
        /// <summary>
        /// Folder holding the WebStandin copy; Log reads WebStandin.log from here.
        /// </summary>
        static readonly string Standin;

        /// <summary>
        /// All setup runs here, once, before the first use of any member; if any step throws, every
        /// later use of Ortam fails with a TypeInitializationException.
        /// </summary>
        static Ortam()
        {
            // Turns the assembly's CodeBase URI into a local path and climbs four folders from the
            // test output folder to the repository's bin, where the WebStandin build lies.
            string kaynak = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Ortam).Assembly.CodeBase).LocalPath), "../../../../bin"));
            // A GUID-named root gives each run its own folders, so files and FTP uploads of
            // earlier runs are never seen.
            string kok = Path.Combine(Path.GetTempPath(), "backup-tests-" + Guid.NewGuid().ToString("N"));
            Standin = Path.Combine(kok, "standin");
            FtpKlasor = Path.Combine(kok, "ftp");
            Directory.CreateDirectory(Standin);
            Directory.CreateDirectory(FtpKlasor);
            foreach (string f in new[] { "WebStandin.exe", "Newtonsoft.Json.dll" }) File.Copy(Path.Combine(kaynak, f), Path.Combine(Standin, f));
            File.WriteAllText(Path.Combine(Standin, "WebStandin.exe.config"), File.ReadAllText(Path.Combine(kaynak, "WebStandin.exe.config")));
            // Each BosPort call asks the OS for a port and releases it at once, so the three
            // servers get distinct ports.
            int port = BosPort(), p011 = BosPort(), p005 = BosPort();
            Url = "http://127.0.0.1:" + port + "/";
            Ftp011 = "ftp://127.0.0.1:" + p011 + "/";
            Ftp005 = "ftp://127.0.0.1:" + p005 + "/";
            KapaliFtp = "ftp://127.0.0.1:" + BosPort() + "/";
            // The port is WebStandin's only argument; the working folder is the copy, so its log
            // and files stay inside this run's folder.
            Baslat("mono", "WebStandin.exe " + port, Standin);
            // ftpd.py lies in .ci, beside bin in the repository root.
            string ftpd = Path.Combine(kaynak, "..", ".ci", "ftpd.py");
            // Arguments: port, the folder served, account name and password; both servers get the
            // same folder, so a file stored through one account is visible through the other.
            Baslat("/usr/bin/python3", ftpd + " " + p011 + " " + FtpKlasor + " backup@backup-host.example \"<ftp-password>\"", kok);
            Baslat("/usr/bin/python3", ftpd + " " + p005 + " " + FtpKlasor + " yedek@ornek.example FTP_PASSWORD", kok);
            // Polls each started port up to 100 times, 200 ms apart, about 20 s in all; KapaliFtp
            // is left out because nothing listens there. If a port never answers, setup carries on
            // without an error.
            foreach (int p in new[] { port, p011, p005 })
                for (int i = 0; i < 100; i++)
                    try { new TcpClient("127.0.0.1", p).Close(); break; } catch { Thread.Sleep(200); }
            // HKCU\ZalreTix settings are written before any database work below.
            var k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ZalreTix");
            k.SetValue("programtip", "S"); k.SetValue("firmaid", "1"); k.SetValue("test", "true");
            // An empty database made by the program's own check, so no other test project's rows remain.
            new CaltaNix.CodeDB().Veritabanı("drop database if exists db_zalretix");
            // dbkontrol is set only after the drop, right before the check rebuilds the empty
            // database.
            k.SetValue("dbkontrol", "true");
            new CaltaNix.CodeSorgu().Veritabanı_Kontrol();
        }

        /// <summary>
        /// Reads the whole log again on every access, so it shows everything logged up to that
        /// moment.
        /// </summary>
        public static string Log => File.ReadAllText(Path.Combine(Standin, "WebStandin.log"));

        /// <summary>
        /// Both output streams are redirected and drained with empty handlers, so the child never
        /// blocks on a full pipe; its kill on unload or exit swallows errors from a process that
        /// has already ended.
        /// </summary>
        static void Baslat(string program, string arg, string klasor)
        {
            Process p = Process.Start(new ProcessStartInfo(program, arg) { WorkingDirectory = klasor, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            p.ErrorDataReceived += (s, e) => { }; p.BeginErrorReadLine(); p.OutputDataReceived += (s, e) => { }; p.BeginOutputReadLine();
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { try { p.Kill(); } catch { } };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { p.Kill(); } catch { } };
        }

        /// <summary>
        /// Binding to port 0 makes the OS choose a free port; the listener is stopped so the server
        /// can then bind that port.
        /// </summary>
        static int BosPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        // appSettings of this test process (the programs read them through ConfigurationManager).
        public static void Ayar(string anahtar, string deger)
        {
            NameValueCollection a = ConfigurationManager.AppSettings;
            // AppSettings is read-only; clearing the private _readOnly flag of
            // NameObjectCollectionBase lets the indexer below write into the live collection,
            // which code reading ConfigurationManager.AppSettings then sees.
            typeof(NameObjectCollectionBase).GetField("_readOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(a, false);
            a[anahtar] = deger;
        }

        /// <summary>
        /// Lets the helpers reach private and static members as well as public ones.
        /// </summary>
        const BindingFlags Her = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Looks the method up by name only, so an overloaded name throws AmbiguousMatchException;
        /// exceptions from the called method arrive wrapped in TargetInvocationException.
        /// </summary>
        public static object Cagir(object o, string ad, params object[] p) => o.GetType().GetMethod(ad, Her).Invoke(o, p);
        /// <summary>
        /// Fields only: a property name, or a name that does not exist, fails with
        /// NullReferenceException.
        /// </summary>
        public static object Al(object o, string ad) => o.GetType().GetField(ad, Her).GetValue(o);
        public static void Yaz(object o, string ad, object deger) => o.GetType().GetField(ad, Her).SetValue(o, deger);

        // Runs a job that shows a message box, closes the box and answers its text.
        public static string Kutu(Action is_)
        {
            // Stays empty when no message box appears during the job.
            string metin = "";
            // A WinForms timer fires on the UI message loop, which the modal box keeps pumping, so
            // Tick runs while the job waits on the box.
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            // Each tick closes at most one box and appends its caption, a colon, then all control
            // texts joined by spaces; because Controls yields the form's own text first, a box
            // captioned Hata with one label X gives "Hata:Hata X".
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.GetType().Name == "MessageBoxForm") { metin += f.Text + ":" + string.Join(" ", Controls(f)); f.Close(); break; } };
            t.Start();
            // finally stops the timer even if the job throws, so no later box is closed by it.
            try { is_(); } finally { t.Stop(); }
            return metin;
        }

        /// <summary>
        /// Depth-first: each control's text comes before its children's texts.
        /// </summary>
        static System.Collections.Generic.IEnumerable<string> Controls(Control c) { yield return c.Text; foreach (Control x in c.Controls) foreach (string s in Controls(x)) yield return s; }

        public static void Sql(string sql)
        {
            using (var c = new MySqlConnection("server=127.0.0.1;port=3312;database=db_zalretix;user=root;password=DB_ROOT_PASSWORD;charset=utf8;SslMode=None"))
            {
                c.Open();
                // Splits only on a semicolon followed by a newline, so statements must be
                // separated by ";\n"; a final semicolon without a newline stays in the last
                // statement, and blank pieces are skipped.
                foreach (string s in sql.Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries))
                    if (s.Trim() != "") new MySqlCommand(s, c).ExecuteNonQuery();
            }
        }

        public static string Tek(string sql)
        {
            using (var c = new MySqlConnection("server=127.0.0.1;port=3312;database=db_zalretix;user=root;password=DB_ROOT_PASSWORD;charset=utf8;SslMode=None"))
            {
                c.Open();
                // Returns the first column of the first row; no row or a NULL value both come back
                // as "", not null.
                return Convert.ToString(new MySqlCommand(sql, c).ExecuteScalar());
            }
        }
    }
}
