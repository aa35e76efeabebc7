using System;

namespace DorveTo
{
    public partial class QlmXmlUtils
    {
        /// <summary>
        /// The date and time the server reported in the response the license info was read from.
        /// </summary>
        public static DateTime GetDateTimeNode(ILicenseInfo licenseInfo)
        {
            return licenseInfo.ServerDate;
        }
    }
}
