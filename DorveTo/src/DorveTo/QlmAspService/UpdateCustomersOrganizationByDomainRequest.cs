namespace DorveTo.QlmAspService {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateCustomersOrganizationByDomain", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class UpdateCustomersOrganizationByDomainRequest {
        
        [MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string eOrganization;
        
        public UpdateCustomersOrganizationByDomainRequest() {
        }
        
        public UpdateCustomersOrganizationByDomainRequest(QlmSoapHeader QlmSoapHeader, string eOrganization) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eOrganization = eOrganization;
        }
    }
}
