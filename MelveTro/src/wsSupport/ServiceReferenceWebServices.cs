namespace MelveTro.wsSupport {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public partial class SupportPingRequest : PingRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public partial class ResponseHeaderResultTransactionData_Type : ResponseHeaderTransactionData_Type {
        
        private CatalogUseCase_Type reqTypeField;
        
        private bool reqTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CatalogUseCase_Type ReqType {
            get {
                return this.reqTypeField;
            }
            set {
                this.reqTypeField = value;
                this.RaisePropertyChanged("ReqType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReqTypeSpecified {
            get {
                return this.reqTypeFieldSpecified;
            }
            set {
                this.reqTypeFieldSpecified = value;
                this.RaisePropertyChanged("ReqTypeSpecified");
            }
        }
    }
}
