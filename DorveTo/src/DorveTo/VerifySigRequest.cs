namespace DorveTo
{
    /// <summary>
    /// Options of a signature check. The only caller passes every option off, and
    /// QlmCrypto.VerifyXmlSignature reads none: it checks the XML's signature with the public key
    /// it is given.
    /// </summary>
    internal class VerifySigRequest
    {
        public VerifySigRequest(bool option1, string option2, string option3, string option4, bool option5)
        {
        }
    }
}
