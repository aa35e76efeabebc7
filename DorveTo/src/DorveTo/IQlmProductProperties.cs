/*
 * Visible to COM: a set of product properties as an array, as a sorted array, and their count.
 */
using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// COM interface of QlmProductProperties.
    /// </summary>
    [ComVisible(true)]
    public interface IQlmProductProperties
    {
        IQlmProductProperty[] GetSortedList();

        IQlmProductProperty[] GetProperties();

        int Count { get; }
    }
}
