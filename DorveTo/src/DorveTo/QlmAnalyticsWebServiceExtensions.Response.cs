using System;
using Newtonsoft.Json.Linq;

namespace DorveTo
{
    public static partial class QlmAnalyticsWebServiceExtensions
    {
        /// <summary>
        /// The named field of a JSON reply as text; null when the reply is not a JSON object or
        /// lacks the field.
        /// </summary>
        private static string respGetString(string response, string name)
        {
            try
            {
                JToken value = JObject.Parse(response)[name];
                return value == null ? null : value.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
