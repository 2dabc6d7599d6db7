/// <summary>
/// Written from its caller (GeodesicSolver.InverseSolve, read by GeoMath.Distance): the distance
/// between two points, in the unit of the ellipsoid axes, with the azimuths at both ends.
/// </summary>
internal class GeodesicResult
{
    private readonly double distance;
    private readonly Angle azimuth;
    private readonly Angle reverseAzimuth;

    public GeodesicResult(double distance, Angle azimuth, Angle reverseAzimuth)
    {
        this.distance = distance;
        this.azimuth = azimuth;
        this.reverseAzimuth = reverseAzimuth;
    }

    public double Distance
    {
        get { return distance; }
    }

    public Angle Azimuth
    {
        get { return azimuth; }
    }

    public Angle ReverseAzimuth
    {
        get { return reverseAzimuth; }
    }
}
