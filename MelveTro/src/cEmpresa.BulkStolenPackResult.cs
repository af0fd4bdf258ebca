/*
 * Builds request bodies for the bulk web service in three generated client versions and sends two
 * operations through them: G185, which submits a product, batch and list of pack serial numbers,
 * and G188, which polls for the per-pack outcome of an earlier transaction by its reference id.
 * The field mMVOVersao picks which version's types, header helper and client are used, and the
 * shared credential fields feed every header. G185 makes one call and copies the reply's code and
 * description into an OperationResult. G188 first pings, then loops: it sleeps and asks again
 * while the reply is pending or its Items are malformed, and stops on a usable reply or a time
 * limit. The undo builders at the top assemble a body shaped like the G185 body, plus a client
 * reference id.
 */
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Collections.Generic;
using System.Text;

namespace MelveTro
{
    public partial class cEmpresa
    {
        #region Request Body - libertação de agrupamento
        // v4
        private v4_wsBulk.RequestUndoBulkData_Type v4_SetBulkLockUndoRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade
                                                                                , List<string> NumeroSeries, string RefIdentifica
                                                                                , string NumeroNacional)
        {
            // Builds the v4 undo body: one pack per serial number in list order, a product code
            // with its scheme, a batch and an optional national number, plus the caller's
            // reference. An empty NumeroSeries gives an empty Packs array; a null list throws at
            // the foreach.
            List<v4_wsBulk.RequestPack_Type> packList = new List<v4_wsBulk.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                // Each serial becomes its own pack object, so duplicates in NumeroSeries are sent
                // twice rather than merged.
                v4_wsBulk.RequestPack_Type pack = new v4_wsBulk.RequestPack_Type();
                pack.sn = NumeroSerie;
                packList.Add(pack);
            }
            //movido para o fim, para edição posterior sem recriar tudo
            v4_wsBulk.RequestPack_Type[] Packs = packList.ToArray();

            v4_wsBulk.ProductIdentifier_Type ProductCode = new v4_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // The match is ordinal and case-sensitive, so "gtin", "" or any other text selects
            // PPN. A null TipoCodigo throws here.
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
            // All five body builders in this file pass the expiry through CheckDataValidade, so a
            // change there affects every version and both operations.
            Batch.ExpDate = CheckDataValidade(DataValidade);
            v4_wsBulk.RequestProduct_Type Product = new v4_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;
            // The national number is sent only when it is non-blank after trimming, but the
            // untrimmed value is what gets stored, so " 123 " goes out with its spaces. A null
            // NumeroNacional throws here.
            if (!NumeroNacional.Trim().Length.Equals(0))
                Product.NHRN = NumeroNacional;

            v4_wsBulk.RequestUndoBulkData_Type RequestBody = new v4_wsBulk.RequestUndoBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;
            // Only the undo bodies carry RefClientTrxId; the G185 bodies built further down have
            // no such field set.
            RequestBody.RefClientTrxId = RefIdentifica;


            return RequestBody;
        }

        // v5
        private v5_wsBulk.RequestUndoBulkData_Type v5_SetBulkLockUndoRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade
                                                                                , List<string> NumeroSeries, string RefIdentifica
                                                                                , string NumeroNacional)
        {
            // Same steps and rules as the v4 undo builder, using the v5 generated types.
            List<v5_wsBulk.RequestPack_Type> packList = new List<v5_wsBulk.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                v5_wsBulk.RequestPack_Type pack = new v5_wsBulk.RequestPack_Type();
                pack.sn = NumeroSerie;
                packList.Add(pack);
            }
            // Movido para o fim, para edição posterior sem recriar tudo
            v5_wsBulk.RequestPack_Type[] Packs = packList.ToArray();

            v5_wsBulk.ProductIdentifier_Type ProductCode
                = new v5_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // As in v4, anything other than the exact text "GTIN" is sent as PPN.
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
            // Whitespace-only national numbers are dropped; other values are kept untrimmed.
            if (!NumeroNacional.Trim().Length.Equals(0))
                Product.NHRN = NumeroNacional;

            v5_wsBulk.RequestUndoBulkData_Type RequestBody = new v5_wsBulk.RequestUndoBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;
            // The reference id is copied as given, with no trimming or empty check.
            RequestBody.RefClientTrxId = RefIdentifica;

            return RequestBody;
        }

        #endregion

        #region Kits - Roubo de Embalagens
        // G185
        public OperationResult G185(string Identifica, string Produto, string TipoCodigo, string Lote
                                  , string DataValidade, List<string> NumeroSeries
                                  , string NumeroNacional)
        {
            // Runs before the version is checked, so it happens even when no request is sent.
            InitBulkClient();
            OperationResult result = new OperationResult();
            // Identifica is set first so it is on every result, including exceptions and
            // unsupported versions.
            result.Identifica = Identifica;

            // Only versions 3, 4 and 5 send anything. Any other value returns result with just
            // Identifica set, and RetOk left at its default.
            if (mMVOVersao == 3)
            {
                v3_wsBulk.G185Request req = new v3_wsBulk.G185Request();

                // The header comes back as Object and is cast to the version's header type below.
                // The cast and the body build sit outside the try, so an exception from either,
                // such as a null TipoCodigo, leaves G185 instead of becoming ex_Error.
                Object ReqHeader = v3_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // The v3 body takes no national number, so NumeroNacional is ignored for version
                // 3.
                var ReqBody = v3_SetBulkStolenRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries);

                req.Header = (v3_wsBulk.RequestHeaderData_Type)ReqHeader;
                req.Body = ReqBody;

                v3_wsBulk.G185Response res = null;

                try
                {
                    // A single synchronous call; G185 never retries.
                    res = v3_wsBulkClient.G185BulkStolen(req);
                    // Notifications are saved before any return field is read. If this throws, the
                    // catch records ex_Error and IdentificaRet stays unset.
                    SaveNotifications(res.Header, Identifica);

                    // IdentificaRet holds the server's transaction id. The v3 G188 body sends its
                    // reference in a RefNMVSTrxId field, the same kind of id read here.
                    result.IdentificaRet = res.Header.Transaction.NMVSTrxId;
                    result.RetCode = res.Body.ReturnCode.code.ToString();
                    result.RetMsg = res.Body.ReturnCode.desc;
                    // RetOk is decided from the enum code, not from the RetCode string set above.
                    result.RetOk = Bulk_CheckReturnOK(res.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    // On failure RetOk is never assigned, so it keeps the default, and any fields
                    // already set from the reply stay as they were.
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 4)
            {
                v4_wsBulk.G185Request req = new v4_wsBulk.G185Request();

                // Same header call as v3, but cast to the v4 header type, so the v4 helper must be
                // used with the v4 request.
                Object ReqHeader = v4_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                // From v4 on, the national number is passed through and sent when non-blank.
                var ReqBody = v4_SetBulkStolenRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);

                req.Header = (v4_wsBulk.RequestHeaderData_Type)ReqHeader;
                req.Body = ReqBody;

                v4_wsBulk.G185Response res = null;

                try
                {
                    // Synchronous v4 call; fields below are filled only if it returns.
                    res = v4_wsBulkClient.G185BulkStolen(req);
                    SaveNotifications(res.Header, Identifica);

                    result.IdentificaRet = res.Header.Transaction.NMVSTrxId;
                    result.RetCode = res.Body.ReturnCode.code.ToString();
                    result.RetMsg = res.Body.ReturnCode.desc;

                    // RetOk comes from Bulk_CheckReturnOK, the same check used for every version
                    // and operation in this file.
                    result.RetOk = Bulk_CheckReturnOK(res.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    // Any exception from the call, the notification save or the field reads lands
                    // here.
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }
            else if (mMVOVersao == 5)
            {
                v5_wsBulk.G185Request req = new v5_wsBulk.G185Request();

                // The v5 header helper; same arguments as v3 and v4.
                Object ReqHeader = v5_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                var ReqBody = v5_SetBulkStolenRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);

                req.Header = (v5_wsBulk.RequestHeaderData_Type)ReqHeader;
                req.Body = ReqBody;

                v5_wsBulk.G185Response res = null;

                try
                {
                    // Synchronous v5 call; a thrown exception skips the sub-code step too.
                    res = v5_wsBulkClient.G185BulkStolen(req);
                    SaveNotifications(res.Header, Identifica);

                    result.IdentificaRet = res.Header.Transaction.NMVSTrxId;
                    result.RetCode = res.Body.ReturnCode.code.ToString();
                    result.RetMsg  = res.Body.ReturnCode.desc;
                    // Only v5 replies carry sub_code and sub_desc. AppendSubCode returns the
                    // object, and it is reassigned to result.
                    result = AppendSubCode(result, res.Body.ReturnCode.sub_code, res.Body.ReturnCode.sub_desc);

                    // RetOk is set after the reassignment so it lands on the object returned by
                    // AppendSubCode.
                    result.RetOk = Bulk_CheckReturnOK(res.Body.ReturnCode.code);
                }
                catch (Exception ex)
                {
                    result.RetCode = "ex_Error";
                    result.RetMsg = ex.Message;
                }
            }

            // The same object is returned whether the call succeeded, failed, or was never made.
            return result;
        }

        // G185
        private v3_wsBulk.RequestBulkData_Type v3_SetBulkStolenRequestBody(string Produto, string TipoCodigo, string Lote
                                                                         , string DataValidade, List<string> NumeroSeries)
        {
            // Builds the v3 G185 body: packs from the serial list and a product with code and
            // batch. Unlike v4 and v5 there is no national number, and no body in this operation
            // sets a client reference.
            List<v3_wsBulk.RequestPack_Type> packList = new List<v3_wsBulk.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                v3_wsBulk.RequestPack_Type pack = new v3_wsBulk.RequestPack_Type();
                pack.sn = NumeroSerie;
                packList.Add(pack);
            }
            //movido para o fim, para edição posterior sem recriar tudo
            v3_wsBulk.RequestPack_Type[] Packs = packList.ToArray();

            v3_wsBulk.ProductIdentifier_Type ProductCode = new v3_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            if (TipoCodigo.Equals("GTIN"))
            {
                // The v3 enum is spelled CatalogProductScheme_Type, while v4 and v5 use
                // CatalogProductSchema_Type, so the versions cannot share this code.
                ProductCode.scheme = v3_wsBulk.CatalogProductScheme_Type.GTIN;
            }
            else
            {
                ProductCode.scheme = v3_wsBulk.CatalogProductScheme_Type.PPN;
            }
            v3_wsBulk.BaseBatch_Type Batch = new v3_wsBulk.BaseBatch_Type();
            Batch.Id = Lote;
            // Same expiry helper as every other builder here.
            Batch.ExpDate = CheckDataValidade(DataValidade);
            v3_wsBulk.RequestProduct_Type Product = new v3_wsBulk.RequestProduct_Type();
            Product.ProductCode = ProductCode;
            Product.Batch = Batch;

            // G185 uses RequestBulkData_Type, a different type from the RequestUndoBulkData_Type
            // built by the undo methods.
            v3_wsBulk.RequestBulkData_Type RequestBody = new v3_wsBulk.RequestBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;

            return RequestBody;
        }

        // v4
        private v4_wsBulk.RequestBulkData_Type v4_SetBulkStolenRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade
                                                                         , List<string> NumeroSeries, string NumeroNacional)
        {
            // The v4 G185 body: the v3 steps plus the optional national number.
            List<v4_wsBulk.RequestPack_Type> packList = new List<v4_wsBulk.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                v4_wsBulk.RequestPack_Type pack = new v4_wsBulk.RequestPack_Type();
                pack.sn = NumeroSerie;
                packList.Add(pack);
            }
            //movido para o fim, para edição posterior sem recriar tudo
            v4_wsBulk.RequestPack_Type[] Packs = packList.ToArray();

            v4_wsBulk.ProductIdentifier_Type ProductCode = new v4_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // Non-"GTIN" values, including lower case, fall back to PPN.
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
            // Blank or whitespace-only numbers leave NHRN unset; a null string throws.
            if (!NumeroNacional.Trim().Length.Equals(0))
                Product.NHRN = NumeroNacional;

            // No RefClientTrxId is set here, unlike the undo body of the same version.
            v4_wsBulk.RequestBulkData_Type RequestBody = new v4_wsBulk.RequestBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;

            return RequestBody;
        }

        // v5
        private v5_wsBulk.RequestBulkData_Type v5_SetBulkStolenRequestBody(string Produto, string TipoCodigo, string Lote, string DataValidade
                                                                          , List<string> NumeroSeries, string NumeroNacional)
        {
            // The v5 G185 body, step for step the same as v4 with v5 types.
            List<v5_wsBulk.RequestPack_Type> packList = new List<v5_wsBulk.RequestPack_Type>();
            foreach (string NumeroSerie in NumeroSeries)
            {
                v5_wsBulk.RequestPack_Type pack = new v5_wsBulk.RequestPack_Type();
                pack.sn = NumeroSerie;
                packList.Add(pack);
            }
            // movido para o fim, para edição posterior sem recriar tudo
            v5_wsBulk.RequestPack_Type[] Packs = packList.ToArray();

            v5_wsBulk.ProductIdentifier_Type ProductCode
                = new v5_wsBulk.ProductIdentifier_Type();
            ProductCode.Value = Produto;
            // Same ordinal "GTIN" test as the other builders.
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
            // Same non-blank rule for the national number as v4.
            if (!NumeroNacional.Trim().Length.Equals(0))
                Product.NHRN = NumeroNacional;

            v5_wsBulk.RequestBulkData_Type RequestBody = new v5_wsBulk.RequestBulkData_Type();
            RequestBody.Packs = Packs;
            RequestBody.Product = Product;

            return RequestBody;
        }

        #endregion

        #region Kits - Resultado de Transação
        // G188
        public OperationResult G188(string Identifica, string RefIdentifica)
        {
            // The ping runs once with a new GUID before polling and its outcome is not read, so a
            // failed ping does not stop G188 unless it throws.
            PingBulk(Guid.NewGuid().ToString());

            // The two-hour limits measure from this moment, so they include every call and every
            // sleep, not just the waits.
            DateTime startTime = DateTime.Now;
            // sleepSeconds is shared by the pending and invalid-reply paths and keeps its value
            // across passes, so one path's doubling changes the next wait of the other.
            int sleepSeconds = 30;

            // Counts v5 pending replies; the v3 and v4 branches never read or change it.
            int loop = 1;

            OperationResult result;

            // The loop only ends at the break closing each version branch or the
            // unsupported-version break; every continue sends a fresh request.
            do
            {
                // A new result each pass drops codes and messages read from a pending or invalid
                // reply before the next try.
                result = new OperationResult();
                result.Identifica = Identifica;

                TimeSpan ts;
                if (mMVOVersao == 3)
                {
                    v3_wsBulk.G188Request req = new v3_wsBulk.G188Request();

                    // A new header is built on each pass, always with the same Identifica.
                    Object ReqHeader = v3_Header.SetHeaderRequest("wsBulk", Identifica,false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                    // The body only carries the reference of the transaction being asked about.
                    var ReqBody = v3_SetBulkPackResultRequestBody(RefIdentifica);

                    req.Header = (v3_wsBulk.RequestHeaderData_Type)ReqHeader;
                    req.Body = ReqBody;

                    v3_wsBulk.G188Response res = null;

                    try
                    {
                        // Unlike G185, the reply's notifications are not saved here.
                        res = v3_wsBulkClient.G188RequestBulkPackResult(req);

                        result.IdentificaRet = res.Header.Transaction.NMVSTrxId;
                        result.RetCode = res.Body.ReturnCode.code.ToString();
                        result.RetMsg = res.Body.ReturnCode.desc;
                        result.RetOk = Bulk_CheckReturnOK(res.Body.ReturnCode.code);

                        // NMVS_FE_TX_02 is the still-pending code. On that reply the loop sleeps
                        // and asks again, building a fresh result each time. Only the last reply's
                        // values are returned.
                        if (res.Body.ReturnCode.code == v3_wsBulk.CatalogReturnCode_Type.NMVS_FE_TX_02)//Ainda não foi
                                                                                                       //concluída.<pending>
                        {
                            System.Threading.Thread.Sleep(sleepSeconds * 1000);   // não exige que o next call seja diferido no tempo
                            sleepSeconds *= 2;

                            // For a pending reply, v3 sleeps 30, 60, 120, 240... seconds, with no
                            // cap, so each wait is twice the last. Once two hours have passed
                            // since startTime, it stops retrying. It then falls through with result
                            // holding the pending code and reads whatever Items came back.
                            ts = DateTime.Now - startTime;
                            // Worked numbers: the waits add up to 30, 90, 210, 450, 930, 1890,
                            // 3810 and then 7650 seconds. 7650 is past 7200, so at most eight
                            // pending sleeps happen before the check fails, not counting call
                            // time.
                            if (ts.TotalHours <= 2)
                            {
                                continue;
                            }
                        }

                        // A reply with no Items, such as a pending one after time ran out, returns
                        // with only the top-level code and message.
                        if (res.Body.Items != null)
                        {
                            try
                            {
                                // Slot 0 must cast to a product; an empty Items array or another
                                // type there marks the reply invalid.
                                v3_wsBulk.ResponseProduct_Type kit = null;
                                v3_wsBulk.ResponseResultTransactionData_TypePacks packs = null;

                                Boolean invalid = false;
                                try { kit = (v3_wsBulk.ResponseProduct_Type)res.Body.Items[0]; } catch
                                {
                                    invalid = true;
                                }
                                // A failed cast or missing slot 1 is swallowed and leaves packs
                                // null. The packs.Pack read just below then throws, and that catch
                                // marks the reply invalid.
                                try { packs = (v3_wsBulk.ResponseResultTransactionData_TypePacks)res.Body.Items[1]; } catch { }
                                try
                                {
                                    if (packs.Pack != null)
                                    {
                                        // An empty Pack array counts as valid and simply adds no
                                        // pack results.
                                        if (packs.Pack.Length == 0)
                                        {
                                            //DO NOTHING
                                        }
                                    }
                                }
                                catch
                                {
                                    invalid = true;   // pode ser porque o array veio vazio / nulo
                                }

                                if (invalid)
                                {
                                    // Worked numbers: starting at 30, this sleeps 30 and doubles
                                    // to 60; the next pass sleeps 60 and doubles to 120, which is
                                    // reset to 30. If the pending path left 240, this sleeps 240,
                                    // doubles to 480, and is reset to 30.
                                    System.Threading.Thread.Sleep(sleepSeconds * 1000);   // não exige que o next call seja diferido no tempo
                                    sleepSeconds *= 2;
                                    if (sleepSeconds >= 80)
                                    {
                                        sleepSeconds = 30;
                                    }

                                    // Once past two hours, an invalid reply falls through to the
                                    // pack loop below. If packs is null there, it throws, and the
                                    // outer catch only writes to the event log, so result is
                                    // returned with no pack results.
                                    ts = DateTime.Now - startTime;
                                    if (ts.TotalHours <= 2)
                                    {
                                        continue;
                                    }
                                }

                                // Each server pack becomes one BulkPack, in server order.
                                if (packs.Pack != null)
                                {
                                    foreach (v3_wsBulk.ResponsePackItem_Type p in packs.Pack)
                                    {
                                        // Reasons are joined with "|": two reasons A and B give
                                        // "A|B", and a pack with no reasons gets an empty string.
                                        StringBuilder sb = new StringBuilder();
                                        if (p.Reason != null)
                                        {
                                            foreach (v3_wsBulk.CatalogStateReason_Type r in p.Reason)
                                            {
                                                if (sb.Length > 0) { sb.Append("|"); }
                                                sb.Append(r.ToString());
                                            }
                                        }
                                        MelveTro.BulkPack bp = new BulkPack();
                                        bp.packSN = p.sn;
                                        bp.packReason = sb.ToString();
                                        bp.packState = p.state.ToString();
                                        // A pack whose ReturnCode is null throws here. The catch
                                        // below ends the loop, so packs already added stay in the
                                        // result and later ones are lost.
                                        bp.packReturnCode = p.ReturnCode.code.ToString();
                                        bp.packReturnDesc = p.ReturnCode.desc;

                                        result.BulkPackResults.Add(bp);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors while reading packs are only logged. The result keeps the
                                // server code and message already set, so RetOk can be true with a
                                // partial pack list.
                                CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey,
                                    "G188", "G188_Response", System.Diagnostics.EventLogEntryType.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in the call or in reading the reply header ends polling,
                        // because the break follows.
                        result.RetCode = "ex_Error";
                        result.RetMsg = ex.Message;
                    }
                    // Reached after a usable reply, a timeout, or an exception; every retry leaves
                    // by continue before this.
                    break;
                }
                else if (mMVOVersao == 4)
                {
                    // The v4 branch repeats the v3 logic with v4 types, including the doubling
                    // wait and the two-hour limit.
                    v4_wsBulk.G188Request req = new v4_wsBulk.G188Request();

                    Object ReqHeader = v4_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                    // Same single-field body as v3, built with the v4 builder.
                    var ReqBody = v4_SetBulkPackResultRequestBody(RefIdentifica);

                    req.Header = (v4_wsBulk.RequestHeaderData_Type)ReqHeader;
                    req.Body = ReqBody;

                    v4_wsBulk.G188Response res = null;

                    try
                    {
                        // As in v3, notifications from this reply are not saved.
                        res = v4_wsBulkClient.G188RequestBulkPackResult(req);

                        result.IdentificaRet = res.Header.Transaction.NMVSTrxId;
                        result.RetCode = res.Body.ReturnCode.code.ToString();
                        result.RetMsg = res.Body.ReturnCode.desc;
                        result.RetOk = Bulk_CheckReturnOK(res.Body.ReturnCode.code);

                        // Same pending rule as v3: sleep, double, and ask again while within two
                        // hours.
                        if (res.Body.ReturnCode.code == v4_wsBulk.CatalogReturnCode_Type.NMVS_FE_TX_02)//Ainda não foi concluída.<pending>
                        {
                            System.Threading.Thread.Sleep(sleepSeconds * 1000);   // não exige que o next call seja diferido no tempo
                            sleepSeconds *= 2;

                            ts = DateTime.Now - startTime;
                            // Same worked limit as v3: about eight pending sleeps before this
                            // check fails.
                            if (ts.TotalHours <= 2)
                            {
                                continue;
                            }
                        }

                        if (res.Body.Items != null)
                        {
                            try
                            {
                                v4_wsBulk.ResponseProduct_Type kit = null;
                                v4_wsBulk.ResponseResultTransactionData_TypePacks packs = null;

                                Boolean invalid = false;
                                // Slot 0 must be a product, else the reply is invalid and asked
                                // for again.
                                try { kit = (v4_wsBulk.ResponseProduct_Type)res.Body.Items[0]; } catch
                                {
                                    invalid = true;
                                }
                                // A missing slot 1 leaves packs null, and the null read just below
                                // marks the reply invalid.
                                try { packs = (v4_wsBulk.ResponseResultTransactionData_TypePacks)res.Body.Items[1]; } catch { }
                                try
                                {
                                    if (packs.Pack != null)
                                    {
                                        if (packs.Pack.Length == 0)
                                        {
                                            //DO NOTHING
                                        }
                                    }
                                }
                                catch
                                {
                                    invalid = true;   // pode ser porque o array veio vazio / nulo
                                }

                                if (invalid)
                                {
                                    // Same 30 and 60 second alternation as in v3 once the reset to
                                    // 30 applies.
                                    System.Threading.Thread.Sleep(sleepSeconds * 1000);   // não exige que o next call seja diferido no tempo
                                    sleepSeconds *= 2;
                                    if (sleepSeconds >= 80)
                                    {
                                        sleepSeconds = 30;
                                    }

                                    ts = DateTime.Now - startTime;
                                    if (ts.TotalHours <= 2)
                                    {
                                        continue;
                                    }
                                }

                                // A null Pack array is treated as a valid reply with no packs.
                                if (packs.Pack != null)
                                {
                                    foreach (v4_wsBulk.ResponsePackItem_Type p in packs.Pack)
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        if (p.Reason != null)
                                        {
                                            foreach (v4_wsBulk.CatalogStateReason_Type r in p.Reason)
                                            {
                                                // The separator goes before every reason but the
                                                // first.
                                                if (sb.Length > 0) { sb.Append("|"); }
                                                sb.Append(r.ToString());
                                            }
                                        }
                                        MelveTro.BulkPack bp = new BulkPack();
                                        bp.packSN = p.sn;
                                        bp.packReason = sb.ToString();
                                        bp.packState = p.state.ToString();
                                        bp.packReturnCode = p.ReturnCode.code.ToString();
                                        bp.packReturnDesc = p.ReturnCode.desc;

                                        // A failure on a later pack keeps the packs already added
                                        // here.
                                        result.BulkPackResults.Add(bp);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Logged only; the result keeps the top-level codes from the
                                // reply.
                                CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey,
                                    "G188", "G188_Response", System.Diagnostics.EventLogEntryType.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The call or header read failed; the break below ends polling.
                        result.RetCode = "ex_Error";
                        result.RetMsg = ex.Message;
                    }
                    // Leaves the loop for v4; a retry would have left by continue before this.
                    break;
                }
                else if (mMVOVersao == 5)
                {
                    // The v5 branch differs from v3 and v4 in its pending schedule and in adding
                    // sub-codes.
                    v5_wsBulk.G188Request req = new v5_wsBulk.G188Request();

                    // Built afresh on each pass, like the other versions.
                    Object ReqHeader = v5_Header.SetHeaderRequest("wsBulk", Identifica, false, mMVOClientLoginID, mMVOUserID, mMVOPassword, "");
                    var ReqBody = v5_SetBulkPackResultRequestBody(RefIdentifica);

                    req.Header = (v5_wsBulk.RequestHeaderData_Type)ReqHeader;
                    req.Body = ReqBody;

                    v5_wsBulk.G188Response res = null;

                    try
                    {
                        // The v5 reply is read without saving notifications, as in the other G188
                        // branches.
                        res = v5_wsBulkClient.G188RequestBulkPackResult(req);

                        result.IdentificaRet = res.Header.Transaction.NMVSTrxId;
                        result.RetCode = res.Body.ReturnCode.code.ToString();
                        result.RetMsg  = res.Body.ReturnCode.desc;
                        // Sub-codes are added to the new result of each pass, so only the last
                        // reply's sub-codes are returned.
                        result = AppendSubCode(result, res.Body.ReturnCode.sub_code, res.Body.ReturnCode.sub_desc);
                        result.RetOk   = Bulk_CheckReturnOK(res.Body.ReturnCode.code);

                        // Worked numbers: pending replies 1 to 7 wait 30 s, 2 min, 10 min, 1 h, 6
                        // h, 24 h and 48 h, adding up to 79 h 12 min 30 s. The eighth pending
                        // reply gets the 1 ms entry and is not retried, so at most eight requests
                        // are made while the reply stays pending.
                        if (res.Body.ReturnCode.code == v5_wsBulk.CatalogReturnCode_Type.NMVS_FE_TX_02)//Ainda não foi concluída.<pending>
                        {
                            #region sleepSeconds
                            TimeSpan tsleep;

                            //Controle de espera
                            //30 segundos
                            if (loop == 1)
                            {
                                tsleep = new TimeSpan(0, 0, 30);
                                // Each wait is recorded as an Information entry, with its length
                                // carried as the message of a new Exception.
                                CyriVia.MainMod.WriteEventLog(new Exception("30 segundos")
                                                                , StaticMembers.eventLogKey,
                                            "G188", "G188_Response", System.Diagnostics.EventLogEntryType.Information);
                            }
                            //2 minutos
                            else if (loop == 2)
                            {
                                tsleep = new TimeSpan(0, 2, 0);
                                CyriVia.MainMod.WriteEventLog(new Exception("2 minutos"),
                                                                  StaticMembers.eventLogKey,
                                            "G188", "G188_Response", System.Diagnostics.EventLogEntryType.Information);
                            }
                            //10 minutos
                            else if (loop == 3)
                            {
                                tsleep = new TimeSpan(0, 10, 0);
                                CyriVia.MainMod.WriteEventLog(new Exception("10 minutos"), StaticMembers.eventLogKey,
                                            "G188", "G188_Response", System.Diagnostics.EventLogEntryType.Information);
                            }
                            //1 hora
                            else if (loop == 4)
                            {
                                tsleep = new TimeSpan(1, 0, 0);
                                CyriVia.MainMod.WriteEventLog(new Exception("1 hora"),
                                                                    StaticMembers.eventLogKey,
                                            "G188", "G188_Response", System.Diagnostics.EventLogEntryType.Information);
                            }
                            //6 horas
                            else if (loop == 5)
                            {
                                tsleep = new TimeSpan(6, 0, 0);
                                CyriVia.MainMod.WriteEventLog(new Exception("6 horas"),
                                                                    StaticMembers.eventLogKey,
                                            "G188", "G188_Response", System.Diagnostics.EventLogEntryType.Information);
                            }
                            //24 horas
                            else if (loop == 6)
                            {
                                tsleep = new TimeSpan(24, 0, 0);
                                CyriVia.MainMod.WriteEventLog(new Exception("24 horas"),
                                                                    StaticMembers.eventLogKey,
                                            "G188", "G188_Response", System.Diagnostics.EventLogEntryType.Information);
                            }
                            //48 horas
                            else if (loop == 7)
                            {
                                tsleep = new TimeSpan(48, 0, 0);
                                CyriVia.MainMod.WriteEventLog(new Exception("48 horas")
                                                                    , StaticMembers.eventLogKey,
                                            "G188", "G188_Response", System.Diagnostics.EventLogEntryType.Information);
                            }
                            else
                            {
                                // A 1 ms span has TotalSeconds 0.001, which the cast below
                                // truncates to 0, so no sleep and no continue follow.
                                tsleep = new TimeSpan(0,0,0,0,1);
                            }

                            // Incremented only on pending replies, so invalid-reply retries do not
                            // move the schedule forward.
                            loop++;
                            #endregion

                            // The int cast drops fractions; only whole seconds of at least 1 lead
                            // to a sleep and a retry.
                            if ((int)tsleep.TotalSeconds > 0)
                            {
                                try
                                {
                                    // The longest wait is 172,800 seconds, or 172,800,000 ms,
                                    // which still fits in an int.
                                    System.Threading.Thread.Sleep((int)tsleep.TotalSeconds * 1000);   // não exige que o next call seja diferido no tempo
                                    continue;
                                }
                                catch (Exception ex)
                                {
                                    // If the sleep throws, the error is logged and there is no
                                    // continue, so the current pending reply is handled as final.
                                    CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey,
                                            "G188", "G188_Response", System.Diagnostics.EventLogEntryType.Error);
                                }
                            }
                        }

                        // After the schedule ends, a pending reply still reaches this point and
                        // returns whatever Items it has.
                        if (res.Body.Items != null)
                        {
                            try
                            {
                                // Slot 0 must be a product; an empty or wrongly typed slot marks
                                // the reply invalid.
                                v5_wsBulk.ResponseProduct_Type kit = null;
                                v5_wsBulk.ResponseResultTransactionData_TypePacks packs = null;

                                Boolean invalid = false;
                                try { kit = (v5_wsBulk.ResponseProduct_Type)res.Body.Items[0]; } catch
                                {
                                    invalid = true;
                                }
                                // Failures are swallowed here; the explicit null check below turns
                                // a missing slot 1 into an invalid reply.
                                try { packs = (v5_wsBulk.ResponseResultTransactionData_TypePacks)res.Body.Items[1]; } catch { }
                                try
                                {
                                    // As in v3 and v4, a missing slot 1 marks the reply invalid,
                                    // so it is asked for again.
                                    if (packs == null)
                                        invalid = true;
                                    else if (packs.Pack != null)
                                        {
                                            // An empty array is accepted and adds no pack results.
                                            if (packs.Pack.Length == 0)
                                            {
                                                //DO NOTHING
                                            }
                                        }
                                }
                                catch
                                {
                                    invalid = true;   // pode ser porque o array veio vazio / nulo
                                }

                                if (invalid)
                                {
                                    // This path still uses the doubling sleepSeconds and the
                                    // two-hour limit from startTime, not the v5 loop schedule.
                                    // Because the v5 pending waits can already exceed two hours, an
                                    // invalid reply after them is not retried.
                                    System.Threading.Thread.Sleep(sleepSeconds * 1000);   // não exige que o next call seja diferido no tempo
                                    // The doubling continues from whatever value earlier passes
                                    // left.
                                    sleepSeconds *= 2;
                                    if (sleepSeconds >= 80)
                                    {
                                        sleepSeconds = 30;
                                    }

                                    ts = DateTime.Now - startTime;
                                    if (ts.TotalHours <= 2)
                                    {
                                        continue;
                                    }
                                }

                                // For an invalid reply past the time limit, packs may be null
                                // here; the throw is caught and logged below, and the result is
                                // returned with no packs.
                                if (packs.Pack != null)
                                {
                                    foreach (v5_wsBulk.ResponsePackItem_Type p in packs.Pack)
                                    {
                                        // Reasons for this pack are joined with "|", or left empty
                                        // when there are none.
                                        StringBuilder sb = new StringBuilder();
                                        if (p.Reason != null)
                                        {
                                            foreach (v5_wsBulk.CatalogStateReason_Type r in p.Reason)
                                            {
                                                if (sb.Length > 0) { sb.Append("|"); }
                                                sb.Append(r.ToString());
                                            }
                                        }
                                        MelveTro.BulkPack bp = new BulkPack();
                                        bp.packSN = p.sn;
                                        bp.packReason = sb.ToString();
                                        bp.packState = p.state.ToString();
                                        bp.packReturnCode = p.ReturnCode.code.ToString();
                                        bp.packReturnDesc = p.ReturnCode.desc;

                                        // One entry per server pack, added in server order.
                                        result.BulkPackResults.Add(bp);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Logged only, so the result keeps the reply codes, the sub-codes
                                // and any packs already added.
                                CyriVia.MainMod.WriteEventLog(ex, StaticMembers.eventLogKey,
                                    "G188", "G188_Response", System.Diagnostics.EventLogEntryType.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the call or header read ends v5 polling.
                        result.RetCode = "ex_Error";
                        result.RetMsg = ex.Message;
                    }
                    // Leaves the loop for v5; retries left earlier by continue.
                    break;
                }
                else
                {
                    // Any version other than 3, 4 or 5 sends nothing and returns a result with only
                    // Identifica set.
                    break;
                }

            }
            while (true);

            // Returns the object from the last pass only, which for a timeout can still carry the
            // pending code.
            return result;
        }

        //-----------------------------------------------------------------------------------------------------------------

        // G188
        private v3_wsBulk.I6_ResultTransactionData_Type v3_SetBulkPackResultRequestBody(string refIdentifica)
        {
            // The v3 result query sends only the reference of the earlier transaction, as
            // RefNMVSTrxId; Identifica travels in the header instead.
            v3_wsBulk.I6_ResultTransactionData_Type request = new v3_wsBulk.I6_ResultTransactionData_Type();
            request.RefNMVSTrxId = refIdentifica;
            return request;
        }
        #endregion

    }
}
