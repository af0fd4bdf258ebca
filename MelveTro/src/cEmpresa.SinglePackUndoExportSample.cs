/*
 * Sends single-pack requests to the wsSinglePack service through its G141UndoExport and G150Sample
 * operations, and turns each reply into an OperationResult. Each public method calls
 * InitSinglePackClient and then takes one of three parallel branches chosen by mMVOVersao (3, 4 or
 * 5). Each branch uses the request, header, client and body-builder types of the matching version
 * namespace. A branch builds a header with vN_Header.SetHeaderRequest and a body with a private
 * builder, sends the request, saves notifications, writes an operation log entry and copies the
 * code, message, reason and state into the result. Exceptions from the call or the mapping become
 * RetCode "ex_Error", while exceptions from building the request reach the caller.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;

using CyriVia;

using MelveTro.v3_wsSinglePack;
using MelveTro.v4_wsSinglePack;
using MelveTro.v5_wsSinglePack;

namespace MelveTro
{
    public partial class cEmpresa
    {
        /// <summary>
        /// Calls G141UndoExport for one pack, identified by product code, code type, batch, expiry
        /// and serial number, with RefIdentifica sent as the body's RefClientTrxId. NumeroNacional
        /// is used only by versions 4 and 5. The returned OperationResult is never null.
        /// </summary>
        public OperationResult G141(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade,
                                    string NumeroSerie, string RefIdentifica, string NumeroNacional)
        {
            // Runs before the branches that use the vN_wsSinglePackClient fields. It sits outside
            // every try, so an exception thrown here goes to the caller instead of into RetCode.
            InitSinglePackClient();

            OperationResult result = new OperationResult();
            // Set before branching, so every returned result carries the caller's Identifica,
            // including one for an unsupported version or a failed call.
            result.Identifica = Identifica;

            // Only 3, 4 and 5 are handled. Any other value skips every branch and returns a result
            // that holds only Identifica, with no request sent and no error code set.
            if (mMVOVersao == 3)
            {
                var appRequest = new MelveTro.v3_wsSinglePack.G141Request();
                
                // The header builder returns a loosely typed value. The cast below must name a
                // type from the same version namespace as the branch, or it throws
                // InvalidCastException outside the try block.
                object Request_Header;

                // Header, body and cast all sit outside the try. An exception from
                // SetHeaderRequest, from the body builder or from the cast below propagates out of
                // G141 rather than becoming "ex_Error". Identifica is passed as the header's
                // second argument, next to the stored login, user and password fields.
                Request_Header = v3_Header.SetHeaderRequest("wsSinglePack",
                                                         Identifica,
                                                         false,
                                                         mMVOClientLoginID,
                                                         mMVOUserID,
                                                         mMVOPassword,
                                                         "");

                // Version 3's builder has no parameter for NumeroNacional, so the national number
                // is not sent on this branch.
                var Request_Body = v3_SetSinglePackUndoExportRequestBody(Produto, TipoCodigo, Lote, DataValidade,
                                                                         NumeroSerie, RefIdentifica);
                appRequest.Header = (MelveTro.v3_wsSinglePack.RequestHeaderData_Type)Request_Header;
                appRequest.Body = Request_Body;

                // Declared outside the try so it is in scope there. If G141UndoExport throws, it
                // stays null, the rest of the try is skipped and the catch runs.
                MelveTro.v3_wsSinglePack.G141Response wsResponse = null;

                try 
	            {	        
		            // A synchronous call. Any exception it throws ends in the outer catch, and the
		            // reply is not read.
		            wsResponse = v3_wsSinglePackClient.G141UndoExport(appRequest);
                    // Notifications are saved, keyed by the caller's Identifica, before logging
                    // and mapping. An exception here skips both and leaves RetCode as "ex_Error".
                    SaveNotifications(wsResponse.Header, Identifica);

                    // This inner try isolates logging. An exception while reading the reply for
                    // the log, for example from a null Product, Batch or Pack, or from WriteOpLog
                    // itself, is recorded as a warning, and the result mapping below still runs.
                    try
                    {
                        // Each sent value is paired with its echo from the reply: product code,
                        // expiry, batch and serial. The reply's expiry is logged as ExpDate,
                        // ExpDateNMVS and ExpDateNMVSSpecified joined by vertical bars. The client
                        // and NMVS transaction ids come from the reply header.
                        WriteOpLog("G141",
                            Identifica,
                            wsResponse.Header.Transaction.ClientTrxId,
                            wsResponse.Header.Transaction.NMVSTrxId,
                            Produto,
                            wsResponse.Body.Product.ProductCode.Value,
                            DataValidade,
                            String.Format("{0}|{1}|{2}",
                                wsResponse.Body.Product.Batch.ExpDate,
                                wsResponse.Body.Product.Batch.ExpDateNMVS,
                                wsResponse.Body.Product.Batch.ExpDateNMVSSpecified),
                            Lote,
                            wsResponse.Body.Product.Batch.Id,
                            NumeroSerie,
                            wsResponse.Body.Pack.sn);
                    }
                    catch (Exception aex)
                    {
                        // Written as an EventLogEntryType.Warning under StaticMembers.eventLogKey
                        // with "G141" and "Process". The exception is not rethrown, so a logging
                        // failure never changes RetCode or RetOk.
                        CyriVia.MainMod.WriteEventLog(aex,
                                                               StaticMembers.eventLogKey,
                                                               "G141",
                                                               "Process",
                                                               EventLogEntryType.Warning);
                    }

                    // IdentificaRet takes the service's NMVSTrxId, while result.Identifica keeps
                    // the caller's value. This is set first, so it stays filled in even if a later
                    // line throws and RetCode becomes "ex_Error".
                    result.IdentificaRet = wsResponse.Header.Transaction.NMVSTrxId;
                    // The code is stored as text for display. RetOk, set below, is computed from
                    // the raw code by SinglePack_CheckReturnOK, not from this string.
                    result.RetCode = wsResponse.Body.ReturnCode.code.ToString();
                    result.RetMsg = wsResponse.Body.ReturnCode.desc;
                    result.RetOk = SinglePack_CheckReturnOK(wsResponse.Body.ReturnCode.code);
                    // Only Pack is checked for null here. ReturnCode is read above without a
                    // check, so a missing ReturnCode ends in the catch, while a missing Pack just
                    // leaves RetReason and RetState unset.
                    if (wsResponse.Body.Pack != null)
                    {
                        // Reason is typed per version namespace, so the helper prefix must match
                        // the branch: v3_ here, v4_ and v5_ in the other branches.
                        result.RetReason = v3_CatalogStateArr_IsNulo(wsResponse.Body.Pack.Reason);
                        // The state value is converted with ToString and passed through
                        // String_IsNulo before it is stored.
                        result.RetState = CyriVia.MainMod.String_IsNulo(wsResponse.Body.Pack.state.ToString());
                    }
	            }
	            catch (Exception ex)
	            {
		            // This overwrites any code already copied from the reply. RetOk is not
		            // assigned here: it keeps the OperationResult default, or the value already
		            // computed if the failure came from the Pack mapping.
		            result.RetCode = "ex_Error";
                    // Only the exception message reaches the caller. The exception type and stack
                    // trace are not recorded on this path.
                    result.RetMsg = ex.Message;
	            }
            }
            else if (mMVOVersao == 4)
            {
                // Same flow as the version 3 branch, using v4 types, plus NumeroNacional in the
                // body.
                var appRequest = new MelveTro.v4_wsSinglePack.G141Request();

                object Request_Header;

                Request_Header = v4_Header.SetHeaderRequest("wsSinglePack",
                                                         Identifica,
                                                         false,
                                                         mMVOClientLoginID,
                                                         mMVOUserID,
                                                         mMVOPassword,
                                                         "");

                // The v4 builder calls Trim on NumeroNacional, so passing null throws here,
                // outside the try, and the exception reaches the caller.
                var Request_Body = v4_SetSinglePackUndoExportRequestBody(Produto, TipoCodigo, Lote, DataValidade,
                                                                         NumeroSerie, RefIdentifica, NumeroNacional);
                // The cast must name the v4 RequestHeaderData_Type, to match the v4_Header builder
                // above.
                appRequest.Header = (MelveTro.v4_wsSinglePack.RequestHeaderData_Type)Request_Header;
                appRequest.Body = Request_Body;

                MelveTro.v4_wsSinglePack.G141Response wsResponse = null;

                try
                {
                    // Same handling as version 3: any exception jumps to the catch, and nothing is
                    // read from the reply.
                    wsResponse = v4_wsSinglePackClient.G141UndoExport(appRequest);
                    SaveNotifications(wsResponse.Header, Identifica);

                    try
                    {
                        WriteOpLog("G141",
                            Identifica,
                            wsResponse.Header.Transaction.ClientTrxId,
                            wsResponse.Header.Transaction.NMVSTrxId,
                            Produto,
                            wsResponse.Body.Product.ProductCode.Value,
                            DataValidade,
                            String.Format("{0}|{1}|{2}",
                                wsResponse.Body.Product.Batch.ExpDate,
                                wsResponse.Body.Product.Batch.ExpDateNMVS,
                                wsResponse.Body.Product.Batch.ExpDateNMVSSpecified),
                            Lote,
                            wsResponse.Body.Product.Batch.Id,
                            NumeroSerie,
                            wsResponse.Body.Pack.sn);
                    }
                    catch (Exception aex)
                    {
                        // A logging failure on this branch is also only a warning, and the result
                        // mapping continues.
                        CyriVia.MainMod.WriteEventLog(aex,
                                                               StaticMembers.eventLogKey,
                                                               "G141",
                                                               "Process",
                                                               EventLogEntryType.Warning);
                    }

                    result.IdentificaRet = wsResponse.Header.Transaction.NMVSTrxId;
                    result.RetCode = wsResponse.Body.ReturnCode.code.ToString();
                    result.RetMsg = wsResponse.Body.ReturnCode.desc;
                    result.RetOk = SinglePack_CheckReturnOK(wsResponse.Body.ReturnCode.code);
                    if (wsResponse.Body.Pack != null)
                    {
                        // Uses the v4 reason helper, because Pack.Reason has the v4 namespace
                        // type.
                        result.RetReason = v4_CatalogStateArr_IsNulo(wsResponse.Body.Pack.Reason);
                        result.RetState = CyriVia.MainMod.String_IsNulo(wsResponse.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                // Same flow as version 4, with v5 types and an extra sub-code step during mapping.
                var appRequest = new MelveTro.v5_wsSinglePack.G141Request();

                object Request_Header;

                Request_Header = v5_Header.SetHeaderRequest("wsSinglePack",
                                                         Identifica,
                                                         false,
                                                         mMVOClientLoginID,
                                                         mMVOUserID,
                                                         mMVOPassword,
                                                         "");

                // As in version 4, a null NumeroNacional throws while the body is built, before
                // the try.
                var Request_Body = v5_SetSinglePackUndoExportRequestBody(Produto, TipoCodigo, Lote, DataValidade,
                                                                         NumeroSerie, RefIdentifica, NumeroNacional);
                // The cast must name the v5 header type, because the v5_Header builder returns an
                // object.
                appRequest.Header = (MelveTro.v5_wsSinglePack.RequestHeaderData_Type)Request_Header;
                appRequest.Body = Request_Body;

                MelveTro.v5_wsSinglePack.G141Response wsResponse = null;

                try
                {
                    // Sends through the v5 client field. Any exception from the call is turned
                    // into "ex_Error" by the catch.
                    wsResponse = v5_wsSinglePackClient.G141UndoExport(appRequest);
                    SaveNotifications(wsResponse.Header, Identifica);

                    try
                    {
                        WriteOpLog("G141",
                            Identifica,
                            wsResponse.Header.Transaction.ClientTrxId,
                            wsResponse.Header.Transaction.NMVSTrxId,
                            Produto,
                            wsResponse.Body.Product.ProductCode.Value,
                            DataValidade,
                            String.Format("{0}|{1}|{2}",
                                wsResponse.Body.Product.Batch.ExpDate,
                                wsResponse.Body.Product.Batch.ExpDateNMVS,
                                wsResponse.Body.Product.Batch.ExpDateNMVSSpecified),
                            Lote,
                            wsResponse.Body.Product.Batch.Id,
                            NumeroSerie,
                            wsResponse.Body.Pack.sn);
                    }
                    catch (Exception aex)
                    {
                        // Logged as a warning only, so the G141 result below is still filled in.
                        CyriVia.MainMod.WriteEventLog(aex,
                                                               StaticMembers.eventLogKey,
                                                               "G141",
                                                               "Process",
                                                               EventLogEntryType.Warning);
                    }

                    result.IdentificaRet = wsResponse.Header.Transaction.NMVSTrxId;
                    result.RetCode = wsResponse.Body.ReturnCode.code.ToString();
                    result.RetMsg = wsResponse.Body.ReturnCode.desc;
                    // AppendSubCode receives the result plus sub_code and sub_desc, and its return
                    // value replaces result. RetOk, RetReason and RetState are assigned after this
                    // step, so they land on the returned object.
                    result = AppendSubCode(result, wsResponse.Body.ReturnCode.sub_code, wsResponse.Body.ReturnCode.sub_desc);
                    // RetOk depends only on the main code, so sub_code has no effect on it.
                    result.RetOk = SinglePack_CheckReturnOK(wsResponse.Body.ReturnCode.code);
                    if (wsResponse.Body.Pack != null)
                    {
                        // Uses the v5 reason helper, which matches the v5 Pack.Reason type.
                        result.RetReason = v5_CatalogStateArr_IsNulo(wsResponse.Body.Pack.Reason);
                        result.RetState = CyriVia.MainMod.String_IsNulo(wsResponse.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }

            // Reached on every path except exceptions raised outside the try blocks, such as from
            // InitSinglePackClient, header or body building, or the header cast.
            return result;
        }

        /// <summary>
        /// Builds the version 3 undo body from a pack serial, a product identifier, a batch and
        /// RefClientTrxId. Inputs are not null-checked: a null TipoCodigo throws
        /// NullReferenceException at Equals, before G141 reaches its try.
        /// </summary>
        private MelveTro.v3_wsSinglePack.RequestUndoSingleData_Type v3_SetSinglePackUndoExportRequestBody(string Produto, string TipoCodigo, string Lote,
                                                                                                      string DataValidade, string NumeroSerie, string RefIdentifica)
        {
            var wsPack = new MelveTro.v3_wsSinglePack.RequestPack_Type();
            wsPack.sn = NumeroSerie;

            var wsProductCode = new MelveTro.v3_wsSinglePack.ProductIdentifier_Type();
            wsProductCode.Value = Produto;
            // The comparison is exact and case-sensitive. Only "GTIN" selects GTIN, and every
            // other value, such as "gtin", an empty string or any other code, selects PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                // Version 3 names its enum CatalogProductScheme_Type, while versions 4 and 5 use
                // CatalogProductSchema_Type.
                wsProductCode.scheme = MelveTro.v3_wsSinglePack.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                wsProductCode.scheme = MelveTro.v3_wsSinglePack.CatalogProductScheme_Type.PPN;
            }

            var wsBatch = new MelveTro.v3_wsSinglePack.BaseBatch_Type();
            wsBatch.Id = Lote;
            // The expiry is sent as whatever CheckDataValidade returns, while WriteOpLog records
            // the raw DataValidade string next to the reply's value.
            wsBatch.ExpDate = CheckDataValidade(DataValidade);

            var wsProduct = new MelveTro.v3_wsSinglePack.RequestProduct_Type();
            wsProduct.ProductCode = wsProductCode;
            wsProduct.Batch = wsBatch;

            var wsBody = new MelveTro.v3_wsSinglePack.RequestUndoSingleData_Type();
            wsBody.Pack = wsPack;
            wsBody.Product = wsProduct;
            // Only the undo bodies set RefClientTrxId. The G150 bodies have no such assignment.
            wsBody.RefClientTrxId = RefIdentifica;

            return wsBody;
        }

        /// <summary>
        /// Builds the same structure as the version 3 undo body with v4 types, plus an optional
        /// NHRN taken from NumeroNacional.
        /// </summary>
        private MelveTro.v4_wsSinglePack.RequestUndoSingleData_Type v4_SetSinglePackUndoExportRequestBody(string Produto, string TipoCodigo, string Lote,
                                                                                                      string DataValidade, string NumeroSerie, string RefIdentifica, string NumeroNacional)
        {
            var wsPack = new MelveTro.v4_wsSinglePack.RequestPack_Type();
            wsPack.sn = NumeroSerie;

            var wsProductCode = new MelveTro.v4_wsSinglePack.ProductIdentifier_Type();
            wsProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                wsProductCode.scheme = MelveTro.v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                wsProductCode.scheme = MelveTro.v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            var wsBatch = new MelveTro.v4_wsSinglePack.BaseBatch_Type();
            wsBatch.Id = Lote;
            wsBatch.ExpDate = CheckDataValidade(DataValidade);

            var wsProduct = new MelveTro.v4_wsSinglePack.RequestProduct_Type();
            wsProduct.ProductCode = wsProductCode;
            wsProduct.Batch = wsBatch;
            // NHRN is set only when NumeroNacional has non-whitespace content, so "   " leaves
            // NHRN unset. The untrimmed value is what gets sent: " 123 " is sent as " 123 ". A
            // null NumeroNacional throws at Trim.
            if (NumeroNacional.Trim().Length > 0)
            {
                wsProduct.NHRN = NumeroNacional;
            }

            var wsBody = new MelveTro.v4_wsSinglePack.RequestUndoSingleData_Type();
            wsBody.Pack = wsPack;
            wsBody.Product = wsProduct;
            wsBody.RefClientTrxId = RefIdentifica;

            return wsBody;
        }

        /// <summary>
        /// Builds the version 5 undo body with the same construction as version 4, using v5 types
        /// only.
        /// </summary>
        private MelveTro.v5_wsSinglePack.RequestUndoSingleData_Type v5_SetSinglePackUndoExportRequestBody(string Produto, string TipoCodigo, string Lote,
                                                                                                      string DataValidade, string NumeroSerie, string RefIdentifica, string NumeroNacional)
        {
            var wsPack = new MelveTro.v5_wsSinglePack.RequestPack_Type();
            wsPack.sn = NumeroSerie;

            var wsProductCode = new MelveTro.v5_wsSinglePack.ProductIdentifier_Type();
            wsProductCode.Value = Produto;
            // The same exact "GTIN" test: any other text, including lower case, selects PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                wsProductCode.scheme = MelveTro.v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                wsProductCode.scheme = MelveTro.v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            var wsBatch = new MelveTro.v5_wsSinglePack.BaseBatch_Type();
            wsBatch.Id = Lote;
            wsBatch.ExpDate = CheckDataValidade(DataValidade);

            var wsProduct = new MelveTro.v5_wsSinglePack.RequestProduct_Type();
            wsProduct.ProductCode = wsProductCode;
            wsProduct.Batch = wsBatch;
            // As in version 4, blank or whitespace-only input leaves NHRN unset, null throws, and
            // non-blank input is sent untrimmed.
            if (NumeroNacional.Trim().Length > 0)
            {
                wsProduct.NHRN = NumeroNacional;
            }

            var wsBody = new MelveTro.v5_wsSinglePack.RequestUndoSingleData_Type();
            wsBody.Pack = wsPack;
            wsBody.Product = wsProduct;
            wsBody.RefClientTrxId = RefIdentifica;

            return wsBody;
        }

        /// <summary>
        /// Calls G150Sample for one pack with the same flow and error handling as G141. There is no
        /// RefIdentifica parameter, and the body refers to no earlier transaction.
        /// </summary>
        public OperationResult G150(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade,
                                    string NumeroSerie, string NumeroNacional)
        {
            // Like G141, this runs outside any try, so its exceptions reach the caller.
            InitSinglePackClient();

            OperationResult result = new OperationResult();
            result.Identifica = Identifica;

            // Versions other than 3, 4 and 5 return a result holding only Identifica.
            if (mMVOVersao == 3)
            {
                var appRequest = new MelveTro.v3_wsSinglePack.G150Request();

                object Request_Header;

                Request_Header = v3_Header.SetHeaderRequest("wsSinglePack",
                                                         Identifica,
                                                         false,
                                                         mMVOClientLoginID,
                                                         mMVOUserID,
                                                         mMVOPassword,
                                                         "");
                // The version 3 sample builder takes no NumeroNacional, so the national number is
                // not sent on this branch.
                var Request_Body = v3_SetSinglePackSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie);
                appRequest.Header = (MelveTro.v3_wsSinglePack.RequestHeaderData_Type)Request_Header;
                appRequest.Body = Request_Body;

                MelveTro.v3_wsSinglePack.G150Response wsResponse = null;

                try
                {
                    // Any exception from the call ends in the catch below, with RetCode set to
                    // "ex_Error".
                    wsResponse = v3_wsSinglePackClient.G150Sample(appRequest);
                    SaveNotifications(wsResponse.Header, Identifica);

                    try
                    {
                        // The log layout is the same as G141's, under the operation code "G150".
                        WriteOpLog("G150",
                            Identifica,
                            wsResponse.Header.Transaction.ClientTrxId,
                            wsResponse.Header.Transaction.NMVSTrxId,
                            Produto,
                            wsResponse.Body.Product.ProductCode.Value,
                            DataValidade,
                            String.Format("{0}|{1}|{2}",
                                wsResponse.Body.Product.Batch.ExpDate,
                                wsResponse.Body.Product.Batch.ExpDateNMVS,
                                wsResponse.Body.Product.Batch.ExpDateNMVSSpecified),
                            Lote,
                            wsResponse.Body.Product.Batch.Id,
                            NumeroSerie,
                            wsResponse.Body.Pack.sn);
                    }
                    catch (Exception aex)
                    {
                        // A logging failure is recorded as a warning and does not alter the G150
                        // result.
                        CyriVia.MainMod.WriteEventLog(aex,
                                                               StaticMembers.eventLogKey,
                                                               "G150",
                                                               "Process",
                                                               EventLogEntryType.Warning);
                    }

                    result.IdentificaRet = wsResponse.Header.Transaction.NMVSTrxId;
                    result.RetCode = wsResponse.Body.ReturnCode.code.ToString();
                    result.RetMsg = wsResponse.Body.ReturnCode.desc;
                    // RetOk comes from SinglePack_CheckReturnOK on the raw code, as in G141.
                    result.RetOk = SinglePack_CheckReturnOK(wsResponse.Body.ReturnCode.code);
                    if (wsResponse.Body.Pack != null)
                    {
                        result.RetReason = v3_CatalogStateArr_IsNulo(wsResponse.Body.Pack.Reason);
                        result.RetState = CyriVia.MainMod.String_IsNulo(wsResponse.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // RetOk is left as it was, as described for G141.
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                var appRequest = new MelveTro.v4_wsSinglePack.G150Request();

                object Request_Header;

                Request_Header = v4_Header.SetHeaderRequest("wsSinglePack",
                                                         Identifica,
                                                         false,
                                                         mMVOClientLoginID,
                                                         mMVOUserID,
                                                         mMVOPassword,
                                                         "");
                // A null NumeroNacional throws inside the v4 builder, before the try.
                var Request_Body = v4_SetSinglePackSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
                appRequest.Header = (MelveTro.v4_wsSinglePack.RequestHeaderData_Type)Request_Header;
                appRequest.Body = Request_Body;

                MelveTro.v4_wsSinglePack.G150Response wsResponse = null;

                try
                {
                    // Sends through the v4 client field, with the same catch handling as version
                    // 3.
                    wsResponse = v4_wsSinglePackClient.G150Sample(appRequest);
                    SaveNotifications(wsResponse.Header, Identifica);

                    try
                    {
                        WriteOpLog("G150",
                            Identifica,
                            wsResponse.Header.Transaction.ClientTrxId,
                            wsResponse.Header.Transaction.NMVSTrxId,
                            Produto,
                            wsResponse.Body.Product.ProductCode.Value,
                            DataValidade,
                            String.Format("{0}|{1}|{2}",
                                wsResponse.Body.Product.Batch.ExpDate,
                                wsResponse.Body.Product.Batch.ExpDateNMVS,
                                wsResponse.Body.Product.Batch.ExpDateNMVSSpecified),
                            Lote,
                            wsResponse.Body.Product.Batch.Id,
                            NumeroSerie,
                            wsResponse.Body.Pack.sn);
                    }
                    catch (Exception aex)
                    {
                        CyriVia.MainMod.WriteEventLog(aex,
                                                               StaticMembers.eventLogKey,
                                                               "G150",
                                                               "Process",
                                                               EventLogEntryType.Warning);
                    }

                    result.IdentificaRet = wsResponse.Header.Transaction.NMVSTrxId;
                    result.RetCode = wsResponse.Body.ReturnCode.code.ToString();
                    result.RetMsg = wsResponse.Body.ReturnCode.desc;
                    result.RetOk = SinglePack_CheckReturnOK(wsResponse.Body.ReturnCode.code);
                    if (wsResponse.Body.Pack != null)
                    {
                        // Uses the v4 reason helper, to match the v4 Pack type.
                        result.RetReason = v4_CatalogStateArr_IsNulo(wsResponse.Body.Pack.Reason);
                        result.RetState = CyriVia.MainMod.String_IsNulo(wsResponse.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                var appRequest = new MelveTro.v5_wsSinglePack.G150Request();

                object Request_Header;

                Request_Header = v5_Header.SetHeaderRequest("wsSinglePack",
                                                         Identifica,
                                                         false,
                                                         mMVOClientLoginID,
                                                         mMVOUserID,
                                                         mMVOPassword,
                                                         "");
                // A null NumeroNacional throws inside the v5 builder, before the try.
                var Request_Body = v5_SetSinglePackSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
                appRequest.Header = (MelveTro.v5_wsSinglePack.RequestHeaderData_Type)Request_Header;
                appRequest.Body = Request_Body;

                MelveTro.v5_wsSinglePack.G150Response wsResponse = null;

                try
                {
                    // Sends through the v5 client field. Any exception from the call leaves
                    // RetCode as "ex_Error".
                    wsResponse = v5_wsSinglePackClient.G150Sample(appRequest);
                    SaveNotifications(wsResponse.Header, Identifica);

                    try
                    {
                        WriteOpLog("G150",
                            Identifica,
                            wsResponse.Header.Transaction.ClientTrxId,
                            wsResponse.Header.Transaction.NMVSTrxId,
                            Produto,
                            wsResponse.Body.Product.ProductCode.Value,
                            DataValidade,
                            String.Format("{0}|{1}|{2}",
                                wsResponse.Body.Product.Batch.ExpDate,
                                wsResponse.Body.Product.Batch.ExpDateNMVS,
                                wsResponse.Body.Product.Batch.ExpDateNMVSSpecified),
                            Lote,
                            wsResponse.Body.Product.Batch.Id,
                            NumeroSerie,
                            wsResponse.Body.Pack.sn);
                    }
                    catch (Exception aex)
                    {
                        CyriVia.MainMod.WriteEventLog(aex,
                                                               StaticMembers.eventLogKey,
                                                               "G150",
                                                               "Process",
                                                               EventLogEntryType.Warning);
                    }

                    result.IdentificaRet = wsResponse.Header.Transaction.NMVSTrxId;
                    result.RetCode = wsResponse.Body.ReturnCode.code.ToString();
                    result.RetMsg = wsResponse.Body.ReturnCode.desc;
                    // As in G141, only the object returned by AppendSubCode is kept, and the
                    // fields set afterwards go on it.
                    result = AppendSubCode(result, wsResponse.Body.ReturnCode.sub_code, wsResponse.Body.ReturnCode.sub_desc);
                    result.RetOk = SinglePack_CheckReturnOK(wsResponse.Body.ReturnCode.code);
                    if (wsResponse.Body.Pack != null)
                    {
                        // Uses the v5 reason helper, to match the v5 Pack type.
                        result.RetReason = v5_CatalogStateArr_IsNulo(wsResponse.Body.Pack.Reason);
                        result.RetState = CyriVia.MainMod.String_IsNulo(wsResponse.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }

            // As in G141, unsupported versions reach this point without any service call.
            return result;
        }

        /// <summary>
        /// Builds a RequestData_Type body, not the undo type. Pack, product code and batch are
        /// built as in the version 3 undo builder, but RefClientTrxId is not set.
        /// </summary>
        private MelveTro.v3_wsSinglePack.RequestData_Type v3_SetSinglePackSampleRequestBody(string Produto, string TipoCodigo, string Lote,
                                                                                                      string DataValidade, string NumeroSerie)
        {
            var wsPack = new MelveTro.v3_wsSinglePack.RequestPack_Type();
            wsPack.sn = NumeroSerie;
                                       
            var wsProductCode = new MelveTro.v3_wsSinglePack.ProductIdentifier_Type();
            wsProductCode.Value = Produto;
            // Only the exact string "GTIN" selects GTIN, and every other value selects PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                wsProductCode.scheme = MelveTro.v3_wsSinglePack.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                wsProductCode.scheme = MelveTro.v3_wsSinglePack.CatalogProductScheme_Type.PPN;
            }

            var wsBatch = new MelveTro.v3_wsSinglePack.BaseBatch_Type();
            wsBatch.Id = Lote;
            // The expiry again goes through CheckDataValidade before being sent.
            wsBatch.ExpDate = CheckDataValidade(DataValidade);

            var wsProduct = new MelveTro.v3_wsSinglePack.RequestProduct_Type();
            wsProduct.ProductCode = wsProductCode;
            wsProduct.Batch = wsBatch;

            var wsBody = new MelveTro.v3_wsSinglePack.RequestData_Type();
            wsBody.Pack = wsPack;
            wsBody.Product = wsProduct;

            return wsBody;
        }

        /// <summary>
        /// Builds the version 4 sample body: the same pack, product and batch as the v4 undo body,
        /// without RefClientTrxId.
        /// </summary>
        private MelveTro.v4_wsSinglePack.RequestData_Type v4_SetSinglePackSampleRequestBody(string Produto, string TipoCodigo, string Lote,
                                                                                                      string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            var wsPack = new MelveTro.v4_wsSinglePack.RequestPack_Type();
            wsPack.sn = NumeroSerie;

            var wsProductCode = new MelveTro.v4_wsSinglePack.ProductIdentifier_Type();
            wsProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                wsProductCode.scheme = MelveTro.v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                wsProductCode.scheme = MelveTro.v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            var wsBatch = new MelveTro.v4_wsSinglePack.BaseBatch_Type();
            wsBatch.Id = Lote;
            wsBatch.ExpDate = CheckDataValidade(DataValidade);

            var wsProduct = new MelveTro.v4_wsSinglePack.RequestProduct_Type();
            wsProduct.ProductCode = wsProductCode;
            wsProduct.Batch = wsBatch;
            // A non-blank NumeroNacional is sent untrimmed as NHRN, a blank one leaves NHRN unset,
            // and null throws at Trim.
            if (NumeroNacional.Trim().Length > 0)
            {
                wsProduct.NHRN = NumeroNacional;
            }

            var wsBody = new MelveTro.v4_wsSinglePack.RequestData_Type();
            wsBody.Pack = wsPack;
            wsBody.Product = wsProduct;

            return wsBody;
        }

        /// <summary>
        /// Builds the version 5 sample body with the same construction as version 4, using v5
        /// types.
        /// </summary>
        private MelveTro.v5_wsSinglePack.RequestData_Type v5_SetSinglePackSampleRequestBody(string Produto, string TipoCodigo, string Lote,
                                                                                                      string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            var wsPack = new MelveTro.v5_wsSinglePack.RequestPack_Type();
            wsPack.sn = NumeroSerie;

            var wsProductCode = new MelveTro.v5_wsSinglePack.ProductIdentifier_Type();
            wsProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                wsProductCode.scheme = MelveTro.v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                wsProductCode.scheme = MelveTro.v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            var wsBatch = new MelveTro.v5_wsSinglePack.BaseBatch_Type();
            wsBatch.Id = Lote;
            wsBatch.ExpDate = CheckDataValidade(DataValidade);

            var wsProduct = new MelveTro.v5_wsSinglePack.RequestProduct_Type();
            wsProduct.ProductCode = wsProductCode;
            wsProduct.Batch = wsBatch;
            // The same rule as version 4: NHRN is set only for non-whitespace input, and the value
            // is sent as given.
            if (NumeroNacional.Trim().Length > 0)
            {
                wsProduct.NHRN = NumeroNacional;
            }

            var wsBody = new MelveTro.v5_wsSinglePack.RequestData_Type();
            wsBody.Pack = wsPack;
            wsBody.Product = wsProduct;

            return wsBody;
        }
    }
}
