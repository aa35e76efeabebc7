/*
 * Validates keys made by TestLicense.CreateKey through QlmLicense and reads back status, expiry,
 * type, features and counts. The status is a bit set: each row's expected flag must be among the
 * set bits, and acceptance is decided by a separate mask. Malformed keys, each made by altering
 * one valid key, must all give EKeyInvalid and a zero first feature.
 */
using System;
using DorveTo;
using IsLicenseNet;
using Xunit;

// The key engine, driven through QlmLicense as License.cs drives it, with keys made by
// CreateLicenseKeyEx4 for a product these tests define (61, version 2.3).
public class EngineTests
{
    /// <summary>
    /// EncryptionKey is set before ValidateLicenseEx because validation uses it: the "secret" row
    /// gets EKeyInvalid from a different value alone.
    /// </summary>
    private static QlmLicense Validate(string licenseKey, string computerID, string secret = TestLicense.Secret)
    {
        QlmLicense license = TestLicense.New(majorVersion: 2, minorVersion: 3);
        license.EncryptionKey = secret;
        license.ValidateLicenseEx(licenseKey, computerID);
        return license;
    }

    [Theory]
    [InlineData(61, 2, ELicenseType.PermanentActivation, "PC-1", 0, "PC-1", ELicenseStatus.EKeyPermanent)]
    [InlineData(61, 2, ELicenseType.PermanentActivation, "PC-1", 10, "PC-1", ELicenseStatus.EKeyDemo)]
    [InlineData(61, 2, ELicenseType.Activation, null, 0, "PC-2", ELicenseStatus.EKeyNeedsActivation)]
    [InlineData(62, 2, ELicenseType.PermanentActivation, "PC-1", 0, "PC-1", ELicenseStatus.EKeyProductInvalid)]
    [InlineData(61, 3, ELicenseType.PermanentActivation, "PC-1", 0, "PC-1", ELicenseStatus.EKeyVersionInvalid)]
    [InlineData(61, 2, ELicenseType.PermanentActivation, "PC-1", 0, "PC-2", ELicenseStatus.EKeyMachineInvalid)]
    [InlineData(61, 2, ELicenseType.PermanentActivation, "PC-1", -1, "PC-1", (ELicenseStatus)64)]
    public void ValidatesProductVersionComputerAndExpiry(int productID, int majorVersion, ELicenseType type, string keyComputer, int expiryDays, string computerID, ELicenseStatus expected)
    {
        QlmLicense license = Validate(TestLicense.CreateKey(productID, majorVersion, 3, type, keyComputer, expiryDays), computerID);

        int status = (int)license.GetStatus();
        // Zero days means no expiry, read as DateTime.MinValue; 10 days expects today plus 10.
        Assert.Equal(expiryDays == 0 ? DateTime.MinValue : DateTime.Today.AddDays(expiryDays), license.ExpiryDate);
        // Masking keeps other set bits out of the comparison; for the expiry -1 row only bit 64 is
        // checked.
        Assert.Equal((int)expected, status & (int)expected);
        // Accepted means none of bits 8, 16, 32, 64 and 256 is set; exactly the permanent, demo
        // and needs-activation rows must pass.
        bool accepted = (status & (8 | 16 | 32 | 64 | 256)) == 0;
        Assert.Equal(expected == ELicenseStatus.EKeyPermanent || expected == ELicenseStatus.EKeyDemo || expected == ELicenseStatus.EKeyNeedsActivation, accepted);
        if (accepted)
        {
            Assert.Equal(type, license.LicenseType);
            Assert.Equal(new[] { 5, 0, 0, 9 }, new[] { license.GetFeatures(0), license.GetFeatures(1), license.GetFeatures(2), license.GetFeatures(3) });
            // With 10 days left DaysLeft is 10; with no expiry it is -1.
            Assert.Equal(expiryDays > 0 ? expiryDays : -1, license.DaysLeft);
            Assert.Equal(1, license.NumberOfLicenses);
        }
    }

    [Theory]
    [InlineData("flip")]
    [InlineData("type")]
    [InlineData("cut")]
    [InlineData("secret")]
    public void RejectsMalformedKeys(string fault)
    {
        string key = TestLicense.CreateKey(61, 2, 3, ELicenseType.PermanentActivation, "PC-1", 0);
        char[] chars = key.ToCharArray();
        // Index 20 flips between '0' and '1' (any other character becomes '0'), so exactly one
        // character differs.
        chars[20] = chars[20] == '0' ? '1' : '0';
        string licenseKey = fault == "flip" ? new string(chars) : fault == "type" ? "T" + key.Substring(1) : fault == "cut" ? key.Substring(0, 60) : key;

        QlmLicense license = Validate(licenseKey, "PC-1", fault == "secret" ? "another-secret" : TestLicense.Secret);

        Assert.Equal(ELicenseStatus.EKeyInvalid, license.GetStatus());
        Assert.Equal(0, license.GetFeatures(0));
    }
}
