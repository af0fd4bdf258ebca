/*
 * Loads MVO connection and certificate settings from a SQL Server database into cEmpresa, builds a
 * master-data client for the configured version, and logs the SOAP traffic that client exchanges.
 * LoadParams must run first. It stores the SQL credentials and reads endpoints, credentials,
 * version and certificate data from MVO_Config. When needed, it writes the certificate file from
 * the database into the temp folder and adds it to the current user's personal store.
 * InitMasterDataClient then uses mMVOVersao and mMVOCert to build the client and attaches a
 * CustomMessageInspector carrying the same SQL credentials, which writes each request and reply
 * into MVO_RequestLog, the table LoadParams tries to create.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using JalridorComUtils;
using System.Net.Mail;
using CyriVia;


namespace MelveTro
{
    public partial class cEmpresa
    {
        /// <summary>
        /// Builds the master-data client matching mMVOVersao (3, 4 or 5); any other version builds
        /// none. It depends on mMVOVersao and mMVOCert set by LoadParams, and copies mServer, mDB,
        /// mUid, mPwd and mRequestLog into the inspector when the client is created. A client is
        /// only built while its field is null, so later calls reuse it, and a certificate loaded
        /// afterwards does not reach an existing client. Exceptions are swallowed, so the method
        /// never throws; a field assigned before a failure keeps its client.
        /// </summary>
        private void InitMasterDataClient()
        {

            try
            {
                // Sets TLS 1.2 for the whole process through ServicePointManager; a failure here
                // is ignored and client creation still goes ahead.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            } catch { }

            try
            {
                System.ServiceModel.Channels.Binding myBinding = getBinding();
                System.ServiceModel.EndpointAddress myEndpoint = null;

                if (mMVOVersao == 3)
                {
                    if (v3_wsMasterDataClient == null)
                    {
                        myEndpoint = getEndpoint("wsMasterData");
                        // Each version branch uses the same binding and an endpoint built from the
                        // wsMasterData key; only the generated client type differs.
                        v3_wsMasterDataClient = new MelveTro.v3_wsMasterData.MasterDataServicesClient(myBinding, myEndpoint);

                        v3_wsMasterDataClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;

                        // The inspector gets the SQL credentials and log switch as they are now,
                        // so it can open its own connection to write MVO_RequestLog for every
                        // message this client sends or receives.
                        v3_wsMasterDataClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
                else if (mMVOVersao == 4)
                {
                    if (v4_wsMasterDataClient == null)
                    {
                        myEndpoint = getEndpoint("wsMasterData");
                        v4_wsMasterDataClient = new MelveTro.v4_wsMasterData.MasterDataServicesClient(myBinding, myEndpoint);

                        v4_wsMasterDataClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;

                        v4_wsMasterDataClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
                else if (mMVOVersao == 5)
                {
                    if (v5_wsMasterDataClient == null)
                    {
                        myEndpoint = getEndpoint("wsMasterData");
                        v5_wsMasterDataClient = new MelveTro.v5_wsMasterData.MasterDataServicesClient(myBinding, myEndpoint);

                        v5_wsMasterDataClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;

                        v5_wsMasterDataClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
            }

            catch { }
        }

        /// <summary>
        /// Stores the SQL connection details first, because buildConn and the message inspectors
        /// use them. Returns false when the database has MVO control switched off, the certificate
        /// password is empty, or the certificate file cannot be opened. An exception caught by the
        /// outer handler, such as a connection that fails to open, is logged and returns false.
        /// </summary>
        public bool LoadParams(bool stopProcesses, string sqlServer, string sqlUid, string sqlPwd, string sqlDB, int RequestLog)
        {
            // These fields are set before anything can fail, so they keep the new values even when
            // the method returns false further down.
            mServer = sqlServer;
            mUid = sqlUid;
            mPwd = sqlPwd;
            mDB = sqlDB;
            mRequestLog = RequestLog;

            // Starts true and is only cleared by handlers that log and carry on; the early returns
            // give false directly.
            bool b_Return = true;
            if (stopProcesses)
            {
                StopProcesses();
            }

            CSSL cTextCrypt = new CSSL();
            // buildConn and the CSSL constructor run outside the try, so an exception from them
            // reaches the caller instead of being logged here.
            SqlConnection myConn = buildConn();
            try
            {
                myConn.Open();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = myConn;

                // IsNull turns a NULL flag into 0, so an unset flag counts as off; the method then
                // logs a warning and returns false without reading MVO_Config.
                cmd.CommandText = "Select IsNull(AplicaControloMVO,0) as Processa from ParamGeral";
                if (MainMod.drint(cmd.ExecuteScalar()) == 0)
                {
                    MainMod.WriteEventLog(new Exception(String.Format("Base de dados {0} indicada nas configurações mas com indicação de que não aplica controlo MVO nos Parâmetros Gerais.", mDB)), StaticMembers.eventLogKey,
                        "LoadConfig", "", EventLogEntryType.Warning);                 

                    cmd.Dispose();
                    myConn.Close();
                    myConn.Dispose();

                    return false;
                }

                // Clears AlterouConfig on every row of MVO_Config each time the settings are
                // loaded.
                cmd.CommandText = "Update MVO_Config Set AlterouConfig=0";
                cmd.ExecuteNonQuery();

                string certFileLoc = "";
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("Select MVO_EnderecoSingle, MVO_EnderecoBulk, MVO_ClientLoginID, MVO_UserID, MVO_Password, Certificado_Localizacao, ");
                sbSQL.AppendLine(" Certificado_DataValidade, Certificado_NumSerie, Certificado_Password, Certificado_TAN, MVO_EnderecoSupport, MVO_EnderecoMasterData, Versao ");
                sbSQL.AppendLine("from MVO_Config ");
                cmd.CommandText = sbSQL.ToString();
                SqlDataReader dr = cmd.ExecuteReader();

                // Only the first row of MVO_Config is read; with no row, every field keeps its
                // previous value and certFileLoc stays empty, which the default path below
                // handles.
                if (dr.Read())
                {
                    mMvoAddress_SinglePack = dr["MVO_EnderecoSingle"].ToString();
                    mMvoAddress_Bulk = dr["MVO_EnderecoBulk"].ToString();
                    mMvoAddress_MasterDataServices = dr["MVO_EnderecoMasterData"].ToString();
                    mMvoAddress_Support = dr["MVO_EnderecoSupport"].ToString();
                    mMVOClientLoginID = dr["MVO_ClientLoginID"].ToString();
                    mMVOUserID = dr["MVO_UserID"].ToString();
                    // The MVO and certificate passwords are kept encrypted in the table and
                    // decrypted here with CSSL and MainMod.bEnc; mMVOCertPwd is later used to open
                    // the certificate file.
                    mMVOPassword = cTextCrypt.Decrypt(dr["MVO_Password"].ToString(), MainMod.bEnc);
                    mMVOCertDtValidade = dr["Certificado_DataValidade"].ToString();
                    mMVOCertPwd = cTextCrypt.Decrypt(dr["Certificado_Password"].ToString(), MainMod.bEnc);
                    mMVOCertTAN = dr["Certificado_TAN"].ToString();
                    mMVOCertSN = dr["Certificado_NumSerie"].ToString();
                    certFileLoc = dr["Certificado_Localizacao"].ToString();
                    // mMVOVersao chooses which generation of master-data client
                    // InitMasterDataClient builds.
                    mMVOVersao = MainMod.drint(dr["Versao"]);
                }
                dr.Close();


                // Tries to create MVO_RequestLog and its primary key on every load; when the table
                // already exists the statement fails and the empty catch ignores it, so an
                // existing log table is left as it is.
                try
                {
                    StringBuilder sbTable = new StringBuilder();
                    sbTable.AppendLine("Create Table MVO_RequestLog ");
                    sbTable.AppendLine("(NumRegisto numeric(18, 0) identity(1, 1) not null,");
                    sbTable.AppendLine("DataSys datetime null,");
                    sbTable.AppendLine("ID varchar(40) null,");
                    sbTable.AppendLine("RequestResponse smallint null,");
                    sbTable.AppendLine("Message text null)");
                    cmd.CommandText = sbTable.ToString();
                    cmd.ExecuteNonQuery();

                    sbTable = new StringBuilder();
                    sbTable.Append("Alter Table MVO_RequestLog with nocheck Add Constraint PK_MVO_RequestLog Primary Key (NumRegisto)");
                    cmd.CommandText = sbTable.ToString();
                    cmd.ExecuteNonQuery();

                }
                catch { }

                // With no location configured, a path is derived from the database name, e.g. mDB
                // DEMO gives c:\DEMO.p12.
                if (certFileLoc.Length == 0)
                {
                    certFileLoc = String.Format("c:\\{0}.p12", mDB);
                }

                // Only the file name is kept and placed in the temp folder, e.g.
                // D:\certs\empresa.p12 becomes the temp folder path followed by empresa.p12. A
                // location made only of spaces passes the empty check above, fails this one and is
                // used unchanged.
                if (certFileLoc.Trim().Length > 0)
                {
                    string[] fileNameParts = certFileLoc.Split('\\');
                    string tempDir = System.IO.Path.GetTempPath();
                    // Adds a trailing backslash when the temp path lacks one, so the file name is
                    // never joined straight onto the folder name.
                    if (!tempDir.EndsWith("\\")) { tempDir = String.Format("{0}\\", tempDir); }
                    certFileLoc = String.Format("{0}{1}", tempDir, fileNameParts[fileNameParts.Length - 1]);
                }

                // extraiCert means the certificate must be added to the store; extraidoDaBase
                // records that this call has already written the file from the database, so the
                // second extraction below is skipped.
                bool extraiCert = false;
                bool extraidoDaBase = false;
                // An empty serial number means the certificate's details are not yet known, so the
                // file is written from the database and opened to read them, which needs the
                // password.
                if (mMVOCertSN.Trim().Length == 0)
                {
                    if (mMVOCertPwd.Trim().Length == 0)
                    {
                        MainMod.WriteEventLog(new Exception("Password do certificado indisponível"), StaticMembers.eventLogKey,
                           "ExtractCertFromDB", "", EventLogEntryType.Error);
                        cmd.Dispose();
                        myConn.Close();
                        myConn.Dispose();
                        return false;
                    }

                    extraiCert = true;

                    try
                    {
                        try { extraidoDaBase = ExtractCertificateFromDB(cmd, certFileLoc); }
                        catch (Exception ex) { MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "extractCertificateFromDB", "", EventLogEntryType.Error); }

                        System.Security.Cryptography.X509Certificates.X509Certificate2 cert2 = null;

                        try
                        {
                            // Opening the file with the password shows whether file and password
                            // match; a failure logs and returns false, since without the serial
                            // number and expiry the store searches below could not match.
                            cert2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(certFileLoc, mMVOCertPwd);
                            mMVOCertSN = cert2.GetSerialNumberString();
                            // The expiry is formatted yyyy-MM-dd, the same form both store
                            // searches compare NotAfter against.
                            mMVOCertDtValidade = cert2.NotAfter.ToString("yyyy-MM-dd");
                        }
                        catch (Exception ex)
                        {
                            MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "GetCertificatePars", "", EventLogEntryType.Error);
                            cmd.Dispose();
                            myConn.Close();
                            myConn.Dispose();
                            return false;
                        }

                        cmd.Parameters.Clear();
                        // Saves the serial number and expiry to every row of MVO_Config, so later
                        // loads skip this branch and look the certificate up in the store instead.
                        cmd.CommandText = "Update MVO_Config set Certificado_NumSerie=@NumSerie, Certificado_DataValidade=@DtValidade ";
                        cmd.Parameters.Add("@NumSerie", System.Data.SqlDbType.Text).Value = mMVOCertSN;
                        cmd.Parameters.Add("@DtValidade", System.Data.SqlDbType.VarChar, 10).Value = mMVOCertDtValidade;
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "ExtractCertFromDB", "", EventLogEntryType.Error);
                        cmd.Dispose();
                        myConn.Close();
                        myConn.Dispose();
                        return false;
                    }
                }

                // With a known serial number, the current user's personal store is searched first;
                // the file is extracted and added only when no certificate there matches serial
                // number and expiry date while holding a private key.
                if (!extraiCert)
                {
                    System.Security.Cryptography.X509Certificates.X509Store store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);

                    store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);
                    bool jaExisteNaTS = false;

                    foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 c in store.Certificates)
                    {
                        // Without its private key (Mono's store keeps none) the certificate cannot
                        // authenticate, so it is extracted again.
                        if (c.SerialNumber.Equals(mMVOCertSN) && c.NotAfter.ToString("yyyy-MM-dd").Equals(mMVOCertDtValidade) && c.HasPrivateKey)
                        {
                            jaExisteNaTS = true;
                            break;
                        }
                    }
                    store.Close();

                    if (!jaExisteNaTS)
                    {
                        extraiCert = true;
                    }
                }

                // Reached from the empty-serial branch or from a failed store search. The file is
                // written unless this call already wrote it; a failed write logs and clears
                // b_Return but still tries to load whatever file is at certFileLoc.
                if (extraiCert)
                {
                    if (!extraidoDaBase)
                    {
                        try { extraidoDaBase = ExtractCertificateFromDB(cmd, certFileLoc); }
                        catch (Exception ex) { MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "extractCertificateFromDB", "", EventLogEntryType.Error); b_Return = false; }
                    }

                    //adiciona 
                    System.Security.Cryptography.X509Certificates.X509Store store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);

                    store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);

                    // PersistKeySet keeps the imported private key with the certificate placed in
                    // the store instead of removing it when this object is released. An exception
                    // here, such as a missing file or wrong password, falls to the outer handler
                    // and gives false.
                    mMVOCert = new System.Security.Cryptography.X509Certificates.X509Certificate2(certFileLoc, mMVOCertPwd,
                        System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.PersistKeySet);
                    store.Add(mMVOCert);

                    store.Close();
                }

                // When the first store search already found the certificate, no file was loaded,
                // so this loop is the only place this call assigns mMVOCert.
                try
                {
                    System.Security.Cryptography.X509Certificates.X509Store storeGetCert = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);

                    storeGetCert.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);

                    // The certificate handed to the clients is taken from the store when the store
                    // holds its private key; otherwise mMVOCert keeps the one read from the file.
                    foreach (System.Security.Cryptography.X509Certificates.X509Certificate2 c in storeGetCert.Certificates)
                    {
                        if (c.SerialNumber.Equals(mMVOCertSN) && c.NotAfter.ToString("yyyy-MM-dd").Equals(mMVOCertDtValidade) && c.HasPrivateKey)
                        {
                            mMVOCert = c;
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "loadCertificate", "", EventLogEntryType.Error);
                    b_Return = false;
                }

                // Runs only on the normal path; the Dispose below runs on both the normal and the
                // logged-exception paths, while the early returns dispose on their own.
                myConn.Close();

            }
            catch (Exception ex)
            {
                // Any exception not handled inside, such as a failed Open, a failed SQL statement
                // or the file load above, is logged under loadParams and turns the result to
                // false.
                MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "loadParams", "", EventLogEntryType.Error);
                b_Return = false;
            }

            myConn.Dispose();
            return b_Return;
        }

        /// <summary>
        /// Writes the Certificado_Ficheiro column of the first MVO_Config row to certFileName
        /// through MainMod.blobToFile, reusing the caller's command and so replacing its
        /// CommandText. It returns true whenever nothing is thrown, including when the table has no
        /// row and no file is written; exceptions go back to the caller, which logs them.
        /// </summary>
        private bool ExtractCertificateFromDB(SqlCommand cmd, string certFileName)
        {
            try
            {
                cmd.CommandText = "Select Certificado_Ficheiro from MVO_Config";
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    MainMod.blobToFile(dr["Certificado_Ficheiro"], certFileName);
                }
                // The reader is closed because the caller runs further statements on the same
                // connection, which SqlCommand refuses while a reader is still open on it.
                dr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }

        /// <summary>
        /// Turns an array of v3 catalog state reasons into their names in input order, keeping
        /// duplicates, e.g. [EXPIRED, LOCKED] gives ["EXPIRED", "LOCKED"]. Values other than the
        /// twelve listed are left out. A null array throws inside the try and yields an empty
        /// array; an exception part way through returns the names gathered so far.
        /// </summary>
        private string[] v3_CatalogStateArr_IsNulo(v3_wsSinglePack.CatalogStateReason_Type[] input)
        {
            List<string> lista = new List<string>();
            try
            {
                for (int x = 0; x < input.Length; x++)
                {
                    if (input[x].ToString().Trim().Length != 0)
                    {
                        if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.CHECKED_OUT)
                        {
                            lista.Add("CHECKED_OUT");
                        }
                        else if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.DESTROYED)
                        {
                            lista.Add("DESTROYED");
                        }
                        else if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.EXPIRED)
                        {
                            lista.Add("EXPIRED");
                        }
                        else if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.EXPORTED)
                        {
                            lista.Add("EXPORTED");
                        }
                        else if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.FREESAMPLE)
                        {
                            lista.Add("FREESAMPLE");
                        }
                        else if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.LOCKED)
                        {
                            lista.Add("LOCKED");
                        }
                        else if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.RECALLED)
                        {
                            lista.Add("RECALLED");
                        }
                        else if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.SAMPLE)
                        {
                            lista.Add("SAMPLE");
                        }
                        else if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.STOLEN)
                        {
                            lista.Add("STOLEN");
                        }
                        else if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.SUPPLIED)
                        {
                            lista.Add("SUPPLIED");
                        }
                        else if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.UNKNOWN)
                        {
                            lista.Add("UNKNOWN");
                        }
                        else if (input[x] == v3_wsSinglePack.CatalogStateReason_Type.WITHDRAWN)
                        {
                            lista.Add("WITHDRAWN");
                        }
                    }
                }
            }
            catch { }

            return lista.ToArray();
        }

        /// <summary>
        /// Same mapping as v3_CatalogStateArr_IsNulo, for the v4 enum type; the names produced are
        /// the same strings, so callers get identical text whichever version is in use.
        /// </summary>
        private string[] v4_CatalogStateArr_IsNulo(v4_wsSinglePack.CatalogStateReason_Type[] input)
        {
            List<string> lista = new List<string>();
            try
            {
                for (int x = 0; x < input.Length; x++)
                {
                    if (input[x].ToString().Trim().Length != 0)
                    {
                        if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.CHECKED_OUT)
                        {
                            lista.Add("CHECKED_OUT");
                        }
                        else if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.DESTROYED)
                        {
                            lista.Add("DESTROYED");
                        }
                        else if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.EXPIRED)
                        {
                            lista.Add("EXPIRED");
                        }
                        else if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.EXPORTED)
                        {
                            lista.Add("EXPORTED");
                        }
                        else if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.FREESAMPLE)
                        {
                            lista.Add("FREESAMPLE");
                        }
                        else if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.LOCKED)
                        {
                            lista.Add("LOCKED");
                        }
                        else if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.RECALLED)
                        {
                            lista.Add("RECALLED");
                        }
                        else if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.SAMPLE)
                        {
                            lista.Add("SAMPLE");
                        }
                        else if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.STOLEN)
                        {
                            lista.Add("STOLEN");
                        }
                        else if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.SUPPLIED)
                        {
                            lista.Add("SUPPLIED");
                        }
                        else if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.UNKNOWN)
                        {
                            lista.Add("UNKNOWN");
                        }
                        else if (input[x] == v4_wsSinglePack.CatalogStateReason_Type.WITHDRAWN)
                        {
                            lista.Add("WITHDRAWN");
                        }
                    }
                }
            }
            catch { }

            return lista.ToArray();
        }

        /// <summary>
        /// Same mapping again for the v5 enum type, with the same output names, ordering and
        /// handling of null input.
        /// </summary>
        private string[] v5_CatalogStateArr_IsNulo(v5_wsSinglePack.CatalogStateReason_Type[] input)
        {
            List<string> lista = new List<string>();
            try
            {
                for (int x = 0; x < input.Length; x++)
                {
                    if (input[x].ToString().Trim().Length != 0)
                    {
                        if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.CHECKED_OUT)
                        {
                            lista.Add("CHECKED_OUT");
                        }
                        else if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.DESTROYED)
                        {
                            lista.Add("DESTROYED");
                        }
                        else if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.EXPIRED)
                        {
                            lista.Add("EXPIRED");
                        }
                        else if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.EXPORTED)
                        {
                            lista.Add("EXPORTED");
                        }
                        else if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.FREESAMPLE)
                        {
                            lista.Add("FREESAMPLE");
                        }
                        else if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.LOCKED)
                        {
                            lista.Add("LOCKED");
                        }
                        else if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.RECALLED)
                        {
                            lista.Add("RECALLED");
                        }
                        else if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.SAMPLE)
                        {
                            lista.Add("SAMPLE");
                        }
                        else if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.STOLEN)
                        {
                            lista.Add("STOLEN");
                        }
                        else if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.SUPPLIED)
                        {
                            lista.Add("SUPPLIED");
                        }
                        else if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.UNKNOWN)
                        {
                            lista.Add("UNKNOWN");
                        }
                        else if (input[x] == v5_wsSinglePack.CatalogStateReason_Type.WITHDRAWN)
                        {
                            lista.Add("WITHDRAWN");
                        }
                    }
                }
            }
            catch { }

            return lista.ToArray();
        }
    }

    /// <summary>
    /// Holds the values for one background job; Count and WebEstado default to -1 and every string
    /// field to an empty string, so none of them starts null.
    /// </summary>
    internal class WorkerArgs
    {
        public string workerID = "";
        public string uid = "";
        public int Agrupado = 0;
        public string AccaoOriginal = "";
        public string AccaoProcessar = "";
        public string Produto = "";
        public string TipoCodigo = "";
        public string Lote = "";
        public string DataValidade = "";
        public int Count = -1;
        public int WebEstado = -1;
        public string Ret_Identifica = "";
    }

    /// <summary>
    /// Pairs a BackgroundWorker with a workerID string; bgworker starts null and has to be assigned
    /// before use.
    /// </summary>
    internal class Worker
    {
        public System.ComponentModel.BackgroundWorker bgworker;
        public string workerID = "";
    }

    /// <summary>
    /// Holds two operation names set once by the constructor, one in singlePackOp and one in
    /// bulkOp.
    /// </summary>
    internal class EquivalentOperations
    {
        public string singlePackOp = "";
        public string bulkOp = "";

        public EquivalentOperations(string iSingleOp, string iBulkOp)
        {
            singlePackOp = iSingleOp;
            bulkOp = iBulkOp;
        }
    }

    /// <summary>
    /// Serves as both the endpoint behavior and the message inspector: ApplyClientBehavior
    /// registers this same instance, so the values given to the constructor apply to every message
    /// on that endpoint. The other three behavior hooks do nothing.
    /// </summary>
    internal class CustomMessageInspector : System.ServiceModel.Description.IEndpointBehavior, System.ServiceModel.Dispatcher.IClientMessageInspector
    {
        private string mServer = "";
        private string mDBName = "";
        private string mLogin = "";
        private string mPassword = "";
        /// <summary>
        /// Logging runs only when mRequestLog equals 1; any other value skips it, though headers
        /// are still cleared.
        /// </summary>
        private int mRequestLog = 0;

        public CustomMessageInspector(string Server, string DBName, string Login, string Password, int RequestLog)
        {
            mServer = Server;
            mDBName = DBName;
            mLogin = Login;
            mPassword = Password;
            mRequestLog = RequestLog;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
        { }

        public void Validate(ServiceEndpoint endpoint)
        { }

        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {
            // The reply's headers are cleared on every reply, whether or not logging is on; the
            // logged text is taken afterwards and so shows no headers.
            reply.Headers.Clear();

            if (mRequestLog == 1)
            {
                try
                {
                    // The search text has no opening bracket, so a prefixed tag such as
                    // ns:ClientTrxId also matches. Example: text holding
                    // <ClientTrxId>XYZ</ClientTrxId> leaves a rest starting XYZ</ClientTrxId>;
                    // that rest still contains the name, so it is cut at its first "</", giving
                    // XYZ.
                    string finalString = "ClientTrxId>";
                    string compString = "ClientTrxId>";
                    string ID_Resposta = "";
                    int posStart = reply.ToString().ToLower().IndexOf(finalString.ToLower());
                    if (posStart >= 0)
                    {
                        int iStart = posStart + finalString.Length;
                        ID_Resposta = reply.ToString().Substring(iStart);
                        int posEnd = ID_Resposta.ToLower().IndexOf(compString.ToLower());
                        // When the name does not appear again, 41 characters are taken instead; a
                        // shorter rest throws, the catch logs it, and no row is written for this
                        // reply.
                        if (posEnd >= 0)
                        {
                            int posEndFinal = ID_Resposta.IndexOf("</");
                            ID_Resposta = ID_Resposta.Substring(0, posEndFinal);
                        }
                        else
                        { ID_Resposta = reply.ToString().Substring(iStart, 41); }
                    }

                    // Replies are stored with RequestResponse 1; when no id is found, an empty ID
                    // is stored.
                    RegLog(ID_Resposta, 1, reply.ToString());
                }
                catch (Exception ex) { MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "BeforeSendRequest", "WriteLog", EventLogEntryType.Error); }
            }
        }

        public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
        {
            // Headers of every outgoing request are cleared whether or not logging is on, before
            // the text is taken for the log.
            request.Headers.Clear();

            if (mRequestLog == 1)
            {
                try
                {
                    string startString = "<ClientTrxId>";
                    string endString = "</ClientTrxId>";
                    string ID_Pedido = "";
                    // Matching is case-insensitive through ToLower on both sides. Example: with
                    // <ClientTrxId>ABC123</ClientTrxId>, iMid is 13 past the start of the tag and
                    // iLength the distance to the closing tag, giving ABC123. Without a closing
                    // tag 41 characters are taken, and a shorter remainder throws into the catch.
                    int iStart = request.ToString().ToLower().IndexOf(startString.ToLower());
                    if (iStart >= 0)
                    {
                        int iMid = iStart + startString.Length;
                        int iEnd = request.ToString().ToLower().IndexOf(endString.ToLower());
                        if (iEnd >= 0)
                        {
                            int iLength = iEnd - iMid;
                            ID_Pedido = request.ToString().Substring(iMid, iLength);
                        }
                        else
                        { ID_Pedido = request.ToString().Substring(iMid, 41); }
                    }

                    // Requests are stored with RequestResponse 0.
                    RegLog(ID_Pedido, 0, request.ToString());
                }
                catch (Exception ex) { MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "BeforeSendRequest", "WriteLog", EventLogEntryType.Error); }
            }

            // The null returned here is the correlationState AfterReceiveReply receives, which it
            // does not use.
            return null;
        }

        /// <summary>
        /// Opens a new connection for each logged message from the credentials given to the
        /// constructor, inserts one row stamped with the server's getDate(), and closes it in
        /// finally. An exception from Open or the insert goes to the calling inspector method,
        /// which logs it to the event log, so the message itself still goes through.
        /// </summary>
        private void RegLog(string ID, int Request_Response, string message)
        {
            SqlConnection con = new SqlConnection();
            con.ConnectionString = MainMod.ConnStrManual(mServer, mDBName, mLogin, mPassword);
            con.Open();

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("Insert Into MVO_RequestLog (");
            sbSQL.AppendLine("DataSys, ID, RequestResponse, Message ");
            sbSQL.AppendLine(") values (");
            sbSQL.AppendLine("getDate(), @ID, @RequestResponse, @Message ");
            sbSQL.AppendLine(") ");

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = sbSQL.ToString();
            // ID is sent as VarChar(40), matching the ID column of MVO_RequestLog as LoadParams
            // creates it.
            cmd.Parameters.Add("@ID", SqlDbType.VarChar, 40).Value = ID;
            cmd.Parameters.Add("@RequestResponse", SqlDbType.SmallInt).Value = Request_Response;
            cmd.Parameters.Add("@Message", SqlDbType.Text).Value = message;

            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Dispose();
                con.Close();
            }
        }
    }

    /// <summary>
    /// Holds a notification code and description; both start empty and the parameterless
    /// constructor leaves them so.
    /// </summary>
    internal class HeaderNotification
    {
        public string NotificationCode
        {
            get { return mNotificationCode; }
            set { mNotificationCode = value; }
        }

        public string NotificationDescription
        {
            get { return mNotificationDescription; }
            set { mNotificationDescription = value; }
        }

        private string mNotificationCode = "";
        private string mNotificationDescription = "";

        public HeaderNotification(string iCode, string iDescription)
        {
            mNotificationCode = iCode;
            mNotificationDescription = iDescription;
        }

        public HeaderNotification() { }
    }
}
