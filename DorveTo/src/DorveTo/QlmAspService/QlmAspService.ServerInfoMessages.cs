namespace DorveTo.QlmAspService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateEncryption", WrapperNamespace="http://www.vendor-web.example/qlmweb", IsWrapped=true)]
    public class ValidateEncryptionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor-web.example/qlmweb")]
        public global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=0)]
        public string eCommunicationEncryptionKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=1)]
        public string eAdminEncryptionKey;
        
        public ValidateEncryptionRequest() {
        }
        
        public ValidateEncryptionRequest(global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eCommunicationEncryptionKey, string eAdminEncryptionKey) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eCommunicationEncryptionKey = eCommunicationEncryptionKey;
            this.eAdminEncryptionKey = eAdminEncryptionKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpgradeDatabase", WrapperNamespace="http://www.vendor-web.example/qlmweb", IsWrapped=true)]
    public class UpgradeDatabaseRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor-web.example/qlmweb")]
        public global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=0)]
        public string qlmVersion;
        
        public UpgradeDatabaseRequest() {
        }
        
        public UpgradeDatabaseRequest(global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string qlmVersion) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.qlmVersion = qlmVersion;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpgradeDatabaseEx", WrapperNamespace="http://www.vendor-web.example/qlmweb", IsWrapped=true)]
    public class UpgradeDatabaseExRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor-web.example/qlmweb")]
        public global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=0)]
        public string qlmVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=1)]
        public int repairOptions;
        
        public UpgradeDatabaseExRequest() {
        }
        
        public UpgradeDatabaseExRequest(global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string qlmVersion, int repairOptions) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.qlmVersion = qlmVersion;
            this.repairOptions = repairOptions;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerInfo", WrapperNamespace="http://www.vendor-web.example/qlmweb", IsWrapped=true)]
    public class GetServerInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor-web.example/qlmweb")]
        public global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=0)]
        public string dbVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=1)]
        public System.DateTime dateLastProductUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=2)]
        public System.DateTime dateLastAffiliatesUpdate;
        
        public GetServerInfoRequest() {
        }
        
        public GetServerInfoRequest(global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string dbVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.dbVersion = dbVersion;
            this.dateLastProductUpdate = dateLastProductUpdate;
            this.dateLastAffiliatesUpdate = dateLastAffiliatesUpdate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerInfoResponse", WrapperNamespace="http://www.vendor-web.example/qlmweb", IsWrapped=true)]
    public class GetServerInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=0)]
        public string dbVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=1)]
        public System.DateTime dateLastProductUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=2)]
        public System.DateTime dateLastAffiliatesUpdate;
        
        public GetServerInfoResponse() {
        }
        
        public GetServerInfoResponse(string dbVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate) {
            this.dbVersion = dbVersion;
            this.dateLastProductUpdate = dateLastProductUpdate;
            this.dateLastAffiliatesUpdate = dateLastAffiliatesUpdate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerInfoEx", WrapperNamespace="http://www.vendor-web.example/qlmweb", IsWrapped=true)]
    public class GetServerInfoExRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor-web.example/qlmweb")]
        public global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=0)]
        public string dbVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=1)]
        public string productVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=2)]
        public System.DateTime dateLastProductUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=3)]
        public System.DateTime dateLastAffiliatesUpdate;
        
        public GetServerInfoExRequest() {
        }
        
        public GetServerInfoExRequest(global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.dbVersion = dbVersion;
            this.productVersion = productVersion;
            this.dateLastProductUpdate = dateLastProductUpdate;
            this.dateLastAffiliatesUpdate = dateLastAffiliatesUpdate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerInfoExResponse", WrapperNamespace="http://www.vendor-web.example/qlmweb", IsWrapped=true)]
    public class GetServerInfoExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=0)]
        public string dbVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=1)]
        public string productVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=2)]
        public System.DateTime dateLastProductUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=3)]
        public System.DateTime dateLastAffiliatesUpdate;
        
        public GetServerInfoExResponse() {
        }
        
        public GetServerInfoExResponse(string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate) {
            this.dbVersion = dbVersion;
            this.productVersion = productVersion;
            this.dateLastProductUpdate = dateLastProductUpdate;
            this.dateLastAffiliatesUpdate = dateLastAffiliatesUpdate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerInfoEx2", WrapperNamespace="http://www.vendor-web.example/qlmweb", IsWrapped=true)]
    public class GetServerInfoEx2Request {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.vendor-web.example/qlmweb")]
        public global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=0)]
        public string eClientLicenseKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=1)]
        public string dbVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=2)]
        public string productVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=3)]
        public System.DateTime dateLastProductUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=4)]
        public System.DateTime dateLastAffiliatesUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=5)]
        public string serverLicenseKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=6)]
        public string portalLicenseKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.vendor-web.example/qlmweb", Order=7)]
        public string webServiceVersion;
        
        public GetServerInfoEx2Request() {
        }
        
        public GetServerInfoEx2Request(global::DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion) {
            this.QlmSoapHeader = QlmSoapHeader;
            this.eClientLicenseKey = eClientLicenseKey;
            this.dbVersion = dbVersion;
            this.productVersion = productVersion;
            this.dateLastProductUpdate = dateLastProductUpdate;
            this.dateLastAffiliatesUpdate = dateLastAffiliatesUpdate;
            this.serverLicenseKey = serverLicenseKey;
            this.portalLicenseKey = portalLicenseKey;
            this.webServiceVersion = webServiceVersion;
        }
    }
}
