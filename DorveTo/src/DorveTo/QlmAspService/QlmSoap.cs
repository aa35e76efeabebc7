#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenseInfoResponse", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetLicenseInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string dataSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string result;
        
        public GetLicenseInfoResponse() {
        }
        
        public GetLicenseInfoResponse(string dataSet, string result) {
            this.dataSet = dataSet;
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivationLogLicenseInfo", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetActivationLogLicenseInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string eActivationKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string computerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=2)]
        public string dataSet;
        
        public GetActivationLogLicenseInfoRequest() {
        }
        
        public GetActivationLogLicenseInfoRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerID, string dataSet) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eActivationKey = eActivationKey;
            this.computerID = computerID;
            this.dataSet = dataSet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivationLogLicenseInfoResponse", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetActivationLogLicenseInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string dataSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string result;
        
        public GetActivationLogLicenseInfoResponse() {
        }
        
        public GetActivationLogLicenseInfoResponse(string dataSet, string result) {
            this.dataSet = dataSet;
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAnalyticsInfo", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetAnalyticsInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string eActivationKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string computerID;
        
        public GetAnalyticsInfoRequest() {
        }
        
        public GetAnalyticsInfoRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerID) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eActivationKey = eActivationKey;
            this.computerID = computerID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAnalyticsInfoResponse", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetAnalyticsInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public DorveTo.QlmAspService.AnalyticsInfo ai;
        
        public GetAnalyticsInfoResponse() {
        }
        
        public GetAnalyticsInfoResponse(DorveTo.QlmAspService.AnalyticsInfo ai) {
            this.ai = ai;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomersInfo", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetCustomersInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string eFieldName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string fieldOperator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=2)]
        public string fieldValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=3)]
        public string dataSet;
        
        public GetCustomersInfoRequest() {
        }
        
        public GetCustomersInfoRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eFieldName, string fieldOperator, string fieldValue, string dataSet) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eFieldName = eFieldName;
            this.fieldOperator = fieldOperator;
            this.fieldValue = fieldValue;
            this.dataSet = dataSet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomersInfoResponse", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetCustomersInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string dataSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string result;
        
        public GetCustomersInfoResponse() {
        }
        
        public GetCustomersInfoResponse(string dataSet, string result) {
            this.dataSet = dataSet;
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerInfo", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetCustomerInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string eFieldName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string fieldOperator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=2)]
        public string fieldValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=3)]
        public string dataSet;
        
        public GetCustomerInfoRequest() {
        }
        
        public GetCustomerInfoRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eFieldName, string fieldOperator, string fieldValue, string dataSet) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eFieldName = eFieldName;
            this.fieldOperator = fieldOperator;
            this.fieldValue = fieldValue;
            this.dataSet = dataSet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerInfoResponse", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetCustomerInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string dataSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string result;
        
        public GetCustomerInfoResponse() {
        }
        
        public GetCustomerInfoResponse(string dataSet, string result) {
            this.dataSet = dataSet;
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerInfoFromActivationKey", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetCustomerInfoFromActivationKeyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string eActivationKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string dataSet;
        
        public GetCustomerInfoFromActivationKeyRequest() {
        }
        
        public GetCustomerInfoFromActivationKeyRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string dataSet) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eActivationKey = eActivationKey;
            this.dataSet = dataSet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerInfoFromActivationKeyResponse", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetCustomerInfoFromActivationKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string dataSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string result;
        
        public GetCustomerInfoFromActivationKeyResponse() {
        }
        
        public GetCustomerInfoFromActivationKeyResponse(string dataSet, string result) {
            this.dataSet = dataSet;
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserData", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetUserDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string eFilter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string dataSet;
        
        public GetUserDataRequest() {
        }
        
        public GetUserDataRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eFilter, string dataSet) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eFilter = eFilter;
            this.dataSet = dataSet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDataResponse", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class GetUserDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string dataSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string result;
        
        public GetUserDataResponse() {
        }
        
        public GetUserDataResponse(string dataSet, string result) {
            this.dataSet = dataSet;
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetUserData", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class SetUserDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor.example/qlmweb")]
        public DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string eActivationKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=1)]
        public string userData;
        
        public SetUserDataRequest() {
        }
        
        public SetUserDataRequest(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string userData) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eActivationKey = eActivationKey;
            this.userData = userData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetUserDataResponse", WrapperNamespace="http://www.vendor.example/qlmweb", IsWrapped=true)]
    public class SetUserDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor.example/qlmweb", Order=0)]
        public string response;
        
        public SetUserDataResponse() {
        }
        
        public SetUserDataResponse(string response) {
            this.response = response;
        }
    }
}
#pragma warning restore 1591
