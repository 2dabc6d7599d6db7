using System.Drawing;

/// <summary>
/// Written from its callers: PageSearchDialog (searches map objects by name, centres the map on
/// one), ApproachMonitorPanel (lists nearby ones by distance). A named object on the map; Location
/// holds its position with X the longitude and Y the latitude.
/// </summary>
internal class AirportBase
{
    public string Name { get; set; }

    public PointF Location { get; set; }
}
