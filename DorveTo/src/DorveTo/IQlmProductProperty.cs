/*
 * Visible to COM: one product property with its identity, type, category, value and enforcement
 * rule. Only PropertyName is read-only; every other member can be set.
 */
using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// COM interface of QlmProductProperty.
    /// </summary>
    [ComVisible(true)]
    public interface IQlmProductProperty
    {
        string ID { get; set; }

        string Name { get; set; }

        string PropertyName { get; }

        string Type { get; set; }

        string Category { get; set; }

        object Value { get; set; }

        object PropertyValue { get; set; }

        EProductPropertyEnforce Enforce { get; set; }
    }
}
