namespace DorveTo.QlmAspService {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNumberOfPortalCALs", WrapperNamespace="http://www.licensing-vendor.example/qlmweb", IsWrapped=true)]
    public class GetNumberOfPortalCALsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.licensing-vendor.example/qlmweb")]
        public QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-vendor.example/qlmweb", Order=0)]
        public string eRequestor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-vendor.example/qlmweb", Order=1)]
        public int numberOfPortalCALs;
        
        public GetNumberOfPortalCALsRequest() {
        }
        
        public GetNumberOfPortalCALsRequest(QlmAspService.QlmSoapHeader QlmSoapHeader, string eRequestor, int numberOfPortalCALs) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eRequestor = eRequestor;
            this.numberOfPortalCALs = numberOfPortalCALs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNumberOfPortalCALsResponse", WrapperNamespace="http://www.licensing-vendor.example/qlmweb", IsWrapped=true)]
    public class GetNumberOfPortalCALsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-vendor.example/qlmweb", Order=0)]
        public int numberOfPortalCALs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-vendor.example/qlmweb", Order=1)]
        public string result;
        
        public GetNumberOfPortalCALsResponse() {
        }
        
        public GetNumberOfPortalCALsResponse(int numberOfPortalCALs, string result) {
            this.numberOfPortalCALs = numberOfPortalCALs;
            this.result = result;
        }
    }
}
