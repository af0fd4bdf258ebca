/*
 * Sends requests to the wsBulk, wsSupport, wsPki and wsSinglePack SOAP services through WCF proxy
 * clients, with one set of proxy types for each of the v3, v4 and v5 schema generations, chosen by
 * the value of mMVOVersao. Each service call first runs its Init...Client method. That method sets
 * TLS 1.2 and, the first time only, creates the client for the current generation with the shared
 * binding, endpoint, client certificate mMVOCert and a CustomMessageInspector. The call then
 * builds a header through that generation's SetHeaderRequest, fills a body, invokes the operation
 * and turns the reply's return code into an OperationResult or a boolean. The bulk ping also
 * updates retry and stopped-state flags shared through MainMod and fields of this instance.
 */
using System;
using System.ServiceModel;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using CyriVia;

namespace MelveTro
{
    public partial class cEmpresa
    {
        /// <summary>
        /// Builds a v4 bulk result-request body whose only filled field is RefNMVSTrxId, copied
        /// from refIdentifica without checks, so null or empty input is passed through as given.
        /// </summary>
        private v4_wsBulk.I6_ResultTransactionData_Type v4_SetBulkPackResultRequestBody(string refIdentifica)
        {
            v4_wsBulk.I6_ResultTransactionData_Type bodyRequest = new v4_wsBulk.I6_ResultTransactionData_Type();
            bodyRequest.RefNMVSTrxId = refIdentifica;

            return bodyRequest;
        }

        /// <summary>
        /// Same as the v4 builder but returns the v5 bulk type, which is a separate generated class
        /// and cannot be used where the v4 one is expected.
        /// </summary>
        private v5_wsBulk.I6_ResultTransactionData_Type v5_SetBulkPackResultRequestBody(string refIdentifica)
        {
            v5_wsBulk.I6_ResultTransactionData_Type bodyRequest = new v5_wsBulk.I6_ResultTransactionData_Type();
            bodyRequest.RefNMVSTrxId = refIdentifica;

            return bodyRequest;
        }

        /// <summary>
        /// Calls bulk operation G199 with the generation in mMVOVersao and maps the reply into an
        /// OperationResult. Identifica is copied into the result and also sent as the header's
        /// transaction id. When mMVOVersao is not 3, 4 or 5, no request is sent and the returned
        /// result has only Identifica set.
        /// </summary>
        public OperationResult G199(string Identifica, string RefIdentifica)
        {
            // Makes sure the bulk client for the current generation exists. If its creation
            // failed, the exception was swallowed and the field stays null, so the service call
            // below throws and lands in the catch.
            InitBulkClient();

            OperationResult ret = new OperationResult();
            // Set before any service call so the caller can match the result to its request even
            // when the call fails.
            ret.Identifica = Identifica;

            if (mMVOVersao == 3)
            {
                v3_wsBulk.G199Request req = new v3_wsBulk.G199Request();

                // The header carries the service name, the transaction id and the stored login,
                // user and password. SetHeaderRequest returns object, so the value is cast to this
                // generation's header type on the next line.
                object header = v3_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                req.Header = (v3_wsBulk.RequestHeaderData_Type)header;

                v3_wsBulk.G199Response response = null;

                try
                {
                    // Any failure from here on, including a null Header, Body or ReturnCode in the
                    // reply, jumps to the catch. Fields assigned before the failing step keep
                    // their values.
                    response = v3_wsBulkClient.G199RequestPickupIdsForBulkTransactionResult(req);
                    // IdentificaRet takes the transaction id from the reply header rather than the
                    // one that was sent.
                    ret.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    // ToString on the enum gives its member name as text, for example
                    // NMVS_SUCCESS. RetOk is computed separately from the enum value itself.
                    ret.RetCode = response.Body.ReturnCode.code.ToString();
                    ret.RetMsg = response.Body.ReturnCode.desc;
                    // Bulk_CheckReturnOK dispatches on the boxed enum's exact type, so passing the
                    // v3 code selects the v3 comparison.
                    ret.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    // Exceptions become the fixed code ex_Error plus the exception message. RetOk
                    // is not assigned on this path.
                    ret.RetCode = "ex_Error";
                    ret.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                v4_wsBulk.G199Request req = new v4_wsBulk.G199Request();

                object header = v4_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                req.Header = (v4_wsBulk.RequestHeaderData_Type)header;

                v4_wsBulk.G199Response response = null;

                try
                {
                    // Same mapping as the v3 branch, through the v4 proxy client and types.
                    response = v4_wsBulkClient.G199RequestPickupIdsForBulkTransactionResult(req);
                    ret.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    ret.RetCode = response.Body.ReturnCode.code.ToString();
                    ret.RetMsg = response.Body.ReturnCode.desc;
                    ret.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    ret.RetCode = "ex_Error";
                    ret.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                v5_wsBulk.G199Request req = new v5_wsBulk.G199Request();

                object header = v5_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                req.Header = (v5_wsBulk.RequestHeaderData_Type)header;

                v5_wsBulk.G199Response response = null;

                try
                {
                    // Same call as the v3 and v4 branches, with the v5 reply also carrying a sub
                    // code.
                    response = v5_wsBulkClient.G199RequestPickupIdsForBulkTransactionResult(req);
                    ret.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    ret.RetCode = response.Body.ReturnCode.code.ToString();
                    ret.RetMsg = response.Body.ReturnCode.desc;
                    // Only the v5 reply is read for sub_code and sub_desc. AppendSubCode gets the
                    // result with RetCode and RetMsg already filled, and its return value replaces
                    // ret.
                    ret = AppendSubCode(ret, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    // RetOk depends only on the main code, not on the sub code appended above.
                    ret.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    ret.RetCode = "ex_Error";
                    ret.RetMsg = ex.Message;
                }
            }
            // Failures of the service call come back as RetCode ex_Error instead of being thrown.
            // Header building happens outside the try blocks, so its exceptions still reach the
            // caller.
            return ret;
        }

        /// <summary>
        /// Checks whether the bulk service answers by sending a fixed text and comparing the echo,
        /// then updates the connection-state flags. A reply whose text differs still counts as a
        /// completed round trip: the retry and stopped flags are reset while RetOk is false. When
        /// the version is not 3, 4 or 5, only Identifica is set.
        /// </summary>
        public OperationResult PingBulk(string Identifica)
        {
            InitBulkClient();

            OperationResult ret = new OperationResult();
            ret.Identifica = Identifica;

            if (mMVOVersao == 3)
            {
                v3_wsBulk.BulkPingRequest req = new v3_wsBulk.BulkPingRequest();
                // The service is expected to echo Input. If Output comes back null, calling Equals
                // on it throws and goes to the catch.
                req.Input = "Hello World";
                v3_wsBulk.BulkPingResponse response = null;

                try
                {
                    response = v3_wsBulkClient.PingBulk(req);
                    // An empty RetCode marks a completed round trip. RetMsg is left as it was.
                    ret.RetCode = "";
                    ret.RetOk = response.Output.Equals(req.Input);

                    // A completed round trip clears the retry request in MainMod, stamps the time,
                    // sets the retry interval back to 30 seconds and marks this instance as not
                    // stopped with no error text.
                    MainMod.communicationErrorRetry = false;
                    MainMod.lastComRetry = DateTime.Now;
                    MainMod.comRetrySeconds = 30;
                    this.mEmpresaParada = false;
                    this.mEmpresaParadaErrorDesc = "";
                }
                catch (Exception ex)
                {
                    try
                    {
                        // The instance is first marked stopped with the message. That state
                        // remains only when the exception is not a CommunicationException.
                        this.mEmpresaParada = true;
                        this.mEmpresaParadaErrorDesc = String.Format("SinglePackPing {0}", ex.Message);

                        try
                        {
                            // The explicit cast throws InvalidCastException for any other
                            // exception type, and the empty catch below absorbs it. In that case
                            // ret keeps only Identifica and the stopped flag stays true.
                            CommunicationException cexMsg = (CommunicationException)ex;
                            ret.RetCode = "ex_Error";
                            ret.RetMsg = cexMsg.Message;
                            ret.RetOk = false;
                            // For a CommunicationException, the code asks MainMod for a retry and
                            // clears the stopped flag, keeping the message in
                            // mEmpresaParadaErrorDesc.
                            MainMod.communicationErrorRetry = true;
                            this.mEmpresaParada = false;
                            this.mEmpresaParadaErrorDesc = String.Format("BlukPing {0}", cexMsg.Message);
                        }
                        catch
                        {
                            //não da erro se fizr esse cast
                        }
                    }
                    catch (Exception exLog)
                    {
                        // Handles any exception raised while the handler above runs: it is written
                        // to the event log, reported as ex_Error, and the stopped flag is cleared.
                        MainMod.WriteEventLog(exLog, "MVO_Service", "BulkPack", "Ping", System.Diagnostics.EventLogEntryType.Error);
                        ret.RetCode = "ex_Error";
                        ret.RetMsg = exLog.Message;
                        ret.RetOk = false;
                        this.mEmpresaParada = false;
                        this.mEmpresaParadaErrorDesc = String.Format("BulkPing {0}", exLog.Message);
                    }
                }
            }
            else if (mMVOVersao == 4)
            {
                // Same echo check and flag handling as the v3 branch, with the v4 proxy types.
                v4_wsBulk.BulkPingRequest req = new v4_wsBulk.BulkPingRequest();
                req.Input = "Hello World";
                v4_wsBulk.BulkPingResponse response = null;

                try
                {
                    response = v4_wsBulkClient.PingBulk(req);
                    ret.RetCode = "";
                    ret.RetOk = response.Output.Equals(req.Input);

                    MainMod.communicationErrorRetry = false;
                    MainMod.lastComRetry = DateTime.Now;
                    MainMod.comRetrySeconds = 30;
                    this.mEmpresaParada = false;
                    this.mEmpresaParadaErrorDesc = "";
                }
                catch (Exception ex)
                {
                    try
                    {
                        this.mEmpresaParada = true;
                        this.mEmpresaParadaErrorDesc = String.Format("SinglePackPing {0}", ex.Message);

                        try
                        {
                            CommunicationException cexMsg = (CommunicationException)ex;
                            ret.RetCode = "ex_Error";
                            ret.RetMsg = cexMsg.Message;
                            ret.RetOk = false;
                            MainMod.communicationErrorRetry = true;
                            this.mEmpresaParada = false;
                            this.mEmpresaParadaErrorDesc = String.Format("BlukPing {0}", cexMsg.Message);
                        }
                        catch
                        {
                            //não da erro se fizr esse cast
                        }
                    }
                    catch (Exception exLog)
                    {
                        MainMod.WriteEventLog(exLog, "MVO_Service", "BulkPack", "Ping", System.Diagnostics.EventLogEntryType.Error);
                        ret.RetCode = "ex_Error";
                        ret.RetMsg = exLog.Message;
                        ret.RetOk = false;
                        this.mEmpresaParada = false;
                        this.mEmpresaParadaErrorDesc = String.Format("BulkPing {0}", exLog.Message);
                    }
                }
            }
            else if (mMVOVersao == 5)
            {
                // Same echo check and flag handling as the v3 branch, with the v5 proxy types.
                v5_wsBulk.BulkPingRequest req = new v5_wsBulk.BulkPingRequest();
                req.Input = "Hello World";
                v5_wsBulk.BulkPingResponse response = null;

                try
                {
                    response = v5_wsBulkClient.PingBulk(req);
                    ret.RetCode = "";
                    ret.RetOk = response.Output.Equals(req.Input);

                    MainMod.communicationErrorRetry = false;
                    MainMod.lastComRetry = DateTime.Now;
                    MainMod.comRetrySeconds = 30;
                    this.mEmpresaParada = false;
                    this.mEmpresaParadaErrorDesc = "";
                }
                catch (Exception ex)
                {
                    try
                    {
                        this.mEmpresaParada = true;
                        this.mEmpresaParadaErrorDesc = String.Format("SinglePackPing {0}", ex.Message);

                        try
                        {
                            CommunicationException cexMsg = (CommunicationException)ex;
                            ret.RetCode = "ex_Error";
                            ret.RetMsg = cexMsg.Message;
                            ret.RetOk = false;
                            MainMod.communicationErrorRetry = true;
                            this.mEmpresaParada = false;
                            this.mEmpresaParadaErrorDesc = String.Format("BlukPing {0}", cexMsg.Message);
                        }
                        catch
                        {
                            //não da erro se fizr esse cast
                        }
                    }
                    catch (Exception exLog)
                    {
                        MainMod.WriteEventLog(exLog, "MVO_Service", "BulkPack", "Ping", System.Diagnostics.EventLogEntryType.Error);
                        ret.RetCode = "ex_Error";
                        ret.RetMsg = exLog.Message;
                        ret.RetOk = false;
                        this.mEmpresaParada = false;
                        this.mEmpresaParadaErrorDesc = String.Format("BulkPing {0}", exLog.Message);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns true only when code is a v3, v4 or v5 single-pack CatalogReturnCode_Type equal
        /// to NMVS_SUCCESS. Matching is on the exact type, so a bulk-service enum or any other
        /// object gives false. A null code makes GetType throw, and the empty catch turns that into
        /// false.
        /// </summary>
        private Boolean SinglePack_CheckReturnOK(object code)
        {
            Boolean ret = false;
            try
            {
                if (code.GetType() == typeof(v3_wsSinglePack.CatalogReturnCode_Type))
                {
                    v3_wsSinglePack.CatalogReturnCode_Type tmpEnum = (v3_wsSinglePack.CatalogReturnCode_Type)code;
                    if (tmpEnum == v3_wsSinglePack.CatalogReturnCode_Type.NMVS_SUCCESS)
                    {
                        ret = true;
                    }
                }
                else if (code.GetType() == typeof(v4_wsSinglePack.CatalogReturnCode_Type))
                {
                    v4_wsSinglePack.CatalogReturnCode_Type tmpEnum = (v4_wsSinglePack.CatalogReturnCode_Type)code;
                    if (tmpEnum == v4_wsSinglePack.CatalogReturnCode_Type.NMVS_SUCCESS)
                    {
                        ret = true;
                    }
                }
                else if (code.GetType() == typeof(v5_wsSinglePack.CatalogReturnCode_Type))
                {
                    v5_wsSinglePack.CatalogReturnCode_Type tmpEnum = (v5_wsSinglePack.CatalogReturnCode_Type)code;
                    if (tmpEnum == v5_wsSinglePack.CatalogReturnCode_Type.NMVS_SUCCESS)
                    {
                        ret = true;
                    }
                }
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// Bulk counterpart of SinglePack_CheckReturnOK, with the same exact-type matching but no
        /// catch. A null code throws NullReferenceException to the caller; in G199 that ends in the
        /// ex_Error path. A single-pack enum passed here gives false.
        /// </summary>
        private Boolean Bulk_CheckReturnOK(object code)
        {
            Boolean ret = false;
            if (code.GetType() == typeof(v3_wsBulk.CatalogReturnCode_Type))
            {
                v3_wsBulk.CatalogReturnCode_Type tmpEnum = (v3_wsBulk.CatalogReturnCode_Type)code;
                if (tmpEnum == v3_wsBulk.CatalogReturnCode_Type.NMVS_SUCCESS)
                {
                    ret = true;
                }
            }
            else if (code.GetType() == typeof(v4_wsBulk.CatalogReturnCode_Type))
            {
                v4_wsBulk.CatalogReturnCode_Type tmpEnum = (v4_wsBulk.CatalogReturnCode_Type)code;
                if (tmpEnum == v4_wsBulk.CatalogReturnCode_Type.NMVS_SUCCESS)
                {
                    ret = true;
                }
            }
            else if (code.GetType() == typeof(v5_wsBulk.CatalogReturnCode_Type))
            {
                v5_wsBulk.CatalogReturnCode_Type tmpEnum = (v5_wsBulk.CatalogReturnCode_Type)code;
                if (tmpEnum == v5_wsBulk.CatalogReturnCode_Type.NMVS_SUCCESS)
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Creates the PKI client for the current generation on first use only. Later calls keep
        /// the existing client even if mMVOCert, the binding or the endpoint have changed since.
        /// Any exception during creation is swallowed, and the field then stays null.
        /// </summary>
        private void InitPkiClient()
        {
            try
            {
                // Sets the process-wide ServicePointManager protocol to TLS 1.2 alone. The setting
                // affects every ServicePointManager-based connection in the process, not just this
                // client, and a failure to set it is ignored.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }
            catch { }

            try
            {
                // getBinding and getEndpoint run even when the client already exists, so
                // exceptions they throw are also absorbed by the catch below.
                Binding mvoBindingHttps = getBinding();
                EndpointAddress mvoAddressHttps = getEndpoint("wspki");

                if (mMVOVersao == 3)
                {
                    if (v3_wsPkiClient == null)
                    {
                        // Certificate and inspector are attached right after construction. WCF
                        // does not accept endpoint behavior changes once the channel has been
                        // opened by a first call.
                        v3_wsPkiClient = new v3_wsPki.PkiServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v3_wsPkiClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        // The inspector receives the values in mServer, mDB, mUid, mPwd and
                        // mRequestLog at creation, so later changes to those fields do not reach
                        // an existing client.
                        v3_wsPkiClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
                else if (mMVOVersao == 4)
                {
                    if (v4_wsPkiClient == null)
                    {
                        v4_wsPkiClient = new v4_wsPki.PkiServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v4_wsPkiClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        v4_wsPkiClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
                else if (mMVOVersao == 5)
                {
                    if (v5_wsPkiClient == null)
                    {
                        v5_wsPkiClient = new v5_wsPki.PkiServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v5_wsPkiClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        v5_wsPkiClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same first-use creation pattern as InitPkiClient, for the wsSupport endpoint and the
        /// SupportServicesClient proxies.
        /// </summary>
        private void InitSupportClient()
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }
            catch { }

            try
            {
                Binding mvoBindingHttps = getBinding();
                EndpointAddress mvoAddressHttps = getEndpoint("wsSupport");

                if (mMVOVersao == 3)
                {
                    if (v3_wsSupportClient == null)
                    {
                        v3_wsSupportClient = new v3_wsSupport.SupportServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v3_wsSupportClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        v3_wsSupportClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
                else if (mMVOVersao == 4)
                {
                    if (v4_wsSupportClient == null)
                    {
                        v4_wsSupportClient = new v4_wsSupport.SupportServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v4_wsSupportClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        v4_wsSupportClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
                else if (mMVOVersao == 5)
                {
                    if (v5_wsSupportClient == null)
                    {
                        v5_wsSupportClient = new v5_wsSupport.SupportServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v5_wsSupportClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        v5_wsSupportClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends G445 to change the password, with a fresh transaction id made from a new GUID
        /// passed through TiraTracinhosGuid. It returns true only if the reply code is
        /// NMVS_SUCCESS; exceptions are logged and give false. mMVOPassword is not updated here, so
        /// later headers keep sending the old value unless the caller updates it.
        /// </summary>
        private Boolean G445ChangePassword(string newPassword)
        {
            InitSupportClient();

            Boolean ret = false;

            if (mMVOVersao == 3)
            {
                v3_wsSupport.G445Request g445Req = new v3_wsSupport.G445Request();

                object header = v3_Header.SetHeaderRequest("wsSupport", TiraTracinhosGuid(Guid.NewGuid().ToString()), false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // The body pairs the currently stored password with newPassword, as built by
                // v3_SetSupportRequestBody.
                object body = v3_SetSupportRequestBody(newPassword);
                g445Req.Header = (v3_wsSupport.RequestHeaderData_Type)header;
                g445Req.Body = (v3_wsSupport.ChangePwdRequestData_Type)body;

                try
                {
                    v3_wsSupport.G445Response response = v3_wsSupportClient.G445ChangePassword(g445Req);
                    // A null Body or ReturnCode in the reply throws inside the try and ends in the
                    // logged-failure path with false.
                    if (response.Body.ReturnCode.code == v3_wsSupport.CatalogReturnCode_Type.NMVS_SUCCESS)
                    {
                        ret = true;
                    }
                }
                catch (Exception ex)
                {
                    // Logged under StaticMembers.eventLogKey. The exception does not reach the
                    // caller, which sees only false.
                    MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "ChangePwd", "Change", System.Diagnostics.EventLogEntryType.Error);
                }
                return ret;
            }
            else if (mMVOVersao == 4)
            {
                v4_wsSupport.G445Request g445Req = new v4_wsSupport.G445Request();

                object header = v4_Header.SetHeaderRequest("wsSupport", TiraTracinhosGuid(Guid.NewGuid().ToString()), false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                object body = v4_SetSupportRequestBody(newPassword);
                g445Req.Header = (v4_wsSupport.RequestHeaderData_Type)header;
                g445Req.Body = (v4_wsSupport.ChangePwdRequestData_Type)body;

                try
                {
                    v4_wsSupport.G445Response response = v4_wsSupportClient.G445ChangePassword(g445Req);
                    if (response.Body.ReturnCode.code == v4_wsSupport.CatalogReturnCode_Type.NMVS_SUCCESS)
                    {
                        ret = true;
                    }
                }
                catch (Exception ex)
                {
                    MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "ChangePwd", "Change", System.Diagnostics.EventLogEntryType.Error);
                }
                return ret;
            }
            else
            {
                v5_wsSupport.G445Request g445Req = new v5_wsSupport.G445Request();

                object header = v5_Header.SetHeaderRequest("wsSupport", TiraTracinhosGuid(Guid.NewGuid().ToString()), false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                object body = v5_SetSupportRequestBody(newPassword);
                g445Req.Header = (v5_wsSupport.RequestHeaderData_Type)header;
                g445Req.Body = (v5_wsSupport.ChangePwdRequestData_Type)body;

                try
                {
                    // If InitSupportClient failed and v5_wsSupportClient is null, this call throws
                    // inside the try and the method returns false.
                    v5_wsSupport.G445Response response = v5_wsSupportClient.G445ChangePassword(g445Req);
                    if (response.Body.ReturnCode.code == v5_wsSupport.CatalogReturnCode_Type.NMVS_SUCCESS)
                    {
                        ret = true;
                    }
                }
                catch (Exception ex)
                {
                    MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "ChangePwd", "Change", System.Diagnostics.EventLogEntryType.Error);
                }
                return ret;
            }
        }


        /// <summary>
        /// Builds the G615 body holding the given tan in the current generation's type and returns
        /// it as object for the caller to cast. As in G445ChangePassword, any version other than 3
        /// or 4 gets the v5 type.
        /// </summary>
        private Object SetPkiRequestBody(string tan)
        {
            if (mMVOVersao == 3)
            {
                v3_wsPki.DownloadCertRequestData_Type pkiRequest = new v3_wsPki.DownloadCertRequestData_Type();
                pkiRequest.Tan = tan;

                return pkiRequest;
            }
            else if (mMVOVersao == 4)
            {
                v4_wsPki.DownloadCertRequestData_Type pkiRequest = new v4_wsPki.DownloadCertRequestData_Type();
                pkiRequest.Tan = tan;

                return pkiRequest;
            }
            else
            {
                v5_wsPki.DownloadCertRequestData_Type pkiRequest = new v5_wsPki.DownloadCertRequestData_Type();
                pkiRequest.Tan = tan;

                return pkiRequest;
            }
        }

        /// <summary>
        /// Sends G615 for the current generation, with Identifica as the transaction id and tan in
        /// the body. There is no try here, so service faults and null-client errors reach the
        /// caller, and nothing from the reply is returned. When the version is not 3, 4 or 5,
        /// nothing is sent.
        /// </summary>
        private void G615DownloadCertificate(string Identifica, string tan)
        {
            InitPkiClient();

            if (mMVOVersao == 3)
            {
                v3_wsPki.G615Request pkiReq = new v3_wsPki.G615Request();

                Object header = v3_Header.SetHeaderRequest("wsPki", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // SetPkiRequestBody chooses its type from mMVOVersao as well, so the cast two
                // lines below matches this branch.
                Object body = SetPkiRequestBody(tan);

                pkiReq.Header = (v3_wsPki.RequestHeaderData_Type)header;
                pkiReq.Body = (v3_wsPki.DownloadCertRequestData_Type)body;

                WSHttpBinding wsPkiBinding = new WSHttpBinding();
                wsPkiBinding.Security.Mode = SecurityMode.Transport;
                wsPkiBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

                // Throws if InitPkiClient could not create v3_wsPkiClient, because that failure
                // was swallowed and the field is still null.
                v3_wsPki.G615Response response = v3_wsPkiClient.G615DownloadClientCertificate(pkiReq);

                // ToString is called on the reply header and body, so a null Header or Body throws
                // here.
                string respHeader = response.Header.ToString();
                string respBody = response.Body.ToString();
            }
            else if (mMVOVersao == 4)
            {
                v4_wsPki.G615Request pkiReq = new v4_wsPki.G615Request();

                Object header = v4_Header.SetHeaderRequest("wsPki", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                Object body = SetPkiRequestBody(tan);

                pkiReq.Header = (v4_wsPki.RequestHeaderData_Type)header;
                pkiReq.Body = (v4_wsPki.DownloadCertRequestData_Type)body;

                WSHttpBinding wsPkiBinding = new WSHttpBinding();
                wsPkiBinding.Security.Mode = SecurityMode.Transport;
                wsPkiBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

                // Same call and reply handling as the v3 branch, through the v4 client.
                v4_wsPki.G615Response response = v4_wsPkiClient.G615DownloadClientCertificate(pkiReq);

                string respHeader = response.Header.ToString();
                string respBody = response.Body.ToString();
            }
            else if (mMVOVersao == 5)
            {
                v5_wsPki.G615Request pkiReq = new v5_wsPki.G615Request();

                Object header = v5_Header.SetHeaderRequest("wsPki", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                Object body = SetPkiRequestBody(tan);

                pkiReq.Header = (v5_wsPki.RequestHeaderData_Type)header;
                pkiReq.Body = (v5_wsPki.DownloadCertRequestData_Type)body;

                WSHttpBinding wsPkiBinding = new WSHttpBinding();
                wsPkiBinding.Security.Mode = SecurityMode.Transport;
                wsPkiBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;

                // Same call and reply handling as the v3 branch, through the v5 client.
                v5_wsPki.G615Response response = v5_wsPkiClient.G615DownloadClientCertificate(pkiReq);

                string respHeader = response.Header.ToString();
                string respBody = response.Body.ToString();
            }
        }

        /// <summary>
        /// Fills the change-password body with the stored mMVOPassword as the current password and
        /// newPwd as the new one. The body is returned as object and cast to
        /// v3_wsSupport.ChangePwdRequestData_Type by G445ChangePassword.
        /// </summary>
        private Object v3_SetSupportRequestBody(string newPwd)
        {
            v3_wsSupport.ChangePwdRequestData_Type supportRequest = new v3_wsSupport.ChangePwdRequestData_Type();

            supportRequest.Password = this.mMVOPassword;
            supportRequest.NewPassword = newPwd;

            return supportRequest;
        }

        /// <summary>
        /// Same as the v3 builder, producing the v4 change-password type.
        /// </summary>
        private Object v4_SetSupportRequestBody(string newPwd)
        {
            v4_wsSupport.ChangePwdRequestData_Type supportRequest = new v4_wsSupport.ChangePwdRequestData_Type();

            supportRequest.Password = this.mMVOPassword;
            supportRequest.NewPassword = newPwd;

            return supportRequest;
        }

        /// <summary>
        /// Same as the v3 builder, producing the v5 change-password type, which G445ChangePassword
        /// uses for every version other than 3 and 4.
        /// </summary>
        private Object v5_SetSupportRequestBody(string newPwd)
        {
            v5_wsSupport.ChangePwdRequestData_Type supportRequest = new v5_wsSupport.ChangePwdRequestData_Type();

            supportRequest.Password = this.mMVOPassword;
            supportRequest.NewPassword = newPwd;

            return supportRequest;
        }

        /// <summary>
        /// Same first-use creation pattern as InitPkiClient, for the wsSinglePack endpoint and
        /// SinglePackServicesClient proxies, with creation errors swallowed.
        /// </summary>
        private void InitSinglePackClient()
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }
            catch { }

            try
            {
                Binding mvoBindingHttps = getBinding();
                EndpointAddress mvoAddressHttps = getEndpoint("wsSinglePack");

                if (mMVOVersao == 3)
                {
                    if (v3_wsSinglePackClient == null)
                    {
                        v3_wsSinglePackClient = new v3_wsSinglePack.SinglePackServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v3_wsSinglePackClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        v3_wsSinglePackClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
                else if (mMVOVersao == 4)
                {
                    if (v4_wsSinglePackClient == null)
                    {
                        v4_wsSinglePackClient = new v4_wsSinglePack.SinglePackServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v4_wsSinglePackClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        v4_wsSinglePackClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
                else if (mMVOVersao == 5)
                {
                    if (v5_wsSinglePackClient == null)
                    {
                        v5_wsSinglePackClient = new v5_wsSinglePack.SinglePackServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v5_wsSinglePackClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        v5_wsSinglePackClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Creates the bulk client used by G199 and PingBulk on first use. Unlike the other Init
        /// methods, getEndpoint is called only when the client field is null, while getBinding
        /// still runs on every call.
        /// </summary>
        private void InitBulkClient()
        {
            try
            {
                // Same process-wide TLS 1.2 setting as in the other Init methods, reapplied on
                // every bulk call.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }
            catch { }

            try
            {
                Binding mvoBindingHttps = getBinding();
                // Left null when the client already exists, because the address is needed only to
                // construct a new client.
                EndpointAddress mvoAddressHttps = null;

                if (mMVOVersao == 3)
                {
                    if (v3_wsBulkClient == null)
                    {
                        mvoAddressHttps = getEndpoint("wsBulk");
                        v3_wsBulkClient = new v3_wsBulk.BulkServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v3_wsBulkClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        v3_wsBulkClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
                else if (mMVOVersao == 4)
                {
                    if (v4_wsBulkClient == null)
                    {
                        mvoAddressHttps = getEndpoint("wsBulk");
                        v4_wsBulkClient = new v4_wsBulk.BulkServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v4_wsBulkClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        v4_wsBulkClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
                else if (mMVOVersao == 5)
                {
                    if (v5_wsBulkClient == null)
                    {
                        mvoAddressHttps = getEndpoint("wsBulk");
                        v5_wsBulkClient = new v5_wsBulk.BulkServicesClient(mvoBindingHttps, mvoAddressHttps);
                        v5_wsBulkClient.ClientCredentials.ClientCertificate.Certificate = mMVOCert;
                        v5_wsBulkClient.Endpoint.EndpointBehaviors.Add(new CustomMessageInspector(mServer, mDB, mUid, mPwd, mRequestLog));
                    }
                }
            }
            catch { }
        }



    }
}
