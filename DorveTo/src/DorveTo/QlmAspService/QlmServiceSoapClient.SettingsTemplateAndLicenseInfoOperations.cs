/*
 * Client-side wrappers for a group of SOAP operations on the Qlm service, covering order counts,
 * offline checkout, audit logging, license-settings templates, feature checks, license-info
 * updates and maintenance renewal dates. Each public method copies its arguments into a generated
 * request object and calls the matching explicit interface member by casting to QlmServiceSoap.
 * That member hands the request to the WCF channel from ClientBase, and the wrapper then unpacks
 * the response fields into return values or ref/out parameters. The class is partial, so these
 * members combine with the rest of QlmServiceSoapClient into one channel-backed client.
 */
namespace DorveTo.QlmAspService {
    using System;
    
    

        public partial class QlmServiceSoapClient : System.ServiceModel.ClientBase<QlmAspService.QlmServiceSoap>, QlmAspService.QlmServiceSoap {
            /// <summary>
            /// Sends the license model and the minDate/maxDate range in one request and returns the
            /// service's string reply unchanged, without parsing it into a number. Both DateTime
            /// values are copied as they are, with no check that minDate precedes maxDate, so any
            /// range rule is left to the service.
            /// </summary>
            public string GetNonInstalledOrdersCount(QlmAspService.QlmSoapHeader QlmSoapHeader, QlmAspService.ELicenseModel licenseModel, System.DateTime minDate, System.DateTime maxDate)
            {
                // A new request object is built on every call, so concurrent calls on one client
                // share no request state here.
                global::DorveTo.QlmAspService.GetNonInstalledOrdersCountRequest inValue = new global::DorveTo.QlmAspService.GetNonInstalledOrdersCountRequest();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.licenseModel = licenseModel;
                inValue.minDate = minDate;
                inValue.maxDate = maxDate;
                // The cast to QlmServiceSoap is needed because the request-taking overload is an
                // explicit interface member and cannot be called through the class type. If the
                // channel throws, for example on a fault or a lost connection, the exception
                // propagates and no response is read.
                global::DorveTo.QlmAspService.GetNonInstalledOrdersCountResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).GetNonInstalledOrdersCount(inValue);
                return retVal.response;
            }

            /// <summary>
            /// EditorBrowsableState.Advanced hides this message-level overload from default
            /// IntelliSense, which steers callers toward the parameter-list overload below. The
            /// method forwards the whole request to base.Channel, which does the actual SOAP send
            /// and receive.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.GetNonInstalledOrdersCountExResponse DorveTo.QlmAspService.QlmServiceSoap.GetNonInstalledOrdersCountEx(global::DorveTo.QlmAspService.GetNonInstalledOrdersCountExRequest request) {
                return base.Channel.GetNonInstalledOrdersCountEx(request);
            }
            
            /// <summary>
            /// The filter is sent as an opaque string; nothing here validates or escapes it, so an
            /// empty or null value reaches the service as given.
            /// </summary>
            public string GetNonInstalledOrdersCountEx(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eFilter) {
                global::DorveTo.QlmAspService.GetNonInstalledOrdersCountExRequest inValue = new global::DorveTo.QlmAspService.GetNonInstalledOrdersCountExRequest();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.eFilter = eFilter;
                global::DorveTo.QlmAspService.GetNonInstalledOrdersCountExResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).GetNonInstalledOrdersCountEx(inValue);
                return retVal.response;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.CheckOutForOfflineUsageResponse QlmServiceSoap.CheckOutForOfflineUsage(global::DorveTo.QlmAspService.CheckOutForOfflineUsageRequest request) {
                return base.Channel.CheckOutForOfflineUsage(request);
            }
            
            /// <summary>
            /// The activation key, computer ID and offline expiry date go out in one request, and
            /// the string reply is returned as is. Success or failure is only visible in that
            /// string unless the channel throws.
            /// </summary>
            public string CheckOutForOfflineUsage(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string computerID, System.DateTime offlineExpiryDate) {
                global::DorveTo.QlmAspService.CheckOutForOfflineUsageRequest inValue = new global::DorveTo.QlmAspService.CheckOutForOfflineUsageRequest();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.eActivationKey = eActivationKey;
                inValue.computerID = computerID;
                inValue.offlineExpiryDate = offlineExpiryDate;
                global::DorveTo.QlmAspService.CheckOutForOfflineUsageResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).CheckOutForOfflineUsage(inValue);
                return retVal.response;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.LogToAuditTrailResponse QlmServiceSoap.LogToAuditTrail(global::DorveTo.QlmAspService.LogToAuditTrailRequest request) {
                return base.Channel.LogToAuditTrail(request);
            }
            
            /// <summary>
            /// All four event fields, including the integer eventID, are packed into one request
            /// per call, so each call is one round trip to the service.
            /// </summary>
            public string LogToAuditTrail(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eEventCategory, string eventDescription, string eventOwner, int eventID) {
                global::DorveTo.QlmAspService.LogToAuditTrailRequest inValue = new global::DorveTo.QlmAspService.LogToAuditTrailRequest();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.eEventCategory = eEventCategory;
                inValue.eventDescription = eventDescription;
                inValue.eventOwner = eventOwner;
                inValue.eventID = eventID;
                global::DorveTo.QlmAspService.LogToAuditTrailResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).LogToAuditTrail(inValue);
                return retVal.response;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.AddLicenseSettingsTemplateResponse QlmServiceSoap.AddLicenseSettingsTemplate(global::DorveTo.QlmAspService.AddLicenseSettingsTemplateRequest request) {
                return base.Channel.AddLicenseSettingsTemplate(request);
            }
            
            /// <summary>
            /// The license-info XML is passed as a plain string and is not parsed or checked
            /// locally, so malformed XML only shows up in the service's reply or a fault.
            /// </summary>
            public string AddLicenseSettingsTemplate(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eTemplateName, string templateCategory, string licenseInfoXml) {
                global::DorveTo.QlmAspService.AddLicenseSettingsTemplateRequest inValue = new global::DorveTo.QlmAspService.AddLicenseSettingsTemplateRequest();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.eTemplateName = eTemplateName;
                inValue.templateCategory = templateCategory;
                inValue.licenseInfoXml = licenseInfoXml;
                global::DorveTo.QlmAspService.AddLicenseSettingsTemplateResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).AddLicenseSettingsTemplate(inValue);
                return retVal.response;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.DeleteLicenseSettingsTemplateResponse QlmServiceSoap.DeleteLicenseSettingsTemplate(global::DorveTo.QlmAspService.DeleteLicenseSettingsTemplateRequest request) {
                return base.Channel.DeleteLicenseSettingsTemplate(request);
            }
            
            /// <summary>
            /// The request carries both eTemplateName and templateID; this wrapper does not choose
            /// between them, and how the service uses the two is not decided on the client side.
            /// </summary>
            public string DeleteLicenseSettingsTemplate(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eTemplateName, int templateID) {
                global::DorveTo.QlmAspService.DeleteLicenseSettingsTemplateRequest inValue = new global::DorveTo.QlmAspService.DeleteLicenseSettingsTemplateRequest();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.eTemplateName = eTemplateName;
                inValue.templateID = templateID;
                global::DorveTo.QlmAspService.DeleteLicenseSettingsTemplateResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).DeleteLicenseSettingsTemplate(inValue);
                return retVal.response;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.UpdateLicenseSettingsTemplateResponse QlmServiceSoap.UpdateLicenseSettingsTemplate(global::DorveTo.QlmAspService.UpdateLicenseSettingsTemplateRequest request) {
                return base.Channel.UpdateLicenseSettingsTemplate(request);
            }
            
            /// <summary>
            /// Takes the same template identifiers as the delete call plus the new category and
            /// XML, so an update request sends the full template content rather than a partial
            /// change.
            /// </summary>
            public string UpdateLicenseSettingsTemplate(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eTemplateName, int templateID, string templateCategory, string licenseInfoXml) {
                global::DorveTo.QlmAspService.UpdateLicenseSettingsTemplateRequest inValue = new global::DorveTo.QlmAspService.UpdateLicenseSettingsTemplateRequest();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.eTemplateName = eTemplateName;
                inValue.templateID = templateID;
                inValue.templateCategory = templateCategory;
                inValue.licenseInfoXml = licenseInfoXml;
                global::DorveTo.QlmAspService.UpdateLicenseSettingsTemplateResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).UpdateLicenseSettingsTemplate(inValue);
                return retVal.response;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.IsOperationEnabledResponse QlmServiceSoap.IsOperationEnabled(global::DorveTo.QlmAspService.IsOperationEnabledRequest request) {
                return base.Channel.IsOperationEnabled(request);
            }
            
            /// <summary>
            /// Sends a single feature string and returns the reply string; the caller has to
            /// interpret it, because no boolean is produced here.
            /// </summary>
            public string IsOperationEnabled(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eFeature) {
                global::DorveTo.QlmAspService.IsOperationEnabledRequest inValue = new global::DorveTo.QlmAspService.IsOperationEnabledRequest();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.eFeature = eFeature;
                global::DorveTo.QlmAspService.IsOperationEnabledResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).IsOperationEnabled(inValue);
                return retVal.response;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.UpdateLicenseInfoResponse QlmServiceSoap.UpdateLicenseInfo(global::DorveTo.QlmAspService.UpdateLicenseInfoRequest request) {
                return base.Channel.UpdateLicenseInfo(request);
            }
            
            /// <summary>
            /// Sends activation key, XML data, table name and filter together. The filter is
            /// forwarded unchanged, so its syntax is set by the service, not by this client.
            /// </summary>
            public string UpdateLicenseInfo(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string xmlData, string tableName, string filter) {
                global::DorveTo.QlmAspService.UpdateLicenseInfoRequest inValue = new global::DorveTo.QlmAspService.UpdateLicenseInfoRequest();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.eActivationKey = eActivationKey;
                inValue.xmlData = xmlData;
                inValue.tableName = tableName;
                inValue.filter = filter;
                global::DorveTo.QlmAspService.UpdateLicenseInfoResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).UpdateLicenseInfo(inValue);
                return retVal.response;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.UpdateLicenseInfoExResponse QlmServiceSoap.UpdateLicenseInfoEx(global::DorveTo.QlmAspService.UpdateLicenseInfoExRequest request) {
                return base.Channel.UpdateLicenseInfoEx(request);
            }
            
            /// <summary>
            /// Same fields as UpdateLicenseInfo plus qlmVersion, which is copied into the request
            /// as an extra field and not otherwise used on the client.
            /// </summary>
            public string UpdateLicenseInfoEx(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string xmlData, string tableName, string filter, string qlmVersion) {
                global::DorveTo.QlmAspService.UpdateLicenseInfoExRequest inValue = new global::DorveTo.QlmAspService.UpdateLicenseInfoExRequest();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.eActivationKey = eActivationKey;
                inValue.xmlData = xmlData;
                inValue.tableName = tableName;
                inValue.filter = filter;
                inValue.qlmVersion = qlmVersion;
                global::DorveTo.QlmAspService.UpdateLicenseInfoExResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).UpdateLicenseInfoEx(inValue);
                return retVal.response;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.UpdateLicenseInfoEx2Response QlmServiceSoap.UpdateLicenseInfoEx2(global::DorveTo.QlmAspService.UpdateLicenseInfoEx2Request request) {
                return base.Channel.UpdateLicenseInfoEx2(request);
            }
            
            /// <summary>
            /// dataSet is a ref parameter: its incoming value is sent with the request, and on
            /// success it is overwritten with the dataSet field from the response.
            /// </summary>
            public string UpdateLicenseInfoEx2(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, string xmlData, string tableName, string filter, string qlmVersion, ref string dataSet) {
                global::DorveTo.QlmAspService.UpdateLicenseInfoEx2Request inValue = new global::DorveTo.QlmAspService.UpdateLicenseInfoEx2Request();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.eActivationKey = eActivationKey;
                inValue.xmlData = xmlData;
                inValue.tableName = tableName;
                inValue.filter = filter;
                inValue.qlmVersion = qlmVersion;
                // The caller's current dataSet value is copied into the request before the call,
                // so the variable must be assigned before it is passed by ref.
                inValue.dataSet = dataSet;
                global::DorveTo.QlmAspService.UpdateLicenseInfoEx2Response retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).UpdateLicenseInfoEx2(inValue);
                // This assignment runs only after the channel call returns; if the call throws,
                // the caller's dataSet keeps the value it had before the call.
                dataSet = retVal.dataSet;
                return retVal.response;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.GetMaintenancePlanRenewalDateResponse QlmServiceSoap.GetMaintenancePlanRenewalDate(global::DorveTo.QlmAspService.GetMaintenancePlanRenewalDateRequest request) {
                return base.Channel.GetMaintenancePlanRenewalDate(request);
            }
            
            /// <summary>
            /// Returns two results from one response: the renewal date as the return value and the
            /// service's status string through the out parameter.
            /// </summary>
            public System.DateTime GetMaintenancePlanRenewalDate(DorveTo.QlmAspService.QlmSoapHeader QlmSoapHeader, string eActivationKey, out string response) {
                global::DorveTo.QlmAspService.GetMaintenancePlanRenewalDateRequest inValue = new global::DorveTo.QlmAspService.GetMaintenancePlanRenewalDateRequest();
                inValue.QlmSoapHeader = QlmSoapHeader;
                inValue.eActivationKey = eActivationKey;
                global::DorveTo.QlmAspService.GetMaintenancePlanRenewalDateResponse retVal = ((global::DorveTo.QlmAspService.QlmServiceSoap)(this)).GetMaintenancePlanRenewalDate(inValue);
                // The out parameter must be assigned on every normal return path, which is why
                // response is set before the date is returned.
                response = retVal.response;
                // The date is returned as the DateTime the channel deserialized, so callers should
                // check the out response string before relying on it.
                return retVal.maintenanceRenewalDate;
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::DorveTo.QlmAspService.GetMaintenancePlanRenewalDateByComputerKeyResponse QlmServiceSoap.GetMaintenancePlanRenewalDateByComputerKey(global::DorveTo.QlmAspService.GetMaintenancePlanRenewalDateByComputerKeyRequest request) {
                return base.Channel.GetMaintenancePlanRenewalDateByComputerKey(request);
            }
        }
}
