using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace DorveTo.QlmAspService
{
    public partial class QlmServiceSoapClient : ClientBase<QlmServiceSoap>, QlmServiceSoap
    {
        /// <summary>
        /// Packs the arguments into the request message, sends it through the explicit interface
        /// member and returns only the message's response string. A field on the request type that
        /// is not set here is sent with its default value.
        /// </summary>
        public string ActivateKeyForUserEx2(QlmSoapHeader QlmSoapHeader, string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent)
        {
            ActivateKeyForUserEx2Request inValue = new ActivateKeyForUserEx2Request();
            // The parameter has the same name as the QlmSoapHeader type, so the right side is the
            // caller's argument and not the type.
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.email = email;
            inValue.pcid = pcid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.qlmVersion = qlmVersion;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.computerType = computerType;
            inValue.privacyConsent = privacyConsent;
            // The cast is required because the overload that takes the message is an explicit
            // interface implementation and cannot be reached through the class type. If the
            // channel hands back a null message, reading response throws NullReferenceException.
            ActivateKeyForUserEx2Response retVal = ((QlmServiceSoap)(this)).ActivateKeyForUserEx2(inValue);
            return retVal.response;
        }

        /// <summary>
        /// Advanced hides this message form from IntelliSense under default settings, so callers
        /// pick the overload with separate parameters.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ActivateKeyForUserEx3Response QlmServiceSoap.ActivateKeyForUserEx3(ActivateKeyForUserEx3Request request)
        {
            // Faults and transport failures reach the caller from here as exceptions. A ClientBase
            // whose channel has faulted cannot be used again; it has to be aborted and replaced.
            return base.Channel.ActivateKeyForUserEx3(request);
        }

        /// <summary>
        /// Same fields as Ex2 with clientVersion added last. The assignments follow the parameter
        /// order, so comparing two numbered variants shows at once which field each one adds.
        /// </summary>
        public string ActivateKeyForUserEx3(QlmSoapHeader QlmSoapHeader, string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion)
        {
            ActivateKeyForUserEx3Request inValue = new ActivateKeyForUserEx3Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.email = email;
            inValue.pcid = pcid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.qlmVersion = qlmVersion;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.computerType = computerType;
            inValue.privacyConsent = privacyConsent;
            // The only field Ex2 does not send.
            inValue.clientVersion = clientVersion;
            ActivateKeyForUserEx3Response retVal = ((QlmServiceSoap)(this)).ActivateKeyForUserEx3(inValue);
            return retVal.response;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ActivateKeyForUserEx4Response QlmServiceSoap.ActivateKeyForUserEx4(ActivateKeyForUserEx4Request request)
        {
            return base.Channel.ActivateKeyForUserEx4(request);
        }

        /// <summary>
        /// Same as Ex3 with incrementActivationCount added.
        /// </summary>
        public string ActivateKeyForUserEx4(QlmSoapHeader QlmSoapHeader, string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount)
        {
            ActivateKeyForUserEx4Request inValue = new ActivateKeyForUserEx4Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.email = email;
            inValue.pcid = pcid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.qlmVersion = qlmVersion;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.computerType = computerType;
            inValue.privacyConsent = privacyConsent;
            inValue.clientVersion = clientVersion;
            inValue.incrementActivationCount = incrementActivationCount;
            ActivateKeyForUserEx4Response retVal = ((QlmServiceSoap)(this)).ActivateKeyForUserEx4(inValue);
            return retVal.response;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ActivateKeyForUserEx5Response QlmServiceSoap.ActivateKeyForUserEx5(ActivateKeyForUserEx5Request request)
        {
            return base.Channel.ActivateKeyForUserEx5(request);
        }

        /// <summary>
        /// Same as Ex4 with enforceProductProperties added. That field is a string, not a bool.
        /// </summary>
        public string ActivateKeyForUserEx5(QlmSoapHeader QlmSoapHeader, string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType, bool privacyConsent, string clientVersion, bool incrementActivationCount, string enforceProductProperties)
        {
            ActivateKeyForUserEx5Request inValue = new ActivateKeyForUserEx5Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.email = email;
            inValue.pcid = pcid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.qlmVersion = qlmVersion;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.computerType = computerType;
            inValue.privacyConsent = privacyConsent;
            inValue.clientVersion = clientVersion;
            inValue.incrementActivationCount = incrementActivationCount;
            inValue.enforceProductProperties = enforceProductProperties;
            ActivateKeyForUserEx5Response retVal = ((QlmServiceSoap)(this)).ActivateKeyForUserEx5(inValue);
            return retVal.response;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ActivateLicenseKeyFromArgsResponse QlmServiceSoap.ActivateLicenseKeyFromArgs(ActivateLicenseKeyFromArgsRequest request)
        {
            return base.Channel.ActivateLicenseKeyFromArgs(request);
        }

        /// <summary>
        /// Takes one QlmArguments object in place of the long list of parameters. The reference is
        /// put into the message as given and serialized when the call is sent.
        /// </summary>
        public string ActivateLicenseKeyFromArgs(QlmSoapHeader QlmSoapHeader, string eActivationKey, QlmArguments qlmArguments)
        {
            ActivateLicenseKeyFromArgsRequest inValue = new ActivateLicenseKeyFromArgsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.qlmArguments = qlmArguments;
            ActivateLicenseKeyFromArgsResponse retVal = ((QlmServiceSoap)(this)).ActivateLicenseKeyFromArgs(inValue);
            return retVal.response;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReactivateLicenseResponse QlmServiceSoap.ReactivateLicense(ReactivateLicenseRequest request)
        {
            return base.Channel.ReactivateLicense(request);
        }

        /// <summary>
        /// Sends fewer fields than the activation calls: no email, computer name, user data or
        /// consent flag.
        /// </summary>
        public string ReactivateLicense(QlmSoapHeader QlmSoapHeader, string eActivationKey, string pcid, int productID, int majorVersion, int minorVersion)
        {
            ReactivateLicenseRequest inValue = new ReactivateLicenseRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.pcid = pcid;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            ReactivateLicenseResponse retVal = ((QlmServiceSoap)(this)).ReactivateLicense(inValue);
            return retVal.response;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReactivateLicenseExResponse QlmServiceSoap.ReactivateLicenseEx(ReactivateLicenseExRequest request)
        {
            return base.Channel.ReactivateLicenseEx(request);
        }

        /// <summary>
        /// Same as ReactivateLicense with clientVersion added.
        /// </summary>
        public string ReactivateLicenseEx(QlmSoapHeader QlmSoapHeader, string eActivationKey, string pcid, int productID, int majorVersion, int minorVersion, string clientVersion)
        {
            ReactivateLicenseExRequest inValue = new ReactivateLicenseExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.pcid = pcid;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.clientVersion = clientVersion;
            ReactivateLicenseExResponse retVal = ((QlmServiceSoap)(this)).ReactivateLicenseEx(inValue);
            return retVal.response;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReactivateLicenseEx2Response QlmServiceSoap.ReactivateLicenseEx2(ReactivateLicenseEx2Request request)
        {
            return base.Channel.ReactivateLicenseEx2(request);
        }

        /// <summary>
        /// Same as ReactivateLicenseEx with computerName and qlmVersion added.
        /// </summary>
        public string ReactivateLicenseEx2(QlmSoapHeader QlmSoapHeader, string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string clientVersion, string qlmVersion)
        {
            ReactivateLicenseEx2Request inValue = new ReactivateLicenseEx2Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.pcid = pcid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.clientVersion = clientVersion;
            inValue.qlmVersion = qlmVersion;
            ReactivateLicenseEx2Response retVal = ((QlmServiceSoap)(this)).ReactivateLicenseEx2(inValue);
            return retVal.response;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ActivateKeyByFieldResponse QlmServiceSoap.ActivateKeyByField(ActivateKeyByFieldRequest request)
        {
            return base.Channel.ActivateKeyByField(request);
        }

        /// <summary>
        /// Finds the key by a field name and value instead of by a key string. Unlike the
        /// ActivateKeyForUser variants, it sends no privacyConsent or clientVersion.
        /// </summary>
        public string ActivateKeyByField(QlmSoapHeader QlmSoapHeader, string eFieldName, string fieldValue, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType)
        {
            ActivateKeyByFieldRequest inValue = new ActivateKeyByFieldRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFieldName = eFieldName;
            inValue.fieldValue = fieldValue;
            inValue.email = email;
            inValue.pcid = pcid;
            inValue.computerName = computerName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            inValue.qlmVersion = qlmVersion;
            inValue.userData1 = userData1;
            inValue.affiliateID = affiliateID;
            inValue.computerType = computerType;
            ActivateKeyByFieldResponse retVal = ((QlmServiceSoap)(this)).ActivateKeyByField(inValue);
            return retVal.response;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ActivateKeyByEmailResponse QlmServiceSoap.ActivateKeyByEmail(ActivateKeyByEmailRequest request)
        {
            return base.Channel.ActivateKeyByEmail(request);
        }

        /// <summary>
        /// Takes eEmail in place of a key, and no computer name or user data.
        /// </summary>
        public string ActivateKeyByEmail(QlmSoapHeader QlmSoapHeader, string eEmail, string pcid, int productID, int majorVersion, int minorVersion)
        {
            ActivateKeyByEmailRequest inValue = new ActivateKeyByEmailRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.pcid = pcid;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            ActivateKeyByEmailResponse retVal = ((QlmServiceSoap)(this)).ActivateKeyByEmail(inValue);
            return retVal.response;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        RequestAuthorizationCodeForActivationResponse QlmServiceSoap.RequestAuthorizationCodeForActivation(RequestAuthorizationCodeForActivationRequest request)
        {
            return base.Channel.RequestAuthorizationCodeForActivation(request);
        }
    }
}
