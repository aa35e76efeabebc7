/*
 * Holds the REST client's entry points and the small helpers it serializes with. The overload that
 * takes a license runs LicenseCheckStateMachine, while the overload without one goes straight to
 * ExecuteRequestAsync. The two CallWebService methods block the calling thread until the matching
 * async call finishes. Value formatting relies on the invariant culture and the round-trip date
 * pattern held in the static fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using DorveTo;

internal static partial class Json
{
    /// <summary>
    /// The REST client of the license server: the parameters go as a JSON body, or as a query
    /// string for the methods in KnownMethods.
    /// </summary>
    internal sealed partial class JsonSerializer
    {
        // The methods the server answers on a GET.
        private static readonly HashSet<string> KnownMethods;
        /// <summary>
        /// The invariant culture keeps a number such as 1.5 from being written as 1,5 under a
        /// culture that uses a decimal comma.
        /// </summary>
        private static readonly IFormatProvider Format = CultureInfo.InvariantCulture;
        /// <summary>
        /// The round-trip pattern writes the full date, the time to ten-millionths of a second, and
        /// the offset or kind.
        /// </summary>
        private const string FormatDateTime = "o";

        // The license ExecuteRequestAsync calls with.
        internal QlmLicense License;

        /// <summary>
        /// The arguments land in fields with other names: webServiceUrl in Name, methodName in Key
        /// and parameters in Headers, which is where MoveNext reads them.
        /// </summary>
        public Task<string> CallWebServiceAsync(QlmLicense license, string webServiceUrl, string methodName, IDictionary<string, object> parameters, CancellationToken ct)
        {
            LicenseCheckStateMachine stateMachine = new LicenseCheckStateMachine();
            stateMachine.Builder = AsyncTaskMethodBuilder<string>.Create();
            stateMachine.License = license;
            stateMachine.Name = webServiceUrl;
            stateMachine.Key = methodName;
            stateMachine.Headers = parameters;
            stateMachine.CancelToken = ct;
            stateMachine.State = -1;
            stateMachine.Builder.Start(ref stateMachine);
            return stateMachine.Builder.Task;
        }

        public Task<string> CallWebServiceAsync(string webServiceUrl, string methodName, IDictionary<string, object> parameters, CancellationToken ct)
        {
            return ExecuteRequestAsync(webServiceUrl, methodName, parameters, ct);
        }

        /// <summary>
        /// Blocks the calling thread until the call ends; GetResult rethrows the first exception
        /// directly rather than wrapped in an AggregateException.
        /// </summary>
        public string CallWebService(QlmLicense license, string webServiceUrl, string methodName, IDictionary<string, object> parameters, int timeoutMs)
        {
            return CallWebServiceAsync(license, webServiceUrl, methodName, parameters, CancellationToken.None).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Blocks in the same way as the overload above, but with no license argument.
        /// </summary>
        public string CallWebService(string webServiceUrl, string methodName, IDictionary<string, object> parameters, int timeoutMs)
        {
            return CallWebServiceAsync(webServiceUrl, methodName, parameters, CancellationToken.None).GetAwaiter().GetResult();
        }

        /// <summary>
        /// These five methods pass through to shared helpers, so escaping and serialization behave
        /// the same whichever name is called.
        /// </summary>
        private static string Escape(string s) { return EscapeString(s); }

        private static string JsonEscape(string s) { return EscapeString(s); }

        private static string Serialize(object value) { return SerializeValue(value); }

        private static string SerializeJsonValue(object value) { return SerializeValue(value); }

        private static string SerializeDictionary(IDictionary<string, object> parameters) { return ToJsonString(parameters); }

        private static bool IsAnonymousType(Type type)
        {
            // C# anonymous types carry CompilerGeneratedAttribute, are generic and have
            // "AnonymousType" in their type names, and all three tests must hold.
            return type.IsDefined(typeof(CompilerGeneratedAttribute), false) && type.IsGenericType && type.Name.Contains("AnonymousType");
        }

        private static string SerializeAnonymous(object value)
        {
            // Writes each public instance property as "name":value with the value from Serialize;
            // for example, new { a = 1 } gives {"a":...}. The order of GetProperties is not
            // guaranteed by the runtime.
            return "{" + string.Join(",", value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select(property => "\"" + Escape(property.Name) + "\":" + Serialize(property.GetValue(value)))) + "}";
        }

        internal partial struct LicenseCheckStateMachine
        {
            public int State;
            public AsyncTaskMethodBuilder<string> Builder;
            public QlmLicense License;
            // The web service address and the method called on it.
            public string Name;
            public string Key;
            // The call's parameters, and the HTTP headers the license's settings add.
            public IDictionary<string, object> Headers;
            private IDictionary<string, string> Headers2;
            // True when the method is called with a GET.
            private bool Completed;
            private Exception Error;
            private List<string>.Enumerator Items;
            public CancellationToken CancelToken;
            /// <summary>
            /// Holds the pending awaiter between a suspension and the resumption that reads its
            /// result.
            /// </summary>
            private ConfiguredTaskAwaitable<string>.ConfiguredTaskAwaiter Awaiter;
        }
    }
}
