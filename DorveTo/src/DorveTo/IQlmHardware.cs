using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// COM interface of QlmHardware.
    /// </summary>
    [ComVisible(true)]
    public interface IQlmHardware
    {
    }
}
