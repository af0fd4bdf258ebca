/*
 * Tests of the service's startup update check against a local Python HTTP server started per test.
 * The server announces a version and a parent requirement. Depending on the announcement, the
 * service asks for versions only, downloads the installer into ConfigDir/ServiceUpdate and keeps
 * running, or downloads it, closes the settings window through the exit file, launches the updater
 * and stops. Configure removes the installer folder and the updater log first, so their presence
 * proves the current run. The server's printed lines show which operations were requested.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using CyriVia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The service's automatic update (M8) from its start, against the update-service stand-in
    /// (stubs/update/update_server.py), with the sample company at WEGA version 4.5.510.
    /// </summary>
    public class UpdateTests
    {
        private static string Bin => AppDomain.CurrentDomain.BaseDirectory;
        private static string Installer => Path.Combine(FormDriver.ConfigDir, "ServiceUpdate", "SetupMVOService-Silent.exe");
        /// <summary>
        /// The updater's log goes in the temp folder, and its appearance shows that the updater was
        /// started.
        /// </summary>
        private static string UpdaterLog => Path.Combine(Path.GetTempPath(), "WebServiceUpdater.log");

        /// <summary>Sample company, update URL of the stand-in, nothing downloaded or started yet.</summary>
        private static void Configure()
        {
            ServiceDriver.Configure(0, ServiceDriver.SampleServer());
            // The update URL points at port 8099, where UpdateServer listens.
            ServiceConfig cfg = new ServiceConfig { JalridorURL = "http://localhost:8099/downloads" };
            cfg.SaveWcFConfig();
            if (Directory.Exists(Path.GetDirectoryName(Installer))) Directory.Delete(Path.GetDirectoryName(Installer), true);
            // File.Delete does not throw when the log is absent.
            File.Delete(UpdaterLog);
        }

        /// <summary>The update-service stand-in announcing the given version; Requests holds what it answered.</summary>
        private sealed class UpdateServer : IDisposable
        {
            private readonly Process mProc;
            public readonly StringBuilder Requests = new StringBuilder();

            public UpdateServer(string version, string parent)
            {
                // -u keeps Python's output unbuffered so each request line arrives as printed.
                mProc = new Process { StartInfo = new ProcessStartInfo("python3", $"-u \"{Path.Combine(FormDriver.Stubs, "update", "update_server.py")}\" -v --version {version} --parent \"{parent}\"") { UseShellExecute = false, RedirectStandardOutput = true } };
                // The handler runs on a thread-pool thread, hence the lock that Asked shares. The
                // final null line at end of stream adds an empty line.
                mProc.OutputDataReceived += (s, e) => { lock (Requests) Requests.AppendLine(e.Data); };
                mProc.Start();
                mProc.BeginOutputReadLine();
                // Returns only once the installer can be downloaded, waiting up to 10 s, so the
                // service never queries a server that is not yet listening.
                ServiceDriver.WaitFor(() => { try { new WebClient().DownloadData("http://localhost:8099/downloads/SetupMVOService-Silent.exe"); return true; } catch (WebException) { return false; } }, true, 10);
            }

            /// <summary>
            /// A plain substring search over every line printed so far.
            /// </summary>
            public bool Asked(string operation) { lock (Requests) return Requests.ToString().Contains(operation); }

            /// <summary>
            /// Waiting for the exit frees port 8099 before the next UpdateServer starts.
            /// </summary>
            public void Dispose() { mProc.Kill(); mProc.WaitForExit(); }
        }

        [Fact]
        public void A_newer_version_is_downloaded_RalteNex_closes_WebServiceUpdater_starts_and_the_service_stops()
        {
            Configure();
            string exitFile = Path.Combine(FormDriver.ConfigDir, MainMod.SCMExitFileName);
            // The announced version is above the one in the second test, which downloads nothing,
            // and the company meets the parent requirement.
            using (new UpdateServer("20991231", "WEGA:4.5.510|"))
            using (Process ralteNex = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Bin, "RalteNex.exe")}\"") { UseShellExecute = false }))
            {
                try
                {
                    // RalteNex deletes a leftover exit file as it opens: once it is gone, its exit-file timer runs.
                    File.Create(exitFile).Close();
                    // Allows 30 s for the settings program to open and delete the file.
                    ServiceDriver.WaitFor(() => File.Exists(exitFile), false, 30);
                    // Start() is not used because it waits for the WSDL, while here the service is
                    // expected to stop on its own.
                    ServiceDriver.Controller().Start();
                    ServiceDriver.WaitFor(() => File.Exists(UpdaterLog), true);
                    Assert.True(ralteNex.HasExited);
                    // The updater logs the service name, the installer path and two further
                    // fields, all separated by '|'.
                    Assert.Equal($"Jalridor_MvoSrv|{FormDriver.ConfigDir}\\ServiceUpdate\\SetupMVOService-Silent.exe|30|3", File.ReadAllText(UpdaterLog).Trim());
                    // The downloaded installer must match the served file byte for byte.
                    Assert.Equal(File.ReadAllBytes(Path.Combine(FormDriver.Stubs, "update", "SetupMVOService-Silent.exe")), File.ReadAllBytes(Installer));
                    ServiceDriver.Controller().WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                    Assert.False(ServiceDriver.Answers());
                }
                finally
                {
                    // Killed only if the exit file failed to close it, so no window outlives the
                    // test.
                    if (!ralteNex.HasExited) ralteNex.Kill();
                    ServiceDriver.Stop();
                }
            }
        }

        [Fact]
        public void The_same_version_downloads_nothing_and_a_company_below_the_WEGA_version_keeps_the_service_running()
        {
            Configure();
            // The same version as the installed service: the service should ask for versions and
            // go no further.
            using (UpdateServer update = new UpdateServer("20231023", "WEGA:4.5.510|"))
            {
                ServiceDriver.Start();
                try
                {
                    ServiceDriver.WaitFor(() => update.Asked("GetServiceVersions"), true, 30);
                    // Three seconds of grace so that a GetFileDateTime request, if one were
                    // coming, would already appear.
                    Thread.Sleep(3000);
                    Assert.False(update.Asked("GetFileDateTime"));
                    Assert.False(File.Exists(Installer));
                    Assert.True(ServiceDriver.Answers());
                }
                finally { ServiceDriver.Stop(); }
            }
            // 4.5.510 is below 4.10.0: the parts compare as numbers.
            using (UpdateServer update = new UpdateServer("20991231", "WEGA:4.10.0|"))
            {
                ServiceDriver.Start();
                try
                {
                    // The newer installer is still downloaded, but with the company below 4.10.0
                    // no updater is launched and the endpoint keeps answering.
                    ServiceDriver.WaitFor(() => File.Exists(Installer), true, 30);
                    Thread.Sleep(3000);
                    Assert.True(ServiceDriver.Answers());
                    Assert.False(File.Exists(UpdaterLog));
                }
                finally { ServiceDriver.Stop(); }
            }
        }
    }
}
