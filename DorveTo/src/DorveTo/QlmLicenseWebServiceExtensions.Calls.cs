/*
 * Routes the extension calls to the license server through the license's own invoke methods, and
 * turns a JSON reply into XML for reading. QlmCallMethod and both ConnectApi overloads hand the
 * parameters on unchanged. The XML helpers search down from a root element by a sequence of names.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace DorveTo
{
    public static partial class QlmLicenseWebServiceExtensions
    {
        private static string QlmCallMethod(this QlmLicense license, string webServiceUrl, string methodName, params (string key, object value)[] parameters)
        {
            return license.InvokeWebServiceMethod(webServiceUrl, methodName, parameters);
        }

        private static string ConnectApi(this QlmLicense license, string webServiceUrl, string methodName, params (string key, object value)[] parameters)
        {
            return license.InvokeWebServiceMethod(webServiceUrl, methodName, parameters);
        }

        private static string ConnectApi(this QlmLicense license, string webServiceUrl, string methodName, Dictionary<string, object> parameters)
        {
            // GetAwaiter().GetResult() blocks the caller until the asynchronous call ends and
            // rethrows its exception unwrapped, not inside an AggregateException.
            return license.CallSimpleWebService(webServiceUrl, methodName, parameters).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The JSON reply as XML under one root element; null when the reply is not a JSON
        /// object.
        /// </summary>
        private static XElement GetQueryResult(string json)
        {
            try
            {
                // The root name gives DeserializeXNode a single element to hold all of the
                // object's properties.
                return JsonConvert.DeserializeXNode(json, "QueryResult").Root;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static XElement Get(this XElement root, params string[] names)
        {
            return FindElementByPath(root, names);
        }

        private static string GetValue(this XElement element)
        {
            return element.Value;
        }
    }
}
