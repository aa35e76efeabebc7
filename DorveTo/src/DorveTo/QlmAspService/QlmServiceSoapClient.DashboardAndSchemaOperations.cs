/*
 * This part of a WCF SOAP client maps license-service operations onto two layers of methods. The
 * explicit interface members hand a request message object to ClientBase's Channel, which does the
 * network call. The public overloads take loose arguments, copy them and the caller's
 * QlmSoapHeader into a new request object, and call the matching interface member through a cast.
 * They then unpack the response fields into a return value and any out or ref parameters. The
 * operations cover product lookup, product info, dataset uploads, customer email queries,
 * dashboard data and schema retrieval.
 */
namespace DorveTo.QlmAspService {
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {
        
        /// <remarks/>
        public int GetProductByVendorProductID(QlmSoapHeader QlmSoapHeader, string vendorProductID, out int major, out int minor, out string result) {
            // The default value is null and is replaced by the service response a few lines below.
            // The method returns the product ID and passes the version numbers and status text
            // back through out parameters.
            GetProductByVendorProductIDResponse retVal = default(GetProductByVendorProductIDResponse);
            GetProductByVendorProductIDRequest inValue = new GetProductByVendorProductIDRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.vendorProductID = vendorProductID;
            // Explicit interface members can only be reached through the interface type, so the
            // cast is required. Without it no member of the class takes a single request argument,
            // and the call would not compile.
            retVal = ((QlmServiceSoap)(this)).GetProductByVendorProductID(inValue);
            // The out values come straight from the response. For example, a response holding
            // major 4, minor 2 and productID 7 sets major to 4 and minor to 2, then returns 7.
            major = retVal.major;
            minor = retVal.minor;
            result = retVal.result;
            return retVal.productID;
        }
        
        /// <summary>
        /// Advanced hides this member from default IntelliSense lists so callers see the flattened
        /// overload instead. The body forwards the request unchanged to the channel, so any
        /// communication or fault exception from the proxy reaches the caller of the public
        /// overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductInfoResponse QlmServiceSoap.GetProductInfo(GetProductInfoRequest request) {
            return base.Channel.GetProductInfo(request);
        }
        
        /// <remarks/>
        public string GetProductInfo(QlmSoapHeader QlmSoapHeader, string eProductName, int productID, int major, int minor) {
            // The product name, ID and version pair are sent as given, without checks. Only the
            // response's result string comes back to the caller.
            GetProductInfoRequest inValue = new GetProductInfoRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eProductName = eProductName;
            inValue.productID = productID;
            inValue.major = major;
            inValue.minor = minor;
            GetProductInfoResponse retVal = ((QlmServiceSoap)(this)).GetProductInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateDataSetResponse QlmServiceSoap.UpdateDataSet(UpdateDataSetRequest request) {
            return base.Channel.UpdateDataSet(request);
        }
        
        /// <remarks/>
        public string UpdateDataSet(QlmSoapHeader QlmSoapHeader, string eTable, byte[] compressedDataSet) {
            // The byte array is put into the request as it is. No compression happens in this
            // method, so the caller must supply data that is already in the form the service
            // expects for eTable.
            UpdateDataSetRequest inValue = new UpdateDataSetRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eTable = eTable;
            inValue.compressedDataSet = compressedDataSet;
            UpdateDataSetResponse retVal = ((QlmServiceSoap)(this)).UpdateDataSet(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateDataSetExResponse QlmServiceSoap.UpdateDataSetEx(UpdateDataSetExRequest request) {
            return base.Channel.UpdateDataSetEx(request);
        }
        
        /// <remarks/>
        public string UpdateDataSetEx(QlmSoapHeader QlmSoapHeader, string eTable, byte[] compressedDataSet, bool append) {
            // This matches UpdateDataSet except for the append flag. That flag is passed to the
            // service unchanged, and the service decides whether rows are added or replaced.
            UpdateDataSetExRequest inValue = new UpdateDataSetExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eTable = eTable;
            inValue.compressedDataSet = compressedDataSet;
            inValue.append = append;
            UpdateDataSetExResponse retVal = ((QlmServiceSoap)(this)).UpdateDataSetEx(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCustomersEmailsResponse QlmServiceSoap.GetCustomersEmails(GetCustomersEmailsRequest request) {
            return base.Channel.GetCustomersEmails(request);
        }
        
        /// <remarks/>
        public string GetCustomersEmails(QlmSoapHeader QlmSoapHeader, string eTable, string filter, out string result) {
            // The return value and the out parameter are the reverse of most methods here. The
            // method returns the response's dataSet and sends the status text out through result,
            // so callers must not mix them up.
            GetCustomersEmailsRequest inValue = new GetCustomersEmailsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eTable = eTable;
            inValue.filter = filter;
            GetCustomersEmailsResponse retVal = ((QlmServiceSoap)(this)).GetCustomersEmails(inValue);
            result = retVal.result;
            return retVal.dataSet;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDashboardInfoResponse QlmServiceSoap.GetDashboardInfo(GetDashboardInfoRequest request) {
            return base.Channel.GetDashboardInfo(request);
        }
        
        /// <remarks/>
        public string GetDashboardInfo(QlmSoapHeader QlmSoapHeader, string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod) {
            // Both period values are sent as given. Zero or negative periods reach the service
            // unchanged, and the client does not check their range.
            GetDashboardInfoRequest inValue = new GetDashboardInfoRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eCustomSearch = eCustomSearch;
            inValue.recentOrdersPeriod = recentOrdersPeriod;
            inValue.upcomingRenewalsPeriod = upcomingRenewalsPeriod;
            GetDashboardInfoResponse retVal = ((QlmServiceSoap)(this)).GetDashboardInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDashboardInfoExResponse QlmServiceSoap.GetDashboardInfoEx(GetDashboardInfoExRequest request) {
            return base.Channel.GetDashboardInfoEx(request);
        }
        
        /// <remarks/>
        public string GetDashboardInfoEx(QlmSoapHeader QlmSoapHeader, string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod, string affiliateID) {
            // This matches GetDashboardInfo with an extra affiliateID. That ID goes to the service
            // as given, including null.
            GetDashboardInfoExRequest inValue = new GetDashboardInfoExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eCustomSearch = eCustomSearch;
            inValue.recentOrdersPeriod = recentOrdersPeriod;
            inValue.upcomingRenewalsPeriod = upcomingRenewalsPeriod;
            inValue.affiliateID = affiliateID;
            GetDashboardInfoExResponse retVal = ((QlmServiceSoap)(this)).GetDashboardInfoEx(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDashboardLicenseInfoResponse QlmServiceSoap.GetDashboardLicenseInfo(GetDashboardLicenseInfoRequest request) {
            return base.Channel.GetDashboardLicenseInfo(request);
        }
        
        /// <remarks/>
        public string GetDashboardLicenseInfo(QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerKey, string computerID) {
            // The activation key, computer key and computer ID are sent as separate fields. The
            // service's result string is the only value returned.
            GetDashboardLicenseInfoRequest inValue = new GetDashboardLicenseInfoRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerKey = computerKey;
            inValue.computerID = computerID;
            GetDashboardLicenseInfoResponse retVal = ((QlmServiceSoap)(this)).GetDashboardLicenseInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDashboardLicenseInfoExResponse QlmServiceSoap.GetDashboardLicenseInfoEx(GetDashboardLicenseInfoExRequest request) {
            return base.Channel.GetDashboardLicenseInfoEx(request);
        }
        
        /// <remarks/>
        public string GetDashboardLicenseInfoEx(QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerKey, string computerID, string affiliateID) {
            // This adds affiliateID to the GetDashboardLicenseInfo request. Everything else is
            // filled in the same order and returns the same way.
            GetDashboardLicenseInfoExRequest inValue = new GetDashboardLicenseInfoExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerKey = computerKey;
            inValue.computerID = computerID;
            inValue.affiliateID = affiliateID;
            GetDashboardLicenseInfoExResponse retVal = ((QlmServiceSoap)(this)).GetDashboardLicenseInfoEx(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicenseInfoSchemaResponse QlmServiceSoap.GetLicenseInfoSchema(GetLicenseInfoSchemaRequest request) {
            return base.Channel.GetLicenseInfoSchema(request);
        }
        
        /// <remarks/>
        public string GetLicenseInfoSchema(QlmSoapHeader QlmSoapHeader, ref string dataSet) {
            // The dataSet is both sent and received. The caller's string goes into the request,
            // and after the call the variable is overwritten with the response's dataSet, even
            // when that is null or empty.
            GetLicenseInfoSchemaRequest inValue = new GetLicenseInfoSchemaRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.dataSet = dataSet;
            GetLicenseInfoSchemaResponse retVal = ((QlmServiceSoap)(this)).GetLicenseInfoSchema(inValue);
            // This assignment runs only if the channel call returns normally. If the call throws,
            // the caller's dataSet keeps its original value.
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCustomersSchemaResponse QlmServiceSoap.GetCustomersSchema(GetCustomersSchemaRequest request) {
            return base.Channel.GetCustomersSchema(request);
        }
        
        /// <remarks/>
        public string GetCustomersSchema(QlmSoapHeader QlmSoapHeader, ref string dataSet) {
            // This follows the same ref pattern as GetLicenseInfoSchema for the customers schema.
            // The response's dataSet replaces the caller's string, and the result text is
            // returned.
            GetCustomersSchemaRequest inValue = new GetCustomersSchemaRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.dataSet = dataSet;
            GetCustomersSchemaResponse retVal = ((QlmServiceSoap)(this)).GetCustomersSchema(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActivationAttemptsSchemaResponse QlmServiceSoap.GetActivationAttemptsSchema(GetActivationAttemptsSchemaRequest request) {
            return base.Channel.GetActivationAttemptsSchema(request);
        }
        
        /// <remarks/>
        public string GetActivationAttemptsSchema(QlmSoapHeader QlmSoapHeader, ref string dataSet) {
            // This uses the same ref round trip for the activation-attempts schema. The caller's
            // dataSet is sent and then overwritten with the service's copy.
            GetActivationAttemptsSchemaRequest inValue = new GetActivationAttemptsSchemaRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.dataSet = dataSet;
            GetActivationAttemptsSchemaResponse retVal = ((QlmServiceSoap)(this)).GetActivationAttemptsSchema(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        /// <summary>
        /// This is only the interface layer for the activation-log schema. It forwards the request
        /// object to the channel unchanged and returns the raw response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActivationLogSchemaResponse QlmServiceSoap.GetActivationLogSchema(GetActivationLogSchemaRequest request) {
            return base.Channel.GetActivationLogSchema(request);
        }
    }
}
