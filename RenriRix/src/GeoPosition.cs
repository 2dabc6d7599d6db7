/// <summary>
/// Written from its callers (GeoMath, GeodesicSolver; the latter name it GeoPoint, which would clash
/// with the GeoPoint alias of ImageRegion.cs): a latitude/longitude pair. Lat and Lon are fields so
/// that GeoMath can set their degrees inside an object initializer.
/// </summary>
internal class GeoPosition
{
    public Angle Lat;
    public Angle Lon;

    public GeoPosition()
    {
    }

    public GeoPosition(Angle lat, Angle lon)
    {
        this.Lat = lat;
        this.Lon = lon;
    }

    public GeoPosition(double latitude, double longitude)
    {
        this.Lat = new Angle(latitude);
        this.Lon = new Angle(longitude);
    }
}
