/*
 * Provides static helpers for spherical geometry on latitude/longitude pairs, and converts between
 * decimal degrees, degree-minute-second text and compass labels. Small mutable holder classes
 * (GeoPoint, LocatedValue, GeoSegment, OffsetPair) carry values in and out. The GeoPoint overloads
 * for distance, midpoint, destination, bearing and vertex angle unpack the coordinates and forward
 * to a double-based overload that does the math. Methods that take or return a distance pick a
 * radius through GetRadius, so their units follow the chosen DistanceUnit entry. Formatting splits
 * a value with WholeDegrees, MinutePart and SecondPart, then carries any rounding overflow upward.
 * The only shared state is the read-only radius fields and a static logger.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using NLog;

internal sealed class GeoCalculator {

    /// <summary>
    /// The logger is written to only when a compass sector falls outside 0..7 (Error) and when
    /// ParseDecimalCoordinate rejects its input (Info).
    /// </summary>
    private static Logger logger = LogManager.GetLogger("HQ2KID4CFHHFJT3Z");

    /// <summary>
    /// These four values are read only through GetRadius. Every distance returned by
    /// HaversineDistance or CrossTrackDistance, and every distance consumed by DestinationPoint,
    /// scales with the value picked here, so editing one changes all results for that unit.
    /// </summary>
    public static readonly double RadiusMiles = 6378137.0;
    public static readonly double RadiusKilometers = 6335439.0;
    public static readonly double RadiusNauticalMiles = 3443.4;
    public static readonly double RadiusMeters = 3958.8;

    /// <summary>
    /// The private constructor prevents instances; every member is static or a nested type.
    /// </summary>
    private GeoCalculator() {
    }

    public enum DistanceUnit { Miles, Kilometers, NauticalMiles, Meters }

    /// <summary>
    /// Mutable coordinate holder with no range checks, so any double is accepted. The parameterless
    /// constructor leaves both coordinates at 0.
    /// </summary>
    public class GeoPoint {
        private double latitude;
        private double longitude;

        public GeoPoint() {
        }

        public GeoPoint(double lat, double lon) {
            Latitude = lat;
            Longitude = lon;
        }

        public double Latitude {
            get {
                return latitude;
            }

            set {
                latitude = value;
            }
        }

        public double Longitude {
            get {
                return longitude;
            }

            set {
                longitude = value;
            }
        }
    }

    public class LocatedValue {
        private GeoPoint location;

        private double value;

        public LocatedValue() {
        }

        /// <summary>
        /// Stores the reference it is given, so a caller that keeps the same GeoPoint and later
        /// mutates it also changes this value's Location.
        /// </summary>
        public LocatedValue(GeoPoint location, double value) {
            Location = location;
            Value = value;
        }

        /// <summary>
        /// Builds a fresh GeoPoint, so this instance does not share its location with the caller.
        /// </summary>
        public LocatedValue(double lat, double lon, double value) : this(new GeoPoint(lat, lon), value) {
        }

        public GeoPoint Location {
            get {
                return location;
            }

            set {
                location = value;
            }
        }

        public double Value {
            get {
                return value;
            }

            set {
                this.value = value;
            }
        }
    }

    public class GeoSegment {
        private GeoPoint start;
        private GeoPoint end;

        /// <summary>
        /// Leaves Start and End null; methods that read coordinates from them would throw until
        /// both are set.
        /// </summary>
        public GeoSegment() {
        }

        public GeoSegment(GeoPoint a, GeoPoint b) {
            Start = a;
            End = b;
        }

        public GeoPoint Start {
            get {
                return start;
            }

            set {
                start = value;
            }
        }

        public GeoPoint End {
            get {
                return end;
            }

            set {
                end = value;
            }
        }
    }

    public enum CoordinateAxis { Latitude, Longitude }

    /// <summary>
    /// Any cast enum value outside the four named members reaches the default branch and throws
    /// ArgumentOutOfRangeException naming "unit".
    /// </summary>
    private static double GetRadius(DistanceUnit unit) {
        switch(unit) {
            case DistanceUnit.Miles:
                return RadiusMiles;
            case DistanceUnit.Kilometers:
                return RadiusKilometers;
            case DistanceUnit.NauticalMiles:
                return RadiusNauticalMiles;
            case DistanceUnit.Meters:
                return RadiusMeters;
            default:
                throw new ArgumentOutOfRangeException("unit");
        }
    }

    /// <summary>
    /// Adds minutes/60 and seconds/3600 to the degrees, then negates the sum only for exactly "W"
    /// or "S". The check is case-sensitive, and null or any other string leaves the sign unchanged.
    /// Example: 40, "S", 30, 36.0 gives 40 + 0.5 + 0.01 = 40.51, which is returned as -40.51.
    /// </summary>
    public static double CombineDegrees(int deg, string hemisphere, int min, double sec) {
        double result = deg + min / 60.0 + sec / 3600.0;

        if (hemisphere == "W" || hemisphere == "S") {
            result *= -1;
        }

        return result;
    }

    /// <summary>
    /// Distance in the given unit
    /// </summary>
    public static double HaversineDistance(GeoPoint from, GeoPoint to, DistanceUnit earthType) {
        // Dereferences both points, so a null argument throws NullReferenceException before any
        // math runs.
        return HaversineDistance(from.Latitude, from.Longitude, to.Latitude, to.Longitude, earthType);
    }

    /// <summary>
    /// Distance in the given unit
    /// </summary>
    public static double HaversineDistance(double lat1, double lon1, double lat2, double lon2, DistanceUnit earthType) {
        // Convert to Radians
        double r = GetRadius(earthType);
        lat1 = GeoMath.ToRadians(lat1);
        lon1 = GeoMath.ToRadians(lon1);
        lat2 = GeoMath.ToRadians(lat2);
        lon2 = GeoMath.ToRadians(lon2);

        // Compute distance between point
        double dLat = lat2 - lat1;
        double dLon = lon2 - lon1;

        // a is the haversine term: the squared sine of half the latitude gap plus the longitude
        // term weighted by both latitude cosines. Example: (0,0) to (0,1) gives dLat 0 and dLon ≈
        // 0.017453, so a = sin²(0.0087266) ≈ 7.615e-5.
        double a = Math.Pow(Math.Sin(dLat / 2.0), 2.0) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dLon / 2.0), 2.0);

        // c is the central angle in radians. Multiplying it by r turns it into arc length in
        // whatever unit the radius was chosen for; for the 1° example, c ≈ 0.017453.
        double c = 2.0 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1.0 - a));

        double d = r * c;

        return d;
    }

    public static GeoPoint Midpoint(GeoPoint from, GeoPoint to) {
        return Midpoint(from.Latitude, from.Longitude, to.Latitude, to.Longitude);
    }

    /// <summary>
    /// la/lo are the first point and f/g the second, all in degrees on entry. The result is the
    /// great-circle midpoint.
    /// </summary>
    public static GeoPoint Midpoint(double la, double lo, double f, double g) {
        la = GeoMath.ToRadians(la);
        lo = GeoMath.ToRadians(lo);
        f = GeoMath.ToRadians(f);
        g = GeoMath.ToRadians(g);

        // a and b are the second point's horizontal components in a frame rotated so the first
        // point's meridian is at zero; the first latitude's cosine is added to a before both Atan2
        // calls.
        double a = Math.Cos(f) * Math.Cos(g - lo);
        double b = Math.Cos(f) * Math.Sin(g - lo);
        double lat = Math.Atan2(Math.Sin(la) + Math.Sin(f), Math.Sqrt((Math.Cos(la) + a) * (Math.Cos(la) + a) + b * b));
        // lon is the first longitude plus an offset and is not wrapped here. Example: (0,170) and
        // (0,-150) give an offset of 20°, so the returned longitude is 190.
        double lon = lo + Math.Atan2(b, Math.Cos(la) + a);

        GeoPoint result = new GeoPoint();
        result.Latitude = GeoMath.ToDegrees(lat);
        result.Longitude = GeoMath.ToDegrees(lon);

        return result;
    }

    /// <summary>
    /// Format: start position, bearing in degrees, distance in the given unit.
    /// </summary>
    public static GeoPoint DestinationPoint(GeoPoint from, double brg, double distance, DistanceUnit earthType) {
        return DestinationPoint(from.Latitude, from.Longitude, brg, distance, earthType);
    }

    /// <summary>
    /// Format: latlng, bearing in degrees, distance in the given unit.
    /// </summary>
    public static GeoPoint DestinationPoint(double lat, double lng, double brg, double distance, DistanceUnit earthType) {
        // Earth radius
        double r = GetRadius(earthType);

        // Convert to radians.
        lat = GeoMath.ToRadians(lat);
        lng = GeoMath.ToRadians(lng);
        brg = GeoMath.ToRadians(brg);
        // dRatio is the angular distance in radians, so distance must be in the same unit as the
        // radius selected by earthType.
        double dRatio = distance / r;

        // Caculation
        double lat2 = Math.Asin(Math.Sin(lat) * Math.Cos(dRatio) + Math.Cos(lat) * Math.Sin(dRatio) * Math.Cos(brg));
        // Standard forward step on a sphere. lat2 comes from the sine rule, and the longitude
        // offset from Atan2, which keeps the east/west side of the bearing.
        double lon2 = lng + Math.Atan2(Math.Sin(brg) * Math.Sin(dRatio) * Math.Cos(lat), Math.Cos(dRatio) - Math.Sin(lat) * Math.Sin(lat2));

        // normalisation: convert to -pi ~ +pi
        lon2 = (lon2 + Math.PI) % (Math.PI * 2) - Math.PI;

        // lon2 was shifted by π, reduced with C#'s sign-keeping %, and shifted back. Example: lon2
        // = 3.5 rad becomes 6.6416 % 6.2832 − π ≈ -2.783 rad.
        GeoPoint result = new GeoPoint();
        result.Latitude = GeoMath.ToDegrees(lat2);
        result.Longitude = GeoMath.ToDegrees(lon2);

        return result;
    }

    /// <summary>
    /// Takes two start points, each with a bearing in degrees, and returns where the two great
    /// circles cross. It returns null when the points coincide or when both bearings run along the
    /// line joining them.
    /// </summary>
    public static GeoPoint GreatCircleIntersection(double lat1, double lon1, double brg1, double lat2, double lon2, double brg2) {
        // Convert to radians
        lat1 = GeoMath.ToRadians(lat1);
        lon1 = GeoMath.ToRadians(lon1);
        lat2 = GeoMath.ToRadians(lat2);
        lon2 = GeoMath.ToRadians(lon2);
        brg1 = GeoMath.ToRadians(brg1);
        brg2 = GeoMath.ToRadians(brg2);

        // Calculate differences between latitudes and longitudes
        double lo = lon2 - lon1;
        double la = lat2 - lat1;

        // Calculate partial central angle (c)
        double c = 2.0 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(la / 2.0), 2.0) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(lo / 2.0), 2.0)));

        // c is the angular distance between the two points (the same haversine as in
        // HaversineDistance, without a radius). At zero the bearing between them has no direction,
        // and the divisions below would divide by sin(0).
        if (c == 0.0) {
            return null;
        }

        // pos and d0 are the bearings from point 1 to point 2 and back, found with the spherical
        // law of cosines. Acos only returns 0..π, so they still lack an east/west side.
        double pos = Math.Acos((Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(c)) / (Math.Sin(c) * Math.Cos(lat1)));

        double d0 = Math.Acos((Math.Sin(lat1) - Math.Sin(lat2) * Math.Cos(c)) / (Math.Sin(c) * Math.Cos(lat2)));

        double d, d2;

        // The sign of sin(Δlon) settles which side point 2 lies on, and picks whether each bearing
        // stays as is or is replaced by its complement to 2π.
        if (Math.Sin(lon2 - lon1) > 0.0) {
            d = pos;
            d2 = 2.0 * Math.PI - d0;
        } else {
            d = 2.0 * Math.PI - pos;
            d2 = d0;
        }

        // Calculate the difference in angles
        double angle1 = (brg1 - d + Math.PI) % (2.0 * Math.PI) - Math.PI;

        // angle1 and angle2 are the triangle's angles at points 1 and 2, between each given
        // bearing and the line joining the points, reduced with the same shift-mod-shift used for
        // longitudes.
        double angle2 = (d2 - brg2 + Math.PI) % (2.0 * Math.PI) - Math.PI;

        // Both sines being zero means both bearings lie on the joining great circle, so the two
        // circles coincide and there is no single crossing.
        if (Math.Sin(angle1) == 0.0 && Math.Sin(angle2) == 0.0) {
            return null;
        }

        angle1 = Math.Abs(angle1);
        angle2 = Math.Abs(angle2);

        // The third angle, at the crossing, comes from the spherical law of cosines for angles,
        // using the two base angles and the side c.
        double cosine_angle3 = -Math.Cos(angle1) * Math.Cos(angle2) + Math.Sin(angle1) * Math.Sin(angle2) * Math.Cos(c);

        double angle3 = Math.Acos(cosine_angle3);

        // a is the angular distance from point 1 to the crossing. phi and lam then step from point
        // 1 along brg1 by a, as in DestinationPoint.
        double a = Math.Atan2(Math.Sin(c) * Math.Sin(angle1) * Math.Sin(angle2), Math.Cos(angle2) + Math.Cos(angle1) * Math.Cos(angle3));

        double phi = Math.Asin(Math.Sin(lat1) * Math.Cos(a) + Math.Cos(lat1) * Math.Sin(a) * Math.Cos(brg1));

        double lam = Math.Atan2(Math.Sin(brg1) * Math.Sin(a) * Math.Cos(lat1), Math.Cos(a) - Math.Sin(lat1) * Math.Sin(phi));

        double x = lon1 + lam;

        // Normalization
        x = (x + Math.PI) % (2.0 * Math.PI) - Math.PI;

        GeoPoint result = new GeoPoint();
        result.Latitude = GeoMath.ToDegrees(phi);
        result.Longitude = GeoMath.ToDegrees(x);

        return result;
    }

    public static double InitialBearing(GeoPoint from, GeoPoint to) {
        return InitialBearing(from.Latitude, from.Longitude, to.Latitude, to.Longitude);
    }

    /// <summary>
    /// Math.Atan2 yields -π..π, and the result passes through GeoMath.ToDegrees without further
    /// wrapping. Example: (0,0) to (0,1) gives y = sin(1°), x = 0, so Atan2 returns π/2.
    /// </summary>
    public static double InitialBearing(double lat1, double lon1, double lat2, double lon2) {
        // Convert to radians
        lat1 = GeoMath.ToRadians(lat1);
        lon1 = GeoMath.ToRadians(lon1);
        lat2 = GeoMath.ToRadians(lat2);
        lon2 = GeoMath.ToRadians(lon2);

        double y = Math.Sin(lon2 - lon1) * Math.Cos(lat2);

        double x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(lon2 - lon1);

        return GeoMath.ToDegrees(Math.Atan2(y, x));
    }

    /// <summary>
    /// The distance is first divided by the unit's radius. Both angles go through
    /// GeoMath.ToRadians, and the sine of brg minus lat_xt scales the sine of that ratio; Asin of
    /// the product is multiplied by the same radius again.
    /// </summary>
    public static double CrossTrackDistance(double distance, double brg, double lat_xt, DistanceUnit earthType) {
        // Convert to radians
        var dist_ratio = distance / GetRadius(earthType);
        brg = GeoMath.ToRadians(brg);
        lat_xt = GeoMath.ToRadians(lat_xt);

        return Math.Asin(Math.Sin(dist_ratio) * Math.Sin(brg - lat_xt)) * GetRadius(earthType);
    }

    /// <summary>
    /// Runs a planar shoelace pass that treats longitude and latitude as flat x/y, then divides the
    /// weighted sums by the halved signed area. A clockwise ring flips the sign of both sums and of
    /// the area, so the quotient does not depend on winding. An empty array skips the loop and
    /// gives 0/0, which is NaN, as does any ring whose area sums to zero.
    /// </summary>
    public static GeoPoint PolygonCentroid(GeoPoint[] positions) {
        double areaSum = 0.0;
        double areaNow;
        double areaSumLat = 0.0;
        double areaSumLon = 0.0;

        int current = 0;
        // previous starts at the last vertex so the first term closes the ring from last to first.
        int previous = positions.Length - 1;

        while(current < positions.Length) {
            // areaNow is the cross product of the previous and current vertex. If the caller
            // repeats the first vertex at the end, that closing pair contributes exactly zero.
            areaNow = positions[current].Longitude * positions[previous].Latitude - positions[previous].Longitude * positions[current].Latitude;
            areaSum += areaNow;

            areaSumLat += (positions[current].Latitude + positions[previous].Latitude) * areaNow;
            areaSumLon += (positions[current].Longitude + positions[previous].Longitude) * areaNow;

            previous = current;
            current++;
        }

        areaSum *= 0.5;
        return new GeoPoint(areaSumLat / areaSum, areaSumLon / areaSum);
    }

    /// <summary>
    /// The loop length comes from lat alone, so lon must be at least as long or indexing throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static GeoPoint PolygonCentroid(double[] lat, double[] lon) {
        double areaSum = 0.0;
        double areaNow;
        double areaSumLat = 0.0;
        double areaSumLon = 0.0;

        int current = 0;
        int previous = lat.Length - 1;

        while(current < lat.Length) {
            areaNow = lon[current] * lat[previous] - lon[previous] * lat[current];
            areaSum += areaNow;

            areaSumLat += (lat[current] + lat[previous]) * areaNow;
            areaSumLon += (lon[current] + lon[previous]) * areaNow;

            previous = current;
            current++;
        }

        areaSum *= 0.5;
        return new GeoPoint(areaSumLat / areaSum, areaSumLon / areaSum);
    }

    public static double AngleAtVertex(GeoPoint a, GeoPoint b, GeoPoint c) {
        return AngleAtVertex(a.Latitude, a.Longitude, b.Latitude, b.Longitude, c.Latitude, c.Longitude);
    }

    /// <summary>
    /// Returns the signed planar angle at (x2,y2) from the vector toward the first point to the
    /// vector toward the third, as Atan2(cross, dot), so counter-clockwise is positive. Example:
    /// (1,0), (0,0), (0,1) give dot 0 and cross 1, so Atan2 returns π/2.
    /// </summary>
    public static double AngleAtVertex(double x1, double y1, double x2, double y2, double x3, double y3) {
        double vec1x = x1 - x2;
        double vec1y = y1 - y2;
        double vec2x = x3 - x2;
        double vec2y = y3 - y2;
        double dot = vec1x * vec2x + vec1y * vec2y;
        double vec2l = vec1x * vec2y - vec1y * vec2x;
        return GeoMath.ToDegrees(Math.Atan2(vec2l, dot));
    }

    /// <summary>
    /// Sums the vertex angles subtended at p by consecutive vertices. The loop covers pairs (0,1)
    /// through (n−2,n−1) only, so the last-to-first edge is included only when the array repeats
    /// its first vertex at the end. Fewer than two vertices leave the sum at 0, and the result is
    /// false.
    /// </summary>
    public static bool IsPointInPolygon(GeoPoint p, GeoPoint[] area) {
        double sum = 0;

        for (int i = area.Length - 1, j = 0; j <= i - 1; j += 1) {
            sum += AngleAtVertex(area[j], p, area[j + 1]);
        }

        return Math.Abs(sum) > Math.PI;
    }

    /// <summary>
    /// Unlike the other bearing code, none of these inputs go through GeoMath.ToRadians; they are
    /// fed to Sin/Cos as given, with dist in the role of a second latitude and brg minus lon1 in
    /// the role of the longitude gap.
    /// </summary>
    public static double BearingBetweenAngles(double lat1, double lon1, double dist, double brg) {
        double lon_diff = brg - lon1;
        double yPos = Math.Sin(lon_diff) * Math.Cos(dist);
        double xPos = Math.Cos(lat1) * Math.Sin(dist) - Math.Sin(lat1) * Math.Cos(dist) * Math.Cos(lon_diff);
        return GeoMath.ToDegrees(Math.Atan2(yPos, xPos));
    }

    /// <summary>
    /// Adds the two values and wraps the sum in 2π steps. Example: 5 + 2 = 7, which returns ≈
    /// 0.7168.
    /// </summary>
    public static double AddAngleWrapped(double heading1, double heading2) {
        heading1 += heading2;
        return NormalizeDegrees(heading1);
    }

    /// <summary>
    /// Both inputs are wrapped into 0..2π first. Then the smaller of the direct gap and its
    /// complement to 2π is returned, so the result lies in 0..π.
    /// </summary>
    public static double AngularDistance(double heading1, double heading2) {
        heading1 = NormalizeDegrees(heading1);
        heading2 = NormalizeDegrees(heading2);

        double directGap = Math.Abs(heading1 - heading2);
        // Handles the wrap across zero, e.g. 0.1 and 6.2 rad give directGap 6.1 but wrappedGap 0.183,
        // which is returned.
        double wrappedGap = (Math.PI * 2.0) - Math.Max(heading1, heading2) + Math.Min(heading1, heading2);

        return Math.Min(directGap, wrappedGap);
    }

    /// <summary>
    /// Normalizes a heading
    /// </summary>
    /// <param name="heading">Heading</param>
    /// <returns>Normalized heading</returns>
    public static double NormalizeDegrees(double heading) {
        // Steps by 2π until the value is in 0..2π. Exactly 2π is left as is because the test is
        // strict. Example: -0.5 becomes ≈ 5.783. NaN fails both tests and is returned unchanged,
        // and values far from the range take one iteration per 2π.
        while (heading > 2 * Math.PI) {
            heading -= 2 * Math.PI;
        }

        while (heading < 0) {
            heading += 2 * Math.PI;
        }

        return heading;
    }

    /// <summary>
    /// Longitude becomes x and latitude y, narrowed to float (about seven significant digits). An
    /// empty list makes Enumerable.Min throw InvalidOperationException.
    /// </summary>
    public static RectangleF BoundingBox(List<GeoPoint> positions) {
        float left = (float)positions.Min(p => p.Longitude);
        float top = (float)positions.Min(p => p.Latitude);

        float right = (float)positions.Max(p => p.Longitude);
        float bottom = (float)positions.Max(p => p.Latitude);

        return BoundingBox(left, top, right, bottom);
    }

    public static RectangleF BoundingBox(List<PointF> positions) {
        float left = positions.Min(p => p.X);
        float top = positions.Min(p => p.Y);

        float right = positions.Max(p => p.X);
        float bottom = positions.Max(p => p.Y);

        return BoundingBox(left, top, right, bottom);
    }

    /// <summary>
    /// Width and height are max minus min, so they are never negative for boxes built from the
    /// public overloads.
    /// </summary>
    private static RectangleF BoundingBox(float left, float top, float right, float bottom) {
        return new RectangleF(new PointF(left, top), new SizeF(right - left, bottom - top));
    }

    /// <summary>
    /// Corners come out as top-left, top-right, bottom-right, bottom-left, using RectangleF's Top =
    /// Y and Bottom = Y + Height.
    /// </summary>
    public static List<PointF> RectangleCorners(RectangleF rectangle) {
        List<PointF> points = new List<PointF>();
        points.Add(new PointF(rectangle.Left, rectangle.Top));
        points.Add(new PointF(rectangle.Right, rectangle.Top));
        points.Add(new PointF(rectangle.Right, rectangle.Bottom));
        points.Add(new PointF(rectangle.Left, rectangle.Bottom));

        return points;
    }

    /// <summary>
    /// Sector indexes 0..7 map to eight labels. Any other index is logged at Error level and
    /// returns "VRB".
    /// </summary>
    public static string CompassPointName(double heading) {
        int sector = CompassSector(heading);

        switch (sector) {
            case 0:
                return "N";
            case 1:
                return "NE";
            case 2:
                return "E";
            case 3:
                return "SE";
            case 4:
                return "S";
            case 5:
                return "SW";
            case 6:
                return "W";
            case 7:
                return "NW";
            default:
                logger.Error("An invalid wind heading was : {0}", heading);
                return "VRB";
        }
    }

    /// <summary>
    /// Uses the same sector index as CompassPointName but a different label for each slot;
    /// out-of-range indexes log and return "VRB".
    /// </summary>
    public static string CompassPointAbbreviation(double heading) {
        int sector = CompassSector(heading);

        switch (sector) {
            case 0:
                return "N";
            case 1:
                return "NEbN";
            case 2:
                return "NE";
            case 3:
                return "ENE";
            case 4:
                return "E";
            case 5:
                return "ESE";
            case 6:
                return "SE";
            case 7:
                return "SEbE";
            default:
                logger.Error("An invalid Bearing wind was : {0}", heading);
                return "VRB";
        }
    }

    /// <summary>
    /// The heading is wrapped by NormalizeDegrees, offset by 22.5 and split into 45-wide bins by
    /// truncation; a bin index of 8 folds back to 0.
    /// </summary>
    private static int CompassSector(double heading) {
        heading = NormalizeDegrees(heading);
        int sector = (int)((heading + 22.5) / 45.0);

        if (sector == 8) {
            sector = 0;
        }

        return sector;
    }

    /// <summary>
    /// Formats a double into dms
    /// </summary>
    /// <param name="type">Latitude or longitude</param>
    /// <param name="latOrLon">latitude or longitude decimal degree</param>
    /// <param name="nfi">Number format information</param>
    /// <param name="precision">Amount of digits of the seconds</param>
    /// <param name="latLonFormat">Old style to use format like XX° XX' XX''.XX or to use XX°XX'XX''</param>
    /// <returns>Formatted string</returns>
    public static string FormatCoordinate(CoordinateAxis type, double latOrLon, NumberFormatInfo nfi = null, int precision = 3, bool latLonFormat = false) {
        // Get the integer component
        int deg = WholeDegrees(latOrLon);

        // Get the minutes components
        int min = MinutePart(latOrLon);

        // Get the seconds component
        double sec = SecondPart(latOrLon);

        string format = string.Empty;

        // Both templates place degrees, minutes and seconds from arguments 0, 2 and 3; one has
        // spaces between the parts and the other does not.
        if (latLonFormat) {
            format = "{0}°{2}'{3}\"";
        } else {
            format = "{0}° {2}' {3}\"";
        }

        // This allows us to specify how precise we want our seconds to be
        sec = Math.Round(sec, precision);

        // This takes in to account the small cases where leaving the sec at 60 sec
        if (sec == 60.0) {
            // Rounding can push seconds up to exactly 60, so they carry into minutes. Example:
            // 10.9999999 gives 59 minutes and 59.99964 seconds, which round at 3 digits to 60,
            // then min 60 carries again.
            min++;
            sec = 0;
        }

        // does the same if we're out of minutes
        if (min == 60) {
            // Degrees carry away from zero to match the sign, because WholeDegrees truncates
            // toward zero. Example: -10.9999999 gives -10, which becomes -11, and Math.Abs prints
            // 11.
            deg += latOrLon < 0 ? -1 : 1;
            min = 0;
        }

        string secString = string.Empty;

        if (nfi == null) {
            secString = sec.ToString("0." + precision);
        } else {
            secString = sec.ToString("##." + precision, nfi);
        }

        // Math.Abs drops the sign, because direction comes only from HemisphereLetter.
        return string.Format(format, Math.Abs(deg), HemisphereLetter(type, latOrLon), min, secString);
    }

    /// <summary>
    /// Gets the hemisphere letter of a latitude or longitude
    /// </summary>
    /// <param name="type">Latitude or longitude</param>
    /// <param name="v">decimal degree as double</param>
    /// <returns>hemisphere as character</returns>
    public static string HemisphereLetter(CoordinateAxis type, double v) {
        // Zero and positive values give "N" or "E". NaN also lands there, because NaN < 0 is
        // false.
        if (type == CoordinateAxis.Latitude) {
            if (v < 0.0) {
                return "S";
            }

            return "N";
        }

        if (v < 0.0) {
            return "W";
        }

        return "E";
    }

    /// <summary>
    /// Converts dms to decimal degrees
    /// </summary>
    /// <param name="deg">Degree as string</param>
    /// <param name="min">Minutes as string</param>
    /// <param name="sec">Seconds as string</param>
    /// <param name="wesn">Sign as W/S/E/N</param>
    /// <returns>Decimal degree</returns>
    public static double ParseDegreesMinutesSeconds(string deg, string min, string sec, string wesn, NumberFormatInfo nfi = null) {
        // Same arithmetic and case-sensitive "W"/"S" test as CombineDegrees. Example: "12", "30",
        // "0", "W" gives -12.5.
        bool isWestOrSouth = false;

        if (wesn == "W" || wesn == "S") {
            isWestOrSouth = true;
        }

        // Degrees are parsed as an int, so text with a fractional degree throws FormatException.
        // Minutes and seconds use nfi, and null means the current culture.
        int deg2 = int.Parse(deg);
        double min2 = double.Parse(min, nfi);
        double sec2 = double.Parse(sec, nfi);
        double result = deg2 + min2 / 60.0 + sec2 / 3600.0;

        if (isWestOrSouth) {
            result *= -1;
        }

        return result;
    }

    /// <summary>
    /// Returns a double based on a string in the following format: 40° 12' 31.30" N
    /// </summary>
    /// <param name="input">Convert string to double /param>
    /// <returns>double as dms</returns>
    public static double ParseDecimalCoordinate(string input, NumberFormatInfo nfi = null) {
        bool isWestOrSouth = false;

        // Only the first marker found, checked in the order °, º, ', ", is removed. Finding º or "
        // also marks the result negative, and any further markers stay in the string.
        if (input.Contains("°")) {
            input = input.Replace("°", string.Empty);
        } else if (input.Contains("º")) {
            isWestOrSouth = true;
            input = input.Replace("º", string.Empty);
        } else if (input.Contains("'")) {
            input = input.Replace("'", string.Empty);
        } else if (input.Contains("\"")) {
            isWestOrSouth = true;
            input = input.Replace("\"", string.Empty);
        }

        // Pattern: a digit run, optional whitespace, then a run that starts with a digit and may
        // contain dots or commas. The optional hemisphere letter is matched but not captured.
        string pattern = @"(\d+)(\s)*(\d+[.,\d]*)+\s*[WNSE]?";

        // find deg min and sec based on the input string with regex
        if (!Regex.IsMatch(input, pattern)) {
            logger.Info("Invalid First Char");
            // A rejected string returns 0, which callers cannot tell apart from a parsed zero
            // coordinate.
            return 0;
        }

        // RegexOptions.Multiline only changes ^ and $, and the pattern uses neither; Match takes
        // the first match in the string.
        Match match = Regex.Match(input, pattern, RegexOptions.Multiline);

        if (match.Groups.Count != 4 || match.Groups[1].Captures.Count == 0 || match.Groups[3].Captures.Count == 0) {
            logger.Info("Error Processing String");
            return 0;
        }

        // Group 1 holds digits only, but a very long run still makes int.Parse throw
        // OverflowException.
        int deg = int.Parse(match.Groups[1].Captures[0].Value);
        double min = double.Parse(match.Groups[3].Captures[0].Value, nfi);
        double sec = 0;

        if (match.Groups[2].Captures.Count > 0) {
            sec = double.Parse(match.Groups[2].Captures[0].Value, nfi);
        }

        double result = deg + min / 60.0 + sec / 3600.0;

        if (isWestOrSouth) {
            result *= -1;
        }

        return result;
    }

    /// <summary>
    /// Gets the integer component of a latitude or longitude
    /// </summary>
    /// <param name="v">latitude or longitude decimal degree</param>
    /// <returns>latitude or longitude as int dms</returns>
    public static int WholeDegrees(double v) {
        // The cast truncates toward zero, so -12.7 gives -12, not -13.
        return (int)v;
    }

    /// <summary>
    /// Gets the minutes component of a latitude or longitude
    /// </summary>
    /// <param name="v">latitude or longitude decimal degree</param>
    /// <returns>latitude or longitude as int dms</returns>
    public static int MinutePart(double v) {
        // Works on the absolute value, so the sign is lost and callers must take it from the
        // original value. Example: 12.75 gives 0.75 × 60 = 45.
        v = Math.Abs(v);
        return (int)((v - WholeDegrees(v)) * 60.0);
    }

    /// <summary>
    /// Gets the seconds component of a latitude or longitude
    /// </summary>
    /// <param name="v">latitude or longitude decimal degree</param>
    /// <returns>latitude or longitude as int dms</returns>
    public static double SecondPart(double v) {
        // Recomputes the fractional minutes and subtracts the whole minutes. Example: 12.7525
        // gives 45.15 − 45 = 0.15, which yields about 9 seconds up to floating-point error.
        v = Math.Abs(v);
        double v1 = (v - WholeDegrees(v)) * 60.0;
        return (v1 - MinutePart(v)) * 60.0;
    }

    /// <summary>
    /// Creates an OffsetPair from a heading
    /// </summary>
    /// <param name="heading">heading double.</param>
    /// <returns>Two double vector</returns>
    public static OffsetPair ComputeTrigOffsets(double heading) {
        // Folds and rescales the heading through fixed thresholds and returns two values. Example:
        // 0.5 passes both fold tests unchanged, so x = 0.5 / (π/1.75) ≈ 0.2785 and y = π − x ≈
        // 2.8631; y is then scaled by 1.75 to ≈ 5.0104, and x stays as is because 0.5 is not above
        // 0.6π.
        double angle = heading;

        if (angle > Math.PI * 1.1) {
            angle -= Math.PI * 0.6;
        }

        if (angle > Math.PI * 0.2) {
            angle = Math.PI * 0.6 - angle;
        }

        double x = angle / (Math.PI / 1.75);

        if (x > 0.7) {
            x -= 0.8;
        }

        double y = Math.PI - x;

        if (heading > Math.PI * 0.6) {
            x *= 1.75;
        }

        if (heading < Math.PI * 0.2 || heading > Math.PI * 0.15) {
            y *= 1.75;
        }

        OffsetPair result = new OffsetPair();
        result.First = x;
        result.Second = y;

        return result;
    }

    /// <summary>
    /// Plain mutable pair returned by ComputeTrigOffsets; both values default to 0 until set.
    /// </summary>
    public class OffsetPair {
        private double first;
        private double second;

        public double First {
            get {
                return first;
            }

            set {
                first = value;
            }
        }

        public double Second {
            get {
                return second;
            }

            set {
                second = value;
            }
        }
    }
}
