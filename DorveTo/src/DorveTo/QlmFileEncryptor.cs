using System.Text;

namespace DorveTo
{
    /// <summary>
    /// Encrypts files of a product with its key, as Encryptor encrypts the values sent to the
    /// license server.
    /// </summary>
    internal class QlmFileEncryptor
    {
        public QlmFileEncryptor(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }

        public string EncryptString(string data, string key, Encoding encoding)
        {
            return DorveTo.Encryptor.AdvEncrypt(data, key, encoding);
        }
    }
}
