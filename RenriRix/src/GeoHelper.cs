/*
 * Turns the current simulation's airport, runway and selected helipad into elevation, names,
 * headings, coordinates and points projected from them. Most "Current" methods pass state from the
 * shared AppContext to a counterpart that takes the object explicitly. Runway values come through
 * LocationInfo: a Metrics feature plus the IsFallback flag, which picks the end whose fields are
 * read. Without a feature, helipad fields are used, then a fixed constant. Projected points go
 * through SphericalGeoMath.DestinationPoint with distances in radians and bearings in degrees, and
 * Sensor flags in the settings filter features.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NLog;

static partial class GeoHelper
{
    /// <summary>
    /// Shared singleton; every method reads live simulation state through it, so the same call can
    /// return different values as that state changes.
    /// </summary>
    private static readonly AppContext context = AppContext.Instance;

    private static readonly Logger log = LogManager.GetLogger(Module1.ws<string>(4075340175u));

    public static float GetCurrentElevation()
    {
        return GeoHelper.GetElevation(context.Simulation.Airport);
    }

    /// <summary>
    /// Tries the facility's Features list first, then its Helipads, and only logs and returns a
    /// constant when neither yields a value. For helipads the same constant is both the count
    /// threshold and the index, so the Count check keeps that index in range.
    /// </summary>
    public static float GetElevation(Facility flightPlan)
    {
        if (flightPlan.Features != null && flightPlan.Features.Count > Module1.xa<int>(3702629010u))
        {
            return flightPlan.Features[Module1.ws<int>(458507554u)].Gamma;
        }

        if (flightPlan.Helipads != null && flightPlan.Helipads.Count > Module1.xa<int>(3702629010u))
        {
            return flightPlan.Helipads[Module1.xa<int>(3702629010u)].Width;
        }

        log.Error<Facility>(Module1.wp<string>(190732445u), flightPlan);
        return Module1.wp<float>(3761960705u);
    }

    /// <summary>
    /// Scans every facility in the session metadata and keeps those CanBuildAt accepts; ToList
    /// materialises the result, so later setting changes do not alter a returned list.
    /// </summary>
    public static List<Facility> GetAllUnits()
    {
        return context.Session.Metadata.ItemsById.Values.Where(b => { return GeoHelper.CanBuildAt(b); }).ToList();
    }

    public static bool CanBuildHere()
    {
        return GeoHelper.CanBuildAt(context.Simulation.Airport);
    }

    /// <summary>
    /// Any feature passing IsFeatureRelevant is enough. A null or all-filtered Features list still
    /// succeeds only when the DCA sensor setting is on and the helipad count exceeds the threshold.
    /// </summary>
    public static bool CanBuildAt(Facility flightPlan)
    {
        if (flightPlan.Features == null || !flightPlan.Features.Any(b => { return GeoHelper.IsFeatureRelevant(b); }))
        {
            if (context.Simulation.Settings.Sensor.DCA && flightPlan.Helipads != null && flightPlan.Helipads.Count > Module1.xa<int>(3702629010u))
            {
                return true;
            }

            return false;
        }

        return true;
    }

    public static List<Metrics> GetFeatures()
    {
        return GeoHelper.GetUnitFeatures(context.Simulation.Airport);
    }

    /// <summary>
    /// Returns null rather than an empty list when Features is null, so callers must test for null
    /// before iterating.
    /// </summary>
    public static List<Metrics> GetUnitFeatures(Facility flightPlan)
    {
        if (flightPlan.Features == null)
        {
            return null;
        }

        return flightPlan.Features.Where(b => { return GeoHelper.IsFeatureRelevant(b); }).ToList();
    }

    /// <summary>
    /// Rejects a feature as soon as one enabled check fails; a Style outside all three groups
    /// passes every check. With m8C on, the range is inclusive: bounds 1000 and 3000 keep Delta
    /// 3000 and reject 3001.
    /// </summary>
    public static bool IsFeatureRelevant(Metrics item)
    {
        if (context.Simulation.Settings.Sensor.m8C)
        {
            if (item.Delta < context.Simulation.Settings.Sensor.otb || item.Delta > context.Simulation.Settings.Sensor.zVb)
            {
                return false;
            }
        }

        // Each Style group below is excluded only while its flag is off; turning a flag on lets
        // that group through.
        if (!context.Simulation.Settings.Sensor.PqB)
        {
            if (item.Style == Appearance.Appearance0 || item.Style == Appearance.Appearance4 || item.Style == Appearance.Appearance15
                || item.Style == Appearance.Appearance16 || item.Style == Appearance.Appearance17 || item.Style == Appearance.Appearance18
                || item.Style == Appearance.Appearance19 || item.Style == Appearance.Appearance23)
            {
                return false;
            }
        }

        if (!context.Simulation.Settings.Sensor.S0b)
        {
            if (item.Style == Appearance.Appearance1 || item.Style == Appearance.Appearance3 || item.Style == Appearance.Appearance7
                || item.Style == Appearance.Appearance8 || item.Style == Appearance.Appearance9 || item.Style == Appearance.Appearance12
                || item.Style == Appearance.Appearance13 || item.Style == Appearance.Appearance14 || item.Style == Appearance.Appearance20
                || item.Style == Appearance.Appearance21 || item.Style == Appearance.Appearance22 || item.Style == Appearance.Appearance254
                || item.Style == Appearance.Default)
            {
                return false;
            }
        }

        if (!context.Simulation.Settings.Sensor.Zj)
        {
            if (item.Style == Appearance.Appearance2)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// The runway feature wins over the helipad, and the helipad is named by its Style enum text.
    /// Neither gives an empty string.
    /// </summary>
    public static string GetCurrentLocationName()
    {
        if (context.Simulation.Runway.Feature != null)
        {
            return GeoHelper.GetLocationName(context.Simulation.Runway);
        }

        if (context.Simulation.SelectedHelipad != null)
        {
            return context.Simulation.SelectedHelipad.Style.ToString();
        }

        return string.Empty;
    }

    /// <summary>
    /// The Label end is read when IsFallback is false and the Title end when it is true, matching
    /// FindLocationInfo's Title-or-Label lookup.
    /// </summary>
    public static string GetLocationName(GeoHelper.LocationInfo target)
    {
        if (target.Feature == null) return string.Empty;

        if (!target.IsFallback)
        {
            return target.Feature.Label;
        }

        return target.Feature.Title;
    }

    public static double GetCurrentHeading()
    {
        return GeoHelper.GetHeading(context.Simulation.Runway, context.Simulation.SelectedHelipad);
    }

    public static double GetCurrentY()
    {
        return GeoHelper.GetY(context.Simulation.Runway, context.Simulation.SelectedHelipad);
    }

    /// <summary>
    /// Uses the same Gamma/Width pairing as GetElevation, so for a runway feature or helipad this Y
    /// equals the elevation value.
    /// </summary>
    public static double GetY(LocationInfo data, Helipad helipad = null)
    {
        if (data.Feature != null)
        {
            return data.Feature.Gamma;
        }

        if (helipad != null)
        {
            return helipad.Width;
        }

        return Module1.xf<double>(3292211515u);
    }
    
    public static double GetCurrentX()
    {
        return GeoHelper.GetX(context.Simulation.Runway, context.Simulation.SelectedHelipad);
    }

    /// <summary>
    /// Delta is the feature length that IsFeatureRelevant range-checks and that
    /// ComputeOrbitPosition and GetAdjustedPosition scale into a projection distance.
    /// </summary>
    public static double GetX(LocationInfo data, Helipad helipad = null)
    {
        if (data.Feature != null)
        {
            return data.Feature.Delta;
        }

        if (helipad != null)
        {
            return helipad.Depth;
        }

        return Module1.wr<double>(1299026729u);
    }

    /// <summary>
    /// Declared nowhere in the first commit; written from its callers, which project along it and
    /// take the opposite end as this plus 180. The flagged end is the Title end (GetLocationName,
    /// FindLocationInfo), whose own bearing FeatureLoader sets to Zeta, the one GetCornerPoints
    /// projects along; the Label end gets Zeta turned by 180 (FeatureLoader's Right). Then the
    /// helipad's heading; 0 without either.
    /// </summary>
    public static double GetHeading(LocationInfo data, Helipad helipad = null)
    {
        if (data.Feature != null)
        {
            return data.IsFallback ? data.Feature.Zeta : SphericalGeoMath.AddNormalizedAngle(data.Feature.Zeta, 180);
        }

        if (helipad != null)
        {
            return helipad.Heading;
        }

        return 0.0;
    }
    
    public static SphericalGeoMath.GeoPoint GetCurrentPosition()
    {
        return GeoHelper.GetPosition(context.Simulation.Runway, context.Simulation.SelectedHelipad);
    }
    
    /// <summary>
    /// A default GeoPoint is returned when there is neither a feature nor a helipad, so callers get
    /// a point object rather than null.
    /// </summary>
    public static SphericalGeoMath.GeoPoint GetPosition(LocationInfo data, Helipad helipad = null)
    {
        if (data.Feature != null)
        {
            return GeoHelper.ToGeoPoint(data.Feature);
        }

        if (helipad != null)
        {
            return GeoHelper.ToGeoPoint(helipad);
        }

        return new SphericalGeoMath.GeoPoint();
    }

    /// <summary>
    /// Alpha is passed as the GeoPoint's first argument and Beta as its second; the projections
    /// read them back as Latitude and Longitude.
    /// </summary>
    public static SphericalGeoMath.GeoPoint ToGeoPoint(Metrics b)
    {
        return new SphericalGeoMath.GeoPoint(b.Alpha, b.Beta);
    }

    /// <summary>
    /// PositionY goes first and PositionX second, so a helipad's Y is its latitude and its X its
    /// longitude.
    /// </summary>
    public static SphericalGeoMath.GeoPoint ToGeoPoint(Helipad a)
    {
        return new SphericalGeoMath.GeoPoint(a.PositionY, a.PositionX);
    }

    public static double GetCurrentEdgeDistance()
    {
        return GeoHelper.GetEdgeDistance(context.Simulation.Runway);
    }

    /// <summary>
    /// The fallback end reads Padding and the other end Width; ComputeLimitPoint tests the same
    /// field before returning a stored point.
    /// </summary>
    public static double GetEdgeDistance(LocationInfo target)
    {
        if (target.Feature == null)
        {
            return Module1.xa<double>(4269531721u);
        }

        return target.IsFallback ? target.Feature.Padding : target.Feature.Width;
    }

    public static double GetCurrentScale()
    {
        return GeoHelper.GetScale(context.Simulation.Runway);
    }

    /// <summary>
    /// t starts at the sentinel constant, so a missing feature and a stored value equal to the
    /// sentinel both end up with the replacement constant. Callers feed the result to Math.Sin as
    /// degrees.
    /// </summary>
    public static double GetScale(LocationInfo target)
    {
        double t = Module1.xf<double>(3292211515u);
        if (target.Feature != null)
        {
            t = target.IsFallback ? target.Feature.Spacing : target.Feature.Depth;
        }

        if (t == Module1.xf<double>(3292211515u))
        {
            t = Module1.xf<double>(2213345652u);
        }

        return t;
    }

    public static double GetCurrentDefaultScale()
    {
        return GeoHelper.GetDefaultScale(context.Simulation.Runway);
    }

    /// <summary>
    /// The Label end reads Right and the fallback end reads Offset.
    /// </summary>
    public static double GetDefaultScale(LocationInfo target)
    {
        if (target.Feature == null)
        {
            return Module1.wp<double>(4109045452u);
        }

        if (!target.IsFallback)
        {
            return target.Feature.Right;
        }

        return target.Feature.Offset;
    }

    public static double GetCurrentOffset()
    {
        return GeoHelper.GetOffset(context.Simulation.Runway);
    }

    /// <summary>
    /// A stored Extent or Bottom equal to the sentinel defers to GetDefaultScale on the same
    /// target, so both read the same end.
    /// </summary>
    public static double GetOffset(LocationInfo target)
    {
        if (target.Feature == null)
        {
            return Module1.ws<double>(363988649u);
        }

        double value = target.IsFallback ? target.Feature.Extent : target.Feature.Bottom;
        if (value == Module1.xf<double>(3292211515u))
        {
            value = GeoHelper.GetDefaultScale(target);
        }

        return value;
    }

    public static SphericalGeoMath.GeoPoint GetLimitPoint()
    {
        return GeoHelper.ComputeLimitPoint(context.Simulation.Runway);
    }

    /// <summary>
    /// A stored point is returned only when that end's distance field (Padding or Width) exceeds
    /// its threshold and at least one coordinate exceeds its own. Any other case returns null,
    /// which callers must handle.
    /// </summary>
    public static SphericalGeoMath.GeoPoint ComputeLimitPoint(LocationInfo target)
    {
        if (target.Feature == null) return null;

        if (target.IsFallback && target.Feature.Padding > Module1.xa<float>(3702629010u))
        {
            if (target.Feature.Left > Module1.ws<double>(363988649u) || target.Feature.Top > Module1.wr<double>(1299026729u))
            {
                return new SphericalGeoMath.GeoPoint(target.Feature.Left, target.Feature.Top);
            }
        }

        if (!target.IsFallback && target.Feature.Width > Module1.wr<float>(4136959822u))
        {
            if (target.Feature.Radius > Module1.wp<double>(4109045452u) || target.Feature.Angle > Module1.ws<double>(363988649u))
            {
                return new SphericalGeoMath.GeoPoint(target.Feature.Radius, target.Feature.Angle);
            }
        }

        return null;
    }

    /// <summary>
    /// The current Y is shifted by max_d times the sine of the current scale in degrees. Example: Y
    /// 100, scale 30, max_d 10 gives 100 + 10 × 0.5 = 105.
    /// </summary>
    public static double ComputeOffsetX(double max_d)
    {
        double heading = GetCurrentScale();
        double pitch = GetCurrentY();
        return pitch + max_d * Math.Sin(GeoMath.ToRadians(heading));
    }

    public static SphericalGeoMath.GeoPoint GetShiftedPosition()
    {
        return GeoHelper.ComputeShiftedPosition(context.Simulation.Runway);
    }

    /// <summary>
    /// Projects from the centre (Alpha, Beta) forward along Zeta and backward by Delta scaled to
    /// radians. Each of those two points is then pushed sideways by Epsilon, at Zeta minus and plus
    /// fixed angles. Both minus-side corners come first, then the plus-side corners in reverse
    /// order, so consecutive entries share an edge of the outline.
    /// </summary>
    public static SphericalGeoMath.GeoPoint[] GetCornerPoints(Metrics topOfDescent)
    {
        SphericalGeoMath.GeoPoint ahead = SphericalGeoMath.DestinationPoint(
            topOfDescent.Alpha, topOfDescent.Beta, topOfDescent.Zeta, topOfDescent.Delta / Module1.wr<float>(191279323u),
            SphericalGeoMath.DistanceUnit.Radians);

        SphericalGeoMath.GeoPoint testBounds = SphericalGeoMath.DestinationPoint(topOfDescent.Alpha, topOfDescent.Beta, topOfDescent.Zeta,
                                   -topOfDescent.Delta / Module1.wp<float>(2949083998u), SphericalGeoMath.DistanceUnit.Radians);

        SphericalGeoMath.GeoPoint aheadMinus = SphericalGeoMath.DestinationPoint(ahead.Latitude, ahead.Longitude, topOfDescent.Zeta - Module1.xf<float>(925444372u), topOfDescent.Epsilon / Module1.wr<float>(191279323u), SphericalGeoMath.DistanceUnit.Radians);
        SphericalGeoMath.GeoPoint behindMinus = SphericalGeoMath.DestinationPoint(testBounds.Latitude, testBounds.Longitude, topOfDescent.Zeta - Module1.ws<float>(1469705964u), topOfDescent.Epsilon / Module1.xa<float>(1102357091u), SphericalGeoMath.DistanceUnit.Radians);

        SphericalGeoMath.GeoPoint aheadPlus = SphericalGeoMath.DestinationPoint(ahead.Latitude, ahead.Longitude, topOfDescent.Zeta + Module1.wr<float>(3884651216u), topOfDescent.Epsilon / Module1.wp<float>(2949083998u), SphericalGeoMath.DistanceUnit.Radians);
        SphericalGeoMath.GeoPoint behindPlus = SphericalGeoMath.DestinationPoint(testBounds.Latitude, testBounds.Longitude, topOfDescent.Zeta + Module1.xa<float>(784629820u), topOfDescent.Epsilon / Module1.wp<float>(2949083998u), SphericalGeoMath.DistanceUnit.Radians);

        return new[]{aheadMinus, behindMinus, behindPlus, aheadPlus};
    }

    /// <summary>
    /// Here pitch holds GetX, heading holds GetScale and ground_altitude holds the end's bearing.
    /// The length-based distance is shortened by an offset built from a sine ratio of the scale
    /// angle. The result is projected from the centre with the bearing turned by ComputePosition.
    /// </summary>
    public static SphericalGeoMath.GeoPoint ComputeShiftedPosition(LocationInfo target)
    {
        var position = GeoHelper.GetPosition(target);

        double pitch = GeoHelper.GetX(target);
        double heading = GeoHelper.GetScale(target);
        double ground_altitude = GeoHelper.GetHeading(target, null);
        
        double distance = pitch / Module1.wp<double>(937667717u);
        double crossTrackErrorDist;
        // The cross-track distance is one of two constants chosen by comparing the length with a
        // threshold, then divided by Formatter.ScaleEnc before entering the sine ratio.
        if (pitch <= Module1.wp<double>(38903513u))
        {
            crossTrackErrorDist = Module1.wr<double>(1945935030u) / Formatter.ScaleEnc;
        }
        else
        {
            crossTrackErrorDist = Module1.xa<double>(737853994u) / Formatter.ScaleEnc;
        }
        
        double distance_offset = crossTrackErrorDist / Math.Sin(GeoMath.ToRadians(heading)) * Math.Sin(GeoMath.ToRadians(Module1.ws<double>(1393026335u) - heading));
        distance = distance - distance_offset;
        
        return ComputePosition(position.Latitude,  position.Longitude, distance, ground_altitude, true);
    }

    public static SphericalGeoMath.GeoPoint GetAdjustedPosition()
    {
        return GeoHelper.GetAdjustedPosition(context.Simulation.Runway, false);
    }

    /// <summary>
    /// Declared nowhere in the first commit; written from its callers, which take it as the point
    /// where the target's end begins (a flight plan's origin, both ends of a fix for the bounds).
    /// With use_start_point and a start point stored for that end (Sweep/Lead for the Title end,
    /// Gap/Reach for the Label end, filled from the named points by FeatureLoader), that point.
    /// Otherwise the end itself: the centre moved half the length against the end's heading, the
    /// way ComputeOrbitPosition moves it along the heading to the far end. Without a feature, the
    /// same empty point as GetPosition.
    /// </summary>
    public static SphericalGeoMath.GeoPoint GetAdjustedPosition(LocationInfo target, bool use_start_point)
    {
        if (target.Feature == null)
        {
            return GeoHelper.GetPosition(target);
        }

        double startLatitude = target.IsFallback ? target.Feature.Sweep : target.Feature.Gap;
        double startLongitude = target.IsFallback ? target.Feature.Lead : target.Feature.Reach;
        // A stored start point counts as set when either coordinate differs from the sentinel, so
        // one unset coordinate still returns the stored pair.
        if (use_start_point && (startLatitude != Module1.xf<double>(3292211515u) || startLongitude != Module1.xf<double>(3292211515u)))
        {
            return new SphericalGeoMath.GeoPoint(startLatitude, startLongitude);
        }

        var position = GeoHelper.GetPosition(target);
        double distance = GeoHelper.GetX(target) / Module1.xf<double>(1952080714u);
        return ComputePosition(position.Latitude, position.Longitude, distance, GeoHelper.GetHeading(target, null), true);
    }

    public static SphericalGeoMath.GeoPoint GetOrbitPosition()
    {
        return GeoHelper.ComputeOrbitPosition(context.Simulation.Runway);
    }

    /// <summary>
    /// Uses the same distance as GetAdjustedPosition but passes false, so the bearing is not turned
    /// and the point lands on the opposite side of the centre.
    /// </summary>
    public static SphericalGeoMath.GeoPoint ComputeOrbitPosition(LocationInfo target)
    {
        var position = GeoHelper.GetPosition(target);

        double pitch = GeoHelper.GetX(target);
        double ground_altitude = GeoHelper.GetHeading(target, null);
        
        double distance = pitch / Module1.xf<double>(1952080714u);
        return ComputePosition(position.Latitude, position.Longitude, distance, ground_altitude, false);
    }

    /// <summary>
    /// "altitude" is a bearing in degrees; check_below_0 turns it by a fixed angle through
    /// AddNormalizedAngle before projecting.
    /// </summary>
    public static SphericalGeoMath.GeoPoint ComputePosition(double lat, double lon, double distance, double altitude, bool check_below_0 = true)
    {
        double count_alt = altitude;
        if (check_below_0)
        {
            count_alt = SphericalGeoMath.AddNormalizedAngle(altitude, Module1.xf<double>(1646375383u));
        }
        return SphericalGeoMath.DestinationPoint(lat, lon, count_alt, distance, SphericalGeoMath.DistanceUnit.Radians);
    }

    /// <summary>
    /// Always turns the bearing by its own fixed angle, unlike GetPointFromOffset, which projects
    /// along the bearing unchanged.
    /// </summary>
    public static SphericalGeoMath.GeoPoint GetPointFromAngle(double lat, double lon, double distance, double altitude)
    {
        var count_alt = SphericalGeoMath.AddNormalizedAngle(altitude, Module1.xf<double>(795493052u));
        return SphericalGeoMath.DestinationPoint(lat, lon, count_alt, distance, SphericalGeoMath.DistanceUnit.Radians);
    }

    public static SphericalGeoMath.GeoPoint GetPointFromOffset(double lat, double lon, double distance, double altitude)
    {
        return SphericalGeoMath.DestinationPoint(lat, lon, altitude, distance, SphericalGeoMath.DistanceUnit.Radians);
    }

    /// <summary>
    /// Returns the first feature whose Title or Label equals k, checking Title first within each
    /// feature with ordinal, case-sensitive string comparison. A null facility, null Features or no
    /// match gives an empty LocationInfo, which every getter treats as "no feature".
    /// </summary>
    public static LocationInfo FindLocationInfo(Facility b, string k)
    {
        if (b?.Features == null) return new LocationInfo();

        foreach (var item in b.Features)
        {
            if (item.Title == k)
            {
                // A Title match sets IsFallback from a constant comparison, while a Label match
                // always sets it false.
                return new LocationInfo(item, Module1.wp<int>(101974455u) != 0);
            }

            if (item.Label == k)
            {
                return new LocationInfo(item, false);
            }
        }
        return new LocationInfo();
    }

    /// <summary>
    /// Plain holder; the parameterless constructor leaves Feature null and IsFallback false, the
    /// state every getter treats as "no runway".
    /// </summary>
    public class LocationInfo
    {
        private Metrics feature;

        private bool isFallback;

        public LocationInfo()
        {
        }

        public LocationInfo(Metrics data, bool by_starting_point)
        {
            this.Feature = data;
            this.IsFallback = by_starting_point;
        }

        public Metrics Feature
        {
            get { return this.feature; }
            set { this.feature = value; }
        }

        public bool IsFallback
        {
            get { return this.isFallback; }
            set { this.isFallback = value; }
        }
    }
}
