/*
 * Sends two kinds of single-pack requests to a versioned web service and turns each reply into an
 * OperationResult. G151 and G160 read the instance field mMVOVersao and take the branch for 3, 4
 * or 5. Each branch builds a header from the stored login, user and password fields and a body
 * from that version's builder, then calls that version's client, passes the reply header to
 * SaveNotifications, writes an operation log and copies the code, message, reason and state into
 * the result. Body building happens outside the try blocks, so its exceptions reach the caller,
 * while failures in the call or reply handling become RetCode "ex_Error".
 */
using CyriVia;
using MelveTro.v3_wsSinglePack;
using System;
using System.Diagnostics;

namespace MelveTro
{
    public partial class cEmpresa
    {
        #region G151 - Anulação de amostra

        /// <summary>
        /// Returns a new OperationResult carrying the given Identifica. When mMVOVersao is not 3, 4
        /// or 5, no request is sent and Identifica is the only field this method assigns.
        /// RefIdentifica ends up in the body's RefClientTrxId. NumeroNacional is read only by
        /// versions 4 and 5, and there it must not be null because their builders call Trim on it.
        /// TipoCodigo must not be null in any version, since every builder calls Equals on it
        /// before the try block.
        /// </summary>
        public OperationResult G151(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string RefIdentifica, string NumeroNacional)
        {
            // Called before any branch reads the v3, v4 or v5 client field, and outside every try
            // block, so an exception thrown here goes straight to the caller with no result
            // returned.
            InitSinglePackClient();

            OperationResult oResult = new OperationResult();
            oResult.Identifica = Identifica;

            // Only the exact values 3, 4 and 5 are handled. The chain has no final else, so a
            // value such as 2 or 6 skips straight to the return.
            if( this.mMVOVersao == 3)
            {
                MelveTro.v3_wsSinglePack.G151Request _G151Request = new MelveTro.v3_wsSinglePack.G151Request();
                // The header builder returns object, so the cast below must name the type of the
                // same protocol version. A mismatch fails with InvalidCastException before the try
                // block, and that exception reaches the caller.
                object _RequestHeaderData = v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // The body is built before the try, so a null TipoCodigo or an exception from
                // CheckDataValidade inside the builder propagates to the caller instead of
                // becoming "ex_Error". The version 3 builder takes no NumeroNacional, so that
                // argument has no effect on this branch.
                var _RequestBodyData = v3_SetSinglePackUndoSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica);

                _G151Request.Header = (MelveTro.v3_wsSinglePack.RequestHeaderData_Type)_RequestHeaderData;
                _G151Request.Body = _RequestBodyData;
                MelveTro.v3_wsSinglePack.G151Response _G151Response = null;

                // Covers everything from the service call to the last field copy. A thrown call, a
                // null reply, or a null Header, Transaction, Body or ReturnCode all land in the
                // catch below, and fields assigned before the failure keep their values.
                try
                {
                    _G151Response = this.v3_wsSinglePackClient.G151UndoSample(_G151Request);
                    // Runs before the op log and the result mapping. If it throws, the outer catch
                    // takes over and no reply field is copied into oResult.
                    SaveNotifications(_G151Response.Header, Identifica);

                    // The log call dereferences the reply's Product, ProductCode, Batch and Pack.
                    // If any of them is null, the exception is only written to the event log as a
                    // warning and mapping continues, so a reply without a Pack still fills RetCode
                    // and RetMsg.
                    try
                    {
                        // Arguments come in pairs of the value sent and the value returned:
                        // Produto then ProductCode.Value, DataValidade then the joined expiry
                        // text, Lote then Batch.Id, NumeroSerie then Pack.sn. The expiry text
                        // joins ExpDate, ExpDateNMVS and ExpDateNMVSSpecified with bars, so values
                        // A, B and true give "A|B|True".
                        WriteOpLog("G151", Identifica, _G151Response.Header.Transaction.ClientTrxId, _G151Response.Header.Transaction.NMVSTrxId, Produto, _G151Response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", _G151Response.Body.Product.Batch.ExpDate, _G151Response.Body.Product.Batch.ExpDateNMVS, _G151Response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, _G151Response.Body.Product.Batch.Id, NumeroSerie, _G151Response.Body.Pack.sn);
                    }
                    catch (Exception _Exception)
                    {
                        // Logged at Warning level under the labels "G151" and "Process". Execution
                        // then falls through to the result mapping, so a logging failure never
                        // changes RetCode.
                        MainMod.WriteEventLog(_Exception, StaticMembers.eventLogKey, "G151", "Process", EventLogEntryType.Warning);
                    }

                    // IdentificaRet is assigned first. If a later statement throws, a result
                    // marked "ex_Error" can still carry the reply's NMVSTrxId.
                    oResult.IdentificaRet = _G151Response.Header.Transaction.NMVSTrxId;
                    oResult.RetCode = _G151Response.Body.ReturnCode.code.ToString();
                    oResult.RetMsg = _G151Response.Body.ReturnCode.desc;
                    // RetOk is computed from the reply's code itself, not from the RetCode string.
                    // On the exception path this method never assigns RetOk.
                    oResult.RetOk = SinglePack_CheckReturnOK(_G151Response.Body.ReturnCode.code);
                    // With a null Pack, RetReason and RetState are left untouched and the result
                    // still reports the code and message copied above.
                    if (_G151Response.Body.Pack != null)
                    {
                        oResult.RetReason = v3_CatalogStateArr_IsNulo(_G151Response.Body.Pack.Reason);
                        oResult.RetState = MainMod.String_IsNulo(_G151Response.Body.Pack.state.ToString());
                    }

                }
                catch (Exception _Exception)
                {
                    // This literal in RetCode lets callers tell a local exception from a service
                    // reply. Only the exception's Message is kept, not its type or stack trace.
                    oResult.RetCode = "ex_Error";
                    oResult.RetMsg = _Exception.Message;
                }
            }
            else if (this.mMVOVersao == 4)
            {
                MelveTro.v4_wsSinglePack.G151Request _G151Request = new MelveTro.v4_wsSinglePack.G151Request();
                // Same flow as version 3, but the header builder, request, response and client are
                // all the v4 ones. The header cast two lines down must therefore name the v4 type.
                object _RequestHeaderData = v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // Unlike version 3, this builder also receives NumeroNacional. A null value makes
                // its Trim call throw before the try below, so the exception reaches the caller.
                var _RequestBodyData = v4_SetSinglePackUndoSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica, NumeroNacional);

                _G151Request.Header = (MelveTro.v4_wsSinglePack.RequestHeaderData_Type)_RequestHeaderData;
                _G151Request.Body = _RequestBodyData;
                MelveTro.v4_wsSinglePack.G151Response _G151Response = null;

                try
                {
                    // Uses the v4 client field. Each version branch calls only its own client, so
                    // the client for any other version is never touched here.
                    _G151Response = this.v4_wsSinglePackClient.G151UndoSample(_G151Request);
                    SaveNotifications(_G151Response.Header, Identifica);

                    try
                    {
                        WriteOpLog("G151", Identifica, _G151Response.Header.Transaction.ClientTrxId, _G151Response.Header.Transaction.NMVSTrxId, Produto, _G151Response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", _G151Response.Body.Product.Batch.ExpDate, _G151Response.Body.Product.Batch.ExpDateNMVS, _G151Response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, _G151Response.Body.Product.Batch.Id, NumeroSerie, _G151Response.Body.Pack.sn);
                    }
                    catch (Exception _Exception)
                    {
                        MainMod.WriteEventLog(_Exception, StaticMembers.eventLogKey, "G151", "Process", EventLogEntryType.Warning);
                    }

                    oResult.IdentificaRet = _G151Response.Header.Transaction.NMVSTrxId;
                    oResult.RetCode = _G151Response.Body.ReturnCode.code.ToString();
                    oResult.RetMsg = _G151Response.Body.ReturnCode.desc;
                    oResult.RetOk = SinglePack_CheckReturnOK(_G151Response.Body.ReturnCode.code);
                    if (_G151Response.Body.Pack != null)
                    {
                        // The reason helper is chosen per version, matching the namespace of the
                        // reply types. The v3, v4 and v5 branches each call their own.
                        oResult.RetReason = v4_CatalogStateArr_IsNulo(_G151Response.Body.Pack.Reason);
                        oResult.RetState = MainMod.String_IsNulo(_G151Response.Body.Pack.state.ToString());
                    }

                }
                catch (Exception _Exception)
                {
                    oResult.RetCode = "ex_Error";
                    oResult.RetMsg = _Exception.Message;
                }
            }
            else if (this.mMVOVersao == 5)
            {
                // Same flow again with v5 types. This branch differs from version 4 only by the
                // sub-code step after RetMsg.
                MelveTro.v5_wsSinglePack.G151Request _G151Request = new MelveTro.v5_wsSinglePack.G151Request();
                object _RequestHeaderData = v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                var _RequestBodyData = v5_SetSinglePackUndoSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, RefIdentifica, NumeroNacional);

                _G151Request.Header = (MelveTro.v5_wsSinglePack.RequestHeaderData_Type)_RequestHeaderData;
                _G151Request.Body = _RequestBodyData;
                MelveTro.v5_wsSinglePack.G151Response _G151Response = null;

                try
                {
                    // The v5 client performs the call. Any exception it throws, or a null reply,
                    // ends in the outer catch with "ex_Error".
                    _G151Response = this.v5_wsSinglePackClient.G151UndoSample(_G151Request);
                    SaveNotifications(_G151Response.Header, Identifica);

                    try
                    {
                        WriteOpLog("G151", Identifica, _G151Response.Header.Transaction.ClientTrxId, _G151Response.Header.Transaction.NMVSTrxId, Produto, _G151Response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", _G151Response.Body.Product.Batch.ExpDate, _G151Response.Body.Product.Batch.ExpDateNMVS, _G151Response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, _G151Response.Body.Product.Batch.Id, NumeroSerie, _G151Response.Body.Pack.sn);
                    }
                    catch (Exception _Exception)
                    {
                        MainMod.WriteEventLog(_Exception, StaticMembers.eventLogKey, "G151", "Process", EventLogEntryType.Warning);
                    }

                    oResult.IdentificaRet = _G151Response.Header.Transaction.NMVSTrxId;
                    oResult.RetCode = _G151Response.Body.ReturnCode.code.ToString();
                    oResult.RetMsg = _G151Response.Body.ReturnCode.desc;
                    // Runs after RetCode and RetMsg are set and before RetOk. Its return value
                    // replaces oResult, so every assignment after this line goes to whatever
                    // object it returns. Only version 5 replies pass their sub_code and sub_desc
                    // through it.
                    oResult = AppendSubCode(oResult, _G151Response.Body.ReturnCode.sub_code, _G151Response.Body.ReturnCode.sub_desc);
                    oResult.RetOk = SinglePack_CheckReturnOK(_G151Response.Body.ReturnCode.code);
                    if (_G151Response.Body.Pack != null)
                    {
                        oResult.RetReason = v5_CatalogStateArr_IsNulo(_G151Response.Body.Pack.Reason);
                        oResult.RetState = MainMod.String_IsNulo(_G151Response.Body.Pack.state.ToString());
                    }

                }
                catch (Exception _Exception)
                {
                    oResult.RetCode = "ex_Error";
                    oResult.RetMsg = _Exception.Message;
                }
            }

            // Reached on every path that does not throw, including the path where no version
            // matched.
            return oResult;
        }

        /// <summary>
        /// Assembles the version 3 undo body from a Pack holding the serial number, a Product
        /// holding the code with its scheme plus the batch id and expiry, and RefClientTrxId. This
        /// version sets no NHRN.
        /// </summary>
        private MelveTro.v3_wsSinglePack.RequestUndoSingleData_Type v3_SetSinglePackUndoSampleRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string RefIdentifica)
        {
            MelveTro.v3_wsSinglePack.RequestPack_Type _RequestPack_Type = new MelveTro.v3_wsSinglePack.RequestPack_Type();
            _RequestPack_Type.sn = NumeroSerie;

            MelveTro.v3_wsSinglePack.ProductIdentifier_Type _ProductIdentifier_Type = new MelveTro.v3_wsSinglePack.ProductIdentifier_Type();
            _ProductIdentifier_Type.Value = Produto;
            // Equals here is an ordinal, case-sensitive comparison. Only exactly "GTIN" selects
            // GTIN; "gtin", an empty string or any other text selects PPN, and a null TipoCodigo
            // throws.
            if (TipoCodigo.Equals("GTIN"))
            {
                _ProductIdentifier_Type.scheme = MelveTro.v3_wsSinglePack.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                _ProductIdentifier_Type.scheme = MelveTro.v3_wsSinglePack.CatalogProductScheme_Type.PPN;
            }

            MelveTro.v3_wsSinglePack.BaseBatch_Type _BaseBatch_Type = new MelveTro.v3_wsSinglePack.BaseBatch_Type();
            _BaseBatch_Type.Id = Lote;
            // The raw DataValidade string goes through CheckDataValidade, and whatever it returns
            // becomes the batch expiry. This method does not catch its exceptions.
            _BaseBatch_Type.ExpDate = CheckDataValidade(DataValidade);

            MelveTro.v3_wsSinglePack.RequestProduct_Type _RequestProduct_Type = new MelveTro.v3_wsSinglePack.RequestProduct_Type();
            _RequestProduct_Type.ProductCode = _ProductIdentifier_Type;
            _RequestProduct_Type.Batch = _BaseBatch_Type;

            MelveTro.v3_wsSinglePack.RequestUndoSingleData_Type _RequestBodyData = new MelveTro.v3_wsSinglePack.RequestUndoSingleData_Type();
            _RequestBodyData.Pack = _RequestPack_Type;
            _RequestBodyData.Product = _RequestProduct_Type;
            // RefIdentifica is copied unchanged. The free sample bodies further down have no such
            // field.
            _RequestBodyData.RefClientTrxId = RefIdentifica;
            return _RequestBodyData;
        }

        /// <summary>
        /// Same layout as the version 3 builder, using v4 types, plus an optional NHRN taken from
        /// NumeroNacional. The scheme enum here is CatalogProductSchema_Type, not version 3's
        /// CatalogProductScheme_Type, so code moved between the two versions must change that name.
        /// </summary>
        private MelveTro.v4_wsSinglePack.RequestUndoSingleData_Type v4_SetSinglePackUndoSampleRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string RefIdentifica, string NumeroNacional)
        {
            MelveTro.v4_wsSinglePack.RequestPack_Type _RequestPack_Type = new MelveTro.v4_wsSinglePack.RequestPack_Type();
            _RequestPack_Type.sn = NumeroSerie;


            MelveTro.v4_wsSinglePack.ProductIdentifier_Type _ProductIdentifier_Type = new MelveTro.v4_wsSinglePack.ProductIdentifier_Type();
            _ProductIdentifier_Type.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                _ProductIdentifier_Type.scheme = MelveTro.v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                _ProductIdentifier_Type.scheme = MelveTro.v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            MelveTro.v4_wsSinglePack.BaseBatch_Type _BaseBatch_Type = new MelveTro.v4_wsSinglePack.BaseBatch_Type();
            _BaseBatch_Type.Id = Lote;
            _BaseBatch_Type.ExpDate = CheckDataValidade(DataValidade);

            MelveTro.v4_wsSinglePack.RequestProduct_Type _RequestProduct_Type = new MelveTro.v4_wsSinglePack.RequestProduct_Type();
            _RequestProduct_Type.ProductCode = _ProductIdentifier_Type;
            _RequestProduct_Type.Batch = _BaseBatch_Type;
            // Empty or whitespace-only input leaves NHRN unset. Otherwise the original, untrimmed
            // string is sent: " 123 " goes out with its spaces, while "   " sends nothing.
            if (NumeroNacional.Trim().Length > 0)
            {
                _RequestProduct_Type.NHRN = NumeroNacional;
            }

            MelveTro.v4_wsSinglePack.RequestUndoSingleData_Type _RequestBodyData = new MelveTro.v4_wsSinglePack.RequestUndoSingleData_Type();
            _RequestBodyData.Pack = _RequestPack_Type;
            _RequestBodyData.Product = _RequestProduct_Type;
            _RequestBodyData.RefClientTrxId = RefIdentifica;
            return _RequestBodyData;
        }
        /// <summary>
        /// Matches the version 4 builder field for field, but with v5 types. The two are separate,
        /// so a change to one request layout is not reflected in the other.
        /// </summary>
        private MelveTro.v5_wsSinglePack.RequestUndoSingleData_Type v5_SetSinglePackUndoSampleRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string RefIdentifica, string NumeroNacional)
        {
            MelveTro.v5_wsSinglePack.RequestPack_Type _RequestPack_Type = new MelveTro.v5_wsSinglePack.RequestPack_Type();
            _RequestPack_Type.sn = NumeroSerie;


            MelveTro.v5_wsSinglePack.ProductIdentifier_Type _ProductIdentifier_Type = new MelveTro.v5_wsSinglePack.ProductIdentifier_Type();
            _ProductIdentifier_Type.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                _ProductIdentifier_Type.scheme = MelveTro.v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                _ProductIdentifier_Type.scheme = MelveTro.v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            MelveTro.v5_wsSinglePack.BaseBatch_Type _BaseBatch_Type = new MelveTro.v5_wsSinglePack.BaseBatch_Type();
            _BaseBatch_Type.Id = Lote;
            _BaseBatch_Type.ExpDate = CheckDataValidade(DataValidade);

            MelveTro.v5_wsSinglePack.RequestProduct_Type _RequestProduct_Type = new MelveTro.v5_wsSinglePack.RequestProduct_Type();
            _RequestProduct_Type.ProductCode = _ProductIdentifier_Type;
            _RequestProduct_Type.Batch = _BaseBatch_Type;
            // Same test as version 4: the trim only decides whether NHRN is set, and the value
            // sent is the untrimmed NumeroNacional.
            if (NumeroNacional.Trim().Length > 0)
            {
                _RequestProduct_Type.NHRN = NumeroNacional;
            }

            MelveTro.v5_wsSinglePack.RequestUndoSingleData_Type _RequestBodyData = new MelveTro.v5_wsSinglePack.RequestUndoSingleData_Type();
            _RequestBodyData.Pack = _RequestPack_Type;
            _RequestBodyData.Product = _RequestProduct_Type;
            _RequestBodyData.RefClientTrxId = RefIdentifica;
            return _RequestBodyData;
        }
        #endregion

        #region G160 - Amostra Grátis
        /// <summary>
        /// Follows the same steps as G151 but calls the G160FreeSample operation and takes no
        /// reference identifier, and the body type is RequestData_Type rather than
        /// RequestUndoSingleData_Type. NumeroNacional is read only by versions 4 and 5 and must be
        /// non-null there. TipoCodigo must be non-null in every version.
        /// </summary>
        public OperationResult G160(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            // As in G151, this runs outside every try block and before the version is checked.
            InitSinglePackClient();

            OperationResult oResult = new OperationResult();
            oResult.Identifica = Identifica;

            // Only 3, 4 and 5 are matched. Any other value returns a result in which only
            // Identifica was set here.
            if( this.mMVOVersao == 3)
            {
                MelveTro.v3_wsSinglePack.G160Request _G160Request = new MelveTro.v3_wsSinglePack.G160Request();
                object _RequestHeaderData = v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // The version 3 builder takes no NumeroNacional, so that argument is dropped on
                // this branch.
                var _RequestBodyData = v3_SetSinglePackFreeSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie);

                _G160Request.Header = (MelveTro.v3_wsSinglePack.RequestHeaderData_Type)_RequestHeaderData;
                _G160Request.Body = _RequestBodyData;
                MelveTro.v3_wsSinglePack.G160Response _G160Response = null;

                // Same coverage as in G151: the call, SaveNotifications and every field copy fall
                // back to "ex_Error" if they throw.
                try
                {
                    _G160Response = this.v3_wsSinglePackClient.G160FreeSample(_G160Request);
                    // If saving notifications throws, the op log and all result fields below are
                    // skipped and the outer catch fills RetCode and RetMsg.
                    SaveNotifications(_G160Response.Header, Identifica);

                    try
                    {
                        // The first argument and the event-log label below both read "G160" in
                        // this method. Pack.sn is read here without the null check used further
                        // down, which is why the call sits in its own try.
                        WriteOpLog("G160", Identifica, _G160Response.Header.Transaction.ClientTrxId, _G160Response.Header.Transaction.NMVSTrxId, Produto, _G160Response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", _G160Response.Body.Product.Batch.ExpDate, _G160Response.Body.Product.Batch.ExpDateNMVS, _G160Response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, _G160Response.Body.Product.Batch.Id, NumeroSerie, _G160Response.Body.Pack.sn);
                    }
                    catch (Exception _Exception)
                    {
                        MainMod.WriteEventLog(_Exception, StaticMembers.eventLogKey, "G160", "Process", EventLogEntryType.Warning);
                    }

                    oResult.IdentificaRet = _G160Response.Header.Transaction.NMVSTrxId;
                    oResult.RetCode = _G160Response.Body.ReturnCode.code.ToString();
                    oResult.RetMsg = _G160Response.Body.ReturnCode.desc;
                    oResult.RetOk = SinglePack_CheckReturnOK(_G160Response.Body.ReturnCode.code);
                    // A reply without a Pack leaves RetReason and RetState unassigned, while
                    // RetCode, RetMsg and RetOk are still filled.
                    if (_G160Response.Body.Pack != null)
                    {
                        oResult.RetReason = v3_CatalogStateArr_IsNulo(_G160Response.Body.Pack.Reason);
                        oResult.RetState = MainMod.String_IsNulo(_G160Response.Body.Pack.state.ToString());
                    }

                }
                catch (Exception _Exception)
                {
                    // Same marker as in G151. RetOk and IdentificaRet are not touched on this path
                    // unless they were assigned before the failing statement.
                    oResult.RetCode = "ex_Error";
                    oResult.RetMsg = _Exception.Message;
                }
            }
            else if (this.mMVOVersao == 4)
            {
                MelveTro.v4_wsSinglePack.G160Request _G160Request = new MelveTro.v4_wsSinglePack.G160Request();
                object _RequestHeaderData = v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // A null NumeroNacional throws inside this builder before the try, so it reaches
                // the caller rather than becoming "ex_Error".
                var _RequestBodyData = v4_SetSinglePackFreeSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);

                _G160Request.Header = (MelveTro.v4_wsSinglePack.RequestHeaderData_Type)_RequestHeaderData;
                _G160Request.Body = _RequestBodyData;
                MelveTro.v4_wsSinglePack.G160Response _G160Response = null;

                try
                {
                    _G160Response = this.v4_wsSinglePackClient.G160FreeSample(_G160Request);
                    SaveNotifications(_G160Response.Header, Identifica);

                    try
                    {
                        WriteOpLog("G160", Identifica, _G160Response.Header.Transaction.ClientTrxId, _G160Response.Header.Transaction.NMVSTrxId, Produto, _G160Response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", _G160Response.Body.Product.Batch.ExpDate, _G160Response.Body.Product.Batch.ExpDateNMVS, _G160Response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, _G160Response.Body.Product.Batch.Id, NumeroSerie, _G160Response.Body.Pack.sn);
                    }
                    catch (Exception _Exception)
                    {
                        MainMod.WriteEventLog(_Exception, StaticMembers.eventLogKey, "G160", "Process", EventLogEntryType.Warning);
                    }

                    oResult.IdentificaRet = _G160Response.Header.Transaction.NMVSTrxId;
                    oResult.RetCode = _G160Response.Body.ReturnCode.code.ToString();
                    oResult.RetMsg = _G160Response.Body.ReturnCode.desc;
                    oResult.RetOk = SinglePack_CheckReturnOK(_G160Response.Body.ReturnCode.code);
                    if (_G160Response.Body.Pack != null)
                    {
                        oResult.RetReason = v4_CatalogStateArr_IsNulo(_G160Response.Body.Pack.Reason);
                        oResult.RetState = MainMod.String_IsNulo(_G160Response.Body.Pack.state.ToString());
                    }

                }
                catch (Exception _Exception)
                {
                    oResult.RetCode = "ex_Error";
                    oResult.RetMsg = _Exception.Message;
                }
            }
            else if (this.mMVOVersao == 5)
            {
                MelveTro.v5_wsSinglePack.G160Request _G160Request = new MelveTro.v5_wsSinglePack.G160Request();
                object _RequestHeaderData = v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // Version 5 builder; the same null rule for NumeroNacional applies as in version
                // 4.
                var _RequestBodyData = v5_SetSinglePackFreeSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional);

                _G160Request.Header = (MelveTro.v5_wsSinglePack.RequestHeaderData_Type)_RequestHeaderData;
                _G160Request.Body = _RequestBodyData;
                MelveTro.v5_wsSinglePack.G160Response _G160Response = null;

                try
                {
                    _G160Response = this.v5_wsSinglePackClient.G160FreeSample(_G160Request);
                    SaveNotifications(_G160Response.Header, Identifica);

                    try
                    {
                        WriteOpLog("G160", Identifica, _G160Response.Header.Transaction.ClientTrxId, _G160Response.Header.Transaction.NMVSTrxId, Produto, _G160Response.Body.Product.ProductCode.Value, DataValidade, string.Format("{0}|{1}|{2}", _G160Response.Body.Product.Batch.ExpDate, _G160Response.Body.Product.Batch.ExpDateNMVS, _G160Response.Body.Product.Batch.ExpDateNMVSSpecified), Lote, _G160Response.Body.Product.Batch.Id, NumeroSerie, _G160Response.Body.Pack.sn);
                    }
                    catch (Exception _Exception)
                    {
                        MainMod.WriteEventLog(_Exception, StaticMembers.eventLogKey, "G160", "Process", EventLogEntryType.Warning);
                    }

                    oResult.IdentificaRet = _G160Response.Header.Transaction.NMVSTrxId;
                    oResult.RetCode = _G160Response.Body.ReturnCode.code.ToString();
                    oResult.RetMsg = _G160Response.Body.ReturnCode.desc;
                    // Same placement as in G151: after RetCode and RetMsg, before RetOk. The
                    // returned object becomes oResult for the remaining assignments.
                    oResult = AppendSubCode(oResult, _G160Response.Body.ReturnCode.sub_code, _G160Response.Body.ReturnCode.sub_desc);
                    oResult.RetOk = SinglePack_CheckReturnOK(_G160Response.Body.ReturnCode.code);
                    if (_G160Response.Body.Pack != null)
                    {
                        oResult.RetReason = v5_CatalogStateArr_IsNulo(_G160Response.Body.Pack.Reason);
                        oResult.RetState = MainMod.String_IsNulo(_G160Response.Body.Pack.state.ToString());
                    }

                }
                catch (Exception _Exception)
                {
                    oResult.RetCode = "ex_Error";
                    oResult.RetMsg = _Exception.Message;
                }
            }



            // Returned on every path that does not throw, with Identifica always set.
            return oResult;
        }

        /// <summary>
        /// Same product and pack layout as the version 3 undo builder, but it returns
        /// RequestData_Type and sets no RefClientTrxId.
        /// </summary>
        private MelveTro.v3_wsSinglePack.RequestData_Type v3_SetSinglePackFreeSampleRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie)
        {
            MelveTro.v3_wsSinglePack.RequestPack_Type _RequestPack_Type = new MelveTro.v3_wsSinglePack.RequestPack_Type();
            _RequestPack_Type.sn = NumeroSerie;


            MelveTro.v3_wsSinglePack.ProductIdentifier_Type _ProductIdentifier_Type = new MelveTro.v3_wsSinglePack.ProductIdentifier_Type();
            _ProductIdentifier_Type.Value = Produto;
            // Only the exact, case-sensitive text "GTIN" selects GTIN; everything else, including
            // "gtin" or an empty string, selects PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                _ProductIdentifier_Type.scheme = MelveTro.v3_wsSinglePack.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                _ProductIdentifier_Type.scheme = MelveTro.v3_wsSinglePack.CatalogProductScheme_Type.PPN;
            }

            MelveTro.v3_wsSinglePack.BaseBatch_Type _BaseBatch_Type = new MelveTro.v3_wsSinglePack.BaseBatch_Type();
            _BaseBatch_Type.Id = Lote;
            // The expiry comes from CheckDataValidade, as in every builder here; its exceptions
            // propagate out of G160 before the service is called.
            _BaseBatch_Type.ExpDate = CheckDataValidade(DataValidade);

            MelveTro.v3_wsSinglePack.RequestProduct_Type _RequestProduct_Type = new MelveTro.v3_wsSinglePack.RequestProduct_Type();
            _RequestProduct_Type.ProductCode = _ProductIdentifier_Type;
            _RequestProduct_Type.Batch = _BaseBatch_Type;

            // The body holds only Pack and Product. There is no reference field in this request
            // type.
            MelveTro.v3_wsSinglePack.RequestData_Type _RequestBodyData = new MelveTro.v3_wsSinglePack.RequestData_Type();
            _RequestBodyData.Pack = _RequestPack_Type;
            _RequestBodyData.Product = _RequestProduct_Type;
            return _RequestBodyData;
        }

        /// <summary>
        /// Version 4 free sample body: the version 3 layout with v4 types and
        /// CatalogProductSchema_Type, plus an optional NHRN.
        /// </summary>
        private MelveTro.v4_wsSinglePack.RequestData_Type v4_SetSinglePackFreeSampleRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            MelveTro.v4_wsSinglePack.RequestPack_Type _RequestPack_Type = new MelveTro.v4_wsSinglePack.RequestPack_Type();
            _RequestPack_Type.sn = NumeroSerie;


            MelveTro.v4_wsSinglePack.ProductIdentifier_Type _ProductIdentifier_Type = new MelveTro.v4_wsSinglePack.ProductIdentifier_Type();
            _ProductIdentifier_Type.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                _ProductIdentifier_Type.scheme = MelveTro.v4_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                _ProductIdentifier_Type.scheme = MelveTro.v4_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            MelveTro.v4_wsSinglePack.BaseBatch_Type _BaseBatch_Type = new MelveTro.v4_wsSinglePack.BaseBatch_Type();
            _BaseBatch_Type.Id = Lote;
            _BaseBatch_Type.ExpDate = CheckDataValidade(DataValidade);

            MelveTro.v4_wsSinglePack.RequestProduct_Type _RequestProduct_Type = new MelveTro.v4_wsSinglePack.RequestProduct_Type();
            _RequestProduct_Type.ProductCode = _ProductIdentifier_Type;
            _RequestProduct_Type.Batch = _BaseBatch_Type;
            // Blank or whitespace-only NumeroNacional leaves NHRN unset; any other value is sent
            // untrimmed.
            if (NumeroNacional.Trim().Length > 0)
            {
                _RequestProduct_Type.NHRN = NumeroNacional;
            }

            MelveTro.v4_wsSinglePack.RequestData_Type _RequestBodyData = new MelveTro.v4_wsSinglePack.RequestData_Type();
            _RequestBodyData.Pack = _RequestPack_Type;
            _RequestBodyData.Product = _RequestProduct_Type;
            return _RequestBodyData;
        }

        /// <summary>
        /// Version 5 free sample body, identical in shape to the version 4 one but built from v5
        /// types.
        /// </summary>
        private MelveTro.v5_wsSinglePack.RequestData_Type v5_SetSinglePackFreeSampleRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, string NumeroSerie, string NumeroNacional)
        {
            MelveTro.v5_wsSinglePack.RequestPack_Type _RequestPack_Type = new MelveTro.v5_wsSinglePack.RequestPack_Type();
            _RequestPack_Type.sn = NumeroSerie;


            MelveTro.v5_wsSinglePack.ProductIdentifier_Type _ProductIdentifier_Type = new MelveTro.v5_wsSinglePack.ProductIdentifier_Type();
            _ProductIdentifier_Type.Value = Produto;
            // Ordinal match: only exactly "GTIN" gives GTIN, and any other non-null text gives
            // PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                _ProductIdentifier_Type.scheme = MelveTro.v5_wsSinglePack.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                _ProductIdentifier_Type.scheme = MelveTro.v5_wsSinglePack.CatalogProductSchema_Type.PPN;
            }

            MelveTro.v5_wsSinglePack.BaseBatch_Type _BaseBatch_Type = new MelveTro.v5_wsSinglePack.BaseBatch_Type();
            _BaseBatch_Type.Id = Lote;
            _BaseBatch_Type.ExpDate = CheckDataValidade(DataValidade);

            MelveTro.v5_wsSinglePack.RequestProduct_Type _RequestProduct_Type = new MelveTro.v5_wsSinglePack.RequestProduct_Type();
            _RequestProduct_Type.ProductCode = _ProductIdentifier_Type;
            _RequestProduct_Type.Batch = _BaseBatch_Type;
            // NHRN is set only when the trimmed text is non-empty, and the value sent keeps any
            // surrounding spaces.
            if (NumeroNacional.Trim().Length > 0)
            {
                _RequestProduct_Type.NHRN = NumeroNacional;
            }

            // The returned body carries no reference identifier, unlike the undo bodies built
            // above.
            MelveTro.v5_wsSinglePack.RequestData_Type _RequestBodyData = new MelveTro.v5_wsSinglePack.RequestData_Type();
            _RequestBodyData.Pack = _RequestPack_Type;
            _RequestBodyData.Product = _RequestProduct_Type;
            return _RequestBodyData;
        }
        #endregion



    }
}
