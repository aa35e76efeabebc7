using DorveTo.QlmAspService;

namespace DorveTo
{
    /// <summary>
    /// The error code of a license server response.
    /// </summary>
    public class QlmLicenseStatus
    {
        public EServerErrorCode ErrorCode { get; set; }

        public static QlmLicenseStatus Create()
        {
            return new QlmLicenseStatus();
        }
    }
}
