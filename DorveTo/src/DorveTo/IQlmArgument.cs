using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// COM interface of QlmArgument.
    /// </summary>
    [ComVisible(true)]
    public interface IQlmArgument
    {
    }
}
