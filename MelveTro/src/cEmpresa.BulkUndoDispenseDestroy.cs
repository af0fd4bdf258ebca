/*
 * Builds and sends bulk undo-dispense (G127) and bulk destroy (G135) requests to the wsBulk
 * service, choosing one of three generated proxy families by the version held in mMVOVersao. G127
 * and G135 each call InitBulkClient, build a header through the matching vN_Header and a body
 * through a private vN_Set...RequestBody helper, then call that version's client and copy the
 * response transaction id and return code into an OperationResult. Every body helper turns the
 * serial list into one pack per serial, picks GTIN or PPN as the product scheme, and adds the
 * batch id and the expiry from CheckDataValidade. The v4 and v5 helpers also carry the national
 * number when it is not blank, and the undo helpers add the referenced client transaction id.
 */
#region usings
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceProcess;
using System.Configuration.Install;

using JalridorComUtils;
using CyriVia;

// -- WS ------------------------------------------
using MelveTro.v3_wsBulk;
using MelveTro.v4_wsBulk;
using MelveTro.v5_wsBulk;
// ------------------------------------------------
#endregion

namespace MelveTro
{
    public partial class cEmpresa
    {
        /// <summary>
        /// Builds a v4 bulk body from a product code, a batch and a serial list, with no reference
        /// transaction; its steps match v4_SetBulkDestroyRequestBody. Example: serials ["A1","A2"]
        /// with TipoCodigo "GTIN" yield two packs, A1 then A2, under a GTIN product code.
        /// </summary>
        private MelveTro.v4_wsBulk.RequestBulkData_Type v4_SetBulkDispenseRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries, string NumeroNacional)
        {

            List<MelveTro.v4_wsBulk.RequestPack_Type> RequestPacks = new List<MelveTro.v4_wsBulk.RequestPack_Type>();
            // One pack per serial, in list order; duplicates are kept as separate packs, and an
            // empty list gives a zero-length Packs array. A null list throws here, before any
            // request is built or sent.
            foreach (string NumeroSerie in NumeroSeries)
            {
                var NovoPack = new MelveTro.v4_wsBulk.RequestPack_Type();
                NovoPack.sn = NumeroSerie;
                RequestPacks.Add(NovoPack);
            }
            MelveTro.v4_wsBulk.RequestPack_Type[] Packs = RequestPacks.ToArray();
            MelveTro.v4_wsBulk.ProductIdentifier_Type ProductCode = new MelveTro.v4_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // The comparison is exact and case-sensitive: only "GTIN" selects GTIN, so "gtin",
            // "PPN", an empty string or any other value falls through to PPN. A null TipoCodigo
            // throws at this call.
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.PPN;
            }
            MelveTro.v4_wsBulk.BaseBatch_Type Batch = new MelveTro.v4_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            // The raw DataValidade text goes through CheckDataValidade rather than straight onto
            // ExpDate, so the batch expiry has whatever form that method returns.
            Batch.ExpDate = CheckDataValidade(DataValidade);
            MelveTro.v4_wsBulk.RequestProduct_Type Product = new MelveTro.v4_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // NHRN is set only when the trimmed text is non-empty, yet the untrimmed value is
            // stored: " 123 " is sent with its spaces, while "   " leaves NHRN unset.
            // NumeroNacional must not be null, since Trim is called on it.
            if (NumeroNacional.Trim().Length > 0)
            {
                Product.NHRN = NumeroNacional;
            }

            MelveTro.v4_wsBulk.RequestBulkData_Type Body = new MelveTro.v4_wsBulk.RequestBulkData_Type();
            Body.Packs = Packs;
            Body.Product = Product;
            return Body;
        }


        /// <summary>
        /// v5 counterpart of the v4 bulk body builder above; only the proxy types differ, so a
        /// change to one usually has to be mirrored in the other.
        /// </summary>
        private MelveTro.v5_wsBulk.RequestBulkData_Type v5_SetBulkDispenseRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries, string NumeroNacional)
        {
            List<MelveTro.v5_wsBulk.RequestPack_Type> RequestPacks = new List<MelveTro.v5_wsBulk.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                var NovoPack = new MelveTro.v5_wsBulk.RequestPack_Type();
                NovoPack.sn = NumeroSerie;
                RequestPacks.Add(NovoPack);
            }
            MelveTro.v5_wsBulk.RequestPack_Type[] Packs = RequestPacks.ToArray();
            MelveTro.v5_wsBulk.ProductIdentifier_Type ProductCode = new MelveTro.v5_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.PPN;
            }
            MelveTro.v5_wsBulk.BaseBatch_Type Batch = new MelveTro.v5_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = CheckDataValidade(DataValidade);
            MelveTro.v5_wsBulk.RequestProduct_Type Product = new MelveTro.v5_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            if (NumeroNacional.Trim().Length > 0)
            {
                Product.NHRN = NumeroNacional;
            }

            MelveTro.v5_wsBulk.RequestBulkData_Type Body = new MelveTro.v5_wsBulk.RequestBulkData_Type();
            Body.Packs = Packs;
            Body.Product = Product;
            return Body;
        }

        /// <summary>
        /// Undoes a bulk dispense for the given serials, pointing at an earlier client transaction
        /// through RefIdentifica. The branch depends on mMVOVersao; a value other than 3, 4 or 5
        /// sends nothing and returns a result with only Identifica assigned here. Header and body
        /// are built outside the try blocks, so a failure there, such as a null TipoCodigo,
        /// NumeroNacional or serial list, reaches the caller as an exception instead of an ex_Error
        /// result.
        /// </summary>
        public OperationResult G127(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries, string RefIdentifica, string NumeroNacional)
        {
            // Runs before any branch is chosen, so it is called even when the version matches no
            // branch and nothing is sent.
            InitBulkClient();

            OperationResult OpResult = new OperationResult();
            // Identifica is copied first so the caller can match the result to its request whether
            // the call succeeds, fails or is never made.
            OpResult.Identifica = Identifica;

            if (mMVOVersao == 3)
            {
                MelveTro.v3_wsBulk.G127Request request = new MelveTro.v3_wsBulk.G127Request();
                // The header is built with the service name "wsBulk", Identifica, false, the
                // stored login, user and password, and an empty last argument, then cast to the v3
                // header type; the explicit cast throws if SetHeaderRequest returns an object of
                // another type.
                request.Header = (MelveTro.v3_wsBulk.RequestHeaderData_Type)v3_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The v3 undo body has no national number field, so NumeroNacional is not passed
                // on this branch.
                request.Body = v3_SetBulkDispenseUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica);
                MelveTro.v3_wsBulk.G127Response Response = null;
                try
                {
                    // The service call and every read of the response sit inside the try, so a
                    // transport fault or a missing header, transaction or return code in the
                    // response ends as RetCode "ex_Error" with the exception message.
                    Response = v3_wsBulkClient.G127BulkUndoDispense(request);
                    // Notifications are saved before any result field is filled; if this throws,
                    // IdentificaRet, RetCode and RetOk are left untouched by this path and the
                    // catch sets only the error fields.
                    SaveNotifications(Response.Header, Identifica);
                    OpResult.IdentificaRet = Response.Header.Transaction.NMVSTrxId;
                    OpResult.RetCode = Response.Body.ReturnCode.code.ToString();
                    OpResult.RetMsg = Response.Body.ReturnCode.desc;
                    // RetOk is assigned last and comes from Bulk_CheckReturnOK on the numeric
                    // code, not from the text copied into RetCode.
                    OpResult.RetOk = Bulk_CheckReturnOK(Response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    // RetOk is not assigned on this path, and IdentificaRet may already hold the
                    // response transaction id if the failure came after that field was read.
                    OpResult.RetCode = "ex_Error";
                    OpResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                MelveTro.v4_wsBulk.G127Request request = new MelveTro.v4_wsBulk.G127Request();
                request.Header = (MelveTro.v4_wsBulk.RequestHeaderData_Type)v4_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // Unlike v3, the v4 undo body also receives NumeroNacional so it can carry NHRN.
                request.Body = this.v4_SetBulkDispenseUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica, NumeroNacional);
                MelveTro.v4_wsBulk.G127Response Response = null;
                try
                {
                    // Same mapping as the v3 branch: notifications first, then transaction id,
                    // code, description and finally RetOk.
                    Response = v4_wsBulkClient.G127BulkUndoDispense(request);
                    this.SaveNotifications(Response.Header, Identifica);
                    OpResult.IdentificaRet = Response.Header.Transaction.NMVSTrxId;
                    OpResult.RetCode = Response.Body.ReturnCode.code.ToString();
                    OpResult.RetMsg = Response.Body.ReturnCode.desc;
                    OpResult.RetOk = Bulk_CheckReturnOK(Response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    OpResult.RetCode = "ex_Error";
                    OpResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                MelveTro.v5_wsBulk.G127Request request = new MelveTro.v5_wsBulk.G127Request();
                request.Header = (MelveTro.v5_wsBulk.RequestHeaderData_Type)v5_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // v5 body builder takes the same arguments as the v4 one; only the proxy types
                // differ.
                request.Body = this.v5_SetBulkDispenseUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica, NumeroNacional);
                MelveTro.v5_wsBulk.G127Response Response = null;
                try
                {
                    Response = v5_wsBulkClient.G127BulkUndoDispense(request);
                    this.SaveNotifications(Response.Header, Identifica);
                    OpResult.IdentificaRet = Response.Header.Transaction.NMVSTrxId;
                    OpResult.RetCode = Response.Body.ReturnCode.code.ToString();
                    OpResult.RetMsg = Response.Body.ReturnCode.desc;
                    // Only the v5 branches pass sub_code and sub_desc to AppendSubCode; its return
                    // value replaces OpResult, so RetOk is set on the object AppendSubCode
                    // returns, after the sub-code has been added.
                    OpResult = AppendSubCode(OpResult, Response.Body.ReturnCode.sub_code, Response.Body.ReturnCode.sub_desc);
                    OpResult.RetOk = Bulk_CheckReturnOK(Response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    // Exceptions are turned into a result here, so no exception raised inside a
                    // try leaves this method.
                    OpResult.RetCode = "ex_Error";
                    OpResult.RetMsg = ex.Message;
                }
            }

            // When no version branch ran, this result carries Identifica and whatever defaults
            // OperationResult has.
            return OpResult;
        }

        /// <summary>
        /// v3 undo body: the same pack, product code and batch steps as the other builders, plus
        /// RefClientTrxId, with no NHRN. Example: serials ["S1"], TipoCodigo "PPN" and
        /// RefIdentifica "R9" give one pack S1, a PPN product code and RefClientTrxId "R9".
        /// </summary>
        private MelveTro.v3_wsBulk.RequestUndoBulkData_Type v3_SetBulkDispenseUndoRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries, string RefIdentifica)
        {
            List<MelveTro.v3_wsBulk.RequestPack_Type> RequestPacks = new List<MelveTro.v3_wsBulk.RequestPack_Type>();
            // Empty serial list gives an empty Packs array; order and duplicates follow the input
            // list.
            foreach (string NumeroSerie in NumeroSeries)
            {
                var NovoPack = new MelveTro.v3_wsBulk.RequestPack_Type();
                NovoPack.sn = NumeroSerie;
                RequestPacks.Add(NovoPack);
            }
            MelveTro.v3_wsBulk.RequestPack_Type[] Packs = RequestPacks.ToArray();
            MelveTro.v3_wsBulk.ProductIdentifier_Type ProductCode = new MelveTro.v3_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // v3 uses its own CatalogProductScheme_Type enum, but the rule is the same: exact
            // "GTIN" picks GTIN, everything else picks PPN.
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v3_wsBulk.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v3_wsBulk.CatalogProductScheme_Type.PPN;
            }
            MelveTro.v3_wsBulk.BaseBatch_Type Batch = new MelveTro.v3_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = CheckDataValidade(DataValidade);
            MelveTro.v3_wsBulk.RequestProduct_Type Product = new MelveTro.v3_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            MelveTro.v3_wsBulk.RequestUndoBulkData_Type Body = new MelveTro.v3_wsBulk.RequestUndoBulkData_Type();
            Body.Packs = Packs;
            Body.Product = Product;
            // RefClientTrxId carries RefIdentifica as given, with no check for null or blank; this
            // field is what makes the body an undo rather than a plain bulk body.
            Body.RefClientTrxId = RefIdentifica;
            return Body;
        }

        /// <summary>
        /// v4 undo body: the v4 bulk body steps plus RefClientTrxId taken from RefIdentifica.
        /// </summary>
        private MelveTro.v4_wsBulk.RequestUndoBulkData_Type v4_SetBulkDispenseUndoRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries, string RefIdentifica, string NumeroNacional)
        {
            List<MelveTro.v4_wsBulk.RequestPack_Type> RequestPacks = new List<MelveTro.v4_wsBulk.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                var NovoPack = new MelveTro.v4_wsBulk.RequestPack_Type();
                NovoPack.sn = NumeroSerie;
                RequestPacks.Add(NovoPack);
            }
            MelveTro.v4_wsBulk.RequestPack_Type[] Packs = RequestPacks.ToArray();
            MelveTro.v4_wsBulk.ProductIdentifier_Type ProductCode = new MelveTro.v4_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.PPN;
            }
            MelveTro.v4_wsBulk.BaseBatch_Type Batch = new MelveTro.v4_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = CheckDataValidade(DataValidade);
            MelveTro.v4_wsBulk.RequestProduct_Type Product = new MelveTro.v4_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // Whitespace-only NumeroNacional leaves NHRN unset; a non-blank value is stored
            // untrimmed.
            if (NumeroNacional.Trim().Length > 0)
            {
                Product.NHRN = NumeroNacional;
            }

            MelveTro.v4_wsBulk.RequestUndoBulkData_Type Body = new MelveTro.v4_wsBulk.RequestUndoBulkData_Type();
            Body.Packs = Packs;
            Body.Product = Product;
            // Set after the product so the body holds packs, product and reference together before
            // it is returned.
            Body.RefClientTrxId = RefIdentifica;
            return Body;
        }


        /// <summary>
        /// v5 undo body, matching the v4 undo builder step for step with v5 proxy types.
        /// </summary>
        private MelveTro.v5_wsBulk.RequestUndoBulkData_Type v5_SetBulkDispenseUndoRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries, string RefIdentifica, string NumeroNacional)
        {
            List<MelveTro.v5_wsBulk.RequestPack_Type> RequestPacks = new List<MelveTro.v5_wsBulk.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                var NovoPack = new MelveTro.v5_wsBulk.RequestPack_Type();
                NovoPack.sn = NumeroSerie;
                RequestPacks.Add(NovoPack);
            }
            MelveTro.v5_wsBulk.RequestPack_Type[] Packs = RequestPacks.ToArray();
            MelveTro.v5_wsBulk.ProductIdentifier_Type ProductCode = new MelveTro.v5_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.PPN;
            }
            MelveTro.v5_wsBulk.BaseBatch_Type Batch = new MelveTro.v5_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = CheckDataValidade(DataValidade);
            MelveTro.v5_wsBulk.RequestProduct_Type Product = new MelveTro.v5_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // Same NHRN rule as the other v4 and v5 builders: set only when the trimmed text is
            // non-empty, and NumeroNacional must not be null.
            if (NumeroNacional.Trim().Length > 0)
            {
                Product.NHRN = NumeroNacional;
            }

            MelveTro.v5_wsBulk.RequestUndoBulkData_Type Body = new MelveTro.v5_wsBulk.RequestUndoBulkData_Type();
            Body.Packs = Packs;
            Body.Product = Product;
            Body.RefClientTrxId = RefIdentifica;
            return Body;
        }

        /// <summary>
        /// Bulk destroy for the given serials, following the same version dispatch, header build
        /// and result mapping as G127 but with no reference transaction. The v3 branch again drops
        /// NumeroNacional, and a version other than 3, 4 or 5 returns a result with only Identifica
        /// assigned here.
        /// </summary>
        public OperationResult G135(string Identifica, string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries, string NumeroNacional)
        {
            // Called before the version check, as in G127, so it runs even when no branch matches.
            InitBulkClient();
            OperationResult OpResult = new OperationResult();
            OpResult.Identifica = Identifica;

            if (mMVOVersao == 3)
            {
                MelveTro.v3_wsBulk.G135Request request = new MelveTro.v3_wsBulk.G135Request();
                request.Header = (MelveTro.v3_wsBulk.RequestHeaderData_Type)v3_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // v3 destroy body takes no national number, so NumeroNacional is ignored on this
                // branch.
                request.Body = v3_SetBulkDestroyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries);
                MelveTro.v3_wsBulk.G135Response Response = null;
                try
                {
                    // Call and response reads share one try, so a fault or a missing response part
                    // becomes RetCode "ex_Error" with the exception message.
                    Response = v3_wsBulkClient.G135BulkDestroy(request);
                    SaveNotifications(Response.Header, Identifica);
                    OpResult.IdentificaRet = Response.Header.Transaction.NMVSTrxId;
                    OpResult.RetCode = Response.Body.ReturnCode.code.ToString();
                    OpResult.RetMsg = Response.Body.ReturnCode.desc;
                    // RetOk is derived from the numeric return code and set after the text fields.
                    OpResult.RetOk = Bulk_CheckReturnOK(Response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    OpResult.RetCode = "ex_Error";
                    OpResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                MelveTro.v4_wsBulk.G135Request request = new MelveTro.v4_wsBulk.G135Request();
                request.Header = (MelveTro.v4_wsBulk.RequestHeaderData_Type)v4_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // v4 destroy body reuses the same field layout as the v4 bulk dispense body,
                // including the optional NHRN.
                request.Body = v4_SetBulkDestroyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                MelveTro.v4_wsBulk.G135Response Response = null;
                try
                {
                    Response = v4_wsBulkClient.G135BulkDestroy(request);
                    this.SaveNotifications(Response.Header, Identifica);
                    OpResult.IdentificaRet = Response.Header.Transaction.NMVSTrxId;
                    OpResult.RetCode = Response.Body.ReturnCode.code.ToString();
                    OpResult.RetMsg = Response.Body.ReturnCode.desc;
                    OpResult.RetOk = Bulk_CheckReturnOK(Response.Body.ReturnCode.code);

                }
                catch (Exception ex)
                {
                    OpResult.RetCode = "ex_Error";
                    OpResult.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                MelveTro.v5_wsBulk.G135Request request = new MelveTro.v5_wsBulk.G135Request();
                request.Header = (MelveTro.v5_wsBulk.RequestHeaderData_Type)v5_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // v5 destroy body mirrors the v4 one with v5 proxy types.
                request.Body = v5_SetBulkDestroyRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
                MelveTro.v5_wsBulk.G135Response Response = null;
                try
                {
                    Response = v5_wsBulkClient.G135BulkDestroy(request);
                    this.SaveNotifications(Response.Header, Identifica);
                    OpResult.IdentificaRet = Response.Header.Transaction.NMVSTrxId;
                    OpResult.RetCode = Response.Body.ReturnCode.code.ToString();
                    OpResult.RetMsg = Response.Body.ReturnCode.desc;
                    // As in G127, only the v5 branch folds in sub_code and sub_desc, and the
                    // returned object replaces OpResult before RetOk is set.
                    OpResult = AppendSubCode(OpResult, Response.Body.ReturnCode.sub_code, Response.Body.ReturnCode.sub_desc);
                    OpResult.RetOk = Bulk_CheckReturnOK(Response.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    OpResult.RetCode = "ex_Error";
                    OpResult.RetMsg = ex.Message;
                }
            }

            // Returned in every case; exceptions from the service call never escape, but
            // exceptions while building the header or body do.
            return OpResult;
        }

        /// <summary>
        /// v3 destroy body: packs from the serials, product code and batch, with no NHRN and no
        /// reference transaction.
        /// </summary>
        private MelveTro.v3_wsBulk.RequestBulkData_Type v3_SetBulkDestroyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries)
        {
            List<MelveTro.v3_wsBulk.RequestPack_Type> RequestPacks = new List<MelveTro.v3_wsBulk.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                var NovoPack = new MelveTro.v3_wsBulk.RequestPack_Type();
                NovoPack.sn = NumeroSerie;
                RequestPacks.Add(NovoPack);
            }
            MelveTro.v3_wsBulk.RequestPack_Type[] Packs = RequestPacks.ToArray();
            MelveTro.v3_wsBulk.ProductIdentifier_Type ProductCode = new MelveTro.v3_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v3_wsBulk.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v3_wsBulk.CatalogProductScheme_Type.PPN;
            }
            MelveTro.v3_wsBulk.BaseBatch_Type Batch = new MelveTro.v3_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            // Expiry passes through CheckDataValidade like every other builder, so all versions
            // share the same date handling.
            Batch.ExpDate = CheckDataValidade(DataValidade);
            MelveTro.v3_wsBulk.RequestProduct_Type Product = new MelveTro.v3_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            MelveTro.v3_wsBulk.RequestBulkData_Type Body = new MelveTro.v3_wsBulk.RequestBulkData_Type();
            Body.Packs = Packs;
            Body.Product = Product;
            return Body;
        }

        /// <summary>
        /// v4 destroy body; its steps match v4_SetBulkDispenseRequestBody, producing the same
        /// RequestBulkData_Type shape.
        /// </summary>
        private MelveTro.v4_wsBulk.RequestBulkData_Type v4_SetBulkDestroyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries, string NumeroNacional)
        {
            List<MelveTro.v4_wsBulk.RequestPack_Type> RequestPacks = new List<MelveTro.v4_wsBulk.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                var NovoPack = new MelveTro.v4_wsBulk.RequestPack_Type();
                NovoPack.sn = NumeroSerie;
                RequestPacks.Add(NovoPack);
            }
            MelveTro.v4_wsBulk.RequestPack_Type[] Packs = RequestPacks.ToArray();
            MelveTro.v4_wsBulk.ProductIdentifier_Type ProductCode = new MelveTro.v4_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v4_wsBulk.CatalogProductSchema_Type.PPN;
            }
            MelveTro.v4_wsBulk.BaseBatch_Type Batch = new MelveTro.v4_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = CheckDataValidade(DataValidade);
            MelveTro.v4_wsBulk.RequestProduct_Type Product = new MelveTro.v4_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // NHRN is optional here: blank or whitespace input leaves it unset rather than sending
            // an empty value.
            if (NumeroNacional.Trim().Length > 0)
            {
                Product.NHRN = NumeroNacional;
            }

            MelveTro.v4_wsBulk.RequestBulkData_Type Body = new MelveTro.v4_wsBulk.RequestBulkData_Type();
            Body.Packs = Packs;
            Body.Product = Product;
            return Body;
        }

        /// <summary>
        /// v5 destroy body, identical in steps to the v4 destroy builder apart from the proxy
        /// types.
        /// </summary>
        private MelveTro.v5_wsBulk.RequestBulkData_Type v5_SetBulkDestroyRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade, List<string> NumeroSeries, string NumeroNacional)
        {
            List<MelveTro.v5_wsBulk.RequestPack_Type> RequestPacks = new List<MelveTro.v5_wsBulk.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                var NovoPack = new MelveTro.v5_wsBulk.RequestPack_Type();
                NovoPack.sn = NumeroSerie;
                RequestPacks.Add(NovoPack);
            }
            MelveTro.v5_wsBulk.RequestPack_Type[] Packs = RequestPacks.ToArray();
            MelveTro.v5_wsBulk.ProductIdentifier_Type ProductCode = new MelveTro.v5_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = MelveTro.v5_wsBulk.CatalogProductSchema_Type.PPN;
            }
            MelveTro.v5_wsBulk.BaseBatch_Type Batch = new MelveTro.v5_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            Batch.ExpDate = CheckDataValidade(DataValidade);
            MelveTro.v5_wsBulk.RequestProduct_Type Product = new MelveTro.v5_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // Trim is used only for the emptiness test; the stored NHRN keeps any surrounding
            // spaces.
            if (NumeroNacional.Trim().Length > 0)
            {
                Product.NHRN = NumeroNacional;
            }

            MelveTro.v5_wsBulk.RequestBulkData_Type Body = new MelveTro.v5_wsBulk.RequestBulkData_Type();
            Body.Packs = Packs;
            Body.Product = Product;
            return Body;
        }
    }
}
