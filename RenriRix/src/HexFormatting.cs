/*
 * Formats bytes as hex with BitConverter.ToString, then replaces one substring with the given
 * separator.
 */
using System;

internal static class HexFormatting
{
    public static string ToHexString(this byte[] bytes, string separator = "")
    {
        return BitConverter.ToString(bytes, Module1.va<int>(1489690938u)).Replace(Module1.vc<string>(158165138u), separator);
    }
}
