namespace DorveTo.QlmAspService {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ComponentModel;
    using System;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DownloadQueriesExResponse", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class DownloadQueriesExResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public System.DateTime lastQueriesUpdate;
        
        [MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=1)]
        public string eDataSet;
        
        [MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=2)]
        public string result;
        
        public DownloadQueriesExResponse() {
        }
        
        public DownloadQueriesExResponse(System.DateTime lastQueriesUpdate, string eDataSet, string result) {
            this.lastQueriesUpdate = lastQueriesUpdate;
            this.eDataSet = eDataSet;
            this.result = result;
        }
    }
}
