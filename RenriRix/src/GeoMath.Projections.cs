/*
 * Geographic helpers for distance, destination point, the length of a degree along a meridian or a
 * parallel, and moving a position by a distance. Each method switches on a ProjectionKind.
 * Spherical and Mercator share great-circle formulas, while Geodesic delegates to GeodesicSolver
 * on the default ellipsoid. The degree lengths feed LatitudeScale and LongitudeScale, which turn
 * distances into degrees for StepLatitude, StepLongitude and Displace. A kind that matches no case
 * leaves each result at its initial value.
 */
using System;
internal static partial class GeoMath
{
    /// <summary>
    /// A process-wide setting exposed through CurrentProjection; the methods in this file take the
    /// kind as a parameter and do not read it.
    /// </summary>
    private static ProjectionKind projection;

    public static ProjectionKind CurrentProjection
    {
        get
        {
            return projection;
        }
        set
        {
            projection = value;
        }
    }

    /// <summary>
    /// Spherical and Mercator return a constant. Geodesic measures the length with Distance between
    /// two fixed positions on the ellipsoid.
    /// </summary>
    public static double MeridianDegreeLength(ProjectionKind kind)
    {
        double length = Module.va<double>(1904257093u);
        switch (kind)
        {
            case ProjectionKind.Spherical:
            case ProjectionKind.Mercator:
                length = Module.vc<double>(2656229321u);
                break;
            case ProjectionKind.Geodesic:
                GeoPosition start = new GeoPosition(Module.vi<double>(1016880653u), Module.vi<double>(1016880653u));
                GeoPosition end = new GeoPosition(Module.vi<double>(1826552044u), Module.vm<double>(3133624297u));
                length = Distance(start, end, kind);
                break;
        }
        return length;
    }

    /// <summary>
    /// For the spherical kinds a constant is scaled by the cosine of the latitude, so the length
    /// shrinks toward the poles and LongitudeScale, which divides by it, grows very large there.
    /// </summary>
    public static double ParallelDegreeLength(ProjectionKind kind, double latitude)
    {
        double length = Module.va<double>(1904257093u);
        switch (kind)
        {
            case ProjectionKind.Spherical:
            case ProjectionKind.Mercator:
                length = Module.vi<double>(1814963432u) * Math.Cos(ConvertUtil.ToRadians(latitude));
                break;
            case ProjectionKind.Geodesic:
                GeoPosition start = new GeoPosition(latitude, Module.vi<double>(1016880653u));
                GeoPosition end = new GeoPosition(latitude, Module.vc<double>(1499565363u));
                length = Distance(start, end, kind);
                break;
        }
        return length;
    }

    /// <summary>
    /// Dividing a constant by the length of one degree gives degrees per unit of distance, which
    /// the Step and Displace methods multiply by a distance.
    /// </summary>
    public static double LatitudeScale(ProjectionKind kind)
    {
        return Module.vi<double>(1826552044u) / GeoMath.MeridianDegreeLength(kind);
    }

    public static double LongitudeScale(ProjectionKind kind, double latitude)
    {
        return Module.vc<double>(1499565363u) / GeoMath.ParallelDegreeLength(kind, latitude);
    }

    /// <summary>
    /// The spherical branch takes the central angle from the spherical law of cosines and converts
    /// it to a distance with ArcToDistance.
    /// </summary>
    public static double Distance(GeoPosition from, GeoPosition to, ProjectionKind kind)
    {
        double distance = Module.va<double>(1904257093u);
        switch (kind)
        {
            case ProjectionKind.Spherical:
            case ProjectionKind.Mercator:
                double fromLatitude = ConvertUtil.ToRadians(from.Lat.Degrees);
                double fromLongitude = ConvertUtil.ToRadians(from.Lon.Degrees) * Module.vk<double>(3041818559u);
                double toLatitude = ConvertUtil.ToRadians(to.Lat.Degrees);
                double toLongitude = ConvertUtil.ToRadians(to.Lon.Degrees) * Module.vi<double>(3893546392u);
                double centralAngle = Math.Acos(Math.Sin(fromLatitude) * Math.Sin(toLatitude) + Math.Cos(fromLatitude) * Math.Cos(toLatitude) * Math.Cos(fromLongitude - toLongitude));
                distance = ConvertUtil.ArcToDistance(centralAngle);
                break;
            case ProjectionKind.Geodesic:
                // Positions are rebuilt from degrees into new Angle values before they are handed
                // to the solver.
                GeodesicSolver solver = new GeodesicSolver();
                Ellipsoid ellipsoid = Ellipsoid.Default;
                GeoPosition fromPoint = new GeoPosition(new Angle(from.Lat.Degrees), new Angle(from.Lon.Degrees));
                GeoPosition toPoint = new GeoPosition(new Angle(to.Lat.Degrees), new Angle(to.Lon.Degrees));
                distance = solver.InverseSolve(ellipsoid, fromPoint, toPoint).Distance;
                break;
        }
        return distance;
    }

    /// <summary>
    /// The spherical branch applies the great-circle destination formula to the origin, the arc
    /// length and the bearing in radians.
    /// </summary>
    public static GeoPosition Destination(GeoPosition origin, double distance, double bearing, ProjectionKind kind)
    {
        GeoPosition result = new GeoPosition();
        switch (kind)
        {
            case ProjectionKind.Spherical:
            case ProjectionKind.Mercator:
                double latitude = ConvertUtil.ToRadians(origin.Lat.Degrees);
                double longitude = ConvertUtil.ToRadians(origin.Lon.Degrees) * Module.vk<double>(3041818559u);
                double arc = ConvertUtil.DistanceToArc(distance);
                double bearingRadians = ConvertUtil.ToRadians(bearing);
                double destinationLatitude = Math.Asin(Math.Sin(latitude) * Math.Cos(arc) + Math.Cos(latitude) * Math.Sin(arc) * Math.Cos(bearingRadians));
                // The longitude is shifted by a constant, reduced with % and shifted back to wrap
                // it. In C# the result of % keeps the sign of the left operand.
                double destinationLongitude = (longitude - Math.Asin(Math.Sin(bearingRadians) * Math.Sin(arc) / Math.Cos(destinationLatitude)) + Module.vi<double>(2377113418u)) % Module.vk<double>(2761418119u) - Module.va<double>(2457587752u);
                GeoPosition position = new GeoPosition() {
                    Lat = { Degrees = ConvertUtil.ToDegrees(destinationLatitude) } ,
                    Lon = { Degrees = ConvertUtil.ToDegrees(destinationLongitude) * Module.vi<double>(3893546392u) }
                };
                result = position;
                break;
            case ProjectionKind.Geodesic:
                GeodesicSolver solver = new GeodesicSolver();
                Ellipsoid ellipsoid = Ellipsoid.Default;
                GeoPosition start = new GeoPosition(new Angle(origin.Lat.Degrees), new Angle(origin.Lon.Degrees));
                Angle finalBearing;
                // The final bearing returned by DirectSolve is discarded; only the position is
                // used.
                GeoPosition destination = solver.DirectSolve(ellipsoid, start, Angle.FromDegrees(bearing), distance, out finalBearing);
                result = new GeoPosition(destination.Lat.Degrees, destination.Lon.Degrees);
                break;
        }
        return result;
    }

    /// <summary>
    /// The result is clamped, not wrapped: a latitude past either bound is replaced by a fixed
    /// value.
    /// </summary>
    public static double StepLatitude(GeoPosition position, double distance, ProjectionKind kind)
    {
        double latitude = position.Lat.Degrees + distance * GeoMath.LatitudeScale(kind);
        double result;
        if (latitude > Module.vk<double>(1229118306u))
        {
            result = Module.vc<double>(2002292520u);
        }
        else if (latitude < Module.va<double>(2842453938u))
        {
            result = Module.vk<double>(3106282875u);
        }
        else
        {
            result = latitude;
        }
        return result;
    }

    /// <summary>
    /// The caller supplies the latitude used for the east-west scale separately from the position.
    /// A result outside either bound is replaced by a fixed value instead of being wrapped.
    /// </summary>
    public static double StepLongitude(GeoPosition position, double distance, double latitude, ProjectionKind kind)
    {
        double longitude = position.Lon.Degrees + distance * GeoMath.LongitudeScale(kind, latitude);
        double result;
        if (longitude > Module.vk<double>(2707507478u))
        {
            result = Module.va<double>(3305868305u);
        }
        else if (longitude < Module.vi<double>(1652406656u))
        {
            result = Module.vk<double>(712845735u);
        }
        else
        {
            result = longitude;
        }
        return result;
    }

    /// <summary>
    /// North and east parts are scaled separately, and the east scale uses the starting latitude.
    /// Unlike the Step methods, the result is neither clamped nor wrapped.
    /// </summary>
    public static GeoPosition Displace(GeoPosition position, Displacement displacement, ProjectionKind kind)
    {
        return new GeoPosition() {
            Lat = { Degrees = position.Lat.Degrees + displacement.North * GeoMath.LatitudeScale(kind) } ,
            Lon = { Degrees = position.Lon.Degrees + displacement.East * GeoMath.LongitudeScale(kind, position.Lat.Degrees) }
        };
    }

    /// <summary>
    /// Static tolerances set once when the class is initialized; no method in this file reads them.
    /// </summary>
    public static readonly double DefaultTolerance = Module.vm<double>(3204280588u);

    public static readonly double MinimumStep = Module.vk<double>(1559421263u);
}
