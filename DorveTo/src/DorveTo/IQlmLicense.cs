namespace DorveTo
{
    /// <summary>
    /// The license object's interface. Nothing in the library or the program calls through it.
    /// </summary>
    public interface IQlmLicense
    {
    }
}
