namespace DorveTo.Common.Constants
{
    /// <summary>
    /// Attribute names in the license server's session responses.
    /// </summary>
    internal static class XmlConstants
    {
        public const string Result_Session_Session = "session";
        public const string Result_GlobalSession_SessionToken = "sessionToken";
    }
}
