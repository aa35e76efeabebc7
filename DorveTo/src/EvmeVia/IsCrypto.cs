/*
 * Wraps one elliptic-curve signature algorithm and exposes string-based key generation, key-file
 * loading, signing and verification. Each instance holds one EllipticCurveDsa, either built from
 * one of three predefined parameter sets chosen by key length (5, 10 or 16) or supplied by the
 * caller. Every method hands that algorithm, through AlgorithmAccessor, to the helper that does
 * the work. Keys and signatures enter and leave as strings and are decoded to bytes before each
 * operation. The static constructor fills SupportedKeyLengths, and the length-based constructor
 * depends on that list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;

namespace EvmeVia
{


    /// <summary>
    /// OWASP Elliptic Curve Parameters (NIST, ANSI, & SECG Curves)
    /// http://www.secg.org/sec2-v2.pdf (Certicom)
    /// http://www.nsa.gov/ia/_files/nist-routines.pdf (NIST)
    /// http://www.nsa.gov/suiteb (Suite B)
    /// http://www.certicom.com/index.php/the-elliptic-curve-cryptosystem/
    /// http://www.certicom.com/index.php/ecc-standards-efforts/
    /// http://tools.ietf.org/html/rfc5656
    /// http://datatracker.ietf.org/doc/rfc5753/?include_text=1
    /// http://openid.net/specs/album/keyexchange-1_0.html
    /// http://csrc.nist.gov/publications/nistpubs/800-56A/SP800-56A_Revision1_Mar08-2007.pdf
    /// http://www.itl.nist.gov/fipspubs/fip46-2.htm
    /// </summary>
    public class IsCrypto
    {

        /// <summary>
        /// Gets the sizes, in bits, of the supported key lengths defined by the current IsCrypto instance.
        /// </summary>
        public static ReadOnlyCollection<int> SupportedKeyLengths;


        /// <summary>
        /// The algorithm
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]

        readonly EllipticCurveDsa algorithm;

        /// <summary>
        /// Gets the underlying EllipticCurveDsa.
        /// </summary>
        public EllipticCurveDsa Algorithm
        {
            get
            {

                // The field is readonly, so the algorithm returned here is fixed once the
                // constructor has finished.
                return algorithm;
            }
        }


        #region Predefined Algorithms


        /// <summary>
        /// FIPS 186-2 (Digital Signature), FIPS 140-2 (Security Requirements for Cryptographic Module), ANSI X9.62
        /// </summary>
        static EllipticCurveDsa CreateAlgorithmForKeyLength5()
        {
            // The modulus, coefficient A, order and generator coordinates are decoded through
            // EncodedBigInteger, while coefficient B comes from BigIntegerCodeSource.
            BigInteger modulus = EncodedBigInteger.FromCode(609974289077L);
            BigInteger coefficientA = EncodedBigInteger.FromCode(255468607911L);
            BigInteger coefficientB = BigIntegerCodeSource.FromCode(619685643);
            BigInteger order = EncodedBigInteger.FromCode(609972751777L);
            BigInteger generatorX = EncodedBigInteger.FromCode(387449541599L);
            BigInteger generatorY = EncodedBigInteger.FromCode(343490943736L);
            // The generator point is given the same modulus as the curve, so both are defined over
            // the same field.
            EllipticCurve curve = EllipticCurveFactory.Create(modulus, coefficientA, coefficientB);
            EllipticCurvePoint generator = new EllipticCurvePoint(generatorX, generatorY, modulus);
            int keyLength = 5;
            // The curve, group order, generator and key length of 5 are all passed to the factory
            // together; the key length is also the value the constructor's switch uses to pick
            // this method.
            return EllipticCurveDsaFactory.Create(curve, order, generator, keyLength);
        }


        /// <summary>
        /// FIPS 186-2 (Digital Signature), FIPS 140-2 (Security Requirements for Cryptographic Module), ANSI X9.62
        /// </summary>
        static EllipticCurveDsa CreateAlgorithmForKeyLength10()
        {
            // Unlike the length-5 set, these parameters are stored as resource strings and parsed,
            // each looked up by its own numeric key.
            BigInteger modulus = BigIntegerParser.Parse(StringResources.LookupString(23215));
            BigInteger coefficientA = BigIntegerParser.Parse(StringResources.LookupString(21828));
            BigInteger coefficientB = BigIntegerParser.Parse(StringResources.LookupString(21504));
            BigInteger order = BigIntegerParser.Parse(StringResources.LookupString(21617));
            BigInteger generatorX = BigIntegerParser.Parse(StringResources.LookupString(21806));
            BigInteger generatorY = BigIntegerParser.Parse(StringResources.LookupString(21766));
            EllipticCurve curve = EllipticCurveFactory.Create(modulus, coefficientA, coefficientB);
            EllipticCurvePoint generator = new EllipticCurvePoint(generatorX, generatorY, modulus);
            // A length of 10 matches the case in the constructor's switch that calls this method.
            int keyLength = 10;
            return EllipticCurveDsaFactory.Create(curve, order, generator, keyLength);
        }


        /// <summary>
        /// FIPS 186-2 (Digital Signature), FIPS 140-2 (Security Requirements for Cryptographic Module), ANSI X9.62
        /// </summary>
        static EllipticCurveDsa CreateAlgorithmForKeyLength16()
        {
            // This set is built in the same order as the length-10 set, with its own resource
            // keys.
            BigInteger modulus = BigIntegerParser.Parse(StringResources.LookupString(22807));
            BigInteger coefficientA = BigIntegerParser.Parse(StringResources.LookupString(22961));
            BigInteger coefficientB = BigIntegerParser.Parse(StringResources.LookupString(22619));
            BigInteger order = BigIntegerParser.Parse(StringResources.LookupString(23369));
            BigInteger generatorX = BigIntegerParser.Parse(StringResources.LookupString(22935));
            BigInteger generatorY = BigIntegerParser.Parse(StringResources.LookupString(24255));
            EllipticCurve curve = EllipticCurveFactory.Create(modulus, coefficientA, coefficientB);
            EllipticCurvePoint generator = new EllipticCurvePoint(generatorX, generatorY, modulus);
            int keyLength = 16;
            return EllipticCurveDsaFactory.Create(curve, order, generator, keyLength);
        }


        #endregion

        #region Constructor


        /// <summary>
        /// Create IsCrypto instance.
        /// </summary>
        /// <param name="keyLength">The key length.</param>
        public IsCrypto(int keyLength = 5)
        {

            // The static constructor has already filled SupportedKeyLengths when this runs. With
            // the default argument of 5 the check passes, while a value such as 7 fails it and
            // throws.
            bool unsupported = !KeyLengthChecker.Contains(SupportedKeyLengths, keyLength);
            // The exception carries the rejected keyLength, so the caller sees which value was
            // refused.
            if (unsupported) throw ArgumentOutOfRangeExceptionFactory.Create(StringResources.LookupString(24113), keyLength, StringResources.LookupString(24075));

            // Each value in SupportedKeyLengths has a case here, so algorithm is set whenever the
            // check above passes. A new supported length needs both a list entry and a case, or
            // algorithm stays null.
            switch (keyLength)
            {
                case 5:
                    algorithm = CreateAlgorithmForKeyLength5();
                    break;
                case 10:
                    algorithm = CreateAlgorithmForKeyLength10();
                    break;
                case 16:
                    algorithm = CreateAlgorithmForKeyLength16();
                    break;
            }

        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="IsCrypto"/> class.
        /// </summary>
        /// <param name="algorithm">The algorithm.</param>
        /// <exception cref="System.ArgumentNullException">algorithm</exception>
        public IsCrypto(EllipticCurveDsa algorithm)
        {

            // A null algorithm is refused here, so every later method can pass the field on
            // without checking it.
            bool missing = algorithm == null;
            if (missing) throw ArgumentNullExceptionFactory.Create(StringResources.LookupString(24134));

            this.algorithm = algorithm;
        }

        #endregion


        #region Methods


        /// <summary>
        /// Generates the key pair.
        /// </summary>
        /// <param name="privateKey">Retrieves the private key.</param>
        /// <param name="publicKey">Retrieves the public key.</param>
        public void GenerateKeyPair(out string privateKey, out string publicKey)
        {
            // Both buffers start as null and are filled by the generator through its ref
            // parameters.
            byte[] privateKeyBytes = default, publicKeyBytes = default;

            KeyPairGenerator.Generate(AlgorithmAccessor.Get(this), ref privateKeyBytes, ref publicKeyBytes);
            privateKey = Base64Encoder.Encode(privateKeyBytes);
            publicKey = Base64Encoder.Encode(publicKeyBytes);
            // Only the private key buffer is zeroed, and only after its encoded string has been
            // made, so the returned privateKey is unaffected.
            ArrayClearer.Clear(privateKeyBytes, 0, privateKeyBytes.Length);
        }


        /// <summary>
        /// Loads and Validates a private key.
        /// </summary>
        /// <param name="keyFilePath">The path to the private key.</param>
        /// <returns>Private key.</returns>
        public string LoadAndValidatePrivateKey(string keyFilePath)
        {
            // The null check comes before any file access, so a null path never reaches
            // KeyFileReader.
            if (keyFilePath == null) throw ArgumentNullExceptionFactory.Create(StringResources.LookupString(23855));

            {
                // The file's text is the key string itself; the same string is decoded below and
                // returned unchanged if it is valid.
                var key = KeyFileReader.Read(this, keyFilePath);
                var keyBytes = default(byte[]);
                try
                {
                    // The decoded bytes are used only for validation. A FormatException here is
                    // rethrown as a key-format exception that keeps the original as its inner
                    // exception.
                    keyBytes = Base64Decoder.Decode(key);
                }
                catch (FormatException ex)
                {
                    throw KeyFormatExceptionFactory.Create(StringResources.LookupString(23832), ex);
                }

                // The key is checked against the instance's algorithm. The method returns the
                // string read from the file, not the decoded bytes.
                PrivateKeyValidator.Validate(AlgorithmAccessor.Get(this), keyBytes);
                return key;
            }
        }


        /// <summary>
        /// Loads and Validates a public key.
        /// </summary>
        /// <param name="keyFilePath">The path to the public key.</param>
        /// <returns>Public key.</returns>
        public string LoadAndValidatePublicKey(string keyFilePath)
        {
            if (keyFilePath == null) throw ArgumentNullExceptionFactory.Create(StringResources.LookupString(17095));

            {
                // This runs the same read, decode and validate sequence as
                // LoadAndValidatePrivateKey, with its own messages and a public-key validator.
                var key = KeyFileReader.Read(this, keyFilePath);
                var keyBytes = default(byte[]);
                try
                {
                    keyBytes = Base64Decoder.Decode(key);
                }
                catch (FormatException ex)
                {
                    throw KeyFormatExceptionFactory.Create(StringResources.LookupString(16905), ex);
                }

                // If validation succeeds, the file's text is returned as is.
                PublicKeyValidator.Validate(AlgorithmAccessor.Get(this), keyBytes);
                return key;
            }
        }


        /// <summary>
        /// Signs the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="privateKey">The private key.</param>
        /// <returns>Signature</returns>
        public string SignMessage(string message, string privateKey)
        {
            // Both arguments are checked before decoding, so a null fails with an argument
            // exception rather than a format exception.
            if (message == null) throw ArgumentNullExceptionFactory.Create(StringResources.LookupString(17285));
            if (privateKey == null) throw ArgumentNullExceptionFactory.Create(StringResources.LookupString(19176));

            {
                byte[] privateKeyBytes;
                try
                {
                    // A key that cannot be decoded raises a key-format exception here, unlike
                    // VerifyMessage, which returns false for bad input.
                    privateKeyBytes = Base64Decoder.Decode(privateKey);
                }
                catch (FormatException ex)
                {
                    throw KeyFormatExceptionFactory.Create(StringResources.LookupString(19160), ex);
                }

                // The message is turned into bytes with the encoding from DefaultEncodingSource.
                // VerifyMessage uses the same source, so a message signed here produces the same
                // bytes when it is verified.
                var messageBytes = EncodingConverter.GetBytes(DefaultEncodingSource.Get(), message);
                byte[] signatureBytes = MessageSigner.Sign(AlgorithmAccessor.Get(this), messageBytes, privateKeyBytes);
                // SignatureEncoder produces the text form that SignatureDecoder reads in
                // VerifyMessage.
                string signature = SignatureEncoder.Encode(signatureBytes);
                // The decoded private key is zeroed once the signature string exists.
                ArrayClearer.Clear(privateKeyBytes, 0, privateKeyBytes.Length);
                return signature;
            }
        }


        /// <summary>
        /// Verifies the message.
        /// </summary>
        /// <param name="signature">The signature.</param>
        /// <param name="message">The message.</param>
        /// <param name="publicKey">The public key.</param>
        /// <returns>True if message is verified. False if not.</returns>
        public bool VerifyMessage(string signature, string message, string publicKey)
        {
            // Null arguments throw, but malformed non-null ones make the method return false
            // instead.
            if (signature == null) throw ArgumentNullExceptionFactory.Create(StringResources.LookupString(19465));
            if (message == null) throw ArgumentNullExceptionFactory.Create(StringResources.LookupString(19578));
            if (publicKey == null) throw ArgumentNullExceptionFactory.Create(StringResources.LookupString(19570));

            {
                byte[] publicKeyBytes;
                byte[] signatureBytes;
                // Both decodings share one try block, so a FormatException from either the public
                // key or the signature gives false before any verification runs.
                try
                {
                    publicKeyBytes = Base64Decoder.Decode(publicKey);
                    signatureBytes = SignatureDecoder.Decode(signature);
                }
                catch (FormatException)
                {
                    return false;
                }

                // This uses the same encoding source as SignMessage, so the message bytes match
                // the ones that were signed.
                var messageBytes = EncodingConverter.GetBytes(DefaultEncodingSource.Get(), message);
                // The result comes straight from SignatureVerifier, which uses the instance's
                // algorithm, the decoded signature, the message bytes and the decoded public key.
                return SignatureVerifier.Verify(AlgorithmAccessor.Get(this), signatureBytes, messageBytes, publicKeyBytes);
            }
        }


        #endregion

        /// <summary>
        /// The runtime runs this once, before the first instance is created or SupportedKeyLengths
        /// is first read, so the list is ready for the constructor's check.
        /// </summary>
        static IsCrypto()
        {
            List<int> lengths = IntListFactory.Create();
            // The lengths are added in the order 5, 10, 16; each matches a case in the
            // constructor's switch.
            IntListAppender.Add(lengths, 5);
            IntListAppender.Add(lengths, 10);
            IntListAppender.Add(lengths, 16);
            // The list is wrapped as a read-only collection before it is stored, so callers of the
            // public field cannot add to or remove from it through that collection.
            SupportedKeyLengths = ReadOnlyCollectionFactory.Create(lengths);

        }
    }
}
