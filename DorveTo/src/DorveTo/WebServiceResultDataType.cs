namespace DorveTo
{
    /// <summary>
    /// What a web service call's reply is read as.
    /// </summary>
    public enum WebServiceResultDataType
    {
        STD_STRING,
    }
}
