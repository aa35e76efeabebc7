namespace DorveTo.QlmWebService
{
    // The contract QlmServiceClient talks through: one operation for each call it makes.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.licensing.example/qlmweb", ConfigurationName="DorveTo.QlmWebService.IQlmService")]
    public interface IQlmService
    {
        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UpdateOrderStatus(string eOrderID, int orderStatus);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UpdateUser(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UpdateUserEx(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void UpdateUserInformation();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UpgradeDatabase(string qlmVersion);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void UpgradeLicense(System.IO.Stream input);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UpgradeLicenseEx(string eActivationKey, int productID, int majorVersion, int minorVersion, string qlmVersion, int[] features, System.DateTime dtExpiry, int expiryDuration, string comment);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UploadAffiliates(string eAffiliatesXml, System.DateTime updatedUtcDate);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UploadECommerceProviders(string eProvidersXml);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UploadEmailTemplates(string eVersion, byte[] emailTemplates);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UploadProducts(string eProductsXml, System.DateTime updatedUtcDate);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UploadProductsEx(string eVersion, string productsXml, System.DateTime updatedUtcDate);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UploadServerProperties(string ePropertiesXml);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UploadUserAccounts(string userAccountsXml);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UploadVendors(string eVendorsXml, System.DateTime updatedUtcDate);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UsesAdminEncryption(string eMethodName);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ValidateDbConnection();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ValidateEncryption(string eCommunicationEncryptionKey, string eAdminEncryptionKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void ValidateLicense();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void ValidateLicenseHttp();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ValidateLicenseKey(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ValidateLicenseKeyEx(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ValidateProductsXml();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ValidateQlmDll();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ValidateQlmProviders();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void ActivateKey();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ActivateKeyEx(string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ActivateKeyForUser(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ActivateKeyForUserEx(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ActivateKeyByField(string eFieldName, string fieldValue, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ActivatePortalCALs(string ePortalLicenseKeys);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ActivatePortalLicenseKey(string ePortalLicenseKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AddInstall(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AddUser(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AddUserEx(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AnalyticsAddInstall(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AnalyticsAddInstallEx(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AnalyticsGetAllInstalls(out string response, string eFilter);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AnalyticsGetUsersPerDay(out string response, string eFilter, string dateField);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AnalyticsGetInstallsByDay(out string response, string eFilter, string dateField);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AnalyticsRemoveInstall(string eInstallID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AnalyticsUpdateInstall(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AnalyticsUpdateInstallEx(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AnalyticsDeleteInstall(string eInstallID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string AnalyticsDeleteInstalls(string eFilter);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void CancelMaintenancePlan(string eActivationKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string CancelMaintenancePlanByFilter(string eFilter);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string CreateActivationKey(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string CreateActivationKeyWithExpiryDate(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string CreateActivationKeyWithExpiryDateEx2(string eEmail, int productID, int majorVersion, int minorVersion, string features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string CreateActivationKeyWithExpiryDateEx3(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string CreateActivationKeyWithExpiryDateEx4(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic, int licenseModel);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string CreateComputerBoundTrialKey(string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string CreateOrder(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string CreateActivationKeyFromArgs(string args);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string DeleteActivationAttempts(string eFilter);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string DeleteEvents(string eFilter);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string DeleteIllegalComputer(string eId);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string DeleteLicense(string fieldName, string eFieldValue, bool historyTable);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string DeleteLicenseFromHistoryTable(string eActivationKey, string computerID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string DeleteMultipleActivationsKeyLicense(string fieldName, string eFieldValue, string computerId, bool historyTable);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string DeleteMultipleActivationsKeyLicenseEx(string fieldName, string eFieldValue, string computerId, string computerKey, bool historyTable);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string DeleteSingleActivationKeyLicense(string fieldName, string eFieldValue, string computerId, bool historyTable);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string DeleteUser(string eCustomerEmail);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void DisableMaintenancePlanNotificationHttp();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void DownloadAffiliates(string eRequest, ref System.DateTime lastAffiliateUpdate, ref string eDataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void DownloadECommerceProviders(string eRequest, ref string eProvidersXml, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void DownloadEmailTemplates(string eVersion, ref byte[] emailTemplates, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void DownloadProducts(string eRequest, ref System.DateTime lastProductUpdate, ref string eDataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void DownloadQueries(string eRequest, ref string eDataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void DownloadServerProperties(string eFilter, ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void DownloadUserAccounts(ref string eDataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void DownloadVendors(string eRequest, ref System.DateTime lastVendorUpdate, ref string eDataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string EnableGeneric(string fieldName, string eFieldValue, bool enable);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void EnableMaintenancePlan(System.IO.Stream input);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetActivationKey(System.IO.Stream input);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetActivationKeyFromOrder(string eOrder);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetActivationKeyFromUserData(string eUserData);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetActivationKeyWithExpiryDate(System.IO.Stream input);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetCompressedDataSet(string eTable, string filter, ref byte[] compressedDataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetCustomerInfo(string eFieldName, string fieldOperator, string fieldValue, ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetCustomersEmails(out string result, string eTable, string filter);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetCustomersInfo(string eFieldName, string fieldOperator, string fieldValue, ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetCustomersSchema(ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetDashboardInfo(string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetDashboardLicenseInfo(string eActivationKey, string computerKey, string computerID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetDataSet(string eTable, string filter, ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetDataSetSchema(string eSql, ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetFloatingLicenseLocation(string eActivationKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetLatestEligibleVersion(string activationKey, string computerKey, int productID, int majorVersion, int minorVersion);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetLatestVersion(int productID, int majorVersion, int minorVersion);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetLatestVersionHttp();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetLicenseInfo(string fieldName, string fieldOperator, string fieldValue, bool historyTable, ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetLicenseInfoSchema(ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetLicenseKeyInformation(string eActivationKey, ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        System.DateTime GetMaintenancePlanRenewalDate(out string response, string eActivationKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        System.DateTime GetMaintenancePlanRenewalDateByComputerKey(out string response, string eComputerKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetNumberOfPortalCALs(string eRequestor, ref int numberOfPortalCALs, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetOrder(string eFilter, ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetOrderStatus(string eActivationKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        int GetProductByVendorProductID(out int major, out int minor, out string result, string vendorProductID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetProductFeatures(string eProductName, int productID, int majorVersion, int minorVersion);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetProductInfo(string eProductName, int productID, int major, int minor);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetRecentOrdersHttp(System.IO.Stream input);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetRemainingActivations(string eActivationKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetServerInfo(ref string dbVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetServerInfoEx(ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetServerInfoEx2(string eClientLicenseKey, ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate, ref string serverLicenseKey, ref string portalLicenseKey, ref string webServiceVersion);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetServerInfoEx3(string eClientLicenseKey, ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate, ref string serverLicenseKey, ref string portalLicenseKey, ref string webServiceVersion, ref string portalLicenseKeys);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        System.DateTime GetSubscriptionExpiryDate(out string response, string eActivationKey, string eComputerKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetUserData(string eFilter, ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void GetUserDataFromActivationLog(string eFilter, ref string dataSet, out string result);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetProductProperties(out string response, string eActivationKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string SetProductProperties(string eActivationKey, string productProperties);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetVendorID(string user);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string GetServerProperty(out string result, string eProperty);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string IsIllegalComputer(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string IsLicenseKeyActivated(string eActivationKey, string computerID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string IsLicenseKeyValid(string eActivationKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string IsOperationEnabled(string eFeature);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string IssueActivationKey(string eEmail, int productId, int majorVersion, int minorVersion, int quantity, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string IssueActivationKeyEx(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string IssueActivationKeyEx2(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string IssueActivationKeyEx3(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string IssueActivationKeyEx4(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, string productProperties);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void LogIn(string username, string password);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string Ping();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string PingHttp();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ReleaseKey(string fieldName, string eFieldValue, string computerID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ReleaseKeyEx(string fieldName, string eFieldValue, string computerID, string computerKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ReleaseKeyEx2(string fieldName, string eFieldValue, string computerID, string computerKey, bool force);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void ReleaseLicenseHttp();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ReleasePortalCAL(string ePortalLicenseKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ReleasePortalLicenseKey(string ePortalLicenseKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void RemoteLogEvent(string eSource, int eventID, QlmEventType type, string category, string details);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string RemoveInstall(string eInstallID);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void RenewMaintenancePlan(System.IO.Stream input);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void QlmWebHookHandler(System.IO.Stream input);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string RenewMaintenancePlanEx(string eActivationKey, System.DateTime renewalDate);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string RenewSubscription(string eActivationKey, System.DateTime expDate);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void RenewSubscriptionHttp(System.IO.Stream input);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string ResolveIllegalComputer(string activationKey, string computerKey);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void RevokeLicenseHttp();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string SetFloatingLicenseLocation(string eActivationKey, string location);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string SetMaintenancePlanRenewalDate(string eActivationKey, System.DateTime maintenanceRenewalDate);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string SetUserData(string eActivationKey, string userData);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string SetUserDataInActivationLog(string eActivationKey, string computerID, string userData);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string SubscribeToMailList(string eCustomerEmail, bool includeInMailList);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void SubscribeToMailListHttp();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        void TestUrl();

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UpdateDataSet(string eTable, byte[] compressedDataSet);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UpdateLicenseInfo(string eActivationKey, string xmlData, string tableName, string filter);

        [System.ServiceModel.OperationContractAttribute()]
        [WCFExtrasPlus.Soap.SoapHeader("QlmSoapHeader")]
        string UpdateLoggingLevel(int loggingLevel);
    }
}
