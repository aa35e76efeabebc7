/*
 * Forwards each operation of the license web service's SOAP contract to the WCF channel that
 * ClientBase keeps for this client, adding no logic of its own. There are three shapes of call:
 * explicit interface members that pass a whole request message object and return the matching
 * response object, public parameterless void operations, and public ValidateLicenseKey and
 * GetLicenseFile variants that pass loose arguments and return the service's string. All of them
 * share the single channel of the client instance, so they use the same endpoint, binding and
 * credentials. Each call is synchronous and blocks until the service answers or the channel fails.
 */
namespace DorveTo.QlmAspService {
    
    
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {
        
        /// <summary>
        /// Because this is an explicit interface implementation, it can only be called through a
        /// QlmServiceSoap reference, not through a QlmServiceSoapClient variable. The Advanced
        /// browsable state keeps it out of IntelliSense lists under default editor settings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IssueActivationKeyEx5Response QlmServiceSoap.IssueActivationKeyEx5(IssueActivationKeyEx5Request request) {
            // The request object is sent as the whole message and the response wrapper is returned
            // as received, so callers read the result fields from the wrapper themselves.
            return base.Channel.IssueActivationKeyEx5(request);
        }
        
        /// <summary>
        /// UpdateUser and its Ex to Ex4 forms are separate service operations with their own
        /// request and response types. The caller picks the operation by the request type it
        /// builds, and none of them falls back to another.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUserResponse QlmServiceSoap.UpdateUser(UpdateUserRequest request) {
            return base.Channel.UpdateUser(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUserExResponse QlmServiceSoap.UpdateUserEx(UpdateUserExRequest request) {
            return base.Channel.UpdateUserEx(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUserEx2Response QlmServiceSoap.UpdateUserEx2(UpdateUserEx2Request request) {
            return base.Channel.UpdateUserEx2(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUserEx3Response QlmServiceSoap.UpdateUserEx3(UpdateUserEx3Request request) {
            return base.Channel.UpdateUserEx3(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUserEx4Response QlmServiceSoap.UpdateUserEx4(UpdateUserEx4Request request) {
            return base.Channel.UpdateUserEx4(request);
        }
        
        /// <summary>
        /// This operation has no arguments and no return value, so the caller gets nothing back to
        /// check. A failure can only reach the caller as an exception thrown by the channel call.
        /// </summary>
        public void UpdateUserInformation() {
            base.Channel.UpdateUserInformation();
        }
        
        /// <summary>
        /// Like the other parameterless void operations below, this sends an empty call and ignores
        /// any reply content.
        /// </summary>
        public void SubscribeToMailListHttp() {
            base.Channel.SubscribeToMailListHttp();
        }
        
        public void DisableMaintenancePlanNotificationHttp() {
            base.Channel.DisableMaintenancePlanNotificationHttp();
        }
        
        public void UpgradeLicense() {
            base.Channel.UpgradeLicense();
        }
        
        public void UpdateLicenseHttp() {
            base.Channel.UpdateLicenseHttp();
        }
        
        /// <summary>
        /// All eight strings are passed positionally in the contract's order. Because every
        /// parameter is a string, swapping two of them still compiles but sends the wrong values.
        /// The returned string is passed through unparsed.
        /// </summary>
        public string ValidateLicenseKey(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email) {
            return base.Channel.ValidateLicenseKey(activationKey, computerKey, computerID, computerName, qlmVersion, userData1, affiliateID, email);
        }
        
        /// <summary>
        /// Adds productID, majorVersion, minorVersion and the oaep and sign flags after email. They
        /// are forwarded exactly as given, with no defaults or range checks here.
        /// </summary>
        public string ValidateLicenseKeyEx(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            return base.Channel.ValidateLicenseKeyEx(activationKey, computerKey, computerID, computerName, qlmVersion, userData1, affiliateID, email, productID, majorVersion, minorVersion, oaep, sign);
        }
        
        /// <summary>
        /// Differs from ValidateLicenseKeyEx by aLogUserData1, which sits between userData1 and
        /// affiliateID. Code moving from Ex to Ex2 must therefore shift every later argument by one
        /// position.
        /// </summary>
        public string ValidateLicenseKeyEx2(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string aLogUserData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            return base.Channel.ValidateLicenseKeyEx2(activationKey, computerKey, computerID, computerName, qlmVersion, userData1, aLogUserData1, affiliateID, email, productID, majorVersion, minorVersion, oaep, sign);
        }
        
        /// <summary>
        /// Takes no computerName, qlmVersion, userData1, affiliateID or email, only the key pair,
        /// computer ID, product version and the two flags. It returns the service's string
        /// unchanged.
        /// </summary>
        public string GetLicenseFile(string activationKey, string computerKey, string computerID, int productID, int majorVersion, int minorVersion, bool oaep, bool sign) {
            return base.Channel.GetLicenseFile(activationKey, computerKey, computerID, productID, majorVersion, minorVersion, oaep, sign);
        }
        
        /// <summary>
        /// Uses the message-object form, like the other explicit members, rather than the
        /// parameterless void form that the other Http-named operations use.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateLicenseHttpResponse QlmServiceSoap.ValidateLicenseHttp(ValidateLicenseHttpRequest request) {
            return base.Channel.ValidateLicenseHttp(request);
        }
        
        public void ValidateLicense() {
            base.Channel.ValidateLicense();
        }
        
        public void GetLicenseFileHttp() {
            base.Channel.GetLicenseFileHttp();
        }
        
        public void ActivateKey() {
            base.Channel.ActivateKey();
        }
        
        /// <summary>
        /// RenewSubscription, RenewSubscriptionEx and RenewSubscriptionEx2 are three distinct
        /// operations selected by request type, just like the UpdateUser family.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RenewSubscriptionResponse QlmServiceSoap.RenewSubscription(RenewSubscriptionRequest request) {
            return base.Channel.RenewSubscription(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RenewSubscriptionExResponse QlmServiceSoap.RenewSubscriptionEx(RenewSubscriptionExRequest request) {
            return base.Channel.RenewSubscriptionEx(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RenewSubscriptionEx2Response QlmServiceSoap.RenewSubscriptionEx2(RenewSubscriptionEx2Request request) {
            return base.Channel.RenewSubscriptionEx2(request);
        }
        
        /// <summary>
        /// Like the other void operations, this passes no data in either direction through the call
        /// itself.
        /// </summary>
        public void RenewSubscriptionHttp() {
            base.Channel.RenewSubscriptionHttp();
        }
        
        public void RenewMaintenancePlan() {
            base.Channel.RenewMaintenancePlan();
        }
        
        public void QlmWebHookHandler() {
            base.Channel.QlmWebHookHandler();
        }
        
        public void EnableMaintenancePlan() {
            base.Channel.EnableMaintenancePlan();
        }
        
        public void ReleaseLicenseHttp() {
            base.Channel.ReleaseLicenseHttp();
        }
        
        public void RevokeLicenseHttp() {
            base.Channel.RevokeLicenseHttp();
        }
        
        public void GetLatestVersionHttp() {
            base.Channel.GetLatestVersionHttp();
        }
        
        public void GetRecentOrdersHttp() {
            base.Channel.GetRecentOrdersHttp();
        }
        
        public void GetLicensesHttp() {
            base.Channel.GetLicensesHttp();
        }
        
        public void GetActivationLogHttp() {
            base.Channel.GetActivationLogHttp();
        }
        
        public void GetAnalyticsInstallsHttp() {
            base.Channel.GetAnalyticsInstallsHttp();
        }
        
        public void RetrieveActivationKeyHttp() {
            base.Channel.RetrieveActivationKeyHttp();
        }
        
        /// <summary>
        /// From here on, the read operations use the message-object form: the caller fills the
        /// request object and reads the answer from the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActivationLogResponse QlmServiceSoap.GetActivationLog(GetActivationLogRequest request) {
            return base.Channel.GetActivationLog(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActivatedSystemsResponse QlmServiceSoap.GetActivatedSystems(GetActivatedSystemsRequest request) {
            return base.Channel.GetActivatedSystems(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGenericEmailProvidersResponse QlmServiceSoap.GetGenericEmailProviders(GetGenericEmailProvidersRequest request) {
            // QlmAspServicesQlmAPI.GetGenericEmailProviders does not call this member; it goes
            // through the QlmService proxy instead.
            return base.Channel.GetGenericEmailProviders(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBannedEmailProvidersResponse QlmServiceSoap.GetBannedEmailProviders(GetBannedEmailProvidersRequest request) {
            return base.Channel.GetBannedEmailProviders(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActivationKeyFromOrderResponse QlmServiceSoap.GetActivationKeyFromOrder(GetActivationKeyFromOrderRequest request) {
            return base.Channel.GetActivationKeyFromOrder(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActivationKeyFromUserDataResponse QlmServiceSoap.GetActivationKeyFromUserData(GetActivationKeyFromUserDataRequest request) {
            return base.Channel.GetActivationKeyFromUserData(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActivationKeyFromLegacyKeyResponse QlmServiceSoap.GetActivationKeyFromLegacyKey(GetActivationKeyFromLegacyKeyRequest request) {
            return base.Channel.GetActivationKeyFromLegacyKey(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLatestEligibleVersionResponse QlmServiceSoap.GetLatestEligibleVersion(GetLatestEligibleVersionRequest request) {
            return base.Channel.GetLatestEligibleVersion(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLatestVersionResponse QlmServiceSoap.GetLatestVersion(GetLatestVersionRequest request) {
            return base.Channel.GetLatestVersion(request);
        }
        
        /// <summary>
        /// Forwarded unchanged, like every other member; a channel in a faulted state fails this
        /// call just as it fails the others.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductFeaturesResponse QlmServiceSoap.GetProductFeatures(GetProductFeaturesRequest request) {
            return base.Channel.GetProductFeatures(request);
        }
    }
}
