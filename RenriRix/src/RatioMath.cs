/*
 * Numeric helpers built on constants from Module1 calls. ComputeRate divides one constant by
 * BaseConstant. ScaledCosine multiplies CosineFactor by the cosine of JAA.kX of its input, and
 * InverseScale divides a constant by that term. ClampedSum and ClampedScaledSum each add a scaled
 * amount to a start value and replace the sum with a fixed value when it goes past an upper or
 * lower test value.
 */
using System;

internal static class RatioMath
{
    public static readonly double BaseConstant = Module1.vb<double>(454842195u);

    public static readonly double CosineFactor = Module1.uy<double>(1477516752u);

    public static double GetBaseConstant()
    {
        return RatioMath.BaseConstant;
    }

    public static double ScaledCosine(double value)
    {
        // Math.Cos takes radians, so whatever JAA.kX returns is treated as an angle in radians.
        return RatioMath.CosineFactor * Math.Cos(JAA.kX(value));
    }

    public static double ComputeRate()
    {
        return Module1.uy<double>(1970186u) / RatioMath.GetBaseConstant();
    }

    public static double InverseScale(double value)
    {
        // In double arithmetic a zero cosine term gives infinity or NaN rather than throwing an
        // exception.
        return Module1.vb<double>(590736719u) / RatioMath.ScaledCosine(value);
    }

    public static double ClampedSum(double start, double amount)
    {
        double sum = start + amount * RatioMath.ComputeRate();
        double result;
        // The comparisons are strict, so a sum exactly equal to a test value is returned
        // unchanged. A NaN sum fails both tests and is returned as NaN.
        if (sum > Module1.uz<double>(3405424838u))
        {
            result = Module1.vc<double>(3534632056u);
        }
        else if (sum < Module1.vc<double>(216959214u))
        {
            result = Module1.uz<double>(1655060232u);
        }
        else
        {
            result = sum;
        }
        return result;
    }

    public static double ClampedScaledSum(double start, double amount, double reference)
    {
        // The scale comes from the reference value, not from ComputeRate. If amount is 0 and the
        // scaled cosine is 0, 0 times infinity is NaN, which passes through both checks below.
        double sum = start + amount * RatioMath.InverseScale(reference);
        double result;
        if (sum > Module1.va<double>(2208769500u))
        {
            result = Module1.vc<double>(3296362130u);
        }
        else if (sum < Module1.uz<double>(2747863448u))
        {
            result = Module1.va<double>(2498606368u);
        }
        else
        {
            result = sum;
        }
        return result;
    }
}
