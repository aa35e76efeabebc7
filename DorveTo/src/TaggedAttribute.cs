/// <summary>
/// Plain holder grouping a tag, an attribute name and its value.
/// </summary>
internal class TaggedAttribute
{
    public string Tag;
    public string Attribute;
    public string Value;

    public TaggedAttribute(string tag, string attribute, string value)
    {
        Tag = tag;
        Attribute = attribute;
        Value = value;
    }
}
