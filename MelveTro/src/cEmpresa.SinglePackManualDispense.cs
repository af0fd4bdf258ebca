/*
 * Sends two single-pack operations to a remote service: G122 through DispenseManualEntry and G123
 * through UndoDispenseManualEntry. Each operation picks one of three sets of generated client
 * types from mMVOVersao, which must be 3, 4 or 5. Each public method builds a header with that
 * version's header builder and a body with a matching private builder, then calls the client. It
 * then saves notifications from the response header, writes an operation log line, and copies the
 * transaction id, return code, description and pack state into an OperationResult. Errors from the
 * service call and from reading the response come back in the result, while errors raised while
 * building the request are thrown to the caller.
 */
using System;
using CyriVia;

namespace MelveTro
{
    public partial class cEmpresa
    {
        /// <summary>
        /// Dispenses one pack entered by hand and returns the outcome. Identifica is copied into
        /// the result and also passed to the header builder, SaveNotifications and the log. When
        /// mMVOVersao is 3, NumeroNacional is ignored, because the v3 body builder takes no such
        /// argument. If mMVOVersao is none of 3, 4 or 5, no request is made and the result holds
        /// only Identifica besides OperationResult's own defaults.
        /// </summary>
        public OperationResult G122(
            string Identifica,
            string Produto,
            string TipoCodigo,
            string NumeroSerie,
            string NumeroNacional
        )
        {
            // Runs before the version branch, which reads the version's client field, so it has to
            // stay ahead of every branch.
            InitSinglePackClient();
            OperationResult retval = new OperationResult();

            // Set before any branch, so the caller can match the result to its request even when
            // no version matches or the call fails.
            retval.Identifica = Identifica;

            // Each branch uses only its own version's generated types. A header, body or response
            // from one version cannot be passed to another version's client.
            if (mMVOVersao == 3)
            {
                v3_wsSinglePack.G122Request G122_request = new v3_wsSinglePack.G122Request();

                // The header is built as object and then cast to the version's type.
                // The header builder has to return that version's header type, or the cast throws.
                // That cast sits outside the try, so the exception reaches the caller.
                object request_header = v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The v3 body builder has no national number parameter, so NumeroNacional is not
                // sent for this version.
                var request_body = v3_SetSinglePackManualDispenseRequestBody(Produto, TipoCodigo, NumeroSerie);

                G122_request.Header = (v3_wsSinglePack.RequestHeaderData_Type)request_header;
                G122_request.Body = request_body;

                v3_wsSinglePack.G122Response response = null;

                // Everything from the service call onward is inside this try. A transport error, a
                // null response or a missing element therefore becomes an ex_Error result instead
                // of an exception.
                try
                {
                    response = v3_wsSinglePackClient.G122DispenseManualEntry(G122_request);
                    // Notifications are saved before logging and result mapping, so they are kept
                    // even if a later step throws.
                    SaveNotifications(response.Header, Identifica);

                    // The log call reads Product, Batch, ProductCode and Pack with no null checks.
                    // If any of them is absent, this inner catch turns the error into a warning
                    // event, and the result is still filled from the header and ReturnCode below.
                    try
                    {
                        // The expiry argument joins ExpDate, ExpDateNMVS and the
                        // ExpDateNMVSSpecified flag with '|', so the third part prints as True or
                        // False. The serial number that was sent and the one returned in Pack.sn
                        // are both logged.
                        WriteOpLog("G122", Identifica,
                            response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId,
                            Produto, response.Body.Product.ProductCode.Value, "",
                            string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified),
                            "",
                            response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        // Logged as a warning only. A logging failure never changes RetCode or
                        // RetOk.
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G122", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    // The service's transaction id from the response header becomes IdentificaRet,
                    // next to the caller's own Identifica.
                    retval.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retval.RetCode = response.Body.ReturnCode.code.ToString();
                    retval.RetMsg = response.Body.ReturnCode.desc;
                    // RetOk is decided by SinglePack_CheckReturnOK from the raw code, while
                    // RetCode keeps its string form for the caller.
                    retval.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);

                    // Reason and state are read only when the response has a Pack. Without one,
                    // RetReason and RetState keep whatever OperationResult starts with.
                    if (response.Body.Pack != null)
                    {
                        retval.RetReason = v3_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        retval.RetState = MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Only RetCode and RetMsg are set here. Fields assigned before the exception,
                    // such as IdentificaRet or RetOk, keep the values they had by then.
                    retval.RetCode = "ex_Error";
                    retval.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                v4_wsSinglePack.G122Request G122_request = new v4_wsSinglePack.G122Request();

                object request_header = v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // From version 4 on, the body builder also takes NumeroNacional, which it adds to
                // the product only when the text is not blank.
                var request_body = v4_SetSinglePackManualDispenseRequestBody(Produto, TipoCodigo, NumeroSerie, NumeroNacional);

                // Like the v3 cast, this sits outside the try, so a header of the wrong type
                // throws to the caller instead of producing ex_Error.
                G122_request.Header = (v4_wsSinglePack.RequestHeaderData_Type)request_header;
                G122_request.Body = request_body;

                v4_wsSinglePack.G122Response response = null;

                try
                {
                    response = v4_wsSinglePackClient.G122DispenseManualEntry(G122_request);
                    SaveNotifications(response.Header, Identifica);

                    try
                    {
                        WriteOpLog("G122", Identifica,
                            response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId,
                            Produto, response.Body.Product.ProductCode.Value, "",
                            string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified),
                            "",
                            response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G122", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    retval.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retval.RetCode = response.Body.ReturnCode.code.ToString();
                    retval.RetMsg = response.Body.ReturnCode.desc;
                    retval.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);

                    if (response.Body.Pack != null)
                    {
                        // Reason is mapped with the v4 helper because its type belongs to the v4
                        // generated set; each version needs its own helper.
                        retval.RetReason = v4_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        retval.RetState = MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    retval.RetCode = "ex_Error";
                    retval.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                v5_wsSinglePack.G122Request G122_request = new v5_wsSinglePack.G122Request();

                object request_header = v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // Same body fields as version 4, built from the v5 generated types.
                var request_body = v5_SetSinglePackManualDispenseRequestBody(Produto, TipoCodigo, NumeroSerie, NumeroNacional);

                G122_request.Header = (v5_wsSinglePack.RequestHeaderData_Type)request_header;
                G122_request.Body = request_body;

                v5_wsSinglePack.G122Response response = null;

                try
                {
                    response = v5_wsSinglePackClient.G122DispenseManualEntry(G122_request);
                    SaveNotifications(response.Header, Identifica);

                    try
                    {
                        WriteOpLog("G122", Identifica,
                            response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId,
                            Produto, response.Body.Product.ProductCode.Value, "",
                            string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified),
                            "",
                            response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G122", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    retval.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retval.RetCode = response.Body.ReturnCode.code.ToString();
                    retval.RetMsg = response.Body.ReturnCode.desc;
                    // Only version 5 reads sub_code and sub_desc. The result is reassigned from
                    // AppendSubCode's return value, so the object it returns is the one that then
                    // receives RetOk and the pack fields and is returned to the caller. It runs
                    // after RetCode and RetMsg are set.
                    retval = AppendSubCode(retval, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    retval.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);

                    if (response.Body.Pack != null)
                    {
                        retval.RetReason = v5_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        retval.RetState = MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    retval.RetCode = "ex_Error";
                    retval.RetMsg = ex.Message;
                }
            }

            // Reached on every path that does not throw, including an unmatched version and an
            // ex_Error result.
            return retval;
        }


        /// <summary>
        /// Builds the v3 manual-entry body. The serial number goes into Pack.sn and the product
        /// code into Product.ProductCode, with a scheme chosen from TipoCodigo. TipoCodigo must not
        /// be null, because Equals is called on it.
        /// </summary>
        private v3_wsSinglePack.ManualRequestData_Type v3_SetSinglePackManualDispenseRequestBody(
         string Produto,
         string TipoCodigo,
         string NumeroSerie
        )
        {
            v3_wsSinglePack.RequestPack_Type pack = new v3_wsSinglePack.RequestPack_Type();
            pack.sn = NumeroSerie;

            v3_wsSinglePack.ProductIdentifier_Type code = new v3_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;

            // The test is exact, ordinal and case-sensitive. "GTIN" selects GTIN, while "gtin", an
            // empty string or any other text falls through to PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                code.scheme = v3_wsSinglePack.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                code.scheme = v3_wsSinglePack.CatalogProductScheme_Type.PPN;
            }

            // The v3 product carries only the identifier, with no national number field set.
            v3_wsSinglePack.ManualRequestData_TypeProduct product = new v3_wsSinglePack.ManualRequestData_TypeProduct();
            product.ProductCode = code;

            v3_wsSinglePack.ManualRequestData_Type msg = new v3_wsSinglePack.ManualRequestData_Type();
            msg.Pack = pack;
            msg.Product = product;

            return msg;
        }


        /// <summary>
        /// Same shape as the v3 builder but with v4 types, whose scheme enum is named
        /// CatalogProductSchema_Type, plus an optional NHRN on the product. Both TipoCodigo and
        /// NumeroNacional must not be null, since Equals and Trim are called on them.
        /// </summary>
        private v4_wsSinglePack.ManualRequestData_Type v4_SetSinglePackManualDispenseRequestBody(
            string Produto,
            string TipoCodigo,
            string NumeroSerie,
            string NumeroNacional
           )
        {
            v4_wsSinglePack.RequestPack_Type pack = new v4_wsSinglePack.RequestPack_Type();
            pack.sn = NumeroSerie;

            v4_wsSinglePack.ProductIdentifier_Type code = new v4_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;

            // Same exact, case-sensitive match as in v3: only "GTIN" gives GTIN, and every other
            // value gives PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                code.scheme = v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                code.scheme = v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v4_wsSinglePack.ManualRequestData_TypeProduct product = new v4_wsSinglePack.ManualRequestData_TypeProduct();
            product.ProductCode = code;
            // Blankness is tested on the trimmed text, but the untrimmed value is stored. For
            // example, "  " trims to length 0 and leaves NHRN unset, while " 123 " trims to "123",
            // which has length 3, so " 123 " is sent with its spaces.
            if (NumeroNacional.Trim().Length > 0)
            {
                product.NHRN = NumeroNacional;
            }

            v4_wsSinglePack.ManualRequestData_Type msg = new v4_wsSinglePack.ManualRequestData_Type();
            msg.Pack = pack;
            msg.Product = product;

            return msg;
        }


        /// <summary>
        /// Matches the v4 builder field for field, using the v5 generated types. The same non-null
        /// requirements on TipoCodigo and NumeroNacional apply.
        /// </summary>
        private v5_wsSinglePack.ManualRequestData_Type v5_SetSinglePackManualDispenseRequestBody(
        string Produto,
        string TipoCodigo,
        string NumeroSerie,
        string NumeroNacional
       )
        {
            v5_wsSinglePack.RequestPack_Type pack = new v5_wsSinglePack.RequestPack_Type();
            pack.sn = NumeroSerie;

            v5_wsSinglePack.ProductIdentifier_Type code = new v5_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;

            // Only the exact text "GTIN" selects GTIN; anything else, including lowercase, becomes
            // PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                code.scheme = v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                code.scheme = v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v5_wsSinglePack.ManualRequestData_TypeProduct product = new v5_wsSinglePack.ManualRequestData_TypeProduct();
            product.ProductCode = code;
            // Same rule as v4: a whitespace-only NumeroNacional is left out, and any other value
            // is stored as given, untrimmed.
            if (NumeroNacional.Trim().Length > 0)
            {
                product.NHRN = NumeroNacional;
            }

            v5_wsSinglePack.ManualRequestData_Type msg = new v5_wsSinglePack.ManualRequestData_Type();
            msg.Pack = pack;
            msg.Product = product;

            return msg;
        }


        /// <summary>
        /// Reverses a manual dispense of one pack through the client's UndoDispenseManualEntry
        /// call. Its version choice, error handling and result mapping follow G122 step by step.
        /// The request and response types, the body builders, the client method and the "G123" tag
        /// passed to the logs are what differ. When mMVOVersao is 3, NumeroNacional is ignored here
        /// too.
        /// </summary>
        public OperationResult G123(
            string Identifica,
            string Produto,
            string TipoCodigo,
            string NumeroSerie,
            string NumeroNacional
        )
        {
            // Must run before any branch reads a client field, as in G122.
            InitSinglePackClient();
            OperationResult retval = new OperationResult();

            retval.Identifica = Identifica;

            if (mMVOVersao == 3)
            {
                v3_wsSinglePack.G123Request G123_request = new v3_wsSinglePack.G123Request();

                // Header building and the cast below it sit outside the try, so exceptions from
                // them reach the caller.
                object request_header = v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The undo body has its own outer type but carries the same product and pack
                // fields as the dispense body.
                var request_body = v3_SetSinglePackUndoManualDispenseRequestBody(Produto, TipoCodigo, NumeroSerie);

                G123_request.Header = (v3_wsSinglePack.RequestHeaderData_Type)request_header;
                G123_request.Body = request_body;

                v3_wsSinglePack.G123Response response = null;

                // As in G122, any failure from the call onward is caught and reported as ex_Error.
                try
                {
                    response = v3_wsSinglePackClient.G123UndoDispenseManualEntry(G123_request);
                    // Saved first, so notifications survive a failure in the log or mapping steps.
                    SaveNotifications(response.Header, Identifica);

                    // The log reads Product, Batch and Pack with no null checks. If one is
                    // missing, the inner catch records a warning and the result mapping still
                    // runs.
                    try
                    {
                        WriteOpLog("G123", Identifica,
                            response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId,
                            Produto, response.Body.Product.ProductCode.Value, "",
                            string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified),
                            "",
                            response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G123", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    // IdentificaRet holds the service's transaction id, not the caller's
                    // Identifica.
                    retval.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retval.RetCode = response.Body.ReturnCode.code.ToString();
                    retval.RetMsg = response.Body.ReturnCode.desc;
                    retval.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);

                    // Reason and state are set only when a Pack came back; otherwise they keep
                    // OperationResult's defaults.
                    if (response.Body.Pack != null)
                    {
                        retval.RetReason = v3_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        retval.RetState = MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Only RetCode and RetMsg change here; anything set earlier in the try stays
                    // as it was.
                    retval.RetCode = "ex_Error";
                    retval.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                v4_wsSinglePack.G123Request G123_request = new v4_wsSinglePack.G123Request();

                object request_header = v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The v4 undo builder adds NumeroNacional as NHRN when it is not blank.
                var request_body = v4_SetSinglePackUndoManualDispenseRequestBody(Produto, TipoCodigo, NumeroSerie, NumeroNacional);

                G123_request.Header = (v4_wsSinglePack.RequestHeaderData_Type)request_header;
                G123_request.Body = request_body;

                v4_wsSinglePack.G123Response response = null;

                try
                {
                    response = v4_wsSinglePackClient.G123UndoDispenseManualEntry(G123_request);
                    SaveNotifications(response.Header, Identifica);

                    try
                    {
                        WriteOpLog("G123", Identifica,
                            response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId,
                            Produto, response.Body.Product.ProductCode.Value, "",
                            string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified),
                            "",
                            response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G123", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    retval.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retval.RetCode = response.Body.ReturnCode.code.ToString();
                    retval.RetMsg = response.Body.ReturnCode.desc;
                    retval.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);

                    if (response.Body.Pack != null)
                    {
                        retval.RetReason = v4_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        retval.RetState = MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    retval.RetCode = "ex_Error";
                    retval.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                v5_wsSinglePack.G123Request G123_request = new v5_wsSinglePack.G123Request();

                object request_header = v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The v5 undo builder takes the same four inputs as v4.
                var request_body = v5_SetSinglePackUndoManualDispenseRequestBody(Produto, TipoCodigo, NumeroSerie, NumeroNacional);

                G123_request.Header = (v5_wsSinglePack.RequestHeaderData_Type)request_header;
                G123_request.Body = request_body;

                v5_wsSinglePack.G123Response response = null;

                try
                {
                    response = v5_wsSinglePackClient.G123UndoDispenseManualEntry(G123_request);
                    SaveNotifications(response.Header, Identifica);

                    try
                    {
                        WriteOpLog("G123", Identifica,
                            response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId,
                            Produto, response.Body.Product.ProductCode.Value, "",
                            string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified),
                            "",
                            response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G123", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    retval.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retval.RetCode = response.Body.ReturnCode.code.ToString();
                    retval.RetMsg = response.Body.ReturnCode.desc;
                    // As in G122, only version 5 adds the sub-code. The result object that
                    // AppendSubCode returns replaces retval for the remaining assignments.
                    retval = AppendSubCode(retval, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    retval.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);

                    if (response.Body.Pack != null)
                    {
                        retval.RetReason = v5_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        retval.RetState = MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    retval.RetCode = "ex_Error";
                    retval.RetMsg = ex.Message;
                }
            }

            // Returned on every non-throwing path, including an unmatched version.
            return retval;
        }

        /// <summary>
        /// Builds the v3 undo body. Its outer type is RequestUndoManualSingleData_Type, but Product
        /// reuses ManualRequestData_TypeProduct from the dispense body, so a change to that product
        /// type affects both operations. TipoCodigo must not be null.
        /// </summary>
        private v3_wsSinglePack.RequestUndoManualSingleData_Type v3_SetSinglePackUndoManualDispenseRequestBody(
            string Produto,
            string TipoCodigo,
            string NumeroSerie
           )
        {
            v3_wsSinglePack.RequestPack_Type pack = new v3_wsSinglePack.RequestPack_Type();
            pack.sn = NumeroSerie;

            v3_wsSinglePack.ProductIdentifier_Type code = new v3_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;

            // Exact, case-sensitive match: "GTIN" gives GTIN, and any other text gives PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                code.scheme = v3_wsSinglePack.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                code.scheme = v3_wsSinglePack.CatalogProductScheme_Type.PPN;
            }

            v3_wsSinglePack.ManualRequestData_TypeProduct product = new v3_wsSinglePack.ManualRequestData_TypeProduct();
            product.ProductCode = code;

            v3_wsSinglePack.RequestUndoManualSingleData_Type msg = new v3_wsSinglePack.RequestUndoManualSingleData_Type();
            msg.Pack = pack;
            msg.Product = product;

            return msg;
        }


        /// <summary>
        /// v4 undo body: same product, scheme and NHRN handling as the v4 dispense builder, wrapped
        /// in the undo request type. NumeroNacional and TipoCodigo must not be null.
        /// </summary>
        private v4_wsSinglePack.RequestUndoManualSingleData_Type v4_SetSinglePackUndoManualDispenseRequestBody(
            string Produto,
            string TipoCodigo,
            string NumeroSerie,
            string NumeroNacional
           )
        {
            v4_wsSinglePack.RequestPack_Type pack = new v4_wsSinglePack.RequestPack_Type();
            pack.sn = NumeroSerie;

            v4_wsSinglePack.ProductIdentifier_Type code = new v4_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;

            // Only "GTIN" exactly selects GTIN; every other value, including empty text, selects
            // PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                code.scheme = v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                code.scheme = v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v4_wsSinglePack.ManualRequestData_TypeProduct product = new v4_wsSinglePack.ManualRequestData_TypeProduct();
            product.ProductCode = code;
            // Whitespace-only input leaves NHRN unset; otherwise the original, untrimmed text is
            // sent.
            if (NumeroNacional.Trim().Length > 0)
            {
                product.NHRN = NumeroNacional;
            }

            v4_wsSinglePack.RequestUndoManualSingleData_Type msg = new v4_wsSinglePack.RequestUndoManualSingleData_Type();
            msg.Pack = pack;
            msg.Product = product;

            return msg;
        }


        /// <summary>
        /// v5 undo body, identical in structure to the v4 undo builder but built from v5 generated
        /// types.
        /// </summary>
        private v5_wsSinglePack.RequestUndoManualSingleData_Type v5_SetSinglePackUndoManualDispenseRequestBody(
            string Produto,
            string TipoCodigo,
            string NumeroSerie,
            string NumeroNacional
           )
        {
            v5_wsSinglePack.RequestPack_Type pack = new v5_wsSinglePack.RequestPack_Type();
            pack.sn = NumeroSerie;

            v5_wsSinglePack.ProductIdentifier_Type code = new v5_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;

            // Same scheme rule as every other builder here: exact "GTIN" or else PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                code.scheme = v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                code.scheme = v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v5_wsSinglePack.ManualRequestData_TypeProduct product = new v5_wsSinglePack.ManualRequestData_TypeProduct();
            product.ProductCode = code;
            // Trimmed length decides presence. For example, "" and "   " both skip NHRN, while "9"
            // sets it to "9".
            if (NumeroNacional.Trim().Length > 0)
            {
                product.NHRN = NumeroNacional;
            }

            v5_wsSinglePack.RequestUndoManualSingleData_Type msg = new v5_wsSinglePack.RequestUndoManualSingleData_Type();
            msg.Pack = pack;
            msg.Product = product;

            return msg;
        }
    }
}
