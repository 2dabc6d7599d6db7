using System;

internal sealed class DigitBaseConverter
{
    private DigitBaseConverter()
    {
    }

    /// <summary>
    /// Reads b's decimal digits as base-26 digits. For example, 12 becomes 1*26+2 = 28.
    /// </summary>
    public static uint DecimalDigitsAsBase26(uint b)
    {
        return Convert(b, 10u, 26u);
    }

    public static uint Base26DigitsAsDecimal(uint b)
    {
        return Convert(b, 26u, 10u);
    }

    /// <summary>
    /// Recursive digit regrouping. Zero returns 0, and results can wrap past uint.MaxValue without
    /// an error.
    /// </summary>
    private static uint Convert(uint b, uint c, uint e)
    {
        uint num = b % c;
        uint num2 = b / c;
        if (num2 != 0u || num != 0u)
        {
            return Convert(num2, c, e) * e + num;
        }
        return 0u;
    }
}
