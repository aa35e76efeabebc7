using System;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;

internal class RsaCrypto : IDisposable
{
    #region Object references

    private const string RSA_KEY_CONTAINER = "QlmRsaCrypt";

    private const int PROVIDER_TYPE = 1;

    private const string LIC_FILE_PROLOG = "QLM";

    public static int KeySize(string prk)
    {
        // Picks the RSA modulus size from the decoded Modulus element of the private key XML string.
        XmlDocument keyDoc = new XmlDocument();
        keyDoc.LoadXml(prk);
        return Convert.FromBase64String(keyDoc.GetElementsByTagName("Modulus")[0].InnerText.Trim()).Length * 8;
    }

    #endregion

    RSACryptoServiceProvider rsaCrypt;
    string rsaPubKey = string.Empty, rsaPrivKey = string.Empty;
    int rsaBitLength = 1024;

    public RsaCrypto()
    {
        CreateRsaCrypt(1024);
    }

    /// <summary>
    /// Single param constructor accepts key size
    /// </summary>
    /// <param name="keySize"></param>
    public RsaCrypto(int keySize)
    {
        CreateRsaCrypt(keySize);
    }

    /// <summary>
    /// Method to create the RSA crypt object and to generate RSA key pair with the specified size
    /// </summary>
    /// <param name="keySize"></param>
    private void CreateRsaCrypt(int keySize)
    {
        CspParameters csp;

        this.rsaBitLength = keySize;

        // Create Cryptographic Service Provider (CSP) Parameters object instance
        csp = new CspParameters(1);

        // Configure provider name
        csp.ProviderName = "Microsoft Strong Cryptographic Provider";

        // With no container name the key pair is ephemeral, so each instance gets its own fresh
        // key until PublicKey or PrivateKey replaces it.
        csp.KeyContainerName = null;

        // create RSACryptoServiceProvider instance using key size and csp parameters
        this.rsaCrypt = new RSACryptoServiceProvider(keySize, csp);
    }

    /// <summary>
    /// Dispose() method implements the IDisposable interface. Be sure to call this method if you do not use the C# 'using' statement.
    /// </summary>
    public void Dispose()
    {
        if (this.rsaCrypt != null)
        {
            // reset the default key container
            this.rsaCrypt.PersistKeyInCsp = false;

            // Clear the current key container
            this.rsaCrypt.Clear();
        }
    }

    /// <summary>
    /// Sets the RSA public key used to verify an RSA signature. When setting the public key the &lt;RSAKeyValue&gt;&lt;Modulus&gt;, &lt;Exponent&gt; elements must be set
    /// </summary>
    public string PublicKey
    {
        set
        {
            this.rsaPubKey = value;
            // Loading the XML replaces whatever key pair the provider held, so setting PublicKey
            // after PrivateKey leaves only the public half and signing will then fail.
            this.rsaCrypt.FromXmlString(value);
        }
    }

    /// <summary>
    /// Sets the RSA private key used to create an RSA signature. When setting the private key the 
    /// &lt;RSAKeyValue&gt;&lt;Modulus&gt;, &lt;Exponent&gt;, &lt;P&gt;, &lt;Q&gt;, &lt;DP&gt;, &lt;DQ&gt;, &lt;InverseQ&gt;, and &lt;D&gt; elements must be set
    /// </summary>
    public string PrivateKey
    {
        set
        {
            this.rsaPrivKey = value;
            // The string must carry the private parameters; if it holds only Modulus and Exponent,
            // MakeXmlDigitalSignature cannot compute a signature.
            this.rsaCrypt.FromXmlString(value);
        }
    }

    /// <summary>
    /// Verifies an xml fragment containing a digital signature. All xml elements must have the Id attribute set.
    /// </summary>
    /// <param name="xmlFragment"></param>
    /// <returns></returns>
    public bool VerifyXmlDigitalSignature(string xmlFragment)
    {
        bool match = false;

        XmlDocument doc = new XmlDocument();

        doc.LoadXml(xmlFragment);

        SignedXml signedXml = new SignedXml(doc);

        XmlNodeList nodeList = doc.GetElementsByTagName("Signature");

        // A fragment with no Signature element is rejected with an exception rather than a false
        // result, so callers must handle both outcomes.
        if (nodeList.Count <= 0)
            throw new CryptographicException("Verification failed: the Signature element was not found (does not verify).");

        // Exactly one signature is accepted, so a document signed twice is refused instead of
        // checking only the first signature.
        if (nodeList.Count >= 2)
            throw new CryptographicException("Verification failed: more than one Signature elements exist - should be exactly one.  (does not verify).");

        signedXml.LoadXml((XmlElement)nodeList[0]);

        try
        {
            // Exceptions raised during the check are logged and reported as a failed verification
            // (false); they are not rethrown.
            match = signedXml.CheckSignature(rsaCrypt);
        }
        catch (Exception ex)
        {
            Logger.WriteLog(LogLevel.CONFIG_LOG_LICENSE, LogGroup.LICENSE_VALIDATION,
                "VerifyXmlDigitalSignature",
                string.Format("Exception encountered while verifying xml digital signature: {0}; {1}", ex.GetType().ToString(), ex.StackTrace));
        }

        return match;
    }

    /// <summary>
    /// Creates an xml digital signature from an element. Prior to calling this, be sure to assign the PrivateKey, otherwise this
    /// call will fail. All xml elements must have the Id attribute set.
    /// </summary>
    /// <param name="xmlFragment"></param>
    /// <param name="writeBOM"></param>
    /// <returns></returns>
    public string MakeXmlDigitalSignature(string xmlFragment, bool writeBOM)
    {
        MemoryStream memStmXml;
        XmlElement sigElement;
        byte[] signedXmlBytes;

        XmlDocument xDoc = new XmlDocument();

        // Load the xml fragment into the document
        memStmXml = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlFragment));
        // Position must be reset to 0 before Load, otherwise the reader would start at the end of
        // the stream and find no content.
        memStmXml.Flush();
        memStmXml.Position = 0;
        xDoc.Load(memStmXml);

        // Create the SignedXml object, compute the signature and get its xml representation
        sigElement = MakeRsaSignedXml(xDoc).GetXml();

        // Append the signature element to the document
        xDoc.DocumentElement.AppendChild(xDoc.ImportNode(sigElement, true));

        MemoryStream outStream = new MemoryStream();

        System.Text.Encoding encoding = new System.Text.UTF8Encoding(writeBOM);

        XmlTextWriter tw = new XmlTextWriter(outStream, encoding);
        // No indentation is added, so whitespace stays exactly as signed and the digest still
        // matches on verification.
        tw.Formatting = Formatting.None;
        xDoc.Save(tw);

        signedXmlBytes = outStream.ToArray();

        // When writeBOM is true the byte order mark is decoded into a leading U+FEFF character of
        // the returned string.
        return System.Text.Encoding.UTF8.GetString(signedXmlBytes);
    }

    /// <summary>
    /// Helper method used by MakeXmlDigitalSignature to create the SignedXml object and compute its signature
    /// </summary>
    /// <param name="doc"></param>
    /// <returns></returns>
    private SignedXml MakeRsaSignedXml(XmlDocument doc)
    {
        // Create a SignedXml object
        SignedXml signedXml = new SignedXml(doc);

        // Add the reference to be signed
        signedXml.AddReference(CreateXmlSigningReference());

        // The key must already include private parameters here, otherwise ComputeSignature throws.
        signedXml.SigningKey = this.rsaCrypt;

        // Compute the signature
        signedXml.ComputeSignature();

        return signedXml;
    }

    /// <summary>
    /// Helper method used by MakeRsaSignedXml method to create an XML Digital Signature 'Reference'
    /// </summary>
    /// <returns></returns>
    private static Reference CreateXmlSigningReference()
    {
        // Create a reference to be signed
        Reference reference = new Reference();

        // Add an enveloped transformation to the reference.
        reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());

        // An empty URI references the whole document; the enveloped transform removes the
        // Signature element itself before the digest is computed.
        reference.Uri = "";

        return reference;
    }
}
