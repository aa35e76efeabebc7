/*
 * Type names compared with QlmProductProperty.Type; in the code shown, only Binary changes how a
 * value is written, since it is converted to Base64.
 */
namespace DorveTo
{
    /// <summary>
    /// Type names of product properties.
    /// </summary>
    public static class QlmPropertyTypes
    {
        public const string String = "String";
        public const string Integer = "Integer";
        public const string Boolean = "Boolean";
        public const string Decimal = "Decimal";
        public const string Char = "Char";
        public const string Binary = "Binary";
    }
}
