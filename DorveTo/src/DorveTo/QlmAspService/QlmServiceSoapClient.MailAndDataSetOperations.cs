/*
 * Wraps calls to a SOAP licensing service for mail templates, email sending, orders and table data
 * sets, inside a WCF ClientBase. Most operations come in pairs. A public overload copies its
 * arguments into a request message and calls the explicit interface member through a cast of this.
 * That member passes the message to the shared base.Channel proxy and returns the response
 * message, and the overload then hands back the response's string result. Where a parameter is
 * ref, its value goes out in the request and is then overwritten from the response. Nothing here
 * catches exceptions, so channel faults reach the caller.
 */
namespace DorveTo.QlmAspService {
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {
        
        /// <summary>
        /// Returns the response member of the reply message rather than a result member, so the
        /// string handed back is whatever the service put in that field.
        /// </summary>
        public string UpgradeProductProperties(QlmSoapHeader QlmSoapHeader, string eFilter) {
            UpgradeProductPropertiesRequest inValue = new UpgradeProductPropertiesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFilter = eFilter;
            return ((QlmServiceSoap)this).UpgradeProductProperties(inValue).response;
        }
        
        /// <summary>
        /// Unlike the other members, this passes its arguments straight to the channel with no
        /// request wrapper, and dataSet and result are filled in place by the channel call.
        /// </summary>
        public void GetOrder(string eFilter, ref string dataSet, out string result) {
            base.Channel.GetOrder(eFilter, ref dataSet, out result);
        }
        
        /// <summary>
        /// Marked Advanced so editors hide this message-level form, leaving the parameter overload
        /// below as the usual entry point; the same holds for each explicit member in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadEmailTemplatesResponse QlmServiceSoap.UploadEmailTemplates(UploadEmailTemplatesRequest request) {
            return base.Channel.UploadEmailTemplates(request);
        }
        
        /// <summary>
        /// The template bytes go out unchanged; no length or null check is made here, so an empty
        /// or null array reaches the service as is.
        /// </summary>
        public string UploadEmailTemplates(QlmSoapHeader QlmSoapHeader, string eVersion, byte[] emailTemplates) {
            UploadEmailTemplatesRequest inValue = new UploadEmailTemplatesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eVersion = eVersion;
            inValue.emailTemplates = emailTemplates;
            // The cast is needed because the message-level method is an explicit interface
            // implementation and can only be called through the interface type.
            return ((QlmServiceSoap)this).UploadEmailTemplates(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadEmailTemplatesResponse QlmServiceSoap.DownloadEmailTemplates(DownloadEmailTemplatesRequest request) {
            return base.Channel.DownloadEmailTemplates(request);
        }
        
        /// <summary>
        /// Download takes the template buffer by ref: the caller's array is sent, then replaced by
        /// the array in the reply.
        /// </summary>
        public string DownloadEmailTemplates(QlmSoapHeader QlmSoapHeader, string eVersion, ref byte[] emailTemplates) {
            DownloadEmailTemplatesResponse retVal;
            DownloadEmailTemplatesRequest inValue = new DownloadEmailTemplatesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eVersion = eVersion;
            // The outgoing buffer is sent even though the reply supplies the real contents,
            // because the ref parameter maps to a field on both the request and the response
            // messages.
            inValue.emailTemplates = emailTemplates;
            retVal = ((QlmServiceSoap)this).DownloadEmailTemplates(inValue);
            // The caller's variable is overwritten unconditionally. If it held a non-null array
            // and the reply field is null, the caller ends up with null, not the old array.
            emailTemplates = retVal.emailTemplates;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadEmailTemplatesNamesResponse QlmServiceSoap.DownloadEmailTemplatesNames(DownloadEmailTemplatesNamesRequest request) {
            return base.Channel.DownloadEmailTemplatesNames(request);
        }
        
        /// <summary>
        /// Follows the same ref round trip as the byte download, but the template names come back
        /// as one string rather than an array.
        /// </summary>
        public string DownloadEmailTemplatesNames(QlmSoapHeader QlmSoapHeader, string eVersion, ref string emailTemplatesNames) {
            DownloadEmailTemplatesNamesResponse retVal;
            DownloadEmailTemplatesNamesRequest inValue = new DownloadEmailTemplatesNamesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eVersion = eVersion;
            inValue.emailTemplatesNames = emailTemplatesNames;
            retVal = ((QlmServiceSoap)this).DownloadEmailTemplatesNames(inValue);
            // As with the byte download, the reply's value replaces the caller's string even when
            // it is null.
            emailTemplatesNames = retVal.emailTemplatesNames;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendMailResponse QlmServiceSoap.SendMail(SendMailRequest request) {
            return base.Channel.SendMail(request);
        }
        
        /// <summary>
        /// Builds a single request from the header, the address string, the template name and the
        /// activation key. Only the service's string result comes back.
        /// </summary>
        public string SendMail(QlmSoapHeader QlmSoapHeader, string eEmail, string emailTemplateName, string activationKey) {
            SendMailRequest inValue = new SendMailRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eEmail = eEmail;
            inValue.emailTemplateName = emailTemplateName;
            inValue.activationKey = activationKey;
            return ((QlmServiceSoap)this).SendMail(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompressedDataSetResponse QlmServiceSoap.GetCompressedDataSet(GetCompressedDataSetRequest request) {
            return base.Channel.GetCompressedDataSet(request);
        }
        
        /// <summary>
        /// The compressed bytes use the ref round trip: whatever the caller passes is sent, and
        /// after the call the variable holds the reply's array.
        /// </summary>
        public string GetCompressedDataSet(QlmSoapHeader QlmSoapHeader, string eTable, string filter, ref byte[] compressedDataSet) {
            GetCompressedDataSetResponse retVal;
            GetCompressedDataSetRequest inValue = new GetCompressedDataSetRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eTable = eTable;
            inValue.filter = filter;
            inValue.compressedDataSet = compressedDataSet;
            retVal = ((QlmServiceSoap)this).GetCompressedDataSet(inValue);
            // The result string is returned separately from the data, so a caller needs both: the
            // array for content and the string for the service's own status text.
            compressedDataSet = retVal.compressedDataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompressedDataSetExResponse QlmServiceSoap.GetCompressedDataSetEx(GetCompressedDataSetExRequest request) {
            return base.Channel.GetCompressedDataSetEx(request);
        }
        
        /// <summary>
        /// Adds maxRecords to the compressed fetch. The value is passed through with no range
        /// check, so zero or a negative number is interpreted only by the service.
        /// </summary>
        public string GetCompressedDataSetEx(QlmSoapHeader QlmSoapHeader, string eTable, string filter, int maxRecords, ref byte[] compressedDataSet) {
            GetCompressedDataSetExResponse retVal;
            GetCompressedDataSetExRequest inValue = new GetCompressedDataSetExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.filter = filter;
            inValue.eTable = eTable;
            // The order of the field assignments above does not affect the message; each value
            // simply lands in its own request property.
            inValue.maxRecords = maxRecords;
            inValue.compressedDataSet = compressedDataSet;
            retVal = ((QlmServiceSoap)this).GetCompressedDataSetEx(inValue);
            compressedDataSet = retVal.compressedDataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTableDataForBackupResponse QlmServiceSoap.GetTableDataForBackup(GetTableDataForBackupRequest request) {
            return base.Channel.GetTableDataForBackup(request);
        }
        
        /// <summary>
        /// Has the same parameter shape and ref round trip as GetCompressedDataSetEx but calls a
        /// different service operation, so the two are not interchangeable even though the
        /// signatures match.
        /// </summary>
        public string GetTableDataForBackup(QlmSoapHeader QlmSoapHeader, string eTable, string filter, int maxRecords, ref byte[] compressedDataSet) {
            GetTableDataForBackupResponse retVal;
            GetTableDataForBackupRequest inValue = new GetTableDataForBackupRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eTable = eTable;
            inValue.filter = filter;
            inValue.maxRecords = maxRecords;
            inValue.compressedDataSet = compressedDataSet;
            retVal = ((QlmServiceSoap)this).GetTableDataForBackup(inValue);
            compressedDataSet = retVal.compressedDataSet;
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDataSetFromFeaturesResponse QlmServiceSoap.GetDataSetFromFeatures(GetDataSetFromFeaturesRequest request) {
            return base.Channel.GetDataSetFromFeatures(request);
        }
        
        /// <summary>
        /// Sends a features string, license info XML and an operator string, and fills dataSet from
        /// the reply. How the operator combines features is decided by the service, not here.
        /// </summary>
        public string GetDataSetFromFeatures(QlmSoapHeader QlmSoapHeader, string eFeatures, string licenseInfoXml, string featureOperator, ref string dataSet) {
            GetDataSetFromFeaturesResponse retVal;
            GetDataSetFromFeaturesRequest inValue = new GetDataSetFromFeaturesRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eFeatures = eFeatures;
            inValue.licenseInfoXml = licenseInfoXml;
            inValue.featureOperator = featureOperator;
            inValue.dataSet = dataSet;
            retVal = ((QlmServiceSoap)this).GetDataSetFromFeatures(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDataSetResponse QlmServiceSoap.GetDataSet(GetDataSetRequest request) {
            return base.Channel.GetDataSet(request);
        }
        
        /// <summary>
        /// The string form of the data set fetch: dataSet is sent and then replaced by the reply's
        /// string, with the result string returned.
        /// </summary>
        public string GetDataSet(QlmSoapHeader QlmSoapHeader, string eTable, string filter, ref string dataSet) {
            GetDataSetResponse retVal;
            GetDataSetRequest inValue = new GetDataSetRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eTable = eTable;
            inValue.filter = filter;
            inValue.dataSet = dataSet;
            retVal = ((QlmServiceSoap)this).GetDataSet(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDataSetExResponse QlmServiceSoap.GetDataSetEx(GetDataSetExRequest request) {
            return base.Channel.GetDataSetEx(request);
        }
        
        /// <summary>
        /// Adds a maxRecords cap to GetDataSet; the integer is copied into the request unchanged.
        /// </summary>
        public string GetDataSetEx(QlmSoapHeader QlmSoapHeader, string eTable, string filter, int maxRecords, ref string dataSet) {
            GetDataSetExResponse retVal;
            GetDataSetExRequest inValue = new GetDataSetExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eTable = eTable;
            inValue.filter = filter;
            inValue.maxRecords = maxRecords;
            inValue.dataSet = dataSet;
            retVal = ((QlmServiceSoap)this).GetDataSetEx(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDataSetEx2Response QlmServiceSoap.GetDataSetEx2(GetDataSetEx2Request request) {
            return base.Channel.GetDataSetEx2(request);
        }
        
        /// <summary>
        /// Extends GetDataSetEx with a distinctFieldValue and a uniqueIDField, both sent as given,
        /// including null or empty strings.
        /// </summary>
        public string GetDataSetEx2(QlmSoapHeader QlmSoapHeader, string eTable, string filter, int maxRecords, string distinctFieldValue, string uniqueIDField, ref string dataSet) {
            GetDataSetEx2Response retVal;
            GetDataSetEx2Request inValue = new GetDataSetEx2Request();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eTable = eTable;
            inValue.filter = filter;
            inValue.maxRecords = maxRecords;
            inValue.distinctFieldValue = distinctFieldValue;
            inValue.uniqueIDField = uniqueIDField;
            inValue.dataSet = dataSet;
            // Example: if a caller passes dataSet as an empty string and the service replies with
            // a filled string, the caller's variable holds the filled string after this line, and
            // the method returns the reply's result.
            retVal = ((QlmServiceSoap)this).GetDataSetEx2(inValue);
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        /// <summary>
        /// Forwards the request message to the channel unchanged and returns the reply message as
        /// is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductByVendorProductIDResponse QlmServiceSoap.GetProductByVendorProductID(GetProductByVendorProductIDRequest request) {
            return base.Channel.GetProductByVendorProductID(request);
        }
    }
}
