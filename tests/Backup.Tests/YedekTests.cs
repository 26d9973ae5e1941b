/*
 * Runs the backup service form's local-backup timer and its upload paths inside a fresh temporary
 * folder. The constructor makes that folder the current directory, so Yedek/, Yedek.zip and
 * LogYedek.txt are written there, and sets the static Program.ftpAddress to the test FTP host.
 * Each test builds its own Form_Yedek and invokes handlers by name.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Backup.Tests.Ortam;

namespace Backup.Tests
{
    // 011's jobs: the 5-minute local backup with its prune, and the upload (timer and button) to the FTP server.
    public class YedekTests
    {
        static readonly Assembly Exe = Assembly.Load("ZalreTixYedekService");
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own unique folder.
        /// </summary>
        string klasor = Path.Combine(Path.GetTempPath(), "yedek-" + Guid.NewGuid().ToString("N"));

        public YedekTests()
        {
            Directory.CreateDirectory(klasor);
            Environment.CurrentDirectory = klasor;
            Exe.GetType("ZalreTixYedek.Program").GetField("ftpAddress").SetValue(null, Ftp011);
        }

        Form Form() => (Form)Activator.CreateInstance(Exe.GetType("ZalreTixYedek.Form_Yedek"));

        [Fact]
        public void Local_backup_writes_a_zip_in_todays_folder_and_prunes_yesterdays()
        {
            // Folder names come from the culture's short date with dots turned into dashes;
            // yesterday's folder gets two zips, and the first one is dated two hours back.
            string dun = "Yedek/" + DateTime.Now.AddDays(-1).ToShortDateString().Replace(".", "-") + "/";
            Directory.CreateDirectory(dun);
            File.WriteAllText(dun + "10-00.zip", "eski");
            File.WriteAllText(dun + "11-00.zip", "yeni");
            File.SetLastWriteTime(dun + "10-00.zip", DateTime.Now.AddHours(-2));

            using (Form f = Form()) Cagir(f, "timer_Tick", null, EventArgs.Empty);

            string bugun = "Yedek/" + DateTime.Now.ToShortDateString().Replace(".", "-") + "/";
            string zip = Directory.GetFiles(bugun, "*.zip").Single();
            Assert.Empty(Directory.GetFiles(bugun, "*.sql"));
            using (var z = System.IO.Compression.ZipFile.OpenRead(zip))
                Assert.Contains("CREATE TABLE `tbl_ayar`", new StreamReader(z.Entries.Single().Open()).ReadToEnd());
            // Only the file with the later write time is kept in yesterday's folder.
            Assert.Equal(new[] { "11-00.zip" }, Directory.GetFiles(dun).Select(Path.GetFileName));
        }

        [Fact]
        public void Upload_sends_the_zip_into_the_firms_folder_sends_no_old_one_and_logs_when_the_server_is_down()
        {
            using (Form f = Form())
            {
                Cagir(f, "button_Yedek_Click", null, EventArgs.Empty);
                var isci = (BackgroundWorker)Al(f, "backgroundWorker_Upload");
                for (int i = 0; i < 100 && isci.IsBusy; i++) { Application.DoEvents(); Thread.Sleep(100); }
                string gonderilen = Directory.GetFiles(Path.Combine(FtpKlasor, "1"), "*_OtoYedek.zip").OrderBy(x => x).Last();
                // Names end in _OtoYedek.zip and sort by name, so Last picks the newest upload,
                // which must match the local Yedek.zip in size.
                Assert.Equal(new FileInfo("Yedek.zip").Length, new FileInfo(gonderilen).Length);

                // With the database down no new backup is made, and the old Yedek.zip is not sent.
                FieldInfo baglan = Exe.GetType("ZalreTix.Mysql").GetField("baglan");
                string eski = (string)baglan.GetValue(null);
                // Port 1 makes the connection fail; the finally block puts the original string
                // back so later steps and tests can reach the database again.
                baglan.SetValue(null, eski.Replace("port=3312", "port=1"));
                try { Cagir(f, "button_Yedek_Click", null, EventArgs.Empty); }
                finally { baglan.SetValue(null, eski); }
                Assert.False(isci.IsBusy);

                Exe.GetType("ZalreTixYedek.Program").GetField("ftpAddress").SetValue(null, KapaliFtp);
                // With the FTP address pointing at a host that is not listening, the timer's
                // upload must fail and write its failure line to LogYedek.txt.
                Cagir(f, "timer_Upload_Tick", null, EventArgs.Empty);
                for (int i = 0; i < 100 && isci.IsBusy; i++) { Application.DoEvents(); Thread.Sleep(100); }
                Assert.Contains("Kirim Data Gagal", File.ReadAllText("LogYedek.txt"));
            }
        }
    }
}
