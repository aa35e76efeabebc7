namespace QLM.Internal
{
    internal static class KeyStorageOptions
    {
        /// <summary>
        /// The key storage options written as a number; 0 with an error message when the text is
        /// not one.
        /// </summary>
        public static int Parse(string value, ref string errorMessage)
        {
            int options;
            if (!int.TryParse(value, out options))
            {
                errorMessage = string.Format("Invalid key storage options: {0}", value);
            }
            return options;
        }
    }
}
