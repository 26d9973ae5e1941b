using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

// The service tests' own stand-in (this file is linked into each service test project): a copy of bin/WebStandin.exe
// in a temporary folder with its own state, on the port given, so a stand-in already running (and its state) is left
// alone. It ends with the test host.
static class Standin
{
    // Starts it and waits until it answers; gives back its folder (its log is there).
    public static string Başlat(int port)
    {
        string kaynak = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Standin).Assembly.CodeBase).LocalPath), "../../../../bin"));
        string klasör = Path.Combine(Path.GetTempPath(), "standin-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(klasör);
        foreach (string f in new[] { "WebStandin.exe", "WebStandin.exe.config", "Newtonsoft.Json.dll" })
            File.Copy(Path.Combine(kaynak, f), Path.Combine(klasör, f));
        Process standin = Process.Start(new ProcessStartInfo("mono", "WebStandin.exe " + port + " \"\" WebStandin.state.json \"\"") { WorkingDirectory = klasör, UseShellExecute = false });
        EventHandler bitir = (s, e) => { try { standin.Kill(); standin.WaitForExit(); Directory.Delete(klasör, true); } catch { } };
        AppDomain.CurrentDomain.DomainUnload += bitir;
        AppDomain.CurrentDomain.ProcessExit += bitir;
        for (int i = 0; i < 100; i++)
            try { using (var wc = new WebClient()) wc.DownloadString("http://127.0.0.1:" + port + "/_tester/state"); break; } catch { Thread.Sleep(200); }
        return klasör;
    }

    public static int BoşPort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int p = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return p;
    }
}
