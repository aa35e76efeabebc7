/*
 * Turns a string-keyed parameter dictionary into a URL query string or a flat JSON object.
 * BuildQueryString writes escaped key=value pairs joined by '&' and flattens class-typed values
 * into dotted keys through IsNestedObject and AppendObjectProperties. Those two methods share the
 * caller's first flag by ref, so separators stay correct across recursion. BuildQueryStringRaw
 * writes the same pairs without flattening and drops null values. RenameParameters builds a
 * case-insensitive copy with some keys renamed, and ToJsonString writes a dictionary as one JSON
 * object through JsonEscape and SerializeJsonValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

internal static partial class Json
{
    internal sealed partial class JsonSerializer : ConverterBase
    {
        /// <summary>
        /// Writes each entry in dictionary enumeration order, with no leading '?'. A null value
        /// gives "key=", an int[] repeats its key once per element, and a class-typed object is
        /// flattened. Anything else becomes one pair whose value form is picked by the checks
        /// below.
        /// </summary>
        private static string BuildQueryString(IDictionary<string, object> parameters)
        {
            if (parameters == null || parameters.Count == 0)
            {
                return string.Empty;
            }
            StringBuilder builder = new StringBuilder();
            // Set once the first pair is written, so '&' goes before every pair except the first,
            // including pairs written inside AppendObjectProperties.
            bool first = true;
            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                if (parameter.Value == null)
                {
                    // A null value still emits its key with an empty value, unlike
                    // BuildQueryStringRaw, which drops it.
                    if (!first)
                        builder.Append('&');

                    first = false;
                    builder.Append(Uri.EscapeDataString(parameter.Key ?? string.Empty)).Append('=');
                    continue;
                }

                // Repeats the key for each element, so {"ids": [1, 2]} gives "ids=1&ids=2". An
                // empty array writes nothing at all for this key.
                if (parameter.Value is int[] intArray)
                {
                    foreach (int value in intArray)
                    {
                        if (!first)
                            builder.Append('&');

                        first = false;
                        builder.Append(Uri.EscapeDataString(parameter.Key ?? string.Empty));
                        builder.Append('=');
                        builder.Append(value);
                    }

                    continue;
                }

                // The dictionary key becomes the prefix, so {"filter": {Name = "x"}} gives
                // "filter.Name=x".
                if (IsNestedObject(parameter.Value))
                {
                    AppendObjectProperties(builder, parameter.Key ?? string.Empty, parameter.Value, ref first);
                    continue;
                }

                // Separator and escaped key are written before the value form is chosen, so each
                // branch below only appends the value.
                if (!first)
                    builder.Append('&');

                first = false;
                builder.Append(Uri.EscapeDataString(parameter.Key ?? string.Empty));
                builder.Append('=');

                // Strings are matched before the IEnumerable branch so they are not split into
                // characters.
                string scalarValue = parameter.Value as string;
                if (scalarValue != null)
                {
                    builder.Append(Uri.EscapeDataString(scalarValue));
                    continue;
                }

                if (parameter.Value is DateTime dateValue)
                {
                    // Round-trip "o" format with the invariant culture; the escaping
                    // percent-encodes its colons and any '+' offset sign.
                    builder.Append(Uri.EscapeDataString(dateValue.ToString("o", CultureInfo.InvariantCulture)));
                    continue;
                }

                if (parameter.Value is bool boolValue)
                {
                    // Written as lowercase literals, since bool.ToString gives "True" and "False".
                    builder.Append(boolValue ? "true" : "false");
                    continue;
                }

                // Other collections become one comma-joined value. The whole joined string is
                // escaped, so the commas become %2C, and null items leave empty slots: ["a", null,
                // "b"] gives "a%2C%2Cb". An empty collection leaves just "key=".
                if (parameter.Value is IEnumerable enumerable && !(parameter.Value is string))
                {
                    List<string> items = new List<string>();
                    foreach (object item in enumerable)
                    {
                        items.Add(item?.ToString() ?? string.Empty);
                    }

                    if (items.Count > 0)
                    {
                        builder.Append(Uri.EscapeDataString(string.Join(",", items)));
                    }

                    continue;
                }

                builder.Append(Uri.EscapeDataString(parameter.Value.ToString()));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns true only for a reference type that is not a string or collection and has at
        /// least one public instance property. Structs other than the listed ones, such as
        /// TimeSpan, fail the IsClass test and are written through ToString.
        /// </summary>
        private static bool IsNestedObject(object value)
        {
            if (value == null)
            {
                return false;
            }

            Type valueType = value.GetType();
            if (valueType.IsPrimitive || valueType.IsEnum)
            {
                return false;
            }

            if (valueType == typeof(string)
                || valueType == typeof(DateTime)
                || valueType == typeof(decimal)
                || valueType == typeof(Guid))
            {
                return false;
            }

            // Collections, dictionaries included, are treated as values and are never flattened.
            if (typeof(IEnumerable).IsAssignableFrom(valueType) && valueType != typeof(string))
            {
                return false;
            }

            // A class with no public properties is not flattened and falls back to ToString.
            return valueType.IsClass && valueType.GetProperties(BindingFlags.Instance | BindingFlags.Public).Length > 0;
        }

        /// <summary>
        /// Recursively writes each readable, non-null public property as one pair, extending the
        /// key by "." plus the property name at each level. For example, prefix "a" with property B
        /// whose own property C is a string gives "a.B.C=value".
        /// </summary>
        private static void AppendObjectProperties(StringBuilder sb, string prefix, object obj, ref bool first)
        {
            if (obj == null)
            {
                return;
            }

            PropertyInfo[] properties = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo property = properties[i];
                // Write-only properties have no getter to call.
                if (!property.CanRead)
                {
                    continue;
                }

                object propertyValue;
                // Any property whose read throws is skipped. This includes indexers, because
                // GetValue without index arguments throws for them.
                try
                {
                    propertyValue = property.GetValue(obj, null);
                }
                catch
                {
                    continue;
                }

                // Null properties are left out entirely, unlike top-level nulls in
                // BuildQueryString, which emit "key=".
                if (propertyValue == null)
                {
                    continue;
                }

                // An empty prefix gives the bare property name with no leading dot.
                string key = string.IsNullOrEmpty(prefix) ? property.Name : prefix + "." + property.Name;
                if (IsNestedObject(propertyValue))
                {
                    AppendObjectProperties(sb, key, propertyValue, ref first);
                    continue;
                }

                if (!first)
                    sb.Append('&');

                first = false;
                sb.Append(Uri.EscapeDataString(key)).Append('=');

                string scalarPropertyValue = propertyValue as string;
                if (scalarPropertyValue != null)
                {
                    sb.Append(Uri.EscapeDataString(scalarPropertyValue));
                    continue;
                }

                if (propertyValue is DateTime propertyDateValue)
                {
                    sb.Append(Uri.EscapeDataString(propertyDateValue.ToString("o", CultureInfo.InvariantCulture)));
                    continue;
                }

                if (propertyValue is bool propertyBoolValue)
                {
                    sb.Append(propertyBoolValue ? "true" : "false");
                    continue;
                }

                // Unlike the top level, an int[] here is comma-joined into one value rather than
                // repeated per element. Strings are already handled above, so no string exclusion
                // is needed.
                if (propertyValue is IEnumerable propertyEnumerable)
                {
                    List<string> propertyItems = new List<string>();
                    foreach (object item in propertyEnumerable)
                    {
                        propertyItems.Add(item?.ToString() ?? string.Empty);
                    }

                    if (propertyItems.Count > 0)
                    {
                        sb.Append(Uri.EscapeDataString(string.Join(",", propertyItems)));
                    }

                    continue;
                }

                sb.Append(Uri.EscapeDataString(propertyValue.ToString()));
            }
        }

        /// <summary>
        /// Differs from BuildQueryString in three ways. Null values are skipped, an empty int[]
        /// still emits "key=", and objects are never flattened, so they go through ToString.
        /// </summary>
        private static string BuildQueryStringRaw(IDictionary<string, object> parameters)
        {
            if (parameters == null || parameters.Count == 0)
            {
                return string.Empty;
            }
            StringBuilder builder = new StringBuilder();
            bool first = true;
            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                if (parameter.Value == null)
                {
                    continue;
                }

                if (parameter.Value is int[] intArray)
                {
                    // Keeps the key present as "key=" so the receiver sees an empty list rather
                    // than a missing parameter.
                    if (intArray.Length == 0)
                    {
                        if (!first)
                            builder.Append('&');

                        first = false;
                        builder.Append(Uri.EscapeDataString(parameter.Key ?? string.Empty));
                        builder.Append('=');
                        continue;
                    }

                    foreach (int value in intArray)
                    {
                        if (!first)
                            builder.Append('&');

                        first = false;
                        builder.Append(Uri.EscapeDataString(parameter.Key ?? string.Empty));
                        builder.Append('=');
                        builder.Append(value);
                    }

                    continue;
                }

                if (!first)
                    builder.Append('&');

                first = false;
                builder.Append(Uri.EscapeDataString(parameter.Key ?? string.Empty));
                builder.Append('=');

                string scalarValue = parameter.Value as string;
                if (scalarValue != null)
                {
                    builder.Append(Uri.EscapeDataString(scalarValue));
                    continue;
                }

                if (parameter.Value is DateTime dateValue)
                {
                    builder.Append(Uri.EscapeDataString(dateValue.ToString("o", CultureInfo.InvariantCulture)));
                    continue;
                }

                if (parameter.Value is bool boolValue)
                {
                    builder.Append(boolValue ? "true" : "false");
                    continue;
                }

                if (parameter.Value is IEnumerable enumerable && !(parameter.Value is string))
                {
                    List<string> items = new List<string>();
                    foreach (object item in enumerable)
                    {
                        items.Add(item?.ToString() ?? string.Empty);
                    }

                    if (items.Count > 0)
                    {
                        builder.Append(Uri.EscapeDataString(string.Join(",", items)));
                    }

                    continue;
                }

                builder.Append(Uri.EscapeDataString(parameter.Value.ToString()));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns the same instance when it is null or empty. Otherwise it returns a new
        /// dictionary with case-insensitive keys, because both the alias lookup and the result
        /// ignore case. Two source keys that map to the same name, such as "conversationId" and
        /// "ConversationID", collapse into one entry, and the later one in enumeration order wins.
        /// </summary>
        private static IDictionary<string, object> RenameParameters(IDictionary<string, object> parameters, string methodName)
        {
            if (parameters == null || parameters.Count == 0)
            {
                return parameters;
            }

            Dictionary<string, string> aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            aliases["conversationId"] = "ConversationID";
            // Under the case-insensitive comparer this is the same key as the line above, so it
            // overwrites that entry with the same value.
            aliases["conversationID"] = "ConversationID";
            aliases["licenceId"] = "licenseId";
            aliases["licencee"] = "licensee";
            aliases["licenceSeats"] = "licenseSeats";
            aliases["licenceHashes"] = "licenseHashes";
            aliases["licenceKey"] = "licenseKey";
            aliases["licenceType"] = "licenseType";
            aliases["MachineReportCode"] = "MachineID";

            Dictionary<string, object> normalized = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, object> pair in parameters)
            {
                string key;
                if (!aliases.TryGetValue(pair.Key, out key))
                    key = pair.Key;

                // MachineReportCode is renamed to MachineID. A null value or an empty int[] is
                // stored as null, while any other value is kept. BuildQueryStringRaw then drops
                // the null, and BuildQueryString writes "MachineID=".
                if (string.Equals(pair.Key, "MachineReportCode", StringComparison.OrdinalIgnoreCase))
                {
                    if (pair.Value != null)
                    {
                        int[] parsed = pair.Value as int[];
                        if (parsed == null || parsed.Length > 0)
                        {
                            normalized[key] = pair.Value;
                            continue;
                        }
                    }

                    normalized[key] = null;
                    continue;
                }

                normalized[key] = pair.Value;
            }

            return normalized;
        }

        /// <summary>
        /// A null dictionary and an empty one both give "{}". Entries follow enumeration order with
        /// no whitespace. Keys are escaped and quoted here, and every value, null included, is
        /// rendered by SerializeJsonValue.
        /// </summary>
        private static string ToJsonString(IDictionary<string, object> parameters)
        {
            if (parameters == null)
            {
                return "{}";
            }

            StringBuilder sb = new StringBuilder();
            sb.Append('{');
            bool first = true;
            foreach (KeyValuePair<string, object> pair in parameters)
            {
                if (!first)
                    sb.Append(',');

                first = false;
                sb.Append('\"');
                sb.Append(JsonEscape(pair.Key ?? string.Empty));
                sb.Append('\"');
                sb.Append(':');
                sb.Append(SerializeJsonValue(pair.Value));
            }

            sb.Append('}');
            return sb.ToString();
        }
    }
}
