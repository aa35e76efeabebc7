/*
 * Turns a CLR object into JSON text by testing its runtime type against an ordered chain of cases:
 * null, string, bool, common numeric types, DateTime, anonymous types, byte arrays, dictionaries,
 * other enumerables, and then public readable properties, with a quoted ToString as the last
 * resort. The three methods follow the same chain and differ only in which cases they include.
 * SerializeValue alone has an int[] shortcut and honours XmlIgnoreAttribute, and
 * SerializeValueLegacy has no byte[] case. Nested values such as dictionary values, sequence items
 * and property values go back through Serialize rather than calling these methods directly.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;


internal static partial class Json
{
	internal sealed partial class JsonSerializer: ConverterBase
	{
		/// <summary>
		/// The most complete chain. Order matters because later cases are broader: a byte[] or
		/// int[] is also IEnumerable, so moving the general branches above the specific ones would
		/// change their output.
		/// </summary>
		private static string SerializeValue(object value)
		{
			if (value is null)
				return "null";
			if (value is String s)
				return "\"" + Escape(s) + "\"";
			if (value is Boolean b)
				return b ? "true" : "false";
			if (value is int or long or short or byte or uint or
			    ulong or decimal or double or float)
			{
				// Number text follows the Format provider passed to string.Format. Types not
				// listed here, such as char, sbyte and ushort, fall through to the later cases.
				return string.Format(Format, "{0}", value);
			}

			if (value is DateTime dt)
				return "\"" + dt.ToString(FormatDateTime, Format) + "\"";
			if (IsAnonymousType(value.GetType()))
				return SerializeAnonymous(value);
			// Byte arrays become one Base64 string instead of a JSON array of numbers; for
			// example, bytes 1, 2, 3 give "AQID".
			if (value is byte[] buf)
				return "\"" + Convert.ToBase64String(buf) + "\"";
			// int arrays are written directly, without recursing through Serialize for each
			// element; for example, {1, -2, 30} yields [1,-2,30].
			if (value is int[] ints)
			{
				if (ints.Length == 0)
					return "[]";

				var buffer = new StringBuilder();
				buffer.Append('[');

				for (var i = 0; i < ints.Length; i++)
				{
					if (i > 0)
						buffer.Append(',');
					buffer.Append(ints[i].ToString(Format));
				}

				buffer.Append(']');
				return buffer.ToString();
			}

			// String-keyed generic dictionaries are tested before the non-generic IDictionary, so
			// a type implementing both takes SerializeDictionary's path.
			if (value is IDictionary<string, object> stringDict)
				return SerializeDictionary(stringDict);

			if (value is IDictionary dict)
			{
				var buffer = new StringBuilder();
				buffer.Append('{');

				var prefix = false;
				var dictEnumerator = dict.GetEnumerator();

				while (dictEnumerator.MoveNext())
				{
					// The non-generic enumerator yields DictionaryEntry items. Each key becomes a
					// JSON name through ToString and Escape, so distinct keys with the same text,
					// such as 1 and "1", produce duplicate names.
					var pair = (DictionaryEntry)dictEnumerator.Current;
					// The prefix flag puts a comma before every entry except the first; an empty
					// dictionary gives {}.
					if (prefix)
						buffer.Append(',');
					prefix = true;

					buffer
						.Append('\"')
						.Append(Escape(pair.Key.ToString()))
						.Append("\":")
						.Append(Serialize(pair.Value));
				}

				buffer.Append('}');
				return buffer.ToString();
			}

			// The string exclusion keeps text from being written as an array of characters if this
			// branch is ever moved above the string test.
			if (value is IEnumerable enumObj && !(value is string))
			{
				var buffer = new StringBuilder();
				buffer.Append('[');

				var prefix = false;
				var enumerator = enumObj.GetEnumerator();

				while (enumerator.MoveNext())
				{
					if (prefix)
						buffer.Append(',');
					prefix = true;

					buffer.Append(Serialize(enumerator.Current));
				}

				buffer.Append(']');
				return buffer.ToString();
			}

			var clazz = value.GetType();
			// Reference types, and value types that HasAttribute reports as carrying
			// [Serializable], are written as objects built from their public instance properties.
			// Other structs go straight to the quoted ToString.
			if (!clazz.IsValueType || clazz.HasAttribute<SerializableAttribute>())
			{
				if (clazz != typeof(string))
				{
					var properties = clazz
						.GetProperties(BindingFlags.Public | BindingFlags.Instance);

					// A type with no public instance properties falls through to the quoted
					// ToString rather than producing {}.
					if (properties.Length != 0)
					{
						var buffer = new StringBuilder();
						buffer.Append('{');

						var prefix = false;

						foreach (var entry in properties)
						{
							// Skips write-only properties and properties whose getter is not
							// public.
							if (!entry.CanRead || !entry.GetMethod.IsPublic)
								continue;
							// Properties marked [XmlIgnore], including through inheritance, are
							// left out.
							if (entry.GetCustomAttributes(typeof(XmlIgnoreAttribute),
								true).Length != 0)
								continue;

							object invoke;
							try
							{
								// If a getter throws, that property is skipped. This also covers
								// indexers, which GetValue cannot read without arguments.
								invoke = entry.GetValue(value);
							}
							#pragma warning disable CA1031 // Do not catch general exception types
							catch
							{
								continue;
							}
							#pragma warning restore CA1031

							if (prefix)
								buffer.Append(',');
							prefix = true;

							buffer
								.Append('\"')
								.Append(Escape(entry.Name))
								.Append("\":")
								.Append(Serialize(invoke));
						}

						buffer.Append('}');
						return buffer.ToString();
					}
				}
			}

			// Last resort: the object's ToString, escaped and quoted.
			return "\"" + Escape(value.ToString()) + "\"";
		}

		/// <summary>
		/// Same chain as SerializeValue but without the int[] shortcut, so int arrays take the
		/// IEnumerable branch with each element passed to Serialize. It also ignores
		/// XmlIgnoreAttribute.
		/// </summary>
		private static string SerializeValueVariant(object value)
		{
			if (value is null)
				return "null";
			if (value is String s)
				return "\"" + Escape(s) + "\"";
			if (value is Boolean b)
				return b ? "true" : "false";
			if (value is int or long or short or byte or uint or
			    ulong or decimal or double or float)
			{
				return string.Format(Format, "{0}", value);
			}

			if (value is DateTime dt)
				return "\"" + dt.ToString(FormatDateTime, Format) + "\"";
			if (IsAnonymousType(value.GetType()))
				return SerializeAnonymous(value);
			if (value is byte[] buf)
				return "\"" + Convert.ToBase64String(buf) + "\"";

			if (value is IDictionary<string, object> stringDict)
				return SerializeDictionary(stringDict);

			if (value is IDictionary dict)
			{
				var buffer = new StringBuilder();
				buffer.Append('{');

				var prefix = false;
				var dictEnumerator = dict.GetEnumerator();

				while (dictEnumerator.MoveNext())
				{
					var pair = (DictionaryEntry)dictEnumerator.Current;
					if (prefix)
						buffer.Append(',');
					prefix = true;

					buffer
						.Append('\"')
						.Append(Escape(pair.Key.ToString()))
						.Append("\":")
						.Append(Serialize(pair.Value));
				}

				buffer.Append('}');
				return buffer.ToString();
			}

			if (value is IEnumerable enumObj && !(value is string))
			{
				var buffer = new StringBuilder();
				buffer.Append('[');

				var prefix = false;
				var enumerator = enumObj.GetEnumerator();

				while (enumerator.MoveNext())
				{
					if (prefix)
						buffer.Append(',');
					prefix = true;

					buffer.Append(Serialize(enumerator.Current));
				}

				buffer.Append(']');
				return buffer.ToString();
			}

			var clazz = value.GetType();
			if (!clazz.IsValueType || clazz.HasAttribute<SerializableAttribute>())
			{
				if (clazz != typeof(string))
				{
					var properties = clazz
						.GetProperties(BindingFlags.Public | BindingFlags.Instance);

					if (properties.Length != 0)
					{
						var buffer = new StringBuilder();
						buffer.Append('{');

						var prefix = false;

						foreach (var entry in properties)
						{
							// Unlike SerializeValue, there is no XmlIgnore check here, so
							// properties marked [XmlIgnore] are written.
							if (!entry.CanRead || !entry.GetMethod.IsPublic)
								continue;

							object invoke;
							try
							{
								invoke = entry.GetValue(value);
							}
							#pragma warning disable CA1031 // Do not catch general exception types
							catch
							{
								continue;
							}
							#pragma warning restore CA1031

							if (prefix)
								buffer.Append(',');
							prefix = true;

							buffer
								.Append('\"')
								.Append(Escape(entry.Name))
								.Append("\":")
								.Append(Serialize(invoke));
						}

						buffer.Append('}');
						return buffer.ToString();
					}
				}
			}

			return "\"" + Escape(value.ToString()) + "\"";
		}

		/// <summary>
		/// Same as SerializeValueVariant but also without the byte[] case, so byte arrays become
		/// JSON arrays with each byte passed to Serialize instead of a Base64 string.
		/// </summary>
		private static string SerializeValueLegacy(object value)
		{
			if (value is null)
				return "null";
			if (value is String s)
				return "\"" + Escape(s) + "\"";
			if (value is Boolean b)
				return b ? "true" : "false";
			if (value is int or long or short or byte or uint or
			    ulong or decimal or double or float)
			{
				return string.Format(Format, "{0}", value);
			}

			if (value is DateTime dt)
				return "\"" + dt.ToString(FormatDateTime, Format) + "\"";
			if (IsAnonymousType(value.GetType()))
				return SerializeAnonymous(value);

			if (value is IDictionary<string, object> stringDict)
				return SerializeDictionary(stringDict);

			if (value is IDictionary dict)
			{
				var buffer = new StringBuilder();
				buffer.Append('{');

				var prefix = false;
				var dictEnumerator = dict.GetEnumerator();

				while (dictEnumerator.MoveNext())
				{
					var pair = (DictionaryEntry)dictEnumerator.Current;
					if (prefix)
						buffer.Append(',');
					prefix = true;

					buffer
						.Append('\"')
						.Append(Escape(pair.Key.ToString()))
						.Append("\":")
						.Append(Serialize(pair.Value));
				}

				buffer.Append('}');
				return buffer.ToString();
			}

			// In this method, byte[] values also arrive here, because no earlier branch catches
			// them.
			if (value is IEnumerable enumObj && !(value is string))
			{
				var buffer = new StringBuilder();
				buffer.Append('[');

				var prefix = false;
				var enumerator = enumObj.GetEnumerator();

				while (enumerator.MoveNext())
				{
					if (prefix)
						buffer.Append(',');
					prefix = true;

					buffer.Append(Serialize(enumerator.Current));
				}

				buffer.Append(']');
				return buffer.ToString();
			}

			var clazz = value.GetType();
			if (!clazz.IsValueType || clazz.HasAttribute<SerializableAttribute>())
			{
				if (clazz != typeof(string))
				{
					var properties = clazz
						.GetProperties(BindingFlags.Public | BindingFlags.Instance);

					if (properties.Length != 0)
					{
						var buffer = new StringBuilder();
						buffer.Append('{');

						var prefix = false;

						foreach (var entry in properties)
						{
							if (!entry.CanRead || !entry.GetMethod.IsPublic)
								continue;

							object invoke;
							try
							{
								invoke = entry.GetValue(value);
							}
							#pragma warning disable CA1031 // Do not catch general exception types
							catch
							{
								continue;
							}
							#pragma warning restore CA1031

							if (prefix)
								buffer.Append(',');
							prefix = true;

							buffer
								.Append('\"')
								.Append(Escape(entry.Name))
								.Append("\":")
								.Append(Serialize(invoke));
						}

						buffer.Append('}');
						return buffer.ToString();
					}
				}
			}

			return "\"" + Escape(value.ToString()) + "\"";
		}
	}
}
