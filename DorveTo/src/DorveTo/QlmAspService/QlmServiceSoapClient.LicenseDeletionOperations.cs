/*
 * Wraps a set of SOAP operations so they can be called with plain arguments instead of request
 * message objects. Each public overload copies its arguments into a request object, calls the
 * matching explicit QlmServiceSoap member through a cast of this, and returns the response's
 * result string. Each explicit member hands the request to base.Channel, the channel kept by
 * ClientBase<QlmServiceSoap>, so all these calls share one client's channel and its open or
 * faulted state. Nothing here catches exceptions, so channel failures reach the caller unchanged.
 */
namespace DorveTo.QlmAspService {
    
    
    public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmServiceSoap>, QlmServiceSoap {
        
        /// <summary>
        /// Every argument, including updatedUtcDate, is copied into the request as supplied; no
        /// conversion to UTC happens in this client, so the caller is responsible for passing a UTC
        /// value.
        /// </summary>
        public string UploadOrganizations(QlmSoapHeader QlmSoapHeader, string eOrganizationsXml, System.DateTime updatedUtcDate) {
            UploadOrganizationsRequest inValue = new UploadOrganizationsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eOrganizationsXml = eOrganizationsXml;
            inValue.updatedUtcDate = updatedUtcDate;
            // The cast to QlmServiceSoap is what reaches the explicit interface member that
            // forwards to the channel, because explicit interface members cannot be called through
            // the class type.
            UploadOrganizationsResponse retVal = ((QlmServiceSoap)(this)).UploadOrganizations(inValue);
            // Only the result member of the response reaches the caller.
            return retVal.result;
        }
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides this message-level form from default IntelliSense
        /// listings and points callers to the parameter overload; it has no effect at run time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadVendorsResponse QlmServiceSoap.UploadVendors(UploadVendorsRequest request) {
            // Forwards the request object unchanged to the ClientBase channel; the call is
            // synchronous and returns only once the channel yields a response or throws.
            return base.Channel.UploadVendors(request);
        }
        
        /// <summary>
        /// Same shape as UploadOrganizations, with the vendor XML in place of the organization XML;
        /// updatedUtcDate again goes through without conversion.
        /// </summary>
        public string UploadVendors(QlmSoapHeader QlmSoapHeader, string eVendorsXml, System.DateTime updatedUtcDate) {
            UploadVendorsRequest inValue = new UploadVendorsRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eVendorsXml = eVendorsXml;
            inValue.updatedUtcDate = updatedUtcDate;
            UploadVendorsResponse retVal = ((QlmServiceSoap)(this)).UploadVendors(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadECommerceProvidersResponse QlmServiceSoap.UploadECommerceProviders(UploadECommerceProvidersRequest request) {
            return base.Channel.UploadECommerceProviders(request);
        }
        
        /// <summary>
        /// Unlike the organization and vendor uploads, this request carries no timestamp, only the
        /// header and the provider XML.
        /// </summary>
        public string UploadECommerceProviders(QlmSoapHeader QlmSoapHeader, string eProvidersXml) {
            UploadECommerceProvidersRequest inValue = new UploadECommerceProvidersRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eProvidersXml = eProvidersXml;
            UploadECommerceProvidersResponse retVal = ((QlmServiceSoap)(this)).UploadECommerceProviders(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLicenseResponse QlmServiceSoap.DeleteLicense(DeleteLicenseRequest request) {
            return base.Channel.DeleteLicense(request);
        }
        
        /// <summary>
        /// fieldName and eFieldValue travel as a pair and are not checked here, so a null or empty
        /// string is put into the request as is; historyTable is copied straight into the request
        /// flag.
        /// </summary>
        public string DeleteLicense(QlmSoapHeader QlmSoapHeader, string fieldName, string eFieldValue, bool historyTable) {
            DeleteLicenseRequest inValue = new DeleteLicenseRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.fieldName = fieldName;
            inValue.eFieldValue = eFieldValue;
            inValue.historyTable = historyTable;
            DeleteLicenseResponse retVal = ((QlmServiceSoap)(this)).DeleteLicense(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLicenseFromHistoryTableResponse QlmServiceSoap.DeleteLicenseFromHistoryTable(DeleteLicenseFromHistoryTableRequest request) {
            return base.Channel.DeleteLicenseFromHistoryTable(request);
        }
        
        /// <summary>
        /// Selects the entry by activation key and computer ID only; the Ex variant below adds a
        /// licenseID.
        /// </summary>
        public string DeleteLicenseFromHistoryTable(QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerID) {
            DeleteLicenseFromHistoryTableRequest inValue = new DeleteLicenseFromHistoryTableRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerID = computerID;
            DeleteLicenseFromHistoryTableResponse retVal = ((QlmServiceSoap)(this)).DeleteLicenseFromHistoryTable(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteLicenseFromHistoryTableExResponse QlmServiceSoap.DeleteLicenseFromHistoryTableEx(DeleteLicenseFromHistoryTableExRequest request) {
            return base.Channel.DeleteLicenseFromHistoryTableEx(request);
        }
        
        /// <summary>
        /// licenseID is a non-nullable int, so it is always present in the request; a caller cannot
        /// leave it out, and 0 is sent as 0.
        /// </summary>
        public string DeleteLicenseFromHistoryTableEx(QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerID, int licenseID) {
            DeleteLicenseFromHistoryTableExRequest inValue = new DeleteLicenseFromHistoryTableExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            inValue.computerID = computerID;
            inValue.licenseID = licenseID;
            DeleteLicenseFromHistoryTableExResponse retVal = ((QlmServiceSoap)(this)).DeleteLicenseFromHistoryTableEx(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteMultipleActivationsKeyLicenseResponse QlmServiceSoap.DeleteMultipleActivationsKeyLicense(DeleteMultipleActivationsKeyLicenseRequest request) {
            return base.Channel.DeleteMultipleActivationsKeyLicense(request);
        }
        
        /// <summary>
        /// Takes exactly the same five parameters in the same order as
        /// DeleteSingleActivationKeyLicense; only the request type, and so the service operation
        /// reached, differs, so swapping one call for the other compiles and changes the operation
        /// silently.
        /// </summary>
        public string DeleteMultipleActivationsKeyLicense(QlmSoapHeader QlmSoapHeader, string fieldName, string eFieldValue, string computerId, bool historyTable) {
            DeleteMultipleActivationsKeyLicenseRequest inValue = new DeleteMultipleActivationsKeyLicenseRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.fieldName = fieldName;
            inValue.eFieldValue = eFieldValue;
            inValue.computerId = computerId;
            inValue.historyTable = historyTable;
            DeleteMultipleActivationsKeyLicenseResponse retVal = ((QlmServiceSoap)(this)).DeleteMultipleActivationsKeyLicense(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteSingleActivationKeyLicenseResponse QlmServiceSoap.DeleteSingleActivationKeyLicense(DeleteSingleActivationKeyLicenseRequest request) {
            return base.Channel.DeleteSingleActivationKeyLicense(request);
        }
        
        /// <summary>
        /// computerId and eFieldValue are both strings, so passing them in the wrong positions
        /// still compiles; the order fieldName, eFieldValue, computerId must be kept.
        /// </summary>
        public string DeleteSingleActivationKeyLicense(QlmSoapHeader QlmSoapHeader, string fieldName, string eFieldValue, string computerId, bool historyTable) {
            DeleteSingleActivationKeyLicenseRequest inValue = new DeleteSingleActivationKeyLicenseRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.fieldName = fieldName;
            inValue.eFieldValue = eFieldValue;
            inValue.computerId = computerId;
            inValue.historyTable = historyTable;
            DeleteSingleActivationKeyLicenseResponse retVal = ((QlmServiceSoap)(this)).DeleteSingleActivationKeyLicense(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteMultipleActivationsKeyLicenseExResponse QlmServiceSoap.DeleteMultipleActivationsKeyLicenseEx(DeleteMultipleActivationsKeyLicenseExRequest request) {
            return base.Channel.DeleteMultipleActivationsKeyLicenseEx(request);
        }
        
        /// <summary>
        /// computerKey sits between computerId and historyTable; since both neighbours before it
        /// are strings, a positional mix-up with computerId is not caught by the compiler.
        /// </summary>
        public string DeleteMultipleActivationsKeyLicenseEx(QlmSoapHeader QlmSoapHeader, string fieldName, string eFieldValue, string computerId, string computerKey, bool historyTable) {
            DeleteMultipleActivationsKeyLicenseExRequest inValue = new DeleteMultipleActivationsKeyLicenseExRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.fieldName = fieldName;
            inValue.eFieldValue = eFieldValue;
            inValue.computerId = computerId;
            inValue.computerKey = computerKey;
            inValue.historyTable = historyTable;
            DeleteMultipleActivationsKeyLicenseExResponse retVal = ((QlmServiceSoap)(this)).DeleteMultipleActivationsKeyLicenseEx(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResolveIllegalComputerResponse QlmServiceSoap.ResolveIllegalComputer(ResolveIllegalComputerRequest request) {
            return base.Channel.ResolveIllegalComputer(request);
        }
        
        /// <summary>
        /// activationKey and computerKey are both strings copied into the request unchanged, so
        /// their order at the call site matters and is not checked.
        /// </summary>
        public string ResolveIllegalComputer(QlmSoapHeader QlmSoapHeader, string activationKey, string computerKey) {
            ResolveIllegalComputerRequest inValue = new ResolveIllegalComputerRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.activationKey = activationKey;
            inValue.computerKey = computerKey;
            ResolveIllegalComputerResponse retVal = ((QlmServiceSoap)(this)).ResolveIllegalComputer(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteIllegalComputerResponse QlmServiceSoap.DeleteIllegalComputer(DeleteIllegalComputerRequest request) {
            return base.Channel.DeleteIllegalComputer(request);
        }
        
        /// <summary>
        /// Only the header and eId go into the request.
        /// </summary>
        public string DeleteIllegalComputer(QlmSoapHeader QlmSoapHeader, string eId) {
            DeleteIllegalComputerRequest inValue = new DeleteIllegalComputerRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eId = eId;
            DeleteIllegalComputerResponse retVal = ((QlmServiceSoap)(this)).DeleteIllegalComputer(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnableGenericResponse QlmServiceSoap.EnableGeneric(EnableGenericRequest request) {
            return base.Channel.EnableGeneric(request);
        }
        
        /// <summary>
        /// One operation serves both directions: enable true and enable false reach the same
        /// service call, with the flag carried in the request alongside the field and value that
        /// pick the target.
        /// </summary>
        public string EnableGeneric(QlmSoapHeader QlmSoapHeader, string fieldName, string eFieldValue, bool enable) {
            EnableGenericRequest inValue = new EnableGenericRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.fieldName = fieldName;
            inValue.eFieldValue = eFieldValue;
            inValue.enable = enable;
            EnableGenericResponse retVal = ((QlmServiceSoap)(this)).EnableGeneric(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicenseKeyInformationResponse QlmServiceSoap.GetLicenseKeyInformation(GetLicenseKeyInformationRequest request) {
            return base.Channel.GetLicenseKeyInformation(request);
        }
        
        /// <summary>
        /// dataSet is both input and output: its current value goes into the request, then it is
        /// overwritten with the response's dataSet before result is returned.
        /// </summary>
        public string GetLicenseKeyInformation(QlmSoapHeader QlmSoapHeader, string eActivationKey, ref string dataSet) {
            GetLicenseKeyInformationRequest inValue = new GetLicenseKeyInformationRequest();
            inValue.QlmSoapHeader = QlmSoapHeader;
            inValue.eActivationKey = eActivationKey;
            // The caller's value is sent as is, so passing null puts null into the request.
            inValue.dataSet = dataSet;
            GetLicenseKeyInformationResponse retVal = ((QlmServiceSoap)(this)).GetLicenseKeyInformation(inValue);
            // This assignment runs only after the channel call returns, so if the call throws, the
            // caller's dataSet keeps the value it had before the call.
            dataSet = retVal.dataSet;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicenseKeyInformationExResponse QlmServiceSoap.GetLicenseKeyInformationEx(GetLicenseKeyInformationExRequest request) {
            // As an explicit interface member this is callable only through a QlmServiceSoap-typed
            // reference, such as the cast the wrappers above use; it forwards the request object
            // to the channel unchanged.
            return base.Channel.GetLicenseKeyInformationEx(request);
        }
    }
}
