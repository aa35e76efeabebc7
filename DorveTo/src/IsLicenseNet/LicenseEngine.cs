using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace IsLicenseNet;

/// <summary>
/// Makes and decrypts license keys. A key is its type's character followed by 128 hex digits:
/// a 16-byte tag, then 48 bytes of key data encrypted with AES-CBC under the SHA-256 of the
/// encryption key, with the tag as IV. The tag is the HMAC-SHA256, keyed by the encryption key,
/// of the type character and the data, cut to 16 bytes. The data is nine int32 (product ID,
/// major and minor version, expiry date in days since 1 January 0001 with 0 for none, number of
/// licenses, the four feature sets), then the first 12 bytes of the SHA-256 of the computer ID,
/// zeros for a key bound to no computer.
/// </summary>
public class LicenseEngine : LicenseEngineBase
{
    private const int TagLength = 16;
    private const int DataLength = 48;

    private readonly ArrayList licenseKeys = new ArrayList();
    private LicenceManager licenceManager;
    private bool decrypted;
    private int[] values = new int[9];
    private byte[] machine = new byte[12];

    public void SetLicenceManager(LicenceManager licenceManager)
    {
        this.licenceManager = licenceManager;
    }

    /// <summary>
    /// Makes one key and adds it to the keys GetLicenseKeys returns. The prefix and license ID
    /// are not part of this key format.
    /// </summary>
    public void GenerateLicenseKey(string prefix, int licenseID, int productID, int majorVersion, int minorVersion, int[] features,
        string encryptionKey, DateTime expiryDate, int expiryDuration, int numberOfLicenses, ELicenseType licenseType, string computerID)
    {
        // A duration counts from today. Only no date and duration -1 give a key that never expires.
        DateTime expiry = expiryDate != DateTime.MinValue || expiryDuration < 0 ? expiryDate : DateTime.Today.AddDays(expiryDuration);
        int[] keyValues = { productID, majorVersion, minorVersion, (int)(expiry.Ticks / TimeSpan.TicksPerDay), numberOfLicenses, 0, 0, 0, 0 };
        Array.Copy(features, 0, keyValues, 5, Math.Min(features.Length, 4));
        byte[] data = new byte[DataLength];
        Buffer.BlockCopy(keyValues, 0, data, 0, 36);
        Buffer.BlockCopy(MachineHash(computerID), 0, data, 36, 12);
        byte[] tag = Sign(licenseType, data, encryptionKey);
        byte[] encrypted = Crypt(true, encryptionKey, tag, data);
        licenseKeys.Add((char)licenseType + BitConverter.ToString(tag.Concat(encrypted).ToArray()).Replace("-", ""));
    }

    public ArrayList GetLicenseKeys(int count)
    {
        return licenseKeys.GetRange(0, Math.Min(count, licenseKeys.Count));
    }

    public override bool Decode(string encKey, string strEncryptionKey)
    {
        decrypted = false;
        if (encKey == null || encKey.Length != 1 + 2 * (TagLength + DataLength))
        {
            return false;
        }
        byte[] key = new byte[TagLength + DataLength];
        for (int i = 0; i < key.Length; i++)
        {
            if (!byte.TryParse(encKey.Substring(1 + 2 * i, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out key[i]))
            {
                return false;
            }
        }
        byte[] tag = key.Take(TagLength).ToArray();
        byte[] data = Crypt(false, strEncryptionKey, tag, key.Skip(TagLength).ToArray());
        if (!Sign((ELicenseType)encKey[0], data, strEncryptionKey).SequenceEqual(tag))
        {
            return false;
        }
        Buffer.BlockCopy(data, 0, values, 0, 36);
        Array.Copy(data, 36, machine, 0, 12);
        decrypted = true;
        return true;
    }

    /// <summary>
    /// True for a decrypted key that is bound to no computer or to the one set as MachineID.
    /// </summary>
    public override bool IsValid()
    {
        return decrypted && (machine.All(b => b == 0) || machine.SequenceEqual(MachineHash(MachineID)));
    }

    public override int Features(int featureSet)
    {
        return values[5 + featureSet];
    }

    public override int ProductID => values[0];

    public override int MajorVersion => values[1];

    public override int MinorVersion => values[2];

    public override DateTime ExpirationDate => new DateTime(values[3] * TimeSpan.TicksPerDay);

    public override int NumberOfLicenses => values[4];

    private static byte[] MachineHash(string computerID)
    {
        byte[] hash = new byte[12];
        if (!string.IsNullOrEmpty(computerID))
        {
            using (SHA256 sha = SHA256.Create())
            {
                Array.Copy(sha.ComputeHash(Encoding.UTF8.GetBytes(computerID.Trim())), hash, hash.Length);
            }
        }
        return hash;
    }

    private static byte[] Sign(ELicenseType licenseType, byte[] data, string encryptionKey)
    {
        using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(encryptionKey ?? string.Empty)))
        {
            return hmac.ComputeHash(new[] { (byte)licenseType }.Concat(data).ToArray()).Take(TagLength).ToArray();
        }
    }

    private static byte[] Crypt(bool encrypt, string encryptionKey, byte[] iv, byte[] data)
    {
        using (SHA256 sha = SHA256.Create())
        using (Aes aes = Aes.Create())
        {
            aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(encryptionKey ?? string.Empty));
            aes.IV = iv;
            aes.Padding = PaddingMode.None;
            using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }
    }
}
