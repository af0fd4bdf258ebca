namespace MelveTro.v4_wsSinglePack {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SinglePackServicesClient : System.ServiceModel.ClientBase<ISinglePackServices>, ISinglePackServices {
        
        public SinglePackServicesClient() {
        }

        public SinglePackServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public SinglePackServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SinglePackServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public SinglePackServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PingSinglePackResponse MelveTro.v4_wsSinglePack.ISinglePackServices.PingSinglePack(PingSinglePackRequest request) {
            return base.Channel.PingSinglePack(request);
        }
        
        public SinglePackPingResponse PingSinglePack(SinglePackPingRequest SinglePackPingRequest) {
            PingSinglePackRequest inValue = new PingSinglePackRequest();
            inValue.SinglePackPingRequest = SinglePackPingRequest;
            PingSinglePackResponse retVal = ((ISinglePackServices)(this)).PingSinglePack(inValue);
            return retVal.SinglePackPingResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PingSinglePackResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.PingSinglePackAsync(PingSinglePackRequest request) {
            return base.Channel.PingSinglePackAsync(request);
        }
        
        public System.Threading.Tasks.Task<PingSinglePackResponse> PingSinglePackAsync(SinglePackPingRequest SinglePackPingRequest) {
            PingSinglePackRequest inValue = new PingSinglePackRequest();
            inValue.SinglePackPingRequest = SinglePackPingRequest;
            return ((ISinglePackServices)(this)).PingSinglePackAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G110VerifyResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G110Verify(G110VerifyRequest request) {
            return base.Channel.G110Verify(request);
        }
        
        public G110Response G110Verify(G110Request G110Request) {
            G110VerifyRequest inValue = new G110VerifyRequest();
            inValue.G110Request = G110Request;
            G110VerifyResponse retVal = ((ISinglePackServices)(this)).G110Verify(inValue);
            return retVal.G110Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G110VerifyResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G110VerifyAsync(G110VerifyRequest request) {
            return base.Channel.G110VerifyAsync(request);
        }
        
        public System.Threading.Tasks.Task<G110VerifyResponse> G110VerifyAsync(G110Request G110Request) {
            G110VerifyRequest inValue = new G110VerifyRequest();
            inValue.G110Request = G110Request;
            return ((ISinglePackServices)(this)).G110VerifyAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G112ManualVerifyResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G112ManualVerify(G112ManualVerifyRequest request) {
            return base.Channel.G112ManualVerify(request);
        }
        
        public G112Response G112ManualVerify(G112Request G112Request) {
            G112ManualVerifyRequest inValue = new G112ManualVerifyRequest();
            inValue.G112Request = G112Request;
            G112ManualVerifyResponse retVal = ((ISinglePackServices)(this)).G112ManualVerify(inValue);
            return retVal.G112Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G112ManualVerifyResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G112ManualVerifyAsync(G112ManualVerifyRequest request) {
            return base.Channel.G112ManualVerifyAsync(request);
        }
        
        public System.Threading.Tasks.Task<G112ManualVerifyResponse> G112ManualVerifyAsync(G112Request G112Request) {
            G112ManualVerifyRequest inValue = new G112ManualVerifyRequest();
            inValue.G112Request = G112Request;
            return ((ISinglePackServices)(this)).G112ManualVerifyAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G120DispenseResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G120Dispense(G120DispenseRequest request) {
            return base.Channel.G120Dispense(request);
        }
        
        public G120Response G120Dispense(G120Request G120Request) {
            G120DispenseRequest inValue = new G120DispenseRequest();
            inValue.G120Request = G120Request;
            G120DispenseResponse retVal = ((ISinglePackServices)(this)).G120Dispense(inValue);
            return retVal.G120Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G120DispenseResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G120DispenseAsync(G120DispenseRequest request) {
            return base.Channel.G120DispenseAsync(request);
        }
        
        public System.Threading.Tasks.Task<G120DispenseResponse> G120DispenseAsync(G120Request G120Request) {
            G120DispenseRequest inValue = new G120DispenseRequest();
            inValue.G120Request = G120Request;
            return ((ISinglePackServices)(this)).G120DispenseAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G121UndoDispenseResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G121UndoDispense(G121UndoDispenseRequest request) {
            return base.Channel.G121UndoDispense(request);
        }
        
        public G121Response G121UndoDispense(G121Request G121Request) {
            G121UndoDispenseRequest inValue = new G121UndoDispenseRequest();
            inValue.G121Request = G121Request;
            G121UndoDispenseResponse retVal = ((ISinglePackServices)(this)).G121UndoDispense(inValue);
            return retVal.G121Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G121UndoDispenseResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G121UndoDispenseAsync(G121UndoDispenseRequest request) {
            return base.Channel.G121UndoDispenseAsync(request);
        }
        
        public System.Threading.Tasks.Task<G121UndoDispenseResponse> G121UndoDispenseAsync(G121Request G121Request) {
            G121UndoDispenseRequest inValue = new G121UndoDispenseRequest();
            inValue.G121Request = G121Request;
            return ((ISinglePackServices)(this)).G121UndoDispenseAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G122DispenseManualEntryResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G122DispenseManualEntry(G122DispenseManualEntryRequest request) {
            return base.Channel.G122DispenseManualEntry(request);
        }
        
        public G122Response G122DispenseManualEntry(G122Request G122Request) {
            G122DispenseManualEntryRequest inValue = new G122DispenseManualEntryRequest();
            inValue.G122Request = G122Request;
            G122DispenseManualEntryResponse retVal = ((ISinglePackServices)(this)).G122DispenseManualEntry(inValue);
            return retVal.G122Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G122DispenseManualEntryResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G122DispenseManualEntryAsync(G122DispenseManualEntryRequest request) {
            return base.Channel.G122DispenseManualEntryAsync(request);
        }
        
        public System.Threading.Tasks.Task<G122DispenseManualEntryResponse> G122DispenseManualEntryAsync(G122Request G122Request) {
            G122DispenseManualEntryRequest inValue = new G122DispenseManualEntryRequest();
            inValue.G122Request = G122Request;
            return ((ISinglePackServices)(this)).G122DispenseManualEntryAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G123UndoDispenseManualEntryResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G123UndoDispenseManualEntry(G123UndoDispenseManualEntryRequest request) {
            return base.Channel.G123UndoDispenseManualEntry(request);
        }
        
        public G123Response G123UndoDispenseManualEntry(G123Request G123Request) {
            G123UndoDispenseManualEntryRequest inValue = new G123UndoDispenseManualEntryRequest();
            inValue.G123Request = G123Request;
            G123UndoDispenseManualEntryResponse retVal = ((ISinglePackServices)(this)).G123UndoDispenseManualEntry(inValue);
            return retVal.G123Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G123UndoDispenseManualEntryResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G123UndoDispenseManualEntryAsync(G123UndoDispenseManualEntryRequest request) {
            return base.Channel.G123UndoDispenseManualEntryAsync(request);
        }
        
        public System.Threading.Tasks.Task<G123UndoDispenseManualEntryResponse> G123UndoDispenseManualEntryAsync(G123Request G123Request) {
            G123UndoDispenseManualEntryRequest inValue = new G123UndoDispenseManualEntryRequest();
            inValue.G123Request = G123Request;
            return ((ISinglePackServices)(this)).G123UndoDispenseManualEntryAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G130DestroyResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G130Destroy(G130DestroyRequest request) {
            return base.Channel.G130Destroy(request);
        }
        
        public G130Response G130Destroy(G130Request G130Request) {
            G130DestroyRequest inValue = new G130DestroyRequest();
            inValue.G130Request = G130Request;
            G130DestroyResponse retVal = ((ISinglePackServices)(this)).G130Destroy(inValue);
            return retVal.G130Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G130DestroyResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G130DestroyAsync(G130DestroyRequest request) {
            return base.Channel.G130DestroyAsync(request);
        }
        
        public System.Threading.Tasks.Task<G130DestroyResponse> G130DestroyAsync(G130Request G130Request) {
            G130DestroyRequest inValue = new G130DestroyRequest();
            inValue.G130Request = G130Request;
            return ((ISinglePackServices)(this)).G130DestroyAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G140ExportResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G140Export(G140ExportRequest request) {
            return base.Channel.G140Export(request);
        }
        
        public G140Response G140Export(G140Request G140Request) {
            G140ExportRequest inValue = new G140ExportRequest();
            inValue.G140Request = G140Request;
            G140ExportResponse retVal = ((ISinglePackServices)(this)).G140Export(inValue);
            return retVal.G140Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G140ExportResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G140ExportAsync(G140ExportRequest request) {
            return base.Channel.G140ExportAsync(request);
        }
        
        public System.Threading.Tasks.Task<G140ExportResponse> G140ExportAsync(G140Request G140Request) {
            G140ExportRequest inValue = new G140ExportRequest();
            inValue.G140Request = G140Request;
            return ((ISinglePackServices)(this)).G140ExportAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G141UndoExportResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G141UndoExport(G141UndoExportRequest request) {
            return base.Channel.G141UndoExport(request);
        }
        
        public G141Response G141UndoExport(G141Request G141Request) {
            G141UndoExportRequest inValue = new G141UndoExportRequest();
            inValue.G141Request = G141Request;
            G141UndoExportResponse retVal = ((ISinglePackServices)(this)).G141UndoExport(inValue);
            return retVal.G141Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G141UndoExportResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G141UndoExportAsync(G141UndoExportRequest request) {
            return base.Channel.G141UndoExportAsync(request);
        }
        
        public System.Threading.Tasks.Task<G141UndoExportResponse> G141UndoExportAsync(G141Request G141Request) {
            G141UndoExportRequest inValue = new G141UndoExportRequest();
            inValue.G141Request = G141Request;
            return ((ISinglePackServices)(this)).G141UndoExportAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G150SampleResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G150Sample(G150SampleRequest request) {
            return base.Channel.G150Sample(request);
        }
        
        public G150Response G150Sample(G150Request G150Request) {
            G150SampleRequest inValue = new G150SampleRequest();
            inValue.G150Request = G150Request;
            G150SampleResponse retVal = ((ISinglePackServices)(this)).G150Sample(inValue);
            return retVal.G150Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G150SampleResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G150SampleAsync(G150SampleRequest request) {
            return base.Channel.G150SampleAsync(request);
        }
        
        public System.Threading.Tasks.Task<G150SampleResponse> G150SampleAsync(G150Request G150Request) {
            G150SampleRequest inValue = new G150SampleRequest();
            inValue.G150Request = G150Request;
            return ((ISinglePackServices)(this)).G150SampleAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G151UndoSampleResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G151UndoSample(G151UndoSampleRequest request) {
            return base.Channel.G151UndoSample(request);
        }
        
        public G151Response G151UndoSample(G151Request G151Request) {
            G151UndoSampleRequest inValue = new G151UndoSampleRequest();
            inValue.G151Request = G151Request;
            G151UndoSampleResponse retVal = ((ISinglePackServices)(this)).G151UndoSample(inValue);
            return retVal.G151Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G151UndoSampleResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G151UndoSampleAsync(G151UndoSampleRequest request) {
            return base.Channel.G151UndoSampleAsync(request);
        }
        
        public System.Threading.Tasks.Task<G151UndoSampleResponse> G151UndoSampleAsync(G151Request G151Request) {
            G151UndoSampleRequest inValue = new G151UndoSampleRequest();
            inValue.G151Request = G151Request;
            return ((ISinglePackServices)(this)).G151UndoSampleAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G160FreeSampleResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G160FreeSample(G160FreeSampleRequest request) {
            return base.Channel.G160FreeSample(request);
        }
        
        public G160Response G160FreeSample(G160Request G160Request) {
            G160FreeSampleRequest inValue = new G160FreeSampleRequest();
            inValue.G160Request = G160Request;
            G160FreeSampleResponse retVal = ((ISinglePackServices)(this)).G160FreeSample(inValue);
            return retVal.G160Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G160FreeSampleResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G160FreeSampleAsync(G160FreeSampleRequest request) {
            return base.Channel.G160FreeSampleAsync(request);
        }
        
        public System.Threading.Tasks.Task<G160FreeSampleResponse> G160FreeSampleAsync(G160Request G160Request) {
            G160FreeSampleRequest inValue = new G160FreeSampleRequest();
            inValue.G160Request = G160Request;
            return ((ISinglePackServices)(this)).G160FreeSampleAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G161UndoFreeSampleResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G161UndoFreeSample(G161UndoFreeSampleRequest request) {
            return base.Channel.G161UndoFreeSample(request);
        }
        
        public G161Response G161UndoFreeSample(G161Request G161Request) {
            G161UndoFreeSampleRequest inValue = new G161UndoFreeSampleRequest();
            inValue.G161Request = G161Request;
            G161UndoFreeSampleResponse retVal = ((ISinglePackServices)(this)).G161UndoFreeSample(inValue);
            return retVal.G161Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G161UndoFreeSampleResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G161UndoFreeSampleAsync(G161UndoFreeSampleRequest request) {
            return base.Channel.G161UndoFreeSampleAsync(request);
        }
        
        public System.Threading.Tasks.Task<G161UndoFreeSampleResponse> G161UndoFreeSampleAsync(G161Request G161Request) {
            G161UndoFreeSampleRequest inValue = new G161UndoFreeSampleRequest();
            inValue.G161Request = G161Request;
            return ((ISinglePackServices)(this)).G161UndoFreeSampleAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G170LockResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G170Lock(G170LockRequest request) {
            return base.Channel.G170Lock(request);
        }
        
        public G170Response G170Lock(G170Request G170Request) {
            G170LockRequest inValue = new G170LockRequest();
            inValue.G170Request = G170Request;
            G170LockResponse retVal = ((ISinglePackServices)(this)).G170Lock(inValue);
            return retVal.G170Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G170LockResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G170LockAsync(G170LockRequest request) {
            return base.Channel.G170LockAsync(request);
        }
        
        public System.Threading.Tasks.Task<G170LockResponse> G170LockAsync(G170Request G170Request) {
            G170LockRequest inValue = new G170LockRequest();
            inValue.G170Request = G170Request;
            return ((ISinglePackServices)(this)).G170LockAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G171UndoLockResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G171UndoLock(G171UndoLockRequest request) {
            return base.Channel.G171UndoLock(request);
        }
        
        public G171Response G171UndoLock(G171Request G171Request) {
            G171UndoLockRequest inValue = new G171UndoLockRequest();
            inValue.G171Request = G171Request;
            G171UndoLockResponse retVal = ((ISinglePackServices)(this)).G171UndoLock(inValue);
            return retVal.G171Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G171UndoLockResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G171UndoLockAsync(G171UndoLockRequest request) {
            return base.Channel.G171UndoLockAsync(request);
        }
        
        public System.Threading.Tasks.Task<G171UndoLockResponse> G171UndoLockAsync(G171Request G171Request) {
            G171UndoLockRequest inValue = new G171UndoLockRequest();
            inValue.G171Request = G171Request;
            return ((ISinglePackServices)(this)).G171UndoLockAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G180StolenResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G180Stolen(G180StolenRequest request) {
            return base.Channel.G180Stolen(request);
        }
        
        public G180Response G180Stolen(G180Request G180Request) {
            G180StolenRequest inValue = new G180StolenRequest();
            inValue.G180Request = G180Request;
            G180StolenResponse retVal = ((ISinglePackServices)(this)).G180Stolen(inValue);
            return retVal.G180Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G180StolenResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G180StolenAsync(G180StolenRequest request) {
            return base.Channel.G180StolenAsync(request);
        }
        
        public System.Threading.Tasks.Task<G180StolenResponse> G180StolenAsync(G180Request G180Request) {
            G180StolenRequest inValue = new G180StolenRequest();
            inValue.G180Request = G180Request;
            return ((ISinglePackServices)(this)).G180StolenAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        G182StolenManualEntryResponse MelveTro.v4_wsSinglePack.ISinglePackServices.G182StolenManualEntry(G182StolenManualEntryRequest request) {
            return base.Channel.G182StolenManualEntry(request);
        }
        
        public G182Response G182StolenManualEntry(G182Request G182Request) {
            G182StolenManualEntryRequest inValue = new G182StolenManualEntryRequest();
            inValue.G182Request = G182Request;
            G182StolenManualEntryResponse retVal = ((ISinglePackServices)(this)).G182StolenManualEntry(inValue);
            return retVal.G182Response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<G182StolenManualEntryResponse> MelveTro.v4_wsSinglePack.ISinglePackServices.G182StolenManualEntryAsync(G182StolenManualEntryRequest request) {
            return base.Channel.G182StolenManualEntryAsync(request);
        }
        
        public System.Threading.Tasks.Task<G182StolenManualEntryResponse> G182StolenManualEntryAsync(G182Request G182Request) {
            G182StolenManualEntryRequest inValue = new G182StolenManualEntryRequest();
            inValue.G182Request = G182Request;
            return ((ISinglePackServices)(this)).G182StolenManualEntryAsync(inValue);
        }
    }
}
