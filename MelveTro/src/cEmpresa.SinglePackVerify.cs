/*
 * Sends single-pack requests to a remote web service and checks that the service can be reached,
 * using one of three generated client sets picked by mMVOVersao (3, 4 or 5). ProcessSinglePack
 * turns an action code into a call such as G110. G110 calls InitSinglePackClient, builds a
 * version-specific header and body, and calls the service. It then saves the response header's
 * notifications to MVO_Notificacoes, writes an event-log entry comparing sent and returned values,
 * and maps the return code into an OperationResult. SinglePackPing sends an echo request and
 * updates the shared retry state in MainMod along with the mEmpresaParada flag and its
 * description.
 */
using CyriVia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace MelveTro
{
    public partial class cEmpresa 
    {
        /// <summary>
        /// Dispatches on an exact, case-sensitive match of Accao. A null Accao throws
        /// NullReferenceException. Only the G121, G141, G151, G161 and G171 branches pass
        /// IdentificaRel. G122, G123 and G182 receive no lot or expiry date.
        /// </summary>
        private OperationResult ProcessSinglePack(string Identifica, string Accao, string Produto, string TipoCodigo, string NumeroSerie, string Lote, string DataValidade, string IdentificaRel, string NumeroNacional)
        {
            // Stays null when no branch matches, so callers must handle a null result for an
            // unknown action code.
            OperationResult Ret = null;
            if (Accao.Equals("G110"))
            {
                Ret = G110(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
            }
            else if (Accao.Equals("G120"))
            {
                Ret = G120(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
            }
            else if (Accao.Equals("G121"))
            {
                Ret = G121(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, IdentificaRel, NumeroNacional);
            }
            else if (Accao.Equals("G122"))
            {
                Ret = G122(Identifica, Produto, TipoCodigo, NumeroSerie, NumeroNacional);
            }
            else if (Accao.Equals("G123"))
            {
                Ret = G123(Identifica, Produto, TipoCodigo, NumeroSerie, NumeroNacional);
            }
            else if (Accao.Equals("G130"))
            {
                Ret = G130(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
            }
            else if (Accao.Equals("G140"))
            {
                Ret = G140(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
            }
            else if (Accao.Equals("G141"))
            {
                Ret = G141(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, IdentificaRel, NumeroNacional);
            }
            else if (Accao.Equals("G150"))
            {
                Ret = G150(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
            }
            else if (Accao.Equals("G151"))
            {
                Ret = G151(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, IdentificaRel, NumeroNacional);
            }
            else if (Accao.Equals("G160"))
            {
                Ret = G160(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
            }
            else if (Accao.Equals("G161"))
            {
                Ret = G161(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, IdentificaRel, NumeroNacional);
            }
            else if (Accao.Equals("G170"))
            {
                Ret = G170(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
            }
            else if (Accao.Equals("G171"))
            {
                Ret = G171(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, IdentificaRel, NumeroNacional);
            }
            else if (Accao.Equals("G180"))
            {
                Ret = G180(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
            }
            else if (Accao.Equals("G182"))
            {
                Ret = G182(Identifica, Produto, TipoCodigo, NumeroSerie, NumeroNacional);
            }
            // For an unmatched code such as "G999", no request is sent and null is returned.
            return Ret;
        }
        /// <summary>
        /// Sends a fixed text and sets RetOk only if the service echoes it back unchanged. When
        /// mMVOVersao is not 3, 4 or 5, no call is made and Ret keeps its default values.
        /// </summary>
        public OperationResult SinglePackPing()
        {
            OperationResult Ret = new OperationResult();
            // Called outside the try, so a failure while setting up the client reaches the caller
            // instead of the catch below.
            InitSinglePackClient();
            try
            {
                if (mMVOVersao == 3)
                {
                    v3_wsSinglePack.SinglePackPingRequest req = new v3_wsSinglePack.SinglePackPingRequest();
                    req.Input = "Hello World!";
                    var resp = v3_wsSinglePackClient.PingSinglePack(req);
                    Ret.RetCode = "";
                    // A null Output makes Equals throw, which is handled by the catch below like a
                    // failed call.
                    Ret.RetOk = resp.Output.Equals(req.Input);
                    // A successful reply clears the retry flag, restarts the retry timer with a
                    // 30-second interval and marks the company as no longer stopped. Each version
                    // branch repeats this same reset.
                    MainMod.communicationErrorRetry = false;
                    MainMod.lastComRetry = DateTime.Now;
                    MainMod.comRetrySeconds = 30;
                    mEmpresaParada = false;
                    mEmpresaParadaErrorDesc = "";
                }
                else if (mMVOVersao == 4)
                {
                    v4_wsSinglePack.SinglePackPingRequest req = new v4_wsSinglePack.SinglePackPingRequest();
                    req.Input = "Hello World!";
                    var resp = v4_wsSinglePackClient.PingSinglePack(req);
                    Ret.RetCode = "";
                    Ret.RetOk = resp.Output.Equals(req.Input);
                    MainMod.communicationErrorRetry = false;
                    MainMod.lastComRetry = DateTime.Now;
                    MainMod.comRetrySeconds = 30;
                    mEmpresaParada = false;
                    mEmpresaParadaErrorDesc = "";
                }
                else if (mMVOVersao == 5)
                {
                    v5_wsSinglePack.SinglePackPingRequest req = new v5_wsSinglePack.SinglePackPingRequest();
                    req.Input = "Hello World!";
                    var resp = v5_wsSinglePackClient.PingSinglePack(req);
                    Ret.RetCode = "";
                    Ret.RetOk = resp.Output.Equals(req.Input);
                    MainMod.communicationErrorRetry = false;
                    MainMod.lastComRetry = DateTime.Now;
                    MainMod.comRetrySeconds = 30;
                    mEmpresaParada = false;
                    mEmpresaParadaErrorDesc = "";
                }
            }
            catch (Exception ex)
            {
                try
                {
                    if (ex.Message.Contains("403")) { mEmpresaParada = true; }
                    else
                    {
                        if (ex.InnerException != null)
                        {
                            if (ex.InnerException.Message.Contains("403")) { mEmpresaParada = true; }
                        }
                    }
                    // Whatever the exception text, any exception reaching this point leaves
                    // mEmpresaParada true, and the description records the exception message.
                    mEmpresaParada = true;
                    mEmpresaParadaErrorDesc = String.Format("SinglePackPing {0}", ex.Message);
                    try
                    {
                        // Only a CommunicationException, or a subclass, gets past this cast. That
                        // path sets the error result and asks MainMod to retry. For any other
                        // exception type the cast throws, the empty catch swallows it, and Ret
                        // keeps only what was set before the failure.
                        System.ServiceModel.CommunicationException comEx = (System.ServiceModel.CommunicationException)ex;
                        Ret.RetCode = "ex_Error";
                        Ret.RetMsg = comEx.Message;
                        Ret.RetOk = false;
                        MainMod.communicationErrorRetry = true;
                        mEmpresaParadaErrorDesc = String.Format("SinglePackPing {0}", comEx.Message);
                    }
                    catch { }
                }
                catch (Exception ex1)
                {
                    // Reached only if the handling above throws. It writes the error to the event
                    // log and, unlike the path above, leaves mEmpresaParada false.
                    MainMod.WriteEventLog(ex1, "MVO_Service", "SinglePack", "Ping", EventLogEntryType.Error);
                    Ret.RetCode = "ex_Error";
                    Ret.RetMsg = ex1.Message;
                    Ret.RetOk = false;
                    mEmpresaParada = false;
                    mEmpresaParadaErrorDesc = String.Format("SinglePackPing {0}", ex1.Message);
                }
            }
            return Ret;
        }
        /// <summary>
        /// Writes one Information entry pairing each value that was sent with the value the service
        /// returned, one line per pair. The EventLog is disposed by the using block after the
        /// write. Callers wrap this call in their own try because reading its arguments from a
        /// response can throw.
        /// </summary>
        private void WriteOpLog(string Op, string IdentificaIn, string IdentificaOut, string IdentificaDeles, string ProdutoIn, string ProdutoOut, string DtValIn, string DtValOut, string LoteIn, string LoteOut, string SNIn, string SNOut)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("Operação {0}\r\n", Op);
            sb.AppendFormat("IdentificaIn {0} - IdentificaOut {1}\r\n", IdentificaIn, IdentificaOut);
            sb.AppendFormat("IdentificaDeles {0} \r\n", IdentificaDeles);
            sb.AppendFormat("ProdutoIn {0} - ProdutoOut {1}\r\n", ProdutoIn, ProdutoOut);
            sb.AppendFormat("DtValIn {0} - DtValOut {1}\r\n", DtValIn, DtValOut);
            sb.AppendFormat("LoteIn {0} - LoteOut {1}\r\n", LoteIn, LoteOut);
            sb.AppendFormat("SnIn {0} - SnOut {1}\r\n", SNIn, SNOut);
            // Writes to the local machine's Application log, under the source named by
            // StaticMembers.eventLogKey.
            using (EventLog log = new EventLog("Application", ".", StaticMembers.eventLogKey))
                log.WriteEntry(sb.ToString(), EventLogEntryType.Information);
        }
        /// <summary>
        /// Accepts any header object and matches it by exact runtime type through GetType, so a
        /// subclass of a listed header type is ignored. At most one of the six types can match. If
        /// none match, the list stays empty and nothing is written.
        /// </summary>
        public void SaveNotifications(object responseHeader, string Identifica)
        {
            if (responseHeader == null) { return; }
            // The outer catch at the end of this method swallows any error outside the database
            // block. One example is a null Identifica reaching Contains below, in which case
            // nothing is saved and nothing is logged.
            try
            {
                // Identifica values without a "-" are passed through MeteTracinhosGuid before
                // being stored.
                if (!Identifica.Contains("-")) { Identifica = MeteTracinhosGuid(Identifica); }
                List<HeaderNotification> notification = new List<HeaderNotification>();
                if (responseHeader.GetType() == typeof(v3_wsSinglePack.HeaderResponse_Type))
                {
                    v3_wsSinglePack.HeaderResponse_Type resp = (v3_wsSinglePack.HeaderResponse_Type)responseHeader;
                    if (resp.Notification != null)
                    {
                        for (int x = 0; x < resp.Notification.Length; x++)
                        {
                            notification.Add(new HeaderNotification(resp.Notification[x].notificationCode.ToString(), resp.Notification[x].notificationDesc));
                        }
                    }
                }
                else if (responseHeader.GetType() == typeof(v3_wsBulk.HeaderResponse_Type))
                {
                    v3_wsBulk.HeaderResponse_Type resp = (v3_wsBulk.HeaderResponse_Type)responseHeader;
                    if (resp.Notification != null)
                    {
                        for (int x = 0; x < resp.Notification.Length; x++)
                        {
                            notification.Add(new HeaderNotification(resp.Notification[x].notificationCode.ToString(), resp.Notification[x].notificationDesc));
                        }
                    }
                }
                if (responseHeader.GetType() == typeof(v4_wsSinglePack.HeaderResponse_Type))
                {
                    v4_wsSinglePack.HeaderResponse_Type resp = (v4_wsSinglePack.HeaderResponse_Type)responseHeader;
                    if (resp.Notification != null)
                    {
                        for (int x = 0; x < resp.Notification.Length; x++)
                        {
                            notification.Add(new HeaderNotification(resp.Notification[x].notificationCode.ToString(), resp.Notification[x].notificationDesc));
                        }
                    }
                }
                else if (responseHeader.GetType() == typeof(v4_wsBulk.HeaderResponse_Type))
                {
                    v4_wsBulk.HeaderResponse_Type resp = (v4_wsBulk.HeaderResponse_Type)responseHeader;
                    if (resp.Notification != null)
                    {
                        for (int x = 0; x < resp.Notification.Length; x++)
                        {
                            notification.Add(new HeaderNotification(resp.Notification[x].notificationCode.ToString(), resp.Notification[x].notificationDesc));
                        }
                    }
                }
                if (responseHeader.GetType() == typeof(v5_wsSinglePack.HeaderResponse_Type))
                {
                    v5_wsSinglePack.HeaderResponse_Type resp = (v5_wsSinglePack.HeaderResponse_Type)responseHeader;
                    if (resp.Notification != null)
                    {
                        for (int x = 0; x < resp.Notification.Length; x++)
                        {
                            notification.Add(new HeaderNotification(resp.Notification[x].notificationCode.ToString(), resp.Notification[x].notificationDesc));
                        }
                    }
                }
                else if (responseHeader.GetType() == typeof(v5_wsBulk.HeaderResponse_Type))
                {
                    v5_wsBulk.HeaderResponse_Type resp = (v5_wsBulk.HeaderResponse_Type)responseHeader;
                    if (resp.Notification != null)
                    {
                        for (int x = 0; x < resp.Notification.Length; x++)
                        {
                            notification.Add(new HeaderNotification(resp.Notification[x].notificationCode.ToString(), resp.Notification[x].notificationDesc));
                        }
                    }
                }
                // No connection is opened when there are no notifications to store.
                if (notification.Count > 0)
                {
                    // buildConn supplies a new connection on every call. The finally block below
                    // closes it and disposes it whether or not the inserts succeed.
                    SqlConnection conn = buildConn();
                    try
                    {
                        conn.Open();
                        // One command and one set of parameters are reused for every row. Only
                        // @Codigo and @Descricao change per notification, while @Identifica stays
                        // fixed.
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.Parameters.Add("@Identifica", System.Data.SqlDbType.VarChar, 40).Value = Identifica;
                        cmd.Parameters.Add("@Codigo", System.Data.SqlDbType.VarChar, 40);
                        cmd.Parameters.Add("@Descricao", System.Data.SqlDbType.VarChar, 500);
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("Insert Into MVO_Notificacoes (");
                        sb.AppendLine("Identifica, Codigo, Descricao");
                        sb.AppendLine(") values (");
                        sb.AppendLine("@Identifica, @Codigo, @Descricao");
                        sb.AppendLine(")");
                        cmd.CommandText = sb.ToString();
                        // Each notification runs as its own insert with no transaction, so if one
                        // insert fails, rows inserted before it remain.
                        foreach (HeaderNotification n in notification)
                        {
                            cmd.Parameters["@Codigo"].Value = n.NotificationCode;
                            cmd.Parameters["@Descricao"].Value = n.NotificationDescription;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Database errors are logged here and do not reach the caller.
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "SaveNotifications", "Save", EventLogEntryType.Error);
                    }
                    finally
                    {
                        if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
                        conn.Dispose();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Every version branch follows the same order: build the header and body, call G110Verify,
        /// save notifications, write the operation log, then fill Ret. Building the header or body
        /// happens outside the try, so errors there reach the caller. Examples are a null
        /// TipoCodigo or DataValidade, or a null NumeroNacional in versions 4 and 5. When
        /// mMVOVersao is not 3, 4 or 5, Ret carries only Identifica.
        /// </summary>
        public OperationResult G110(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            InitSinglePackClient();
            OperationResult Ret = new OperationResult();
            Ret.Identifica = Identifica;
            if (mMVOVersao == 3)
            {
                v3_wsSinglePack.G110Request req = new v3_wsSinglePack.G110Request();
                // The header is built for the "wsSinglePack" service with this request's
                // Identifica and the stored login ID, user ID and password. It is returned as
                // object and cast to the version's header type on the next lines.
                object header = v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                var body = v3_SetSinglePackVerifyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie);
                req.Header = (v3_wsSinglePack.RequestHeaderData_Type)header;
                req.Body = body;
                v3_wsSinglePack.G110Response resp = null;
                try
                {
                    resp = v3_wsSinglePackClient.G110Verify(req);
                    // Notifications are saved before anything else is read from the response, so
                    // they are stored even if reading the body later throws.
                    SaveNotifications(resp.Header, Identifica);
                    // Logging has its own try because it reads Product, Batch and Pack without
                    // null checks. A failure there only writes a warning and does not stop the
                    // result mapping.
                    try
                    {
                        // Gravar em Log
                        WriteOpLog("G110",
                                    Identifica, resp.Header.Transaction.ClientTrxId,
                                    resp.Header.Transaction.NMVSTrxId,
                                    Produto, resp.Body.Product.ProductCode.Value,
                                    DataValidade,
                                    string.Format("{0}|{1}|{2}", resp.Body.Product.Batch.ExpDate, resp.Body.Product.Batch.ExpDateNMVS, resp.Body.Product.Batch.ExpDateNMVSSpecified),
                                    Lote,
                                    resp.Body.Product.Batch.Id,
                                    NumeroSerie,
                                    resp.Body.Pack.sn);
                    }
                    catch (Exception exLog) { MainMod.WriteEventLog(exLog, StaticMembers.eventLogKey, "G110", "Process", EventLogEntryType.Warning); }
                    // IdentificaRet holds the service's transaction ID, while Ret.Identifica keeps
                    // the caller's own identifier.
                    Ret.IdentificaRet = resp.Header.Transaction.NMVSTrxId;
                    Ret.RetCode = resp.Body.ReturnCode.code.ToString();
                    Ret.RetMsg = resp.Body.ReturnCode.desc;
                    // RetCode stores the numeric code as text. Success is decided by
                    // SinglePack_CheckReturnOK from the code itself, not by RetMsg.
                    Ret.RetOk = SinglePack_CheckReturnOK(resp.Body.ReturnCode.code);
                    // Pack can be absent from the response, and Reason and state are read only
                    // when it is present. Otherwise RetReason and RetState keep their defaults.
                    if (resp.Body.Pack != null)
                    {
                        Ret.RetReason = v3_CatalogStateArr_IsNulo(resp.Body.Pack.Reason);
                        Ret.RetState = MainMod.String_IsNulo(resp.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // A failed service call sets only the code and message. RetOk is not assigned
                    // here, so it keeps whatever value it already had.
                    Ret.RetCode = "ex_Error";
                    Ret.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                // Same flow as version 3, except the body also carries NumeroNacional and the
                // reasons are read with the v4 helper.
                v4_wsSinglePack.G110Request req = new v4_wsSinglePack.G110Request();
                object header = v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                var body = v4_SetSinglePackVerifyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
                req.Header = (v4_wsSinglePack.RequestHeaderData_Type)header;
                req.Body = body;
                v4_wsSinglePack.G110Response resp = null;
                try
                {
                    resp = v4_wsSinglePackClient.G110Verify(req);
                    SaveNotifications(resp.Header, Identifica);
                    try
                    {
                        // Gravar em Log
                        WriteOpLog("G110",
                                    Identifica, resp.Header.Transaction.ClientTrxId,
                                    resp.Header.Transaction.NMVSTrxId,
                                    Produto, resp.Body.Product.ProductCode.Value,
                                    DataValidade,
                                    string.Format("{0}|{1}|{2}", resp.Body.Product.Batch.ExpDate, resp.Body.Product.Batch.ExpDateNMVS, resp.Body.Product.Batch.ExpDateNMVSSpecified),
                                    Lote,
                                    resp.Body.Product.Batch.Id,
                                    NumeroSerie,
                                    resp.Body.Pack.sn);
                    }
                    catch (Exception exLog) { MainMod.WriteEventLog(exLog, StaticMembers.eventLogKey, "G110", "Process", EventLogEntryType.Warning); }
                    Ret.IdentificaRet = resp.Header.Transaction.NMVSTrxId;
                    Ret.RetCode = resp.Body.ReturnCode.code.ToString();
                    Ret.RetMsg = resp.Body.ReturnCode.desc;
                    Ret.RetOk = SinglePack_CheckReturnOK(resp.Body.ReturnCode.code);
                    if (resp.Body.Pack != null)
                    {
                        Ret.RetReason = v4_CatalogStateArr_IsNulo(resp.Body.Pack.Reason);
                        Ret.RetState = MainMod.String_IsNulo(resp.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    Ret.RetCode = "ex_Error";
                    Ret.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                // Same flow as version 4, and in addition it appends the return sub-code to
                // RetMsg.
                v5_wsSinglePack.G110Request req = new v5_wsSinglePack.G110Request();
                object header = v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                var body = v5_SetSinglePackVerifyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
                req.Header = (v5_wsSinglePack.RequestHeaderData_Type)header;
                req.Body = body;
                v5_wsSinglePack.G110Response resp = null;
                try
                {
                    resp = v5_wsSinglePackClient.G110Verify(req);
                    SaveNotifications(resp.Header, Identifica);
                    try
                    {
                        // Gravar em Log
                        WriteOpLog("G110",
                                    Identifica, resp.Header.Transaction.ClientTrxId,
                                    resp.Header.Transaction.NMVSTrxId,
                                    Produto, resp.Body.Product.ProductCode.Value,
                                    DataValidade,
                                    string.Format("{0}|{1}|{2}", resp.Body.Product.Batch.ExpDate, resp.Body.Product.Batch.ExpDateNMVS, resp.Body.Product.Batch.ExpDateNMVSSpecified),
                                    Lote,
                                    resp.Body.Product.Batch.Id,
                                    NumeroSerie,
                                    resp.Body.Pack.sn);
                    }
                    catch (Exception exLog) { MainMod.WriteEventLog(exLog, StaticMembers.eventLogKey, "G110", "Process", EventLogEntryType.Warning); }
                    Ret.IdentificaRet = resp.Header.Transaction.NMVSTrxId;
                    Ret.RetCode = resp.Body.ReturnCode.code.ToString();
                    Ret.RetMsg = resp.Body.ReturnCode.desc;
                    // Must run after RetMsg is set, because AppendSubCode appends to the existing
                    // message.
                    Ret = AppendSubCode(Ret, resp.Body.ReturnCode.sub_code, resp.Body.ReturnCode.sub_desc);
                    Ret.RetOk = SinglePack_CheckReturnOK(resp.Body.ReturnCode.code);
                    if (resp.Body.Pack != null)
                    {
                        Ret.RetReason = v5_CatalogStateArr_IsNulo(resp.Body.Pack.Reason);
                        Ret.RetState = MainMod.String_IsNulo(resp.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    Ret.RetCode = "ex_Error";
                    Ret.RetMsg = ex.Message;
                }
            }
            return Ret;
        }
        /// <summary>
        /// Changes the given result in place and returns that same object. Example: RetMsg "X",
        /// sub_code "A1" and sub_desc "D" become "X\r\nA1 - D". A blank sub_code leaves RetMsg
        /// unchanged even when sub_desc has text. Null values are treated as empty.
        /// </summary>
        private OperationResult AppendSubCode(OperationResult ret, string sub_code, string sub_desc)
        {
            try
            {
                if (sub_code == null) { sub_code = ""; }
                if (sub_desc == null) { sub_desc = ""; }
                if (sub_code.Trim().Length > 0)
                {
                    ret.RetMsg = string.Format("{0}\r\n{1}", ret.RetMsg, sub_code);
                    if (sub_desc.Trim().Length > 0)
                    {
                        ret.RetMsg = string.Format("{0} - {1}", ret.RetMsg, sub_desc);
                    }
                }
            }
            catch { }
            return ret;
        }
        /// <summary>
        /// Builds the version-3 verify body from the pack serial number, the product code and
        /// scheme, and the batch. This version has no field for NumeroNacional.
        /// </summary>
        private v3_wsSinglePack.RequestData_Type v3_SetSinglePackVerifyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie)
        {
            v3_wsSinglePack.RequestPack_Type SinglePack = new v3_wsSinglePack.RequestPack_Type();
            SinglePack.sn = NumeroSerie;
            v3_wsSinglePack.ProductIdentifier_Type productId = new v3_wsSinglePack.ProductIdentifier_Type();
            productId.Value = Produto;
            // Only the exact text "GTIN" selects the GTIN scheme. Any other value, including
            // "gtin", selects PPN, and a null value throws.
            if (TipoCodigo.Equals("GTIN")) { productId.scheme = v3_wsSinglePack.CatalogProductScheme_Type.GTIN; }
            else { productId.scheme = v3_wsSinglePack.CatalogProductScheme_Type.PPN; }
            v3_wsSinglePack.BaseBatch_Type batch = new v3_wsSinglePack.BaseBatch_Type();
            batch.Id = Lote;
            // The expiry date is sent after conversion by CheckDataValidade, not as the caller
            // passed it.
            batch.ExpDate = this.CheckDataValidade(DataValidade);
            v3_wsSinglePack.RequestProduct_Type product = new v3_wsSinglePack.RequestProduct_Type();
            product.ProductCode = productId;
            product.Batch = batch;
            v3_wsSinglePack.RequestData_Type Ret = new v3_wsSinglePack.RequestData_Type();
            Ret.Pack = SinglePack;
            Ret.Product = product;
            return Ret;
        }
        private v4_wsSinglePack.RequestData_Type v4_SetSinglePackVerifyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            v4_wsSinglePack.RequestPack_Type SinglePack = new v4_wsSinglePack.RequestPack_Type();
            SinglePack.sn = NumeroSerie;
            v4_wsSinglePack.ProductIdentifier_Type productId = new v4_wsSinglePack.ProductIdentifier_Type();
            productId.Value = Produto;
            // In versions 4 and 5 the scheme enum is named CatalogProductSchema_Type, while
            // version 3 names it CatalogProductScheme_Type.
            if (TipoCodigo.Equals("GTIN")) { productId.scheme = v4_wsSinglePack.CatalogProductSchema_Type.GTIN; }
            else { productId.scheme = v4_wsSinglePack.CatalogProductSchema_Type.PPN; }
            v4_wsSinglePack.BaseBatch_Type batch = new v4_wsSinglePack.BaseBatch_Type();
            batch.Id = Lote;
            batch.ExpDate = this.CheckDataValidade(DataValidade);
            v4_wsSinglePack.RequestProduct_Type product = new v4_wsSinglePack.RequestProduct_Type();
            product.ProductCode = productId;
            product.Batch = batch;
            // NHRN is set only when NumeroNacional contains non-blank text. A null NumeroNacional
            // throws on Trim.
            if (NumeroNacional.Trim().Length > 0) { product.NHRN = NumeroNacional; }
            v4_wsSinglePack.RequestData_Type Ret = new v4_wsSinglePack.RequestData_Type();
            Ret.Pack = SinglePack;
            Ret.Product = product;
            return Ret;
        }
        private v5_wsSinglePack.RequestData_Type v5_SetSinglePackVerifyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            v5_wsSinglePack.RequestPack_Type SinglePack = new v5_wsSinglePack.RequestPack_Type();
            SinglePack.sn = NumeroSerie;
            v5_wsSinglePack.ProductIdentifier_Type productId = new v5_wsSinglePack.ProductIdentifier_Type();
            productId.Value = Produto;
            if (TipoCodigo.Equals("GTIN")) { productId.scheme = v5_wsSinglePack.CatalogProductSchema_Type.GTIN; }
            else { productId.scheme = v5_wsSinglePack.CatalogProductSchema_Type.PPN; }
            v5_wsSinglePack.BaseBatch_Type batch = new v5_wsSinglePack.BaseBatch_Type();
            batch.Id = Lote;
            batch.ExpDate = this.CheckDataValidade(DataValidade);
            v5_wsSinglePack.RequestProduct_Type product = new v5_wsSinglePack.RequestProduct_Type();
            product.ProductCode = productId;
            product.Batch = batch;
            // Same rule as in version 4: a blank number is left out of the request, and a null
            // number throws.
            if (NumeroNacional.Trim().Length > 0) { product.NHRN = NumeroNacional; }
            v5_wsSinglePack.RequestData_Type Ret = new v5_wsSinglePack.RequestData_Type();
            Ret.Pack = SinglePack;
            Ret.Product = product;
            return Ret;
        }
        /// <summary>
        /// Only a 10-character input is converted. It keeps the characters at positions 2–3, 5–6
        /// and 8–9, so "1234567890" becomes "346790", and a yyyy-MM-dd value becomes yyMMdd. Inputs
        /// of any other length are returned unchanged, and a null input throws.
        /// </summary>
        private string CheckDataValidade(string DataValidade)
        {
            string Ret = "";
            if (DataValidade.Length == 10) { Ret = string.Format("{0}{1}{2}", DataValidade.Substring(2, 2), DataValidade.Substring(5, 2), DataValidade.Substring(8, 2)); }
            else { Ret = DataValidade; }
            return Ret;
        }
    }
}
