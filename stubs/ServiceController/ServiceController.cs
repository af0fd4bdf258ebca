// Stand-in for the Windows Service Control Manager's System.ServiceProcess.ServiceController,
// compiled into RalteNex only: under Mono on Linux the real class throws NotImplementedException.
// It drives the service the way mono-service runs it: the service program MelveTro.exe lies
// beside RalteNex.exe, its lock file <temp>/<ServiceName>.lock holds the process id, Start runs
// `mono-service -l:LOCK -n:NAME MelveTro.exe` and Stop sends SIGTERM, which runs OnStop.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4
    }

    public class ServiceController : Component
    {
        private Process mStarted;
        private bool mStopRequested;

        public string ServiceName { get; set; } = "";

        public ServiceControllerStatus Status { get; private set; } = ServiceControllerStatus.Stopped;

        public string LockFile { get => Path.Combine(Path.GetTempPath(), ServiceName + ".lock"); }

        private int RunningPid()
        {
            try
            {
                int pid = int.Parse(File.ReadAllText(LockFile).Trim());
                return Directory.Exists("/proc/" + pid) ? pid : 0;
            }
            catch { return 0; }
        }

        public void Refresh()
        {
            bool started = mStarted != null && !mStarted.HasExited;
            if (RunningPid() != 0)
            {
                Status = mStopRequested ? ServiceControllerStatus.StopPending : ServiceControllerStatus.Running;
            }
            else
            {
                mStopRequested = false;
                Status = started ? ServiceControllerStatus.StartPending : ServiceControllerStatus.Stopped;
            }
        }

        public void Start()
        {
            if (RunningPid() != 0)
            {
                throw new InvalidOperationException(string.Format("O serviço {0} já está a correr.", ServiceName));
            }
            // A lock file left by a service that died keeps mono-service from starting.
            File.Delete(LockFile);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MelveTro.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono-service", string.Format("-l:\"{0}\" -n:{1} \"{2}\"", LockFile, ServiceName, exe));
            psi.UseShellExecute = false;
            psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            mStarted = Process.Start(psi);
            Status = ServiceControllerStatus.StartPending;
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.Now + timeout;
            for (Refresh(); Status != desiredStatus; Refresh())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException(string.Format("O serviço {0} não chegou ao estado {1} a tempo.", ServiceName, desiredStatus));
                }
                System.Threading.Thread.Sleep(250);
            }
        }

        public void Stop()
        {
            int pid = RunningPid();
            if (pid == 0)
            {
                throw new InvalidOperationException(string.Format("O serviço {0} não está a correr.", ServiceName));
            }
            Process.Start("kill", "-TERM " + pid).WaitForExit();
            mStopRequested = true;
            Status = ServiceControllerStatus.StopPending;
        }
    }
}
