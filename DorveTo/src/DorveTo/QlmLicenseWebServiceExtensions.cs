/*
 * Turns XML replies from a license web service into plain values. InvokeWebServiceMethod sends a
 * named method call with key/value parameters and blocks until the reply text arrives. Each Parse
 * method loads that text with ParseResponseRoot, uses FindElementByPath to pick a payload element
 * from a list of candidate names, then picks a result or error element. A Parse method returns
 * false only when the reply is blank or not well-formed XML. Otherwise it returns true, even when
 * no candidate element was found, so callers must check the outputs themselves.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace DorveTo
{
    public static partial class QlmLicenseWebServiceExtensions
    {
        /// <summary>
        /// Copies the tuples into a dictionary, where Add throws on a repeated key. It then blocks
        /// on CallSimpleWebService, so the calling thread waits for the reply, and a failed call
        /// surfaces here as an exception.
        /// </summary>
        private static string InvokeWebServiceMethod(this QlmLicense license, string webServiceUrl, string methodName, params (string key, object value)[] parameters)
        {
            Dictionary<string, object> cmds = new Dictionary<string, object>();
            foreach ((string key, object value) element in parameters)
            {
                cmds.Add(element.key, element.value);
            }

            return license.CallSimpleWebService(webServiceUrl, methodName, cmds).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns null for null, empty or whitespace input and for text that XDocument cannot
        /// parse. Callers therefore need only one null check to tell a usable reply from an
        /// unusable one.
        /// </summary>
        private static XElement ParseResponseRoot(string response)
        {
            if (string.IsNullOrWhiteSpace(response))
            {
                return null;
            }

            try
            {
                XElement root = XDocument.Parse(response).Root;
                // The root's local name is written as a debug message under a category looked up
                // from StringResources.
                System.Diagnostics.Debug.WriteLine(root?.Name.LocalName, StringResources.LookupString(11536));
                return root;
            }
            catch (Exception)
            {
                // parsing actual web response failed
                return null;
            }
        }

        /// <summary>
        /// Tries the names in order and returns the first hit. For each name it checks a direct
        /// child of root, then the first descendant in document order, then both again with the
        /// first letter lowercased. For example, "Result" tries Result as a child, then as a
        /// descendant, then result. Strings convert to names in no namespace, so elements that
        /// carry an XML namespace are not matched.
        /// </summary>
        private static XElement FindElementByPath(XElement root, params string[] names)
        {
            if (root == null)
            {
                return null;
            }

            foreach (string name in names)
            {
                XElement parentNode = root.Element(name);
                if (parentNode != null)
                {
                    return parentNode;
                }

                parentNode = root.Descendants(name).FirstOrDefault();
                if (parentNode != null)
                {
                    return parentNode;
                }

                // otherwise search with a lowercase first letter
                System.Diagnostics.Debug.Assert(name.Length >= 1);
                // Names must be non-empty; the assert above only checks this in debug builds.
                char firstChar = name[0];
                string name2 = char.ToLower(firstChar) + name.Substring(1);
                parentNode = root.Element(name2);
                if (parentNode == null)
                {
                    parentNode = root.Descendants(name2).FirstOrDefault();
                }

                if (parentNode != null)
                {
                    return parentNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Outputs dataSet and result. dataSet is ref and keeps the caller's value when no payload
        /// element matches. result starts empty.
        /// </summary>
        public static bool ParseDataSetResponse(string response, ref string dataSet, out string result)
        {
            result = string.Empty;

            XElement root = ParseResponseRoot(response);
            if (root == null)
            {
                return false;
            }

            // Payload priority: the DataSet element's text comes first. If it is missing, a Result
            // or return element is kept as full markup. If that is missing too, the first child
            // accepted by DelegateCache.Instance.MatchesLicenseRecord is used.
            XElement parentNode = FindElementByPath(root, "DataSet");
            if (parentNode != null)
            {
                dataSet = parentNode.Value;
            }
            else
            {
                XElement resultNode = FindElementByPath(root, "Result", "return", "return");
                if (resultNode != null)
                {
                    dataSet = resultNode.ToString();
                }
                else
                {

                    XElement firstChild = root.Elements().FirstOrDefault(DelegateCache.Instance.MatchesLicenseRecord);
                    if (firstChild != null)
                    {
                        // An empty element, or one whose text embeds an XML declaration, is kept
                        // as full markup so the nested document survives. Otherwise only its
                        // concatenated text is taken.
                        if (firstChild.IsEmpty || firstChild.Value.Contains("<?xml version=\"1.0\""))
                        {
                            dataSet = firstChild.ToString();
                        }
                        else
                        {
                            dataSet = firstChild.Value;
                        }
                    }
                }
            }

            // If present, this element overrides whatever payload was chosen above, because it is
            // applied last.
            parentNode = FindElementByPath(root, StringResources.LookupString(6000));
            if (parentNode != null)
            {
                dataSet = parentNode.Value.ToString();
            }

            // The result here is the element's serialized markup, tags included, not just its
            // text. A ResultCode element wins over any error element.
            parentNode = FindElementByPath(root, "ResultCode");
            if (parentNode != null)
            {
                result = parentNode.ToString();
                return true;
            }

            parentNode = FindElementByPath(root, "error", "errorType");
            if (parentNode != null)
            {
                result = parentNode.ToString();
            }

            return true;
        }

        /// <summary>
        /// Follows the same pattern as ParseDataSetResponse. The payload comes from a return
        /// element's text, or else from a direct child named DownloadUserAccountsResult, matched by
        /// local name so any namespace is ignored.
        /// </summary>
        public static bool ParseDownloadUserAccountsResponse(string response, ref string dataSet, out string result)
        {
            result = string.Empty;

            XElement root = ParseResponseRoot(response);
            if (root == null)
            {
                return false;
            }

            XElement parentNode = FindElementByPath(root, "return");
            if (parentNode != null)
            {
                dataSet = parentNode.Value;
            }
            else
            {
                XElement elemDataSet = root.Elements().FirstOrDefault(x => x.Name.LocalName == "DownloadUserAccountsResult");
                if (elemDataSet != null)
                {
                    if (elemDataSet.IsEmpty || elemDataSet.Value.Contains("<?xml version=\"1.0\""))
                    {
                        dataSet = elemDataSet.ToString();
                    }
                    else
                    {
                        dataSet = elemDataSet.Value;
                    }
                }
            }

            XElement elem = FindElementByPath(root, "ResultCode");
            if (elem != null)
            {
                result = elem.ToString();
                return true;
            }

            elem = FindElementByPath(root, "error", "errorType");
            if (elem != null)
            {
                result = elem.ToString();
            }

            return true;
        }

        /// <summary>
        /// dateElementName must be non-empty, because its first character is lowercased to form the
        /// second candidate name. dateValue and dataSet keep their incoming values when their
        /// elements are missing. dateValue is also kept when the text does not parse.
        /// </summary>
        public static bool ParseDateTimeDataSetResponse(string response, string dateElementName, ref DateTime dateValue, ref string dataSet, out string result)
        {
            result = string.Empty;

            XElement root = ParseResponseRoot(response);
            if (root == null)
            {
                return false;
            }

            XElement parentNode = FindElementByPath(root, dateElementName, char.ToLower(dateElementName[0]) + dateElementName.Substring(1));
            if (parentNode != null)
            {
                // RoundtripKind keeps the kind that the text declares. A trailing Z gives UTC, and
                // an offset is converted to local time.
                if (DateTime.TryParse(parentNode.Value, new QlmDateTimeFormatInfo(), DateTimeStyles.RoundtripKind, out DateTime newDate))
                {
                    dateValue = newDate;
                }
            }

            parentNode = FindElementByPath(root, "DataSet", "ActRetentionManageXML", "return");
            if (parentNode != null)
            {
                dataSet = parentNode.Value;
            }

            // Only an element named Result (or result) counts as the result here, and it is stored
            // as markup.
            parentNode = FindElementByPath(root, "Result");
            if (parentNode != null)
            {
                result = parentNode.ToString();
                return true;
            }

            parentNode = FindElementByPath(root, "error", "errorType");
            if (parentNode != null)
            {
                result = parentNode.ToString();
            }

            return true;
        }


        /// <summary>
        /// Like ParseDateTimeDataSetResponse, but with different payload candidates. It stores the
        /// plain text of a ResultCode or Result element as the result, with no error fallback.
        /// </summary>
        public static bool ParseDateTimeDataSetResponse_Old(string response, string dateElementName, ref DateTime dateValue, ref string dataSet, out string result)
        {
            result = string.Empty;

            XElement root = ParseResponseRoot(response);
            if (root == null)
            {
                return false;
            }

            XElement parentNode = FindElementByPath(root, dateElementName, char.ToLower(dateElementName[0]) + dateElementName.Substring(1));
            if (parentNode != null)
            {
                if (DateTime.TryParse(parentNode.Value, new QlmDateTimeFormatInfo(), DateTimeStyles.RoundtripKind, out DateTime newDate))
                {
                    dateValue = newDate;
                }
            }

            parentNode = FindElementByPath(root, "DataSet", "return", StringResources.LookupString(6763));
            if (parentNode != null)
            {
                dataSet = parentNode.Value;
            }

            XElement resultNode = FindElementByPath(root, "ResultCode", "Result");
            if (resultNode != null)
            {
                result = resultNode.Value;
            }

            return true;
        }

        /// <summary>
        /// Takes the date from the named element or from a return element. The result is the text
        /// of Result or result. The date rules match those of ParseDateTimeDataSetResponse.
        /// </summary>
        public static bool ParseDateTimeResponse(string response, string elementName, ref DateTime dateValue, out string result)
        {
            result = string.Empty;

            XElement root = ParseResponseRoot(response);
            if (root == null)
            {
                return false;
            }

            XElement parentNode = FindElementByPath(root, elementName, char.ToLower(elementName[0]) + elementName.Substring(1), "return", "return");
            if (parentNode != null)
            {
                if (DateTime.TryParse(parentNode.Value, new QlmDateTimeFormatInfo(), DateTimeStyles.RoundtripKind, out DateTime newDate))
                {
                    dateValue = newDate;
                }
            }

            parentNode = FindElementByPath(root, "Result", "result");
            if (parentNode != null)
            {
                result = parentNode.Value;
            }

            return true;
        }

        /// <summary>
        /// value and result both start empty. Unlike the dataset parsers, this method stores
        /// element text rather than markup, for the value, the result and the error alike.
        /// </summary>
        public static bool ParseStringResponse(string response, string elementName, out string value, out string result)
        {
            value = string.Empty;

            XElement root = ParseResponseRoot(response);
            result = string.Empty;
            if (root == null)
            {
                return false;
            }

            // A bare string element is accepted as the value when the named element is absent.
            XElement parentNode = FindElementByPath(root, elementName, "string", "return", "return");
            if (parentNode != null)
            {
                value = parentNode.Value;
            }

            parentNode = FindElementByPath(root, "Result", "ResultCode");
            if (parentNode != null)
            {
                result = parentNode.Value;
                return true;
            }

            parentNode = FindElementByPath(root, "error", "errorType");
            if (parentNode != null)
            {
                result = parentNode.Value;
            }

            return true;
        }

        /// <summary>
        /// Tries a DateTime element as the value fallback. result may come from a return element,
        /// so the same element can fill both value and result.
        /// </summary>
        public static bool ParseStringResponse_Old(string response, string elementName, out string value, out string result)
        {
            value = string.Empty;

            XElement root = ParseResponseRoot(response);
            result = string.Empty;
            if (root == null)
            {
                return false;
            }

            XElement parentNode = FindElementByPath(root, elementName, "DateTime", "return", "return");
            if (parentNode != null)
            {
                value = parentNode.Value;
            }

            parentNode = FindElementByPath(root, "return", "Result");
            if (parentNode != null)
            {
                result = parentNode.Value;
            }

            return true;
        }

        /// <summary>
        /// value stays 0 when no candidate exists or its text is not an integer. int.TryParse uses
        /// the current culture. For example, a reply whose only number is
        /// &lt;Count&gt;42&lt;/Count&gt; yields 42.
        /// </summary>
        public static bool ParseIntResponse(string response, string elementName, out int value, out string result)
        {
            value = 0;

            XElement root = ParseResponseRoot(response);
            result = string.Empty;
            if (root == null)
            {
                return false;
            }

            XElement parentNode = FindElementByPath(root, elementName, "int", "Count", "return", "return");
            if (parentNode != null)
            {
                if (int.TryParse(parentNode.Value, out int intValue))
                {
                    value = intValue;
                }
            }

            // errorType is also a candidate here, so an error reply can fill result before the
            // error lookup below is reached.
            parentNode = FindElementByPath(root, "Result", "errorType");
            if (parentNode != null)
            {
                result = parentNode.Value;
                return true;
            }

            parentNode = FindElementByPath(root, "error", "errorType");
            if (parentNode != null)
            {
                result = parentNode.Value;
            }

            return true;
        }

        /// <summary>
        /// bytes stays null when the element is missing, blank or not valid Base64. Decoding errors
        /// are swallowed, so callers can only detect them by checking bytes for null.
        /// </summary>
        public static bool ParseBytesResponse(string response, string elementName, out byte[] bytes, out string result)
        {
            bytes = null;

            XElement root = ParseResponseRoot(response);
            result = string.Empty;
            if (root == null)
            {
                return false;
            }

            XElement parentNode = FindElementByPath(root, elementName, "base64Binary", "return", "return");
            if (parentNode != null)
            {
                if (!string.IsNullOrWhiteSpace(parentNode.Value))
                {
                    try
                    {
                        bytes = Convert.FromBase64String(parentNode.Value);
                    }
                    catch
                    {
                    }
                }
            }

            // The result lookup follows the same order as ParseIntResponse, taking text from
            // Result or errorType first and then from error.
            parentNode = FindElementByPath(root, "Result", "errorType");
            if (parentNode != null)
            {
                result = parentNode.Value;
                return true;
            }

            parentNode = FindElementByPath(root, "error", "errorType");
            if (parentNode != null)
            {
                result = parentNode.Value;
            }

            return true;
        }
    }
}
