/*
 * Runs as a Windows service, or under mono-service, with three jobs: it keeps the registered
 * companies in step with the service configuration, hosts a WCF endpoint over basic HTTP for
 * AppComInterface, and checks a remote web service for a newer installer. OnStart builds mCfg and
 * runs RefreshConfig, which fills StaticMembers.Empresas from mCfg.Servers. It then starts a
 * one-second timer that writes each company's halted state back through mCfg, and that timer arms
 * a one-shot retry of RefreshConfig while a communication error is flagged. When an update URL is
 * configured, a check runs once on a pool thread and then on a 60-second timer; a successful check
 * launches an updater and stops this service. mCfg and StaticMembers.Empresas are used from all
 * these timer and pool threads.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceProcess;
using System.Timers;

namespace MelveTro
{
    // O nome da classe difere do namespace MelveTro, senão MelveTro.vN_ws... deixaria de resolver.
    public class MelveTroService : ServiceBase
    {
        private Timer tmrConfig;
        /// <summary>
        /// One-second timer started in OnStart; each tick runs tmrVerSePara_Elapsed.
        /// </summary>
        private Timer tmrVerSePara = null;
        /// <summary>
        /// Null means no retry is pending: tmrVerSePara_Elapsed creates it only when null, and
        /// tmrRetry_Check disposes it and sets it back to null.
        /// </summary>
        private System.Threading.Timer tmrRetry = null;
        private DateTime lastRefresh;
        /// <summary>
        /// Service configuration shared by every method here: server list, WCF host name and port,
        /// update URL, config directory, and the store for each company's halted state.
        /// </summary>
        private CyriVia.ServiceConfig mCfg;
        private ServiceHost wcfHost;
        /// <summary>
        /// Created only when an update URL is configured, so it can stay null; OnStop checks for
        /// that.
        /// </summary>
        private Timer tmrUpdate;
        private System.ComponentModel.IContainer components = null;

        public MelveTroService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // mCfg has to exist before RefreshConfig, which reads mCfg.Servers to build
            // StaticMembers.Empresas.
            mCfg = new CyriVia.ServiceConfig();
            RefreshConfig();

            // Clears the halted flag and its description for every configured server and database
            // at start; mCfg.RefreshConfig afterwards reloads the configuration with the cleared
            // state.
            foreach (CyriVia.RegServer reg in mCfg.Servers)
            {
                mCfg.SetEmpresaParada(reg.Server, reg.DB, false, "");
            }
            mCfg.RefreshConfig();
            
            this.tmrConfig = new Timer(1000 * 36);
            this.tmrConfig.Elapsed += new ElapsedEventHandler(tmrConfig_Elapsed);

            // Started before the WCF host opens, so halted states are written back every second
            // from the beginning.
            this.tmrVerSePara = new Timer(1000 * 1);
            this.tmrVerSePara.Elapsed += new ElapsedEventHandler(tmrVerSePara_Elapsed);
            this.tmrVerSePara.Start();
            
            // The base address is http, then the configured host name and port, then the path
            // wcfMVO; the endpoint added below uses an empty relative address, so it answers at
            // this base address.
            string strBaseAddress = string.Format("http://{0}:{1}/wcfMVO", mCfg.wcfServerName, mCfg.wcfPortNumber.ToString());
            wcfHost = new ServiceHost(typeof(AppCom), new Uri(strBaseAddress));
            
            wcfHost.Description.Namespace = "http://pt.jalridor.mvo";
            wcfHost.CloseTimeout = TimeSpan.FromMinutes(30);
            wcfHost.OpenTimeout = TimeSpan.FromMinutes(30);
            
            // Lets clients fetch the service metadata with an HTTP GET on the base address.
            ServiceMetadataBehavior smd = new ServiceMetadataBehavior();
            smd.HttpGetEnabled = true;
            wcfHost.Description.Behaviors.Add(smd);

            BasicHttpBinding bhb = new BasicHttpBinding();
            // Every reader quota is raised to its maximum so that long strings, large arrays and
            // deeply nested messages are not rejected while being read.
            System.Xml.XmlDictionaryReaderQuotas xrq = new System.Xml.XmlDictionaryReaderQuotas();
            xrq.MaxStringContentLength = int.MaxValue;
            xrq.MaxArrayLength = int.MaxValue;
            xrq.MaxBytesPerRead = int.MaxValue;
            xrq.MaxDepth = int.MaxValue;
            xrq.MaxNameTableCharCount = int.MaxValue;

            // GetProperty returns null when the property doesn't exist, and SetValue on that null
            // throws, which ends OnStart before the host opens.
            bhb.GetType().GetProperty("ReaderQuotas").SetValue(bhb, xrq, null);    // fica disponivel apartir do .net 3.5sp1 (vista) e 3.0sp2 (XP)
            // In Buffered mode WCF requires MaxBufferSize to equal MaxReceivedMessageSize;
            // int.MaxValue for both meets that.
            bhb.MaxBufferSize = int.MaxValue;
            bhb.MaxReceivedMessageSize = int.MaxValue;
            bhb.MaxBufferPoolSize = long.MaxValue;
            bhb.SendTimeout = TimeSpan.FromMinutes(30);
            bhb.ReceiveTimeout = TimeSpan.FromMinutes(30);
            bhb.OpenTimeout = TimeSpan.FromMinutes(30);
            bhb.TransferMode = TransferMode.Buffered;
            bhb.Namespace = "http://pt.jalridor.mvo";
            bhb.CloseTimeout = TimeSpan.FromMinutes(30);

            wcfHost.AddServiceEndpoint(typeof(AppComInterface), bhb, "");
            try
            {
                // ServiceHost puts a ServiceBehaviorAttribute among the behaviors when it is
                // constructed; editing it before Open gives one AppCom instance per call, allows
                // concurrent calls and returns exception details in faults.
                for (int i = 0; i < wcfHost.Description.Behaviors.Count; i++)
                {
                    if (wcfHost.Description.Behaviors[i].GetType() == typeof(ServiceBehaviorAttribute))
                    {
                        ServiceBehaviorAttribute sba = (ServiceBehaviorAttribute)wcfHost.Description.Behaviors[i];
                        sba.ConcurrencyMode = ConcurrencyMode.Multiple;
                        sba.InstanceContextMode = InstanceContextMode.PerCall;
                        sba.IncludeExceptionDetailInFaults = true;
                        sba.Namespace = "http://pt.jalridor.mvo";
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here is only logged; the host still opens with whatever behavior
                // settings it had.
                CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "openWCFHost", "HostConcurrencyMode", System.Diagnostics.EventLogEntryType.Error);
            }
            wcfHost.Faulted += new EventHandler(WcfHost_Faulted);
            wcfHost.UnknownMessageReceived += new EventHandler<UnknownMessageReceivedEventArgs>(wcfHost_UnknownMessageReceived);
            // If Open throws, the exception leaves OnStart, so the update check below is never set
            // up.
            wcfHost.Open();

            if (mCfg.JalridorURL.Trim().Length > 0)
            {
                // The timer is not started here: the first check on the pool thread starts it on
                // its way out, so each interval is counted from the end of the previous check.
                tmrUpdate = new Timer();
                tmrUpdate.AutoReset = true;
                tmrUpdate.Interval = 1000 * 60;
                tmrUpdate.Elapsed += new ElapsedEventHandler(tmrUpdate_Elapsed);
                // A primeira verificação corre numa thread do pool: o arranque não espera pela rede nem pelo download.
                System.Threading.ThreadPool.QueueUserWorkItem(s => tmrUpdate_Elapsed(null, null));
            }
        }

        /// <summary>
        /// Does one update check. It reads the latest version from the update web service and
        /// downloads the installer if the local copy is missing or older. It then checks that the
        /// lowest database version meets the required minimum, asks the running companion process
        /// to exit, launches WebServiceUpdater.exe and stops the service. Every path that does not
        /// stop the service ends with tmrUpdate.Start(), so the check repeats.
        /// </summary>
        private void tmrUpdate_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Stops the timer for the duration of the check, so a slow download can't overlap
                // the next tick.
                tmrUpdate.Stop();
            }
            catch { }
            try
            {
                // Removes the exit signal file that is created further down, so it exists only
                // while an update is about to be installed.
                System.IO.File.Delete(String.Format(@"{0}\{1}", mCfg.GetConfigDir(), CyriVia.MainMod.SCMExitFileName));
            }
            catch { }
            CyriVia.wsActualizacoes.ActualizacoesSoapClient actualizacoesClient = CyriVia.MainMod.BuildWsJalridorActualizacoesClient();

            string strInstallFile = "SetupMVOService-Silent.exe";
            // The installer is kept in ServiceUpdate under the config directory and reused across
            // checks while it stays current.
            string tmpFolder = String.Format(@"{0}\ServiceUpdate", mCfg.GetConfigDir());
            if (!System.IO.Directory.Exists(tmpFolder))
                System.IO.Directory.CreateDirectory(tmpFolder);
            string fileName = String.Format(@"{0}\{1}", tmpFolder, strInstallFile);

            string remoteDate = "";
            string remoteVersion = "";
            string remoteParentMinVersion = "";
            try
            {
                // Takes only the first row. With no rows both values stay empty, and an empty
                // remoteVersion never sorts after the local version, so no update happens.
                System.Data.DataTable resVersion = actualizacoesClient.GetServiceVersions(142536, "MelveTro");
                if (resVersion.Rows.Count > 0)
                {
                    remoteVersion = resVersion.Rows[0]["ServiceVersion"].ToString();
                    remoteParentMinVersion = resVersion.Rows[0]["ParentMinVersion"].ToString();
                }
            }
            catch (Exception ex)
            {
                CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "Update", "GetServiceVersion", System.Diagnostics.EventLogEntryType.Error);

                tmrUpdate.Start();
                return;
            }

            string strWegaVersion = "";
            // ParentMinVersion is a '|' separated list of name:version entries. For example
            // "x:2.0|WEG:4.5.510" yields strWegaVersion "4.5.510", because the lowercased entry
            // starts with "weg" and has a ':'. If several entries match, the last one wins.
            string[] parentArray = remoteParentMinVersion.Split(new char[] {'|'}, StringSplitOptions.RemoveEmptyEntries);
            //buscar versão mínima exigida para a aplicação WEGA
            try
            {
                for (int i = 0; i < parentArray.Length; i++)
                {
                    if (parentArray[i].ToLower().StartsWith("weg") && parentArray[i].Contains(":"))
                        strWegaVersion = parentArray[i].Substring(parentArray[i].IndexOf(":") + 1);
                }
            }
            catch (Exception ex)
            {
                CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "Update", "ParseParentVersion", System.Diagnostics.EventLogEntryType.Error);

                tmrUpdate.Start();
                return;
            }
            CyriVia.ServerVersion sv = new CyriVia.ServerVersion();
            string tmpVersion = sv.ServiceVersion();
            // Compares the version strings as culture-sensitive text rather than as numbers; only
            // a remote string that sorts after the local one goes on to an update.
            if (tmpVersion.CompareTo(remoteVersion) < 0)
            {
                try
                {
                    // The remote date is kept as text and compared as text with the local file's
                    // date below.
                    remoteDate = actualizacoesClient.GetFileDateTime(142536, strInstallFile);
                }
                catch (Exception ex)
                {
                    CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "Update", "GetServiceVersion", System.Diagnostics.EventLogEntryType.Error);

                    tmrUpdate.Start();
                    return;
                }

                bool downloadFile = false;
                if (!System.IO.File.Exists(fileName))
                    downloadFile = true;
                else
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
                    // Formats the file's UTC write time as yyyy-MM-ddTHH:mm:ss. The placeholders
                    // stop ':' from being replaced by the culture's time separator, and they are
                    // swapped back on the next lines.
                    string fileDate = fi.LastWriteTimeUtc.ToString("yyyy<@>MM<@>ddTHH<#>mm<#>ss");
                    fileDate = fileDate.Replace("<@>", "-");
                    fileDate = fileDate.Replace("<#>", ":");
                    // When remoteDate uses the same fixed-width layout, text order matches time
                    // order, so a local file older than the remote date is downloaded again.
                    if (fileDate.CompareTo(remoteDate) < 0)
                        downloadFile = true;
                }

                if (downloadFile)
                {
                    try
                    {
                        if (System.IO.File.Exists(fileName))
                        {
                            try
                            {
                                // If the old installer can't be deleted, the check gives up and
                                // the timer retries later.
                                System.IO.File.Delete(fileName);
                            }
                            catch
                            {
                                tmrUpdate.Start();
                                return;
                            }
                        }
                        string remoteUpdateFile = String.Format(@"{0}/{1}", mCfg.JalridorURL, strInstallFile);

                        System.Net.WebClient webClient = new System.Net.WebClient();
                        // The download URL is the configured update URL, a '/', and the installer
                        // file name.
                        webClient.DownloadFile(remoteUpdateFile, fileName);
                        if (System.IO.File.Exists(fileName))
                        {
                            DateTime fileCreationTime;
                            if (DateTime.TryParse(remoteDate, out fileCreationTime))
                            {
                                // Stamps the local copy with the remote time, so the next check
                                // finds it current and skips the download.
                                System.IO.File.SetLastWriteTimeUtc(fileName, fileCreationTime);
                            }
                        }
                        else
                        {
                            tmrUpdate.Start();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "Update", "DownloadFile", System.Diagnostics.EventLogEntryType.Error);

                        tmrUpdate.Start();
                        return;
                    }
                }
                //verficar se já pode atualizar a aplicação WEGA (há alguma base de dados que a versão da WEGA é < a versão mínima exigida)  
                string actualVersion = "";
                bool updateRunning = false;
                bool canUpdateWega = false;
                // Sob o Mono o ServiceHost deixa uma TransactionScope aberta na thread que o abre (a do
                // OnStart): as ligações abertas aqui ficam fora dela.
                using (new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
                foreach (CyriVia.RegServer rs in mCfg.Servers)
                {
                    // Opens each configured database in turn and reads Versao. actualVersion ends
                    // up as the lowest version found; databases that fail to answer are skipped by
                    // the empty catch.
                    System.Data.SqlClient.SqlConnection tmpCon = new System.Data.SqlClient.SqlConnection(CyriVia.MainMod.ConnStrManual(rs.Server, rs.DB, rs.Login, rs.Password));
                    System.Data.SqlClient.SqlCommand tmpCom = new System.Data.SqlClient.SqlCommand();
                    try
                    {
                        tmpCon.Open();
                        tmpCom.Connection = tmpCon;

                        tmpCom.CommandText = "Select Versao from Actualiza";
                        string dbVersion = tmpCom.ExecuteScalar().ToString();
                        if (dbVersion == null)
                            dbVersion = "";
                        // A 12-character value is read as three 4-character groups; each group
                        // goes through MainMod.drint and the results are joined with dots so that
                        // Version can parse them.
                        if (dbVersion.Length == 12)
                        {
                            string act1 = dbVersion.Substring(0, 4);
                            string act2 = dbVersion.Substring(4, 4);
                            string act3 = dbVersion.Substring(8, 4);
                            dbVersion = string.Format("{0}.{1}.{2}", CyriVia.MainMod.drint(act1).ToString(), CyriVia.MainMod.drint(act2).ToString(), CyriVia.MainMod.drint(act3).ToString());

                            // The first value found is kept as it is, and any later value replaces
                            // it only when it is lower by Version comparison.
                            if (actualVersion.Length == 0)
                                actualVersion = dbVersion;
                            else if (new Version(dbVersion) < new Version(actualVersion))
                                actualVersion = dbVersion;
                        }
                    }
                    catch 
                    {
                        //do nothing
                    }
                    finally
                    {
                        // Runs even when Open or the query throws, so the command and connection
                        // are released for every server.
                        tmpCom.Dispose();
                        if (tmpCon.State == System.Data.ConnectionState.Open)
                            tmpCon.Close();
                        tmpCon.Dispose();
                    }
                }

                // As partes comparam-se como números (4.5.510 < 4.10.0); sem versão mínima pode sempre atualizar.
                Version vWega, vActual;
                // Allowed when no minimum version parses, or when the lowest database version
                // parses and is at least the minimum. For example, databases at 4.5.600 and
                // 4.5.400 against a minimum of 4.5.510 give 4.5.400, which is lower, so the update
                // waits. If no database returned a version and a minimum exists, the update also
                // waits.
                if (!Version.TryParse(strWegaVersion, out vWega) || (Version.TryParse(actualVersion, out vActual) && vActual >= vWega))
                    canUpdateWega = true;
                if (updateRunning)
                    canUpdateWega = false;

                if (canUpdateWega)
                {
                    //terminar a aplicação RalteNex
                    System.Diagnostics.Process[] myProcess = System.Diagnostics.Process.GetProcessesByName("RalteNex");
                    // Under Mono the process carries the runtime's name, so the search falls back
                    // to command lines.
                    if (myProcess.Length == 0)
                        myProcess = ProcessosMono("RalteNex.exe");
                    if (myProcess.Length > 0)
                    {
                        //indicar que é para para de correr
                        try
                        {
                            // Creating this file in the config directory is the signal for the
                            // companion process to exit; only the first matching process is waited
                            // on.
                            System.IO.File.Create(String.Format(@"{0}\{1}", mCfg.GetConfigDir(), CyriVia.MainMod.SCMExitFileName)).Close();
                            // Espera até 60 s que o RalteNex feche (sob o Mono, WaitForExit não espera por um processo que não é filho deste).
                            for (int i = 0; i < 600 && !myProcess[0].HasExited; i++)
                                System.Threading.Thread.Sleep(100);
                        }
                        catch 
                        {
                            tmrUpdate.Start();
                            return;
                        }
                    }

                    try
                    {
                        //carregar na aplicação de atualizaçao
                        string appPath = String.Format(@"{0}\WebServiceUpdater.exe", AppDomain.CurrentDomain.BaseDirectory);
                        // Entre aspas: sob o Mono as barras \ fora de aspas perdem-se na linha de comando.
                        string appParams = String.Format("\"Jalridor_MvoSrv|{0}|{1}|3\"", fileName, 30);
                        // WebServiceUpdater.exe is expected in the service's own base directory.
                        System.Diagnostics.Process.Start(appPath, appParams);
                    }
                    catch (Exception ex)
                    {
                        CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "StartSetup", "Start", System.Diagnostics.EventLogEntryType.Error);

                        tmrUpdate.Start();
                        return;
                    }

                    //terminar este serviço
                    this.Stop();
                    // Sob o mono-service, Stop só chama OnStop e o processo ficaria a correr.
                    if (Type.GetType("Mono.Runtime") != null)
                        Environment.Exit(0);
                    // Returns without restarting tmrUpdate, so no further checks run while the
                    // service shuts down.
                    return;
                }
                // The minimum database version is not met yet, so the check runs again after the
                // next interval.
                tmrUpdate.Start();
            }
            else
            {
                // The local version is not older than the remote one, so the check simply rearms.
                tmrUpdate.Start();
            }
        }

        /// <summary>
        /// Sob o Mono um programa corre como "mono Programa.exe" e o processo tem o nome do mono:
        /// procura-se o programa na linha de comando (/proc/ID/cmdline).
        /// </summary>
        private static System.Diagnostics.Process[] ProcessosMono(string exeName)
        {
            // Returns an empty array when /proc doesn't exist, which is the case on Windows.
            if (!System.IO.Directory.Exists("/proc"))
                return new System.Diagnostics.Process[0];
            return Array.FindAll(System.Diagnostics.Process.GetProcesses(), p =>
            {
                // /proc/ID/cmdline holds the arguments separated by NUL characters; for
                // "mono\0/opt/app/Prog.exe" the file name of the second part matches "Prog.exe".
                // Processes that exit or can't be read count as no match.
                try { return Array.Exists(System.IO.File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0'), a => System.IO.Path.GetFileName(a) == exeName); }
                catch { return false; }
            });
        }

        /// <summary>
        /// Runs every second: it arms the retry timer while MainMod.communicationErrorRetry is set,
        /// then writes every company's halted state to mCfg.
        /// </summary>
        private void tmrVerSePara_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (CyriVia.MainMod.communicationErrorRetry)
            {
                if (tmrRetry == null)
                {
                    tmrRetry = new System.Threading.Timer(new System.Threading.TimerCallback(tmrRetry_Check));
                    // First fires after comRetrySeconds, with the same period after that, but
                    // tmrRetry_Check disables it on its first run.
                    tmrRetry.Change(new TimeSpan(0, 0, CyriVia.MainMod.comRetrySeconds), new TimeSpan(0, 0, CyriVia.MainMod.comRetrySeconds));
                }
            }

            // The state is written whether halted or not: the retry's own write of the cleared
            // state can collide with this timer's (same phase) and be lost.
            // Sobre uma cópia: o RefreshConfig do tmrRetry pode alterar a lista entretanto.
            foreach (cEmpresa emp in StaticMembers.Empresas.ToArray())
            {
                mCfg.SetEmpresaParada(emp.SQLServer, emp.SQLDB, emp.EmpresaParada, emp.EmpresaParadaErrorDesc);
            }
        }

        private void tmrRetry_Check(object stateInfo)
        {
            // Disables further callbacks before the refresh, which may take a while, so the
            // callback doesn't run again on top of it.
            tmrRetry.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            RefreshConfig();
            // Each retry lengthens the next delay by 30 s; if comRetrySeconds is 30, the next
            // retry waits 60 s, then 90 s.
            CyriVia.MainMod.comRetrySeconds += 30;

            tmrRetry.Dispose();
            // Setting it back to null lets tmrVerSePara_Elapsed arm a fresh retry if the error
            // flag is still set.
            tmrRetry = null;
        }

        private void wcfHost_UnknownMessageReceived(object sender, UnknownMessageReceivedEventArgs e)
        {
            CyriVia.MainMod.WriteEventLog(new Exception(e.Message.ToString()), StaticMembers.eventLogKey, "wcfHost_UnknownMessageReceived", "Unknown", System.Diagnostics.EventLogEntryType.Error);
        }

        void WcfHost_Faulted(object sender, EventArgs e)
        {
            CyriVia.MainMod.WriteEventLog(new Exception(e.ToString()), StaticMembers.eventLogKey, "wcfHost_ComunicationFaulted", "Fault", System.Diagnostics.EventLogEntryType.Error);
        }

        void tmrConfig_Elapsed(object sender, ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// Stops the update timer if one was created, then closes the WCF host and ignores any
        /// error from the close.
        /// </summary>
        protected override void OnStop()
        {
            if (tmrUpdate != null)
                if(tmrUpdate.Enabled)
                    tmrUpdate.Stop();

            try
            {
                // Close without a timeout waits up to the host's CloseTimeout, set to 30 minutes
                // in OnStart, for calls in progress.
                wcfHost.Close();
            }
            catch { }
        }

        void StopAllProcesses()
        {
        }

        /// <summary>
        /// Reloads the configuration and brings StaticMembers.Empresas in line with mCfg.Servers by
        /// key. A known company is cleared of any halt, reloaded and resumed; a new company is
        /// added only if LoadParams succeeds; a company whose key is no longer configured is
        /// removed. This runs from OnStart and from the retry timer thread.
        /// </summary>
        public void RefreshConfig()
        {
            StopAllProcesses();
            lastRefresh = DateTime.Now;
            mCfg.RefreshConfig();
            // ----------------------- Empresas
            //gestão de empresas registadas no ini; indicadas no ini e não registadas na BD -> Registo na BD;
            if (StaticMembers.Empresas == null)
                StaticMembers.Empresas = new List<cEmpresa>();

            foreach (CyriVia.RegServer sr in mCfg.Servers)
            { // sr.Key=sc.EmpresaID
                bool foundReg = false;
                foreach (cEmpresa emp in StaticMembers.Empresas)
                {
                    if (emp.KeyEmpresa.Equals(sr.Key))
                    {
                        // The halt is remembered before it is cleared, so clients are reset after
                        // the reload.
                        bool wasParada = emp.EmpresaParada;
                        if (emp.EmpresaParada)
                        {
                            mCfg.SetEmpresaParada(emp.SQLServer, emp.SQLDB, false, "");
                            emp.EmpresaParada = false;
                            emp.EmpresaParadaErrorDesc = "";
                        }
                        // On failure the company is removed and break leaves only the inner loop
                        // with foundReg still false, so the block below builds a new cEmpresa for
                        // the same server and tries LoadParams again.
                        if (!emp.LoadParams(false, sr.Server, sr.Login, sr.Password, sr.DB, mCfg.RequestLog))
                        { //remove de "Empresas" e não dá seguimento ao processamento das restantes Empresas
                            StaticMembers.Empresas.Remove(emp);
                            break;
                        }
                        if (wasParada)
                        {
                            // A company that was halted gets its clients reset and a ping before
                            // its requests resume.
                            emp.ResetClients();
                            emp.SinglePackPing();
                        }
                        foundReg = true;
                        emp.ResumePedidos();
                        break;
                    }
                }
                if (!foundReg)
                {
                    cEmpresa emp = new cEmpresa();
                    if (emp.LoadParams(false, sr.Server, sr.Login, sr.Password, sr.DB, mCfg.RequestLog))
                    {
                        StaticMembers.Empresas.Add(emp);
                        emp.ResumePedidos();
                    }
                }
            }
            // remoção de eventuais empresas nao registadas no ini
            for (int i = (StaticMembers.Empresas.Count - 1); i >= 0; i--)
            {
                cEmpresa emp = StaticMembers.Empresas[i];
                bool bRemover = true;
                foreach (CyriVia.RegServer sc in mCfg.Servers)
                {
                    if (sc.Key.Equals(emp.KeyEmpresa))
                    {
                        bRemover = false;
                        break;
                    }
                }
                if (bRemover)
                {
                    StaticMembers.Empresas.RemoveAt(i);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the name the service control manager uses for this service; the updater is passed
        /// the same name in its parameters.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "Jalridor_MvoSrv";
        }
    }
}
