using System.Net;

/// <summary>
/// Written from its callers: PageSearchDialog (the preview it shows for the selected result). Each
/// method gives the HTML markup of one kind of result: its name in bold, then its position.
/// </summary>
internal static class DisplayFormatter
{
    public static string DescribeAirport(AirportBase point)
    {
        return Describe(AirportFinder.GetDisplayName(point), point.Location.Y, point.Location.X);
    }

    public static string DescribeElement(ElementItem element)
    {
        SphericalGeoMath.GeoPoint center = SphericalGeoMath.MidPoint(element.Pkb.Latitude, element.Pkb.Longitude, element.CGe.Latitude, element.CGe.Longitude);
        return Describe(element.Name, center.Latitude, center.Longitude);
    }

    public static string DescribeEntry(SourceEntry entry)
    {
        return Describe(entry.Name, entry.Latitude, entry.Longitude);
    }

    private static string Describe(string name, double latitude, double longitude)
    {
        return "<b>" + WebUtility.HtmlEncode(name ?? string.Empty) + "</b><br/>"
            + SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Latitude, latitude) + " "
            + SphericalGeoMath.FormatCoordinate(SphericalGeoMath.CoordinateAxis.Longitude, longitude);
    }
}
