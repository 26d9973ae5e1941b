// Stand-in for MySqlBackup.NET, which is not served for MySql.Data: the called members only. The export and the import are
// handed on to Debian's mysqldump and mysql programs, with the server, port, user, password and database of the command's
// connection.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace MySql.Data.MySqlClient
{
    public class ExportInformations
    {
        public int MaxSqlLength { get; set; } = 5 * 1024 * 1024;
    }

    public class MySqlBackup : IDisposable
    {
        MySqlCommand Command;

        public ExportInformations ExportInfo { get; } = new ExportInformations();

        public MySqlBackup(MySqlCommand cmd)
        {
            Command = cmd;
        }

        public void ExportToFile(string path)
        {
            Run("mysqldump", "--net-buffer-length=" + ExportInfo.MaxSqlLength + " --routines --result-file=\"" + path + "\"", null);
        }

        public void ImportFromFile(string path)
        {
            Run("mysql", "", path);
        }

        void Run(string program, string options, string input)
        {
            // An opened connection no longer shows its password in ConnectionString, so the settings it was opened with are read.
            MySqlConnectionStringBuilder s = (MySqlConnectionStringBuilder)typeof(MySqlConnection).GetProperty("Settings", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Command.Connection);
            ProcessStartInfo info = new ProcessStartInfo(program, "--protocol=TCP -h " + s.Server + " -P " + s.Port + " -u " + s.UserID + " --default-character-set=utf8 " + options + " " + s.Database)
            {
                UseShellExecute = false,
                RedirectStandardInput = input != null,
                RedirectStandardError = true,
            };
            info.EnvironmentVariables["MYSQL_PWD"] = s.Password;
            using (Process p = Process.Start(info))
            {
                if (input != null)
                {
                    using (StreamReader r = new StreamReader(input)) p.StandardInput.Write(r.ReadToEnd());
                    p.StandardInput.Close();
                }
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception(program + ": " + error);
            }
        }

        public void Dispose()
        {
        }
    }
}
