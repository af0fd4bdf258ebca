using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using CyriVia;
using JalridorComUtils;
using RalteNex;
using Xunit;

namespace Tests
{
    /// <summary>The jobs that talk to the hub: ping, halted companies, password change, master data.</summary>
    public class HubTests
    {
        /// <summary>
        /// Names come from stubs/sample.env, so the expectations follow whatever sample company it
        /// holds.
        /// </summary>
        private static string Db => FormDriver.Sample("SQL_DB");
        private static string Sql => FormDriver.Sample("SQL_SERVER");

        /// <summary>Stops the hub stand-in by the id in hub.pid (written by tests/run.sh) or starts it
        /// again, writing its id there so that tests/run.sh stops it at exit.</summary>
        private static void Hub(bool running)
        {
            // The hub counts as up when a TCP connect succeeds; a SocketException means down.
            Func<bool> listening = () => { try { new TcpClient("127.0.0.1", 8443).Close(); return true; } catch (SocketException) { return false; } };
            // Returns at once when the hub is already in the wanted state, so Hub(true) in a
            // finally costs nothing if it runs.
            if (listening() == running) return;
            string hub = Path.Combine(FormDriver.Stubs, "hub");
            string pidFile = Path.Combine(hub, "hub.pid");
            if (!running)
            {
                // Plain kill sends SIGTERM to the id last written to hub.pid.
                Process.Start("kill", File.ReadAllText(pidFile).Trim()).WaitForExit();
            }
            else
            {
                // UseShellExecute false starts python3 directly, so the id stored is that of the
                // interpreter running hub_server.py.
                File.WriteAllText(pidFile, Process.Start(new ProcessStartInfo("python3", Path.Combine(hub, "hub_server.py")) { UseShellExecute = false }).Id.ToString());
            }
            // Returns only once the port matches the wanted state, so the next call meets the hub
            // up or down as requested.
            ServiceDriver.WaitFor(listening, running, 20);
        }

        /// <summary>The registered server as the settings file holds it now (a read only: a new
        /// ServiceConfig would also write, upgrading the file, and could lock the service out).</summary>
        private static RegServer Registered(ServiceConfig cfg)
        {
            // Single() fails unless exactly one server is registered, as Configure with one sample
            // server sets up.
            cfg.RefreshConfig();
            return cfg.Servers.Single();
        }

        [Fact]
        public void Ping_answers_while_the_hub_runs_and_a_failing_ping_halts_the_company_until_the_retry_finds_the_hub()
        {
            ServiceDriver.Configure(0, ServiceDriver.SampleServer());
            ServiceConfig settings = new ServiceConfig();
            ServiceDriver.Start();
            try
            {
                // While the hub answers, TestSinglePack returns its argument; with the hub down it
                // returns an empty string.
                Assert.Equal("abc", ServiceDriver.Client().TestSinglePack("abc"));
                Hub(false);
                Assert.Equal("", ServiceDriver.Client().TestSinglePack("abc"));
                // The service sets the halt flag on its own schedule, so it is polled with a limit
                // of 15 rather than read once.
                ServiceDriver.WaitFor(() => Registered(settings).EmpresaParada == 1, true, 15);
                Assert.StartsWith("SinglePackPing", Registered(settings).EmpresaParadaErrorDesc);
                FormDriver.OnUiThread(() =>
                {
                    frmServiceConfig form = new frmServiceConfig();
                    form.Show();
                    // The tick is then invoked by hand, after the last-refresh time is reset to
                    // its earliest value.
                    typeof(frmServiceConfig).GetField("mLastListRefresh", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, DateTime.MinValue);
                    FormDriver.Invoke(form, "tmrServiceRefresh_Tick");
                    eListView lvw = FormDriver.Get<eListView>(form, "lvwServers");
                    // A halted company's row shows Coral and carries the ping error in its
                    // EmpresaParadaErrorDesc column.
                    Assert.Equal(System.Drawing.Color.Coral, lvw.Items[0].BackColor);
                    Assert.StartsWith("SinglePackPing", lvw.getColumnValue(0, "EmpresaParadaErrorDesc", false).ToString());
                    form.Close();
                });
                Hub(true);
                // The limit is 120 here because clearing the halt waits on the service's retry
                // reaching the hub again.
                ServiceDriver.WaitFor(() => Registered(settings).EmpresaParada == 0, true, 120);
                Assert.Equal("abc", ServiceDriver.Client().TestSinglePack("abc"));
            }
            finally
            {
                // Restores the hub even after a failed assertion, so later tests find it
                // listening.
                Hub(true);
                ServiceDriver.Stop();
            }
        }

        [Fact]
        public void ChangePwd_keeps_the_new_password_when_the_hub_accepts_it_and_changes_nothing_when_refused()
        {
            // Reads MVO_Password from MVO_Config and decrypts it with MainMod.bEnc.
            string stored() => new CSSL().Decrypt(ServiceDriver.Scalar("Select MVO_Password from MVO_Config").ToString(), MainMod.bEnc);
            string original = FormDriver.Sample("MVO_PASSWORD");
            ServiceDriver.Configure(0, ServiceDriver.SampleServer());
            ServiceDriver.Start();
            try
            {
                // A change for a database other than the sample one is refused.
                Assert.False(ServiceDriver.Client().ChangePwd(Sql, "FARM0099", "Nova#2"));
                Assert.True(ServiceDriver.Client().ChangePwd(Sql, Db, "Nova#2"));
                Assert.Equal("Nova#2", stored());
                // The hub now knows only the new password: changing back works only if it is sent.
                Assert.True(ServiceDriver.Client().ChangePwd(Sql, Db, original));
                Assert.Equal(original, stored());
                Assert.True(ServiceDriver.Client().ChangePwd(Sql, Db, "Nova#2"));
                Hub(false);
                Hub(true);
                // The restarted hub is back at the original password, which the service no longer sends.
                Assert.False(ServiceDriver.Client().ChangePwd(Sql, Db, "Outra#3"));
                // The refused change leaves the last accepted password stored.
                Assert.Equal("Nova#2", stored());
            }
            finally
            {
                ServiceDriver.Stop();
                // Writes the original password back encrypted once the service is stopped, so
                // later tests start from the sample value.
                ServiceDriver.Scalar($"Update MVO_Config Set MVO_Password='{new CSSL().Encrypt(original, MainMod.bEnc)}'");
            }
        }

        [Fact]
        public void DownloadMasterData_answers_true_only_for_a_product_the_hub_knows()
        {
            ServiceDriver.Configure(0, ServiceDriver.SampleServer());
            ServiceDriver.Start();
            try
            {
                Assert.True(ServiceDriver.Client().DownloadMasterData("localhost", Sql, Db, "GTIN", "05601234567897"));
                Assert.True(ServiceDriver.Client().DownloadMasterData("localhost", Sql, Db, "PPN", "111234567842"));
                // An unknown code, or the same code under another database, answers false.
                Assert.False(ServiceDriver.Client().DownloadMasterData("localhost", Sql, Db, "GTIN", "05600000000000"));
                Assert.False(ServiceDriver.Client().DownloadMasterData("localhost", Sql, "FARM0099", "GTIN", "05601234567897"));
            }
            finally { ServiceDriver.Stop(); }
        }
    }
}
