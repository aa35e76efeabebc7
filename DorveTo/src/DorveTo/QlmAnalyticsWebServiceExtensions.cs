/*
 * Sends analytics requests for software installs to a remote web service and converts the replies
 * into strings or an install-info object. Every public method goes through one private helper. The
 * helper packs named arguments into a dictionary, calls the license's web-service method, and
 * blocks until the response string arrives. The query methods also pull the "u_dataset" value out
 * of the response through respGetString and return the raw response alongside it. GetAnalyticsInfo
 * goes one step further and parses an XML reply field by field into a QlmAspService.AnalyticsInfo,
 * reporting problems through its ErrorMessage instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Newtonsoft.Json;

namespace DorveTo
{
    /// <summary>
    /// Helper methods for QlmAnalytics WebService methods
    /// </summary>
    public static partial class QlmAnalyticsWebServiceExtensions
    {
        #region Helper Methods

        /// <summary>
        /// Extension overload that takes (Key, Value) tuples instead of a dictionary, so callers
        /// can list server argument names inline. It is synchronous: the calling thread waits until
        /// the web-service task completes, and the response string is returned as is, without
        /// parsing.
        /// </summary>
        private static string CallWebServiceMethod(this QlmLicense license, 
            string webServiceUrl, 
            string methodName,
            params (string Key, object Value)[] parameters)
        {
            // Entries are added in argument order, and each tuple key becomes a parameter name on
            // the server side.
            var dict = new Dictionary<string, object>();
            foreach (var param in parameters)
            {
                // Dictionary.Add throws ArgumentException if two tuples share a key and
                // ArgumentNullException on a null key, so each key must be unique and non-null.
                dict.Add(param.Key, param.Value);
            }
            // Requests STD_STRING as the result type, so the awaited task yields the response as a
            // single string.
            var task = license.CallWebServiceMethod(webServiceUrl, methodName, dict, WebServiceResultDataType.STD_STRING);
            // GetAwaiter().GetResult() blocks and rethrows the task's original exception rather
            // than wrapping it in an AggregateException.
            return task.GetAwaiter().GetResult();
        }

        #endregion

        #region Analytics - Advanced Install Methods

        /// <summary>
        /// Add a new install to analytics with custom tracking data
        /// </summary>
        public static string AnalyticsAddInstallEx(
            QlmLicense license,
            string webServiceUrl,
            string eSoftwareVersion,
            string osVersion,
            string computerName,
            string computerID,
            string activationKey,
            string computerKey,
            bool trial,
            string productName,
            int majorVersion,
            int minorVersion,
            string customData1,
            string customData2,
            string customData3)
        {
            // Not declared with "this", so it is called as a plain static method; the license
            // argument only provides the private extension call. The bool and int values are
            // passed boxed as objects, and how they are written to the request depends on the
            // dictionary-taking overload.
            return license.CallWebServiceMethod(webServiceUrl, "AnalyticsAddInstallEx", 
                ("eSoftwareVersion", eSoftwareVersion),
                ("eOsVersion", osVersion),
                ("eComputerName", computerName),
                ("eComputerID", computerID),
                ("eActivationKey", activationKey),
                ("eComputerKey", computerKey),
                ("eTrial", trial),
                ("eProductName", productName),
                ("eMajorVersion", majorVersion),
                ("eMinorVersion", minorVersion),
                ("eCustomData1", customData1),
                ("eCustomData2", customData2),
                ("eCustomData3", customData3));
        }

        /// <summary>
        /// Update an install in analytics with custom tracking data
        /// </summary>
        public static string AnalyticsUpdateInstallEx(
            QlmLicense license,
            string webServiceUrl,
            string eInstallID,
            string softwareVersion,
            string osVersion,
            string computerName,
            string computerID,
            string activationKey,
            string computerKey,
            bool trial,
            string productName,
            int majorVersion,
            int minorVersion,
            string customData1,
            string customData2,
            string customData3)
        {
            // Sends the same keys as the add call, with "eInstallID" first to select the install
            // record to change.
            return license.CallWebServiceMethod(webServiceUrl, "AnalyticsUpdateInstallEx",
                ("eInstallID", eInstallID),
                ("eSoftwareVersion", softwareVersion),
                ("eOsVersion", osVersion),
                ("eComputerName", computerName),
                ("eComputerID", computerID),
                ("eActivationKey", activationKey),
                ("eComputerKey", computerKey),
                ("eTrial", trial),
                ("eProductName", productName),
                ("eMajorVersion", majorVersion),
                ("eMinorVersion", minorVersion),
                ("eCustomData1", customData1),
                ("eCustomData2", customData2),
                ("eCustomData3", customData3));
        }

        /// <summary>
        /// Update only the LastAccessedDate of an Install to analytics
        /// </summary>
        public static string AnalyticsUpdateLastAccessedDate(
            QlmLicense license,
            string webServiceUrl,
            string eInstallID)
        {
            // Sends only the install identifier; no version, computer or custom data accompanies
            // this request.
            return license.CallWebServiceMethod(webServiceUrl, "AnalyticsUpdateLastAccessedDate",
                ("eInstallID", eInstallID));
        }

        /// <summary>
        /// Uninstall an install in analytics
        /// </summary>
        public static string AnalyticsRemoveInstall(QlmLicense license,
            string webServiceUrl,
            string eInstallID)
        {
            // Returns the server's reply unparsed; callers must interpret success or failure from
            // the string themselves.
            return license.CallWebServiceMethod(webServiceUrl, "AnalyticsRemoveInstall",
                ("eInstallID", eInstallID));
        }

        /// <summary>
        /// Get rows from the table 'Installs' with optional filter
        /// </summary>
        /// <param name="license">Reference to the license instance</param>
        /// <param name="webServiceUrl">The QLM WebService URL</param>
        /// <param name="eFilter">Filter applied to the installs.</param>
        /// <param name="dataSet">Receives the dataset returned by the server</param>
        /// <returns>The server response</returns>
        public static string AnalyticsGetAllInstalls(QlmLicense license,
            string webServiceUrl,
            string eFilter,
            out string dataSet)
        {
            // The full response is kept and returned, and the dataset is extracted from it as a
            // second step.
            string res = license.CallWebServiceMethod(webServiceUrl, "AnalyticsGetAllInstalls",
                ("eFilter", eFilter));
            // respGetString receives the raw response and the key "u_dataset".
            string g = respGetString(res, "u_dataset");
            // A null or empty extraction both collapse to string.Empty, so the out parameter is
            // never null.
            if (!string.IsNullOrEmpty(g))
            {
                dataSet = g;
            }
            else
            {
                dataSet = string.Empty;
            }
            return res;
        }

        /// <summary>
        /// Get table Installs info grouped by day
        /// </summary>
        /// <param name="license">Reference to the license instance</param>
        /// <param name="webServiceUrl">The QLM WebService URL</param>
        /// <param name="eFilter">Filter applied to the installs.</param>
        /// <param name="dateField">Name of the date field to group by</param>
        /// <param name="dataSet">Receives the dataset returned by the server</param>
        /// <returns>The server response</returns>
        public static string AnalyticsGetInstallsByDay(QlmLicense license,
            string webServiceUrl,
            string eFilter,
            string dateField,
            out string dataSet)
        {
            // Same pattern as the all-installs query, plus "eDateField" naming the column the
            // server groups by.
            string res = license.CallWebServiceMethod(webServiceUrl, "AnalyticsGetInstallsByDay",
                ("eFilter", eFilter), ("eDateField", dateField));
            // As above, a missing dataset becomes string.Empty rather than null.
            string g = respGetString(res, "u_dataset");
            if (!string.IsNullOrEmpty(g))
            {
                dataSet = g;
            }
            else
            {
                dataSet = string.Empty;
            }
            return res;
        }

        /// <summary>
        /// Get users info grouped by day
        /// </summary>
        /// <param name="license">Reference to the license instance</param>
        /// <param name="webServiceUrl">The QLM WebService URL</param>
        /// <param name="eFilter">Filter applied to the installs.</param>
        /// <param name="dateField">Name of the date field to group by</param>
        /// <param name="dataSet">Receives the dataset returned by the server</param>
        /// <returns>The server response</returns>
        public static string AnalyticsGetUsersPerDay(QlmLicense license,
            string webServiceUrl,
            string eFilter,
            string dateField,
            out string dataSet)
        {
            // Same request shape as the installs-by-day query but a different server method name.
            string res = license.CallWebServiceMethod(webServiceUrl, "AnalyticsGetUsersPerDay",
                ("eFilter", eFilter), ("eDateField", dateField));
            // Extraction and the empty fallback work the same way as in the other two query
            // methods.
            string g = respGetString(res, "u_dataset");
            if (!string.IsNullOrEmpty(g))
            {
                dataSet = g;
            }
            else
            {
                dataSet = string.Empty;
            }
            return res;
        }

        /// <summary>
        /// Delete an install from analytics.
        /// </summary>
        /// <param name="license">Reference to the license instance</param>
        /// <param name="webServiceUrl">The QLM WebService URL</param>
        /// <param name="eInstallID">THE DB identifier of the install entry.</param>
        /// <returns>The server response</returns>
        public static string AnalyticsDeleteInstall(QlmLicense license,
            string webServiceUrl,
            string eInstallID)
        {
            // Deletes one record by identifier and returns the raw reply.
            string res = license.CallWebServiceMethod(webServiceUrl, "AnalyticsDeleteInstall",
                ("eInstallID", eInstallID));
            return res;
        }

        /// <summary>
        /// Delete installs from analytics.
        /// </summary>
        /// <param name="license">Reference to the license instance</param>
        /// <param name="webServiceUrl">The QLM WebService URL</param>
        /// <param name="eFilter">Filter applied to the installs.</param>
        /// <returns>The server response</returns>
        public static string AnalyticsDeleteInstalls(QlmLicense license,
            string webServiceUrl,
            string eFilter)
        {
            // Sends a filter rather than an identifier, so the server decides how many installs
            // are deleted.
            string res = license.CallWebServiceMethod(webServiceUrl, "AnalyticsDeleteInstalls",
                ("eFilter", eFilter));
            return res;
        }

        #endregion

        #region GetAnalyticsInfo

        /// <summary>
        /// Get analytics information for an install
        /// </summary>
        public static QlmAspService.AnalyticsInfo GetAnalyticsInfo(QlmLicense license,
            string webServiceUrl,
            string eActivationKey,
            string computerID)
        {
            // The computer identifier is sent under the key "computerID", without the "e" prefix
            // the other keys carry.
            string response = license.CallWebServiceMethod(webServiceUrl, "GetAnalyticsInfo",
                ("eActivationKey", eActivationKey),
                ("computerID", computerID));
            
            // Parsing never throws, so the caller always gets an AnalyticsInfo object back.
            return ParseAnalyticsInfoFromResponse(response);
        }

        /// <summary>
        /// Parse analytics info from XML response
        /// </summary>
        private static QlmAspService.AnalyticsInfo ParseAnalyticsInfoFromResponse(string response)
        {
            // Created first so every exit path, including empty input and exceptions, returns this
            // same object.
            var info = new QlmAspService.AnalyticsInfo();
            
            // A null or empty response skips parsing and returns only the error message.
            if (string.IsNullOrEmpty(response))
            {
                info.ErrorMessage = "Empty response from server";
                return info;
            }

            // The try block catches load and XPath errors, so malformed XML becomes an error
            // message rather than an exception.
            try
            {
                // Check if it's XML
                if (response.TrimStart().StartsWith("<"))
                {
                    // Reached only when the first non-whitespace character is '<'. Any other
                    // response returns the info object without any field set by this method.
                    var xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null; // Disable XML external entity resolution for security
                    // LoadXml throws XmlException on malformed input, which the catch below turns
                    // into an error message.
                    xmlDoc.LoadXml(response);
                    
                    // The "//" form matches at any depth and picks the first match in document
                    // order. "ai" is tried only when no AnalyticsInfo element exists. If neither
                    // exists, all fields stay unset but the error check below still runs.
                    var analyticsNode = xmlDoc.SelectSingleNode("//AnalyticsInfo") ?? xmlDoc.SelectSingleNode("//ai");
                    if (analyticsNode != null)
                    {
                        // Each child that is missing yields string.Empty, not null.
                        info.InstallID = GetXmlNodeValue(analyticsNode, "InstallID");
                        info.ActivationKey = GetXmlNodeValue(analyticsNode, "ActivationKey");
                        info.ComputerID = GetXmlNodeValue(analyticsNode, "ComputerID");
                        info.ComputerKey = GetXmlNodeValue(analyticsNode, "ComputerKey");
                        info.ComputerName = GetXmlNodeValue(analyticsNode, "ComputerName");
                        info.CustomData1 = GetXmlNodeValue(analyticsNode, "CustomData1");
                        info.CustomData2 = GetXmlNodeValue(analyticsNode, "CustomData2");
                        info.CustomData3 = GetXmlNodeValue(analyticsNode, "CustomData3");
                        info.SwVersion = GetXmlNodeValue(analyticsNode, "SwVersion");
                        info.OsVersion = GetXmlNodeValue(analyticsNode, "OsVersion");
                        // This value can be replaced later if the document also contains an error
                        // element.
                        info.ErrorMessage = GetXmlNodeValue(analyticsNode, "ErrorMessage");
                        info.InfoMessage = GetXmlNodeValue(analyticsNode, "InfoMessage");
                        info.WarningMessage = GetXmlNodeValue(analyticsNode, "WarningMessage");
                        
                        int majorVersion;
                        // A failed parse sets the value to 0, so a missing node (empty string) or
                        // text such as "abc" becomes 0 with no error.
                        int.TryParse(GetXmlNodeValue(analyticsNode, "MajorVersion"), out majorVersion);
                        info.MajorVersion = majorVersion;
                        
                        int minorVersion;
                        int.TryParse(GetXmlNodeValue(analyticsNode, "MinorVersion"), out minorVersion);
                        info.MinorVersion = minorVersion;
                        
                        bool trial;
                        // bool.TryParse accepts only "true" or "false", case-insensitive. "1",
                        // "yes" or a missing node all give false.
                        bool.TryParse(GetXmlNodeValue(analyticsNode, "Trial"), out trial);
                        info.Trial = trial;
                        
                        info.ProductName = GetXmlNodeValue(analyticsNode, "ProductName");
                        
                        int idleDays;
                        // Same rule as the version fields: anything unparseable becomes 0.
                        int.TryParse(GetXmlNodeValue(analyticsNode, "IdleDays"), out idleDays);
                        info.IdleDays = idleDays;
                        
                        int daysInstalled;
                        int.TryParse(GetXmlNodeValue(analyticsNode, "DaysInstalled"), out daysInstalled);
                        info.DaysInstalled = daysInstalled;
                        
                        int daysUsed;
                        int.TryParse(GetXmlNodeValue(analyticsNode, "DaysUsed"), out daysUsed);
                        info.DaysUsed = daysUsed;
                        
                        DateTime installDate;
                        // The value must match "yyyy-MM-dd HH:mm:ss" exactly. A "T" separator,
                        // fractional seconds or a time-zone suffix fails and leaves
                        // DateTime.MinValue. With DateTimeStyles.None the parsed Kind is
                        // Unspecified.
                        DateTime.TryParseExact(GetXmlNodeValue(analyticsNode, "InstallDate"), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out installDate);
                        info.InstallDate = installDate;
                        
                        DateTime lastAccessedDate;
                        // Same exact format; a failure leaves DateTime.MinValue.
                        DateTime.TryParseExact(GetXmlNodeValue(analyticsNode, "LastAccessedDate"), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out lastAccessedDate);
                        info.LastAccessedDate = lastAccessedDate;
                        
                        DateTime uninstallDate;
                        // An empty or missing uninstall date also gives DateTime.MinValue, so
                        // MinValue cannot be told apart from a malformed value.
                        DateTime.TryParseExact(GetXmlNodeValue(analyticsNode, "UninstallDate"), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out uninstallDate);
                        info.UninstallDate = uninstallDate;
                        
                        DateTime expiryDate;
                        // Same parsing rule as the other three dates.
                        DateTime.TryParseExact(GetXmlNodeValue(analyticsNode, "ExpiryDate"), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out expiryDate);
                        info.ExpiryDate = expiryDate;
                    }
                    
                    // Check for error in response
                    var errorNode = xmlDoc.SelectSingleNode("//error");
                    // An error element anywhere in the document overrides any ErrorMessage read
                    // above, even when no analytics element was found. The match is
                    // case-sensitive, so "Error" is not detected.
                    if (errorNode != null)
                    {
                        info.ErrorMessage = errorNode.InnerText;
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers XmlException from loading and XPathException from node selection. Fields
                // set before the failure keep their values.
                info.ErrorMessage = "Error parsing response: " + ex.Message;
            }
            
            return info;
        }

        /// <summary>
        /// Get XML node value by name
        /// </summary>
        private static string GetXmlNodeValue(XmlNode parent, string nodeName)
        {
            // nodeName is evaluated as an XPath expression relative to parent, so a plain name
            // selects only a direct child element, and the first one wins if there are several.
            var node = parent.SelectSingleNode(nodeName);
            // A missing child returns string.Empty, which lets callers pass the result straight to
            // TryParse without a null check.
            return node?.InnerText ?? string.Empty;
        }

        #endregion
    }
}
