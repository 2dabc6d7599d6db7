/// <summary>
/// Declares five small enums whose values start at zero and run in order, so the default of each is
/// its zero member, such as OperatingMode.Unspecified.
/// </summary>
internal enum OperatingMode
{
    Unspecified = 0,
    Primary = 1,
    Secondary = 2,
}

internal enum Quadrant
{
    First = 0,
    Second = 1,
    Third = 2,
    Fourth = 3,
}

internal enum ProcessState
{
    Idle = 0,
    Starting = 1,
    Running = 2,
    Stopping = 3,
    Stopped = 4,
}

/// <summary>
/// Each SwatchN member has the value N, so casting an index from 0 to 23 yields the matching
/// swatch.
/// </summary>
internal enum Palette
{
    Swatch0 = 0,
    Swatch1 = 1,
    Swatch2 = 2,
    Swatch3 = 3,
    Swatch4 = 4,
    Swatch5 = 5,
    Swatch6 = 6,
    Swatch7 = 7,
    Swatch8 = 8,
    Swatch9 = 9,
    Swatch10 = 10,
    Swatch11 = 11,
    Swatch12 = 12,
    Swatch13 = 13,
    Swatch14 = 14,
    Swatch15 = 15,
    Swatch16 = 16,
    Swatch17 = 17,
    Swatch18 = 18,
    Swatch19 = 19,
    Swatch20 = 20,
    Swatch21 = 21,
    Swatch22 = 22,
    Swatch23 = 23,
}

/// <summary>
/// Numbers Sunday as 0 through Saturday as 6, the same values as System.DayOfWeek, so casts between
/// the two line up.
/// </summary>
internal enum Weekday
{
    Sunday = 0,
    Monday = 1,
    Tuesday = 2,
    Wednesday = 3,
    Thursday = 4,
    Friday = 5,
    Saturday = 6,
}
