namespace DorveTo
{
    /// <summary>
    /// The messages the error responses of the activation calls start with.
    /// </summary>
    internal static class ReturnMessages
    {
        public static string WebServiceConnectionException
        {
            get { return Resources.Res_ExceptionContactingLicenseServer; }
        }

        public static string KeyTypeException
        {
            get { return Resources.Res_NoActivationKey; }
        }
    }
}
