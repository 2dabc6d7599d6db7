/*
 * Converts latitude between degrees and Mercator y in degree units, leaving longitude unchanged.
 * ProjectRegion applies the forward step to both corners of a GeoBounds, and ProjectPoint and
 * InverseProjectPoint wrap the two conversions.
 */
using System;

internal static class MercatorProjection {
    public static GeoBounds ProjectRegion(GeoBounds bounds, ProjectionKind kind) {
        if (kind == ProjectionKind.Identity) {
            return bounds;
        } else if (kind == ProjectionKind.Mercator) {
            PointD first = MercatorLatitude(new PointD(bounds.X1, bounds.Y1));
            PointD second = MercatorLatitude(new PointD(bounds.X2, bounds.Y2));
            return GeoBounds.FromCorners(first.X, first.Y, second.X, second.Y);
        }
        // Spherical, Geodesic and any other kind reach this throw.
        throw new NotSupportedException("Projection not supported");
    }

    // Inverse of the cylindrical mercator projection of lat and lon
    public static PointD InverseProjectPoint(PointD point) {
        return InverseMercatorLatitude(point);
    }

    // Cylindrical mercator projection of lat and lon
    public static PointD ProjectPoint(PointD point) {
        return MercatorLatitude(point);
    }

    public static PointD MercatorLatitude(PointD point) {
        // Clamping keeps the formula finite: at ±90 the Tan argument would be π/2 or 0, giving
        // infinity or the log of zero.
        if (point.Y > MaxLatitude) {
            point.Y = MaxLatitude;
        } else if (point.Y < -MaxLatitude) {
            point.Y = -MaxLatitude;
        }

        // https://en.wikipedia.org/wiki/Mercator_projection
        double o9 = Math.Log(Math.Tan((point.Y + 90) / 360 * Math.PI)) / Math.PI * 180;
        return new PointD(point.X, o9);
    }

    public static PointD InverseMercatorLatitude(PointD point) {
        double o9 = Math.Atan(Math.Exp(point.Y / 180 * Math.PI)) / Math.PI * 360 - 90;
        return new PointD(point.X, o9);
    }

    /// <summary>
    /// This is the latitude whose y is 180, plus 0.000001, about 85.0511, so clamped latitudes map
    /// just past ±180, the span longitude covers.
    /// </summary>
    private static readonly double MaxLatitude = 90 - (360 / Math.PI) * Math.Atan(Math.Exp(-Math.PI)) + 0.000001;
}
