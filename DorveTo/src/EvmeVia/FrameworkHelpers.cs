/*
 * Thin one-call wrappers over BigInteger, Convert, Array, File, Encoding and EllipticCurveDsa,
 * plus one extension that writes a BigInteger into a little-endian buffer of fixed length. The
 * wrappers hold no state and add no checks, so each behaves like the call it wraps, exceptions
 * included; for example Base64Decoder.Decode throws FormatException on bad Base64 text, and
 * KeyFormatExceptionFactory puts such an error inside a KeyIOException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Numerics;
using System.Text;

namespace EvmeVia
{
    internal static class BigIntegerParser
    {
        /// <summary>
        /// Throws FormatException on text that is not a decimal integer and ArgumentNullException
        /// on null.
        /// </summary>
        public static BigInteger Parse(string value) { return BigInteger.Parse(value); }
    }

    internal static class EncodedBigInteger
    {
        public static BigInteger FromCode(long code) { return new BigInteger(code); }
    }

    internal static class BigIntegerCodeSource
    {
        public static BigInteger FromCode(int code) { return new BigInteger(code); }
    }

    internal static class EllipticCurveFactory
    {
        public static EllipticCurve Create(BigInteger prime, BigInteger a, BigInteger b) { return new EllipticCurve(prime, a, b); }
    }

    internal static class EllipticCurveDsaFactory
    {
        public static EllipticCurveDsa Create(EllipticCurve curve, BigInteger subgroupOrder, EllipticCurvePoint basePoint, int keyLength) { return new EllipticCurveDsa(curve, subgroupOrder, basePoint, keyLength); }
    }

    internal static class KeyLengthChecker
    {
        public static bool Contains(ReadOnlyCollection<int> lengths, int length) { return lengths.Contains(length); }
    }

    internal static class ArgumentOutOfRangeExceptionFactory
    {
        public static Exception Create(string paramName, int actualValue, string message) { return new ArgumentOutOfRangeException(paramName, actualValue, message); }
    }

    internal static class ArgumentNullExceptionFactory
    {
        public static Exception Create(string paramName) { return new ArgumentNullException(paramName); }
    }

    internal static class KeyFormatExceptionFactory
    {
        public static Exception Create(string message, FormatException innerException) { return new KeyIOException(message, innerException); }
    }

    internal static class KeyPairGenerator
    {
        /// <summary>
        /// The arrays GenerateKeyPair puts out replace whatever arrays the caller passed in through
        /// the ref arguments.
        /// </summary>
        public static void Generate(EllipticCurveDsa algorithm, ref byte[] privateKey, ref byte[] publicKey) { algorithm.GenerateKeyPair(out privateKey, out publicKey); }
    }

    internal static class AlgorithmAccessor
    {
        public static EllipticCurveDsa Get(IsCrypto crypto) { return crypto.Algorithm; }
    }

    internal static class Base64Encoder
    {
        public static string Encode(byte[] value) { return Convert.ToBase64String(value); }
    }

    internal static class Base64Decoder
    {
        public static byte[] Decode(string value) { return Convert.FromBase64String(value); }
    }

    internal static class ArrayClearer
    {
        public static void Clear(byte[] array, int index, int length) { Array.Clear(array, index, length); }
    }

    internal static class KeyFileReader
    {
        /// <summary>
        /// The crypto argument is not read; the whole file comes back as text, its encoding taken
        /// from a byte order mark or else read as UTF-8.
        /// </summary>
        public static string Read(IsCrypto crypto, string path) { return File.ReadAllText(path); }
    }

    internal static class PrivateKeyValidator
    {
        public static void Validate(EllipticCurveDsa algorithm, byte[] key) { algorithm.ValidatePrivateKey(key); }
    }

    internal static class PublicKeyValidator
    {
        public static void Validate(EllipticCurveDsa algorithm, byte[] key) { algorithm.ValidatePublicKey(key); }
    }

    internal static class EncodingConverter
    {
        public static byte[] GetBytes(Encoding encoding, string value) { return encoding.GetBytes(value); }
    }

    internal static class DefaultEncodingSource
    {
        /// <summary>
        /// Encoding.Default depends on the platform, so bytes taken with it can differ from one
        /// machine to another.
        /// </summary>
        public static Encoding Get() { return Encoding.Default; }
    }

    internal static class MessageSigner
    {
        public static byte[] Sign(EllipticCurveDsa algorithm, byte[] message, byte[] privateKey) { return algorithm.Sign(message, privateKey); }
    }

    internal static class SignatureEncoder
    {
        public static string Encode(byte[] signature) { return Convert.ToBase64String(signature); }
    }

    internal static class SignatureDecoder
    {
        public static byte[] Decode(string signature) { return Convert.FromBase64String(signature); }
    }

    internal static class SignatureVerifier
    {
        public static bool Verify(EllipticCurveDsa algorithm, byte[] signature, byte[] message, byte[] publicKey) { return algorithm.Verify(signature, message, publicKey); }
    }

    internal static class IntListFactory
    {
        public static List<int> Create() { return new List<int>(); }
    }

    internal static class IntListAppender
    {
        public static void Add(List<int> list, int value) { list.Add(value); }
    }

    internal static class ReadOnlyCollectionFactory
    {
        public static ReadOnlyCollection<int> Create(List<int> list) { return list.AsReadOnly(); }
    }

    internal static class BigIntegerExtensions
    {
        /// <summary>
        /// Little-endian bytes of exactly the given length: a negative value is padded with 0xFF, and
        /// a non-negative value that fills every byte drops its zero sign byte. A value needing more
        /// bytes throws ArgumentOutOfRangeException.
        /// </summary>
        public static byte[] ToByteArray(this BigInteger value, int length)
        {
            // ToByteArray gives the shortest two's-complement form, which for a non-negative value
            // with its top bit set ends in an extra zero byte.
            byte[] bytes = value.ToByteArray();
            // With length 2: 0xFFFF gives FF FF 00, the extra byte is zero, so count is 2; 0x10000
            // gives 00 00 01, the third byte is not zero, so count stays 3 and the next line
            // throws.
            int count = (bytes.Length == length + 1 && bytes[length] == 0) ? length : bytes.Length;
            // A negative value also throws when its shortest form needs more than length bytes.
            if (count > length) throw new ArgumentOutOfRangeException(nameof(length));
            byte[] result = new byte[length];
            // Sign extension: -1 gives the single byte FF, so with length 4 bytes 1 to 3 are set
            // to FF and the result is FF FF FF FF; non-negative values keep the zeros a new array
            // starts with.
            if (value.Sign < 0) for (int i = count; i < length; i++) result[i] = 0xFF;
            Buffer.BlockCopy(bytes, 0, result, 0, count);
            return result;
        }
    }
}
