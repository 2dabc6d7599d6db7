/*
 * Reinterprets the digits of an unsigned integer in one base as digits in another. Both public
 * methods call one recursive helper, which removes the lowest digit at each step and rebuilds the
 * number in the target base.
 */
using System;

internal sealed class DigitBaseConverter
{
    private DigitBaseConverter()
    {
    }

    /// <summary>
    /// Reads value's decimal digits as base-26 digits. For example, 12 becomes 1*26+2 = 28.
    /// </summary>
    public static uint DecimalDigitsAsBase26(uint value)
    {
        return Convert(value, 10u, 26u);
    }

    /// <summary>
    /// The reverse direction: 28 gives 28 % 26 = 2 and 28 / 26 = 1, so the result is 1*10 + 2 = 12.
    /// </summary>
    public static uint Base26DigitsAsDecimal(uint value)
    {
        return Convert(value, 26u, 10u);
    }

    private static uint Convert(uint value, uint fromBase, uint toBase)
    {
        uint lowestDigit = value % fromBase;
        uint higherDigits = value / fromBase;
        if (higherDigits != 0u || lowestDigit != 0u)
        {
            // The recursion stops when the remaining value reaches 0, so an input of 0 returns 0.
            return Convert(higherDigits, fromBase, toBase) * toBase + lowestDigit;
        }
        return 0u;
    }
}
