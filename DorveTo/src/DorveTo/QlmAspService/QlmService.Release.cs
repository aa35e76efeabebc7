/*
 * Gives server operations extra method names. Most methods here forward to an existing proxy
 * method and return its string unchanged. They pass every argument in the same order, so the call
 * goes out through that method's SOAP binding. DeleteLicense2 and RevokeLicense instead build
 * their own requests through Invoke, whose string must match the C# method name so that the
 * attributes on that method are found. The forwarders hold no state and change no argument, and
 * overloads differ only by argument count.
 */
namespace DorveTo.QlmAspService {
    
    
    /// <summary>
    /// The operations QlmLicense.ReleaseAndDeleteLicense.cs, QlmLicense.UsersAndOrganizations.cs
    /// and QlmLicense2.cs call under other names than the operations above: each calls the
    /// operation with the same arguments and role. Two the proxy did not have (DeleteLicense2,
    /// RevokeLicense) are added in its generated shape.
    /// </summary>
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The seven-argument form goes to ReleaseKeyEx4; leaving off the last two flags selects
        /// the five-argument overload below instead.
        /// </summary>
        public string ReleaseLicense(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount, bool adminMode) {
            return this.ReleaseKeyEx4(fieldName, eFieldValue, computerID, computerKey, logRelease, useActivationCount, adminMode);
        }
        
        /// <summary>
        /// Sends the same first five values as the overload above, to ReleaseKeyEx2.
        /// </summary>
        public string ReleaseLicense(string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease) {
            return this.ReleaseKeyEx2(fieldName, eFieldValue, computerID, computerKey, logRelease);
        }
        
        /// <summary>
        /// Most parameters are strings, so a swapped argument in a forwarder like this still
        /// compiles but sends the wrong fields; keep the order matching
        /// DeleteMultipleActivationsKeyLicenseEx.
        /// </summary>
        public string DeleteLicense(string fieldName, string eFieldValue, string computerId, string computerKey, bool historyTable) {
            return this.DeleteMultipleActivationsKeyLicenseEx(fieldName, eFieldValue, computerId, computerKey, historyTable);
        }
        
        /// <summary>
        /// The server's three-argument DeleteLicense operation (the one QlmServiceSoap names
        /// DeleteLicense), under the name that keeps it apart from the five-argument one above.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/DeleteLicense", RequestElementName="DeleteLicense", RequestNamespace="http://www.vendor.example/qlmweb", ResponseElementName="DeleteLicenseResponse", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string DeleteLicense2(string fieldName, string eFieldValue, bool historyTable) {
            // Invoke takes the C# method name to find this method's attributes, while the wire
            // element stays DeleteLicense through RequestElementName; renaming the method means
            // changing this string too.
            object[] results = this.Invoke("DeleteLicense2", new object[] {
                        fieldName,
                        eFieldValue,
                        historyTable});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes the key and computer ID to DeleteLicenseFromHistoryTable.
        /// </summary>
        public string DeleteLicenseEx(string eActivationKey, string computerID) {
            return this.DeleteLicenseFromHistoryTable(eActivationKey, computerID);
        }
        
        /// <summary>
        /// Like DeleteLicenseEx, but licenseID is also passed on to
        /// DeleteLicenseFromHistoryTableEx.
        /// </summary>
        public string DeleteLicenseFromHistoryEx(string eActivationKey, string computerID, int licenseID) {
            return this.DeleteLicenseFromHistoryTableEx(eActivationKey, computerID, licenseID);
        }
        
        /// <summary>
        /// All thirteen values go unchanged to ActivateKeyByBasicAuthentication; ePwd is passed as
        /// given, with no encoding here.
        /// </summary>
        public string ActivateLicenseByBasicAuthentication(string username, string ePwd, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string appVersion, bool incrementActivationCount) {
            return this.ActivateKeyByBasicAuthentication(username, ePwd, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType, appVersion, incrementActivationCount);
        }
        
        public string ActivateLicenseOnServerEx(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            return this.ValidateLicenseKeyEx(activationKey, computerKey, computerID, computerName, qlmVersion, userData1, affiliateID, email, productID, majorVersion, minorVersion, oaep, sign);
        }
        
        /// <summary>
        /// Differs from ActivateLicenseOnServerEx only by aLogUserData1, which sits between
        /// userData1 and affiliateID in both signatures.
        /// </summary>
        public string ActivateLicenseOnServerEx2(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string aLogUserData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            return this.ValidateLicenseKeyEx2(activationKey, computerKey, computerID, computerName, qlmVersion, userData1, aLogUserData1, affiliateID, email, productID, majorVersion, minorVersion, oaep, sign);
        }
        
        /// <summary>
        /// Forwards the same eight values to GetLicenseFile.
        /// </summary>
        public string PeekLicenseFor2(string activationKey, string computerKey, string computerID, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            return this.GetLicenseFile(activationKey, computerKey, computerID, productID, majorVersion, minorVersion, oaep, sign);
        }
        
        /// <summary>
        /// The reason tells the server whether the key is revoked or the revocation lifted.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("QlmSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/qlmweb/RevokeLicense", RequestNamespace="http://www.vendor.example/qlmweb", ResponseNamespace="http://www.vendor.example/qlmweb", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result")]
        public string RevokeLicense(string eActivationKey, string reason) {
            // With no RequestElementName, the request element takes the method name, so the Invoke
            // string and the method name must agree.
            object[] results = this.Invoke("RevokeLicense", new object[] {
                        eActivationKey,
                        reason});
            return ((string)(results[0]));
        }
    }
}
