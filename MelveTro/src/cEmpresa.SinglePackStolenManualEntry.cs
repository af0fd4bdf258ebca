/*
 * Reports a single pack as stolen through the wsSinglePack G182 operation, using a product code
 * and serial number entered by hand, and returns an OperationResult. G182 selects the v3, v4 or v5
 * generated types by mMVOVersao. Each branch builds a header and body, calls G182StolenManualEntry
 * and saves notifications. It then writes an operation log entry, copies code and message, and
 * reads reason and state from the returned pack. The log write has its own try, so a logging
 * failure only produces a warning. InitSinglePackClient must run before the branch, and the three
 * body builders at the end differ only in types and the optional NHRN.
 */
using System;
using System.Linq;
using System.Diagnostics;

using CyriVia;
using SinglePackV3 = MelveTro.v3_wsSinglePack;
using SinglePackV4 = MelveTro.v4_wsSinglePack;
using SinglePackV5 = MelveTro.v5_wsSinglePack;

namespace MelveTro
{
    public partial class cEmpresa
    {
        #region "G182 - StolenManualEntry"

        /// <summary>
        /// G182 - Acknowledgment of pack as stolen from the distributor (manual entry) request
        /// </summary>
        /// <param name="Identifica">Unique key that identifies the request. Is used to corelate the request/response.</param>
        /// <param name="Produto">Product Identifier</param>
        /// <param name="TipoCodigo">Schema of the product identifier</param>
        /// <param name="NumeroSerie">Pack serial number</param>
        /// <param name="NumeroNacional">National reimbursement number (NHRN)</param>
        /// <returns></returns>
        public OperationResult G182(
            string Identifica, string Produto, string TipoCodigo, string NumeroSerie, string NumeroNacional)
        {
            // init result operation
            OperationResult result = new OperationResult();
            // transfer correlation key
            result.Identifica = Identifica;

            // Prepares the single-pack clients once; each version branch then calls only its own
            // client field.
            this.InitSinglePackClient();

            // No branch matches for versions other than 3, 4 and 5, so no request is sent and the
            // result comes back with only the correlation key set.
            if (this.mMVOVersao == 3)
            {

                SinglePackV3.G182Request request = new SinglePackV3.G182Request();
                // The header builder returns object, so the cast below must match the v3
                // generated type or it throws before the try block is reached.
                object RequestHeader = v3_Header.SetHeaderRequest("wsSinglePack", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // The v3 body has no NHRN argument, so NumeroNacional is ignored for this version.
                // A null TipoCodigo throws inside this builder, outside the try block.
                var RequestContent = this.v3_SetSinglePackStolenManualEntryRequestBody(Produto, TipoCodigo, NumeroSerie);
                request.Header = (SinglePackV3.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                SinglePackV3.G182Response response = null;
                try
                {

                    response = this.v3_wsSinglePackClient.G182StolenManualEntry(request);

                    // Notifications are saved for any reply that arrives, before logging and
                    // before the return code is examined.
                    this.SaveNotifications(response.Header, Identifica);

                    // The log call reads Product, Batch and Pack from the reply. If any of them is
                    // null, the exception is caught here and written as a warning, and the result
                    // fields below are still filled in.
                    try
                    {
                        // The three expiry values are joined with '|' into one log field, shaped
                        // like "<ExpDate>|<ExpDateNMVS>|True". The caller's Produto and
                        // NumeroSerie are logged beside the values the service echoed back.
                        WriteOpLog("G182", Identifica, response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId,
                        Produto, response.Body.Product.ProductCode.Value, "", response.Body.Product.Batch.ExpDate + "|" + response.Body.Product.Batch.ExpDateNMVS + "|" + response.Body.Product.Batch.ExpDateNMVSSpecified, "", response.Body.Product.Batch.Id,
                        NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        // A failed log entry is recorded at warning level under the G182 key, and
                        // processing continues with the result.
                        MainMod.WriteEventLog(ex,StaticMembers.eventLogKey, "G182", "Process", EventLogEntryType.Warning);
                    }


                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    // SinglePack_CheckReturnOK judges success from the numeric return code alone.
                    result.RetOk = this.SinglePack_CheckReturnOK(response.Body.ReturnCode.code);

                    // Reason and state are read only when the reply contains a pack. Without one,
                    // RetReason and RetState keep their initial values.
                    if (response.Body.Pack != null)
                    {

                        // Pack.Reason is a v3 generated type, so it goes through the v3 helper.
                        result.RetReason = v3_CatalogStateArr_IsNulo(response.Body.Pack.Reason);

                        // The state enum is turned into text with ToString and passed through
                        // String_IsNulo before being stored.
                        result.RetState = CyriVia.MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Covers the call and reply handling except the separately guarded logging.
                    // Values set before the failure stay in the result, and RetOk is not touched.
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }

            }
            else if (this.mMVOVersao == 4)
            {

                SinglePackV4.G182Request request = new SinglePackV4.G182Request();
                object RequestHeader = v4_Header.SetHeaderRequest("wsSinglePack", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // From version 4, NumeroNacional reaches the body builder, which sets NHRN only
                // when it is not blank.
                var RequestContent = this.v4_SetSinglePackStolenManualEntryRequestBody(Produto, TipoCodigo, NumeroSerie, NumeroNacional);
                request.Header = (SinglePackV4.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                SinglePackV4.G182Response response = null;
                try
                {

                    response = this.v4_wsSinglePackClient.G182StolenManualEntry(request);

                    this.SaveNotifications(response.Header, Identifica);

                    try
                    {
                        WriteOpLog("G182", Identifica, response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId,
                        Produto, response.Body.Product.ProductCode.Value, "", response.Body.Product.Batch.ExpDate + "|" + response.Body.Product.Batch.ExpDateNMVS + "|" + response.Body.Product.Batch.ExpDateNMVSSpecified, "", response.Body.Product.Batch.Id,
                        NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex,StaticMembers.eventLogKey, "G182", "Process", EventLogEntryType.Warning);
                    }


                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    // Same success rule as v3; this branch adds no sub code to the result.
                    result.RetOk = this.SinglePack_CheckReturnOK(response.Body.ReturnCode.code);

                    if (response.Body.Pack != null)
                    {

                        // Reason here is a v4 generated type, so the v4 helper handles it.
                        result.RetReason = v4_CatalogStateArr_IsNulo(response.Body.Pack.Reason);

                        result.RetState = CyriVia.MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
                }
                catch (Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }


            }
            else if (this.mMVOVersao == 5)
            {

                SinglePackV5.G182Request request = new SinglePackV5.G182Request();
                object RequestHeader = v5_Header.SetHeaderRequest("wsSinglePack", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
                // The v5 builder receives NumeroNacional and applies the same blank rule as v4.
                var RequestContent = this.v5_SetSinglePackStolenManualEntryRequestBody(Produto, TipoCodigo, NumeroSerie, NumeroNacional);
                request.Header = (SinglePackV5.RequestHeaderData_Type)RequestHeader;
                request.Body = RequestContent;

                SinglePackV5.G182Response response = null;
                try
                {

                    // Version 5 uses its own generated types, so the header cast must match the v5
                    // namespace.
                    response = this.v5_wsSinglePackClient.G182StolenManualEntry(request);

                    this.SaveNotifications(response.Header, Identifica);

                    try
                    {
                        WriteOpLog("G182", Identifica, response.Header.Transaction.ClientTrxId, response.Header.Transaction.NMVSTrxId,
                        Produto, response.Body.Product.ProductCode.Value, "", response.Body.Product.Batch.ExpDate + "|" + response.Body.Product.Batch.ExpDateNMVS + "|" + response.Body.Product.Batch.ExpDateNMVSSpecified, "", response.Body.Product.Batch.Id,
                        NumeroSerie, response.Body.Pack.sn);
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex,StaticMembers.eventLogKey, "G182", "Process", EventLogEntryType.Warning);
                    }


                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    // append sub code if exists
                    result = AppendSubCode(result, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    // AppendSubCode returns the instance that replaces the local result, and RetOk
                    // is set on it afterwards. RetOk still ignores the sub code.
                    result.RetOk = this.SinglePack_CheckReturnOK(response.Body.ReturnCode.code);

                    if (response.Body.Pack != null)
                    {

                        // Uses the v5 helper to match the v5 reason type.
                        result.RetReason = v5_CatalogStateArr_IsNulo(response.Body.Pack.Reason);

                        result.RetState = CyriVia.MainMod.String_IsNulo(response.Body.Pack.state.ToString());
                    }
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
        /// SinglePack webservice:
        /// Builds request body for G182 StolenManualEntry request.
        /// </summary>
        /// <param name="Produto">Product Identifier (GTIN or PPN number)</param>
        /// <param name="TipoCodigo">Type of product code (GTIN/PPN)</param>
        /// <param name="NumeroSerie">Serial number</param>
        /// <returns></returns>
        private SinglePackV3.ManualRequestData_Type v3_SetSinglePackStolenManualEntryRequestBody(string Produto, string TipoCodigo, string NumeroSerie)
        {

            // One pack and one product per request: the serial number goes on the pack, and the
            // code and scheme go on the product. No batch or expiry is sent for this operation.
            SinglePackV3.RequestPack_Type RequestPack = new SinglePackV3.RequestPack_Type();
            // set Serial Number
            RequestPack.sn = NumeroSerie;

            // set product identifier
            SinglePackV3.ProductIdentifier_Type ProductCode = new SinglePackV3.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // Exact, case-sensitive test: "GTIN" gives the GTIN scheme, and anything else, "gtin"
            // included, gives PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = SinglePackV3.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = SinglePackV3.CatalogProductScheme_Type.PPN;
            }

            // build Product
            SinglePackV3.ManualRequestData_TypeProduct Product = new SinglePackV3.ManualRequestData_TypeProduct();
            // Only the product code is set on the v3 product.
            Product.ProductCode = ProductCode;


            // build body
            SinglePackV3.ManualRequestData_Type RequestBody = new SinglePackV3.ManualRequestData_Type();
            RequestBody.Pack = RequestPack;
            RequestBody.Product = Product;

            return RequestBody;

        }

        /// <summary>
        /// SinglePack webservice:
        /// Builds request body for G182 StolenManualEntry request. (Version 4)
        /// </summary>
        /// <param name="Produto">Product Identifier (GTIN or PPN number)</param>
        /// <param name="TipoCodigo">Type of product code (GTIN/PPN)</param>
        /// <param name="NumeroSerie">Serial number</param>
        /// <param name="NumeroNacional">National reimburstment number</param>
        /// <returns></returns>
        private SinglePackV4.ManualRequestData_Type v4_SetSinglePackStolenManualEntryRequestBody(string Produto, string TipoCodigo, string NumeroSerie, string NumeroNacional)
        {

            // Same pack and product-code mapping as v3, built from v4 types.
            SinglePackV4.RequestPack_Type RequestPack = new SinglePackV4.RequestPack_Type();
            // set Serial Number
            RequestPack.sn = NumeroSerie;

            // set product identifier
            SinglePackV4.ProductIdentifier_Type ProductCode = new SinglePackV4.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                // v4 spells the enum CatalogProductSchema_Type, unlike v3's
                // CatalogProductScheme_Type.
                ProductCode.scheme = SinglePackV4.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = SinglePackV4.CatalogProductSchema_Type.PPN;
            }

            // build Product
            SinglePackV4.ManualRequestData_TypeProduct Product = new SinglePackV4.ManualRequestData_TypeProduct();
            Product.ProductCode = ProductCode;

            // set NHRN
            if (NumeroNacional.Trim().Length > 0)
            {
                // Set only when NumeroNacional has a non-whitespace character. The stored value is
                // not trimmed, so " 123 " is sent as is, and a null value throws at Trim.
                Product.NHRN = NumeroNacional;
            }


            // build body
            SinglePackV4.ManualRequestData_Type RequestBody = new SinglePackV4.ManualRequestData_Type();
            RequestBody.Pack = RequestPack;
            RequestBody.Product = Product;

            return RequestBody;

        }

        /// <summary>
        /// SinglePack webservice:
        /// Builds request body for G182 StolenManualEntry request. (Version 5)
        /// </summary>
        /// <param name="Produto">Product Identifier (GTIN or PPN number)</param>
        /// <param name="TipoCodigo">Type of product code (GTIN/PPN)</param>
        /// <param name="NumeroSerie">Serial number</param>
        /// <param name="NumeroNacional">National reimburstment number</param>
        /// <returns></returns>
        private SinglePackV5.ManualRequestData_Type v5_SetSinglePackStolenManualEntryRequestBody(string Produto, string TipoCodigo, string NumeroSerie, string NumeroNacional)
        {

            // Same mapping again with v5 types, which the v5 client requires.
            SinglePackV5.RequestPack_Type RequestPack = new SinglePackV5.RequestPack_Type();
            // set Serial Number
            RequestPack.sn = NumeroSerie;

            // set product identifier
            SinglePackV5.ProductIdentifier_Type ProductCode = new SinglePackV5.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = SinglePackV5.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = SinglePackV5.CatalogProductSchema_Type.PPN;
            }

            // build Product
            SinglePackV5.ManualRequestData_TypeProduct Product = new SinglePackV5.ManualRequestData_TypeProduct();
            Product.ProductCode = ProductCode;

            // set NHRN
            if (NumeroNacional.Trim().Length > 0)
            {
                // Same blank rule as v4: whitespace-only input leaves NHRN unset.
                Product.NHRN = NumeroNacional;
            }


            // build body
            SinglePackV5.ManualRequestData_Type RequestBody = new SinglePackV5.ManualRequestData_Type();
            RequestBody.Pack = RequestPack;
            RequestBody.Product = Product;

            // The version 5 branch of G182 assigns this body directly to request.Body.
            return RequestBody;

        }

        #endregion
   }
}
