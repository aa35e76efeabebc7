namespace DorveTo.QlmAspService {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DownloadUserAccounts", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class DownloadUserAccountsRequest {
        
        [MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string eDataSet;
        
        public DownloadUserAccountsRequest() {
        }
        
        public DownloadUserAccountsRequest(QlmSoapHeader QlmSoapHeader, string eDataSet) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eDataSet = eDataSet;
        }
    }
}
