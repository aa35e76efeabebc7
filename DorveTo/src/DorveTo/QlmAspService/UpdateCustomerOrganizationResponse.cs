namespace DorveTo.QlmAspService {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateCustomerOrganizationResponse", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class UpdateCustomerOrganizationResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string result;
        
        public UpdateCustomerOrganizationResponse() {
        }
        
        public UpdateCustomerOrganizationResponse(string result) {
            this.result = result;
        }
    }
}
