using System;

/// <summary>
/// Written from its callers (GeoMath): degree/radian conversion and the conversion between a
/// central angle and a distance on the sphere of radius Ellipsoid.Default.SemiMajorAxis (metres),
/// the unit GeoMath's geodesic distances come out in.
/// </summary>
internal static class ConvertUtil
{
    public static double ToRadians(double degrees)
    {
        return degrees * Math.PI / 180.0;
    }

    public static double ToDegrees(double radians)
    {
        return radians * 180.0 / Math.PI;
    }

    public static double ArcToDistance(double radians)
    {
        return radians * Ellipsoid.Default.SemiMajorAxis;
    }

    public static double DistanceToArc(double distance)
    {
        return distance / Ellipsoid.Default.SemiMajorAxis;
    }
}
