/*
 * Sends bulk requests for sets of pack serial numbers to the wsBulk service and converts each
 * reply into an OperationResult. G167, G175 and G177 share one pattern: they call InitBulkClient,
 * choose the version 3, 4 or 5 branch from mMVOVersao, and build a header and a body in that
 * version's namespace. They then call the matching client, save notifications and copy the return
 * code into the result. Each private builder turns the flat string arguments into a product, a
 * batch and a pack array. The version 4 and 5 bodies also carry NumeroNacional when it is not
 * blank, and version 5 replies add a sub-code to the result.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;


using MelveTro.v3_wsBulk;
using MelveTro.v4_wsBulk;
using MelveTro.v5_wsBulk;

namespace MelveTro {
	public partial class cEmpresa {
	
		#region Bulk_G167	
		/// <summary>
		/// Reverses an earlier free-sample bulk request for the listed serials. RefIdentifica goes
		/// into the body as RefClientTrxId, and Identifica is used for the header and for saving
		/// notifications. If mMVOVersao is not 3, 4 or 5, no branch runs and the result comes back
		/// holding only Identifica.
		/// </summary>
		public OperationResult G167(
		    	string Identifica,
				string Produto, string TipoCodigo,
				string Lote, string DataValidade,
				List<string> NumeroSeries,
				string RefIdentifica, string NumeroNacional
				) {

			// Must run before any branch, because each branch calls one of the v3/v4/v5 wsBulk
			// client fields directly.
			InitBulkClient();

			OperationResult result = new OperationResult();
			// Set before the version checks, so the caller can match the result to its request
			// even when no call is made or the call throws.
			result.Identifica =  Identifica;

			// The three checks are separate ifs, not else-ifs, so the branch that runs is
			// whichever one equals mMVOVersao.
			if (this.mMVOVersao == 3) {
	
				var request = new v3_wsBulk.G167Request();
	
				// The header and the body are built outside the try. An exception here, such as a
				// null NumeroSeries or TipoCodigo, goes to the caller instead of becoming an
				// "ex_Error" result.
				object header   = v3_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
				// The version 3 body has no NHRN field, so NumeroNacional is ignored on this path.
				var RequestContent = v3_SetBulkFreeSampleUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica);
	
				// SetHeaderRequest returns object. The cast must name the same version namespace
				// as the request, or it throws outside the try.
				request.Header = (v3_wsBulk.RequestHeaderData_Type)header;
				request.Body   = RequestContent;
	
				v3_wsBulk.G167Response response = null;
				
				try {
					response = v3_wsBulkClient.G167BulkUndoFreeSample(request);

					// Notifications are saved from the reply header before any body field is read,
					// so they are kept even if reading the body throws later.
					this.SaveNotifications(response.Header, Identifica);

					result.IdentificaRet =  response.Header.Transaction.NMVSTrxId;

					// The numeric code is stored as text. Bulk_CheckReturnOK is given the raw code
					// to decide RetOk.
					result.RetCode = response.Body.ReturnCode.code.ToString();
					result.RetMsg  = response.Body.ReturnCode.desc;
					result.RetOk   = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
	
				} catch (Exception ex) {
					// Any failure in the call or while reading the reply lands here, including a
					// null Header or Body. RetOk is not set on this path, and IdentificaRet keeps
					// whatever was assigned before the failure.
					result.RetCode  = "ex_Error";
					result.RetMsg   = ex.Message;
				}
			}

			// Same as the version 3 branch except that NumeroNacional is passed to the body
			// builder.
			if (this.mMVOVersao == 4) {
	
				var request = new v4_wsBulk.G167Request();
	
				object header   = v4_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
				var RequestContent = v4_SetBulkFreeSampleUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica, NumeroNacional);
	
				request.Header = (v4_wsBulk.RequestHeaderData_Type)header;
				request.Body   = RequestContent;
	
				v4_wsBulk.G167Response response = null;
				
				try {
					response = v4_wsBulkClient.G167BulkUndoFreeSample(request);
	
					this.SaveNotifications(response.Header, Identifica);

					result.IdentificaRet =  response.Header.Transaction.NMVSTrxId;

					result.RetCode = response.Body.ReturnCode.code.ToString();
					result.RetMsg  = response.Body.ReturnCode.desc;
					result.RetOk   = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
	
				} catch (Exception ex) {
					result.RetCode  = "ex_Error";
					result.RetMsg   = ex.Message;
				}
			}

			// Version 5 replies also carry sub_code and sub_desc, which only this branch reads.
			if (this.mMVOVersao == 5) {
	
				var request = new v5_wsBulk.G167Request();
	
				object header   = v5_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
				var RequestContent = v5_SetBulkFreeSampleUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica, NumeroNacional);
	
				request.Header = (v5_wsBulk.RequestHeaderData_Type)header;
				request.Body   = RequestContent;
	
				v5_wsBulk.G167Response response = null;
				
				try {
					response = v5_wsBulkClient.G167BulkUndoFreeSample(request);
	
					this.SaveNotifications(response.Header, Identifica);

					result.IdentificaRet =  response.Header.Transaction.NMVSTrxId;

					result.RetCode = response.Body.ReturnCode.code.ToString();
					result.RetMsg  = response.Body.ReturnCode.desc;
					
					// AppendSubCode returns the result and it is reassigned here. RetOk is set
					// afterwards, so it ends up on the object that is returned.
					result = this.AppendSubCode( result ,response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
					
					result.RetOk   = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
	
				} catch (Exception ex) {
					result.RetCode  = "ex_Error";
					result.RetMsg   = ex.Message;
				}
			}

			// The result is returned whether or not a call was made. RetCode "ex_Error" marks an
			// exception, not a service reply.
			return result;

		}
	
	
		/// <summary>
		/// Builds the version 3 undo body from strings: one pack per serial, a product code with
		/// its scheme, and a batch with lot and expiry. The reference goes into RefClientTrxId.
		/// </summary>
		private v3_wsBulk.RequestUndoBulkData_Type v3_SetBulkFreeSampleUndoRequestBody(
			string Produto, string TipoCodigo,
			string Lote, string DataValidade,
			List<string> NumeroSeries,
			string RefIdentifica
			) {

			List<v3_wsBulk.RequestPack_Type> packList = new List<v3_wsBulk.RequestPack_Type>();
			// Serials are copied in list order without checks. For example, ["A1","B2"] gives
			// Packs[0].sn = "A1" and Packs[1].sn = "B2". An empty list gives an empty array, and a
			// null list throws here.
			foreach ( string Serial in NumeroSeries ) {
				var pack = new v3_wsBulk.RequestPack_Type();
				pack.sn = Serial;
				packList.Add(pack);
			}
			v3_wsBulk.RequestPack_Type[] packs = packList.ToArray();

			var code = new v3_wsBulk.ProductIdentifier_Type();
			code.Value = Produto;
			// The match is exact and case-sensitive. Only "GTIN" selects GTIN, and anything else,
			// such as "gtin" or "", becomes PPN. A null TipoCodigo throws.
			if ( TipoCodigo.Equals("GTIN") ) { 
				code.scheme = v3_wsBulk.CatalogProductScheme_Type.GTIN;
			} else {
				code.scheme = v3_wsBulk.CatalogProductScheme_Type.PPN;
			}

			var batch = new v3_wsBulk.BaseBatch_Type(); 
			batch.Id = Lote;
			// The expiry string is passed through CheckDataValidade before it is stored in the
			// batch.
			batch.ExpDate = CheckDataValidade( DataValidade );

			var product = new v3_wsBulk.RequestProduct_Type();
			product.ProductCode = code;
			product.Batch = batch;

			var body = new v3_wsBulk.RequestUndoBulkData_Type();
			body.Packs = packs;
			body.Product = product;
			// Undo bodies differ from the lock body only by this field, which carries the
			// RefIdentifica passed to G167 or G177.
			body.RefClientTrxId = RefIdentifica;

			return body;
		}
	

		/// <summary>
		/// Same layout as the version 3 undo body, plus an optional NHRN on the product.
		/// </summary>
		private v4_wsBulk.RequestUndoBulkData_Type v4_SetBulkFreeSampleUndoRequestBody(
			string Produto, string TipoCodigo,
			string Lote, string DataValidade,
			List<string> NumeroSeries,
			string RefIdentifica, string NumeroNacional
			) {

			List<v4_wsBulk.RequestPack_Type> packList = new List<v4_wsBulk.RequestPack_Type>();
			foreach ( string Serial in NumeroSeries ) {
				var pack = new v4_wsBulk.RequestPack_Type();
				pack.sn = Serial;
				packList.Add(pack);
			}
			v4_wsBulk.RequestPack_Type[] packs = packList.ToArray();

			var code = new v4_wsBulk.ProductIdentifier_Type();
			code.Value = Produto;
			if ( TipoCodigo.Equals("GTIN") ) { 
				// Versions 4 and 5 spell the enum CatalogProductSchema_Type, while version 3 uses
				// CatalogProductScheme_Type. Code copied between versions must use the right name.
				code.scheme = v4_wsBulk.CatalogProductSchema_Type.GTIN;
			} else {
				code.scheme = v4_wsBulk.CatalogProductSchema_Type.PPN;
			}

			var batch = new v4_wsBulk.BaseBatch_Type(); 
			batch.Id = Lote;
			batch.ExpDate = CheckDataValidade( DataValidade );

			var product = new v4_wsBulk.RequestProduct_Type();
			product.ProductCode = code;
			product.Batch = batch;
			// NHRN is set only when NumeroNacional has non-space text, and it stores the untrimmed
			// value. For example, "  " leaves NHRN unset, and " 123" stores " 123". A null
			// NumeroNacional throws at Trim.
			if (NumeroNacional.Trim().Length > 0) {
			    product.NHRN = NumeroNacional;
			}

			var body = new v4_wsBulk.RequestUndoBulkData_Type();
			body.Packs = packs;
			body.Product = product;
			body.RefClientTrxId = RefIdentifica;

			return body;
		}
	

		/// <summary>
		/// Version 5 copy of the version 4 undo body. It uses the same optional NHRN rule and the
		/// same RefClientTrxId.
		/// </summary>
		private v5_wsBulk.RequestUndoBulkData_Type v5_SetBulkFreeSampleUndoRequestBody(
			string Produto, string TipoCodigo,
			string Lote, string DataValidade,
			List<string> NumeroSeries,
			string RefIdentifica, string NumeroNacional
			) {

			List<v5_wsBulk.RequestPack_Type> packList = new List<v5_wsBulk.RequestPack_Type>();
			foreach ( string Serial in NumeroSeries ) {
				var pack = new v5_wsBulk.RequestPack_Type();
				pack.sn = Serial;
				packList.Add(pack);
			}
			v5_wsBulk.RequestPack_Type[] packs = packList.ToArray();

			var code = new v5_wsBulk.ProductIdentifier_Type();
			code.Value = Produto;
			if ( TipoCodigo.Equals("GTIN") ) { 
				code.scheme = v5_wsBulk.CatalogProductSchema_Type.GTIN;
			} else {
				code.scheme = v5_wsBulk.CatalogProductSchema_Type.PPN;
			}

			var batch = new v5_wsBulk.BaseBatch_Type(); 
			batch.Id = Lote;
			batch.ExpDate = CheckDataValidade( DataValidade );

			var product = new v5_wsBulk.RequestProduct_Type();
			product.ProductCode = code;
			product.Batch = batch;
			if (NumeroNacional.Trim().Length > 0) {
			    product.NHRN = NumeroNacional;
			}

			var body = new v5_wsBulk.RequestUndoBulkData_Type();
			body.Packs = packs;
			body.Product = product;
			body.RefClientTrxId = RefIdentifica;

			return body;
		}
		#endregion

		#region Bulk_G175	
		/// <summary>
		/// Locks the listed serials of one product and batch. It takes no reference identifier,
		/// because the lock body has no RefClientTrxId. Versions 4 and 5 pass NumeroNacional, and
		/// version 3 drops it.
		/// </summary>
		public OperationResult G175(
		    	string Identifica,
				string Produto, string TipoCodigo,
				string Lote, string DataValidade,
				List<string> NumeroSeries, string NumeroNacional
				) {

			InitBulkClient();

			OperationResult result = new OperationResult();
			result.Identifica =  Identifica;

			if (this.mMVOVersao == 3) {
	
				var request = new v3_wsBulk.G175Request();
	
				object header   = v3_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
				// For version 3, only the product, batch and serials reach the body.
				var RequestContent = v3_SetBulkLockRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries);
	
				request.Header = (v3_wsBulk.RequestHeaderData_Type)header;
				request.Body   = RequestContent;
	
				v3_wsBulk.G175Response response = null;
				
				try {
					response = v3_wsBulkClient.G175BulkLocks(request);

					this.SaveNotifications(response.Header, Identifica);

					result.IdentificaRet =  response.Header.Transaction.NMVSTrxId;

					result.RetCode = response.Body.ReturnCode.code.ToString();
					result.RetMsg  = response.Body.ReturnCode.desc;
					result.RetOk   = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
	
				} catch (Exception ex) {
					result.RetCode  = "ex_Error";
					result.RetMsg   = ex.Message;
				}
			}

			if (this.mMVOVersao == 4) {
	
				var request = new v4_wsBulk.G175Request();
	
				object header   = v4_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
				var RequestContent = v4_SetBulkLockRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
	
				request.Header = (v4_wsBulk.RequestHeaderData_Type)header;
				request.Body   = RequestContent;
	
				v4_wsBulk.G175Response response = null;
				
				try {
					response = v4_wsBulkClient.G175BulkLocks(request);

					this.SaveNotifications(response.Header, Identifica);

					result.IdentificaRet =  response.Header.Transaction.NMVSTrxId;

					result.RetCode = response.Body.ReturnCode.code.ToString();
					result.RetMsg  = response.Body.ReturnCode.desc;
					result.RetOk   = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
	
				} catch (Exception ex) {
					result.RetCode  = "ex_Error";
					result.RetMsg   = ex.Message;
				}
			}

			if (this.mMVOVersao == 5) {
	
				var request = new v5_wsBulk.G175Request();
	
				object header   = v5_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
				var RequestContent = v5_SetBulkLockRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
	
				request.Header = (v5_wsBulk.RequestHeaderData_Type)header;
				request.Body   = RequestContent;
	
				v5_wsBulk.G175Response response = null;
				
				try {
					response = v5_wsBulkClient.G175BulkLocks(request);

					this.SaveNotifications(response.Header, Identifica);

					result.IdentificaRet =  response.Header.Transaction.NMVSTrxId;

					result.RetCode = response.Body.ReturnCode.code.ToString();
					result.RetMsg  = response.Body.ReturnCode.desc;
					
					// As in G167, the version 5 sub-code is merged in before RetOk is computed,
					// and the returned object replaces result.
					result = this.AppendSubCode( result ,response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
					
					result.RetOk   = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
	
				} catch (Exception ex) {
					result.RetCode  = "ex_Error";
					result.RetMsg   = ex.Message;
				}
			}

			return result;

		}
	
	
		/// <summary>
		/// Builds a RequestBulkData_Type rather than the undo type. The packs, product and batch
		/// are built as in the undo builders, but there is no reference field.
		/// </summary>
		private v3_wsBulk.RequestBulkData_Type v3_SetBulkLockRequestBody(
			string Produto, string TipoCodigo,
			string Lote, string DataValidade,
			List<string> NumeroSeries
			) {

			List<v3_wsBulk.RequestPack_Type> packList = new List<v3_wsBulk.RequestPack_Type>();
			foreach ( string Serial in NumeroSeries ) {
				var pack = new v3_wsBulk.RequestPack_Type();
				pack.sn = Serial;
				packList.Add(pack);
			}
			v3_wsBulk.RequestPack_Type[] packs = packList.ToArray();

			var code = new v3_wsBulk.ProductIdentifier_Type();
			code.Value = Produto;
			if ( TipoCodigo.Equals("GTIN") ) { 
				code.scheme = v3_wsBulk.CatalogProductScheme_Type.GTIN;
			} else {
				code.scheme = v3_wsBulk.CatalogProductScheme_Type.PPN;
			}

			var batch = new v3_wsBulk.BaseBatch_Type(); 
			batch.Id = Lote;
			batch.ExpDate = CheckDataValidade( DataValidade );

			var product = new v3_wsBulk.RequestProduct_Type();
			product.ProductCode = code;
			product.Batch = batch;

			// Packs and Product are the only body fields set.
			var body = new v3_wsBulk.RequestBulkData_Type();
			body.Packs = packs;
			body.Product = product;

			return body;
		}
	

		/// <summary>
		/// Version 4 lock body: the version 3 lock body plus the optional NHRN, which is set when
		/// NumeroNacional is not blank after trimming.
		/// </summary>
		private v4_wsBulk.RequestBulkData_Type v4_SetBulkLockRequestBody(
			string Produto, string TipoCodigo,
			string Lote, string DataValidade,
			List<string> NumeroSeries, string NumeroNacional
			) {

			List<v4_wsBulk.RequestPack_Type> packList = new List<v4_wsBulk.RequestPack_Type>();
			foreach ( string Serial in NumeroSeries ) {
				var pack = new v4_wsBulk.RequestPack_Type();
				pack.sn = Serial;
				packList.Add(pack);
			}
			v4_wsBulk.RequestPack_Type[] packs = packList.ToArray();

			var code = new v4_wsBulk.ProductIdentifier_Type();
			code.Value = Produto;
			if ( TipoCodigo.Equals("GTIN") ) { 
				code.scheme = v4_wsBulk.CatalogProductSchema_Type.GTIN;
			} else {
				code.scheme = v4_wsBulk.CatalogProductSchema_Type.PPN;
			}

			var batch = new v4_wsBulk.BaseBatch_Type(); 
			batch.Id = Lote;
			batch.ExpDate = CheckDataValidade( DataValidade );

			var product = new v4_wsBulk.RequestProduct_Type();
			product.ProductCode = code;
			product.Batch = batch;
			// A blank or all-space NumeroNacional leaves NHRN unset, and a null one throws before
			// the body is built.
			if (NumeroNacional.Trim().Length > 0) {
			    product.NHRN = NumeroNacional;
			}

			var body = new v4_wsBulk.RequestBulkData_Type();
			body.Packs = packs;
			body.Product = product;

			return body;
		}
	

		/// <summary>
		/// Version 5 lock body, built the same way as the version 4 one with the version 5 types.
		/// </summary>
		private v5_wsBulk.RequestBulkData_Type v5_SetBulkLockRequestBody(
			string Produto, string TipoCodigo,
			string Lote, string DataValidade,
			List<string> NumeroSeries, string NumeroNacional
			) {

			List<v5_wsBulk.RequestPack_Type> packList = new List<v5_wsBulk.RequestPack_Type>();
			foreach ( string Serial in NumeroSeries ) {
				var pack = new v5_wsBulk.RequestPack_Type();
				pack.sn = Serial;
				packList.Add(pack);
			}
			v5_wsBulk.RequestPack_Type[] packs = packList.ToArray();

			var code = new v5_wsBulk.ProductIdentifier_Type();
			code.Value = Produto;
			if ( TipoCodigo.Equals("GTIN") ) { 
				code.scheme = v5_wsBulk.CatalogProductSchema_Type.GTIN;
			} else {
				code.scheme = v5_wsBulk.CatalogProductSchema_Type.PPN;
			}

			var batch = new v5_wsBulk.BaseBatch_Type(); 
			batch.Id = Lote;
			batch.ExpDate = CheckDataValidade( DataValidade );

			var product = new v5_wsBulk.RequestProduct_Type();
			product.ProductCode = code;
			product.Batch = batch;
			if (NumeroNacional.Trim().Length > 0) {
			    product.NHRN = NumeroNacional;
			}

			var body = new v5_wsBulk.RequestBulkData_Type();
			body.Packs = packs;
			body.Product = product;

			return body;
		}
		#endregion

		#region Bulk_G177	
		/// <summary>
		/// Reverses an earlier lock on the listed serials. RefIdentifica goes into RefClientTrxId.
		/// The flow, error handling and version 5 sub-code handling match G167 and G175.
		/// </summary>
		public OperationResult G177(
		    	string Identifica,
				string Produto, string TipoCodigo,
				string Lote, string DataValidade,
				List<string> NumeroSeries,
				string RefIdentifica, string NumeroNacional
				) {

			InitBulkClient();

			OperationResult result = new OperationResult();
			result.Identifica =  Identifica;

			if (this.mMVOVersao == 3) {
	
				var request = new v3_wsBulk.G177Request();
	
				object header   = v3_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
				// For version 3, NumeroNacional is not passed, and RefIdentifica is the last
				// argument.
				var RequestContent = v3_SetBulkLockUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica);
	
				request.Header = (v3_wsBulk.RequestHeaderData_Type)header;
				request.Body   = RequestContent;
	
				v3_wsBulk.G177Response response = null;
				
				try {
					response = v3_wsBulkClient.G177BulkUndoLock(request);

					this.SaveNotifications(response.Header, Identifica);

					result.IdentificaRet =  response.Header.Transaction.NMVSTrxId;

					result.RetCode = response.Body.ReturnCode.code.ToString();
					result.RetMsg  = response.Body.ReturnCode.desc;
					result.RetOk   = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
	
				} catch (Exception ex) {
					result.RetCode  = "ex_Error";
					result.RetMsg   = ex.Message;
				}
			}

			if (this.mMVOVersao == 4) {
	
				var request = new v4_wsBulk.G177Request();
	
				object header   = v4_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
				var RequestContent = v4_SetBulkLockUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica, NumeroNacional);
	
				request.Header = (v4_wsBulk.RequestHeaderData_Type)header;
				request.Body   = RequestContent;
	
				v4_wsBulk.G177Response response = null;
				
				try {
					response = v4_wsBulkClient.G177BulkUndoLock(request);
	
					this.SaveNotifications(response.Header, Identifica);

					result.IdentificaRet =  response.Header.Transaction.NMVSTrxId;

					result.RetCode = response.Body.ReturnCode.code.ToString();
					result.RetMsg  = response.Body.ReturnCode.desc;
					result.RetOk   = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
	
				} catch (Exception ex) {
					result.RetCode  = "ex_Error";
					result.RetMsg   = ex.Message;
				}
			}

			if (this.mMVOVersao == 5) {
	
				var request = new v5_wsBulk.G177Request();
	
				object header   = v5_Header.SetHeaderRequest("wsBulk", Identifica, false, this.mMVOClientLoginID, this.mMVOUserID, this.mMVOPassword, "");
				var RequestContent = v5_SetBulkLockUndoRequestBody(Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, RefIdentifica, NumeroNacional);
	
				request.Header = (v5_wsBulk.RequestHeaderData_Type)header;
				request.Body   = RequestContent;
	
				v5_wsBulk.G177Response response = null;
				
				try {
					response = v5_wsBulkClient.G177BulkUndoLock(request);
	
					this.SaveNotifications(response.Header, Identifica);

					result.IdentificaRet =  response.Header.Transaction.NMVSTrxId;

					result.RetCode = response.Body.ReturnCode.code.ToString();
					result.RetMsg  = response.Body.ReturnCode.desc;
					
					// The sub-code is appended before RetOk, so the returned object carries both.
					result = this.AppendSubCode( result ,response.Body.ReturnCode.sub_code, response.Body.ReturnCode.sub_desc);
					
					result.RetOk   = Bulk_CheckReturnOK(response.Body.ReturnCode.code);
	
				} catch (Exception ex) {
					result.RetCode  = "ex_Error";
					result.RetMsg   = ex.Message;
				}
			}

			return result;

		}
	
	
		/// <summary>
		/// Version 3 lock-undo body. It has the same fields and types as the version 3 free-sample
		/// undo body, so the two requests differ only in which client method sends them.
		/// </summary>
		private v3_wsBulk.RequestUndoBulkData_Type v3_SetBulkLockUndoRequestBody(
			string Produto, string TipoCodigo,
			string Lote, string DataValidade,
			List<string> NumeroSeries,
			string RefIdentifica
			) {

			List<v3_wsBulk.RequestPack_Type> packList = new List<v3_wsBulk.RequestPack_Type>();
			foreach ( string Serial in NumeroSeries ) {
				var pack = new v3_wsBulk.RequestPack_Type();
				pack.sn = Serial;
				packList.Add(pack);
			}
			v3_wsBulk.RequestPack_Type[] packs = packList.ToArray();

			var code = new v3_wsBulk.ProductIdentifier_Type();
			code.Value = Produto;
			if ( TipoCodigo.Equals("GTIN") ) { 
				code.scheme = v3_wsBulk.CatalogProductScheme_Type.GTIN;
			} else {
				code.scheme = v3_wsBulk.CatalogProductScheme_Type.PPN;
			}

			var batch = new v3_wsBulk.BaseBatch_Type(); 
			batch.Id = Lote;
			batch.ExpDate = CheckDataValidade( DataValidade );

			var product = new v3_wsBulk.RequestProduct_Type();
			product.ProductCode = code;
			product.Batch = batch;

			var body = new v3_wsBulk.RequestUndoBulkData_Type();
			body.Packs = packs;
			body.Product = product;
			// Carries the RefIdentifica passed to G177 and is set on every call, even when that
			// value is empty.
			body.RefClientTrxId = RefIdentifica;

			return body;
		}
		#endregion
	}
}
