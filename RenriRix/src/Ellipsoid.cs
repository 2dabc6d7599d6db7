/// <summary>
/// Written from its callers (GeodesicSolver, GeoMath): the reference ellipsoid of the geodesic
/// solver. Default is WGS 84 in metres, the ellipsoid the simulator's coordinates are given on.
/// </summary>
internal class Ellipsoid
{
    private readonly double semiMajorAxis;
    private readonly double flattening;

    public Ellipsoid(double semiMajorAxis, double inverseFlattening)
    {
        this.semiMajorAxis = semiMajorAxis;
        this.flattening = 1.0 / inverseFlattening;
    }

    public static readonly Ellipsoid Default = new Ellipsoid(6378137.0, 298.257223563);

    public double SemiMajorAxis
    {
        get { return semiMajorAxis; }
    }

    /// <summary>
    /// b = a (1 - f).
    /// </summary>
    public double SemiMinorAxis
    {
        get { return semiMajorAxis * (1.0 - flattening); }
    }

    public double Flattening
    {
        get { return flattening; }
    }
}
