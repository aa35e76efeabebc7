/*
 * Holds the per-instance state and small forwarding helpers of a SOAP-over-HTTP client proxy that
 * derives from SoapHttpClientProtocol. Nearly all fields are completion delegates of two kinds:
 * System.Threading.SendOrPostCallback slots, which are handed to the base class's InvokeAsync and
 * run when an event-based call finishes, and typed *CompletedEventHandler slots, which hold
 * subscriber lists. The nested static classes do no work of their own: each forwards to exactly
 * one base-class invocation method, one InvokeCompletedEventArgs property, or one *Async method of
 * this proxy. Because they are nested, they can reach the protected InvokeAsync, BeginInvoke and
 * EndInvoke through a QlmService reference. An event-based round trip goes through InvokeAsync
 * with a callback field, then reads Error, then Cancelled, and only then Results from the
 * completion args; the Begin/End route pairs each BeginInvoke with one EndInvoke on the same
 * instance.
 */
namespace DorveTo.QlmAspService {
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="QlmServiceSoap", Namespace="http://www.licensing.example/qlmweb")]
    public partial class QlmService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The header object held by this client instance. As an ordinary instance field it is one
        /// value for every thread that uses the same QlmService object, so callers that need
        /// different header contents at the same time need separate client objects rather than
        /// reassigning this field between overlapping calls.
        /// </summary>
        private QlmSoapHeader qlmSoapHeaderValueField;
        /// <summary>
        /// Fields typed as a *CompletedEventHandler delegate hold a multicast list of subscribers.
        /// Each starts null and stays null until something is attached with +=, and removing the
        /// last subscriber with -= makes it null again, so any code that raises one has to test it
        /// for null first or it throws NullReferenceException.
        /// </summary>
        private ActivateExtensionLicenseCompletedEventHandler activateExtensionLicenseHandlers;
        /// <summary>
        /// Fields typed SendOrPostCallback are the per-operation delegates passed to InvokeAsync.
        /// When a call starts, the framework captures the caller's SynchronizationContext and later
        /// posts this delegate there, passing an InvokeCompletedEventArgs typed as object. In a UI
        /// application the delegate therefore runs on the UI thread; with no context installed it
        /// runs on a thread-pool thread.
        /// </summary>
        private System.Threading.SendOrPostCallback ActivateKeyOperationCompleted;
        /// <summary>
        /// A handler field and a callback field for the same operation are separate delegates
        /// declared side by side. Attaching a subscriber to the handler does not touch the
        /// callback, and assigning the callback does not subscribe anyone to the handler.
        /// </summary>
        private ActivateKeyByAuthorizationCodeCompletedEventHandler activateKeyByAuthorizationCodeCompletedHandler;
        private System.Threading.SendOrPostCallback activateKeyByAuthorizationCodeCallback;
        private ActivateKeyByAuthorizationCodeExCompletedEventHandler activateKeyByAuthorizationCodeExCompletedHandler;
        private System.Threading.SendOrPostCallback activateKeyByAuthorizationCodeExCallback;
        private ActivateKeyByAuthorizationCodeEx2CompletedEventHandler activateKeyByAuthorizationCodeEx2CompletedHandler;
        private System.Threading.SendOrPostCallback activateKeyByAuthorizationCodeEx2Callback;
        /// <summary>
        /// Field names do not always repeat the operation named by the delegate type. This handler
        /// belongs to the ...Http operation, while the callback on the next line is named
        /// activateKeyCallback, so find a field's uses by its exact identifier rather than by the
        /// operation name.
        /// </summary>
        private ActivateKeyByAuthorizationCodeHttpCompletedEventHandler activateKeyByAuthorizationCodeHttpHandler;
        private System.Threading.SendOrPostCallback activateKeyCallback;
        private ActivateKeyByBasicAuthenticationCompletedEventHandler activateKeyByBasicAuthenticationCompletedHandler;
        private System.Threading.SendOrPostCallback activateKeyByBasicAuthenticationCallback;
        /// <summary>
        /// Several callbacks in this run have no handler field on an adjacent line, so the list is
        /// not a strict handler/callback alternation. Do not rely on position in the list to pair
        /// them up.
        /// </summary>
        private System.Threading.SendOrPostCallback activateKeyByEmailCallback;
        private System.Threading.SendOrPostCallback activateKeyByFieldCallback;
        private System.Threading.SendOrPostCallback activateKeyExCallback;
        /// <summary>
        /// The Ex, Ex2 to Ex5 suffixes mark fully independent fields. Whatever delegate is passed
        /// to InvokeAsync is the one that runs on completion, so pairing one suffix's method name
        /// with another suffix's callback sends that call's completion into the wrong slot without
        /// any error.
        /// </summary>
        private System.Threading.SendOrPostCallback activateKeyForUserCallback;
        private System.Threading.SendOrPostCallback activateKeyForUserExCallback;
        private System.Threading.SendOrPostCallback activateKeyForUserEx2Callback;
        private System.Threading.SendOrPostCallback activateKeyForUserEx3Callback;
        private System.Threading.SendOrPostCallback activateKeyForUserEx4Callback;
        private System.Threading.SendOrPostCallback activateKeyForUserEx5Callback;
        private System.Threading.SendOrPostCallback activateLicenseKeyFromArgsCallback;
        private ActivatePortalCALsCompletedEventHandler activatePortalCALsHandler;
        private ActivatePortalLicenseKeyCompletedEventHandler activatePortalLicenseKeyHandlers;
        private AddInstallCompletedEventHandler addInstallCompletedHandler;
        private System.Threading.SendOrPostCallback addInstallCallback;
        private AddLicenseSettingsTemplateCompletedEventHandler addLicenseSettingsTemplateHandler;
        private System.Threading.SendOrPostCallback addLicenseSettingsTemplateCallback;
        private System.Threading.SendOrPostCallback addOrganizationCallback;
        private System.Threading.SendOrPostCallback addUserCallback;
        private System.Threading.SendOrPostCallback addUserExCallback;
        /// <summary>
        /// These four start with a capital letter, unlike addUserExCallback on the line above. C#
        /// identifiers are case-sensitive, so a reference to addUserEx2Callback would not bind to
        /// this field and would not compile.
        /// </summary>
        private System.Threading.SendOrPostCallback AddUserEx2Callback;
        private System.Threading.SendOrPostCallback AddUserEx3Callback;
        private System.Threading.SendOrPostCallback AddUserEx4Callback;
        private System.Threading.SendOrPostCallback AddUserEx5Callback;
        /// <summary>
        /// The analytics fields mix three suffix patterns (plain, Ex and Http), each with its own
        /// delegate. The Http variants have their own handler types, distinct from the plain ones,
        /// so a subscriber written for one handler type cannot be attached to the other.
        /// </summary>
        private AnalyticsAddInstallCompletedEventHandler analyticsAddInstallCompletedHandler;
        private System.Threading.SendOrPostCallback analyticsAddInstallCallback;
        private System.Threading.SendOrPostCallback analyticsAddInstallExCallback;
        private AnalyticsAddInstallHttpCompletedEventHandler analyticsAddInstallHttpCompletedHandler;
        private System.Threading.SendOrPostCallback analyticsAddInstallHttpCallback;
        private System.Threading.SendOrPostCallback deleteInstallCallback;
        private System.Threading.SendOrPostCallback deleteInstallsCallback;
        private System.Threading.SendOrPostCallback getAllInstallsCallback;
        private System.Threading.SendOrPostCallback getInstallsByDayCallback;
        private System.Threading.SendOrPostCallback getUsersPerDayCallback;
        /// <summary>
        /// Distinct from removeInstallCallback further down. They are two separate delegate slots,
        /// so assigning one leaves the other unchanged.
        /// </summary>
        private System.Threading.SendOrPostCallback removeInstallCallback2;
        private AnalyticsRemoveInstallHttpCompletedEventHandler analyticsRemoveInstallHttpCompletedHandler;
        private System.Threading.SendOrPostCallback analyticsRemoveInstallHttpCallback;
        private System.Threading.SendOrPostCallback analyticsUpdateInstallCallback;
        private System.Threading.SendOrPostCallback analyticsUpdateInstallExCallback;
        private AnalyticsUpdateInstallHttpCompletedEventHandler analyticsUpdateInstallHttpCompletedHandler;
        private System.Threading.SendOrPostCallback analyticsUpdateInstallHttpCallback;
        private System.Threading.SendOrPostCallback updateLastAccessedDateCallback;
        private AnalyticsUpdateLastAccessedDateHttpCompletedEventHandler analyticsUpdateLastAccessedDateHttpCompletedHandler;
        private System.Threading.SendOrPostCallback analyticsUpdateLastAccessedDateHttpCallback;
        /// <summary>
        /// Archive and unarchive use separate handler and callback pairs. Archiving here does not
        /// share any delegate with the unarchive fields near the end of the list.
        /// </summary>
        private ArchiveLicensesCompletedEventHandler archiveLicensesHandler;
        private System.Threading.SendOrPostCallback archiveLicensesCallback;
        private AuthenticateUserCompletedEventHandler authenticateUserCompletedHandler;
        private System.Threading.SendOrPostCallback authenticateUserCallback;
        private CancelMaintenancePlanCompletedEventHandler cancelMaintenancePlanCompletedHandler;
        private System.Threading.SendOrPostCallback cancelMaintenancePlanCallback;
        private CancelMaintenancePlanByFilterCompletedEventHandler cancelMaintenancePlanByFilterCompletedHandler;
        private System.Threading.SendOrPostCallback cancelMaintenancePlanByFilterCallback;
        private CheckOutForOfflineUsageCompletedEventHandler checkOutForOfflineUsageHandler;
        private System.Threading.SendOrPostCallback checkOutForOfflineUsageCallback;
        private System.Threading.SendOrPostCallback createActivationKeyCallback;
        /// <summary>
        /// These five names carry no operation prefix and share only the delegate type with their
        /// neighbours. Tie each one to its operation by the places that use it, not by where it
        /// sits in the list.
        /// </summary>
        private System.Threading.SendOrPostCallback FromArgsCallback;
        private System.Threading.SendOrPostCallback ExpiryCallback;
        private System.Threading.SendOrPostCallback Ex2Callback;
        private System.Threading.SendOrPostCallback Ex3Callback;
        private System.Threading.SendOrPostCallback Ex4Callback;
        private System.Threading.SendOrPostCallback createComputerBoundTrialKeyCallback;
        private System.Threading.SendOrPostCallback createComputerBoundTrialKeyExCallback;
        private System.Threading.SendOrPostCallback createOrderCallback;
        private CreateUserAccountCompletedEventHandler createUserAccountHandler;
        /// <summary>
        /// A run of handler fields follows with callbacks only for some operations. A handler on
        /// its own can still be raised by code that holds it, but it is never passed to
        /// InvokeAsync, because it is not a SendOrPostCallback.
        /// </summary>
        private DeleteActivationAttemptCompletedEventHandler deleteActivationAttemptHandler;
        private DeleteActivationAttemptsCompletedEventHandler deleteActivationAttemptsHandler;
        private DeleteAuditTrailCompletedEventHandler deleteAuditTrailHandler;
        private DeleteEventsCompletedEventHandler deleteEventsHandler;
        private DeleteIllegalComputerCompletedEventHandler deleteIllegalComputerHandler;
        private System.Threading.SendOrPostCallback deleteIllegalComputerCallback;
        private DeleteLicenseCompletedEventHandler deleteLicenseHandler;
        private System.Threading.SendOrPostCallback deleteLicenseCallback;
        private DeleteLicenseFromHistoryTableCompletedEventHandler deleteLicenseFromHistoryTableHandler;
        private System.Threading.SendOrPostCallback deleteLicenseFromHistoryTableCallback;
        private DeleteLicenseFromHistoryTableExCompletedEventHandler deleteLicenseFromHistoryTableExHandler;
        private System.Threading.SendOrPostCallback deleteLicenseFromHistoryTableExCallback;
        private DeleteLicenseSettingsTemplateCompletedEventHandler deleteLicenseSettingsTemplateHandler;
        private System.Threading.SendOrPostCallback deleteLicenseSettingsTemplateCallback;
        private DeleteMultipleActivationsKeyLicenseCompletedEventHandler deleteMultipleActivationsKeyLicenseHandler;
        private System.Threading.SendOrPostCallback deleteMultipleActivationsKeyLicenseCallback;
        private DeleteMultipleActivationsKeyLicenseExCompletedEventHandler deleteMultipleActivationsKeyLicenseExHandler;
        private System.Threading.SendOrPostCallback deleteMultipleActivationsKeyLicenseExCallback;
        private System.Threading.SendOrPostCallback deleteOrganizationCallback;
        private DeleteSingleActivationKeyLicenseCompletedEventHandler deleteSingleActivationKeyLicenseHandler;
        private System.Threading.SendOrPostCallback deleteSingleActivationKeyLicenseCallback;
        private System.Threading.SendOrPostCallback deleteUserCallback;
        private DeleteUserAccountCompletedEventHandler deleteUserAccountHandler;
        private System.Threading.SendOrPostCallback deleteUserExCallback;
        private System.Threading.SendOrPostCallback disableMaintenancePlanNotificationHttpCallback;
        private DownloadAffiliatesCompletedEventHandler downloadAffiliatesCompletedHandler;
        private System.Threading.SendOrPostCallback downloadAffiliatesCallback;
        private DownloadComputerPropertiesCompletedEventHandler downloadComputerPropertiesHandler;
        private System.Threading.SendOrPostCallback downloadComputerPropertiesCallback;
        private DownloadECommerceProvidersCompletedEventHandler downloadECommerceProvidersCompletedHandler;
        private System.Threading.SendOrPostCallback downloadECommerceProvidersCallback;
        private DownloadEmailTemplatesCompletedEventHandler downloadEmailTemplatesHandler;
        private System.Threading.SendOrPostCallback downloadEmailTemplatesCallback;
        private DownloadEmailTemplatesNamesCompletedEventHandler downloadEmailTemplatesNamesHandler;
        private System.Threading.SendOrPostCallback downloadEmailTemplatesNamesCallback;
        private DownloadOrganizationsCompletedEventHandler downloadOrganizationsCompletedHandler;
        private System.Threading.SendOrPostCallback downloadOrganizationsCallback;
        private DownloadProductsCompletedEventHandler downloadProductsCompletedHandler;
        private System.Threading.SendOrPostCallback downloadProductsCallback;
        private DownloadQueriesCompletedEventHandler downloadQueriesCompletedHandler;
        private System.Threading.SendOrPostCallback downloadQueriesCallback;
        private DownloadQueriesExCompletedEventHandler downloadQueriesExCompletedHandler;
        private System.Threading.SendOrPostCallback downloadQueriesExCallback;
        private DownloadServerPropertiesCompletedEventHandler downloadServerPropertiesCompletedHandler;
        private DownloadUserAccountsCompletedEventHandler downloadUserAccountsCompletedHandler;
        private System.Threading.SendOrPostCallback downloadUserAccountsCallback;
        private DownloadVendorsCompletedEventHandler downloadVendorsCompletedHandler;
        private System.Threading.SendOrPostCallback downloadVendorsCallback;
        private EnableGenericCompletedEventHandler enableGenericHandler;
        private System.Threading.SendOrPostCallback enableGenericCallback;
        /// <summary>
        /// Fields ending in OperationCompleted are the same SendOrPostCallback kind as those ending
        /// in Callback. The suffix differs only in the name; both kinds are passed to InvokeAsync
        /// in the same way.
        /// </summary>
        private System.Threading.SendOrPostCallback EnableMaintenancePlanOperationCompleted;
        private GetActivatedSystemsCompletedEventHandler getActivatedSystemsHandler;
        private System.Threading.SendOrPostCallback getActivatedSystemsCallback;
        private GetActivationAttemptsSchemaCompletedEventHandler getActivationAttemptsSchemaHandlers;
        private System.Threading.SendOrPostCallback getActivationAttemptsSchemaOperationCompleted;
        private GetActivationKeyCompletedEventHandler getActivationKeyHandler;
        private GetActivationKeyFromLegacyKeyCompletedEventHandler getActivationKeyFromLegacyKeyCompletedHandler;
        private System.Threading.SendOrPostCallback getActivationKeyFromLegacyKeyCallback;
        private GetActivationKeyFromOrderCompletedEventHandler getActivationKeyFromOrderCompletedHandler;
        private System.Threading.SendOrPostCallback getActivationKeyFromOrderCallback;
        private GetActivationKeyFromUserDataCompletedEventHandler getActivationKeyFromUserDataCompletedHandler;
        private System.Threading.SendOrPostCallback getActivationKeyFromUserDataCallback;
        private GetActivationKeyWithExpiryDateCompletedEventHandler getActivationKeyWithExpiryDateHandler;
        private GetActivationLogCompletedEventHandler getActivationLogCompletedHandler;
        private System.Threading.SendOrPostCallback getActivationLogCallback;
        /// <summary>
        /// The upper-case OperationCompleted fields, such as this one and its neighbour, follow the
        /// same case-sensitive rule as the AddUserEx fields. Spell them exactly as declared.
        /// </summary>
        private System.Threading.SendOrPostCallback GetActivationLogHttpOperationCompleted;
        private System.Threading.SendOrPostCallback GetActivationLogLicenseInfoOperationCompleted;
        private GetActivationLogSchemaCompletedEventHandler getActivationLogSchemaHandlers;
        private System.Threading.SendOrPostCallback getActivationLogSchemaOperationCompleted;
        private System.Threading.SendOrPostCallback GetAnalyticsInfoOperationCompleted;
        private GetAnalyticsInstallsHttpCompletedEventHandler getAnalyticsInstallsHttpCompletedHandler;
        private System.Threading.SendOrPostCallback GetAnalyticsInstallsHttpOperationCompleted;
        private GetAnalyticsInstallsSchemaCompletedEventHandler getAnalyticsInstallsSchemaHandlers;
        private System.Threading.SendOrPostCallback getAnalyticsInstallsSchemaOperationCompleted;
        private GetAuditTrailSchemaCompletedEventHandler getAuditTrailSchemaHandlers;
        private System.Threading.SendOrPostCallback getAuditTrailSchemaOperationCompleted;
        private GetBannedEmailProvidersCompletedEventHandler getBannedEmailProvidersCompletedHandler;
        private System.Threading.SendOrPostCallback getBannedEmailProvidersCallback;
        /// <summary>
        /// Compressed and uncompressed data set variants, and their Ex forms, each have their own
        /// pair. Completion for one variant never reaches another variant's slot unless the same
        /// delegate is passed for both.
        /// </summary>
        private GetCompressedDataSetCompletedEventHandler getCompressedDataSetHandler;
        private System.Threading.SendOrPostCallback getCompressedDataSetCallback;
        private GetCompressedDataSetExCompletedEventHandler getCompressedDataSetExHandler;
        private System.Threading.SendOrPostCallback getCompressedDataSetExCallback;
        private GetCustomerInfoCompletedEventHandler getCustomerInfoHandler;
        private System.Threading.SendOrPostCallback getCustomerInfoCallback;
        private GetCustomerInfoFromActivationKeyCompletedEventHandler getCustomerInfoFromActivationKeyHandler;
        private System.Threading.SendOrPostCallback getCustomerInfoFromActivationKeyCallback;
        private GetCustomersEmailsCompletedEventHandler getCustomersEmailsHandler;
        private System.Threading.SendOrPostCallback getCustomersEmailsCallback;
        private GetCustomersInfoCompletedEventHandler getCustomersInfoHandler;
        private System.Threading.SendOrPostCallback getCustomersInfoCallback;
        private GetCustomersSchemaCompletedEventHandler getCustomersSchemaHandlers;
        private System.Threading.SendOrPostCallback getCustomersSchemaOperationCompleted;
        private GetDashboardInfoCompletedEventHandler getDashboardInfoHandler;
        private System.Threading.SendOrPostCallback getDashboardInfoCallback;
        private GetDashboardInfoExCompletedEventHandler getDashboardInfoExHandler;
        private System.Threading.SendOrPostCallback getDashboardInfoExCallback;
        private System.Threading.SendOrPostCallback GetDashboardLicenseInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetDashboardLicenseInfoExOperationCompleted;
        private GetDataSetCompletedEventHandler getDataSetHandler;
        private System.Threading.SendOrPostCallback getDataSetCallback;
        private GetDataSetExCompletedEventHandler getDataSetExHandler;
        private System.Threading.SendOrPostCallback getDataSetExCallback;
        private GetDataSetEx2CompletedEventHandler getDataSetEx2Handler;
        private System.Threading.SendOrPostCallback getDataSetEx2Callback;
        private GetDataSetFromFeaturesCompletedEventHandler getDataSetFromFeaturesHandler;
        private System.Threading.SendOrPostCallback getDataSetFromFeaturesCallback;
        private GetDataSetSchemaCompletedEventHandler getDataSetSchemaHandlers;
        private System.Threading.SendOrPostCallback getDataSetSchemaOperationCompleted;
        private GetFloatingLicenseLocationCompletedEventHandler getFloatingLicenseLocationHandler;
        private System.Threading.SendOrPostCallback getFloatingLicenseLocationCallback;
        private GetGenericEmailProvidersCompletedEventHandler getGenericEmailProvidersCompletedHandler;
        private System.Threading.SendOrPostCallback getGenericEmailProvidersCallback;
        private GetIllegalComputersSchemaCompletedEventHandler getIllegalComputersSchemaHandlers;
        private System.Threading.SendOrPostCallback getIllegalComputersSchemaOperationCompleted;
        private GetLatestEligibleVersionCompletedEventHandler getLatestEligibleVersionCompletedHandler;
        private System.Threading.SendOrPostCallback getLatestEligibleVersionCallback;
        private GetLatestVersionCompletedEventHandler getLatestVersionCompletedHandler;
        private System.Threading.SendOrPostCallback getLatestVersionCallback;
        /// <summary>
        /// Three version and license-file callbacks in a row without handler fields of their own.
        /// Each is still an independent SendOrPostCallback.
        /// </summary>
        private System.Threading.SendOrPostCallback GetLatestVersionHttpOperationCompleted;
        private System.Threading.SendOrPostCallback GetLicenseFileOperationCompleted;
        private System.Threading.SendOrPostCallback GetLicenseFileHttpOperationCompleted;
        private GetLicenseHistoryInfoSchemaCompletedEventHandler getLicenseHistoryInfoSchemaHandlers;
        private System.Threading.SendOrPostCallback getLicenseHistoryInfoSchemaOperationCompleted;
        private System.Threading.SendOrPostCallback GetLicenseInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetLicenseInfoSchemaOperationCompleted;
        private GetLicenseKeyInformationCompletedEventHandler getLicenseKeyInformationHandler;
        private System.Threading.SendOrPostCallback getLicenseKeyInformationCallback;
        private GetLicenseKeyInformationExCompletedEventHandler getLicenseKeyInformationExHandler;
        private System.Threading.SendOrPostCallback getLicenseKeyInformationExCallback;
        private System.Threading.SendOrPostCallback GetLicensesHttpOperationCompleted;
        private GetMaintenancePlanRenewalDateCompletedEventHandler getMaintenancePlanRenewalDateHandler;
        private System.Threading.SendOrPostCallback getMaintenancePlanRenewalDateCallback;
        /// <summary>
        /// The delegate type names the ...ByComputerKey operation while the fields are named
        /// getComputerKeyRenewalDate..., so searches by operation name need the type name and
        /// searches by field need the field name.
        /// </summary>
        private GetMaintenancePlanRenewalDateByComputerKeyCompletedEventHandler getComputerKeyRenewalDateHandler;
        private System.Threading.SendOrPostCallback getComputerKeyRenewalDateCallback;
        private GetNonInstalledOrdersCountCompletedEventHandler getNonInstalledOrdersCountHandler;
        private System.Threading.SendOrPostCallback getNonInstalledOrdersCountCallback;
        private GetNonInstalledOrdersCountExCompletedEventHandler getNonInstalledOrdersCountExHandler;
        private System.Threading.SendOrPostCallback getNonInstalledOrdersCountExCallback;
        /// <summary>
        /// This handler's name ends in Completed rather than Handler, but it is the same multicast
        /// delegate kind as the other *CompletedEventHandler fields.
        /// GetNumberOfPortalCALsAsyncCaller near the end of the class forwards to the matching
        /// Async method.
        /// </summary>
        private GetNumberOfPortalCALsCompletedEventHandler getNumberOfPortalCALsCompleted;
        private System.Threading.SendOrPostCallback getNumberOfPortalCALsCallback;
        private GetOrderCompletedEventHandler getOrderHandler;
        private System.Threading.SendOrPostCallback getOrderCallback;
        private GetOrderStatusCompletedEventHandler getOrderStatusCompletedHandler;
        private System.Threading.SendOrPostCallback getOrderStatusCallback;
        private System.Threading.SendOrPostCallback getOrganizationCallback;
        private GetOrganizationsCompletedEventHandler getOrganizationsCompletedHandler;
        private System.Threading.SendOrPostCallback getOrganizationsCallback;
        /// <summary>
        /// The type spells ProductID with capital ID, while the callback on the next line spells it
        /// Id; the two spellings are different identifiers.
        /// </summary>
        private GetProductByVendorProductIDCompletedEventHandler getProductByVendorProductIDHandler;
        private System.Threading.SendOrPostCallback getProductByVendorProductIdCallback;
        private GetProductFeaturesCompletedEventHandler getProductFeaturesCompletedHandler;
        private System.Threading.SendOrPostCallback getProductFeaturesCallback;
        private GetProductInfoCompletedEventHandler getProductInfoHandler;
        private System.Threading.SendOrPostCallback getProductInfoCallback;
        private GetProductPropertiesCompletedEventHandler getProductPropertiesHandler;
        private System.Threading.SendOrPostCallback getProductPropertiesCallback;
        private System.Threading.SendOrPostCallback GetRecentOrdersHttpOperationCompleted;
        private GetRemainingActivationsCompletedEventHandler getRemainingActivationsCompletedHandler;
        private System.Threading.SendOrPostCallback getRemainingActivationsCallback;
        /// <summary>
        /// There are six generations of server-info operations (plain, Ex, Ex2 to Ex5), each with
        /// its own handler and callback. The nested callers at the end of the class forward
        /// one-to-one to each generation's Async method.
        /// </summary>
        private GetServerInfoCompletedEventHandler getServerInfoCompleted;
        private System.Threading.SendOrPostCallback getServerInfoCallback;
        private GetServerInfoExCompletedEventHandler getServerInfoExCompleted;
        private System.Threading.SendOrPostCallback getServerInfoExCallback;
        private GetServerInfoEx2CompletedEventHandler getServerInfoEx2Completed;
        private System.Threading.SendOrPostCallback getServerInfoEx2Callback;
        private GetServerInfoEx3CompletedEventHandler getServerInfoEx3Completed;
        private System.Threading.SendOrPostCallback getServerInfoEx3Callback;
        private GetServerInfoEx4CompletedEventHandler getServerInfoEx4Completed;
        private System.Threading.SendOrPostCallback getServerInfoEx4Callback;
        private GetServerInfoEx5CompletedEventHandler getServerInfoEx5Completed;
        private System.Threading.SendOrPostCallback getServerInfoEx5Callback;
        private GetServerPropertyCompletedEventHandler getServerPropertyCompletedHandler;
        private System.Threading.SendOrPostCallback getServerPropertyCallback;
        private GetServerPropertyExCompletedEventHandler getServerPropertyExCompletedHandler;
        private System.Threading.SendOrPostCallback getServerPropertyExCallback;
        private GetSubscriptionExpiryDateCompletedEventHandler getSubscriptionExpiryDateCompletedHandler;
        private System.Threading.SendOrPostCallback getSubscriptionExpiryDateCallback;
        private GetTableDataForBackupCompletedEventHandler getTableDataForBackupHandler;
        private System.Threading.SendOrPostCallback getTableDataForBackupCallback;
        private GetUserDataCompletedEventHandler getUserDataHandler;
        private System.Threading.SendOrPostCallback getUserDataCallback;
        private GetUserDataFromActivationLogCompletedEventHandler getUserDataFromActivationLogHandler;
        private System.Threading.SendOrPostCallback getUserDataFromActivationLogCallback;
        private GetUserGroupCompletedEventHandler getUserGroupCompletedHandler;
        private System.Threading.SendOrPostCallback getUserGroupCallback;
        /// <summary>
        /// The handler field spells Id and the callback spells ID, the reverse of the ProductID
        /// pair above.
        /// </summary>
        private GetVendorIDCompletedEventHandler getVendorIdCompletedHandler;
        private System.Threading.SendOrPostCallback getVendorIDCallback;
        private IsIllegalComputerCompletedEventHandler isIllegalComputerHandler;
        private System.Threading.SendOrPostCallback isIllegalComputerCallback;
        private IsIllegalComputerExCompletedEventHandler isIllegalComputerExHandler;
        private System.Threading.SendOrPostCallback isIllegalComputerExCallback;
        private IsIllegalComputerEx2CompletedEventHandler isIllegalComputerEx2Handler;
        private System.Threading.SendOrPostCallback isIllegalComputerEx2Callback;
        private IsIllegalComputerEx3CompletedEventHandler isIllegalComputerEx3Handler;
        private System.Threading.SendOrPostCallback isIllegalComputerEx3Callback;
        private IsLicenseKeyActivatedCompletedEventHandler isLicenseKeyActivatedCompletedHandler;
        private System.Threading.SendOrPostCallback isLicenseKeyActivatedCallback;
        private IsLicenseKeyValidCompletedEventHandler isLicenseKeyValidCompletedHandler;
        private System.Threading.SendOrPostCallback isLicenseKeyValidCallback;
        private IsOperationEnabledCompletedEventHandler isOperationEnabledHandler;
        private System.Threading.SendOrPostCallback isOperationEnabledCallback;
        /// <summary>
        /// The handler types are named IssueActivationKey... while the callbacks are named
        /// issueKey... with the same Ex suffix. Match them by suffix: issueActivationKeyEx3Handler
        /// goes with issueKeyEx3Callback, and so on up to Ex5.
        /// </summary>
        private IssueActivationKeyCompletedEventHandler issueActivationKeyHandler;
        private System.Threading.SendOrPostCallback issueKeyCallback;
        private IssueActivationKeyExCompletedEventHandler issueActivationKeyExHandler;
        private System.Threading.SendOrPostCallback issueKeyExCallback;
        private IssueActivationKeyEx2CompletedEventHandler issueActivationKeyEx2Handler;
        private System.Threading.SendOrPostCallback issueKeyEx2Callback;
        private IssueActivationKeyEx3CompletedEventHandler issueActivationKeyEx3Handler;
        private System.Threading.SendOrPostCallback issueKeyEx3Callback;
        private IssueActivationKeyEx4CompletedEventHandler issueActivationKeyEx4Handler;
        private System.Threading.SendOrPostCallback issueKeyEx4Callback;
        private IssueActivationKeyEx5CompletedEventHandler issueActivationKeyEx5Handler;
        private System.Threading.SendOrPostCallback issueKeyEx5Callback;
        private LogInCompletedEventHandler logInHandler;
        private LogToAuditTrailCompletedEventHandler logToAuditTrailHandler;
        private System.Threading.SendOrPostCallback logToAuditTrailCallback;
        private MobileAppLoginCompletedEventHandler mobileAppLoginHandler;
        private MobileAppLogoutCompletedEventHandler mobileAppLogoutHandler;
        private System.Threading.SendOrPostCallback mobileAppLogoutCallback;
        private MobileAppResetSessionsCompletedEventHandler mobileAppResetSessionsHandler;
        private System.Threading.SendOrPostCallback mobileAppResetSessionsCallback;
        private MobileAppVerifySessionCompletedEventHandler mobileAppVerifySessionHandler;
        private MobileAppVerifySessionExCompletedEventHandler mobileAppVerifySessionExHandler;
        /// <summary>
        /// The plain and Http ping forms have separate delegate types as well as separate fields.
        /// </summary>
        private PingCompletedEventHandler pingHandler;
        private System.Threading.SendOrPostCallback pingCallback;
        private PingHttpCompletedEventHandler pingHttpHandler;
        private System.Threading.SendOrPostCallback pingHttpCallback;
        private System.Threading.SendOrPostCallback QlmWebHookHandlerOperationCompleted;
        private System.Threading.SendOrPostCallback reactivateLicenseCallback;
        private System.Threading.SendOrPostCallback reactivateLicenseExCallback;
        private System.Threading.SendOrPostCallback reactivateLicenseEx2Callback;
        /// <summary>
        /// Release-key variants run from plain up to Ex4, each with a handler and a callback. That
        /// makes ten fields in this run.
        /// </summary>
        private ReleaseKeyCompletedEventHandler releaseKeyCompletedHandler;
        private System.Threading.SendOrPostCallback releaseKeyCallback;
        private ReleaseKeyExCompletedEventHandler releaseKeyExCompletedHandler;
        private System.Threading.SendOrPostCallback releaseKeyExCallback;
        private ReleaseKeyEx2CompletedEventHandler releaseKeyEx2CompletedHandler;
        private System.Threading.SendOrPostCallback releaseKeyEx2Callback;
        private ReleaseKeyEx3CompletedEventHandler releaseKeyEx3CompletedHandler;
        private System.Threading.SendOrPostCallback releaseKeyEx3Callback;
        private ReleaseKeyEx4CompletedEventHandler releaseKeyEx4CompletedHandler;
        private System.Threading.SendOrPostCallback releaseKeyEx4Callback;
        /// <summary>
        /// Further upper-case OperationCompleted callbacks follow among the lower-case ones; only
        /// the spelling differs, not the delegate kind.
        /// </summary>
        private System.Threading.SendOrPostCallback ReleaseLicenseHttpOperationCompleted;
        private ReleasePortalCALCompletedEventHandler releasePortalCALHandler;
        private ReleasePortalLicenseKeyCompletedEventHandler releasePortalLicenseKeyHandlers;
        private System.Threading.SendOrPostCallback remoteLogEventCallback;
        /// <summary>
        /// Not the same field as removeInstallCallback2 in the analytics group above, even though
        /// the names differ only by the trailing digit.
        /// </summary>
        private System.Threading.SendOrPostCallback removeInstallCallback;
        private System.Threading.SendOrPostCallback RenewMaintenancePlanOperationCompleted;
        private RenewMaintenancePlanExCompletedEventHandler renewMaintenancePlanExCompletedHandler;
        private System.Threading.SendOrPostCallback renewMaintenancePlanExCallback;
        private System.Threading.SendOrPostCallback RenewSubscriptionOperationCompleted;
        private System.Threading.SendOrPostCallback RenewSubscriptionExOperationCompleted;
        private System.Threading.SendOrPostCallback RenewSubscriptionEx2OperationCompleted;
        private System.Threading.SendOrPostCallback RenewSubscriptionHttpOperationCompleted;
        /// <summary>
        /// Different suffixes name the same kind of callback for related operations. Here the
        /// ...Http form's handler is followed by a callback named requestAuthCodeCallback rather
        /// than ...HttpCallback.
        /// </summary>
        private System.Threading.SendOrPostCallback requestAuthorizationCodeForActivationCallback;
        private RequestAuthorizationCodeForActivationExCompletedEventHandler requestAuthorizationCodeForActivationExCompletedHandler;
        private System.Threading.SendOrPostCallback requestAuthorizationCodeForActivationExCallback;
        private RequestAuthorizationCodeForActivationHttpCompletedEventHandler requestAuthorizationCodeForActivationHttpHandler;
        private System.Threading.SendOrPostCallback requestAuthCodeCallback;
        private ResolveIllegalComputerCompletedEventHandler resolveIllegalComputerHandler;
        private System.Threading.SendOrPostCallback resolveIllegalComputerCallback;
        private RetrieveActivationKeyHttpCompletedEventHandler retrieveActivationKeyHttpCompletedHandler;
        private System.Threading.SendOrPostCallback retrieveActivationKeyHttpCallback;
        private System.Threading.SendOrPostCallback RevokeLicenseHttpOperationCompleted;
        private SendMailCompletedEventHandler sendMailHandler;
        private System.Threading.SendOrPostCallback sendMailCallback;
        private SetFloatingLicenseLocationCompletedEventHandler setFloatingLicenseLocationHandler;
        private System.Threading.SendOrPostCallback setFloatingLicenseLocationCallback;
        private SetMaintenancePlanRenewalDateCompletedEventHandler setMaintenancePlanRenewalDateCompletedHandler;
        private System.Threading.SendOrPostCallback setMaintenancePlanRenewalDateCallback;
        private SetProductPropertiesCompletedEventHandler setProductPropertiesHandler;
        private System.Threading.SendOrPostCallback setProductPropertiesCallback;
        private SetServerPropertiesCompletedEventHandler setServerPropertiesHandler;
        private SetServerPropertyCompletedEventHandler setServerPropertyHandler;
        private SetUserDataCompletedEventHandler setUserDataHandler;
        private System.Threading.SendOrPostCallback setUserDataCallback;
        private SetUserDataInActivationLogCompletedEventHandler setUserDataInActivationLogHandler;
        private System.Threading.SendOrPostCallback setUserDataInActivationLogCallback;
        private SubscribeToMailListCompletedEventHandler subscribeToMailListCompletedHandler;
        private System.Threading.SendOrPostCallback subscribeToMailListCallback;
        private System.Threading.SendOrPostCallback subscribeToMailListHttpCallback;
        private System.Threading.SendOrPostCallback testUrlCallback;
        /// <summary>
        /// The delegate type is spelled UnacrhiveLicensesCompletedEventHandler while the field is
        /// spelled unarchiveLicensesHandler. A text search for one spelling will not find the
        /// other.
        /// </summary>
        private UnacrhiveLicensesCompletedEventHandler unarchiveLicensesHandler;
        private System.Threading.SendOrPostCallback unarchiveLicensesCallback;
        private UnlockUserAccountCompletedEventHandler unlockUserAccountHandler;
        private UpdateCustomerOrganizationCompletedEventHandler updateCustomerOrganizationCompletedHandler;
        private System.Threading.SendOrPostCallback updateCustomerOrganizationCallback;
        private UpdateCustomersOrganizationByDomainCompletedEventHandler updateCustomersOrganizationByDomainCompletedHandler;
        private System.Threading.SendOrPostCallback updateCustomersOrganizationByDomainCallback;
        private UpdateDataSetCompletedEventHandler updateDataSetHandler;
        private System.Threading.SendOrPostCallback updateDataSetCallback;
        private UpdateDataSetExCompletedEventHandler updateDataSetExHandler;
        private System.Threading.SendOrPostCallback updateDataSetExCallback;
        private System.Threading.SendOrPostCallback updateLicenseHttpCallback;
        private System.Threading.SendOrPostCallback UpdateLicenseInfoOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateLicenseInfoExOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateLicenseInfoEx2OperationCompleted;
        private UpdateLicenseSettingsTemplateCompletedEventHandler updateLicenseSettingsTemplateHandler;
        private System.Threading.SendOrPostCallback updateLicenseSettingsTemplateCallback;
        private UpdateLoggingLevelCompletedEventHandler updateLoggingLevelHandler;
        /// <summary>
        /// This callback's name does not contain the word Update, unlike the update* fields around
        /// it; locate its uses by the exact identifier.
        /// </summary>
        private System.Threading.SendOrPostCallback OrderStatusCallback;
        private System.Threading.SendOrPostCallback updateOrganizationCallback;
        private UpdateOrganizationContactsCompletedEventHandler updateOrganizationContactsCompletedHandler;
        private System.Threading.SendOrPostCallback updateOrganizationContactsCallback;
        private System.Threading.SendOrPostCallback updatePrivacyConsentCallback;
        private System.Threading.SendOrPostCallback updatePrivacyConsentHttpCallback;
        private UpdateProductLatestVersionInformationCompletedEventHandler updateProductLatestVersionInformationCompletedHandler;
        private System.Threading.SendOrPostCallback updateProductLatestVersionInformationCallback;
        private UpdateUserCompletedEventHandler updateUserCompletedHandler;
        private System.Threading.SendOrPostCallback updateUserCallback;
        private UpdateUserAccountCompletedEventHandler updateUserAccountHandler;
        private UpdateUserExCompletedEventHandler updateUserExCompletedHandler;
        private System.Threading.SendOrPostCallback updateUserExCallback;
        private UpdateUserEx2CompletedEventHandler updateUserEx2CompletedHandler;
        private System.Threading.SendOrPostCallback updateUserEx2Callback;
        private UpdateUserEx3CompletedEventHandler updateUserEx3CompletedHandler;
        private System.Threading.SendOrPostCallback updateUserEx3Callback;
        private UpdateUserEx4CompletedEventHandler updateUserEx4CompletedHandler;
        private System.Threading.SendOrPostCallback updateUserEx4Callback;
        private System.Threading.SendOrPostCallback updateUserInformationCallback;
        /// <summary>
        /// The upgrade-database handlers end in Completed like getNumberOfPortalCALsCompleted.
        /// UpgradeDatabaseAsyncCaller and UpgradeDatabaseExAsyncCaller at the end of the class
        /// forward to the matching Async methods.
        /// </summary>
        private UpgradeDatabaseCompletedEventHandler upgradeDatabaseCompleted;
        private System.Threading.SendOrPostCallback upgradeDatabaseCallback;
        private UpgradeDatabaseExCompletedEventHandler upgradeDatabaseExCompleted;
        private System.Threading.SendOrPostCallback upgradeDatabaseExCallback;
        private System.Threading.SendOrPostCallback upgradeLicenseCallback;
        private System.Threading.SendOrPostCallback upgradeLicenseExCallback;
        private UpgradeProductPropertiesCompletedEventHandler upgradeProductPropertiesHandler;
        private System.Threading.SendOrPostCallback upgradeProductPropertiesCallback;
        /// <summary>
        /// Several upload handlers in this run have no adjacent callback. Uploads with an Ex or Ex2
        /// form get a handler and callback per form.
        /// </summary>
        private UploadAffiliatesCompletedEventHandler uploadAffiliatesHandler;
        private UploadComputerPropertiesCompletedEventHandler uploadComputerPropertiesHandler;
        private System.Threading.SendOrPostCallback uploadComputerPropertiesCallback;
        private UploadECommerceProvidersCompletedEventHandler uploadECommerceProvidersHandler;
        private UploadEmailTemplatesCompletedEventHandler uploadEmailTemplatesHandler;
        private System.Threading.SendOrPostCallback uploadEmailTemplatesCallback;
        private UploadOrganizationsCompletedEventHandler uploadOrganizationsHandler;
        private UploadProductsCompletedEventHandler uploadProductsCompletedHandler;
        private UploadProductsExCompletedEventHandler uploadProductsExCompletedHandler;
        private System.Threading.SendOrPostCallback uploadProductsExCallback;
        private UploadProductsEx2CompletedEventHandler uploadProductsEx2CompletedHandler;
        private System.Threading.SendOrPostCallback uploadProductsEx2Callback;
        private UploadQueriesCompletedEventHandler uploadQueriesCompletedHandler;
        private UploadServerPropertiesCompletedEventHandler uploadServerPropertiesHandler;
        private UploadServerPropertiesExCompletedEventHandler uploadServerPropertiesExHandler;
        private UploadUserAccountsCompletedEventHandler uploadUserAccountsHandler;
        private UploadVendorsCompletedEventHandler uploadVendorsHandler;
        private UsesAdminEncryptionCompletedEventHandler usesAdminEncryptionHandler;
        private System.Threading.SendOrPostCallback usesAdminEncryptionCallback;
        /// <summary>
        /// Validation operations mostly pair a ...Handlers field with a ...OperationCompleted
        /// callback, a plural/suffix style different from the ...Handler/...Callback pairs earlier.
        /// </summary>
        private ValidateDbConnectionCompletedEventHandler validateDbConnectionHandlers;
        private System.Threading.SendOrPostCallback validateDbConnectionOperationCompleted;
        private ValidateEncryptionCompletedEventHandler validateEncryptionCompleted;
        private System.Threading.SendOrPostCallback validateEncryptionCallback;
        private ValidateExtensionLicenseCompletedEventHandler validateExtensionLicenseHandlers;
        private System.Threading.SendOrPostCallback ValidateLicenseOperationCompleted;
        private System.Threading.SendOrPostCallback ValidateLicenseHttpOperationCompleted;
        private System.Threading.SendOrPostCallback validateLicenseKeyCallback;
        private System.Threading.SendOrPostCallback validateLicenseKeyExCallback;
        private System.Threading.SendOrPostCallback validateLicenseKeyEx2Callback;
        private ValidateProductsXmlCompletedEventHandler validateProductsXmlHandlers;
        private System.Threading.SendOrPostCallback validateProductsXmlOperationCompleted;
        private ValidateQlmDllCompletedEventHandler validateQlmDllHandlers;
        private System.Threading.SendOrPostCallback validateQlmDllOperationCompleted;
        private ValidateQlmProvidersCompletedEventHandler validateQlmProvidersHandlers;
        private System.Threading.SendOrPostCallback validateQlmProvidersOperationCompleted;
        /// <summary>
        /// Declared at the end, away from their handlers on the earlier lines. None of these fields
        /// has an initializer, so declaration order has no effect on behaviour and these two can be
        /// moved without consequence.
        /// </summary>
        private System.Threading.SendOrPostCallback uploadProductsCallback;
        private System.Threading.SendOrPostCallback activateExtensionLicenseCallback;
        
        /// <summary>
        /// Forwards an integer id to StringResources.LookupString and returns whatever it returns.
        /// This wrapper adds no caching, checking or fallback, so an id that
        /// StringResources.LookupString does not handle behaves exactly as it does there.
        /// </summary>
        private static class OperationNameLookup {
            internal static string LookupString(int id) {
                return StringResources.LookupString(id);
            }
        }
        
        /// <summary>
        /// Gives code outside the instance's own methods a way to start an event-based call. Being
        /// nested, it may call the protected InvokeAsync through a QlmService reference. The
        /// framework looks methodName up among the methods of this proxy class at run time, so a
        /// name with no matching method fails only when called. parameters must be in that method's
        /// declared order. The call returns at once, and completion arrives later through callback.
        /// </summary>
        private static class SoapInvokeAsyncHelper {
            /// <summary>
            /// userState is how the framework tracks a pending call, and it is the key CancelAsync
            /// takes. A non-null userState that equals one still pending is rejected with
            /// ArgumentException, so give each concurrent call its own object.
            /// </summary>
            internal static void InvokeAsync(QlmService service, string methodName, object[] parameters, System.Threading.SendOrPostCallback callback, object userState) {
                service.InvokeAsync(methodName, parameters, callback, userState);
            }
        }
        
        /// <summary>
        /// Starts a call in the Begin/End pattern and returns its IAsyncResult, which must later go
        /// to EndInvoke on this same instance. The AsyncCallback is invoked on whichever thread
        /// completes the request; it is not posted to the caller's SynchronizationContext the way
        /// the InvokeAsync route posts its callback.
        /// </summary>
        private static class SoapBeginInvokeHelper {
            internal static System.IAsyncResult BeginInvoke(QlmService service, string methodName, object[] parameters, System.AsyncCallback callback, object asyncState) {
                return service.BeginInvoke(methodName, parameters, callback, asyncState);
            }
        }
        
        /// <summary>
        /// Finishes a call begun with BeginInvoke; it waits if the call has not completed yet. A
        /// failed call, such as a SOAP fault arriving as SoapException, is thrown from here instead
        /// of being returned. The array holds the return value first, followed by out and ref
        /// values in declared order: a method returning string with one out int yields two
        /// elements, the string and then the boxed int.
        /// </summary>
        private static class SoapEndInvokeHelper {
            internal static object[] EndInvoke(QlmService service, System.IAsyncResult asyncResult) {
                return service.EndInvoke(asyncResult);
            }
        }
        
        /// <summary>
        /// Reads Results, which has the same layout as EndInvoke's array. Reading it throws when
        /// the call failed (TargetInvocationException wrapping Error) or was cancelled
        /// (InvalidOperationException), so check ErrorExtractor and then CancelledExtractor before
        /// calling this.
        /// </summary>
        private static class ResultsExtractor {
            internal static object[] GetResults(System.Web.Services.Protocols.InvokeCompletedEventArgs args) {
                return args.Results;
            }
        }
        
        /// <summary>
        /// Null when the call succeeded; otherwise the exception the call ended with. Unlike
        /// Results, reading it never throws, so it is the safe first check in a completion
        /// callback.
        /// </summary>
        private static class ErrorExtractor {
            internal static System.Exception GetError(System.Web.Services.Protocols.InvokeCompletedEventArgs args) {
                return args.Error;
            }
        }
        
        /// <summary>
        /// True when the call was cancelled through CancelAsync with its userState. In that case
        /// Results cannot be read, and the completion still arrives through the callback.
        /// </summary>
        private static class CancelledExtractor {
            internal static bool GetCancelled(System.Web.Services.Protocols.InvokeCompletedEventArgs args) {
                return args.Cancelled;
            }
        }
        
        /// <summary>
        /// Returns the exact object passed as userState when the call was started, or null if null
        /// was passed. Compare it by reference to tell concurrent calls apart.
        /// </summary>
        private static class UserStateExtractor {
            internal static object GetUserState(System.Web.Services.Protocols.InvokeCompletedEventArgs args) {
                return args.UserState;
            }
        }
        
        /// <summary>
        /// Forwards to ActivateExtensionLicenseAsync with the arguments in the same order.
        /// productID, majorVersion and minorVersion are three adjacent ints, so swapping any two
        /// still compiles and sends the wrong values. userState is passed on unchanged.
        /// </summary>
        private static class ActivateExtensionLicenseAsyncCaller {
            internal static void Invoke(QlmService service, string eLicenseKey, string extensionName, int productID, int majorVersion, int minorVersion, string publicKey, object userState) {
                service.ActivateExtensionLicenseAsync(eLicenseKey, extensionName, productID, majorVersion, minorVersion, publicKey, userState);
            }
        }
        
        /// <summary>
        /// Forwards eRequestor, numberOfPortalCALs and userState unchanged to
        /// GetNumberOfPortalCALsAsync.
        /// </summary>
        private static class GetNumberOfPortalCALsAsyncCaller {
            internal static void Invoke(QlmService service, string eRequestor, int numberOfPortalCALs, object userState) {
                service.GetNumberOfPortalCALsAsync(eRequestor, numberOfPortalCALs, userState);
            }
        }
        
        /// <summary>
        /// The first server-info generation takes three values plus userState. The two DateTime
        /// parameters are adjacent and of the same type, so their order is not checked by the
        /// compiler.
        /// </summary>
        private static class GetServerInfoAsyncCaller {
            internal static void Invoke(QlmService service, string dbVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, object userState) {
                service.GetServerInfoAsync(dbVersion, dateLastProductUpdate, dateLastAffiliatesUpdate, userState);
            }
        }
        
        /// <summary>
        /// Eight values plus userState. Five of them are strings and two are DateTimes, so position
        /// alone carries their meaning: dbVersion is second, productVersion is third, and the two
        /// dates are fourth and fifth.
        /// </summary>
        private static class GetServerInfoEx2AsyncCaller {
            internal static void Invoke(QlmService service, string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, object userState) {
                service.GetServerInfoEx2Async(eClientLicenseKey, dbVersion, productVersion, dateLastProductUpdate, dateLastAffiliatesUpdate, serverLicenseKey, portalLicenseKey, webServiceVersion, userState);
            }
        }
        
        /// <summary>
        /// Same as the Ex2 caller, with portalLicenseKeys appended after webServiceVersion for nine
        /// values. It is a separate string from portalLicenseKey two places earlier, and mixing the
        /// two compiles without complaint.
        /// </summary>
        private static class GetServerInfoEx3AsyncCaller {
            internal static void Invoke(QlmService service, string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, string portalLicenseKeys, object userState) {
                service.GetServerInfoEx3Async(eClientLicenseKey, dbVersion, productVersion, dateLastProductUpdate, dateLastAffiliatesUpdate, serverLicenseKey, portalLicenseKey, webServiceVersion, portalLicenseKeys, userState);
            }
        }
        
        /// <summary>
        /// Twelve values plus userState: the nine of the Ex3 form followed by three more DateTimes,
        /// for five DateTime parameters in total at positions four, five, ten, eleven and twelve.
        /// All twelve values are forwarded in the same order.
        /// </summary>
        private static class GetServerInfoEx4AsyncCaller {
            internal static void Invoke(QlmService service, string eClientLicenseKey, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, string serverLicenseKey, string portalLicenseKey, string webServiceVersion, string portalLicenseKeys, System.DateTime dateLastCustomersUpdate, System.DateTime dateLastOrganizationsUpdate, System.DateTime dateLastEmailTemplatesUpdate, object userState) {
                service.GetServerInfoEx4Async(eClientLicenseKey, dbVersion, productVersion, dateLastProductUpdate, dateLastAffiliatesUpdate, serverLicenseKey, portalLicenseKey, webServiceVersion, portalLicenseKeys, dateLastCustomersUpdate, dateLastOrganizationsUpdate, dateLastEmailTemplatesUpdate, userState);
            }
        }
        
        /// <summary>
        /// The argument list shrinks to two strings, eClientLicenseKey then serverInfoXml, plus
        /// userState. Both are strings, so their order is unchecked by the compiler.
        /// </summary>
        private static class GetServerInfoEx5AsyncCaller {
            internal static void Invoke(QlmService service, string eClientLicenseKey, string serverInfoXml, object userState) {
                service.GetServerInfoEx5Async(eClientLicenseKey, serverInfoXml, userState);
            }
        }
        
        /// <summary>
        /// Four values plus userState. It has no eClientLicenseKey; dbVersion comes before
        /// productVersion, and both are strings.
        /// </summary>
        private static class GetServerInfoExAsyncCaller {
            internal static void Invoke(QlmService service, string dbVersion, string productVersion, System.DateTime dateLastProductUpdate, System.DateTime dateLastAffiliatesUpdate, object userState) {
                service.GetServerInfoExAsync(dbVersion, productVersion, dateLastProductUpdate, dateLastAffiliatesUpdate, userState);
            }
        }
        
        /// <summary>
        /// Forwards qlmVersion and userState unchanged to UpgradeDatabaseAsync.
        /// </summary>
        private static class UpgradeDatabaseAsyncCaller {
            internal static void Invoke(QlmService service, string qlmVersion, object userState) {
                service.UpgradeDatabaseAsync(qlmVersion, userState);
            }
        }
        
        /// <summary>
        /// Like the caller above, with repairOptions forwarded as an int between qlmVersion and
        /// userState.
        /// </summary>
        private static class UpgradeDatabaseExAsyncCaller {
            internal static void Invoke(QlmService service, string qlmVersion, int repairOptions, object userState) {
                service.UpgradeDatabaseExAsync(qlmVersion, repairOptions, userState);
            }
        }
    }
}
