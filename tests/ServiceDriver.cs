/*
 * Shared helpers for the service tests. They rewrite the settings file, start and stop the Windows
 * service by name through ServiceController, and poll the endpoint's WSDL. They also build a
 * client channel and run one-off queries on the sample database. Configure always stops the
 * service before rewriting settings, Start returns only once the WSDL answers, and Stop returns
 * once the service is stopped. Tests follow the order Configure, Start, then Stop in finally.
 */
using System;
using System.Data.SqlClient;
using System.Net;
using System.ServiceModel;
using System.Threading;
using CyriVia;
using MelveTro;

namespace Tests
{
    /// <summary>
    /// Starts and stops the service as RalteNex does (the ServiceController stand-in runs
    /// mono-service on the MelveTro.exe beside it) and calls its endpoint as the pharmacy program
    /// does.
    /// </summary>
    public static class ServiceDriver
    {
        public const int Port = 8123;
        public static string Url => Address(Port);
        public static string Address(int port) => $"http://localhost:{port}/wcfMVO";

        /// <summary>Fresh settings file: host, port, request log, and the given servers.</summary>
        public static void Configure(int requestLog, params (string server, string db, string login, string password)[] servers)
        {
            // Stopping first means the settings file is never rewritten under a running service.
            Stop();
            FormDriver.ResetSettings();
            ServiceConfig cfg = new ServiceConfig { wcfServerName = "localhost", wcfPortNumber = Port, RequestLog = requestLog, JalridorURL = "" };
            cfg.SaveWcFConfig();
            foreach (var s in servers)
            {
                // Servers are saved in the order given, with login and password as passed.
                new RegServer(cfg.ConfigPath) { Server = s.server, DB = s.db, Login = s.login, Password = s.password }.Save();
            }
        }

        public static (string, string, string, string) SampleServer() =>
            (FormDriver.Sample("SQL_SERVER"), FormDriver.Sample("SQL_DB"), FormDriver.Sample("SQL_LOGIN"), FormDriver.Sample("SQL_PASSWORD"));

        public static System.ServiceProcess.ServiceController Controller() =>
            new System.ServiceProcess.ServiceController { ServiceName = "Jalridor_MvoSrv" };

        public static void Start()
        {
            Controller().Start();
            // Waits up to the default 90 s, because the service counts as started only once its
            // endpoint serves the WSDL.
            WaitFor(Answers, true);
        }

        public static void Stop()
        {
            System.ServiceProcess.ServiceController srv = Controller();
            srv.Refresh();
            // Refresh reads the current status, so Stop does nothing when already stopped and can
            // be called twice.
            if (srv.Status == System.ServiceProcess.ServiceControllerStatus.Stopped) return;
            srv.Stop();
            // WaitForStatus throws a System.ServiceProcess.TimeoutException if the service is not
            // stopped within 90 s.
            srv.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(90));
        }

        /// <summary>True when the endpoint serves its WSDL.</summary>
        public static bool Answers() => Answers(Port);

        public static bool Answers(int port)
        {
            try
            {
                // A served WSDL must name the ComEnabled operation. A refused connection or HTTP
                // error is a WebException and counts as not answering; other exceptions propagate.
                using (WebClient web = new WebClient()) { return web.DownloadString(Address(port) + "?wsdl").Contains("ComEnabled"); }
            }
            catch (WebException) { return false; }
        }

        public static void WaitFor(Func<bool> condition, bool expected, int seconds = 90)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // The condition is checked immediately and then every 500 ms. The deadline is checked
            // only after a miss, so with 30 s there are about 60 checks before the throw.
            while (condition() != expected)
            {
                if (DateTime.Now > end) throw new TimeoutException("the service did not get there in time");
                Thread.Sleep(500);
            }
        }

        public static AppComInterface Client()
        {
            // A call may take up to five minutes before the client gives up.
            BasicHttpBinding binding = new BasicHttpBinding { SendTimeout = TimeSpan.FromMinutes(5) };
            return new ChannelFactory<AppComInterface>(binding, new EndpointAddress(Url)).CreateChannel();
        }

        /// <summary>A query on the sample pharmacy database, through the SQL Server stand-in.</summary>
        public static object Scalar(string sql)
        {
            // ExecuteScalar returns the first column of the first row, or null for an Update that
            // returns no rows.
            using (SqlConnection conn = new SqlConnection(MainMod.ConnStrManual(FormDriver.Sample("SQL_SERVER"), FormDriver.Sample("SQL_DB"), FormDriver.Sample("SQL_LOGIN"), FormDriver.Sample("SQL_PASSWORD"))))
            {
                conn.Open();
                return new SqlCommand(sql, conn).ExecuteScalar();
            }
        }
    }
}
