namespace DorveTo.QlmAspService {
    using System.Runtime.Serialization;
    using System;
    
    
#if false // GetServerInfoRequest: the MessageContract copy in QlmAspService.ServerInfoMessages.cs is built
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetServerInfoRequest", Namespace="QlmLicenseServer")]
    public partial class GetServerInfoRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dbVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DateTime dateLastProductUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DateTime dateLastAffiliatesUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serverLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eClientLicenseKeyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dbVersion {
            get {
                return this.dbVersionField;
            }
            set {
                this.dbVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dateLastProductUpdate {
            get {
                return this.dateLastProductUpdateField;
            }
            set {
                this.dateLastProductUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dateLastAffiliatesUpdate {
            get {
                return this.dateLastAffiliatesUpdateField;
            }
            set {
                this.dateLastAffiliatesUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string serverLicenseKey {
            get {
                return this.serverLicenseKeyField;
            }
            set {
                this.serverLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eClientLicenseKey {
            get {
                return this.eClientLicenseKeyField;
            }
            set {
                this.eClientLicenseKeyField = value;
            }
        }
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="QlmLicenseServer")]
    public partial class QlmSoapHeader : System.Web.Services.Protocols.SoapHeader, System.ComponentModel.INotifyPropertyChanged {
        
        private PushModeType pushModeField;
        
        private string sessionIDField;
        
        private byte[] signatureField;
        
        private string userGUIDField;
        
        private string passwordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [global::System.ComponentModel.DefaultValueAttribute(PushModeType.pushmodeNotSet)]
        public PushModeType pushMode {
            get {
                return this.pushModeField;
            }
            set {
                this.pushModeField = value;
                this.RaisePropertyChanged("pushMode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string sessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
                this.RaisePropertyChanged("sessionID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
                this.RaisePropertyChanged("signature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string userGUID {
            get {
                return this.userGUIDField;
            }
            set {
                this.userGUIDField = value;
                this.RaisePropertyChanged("userGUID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("password");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="QlmLicenseServer")]
    public enum PushModeType {
        
        pushmodeNotSet,
        
        noPush,
        
        compareLastUpdateTimes,
        
        forceFullUpdate,
        
        dbOnly,
    }
    
#if false // GetServerInfoExResponse: the MessageContract copy in QlmAspService.ServerInfoMessages.cs is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="QlmLicenseServer")]
    public partial class GetServerInfoExResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dbVersionField;
        
        private string productVersionField;
        
        private System.DateTime dateLastProductUpdateField;
        
        private System.DateTime dateLastAffiliatesUpdateField;
        
        private string serverLicenseKeyField;
        
        private string portalLicenseKeyField;
        
        private string webServiceVersionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string dbVersion {
            get {
                return this.dbVersionField;
            }
            set {
                this.dbVersionField = value;
                this.RaisePropertyChanged("dbVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string productVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("productVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime dateLastProductUpdate {
            get {
                return this.dateLastProductUpdateField;
            }
            set {
                this.dateLastProductUpdateField = value;
                this.RaisePropertyChanged("dateLastProductUpdate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime dateLastAffiliatesUpdate {
            get {
                return this.dateLastAffiliatesUpdateField;
            }
            set {
                this.dateLastAffiliatesUpdateField = value;
                this.RaisePropertyChanged("dateLastAffiliatesUpdate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string serverLicenseKey {
            get {
                return this.serverLicenseKeyField;
            }
            set {
                this.serverLicenseKeyField = value;
                this.RaisePropertyChanged("serverLicenseKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string portalLicenseKey {
            get {
                return this.portalLicenseKeyField;
            }
            set {
                this.portalLicenseKeyField = value;
                this.RaisePropertyChanged("portalLicenseKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string webServiceVersion {
            get {
                return this.webServiceVersionField;
            }
            set {
                this.webServiceVersionField = value;
                this.RaisePropertyChanged("webServiceVersion");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
#endif
    
#if false // these 11 requests and 2 responses: their MessageContract copies in their own files are built
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetServerInfoEx2Request", Namespace="QlmLicenseServer")]
    public partial class GetServerInfoEx2Request : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QlmAspService.QlmSoapHeader QlmSoapHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eClientLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dbVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string productVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateLastProductUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateLastAffiliatesUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serverLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string portalLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string webServiceVersionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QlmAspService.QlmSoapHeader QlmSoapHeader {
            get {
                return this.QlmSoapHeaderField;
            }
            set {
                this.QlmSoapHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eClientLicenseKey {
            get {
                return this.eClientLicenseKeyField;
            }
            set {
                this.eClientLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dbVersion {
            get {
                return this.dbVersionField;
            }
            set {
                this.dbVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string productVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dateLastProductUpdate {
            get {
                return this.dateLastProductUpdateField;
            }
            set {
                this.dateLastProductUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dateLastAffiliatesUpdate {
            get {
                return this.dateLastAffiliatesUpdateField;
            }
            set {
                this.dateLastAffiliatesUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string serverLicenseKey {
            get {
                return this.serverLicenseKeyField;
            }
            set {
                this.serverLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string portalLicenseKey {
            get {
                return this.portalLicenseKeyField;
            }
            set {
                this.portalLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string webServiceVersion {
            get {
                return this.webServiceVersionField;
            }
            set {
                this.webServiceVersionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetServerInfoEx3Request", Namespace="QlmLicenseServer")]
    public partial class GetServerInfoEx3Request : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QlmAspService.QlmSoapHeader QlmSoapHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eClientLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dbVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string productVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateLastProductUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateLastAffiliatesUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serverLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string portalLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string webServiceVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string portalLicenseKeysField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QlmAspService.QlmSoapHeader QlmSoapHeader {
            get {
                return this.QlmSoapHeaderField;
            }
            set {
                this.QlmSoapHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eClientLicenseKey {
            get {
                return this.eClientLicenseKeyField;
            }
            set {
                this.eClientLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dbVersion {
            get {
                return this.dbVersionField;
            }
            set {
                this.dbVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string productVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dateLastProductUpdate {
            get {
                return this.dateLastProductUpdateField;
            }
            set {
                this.dateLastProductUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dateLastAffiliatesUpdate {
            get {
                return this.dateLastAffiliatesUpdateField;
            }
            set {
                this.dateLastAffiliatesUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string serverLicenseKey {
            get {
                return this.serverLicenseKeyField;
            }
            set {
                this.serverLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string portalLicenseKey {
            get {
                return this.portalLicenseKeyField;
            }
            set {
                this.portalLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string webServiceVersion {
            get {
                return this.webServiceVersionField;
            }
            set {
                this.webServiceVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string portalLicenseKeys {
            get {
                return this.portalLicenseKeysField;
            }
            set {
                this.portalLicenseKeysField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetServerInfoEx4Request", Namespace="QlmLicenseServer")]
    public partial class GetServerInfoEx4Request : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QlmAspService.QlmSoapHeader QlmSoapHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eClientLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dbVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string productVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateLastProductUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateLastAffiliatesUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serverLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string portalLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string webServiceVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string portalLicenseKeysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateLastCustomersUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateLastOrganizationsUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateLastEmailTemplatesUpdateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QlmAspService.QlmSoapHeader QlmSoapHeader {
            get {
                return this.QlmSoapHeaderField;
            }
            set {
                this.QlmSoapHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eClientLicenseKey {
            get {
                return this.eClientLicenseKeyField;
            }
            set {
                this.eClientLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dbVersion {
            get {
                return this.dbVersionField;
            }
            set {
                this.dbVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string productVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dateLastProductUpdate {
            get {
                return this.dateLastProductUpdateField;
            }
            set {
                this.dateLastProductUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dateLastAffiliatesUpdate {
            get {
                return this.dateLastAffiliatesUpdateField;
            }
            set {
                this.dateLastAffiliatesUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string serverLicenseKey {
            get {
                return this.serverLicenseKeyField;
            }
            set {
                this.serverLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string portalLicenseKey {
            get {
                return this.portalLicenseKeyField;
            }
            set {
                this.portalLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string webServiceVersion {
            get {
                return this.webServiceVersionField;
            }
            set {
                this.webServiceVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string portalLicenseKeys {
            get {
                return this.portalLicenseKeysField;
            }
            set {
                this.portalLicenseKeysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dateLastCustomersUpdate {
            get {
                return this.dateLastCustomersUpdateField;
            }
            set {
                this.dateLastCustomersUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dateLastOrganizationsUpdate {
            get {
                return this.dateLastOrganizationsUpdateField;
            }
            set {
                this.dateLastOrganizationsUpdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dateLastEmailTemplatesUpdate {
            get {
                return this.dateLastEmailTemplatesUpdateField;
            }
            set {
                this.dateLastEmailTemplatesUpdateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetServerInfoEx5Request", Namespace="QlmLicenseServer")]
    public partial class GetServerInfoEx5Request : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QlmAspService.QlmSoapHeader QlmSoapHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eClientLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string serverInfoXmlField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QlmAspService.QlmSoapHeader QlmSoapHeader {
            get {
                return this.QlmSoapHeaderField;
            }
            set {
                this.QlmSoapHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eClientLicenseKey {
            get {
                return this.eClientLicenseKeyField;
            }
            set {
                this.eClientLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string serverInfoXml {
            get {
                return this.serverInfoXmlField;
            }
            set {
                this.serverInfoXmlField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNumberOfPortalCALsRequest", Namespace="QlmLicenseServer")]
    public partial class GetNumberOfPortalCALsRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QlmAspService.QlmSoapHeader QlmSoapHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eRequestorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int numberOfPortalCALsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QlmAspService.QlmSoapHeader QlmSoapHeader {
            get {
                return this.QlmSoapHeaderField;
            }
            set {
                this.QlmSoapHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eRequestor {
            get {
                return this.eRequestorField;
            }
            set {
                this.eRequestorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int numberOfPortalCALs {
            get {
                return this.numberOfPortalCALsField;
            }
            set {
                this.numberOfPortalCALsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActivateExtensionLicenseRequest", Namespace="QlmLicenseServer")]
    public partial class ActivateExtensionLicenseRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QlmAspService.QlmSoapHeader QlmSoapHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string extensionNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int productIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int majorVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int minorVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string publicKeyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QlmAspService.QlmSoapHeader QlmSoapHeader {
            get {
                return this.QlmSoapHeaderField;
            }
            set {
                this.QlmSoapHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eLicenseKey {
            get {
                return this.eLicenseKeyField;
            }
            set {
                this.eLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string extensionName {
            get {
                return this.extensionNameField;
            }
            set {
                this.extensionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int productID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int majorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int minorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string publicKey {
            get {
                return this.publicKeyField;
            }
            set {
                this.publicKeyField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateExtensionLicenseRequest", Namespace="QlmLicenseServer")]
    public partial class ValidateExtensionLicenseRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QlmAspService.QlmSoapHeader QlmSoapHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eLicenseKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string extensionNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int productIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int majorVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int minorVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string publicKeyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QlmAspService.QlmSoapHeader QlmSoapHeader {
            get {
                return this.QlmSoapHeaderField;
            }
            set {
                this.QlmSoapHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eLicenseKey {
            get {
                return this.eLicenseKeyField;
            }
            set {
                this.eLicenseKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string extensionName {
            get {
                return this.extensionNameField;
            }
            set {
                this.extensionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int productID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int majorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int minorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string publicKey {
            get {
                return this.publicKeyField;
            }
            set {
                this.publicKeyField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActivatePortalLicenseKeyRequest", Namespace="QlmLicenseServer")]
    public partial class ActivatePortalLicenseKeyRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QlmAspService.QlmSoapHeader QlmSoapHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ePortalLicenseKeyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QlmAspService.QlmSoapHeader QlmSoapHeader {
            get {
                return this.QlmSoapHeaderField;
            }
            set {
                this.QlmSoapHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ePortalLicenseKey {
            get {
                return this.ePortalLicenseKeyField;
            }
            set {
                this.ePortalLicenseKeyField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReleasePortalLicenseKeyRequest", Namespace="QlmLicenseServer")]
    public partial class ReleasePortalLicenseKeyRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QlmAspService.QlmSoapHeader QlmSoapHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ePortalLicenseKeyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QlmAspService.QlmSoapHeader QlmSoapHeader {
            get {
                return this.QlmSoapHeaderField;
            }
            set {
                this.QlmSoapHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ePortalLicenseKey {
            get {
                return this.ePortalLicenseKeyField;
            }
            set {
                this.ePortalLicenseKeyField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActivatePortalCALsRequest", Namespace="QlmLicenseServer")]
    public partial class ActivatePortalCALsRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QlmAspService.QlmSoapHeader QlmSoapHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ePortalLicenseKeysField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QlmAspService.QlmSoapHeader QlmSoapHeader {
            get {
                return this.QlmSoapHeaderField;
            }
            set {
                this.QlmSoapHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ePortalLicenseKeys {
            get {
                return this.ePortalLicenseKeysField;
            }
            set {
                this.ePortalLicenseKeysField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReleasePortalCALRequest", Namespace="QlmLicenseServer")]
    public partial class ReleasePortalCALRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QlmAspService.QlmSoapHeader QlmSoapHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ePortalLicenseKeyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QlmAspService.QlmSoapHeader QlmSoapHeader {
            get {
                return this.QlmSoapHeaderField;
            }
            set {
                this.QlmSoapHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ePortalLicenseKey {
            get {
                return this.ePortalLicenseKeyField;
            }
            set {
                this.ePortalLicenseKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="QlmLicenseServer")]
    public partial class GetNumberOfPortalCALsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string resultField;
        
        private int numberOfPortalCALsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int numberOfPortalCALs {
            get {
                return this.numberOfPortalCALsField;
            }
            set {
                this.numberOfPortalCALsField = value;
                this.RaisePropertyChanged("numberOfPortalCALs");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="QlmLicenseServer")]
    public partial class ActivateExtensionLicenseResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
#endif
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateExtensionLicenseResponse", Namespace="QlmLicenseServer")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateExtensionLicenseResponse", WrapperNamespace="http://www.licensing-vendor.example/qlmweb", IsWrapped=true)]
    public partial class ValidateExtensionLicenseResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resultField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-vendor.example/qlmweb", Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActivatePortalLicenseKeyResponse", Namespace="QlmLicenseServer")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivatePortalLicenseKeyResponse", WrapperNamespace="http://www.licensing-vendor.example/qlmweb", IsWrapped=true)]
    public partial class ActivatePortalLicenseKeyResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resultField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-vendor.example/qlmweb", Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReleasePortalLicenseKeyResponse", Namespace="QlmLicenseServer")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReleasePortalLicenseKeyResponse", WrapperNamespace="http://www.licensing-vendor.example/qlmweb", IsWrapped=true)]
    public partial class ReleasePortalLicenseKeyResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resultField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-vendor.example/qlmweb", Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActivatePortalCALsResponse", Namespace="QlmLicenseServer")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivatePortalCALsResponse", WrapperNamespace="http://www.licensing-vendor.example/qlmweb", IsWrapped=true)]
    public partial class ActivatePortalCALsResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resultField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.licensing-vendor.example/qlmweb", Order=0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReleasePortalCALResponse", Namespace="QlmLicenseServer")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReleasePortalCALResponse", WrapperNamespace="http://www.licensing-vendor.example/qlmweb", IsWrapped=true)]
    public partial class ReleasePortalCALResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
#if false // QlmServiceSoap: the full contract in QlmServiceSoap.cs is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="QlmLicenseServer", ConfigurationName="QlmAspService.QlmServiceSoap")]
    public interface QlmServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/GetServerInfo", ReplyAction="*")]
        GetServerInfoResponse GetServerInfo(GetServerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/GetServerInfoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetServerInfoExResponse GetServerInfoEx(GetServerInfoExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/GetServerInfoEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetServerInfoEx2Response GetServerInfoEx2(GetServerInfoEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/GetServerInfoEx3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetServerInfoEx3Response GetServerInfoEx3(GetServerInfoEx3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/GetServerInfoEx4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetServerInfoEx4Response GetServerInfoEx4(GetServerInfoEx4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/GetServerInfoEx5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetServerInfoEx5Response GetServerInfoEx5(GetServerInfoEx5Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/GetNumberOfPortalCALs", ReplyAction="*")]
        GetNumberOfPortalCALsResponse GetNumberOfPortalCALs(GetNumberOfPortalCALsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/ActivateExtensionLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ActivateExtensionLicenseResponse ActivateExtensionLicense(ActivateExtensionLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/ValidateExtensionLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValidateExtensionLicenseResponse ValidateExtensionLicense(ValidateExtensionLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/ActivatePortalLicenseKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ActivatePortalLicenseKeyResponse ActivatePortalLicenseKey(ActivatePortalLicenseKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/ReleasePortalLicenseKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReleasePortalLicenseKeyResponse ReleasePortalLicenseKey(ReleasePortalLicenseKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/ActivatePortalCALs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ActivatePortalCALsResponse ActivatePortalCALs(ActivatePortalCALsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QlmLicenseServer/ReleasePortalCAL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReleasePortalCALResponse ReleasePortalCAL(ReleasePortalCALRequest request);
    }
#endif
    
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {
        
        public void GetServerInfoEx2(QlmAspService.QlmSoapHeader QlmSoapHeader, string eClientLicenseKey, ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate, ref string serverLicenseKey, ref string portalLicenseKey, ref string webServiceVersion) {
            QlmAspService.GetServerInfoEx2Response inValue = null;
            QlmAspService.GetServerInfoEx2Request inValue1 = new QlmAspService.GetServerInfoEx2Request();
            inValue1.QlmSoapHeader = QlmSoapHeader;
            inValue1.eClientLicenseKey = eClientLicenseKey;
            inValue1.dbVersion = dbVersion;
            inValue1.productVersion = productVersion;
            inValue1.dateLastProductUpdate = dateLastProductUpdate;
            inValue1.dateLastAffiliatesUpdate = dateLastAffiliatesUpdate;
            inValue1.serverLicenseKey = serverLicenseKey;
            inValue1.portalLicenseKey = portalLicenseKey;
            inValue1.webServiceVersion = webServiceVersion;
            inValue = ((QlmAspService.QlmServiceSoap)(this)).GetServerInfoEx2(inValue1);
            dbVersion = inValue.dbVersion;
            productVersion = inValue.productVersion;
            dateLastProductUpdate = inValue.dateLastProductUpdate;
            dateLastAffiliatesUpdate = inValue.dateLastAffiliatesUpdate;
            serverLicenseKey = inValue.serverLicenseKey;
            portalLicenseKey = inValue.portalLicenseKey;
            webServiceVersion = inValue.webServiceVersion;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QlmAspService.GetServerInfoEx3Response QlmAspService.QlmServiceSoap.GetServerInfoEx3(QlmAspService.GetServerInfoEx3Request request) {
            return base.Channel.GetServerInfoEx3(request);
        }
        
        public void GetServerInfoEx3(QlmAspService.QlmSoapHeader QlmSoapHeader, string eClientLicenseKey, ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate, ref string serverLicenseKey, ref string portalLicenseKey, ref string webServiceVersion, ref string portalLicenseKeys) {
            QlmAspService.GetServerInfoEx3Response inValue = null;
            QlmAspService.GetServerInfoEx3Request inValue1 = new QlmAspService.GetServerInfoEx3Request();
            inValue1.QlmSoapHeader = QlmSoapHeader;
            inValue1.eClientLicenseKey = eClientLicenseKey;
            inValue1.dbVersion = dbVersion;
            inValue1.productVersion = productVersion;
            inValue1.dateLastProductUpdate = dateLastProductUpdate;
            inValue1.dateLastAffiliatesUpdate = dateLastAffiliatesUpdate;
            inValue1.serverLicenseKey = serverLicenseKey;
            inValue1.portalLicenseKey = portalLicenseKey;
            inValue1.webServiceVersion = webServiceVersion;
            inValue1.portalLicenseKeys = portalLicenseKeys;
            inValue = ((QlmAspService.QlmServiceSoap)(this)).GetServerInfoEx3(inValue1);
            dbVersion = inValue.dbVersion;
            productVersion = inValue.productVersion;
            dateLastProductUpdate = inValue.dateLastProductUpdate;
            dateLastAffiliatesUpdate = inValue.dateLastAffiliatesUpdate;
            serverLicenseKey = inValue.serverLicenseKey;
            portalLicenseKey = inValue.portalLicenseKey;
            webServiceVersion = inValue.webServiceVersion;
            portalLicenseKeys = inValue.portalLicenseKeys;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QlmAspService.GetServerInfoEx4Response QlmAspService.QlmServiceSoap.GetServerInfoEx4(QlmAspService.GetServerInfoEx4Request request) {
            return base.Channel.GetServerInfoEx4(request);
        }
        
        public void GetServerInfoEx4(QlmAspService.QlmSoapHeader QlmSoapHeader, string eClientLicenseKey, ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate, ref string serverLicenseKey, ref string portalLicenseKey, ref string webServiceVersion, ref string portalLicenseKeys, ref System.DateTime dateLastCustomersUpdate, ref System.DateTime dateLastOrganizationsUpdate, ref System.DateTime dateLastEmailTemplatesUpdate) {
            QlmAspService.GetServerInfoEx4Response inValue = null;
            QlmAspService.GetServerInfoEx4Request inValue1 = new QlmAspService.GetServerInfoEx4Request();
            inValue1.QlmSoapHeader = QlmSoapHeader;
            inValue1.eClientLicenseKey = eClientLicenseKey;
            inValue1.dbVersion = dbVersion;
            inValue1.productVersion = productVersion;
            inValue1.dateLastProductUpdate = dateLastProductUpdate;
            inValue1.dateLastAffiliatesUpdate = dateLastAffiliatesUpdate;
            inValue1.serverLicenseKey = serverLicenseKey;
            inValue1.portalLicenseKey = portalLicenseKey;
            inValue1.webServiceVersion = webServiceVersion;
            inValue1.portalLicenseKeys = portalLicenseKeys;
            inValue1.dateLastCustomersUpdate = dateLastCustomersUpdate;
            inValue1.dateLastOrganizationsUpdate = dateLastOrganizationsUpdate;
            inValue1.dateLastEmailTemplatesUpdate = dateLastEmailTemplatesUpdate;
            inValue = ((QlmAspService.QlmServiceSoap)(this)).GetServerInfoEx4(inValue1);
            dbVersion = inValue.dbVersion;
            productVersion = inValue.productVersion;
            dateLastProductUpdate = inValue.dateLastProductUpdate;
            dateLastAffiliatesUpdate = inValue.dateLastAffiliatesUpdate;
            serverLicenseKey = inValue.serverLicenseKey;
            portalLicenseKey = inValue.portalLicenseKey;
            webServiceVersion = inValue.webServiceVersion;
            portalLicenseKeys = inValue.portalLicenseKeys;
            dateLastCustomersUpdate = inValue.dateLastCustomersUpdate;
            dateLastOrganizationsUpdate = inValue.dateLastOrganizationsUpdate;
            dateLastEmailTemplatesUpdate = inValue.dateLastEmailTemplatesUpdate;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QlmAspService.GetServerInfoEx5Response QlmAspService.QlmServiceSoap.GetServerInfoEx5(QlmAspService.GetServerInfoEx5Request request) {
            return base.Channel.GetServerInfoEx5(request);
        }
        
        public void GetServerInfoEx5(QlmAspService.QlmSoapHeader QlmSoapHeader, string eClientLicenseKey, ref string serverInfoXml) {
            QlmAspService.GetServerInfoEx5Response inValue = null;
            QlmAspService.GetServerInfoEx5Request inValue1 = new QlmAspService.GetServerInfoEx5Request();
            inValue1.QlmSoapHeader = QlmSoapHeader;
            inValue1.eClientLicenseKey = eClientLicenseKey;
            inValue1.serverInfoXml = serverInfoXml;
            inValue = ((QlmAspService.QlmServiceSoap)(this)).GetServerInfoEx5(inValue1);
            serverInfoXml = inValue.serverInfoXml;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QlmAspService.GetNumberOfPortalCALsResponse QlmAspService.QlmServiceSoap.GetNumberOfPortalCALs(QlmAspService.GetNumberOfPortalCALsRequest request) {
            return base.Channel.GetNumberOfPortalCALs(request);
        }
        
        public string GetNumberOfPortalCALs(QlmAspService.QlmSoapHeader QlmSoapHeader, string eRequestor, ref int numberOfPortalCALs) {
            QlmAspService.GetNumberOfPortalCALsResponse inValue = null;
            QlmAspService.GetNumberOfPortalCALsRequest inValue1 = new QlmAspService.GetNumberOfPortalCALsRequest();
            inValue1.QlmSoapHeader = QlmSoapHeader;
            inValue1.eRequestor = eRequestor;
            inValue1.numberOfPortalCALs = numberOfPortalCALs;
            inValue = ((QlmAspService.QlmServiceSoap)(this)).GetNumberOfPortalCALs(inValue1);
            numberOfPortalCALs = inValue.numberOfPortalCALs;
            return inValue.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QlmAspService.ActivateExtensionLicenseResponse QlmAspService.QlmServiceSoap.ActivateExtensionLicense(QlmAspService.ActivateExtensionLicenseRequest request) {
            return base.Channel.ActivateExtensionLicense(request);
        }
        
        public string ActivateExtensionLicense(QlmAspService.QlmSoapHeader QlmSoapHeader, string eLicenseKey, string extensionName, int productID, int majorVersion, int minorVersion, string publicKey) {
            QlmAspService.ActivateExtensionLicenseRequest inValue = new QlmAspService.ActivateExtensionLicenseRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eLicenseKey = eLicenseKey;
            inValue.extensionName = extensionName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.publicKey = publicKey;
            QlmAspService.ActivateExtensionLicenseResponse retVal = ((QlmAspService.QlmServiceSoap)(this)).ActivateExtensionLicense(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QlmAspService.ValidateExtensionLicenseResponse QlmAspService.QlmServiceSoap.ValidateExtensionLicense(QlmAspService.ValidateExtensionLicenseRequest request) {
            return base.Channel.ValidateExtensionLicense(request);
        }
        
        public string ValidateExtensionLicense(QlmAspService.QlmSoapHeader QlmSoapHeader, string eLicenseKey, string extensionName, int productID, int majorVersion, int minorVersion, string publicKey) {
            QlmAspService.ValidateExtensionLicenseRequest inValue = new QlmAspService.ValidateExtensionLicenseRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eLicenseKey = eLicenseKey;
            inValue.extensionName = extensionName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.publicKey = publicKey;
            QlmAspService.ValidateExtensionLicenseResponse retVal = ((QlmAspService.QlmServiceSoap)(this)).ValidateExtensionLicense(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QlmAspService.ActivatePortalLicenseKeyResponse QlmAspService.QlmServiceSoap.ActivatePortalLicenseKey(QlmAspService.ActivatePortalLicenseKeyRequest request) {
            return base.Channel.ActivatePortalLicenseKey(request);
        }
        
        public string ActivatePortalLicenseKey(QlmAspService.QlmSoapHeader QlmSoapHeader, string ePortalLicenseKey) {
            QlmAspService.ActivatePortalLicenseKeyRequest inValue = new QlmAspService.ActivatePortalLicenseKeyRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.ePortalLicenseKey = ePortalLicenseKey;
            QlmAspService.ActivatePortalLicenseKeyResponse retVal = ((QlmAspService.QlmServiceSoap)(this)).ActivatePortalLicenseKey(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QlmAspService.ReleasePortalLicenseKeyResponse QlmAspService.QlmServiceSoap.ReleasePortalLicenseKey(QlmAspService.ReleasePortalLicenseKeyRequest request) {
            return base.Channel.ReleasePortalLicenseKey(request);
        }
        
        public string ReleasePortalLicenseKey(QlmAspService.QlmSoapHeader QlmSoapHeader, string ePortalLicenseKey) {
            QlmAspService.ReleasePortalLicenseKeyRequest inValue = new QlmAspService.ReleasePortalLicenseKeyRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.ePortalLicenseKey = ePortalLicenseKey;
            QlmAspService.ReleasePortalLicenseKeyResponse retVal = ((QlmAspService.QlmServiceSoap)(this)).ReleasePortalLicenseKey(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QlmAspService.ActivatePortalCALsResponse QlmAspService.QlmServiceSoap.ActivatePortalCALs(QlmAspService.ActivatePortalCALsRequest request) {
            return base.Channel.ActivatePortalCALs(request);
        }
        
        public string ActivatePortalCALs(QlmAspService.QlmSoapHeader QlmSoapHeader, string ePortalLicenseKeys) {
            QlmAspService.ActivatePortalCALsRequest inValue = new QlmAspService.ActivatePortalCALsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.ePortalLicenseKeys = ePortalLicenseKeys;
            QlmAspService.ActivatePortalCALsResponse retVal = ((QlmAspService.QlmServiceSoap)(this)).ActivatePortalCALs(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QlmAspService.ReleasePortalCALResponse QlmAspService.QlmServiceSoap.ReleasePortalCAL(QlmAspService.ReleasePortalCALRequest request) {
            return base.Channel.ReleasePortalCAL(request);
        }
    }
}
