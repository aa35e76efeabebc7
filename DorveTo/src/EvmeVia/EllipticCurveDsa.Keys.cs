using System.Numerics;

namespace EvmeVia
{
    public sealed partial class EllipticCurveDsa
    {
        /// <summary>
        /// Reads a private key written by GenerateKeyPair (BigInteger.ToByteArray, little-endian).
        /// </summary>
        private BigInteger ByteArrayToPrivateKey(byte[] value)
        {
            return new BigInteger(value);
        }

        /// <summary>
        /// Reads a public key point written by EllipticCurvePoint.Encode.
        /// </summary>
        private EllipticCurvePoint ByteArrayToPublicKey(byte[] value)
        {
            return EllipticCurvePoint.Decode(value);
        }
    }
}
