/*
 * Static helpers that read values from a chart record picked by a RecordSelection, or from a
 * Helipad when no record is set, and turn them into numbers and GeoPoint positions. Each
 * parameterless overload reads its inputs from appState.Iyb (rdA, d9A or KtB) on every call and
 * forwards them to the overload that takes them. A RecordSelection's UseAlternate flag picks one
 * of two field sets on the same ChartEntry. The derived-point methods combine SourcePoint,
 * SourceSize, SourceCoordinate and SourceAngle, then place the result through MakeGeoPoint, which
 * may run the coordinate through Geometry.Ibc before calling Geometry.kcA.
 */
using System;
using static Geometry;

internal sealed class ChartGeometry {
    /// <summary>
    /// The private constructor keeps the class from being created, so it is only used through its
    /// static members.
    /// </summary>
    private ChartGeometry() {
    }

    public static float FirstValue() {
        return FirstValue(appState.Iyb.KtB);
    }

    /// <summary>
    /// destinationWaypoint must not be null, since its aR is read with no check. The aR list is
    /// tried first and WTb second. Each is used only when it has more entries than the
    /// Module-supplied count, so an empty or null list falls through.
    /// </summary>
    public static float FirstValue(Component destinationWaypoint) {
        if (destinationWaypoint.aR != null && destinationWaypoint.aR.Count > Module.zs<int>(1459688400u)) {
            return destinationWaypoint.aR[Module.aab<int>(1875739950u)].wd;
        }
        if (destinationWaypoint.WTb != null && destinationWaypoint.WTb.Count > Module.za<int>(2810199474u)) {
            return destinationWaypoint.WTb[Module.ya<int>(2848183710u)].wd;
        }
        // When neither list qualifies, the component is logged as an error and a constant float is
        // returned instead of throwing, so callers always get a number.
        logger.Error<Component>(Module.ya<string>(2930869806u), destinationWaypoint);
        return Module.aaa<float>(2381480135u);
    }

    public static string SourceName() {
        return SourceName(appState.Iyb.rdA);
    }

    /// <summary>
    /// With UseAlternate the name comes from Yib, otherwise from dxB. A selection with no Record
    /// yields string.Empty, not null.
    /// </summary>
    public static string SourceName(RecordSelection fixedWaypoint) {
        if (fixedWaypoint.Record != null) {
            if (fixedWaypoint.UseAlternate) {
                return fixedWaypoint.Record.Yib;
            } else {
                return fixedWaypoint.Record.dxB;
            }
        }
        return string.Empty;
    }

    public static double SourceCoordinate() {
        return SourceCoordinate(appState.Iyb.rdA, appState.Iyb.d9A);
    }

    /// <summary>
    /// The order of precedence is the record, then the Helipad's Height, then a constant. The
    /// parameterless overload passes d9A as the Helipad, but the other methods in this class that
    /// call this one pass none.
    /// </summary>
    public static double SourceCoordinate(RecordSelection fixedWaypoint, Helipad fixedNdb = null) {
        if (fixedWaypoint.Record != null) {
            if (fixedWaypoint.UseAlternate) {
                return fixedWaypoint.Record.fbr;
            }
            // Only the non-alternate branch passes fbr through Geometry.Ibc. The alternate branch
            // returns fbr unchanged.
            return Geometry.Ibc(fixedWaypoint.Record.fbr, Module.aab<double>(3072963395u));
        }
        if (fixedNdb != null) {
            return fixedNdb.Height;
        }
        return Module.aab<double>(1875739950u);
    }

    public static double SourceMeasure() {
        return SourceMeasure(appState.Iyb.rdA, appState.Iyb.d9A);
    }

    /// <summary>
    /// Unlike SourceCoordinate, this method and SourceSize ignore UseAlternate. A record always
    /// supplies wd or bk, and a Helipad supplies Length or Width.
    /// </summary>
    public static double SourceMeasure(RecordSelection fixedWaypoint, Helipad fixedNdb = null) {
        if (fixedWaypoint.Record != null) {
            return fixedWaypoint.Record.wd;
        }
        if (fixedNdb != null) {
            return fixedNdb.Length;
        }
        return Module.ya<double>(2848183710u);
    }

    public static double SourceSize() {
        return SourceSize(appState.Iyb.rdA, appState.Iyb.d9A);
    }

    public static double SourceSize(RecordSelection fixedWaypoint, Helipad fixedNdb = null) {
        if (fixedWaypoint.Record != null) {
            return fixedWaypoint.Record.bk;
        }
        if (fixedNdb != null) {
            return fixedNdb.Width;
        }
        return Module.ya<double>(2848183710u);
    }

    public static GeoPoint SourcePoint() {
        return SourcePoint(appState.Iyb.rdA, appState.Iyb.d9A);
    }

    /// <summary>
    /// With neither a record nor a Helipad, the result is a default-constructed GeoPoint rather
    /// than null, so callers can read kA and epp without a null check.
    /// </summary>
    public static GeoPoint SourcePoint(RecordSelection fixedWaypoint, Helipad fixedNdb = null) {
        if (fixedWaypoint.Record != null) {
            return ToGeoPoint(fixedWaypoint.Record);
        }
        if (fixedNdb != null) {
            return FallbackPoint(fixedNdb);
        }
        return new GeoPoint();
    }

    public static GeoPoint ToGeoPoint(ChartEntry destinationWaypoint) {
        return new GeoPoint(destinationWaypoint.kA, destinationWaypoint.fbq);
    }

    public static GeoPoint FallbackPoint(Helipad fixedNdb) {
        return new GeoPoint(fixedNdb.Latitude, fixedNdb.Longitude);
    }

    public static double SourceOffset() {
        return SourceOffset(appState.Iyb.rdA);
    }

    /// <summary>
    /// The field chosen here matches the one BoundaryPoint tests for each value of UseAlternate:
    /// JZB for the alternate and Qcc otherwise.
    /// </summary>
    public static double SourceOffset(RecordSelection destinationWaypoint) {
        if (destinationWaypoint.Record != null) {
            if (destinationWaypoint.UseAlternate) {
                return destinationWaypoint.Record.JZB;
            }
            return destinationWaypoint.Record.Qcc;
        }
        return Module.za<double>(2810199474u);
    }

    public static double SourceAngle() {
        return SourceAngle(appState.Iyb.rdA);
    }

    /// <summary>
    /// The value starts at a constant and is then overwritten by CPA or eGd when a record exists.
    /// </summary>
    public static double SourceAngle(RecordSelection destinationWaypoint) {
        double result = Module.aab<double>(1875739950u);
        if (destinationWaypoint.Record != null) {
            if (destinationWaypoint.UseAlternate) {
                result = destinationWaypoint.Record.CPA;
            } else {
                result = destinationWaypoint.Record.eGd;
            }
        }
        // This is an exact floating-point comparison. Only a result equal to this constant is
        // swapped for the replacement value, and nearby values pass through unchanged.
        if (result == Module.ya<double>(2848183710u)) {
            result = Module.za<double>(2777508556u);
        }
        return result;
    }

    public static double SourceSpan() {
        return SourceSpan(appState.Iyb.rdA);
    }

    public static double SourceSpan(RecordSelection fixedWaypoint) {
        if (fixedWaypoint.Record != null) {
            if (fixedWaypoint.UseAlternate) {
                return fixedWaypoint.Record.nhA;
            }
            return fixedWaypoint.Record.fUb;
        }
        return Module.ya<double>(2848183710u);
    }

    public static GeoPoint BoundaryPoint() {
        return BoundaryPoint(appState.Iyb.rdA);
    }

    /// <summary>
    /// A point is returned only when the record exists, the offset for the chosen side (JZB or Qcc)
    /// is above its threshold, and at least one of that side's two coordinates is above its own
    /// threshold. In every other case the result is null, so callers must check for null.
    /// </summary>
    public static GeoPoint BoundaryPoint(RecordSelection destinationWaypoint) {
        if (destinationWaypoint.Record != null) {
            if (destinationWaypoint.UseAlternate && destinationWaypoint.Record.JZB > Module.aaa<float>(2381480135u)) {
                if (destinationWaypoint.Record.BlB > Module.aab<double>(1875739950u) || destinationWaypoint.Record.fbs > Module.za<double>(2810199474u)) {
                    return new GeoPoint(destinationWaypoint.Record.BlB, destinationWaypoint.Record.fbs);
                }
            }
            if (!destinationWaypoint.UseAlternate && destinationWaypoint.Record.Qcc > Module.aab<float>(1875739950u)) {
                if (destinationWaypoint.Record.fbt > Module.za<double>(2810199474u) || destinationWaypoint.Record.P8b > Module.aab<double>(1875739950u)) {
                    return new GeoPoint(destinationWaypoint.Record.fbt, destinationWaypoint.Record.P8b);
                }
            }
        }
        return null;
    }

    /// <summary>
    /// The result is SourceMeasure() plus distance times the sine of Hj(SourceAngle()). For
    /// example, a distance of 0 returns SourceMeasure() unchanged. Both inputs come from the
    /// current appState selection and Helipad.
    /// </summary>
    public static double OffsetAlongAngle(double distance) {
        double angle = SourceAngle();
        double measure = SourceMeasure();
        return measure + distance * Math.Sin(AngleMath.Hj(angle));
    }

    public static GeoPoint ShiftedPoint() {
        return ShiftedPoint(appState.Iyb.rdA);
    }

    /// <summary>
    /// First, two centre points are found by moving from (kA, fbq) along fbr by plus and minus bk
    /// divided by constants. Each of those is then moved sideways on headings fbr minus or plus
    /// constants, by Vb divided by constants. The four results fill slots whose indices and array
    /// length come from Module constants.
    /// </summary>
    public static GeoPoint[] CornerPoints(ChartEntry WPD) {
        GeoPoint forward = Geometry.kcA(WPD.kA, WPD.fbq, WPD.fbr, WPD.bk / Module.zs<float>(3861390380u), (DistanceMode)Module.ya<int>(2414189848u));
        GeoPoint backward = Geometry.kcA(WPD.kA, WPD.fbq, WPD.fbr, -WPD.bk / Module.za<float>(1774182878u), (DistanceMode)Module.za<int>(3270585400u));
        // The heading arguments here and in the next three calls are built from the forward or
        // backward point but always from WPD.fbr, so every side offset is measured against the
        // record's own fbr.
        GeoPoint forwardLeft = Geometry.kcA(forward.kA, forward.epp, WPD.fbr - Module.zs<float>(835290992u), WPD.Vb / Module.ya<float>(3437321778u), (DistanceMode)Module.aaa<int>(530788013u));
        GeoPoint backwardLeft = Geometry.kcA(backward.kA, backward.epp, WPD.fbr - Module.aaa<float>(1443637607u), WPD.Vb / Module.aab<float>(3279041762u), (DistanceMode)Module.aaa<int>(530788013u));
        GeoPoint forwardRight = Geometry.kcA(forward.kA, forward.epp, WPD.fbr + Module.aab<float>(1082931918u), WPD.Vb / Module.aab<float>(3279041762u), (DistanceMode)Module.zs<int>(415916122u));
        GeoPoint backwardRight = Geometry.kcA(backward.kA, backward.epp, WPD.fbr + Module.ya<float>(2807860478u), WPD.Vb / Module.aaa<float>(2944821299u), (DistanceMode)Module.aaa<int>(530788013u));
        GeoPoint[] corners = new GeoPoint[Module.za<int>(432522863u)];
        corners[Module.ya<int>(2848183710u)] = forwardLeft;
        corners[Module.zs<int>(415916122u)] = backwardLeft;
        corners[Module.za<int>(1155986461u)] = backwardRight;
        corners[Module.aab<int>(1681826516u)] = forwardRight;
        return corners;
    }

    /// <summary>
    /// These overloads pass no Helipad on to the Source* methods. With no Record, every input
    /// therefore falls back to its constant default, and the base point is a default GeoPoint.
    /// </summary>
    public static GeoPoint ShiftedPoint(RecordSelection destinationWaypoint) {
        GeoPoint destination = SourcePoint(destinationWaypoint);
        double size = SourceSize(destinationWaypoint);
        double angle = SourceAngle(destinationWaypoint);
        double fixAltitude = SourceCoordinate(destinationWaypoint);

        double b = size / Module.aaa<double>(3870167360u);
        double a;
        // Which constant is divided by Formatter.C8B depends on whether size is at or below a
        // threshold. A size exactly equal to that threshold takes the first branch.
        if (size <= Module.aab<double>(4199290778u)) {
            a = Module.aaa<double>(745862506u) / Formatter.C8B;
        } else {
            a = Module.aaa<double>(1150399358u) / Formatter.C8B;
        }

        // The correction divides by the sine of Hj(angle). SourceAngle's replacement of its
        // sentinel value decides which angle reaches this division.
        b -= a / Math.Sin(AngleMath.Hj(angle)) * Math.Sin(AngleMath.Hj(Module.zs<double>(1417160395u) - angle));
        return MakeGeoPoint(destination.kA, destination.epp, b, fixAltitude, Module.za<int>(3270585400u) != 0);
    }

    public static GeoPoint OffsetPoint() {
        return OffsetPoint(appState.Iyb.rdA);
    }

    /// <summary>
    /// Like ShiftedPoint, this scales size by a constant, but it subtracts a fixed constant with no
    /// angle term.
    /// </summary>
    public static GeoPoint OffsetPoint(RecordSelection destinationWaypoint) {
        GeoPoint destination = SourcePoint(destinationWaypoint);
        double size = SourceSize(destinationWaypoint);
        double fixAltitude = SourceCoordinate(destinationWaypoint);
        double b = size / Module.aab<double>(2830153689u);
        b -= Module.aaa<double>(1150399358u);
        return MakeGeoPoint(destination.kA, destination.epp, b, fixAltitude, Module.za<int>(3270585400u) != 0);
    }

    public static GeoPoint ScaledPoint() {
        return ScaledPoint(appState.Iyb.rdA);
    }

    /// <summary>
    /// This is the only derived point that passes false-or-true from a different Module constant
    /// than ShiftedPoint and OffsetPoint, so whether Ibc conversion applies may differ.
    /// </summary>
    public static GeoPoint ScaledPoint(RecordSelection destinationWaypoint) {
        GeoPoint destination = SourcePoint(destinationWaypoint);
        double size = SourceSize(destinationWaypoint);
        double fixAltitude = SourceCoordinate(destinationWaypoint);
        double b = size / Module.zs<double>(3480051839u);
        return MakeGeoPoint(destination.kA, destination.epp, b, fixAltitude, Module.ya<int>(2848183710u) != 0);
    }

    /// <summary>
    /// Contrary to the parameter names, distanceInM, converted or not, goes into the third argument
    /// of Geometry.kcA. That is the slot CornerPoints fills with the heading fbr. distanceInNM goes
    /// into the fourth slot, which CornerPoints fills with bk- and Vb-derived lengths.
    /// </summary>
    public static GeoPoint MakeGeoPoint(double fixLat, double fixLon, double distanceInNM, double distanceInM, bool fixAltitudeBelowZero = true) {
        double converted = distanceInM;
        if (fixAltitudeBelowZero) {
            converted = Geometry.Ibc(distanceInM, Module.zs<double>(13841909u));
        }
        return Geometry.kcA(fixLat, fixLon, converted, distanceInNM, (DistanceMode)Module.zs<int>(415916122u));
    }

    /// <summary>
    /// This method always converts, using a different constant from MakeGeoPoint, and uses the same
    /// DistanceMode as MakeGeoPoint.
    /// </summary>
    public static GeoPoint MakeConvertedPoint(double fixLat, double fixLon, double distanceInNM, double distanceInMBelow0) {
        double converted = Geometry.Ibc(distanceInMBelow0, Module.zs<double>(434847676u));
        return Geometry.kcA(fixLat, fixLon, converted, distanceInNM, (DistanceMode)Module.zs<int>(415916122u));
    }

    /// <summary>
    /// No Ibc conversion is done here, and a DistanceMode from another Module constant is passed to
    /// kcA.
    /// </summary>
    public static GeoPoint MakeDirectPoint(double fixLat, double fixLon, double distanceInNM, double distanceInM) {
        return Geometry.kcA(fixLat, fixLon, distanceInM, distanceInNM, (DistanceMode)Module.aab<int>(1212584708u));
    }

    /// <summary>
    /// Entries are scanned in list order, and the first entry whose Yib or dxB equals name wins.
    /// Within one entry Yib is checked before dxB, and the flag stored records which field matched.
    /// The comparison is an ordinal string equality.
    /// </summary>
    public static RecordSelection FindSource(Component airport, string name) {
        if (airport.aR != null) {
            foreach (ChartEntry WPD in airport.aR) {
                if (WPD.Yib == name) {
                    return new RecordSelection(WPD, Module.aab<int>(1212584708u) != 0);
                }
                if (WPD.dxB == name) {
                    return new RecordSelection(WPD, Module.ya<int>(2848183710u) != 0);
                }
            }
        }
        // A null aR or no match yields a selection with a null Record and UseAlternate false,
        // which every Source* method treats as "fall back to defaults".
        return new RecordSelection();
    }

    /// <summary>
    /// AppState2.xc is read once, when the class is first initialized, but Iyb and its fields are
    /// read afresh on each parameterless call.
    /// </summary>
    private static AppState2 appState = AppState2.xc;
    private static NLog.Logger logger = NLog.LogManager.GetLogger(Module.ya<string>(3545273541u));

    /// <summary>
    /// This is a mutable pair of a ChartEntry and the flag that picks between its two field sets.
    /// The default constructor leaves Record null, which all methods above treat as the no-record
    /// case.
    /// </summary>
    public class RecordSelection {
        private ChartEntry record;
        private bool useAlternate;

        public RecordSelection() {
        }

        public RecordSelection(ChartEntry fixedWaypoint, bool useAlternate) {
            this.Record = fixedWaypoint;
            this.UseAlternate = useAlternate;
        }

        public ChartEntry Record { get { return record; } set { record = value; } }
        public bool UseAlternate { get { return useAlternate; } set { useAlternate = value; } }
    }
}
