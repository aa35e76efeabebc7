/*
 * Provides a synchronous way to call a named web-service method, passing a QlmLicense and a
 * dictionary of parameters. The first CallWebService overload uses the license given to the
 * constructor and forwards to the second overload. The second overload blocks on
 * CallWebServiceAsync and returns its string result. BuildRequestBody turns the method name and
 * the parameters into a body built from looked-up resource templates, escaping each inserted value
 * for XML with SecurityElement.Escape.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.Security;
using System.Threading;
using System.Security.Cryptography;
using System.Management;
using System.Net.NetworkInformation;

using DorveTo;
    internal static partial class Json
    {
        internal sealed partial class ActivationClient : ConverterBase
        {
            /// <summary>
            /// Only the one-argument constructor sets this; after the parameterless constructor it
            /// stays null, and the overload that takes no license then throws.
            /// </summary>
            private readonly QlmLicense license;
            public ActivationClient() { }
            public ActivationClient(QlmLicense license) { this.license = license; }
            public String CallWebService(String webServiceUrl, String methodName, IDictionary<String, Object> parameters, Int32 timeoutMs)
            {
                // Precondition: the instance must have been built with a license, otherwise an
                // InvalidOperationException with a resource message is thrown before any call
                // starts.
                if (license == null)
                    throw new InvalidOperationException(StringResources.LookupString(7730));
                return this.CallWebService(license, webServiceUrl, methodName, parameters, timeoutMs);
            }

            public String CallWebService(QlmLicense qlmLicense, String webServiceUrl, String methodName, IDictionary<String, Object> parameters, Int32 timeoutMs)
            {
                // Blocks the calling thread until the async call completes; GetResult rethrows the
                // task's own exception instead of an AggregateException, and
                // CancellationToken.None means the wait cannot be cancelled.
                TaskAwaiter<String> awaiter = this.CallWebServiceAsync(qlmLicense, webServiceUrl, methodName, parameters, CancellationToken.None).GetAwaiter();
                return awaiter.GetResult();
            }

            private static String BuildRequestBody(String methodName, IDictionary<String, Object> parameters)
            {
                StringBuilder sb = new StringBuilder();

                // The fixed opening is five resource strings appended in this order, followed by
                // the escaped method name in its template.
                sb.Append(StringResources.LookupString(30687));
                sb.Append(StringResources.LookupString(30562));
                sb.Append(StringResources.LookupString(30516));
                sb.Append(StringResources.LookupString(3495));
                sb.Append(StringResources.LookupString(8122));
                sb.AppendFormat(StringResources.LookupString(8088), SecurityElement.Escape(methodName));

                if (parameters != null)
                {
                    foreach (KeyValuePair<String, Object> item in parameters)
                    {
                        KeyValuePair<String, Object> kv = item;
                        // A null key becomes an empty name, so Escape always receives text.
                        string name = kv.Key ?? string.Empty;
                        string keyXml = SecurityElement.Escape(name);

                        // The order of the checks matters: a string is itself enumerable, so it
                        // must be caught before the general IEnumerable branch or it would be
                        // split into characters; a null value uses its own template with no value.
                        if (kv.Value == null)
                        {
                            sb.AppendFormat(StringResources.LookupString(29880), keyXml);
                            continue;
                        }

                        if (kv.Value is string s)
                        {
                            sb.AppendFormat(StringResources.LookupString(29843), keyXml, SecurityElement.Escape(s));
                            continue;
                        }

                        // Dates use a fixed format string and the culture object from
                        // CultureInfo.InvariantCulture, so the text does not depend on the thread's
                        // current culture.
                        if (kv.Value is DateTime dt)
                        {
                            sb.AppendFormat(StringResources.LookupString(29843), keyXml, SecurityElement.Escape(dt.ToString(StringResources.LookupString(32135), CultureInfo.InvariantCulture)));
                            continue;
                        }

                        // An int array is joined into the ordinary value template, while other
                        // sequences below use a separate list template.
                        if (kv.Value is int[] arr)
                        {
                            sb.AppendFormat(StringResources.LookupString(29843), keyXml, SecurityElement.Escape(string.Join<int>(StringResources.LookupString(32153), arr)));
                            continue;
                        }

                        if (kv.Value is System.Collections.IEnumerable items && !(kv.Value is string))
                        {
                            List<String> list = new List<string>();
                            // Each element is converted with ToString, and a null element becomes
                            // empty text; for example, a list holding 1, null and "a" yields "1",
                            // "" and "a", joined by the separator resource.
                            foreach (object o in items)
                                list.Add((o == null ? null : o.ToString()) ?? String.Empty);

                            sb.AppendFormat(StringResources.LookupString(32241), keyXml, SecurityElement.Escape(string.Join(StringResources.LookupString(32153), list)));
                            continue;
                        }

                        // Any other value falls back to its own ToString, so numbers follow the
                        // thread's current culture, unlike the DateTime branch.
                        sb.AppendFormat(StringResources.LookupString(29843), keyXml, SecurityElement.Escape(kv.Value.ToString()));
                    }
                }

                // The method name is inserted a second time, so the parameter entries sit between
                // the two method-name templates; the final resource string then ends the body.
                sb.AppendFormat(StringResources.LookupString(32214), SecurityElement.Escape(methodName));
                sb.Append(StringResources.LookupString(32012));
                return sb.ToString();
            }
            /// <summary>
            /// Percent-encodes text for use in a URI and treats null as an empty string.
            /// </summary>
            private static String EncodeField(String s) { return Uri.EscapeDataString(s ?? String.Empty); }
        }
    }
