/*
 * Stateless helpers that remap an int, scale an int size into a double, apply two inverse scalings
 * by one factor, and decode a byte range as ASCII with suffix handling, all reading their
 * constants through Module lookups.
 */
using System;

static class Ixb
{
    /// <summary>
    /// Three branches pick the result: an index at or below one bound, except one excluded value,
    /// is shifted and wrapped with %. One exact value maps to that bound. Eight consecutive indexes
    /// from a base take fixed values, and anything else keeps the initial default.
    /// </summary>
    public static int eib(int index)
    {
        int result = Module.ve<int>(966919127u);
        if (index <= Module.va<int>(2220723053u) && index != Module.va<int>(895651333u))
        {
            // C#'s % keeps the sign of its left operand, so a negative sum yields a negative
            // result.
            result = (index + Module.va<int>(895651333u)) % Module.ve<int>(2768333582u);
        }
        else if (index == Module.vg<int>(3398695826u))
        {
            result = Module.va<int>(2220723053u);
        }
        else
        {
            switch (index - Module.vf<int>(1453729930u))
            {
                case 0:
                    result = Module.va<int>(683124678u);
                    break;
                case 1:
                    result = Module.vf<int>(1629148683u);
                    break;
                case 2:
                    result = Module.ve<int>(676904014u);
                    break;
                case 3:
                    result = Module.vf<int>(3627591313u);
                    break;
                case 4:
                    result = Module.vg<int>(3361515071u);
                    break;
                case 5:
                    result = Module.vg<int>(3089949007u);
                    break;
                case 6:
                    result = Module.vd<int>(151460563u);
                    break;
                case 7:
                    result = Module.vg<int>(681402180u);
                    break;
            }
        }
        return result;
    }

    public static double iKB(int size)
    {
        return size / Module.vf<double>(2593357126u);
    }

    public static double Rgb(double value)
    {
        return value / Module.va<double>(133280498u);
    }

    /// <summary>
    /// Multiplies by the same factor Rgb divides by, so aWb(Rgb(x)) returns x up to floating
    /// rounding.
    /// </summary>
    public static double aWb(double value)
    {
        return value * Module.va<double>(133280498u);
    }

    public static string cyb(byte[] bytes, int offset, int count)
    {
        string text = System.Text.Encoding.ASCII.GetString(bytes, offset, count);
        if (text.EndsWith(Module.vg<string>(1833538405u)))
        {
            // string.Remove returns a new string, so the result is assigned back to text.
            text = text.Remove(text.Length - Module.ve<int>(3999079837u));
        }
        // Only text ending with the second suffix goes through jo.RCb; other text is returned
        // after the first trim.
        if (!text.EndsWith(Module.ve<string>(3509577372u)))
        {
            return text;
        }
        return jo.RCb(text, Module.vg<string>(908769676u), Module.vg<int>(999847787u));
    }
}
