/*
 * Exposes the licensing service's user, organization, privacy-consent, upgrade and activation
 * operations as ordinary method calls on the client. Each operation has two layers. An explicit
 * interface member hands a request message object to the channel that ClientBase maintains and
 * returns the response message. A public method copies its arguments into a new request, calls
 * that interface member through a cast of this, and returns one field of the response. No state is
 * shared between calls beyond the channel itself.
 */
namespace DorveTo.QlmAspService {
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {
        /// <summary>
        /// Deletes the user identified by the given email and returns the service's result string
        /// unchanged; the request carries the caller's header with no checks on either argument.
        /// </summary>
        public string DeleteUser(QlmSoapHeader QlmSoapHeader, string eCustomerEmail) {
            DeleteUserRequest inValue = new DeleteUserRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eCustomerEmail = eCustomerEmail;
            // The cast is required because the message-level overload is an explicit interface
            // member, which cannot be reached through the class type; the public method is only a
            // thin wrapper around it.
            return ((QlmServiceSoap)(this)).DeleteUser(inValue).result;
        }
        
        /// <summary>
        /// Marked Advanced so editors hide the message-level overload by default and steer callers
        /// to the flattened parameter version below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteUserExResponse QlmServiceSoap.DeleteUserEx(DeleteUserExRequest request) {
            // The request object goes to the service over the channel here; any communication
            // failure or service fault surfaces to the caller as an exception rather than as a
            // result string.
            return base.Channel.DeleteUserEx(request);
        }
        
        /// <summary>
        /// Same as DeleteUser but adds deleteUserAccount; whatever the service does with that flag
        /// is passed through without interpretation here.
        /// </summary>
        public string DeleteUserEx(QlmSoapHeader QlmSoapHeader, string eCustomerEmail, bool deleteUserAccount) {
            DeleteUserExRequest inValue = new DeleteUserExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eCustomerEmail = eCustomerEmail;
            inValue.deleteUserAccount = deleteUserAccount;
            // Only the result field of the response is returned, so anything else the response
            // message may carry is dropped by this wrapper.
            return ((QlmServiceSoap)(this)).DeleteUserEx(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddOrganizationResponse QlmServiceSoap.AddOrganization(AddOrganizationRequest request) {
            return base.Channel.AddOrganization(request);
        }
        
        /// <summary>
        /// Unlike the user operations, the organization operations read the response member of the
        /// reply rather than result; keep that distinction when adding similar wrappers.
        /// </summary>
        public string AddOrganization(QlmSoapHeader QlmSoapHeader, QlmOrganizationInfo organizationInfo) {
            AddOrganizationRequest inValue = new AddOrganizationRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.organizationInfo = organizationInfo;
            return ((QlmServiceSoap)(this)).AddOrganization(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateOrganizationResponse QlmServiceSoap.UpdateOrganization(UpdateOrganizationRequest request) {
            return base.Channel.UpdateOrganization(request);
        }
        
        /// <summary>
        /// Takes the same QlmOrganizationInfo shape as AddOrganization; the object is placed in the
        /// request as is, so the caller must fill whatever fields the service uses to identify the
        /// record.
        /// </summary>
        public string UpdateOrganization(QlmSoapHeader QlmSoapHeader, QlmOrganizationInfo organizationInfo) {
            UpdateOrganizationRequest inValue = new UpdateOrganizationRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.organizationInfo = organizationInfo;
            return ((QlmServiceSoap)(this)).UpdateOrganization(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteOrganizationResponse QlmServiceSoap.DeleteOrganization(DeleteOrganizationRequest request) {
            return base.Channel.DeleteOrganization(request);
        }
        
        /// <summary>
        /// Fields are set in a different order from the other wrappers; each line sets a separate
        /// request member, so the order has no effect on the message built.
        /// </summary>
        public string DeleteOrganization(QlmSoapHeader QlmSoapHeader, QlmOrganizationInfo organizationInfo) {
            DeleteOrganizationRequest inValue = new DeleteOrganizationRequest();
            inValue.organizationInfo = organizationInfo;
            inValue.QlmSoapHeader = QlmSoapHeader;
            return ((QlmServiceSoap)(this)).DeleteOrganization(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOrganizationResponse QlmServiceSoap.GetOrganization(GetOrganizationRequest request) {
            return base.Channel.GetOrganization(request);
        }
        
        /// <summary>
        /// Returns two values from one reply: the organization record as the return value and the
        /// service's status text through the out parameter. Both an ID and a name are sent, and
        /// this code does not decide which one the service uses.
        /// </summary>
        public QlmOrganizationInfo GetOrganization(QlmSoapHeader QlmSoapHeader, int organizationID, string organizationName, out string response) {
            GetOrganizationRequest inValue = new GetOrganizationRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.organizationID = organizationID;
            inValue.organizationName = organizationName;
            GetOrganizationResponse retVal = ((QlmServiceSoap)(this)).GetOrganization(inValue);
            // The out parameter is assigned after the call returns, so if the call throws, the
            // caller's variable is never set.
            response = retVal.response;
            return retVal.organizationInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdatePrivacyConsentResponse QlmServiceSoap.UpdatePrivacyConsent(UpdatePrivacyConsentRequest request) {
            return base.Channel.UpdatePrivacyConsent(request);
        }
        
        /// <summary>
        /// Sends the consent flag for the user with the given email and returns the result string,
        /// following the same pattern as DeleteUser.
        /// </summary>
        public string UpdatePrivacyConsent(QlmSoapHeader QlmSoapHeader, string eCustomerEmail, bool consent) {
            UpdatePrivacyConsentRequest inValue = new UpdatePrivacyConsentRequest();
            inValue.consent = consent;
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eCustomerEmail = eCustomerEmail;
            return ((QlmServiceSoap)(this)).UpdatePrivacyConsent(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdatePrivacyConsentHttpResponse QlmServiceSoap.UpdatePrivacyConsentHttp(UpdatePrivacyConsentHttpRequest request) {
            return base.Channel.UpdatePrivacyConsentHttp(request);
        }
        
        /// <summary>
        /// The only wrapper here with no return value. It sends just the header, and the response
        /// message from the channel call is ignored.
        /// </summary>
        public void UpdatePrivacyConsentHttp(QlmSoapHeader QlmSoapHeader) {
            UpdatePrivacyConsentHttpRequest inValue = new UpdatePrivacyConsentHttpRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            ((QlmServiceSoap)(this)).UpdatePrivacyConsentHttp(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpgradeLicenseExResponse QlmServiceSoap.UpgradeLicenseEx(UpgradeLicenseExRequest request) {
            return base.Channel.UpgradeLicenseEx(request);
        }
        
        /// <summary>
        /// Packs ten arguments into one upgrade request and returns the response text. The features
        /// array is stored by reference, so changing it before the call completes would change what
        /// gets serialized.
        /// </summary>
        public string UpgradeLicenseEx(QlmSoapHeader QlmSoapHeader, string eActivationKey, int productID, int majorVersion, int minorVersion, string qlmVersion, int[] features, System.DateTime dtExpiry, int expiryDuration, string comment) {
            UpgradeLicenseExRequest inValue = new UpgradeLicenseExRequest();
            inValue.expiryDuration = expiryDuration;
            inValue.minorVersion = minorVersion;
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.qlmVersion = qlmVersion;
            // dtExpiry and expiryDuration are both sent as given; this wrapper does not reconcile
            // them, so the caller supplies whichever values the service expects.
            inValue.dtExpiry = dtExpiry;
            inValue.eActivationKey = eActivationKey;
            inValue.majorVersion = majorVersion;
            inValue.comment = comment;
            inValue.features = features;
            inValue.productID = productID;
            return ((QlmServiceSoap)(this)).UpgradeLicenseEx(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateKeyExResponse QlmServiceSoap.ActivateKeyEx(ActivateKeyExRequest request) {
            return base.Channel.ActivateKeyEx(request);
        }
        
        /// <summary>
        /// Activates a key for a machine identified by pcid and computerName. It also sends product
        /// and version numbers, the QLM version, userData1 and affiliateID, and returns the
        /// response string.
        /// </summary>
        public string ActivateKeyEx(QlmSoapHeader QlmSoapHeader, string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID) {
            ActivateKeyExRequest inValue = new ActivateKeyExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.userData1 = userData1;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.pcid = pcid;
            inValue.minorVersion = minorVersion;
            inValue.computerName = computerName;
            inValue.eActivationKey = eActivationKey;
            inValue.qlmVersion = qlmVersion;
            inValue.affiliateID = affiliateID;
            return ((QlmServiceSoap)(this)).ActivateKeyEx(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateKeyForUserResponse QlmServiceSoap.ActivateKeyForUser(ActivateKeyForUserRequest request) {
            return base.Channel.ActivateKeyForUser(request);
        }
        
        /// <summary>
        /// Same as ActivateKeyEx plus an email, which ties the activation to a user; all other
        /// arguments map one to one onto request fields.
        /// </summary>
        public string ActivateKeyForUser(QlmSoapHeader QlmSoapHeader, string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID) {
            ActivateKeyForUserRequest inValue = new ActivateKeyForUserRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.affiliateID = affiliateID;
            inValue.majorVersion = majorVersion;
            inValue.productID = productID;
            inValue.email = email;
            inValue.pcid = pcid;
            inValue.qlmVersion = qlmVersion;
            inValue.userData1 = userData1;
            inValue.minorVersion = minorVersion;
            inValue.computerName = computerName;
            inValue.eActivationKey = eActivationKey;
            return ((QlmServiceSoap)(this)).ActivateKeyForUser(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateKeyForUserExResponse QlmServiceSoap.ActivateKeyForUserEx(ActivateKeyForUserExRequest request) {
            return base.Channel.ActivateKeyForUserEx(request);
        }
        
        /// <summary>
        /// Extends ActivateKeyForUser with a computerType integer; its meaning is defined by the
        /// service, not by this client.
        /// </summary>
        public string ActivateKeyForUserEx(QlmSoapHeader QlmSoapHeader, string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType) {
            ActivateKeyForUserExRequest inValue = new ActivateKeyForUserExRequest();
            inValue.qlmVersion = qlmVersion;
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.email = email;
            inValue.affiliateID = affiliateID;
            inValue.majorVersion = majorVersion;
            inValue.eActivationKey = eActivationKey;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.userData1 = userData1;
            inValue.computerType = computerType;
            inValue.pcid = pcid;
            inValue.minorVersion = minorVersion;
            return ((QlmServiceSoap)(this)).ActivateKeyForUserEx(inValue).response;
        }
        
        /// <summary>
        /// Only the message-level form of this operation appears here, so callers invoke it through
        /// the QlmServiceSoap interface with a request object they build themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateKeyForUserEx2Response QlmServiceSoap.ActivateKeyForUserEx2(ActivateKeyForUserEx2Request request) {
            return base.Channel.ActivateKeyForUserEx2(request);
        }
    }
}
