/*
 * Extension and helper methods that send requests through QlmLicense.ConnectApi, each naming a
 * short resource code and a set of named parameters, and hand back the raw response string. The
 * mobile-app pair opens a session, pulling a token out of the response into a ref argument, and
 * ends it by sending a token back. The data helpers run a query or fetch a table by mapping its
 * name to a resource code. When a response arrives, they pass it to JsonExtensions.JsonToDataSet,
 * which fills the caller's dataSet string and replaces the returned text. The remaining helpers
 * post a single key or field value.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Xml.Linq;

namespace DorveTo
{
    public static partial class QlmLicenseWebServiceExtensions
    {
        #region web service

        #region mobile app apis

        public static String MobileAppVerifySessionEx(this QlmLicense instance, String webServiceUrl, String userName, String ePassword,
                                                    String deviceId, String deviceName, ref String sessionToken)
        {
            String json = instance.ConnectApi(webServiceUrl, "mae", new (String, Object)[] {
                ("uname", userName),
                ("upass", ePassword),
                ("uid", deviceId),
                ("uname1", deviceName),
            });

            // Parse json result
            XElement xeEntity = GetQueryResult(json);
            // sessionToken is overwritten only when the parsed result contains the looked-up
            // element; otherwise the caller's value is left as passed, and the raw json is
            // returned either way.
            if (xeEntity != null)
            {
                var xePublicKey = xeEntity.Get("PublicKey", "olm", "olg", "olmac");
                if (xePublicKey != null)
                {
                    sessionToken = xePublicKey.GetValue();
                }
            }

            return json;
        }

        public static String MobileAppLogout(this QlmLicense instance, String webServiceUrl, String eUserName, String deviceId, String sessionToken)
        {
            // The session token is sent under the "olm" key together with the user name and device
            // ID.
            String json = instance.ConnectApi(webServiceUrl, "ma", new (String, Object)[]
            {
                ("uname", eUserName),
                ("uid", deviceId),
                ("olm", sessionToken),
            });

            return json;
        }

        #endregion

        #region private helper

        internal static String ExecuteSqlQuery(QlmLicense instance, String webServiceUrl, String eSql, ref String dataSet)
        {
            var parameters = new Dictionary<String, Object>();
            parameters.Add("sql", eSql);

            String json = instance.ConnectApi(webServiceUrl, "q", parameters);

            // A null or empty response skips conversion, leaving dataSet untouched and returning
            // the response as received; otherwise json becomes whatever JsonToDataSet writes to
            // its out parameter.
            if (!json.IsNullOrEmpty())
            {
                JsonExtensions.JsonToDataSet(json, ref dataSet, out json);
            }

            return json;
        }

        internal static String FetchTableRows(QlmLicense instance, String webServiceUrl, String table, ref String dataSet)
        {
            String json = String.Empty;

            String eResource = String.Empty;
            // Matching uses ordinal, case-sensitive string equality, and several names share one
            // code, e.g. "configChanges" and "attributeDomain" both map to "ad", while "users"
            // maps to "u". A null or unlisted table leaves eResource empty, and the request below
            // is still sent with that empty code.
            if (table != null)
            {
                if (table == "comInfo"
                    || table == StringResources.LookupString(66842)
                    || table == StringResources.LookupString(66910))
                {
                    eResource = "ci";
                }
                else if (table == "configChanges" || table == "attributeDomain")
                {
                    eResource = "ad";
                }
                else if (table == "assetClassCategories" || table == "LicenseEditionTypes")
                {
                    eResource = "let";
                }
                else if (table == "MaintenanceReminders" || table == StringResources.LookupString(67805))
                {
                    eResource = "mr";
                }
                else if (table == "users")
                {
                    eResource = "u";
                }
                else if (table == "licAttributes" || table == StringResources.LookupString(68471))
                {
                    eResource = "lac";
                }
                else if (table == "attributeTemplates" || table == StringResources.LookupString(95201))
                {
                    eResource = "at";
                }
                else if (table == "licenseStatuses" || table == "ReminderEmails")
                {
                    eResource = "lsc";
                }
            }

            // The request carries no parameters, only the resource code chosen above.
            var parameters = new Dictionary<String, Object>();
            json = instance.ConnectApi(webServiceUrl, eResource, parameters);
            if (!json.IsNullOrEmpty())
            {
                JsonExtensions.JsonToDataSet(json, ref dataSet, out json);
            }
            return json;
        }

        private static String ExtractResponseValue(String response)
        {
            String rep = String.Empty;

            try
            {
                if (response.IsNullOrEmpty())
                {
                    return rep;
                }

                XmlDocument xml = new XmlDocument();
                // Clearing the resolver stops XmlDocument from fetching external DTDs or entities
                // while loading.
                xml.XmlResolver = null;

                xml.LoadXml(response);
                // Takes the first element named "string" at any depth. An element's Value is null,
                // so the InnerText fallback supplies the text: "<string>ok</string>" gives "ok".
                // Malformed XML throws inside the try, and the method then returns an empty
                // string.
                XmlNode node = xml.SelectSingleNode("//string");
                if (node != null)
                {
                    rep = node.Value;
                    if (rep.IsNullOrEmpty())
                    {
                        rep = node.InnerText;
                    }
                }
            }
            catch
            {
            }

            return rep;
        }

        internal static String SendActivationKey(QlmLicense instance, String webServiceUrl, String eActivationKey)
        {
            var parameters = new Dictionary<String, Object>();
            parameters.Add("eActivationKey", eActivationKey);

            String json = instance.ConnectApi(webServiceUrl, "luk", parameters);

            return json;
        }

        internal static String UpdateFieldValue(QlmLicense instance, String webServiceUrl, String fieldName, String eFieldValue, Boolean enable)
        {
            var parameters = new Dictionary<String, Object>();
            parameters.Add("fieldName", fieldName);
            parameters.Add("eFieldValue", eFieldValue);
            // enable is passed as a boxed Boolean alongside the field name and its value, all to
            // the UpdateUserPreferences resource.
            parameters.Add("enable", enable);

            String json = instance.ConnectApi(webServiceUrl, "UpdateUserPreferences", parameters);

            return json;
        }

        #endregion
        #endregion
    }
}
