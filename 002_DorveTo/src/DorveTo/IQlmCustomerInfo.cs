using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// Customer information kept on the license server.
    /// </summary>
    [ComVisible(true)]
    public interface IQlmCustomerInfo
    {
    }
}
