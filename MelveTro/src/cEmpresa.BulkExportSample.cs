/*
 * Sends three kinds of bulk pack request (export, undo of an export, and sample) to the "wsBulk"
 * service, using one of three generated client namespaces picked by mMVOVersao (3, 4 or 5). Each
 * public method calls InitBulkClient, builds a header from the shared credential fields, builds a
 * body with a private per-version builder, calls the client, saves notifications from the response
 * header and copies the return code into an OperationResult. Versions 4 and 5 can also send
 * NumeroNacional, and version 5 adds the sub code and sub description. Any other version value
 * returns a result with only Identifica set.
 */
using System;
using System.Collections.Generic;
using CyriVia;
using System.Data.OleDb;

namespace MelveTro
{
    public partial class cEmpresa
    {
        /// <summary>
        /// Sends a bulk export of the serial numbers in NumeroSeries for one product and batch, and
        /// reports the outcome as an OperationResult instead of throwing for service or transport
        /// failures.
        /// </summary>
        public OperationResult G145(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade,
            List<string> NumeroSeries, string NumeroNacional)
        {
            // Runs before any branch touches a version-specific client field, so every branch
            // below works with whatever client state this call sets up.
            InitBulkClient();
            OperationResult result = new OperationResult();

            // Set before the version check, so the caller gets its own identifier back even on
            // failure or an unsupported version.
            result.Identifica = Identifica;
            // Only 3, 4 and 5 are handled. For any other value no request is sent, and RetCode,
            // RetMsg, RetOk and IdentificaRet are never assigned.
            if (mMVOVersao == 3)
            {
                v3_wsBulk.RequestHeaderData_Type header;
                v3_wsBulk.RequestBulkData_Type body;
                v3_wsBulk.G145Request request = new v3_wsBulk.G145Request();
                // The header and body are built outside the try block. An exception here, such as
                // a null TipoCodigo or NumeroSeries reaching the builder, goes to the caller
                // instead of becoming "ex_Error". The cast converts the helper's return value to
                // this namespace's header type.
                header = (v3_wsBulk.RequestHeaderData_Type)v3_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                body = v3_SetBulkExportRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries);
                request.Header = header;
                request.Body = body;
                v3_wsBulk.G145Response response = null;
                // Covers the service call and every read of the response. A transport fault, or a
                // null Header, Transaction, Body or ReturnCode, ends here and is reported as
                // "ex_Error" with the exception message.
                try
                {
                    response = v3_wsBulkClient.G145BulkExport(request);
                    // Runs before any result field is filled. If it throws, the catch leaves
                    // IdentificaRet unset and RetOk unassigned.
                    SaveNotifications(response.Header, Identifica);
                    // IdentificaRet holds the transaction id returned in the response header,
                    // separate from the caller's Identifica.
                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    // Success is decided only from the numeric code. desc is copied for display
                    // and does not affect RetOk.
                    result.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (System.Exception ex)
                {
                    // RetOk is not assigned on this path, so the caller sees whatever value
                    // OperationResult starts with.
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                // Follows the same flow as version 3, except that the body builder also receives
                // NumeroNacional.
                v4_wsBulk.RequestHeaderData_Type header;
                v4_wsBulk.RequestBulkData_Type body;
                v4_wsBulk.G145Request request = new v4_wsBulk.G145Request();
                header = (v4_wsBulk.RequestHeaderData_Type)v4_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // Unlike the version 3 branch, NumeroNacional is passed on here and may end up in
                // the product's NHRN field.
                body = v4_SetBulkExportRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                request.Header = header;
                request.Body = body;
                v4_wsBulk.G145Response response = null;
                try
                {
                    response = v4_wsBulkClient.G145BulkExport(request);
                    SaveNotifications(response.Header, Identifica);
                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    result.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (System.Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                // Follows the same flow as version 4, with one more step that copies the sub code
                // into the result.
                v5_wsBulk.RequestHeaderData_Type header;
                v5_wsBulk.RequestBulkData_Type body;
                v5_wsBulk.G145Request request = new v5_wsBulk.G145Request();
                header = (v5_wsBulk.RequestHeaderData_Type)v5_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                body = v5_SetBulkExportRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                request.Header = header;
                request.Body = body;
                v5_wsBulk.G145Response response = null;
                try
                {
                    response = v5_wsBulkClient.G145BulkExport(request);
                    SaveNotifications(response.Header, Identifica);
                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    // AppendSubCode returns the result object and that return value replaces the
                    // local one. RetOk is set afterwards, so it lands on whichever object
                    // AppendSubCode returned.
                    result = AppendSubCode(result, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    result.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (System.Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            // Reached on every path, including an unsupported version and caught exceptions. Only
            // exceptions raised while building the header or body escape this method.
            return result;
        }

        /// <summary>
        /// Turns the caller's flat arguments into a version 3 bulk body: a pack array with one
        /// entry per serial number, plus a product made of a code and a batch.
        /// </summary>
        private v3_wsBulk.RequestBulkData_Type v3_SetBulkExportRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade,
                       List<string> NumeroSeries)
        {


            v3_wsBulk.RequestPack_Type pkg;
            List<v3_wsBulk.RequestPack_Type> packs = new List<v3_wsBulk.RequestPack_Type>();
            // Keeps the list order and keeps duplicates, so ["A","A"] gives two packs. An empty
            // list gives an empty array, and a null list throws NullReferenceException.
            foreach (string Serie in NumeroSeries)
            {
                pkg = new v3_wsBulk.RequestPack_Type();
                pkg.sn = Serie;
                packs.Add(pkg);
            }

            v3_wsBulk.RequestPack_Type[] packArray = packs.ToArray();

            v3_wsBulk.ProductIdentifier_Type ProductCode = new v3_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // The comparison is exact and case-sensitive. "GTIN" selects GTIN, while "gtin", "" or
            // any other text falls through to PPN. A null TipoCodigo throws
            // NullReferenceException.
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = v3_wsBulk.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = v3_wsBulk.CatalogProductScheme_Type.PPN;
            }

            v3_wsBulk.BaseBatch_Type Batch = new v3_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            // The raw DataValidade string is not stored directly: CheckDataValidade produces the
            // value the batch carries.
            Batch.ExpDate = CheckDataValidade(DataValidade);

            v3_wsBulk.RequestProduct_Type Product = new v3_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;

            v3_wsBulk.RequestBulkData_Type body = new v3_wsBulk.RequestBulkData_Type();

            // Packs and Product are set on a new body each time, so no request object is shared
            // between calls.
            body.Packs = packArray;
            body.Product = Product;

            return body;
        }

        /// <summary>
        /// Builds the version 4 export body the same way as the version 3 builder, adding NHRN when
        /// a national number is given.
        /// </summary>
        private v4_wsBulk.RequestBulkData_Type v4_SetBulkExportRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade,
                       List<string> NumeroSeries, string NumeroNacional)
        {


            v4_wsBulk.RequestPack_Type pkg;
            List<v4_wsBulk.RequestPack_Type> packs = new List<v4_wsBulk.RequestPack_Type>();
            foreach (string Serie in NumeroSeries)
            {
                pkg = new v4_wsBulk.RequestPack_Type();
                pkg.sn = Serie;
                packs.Add(pkg);
            }

            v4_wsBulk.RequestPack_Type[] packArray = packs.ToArray();

            v4_wsBulk.ProductIdentifier_Type ProductCode = new v4_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                // The version 4 and 5 generated enum is CatalogProductSchema_Type, while version 3
                // uses CatalogProductScheme_Type, so these builders cannot share the code-scheme
                // line.
                ProductCode.scheme = v4_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = v4_wsBulk.CatalogProductSchema_Type.PPN;
            }

            v4_wsBulk.BaseBatch_Type Batch = new v4_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = CheckDataValidade(DataValidade);

            v4_wsBulk.RequestProduct_Type Product = new v4_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // NHRN is set only when NumeroNacional has a non-whitespace character. "  " leaves it
            // unset, while " 123 " is sent untrimmed as " 123 ". A null NumeroNacional throws
            // NullReferenceException.
            if (NumeroNacional.Trim().Length > 0)
            {
                Product.NHRN = NumeroNacional;
            }

            v4_wsBulk.RequestBulkData_Type body = new v4_wsBulk.RequestBulkData_Type();

            body.Packs = packArray;
            body.Product = Product;

            return body;
        }


        /// <summary>
        /// Version 5 counterpart of the version 4 export builder: it has the same steps and the
        /// same rules for serials, code scheme and NHRN.
        /// </summary>
        private v5_wsBulk.RequestBulkData_Type v5_SetBulkExportRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade,
           List<string> NumeroSeries, string NumeroNacional)
        {


            v5_wsBulk.RequestPack_Type pkg;
            List<v5_wsBulk.RequestPack_Type> packs = new List<v5_wsBulk.RequestPack_Type>();
            foreach (string Serie in NumeroSeries)
            {
                pkg = new v5_wsBulk.RequestPack_Type();
                pkg.sn = Serie;
                packs.Add(pkg);
            }

            v5_wsBulk.RequestPack_Type[] packArray = packs.ToArray();

            v5_wsBulk.ProductIdentifier_Type ProductCode = new v5_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // As in the other builders, only the exact text "GTIN" selects GTIN and every other
            // value maps to PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = v5_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = v5_wsBulk.CatalogProductSchema_Type.PPN;
            }

            v5_wsBulk.BaseBatch_Type Batch = new v5_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = CheckDataValidade(DataValidade);

            v5_wsBulk.RequestProduct_Type Product = new v5_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // The optional NHRN follows the same trimmed-length test as version 4, so
            // whitespace-only input leaves it out.
            if (NumeroNacional.Trim().Length > 0)
            {
                Product.NHRN = NumeroNacional;
            }

            v5_wsBulk.RequestBulkData_Type body = new v5_wsBulk.RequestBulkData_Type();

            body.Packs = packArray;
            body.Product = Product;

            return body;
        }



        /// <summary>
        /// Sends an undo of an earlier bulk export. It takes the same product arguments as G145,
        /// plus RefIdentifica, which goes into the body's RefClientTrxId.
        /// </summary>
        public OperationResult G147(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade,
            List<string> NumeroSeries, string RefIdentifica, string NumeroNacional)
        {
            // As in G145, the client setup runs before any branch and Identifica is copied into
            // the result before the version is checked.
            InitBulkClient();
            OperationResult result = new OperationResult();

            result.Identifica = Identifica;
            if (mMVOVersao == 3)
            {
                v3_wsBulk.RequestHeaderData_Type header;
                v3_wsBulk.RequestUndoBulkData_Type body;
                v3_wsBulk.G147Request request = new v3_wsBulk.G147Request();
                header = (v3_wsBulk.RequestHeaderData_Type)v3_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // RefIdentifica is passed to the builder unchanged. An empty or null value is not
                // checked here and is sent as given.
                body = v3_SetBulkExportUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica);
                request.Header = header;
                request.Body = body;
                v3_wsBulk.G147Response response = null;
                try
                {
                    // Uses the undo operation of the same client that G145 uses for the export.
                    // Reading the response follows the same steps as the export.
                    response = v3_wsBulkClient.G147BulkUndoExport(request);
                    SaveNotifications(response.Header, Identifica);
                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    result.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (System.Exception ex)
                {
                    // Only exceptions thrown inside the try reach this point. RetOk is left
                    // unassigned, just as in G145.
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
			else if (mMVOVersao == 4)
			{
				v4_wsBulk.RequestHeaderData_Type header;
				v4_wsBulk.RequestUndoBulkData_Type body;
				v4_wsBulk.G147Request request = new v4_wsBulk.G147Request();
				header = (v4_wsBulk.RequestHeaderData_Type)v4_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
				// Version 4 also forwards NumeroNacional, so the undo can carry the same NHRN as
				// the export it refers to.
				body = v4_SetBulkExportUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica, NumeroNacional);
				request.Header = header;
				request.Body = body;
				v4_wsBulk.G147Response response = null;
				try
				{
					response = v4_wsBulkClient.G147BulkUndoExport(request);
					SaveNotifications(response.Header, Identifica);
					result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
					result.RetCode = response.Body.ReturnCode.code.ToString();
					result.RetMsg = response.Body.ReturnCode.desc;
					result.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
				}
				catch (System.Exception ex)
				{
					result.RetCode = "ex_Error";
					result.RetMsg = ex.Message;
				}
			}
			else if (mMVOVersao == 5)
			{
				v5_wsBulk.RequestHeaderData_Type header;
				v5_wsBulk.RequestUndoBulkData_Type body;
				v5_wsBulk.G147Request request = new v5_wsBulk.G147Request();
				header = (v5_wsBulk.RequestHeaderData_Type)v5_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
				// Version 5 builds its body the same way as version 4 but uses the v5 types.
				body = v5_SetBulkExportUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica, NumeroNacional);
				request.Header = header;
				request.Body = body;
				v5_wsBulk.G147Response response = null;
				try
				{
					response = v5_wsBulkClient.G147BulkUndoExport(request);
					SaveNotifications(response.Header, Identifica);
					result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
					result.RetCode = response.Body.ReturnCode.code.ToString();
					result.RetMsg = response.Body.ReturnCode.desc;
					// Version 5 is the only version of the undo that copies the sub code. RetOk is
					// assigned afterwards, on the object AppendSubCode returned.
					result = AppendSubCode(result, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
					result.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
				}
				catch (System.Exception ex)
				{
					result.RetCode = "ex_Error";
					result.RetMsg = ex.Message;
				}
			}
			// Returned whatever branch ran. With an unsupported version, only Identifica is set.
			return result;
        }

        /// <summary>
        /// Builds the version 3 undo body: packs and product exactly as in the export builder, plus
        /// RefClientTrxId.
        /// </summary>
        private v3_wsBulk.RequestUndoBulkData_Type v3_SetBulkExportUndoRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade,
                       List<string> NumeroSeries, string RefIdentifica)
        {


            v3_wsBulk.RequestPack_Type pkg;
            List<v3_wsBulk.RequestPack_Type> packs = new List<v3_wsBulk.RequestPack_Type>();
            // Gives one pack per serial number, in order and with duplicates kept. A null list
            // throws before any request is sent.
            foreach (string Serie in NumeroSeries)
            {
                pkg = new v3_wsBulk.RequestPack_Type();
                pkg.sn = Serie;
                packs.Add(pkg);
            }

            v3_wsBulk.RequestPack_Type[] packArray = packs.ToArray();

            v3_wsBulk.ProductIdentifier_Type ProductCode = new v3_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // Only the exact, case-sensitive "GTIN" selects GTIN. All other text, including an
            // empty string, maps to PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = v3_wsBulk.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = v3_wsBulk.CatalogProductScheme_Type.PPN;
            }

            v3_wsBulk.BaseBatch_Type Batch = new v3_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = CheckDataValidade(DataValidade);

            v3_wsBulk.RequestProduct_Type Product = new v3_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;

            v3_wsBulk.RequestUndoBulkData_Type body = new v3_wsBulk.RequestUndoBulkData_Type();

            body.Packs = packArray;
            body.Product = Product;

            // The only field that differs from the export body. It is copied from RefIdentifica
            // without any check.
            body.RefClientTrxId = RefIdentifica;

            return body;
        }


        /// <summary>
        /// Version 4 undo body: the same as the version 4 export body, with RefClientTrxId added.
        /// </summary>
        private v4_wsBulk.RequestUndoBulkData_Type v4_SetBulkExportUndoRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade,
                       List<string> NumeroSeries, string RefIdentifica, string NumeroNacional)
        {


            v4_wsBulk.RequestPack_Type pkg;
            List<v4_wsBulk.RequestPack_Type> packs = new List<v4_wsBulk.RequestPack_Type>();
            foreach (string Serie in NumeroSeries)
            {
                pkg = new v4_wsBulk.RequestPack_Type();
                pkg.sn = Serie;
                packs.Add(pkg);
            }

            v4_wsBulk.RequestPack_Type[] packArray = packs.ToArray();

            v4_wsBulk.ProductIdentifier_Type ProductCode = new v4_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = v4_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = v4_wsBulk.CatalogProductSchema_Type.PPN;
            }

            v4_wsBulk.BaseBatch_Type Batch = new v4_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = CheckDataValidade(DataValidade);

            v4_wsBulk.RequestProduct_Type Product = new v4_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // NHRN is set only for input that still has characters after trimming, and the
            // untrimmed value is stored. Null input throws.
            if (NumeroNacional.Trim().Length > 0)
            {
                Product.NHRN = NumeroNacional;
            }
            v4_wsBulk.RequestUndoBulkData_Type body = new v4_wsBulk.RequestUndoBulkData_Type();

            body.Packs = packArray;
            body.Product = Product;

            // Copied from RefIdentifica as given, with no trimming or empty check, unlike
            // NumeroNacional.
            body.RefClientTrxId = RefIdentifica;

            return body;
        }

        /// <summary>
        /// Version 5 undo body: the same steps as the version 4 undo builder, using the v5 types.
        /// </summary>
        private v5_wsBulk.RequestUndoBulkData_Type v5_SetBulkExportUndoRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade,
           List<string> NumeroSeries, string RefIdentifica, string NumeroNacional)
        {


            v5_wsBulk.RequestPack_Type pkg;
            List<v5_wsBulk.RequestPack_Type> packs = new List<v5_wsBulk.RequestPack_Type>();
            foreach (string Serie in NumeroSeries)
            {
                pkg = new v5_wsBulk.RequestPack_Type();
                pkg.sn = Serie;
                packs.Add(pkg);
            }

            v5_wsBulk.RequestPack_Type[] packArray = packs.ToArray();

            v5_wsBulk.ProductIdentifier_Type ProductCode = new v5_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = v5_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = v5_wsBulk.CatalogProductSchema_Type.PPN;
            }

            v5_wsBulk.BaseBatch_Type Batch = new v5_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = CheckDataValidade(DataValidade);

            v5_wsBulk.RequestProduct_Type Product = new v5_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // The same rule as the other version 4 and 5 builders: whitespace-only input leaves
            // NHRN unset.
            if (NumeroNacional.Trim().Length > 0)
            {
                Product.NHRN = NumeroNacional;
            }
            v5_wsBulk.RequestUndoBulkData_Type body = new v5_wsBulk.RequestUndoBulkData_Type();

            body.Packs = packArray;
            body.Product = Product;

            // RefClientTrxId is filled the same way as in versions 3 and 4.
            body.RefClientTrxId = RefIdentifica;

            return body;
        }


        /// <summary>
        /// Sends a bulk sample request for the given serial numbers. It follows the same header,
        /// call and result steps as G145, but uses the sample operation and the sample body
        /// builders.
        /// </summary>
        public OperationResult G155(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade,
            List<string> NumeroSeries, string NumeroNacional)
        {
            InitBulkClient();
            OperationResult result = new OperationResult();

            result.Identifica = Identifica;

            // Only versions 3, 4 and 5 send anything. Other values return Identifica alone.
            if (mMVOVersao == 3)
            {
                v3_wsBulk.RequestHeaderData_Type header;
                v3_wsBulk.RequestBulkData_Type body;
                v3_wsBulk.G155Request request = new v3_wsBulk.G155Request();
                header = (v3_wsBulk.RequestHeaderData_Type)v3_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // Version 3 sends the sample with a body of the same type as an export, so the
                // same product and batch arguments apply. NumeroNacional is not used on this path.
                body = v3_SetBulkSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries);
                request.Header = header;
                request.Body = body;
                v3_wsBulk.G155Response response = null;
                try
                {
                    // Any exception from the call, or from reading missing response parts, is
                    // caught below and reported as "ex_Error".
                    response = v3_wsBulkClient.G155BulkSample(request);
                    SaveNotifications(response.Header, Identifica);
                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    // As in the other operations, RetOk comes only from the numeric return code.
                    result.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (System.Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                v4_wsBulk.RequestHeaderData_Type header;
                v4_wsBulk.RequestBulkData_Type body;
                v4_wsBulk.G155Request request = new v4_wsBulk.G155Request();
                header = (v4_wsBulk.RequestHeaderData_Type)v4_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // Version 4 passes NumeroNacional to its sample builder, unlike version 3.
                body = v4_SetBulkSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                request.Header = header;
                request.Body = body;
                v4_wsBulk.G155Response response = null;
                try
                {
                    response = v4_wsBulkClient.G155BulkSample(request);
                    SaveNotifications(response.Header, Identifica);
                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    result.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (System.Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                v5_wsBulk.RequestHeaderData_Type header;
                v5_wsBulk.RequestBulkData_Type body;
                v5_wsBulk.G155Request request = new v5_wsBulk.G155Request();
                header = (v5_wsBulk.RequestHeaderData_Type)v5_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // Version 5 passes the same arguments as version 4 and differs only in copying the
                // sub code from the response.
                body = v5_SetBulkSampleRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                request.Header = header;
                request.Body = body;
                v5_wsBulk.G155Response response = null;
                try
                {
                    response = v5_wsBulkClient.G155BulkSample(request);
                    SaveNotifications(response.Header, Identifica);
                    result.IdentificaRet = response.Header.Transaction.NMVSTrxId;
                    result.RetCode = response.Body.ReturnCode.code.ToString();
                    result.RetMsg = response.Body.ReturnCode.desc;
                    // Assigned back because AppendSubCode returns the result it fills. RetOk is
                    // set on that returned object on the next line.
                    result = AppendSubCode(result, response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
                    result.RetOk = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
                }
                catch (System.Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            // Returned on every path. Exceptions from building the header or body do not reach
            // this line and go to the caller.
            return result;
        }

        /// <summary>
        /// Builds the version 3 sample body. It is the same construction as the version 3 export
        /// builder and returns the same body type.
        /// </summary>
        private v3_wsBulk.RequestBulkData_Type v3_SetBulkSampleRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade,
                       List<string> NumeroSeries)
        {


            v3_wsBulk.RequestPack_Type pkg;
            List<v3_wsBulk.RequestPack_Type> packs = new List<v3_wsBulk.RequestPack_Type>();
            // Each serial becomes one pack, in order and with duplicates kept. An empty list
            // yields an empty Packs array.
            foreach (string Serie in NumeroSeries)
            {
                pkg = new v3_wsBulk.RequestPack_Type();
                pkg.sn = Serie;
                packs.Add(pkg);
            }

            v3_wsBulk.RequestPack_Type[] packArray = packs.ToArray();

            v3_wsBulk.ProductIdentifier_Type ProductCode = new v3_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // Only the exact text "GTIN" selects GTIN; every other value, including a lower-case
            // "gtin", is sent as PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = v3_wsBulk.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = v3_wsBulk.CatalogProductScheme_Type.PPN;
            }

            v3_wsBulk.BaseBatch_Type Batch = new v3_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            // The expiry date goes through CheckDataValidade, as in every other builder here,
            // instead of being stored as the raw string.
            Batch.ExpDate = CheckDataValidade(DataValidade);

            v3_wsBulk.RequestProduct_Type Product = new v3_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;

            v3_wsBulk.RequestBulkData_Type body = new v3_wsBulk.RequestBulkData_Type();

            body.Packs = packArray;
            body.Product = Product;
            return body;
        }


    }
}
