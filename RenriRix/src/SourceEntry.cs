/// <summary>
/// Written from its callers: PageSearchDialog (lists the page, recent and category sources by name
/// and centres the map on one): its name, latitude and longitude.
/// </summary>
internal class SourceEntry
{
    public string Name { get; set; }

    public double Latitude { get; set; }

    public double Longitude { get; set; }
}
