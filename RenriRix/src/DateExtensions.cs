/*
 * Moves a date back to the start of its week, month or year.
 */
using System;
using System.Globalization;

internal static class DateExtensions
{
    public static DateTime StartOfWeek(this DateTime date, CultureInfo culture)
	{
		var offset = date.DayOfWeek - culture.DateTimeFormat.FirstDayOfWeek;
		if (offset < 0)
		{
			// e.g. a Sunday with a Monday-first culture gives 0 - 1 = -1, so the date moves 6 days
			// back; StartOfWeek keeps the time of day.
			offset = 7 + offset;
		}

		return date.AddDays(-offset);
	}

	public static DateTime StartOfMonth(this DateTime date)
	{
		// Unlike StartOfWeek, these drop the time of day.
		return new DateTime(date.Year, date.Month, 1);
	}

	public static DateTime StartOfYear(this DateTime date)
	{
		return new DateTime(date.Year, 1, 1);
	}
}
