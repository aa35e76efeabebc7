namespace DorveTo
{
    internal static class ComputerInformation
    {
        /// <summary>
        /// The computer key of this computer's license, as UpdatePhysicalAddressIfNecessary last
        /// read it.
        /// </summary>
        public static string GetComputerKey(QlmWebServiceUtils wsUtils)
        {
            return wsUtils.ComputerKey;
        }
    }
}
