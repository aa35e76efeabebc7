using System;

namespace DorveTo
{
    /// <summary>
    /// Signature checks of the library's signed XML.
    /// </summary>
    internal static class QlmCrypto
    {
        /// <summary>
        /// Checks the enveloped XML signature of xml with the RSA public key (RSAKeyValue XML).
        /// A missing or repeated signature, a bad key or bad XML gives false with the reason in
        /// errorMessage.
        /// </summary>
        public static bool VerifyXmlSignature(VerifySigRequest request, string xml, string publicKey, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                using (RsaCrypto rsa = new RsaCrypto())
                {
                    rsa.PublicKey = publicKey;
                    if (rsa.VerifyXmlDigitalSignature(xml))
                    {
                        return true;
                    }
                }
                errorMessage = Resources.Res_InvalidSignature;
            }
            catch (Exception ex)
            {
                errorMessage = Functions.GetExceptionMessages(ex);
            }
            return false;
        }
    }
}
