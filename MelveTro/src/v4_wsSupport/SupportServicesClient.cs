#pragma warning disable 1591

namespace MelveTro.v4_wsSupport {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SupportServicesClient : System.ServiceModel.ClientBase<ISupportServices>, ISupportServices {
        
        public SupportServicesClient() {
        }
        
        public SupportServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SupportServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SupportServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SupportServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelveTro.v4_wsSupport.PingSupportResponse MelveTro.v4_wsSupport.ISupportServices.PingSupport(MelveTro.v4_wsSupport.PingSupportRequest request) {
            return base.Channel.PingSupport(request);
        }
        
        public SupportPingResponse PingSupport(SupportPingRequest SupportPingRequest) {
            MelveTro.v4_wsSupport.PingSupportRequest inValue = new MelveTro.v4_wsSupport.PingSupportRequest();
            inValue.SupportPingRequest = SupportPingRequest;
            MelveTro.v4_wsSupport.PingSupportResponse retVal = ((MelveTro.v4_wsSupport.ISupportServices)(this)).PingSupport(inValue);
            return retVal.SupportPingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelveTro.v4_wsSupport.PingSupportResponse> MelveTro.v4_wsSupport.ISupportServices.PingSupportAsync(MelveTro.v4_wsSupport.PingSupportRequest request) {
            return base.Channel.PingSupportAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelveTro.v4_wsSupport.PingSupportResponse> PingSupportAsync(SupportPingRequest SupportPingRequest) {
            MelveTro.v4_wsSupport.PingSupportRequest inValue = new MelveTro.v4_wsSupport.PingSupportRequest();
            inValue.SupportPingRequest = SupportPingRequest;
            return ((MelveTro.v4_wsSupport.ISupportServices)(this)).PingSupportAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelveTro.v4_wsSupport.G445ChangePasswordResponse MelveTro.v4_wsSupport.ISupportServices.G445ChangePassword(MelveTro.v4_wsSupport.G445ChangePasswordRequest request) {
            return base.Channel.G445ChangePassword(request);
        }
        
        public G445Response G445ChangePassword(G445Request G445Request) {
            MelveTro.v4_wsSupport.G445ChangePasswordRequest inValue = new MelveTro.v4_wsSupport.G445ChangePasswordRequest();
            inValue.G445Request = G445Request;
            MelveTro.v4_wsSupport.G445ChangePasswordResponse retVal = ((MelveTro.v4_wsSupport.ISupportServices)(this)).G445ChangePassword(inValue);
            return retVal.G445Response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelveTro.v4_wsSupport.G445ChangePasswordResponse> MelveTro.v4_wsSupport.ISupportServices.G445ChangePasswordAsync(MelveTro.v4_wsSupport.G445ChangePasswordRequest request) {
            return base.Channel.G445ChangePasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelveTro.v4_wsSupport.G445ChangePasswordResponse> G445ChangePasswordAsync(G445Request G445Request) {
            MelveTro.v4_wsSupport.G445ChangePasswordRequest inValue = new MelveTro.v4_wsSupport.G445ChangePasswordRequest();
            inValue.G445Request = G445Request;
            return ((MelveTro.v4_wsSupport.ISupportServices)(this)).G445ChangePasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelveTro.v4_wsSupport.G482LoadTermsAndConditionsResponse MelveTro.v4_wsSupport.ISupportServices.G482LoadTermsAndConditions(MelveTro.v4_wsSupport.G482LoadTermsAndConditionsRequest request) {
            return base.Channel.G482LoadTermsAndConditions(request);
        }
        
        public O11LoadTermsAndConditionsType G482LoadTermsAndConditions(I7RequestType I7RequestType) {
            MelveTro.v4_wsSupport.G482LoadTermsAndConditionsRequest inValue = new MelveTro.v4_wsSupport.G482LoadTermsAndConditionsRequest();
            inValue.I7RequestType = I7RequestType;
            MelveTro.v4_wsSupport.G482LoadTermsAndConditionsResponse retVal = ((MelveTro.v4_wsSupport.ISupportServices)(this)).G482LoadTermsAndConditions(inValue);
            return retVal.O11LoadTermsAndConditionsType;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelveTro.v4_wsSupport.G482LoadTermsAndConditionsResponse> MelveTro.v4_wsSupport.ISupportServices.G482LoadTermsAndConditionsAsync(MelveTro.v4_wsSupport.G482LoadTermsAndConditionsRequest request) {
            return base.Channel.G482LoadTermsAndConditionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelveTro.v4_wsSupport.G482LoadTermsAndConditionsResponse> G482LoadTermsAndConditionsAsync(I7RequestType I7RequestType) {
            MelveTro.v4_wsSupport.G482LoadTermsAndConditionsRequest inValue = new MelveTro.v4_wsSupport.G482LoadTermsAndConditionsRequest();
            inValue.I7RequestType = I7RequestType;
            return ((MelveTro.v4_wsSupport.ISupportServices)(this)).G482LoadTermsAndConditionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelveTro.v4_wsSupport.G483ConfirmTermsAndConditionsResponse MelveTro.v4_wsSupport.ISupportServices.G483ConfirmTermsAndConditions(MelveTro.v4_wsSupport.G483ConfirmTermsAndConditionsRequest request) {
            return base.Channel.G483ConfirmTermsAndConditions(request);
        }
        
        public O2BulkType G483ConfirmTermsAndConditions(I12ConfirmTermsAndConditionsType I12ConfirmTermsAndConditionsType) {
            MelveTro.v4_wsSupport.G483ConfirmTermsAndConditionsRequest inValue = new MelveTro.v4_wsSupport.G483ConfirmTermsAndConditionsRequest();
            inValue.I12ConfirmTermsAndConditionsType = I12ConfirmTermsAndConditionsType;
            MelveTro.v4_wsSupport.G483ConfirmTermsAndConditionsResponse retVal = ((MelveTro.v4_wsSupport.ISupportServices)(this)).G483ConfirmTermsAndConditions(inValue);
            return retVal.O2BulkType;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelveTro.v4_wsSupport.G483ConfirmTermsAndConditionsResponse> MelveTro.v4_wsSupport.ISupportServices.G483ConfirmTermsAndConditionsAsync(MelveTro.v4_wsSupport.G483ConfirmTermsAndConditionsRequest request) {
            return base.Channel.G483ConfirmTermsAndConditionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelveTro.v4_wsSupport.G483ConfirmTermsAndConditionsResponse> G483ConfirmTermsAndConditionsAsync(I12ConfirmTermsAndConditionsType I12ConfirmTermsAndConditionsType) {
            MelveTro.v4_wsSupport.G483ConfirmTermsAndConditionsRequest inValue = new MelveTro.v4_wsSupport.G483ConfirmTermsAndConditionsRequest();
            inValue.I12ConfirmTermsAndConditionsType = I12ConfirmTermsAndConditionsType;
            return ((MelveTro.v4_wsSupport.ISupportServices)(this)).G483ConfirmTermsAndConditionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelveTro.v4_wsSupport.G487LoadDataPrivacyPoliciesResponse MelveTro.v4_wsSupport.ISupportServices.G487LoadDataPrivacyPolicies(MelveTro.v4_wsSupport.G487LoadDataPrivacyPoliciesRequest request) {
            return base.Channel.G487LoadDataPrivacyPolicies(request);
        }
        
        public O12LoadDataPrivacyPolicyType G487LoadDataPrivacyPolicies(I7RequestType I7RequestType) {
            MelveTro.v4_wsSupport.G487LoadDataPrivacyPoliciesRequest inValue = new MelveTro.v4_wsSupport.G487LoadDataPrivacyPoliciesRequest();
            inValue.I7RequestType = I7RequestType;
            MelveTro.v4_wsSupport.G487LoadDataPrivacyPoliciesResponse retVal = ((MelveTro.v4_wsSupport.ISupportServices)(this)).G487LoadDataPrivacyPolicies(inValue);
            return retVal.O12LoadDataPrivacyPolicyType;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelveTro.v4_wsSupport.G487LoadDataPrivacyPoliciesResponse> MelveTro.v4_wsSupport.ISupportServices.G487LoadDataPrivacyPoliciesAsync(MelveTro.v4_wsSupport.G487LoadDataPrivacyPoliciesRequest request) {
            return base.Channel.G487LoadDataPrivacyPoliciesAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelveTro.v4_wsSupport.G487LoadDataPrivacyPoliciesResponse> G487LoadDataPrivacyPoliciesAsync(I7RequestType I7RequestType) {
            MelveTro.v4_wsSupport.G487LoadDataPrivacyPoliciesRequest inValue = new MelveTro.v4_wsSupport.G487LoadDataPrivacyPoliciesRequest();
            inValue.I7RequestType = I7RequestType;
            return ((MelveTro.v4_wsSupport.ISupportServices)(this)).G487LoadDataPrivacyPoliciesAsync(inValue);
        }
    }
}
#pragma warning restore 1591
