/*
 * Compares colors by packed ARGB only, so a named color equals an unnamed one with the same value.
 */
using System.Drawing;

internal static class ColorExtensions
{
	public static bool SameArgb(this Color color, Color other)
	{
		return color.ToArgb() == other.ToArgb();
	}
}
