/*
 * Handlers for Validating-style events on text boxes. Each handler casts the sender to
 * TextBoxControl, parses its Text, and sets e.Cancel to true when the text fails to parse or the
 * number falls outside the handler's range. Parsing goes through private wrappers around the
 * framework TryParse methods. Range checks go through private predicates that take a double, so
 * int and float values are widened before comparison. Any exception, for example a sender of
 * another type, also cancels. The predicate a handler calls, not the handler's name, decides which
 * values are accepted.
 */
using System;
using System.ComponentModel;
using System.Globalization;

internal sealed class TextInputValidator
{
    /// <summary>
    /// The private constructor prevents creation from outside the class; all members are static.
    /// </summary>
    private TextInputValidator()
    {
    }

    public static void ValidateFloatPositive(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            float value;
            // float.TryParse uses the current culture with float and thousands styles, so exponent
            // text such as "1.5e3" parses.
            e.Cancel = TryParseFloat(textBox.Text, out value) == false;
            // A failed parse leaves value at 0. The |= keeps the cancel set by the parse even when
            // 0 would pass the range check, and it still lets the range check reject a value that
            // parsed.
            e.Cancel |= IsPositive(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntPositive(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            // Rejects 0 and any text TryParseInt refuses, including signed text such as "-5".
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            e.Cancel |= IsPositive(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateDoublePositive(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            double value;
            // Accepts any positive double. NaN fails the > 0 test and is rejected.
            e.Cancel = TryParseDouble(textBox.Text, out value) == false;
            e.Cancel |= IsPositive(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateDoubleNonNegative(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            double value;
            // Accepts 0 and above.
            e.Cancel = TryParseDouble(textBox.Text, out value) == false;
            e.Cancel |= IsNonNegative(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateDoubleParse(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            double value;
            // Checks only that the text parses, so any value double.TryParse accepts passes,
            // including negative ones.
            e.Cancel = TryParseDouble(textBox.Text, out value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntParse(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            // Checks only that the text parses. Because TryParseInt allows no sign, negative
            // numbers are still refused.
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntNonNegative(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            e.Cancel |= IsNonNegative(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntInRange(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            // Accepts integers from 0 to 136 inclusive.
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            e.Cancel |= IsInRange(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntInRangeAlt(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            // Accepts integers from 0 to 120 inclusive.
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            e.Cancel |= IsInRangeAlt(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntParseWithStyle(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            // Unlike the other int handlers, this parse allows a leading sign, so "-12" and "+12"
            // are accepted.
            e.Cancel = TryParseIntWithStyle(textBox.Text, out value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntInExclusiveRange(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            // Accepts 1 to 20000, because 0 fails the strict > 0 test.
            e.Cancel |= IsInExclusiveRange(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntWithinLimit(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            // Accepts 0 to 360 inclusive.
            e.Cancel |= IsWithinLimit(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateDoubleWithinLimit(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            double value;
            e.Cancel = TryParseDouble(textBox.Text, out value) == false;
            // Uses the same inclusive 0–360 limit, so 360.0 passes here but is rejected by
            // ValidateDoubleHalfOpenRange.
            e.Cancel |= IsWithinLimit(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntWithinBand(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            // Accepts 0 to 136 inclusive, the same range as ValidateIntInRange.
            e.Cancel |= IsWithinBand(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateDoubleWithinBand(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            double value;
            e.Cancel = TryParseDouble(textBox.Text, out value) == false;
            // Calls IsWithinLowerBand, not IsWithinBand, so it accepts −3000 to 13000 inclusive.
            e.Cancel |= IsWithinLowerBand(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntWithinBandLower(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            // The predicate's range is −3000 to 13000. Signed text such as "-100" is refused by
            // the int parse before the range is checked.
            e.Cancel |= IsWithinLowerBand(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateDoubleBelowCap(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            double value;
            e.Cancel = TryParseDouble(textBox.Text, out value) == false;
            // Accepts −2000 to 20000 inclusive.
            e.Cancel |= IsBelowCap(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntBelowCap(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            // Uses the same −2000 to 20000 range as the double handler, applied to a whole number.
            e.Cancel |= IsBelowCap(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntInRangeUpper(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            // Accepts 0 to 900 inclusive.
            e.Cancel |= IsInUpperRange(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateDoubleInRangeUpper(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            double value;
            e.Cancel = TryParseDouble(textBox.Text, out value) == false;
            // Accepts 0 to 900 inclusive, fractions allowed.
            e.Cancel |= IsInUpperRange(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntAboveBound(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            // Accepts 0 to 1030 inclusive.
            e.Cancel |= IsAboveBound(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateDoubleAboveBound(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            double value;
            e.Cancel = TryParseDouble(textBox.Text, out value) == false;
            // Calls IsInWideRange, so it accepts −30000 to 60000 inclusive.
            e.Cancel |= IsInWideRange(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateDoubleBelowCeiling(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            double value;
            e.Cancel = TryParseDouble(textBox.Text, out value) == false;
            // Half-open range: −90 is accepted, 90 is rejected, and 89.9 passes.
            e.Cancel |= IsBelowCeiling(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateDoubleBelowLimit(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            double value;
            e.Cancel = TryParseDouble(textBox.Text, out value) == false;
            // Half-open range [−180, 180): −180 passes and 180 is rejected.
            e.Cancel |= IsBelowLimit(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateDoubleHalfOpenRange(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            double value;
            e.Cancel = TryParseDouble(textBox.Text, out value) == false;
            // Half-open range [0, 360): 359.99 passes and 360 fails.
            e.Cancel |= IsInHalfOpenRange(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateIntPlainDecimal(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            int value;
            e.Cancel = TryParseInt(textBox.Text, out value) == false;
            // After the value parses, IsPlainDecimal also checks its string form.
            e.Cancel |= IsPlainDecimal(value) == false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    public static void ValidateHostName(object sender, CancelEventArgs e)
    {
        try
        {
            TextBoxControl textBox = (TextBoxControl)sender;
            // Empty or null text is accepted. Otherwise the text is refused only when
            // Uri.CheckHostName returns Unknown, meaning it is not recognised as a DNS name or an
            // IPv4 or IPv6 address.
            e.Cancel = string.IsNullOrEmpty(textBox.Text) == true ? false : Uri.CheckHostName(textBox.Text) == UriHostNameType.Unknown;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    private static bool TryParseDouble(string text, out double value)
    {
        // With no style or culture arguments, double.TryParse uses the current culture and accepts
        // exponents, thousands separators, and the culture's NaN and infinity symbols.
        if (double.TryParse(text, out value) == true)
        {
            return true;
        }

        return false;
    }

    private static bool TryParseFloat(string text, out float value)
    {
        if (float.TryParse(text, out value) == true)
        {
            return true;
        }

        return false;
    }

    private static bool TryParseInt(string text, out int value)
    {
        // AllowDecimalPoint is given with no sign or white-space styles. With a '.' decimal
        // separator, "12.0" parses to 12, while "12.5" fails because the fractional digits must be
        // zero. "-3" and " 7" also fail.
        if (int.TryParse(text, NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out value) == true)
        {
            return true;
        }

        return false;
    }

    private static bool TryParseIntWithStyle(string text, out int value)
    {
        // Same as TryParseInt, plus AllowLeadingSign.
        if (int.TryParse(text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.CurrentCulture, out value) == true)
        {
            return true;
        }

        return false;
    }

    private static bool IsNonNegative(double value)
    {
        return value >= 0;
    }

    private static bool IsPositive(double value)
    {
        return value > 0;
    }

    private static bool IsInRange(double value)
    {
        if (value >= 0)
        {
            return (value <= 136) == true;
        }
        else
        {
            return false;
        }
    }

    private static bool IsInRangeAlt(double value)
    {
        if (value >= 0)
        {
            return (value <= 120) == true;
        }
        else
        {
            return false;
        }
    }

    private static bool IsInExclusiveRange(double value)
    {
        if (value > 0)
        {
            return (value <= 20000) == true;
        }
        else
        {
            return false;
        }
    }

    private static bool IsInUpperRange(double value)
    {
        if (value >= 0)
        {
            return (value <= 900) == true;
        }
        else
        {
            return false;
        }
    }

    private static bool IsAboveBound(double value)
    {
        if (value >= 0)
        {
            return (value <= 1030) == true;
        }
        else
        {
            return false;
        }
    }

    private static bool IsWithinLimit(double value)
    {
        if (value >= 0)
        {
            return (value <= 360) == true;
        }
        else
        {
            return false;
        }
    }

    private static bool IsWithinBand(double value)
    {
        if (value >= 0)
        {
            return (value <= 136) == true;
        }
        else
        {
            return false;
        }
    }

    private static bool IsInWideRange(double value)
    {
        if (value >= -30000)
        {
            return (value <= 60000) == true;
        }
        else
        {
            return false;
        }
    }

    private static bool IsWithinLowerBand(double value)
    {
        if (value >= -3000)
        {
            return (value <= 13000) == true;
        }
        else
        {
            return false;
        }
    }

    private static bool IsBelowCap(double value)
    {
        if (value >= -2000)
        {
            return (value <= 20000) == true;
        }
        else
        {
            return false;
        }
    }

    private static bool IsBelowCeiling(double value)
    {
        // The lower end is inclusive and the upper end is strict, unlike the closed ranges above.
        if (value >= -90)
        {
            return value < 90;
        }
        else
        {
            return false;
        }
    }

    private static bool IsBelowLimit(double value)
    {
        if (value >= -180)
        {
            return value < 180;
        }
        else
        {
            return false;
        }
    }

    private static bool IsInHalfOpenRange(double value)
    {
        if (value >= 0)
        {
            return value < 360;
        }
        else
        {
            return false;
        }
    }

    private static bool IsPlainDecimal(double value)
    {
        // Works on the value's default string form. Text longer than 99 characters is refused, and
        // so is any text containing '+' or '-'; for example, the exponent form "1E+20" fails on
        // its '+'.
        string text = value.ToString();
        if (text.Length > 99)
        {
            return false;
        }

        foreach (char character in text)
        {
            if (character.ToString() == "+")
            {
                return false;
            }

            if (character.ToString() == "-")
            {
                return false;
            }
        }

        return true;
    }
}
