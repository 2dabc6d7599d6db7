/// <summary>
/// Written from its callers (GeoMath): a latitude/longitude pair. Lat and Lon are fields so that
/// GeoMath can set their degrees inside an object initializer.
/// </summary>
internal class GeoPosition
{
    public Angle Lat;
    public Angle Lon;

    public GeoPosition()
    {
    }

    public GeoPosition(double latitude, double longitude)
    {
        this.Lat = new Angle(latitude);
        this.Lon = new Angle(longitude);
    }
}
