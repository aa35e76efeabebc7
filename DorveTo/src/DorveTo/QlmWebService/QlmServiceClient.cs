namespace DorveTo.QlmWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class QlmServiceClient : System.ServiceModel.ClientBase<IQlmService>, IQlmService
    {
        /// <summary>
        /// Gets or sets QlmSoapHeader header portion of a SOAP message.
        /// </summary>
        public QlmSoapHeader SoapHeader
        {
            get { return WCFExtrasPlus.Soap.ClientSoapHeaderHelper.GetHeader<QlmSoapHeader>(InnerChannel, "QlmSoapHeader"); }
            set { WCFExtrasPlus.Soap.ClientSoapHeaderHelper.SetHeader(InnerChannel, "QlmSoapHeader", value); }
        }
        public QlmServiceClient()
        {
        }
        public QlmServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public QlmServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public QlmServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public QlmServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }
        public string UpdateOrderStatus(string eOrderID, int orderStatus)
        {
            return base.Channel.UpdateOrderStatus(eOrderID, orderStatus);
        }
        public string UpdateUser(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList)
        {
            return base.Channel.UpdateUser(ePreviousEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList);
        }
        public string UpdateUserEx(string ePreviousEmail, string customerName, string customerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID)
        {
            return base.Channel.UpdateUserEx(ePreviousEmail, customerName, customerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID);
        }
        public void UpdateUserInformation()
        {
            base.Channel.UpdateUserInformation();
        }
        public string UpgradeDatabase(string qlmVersion)
        {
            return base.Channel.UpgradeDatabase(qlmVersion);
        }
        public void UpgradeLicense(System.IO.Stream input)
        {
            base.Channel.UpgradeLicense(input);
        }
        public string UpgradeLicenseEx(string eActivationKey, int productID, int majorVersion, int minorVersion, string qlmVersion, int[] features, System.DateTime dtExpiry, int expiryDuration, string comment)
        {
            return base.Channel.UpgradeLicenseEx(eActivationKey, productID, majorVersion, minorVersion, qlmVersion, features, dtExpiry, expiryDuration, comment);
        }
        public string UploadAffiliates(string eAffiliatesXml, System.DateTime updatedUtcDate)
        {
            return base.Channel.UploadAffiliates(eAffiliatesXml, updatedUtcDate);
        }
        public string UploadECommerceProviders(string eProvidersXml)
        {
            return base.Channel.UploadECommerceProviders(eProvidersXml);
        }
        public string UploadEmailTemplates(string eVersion, byte[] emailTemplates)
        {
            return base.Channel.UploadEmailTemplates(eVersion, emailTemplates);
        }
        public string UploadProducts(string eProductsXml, System.DateTime updatedUtcDate)
        {
            return base.Channel.UploadProducts(eProductsXml, updatedUtcDate);
        }
        public string UploadProductsEx(string eVersion, string productsXml, System.DateTime updatedUtcDate)
        {
            return base.Channel.UploadProductsEx(eVersion, productsXml, updatedUtcDate);
        }
        public string UploadServerProperties(string ePropertiesXml)
        {
            return base.Channel.UploadServerProperties(ePropertiesXml);
        }
        public string UploadUserAccounts(string userAccountsXml)
        {
            return base.Channel.UploadUserAccounts(userAccountsXml);
        }
        public string UploadVendors(string eVendorsXml, System.DateTime updatedUtcDate)
        {
            return base.Channel.UploadVendors(eVendorsXml, updatedUtcDate);
        }
        public string UsesAdminEncryption(string eMethodName)
        {
            return base.Channel.UsesAdminEncryption(eMethodName);
        }
        public string ValidateDbConnection()
        {
            return base.Channel.ValidateDbConnection();
        }
        public string ValidateEncryption(string eCommunicationEncryptionKey, string eAdminEncryptionKey)
        {
            return base.Channel.ValidateEncryption(eCommunicationEncryptionKey, eAdminEncryptionKey);
        }
        public void ValidateLicense()
        {
            base.Channel.ValidateLicense();
        }
        public void ValidateLicenseHttp()
        {
            base.Channel.ValidateLicenseHttp();
        }
        public string ValidateLicenseKey(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email)
        {
            return base.Channel.ValidateLicenseKey(activationKey, computerKey, computerID, computerName, qlmVersion, userData1, affiliateID, email);
        }
        public string ValidateLicenseKeyEx(string activationKey, string computerKey, string computerID, string computerName, string qlmVersion, string userData1, string affiliateID, string email, int productID, int majorVersion, int minorVersion, bool oaep, bool sign)
        {
            return base.Channel.ValidateLicenseKeyEx(activationKey, computerKey, computerID, computerName, qlmVersion, userData1, affiliateID, email, productID, majorVersion, minorVersion, oaep, sign);
        }
        public string ValidateProductsXml()
        {
            return base.Channel.ValidateProductsXml();
        }
        public string ValidateQlmDll()
        {
            return base.Channel.ValidateQlmDll();
        }
        public string ValidateQlmProviders()
        {
            return base.Channel.ValidateQlmProviders();
        }
        public void ActivateKey()
        {
            base.Channel.ActivateKey();
        }
        public string ActivateKeyEx(string eActivationKey, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID)
        {
            return base.Channel.ActivateKeyEx(eActivationKey, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID);
        }
        public string ActivateKeyForUser(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID)
        {
            return base.Channel.ActivateKeyForUser(eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID);
        }
        public string ActivateKeyForUserEx(string eActivationKey, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType)
        {
            return base.Channel.ActivateKeyForUserEx(eActivationKey, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType);
        }
        public string ActivateKeyByField(string eFieldName, string fieldValue, string email, string pcid, string computerName, int productID, int majorVersion, int minorVersion, string qlmVersion, string userData1, string affiliateID, int computerType)
        {
            return base.Channel.ActivateKeyByField(eFieldName, fieldValue, email, pcid, computerName, productID, majorVersion, minorVersion, qlmVersion, userData1, affiliateID, computerType);
        }
        public string ActivatePortalCALs(string ePortalLicenseKeys)
        {
            return base.Channel.ActivatePortalCALs(ePortalLicenseKeys);
        }
        public string ActivatePortalLicenseKey(string ePortalLicenseKey)
        {
            return base.Channel.ActivatePortalLicenseKey(ePortalLicenseKey);
        }
        public string AddInstall(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion)
        {
            return base.Channel.AddInstall(eSoftwareVersion, osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion);
        }
        public string AddUser(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList)
        {
            return base.Channel.AddUser(customerName, eCustomerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList);
        }
        public string AddUserEx(string customerName, string eCustomerEmail, string customerPhone, string customerFax, string customerMobile, string customerCompany, string customerAddress1, string customerAddress2, string customerCity, string customerState, string customerZip, string customerCountry, string customerIP, string customerNotes, bool includeInMailList, string affiliateID, bool updateIfExists)
        {
            return base.Channel.AddUserEx(customerName, eCustomerEmail, customerPhone, customerFax, customerMobile, customerCompany, customerAddress1, customerAddress2, customerCity, customerState, customerZip, customerCountry, customerIP, customerNotes, includeInMailList, affiliateID, updateIfExists);
        }
        public string AnalyticsAddInstall(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion)
        {
            return base.Channel.AnalyticsAddInstall(eSoftwareVersion, osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion);
        }
        public string AnalyticsAddInstallEx(string eSoftwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3)
        {
            return base.Channel.AnalyticsAddInstallEx(eSoftwareVersion, osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion, customData1, customData2, customData3);
        }
        public string AnalyticsGetAllInstalls(out string response, string eFilter)
        {
            return base.Channel.AnalyticsGetAllInstalls(out response, eFilter);
        }
        public string AnalyticsGetUsersPerDay(out string response, string eFilter, string dateField)
        {
            return base.Channel.AnalyticsGetUsersPerDay(out response, eFilter, dateField);
        }
        public string AnalyticsGetInstallsByDay(out string response, string eFilter, string dateField)
        {
            return base.Channel.AnalyticsGetInstallsByDay(out response, eFilter, dateField);
        }
        public string AnalyticsRemoveInstall(string eInstallID)
        {
            return base.Channel.AnalyticsRemoveInstall(eInstallID);
        }
        public string AnalyticsUpdateInstall(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion)
        {
            return base.Channel.AnalyticsUpdateInstall(eInstallID, softwareVersion, osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion);
        }
        public string AnalyticsUpdateInstallEx(string eInstallID, string softwareVersion, string osVersion, string computerName, string computerID, string activationKey, string computerKey, bool trial, string productName, int majorVersion, int minorVersion, string customData1, string customData2, string customData3)
        {
            return base.Channel.AnalyticsUpdateInstallEx(eInstallID, softwareVersion, osVersion, computerName, computerID, activationKey, computerKey, trial, productName, majorVersion, minorVersion, customData1, customData2, customData3);
        }
        public string AnalyticsDeleteInstall(string eInstallID)
        {
            return base.Channel.AnalyticsDeleteInstall(eInstallID);
        }
        public string AnalyticsDeleteInstalls(string eFilter)
        {
            return base.Channel.AnalyticsDeleteInstalls(eFilter);
        }
        public void CancelMaintenancePlan(string eActivationKey)
        {
            base.Channel.CancelMaintenancePlan(eActivationKey);
        }
        public string CancelMaintenancePlanByFilter(string eFilter)
        {
            return base.Channel.CancelMaintenancePlanByFilter(eFilter);
        }
        public string CreateActivationKey(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID)
        {
            return base.Channel.CreateActivationKey(eEmail, productID, majorVersion, minorVersion, features, quantity, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID);
        }
        public string CreateActivationKeyWithExpiryDate(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration)
        {
            return base.Channel.CreateActivationKeyWithExpiryDate(eEmail, productID, majorVersion, minorVersion, features, quantity, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID, expiryDate, expiryDuration);
        }
        public string CreateActivationKeyWithExpiryDateEx2(string eEmail, int productID, int majorVersion, int minorVersion, string features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration)
        {
            return base.Channel.CreateActivationKeyWithExpiryDateEx2(eEmail, productID, majorVersion, minorVersion, features, quantity, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID, expiryDate, expiryDuration);
        }
        public string CreateActivationKeyWithExpiryDateEx3(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic)
        {
            return base.Channel.CreateActivationKeyWithExpiryDateEx3(eEmail, productID, majorVersion, minorVersion, features, numKeysToCreate, quantity, numFloatingSeats, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID, expiryDate, expiryDuration, maintenance, generic);
        }
        public string CreateActivationKeyWithExpiryDateEx4(string eEmail, int productID, int majorVersion, int minorVersion, string features, int numKeysToCreate, int quantity, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, bool maintenance, bool generic, int licenseModel)
        {
            return base.Channel.CreateActivationKeyWithExpiryDateEx4(eEmail, productID, majorVersion, minorVersion, features, numKeysToCreate, quantity, numFloatingSeats, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID, expiryDate, expiryDuration, maintenance, generic, licenseModel);
        }
        public string CreateComputerBoundTrialKey(string eComputerid, string computerName, int productID, int majorVersion, int minorVersion, string email, string features, string affiliateID, string userData1)
        {
            return base.Channel.CreateComputerBoundTrialKey(eComputerid, computerName, productID, majorVersion, minorVersion, email, features, affiliateID, userData1);
        }
        public string CreateOrder(string eEmail, int productID, int majorVersion, int minorVersion, int[] features, int quantity, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus)
        {
            return base.Channel.CreateOrder(eEmail, productID, majorVersion, minorVersion, features, quantity, useMultipleActivationsKey, qlmVersion, vendor, userData1, affiliateID, expiryDate, expiryDuration, orderID, orderStatus);
        }
        public string CreateActivationKeyFromArgs(string args)
        {
            return base.Channel.CreateActivationKeyFromArgs(args);
        }
        public string DeleteActivationAttempts(string eFilter)
        {
            return base.Channel.DeleteActivationAttempts(eFilter);
        }
        public string DeleteEvents(string eFilter)
        {
            return base.Channel.DeleteEvents(eFilter);
        }
        public string DeleteIllegalComputer(string eId)
        {
            return base.Channel.DeleteIllegalComputer(eId);
        }
        public string DeleteLicense(string fieldName, string eFieldValue, bool historyTable)
        {
            return base.Channel.DeleteLicense(fieldName, eFieldValue, historyTable);
        }
        public string DeleteLicenseFromHistoryTable(string eActivationKey, string computerID)
        {
            return base.Channel.DeleteLicenseFromHistoryTable(eActivationKey, computerID);
        }
        public string DeleteMultipleActivationsKeyLicense(string fieldName, string eFieldValue, string computerId, bool historyTable)
        {
            return base.Channel.DeleteMultipleActivationsKeyLicense(fieldName, eFieldValue, computerId, historyTable);
        }
        public string DeleteMultipleActivationsKeyLicenseEx(string fieldName, string eFieldValue, string computerId, string computerKey, bool historyTable)
        {
            return base.Channel.DeleteMultipleActivationsKeyLicenseEx(fieldName, eFieldValue, computerId, computerKey, historyTable);
        }
        public string DeleteSingleActivationKeyLicense(string fieldName, string eFieldValue, string computerId, bool historyTable)
        {
            return base.Channel.DeleteSingleActivationKeyLicense(fieldName, eFieldValue, computerId, historyTable);
        }
        public string DeleteUser(string eCustomerEmail)
        {
            return base.Channel.DeleteUser(eCustomerEmail);
        }
        public void DisableMaintenancePlanNotificationHttp()
        {
            base.Channel.DisableMaintenancePlanNotificationHttp();
        }
        public void DownloadAffiliates(string eRequest, ref System.DateTime lastAffiliateUpdate, ref string eDataSet, out string result)
        {
            base.Channel.DownloadAffiliates(eRequest, ref lastAffiliateUpdate, ref eDataSet, out result);
        }
        public void DownloadECommerceProviders(string eRequest, ref string eProvidersXml, out string result)
        {
            base.Channel.DownloadECommerceProviders(eRequest, ref eProvidersXml, out result);
        }
        public void DownloadEmailTemplates(string eVersion, ref byte[] emailTemplates, out string result)
        {
            base.Channel.DownloadEmailTemplates(eVersion, ref emailTemplates, out result);
        }
        public void DownloadProducts(string eRequest, ref System.DateTime lastProductUpdate, ref string eDataSet, out string result)
        {
            base.Channel.DownloadProducts(eRequest, ref lastProductUpdate, ref eDataSet, out result);
        }
        public void DownloadQueries(string eRequest, ref string eDataSet, out string result)
        {
            base.Channel.DownloadQueries(eRequest, ref eDataSet, out result);
        }
        public void DownloadServerProperties(string eFilter, ref string dataSet, out string result)
        {
            base.Channel.DownloadServerProperties(eFilter, ref dataSet, out result);
        }
        public void DownloadUserAccounts(ref string eDataSet, out string result)
        {
            base.Channel.DownloadUserAccounts(ref eDataSet, out result);
        }
        public void DownloadVendors(string eRequest, ref System.DateTime lastVendorUpdate, ref string eDataSet, out string result)
        {
            base.Channel.DownloadVendors(eRequest, ref lastVendorUpdate, ref eDataSet, out result);
        }
        public string EnableGeneric(string fieldName, string eFieldValue, bool enable)
        {
            return base.Channel.EnableGeneric(fieldName, eFieldValue, enable);
        }
        public void EnableMaintenancePlan(System.IO.Stream input)
        {
            base.Channel.EnableMaintenancePlan(input);
        }
        public void GetActivationKey(System.IO.Stream input)
        {
            base.Channel.GetActivationKey(input);
        }
        public string GetActivationKeyFromOrder(string eOrder)
        {
            return base.Channel.GetActivationKeyFromOrder(eOrder);
        }
        public string GetActivationKeyFromUserData(string eUserData)
        {
            return base.Channel.GetActivationKeyFromUserData(eUserData);
        }
        public void GetActivationKeyWithExpiryDate(System.IO.Stream input)
        {
            base.Channel.GetActivationKeyWithExpiryDate(input);
        }
        public void GetCompressedDataSet(string eTable, string filter, ref byte[] compressedDataSet, out string result)
        {
            base.Channel.GetCompressedDataSet(eTable, filter, ref compressedDataSet, out result);
        }
        public void GetCustomerInfo(string eFieldName, string fieldOperator, string fieldValue, ref string dataSet, out string result)
        {
            base.Channel.GetCustomerInfo(eFieldName, fieldOperator, fieldValue, ref dataSet, out result);
        }
        public string GetCustomersEmails(out string result, string eTable, string filter)
        {
            return base.Channel.GetCustomersEmails(out result, eTable, filter);
        }
        public void GetCustomersInfo(string eFieldName, string fieldOperator, string fieldValue, ref string dataSet, out string result)
        {
            base.Channel.GetCustomersInfo(eFieldName, fieldOperator, fieldValue, ref dataSet, out result);
        }
        public void GetCustomersSchema(ref string dataSet, out string result)
        {
            base.Channel.GetCustomersSchema(ref dataSet, out result);
        }
        public string GetDashboardInfo(string eCustomSearch, int recentOrdersPeriod, int upcomingRenewalsPeriod)
        {
            return base.Channel.GetDashboardInfo(eCustomSearch, recentOrdersPeriod, upcomingRenewalsPeriod);
        }
        public string GetDashboardLicenseInfo(string eActivationKey, string computerKey, string computerID)
        {
            return base.Channel.GetDashboardLicenseInfo(eActivationKey, computerKey, computerID);
        }
        public void GetDataSet(string eTable, string filter, ref string dataSet, out string result)
        {
            base.Channel.GetDataSet(eTable, filter, ref dataSet, out result);
        }
        public void GetDataSetSchema(string eSql, ref string dataSet, out string result)
        {
            base.Channel.GetDataSetSchema(eSql, ref dataSet, out result);
        }
        public string GetFloatingLicenseLocation(string eActivationKey)
        {
            return base.Channel.GetFloatingLicenseLocation(eActivationKey);
        }
        public string GetLatestEligibleVersion(string activationKey, string computerKey, int productID, int majorVersion, int minorVersion)
        {
            return base.Channel.GetLatestEligibleVersion(activationKey, computerKey, productID, majorVersion, minorVersion);
        }
        public string GetLatestVersion(int productID, int majorVersion, int minorVersion)
        {
            return base.Channel.GetLatestVersion(productID, majorVersion, minorVersion);
        }
        public void GetLatestVersionHttp()
        {
            base.Channel.GetLatestVersionHttp();
        }
        public void GetLicenseInfo(string fieldName, string fieldOperator, string fieldValue, bool historyTable, ref string dataSet, out string result)
        {
            base.Channel.GetLicenseInfo(fieldName, fieldOperator, fieldValue, historyTable, ref dataSet, out result);
        }
        public void GetLicenseInfoSchema(ref string dataSet, out string result)
        {
            base.Channel.GetLicenseInfoSchema(ref dataSet, out result);
        }
        public void GetLicenseKeyInformation(string eActivationKey, ref string dataSet, out string result)
        {
            base.Channel.GetLicenseKeyInformation(eActivationKey, ref dataSet, out result);
        }
        public System.DateTime GetMaintenancePlanRenewalDate(out string response, string eActivationKey)
        {
            return base.Channel.GetMaintenancePlanRenewalDate(out response, eActivationKey);
        }
        public System.DateTime GetMaintenancePlanRenewalDateByComputerKey(out string response, string eComputerKey)
        {
            return base.Channel.GetMaintenancePlanRenewalDateByComputerKey(out response, eComputerKey);
        }
        public void GetNumberOfPortalCALs(string eRequestor, ref int numberOfPortalCALs, out string result)
        {
            base.Channel.GetNumberOfPortalCALs(eRequestor, ref numberOfPortalCALs, out result);
        }
        public void GetOrder(string eFilter, ref string dataSet, out string result)
        {
            base.Channel.GetOrder(eFilter, ref dataSet, out result);
        }
        public string GetOrderStatus(string eActivationKey)
        {
            return base.Channel.GetOrderStatus(eActivationKey);
        }
        public int GetProductByVendorProductID(out int major, out int minor, out string result, string vendorProductID)
        {
            return base.Channel.GetProductByVendorProductID(out major, out minor, out result, vendorProductID);
        }
        public string GetProductFeatures(string eProductName, int productID, int majorVersion, int minorVersion)
        {
            return base.Channel.GetProductFeatures(eProductName, productID, majorVersion, minorVersion);
        }
        public string GetProductInfo(string eProductName, int productID, int major, int minor)
        {
            return base.Channel.GetProductInfo(eProductName, productID, major, minor);
        }
        public void GetRecentOrdersHttp(System.IO.Stream input)
        {
            base.Channel.GetRecentOrdersHttp(input);
        }
        public string GetRemainingActivations(string eActivationKey)
        {
            return base.Channel.GetRemainingActivations(eActivationKey);
        }
        public void GetServerInfo(ref string dbVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate)
        {
            base.Channel.GetServerInfo(ref dbVersion, ref dateLastProductUpdate, ref dateLastAffiliatesUpdate);
        }
        public void GetServerInfoEx(ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate)
        {
            base.Channel.GetServerInfoEx(ref dbVersion, ref productVersion, ref dateLastProductUpdate, ref dateLastAffiliatesUpdate);
        }
        public void GetServerInfoEx2(string eClientLicenseKey, ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate, ref string serverLicenseKey, ref string portalLicenseKey, ref string webServiceVersion)
        {
            base.Channel.GetServerInfoEx2(eClientLicenseKey, ref dbVersion, ref productVersion, ref dateLastProductUpdate, ref dateLastAffiliatesUpdate, ref serverLicenseKey, ref portalLicenseKey, ref webServiceVersion);
        }
        public void GetServerInfoEx3(string eClientLicenseKey, ref string dbVersion, ref string productVersion, ref System.DateTime dateLastProductUpdate, ref System.DateTime dateLastAffiliatesUpdate, ref string serverLicenseKey, ref string portalLicenseKey, ref string webServiceVersion, ref string portalLicenseKeys)
        {
            base.Channel.GetServerInfoEx3(eClientLicenseKey, ref dbVersion, ref productVersion, ref dateLastProductUpdate, ref dateLastAffiliatesUpdate, ref serverLicenseKey, ref portalLicenseKey, ref webServiceVersion, ref portalLicenseKeys);
        }
        public System.DateTime GetSubscriptionExpiryDate(out string response, string eActivationKey, string eComputerKey)
        {
            return base.Channel.GetSubscriptionExpiryDate(out response, eActivationKey, eComputerKey);
        }
        public void GetUserData(string eFilter, ref string dataSet, out string result)
        {
            base.Channel.GetUserData(eFilter, ref dataSet, out result);
        }
        public void GetUserDataFromActivationLog(string eFilter, ref string dataSet, out string result)
        {
            base.Channel.GetUserDataFromActivationLog(eFilter, ref dataSet, out result);
        }
        public string GetProductProperties(out string response, string eActivationKey)
        {
            return base.Channel.GetProductProperties(out response, eActivationKey);
        }
        public string SetProductProperties(string eActivationKey, string productProperties)
        {
            return base.Channel.SetProductProperties(eActivationKey, productProperties);
        }
        public string GetVendorID(string user)
        {
            return base.Channel.GetVendorID(user);
        }
        public string GetServerProperty(out string result, string eProperty)
        {
            return base.Channel.GetServerProperty(out result, eProperty);
        }
        public string IsIllegalComputer(string eActivationKey, string computerKey, string computerID, string computerName, string qlmVersion)
        {
            return base.Channel.IsIllegalComputer(eActivationKey, computerKey, computerID, computerName, qlmVersion);
        }
        public string IsLicenseKeyActivated(string eActivationKey, string computerID)
        {
            return base.Channel.IsLicenseKeyActivated(eActivationKey, computerID);
        }
        public string IsLicenseKeyValid(string eActivationKey)
        {
            return base.Channel.IsLicenseKeyValid(eActivationKey);
        }
        public string IsOperationEnabled(string eFeature)
        {
            return base.Channel.IsOperationEnabled(eFeature);
        }
        public string IssueActivationKey(string eEmail, int productId, int majorVersion, int minorVersion, int quantity, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration)
        {
            return base.Channel.IssueActivationKey(eEmail, productId, majorVersion, minorVersion, quantity, maintenance, generic, multipleActivationsKey, qlmVersion, features, userData1, affiliateID, expiryDate, expiryDuration);
        }
        public string IssueActivationKeyEx(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus)
        {
            return base.Channel.IssueActivationKeyEx(eEmail, productId, majorVersion, minorVersion, numKeysToIssue, numSeats, numFloatingSeats, maintenance, generic, multipleActivationsKey, qlmVersion, features, userData1, affiliateID, expiryDate, expiryDuration, orderID, orderStatus);
        }
        public string IssueActivationKeyEx2(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment)
        {
            return base.Channel.IssueActivationKeyEx2(eEmail, productId, majorVersion, minorVersion, numKeysToIssue, numSeats, numFloatingSeats, maintenance, generic, multipleActivationsKey, qlmVersion, features, userData1, affiliateID, expiryDate, expiryDuration, orderID, orderStatus, comment);
        }
        public string IssueActivationKeyEx3(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel)
        {
            return base.Channel.IssueActivationKeyEx3(eEmail, productId, majorVersion, minorVersion, numKeysToIssue, numSeats, numFloatingSeats, maintenance, generic, multipleActivationsKey, qlmVersion, features, userData1, affiliateID, expiryDate, expiryDuration, orderID, orderStatus, comment, licenseModel);
        }
        public string IssueActivationKeyEx4(string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, System.DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel, string productProperties)
        {
            return base.Channel.IssueActivationKeyEx4(eEmail, productId, majorVersion, minorVersion, numKeysToIssue, numSeats, numFloatingSeats, maintenance, generic, multipleActivationsKey, qlmVersion, features, userData1, affiliateID, expiryDate, expiryDuration, orderID, orderStatus, comment, licenseModel, productProperties);
        }
        public void LogIn(string username, string password)
        {
            base.Channel.LogIn(username, password);
        }
        public string Ping()
        {
            return base.Channel.Ping();
        }
        public string PingHttp()
        {
            return base.Channel.PingHttp();
        }
        public string ReleaseKey(string fieldName, string eFieldValue, string computerID)
        {
            return base.Channel.ReleaseKey(fieldName, eFieldValue, computerID);
        }
        public string ReleaseKeyEx(string fieldName, string eFieldValue, string computerID, string computerKey)
        {
            return base.Channel.ReleaseKeyEx(fieldName, eFieldValue, computerID, computerKey);
        }
        public string ReleaseKeyEx2(string fieldName, string eFieldValue, string computerID, string computerKey, bool force)
        {
            return base.Channel.ReleaseKeyEx2(fieldName, eFieldValue, computerID, computerKey, force);
        }
        public void ReleaseLicenseHttp()
        {
            base.Channel.ReleaseLicenseHttp();
        }
        public string ReleasePortalCAL(string ePortalLicenseKey)
        {
            return base.Channel.ReleasePortalCAL(ePortalLicenseKey);
        }
        public string ReleasePortalLicenseKey(string ePortalLicenseKey)
        {
            return base.Channel.ReleasePortalLicenseKey(ePortalLicenseKey);
        }
        public void RemoteLogEvent(string eSource, int eventID, QlmEventType type, string category, string details)
        {
            base.Channel.RemoteLogEvent(eSource, eventID, type, category, details);
        }
        public string RemoveInstall(string eInstallID)
        {
            return base.Channel.RemoveInstall(eInstallID);
        }
        public void RenewMaintenancePlan(System.IO.Stream input)
        {
            base.Channel.RenewMaintenancePlan(input);
        }
        public void QlmWebHookHandler(System.IO.Stream input)
        {
            base.Channel.QlmWebHookHandler(input);
        }
        public string RenewMaintenancePlanEx(string eActivationKey, System.DateTime renewalDate)
        {
            return base.Channel.RenewMaintenancePlanEx(eActivationKey, renewalDate);
        }
        public string RenewSubscription(string eActivationKey, System.DateTime expDate)
        {
            return base.Channel.RenewSubscription(eActivationKey, expDate);
        }
        public void RenewSubscriptionHttp(System.IO.Stream input)
        {
            base.Channel.RenewSubscriptionHttp(input);
        }
        public string ResolveIllegalComputer(string activationKey, string computerKey)
        {
            return base.Channel.ResolveIllegalComputer(activationKey, computerKey);
        }
        public void RevokeLicenseHttp()
        {
            base.Channel.RevokeLicenseHttp();
        }
        public string SetFloatingLicenseLocation(string eActivationKey, string location)
        {
            return base.Channel.SetFloatingLicenseLocation(eActivationKey, location);
        }
        public string SetMaintenancePlanRenewalDate(string eActivationKey, System.DateTime maintenanceRenewalDate)
        {
            return base.Channel.SetMaintenancePlanRenewalDate(eActivationKey, maintenanceRenewalDate);
        }
        public string SetUserData(string eActivationKey, string userData)
        {
            return base.Channel.SetUserData(eActivationKey, userData);
        }
        public string SetUserDataInActivationLog(string eActivationKey, string computerID, string userData)
        {
            return base.Channel.SetUserDataInActivationLog(eActivationKey, computerID, userData);
        }
        public string SubscribeToMailList(string eCustomerEmail, bool includeInMailList)
        {
            return base.Channel.SubscribeToMailList(eCustomerEmail, includeInMailList);
        }
        public void SubscribeToMailListHttp()
        {
            base.Channel.SubscribeToMailListHttp();
        }
        public void TestUrl()
        {
            base.Channel.TestUrl();
        }
        public string UpdateDataSet(string eTable, byte[] compressedDataSet)
        {
            return base.Channel.UpdateDataSet(eTable, compressedDataSet);
        }
        public string UpdateLicenseInfo(string eActivationKey, string xmlData, string tableName, string filter)
        {
            return base.Channel.UpdateLicenseInfo(eActivationKey, xmlData, tableName, filter);
        }
        public string UpdateLoggingLevel(int loggingLevel)
        {
            return base.Channel.UpdateLoggingLevel(loggingLevel);
        }
    }
}
