/*
 * Static helpers for the wizard's display text and paths: the running assembly's version, an
 * install folder built from the ProgramFiles environment variable, and two ways of writing a
 * TimeSpan, one in words and one compact. Each method stands alone and keeps no state.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

internal static class AppHelper
{
    public static string GetVersionString()
    {
        Version version = Assembly.GetExecutingAssembly().GetName().Version;
        return
            version.Major.ToString()
            + "."
            + version.Minor.ToString()
            + "."
            + version.Build.ToString();
    }

    public static string GetAppDataPath()
    {
        // The trailing backslash lets callers append a file name directly. If the variable is
        // unset, the null concatenates as empty and only the relative subfolder remains.
        return Environment.GetEnvironmentVariable("ProgramFiles") + "\\Zenmetor Productions\\SimConnectNetwork\\";
    }

    public static string FormatLongDuration(TimeSpan duration)
    {
        // Shows the largest nonzero unit with the next smaller one, truncated rather than rounded:
        // 1 day 3 h 59 m gives "1 day 3 hours", and 2 h 0 m gives "2 hours 0 minutes". Negative
        // spans have no positive component and fall through to the last return.
        if (duration.Days > 0)
        {
            return string.Format("{0} day{1} {2} hour{3}",
                duration.Days,
                duration.Days == 1 ? string.Empty : "s",
                duration.Hours,
                duration.Hours == 1 ? string.Empty : "s");

        }
        else if (duration.Hours > 0)
        {
            return string.Format("{0} hour{1} {2} minute{3}",
                duration.Hours,
                duration.Hours == 1 ? string.Empty : "s",
                duration.Minutes,
                duration.Minutes == 1 ? string.Empty : "s");

        }
        else if (duration.Minutes > 0)
        {
            return string.Format("{0} min{1} {2} second{3}", duration.Minutes, duration.Minutes == 1 ? string.Empty : "s", duration.Seconds, duration.Seconds == 1 ? string.Empty : "s");
        }
        else if (duration.Seconds > 0)
        {
            return string.Format("{0} second{1}", duration.Seconds, duration.Seconds == 1 ? string.Empty : "s");
        }
        return "Less than a second";
    }


    public static string FormatShortDuration(TimeSpan duration)
    {
        // Chooses units the same way as the long form, without padding, so 90 seconds traces to
        // "1m.30".
        if (duration.Days > 0)
        {
            return string.Format("{0}d{1}.{2}h{3}",
                duration.Days,
                duration.Days == 1 ? string.Empty : "s",
                duration.Hours,
                duration.Hours == 1 ? string.Empty : "s");

        }
        else if (duration.Hours > 0)
        {
            return string.Format("{0}h{1}.{2}m", duration.Hours, duration.Hours == 1 ? string.Empty : "s", duration.Minutes);

        }
        else if (duration.Minutes > 0)
        {
            return string.Format("{0}m.{1}", duration.Minutes, duration.Seconds);
        }
        else if (duration.Seconds > 0)
        {
            return string.Format("{0}s", duration.Seconds);
        }
        return "<1m.2s";
    }
}
