/*
 * Planar geometry helpers on System.Drawing.Point coordinates: degree and radian conversion,
 * midpoints, distances, direction angles and projecting a point along an angle. Angles go in and
 * come out in degrees, and the methods convert to radians only for the System.Math trig calls.
 * CompassBearing passes its final wrap to SphericalGeoMath.NormalizeDegrees, and PixelsToUnits
 * depends on Formatter.ScaleLkc.
 */
using System;
using System.Drawing;

internal static partial class GeoMath
{
    public static double ToRadians(double degrees)
    {
        return degrees * Module1.wp<double>(133273260u);
    }

    public static double ToDegrees(double radians)
    {
        return radians * Module1.wr<double>(3813538446u);
    }

    public static System.Drawing.Point MidPoint(System.Drawing.Point from, System.Drawing.Point to)
    {
        // The code adds a divided share of each difference to from rather than averaging the two
        // sums. Integer division truncates toward zero, so any fractional step is dropped in the
        // direction of from.
        return new System.Drawing.Point((to.X - from.X) / Module1.wr<int>(916024996u) + from.X, (to.Y - from.Y) / Module1.wp<int>(101974455u) + from.Y);
    }

    public static double AngleBetween(System.Drawing.Point from, System.Drawing.Point to)
    {
        int dx = to.X - from.X;
        int dy = to.Y - from.Y;
        // Atan2 takes dy first and returns a value in [-π, π], so the result lies in [-180, 180]
        // degrees. Because Y grows downward in System.Drawing coordinates, positive angles point
        // below the horizontal.
        return GeoMath.ToDegrees(System.Math.Atan2(dy, dx));
    }

    public static double Distance(System.Drawing.Point from, System.Drawing.Point to)
    {
        return System.Math.Sqrt(System.Math.Pow(to.X - from.X, Module1.wp<double>(937667717u)) + System.Math.Pow(to.Y - from.Y, Module1.wp<double>(937667717u)));
    }

    public static System.Drawing.Point OffsetPoint(System.Drawing.Point origin, double distance, double angle)
    {
        angle = GeoMath.ToRadians(angle);
        double x = origin.X + (distance * System.Math.Cos(angle));
        double y = origin.Y + (distance * System.Math.Sin(angle));
        // Rounding before the int cast keeps the projected point from being biased toward zero by
        // truncation. Math.Round uses banker's rounding on exact halves.
        return new System.Drawing.Point((int)System.Math.Round(x), (int)System.Math.Round(y));
    }

    public static System.Drawing.Point OffsetPointInverted(System.Drawing.Point origin, double distance, double angle)
    {
        angle = GeoMath.ToRadians(angle);
        // The angle is shifted by a fixed amount after it is converted to radians, so this rotates
        // the projection direction relative to OffsetPoint for the same distance.
        angle -= Module1.wp<double>(2565272359u);
        return new System.Drawing.Point
        {
            Y = (int)System.Math.Round(origin.Y + (distance * System.Math.Sin(angle))),
            X = (int)System.Math.Round(origin.X + (distance * System.Math.Cos(angle))),
        };
    }

    /// <summary>
    /// The raw Atan2 angle is adjusted step by step, and SphericalGeoMath.NormalizeDegrees then fixes the
    /// final range.
    /// </summary>
    public static double CompassBearing(System.Drawing.Point from, System.Drawing.Point to)
    {
        // Atan2 gives radians in [-π, π]. The steps below shift that value with constants, and the
        // degree result is wrapped by NormalizeDegrees.
        double angle = System.Math.Atan2(to.Y - from.Y, to.X - from.X);
        if (angle < Module1.wp<double>(4109045452u))
        {
            angle += Module1.ws<double>(1146046194u);
        }

        angle -= Module1.ws<double>(1213236104u);
        if (angle < Module1.xf<double>(3292211515u))
        {
            angle += Module1.xf<double>(980453862u);
        }

        if (angle < Module1.wr<double>(1299026729u))
        {
            angle += Module1.xf<double>(980453862u);
        }

        angle += Module1.wp<double>(2474560781u);
        return SphericalGeoMath.NormalizeDegrees(GeoMath.ToDegrees(angle));
    }

    public static double PixelsToUnits(double pixels, double scale)
    {
        // Formatter.ScaleLkc is the divisor here, so if it is zero the result becomes infinity or
        // NaN instead of throwing.
        return pixels / Formatter.ScaleLkc * scale / Module1.ws<double>(1146046194u);
    }

    public static double CrossTrackDistance(double distance, double bearing, double course)
    {
        double difference = System.Math.Abs(bearing - course);
        // Only the size of the angular difference is used, and the outer Abs keeps the result
        // non-negative. For example, distance 10 with bearing 40 and course 10 gives 10 × sin 30°
        // = 5.
        return System.Math.Abs(distance * System.Math.Sin(GeoMath.ToRadians(difference)));
    }

    public static bool IsWithinRadius(System.Drawing.Point center, double radius, System.Drawing.Point point)
    {
        // The comparison is inclusive, so a point whose left side equals the radius term counts as
        // within.
        return (System.Math.Pow(point.X - center.X, Module1.wp<double>(937667717u)) + System.Math.Pow(point.Y - center.Y, Module1.wp<double>(937667717u))) <= System.Math.Pow(radius, Module1.wr<double>(2568912786u));
    }
}
