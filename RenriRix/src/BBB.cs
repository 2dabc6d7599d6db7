/*
 * Holds small value types: two node classes that keep a long and references to their own type, a
 * bounded double with decimal, degree-minute and scaled-integer setters, and an integer code that
 * round-trips through a 30-symbol text form. Vob keeps one double that every accessor reads or
 * writes, and qlA picks the decimal or degree-minute text according to A4D.w8B. bXc keeps the
 * number and its text side by side and builds the text only when it is needed.
 */
using System;
using System.Globalization;
using System.Text;

internal class bJC
{
    internal long cgk;
    internal bJC cgl;
}

internal class jyA
{
    internal long Ic;
    internal jyA cgm;
    internal jyA nXA;
}

internal class Vob
{
    private double rawValue;

    public double yM
    {
        get
        {
            return rawValue;
        }
        set
        {
            // Only this setter enforces the range; the XrA and K setters assign rawValue directly
            // and are not held to it.
            if (value >= -999.99175 && value <= 60000.0)
            {
                rawValue = value;
                return;
            }
            throw new ArgumentOutOfRangeException("value", "Value exceeds bounds");
        }
    }

    public double oU
    {
        get
        {
            // Scales the stored value, so 100 gives 328.08399.
            return 3.2808399 * rawValue;
        }
    }

    public string XrA
    {
        get
        {
            StringBuilder stringBuilder = new StringBuilder();
            double magnitude = rawValue;
            if (magnitude < 0.0)
            {
                magnitude *= -1.0;
                stringBuilder.Append("-");
            }
            else
            {
                stringBuilder.Append("+");
            }
            // The sign is written separately and the magnitude is split, so -12.5 gives degrees 12
            // and minutes 30.0, and the text -012°30.0.
            short degrees = (short)Math.Floor(magnitude);
            double minutes = (magnitude - (double)degrees) * 60.0;
            stringBuilder.Append(degrees.ToString("000") + "°" + minutes.ToString("00.0;", NumberFormatInfo.InvariantInfo));
            return stringBuilder.ToString();
        }
        set
        {
            if (value == null)
            {
                throw new ArgumentNullException();
            }
            if (value.Length == 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            string sign = value.Substring(0, 1).ToUpper();
            if (value.Substring(value.Length - 1, 1) == "°")
            {
                value = value.Substring(0, value.Length - 1);
            }
            int factor;
            if (sign == "+")
            {
                factor = 1;
            }
            else if (sign == "-")
            {
                factor = -1;
            }
            else
            {
                throw new ArgumentOutOfRangeException("value");
            }
            // Text without a '.' is rejected, so even whole minutes need a decimal part such as
            // 30.0, which is the form the getter writes.
            if (value.IndexOf('.') != -1)
            {
                value = value.Substring(1);
                double degrees = Convert.ToDouble(COd.yr(value, "°", 1), NumberFormatInfo.InvariantInfo);
                double minutes = Convert.ToDouble(COd.yr(value, "°", 2), NumberFormatInfo.InvariantInfo);
                rawValue = (double)factor * (degrees + minutes / 60.0);
                return;
            }
            throw new ArgumentException("Frational portion of lat1itude must not contain decimal point");
        }
    }

    public int K
    {
        set
        {
            // The int is widened to double before multiplying, so large inputs cannot overflow int
            // arithmetic; 10000 gives 6076 - 60000 = -53924.
            double scaled = (double)value * 6076.0 / 10000.0;
            rawValue = scaled - 60000.0;
        }
    }

    public string qlA
    {
        get
        {
            // The #.000 format drops a zero integer part, so 0.25 shows as .250 and 12.5 as
            // 12.500.
            if ((int)A4D.w8B != 1)
            {
                return yM.ToString("#.000");
            }
            return XrA;
        }
        set
        {
            // An empty string leaves the value unchanged. Other text goes either through XrA, or
            // through double.Parse with the current culture and then the range check in yM.
            if (!(value == string.Empty))
            {
                if ((int)A4D.w8B == 1)
                {
                    XrA = value;
                    return;
                }
                yM = double.Parse(value);
            }
        }
    }
}

internal class bXc
{
    private int code;

    private string codeText;

    public int K
    {
        get
        {
            return code;
        }
        set
        {
            code = value;
            codeText = null;
        }
    }

    public string pq
    {
        get
        {
            // The text is built from code only when nothing has been cached. Setting K directly
            // clears any cached codeText, so the text follows the new code.
            if (string.IsNullOrEmpty(codeText))
            {
                codeText = Encode(code);
            }
            return codeText;
        }
        set
        {
            // The uppercased text is cached as given, so setting 0b stores 0B with code 10, and pq
            // later returns 0B instead of re-encoding the code.
            codeText = value.ToUpper();
            code = Decode(codeText);
        }
    }

    private static string Encode(int b)
    {
        char[] digits = new char[13];
        string result;
        // Zero encodes to an empty string, which Decode maps back to zero. Otherwise digits go
        // least significant first into a 13-slot buffer whose unused slots stay null characters.
        // For 40, slot 0 gets B because 40 % 30 = 10, and slot 1 gets 1.
        if (b == 0)
        {
            result = string.Empty;
        }
        else
        {
            string alphabet = "0123456789BCDFGHJKLMNPQRSTVWXZ";
            for (int index = 0; index < 13 && b > 0; index++)
            {
                digits[index] = alphabet[b % 30];
                b /= 30;
            }
            string encoded = new string(digits);
            encoded = COd.yr(encoded, "\0", 1);
            result = COd.nd(encoded);
        }
        return result;
    }

    private static int Decode(string b)
    {
        int result;
        if (b.Length == 0)
        {
            result = 0;
        }
        else
        {
            int total = 0;
            for (int index = 0; index < b.Length; index++)
            {
                char c = b[index];
                int digit = (int)c;
                // Digits 0 to 9 map to their own values and letters to their index in the same
                // alphabet, so 1B decodes to 1 * 30 + 10 = 40.
                if (c <= '9')
                {
                    digit -= 48;
                }
                else if (c > '@')
                {
                    digit = "0123456789BCDFGHJKLMNPQRSTVWXZ".IndexOf(c);
                }
                total = total * 30 + digit;
            }
            result = total;
        }
        return result;
    }
}
