/*
 * Ties the proxy to a QlmLicense and adds SOAP operations that call the server directly. The
 * constructor stores the license, sets Url, and runs the license's communication setup with the
 * extension off. Setting EnableSoapExtension to true later reruns that setup with the extension
 * on, using the stored license. Each operation passes its arguments to Invoke in declaration order
 * and casts the reply values back, so each object array must follow its parameter list.
 */
namespace DorveTo.QlmAspService {
    using System.Web.Services.Protocols;

    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Backs EnableSoapExtension; it stays false until the setter runs, matching the false the
        /// constructor passes.
        /// </summary>
        private bool enableSoapExtensionField;

        /// <summary>
        /// The license given to the constructor, kept so the EnableSoapExtension setter can rerun
        /// its setup later.
        /// </summary>
        private DorveTo.QlmLicense licenseField;

        /// <summary>
        /// A proxy for the URL with the license's proxy settings, credentials, redirect and timeout
        /// applied.
        /// </summary>
        public QlmService(DorveTo.QlmLicense license, string url) {
            // A null license is stored here but throws NullReferenceException at the setup call
            // below, so no instance is returned.
            this.licenseField = license;
            // Url is set before the setup call, so the setup receives a proxy that already has its
            // endpoint.
            this.Url = url;
            // The false leaves the SOAP extension off; only the EnableSoapExtension setter passes
            // true.
            license.wsUtils.InitializeCommunicationAspNet(this, license.GUID, false);
        }

        /// <summary>
        /// Setting it to true adds the SOAP extension that sends the license's header.
        /// </summary>
        public bool EnableSoapExtension {
            get {
                return this.enableSoapExtensionField;
            }
            set {
                // The value is stored first, so the getter reports it even when no setup call
                // follows.
                this.enableSoapExtensionField = value;
                // Only true with a stored license triggers the setup. Setting false just records
                // the value and makes no call, and without a license the flag is stored with no
                // other effect.
                if (value && (this.licenseField != null)) {
                    this.licenseField.wsUtils.InitializeCommunicationAspNet(this, this.licenseField.GUID, true);
                }
            }
        }

        /// <summary>
        /// Returns the Url property as it stands, which the constructor set from its url argument.
        /// </summary>
        public string GetUrl() {
            return this.Url;
        }

        /// <summary>
        /// The offline expiry date is sent as a DateTime element. The reply element here is named
        /// results, not result as in the other partial files, and its text is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/CheckOut", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string CheckOut(string requestXml, string computerID, System.DateTime offlineExpiryDate) {
            object[] results = this.Invoke("CheckOut", new object[] {
                        requestXml,
                        computerID,
                        offlineExpiryDate});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Sends name, category and value as three separate elements, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/SetServerProperty", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string SetServerProperty(string ePropertyName, string propertyCategory, string value) {
            object[] results = this.Invoke("SetServerProperty", new object[] {
                        ePropertyName,
                        propertyCategory,
                        value});
            return ((string)(results[0]));
        }

        /// <summary>
        /// eActivationKeys is one string however many keys it holds, and it is sent as a single
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/UnarchiveLicenses", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string UnarchiveLicenses(string eActivationKeys) {
            object[] results = this.Invoke("UnarchiveLicenses", new object[] {
                        eActivationKeys});
            return ((string)(results[0]));
        }

        /// <summary>
        /// productID and the two version numbers are sent as ints after the two keys.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/GetEligibleVersion", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string GetEligibleVersion(string activationKey, string computerKey, int productID, int majorVersion, int minorVersion) {
            object[] results = this.Invoke("GetEligibleVersion", new object[] {
                        activationKey,
                        computerKey,
                        productID,
                        majorVersion,
                        minorVersion});
            return ((string)(results[0]));
        }

        /// <summary>
        /// The password is sent as the string given; this class does no encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/Login", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string Login(string userName, string ePassword) {
            object[] results = this.Invoke("Login", new object[] {
                        userName,
                        ePassword});
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/MobileAppLogin", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string MobileAppLogin(string userName, string ePassword, string deviceId, string deviceName, bool forceLogin) {
            object[] results = this.Invoke("MobileAppLogin", new object[] {
                        userName,
                        ePassword,
                        deviceId,
                        deviceName,
                        forceLogin});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Takes the same fields as MobileAppLogin, without forceLogin.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/MobileAppVerifySession", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("results")]
        public string MobileAppVerifySession(string userName, string ePassword, string deviceId, string deviceName) {
            object[] results = this.Invoke("MobileAppVerifySession", new object[] {
                        userName,
                        ePassword,
                        deviceId,
                        deviceName});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Has no return element, so every value the server sends back comes through the ref
        /// parameters, whose current values are also sent in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.licensing-vendor.example/qlmweb/CheckLicense", RequestNamespace="http://www.licensing-vendor.example/qlmweb", ResponseNamespace="http://www.licensing-vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckLicense(string eLicenseKey, ref string hardwareId, ref string host, ref System.DateTime expiryDate, ref System.DateTime effectiveDate, ref string sessionToken, ref string method, ref string parameters) {
            object[] results = this.Invoke("CheckLicense", new object[] {
                        eLicenseKey,
                        hardwareId,
                        host,
                        expiryDate,
                        effectiveDate,
                        sessionToken,
                        method,
                        parameters});
            // The reply array holds only the seven ref values, in parameter order, because
            // eLicenseKey is sent but not returned; so hardwareId is index 0, not 1.
            hardwareId = ((string)(results[0]));
            host = ((string)(results[1]));
            // The two dates are unboxed as DateTime, so each of those reply values must be a date.
            expiryDate = ((System.DateTime)(results[2]));
            effectiveDate = ((System.DateTime)(results[3]));
            sessionToken = ((string)(results[4]));
            method = ((string)(results[5]));
            parameters = ((string)(results[6]));
        }
    }
}
