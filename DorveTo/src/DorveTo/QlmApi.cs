/*
 * Adapts the service object's organization, vendor and query calls so that a caller gets each
 * returned data set through an out parameter. Each data-set method first sets that out value to
 * empty, because the service takes it by ref and C# requires the value to be assigned before it is
 * passed. The service call then fills it in. Date arguments stay ref and pass straight through, so
 * a date the service writes comes back to the caller. The return values are the service's own
 * strings, unchanged.
 */
using System;
using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// The organization, vendor and query operations of the ASMX service object, in the form the
    /// calls of QlmLicense.OrganizationDownloadsAndQueries.cs use: a data set the server sends back
    /// is an out value.
    /// </summary>
    internal static class QlmApi
    {
        public static string DownloadOrganizations(QlmService service, string eRequest, ref DateTime lastUpdate, out string eDataSet)
        {
            // Sends an empty string in the data-set slot, and whatever the service writes there is
            // what the caller receives.
            eDataSet = string.Empty;
            return service.DownloadOrganizations(eRequest, ref lastUpdate, ref eDataSet);
        }

        public static string GetOrganizations(QlmService service, string eFilter, out string eDataSet)
        {
            eDataSet = string.Empty;
            return service.GetOrganizations(eFilter, ref eDataSet);
        }

        public static string UpdateCustomersOrganizationByDomain(QlmService service, string eOrganization)
        {
            return service.UpdateCustomersOrganizationByDomain(eOrganization);
        }

        public static string UpdateCustomerOrganization(QlmService service, string eOrganization, string customerEmail)
        {
            return service.UpdateCustomerOrganization(eOrganization, customerEmail);
        }

        public static string UpdateOrganizationContacts(QlmService service, string eOrganization, int primaryContactID, int secondaryContactID)
        {
            return service.UpdateOrganizationContacts(eOrganization, primaryContactID, secondaryContactID);
        }

        public static string UploadQueries(QlmService service, string eQueriesXml)
        {
            return service.UploadQueries(eQueriesXml);
        }

        /// <summary>
        /// The queries changed since lastQueriesUpdate (the server's DownloadQueriesEx).
        /// </summary>
        public static string DownloadQueries(QlmService service, string eRequest, ref DateTime lastQueriesUpdate, out string eDataSet)
        {
            // Follows the same pattern as DownloadOrganizations but calls the Ex operation, so
            // lastQueriesUpdate carries the caller's date in and the service's date back out.
            eDataSet = string.Empty;
            return service.DownloadQueriesEx(eRequest, ref lastQueriesUpdate, ref eDataSet);
        }

        /// <summary>
        /// All the queries, from a server older than DownloadQueriesEx (its DownloadQueries).
        /// </summary>
        public static string Test(QlmService service, string eRequest, out string eDataSet)
        {
            eDataSet = string.Empty;
            return service.DownloadQueries(eRequest, ref eDataSet);
        }

        public static string DownloadVendors(QlmService service, string eRequest, ref DateTime lastVendorUpdate, out string eDataSet)
        {
            eDataSet = string.Empty;
            return service.DownloadVendors(eRequest, ref lastVendorUpdate, ref eDataSet);
        }

        public static int GetProductByVendorProductId(QlmService service, string vendorProductID, out int major, out int minor, out string result)
        {
            // The out values pass straight through, and the int result is whatever the service
            // returns.
            return service.GetProductByVendorProductID(vendorProductID, out major, out minor, out result);
        }
    }
}
