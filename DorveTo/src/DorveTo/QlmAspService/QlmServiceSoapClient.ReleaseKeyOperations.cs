/*
 * A SOAP client for licence-key release, product-feature lookup, maintenance renewal, mailing-list
 * subscription and install analytics. Most operations come in pairs: an explicit interface
 * implementation that passes a wrapped request object to the WCF channel, and a public overload
 * that builds that request from separate arguments. The public overload then calls through the
 * interface and unwraps one string from the response. The analytics overloads return nothing, and
 * the class holds no state of its own beyond what ClientBase keeps.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;

namespace DorveTo.QlmAspService
{
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {
        /// <summary>
        /// Copies each argument into a GetProductFeaturesRequest unchanged, so the header and
        /// version numbers reach the service exactly as given. Only the response's result string is
        /// returned to the caller.
        /// </summary>
        public string GetProductFeatures(QlmSoapHeader QlmSoapHeader, string eProductName, int productID, int majorVersion, int minorVersion) {
            GetProductFeaturesRequest inValue = new GetProductFeaturesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eProductName = eProductName;
            inValue.productID = productID;
            inValue.majorVersion = majorVersion;
            inValue.minorVersion = minorVersion;
            // Casting this to QlmServiceSoap selects the interface member rather than this public
            // overload of the same name, so the call reaches the service instead of recursing
            // here.
            GetProductFeaturesResponse retVal = ((QlmServiceSoap)(this)).GetProductFeatures(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// The Advanced browsable state only tucks the wrapped-message form away in editor member
        /// lists; it does not change how the member can be called.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReleaseKeyResponse QlmServiceSoap.ReleaseKey(ReleaseKeyRequest request) {
            // There is no try/catch here, so faults and communication errors raised by the channel
            // reach whoever called the public overload.
            return base.Channel.ReleaseKey(request);
        }
        
        /// <summary>
        /// Sends the header, a field name, its value and a computer ID, and returns the service's
        /// result string as is. The method itself does not check, trim or change any argument.
        /// </summary>
        public string ReleaseKey(QlmSoapHeader QlmSoapHeader, string fieldName, string eFieldValue, string computerID) {
            ReleaseKeyRequest inValue = new ReleaseKeyRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.fieldName = fieldName;
            inValue.eFieldValue = eFieldValue;
            inValue.computerID = computerID;
            // The cast routes the call to the explicit ReleaseKey implementation above, which
            // hands the request to base.Channel.
            ReleaseKeyResponse retVal = ((QlmServiceSoap)(this)).ReleaseKey(inValue);
            return retVal.result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReleaseKeyExResponse QlmServiceSoap.ReleaseKeyEx(ReleaseKeyExRequest request) {
            return base.Channel.ReleaseKeyEx(request);
        }
        
        /// <summary>
        /// Same as ReleaseKey but adds computerKey. Each later Ex variant adds one more argument in
        /// order: logRelease, then useActivationCount, then adminMode.
        /// </summary>
        public string ReleaseKeyEx(QlmSoapHeader QlmSoapHeader, string fieldName, string eFieldValue, string computerID, string computerKey) {
            ReleaseKeyExRequest inValue = new ReleaseKeyExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.fieldName = fieldName;
            inValue.eFieldValue = eFieldValue;
            inValue.computerID = computerID;
            inValue.computerKey = computerKey;
            // The response is read only for its result field; nothing else on ReleaseKeyExResponse
            // is passed back.
            ReleaseKeyExResponse retVal = ((QlmServiceSoap)(this)).ReleaseKeyEx(inValue);
            return retVal.result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReleaseKeyEx2Response QlmServiceSoap.ReleaseKeyEx2(ReleaseKeyEx2Request request) {
            return base.Channel.ReleaseKeyEx2(request);
        }
        
        /// <summary>
        /// The logRelease flag is copied into the request unchanged; any effect it has is decided
        /// by the service.
        /// </summary>
        public string ReleaseKeyEx2(QlmSoapHeader QlmSoapHeader, string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease) {
            ReleaseKeyEx2Request inValue = new ReleaseKeyEx2Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.fieldName = fieldName;
            inValue.eFieldValue = eFieldValue;
            inValue.computerID = computerID;
            inValue.computerKey = computerKey;
            inValue.logRelease = logRelease;
            // Goes through the interface cast to the explicit ReleaseKeyEx2 implementation and
            // then to the channel.
            ReleaseKeyEx2Response retVal = ((QlmServiceSoap)(this)).ReleaseKeyEx2(inValue);
            return retVal.result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReleaseKeyEx3Response QlmServiceSoap.ReleaseKeyEx3(ReleaseKeyEx3Request request) {
            return base.Channel.ReleaseKeyEx3(request);
        }
        
        /// <summary>
        /// Builds on ReleaseKeyEx2 by also sending useActivationCount in the request.
        /// </summary>
        public string ReleaseKeyEx3(QlmSoapHeader QlmSoapHeader, string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount) {
            ReleaseKeyEx3Request inValue = new ReleaseKeyEx3Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.fieldName = fieldName;
            inValue.eFieldValue = eFieldValue;
            inValue.computerID = computerID;
            inValue.computerKey = computerKey;
            inValue.logRelease = logRelease;
            inValue.useActivationCount = useActivationCount;
            // Like the other overloads, the call blocks until the channel returns a response or
            // throws.
            ReleaseKeyEx3Response retVal = ((QlmServiceSoap)(this)).ReleaseKeyEx3(inValue);
            return retVal.result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReleaseKeyEx4Response QlmServiceSoap.ReleaseKeyEx4(ReleaseKeyEx4Request request) {
            return base.Channel.ReleaseKeyEx4(request);
        }
        
        /// <summary>
        /// The widest release overload: the same fields as ReleaseKeyEx3 plus adminMode, all copied
        /// straight into the request.
        /// </summary>
        public string ReleaseKeyEx4(QlmSoapHeader QlmSoapHeader, string fieldName, string eFieldValue, string computerID, string computerKey, bool logRelease, bool useActivationCount, bool adminMode) {
            ReleaseKeyEx4Request inValue = new ReleaseKeyEx4Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.fieldName = fieldName;
            inValue.eFieldValue = eFieldValue;
            inValue.computerID = computerID;
            inValue.computerKey = computerKey;
            inValue.logRelease = logRelease;
            inValue.useActivationCount = useActivationCount;
            inValue.adminMode = adminMode;
            ReleaseKeyEx4Response retVal = ((QlmServiceSoap)(this)).ReleaseKeyEx4(inValue);
            return retVal.result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        RenewMaintenancePlanExResponse QlmServiceSoap.RenewMaintenancePlanEx(RenewMaintenancePlanExRequest request) {
            return base.Channel.RenewMaintenancePlanEx(request);
        }
        
        /// <summary>
        /// Sends the key and renewal date as they are. The DateTime goes into the request without
        /// any time-zone or range change here.
        /// </summary>
        public string RenewMaintenancePlanEx(QlmSoapHeader QlmSoapHeader, string eActivationKey, System.DateTime renewalDate) {
            RenewMaintenancePlanExRequest inValue = new RenewMaintenancePlanExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.renewalDate = renewalDate;
            RenewMaintenancePlanExResponse retVal = ((QlmServiceSoap)(this)).RenewMaintenancePlanEx(inValue);
            // This response type carries its value in a field named response rather than result,
            // unlike the release operations.
            return retVal.response;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SubscribeToMailListResponse QlmServiceSoap.SubscribeToMailList(SubscribeToMailListRequest request) {
            return base.Channel.SubscribeToMailList(request);
        }
        
        /// <summary>
        /// includeInMailList is sent alongside the address, so one call can add or remove a
        /// subscription depending on the flag.
        /// </summary>
        public string SubscribeToMailList(QlmSoapHeader QlmSoapHeader, string eCustomerEmail, bool includeInMailList) {
            SubscribeToMailListRequest inValue = new SubscribeToMailListRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eCustomerEmail = eCustomerEmail;
            inValue.includeInMailList = includeInMailList;
            SubscribeToMailListResponse retVal = ((QlmServiceSoap)(this)).SubscribeToMailList(inValue);
            // Returns the response field of SubscribeToMailListResponse, which follows the same
            // naming as RenewMaintenancePlanEx.
            return retVal.response;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AnalyticsAddInstallHttpResponse QlmServiceSoap.AnalyticsAddInstallHttp(AnalyticsAddInstallHttpRequest request) {
            return base.Channel.AnalyticsAddInstallHttp(request);
        }
        
        /// <summary>
        /// Sends a request that holds only the header. The interface call returns a response
        /// object, but this overload ignores it and returns void.
        /// </summary>
        public void AnalyticsAddInstallHttp(QlmSoapHeader QlmSoapHeader) {
            AnalyticsAddInstallHttpRequest inValue = new AnalyticsAddInstallHttpRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            ((QlmServiceSoap)(this)).AnalyticsAddInstallHttp(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AnalyticsUpdateInstallHttpResponse QlmServiceSoap.AnalyticsUpdateInstallHttp(AnalyticsUpdateInstallHttpRequest request) {
            return base.Channel.AnalyticsUpdateInstallHttp(request);
        }
        
        /// <summary>
        /// Follows the same header-only pattern as AnalyticsAddInstallHttp: the response is
        /// dropped, so only an exception from the channel tells the caller the call failed.
        /// </summary>
        public void AnalyticsUpdateInstallHttp(QlmSoapHeader QlmSoapHeader) {
            AnalyticsUpdateInstallHttpRequest inValue = new AnalyticsUpdateInstallHttpRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            ((QlmServiceSoap)(this)).AnalyticsUpdateInstallHttp(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AnalyticsUpdateLastAccessedDateHttpResponse QlmServiceSoap.AnalyticsUpdateLastAccessedDateHttp(AnalyticsUpdateLastAccessedDateHttpRequest request) {
            return base.Channel.AnalyticsUpdateLastAccessedDateHttp(request);
        }
        
        /// <summary>
        /// Sends only the header; the request carries no timestamp from this side.
        /// </summary>
        public void AnalyticsUpdateLastAccessedDateHttp(QlmSoapHeader QlmSoapHeader) {
            AnalyticsUpdateLastAccessedDateHttpRequest inValue = new AnalyticsUpdateLastAccessedDateHttpRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            ((QlmServiceSoap)(this)).AnalyticsUpdateLastAccessedDateHttp(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AnalyticsRemoveInstallHttpResponse QlmServiceSoap.AnalyticsRemoveInstallHttp(AnalyticsRemoveInstallHttpRequest request) {
            return base.Channel.AnalyticsRemoveInstallHttp(request);
        }
        
        /// <summary>
        /// Another header-only call whose response is ignored; it has the same calling pattern as
        /// the other three analytics overloads.
        /// </summary>
        public void AnalyticsRemoveInstallHttp(QlmSoapHeader QlmSoapHeader) {
            AnalyticsRemoveInstallHttpRequest inValue = new AnalyticsRemoveInstallHttpRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            ((QlmServiceSoap)(this)).AnalyticsRemoveInstallHttp(inValue);
        }
        
        /// <summary>
        /// This operation appears only in its wrapped-request form, so callers build the
        /// AddInstallRequest themselves and call it through the QlmServiceSoap interface.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        AddInstallResponse QlmServiceSoap.AddInstall(AddInstallRequest request) {
            return base.Channel.AddInstall(request);
        }
    }
}
