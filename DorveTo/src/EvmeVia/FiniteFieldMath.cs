using System;
using System.Numerics;

namespace EvmeVia
{
    ///<summary>Defines mathematical functions over finite fields.</summary>
    public static class FiniteFieldMath
    {
        ///<summary>Performs modulus with the assumption that the divisor is positive and the value is in [-divisor, infinity)</summary>
        public static BigInteger TrueMod(BigInteger value, BigInteger divisor)
        {
            if (divisor == 0) throw new ArgumentOutOfRangeException(nameof(divisor), divisor, "Divisor cannot be zero.");
            // C# % keeps the sign of the dividend, so negative values are shifted up. Example: -3
            // mod 7 gives -3, then 4. With a negative divisor the result is not brought into [0,
            // divisor).
            return (value < 0) ? ((value % divisor) + divisor) % divisor : value % divisor;
        }

        ///<summary>A method ensuring the modulus operation is positive based on moduli being positive and exponents being non-negative</summary>
        public static BigInteger TrueModPow(BigInteger value, BigInteger exponent, BigInteger divisor)
        {
            if (exponent < 0) throw new ArgumentOutOfRangeException(nameof(exponent), exponent, "Exponent cannot be negative.");
            if (divisor == 0) throw new ArgumentOutOfRangeException(nameof(divisor), divisor, "Divisor cannot be zero.");
            // Returns 1 even when divisor is 1, where the reduced answer would be 0.
            if (exponent == 0) return 1;
            // Reducing first keeps the base non-negative, so ModPow never returns a negative
            // result.
            return BigInteger.ModPow(TrueMod(value, divisor), exponent, divisor);
        }

        ///<summary>Finit field multiplicitive inverse based on Fermat's Little Theory</summary>
        public static BigInteger ModularMultiplicativeInverse(BigInteger value, BigInteger divisor)
        {
            if (divisor == 0) throw new ArgumentOutOfRangeException(nameof(divisor), divisor, "Divisor cannot be zero.");
            // Valid only when divisor is prime and value is not a multiple of it; otherwise the
            // result is not an inverse. Example: 3 mod 7 gives 3^5 mod 7 = 5, and 3 * 5 = 15 = 1
            // mod 7.
            var inverse = TrueModPow(value, divisor - 2, divisor);
            return inverse;
        }
    }
}
