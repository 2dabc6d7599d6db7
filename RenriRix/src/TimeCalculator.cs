using System;

/// <summary>
/// Written from its callers: ScheduleEditorForm (the sixteen season and time-of-day jump buttons,
/// OnStart/End/Span/Anchor + Center/Next/Prev/Last). Each jump takes a season day from one call
/// (SpringDay, SummerDay, AutumnDay, WinterDay: the aircraft's latitude picks the hemisphere) and a time on that day from
/// a second call (Dawn, SolarNoon, Dusk, SolarMidnight: from the latitude and longitude, by the sun's position).
/// All times are UTC. A time the sun never reaches on that day (polar day or night) throws, and
/// the caller's handler logs it and leaves the clock alone.
/// </summary>
internal class TimeCalculator
{
    private static readonly TimeCalculator instance = new TimeCalculator();

    // Zenith angles: civil twilight is the sun 6 degrees below the horizon.
    private const double CivilZenith = 96.0;

    public static TimeCalculator Instance
    {
        get { return instance; }
    }

    /// <summary>Spring: 20 March in the north, 22 September in the south (this year, UTC).</summary>
    public DateTime SpringDay(double latitude)
    {
        return latitude >= 0.0 ? SeasonDay(3, 20) : SeasonDay(9, 22);
    }

    /// <summary>Summer: 21 June in the north, 21 December in the south.</summary>
    public DateTime SummerDay(double latitude)
    {
        return latitude >= 0.0 ? SeasonDay(6, 21) : SeasonDay(12, 21);
    }

    /// <summary>Autumn: 22 September in the north, 20 March in the south.</summary>
    public DateTime AutumnDay(double latitude)
    {
        return latitude >= 0.0 ? SeasonDay(9, 22) : SeasonDay(3, 20);
    }

    /// <summary>Winter: 21 December in the north, 21 June in the south.</summary>
    public DateTime WinterDay(double latitude)
    {
        return latitude >= 0.0 ? SeasonDay(12, 21) : SeasonDay(6, 21);
    }

    /// <summary>Dawn: the start of civil twilight on the day of fromUtc.</summary>
    public DateTime Dawn(double latitude, double longitude, DateTime fromUtc)
    {
        return fromUtc.Date.AddMinutes(SolarNoonMinutes(longitude, fromUtc) - 4.0 * HourAngle(latitude, fromUtc, CivilZenith));
    }

    /// <summary>Day: solar noon on the day of fromUtc.</summary>
    public DateTime SolarNoon(double latitude, double longitude, DateTime fromUtc)
    {
        CheckLatitude(latitude);
        return fromUtc.Date.AddMinutes(SolarNoonMinutes(longitude, fromUtc));
    }

    /// <summary>Dusk: the end of civil twilight on the day of fromUtc.</summary>
    public DateTime Dusk(double latitude, double longitude, DateTime fromUtc)
    {
        return fromUtc.Date.AddMinutes(SolarNoonMinutes(longitude, fromUtc) + 4.0 * HourAngle(latitude, fromUtc, CivilZenith));
    }

    /// <summary>Night: solar midnight after the day of fromUtc (twelve hours after solar noon).</summary>
    public DateTime SolarMidnight(double latitude, double longitude, DateTime fromUtc)
    {
        return SolarNoon(latitude, longitude, fromUtc).AddHours(12.0);
    }

    private static DateTime SeasonDay(int month, int day)
    {
        return new DateTime(DateTime.UtcNow.Year, month, day, 0, 0, 0, DateTimeKind.Utc);
    }

    private static void CheckLatitude(double latitude)
    {
        if (double.IsNaN(latitude) || latitude < -90.0 || latitude > 90.0)
        {
            throw new ArgumentOutOfRangeException("latitude", latitude, "latitude must be within -90..90 degrees");
        }
    }

    // Fractional year of the day (radians), taken at noon.
    private static double FractionalYear(DateTime day)
    {
        return 2.0 * Math.PI / 365.0 * (day.DayOfYear - 1);
    }

    // NOAA's equation of time, in minutes.
    private static double EquationOfTime(DateTime day)
    {
        double g = FractionalYear(day);
        return 229.18 * (0.000075 + 0.001868 * Math.Cos(g) - 0.032077 * Math.Sin(g) - 0.014615 * Math.Cos(2 * g) - 0.040849 * Math.Sin(2 * g));
    }

    // NOAA's solar declination, in radians.
    private static double Declination(DateTime day)
    {
        double g = FractionalYear(day);
        return 0.006918 - 0.399912 * Math.Cos(g) + 0.070257 * Math.Sin(g) - 0.006758 * Math.Cos(2 * g) + 0.000907 * Math.Sin(2 * g) - 0.002697 * Math.Cos(3 * g) + 0.00148 * Math.Sin(3 * g);
    }

    // Minutes after 00:00 UTC at which the sun crosses the meridian (longitude east positive).
    private static double SolarNoonMinutes(double longitude, DateTime day)
    {
        if (double.IsNaN(longitude) || longitude < -180.0 || longitude > 180.0)
        {
            throw new ArgumentOutOfRangeException("longitude", longitude, "longitude must be within -180..180 degrees");
        }
        return 720.0 - 4.0 * longitude - EquationOfTime(day);
    }

    // Hour angle (degrees) at which the sun stands at the given zenith angle.
    private static double HourAngle(double latitude, DateTime day, double zenith)
    {
        CheckLatitude(latitude);
        double lat = latitude * Math.PI / 180.0;
        double decl = Declination(day);
        double cos = Math.Cos(zenith * Math.PI / 180.0) / (Math.Cos(lat) * Math.Cos(decl)) - Math.Tan(lat) * Math.Tan(decl);
        if (cos > 1.0 || cos < -1.0 || double.IsNaN(cos))
        {
            throw new InvalidOperationException("the sun does not reach that height on " + day.ToString("yyyy-MM-dd") + " at latitude " + latitude);
        }
        return Math.Acos(cos) * 180.0 / Math.PI;
    }
}
