namespace MelveTro.v4_wsMasterData {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v4.0")]
    public class I9_DownloadMasterdata_Type : Header_Type {
        
        private I9_DownloadMasterdataTransactionData_Type bodyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public I9_DownloadMasterdataTransactionData_Type Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MasterDataServicesClient : System.ServiceModel.ClientBase<IMasterDataServices>, IMasterDataServices {
        
        public MasterDataServicesClient() {
        }
        
        public MasterDataServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MasterDataServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MasterDataServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MasterDataServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelveTro.v4_wsMasterData.PingMasterDataResponse MelveTro.v4_wsMasterData.IMasterDataServices.PingMasterData(MelveTro.v4_wsMasterData.PingMasterDataRequest request) {
            return base.Channel.PingMasterData(request);
        }
        
        public MelveTro.v4_wsMasterData.MasterDataPingResponse PingMasterData(MelveTro.v4_wsMasterData.MasterDataPingRequest MasterDataPingRequest) {
            MelveTro.v4_wsMasterData.PingMasterDataRequest inValue = new MelveTro.v4_wsMasterData.PingMasterDataRequest();
            inValue.MasterDataPingRequest = MasterDataPingRequest;
            MelveTro.v4_wsMasterData.PingMasterDataResponse retVal = ((MelveTro.v4_wsMasterData.IMasterDataServices)(this)).PingMasterData(inValue);
            return retVal.MasterDataPingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelveTro.v4_wsMasterData.PingMasterDataResponse> MelveTro.v4_wsMasterData.IMasterDataServices.PingMasterDataAsync(MelveTro.v4_wsMasterData.PingMasterDataRequest request) {
            return base.Channel.PingMasterDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelveTro.v4_wsMasterData.PingMasterDataResponse> PingMasterDataAsync(MelveTro.v4_wsMasterData.MasterDataPingRequest MasterDataPingRequest) {
            MelveTro.v4_wsMasterData.PingMasterDataRequest inValue = new MelveTro.v4_wsMasterData.PingMasterDataRequest();
            inValue.MasterDataPingRequest = MasterDataPingRequest;
            return ((MelveTro.v4_wsMasterData.IMasterDataServices)(this)).PingMasterDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelveTro.v4_wsMasterData.G101DownloadProductMasterDataResponse MelveTro.v4_wsMasterData.IMasterDataServices.G101DownloadProductMasterData(MelveTro.v4_wsMasterData.G101DownloadProductMasterDataRequest request) {
            return base.Channel.G101DownloadProductMasterData(request);
        }
        
        public MelveTro.v4_wsMasterData.G101Response G101DownloadProductMasterData(MelveTro.v4_wsMasterData.G101Request G101Request) {
            MelveTro.v4_wsMasterData.G101DownloadProductMasterDataRequest inValue = new MelveTro.v4_wsMasterData.G101DownloadProductMasterDataRequest();
            inValue.G101Request = G101Request;
            MelveTro.v4_wsMasterData.G101DownloadProductMasterDataResponse retVal = ((MelveTro.v4_wsMasterData.IMasterDataServices)(this)).G101DownloadProductMasterData(inValue);
            return retVal.G101Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelveTro.v4_wsMasterData.G101DownloadProductMasterDataResponse> MelveTro.v4_wsMasterData.IMasterDataServices.G101DownloadProductMasterDataAsync(MelveTro.v4_wsMasterData.G101DownloadProductMasterDataRequest request) {
            return base.Channel.G101DownloadProductMasterDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelveTro.v4_wsMasterData.G101DownloadProductMasterDataResponse> G101DownloadProductMasterDataAsync(MelveTro.v4_wsMasterData.G101Request G101Request) {
            MelveTro.v4_wsMasterData.G101DownloadProductMasterDataRequest inValue = new MelveTro.v4_wsMasterData.G101DownloadProductMasterDataRequest();
            inValue.G101Request = G101Request;
            return ((MelveTro.v4_wsMasterData.IMasterDataServices)(this)).G101DownloadProductMasterDataAsync(inValue);
        }
    }
}
