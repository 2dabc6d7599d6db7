/*
 * Formats bytes as uppercase hex pairs joined by separator, e.g. {0x0A, 0xFF} with ":" gives
 * "0A:FF".
 */
using System;

internal static class ByteExtensions
{
	public static string ToHexString(this byte[] bytes, string separator = "")
	{
		return BitConverter.ToString(bytes, 0).Replace("-", separator);
	}
}
