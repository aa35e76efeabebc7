/*
 * Defines how the asynchronous SOAP operations of QlmService report completion: one handler
 * delegate per operation and, for operations that return data, an AsyncCompletedEventArgs subclass
 * that wraps the outputs array. Each subclass keeps the array it is given and exposes every output
 * as a typed property that reads one fixed index after calling RaiseExceptionIfNecessary. Reading
 * any output of a failed or cancelled call therefore throws instead of returning data. Operations
 * whose handler takes plain AsyncCompletedEventArgs pass back only Error, Cancelled and UserState,
 * as the two completion methods in QlmService.Async do.
 */
namespace DorveTo.QlmAspService {
    
    /// <summary>
    /// HandleActivateExtensionLicenseCompleted raises this with the QlmService as sender; e has no
    /// result value, only Error, Cancelled and UserState.
    /// </summary>
    public delegate void ActivateExtensionLicenseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Takes plain args, so a handler can tell success only from e.Error being null and e.Cancelled
    /// being false.
    /// </summary>
    public delegate void ActivateKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads the string reply from e.Result, which throws if the call failed or was
    /// cancelled.
    /// </summary>
    public delegate void ActivateKeyByAuthorizationCodeCompletedEventHandler(object sender, ActivateKeyByAuthorizationCodeCompletedEventArgs e);
    /// <summary>
    /// Has the same one-string shape as the base variant, but is a distinct delegate type, so a
    /// handler typed for one variant cannot be assigned where the other is expected.
    /// </summary>
    public delegate void ActivateKeyByAuthorizationCodeExCompletedEventHandler(object sender, ActivateKeyByAuthorizationCodeExCompletedEventArgs e);
    /// <summary>
    /// The Ex2 variant also delivers a single string through e.Result.
    /// </summary>
    public delegate void ActivateKeyByAuthorizationCodeEx2CompletedEventHandler(object sender, ActivateKeyByAuthorizationCodeEx2CompletedEventArgs e);
    /// <summary>
    /// Plain args, so any reply body of this Http variant does not reach the handler.
    /// </summary>
    public delegate void ActivateKeyByAuthorizationCodeHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler gets one string at e.Result.
    /// </summary>
    public delegate void ActivateKeyByBasicAuthenticationCompletedEventHandler(object sender, ActivateKeyByBasicAuthenticationCompletedEventArgs e);
    /// <summary>
    /// The handler gets one string at e.Result; reading it after a failure throws.
    /// </summary>
    public delegate void ActivateKeyByEmailCompletedEventHandler(object sender, ActivateKeyByEmailCompletedEventArgs e);
    /// <summary>
    /// Has the same one-string layout as the other ActivateKey variants.
    /// </summary>
    public delegate void ActivateKeyByFieldCompletedEventHandler(object sender, ActivateKeyByFieldCompletedEventArgs e);
    /// <summary>
    /// Delivers one string, stored in slot 0 of the outputs.
    /// </summary>
    public delegate void ActivateKeyExCompletedEventHandler(object sender, ActivateKeyExCompletedEventArgs e);
    /// <summary>
    /// The handler receives a string through e.Result.
    /// </summary>
    public delegate void ActivateKeyForUserCompletedEventHandler(object sender, ActivateKeyForUserCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as ActivateKeyForUser.
    /// </summary>
    public delegate void ActivateKeyForUserExCompletedEventHandler(object sender, ActivateKeyForUserExCompletedEventArgs e);
    /// <summary>
    /// Ex2 in the ActivateKeyForUser series; it delivers one string.
    /// </summary>
    public delegate void ActivateKeyForUserEx2CompletedEventHandler(object sender, ActivateKeyForUserEx2CompletedEventArgs e);
    /// <summary>
    /// Ex3 in the series; it delivers one string.
    /// </summary>
    public delegate void ActivateKeyForUserEx3CompletedEventHandler(object sender, ActivateKeyForUserEx3CompletedEventArgs e);
    /// <summary>
    /// Ex4 in the series; it delivers one string.
    /// </summary>
    public delegate void ActivateKeyForUserEx4CompletedEventHandler(object sender, ActivateKeyForUserEx4CompletedEventArgs e);
    /// <summary>
    /// Ex5 in the series; like the others it delivers one string.
    /// </summary>
    public delegate void ActivateKeyForUserEx5CompletedEventHandler(object sender, ActivateKeyForUserEx5CompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void ActivateLicenseKeyFromArgsCompletedEventHandler(object sender, ActivateLicenseKeyFromArgsCompletedEventArgs e);
    /// <summary>
    /// Plain args, so there is nothing to read beyond Error, Cancelled and UserState.
    /// </summary>
    public delegate void ActivatePortalCALsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void ActivatePortalLicenseKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void AddInstallCompletedEventHandler(object sender, AddInstallCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void AddLicenseSettingsTemplateCompletedEventHandler(object sender, AddLicenseSettingsTemplateCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void AddOrganizationCompletedEventHandler(object sender, AddOrganizationCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void AddUserCompletedEventHandler(object sender, AddUserCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as AddUser.
    /// </summary>
    public delegate void AddUserExCompletedEventHandler(object sender, AddUserExCompletedEventArgs e);
    /// <summary>
    /// AddUserEx2 also delivers one string.
    /// </summary>
    public delegate void AddUserEx2CompletedEventHandler(object sender, AddUserEx2CompletedEventArgs e);
    /// <summary>
    /// AddUserEx3 also delivers one string.
    /// </summary>
    public delegate void AddUserEx3CompletedEventHandler(object sender, AddUserEx3CompletedEventArgs e);
    /// <summary>
    /// AddUserEx4 also delivers one string.
    /// </summary>
    public delegate void AddUserEx4CompletedEventHandler(object sender, AddUserEx4CompletedEventArgs e);
    /// <summary>
    /// AddUserEx5, the last of the AddUser series here, also delivers one string.
    /// </summary>
    public delegate void AddUserEx5CompletedEventHandler(object sender, AddUserEx5CompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void AnalyticsAddInstallCompletedEventHandler(object sender, AnalyticsAddInstallCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as AnalyticsAddInstall.
    /// </summary>
    public delegate void AnalyticsAddInstallExCompletedEventHandler(object sender, AnalyticsAddInstallExCompletedEventArgs e);
    /// <summary>
    /// Plain args; the Http variant returns nothing to the handler.
    /// </summary>
    public delegate void AnalyticsAddInstallHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void AnalyticsDeleteInstallCompletedEventHandler(object sender, AnalyticsDeleteInstallCompletedEventArgs e);
    /// <summary>
    /// Delivers one string, like the singular AnalyticsDeleteInstall.
    /// </summary>
    public delegate void AnalyticsDeleteInstallsCompletedEventHandler(object sender, AnalyticsDeleteInstallsCompletedEventArgs e);
    /// <summary>
    /// Delivers two strings: e.Result and e.response.
    /// </summary>
    public delegate void AnalyticsGetAllInstallsCompletedEventHandler(object sender, AnalyticsGetAllInstallsCompletedEventArgs e);
    /// <summary>
    /// Delivers two strings, Result and response, from slots 0 and 1.
    /// </summary>
    public delegate void AnalyticsGetInstallsByDayCompletedEventHandler(object sender, AnalyticsGetInstallsByDayCompletedEventArgs e);
    /// <summary>
    /// Delivers two strings, Result and response, from slots 0 and 1.
    /// </summary>
    public delegate void AnalyticsGetUsersPerDayCompletedEventHandler(object sender, AnalyticsGetUsersPerDayCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void AnalyticsRemoveInstallCompletedEventHandler(object sender, AnalyticsRemoveInstallCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void AnalyticsRemoveInstallHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void AnalyticsUpdateInstallCompletedEventHandler(object sender, AnalyticsUpdateInstallCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as AnalyticsUpdateInstall.
    /// </summary>
    public delegate void AnalyticsUpdateInstallExCompletedEventHandler(object sender, AnalyticsUpdateInstallExCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void AnalyticsUpdateInstallHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void AnalyticsUpdateLastAccessedDateCompletedEventHandler(object sender, AnalyticsUpdateLastAccessedDateCompletedEventArgs e);
    /// <summary>
    /// Plain args; only the non-Http variant returns a string.
    /// </summary>
    public delegate void AnalyticsUpdateLastAccessedDateHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void ArchiveLicensesCompletedEventHandler(object sender, ArchiveLicensesCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void AuthenticateUserCompletedEventHandler(object sender, AuthenticateUserCompletedEventArgs e);
    /// <summary>
    /// Plain args, unlike CancelMaintenancePlanByFilter, which returns a string.
    /// </summary>
    public delegate void CancelMaintenancePlanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void CancelMaintenancePlanByFilterCompletedEventHandler(object sender, CancelMaintenancePlanByFilterCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void CheckOutForOfflineUsageCompletedEventHandler(object sender, CheckOutForOfflineUsageCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void CreateActivationKeyCompletedEventHandler(object sender, CreateActivationKeyCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void CreateActivationKeyFromArgsCompletedEventHandler(object sender, CreateActivationKeyFromArgsCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void CreateActivationKeyWithExpiryDateCompletedEventHandler(object sender, CreateActivationKeyWithExpiryDateCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as CreateActivationKeyWithExpiryDate.
    /// </summary>
    public delegate void CreateActivationKeyWithExpiryDateEx2CompletedEventHandler(object sender, CreateActivationKeyWithExpiryDateEx2CompletedEventArgs e);
    /// <summary>
    /// Ex3 in the series; it delivers one string.
    /// </summary>
    public delegate void CreateActivationKeyWithExpiryDateEx3CompletedEventHandler(object sender, CreateActivationKeyWithExpiryDateEx3CompletedEventArgs e);
    /// <summary>
    /// Ex4 in the series; it delivers one string.
    /// </summary>
    public delegate void CreateActivationKeyWithExpiryDateEx4CompletedEventHandler(object sender, CreateActivationKeyWithExpiryDateEx4CompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void CreateComputerBoundTrialKeyCompletedEventHandler(object sender, CreateComputerBoundTrialKeyCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as CreateComputerBoundTrialKey.
    /// </summary>
    public delegate void CreateComputerBoundTrialKeyExCompletedEventHandler(object sender, CreateComputerBoundTrialKeyExCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void CreateOrderCompletedEventHandler(object sender, CreateOrderCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void CreateUserAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void DeleteActivationAttemptCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args, like the singular DeleteActivationAttempt.
    /// </summary>
    public delegate void DeleteActivationAttemptsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void DeleteAuditTrailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void DeleteEventsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void DeleteIllegalComputerCompletedEventHandler(object sender, DeleteIllegalComputerCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void DeleteLicenseCompletedEventHandler(object sender, DeleteLicenseCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void DeleteLicenseFromHistoryTableCompletedEventHandler(object sender, DeleteLicenseFromHistoryTableCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as the non-Ex history-table variant.
    /// </summary>
    public delegate void DeleteLicenseFromHistoryTableExCompletedEventHandler(object sender, DeleteLicenseFromHistoryTableExCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void DeleteLicenseSettingsTemplateCompletedEventHandler(object sender, DeleteLicenseSettingsTemplateCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void DeleteMultipleActivationsKeyLicenseCompletedEventHandler(object sender, DeleteMultipleActivationsKeyLicenseCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as the non-Ex variant.
    /// </summary>
    public delegate void DeleteMultipleActivationsKeyLicenseExCompletedEventHandler(object sender, DeleteMultipleActivationsKeyLicenseExCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void DeleteOrganizationCompletedEventHandler(object sender, DeleteOrganizationCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void DeleteSingleActivationKeyLicenseCompletedEventHandler(object sender, DeleteSingleActivationKeyLicenseCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void DeleteUserCompletedEventHandler(object sender, DeleteUserCompletedEventArgs e);
    /// <summary>
    /// Plain args, unlike DeleteUser, which returns a string.
    /// </summary>
    public delegate void DeleteUserAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void DeleteUserExCompletedEventHandler(object sender, DeleteUserExCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void DisableMaintenancePlanNotificationHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Delivers three outputs: a string Result, a DateTime lastAffiliateUpdate and a string
    /// eDataSet.
    /// </summary>
    public delegate void DownloadAffiliatesCompletedEventHandler(object sender, DownloadAffiliatesCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and eDataSet, both strings.
    /// </summary>
    public delegate void DownloadComputerPropertiesCompletedEventHandler(object sender, DownloadComputerPropertiesCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and eProvidersXml, both strings.
    /// </summary>
    public delegate void DownloadECommerceProvidersCompletedEventHandler(object sender, DownloadECommerceProvidersCompletedEventArgs e);
    /// <summary>
    /// Delivers a string Result and a byte[] emailTemplates.
    /// </summary>
    public delegate void DownloadEmailTemplatesCompletedEventHandler(object sender, DownloadEmailTemplatesCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and emailTemplatesNames, both strings.
    /// </summary>
    public delegate void DownloadEmailTemplatesNamesCompletedEventHandler(object sender, DownloadEmailTemplatesNamesCompletedEventArgs e);
    /// <summary>
    /// Delivers Result, a DateTime lastUpdate and eDataSet.
    /// </summary>
    public delegate void DownloadOrganizationsCompletedEventHandler(object sender, DownloadOrganizationsCompletedEventArgs e);
    /// <summary>
    /// Delivers Result, a DateTime lastProductUpdate and eDataSet.
    /// </summary>
    public delegate void DownloadProductsCompletedEventHandler(object sender, DownloadProductsCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and eDataSet, both strings.
    /// </summary>
    public delegate void DownloadQueriesCompletedEventHandler(object sender, DownloadQueriesCompletedEventArgs e);
    /// <summary>
    /// Delivers Result, a DateTime lastQueriesUpdate and eDataSet, one output more than
    /// DownloadQueries.
    /// </summary>
    public delegate void DownloadQueriesExCompletedEventHandler(object sender, DownloadQueriesExCompletedEventArgs e);
    /// <summary>
    /// Plain args, so no properties reach the handler.
    /// </summary>
    public delegate void DownloadServerPropertiesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and eDataSet, both strings.
    /// </summary>
    public delegate void DownloadUserAccountsCompletedEventHandler(object sender, DownloadUserAccountsCompletedEventArgs e);
    /// <summary>
    /// Delivers Result, a DateTime lastVendorUpdate and eDataSet.
    /// </summary>
    public delegate void DownloadVendorsCompletedEventHandler(object sender, DownloadVendorsCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void EnableGenericCompletedEventHandler(object sender, EnableGenericCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void EnableMaintenancePlanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetActivatedSystemsCompletedEventHandler(object sender, GetActivatedSystemsCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetActivationAttemptsSchemaCompletedEventHandler(object sender, GetActivationAttemptsSchemaCompletedEventArgs e);
    /// <summary>
    /// Plain args, unlike the GetActivationKeyFrom variants, which return a string.
    /// </summary>
    public delegate void GetActivationKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetActivationKeyFromLegacyKeyCompletedEventHandler(object sender, GetActivationKeyFromLegacyKeyCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetActivationKeyFromOrderCompletedEventHandler(object sender, GetActivationKeyFromOrderCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetActivationKeyFromUserDataCompletedEventHandler(object sender, GetActivationKeyFromUserDataCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void GetActivationKeyWithExpiryDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetActivationLogCompletedEventHandler(object sender, GetActivationLogCompletedEventArgs e);
    /// <summary>
    /// Plain args; only the non-Http variant hands over dataSet.
    /// </summary>
    public delegate void GetActivationLogHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetActivationLogLicenseInfoCompletedEventHandler(object sender, GetActivationLogLicenseInfoCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetActivationLogSchemaCompletedEventHandler(object sender, GetActivationLogSchemaCompletedEventArgs e);
    /// <summary>
    /// Delivers one AnalyticsInfo object as e.Result instead of a string.
    /// </summary>
    public delegate void GetAnalyticsInfoCompletedEventHandler(object sender, GetAnalyticsInfoCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void GetAnalyticsInstallsHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetAnalyticsInstallsSchemaCompletedEventHandler(object sender, GetAnalyticsInstallsSchemaCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetAuditTrailSchemaCompletedEventHandler(object sender, GetAuditTrailSchemaCompletedEventArgs e);
    /// <summary>
    /// Delivers a string Result and a string[] bannedEmailProviders.
    /// </summary>
    public delegate void GetBannedEmailProvidersCompletedEventHandler(object sender, GetBannedEmailProvidersCompletedEventArgs e);
    /// <summary>
    /// Delivers a string Result and a byte[] compressedDataSet.
    /// </summary>
    public delegate void GetCompressedDataSetCompletedEventHandler(object sender, GetCompressedDataSetCompletedEventArgs e);
    /// <summary>
    /// Same two outputs as GetCompressedDataSet.
    /// </summary>
    public delegate void GetCompressedDataSetExCompletedEventHandler(object sender, GetCompressedDataSetExCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetCustomerInfoCompletedEventHandler(object sender, GetCustomerInfoCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetCustomerInfoFromActivationKeyCompletedEventHandler(object sender, GetCustomerInfoFromActivationKeyCompletedEventArgs e);
    /// <summary>
    /// Delivers two strings whose names differ only in case: Result and result.
    /// </summary>
    public delegate void GetCustomersEmailsCompletedEventHandler(object sender, GetCustomersEmailsCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetCustomersInfoCompletedEventHandler(object sender, GetCustomersInfoCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetCustomersSchemaCompletedEventHandler(object sender, GetCustomersSchemaCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetDashboardInfoCompletedEventHandler(object sender, GetDashboardInfoCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as GetDashboardInfo.
    /// </summary>
    public delegate void GetDashboardInfoExCompletedEventHandler(object sender, GetDashboardInfoExCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetDashboardLicenseInfoCompletedEventHandler(object sender, GetDashboardLicenseInfoCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as GetDashboardLicenseInfo.
    /// </summary>
    public delegate void GetDashboardLicenseInfoExCompletedEventHandler(object sender, GetDashboardLicenseInfoExCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetDataSetCompletedEventHandler(object sender, GetDataSetCompletedEventArgs e);
    /// <summary>
    /// Same two strings as GetDataSet.
    /// </summary>
    public delegate void GetDataSetExCompletedEventHandler(object sender, GetDataSetExCompletedEventArgs e);
    /// <summary>
    /// Same two strings as GetDataSet.
    /// </summary>
    public delegate void GetDataSetEx2CompletedEventHandler(object sender, GetDataSetEx2CompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetDataSetFromFeaturesCompletedEventHandler(object sender, GetDataSetFromFeaturesCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetDataSetSchemaCompletedEventHandler(object sender, GetDataSetSchemaCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetFloatingLicenseLocationCompletedEventHandler(object sender, GetFloatingLicenseLocationCompletedEventArgs e);
    /// <summary>
    /// Delivers a string Result and a string[] genericEmailProviders.
    /// </summary>
    public delegate void GetGenericEmailProvidersCompletedEventHandler(object sender, GetGenericEmailProvidersCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetIllegalComputersSchemaCompletedEventHandler(object sender, GetIllegalComputersSchemaCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetLatestEligibleVersionCompletedEventHandler(object sender, GetLatestEligibleVersionCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetLatestVersionCompletedEventHandler(object sender, GetLatestVersionCompletedEventArgs e);
    /// <summary>
    /// Plain args; the version string of the non-Http variant does not appear here.
    /// </summary>
    public delegate void GetLatestVersionHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetLicenseFileCompletedEventHandler(object sender, GetLicenseFileCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void GetLicenseFileHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetLicenseHistoryInfoSchemaCompletedEventHandler(object sender, GetLicenseHistoryInfoSchemaCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetLicenseInfoCompletedEventHandler(object sender, GetLicenseInfoCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetLicenseInfoSchemaCompletedEventHandler(object sender, GetLicenseInfoSchemaCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetLicenseKeyInformationCompletedEventHandler(object sender, GetLicenseKeyInformationCompletedEventArgs e);
    /// <summary>
    /// Same two strings as GetLicenseKeyInformation.
    /// </summary>
    public delegate void GetLicenseKeyInformationExCompletedEventHandler(object sender, GetLicenseKeyInformationExCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void GetLicensesHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Delivers a DateTime Result and a string response.
    /// </summary>
    public delegate void GetMaintenancePlanRenewalDateCompletedEventHandler(object sender, GetMaintenancePlanRenewalDateCompletedEventArgs e);
    /// <summary>
    /// Delivers a DateTime Result and a string response, like the variant above.
    /// </summary>
    public delegate void GetMaintenancePlanRenewalDateByComputerKeyCompletedEventHandler(object sender, GetMaintenancePlanRenewalDateByComputerKeyCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetNonInstalledOrdersCountCompletedEventHandler(object sender, GetNonInstalledOrdersCountCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as GetNonInstalledOrdersCount.
    /// </summary>
    public delegate void GetNonInstalledOrdersCountExCompletedEventHandler(object sender, GetNonInstalledOrdersCountExCompletedEventArgs e);
    /// <summary>
    /// Delivers a string Result and an int numberOfPortalCALs.
    /// </summary>
    public delegate void GetNumberOfPortalCALsCompletedEventHandler(object sender, GetNumberOfPortalCALsCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetOrderCompletedEventHandler(object sender, GetOrderCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetOrderStatusCompletedEventHandler(object sender, GetOrderStatusCompletedEventArgs e);
    /// <summary>
    /// Delivers a QlmOrganizationInfo Result and a string response.
    /// </summary>
    public delegate void GetOrganizationCompletedEventHandler(object sender, GetOrganizationCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and eDataSet, both strings.
    /// </summary>
    public delegate void GetOrganizationsCompletedEventHandler(object sender, GetOrganizationsCompletedEventArgs e);
    /// <summary>
    /// Delivers four outputs: an int Result, ints major and minor, and a string result.
    /// </summary>
    public delegate void GetProductByVendorProductIDCompletedEventHandler(object sender, GetProductByVendorProductIDCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetProductFeaturesCompletedEventHandler(object sender, GetProductFeaturesCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetProductInfoCompletedEventHandler(object sender, GetProductInfoCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and response, both strings.
    /// </summary>
    public delegate void GetProductPropertiesCompletedEventHandler(object sender, GetProductPropertiesCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void GetRecentOrdersHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetRemainingActivationsCompletedEventHandler(object sender, GetRemainingActivationsCompletedEventArgs e);
    /// <summary>
    /// Delivers dbVersion and two DateTimes, with no property named Result.
    /// </summary>
    public delegate void GetServerInfoCompletedEventHandler(object sender, GetServerInfoCompletedEventArgs e);
    /// <summary>
    /// Delivers four outputs: adds productVersion to the GetServerInfo set.
    /// </summary>
    public delegate void GetServerInfoExCompletedEventHandler(object sender, GetServerInfoExCompletedEventArgs e);
    /// <summary>
    /// Delivers seven outputs, ending in webServiceVersion.
    /// </summary>
    public delegate void GetServerInfoEx2CompletedEventHandler(object sender, GetServerInfoEx2CompletedEventArgs e);
    /// <summary>
    /// Delivers eight outputs, adding portalLicenseKeys.
    /// </summary>
    public delegate void GetServerInfoEx3CompletedEventHandler(object sender, GetServerInfoEx3CompletedEventArgs e);
    /// <summary>
    /// Delivers eleven outputs, the widest shape in this namespace.
    /// </summary>
    public delegate void GetServerInfoEx4CompletedEventHandler(object sender, GetServerInfoEx4CompletedEventArgs e);
    /// <summary>
    /// Delivers a single string, serverInfoXml, in slot 0.
    /// </summary>
    public delegate void GetServerInfoEx5CompletedEventHandler(object sender, GetServerInfoEx5CompletedEventArgs e);
    /// <summary>
    /// Delivers two strings that differ only in case: Result and result.
    /// </summary>
    public delegate void GetServerPropertyCompletedEventHandler(object sender, GetServerPropertyCompletedEventArgs e);
    /// <summary>
    /// Same two strings as GetServerProperty.
    /// </summary>
    public delegate void GetServerPropertyExCompletedEventHandler(object sender, GetServerPropertyExCompletedEventArgs e);
    /// <summary>
    /// Delivers a DateTime Result and a string response.
    /// </summary>
    public delegate void GetSubscriptionExpiryDateCompletedEventHandler(object sender, GetSubscriptionExpiryDateCompletedEventArgs e);
    /// <summary>
    /// Delivers a string Result and a byte[] compressedDataSet.
    /// </summary>
    public delegate void GetTableDataForBackupCompletedEventHandler(object sender, GetTableDataForBackupCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetUserDataCompletedEventHandler(object sender, GetUserDataCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and dataSet, both strings.
    /// </summary>
    public delegate void GetUserDataFromActivationLogCompletedEventHandler(object sender, GetUserDataFromActivationLogCompletedEventArgs e);
    /// <summary>
    /// Delivers Result and eDataSet, both strings.
    /// </summary>
    public delegate void GetUserGroupCompletedEventHandler(object sender, GetUserGroupCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void GetVendorIDCompletedEventHandler(object sender, GetVendorIDCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void IsIllegalComputerCompletedEventHandler(object sender, IsIllegalComputerCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as IsIllegalComputer.
    /// </summary>
    public delegate void IsIllegalComputerExCompletedEventHandler(object sender, IsIllegalComputerExCompletedEventArgs e);
    /// <summary>
    /// Ex2 also delivers one string.
    /// </summary>
    public delegate void IsIllegalComputerEx2CompletedEventHandler(object sender, IsIllegalComputerEx2CompletedEventArgs e);
    /// <summary>
    /// Ex3 also delivers one string.
    /// </summary>
    public delegate void IsIllegalComputerEx3CompletedEventHandler(object sender, IsIllegalComputerEx3CompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result, not a bool.
    /// </summary>
    public delegate void IsLicenseKeyActivatedCompletedEventHandler(object sender, IsLicenseKeyActivatedCompletedEventArgs e);
    /// <summary>
    /// Delivers a string e.Result rather than a bool.
    /// </summary>
    public delegate void IsLicenseKeyValidCompletedEventHandler(object sender, IsLicenseKeyValidCompletedEventArgs e);
    /// <summary>
    /// Delivers a string e.Result rather than a bool.
    /// </summary>
    public delegate void IsOperationEnabledCompletedEventHandler(object sender, IsOperationEnabledCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void IssueActivationKeyCompletedEventHandler(object sender, IssueActivationKeyCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as IssueActivationKey.
    /// </summary>
    public delegate void IssueActivationKeyExCompletedEventHandler(object sender, IssueActivationKeyExCompletedEventArgs e);
    /// <summary>
    /// Ex2 delivers one string.
    /// </summary>
    public delegate void IssueActivationKeyEx2CompletedEventHandler(object sender, IssueActivationKeyEx2CompletedEventArgs e);
    /// <summary>
    /// Ex3 delivers one string.
    /// </summary>
    public delegate void IssueActivationKeyEx3CompletedEventHandler(object sender, IssueActivationKeyEx3CompletedEventArgs e);
    /// <summary>
    /// Ex4 delivers one string.
    /// </summary>
    public delegate void IssueActivationKeyEx4CompletedEventHandler(object sender, IssueActivationKeyEx4CompletedEventArgs e);
    /// <summary>
    /// Ex5 delivers one string.
    /// </summary>
    public delegate void IssueActivationKeyEx5CompletedEventHandler(object sender, IssueActivationKeyEx5CompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void LogInCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void LogToAuditTrailCompletedEventHandler(object sender, LogToAuditTrailCompletedEventArgs e);
    /// <summary>
    /// Plain args, unlike MobileAppLogout, which returns a string.
    /// </summary>
    public delegate void MobileAppLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void MobileAppLogoutCompletedEventHandler(object sender, MobileAppLogoutCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void MobileAppResetSessionsCompletedEventHandler(object sender, MobileAppResetSessionsCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void MobileAppVerifySessionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args, like the non-Ex verify-session handler.
    /// </summary>
    public delegate void MobileAppVerifySessionExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void PingCompletedEventHandler(object sender, PingCompletedEventArgs e);
    /// <summary>
    /// Plain args; only Ping passes a string back.
    /// </summary>
    public delegate void PingHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void QlmWebHookHandlerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void ReactivateLicenseCompletedEventHandler(object sender, ReactivateLicenseCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as ReactivateLicense.
    /// </summary>
    public delegate void ReactivateLicenseExCompletedEventHandler(object sender, ReactivateLicenseExCompletedEventArgs e);
    /// <summary>
    /// Ex2 delivers one string.
    /// </summary>
    public delegate void ReactivateLicenseEx2CompletedEventHandler(object sender, ReactivateLicenseEx2CompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void ReleaseKeyCompletedEventHandler(object sender, ReleaseKeyCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as ReleaseKey.
    /// </summary>
    public delegate void ReleaseKeyExCompletedEventHandler(object sender, ReleaseKeyExCompletedEventArgs e);
    /// <summary>
    /// Ex2 delivers one string.
    /// </summary>
    public delegate void ReleaseKeyEx2CompletedEventHandler(object sender, ReleaseKeyEx2CompletedEventArgs e);
    /// <summary>
    /// Ex3 delivers one string.
    /// </summary>
    public delegate void ReleaseKeyEx3CompletedEventHandler(object sender, ReleaseKeyEx3CompletedEventArgs e);
    /// <summary>
    /// Ex4 delivers one string.
    /// </summary>
    public delegate void ReleaseKeyEx4CompletedEventHandler(object sender, ReleaseKeyEx4CompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void ReleaseLicenseHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void ReleasePortalCALCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void ReleasePortalLicenseKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void RemoteLogEventCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void RemoveInstallCompletedEventHandler(object sender, RemoveInstallCompletedEventArgs e);
    /// <summary>
    /// Plain args, while RenewMaintenancePlanEx returns a string.
    /// </summary>
    public delegate void RenewMaintenancePlanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void RenewMaintenancePlanExCompletedEventHandler(object sender, RenewMaintenancePlanExCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void RenewSubscriptionCompletedEventHandler(object sender, RenewSubscriptionCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as RenewSubscription.
    /// </summary>
    public delegate void RenewSubscriptionExCompletedEventHandler(object sender, RenewSubscriptionExCompletedEventArgs e);
    /// <summary>
    /// Ex2 delivers one string.
    /// </summary>
    public delegate void RenewSubscriptionEx2CompletedEventHandler(object sender, RenewSubscriptionEx2CompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void RenewSubscriptionHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void RequestAuthorizationCodeForActivationCompletedEventHandler(object sender, RequestAuthorizationCodeForActivationCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as the non-Ex variant.
    /// </summary>
    public delegate void RequestAuthorizationCodeForActivationExCompletedEventHandler(object sender, RequestAuthorizationCodeForActivationExCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void RequestAuthorizationCodeForActivationHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void ResolveIllegalComputerCompletedEventHandler(object sender, ResolveIllegalComputerCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void RetrieveActivationKeyHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void RevokeLicenseHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void SendMailCompletedEventHandler(object sender, SendMailCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void SetFloatingLicenseLocationCompletedEventHandler(object sender, SetFloatingLicenseLocationCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result, while GetMaintenancePlanRenewalDate returns a DateTime.
    /// </summary>
    public delegate void SetMaintenancePlanRenewalDateCompletedEventHandler(object sender, SetMaintenancePlanRenewalDateCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void SetProductPropertiesCompletedEventHandler(object sender, SetProductPropertiesCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void SetServerPropertiesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void SetServerPropertyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void SetUserDataCompletedEventHandler(object sender, SetUserDataCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void SetUserDataInActivationLogCompletedEventHandler(object sender, SetUserDataInActivationLogCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void SubscribeToMailListCompletedEventHandler(object sender, SubscribeToMailListCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void SubscribeToMailListHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void TestUrlCompletedEventHandler(object sender, TestUrlCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UnacrhiveLicensesCompletedEventHandler(object sender, UnacrhiveLicensesCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UnlockUserAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpdateCustomerOrganizationCompletedEventHandler(object sender, UpdateCustomerOrganizationCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpdateCustomersOrganizationByDomainCompletedEventHandler(object sender, UpdateCustomersOrganizationByDomainCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpdateDataSetCompletedEventHandler(object sender, UpdateDataSetCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as UpdateDataSet.
    /// </summary>
    public delegate void UpdateDataSetExCompletedEventHandler(object sender, UpdateDataSetExCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UpdateLicenseHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpdateLicenseInfoCompletedEventHandler(object sender, UpdateLicenseInfoCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as UpdateLicenseInfo.
    /// </summary>
    public delegate void UpdateLicenseInfoExCompletedEventHandler(object sender, UpdateLicenseInfoExCompletedEventArgs e);
    /// <summary>
    /// Ex2 adds a dataSet string beside Result.
    /// </summary>
    public delegate void UpdateLicenseInfoEx2CompletedEventHandler(object sender, UpdateLicenseInfoEx2CompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpdateLicenseSettingsTemplateCompletedEventHandler(object sender, UpdateLicenseSettingsTemplateCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UpdateLoggingLevelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpdateOrderStatusCompletedEventHandler(object sender, UpdateOrderStatusCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpdateOrganizationCompletedEventHandler(object sender, UpdateOrganizationCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpdateOrganizationContactsCompletedEventHandler(object sender, UpdateOrganizationContactsCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpdatePrivacyConsentCompletedEventHandler(object sender, UpdatePrivacyConsentCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UpdatePrivacyConsentHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpdateProductLatestVersionInformationCompletedEventHandler(object sender, UpdateProductLatestVersionInformationCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpdateUserCompletedEventHandler(object sender, UpdateUserCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UpdateUserAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as UpdateUser.
    /// </summary>
    public delegate void UpdateUserExCompletedEventHandler(object sender, UpdateUserExCompletedEventArgs e);
    /// <summary>
    /// Ex2 delivers one string.
    /// </summary>
    public delegate void UpdateUserEx2CompletedEventHandler(object sender, UpdateUserEx2CompletedEventArgs e);
    /// <summary>
    /// Ex3 delivers one string.
    /// </summary>
    public delegate void UpdateUserEx3CompletedEventHandler(object sender, UpdateUserEx3CompletedEventArgs e);
    /// <summary>
    /// Ex4 delivers one string.
    /// </summary>
    public delegate void UpdateUserEx4CompletedEventHandler(object sender, UpdateUserEx4CompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UpdateUserInformationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpgradeDatabaseCompletedEventHandler(object sender, UpgradeDatabaseCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as UpgradeDatabase.
    /// </summary>
    public delegate void UpgradeDatabaseExCompletedEventHandler(object sender, UpgradeDatabaseExCompletedEventArgs e);
    /// <summary>
    /// Plain args, while UpgradeLicenseEx returns a string.
    /// </summary>
    public delegate void UpgradeLicenseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpgradeLicenseExCompletedEventHandler(object sender, UpgradeLicenseExCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UpgradeProductPropertiesCompletedEventHandler(object sender, UpgradeProductPropertiesCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UploadAffiliatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UploadComputerPropertiesCompletedEventHandler(object sender, UploadComputerPropertiesCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UploadECommerceProvidersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UploadEmailTemplatesCompletedEventHandler(object sender, UploadEmailTemplatesCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UploadOrganizationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// OnUploadProductsOperationCompleted invokes this with the QlmService as sender; e carries no
    /// result.
    /// </summary>
    public delegate void UploadProductsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Returns a string, unlike UploadProducts.
    /// </summary>
    public delegate void UploadProductsExCompletedEventHandler(object sender, UploadProductsExCompletedEventArgs e);
    /// <summary>
    /// Ex2 delivers one string.
    /// </summary>
    public delegate void UploadProductsEx2CompletedEventHandler(object sender, UploadProductsEx2CompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UploadQueriesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UploadServerPropertiesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args, like UploadServerProperties.
    /// </summary>
    public delegate void UploadServerPropertiesExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UploadUserAccountsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void UploadVendorsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void UsesAdminEncryptionCompletedEventHandler(object sender, UsesAdminEncryptionCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void ValidateDbConnectionCompletedEventHandler(object sender, ValidateDbConnectionCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void ValidateEncryptionCompletedEventHandler(object sender, ValidateEncryptionCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void ValidateExtensionLicenseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args, while ValidateLicenseKey returns a string.
    /// </summary>
    public delegate void ValidateLicenseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Plain args with no result property.
    /// </summary>
    public delegate void ValidateLicenseHttpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void ValidateLicenseKeyCompletedEventHandler(object sender, ValidateLicenseKeyCompletedEventArgs e);
    /// <summary>
    /// Same one-string shape as ValidateLicenseKey.
    /// </summary>
    public delegate void ValidateLicenseKeyExCompletedEventHandler(object sender, ValidateLicenseKeyExCompletedEventArgs e);
    /// <summary>
    /// Ex2 delivers one string.
    /// </summary>
    public delegate void ValidateLicenseKeyEx2CompletedEventHandler(object sender, ValidateLicenseKeyEx2CompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void ValidateProductsXmlCompletedEventHandler(object sender, ValidateProductsXmlCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void ValidateQlmDllCompletedEventHandler(object sender, ValidateQlmDllCompletedEventArgs e);
    /// <summary>
    /// The handler reads a string e.Result.
    /// </summary>
    public delegate void ValidateQlmProvidersCompletedEventHandler(object sender, ValidateQlmProvidersCompletedEventArgs e);
    
    public partial class ActivateKeyByAuthorizationCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the outputs array exactly as the constructor received it; Result reads index 0, so
        /// an empty array makes Result throw IndexOutOfRangeException.
        /// </summary>
        private object[] results;
        /// <summary>
        /// internal, so only code in this assembly creates it; exception, cancelled and userState
        /// pass unchanged to AsyncCompletedEventArgs, which exposes them as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal ActivateKeyByAuthorizationCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // Stores the reference, not a copy, so later writes to the same array change what
            // Result returns.
            this.results = results;
        }
        /// <summary>
        /// RaiseExceptionIfNecessary runs first: with Error set it throws TargetInvocationException
        /// wrapping that error, and with Cancelled true it throws InvalidOperationException.
        /// Otherwise results[0] is cast to string, which gives null for a null slot and
        /// InvalidCastException for a non-string value.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyByAuthorizationCodeExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same one-slot layout as the base variant: index 0 only.
        /// </summary>
        private object[] results;
        internal ActivateKeyByAuthorizationCodeExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guards with RaiseExceptionIfNecessary, so check e.Error before reading this in a
        /// handler.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyByAuthorizationCodeEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Only index 0 of this array is ever read.
        /// </summary>
        private object[] results;
        internal ActivateKeyByAuthorizationCodeEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A null slot 0 gives null here; only a failed or cancelled call throws.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyByBasicAuthenticationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Outputs array kept by reference; one string is read from it.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Forwards error, cancelled flag and user state to the base args unchanged.
        /// </summary>
        internal ActivateKeyByBasicAuthenticationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws instead of returning when the operation reported an error or was cancelled.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyByEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// One-element use: Result reads slot 0.
        /// </summary>
        private object[] results;
        internal ActivateKeyByEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Cast to string after the error and cancel check; a non-string slot throws
        /// InvalidCastException.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyByFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ActivateKeyByFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws TargetInvocationException if the call failed; otherwise returns results[0] as a
        /// string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The single output sits at index 0.
        /// </summary>
        private object[] results;
        internal ActivateKeyExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Reading this on a cancelled call throws InvalidOperationException rather than returning
        /// null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyForUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ActivateKeyForUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Checks Error and Cancelled on every read, then casts slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyForUserExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Kept as given; no copy is taken.
        /// </summary>
        private object[] results;
        internal ActivateKeyForUserExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Same guard-then-cast path as ActivateKeyForUser.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyForUserEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ActivateKeyForUserEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws when Error is set; otherwise slot 0 as a string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyForUserEx3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ActivateKeyForUserEx3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyForUserEx4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ActivateKeyForUserEx4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A null in slot 0 gives null; a failure throws.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateKeyForUserEx5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ActivateKeyForUserEx5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Same guard-then-cast read as the other ActivateKeyForUser args.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ActivateLicenseKeyFromArgsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ActivateLicenseKeyFromArgsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws for an errored or cancelled call, else casts slot 0 to string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AddInstallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AddInstallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AddLicenseSettingsTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AddLicenseSettingsTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws TargetInvocationException wrapping e.Error on failure.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AddOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AddOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AddUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        /// <summary>
        /// internal constructor, so only this assembly builds these args.
        /// </summary>
        internal AddUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Checks Error and Cancelled, then casts slot 0 to string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AddUserExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AddUserExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AddUserEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AddUserEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AddUserEx3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AddUserEx3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AddUserEx4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AddUserEx4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AddUserEx5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AddUserEx5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0, as in every AddUser args class.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AnalyticsAddInstallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AnalyticsAddInstallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws on error or cancel, else casts slot 0 to string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AnalyticsAddInstallExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AnalyticsAddInstallExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AnalyticsDeleteInstallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AnalyticsDeleteInstallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AnalyticsDeleteInstallsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AnalyticsDeleteInstallsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AnalyticsGetAllInstallsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at index 0 and response at index 1, so the array needs two elements.
        /// </summary>
        private object[] results;
        internal AnalyticsGetAllInstallsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Slot 0, checked against Error and Cancelled first.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Reads results[1]. It calls RaiseExceptionIfNecessary again, so each property access
        /// repeats the check; with a one-element array it throws IndexOutOfRangeException.
        /// </summary>
        public string response { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class AnalyticsGetInstallsByDayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at index 0 and response at index 1.
        /// </summary>
        private object[] results;
        internal AnalyticsGetInstallsByDayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1; a null there returns null.
        /// </summary>
        public string response { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class AnalyticsGetUsersPerDayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at index 0 and response at index 1.
        /// </summary>
        private object[] results;
        internal AnalyticsGetUsersPerDayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string response { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class AnalyticsRemoveInstallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AnalyticsRemoveInstallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AnalyticsUpdateInstallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AnalyticsUpdateInstallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AnalyticsUpdateInstallExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AnalyticsUpdateInstallExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AnalyticsUpdateLastAccessedDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AnalyticsUpdateLastAccessedDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ArchiveLicensesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ArchiveLicensesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class AuthenticateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal AuthenticateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws on failure, else slot 0 as a string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CancelMaintenancePlanByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal CancelMaintenancePlanByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CheckOutForOfflineUsageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal CheckOutForOfflineUsageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CreateActivationKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal CreateActivationKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws if the call failed or was cancelled; otherwise slot 0 as a string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CreateActivationKeyFromArgsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal CreateActivationKeyFromArgsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CreateActivationKeyWithExpiryDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal CreateActivationKeyWithExpiryDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CreateActivationKeyWithExpiryDateEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal CreateActivationKeyWithExpiryDateEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CreateActivationKeyWithExpiryDateEx3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal CreateActivationKeyWithExpiryDateEx3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CreateActivationKeyWithExpiryDateEx4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal CreateActivationKeyWithExpiryDateEx4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CreateComputerBoundTrialKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal CreateComputerBoundTrialKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CreateComputerBoundTrialKeyExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal CreateComputerBoundTrialKeyExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class CreateOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal CreateOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteIllegalComputerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal DeleteIllegalComputerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal DeleteLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteLicenseFromHistoryTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal DeleteLicenseFromHistoryTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteLicenseFromHistoryTableExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal DeleteLicenseFromHistoryTableExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteLicenseSettingsTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal DeleteLicenseSettingsTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteMultipleActivationsKeyLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal DeleteMultipleActivationsKeyLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteMultipleActivationsKeyLicenseExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal DeleteMultipleActivationsKeyLicenseExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal DeleteOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteSingleActivationKeyLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal DeleteSingleActivationKeyLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal DeleteUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DeleteUserExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal DeleteUserExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class DownloadAffiliatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Three outputs by index: 0 Result (string), 1 lastAffiliateUpdate (DateTime), 2 eDataSet
        /// (string); the array must hold at least three elements.
        /// </summary>
        private object[] results;
        internal DownloadAffiliatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Unboxes results[1] to DateTime. A null slot throws NullReferenceException and a boxed
        /// non-DateTime throws InvalidCastException, unlike the string properties, which return
        /// null for a null slot.
        /// </summary>
        public System.DateTime lastAffiliateUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[1])); } }
        /// <summary>
        /// Guarded string read of slot 2.
        /// </summary>
        public string eDataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    
    public partial class DownloadComputerPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and eDataSet at 1.
        /// </summary>
        private object[] results;
        internal DownloadComputerPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string eDataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class DownloadECommerceProvidersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and eProvidersXml at 1.
        /// </summary>
        private object[] results;
        internal DownloadECommerceProvidersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1; a null slot gives null.
        /// </summary>
        public string eProvidersXml { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class DownloadEmailTemplatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: a string at 0 and a byte array at 1.
        /// </summary>
        private object[] results;
        internal DownloadEmailTemplatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Returns the same byte[] object held in results, not a copy, so changing its bytes
        /// changes what later reads of this property see.
        /// </summary>
        public byte[] emailTemplates { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[1])); } }
    }
    
    public partial class DownloadEmailTemplatesNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and emailTemplatesNames at 1.
        /// </summary>
        private object[] results;
        internal DownloadEmailTemplatesNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string emailTemplatesNames { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class DownloadOrganizationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Three outputs: string at 0, DateTime at 1, string at 2.
        /// </summary>
        private object[] results;
        internal DownloadOrganizationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Unboxes slot 1; a null there throws NullReferenceException instead of returning a
        /// default date.
        /// </summary>
        public System.DateTime lastUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[1])); } }
        /// <summary>
        /// Guarded string read of slot 2.
        /// </summary>
        public string eDataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    
    public partial class DownloadProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Three outputs: string at 0, DateTime at 1, string at 2.
        /// </summary>
        private object[] results;
        internal DownloadProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// DateTime unboxed from slot 1; a null slot or a wrong type throws.
        /// </summary>
        public System.DateTime lastProductUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[1])); } }
        /// <summary>
        /// Guarded string read of slot 2.
        /// </summary>
        public string eDataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    
    public partial class DownloadQueriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and eDataSet at 1.
        /// </summary>
        private object[] results;
        internal DownloadQueriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string eDataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class DownloadQueriesExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Three outputs; the DateTime at index 1 pushes eDataSet to index 2, one later than in
        /// DownloadQueries.
        /// </summary>
        private object[] results;
        internal DownloadQueriesExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// DateTime unboxed from slot 1.
        /// </summary>
        public System.DateTime lastQueriesUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[1])); } }
        /// <summary>
        /// Reads slot 2, where the non-Ex class reads eDataSet from slot 1.
        /// </summary>
        public string eDataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    
    public partial class DownloadUserAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and eDataSet at 1.
        /// </summary>
        private object[] results;
        internal DownloadUserAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string eDataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class DownloadVendorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Three outputs: string, DateTime, string at indexes 0, 1 and 2.
        /// </summary>
        private object[] results;
        internal DownloadVendorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// DateTime unboxed from slot 1; a null slot throws NullReferenceException.
        /// </summary>
        public System.DateTime lastVendorUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[1])); } }
        /// <summary>
        /// Guarded string read of slot 2.
        /// </summary>
        public string eDataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    
    public partial class EnableGenericCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal EnableGenericCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetActivatedSystemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetActivatedSystemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetActivationAttemptsSchemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetActivationAttemptsSchemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetActivationKeyFromLegacyKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetActivationKeyFromLegacyKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetActivationKeyFromOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetActivationKeyFromOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetActivationKeyFromUserDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetActivationKeyFromUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetActivationLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetActivationLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetActivationLogLicenseInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetActivationLogLicenseInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetActivationLogSchemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetActivationLogSchemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetAnalyticsInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// One output at index 0, typed AnalyticsInfo instead of string.
        /// </summary>
        private object[] results;
        internal GetAnalyticsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// After the error and cancel check, casts slot 0 to AnalyticsInfo; a slot holding any
        /// other type throws InvalidCastException.
        /// </summary>
        public AnalyticsInfo Result { get { this.RaiseExceptionIfNecessary(); return ((AnalyticsInfo)(this.results[0])); } }
    }
    
    public partial class GetAnalyticsInstallsSchemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetAnalyticsInstallsSchemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetAuditTrailSchemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetAuditTrailSchemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetBannedEmailProvidersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: a string at 0 and a string array at 1.
        /// </summary>
        private object[] results;
        internal GetBannedEmailProvidersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Returns the stored string[] itself, so edits to its elements are seen by later reads.
        /// </summary>
        public string[] bannedEmailProviders { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[1])); } }
    }
    
    public partial class GetCompressedDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: a string at 0 and a byte array at 1.
        /// </summary>
        private object[] results;
        internal GetCompressedDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Returns the byte[] held in results directly, without copying it.
        /// </summary>
        public byte[] compressedDataSet { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[1])); } }
    }
    
    public partial class GetCompressedDataSetExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same two-slot layout as GetCompressedDataSet.
        /// </summary>
        private object[] results;
        internal GetCompressedDataSetExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded read of the byte[] at slot 1.
        /// </summary>
        public byte[] compressedDataSet { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[1])); } }
    }
    
    public partial class GetCustomerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetCustomerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetCustomerInfoFromActivationKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetCustomerInfoFromActivationKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetCustomersEmailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two string outputs whose property names differ only in case.
        /// </summary>
        private object[] results;
        internal GetCustomersEmailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Result, capital R, reads slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// result, lower case, reads slot 1, a different value from Result.
        /// </summary>
        public string result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetCustomersInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetCustomersInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetCustomersSchemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetCustomersSchemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetDashboardInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetDashboardInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetDashboardInfoExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetDashboardInfoExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetDashboardLicenseInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetDashboardLicenseInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetDashboardLicenseInfoExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetDashboardLicenseInfoExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetDataSetExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetDataSetExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetDataSetEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetDataSetEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetDataSetFromFeaturesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetDataSetFromFeaturesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetDataSetSchemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetDataSetSchemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetFloatingLicenseLocationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetFloatingLicenseLocationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetGenericEmailProvidersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: a string at 0 and a string array at 1.
        /// </summary>
        private object[] results;
        internal GetGenericEmailProvidersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Returns the stored string[] itself, not a copy.
        /// </summary>
        public string[] genericEmailProviders { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[1])); } }
    }
    
    public partial class GetIllegalComputersSchemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetIllegalComputersSchemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetLatestEligibleVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetLatestEligibleVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetLatestVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetLatestVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetLicenseFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetLicenseFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetLicenseHistoryInfoSchemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetLicenseHistoryInfoSchemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetLicenseInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetLicenseInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetLicenseInfoSchemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetLicenseInfoSchemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetLicenseKeyInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetLicenseKeyInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetLicenseKeyInformationExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetLicenseKeyInformationExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetMaintenancePlanRenewalDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: a DateTime at 0 and a string at 1.
        /// </summary>
        private object[] results;
        internal GetMaintenancePlanRenewalDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxes slot 0 to DateTime. Unlike the string Result properties, a null slot throws
        /// NullReferenceException here instead of returning null.
        /// </summary>
        public System.DateTime Result { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string response { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetMaintenancePlanRenewalDateByComputerKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same DateTime-then-string layout as GetMaintenancePlanRenewalDate.
        /// </summary>
        private object[] results;
        internal GetMaintenancePlanRenewalDateByComputerKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// DateTime unboxed from slot 0; a null or non-DateTime slot throws.
        /// </summary>
        public System.DateTime Result { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string response { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetNonInstalledOrdersCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetNonInstalledOrdersCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A string, not an int, although the name suggests a count; the cast is to string.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetNonInstalledOrdersCountExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetNonInstalledOrdersCountExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetNumberOfPortalCALsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: a string at 0 and an int at 1.
        /// </summary>
        private object[] results;
        internal GetNumberOfPortalCALsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Unboxes slot 1 to int; a null slot throws NullReferenceException and a boxed long or
        /// string throws InvalidCastException, because unboxing needs the exact type.
        /// </summary>
        public int numberOfPortalCALs { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
    }
    
    public partial class GetOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetOrderStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetOrderStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: a QlmOrganizationInfo at 0 and a string at 1.
        /// </summary>
        private object[] results;
        internal GetOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Casts slot 0 to QlmOrganizationInfo after the error and cancel check; any other type
        /// there throws InvalidCastException.
        /// </summary>
        public QlmOrganizationInfo Result { get { this.RaiseExceptionIfNecessary(); return ((QlmOrganizationInfo)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string response { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetOrganizationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and eDataSet at 1.
        /// </summary>
        private object[] results;
        internal GetOrganizationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string eDataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetProductByVendorProductIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Four outputs by index: 0 int Result, 1 int major, 2 int minor, 3 string result. For
        /// example, results = {7, 2, 1, "ok"} reads as Result 7, major 2, minor 1, result "ok".
        /// </summary>
        private object[] results;
        internal GetProductByVendorProductIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxes slot 0 to int; a null slot throws NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        /// <summary>
        /// Unboxes slot 1 to int.
        /// </summary>
        public int major { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// Unboxes slot 2 to int.
        /// </summary>
        public int minor { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// Lower-case result reads slot 3, a string, while capital Result is the int in slot 0.
        /// </summary>
        public string result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    
    public partial class GetProductFeaturesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetProductFeaturesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetProductInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetProductInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetProductPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and response at 1.
        /// </summary>
        private object[] results;
        internal GetProductPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string response { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetRemainingActivationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetRemainingActivationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A string, not an int; the value is returned as the string held in slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetServerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Three outputs and no Result property: dbVersion at 0, then two DateTimes at 1 and 2.
        /// </summary>
        private object[] results;
        internal GetServerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string dbVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// DateTime unboxed from slot 1.
        /// </summary>
        public System.DateTime dateLastProductUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[1])); } }
        /// <summary>
        /// DateTime unboxed from slot 2; a null slot throws NullReferenceException.
        /// </summary>
        public System.DateTime dateLastAffiliatesUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[2])); } }
    }
    
    public partial class GetServerInfoExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Four outputs: productVersion is inserted at index 1, which shifts both dates one slot
        /// later than in GetServerInfo.
        /// </summary>
        private object[] results;
        internal GetServerInfoExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string dbVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string productVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// DateTime from slot 2, where GetServerInfo keeps the product date at slot 1.
        /// </summary>
        public System.DateTime dateLastProductUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[2])); } }
        /// <summary>
        /// DateTime from slot 3.
        /// </summary>
        public System.DateTime dateLastAffiliatesUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[3])); } }
    }
    
    public partial class GetServerInfoEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Seven outputs at indexes 0 through 6; the first four match GetServerInfoEx.
        /// </summary>
        private object[] results;
        internal GetServerInfoEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string dbVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string productVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// DateTime from slot 2.
        /// </summary>
        public System.DateTime dateLastProductUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[2])); } }
        /// <summary>
        /// DateTime from slot 3.
        /// </summary>
        public System.DateTime dateLastAffiliatesUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[3])); } }
        /// <summary>
        /// Guarded string read of slot 4.
        /// </summary>
        public string serverLicenseKey { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        /// <summary>
        /// Guarded string read of slot 5.
        /// </summary>
        public string portalLicenseKey { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
        /// <summary>
        /// Guarded string read of slot 6; the array must hold at least seven elements.
        /// </summary>
        public string webServiceVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[6])); } }
    }
    
    public partial class GetServerInfoEx3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Eight outputs: the Ex2 set plus portalLicenseKeys at index 7.
        /// </summary>
        private object[] results;
        internal GetServerInfoEx3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string dbVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string productVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// DateTime from slot 2.
        /// </summary>
        public System.DateTime dateLastProductUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[2])); } }
        /// <summary>
        /// DateTime from slot 3.
        /// </summary>
        public System.DateTime dateLastAffiliatesUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[3])); } }
        /// <summary>
        /// Guarded string read of slot 4.
        /// </summary>
        public string serverLicenseKey { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        /// <summary>
        /// Guarded string read of slot 5.
        /// </summary>
        public string portalLicenseKey { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
        /// <summary>
        /// Guarded string read of slot 6.
        /// </summary>
        public string webServiceVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[6])); } }
        /// <summary>
        /// Guarded string read of slot 7.
        /// </summary>
        public string portalLicenseKeys { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[7])); } }
    }
    
    public partial class GetServerInfoEx4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Eleven outputs at indexes 0 through 10. The array must have length 11: with length 10,
        /// dbVersion still reads fine but dateLastEmailTemplatesUpdate throws
        /// IndexOutOfRangeException.
        /// </summary>
        private object[] results;
        internal GetServerInfoEx4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string dbVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string productVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// DateTime from slot 2.
        /// </summary>
        public System.DateTime dateLastProductUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[2])); } }
        /// <summary>
        /// DateTime from slot 3.
        /// </summary>
        public System.DateTime dateLastAffiliatesUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[3])); } }
        /// <summary>
        /// Guarded string read of slot 4.
        /// </summary>
        public string serverLicenseKey { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        /// <summary>
        /// Guarded string read of slot 5.
        /// </summary>
        public string portalLicenseKey { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
        /// <summary>
        /// Guarded string read of slot 6.
        /// </summary>
        public string webServiceVersion { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[6])); } }
        /// <summary>
        /// Guarded string read of slot 7.
        /// </summary>
        public string portalLicenseKeys { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[7])); } }
        /// <summary>
        /// DateTime from slot 8; the first of three dates added after the Ex3 layout.
        /// </summary>
        public System.DateTime dateLastCustomersUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[8])); } }
        /// <summary>
        /// DateTime from slot 9.
        /// </summary>
        public System.DateTime dateLastOrganizationsUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[9])); } }
        /// <summary>
        /// DateTime from slot 10, the last index this class reads.
        /// </summary>
        public System.DateTime dateLastEmailTemplatesUpdate { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[10])); } }
    }
    
    public partial class GetServerInfoEx5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A single output at index 0, in place of the separate fields of the earlier GetServerInfo
        /// shapes.
        /// </summary>
        private object[] results;
        internal GetServerInfoEx5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string serverInfoXml { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class GetServerPropertyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two string outputs whose property names differ only in case.
        /// </summary>
        private object[] results;
        internal GetServerPropertyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Capital Result reads slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Lower-case result reads slot 1.
        /// </summary>
        public string result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetServerPropertyExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same Result and result pair as GetServerProperty.
        /// </summary>
        private object[] results;
        internal GetServerPropertyExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Capital Result reads slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Lower-case result reads slot 1.
        /// </summary>
        public string result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetSubscriptionExpiryDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: a DateTime at 0 and a string at 1.
        /// </summary>
        private object[] results;
        internal GetSubscriptionExpiryDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxes slot 0 to DateTime; a null slot throws NullReferenceException rather than
        /// returning a default.
        /// </summary>
        public System.DateTime Result { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string response { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetTableDataForBackupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: a string at 0 and a byte array at 1.
        /// </summary>
        private object[] results;
        internal GetTableDataForBackupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Returns the byte[] from slot 1 as the same object, not a copy.
        /// </summary>
        public byte[] compressedDataSet { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[1])); } }
    }
    
    public partial class GetUserDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetUserDataFromActivationLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and dataSet at 1.
        /// </summary>
        private object[] results;
        internal GetUserDataFromActivationLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetUserGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs: Result at 0 and eDataSet at 1.
        /// </summary>
        private object[] results;
        internal GetUserGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string eDataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class GetVendorIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal GetVendorIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A string, not a number, read from slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IsIllegalComputerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IsIllegalComputerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Returns a string; the caller must interpret it, since it is not a bool.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IsIllegalComputerExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IsIllegalComputerExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IsIllegalComputerEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IsIllegalComputerEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IsIllegalComputerEx3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IsIllegalComputerEx3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IsLicenseKeyActivatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IsLicenseKeyActivatedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A string rather than a bool, read from slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IsLicenseKeyValidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IsLicenseKeyValidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A string rather than a bool, read from slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IsOperationEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IsOperationEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IssueActivationKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IssueActivationKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IssueActivationKeyExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IssueActivationKeyExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IssueActivationKeyEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IssueActivationKeyEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IssueActivationKeyEx3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IssueActivationKeyEx3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IssueActivationKeyEx4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IssueActivationKeyEx4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class IssueActivationKeyEx5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal IssueActivationKeyEx5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class LogToAuditTrailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal LogToAuditTrailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class MobileAppLogoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal MobileAppLogoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class MobileAppResetSessionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal MobileAppResetSessionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class PingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal PingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws on a failed ping instead of returning a value; success yields the string in slot
        /// 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ReactivateLicenseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ReactivateLicenseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ReactivateLicenseExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ReactivateLicenseExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ReactivateLicenseEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ReactivateLicenseEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ReleaseKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ReleaseKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ReleaseKeyExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ReleaseKeyExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ReleaseKeyEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ReleaseKeyEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ReleaseKeyEx3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ReleaseKeyEx3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ReleaseKeyEx4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ReleaseKeyEx4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class RemoveInstallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal RemoveInstallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class RenewMaintenancePlanExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal RenewMaintenancePlanExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class RenewSubscriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal RenewSubscriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class RenewSubscriptionExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal RenewSubscriptionExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class RenewSubscriptionEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal RenewSubscriptionEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class RequestAuthorizationCodeForActivationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal RequestAuthorizationCodeForActivationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class RequestAuthorizationCodeForActivationExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal RequestAuthorizationCodeForActivationExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ResolveIllegalComputerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ResolveIllegalComputerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SendMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal SendMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SetFloatingLicenseLocationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal SetFloatingLicenseLocationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SetMaintenancePlanRenewalDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal SetMaintenancePlanRenewalDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SetProductPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal SetProductPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SetUserDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal SetUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SetUserDataInActivationLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal SetUserDataInActivationLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class SubscribeToMailListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal SubscribeToMailListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class TestUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal TestUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UnacrhiveLicensesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UnacrhiveLicensesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateCustomerOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateCustomerOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateCustomersOrganizationByDomainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateCustomersOrganizationByDomainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateDataSetExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateDataSetExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateLicenseInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateLicenseInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateLicenseInfoExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateLicenseInfoExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateLicenseInfoEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two outputs, one more than the earlier UpdateLicenseInfo args: Result at 0 and dataSet
        /// at 1.
        /// </summary>
        private object[] results;
        internal UpdateLicenseInfoEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        /// <summary>
        /// Guarded string read of slot 1.
        /// </summary>
        public string dataSet { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    
    public partial class UpdateLicenseSettingsTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateLicenseSettingsTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateOrderStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateOrderStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateOrganizationContactsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateOrganizationContactsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdatePrivacyConsentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdatePrivacyConsentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateProductLatestVersionInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateProductLatestVersionInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateUserExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateUserExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateUserEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateUserEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateUserEx3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateUserEx3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpdateUserEx4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpdateUserEx4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpgradeDatabaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpgradeDatabaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpgradeDatabaseExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpgradeDatabaseExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpgradeLicenseExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpgradeLicenseExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UpgradeProductPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UpgradeProductPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UploadComputerPropertiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UploadComputerPropertiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UploadEmailTemplatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UploadEmailTemplatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UploadProductsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UploadProductsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UploadProductsEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UploadProductsEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class UsesAdminEncryptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal UsesAdminEncryptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A string rather than a bool, read from slot 0 after the error check.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ValidateDbConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ValidateDbConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ValidateEncryptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ValidateEncryptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ValidateLicenseKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ValidateLicenseKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ValidateLicenseKeyExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ValidateLicenseKeyExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ValidateLicenseKeyEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ValidateLicenseKeyEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ValidateProductsXmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ValidateProductsXmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ValidateQlmDllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ValidateQlmDllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
    
    public partial class ValidateQlmProvidersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result reads slot 0 of this array.
        /// </summary>
        private object[] results;
        internal ValidateQlmProvidersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded string read of slot 0, the same guard-then-cast pattern every args class here
        /// follows.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }
}
