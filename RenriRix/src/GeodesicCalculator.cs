/*
 * Solves the two geodesic problems on an ellipsoid with the Vincenty series. SolveDirect walks a
 * distance along a starting azimuth and returns the end point and the arriving azimuth.
 * SolveInverse finds the distance and both azimuths between two points. Both methods use esl as
 * the semi-major axis, VuA as the semi-minor axis and Eic as the flattening, and they treat every
 * py angle as radians because it goes straight into Math.Sin, Math.Cos and Math.Tan. The class
 * keeps no state, so calls are independent.
 */
using System;

internal class GeodesicCalculator
{
    public L0B SolveDirect(yx ellipsoid, L0B start, cMb startAzimuth, double distance, out cMb endAzimuth)
    {
        double semiMajorAxis = ellipsoid.esl;
        double semiMinorAxis = ellipsoid.VuA;
        double semiMajorSquared = semiMajorAxis * semiMajorAxis;
        double semiMinorSquared = semiMinorAxis * semiMinorAxis;
        double flattening = ellipsoid.Eic;
        double startLatitude = start.QF.py;
        double azimuth = startAzimuth.py;
        double cosAzimuth = Math.Cos(azimuth);
        double sinAzimuth = Math.Sin(azimuth);
        // Works on the reduced latitude U1, where tan U1 = (1 − f) tan φ1. Taking cos U1 as 1/√(1
        // + tan²) keeps it positive for latitudes inside ±90°.
        double tanReduced = (1.0 - flattening) * Math.Tan(startLatitude);
        double cosReduced = 1.0 / Math.Sqrt(1.0 + tanReduced * tanReduced);
        double sinReduced = tanReduced * cosReduced;
        // σ1 is the arc on the auxiliary sphere from the equator crossing to the start point.
        double startSigma = Math.Atan2(tanReduced, cosAzimuth);
        double sinAlpha = cosReduced * sinAzimuth;
        double sinSquaredAlpha = sinAlpha * sinAlpha;
        double cosSquaredAlpha = 1.0 - sinSquaredAlpha;
        // u² scales with cos²α. Along the equator cos²α is 0, which makes u² 0, A exactly 1 and B
        // exactly 0, so no correction is applied.
        double uSquared = cosSquaredAlpha * (semiMajorSquared - semiMinorSquared) / semiMinorSquared;
        double coefficientA = 1.0 + uSquared / 16384.0 * (4096.0 + uSquared * (-768.0 + uSquared * (320.0 - 175.0 * uSquared)));
        double coefficientB = uSquared / 1024.0 * (256.0 + uSquared * (-128.0 + uSquared * (74.0 - 47.0 * uSquared)));
        // The first guess for σ is the distance scaled to the auxiliary sphere, s / (b·A). Each
        // pass adds Δσ to this same base, not to the previous σ.
        double baseSigma = distance / (semiMinorAxis * coefficientA);
        double sigma = baseSigma;
        double previousSigma = baseSigma;
        double twoSigmaM, cos2SigmaM, cos2SigmaMSquared, sinSigma, cosSigma;
        // Loops until two successive σ values differ by less than 1e-12. With distance 0 the base
        // is 0 and Δσ is 0, so the loop leaves after one pass.
        while (true)
        {
            twoSigmaM = 2.0 * startSigma + sigma;
            cos2SigmaM = Math.Cos(twoSigmaM);
            cos2SigmaMSquared = cos2SigmaM * cos2SigmaM;
            sinSigma = Math.Sin(sigma);
            double cosSigmaStep = Math.Cos(sigma);
            double deltaSigma = coefficientB * sinSigma * (cos2SigmaM + coefficientB / 4.0 * (cosSigmaStep * (-1.0 + 2.0 * cos2SigmaMSquared) - coefficientB / 6.0 * cos2SigmaM * (-3.0 + 4.0 * sinSigma * sinSigma) * (-3.0 + 4.0 * cos2SigmaMSquared)));
            sigma = baseSigma + deltaSigma;
            if (Math.Abs(sigma - previousSigma) < 1E-12)
                break;
            previousSigma = sigma;
        }
        // 2σm, sin σ and cos σ are recomputed here because the loop evaluated them from the σ
        // before its last update.
        twoSigmaM = 2.0 * startSigma + sigma;
        cos2SigmaM = Math.Cos(twoSigmaM);
        cos2SigmaMSquared = cos2SigmaM * cos2SigmaM;
        cosSigma = Math.Cos(sigma);
        sinSigma = Math.Sin(sigma);
        // The (1 − f) factor in the denominator turns the reduced latitude back into geodetic
        // latitude. With distance 0 this reproduces the start latitude.
        double endLatitude = Math.Atan2(sinReduced * cosSigma + cosReduced * sinSigma * cosAzimuth, (1.0 - flattening) * Math.Sqrt(sinSquaredAlpha + Math.Pow(sinReduced * sinSigma - cosReduced * cosSigma * cosAzimuth, 2.0)));
        double lambda = Math.Atan2(sinSigma * sinAzimuth, cosReduced * cosSigma - sinReduced * sinSigma * cosAzimuth);
        double coefficientC = flattening / 16.0 * cosSquaredAlpha * (4.0 + flattening * (4.0 - 3.0 * cosSquaredAlpha));
        // λ is the longitude change on the auxiliary sphere. Subtracting the C series gives the
        // ellipsoidal longitude difference L.
        double longitudeDifference = lambda - (1.0 - coefficientC) * flattening * sinAlpha * (sigma + coefficientC * sinSigma * (cos2SigmaM + coefficientC * cosSigma * (-1.0 + 2.0 * cos2SigmaMSquared)));
        // α2 is the azimuth at the end point, facing the direction of travel.
        double finalAzimuth = Math.Atan2(sinAlpha, -sinReduced * sinSigma + cosReduced * cosSigma * cosAzimuth);
        cMb latitude = default(cMb);
        cMb longitude = default(cMb);
        latitude.py = endLatitude;
        // The new longitude is the start longitude plus L with no wrapping, so the result can fall
        // outside ±π.
        longitude.py = start.esm.py + longitudeDifference;
        endAzimuth = default(cMb);
        endAzimuth.py = finalAzimuth;
        return new L0B(latitude, longitude);
    }

    public oe SolveInverse(yx ellipsoid, L0B start, L0B end)
    {
        double semiMajorAxis = ellipsoid.esl;
        double semiMinorAxis = ellipsoid.VuA;
        double flattening = ellipsoid.Eic;
        double startLatitude = start.QF.py;
        double startLongitude = start.esm.py;
        double endLatitude = end.QF.py;
        double endLongitude = end.esm.py;
        double semiMajorSquared = semiMajorAxis * semiMajorAxis;
        double semiMinorSquared = semiMinorAxis * semiMinorAxis;
        double secondEccentricitySquared = (semiMajorSquared - semiMinorSquared) / semiMinorSquared;
        double longitudeDifference = endLongitude - startLongitude;
        double tanStartLatitude = Math.Tan(startLatitude);
        double tanStartReduced = (1.0 - flattening) * tanStartLatitude;
        double startReduced = Math.Atan(tanStartReduced);
        double sinStartReduced = Math.Sin(startReduced);
        double cosStartReduced = Math.Cos(startReduced);
        double tanEndLatitude = Math.Tan(endLatitude);
        double tanEndReduced = (1.0 - flattening) * tanEndLatitude;
        double endReduced = Math.Atan(tanEndReduced);
        double sinEndReduced = Math.Sin(endReduced);
        double cosEndReduced = Math.Cos(endReduced);
        double sinStartSinEnd = sinStartReduced * sinEndReduced;
        double cosStartSinEnd = cosStartReduced * sinEndReduced;
        double sinStartCosEnd = sinStartReduced * cosEndReduced;
        double cosStartCosEnd = cosStartReduced * cosEndReduced;
        // λ starts at the longitude difference L and is refined on each pass.
        double lambda = longitudeDifference;
        double coefficientA = 0.0;
        double sigma = 0.0;
        double deltaSigma = 0.0;
        bool converged = false;
        double distance;
        cMb forwardAzimuth, reverseAzimuth;
        // Runs at most 50 passes. Convergence is accepted only from the third pass on (iteration >
        // 1), and only when the relative change in λ is below 1e-12.
        for (int iteration = 0; iteration < 50; iteration++)
        {
            double previousLambda = lambda;
            double sinLambda = Math.Sin(lambda);
            double cosLambda = Math.Cos(lambda);
            double sinSigmaSquared = cosEndReduced * sinLambda * cosEndReduced * sinLambda + Math.Pow(cosStartSinEnd - sinStartCosEnd * cosLambda, 2.0);
            double sinSigma = Math.Sqrt(sinSigmaSquared);
            double cosSigma = sinStartSinEnd + cosStartCosEnd * cosLambda;
            sigma = Math.Atan2(sinSigma, cosSigma);
            // Coincident points give sin²σ = 0, so sinα is set to 0 there instead of dividing by
            // zero.
            double sinAlpha = sinSigmaSquared == 0.0 ? 0.0 : cosStartCosEnd * sinLambda / sinSigma;
            double alpha = Math.Asin(sinAlpha);
            double cosAlpha = Math.Cos(alpha);
            double cosSquaredAlpha = cosAlpha * cosAlpha;
            // cos²α is 0 for a line along the equator, where this term would divide by zero, so
            // cos 2σm is set to 0.
            double cos2SigmaM = cosSquaredAlpha == 0.0 ? 0.0 : cosSigma - 2.0 * sinStartSinEnd / cosSquaredAlpha;
            double uSquared = cosSquaredAlpha * secondEccentricitySquared;
            double cos2SigmaMSquared = cos2SigmaM * cos2SigmaM;
            coefficientA = 1.0 + uSquared / 16384.0 * (4096.0 + uSquared * (-768.0 + uSquared * (320.0 - 175.0 * uSquared)));
            double coefficientB = uSquared / 1024.0 * (256.0 + uSquared * (-128.0 + uSquared * (74.0 - 47.0 * uSquared)));
            deltaSigma = coefficientB * sinSigma * (cos2SigmaM + coefficientB / 4.0 * (cosSigma * (-1.0 + 2.0 * cos2SigmaMSquared) - coefficientB / 6.0 * cos2SigmaM * (-3.0 + 4.0 * sinSigmaSquared) * (-3.0 + 4.0 * cos2SigmaMSquared)));
            double coefficientC = flattening / 16.0 * cosSquaredAlpha * (4.0 + flattening * (4.0 - 3.0 * cosSquaredAlpha));
            lambda = longitudeDifference + (1.0 - coefficientC) * flattening * sinAlpha * (sigma + coefficientC * sinSigma * (cos2SigmaM + coefficientC * cosSigma * (-1.0 + 2.0 * cos2SigmaMSquared)));
            // The change is divided by λ. When both points share a longitude, λ stays exactly 0
            // and the ratio is NaN. The test then never passes, and the method takes the
            // unconverged branch.
            double change = Math.Abs((lambda - previousLambda) / lambda);
            if (iteration > 1 && change < 1E-12)
            {
                converged = true;
                break;
            }
        }
        // The distance uses A, σ and Δσ from the last pass, whether or not λ converged.
        distance = semiMinorAxis * coefficientA * (sigma - deltaSigma);
        if (!converged)
        {
            // Without convergence the azimuths are not derived from λ. They take cMb.ppB or
            // cMb.ckc depending on which latitude value is larger, or zero when the two latitudes
            // are equal.
            if (startLatitude > endLatitude)
            {
                forwardAzimuth = cMb.ppB;
                reverseAzimuth = cMb.ckc;
            }
            else if (startLatitude < endLatitude)
            {
                forwardAzimuth = cMb.ckc;
                reverseAzimuth = cMb.ppB;
            }
            else
            {
                forwardAzimuth = new cMb(0.0);
                reverseAzimuth = new cMb(0.0);
            }
        }
        else
        {
            forwardAzimuth = default(cMb);
            reverseAzimuth = default(cMb);
            // Forward azimuth α1. Math.Atan2 returns values in (−π, π], so a negative result gets
            // 2π added to land in [0, 2π).
            double bearing = Math.Atan2(cosEndReduced * Math.Sin(lambda), cosStartSinEnd - sinStartCosEnd * Math.Cos(lambda));
            if (bearing < 0.0)
                bearing += 6.2831853071795862;
            forwardAzimuth.py = bearing;
            // The reverse azimuth is the arriving direction at the end point turned by π, so it
            // points back toward the start.
            bearing = Math.Atan2(cosStartReduced * Math.Sin(lambda), -sinStartCosEnd + cosStartSinEnd * Math.Cos(lambda)) + 3.1415926535897931;
            if (bearing < 0.0)
                bearing += 6.2831853071795862;
            reverseAzimuth.py = bearing;
        }
        // Both azimuths then go through the same cMb.FaA test against cMb.CBA(360.0). When the
        // test holds, the azimuth is replaced by cMb.hV of the two.
        if (cMb.FaA(forwardAzimuth, cMb.CBA(360.0)))
            forwardAzimuth = cMb.hV(forwardAzimuth, cMb.CBA(360.0));
        if (cMb.FaA(reverseAzimuth, cMb.CBA(360.0)))
            reverseAzimuth = cMb.hV(reverseAzimuth, cMb.CBA(360.0));
        return new oe(distance, forwardAzimuth, reverseAzimuth);
    }
}
