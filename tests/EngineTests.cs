using System;
using System.IO;
using DorveTo;
using IsLicenseNet;
using Xunit;

// The key engine, driven through QlmLicense as License.cs drives it, with keys made by
// CreateLicenseKeyEx4 for a product these tests define (41, version 2.3).
public class EngineTests
{
    private const string Secret = "engine-test-secret";

    private static string CreateKey(int productID, int majorVersion, ELicenseType type, string computerID, int expiryDays)
    {
        LicenceManager manager = new LicenceManager();
        manager.DefineProduct(productID, "Engine Test", majorVersion, 3, Secret, "persist");
        DateTime expiry = expiryDays == 0 ? DateTime.MinValue : DateTime.Today.AddDays(expiryDays);
        return manager.CreateLicenseKeyEx4(expiry, -1, 1, type, computerID, new[] { 5, 0, 0, 9 });
    }

    private static QlmLicense Validate(string licenseKey, string computerID, string secret = Secret)
    {
        QlmLicense license = new QlmLicense();
        license.EncryptionKey = secret;
        license.DefineProduct(41, "Engine Test", 2, 3, string.Empty, "persist");
        license.ValidateLicenseEx(licenseKey, computerID);
        return license;
    }

    [Theory]
    [InlineData(41, 2, ELicenseType.PermanentActivation, "PC-1", 0, "PC-1", ELicenseStatus.EKeyPermanent)]
    [InlineData(41, 2, ELicenseType.PermanentActivation, "PC-1", 10, "PC-1", ELicenseStatus.EKeyDemo)]
    [InlineData(41, 2, ELicenseType.Activation, null, 0, "PC-2", ELicenseStatus.EKeyNeedsActivation)]
    [InlineData(42, 2, ELicenseType.PermanentActivation, "PC-1", 0, "PC-1", ELicenseStatus.EKeyProductInvalid)]
    [InlineData(41, 3, ELicenseType.PermanentActivation, "PC-1", 0, "PC-1", ELicenseStatus.EKeyVersionInvalid)]
    [InlineData(41, 2, ELicenseType.PermanentActivation, "PC-1", 0, "PC-2", ELicenseStatus.EKeyMachineInvalid)]
    [InlineData(41, 2, ELicenseType.PermanentActivation, "PC-1", -1, "PC-1", (ELicenseStatus)64)]
    public void ValidatesProductVersionComputerAndExpiry(int productID, int majorVersion, ELicenseType type, string keyComputer, int expiryDays, string computerID, ELicenseStatus expected)
    {
        QlmLicense license = Validate(CreateKey(productID, majorVersion, type, keyComputer, expiryDays), computerID);

        int status = (int)license.GetStatus();
        Assert.Equal((int)expected, status & (int)expected);
        bool accepted = (status & (8 | 16 | 32 | 64 | 256)) == 0;
        Assert.Equal(expected == ELicenseStatus.EKeyPermanent || expected == ELicenseStatus.EKeyDemo || expected == ELicenseStatus.EKeyNeedsActivation, accepted);
        if (accepted)
        {
            Assert.Equal(type, license.LicenseType);
            Assert.Equal(new[] { 5, 0, 0, 9 }, new[] { license.GetFeatures(0), license.GetFeatures(1), license.GetFeatures(2), license.GetFeatures(3) });
            Assert.Equal(expiryDays > 0 ? expiryDays : -1, license.DaysLeft);
        }
    }

    [Theory]
    [InlineData("flip")]
    [InlineData("type")]
    [InlineData("cut")]
    [InlineData("secret")]
    public void RejectsMalformedKeys(string fault)
    {
        string key = CreateKey(41, 2, ELicenseType.PermanentActivation, "PC-1", 0);
        char[] chars = key.ToCharArray();
        chars[20] = chars[20] == '0' ? '1' : '0';
        string licenseKey = fault == "flip" ? new string(chars) : fault == "type" ? "T" + key.Substring(1) : fault == "cut" ? key.Substring(0, 60) : key;

        QlmLicense license = Validate(licenseKey, "PC-1", fault == "secret" ? "another-secret" : Secret);

        Assert.Equal(ELicenseStatus.EKeyInvalid, license.GetStatus());
        Assert.Equal(0, license.GetFeatures(0));
    }

    [Fact]
    public void StoresReadsAndDeletesKeysInAFile()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".keys");
        QlmLicense license = new QlmLicense { StoreKeysLocation = EStoreKeysTo.EFile, KeysFilePath = path };
        string activationKey = null, computerKey = null;

        license.StoreKeys("ACT-1", "COMP-1");
        new QlmLicense { StoreKeysLocation = EStoreKeysTo.EFile, KeysFilePath = path }.ReadKeys(ref activationKey, ref computerKey);
        Assert.Equal(new[] { "ACT-1", "COMP-1" }, new[] { activationKey, computerKey });

        license.DeleteKeys();
        license.ReadKeys(ref activationKey, ref computerKey);
        Assert.Equal(new[] { "", "" }, new[] { activationKey, computerKey });
        Assert.False(File.Exists(path));
    }
}
