using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// COM interface of QlmCloudFloatingLicenseEventArgs.
    /// </summary>
    [ComVisible(true)]
    public interface IQlmCloudFloatingLicenseEventArgs
    {
    }
}
