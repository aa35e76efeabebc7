namespace DorveTo.QlmAspService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.licensing.example/qlmweb", ConfigurationName="DorveTo.QlmAspService.QlmServiceSoap")]
    public interface QlmServiceSoap {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/MobileAppLogout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        string MobileAppLogout(string eUserName, string deviceId, string sessionToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/MobileAppResetSessions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        string MobileAppResetSessions(string eUserName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/PingHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void PingHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/Ping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        PingResponse Ping(PingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IsIllegalComputer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IsIllegalComputerResponse IsIllegalComputer(IsIllegalComputerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IsIllegalComputerEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IsIllegalComputerExResponse IsIllegalComputerEx(IsIllegalComputerExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IsIllegalComputerEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IsIllegalComputerEx2Response IsIllegalComputerEx2(IsIllegalComputerEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IsIllegalComputerEx3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IsIllegalComputerEx3Response IsIllegalComputerEx3(IsIllegalComputerEx3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UsesAdminEncryption", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UsesAdminEncryptionResponse UsesAdminEncryption(UsesAdminEncryptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetFloatingLicenseLocation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetFloatingLicenseLocationResponse GetFloatingLicenseLocation(GetFloatingLicenseLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/SetFloatingLicenseLocation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetFloatingLicenseLocationResponse SetFloatingLicenseLocation(SetFloatingLicenseLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ArchiveLicenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ArchiveLicensesResponse ArchiveLicenses(ArchiveLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UnacrhiveLicenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UnacrhiveLicensesResponse UnacrhiveLicenses(UnacrhiveLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadComputerProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadComputerPropertiesResponse DownloadComputerProperties(DownloadComputerPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadComputerProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadComputerPropertiesResponse UploadComputerProperties(UploadComputerPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetNonInstalledOrdersCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetNonInstalledOrdersCountResponse GetNonInstalledOrdersCount(GetNonInstalledOrdersCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetNonInstalledOrdersCountEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetNonInstalledOrdersCountExResponse GetNonInstalledOrdersCountEx(GetNonInstalledOrdersCountExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CheckOutForOfflineUsage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CheckOutForOfflineUsageResponse CheckOutForOfflineUsage(CheckOutForOfflineUsageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/LogToAuditTrail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        LogToAuditTrailResponse LogToAuditTrail(LogToAuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AddLicenseSettingsTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AddLicenseSettingsTemplateResponse AddLicenseSettingsTemplate(AddLicenseSettingsTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteLicenseSettingsTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteLicenseSettingsTemplateResponse DeleteLicenseSettingsTemplate(DeleteLicenseSettingsTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateLicenseSettingsTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateLicenseSettingsTemplateResponse UpdateLicenseSettingsTemplate(UpdateLicenseSettingsTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IsOperationEnabled", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IsOperationEnabledResponse IsOperationEnabled(IsOperationEnabledRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateLicenseInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateLicenseInfoResponse UpdateLicenseInfo(UpdateLicenseInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateLicenseInfoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateLicenseInfoExResponse UpdateLicenseInfoEx(UpdateLicenseInfoExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateLicenseInfoEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateLicenseInfoEx2Response UpdateLicenseInfoEx2(UpdateLicenseInfoEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetMaintenancePlanRenewalDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetMaintenancePlanRenewalDateResponse GetMaintenancePlanRenewalDate(GetMaintenancePlanRenewalDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetMaintenancePlanRenewalDateByComputerKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetMaintenancePlanRenewalDateByComputerKeyResponse GetMaintenancePlanRenewalDateByComputerKey(GetMaintenancePlanRenewalDateByComputerKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/SetMaintenancePlanRenewalDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetMaintenancePlanRenewalDateResponse SetMaintenancePlanRenewalDate(SetMaintenancePlanRenewalDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CancelMaintenancePlan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CancelMaintenancePlanResponse CancelMaintenancePlan(CancelMaintenancePlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CancelMaintenancePlanByFilter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CancelMaintenancePlanByFilterResponse CancelMaintenancePlanByFilter(CancelMaintenancePlanByFilterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetSubscriptionExpiryDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetSubscriptionExpiryDateResponse GetSubscriptionExpiryDate(GetSubscriptionExpiryDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadProductsResponse DownloadProducts(DownloadProductsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadAffiliates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadAffiliatesResponse DownloadAffiliates(DownloadAffiliatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetUserGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetUserGroupResponse GetUserGroup(GetUserGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadOrganizations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadOrganizationsResponse DownloadOrganizations(DownloadOrganizationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetOrganizations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetOrganizationsResponse GetOrganizations(GetOrganizationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateCustomersOrganizationByDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateCustomersOrganizationByDomainResponse UpdateCustomersOrganizationByDomain(UpdateCustomersOrganizationByDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateCustomerOrganization", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateCustomerOrganizationResponse UpdateCustomerOrganization(UpdateCustomerOrganizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateOrganizationContacts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateOrganizationContactsResponse UpdateOrganizationContacts(UpdateOrganizationContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadUserAccounts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadUserAccountsResponse DownloadUserAccounts(DownloadUserAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadQueries", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadQueriesResponse DownloadQueries(DownloadQueriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadQueriesEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadQueriesExResponse DownloadQueriesEx(DownloadQueriesExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetVendorID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetVendorIDResponse GetVendorID(GetVendorIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetServerProperty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetServerPropertyResponse GetServerProperty(GetServerPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetServerPropertyEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetServerPropertyExResponse GetServerPropertyEx(GetServerPropertyExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadVendors", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadVendorsResponse DownloadVendors(DownloadVendorsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadECommerceProviders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadECommerceProvidersResponse DownloadECommerceProviders(DownloadECommerceProvidersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateProductLatestVersionInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateProductLatestVersionInformationResponse UpdateProductLatestVersionInformation(UpdateProductLatestVersionInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadProductsEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadProductsEx2Response UploadProductsEx2(UploadProductsEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadProductsEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadProductsExResponse UploadProductsEx(UploadProductsExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadProductsResponse UploadProducts(UploadProductsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadQueries", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadQueriesResponse UploadQueries(UploadQueriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadServerProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadServerPropertiesResponse DownloadServerProperties(DownloadServerPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadServerProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadServerPropertiesResponse UploadServerProperties(UploadServerPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadServerPropertiesEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadServerPropertiesExResponse UploadServerPropertiesEx(UploadServerPropertiesExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/SetServerProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetServerPropertiesResponse SetServerProperties(SetServerPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/SetServerProperty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetServerPropertyResponse SetServerProperty(SetServerPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadUserAccounts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadUserAccountsResponse UploadUserAccounts(UploadUserAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UnlockUserAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UnlockUserAccountResponse UnlockUserAccount(UnlockUserAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CreateUserAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateUserAccountResponse CreateUserAccount(CreateUserAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateUserAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateUserAccountResponse UpdateUserAccount(UpdateUserAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteUserAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteUserAccountResponse DeleteUserAccount(DeleteUserAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadAffiliates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadAffiliatesResponse UploadAffiliates(UploadAffiliatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadOrganizations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadOrganizationsResponse UploadOrganizations(UploadOrganizationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadVendors", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadVendorsResponse UploadVendors(UploadVendorsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadECommerceProviders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadECommerceProvidersResponse UploadECommerceProviders(UploadECommerceProvidersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteLicenseResponse DeleteLicense(DeleteLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteLicenseFromHistoryTable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteLicenseFromHistoryTableResponse DeleteLicenseFromHistoryTable(DeleteLicenseFromHistoryTableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteLicenseFromHistoryTableEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteLicenseFromHistoryTableExResponse DeleteLicenseFromHistoryTableEx(DeleteLicenseFromHistoryTableExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteMultipleActivationsKeyLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteMultipleActivationsKeyLicenseResponse DeleteMultipleActivationsKeyLicense(DeleteMultipleActivationsKeyLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteSingleActivationKeyLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteSingleActivationKeyLicenseResponse DeleteSingleActivationKeyLicense(DeleteSingleActivationKeyLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteMultipleActivationsKeyLicenseEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteMultipleActivationsKeyLicenseExResponse DeleteMultipleActivationsKeyLicenseEx(DeleteMultipleActivationsKeyLicenseExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ResolveIllegalComputer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ResolveIllegalComputerResponse ResolveIllegalComputer(ResolveIllegalComputerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteIllegalComputer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteIllegalComputerResponse DeleteIllegalComputer(DeleteIllegalComputerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/EnableGeneric", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        EnableGenericResponse EnableGeneric(EnableGenericRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetLicenseKeyInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetLicenseKeyInformationResponse GetLicenseKeyInformation(GetLicenseKeyInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetLicenseKeyInformationEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetLicenseKeyInformationExResponse GetLicenseKeyInformationEx(GetLicenseKeyInformationExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetLicenseInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetLicenseInfoResponse GetLicenseInfo(GetLicenseInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetActivationLogLicenseInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetActivationLogLicenseInfoResponse GetActivationLogLicenseInfo(GetActivationLogLicenseInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetAnalyticsInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetAnalyticsInfoResponse GetAnalyticsInfo(GetAnalyticsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetCustomersInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetCustomersInfoResponse GetCustomersInfo(GetCustomersInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetCustomerInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetCustomerInfoResponse GetCustomerInfo(GetCustomerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetCustomerInfoFromActivationKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetCustomerInfoFromActivationKeyResponse GetCustomerInfoFromActivationKey(GetCustomerInfoFromActivationKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetUserData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetUserDataResponse GetUserData(GetUserDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetUserDataFromActivationLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void GetUserDataFromActivationLog(string eFilter, ref string dataSet, out string result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/SetUserData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetUserDataResponse SetUserData(SetUserDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/SetUserDataInActivationLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetUserDataInActivationLogResponse SetUserDataInActivationLog(SetUserDataInActivationLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetProductProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetProductPropertiesResponse GetProductProperties(GetProductPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/SetProductProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetProductPropertiesResponse SetProductProperties(SetProductPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpgradeProductProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpgradeProductPropertiesResponse UpgradeProductProperties(UpgradeProductPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void GetOrder(string eFilter, ref string dataSet, out string result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UploadEmailTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UploadEmailTemplatesResponse UploadEmailTemplates(UploadEmailTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadEmailTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadEmailTemplatesResponse DownloadEmailTemplates(DownloadEmailTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DownloadEmailTemplatesNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DownloadEmailTemplatesNamesResponse DownloadEmailTemplatesNames(DownloadEmailTemplatesNamesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/SendMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SendMailResponse SendMail(SendMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetCompressedDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetCompressedDataSetResponse GetCompressedDataSet(GetCompressedDataSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetCompressedDataSetEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetCompressedDataSetExResponse GetCompressedDataSetEx(GetCompressedDataSetExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetTableDataForBackup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetTableDataForBackupResponse GetTableDataForBackup(GetTableDataForBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetDataSetFromFeatures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDataSetFromFeaturesResponse GetDataSetFromFeatures(GetDataSetFromFeaturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDataSetResponse GetDataSet(GetDataSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetDataSetEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDataSetExResponse GetDataSetEx(GetDataSetExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetDataSetEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDataSetEx2Response GetDataSetEx2(GetDataSetEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetProductByVendorProductID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetProductByVendorProductIDResponse GetProductByVendorProductID(GetProductByVendorProductIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetProductInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetProductInfoResponse GetProductInfo(GetProductInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateDataSetResponse UpdateDataSet(UpdateDataSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateDataSetEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateDataSetExResponse UpdateDataSetEx(UpdateDataSetExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetCustomersEmails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetCustomersEmailsResponse GetCustomersEmails(GetCustomersEmailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetDashboardInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDashboardInfoResponse GetDashboardInfo(GetDashboardInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetDashboardInfoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDashboardInfoExResponse GetDashboardInfoEx(GetDashboardInfoExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetDashboardLicenseInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDashboardLicenseInfoResponse GetDashboardLicenseInfo(GetDashboardLicenseInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetDashboardLicenseInfoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDashboardLicenseInfoExResponse GetDashboardLicenseInfoEx(GetDashboardLicenseInfoExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetLicenseInfoSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetLicenseInfoSchemaResponse GetLicenseInfoSchema(GetLicenseInfoSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetCustomersSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetCustomersSchemaResponse GetCustomersSchema(GetCustomersSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetActivationAttemptsSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetActivationAttemptsSchemaResponse GetActivationAttemptsSchema(GetActivationAttemptsSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetActivationLogSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetActivationLogSchemaResponse GetActivationLogSchema(GetActivationLogSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetAuditTrailSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetAuditTrailSchemaResponse GetAuditTrailSchema(GetAuditTrailSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetLicenseHistoryInfoSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetLicenseHistoryInfoSchemaResponse GetLicenseHistoryInfoSchema(GetLicenseHistoryInfoSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetIllegalComputersSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetIllegalComputersSchemaResponse GetIllegalComputersSchema(GetIllegalComputersSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetAnalyticsInstallsSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetAnalyticsInstallsSchemaResponse GetAnalyticsInstallsSchema(GetAnalyticsInstallsSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetDataSetSchema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetDataSetSchemaResponse GetDataSetSchema(GetDataSetSchemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ValidateDbConnection", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ValidateDbConnectionResponse ValidateDbConnection(ValidateDbConnectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ValidateQlmDll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ValidateQlmDllResponse ValidateQlmDll(ValidateQlmDllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ValidateProductsXml", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ValidateProductsXmlResponse ValidateProductsXml(ValidateProductsXmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ValidateQlmProviders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ValidateQlmProvidersResponse ValidateQlmProviders(ValidateQlmProvidersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ValidateEncryption", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ValidateEncryptionResponse ValidateEncryption(ValidateEncryptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpgradeDatabase", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpgradeDatabaseResponse UpgradeDatabase(UpgradeDatabaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpgradeDatabaseEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpgradeDatabaseExResponse UpgradeDatabaseEx(UpgradeDatabaseExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetServerInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetServerInfoResponse GetServerInfo(GetServerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetServerInfoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetServerInfoExResponse GetServerInfoEx(GetServerInfoExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetServerInfoEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetServerInfoEx2Response GetServerInfoEx2(GetServerInfoEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetServerInfoEx3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetServerInfoEx3Response GetServerInfoEx3(GetServerInfoEx3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetServerInfoEx4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetServerInfoEx4Response GetServerInfoEx4(GetServerInfoEx4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetServerInfoEx5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetServerInfoEx5Response GetServerInfoEx5(GetServerInfoEx5Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetNumberOfPortalCALs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetNumberOfPortalCALsResponse GetNumberOfPortalCALs(GetNumberOfPortalCALsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateExtensionLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateExtensionLicenseResponse ActivateExtensionLicense(ActivateExtensionLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ValidateExtensionLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ValidateExtensionLicenseResponse ValidateExtensionLicense(ValidateExtensionLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivatePortalLicenseKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivatePortalLicenseKeyResponse ActivatePortalLicenseKey(ActivatePortalLicenseKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ReleasePortalLicenseKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReleasePortalLicenseKeyResponse ReleasePortalLicenseKey(ReleasePortalLicenseKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivatePortalCALs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivatePortalCALsResponse ActivatePortalCALs(ActivatePortalCALsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ReleasePortalCAL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReleasePortalCALResponse ReleasePortalCAL(ReleasePortalCALRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateLoggingLevel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateLoggingLevelResponse UpdateLoggingLevel(UpdateLoggingLevelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteEvents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteEventsResponse DeleteEvents(DeleteEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteAuditTrail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteAuditTrailResponse DeleteAuditTrail(DeleteAuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteActivationAttempts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteActivationAttemptsResponse DeleteActivationAttempts(DeleteActivationAttemptsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteActivationAttempt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteActivationAttemptResponse DeleteActivationAttempt(DeleteActivationAttemptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/LogIn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        string LogIn(string userName, string ePassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/MobileAppLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        string MobileAppLogin(string userName, string ePassword, string deviceId, string deviceName, bool forceLogin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/MobileAppVerifySession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        string MobileAppVerifySession(string userName, string ePassword, string deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/MobileAppVerifySessionEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        string MobileAppVerifySessionEx(string userName, string ePassword, string deviceId, string deviceName);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetActivationKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void GetActivationKey();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetActivationKeyWithExpiryDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void GetActivationKeyWithExpiryDate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RequestAuthorizationCodeForActivationHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void RequestAuthorizationCodeForActivationHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyByAuthorizationCodeHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ActivateKeyByAuthorizationCodeHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IssueActivationKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IssueActivationKeyResponse IssueActivationKey(IssueActivationKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IssueActivationKeyEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IssueActivationKeyExResponse IssueActivationKeyEx(IssueActivationKeyExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IssueActivationKeyEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IssueActivationKeyEx2Response IssueActivationKeyEx2(IssueActivationKeyEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IssueActivationKeyEx3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IssueActivationKeyEx3Response IssueActivationKeyEx3(IssueActivationKeyEx3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IssueActivationKeyEx4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IssueActivationKeyEx4Response IssueActivationKeyEx4(IssueActivationKeyEx4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IssueActivationKeyEx5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IssueActivationKeyEx5Response IssueActivationKeyEx5(IssueActivationKeyEx5Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateUserResponse UpdateUser(UpdateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateUserEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateUserExResponse UpdateUserEx(UpdateUserExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateUserEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateUserEx2Response UpdateUserEx2(UpdateUserEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateUserEx3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateUserEx3Response UpdateUserEx3(UpdateUserEx3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateUserEx4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateUserEx4Response UpdateUserEx4(UpdateUserEx4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateUserInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void UpdateUserInformation();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/SubscribeToMailListHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SubscribeToMailListHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DisableMaintenancePlanNotificationHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void DisableMaintenancePlanNotificationHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpgradeLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void UpgradeLicense();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateLicenseHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void UpdateLicenseHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ValidateLicenseKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        string ValidateLicenseKey(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ValidateLicenseKeyEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        string ValidateLicenseKeyEx(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ValidateLicenseKeyEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        string ValidateLicenseKeyEx2(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string aLogUserData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetLicenseFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        string GetLicenseFile(string activationKey, string computerKey, string computerID, int productID, int majorVersion, int minorVersion, bool oaep, bool sign);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ValidateLicenseHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ValidateLicenseHttpResponse ValidateLicenseHttp(ValidateLicenseHttpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ValidateLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ValidateLicense();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetLicenseFileHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void GetLicenseFileHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ActivateKey();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RenewSubscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RenewSubscriptionResponse RenewSubscription(RenewSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RenewSubscriptionEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RenewSubscriptionExResponse RenewSubscriptionEx(RenewSubscriptionExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RenewSubscriptionEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RenewSubscriptionEx2Response RenewSubscriptionEx2(RenewSubscriptionEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RenewSubscriptionHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void RenewSubscriptionHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RenewMaintenancePlan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void RenewMaintenancePlan();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/QlmWebHookHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void QlmWebHookHandler();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/EnableMaintenancePlan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void EnableMaintenancePlan();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ReleaseLicenseHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ReleaseLicenseHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RevokeLicenseHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void RevokeLicenseHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetLatestVersionHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void GetLatestVersionHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetRecentOrdersHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void GetRecentOrdersHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetLicensesHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void GetLicensesHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetActivationLogHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void GetActivationLogHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetAnalyticsInstallsHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void GetAnalyticsInstallsHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RetrieveActivationKeyHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void RetrieveActivationKeyHttp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetActivationLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetActivationLogResponse GetActivationLog(GetActivationLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetActivatedSystems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetActivatedSystemsResponse GetActivatedSystems(GetActivatedSystemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetGenericEmailProviders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetGenericEmailProvidersResponse GetGenericEmailProviders(GetGenericEmailProvidersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetBannedEmailProviders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetBannedEmailProvidersResponse GetBannedEmailProviders(GetBannedEmailProvidersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetActivationKeyFromOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetActivationKeyFromOrderResponse GetActivationKeyFromOrder(GetActivationKeyFromOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetActivationKeyFromUserData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetActivationKeyFromUserDataResponse GetActivationKeyFromUserData(GetActivationKeyFromUserDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetActivationKeyFromLegacyKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetActivationKeyFromLegacyKeyResponse GetActivationKeyFromLegacyKey(GetActivationKeyFromLegacyKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetLatestEligibleVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetLatestEligibleVersionResponse GetLatestEligibleVersion(GetLatestEligibleVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetLatestVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetLatestVersionResponse GetLatestVersion(GetLatestVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetProductFeatures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetProductFeaturesResponse GetProductFeatures(GetProductFeaturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ReleaseKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReleaseKeyResponse ReleaseKey(ReleaseKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ReleaseKeyEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReleaseKeyExResponse ReleaseKeyEx(ReleaseKeyExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ReleaseKeyEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReleaseKeyEx2Response ReleaseKeyEx2(ReleaseKeyEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ReleaseKeyEx3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReleaseKeyEx3Response ReleaseKeyEx3(ReleaseKeyEx3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ReleaseKeyEx4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReleaseKeyEx4Response ReleaseKeyEx4(ReleaseKeyEx4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RenewMaintenancePlanEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RenewMaintenancePlanExResponse RenewMaintenancePlanEx(RenewMaintenancePlanExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/SubscribeToMailList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SubscribeToMailListResponse SubscribeToMailList(SubscribeToMailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsAddInstallHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsAddInstallHttpResponse AnalyticsAddInstallHttp(AnalyticsAddInstallHttpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsUpdateInstallHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsUpdateInstallHttpResponse AnalyticsUpdateInstallHttp(AnalyticsUpdateInstallHttpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsUpdateLastAccessedDateHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsUpdateLastAccessedDateHttpResponse AnalyticsUpdateLastAccessedDateHttp(AnalyticsUpdateLastAccessedDateHttpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsRemoveInstallHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsRemoveInstallHttpResponse AnalyticsRemoveInstallHttp(AnalyticsRemoveInstallHttpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AddInstall", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AddInstallResponse AddInstall(AddInstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsAddInstall", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsAddInstallResponse AnalyticsAddInstall(AnalyticsAddInstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsAddInstallEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsAddInstallExResponse AnalyticsAddInstallEx(AnalyticsAddInstallExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsUpdateInstall", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsUpdateInstallResponse AnalyticsUpdateInstall(AnalyticsUpdateInstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsUpdateInstallEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsUpdateInstallExResponse AnalyticsUpdateInstallEx(AnalyticsUpdateInstallExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RemoveInstall", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RemoveInstallResponse RemoveInstall(RemoveInstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsUpdateLastAccessedDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsUpdateLastAccessedDateResponse AnalyticsUpdateLastAccessedDate(AnalyticsUpdateLastAccessedDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsRemoveInstall", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsRemoveInstallResponse AnalyticsRemoveInstall(AnalyticsRemoveInstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsGetAllInstalls", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsGetAllInstallsResponse AnalyticsGetAllInstalls(AnalyticsGetAllInstallsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsGetInstallsByDay", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsGetInstallsByDayResponse AnalyticsGetInstallsByDay(AnalyticsGetInstallsByDayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsGetUsersPerDay", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsGetUsersPerDayResponse AnalyticsGetUsersPerDay(AnalyticsGetUsersPerDayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsDeleteInstall", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsDeleteInstallResponse AnalyticsDeleteInstall(AnalyticsDeleteInstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AnalyticsDeleteInstalls", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AnalyticsDeleteInstallsResponse AnalyticsDeleteInstalls(AnalyticsDeleteInstallsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RemoteLogEvent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RemoteLogEventResponse RemoteLogEvent(RemoteLogEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/TestUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        string TestUrl();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CreateActivationKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateActivationKeyResponse CreateActivationKey(CreateActivationKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CreateOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateOrderResponse CreateOrder(CreateOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CreateComputerBoundTrialKey", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateComputerBoundTrialKeyResponse CreateComputerBoundTrialKey(CreateComputerBoundTrialKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CreateComputerBoundTrialKeyEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateComputerBoundTrialKeyExResponse CreateComputerBoundTrialKeyEx(CreateComputerBoundTrialKeyExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CreateActivationKeyWithExpiryDateEx4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateActivationKeyWithExpiryDateEx4Response CreateActivationKeyWithExpiryDateEx4(CreateActivationKeyWithExpiryDateEx4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CreateActivationKeyFromArgs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateActivationKeyFromArgsResponse CreateActivationKeyFromArgs(CreateActivationKeyFromArgsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CreateActivationKeyWithExpiryDateEx3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateActivationKeyWithExpiryDateEx3Response CreateActivationKeyWithExpiryDateEx3(CreateActivationKeyWithExpiryDateEx3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CreateActivationKeyWithExpiryDateEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateActivationKeyWithExpiryDateEx2Response CreateActivationKeyWithExpiryDateEx2(CreateActivationKeyWithExpiryDateEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/CreateActivationKeyWithExpiryDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CreateActivationKeyWithExpiryDateResponse CreateActivationKeyWithExpiryDate(CreateActivationKeyWithExpiryDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateOrderStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateOrderStatusResponse UpdateOrderStatus(UpdateOrderStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AddUserEx5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AddUserEx5Response AddUserEx5(AddUserEx5Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AddUserEx4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AddUserEx4Response AddUserEx4(AddUserEx4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AddUserEx3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AddUserEx3Response AddUserEx3(AddUserEx3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AddUserEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AddUserEx2Response AddUserEx2(AddUserEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AddUserEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AddUserExResponse AddUserEx(AddUserExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AddUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AddUserResponse AddUser(AddUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteUserResponse DeleteUser(DeleteUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteUserEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteUserExResponse DeleteUserEx(DeleteUserExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AddOrganization", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AddOrganizationResponse AddOrganization(AddOrganizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdateOrganization", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateOrganizationResponse UpdateOrganization(UpdateOrganizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/DeleteOrganization", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        DeleteOrganizationResponse DeleteOrganization(DeleteOrganizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetOrganization", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetOrganizationResponse GetOrganization(GetOrganizationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdatePrivacyConsent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdatePrivacyConsentResponse UpdatePrivacyConsent(UpdatePrivacyConsentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpdatePrivacyConsentHttp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdatePrivacyConsentHttpResponse UpdatePrivacyConsentHttp(UpdatePrivacyConsentHttpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/UpgradeLicenseEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpgradeLicenseExResponse UpgradeLicenseEx(UpgradeLicenseExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyExResponse ActivateKeyEx(ActivateKeyExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyForUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyForUserResponse ActivateKeyForUser(ActivateKeyForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyForUserEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyForUserExResponse ActivateKeyForUserEx(ActivateKeyForUserExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyForUserEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyForUserEx2Response ActivateKeyForUserEx2(ActivateKeyForUserEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyForUserEx3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyForUserEx3Response ActivateKeyForUserEx3(ActivateKeyForUserEx3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyForUserEx4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyForUserEx4Response ActivateKeyForUserEx4(ActivateKeyForUserEx4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyForUserEx5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyForUserEx5Response ActivateKeyForUserEx5(ActivateKeyForUserEx5Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateLicenseKeyFromArgs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateLicenseKeyFromArgsResponse ActivateLicenseKeyFromArgs(ActivateLicenseKeyFromArgsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ReactivateLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReactivateLicenseResponse ReactivateLicense(ReactivateLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ReactivateLicenseEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReactivateLicenseExResponse ReactivateLicenseEx(ReactivateLicenseExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ReactivateLicenseEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReactivateLicenseEx2Response ReactivateLicenseEx2(ReactivateLicenseEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyByField", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyByFieldResponse ActivateKeyByField(ActivateKeyByFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyByEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyByEmailResponse ActivateKeyByEmail(ActivateKeyByEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RequestAuthorizationCodeForActivation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RequestAuthorizationCodeForActivationResponse RequestAuthorizationCodeForActivation(RequestAuthorizationCodeForActivationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/RequestAuthorizationCodeForActivationEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        RequestAuthorizationCodeForActivationExResponse RequestAuthorizationCodeForActivationEx(RequestAuthorizationCodeForActivationExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyByAuthorizationCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyByAuthorizationCodeResponse ActivateKeyByAuthorizationCode(ActivateKeyByAuthorizationCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyByAuthorizationCodeEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyByAuthorizationCodeExResponse ActivateKeyByAuthorizationCodeEx(ActivateKeyByAuthorizationCodeExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyByAuthorizationCodeEx2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyByAuthorizationCodeEx2Response ActivateKeyByAuthorizationCodeEx2(ActivateKeyByAuthorizationCodeEx2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/ActivateKeyByBasicAuthentication", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ActivateKeyByBasicAuthenticationResponse ActivateKeyByBasicAuthentication(ActivateKeyByBasicAuthenticationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/AuthenticateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AuthenticateUserResponse AuthenticateUser(AuthenticateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IsLicenseKeyValid", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IsLicenseKeyValidResponse IsLicenseKeyValid(IsLicenseKeyValidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/IsLicenseKeyActivated", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        IsLicenseKeyActivatedResponse IsLicenseKeyActivated(IsLicenseKeyActivatedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetRemainingActivations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetRemainingActivationsResponse GetRemainingActivations(GetRemainingActivationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.licensing.example/qlmweb/GetOrderStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetOrderStatusResponse GetOrderStatus(GetOrderStatusRequest request);
    }
}
