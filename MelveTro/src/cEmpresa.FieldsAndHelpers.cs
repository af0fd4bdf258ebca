using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;
using CyriVia;

namespace MelveTro
{
    public partial class cEmpresa
    {
        // ----------------------- ligação à base de dados da empresa
        private string mServer = "";
        private string mDB = "";
        private string mUid = "";
        private string mPwd = "";
        private int mRequestLog = 0;

        // ----------------------- configuração MVO (MVO_Config)
        private string mMvoAddress_SinglePack = "";
        private string mMvoAddress_Bulk = "";
        private string mMvoAddress_MasterDataServices = "";
        private string mMvoAddress_Support = "";
        private string mMVOClientLoginID = "";
        private string mMVOUserID = "";
        private string mMVOPassword = "";
        private string mMVOCertDtValidade = "";
        private string mMVOCertPwd = "";
        private string mMVOCertTAN = "";
        private string mMVOCertSN = "";
        private int mMVOVersao = 0;
        private System.Security.Cryptography.X509Certificates.X509Certificate2 mMVOCert = null;

        // ----------------------- estado
        private bool mEmpresaParada = false;
        private string mEmpresaParadaErrorDesc = "";
        private bool stopRequested = false;

        // ----------------------- clientes dos serviços (criados por Init*Client, uma vez)
        private v3_wsSinglePack.SinglePackServicesClient v3_wsSinglePackClient = null;
        private v4_wsSinglePack.SinglePackServicesClient v4_wsSinglePackClient = null;
        private v5_wsSinglePack.SinglePackServicesClient v5_wsSinglePackClient = null;

        private v3_wsBulk.BulkServicesClient v3_wsBulkClient = null;
        private v4_wsBulk.BulkServicesClient v4_wsBulkClient = null;
        private v5_wsBulk.BulkServicesClient v5_wsBulkClient = null;

        private v3_wsSupport.SupportServicesClient v3_wsSupportClient = null;
        private v4_wsSupport.SupportServicesClient v4_wsSupportClient = null;
        private v5_wsSupport.SupportServicesClient v5_wsSupportClient = null;

        private v3_wsPki.PkiServicesClient v3_wsPkiClient = null;
        private v4_wsPki.PkiServicesClient v4_wsPkiClient = null;
        private v5_wsPki.PkiServicesClient v5_wsPkiClient = null;

        private v3_wsMasterData.MasterDataServicesClient v3_wsMasterDataClient = null;
        private v4_wsMasterData.MasterDataServicesClient v4_wsMasterDataClient = null;
        private v5_wsMasterData.MasterDataServicesClient v5_wsMasterDataClient = null;

        // ----------------------- processamento em segundo plano
        private List<Worker> workers = new List<Worker>();

        /// <summary>
        /// Acções enviadas pack a pack (ProcessSinglePack).
        /// </summary>
        private List<string> AccoesSinglePack = new List<string>
        {
            "G110", "G120", "G121", "G122", "G123", "G130", "G140", "G141",
            "G150", "G151", "G160", "G161", "G170", "G171", "G180", "G182"
        };

        /// <summary>
        /// Acções enviadas em grupo (ProcessBulkPack).
        /// </summary>
        private List<string> AccoesBulk = new List<string>
        {
            "G115", "G125", "G127", "G135", "G145", "G147", "G155", "G157",
            "G165", "G167", "G175", "G177", "G185", "G188", "G199"
        };

        /// <summary>
        /// Acção single pack -> acção bulk equivalente, usada quando o envio é agrupado.
        /// </summary>
        private Dictionary<string, EquivalentOperations> equivalentOperations = new Dictionary<string, EquivalentOperations>
        {
            { "G110", new EquivalentOperations("G110", "G115") },
            { "G120", new EquivalentOperations("G120", "G125") },
            { "G121", new EquivalentOperations("G121", "G127") },
            { "G130", new EquivalentOperations("G130", "G135") },
            { "G140", new EquivalentOperations("G140", "G145") },
            { "G141", new EquivalentOperations("G141", "G147") },
            { "G150", new EquivalentOperations("G150", "G155") },
            { "G151", new EquivalentOperations("G151", "G157") },
            { "G160", new EquivalentOperations("G160", "G165") },
            { "G161", new EquivalentOperations("G161", "G167") },
            { "G170", new EquivalentOperations("G170", "G175") },
            { "G171", new EquivalentOperations("G171", "G177") },
            { "G180", new EquivalentOperations("G180", "G185") }
        };

        /// <summary>
        /// Server and database, each trimmed and lower-cased, joined with no separator: the same
        /// form as CyriVia.RegServer.Key and the lookup key AppCom builds.
        /// </summary>
        public string KeyEmpresa
        {
            get { return string.Format("{0}{1}", mServer.Trim().ToLower(), mDB.Trim().ToLower()); }
        }

        public string SQLServer
        {
            get { return mServer; }
        }

        public string SQLDB
        {
            get { return mDB; }
        }

        public bool EmpresaParada
        {
            get { return mEmpresaParada; }
            set { mEmpresaParada = value; }
        }

        public string EmpresaParadaErrorDesc
        {
            get { return mEmpresaParadaErrorDesc; }
            set { mEmpresaParadaErrorDesc = value; }
        }

        /// <summary>
        /// New, unopened connection to the company's database.
        /// </summary>
        private SqlConnection buildConn()
        {
            return new SqlConnection(MainMod.ConnStrManual(mServer, mDB, mUid, mPwd));
        }

        /// <summary>
        /// Drops from the list the workers that are no longer running, so their ids can be
        /// started again even if their completed handler did not remove them.
        /// </summary>
        private void clearOldBackgroundWorkers()
        {
            for (int i = workers.Count - 1; i >= 0; i--)
            {
                try
                {
                    if (workers[i] == null || workers[i].bgworker == null || !workers[i].bgworker.IsBusy)
                    {
                        workers.RemoveAt(i);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Stops taking new requests (ProcessaPedidos returns -1) and asks the running workers to
        /// cancel. ResumePedidos lifts the stop.
        /// </summary>
        public void StopProcesses()
        {
            stopRequested = true;
            foreach (Worker w in workers.ToArray())
            {
                try
                {
                    if (w.bgworker != null && w.bgworker.IsBusy)
                    {
                        w.bgworker.CancelAsync();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Called after the company is (re)loaded: requests are accepted again.
        /// </summary>
        public void ResumePedidos()
        {
            stopRequested = false;
        }

        /// <summary>
        /// Drops every service client, so the next Init*Client builds it again with the current
        /// endpoint and certificate.
        /// </summary>
        public void ResetClients()
        {
            AbortClient(v3_wsSinglePackClient);
            AbortClient(v4_wsSinglePackClient);
            AbortClient(v5_wsSinglePackClient);
            AbortClient(v3_wsBulkClient);
            AbortClient(v4_wsBulkClient);
            AbortClient(v5_wsBulkClient);
            AbortClient(v3_wsSupportClient);
            AbortClient(v4_wsSupportClient);
            AbortClient(v5_wsSupportClient);
            AbortClient(v3_wsPkiClient);
            AbortClient(v4_wsPkiClient);
            AbortClient(v5_wsPkiClient);
            AbortClient(v3_wsMasterDataClient);
            AbortClient(v4_wsMasterDataClient);
            AbortClient(v5_wsMasterDataClient);

            v3_wsSinglePackClient = null;
            v4_wsSinglePackClient = null;
            v5_wsSinglePackClient = null;
            v3_wsBulkClient = null;
            v4_wsBulkClient = null;
            v5_wsBulkClient = null;
            v3_wsSupportClient = null;
            v4_wsSupportClient = null;
            v5_wsSupportClient = null;
            v3_wsPkiClient = null;
            v4_wsPkiClient = null;
            v5_wsPkiClient = null;
            v3_wsMasterDataClient = null;
            v4_wsMasterDataClient = null;
            v5_wsMasterDataClient = null;
        }

        private void AbortClient(System.ServiceModel.ICommunicationObject client)
        {
            try
            {
                if (client != null)
                {
                    client.Abort();
                }
            }
            catch { }
        }

        /// <summary>
        /// True when the hub's single-pack ping answers with the text sent.
        /// </summary>
        public bool PingSP()
        {
            return SinglePackPing().RetOk;
        }

        /// <summary>
        /// Removes the dashes of a guid: "0f8fad5b-d9cb-469f-a165-70867728950e" gives
        /// "0f8fad5bd9cb469fa16570867728950e". Null gives "".
        /// </summary>
        public string TiraTracinhosGuid(string guid)
        {
            if (guid == null) { return ""; }
            return guid.Replace("-", "");
        }

        /// <summary>
        /// Puts back the dashes of a 32-character guid (8-4-4-4-12); any other value is returned
        /// as it is.
        /// </summary>
        public string MeteTracinhosGuid(string guid)
        {
            if (guid == null) { return ""; }
            if (guid.Length != 32) { return guid; }
            return string.Format("{0}-{1}-{2}-{3}-{4}",
                guid.Substring(0, 8),
                guid.Substring(8, 4),
                guid.Substring(12, 4),
                guid.Substring(16, 4),
                guid.Substring(20, 12));
        }

        /// <summary>
        /// Changes the hub password (G445). When the hub accepts it, the new password is kept for
        /// the following requests and written, encrypted, to MVO_Config.MVO_Password (LoadParams
        /// reads it from there again). Returns false when the hub refuses the change or the new
        /// password cannot be saved.
        /// </summary>
        public bool ChangePwd(string newPwd)
        {
            bool ret = false;

            if (!G445ChangePassword(newPwd))
            {
                return false;
            }

            mMVOPassword = newPwd;

            SqlConnection conn = buildConn();
            try
            {
                conn.Open();

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Update MVO_Config Set ");
                sb.AppendLine("MVO_Password = @MVO_Password ");

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = sb.ToString();
                cmd.Parameters.Add("@MVO_Password", SqlDbType.VarChar, 255).Value = new JalridorComUtils.CSSL().Encrypt(newPwd, MainMod.bEnc);
                cmd.ExecuteNonQuery();
                cmd.Dispose();

                ret = true;
            }
            catch (Exception ex)
            {
                MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "ChangePwd", "SavePassword", EventLogEntryType.Error);
            }
            finally
            {
                if (conn.State == ConnectionState.Open) { conn.Close(); }
                conn.Dispose();
            }

            return ret;
        }

        /// <summary>
        /// Asks the hub for the master data of one product (G101) through the master-data client
        /// of the configured version. scheme is the product code scheme: "GTIN", anything else is
        /// sent as PPN. Returns true only when the hub answers NMVS_SUCCESS; a version other than
        /// 3, 4 or 5, a failed call or an unreadable answer give false.
        /// </summary>
        public bool DownloadMasterData(string scheme, string product)
        {
            InitMasterDataClient();

            bool ret = false;
            // Cada pedido leva um identificador novo, como na mudança de senha.
            string Identifica = TiraTracinhosGuid(Guid.NewGuid().ToString());

            try
            {
                if (mMVOVersao == 3)
                {
                    v3_wsMasterData.G101Request req = new v3_wsMasterData.G101Request();
                    object header = v3_Header.SetHeaderRequest("wsMasterData", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                    req.Header = (v3_wsMasterData.RequestHeaderData_Type)header;
                    req.Body = v3_SetMasterDataRequestBody(scheme, product);

                    v3_wsMasterData.G101Response resp = v3_wsMasterDataClient.G101DownloadProductMasterData(req);
                    SaveNotifications(resp.Header, Identifica);
                    ret = resp.Header.Transaction.ReturnCode.code == v3_wsMasterData.CatalogReturnCode_Type.NMVS_SUCCESS;
                }
                else if (mMVOVersao == 4)
                {
                    v4_wsMasterData.G101Request req = new v4_wsMasterData.G101Request();
                    object header = v4_Header.SetHeaderRequest("wsMasterData", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                    req.Header = (v4_wsMasterData.RequestHeaderData_Type)header;
                    req.Body = v4_SetMasterDataRequestBody(scheme, product);

                    v4_wsMasterData.G101Response resp = v4_wsMasterDataClient.G101DownloadProductMasterData(req);
                    SaveNotifications(resp.Header, Identifica);
                    ret = resp.Header.Transaction.ReturnCode.code == v4_wsMasterData.CatalogReturnCode_Type.NMVS_SUCCESS;
                }
                else if (mMVOVersao == 5)
                {
                    v5_wsMasterData.G101Request req = new v5_wsMasterData.G101Request();
                    object header = v5_Header.SetHeaderRequest("wsMasterData", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                    req.Header = (v5_wsMasterData.RequestHeaderData_Type)header;
                    req.Body = v5_SetMasterDataRequestBody(scheme, product);

                    v5_wsMasterData.G101Response resp = v5_wsMasterDataClient.G101DownloadProductMasterData(req);
                    SaveNotifications(resp.Header, Identifica);
                    ret = resp.Header.Transaction.ReturnCode.code == v5_wsMasterData.CatalogReturnCode_Type.NMVS_SUCCESS;
                }
            }
            catch (Exception ex)
            {
                MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "DownloadMasterData", "G101", EventLogEntryType.Error);
                ret = false;
            }

            return ret;
        }

        private v3_wsMasterData.I9_DownloadMasterdataTransactionData_Type v3_SetMasterDataRequestBody(string scheme, string product)
        {
            v3_wsMasterData.ProductIdentifier_Type productId = new v3_wsMasterData.ProductIdentifier_Type();
            productId.Value = product;
            if (scheme.Trim().ToUpper().Equals("GTIN")) { productId.scheme = v3_wsMasterData.CatalogProductScheme_Type.GTIN; }
            else { productId.scheme = v3_wsMasterData.CatalogProductScheme_Type.PPN; }
            v3_wsMasterData.I9_DownloadMasterdataTransactionData_Type Ret = new v3_wsMasterData.I9_DownloadMasterdataTransactionData_Type();
            Ret.ProductCode = productId;
            return Ret;
        }

        private v4_wsMasterData.I9_DownloadMasterdataTransactionData_Type v4_SetMasterDataRequestBody(string scheme, string product)
        {
            v4_wsMasterData.ProductIdentifier_Type productId = new v4_wsMasterData.ProductIdentifier_Type();
            productId.Value = product;
            if (scheme.Trim().ToUpper().Equals("GTIN")) { productId.scheme = v4_wsMasterData.CatalogProductSchema_Type.GTIN; }
            else { productId.scheme = v4_wsMasterData.CatalogProductSchema_Type.PPN; }
            v4_wsMasterData.I9_DownloadMasterdataTransactionData_Type Ret = new v4_wsMasterData.I9_DownloadMasterdataTransactionData_Type();
            Ret.ProductCode = productId;
            return Ret;
        }

        private v5_wsMasterData.I9_DownloadMasterdataTransactionData_Type v5_SetMasterDataRequestBody(string scheme, string product)
        {
            v5_wsMasterData.ProductIdentifier_Type productId = new v5_wsMasterData.ProductIdentifier_Type();
            productId.Value = product;
            if (scheme.Trim().ToUpper().Equals("GTIN")) { productId.scheme = v5_wsMasterData.CatalogProductSchema_Type.GTIN; }
            else { productId.scheme = v5_wsMasterData.CatalogProductSchema_Type.PPN; }
            v5_wsMasterData.I9_DownloadMasterdataTransactionData_Type Ret = new v5_wsMasterData.I9_DownloadMasterdataTransactionData_Type();
            Ret.ProductCode = productId;
            return Ret;
        }
    }
}
