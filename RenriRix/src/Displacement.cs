/// <summary>
/// Written from its caller (GeoMath.Displace): an offset north and east, in the distance unit of
/// the projection kind it is applied with.
/// </summary>
internal class Displacement
{
    public Displacement(double north, double east)
    {
        this.North = north;
        this.East = east;
    }

    public double North { get; set; }

    public double East { get; set; }
}
