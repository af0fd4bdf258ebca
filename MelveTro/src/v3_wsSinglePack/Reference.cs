#pragma warning disable 1591

namespace MelveTro.v3_wsSinglePack {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:wsdl.nmvs.eu:v3.0", ConfigurationName="v3_wsSinglePack.ISinglePackServices")]
    public interface ISinglePackServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:PingSinglePack", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PingSinglePackResponse PingSinglePack(PingSinglePackRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G110Verify", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G110VerifyResponse G110Verify(G110VerifyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G120Dispense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G120DispenseResponse G120Dispense(G120DispenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G121UndoDispense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G121UndoDispenseResponse G121UndoDispense(G121UndoDispenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G122DispenseManualEntry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G122DispenseManualEntryResponse G122DispenseManualEntry(G122DispenseManualEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G123UndoDispenseManualEntry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G123UndoDispenseManualEntryResponse G123UndoDispenseManualEntry(G123UndoDispenseManualEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G130Destroy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G130DestroyResponse G130Destroy(G130DestroyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G140Export", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G140ExportResponse G140Export(G140ExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G141UndoExport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G141UndoExportResponse G141UndoExport(G141UndoExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G150Sample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G150SampleResponse G150Sample(G150SampleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G151UndoSample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G151UndoSampleResponse G151UndoSample(G151UndoSampleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G160FreeSample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G160FreeSampleResponse G160FreeSample(G160FreeSampleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G161UndoFreeSample", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G161UndoFreeSampleResponse G161UndoFreeSample(G161UndoFreeSampleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G170Lock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G170LockResponse G170Lock(G170LockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G171UndoLock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G171UndoLockResponse G171UndoLock(G171UndoLockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G180Stolen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G180StolenResponse G180Stolen(G180StolenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:wsdl.nmvs.eu:v3.0:G182StolenManualEntry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        G182StolenManualEntryResponse G182StolenManualEntry(G182StolenManualEntryRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PingSinglePackRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public SinglePackPingRequest SinglePackPingRequest;
        
        public PingSinglePackRequest() {
        }
        
        public PingSinglePackRequest(SinglePackPingRequest SinglePackPingRequest) {
            this.SinglePackPingRequest = SinglePackPingRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PingSinglePackResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public SinglePackPingResponse SinglePackPingResponse;
        
        public PingSinglePackResponse() {
        }
        
        public PingSinglePackResponse(SinglePackPingResponse SinglePackPingResponse) {
            this.SinglePackPingResponse = SinglePackPingResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G110VerifyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G110Request G110Request;
        
        public G110VerifyRequest() {
        }
        
        public G110VerifyRequest(G110Request G110Request) {
            this.G110Request = G110Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G110VerifyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G110Response G110Response;
        
        public G110VerifyResponse() {
        }
        
        public G110VerifyResponse(G110Response G110Response) {
            this.G110Response = G110Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G120DispenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G120Request G120Request;
        
        public G120DispenseRequest() {
        }
        
        public G120DispenseRequest(G120Request G120Request) {
            this.G120Request = G120Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G120DispenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G120Response G120Response;
        
        public G120DispenseResponse() {
        }
        
        public G120DispenseResponse(G120Response G120Response) {
            this.G120Response = G120Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G121UndoDispenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G121Request G121Request;
        
        public G121UndoDispenseRequest() {
        }
        
        public G121UndoDispenseRequest(G121Request G121Request) {
            this.G121Request = G121Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G121UndoDispenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G121Response G121Response;
        
        public G121UndoDispenseResponse() {
        }
        
        public G121UndoDispenseResponse(G121Response G121Response) {
            this.G121Response = G121Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G122DispenseManualEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G122Request G122Request;
        
        public G122DispenseManualEntryRequest() {
        }
        
        public G122DispenseManualEntryRequest(G122Request G122Request) {
            this.G122Request = G122Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G122DispenseManualEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G122Response G122Response;
        
        public G122DispenseManualEntryResponse() {
        }
        
        public G122DispenseManualEntryResponse(G122Response G122Response) {
            this.G122Response = G122Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G123UndoDispenseManualEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G123Request G123Request;
        
        public G123UndoDispenseManualEntryRequest() {
        }
        
        public G123UndoDispenseManualEntryRequest(G123Request G123Request) {
            this.G123Request = G123Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G123UndoDispenseManualEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G123Response G123Response;
        
        public G123UndoDispenseManualEntryResponse() {
        }
        
        public G123UndoDispenseManualEntryResponse(G123Response G123Response) {
            this.G123Response = G123Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G130DestroyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G130Request G130Request;
        
        public G130DestroyRequest() {
        }
        
        public G130DestroyRequest(G130Request G130Request) {
            this.G130Request = G130Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G130DestroyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G130Response G130Response;
        
        public G130DestroyResponse() {
        }
        
        public G130DestroyResponse(G130Response G130Response) {
            this.G130Response = G130Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G140ExportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G140Request G140Request;
        
        public G140ExportRequest() {
        }
        
        public G140ExportRequest(G140Request G140Request) {
            this.G140Request = G140Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G140ExportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G140Response G140Response;
        
        public G140ExportResponse() {
        }
        
        public G140ExportResponse(G140Response G140Response) {
            this.G140Response = G140Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G141UndoExportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G141Request G141Request;
        
        public G141UndoExportRequest() {
        }
        
        public G141UndoExportRequest(G141Request G141Request) {
            this.G141Request = G141Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G141UndoExportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G141Response G141Response;
        
        public G141UndoExportResponse() {
        }
        
        public G141UndoExportResponse(G141Response G141Response) {
            this.G141Response = G141Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G150SampleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G150Request G150Request;
        
        public G150SampleRequest() {
        }
        
        public G150SampleRequest(G150Request G150Request) {
            this.G150Request = G150Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G150SampleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G150Response G150Response;
        
        public G150SampleResponse() {
        }
        
        public G150SampleResponse(G150Response G150Response) {
            this.G150Response = G150Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G151UndoSampleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G151Request G151Request;
        
        public G151UndoSampleRequest() {
        }
        
        public G151UndoSampleRequest(G151Request G151Request) {
            this.G151Request = G151Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G151UndoSampleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G151Response G151Response;
        
        public G151UndoSampleResponse() {
        }
        
        public G151UndoSampleResponse(G151Response G151Response) {
            this.G151Response = G151Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G160FreeSampleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G160Request G160Request;
        
        public G160FreeSampleRequest() {
        }
        
        public G160FreeSampleRequest(G160Request G160Request) {
            this.G160Request = G160Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G160FreeSampleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G160Response G160Response;
        
        public G160FreeSampleResponse() {
        }
        
        public G160FreeSampleResponse(G160Response G160Response) {
            this.G160Response = G160Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G161UndoFreeSampleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G161Request G161Request;
        
        public G161UndoFreeSampleRequest() {
        }
        
        public G161UndoFreeSampleRequest(G161Request G161Request) {
            this.G161Request = G161Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G161UndoFreeSampleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G161Response G161Response;
        
        public G161UndoFreeSampleResponse() {
        }
        
        public G161UndoFreeSampleResponse(G161Response G161Response) {
            this.G161Response = G161Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G170LockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G170Request G170Request;
        
        public G170LockRequest() {
        }
        
        public G170LockRequest(G170Request G170Request) {
            this.G170Request = G170Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G170LockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G170Response G170Response;
        
        public G170LockResponse() {
        }
        
        public G170LockResponse(G170Response G170Response) {
            this.G170Response = G170Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G171UndoLockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G171Request G171Request;
        
        public G171UndoLockRequest() {
        }
        
        public G171UndoLockRequest(G171Request G171Request) {
            this.G171Request = G171Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G171UndoLockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G171Response G171Response;
        
        public G171UndoLockResponse() {
        }
        
        public G171UndoLockResponse(G171Response G171Response) {
            this.G171Response = G171Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G180StolenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G180Request G180Request;
        
        public G180StolenRequest() {
        }
        
        public G180StolenRequest(G180Request G180Request) {
            this.G180Request = G180Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G180StolenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G180Response G180Response;
        
        public G180StolenResponse() {
        }
        
        public G180StolenResponse(G180Response G180Response) {
            this.G180Response = G180Response;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G182StolenManualEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G182Request G182Request;
        
        public G182StolenManualEntryRequest() {
        }
        
        public G182StolenManualEntryRequest(G182Request G182Request) {
            this.G182Request = G182Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class G182StolenManualEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
        public G182Response G182Response;
        
        public G182StolenManualEntryResponse() {
        }
        
        public G182StolenManualEntryResponse(G182Response G182Response) {
            this.G182Response = G182Response;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class SinglePackPingRequest : PingRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class SinglePackPingResponse : PingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G110Request : RequestSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G110Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G120Request : RequestSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G120Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G121Request : RequestUndoSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G121Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G122Request : RequestManualSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G122Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G123Request : RequestUndoManualSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G123Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G130Request : RequestSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G130Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G140Request : RequestSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G140Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G141Request : RequestUndoSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G141Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G150Request : RequestSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G150Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G151Request : RequestUndoSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G151Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G160Request : RequestSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G160Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G161Request : RequestUndoSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G161Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G170Request : RequestSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G170Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G171Request : RequestUndoSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G171Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G180Request : RequestSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G180Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G182Request : RequestManualSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:wsdltypes.nmvs.eu:v3.0")]
    public class G182Response : ResponseSingle_Type {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class PingRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string inputField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Input {
            get {
                return this.inputField;
            }
            set {
                this.inputField = value;
                this.RaisePropertyChanged("Input");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class PingResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string outputField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Output {
            get {
                return this.outputField;
            }
            set {
                this.outputField = value;
                this.RaisePropertyChanged("Output");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class Header_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RequestHeaderData_Type headerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestHeaderData_Type Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
                this.RaisePropertyChanged("Header");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestSingle_Type : Header_Type {
        
        private RequestData_Type bodyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestData_Type Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestUndoSingle_Type : Header_Type {
        
        private RequestUndoSingleData_Type bodyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestUndoSingleData_Type Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestManualSingle_Type : Header_Type {
        
        private ManualRequestData_Type bodyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManualRequestData_Type Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestUndoManualSingle_Type : Header_Type {
        
        private RequestUndoManualSingleData_Type bodyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestUndoManualSingleData_Type Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestHeaderData_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RequestAuthHeaderData_Type authField;
        
        private RequestTransactionHeaderData_Type transactionField;
        
        private UserSoftware_Type userSoftwareField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestAuthHeaderData_Type Auth {
            get {
                return this.authField;
            }
            set {
                this.authField = value;
                this.RaisePropertyChanged("Auth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestTransactionHeaderData_Type Transaction {
            get {
                return this.transactionField;
            }
            set {
                this.transactionField = value;
                this.RaisePropertyChanged("Transaction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UserSoftware_Type UserSoftware {
            get {
                return this.userSoftwareField;
            }
            set {
                this.userSoftwareField = value;
                this.RaisePropertyChanged("UserSoftware");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestAuthHeaderData_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string clientLoginIdField;
        
        private string userIdField;
        
        private string passwordField;
        
        private string subUserIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ClientLoginId {
            get {
                return this.clientLoginIdField;
            }
            set {
                this.clientLoginIdField = value;
                this.RaisePropertyChanged("ClientLoginId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
                this.RaisePropertyChanged("UserId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SubUserId {
            get {
                return this.subUserIdField;
            }
            set {
                this.subUserIdField = value;
                this.RaisePropertyChanged("SubUserId");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestTransactionHeaderData_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string clientTrxIdField;
        
        private string languageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ClientTrxId {
            get {
                return this.clientTrxIdField;
            }
            set {
                this.clientTrxIdField = value;
                this.RaisePropertyChanged("ClientTrxId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
                this.RaisePropertyChanged("Language");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class UserSoftware_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private string supplierField;
        
        private string versionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string supplier {
            get {
                return this.supplierField;
            }
            set {
                this.supplierField = value;
                this.RaisePropertyChanged("supplier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestData_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RequestPack_Type packField;
        
        private RequestProduct_Type productField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestPack_Type Pack {
            get {
                return this.packField;
            }
            set {
                this.packField = value;
                this.RaisePropertyChanged("Pack");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestProduct_Type Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
                this.RaisePropertyChanged("Product");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestUndoSingleData_Type : RequestData_Type {
        
        private string refClientTrxIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RefClientTrxId {
            get {
                return this.refClientTrxIdField;
            }
            set {
                this.refClientTrxIdField = value;
                this.RaisePropertyChanged("RefClientTrxId");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class ManualRequestData_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RequestPack_Type packField;
        
        private ManualRequestData_TypeProduct productField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestPack_Type Pack {
            get {
                return this.packField;
            }
            set {
                this.packField = value;
                this.RaisePropertyChanged("Pack");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManualRequestData_TypeProduct Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
                this.RaisePropertyChanged("Product");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestUndoManualSingleData_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RequestPack_Type packField;
        
        private ManualRequestData_TypeProduct productField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestPack_Type Pack {
            get {
                return this.packField;
            }
            set {
                this.packField = value;
                this.RaisePropertyChanged("Pack");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManualRequestData_TypeProduct Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
                this.RaisePropertyChanged("Product");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestPack_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string snField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sn {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
                this.RaisePropertyChanged("sn");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class RequestProduct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ProductIdentifier_Type productCodeField;
        
        private BaseBatch_Type batchField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProductIdentifier_Type ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
                this.RaisePropertyChanged("ProductCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BaseBatch_Type Batch {
            get {
                return this.batchField;
            }
            set {
                this.batchField = value;
                this.RaisePropertyChanged("Batch");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class ManualRequestData_TypeProduct : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ProductIdentifier_Type productCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProductIdentifier_Type ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
                this.RaisePropertyChanged("ProductCode");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class ProductIdentifier_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CatalogProductScheme_Type schemeField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CatalogProductScheme_Type scheme {
            get {
                return this.schemeField;
            }
            set {
                this.schemeField = value;
                this.RaisePropertyChanged("scheme");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class BaseBatch_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string expDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ExpDate {
            get {
                return this.expDateField;
            }
            set {
                this.expDateField = value;
                this.RaisePropertyChanged("ExpDate");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class ResponseHeader_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private HeaderResponse_Type headerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HeaderResponse_Type Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
                this.RaisePropertyChanged("Header");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class ResponseSingle_Type : ResponseHeader_Type {
        
        private ResponseData_Type bodyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResponseData_Type Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class HeaderResponse_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ResponseHeaderTransactionData_Type transactionField;
        
        private Notification_Type[] notificationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResponseHeaderTransactionData_Type Transaction {
            get {
                return this.transactionField;
            }
            set {
                this.transactionField = value;
                this.RaisePropertyChanged("Transaction");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Notification", Order=1)]
        public Notification_Type[] Notification {
            get {
                return this.notificationField;
            }
            set {
                this.notificationField = value;
                this.RaisePropertyChanged("Notification");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class ResponseHeaderTransactionData_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string clientTrxIdField;
        
        private string nMVSTrxIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ClientTrxId {
            get {
                return this.clientTrxIdField;
            }
            set {
                this.clientTrxIdField = value;
                this.RaisePropertyChanged("ClientTrxId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string NMVSTrxId {
            get {
                return this.nMVSTrxIdField;
            }
            set {
                this.nMVSTrxIdField = value;
                this.RaisePropertyChanged("NMVSTrxId");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class Notification_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CatalogNotificationCode_Type notificationCodeField;
        
        private string notificationDescField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CatalogNotificationCode_Type notificationCode {
            get {
                return this.notificationCodeField;
            }
            set {
                this.notificationCodeField = value;
                this.RaisePropertyChanged("notificationCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string notificationDesc {
            get {
                return this.notificationDescField;
            }
            set {
                this.notificationDescField = value;
                this.RaisePropertyChanged("notificationDesc");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class ResponseData_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ResponsePack_Type packField;
        
        private ResponseProduct_Type productField;
        
        private ReturnCode_Type returnCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResponsePack_Type Pack {
            get {
                return this.packField;
            }
            set {
                this.packField = value;
                this.RaisePropertyChanged("Pack");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ResponseProduct_Type Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
                this.RaisePropertyChanged("Product");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReturnCode_Type ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
                this.RaisePropertyChanged("ReturnCode");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class ResponsePack_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string snField;
        
        private CatalogState_Type stateField;
        
        private CatalogStateReason_Type[] reasonField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sn {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
                this.RaisePropertyChanged("sn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CatalogState_Type state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Reason", Order=0)]
        public CatalogStateReason_Type[] Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
                this.RaisePropertyChanged("Reason");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class ResponseProduct_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ProductIdentifier_Type productCodeField;
        
        private ResponseBatch_Type batchField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProductIdentifier_Type ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
                this.RaisePropertyChanged("ProductCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ResponseBatch_Type Batch {
            get {
                return this.batchField;
            }
            set {
                this.batchField = value;
                this.RaisePropertyChanged("Batch");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class ResponseBatch_Type : BaseBatch_Type {
        
        private System.DateTime expDateNMVSField;
        
        private bool expDateNMVSSpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime ExpDateNMVS {
            get {
                return this.expDateNMVSField;
            }
            set {
                this.expDateNMVSField = value;
                this.RaisePropertyChanged("ExpDateNMVS");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpDateNMVSSpecified {
            get {
                return this.expDateNMVSSpecifiedField;
            }
            set {
                this.expDateNMVSSpecifiedField = value;
                this.RaisePropertyChanged("ExpDateNMVSSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public class ReturnCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CatalogReturnCode_Type codeField;
        
        private string descField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CatalogReturnCode_Type code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
                this.RaisePropertyChanged("desc");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public enum CatalogProductScheme_Type {
        /// <remarks/>
        GTIN,
        
        /// <remarks/>
        PPN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public enum CatalogReturnCode_Type {
        /// <remarks/>
        NMVS_ERROR,
        
        /// <remarks/>
        NMVS_FE_AU_01,
        
        /// <remarks/>
        NMVS_FE_AU_02,
        
        /// <remarks/>
        NMVS_FE_AU_03,
        
        /// <remarks/>
        NMVS_FE_AU_05,
        
        /// <remarks/>
        NMVS_FE_AU_09,
        
        /// <remarks/>
        NMVS_FE_AU_10,
        
        /// <remarks/>
        NMVS_FE_AU_11,
        
        /// <remarks/>
        NMVS_FE_AU_12,
        
        /// <remarks/>
        NMVS_FE_AU_15,
        
        /// <remarks/>
        NMVS_FE_GR_01,
        
        /// <remarks/>
        NMVS_FE_GR_02,
        
        /// <remarks/>
        NMVS_FE_GR_03,
        
        /// <remarks/>
        NMVS_FE_GR_04,
        
        /// <remarks/>
        NMVS_FE_LOT_01,
        
        /// <remarks/>
        NMVS_FE_LOT_02,
        
        /// <remarks/>
        NMVS_FE_LOT_03,
        
        /// <remarks/>
        NMVS_FE_LOT_04,
        
        /// <remarks/>
        NMVS_FE_LOT_05,
        
        /// <remarks/>
        NMVS_FE_LOT_06,
        
        /// <remarks/>
        NMVS_FE_LOT_07,
        
        /// <remarks/>
        NMVS_FE_LOT_08,
        
        /// <remarks/>
        NMVS_FE_LOT_12,
        
        /// <remarks/>
        NMVS_FE_LOT_13,
        
        /// <remarks/>
        NMVS_FE_PKI_01,
        
        /// <remarks/>
        NMVS_FE_PKI_06,
        
        /// <remarks/>
        NMVS_FE_PKI_07,
        
        /// <remarks/>
        NMVS_FE_TX_01,
        
        /// <remarks/>
        NMVS_FE_TX_02,
        
        /// <remarks/>
        NMVS_FE_TX_03,
        
        /// <remarks/>
        NMVS_FE_TX_05,
        
        /// <remarks/>
        NMVS_FE_TX_06,
        
        /// <remarks/>
        NMVS_FI_CFG_02,
        
        /// <remarks/>
        NMVS_FI_CFG_03,
        
        /// <remarks/>
        NMVS_NC_PCK_01,
        
        /// <remarks/>
        NMVS_NC_PCK_02,
        
        /// <remarks/>
        NMVS_NC_PCK_03,
        
        /// <remarks/>
        NMVS_NC_PCK_04,
        
        /// <remarks/>
        NMVS_NC_PCK_05,
        
        /// <remarks/>
        NMVS_NC_PCK_06,
        
        /// <remarks/>
        NMVS_NC_PCK_11,
        
        /// <remarks/>
        NMVS_NC_PCK_13,
        
        /// <remarks/>
        NMVS_NC_PCK_15,
        
        /// <remarks/>
        NMVS_NC_PCK_18,
        
        /// <remarks/>
        NMVS_NC_PCK_19,
        
        /// <remarks/>
        NMVS_NC_PCK_20,
        
        /// <remarks/>
        NMVS_NC_PCK_21,
        
        /// <remarks/>
        NMVS_NC_PCK_22,
        
        /// <remarks/>
        NMVS_NC_PCK_23,
        
        /// <remarks/>
        NMVS_NC_PCK_27,
        
        /// <remarks/>
        NMVS_NC_PC_01,
        
        /// <remarks/>
        NMVS_NC_PC_02,
        
        /// <remarks/>
        NMVS_NC_PC_03,
        
        /// <remarks/>
        NMVS_NC_PC_04,
        
        /// <remarks/>
        NMVS_NC_PC_05,
        
        /// <remarks/>
        NMVS_NC_PC_06,
        
        /// <remarks/>
        NMVS_NC_PC_12,
        
        /// <remarks/>
        NMVS_SUCCESS,
        
        /// <remarks/>
        NMVS_TE_XM_01,
        
        /// <remarks/>
        NMVS_TE_XM_02,
        
        /// <remarks/>
        NMVS_TE_REQ_01,
        
        /// <remarks/>
        NMVS_TI_AU_01,
        
        /// <remarks/>
        NMVS_TI_TO_01,
        
        /// <remarks/>
        NMVS_TI_XM_01,
        
        /// <remarks/>
        NMVS_FE_PMS_02,
        
        /// <remarks/>
        NMVS_FE_PMS_03,
        
        /// <remarks/>
        NMVS_FE_PMS_04,
        
        /// <remarks/>
        NMVS_NC_PMS_11,
        
        /// <remarks/>
        NMVS_NC_PMS_23,
        
        /// <remarks/>
        NMVS_NC_PMS_24,
        
        /// <remarks/>
        NMVS_FE_AU_23,
        
        /// <remarks/>
        NMVS_FE_AU_24,
        
        /// <remarks/>
        NMVS_TI_RT_03,
        
        /// <remarks/>
        NMVS_FE_SN_01,
        
        /// <remarks/>
        NMVS_NC_PC_14,
        
        /// <remarks/>
        NMVS_NC_PCK_26,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public enum CatalogNotificationCode_Type {
        /// <remarks/>
        NMVS_NOTIFY_AU_01,
        
        /// <remarks/>
        NMVS_NOTIFY_AU_02,
        
        /// <remarks/>
        NMVS_NOTIFY_PMS_01,
        
        /// <remarks/>
        NMVS_NOTIFY_PMS_03,
        
        /// <remarks/>
        NMVS_NOTIFY_PMS_04,
        
        /// <remarks/>
        NMVS_FE_AU_25,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public enum CatalogState_Type {
        /// <remarks/>
        ACTIVE,
        
        /// <remarks/>
        INACTIVE,
        
        /// <remarks/>
        UNKNOWN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.nmvs.eu:v3.0")]
    public enum CatalogStateReason_Type {
        /// <remarks/>
        SUPPLIED,
        
        /// <remarks/>
        DESTROYED,
        
        /// <remarks/>
        LOCKED,
        
        /// <remarks/>
        EXPORTED,
        
        /// <remarks/>
        SAMPLE,
        
        /// <remarks/>
        STOLEN,
        
        /// <remarks/>
        CHECKED_OUT,
        
        /// <remarks/>
        FREESAMPLE,
        
        /// <remarks/>
        RECALLED,
        
        /// <remarks/>
        EXPIRED,
        
        /// <remarks/>
        WITHDRAWN,
        
        /// <remarks/>
        UNKNOWN,
    }
}
#pragma warning restore 1591
