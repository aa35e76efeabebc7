namespace DorveTo.QlmAspService {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadQueries", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class UploadQueriesRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string eQueriesXml;

        public UploadQueriesRequest() {
        }

        public UploadQueriesRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eQueriesXml) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eQueriesXml = eQueriesXml;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadQueriesResponse", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class UploadQueriesResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string result;

        public UploadQueriesResponse() {
        }

        public UploadQueriesResponse(string result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadServerProperties", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class DownloadServerPropertiesRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string eFilter;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=1)]
        public string dataSet;

        public DownloadServerPropertiesRequest() {
        }

        public DownloadServerPropertiesRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eFilter, string dataSet) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eFilter = eFilter;
            this.dataSet = dataSet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadServerPropertiesResponse", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class DownloadServerPropertiesResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string dataSet;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=1)]
        public string result;

        public DownloadServerPropertiesResponse() {
        }

        public DownloadServerPropertiesResponse(string dataSet, string result) {
            this.dataSet = dataSet;
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadServerProperties", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class UploadServerPropertiesRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string ePropertiesXml;

        public UploadServerPropertiesRequest() {
        }

        public UploadServerPropertiesRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string ePropertiesXml) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.ePropertiesXml = ePropertiesXml;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadServerPropertiesEx", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class UploadServerPropertiesExRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string ePropertiesXml;

        public UploadServerPropertiesExRequest() {
        }

        public UploadServerPropertiesExRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string ePropertiesXml) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.ePropertiesXml = ePropertiesXml;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetServerProperties", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class SetServerPropertiesRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string ePropertiesXml;

        public SetServerPropertiesRequest() {
        }

        public SetServerPropertiesRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string ePropertiesXml) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.ePropertiesXml = ePropertiesXml;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetServerProperty", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class SetServerPropertyRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string ePropertyName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=1)]
        public string propertyCategory;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=2)]
        public string value;

        public SetServerPropertyRequest() {
        }

        public SetServerPropertyRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string ePropertyName, string propertyCategory, string value) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.ePropertyName = ePropertyName;
            this.propertyCategory = propertyCategory;
            this.value = value;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadUserAccounts", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class UploadUserAccountsRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string eUserAccountsXml;

        public UploadUserAccountsRequest() {
        }

        public UploadUserAccountsRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eUserAccountsXml) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eUserAccountsXml = eUserAccountsXml;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnlockUserAccount", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class UnlockUserAccountRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string userAccount;

        public UnlockUserAccountRequest() {
        }

        public UnlockUserAccountRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string userAccount) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.userAccount = userAccount;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserAccount", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class CreateUserAccountRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string eUserAccount;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=1)]
        public DorveTo.QlmAspService.QlmUserAccount ua;

        public CreateUserAccountRequest() {
        }

        public CreateUserAccountRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eUserAccount, DorveTo.QlmAspService.QlmUserAccount ua) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eUserAccount = eUserAccount;
            this.ua = ua;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateUserAccount", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class UpdateUserAccountRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string eUserAccount;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=1)]
        public DorveTo.QlmAspService.QlmUserAccount ua;

        public UpdateUserAccountRequest() {
        }

        public UpdateUserAccountRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eUserAccount, DorveTo.QlmAspService.QlmUserAccount ua) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eUserAccount = eUserAccount;
            this.ua = ua;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserAccount", WrapperNamespace="http://www.interactive-studios.net/qlmweb", IsWrapped=true)]
    public class DeleteUserAccountRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.interactive-studios.net/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.interactive-studios.net/qlmweb", Order=0)]
        public string eUserAccount;

        public DeleteUserAccountRequest() {
        }

        public DeleteUserAccountRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eUserAccount) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eUserAccount = eUserAccount;
        }
    }
}
