using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Management;
using System.Net.NetworkInformation;

using DorveTo;
    internal static partial class Json
    {
        internal sealed partial class ActivationClient : ConverterBase
        {
            private readonly QlmLicense license;
            public ActivationClient() { }
            public ActivationClient(QlmLicense license) { this.license = license; }
            public String CallWebService(String webServiceUrl, String methodName, IDictionary<String, Object> parameters, Int32 timeoutMs)
            {
                // The one-argument overload works only when the instance was built with a license;
                // the parameterless constructor leaves it null, so this throws before any request
                // is made.
                if (license == null)
                    throw StaticHolder319.rey(StringResources.LookupString(7730));
                return StaticHolder320.rfa(this, license, webServiceUrl, methodName, parameters, timeoutMs);
            }

            public String CallWebService(QlmLicense qlmLicense, String webServiceUrl, String methodName, IDictionary<String, Object> parameters, Int32 timeoutMs)
            {
                // Blocks the calling thread until the asynchronous call completes; this overload
                // takes the license per call instead of using the stored one.
                TaskAwaiter<String> awaiter = InstanceHolder199.lrf(StaticHolder321.rfc(this, qlmLicense, webServiceUrl, methodName, parameters, InstanceHolder197.lrb()));
                return InstanceHolder200.lrh(ref awaiter);
            }

            private static String BuildRequestBody(String methodName, IDictionary<String, Object> parameters)
            {
                StringBuilder sb = StringBuilderPool.lag();

                InstanceHolder191.lqp(sb, StringResources.LookupString(30687));
                InstanceHolder191.lqp(sb, StringResources.LookupString(30562));
                InstanceHolder191.lqp(sb, StringResources.LookupString(30516));
                InstanceHolder191.lqp(sb, StringResources.LookupString(3495));
                InstanceHolder191.lqp(sb, StringResources.LookupString(8122));
                InstanceHolder032.lei(sb, StringResources.LookupString(8088), StaticHolder322.rfe(methodName));

                if (parameters != null)
                {
                    foreach (KeyValuePair<String, Object> item in parameters)
                    {
                        KeyValuePair<String, Object> kv = item;
                        // A null key becomes an empty name rather than failing, so the parameter
                        // is still written with an empty element name.
                        string name = StaticHolder323.rfg(ref kv) ?? string.Empty;
                        string keyXml = StaticHolder322.rfe(name);

                        // A null value is written with its own template and no value text.
                        if (StaticHolder324.rfi(ref kv) == null)
                        {
                            InstanceHolder032.lei(sb, StringResources.LookupString(29880), keyXml);
                            continue;
                        }

                        // Strings are matched before the general enumerable case, since a string
                        // is itself enumerable and would otherwise be split into characters.
                        if (StaticHolder324.rfi(ref kv) is string s)
                        {
                            bgs.ngj(sb, StringResources.LookupString(29843), keyXml, StaticHolder322.rfe(s));
                            continue;
                        }

                        // Dates use a fixed format string and the culture object from
                        // InstanceHolder184, so the text does not depend on the thread's current
                        // culture.
                        if (StaticHolder324.rfi(ref kv) is DateTime dt)
                        {
                            bgs.ngj(sb, StringResources.LookupString(29843), keyXml, StaticHolder322.rfe(InstanceHolder185.lqd(ref dt, StringResources.LookupString(32135), InstanceHolder184.lqb())));
                            continue;
                        }

                        // Integer arrays are joined into a single delimited value, for example {1,
                        // 2, 3} becomes three numbers with the separator between them.
                        if (StaticHolder324.rfi(ref kv) is int[] arr)
                        {
                            bgs.ngj(sb, StringResources.LookupString(29843), keyXml, StaticHolder322.rfe(string.Join<int>(StringResources.LookupString(32153), arr)));
                            continue;
                        }

                        if (StaticHolder324.rfi(ref kv) is System.Collections.IEnumerable items && !(StaticHolder324.rfi(ref kv) is string))
                        {
                            List<String> list = InstanceHolder003.lcc();
                            foreach (object o in items)
                                InstanceHolder015.lda(list, (o == null ? null : ArchitectureFormatter.jiv(o)) ?? String.Empty);

                            bgs.ngj(sb, StringResources.LookupString(32241), keyXml, StaticHolder322.rfe(StaticHolder325.rfk(StringResources.LookupString(32153), list)));
                            continue;
                        }

                        bgs.ngj(sb, StringResources.LookupString(29843), keyXml, StaticHolder322.rfe(ArchitectureFormatter.jiv(StaticHolder324.rfi(ref kv))));
                    }
                }

                // The closing element repeats the escaped method name so it matches the opening
                // element.
                InstanceHolder032.lei(sb, StringResources.LookupString(32214), StaticHolder322.rfe(methodName));
                InstanceHolder191.lqp(sb, StringResources.LookupString(32012));
                return ArchitectureFormatter.jiv(sb);
            }
            private static String EncodeField(String s) { return StaticHolder326.rfm(s ?? String.Empty); }
        }
    }
