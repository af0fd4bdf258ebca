#pragma warning disable 1591

namespace MelveTro.v4_wsBulk {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BulkServicesClient : System.ServiceModel.ClientBase<IBulkServices>, IBulkServices {
        
        public BulkServicesClient() {
        }
        
        public BulkServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BulkServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BulkServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BulkServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PingBulkResponse IBulkServices.PingBulk(PingBulkRequest request) {
            return base.Channel.PingBulk(request);
        }
        
        public BulkPingResponse PingBulk(BulkPingRequest BulkPingRequest) {
            PingBulkRequest inValue = new PingBulkRequest();
            inValue.BulkPingRequest = BulkPingRequest;
            PingBulkResponse retVal = ((IBulkServices)(this)).PingBulk(inValue);
            return retVal.BulkPingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G115BulkVerifyResponse IBulkServices.G115BulkVerify(G115BulkVerifyRequest request) {
            return base.Channel.G115BulkVerify(request);
        }
        
        public G115Response G115BulkVerify(G115Request G115Request) {
            G115BulkVerifyRequest inValue = new G115BulkVerifyRequest();
            inValue.G115Request = G115Request;
            G115BulkVerifyResponse retVal = ((IBulkServices)(this)).G115BulkVerify(inValue);
            return retVal.G115Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G125BulkDispenseResponse IBulkServices.G125BulkDispense(G125BulkDispenseRequest request) {
            return base.Channel.G125BulkDispense(request);
        }
        
        public G125Response G125BulkDispense(G125Request G125Request) {
            G125BulkDispenseRequest inValue = new G125BulkDispenseRequest();
            inValue.G125Request = G125Request;
            G125BulkDispenseResponse retVal = ((IBulkServices)(this)).G125BulkDispense(inValue);
            return retVal.G125Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G127BulkUndoDispenseResponse IBulkServices.G127BulkUndoDispense(G127BulkUndoDispenseRequest request) {
            return base.Channel.G127BulkUndoDispense(request);
        }
        
        public G127Response G127BulkUndoDispense(G127Request G127Request) {
            G127BulkUndoDispenseRequest inValue = new G127BulkUndoDispenseRequest();
            inValue.G127Request = G127Request;
            G127BulkUndoDispenseResponse retVal = ((IBulkServices)(this)).G127BulkUndoDispense(inValue);
            return retVal.G127Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G135BulkDestroyResponse IBulkServices.G135BulkDestroy(G135BulkDestroyRequest request) {
            return base.Channel.G135BulkDestroy(request);
        }
        
        public G135Response G135BulkDestroy(G135Request G135Request) {
            G135BulkDestroyRequest inValue = new G135BulkDestroyRequest();
            inValue.G135Request = G135Request;
            G135BulkDestroyResponse retVal = ((IBulkServices)(this)).G135BulkDestroy(inValue);
            return retVal.G135Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G145BulkExportResponse IBulkServices.G145BulkExport(G145BulkExportRequest request) {
            return base.Channel.G145BulkExport(request);
        }
        
        public G145Response G145BulkExport(G145Request G145Request) {
            G145BulkExportRequest inValue = new G145BulkExportRequest();
            inValue.G145Request = G145Request;
            G145BulkExportResponse retVal = ((IBulkServices)(this)).G145BulkExport(inValue);
            return retVal.G145Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G147BulkUndoExportResponse IBulkServices.G147BulkUndoExport(G147BulkUndoExportRequest request) {
            return base.Channel.G147BulkUndoExport(request);
        }
        
        public G147Response G147BulkUndoExport(G147Request G147Request) {
            G147BulkUndoExportRequest inValue = new G147BulkUndoExportRequest();
            inValue.G147Request = G147Request;
            G147BulkUndoExportResponse retVal = ((IBulkServices)(this)).G147BulkUndoExport(inValue);
            return retVal.G147Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G155BulkSampleResponse IBulkServices.G155BulkSample(G155BulkSampleRequest request) {
            return base.Channel.G155BulkSample(request);
        }
        
        public G155Response G155BulkSample(G155Request G155Request) {
            G155BulkSampleRequest inValue = new G155BulkSampleRequest();
            inValue.G155Request = G155Request;
            G155BulkSampleResponse retVal = ((IBulkServices)(this)).G155BulkSample(inValue);
            return retVal.G155Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G157BulkUndoSampleResponse IBulkServices.G157BulkUndoSample(G157BulkUndoSampleRequest request) {
            return base.Channel.G157BulkUndoSample(request);
        }
        
        public G157Response G157BulkUndoSample(G157Request G157Request) {
            G157BulkUndoSampleRequest inValue = new G157BulkUndoSampleRequest();
            inValue.G157Request = G157Request;
            G157BulkUndoSampleResponse retVal = ((IBulkServices)(this)).G157BulkUndoSample(inValue);
            return retVal.G157Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G165BulkFreeSampleResponse IBulkServices.G165BulkFreeSample(G165BulkFreeSampleRequest request) {
            return base.Channel.G165BulkFreeSample(request);
        }
        
        public G165Response G165BulkFreeSample(G165Request G165Request) {
            G165BulkFreeSampleRequest inValue = new G165BulkFreeSampleRequest();
            inValue.G165Request = G165Request;
            G165BulkFreeSampleResponse retVal = ((IBulkServices)(this)).G165BulkFreeSample(inValue);
            return retVal.G165Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G167BulkUndoFreeSampleResponse IBulkServices.G167BulkUndoFreeSample(G167BulkUndoFreeSampleRequest request) {
            return base.Channel.G167BulkUndoFreeSample(request);
        }
        
        public G167Response G167BulkUndoFreeSample(G167Request G167Request) {
            G167BulkUndoFreeSampleRequest inValue = new G167BulkUndoFreeSampleRequest();
            inValue.G167Request = G167Request;
            G167BulkUndoFreeSampleResponse retVal = ((IBulkServices)(this)).G167BulkUndoFreeSample(inValue);
            return retVal.G167Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G175BulkLocksResponse IBulkServices.G175BulkLocks(G175BulkLocksRequest request) {
            return base.Channel.G175BulkLocks(request);
        }
        
        public G175Response G175BulkLocks(G175Request G175Request) {
            G175BulkLocksRequest inValue = new G175BulkLocksRequest();
            inValue.G175Request = G175Request;
            G175BulkLocksResponse retVal = ((IBulkServices)(this)).G175BulkLocks(inValue);
            return retVal.G175Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G177BulkUndoLockResponse IBulkServices.G177BulkUndoLock(G177BulkUndoLockRequest request) {
            return base.Channel.G177BulkUndoLock(request);
        }
        
        public G177Response G177BulkUndoLock(G177Request G177Request) {
            G177BulkUndoLockRequest inValue = new G177BulkUndoLockRequest();
            inValue.G177Request = G177Request;
            G177BulkUndoLockResponse retVal = ((IBulkServices)(this)).G177BulkUndoLock(inValue);
            return retVal.G177Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G185BulkStolenResponse IBulkServices.G185BulkStolen(G185BulkStolenRequest request) {
            return base.Channel.G185BulkStolen(request);
        }
        
        public G185Response G185BulkStolen(G185Request G185Request) {
            G185BulkStolenRequest inValue = new G185BulkStolenRequest();
            inValue.G185Request = G185Request;
            G185BulkStolenResponse retVal = ((IBulkServices)(this)).G185BulkStolen(inValue);
            return retVal.G185Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G188RequestBulkPackResultResponse IBulkServices.G188RequestBulkPackResult(G188RequestBulkPackResultRequest request) {
            return base.Channel.G188RequestBulkPackResult(request);
        }
        
        public G188Response G188RequestBulkPackResult(G188Request G188Request) {
            G188RequestBulkPackResultRequest inValue = new G188RequestBulkPackResultRequest();
            inValue.G188Request = G188Request;
            G188RequestBulkPackResultResponse retVal = ((IBulkServices)(this)).G188RequestBulkPackResult(inValue);
            return retVal.G188Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G199RequestPickupIdsForBulkTransactionResultResponse IBulkServices.G199RequestPickupIdsForBulkTransactionResult(G199RequestPickupIdsForBulkTransactionResultRequest request) {
            return base.Channel.G199RequestPickupIdsForBulkTransactionResult(request);
        }
        
        public G199Response G199RequestPickupIdsForBulkTransactionResult(G199Request G199Request) {
            G199RequestPickupIdsForBulkTransactionResultRequest inValue = new G199RequestPickupIdsForBulkTransactionResultRequest();
            inValue.G199Request = G199Request;
            G199RequestPickupIdsForBulkTransactionResultResponse retVal = ((IBulkServices)(this)).G199RequestPickupIdsForBulkTransactionResult(inValue);
            return retVal.G199Response;
        }
    }
}
#pragma warning restore 1591
