/*
 * Counts the digits after the decimal separator in a double's current-culture text.
 */
using System;
using System.Windows.Forms;

internal static class DecimalExtensions
{
	public static int CountDecimals(this double value, bool trimZeros = true)
	{
		var text = Convert.ToString(value);
		if (trimZeros)
		{
			text = text.TrimEnd(new[]
			{
				'0'
			});
		}

		var separatorIndex = text.IndexOf(Application.CurrentCulture.NumberFormat.NumberDecimalSeparator);
		if (separatorIndex == -1)
		{
			return 0;
		}

		// e.g. "3.125": the separator is at 1 and the length is 5, which gives 3 decimals.
		return text.Length - 1 - separatorIndex;
	}
}
