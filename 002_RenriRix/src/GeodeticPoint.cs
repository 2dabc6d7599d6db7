/// <summary>
/// Written from its callers (GeodesicSolver, GeoMath, where it is named GeoPoint: that name is
/// taken by the GeoMath2.GeoPoint alias of ImageRegion.cs): a point on the ellipsoid given by its
/// latitude and longitude angles.
/// </summary>
internal class GeodeticPoint
{
    private readonly Angle lat;
    private readonly Angle lon;

    public GeodeticPoint(Angle lat, Angle lon)
    {
        this.lat = lat;
        this.lon = lon;
    }

    public Angle Lat
    {
        get { return lat; }
    }

    public Angle Lon
    {
        get { return lon; }
    }
}
