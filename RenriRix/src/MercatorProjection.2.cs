/*
 * Converts geographic points and bounds into Mercator space and back, keeping longitude unchanged
 * and mapping latitude to a degree-scaled y. ProjectBounds projects the two corners separately and
 * rebuilds bounds from them.
 */
using System;

internal static class MercatorProjection
{
    public static GeoBounds ProjectBounds(GeoBounds bounds, ProjectionMode mode)
    {
        switch (mode)
        {
            case ProjectionMode.None:
                return bounds;
            case ProjectionMode.Mercator:
                GeoPoint first = MercatorProject(new GeoPoint(bounds.X1, bounds.Y1));
                GeoPoint second = MercatorProject(new GeoPoint(bounds.X2, bounds.Y2));
                return GeoBounds.FromPoints(first.Longitude, first.Latitude, second.Longitude, second.Latitude);
            default:
                // Any mode other than None or Mercator is rejected.
                throw new NotSupportedException();
        }
    }

    public static GeoPoint UnprojectCoordinate(GeoPoint point)
    {
        return InverseMercator(point);
    }

    public static GeoPoint ProjectCoordinate(GeoPoint point)
    {
        return MercatorProject(point);
    }

    public static GeoPoint MercatorProject(GeoPoint point)
    {
        // Clamping keeps tan away from 0 and infinity at the poles, where the log would diverge.
        if (point.Latitude > MaxLatitude)
        {
            point.Latitude = MaxLatitude;
        }
        else if (point.Latitude < -MaxLatitude)
        {
            point.Latitude = -MaxLatitude;
        }
        // Latitude 0 gives tan(π/4) = 1 and so y = 0, and at MaxLatitude y reaches 180.
        double y = Math.Log(Math.Tan((point.Latitude + 90.0) / 360.0 * Math.PI)) / Math.PI * 180.0;
        return new GeoPoint(point.Longitude, y);
    }

    public static GeoPoint InverseMercator(GeoPoint point)
    {
        double latitude = Math.Atan(Math.Exp(point.Latitude / 180.0 * Math.PI)) / Math.PI * 360.0 - 90.0;
        return new GeoPoint(point.Longitude, latitude);
    }

    /// <summary>
    /// About 85.05 degrees, the latitude whose projected y is exactly 180, matching the longitude
    /// span.
    /// </summary>
    private static readonly double MaxLatitude = Math.Atan(Math.Sinh(Math.PI)) * 180.0 / Math.PI;
}
