/*
 * Every method funnels into one call: QlmEncrypt and Encrypt forward to EncryptField, which passes
 * the value, key and encoding to the given QlmWebServiceUtils. The class keeps no state of its
 * own.
 */
using System.Text;

namespace DorveTo
{
    internal static class RequestEncryptor
    {
        /// <summary>
        /// A field of a request, encrypted with the key given.
        /// </summary>
        public static string EncryptField(QlmWebServiceUtils wsUtils, string value, string key, Encoding encoding)
        {
            // EncryptSymmetric goes straight to EncryptArguments, so the result equals
            // QlmWebServiceUtils.Encrypt for the same inputs.
            return wsUtils.EncryptSymmetric(value, key, encoding);
        }

        public static string QlmEncrypt(QlmWebServiceUtils wsUtils, string value, string key, Encoding encoding)
        {
            return EncryptField(wsUtils, value, key, encoding);
        }

        public static string Encrypt(QlmWebServiceUtils wsUtils, string value, string key, Encoding encoding)
        {
            return EncryptField(wsUtils, value, key, encoding);
        }
    }
}
