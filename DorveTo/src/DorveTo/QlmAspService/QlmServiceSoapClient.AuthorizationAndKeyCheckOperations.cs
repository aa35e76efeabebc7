#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    
    
    /// <remarks/>
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {

        /// <remarks/>
        public string RequestAuthorizationCodeForActivation(QlmSoapHeader QlmSoapHeader, string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion) {
            // No argument is checked here; each value, null included, goes into the request as
            // given, and the header travels inside the request message.
            RequestAuthorizationCodeForActivationRequest inValue = new RequestAuthorizationCodeForActivationRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.mobile = mobile;
            inValue.pcid = pcid;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            // The cast is needed to reach the explicit interface member, which takes the whole
            // request object and is separate from this public overload with separate parameters;
            // the call is synchronous and waits for the response.
            RequestAuthorizationCodeForActivationResponse retVal = ((QlmServiceSoap)(this)).RequestAuthorizationCodeForActivation(inValue);
            // Only this result string is returned to the caller, and its content is whatever the
            // service put in that field.
            return retVal.RequestAuthorizationCodeForActivationResult;
        }

        /// <summary>
        /// Advanced browsability lets editors that honor the attribute hide this message-level
        /// form, so callers see the overload with separate parameters first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RequestAuthorizationCodeForActivationExResponse QlmServiceSoap.RequestAuthorizationCodeForActivationEx(RequestAuthorizationCodeForActivationExRequest request) {
            // The request goes to the channel that ClientBase manages, with nothing added or
            // changed on the way.
            return base.Channel.RequestAuthorizationCodeForActivationEx(request);
        }

        /// <remarks/>
        public string RequestAuthorizationCodeForActivationEx(QlmSoapHeader QlmSoapHeader, string eEmail, string mobile, string pcid, int productID, int majorVersion, int minorVersion, int authProvider, string accessToken) {
            // Builds the same request as the plain activation-code call, plus authProvider and
            // accessToken, which are passed on as received.
            RequestAuthorizationCodeForActivationExRequest inValue = new RequestAuthorizationCodeForActivationExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.mobile = mobile;
            inValue.pcid = pcid;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.authProvider = authProvider;
            inValue.accessToken = accessToken;
            // As with the other calls, the explicit implementation above does the actual send.
            RequestAuthorizationCodeForActivationExResponse retVal = ((QlmServiceSoap)(this)).RequestAuthorizationCodeForActivationEx(inValue);
            return retVal.RequestAuthorizationCodeForActivationExResult;
        }

        /// <summary>
        /// Message-level entry point for activation by authorization code; the public overload
        /// below builds its request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateKeyByAuthorizationCodeResponse QlmServiceSoap.ActivateKeyByAuthorizationCode(ActivateKeyByAuthorizationCodeRequest request) {
            // Forwards the request unchanged, so any fault from the service reaches the caller as
            // an exception from the channel.
            return base.Channel.ActivateKeyByAuthorizationCode(request);
        }

        /// <remarks/>
        public string ActivateKeyByAuthorizationCode(QlmSoapHeader QlmSoapHeader, string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType) {
            // Each field comes directly from a parameter, so argument order in the call decides
            // the meaning of each value; productID, majorVersion and minorVersion are plain ints
            // sent as given.
            ActivateKeyByAuthorizationCodeRequest inValue = new ActivateKeyByAuthorizationCodeRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eAuthCode = eAuthCode;
            inValue.pcid = pcid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.qlmVersion = qlmVersion;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.computerType = computerType;
            ActivateKeyByAuthorizationCodeResponse retVal = ((QlmServiceSoap)(this)).ActivateKeyByAuthorizationCode(inValue);
            return retVal.ActivateKeyByAuthorizationCodeResult;
        }

        /// <summary>
        /// Hidden message-level form for the Ex activation call; behaves like the others and only
        /// forwards to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateKeyByAuthorizationCodeExResponse QlmServiceSoap.ActivateKeyByAuthorizationCodeEx(ActivateKeyByAuthorizationCodeExRequest request) {
            return base.Channel.ActivateKeyByAuthorizationCodeEx(request);
        }

        /// <remarks/>
        public string ActivateKeyByAuthorizationCodeEx(QlmSoapHeader QlmSoapHeader, string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion) {
            // Same fields as ActivateKeyByAuthorizationCode, plus email and appVersion set at the
            // end.
            ActivateKeyByAuthorizationCodeExRequest inValue = new ActivateKeyByAuthorizationCodeExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eAuthCode = eAuthCode;
            inValue.pcid = pcid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.qlmVersion = qlmVersion;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.computerType = computerType;
            inValue.email = email;
            inValue.appVersion = appVersion;
            ActivateKeyByAuthorizationCodeExResponse retVal = ((QlmServiceSoap)(this)).ActivateKeyByAuthorizationCodeEx(inValue);
            return retVal.ActivateKeyByAuthorizationCodeExResult;
        }

        /// <summary>
        /// Message-level form of the Ex2 activation; it returns the channel's response object
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateKeyByAuthorizationCodeEx2Response QlmServiceSoap.ActivateKeyByAuthorizationCodeEx2(ActivateKeyByAuthorizationCodeEx2Request request) {
            return base.Channel.ActivateKeyByAuthorizationCodeEx2(request);
        }

        /// <remarks/>
        public string ActivateKeyByAuthorizationCodeEx2(QlmSoapHeader QlmSoapHeader, string eAuthCode, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string email, string appVersion, bool incrementActivationCount) {
            // Extends the Ex request with incrementActivationCount, so the caller decides per call
            // whether that flag is sent as true or false.
            ActivateKeyByAuthorizationCodeEx2Request inValue = new ActivateKeyByAuthorizationCodeEx2Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eAuthCode = eAuthCode;
            inValue.pcid = pcid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.qlmVersion = qlmVersion;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.computerType = computerType;
            inValue.email = email;
            inValue.appVersion = appVersion;
            inValue.incrementActivationCount = incrementActivationCount;
            ActivateKeyByAuthorizationCodeEx2Response retVal = ((QlmServiceSoap)(this)).ActivateKeyByAuthorizationCodeEx2(inValue);
            return retVal.ActivateKeyByAuthorizationCodeEx2Result;
        }

        /// <summary>
        /// Forwards the username-and-password activation request to the channel as built by the
        /// overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateKeyByBasicAuthenticationResponse QlmServiceSoap.ActivateKeyByBasicAuthentication(ActivateKeyByBasicAuthenticationRequest request) {
            return base.Channel.ActivateKeyByBasicAuthentication(request);
        }

        /// <remarks/>
        public string ActivateKeyByBasicAuthentication(QlmSoapHeader QlmSoapHeader, string username, string ePwd, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, string appVersion, bool incrementActivationCount) {
            // Unlike the authorization-code calls, this request carries username and ePwd in place
            // of eAuthCode and has no email field; the rest matches the Ex2 request.
            ActivateKeyByBasicAuthenticationRequest inValue = new ActivateKeyByBasicAuthenticationRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.username = username;
            inValue.ePwd = ePwd;
            inValue.pcid = pcid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.qlmVersion = qlmVersion;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.computerType = computerType;
            inValue.appVersion = appVersion;
            inValue.incrementActivationCount = incrementActivationCount;
            // The password value is sent in the request message exactly as the caller passed it.
            ActivateKeyByBasicAuthenticationResponse retVal = ((QlmServiceSoap)(this)).ActivateKeyByBasicAuthentication(inValue);
            return retVal.ActivateKeyByBasicAuthenticationResult;
        }

        /// <summary>
        /// Message-level form of user authentication, forwarded unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateUserResponse QlmServiceSoap.AuthenticateUser(AuthenticateUserRequest request) {
            return base.Channel.AuthenticateUser(request);
        }

        /// <remarks/>
        public string AuthenticateUser(QlmSoapHeader QlmSoapHeader, string username, string ePwd) {
            // Carries only the header and the two credentials, and returns the service's result
            // string without reading it.
            AuthenticateUserRequest inValue = new AuthenticateUserRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.username = username;
            inValue.ePwd = ePwd;
            AuthenticateUserResponse retVal = ((QlmServiceSoap)(this)).AuthenticateUser(inValue);
            return retVal.AuthenticateUserResult;
        }

        /// <summary>
        /// Forwards the key-validity check to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsLicenseKeyValidResponse QlmServiceSoap.IsLicenseKeyValid(IsLicenseKeyValidRequest request) {
            return base.Channel.IsLicenseKeyValid(request);
        }

        /// <remarks/>
        public string IsLicenseKeyValid(QlmSoapHeader QlmSoapHeader, string eActivationKey) {
            // Sends only the header and the activation key; the caller interprets the returned
            // string.
            IsLicenseKeyValidRequest inValue = new IsLicenseKeyValidRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            IsLicenseKeyValidResponse retVal = ((QlmServiceSoap)(this)).IsLicenseKeyValid(inValue);
            return retVal.IsLicenseKeyValidResult;
        }

        /// <summary>
        /// Forwards the activation-status query to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsLicenseKeyActivatedResponse QlmServiceSoap.IsLicenseKeyActivated(IsLicenseKeyActivatedRequest request) {
            return base.Channel.IsLicenseKeyActivated(request);
        }

        /// <remarks/>
        public string IsLicenseKeyActivated(QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerID) {
            // Adds computerID to the key, so the query names a particular computer along with the
            // key.
            IsLicenseKeyActivatedRequest inValue = new IsLicenseKeyActivatedRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerID = computerID;
            IsLicenseKeyActivatedResponse retVal = ((QlmServiceSoap)(this)).IsLicenseKeyActivated(inValue);
            return retVal.IsLicenseKeyActivatedResult;
        }

        /// <summary>
        /// Forwards the remaining-activations query to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRemainingActivationsResponse QlmServiceSoap.GetRemainingActivations(GetRemainingActivationsRequest request) {
            return base.Channel.GetRemainingActivations(request);
        }

        /// <remarks/>
        public string GetRemainingActivations(QlmSoapHeader QlmSoapHeader, string eActivationKey) {
            // The count comes back as a string, so the caller must convert it before using it as a
            // number.
            GetRemainingActivationsRequest inValue = new GetRemainingActivationsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            GetRemainingActivationsResponse retVal = ((QlmServiceSoap)(this)).GetRemainingActivations(inValue);
            return retVal.GetRemainingActivationsResult;
        }

        /// <summary>
        /// Forwards the order-status query to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOrderStatusResponse QlmServiceSoap.GetOrderStatus(GetOrderStatusRequest request) {
            return base.Channel.GetOrderStatus(request);
        }

        /// <remarks/>
        public string GetOrderStatus(QlmSoapHeader QlmSoapHeader, string eActivationKey) {
            // Like the other key queries, the order status is looked up by activation key alone
            // and returned as the raw result string.
            GetOrderStatusRequest inValue = new GetOrderStatusRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            GetOrderStatusResponse retVal = ((QlmServiceSoap)(this)).GetOrderStatus(inValue);
            return retVal.GetOrderStatusResult;
        }
    }
}
