/*
 * Sends a G115 bulk verification request to the wsBulk service and reports the outcome as an
 * OperationResult. G115 chooses the v3, v4 or v5 generated types by mMVOVersao and builds a header
 * and a body for that version. It then calls G115BulkVerify on the matching client, saves
 * notifications and copies code, description and transaction id into the result. The three body
 * builders share one shape: one pack per serial number plus a product with scheme and batch. Only
 * v4 and v5 add the NHRN when NumeroNacional is not blank, and v3 uses a differently named scheme
 * enum. InitBulkClient must be called first.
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


        #region "G115 - BulkVerify"

        /// <summary>
        /// G115 - Pack verification request
        /// </summary>
        /// <param name="Identifica">Unique key that identifies the request. Is used to corelate the request/response.</param>
        /// <param name="Produto">Package product identifier</param>
        /// <param name="TipoCodigo">Schema of the product identifier</param>
        /// <param name="Lote">Batch identifier</param>
        /// <param name="DataValidade">Expiry date</param>
        /// <param name="NumeroSeries">List of pack serial numbers</param>
        /// <returns></returns>
        public OperationResult G115(
            string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries,
            // v5 changes
            string NumeroNacional)
        {

            // init result operation
            OperationResult result = new OperationResult();
            // transfer correlation key
            result.Identifica = Identifica;

            // Runs before the version check, so whichever client field the chosen branch uses has
            // already been prepared.
            this.InitBulkClient();

            // Only versions 3, 4 and 5 are handled. For any other value no request is sent and the
            // result holds just Identifica.
            if (this.mMVOVersao == 3)
            {
                BulkV3.G115Request request = new BulkV3.G115Request();
                // The header helper returns object, and the cast below must hit the v3
                // RequestHeaderData_Type. That cast and the body builder both run outside the try,
                // so their exceptions reach the caller directly.
                object RequestHeader = v3_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // NumeroNacional is dropped on the v3 path because the v3 verify builder has no
                // NHRN parameter.
                var RequestContent = this.v3_SetBulkVerifyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries);
                request.Header = (BulkV3.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                BulkV3.G115Response response = null;
                try
                {
                    response = this.v3_wsBulkClient.G115BulkVerify(request);

                    // SaveNotifications receives the header of every reply that arrives, before
                    // any field is copied into the result.
                    this.SaveNotifications(response.Header, Identifica);

                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    // Bulk_CheckReturnOK decides success from the numeric return code only.
                    result.RetOk = this.Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    // Covers the service call and the reading of the reply. Assignments made
                    // before the failure stay in the result, and RetOk is not set here.
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }


            }
            else if (this.mMVOVersao == 4)
            {
                BulkV4.G115Request request = new BulkV4.G115Request();
                object RequestHeader = v4_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // From v4 on, NumeroNacional is passed to the body builder, which adds it only
                // when it is not blank.
                var RequestContent = this.v4_SetBulkVerifyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                request.Header = (BulkV4.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                BulkV4.G115Response response = null;
                try
                {
                    response = this.v4_wsBulkClient.G115BulkVerify(request);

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
                BulkV5.G115Request request = new BulkV5.G115Request();
                object RequestHeader = v5_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                var RequestContent = this.v5_SetBulkVerifyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                request.Header = (BulkV5.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                BulkV5.G115Response response = null;
                try
                {
                    response = this.v5_wsBulkClient.G115BulkVerify(request);

                    this.SaveNotifications(response.Header, Identifica);

                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    // append sub code if exists
                    result = AppendSubCode(result, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    // AppendSubCode hands back the result instance to keep using, and RetOk is
                    // assigned on it afterwards. RetOk is still based on the main code alone.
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
        /// Builds the v3 verify body with the same mapping as the v3 dispense body, but it is used
        /// only for G115.
        /// </summary>
        private BulkV3.RequestBulkData_Type v3_SetBulkVerifyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries)
        {

            // set Packs
            List<BulkV3.RequestPack_Type> listaPacks = new List<BulkV3.RequestPack_Type>();
            // A null NumeroSeries throws here, while an empty one produces an empty Packs array.
            // Order and duplicates are kept as given.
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
            // Only the exact string "GTIN" maps to GTIN; every other value, "gtin" included, maps
            // to PPN.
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
            // The expiry text goes through CheckDataValidade, and its return value is stored on
            // the batch.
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

        /// <summary>
        /// Builds the v4 verify body: the same packs, product code and batch as v3, plus an
        /// optional NHRN on the product.
        /// </summary>
        private BulkV4.RequestBulkData_Type v4_SetBulkVerifyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries, string NumeroNacional)
        {

            // set Packs
            List<BulkV4.RequestPack_Type> listaPacks = new List<BulkV4.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                BulkV4.RequestPack_Type pack = new BulkV4.RequestPack_Type();
                pack.sn = NumeroSerie;
                listaPacks.Add(pack);
            }
            BulkV4.RequestPack_Type[] Packs = listaPacks.ToArray();

            // set product identifier
            BulkV4.ProductIdentifier_Type ProductCode = new BulkV4.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                // The v4 types name the enum CatalogProductSchema_Type, not v3's
                // CatalogProductScheme_Type, so values cannot be shared across versions.
                ProductCode.scheme = BulkV4.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = BulkV4.CatalogProductSchema_Type.PPN;
            }

            // build Batch
            BulkV4.BaseBatch_Type Batch = new BulkV4.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = this.CheckDataValidade(DataValidade);

            // build Product
            BulkV4.RequestProduct_Type Product = new BulkV4.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // set NHRN
            if (NumeroNacional.Trim().Length > 0)
            {
                // The blank test trims, so "  " leaves NHRN unset, but the stored value is not
                // trimmed: " 123 " is sent as is. A null NumeroNacional throws at Trim.
                Product.NHRN = NumeroNacional;
            }


            // build body
            BulkV4.RequestBulkData_Type RequestBody = new BulkV4.RequestBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;

            return RequestBody;
        }

        /// <summary>
        /// Builds the v5 verify body with the same shape as v4, from the v5 generated types the v5
        /// client expects.
        /// </summary>
        private BulkV5.RequestBulkData_Type v5_SetBulkVerifyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries, string NumeroNacional)
        {

            // set Packs
            List<BulkV5.RequestPack_Type> listaPacks = new List<BulkV5.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                BulkV5.RequestPack_Type pack = new BulkV5.RequestPack_Type();
                pack.sn = NumeroSerie;
                listaPacks.Add(pack);
            }
            BulkV5.RequestPack_Type[] Packs = listaPacks.ToArray();

            // set product identifier
            BulkV5.ProductIdentifier_Type ProductCode = new BulkV5.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = BulkV5.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = BulkV5.CatalogProductSchema_Type.PPN;
            }

            // build Batch
            BulkV5.BaseBatch_Type Batch = new BulkV5.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = this.CheckDataValidade(DataValidade);

            // build Product
            BulkV5.RequestProduct_Type Product = new BulkV5.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // set NHRN
            if (NumeroNacional.Trim().Length > 0)
            {
                // Same rule as v4: NHRN is set only if the trimmed value has at least one
                // character.
                Product.NHRN = NumeroNacional;
            }


            // build body
            BulkV5.RequestBulkData_Type RequestBody = new BulkV5.RequestBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;

            // G115 assigns the returned body directly to request.Body.
            return RequestBody;
        }

        #endregion


    }
}
