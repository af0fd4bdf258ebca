/*
 * Builds and sends two wsBulk operations, G157 (undo of a bulk sample) and G165 (bulk free
 * sample), in the request format for version 3, 4 or 5, chosen by mMVOVersao. Each public method
 * first calls InitBulkClient, then builds a header with SetHeaderRequest and a body with a body
 * builder for that version. It calls the matching client inside a try and copies the transaction
 * id, return code, description and success flag into an OperationResult. All body builders follow
 * one pattern: one pack per serial number, a product code tagged GTIN or PPN, a batch whose expiry
 * comes from CheckDataValidade and, from v4 on, an optional NHRN. The v4 and v5
 * SetBulkSampleRequestBody builders produce the same body as the free-sample builders of the same
 * version.
 */
using System;
using System.Collections.Generic;


namespace MelveTro
{
    public partial class cEmpresa
    {
        #region "G155 / G157 - BulkSample / BulkUndoSample"
        #region v4
        /// <summary>
        /// Builds a v4 plain bulk body (RequestBulkData_Type, with no reference to an earlier
        /// transaction) from the caller's product, batch and serial data. Every call creates new
        /// objects, so nothing is shared between requests. For example, Produto "X", TipoCodigo
        /// "GTIN", NumeroSeries ["A","B"] and NumeroNacional "" give a body with two packs whose sn
        /// values are "A" and "B", a GTIN product code "X" and no NHRN.
        /// </summary>
        private MelveTro.v4_wsBulk.RequestBulkData_Type v4_SetBulkSampleRequestBody(
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            List<string> NumeroSeries,
            string NumeroNacional)
        {
            MelveTro.v4_wsBulk.RequestPack_Type oPack;
            List<MelveTro.v4_wsBulk.RequestPack_Type> lPack = new List<MelveTro.v4_wsBulk.RequestPack_Type>();
            MelveTro.v4_wsBulk.RequestPack_Type[] Packs;
            MelveTro.v4_wsBulk.ProductIdentifier_Type ProductCode;
            MelveTro.v4_wsBulk.BaseBatch_Type Batch;
            MelveTro.v4_wsBulk.RequestProduct_Type Product;
            MelveTro.v4_wsBulk.RequestBulkData_Type RequestBody;

            // Serial numbers become packs in list order, one pack per entry, and duplicates are
            // kept. An empty list gives a zero-length Packs array. A null list throws here, before
            // any request is sent.
            foreach (string NumeroSerie in NumeroSeries){
                oPack = new MelveTro.v4_wsBulk.RequestPack_Type();
                oPack.sn = NumeroSerie;
                lPack.Add(oPack);
            }
            Packs = lPack.ToArray();

            ProductCode = new MelveTro.v4_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // The match is an exact, case-sensitive string comparison. Any value other than
            // "GTIN", such as "gtin", " GTIN" or "PPN", falls through to PPN. A null TipoCodigo
            // throws a NullReferenceException.
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.PPN;
            }
            Batch = new MelveTro.v4_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;

            // The expiry text goes through CheckDataValidade, and its result is stored in ExpDate
            // as returned. The same call is made in every builder in this file, so all versions
            // and operations handle dates the same way.
            Batch.ExpDate = CheckDataValidade(DataValidade);

            Product = new MelveTro.v4_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // NHRN is set only when NumeroNacional holds something other than whitespace. "   "
            // trims to length 0 and leaves NHRN unset. " 123 " passes the check but is stored
            // untrimmed, spaces included. A null NumeroNacional throws here.
            if (NumeroNacional.Trim().Length > 0)
                Product.NHRN = NumeroNacional;

            RequestBody = new MelveTro.v4_wsBulk.RequestBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;

            return RequestBody;
        }
        #endregion v4
        #region v5
        /// <summary>
        /// Has the same logic as the v4 builder, using the v5 wsBulk types. A change to one should
        /// be mirrored in the other to keep the two versions in step.
        /// </summary>
        private MelveTro.v5_wsBulk.RequestBulkData_Type v5_SetBulkSampleRequestBody(
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            List<string> NumeroSeries,
            string NumeroNacional)
        {
            MelveTro.v5_wsBulk.RequestPack_Type oPack;
            List<MelveTro.v5_wsBulk.RequestPack_Type> lPack = new List<MelveTro.v5_wsBulk.RequestPack_Type>();
            MelveTro.v5_wsBulk.RequestPack_Type[] Packs;
            MelveTro.v5_wsBulk.ProductIdentifier_Type ProductCode;
            MelveTro.v5_wsBulk.BaseBatch_Type Batch;
            MelveTro.v5_wsBulk.RequestProduct_Type Product;
            MelveTro.v5_wsBulk.RequestBulkData_Type RequestBody;

            foreach (string NumeroSerie in NumeroSeries){
                oPack = new MelveTro.v5_wsBulk.RequestPack_Type();
                oPack.sn = NumeroSerie;
                lPack.Add(oPack);
            }
            Packs = lPack.ToArray();

            ProductCode = new MelveTro.v5_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.PPN;
            }
            Batch = new MelveTro.v5_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;

            Batch.ExpDate = CheckDataValidade(DataValidade);

            Product = new MelveTro.v5_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            if (NumeroNacional.Trim().Length > 0)
                Product.NHRN = NumeroNacional;

            RequestBody = new MelveTro.v5_wsBulk.RequestBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;

            return RequestBody;
        }
        #endregion v5

        /// <summary>
        /// Sends a bulk undo-sample request and returns the outcome as an OperationResult.
        /// RefIdentifica goes into the body as RefClientTrxId, and NumeroNacional is used only on
        /// the v4 and v5 paths. Exceptions from the service call and from reading the response are
        /// caught and reported as RetCode "ex_Error". When mMVOVersao is not 3, 4 or 5, the method
        /// sets only Identifica and returns without sending anything.
        /// </summary>
        public OperationResult G157(
            string Identifica,
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            List<string> NumeroSeries,
            string RefIdentifica,
            string NumeroNacional)
        {
            // This runs before the version check, so it also runs when mMVOVersao matches no
            // branch and no request follows.
            this.InitBulkClient();

            OperationResult retorno = new OperationResult();
            // The caller's Identifica is echoed back on the result and is also passed into the
            // request header below, so the caller can match the result to its call.
            retorno.Identifica = Identifica;
            // mMVOVersao selects the namespace of request, response, header and client types. Each
            // branch is self-contained and uses only types from its own version.
            if (mMVOVersao == 3)
            {
                MelveTro.v3_wsBulk.G157Request request = new MelveTro.v3_wsBulk.G157Request();
                // The header gets the service name "wsBulk", the caller's Identifica, false, the
                // stored client login, user id and password, and an empty final argument. It comes
                // back as object and has to be cast to this version's header type.
                object RequestHeader = v3_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The v3 undo builder takes no NumeroNacional, so a national number given to G157
                // is dropped on version 3.
                var RequestContent = v3_SetBulkSampleUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica);
                // The header cast sits outside the try. A failure while building the header or the
                // body escapes G157 instead of becoming "ex_Error".
                request.Header = (MelveTro.v3_wsBulk.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;


                // Declared outside the try but assigned only inside it. Nothing after the try
                // reads it.
                MelveTro.v3_wsBulk.G157Response response = null;

                try
                {
                    // Any exception from the service call, such as a transport or fault error,
                    // goes to the catch below and is not passed on to the caller.
                    response = v3_wsBulkClient.G157BulkUndoSample(request);

                    // Notifications are saved before any result field is filled. If
                    // SaveNotifications throws, retorno keeps only Identifica and gets the
                    // ex_Error code and message.
                    SaveNotifications(response.Header, Identifica);
                    // IdentificaRet is the service-side transaction id from the response header,
                    // as opposed to the caller's Identifica.
                    retorno.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retorno.RetCode = response.Body.ReturnCode.code.ToString();
                    retorno.RetMsg = response.Body.ReturnCode.desc;
                    // RetOk is computed from the numeric code, not from the RetCode string, and is
                    // assigned last. If any earlier step in the try throws, RetOk is never
                    // assigned here.
                    retorno.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    // Fields set before the failure stay on the result. For example, if
                    // Header.Transaction is null, SaveNotifications has already run, IdentificaRet
                    // stays unset, RetCode becomes "ex_Error" and RetMsg holds the exception's
                    // message.
                    retorno.RetCode = "ex_Error";
                    retorno.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                MelveTro.v4_wsBulk.G157Request request = new MelveTro.v4_wsBulk.G157Request();
                object RequestHeader = v4_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // Unlike v3, the v4 undo builder receives NumeroNacional and can set NHRN.
                var RequestContent = v4_SetBulkSampleUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica, NumeroNacional);
                request.Header = (MelveTro.v4_wsBulk.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;


                MelveTro.v4_wsBulk.G157Response response = null;

                try
                {
                    response = v4_wsBulkClient.G157BulkUndoSample(request);

                    SaveNotifications(response.Header, Identifica);
                    retorno.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retorno.RetCode = response.Body.ReturnCode.code.ToString();
                    retorno.RetMsg = response.Body.ReturnCode.desc;
                    retorno.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    retorno.RetCode = "ex_Error";
                    retorno.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                // Same flow as the v4 branch, with one extra step: the sub-code from the response
                // is merged into the result.
                MelveTro.v5_wsBulk.G157Request request = new MelveTro.v5_wsBulk.G157Request();
                object RequestHeader = v5_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The v5 builder has the same parameters and the same body shape as the v4 one.
                var RequestContent = v5_SetBulkSampleUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica, NumeroNacional);
                request.Header = (MelveTro.v5_wsBulk.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;


                MelveTro.v5_wsBulk.G157Response response = null;

                try
                {
                    response = v5_wsBulkClient.G157BulkUndoSample(request);

                    SaveNotifications(response.Header, Identifica);
                    retorno.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retorno.RetCode = response.Body.ReturnCode.code.ToString();
                    retorno.RetMsg = response.Body.ReturnCode.desc;
                    // The result of AppendSubCode replaces retorno, so the RetOk that follows is
                    // set on the returned object. The merge happens only on v5, where ReturnCode
                    // carries sub_code and sub_desc.
                    retorno = AppendSubCode(retorno, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    retorno.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    retorno.RetCode = "ex_Error";
                    retorno.RetMsg = ex.Message;
                }
            }
            // The method has a single exit point. On every path, including an unmatched version,
            // the caller gets an OperationResult and not an exception from the service call.
            return retorno;
        }
        #region v3
        /// <summary>
        /// Builds the v3 undo body. It matches the v4 and v5 undo bodies except that it has no NHRN
        /// field, and the scheme enum in this namespace is spelled CatalogProductScheme_Type, not
        /// Schema.
        /// </summary>
        private MelveTro.v3_wsBulk.RequestUndoBulkData_Type v3_SetBulkSampleUndoRequestBody(
           string Produto,
           string TipoCodigo,
           string Lote,
           string DataValidade,
           List<string> NumeroSeries,
           string RefIdentifica)
        {
            MelveTro.v3_wsBulk.RequestPack_Type oPack;
            List<MelveTro.v3_wsBulk.RequestPack_Type> lPack = new List<MelveTro.v3_wsBulk.RequestPack_Type>();
            MelveTro.v3_wsBulk.RequestPack_Type[] Packs;
            MelveTro.v3_wsBulk.ProductIdentifier_Type ProductCode;
            MelveTro.v3_wsBulk.BaseBatch_Type Batch;
            MelveTro.v3_wsBulk.RequestProduct_Type Product;
            MelveTro.v3_wsBulk.RequestUndoBulkData_Type RequestBody;

            foreach (string NumeroSerie in NumeroSeries)
            {
                oPack = new MelveTro.v3_wsBulk.RequestPack_Type();
                oPack.sn = NumeroSerie;
                lPack.Add(oPack);
            }
            Packs = lPack.ToArray();

            ProductCode = new MelveTro.v3_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                // The v3 enum name differs from the v4 and v5 name CatalogProductSchema_Type. Code
                // copied between versions has to use each namespace's own spelling or it will not
                // compile.
                ProductCode.scheme = MelveTro.v3_wsBulk.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v3_wsBulk.CatalogProductScheme_Type.PPN;
            }
            Batch = new MelveTro.v3_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;

            Batch.ExpDate = CheckDataValidade(DataValidade);

            // No NHRN is set on the v3 product, whatever the caller passed to G157.
            Product = new MelveTro.v3_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;

            RequestBody = new MelveTro.v3_wsBulk.RequestUndoBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;
            // RefIdentifica is copied unchanged into RefClientTrxId. It is the only field this
            // body sets beyond packs and product, and it is what separates the undo body from the
            // plain bulk body.
            RequestBody.RefClientTrxId = RefIdentifica;

            return RequestBody;
        }
        #endregion v3
        #region v4
        /// <summary>
        /// Builds the v4 undo body: the same packs, product code, batch and optional NHRN as the v4
        /// plain body, plus RefClientTrxId. With NumeroSeries ["A"] and RefIdentifica "R1", it
        /// gives one pack "A" and RefClientTrxId "R1".
        /// </summary>
        private MelveTro.v4_wsBulk.RequestUndoBulkData_Type v4_SetBulkSampleUndoRequestBody(
          string Produto,
          string TipoCodigo,
          string Lote,
          string DataValidade,
          List<string> NumeroSeries,
          string RefIdentifica,
          string NumeroNacional)
        {
            MelveTro.v4_wsBulk.RequestPack_Type oPack;
            List<MelveTro.v4_wsBulk.RequestPack_Type> lPack = new List<MelveTro.v4_wsBulk.RequestPack_Type>();
            MelveTro.v4_wsBulk.RequestPack_Type[] Packs;
            MelveTro.v4_wsBulk.ProductIdentifier_Type ProductCode;
            MelveTro.v4_wsBulk.BaseBatch_Type Batch;
            MelveTro.v4_wsBulk.RequestProduct_Type Product;
            MelveTro.v4_wsBulk.RequestUndoBulkData_Type RequestBody;

            foreach (string NumeroSerie in NumeroSeries)
            {
                oPack = new MelveTro.v4_wsBulk.RequestPack_Type();
                oPack.sn = NumeroSerie;
                lPack.Add(oPack);
            }
            Packs = lPack.ToArray();

            ProductCode = new MelveTro.v4_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.PPN;
            }
            Batch = new MelveTro.v4_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;

            Batch.ExpDate = CheckDataValidade(DataValidade);

            Product = new MelveTro.v4_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // NHRN is set from v4 on. Whitespace-only input leaves it unset, as in the other
            // builders.
            if (NumeroNacional.Trim().Length > 0)
                Product.NHRN = NumeroNacional;

            RequestBody = new MelveTro.v4_wsBulk.RequestUndoBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;
            // The reference value is passed through as given. An empty or null RefIdentifica is
            // not checked here and goes to the service as it is.
            RequestBody.RefClientTrxId = RefIdentifica;

            return RequestBody;
        }
        #endregion v4
        #region v5
        /// <summary>
        /// Builds the v5 undo body with the same logic as the v4 undo builder, using v5 types. The
        /// two should change together.
        /// </summary>
        private MelveTro.v5_wsBulk.RequestUndoBulkData_Type v5_SetBulkSampleUndoRequestBody(
          string Produto,
          string TipoCodigo,
          string Lote,
          string DataValidade,
          List<string> NumeroSeries,
          string RefIdentifica,
          string NumeroNacional)
        {
            MelveTro.v5_wsBulk.RequestPack_Type oPack;
            List<MelveTro.v5_wsBulk.RequestPack_Type> lPack = new List<MelveTro.v5_wsBulk.RequestPack_Type>();
            MelveTro.v5_wsBulk.RequestPack_Type[] Packs;
            MelveTro.v5_wsBulk.ProductIdentifier_Type ProductCode;
            MelveTro.v5_wsBulk.BaseBatch_Type Batch;
            MelveTro.v5_wsBulk.RequestProduct_Type Product;
            MelveTro.v5_wsBulk.RequestUndoBulkData_Type RequestBody;

            foreach (string NumeroSerie in NumeroSeries)
            {
                oPack = new MelveTro.v5_wsBulk.RequestPack_Type();
                oPack.sn = NumeroSerie;
                lPack.Add(oPack);
            }
            Packs = lPack.ToArray();

            ProductCode = new MelveTro.v5_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.PPN;
            }
            Batch = new MelveTro.v5_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;

            Batch.ExpDate = CheckDataValidade(DataValidade);

            Product = new MelveTro.v5_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            if (NumeroNacional.Trim().Length > 0)
                Product.NHRN = NumeroNacional;

            RequestBody = new MelveTro.v5_wsBulk.RequestUndoBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;
            // RefClientTrxId is set only on the undo bodies. The free-sample and plain bulk bodies
            // have no such field.
            RequestBody.RefClientTrxId = RefIdentifica;

            return RequestBody;
        }
        #endregion v5
        #endregion "G155 / G157 - BulkSample / BulkUndoSample"

        #region "G165 - BulkFreeSample"
        /// <summary>
        /// Sends a bulk free-sample request. It has the same structure and error handling as G157,
        /// with no RefIdentifica, and the body is a plain RequestBulkData_Type. NumeroNacional is
        /// used only on v4 and v5. If mMVOVersao is not 3, 4 or 5, only Identifica is set and
        /// nothing is sent.
        /// </summary>
        public OperationResult G165(
            string Identifica,
            string Produto,
            string TipoCodigo,
            string Lote,
            string DataValidade,
            List<string> NumeroSeries,
            string NumeroNacional)
        {
            // InitBulkClient runs before the version check, as in G157, so it also runs for
            // unsupported versions.
            this.InitBulkClient();

            OperationResult retorno = new OperationResult();
            retorno.Identifica = Identifica;
            if (mMVOVersao == 3)
            {
                MelveTro.v3_wsBulk.G165Request request = new MelveTro.v3_wsBulk.G165Request();
                object RequestHeader = v3_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The v3 free-sample builder takes no NumeroNacional, so on version 3 the national
                // number is not sent.
                var RequestContent = v3_SetBulkFreeSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries);
                // The header cast sits outside the try. A failure while building the header or the
                // body escapes G165 instead of becoming "ex_Error".
                request.Header = (MelveTro.v3_wsBulk.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                MelveTro.v3_wsBulk.G165Response response = null;

                try
                {
                    // Failures of the service call, and of any read of a missing response part
                    // below, end in the catch as "ex_Error" with the exception message.
                    response = v3_wsBulkClient.G165BulkFreeSample(request);

                    // Notifications are saved before the result fields are read, so a failure here
                    // leaves IdentificaRet, RetCode and RetOk as they were before the try.
                    SaveNotifications(response.Header, Identifica);
                    retorno.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retorno.RetCode = response.Body.ReturnCode.code.ToString();
                    retorno.RetMsg = response.Body.ReturnCode.desc;
                    // The success flag comes from the numeric return code through
                    // Bulk_CheckReturnOK, the same check G157 uses.
                    retorno.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    retorno.RetCode = "ex_Error";
                    retorno.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                MelveTro.v4_wsBulk.G165Request request = new MelveTro.v4_wsBulk.G165Request();
                object RequestHeader = v4_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // v4 passes NumeroNacional, so the product may carry NHRN.
                var RequestContent = v4_SetBulkFreeSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                request.Header = (MelveTro.v4_wsBulk.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                MelveTro.v4_wsBulk.G165Response response = null;

                try
                {
                    response = v4_wsBulkClient.G165BulkFreeSample(request);

                    SaveNotifications(response.Header, Identifica);
                    retorno.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retorno.RetCode = response.Body.ReturnCode.code.ToString();
                    retorno.RetMsg = response.Body.ReturnCode.desc;
                    retorno.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    retorno.RetCode = "ex_Error";
                    retorno.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                MelveTro.v5_wsBulk.G165Request request = new MelveTro.v5_wsBulk.G165Request();
                object RequestHeader = v5_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The v5 free-sample builder is called with the same arguments as the v4 one.
                var RequestContent = v5_SetBulkFreeSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                request.Header = (MelveTro.v5_wsBulk.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                MelveTro.v5_wsBulk.G165Response response = null;

                try
                {
                    response = v5_wsBulkClient.G165BulkFreeSample(request);

                    SaveNotifications(response.Header, Identifica);
                    retorno.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    retorno.RetCode = response.Body.ReturnCode.code.ToString();
                    retorno.RetMsg = response.Body.ReturnCode.desc;
                    // As in G157's v5 branch, the sub-code merge returns the object that receives
                    // RetOk. Only the v5 path of either method makes this call.
                    retorno = AppendSubCode(retorno, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    retorno.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    retorno.RetCode = "ex_Error";
                    retorno.RetMsg = ex.Message;
                }
            }
            // Returns the result whatever the branch. Exceptions thrown inside the try never reach
            // the caller.
            return retorno;
        }
        #region v3 
        /// <summary>
        /// Builds the v3 free-sample body: packs, product code and batch only, with no NHRN and no
        /// reference id. Its structure is otherwise the same as v3_SetBulkSampleUndoRequestBody.
        /// </summary>
        private MelveTro.v3_wsBulk.RequestBulkData_Type v3_SetBulkFreeSampleRequestBody(
           string Produto,
           string TipoCodigo,
           string Lote,
           string DataValidade,
           List<string> NumeroSeries)
        {
            MelveTro.v3_wsBulk.RequestPack_Type oPack;
            List<MelveTro.v3_wsBulk.RequestPack_Type> lPack = new List<MelveTro.v3_wsBulk.RequestPack_Type>();
            MelveTro.v3_wsBulk.RequestPack_Type[] Packs;
            MelveTro.v3_wsBulk.ProductIdentifier_Type ProductCode;
            MelveTro.v3_wsBulk.BaseBatch_Type Batch;
            MelveTro.v3_wsBulk.RequestProduct_Type Product;
            MelveTro.v3_wsBulk.RequestBulkData_Type RequestBody;

            foreach (string NumeroSerie in NumeroSeries)
            {
                oPack = new MelveTro.v3_wsBulk.RequestPack_Type();
                oPack.sn = NumeroSerie;
                lPack.Add(oPack);
            }
            Packs = lPack.ToArray();

            ProductCode = new MelveTro.v3_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // The same case-sensitive GTIN test as elsewhere. Any other text is sent as PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v3_wsBulk.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v3_wsBulk.CatalogProductScheme_Type.PPN;
            }
            Batch = new MelveTro.v3_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;

            Batch.ExpDate = CheckDataValidade(DataValidade);

            Product = new MelveTro.v3_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;

            RequestBody = new MelveTro.v3_wsBulk.RequestBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;

            return RequestBody;
        }
        #endregion v3
        #region v4
        /// <summary>
        /// Builds the v4 free-sample body. Its code matches v4_SetBulkSampleRequestBody, so both
        /// return the same body for the same inputs.
        /// </summary>
        private MelveTro.v4_wsBulk.RequestBulkData_Type v4_SetBulkFreeSampleRequestBody(
           string Produto,
           string TipoCodigo,
           string Lote,
           string DataValidade,
           List<string> NumeroSeries,
           string NumeroNacional)
        {
            MelveTro.v4_wsBulk.RequestPack_Type oPack;
            List<MelveTro.v4_wsBulk.RequestPack_Type> lPack = new List<MelveTro.v4_wsBulk.RequestPack_Type>();
            MelveTro.v4_wsBulk.RequestPack_Type[] Packs;
            MelveTro.v4_wsBulk.ProductIdentifier_Type ProductCode;
            MelveTro.v4_wsBulk.BaseBatch_Type Batch;
            MelveTro.v4_wsBulk.RequestProduct_Type Product;
            MelveTro.v4_wsBulk.RequestBulkData_Type RequestBody;

            foreach (string NumeroSerie in NumeroSeries)
            {
                oPack = new MelveTro.v4_wsBulk.RequestPack_Type();
                oPack.sn = NumeroSerie;
                lPack.Add(oPack);
            }
            Packs = lPack.ToArray();

            ProductCode = new MelveTro.v4_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.PPN;
            }
            Batch = new MelveTro.v4_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;

            Batch.ExpDate = CheckDataValidade(DataValidade);

            Product = new MelveTro.v4_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // Whitespace-only NumeroNacional leaves NHRN unset. Any other value is stored
            // untrimmed.
            if (NumeroNacional.Trim().Length > 0)
                Product.NHRN = NumeroNacional;

            RequestBody = new MelveTro.v4_wsBulk.RequestBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;

            return RequestBody;
        }
        #endregion v4
        #region v5
        /// <summary>
        /// Builds the v5 free-sample body, with the same logic as the v4 free-sample builder and
        /// v5_SetBulkSampleRequestBody. With NumeroSeries empty, it still returns a body, but Packs
        /// is a zero-length array.
        /// </summary>
        private MelveTro.v5_wsBulk.RequestBulkData_Type v5_SetBulkFreeSampleRequestBody(
           string Produto,
           string TipoCodigo,
           string Lote,
           string DataValidade,
           List<string> NumeroSeries,
           string NumeroNacional)
        {
            MelveTro.v5_wsBulk.RequestPack_Type oPack;
            List<MelveTro.v5_wsBulk.RequestPack_Type> lPack = new List<MelveTro.v5_wsBulk.RequestPack_Type>();
            MelveTro.v5_wsBulk.RequestPack_Type[] Packs;
            MelveTro.v5_wsBulk.ProductIdentifier_Type ProductCode;
            MelveTro.v5_wsBulk.BaseBatch_Type Batch;
            MelveTro.v5_wsBulk.RequestProduct_Type Product;
            MelveTro.v5_wsBulk.RequestBulkData_Type RequestBody;

            foreach (string NumeroSerie in NumeroSeries)
            {
                oPack = new MelveTro.v5_wsBulk.RequestPack_Type();
                oPack.sn = NumeroSerie;
                lPack.Add(oPack);
            }
            Packs = lPack.ToArray();

            ProductCode = new MelveTro.v5_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.PPN;
            }
            Batch = new MelveTro.v5_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;

            Batch.ExpDate = CheckDataValidade(DataValidade);

            Product = new MelveTro.v5_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // A null NumeroNacional throws here. G165 builds the body outside its try, so that
            // exception reaches G165's caller.
            if (NumeroNacional.Trim().Length > 0)
                Product.NHRN = NumeroNacional;

            RequestBody = new MelveTro.v5_wsBulk.RequestBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;

            return RequestBody;
        }
        #endregion v5
        #endregion "G165 - BulkFreeSample"
    }
}
