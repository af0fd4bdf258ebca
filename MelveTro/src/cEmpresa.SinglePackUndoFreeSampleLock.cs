/*
 * Sends two single-pack operations through a version-specific web service client and turns each
 * reply into an OperationResult. G161 sends an undo-free-sample request that refers back to an
 * earlier client transaction, and G170 sends a lock request. Both public methods follow the same
 * path: initialise the single-pack client, build a header and a body with the proxy types chosen
 * by mMVOVersao (3, 4 or 5), call the service, save the reply's notifications, write an operations
 * log entry, then copy code, message, reason and state into the result. The private builders
 * assemble pack serial, product code and scheme, batch and expiry, plus the NumeroNacional value
 * for versions 4 and 5.
 */
using System;

namespace MelveTro
{
    public partial class cEmpresa
    {
        #region SinglePack

        /// <summary>
        /// Returns the outcome of one undo-free-sample call. RefIdentifica ends up in the body's
        /// RefClientTrxId, and NumeroNacional reaches only the v4 and v5 bodies. Service failures
        /// come back inside the result as "ex_Error". Exceptions raised while building the header
        /// or body are outside the try and reach the caller. When mMVOVersao is not 3, 4 or 5, no
        /// request is sent and the result carries only Identifica.
        /// </summary>
        public OperationResult G161(
            string Identifica,
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            string NumeroSerie,
            string RefIdentifica,
            string NumeroNacional
            )
        {
            // Runs ahead of the version branches, which then use the v3_, v4_ or v5_ single-pack
            // client field directly.
            InitSinglePackClient();

            // Created before the branch so every path, including an unsupported version, returns
            // an object.
            OperationResult Result = new OperationResult();
            // Echoes the caller's id so the result can be matched to the request even when the
            // call fails.
            Result.Identifica = Identifica;

            // Each version has its own generated proxy namespace and the types of one can't be
            // assigned to another, so the three branches repeat the same steps with their own
            // types.
            if (this.mMVOVersao == 3)
            {
                v3_wsSinglePack.G161Request v3_UndoSingleRequest = new v3_wsSinglePack.G161Request();
                // SetHeaderRequest gets the service name "wsSinglePack", Identifica, false and an
                // empty last argument, together with the stored login id, user id and password. It
                // returns Object, hence the cast when the header is attached.
                Object requestHeader = v3_Header.SetHeaderRequest(
                        "wsSinglePack"
                        , Identifica
                        , false
                        , this.mMVOClientLoginID
                        , this.mMVOUserID
                        , this.mMVOPassword
                        , ""
                        );
                // Built outside the try: a null TipoCodigo, or an exception from
                // CheckDataValidade, escapes G161 instead of becoming an ex_Error result.
                var requestBody = v3_SetSinglePackUndoFreeSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica);
                // If SetHeaderRequest returned some other runtime type, this cast throws
                // InvalidCastException, also outside the try.
                v3_UndoSingleRequest.Header = (v3_wsSinglePack.RequestHeaderData_Type)requestHeader;
                v3_UndoSingleRequest.Body = requestBody;

                // Stays null if the call throws; the catch below doesn't read it.
                v3_wsSinglePack.G161Response v3_G161Response = null;
                try
                {
                    // Anything thrown from here down to the Pack mapping, including by
                    // SaveNotifications, lands in the outer catch.
                    v3_G161Response = this.v3_wsSinglePackClient.G161UndoFreeSample(v3_UndoSingleRequest);

                    // Grava as notificações                                        
                    SaveNotifications(v3_G161Response.Header, Identifica);

                    // Grava o LOG de OPERAÇÕES
                    try
                    {
                        // The arguments pair what was sent with what came back: Produto with the
                        // returned product code, DataValidade with the returned expiry, Lote with
                        // the returned batch id, NumeroSerie with the returned pack serial. The
                        // returned expiry is three values joined by pipes, so A, B and C log as
                        // "A|B|C". The arguments are evaluated inside this inner try, so a null
                        // Product, Batch or Pack in the reply is caught here rather than by the
                        // outer catch.
                        WriteOpLog("G161", Identifica,
                                    v3_G161Response.Header.Transaction.ClientTrxId,
                                    v3_G161Response.Header.Transaction.NMVSTrxId,
                                    Produto,
                                    v3_G161Response.Body.Product.ProductCode.Value,
                                    DataValidade,
                                    string.Format("{0}|{1}|{2}",
                                        v3_G161Response.Body.Product.Batch.ExpDate,
                                        v3_G161Response.Body.Product.Batch.ExpDateNMVS,
                                        v3_G161Response.Body.Product.Batch.ExpDateNMVSSpecified),
                                    Lote,
                                    v3_G161Response.Body.Product.Batch.Id,
                                    NumeroSerie,
                                    v3_G161Response.Body.Pack.sn
                                   );
                    }
                    catch (Exception v3_WriteEx)
                    {
                        // A logging failure is written to the event log as a Warning under
                        // "G161"/"Process" and then swallowed, so the result is still filled from
                        // the reply.
                        CyriVia.MainMod.WriteEventLog(v3_WriteEx, StaticMembers.eventLogKey, "G161", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    // Preenche o Resultado da Operação
                    Result.IdentificaRet = v3_G161Response.Header.Transaction.NMVSTrxId;
                    // RetCode holds the code as text, while RetOk below is decided from the code
                    // value itself.
                    Result.RetCode = v3_G161Response.Body.ReturnCode.code.ToString();
                    // desc is copied as returned. If it is null, RetMsg is null too.
                    Result.RetMsg = v3_G161Response.Body.ReturnCode.desc;
                    // SinglePack_CheckReturnOK alone decides success; the message and state don't
                    // take part.
                    Result.RetOk = SinglePack_CheckReturnOK(v3_G161Response.Body.ReturnCode.code);
                    // With no Pack in the reply, RetReason and RetState keep whatever values a new
                    // OperationResult has.
                    if (v3_G161Response.Body.Pack != null)
                    {
                        // Each version has its own reason type, so the reason goes through the
                        // version's own CatalogStateArr_IsNulo helper, while the state's text goes
                        // through String_IsNulo.
                        Result.RetReason = v3_CatalogStateArr_IsNulo(v3_G161Response.Body.Pack.Reason);
                        Result.RetState = CyriVia.MainMod.String_IsNulo(v3_G161Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Only RetCode and RetMsg are replaced. RetOk is left untouched, and fields
                    // assigned before the throw are kept. A failure in the Pack mapping, for
                    // example, keeps IdentificaRet and the earlier RetOk. A failure in
                    // SaveNotifications leaves IdentificaRet unset.
                    Result.RetCode = "ex_Error";
                    // The exception text becomes the message shown to the caller; no stack trace
                    // or inner exception is kept.
                    Result.RetMsg = ex.Message;
                }
            }
            else if (this.mMVOVersao == 4)
            {
                // Same steps as version 3, with v4 proxy types and with NumeroNacional passed to
                // the body builder.
                v4_wsSinglePack.G161Request v4_UndoSingleRequest = new v4_wsSinglePack.G161Request();
                Object requestHeader = v4_Header.SetHeaderRequest(
                        "wsSinglePack"
                        , Identifica
                        , false
                        , this.mMVOClientLoginID
                        , this.mMVOUserID
                        , this.mMVOPassword
                        , ""
                        );
                // NumeroNacional is trimmed inside the builder, so a null value throws here,
                // outside the try, and reaches the caller.
                var requestBody = v4_SetSinglePackUndoFreeSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica, NumeroNacional);
                v4_UndoSingleRequest.Header = (v4_wsSinglePack.RequestHeaderData_Type)requestHeader;
                v4_UndoSingleRequest.Body = requestBody;

                v4_wsSinglePack.G161Response v4_G161Response = null;
                try
                {
                    // Version 4 call; its reply is read field by field in the same way as version
                    // 3's.
                    v4_G161Response = this.v4_wsSinglePackClient.G161UndoFreeSample(v4_UndoSingleRequest);

                    // Grava as notificações                                        
                    SaveNotifications(v4_G161Response.Header, Identifica);

                    // Grava o LOG de OPERAÇÕES
                    try
                    {
                        // Same sent/returned pairing as version 3. A missing Product, Batch or
                        // Pack in the reply is again absorbed by this inner try.
                        WriteOpLog("G161", Identifica,
                                    v4_G161Response.Header.Transaction.ClientTrxId,
                                    v4_G161Response.Header.Transaction.NMVSTrxId,
                                    Produto,
                                    v4_G161Response.Body.Product.ProductCode.Value,
                                    DataValidade,
                                    string.Format("{0}|{1}|{2}",
                                        v4_G161Response.Body.Product.Batch.ExpDate,
                                        v4_G161Response.Body.Product.Batch.ExpDateNMVS,
                                        v4_G161Response.Body.Product.Batch.ExpDateNMVSSpecified
                                    ),
                                    Lote,
                                    v4_G161Response.Body.Product.Batch.Id,
                                    NumeroSerie,
                                    v4_G161Response.Body.Pack.sn
                                   );
                    }
                    catch (Exception v4_WriteEx)
                    {
                        // The warning goes to the same event log key with "G161" as its source,
                        // whatever the version.
                        CyriVia.MainMod.WriteEventLog(v4_WriteEx, StaticMembers.eventLogKey, "G161", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    // Preenche o Resultado da Operação
                    Result.IdentificaRet = v4_G161Response.Header.Transaction.NMVSTrxId;
                    Result.RetCode = v4_G161Response.Body.ReturnCode.code.ToString();
                    Result.RetMsg = v4_G161Response.Body.ReturnCode.desc;
                    // As in version 3, only the main return code decides RetOk.
                    Result.RetOk = SinglePack_CheckReturnOK(v4_G161Response.Body.ReturnCode.code);
                    if (v4_G161Response.Body.Pack != null)
                    {
                        // Uses the v4 helper because Reason is a v4 proxy type.
                        Result.RetReason = v4_CatalogStateArr_IsNulo(v4_G161Response.Body.Pack.Reason);
                        Result.RetState = CyriVia.MainMod.String_IsNulo(v4_G161Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Same outcome shape as the other versions, so callers need not know which
                    // version failed.
                    Result.RetCode = "ex_Error";
                    Result.RetMsg = ex.Message;
                }
            }
            else if (this.mMVOVersao == 5)
            {
                // Version 5 follows version 4 and also carries a sub-code and sub-description in
                // its return code.
                v5_wsSinglePack.G161Request v5_UndoSingleRequest = new v5_wsSinglePack.G161Request();
                Object requestHeader = v5_Header.SetHeaderRequest(
                        "wsSinglePack"
                        , Identifica
                        , false
                        , this.mMVOClientLoginID
                        , this.mMVOUserID
                        , this.mMVOPassword
                        , ""
                        );
                // Version 5 bodies take the same seven inputs as version 4.
                var requestBody = v5_SetSinglePackUndoFreeSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica, NumeroNacional);
                v5_UndoSingleRequest.Header = (v5_wsSinglePack.RequestHeaderData_Type)requestHeader;
                v5_UndoSingleRequest.Body = requestBody;

                v5_wsSinglePack.G161Response v5_G161Response = null;
                try
                {
                    // Version 5 call; its reply adds sub_code and sub_desc, which are handled
                    // further down.
                    v5_G161Response = this.v5_wsSinglePackClient.G161UndoFreeSample(v5_UndoSingleRequest);

                    // Grava as notificações                                        
                    SaveNotifications(v5_G161Response.Header, Identifica);

                    // Grava o LOG de OPERAÇÕES
                    try
                    {
                        // Logged with the same field pairing as the other versions, so log rows
                        // look alike whichever version produced them.
                        WriteOpLog("G161", Identifica,
                                    v5_G161Response.Header.Transaction.ClientTrxId,
                                    v5_G161Response.Header.Transaction.NMVSTrxId,
                                    Produto,
                                    v5_G161Response.Body.Product.ProductCode.Value,
                                    DataValidade,
                                    string.Format("{0}|{1}|{2}",
                                        v5_G161Response.Body.Product.Batch.ExpDate,
                                        v5_G161Response.Body.Product.Batch.ExpDateNMVS,
                                        v5_G161Response.Body.Product.Batch.ExpDateNMVSSpecified
                                    ),
                                    Lote,
                                    v5_G161Response.Body.Product.Batch.Id,
                                    NumeroSerie,
                                    v5_G161Response.Body.Pack.sn
                                   );
                    }
                    catch (Exception v5_WriteEx)
                    {
                        // Swallowed as in the other versions; the result below is still filled.
                        CyriVia.MainMod.WriteEventLog(v5_WriteEx, StaticMembers.eventLogKey, "G161", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    // Preenche o Resultado da Operação
                    Result.IdentificaRet = v5_G161Response.Header.Transaction.NMVSTrxId;
                    Result.RetCode = v5_G161Response.Body.ReturnCode.code.ToString();
                    Result.RetMsg = v5_G161Response.Body.ReturnCode.desc;
                    // Runs after RetCode and RetMsg are set and before RetOk, and its return value
                    // replaces Result. Whatever AppendSubCode does to those fields is what the
                    // caller sees.
                    Result = AppendSubCode(
                                Result,
                                v5_G161Response.Body.ReturnCode.sub_code,
                                v5_G161Response.Body.ReturnCode.sub_desc
                                );
                    // RetOk still depends only on the main code. The sub_code doesn't change
                    // success here.
                    Result.RetOk = SinglePack_CheckReturnOK(
                                    v5_G161Response.Body.ReturnCode.code
                                    );
                    if (v5_G161Response.Body.Pack != null)
                    {
                        // Uses the v5 helper because Reason is a v5 proxy type.
                        Result.RetReason = v5_CatalogStateArr_IsNulo(v5_G161Response.Body.Pack.Reason);
                        Result.RetState = CyriVia.MainMod.String_IsNulo(v5_G161Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // On failure, nothing AppendSubCode added survives in RetCode or RetMsg, since
                    // both are overwritten.
                    Result.RetCode = "ex_Error";
                    Result.RetMsg = ex.Message;
                }
            }

            // For mMVOVersao outside 3 to 5, Result reaches this point with only Identifica set.
            return Result;
        }

        /// <summary>
        /// Builds the version 3 undo body. It takes no NumeroNacional, so a version 3 request never
        /// carries that value. It differs from the lock body by also setting RefClientTrxId.
        /// </summary>
        private v3_wsSinglePack.RequestUndoSingleData_Type v3_SetSinglePackUndoFreeSampleRequestBody(
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            string NumeroSerie,
            string RefIdentifica)
        {
            // The pack is identified only by its serial number.
            v3_wsSinglePack.RequestPack_Type requestPack = new v3_wsSinglePack.RequestPack_Type();
            requestPack.sn = NumeroSerie;

            v3_wsSinglePack.ProductIdentifier_Type v3_productCode = new v3_wsSinglePack.ProductIdentifier_Type();
            v3_productCode.Value = Produto;
            // string.Equals here is ordinal and case-sensitive: "GTIN" selects GTIN, while any
            // other text, such as "gtin", "" or "PPN", selects PPN. A null TipoCodigo throws
            // NullReferenceException.
            if (TipoCodigo.Equals("GTIN"))
            {
                // Version 3's enum is CatalogProductScheme_Type, while versions 4 and 5 use
                // CatalogProductSchema_Type.
                v3_productCode.scheme = v3_wsSinglePack.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                v3_productCode.scheme = v3_wsSinglePack.CatalogProductScheme_Type.PPN;
            }

            v3_wsSinglePack.BaseBatch_Type v3_batch = new v3_wsSinglePack.BaseBatch_Type();
            v3_batch.Id = Lote;
            // The expiry passes through CheckDataValidade before it is stored; whatever that
            // returns is what the service receives.
            v3_batch.ExpDate = CheckDataValidade(DataValidade);

            v3_wsSinglePack.RequestProduct_Type v3_requestProduct = new v3_wsSinglePack.RequestProduct_Type();
            v3_requestProduct.ProductCode = v3_productCode;
            v3_requestProduct.Batch = v3_batch;

            // Pack and product are attached only after both are fully built.
            v3_wsSinglePack.RequestUndoSingleData_Type v3_requestUndoSingle = new v3_wsSinglePack.RequestUndoSingleData_Type();
            v3_requestUndoSingle.Pack = requestPack;
            v3_requestUndoSingle.Product = v3_requestProduct;
            // Carries the caller's reference id unchanged, with no check for empty or null.
            v3_requestUndoSingle.RefClientTrxId = RefIdentifica;

            return v3_requestUndoSingle;
        }

        /// <summary>
        /// Builds the version 4 undo body. It is the version 3 body plus the NHRN field.
        /// </summary>
        private v4_wsSinglePack.RequestUndoSingleData_Type v4_SetSinglePackUndoFreeSampleRequestBody(
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            string NumeroSerie,
            string RefIdentifica,
            string NumeroNacional)
        {
            v4_wsSinglePack.RequestPack_Type requestPack = new v4_wsSinglePack.RequestPack_Type();
            requestPack.sn = NumeroSerie;

            v4_wsSinglePack.ProductIdentifier_Type v4_productCode = new v4_wsSinglePack.ProductIdentifier_Type();
            v4_productCode.Value = Produto;
            // Same ordinal match as version 3: only the exact text "GTIN" picks GTIN.
            if (TipoCodigo.Equals("GTIN"))
            {
                v4_productCode.scheme = v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                v4_productCode.scheme = v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v4_wsSinglePack.BaseBatch_Type v4_batch = new v4_wsSinglePack.BaseBatch_Type();
            v4_batch.Id = Lote;
            // Same expiry handling as the other versions.
            v4_batch.ExpDate = CheckDataValidade(DataValidade);

            v4_wsSinglePack.RequestProduct_Type v4_requestProduct = new v4_wsSinglePack.RequestProduct_Type();
            v4_requestProduct.ProductCode = v4_productCode;
            v4_requestProduct.Batch = v4_batch;

            // informação do NHRN é opcional
            if (NumeroNacional.Trim().Length > 0)
            {
                // Set only when NumeroNacional has a non-whitespace character, and stored
                // untrimmed: " 123 " is sent as " 123 ", while "   " leaves NHRN unset.
                v4_requestProduct.NHRN = NumeroNacional;
            }

            v4_wsSinglePack.RequestUndoSingleData_Type v4_requestUndoSingle = new v4_wsSinglePack.RequestUndoSingleData_Type();
            v4_requestUndoSingle.Pack = requestPack;
            v4_requestUndoSingle.Product = v4_requestProduct;
            // The reference id is what links this undo to the transaction it refers to.
            v4_requestUndoSingle.RefClientTrxId = RefIdentifica;

            return v4_requestUndoSingle;
        }

        /// <summary>
        /// Builds the version 5 undo body, field for field the same as version 4 but with v5 types.
        /// </summary>
        private v5_wsSinglePack.RequestUndoSingleData_Type v5_SetSinglePackUndoFreeSampleRequestBody(
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            string NumeroSerie,
            string RefIdentifica,
            string NumeroNacional)
        {
            v5_wsSinglePack.RequestPack_Type requestPack = new v5_wsSinglePack.RequestPack_Type();
            requestPack.sn = NumeroSerie;

            v5_wsSinglePack.ProductIdentifier_Type v5_productCode = new v5_wsSinglePack.ProductIdentifier_Type();
            v5_productCode.Value = Produto;
            // Any value other than the exact text "GTIN" falls through to PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                v5_productCode.scheme = v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                v5_productCode.scheme = v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v5_wsSinglePack.BaseBatch_Type v5_batch = new v5_wsSinglePack.BaseBatch_Type();
            v5_batch.Id = Lote;
            v5_batch.ExpDate = CheckDataValidade(DataValidade);

            v5_wsSinglePack.RequestProduct_Type v5_requestProduct = new v5_wsSinglePack.RequestProduct_Type();
            v5_requestProduct.ProductCode = v5_productCode;
            v5_requestProduct.Batch = v5_batch;

            // informação do NHRN é opcional
            if (NumeroNacional.Trim().Length > 0)
            {
                // Same whitespace rule as version 4: blank input leaves NHRN unset.
                v5_requestProduct.NHRN = NumeroNacional;
            }

            v5_wsSinglePack.RequestUndoSingleData_Type v5_requestUndoSingle = new v5_wsSinglePack.RequestUndoSingleData_Type();
            v5_requestUndoSingle.Pack = requestPack;
            v5_requestUndoSingle.Product = v5_requestProduct;
            // Returned with pack, product and reference id set, and nothing else.
            v5_requestUndoSingle.RefClientTrxId = RefIdentifica;

            return v5_requestUndoSingle;
        }

        /// <summary>
        /// Returns the outcome of one lock call. It follows the same path as G161 but uses
        /// G170Lock, logs under "G170" and sends no reference transaction id. NumeroNacional is
        /// passed on only for versions 4 and 5. As in G161, exceptions while building the request
        /// reach the caller, and an unsupported version returns only Identifica.
        /// </summary>
        public OperationResult G170(
            string Identifica,
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            string NumeroSerie,
            string NumeroNacional)
        {
            // Initialises the client before any branch reads the version client fields.
            InitSinglePackClient();

            OperationResult Result = new OperationResult();
            Result.Identifica = Identifica;

            // Branch choice works as in G161. A version other than 3, 4 or 5 skips every branch.
            if (this.mMVOVersao == 3)
            {
                v3_wsSinglePack.G170Request v3_LockSingleRequest = new v3_wsSinglePack.G170Request();
                Object requestHeader = v3_Header.SetHeaderRequest(
                        "wsSinglePack"
                        , Identifica
                        , false
                        , this.mMVOClientLoginID
                        , this.mMVOUserID
                        , this.mMVOPassword
                        , ""
                        );
                // Version 3 lock body; NumeroNacional is received by G170 but not used here.
                var requestBody = v3_SetSinglePackLockRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie);
                v3_LockSingleRequest.Header = (v3_wsSinglePack.RequestHeaderData_Type)requestHeader;
                v3_LockSingleRequest.Body = requestBody;

                v3_wsSinglePack.G170Response v3_G170Response = null;
                try
                {
                    // The lock call; from here on, failures become an ex_Error result in the outer
                    // catch.
                    v3_G170Response = this.v3_wsSinglePackClient.G170Lock(v3_LockSingleRequest);

                    // Grava as notificações                                        
                    SaveNotifications(v3_G170Response.Header, Identifica);

                    // Grava o LOG de OPERAÇÕES
                    try
                    {
                        // Same pairing of sent and returned product, expiry, lot and serial as in
                        // G161.
                        WriteOpLog("G170", Identifica,
                                    v3_G170Response.Header.Transaction.ClientTrxId,
                                    v3_G170Response.Header.Transaction.NMVSTrxId,
                                    Produto,
                                    v3_G170Response.Body.Product.ProductCode.Value,
                                    DataValidade,
                                    string.Format("{0}|{1}|{2}",
                                        v3_G170Response.Body.Product.Batch.ExpDate,
                                        v3_G170Response.Body.Product.Batch.ExpDateNMVS,
                                        v3_G170Response.Body.Product.Batch.ExpDateNMVSSpecified),
                                    Lote,
                                    v3_G170Response.Body.Product.Batch.Id,
                                    NumeroSerie,
                                    v3_G170Response.Body.Pack.sn
                                   );
                    }
                    catch (Exception v3_WriteEx)
                    {
                        // Logged under "G170" as a Warning, then execution goes on to fill the
                        // result.
                        CyriVia.MainMod.WriteEventLog(v3_WriteEx, StaticMembers.eventLogKey, "G170", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    // Preenche o Resultado da Operação
                    Result.IdentificaRet = v3_G170Response.Header.Transaction.NMVSTrxId;
                    Result.RetCode = v3_G170Response.Body.ReturnCode.code.ToString();
                    Result.RetMsg = v3_G170Response.Body.ReturnCode.desc;
                    // Decided from the code value, as in G161.
                    Result.RetOk = SinglePack_CheckReturnOK(v3_G170Response.Body.ReturnCode.code);
                    if (v3_G170Response.Body.Pack != null)
                    {
                        // Reason and state are read only when the reply carries a Pack.
                        Result.RetReason = v3_CatalogStateArr_IsNulo(v3_G170Response.Body.Pack.Reason);
                        Result.RetState = CyriVia.MainMod.String_IsNulo(v3_G170Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Same error shape as G161: "ex_Error" plus the exception message.
                    Result.RetCode = "ex_Error";
                    Result.RetMsg = ex.Message;
                }
            }
            else if (this.mMVOVersao == 4)
            {

                // Version 4 lock branch, with the same steps as version 3 and NumeroNacional
                // added.
                v4_wsSinglePack.G170Request v4_LockSingleRequest = new v4_wsSinglePack.G170Request();
                Object requestHeader = v4_Header.SetHeaderRequest(
                        "wsSinglePack"
                        , Identifica
                        , false
                        , this.mMVOClientLoginID
                        , this.mMVOUserID
                        , this.mMVOPassword
                        , ""
                        );
                // Built before the try, so a null NumeroNacional throws out of G170.
                var requestBody = v4_SetSinglePackLockRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
                v4_LockSingleRequest.Header = (v4_wsSinglePack.RequestHeaderData_Type)requestHeader;
                v4_LockSingleRequest.Body = requestBody;

                v4_wsSinglePack.G170Response v4_G170Response = null;
                try
                {
                    // Version 4 lock call.
                    v4_G170Response = this.v4_wsSinglePackClient.G170Lock(v4_LockSingleRequest);

                    // Grava as notificações                                        
                    SaveNotifications(v4_G170Response.Header, Identifica);

                    // Grava o LOG de OPERAÇÕES
                    try
                    {
                        WriteOpLog("G170", Identifica,
                                    v4_G170Response.Header.Transaction.ClientTrxId,
                                    v4_G170Response.Header.Transaction.NMVSTrxId,
                                    Produto,
                                    v4_G170Response.Body.Product.ProductCode.Value,
                                    DataValidade,
                                    string.Format("{0}|{1}|{2}",
                                        v4_G170Response.Body.Product.Batch.ExpDate,
                                        v4_G170Response.Body.Product.Batch.ExpDateNMVS,
                                        v4_G170Response.Body.Product.Batch.ExpDateNMVSSpecified),
                                    Lote,
                                    v4_G170Response.Body.Product.Batch.Id,
                                    NumeroSerie,
                                    v4_G170Response.Body.Pack.sn
                                   );
                    }
                    catch (Exception v4_WriteEx)
                    {
                        // Swallowed so that a logging error doesn't hide a successful lock.
                        CyriVia.MainMod.WriteEventLog(v4_WriteEx, StaticMembers.eventLogKey, "G170", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    // Preenche o Resultado da Operação
                    Result.IdentificaRet = v4_G170Response.Header.Transaction.NMVSTrxId;
                    Result.RetCode = v4_G170Response.Body.ReturnCode.code.ToString();
                    Result.RetMsg = v4_G170Response.Body.ReturnCode.desc;
                    Result.RetOk = SinglePack_CheckReturnOK(v4_G170Response.Body.ReturnCode.code);
                    if (v4_G170Response.Body.Pack != null)
                    {
                        // Version 4 reason helper for the v4 Reason type.
                        Result.RetReason = v4_CatalogStateArr_IsNulo(v4_G170Response.Body.Pack.Reason);
                        Result.RetState = CyriVia.MainMod.String_IsNulo(v4_G170Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Fields set before the failure stay in the result.
                    Result.RetCode = "ex_Error";
                    Result.RetMsg = ex.Message;
                }
            }
            else if (this.mMVOVersao == 5)
            {
                // Version 5 lock branch, which adds sub-code handling as in G161.
                v5_wsSinglePack.G170Request v5_LockSingleRequest = new v5_wsSinglePack.G170Request();
                Object requestHeader = v5_Header.SetHeaderRequest(
                        "wsSinglePack"
                        , Identifica
                        , false
                        , this.mMVOClientLoginID
                        , this.mMVOUserID
                        , this.mMVOPassword
                        , ""
                        );
                // Same inputs as the version 4 lock body.
                var requestBody = v5_SetSinglePackLockRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
                v5_LockSingleRequest.Header = (v5_wsSinglePack.RequestHeaderData_Type)requestHeader;
                v5_LockSingleRequest.Body = requestBody;

                v5_wsSinglePack.G170Response v5_G170Response = null;
                try
                {
                    // Version 5 lock call.
                    v5_G170Response = this.v5_wsSinglePackClient.G170Lock(v5_LockSingleRequest);

                    // Grava as notificações                                        
                    SaveNotifications(v5_G170Response.Header, Identifica);

                    // Grava o LOG de OPERAÇÕES
                    try
                    {
                        WriteOpLog("G170", Identifica,
                                    v5_G170Response.Header.Transaction.ClientTrxId,
                                    v5_G170Response.Header.Transaction.NMVSTrxId,
                                    Produto,
                                    v5_G170Response.Body.Product.ProductCode.Value,
                                    DataValidade,
                                    string.Format("{0}|{1}|{2}",
                                        v5_G170Response.Body.Product.Batch.ExpDate,
                                        v5_G170Response.Body.Product.Batch.ExpDateNMVS,
                                        v5_G170Response.Body.Product.Batch.ExpDateNMVSSpecified),
                                    Lote,
                                    v5_G170Response.Body.Product.Batch.Id,
                                    NumeroSerie,
                                    v5_G170Response.Body.Pack.sn
                                   );
                    }
                    catch (Exception v5_WriteEx)
                    {
                        // Logging failures are kept out of the result, as in every other branch.
                        CyriVia.MainMod.WriteEventLog(v5_WriteEx, StaticMembers.eventLogKey, "G170", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }

                    // Preenche o Resultado da Operação
                    Result.IdentificaRet = v5_G170Response.Header.Transaction.NMVSTrxId;
                    Result.RetCode = v5_G170Response.Body.ReturnCode.code.ToString();
                    Result.RetMsg = v5_G170Response.Body.ReturnCode.desc;
                    // Applied after RetCode and RetMsg are set, and its return value replaces
                    // Result.
                    Result = AppendSubCode(
                                Result,
                                v5_G170Response.Body.ReturnCode.sub_code,
                                v5_G170Response.Body.ReturnCode.sub_desc
                                );
                    // Computed from the main code only.
                    Result.RetOk = SinglePack_CheckReturnOK(
                                    v5_G170Response.Body.ReturnCode.code
                                    );
                    if (v5_G170Response.Body.Pack != null)
                    {
                        // Version 5 reason helper for the v5 Reason type.
                        Result.RetReason = v5_CatalogStateArr_IsNulo(v5_G170Response.Body.Pack.Reason);
                        Result.RetState = CyriVia.MainMod.String_IsNulo(v5_G170Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Overwrites any sub-code text AppendSubCode put into RetCode or RetMsg.
                    Result.RetCode = "ex_Error";
                    Result.RetMsg = ex.Message;
                }
            }

            // Unsupported versions return the result with only Identifica filled in.
            return Result;
        }

        /// <summary>
        /// Builds the version 3 lock body. It returns RequestData_Type, which has no
        /// RefClientTrxId, unlike the undo body.
        /// </summary>
        private v3_wsSinglePack.RequestData_Type v3_SetSinglePackLockRequestBody(
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            string NumeroSerie)
        {
            v3_wsSinglePack.RequestPack_Type requestPack = new v3_wsSinglePack.RequestPack_Type();
            requestPack.sn = NumeroSerie;

            v3_wsSinglePack.ProductIdentifier_Type v3_productCode = new v3_wsSinglePack.ProductIdentifier_Type();
            v3_productCode.Value = Produto;
            // Only the exact, case-sensitive "GTIN" selects GTIN; any other value selects PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                v3_productCode.scheme = v3_wsSinglePack.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                v3_productCode.scheme = v3_wsSinglePack.CatalogProductScheme_Type.PPN;
            }

            v3_wsSinglePack.BaseBatch_Type v3_batch = new v3_wsSinglePack.BaseBatch_Type();
            v3_batch.Id = Lote;
            // Same expiry handling as the undo bodies.
            v3_batch.ExpDate = CheckDataValidade(DataValidade);

            v3_wsSinglePack.RequestProduct_Type v3_requestProduct = new v3_wsSinglePack.RequestProduct_Type();
            v3_requestProduct.ProductCode = v3_productCode;
            v3_requestProduct.Batch = v3_batch;

            // Holds only the pack and the product.
            v3_wsSinglePack.RequestData_Type v3_requestLockSingle = new v3_wsSinglePack.RequestData_Type();
            v3_requestLockSingle.Pack = requestPack;
            v3_requestLockSingle.Product = v3_requestProduct;

            return v3_requestLockSingle;
        }

        /// <summary>
        /// Builds the version 4 lock body. It is the version 3 lock body plus the NHRN field.
        /// </summary>
        private v4_wsSinglePack.RequestData_Type v4_SetSinglePackLockRequestBody(
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            string NumeroSerie,
            string NumeroNacional)
        {
            v4_wsSinglePack.RequestPack_Type requestPack = new v4_wsSinglePack.RequestPack_Type();
            requestPack.sn = NumeroSerie;

            v4_wsSinglePack.ProductIdentifier_Type v4_productCode = new v4_wsSinglePack.ProductIdentifier_Type();
            v4_productCode.Value = Produto;
            // Uses the v4 CatalogProductSchema_Type enum.
            if (TipoCodigo.Equals("GTIN"))
            {
                v4_productCode.scheme = v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                v4_productCode.scheme = v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v4_wsSinglePack.BaseBatch_Type v4_batch = new v4_wsSinglePack.BaseBatch_Type();
            v4_batch.Id = Lote;
            v4_batch.ExpDate = CheckDataValidade(DataValidade);

            v4_wsSinglePack.RequestProduct_Type v4_requestProduct = new v4_wsSinglePack.RequestProduct_Type();
            v4_requestProduct.ProductCode = v4_productCode;
            v4_requestProduct.Batch = v4_batch;

            // informação do NHRN é opcional
            if (NumeroNacional.Trim().Length > 0)
            {
                // Stored untrimmed, and only when the trimmed text is not empty.
                v4_requestProduct.NHRN = NumeroNacional;
            }

            // Holds the pack and the product, with no reference id.
            v4_wsSinglePack.RequestData_Type v4_requestLockSingle = new v4_wsSinglePack.RequestData_Type();
            v4_requestLockSingle.Pack = requestPack;
            v4_requestLockSingle.Product = v4_requestProduct;

            return v4_requestLockSingle;
        }

        /// <summary>
        /// Builds the version 5 lock body, with the same fields as version 4 but v5 types.
        /// </summary>
        private v5_wsSinglePack.RequestData_Type v5_SetSinglePackLockRequestBody(
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            string NumeroSerie,
            string NumeroNacional)
        {
            v5_wsSinglePack.RequestPack_Type requestPack = new v5_wsSinglePack.RequestPack_Type();
            requestPack.sn = NumeroSerie;

            v5_wsSinglePack.ProductIdentifier_Type v5_productCode = new v5_wsSinglePack.ProductIdentifier_Type();
            v5_productCode.Value = Produto;
            // A null TipoCodigo throws here, before the lock request is sent.
            if (TipoCodigo.Equals("GTIN"))
            {
                v5_productCode.scheme = v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                v5_productCode.scheme = v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            v5_wsSinglePack.BaseBatch_Type v5_batch = new v5_wsSinglePack.BaseBatch_Type();
            v5_batch.Id = Lote;
            v5_batch.ExpDate = CheckDataValidade(DataValidade);

            v5_wsSinglePack.RequestProduct_Type v5_requestProduct = new v5_wsSinglePack.RequestProduct_Type();
            v5_requestProduct.ProductCode = v5_productCode;
            v5_requestProduct.Batch = v5_batch;

            // informação do NHRN é opcional
            if (NumeroNacional.Trim().Length > 0)
            {
                // Left unset for empty or whitespace-only input.
                v5_requestProduct.NHRN = NumeroNacional;
            }

            v5_wsSinglePack.RequestData_Type v5_requestLockSingle = new v5_wsSinglePack.RequestData_Type();
            v5_requestLockSingle.Pack = requestPack;
            v5_requestLockSingle.Product = v5_requestProduct;

            // Returned to G170, which attaches it to the request after the header.
            return v5_requestLockSingle;
        }

        #endregion

    }
}
