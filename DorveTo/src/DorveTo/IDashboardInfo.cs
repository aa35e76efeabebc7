using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// COM interface of DashboardInfo.
    /// </summary>
    [ComVisible(true)]
    public interface IDashboardInfo
    {
    }
}
