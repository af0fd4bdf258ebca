/*
 * Sends single-pack dispense (G120) and undo-dispense (G121) requests to a versioned web service
 * and turns each reply into an OperationResult for the caller. Each public method uses mMVOVersao
 * (3, 4 or 5) to choose a request shape. It builds a header through the matching vN_Header and a
 * body through the matching private builder, then calls the matching vN_wsSinglePackClient. After
 * a reply it saves the header's notifications and writes an operation log entry; a failure in that
 * log write is only recorded as a warning. It then copies the transaction id, return code,
 * message, OK flag and, when a pack comes back, its reason and state into the result. Exceptions
 * raised inside the call block are reported as RetCode "ex_Error" with the exception message and
 * are not rethrown.
 */
using System;
using System.ServiceProcess;
using System.Data.Odbc;
using CyriVia;
using System.Data.SqlClient;
using JalridorComUtils;

namespace MelveTro
{
    public partial class cEmpresa
    {

        #region SinglePack

        #region G120 - Dispense

        /// <summary>
        /// Dispenses one pack and returns the outcome as an OperationResult. Identifica is passed
        /// to the header builder and also echoed back in OperResult.Identifica. NumeroNacional is
        /// used only by the version 4 and 5 bodies. If mMVOVersao is not 3, 4 or 5, no branch runs
        /// and the result comes back with only Identifica set.
        /// </summary>
        public OperationResult G120(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            // Runs before any request is built. Each branch below then reads its own
            // this.vN_wsSinglePackClient field.
            InitSinglePackClient();

            // The result object is created before the version check, so the caller always gets a
            // non-null OperationResult back, even when the version matches no branch or the call
            // fails.
            OperationResult OperResult = new OperationResult();
            OperResult.Identifica = Identifica;

            // Exactly one branch runs. The three branches differ in generated proxy namespace, in
            // body builder, and in the extra v5 sub-code step.
            if (mMVOVersao == 3)
            {
                // The wrapper request is only a holder; the service call below receives its inner
                // G120Request.
                v3_wsSinglePack.G120DispenseRequest ws_G120DispenseRequest = new v3_wsSinglePack.G120DispenseRequest();
                ws_G120DispenseRequest.G120Request = new v3_wsSinglePack.G120Request();

                // SetHeaderRequest's return value is cast to this version's header type. The
                // header and body are built outside the try, so a failed cast or a null argument
                // inside the body builder propagates to the caller and is not turned into
                // "ex_Error".
                ws_G120DispenseRequest.G120Request.Header = (v3_wsSinglePack.RequestHeaderData_Type)v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The version 3 builder takes no national number, so NumeroNacional is ignored on
                // this path.
                ws_G120DispenseRequest.G120Request.Body = v3_SetSinglePackDispenseRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie);

                v3_wsSinglePack.G120Response ws_G120DispenseResponse = null;

                // This try covers the network call and all response mapping. Any exception here
                // leaves the fields already assigned in place and then overwrites RetCode and
                // RetMsg in the catch.
                try
                {
                    // A synchronous call through the generated client. Everything after this line
                    // reads the returned response object.
                    ws_G120DispenseResponse = this.v3_wsSinglePackClient.G120Dispense(ws_G120DispenseRequest.G120Request);

                    // Notifications are stored before logging and before the result is filled in.
                    // They are therefore kept even if later mapping throws and the call is
                    // reported as "ex_Error".
                    SaveNotifications(ws_G120DispenseResponse.Header, Identifica);

                    // The inner try isolates the log write. If any navigated response member is
                    // null, for example Body.Product or Body.Pack, that exception is recorded as a
                    // warning and result mapping still continues.
                    try
                    {
                        // The log receives the requested values next to the values echoed by the
                        // service: product code, expiry, batch id and serial. The echoed expiry is
                        // packed as ExpDate|ExpDateNMVS|ExpDateNMVSSpecified, with the bool
                        // rendered as True or False, so a log row can show something like
                        // "a|b|True".
                        WriteOpLog("G120", Identifica, ws_G120DispenseResponse.Header.Transaction.ClientTrxId, ws_G120DispenseResponse.Header.Transaction.NMVSTrxId, Produto, ws_G120DispenseResponse.Body.Product.ProductCode.Value,
                            DataValidade, (ws_G120DispenseResponse.Body.Product.Batch.ExpDate + "|" + ws_G120DispenseResponse.Body.Product.Batch.ExpDateNMVS + "|" + ws_G120DispenseResponse.Body.Product.Batch.ExpDateNMVSSpecified), Lote,
                            ws_G120DispenseResponse.Body.Product.Batch.Id, NumeroSerie, ws_G120DispenseResponse.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        // Only logs the exception with Warning level under the "G120" / "Process"
                        // labels; nothing is rethrown.
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G120", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    // The service-side transaction id is returned to the caller, while Identifica
                    // keeps the caller's own id.
                    OperResult.IdentificaRet = ws_G120DispenseResponse.Header.Transaction.NMVSTrxId;
                    // The numeric return code is stored as text, so callers compare RetCode as a
                    // string. On the exception path it holds "ex_Error" instead.
                    OperResult.RetCode = ws_G120DispenseResponse.Body.ReturnCode.code.ToString();
                    OperResult.RetMsg = ws_G120DispenseResponse.Body.ReturnCode.desc;
                    // RetOk is derived only from the return code through SinglePack_CheckReturnOK.
                    // It is not assigned on the exception path, so it keeps whatever
                    // OperationResult starts with.
                    OperResult.RetOk = SinglePack_CheckReturnOK(ws_G120DispenseResponse.Body.ReturnCode.code);

                    // A reply may carry no Pack. In that case RetReason and RetState are simply
                    // not assigned.
                    if (ws_G120DispenseResponse.Body.Pack != null)
                    {
                        OperResult.RetReason = v3_CatalogStateArr_IsNulo(ws_G120DispenseResponse.Body.Pack.Reason);
                        // The pack state enum is turned into text and passed through
                        // MainMod.String_IsNulo before it is stored.
                        OperResult.RetState = MainMod.String_IsNulo(ws_G120DispenseResponse.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // "ex_Error" marks a local failure, such as a transport or mapping exception,
                    // as distinct from a service return code.
                    OperResult.RetCode = "ex_Error";
                    OperResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                // The version 4 path mirrors version 3 but uses the v4 proxy types and sends the
                // national number in the body.
                v4_wsSinglePack.G120DispenseRequest ws_G120DispenseRequest = new v4_wsSinglePack.G120DispenseRequest();
                ws_G120DispenseRequest.G120Request = new v4_wsSinglePack.G120Request();

                ws_G120DispenseRequest.G120Request.Header = (v4_wsSinglePack.RequestHeaderData_Type)v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // NumeroNacional must not be null here: the v4 builder calls Trim on it, and
                // because this line sits outside the try, a null value throws to the caller.
                ws_G120DispenseRequest.G120Request.Body = v4_SetSinglePackDispenseRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);

                v4_wsSinglePack.G120Response ws_G120DispenseResponse = null;

                try
                {
                    // Uses the v4 client. Its response shape matches the v3 one for every member
                    // read below.
                    ws_G120DispenseResponse = this.v4_wsSinglePackClient.G120Dispense(ws_G120DispenseRequest.G120Request);

                    SaveNotifications(ws_G120DispenseResponse.Header, Identifica);

                    try
                    {
                        WriteOpLog("G120", Identifica, ws_G120DispenseResponse.Header.Transaction.ClientTrxId, ws_G120DispenseResponse.Header.Transaction.NMVSTrxId, Produto, ws_G120DispenseResponse.Body.Product.ProductCode.Value,
                            DataValidade, (ws_G120DispenseResponse.Body.Product.Batch.ExpDate + "|" + ws_G120DispenseResponse.Body.Product.Batch.ExpDateNMVS + "|" + ws_G120DispenseResponse.Body.Product.Batch.ExpDateNMVSSpecified), Lote,
                            ws_G120DispenseResponse.Body.Product.Batch.Id, NumeroSerie, ws_G120DispenseResponse.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G120", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    OperResult.IdentificaRet = ws_G120DispenseResponse.Header.Transaction.NMVSTrxId;
                    OperResult.RetCode = ws_G120DispenseResponse.Body.ReturnCode.code.ToString();
                    OperResult.RetMsg = ws_G120DispenseResponse.Body.ReturnCode.desc;
                    OperResult.RetOk = SinglePack_CheckReturnOK(ws_G120DispenseResponse.Body.ReturnCode.code);

                    if (ws_G120DispenseResponse.Body.Pack != null)
                    {
                        // Reasons are converted with the v4 helper, because the Reason array type
                        // belongs to the v4 proxy.
                        OperResult.RetReason = v4_CatalogStateArr_IsNulo(ws_G120DispenseResponse.Body.Pack.Reason);
                        OperResult.RetState = MainMod.String_IsNulo(ws_G120DispenseResponse.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    OperResult.RetCode = "ex_Error";
                    OperResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                // The version 5 path matches version 4 but also copies the return sub-code into
                // the result.
                v5_wsSinglePack.G120DispenseRequest ws_G120DispenseRequest = new v5_wsSinglePack.G120DispenseRequest();
                ws_G120DispenseRequest.G120Request = new v5_wsSinglePack.G120Request();

                ws_G120DispenseRequest.G120Request.Header = (v5_wsSinglePack.RequestHeaderData_Type)v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The v5 body is built with the same inputs and the same NHRN rule as v4.
                ws_G120DispenseRequest.G120Request.Body = v5_SetSinglePackDispenseRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);

                v5_wsSinglePack.G120Response ws_G120DispenseResponse = null;

                try
                {
                    ws_G120DispenseResponse = this.v5_wsSinglePackClient.G120Dispense(ws_G120DispenseRequest.G120Request);

                    SaveNotifications(ws_G120DispenseResponse.Header, Identifica);

                    try
                    {
                        WriteOpLog("G120", Identifica, ws_G120DispenseResponse.Header.Transaction.ClientTrxId, ws_G120DispenseResponse.Header.Transaction.NMVSTrxId, Produto, ws_G120DispenseResponse.Body.Product.ProductCode.Value,
                            DataValidade, (ws_G120DispenseResponse.Body.Product.Batch.ExpDate + "|" + ws_G120DispenseResponse.Body.Product.Batch.ExpDateNMVS + "|" + ws_G120DispenseResponse.Body.Product.Batch.ExpDateNMVSSpecified), Lote,
                            ws_G120DispenseResponse.Body.Product.Batch.Id, NumeroSerie, ws_G120DispenseResponse.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G120", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    OperResult.IdentificaRet = ws_G120DispenseResponse.Header.Transaction.NMVSTrxId;
                    OperResult.RetCode = ws_G120DispenseResponse.Body.ReturnCode.code.ToString();
                    OperResult.RetMsg = ws_G120DispenseResponse.Body.ReturnCode.desc;
                    // AppendSubCode receives the result together with the sub-code and
                    // sub-description, and its return value replaces OperResult. It must therefore
                    // run after RetCode and RetMsg are set, and RetOk and the pack fields below
                    // are written to the returned object.
                    OperResult = AppendSubCode(OperResult, ws_G120DispenseResponse.Body.ReturnCode.sub_code, ws_G120DispenseResponse.Body.ReturnCode.sub_desc);
                    OperResult.RetOk = SinglePack_CheckReturnOK(ws_G120DispenseResponse.Body.ReturnCode.code);

                    if (ws_G120DispenseResponse.Body.Pack != null)
                    {
                        OperResult.RetReason = v5_CatalogStateArr_IsNulo(ws_G120DispenseResponse.Body.Pack.Reason);
                        OperResult.RetState = MainMod.String_IsNulo(ws_G120DispenseResponse.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    OperResult.RetCode = "ex_Error";
                    OperResult.RetMsg = ex.Message;
                }
            }

            // Reached on every path, including an unmatched version and a caught exception.
            return OperResult;
        }

        /// <summary>
        /// Builds the v3 G120 body from pack serial, product identifier and batch. The request body
        /// itself carries no national number field in this version.
        /// </summary>
        private v3_wsSinglePack.RequestData_Type v3_SetSinglePackDispenseRequestBody(String Produto, String TipoCodigo, String Lote, String DataValidade, string NumeroSerie)
        {
            v3_wsSinglePack.RequestPack_Type ws_G120Pack = new v3_wsSinglePack.RequestPack_Type();
            // The serial is copied as given; no trimming or validation happens here.
            ws_G120Pack.sn = NumeroSerie;

            v3_wsSinglePack.ProductIdentifier_Type ws_G120Identifier = new v3_wsSinglePack.ProductIdentifier_Type();
            ws_G120Identifier.Value = Produto;
            // The comparison is ordinal and case-sensitive, so only the exact text "GTIN" selects
            // GTIN. "gtin", " GTIN" or any other value, empty included, selects PPN. A null
            // TipoCodigo throws NullReferenceException.
            if (TipoCodigo.Equals("GTIN"))
            {
                ws_G120Identifier.scheme = v3_wsSinglePack.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ws_G120Identifier.scheme = v3_wsSinglePack.CatalogProductScheme_Type.PPN;
            }

            v3_wsSinglePack.BaseBatch_Type ws_G120Batch = new v3_wsSinglePack.BaseBatch_Type();
            ws_G120Batch.Id = Lote;
            // The batch expiry is not copied raw but converted by CheckDataValidade from the
            // caller's string.
            ws_G120Batch.ExpDate = CheckDataValidade(DataValidade);

            v3_wsSinglePack.RequestProduct_Type ws_G120Product = new v3_wsSinglePack.RequestProduct_Type();
            ws_G120Product.ProductCode = ws_G120Identifier;
            ws_G120Product.Batch = ws_G120Batch;

            // The product and pack objects are attached to the body by reference. No copies are
            // made.
            v3_wsSinglePack.RequestData_Type ws_G120Body = new v3_wsSinglePack.RequestData_Type();
            ws_G120Body.Pack = ws_G120Pack;
            ws_G120Body.Product = ws_G120Product;

            return ws_G120Body;
        }

        /// <summary>
        /// Builds the v4 G120 body. It is identical to the v3 builder apart from the v4 enum type
        /// and the optional NHRN.
        /// </summary>
        private v4_wsSinglePack.RequestData_Type v4_SetSinglePackDispenseRequestBody(String Produto, String TipoCodigo, String Lote, String DataValidade, string NumeroSerie, string NumeroNacional)
        {
            v4_wsSinglePack.RequestPack_Type ws_G120Pack = new v4_wsSinglePack.RequestPack_Type();
            ws_G120Pack.sn = NumeroSerie;

            v4_wsSinglePack.ProductIdentifier_Type ws_G120Identifier = new v4_wsSinglePack.ProductIdentifier_Type();
            ws_G120Identifier.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ws_G120Identifier.scheme = v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ws_G120Identifier.scheme = v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v4_wsSinglePack.BaseBatch_Type ws_G120Batch = new v4_wsSinglePack.BaseBatch_Type();
            ws_G120Batch.Id = Lote;
            ws_G120Batch.ExpDate = CheckDataValidade(DataValidade);

            v4_wsSinglePack.RequestProduct_Type ws_G120Product = new v4_wsSinglePack.RequestProduct_Type();
            ws_G120Product.ProductCode = ws_G120Identifier;
            ws_G120Product.Batch = ws_G120Batch;
            // NHRN is set only when the trimmed national number is non-empty. For example, "" or "
            // " leaves NHRN unset, while " 123 " is non-empty after trimming and is sent untrimmed
            // as " 123 ".
            if (NumeroNacional.Trim().Length > 0)
            {
                ws_G120Product.NHRN = NumeroNacional;
            }

            v4_wsSinglePack.RequestData_Type ws_G120Body = new v4_wsSinglePack.RequestData_Type();
            ws_G120Body.Pack = ws_G120Pack;
            ws_G120Body.Product = ws_G120Product;

            return ws_G120Body;
        }

        /// <summary>
        /// Builds the v5 G120 body with exactly the same rules as the v4 builder, using v5 proxy
        /// types.
        /// </summary>
        private v5_wsSinglePack.RequestData_Type v5_SetSinglePackDispenseRequestBody(String Produto, String TipoCodigo, String Lote, String DataValidade, string NumeroSerie, string NumeroNacional)
        {
            v5_wsSinglePack.RequestPack_Type ws_G120Pack = new v5_wsSinglePack.RequestPack_Type();
            ws_G120Pack.sn = NumeroSerie;

            v5_wsSinglePack.ProductIdentifier_Type ws_G120Identifier = new v5_wsSinglePack.ProductIdentifier_Type();
            ws_G120Identifier.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ws_G120Identifier.scheme = v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ws_G120Identifier.scheme = v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v5_wsSinglePack.BaseBatch_Type ws_G120Batch = new v5_wsSinglePack.BaseBatch_Type();
            ws_G120Batch.Id = Lote;
            ws_G120Batch.ExpDate = CheckDataValidade(DataValidade);

            v5_wsSinglePack.RequestProduct_Type ws_G120Product = new v5_wsSinglePack.RequestProduct_Type();
            ws_G120Product.ProductCode = ws_G120Identifier;
            ws_G120Product.Batch = ws_G120Batch;
            // Same NHRN rule as v4: whitespace-only input is treated as absent, and a null input
            // throws.
            if (NumeroNacional.Trim().Length > 0)
            {
                ws_G120Product.NHRN = NumeroNacional;
            }

            v5_wsSinglePack.RequestData_Type ws_G120Body = new v5_wsSinglePack.RequestData_Type();
            ws_G120Body.Pack = ws_G120Pack;
            ws_G120Body.Product = ws_G120Product;

            return ws_G120Body;
        }

        #endregion

        #region G121 - Undo Dispense

        /// <summary>
        /// Reverses an earlier dispense for one pack. RefIdentifica is sent as the body's
        /// RefClientTrxId, and NumeroNacional is used only by versions 4 and 5. The flow mirrors
        /// G120, except that RetOk is set after the pack fields.
        /// </summary>
        public OperationResult G121(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string RefIdentifica, string NumeroNacional)
        {
            // Called for the same reason as in G120, before the version check.
            InitSinglePackClient();

            OperationResult OperResult = new OperationResult();
            OperResult.Identifica = Identifica;

            // With any version other than 3, 4 or 5, the method returns a result carrying only
            // Identifica.
            if (mMVOVersao == 3)
            {
                v3_wsSinglePack.G121UndoDispenseRequest ws_G121UndoDispenseRequest = new v3_wsSinglePack.G121UndoDispenseRequest();
                ws_G121UndoDispenseRequest.G121Request = new v3_wsSinglePack.G121Request();

                ws_G121UndoDispenseRequest.G121Request.Header = (v3_wsSinglePack.RequestHeaderData_Type)v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The v3 undo body takes RefIdentifica but not the national number.
                ws_G121UndoDispenseRequest.G121Request.Body = v3_SetSinglePackUndoDispenseRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica);

                v3_wsSinglePack.G121Response ws_G121UndoDispenseResponse = null;

                try
                {
                    // Calls the v3 undo operation. The response is then handled in the same order
                    // as in G120.
                    ws_G121UndoDispenseResponse = this.v3_wsSinglePackClient.G121UndoDispense(ws_G121UndoDispenseRequest.G121Request);

                    SaveNotifications(ws_G121UndoDispenseResponse.Header, Identifica);

                    try
                    {
                        // Logged under the "G121" label with the same requested-versus-echoed
                        // fields as the dispense log.
                        WriteOpLog("G121", Identifica, ws_G121UndoDispenseResponse.Header.Transaction.ClientTrxId, ws_G121UndoDispenseResponse.Header.Transaction.NMVSTrxId, Produto, ws_G121UndoDispenseResponse.Body.Product.ProductCode.Value,
                            DataValidade, (ws_G121UndoDispenseResponse.Body.Product.Batch.ExpDate + "|" + ws_G121UndoDispenseResponse.Body.Product.Batch.ExpDateNMVS + "|" + ws_G121UndoDispenseResponse.Body.Product.Batch.ExpDateNMVSSpecified), Lote,
                            ws_G121UndoDispenseResponse.Body.Product.Batch.Id, NumeroSerie, ws_G121UndoDispenseResponse.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G121", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    OperResult.IdentificaRet = ws_G121UndoDispenseResponse.Header.Transaction.NMVSTrxId;
                    OperResult.RetCode = ws_G121UndoDispenseResponse.Body.ReturnCode.code.ToString();
                    OperResult.RetMsg = ws_G121UndoDispenseResponse.Body.ReturnCode.desc;

                    // Pack reason and state are copied only when the reply contains a Pack.
                    if (ws_G121UndoDispenseResponse.Body.Pack != null)
                    {
                        OperResult.RetReason = v3_CatalogStateArr_IsNulo(ws_G121UndoDispenseResponse.Body.Pack.Reason);
                        OperResult.RetState = MainMod.String_IsNulo(ws_G121UndoDispenseResponse.Body.Pack.state.ToString());
                    }

                    // RetOk is computed last in G121. If the pack mapping above throws, RetOk
                    // stays unset while RetCode is overwritten with "ex_Error".
                    OperResult.RetOk = SinglePack_CheckReturnOK(ws_G121UndoDispenseResponse.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    // Fields assigned before the failure, such as IdentificaRet, remain in the
                    // result.
                    OperResult.RetCode = "ex_Error";
                    OperResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                // Version 4 undo: v4 proxy types, with the national number forwarded to the body
                // builder.
                v4_wsSinglePack.G121UndoDispenseRequest ws_G121UndoDispenseRequest = new v4_wsSinglePack.G121UndoDispenseRequest();
                ws_G121UndoDispenseRequest.G121Request = new v4_wsSinglePack.G121Request();

                ws_G121UndoDispenseRequest.G121Request.Header = (v4_wsSinglePack.RequestHeaderData_Type)v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // Built outside the try, so a null TipoCodigo or NumeroNacional propagates as an
                // exception.
                ws_G121UndoDispenseRequest.G121Request.Body = v4_SetSinglePackUndoDispenseRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica, NumeroNacional);

                v4_wsSinglePack.G121Response ws_G121UndoDispenseResponse = null;

                try
                {
                    ws_G121UndoDispenseResponse = this.v4_wsSinglePackClient.G121UndoDispense(ws_G121UndoDispenseRequest.G121Request);

                    SaveNotifications(ws_G121UndoDispenseResponse.Header, Identifica);

                    try
                    {
                        WriteOpLog("G121", Identifica, ws_G121UndoDispenseResponse.Header.Transaction.ClientTrxId, ws_G121UndoDispenseResponse.Header.Transaction.NMVSTrxId, Produto, ws_G121UndoDispenseResponse.Body.Product.ProductCode.Value,
                            DataValidade, (ws_G121UndoDispenseResponse.Body.Product.Batch.ExpDate + "|" + ws_G121UndoDispenseResponse.Body.Product.Batch.ExpDateNMVS + "|" + ws_G121UndoDispenseResponse.Body.Product.Batch.ExpDateNMVSSpecified), Lote,
                            ws_G121UndoDispenseResponse.Body.Product.Batch.Id, NumeroSerie, ws_G121UndoDispenseResponse.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G121", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    OperResult.IdentificaRet = ws_G121UndoDispenseResponse.Header.Transaction.NMVSTrxId;
                    OperResult.RetCode = ws_G121UndoDispenseResponse.Body.ReturnCode.code.ToString();
                    OperResult.RetMsg = ws_G121UndoDispenseResponse.Body.ReturnCode.desc;

                    if (ws_G121UndoDispenseResponse.Body.Pack != null)
                    {
                        OperResult.RetReason = v4_CatalogStateArr_IsNulo(ws_G121UndoDispenseResponse.Body.Pack.Reason);
                        OperResult.RetState = MainMod.String_IsNulo(ws_G121UndoDispenseResponse.Body.Pack.state.ToString());
                    }

                    OperResult.RetOk = SinglePack_CheckReturnOK(ws_G121UndoDispenseResponse.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    OperResult.RetCode = "ex_Error";
                    OperResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                // Version 5 undo: like version 4, plus sub-code handling.
                v5_wsSinglePack.G121UndoDispenseRequest ws_G121UndoDispenseRequest = new v5_wsSinglePack.G121UndoDispenseRequest();
                ws_G121UndoDispenseRequest.G121Request = new v5_wsSinglePack.G121Request();

                ws_G121UndoDispenseRequest.G121Request.Header = (v5_wsSinglePack.RequestHeaderData_Type)v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // Uses the v5 builder, which has the same NHRN and reference rules as v4.
                ws_G121UndoDispenseRequest.G121Request.Body = v5_SetSinglePackUndoDispenseRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica, NumeroNacional);

                v5_wsSinglePack.G121Response ws_G121UndoDispenseResponse = null;

                try
                {
                    ws_G121UndoDispenseResponse = this.v5_wsSinglePackClient.G121UndoDispense(ws_G121UndoDispenseRequest.G121Request);

                    SaveNotifications(ws_G121UndoDispenseResponse.Header, Identifica);

                    try
                    {
                        WriteOpLog("G121", Identifica, ws_G121UndoDispenseResponse.Header.Transaction.ClientTrxId, ws_G121UndoDispenseResponse.Header.Transaction.NMVSTrxId, Produto, ws_G121UndoDispenseResponse.Body.Product.ProductCode.Value,
                            DataValidade, (ws_G121UndoDispenseResponse.Body.Product.Batch.ExpDate + "|" + ws_G121UndoDispenseResponse.Body.Product.Batch.ExpDateNMVS + "|" + ws_G121UndoDispenseResponse.Body.Product.Batch.ExpDateNMVSSpecified), Lote,
                            ws_G121UndoDispenseResponse.Body.Product.Batch.Id, NumeroSerie, ws_G121UndoDispenseResponse.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G121", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    OperResult.IdentificaRet = ws_G121UndoDispenseResponse.Header.Transaction.NMVSTrxId;
                    OperResult.RetCode = ws_G121UndoDispenseResponse.Body.ReturnCode.code.ToString();
                    OperResult.RetMsg = ws_G121UndoDispenseResponse.Body.ReturnCode.desc;
                    // As in G120 version 5, the object returned by AppendSubCode becomes
                    // OperResult before the pack fields and RetOk are set.
                    OperResult = AppendSubCode(OperResult, ws_G121UndoDispenseResponse.Body.ReturnCode.sub_code, ws_G121UndoDispenseResponse.Body.ReturnCode.sub_desc);

                    if (ws_G121UndoDispenseResponse.Body.Pack != null)
                    {
                        OperResult.RetReason = v5_CatalogStateArr_IsNulo(ws_G121UndoDispenseResponse.Body.Pack.Reason);
                        OperResult.RetState = MainMod.String_IsNulo(ws_G121UndoDispenseResponse.Body.Pack.state.ToString());
                    }

                    OperResult.RetOk = SinglePack_CheckReturnOK(ws_G121UndoDispenseResponse.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    OperResult.RetCode = "ex_Error";
                    OperResult.RetMsg = ex.Message;
                }
            }

            // Always returns the same instance created at the top or the one produced by
            // AppendSubCode.
            return OperResult;
        }

        /// <summary>
        /// Builds the v3 undo body. Its pack, product and batch are built exactly as in the v3
        /// dispense builder, plus the reference to the transaction being undone.
        /// </summary>
        private v3_wsSinglePack.RequestUndoSingleData_Type v3_SetSinglePackUndoDispenseRequestBody(String Produto, String TipoCodigo, String Lote, String DataValidade, string NumeroSerie, string RefIdentifica)
        {
            v3_wsSinglePack.RequestPack_Type ws_G121Pack = new v3_wsSinglePack.RequestPack_Type();
            ws_G121Pack.sn = NumeroSerie;

            v3_wsSinglePack.ProductIdentifier_Type ws_G121Identifier = new v3_wsSinglePack.ProductIdentifier_Type();
            ws_G121Identifier.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ws_G121Identifier.scheme = v3_wsSinglePack.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ws_G121Identifier.scheme = v3_wsSinglePack.CatalogProductScheme_Type.PPN;
            }

            v3_wsSinglePack.BaseBatch_Type ws_G121Batch = new v3_wsSinglePack.BaseBatch_Type();
            ws_G121Batch.Id = Lote;
            ws_G121Batch.ExpDate = CheckDataValidade(DataValidade);

            v3_wsSinglePack.RequestProduct_Type ws_G121Product = new v3_wsSinglePack.RequestProduct_Type();
            ws_G121Product.ProductCode = ws_G121Identifier;
            ws_G121Product.Batch = ws_G121Batch;

            v3_wsSinglePack.RequestUndoSingleData_Type ws_G121Body = new v3_wsSinglePack.RequestUndoSingleData_Type();
            ws_G121Body.Pack = ws_G121Pack;
            ws_G121Body.Product = ws_G121Product;
            // This reference is the only field set here that the dispense body does not have. It
            // is copied as given, null included.
            ws_G121Body.RefClientTrxId = RefIdentifica;

            return ws_G121Body;
        }

        /// <summary>
        /// Builds the v4 undo body: the v4 dispense fields, the optional NHRN and the reference id.
        /// </summary>
        private v4_wsSinglePack.RequestUndoSingleData_Type v4_SetSinglePackUndoDispenseRequestBody(String Produto, String TipoCodigo, String Lote, String DataValidade, string NumeroSerie, string RefIdentifica, string NumeroNacional)
        {
            v4_wsSinglePack.RequestPack_Type ws_G121Pack = new v4_wsSinglePack.RequestPack_Type();
            ws_G121Pack.sn = NumeroSerie;

            v4_wsSinglePack.ProductIdentifier_Type ws_G121Identifier = new v4_wsSinglePack.ProductIdentifier_Type();
            ws_G121Identifier.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ws_G121Identifier.scheme = v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ws_G121Identifier.scheme = v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v4_wsSinglePack.BaseBatch_Type ws_G121Batch = new v4_wsSinglePack.BaseBatch_Type();
            ws_G121Batch.Id = Lote;
            ws_G121Batch.ExpDate = CheckDataValidade(DataValidade);

            v4_wsSinglePack.RequestProduct_Type ws_G121Product = new v4_wsSinglePack.RequestProduct_Type();
            ws_G121Product.ProductCode = ws_G121Identifier;
            ws_G121Product.Batch = ws_G121Batch;
            // A national number that is empty after trimming leaves NHRN unset.
            if (NumeroNacional.Trim().Length > 0)
            {
                ws_G121Product.NHRN = NumeroNacional;
            }

            v4_wsSinglePack.RequestUndoSingleData_Type ws_G121Body = new v4_wsSinglePack.RequestUndoSingleData_Type();
            ws_G121Body.Pack = ws_G121Pack;
            ws_G121Body.Product = ws_G121Product;
            // The reference id is attached after product and pack are set; the order has no effect
            // on the result.
            ws_G121Body.RefClientTrxId = RefIdentifica;

            return ws_G121Body;
        }

        /// <summary>
        /// Builds the v5 undo body with the same rules as the v4 undo builder.
        /// </summary>
        private v5_wsSinglePack.RequestUndoSingleData_Type v5_SetSinglePackUndoDispenseRequestBody(String Produto, String TipoCodigo, String Lote, String DataValidade, string NumeroSerie, string RefIdentifica, string NumeroNacional)
        {
            v5_wsSinglePack.RequestPack_Type ws_G121Pack = new v5_wsSinglePack.RequestPack_Type();
            ws_G121Pack.sn = NumeroSerie;

            v5_wsSinglePack.ProductIdentifier_Type ws_G121Identifier = new v5_wsSinglePack.ProductIdentifier_Type();
            ws_G121Identifier.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ws_G121Identifier.scheme = v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ws_G121Identifier.scheme = v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v5_wsSinglePack.BaseBatch_Type ws_G121Batch = new v5_wsSinglePack.BaseBatch_Type();
            ws_G121Batch.Id = Lote;
            ws_G121Batch.ExpDate = CheckDataValidade(DataValidade);

            v5_wsSinglePack.RequestProduct_Type ws_G121Product = new v5_wsSinglePack.RequestProduct_Type();
            ws_G121Product.ProductCode = ws_G121Identifier;
            ws_G121Product.Batch = ws_G121Batch;
            // Same NHRN rule as every v4 and v5 builder: a trimmed-empty value is omitted.
            if (NumeroNacional.Trim().Length > 0)
            {
                ws_G121Product.NHRN = NumeroNacional;
            }

            v5_wsSinglePack.RequestUndoSingleData_Type ws_G121Body = new v5_wsSinglePack.RequestUndoSingleData_Type();
            ws_G121Body.Pack = ws_G121Pack;
            ws_G121Body.Product = ws_G121Product;
            // RefIdentifica is passed through unchanged into RefClientTrxId.
            ws_G121Body.RefClientTrxId = RefIdentifica;

            return ws_G121Body;
        }

        #endregion

        #endregion
    }
}
