/*
 * Client-side proxy operations for a SOAP licensing service, built on the WCF ClientBase so that
 * every call runs synchronously over the client's Channel. Most operations come in pairs. A public
 * method takes plain arguments and copies them into a generated request object. It then calls the
 * explicit interface method, which passes that object to base.Channel and returns the response
 * object. The public method hands back a single string field from that response. A few login and
 * HTTP-style operations skip the wrapper objects and pass their arguments straight to the channel.
 * Faults and communication errors from the channel are not caught here, so they reach the caller.
 */
namespace DorveTo.QlmAspService {
    using DorveTo.QlmAspService;
    using System;
    
    
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {
        
        /// <summary>
        /// Sends the header and key in a request object and returns only the response's result
        /// string. The header object is assigned by reference as given; nothing here checks it for
        /// null.
        /// </summary>
        public string ReleasePortalCAL(QlmSoapHeader QlmSoapHeader, string ePortalLicenseKey) {
            ReleasePortalCALRequest inValue = new ReleasePortalCALRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.ePortalLicenseKey = ePortalLicenseKey;
            // The cast to the interface type is what reaches the explicit implementation. Without
            // it, the call on this would only find public overloads, and none of them takes a
            // single request object.
            ReleasePortalCALResponse retVal = ((QlmServiceSoap)(this)).ReleasePortalCAL(inValue);
            // If the channel call throws, this line never runs, so callers never get a partial
            // result.
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit implementation hidden from IntelliSense by the Advanced browsable state. It is
        /// the single point where the request object crosses to the channel, and the public wrapper
        /// below reaches it only through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLoggingLevelResponse QlmServiceSoap.UpdateLoggingLevel(UpdateLoggingLevelRequest request) {
            return base.Channel.UpdateLoggingLevel(request);
        }
        
        /// <summary>
        /// The logging level is passed through unchecked, so any int, including zero or a negative
        /// value, reaches the service as given.
        /// </summary>
        public string UpdateLoggingLevel(QlmSoapHeader QlmSoapHeader, int loggingLevel) {
            UpdateLoggingLevelRequest inValue = new UpdateLoggingLevelRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.loggingLevel = loggingLevel;
            UpdateLoggingLevelResponse retVal = ((QlmServiceSoap)(this)).UpdateLoggingLevel(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteEventsResponse QlmServiceSoap.DeleteEvents(DeleteEventsRequest request) {
            return base.Channel.DeleteEvents(request);
        }
        
        /// <summary>
        /// Shares its shape with the delete-audit-trail and delete-activation-attempts calls: a
        /// header plus a filter string. Its answer comes back in the response's field named
        /// response rather than result.
        /// </summary>
        public string DeleteEvents(QlmSoapHeader QlmSoapHeader, string eFilter) {
            DeleteEventsRequest inValue = new DeleteEventsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            DeleteEventsResponse retVal = ((QlmServiceSoap)(this)).DeleteEvents(inValue);
            // Response field names differ between operations: result, response and results. Check
            // the matching response type when adding or editing a wrapper.
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteAuditTrailResponse QlmServiceSoap.DeleteAuditTrail(DeleteAuditTrailRequest request) {
            return base.Channel.DeleteAuditTrail(request);
        }
        
        public string DeleteAuditTrail(QlmSoapHeader QlmSoapHeader, string eFilter) {
            DeleteAuditTrailRequest inValue = new DeleteAuditTrailRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            DeleteAuditTrailResponse retVal = ((QlmServiceSoap)(this)).DeleteAuditTrail(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteActivationAttemptsResponse QlmServiceSoap.DeleteActivationAttempts(DeleteActivationAttemptsRequest request) {
            return base.Channel.DeleteActivationAttempts(request);
        }
        
        public string DeleteActivationAttempts(QlmSoapHeader QlmSoapHeader, string eFilter) {
            DeleteActivationAttemptsRequest inValue = new DeleteActivationAttemptsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            DeleteActivationAttemptsResponse retVal = ((QlmServiceSoap)(this)).DeleteActivationAttempts(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteActivationAttemptResponse QlmServiceSoap.DeleteActivationAttempt(DeleteActivationAttemptRequest request) {
            return base.Channel.DeleteActivationAttempt(request);
        }
        
        /// <summary>
        /// Deletes by a single identifier string and uses the same request/response pattern as the
        /// filter-based deletes above.
        /// </summary>
        public string DeleteActivationAttempt(QlmSoapHeader QlmSoapHeader, string eID) {
            DeleteActivationAttemptRequest inValue = new DeleteActivationAttemptRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eID = eID;
            DeleteActivationAttemptResponse retVal = ((QlmServiceSoap)(this)).DeleteActivationAttempt(inValue);
            return retVal.response;
        }
        
        /// <summary>
        /// Plain pass-through with no request wrapper and no header argument. The string the
        /// service returns is handed back unchanged.
        /// </summary>
        public string LogIn(string userName, string ePassword) {
            return base.Channel.LogIn(userName, ePassword);
        }
        
        /// <summary>
        /// The forceLogin flag is forwarded as-is. Whatever it means is decided entirely by the
        /// service.
        /// </summary>
        public string MobileAppLogin(string userName, string ePassword, string deviceId, string deviceName, bool forceLogin) {
            return base.Channel.MobileAppLogin(userName, ePassword, deviceId, deviceName, forceLogin);
        }
        
        /// <summary>
        /// Takes the same credentials as the mobile login plus the device id, but no device name or
        /// force flag.
        /// </summary>
        public string MobileAppVerifySession(string userName, string ePassword, string deviceId) {
            return base.Channel.MobileAppVerifySession(userName, ePassword, deviceId);
        }
        
        /// <summary>
        /// Same as MobileAppVerifySession but also sends the device name, forwarded in the same
        /// position order to the channel.
        /// </summary>
        public string MobileAppVerifySessionEx(string userName, string ePassword, string deviceId, string deviceName) {
            return base.Channel.MobileAppVerifySessionEx(userName, ePassword, deviceId, deviceName);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no data back, only any
        /// exception the channel raises. The three methods after this one behave the same way.
        /// </summary>
        public void GetActivationKey() {
            base.Channel.GetActivationKey();
        }
        
        public void GetActivationKeyWithExpiryDate() {
            base.Channel.GetActivationKeyWithExpiryDate();
        }
        
        /// <summary>
        /// Another no-argument void channel call, the same shape as GetActivationKey.
        /// </summary>
        public void RequestAuthorizationCodeForActivationHttp() {
            base.Channel.RequestAuthorizationCodeForActivationHttp();
        }
        
        public void ActivateKeyByAuthorizationCodeHttp() {
            base.Channel.ActivateKeyByAuthorizationCodeHttp();
        }
        
        /// <summary>
        /// Forwards the fully built request to the channel. The public overload below is the usual
        /// entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IssueActivationKeyResponse QlmServiceSoap.IssueActivationKey(IssueActivationKeyRequest request) {
            return base.Channel.IssueActivationKey(request);
        }
        
        /// <summary>
        /// Copies all fifteen arguments into the request one field at a time, with no validation or
        /// defaulting. The features array and the strings go in as given, even when null.
        /// expiryDate and expiryDuration are both always sent, because DateTime cannot be null.
        /// </summary>
        public string IssueActivationKey(QlmSoapHeader QlmSoapHeader, string eEmail, int productId, int majorVersion, int minorVersion, int quantity, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration) {
            IssueActivationKeyRequest inValue = new IssueActivationKeyRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.productId = productId;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.quantity = quantity;
            inValue.maintenance = maintenance;
            inValue.generic = generic;
            inValue.multipleActivationsKey = multipleActivationsKey;
            inValue.qlmVersion = qlmVersion;
            inValue.features = features;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.expiryDate = expiryDate;
            inValue.expiryDuration = expiryDuration;
            // Uses the same interface cast as the other wrappers to reach the explicit
            // implementation above.
            IssueActivationKeyResponse retVal = ((QlmServiceSoap)(this)).IssueActivationKey(inValue);
            // This operation's answer is read from the field named results.
            return retVal.results;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IssueActivationKeyExResponse QlmServiceSoap.IssueActivationKeyEx(IssueActivationKeyExRequest request) {
            return base.Channel.IssueActivationKeyEx(request);
        }
        
        /// <summary>
        /// Extends IssueActivationKey. The single quantity is replaced by numKeysToIssue, numSeats
        /// and numFloatingSeats, and orderID and orderStatus are added. Every other argument is
        /// copied the same way as before.
        /// </summary>
        public string IssueActivationKeyEx(QlmSoapHeader QlmSoapHeader, string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus) {
            IssueActivationKeyExRequest inValue = new IssueActivationKeyExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.productId = productId;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            // The three count fields are assigned independently. No relation between them, such as
            // seats being at least keys, is enforced here.
            inValue.numKeysToIssue = numKeysToIssue;
            inValue.numSeats = numSeats;
            inValue.numFloatingSeats = numFloatingSeats;
            inValue.maintenance = maintenance;
            inValue.generic = generic;
            inValue.multipleActivationsKey = multipleActivationsKey;
            inValue.qlmVersion = qlmVersion;
            inValue.features = features;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.expiryDate = expiryDate;
            inValue.expiryDuration = expiryDuration;
            inValue.orderID = orderID;
            inValue.orderStatus = orderStatus;
            IssueActivationKeyExResponse retVal = ((QlmServiceSoap)(this)).IssueActivationKeyEx(inValue);
            return retVal.results;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IssueActivationKeyEx2Response QlmServiceSoap.IssueActivationKeyEx2(IssueActivationKeyEx2Request request) {
            return base.Channel.IssueActivationKeyEx2(request);
        }
        
        /// <summary>
        /// Identical to IssueActivationKeyEx except for the trailing comment string, which is
        /// copied last.
        /// </summary>
        public string IssueActivationKeyEx2(QlmSoapHeader QlmSoapHeader, string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment) {
            IssueActivationKeyEx2Request inValue = new IssueActivationKeyEx2Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.productId = productId;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.numKeysToIssue = numKeysToIssue;
            inValue.numSeats = numSeats;
            inValue.numFloatingSeats = numFloatingSeats;
            inValue.maintenance = maintenance;
            inValue.generic = generic;
            inValue.multipleActivationsKey = multipleActivationsKey;
            inValue.qlmVersion = qlmVersion;
            inValue.features = features;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.expiryDate = expiryDate;
            inValue.expiryDuration = expiryDuration;
            inValue.orderID = orderID;
            inValue.orderStatus = orderStatus;
            // comment is the only field that IssueActivationKeyEx2Request has beyond the Ex
            // request in this wrapper.
            inValue.comment = comment;
            IssueActivationKeyEx2Response retVal = ((QlmServiceSoap)(this)).IssueActivationKeyEx2(inValue);
            return retVal.results;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IssueActivationKeyEx3Response QlmServiceSoap.IssueActivationKeyEx3(IssueActivationKeyEx3Request request) {
            return base.Channel.IssueActivationKeyEx3(request);
        }
        
        /// <summary>
        /// Identical to IssueActivationKeyEx2 plus an int licenseModel. That value is passed
        /// through without range checks, so any int reaches the service.
        /// </summary>
        public string IssueActivationKeyEx3(QlmSoapHeader QlmSoapHeader, string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel) {
            IssueActivationKeyEx3Request inValue = new IssueActivationKeyEx3Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.productId = productId;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.numKeysToIssue = numKeysToIssue;
            inValue.numSeats = numSeats;
            inValue.numFloatingSeats = numFloatingSeats;
            inValue.maintenance = maintenance;
            inValue.generic = generic;
            inValue.multipleActivationsKey = multipleActivationsKey;
            inValue.qlmVersion = qlmVersion;
            inValue.features = features;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.expiryDate = expiryDate;
            inValue.expiryDuration = expiryDuration;
            inValue.orderID = orderID;
            inValue.orderStatus = orderStatus;
            inValue.comment = comment;
            // licenseModel is the last field set before the call. As in the earlier variants,
            // assignment order does not affect the request that is sent.
            inValue.licenseModel = licenseModel;
            IssueActivationKeyEx3Response retVal = ((QlmServiceSoap)(this)).IssueActivationKeyEx3(inValue);
            return retVal.results;
        }
        
        /// <summary>
        /// Explicit channel forwarder for the fourth issue-key variant, hidden from IntelliSense
        /// like the others.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IssueActivationKeyEx4Response QlmServiceSoap.IssueActivationKeyEx4(IssueActivationKeyEx4Request request) {
            // Passes the caller-built request straight through. Every field of
            // IssueActivationKeyEx4Request must already be set by whoever calls this through the
            // interface.
            return base.Channel.IssueActivationKeyEx4(request);
        }
    }
}
