/*
 * Reads the XML responses returned by the licensing web service and builds the requests that
 * create or issue activation keys. Each Parse method calls ParseResponseRoot, returns false only
 * when that yields no root, and otherwise returns true even if some elements are absent, leaving
 * those out values at defaults set before parsing. Elements are looked up through
 * FindElementByPath with a small list of spellings, mostly a PascalCase and a camelCase form of
 * one name. Each key-creation method is an extension on QlmLicense that forwards its arguments to
 * QlmCallMethod as (name, value) pairs under a fixed remote method name, and returns that call's
 * string.
 */
using System;
using System.Collections.Specialized;
using System.Xml.Linq;

namespace DorveTo
{
    public static partial class QlmLicenseWebServiceExtensions
    {
        /// <summary>
        /// Reads a base64 payload and the Result text from a response; elementName must be at least
        /// one character long because its first character is read to build the capitalised
        /// spelling, so an empty string throws before any lookup.
        /// </summary>
        public static bool ParseBytesResponse_Old(string response, string elementName, out byte[] bytes, out string result)
        {
            XElement xmlDevinfo = null;
            bytes = null;
            result = String.Empty;

            xmlDevinfo = ParseResponseRoot(response);

            // Returning here leaves bytes null and result empty, the values assigned above, so
            // callers can read the outs whatever the return value.
            if (xmlDevinfo == null)
                return false;

            // Get element:
            XElement element =
                FindElementByPath(xmlDevinfo, new String[] { elementName, elementName[0].ToString().ToUpper() + elementName.Substring(1), "BytesMessage", "ViewMessage" });
            // The lookup above was given the name as passed, the same name with its first letter
            // upper-cased, and two fixed fallback names; for "licenseKey" the second entry is
            // "LicenseKey". An element that is present but empty is treated like a missing one.
            if ((element != null) && (String.IsNullOrEmpty(element.Value) == false))
            {
                // Parse element:
                try
                {
                    // Any exception from decoding is swallowed, so malformed base64 leaves bytes
                    // null while the method still goes on to read Result and returns true.
                    bytes = element.Value.QlmFromBase64String();
                }
                catch { }
            }

            // Get result:
            XElement xmlResult = FindElementByPath(xmlDevinfo, new String[] { "Result", "result" });
            // An absent Result element gives an empty result string, the same value it already
            // held.
            if (xmlResult != null)
            {
                // Parse result:
                result = xmlResult.Value;
            }
            else
            {
                result = String.Empty;
            }
            // True means only that the response had a root; callers must check bytes for null to
            // know whether a payload arrived.
            return true;
        }

        /// <summary>
        /// Collects the text of each "string" child of the named element into a StringCollection
        /// and reads the Result text alongside it.
        /// </summary>
        public static bool ParseStringCollectionResponse(string response, string elementName, out StringCollection collection, out string result)
        {
            XElement xmlDevinfo = null;
            // The collection is created before parsing, so callers get an empty collection rather
            // than null, even when false is returned.
            collection = new StringCollection();
            result = String.Empty;

            xmlDevinfo = ParseResponseRoot(response);

            if (xmlDevinfo == null)
                return false;

            // Get element:
            XElement xmlElement =
                FindElementByPath(xmlDevinfo, new String[] { elementName, elementName[0].ToString().ToUpper() + elementName.Substring(1) });
            if (xmlElement != null)
            {
                // Elements("string") matches direct children with that exact local name and no
                // namespace; for <Keys><string>a</string><string>b</string></Keys> the collection
                // ends up holding "a" then "b", keeping duplicates and document order.
                foreach (XElement item in xmlElement.Elements("string"))
                {
                    collection.Add(item.Value);
                }
            }

            // Get result:
            XElement xmlResult = FindElementByPath(xmlDevinfo, new String[] { "Result", "result" });
            if (xmlResult != null)
            {
                // Parse result:
                result = xmlResult.Value;
            }
            else
            {
                result = String.Empty;
            }
            return true;
        }

        /// <summary>
        /// Extracts the database version and two last-update timestamps from a server info
        /// response, using DateTime.MinValue to mean a date that was missing or unreadable.
        /// </summary>
        public static bool ParseServerInfoResponse(string response, out string dbVersion, out DateTime dateLastProductUpdate, out DateTime dateLastAffiliatesUpdate)
        {
            XElement xmlDevinfo = null;
            dbVersion = String.Empty;
            // DateTime.MinValue is the "no date" value; callers compare against it rather than
            // against null, since DateTime cannot be null.
            dateLastProductUpdate = DateTime.MinValue;
            dateLastAffiliatesUpdate = DateTime.MinValue;

            xmlDevinfo = ParseResponseRoot(response);

            if (xmlDevinfo == null)
                return false;

            // Get result:
            XElement xmlVersion = FindElementByPath(xmlDevinfo, new String[] { "DbVersion", "dbVersion" });
            if (xmlVersion != null)
            {
                // Parse result:
                dbVersion = xmlVersion.Value;
            }

            // Parse DateLastProductUpdate
            XElement xmlLastProductUpdate = FindElementByPath(xmlDevinfo, new String[] { "DateLastProductUpdate", "dateLastProductUpdate" });
            if (xmlLastProductUpdate != null)
            {
                DateTime date;
                // DateTime.TryParse uses the current culture, so the same date text can parse
                // differently on machines with different regional settings; text such as "n/a"
                // fails and leaves MinValue.
                if (DateTime.TryParse(xmlLastProductUpdate.Value, out date))
                {
                    dateLastProductUpdate = date;
                }
                else
                {
                    dateLastProductUpdate = DateTime.MinValue;
                }
            }
            else
            {
                // This branch and the failed-parse branch assign the default already set at the
                // top; both paths end with MinValue.
                dateLastProductUpdate = DateTime.MinValue;
            }

            XElement xmlLastAffiliatesUpdate = FindElementByPath(xmlDevinfo, new String[] { "DateLastAffiliatesUpdate", "dateLastAffiliatesUpdate" });
            if (xmlLastAffiliatesUpdate != null)
            {
                DateTime date;
                if (DateTime.TryParse(xmlLastAffiliatesUpdate.Value, out date))
                {
                    dateLastAffiliatesUpdate = date;
                }
                else
                {
                    dateLastAffiliatesUpdate = DateTime.MinValue;
                }
            }
            else
            {
                dateLastAffiliatesUpdate = DateTime.MinValue;
            }

            return true;
        }


        /// <summary>
        /// Does the same work as ParseServerInfoResponse and also reads ProductVersion, which stays
        /// empty when the element is absent.
        /// </summary>
        public static bool ParseServerInfoExResponse(string response, out string dbVersion, out string productVersion, out DateTime dateLastProductUpdate, out DateTime dateLastAffiliatesUpdate)
        {
            XElement xmlDevinfo = null;
            dbVersion = String.Empty;
            productVersion = String.Empty;
            dateLastProductUpdate = DateTime.MinValue;
            dateLastAffiliatesUpdate = DateTime.MinValue;

            xmlDevinfo = ParseResponseRoot(response);

            if (xmlDevinfo == null)
                return false;

            // Get result:
            XElement xmlDbVersion = FindElementByPath(xmlDevinfo, new String[] { "DbVersion", "dbVersion" });
            if (xmlDbVersion != null)
            {
                // Parse result:
                dbVersion = xmlDbVersion.Value;
            }

            // Get result:
            XElement xmlProductVersion = FindElementByPath(xmlDevinfo, new String[] { "ProductVersion", "productVersion" });
            if (xmlProductVersion != null)
            {
                // Parse result:
                productVersion = xmlProductVersion.Value;
            }
            else
            {
                productVersion = String.Empty;
            }

            // Parse DateLastProductUpdate
            XElement xmlLastProductUpdate = FindElementByPath(xmlDevinfo, new String[] { "DateLastProductUpdate", "dateLastProductUpdate" });
            if (xmlLastProductUpdate != null)
            {
                DateTime date;
                // As in ParseServerInfoResponse, unparseable date text falls back to MinValue
                // instead of failing the whole parse.
                if (DateTime.TryParse(xmlLastProductUpdate.Value, out date))
                {
                    dateLastProductUpdate = date;
                }
                else
                {
                    dateLastProductUpdate = DateTime.MinValue;
                }
            }
            else
            {
                dateLastProductUpdate = DateTime.MinValue;
            }

            XElement xmlLastAffiliatesUpdate = FindElementByPath(xmlDevinfo, new String[] { "DateLastAffiliatesUpdate", "dateLastAffiliatesUpdate" });
            if (xmlLastAffiliatesUpdate != null)
            {
                DateTime date;
                if (DateTime.TryParse(xmlLastAffiliatesUpdate.Value, out date))
                {
                    dateLastAffiliatesUpdate = date;
                }
                else
                {
                    dateLastAffiliatesUpdate = DateTime.MinValue;
                }
            }
            else
            {
                dateLastAffiliatesUpdate = DateTime.MinValue;
            }

            return true;
        }

        /// <summary>
        /// Reads the product ID, major and minor version numbers and the Result text; numbers
        /// default to 0 when their element is missing or not a valid Int32.
        /// </summary>
        public static bool ParseProductInfoResponse(string response, out int productID, out int majorVersion, out int minorVersion, out string result)
        {
            XElement xmlDevinfo = null;
            productID = 0;
            majorVersion = 0;
            minorVersion = 0;
            result = String.Empty;

            xmlDevinfo = ParseResponseRoot(response);

            if (xmlDevinfo == null)
            {
                return false;
            }

            // Get result:
            XElement xmlProdId = FindElementByPath(xmlDevinfo, new String[] { "ProductID", "productID" });
            if (xmlProdId != null)
            {
                int prodId;
                // A value such as "12a" or one beyond the Int32 range fails TryParse and leaves
                // productID at 0, so 0 cannot be told apart from a missing element.
                if (Int32.TryParse(xmlProdId.Value, out prodId))
                {
                    productID = prodId;
                }
            }

            // Get result:
            XElement xmlMajorVersion = FindElementByPath(xmlDevinfo, new String[] { "MajorVersion", "majorVersion", "Majorversion" });
            // The lookup above accepted three spellings, including "Majorversion" with a
            // lower-case v, so responses using any of them fill majorVersion.
            if (xmlMajorVersion != null)
            {
                int major;
                if (Int32.TryParse(xmlMajorVersion.Value, out major))
                {
                    majorVersion = major;
                }
            }

            // Get result:
            XElement xmlMinorVersion = FindElementByPath(xmlDevinfo, new String[] { "MinorVersion", "minorVersion", "Minorversion" });
            // The minor version lookup used the same three spellings as the major one.
            if (xmlMinorVersion != null)
            {
                int minor;
                if (Int32.TryParse(xmlMinorVersion.Value, out minor))
                {
                    minorVersion = minor;
                }
            }

            // Get result:
            XElement xmlResult = FindElementByPath(xmlDevinfo, new String[] { "Result", "result" });
            if (xmlResult != null)
            {
                // Parse result:
                result = xmlResult.Value;
            }

            // True is returned even when every numeric field stayed 0 and result stayed empty.
            return true;
        }

        /// <summary>
        /// Builds an IQlmOrganizationInfo from an OrganizationInfo element, reading the nested
        /// fields relative to that element rather than to the response root.
        /// </summary>
        public static bool ParseOrganizationResponse(string response, out IQlmOrganizationInfo orgInfo, out string result)
        {
            orgInfo = null;
            result = String.Empty;

            XElement doc = ParseResponseRoot(response);
            if (doc == null)
                return false;


            XElement xmlOrg = FindElementByPath(doc, new string[] { "OrganizationInfo", "organizationInfo" });
            // When OrganizationInfo is absent, orgInfo stays null although the method still
            // returns true, so callers must null-check it.
            if (xmlOrg != null)
            {
                // Each property below is assigned only when its element exists and, for the IDs,
                // parses as Int32; otherwise it keeps whatever value the new object was
                // constructed with.
                QlmOrganizationInfo org = new QlmOrganizationInfo();
                XElement xmlOrgId = FindElementByPath(xmlOrg, new string[] { "OrganizationID", "organizationID" });
                int orgId;
                // The && short-circuits, so TryParse never runs on a missing element; a present
                // but non-numeric ID is skipped without error.
                if ((xmlOrgId != null) && (Int32.TryParse(xmlOrgId.Value, out orgId)))
                {
                    org.OrganizationID = orgId;
                }

                XElement xmlOrgName = FindElementByPath(xmlOrg, new string[] { "OrganizationName", "organizationName" });
                if (xmlOrgName != null)
                {
                    org.OrganizationName = xmlOrgName.Value;
                }

                XElement xmlOrgDomains = FindElementByPath(xmlOrg, new string[] { "Domains", "domains" });
                if (xmlOrgDomains != null)
                {
                    org.Domains = xmlOrgDomains.Value;
                }

                XElement xmlPrimaryContactID = FindElementByPath(xmlOrg, new string[] { "PrimaryContactID", "primaryContactID" });
                int primaryContactID;
                if ((xmlPrimaryContactID != null) && (Int32.TryParse(xmlPrimaryContactID.Value, out primaryContactID)))
                {
                    org.PrimaryContactID = primaryContactID;
                }

                XElement xmlSecondaryContactID = FindElementByPath(xmlOrg, new string[] { "SecondaryContactID", "secondaryContactID" });
                int secondaryContactID;
                if ((xmlSecondaryContactID != null) && (Int32.TryParse(xmlSecondaryContactID.Value, out secondaryContactID)))
                {
                    org.SecondaryContactID = secondaryContactID;
                }

                XElement xmlNotes = FindElementByPath(xmlOrg, new string[] { "OrganizationNotes", "organizationNotes" });
                if (xmlNotes != null)
                {
                    org.OrganizationNotes = xmlNotes.Value;
                }

                XElement xmlUserGroupID = FindElementByPath(xmlOrg, new string[] { "UserGroupID", "userGroupID" });
                if (xmlUserGroupID != null)
                {
                    // UserGroupID is copied as text, unlike the other IDs, which are parsed to
                    // integers.
                    org.UserGroupID = xmlUserGroupID.Value;
                }

                orgInfo = org;
            }

            // Result is searched on the response root, not inside OrganizationInfo, and here the
            // lower-case spelling comes first in the list.
            XElement xmlResult = FindElementByPath(doc, new string[] { "result", "Result" });
            if (xmlResult != null)
            {
                result = xmlResult.Value;
            }
            return true;
        }

        /// <summary>
        /// Passes the fixed element name "CompressedDataSet" to QlmHelper.QlmParseBytesResponse and
        /// returns its outcome unchanged.
        /// </summary>
        public static bool ParseCompressedDataSetResponse(string response, out byte[] compressedDataSet, out string result)
        {
            return QlmHelper.QlmParseBytesResponse(response, "CompressedDataSet", out compressedDataSet, out result);
        }

        /// <summary>
        /// Requests a new activation key through the remote method "CreateActivationKeyEx2"; the
        /// first item of each pair is the name handed to QlmCallMethod, so productId travels as
        /// "prodId".
        /// </summary>
        public static string CreateActivationKey(this QlmLicense instance, string webServiceUrl, string eEmail, int productId, int majorVersion, int minorVersion, int[] features, int numSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID)
        {
            // A null features array is replaced by an empty one, so the call always carries an int
            // array for features.
            return instance.QlmCallMethod(webServiceUrl, "CreateActivationKeyEx2",
                    ("eEmail", eEmail), ("prodId", productId), ("majorVersion", majorVersion), ("minorVersion", minorVersion), ("features", features ?? new int[] { }),
                    ("numSeats", numSeats), ("useMultipleActivationsKey", useMultipleActivationsKey), ("qlmVersion", qlmVersion), ("vendor", vendor), ("userData1", userData1),
                    ("affiliateID", affiliateID));
        }

        /// <summary>
        /// Adds expiryDate and expiryDuration to the CreateActivationKey arguments and calls
        /// "CreateActivationKeyWithExpiryDateEx2".
        /// </summary>
        public static string CreateActivationKeyWithExpiryDate(this QlmLicense instance, string webServiceUrl, string eEmail, int productId, int majorVersion, int minorVersion, int[] features, int numSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, DateTime expiryDate, int expiryDuration)
        {
            return instance.QlmCallMethod(webServiceUrl, "CreateActivationKeyWithExpiryDateEx2",
                    ("eEmail", eEmail), ("prodId", productId), ("majorVersion", majorVersion), ("minorVersion", minorVersion), ("features", features ?? new int[] { }),
                    ("numSeats", numSeats), ("useMultipleActivationsKey", useMultipleActivationsKey), ("qlmVersion", qlmVersion), ("vendor", vendor), ("userData1", userData1),
                    ("affiliateID", affiliateID), ("expiryDate", expiryDate), ("expiryDuration", expiryDuration));
        }

        /// <summary>
        /// Calls the same remote method as CreateActivationKeyWithExpiryDate but takes features as
        /// a string, which is passed through as given, including null, with no empty-array
        /// substitution.
        /// </summary>
        public static string CreateActivationKeyWithExpiryDateEx2(this QlmLicense instance, string webServiceUrl, string eEmail, int productId, int majorVersion, int minorVersion, string features, int numSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, DateTime expiryDate, int expiryDuration)
        {
            return instance.QlmCallMethod(webServiceUrl, "CreateActivationKeyWithExpiryDateEx2",
                    ("eEmail", eEmail), ("prodId", productId), ("majorVersion", majorVersion), ("minorVersion", minorVersion), ("features", features),
                    ("numSeats", numSeats), ("useMultipleActivationsKey", useMultipleActivationsKey), ("qlmVersion", qlmVersion), ("vendor", vendor), ("userData1", userData1),
                    ("affiliateID", affiliateID), ("expiryDate", expiryDate), ("expiryDuration", expiryDuration));
        }

        /// <summary>
        /// Calls "CreateActivationKeyWithExpiryDateEx3", adding numKeysToCreate, numFloatingSeats,
        /// maintenance and generic to the Ex2 argument set.
        /// </summary>
        public static string CreateActivationKeyWithExpiryDateEx3(this QlmLicense instance, string webServiceUrl, string eEmail, int productId, int majorVersion, int minorVersion, string features, int numKeysToCreate, int numSeats, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, DateTime expiryDate, int expiryDuration, bool maintenance, bool generic)
        {
            return instance.QlmCallMethod(webServiceUrl, "CreateActivationKeyWithExpiryDateEx3",
                ("eEmail", eEmail), ("prodId", productId), ("majorVersion", majorVersion), ("minorVersion", minorVersion), ("features", features),
                ("numKeysToCreate", numKeysToCreate), ("numSeats", numSeats), ("numFloatingSeats", numFloatingSeats), ("useMultipleActivationsKey", useMultipleActivationsKey), ("qlmVersion", qlmVersion),
                ("vendor", vendor), ("userData1", userData1), ("affiliateID", affiliateID), ("expiryDate", expiryDate), ("expiryDuration", expiryDuration),
                ("maintenance", maintenance), ("generic", generic));
        }

        /// <summary>
        /// Sends the Ex3 argument set plus licenseModel to "CreateActivationKeyWithExpiryDateEx4";
        /// the pair order matches Ex3 with licenseModel appended last.
        /// </summary>
        public static string CreateActivationKeyWithExpiryDateEx4(this QlmLicense instance, string webServiceUrl, string eEmail, int productId, int majorVersion, int minorVersion, string features, int numKeysToCreate, int numSeats, int numFloatingSeats, bool useMultipleActivationsKey, string qlmVersion, string vendor, string userData1, string affiliateID, DateTime expiryDate, int expiryDuration, bool maintenance, bool generic, int licenseModel)
        {
            return instance.QlmCallMethod(webServiceUrl, "CreateActivationKeyWithExpiryDateEx4",
                ("eEmail", eEmail), ("prodId", productId), ("majorVersion", majorVersion), ("minorVersion", minorVersion), ("features", features),
                ("numKeysToCreate", numKeysToCreate), ("numSeats", numSeats), ("numFloatingSeats", numFloatingSeats), ("useMultipleActivationsKey", useMultipleActivationsKey), ("qlmVersion", qlmVersion),
                ("vendor", vendor), ("userData1", userData1), ("affiliateID", affiliateID), ("expiryDate", expiryDate), ("expiryDuration", expiryDuration),
                ("maintenance", maintenance), ("generic", generic), ("licenseModel", licenseModel));
        }

        /// <summary>
        /// Sends only the email and a QlmArguments object, leaving every other key setting to be
        /// carried inside args.
        /// </summary>
        public static string CreateActivationKeyFromArgs(this QlmLicense instance, string webServiceUrl, string eEmail, QlmArguments args)
        {
            return instance.QlmCallMethod(webServiceUrl, "CreateActivationKeyFromArgs",
                ("eEmail", eEmail), ("args", args));
        }

        /// <summary>
        /// Calls "IssueActivationKeyEx3", which orders its pairs differently from the create
        /// methods and names the multiple-activations flag "multipleActivationsKey" without the
        /// "use" prefix; it adds orderID, orderStatus and comment.
        /// </summary>
        public static string IssueActivationKeyEx3(this QlmLicense instance, string webServiceUrl, string eEmail, int productId, int majorVersion, int minorVersion, int numKeysToIssue, int numSeats, int numFloatingSeats, bool maintenance, bool generic, bool multipleActivationsKey, string qlmVersion, int[] features, string userData1, string affiliateID, DateTime expiryDate, int expiryDuration, string orderID, int orderStatus, string comment, int licenseModel)
        {
            // As in CreateActivationKey, a null features array is sent as an empty int array.
            return instance.QlmCallMethod(webServiceUrl, "IssueActivationKeyEx3",
                ("eEmail", eEmail), ("prodId", productId), ("majorVersion", majorVersion), ("minorVersion", minorVersion), ("numKeysToIssue", numKeysToIssue),
                ("numSeats", numSeats), ("numFloatingSeats", numFloatingSeats), ("maintenance", maintenance), ("generic", generic), ("multipleActivationsKey", multipleActivationsKey),
                ("qlmVersion", qlmVersion), ("features", features ?? new int[] { }), ("userData1", userData1), ("affiliateID", affiliateID), ("expiryDate", expiryDate), ("expiryDuration", expiryDuration),
                ("orderID", orderID), ("orderStatus", orderStatus), ("comment", comment), ("licenseModel", licenseModel));
        }
    }
}
