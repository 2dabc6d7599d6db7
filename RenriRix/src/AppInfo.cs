using System;
using System.Windows.Forms;

internal static class AppInfo
{
    public static string GetVersionString()
    {
        Version version = System.Reflection.Assembly.GetExecutingAssembly(
          ).GetName().Version;
        return version.Major.ToString() + Translation.FullNameOf.DMh +
          version.Minor.ToString() + Translation.FullNameOf.zQqA +
          version.Build.ToString();
    }

	public static string GetAppDataPath()
	{
		return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Translation.FullNameOf.KKe;
	}

	public static string FormatLongDuration(TimeSpan duration)
	{
		if (duration.Days > 0)
		{
			return string.Format(Translation.FullNameOf.DaysHoursLong, duration.Days, duration.Days == 1 ? "" : "s", duration.Hours, duration.Hours == 1 ? "" : "s");
		}
		if (duration.Hours > 0)
		{
			return string.Format(Translation.FullNameOf.HoursMinutesLong, duration.Hours, duration.Hours == 1 ? "" : "s", duration.Minutes, duration.Minutes == 1 ? "" : "s");
		}
		if (duration.Minutes > 0)
		{
			return string.Format(Translation.FullNameOf.MinutesSecondsLong, duration.Minutes, duration.Minutes == 1 ? "" : "s", duration.Seconds, duration.Seconds == 1 ? "" : "s");
		}
		if (duration.Seconds > 0)
		{
			return string.Format(Translation.FullNameOf.SecondsLong, duration.Seconds, duration.Seconds == 1 ? "" : "s");
		}
		return Translation.FullNameOf.ZeroDurationLong;
	}

	public static string FormatShortDuration(TimeSpan duration)
	{
		if (duration.Days > 0)
		{
			return string.Format(Translation.FullNameOf.DaysHoursShort, duration.Days, duration.Days == 1 ? "" : "s", duration.Hours, duration.Hours == 1 ? "" : "s");
		}
		if (duration.Hours > 0)
		{
			return string.Format(Translation.FullNameOf.HoursMinutesShort, duration.Hours, duration.Hours == 1 ? "" : "s", duration.Minutes);
		}
		if (duration.Minutes > 0)
		{
			return string.Format(Translation.FullNameOf.MinutesSecondsShort, duration.Minutes, duration.Seconds);
		}
		if (duration.Seconds > 0)
		{
			return string.Format(Translation.FullNameOf.SecondsShort, duration.Seconds);
		}
		return Translation.FullNameOf.ZeroDurationShort;
	}
}
