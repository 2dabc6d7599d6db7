/*
 * Provides string helpers for hex parsing, truncation, reversal, camel-case spacing, word
 * wrapping, and a comparison through Win32Methods.
 */
using System;
using System.Linq;
using System.Text;

internal static partial class StringExtensions
{
	public static byte[] ToBytes(this string text, bool separated = false)
	{
		byte[] result;
		if (separated)
		{
			// The separator is taken from index 2, so each pair must be two digits, e.g. "0A-FF"
			// gives {0x0A, 0xFF}.
			var separator = text[2];
			var parts = text.Split(new[]
			{
				separator
			});
			var bytes = new byte[parts.Length];
			for (var j = 0; j < parts.Length; j++)
			{
				bytes[j] = Convert.ToByte(parts[j], 16);
			}

			result = bytes;
		}
		else
		{
			var length = text.Length;
			var bytes = new byte[length / 2];
			var position = 0;
			while (position < length)
			{
				// Pairs are read back to back, e.g. "0AFF"; an odd length makes the last Substring
				// throw.
				bytes[position / 2] = Convert.ToByte(text.Substring(position, 2), 16);
				position += 2;
			}

			result = bytes;
		}

		return result;
	}

	public static string Truncate(this string text, int maxLength, bool addEllipsis = false)
	{
		var result = ((text.Length <= maxLength) ? text : text.Substring(0, maxLength));
		if (addEllipsis && text.Length > maxLength)
		{
			result += "…";
		}

		return result;
	}

	public static string Reverse(this string text)
	{
		var characters = text.ToCharArray();
		Array.Reverse(characters);
		return new string(characters);
	}

	public static string SplitCamelCase(this string text)
	{
		if (string.IsNullOrWhiteSpace(text))
		{
			return string.Empty;
		}

		var stringBuilder = new StringBuilder(text.Length * 2);
		stringBuilder.Append(text[0]);
		for (var i = 1; i < text.Length; i++)
		{
			// e.g. "HelloWorld" gives "Hello World", and "ABC" gives "A B C".
			if (char.IsUpper(text[i]) && text[i - 1] != ' ')
			{
				stringBuilder.Append(' ');
			}

			stringBuilder.Append(text[i]);
		}

		return stringBuilder.ToString();
	}

	public static string WrapText(this string text, int width)
	{
		var result = string.Empty;
		var start = 0;
		var trimChars = new[]
		{
			' '
		};
		int end;
		do
		{
			// Searches back from start + width for a space or comma and breaks after it; the final
			// piece is taken whole.
			end = start + width > text.Length ? text.Length : text.LastIndexOfAny(new[]
			{
				' ',
				','
			}, Math.Min(text.Length - 1, start + width)) + 1;
			if (end <= start)
			{
				// When no break point lies past start, the line is cut hard at width.
				end = Math.Min(start + width, text.Length);
			}

			if (!string.IsNullOrEmpty(result))
			{
				result += Environment.NewLine;
			}

			// e.g. "aaa bbb ccc" with width 5 gives "aaa", "bbb" and "ccc" on separate lines.
			result += text.Substring(start, end - start).Trim(trimChars);
			start = end;
		} while (end < text.Length);
		return result;
	}

	public static int IndexOfText(this string text, string other)
	{
		// Returns the result of Win32Methods.StrCmpLogicalW for the two strings, not a position
		// found by search.
		return Win32Methods.StrCmpLogicalW(text, other);
	}
}
