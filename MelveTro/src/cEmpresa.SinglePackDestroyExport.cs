/*
 * Sends single-pack destroy (G130) and export (G140) commands to a SOAP-style client in one of
 * three message versions, chosen by mMVOVersao, and turns each reply into an OperationResult. Each
 * public method gets a versioned header from the matching vN_Header.SetHeaderRequest and a body
 * from a private builder. The builder fills the pack serial, the product code and scheme, the
 * batch id and expiry, and from version 4 on an optional NHRN. After the call, the reply's
 * notifications are saved, an operation log line is written, and the return code, message, state
 * and reason are copied into the result.
 */
using System;
using JalridorComUtils;

namespace MelveTro
{
    public partial class cEmpresa
    {
        /// <summary>
        /// Envia um comando para destruir um pack
        /// </summary>        
        public OperationResult G130(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            // Runs on every call before the version is checked, so it also runs when mMVOVersao
            // matches no branch.
            InitSinglePackClient();
            OperationResult myRet = new OperationResult();
            // Identifica is copied into the result first, so the caller's identifier comes back
            // even on an unsupported version or a caught exception.
            myRet.Identifica = Identifica;
            // Only versions 3, 4 and 5 send anything. For any other value the method skips every
            // branch and returns a result that has only Identifica set.
            if (mMVOVersao == 3)
            {
                //prepare request
                // Header and body are built and cast here, outside the try. An exception at this
                // stage, such as a null TipoCodigo or a header of the wrong version type, reaches
                // the caller instead of coming back as "ex_Error".
                v3_wsSinglePack.G130Request reqDecom = new v3_wsSinglePack.G130Request();
                // prepara header
                object header = v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                //prepara body
                var body = v3_SetSinglePackDestroyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie);
                reqDecom.Header = (v3_wsSinglePack.RequestHeaderData_Type)header;
                reqDecom.Body = body;
                v3_wsSinglePack.G130Response response = null;
                try
                {
                    // The call gets reqDecom directly.
                    response = v3_wsSinglePackClient.G130Destroy(reqDecom);
                    //save notifications 
                    SaveNotifications(response.Header, Identifica);
                    // Gravar log do eMVO
                    try
                    {
                        // All arguments are evaluated inside this inner try, so a null Product,
                        // Batch, ProductCode or Pack in the reply only loses the log line, and the
                        // result is still filled in below. The reply expiry is logged as three
                        // pipe-joined parts: ExpDate, ExpDateNMVS, and the bool
                        // ExpDateNMVSSpecified, which prints as True or False.
                        WriteOpLog("G130", Identifica, response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId, Produto, response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception e)
                    {
                        // Written as a Warning under the "G130" tag and not rethrown, so a logging
                        // failure never reaches the returned result.
                        CyriVia.MainMod.WriteEventLog(e, StaticMembers.eventLogKey, "G130", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }
                    // From here on the result is copied from the reply. If ReturnCode is missing,
                    // the NullReferenceException lands in the outer catch after IdentificaRet is
                    // already set, so the result holds the service transaction id alongside
                    // "ex_Error".
                    myRet.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    // The code is turned into text here, while RetOk below is worked out from the
                    // raw code value, not from this string.
                    myRet.RetCode = response.Body.ReturnCode.code.ToString();
                    myRet.RetMsg = response.Body.ReturnCode.desc;
                    myRet.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);
                    // A reply may come without Pack. In that case RetReason and RetState keep
                    // whatever the new OperationResult held.
                    if (response.Body.Pack != null)
                    {
                        // Reason goes through this version's CatalogStateArr helper. State is
                        // turned into text with ToString before String_IsNulo sees it.
                        myRet.RetReason = v3_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        myRet.RetState = CyriVia.MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception e)
                {
                    // Reached by any exception from the service call, from SaveNotifications or
                    // from reading the reply. Fields copied before the failure stay in the result,
                    // and RetOk is not assigned on this path.
                    myRet.RetCode = "ex_Error";
                    myRet.RetMsg = e.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                //prepare request
                // Version 4 body builder also takes NumeroNacional, which version 3 ignores.
                v4_wsSinglePack.G130Request reqDecom = new v4_wsSinglePack.G130Request();
                // prepara header
                object header = v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                //prepara body
                var body = v4_SetSinglePackDestroyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
                reqDecom.Header = (v4_wsSinglePack.RequestHeaderData_Type)header;
                reqDecom.Body = body;
                v4_wsSinglePack.G130Response response = null;
                try
                {
                    response = v4_wsSinglePackClient.G130Destroy(reqDecom);
                    //save notifications 
                    SaveNotifications(response.Header, Identifica);
                    // Gravar log do eMVO
                    try
                    {
                        // Same log call as in the version 3 branch, so any change to the logged
                        // columns has to be made in all three versions of both G130 and G140.
                        WriteOpLog("G130", Identifica, response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId, Produto, response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception e)
                    {
                        CyriVia.MainMod.WriteEventLog(e, StaticMembers.eventLogKey, "G130", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }
                    myRet.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    myRet.RetCode = response.Body.ReturnCode.code.ToString();
                    myRet.RetMsg = response.Body.ReturnCode.desc;
                    myRet.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);
                    if (response.Body.Pack != null)
                    {
                        myRet.RetReason= v4_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        myRet.RetState = CyriVia.MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception e)
                {
                    myRet.RetCode = "ex_Error";
                    myRet.RetMsg = e.Message;
                }                
            }
            else if (mMVOVersao == 5)
            {
                //prepare request
                v5_wsSinglePack.G130Request reqDecom = new v5_wsSinglePack.G130Request();
                // prepara header
                object header = v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                //prepara body
                var body = v5_SetSinglePackDestroyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
                reqDecom.Header = (v5_wsSinglePack.RequestHeaderData_Type)header;
                reqDecom.Body = body;
                v5_wsSinglePack.G130Response response = null;
                try
                {
                    // The version 5 branch differs from 3 and 4 only in the result handling, where
                    // the reply's sub_code and sub_desc are added.
                    response = v5_wsSinglePackClient.G130Destroy(reqDecom);
                    //save notifications 
                    SaveNotifications(response.Header, Identifica);
                    // Gravar log do eMVO
                    try
                    {
                        WriteOpLog("G130", Identifica, response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId, Produto, response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception e)
                    {
                        CyriVia.MainMod.WriteEventLog(e, StaticMembers.eventLogKey, "G130", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }
                    myRet.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    myRet.RetCode = response.Body.ReturnCode.code.ToString();
                    myRet.RetMsg = response.Body.ReturnCode.desc;
                    // The result is replaced by the object AppendSubCode returns. It therefore has
                    // to run after RetCode and RetMsg are set, and RetOk is then assigned on that
                    // returned object.
                    myRet = AppendSubCode(myRet, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    // RetOk still depends only on the main code, whatever the sub-code holds.
                    myRet.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);
                    if (response.Body.Pack != null)
                    {
                        myRet.RetReason = v5_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        myRet.RetState = CyriVia.MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception e)
                {
                    // No sub-code is added on this path; the exception message alone becomes
                    // RetMsg.
                    myRet.RetCode = "ex_Error";
                    myRet.RetMsg = e.Message;
                }                
            }

            
            // Single exit for all version branches. The returned result is never null.
            return myRet;
        }
        /// <summary>
        /// Builds the v3 destroy body from the caller's strings without checking them. Only
        /// DataValidade is transformed, through CheckDataValidade.
        /// </summary>
        private v3_wsSinglePack.RequestData_Type v3_SetSinglePackDestroyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie)
        {
            v3_wsSinglePack.RequestPack_Type pack = new v3_wsSinglePack.RequestPack_Type();
            // The serial is set exactly as given. An empty or null NumeroSerie is passed to the
            // service unchanged.
            pack.sn = NumeroSerie;

            // prepara Produto
            v3_wsSinglePack.ProductIdentifier_Type code = new v3_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;
            // Equals here is ordinal and case-sensitive, so only the exact text "GTIN" selects
            // GTIN, and "gtin", "" or any other value selects PPN. A null TipoCodigo throws
            // NullReferenceException, and this happens outside G130's try.
            if (TipoCodigo.Equals("GTIN")) code.scheme=v3_wsSinglePack.CatalogProductScheme_Type.GTIN; else code.scheme=v3_wsSinglePack.CatalogProductScheme_Type.PPN;

            // prepara Lote
            v3_wsSinglePack.BaseBatch_Type batch = new v3_wsSinglePack.BaseBatch_Type();
            batch.Id = Lote;
            // Whatever CheckDataValidade returns is sent as ExpDate. Anything it throws reaches
            // the caller of G130 or G140 directly.
            batch.ExpDate = CheckDataValidade(DataValidade);

            // prepara Produto Envelope
            v3_wsSinglePack.RequestProduct_Type product = new v3_wsSinglePack.RequestProduct_Type();
            product.ProductCode = code;
            product.Batch = batch;
            
            // The envelope gets only Pack and Product; any other member of RequestData_Type keeps
            // its default.
            v3_wsSinglePack.RequestData_Type msg = new v3_wsSinglePack.RequestData_Type();
            msg.Pack = pack;
            msg.Product = product;
            return msg;
        }
        /// <summary>
        /// Same shape as the v3 builder, plus the optional NHRN, and it uses the v4
        /// CatalogProductSchema_Type enum for the scheme.
        /// </summary>
        private v4_wsSinglePack.RequestData_Type v4_SetSinglePackDestroyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            v4_wsSinglePack.RequestPack_Type pack = new v4_wsSinglePack.RequestPack_Type();
            pack.sn = NumeroSerie;

            // prepara Produto
            v4_wsSinglePack.ProductIdentifier_Type code = new v4_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;
            if (TipoCodigo.Equals("GTIN")) code.scheme = v4_wsSinglePack.CatalogProductSchema_Type.GTIN; else code.scheme = v4_wsSinglePack.CatalogProductSchema_Type.PPN;

            // prepara Lote
            v4_wsSinglePack.BaseBatch_Type batch = new v4_wsSinglePack.BaseBatch_Type();
            batch.Id = Lote;
            batch.ExpDate = CheckDataValidade(DataValidade);

            // prepara Produto Envelope
            v4_wsSinglePack.RequestProduct_Type product = new v4_wsSinglePack.RequestProduct_Type();
            product.ProductCode = code;
            product.Batch = batch;
            // NHRN is set only when NumeroNacional has non-whitespace text, so "  " leaves it
            // unset. The untrimmed value is what gets sent, and a null NumeroNacional throws on
            // Trim.
            if (NumeroNacional.Trim().Length > 0)
            {
                product.NHRN = NumeroNacional;
            }
            v4_wsSinglePack.RequestData_Type msg = new v4_wsSinglePack.RequestData_Type();
            msg.Pack = pack;
            msg.Product = product;
            return msg;
        }
        /// <summary>
        /// The v5 builder matches the v4 one field for field; only the generated types differ.
        /// </summary>
        private v5_wsSinglePack.RequestData_Type v5_SetSinglePackDestroyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            v5_wsSinglePack.RequestPack_Type pack = new v5_wsSinglePack.RequestPack_Type();
            pack.sn = NumeroSerie;

            // prepara Produto
            v5_wsSinglePack.ProductIdentifier_Type code = new v5_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;
            if (TipoCodigo.Equals("GTIN")) code.scheme = v5_wsSinglePack.CatalogProductSchema_Type.GTIN; else code.scheme = v5_wsSinglePack.CatalogProductSchema_Type.PPN;

            // prepara Lote
            v5_wsSinglePack.BaseBatch_Type batch = new v5_wsSinglePack.BaseBatch_Type();
            batch.Id = Lote;
            batch.ExpDate = CheckDataValidade(DataValidade);

            // prepara Produto Envelope
            v5_wsSinglePack.RequestProduct_Type product = new v5_wsSinglePack.RequestProduct_Type();
            product.ProductCode = code;
            product.Batch = batch;
            // Same test as in v4: a blank or empty NumeroNacional leaves NHRN out, while " 123 "
            // is sent with its spaces.
            if (NumeroNacional.Trim().Length > 0)
            {
                product.NHRN = NumeroNacional;
            }
            v5_wsSinglePack.RequestData_Type msg = new v5_wsSinglePack.RequestData_Type();
            msg.Pack = pack;
            msg.Product = product;
            return msg;
        }
        /// <summary>
        /// Envia um comando para exportar um pack
        /// </summary>        
        public OperationResult G140(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            // Repeats G130 step for step. It differs only in the request and response types, the
            // G140Export call, the export body builders and the "G140" tags in the logs.
            InitSinglePackClient();
            OperationResult myRet = new OperationResult();
            myRet.Identifica = Identifica;
            // As in G130, a version other than 3, 4 or 5 returns a result holding only Identifica,
            // and nothing is sent.
            if (mMVOVersao == 3)
            {
                //prepare request
                v3_wsSinglePack.G140Request reqDecom = new v3_wsSinglePack.G140Request();
                // prepara header
                object header = v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                //prepara body
                var body = v3_SetSinglePackExportRequestBody(Produto, TipoCodigo, Lote,DataValidade,NumeroSerie);
                // The header is built for the same "wsSinglePack" service name as the destroy
                // command.
                reqDecom.Header = (v3_wsSinglePack.RequestHeaderData_Type)header;
                reqDecom.Body = body;
                v3_wsSinglePack.G140Response response = null;
                try
                {
                    response = v3_wsSinglePackClient.G140Export(reqDecom);
                    //save notifications 
                    SaveNotifications(response.Header, Identifica);
                    // Gravar log do eMVO
                    try
                    {
                        // Tagged "G140". The caller's Produto, DataValidade, Lote and NumeroSerie
                        // are logged next to the matching values from the reply.
                        WriteOpLog("G140", Identifica, response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId, Produto, response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception e)
                    {
                        CyriVia.MainMod.WriteEventLog(e, StaticMembers.eventLogKey, "G140", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }
                    myRet.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    myRet.RetCode = response.Body.ReturnCode.code.ToString();
                    myRet.RetMsg = response.Body.ReturnCode.desc;
                    myRet.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);
                    if (response.Body.Pack != null)
                    {
                        myRet.RetReason = v3_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        myRet.RetState = CyriVia.MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception e)
                {
                    // Same error mapping as G130: the exception message becomes RetMsg and RetOk
                    // is left untouched.
                    myRet.RetCode = "ex_Error";
                    myRet.RetMsg = e.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                //prepare request
                v4_wsSinglePack.G140Request reqDecom = new v4_wsSinglePack.G140Request();
                // prepara header
                object header = v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                //prepara body
                var body = v4_SetSinglePackExportRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie,NumeroNacional);
                reqDecom.Header = (v4_wsSinglePack.RequestHeaderData_Type)header;
                reqDecom.Body = body;
                v4_wsSinglePack.G140Response response = null;
                try
                {
                    response = v4_wsSinglePackClient.G140Export(reqDecom);
                    //save notifications 
                    SaveNotifications(response.Header, Identifica);
                    // Gravar log do eMVO
                    try
                    {
                        WriteOpLog("G140", Identifica, response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId, Produto, response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception e)
                    {
                        CyriVia.MainMod.WriteEventLog(e, StaticMembers.eventLogKey, "G140", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }
                    myRet.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    myRet.RetCode = response.Body.ReturnCode.code.ToString();
                    myRet.RetMsg = response.Body.ReturnCode.desc;
                    myRet.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);
                    if (response.Body.Pack != null)
                    {
                        myRet.RetReason = v4_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        myRet.RetState = CyriVia.MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception e)
                {
                    myRet.RetCode = "ex_Error";
                    myRet.RetMsg = e.Message;
                }                
            }
            else if (mMVOVersao == 5)
            {
                //prepare request
                v5_wsSinglePack.G140Request reqDecom = new v5_wsSinglePack.G140Request();
                // prepara header
                object header = v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                //prepara body
                var body = v5_SetSinglePackExportRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);
                reqDecom.Header = (v5_wsSinglePack.RequestHeaderData_Type)header;
                reqDecom.Body = body;
                v5_wsSinglePack.G140Response response = null;
                try
                {
                    response = v5_wsSinglePackClient.G140Export(reqDecom);
                    //save notifications 
                    SaveNotifications(response.Header, Identifica);
                    // Gravar log do eMVO
                    try
                    {
                        WriteOpLog("G140", Identifica, response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId, Produto, response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", response.Body.Product.Batch.ExpDate, response.Body.Product.Batch.ExpDateNMVS, response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, response.Body.Product.Batch.Id, NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception e)
                    {
                        CyriVia.MainMod.WriteEventLog(e, StaticMembers.eventLogKey, "G140", "Process", System.Diagnostics.EventLogEntryType.Warning);
                    }
                    myRet.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    myRet.RetCode = response.Body.ReturnCode.code.ToString();
                    myRet.RetMsg = response.Body.ReturnCode.desc;
                    // Only version 5 adds the sub-code, and the call must stay between setting
                    // RetMsg and setting RetOk.
                    myRet = AppendSubCode(myRet, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    myRet.RetOk = SinglePack_CheckReturnOK(response.Body.ReturnCode.code);
                    if (response.Body.Pack != null)
                    {
                        myRet.RetReason = v5_CatalogStateArr_IsNulo(response.Body.Pack.Reason);
                        myRet.RetState = CyriVia.MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception e)
                {
                    myRet.RetCode = "ex_Error";
                    myRet.RetMsg = e.Message;
                }                
            }
            return myRet;
        }
        /// <summary>
        /// Builds the same structure as v3_SetSinglePackDestroyRequestBody, so a change to the
        /// message shape has to be made in both builders.
        /// </summary>
        private v3_wsSinglePack.RequestData_Type v3_SetSinglePackExportRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie)
        {
            v3_wsSinglePack.RequestPack_Type pack = new v3_wsSinglePack.RequestPack_Type();
            pack.sn = NumeroSerie;

            // prepara Produto
            v3_wsSinglePack.ProductIdentifier_Type code = new v3_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;
            // Anything but the exact string "GTIN" is sent with the PPN scheme.
            if (TipoCodigo.Equals("GTIN")) code.scheme = v3_wsSinglePack.CatalogProductScheme_Type.GTIN; else code.scheme = v3_wsSinglePack.CatalogProductScheme_Type.PPN;

            // prepara Lote
            v3_wsSinglePack.BaseBatch_Type batch = new v3_wsSinglePack.BaseBatch_Type();
            batch.Id = Lote;
            batch.ExpDate = CheckDataValidade(DataValidade);

            // prepara Produto Envelope
            v3_wsSinglePack.RequestProduct_Type product = new v3_wsSinglePack.RequestProduct_Type();
            product.ProductCode = code;
            product.Batch = batch;

            v3_wsSinglePack.RequestData_Type msg = new v3_wsSinglePack.RequestData_Type();
            msg.Pack = pack;
            msg.Product = product;
            return msg;
        }
        /// <summary>
        /// The v4 export body is the same structure as the v4 destroy body, including the optional
        /// NHRN.
        /// </summary>
        private v4_wsSinglePack.RequestData_Type v4_SetSinglePackExportRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            v4_wsSinglePack.RequestPack_Type pack = new v4_wsSinglePack.RequestPack_Type();
            pack.sn = NumeroSerie;

            // prepara Produto
            v4_wsSinglePack.ProductIdentifier_Type code = new v4_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;
            if (TipoCodigo.Equals("GTIN")) code.scheme = v4_wsSinglePack.CatalogProductSchema_Type.GTIN; else code.scheme = v4_wsSinglePack.CatalogProductSchema_Type.PPN;

            // prepara Lote
            v4_wsSinglePack.BaseBatch_Type batch = new v4_wsSinglePack.BaseBatch_Type();
            batch.Id = Lote;
            batch.ExpDate = CheckDataValidade(DataValidade);

            // prepara Produto Envelope
            v4_wsSinglePack.RequestProduct_Type product = new v4_wsSinglePack.RequestProduct_Type();
            product.ProductCode = code;
            product.Batch = batch;
            // A whitespace-only NumeroNacional leaves NHRN unset, and a null one throws on Trim.
            if (NumeroNacional.Trim().Length > 0)
            {
                product.NHRN = NumeroNacional;
            }

            v4_wsSinglePack.RequestData_Type msg = new v4_wsSinglePack.RequestData_Type();
            msg.Pack = pack;
            msg.Product = product;
            return msg;
        }
        /// <summary>
        /// The v5 export body is the same structure as the v5 destroy body.
        /// </summary>
        private v5_wsSinglePack.RequestData_Type v5_SetSinglePackExportRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            v5_wsSinglePack.RequestPack_Type pack = new v5_wsSinglePack.RequestPack_Type();
            pack.sn = NumeroSerie;

            // prepara Produto
            v5_wsSinglePack.ProductIdentifier_Type code = new v5_wsSinglePack.ProductIdentifier_Type();
            code.Value = Produto;
            if (TipoCodigo.Equals("GTIN")) code.scheme = v5_wsSinglePack.CatalogProductSchema_Type.GTIN; else code.scheme = v5_wsSinglePack.CatalogProductSchema_Type.PPN;

            // prepara Lote
            v5_wsSinglePack.BaseBatch_Type batch = new v5_wsSinglePack.BaseBatch_Type();
            batch.Id = Lote;
            batch.ExpDate = CheckDataValidade(DataValidade);

            // prepara Produto Envelope
            v5_wsSinglePack.RequestProduct_Type product = new v5_wsSinglePack.RequestProduct_Type();
            product.ProductCode = code;
            product.Batch = batch;
            // The same blank check as the other v4 and v5 builders decides whether NHRN is sent.
            if (NumeroNacional.Trim().Length > 0)
            {
                product.NHRN = NumeroNacional;
            }

            v5_wsSinglePack.RequestData_Type msg = new v5_wsSinglePack.RequestData_Type();
            msg.Pack = pack;
            msg.Product = product;
            return msg;
        }

    }
}
