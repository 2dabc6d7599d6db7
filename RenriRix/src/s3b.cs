/*
 * Solves two geodesic problems on an ellipsoid whose axes and flattening come from srb. nK starts
 * at a point with an azimuth and a distance, returns the end point and hands back the end azimuth
 * through an out parameter. Th takes two points and returns a C4B holding the distance and the
 * forward and reverse azimuths. Both methods scale latitude tangents with the flattening, build
 * coefA and coefB from uSq, and iterate a series until successive values agree within a Module
 * tolerance: nK iterates on sigma, Th on lambda. BHA values go straight into Math trig calls, so
 * they are treated as radians.
 */
using System;

internal class s3B {
  public jk nK(srb ellipsoid, jk start, bdd azimuth, double distance, out bdd endAzimuth) {
    double semiMajor = ellipsoid.cEc;
    double semiMinor = ellipsoid.nXA;
    double semiMajorSq = semiMajor * semiMajor;
    double semiMinorSq = semiMinor * semiMinor;
    double flattening = ellipsoid.Dfb;
    double startLat = start.hd.BHA;
    double alpha1 = azimuth.BHA;
    double cosAlpha1 = Math.Cos(alpha1);
    double sinAlpha1 = Math.Sin(alpha1);
    // tanU1 scales the tangent of startLat by a Module constant minus the flattening. cosU1 and
    // sinU1 follow from it algebraically, without an Atan call.
    double tanU1 = (Module.vg<double>(4206924024u) - flattening) * Math.Tan(startLat);
    double cosU1 = Module.ve<double>(584285280u) / Math.Sqrt(Module.ve<double>(584285280u) + tanU1 * tanU1);
    double sinU1 = tanU1 * cosU1;
    // sigma1 is fixed for the whole method and is reused in every twoSigmaM computation.
    double sigma1 = Math.Atan2(tanU1, cosAlpha1);
    double sinAlpha = cosU1 * sinAlpha1;
    double sinSqAlpha = sinAlpha * sinAlpha;
    double cosSqAlpha = Module.vg<double>(4206924024u) - sinSqAlpha;
    // uSq is proportional to the difference of the squared axes. With equal axes it is zero, coefA
    // reduces to its leading Module constant and coefB to zero, so the loop's correction vanishes.
    double uSq = cosSqAlpha * (semiMajorSq - semiMinorSq) / semiMinorSq;
    double coefA = Module.vf<double>(37458905u) + uSq / Module.va<double>(3044061389u) * (Module.vd<double>(2571843722u) + uSq * (Module.ve<double>(4056045826u) + uSq * (Module.vd<double>(1864863014u) - Module.ve<double>(1240976918u) * uSq)));
    double coefB = uSq / Module.vf<double>(2219501475u) * (Module.ve<double>(2677098213u) + uSq * (Module.vg<double>(2465830300u) + uSq * (Module.vg<double>(3345191214u) - Module.vg<double>(4205154552u) * uSq)));
    // sigmaStart is the distance divided by semiMinor times coefA. It seeds the loop and stays
    // fixed, while each pass adds a fresh correction to it rather than to the previous sigma.
    double sigmaStart = distance / (semiMinor * coefA);
    double sigma = sigmaStart;
    double sigmaPrev = sigmaStart;
    double twoSigmaM;
    double cos2SigmaM;
    double cosSq2SigmaM;
    double sinSigma;
    double cosSigma;
    // Each pass recomputes twoSigmaM, cos2SigmaM and sigma's sine and cosine from the latest
    // sigma, then sets sigma to sigmaStart plus the new deltaSigma.
    while (true) {
      twoSigmaM = Module.vd<double>(4211957521u) * sigma1 + sigma;
      cos2SigmaM = Math.Cos(twoSigmaM);
      cosSq2SigmaM = cos2SigmaM * cos2SigmaM;
      sinSigma = Math.Sin(sigma);
      cosSigma = Math.Cos(sigma);
      double deltaSigma = coefB * sinSigma * (cos2SigmaM + coefB / Module.vf<double>(2188374839u) * (cosSigma * (Module.va<double>(497885470u) + Module.ve<double>(3292692415u) * cosSq2SigmaM) - coefB / Module.ve<double>(4002141333u) * cos2SigmaM * (Module.va<double>(1469255584u) + Module.vf<double>(2188374839u) * sinSigma * sinSigma) * (Module.ve<double>(2002918505u) + Module.va<double>(2398190421u) * cosSq2SigmaM)));
      sigma = sigmaStart + deltaSigma;
      // sigmaPrev is updated only after this test, so the first pass compares against sigmaStart
      // and later passes against the previous sigma.
      if (Math.Abs(sigma - sigmaPrev) < Module.va<double>(3402104861u)) {
        break;
      }

      sigmaPrev = sigma;
    }

    // These values are recomputed because those inside the loop were taken from sigma before its
    // last update.
    twoSigmaM = Module.vg<double>(3230581433u) * sigma1 + sigma;
    cos2SigmaM = Math.Cos(twoSigmaM);
    cosSq2SigmaM = cos2SigmaM * cos2SigmaM;
    cosSigma = Math.Cos(sigma);
    sinSigma = Math.Sin(sigma);
    // Atan2 keeps the quadrant of the end latitude. The denominator scales a root by a Module
    // constant minus the flattening.
    double endLatValue = Math.Atan2(sinU1 * cosSigma + cosU1 * sinSigma * cosAlpha1, (Module.va<double>(3000711099u) - flattening) * Math.Sqrt(sinSqAlpha + Math.Pow(sinU1 * sinSigma - cosU1 * cosSigma * cosAlpha1, Module.ve<double>(3292692415u))));
    double lambda = Math.Atan2(sinSigma * sinAlpha1, cosU1 * cosSigma - sinU1 * sinSigma * cosAlpha1);
    double coefC = flattening / Module.vd<double>(2678009818u) * cosSqAlpha * (Module.vf<double>(2188374839u) + flattening * (Module.va<double>(2398190421u) - Module.ve<double>(2900755156u) * cosSqAlpha));
    // lonDiff subtracts a correction proportional to the flattening from lambda. With a flattening
    // of zero, coefC is also zero and lonDiff equals lambda.
    double lonDiff = lambda - (Module.ve<double>(584285280u) - coefC) * flattening * sinAlpha * (sigma + coefC * sinSigma * (cos2SigmaM + coefC * cosSigma * (Module.ve<double>(2944003027u) + Module.vg<double>(3230581433u) * cosSq2SigmaM)));
    // alpha2 is returned through endAzimuth without any range adjustment.
    double alpha2 = Math.Atan2(sinAlpha, -sinU1 * sinSigma + cosU1 * cosSigma * cosAlpha1);
    bdd endLat = new bdd() {
      BHA = endLatValue
    };
    // The start longitude value plus lonDiff is stored without wrapping into any range.
    bdd endLon = new bdd() {
      BHA = start.CB.BHA + lonDiff
    };
    endAzimuth = new bdd() {
      BHA = alpha2
    };
    jk result = new jk(endLat, endLon);
    return result;
  }

  /// <summary>
  /// Starts lambda at the plain longitude difference and refines it for at most a Module count of
  /// passes. It then derives the distance from the last pass's values and picks azimuths according
  /// to whether the loop stopped on a small relative change.
  /// </summary>
  public C4B Th(srb ellipsoid, jk origin, jk destination) {
    double semiMajor = ellipsoid.cEc;
    double semiMinor = ellipsoid.nXA;
    double flattening = ellipsoid.Dfb;
    double lat1 = origin.hd.BHA;
    double lon1 = origin.CB.BHA;
    double lat2 = destination.hd.BHA;
    double lon2 = destination.CB.BHA;
    double semiMajorSq = semiMajor * semiMajor;
    double semiMinorSq = semiMinor * semiMinor;
    // eccentricitySq is (semiMajor² − semiMinor²) / semiMinor². Multiplied by cosSqAlpha in each
    // pass, it gives uSq, the same form nK computes directly.
    double eccentricitySq = (semiMajorSq - semiMinorSq) / semiMinorSq;
    double lonDiff = lon2 - lon1;
    double tanLat1 = Math.Tan(lat1);
    double tanU1 = (Module.ve<double>(584285280u) - flattening) * tanLat1;
    double u1 = Math.Atan(tanU1);
    double sinU1 = Math.Sin(u1);
    double cosU1 = Math.Cos(u1);
    double tanLat2 = Math.Tan(lat2);
    double tanU2 = (Module.ve<double>(584285280u) - flattening) * tanLat2;
    double u2 = Math.Atan(tanU2);
    double sinU2 = Math.Sin(u2);
    double cosU2 = Math.Cos(u2);
    double sinU1SinU2 = sinU1 * sinU2;
    double cosU1SinU2 = cosU1 * sinU2;
    double sinU1CosU2 = sinU1 * cosU2;
    double cosU1CosU2 = cosU1 * cosU2;
    // For example, lon1 0.1 and lon2 0.3 give a starting lambda of 0.2. Each pass then adds its
    // flattening-weighted correction to lonDiff, not to the previous lambda.
    double lambda = lonDiff;
    double coefA = Module.vg<double>(2724623857u);
    double sigma = Module.vg<double>(2724623857u);
    double deltaSigma = Module.vf<double>(3472221456u);
    // The flag starts from a Module value and changes only at the break below. If the passes run
    // out, it keeps that start value.
    bool converged = Module.vg<int>(2724623857u) != 0;
    for (int iteration = Module.vg<int>(2724623857u); iteration < Module.vd<int>(980079818u); iteration += Module.vg<int>(999847787u)) {
      double lambdaPrev = lambda;
      double sinLambda = Math.Sin(lambda);
      double cosLambda = Math.Cos(lambda);
      double sinSqSigma = cosU2 * sinLambda * cosU2 * sinLambda + Math.Pow(cosU1SinU2 - sinU1CosU2 * cosLambda, Module.ve<double>(3292692415u));
      double sinSigma = Math.Sqrt(sinSqSigma);
      double cosSigma = sinU1SinU2 + cosU1CosU2 * cosLambda;
      sigma = Math.Atan2(sinSigma, cosSigma);
      // When sinSqSigma equals the compared Module value, sinAlpha takes a Module constant instead
      // of dividing by sinSigma.
      double sinAlpha = sinSqSigma == Module.vd<double>(3409284841u) ? Module.vg<double>(2724623857u) : cosU1CosU2 * sinLambda / sinSigma;
      double alpha = Math.Asin(sinAlpha);
      double cosAlpha = Math.Cos(alpha);
      double cosSqAlpha = cosAlpha * cosAlpha;
      // In the same way, cos2SigmaM skips its division by cosSqAlpha when that value equals the
      // compared constant.
      double cos2SigmaM = cosSqAlpha == Module.vg<double>(2724623857u) ? Module.vg<double>(2724623857u) : cosSigma - Module.vd<double>(4211957521u) * sinU1SinU2 / cosSqAlpha;
      double uSq = cosSqAlpha * eccentricitySq;
      double cosSq2SigmaM = cos2SigmaM * cos2SigmaM;
      coefA = Module.vg<double>(4206924024u) + uSq / Module.vg<double>(2460980906u) * (Module.vf<double>(1486245877u) + uSq * (Module.vg<double>(3325793638u) + uSq * (Module.ve<double>(1168612984u) - Module.vd<double>(2218353368u) * uSq)));
      double coefB = uSq / Module.vg<double>(3854538862u) * (Module.vg<double>(3956283091u) + uSq * (Module.vg<double>(2465830300u) + uSq * (Module.vg<double>(3345191214u) - Module.va<double>(2534160315u) * uSq)));
      // coefA, sigma and deltaSigma are declared outside the loop so the distance formula after it
      // can use the last pass's values.
      deltaSigma = coefB * sinSigma * (cos2SigmaM + coefB / Module.va<double>(2398190421u) * (cosSigma * (Module.va<double>(497885470u) + Module.ve<double>(3292692415u) * cosSq2SigmaM) - coefB / Module.va<double>(1722244508u) * cos2SigmaM * (Module.ve<double>(2002918505u) + Module.vf<double>(2188374839u) * sinSqSigma) * (Module.vg<double>(1049813455u) + Module.vg<double>(3670261890u) * cosSq2SigmaM)));
      double coefC = flattening / Module.ve<double>(3628986740u) * cosSqAlpha * (Module.vd<double>(2830369640u) + flattening * (Module.va<double>(2398190421u) - Module.vf<double>(1747898469u) * cosSqAlpha));
      lambda = lonDiff + (Module.ve<double>(584285280u) - coefC) * flattening * sinAlpha * (sigma + coefC * sinSigma * (cos2SigmaM + coefC * cosSigma * (Module.ve<double>(2944003027u) + Module.ve<double>(3292692415u) * cosSq2SigmaM)));
      // The change is taken relative to the new lambda. If lambda is exactly zero the quotient is
      // infinite or NaN, the comparison below is false, and the loop continues. A break is also
      // refused until the pass count exceeds a Module minimum.
      double change = Math.Abs((lambda - lambdaPrev) / lambda);
      if (iteration > Module.vd<int>(2348813779u) && change < Module.va<double>(3402104861u)) {
        converged = Module.vf<int>(1743894102u) != 0;
        break;
      }
    }

    // The distance is semiMinor × coefA × (sigma − deltaSigma) from the last pass, whether or not
    // the loop broke early.
    double distance = semiMinor * coefA * (sigma - deltaSigma);
    bdd initialAzimuth;
    bdd reverseAzimuth;
    // Without the flag, the azimuths are fixed. bdd.UFb is forward and bdd.Jy reverse when lat1 >
    // lat2, the two are swapped when lat1 < lat2, and two Module-built angles are used when the
    // latitudes are equal.
    if (!converged) {
      if (lat1 > lat2) {
        initialAzimuth = bdd.UFb;
        reverseAzimuth = bdd.Jy;
      }
      else if (lat1 < lat2) {
        initialAzimuth = bdd.Jy;
        reverseAzimuth = bdd.UFb;
      }
      else {
        initialAzimuth = new bdd(Module.va<double>(3157157193u));
        reverseAzimuth = new bdd(Module.vd<double>(3220034404u));
      }
    }
    else {
      initialAzimuth = new bdd();
      reverseAzimuth = new bdd();
      // The forward azimuth is an atan2 of the final lambda terms, shifted up by a Module constant
      // when it falls below a Module threshold.
      double angle = Math.Atan2(cosU2 * Math.Sin(lambda), cosU1SinU2 - sinU1CosU2 * Math.Cos(lambda));
      if (angle < Module.vf<double>(3472221456u)) {
        angle += Module.va<double>(3024075320u);
      }

      initialAzimuth.BHA = angle;
      // The reverse azimuth adds a Module offset to its atan2 result before the same kind of
      // shift.
      angle = Math.Atan2(cosU1 * Math.Sin(lambda), -sinU1CosU2 + cosU1SinU2 * Math.Cos(lambda)) + Module.vd<double>(199298995u);
      if (angle < Module.va<double>(1811583362u)) {
        angle += Module.va<double>(3024075320u);
      }

      reverseAzimuth.BHA = angle;
    }

    // Each azimuth is tested on its own with bdd.vLB against an angle from bdd.oq and adjusted
    // through bdd.GnA when the test passes.
    if (bdd.vLB(initialAzimuth, bdd.oq(Module.vg<double>(2849081298u)))) {
      initialAzimuth = bdd.GnA(initialAzimuth, bdd.oq(Module.va<double>(2032375109u)));
    }

    if (bdd.vLB(reverseAzimuth, bdd.oq(Module.vg<double>(2849081298u)))) {
      reverseAzimuth = bdd.GnA(reverseAzimuth, bdd.oq(Module.vg<double>(2849081298u)));
    }

    // C4B receives the distance first, then the forward azimuth, then the reverse azimuth.
    return new C4B(distance, initialAzimuth, reverseAzimuth);
  }
}
