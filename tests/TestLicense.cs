using System;
using DorveTo;
using IsLicenseNet;

// A QlmLicense set up as the program's License.cs sets one up, for a product these tests define,
// and keys of that product made by the library's own CreateLicenseKeyEx4.
internal static class TestLicense
{
    public const int ProductID = 61;
    public const string CommunicationKey = "test-communication-key";
    public const string Secret = "test-secret";

    public static QlmLicense New(string productName = "Test Product", int majorVersion = 1, int minorVersion = 0)
    {
        var license = new QlmLicense();
        license.CommunicationEncryptionKey = CommunicationKey;
        license.EncryptionKey = Secret;
        license.BackwardCompatible = true;
        license.DefineProduct(ProductID, productName, majorVersion, minorVersion, string.Empty, "{test-product}");
        license.PublicKey = "test-public-key";
        license.StoreKeysLocation = EStoreKeysTo.EFile;
        return license;
    }

    // expiryDays 0: no expiry; computerID null: an activation key for any computer.
    public static string CreateKey(int productID, int majorVersion, int minorVersion, ELicenseType type, string computerID, int expiryDays)
    {
        var manager = new LicenceManager();
        manager.DefineProduct(productID, "Test Product", majorVersion, minorVersion, Secret, "{test-product}");
        return manager.CreateLicenseKeyEx4(expiryDays == 0 ? DateTime.MinValue : DateTime.Today.AddDays(expiryDays), -1, 1, type, computerID, new[] { 5, 0, 0, 9 });
    }
}
