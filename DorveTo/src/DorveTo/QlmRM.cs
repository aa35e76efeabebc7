namespace DorveTo
{
    /// <summary>
    /// Reads QlmLicense's messages from the library's resources.
    /// </summary>
    internal static class QlmRM
    {
        public static string QlmGetString(QlmStringResId id)
        {
            return Resources.ResourceManager.GetString(id.ToString(), Resources.Culture);
        }
    }
}
