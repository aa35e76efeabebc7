namespace DorveTo.QlmAspService {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateCustomerOrganization", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class UpdateCustomerOrganizationRequest {
        
        [MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public QlmSoapHeader QlmSoapHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string eOrganization;
        
        [MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=1)]
        public string customerEmail;
        
        public UpdateCustomerOrganizationRequest() {
        }
        
        public UpdateCustomerOrganizationRequest(QlmSoapHeader QlmSoapHeader, string eOrganization, string customerEmail) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eOrganization = eOrganization;
            this.customerEmail = customerEmail;
        }
    }
}
