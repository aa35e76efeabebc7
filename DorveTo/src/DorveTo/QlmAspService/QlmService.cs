#pragma warning disable 1591

namespace DorveTo.QlmAspService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public QlmService() {
            // The endpoint is fixed when the object is built, so every new instance sends its
            // requests to the same address. Url is a settable property of the base protocol class,
            // so a caller can point an instance elsewhere by assigning it after construction.
            this.Url = "https://qlm.bramenex.net/service/QlmAspService.asmx";
        }
        
        /// <remarks/>
        public QlmSoapHeader QlmSoapHeaderValue {
            get {
                // Returns whatever header value was last assigned, or the field's default value if
                // nothing has been set yet.
                return this.qlmSoapHeaderValueField;
            }
            set {
                // No check is made here: the given value, including null, is stored directly in
                // the backing field and replaces the previous one.
                this.qlmSoapHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public event MobileAppLogoutCompletedEventHandler MobileAppLogoutCompleted {
            // Adding combines the handler into the delegate field. When the field is null, the
            // result is just that handler. Adding the same handler twice makes it run twice each
            // time the event is raised.
            add { this.mobileAppLogoutHandler += value; }
            // Removing takes out the last matching occurrence of the handler. Removing a handler
            // that was never added leaves the field unchanged, and removing the only handler sets
            // the field back to null.
            remove { this.mobileAppLogoutHandler -= value; }
        }
        
        /// <remarks/>
        public event MobileAppResetSessionsCompletedEventHandler MobileAppResetSessionsCompleted {
            add { this.mobileAppResetSessionsHandler += value; }
            remove { this.mobileAppResetSessionsHandler -= value; }
        }
        
        /// <remarks/>
        public event PingHttpCompletedEventHandler PingHttpCompleted {
            // PingHttpCompleted and PingCompleted keep separate fields, so subscribing to one
            // never notifies handlers of the other.
            add { this.pingHttpHandler += value; }
            remove { this.pingHttpHandler -= value; }
        }
        
        /// <remarks/>
        public event PingCompletedEventHandler PingCompleted {
            add { this.pingHandler += value; }
            remove { this.pingHandler -= value; }
        }
        
        /// <remarks/>
        public event IsIllegalComputerCompletedEventHandler IsIllegalComputerCompleted {
            add { this.isIllegalComputerHandler += value; }
            remove { this.isIllegalComputerHandler -= value; }
        }
        
        /// <remarks/>
        public event IsIllegalComputerExCompletedEventHandler IsIllegalComputerExCompleted {
            // The IsIllegalComputer, Ex, Ex2 and Ex3 events each forward to their own field, so a
            // handler must be attached to the exact variant whose completion it expects.
            add { this.isIllegalComputerExHandler += value; }
            remove { this.isIllegalComputerExHandler -= value; }
        }
        
        /// <remarks/>
        public event IsIllegalComputerEx2CompletedEventHandler IsIllegalComputerEx2Completed {
            add { this.isIllegalComputerEx2Handler += value; }
            remove { this.isIllegalComputerEx2Handler -= value; }
        }
        
        /// <remarks/>
        public event IsIllegalComputerEx3CompletedEventHandler IsIllegalComputerEx3Completed {
            add { this.isIllegalComputerEx3Handler += value; }
            remove { this.isIllegalComputerEx3Handler -= value; }
        }
        
        /// <remarks/>
        public event UsesAdminEncryptionCompletedEventHandler UsesAdminEncryptionCompleted {
            add { this.usesAdminEncryptionHandler += value; }
            remove { this.usesAdminEncryptionHandler -= value; }
        }
        
        /// <remarks/>
        public event GetFloatingLicenseLocationCompletedEventHandler GetFloatingLicenseLocationCompleted {
            add { this.getFloatingLicenseLocationHandler += value; }
            remove { this.getFloatingLicenseLocationHandler -= value; }
        }
        
        /// <remarks/>
        public event SetFloatingLicenseLocationCompletedEventHandler SetFloatingLicenseLocationCompleted {
            add { this.setFloatingLicenseLocationHandler += value; }
            remove { this.setFloatingLicenseLocationHandler -= value; }
        }
        
        /// <remarks/>
        public event ArchiveLicensesCompletedEventHandler ArchiveLicensesCompleted {
            add { this.archiveLicensesHandler += value; }
            remove { this.archiveLicensesHandler -= value; }
        }
        
        /// <remarks/>
        public event UnacrhiveLicensesCompletedEventHandler UnacrhiveLicensesCompleted {
            // The event name and the field name are spelled differently. Only these accessors tie
            // the two together, so renaming either side means editing both accessor lines.
            add { this.unarchiveLicensesHandler += value; }
            remove { this.unarchiveLicensesHandler -= value; }
        }
        
        /// <remarks/>
        public event DownloadComputerPropertiesCompletedEventHandler DownloadComputerPropertiesCompleted {
            add { this.downloadComputerPropertiesHandler += value; }
            remove { this.downloadComputerPropertiesHandler -= value; }
        }
        
        /// <remarks/>
        public event UploadComputerPropertiesCompletedEventHandler UploadComputerPropertiesCompleted {
            add { this.uploadComputerPropertiesHandler += value; }
            remove { this.uploadComputerPropertiesHandler -= value; }
        }
        
        /// <remarks/>
        public event GetNonInstalledOrdersCountCompletedEventHandler GetNonInstalledOrdersCountCompleted {
            // The plain and Ex forms of the non-installed orders count event use separate fields,
            // so their completions reach different subscriber lists.
            add { this.getNonInstalledOrdersCountHandler += value; }
            remove { this.getNonInstalledOrdersCountHandler -= value; }
        }
        
        /// <remarks/>
        public event GetNonInstalledOrdersCountExCompletedEventHandler GetNonInstalledOrdersCountExCompleted {
            add { this.getNonInstalledOrdersCountExHandler += value; }
            remove { this.getNonInstalledOrdersCountExHandler -= value; }
        }
        
        /// <remarks/>
        public event CheckOutForOfflineUsageCompletedEventHandler CheckOutForOfflineUsageCompleted {
            add { this.checkOutForOfflineUsageHandler += value; }
            remove { this.checkOutForOfflineUsageHandler -= value; }
        }
        
        /// <remarks/>
        public event LogToAuditTrailCompletedEventHandler LogToAuditTrailCompleted {
            add { this.logToAuditTrailHandler += value; }
            remove { this.logToAuditTrailHandler -= value; }
        }
        
        /// <remarks/>
        public event AddLicenseSettingsTemplateCompletedEventHandler AddLicenseSettingsTemplateCompleted {
            add { this.addLicenseSettingsTemplateHandler += value; }
            remove { this.addLicenseSettingsTemplateHandler -= value; }
        }
        
        /// <remarks/>
        public event DeleteLicenseSettingsTemplateCompletedEventHandler DeleteLicenseSettingsTemplateCompleted {
            add { this.deleteLicenseSettingsTemplateHandler += value; }
            remove { this.deleteLicenseSettingsTemplateHandler -= value; }
        }
        
        /// <remarks/>
        public event UpdateLicenseSettingsTemplateCompletedEventHandler UpdateLicenseSettingsTemplateCompleted {
            add { this.updateLicenseSettingsTemplateHandler += value; }
            remove { this.updateLicenseSettingsTemplateHandler -= value; }
        }

        /// <remarks/>
        public event IsOperationEnabledCompletedEventHandler IsOperationEnabledCompleted {
            // This follows the same pattern as the events above: the accessors only combine or
            // remove handlers and never invoke them.
            add { this.isOperationEnabledHandler += value; }
            remove { this.isOperationEnabledHandler -= value; }
        }

        /// <remarks/>
        public event UpdateLicenseInfoCompletedEventHandler UpdateLicenseInfoCompleted;
        
        /// <remarks/>
        public event UpdateLicenseInfoExCompletedEventHandler UpdateLicenseInfoExCompleted;

        /// <remarks/>
        public event UpdateLicenseInfoEx2CompletedEventHandler UpdateLicenseInfoEx2Completed;
        
        /// <remarks/>
        public event GetMaintenancePlanRenewalDateCompletedEventHandler GetMaintenancePlanRenewalDateCompleted {
            add { this.getMaintenancePlanRenewalDateHandler += value; }
            remove { this.getMaintenancePlanRenewalDateHandler -= value; }
        }
        
        /// <remarks/>
        public event GetMaintenancePlanRenewalDateByComputerKeyCompletedEventHandler GetMaintenancePlanRenewalDateByComputerKeyCompleted {
            // This event stores its subscribers in getComputerKeyRenewalDateHandler, whose name
            // differs from the event's. It is kept apart from the plain renewal-date field above,
            // so the two completions reach separate handlers.
            add { this.getComputerKeyRenewalDateHandler += value; }
            remove { this.getComputerKeyRenewalDateHandler -= value; }
        }
    }
}

#pragma warning restore 1591
