/*
 * Sends two single-pack SOAP operations, G171 through the client's G171UndoLock and G180 through
 * G180Stolen, using the v3, v4 or v5 generated proxy types that mMVOVersao selects. Each public
 * method gets a header from the version's SetHeaderRequest, with the credentials held in the mMVO
 * fields, and a body from the matching private builder. It then calls the version's client, saves
 * notifications, writes an operation log and copies the return code, message, pack reason and
 * state into an OperationResult. The six builders share one shape: pack serial, product code with
 * a GTIN or PPN scheme, batch id and an expiry passed through CheckDataValidade, plus NHRN for v4
 * and v5 when a national number is given. Exceptions from the call or the result mapping become
 * RetCode "ex_Error", while exceptions in logging only reach the event log.
 */
using System;
using System.ServiceModel;

using MelveTro.v3_wsSinglePack;


namespace MelveTro
{
    public partial class cEmpresa
    {
        //  SERVICOS  SINGLE PACK   Phf2 ........................................................      
        #region Phf2-IDL2-CAD_RET

        public OperationResult G171(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade,
                                      string NumeroSerie, string RefIdentifica, string NumeroNacional)
        {
            // G171's result always echoes the caller's Identifica. InitSinglePackClient runs on
            // every call, before mMVOVersao is read, so it runs before any of the version-specific
            // client fields below are used.
            InitSinglePackClient();

            // The result is created before the version test. If mMVOVersao is not 3, 4 or 5, no
            // branch runs and the caller gets this object with only Identifica set.
            OperationResult sOperationResult = new OperationResult();
            sOperationResult.Identifica = Identifica;

            // The three branches run the same steps on types from separate generated namespaces.
            // v3 types are mostly written unqualified and v4 and v5 types are qualified, so an
            // edit to one branch has to be repeated in the others to keep the versions consistent.
            // Only v5 also copies sub_code and sub_desc.
            if (mMVOVersao == 3)
            {
                MelveTro.v3_wsSinglePack.G171Request v3_lG171Request = new MelveTro.v3_wsSinglePack.G171Request();


                //  (1)
                //  Prepara o cabeçalho (header) que será integrado na mensagem SOAP
                object v3_lHeader = v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");

                //  (2)
                //  Prepara o corpo (body) que será integrado na mensagem SOAP
                var v3_lBody = v3_SetSinglePackUndoLockRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica);

                // This cast must match the version branch, because SetHeaderRequest returns
                // object.
                v3_lG171Request.Header = (RequestHeaderData_Type)v3_lHeader;
                // The v3 builder takes no NumeroNacional, so on this path that argument is not
                // used at all.
                v3_lG171Request.Body = v3_lBody;

                //  (3)
                //  Executa
                MelveTro.v3_wsSinglePack.G171Response v3_lG171Response = null;


                // The header, the cast and the body are built above, outside this try. An
                // exception from them leaves G171 instead of becoming ex_Error: for example, a
                // null TipoCodigo fails at Equals inside the builder.
                try
                {
                    // This is a synchronous service call. Any exception it throws skips
                    // notifications, logging and mapping and goes straight to the outer catch.
                    v3_lG171Response = v3_wsSinglePackClient.G171UndoLock(v3_lG171Request);

                    // Notifications are saved before logging and before mapping, and outside the
                    // inner try. An exception here therefore makes the whole result ex_Error even
                    // though the service call returned.
                    SaveNotifications(v3_lG171Response.Header, Identifica);



                    //  5)
                    //  GRAVA LOG de OP
                    try
                    {
                        // The log reads Body.Product, Product.Batch and Body.Pack directly. The
                        // surrounding try keeps a missing element from stopping the mapping below.
                        // Each sent value sits beside the value the response echoes: Produto with
                        // ProductCode.Value, Lote with Batch.Id and NumeroSerie with Pack.sn. The
                        // response expiry is packed as ExpDate|ExpDateNMVS|ExpDateNMVSSpecified,
                        // so values A, B and true give "A|B|True".
                        WriteOpLog("G171", Identifica, v3_lG171Response.Header.Transaction.ClientTrxId, v3_lG171Response.Header.Transaction.NMVSTrxId,
                                           Produto, v3_lG171Response.Body.Product.ProductCode.Value, DataValidade,
                                           String.Format("{0}|{1}|{2}", v3_lG171Response.Body.Product.Batch.ExpDate, v3_lG171Response.Body.Product.Batch.ExpDateNMVS, v3_lG171Response.Body.Product.Batch.ExpDateNMVSSpecified),
                                           Lote, v3_lG171Response.Body.Product.Batch.Id,
                                           NumeroSerie, v3_lG171Response.Body.Pack.sn);

                    }
                    catch (Exception ex)
                    {
                        // A logging failure is written as a Warning event under the name G171 and
                        // then swallowed, so it never changes RetCode or RetOk.
                        CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G171", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }



                    //  (4)
                    //  Trata o retorno para devolver à aplicação
                    sOperationResult.IdentificaRet = v3_lG171Response.Header.Transaction.NMVSTrxId;
                    // RetCode holds the numeric return code as text. IdentificaRet, set just
                    // above, holds the service-side transaction id rather than the client one.
                    sOperationResult.RetCode = v3_lG171Response.Body.ReturnCode.code.ToString();
                    sOperationResult.RetMsg = v3_lG171Response.Body.ReturnCode.desc;
                    // RetOk is decided only from the numeric code through
                    // SinglePack_CheckReturnOK; the text in RetMsg plays no part in it.
                    sOperationResult.RetOk = SinglePack_CheckReturnOK(v3_lG171Response.Body.ReturnCode.code);

                    // Reason and state are copied only when the response carries a Pack. Without
                    // one, RetReason and RetState keep whatever OperationResult starts with, while
                    // the code and message above are still filled.
                    if (v3_lG171Response.Body.Pack != null)
                    {
                        // Pack.Reason has the v3 generated type, so it must go through the v3
                        // converter. The state enum is turned into text before String_IsNulo is
                        // applied.
                        sOperationResult.RetReason = v3_CatalogStateArr_IsNulo(v3_lG171Response.Body.Pack.Reason);
                        sOperationResult.RetState = CyriVia.MainMod.String_IsNulo(v3_lG171Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Everything after the service call ends here on failure. Fields assigned
                    // before the exception stay set: IdentificaRet and RetMsg do, and so does
                    // RetOk if the failure came after it, for example in the Pack conversion. Only
                    // RetCode and RetMsg are overwritten.
                    sOperationResult.RetCode = "ex_Error";
                    sOperationResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                // The v4 branch runs the same steps as v3 with v4 proxy types. Here the body
                // builder also receives NumeroNacional, which may add NHRN to the product.
                MelveTro.v4_wsSinglePack.G171Request v4_lG171Request = new MelveTro.v4_wsSinglePack.G171Request();


                //  (1)
                //  Prepara o cabeçalho (header) que será integrado na mensagem SOAP
                object v4_lHeader = v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");

                //  (2)
                //  Prepara o corpo (body) que será integrado na mensagem SOAP
                var v4_lBody = v4_SetSinglePackUndoLockRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica, NumeroNacional);

                // The cast uses the v4 type. The bare type names in this file resolve to the v3
                // namespace through the using directive.
                v4_lG171Request.Header = (v4_wsSinglePack.RequestHeaderData_Type)v4_lHeader;
                v4_lG171Request.Body = v4_lBody;

                //  (3)
                //  Executa
                MelveTro.v4_wsSinglePack.G171Response v4_lG171Response = null;


                try
                {
                    // Only the v4 client field is used on this path; the v3 and v5 clients are not
                    // touched.
                    v4_lG171Response = v4_wsSinglePackClient.G171UndoLock(v4_lG171Request);

                    // As in v3, a failure while saving notifications is not isolated and turns the
                    // result into ex_Error.
                    SaveNotifications(v4_lG171Response.Header, Identifica);



                    //  5)
                    //  GRAVA LOG de OP
                    try
                    {
                        // This is the same log as the v3 branch. The response types belong to
                        // another namespace, so the field access cannot be shared with the other
                        // branches.
                        WriteOpLog("G171", Identifica, v4_lG171Response.Header.Transaction.ClientTrxId, v4_lG171Response.Header.Transaction.NMVSTrxId,
                                           Produto, v4_lG171Response.Body.Product.ProductCode.Value, DataValidade,
                                           String.Format("{0}|{1}|{2}", v4_lG171Response.Body.Product.Batch.ExpDate, v4_lG171Response.Body.Product.Batch.ExpDateNMVS, v4_lG171Response.Body.Product.Batch.ExpDateNMVSSpecified),
                                           Lote, v4_lG171Response.Body.Product.Batch.Id,
                                           NumeroSerie, v4_lG171Response.Body.Pack.sn);

                    }
                    catch (Exception ex)
                    {
                        CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G171", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }



                    //  (4)
                    //  Trata o retorno para devolver à aplicação
                    sOperationResult.IdentificaRet = v4_lG171Response.Header.Transaction.NMVSTrxId;
                    sOperationResult.RetCode = v4_lG171Response.Body.ReturnCode.code.ToString();
                    sOperationResult.RetMsg = v4_lG171Response.Body.ReturnCode.desc;
                    sOperationResult.RetOk = SinglePack_CheckReturnOK(v4_lG171Response.Body.ReturnCode.code);

                    if (v4_lG171Response.Body.Pack != null)
                    {
                        // Reason goes through the v4 converter because Pack.Reason has the v4
                        // generated type on this path.
                        sOperationResult.RetReason = v4_CatalogStateArr_IsNulo(v4_lG171Response.Body.Pack.Reason);
                        sOperationResult.RetState = CyriVia.MainMod.String_IsNulo(v4_lG171Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    sOperationResult.RetCode = "ex_Error";
                    sOperationResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                // The v5 branch runs the same steps and additionally merges the return sub-code
                // into the result before RetOk is computed.
                MelveTro.v5_wsSinglePack.G171Request v5_lG171Request = new MelveTro.v5_wsSinglePack.G171Request();


                //  (1)
                //  Prepara o cabeçalho (header) que será integrado na mensagem SOAP
                object v5_lHeader = v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");

                //  (2)
                //  Prepara o corpo (body) que será integrado na mensagem SOAP
                var v5_lBody = v5_SetSinglePackUndoLockRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica, NumeroNacional);

                // The header is cast to the v5 type. This cast runs before the try below, so a
                // mismatch surfaces to the caller as an InvalidCastException rather than as
                // ex_Error.
                v5_lG171Request.Header = (v5_wsSinglePack.RequestHeaderData_Type)v5_lHeader;
                v5_lG171Request.Body = v5_lBody;

                //  (3)
                //  Executa
                MelveTro.v5_wsSinglePack.G171Response v5_lG171Response = null;


                try
                {
                    v5_lG171Response = v5_wsSinglePackClient.G171UndoLock(v5_lG171Request);

                    SaveNotifications(v5_lG171Response.Header, Identifica);



                    // (4)
                    //  GRAVA LOG de OP
                    try
                    {
                        WriteOpLog("G171", Identifica, v5_lG171Response.Header.Transaction.ClientTrxId, v5_lG171Response.Header.Transaction.NMVSTrxId,
                                           Produto, v5_lG171Response.Body.Product.ProductCode.Value, DataValidade,
                                           String.Format("{0}|{1}|{2}", v5_lG171Response.Body.Product.Batch.ExpDate, v5_lG171Response.Body.Product.Batch.ExpDateNMVS, v5_lG171Response.Body.Product.Batch.ExpDateNMVSSpecified),
                                           Lote, v5_lG171Response.Body.Product.Batch.Id,
                                           NumeroSerie, v5_lG171Response.Body.Pack.sn);

                    }
                    catch (Exception ex)
                    {
                        CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G171", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }


                    //  (5)
                    //  Trata o retorno para devolver à aplicação
                    sOperationResult.IdentificaRet = v5_lG171Response.Header.Transaction.NMVSTrxId;
                    sOperationResult.RetCode = v5_lG171Response.Body.ReturnCode.code.ToString();
                    sOperationResult.RetMsg = v5_lG171Response.Body.ReturnCode.desc;

                    // AppendSubCode receives the result after RetCode and RetMsg already hold the
                    // main code and description. The object it returns replaces sOperationResult
                    // from here on.
                    sOperationResult = this.AppendSubCode(sOperationResult, v5_lG171Response.Body.ReturnCode.sub_code, v5_lG171Response.Body.ReturnCode.sub_desc);

                    // RetOk is set after the replacement so that it lands on the object actually
                    // returned, even if AppendSubCode hands back a different instance. It still
                    // depends only on the main code, never on sub_code.
                    sOperationResult.RetOk = SinglePack_CheckReturnOK(v5_lG171Response.Body.ReturnCode.code);

                    if (v5_lG171Response.Body.Pack != null)
                    {
                        sOperationResult.RetReason = v5_CatalogStateArr_IsNulo(v5_lG171Response.Body.Pack.Reason);
                        sOperationResult.RetState = CyriVia.MainMod.String_IsNulo(v5_lG171Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    sOperationResult.RetCode = "ex_Error";
                    sOperationResult.RetMsg = ex.Message;
                }
            }

            // The result is returned on every path that reaches this line. Service or mapping
            // errors are reported through RetCode and RetMsg, while exceptions thrown before the
            // try blocks propagate to the caller.
            return sOperationResult;

        }  //  G171



        /// <summary>
        /// Builds the v3 G171 body. It carries the pack serial, a product code with its scheme, a
        /// batch with the checked expiry, and RefIdentifica as RefClientTrxId. No NHRN is set for
        /// v3.
        /// </summary>
        private RequestUndoSingleData_Type v3_SetSinglePackUndoLockRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie,
                                                                                 string RefIdentifica)
        {
            //  .....................................................    
            //  (1)
            //  Identifica o NumeroSerie da Embalagem
            RequestPack_Type v3_lRequestPack_Type = new RequestPack_Type();

            // NumeroSerie is copied as given, with no trimming or check.
            v3_lRequestPack_Type.sn = NumeroSerie;


            //  .....................................................    
            //  (2)
            //  Identifica Produto e Lote
            ProductIdentifier_Type v3_lProductCode = new ProductIdentifier_Type();
            v3_lProductCode.Value = Produto;
            // The comparison is ordinal and case-sensitive. "GTIN" selects GTIN, while "gtin", ""
            // or any other text falls through to PPN, and a null TipoCodigo throws.
            if (TipoCodigo.Equals("GTIN"))
            {
                v3_lProductCode.scheme = CatalogProductScheme_Type.GTIN;
            }
            else
            {
                v3_lProductCode.scheme = CatalogProductScheme_Type.PPN;
            }


            BaseBatch_Type v3_lBatch = new BaseBatch_Type();
            v3_lBatch.Id = Lote;

            // The expiry the service receives is the value returned by CheckDataValidade, but the
            // operation log in G171 records the raw DataValidade. The two can therefore differ in
            // the log.
            v3_lBatch.ExpDate = CheckDataValidade(DataValidade);


            RequestProduct_Type v3_lProduct = new RequestProduct_Type();
            v3_lProduct.ProductCode = v3_lProductCode;
            v3_lProduct.Batch = v3_lBatch;



            RequestUndoSingleData_Type v3_lRequestUndoSingleData = new RequestUndoSingleData_Type();

            v3_lRequestUndoSingleData.Pack = v3_lRequestPack_Type;
            v3_lRequestUndoSingleData.Product = v3_lProduct;
            // RefClientTrxId is what separates this container from the G180 body, which has no
            // such field set.
            v3_lRequestUndoSingleData.RefClientTrxId = RefIdentifica;


            return v3_lRequestUndoSingleData;
        } //  v3_SetSinglePackUndoLockRequestBody

        #region Phf2-UA


        /// <summary>
        /// Builds the v4 G171 body. The steps match the v3 builder with v4 types, and an optional
        /// NHRN is taken from NumeroNacional.
        /// </summary>
        private v4_wsSinglePack.RequestUndoSingleData_Type v4_SetSinglePackUndoLockRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie,
                                                                                        string RefIdentifica, string NumeroNacional)
        {
            // ........................................................    
            //  (1)
            //  Identifica o NumeroSerie da Embalagem
            v4_wsSinglePack.RequestPack_Type v4_lRequestPack_Type = new v4_wsSinglePack.RequestPack_Type();

            v4_lRequestPack_Type.sn = NumeroSerie;


            // ........................................................    
            //  (2)
            //  Identifica Produto e Lote
            v4_wsSinglePack.ProductIdentifier_Type v4_lProductCode = new v4_wsSinglePack.ProductIdentifier_Type();
            v4_lProductCode.Value = Produto;
            // Only the exact text "GTIN" gives the GTIN scheme; every other value, including
            // lowercase, gives PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                v4_lProductCode.scheme = v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                v4_lProductCode.scheme = v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }


            v4_wsSinglePack.BaseBatch_Type v4_lBatch = new v4_wsSinglePack.BaseBatch_Type();
            v4_lBatch.Id = Lote;

            // As in v3, the service gets the CheckDataValidade result rather than the raw text.
            v4_lBatch.ExpDate = CheckDataValidade(DataValidade);


            v4_wsSinglePack.RequestProduct_Type v4_lProduct = new v4_wsSinglePack.RequestProduct_Type();
            v4_lProduct.ProductCode = v4_lProductCode;
            v4_lProduct.Batch = v4_lBatch;
            // NHRN is set only when NumeroNacional has non-blank content. "  " leaves it unset,
            // while " 123 " is sent as " 123 " because Trim is used only for the test. A null
            // NumeroNacional throws here, outside G171's try.
            if (NumeroNacional.Trim().Length > 0)
            {
                v4_lProduct.NHRN = NumeroNacional;
            }



            v4_wsSinglePack.RequestUndoSingleData_Type v4_lRequestUndoSingleData = new v4_wsSinglePack.RequestUndoSingleData_Type();

            v4_lRequestUndoSingleData.Pack = v4_lRequestPack_Type;
            v4_lRequestUndoSingleData.Product = v4_lProduct;
            // RefIdentifica is passed through unchanged as the reference transaction id.
            v4_lRequestUndoSingleData.RefClientTrxId = RefIdentifica;


            return v4_lRequestUndoSingleData;
        } //  v4_SetSinglePackUndoLockRequestBody

        /// <summary>
        /// Builds the v5 G171 body. Its steps are identical to the v4 builder; only the namespace
        /// of every type differs.
        /// </summary>
        private v5_wsSinglePack.RequestUndoSingleData_Type v5_SetSinglePackUndoLockRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie,
                                                                                        string RefIdentifica, string NumeroNacional)
        {
            // ........................................................    
            //  (1)
            //  Identifica o NumeroSerie da Embalagem
            v5_wsSinglePack.RequestPack_Type v5_lRequestPack_Type = new v5_wsSinglePack.RequestPack_Type();

            v5_lRequestPack_Type.sn = NumeroSerie;


            // ........................................................    
            //  (2)
            //  Identifica Produto e Lote
            v5_wsSinglePack.ProductIdentifier_Type v5_lProductCode = new v5_wsSinglePack.ProductIdentifier_Type();
            v5_lProductCode.Value = Produto;
            // The scheme uses the same case-sensitive test as the other builders.
            if (TipoCodigo.Equals("GTIN"))
            {
                v5_lProductCode.scheme = v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                v5_lProductCode.scheme = v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }


            v5_wsSinglePack.BaseBatch_Type v5_lBatch = new v5_wsSinglePack.BaseBatch_Type();
            v5_lBatch.Id = Lote;

            v5_lBatch.ExpDate = CheckDataValidade(DataValidade);


            v5_wsSinglePack.RequestProduct_Type v5_lProduct = new v5_wsSinglePack.RequestProduct_Type();
            v5_lProduct.ProductCode = v5_lProductCode;
            v5_lProduct.Batch = v5_lBatch;
            // The same blank test as v4 applies: whitespace-only or empty text leaves NHRN unset,
            // and null throws.
            if (NumeroNacional.Trim().Length > 0)
            {
                v5_lProduct.NHRN = NumeroNacional;
            }



            v5_wsSinglePack.RequestUndoSingleData_Type v5_lRequestUndoSingleData = new v5_wsSinglePack.RequestUndoSingleData_Type();

            v5_lRequestUndoSingleData.Pack = v5_lRequestPack_Type;
            v5_lRequestUndoSingleData.Product = v5_lProduct;
            // RefIdentifica becomes RefClientTrxId just as in v3 and v4.
            v5_lRequestUndoSingleData.RefClientTrxId = RefIdentifica;


            return v5_lRequestUndoSingleData;
        } //  v5_SetSinglePackUndoLockRequestBody


        #endregion  //  Phf2-UA
        #endregion  //  Phf2-IDL2-CAD_RET


        #region Phf2-Roubo_Furto
        /// <summary>
        /// G180 has the same structure as G171: per version it builds a header and body, calls the
        /// service, saves notifications, logs, and maps the result. It calls G180Stolen instead,
        /// and it takes no reference argument, so its body has no RefClientTrxId.
        /// </summary>
        public OperationResult G180(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade,
                                    string NumeroSerie, string NumeroNacional)
        {
            // As in G171, the client setup runs on every call, before the version is read.
            InitSinglePackClient();

            OperationResult sOperationResult = new OperationResult();
            sOperationResult.Identifica = Identifica;


            // An mMVOVersao other than 3, 4 or 5 returns a result holding only Identifica.
            if (mMVOVersao == 3)
            {
                MelveTro.v3_wsSinglePack.G180Request v3_lG180Request = new MelveTro.v3_wsSinglePack.G180Request();


                //  (1)
                //  Prepara o cabeçalho (header) que será integrado na mensagem SOAP
                object v3_lHeader = v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");

                //  (2)
                //  Prepara o corpo (body) que será integrado na mensagem SOAP
                var v3_lBody = v3_SetSinglePackStolenRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie);

                // The unqualified type resolves to the v3 namespace through the using directive,
                // which matches the v3 request.
                v3_lG180Request.Header = (RequestHeaderData_Type)v3_lHeader;
                v3_lG180Request.Body = v3_lBody;

                //  (3)
                //  Executa
                MelveTro.v3_wsSinglePack.G180Response v3_lG180Response = null;


                // The header and body above are built outside this try, so their exceptions
                // propagate to the caller instead of producing ex_Error.
                try
                {
                    v3_lG180Response = v3_wsSinglePackClient.G180Stolen(v3_lG180Request);

                    // As in G171, a failure while saving notifications is reported as a failed
                    // call even after a service response.
                    SaveNotifications(v3_lG180Response.Header, Identifica);



                    // (4)
                    //  GRAVA LOG de OP
                    try
                    {
                        // The log pairs sent and echoed values as in G171, under the name G180. A
                        // missing Product, Batch or Pack in the response only skips the log.
                        WriteOpLog("G180", Identifica, v3_lG180Response.Header.Transaction.ClientTrxId, v3_lG180Response.Header.Transaction.NMVSTrxId,
                                           Produto, v3_lG180Response.Body.Product.ProductCode.Value, DataValidade,
                                           String.Format("{0}|{1}|{2}", v3_lG180Response.Body.Product.Batch.ExpDate, v3_lG180Response.Body.Product.Batch.ExpDateNMVS, v3_lG180Response.Body.Product.Batch.ExpDateNMVSSpecified),
                                           Lote, v3_lG180Response.Body.Product.Batch.Id,
                                           NumeroSerie, v3_lG180Response.Body.Pack.sn);

                    }
                    catch (Exception ex)
                    {
                        CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G180", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }



                    //  (4)
                    //  Trata o retorno para devolver à aplicação
                    sOperationResult.IdentificaRet = v3_lG180Response.Header.Transaction.NMVSTrxId;
                    sOperationResult.RetCode = v3_lG180Response.Body.ReturnCode.code.ToString();
                    sOperationResult.RetMsg = v3_lG180Response.Body.ReturnCode.desc;
                    // The outcome comes from the numeric code alone, as in G171.
                    sOperationResult.RetOk = SinglePack_CheckReturnOK(v3_lG180Response.Body.ReturnCode.code);

                    // Pack reason and state are optional; the code and message above are filled
                    // either way.
                    if (v3_lG180Response.Body.Pack != null)
                    {
                        sOperationResult.RetReason = v3_CatalogStateArr_IsNulo(v3_lG180Response.Body.Pack.Reason);
                        sOperationResult.RetState = CyriVia.MainMod.String_IsNulo(v3_lG180Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Fields set before the exception stay as they were; only RetCode and RetMsg
                    // are overwritten.
                    sOperationResult.RetCode = "ex_Error";
                    sOperationResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                MelveTro.v4_wsSinglePack.G180Request v4_lG180Request = new MelveTro.v4_wsSinglePack.G180Request();


                //  (1)
                //  Prepara o cabeçalho (header) que será integrado na mensagem SOAP
                object v4_lHeader = v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");

                //  (2)
                //  Prepara o corpo (body) que será integrado na mensagem SOAP
                var v4_lBody = v4_SetSinglePackStolenRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);

                // The header cast uses the fully qualified name here, while G171 writes
                // v4_wsSinglePack; inside namespace MelveTro both name the same type.
                v4_lG180Request.Header = (MelveTro.v4_wsSinglePack.RequestHeaderData_Type)v4_lHeader;
                v4_lG180Request.Body = v4_lBody;

                //  (3)
                //  Executa
                MelveTro.v4_wsSinglePack.G180Response v4_lG180Response = null;


                try
                {
                    // Only the v4 client is used on this path.
                    v4_lG180Response = v4_wsSinglePackClient.G180Stolen(v4_lG180Request);

                    SaveNotifications(v4_lG180Response.Header, Identifica);



                    // (4)
                    //  GRAVA LOG de OP
                    try
                    {
                        WriteOpLog("G180", Identifica, v4_lG180Response.Header.Transaction.ClientTrxId, v4_lG180Response.Header.Transaction.NMVSTrxId,
                                           Produto, v4_lG180Response.Body.Product.ProductCode.Value, DataValidade,
                                           String.Format("{0}|{1}|{2}", v4_lG180Response.Body.Product.Batch.ExpDate, v4_lG180Response.Body.Product.Batch.ExpDateNMVS, v4_lG180Response.Body.Product.Batch.ExpDateNMVSSpecified),
                                           Lote, v4_lG180Response.Body.Product.Batch.Id,
                                           NumeroSerie, v4_lG180Response.Body.Pack.sn);

                    }
                    catch (Exception ex)
                    {
                        CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G180", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }



                    //  (4)
                    //  Trata o retorno para devolver à aplicação
                    sOperationResult.IdentificaRet = v4_lG180Response.Header.Transaction.NMVSTrxId;
                    sOperationResult.RetCode = v4_lG180Response.Body.ReturnCode.code.ToString();
                    sOperationResult.RetMsg = v4_lG180Response.Body.ReturnCode.desc;
                    sOperationResult.RetOk = SinglePack_CheckReturnOK(v4_lG180Response.Body.ReturnCode.code);

                    if (v4_lG180Response.Body.Pack != null)
                    {
                        sOperationResult.RetReason = v4_CatalogStateArr_IsNulo(v4_lG180Response.Body.Pack.Reason);
                        sOperationResult.RetState = CyriVia.MainMod.String_IsNulo(v4_lG180Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    sOperationResult.RetCode = "ex_Error";
                    sOperationResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                // The v5 branch again adds the sub-code step that v3 and v4 lack.
                MelveTro.v5_wsSinglePack.G180Request v5_lG180Request = new MelveTro.v5_wsSinglePack.G180Request();


                //  (1)
                //  Prepara o cabeçalho (header) que será integrado na mensagem SOAP
                object v5_lHeader = v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");

                //  (2)
                //  Prepara o corpo (body) que será integrado na mensagem SOAP
                var v5_lBody = v5_SetSinglePackStolenRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);

                v5_lG180Request.Header = (MelveTro.v5_wsSinglePack.RequestHeaderData_Type)v5_lHeader;
                v5_lG180Request.Body = v5_lBody;

                //  (3)
                //  Executa
                MelveTro.v5_wsSinglePack.G180Response v5_lG180Response = null;


                try
                {
                    v5_lG180Response = v5_wsSinglePackClient.G180Stolen(v5_lG180Request);

                    SaveNotifications(v5_lG180Response.Header, Identifica);



                    // (4)
                    //  GRAVA LOG de OP
                    try
                    {
                        WriteOpLog("G180", Identifica, v5_lG180Response.Header.Transaction.ClientTrxId, v5_lG180Response.Header.Transaction.NMVSTrxId,
                                           Produto, v5_lG180Response.Body.Product.ProductCode.Value, DataValidade,
                                           String.Format("{0}|{1}|{2}", v5_lG180Response.Body.Product.Batch.ExpDate, v5_lG180Response.Body.Product.Batch.ExpDateNMVS, v5_lG180Response.Body.Product.Batch.ExpDateNMVSSpecified),
                                           Lote, v5_lG180Response.Body.Product.Batch.Id,
                                           NumeroSerie, v5_lG180Response.Body.Pack.sn);

                    }
                    catch (Exception ex)
                    {
                        CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "G180", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }



                    //  (4)
                    //  Trata o retorno para devolver à aplicação
                    sOperationResult.IdentificaRet = v5_lG180Response.Header.Transaction.NMVSTrxId;
                    sOperationResult.RetCode = v5_lG180Response.Body.ReturnCode.code.ToString();
                    sOperationResult.RetMsg = v5_lG180Response.Body.ReturnCode.desc;

                    // As in G171, the object returned by AppendSubCode replaces the result before
                    // RetOk is set on it.
                    sOperationResult = this.AppendSubCode(sOperationResult, v5_lG180Response.Body.ReturnCode.sub_code, v5_lG180Response.Body.ReturnCode.sub_desc);

                    sOperationResult.RetOk = SinglePack_CheckReturnOK(v5_lG180Response.Body.ReturnCode.code);

                    // The Pack guard matches the other branches: without a Pack, reason and state
                    // stay unset.
                    if (v5_lG180Response.Body.Pack != null)
                    {
                        sOperationResult.RetReason = v5_CatalogStateArr_IsNulo(v5_lG180Response.Body.Pack.Reason);
                        sOperationResult.RetState = CyriVia.MainMod.String_IsNulo(v5_lG180Response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    sOperationResult.RetCode = "ex_Error";
                    sOperationResult.RetMsg = ex.Message;
                }
            }

            // G180 follows the same return contract as G171.
            return sOperationResult;

        }  //  G180


        /// <summary>
        /// Builds the v3 G180 body. It matches v3_SetSinglePackUndoLockRequestBody except that the
        /// container is RequestData_Type and gets no RefClientTrxId.
        /// </summary>
        private RequestData_Type v3_SetSinglePackStolenRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie)
        {
            //  .....................................................    
            //  (1)
            //  Identifica o NumeroSerie da Embalagem
            RequestPack_Type v3_lRequestPack_Type = new RequestPack_Type();

            v3_lRequestPack_Type.sn = NumeroSerie;


            //  .....................................................    
            //  (2)
            //  Identifica Produto e Lote
            ProductIdentifier_Type v3_lProductCode = new ProductIdentifier_Type();
            v3_lProductCode.Value = Produto;
            // Only the exact text "GTIN" selects GTIN; anything else becomes PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                v3_lProductCode.scheme = CatalogProductScheme_Type.GTIN;
            }
            else
            {
                v3_lProductCode.scheme = CatalogProductScheme_Type.PPN;
            }


            BaseBatch_Type v3_lBatch = new BaseBatch_Type();
            v3_lBatch.Id = Lote;

            // The expiry is passed through CheckDataValidade as in the G171 builders, while G180's
            // log records the raw text.
            v3_lBatch.ExpDate = CheckDataValidade(DataValidade);


            RequestProduct_Type v3_lProduct = new RequestProduct_Type();
            v3_lProduct.ProductCode = v3_lProductCode;
            v3_lProduct.Batch = v3_lBatch;



            // Only Pack and Product are set on this container.
            RequestData_Type v3_lRequestData = new RequestData_Type();

            v3_lRequestData.Pack = v3_lRequestPack_Type;
            v3_lRequestData.Product = v3_lProduct;


            return v3_lRequestData;
        } //  v3_SetSinglePackStolenRequestBody

        #region Phf2-UA


        /// <summary>
        /// Builds the v4 G180 body: the v3 steps with v4 types, plus an optional NHRN.
        /// </summary>
        private v4_wsSinglePack.RequestData_Type v4_SetSinglePackStolenRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            // .....................................................    
            //  (1)
            //  Identifica o NumeroSerie da Embalagem
            v4_wsSinglePack.RequestPack_Type v4_lRequestPack_Type = new v4_wsSinglePack.RequestPack_Type();

            v4_lRequestPack_Type.sn = NumeroSerie;


            // .....................................................    
            //  (2)
            //  Identifica Produto e Lote
            v4_wsSinglePack.ProductIdentifier_Type v4_lProductCode = new v4_wsSinglePack.ProductIdentifier_Type();
            v4_lProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                v4_lProductCode.scheme = v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                v4_lProductCode.scheme = v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }


            v4_wsSinglePack.BaseBatch_Type v4_lBatch = new v4_wsSinglePack.BaseBatch_Type();
            v4_lBatch.Id = Lote;

            v4_lBatch.ExpDate = CheckDataValidade(DataValidade);


            v4_wsSinglePack.RequestProduct_Type v4_lProduct = new v4_wsSinglePack.RequestProduct_Type();
            v4_lProduct.ProductCode = v4_lProductCode;
            v4_lProduct.Batch = v4_lBatch;
            // NHRN is added only for non-blank NumeroNacional and is sent untrimmed; null throws
            // before G180's try.
            if (NumeroNacional.Trim().Length > 0)
            {
                v4_lProduct.NHRN = NumeroNacional;
            }



            v4_wsSinglePack.RequestData_Type v4_lRequestData = new v4_wsSinglePack.RequestData_Type();

            v4_lRequestData.Pack = v4_lRequestPack_Type;
            v4_lRequestData.Product = v4_lProduct;


            return v4_lRequestData;
        } //  v4_SetSinglePackStolenRequestBody

        /// <summary>
        /// Builds the v5 G180 body. It matches the v4 builder step for step, with v5 types.
        /// </summary>
        private v5_wsSinglePack.RequestData_Type v5_SetSinglePackStolenRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            // .....................................................    
            //  (1)
            //  Identifica o NumeroSerie da Embalagem
            v5_wsSinglePack.RequestPack_Type v5_lRequestPack_Type = new v5_wsSinglePack.RequestPack_Type();

            v5_lRequestPack_Type.sn = NumeroSerie;


            // .....................................................    
            //  (2)
            //  Identifica Produto e Lote
            v5_wsSinglePack.ProductIdentifier_Type v5_lProductCode = new v5_wsSinglePack.ProductIdentifier_Type();
            v5_lProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                v5_lProductCode.scheme = v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                v5_lProductCode.scheme = v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }


            v5_wsSinglePack.BaseBatch_Type v5_lBatch = new v5_wsSinglePack.BaseBatch_Type();
            v5_lBatch.Id = Lote;

            v5_lBatch.ExpDate = CheckDataValidade(DataValidade);


            v5_wsSinglePack.RequestProduct_Type v5_lProduct = new v5_wsSinglePack.RequestProduct_Type();
            v5_lProduct.ProductCode = v5_lProductCode;
            v5_lProduct.Batch = v5_lBatch;
            // The same rule applies: blank leaves NHRN unset, and non-blank text is sent as given.
            if (NumeroNacional.Trim().Length > 0)
            {
                v5_lProduct.NHRN = NumeroNacional;
            }



            v5_wsSinglePack.RequestData_Type v5_lRequestData = new v5_wsSinglePack.RequestData_Type();

            v5_lRequestData.Pack = v5_lRequestPack_Type;
            v5_lRequestData.Product = v5_lProduct;


            // The returned container has Pack and Product set and no reference transaction id.
            return v5_lRequestData;
        } //  v5_SetSinglePackStolenRequestBody


        #endregion  //  Phf2-UA


        #endregion //  Phf2-Roubo_Furto

    }
}
