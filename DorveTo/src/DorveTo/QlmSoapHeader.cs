namespace DorveTo
{
    public partial class QlmSoapHeader
    {
        /// <summary>
        /// Makes the extension's header the one the library's calls carry.
        /// </summary>
        public static void SetQlmSoapHeader(SoapHeaderExtension extension)
        {
            SoapHeaderExtension.SetCurrent(extension.Header);
        }
    }
}
