/*
 * Client-side proxy methods for a SOAP licensing service that read and write license,
 * activation-log, customer, user-data and product-property records. Most operations come as a
 * pair: an explicit interface implementation that hands a request message object to the channel of
 * the ClientBase, and a public wrapper that takes plain parameters, packs them into that request
 * object, calls the explicit implementation, and unpacks the response. Wrappers with a ref dataSet
 * parameter send the caller's string in the request and then overwrite it with the string from the
 * response, so the value is both input and output. Every call is synchronous, and nothing is
 * shared between calls beyond the channel itself.
 */
namespace DorveTo.QlmAspService {
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<DorveTo.QlmAspService.QlmServiceSoap>, DorveTo.QlmAspService.QlmServiceSoap {
        
        /// <summary>
        /// The wrapper copies each argument, including the current dataSet, into a new request
        /// object, then returns the response's result string and hands the response's dataSet back
        /// through the ref parameter.
        /// </summary>
        public string GetLicenseKeyInformationEx(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerID, int extendedInformation, ref string dataSet) {
            // The default value is never read, because the call on the next lines always replaces
            // it or throws.
            DorveTo.QlmAspService.GetLicenseKeyInformationExResponse retVal = default(DorveTo.QlmAspService.GetLicenseKeyInformationExResponse);
            var inValue = new DorveTo.QlmAspService.GetLicenseKeyInformationExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerID = computerID;
            inValue.extendedInformation = extendedInformation;
            inValue.dataSet = dataSet;
            // Casting this to the interface is what selects the explicit implementation that takes
            // a request object. Without the cast, overload resolution would only see the public
            // methods of the class.
            retVal = ((DorveTo.QlmAspService.QlmServiceSoap)(this)).GetLicenseKeyInformationEx(inValue);
            // This runs only after the call returns. If the call throws, the caller's dataSet
            // keeps the value it had before the call.
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        /// <summary>
        /// Marking the member Advanced lets editors hide it from completion lists. The method stays
        /// callable through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.GetLicenseInfoResponse DorveTo.QlmAspService.QlmServiceSoap.GetLicenseInfo(DorveTo.QlmAspService.GetLicenseInfoRequest request) {
            // Channel is the proxy that ClientBase creates from its endpoint configuration. The
            // call sends the request and blocks until a reply arrives, and a fault or transport
            // error surfaces as an exception here.
            return base.Channel.GetLicenseInfo(request);
        }
        
        /// <summary>
        /// The filter is given as three strings, a field name, an operator and a value, which go to
        /// the server unchanged with no check on the client. The historyTable flag also goes into
        /// the request unchanged.
        /// </summary>
        public string GetLicenseInfo(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string fieldName, string fieldOperator, string fieldValue, bool historyTable, ref string dataSet) {
            DorveTo.QlmAspService.GetLicenseInfoResponse retVal = default(DorveTo.QlmAspService.GetLicenseInfoResponse);
            var inValue = new DorveTo.QlmAspService.GetLicenseInfoRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.fieldName = fieldName;
            inValue.fieldOperator = fieldOperator;
            inValue.fieldValue = fieldValue;
            inValue.historyTable = historyTable;
            inValue.dataSet = dataSet;
            // As in the other wrappers, the interface cast routes the call through the explicit
            // implementation above.
            retVal = ((DorveTo.QlmAspService.QlmServiceSoap)(this)).GetLicenseInfo(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.GetActivationLogLicenseInfoResponse DorveTo.QlmAspService.QlmServiceSoap.GetActivationLogLicenseInfo(DorveTo.QlmAspService.GetActivationLogLicenseInfoRequest request) {
            return base.Channel.GetActivationLogLicenseInfo(request);
        }
        
        /// <summary>
        /// This takes the same key and computer identifiers as GetLicenseKeyInformationEx but has
        /// no extended-information flag. It uses the same dataSet round trip.
        /// </summary>
        public string GetActivationLogLicenseInfo(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerID, ref string dataSet) {
            DorveTo.QlmAspService.GetActivationLogLicenseInfoResponse retVal = default(DorveTo.QlmAspService.GetActivationLogLicenseInfoResponse);
            var inValue = new DorveTo.QlmAspService.GetActivationLogLicenseInfoRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerID = computerID;
            inValue.dataSet = dataSet;
            retVal = ((DorveTo.QlmAspService.QlmServiceSoap)(this)).GetActivationLogLicenseInfo(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.GetAnalyticsInfoResponse DorveTo.QlmAspService.QlmServiceSoap.GetAnalyticsInfo(DorveTo.QlmAspService.GetAnalyticsInfoRequest request) {
            return base.Channel.GetAnalyticsInfo(request);
        }
        
        /// <summary>
        /// This wrapper has no ref parameter. It returns only the ai member of the response and
        /// discards everything else in that object.
        /// </summary>
        public DorveTo.QlmAspService.AnalyticsInfo GetAnalyticsInfo(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerID) {
            DorveTo.QlmAspService.GetAnalyticsInfoRequest inValue = new DorveTo.QlmAspService.GetAnalyticsInfoRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerID = computerID;
            // The request object is created, filled and sent in this single expression, so no
            // response object outlives the call.
            return ((DorveTo.QlmAspService.QlmServiceSoap)(this)).GetAnalyticsInfo(inValue).ai;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.GetCustomersInfoResponse DorveTo.QlmAspService.QlmServiceSoap.GetCustomersInfo(DorveTo.QlmAspService.GetCustomersInfoRequest request) {
            return base.Channel.GetCustomersInfo(request);
        }
        
        /// <summary>
        /// This wrapper uses the same filter-triple and dataSet round trip as GetCustomerInfo
        /// below, but works with its own request and response types.
        /// </summary>
        public string GetCustomersInfo(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eFieldName, string fieldOperator, string fieldValue, ref string dataSet) {
            DorveTo.QlmAspService.GetCustomersInfoResponse retVal = default(DorveTo.QlmAspService.GetCustomersInfoResponse);
            var inValue = new DorveTo.QlmAspService.GetCustomersInfoRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFieldName = eFieldName;
            inValue.fieldOperator = fieldOperator;
            inValue.fieldValue = fieldValue;
            inValue.dataSet = dataSet;
            retVal = ((DorveTo.QlmAspService.QlmServiceSoap)(this)).GetCustomersInfo(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.GetCustomerInfoResponse DorveTo.QlmAspService.QlmServiceSoap.GetCustomerInfo(DorveTo.QlmAspService.GetCustomerInfoRequest request) {
            return base.Channel.GetCustomerInfo(request);
        }
       
        /// <summary>
        /// This has the same shape as GetCustomersInfo. Only the request and response types differ,
        /// so a change to one wrapper usually needs the same change in the other.
        /// </summary>
        public string GetCustomerInfo(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eFieldName, string fieldOperator, string fieldValue, ref string dataSet) {
            DorveTo.QlmAspService.GetCustomerInfoResponse retVal = default(DorveTo.QlmAspService.GetCustomerInfoResponse);
            var inValue = new DorveTo.QlmAspService.GetCustomerInfoRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFieldName = eFieldName;
            inValue.fieldOperator = fieldOperator;
            inValue.fieldValue = fieldValue;
            inValue.dataSet = dataSet;
            retVal = ((DorveTo.QlmAspService.QlmServiceSoap)(this)).GetCustomerInfo(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.GetCustomerInfoFromActivationKeyResponse DorveTo.QlmAspService.QlmServiceSoap.GetCustomerInfoFromActivationKey(DorveTo.QlmAspService.GetCustomerInfoFromActivationKeyRequest request) {
            return base.Channel.GetCustomerInfoFromActivationKey(request);
        }
        
        /// <summary>
        /// The only filter here is the activation key. The dataSet goes out in the request and
        /// comes back in the response.
        /// </summary>
        public string GetCustomerInfoFromActivationKey(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, ref string dataSet) {
            DorveTo.QlmAspService.GetCustomerInfoFromActivationKeyResponse retVal = default(DorveTo.QlmAspService.GetCustomerInfoFromActivationKeyResponse);
            var inValue = new DorveTo.QlmAspService.GetCustomerInfoFromActivationKeyRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.dataSet = dataSet;
            retVal = ((DorveTo.QlmAspService.QlmServiceSoap)(this)).GetCustomerInfoFromActivationKey(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.GetUserDataResponse DorveTo.QlmAspService.QlmServiceSoap.GetUserData(DorveTo.QlmAspService.GetUserDataRequest request) {
            return base.Channel.GetUserData(request);
        }
        
        /// <summary>
        /// eFilter is a single string that reaches the request unchanged. The result and dataSet
        /// are unpacked the same way as in the wrappers above.
        /// </summary>
        public string GetUserData(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eFilter, ref string dataSet) {
            DorveTo.QlmAspService.GetUserDataResponse retVal = default(DorveTo.QlmAspService.GetUserDataResponse);
            var inValue = new DorveTo.QlmAspService.GetUserDataRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            inValue.dataSet = dataSet;
            retVal = ((DorveTo.QlmAspService.QlmServiceSoap)(this)).GetUserData(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        /// <summary>
        /// Unlike the other operations, this one takes no header and builds no request object. The
        /// channel method itself has ref and out parameters, so the channel writes dataSet and
        /// result directly.
        /// </summary>
        public void GetUserDataFromActivationLog(string eFilter, ref string dataSet, out string result) {
            base.Channel.GetUserDataFromActivationLog(eFilter, ref dataSet, out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.SetUserDataResponse DorveTo.QlmAspService.QlmServiceSoap.SetUserData(DorveTo.QlmAspService.SetUserDataRequest request) {
            return base.Channel.SetUserData(request);
        }
        
        /// <summary>
        /// This only writes, so nothing comes back through a ref parameter. The caller gets the
        /// response string of the reply.
        /// </summary>
        public string SetUserData(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string userData) {
            DorveTo.QlmAspService.SetUserDataRequest inValue = new DorveTo.QlmAspService.SetUserDataRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.userData = userData;
            // The response member read here is a string, which becomes the return value of the
            // wrapper.
            return ((DorveTo.QlmAspService.QlmServiceSoap)(this)).SetUserData(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.SetUserDataInActivationLogResponse DorveTo.QlmAspService.QlmServiceSoap.SetUserDataInActivationLog(DorveTo.QlmAspService.SetUserDataInActivationLogRequest request) {
            return base.Channel.SetUserDataInActivationLog(request);
        }
        
        /// <summary>
        /// This differs from SetUserData only by the computerID it adds to the request. It also
        /// returns the response string.
        /// </summary>
        public string SetUserDataInActivationLog(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerID, string userData) {
            DorveTo.QlmAspService.SetUserDataInActivationLogRequest inValue = new DorveTo.QlmAspService.SetUserDataInActivationLogRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerID = computerID;
            inValue.userData = userData;
            return ((DorveTo.QlmAspService.QlmServiceSoap)(this)).SetUserDataInActivationLog(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.GetProductPropertiesResponse DorveTo.QlmAspService.QlmServiceSoap.GetProductProperties(DorveTo.QlmAspService.GetProductPropertiesRequest request) {
            return base.Channel.GetProductProperties(request);
        }
        
        /// <summary>
        /// The roles here are reversed compared with the setters: productProperties becomes the
        /// return value and response goes out through the out parameter. For example, a caller
        /// writing props = GetProductProperties(h, key, out status) receives the properties string
        /// in props and the service reply in status.
        /// </summary>
        public string GetProductProperties(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, out string response) {
            DorveTo.QlmAspService.GetProductPropertiesResponse retVal = default(DorveTo.QlmAspService.GetProductPropertiesResponse);
            var inValue = new DorveTo.QlmAspService.GetProductPropertiesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            retVal = ((DorveTo.QlmAspService.QlmServiceSoap)(this)).GetProductProperties(inValue);
            // The out parameter must be assigned before the method returns. It is assigned only
            // after a successful call, because an exception skips this line.
            response = retVal.response;
            return retVal.productProperties;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.SetProductPropertiesResponse DorveTo.QlmAspService.QlmServiceSoap.SetProductProperties(DorveTo.QlmAspService.SetProductPropertiesRequest request) {
            return base.Channel.SetProductProperties(request);
        }
        
        /// <summary>
        /// The properties string is sent as given, with no parsing on the client. The wrapper
        /// returns the response member of the reply.
        /// </summary>
        public string SetProductProperties(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string productProperties) {
            DorveTo.QlmAspService.SetProductPropertiesRequest inValue = new DorveTo.QlmAspService.SetProductPropertiesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.productProperties = productProperties;
            return ((DorveTo.QlmAspService.QlmServiceSoap)(this)).SetProductProperties(inValue).response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorveTo.QlmAspService.UpgradeProductPropertiesResponse DorveTo.QlmAspService.QlmServiceSoap.UpgradeProductProperties(DorveTo.QlmAspService.UpgradeProductPropertiesRequest request) {
            // This forwards the request object unchanged to the channel and returns the whole
            // response object to the caller.
            return base.Channel.UpgradeProductProperties(request);
        }
    }
}
