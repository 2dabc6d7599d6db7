/*
 * Solves the direct and inverse geodesic problems on an ellipsoid by iterating on an auxiliary
 * sphere. Latitudes are reduced using the flattening, and the series coefficients A and B are
 * built from u². Then either the angular distance sigma (direct) or the longitude difference
 * lambda (inverse) is refined in a loop until it stops changing. DirectSolve turns a start point,
 * a bearing and a distance into an end point and a final bearing. InverseSolve turns two points
 * into a distance and both azimuths. The class holds no fields, so one instance can be reused for
 * any number of calls.
 */
using System;

internal class GeodesicSolver
{
    public GeoPosition DirectSolve(Ellipsoid ellipsoid, GeoPosition start, Angle bearing, double distance, out Angle finalBearing)
    {
        double semiMajor = ellipsoid.SemiMajorAxis;
        double semiMinor = ellipsoid.SemiMinorAxis;
        double semiMajorSquared = semiMajor * semiMajor;
        double semiMinorSquared = semiMinor * semiMinor;
        double flattening = ellipsoid.Flattening;
        double startLatitude = start.Lat.Radians;
        double bearingRadians = bearing.Radians;
        double cosBearing = Math.Cos(bearingRadians);
        double sinBearing = Math.Sin(bearingRadians);
        // The tangent of the reduced latitude is the tangent of the start latitude scaled by a
        // constant minus the flattening. Its cosine and sine below are derived from it without
        // further trig calls.
        double tanU1 = (Module.vi<double>(1826552044u) - flattening) * Math.Tan(startLatitude);
        double cosU1 = Module.vi<double>(1826552044u) / Math.Sqrt(Module.vi<double>(1826552044u) + tanU1 * tanU1);
        double sinU1 = tanU1 * cosU1;
        // sigma1 is the angular distance on the auxiliary sphere from the equator to the start
        // point along the geodesic.
        double sigma1 = Math.Atan2(tanU1, cosBearing);
        // sinAlpha is the sine of the geodesic's azimuth at the equator; it is the same along the
        // whole line.
        double sinAlpha = cosU1 * sinBearing;
        double sinAlphaSquared = sinAlpha * sinAlpha;
        double cosSquaredAlpha = Module.vm<double>(584766666u) - sinAlphaSquared;
        // u² combines cos²α with the ratio (a² − b²) / b² taken from the ellipsoid's axes.
        double uSquared = cosSquaredAlpha * (semiMajorSquared - semiMinorSquared) / semiMinorSquared;
        double coefficientA = Module.vc<double>(1499565363u) + uSquared / Module.vm<double>(332558046u) * (Module.vm<double>(2003121800u) + uSquared * (Module.vi<double>(1576802476u) + uSquared * (Module.va<double>(4118704412u) - Module.vk<double>(3253452999u) * uSquared)));
        double coefficientB = uSquared / Module.vc<double>(4253554457u) * (Module.vk<double>(1627762910u) + uSquared * (Module.vk<double>(366774765u) + uSquared * (Module.vk<double>(436874875u) - Module.vi<double>(60369502u) * uSquared)));
        // The first estimate of sigma is the distance divided by b·A; each pass of the loop adds a
        // correction to this same starting value.
        double sigmaStart = distance / (semiMinor * coefficientA);
        double sigma = sigmaStart;
        double previousSigma = sigmaStart;
        double twoSigmaM;
        double cosTwoSigmaM;
        double cosTwoSigmaMSquared;
        double sinSigma;
        // The loop has no iteration cap. It exits only when two successive sigma values differ by
        // less than a fixed tolerance.
        while (true)
        {
            twoSigmaM = Module.vc<double>(943994741u) * sigma1 + sigma;
            cosTwoSigmaM = Math.Cos(twoSigmaM);
            cosTwoSigmaMSquared = cosTwoSigmaM * cosTwoSigmaM;
            sinSigma = Math.Sin(sigma);
            double cosSigma = Math.Cos(sigma);
            double deltaSigma = coefficientB * sinSigma * (cosTwoSigmaM + coefficientB / Module.vc<double>(3933221711u) * (cosSigma * (Module.va<double>(159796590u) + Module.vk<double>(155140325u) * cosTwoSigmaMSquared) - coefficientB / Module.vi<double>(3494847121u) * cosTwoSigmaM * (Module.vk<double>(4040418144u) + Module.vc<double>(3933221711u) * sinSigma * sinSigma) * (Module.vk<double>(4040418144u) + Module.vc<double>(3933221711u) * cosTwoSigmaMSquared)));
            sigma = sigmaStart + deltaSigma;
            if (Math.Abs(sigma - previousSigma) < Module.vc<double>(904967911u))
            {
                break;
            }
            previousSigma = sigma;
        }
        // The midpoint terms are recomputed from the converged sigma so that the closing formulas
        // all use the same value.
        twoSigmaM = Module.vi<double>(2860049218u) * sigma1 + sigma;
        cosTwoSigmaM = Math.Cos(twoSigmaM);
        cosTwoSigmaMSquared = cosTwoSigmaM * cosTwoSigmaM;
        double cosSigmaFinal = Math.Cos(sigma);
        sinSigma = Math.Sin(sigma);
        double latitude = Math.Atan2(sinU1 * cosSigmaFinal + cosU1 * sinSigma * cosBearing, (Module.vc<double>(1499565363u) - flattening) * Math.Sqrt(sinAlphaSquared + Math.Pow(sinU1 * sinSigma - cosU1 * cosSigmaFinal * cosBearing, Module.va<double>(3855422208u))));
        // lambda is the longitude difference on the auxiliary sphere. The next lines correct it
        // with the flattening-based term to get the longitude difference on the ellipsoid.
        double lambda = Math.Atan2(sinSigma * sinBearing, cosU1 * cosSigmaFinal - sinU1 * sinSigma * cosBearing);
        double correction = flattening / Module.va<double>(3419787184u) * cosSquaredAlpha * (Module.vk<double>(874057383u) + flattening * (Module.vi<double>(2746854528u) - Module.vk<double>(4239807291u) * cosSquaredAlpha));
        double longitudeDelta = lambda - (Module.vc<double>(1499565363u) - correction) * flattening * sinAlpha * (sigma + correction * sinSigma * (cosTwoSigmaM + correction * cosSigmaFinal * (Module.vc<double>(388424119u) + Module.vc<double>(943994741u) * cosTwoSigmaMSquared)));
        double azimuth = Math.Atan2(sinAlpha, -sinU1 * sinSigma + cosU1 * cosSigmaFinal * cosBearing);
        Angle destinationLatitude = default(Angle), destinationLongitude = default(Angle);
        destinationLatitude.Radians = latitude;
        // The longitude difference is added to the start longitude without normalization, so the
        // result can fall outside the usual range.
        destinationLongitude.Radians = start.Lon.Radians + longitudeDelta;
        finalBearing = default(Angle);
        // The final bearing is the raw Atan2 result in radians and is not shifted into a
        // non-negative range.
        finalBearing.Radians = azimuth;
        return new GeoPosition(destinationLatitude, destinationLongitude);
    }

    public GeodesicResult InverseSolve(Ellipsoid ellipsoid, GeoPosition start, GeoPosition end)
    {
        double semiMajor = ellipsoid.SemiMajorAxis;
        double semiMinor = ellipsoid.SemiMinorAxis;
        double flattening = ellipsoid.Flattening;
        double startLatitude = start.Lat.Radians;
        double startLongitude = start.Lon.Radians;
        double endLatitude = end.Lat.Radians;
        double endLongitude = end.Lon.Radians;
        double semiMajorSquared = semiMajor * semiMajor;
        double semiMinorSquared = semiMinor * semiMinor;
        // This is the second-eccentricity-squared factor; multiplied by cos²α each pass, it gives
        // u².
        double eccentricityFactor = (semiMajorSquared - semiMinorSquared) / semiMinorSquared;
        double longitudeDifference = endLongitude - startLongitude;
        double tanStartLatitude = Math.Tan(startLatitude);
        double tanU1 = (Module.vk<double>(225240435u) - flattening) * tanStartLatitude;
        double u1 = Math.Atan(tanU1);
        double sinU1 = Math.Sin(u1);
        double cosU1 = Math.Cos(u1);
        double tanEndLatitude = Math.Tan(endLatitude);
        double tanU2 = (Module.vc<double>(1499565363u) - flattening) * tanEndLatitude;
        double u2 = Math.Atan(tanU2);
        double sinU2 = Math.Sin(u2);
        double cosU2 = Math.Cos(u2);
        double sinU1SinU2 = sinU1 * sinU2;
        double cosU1SinU2 = cosU1 * sinU2;
        double sinU1CosU2 = sinU1 * cosU2;
        double cosU1CosU2 = cosU1 * cosU2;
        // The first guess for lambda is the plain difference in longitude between the two points.
        double lambda = longitudeDifference;
        double coefficientA = Module.vm<double>(3133624297u);
        double sigma = Module.vk<double>(2783894450u);
        double deltaSigma = Module.vm<double>(3133624297u);
        // Set from a constant here and reassigned only when the convergence test inside the loop
        // passes.
        bool converged = (byte)Module.vm<int>(3133624297u) != 0;
        // Unlike DirectSolve, this loop is capped at a fixed number of iterations.
        for (int iteration = Module.vk<int>(2783894450u); iteration < Module.va<int>(3451454874u); iteration += Module.vi<int>(3956393575u))
        {
            double previousLambda = lambda;
            double sinLambda = Math.Sin(lambda);
            double cosLambda = Math.Cos(lambda);
            double sinSigmaSquared = cosU2 * sinLambda * cosU2 * sinLambda + Math.Pow(cosU1SinU2 - sinU1CosU2 * cosLambda, Module.va<double>(3855422208u));
            double sinSigma = Math.Sqrt(sinSigmaSquared);
            double cosSigma = sinU1SinU2 + cosU1CosU2 * cosLambda;
            sigma = Math.Atan2(sinSigma, cosSigma);
            // When sin²σ matches a fixed value, a constant is used instead of dividing by
            // sinSigma.
            double sinAlpha = (sinSigmaSquared == Module.va<double>(1904257093u)) ? Module.vc<double>(655913400u) : (cosU1CosU2 * sinLambda / sinSigma);
            double alpha = Math.Asin(sinAlpha);
            double cosAlpha = Math.Cos(alpha);
            double cosSquaredAlpha = cosAlpha * cosAlpha;
            // When cos²α matches a fixed value, as for a line along the equator, a constant
            // replaces the division by cos²α.
            double cosTwoSigmaM = (cosSquaredAlpha == Module.va<double>(1904257093u)) ? Module.vi<double>(1016880653u) : (cosSigma - Module.vm<double>(1301490632u) * sinU1SinU2 / cosSquaredAlpha);
            double uSquared = cosSquaredAlpha * eccentricityFactor;
            double cosTwoSigmaMSquared = cosTwoSigmaM * cosTwoSigmaM;
            coefficientA = Module.vi<double>(1826552044u) + uSquared / Module.vc<double>(755370231u) * (Module.vc<double>(1310940853u) + uSquared * (Module.vi<double>(1576802476u) + uSquared * (Module.vm<double>(2956961588u) - Module.vm<double>(3199453910u) * uSquared)));
            double coefficientB = uSquared / Module.vc<double>(4253554457u) * (Module.vk<double>(1627762910u) + uSquared * (Module.vi<double>(2127363850u) + uSquared * (Module.vk<double>(436874875u) - Module.vm<double>(1528890156u) * uSquared)));
            deltaSigma = coefficientB * sinSigma * (cosTwoSigmaM + coefficientB / Module.vi<double>(2746854528u) * (cosSigma * (Module.vk<double>(3041818559u) + Module.vk<double>(155140325u) * cosTwoSigmaMSquared) - coefficientB / Module.va<double>(432195601u) * cosTwoSigmaM * (Module.vi<double>(2907575807u) + Module.vm<double>(4115171318u) * sinSigmaSquared) * (Module.va<double>(3393170367u) + Module.vm<double>(4115171318u) * cosTwoSigmaMSquared)));
            double correction = flattening / Module.va<double>(3419787184u) * cosSquaredAlpha * (Module.vi<double>(2746854528u) + flattening * (Module.vi<double>(2746854528u) - Module.vm<double>(3451662530u) * cosSquaredAlpha));
            lambda = longitudeDifference + (Module.vk<double>(225240435u) - correction) * flattening * sinAlpha * (sigma + correction * sinSigma * (cosTwoSigmaM + correction * cosSigma * (Module.vc<double>(388424119u) + Module.vc<double>(943994741u) * cosTwoSigmaMSquared)));
            // The change in lambda is measured relative to lambda itself, not as an absolute
            // difference.
            double change = Math.Abs((lambda - previousLambda) / lambda);
            // Convergence is accepted only after more than a fixed number of iterations and once
            // the relative change falls below a tolerance.
            if (iteration > Module.va<int>(1804681543u) && change < Module.vm<double>(812166190u))
            {
                converged = ((byte)Module.vi<int>(3956393575u) != 0);
                break;
            }
        }
        // The distance s = b·A·(σ − Δσ) uses the values from the last pass, whether or not the
        // loop converged.
        double distance = semiMinor * coefficientA * (sigma - deltaSigma);
        Angle forwardAzimuth;
        Angle reverseAzimuth;
        // Without convergence, the azimuths are picked by comparing the two latitudes: due south
        // and north, or the reverse. Equal latitudes get fixed angles.
        if (!converged)
        {
            if (startLatitude > endLatitude)
            {
                forwardAzimuth = Angle.South;
                reverseAzimuth = Angle.North;
            }
            else if (startLatitude < endLatitude)
            {
                forwardAzimuth = Angle.North;
                reverseAzimuth = Angle.South;
            }
            else
            {
                forwardAzimuth = new Angle(Module.vi<double>(2914538498u));
                reverseAzimuth = new Angle(Module.va<double>(4215522112u));
            }
        }
        else
        {
            forwardAzimuth = default(Angle);
            reverseAzimuth = default(Angle);
            // The forward azimuth comes from Atan2; a negative result has a constant added to it.
            double azimuth = Math.Atan2(cosU2 * Math.Sin(lambda), cosU1SinU2 - sinU1CosU2 * Math.Cos(lambda));
            if (azimuth < Module.vc<double>(655913400u))
            {
                azimuth += Module.vc<double>(2610706607u);
            }
            forwardAzimuth.Radians = azimuth;
            // The reverse azimuth has a constant added before the same check on negative values.
            azimuth = Math.Atan2(cosU1 * Math.Sin(lambda), -sinU1CosU2 + cosU1SinU2 * Math.Cos(lambda)) + Module.vk<double>(4169707181u);
            if (azimuth < Module.va<double>(1904257093u))
            {
                azimuth += Module.vm<double>(2497822742u);
            }
            reverseAzimuth.Radians = azimuth;
        }
        // Each azimuth above its threshold angle has a fixed angle subtracted from it.
        if (Angle.Exceeds(forwardAzimuth, Angle.FromDegrees(Module.vc<double>(847785852u))))
        {
            forwardAzimuth = Angle.Subtract(forwardAzimuth, Angle.FromDegrees(Module.vi<double>(2652394105u)));
        }
        if (Angle.Exceeds(reverseAzimuth, Angle.FromDegrees(Module.vi<double>(2652394105u))))
        {
            reverseAzimuth = Angle.Subtract(reverseAzimuth, Angle.FromDegrees(Module.vk<double>(3357269054u)));
        }
        return new GeodesicResult(distance, forwardAzimuth, reverseAzimuth);
    }
}
