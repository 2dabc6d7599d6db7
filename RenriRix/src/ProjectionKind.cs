/// <summary>
/// ProjectRegion supports only these two values and throws for anything else.
/// </summary>
internal enum ProjectionKind {
    Identity, Mercator,
    // The earth models GeoMath measures distances on: a sphere, or the ellipsoid through GeodesicSolver.
    Spherical, Geodesic
}
