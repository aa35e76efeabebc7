/*
 * Wraps license-server operations as extension methods on QlmLicense: products, affiliates,
 * organizations, vendors, saved queries, server and product properties, and version checks. Every
 * public call reaches the server through QlmCallMethod with named parameters and returns the
 * server's raw reply. Some calls first use the private helpers at the end to pull values out of
 * that reply into out or ref parameters. DownloadDataSet and DownloadDataSetSince share the
 * data-set path; the second one appends a date parameter and takes a date back. ReadValue and
 * ReadVersion read single elements. Callers get the whole reply back as well as any value read
 * from it.
 */
using System;
using System.Xml.Linq;

namespace DorveTo
{
    public static partial class QlmLicenseWebServiceExtensions
    {
        #region products, affiliates, user groups and computer properties

        /// <summary>
        /// The server's reply as it comes; any reply means it is there.
        /// </summary>
        public static string TestUrl(this QlmLicense instance, string webServiceUrl)
        {
            return instance.QlmCallMethod(webServiceUrl, "TestUrl");
        }

        /// <summary>
        /// The reply is passed back unparsed, so the caller reads from it whether the operation is
        /// enabled.
        /// </summary>
        public static string IsOperationEnabled(this QlmLicense instance, string webServiceUrl, string eFeature)
        {
            return instance.QlmCallMethod(webServiceUrl, "IsOperationEnabled", ("eFeature", eFeature));
        }

        public static string DownloadProducts(this QlmLicense instance, string webServiceUrl, string eRequest, ref DateTime lastProductUpdate, out string eDataSet)
        {
            // The parameters go as eRequest, then lastProductUpdate. Feeding the returned date
            // into the next call asks only for what changed after it.
            return instance.DownloadDataSetSince(webServiceUrl, "DownloadProducts", "lastProductUpdate", ref lastProductUpdate, out eDataSet, ("eRequest", eRequest));
        }

        /// <summary>
        /// The server's UploadProductsEx2, which takes the overwrite flag.
        /// </summary>
        public static string UploadProducts(this QlmLicense instance, string webServiceUrl, string eVersion, string productsXml, DateTime updatedUtcDate, bool overwrite)
        {
            // updatedUtcDate is passed on as given, and nothing here converts it to UTC, so a
            // local time would be sent unchanged.
            return instance.QlmCallMethod(webServiceUrl, "UploadProductsEx2",
                ("eVersion", eVersion), ("productsXml", productsXml), ("updatedUtcDate", updatedUtcDate), ("overwrite", overwrite));
        }

        public static string UpdateProductLatestVersionInformation(this QlmLicense instance, string webServiceUrl, string eXmlVersionInformation, int productID, int majorVersion, int minorVersion)
        {
            // The three numbers go after the version information, in this order; the reply is not
            // read here.
            return instance.QlmCallMethod(webServiceUrl, "UpdateProductLatestVersionInformation",
                ("eXmlVersionInformation", eXmlVersionInformation), ("productID", productID), ("majorVersion", majorVersion), ("minorVersion", minorVersion));
        }

        public static string DownloadAffiliates(this QlmLicense instance, string webServiceUrl, string eRequest, ref DateTime lastAffiliateUpdate, out string eDataSet)
        {
            // Same date round trip as DownloadProducts, with lastAffiliateUpdate as the name of
            // the date parameter.
            return instance.DownloadDataSetSince(webServiceUrl, "DownloadAffiliates", "lastAffiliateUpdate", ref lastAffiliateUpdate, out eDataSet, ("eRequest", eRequest));
        }

        public static string GetUserGroup(this QlmLicense instance, string webServiceUrl, string eUsername, out string eDataSet)
        {
            // No date is sent or returned, so this uses DownloadDataSet instead of
            // DownloadDataSetSince.
            return instance.DownloadDataSet(webServiceUrl, "GetUserGroup", out eDataSet, ("eUsername", eUsername));
        }

        public static string DownloadComputerProperties(this QlmLicense instance, string webServiceUrl, string eActivationKey, out string eDataSet)
        {
            // The activation key, not a date, selects what comes back; eDataSet is filled the same
            // way as in GetUserGroup.
            return instance.DownloadDataSet(webServiceUrl, "DownloadComputerProperties", out eDataSet, ("eActivationKey", eActivationKey));
        }

        #endregion

        #region organizations, vendors and saved queries

        public static string DownloadOrganizations(this QlmLicense instance, string webServiceUrl, string eRequest, ref DateTime lastUpdate, out string eDataSet)
        {
            // The date parameter here is named lastUpdate. That string is sent as the parameter
            // name, so renaming it changes the request.
            return instance.DownloadDataSetSince(webServiceUrl, "DownloadOrganizations", "lastUpdate", ref lastUpdate, out eDataSet, ("eRequest", eRequest));
        }

        public static string GetOrganizations(this QlmLicense instance, string webServiceUrl, string eFilter, out string eDataSet)
        {
            // Unlike DownloadOrganizations, this sends no date and gets none back; eFilter alone
            // selects the organizations.
            return instance.DownloadDataSet(webServiceUrl, "GetOrganizations", out eDataSet, ("eFilter", eFilter));
        }

        public static string UpdateCustomersOrganizationByDomain(this QlmLicense instance, string webServiceUrl, string eOrganization)
        {
            // Only the organization goes along, and the reply is returned without being read.
            return instance.QlmCallMethod(webServiceUrl, "UpdateCustomersOrganizationByDomain", ("eOrganization", eOrganization));
        }

        public static string UpdateCustomerOrganization(this QlmLicense instance, string webServiceUrl, string eOrganization, string customerEmail)
        {
            // customerEmail goes after the organization; the reply is returned unread.
            return instance.QlmCallMethod(webServiceUrl, "UpdateCustomerOrganization", ("eOrganization", eOrganization), ("customerEmail", customerEmail));
        }

        public static string UpdateOrganizationContacts(this QlmLicense instance, string webServiceUrl, string eOrganization, int primaryContactID, int secondaryContactID)
        {
            // The two contact IDs are sent as ints, primary first, after the organization.
            return instance.QlmCallMethod(webServiceUrl, "UpdateOrganizationContacts",
                ("eOrganization", eOrganization), ("primaryContactID", primaryContactID), ("secondaryContactID", secondaryContactID));
        }

        public static string UploadQueries(this QlmLicense instance, string webServiceUrl, string eQueriesXml)
        {
            // The saved queries travel as one XML string, and nothing is read from the reply.
            return instance.QlmCallMethod(webServiceUrl, "UploadQueries", ("eQueriesXml", eQueriesXml));
        }

        /// <summary>
        /// The queries changed since lastQueriesUpdate (the server's DownloadQueriesEx).
        /// </summary>
        public static string DownloadQueries(this QlmLicense instance, string webServiceUrl, string eRequest, ref DateTime lastQueriesUpdate, out string eDataSet)
        {
            // The date goes under lastQueriesUpdate, after eRequest. The returned date can be
            // passed back for the next download of changes.
            return instance.DownloadDataSetSince(webServiceUrl, "DownloadQueriesEx", "lastQueriesUpdate", ref lastQueriesUpdate, out eDataSet, ("eRequest", eRequest));
        }

        public static string DownloadVendors(this QlmLicense instance, string webServiceUrl, string eRequest, ref DateTime lastVendorUpdate, out string eDataSet)
        {
            // Same date round trip as DownloadProducts, with lastVendorUpdate as the name of the
            // date parameter.
            return instance.DownloadDataSetSince(webServiceUrl, "DownloadVendors", "lastVendorUpdate", ref lastVendorUpdate, out eDataSet, ("eRequest", eRequest));
        }

        /// <summary>
        /// The reply as it comes; ParseProductInfoResponse reads the product and its version from it.
        /// </summary>
        public static string GetProductByVendorProductId(this QlmLicense instance, string webServiceUrl, string vendorProductID)
        {
            // What goes on the wire is the spelling in the strings, with ID in capitals, whatever
            // the C# names say.
            return instance.QlmCallMethod(webServiceUrl, "GetProductByVendorProductID", ("vendorProductID", vendorProductID));
        }

        #endregion

        #region floating license location, subscription expiry and server properties

        /// <summary>
        /// location keeps the caller's value when the reply names none.
        /// </summary>
        public static string GetFloatingLicenseLocation(this QlmLicense instance, string webServiceUrl, string eActivationKey, ref string location)
        {
            // The full reply is kept so it can be returned after location is read from it.
            string response = instance.QlmCallMethod(webServiceUrl, "GetFloatingLicenseLocation", ("eActivationKey", eActivationKey));
            // Passing location itself as the fallback is what leaves it unchanged when no element
            // is found. Passing string.Empty instead would clear it.
            location = ReadValue(response, location, "location", "FloatingLicenseLocation");
            return response;
        }

        public static string SetFloatingLicenseLocation(this QlmLicense instance, string webServiceUrl, string eActivationKey, string location)
        {
            // location is sent as given; nothing here checks it for null or empty.
            return instance.QlmCallMethod(webServiceUrl, "SetFloatingLicenseLocation", ("eActivationKey", eActivationKey), ("location", location));
        }

        /// <summary>
        /// A property within a category (the server's GetServerPropertyEx); value keeps the
        /// caller's value when the reply holds none.
        /// </summary>
        public static string GetServerProperty(this QlmLicense instance, string webServiceUrl, string eProperty, string category, ref string value)
        {
            // Both the property and its category go to the server, in that order.
            string response = instance.QlmCallMethod(webServiceUrl, "GetServerPropertyEx", ("eProperty", eProperty), ("category", category));
            // value is its own fallback. For example, "x" passed in with no value element in the
            // reply gives "x" back.
            value = ReadValue(response, value, "value");
            return response;
        }

        /// <summary>
        /// The properties the filter selects, as a data set (the server's DownloadServerProperties).
        /// </summary>
        public static string GetServerProperties(this QlmLicense instance, string webServiceUrl, string eFilter, ref string dataSet)
        {
            // Unlike DownloadDataSet, the caller's current dataSet is sent as a parameter as well
            // as being overwritten by the result.
            string response = instance.QlmCallMethod(webServiceUrl, "DownloadServerProperties", ("eFilter", eFilter), ("dataSet", dataSet));
            string result;
            // dataSet is not cleared before parsing, so if ParseDataSetResponse does not assign
            // it, the caller's value remains.
            ParseDataSetResponse(response, ref dataSet, out result);
            return response;
        }

        /// <summary>
        /// expiryDate keeps the caller's value when the reply holds no date.
        /// </summary>
        public static string GetSubscriptionExpiryDate(this QlmLicense instance, string webServiceUrl, string eActivationKey, string eComputerKey, ref DateTime expiryDate)
        {
            string response = instance.QlmCallMethod(webServiceUrl, "GetSubscriptionExpiryDate", ("eActivationKey", eActivationKey), ("eComputerKey", eComputerKey));
            string result;
            // The element name ExpiryDate selects which date in the reply is written into
            // expiryDate.
            ParseDateTimeResponse(response, "ExpiryDate", ref expiryDate, out result);
            return response;
        }

        /// <summary>
        /// UploadServerProperties, UploadServerPropertiesEx and SetServerProperties all send the
        /// same single XML string. Only the operation name differs.
        /// </summary>
        public static string UploadServerProperties(this QlmLicense instance, string webServiceUrl, string ePropertiesXml)
        {
            return instance.QlmCallMethod(webServiceUrl, "UploadServerProperties", ("ePropertiesXml", ePropertiesXml));
        }

        public static string UploadServerPropertiesEx(this QlmLicense instance, string webServiceUrl, string ePropertiesXml)
        {
            // Same argument and same unread reply as UploadServerProperties; only the operation
            // name sent differs.
            return instance.QlmCallMethod(webServiceUrl, "UploadServerPropertiesEx", ("ePropertiesXml", ePropertiesXml));
        }

        public static string SetServerProperties(this QlmLicense instance, string webServiceUrl, string ePropertiesXml)
        {
            // Same single XML argument as the two upload calls above, under a third operation
            // name.
            return instance.QlmCallMethod(webServiceUrl, "SetServerProperties", ("ePropertiesXml", ePropertiesXml));
        }

        #endregion

        #region product properties, versions, mailing list and license records

        /// <summary>
        /// The activation-log entry the encrypted filter selects (the server's
        /// GetUserDataFromActivationLog); its data set goes to licenseData.
        /// </summary>
        public static string GetLicenseLog(this QlmLicense instance, string webServiceUrl, string eFilter, out string licenseData)
        {
            // eFilter is the only parameter sent, and licenseData is filled through
            // DownloadDataSet.
            return instance.DownloadDataSet(webServiceUrl, "GetUserDataFromActivationLog", out licenseData, ("eFilter", eFilter));
        }

        public static string GetProductProperties(this QlmLicense instance, string webServiceUrl, string eActivationKey, out string productProperties)
        {
            string response = instance.QlmCallMethod(webServiceUrl, "GetProductProperties", ("eActivationKey", eActivationKey));
            // The fallback is string.Empty rather than a caller value, because an out parameter
            // must be assigned on every path.
            productProperties = ReadValue(response, string.Empty, "productProperties");
            return response;
        }

        public static string SetProductProperties(this QlmLicense instance, string webServiceUrl, string eActivationKey, string productProperties)
        {
            // The properties string is sent as given, after the activation key.
            return instance.QlmCallMethod(webServiceUrl, "SetProductProperties", ("eActivationKey", eActivationKey), ("productProperties", productProperties));
        }

        public static string UpgradeProductProperties(this QlmLicense instance, string webServiceUrl, string eFilter)
        {
            // Only eFilter is sent, and the reply is returned unread.
            return instance.QlmCallMethod(webServiceUrl, "UpgradeProductProperties", ("eFilter", eFilter));
        }

        public static string GetLatestVersion(this QlmLicense instance, string webServiceUrl, int productID, int majorVersion, int minorVersion, out string latestVersion, out string downloadUrl, out string notes)
        {
            string response = instance.QlmCallMethod(webServiceUrl, "GetLatestVersion", ("productID", productID), ("majorVersion", majorVersion), ("minorVersion", minorVersion));
            // ReadVersion fills all three outputs. A reply naming only a version gives empty
            // downloadUrl and notes.
            ReadVersion(response, out latestVersion, out downloadUrl, out notes);
            return response;
        }

        public static string GetLatestEligibleVersion(this QlmLicense instance, string webServiceUrl, string activationKey, string computerKey, int productID, int majorVersion, int minorVersion, out string latestVersion, out string downloadUrl, out string notes)
        {
            // Adds activationKey and computerKey ahead of the product and version numbers that
            // GetLatestVersion sends.
            string response = instance.QlmCallMethod(webServiceUrl, "GetLatestEligibleVersion",
                ("activationKey", activationKey), ("computerKey", computerKey), ("productID", productID), ("majorVersion", majorVersion), ("minorVersion", minorVersion));
            // The reply is read the same way as in GetLatestVersion.
            ReadVersion(response, out latestVersion, out downloadUrl, out notes);
            return response;
        }

        public static string SubscribeToMailList(this QlmLicense instance, string webServiceUrl, string eCustomerEmail, bool includeInMailList)
        {
            // Both true and false are sent, so subscribing and leaving the list go through this
            // one call.
            return instance.QlmCallMethod(webServiceUrl, "SubscribeToMailList", ("eCustomerEmail", eCustomerEmail), ("includeInMailList", includeInMailList));
        }

        public static string UpdateLicenseInfoEx(this QlmLicense instance, string webServiceUrl, string eActivationKey, string xmlData, bool historyTable, string filter)
        {
            // historyTable and filter are sent as given. The reply is not parsed here, unlike
            // UpdateLicenseInfoEx2, which reads a data set from it.
            return instance.QlmCallMethod(webServiceUrl, "UpdateLicenseInfoEx",
                ("eActivationKey", eActivationKey), ("xmlData", xmlData), ("historyTable", historyTable), ("filter", filter));
        }

        /// <summary>
        /// The updated license record comes back as a data set.
        /// </summary>
        public static string UpdateLicenseInfoEx2(this QlmLicense instance, string webServiceUrl, string eActivationKey, string xmlData, bool historyTable, string filter, out string dataSet)
        {
            // Same four parameters, in the same order, as UpdateLicenseInfoEx, but sent through
            // DownloadDataSet so that dataSet receives the record.
            return instance.DownloadDataSet(webServiceUrl, "UpdateLicenseInfoEx2", out dataSet,
                ("eActivationKey", eActivationKey), ("xmlData", xmlData), ("historyTable", historyTable), ("filter", filter));
        }

        #endregion

        #region private helper

        /// <summary>
        /// The version, its download URL and notes a version reply names (the elements
        /// ParseResults reads); empty when it names none.
        /// </summary>
        private static void ReadVersion(string response, out string latestVersion, out string downloadUrl, out string notes)
        {
            // Each ReadValue call falls back to string.Empty, so all three outputs are assigned
            // even for a reply that has none of the elements.
            latestVersion = ReadValue(response, string.Empty, QlmConstants.ST_LatestVersion);
            downloadUrl = ReadValue(response, string.Empty, QlmConstants.ST_DownloadUrl);
            notes = ReadValue(response, string.Empty, QlmConstants.ST_Notes);
        }

        /// <summary>
        /// Calls a download operation; the data set the reply carries goes to dataSet, empty when
        /// it carries none.
        /// </summary>
        private static string DownloadDataSet(this QlmLicense instance, string webServiceUrl, string methodName, out string dataSet, params (string key, object value)[] parameters)
        {
            string response = instance.QlmCallMethod(webServiceUrl, methodName, parameters);
            string result;
            // An out parameter must be assigned before it can be passed by ref. Starting it empty
            // means a reply without a data set gives an empty string, never an earlier value.
            dataSet = string.Empty;
            ParseDataSetResponse(response, ref dataSet, out result);
            return response;
        }

        /// <summary>
        /// Calls a download operation for what changed since the date, which is sent under
        /// dateName after the other parameters; the server's date and data set replace the
        /// caller's.
        /// </summary>
        private static string DownloadDataSetSince(this QlmLicense instance, string webServiceUrl, string methodName, string dateName, ref DateTime date, out string dataSet, params (string key, object value)[] parameters)
        {
            (string key, object value)[] all = new (string key, object value)[parameters.Length + 1];
            // Copying into a new array one element longer leaves the caller's array untouched and
            // puts the date last. For example, DownloadProducts sends (eRequest,
            // lastProductUpdate).
            parameters.CopyTo(all, 0);
            // The DateTime is boxed at its current value; the ref date changes only later, when
            // the reply is parsed.
            all[parameters.Length] = (dateName, date);

            string response = instance.QlmCallMethod(webServiceUrl, methodName, all);
            string result;
            dataSet = string.Empty;
            // dateName is handed to the parser too, so one string names both the date sent and the
            // date looked for in the reply.
            ParseDateTimeDataSetResponse(response, dateName, ref date, ref dataSet, out result);
            return response;
        }

        /// <summary>
        /// The text of the first of the named elements the reply holds; the value given when it
        /// holds none or is no XML.
        /// </summary>
        private static string ReadValue(string response, string value, params string[] names)
        {
            XElement element = FindElementByPath(ParseResponseRoot(response), names);
            // XElement.Value joins the text of all descendant nodes, so an element with child
            // elements gives their combined text.
            return element == null ? value : element.Value;
        }

        #endregion
    }
}
