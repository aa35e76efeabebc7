using Microsoft.Win32;

namespace DorveTo
{
    /// <summary>
    /// Values the library keeps for the current user, such as a product's proxy settings (kept
    /// under its GUID), in the registry key HKEY_CURRENT_USER\Software\ named after this library.
    /// </summary>
    internal static class QlmDirectoryLib
    {
        private static readonly ValueStore store = new ValueStore("Software\\" + typeof(QlmDirectoryLib).Assembly.GetName().Name);

        public static ValueStore QlmDirectory
        {
            get { return store; }
        }

        internal class ValueStore
        {
            private readonly string keyPath;

            public ValueStore(string keyPath)
            {
                this.keyPath = keyPath;
            }

            /// <summary>
            /// The value stored under the name, or empty when there is none.
            /// </summary>
            public string ReadValue(string name)
            {
                return IsRegistryKey.GetStringValue(Registry.CurrentUser, keyPath, name);
            }
        }
    }
}
