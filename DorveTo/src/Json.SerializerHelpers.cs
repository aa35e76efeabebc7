/*
 * Turns any .NET value into JSON text by testing its runtime type in a fixed order and using the
 * first rendering that matches: null, string, bool, a set of numeric types, DateTime,
 * dictionaries, other enumerables, and for one variant, public properties read by reflection.
 * Nested elements, entries and property values are passed to SerializeValue, while generic
 * string-keyed dictionaries go to ToJsonString. EscapeString is shared by every branch that writes
 * text or names. A static set of method names is filled once with case-insensitive comparison, and
 * ExecuteRequestAsync forwards a request only when License is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

internal static partial class Json
{
    internal sealed partial class JsonSerializer : ConverterBase
    {
        /// <summary>
        /// Built once per type; entries that compare equal under the comparer from
        /// StringComparer.OrdinalIgnoreCase collapse into one, so the set may hold fewer names
        /// than are listed.
        /// </summary>
        static JsonSerializer()
        {
            // The runtime runs this before any static member of JsonSerializer is first used, so
            // KnownMethods is already filled when other code reads it.
            KnownMethods = new HashSet<string>(StringComparer.OrdinalIgnoreCase){StringResources.LookupString(37800),StringResources.LookupString(37777),StringResources.LookupString(37882),StringResources.LookupString(37831),StringResources.LookupString(37701),StringResources.LookupString(37035),StringResources.LookupString(36992),StringResources.LookupString(37015),StringResources.LookupString(37114),StringResources.LookupString(37071),StringResources.LookupString(37075),StringResources.LookupString(36876),StringResources.LookupString(36888),StringResources.LookupString(36989),StringResources.LookupString(36951),StringResources.LookupString(37304),StringResources.LookupString(37258),StringResources.LookupString(38078),StringResources.LookupString(38124),StringResources.LookupString(38142),StringResources.LookupString(38085),StringResources.LookupString(37932),StringResources.LookupString(37888),StringResources.LookupString(37910),StringResources.LookupString(37985),StringResources.LookupString(37988),StringResources.LookupString(37975),StringResources.LookupString(38329),StringResources.LookupString(38272),StringResources.LookupString(38294),StringResources.LookupString(38392),StringResources.LookupString(38347)};
        }

        /// <summary>
        /// Order of the type tests matters because one value can satisfy several, such as a string
        /// also being IEnumerable or a dictionary also being enumerable, and only the first match
        /// is used.
        /// </summary>
        private static string SerializeValue2(object value)
        {
            // Handled first because the later fallback branches call value.GetType() and
            // value.ToString(), which need a non-null instance.
            if (value == null)
            {
                return StringResources.LookupString(42901);
            }
            // Tested before IEnumerable; otherwise "ab" would be enumerated as chars and written
            // as a two-element array.
            string text = value as string;
            if (text != null)
            {
                return string.Concat(StringResources.LookupString(42984), EscapeString(text), StringResources.LookupString(42984));
            }
            if (value is bool)
            {
                bool flag = (bool)value;
                if (!flag)
                {
                    return StringResources.LookupString(42998);
                }
                return StringResources.LookupString(42956);
            }
            // Only these numeric types are written unquoted, formatted with the provider from
            // CultureInfo.InvariantCulture. Other numeric-like types, such as char or sbyte, fall
            // through to the later branches.
            if (value is int || value is long || value is short || value is byte || value is uint || value is ulong || value is decimal || value is double || value is float)
            {
                // For example, 1.5 as a double gives "1.5" even when the current culture uses a
                // comma as its decimal separator.
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            // DateTime is a struct with no match above, so without this branch it would reach the
            // ToString fallback, which uses the current culture; here both format and culture are
            // fixed.
            if (value is DateTime dateTime)
            {
                return string.Concat(StringResources.LookupString(42984), dateTime.ToString(StringResources.LookupString(42947), CultureInfo.InvariantCulture), StringResources.LookupString(42984));
            }
            // Checked before IDictionary because Dictionary<string, object> implements both
            // interfaces, so this order sends it to ToJsonString.
            if (value is IDictionary<string, object> iDictionary)
            {
                return ToJsonString(iDictionary);
            }
            // Must come before the IEnumerable test, since dictionaries are enumerable and would
            // otherwise be written as a list of entries.
            if (value is IDictionary iDictionary2)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append('{');
                // The flag suppresses the separator before the first entry: two entries give "{",
                // first, ",", second, "}", and an empty dictionary gives "{}".
                bool flag = true;
                IDictionaryEnumerator enumerator = iDictionary2.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DictionaryEntry dictionaryEntry = (DictionaryEntry)enumerator.Current;
                        if (!flag)
                        {
                            stringBuilder.Append(',');
                        }
                        flag = false;
                        // Keys are written from ToString, so a key of 1 becomes the name "1", and
                        // two distinct keys with the same text produce repeated names.
                        stringBuilder.Append('"').Append(EscapeString(dictionaryEntry.Key.ToString())).Append(StringResources.LookupString(42949));
                        stringBuilder.Append(SerializeValue(dictionaryEntry.Value));
                    }
                }
                finally
                {
                    // Some enumerators also implement IDisposable; disposing in finally releases
                    // them even when serializing a nested value throws.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                stringBuilder.Append('}');
                return stringBuilder.ToString();
            }
            // Catches any remaining collection, for example a List<int> holding 1 and 2, which
            // becomes "[1,2]" with each item written by SerializeValue.
            if (value is IEnumerable iEnumerable && !(value is string))
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append('[');
                bool flag = true;
                IEnumerator enumerator = iEnumerable.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        object current = enumerator.Current;
                        if (!flag)
                        {
                            stringBuilder.Append(',');
                        }
                        flag = false;
                        stringBuilder.Append(SerializeValue(current));
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                stringBuilder.Append(']');
                return stringBuilder.ToString();
            }
            // Only reference types with at least one public instance property get an object
            // rendering; structs such as Guid or TimeSpan, and classes without such properties,
            // drop to the quoted ToString fallback.
            Type type = value.GetType();
            PropertyInfo[] properties;
            if (type.IsClass && !type.IsPrimitive && type != typeof(string) && (properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public)).Length != 0)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append('{');
                bool flag = true;
                checked
                {
                    for (int j = 0; j < properties.Length; j++)
                    {
                        PropertyInfo property = properties[j];
                        // Write-only properties have no getter and are left out of the output.
                        if (!property.CanRead)
                        {
                            continue;
                        }
                        object propertyValue;
                        // A getter that throws, or an indexer (GetValue without index arguments
                        // throws), is skipped silently; flag is left as it was, so no stray comma
                        // is written for it.
                        try
                        {
                            propertyValue = property.GetValue(value);
                        }
                        catch
                        {
                            continue;
                        }
                        if (!flag)
                        {
                            stringBuilder.Append(',');
                        }
                        flag = false;
                        // Names are the declared property names, in the order GetProperties
                        // returns them.
                        stringBuilder.Append('"').Append(EscapeString(property.Name)).Append(StringResources.LookupString(42949));
                        stringBuilder.Append(SerializeValue(propertyValue));
                    }
                    stringBuilder.Append('}');
                    return stringBuilder.ToString();
                }
            }
            // Last resort for anything unmatched: the value's ToString text, escaped and wrapped
            // in the looked-up delimiter.
            return string.Concat(StringResources.LookupString(42984), EscapeString(value.ToString()), StringResources.LookupString(42984));
        }

        /// <summary>
        /// Same branch order as SerializeValue2 but with no reflection branch, so a class instance
        /// with properties comes out as its quoted ToString text; it uses its own looked-up
        /// constants, and nested values still go through SerializeValue.
        /// </summary>
        private static string SerializeValueInvariant(object value)
        {
            if (value == null)
            {
                return StringResources.LookupString(43278);
            }
            string text = value as string;
            if (text != null)
            {
                return string.Concat(StringResources.LookupString(43288), EscapeString(text), StringResources.LookupString(43288));
            }
            if (value is bool)
            {
                bool flag = (bool)value;
                if (!flag)
                {
                    return StringResources.LookupString(44906);
                }
                return StringResources.LookupString(44915);
            }
            if (value is int || value is long || value is short || value is byte || value is uint || value is ulong || value is decimal || value is double || value is float)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (value is DateTime dateTime)
            {
                return string.Concat(StringResources.LookupString(43288), dateTime.ToString(StringResources.LookupString(44918), CultureInfo.InvariantCulture), StringResources.LookupString(43288));
            }
            if (value is IDictionary<string, object> iDictionary)
            {
                return ToJsonString(iDictionary);
            }
            if (value is IDictionary iDictionary2)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append('{');
                bool flag = true;
                IDictionaryEnumerator enumerator = iDictionary2.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DictionaryEntry dictionaryEntry = (DictionaryEntry)enumerator.Current;
                        if (!flag)
                        {
                            stringBuilder.Append(',');
                        }
                        flag = false;
                        stringBuilder.Append('"').Append(EscapeString(dictionaryEntry.Key.ToString())).Append(StringResources.LookupString(44872));
                        stringBuilder.Append(SerializeValue(dictionaryEntry.Value));
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                stringBuilder.Append('}');
                return stringBuilder.ToString();
            }
            if (value is IEnumerable iEnumerable && !(value is string))
            {
                StringBuilder stringBuilder2 = new StringBuilder();
                stringBuilder2.Append('[');
                bool flag2 = true;
                IEnumerator enumerator2 = iEnumerable.GetEnumerator();
                try
                {
                    while (enumerator2.MoveNext())
                    {
                        object current = enumerator2.Current;
                        if (!flag2)
                        {
                            stringBuilder2.Append(',');
                        }
                        flag2 = false;
                        stringBuilder2.Append(SerializeValue(current));
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator2 as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                stringBuilder2.Append(']');
                return stringBuilder2.ToString();
            }
            // Reached by every value not matched above, including plain objects that
            // SerializeValue2 would have expanded into properties.
            return string.Concat(StringResources.LookupString(43288), EscapeString(value.ToString()), StringResources.LookupString(43288));
        }

        /// <summary>
        /// Works one UTF-16 code unit at a time; null or empty input returns an empty string, so a
        /// null string passed in still ends up as just the two delimiters at the callers.
        /// </summary>
        private static string EscapeString(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }
            StringBuilder stringBuilder = new StringBuilder();
            string text = s;
            checked
            {
                for (int i = 0; i < text.Length; i++)
                {
                    char c = text[i];
                    // The seven characters named in the cases get fixed replacements; every other
                    // character is decided by its numeric range below.
                    switch (c)
                    {
                        case '"':
                            stringBuilder.Append(StringResources.LookupString(37561));
                            break;
                        case '\\':
                            stringBuilder.Append(StringResources.LookupString(37547));
                            break;
                        case '\b':
                            stringBuilder.Append(StringResources.LookupString(37562));
                            break;
                        case '\f':
                            stringBuilder.Append(StringResources.LookupString(37567));
                            break;
                        case '\n':
                            stringBuilder.Append(StringResources.LookupString(37552));
                            break;
                        case '\r':
                            stringBuilder.Append(StringResources.LookupString(37438));
                            break;
                        case '\t':
                            stringBuilder.Append(StringResources.LookupString(37427));
                            break;
                        default:
                            if (c < ' ' || c > '~')
                            {
                                StringBuilder stringBuilder2 = stringBuilder;
                                int c2 = c;
                                stringBuilder2.Append(string.Concat(StringResources.LookupString(37428), c2.ToString(StringResources.LookupString(37385))));
                            }
                            else
                            {
                                stringBuilder.Append(c);
                            }
                            break;
                    }
                }
                return stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Throws InvalidOperationException before any call is made when License is null; otherwise
        /// it passes License, the arguments and the token on unchanged, and ConfigureAwait(false)
        /// keeps the continuation from resuming on the caller's captured context.
        /// </summary>
        public async Task<string> ExecuteRequestAsync(string endpoint, string query, IDictionary<string, object> headers, CancellationToken cancelToken)
        {
            if (License == null)
            {
                throw new InvalidOperationException(StringResources.LookupString(32282));
            }
            return await this.CallWebServiceAsync(License, endpoint, query, headers, cancelToken).ConfigureAwait(false);
        }
    }
}
