using System;
using System.Diagnostics;
using System.Numerics;

namespace EvmeVia
{
    ///<summary>
    ///Represents a point on an Elliptic Curve in 2-dimensional space.
    ///<para>Has an encode method which allows systems to serialize the point into an octet string.</para>
    ///</summary>
    public struct EllipticCurvePoint
    {
        //Internal Representation of the X and Y values, private, cannot be externally modified
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly BigInteger ihx;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly BigInteger ihy;

        ///<summary>The X coordinate of the point</summary>
        public BigInteger X => this.ihx;

        ///<summary>The Y coordinate of the point</summary>
        public BigInteger Y => this.ihy;

        ///<summary>Create a new point with the specified coordinates, and a divisor of 1</summary>
        public EllipticCurvePoint(BigInteger x, BigInteger y)
        {
            // Coordinates are stored unreduced; a negative value here makes Encode throw.
            this.ihx = x;
            this.ihy = y;
        }

        ///<summary>Create a new point with the coordinates reduced modulo the specified divisor</summary>
        public EllipticCurvePoint(BigInteger x, BigInteger y, BigInteger divisor)
        {
            // Checked here as well as in TrueMod so the error names this constructor's argument.
            if (divisor == 0) throw new ArgumentOutOfRangeException(nameof(divisor), divisor, "Divisor cannot be zero.");
            // Reduction makes coordinates non-negative, which Encode requires.
            this.ihx = FiniteFieldMath.TrueMod(x, divisor);
            this.ihy = FiniteFieldMath.TrueMod(y, divisor);
        }

        /// <summary>
        /// Encode the Elliptic Curve Point into an octet string of the specified length.
        /// </summary>
        /// <param name="length">The length of the result, specified in Bytes (8-bit).</param>
        public byte[] Encode(int length)
        {
            // Zero would give two empty halves, so only positive lengths are allowed.
            if (length <= 0) throw new ArgumentOutOfRangeException(nameof(length), length, "Length must be positive.");
            // Odd lengths are refused because X and Y must have equal widths.
            if (length % 2 != 0) throw new ArgumentOutOfRangeException(nameof(length), length, "Length must be divisible by 2.");

            var result = new byte[length];
            var half = length / 2;
            byte[] x, y;
            try
            {
                // Each coordinate gets exactly half the buffer so Decode can split at the
                // midpoint; a coordinate too wide for its half throws here.
                x = ToBigEndianBytes(this.ihx, half);
                y = ToBigEndianBytes(this.ihy, half);
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new ArgumentOutOfRangeException(nameof(length), length, "Too small for X and Y of the point");
            }
            Buffer.BlockCopy(x, 0, result, 0, half);
            Buffer.BlockCopy(y, 0, result, half, half);
            return result;
        }

        /// <summary>
        /// Decode an Elliptic Curve Point from an octet string of arbitrary length.
        /// <para>This method assumes the integer is in big-endian format.</para>
        /// </summary>
        public static EllipticCurvePoint Decode(byte[] encodedPoint)
        {
            if (encodedPoint == null) throw new ArgumentNullException(nameof(encodedPoint));
            // An odd length cannot be split into equal X and Y halves. An empty array passes and
            // decodes as (0, 0).
            if (encodedPoint.Length % 2 == 1) throw new ArgumentOutOfRangeException(nameof(encodedPoint), encodedPoint, "Point to decode did not have an even length.");
            var halfLength = encodedPoint.Length / 2;
            var xBytes = new byte[halfLength];
            var yBytes = new byte[halfLength];
            Buffer.BlockCopy(encodedPoint, 0, xBytes, 0, halfLength);
            Buffer.BlockCopy(encodedPoint, halfLength, yBytes, 0, halfLength);
            var x = FromBigEndianBytes(xBytes);
            var y = FromBigEndianBytes(yBytes);
            // No divisor is applied, so decoded coordinates are taken as given and not reduced.
            return new EllipticCurvePoint(x, y);
        }

        //Writes a non-negative value as an unsigned big-endian octet string of exactly the given length
        private static byte[] ToBigEndianBytes(BigInteger value, int length)
        {
            var littleEndian = value.ToByteArray();
            var count = littleEndian.Length;
            // BigInteger.ToByteArray is two's complement, so a value with its top bit set carries
            // an extra zero sign byte; drop it so a 32-byte value still fits a 32-byte half.
            // Example: 255 gives {0xFF, 0x00}, counted as one byte.
            if (count > 1 && littleEndian[count - 1] == 0) count--;
            // Negative values are rejected rather than encoded, since their two's complement bytes
            // would read back as a different unsigned number.
            if (value.Sign < 0 || count > length) throw new ArgumentOutOfRangeException(nameof(value));
            var result = new byte[length];
            // Copies least significant bytes into the tail, leaving leading zeros as padding.
            // Example: 258 into 4 bytes gives 00 00 01 02.
            for (var i = 0; i < count; i++) result[length - 1 - i] = littleEndian[i];
            return result;
        }

        //Reads an unsigned big-endian octet string as a non-negative value
        private static BigInteger FromBigEndianBytes(byte[] bytes)
        {
            // The extra trailing zero byte forces a non-negative result; without it an input whose
            // first byte is 0x80 or more would decode as negative.
            var littleEndian = new byte[bytes.Length + 1];
            for (var i = 0; i < bytes.Length; i++) littleEndian[i] = bytes[bytes.Length - 1 - i];
            return new BigInteger(littleEndian);
        }

        ///<summary>Compares the coordinates of two points</summary>
        public bool Equals(EllipticCurvePoint other) => BigInteger.Equals(this.ihx, other.ihx) && BigInteger.Equals(this.ihy, other.ihy);

        ///<summary>Compares the coordinates of two points</summary>
        public static bool operator ==(EllipticCurvePoint left, EllipticCurvePoint right) => left.Equals(right);
        ///<summary>Compares the coordinates of two points</summary>
        public static bool operator !=(EllipticCurvePoint left, EllipticCurvePoint right) => !left.Equals(right);
        ///<summary>Compares the coordinates of two points</summary>
        public override bool Equals(object obj) => (obj is EllipticCurvePoint) ? this.Equals((EllipticCurvePoint)obj) : false;
        ///<summary>Combines the hash codes of both coordinates</summary>
        public override int GetHashCode() => this.ihx.GetHashCode() ^ this.ihy.GetHashCode();
        ///<summary>Formats the point as (X, Y)</summary>
        public override string ToString() => "(" + this.ihx.ToString() + ", " + this.ihy.ToString() + ")";
    }

    ///<summary>
    ///General class representing an issue with the format of a key pair.
    ///Is specialized depending on the nature of the problem.
    /// </summary>
    [System.Serializable]
    public class KeyException : Exception
    {
        ///<summary>A constructor for a KeyException</summary>
        public KeyException() { }
        ///<summary>A constructor for a KeyException</summary>
        public KeyException(string message) : base(message) { }
        ///<summary>A constructor for a KeyException</summary>
        public KeyException(string message, Exception innerException) : base(message, innerException) { }
        ///<summary>A constructor for a KeyException</summary>
        protected KeyException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }


    ///<summary>
    ///Exception representing an issue with how a public, private keypair is constructed.
    ///</summary>
    [System.Serializable]
    public class KeyGenerationException : KeyException
    {
        ///<summary>A constructor for a KeyGenerationException</summary>
        public KeyGenerationException() { }
        ///<summary>A constructor for a KeyGenerationException</summary>
        public KeyGenerationException(string message) : base(message) { }
        ///<summary>A constructor for a KeyGenerationException</summary>
        public KeyGenerationException(string message, Exception innerException) : base(message, innerException) { }
        ///<summary>A constructor for a KeyGenerationException</summary>
        protected KeyGenerationException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    ///<summary>Exception representing an issue with either serializing or deserializing a key pair.</summary>
    [System.Serializable]
    public class KeyIOException : KeyException
    {
        ///<summary>A constructor for a KeyIOException</summary>
        public KeyIOException() { }
        ///<summary>A constructor for a KeyIOException</summary>
        public KeyIOException(string message) : base(message) { }
        ///<summary>A constructor for a KeyIOException</summary>
        public KeyIOException(string message, Exception innerException) : base(message, innerException) { }
        ///<summary>A constructor for a KeyIOException</summary>
        protected KeyIOException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    ///<summary>Exception representing an issue with the validity of a public key + the corresponding private key in an expected Digital Signature/Encryption context .</summary>
    [System.Serializable]
    public class KeyValidationException : KeyException
    {
        ///<summary>A constructor for a KeyValidationException</summary>
        public KeyValidationException() { }
        ///<summary>A constructor for a KeyValidationException</summary>
        public KeyValidationException(string message) : base(message) { }
        ///<summary>A constructor for a KeyValidationException</summary>
        public KeyValidationException(string message, Exception innerException) : base(message, innerException) { }
        ///<summary>A constructor for a KeyValidationException</summary>
        protected KeyValidationException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
