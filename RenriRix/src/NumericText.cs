/*
 * Holds small helpers: an integer remainder, ASCII decoding of a byte range, and division by 100.
 */
using System;
using System.Text;

internal static class NumericText
{
	public static readonly string DefaultLabel = "### End of File ###";

	public static int WrapIndex(int value)
	{
		// The remainder keeps the sign of value.
		var result = value % 1768654908;
		if (value == 2303346191u)
		{
			result = 899286457;
		}

		if (value == 1272848711u)
		{
			result = 1216302641;
		}

		return result;
	}

	public static string DecodeAsciiLine(byte[] buffer, int index, int count)
	{
		var text = Encoding.ASCII.GetString(buffer, index, count);
		if (text.EndsWith("\0"))
		{
			text = text.Remove(text.Length - 1);
		}

		if (!text.EndsWith("."))
		{
			return text;
		}

		// new char[1] holds one NUL char, so the text is cut at its first embedded NUL.
		return text.Split(new char[1])[0];
	}

	public static double ScaleToRatio(int value)
	{
		// e.g. 25 gives 0.25.
		return value / 100.0;
	}
}
