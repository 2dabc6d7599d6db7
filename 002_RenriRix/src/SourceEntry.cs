/// <summary>
/// Written from its callers: PageSearchDialog (lists the page, recent and category sources by name
/// and centres the map on one). kg is the latitude, Le the longitude.
/// </summary>
internal class SourceEntry
{
    public string K1 { get; set; }

    public double kg { get; set; }

    public double Le { get; set; }
}
