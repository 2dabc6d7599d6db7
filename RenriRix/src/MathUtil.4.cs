/*
 * Stateless numeric helpers, mostly extension methods: π constants, clamping, range and closeness
 * tests, in-place ordering of two values, angle wrapping, interpolation, a real-root quadratic
 * solver, integer floor of log2 and triangular-number conversions. No method depends on another's
 * state, and each set of overloads repeats one logic per numeric type.
 */
using System;

internal static class MathUtil
{
    public const double Pi = System.Math.PI;
    public const double HalfPi = System.Math.PI / 2;
    public const double QuarterPi = System.Math.PI / 4;
    public const double TwoPi = System.Math.PI * 2;
    public const float PiSingle = (float)System.Math.PI;
    public const float TwoPiSingle = (float)System.Math.PI * 2;

    /// <summary>
    /// Returns the sum 1..b as b(b+1)/2, with the product formed in int before halving; b = 4 gives
    /// 10.
    /// </summary>
    public static int TriangularNumber(int b)
    {
        return (b * (b + 1)) / 2;
    }

    /// <summary>
    /// Inverse of TriangularNumber by the quadratic formula, truncated toward zero: for b = 12,
    /// sqrt(97) ≈ 9.85 gives 4.42, so 4 is returned, the largest n with n(n+1)/2 &lt;= 12.
    /// </summary>
    public static int TriangularIndex(int b)
    {
        return (int)((System.Math.Sqrt((8 * b) + 1) - 1) / 2);
    }

    /// <summary>
    /// Logistic curve in b that returns 0.5 at b = 10 whenever d is finite; c sets the slope
    /// through d = ln(1000/c − 1). For c = 500, d is 0 and every b gives 0.5; c below 500 makes d
    /// positive and the curve rise with b.
    /// </summary>
    public static double SigmoidValue(double b, double c)
    {
        double d = System.Math.Log(1000.0 / c - 1);
        double e = (1 + System.Math.Exp(-d * (b - 10)));
        return 1.0 / e;
    }

    /// <summary>
    /// Takes the c-th root of |b| and then restores the sign, so (−8, 3) gives −2 and (9, 2) gives
    /// 3.
    /// </summary>
    public static double SignedPower(this double b, double c)
    {
        return System.Math.Sign(b) * System.Math.Pow(System.Math.Abs(b), 1.0 / c);
    }

    /// <summary>
    /// Maps b from [0, 1] to [−1, 1], applies SignedPower, and maps back, so 0, 0.5 and 1 stay
    /// fixed: b = 0.75, c = 2 gives d = 0.5, root 0.707, result 0.854.
    /// </summary>
    public static double NormalizedPower(this double b, double c)
    {
        double d = b * 2 - 1;
        d = SignedPower(d, c);
        return (d + 1) / 2;
    }

    /// <summary>
    /// The lower bound is tested first, so when c &gt; d a value below c returns c; the float and
    /// int overloads below behave the same way.
    /// </summary>
    public static double Clamp(this double b, double c, double d)
    {
        if (b < c)
        {
            return c;
        }
        else
        {
            if (b > d)
            {
                return d;
            }
            else
            { 
                return b;
            }
        }
    }
    public static float Clamp(this float b, float c, float d)
    {
        if (b < c)
        {
            return c;
        }
        else
        {
            if (b > d)
            {
                return d;
            }
            else
            {
                return b;
            }
        }
    }
    public static int Clamp(this int b, int c, int d)
    {
        if (b < c)
        {
            return c;
        }
        else
        {
            if (b > d)
            {
                return d;
            }
            else
            {
                return b;
            }
        }
    }
    /// <summary>
    /// Swaps in place so that afterwards b &lt;= c; equal values are left as they are.
    /// </summary>
    public static void OrderPair(ref double b, ref double c)
    {
        if(b > c)
        {
            var t = b;
            b = c; 
            c = t; 
        }
    }
    public static void OrderPair(ref float b, ref float c)
    {
        if (b > c)
        {
            var t = b;
            b = c;
            c = t;
        }
    }
    public static void OrderPair(ref byte b, ref byte c)
    {
        if (b > c)
        {
            var t = b;
            b = c;
            c = t;
        }
    }
    public static void OrderPair(ref short b, ref short c)
    {
        if (b > c)
        {
            var t = b;
            b = c;
            c = t;
        }
    }
    public static void OrderPair(ref int b, ref int c)
    {
        if (b > c)
        {
            var t = b;
            b = c;
            c = t;
        }
    }
    public static void OrderPair(ref long b, ref long c)
    {
        if (b > c)
        {
            var t = b;
            b = c;
            c = t;
        }
    }

    /// <summary>
    /// Inclusive test that accepts the bounds in either order: 5 is between 1 and 10 and also
    /// between 10 and 1.
    /// </summary>
    public static bool IsBetween(this double b, double c, double d)
    {
        return b >= c && b <= d || b >= d && b <= c;
    }
    public static bool IsBetween(this float b, float c, float d)
    {
        return b >= c && b <= d || b >= d && b <= c;
    }
    public static bool IsBetween(this byte b, byte c, byte d)
    {
        return b >= c && b <= d || b >= d && b <= c;
    }
    public static bool IsBetween(this int b, int c, int d)
    {
        return b >= c && b <= d || b >= d && b <= c;
    }
    public static bool IsBetween(this long b, long c, long d)
    {
        return b >= c && b <= d || b >= d && b <= c;
    }

    /// <summary>
    /// The tolerance is 5E-07 times the smaller value and the difference must be strictly below it:
    /// 1000 and 1000.0004 give tolerance 0.0005 and difference 0.0004, so true.
    /// </summary>
    public static bool IsNear(this double b, double c)
    {
        double d = System.Math.Min(b, c) * 5E-07;
        double e = b - c;
        if (e < 0) e = -e;
        return e < d;
    }
    public static bool IsNear(this float b, float c)
    {
        float d = System.Math.Min(b, c) * 5E-07f;
        float e = b - c;
        if (e < 0) e = -e;
        return e < d;
    }
    /// <summary>
    /// C# % keeps the sign of the dividend, so one shift of 360 brings the result into [−180, 180]:
    /// 370 gives 10, 190 gives −170, −190 gives 170, and exactly ±180 stays.
    /// </summary>
    public static double WrapAngle(this double b)
    {
        double d = b % 360;
        if (d > 180)
        {
            d -= 360;
        }
        else if(d < -180)
        {
            d += 360;
        }
        return d;
    }
    public static float WrapAngle(this float b)
    {
        float d = b % 360;
        if (d > 180)
        {
            d -= 360;
        }
        else if (d < -180)
        {
            d += 360;
        }
        return d;
    }

    /// <summary>
    /// d is not clamped: 0 gives b, 1 gives c, and values outside [0, 1] extrapolate; b = 2, c = 6,
    /// d = 0.25 gives 3.
    /// </summary>
    public static float Lerp(float b, float c, float d)
    {
        var e = c - b;
        return (d * e) + b;
    }
    public static double Lerp(double b, double c, double d)
    {
        var e = c - b;
        return (d * e) + b;
    }

    /// <summary>
    /// Solves b·x² + c·x + d = 0. With b = 0 the linear root fills both outputs, or NaN and false
    /// when c is 0 too; a negative discriminant gives double.MaxValue and false. Otherwise e is the
    /// + root: (1, −3, 2) gives e = 2, f = 1.
    /// </summary>
    public static bool SolveQuadratic(double b, double c, double d, out double e, out double f)
    {
        if (b == 0)
        {
            if (c == 0)
            {
                e = f = double.NaN;
                return false;
            }
            else
            { 
                e = f = -d / c;
                return true;
            }
        }
        else
        {
            double g = c * c - 4 * b * d;
            if (g < 0)
            {
                e = f = double.MaxValue;
                return false;
            }
            else
            {
                g = System.Math.Sqrt(g);
                double h = 2 * b;
                e = (-c + g) / h;
                f = (-c - g) / h;
                return true;
            }
        }
    }
    /// <summary>
    /// Finds the highest set bit with shifts of 16, 8, 4 and 2, ORing each shift taken into the
    /// result: 1000 shifted by 8 leaves 3 and sets 8, then 3 &gt; 1 adds 1, giving 9. Inputs of 1
    /// or less return 0.
    /// </summary>
    public static int FloorLog2(this int b)
    {
        int d = 0;
        int e = b;
        if(e > 0xFFFF)
        {
            e >>= 16;
            d = 0b_10000;
        }
        if(e > 0xFF)
        {
            e >>= 8;
            d |= 0b_01000;
        }
        if (e > 0xF)
        {
            e >>= 4;
            d |= 0b_00100;
        }
        if (e > 3)
        {
            e >>= 2;
            d |= 0b_00010;
        }
        if (e > 1)
        {
            d |= 0b_00001;
        }
        return d;
    }
    /// <summary>
    /// 10 的自然对数
    /// </summary>
    public static double LogOfConst = System.Math.Log(10);

    /// <summary>
    /// 10 的平方根
    /// </summary>
    public static double SqrtOfConst = System.Math.Sqrt(10);
}
