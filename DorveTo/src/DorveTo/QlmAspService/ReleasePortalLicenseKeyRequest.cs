namespace DorveTo.QlmAspService {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReleasePortalLicenseKey", WrapperNamespace="http://www.licensing-vendor.example/qlmweb", IsWrapped=true)]
    public class ReleasePortalLicenseKeyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.licensing-vendor.example/qlmweb")]
        public QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-vendor.example/qlmweb", Order=0)]
        public string ePortalLicenseKey;
        
        public ReleasePortalLicenseKeyRequest() {
        }
        
        public ReleasePortalLicenseKeyRequest(QlmAspService.QlmSoapHeader QlmSoapHeader, string ePortalLicenseKey) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.ePortalLicenseKey = ePortalLicenseKey;
        }
    }
}
