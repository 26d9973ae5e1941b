/*
 * Takes MySQL backups on timers and uploads one copy by FTP. The five-minute timer writes a
 * timestamped backup under Yedek/<date>/ when the drive has more than 10 percent free space, then
 * prunes the previous day's folder down to its newest file. The two-hour timer and the button
 * share one path: after a ping succeeds they make the company folder on the FTP server, write
 * Yedek.zip in the working folder and start the background worker, which uploads that file.
 * Failures inside Backup, Backup_Delete, Klasor_Olustur and the upload are written to
 * LogYedek.txt.
 */
using MySql.Data.MySqlClient;
using CaltaNix;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace ZalreTixYedek
{
    public partial class Form_Yedek : Form
    {
        ZalreTix.Mysql db = new ZalreTix.Mysql();

        /// <summary>
        /// Path parts that only timer_Tick sets and reads, recomputed on each tick.
        /// </summary>
        String dosya = String.Empty, tarih = String.Empty, saat = String.Empty, oncetarih = String.Empty;
        String dosyakonum = String.Empty, dosyaadi = String.Empty, oncedosyakonum = String.Empty;

        CodeDB CodeDB = new CodeDB();
        CodeTool CodeTool = new CodeTool();

        public Form_Yedek()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the window only when the registry value test is exactly false; any other value
        /// leaves it shown.
        /// </summary>
        private void Form_Yedek_Load(object sender, EventArgs e)
        {
            if (Registry_Oku("test") == "false")
            {
                this.Hide();
            }
        }
        /// <summary>
        /// Writes konum + dosya + ".sql" and then zips by name from the startup folder; any failure
        /// is logged and answers false, so no upload sends an old or missing backup.
        /// </summary>
        private bool Backup(String konum, String dosya)// Export the database engine and backup into file.
        {
            try
            {
                // Opens a separate connection from the shared connection text, so backups do not
                // depend on db_connect having run.
                string connectionString = ZalreTix.Mysql.baglan;
                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        using (MySqlBackup mb = new MySqlBackup(cmd))
                        {
                            cmd.Connection = conn;
                            conn.Open();
                            // Caps the length of each SQL statement the export writes at 1048576
                            // characters.
                            mb.ExportInfo.MaxSqlLength = 1048576;
                            mb.ExportToFile(konum + dosya + ".sql");
                            conn.Close();

                            // The backup counts as done only when the zip step answers true.
                            return CodeTool.Sql_Zip(true, konum, dosya);
                        }
                    }
                }
            }
            catch (Exception hatayakalama)
            {
                Log_Yedek(hatayakalama.Message);
                return false;
            }
        }
        /// <summary>
        /// With more than one zip anywhere under the folder, keeps the single most recently written
        /// file lying directly in it, of any extension, and deletes the other top-level files;
        /// subfolders are left alone. timer_Tick passes the previous day's folder, so zips written
        /// at 10-00, 10-05 and 10-10 shrink to the 10-10 one.
        /// </summary>
        private void Backup_Delete(String dosyakonum)
        {
            try
            {
                if (Directory.Exists(dosyakonum))
                {
                    Int32 dosyasayisi = Directory.GetFiles(dosyakonum, "*.zip", SearchOption.AllDirectories).Length;
                    if (dosyasayisi > 1)//with only one zip file nothing is deleted.
                    {
                        // Return the newest FileInfo object.
                        FileInfo[] files = (from file in Directory.GetFiles(dosyakonum).Select(x => new FileInfo(x)) orderby file.LastWriteTime descending select file).Take(1).ToArray();
                        var sourceDir = new DirectoryInfo(dosyakonum);

                        FileInfo[] fileOfSourceDir = sourceDir.GetFiles("*.*");
                        foreach (FileInfo fi in fileOfSourceDir)
                        {
                            bool status = false;

                            for (int i = 0; i < 1; i++)
                            {
                                if (fi.Name == files[i].Name)
                                {
                                    status = true;
                                    break;
                                }
                            }

                            // A failing Delete leaves the loop through the catch below, so the
                            // remaining files wait for the next tick.
                            if (!status) fi.Delete();
                        }

                    }
                }
            }
            catch (Exception hatayakalama)
            {
                Log_Yedek(hatayakalama.Message);
            }
        }
        private string Registry_Oku(string alan)
        {
            // Throws if the ZalreTix key or the value is missing; in the load handler that is
            // not caught.
            return Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ZalreTix").GetValue(alan).ToString();
        }
        /// <summary>
        /// Appends one timestamped line to LogYedek.txt in the working folder; a failed write is
        /// dropped, so logging cannot throw into its caller.
        /// </summary>
        private void Log_Yedek(String uyarı)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("LogYedek.txt", true);
                objWriter.WriteLine(DateTime.Now.ToString() + ": " + uyarı);
                objWriter.Flush();
                objWriter.Close();
            }
            catch { }
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            dosya = "Yedek";

            // Date and time come in the current culture's short format; dots and colons become
            // dashes so the text can serve as folder and file names.
            tarih = System.DateTime.Now.ToShortDateString().Replace(".", "-");
            saat = System.DateTime.Now.ToShortTimeString().Replace(":", "-");
            oncetarih = System.DateTime.Now.AddDays(-1).ToShortDateString().Replace(".", "-");

            // Relative to the working folder: the backup lands in Yedek/<date>/<time>.sql and its
            // zip, and pruning targets yesterday's folder.
            dosyakonum = dosya + "/" + tarih + "/";
            dosyaadi = saat;
            oncedosyakonum = dosya + "/" + oncetarih + "/";

            // Creates Yedek and the date folder when missing and does nothing when they exist, so
            // Backup can write into them.
            Directory.CreateDirectory(dosyakonum);

            // HDD_Bilgi answers -1 for a drive that is not ready, which also skips the backup.
            if (HDD_Bilgi(Path.GetPathRoot(Path.GetFullPath(dosyakonum))) > 10)
                Backup(dosyakonum, dosyaadi);
            // Runs whether or not a backup was taken this tick.
            Backup_Delete(oncedosyakonum);
        }
        /// <summary>
        /// Free space as a percentage of total size, e.g. 50 GB free of 200 GB gives 25.
        /// </summary>
        private static float HDD_Bilgi(string driveName)//drive name = C,D : Return value %
        {
            DriveInfo drive = new DriveInfo(driveName);
            if (drive.IsReady)
                return (float)drive.AvailableFreeSpace / (float)drive.TotalSize * 100;
            else
                return -1;
        }
        /// <summary>
        /// Asks the FTP server for a folder named after the company id under ftpAddress; any error
        /// answer is logged and the caller still goes on to back up and upload.
        /// </summary>
        private void Klasor_Olustur(string firmaid)
        {
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(Program.ftpAddress + firmaid + "/"));
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(Program.ftpUser, Program.ftpPassword);
                request.Method = WebRequestMethods.Ftp.MakeDirectory;
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Console.WriteLine(response.StatusDescription);
            }
            catch (Exception hatayakalama)
            {
                Log_Yedek(hatayakalama.Message);
            }
        }
        #region İŞCİ
        /// <summary>
        /// Uploads Yedek.zip from the working folder to ftpAddress + firmaid + / under a name
        /// stamped with the upload time, reporting percent progress to the worker. It returns one
        /// status line for the log: the server's description on success, or the error text plus,
        /// for protocol errors, the FTP status code and description.
        /// </summary>
        private string processFtp(System.ComponentModel.BackgroundWorker worker)
        {
            //Ftp Upload
            string durum = "";
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(Program.ftpAddress +
                          Registry_Oku("firmaid") + "/" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "_OtoYedek.zip");
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(Program.ftpUser, Program.ftpPassword);
                request.KeepAlive = false;
                // Both timeouts are 1000000000 ms, about 11.6 days, so a slow transfer of a large
                // zip is not cut off.
                request.ReadWriteTimeout = 1000000000;
                request.Timeout = 1000000000;

                using (Stream reqStream = request.GetRequestStream())
                {
                    using (FileStream sourceStream = System.IO.File.OpenRead("Yedek.zip"))
                    {
                        byte[] fileContents = System.IO.File.ReadAllBytes("Yedek.zip");

                        var readCount = 0;
                        var totalBytes = 0;
                        while ((readCount = sourceStream.Read(fileContents, 0, fileContents.Length)) > 0)
                        {
                            reqStream.Write(fileContents, 0, fileContents.Length);
                            totalBytes += readCount;

                            // Percent of the file sent so far, e.g. 512 of 1024 bytes gives 50.
                            var percentage = (int)(((float)totalBytes / (float)sourceStream.Length) * 100.0);
                            worker.ReportProgress(percentage);
                        }

                    }
                };
                //Ftp Upload
                FtpWebResponse ftpResp = (FtpWebResponse)request.GetResponse();
                ftpResp.Close();
                durum = "Kirim Data selesai, status :" + ftpResp.StatusDescription;
            }
            catch (WebException ex)
            {
                durum = "Kirim Data Gagal.\n Status :" + ex.Message;
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    durum += "Status Code : "
                                    + ((FtpWebResponse)ex.Response).StatusCode;
                    durum += "\nStatus Description : "
                        + ((FtpWebResponse)ex.Response).StatusDescription;
                }
            }
            catch (Exception hatayakalama)
            {
                durum = hatayakalama.Message;
            }
            return durum;
        }
        #endregion
        /// <summary>
        /// Runs on the worker's thread, started by timer_Upload_Tick or button_Yedek_Click, and
        /// logs the status line processFtp returns.
        /// </summary>
        private void backgroundWorker_Upload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            Log_Yedek(processFtp(worker));
        }
        /// <summary>
        /// Sends one 32-byte ping with a one-second timeout to the host from the host app setting,
        /// or a built-in default; any exception counts as offline.
        /// </summary>
        public Boolean internet_kontrol()
        {
            try
            {
                Ping myPing = new Ping();
                String host = System.Configuration.ConfigurationManager.AppSettings["host"] ?? "ping.order-service.example";
                byte[] buffer = new byte[32];
                int timeout = 1000;
                PingOptions pingOptions = new PingOptions();
                PingReply reply = myPing.Send(host, timeout, buffer, pingOptions);
                return (reply.Status == IPStatus.Success);
            }
            catch (Exception) { return false; }
        }
        private void timer_Upload_Tick(object sender, EventArgs e)
        {
            if (internet_kontrol())
            {
                Klasor_Olustur(Registry_Oku("firmaid"));
                // Writes Yedek.sql in the working folder and zips it to the Yedek.zip that
                // processFtp uploads; this must finish before the worker starts, and a failed
                // backup starts no upload. If an upload is still running, this tick only
                // refreshes the zip and starts no new upload.
                if (Backup("", "Yedek") && !backgroundWorker_Upload.IsBusy)//Online Sql yedek
                    backgroundWorker_Upload.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Same steps as timer_Upload_Tick, started by hand.
        /// </summary>
        private void button_Yedek_Click(object sender, EventArgs e)
        {
            if (internet_kontrol())
            {
                Klasor_Olustur(Registry_Oku("firmaid"));
                if (Backup("", "Yedek") && !backgroundWorker_Upload.IsBusy)//Online Sql yedek
                    backgroundWorker_Upload.RunWorkerAsync();
            }
        }
    }
}
