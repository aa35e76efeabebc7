/*
 * Names the attributes that ConvertToXmlLines writes on each "pp" element; changing a value
 * changes the XML that is written, so the reading code must use the same strings to find the
 * fields again.
 */
namespace DorveTo
{
    /// <summary>
    /// Attribute names of a product property ("pp") element.
    /// </summary>
    public static class QlmPropertyNames
    {
        public const string ID = "id";
        public const string Name = "name";
        public const string Type = "type";
        public const string Help = "help";
        public const string DefaultValue = "defaultValue";
        public const string Value = "value";
        public const string Category = "category";
        public const string LastUpdate = "lastUpdate";
        public const string LastPublish = "lastPublish";
        public const string Operation = "operation";
        public const string Verified = "verified";
        public const string Enforce = "enforce";
    }
}
