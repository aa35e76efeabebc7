using System;
using System.Xml.Linq;

namespace DorveTo
{
    internal sealed class DelegateCache
    {
        public static readonly DelegateCache Instance = new DelegateCache();

        /// <summary>
        /// A reply's record is the element named after the called method, "...Result".
        /// </summary>
        public bool MatchesLicenseRecord(XElement element)
        {
            return element.Name.LocalName.EndsWith("Result", StringComparison.Ordinal);
        }
    }
}
