using System;
using System.Linq;

/// <summary>
/// The value is upper * 2^64 + lower, with upper signed and lower unsigned.
/// </summary>
internal struct Int128
{
    // The values are stored as two's complement.
    // lower houses bits 64 to 0 of the value and upper bits 127 to 64.
    // Since we want lower to be unsigned, lower is declared as ulong
    // and upper contains the sign.
    private long upper; // Signed upper 64 bits of the value.
    private ulong lower; // Lower 64 bits of the value, or bits 64 to 0.

    // Constructors

    public Int128(Int64 value)
    {
        lower = (UInt64)value;
        if (value < 0)
        {
            // Sign extension: -5 becomes upper -1 and lower 2^64 - 5.
            upper = -1;
        }
        else
        {
            upper = 0;
        }
    }

    public Int128(Int64 upper, UInt64 lower)
    {
        this.lower = lower;
        this.upper = upper;
    }

    public Int128(Int128 value)
    {
        this.upper = value.upper;
        this.lower = value.lower;
    }

    public Boolean IsNegative()
    {
        return this.upper < 0;
    }

    // Operators

    public static Boolean operator ==(Int128 left, Int128 right)
    {
        if (ReferenceEquals(left, right))
        {
            return true;
        }
        if (left.upper == right.upper)
        {
            return (left.lower == right.lower);
        }
        return false;
    }

    public static Boolean operator !=(Int128 left, Int128 right)
    {
        return (left == right) == false;
    }

    public override bool Equals(object obj)
    {
        if (obj == null || !(obj is Int128))
        {
            return false;
        }
        Int128 other = (Int128)obj;
        if (other.upper == this.upper)
        {
            return other.lower == this.lower;
        }
        return false;
    }

    public override int GetHashCode()
    {
        // Equal values always give equal hashes.
        return upper.GetHashCode() ^ lower.GetHashCode();
    }

    // Compare operators

    public static Boolean operator >(Int128 left, Int128 right)
    {
        // The signed upper half decides sign and magnitude first. Lower halves are compared
        // unsigned only when the upper halves match, so -1 < 0.
        if (left.upper != right.upper)
        {
            return left.upper > right.upper;
        }
        return left.lower > right.lower;
    }

    public static Boolean operator <(Int128 left, Int128 right)
    {
        if (left.upper != right.upper)
        {
            return left.upper < right.upper;
        }
        return left.lower < right.lower;
    }

    /// <summary>
    /// Operator Definitions
    /// </summary>
    public static Int128 operator +(Int128 left, Int128 right)
    {
        left.upper += right.upper;
        left.lower += right.lower;
        // An unsigned sum smaller than one of its addends has wrapped. For example, lower max + 1
        // gives 0 and carries 1 into upper.
        if (left.lower < right.lower) left.upper++; // Account for integer overflow.
        return left;
    }

    public static Int128 operator -(Int128 left, Int128 right)
    {
        return left + (-right);
    }

    public static Int128 operator -(Int128 value)
    {
        // Use method from 'Hacker's Delight'
        // Note: -a = ~a + 1
        if (value.lower == 0)
        {
            return new Int128(-value.upper , 0);
        }
        // Lower is not 0 here, so there is no carry and upper is only complemented.
        return new Int128(~value.upper, (~value.lower + 1));
    }

    /// <summary>
    /// Conversions
    /// </summary>
    public static explicit operator double(Int128 value)
    {
        // 18446744073709551616.0 is 2^64. A double holds 53 bits, so large values are rounded.
        if (value.upper >= 0)
        {

            // Positive value.

            // Make calculations double based on the upper 64 bits
            // shifted 64 bits worth, then add the lower 64 bits.
            return (value.lower + (value.upper * 18446744073709551616.0));
        }
        else
        {

            // Negative value.

            if (value.lower == 0)
            {

                // The lower int64 is 0, thus just calculate it double, using the upper int64.
                return value.upper * 18446744073709551616.0;
            }
            else
            {

                // The lower int64 is not 0, thus calculate the upper int64's absolute value,
                // using this calculation: ~value + 1; where the bitwise not is also a negative.
                // The result is then negated and returned.
                return -(double)((~value.lower + 1) + ((~value.upper) * 18446744073709551616.0));
            }
        }
    }

    /// <summary>
    /// Multiplies two 64-bit values into a 128-bit result.
    /// </summary>
    /// <param name="a">First factor.</param>
    /// <param name="b">Second factor.</param>
    /// <returns>The product.</returns>
    public static Int128 Multiply(Int64 a, Int64 b)
    {
        // The answer is negative if only one, but not both, of the arguments are negative.
        Boolean isResultNegative = (((a < 0) == (b < 0)) == false);

        // The multiplication algorithm works with positive values, so negative
        // values must be converted to their positive counterpart.
        // Check for negative values.
        if (a < 0) a = -a;
        if (b < 0) b = -b;

        // Split each argument into 32-bit chunks.
        ulong aLow = (ulong)a >> 32;
        // By the shifts, aLow and bLow hold the top 32 bits and aHigh and bHigh hold the bottom 32
        // bits.
        ulong aHigh = (ulong)a & 0xFFFFFFFF;
        ulong bLow = (ulong)b >> 32;
        ulong bHigh = (ulong)b & 0x00000000FFFFFFFF;

        // Multiply each chunk with each other.
        ulong low = aLow * bLow;
        // low carries weight 2^64, mid weight 1, and cross weight 2^32.
        ulong mid = aHigh * bHigh;
        ulong cross = (aLow * bHigh) + (aHigh * bLow);

        // Compile the result.
        ulong resultLower;
        Int64 resultUpper;
        // The product of the top halves plus the high part of cross form the upper half.
        resultUpper = (Int64)low + (Int64)(cross >> 32);
        resultLower = (cross << 32) + mid;
        // The sum wrapped, so carry 1 into upper.
        if (resultLower < mid) resultUpper += 1; // Account for integer overflow when adding.

        // Use the Result
        Int128 result = new Int128(resultUpper, resultLower);
        // The sign is applied last. Multiply(-3, 4) gives 12, negated to upper -1 and lower 2^64 -
        // 12.
        if (isResultNegative) return -result; else return result;
    }
}
