/*
 * Gives typed access to the license engine's message texts. Every property looks up its own name
 * through one ResourceManager, which is created the first time it is needed, and passes the shared
 * Culture value with each lookup. While Culture is null, lookups use the current thread's UI
 * culture. GetString returns null for a name the resources do not contain, so a caller gets null
 * rather than an exception. Both fields are static, so setting Culture changes every later lookup
 * in the process.
 */
namespace IsLicenseNet.Properties {
    /// <summary>
    ///   A strongly-typed resource class for the license engine's messages, read from Resources.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Null until the ResourceManager property is first read; it is then kept and reused for
        /// every lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Stays null unless Culture is set, which keeps lookups on the thread's current UI
        /// culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so an instance carries no state.
        /// </summary>
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is built only on the first read and reads the resources embedded in
                // this assembly under the name IsLicenseNet.Properties.Resources.
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("IsLicenseNet.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Applies to all lookups below at once; setting it back to null returns them to the
        /// thread's UI culture.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each property from here on returns the text stored under its own name, in the culture
        /// chosen by Culture, or null when that name is absent.
        /// </summary>
        internal static string IsValidString {
            get {
                return ResourceManager.GetString("IsValidString", resourceCulture);
            }
        }
        
        internal static string EncryptionKeyIs {
            get {
                return ResourceManager.GetString("EncryptionKeyIs", resourceCulture);
            }
        }
        
        internal static string GenericKeysNotAllowed {
            get {
                return ResourceManager.GetString("GenericKeysNotAllowed", resourceCulture);
            }
        }
        
        internal static string KeyDecryptedString {
            get {
                return ResourceManager.GetString("KeyDecryptedString", resourceCulture);
            }
        }
        
        internal static string KeyDecryptFailedString {
            get {
                return ResourceManager.GetString("KeyDecryptFailedString", resourceCulture);
            }
        }
        
        internal static string NotValidLicenseKey {
            get {
                return ResourceManager.GetString("NotValidLicenseKey", resourceCulture);
            }
        }
        
        internal static string ProductInvalidString {
            get {
                return ResourceManager.GetString("ProductInvalidString", resourceCulture);
            }
        }
        
        internal static string NotValidProductInLicenseKey {
            get {
                return ResourceManager.GetString("NotValidProductInLicenseKey", resourceCulture);
            }
        }
        
        internal static string VersionInvalidString {
            get {
                return ResourceManager.GetString("VersionInvalidString", resourceCulture);
            }
        }
        
        internal static string NotValidVersionInLicenseKey {
            get {
                return ResourceManager.GetString("NotValidVersionInLicenseKey", resourceCulture);
            }
        }
        
        internal static string LicenseKeyInvalidString {
            get {
                return ResourceManager.GetString("LicenseKeyInvalidString", resourceCulture);
            }
        }
        
        internal static string MachineInvalidString {
            get {
                return ResourceManager.GetString("MachineInvalidString", resourceCulture);
            }
        }
        
        internal static string NotValidMachineInLicenseKey {
            get {
                return ResourceManager.GetString("NotValidMachineInLicenseKey", resourceCulture);
            }
        }
        
        internal static string ExpiryDateString {
            get {
                return ResourceManager.GetString("ExpiryDateString", resourceCulture);
            }
        }
        
        internal static string KeyIsPermanent {
            get {
                return ResourceManager.GetString("KeyIsPermanent", resourceCulture);
            }
        }
        
        internal static string KeyInvalidString {
            get {
                return ResourceManager.GetString("KeyInvalidString", resourceCulture);
            }
        }
        
        internal static string KeyNeedsActivationString {
            get {
                return ResourceManager.GetString("KeyNeedsActivationString", resourceCulture);
            }
        }
        
        internal static string NoLicenseKeyForCompOnInternet {
            get {
                return ResourceManager.GetString("NoLicenseKeyForCompOnInternet", resourceCulture);
            }
        }
        
        internal static string IsValidExitString {
            get {
                return ResourceManager.GetString("IsValidExitString", resourceCulture);
            }
        }
        
        /// <summary>
        /// Read like the others; its text is whatever the resources hold under this name for the
        /// active culture.
        /// </summary>
        internal static string NewEngineVersionIdentifierBase {
            get {
                return ResourceManager.GetString("NewEngineVersionIdentifierBase", resourceCulture);
            }
        }
    }
}
