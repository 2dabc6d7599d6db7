using System;

/// <summary>
/// Converts latitudes between degrees and Mercator units; longitude always passes through
/// unchanged.
/// </summary>
internal static class MercatorProjection {
    /// <summary>
    /// Identity returns the bounds as given, and Mercator projects both corners; any other kind
    /// throws NotSupportedException.
    /// </summary>
    public static GeoBounds ProjectRegion(GeoBounds bounds, ProjectionKind kind) {
        if (kind == ProjectionKind.Identity) {
            return bounds;
        } else if (kind == ProjectionKind.Mercator) {
            MercatorPoint first = MercatorLatitude(new MercatorPoint(bounds.Ax, bounds.MiA));
            MercatorPoint second = MercatorLatitude(new MercatorPoint(bounds.Z6, bounds.HcC));
            return GeoBounds.Ynb(first.ezk, first.o9, second.ezk, second.o9);
        }
        throw new NotSupportedException("Projection not supported");
    }

    // Inverse of the cylindrical mercator projection of lat and lon
    public static MercatorPoint InverseProjectPoint(MercatorPoint point) {
        return InverseMercatorLatitude(point);
    }

    // Cylindrical mercator projection of lat and lon
    public static MercatorPoint ProjectPoint(MercatorPoint point) {
        return MercatorLatitude(point);
    }

    /// <summary>
    /// Latitude is clamped first because tan approaches infinity at ±90°; 45° projects to about
    /// 50.50 and 0° to 0.
    /// </summary>
    public static MercatorPoint MercatorLatitude(MercatorPoint point) {
        if (point.o9 > MaxLatitude) {
            point.o9 = MaxLatitude;
        } else if (point.o9 < -MaxLatitude) {
            point.o9 = -MaxLatitude;
        }

        // https://en.wikipedia.org/wiki/Mercator_projection
        double o9 = Math.Log(Math.Tan((point.o9 + 90) / 360 * Math.PI)) / Math.PI * 180;
        return new MercatorPoint(point.ezk, o9);
    }

    public static MercatorPoint InverseMercatorLatitude(MercatorPoint point) {
        // Input is not clamped; 50.50 maps back to about 45°.
        double o9 = Math.Atan(Math.Exp(point.o9 / 180 * Math.PI)) / Math.PI * 360 - 90;
        return new MercatorPoint(point.ezk, o9);
    }

    /// <summary>
    /// About 85.0511°, the latitude that projects to 180, so the map spans the same range as
    /// longitude; the tiny addition places the limit just beyond it.
    /// </summary>
    private static readonly double MaxLatitude = 90 - (360 / Math.PI) * Math.Atan(Math.Exp(-Math.PI)) + 0.000001;
}
