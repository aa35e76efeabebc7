using System;
using System.Globalization;

namespace DorveTo
{
    /// <summary>
    /// Reads and writes the server's dates in the invariant culture, whatever the machine's
    /// regional settings.
    /// </summary>
    public class QlmDateTimeFormatInfo : IFormatProvider
    {
        public object GetFormat(Type formatType)
        {
            return formatType == typeof(DateTimeFormatInfo) ? DateTimeFormatInfo.InvariantInfo : null;
        }
    }
}
