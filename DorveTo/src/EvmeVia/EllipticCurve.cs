/*
 * Implements point arithmetic on the curve y² = x³ + ax + b over the integers modulo a prime. Add
 * handles the identity, doubling and vertical lines, taking slopes from ModularInverse.
 * ScalarMultiply builds multiples from Add.
 */
using System;
using System.Diagnostics;
using System.Numerics;

namespace EvmeVia
{
    public class EllipticCurve
    {
        public EllipticCurve(BigInteger prime, BigInteger a, BigInteger b)
        {
            this.prime = prime;
            this.a = a % prime;
            this.b = b % prime;
        }

        /// <summary>
        /// Safety check
        /// </summary>
        public bool CheckIsOnCurve(EllipticCurvePoint value)
        {
            var pointXCubed = BigInteger.Pow(value.X, 3);
            var pointYSquared = BigInteger.Pow(value.Y, 2);
            var aX = this.A * value.X;
            var bConst = this.B;
            // A zero remainder means y² − x³ − ax − b is a multiple of the prime, whatever its
            // sign.
            return (pointYSquared - pointXCubed - aX - bConst) % this.Prime == 0;
        }

        public EllipticCurvePoint Add(
            EllipticCurvePoint point1,
            EllipticCurvePoint point2)
        {
            if (point1 == TrivialPoint)
                return point2;
            if (point2 == TrivialPoint)
                return point1;

            BigInteger lambda;
            // Doubling uses the tangent slope (3x² + a) / 2y, and y = 0 gives a vertical tangent.
            // Distinct points with equal x are mirror images and sum to the identity.
            if (point1 == point2)
            {
                if (point1.Y == 0)
                    return TrivialPoint;
                lambda = (3 * BigInteger.Pow(point1.X, 2) + this.A) * ModularInverse(2 * point1.Y, this.Prime);
            }
            else
            {
                if (point1.X == point2.X)
                    return TrivialPoint;
                lambda = (point2.Y - point1.Y) * ModularInverse(point2.X - point1.X, this.Prime);
            }

            var newX = BigInteger.Pow(lambda, 2) - point1.X - point2.X;
            var newY = lambda * (point1.X - newX) - point1.Y;
            return new EllipticCurvePoint(newX, newY, this.Prime);
        }

        public EllipticCurvePoint ScalarMultiply(EllipticCurvePoint basePoint, BigInteger magnitude)
        {
            if (magnitude.Sign < 0)
                throw new ArgumentOutOfRangeException(StringResources.LookupString(19207), magnitude, StringResources.LookupString(18595));

            if (magnitude.IsZero)
                return TrivialPoint;
            // Double-and-add, one recursion level per bit: for 5 this yields P, 2P, 4P, then 4P +
            // P.
            var result = ScalarMultiply(basePoint, magnitude / 2);
            result = Add(result, result);
            if (!magnitude.IsEven)
                result = Add(result, basePoint);
            else
                Add(result, basePoint);
            return result;
        }

        private static BigInteger ModularInverse(BigInteger value, BigInteger modulus)
        {
            // Maps negatives into range, then inverts by Fermat (prime modulus, nonzero value): −3
            // mod 7 is 4, inverse 2, since 8 ≡ 1.
            var reduced = ((value % modulus) + modulus) % modulus;
            return BigInteger.ModPow(reduced, modulus - 2, modulus);
        }

        /// <summary>
        /// Add and ScalarMultiply treat this point as the identity.
        /// </summary>
        public static readonly EllipticCurvePoint TrivialPoint = new EllipticCurvePoint(0, 1);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly BigInteger prime;
        public BigInteger Prime { get { return this.prime; } }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly BigInteger a;
        public BigInteger A { get { return a; } }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly BigInteger b;
        public BigInteger B { get { return b; } }
    }
}
