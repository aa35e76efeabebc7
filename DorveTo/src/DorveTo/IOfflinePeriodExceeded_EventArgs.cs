using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// COM interface of OfflinePeriodExceeded_EventArgs.
    /// </summary>
    [ComVisible(true)]
    public interface IOfflinePeriodExceeded_EventArgs
    {
    }
}
