namespace CyriVia.wsActualizacoes {
    using System.Data;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.example/", ConfigurationName="wsActualizacoes.ActualizacoesSoap")]
    public interface ActualizacoesSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/VerAplic", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet VerAplic(System.Data.DataSet dsAplics);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/VerAplic", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Data.DataSet> VerAplicAsync(System.Data.DataSet dsAplics);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/ListaAplicacoes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet ListaAplicacoes(string i, int p);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/ListaAplicacoes", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Data.DataSet> ListaAplicacoesAsync(string i, int p);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/ListaAplicacoes2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet ListaAplicacoes2(string i, int p);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/ListaAplicacoes2", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Data.DataSet> ListaAplicacoes2Async(string i, int p);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/GetDVersions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetDVersions(int pp, string adpackage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/GetDVersions", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Data.DataTable> GetDVersionsAsync(int pp, string adpackage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/GetServiceVersions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetServiceVersions(int pp, string sname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/GetServiceVersions", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Data.DataTable> GetServiceVersionsAsync(int pp, string sname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/GetFileDateTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetFileDateTime(int pp, string FileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://services.example/GetFileDateTime", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetFileDateTimeAsync(int pp, string FileName);
    }
}
