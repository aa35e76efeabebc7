/*
 * Wraps Microsoft.Win32 registry access in static helpers that read, write and delete values under
 * a subkey of a given root key, and that convert registry values to and from text. Each overload
 * that takes a subkey opens or creates it, then hands the work to the overload that takes an
 * already opened key. Reads give back a supplied default, null or an empty string when the subkey
 * or value is absent, and writes report failure as false instead of throwing. The conversion
 * methods pair up: byte arrays and multi-string arrays each have a to-text and a from-text form.
 */
using System;
using System.Globalization;
using Microsoft.Win32;



namespace DorveTo
{
    public class IsRegistryKey
    {
        private const string irg = "IsRegistryKey";
        private const string irh = "&#";

        public IsRegistryKey()
        {
        }

        /// <summary>
        /// Opens the subkey for writing and creates it when it does not exist, then delegates the
        /// write. A null key from CreateSubKey, a permission failure or any other exception all end
        /// in false, so callers must check the return value rather than catch.
        /// </summary>
        public static bool SetValue(RegistryKey topkey,
            string subkey, string name, object keyValue)
        {
            RegistryKey key;
            bool result;
            try
            {
                key = topkey.CreateSubKey(subkey,
                    RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (key != null)
                {
                    result = SetValue(key, name, keyValue);
                    return result;
                }
            }
            catch (System.Security.SecurityException)
            {
                result = false;
                return result;
            }
            catch (System.UnauthorizedAccessException)
            {
                result = false;
                return result;
            }
            catch { }
            result = false;
            return result;
        }

        /// <summary>
        /// A null value is never written and returns false. Booleans are stored in their Int32
        /// form, so true becomes 1 and false becomes 0, which GetBoolValue turns back through
        /// Convert.ToBoolean. Every other type goes to RegistryKey.SetValue unchanged, which picks
        /// the registry kind from the runtime type.
        /// </summary>
        public static bool SetValue(RegistryKey key, string name, object keyValue)
        {
            bool result = false;
            if (keyValue != null)
            {
                try
                {
                    string strType;
                    strType = keyValue.GetType().ToString();
                    if (strType == "System.Boolean")
                    {
                        int nValue;
                        nValue = Convert.ToInt32(keyValue);
                        key.SetValue(name, nValue);
                        result = true;
                    }
                    else
                    {
                        key.SetValue(name, keyValue);
                        result = true;
                    }
                }
                catch (System.Security.SecurityException)
                {
                }
                catch (System.UnauthorizedAccessException)
                {
                }
                catch { }
            }
            return result;
        }

        public static object GetValue(RegistryKey topkey, string subkey, string name)
        {
            RegistryKey key;

            // The subkey is opened read-only, and unlike GetStringValue, exceptions from opening
            // reach the caller.
            key = topkey.OpenSubKey(subkey, false);
            if (key != null)
            {
                return GetValue(key, name);
            }
            return null;
        }

        public static object GetValue(RegistryKey key, string name)
        {
            object Value = null;
            // RegistryKey.GetValue returns null when the name does not exist, and callers use that
            // null to choose their defaults.
            Value = key.GetValue(name);
            return Value;
        }

        public static string GetStringValue(RegistryKey topkey, string subkey, string name)
        {
            RegistryKey key;
            try
            {
                // Any exception while opening or reading is swallowed here and yields an empty
                // string, including a stored value that is not a string.
                key = topkey.OpenSubKey(subkey);
                if (key != null)
                {
                    return GetStringValue(key, name);
                }
            }
            catch { }
            return string.Empty;
        }

        public static string GetStringValue(RegistryKey key, string name)
        {
            string Value = string.Empty;
            // The cast throws InvalidCastException when the stored value is not a string, for
            // example a DWORD; only the subkey overload above catches that.
            Value = (string)GetValue(key, name);
            if (Value == null)
            {
                Value = string.Empty; //식별되지 않은 등록값입니다.
            }
            return Value;
        }

        public static int GetIntValue(RegistryKey topkey, string subkey, string name, int nDefault)
        {
            RegistryKey key;
            key = topkey.OpenSubKey(subkey);
            if (key != null)
            {
                return GetIntValue(key, name, nDefault);
            }
            return nDefault;
        }

        public static int GetIntValue(RegistryKey key, string name, int nDefault)
        {
            int Value = nDefault;
            object val = GetValue(key, name);
            if (val != null)
            {
                // Unboxing needs the stored value to be an Int32, as a DWORD reads back; a QWORD
                // or a string value makes this cast throw.
                Value = (int)val;
            }
            else
            {
                Value = nDefault;
            }
            return Value;
        }

        public static int GetIntValue(RegistryKey key, string name)
        {
            // A missing value reads as 0.
            int Value = GetIntValue(key, name, 0);
            return Value;
        }

        public static bool GetBoolValue(RegistryKey topkey,
            string subkey, string name, bool bDefault)
        {
            RegistryKey key;
            key = topkey.OpenSubKey(subkey);
            if (key != null)
            {
                return GetBoolValue(key, name, bDefault);
            }
            return bDefault;
        }

        public static bool GetBoolValue(RegistryKey key, string name, bool bDefault)
        {
            bool bValue = bDefault;
            object val = GetValue(key, name);
            if (val != null)
            {
                // Convert.ToBoolean maps any nonzero number to true, so the 1 that SetValue stores
                // for true reads back as true; a string value must parse as a Boolean literal or
                // this throws.
                bValue = Convert.ToBoolean(val);
            }
            return bValue;
        }

        public static void Delete(RegistryKey topkey,
            string subkey, string name)
        {
            RegistryKey key;
            key = topkey.OpenSubKey(subkey, true);
            if (key != null)
            {
                // DeleteValue throws when the name is absent, while a missing subkey is silently
                // ignored.
                key.DeleteValue(name);
            }
        }

        public static void DeleteKey(RegistryKey topkey, string subkey)
        {
            if (topkey != null)
            {
                RegistryKey key;
                // The read-only open only tests that the subkey exists, so a missing subkey is a
                // no-op instead of an exception from DeleteSubKeyTree.
                key = topkey.OpenSubKey(subkey, false);
                if (key != null)
                {
                    topkey.DeleteSubKeyTree(subkey);
                }
            }
        }

        public static string ConvertToString(object oValue)
        {
            string sValue = string.Empty;
            // strType starts as the same looked-up string that the second branch tests, so a null
            // oValue falls into that branch and returns an empty string.
            string strType = StringResources.LookupString(44502);
            bool iValue;

            if (oValue != null)
            {
                Type type;

                type = oValue.GetType();
                strType = type.ToString();
            }

            // Each branch compares the full runtime type name with a looked-up string, and a type
            // that matches none of them returns an empty string.
            if (strType == StringResources.LookupString(44324))
            {
                strType = StringResources.LookupString(44339);
                iValue = (oValue != null);

                if (iValue)
                {
                    sValue = StringResources.LookupString(44292) + oValue;
                }
            }
            else if (strType == StringResources.LookupString(44502))
            {
                strType = StringResources.LookupString(44394);
                iValue = (oValue != null);

                if (iValue)
                {
                    sValue = oValue.ToString();
                }
            }
            else if (strType == StringResources.LookupString(44381))
            {
                strType = StringResources.LookupString(37548);
                sValue = ConvertBinaryToString(oValue);
            }
            else if (strType == StringResources.LookupString(37557))
            {
                strType = StringResources.LookupString(37614);
                sValue = ConvertMultiStringToString(oValue);
            }

            return sValue;
        }

        public static string ConvertBinaryToString(object oValue)
        {
            string sValue = string.Empty;
            byte[] binary;

            int cnt, idx;
            bool lrc;
            string smp;

            // oValue must be a byte array or the cast throws. Each byte is formatted with one
            // looked-up format string and prefixed with another looked-up string, in array order,
            // so an empty array gives an empty string.
            binary = (byte[])oValue;
            cnt = binary.Length;
            idx = 0;
            lrc = (idx < cnt);
            while (lrc)
            {
                smp = StringResources.LookupString(37470)
                    + binary[idx].ToString(StringResources.LookupString(37463));
                sValue = sValue + smp;

                idx++;
                lrc = (idx < cnt);
            }

            return sValue;
        }

        public static string ConvertMultiStringToString(object oValue)
        {
            string Value = string.Empty;
            object oValues;
            int bCount;
            Array Values;

            Values = (Array)oValue;
            bCount = 0;
            // Every element is followed by the looked-up separator, the last one included, and a
            // null element adds only the separator, so a three-element array always yields three
            // separators.
            while (bCount < Values.Length)
            {
                oValues = Values.GetValue(bCount);
                if (oValues != null)
                {
                    Value = Value + oValues.ToString();
                }
                Value = Value + StringResources.LookupString(38567);
                bCount++;
            }
            return Value;
        }

        public static byte[] ConvertStringToBinary(string strValue)
        {
            byte[] binary = null;
            int pos, length;
            string smp;
            bool lrc;
            int i;
            int value;

            // Reads two-character hexadecimal pairs from the start: "0AFF" has length 4, gives a
            // 2-byte array, and parses "0A" to 10 and "FF" to 255. Input shorter than two
            // characters returns null, not an empty array.
            length = strValue.Length;
            if (length >= 2)
            {
                // Odd lengths drop the last character: a length of 5 gives a 2-byte array, and the
                // loop stops once the array is full.
                binary = new byte[length / 2];

                pos = 0;
                i = 0;
                do
                {
                    smp = strValue.Substring(pos, 2);
                    value = int.Parse(smp, NumberStyles.AllowHexSpecifier);
                    binary[i] = Convert.ToByte(value);
                    unchecked
                    {
                        pos += 2;
                    }
                    i++;
                    lrc = (i < binary.Length);
                } while (lrc);
            }
            return binary;
        }

        public static object ConvertStringToMultiString(string strValue)
        {
            object oValues;
            string[] values;
            int pos, preps, counts;
            string item;

            oValues = null;

            // The first pass only counts separator occurrences, and that count sizes the array.
            counts = 0;
            pos = 0;
            do
            {
                pos = strValue.IndexOf(StringResources.LookupString(38375), pos);
                if (pos == -1)
                {
                    break;
                }
                counts++;
                pos++;
            } while (true);
            values = new string[counts];

            counts = 0;
            pos = 0;
            preps = 0;
            // The second pass stores the text between the previous separator and the next one, so
            // text after the last separator is never stored. With a one-character separator
            // written as S, "aSSbSc" fills three slots with "a", null and "b", because an empty
            // segment leaves its slot null, and "c" is dropped.
            do
            {
                pos = strValue.IndexOf(StringResources.LookupString(38375), pos);
                if (pos == -1)
                {
                    break;
                }
                item = strValue.Substring(preps, pos - preps);
                // Moving past the whole separator makes preps mark where the next segment begins.
                pos = pos + StringResources.LookupString(38375).Length;
                preps = pos;

                if (item.Length > 0)
                {
                    values.SetValue(item, counts);
                }
                counts++;
            } while (true);
            oValues = values;
            return oValues;
        }
    }
}
