/*
 * Latitude and longitude helpers in degrees, working both on a sphere and on a flat plane. The
 * spherical formulas (haversine distance, midpoint, destination, intersection, bearing,
 * cross-track) convert to radians through GeoMath. MidPoint, DestinationPoint and
 * IntersectionPoints first move each input by a whole-degree shift from ShiftIntoRange, then
 * subtract that shift from the degree result. The planar routines treat coordinates as plain x/y
 * for centroids, winding tests and bounding rectangles. The text routines split decimal degrees
 * into degrees, minutes and seconds, name compass sectors and parse coordinate strings. Shared
 * state is limited to read-only static fields, but the normalize and offset methods change the
 * passed GeoPoint objects in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NLog;

internal static class SphericalGeoMath {
    /// <summary>
    /// Written to only when a heading falls outside the eight named compass sectors or when
    /// ParseCoordinate rejects its text.
    /// </summary>
    private static readonly Logger Logger2 = LogManager.GetLogger(Module1.xa<string>(505729615u));
    /// <summary>
    /// Mutable latitude/longitude pair. The JsonProperty names fix the JSON keys apart from the C#
    /// property names, and the parameterless constructor lets Newtonsoft.Json create an instance
    /// before setting them.
    /// </summary>
    public class GeoPoint {
        [Newtonsoft.Json.JsonProperty("Latitude")]
        public double Latitude {
            get;
            set;
        }
        [Newtonsoft.Json.JsonProperty("Longitude")]
        public double Longitude {
            get;
            set;
        }

        public GeoPoint() {
        }

        public GeoPoint(double latitude, double longitude) {
            Latitude = latitude;
            Longitude = longitude;
        }
    }

    /// <summary>
    /// Couples a position with a number. The three-argument constructor creates its own GeoPoint,
    /// while the two-argument one keeps the caller's reference, so in-place offsets or
    /// normalization of that point show through every holder.
    /// </summary>
    public class LocatedValue {
        public GeoPoint Location {
            get;
            set;
        }
        public double Value {
            get;
            set;
        }

        public LocatedValue() {
        }

        public LocatedValue(GeoPoint location, double value) {
            Location = location;
            Value = value;
        }

        public LocatedValue(double latitude, double longitude, double value)
            : this(new GeoPoint(latitude, longitude), value) {
        }
    }

    /// <summary>
    /// Loops rather than stepping once, so a value several steps outside the bounds is still
    /// brought back. NaN fails both comparisons and comes back unchanged. The upper bound is the
    /// same Module1 constant ShiftIntoRange uses for latitude.
    /// </summary>
    public static double NormalizeLatitude(double latitude) {
        while (latitude < Module1.xf<double>(1964315185u))
            latitude += Module1.xf<double>(1646375383u);
        while (latitude > Module1.wp<double>(1751205058u))
            latitude -= Module1.wp<double>(1660493480u);
        return latitude;
    }

    /// <summary>
    /// Same wrap scheme as NormalizeLatitude but with longitude bounds. The upper bound matches the
    /// one ShiftIntoRange and ToPhasePair compare against.
    /// </summary>
    public static double NormalizeLongitude(double longitude) {
        while (longitude < Module1.wr<double>(724821745u))
            longitude += Module1.wp<double>(446958967u);
        while (longitude > Module1.wr<double>(3486619525u))
            longitude -= Module1.xa<double>(2630955400u);
        return longitude;
    }

    /// <summary>
    /// Overwrites both fields of the given object, so every list or LocatedValue holding it sees
    /// the new values. A null point throws NullReferenceException.
    /// </summary>
    public static void NormalizePoint(GeoPoint point) {
        point.Latitude = NormalizeLatitude(point.Latitude);
        point.Longitude = NormalizeLongitude(point.Longitude);
    }

    /// <summary>
    /// Reads X as longitude and Y as latitude, the reverse of the latitude-first order of the
    /// GeoPoint helpers, and returns the adjusted point.
    /// </summary>
    public static PointD NormalizeCoordinates(PointD point) {
        point.X = NormalizeLongitude(point.X);
        point.Y = NormalizeLatitude(point.Y);
        return point;
    }

    /// <summary>
    /// Subtracts offset.Y from every latitude and offset.X from every longitude, in place. Point
    /// holds ints, so shifts are whole units. A GeoPoint object listed twice, in one shape or
    /// across shapes, is shifted twice.
    /// </summary>
    public static void OffsetNested(List<List<GeoPoint>> shapes, Point offset) {
        if (offset.X == 0 && offset.Y == 0)
            return;
        foreach (var shape in shapes) {
            foreach (var point in shape) {
                point.Latitude -= offset.Y;
                point.Longitude -= offset.X;
            }
        }
    }

    /// <summary>
    /// Array form of the same in-place shift; a null entry throws when it is reached.
    /// </summary>
    public static void OffsetPoints(GeoPoint[] points, Point offset) {
        if (offset.X == 0 && offset.Y == 0)
            return;
        foreach (var point in points) {
            point.Latitude -= offset.Y;
            point.Longitude -= offset.X;
        }
    }

    /// <summary>
    /// Parallel-array form. The loop length comes from latitudes alone, so longitudes must be at
    /// least as long or an IndexOutOfRangeException is thrown.
    /// </summary>
    public static void OffsetPoints(double[] latitudes, double[] longitudes, Point offset) {
        if (offset.X == 0 && offset.Y == 0)
            return;
        for (int index = Module1.wp<int>(3761960705u); index < latitudes.Length; index += Module1.xa<int>(2025745891u)) {
            latitudes[index] -= offset.Y;
            longitudes[index] -= offset.X;
        }
    }

    /// <summary>
    /// List form of the in-place shift. Only the points change, not the list itself, so the foreach
    /// enumeration stays valid.
    /// </summary>
    public static void OffsetPoints(List<GeoPoint> points, Point offset) {
        if (offset.X == 0 && offset.Y == 0)
            return;
        foreach (var point in points) {
            point.Latitude -= offset.Y;
            point.Longitude -= offset.X;
        }
    }

    /// <summary>
    /// Gives each axis an integer shift: a Module1 default, replaced by another Module1 value when
    /// the coordinate lies below the lower bound or above the upper one. It then adds the shift to
    /// the coordinate, once and without looping. Callers keep the shifts and subtract them from
    /// their degree results, so the formulas run on shifted inputs but answers come back in the
    /// caller's frame.
    /// </summary>
    private static void ShiftIntoRange(ref double latitude, ref double longitude, out int latitudeShift, out int longitudeShift) {
        latitudeShift = Module1.wp<int>(3761960705u);
        if (latitude < Module1.ws<double>(564004475u))
            latitudeShift = Module1.xf<int>(3133189466u);
        else if (latitude > Module1.wp<double>(1751205058u))
            latitudeShift = Module1.ws<int>(296864346u);
        longitudeShift = Module1.wp<int>(3761960705u);
        if (longitude < Module1.xf<double>(36665811u))
            longitudeShift = Module1.ws<int>(1125961863u);
        else if (longitude > Module1.wr<double>(3486619525u))
            longitudeShift = Module1.ws<int>(1069174863u);
        latitude += latitudeShift;
        longitude += longitudeShift;
    }

    /// <summary>
    /// GetRadius and HaversineDistance each switch over every member; a new member without a case
    /// in both makes them throw ArgumentOutOfRangeException.
    /// </summary>
    public enum DistanceUnit {
        Kilometers,
        Miles,
        NauticalMiles,
        Radians,
        // The path finder's units, derived from the kilometre and mile ones.
        Meters,
        Feet
    }

    /// <summary>
    /// Only HemisphereLetter branches on this; any value other than Latitude receives the longitude
    /// letters.
    /// </summary>
    public enum CoordinateAxis {
        Latitude,
        Longitude
    }

    /// <summary>
    /// Sphere radius per unit. DestinationPoint and CrossTrackDistance divide a distance by it to
    /// get an angle, and GetRadius scales the Meters and Feet radii from the kilometre and mile
    /// ones.
    /// </summary>
    public static readonly double RadiusKilometers = Module1.xa<double>(1573567402u);
    public static readonly double RadiusMiles = Module1.xa<double>(3962307568u);
    public static readonly double RadiusNauticalMiles = Module1.ws<double>(2561201310u);
    public static readonly double RadiusRadians = Module1.xa<double>(3479794532u);

    /// <summary>
    /// Shared by GetRadius and HaversineDistance, so the derived Meters and Feet values scale the
    /// same way in both.
    /// </summary>
    private const double MetersPerKilometer = 1000.0;
    private const double FeetPerMile = 5280.0;

    /// <summary>
    /// Throws ArgumentOutOfRangeException for any value outside the six defined units.
    /// </summary>
    private static double GetRadius(DistanceUnit unit) {
        switch (unit) {
            case DistanceUnit.Kilometers:
                return RadiusKilometers;
            case DistanceUnit.Miles:
                return RadiusMiles;
            case DistanceUnit.NauticalMiles:
                return RadiusNauticalMiles;
            case DistanceUnit.Radians:
                return RadiusRadians;
            case DistanceUnit.Meters:
                return RadiusKilometers * MetersPerKilometer;
            case DistanceUnit.Feet:
                return RadiusMiles * FeetPerMile;
            default:
                throw new ArgumentOutOfRangeException("unit");
        }
    }

    /// <summary>
    /// Adds minutes and seconds, each divided by a Module1 constant, to the whole degrees. It
    /// multiplies the sum by a Module1 factor only when hemisphere exactly and case-sensitively
    /// equals one of two marker strings. The second marker is also the letter HemisphereLetter
    /// returns for longitudes below its threshold.
    /// </summary>
    public static double ToDecimalDegrees(int degrees, string hemisphere, int minutes, double seconds) {
        var result = degrees + minutes / Module1.ws<double>(1030660981u) + seconds / Module1.wp<double>(681282207u);
        if (hemisphere == Module1.wr<string>(2206560858u) || hemisphere == Module1.xa<string>(310020787u))
            result *= Module1.ws<double>(618279061u);
        return result;
    }

    /// <summary>
    /// Unpacks both points for the numeric overload; a null point throws NullReferenceException.
    /// </summary>
    public static double HaversineDistance(GeoPoint from, GeoPoint to, DistanceUnit unit) {
        return HaversineDistance(from.Latitude, from.Longitude, to.Latitude, to.Longitude, unit);
    }

    /// <summary>
    /// Haversine form: half-angle sines of the latitude and longitude differences feed
    /// asin(sqrt(...)), giving a central angle. A further Module1 factor scales that angle into the
    /// value returned for Radians. Other units multiply by Formatter scale factors, not by the
    /// Radius fields, so changing a radius does not change distances from this method. Meters and
    /// Feet multiply the kilometre and mile results by the same constants GetRadius uses.
    /// </summary>
    public static double HaversineDistance(double latitude1, double longitude1, double latitude2, double longitude2, DistanceUnit unit) {
        // Exact equality only: points that differ by rounding noise still go through the
        // trigonometry.
        if (latitude1 == latitude2 && longitude1 == longitude2)
            return Module1.wr<double>(1299026729u);
        latitude1 = GeoMath.ToRadians(latitude1);
        longitude1 = GeoMath.ToRadians(longitude1);
        latitude2 = GeoMath.ToRadians(latitude2);
        longitude2 = GeoMath.ToRadians(longitude2);
        double sinHalfLatitude = Math.Sin((latitude1 - latitude2) / Module1.xa<double>(1186746766u));
        double sinHalfLongitude = Math.Sin((longitude1 - longitude2) / Module1.xf<double>(1952080714u));
        double distance = Module1.xf<double>(1952080714u) * Math.Asin(Math.Sqrt(sinHalfLatitude * sinHalfLatitude + Math.Cos(latitude1) * Math.Cos(latitude2) * sinHalfLongitude * sinHalfLongitude));
        distance *= Module1.xf<double>(1599810096u);
        switch (unit) {
            case DistanceUnit.Kilometers:
                return distance * Formatter.ScaleFUc;
            case DistanceUnit.Miles:
                return distance * Formatter.ScaleKod;
            case DistanceUnit.NauticalMiles:
                return distance * Formatter.ScaleLGd;
            case DistanceUnit.Radians:
                return distance;
            case DistanceUnit.Meters:
                return distance * Formatter.ScaleFUc * MetersPerKilometer;
            case DistanceUnit.Feet:
                return distance * Formatter.ScaleKod * FeetPerMile;
            default:
                throw new ArgumentOutOfRangeException("unit");
        }
    }

    /// <summary>
    /// Delegates to the numeric overload; null points throw NullReferenceException.
    /// </summary>
    public static GeoPoint MidPoint(GeoPoint from, GeoPoint to) {
        return MidPoint(from.Latitude, from.Longitude, to.Latitude, to.Longitude);
    }

    /// <summary>
    /// Shifts both endpoints into range and converts them to radians. It then builds the
    /// great-circle midpoint from Bx/By, the second point's cosine and sine components relative to
    /// the first point's longitude. The result longitude is longitude1 plus an atan2 offset and,
    /// unlike DestinationPoint, is not wrapped.
    /// </summary>
    public static GeoPoint MidPoint(double latitude1, double longitude1, double latitude2, double longitude2) {
        int latitudeShift1;
        int longitudeShift1;
        ShiftIntoRange(ref latitude1, ref longitude1, out latitudeShift1, out longitudeShift1);
        latitude1 = GeoMath.ToRadians(latitude1);
        longitude1 = GeoMath.ToRadians(longitude1);
        int latitudeShift2;
        int longitudeShift2;
        ShiftIntoRange(ref latitude2, ref longitude2, out latitudeShift2, out longitudeShift2);
        latitude2 = GeoMath.ToRadians(latitude2);
        longitude2 = GeoMath.ToRadians(longitude2);
        double bx = Math.Cos(latitude2) * Math.Cos(longitude2 - longitude1);
        double by = Math.Cos(latitude2) * Math.Sin(longitude2 - longitude1);
        double latitude = Math.Atan2(Math.Sin(latitude1) + Math.Sin(latitude2), Math.Sqrt((Math.Cos(latitude1) + bx) * (Math.Cos(latitude1) + bx) + by * by));
        double longitude = longitude1 + Math.Atan2(by, Math.Cos(latitude1) + bx);
        // Only one shift per axis can be undone, so the one with larger magnitude wins and ties go
        // to the second point. If only the first point was shifted, its shift is removed from the
        // result.
        int latitudeShift = Math.Abs(latitudeShift1) > Math.Abs(latitudeShift2) ? latitudeShift1 : latitudeShift2;
        int longitudeShift = Math.Abs(longitudeShift1) > Math.Abs(longitudeShift2) ? longitudeShift1 : longitudeShift2;
        return new GeoPoint(GeoMath.ToDegrees(latitude) - latitudeShift, GeoMath.ToDegrees(longitude) - longitudeShift);
    }

    public static GeoPoint DestinationPoint(GeoPoint start, double bearing, double distance, DistanceUnit unit) {
        return DestinationPoint(start.Latitude, start.Longitude, bearing, distance, unit);
    }

    /// <summary>
    /// Forward great-circle step: distance divided by the unit's radius gives an angular distance,
    /// and the asin/atan2 pair yields the destination latitude and longitude. An undefined unit
    /// throws from GetRadius before any work is done. The ShiftIntoRange shift is subtracted at the
    /// end, so the result is in the caller's frame.
    /// </summary>
    public static GeoPoint DestinationPoint(double latitude, double longitude, double bearing, double distance, DistanceUnit unit) {
        double radius = GetRadius(unit);
        int latitudeShift;
        int longitudeShift;
        ShiftIntoRange(ref latitude, ref longitude, out latitudeShift, out longitudeShift);
        latitude = GeoMath.ToRadians(latitude);
        longitude = GeoMath.ToRadians(longitude);
        bearing = GeoMath.ToRadians(bearing);
        double angularDistance = distance / radius;
        double destinationLatitude = Math.Asin(Math.Sin(latitude) * Math.Cos(angularDistance) + Math.Cos(latitude) * Math.Sin(angularDistance) * Math.Cos(bearing));
        double destinationLongitude = longitude + Math.Atan2(Math.Sin(bearing) * Math.Sin(angularDistance) * Math.Cos(latitude), Math.Cos(angularDistance) - Math.Sin(latitude) * Math.Sin(destinationLatitude));
        // Wraps the longitude with add, modulo, subtract. C# % keeps the sign of the dividend, so
        // a sum that is still negative stays negative after the modulo.
        destinationLongitude = (destinationLongitude + Module1.ws<double>(2632699678u)) % Module1.ws<double>(1146046194u) - Module1.xf<double>(4228366882u);
        return new GeoPoint(GeoMath.ToDegrees(destinationLatitude) - latitudeShift, GeoMath.ToDegrees(destinationLongitude) - longitudeShift);
    }

    /// <summary>
    /// Finds where two great-circle paths, each given by a start point and a bearing, cross, and
    /// returns one GeoPoint or null. It computes the angular separation of the starts, their mutual
    /// bearings and the triangle angles at each start. It then places the third vertex by
    /// travelling distance13 from the first start along bearing1.
    /// </summary>
    public static GeoPoint IntersectionPoints(double latitude1, double longitude1, double bearing1, double latitude2, double longitude2, double bearing2) {
        int latitudeShift1;
        int longitudeShift1;
        ShiftIntoRange(ref latitude1, ref longitude1, out latitudeShift1, out longitudeShift1);
        latitude1 = GeoMath.ToRadians(latitude1);
        longitude1 = GeoMath.ToRadians(longitude1);
        int latitudeShift2;
        int longitudeShift2;
        ShiftIntoRange(ref latitude2, ref longitude2, out latitudeShift2, out longitudeShift2);
        latitude2 = GeoMath.ToRadians(latitude2);
        longitude2 = GeoMath.ToRadians(longitude2);
        bearing1 = GeoMath.ToRadians(bearing1);
        bearing2 = GeoMath.ToRadians(bearing2);
        double deltaLatitude = latitude2 - latitude1;
        double deltaLongitude = longitude2 - longitude1;
        var distance12 = Module1.wr<double>(2568912786u) * Math.Asin(Math.Sqrt(Math.Sin(deltaLatitude / Module1.ws<double>(2049169662u)) * Math.Sin(deltaLatitude / Module1.wp<double>(937667717u)) + Math.Cos(latitude1) * Math.Cos(latitude2) * Math.Sin(deltaLongitude / Module1.ws<double>(2049169662u)) * Math.Sin(deltaLongitude / Module1.xf<double>(1952080714u))));
        // Compared with the same constant HaversineDistance returns for identical points.
        // Coincident starts give no single crossing, so callers must handle null.
        if (distance12 == Module1.wr<double>(1299026729u))
            return null;
        var bearingA = Math.Acos((Math.Sin(latitude2) - Math.Sin(latitude1) * Math.Cos(distance12)) / (Math.Sin(distance12) * Math.Cos(latitude1)));
        var bearingB = Math.Acos((Math.Sin(latitude1) - Math.Sin(latitude2) * Math.Cos(distance12)) / (Math.Sin(distance12) * Math.Cos(latitude2)));
        double bearing12;
        double bearing21;
        // The sign of sin(Δlongitude) tells which side the second start lies on. It decides
        // whether bearingA or bearingB is used directly and which one is subtracted from a Module1
        // constant, giving the forward and reverse bearings.
        if (Math.Sin(longitude2 - longitude1) > Module1.wp<double>(4109045452u)) {
            bearing12 = bearingA;
            bearing21 = Module1.wr<double>(2616522974u) - bearingB;
        }
        else {
            bearing12 = Module1.wp<double>(537670545u) - bearingA;
            bearing21 = bearingB;
        }
        // alpha1 and alpha2 are the angles between each given bearing and the line joining the
        // starts. They are wrapped with the same add-modulo-subtract pattern as the longitude
        // wraps.
        var alpha1 = (bearing1 - bearing12 + Module1.wr<double>(3506672026u)) % Module1.wr<double>(2616522974u) - Module1.wp<double>(2474560781u);
        var alpha2 = (bearing21 - bearing2 + Module1.xf<double>(4228366882u)) % Module1.ws<double>(1146046194u) - Module1.ws<double>(45318438u);
        if (Math.Sin(alpha1) == Module1.wp<double>(4109045452u) && Math.Sin(alpha2) == Module1.wr<double>(1299026729u))
            return null;
        // Magnitudes are enough for the triangle formulas below; direction comes back through
        // bearing1 when latitude3 and deltaLongitude13 are computed.
        alpha1 = Math.Abs(alpha1);
        alpha2 = Math.Abs(alpha2);
        var alpha3 = Math.Acos(-Math.Cos(alpha1) * Math.Cos(alpha2) + Math.Sin(alpha1) * Math.Sin(alpha2) * Math.Cos(distance12));
        var distance13 = Math.Atan2(Math.Sin(distance12) * Math.Sin(alpha1) * Math.Sin(alpha2), Math.Cos(alpha2) + Math.Cos(alpha1) * Math.Cos(alpha3));
        var latitude3 = Math.Asin(Math.Sin(latitude1) * Math.Cos(distance13) + Math.Cos(latitude1) * Math.Sin(distance13) * Math.Cos(bearing1));
        var deltaLongitude13 = Math.Atan2(Math.Sin(bearing1) * Math.Sin(distance13) * Math.Cos(latitude1), Math.Cos(distance13) - Math.Sin(latitude1) * Math.Sin(latitude3));
        var longitude3 = longitude1 + deltaLongitude13;
        // Same add-modulo-subtract longitude wrap as DestinationPoint, with its own Module1
        // constants.
        longitude3 = (longitude3 + Module1.xf<double>(355286762u)) % Module1.xf<double>(980453862u) - Module1.xa<double>(493650774u);
        // Same larger-magnitude rule as MidPoint for undoing the input shifts.
        int latitudeShift = Math.Abs(latitudeShift1) > Math.Abs(latitudeShift2) ? latitudeShift1 : latitudeShift2;
        int longitudeShift = Math.Abs(longitudeShift1) > Math.Abs(longitudeShift2) ? longitudeShift1 : longitudeShift2;
        return new GeoPoint(GeoMath.ToDegrees(latitude3) - latitudeShift, GeoMath.ToDegrees(longitude3) - longitudeShift);
    }

    public static double InitialBearing(GeoPoint from, GeoPoint to) {
        return InitialBearing(from.Latitude, from.Longitude, to.Latitude, to.Longitude);
    }

    /// <summary>
    /// Forward azimuth from the first point toward the second via atan2(y, x), converted to degrees
    /// through GeoMath. The result is not normalized, so callers wanting a compass heading can pass
    /// it to NormalizeDegrees, and no ShiftIntoRange step is taken. For identical points y and x
    /// are both zero, and Math.Atan2(0, 0) gives 0.
    /// </summary>
    public static double InitialBearing(double latitude1, double longitude1, double latitude2, double longitude2) {
        latitude1 = GeoMath.ToRadians(latitude1);
        longitude1 = GeoMath.ToRadians(longitude1);
        latitude2 = GeoMath.ToRadians(latitude2);
        longitude2 = GeoMath.ToRadians(longitude2);
        double deltaLongitude = longitude2 - longitude1;
        double y = Math.Sin(deltaLongitude) * Math.Cos(latitude2);
        double x = Math.Cos(latitude1) * Math.Sin(latitude2) - Math.Sin(latitude1) * Math.Cos(latitude2) * Math.Cos(deltaLongitude);
        return GeoMath.ToDegrees(Math.Atan2(y, x));
    }

    /// <summary>
    /// Divides distance, in the given unit, by the unit's radius to get an angle. The result
    /// asin(sin(d)·sin(θpoint − θcourse)) is multiplied back by the radius, so input and output
    /// share the unit. The sign follows the sine of the bearing difference, so points on opposite
    /// sides of the course give opposite signs.
    /// </summary>
    public static double CrossTrackDistance(double distance, double bearingToPoint, double courseBearing, DistanceUnit unit) {
        double radius = GetRadius(unit);
        distance /= radius;
        bearingToPoint = GeoMath.ToRadians(bearingToPoint);
        courseBearing = GeoMath.ToRadians(courseBearing);
        return Math.Asin(Math.Sin(distance) * Math.Sin(bearingToPoint - courseBearing)) * radius;
    }

    /// <summary>
    /// Planar shoelace centroid with longitude as x and latitude as y. Each edge from previous to
    /// current adds a cross product to the area and to the weighted coordinate sums. previous
    /// starts at the last element, so the ring closes without repeating the first point. Reversing
    /// the vertex order negates the cross products, sums and area together, so the returned point
    /// is the same. A zero total area makes the double divisions yield infinity or NaN instead of
    /// throwing.
    /// </summary>
    public static GeoPoint Centroid(GeoPoint[] points) {
        var area = Module1.xa<double>(4269531721u);
        var longitudeSum = Module1.xf<double>(3292211515u);
        var latitudeSum = Module1.wp<double>(4109045452u);
        int current = Module1.xa<int>(3702629010u);
        int previous = points.Length - Module1.wr<int>(3293658459u);
        while (current < points.Length) {
            double cross = points[current].Longitude * points[previous].Latitude - points[previous].Longitude * points[current].Latitude;
            area += cross;
            latitudeSum += (points[current].Latitude + points[previous].Latitude) * cross;
            longitudeSum += (points[current].Longitude + points[previous].Longitude) * cross;
            // previous takes the old current, so each iteration pairs consecutive vertices.
            int index = current;
            current = index + Module1.ws<int>(3943356771u);
            previous = index;
        }
        area *= Module1.ws<double>(2140495052u);
        return new GeoPoint(latitudeSum / area, longitudeSum / area);
    }

    /// <summary>
    /// Parallel-array version of the same shoelace sum; the loop is bounded by latitudes.Length, so
    /// longitudes must be at least that long.
    /// </summary>
    public static GeoPoint Centroid(double[] latitudes, double[] longitudes) {
        var area = Module1.wr<double>(1299026729u);
        var longitudeSum = Module1.ws<double>(363988649u);
        var latitudeSum = Module1.wr<double>(1299026729u);
        int current = Module1.xa<int>(3702629010u);
        int previous = latitudes.Length - Module1.xa<int>(2025745891u);
        while (current < latitudes.Length) {
            double cross = longitudes[current] * latitudes[previous] - longitudes[previous] * latitudes[current];
            area += cross;
            latitudeSum += (latitudes[current] + latitudes[previous]) * cross;
            longitudeSum += (longitudes[current] + longitudes[previous]) * cross;
            int index = current;
            current = index + Module1.wp<int>(2385525470u);
            previous = index;
        }
        area *= Module1.xa<double>(1445265436u);
        return new GeoPoint(latitudeSum / area, longitudeSum / area);
    }

    public static double SignedAngle(GeoPoint first, GeoPoint vertex, GeoPoint last) {
        return SignedAngle(first.Latitude, first.Longitude, vertex.Latitude, vertex.Longitude, last.Latitude, last.Longitude);
    }

    /// <summary>
    /// Signed angle at the vertex from the first point to the last, with latitude as x and
    /// longitude as y, the opposite axis order to Centroid. It takes atan2 of the cross product
    /// over the dot product of the two edge vectors, converted to degrees. The sign gives the
    /// turning direction, and a point equal to the vertex gives Math.Atan2(0, 0), which is 0.
    /// </summary>
    public static double SignedAngle(double latitude1, double longitude1, double vertexLatitude, double vertexLongitude, double latitude3, double longitude3) {
        double ax = latitude1 - vertexLatitude;
        double ay = longitude1 - vertexLongitude;
        double bx = latitude3 - vertexLatitude;
        double by = longitude3 - vertexLongitude;
        double dot = ax * bx + ay * by;
        return GeoMath.ToDegrees(Math.Atan2(ax * by - ay * bx, dot));
    }

    /// <summary>
    /// Winding test: sums the signed angles that consecutive vertex pairs subtend at the point and
    /// reports inside when the absolute total exceeds a Module1 threshold, so either vertex order
    /// works. Indices never wrap to the start, so the closing edge counts only when the array
    /// repeats its first vertex at the end.
    /// </summary>
    public static bool IsInsidePolygon(GeoPoint point, GeoPoint[] polygon) {
        var angleSum = Module1.xa<double>(4269531721u);
        for (int lastIndex = polygon.Length - Module1.wp<int>(2385525470u), index = Module1.xa<int>(3702629010u); index <= lastIndex - Module1.wp<int>(2385525470u); index += Module1.ws<int>(3943356771u))
            angleSum += SignedAngle(polygon[index], point, polygon[index + Module1.xa<int>(2025745891u)]);
        return Math.Abs(angleSum) > Module1.xa<double>(544360509u);
    }

    /// <summary>
    /// Folds the sum back through NormalizeDegrees, so repeated increments stay in its half-open
    /// range.
    /// </summary>
    public static double AddNormalizedAngle(double angle, double delta) {
        angle += delta;
        return NormalizeDegrees(angle);
    }

    /// <summary>
    /// Normalizes both angles, then returns the smaller of the direct gap and the gap measured the
    /// other way round. That second gap subtracts the larger angle from the same constant
    /// NormalizeDegrees adds, then adds the smaller angle.
    /// </summary>
    public static double AngularDifference(double angle1, double angle2) {
        angle1 = NormalizeDegrees(angle1);
        angle2 = NormalizeDegrees(angle2);
        double direct = Math.Abs(angle1 - angle2);
        double wrapped = Module1.ws<double>(354831896u) - Math.Max(angle1, angle2) + Math.Min(angle1, angle2);
        return Math.Min(direct, wrapped);
    }

    /// <summary>
    /// The lower check is inclusive and the upper check uses &gt;=, so results fall in a half-open
    /// range, and the loops bring back values several turns away. One specific input maps straight
    /// to the lower bound's value before any looping. NaN fails every comparison and is returned
    /// unchanged.
    /// </summary>
    public static double NormalizeDegrees(double angle) {
        if (angle == Module1.wp<double>(955080867u))
            return Module1.ws<double>(363988649u);
        while (angle >= Module1.xa<double>(2630955400u))
            angle -= Module1.wp<double>(446958967u);
        while (angle < Module1.ws<double>(363988649u))
            angle += Module1.ws<double>(354831896u);
        return angle;
    }

    /// <summary>
    /// C# % keeps the dividend's sign, so the remainder can be negative. Only a result above the
    /// Module1 threshold is folded, by adding another constant; negative remainders are returned as
    /// they are.
    /// </summary>
    public static double CircularDifference(double angle1, double angle2) {
        var difference = (angle1 - angle2) % Module1.wp<double>(446958967u);
        if (difference > Module1.ws<double>(225108669u))
            difference = Module1.wp<double>(1604147211u) + difference;
        return difference;
    }

    /// <summary>
    /// Longitude maps to X and latitude to Y, so Top is the smallest latitude. Values are narrowed
    /// to float, and each Min/Max walks the list separately. Enumerable.Min and Max throw
    /// InvalidOperationException on an empty list.
    /// </summary>
    public static RectangleF GetBounds(List<GeoPoint> points) {
        float left = (float)points.Min(p => p.Longitude);
        float top = (float)points.Min(p => p.Latitude);
        float right = (float)points.Max(p => p.Longitude);
        float bottom = (float)points.Max(p => p.Latitude);
        return GetBounds(left, top, right, bottom);
    }

    /// <summary>
    /// Same bounds over PointF, without the float narrowing; an empty list throws the same way.
    /// </summary>
    public static RectangleF GetBounds(List<PointF> points) {
        float left = points.Min(p => p.X);
        float top = points.Min(p => p.Y);
        float right = points.Max(p => p.X);
        float bottom = points.Max(p => p.Y);
        return GetBounds(left, top, right, bottom);
    }

    /// <summary>
    /// Width is right minus left and height is bottom minus top; neither is negative when the edges
    /// come from Min and Max.
    /// </summary>
    private static RectangleF GetBounds(float left, float top, float right, float bottom) {
        return new RectangleF(new PointF(left, top), new SizeF(right - left, bottom - top));
    }

    /// <summary>
    /// Corners run top-left, top-right, bottom-right, bottom-left, which is clockwise when Y grows
    /// downward.
    /// </summary>
    public static List<PointF> RectangleCorners(RectangleF rectangle) {
        var corners = new List<PointF> {
            new PointF(rectangle.Left, rectangle.Top),
            new PointF(rectangle.Right, rectangle.Top),
            new PointF(rectangle.Right, rectangle.Bottom),
            new PointF(rectangle.Left, rectangle.Bottom)
        };
        return corners;
    }

    /// <summary>
    /// Maps a heading to one of eight short names through GetCompassSector. Any other sector number
    /// is logged as an error with the heading, and a fallback string is returned instead of
    /// throwing.
    /// </summary>
    public static string CompassShortName(double heading) {
        switch (GetCompassSector(heading)) {
            case 0:
                return Module1.wp<string>(2754358143u);
            case 1:
                return Module1.xf<string>(3625564998u);
            case 2:
                return Module1.wr<string>(1761691271u);
            case 3:
                return Module1.wp<string>(3479496125u);
            case 4:
                return Module1.ws<string>(2816046681u);
            case 5:
                return Module1.xf<string>(1379975822u);
            case 6:
                return Module1.xa<string>(1850448436u);
            case 7:
                return Module1.xf<string>(3869022490u);
        }
        Logger2.Error(Module1.wr<string>(2809551662u), heading);
        return Module1.ws<string>(1214714304u);
    }

    /// <summary>
    /// Long-name counterpart of CompassShortName, with the same sector numbering and the same
    /// log-and-fallback path.
    /// </summary>
    public static string CompassLongName(double heading) {
        switch (GetCompassSector(heading)) {
            case 0:
                return Module1.wp<string>(783632558u);
            case 1:
                return Module1.xa<string>(3011364589u);
            case 2:
                return Module1.xa<string>(1189134790u);
            case 3:
                return Module1.xf<string>(3595982601u);
            case 4:
                return Module1.ws<string>(1148614118u);
            case 5:
                return Module1.xa<string>(2528851553u);
            case 6:
                return Module1.xf<string>(3411966905u);
            case 7:
                return Module1.xf<string>(2473188013u);
        }
        Logger2.Error(Module1.xf<string>(4196967573u), heading);
        return Module1.xf<string>(260394649u);
    }

    /// <summary>
    /// Normalizes the heading, adds a Module1 offset, divides by a sector width and truncates
    /// toward zero with the int cast. One resulting number is then replaced by another Module1
    /// value; callers name only sectors 0 to 7.
    /// </summary>
    private static int GetCompassSector(double heading) {
        heading = NormalizeDegrees(heading);
        int sector = (int)((heading + Module1.wp<double>(547131405u)) / Module1.xf<double>(1281189145u));
        if (sector == Module1.wp<int>(4124807017u))
            sector = Module1.xf<int>(887652438u);
        return sector;
    }

    /// <summary>
    /// Splits the magnitude into whole degrees, minutes and seconds, and rounds the seconds with
    /// Math.Round's default banker's rounding. Seconds that reach the constant ToDecimalDegrees
    /// divides minutes by become one more minute, and minutes that reach the carry limit become one
    /// more degree. Degrees keep their sign from WholeDegrees but are printed with Math.Abs; the
    /// hemisphere letter shows the sign. The pattern receives degrees, letter, minutes and seconds
    /// text as arguments 0 to 3.
    /// </summary>
    public static string FormatCoordinate(CoordinateAxis axis, double value, System.Globalization.NumberFormatInfo format = null, int decimals = 3, bool alternateLayout = false) {
        int degrees = WholeDegrees(value);
        int minutes = MinutesPart(value);
        double seconds = SecondsPart(value);
        string pattern = alternateLayout ? Module1.wr<string>(3728988338u) : Module1.ws<string>(1672380540u);
        seconds = Math.Round(seconds, decimals);
        if (seconds == Module1.ws<double>(1030660981u)) {
            minutes += Module1.wp<int>(2385525470u);
            seconds = Module1.wp<double>(4109045452u);
        }
        if (minutes == Module1.xa<int>(610937926u)) {
            // Carries away from zero: the sign of value decides, so negative coordinates grow in
            // magnitude like positive ones.
            degrees += value < 0 ? -Module1.xa<int>(2025745891u) : Module1.xa<int>(2025745891u);
            minutes = Module1.wp<int>(3761960705u);
        }
        // Without a NumberFormatInfo the current culture formats the seconds; the format string is
        // a Module1 prefix followed by the decimals count.
        string secondsText = format == null ? seconds.ToString(Module1.wr<string>(1071506667u) + decimals.ToString()) : seconds.ToString(Module1.xa<string>(1593663251u) + decimals.ToString(), format);
        return string.Format(pattern, Math.Abs(degrees), HemisphereLetter(axis, value), minutes, secondsText);
    }

    /// <summary>
    /// Picks a letter by comparing value with a Module1 threshold; Latitude uses one pair of
    /// letters and every other axis value uses the longitude pair.
    /// </summary>
    public static string HemisphereLetter(CoordinateAxis axis, double value) {
        switch (axis) {
            case CoordinateAxis.Latitude:
                return value < Module1.wp<double>(4109045452u) ? Module1.xa<string>(1429781526u) : Module1.wp<string>(783632558u);
            default:
                return value < Module1.wp<double>(4109045452u) ? Module1.xa<string>(310020787u) : Module1.ws<string>(3976038582u);
        }
    }

    /// <summary>
    /// Removes a hemisphere marker, which may set negative, and requires the rest to match a
    /// Module1 regex. The degree, minute and optional second groups are then summed as degrees plus
    /// minutes and seconds, each divided by a Module1 constant. Only the first marker found in the
    /// else-if chain is handled. Rejected text is logged at Info level and returns a Module1 value
    /// rather than throwing.
    /// </summary>
    public static double ParseCoordinate(string text, System.Globalization.NumberFormatInfo format = null) {
        bool negative = Module1.xa<int>(3702629010u) != 0;
        if (text.Contains(Module1.xa<string>(1593663251u)))
            text = text.Replace(Module1.ws<string>(3194031475u), string.Empty);
        else if (text.Contains(Module1.wr<string>(2206560858u))) {
            negative = Module1.xf<int>(2291145673u) != 0;
            text = text.Replace(Module1.ws<string>(1148614118u), string.Empty);
        }
        else if (text.Contains(Module1.ws<string>(3976038582u)))
            text = text.Replace(Module1.ws<string>(3976038582u), string.Empty);
        else if (text.Contains(Module1.ws<string>(961538835u))) {
            negative = Module1.wp<int>(2385525470u) != 0;
            text = text.Replace(Module1.xa<string>(310020787u), string.Empty);
        }
        var pattern = Module1.ws<string>(3631512504u);
        if (!System.Text.RegularExpressions.Regex.IsMatch(text, pattern)) {
            Logger2.Info(Module1.ws<string>(1544170829u));
            return Module1.wr<double>(1299026729u);
        }
        System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        // Requires the expected group count plus captures in both the degree and minute groups;
        // seconds stay optional.
        if (match.Groups.Count != Module1.wr<int>(2373059199u) || match.Groups[Module1.ws<int>(3943356771u)].Captures.Count == 0 || match.Groups[Module1.wp<int>(101974455u)].Captures.Count == 0) {
            Logger2.Info(Module1.ws<string>(1186371242u));
            return Module1.xa<double>(4269531721u);
        }
        // Degrees use int.Parse without format, so the current culture applies, and a digit run
        // beyond int range throws OverflowException. Minutes and seconds use format, or the
        // current culture when it is null.
        int degrees = int.Parse(match.Groups[Module1.xf<int>(2291145673u)].Captures[Module1.xa<int>(3702629010u)].Value);
        double minutes = double.Parse(match.Groups[Module1.wp<int>(101974455u)].Captures[Module1.xf<int>(887652438u)].Value, format);
        double seconds = Module1.wr<double>(1299026729u);
        if (match.Groups[Module1.xf<int>(3096000459u)].Captures.Count > Module1.ws<int>(458507554u))
            seconds = double.Parse(match.Groups[Module1.wp<int>(1931967580u)].Captures[Module1.wr<int>(4136959822u)].Value, format);
        double result = degrees + minutes / Module1.ws<double>(1030660981u) + seconds / Module1.xf<double>(1790842512u);
        if (negative)
            result *= Module1.xf<double>(142278559u);
        return result;
    }

    /// <summary>
    /// The int cast truncates toward zero, so −12.7 gives −12 and 12.7 gives 12. NaN or values
    /// beyond int range give an unspecified result in an unchecked context.
    /// </summary>
    public static int WholeDegrees(double value) {
        return (int)value;
    }

    /// <summary>
    /// Works on the absolute value, so minutes come out non-negative for both hemispheres; the
    /// fractional degrees are scaled by a Module1 factor and truncated.
    /// </summary>
    public static int MinutesPart(double value) {
        value = Math.Abs(value);
        return (int)((value - WholeDegrees(value)) * Module1.wp<double>(345558912u));
    }

    /// <summary>
    /// Recomputes the untruncated minutes, subtracts MinutesPart's truncated count and scales the
    /// remainder. Floating error can leave the seconds slightly off; FormatCoordinate rounds them
    /// to its decimals.
    /// </summary>
    public static double SecondsPart(double value) {
        value = Math.Abs(value);
        double exactMinutes = (value - WholeDegrees(value)) * Module1.wp<double>(345558912u);
        return (exactMinutes - MinutesPart(value)) * Module1.xf<double>(3144374527u);
    }

    /// <summary>
    /// Result holder for ToPhasePair; both values are plain settable doubles.
    /// </summary>
    public class PhasePair {
        public double Fraction {
            get;
            set;
        }
        public double Complement {
            get;
            set;
        }
    }

    /// <summary>
    /// Reduces angle by one Module1 step when above a threshold, and reflects it about another
    /// constant when above a second threshold. Dividing by a scale gives fraction, lowered by a
    /// constant when above a limit. complement is that same constant minus fraction, so before
    /// scaling the two always sum to it. fraction is then scaled by the factor ToDecimalDegrees
    /// uses for its hemisphere case when angle exceeds a threshold. complement is scaled by another
    /// factor when angle lies outside a band.
    /// </summary>
    public static PhasePair ToPhasePair(double angle) {
        double reduced = angle;
        if (reduced > Module1.wp<double>(1660493480u))
            reduced -= Module1.wr<double>(3486619525u);
        if (reduced > Module1.ws<double>(1393026335u))
            reduced = Module1.xa<double>(544360509u) - reduced;
        double fraction = reduced / Module1.ws<double>(1393026335u);
        if (fraction > Module1.wr<double>(1956937761u))
            fraction -= Module1.ws<double>(377711169u);
        double complement = Module1.ws<double>(377711169u) - fraction;
        if (angle > Module1.wr<double>(3486619525u))
            fraction *= Module1.ws<double>(618279061u);
        if (angle < Module1.wr<double>(3640052735u) || angle > Module1.ws<double>(2738030116u))
            complement *= Module1.wr<double>(2905439037u);
        PhasePair result = new PhasePair {
            Fraction = fraction,
            Complement = complement
        };
        return result;
    }
}
