namespace DorveTo
{
    /// <summary>
    /// How a merged product property value is applied: replaced, or added to or taken from an
    /// Integer value.
    /// </summary>
    public enum EProductPropertyOperation
    {
        Default,
        Increment,
        Decrement
    }
}
