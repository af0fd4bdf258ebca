/*
 * Sends a G125 bulk pack dispense request to the wsBulk service and turns the reply into an
 * OperationResult. G125 picks one of three generated type sets by mMVOVersao (3, 4 or 5). Each
 * branch builds a header with that version's header helper and a body from product, batch, expiry
 * and serial numbers. It then calls G125BulkDispense, saves notifications and copies return code,
 * message and transaction id into the result. InitBulkClient must run before the branch so the
 * version's client field is ready. The v3 body builder at the end maps the flat arguments into the
 * nested v3 request types.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CyriVia;
using BulkV3 = MelveTro.v3_wsBulk;
using BulkV4 = MelveTro.v4_wsBulk;
using BulkV5 = MelveTro.v5_wsBulk;

namespace MelveTro
{
    public partial class cEmpresa
    {

        #region "G125 - BulkDispense"

        /// <summary>
        /// G125 - Pack dispense request
        /// </summary>
        /// <param name="Identifica">Unique key that identifies the request. Is used to corelate the request/response.</param>
        /// <param name="Produto">Package product identifier</param>
        /// <param name="TipoCodigo">Schema of the product identifier</param>
        /// <param name="Lote">Batch identifier</param>
        /// <param name="DataValidade">Expiry date</param>
        /// <param name="NumeroSeries">List of pack serial numbers</param>
        /// <param name="NumeroNacional">National Reimburstment Number - New version 5</param>
        /// <returns></returns>
        public OperationResult G125(
            string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries,
            // v5 changes
            string NumeroNacional)
        {

            // init result operation
            OperationResult result = new OperationResult();
            // transfer correlation key
            result.Identifica = Identifica;

            // Prepared once before branching; each branch then uses only its own client field
            // (v3_wsBulkClient, v4_wsBulkClient or v5_wsBulkClient).
            this.InitBulkClient();

            // A version other than 3, 4 or 5 matches no branch, so no request is sent and the
            // result carries only the correlation key.
            if (this.mMVOVersao == 3)
            {
                BulkV3.G125Request request = new BulkV3.G125Request();
                // Header and body are built outside the try block, so a failure here propagates to
                // the caller instead of becoming an ex_Error result. Examples are a null
                // NumeroSeries or TipoCodigo in the body builder, or a header of the wrong type at
                // the cast.
                object RequestHeader = v3_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // The v3 body builder takes no NHRN, so NumeroNacional is not used on this path.
                var RequestContent = this.v3_SetBulkDispenseRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries);
                request.Header = (BulkV3.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                BulkV3.G125Response response = null;
                try
                {
                    response = this.v3_wsBulkClient.G125BulkDispense(request);

                    // Every reply that arrives is handed to SaveNotifications, keyed by the
                    // caller's Identifica, before its return code is looked at.
                    this.SaveNotifications(response.Header, Identifica);

                    // IdentificaRet carries the service's transaction id, so the caller can pair
                    // its own key with the server-side one.
                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    // RetOk is derived from the numeric code alone; the text in RetMsg does not
                    // affect it.
                    result.RetOk = this.Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    // Catches faults in the call and in reading the reply. Fields assigned before
                    // the fault, such as IdentificaRet, stay in the result, and RetOk is not set
                    // by this handler.
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }

            }
            else if (this.mMVOVersao == 4)
            {
                BulkV4.G125Request request = new BulkV4.G125Request();
                object RequestHeader = v4_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                var RequestContent = this.v4_SetBulkDispenseRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                request.Header = (BulkV4.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                BulkV4.G125Response response = null;
                try
                {
                    response = this.v4_wsBulkClient.G125BulkDispense(request);

                    this.SaveNotifications(response.Header, Identifica);

                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    result.RetOk = this.Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }


            }
            else if (this.mMVOVersao == 5)
            {
                BulkV5.G125Request request = new BulkV5.G125Request();
                object RequestHeader = v5_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                var RequestContent = this.v5_SetBulkDispenseRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                request.Header = (BulkV5.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                BulkV5.G125Response response = null;
                try
                {
                    response = this.v5_wsBulkClient.G125BulkDispense(request);

                    this.SaveNotifications(response.Header, Identifica);

                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    // append sub code if exists
                    result = AppendSubCode(result, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    // AppendSubCode returns the result instance that replaces the local one, and
                    // RetOk is set on that instance afterwards. RetOk still depends only on the
                    // main code, not the sub code.
                    result.RetOk = this.Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the v3 dispense body: one pack entry per serial number, a product code with its
        /// scheme, and a batch holding id and expiry.
        /// </summary>
        private BulkV3.RequestBulkData_Type v3_SetBulkDispenseRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries)
        {

            // set Packs
            List<BulkV3.RequestPack_Type> listaPacks = new List<BulkV3.RequestPack_Type>();
            // Pack order follows NumeroSeries. An empty list yields an empty Packs array, and
            // duplicate serials are sent as separate entries.
            foreach (string NumeroSerie in NumeroSeries)
            {
                BulkV3.RequestPack_Type pack = new BulkV3.RequestPack_Type();
                pack.sn = NumeroSerie;
                listaPacks.Add(pack);
            }
            BulkV3.RequestPack_Type[] Packs = listaPacks.ToArray();

            // set product identifier
            BulkV3.ProductIdentifier_Type ProductCode = new BulkV3.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // Exact, case-sensitive match: "GTIN" selects the GTIN scheme, while any other value,
            // such as "gtin" or "PPN", selects PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = BulkV3.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = BulkV3.CatalogProductScheme_Type.PPN;
            }

            // build Batch
            BulkV3.BaseBatch_Type Batch = new BulkV3.BaseBatch_Type();
            Batch.Id = Lote;
            // The expiry text is passed through CheckDataValidade, and the value it returns is
            // what the batch stores.
            Batch.ExpDate = this.CheckDataValidade(DataValidade);

            // build Product
            BulkV3.RequestProduct_Type Product = new BulkV3.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;

            // build body
            BulkV3.RequestBulkData_Type RequestBody = new BulkV3.RequestBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;

            return RequestBody;

        }
        #endregion
    }
}
