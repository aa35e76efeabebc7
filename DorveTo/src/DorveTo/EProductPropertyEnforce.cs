namespace DorveTo
{
    /// <summary>
    /// Whether a product property value is enforced against the value the server holds.
    /// </summary>
    public enum EProductPropertyEnforce
    {
        None,
        Enforce
    }
}
