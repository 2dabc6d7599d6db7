/*
 * Extension method that turns hexadecimal text into a byte array, reading either separator-split
 * values or packed two-digit pairs.
 */
using System;
using System.Collections.Concurrent;

internal static class HexExtensions
{
    public static byte[] ToByteArray(this string text, bool separated = false)
    {
        char separator;
        if (separated)
        {
            string[] parts;
            // The separator is whatever character sits at index 2, so the first value must be
            // exactly two digits; e.g. "0A-FF" splits on '-' into {0x0A, 0xFF}.
            separator = text[2];
            string source = text;
            char[] separators = new char[1];
            separators[0] = separator;
            parts = source.Split(separators);
            byte[] values = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i += 1)
            {
                values[i] = Convert.ToByte(parts[i], 16);
            }
            return values;
        }
        int length = text.Length;
        byte[] result = new byte[length / 2];
        // Packed text is consumed two characters per byte and is expected to have even length,
        // e.g. "0AFF" gives {0x0A, 0xFF}.
        for (int k = 0; k < length; k += 2)
        {
            result[k / 2] = Convert.ToByte(text.Substring(k, 2), 16);
        }
        return result;
    }
}
