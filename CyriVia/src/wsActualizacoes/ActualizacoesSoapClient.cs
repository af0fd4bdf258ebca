namespace CyriVia.wsActualizacoes {
    using System.Data;
    using System.Threading.Tasks;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ActualizacoesSoapClient : System.ServiceModel.ClientBase<CyriVia.wsActualizacoes.ActualizacoesSoap>, CyriVia.wsActualizacoes.ActualizacoesSoap {
        public ActualizacoesSoapClient() {
        }
        
        public ActualizacoesSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ActualizacoesSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActualizacoesSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActualizacoesSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DataSet VerAplic(DataSet dsAplics) {
            return base.Channel.VerAplic(dsAplics);
        }
        
        public Task<DataSet> VerAplicAsync(DataSet dsAplics) {
            return base.Channel.VerAplicAsync(dsAplics);
        }
        
        public DataSet ListaAplicacoes(string i, int p) {
            return base.Channel.ListaAplicacoes(i, p);
        }
        
        public Task<DataSet> ListaAplicacoesAsync(string i, int p) {
            return base.Channel.ListaAplicacoesAsync(i, p);
        }
        
        public DataSet ListaAplicacoes2(string i, int p) {
            return base.Channel.ListaAplicacoes2(i, p);
        }
        
        public Task<DataSet> ListaAplicacoes2Async(string i, int p) {
            return base.Channel.ListaAplicacoes2Async(i, p);
        }
        
        public DataTable GetDVersions(int pp, string adpackage) {
            return base.Channel.GetDVersions(pp, adpackage);
        }
        
        public Task<DataTable> GetDVersionsAsync(int pp, string adpackage) {
            return base.Channel.GetDVersionsAsync(pp, adpackage);
        }
        
        public DataTable GetServiceVersions(int pp, string sname) {
            return base.Channel.GetServiceVersions(pp, sname);
        }
        
        public Task<DataTable> GetServiceVersionsAsync(int pp, string sname) {
            return base.Channel.GetServiceVersionsAsync(pp, sname);
        }
        
        public string GetFileDateTime(int pp, string FileName) {
            return base.Channel.GetFileDateTime(pp, FileName);
        }
        
        public Task<string> GetFileDateTimeAsync(int pp, string FileName) {
            return base.Channel.GetFileDateTimeAsync(pp, FileName);
        }
    }
}
