namespace MelveTro.v5_wsBulk {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BulkServicesClient : System.ServiceModel.ClientBase<IBulkServices>, IBulkServices {
        public BulkServicesClient() {
        }
        public BulkServicesClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        public BulkServicesClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        public BulkServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        public BulkServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PingBulkResponse MelveTro.v5_wsBulk.IBulkServices.PingBulk(PingBulkRequest request) {
            return base.Channel.PingBulk(request);
        }
        
        public BulkPingResponse PingBulk(BulkPingRequest BulkPingRequest) {
            PingBulkRequest inValue = new PingBulkRequest();
            inValue.BulkPingRequest = BulkPingRequest;
            PingBulkResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).PingBulk(inValue);
            return retVal.BulkPingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PingBulkResponse> MelveTro.v5_wsBulk.IBulkServices.PingBulkAsync(PingBulkRequest request) {
            return base.Channel.PingBulkAsync(request);
        }
        
        public System.Threading.Tasks.Task<PingBulkResponse> PingBulkAsync(BulkPingRequest BulkPingRequest) {
            PingBulkRequest inValue = new PingBulkRequest();
            inValue.BulkPingRequest = BulkPingRequest;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).PingBulkAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G115BulkVerifyResponse MelveTro.v5_wsBulk.IBulkServices.G115BulkVerify(G115BulkVerifyRequest request) {
            return base.Channel.G115BulkVerify(request);
        }
        
        public G115Response G115BulkVerify(G115Request G115Request) {
            G115BulkVerifyRequest inValue = new G115BulkVerifyRequest();
            inValue.G115Request = G115Request;
            G115BulkVerifyResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G115BulkVerify(inValue);
            return retVal.G115Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G115BulkVerifyResponse> MelveTro.v5_wsBulk.IBulkServices.G115BulkVerifyAsync(G115BulkVerifyRequest request) {
            return base.Channel.G115BulkVerifyAsync(request);
        }
        
        public System.Threading.Tasks.Task<G115BulkVerifyResponse> G115BulkVerifyAsync(G115Request G115Request) {
            G115BulkVerifyRequest inValue = new G115BulkVerifyRequest();
            inValue.G115Request = G115Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G115BulkVerifyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G125BulkDispenseResponse MelveTro.v5_wsBulk.IBulkServices.G125BulkDispense(G125BulkDispenseRequest request) {
            return base.Channel.G125BulkDispense(request);
        }
        
        public G125Response G125BulkDispense(G125Request G125Request) {
            G125BulkDispenseRequest inValue = new G125BulkDispenseRequest();
            inValue.G125Request = G125Request;
            G125BulkDispenseResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G125BulkDispense(inValue);
            return retVal.G125Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G125BulkDispenseResponse> MelveTro.v5_wsBulk.IBulkServices.G125BulkDispenseAsync(G125BulkDispenseRequest request) {
            return base.Channel.G125BulkDispenseAsync(request);
        }
        
        public System.Threading.Tasks.Task<G125BulkDispenseResponse> G125BulkDispenseAsync(G125Request G125Request) {
            G125BulkDispenseRequest inValue = new G125BulkDispenseRequest();
            inValue.G125Request = G125Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G125BulkDispenseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G127BulkUndoDispenseResponse MelveTro.v5_wsBulk.IBulkServices.G127BulkUndoDispense(G127BulkUndoDispenseRequest request) {
            return base.Channel.G127BulkUndoDispense(request);
        }
        
        public G127Response G127BulkUndoDispense(G127Request G127Request) {
            G127BulkUndoDispenseRequest inValue = new G127BulkUndoDispenseRequest();
            inValue.G127Request = G127Request;
            G127BulkUndoDispenseResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G127BulkUndoDispense(inValue);
            return retVal.G127Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G127BulkUndoDispenseResponse> MelveTro.v5_wsBulk.IBulkServices.G127BulkUndoDispenseAsync(G127BulkUndoDispenseRequest request) {
            return base.Channel.G127BulkUndoDispenseAsync(request);
        }
        
        public System.Threading.Tasks.Task<G127BulkUndoDispenseResponse> G127BulkUndoDispenseAsync(G127Request G127Request) {
            G127BulkUndoDispenseRequest inValue = new G127BulkUndoDispenseRequest();
            inValue.G127Request = G127Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G127BulkUndoDispenseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G135BulkDestroyResponse MelveTro.v5_wsBulk.IBulkServices.G135BulkDestroy(G135BulkDestroyRequest request) {
            return base.Channel.G135BulkDestroy(request);
        }
        
        public G135Response G135BulkDestroy(G135Request G135Request) {
            G135BulkDestroyRequest inValue = new G135BulkDestroyRequest();
            inValue.G135Request = G135Request;
            G135BulkDestroyResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G135BulkDestroy(inValue);
            return retVal.G135Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G135BulkDestroyResponse> MelveTro.v5_wsBulk.IBulkServices.G135BulkDestroyAsync(G135BulkDestroyRequest request) {
            return base.Channel.G135BulkDestroyAsync(request);
        }
        
        public System.Threading.Tasks.Task<G135BulkDestroyResponse> G135BulkDestroyAsync(G135Request G135Request) {
            G135BulkDestroyRequest inValue = new G135BulkDestroyRequest();
            inValue.G135Request = G135Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G135BulkDestroyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G145BulkExportResponse MelveTro.v5_wsBulk.IBulkServices.G145BulkExport(G145BulkExportRequest request) {
            return base.Channel.G145BulkExport(request);
        }
        
        public G145Response G145BulkExport(G145Request G145Request) {
            G145BulkExportRequest inValue = new G145BulkExportRequest();
            inValue.G145Request = G145Request;
            G145BulkExportResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G145BulkExport(inValue);
            return retVal.G145Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G145BulkExportResponse> MelveTro.v5_wsBulk.IBulkServices.G145BulkExportAsync(G145BulkExportRequest request) {
            return base.Channel.G145BulkExportAsync(request);
        }
        
        public System.Threading.Tasks.Task<G145BulkExportResponse> G145BulkExportAsync(G145Request G145Request) {
            G145BulkExportRequest inValue = new G145BulkExportRequest();
            inValue.G145Request = G145Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G145BulkExportAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G147BulkUndoExportResponse MelveTro.v5_wsBulk.IBulkServices.G147BulkUndoExport(G147BulkUndoExportRequest request) {
            return base.Channel.G147BulkUndoExport(request);
        }
        
        public G147Response G147BulkUndoExport(G147Request G147Request) {
            G147BulkUndoExportRequest inValue = new G147BulkUndoExportRequest();
            inValue.G147Request = G147Request;
            G147BulkUndoExportResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G147BulkUndoExport(inValue);
            return retVal.G147Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G147BulkUndoExportResponse> MelveTro.v5_wsBulk.IBulkServices.G147BulkUndoExportAsync(G147BulkUndoExportRequest request) {
            return base.Channel.G147BulkUndoExportAsync(request);
        }
        
        public System.Threading.Tasks.Task<G147BulkUndoExportResponse> G147BulkUndoExportAsync(G147Request G147Request) {
            G147BulkUndoExportRequest inValue = new G147BulkUndoExportRequest();
            inValue.G147Request = G147Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G147BulkUndoExportAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G155BulkSampleResponse MelveTro.v5_wsBulk.IBulkServices.G155BulkSample(G155BulkSampleRequest request) {
            return base.Channel.G155BulkSample(request);
        }
        
        public G155Response G155BulkSample(G155Request G155Request) {
            G155BulkSampleRequest inValue = new G155BulkSampleRequest();
            inValue.G155Request = G155Request;
            G155BulkSampleResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G155BulkSample(inValue);
            return retVal.G155Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G155BulkSampleResponse> MelveTro.v5_wsBulk.IBulkServices.G155BulkSampleAsync(G155BulkSampleRequest request) {
            return base.Channel.G155BulkSampleAsync(request);
        }
        
        public System.Threading.Tasks.Task<G155BulkSampleResponse> G155BulkSampleAsync(G155Request G155Request) {
            G155BulkSampleRequest inValue = new G155BulkSampleRequest();
            inValue.G155Request = G155Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G155BulkSampleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G157BulkUndoSampleResponse MelveTro.v5_wsBulk.IBulkServices.G157BulkUndoSample(G157BulkUndoSampleRequest request) {
            return base.Channel.G157BulkUndoSample(request);
        }
        
        public G157Response G157BulkUndoSample(G157Request G157Request) {
            G157BulkUndoSampleRequest inValue = new G157BulkUndoSampleRequest();
            inValue.G157Request = G157Request;
            G157BulkUndoSampleResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G157BulkUndoSample(inValue);
            return retVal.G157Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G157BulkUndoSampleResponse> MelveTro.v5_wsBulk.IBulkServices.G157BulkUndoSampleAsync(G157BulkUndoSampleRequest request) {
            return base.Channel.G157BulkUndoSampleAsync(request);
        }
        
        public System.Threading.Tasks.Task<G157BulkUndoSampleResponse> G157BulkUndoSampleAsync(G157Request G157Request) {
            G157BulkUndoSampleRequest inValue = new G157BulkUndoSampleRequest();
            inValue.G157Request = G157Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G157BulkUndoSampleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G165BulkFreeSampleResponse MelveTro.v5_wsBulk.IBulkServices.G165BulkFreeSample(G165BulkFreeSampleRequest request) {
            return base.Channel.G165BulkFreeSample(request);
        }
        
        public G165Response G165BulkFreeSample(G165Request G165Request) {
            G165BulkFreeSampleRequest inValue = new G165BulkFreeSampleRequest();
            inValue.G165Request = G165Request;
            G165BulkFreeSampleResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G165BulkFreeSample(inValue);
            return retVal.G165Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G165BulkFreeSampleResponse> MelveTro.v5_wsBulk.IBulkServices.G165BulkFreeSampleAsync(G165BulkFreeSampleRequest request) {
            return base.Channel.G165BulkFreeSampleAsync(request);
        }
        
        public System.Threading.Tasks.Task<G165BulkFreeSampleResponse> G165BulkFreeSampleAsync(G165Request G165Request) {
            G165BulkFreeSampleRequest inValue = new G165BulkFreeSampleRequest();
            inValue.G165Request = G165Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G165BulkFreeSampleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G167BulkUndoFreeSampleResponse MelveTro.v5_wsBulk.IBulkServices.G167BulkUndoFreeSample(G167BulkUndoFreeSampleRequest request) {
            return base.Channel.G167BulkUndoFreeSample(request);
        }
        
        public G167Response G167BulkUndoFreeSample(G167Request G167Request) {
            G167BulkUndoFreeSampleRequest inValue = new G167BulkUndoFreeSampleRequest();
            inValue.G167Request = G167Request;
            G167BulkUndoFreeSampleResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G167BulkUndoFreeSample(inValue);
            return retVal.G167Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G167BulkUndoFreeSampleResponse> MelveTro.v5_wsBulk.IBulkServices.G167BulkUndoFreeSampleAsync(G167BulkUndoFreeSampleRequest request) {
            return base.Channel.G167BulkUndoFreeSampleAsync(request);
        }
        
        public System.Threading.Tasks.Task<G167BulkUndoFreeSampleResponse> G167BulkUndoFreeSampleAsync(G167Request G167Request) {
            G167BulkUndoFreeSampleRequest inValue = new G167BulkUndoFreeSampleRequest();
            inValue.G167Request = G167Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G167BulkUndoFreeSampleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G175BulkLocksResponse MelveTro.v5_wsBulk.IBulkServices.G175BulkLocks(G175BulkLocksRequest request) {
            return base.Channel.G175BulkLocks(request);
        }
        
        public G175Response G175BulkLocks(G175Request G175Request) {
            G175BulkLocksRequest inValue = new G175BulkLocksRequest();
            inValue.G175Request = G175Request;
            G175BulkLocksResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G175BulkLocks(inValue);
            return retVal.G175Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G175BulkLocksResponse> MelveTro.v5_wsBulk.IBulkServices.G175BulkLocksAsync(G175BulkLocksRequest request) {
            return base.Channel.G175BulkLocksAsync(request);
        }
        
        public System.Threading.Tasks.Task<G175BulkLocksResponse> G175BulkLocksAsync(G175Request G175Request) {
            G175BulkLocksRequest inValue = new G175BulkLocksRequest();
            inValue.G175Request = G175Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G175BulkLocksAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G177BulkUndoLockResponse MelveTro.v5_wsBulk.IBulkServices.G177BulkUndoLock(G177BulkUndoLockRequest request) {
            return base.Channel.G177BulkUndoLock(request);
        }
        
        public G177Response G177BulkUndoLock(G177Request G177Request) {
            G177BulkUndoLockRequest inValue = new G177BulkUndoLockRequest();
            inValue.G177Request = G177Request;
            G177BulkUndoLockResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G177BulkUndoLock(inValue);
            return retVal.G177Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G177BulkUndoLockResponse> MelveTro.v5_wsBulk.IBulkServices.G177BulkUndoLockAsync(G177BulkUndoLockRequest request) {
            return base.Channel.G177BulkUndoLockAsync(request);
        }
        
        public System.Threading.Tasks.Task<G177BulkUndoLockResponse> G177BulkUndoLockAsync(G177Request G177Request) {
            G177BulkUndoLockRequest inValue = new G177BulkUndoLockRequest();
            inValue.G177Request = G177Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G177BulkUndoLockAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G185BulkStolenResponse MelveTro.v5_wsBulk.IBulkServices.G185BulkStolen(G185BulkStolenRequest request) {
            return base.Channel.G185BulkStolen(request);
        }
        
        public G185Response G185BulkStolen(G185Request G185Request) {
            G185BulkStolenRequest inValue = new G185BulkStolenRequest();
            inValue.G185Request = G185Request;
            G185BulkStolenResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G185BulkStolen(inValue);
            return retVal.G185Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G185BulkStolenResponse> MelveTro.v5_wsBulk.IBulkServices.G185BulkStolenAsync(G185BulkStolenRequest request) {
            return base.Channel.G185BulkStolenAsync(request);
        }
        
        public System.Threading.Tasks.Task<G185BulkStolenResponse> G185BulkStolenAsync(G185Request G185Request) {
            G185BulkStolenRequest inValue = new G185BulkStolenRequest();
            inValue.G185Request = G185Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G185BulkStolenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G188RequestBulkPackResultResponse MelveTro.v5_wsBulk.IBulkServices.G188RequestBulkPackResult(G188RequestBulkPackResultRequest request) {
            return base.Channel.G188RequestBulkPackResult(request);
        }
        
        public G188Response G188RequestBulkPackResult(G188Request G188Request) {
            G188RequestBulkPackResultRequest inValue = new G188RequestBulkPackResultRequest();
            inValue.G188Request = G188Request;
            G188RequestBulkPackResultResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G188RequestBulkPackResult(inValue);
            return retVal.G188Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G188RequestBulkPackResultResponse> MelveTro.v5_wsBulk.IBulkServices.G188RequestBulkPackResultAsync(G188RequestBulkPackResultRequest request) {
            return base.Channel.G188RequestBulkPackResultAsync(request);
        }
        
        public System.Threading.Tasks.Task<G188RequestBulkPackResultResponse> G188RequestBulkPackResultAsync(G188Request G188Request) {
            G188RequestBulkPackResultRequest inValue = new G188RequestBulkPackResultRequest();
            inValue.G188Request = G188Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G188RequestBulkPackResultAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G199RequestPickupIdsForBulkTransactionResultResponse MelveTro.v5_wsBulk.IBulkServices.G199RequestPickupIdsForBulkTransactionResult(G199RequestPickupIdsForBulkTransactionResultRequest request) {
            return base.Channel.G199RequestPickupIdsForBulkTransactionResult(request);
        }
        
        public G199Response G199RequestPickupIdsForBulkTransactionResult(G199Request G199Request) {
            G199RequestPickupIdsForBulkTransactionResultRequest inValue = new G199RequestPickupIdsForBulkTransactionResultRequest();
            inValue.G199Request = G199Request;
            G199RequestPickupIdsForBulkTransactionResultResponse retVal = ((MelveTro.v5_wsBulk.IBulkServices)(this)).G199RequestPickupIdsForBulkTransactionResult(inValue);
            return retVal.G199Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G199RequestPickupIdsForBulkTransactionResultResponse> MelveTro.v5_wsBulk.IBulkServices.G199RequestPickupIdsForBulkTransactionResultAsync(G199RequestPickupIdsForBulkTransactionResultRequest request) {
            return base.Channel.G199RequestPickupIdsForBulkTransactionResultAsync(request);
        }
        
        public System.Threading.Tasks.Task<G199RequestPickupIdsForBulkTransactionResultResponse> G199RequestPickupIdsForBulkTransactionResultAsync(G199Request G199Request) {
            G199RequestPickupIdsForBulkTransactionResultRequest inValue = new G199RequestPickupIdsForBulkTransactionResultRequest();
            inValue.G199Request = G199Request;
            return ((MelveTro.v5_wsBulk.IBulkServices)(this)).G199RequestPickupIdsForBulkTransactionResultAsync(inValue);
        }
    }
}
