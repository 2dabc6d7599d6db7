/*
 * Static angle, heading and geometry helpers that share one set of static settings. Heading
 * results are passed through F9B, which keeps them in [0,360], and Rr, ahA, dci and NMb build on
 * it. Helpers for geographic points read the ems.yM and hR.yM components and leave distances and
 * projections to vCc with cpc.tyb. PointF helpers work in screen space, where Y grows downward and
 * heading 0 points up. dcl and Neb read I2b, MIB and jsB, so those properties must be assigned
 * before either is called, because the static fields start at zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using NLog;

/*
 * This class contains mathematical functions
 * */

static class ZEB
{
    /// <summary>
    /// Static backing fields, so every caller in the process shares one value of each setting
    /// through the properties below.
    /// </summary>
    private static Double _speedStandard;
    private static Double _speedMinimal;
    private static Double _turnRadius;
    private static Double _maxBankAngle;
    private static Double _atcFinal;
    private static j3 _runway;
    private static op _center;

    public static Double ebb
    {
        get { return _turnRadius; }
        set { _turnRadius = value; }
    }

    /// <summary>
    /// dcl uses this as an upper limit on the bank value it derives from its argument.
    /// </summary>
    public static Double I2b
    {
        get { return _maxBankAngle; }
        set { _maxBankAngle = value; }
    }

    /// <summary>
    /// dcl uses the smaller of this and its computed rate, so a zero here makes dcl divide by zero.
    /// </summary>
    public static Double MIB
    {
        get { return _speedMinimal; }
        set { _speedMinimal = value; }
    }

    public static Double AVD
    {
        get { return _speedStandard; }
        set { _speedStandard = value; }
    }

    /// <summary>
    /// dcl divides by this when computing the rate and multiplies by it in the result, so it should
    /// be non-zero.
    /// </summary>
    public static Double jsB
    {
        get { return _atcFinal; }
        set { _atcFinal = value; }
    }

    public static j3 wLA
    {
        get { return _runway; }
        set { _runway = value; }
    }

    public static op kAB
    {
        get { return _center; }
        set { _center = value; }
    }

    /*
     * Calculates the closest angle distance to the required degree
     * */
    public static Double sjB(Double b, Double c)
    {
        // Signed shortest rotation from b to c, e.g. b=350, c=10 gives -340, which becomes +20.
        // Only one correction is applied, so inputs are expected within [0,360].
        Double difference = c - b;
        Double result;
        if (difference > 180.0)
        {
            result = difference - 360.0;
        }
        else if (difference < -180.0)
        {
            result = difference + 360.0;
        }
        else
        {
            result = difference;
        }
        return result;
    }

    /// <summary>
    /// Calculates the angle between two vectors
    /// </summary>
    public static Double jR(op b, op c, op d)
    {
        // Builds two vectors from the vertex c, one to b and one to d. Atan2 of their cross and
        // dot products gives a signed angle whose sign depends on the order of b and d, which l7b
        // relies on.
        Double firstLat = b.ems.yM - c.ems.yM;
        Double firstLon = b.hR.yM - c.hR.yM;
        Double secondLat = d.ems.yM - c.ems.yM;
        Double secondLon = d.hR.yM - c.hR.yM;
        Double dot = firstLat * secondLat + firstLon * secondLon;
        Double cross = firstLat * secondLon - firstLon * secondLat;
        return mF.WDc(Math.Atan2(cross, dot));
    }

    /// <summary>
    /// Calculates angle between two points
    /// </summary>
    /// <returns>Normalized heading</returns>
    public static Double Rr(PointF b, PointF c)
    {
        // Screen Y grows downward, so Atan2 of (dy, dx) gives 0 for due east and 90 for due down;
        // adding 90 turns that into a heading with 0 pointing up the screen, e.g. a point
        // straight above gives -90 + 90 = 0 before normalising.
        Double angle = mF.WDc(Math.Atan2((Double)(c.Y - b.Y), (Double)(c.X - b.X)));
        Double heading = angle + 90.0;
        // Atan2 lies in (-180,180], so after adding 90 only negative values need wrapping, e.g. a
        // point up and to the left gives -135 + 90 = -45, which becomes 315.
        return ZEB.F9B(heading);
    }

    public static string lqb(op b)
    {
        // The casts truncate toward zero. The latitude cast happens before the multiplication, so
        // latPart is always a multiple of 180, e.g. ems.yM=0 gives 90/-180 = -0.5, which truncates
        // to 0.
        Int32 lonPart = (Int32)((180.0 + b.hR.yM) / 360.0);
        Int32 latPart = (Int32)((90.0 - b.ems.yM) / (0.0 - 180.0)) * 180;
        String lonText = lonPart.ToString("00");
        String latText = latPart.ToString("000");
        return lonText + latText;
    }

    public static string tBb(op b)
    {
        // Grid key: hR.yM is shifted up by 180 and split into 64-unit columns, and ems.yM is
        // measured down from 90 in 32-unit rows, both zero-padded to three digits. For example,
        // hR=10 and ems=50 give 190/64 → 2 and 40/32 → 1, so the key is "002001".
        Int32 lonPart = (Int32)((180.0 + b.hR.yM) / 64.0);
        Int32 latPart = (Int32)((90.0 - b.ems.yM) / 32.0);
        String lonText = lonPart.ToString("000");
        String latText = latPart.ToString("000");
        return lonText + latText;
    }

    /// <summary>
    /// Multiplies the east-west and the north-south distance between two points
    /// </summary>
    public static Double dcg(op b, op c)
    {
        // Each corner shares one coordinate with b, so each JkA call measures the change in only
        // the other component. The product is zero when the points share either component.
        op eastWestCorner = new op { ems = { yM = b.ems.yM }, hR = { yM = c.hR.yM } };
        op northSouthCorner = new op { ems = { yM = c.ems.yM }, hR = { yM = b.hR.yM } };
        Double eastWestDistance = vCc.JkA(b, eastWestCorner, cpc.tyb);
        Double northSouthDistance = vCc.JkA(b, northSouthCorner, cpc.tyb);
        return eastWestDistance * northSouthDistance;
    }

    /// <summary>
    /// This function makes sure that the degree stays in bounds [0,360]
    /// </summary>
    public static Double F9B(Double b)
    {
        // 360 itself is kept and not mapped to 0, so the range is closed at both ends, e.g. -450 →
        // -90 → 270. Very large magnitudes take one loop pass per 360.
        while (b < 0.0)
        {
            b += 360.0;
        }
        while (b > 360.0)
        {
            b -= 360.0;
        }
        return b;
    }

    /// <summary>
    /// Checks if angle is in range of range
    /// </summary>
    public static Boolean Amc(Double b, Double c, Double d)
    {
        Double difference = 0.0;
        difference = b - c;
        // Takes the way round the circle, e.g. b=350 and c=10 give 340, which becomes 20, so the
        // check passes for any d of 20 or more.
        if (Math.Abs(difference) > 180.0)
        {
            difference = 360.0 - Math.Abs(difference);
        }
        difference = Math.Abs(difference);
        return difference <= d;
    }

    /// <summary>
    /// Returns the normalized angle between two headings
    /// </summary>
    public static Double ahA(Double b, Double c)
    {
        // Clockwise amount from c to b, e.g. b=10 and c=350 give -340, which is normalised to 20.
        return ZEB.F9B(b - c);
    }

    /// <summary>
    /// Calculates distance between two points (2D)
    /// </summary>
    public static Double dch(PointF b, PointF c)
    {
        // Straight-line distance in the PointF units, e.g. (0,0) and (3,4) give 5.
        Double dx = Math.Abs(b.X - c.X);
        Double dy = Math.Abs(b.Y - c.Y);
        return Math.Sqrt(dx * dx + dy * dy);
    }

    /// <summary>
    /// Returns the opposite direction of a heading
    /// </summary>
    public static Int32 CmC(Int32 b)
    {
        Int32 result = 0;
        // For 1..360 this is +180 modulo 360, e.g. 90 → 270 and 270 → 90, while 180 gives 0 and
        // 360 gives 180. Zero, negative values and values above 360 fall to the switch, where 450
        // gives 315, 495 gives 450 and anything unlisted returns 0.
        if (b <= 360 && b != 0)
        {
            result = (b + 180) % 360;
        }
        else
        {
            switch (b)
            {
                case 450:
                    result = 315;
                    break;
                case 315:
                    result = 495;
                    break;
                case 270:
                    result = 630;
                    break;
                case 225:
                    result = 765;
                    break;
                case 180:
                    result = 900;
                    break;
                case 135:
                    result = 1035;
                    break;
                case 90:
                    result = 1170;
                    break;
                case 495:
                    result = 450;
                    break;
            }
        }
        return result;
    }

    /// <summary>
    /// Add values to angle and make sure not to leave the legal range
    /// </summary>
    public static Double dci(Double b, Double c)
    {
        // Example: 350 + 20 = 370, which wraps to 10.
        return ZEB.F9B(b + c);
    }

    /// <summary>
    /// Gets the smallest difference between two angles/degrees
    /// </summary>
    public static Double JaA(Double b, Double c)
    {
        // Unsigned gap, at most 180 for inputs in [0,360], e.g. 10 and 350 give 340, which becomes
        // 20.
        Double difference = Math.Abs(b - c);
        if (difference > 180.0)
        {
            difference = 360.0 - difference;
        }
        return difference;
    }

    /// <summary>
    /// Checks if an angle is within the range of another angle
    /// </summary>
    public static Boolean BJA(Double b, Double c, Double d)
    {
        Double difference = 0.0;
        // Unlike Amc there is no wraparound, so 355 against 5 gives 350 and passes only when d is
        // at least 350.
        difference = Math.Abs(b - c);
        return difference <= d;
    }

    /// <summary>
    /// Calculates point from other point with angle and distance
    /// </summary>
    public static op JK(op b, Double c, op d, Double e, Double f)
    {
        // Step search: the offset passed to vCc.dbv grows by f each pass until the JkA value from
        // the candidate to d crosses e. f must be positive, or the candidate never changes and the
        // loop does not end.
        Double offset = 0.0;
        var candidate = vCc.dbv(b, offset, c, cpc.tyb);
        var bearing = vCc.T3(b, d, cpc.tyb);
        Double distance = vCc.JkA(candidate, d, cpc.tyb);
        op result;
        if (distance < e)
        {
            // The starting candidate is nearer than e, so the search moves out until the value
            // reaches at least e.
            while (distance < e)
            {
                offset += f;
                candidate = vCc.dbv(b, offset, c, cpc.tyb);
                distance = vCc.JkA(candidate, d, cpc.tyb);
            }
            result = candidate;
        }
        else
        {
            // The distance times the sine of the mF.dbt value of the JaA gap between c and the T3
            // bearing toward d. If it is already within one step of e (for example 4 or more when
            // e=6 and f=2), the search could not get inside e, so b is returned unchanged.
            Double lateral = distance * Math.Sin(mF.dbt(JaA(c, bearing)));
            if (lateral >= e - f)
            {
                result = b;
                return result;
            }
            // Otherwise the search moves in until the value drops to e or below.
            while (distance > e)
            {
                offset += f;
                candidate = vCc.dbv(b, offset, c, cpc.tyb);
                distance = vCc.JkA(candidate, d, cpc.tyb);
            }
            result = candidate;
        }
        return result;
    }

    /// <summary>
    /// Calculates if lines intersect with eachother
    /// </summary>
    public static Boolean wDc(PointF b, PointF c, PointF d, PointF e, ref PointF f)
    {
        var intersects = false;
        // Segments b→c and d→e. A shared endpoint, found by exact float equality, is treated as no
        // intersection.
        if (b == d || b == e)
        {
            intersects = false;
        }
        else
        {
            if (c == d || c == e)
            {
                intersects = false;
            }
            else
            {
                Double denominator = (c.X - b.X)*(e.Y - d.Y) - (c.Y - b.Y)*(e.X - d.X);
                // A near-zero denominator means the segments are parallel or collinear, and it
                // would also make the ratios below blow up.
                if (Math.Abs(denominator - 0.0) < 1E-09)
                {
                    intersects = false;
                }
                else
                {
                    Double firstNumerator = (b.Y - d.Y)*(e.X - d.X) - (b.X - d.X)*(e.Y - d.Y);
                    // firstRatio is the position along b→c and secondRatio the position along d→e.
                    // Both must lie in [0,1] inclusive, so meeting exactly at an end counts.
                    // Example: b(0,0), c(2,2), d(0,2), e(2,0) give a denominator of -8 and both
                    // ratios 0.5, so f=(1,1).
                    Double firstRatio = firstNumerator/denominator;
                    Double secondNumerator = (b.Y - d.Y)*(c.X - b.X) - (b.X - d.X)*(c.Y - b.Y);
                    Double secondRatio = secondNumerator/denominator;
                    if (firstRatio < 0.0 || firstRatio > 1.0 || secondRatio < 0.0 || secondRatio > 1.0)
                    {
                        intersects = false;
                    }
                    else
                    {
                        // f is written only when true is returned. Otherwise the caller's value is
                        // left as it was.
                        f.X = (Single) (b.X + firstRatio*(c.X - b.X));
                        f.Y = (Single) (b.Y + firstRatio*(c.Y - b.Y));
                        intersects = true;
                    }
                }
            }
        }
        return intersects;
    }

    /// <summary>
    /// Calculates intersect 
    /// </summary>
    public static Boolean wDc(op b, op c, op d, op e, ref op f)
    {
        var intersects = false;
        // Endpoints are compared by reference here, so separate objects with equal coordinates are
        // not rejected, and the parallel test is an exact zero.
        if (ReferenceEquals(b, d) || ReferenceEquals(b, e))
        {
            intersects = false;
        }
        else
        {
            if (ReferenceEquals(c, d) || ReferenceEquals(c, e))
            {
                intersects = false;
            }
            else
            {
                var denominator = (c.hR.yM - b.hR.yM)*(e.ems.yM - d.ems.yM) - (c.ems.yM - b.ems.yM)*(e.hR.yM - d.hR.yM);
                if (denominator == 0.0)
                {
                    intersects = false;
                }
                else
                {
                    var firstNumerator = (b.ems.yM - d.ems.yM)*(e.hR.yM - d.hR.yM) - (b.hR.yM - d.hR.yM)*(e.ems.yM - d.ems.yM);
                    Double firstRatio = firstNumerator/denominator;
                    var secondNumerator = (b.ems.yM - d.ems.yM)*(c.hR.yM - b.hR.yM) - (b.hR.yM - d.hR.yM)*(c.ems.yM - b.ems.yM);
                    Double secondRatio = secondNumerator/denominator;
                    if (firstRatio < 0.0 || firstRatio > 1.0 || secondRatio < 0.0 || secondRatio > 1.0)
                    {
                        intersects = false;
                    }
                    else
                    {
                        // The result is written into f's existing components and passes through
                        // Single first, so some Double precision is lost.
                        f.hR.yM = (Single) (b.hR.yM + firstRatio*(c.hR.yM - b.hR.yM));
                        f.ems.yM = (Single) (b.ems.yM + firstRatio*(c.ems.yM - b.ems.yM));
                        intersects = true;
                    }
                }
            }
        }
        return intersects;
    }

    /// <summary>
    /// Calculates the two result angles f and g from the given angles
    /// </summary>
    public static void dcj(Double b, Double c, Double d, Double e, ref Double f, ref Double g)
    {
        var bRad = mF.dbt(b);
        var cRad = mF.dbt(c);
        // d and e are converted inline with an explicit π, while b and c go through mF.dbt.
        var dRad = d/180.0*3.1415926535897931;
        var eRad = e/180.0*3.1415926535897931;
        Double offset;
        Double firstResult;
        if (dRad != 0.0 && eRad != 0.0)
        {
            var sine = Math.Sin(bRad);
            var cosine = Math.Cos(bRad);
            // A cosine below 1E-09 would make the division below unstable, so the offset is forced
            // to 0.
            if (cosine < 1E-09)
            {
                offset = 0.0;
            }
            else
            {
                // The ratio is clamped to Acos's domain: above 1 gives 0 and below -1 gives π. An
                // exactly zero ratio also yields 0.
                var ratio = (Math.Cos(dRad) - sine*sine)/(cosine*cosine);
                if (ratio > 1.0)
                {
                    offset = 0.0;
                }
                else if (ratio < -1.0)
                {
                    offset = 3.1415926535897931;
                }
                else if (ratio != 0.0)
                {
                    offset = Math.Acos(ratio);
                }
                else
                {
                    offset = 0.0;
                }
            }
        }
        else
        {
            offset = 0.0;
        }
        firstResult = bRad + eRad;
        Double secondResult;
        // The sign of d chooses whether the offset is added to c or subtracted from it. When d or
        // e is zero, the offset is 0 and g comes from c alone.
        if (dRad > 0.0)
        {
            secondResult = cRad + offset;
        }
        else
        {
            secondResult = cRad - offset;
        }
        f = mF.WDc(firstResult);
        g = mF.WDc(secondResult);
    }

    /// <summary>
    /// Checks if a degree is greater, smaller or equal
    /// The first value depicts the start or end of an airplane, in order to evaluate turn direction
    /// </summary>
    public static Int32 PXB(Double b, Double c)
    {
        // Returns -1 when c−b is below -180, 0 for [-180,0) and 1 otherwise. For example, b=350
        // and c=10 give -1, b=90 and c=45 give 0, and equal values give 1.
        double difference = c - b;
        int result;
        if (difference < -180.0)
        {
            result = -1;
        }
        else if (difference < -0.0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Checks if a point is in a certain boundary box and evaluates true or false
    /// </summary>
    public static Boolean TVB(op b, cyD c)
    {
        // All bounds are inclusive. A box whose cjD exceeds its eQ cannot contain any point.
        Boolean belowNorth = b.ems.yM <= c.ncA;
        var aboveSouth = b.ems.yM >= c.kGA;
        var westOfEast = b.hR.yM <= c.eQ;
        Boolean eastOfWest = b.hR.yM >= c.cjD;
        return belowNorth && aboveSouth && westOfEast && eastOfWest;
    }

    /// <summary>
    /// Checks if a point is in a certain boundary box and evaluates true or false
    /// This overload uses the runway for calculations
    /// </summary>
    public static Boolean JzB(op b, j3 c)
    {
        var belowNorth = b.ems.yM <= c.ncA;
        var aboveSouth = b.ems.yM >= c.kGA;
        var westOfEast = b.hR.yM <= c.eQ;
        var eastOfWest = b.hR.yM >= c.cjD;
        return belowNorth && aboveSouth && westOfEast && eastOfWest;
    }

    /// <summary>
    /// Checks if a point is in a polygon
    /// </summary>
    public static Boolean l7b(op b, op[] c)
    {
        Double angleSum = 0.0;
        // Sums the signed vertex angles around b for consecutive pairs only, without wrapping from
        // the last point to the first. A closed ring must therefore repeat its first point at the
        // end. Fewer than two points give 0, which returns false.
        for (var i = 0; i <= c.Length - 2; i++)
        {
            angleSum += ZEB.jR(c[i], b, c[i + 1]);
        }
        // A ring that winds once around b adds up to about a full turn, and 300 leaves room for
        // rounding.
        return Math.Abs(angleSum) > 300.0;
    }

    /// <summary>
    /// Checks if two points are within a certain range of eachother
    /// </summary>
    public static Boolean oVA(op b, op c, Double d)
    {
        // The limit is inclusive.
        return vCc.JkA(b, c, cpc.tyb) <= d;
    }

    /// <summary>
    /// Checks if a point is in the middle of two points
    /// </summary>
    public static Boolean PlB(op b, op c, op d)
    {
        var firstBearing = vCc.T3(b, d, cpc.tyb);
        Double secondBearing = vCc.T3(d, c, cpc.tyb);
        // True only when the T3 value from b to d and the one from d to c agree within 0.005,
        // meaning d lies on the b→c track in that direction. A pair on either side of the 0/360
        // seam differs by nearly 360 and fails.
        return Math.Abs(firstBearing - secondBearing) < 0.005;
    }

    /// <summary>
    /// Calculates whether polygon is clockwise or not
    /// </summary>
    public static Boolean k2A(List<op> b)
    {
        var points = new List<PointF>();
        foreach (var item in b)
        {
            // The shifts by +90 and +180 make both components non-negative. X carries ems and Y
            // carries hR.
            var point = new PointF
            {
                X = (Single) item.ems.yM + 90f,
                Y = (Single) item.hR.yM + 180f
            };
            points.Add(point);
        }
        Single sum = 0f;
        for (var i = 0; i < points.Count - 1; i++)
        {
            var first = new PointF(points[i].X - points[0].X, points[i].Y - points[0].Y);
            var second = new PointF(points[i + 1].X - points[0].X, points[i + 1].Y - points[0].Y);
            // The sum of the negated cross products of vectors from the first point. For example,
            // (0,0), (1,0), (1,1) give -1, which counts as clockwise. An empty or one-point list
            // gives 0, which returns false.
            sum += first.X*-second.Y - second.X*-first.Y;
        }
        return sum < 0f;
    }

    /// <summary>
    /// Calculates the bounding corners of a polygon
    /// north-west corner -> second (Out)
    /// south-east corner -> third (Out)
    /// </summary>
    public static void dck(op[] b, ref op c, ref op d)
    {
        // Each extreme starts at the opposite end of its ±90 or ±180 range, so any in-range point
        // replaces it. An empty array leaves c at ems -90, hR 180 and d at ems 90, hR -180.
        Double maxLat = -90.0;
        Double minLat = 90.0;
        Double maxLon = -180.0;
        Double minLon = 180.0;
        for (var i = 0; i <= b.Length - 1; i++)
        {
            if (b[i].ems.yM > maxLat)
            {
                maxLat = b[i].ems.yM;
            }
            if (b[i].ems.yM < minLat)
            {
                minLat = b[i].ems.yM;
            }
            if (b[i].hR.yM > maxLon)
            {
                maxLon = b[i].hR.yM;
            }
            if (b[i].hR.yM < minLon)
            {
                minLon = b[i].hR.yM;
            }
        }
        c.ems.yM = maxLat;
        c.hR.yM = minLon;
        d.ems.yM = minLat;
        d.hR.yM = maxLon;
    }

    public static Double dcl(Double b)
    {
        // Example: with b=45 and I2b=25, b/1.5 = 30, so the bank is capped at 25. If the rate then
        // caps at MIB=3 with jsB=180, the result is 180·3600/(2π·3) ≈ 34377.5.
        var bankAngle = b/1.5 < I2b ? b/1.5 : I2b;
        var turnRate = 680*Math.Tan(mF.dbt(bankAngle))/(3.1415926535897931*jsB);
        var limitedRate = turnRate < MIB ? turnRate : MIB;
        return jsB*3600.0/(3.1415926535897931*2.0*limitedRate);
    }

    public static Double NMb(Double b)
    {
        // Example: 90 gives 270 and 270 gives 450, which wraps to 90. 180 gives 360, which F9B
        // keeps as 360.
        var opposite = b + 180.0;
        return ZEB.F9B(opposite);
    }

    public static PointF dcm(PointF b, Double c, Double d)
    {
        var location = new PointF(0f, 0f);
        var distance = (Single) c;
        var angle = (Single) d;
        PointF result;
        // Exact cardinal headings are handled without trigonometry. 0 and 360 move up the screen
        // (Y decreases), 90 moves right, 180 down and 270 left.
        if (angle == 0f || angle == 360f)
        {
            location.X = b.X;
            location.Y = b.Y - distance;
            result = location;
        }
        else if (angle == 90f)
        {
            location.X = b.X + distance;
            location.Y = b.Y;
            result = location;
        }
        else if (angle == 180f)
        {
            location.X = b.X;
            location.Y = b.Y + distance;
            result = location;
        }
        else if (angle == 270f)
        {
            location.X = b.X - distance;
            location.Y = b.Y;
            result = location;
        }
        else
        {
            // Each quadrant subtracts its base angle and chooses sine or cosine for each axis. A
            // negative angle takes the first branch, while one above 360 matches none and returns
            // (0,0).
            if (angle < 90f)
            {
                angle = (Single) mF.dbt((Double) angle);
                location.X = b.X + (Single) Math.Sin((Double) angle)*distance;
                location.Y = b.Y - (Single) Math.Cos((Double) angle)*distance;
            }
            else if (angle < 180f)
            {
                angle = (Single) mF.dbt((Double) (angle - 90f));
                location.X = b.X + (Single) Math.Cos((Double) angle)*distance;
                location.Y = b.Y + (Single) Math.Sin((Double) angle)*distance;
            }
            else if (angle < 270f)
            {
                angle = (Single) mF.dbt((Double) (angle - 180f));
                location.X = b.X - (Single) Math.Sin((Double) angle)*distance;
                location.Y = b.Y + (Single) Math.Cos((Double) angle)*distance;
            }
            else if (angle < 360f)
            {
                angle = (Single) mF.dbt((Double) (angle - 270f));
                location.X = b.X - (Single) Math.Cos((Double) angle)*distance;
                location.Y = b.Y - (Single) Math.Sin((Double) angle)*distance;
            }
            result = location;
        }
        return result;
    }

    public static Double Neb(Double b)
    {
        var radius = dcl(b);
        // The dcl result for b, scaled by the tangent of the mF.dbt value of b/5.
        return radius*Math.Tan(mF.dbt(b/5.0));
    }
}
