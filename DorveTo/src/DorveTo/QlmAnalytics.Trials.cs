using System.Data;

namespace DorveTo
{
    public partial class QlmAnalytics
    {
        /// <summary>
        /// A new, empty table of license records.
        /// </summary>
        public static DataTable NewLicenseTable
        {
            get { return new DataTable(); }
        }
    }
}
