using System;

/// <summary>
/// Written from its callers (GeodesicSolver, GeoMath): an angle held in radians and read or set in
/// degrees or radians. North is 0 and South half a turn, as GeodesicSolver uses them for the
/// azimuths of a meridian.
/// </summary>
internal struct Angle
{
    private double radians;

    public Angle(double degrees)
    {
        this.radians = degrees * Math.PI / 180.0;
    }

    public double Radians
    {
        get { return radians; }
        set { radians = value; }
    }

    public double Degrees
    {
        get { return radians * 180.0 / Math.PI; }
        set { radians = value * Math.PI / 180.0; }
    }

    public static readonly Angle North = new Angle(0.0);

    public static readonly Angle South = new Angle(180.0);

    public static Angle FromDegrees(double degrees)
    {
        return new Angle(degrees);
    }

    /// <summary>
    /// True when the first angle is larger than the second.
    /// </summary>
    public static bool Exceeds(Angle first, Angle second)
    {
        return first.radians > second.radians;
    }

    public static Angle Subtract(Angle first, Angle second)
    {
        Angle result = default(Angle);
        result.radians = first.radians - second.radians;
        return result;
    }
}
