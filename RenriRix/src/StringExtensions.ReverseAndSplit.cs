/*
 * Two string helpers: one reverses the characters, the other returns a delimited field by 1-based
 * position.
 */
using System;

internal static partial class StringExtensions
{
    public static string Reversed(this string text)
    {
        char[] characters = text.ToCharArray();
        Array.Reverse(characters);
        return new string(characters);
    }

    public static string GetDelimitedPart(this string text, string delimiter, int position)
    {
        if (text == null)
        {
            return string.Empty;
        }

        if (text.Length == 0)
        {
            return string.Empty;
        }

        // Only the first character of delimiter is used, so ", " splits on the comma alone.
        string[] parts = text.Split(delimiter.ToCharArray()[0]);
        int lastIndex = parts.Length - 1;
        // Positions out of range are clamped. For "a,b,c", position 9 returns "c" and position 0
        // returns "a".
        if (position > lastIndex + 1)
        {
            position = lastIndex + 1;
        }
        else if (position < 1)
        {
            position = 1;
        }

        return parts[position - 1];
    }
}
