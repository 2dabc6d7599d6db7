/*
 * Supplies handlers with the (object, CancelEventArgs) shape of a Validating event for
 * FilteredTextBox controls, plus the parsing and range predicates they use. Each handler casts
 * sender and parses its Text with a private TryParse helper, which uses the current culture and a
 * NumberStyles value from Module1. The handler sets e.Cancel when parsing fails. Most handlers
 * then OR in a range predicate, so a range check cannot undo a failed parse. Any exception,
 * including a sender that is not a FilteredTextBox, cancels. Parsed ints are widened to double for
 * the range predicates, whose bounds come from Module1 or from the static readonly int fields.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

internal static class InputValidators
{
    /// <summary>
    /// Cancel starts as the parse result and is then OR-ed with the range test. After a failed
    /// parse the out value is the type's default, but Cancel is already true, so the second test
    /// cannot clear it.
    /// </summary>
    public static void ValidatePositiveFloat(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            float value;
            e.Cancel = InputValidators.TryParseFloat(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsPositive(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Same pattern as ValidatePositiveFloat, with int parsing; the int is widened to double for
    /// IsPositive.
    /// </summary>
    public static void ValidatePositiveInt(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseInt(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsPositive(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    public static void ValidatePositiveDouble(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            double value;
            e.Cancel = InputValidators.TryParseDouble(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsPositive(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Accepts a parsed double that passes IsNonNegative, the inclusive form of the comparison that
    /// IsPositive makes strictly.
    /// </summary>
    public static void ValidateDoubleBelowLimit(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            double value;
            e.Cancel = (TryParseDouble(textBox.Text, out value) is false);
            e.Cancel |= InputValidators.IsNonNegative(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Parse-only check: any text the double style accepts passes, with no range test.
    /// </summary>
    public static void ValidateDouble(object sender, CancelEventArgs e)
    {
            try
            {
                FilteredTextBox textBox = (FilteredTextBox)sender;
                double value;
                e.Cancel = (InputValidators.TryParseDouble(textBox.Text, out value) is false);
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
    }
    /// <summary>
    /// Parse-only check for int, with no range test.
    /// </summary>
    public static void ValidateInt(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseInt(textBox.Text, out value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// byte.TryParse fails on numbers outside the byte range, so out-of-range values are rejected
    /// without a separate predicate.
    /// </summary>
    public static void ValidateByte(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            byte value;
            e.Cancel = (InputValidators.TryParseByte(textBox.Text, out value) is false);
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Int counterpart of ValidateDoubleBelowLimit, using the same IsNonNegative test.
    /// </summary>
    public static void ValidateIntBelowLimit(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = (InputValidators.TryParseInt(textBox.Text, out value) is false);
            e.Cancel |= InputValidators.IsNonNegative(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Accepts ints inside the inclusive IsInRange bounds.
    /// </summary>
    public static void ValidateIntInRange(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseInt(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsInRange(value) is false;
        }
        catch (Exception)
        {
            e.Cancel =true;
        }
    }
    /// <summary>
    /// Accepts ints inside the inclusive IsWithinIntBand bounds.
    /// </summary>
    public static void ValidateIntWithinBand(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseInt(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsWithinIntBand(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Uses TryParseIntegerText, whose NumberStyles value differs from the one in TryParseInt, and
    /// applies no range test.
    /// </summary>
    public static void ValidateIntegerText(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseIntegerText(textBox.Text, out value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// IsAboveLimit excludes its lower bound and includes its upper bound.
    /// </summary>
    public static void ValidateIntAboveLimit(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseInt(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsAboveLimit(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// MeetsMinimum is shared with ValidateDoubleMinimum, so int and double entries obey the same
    /// bounds.
    /// </summary>
    public static void ValidateIntMinimum(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseInt(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.MeetsMinimum(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    public static void ValidateDoubleMinimum(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            double value;
            e.Cancel = InputValidators.TryParseDouble(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.MeetsMinimum(value) is false;
        }
        catch (Exception)
        {
            e.Cancel =true;
        }
    }
    /// <summary>
    /// Accepts ints inside the inclusive IsInIntRange bounds.
    /// </summary>
    public static void ValidateIntRange(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseInt(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsInIntRange(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// IsWithinLimit is public and shared with ValidateIntLimit.
    /// </summary>
    public static void ValidateDoubleLimit(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            double value;
            e.Cancel = (InputValidators.TryParseDouble(textBox.Text, out value) is false);
            e.Cancel |= (InputValidators.IsWithinLimit(value) is false);
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    public static void ValidateIntLimit(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseInt(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsWithinLimit(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// IsWithinBand is public and shared with ValidateIntBand.
    /// </summary>
    public static void ValidateDoubleBand(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            double value;
            e.Cancel = InputValidators.TryParseDouble(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsWithinBand(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    public static void ValidateIntBand(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseInt(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsWithinBand(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Cancels when the value lies outside the inclusive IsInSignedRange bounds, so values inside
    /// them are accepted.
    /// </summary>
    public static void ValidateIntOutsideRange(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseInt(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsInSignedRange(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Double counterpart of ValidateIntOutsideRange, with the same bounds.
    /// </summary>
    public static void ValidateDoubleOutsideRange(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            double value;
            e.Cancel = InputValidators.TryParseDouble(textBox.Text, out value) is false;
            e.Cancel |= InputValidators.IsInSignedRange(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Accepts ints inside the inclusive IsWithinIntMaximum bounds.
    /// </summary>
    public static void ValidateIntMaximum(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = (InputValidators.TryParseInt(textBox.Text, out value) is false);
            e.Cancel |= InputValidators.IsWithinIntMaximum(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Accepts doubles inside the inclusive IsWithinMaximum bounds.
    /// </summary>
    public static void ValidateDoubleMaximum(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            double value;
            e.Cancel = (InputValidators.TryParseDouble(textBox.Text, out value) is false);
            e.Cancel |= InputValidators.IsWithinMaximum(value) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// IsWithinBounds is half-open: LowerBound passes and UpperBound fails.
    /// </summary>
    public static void ValidateDoubleExclusiveBand(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            double value;
            e.Cancel = (InputValidators.TryParseDouble(textBox.Text, out value) is false);
            e.Cancel |= (InputValidators.IsWithinBounds(value) is false);
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Half-open check against WindowLow and WindowHigh.
    /// </summary>
    public static void ValidateDoubleWindow(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            double value;
            e.Cancel = (TryParseDouble(textBox.Text, out value) is false);
            e.Cancel |= (InputValidators.IsWithinWindow(value) is false);
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Half-open check against BandLow and BandHigh.
    /// </summary>
    public static void ValidateDoubleWindowAlt(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            double value;
            e.Cancel = (TryParseDouble(textBox.Text, out value) is false);
            e.Cancel |= (InputValidators.IsWithinAltWindow(value) is false);
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// The parsed int is formatted back to text and screened by IsPlainIntegerText.
    /// </summary>
    public static void ValidateIntNoDigits(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            int value;
            e.Cancel = InputValidators.TryParseInt(textBox.Text, out value) is false;
            e.Cancel |= (InputValidators.IsPlainIntegerText(value) is false);
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Requires an exact match to the format that TryParseExactDate reads from Module1.
    /// </summary>
    public static void ValidateDate(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            DateTime value;
            e.Cancel = (TryParseExactDate(textBox.Text, out value)) is false;
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    public static void ValidateTrimmedDate(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            // The box text is replaced by the normalized form before parsing, so the control shows
            // the normalized text even when validation then fails.
            textBox.Text = Formatter.NormalizeTimeText(textBox.Text);
            DateTime value;
            e.Cancel = (InputValidators.TryParseExactDateAlt(textBox.Text, out value)) is false;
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
            FilteredTextBox textBox = (FilteredTextBox)sender;
            // Empty text is accepted; otherwise text that Uri.CheckHostName classifies as Unknown
            // cancels.
            e.Cancel = (string.IsNullOrEmpty(textBox.Text) ? false : Uri.CheckHostName(textBox.Text) == UriHostNameType.Unknown);
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    public static void ValidatePatternMatch(object sender, CancelEventArgs e)
    {
        try
        {
            FilteredTextBox textBox = (FilteredTextBox)sender;
            // Empty text is accepted; otherwise the text must contain a case-insensitive match for
            // DigitPattern.
            e.Cancel = (string.IsNullOrEmpty(textBox.Text) ? false : PatternMatcher.IsPatternMatch(DigitPattern, textBox.Text) is false);
        }
        catch (Exception)
        {
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Bounds for the three half-open checks; these ints are compared against doubles, so the upper
    /// edge stays exclusive even for fractional input.
    /// </summary>
    public static readonly int LowerBound = Module1.xf<int>(316249863u);
    public static readonly int UpperBound = Module1.xf<int>(1532002319u);
    public static readonly int WindowLow = Module1.xa<int>(3109233922u);
    public static readonly int WindowHigh = Module1.ws<int>(2206529631u);
    public static readonly int BandLow = Module1.xf<int>(728682537u);
    /// <summary>
    /// BandHigh is read with the same Module1 call as WindowLow.
    /// </summary>
    public static readonly int BandHigh = Module1.xa<int>(3109233922u);
    public static readonly string DigitPattern = Module1.wp<string>(3685387421u);
    /// <summary>
    /// Every numeric helper parses with CultureInfo.CurrentCulture, so decimal and group separators
    /// follow the user's regional settings.
    /// </summary>
    private static bool TryParseDouble(string text, out double value)
    {
        return double.TryParse(text, (NumberStyles)Module1.xf<int>(1491850825u), CultureInfo.CurrentCulture, out value);
    }
    private static bool TryParseFloat(string text, out float value)
    {
        // TryParseFloat and TryParseByte share one NumberStyles constant.
        return float.TryParse(text, (NumberStyles)Module1.xa<int>(1574848867u), CultureInfo.CurrentCulture, out value);
    }
    private static bool TryParseInt(string text, out int value)
    {
        return int.TryParse(text, (NumberStyles)Module1.ws<int>(3585864931u), CultureInfo.CurrentCulture, out value);
    }
    private static bool TryParseIntegerText(string text, out int value)
    {
        return int.TryParse(text, (NumberStyles)Module1.ws<int>(1920652204u), CultureInfo.CurrentCulture, out value);
    }
    private static bool TryParseByte(string text, out byte value)
    {
        return byte.TryParse(text, (NumberStyles)Module1.xa<int>(1574848867u), CultureInfo.CurrentCulture, out value);
    }
    /// <summary>
    /// The format string and DateTimeStyles both come from Module1; TryParseExact fails unless the
    /// text matches that format exactly.
    /// </summary>
    public static bool TryParseExactDate(string text, out DateTime value)
    {
        return DateTime.TryParseExact(text, Module1.xa<string>(374186689u), CultureInfo.CurrentCulture, (DateTimeStyles)Module1.xa<int>(348862772u), out value);
    }
    /// <summary>
    /// Variant with its own format string and styles, used after ValidateTrimmedDate normalizes the
    /// text.
    /// </summary>
    public static bool TryParseExactDateAlt(string text, out DateTime value)
    {
        return DateTime.TryParseExact(text, Module1.wp<string>(2162909972u), CultureInfo.CurrentCulture, (DateTimeStyles)Module1.wr<int>(1220566248u), out value);
    }
    private static bool IsNonNegative(double value)
    {
        return value >= Module1.xa<double>(4269531721u);
    }
    /// <summary>
    /// Strict comparison against the same constant that IsNonNegative tests with &gt;=, so a value
    /// equal to it passes IsNonNegative and fails IsPositive.
    /// </summary>
    private static bool IsPositive(double value)
    {
        return (value > Module1.xa<double>(4269531721u));
    }
    /// <summary>
    /// IsInRange, IsWithinIntBand and IsWithinIntMaximum share one lower-bound call and differ only
    /// in their inclusive upper bounds.
    /// </summary>
    private static bool IsInRange(double value)
    {
        if (value >= Module1.ws<double>(363988649u))
        {
            return value <= Module1.wr<double>(758536681u);
        }
        return false;
    }
    private static bool IsWithinIntBand(double value)
    {
        if (value >= Module1.ws<double>(363988649u))
        {
            return value <= Module1.ws<double>(978515405u);
        }
        return false;
    }
    private static bool IsAboveLimit(double value)
    {
        if (value > Module1.xa<double>(4269531721u))
        {
            return value <= Module1.wp<double>(3912166366u);
        }
        return false;
    }
    /// <summary>
    /// IsInSignedRange and IsInIntRange share one lower-bound call; both ends are inclusive.
    /// </summary>
    private static bool IsInSignedRange(double value)
    {
        if (value >= Module1.xf<double>(3292211515u))
        {
            return value <= Module1.wr<double>(2937712609u);
        }
        return false;
    }
    private static bool IsWithinIntMaximum(double value)
    {
        if (value >= Module1.ws<double>(363988649u))
        {
            return value <= Module1.ws<double>(1605341991u);
        }
        return false;
    }
    private static bool MeetsMinimum(double value)
    {
        if (value >= Module1.wr<double>(1299026729u))
        {
            return value <= Module1.xa<double>(2630955400u);
        }
        return false;
    }
    private static bool IsInIntRange(double value)
    {
        if (value >= Module1.xf<double>(3292211515u))
        {
            return value <= Module1.wr<double>(3489567802u);
        }
        return false;
    }
    /// <summary>
    /// IsWithinMaximum and IsWithinLimit read their upper bound with the same Module1 call.
    /// </summary>
    private static bool IsWithinMaximum(double value)
    {
        if (value >= Module1.wp<double>(3384013462u))
        {
            return value <= Module1.xa<double>(1340607231u);
        }
        return false;
    }
    public static bool IsWithinLimit(double value)
    {
        if (value >= Module1.xa<double>(3898126747u))
        {
            return value <= Module1.xa<double>(1340607231u);
        }
        return false;
    }
    public static bool IsWithinBand(double value)
    {
        if (value >= Module1.ws<double>(3314350737u))
        {
            return value <= Module1.ws<double>(225108669u);
        }
        return false;
    }
    /// <summary>
    /// Lower edge inclusive, upper edge exclusive; both bounds are static int fields rather than
    /// inline constants.
    /// </summary>
    private static bool IsWithinBounds(double value)
    {
        if (value >= LowerBound)
        {
            return (value < UpperBound);
        }
        return false;
    }
    private static bool IsWithinWindow(double value)
    {
        if (value >= WindowLow)
        {
            return (value < WindowHigh);
        }
        return false;
    }
    private static bool IsWithinAltWindow(double value)
    {
        if (value >= BandLow)
        {
            return (value < BandHigh);
        }
        return false;
    }
    /// <summary>
    /// Formats the value with the current culture and rejects it when the text is longer than a
    /// Module1 limit. It also rejects text containing either of two Module1 strings, comparing one
    /// character at a time.
    /// </summary>
    private static bool IsPlainIntegerText(double value)
    {
        string text = value.ToString(CultureInfo.CurrentCulture);
        if (text.Length > Module1.ws<int>(1607521439u))
        {
            return false;
        }
        string characters = text;
        for (int index = 0; index < characters.Length; ++index)
        {
            char character = characters[index];
            if (character.ToString() == Module1.xf<string>(1984620692u) || character.ToString() == Module1.xa<string>(1001383294u))
            {
                return false;
            }
        }
        return true;
    }
}
