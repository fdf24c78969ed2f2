using System;

namespace DalroRel.Util
{
    /// <summary>
    /// Interface for doing default implementation for basic operators.
    /// </summary>
    public interface IOperators<T>
    {
        /// <summary>
        /// Check for equality for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        bool IsEqual(T lhs, T rhs);

        /// <summary>
        /// Check for Greater than for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        bool IsGt(T lhs, T rhs);

        /// <summary>
        /// Check for Less than for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        bool IsLt(T lhs, T rhs);

        /// <summary>
        /// The Algebric subtraction
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        T Sub(T lhs, T rhs);

        /// <summary>
        /// The Algebric Modulus(%)
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        T Mod(T lhs, T rhs);
    }

    /// <summary>
    /// Int Default Implementation for IOperators
    /// </summary>
    public class IntOperators : IOperators<int>
    {
        /// <summary>
        /// Check for equality for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsEqual(Int32 lhs, Int32 rhs)
        {
            // Generic code cannot apply ==, <, - or % to a type parameter. Each class supplies
            // them for one type through IOperators<T>.
            return (lhs == rhs);
        }

        /// <summary>
        /// Check for Greater than for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsGt(Int32 lhs, Int32 rhs)
        {
            return (lhs > rhs);
        }

        /// <summary>
        /// Check for Less than for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsLt(Int32 lhs, Int32 rhs)
        {
            return (lhs < rhs);
        }

        /// <summary>
        /// The Algebric subtraction implementation
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns>Returns the result of subtraction operation</returns>
        public Int32 Sub(Int32 lhs, Int32 rhs)
        {
            // Overflow wraps in the default unchecked context: int.MinValue - 1 gives
            // int.MaxValue.
            return (lhs - rhs);
        }

        /// <summary>
        /// The Algebric Modulus(%) implementation
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns>Returns the result of % operation</returns>
        public Int32 Mod(Int32 lhs, Int32 rhs)
        {
            // Throws DivideByZeroException when rhs is 0. The sign follows lhs: -7 % 3 = -1 and 7
            // % -3 = 1.
            return (lhs % rhs);
        }
    }

    /// <summary>
    /// Decimal Default implementation of IOperators
    /// </summary>
    public class DecimalOperators : IOperators<decimal>
    {
        /// <summary>
        /// Check for equality for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsEqual(decimal lhs, decimal rhs)
        {
            // Decimal equality ignores trailing zeros, so 1.0m equals 1.00m.
            return (lhs == rhs);
        }

        /// <summary>
        /// Check for Greater than for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsGt(decimal lhs, decimal rhs)
        {
            return (lhs > rhs);
        }

        /// <summary>
        /// Check for Less than for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsLt(decimal lhs, decimal rhs)
        {
            return (lhs < rhs);
        }

        /// <summary>
        /// The Algebric subtraction implementation
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns>Returns the result of subtraction operation</returns>
        public decimal Sub(decimal lhs, decimal rhs)
        {
            // Throws OverflowException when the result leaves the decimal range, instead of
            // wrapping.
            return (lhs - rhs);
        }

        /// <summary>
        /// The Algebric Modulus(%) implementation
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns>Returns the result of % operation</returns>
        public decimal Mod(decimal lhs, decimal rhs)
        {
            // Throws DivideByZeroException when rhs is 0. The result keeps the sign of lhs.
            return (lhs % rhs);
        }
    }

    /// <summary>
    /// Double Default implementation of IOperators
    /// </summary>
    public class DoubleOperators : IOperators<double>
    {
        /// <summary>
        /// Check for equality for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsEqual(double lhs, double rhs)
        {
            // NaN equals nothing, itself included, and every comparison with NaN is false.
            return (lhs == rhs);
        }

        /// <summary>
        /// Check for Greater than for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsGt(double lhs, double rhs)
        {
            return (lhs > rhs);
        }

        /// <summary>
        /// Check for Less than for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsLt(double lhs, double rhs)
        {
            return (lhs < rhs);
        }

        /// <summary>
        /// The Algebric subtraction implementation
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns>Returns the result of subtraction operation</returns>
        public double Sub(double lhs, double rhs)
        {
            return (lhs - rhs);
        }

        /// <summary>
        /// The Algebric Modulus(%) implementation
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns>Returns the result of % operation</returns>
        public double Mod(double lhs, double rhs)
        {
            // A zero rhs gives NaN instead of throwing: 5.0 % 0.0 is NaN.
            return (lhs % rhs);
        }
    }

    /// <summary>
    /// Char Default implementation of IOperators
    /// </summary>
    public class CharOperators : IOperators<char>
    {
        /// <summary>
        /// Check for equality for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsEqual(Char lhs, Char rhs)
        {
            // Compares UTF-16 code units by numeric value, so 'Z' (90) is less than 'a' (97).
            return (lhs == rhs);
        }

        /// <summary>
        /// Check for Greater than for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsGt(Char lhs, Char rhs)
        {
            return (lhs > rhs);
        }

        /// <summary>
        /// Check for Less than for the given values
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns></returns>
        public bool IsLt(Char lhs, Char rhs)
        {
            return (lhs < rhs);
        }

        /// <summary>
        /// The Algebric subtraction implementation
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns>Returns the result of subtraction operation</returns>
        public Char Sub(Char lhs, Char rhs)
        {
            return (char)(lhs - rhs);
        }

        /// <summary>
        /// The Algebric Modulus(%) implementation
        /// </summary>
        /// <param name="lhs">Left Hand side</param>
        /// <param name="rhs">Right Hand Side</param>
        /// <returns>Returns the result of % operation</returns>
        public Char Mod(Char lhs, Char rhs)
        {
            // An rhs of '\0' throws DivideByZeroException, as with int.
            return (char)(lhs % rhs);
        }
    }
}
