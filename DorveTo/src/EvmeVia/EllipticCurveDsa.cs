using System;
using System.Diagnostics;
using System.Numerics;
using System.Security.Cryptography;

namespace EvmeVia
{
    /// <summary>
    /// This type is a wrapper of a precisely defined elliptic curve digital signature algorithm instance, composed of an elliptic curve and a base point, and a RNGCryptoServiceProvider instance for random numbers.
    /// </summary>
    public sealed partial class EllipticCurveDsa : IDisposable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly EllipticCurve _curve;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly BigInteger _subgroupOrder;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly EllipticCurvePoint _basePoint;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly int _keyLength;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly int _signatureLength;

        /// <summary>
        /// Gets the elliptic curve of this digital signature algorithm instance.
        /// </summary>
        public EllipticCurve Curve => _curve;

        /// <summary>
        /// Gets the subgroup order of this digital signature algorithm instance.
        /// </summary>
        public BigInteger SubgroupOrder => _subgroupOrder;

        /// <summary>
        /// Gets the base point of this digital signature algorithm instance.
        /// </summary>
        public EllipticCurvePoint BasePoint => _basePoint;

        /// <summary>
        /// Gets the key length of this digital signature algorithm instance.
        /// </summary>
        public int KeyLength => _keyLength;

        /// <summary>
        /// Gets the signature length of this digital signature algorithm instance.
        /// </summary>
        public int SignatureLength => _signatureLength;

        private readonly RNGCryptoServiceProvider _random = new RNGCryptoServiceProvider();
        private readonly SHA1CryptoServiceProvider _sha1 = new SHA1CryptoServiceProvider();

        /// <summary>
        /// Initializes a new EllipticCurveDsa instance with the specified elliptic curve, subgroup order, base point and key length.
        /// </summary>
        /// <param name="curve">The elliptic curve.</param>
        /// <param name="subgroupOrder">The subgroup order.</param>
        /// <param name="basePoint">The base point.</param>
        /// <param name="keyLength">The key length.</param>
        /// <exception cref="ArgumentNullException">The value of curve is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException">The specified subgroupOrder is less than or equal to 0.
        /// -or- A coordinate of the specified basePoint is greater than or equal to the prime of the specified curve.
        /// -or- The specified keyLength is greater than Int32.MaxValue / 8.
        /// -or- The specified subgroupOrder does not fit into the specified keyLength.</exception>
        public EllipticCurveDsa(EllipticCurve curve, BigInteger subgroupOrder, EllipticCurvePoint basePoint, int keyLength)
        {
            if (curve == null) throw new ArgumentNullException(nameof(curve));
            if (subgroupOrder <= 0) throw new ArgumentOutOfRangeException(nameof(subgroupOrder), subgroupOrder, "subgroupOrder cannot be less than or equal to 1.");
            if (basePoint.X >= curve.Prime || basePoint.Y >= curve.Prime) throw new ArgumentOutOfRangeException(nameof(basePoint), basePoint, "basePoint must not be trivial and be contained by curve, and on the specified subgroup.");
            if (keyLength > int.MaxValue / 8) throw new ArgumentOutOfRangeException(nameof(keyLength), keyLength, string.Format("keyLength must be greater than 0 and less than {0}", int.MaxValue));
            if (subgroupOrder >= (BigInteger.One << (keyLength * 8))) throw new ArgumentOutOfRangeException(nameof(keyLength), keyLength, "keyLength produces a key that is greater than the subgroupOrder.");

            _curve = curve;
            _subgroupOrder = subgroupOrder;
            _basePoint = basePoint;
            _keyLength = keyLength;
            _signatureLength = 2 * keyLength;
        }

        private BigInteger Hash()
        {
            return Hash(null);
        }

        private BigInteger Hash(byte[] mixin)
        {
            BigInteger h;

            if (mixin != null && mixin.Length != _keyLength) throw new ArgumentOutOfRangeException(nameof(mixin), mixin, "mixin must be the same length as _sha1.HashSize.");

            BigInteger range = _subgroupOrder - 1;
            if (range.Sign <= 0) throw new CryptographicException("subgroup order is too small to draw a value from.");
            int bits = 0;
            for (BigInteger r = range; r > 0; r >>= 1) bits++;
            int length = (bits + 7) / 8;
            byte mask = (byte)(0xFF >> (length * 8 - bits));

            byte[] w = new byte[_keyLength + 1];
            do
            {
                _random.GetBytes(w);

                if (mixin != null)
                {
                    for (int i = 0; i < _keyLength; i++) w[i] ^= mixin[i];
                }

                Array.Clear(w, length, w.Length - length);
                w[length - 1] &= mask;
                h = new BigInteger(w);
            } while (h >= range);

            {
                h = h + 1;
            }
            return h;
        }

        private byte[] Digest(byte[] message)
        {
            if (message == null) throw new ArgumentNullException(nameof(message));
            byte[] a = _sha1.ComputeHash(message);

            byte[] s;
            {
                byte[] t = new byte[_keyLength + 1];
                Array.Copy(a, t, Math.Min(a.Length, _keyLength));
                BigInteger h = new BigInteger(t) >> 1;

                {
                    s = h.ToByteArray(_keyLength);
                }
            }

            return s;
        }

        private bool IsInSubgroupRange(BigInteger value)
        {
            return value > 0
                && value < _subgroupOrder
                && BigInteger.GreatestCommonDivisor(value, _subgroupOrder) == 1;
        }

        private bool IsPointOnSubgroup(EllipticCurvePoint a)
        {
            return a != EllipticCurve.TrivialPoint
                && _curve.CheckIsOnCurve(a)
                && _curve.ScalarMultiply(a, 1) == a
                && _curve.ScalarMultiply(a, _subgroupOrder) == EllipticCurve.TrivialPoint;
        }

        /// <summary>
        /// Generates a dsa key pair in the specified digital signature algorithm.
        /// </summary>
        /// <param name="privateKey">The private key generated.</param>
        /// <param name="publicKey">The public key generated.</param>
        /// <exception cref="CryptographicException">The algorithm was used incorrectly when generates key.</exception>
        /// <exception cref="InfiniteLoopException">The state machine in generating key was in an infinite loop</exception>
        public void GenerateKeyPair(out byte[] privateKey, out byte[] publicKey)
        {
            const int TRIALITIES = 5;
            BigInteger a = BigInteger.One;
            EllipticCurvePoint x = EllipticCurve.TrivialPoint;
            int i = 0;
            while (i < TRIALITIES)
            {
                try
                {
                    do
                    {
                        a = Hash();
                    } while (!IsInSubgroupRange(a) && i++ < TRIALITIES);
                }
                catch (CryptographicException ex)
                {
                    throw new CryptographicException("state error detected", ex);
                }
                if (i >= TRIALITIES) break;
                x = _curve.ScalarMultiply(_basePoint, a);
                if (IsPointOnSubgroup(x)) break;
                i++;
            }
            if (i >= TRIALITIES) throw new InfiniteLoopException(string.Format("state machine in generating key was in an infinite loop, the value length was {0}", TRIALITIES));
            try
            {
                privateKey = a.ToByteArray();
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new CryptographicException("Something has changed _keyLength before it is used, eliptic cure paramters may be wrong.", ex);
            }
            try
            {
                publicKey = x.Encode(2 * _keyLength);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new CryptographicException("Something has chanded _keyLength before it is used, eliptic curve paramters may be wrong.", ex);
            }
        }

        /// <summary>
        /// Generates a dsa public key for the specified private key in the specified digital siganture algorithm.
        /// </summary>
        /// <param name="privateKey">The private key.</param>
        /// <exception cref="ArgumentNullException">The specified value privateKey was null.</exception>
        /// <exception cref="FormatException">The specified privateKey was ill-formatted or out of bounds.</exception>
        public byte[] GetPublicKey(byte[] privateKey)
        {
            if (privateKey == null) throw new ArgumentNullException(nameof(privateKey));
            BigInteger a;
            try
            {
                a = ByteArrayToPrivateKey(privateKey);
            }
            catch (FormatException ex)
            {
                throw new FormatException("privateKey was invalid formatted.", ex);
            }
            if (!IsInSubgroupRange(a)) throw new FormatException("privateKey is out of bounds.");
            EllipticCurvePoint x = _curve.ScalarMultiply(_basePoint, a);
            if (!IsPointOnSubgroup(x)) throw new FormatException("public key is out of bounds.");

            byte[] publicKey = x.Encode(_keyLength * 2);
            return publicKey;
        }

        /// <summary>
        /// Validates a private and public key pair in the specified digital signature algorithm.
        /// </summary>
        /// <param name="privateKey">The private key to be validated.</param>
        /// <param name="publicKey">The public key to be validated.</param>
        /// <exception cref="ArgumentNullException">The specified value privateKey was null.</exception>
        /// <exception cref="FormatException">The key pair specified was invalid.</exception>
        public void ValidateKeyPair(byte[] privateKey, byte[] publicKey)
        {
            ValidatePrivateKey(privateKey);
            ValidatePublicKey(publicKey);
            BigInteger a;
            {
                a = ByteArrayToPrivateKey(privateKey);
            }
            EllipticCurvePoint x;
            {
                x = ByteArrayToPublicKey(publicKey);
            }
            bool isValid;
            {
                isValid = x == _curve.ScalarMultiply(_basePoint, a);
            }
            if (!isValid) throw new FormatException("key pair is invalid formatted.");
        }

        /// <summary>
        /// Validates a private key in the specified digital signature algorithm.
        /// </summary>
        /// <param name="value">The key to be validated.</param>
        /// <exception cref="ArgumentNullException">The specified value was null.</exception>
        /// <exception cref="FormatException">The key was invalidly formatted or out of bounds.</exception>
        public void ValidatePrivateKey(byte[] value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            BigInteger a;
            try
            {
                a = ByteArrayToPrivateKey(value);
            }
            catch (FormatException ex)
            {
                throw new FormatException("private key was invalidly formatted.", ex);
            }
            if (!IsInSubgroupRange(a)) throw new FormatException("private key is out of bounds.");
        }

        /// <summary>
        /// Validates a public key in the specified digital signature algorithm.
        /// </summary>
        /// <param name="value">The key to be validated.</param>
        /// <exception cref="ArgumentNullException">The specified value was null.</exception>
        /// <exception cref="FormatException">The key was invalidly formatted or out of bounds.</exception>
        public void ValidatePublicKey(byte[] value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            if (value.Length != _keyLength * 2) throw new FormatException("public key was invalidly formatted.");
            EllipticCurvePoint y = ByteArrayToPublicKey(value);
            if (!IsPointOnSubgroup(y)) throw new FormatException("public key is out of bounds.");
        }

        /// <summary>
        /// Computes the signature of the specified message in the specified digital signature algorithm using the specified private key.
        /// </summary>
        /// <param name="message">The message to be signed.</param>
        /// <param name="privateKey">The private key to sign the message.</param>
        /// <exception cref="ArgumentNullException">The specified message or privateKey was null.</exception>
        /// <exception cref="FormatException">The privateKey was invalidly formatted or out of bounds.</exception>
        public byte[] Sign(byte[] message, byte[] privateKey)
        {
            if (message == null) throw new ArgumentNullException(nameof(message));
            if (privateKey == null) throw new ArgumentNullException(nameof(privateKey));
            BigInteger a;
            try
            {
                a = ByteArrayToPrivateKey(privateKey);
            }
            catch (FormatException ex)
            {
                throw new FormatException("private key was invalidly formatted.", ex);
            }
            if (!IsInSubgroupRange(a)) throw new FormatException("priavte key is out of bounds.");

            byte[] m = Digest(message);

            BigInteger c, s, t, w;
            EllipticCurvePoint u;
            byte[] sig, r, v;
            {
                c = new BigInteger(m);
                t = Hash(m);
                u = _curve.ScalarMultiply(_basePoint, t);
                s = u.X;
                s = (s + c) % _subgroupOrder;
                w = FiniteFieldMath.TrueMod(t - a * s, _subgroupOrder);

                sig = new byte[_signatureLength];
                r = s.ToByteArray(_keyLength);
                v = w.ToByteArray(_keyLength);
                Buffer.BlockCopy(r, 0, sig, 0, _keyLength);
                Buffer.BlockCopy(v, 0, sig, _keyLength, _keyLength);
            }

            return sig;
        }

        /// <summary>
        /// Verifies whether the specified signature of a message is valid in the specified digital signautre algorithm using the specified public key.
        /// </summary>
        /// <param name="signature">The signature to be verified.</param>
        /// <param name="message">The message to be verified.</param>
        /// <param name="publicKey">The public key to verify the signature.</param>
        /// <exception cref="ArgumentNullException">signature is null.
        /// -or- message is null.
        /// -or- publicKey is null.</exception>
        public bool Verify(byte[] signature, byte[] message, byte[] publicKey)
        {
            if (signature == null) throw new ArgumentNullException(nameof(signature));
            if (message == null) throw new ArgumentNullException(nameof(message));
            if (publicKey == null) throw new ArgumentNullException(nameof(publicKey));

            bool isvalid = false;
            if (signature.Length != _signatureLength) return isvalid;
            if (publicKey.Length != _keyLength * 2) return isvalid;
            EllipticCurvePoint r = ByteArrayToPublicKey(publicKey);
            if (!IsPointOnSubgroup(r)) return isvalid;

            byte[] m = Digest(message);
            BigInteger u, s, t;
            EllipticCurvePoint v, w, p;
            byte[] f, e;
            {
                u = new BigInteger(m);
                f = new byte[_keyLength + 1];
                e = new byte[_keyLength + 1];
                Buffer.BlockCopy(signature, 0, f, 0, _keyLength);
                Buffer.BlockCopy(signature, _keyLength, e, 0, _keyLength);
                s = new BigInteger(f);
                t = new BigInteger(e);
                if (s < 1 || s >= _subgroupOrder || t < 1 || t >= _subgroupOrder)
                {
                    return isvalid;
                }
                v = _curve.ScalarMultiply(_basePoint, t);
                w = _curve.ScalarMultiply(r, s);
                p = _curve.Add(v, w);
                isvalid = s == (p.X + u) % _subgroupOrder;
            }

            return isvalid;
        }

        void IDisposable.Dispose()
        {
            _sha1.Dispose();
        }
    }
}
