// Stand-in for the package identity, the publisher-scoped system id and the buffer helpers of the
// Windows Runtime (Windows.ApplicationModel.Package, Windows.System.Profile, Windows.Security.Cryptography,
// Windows.Storage.Streams). The system id is a hash of this machine's identity.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Windows.Storage.Streams;

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Length { get; }
    }

    internal sealed class ByteBuffer : IBuffer
    {
        internal ByteBuffer(byte[] bytes)
        {
            Bytes = bytes;
        }

        internal byte[] Bytes { get; private set; }

        public uint Length
        {
            get { return (uint)Bytes.Length; }
        }
    }
}

namespace Windows.ApplicationModel
{
    public sealed class Package
    {
        private Package()
        {
            Id = new PackageId();
        }

        public static Package Current { get; } = new Package();

        public PackageId Id { get; private set; }
    }

    public sealed class PackageId
    {
        public string FamilyName
        {
            // This stub gives the running program's app-domain name; Windows gives the family name
            // of the app's installed package.
            get { return AppDomain.CurrentDomain.FriendlyName; }
        }
    }
}

namespace Windows.System.Profile
{
    public sealed class SystemIdentificationInfo
    {
        internal SystemIdentificationInfo(IBuffer id)
        {
            Id = id;
        }

        public IBuffer Id { get; private set; }
    }

    public static class SystemIdentification
    {
        private const string MachineIdFile = "/etc/machine-id";

        public static SystemIdentificationInfo GetSystemIdForPublisher()
        {
            string identity = File.Exists(MachineIdFile) ? File.ReadAllText(MachineIdFile).Trim() : Environment.MachineName;
            using (SHA256 sha = SHA256.Create())
            {
                return new SystemIdentificationInfo(new ByteBuffer(sha.ComputeHash(Encoding.UTF8.GetBytes(identity))));
            }
        }
    }
}

namespace Windows.Security.Cryptography
{
    public static class CryptographicBuffer
    {
        public static string EncodeToHexString(IBuffer buffer)
        {
            return BitConverter.ToString(((ByteBuffer)buffer).Bytes).Replace("-", "").ToLowerInvariant();
        }
    }
}
